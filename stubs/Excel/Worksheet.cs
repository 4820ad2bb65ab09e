// A stand-in for Microsoft.Office.Interop.Excel, not Excel: a worksheet. Its cell values are held in memory;
// of the formatting only what is read back is kept, per column: width, hidden and locked.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;
        internal const double StandardWidth = 8.43;

        internal readonly Dictionary<(int Row, int Column), object> CellValues = new Dictionary<(int Row, int Column), object>();
        private readonly Dictionary<int, double> columnWidths = new Dictionary<int, double>();
        private readonly HashSet<int> hiddenColumns = new HashSet<int>();
        private readonly HashSet<int> unlockedColumns = new HashSet<int>();
        private object password;

        internal _Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>All cells; Cells[row, column] is one cell, from 1.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Cells); }
        }

        /// <summary>All columns; Columns[n or "A", missing] is one column.</summary>
        public Range Columns
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Columns); }
        }

        /// <summary>All rows; Rows[n, missing] is one row.</summary>
        public Range Rows
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Rows); }
        }

        /// <summary>Range["A1", "B2"] is the block between two addresses.</summary>
        public Range Range
        {
            get { return Cells; }
        }

        /// <summary>The block spanning both cells; each is an address ("A1", "A1:B2", "$C$3") or a Range.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            return Range.Between(this, Cell1, Cell2);
        }

        /// <summary>Keeps the password; the stand-in does not stop writes to a protected sheet.</summary>
        public void Protect(object Password, params object[] options)
        {
            password = Password;
        }

        internal object GetCell(int row, int column)
        {
            object value;
            return CellValues.TryGetValue((row, column), out value) ? value : null;
        }

        internal void SetCell(int row, int column, object value)
        {
            if (value == null || value is DBNull)
                CellValues.Remove((row, column));
            else
                CellValues[(row, column)] = value;
        }

        /// <summary>0 for a hidden column, else the width set or fitted, else the standard width.</summary>
        internal double GetColumnWidth(int column)
        {
            double width;
            if (hiddenColumns.Contains(column)) return 0;
            return columnWidths.TryGetValue(column, out width) ? width : StandardWidth;
        }

        internal void SetColumnWidth(int column, double width)
        {
            columnWidths[column] = width;
        }

        internal bool IsHidden(int column)
        {
            return hiddenColumns.Contains(column);
        }

        internal void SetHidden(int column, bool hidden)
        {
            if (hidden) hiddenColumns.Add(column); else hiddenColumns.Remove(column);
        }

        /// <summary>Cells start locked, as in Excel.</summary>
        internal bool IsLocked(int column)
        {
            return !unlockedColumns.Contains(column);
        }

        internal void SetLocked(int column, bool locked)
        {
            if (locked) unlockedColumns.Remove(column); else unlockedColumns.Add(column);
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(string name) : base(name)
        {
        }
    }
}
