// A stand-in for Microsoft.Office.Interop.Excel, not Excel: a block of cells of one worksheet. Values go to
// and come from the sheet. ColumnWidth, Hidden and Locked go to the sheet's columns (those of the block).
// Fonts, alignments, wrap, number format, row height, merges and borders are only kept on the Range object:
// nothing in the stand-in shows or saves them. As with Excel's embedded interop types, indexers return dynamic.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    internal enum RangeKind
    {
        Cells,
        Columns,
        Rows
    }

    public class Range
    {
        private readonly _Worksheet sheet;
        private readonly int top, left, bottom, right;
        private readonly RangeKind kind;

        internal Range(_Worksheet sheet, int top, int left, int bottom, int right, RangeKind kind)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            this.kind = kind;
            Font = new CellFont();
            Borders = new Borders();
        }

        /// <summary>In cells, [row, column] from the block's corner, or two addresses; in columns, [n or "A", missing];
        /// in rows, [n, missing]. Setting it sets the value of that cell or block.</summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Value2 = value; }
        }

        public Range Cells
        {
            get { return new Range(sheet, top, left, bottom, right, RangeKind.Cells); }
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, 1, left, _Worksheet.MaxRows, right, RangeKind.Columns); }
        }

        /// <summary>Columns in a column block, rows in a row block, else cells.</summary>
        public int Count
        {
            get
            {
                long columns = right - left + 1, rows = bottom - top + 1;
                return kind == RangeKind.Columns ? (int)columns : kind == RangeKind.Rows ? (int)rows : (int)Math.Min(rows * columns, int.MaxValue);
            }
        }

        /// <summary>One cell's value, or for a block a 1-based [row, column] array; an empty cell is null.</summary>
        public object Value
        {
            get { return GetValues(); }
        }

        public object get_Value(object RangeValueDataType = null)
        {
            return GetValues();
        }

        /// <summary>Set from one value (every cell gets it) or a two-dimensional array (laid from the block's corner).</summary>
        public object Value2
        {
            get { return GetValues(); }
            set { SetValues(value); }
        }

        public CellFont Font { get; private set; }

        public Borders Borders { get; private set; }

        public object HorizontalAlignment { get; set; }

        public object VerticalAlignment { get; set; }

        public object NumberFormat { get; set; }

        public bool WrapText { get; set; }

        public bool MergeCells { get; set; }

        public double RowHeight { get; set; }

        public void Merge(bool Across)
        {
            MergeCells = true;
        }

        /// <summary>The first column's width; setting it sets every column of the block.</summary>
        public double ColumnWidth
        {
            get { return sheet.GetColumnWidth(left); }
            set { for (int column = left; column <= right; column++) sheet.SetColumnWidth(column, value); }
        }

        public bool Hidden
        {
            get { return sheet.IsHidden(left); }
            set { for (int column = left; column <= right; column++) sheet.SetHidden(column, value); }
        }

        public bool Locked
        {
            get { return sheet.IsLocked(left); }
            set { for (int column = left; column <= right; column++) sheet.SetLocked(column, value); }
        }

        /// <summary>Each column of the block becomes as wide as its longest value (in characters), or the standard width.</summary>
        public void AutoFit()
        {
            Dictionary<int, int> longest = new Dictionary<int, int>();
            foreach (KeyValuePair<(int Row, int Column), object> cell in sheet.CellValues)
            {
                if (cell.Key.Column < left || cell.Key.Column > right || cell.Key.Row < top || cell.Key.Row > bottom) continue;
                int length, current = Convert.ToString(cell.Value).Length;
                longest.TryGetValue(cell.Key.Column, out length);
                longest[cell.Key.Column] = Math.Max(length, current);
            }
            for (int column = left; column <= right; column++)
            {
                int length;
                sheet.SetColumnWidth(column, longest.TryGetValue(column, out length) ? Math.Max(length + 1, _Worksheet.StandardWidth) : _Worksheet.StandardWidth);
            }
        }

        internal static Range Between(_Worksheet sheet, object cell1, object cell2)
        {
            int top, left, bottom, right;
            Area(sheet, cell1, out top, out left, out bottom, out right);
            if (cell2 != null && !(cell2 is System.Reflection.Missing))
            {
                int top2, left2, bottom2, right2;
                Area(sheet, cell2, out top2, out left2, out bottom2, out right2);
                top = Math.Min(top, top2);
                left = Math.Min(left, left2);
                bottom = Math.Max(bottom, bottom2);
                right = Math.Max(right, right2);
            }
            return new Range(sheet, top, left, bottom, right, RangeKind.Cells);
        }

        private Range At(object index1, object index2)
        {
            switch (kind)
            {
                case RangeKind.Columns:
                    string letters = index1 as string;
                    if (letters != null)
                    {
                        string[] parts = letters.Split(':');
                        int first = ColumnNumber(parts[0]), last = ColumnNumber(parts[parts.Length - 1]);
                        return new Range(sheet, top, first, bottom, last, RangeKind.Columns);
                    }
                    int column = left + Convert.ToInt32(index1) - 1;
                    return new Range(sheet, top, column, bottom, column, RangeKind.Columns);
                case RangeKind.Rows:
                    int row = top + Convert.ToInt32(index1) - 1;
                    return new Range(sheet, row, left, row, right, RangeKind.Rows);
                default:
                    if (index1 is string || index1 is Range)
                        return Between(sheet, index1, index2);
                    int cellRow = top + Convert.ToInt32(index1) - 1, cellColumn = left + Convert.ToInt32(index2) - 1;
                    return new Range(sheet, cellRow, cellColumn, cellRow, cellColumn, RangeKind.Cells);
            }
        }

        private object GetValues()
        {
            if (top == bottom && left == right) return sheet.GetCell(top, left);
            Array values = Array.CreateInstance(typeof(object), new[] { bottom - top + 1, right - left + 1 }, new[] { 1, 1 });
            foreach (KeyValuePair<(int Row, int Column), object> cell in sheet.CellValues)
                if (cell.Key.Row >= top && cell.Key.Row <= bottom && cell.Key.Column >= left && cell.Key.Column <= right)
                    values.SetValue(cell.Value, cell.Key.Row - top + 1, cell.Key.Column - left + 1);
            return values;
        }

        private void SetValues(object value)
        {
            Array values = value as Array;
            if (values != null && values.Rank == 2)
            {
                int firstRow = values.GetLowerBound(0), firstColumn = values.GetLowerBound(1);
                for (int row = 0; row < values.GetLength(0) && top + row <= bottom; row++)
                    for (int column = 0; column < values.GetLength(1) && left + column <= right; column++)
                        sheet.SetCell(top + row, left + column, values.GetValue(firstRow + row, firstColumn + column));
                return;
            }
            for (int row = top; row <= bottom; row++)
                for (int column = left; column <= right; column++)
                    sheet.SetCell(row, column, value);
        }

        /// <summary>The block an address or Range stands for: "A1", "$A$1", "A1:B2".</summary>
        private static void Area(_Worksheet sheet, object cell, out int top, out int left, out int bottom, out int right)
        {
            Range range = cell as Range;
            if (range != null)
            {
                top = range.top;
                left = range.left;
                bottom = range.bottom;
                right = range.right;
                return;
            }
            string[] parts = Convert.ToString(cell).Replace("$", string.Empty).Split(':');
            CellAddress(parts[0], out top, out left);
            CellAddress(parts[parts.Length - 1], out bottom, out right);
        }

        private static void CellAddress(string address, out int row, out int column)
        {
            int digits = 0;
            while (digits < address.Length && char.IsLetter(address[digits])) digits++;
            column = ColumnNumber(address.Substring(0, digits));
            if (!int.TryParse(address.Substring(digits), out row) || row < 1 || row > _Worksheet.MaxRows)
                throw new ArgumentException("'" + address + "' is not a cell address.");
        }

        /// <summary>A = 1, Z = 26, AA = 27.</summary>
        private static int ColumnNumber(string letters)
        {
            int number = 0;
            foreach (char c in letters.Trim().ToUpperInvariant())
            {
                if (c < 'A' || c > 'Z') throw new ArgumentException("'" + letters + "' is not a column.");
                number = number * 26 + (c - 'A' + 1);
            }
            if (number < 1 || number > _Worksheet.MaxColumns) throw new ArgumentException("'" + letters + "' is not a column.");
            return number;
        }
    }

    /// <summary>A range's font (named so as not to hide System.Drawing.Font in the program's files).</summary>
    public class CellFont
    {
        public bool Bold { get; set; }

        public bool Italic { get; set; }

        public object Size { get; set; }

        public object Color { get; set; }
    }

    /// <summary>A range's borders: all of them, or one edge by index.</summary>
    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> edges = new Dictionary<XlBordersIndex, Border>();

        public object LineStyle { get; set; }

        public Border this[XlBordersIndex Index]
        {
            get
            {
                Border border;
                if (!edges.TryGetValue(Index, out border)) edges[Index] = border = new Border();
                return border;
            }
        }
    }

    public class Border
    {
        public object LineStyle { get; set; }
    }
}
