// A stand-in for the Stimulsoft report engine, not the real engine: there is no report designer. Design
// says so and names the report file.
using System.Windows.Forms;

namespace Stimulsoft.Report.Design
{
    internal static class StiDesignerNotice
    {
        internal static void Show(StiReport report)
        {
            MessageBox.Show("The report designer is not part of this stand-in for the Stimulsoft report engine."
                + (report.FileName != null ? "\r\n" + report.FileName : string.Empty), "Report designer");
        }
    }
}
