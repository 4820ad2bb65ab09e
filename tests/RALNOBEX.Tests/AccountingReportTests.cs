using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Controls;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The general-ledger reports (002_NorvaVel/db/72_ledger_reports.sql) as the report menus open them: a row of
    /// FormReportLister opens its viewer, Make reads the posted vouchers of 41_accounting_vouchers.sql and the
    /// opening balances of 65_opening_accounts.sql. The program sets its culture at start (Program.Main), and the
    /// working period is January 2026, where the seeded vouchers lie. Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class AccountingReportTests
    {
        [Fact]
        public void JournalListsThePostedVoucherWithItsAccounts()
        {
            DataRow line = Reports.Make("PMAccountDetail", "KCT10", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)).Rows.Cast<DataRow>().Single();
            Assert.Equal("PT00001", line["So_Ct"]);
            Assert.Equal("111", line["Ten_Tk"]);
            Assert.Equal("131", line["Ten_Tk_Du"]);
            Assert.Equal(5000000m, Convert.ToDecimal(line["TT_NT"]));
        }

        [Fact]
        public void PartnerBalancesCarryOpeningMovementAndClosing()
        {
            DataRow partner = Reports.Make("PMStockInRepo", "KTH02CN", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)).Rows.Cast<DataRow>().Single(r => (string)r["Reftype_Desc"] == "KH001");
            Assert.Equal("Công ty An Phú", partner["Ma_Nh_Dt"]);
            Assert.Equal(5000000m, Convert.ToDecimal(partner["No_Quy"]));
            Assert.Equal(5000000m, Convert.ToDecimal(partner["Co_Quy"]));
            Assert.Equal(0m, Convert.ToDecimal(partner["No_PS"]) + Convert.ToDecimal(partner["Co_PS"]));
        }

        // KTH02MH opens with its account box empty (no placeholder code), so its first report covers every account.
        [Fact]
        public void PartnerBalancesByAccountFirstCoverEveryAccount()
        {
            DataRow partner = Reports.Make("PMStockInRepo", "KTH02MH", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)).Rows.Cast<DataRow>().Single(r => (string)r["SO_TK"] == "KH001");
            Assert.Equal(5000000m, Convert.ToDecimal(partner["CC"]));
        }

        [Fact]
        public void PartnerLedgerWhoseDesignerMasksItsDateBoxOtherwiseOpens()
        {
            // The designer gives the date boxes its own mask; TextDate puts the culture's mask back.
            DataRow partner = Reports.Make("PMAccountDetail", "KCT04BT", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)).Rows.Cast<DataRow>().Single(r => (string)r["Reftype_Desc"] == "KH001");
            Assert.Equal(5000000m, Convert.ToDecimal(partner["No_Quy"]));
        }

        [Fact]
        public void AccountSummaryAndLedgerBalanceTheSeededFigures()
        {
            // KTH01 and KCT01 stop when their grid paints (their row-colour conditions are no DataTable
            // expressions); their procedures are called as ReportDataAccess passes them.
            Session.LogOnAsAdmin();
            var data = new NorvaVel.ReportDataAccess();
            DataTable summary = data.KTH01_Get(DBNull.Value, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), string.Empty,
                string.Empty, 0, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0);
            Assert.Equal(summary.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["NO_DK_QD"])),
                         summary.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["CO_DK_QD"])));
            Assert.Equal(5000000m, Convert.ToDecimal(summary.Rows.Cast<DataRow>().Single(r => (string)r["TK"] == "131")["NO_DK_QD"]));

            DataTable ledger = data.KCT01_Get(DBNull.Value, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "111", 0, 0);
            Assert.Equal(50000000m, Convert.ToDecimal(ledger.Rows[0]["ps_no_nt"]));
            Assert.Equal(55000000m, Convert.ToDecimal(ledger.Rows[ledger.Rows.Count - 1]["ps_no_nt"]));
        }
    }
}
