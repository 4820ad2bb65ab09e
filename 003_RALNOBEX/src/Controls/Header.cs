using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// One box of a stacked column header: a group of columns whose header texts start with the
    /// same part, or a single column (ColumnId is its index, -1 for a group). The root holds the
    /// top boxes. MeasureToExcel lays the boxes out as sheet cells: Y and Height in header rows,
    /// ColumnDisplayedId and ColumnCount in columns (by display order).
    /// </summary>
    public class Header
    {
        public Header()
        {
            Name = string.Empty;
            ColumnId = -1;
            ColumnLevel = -1;
            ColumnDisplayedId = -1;
            Visible = true;
            Children = new List<Header>();
        }

        public string Name { get; set; }

        public int ColumnId { get; set; }

        public int ColumnLevel { get; set; }

        public int ColumnDisplayedId { get; set; }

        public int ColumnCount { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public bool Visible { get; set; }

        public List<Header> Children { get; set; }

        /// <summary>
        /// The number of levels of the tree under header, header itself counted.
        /// </summary>
        public int NoOfLevels(Header header)
        {
            int levels = 0;
            foreach (Header child in header.Children)
            {
                levels = Math.Max(levels, NoOfLevels(child));
            }
            return levels + 1;
        }

        /// <summary>
        /// Places this box at the given level and row: a group takes levelHeight rows and its
        /// boxes go under it; a column box reaches down to the last of noOfLevels rows and takes
        /// the grid column's display index, width and visibility.
        /// </summary>
        public void MeasureToExcel(DataGridView grid, int level, int levelHeight, int y, int noOfLevels)
        {
            ColumnLevel = level;
            Y = y;
            if (Children.Count == 0)
            {
                DataGridViewColumn column = grid.Columns[ColumnId];
                Height = noOfLevels - y;
                ColumnDisplayedId = column.DisplayIndex;
                ColumnCount = 1;
                Width = column.Width;
                Visible = column.Visible;
                return;
            }
            Height = levelHeight;
            ColumnDisplayedId = int.MaxValue;
            ColumnCount = 0;
            Width = 0;
            Visible = false;
            foreach (Header child in Children)
            {
                child.MeasureToExcel(grid, level + 1, levelHeight, y + levelHeight, noOfLevels);
                ColumnDisplayedId = Math.Min(ColumnDisplayedId, child.ColumnDisplayedId);
                ColumnCount += child.ColumnCount;
                Width += child.Width;
                Visible |= child.Visible;
            }
        }
    }
}
