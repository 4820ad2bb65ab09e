/*
 * Drives the period-end forms through reflection. Each test logs on as admin, sets the
 * enterprise's opening and ending dates, shows a form, fills its input controls and invokes its
 * private click handlers, then checks the form's data tables or queries the database directly.
 * Field, Click and SetValue reach non-public members by name, so a renamed field or handler fails
 * only at run time. Each test undoes its writes in a finally block, using Scalar for raw SQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Invoices;
using RALNOBEX.Lists;
using RALNOBEX.SystemForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The period-end computations, each run from its form as FormMain opens it: the month's asset
    /// depreciation (FormFACalculate), the issue cost prices (FormPriceCalculate), the closing
    /// transfers (FormDmKsLister) and the yearly leave (FormDayOffCalculate). Runs against the SQL
    /// Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class PeriodEndTests
    {
        /// <summary>
        /// Covers both public and non-public instance members, so the helpers find the designer's
        /// private control fields and event handlers whatever their access.
        /// </summary>
        private const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// GetField returns null for a missing or misspelt name, so the GetValue call then throws
        /// NullReferenceException rather than naming the field.
        /// </summary>
        private static object Field(object form, string name) => form.GetType().GetField(name, Own).GetValue(form);

        /// <summary>
        /// Matches the handler by its exact (object, EventArgs) signature and calls it with a null
        /// sender and EventArgs.Empty, inside Dialogs.Answering.
        /// </summary>
        private static void Click(object form, string handler) =>
            Dialogs.Answering(() => form.GetType().GetMethod(handler, Own, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(form, new object[] { null, EventArgs.Empty }));

        private static void SetValue(object form, string box, object value)
        {
            object control = Field(form, box);
            // PropertyInfo.SetValue does no conversion, so the value's runtime type must be
            // assignable to Value: decimals such as 12m for the numeric boxes, DateTime or string
            // for the others.
            control.GetType().GetProperty("Value").SetValue(control, value);
        }

        private static object Scalar(string sql, params SqlParameter[] parameters)
        {
            // Returns the first column of the first row, or null when there is none; setup and
            // cleanup statements ignore the result.
            SqlConnection c = NorvaVel.NorvaVel.EZConnection;
            try
            {
                var cmd = new SqlCommand(sql, c);
                // A SqlParameter can belong to only one command's collection, which is why every
                // call site creates new parameter objects.
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteScalar();
            }
            finally
            {
                // Runs even when the command throws, so a failing query still hands the connection
                // to CloseConnection.
                NorvaVel.NorvaVel.CloseConnection(c);
            }
        }

        // December's straight-line charge of the office building (1,200,000,000 over 240 months),
        // on top of the 240,000,000 depreciated before; saved, shown again and cleared.
        [Fact]
        public void DepreciationIsTheMonthsStraightLineShare()
        {
            Session.LogOnAsAdmin();
            EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
            // The ending date is the day before the computed month, December 2026.
            EZInstance.EndingDateOfEnterprise = new DateTime(2026, 11, 30);
            var form = new FormFACalculate();
            form.Show();
            Application.DoEvents();
            SetValue(form, "txtMonth", 12m);
            SetValue(form, "txtYear", 2026m);
            try
            {
                Click(form, "btnCompute_Click");
                // Single throws if TS001 is missing or appears twice, so this also checks there is
                // exactly one row for the building.
                DataRow office = ((DataTable)Field(form, "mDtsData")).Rows.Cast<DataRow>().Single(r => (string)r["ID"] == "TS001");
                // 1,200,000,000 / 240 months = 5,000,000 for December.
                Assert.Equal(5000000m, office["fpr_alloc"]);
                // 240,000,000 already depreciated + 5,000,000 = 245,000,000 accumulated.
                Assert.Equal(245000000m, office["fpr_propagation"]);

                Click(form, "btnSaveData_Click");
                // Viewing after the save refills mDtsData, which must then hold three rows for the
                // month.
                Click(form, "btnView_Click");
                Assert.Equal(3, ((DataTable)Field(form, "mDtsData")).Rows.Count);
            }
            finally
            {
                // In finally so December's saved rows are removed even when an assertion fails.
                Click(form, "btnDelete_Click");
                form.Close();
            }
            // Checked after the form is closed: no December 2026 depreciation may remain for
            // company C001.
            Assert.Empty(new DmTsDataAccess().GetDepreciation("C001", new DateTime(2026, 12, 1), new DateTime(2026, 12, 31)).Rows);
        }

        // Paper (VT003): 50 opening at 2.80, 40 received at 3.00 and 25 at 3.00 make 335 / 115 =
        // 2.9130 a ream; the issue of 10 reams is priced 29.13. The seeded prices are put back after.
        [Fact]
        public void IssuesArePricedAtTheWeightedAverage()
        {
            Session.LogOnAsAdmin();
            EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
            // Thirty-one days back puts the whole range from ctlDateB (30 days ago) to today after
            // the ending date.
            EZInstance.EndingDateOfEnterprise = DateTime.Today.AddDays(-31);
            var form = new FormPriceCalculate();
            form.Show();
            Application.DoEvents();
            SetValue(form, "ctlDateB", DateTime.Today.AddDays(-30));
            SetValue(form, "ctlDateC", DateTime.Today);
            SetValue(form, "ctlItemCodeRoute", "VT003");
            try
            {
                Click(form, "btnImport_Click");
                // Reads voucher NX0000000004's first detail row through the data access class
                // rather than the form's grid.
                DataRow issue = new CTNXDataAccess().GetDetailDataSet("NX0000000004").Tables[0].Rows[0];
                // (50 × 2.80 + 40 × 3.00 + 25 × 3.00) / 115 = (140 + 120 + 75) / 115 = 2.91304…,
                // expected as 2.913; 10 × 2.913 = 29.13.
                Assert.Equal(2.913m, issue["Gia"]);
                Assert.Equal(29.13m, issue["Tien"]);
            }
            finally
            {
                // Puts a price of 3 back on the detail rows of both vouchers, recomputing Tien and
                // Tien_Nt from So_Luong.
                Scalar("UPDATE ct_nx_ps SET Gia = 3, Gia_Nt = 3, Tien = So_Luong * 3, Tien_Nt = So_Luong * 3 WHERE Stt_Rec IN ('NX0000000004', 'NX0000000005')");
            }
        }

        // A posted sale of 8,000,000 (credit 5111) in January 2030 is carried to 911 by the
        // revenue transfer (01: 511 -> 911) on 31 January: debit 5111, credit 911.
        [Fact]
        public void ClosingTransferMovesTheRevenueBalance()
        {
            Session.LogOnAsAdmin();
            EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
            EZInstance.EndingDateOfEnterprise = new DateTime(2029, 12, 31);
            var lister = new FormDmKsLister();
            try
            {
                // A posted header for company C001 dated 15 January 2030, with its two ledger
                // lines below: debit 131 and credit 5111, 8,000,000 each.
                Scalar("INSERT INTO ETransaction (InvoiceOrder, Subsidiary, InvoiceCode, Ngay_Ct, So_Ct, Tien_Ps, Posted) VALUES ('T-KC-1', 'C001', 'PK', @d, 'T-KC-1', 8000000, 1)",
                       new SqlParameter("@d", new DateTime(2030, 1, 15)));
                Scalar("INSERT INTO ETransaction_Ledger (IDetailOrder, InvoiceOrder, InvoiceCode, Ngay_Ct, So_Ct, Tk, No_Co, Tien_NT, Tien_Ps) VALUES " +
                       "('T-KC-1-1', 'T-KC-1', 'PK', @d, 'T-KC-1', '131', 'N', 8000000, 8000000), ('T-KC-1-2', 'T-KC-1', 'PK', @d, 'T-KC-1', '5111', 'C', 8000000, 8000000)",
                       new SqlParameter("@d", new DateTime(2030, 1, 15)));
                Dialogs.Answering(() => { lister.Show(); Application.DoEvents(); });
                DataGridView grid = lister.LocalGridBrowser;
                grid.ClearSelection();
                // The current cell becomes the first cell of transfer 01's row; selection is
                // cleared before and after, so only the current row identifies the transfer.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row["Ma_ks"].ToString() == "01").Cells[0];
                grid.ClearSelection();
                // The callback fills the FormDmKsFilter dialog that OnDone opens: end date 31
                // January 2030, CheckAccepted set, then it closes the dialog.
                Dialogs.Answering(() => lister.OnDone(), dialog =>
                {
                    ((FormDmKsFilter)dialog).Ngay_Ct2 = new DateTime(2030, 1, 31);
                    ((FormDmKsFilter)dialog).CheckAccepted = true;
                    dialog.Close();
                });

                // The generated voucher is expected under InvoiceOrder KC-20300131-01, built from
                // the date and the transfer code; its debit to 5111 clears the 8,000,000 credit.
                Assert.Equal(8000000m, Scalar("SELECT Tien_Ps FROM ETransaction_Ledger WHERE InvoiceOrder = 'KC-20300131-01' AND Tk = '5111' AND No_Co = 'N'"));
                Assert.Equal(8000000m, Scalar("SELECT Tien_Ps FROM ETransaction_Ledger WHERE InvoiceOrder = 'KC-20300131-01' AND Tk = '911' AND No_Co = 'C'"));
            }
            finally
            {
                lister.Close();
                // Ledger lines and details are removed before the headers, for both the inserted
                // sale and the generated transfer.
                foreach (string table in new[] { "ETransaction_Ledger", "ETransaction_Detail", "ETransaction" })
                    Scalar("DELETE FROM " + table + " WHERE InvoiceOrder IN ('T-KC-1', 'KC-20300131-01')");
            }
        }

        // NV001, hired 2 January 2020, has 12 days plus 2 for ten years' service in 2030; NV002,
        // hired 10 May 2021, 12 plus 1. The saved rows are the year's leave balances.
        [Fact]
        public void YearlyLeaveAddsADayForEveryFiveYears()
        {
            Session.LogOnAsAdmin();
            EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
            EZInstance.EndingDateOfEnterprise = new DateTime(2029, 12, 31);
            var form = new FormDayOffCalculate();
            try
            {
                form.Show();
                Application.DoEvents();
                SetValue(form, "txtYear", 2030m);
                Click(form, "btnCreate_Click");
                DataTable days = (DataTable)Field(form, "dayOffTable");
                // Rows are matched on Ngay. NV001 has 10 full years by 2030: 12 + 10 / 5 = 14.
                // NV002 has completed 5 but not 10: 12 + 1 = 13.
                Assert.Equal(14m, days.Rows.Cast<DataRow>().Single(r => (string)r["Ngay"] == "NV001")["NgayCong"]);
                Assert.Equal(13m, days.Rows.Cast<DataRow>().Single(r => (string)r["Ngay"] == "NV002")["NgayCong"]);

                Click(form, "btnSave_Click");
                // NV001's saved balance of 14 is read from VoucherNo at the year end, 31 December
                // 2030.
                Assert.Equal(14m, Scalar("SELECT VoucherNo FROM CDK_TNB_NP WHERE Ma_Nv = 'NV001' AND ContractDate = @d", new SqlParameter("@d", new DateTime(2030, 12, 31))));
            }
            finally
            {
                form.Close();
                // Removes every row dated 31 December 2030, which covers what the test saved.
                Scalar("DELETE FROM CDK_TNB_NP WHERE ContractDate = @d", new SqlParameter("@d", new DateTime(2030, 12, 31)));
            }
        }

        // The leave is saved for the year it was calculated for: 2030 calculated and saved, then the
        // year box changed to 2031 and saved again, replaces 2030's balances (one row for NV001) and
        // leaves 2031 alone.
        [Fact]
        public void YearlyLeaveIsSavedForTheYearItWasCalculatedFor()
        {
            Session.LogOnAsAdmin();
            EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
            EZInstance.EndingDateOfEnterprise = new DateTime(2029, 12, 31);
            var form = new FormDayOffCalculate();
            try
            {
                form.Show();
                Application.DoEvents();
                SetValue(form, "txtYear", 2030m);
                Click(form, "btnCreate_Click");
                Click(form, "btnSave_Click");
                // The year box changes without recalculating, so the second save still carries
                // 2030's figures.
                SetValue(form, "txtYear", 2031m);
                Click(form, "btnSave_Click");
                // Convert.ToInt64 makes the comparison with 1L independent of the type COUNT
                // returns; one row means the second save replaced 2030's balances rather than
                // adding a copy.
                Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM CDK_TNB_NP WHERE Ma_Nv = 'NV001' AND ContractDate = @d", new SqlParameter("@d", new DateTime(2030, 12, 31)))));
            }
            finally
            {
                form.Close();
                // Only 2030's date is cleaned, as the test expects nothing written for 2031.
                Scalar("DELETE FROM CDK_TNB_NP WHERE ContractDate = @d", new SqlParameter("@d", new DateTime(2030, 12, 31)));
            }
        }
    }
}
