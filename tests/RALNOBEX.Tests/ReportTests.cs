/*
 * Each test logs on as the admin and opens FormReportLister over the item report group, whose
 * ListView rows carry a report's form code in sub-item 4 and its number in sub-item 10. The
 * lister's first toolbar button opens the selected row's viewer, and the viewer's first button
 * fills LocalTable and its grid. The editor test adds a row through the third button, then checks
 * the database and removes the row again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.ReportForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The report menus as FormMain's report menu items open them: FormReportLister over a group's rows
    /// (002_NorvaVel/db/70_reports.sql), a row opening its viewer, the item price list viewer run on the items
    /// of 13_items.sql, and the list's editor saving a row. Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class ReportTests
    {
        /// <summary>
        /// The group code is used both for the lister and for the direct read of the saved rows, so
        /// both see the same list.
        /// </summary>
        private const string ItemReports = "PMAssetsRepo";

        /// <summary>
        /// Single throws unless the lister holds exactly one ListView.
        /// </summary>
        private static ListView Rows(FormReportLister lister)
        {
            return lister.Controls.OfType<ListView>().Single();
        }

        /// <summary>
        /// Index 0 opens or makes a report and index 2 adds a row, as these tests use them.
        /// </summary>
        private static ToolStripItem Button(Form form, int index)
        {
            return form.Controls.OfType<ToolStrip>().Single().Items[index];
        }

        [Fact]
        public void ReportMenuListsItsReports()
        {
            Session.LogOnAsAdmin();
            var lister = new FormReportLister("Reports", ItemReports);
            try
            {
                lister.Show();
                // Lets the shown form run its load handlers, so the list is filled before it is
                // read.
                Application.DoEvents();

                var forms = Rows(lister).Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToList();
                Assert.Contains("DMVT01", forms);
                Assert.Contains("DMVT02", forms);
            }
            finally
            {
                lister.Close();
            }
        }

        [Fact]
        public void ReportRowOpensItsViewerAndTheViewerShowsTheItems()
        {
            Session.LogOnAsAdmin();
            var lister = new FormReportLister("Reports", ItemReports);
            FormDMVT01Viewer viewer = null;
            try
            {
                lister.Show();
                Application.DoEvents();
                // First throws if no DMVT01 row exists; the selected row is the one button 0
                // opens.
                ListViewItem row = Rows(lister).Items.Cast<ListViewItem>().First(i => i.SubItems[4].Text == "DMVT01");
                row.Selected = true;

                Button(lister, 0).PerformClick();
                Application.DoEvents();

                // Single fails if a viewer is left open from elsewhere, so each test closes its
                // viewer in finally.
                viewer = Application.OpenForms.OfType<FormDMVT01Viewer>().Single();
                Assert.Equal("DMVT01", viewer.ReportFile);
                Assert.Equal(row.SubItems[10].Text, viewer.ReportIndex);

                Button(viewer, 0).PerformClick();
                Application.DoEvents();

                // Single fails if VT001 is missing or appears twice.
                DataRow item = viewer.LocalTable.Rows.Cast<DataRow>().Single(r => (string)r["ItemCode"] == "VT001");
                Assert.Equal("LED bulb 9W", item["ItemName2"]);
                Assert.Equal(1.2m, Convert.ToDecimal(item["ImportReal"]));
                Assert.Equal(viewer.LocalTable.Rows.Count, viewer.DataGridBrowser.Rows.Count);
            }
            finally
            {
                if (viewer != null) viewer.Close();
                lister.Close();
            }
        }

        [Fact]
        public void ReportEditorSavesANewRowUnderTheNumberTheListKeeps()
        {
            Session.LogOnAsAdmin();
            var lister = new FormReportLister("Reports", ItemReports);
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Ticks that come before the editor has opened do nothing.
                FormReportEditor editor = Application.OpenForms.OfType<FormReportEditor>().FirstOrDefault();
                if (editor == null) return;
                // Stopped at the first find, so the editor is filled and confirmed only once.
                timer.Stop();
                editor.ReportBar = "Test price list";
                editor.ReportTitle = "Test price list";
                editor.FormFile = "DMVT01";
                editor.RepoFile = "DMVT01";
                editor.IndexNumber = 99;
                editor.Controls.OfType<Controls.BtnControl>().Single(b => b.Text == "Aceptar").PerformClick();
            };
            string number = null;
            try
            {
                lister.Show();
                Application.DoEvents();
                int before = Rows(lister).Items.Count;
                timer.Start();
                // The click returns only after the editor has closed, because the assertions on
                // the next line already count the new row; this is why the timer is started before
                // the click.
                Button(lister, 2).PerformClick();

                Assert.Equal(before + 1, Rows(lister).Items.Count);
                // The new row is appended at index before, and sub-item 10 holds the number the
                // list keeps for it.
                number = Rows(lister).Items[before].SubItems[10].Text;
                DataRow saved = new NorvaVel.ReportDataAccess().GetReportList(EZInstance.UserName, ItemReports)
                    .Rows.Cast<DataRow>().Single(r => r["index_n"].ToString() == number);
                Assert.Equal("Test price list", saved["bar"]);
                Assert.Equal("99", saved["sequence"].ToString());
            }
            finally
            {
                timer.Dispose();
                // The number stays null if the save was not seen, and then nothing is deleted;
                // deleting restores the group's row count for the next run.
                if (number != null) NorvaVel.NorvaVel.Delete("author_repo", number);
                lister.Close();
            }
            // Runs only when the try block ends without an exception.
            Assert.DoesNotContain(new NorvaVel.ReportDataAccess().GetReportList(EZInstance.UserName, ItemReports).Rows.Cast<DataRow>(),
                r => r["index_n"].ToString() == number);
        }
    }
}
