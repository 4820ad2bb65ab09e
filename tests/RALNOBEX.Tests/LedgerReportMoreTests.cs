using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Controls;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// More ledger reports (002_NorvaVel/db/74_ledger_reports_more.sql) as the report menu opens them: a row of
    /// FormReportLister opens its viewer, its boxes are filled, and Make reads the posted voucher PT00001 of
    /// 41_accounting_vouchers.sql (5,000,000: debit 111, credit 131 of KH001) and the opening balances of
    /// 65_opening_accounts.sql (131: 20,000,000 debit). Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class LedgerReportMoreTests
    {
        private static DataTable Make(string group, string form, params object[] boxes)
        {
            Session.LogOnAsAdmin();
            PublicClass.SetCurrentCulture();
            EZInstance.StartWorkingDate = new DateTime(2026, 1, 1);
            EZInstance.EndWorkingDate = new DateTime(2026, 1, 31);
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.Close();
            };
            var lister = new RALNOBEX.ReportForms.FormReportLister("Reports", group);
            FormReportViewer viewer = null;
            try
            {
                timer.Start();
                lister.Show();
                Application.DoEvents();
                lister.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().First(i => i.SubItems[4].Text == form).Selected = true;
                lister.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                Application.DoEvents();
                viewer = Application.OpenForms.OfType<FormReportViewer>().Single();
                for (int i = 0; i < boxes.Length; i += 2)
                {
                    object box = viewer.GetType().GetField((string)boxes[i], BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer);
                    box.GetType().GetProperty("Value").SetValue(box, boxes[i + 1]);
                }
                viewer.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                Application.DoEvents();
                Assert.Equal(viewer.LocalTable.Rows.Count, viewer.DataGridBrowser.Rows.Count);
                return viewer.LocalTable;
            }
            finally
            {
                timer.Dispose();
                if (viewer != null) viewer.Close();
                lister.Close();
            }
        }

        [Fact]
        public void PartnerLedgerOpensMovesAndClosesTheAccount()
        {
            DataTable book = Make("PMAccountDetail", "KCT04CN", "TxbAccNumberSearch", "131");
            Assert.Equal(3, book.Rows.Count);
            DataRow line = book.Rows[1];
            Assert.Equal("PT00001", line["FTkNoM1"]);
            Assert.Equal("KH001", line["FCtNo"]);
            Assert.Equal(5000000m, Convert.ToDecimal(line["NxM2"]));
            Assert.Equal(20000000m, Convert.ToDecimal(book.Rows[0]["DnM1"]));
            Assert.Equal(15000000m, Convert.ToDecimal(line["DnM1"]));
            Assert.Equal(15000000m, Convert.ToDecimal(book.Rows[2]["DnM1"]));
            Assert.Equal("T", book.Rows[2]["Line2"]);
        }

        [Fact]
        public void JournalPutsTheLineUnderItsCounterAccount()
        {
            // The viewer starts on the debit side; with no counter accounts given, the first column takes 131.
            DataTable journal = Make("PMAccountDetail", "KCT12", "ts_Acc1", "111");
            DataRow line = journal.Rows.Cast<DataRow>().Single();
            Assert.Equal("PT00001", line["n_So_Ct_Dessc"]);
            Assert.Equal(5000000m, Convert.ToDecimal(line["d_Gs_Co"]));
            Assert.Equal(Convert.ToDecimal(line["d_Gs_Co"]), Convert.ToDecimal(line["d_Gs_No"]));
            Assert.Equal(0m, Convert.ToDecimal(line["d_No6"]));
        }

        [Fact]
        public void AccountTableSpreadsTheTotalOverCounterAccounts()
        {
            DataTable table = Make("PMStockInRepo", "KTH04B", "TxtReportMst", "111");
            DataRow row = table.Rows.Cast<DataRow>().Single();
            Assert.Equal("111", row["GROUP_CODE"]);
            Assert.Equal(5000000m, Convert.ToDecimal(row["ISSUE_QUANTITY"]));
            Assert.Equal(Convert.ToDecimal(row["ISSUE_QUANTITY"]), Convert.ToDecimal(row["C01"]));
        }
    }
}
