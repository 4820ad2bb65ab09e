/*
 * Tests the cost-element split rules and a ratio rule against the database. Each test posts its
 * own vouchers and drives the forms through reflection, with dialogs answered by
 * Dialogs.Answering. It then reads the postings back with SQL. Rules opens the April 2030 lister
 * for SP001, AprilOverhead posts the overhead, and NewRule starts a rule and reads its cost. The
 * static EZInstance flags CostingInvoice and PostDefault are switched on for posting tests and
 * reset in finally blocks. Drop runs in every outer finally so rows from one test never reach the
 * next.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The cost-element split rules (FormDmPBCHSPLister and its editor, as FormProductMain, which stops on its
    /// hidden strings, opens them with the period and the product). Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class PeriodEndMoreTests
    {
        /// <summary>
        /// Includes non-public members so the forms' private fields and click handlers can be
        /// reached.
        /// </summary>
        private const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The lister's period; Posted looks for postings dated on the last of these days.
        /// </summary>
        private static readonly DateTime April1 = new DateTime(2030, 4, 1), April30 = new DateTime(2030, 4, 30);

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails here with a
        /// NullReferenceException.
        /// </summary>
        private static object Field(object form, string name) => form.GetType().GetField(name, Own).GetValue(form);

        /// <summary>
        /// Calls a handler as a click would, with a null sender. The tests treat an empty returned
        /// list as no dialog and look in it for "MessageBoxForm".
        /// </summary>
        private static System.Collections.Generic.List<string> Click(object form, string handler) =>
            Dialogs.Answering(() => form.GetType().GetMethod(handler, Own, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(form, new object[] { null, EventArgs.Empty }));

        private static object Sql(string sql)
        {
            // The connection is closed in finally, so a failing statement does not leave it open.
            SqlConnection c = NorvaVel.NorvaVel.EZConnection;
            try { return new SqlCommand(sql, c).ExecuteScalar(); }
            finally { NorvaVel.NorvaVel.CloseConnection(c); }
        }

        // A posted voucher: (account, side, amount, product, project) a line.
        private static void Voucher(string key, string day, params string[][] lines)
        {
            // The voucher header is marked posted, and its So_Ct repeats the key.
            Sql($"INSERT INTO ETransaction (InvoiceOrder, Subsidiary, InvoiceCode, Ngay_Ct, So_Ct, Posted) VALUES ('{key}', 'C001', 'PK', '{day}', '{key}', 1)");
            // Numbers the detail lines key-1, key-2 and so on. The amount goes in unquoted as a
            // number.
            int n = 0;
            foreach (string[] l in lines)
                Sql($"INSERT INTO ETransaction_Detail (IDetailOrder, InvoiceOrder, No_Co, Tk, Tien_Ps, Ma_Sp, H_Dong) VALUES ('{key}-{++n}', '{key}', '{l[1]}', '{l[0]}', {l[2]}, '{l[3]}', '{l[4]}')");
            // The ledger is written only after every detail line exists, so it sees them all.
            Sql($"CALL ETransaction_WriteLedger('{key}')");
        }

        // April 2030: 900,000 of overhead (627) posted on the shirts (SP001).
        private static void AprilOverhead()
        {
            // Clearing first keeps rows left by an earlier run from doubling the 900,000.
            Drop();
            // A balanced voucher: 627 debited with 900,000 on SP001, and 111 credited with the
            // same amount.
            Voucher("T-CH-1", "2030-04-10", new[] { "627", "N", "900000", "SP001", "" }, new[] { "111", "C", "900000", "", "" });
        }

        private static void Drop()
        {
            // Ledger and detail rows go before their headers because the filter finds keys through
            // ETransaction. Deleting headers first would leave the child rows unmatched.
            foreach (string table in new[] { "ETransaction_Ledger", "ETransaction_Detail", "ETransaction" })
                Sql($"DELETE FROM {table} WHERE InvoiceOrder IN (SELECT InvoiceOrder FROM (SELECT InvoiceOrder FROM ETransaction " +
                    "WHERE InvoiceOrder IN ('T-CH-1', 'T-TL-1', 'PB-20300531-TL01') OR (InvoiceCode = 'TFPHANBOSP' AND Ngay_Ct = '2030-04-30')) k)");
            // Rule lines are found through their rule's idKey, so they must be deleted before the
            // rules.
            Sql("DELETE FROM DmPBCHSP_CT WHERE ZMa_CT IN (SELECT idKey FROM DmPBCHSP WHERE Ma_Yt_Cha = '627')");
            Sql("DELETE FROM DmPBCHSP WHERE Ma_Yt_Cha = '627'");
        }

        // A new rule for the shirts' overhead (627) in the editor: "create" reads the cost to spread.
        private static Controls.FormListEditor NewRule(FormDmPBCHSPLister lister)
        {
            // OnAdd runs inside Answering so any dialog it raises is answered.
            Dialogs.Answering(() => lister.OnAdd());
            var editor = lister.LocalFormEditor;
            // Find searches nested containers. Indexing [0] throws if a box is missing.
            foreach (var box in new[] { ("txtMa_MhangChiPhi", "SP001"), ("txtMa_Mhang", "Áo sơ mi"), ("txtMa_CtChiPhi", "627"),
                                        ("txtDien_Giai_CtChiPhi", "Chi phí sản xuất chung"), ("txtTien_Nt", "Tách 627"), ("txtMa_Loai", "Split 627") })
                ((Controls.TextControl)editor.Controls.Find(box.Item1, true)[0]).Value = box.Item2;
            // After create, the editor holds the amount to spread and the first detail row that
            // the tests edit.
            Click(editor, "btnCreateCtChiPhi_Click");
            return editor;
        }

        private static DataTable Lines(Form editor) => (DataTable)Field(editor, "dtDetailKC");

        private static decimal ToSpread(Form editor) => ((Controls.TextNumeric)Field(editor, "txtTien_Nt_Phan_Bo")).NumericValue;

        private static FormDmPBCHSPLister Rules()
        {
            // The enterprise opening and ending dates enclose the April 2030 period.
            Session.LogOnAsAdmin();
            EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
            EZInstance.EndingDateOfEnterprise = new DateTime(2031, 12, 31);
            var lister = new FormDmPBCHSPLister(April1, April30, "SP001");
            // DoEvents lets the form finish loading before the grid and editor are used.
            lister.Show();
            Application.DoEvents();
            return lister;
        }

        /// <summary>
        /// Adds up the split postings of 30 April 2030. For 154 only SP001's lines count. COALESCE
        /// gives 0 when nothing was posted.
        /// </summary>
        private static decimal Posted(string account, string side) => Convert.ToDecimal(Sql(
            "SELECT COALESCE(SUM(Tien_Ps), 0) FROM V_GL_Lines WHERE InvoiceCode = 'TFPHANBOSP' AND Ngay_Ct = '2030-04-30' " +
            $"AND Tk = '{account}' AND No_Co = '{side}'" + (account == "154" ? " AND Ma_Sp = 'SP001'" : "")));

        // The shirts' 900,000 of overhead split 1 : 2 over 6271 and 6272 gives 300,000 and 600,000; the rule
        // and its lines are saved and come back in the lister and the editor. With costing vouchers on, the
        // save posts the 900,000 from 627 to the shirts' work in progress.
        [Fact]
        public void SplitRuleSpreadsTheProductsCostByTheLinesRatios()
        {
            // The outer try ensures Drop runs even when an assertion fails.
            try
            {
                var lister = Rules();
                AprilOverhead();
                // Posting is switched on only for this save. The inner finally switches it off
                // again for later tests.
                EZInstance.CostingInvoice = true;
                EZInstance.PostDefault = true;
                try
                {
                    var rule = NewRule(lister);
                    // The 900,000 comes from AprilOverhead's 627 line on SP001.
                    Assert.Equal(900000m, ToSpread(rule));
                    DataRow first = Lines(rule).Rows[0];
                    first["Ma_CtChiPhi"] = "6271";
                    first["A_Phd"] = 1m;
                    DataRow second = Lines(rule).NewRow();
                    second["Ma_CtChiPhi"] = "6272";
                    second["A_Phd"] = 2m;
                    Lines(rule).Rows.Add(second);
                    Assert.Empty(Click(rule, "btnCreateChiPhi_Click"));
                    // The ratios 1 and 2 total 3, so 900,000 × 1/3 = 300,000 and 900,000 × 2/3 =
                    // 600,000.
                    Assert.Equal(new[] { 300000m, 600000m }, Lines(rule).Rows.Cast<DataRow>().Select(r => (decimal)r["Tien_Nt2"]));
                    // The save must succeed and raise no dialog.
                    Assert.Empty(Dialogs.Answering(() => Assert.True(rule.OnSave())));
                    rule.Close();
                }
                finally
                {
                    EZInstance.CostingInvoice = false;
                    EZInstance.PostDefault = false;
                    lister.Close();
                }
                // The save debited 154 on SP001 and credited 627 with the whole 900,000.
                Assert.Equal(900000m, Posted("154", "N"));
                Assert.Equal(900000m, Posted("627", "C"));

                // A fresh lister reads the rule back from the database rather than from the first
                // editor.
                lister = Rules();
                try
                {
                    DataRow saved = lister.LocalTable.Rows.Cast<DataRow>().Single(r => (string)r["Ma_CtChiPhi"] == "627");
                    Assert.Equal("SP001", saved["Ma_Sp"]);
                    Assert.Equal(900000m, saved["Tien_Nt_PhanBo"]);
                    // OnEdit opens the rule under the current cell, so the 627 row is made current
                    // first.
                    lister.LocalGridBrowser.CurrentCell = lister.LocalGridBrowser.Rows.Cast<DataGridViewRow>()
                        .First(r => ((DataRowView)r.DataBoundItem).Row["Ma_CtChiPhi"].ToString() == "627").Cells[0];
                    Dialogs.Answering(() => lister.OnEdit());
                    DataTable lines = Lines(lister.LocalFormEditor);
                    Assert.Equal(new[] { "6271:300000", "6272:600000" },
                                 lines.Rows.Cast<DataRow>().Select(r => r["Ma_CtChiPhi"] + ":" + ((decimal)r["Tien_Nt2"]).ToString("0")));
                    lister.LocalFormEditor.Close();
                }
                finally { lister.Close(); }
            }
            finally { Drop(); }
        }

        // A period in which the product has no cost on the element: nothing to spread (message 95), and a
        // rule whose lines have no ratio is not kept.
        [Fact]
        public void SplitRuleWithoutCostsIsRefused()
        {
            try
            {
                var lister = Rules();
                try
                {
                    var rule = NewRule(lister);
                    // This test posts no voucher, so the product has nothing on 627 to spread.
                    Assert.Equal(0m, ToSpread(rule));
                    Lines(rule).Rows[0]["A_Phd"] = 1m;
                    // Create with a ratio but no cost raises a message box.
                    Assert.Contains("MessageBoxForm", Click(rule, "btnCreateChiPhi_Click"));
                    Lines(rule).Rows[0]["A_Phd"] = 0m;
                    // With every ratio at 0 the save returns false and shows a dialog.
                    Assert.NotEmpty(Dialogs.Answering(() => Assert.False(rule.OnSave())));
                    rule.Close();
                }
                finally { lister.Close(); }
                // A count of 0 shows that the refused rule was not written.
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM DmPBCHSP WHERE Ma_Yt_Cha = '627'")));
            }
            finally { Drop(); }
        }

        // After a rule is saved the editor starts the next one; a next rule saved without "create" has no
        // costs to post (message 95): the first rule's 900,000 is not posted a second time.
        [Fact]
        public void NextRuleDoesNotPostThePreviousRulesCosts()
        {
            try
            {
                var lister = Rules();
                AprilOverhead();
                EZInstance.CostingInvoice = true;
                EZInstance.PostDefault = true;
                try
                {
                    var rule = NewRule(lister);
                    Lines(rule).Rows[0]["Ma_CtChiPhi"] = "6271";
                    Lines(rule).Rows[0]["A_Phd"] = 1m;
                    Assert.Empty(Click(rule, "btnCreateChiPhi_Click"));
                    Assert.Empty(Dialogs.Answering(() => Assert.True(rule.OnSave())));
                    // The editor stays open after a save. The next rule's header is filled without
                    // clicking create, so its lines carry no cost.
                    foreach (var box in new[] { ("txtMa_MhangChiPhi", "SP001"), ("txtMa_CtChiPhi", "627"), ("txtTien_Nt", "Tách 627 lần hai") })
                        ((Controls.TextControl)rule.Controls.Find(box.Item1, true)[0]).Value = box.Item2;
                    Lines(rule).Rows[0]["Ma_CtChiPhi"] = "6272";
                    Lines(rule).Rows[0]["A_Phd"] = 1m;
                    // The save succeeds but warns with a message box.
                    Assert.Contains("MessageBoxForm", Dialogs.Answering(() => Assert.True(rule.OnSave())));
                    rule.Close();
                }
                finally
                {
                    EZInstance.CostingInvoice = false;
                    EZInstance.PostDefault = false;
                    lister.Close();
                }
                // The total stays at 900,000, so the first rule's cost was not posted again.
                Assert.Equal(900000m, Posted("154", "N"));
            }
            finally { Drop(); }
        }
    
        // FormMain's ratio rule TL01 (FormDmPBTLCTLister, PBTLCT_441): May 2030's 900,000 of overhead without a
        // project goes to HD001 and HD002 by their material, 6 : 3, on 154 of each project.
        [Fact]
        public void RatioRuleSpreadsTheOverheadOverTheProjectsByTheirMaterial()
        {
            try
            {
                Session.LogOnAsAdmin();
                Drop();
                // Material is 6,000,000 on HD001 and 3,000,000 on HD002, with 900,000 of 627 on no
                // project. 111 is credited with the 9,900,000 total.
                Voucher("T-TL-1", "2030-05-10", new[] { "621", "N", "6000000", "", "HD001" }, new[] { "621", "N", "3000000", "", "HD002" },
                        new[] { "627", "N", "900000", "", "" }, new[] { "111", "C", "9900000", "", "" });
                EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
                EZInstance.EndingDateOfEnterprise = new DateTime(2029, 12, 31);
                // Opens the ratio rules under code PBTLCT_441.
                var lister = new FormDmPBTLCTLister(null, null, "PBTLCT_441");
                try
                {
                    lister.Show();
                    Application.DoEvents();
                    lister.LocalGridBrowser.CurrentCell = lister.LocalGridBrowser.Rows.Cast<DataGridViewRow>()
                        .First(r => ((DataRowView)r.DataBoundItem).Row["MA_CT"].ToString() == "TL01").Cells[0];
                    lister.LocalGridBrowser.ClearSelection();
                    // The second callback fills the filter dialog with May 2030, accepts it and
                    // closes it.
                    Dialogs.Answering(() => lister.OnDone(), dialog =>
                    {
                        var filter = (FormPBGTCTFilter)dialog;
                        filter.Ngay_Ct1 = new DateTime(2030, 5, 1);
                        filter.Ngay_Ct2 = new DateTime(2030, 5, 31);
                        filter.CheckAccepted = true;
                        filter.Close();
                    });
                }
                finally { lister.Close(); }
                // COALESCE turns a null Ma_Hd into an empty string, so "" matches lines with no
                // project.
                Func<string, string, string, decimal> posted = (tk, side, project) => Convert.ToDecimal(Sql(
                    "SELECT COALESCE(SUM(Tien_Ps), 0) FROM V_GL_Lines WHERE InvoiceOrder = 'PB-20300531-TL01' " +
                    $"AND Tk = '{tk}' AND No_Co = '{side}' AND COALESCE(Ma_Hd, '') = '{project}'"));
                // The ratio is 6 : 3 of 9: 900,000 × 6/9 = 600,000 for HD001 and 900,000 × 3/9 =
                // 300,000 for HD002.
                Assert.Equal(600000m, posted("154", "N", "HD001"));
                Assert.Equal(300000m, posted("154", "N", "HD002"));
                Assert.Equal(900000m, posted("627", "C", ""));
            }
            finally { Drop(); }
        }
    }
}
