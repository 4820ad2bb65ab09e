/*
 * Opens each opening-balance lister of company C001 and checks that its grid shows the seeded
 * codes and amounts, and that adding or deleting stock rows is refused once the lock date reaches
 * the opening date. Every test first calls LogOn, which sets the company and its opening and lock
 * dates on EZInstance. Column then shows a lister and reads one column of its bound rows. Answer
 * closes the message boxes that a detail lister raises while its add or delete runs. Run, reached
 * through the static import of ListEditorTests, calls a lister's handler by name.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX;
using RALNOBEX.Controls;
using RALNOBEX.Opening;
using Xunit;
using static RALNOBEX.Tests.ListEditorTests;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The opening-balance listers as FormMain's opening-mode buttons open them, filled from the seeded
    /// rows of company C001 (002_NorvaVel/db/65-69). The company step of the log-on (hidden strings) is
    /// left out of Session, so the tests set what it sets: the company and its opening and lock dates.
    /// </summary>
    [Collection("Database")]
    public class OpeningBalanceTests
    {
        /// <summary>
        /// The opening date is 1 January 2026, so a lockedUntil of 31 December 2025 leaves the
        /// opening open and 1 January 2026 locks it; the tests pass only these two values.
        /// </summary>
        private static void LogOn(DateTime lockedUntil)
        {
            Session.LogOnAsAdmin();
            EZInstance.Subsidiary = "C001";
            EZInstance.OpeningDateOfEnterprise = new DateTime(2026, 1, 1);
            EZInstance.EndingDateOfEnterprise = lockedUntil;
        }

        /// <summary>
        /// Shows the lister first so its grid is filled, then returns the named column of each grid
        /// row's bound DataRow as text, in grid order.
        /// </summary>
        private static string[] Column(FormOpenningLister lister, string name)
        {
            lister.Show();
            Application.DoEvents();
            return lister.DataGridBrowser.Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(((DataRowView)r.DataBoundItem).Row[name])).ToArray();
        }

        // Answers the message box the lister asks (Yes to a question, OK to a notice).
        private static Timer Answer(DialogResult answer)
        {
            // A WinForms timer ticks from the UI message loop, so it also fires inside a modal
            // box's own loop; each tick gives every open modal form the answer, which closes it.
            // The caller must stop the timer once the guarded call returns.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.DialogResult = answer;
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void AccountBalancesShowTheSeededBalances()
        {
            LogOn(new DateTime(2025, 12, 31));
            var lister = new FormCDKTLister(false);
            try
            {
                Assert.Contains("1111", Column(lister, "MainAccount"));
                // The row is read from LocalTable rather than from grid cells; the Contains check
                // above ensures that index 0 exists.
                var cash = lister.LocalTable.Select("MainAccount = '1111'")[0];
                Assert.Equal(50000000m, Convert.ToDecimal(cash["BeginBalanceDebit"]));
            }
            finally { lister.Close(); }
        }

        [Fact]
        public void DatedOpeningEntriesShowTheSeededEntries()
        {
            LogOn(new DateTime(2025, 12, 31));
            var lister = new FormCDKTNBLister(true, true);
            try { Assert.Contains("331", Column(lister, "Acc")); }
            finally { lister.Close(); }
        }

        [Fact]
        public void MaterialBalancesShowTheSeededItems()
        {
            LogOn(new DateTime(2025, 12, 31));
            var lister = new FormCDVTLister(false);
            try
            {
                Assert.Contains("VT001", Column(lister, "ItemCode"));
                Assert.Equal(150m, Convert.ToDecimal(lister.LocalTable.Select("ItemCode = 'VT001'")[0]["Quantity1"]));
            }
            finally { lister.Close(); }
        }

        [Fact]
        public void StockPerWarehouseShowsTheSeededStockAndDeletesARow()
        {
            LogOn(new DateTime(2025, 12, 31));
            var data = new CDKHODataAccess();
            // The table is fetched only for its schema: NewRow builds a row with its columns and
            // does not add it to the table.
            DataTable rows = data.GetDataTable("C001", (object)string.Empty);
            DataRow added = rows.NewRow();
            added["MaDV"] = "C001";
            added["MaKH"] = "K03";
            added["MaHang"] = "VT002";
            added["SoLuong"] = 4m;
            // Seeds a K03 stock row of VT002, which the delete below removes again; the test
            // requires Save to return 1.
            Assert.Equal(1, data.Save("ADMIN", true, added));

            var lister = new FormCDKHOLister(false);
            try
            {
                Assert.Contains("VT001", Column(lister, "Mahang"));
                // Picks the VT002 row by its first cell, so this relies on the item code being the
                // grid's first column.
                lister.DataGridBrowser.CurrentCell = lister.DataGridBrowser.Rows.Cast<DataGridViewRow>()
                    .First(r => Convert.ToString(r.Cells[0].Value) == "VT002").Cells[0];
                Run(lister, "OnShowDetail");
                var detail = lister.LocalChildForm;
                // Only the K03 row added above may appear, so VT002 must have no other stock for
                // C001.
                Assert.Equal(new[] { "K03" }, Column(detail, "from_loc_id"));

                // Yes answers the delete question; afterwards the database, read again, must hold
                // no VT002 row.
                var timer = Answer(DialogResult.Yes);
                Run(detail, "OnDelete");
                timer.Stop();
                Assert.Empty(data.GetDataTable("C001", "VT002").Rows);
                detail.Close();
            }
            finally { lister.Close(); }
        }

        [Fact]
        public void ServiceBalancesShowTheSeededRows()
        {
            LogOn(new DateTime(2025, 12, 31));
            var lister = new FormCDSLister(true, true);
            try { Assert.Contains("VT002", Column(lister, "particular_num")); }
            finally { lister.Close(); }
        }

        [Fact]
        public void LeaveBalancesShowTheSeededEmployees()
        {
            LogOn(new DateTime(2025, 12, 31));
            var lister = new FormCDNPLister();
            try { Assert.Contains("NV001", Column(lister, "Card")); }
            finally { lister.Close(); }
        }

        [Fact]
        public void OpeningBalancesAreRefusedOnceTheBooksAreLockedPastTheOpeningDate()
        {
            // A lock date equal to the opening date puts the opening balances inside the locked
            // books.
            LogOn(new DateTime(2026, 1, 1));
            var lister = new FormCDKHOLister(false);
            try
            {
                Column(lister, "Mahang");
                Run(lister, "OnShowDetail");
                var detail = lister.LocalChildForm;
                Assert.NotEmpty(Column(detail, "trans_id"));
                // OK closes the notices raised by the refused add and delete; no editor may open,
                // and the detail's rows must still match the database count for the parent's
                // voucher_no.
                var timer = Answer(DialogResult.OK);
                Run(detail, "OnAdd");
                Run(detail, "OnDelete");
                timer.Stop();
                Assert.Null(detail.LocalFormEditor);
                Assert.Equal(detail.LocalTable.Rows.Count, new CDKHODataAccess().GetDataTable("C001", detail.LocalParentRow["voucher_no"]).Rows.Count);
                detail.Close();
            }
            finally { lister.Close(); }
        }
    }
}
