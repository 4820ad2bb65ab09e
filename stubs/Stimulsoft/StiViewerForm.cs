// A stand-in for the Stimulsoft report engine, not the real engine: Show opens this plain window instead
// of a report preview. It has a tab for each registered table and one for the report's variables.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Export;

namespace Stimulsoft.Report.Viewer
{
    internal class StiViewerForm : Form
    {
        internal StiViewerForm(StiReport report)
        {
            Text = "Report data (stand-in, not the Stimulsoft viewer): " + report.ReportName;
            Size = new Size(900, 600);
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            foreach (KeyValuePair<string, DataTable> item in report.DataStore.Items)
                tabs.TabPages.Add(GridPage(item.Key, item.Value));
            DataTable variables = new DataTable("Variables");
            variables.Columns.Add("Name");
            variables.Columns.Add("Value");
            foreach (KeyValuePair<string, object> variable in report.Dictionary.Variables.Items)
                variables.Rows.Add(variable.Key, StiTextExport.Cell(variable.Value));
            tabs.TabPages.Add(GridPage("Variables", variables));
            Controls.Add(tabs);
        }

        private static TabPage GridPage(string title, DataTable table)
        {
            TabPage page = new TabPage(title);
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = table;
            page.Controls.Add(grid);
            return page;
        }
    }
}
