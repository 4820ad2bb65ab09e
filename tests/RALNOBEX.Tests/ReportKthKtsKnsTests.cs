using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.Controls;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The ledger summaries, fixed-asset reports and stock statistics of 002_NorvaVel/db/79a–79c from their menu
    /// rows, over the seeded vouchers, stock and assets.
    /// </summary>
    [Collection("Database")]
    public class ReportKthKtsKnsTests
    {
        private static DataRow Row(DataTable table, string column, string code)
        {
            return table.Rows.Cast<DataRow>().Single(r => (string)r[column] == code);
        }

        // The office building TS001: 1,200,000,000 cost, 240,000,000 depreciated when it entered the books in
        // 2024, no month saved since: 960,000,000 left at the end of 2026, all of it held at the start.
        [Fact]
        public void AssetIncreaseReportShowsEachAssetsCostAndValueLeft()
        {
            DataRow office = Row(Reports.Make("PRetailer", "KTS02", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)), "ITEM_NAME", "TS001");
            Assert.Equal(1200000000m, Convert.ToDecimal(office["CODE1"]));
            Assert.Equal(0m, Convert.ToDecimal(office["CODE2"]));
            Assert.Equal(240000000m, Convert.ToDecimal(office["CODE6"]));
            Assert.Equal(960000000m, Convert.ToDecimal(office["BALANCE_QTY"]));
        }

        // The receipt PT00001 of 5 January: partner KH001 on both of its lines, 5,000,000 debit (cash) and
        // 5,000,000 credit (receivable).
        [Fact]
        public void PartnerBalanceReportShowsThePeriodsDebitAndCredit()
        {
            DataRow partner = Row(Reports.Make("PMStockInRepo", "KTH13", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)), "T_ACCT_CODE", "KH001");
            Assert.Equal(5000000m, Convert.ToDecimal(partner["T_ACCUM_LOCAL_AMOUNT"]));
            Assert.Equal(5000000m, Convert.ToDecimal(partner["T_USE_LOCAL_AMOUNT"]));
        }

        // Sockets VT002: 50 received in November for 125, 30 more from production in December for 75.
        [Fact]
        public void StockAmountReportCarriesTheStockOverIntoThePeriod()
        {
            DataRow socket = Row(Reports.Make("PMStockLedger", "KNS12", new DateTime(2026, 12, 1), new DateTime(2026, 12, 31)), "SubsidiaryCode", "VT002");
            Assert.Equal(125m, Convert.ToDecimal(socket["MainPrevAmount"]));
            Assert.Equal(75m, Convert.ToDecimal(socket["MainDbtAmount"]));
            Assert.Equal(0m, Convert.ToDecimal(socket["MainCrdAmount"]));
            Assert.Equal(200m, Convert.ToDecimal(socket["MainCurrAmount"]));
        }

        // The stock statistics of the same month for the same sockets.
        [Fact]
        public void StockStatisticsReportShowsEachItemsMovement()
        {
            DataRow socket = Row(Reports.Make("PMStockLedger", "KNS06", new DateTime(2026, 12, 1), new DateTime(2026, 12, 31)), "SubsidiaryCode", "VT002");
            Assert.Equal(125m, Convert.ToDecimal(socket["FinalPrevAmount"]));
            Assert.Equal(75m, Convert.ToDecimal(socket["FinalDbtAmount"]));
            Assert.Equal(200m, Convert.ToDecimal(socket["FinalCurrAmount"]));
        }

        // The asset register made again after its start date was cleared: no report is made and the rows shown
        // stay, as in the other asset registers (KTS03), instead of the screen stopping on the empty date.
        [Fact]
        public void AssetRegisterWithItsStartDateClearedKeepsTheRowsShown()
        {
            DataTable table = Reports.Make("PRetailer", "KTS03C", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), viewer =>
            {
                ((TextDate)viewer.GetType().GetField("textDate1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer)).Value = DBNull.Value;
                viewer.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
            });
            Assert.Equal(960000000m, Convert.ToDecimal(Row(table, "ACCT_ID", "TS001")["KLS02JanamountSIGN"]));
        }
    }
}
