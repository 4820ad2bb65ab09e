using System;
using System.Data;
using System.Linq;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The fixed-asset reports (002_NorvaVel/db/79b_reports_kts.sql) from their menu rows, over the assets of
    /// 14_assets.sql.
    /// </summary>
    [Collection("Database")]
    public class ReportKthKtsKnsTests
    {
        // The office building TS001: 1,200,000,000 cost, 240,000,000 depreciated when it entered the books in
        // 2024, no month saved since: 960,000,000 left at the end of 2026, all of it held at the start.
        [Fact]
        public void AssetIncreaseReportShowsEachAssetsCostAndValueLeft()
        {
            DataRow office = Reports.Make("PRetailer", "KTS02", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31))
                .Rows.Cast<DataRow>().Single(r => (string)r["ITEM_NAME"] == "TS001");
            Assert.Equal(1200000000m, Convert.ToDecimal(office["CODE1"]));
            Assert.Equal(0m, Convert.ToDecimal(office["CODE2"]));
            Assert.Equal(240000000m, Convert.ToDecimal(office["CODE6"]));
            Assert.Equal(960000000m, Convert.ToDecimal(office["BALANCE_QTY"]));
        }
    }
}
