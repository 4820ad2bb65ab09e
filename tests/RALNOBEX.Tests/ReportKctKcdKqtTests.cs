using System;
using System.Data;
using System.Linq;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The receivables (KCD), statements (KQT) and detail-ledger (KCT) reports of 002_NorvaVel/db/75a-75c as the
    /// report menu opens them: the opening balances of 65_opening_accounts.sql (1111: 50,000,000 debit; 131:
    /// 20,000,000 debit; 331: 70,000,000 credit) and the posted voucher PT00001 of 41_accounting_vouchers.sql
    /// (5,000,000 on 2026-01-05: debit 111, credit 131 of KH001). Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class ReportKctKcdKqtTests
    {
        [Fact]
        public void ReceivablesMoveFromOpeningToClosingBalance()
        {
            DataTable table = Reports.Make("PMDebtRepo", "KCD05", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            DataRow customer = table.Rows.Cast<DataRow>().Single(r => (string)r["TABLE_NM"] == "KH001");
            Assert.Equal(5000000m, Convert.ToDecimal(customer["MINUS_AMT"]));
            DataRow total = table.Rows.Cast<DataRow>().Last();
            Assert.Equal("9999999999", total["TABLE_NM"]);
            Assert.Equal(20000000m, Convert.ToDecimal(total["BEGIN_SUM"]));
            Assert.Equal(15000000m, Convert.ToDecimal(total["END_SUM"]));
        }

        [Fact]
        public void BalanceSheetTakesTheCashInAndBalances()
        {
            DataTable sheet = Reports.Make("PMStockInRepo", "KQT01", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            Func<int, DataRow> line = code => sheet.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["TAIKHOAN"]) == code);
            Assert.Equal(50000000m, Convert.ToDecimal(line(110)["IA20_N"]));
            Assert.Equal(55000000m, Convert.ToDecimal(line(110)["IA40_N"]));
            Assert.Equal(15000000m, Convert.ToDecimal(line(130)["IA40_N"]));
            Assert.Equal(70000000m, Convert.ToDecimal(line(270)["IA40_N"]));
            Assert.Equal(Convert.ToDecimal(line(270)["IA40_N"]), Convert.ToDecimal(line(440)["IA40_N"]));
        }

        [Fact]
        public void PartnerBalancesOpenWithNoAccountPreset()
        {
            DataTable table = Reports.Make("PMAccountDetail", "KCT04AMH", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            DataRow customer = table.Rows.Cast<DataRow>().Single(r => (string)r["Column1"] == "KH001" && (string)r["Column3"] == "131");
            Assert.Equal(5000000m, Convert.ToDecimal(customer["Column7"]));
        }

        [Fact]
        public void PeriodWithoutVouchersGivesAnEmptyReport()
        {
            Assert.Equal(0, Reports.Make("PMAccountDetail", "KCT02A", new DateTime(2025, 6, 1), new DateTime(2025, 6, 30)).Rows.Count);
        }

        // A cleared date box (no date) makes an empty list of declaration periods instead of stopping.
        [Fact]
        public void DeclarationPeriodsWithTheStartDateClearedAreEmpty()
        {
            Assert.Equal(0, Reports.Make("PMAccountDetail", "KCT074", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "StartDate", DBNull.Value).Rows.Count);
        }
    }
}
