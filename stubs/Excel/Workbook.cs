// A stand-in for Microsoft.Office.Interop.Excel, not Excel: workbooks, their sheets, and the file format.
//
// File format. SaveAs writes, and Workbooks.Open reads, plain UTF-8 text - not an Excel file; real .xls/.xlsx
// files cannot be read. The first line is a comment saying so (lines starting "# " are comments). Each sheet
// starts with the line "#sheet<TAB>name"; each line after it is the next row from row 1, its cells separated by
// tabs from column A. A file without "#sheet" lines (plain tab-separated text) is one sheet, "Sheet1".
// In a cell, \\ \t \n \r stand for backslash, tab, line feed and carriage return, and a leading \# for "#".
// Numbers are written in the invariant culture and read back as numbers (double); a text that would read as a
// number is written with a leading ' and read back as text; everything else is read back as text. Only values
// are saved: formats, widths, fonts, borders, merges and protection are not.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class _Workbook
    {
        private readonly Workbooks owner;

        internal _Workbook(Workbooks owner)
        {
            this.owner = owner;
            Sheets = new Sheets();
        }

        public Sheets Sheets { get; private set; }

        /// <summary>The same sheets as Sheets (a workbook here holds worksheets only).</summary>
        public Sheets Worksheets
        {
            get { return Sheets; }
        }

        public bool Saved { get; set; }

        /// <summary>Writes the workbook to the file in the stand-in's plain text format; the other options are not used.</summary>
        public void SaveAs(object Filename, params object[] options)
        {
            WorkbookFile.Write(this, Convert.ToString(Filename));
            Saved = true;
        }

        /// <summary>Closes the workbook without saving.</summary>
        public void Close()
        {
            owner.Remove(this);
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Workbooks owner) : base(owner)
        {
        }
    }

    /// <summary>A workbook's sheets, numbered from 1.</summary>
    public class Sheets
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();

        internal Sheets()
        {
        }

        /// <summary>The sheet of that number (from 1) or name.</summary>
        public dynamic get_Item(object Index)
        {
            string name = Index as string;
            if (name != null)
            {
                Worksheet found = Items.Find(sheet => sheet.Name == name);
                if (found == null) throw new ArgumentException("There is no sheet named " + name + ".");
                return found;
            }
            return Items[Convert.ToInt32(Index) - 1];
        }

        [IndexerName("Entry")]
        public dynamic this[object Index]
        {
            get { return get_Item(Index); }
        }

        /// <summary>Adds an empty sheet at the end; the placement options are not used.</summary>
        public dynamic Add(params object[] options)
        {
            return AddSheet();
        }

        internal Worksheet AddSheet()
        {
            Worksheet sheet = new Worksheet("Sheet" + (Items.Count + 1));
            Items.Add(sheet);
            return sheet;
        }
    }

    internal static class WorkbookFile
    {
        private const string FirstLine = "# A stand-in for Microsoft Excel saved this workbook as plain text, not as an Excel file.";
        private const string SheetMark = "#sheet\t";

        internal static void Write(_Workbook workbook, string path)
        {
            StringBuilder text = new StringBuilder();
            text.Append(FirstLine).Append('\n');
            foreach (Worksheet sheet in workbook.Sheets.Items)
            {
                text.Append(SheetMark).Append(Escape(sheet.Name)).Append('\n');
                int lastRow = 0;
                Dictionary<int, int> lastColumns = new Dictionary<int, int>();
                foreach (KeyValuePair<(int Row, int Column), object> cell in sheet.CellValues)
                {
                    int lastColumn;
                    lastColumns.TryGetValue(cell.Key.Row, out lastColumn);
                    lastColumns[cell.Key.Row] = Math.Max(lastColumn, cell.Key.Column);
                    lastRow = Math.Max(lastRow, cell.Key.Row);
                }
                for (int row = 1; row <= lastRow; row++)
                {
                    int lastColumn;
                    lastColumns.TryGetValue(row, out lastColumn);
                    for (int column = 1; column <= lastColumn; column++)
                    {
                        if (column > 1) text.Append('\t');
                        text.Append(Format(sheet.GetCell(row, column)));
                    }
                    text.Append('\n');
                }
            }
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
        }

        internal static void Read(_Workbook workbook, string path)
        {
            Worksheet sheet = null;
            int row = 0;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.StartsWith(SheetMark, StringComparison.Ordinal))
                {
                    sheet = workbook.Sheets.AddSheet();
                    sheet.Name = Unescape(line.Substring(SheetMark.Length));
                    row = 0;
                    continue;
                }
                if (line == "#" || line.StartsWith("# ", StringComparison.Ordinal)) continue;
                if (sheet == null) sheet = workbook.Sheets.AddSheet();
                row++;
                string[] cells = line.Split('\t');
                for (int column = 1; column <= cells.Length; column++)
                    sheet.SetCell(row, column, Parse(cells[column - 1]));
            }
            if (sheet == null) workbook.Sheets.AddSheet();
        }

        private static string Format(object value)
        {
            if (value == null) return string.Empty;
            string text = value as string;
            if (text == null) return Escape(Convert.ToString(value, CultureInfo.InvariantCulture));
            double number;
            if (text.StartsWith("'", StringComparison.Ordinal) || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                text = "'" + text;
            return Escape(text);
        }

        private static object Parse(string cell)
        {
            if (cell.Length == 0) return null;
            if (cell.StartsWith("'", StringComparison.Ordinal)) return Unescape(cell.Substring(1));
            double number;
            if (double.TryParse(cell, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
            return Unescape(cell);
        }

        private static string Escape(string text)
        {
            text = text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
            return text.StartsWith("#", StringComparison.Ordinal) ? "\\" + text : text;
        }

        private static string Unescape(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                {
                    char next = text[++i];
                    result.Append(next == 't' ? '\t' : next == 'n' ? '\n' : next == 'r' ? '\r' : next);
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }
    }
}
