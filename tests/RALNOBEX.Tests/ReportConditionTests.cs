using System;
using System.Data;
using System.Linq;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// Row conditions of the report viewers: the grid evaluates each viewer's conditions on every row, so the viewer's
    /// procedure returns the columns they name (002_NorvaVel/db/79f).
    /// </summary>
    [Collection("Database")]
    public class ReportConditionTests
    {
        [Fact]
        public void StockPerItemShowsItsRowsAndMarksItemsWithUnpostedVouchers()
        {
            // The seeded warehouse vouchers of those two days: bulbs out on an unposted NXK, paper in on a posted PNK.
            DataTable table = Reports.Make("PMAccountingRepo", "VCT01NB", DateTime.Today.AddDays(-12), DateTime.Today.AddDays(-11));

            Assert.NotEmpty(table.Rows);
            DataRow bulbs = table.Rows.Cast<DataRow>().Single(r => (string)r["MA_VT"] == "VT001");
            DataRow paper = table.Rows.Cast<DataRow>().Single(r => (string)r["MA_VT"] == "VT003");
            Assert.False((bool)bulbs["DaGhi"]);
            Assert.True((bool)paper["DaGhi"]);
            Assert.Equal("D", paper["DR_CR_DU"]);
        }
    }
}
