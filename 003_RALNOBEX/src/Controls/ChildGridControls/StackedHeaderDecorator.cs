using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls.ChildGridControls
{
    /// <summary>
    /// Draws stacked column headers on a grid: side-by-side columns whose header texts start with
    /// the same part before a "." (e.g. "Item.Code" and "Item.Name") get one box "Item" over
    /// boxes "Code" and "Name". A part shared by a single column is left as it is.
    /// </summary>
    public class StackedHeaderDecorator
    {
        private readonly DataGridView grid;
        private int singleHeaderHeight = -1;

        public StackedHeaderDecorator(DataGridView grid)
        {
            this.grid = grid;
            grid.Paint += OnGridPaint;
            grid.Scroll += OnGridChanged;
            grid.ColumnWidthChanged += OnGridChanged;
            grid.ColumnDisplayIndexChanged += OnGridChanged;
            grid.ColumnStateChanged += OnGridChanged;
        }

        private void OnGridChanged(object sender, EventArgs e)
        {
            grid.Invalidate();
        }

        private int LevelHeight
        {
            get { return grid.ColumnHeadersDefaultCellStyle.Font == null ? grid.Font.Height + 8 : grid.ColumnHeadersDefaultCellStyle.Font.Height + 8; }
        }

        private void OnGridPaint(object sender, PaintEventArgs e)
        {
            if (!grid.ColumnHeadersVisible)
            {
                return;
            }
            // The tree holds every column, hidden ones too, in display order; it is also the
            // grid's RootHeader, which the Excel export lays out.
            Header root = new Header();
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            for (DataGridViewColumn column = grid.Columns.GetFirstColumn(DataGridViewElementStates.None); column != null; column = grid.Columns.GetNextColumn(column, DataGridViewElementStates.None, DataGridViewElementStates.None))
            {
                columns.Add(column);
            }
            AddHeaders(root, columns, 0);
            if (grid is GridControl)
            {
                ((GridControl)grid).SetHeader(root);
            }
            int levels = root.NoOfLevels(root) - 1;
            if (levels <= 1)
            {
                // Nothing to stack: give the header back its own height.
                if (singleHeaderHeight > 0 && grid.ColumnHeadersHeight != singleHeaderHeight)
                {
                    grid.ColumnHeadersHeight = singleHeaderHeight;
                }
                return;
            }
            int height = Math.Max(levels * LevelHeight, singleHeaderHeight);
            if (grid.ColumnHeadersHeight != height)
            {
                if (singleHeaderHeight < 0)
                {
                    singleHeaderHeight = grid.ColumnHeadersHeight;
                }
                // The new height repaints the grid, which draws the boxes then.
                grid.ColumnHeadersHeight = height;
                return;
            }
            foreach (Header header in root.Children)
            {
                if (header.Children.Count > 0)
                {
                    DrawHeader(e.Graphics, header, 0, height / levels);
                }
            }
        }

        /// <summary>
        /// Adds to parent the boxes of the given columns at one level of their header texts.
        /// </summary>
        private static void AddHeaders(Header parent, List<DataGridViewColumn> columns, int level)
        {
            int i = 0;
            while (i < columns.Count)
            {
                string[] parts = GetParts(columns[i]);
                int j = i + 1;
                if (parts.Length > level + 1)
                {
                    while (j < columns.Count)
                    {
                        string[] next = GetParts(columns[j]);
                        if (next.Length <= level + 1 || next[level] != parts[level])
                        {
                            break;
                        }
                        j++;
                    }
                }
                Header header = new Header();
                if (j - i >= 2)
                {
                    header.Name = parts[level];
                    AddHeaders(header, columns.GetRange(i, j - i), level + 1);
                }
                else
                {
                    header.Name = string.Join(".", parts, Math.Min(level, parts.Length), Math.Max(parts.Length - level, 0));
                    header.ColumnId = columns[i].Index;
                    j = i + 1;
                }
                parent.Children.Add(header);
                i = j;
            }
        }

        private static string[] GetParts(DataGridViewColumn column)
        {
            return (column.HeaderText ?? string.Empty).Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Draws a box and, under it, the boxes of its children; a column box fills the rest of
        /// the header height. Returns false when no part of the box is on screen.
        /// </summary>
        private bool DrawHeader(Graphics graphics, Header header, int top, int levelHeight)
        {
            Rectangle bounds = Rectangle.Empty;
            if (header.Children.Count == 0)
            {
                bounds = grid.GetCellDisplayRectangle(header.ColumnId, -1, false);
                if (bounds.IsEmpty)
                {
                    return false;
                }
                bounds = new Rectangle(bounds.X, top, bounds.Width, grid.ColumnHeadersHeight - top);
            }
            else
            {
                foreach (Header child in header.Children)
                {
                    if (DrawHeader(graphics, child, top + levelHeight, levelHeight))
                    {
                        Rectangle childBounds = child.Children.Count == 0 ? grid.GetCellDisplayRectangle(child.ColumnId, -1, false) : new Rectangle(child.X, 0, child.Width, 1);
                        bounds = bounds.IsEmpty ? childBounds : Rectangle.Union(bounds, childBounds);
                    }
                }
                if (bounds.IsEmpty)
                {
                    return false;
                }
                bounds = new Rectangle(bounds.X, top, bounds.Width, levelHeight);
            }
            header.X = bounds.X;
            header.Width = bounds.Width;
            DataGridViewCellStyle style = grid.ColumnHeadersDefaultCellStyle;
            using (SolidBrush brush = new SolidBrush(style.BackColor.IsEmpty ? SystemColors.Control : style.BackColor))
            {
                graphics.FillRectangle(brush, bounds);
            }
            graphics.DrawRectangle(SystemPens.ControlDark, bounds.X - 1, bounds.Y - 1, bounds.Width, bounds.Height);
            TextRenderer.DrawText(graphics, header.Name, style.Font ?? grid.Font, bounds, style.ForeColor.IsEmpty ? SystemColors.ControlText : style.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            return true;
        }
    }
}
