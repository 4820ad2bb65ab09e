/*
 * Runs the period-end jobs from their forms and checks what they write to the database: the cost
 * prices of issues under FormPriceCalculate's methods 0, 1 and 2, the carry of costs to projects,
 * the spreading of overhead and material over products, product costing and the direct rule lists.
 * Test data is written with raw SQL through Sql, which uses the program's shared connection and
 * closes it after each statement. StockVouchers and PostedCosts build stock vouchers and posted
 * vouchers, and each test removes its rows in a finally block. Forms are driven by reflection:
 * Field reads private fields, SetValue sets a box's Value, and Click calls an event handler inside
 * Dialogs.Answering.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Lists;
using RALNOBEX.SystemForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The other cost-price methods (FormPriceCalculate), the allocations of the period's costs to
    /// projects and to products, product costing and the allocation rule lists, each run from its
    /// form as FormMain (or FormProductMain, which stops on its hidden strings) opens it. Runs against
    /// the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class PeriodEndAllocationTests
    {
        /// <summary>
        /// Covers both private and public instance members, so Field, Click and SetValue reach
        /// designer fields and private handlers.
        /// </summary>
        private const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Throws NullReferenceException if the form has no field with that name.
        /// </summary>
        private static object Field(object form, string name) => form.GetType().GetField(name, Own).GetValue(form);

        /// <summary>
        /// Calls the handler with a null sender and empty EventArgs, and returns the list from
        /// Dialogs.Answering, which the tests search for window type names such as MessageBoxForm.
        /// </summary>
        private static System.Collections.Generic.List<string> Click(object form, string handler) =>
            Dialogs.Answering(() => form.GetType().GetMethod(handler, Own, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(form, new object[] { null, EventArgs.Empty }));

        private static void SetValue(object form, string box, object value)
        {
            object control = Field(form, box);
            control.GetType().GetProperty("Value").SetValue(control, value);
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row, or null when there is none;
        /// CloseConnection in the finally block closes the shared connection even when the
        /// statement throws.
        /// </summary>
        private static object Sql(string sql)
        {
            SqlConnection c = NorvaVel.NorvaVel.EZConnection;
            try { return new SqlCommand(sql, c).ExecuteScalar(); }
            finally { NorvaVel.NorvaVel.CloseConnection(c); }
        }

        // Stock vouchers of a test item in 2030: (key, code, date, quantity, amount) a line.
        private static void StockVouchers(string item, params object[][] lines)
        {
            Session.LogOnAsAdmin();
            foreach (object[] l in lines)
            {
                // Each line becomes a header in ct_nx, with So_Ct equal to the key, and one detail
                // line in ct_nx_ps at warehouse K01 with Gia 0; the tests give receipts their
                // amount in Tien and give issues 0.
                Sql($"INSERT INTO ct_nx (Stt_Rec, Ma_Ct, Ma_Dvcs, Ngay_Ct, So_Ct) VALUES ('{l[0]}', '{l[1]}', 'C001', '{l[2]}', '{l[0]}')");
                Sql($"INSERT INTO ct_nx_ps (Stt_Rec, Ma_Vt, Ma_Kho, So_Luong, Gia, Tien) VALUES ('{l[0]}', '{item}', 'K01', {l[3]}, 0, {l[4]})");
            }
        }

        /// <summary>
        /// The direct cast needs a decimal: a key with no line gives null, and unboxing it throws;
        /// with several lines, the first one is read.
        /// </summary>
        private static decimal IssueAmount(string key) => (decimal)Sql($"SELECT Tien FROM ct_nx_ps WHERE Stt_Rec = '{key}'");

        private static void DropStock(string item)
        {
            // The headers are deleted first because they are found through their lines; deleting
            // the lines first would leave the headers with nothing to find them by.
            Sql($"DELETE FROM ct_nx WHERE Stt_Rec IN (SELECT Stt_Rec FROM ct_nx_ps WHERE Ma_Vt = '{item}')");
            Sql($"DELETE FROM ct_nx_ps WHERE Ma_Vt = '{item}'");
        }

        // Runs FormPriceCalculate for the dates given, with costing method and option as given.
        private static void PriceCalculate(int method, bool makeUp, DateTime from, DateTime to, object item)
        {
            Session.LogOnAsAdmin();
            // An opening date of 31 December 2025 and a lock date one day before from keep the
            // whole calculated period open.
            EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
            EZInstance.EndingDateOfEnterprise = from.AddDays(-1);
            // The costing method is kept here and restored in the finally block, so later tests
            // see the value the log-on set.
            int kept = EZInstance.CostingMethod;
            EZInstance.CostingMethod = method;
            var form = new FormPriceCalculate();
            try
            {
                form.Show();
                Application.DoEvents();
                SetValue(form, "ctlDateB", from);
                SetValue(form, "ctlDateC", to);
                // The item box takes the code as given; makeUp then checks rdoNB, and otherwise
                // rdoFB is checked.
                SetValue(form, "ctlItemCodeRoute", item);
                ((RadioButton)Field(form, makeUp ? "rdoNB" : "rdoFB")).Checked = true;
                Click(form, "btnImport_Click");
            }
            finally
            {
                EZInstance.CostingMethod = kept;
                form.Close();
            }
        }

        // Method 1: January's 10 at 2.00 price January's issue of 5 at 2.00; February starts with the
        // 5 left (10.00) and takes 10 at 3.50, so its issue of 5 is at 45 / 15 = 3.00 (the two months
        // together would give 2.75).
        [Fact]
        public void AveragePerPeriodPricesEachMonthOnItsOwn()
        {
            try
            {
                // Two receipts (DONDH) carrying their amounts and two issues (PXKX) at 0, across
                // two months: 10 in for 20, 5 out, 10 in for 35, 5 out.
                StockVouchers("TVT1", new object[] { "T-BQ-1", "DONDH", "2030-01-05", 10, 20 }, new object[] { "T-BQ-2", "PXKX", "2030-01-20", 5, 0 },
                              new object[] { "T-BQ-3", "DONDH", "2030-02-03", 10, 35 }, new object[] { "T-BQ-4", "PXKX", "2030-02-20", 5, 0 });
                PriceCalculate(1, false, new DateTime(2030, 1, 1), new DateTime(2030, 2, 28), "TVT1");
                Assert.Equal(10m, IssueAmount("T-BQ-2"));
                // 5 × 3.00 = 15; pricing both months together would give 55 / 20 = 2.75, so the
                // issue would be 13.75.
                Assert.Equal(15m, IssueAmount("T-BQ-4"));
            }
            finally { DropStock("TVT1"); }
        }

        // Method 2: the bulbs (VT001) issued from K01 are priced from K01's stock alone: 120 opening at
        // 1.10, 100 received at 1.20 and 2 returned at 1.20 make 254.40 / 222 = 1.1459, so the issue of
        // 20 is 22.92 (K02's 30 opening bulbs would bring the average down to 1.1405).
        [Fact]
        public void AveragePerItemPerWarehousePricesFromTheIssuingWarehouse()
        {
            try
            {
                // Works on the seeded VT001 vouchers of the last 30 days instead of test rows, and
                // reads back the first line of issue NX0000000003.
                PriceCalculate(2, false, DateTime.Today.AddDays(-30), DateTime.Today, "VT001");
                DataRow issue = new CTNXDataAccess().GetDetailDataSet("NX0000000003").Tables[0].Rows[0];
                // 22.92 is 20 × 1.1459 = 22.918 rounded to two places.
                Assert.Equal(1.1459m, issue["Gia"]);
                Assert.Equal(22.92m, issue["Tien"]);
            }
            finally
            {
                // Resets the priced lines to a price of 1.2, with amount quantity × 1.2, so the
                // next run starts from the same figures.
                Sql("UPDATE ct_nx_ps SET Gia = 1.2, Gia_Nt = 1.2, Tien = So_Luong * 1.2, Tien_Nt = So_Luong * 1.2 WHERE Stt_Rec IN ('NX0000000003', 'NX0000000009')");
                Sql("UPDATE ct_kho_ps SET CuryOriginalUnitCost = 1.2, Curyamount = 18 WHERE InvoiceOrder = 'KH0000000001'");
            }
        }

        // "Nhập bù": 3 received for 10.00 and issued one at a time are priced 3.33 each; the 0.01 left
        // on an empty stock is made up on the last issue.
        [Fact]
        public void MakeUpPutsTheRoundingLeftOnTheLastIssue()
        {
            try
            {
                // One receipt of 3 for 10 and three issues of 1 on the following days.
                StockVouchers("TVT2", new object[] { "T-NB-1", "DONDH", "2030-01-05", 3, 10 }, new object[] { "T-NB-2", "PXKX", "2030-01-10", 1, 0 },
                              new object[] { "T-NB-3", "PXKX", "2030-01-11", 1, 0 }, new object[] { "T-NB-4", "PXKX", "2030-01-12", 1, 0 });
                // Method 0 with makeUp checks rdoNB.
                PriceCalculate(0, true, new DateTime(2030, 1, 1), new DateTime(2030, 1, 31), "TVT2");
                Assert.Equal(3.33m, IssueAmount("T-NB-2"));
                Assert.Equal(3.33m, IssueAmount("T-NB-3"));
                // 3.33 + 3.33 + 3.34 = 10.00, the whole receipt amount, so the item ends with zero
                // quantity and zero value.
                Assert.Equal(3.34m, IssueAmount("T-NB-4"));
            }
            finally { DropStock("TVT2"); }
        }

        // A posted voucher of costs: (account, side, amount, project) a line, dated day.
        private static void PostedCosts(string key, DateTime day, params object[][] lines)
        {
            Session.LogOnAsAdmin();
            // The header is written with Posted = 1 and type PK; ETransaction_WriteLedger runs
            // last, after all detail lines exist.
            Sql($"INSERT INTO ETransaction (InvoiceOrder, Subsidiary, InvoiceCode, Ngay_Ct, So_Ct, Posted) VALUES ('{key}', 'C001', 'PK', '{day:yyyy-MM-dd}', '{key}', 1)");
            int n = 0;
            // Detail keys run key-1, key-2 and so on in line order. The fourth field goes into
            // both H_Dong and Ma_Sp, so one code serves as both project and product.
            foreach (object[] l in lines)
                Sql($"INSERT INTO ETransaction_Detail (IDetailOrder, InvoiceOrder, No_Co, Tk, Tien_Ps, H_Dong, Ma_Sp) VALUES ('{key}-{++n}', '{key}', '{l[1]}', '{l[0]}', {l[2]}, '{l[3]}', '{l[3]}')");
            Sql($"CALL ETransaction_WriteLedger('{key}')");
        }

        private static void DropVouchers(string where)
        {
            // Ledger and detail rows are deleted before the headers because they are found through
            // ETransaction; deleting the headers first would leave them unreachable.
            foreach (string table in new[] { "ETransaction_Ledger", "ETransaction_Detail", "ETransaction" })
                Sql($"DELETE FROM {table} WHERE InvoiceOrder IN (SELECT InvoiceOrder FROM (SELECT InvoiceOrder FROM ETransaction WHERE {where}) k)");
        }

        // FormMain's menu 441 (software type 0): the transfer rule KC627 of FormDmKCGTCTLister, run for the
        // period and saved in its viewer; returns the viewer's lines after the run and the windows shown.
        private static DataTable CarryToProjects(DateTime from, DateTime to, System.Collections.Generic.List<string> seen)
        {
            Session.LogOnAsAdmin();
            EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
            EZInstance.EndingDateOfEnterprise = new DateTime(2031, 12, 31);
            var lister = new FormDmKCGTCTLister(null, null, "KCGTCT_441");
            DataTable run = null;
            var handled = new System.Collections.Generic.HashSet<Form>();
            try
            {
                lister.Show();
                Application.DoEvents();
                DataGridView grid = lister.LocalGridBrowser;
                // Puts the current cell on the rule whose ExpenseCodeID is 627, then clears the
                // highlighted selection.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row["ExpenseCodeID"].ToString() == "627").Cells[0];
                grid.ClearSelection();
                seen.AddRange(Dialogs.Answering(() => lister.OnDone(), dialog =>
                {
                    // If the callback sees a form it has already handled, the handled set skips
                    // it, so each dialog is filled or run once.
                    if (!handled.Add(dialog)) return;
                    // The filter gets the period, is accepted and closed; any other dialog is
                    // treated as the carry viewer.
                    if (dialog is FormPBGTCTFilter filter)
                    {
                        filter.Ngay_Ct1 = from;
                        filter.Ngay_Ct2 = to;
                        filter.CheckAccepted = true;
                        filter.Close();
                        return;
                    }
                    Click(dialog, "BtnRun_Click");
                    // Copy keeps the viewer's lines after it closes; if no viewer appears, run
                    // stays null.
                    run = ((DataTable)Field(dialog, "_table")).Copy();
                    // Windows raised by the save are added to seen as well.
                    seen.AddRange(Click(dialog, "BtnSave_Click"));
                }));
            }
            finally { lister.Close(); }
            return run;
        }

        // March 2030's overhead (627x) of 3,000,000 on project HD001 and 2,000,000 on HD002 is carried
        // whole to 154 of each project by one journal voucher.
        [Fact]
        public void ProjectCostsAreCarriedToEachProject()
        {
            var seen = new System.Collections.Generic.List<string>();
            try
            {
                PostedCosts("T-CP-1", new DateTime(2030, 3, 10), new object[] { "6277", "N", 3000000, "HD001" },
                            new object[] { "6277", "N", 2000000, "HD002" }, new object[] { "111", "C", 5000000, "" });
                DataTable run = CarryToProjects(new DateTime(2030, 3, 1), new DateTime(2030, 3, 31), seen);
                // One line per project, in the order HD001 then HD002, each with its whole 627x
                // cost.
                Assert.Equal(new[] { "HD001:3000000", "HD002:2000000" },
                             run.Rows.Cast<DataRow>().Select(r => r["MaCongTrinh"] + ":" + ((decimal)r["AmountTotal"]).ToString("0")));
                // The journal is dated the period's last day, 31 March 2030, with type PK.
                Assert.Equal(3000000m, Sql("SELECT d.Tien_Ps FROM ETransaction_Detail d JOIN ETransaction e ON e.InvoiceOrder = d.InvoiceOrder " +
                                            "WHERE e.Ngay_Ct = '2030-03-31' AND e.InvoiceCode = 'PK' AND d.Tk = '154' AND d.No_Co = 'N' AND d.H_Dong = 'HD001'"));
                // The credits to 627 total 3,000,000 + 2,000,000 = 5,000,000 across both projects.
                Assert.Equal(5000000m, Sql("SELECT SUM(d.Tien_Ps) FROM ETransaction_Detail d JOIN ETransaction e ON e.InvoiceOrder = d.InvoiceOrder " +
                                            "WHERE e.Ngay_Ct = '2030-03-31' AND e.InvoiceCode = 'PK' AND d.Tk = '627' AND d.No_Co = 'C'"));
                object total = null, carried = null;
                // GetTablePB returns the period's allocation rows for 627 and reports the carried
                // amount through its ref argument.
                Assert.Equal(2, new DmPBCTDataAccess().GetTablePB("C001", new DateTime(2030, 3, 1), new DateTime(2030, 3, 31), "627", ref total, ref carried).Rows.Count);
                Assert.Equal(5000000m, carried);
            }
            finally
            {
                // Removes both the 10 March cost voucher and the 31 March journal, along with
                // their detail and ledger lines.
                DropVouchers("Ngay_Ct IN ('2030-03-10', '2030-03-31')");
                Sql("DELETE FROM DmPBCT_PB WHERE Ngay_Ct1 = '2030-03-01'");
            }
        }

        // A period without costs gives nothing to carry: saving says so (message 95) and posts nothing.
        [Fact]
        public void CarryingAPeriodWithoutCostsPostsNothing()
        {
            var seen = new System.Collections.Generic.List<string>();
            // March 2031 has no posted costs, so the run yields no lines.
            DataTable run = CarryToProjects(new DateTime(2031, 3, 1), new DateTime(2031, 3, 31), seen);
            Assert.Empty(run.Rows);
            Assert.Contains("MessageBoxForm", seen);
            // The count is converted to Int64 so the check holds whichever integer type COUNT(*)
            // returns.
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM ETransaction WHERE Ngay_Ct = '2031-03-31'")));
        }

        /// <summary>
        /// The April 2030 period used by the product tests.
        /// </summary>
        private static readonly DateTime April1 = new DateTime(2030, 4, 1), April30 = new DateTime(2030, 4, 30);

        // April 2030: direct material (621) of 6,000,000 for the shirts (SP001) and 3,000,000 for the
        // trousers (SP002), and 1,000,000 of overhead (627) without a product.
        private static void AprilCosts() =>
            PostedCosts("T-SP-1", new DateTime(2030, 4, 10), new object[] { "621", "N", 6000000, "SP001" }, new object[] { "621", "N", 3000000, "SP002" },
                        new object[] { "627", "N", 1000000, "" }, new object[] { "111", "C", 10000000, "" });

        /// <summary>
        /// COALESCE turns a missing allocation into 0, so an empty result shows up as a wrong
        /// amount rather than a null.
        /// </summary>
        private static decimal Given(string product, string account) =>
            Convert.ToDecimal(Sql($"SELECT COALESCE(SUM(Tien), 0) FROM PB_SP WHERE Ngay_Ct1 = '2030-04-01' AND Ma_Sp = '{product}' AND Tk = '{account}'"));

        // The ratio rule CT01 (FormDmPBTLSPLister, as FormProductMain opens it with its list type) spreads
        // the overhead by the products' direct material: 6 : 3 gives 666,667 and 333,333.
        [Fact]
        public void OverheadIsSpreadOverTheProductsByTheirMaterial()
        {
            try
            {
                AprilCosts();
                // AprilCosts logs on through PostedCosts, and the dates are set after it; a 2029
                // lock date leaves April 2030 open.
                EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
                EZInstance.EndingDateOfEnterprise = new DateTime(2029, 12, 31);
                var lister = new FormDmPBTLSPLister(April1, April30, "154", "TLSP");
                try
                {
                    lister.Show();
                    Application.DoEvents();
                    DataGridView grid = lister.LocalGridBrowser;
                    // Selects the ratio rule CT01, then clears the highlighted selection.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row["Ma_Ct"].ToString() == "CT01").Cells[0];
                    grid.ClearSelection();
                    Dialogs.Answering(() => lister.OnDone());
                }
                finally { lister.Close(); }
                // 1,000,000 × 6 / 9 = 666,666.67 rounds to 666,667, and 1,000,000 × 3 / 9 =
                // 333,333.33 rounds to 333,333; the two together make the full 1,000,000.
                Assert.Equal(666667m, Given("SP001", "627"));
                Assert.Equal(333333m, Given("SP002", "627"));
            }
            finally
            {
                DropVouchers("InvoiceOrder = 'T-SP-1'");
                Sql("DELETE FROM PB_SP WHERE Ngay_Ct1 = '2030-04-01'");
            }
        }

        // The shirts were given 6,000,000 of material and 666,667 of overhead; 100 were received on
        // 20 April, so FormProductCosting shows 66,666.67 a shirt (and the trousers' 3,333,333 of the two
        // accounts as not given yet) and its costing prices the receipt so.
        [Fact]
        public void ProductCostingPricesTheFinishedGoods()
        {
            try
            {
                AprilCosts();
                // Writes the allocations to SP001 directly (621, plus CT01's share of 627), so
                // this test does not depend on a spreading run.
                Sql("INSERT INTO PB_SP (Ma_Dvcs, Ngay_Ct1, Ngay_Ct2, ZPBID, Ma_Sp, Tk, Tien) VALUES " +
                    "('C001', '2030-04-01', '2030-04-30', '1', 'SP001', '621', 6000000), ('C001', '2030-04-01', '2030-04-30', 'CT01', 'SP001', '627', 666667)");
                // The receipt of 100 shirts (CTNX_348) carries 0, for the costing to price.
                StockVouchers("SP001", new object[] { "T-TP-1", "CTNX_348", "2030-04-20", 100, 0 });
                EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
                EZInstance.EndingDateOfEnterprise = new DateTime(2029, 12, 31);
                var form = new RALNOBEX.Invoices.FormProductCosting(April1, April30, "154", 0);
                try
                {
                    form.Show();
                    Application.DoEvents();
                    Click(form, "BtnLoad_Click");
                    var grid = (DataGridView)Field(form, "GridMaster");
                    DataRow shirt = grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).Single(r => (string)r["Item"] == "SP001");
                    // 6,000,000 + 666,667 = 6,666,667 of cost, and 6,666,667 / 100 = 66,666.67 a
                    // shirt.
                    Assert.Equal(6666667m, shirt["Costing"]);
                    Assert.Equal(100m, shirt["Quantity"]);
                    Assert.Equal(66666.67m, shirt["PriceLocal"]);
                    // April's posted 10,000,000 less the 6,666,667 given to the shirts leaves
                    // 3,333,333.
                    Assert.Equal(3333333m, shirt["AmountLocal"]);

                    Click(form, "BtnCostingAverage_Click");
                }
                finally { form.Close(); }
                // The average costing puts the whole 6,666,667 on the receipt line of the 100
                // shirts.
                Assert.Equal(6666667m, IssueAmount("T-TP-1"));
            }
            finally
            {
                DropStock("SP001");
                DropVouchers("InvoiceOrder = 'T-SP-1'");
                Sql("DELETE FROM PB_SP WHERE Ngay_Ct1 = '2030-04-01'");
            }
        }

        private static FormDmPBTTSPLister DirectRules()
        {
            // The lister opens on the April period, account 154 and list type TTSP.
            var lister = new FormDmPBTTSPLister(April1, April30, "154", "TTSP");
            lister.Show();
            Application.DoEvents();
            return lister;
        }

        // A direct product rule added through FormDmPBTTSPEditor comes back in its lister, and
        // the lister deletes it.
        [Fact]
        public void DirectProductRuleIsSavedThroughItsEditorAndDeleted()
        {
            Session.LogOnAsAdmin();
            var lister = DirectRules();
            try
            {
                // The add runs with its boxes answered, and LocalFormEditor then holds the editor
                // it opened.
                Dialogs.Answering(() => lister.OnAdd());
                var editor = lister.LocalFormEditor;
                foreach (var box in new[] { ("txtMa_CV", "CV-T1"), ("txtTen_CV", "May"), ("txtMa_VV", "SP002"), ("txtTen_VV", "Quần tây"), ("txtGhi_Chu", "Thử") })
                    ((Controls.TextControl)editor.Controls.Find(box.Item1, true)[0]).Value = box.Item2;
                // An empty list means the save raised no window.
                Assert.Empty(Dialogs.Answering(() => Assert.True(editor.OnSave())));
                editor.Close();
            }
            finally { lister.Close(); }

            // A new lister reads the rule back from the database.
            lister = DirectRules();
            try
            {
                DataRow saved = lister.LocalTable.Rows.Cast<DataRow>().Single(r => (string)r["Ma_CV"] == "CV-T1");
                Assert.Equal("SP002", saved["Ma_VV"]);
                Assert.Equal("Thử", saved["Ghi_Chu"]);
                lister.LocalGridBrowser.CurrentCell = lister.LocalGridBrowser.Rows.Cast<DataGridViewRow>()
                    .First(r => ((DataRowView)r.DataBoundItem).Row["Ma_CV"].ToString() == "CV-T1").Cells[0];
                lister.LocalGridBrowser.ClearSelection();
                // The delete runs with its question answered; the finally block also removes any
                // CV-T1 row by SQL, so no row is left behind for the next run.
                Dialogs.Answering(() => lister.OnDelete());
            }
            finally
            {
                lister.Close();
                Sql("DELETE FROM DmPBSP WHERE Ma_CV = 'CV-T1'");
            }
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM DmPBSP WHERE Ma_CV = 'CV-T1'")));
        }

        // A direct product rule removed from the database while it is being changed: the save is refused
        // (message 72) and the lister's row keeps the saved note, not the refused one.
        [Fact]
        public void RefusedChangeOfADirectProductRuleLeavesTheListersRow()
        {
            Session.LogOnAsAdmin();
            var lister = DirectRules();
            try
            {
                Dialogs.Answering(() => lister.OnAdd());
                var editor = lister.LocalFormEditor;
                // Only the code, name and note are filled in; this rule has no product.
                foreach (var box in new[] { ("txtMa_CV", "CV-T2"), ("txtTen_CV", "May"), ("txtGhi_Chu", "Thử") })
                    ((Controls.TextControl)editor.Controls.Find(box.Item1, true)[0]).Value = box.Item2;
                Assert.Empty(Dialogs.Answering(() => Assert.True(editor.OnSave())));
                editor.Close();
                lister.Close();

                lister = DirectRules();
                lister.LocalGridBrowser.CurrentCell = lister.LocalGridBrowser.Rows.Cast<DataGridViewRow>()
                    .First(r => ((DataRowView)r.DataBoundItem).Row["Ma_CV"].ToString() == "CV-T2").Cells[0];
                Dialogs.Answering(() => lister.OnEdit());
                editor = lister.LocalFormEditor;
                // Removes the row behind the open editor, so the save below finds nothing to
                // change and is refused.
                Sql("DELETE FROM DmPBSP WHERE Ma_CV = 'CV-T2'");
                ((Controls.TextControl)editor.Controls.Find("txtGhi_Chu", true)[0]).Value = "Đã sửa";
                Assert.Contains("MessageBoxForm", Dialogs.Answering(() => Assert.False(editor.OnSave())));
                editor.Close();
                // The lister's in-memory row still holds the note saved at add time.
                Assert.Equal("Thử", lister.LocalTable.Rows.Cast<DataRow>().Single(r => (string)r["Ma_CV"] == "CV-T2")["Ghi_Chu"]);
            }
            finally
            {
                lister.Close();
                Sql("DELETE FROM DmPBSP WHERE Ma_CV = 'CV-T2'");
            }
        }

        // The norm rules of group NVL-T (FormDmPBDMSPLister, as FormProductMain opens it with its list
        // type): 200 m of cotton (VT001) issued for 2,400,000 go to the 100 shirts at 1.2 m and the 50
        // trousers at 1.6 m a piece, 120 : 80, so 1,440,000 and 960,000.
        [Fact]
        public void MaterialIsSpreadOverTheProductsByTheirNorms()
        {
            try
            {
                Session.LogOnAsAdmin();
                // Two norm rules of group NVL-T link SP001 and SP002 to VT001.
                Sql("INSERT INTO DmPBSP (Subsidiary, Loai_PB, Ma_Loai1, Ma_HangHoa, Ma_Kho) VALUES ('C001', 'DMSP', 'NVL-T', 'SP001', 'VT001'), ('C001', 'DMSP', 'NVL-T', 'SP002', 'VT001')");
                // The 2030 norms: 1.2 of VT001 for each SP001 and 1.6 for each SP002.
                Sql("INSERT INTO DmDmSp (CS_WorkingYear, CS_Code, CODE, MINLAYOUT) VALUES (2030, 'SP001', 'VT001', 1.2), (2030, 'SP002', 'VT001', 1.6)");
                StockVouchers("SP001", new object[] { "T-DM-1", "CTNX_348", "2030-04-20", 100, 0 });
                StockVouchers("SP002", new object[] { "T-DM-2", "CTNX_348", "2030-04-21", 50, 0 });
                // The VT001 voucher (CTNX_316) of 200 for 2,400,000 is the material to spread; the
                // product receipts above supply the quantities.
                StockVouchers("VT001", new object[] { "T-DM-3", "CTNX_316", "2030-04-05", 200, 2400000 });
                EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
                EZInstance.EndingDateOfEnterprise = new DateTime(2030, 12, 31);
                var lister = new FormDmPBDMSPLister(April1, April30, "154", "DMSP");
                try
                {
                    lister.Show();
                    Application.DoEvents();
                    DataGridView grid = lister.LocalGridBrowser;
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row["Ma_Loai1"].ToString() == "NVL-T").Cells[0];
                    grid.ClearSelection();
                    Dialogs.Answering(() => lister.OnDone());
                }
                finally { lister.Close(); }
                // 100 × 1.2 = 120 and 50 × 1.6 = 80, out of 200; 2,400,000 × 120 / 200 = 1,440,000
                // and 2,400,000 × 80 / 200 = 960,000.
                Assert.Equal(1440000m, Given("SP001", "621"));
                Assert.Equal(960000m, Given("SP002", "621"));
            }
            finally
            {
                foreach (string key in new[] { "T-DM-1", "T-DM-2", "T-DM-3" })
                    Sql($"DELETE FROM ct_nx WHERE Stt_Rec = '{key}'");
                // Here the keys are known, so the lines can be removed by key pattern after the
                // headers.
                Sql("DELETE FROM ct_nx_ps WHERE Stt_Rec LIKE 'T-DM-%'");
                Sql("DELETE FROM DmPBSP WHERE Ma_Loai1 = 'NVL-T'");
                Sql("DELETE FROM DmDmSp WHERE CS_WorkingYear = 2030");
                Sql("DELETE FROM PB_SP WHERE Ngay_Ct1 = '2030-04-01'");
            }
        }

        // FormMain's menu 441 for software type 4: the direct rule PB01 (627 of contract HD001) of
        // FormDmPBTTCTLister posts March 2030's 3,000,000 of HD001 to its 154, not HD002's 2,000,000.
        [Fact]
        public void DirectProjectRulePostsItsContractsCost()
        {
            try
            {
                PostedCosts("T-CP-2", new DateTime(2030, 3, 10), new object[] { "6277", "N", 3000000, "HD001" },
                            new object[] { "6277", "N", 2000000, "HD002" }, new object[] { "111", "C", 5000000, "" });
                EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 12, 31);
                EZInstance.EndingDateOfEnterprise = new DateTime(2029, 12, 31);
                // HD_BH is the list type passed to the direct project rule lister.
                var lister = new FormDmPBTTCTLister(null, null, "HD_BH");
                try
                {
                    lister.Show();
                    Application.DoEvents();
                    DataGridView grid = lister.LocalGridBrowser;
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row["Ma_Ct"].ToString() == "PB01").Cells[0];
                    grid.ClearSelection();
                    Dialogs.Answering(() => lister.OnDone(), dialog =>
                    {
                        // The filter is the only dialog expected; any other form makes this cast
                        // throw.
                        var filter = (FormPBGTCTFilter)dialog;
                        filter.Ngay_Ct1 = new DateTime(2030, 3, 1);
                        filter.Ngay_Ct2 = new DateTime(2030, 3, 31);
                        filter.CheckAccepted = true;
                        filter.Close();
                    });
                }
                finally { lister.Close(); }
                // Reads the debit to 154 of the ledger voucher PB-20300331-PB01, which must hold
                // HD001's 3,000,000 alone.
                Assert.Equal(3000000m, Sql("SELECT Tien_Ps FROM ETransaction_Ledger WHERE InvoiceOrder = 'PB-20300331-PB01' AND Tk = '154' AND No_Co = 'N'"));
            }
            finally { DropVouchers("Ngay_Ct IN ('2030-03-10', '2030-03-31')"); }
        }
    }
}
