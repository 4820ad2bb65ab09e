// A stand-in for the Stimulsoft report engine, not the real engine: what it exports and prints is the
// report's plain text - its variables and its registered data, tab-separated - never PDF or any other
// rendered format. The first line of the text says so.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace Stimulsoft.Report.Export
{
    /// <summary>Accepted by ExportDocument; the stand-in has no PDF settings.</summary>
    public class StiPdfExportSettings
    {
    }

    internal static class StiTextExport
    {
        /// <summary>Writes the report's plain text as UTF-8 and leaves the stream open.</summary>
        internal static void Write(StiReport report, StiExportFormat format, Stream stream)
        {
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
            writer.WriteLine("# Written by a stand-in for the Stimulsoft report engine, not the real engine: this is plain text, not " + format + ".");
            foreach (string line in Lines(report))
                writer.WriteLine(line);
            writer.Flush();
        }

        /// <summary>"Report", the name; "Variables", then name and value a line; for each registered
        /// table "Data" and its name, then the column names and one line a row.</summary>
        internal static List<string> Lines(StiReport report)
        {
            List<string> lines = new List<string>();
            lines.Add("Report\t" + Cell(report.ReportName));
            lines.Add("Variables");
            foreach (KeyValuePair<string, object> variable in report.Dictionary.Variables.Items)
                lines.Add(Cell(variable.Key) + "\t" + Cell(variable.Value));
            foreach (KeyValuePair<string, DataTable> item in report.DataStore.Items)
            {
                lines.Add("Data\t" + Cell(item.Key));
                List<string> cells = new List<string>();
                foreach (DataColumn column in item.Value.Columns)
                    cells.Add(Cell(column.ColumnName));
                lines.Add(string.Join("\t", cells));
                foreach (DataRow row in item.Value.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    cells.Clear();
                    foreach (object value in row.ItemArray)
                        cells.Add(Cell(value));
                    lines.Add(string.Join("\t", cells));
                }
            }
            return lines;
        }

        /// <summary>A value as one cell: null and DBNull are empty; tabs and line breaks become spaces.</summary>
        internal static string Cell(object value)
        {
            string text = Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
            return text.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }
    }
}
