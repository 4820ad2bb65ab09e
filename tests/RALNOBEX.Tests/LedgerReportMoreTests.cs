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
        [Fact]
        public void PartnerLedgerOpensMovesAndClosesTheAccount()
        {
            DataTable book = Reports.Make("PMAccountDetail", "KCT04CN", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "TxbAccNumberSearch", "131");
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
            DataTable journal = Reports.Make("PMAccountDetail", "KCT12", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "ts_Acc1", "111");
            DataRow line = journal.Rows.Cast<DataRow>().Single();
            Assert.Equal("PT00001", line["n_So_Ct_Dessc"]);
            Assert.Equal(5000000m, Convert.ToDecimal(line["d_Gs_Co"]));
            Assert.Equal(Convert.ToDecimal(line["d_Gs_Co"]), Convert.ToDecimal(line["d_Gs_No"]));
            Assert.Equal(0m, Convert.ToDecimal(line["d_No6"]));
        }

        [Fact]
        public void AccountTableSpreadsTheTotalOverCounterAccounts()
        {
            DataTable table = Reports.Make("PMStockInRepo", "KTH04B", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "TxtReportMst", "111");
            DataRow row = table.Rows.Cast<DataRow>().Single();
            Assert.Equal("111", row["GROUP_CODE"]);
            Assert.Equal(5000000m, Convert.ToDecimal(row["ISSUE_QUANTITY"]));
            Assert.Equal(Convert.ToDecimal(row["ISSUE_QUANTITY"]), Convert.ToDecimal(row["C01"]));
        }
    }
}
