using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using RALNOBEX.SystemForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The data consistency check (FormDataCheck, as FormMain's check button opens it; 63_data_check.sql) and
    /// the merge of two codes (FormMerge2Code, as a list's lister opens it; Sp_3T_MergeCode of
    /// 17_list_editing.sql). Each test adds its own rows and takes them away. Runs against the SQL Server
    /// stand-in.
    /// </summary>
    [Collection("Database")]
    public class DataCheckTests
    {
        private const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static object Run(string sql)
        {
            SqlConnection c = NorvaVel.NorvaVel.EZConnection;
            try { return new SqlCommand(sql, c).ExecuteScalar(); }
            finally { NorvaVel.NorvaVel.CloseConnection(c); }
        }

        private static void Clear()
        {
            Run("DELETE FROM ETransaction_Ledger WHERE InvoiceOrder = 'DC-TEST-1'");
            Run("DELETE FROM ETransaction WHERE InvoiceOrder = 'DC-TEST-1'");
        }

        // A posted voucher with a debit line and no credit line is reported with its difference; the stock
        // account 152 (no ledger lines) is reported against the seeded stock value.
        [Fact]
        public void DataCheckReportsTheUnbalancedVoucherAndTheStockAccount()
        {
            Session.LogOnAsAdmin();
            Clear();
            Run("INSERT INTO ETransaction (InvoiceOrder, Subsidiary, InvoiceCode, Ngay_Ct, So_Ct, Dien_Giai, Posted) VALUES ('DC-TEST-1', 'C001', 'PK', '2026-02-03', 'DC00001', 'One-sided', 1)");
            Run("INSERT INTO ETransaction_Ledger (IDetailOrder, InvoiceOrder, InvoiceCode, Ngay_Ct, So_Ct, Tk, No_Co, Tien_NT, Tien_Ps) VALUES ('DC-TEST-1-1', 'DC-TEST-1', 'PK', '2026-02-03', 'DC00001', '111', 'N', 700, 700)");
            EZInstance.StartWorkingDate = new DateTime(2026, 1, 1);
            EZInstance.EndWorkingDate = new DateTime(2026, 12, 31);
            FormReportViewer viewForm = new FormDataCheck();
            try
            {
                viewForm.CurrencyIndex = EZInstance.ReportCurrency;
                viewForm.TitleText = EZInstance.GetTextString(814);
                viewForm.Show();
                Application.DoEvents();
                Dialogs.Answering(() => viewForm.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick());
                DataRow voucher = viewForm.LocalTable.Rows.Cast<DataRow>().Single(r => (string)r["ItemCode"] == "DC-TEST-1");
                Assert.Equal("DC00001", voucher["DispatchNumber"]);
                Assert.Equal("111", voucher["StoreCode"]);
                Assert.Equal(700m, Convert.ToDecimal(voucher["LocalAmount"]));
                Assert.Equal(viewForm.LocalTable.Rows.Count, viewForm.DataGridBrowser.Rows.Count);

                ((ComboBox)viewForm.GetType().GetField("cboFormatType", Own).GetValue(viewForm)).SelectedIndex = 12;
                Dialogs.Answering(() => viewForm.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick());
                DataRow stock = viewForm.LocalTable.Rows.Cast<DataRow>().Single();
                Assert.Equal("152", stock["AccountCode"]);
                // The seeded stock rows are worth 429.20 (76_stock_reports.sql's v_stock_rows); account 152 has no lines.
                Assert.Equal(0m, Convert.ToDecimal(stock["PreviousBalance"]));
                Assert.Equal(-429.2m, Convert.ToDecimal(stock["PreviousSoldBalance"]));
            }
            finally
            {
                viewForm.Close();
                Clear();
            }
        }

        // Account T9901 is merged into T9902 from the chart of accounts: its sub-account now hangs under
        // T9902 and T9901 leaves the chart.
        [Fact]
        public void MergeMovesTheOldCodesUsesToTheNewCode()
        {
            Session.LogOnAsAdmin();
            const string clear = "DELETE FROM DM_TK WHERE COD_TK LIKE 'T990%'";
            Run(clear);
            Run("INSERT INTO DM_TK (COD_TK, Ten_Tk, Ten_Tk_Ang, Tk_Cha) VALUES ('T9901', 'Old', 'Old', ''), ('T9902', 'New', 'New', ''), ('T99011', 'Sub', 'Sub', 'T9901')");
            var lister = new FormDmTkLister();
            try
            {
                lister.Show();
                Application.DoEvents();
                DataGridViewRow row = lister.LocalGridBrowser.Rows.Cast<DataGridViewRow>().First(r => (r.Cells[0].Value as string) == "T9901");
                lister.LocalGridBrowser.CurrentCell = row.Cells[0];
                bool asked = false;
                Dialogs.Answering(() => lister.OnMerge(), f =>
                {
                    if (!(f is FormMerge2Code) || asked) return;
                    asked = true;
                    ((TextSearch)f.GetType().GetField("txtToCode", Own).GetValue(f)).Value = "T9902";
                    // Clicked after the tick returns, so the timer still answers the box the merge asks.
                    f.BeginInvoke((Action)((Button)f.GetType().GetField("btnMerge", Own).GetValue(f)).PerformClick);
                });
                Assert.Equal("T9902", Run("SELECT Tk_Cha FROM DM_TK WHERE COD_TK = 'T99011'"));
                Assert.Equal(0L, Convert.ToInt64(Run("SELECT COUNT(*) FROM DM_TK WHERE COD_TK = 'T9901'")));
            }
            finally
            {
                lister.Close();
                Run(clear);
            }
        }
    }
}
