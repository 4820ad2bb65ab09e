// A stand-in for the Stimulsoft report engine, not the real engine: Print prints the report's plain text
// (its variables and registered data, see StiTextExport) as lines on the printer, not a rendered report.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report.Export;

namespace Stimulsoft.Report.Print
{
    /// <summary>
    /// Prints the report's text lines in a 9-point monospace font; the counter next, shared by
    /// every PrintPage call, carries the position from page to page until all lines are drawn.
    /// </summary>
    internal static class StiPrinter
    {
        internal static void Print(StiReport report, bool showPrintDialog, PrinterSettings printerSettings)
        {
            List<string> lines = StiTextExport.Lines(report);
            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9))
            {
                document.DocumentName = report.ReportName ?? "Report";
                if (printerSettings != null)
                    document.PrinterSettings = printerSettings;
                if (showPrintDialog)
                {
                    using (PrintDialog dialog = new PrintDialog())
                    {
                        dialog.Document = document;
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                    }
                }
                int next = 0;
                document.PrintPage += (sender, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float lineHeight = font.GetHeight(e.Graphics);
                    do
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += lineHeight;
                    }
                    while (next < lines.Count && y + lineHeight <= e.MarginBounds.Bottom);
                    e.HasMorePages = next < lines.Count;
                };
                document.Print();
            }
        }
    }
}
