using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// Row conditions of the report viewers: the grid evaluates each viewer's conditions on every row as it paints,
    /// so each is written in the grid's syntax and the viewer's procedure returns the columns they name; a grid
    /// whose condition it cannot evaluate shows no rows.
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

        // KTH09A's rule marks its total row ('Tổng cộng', the name column) in bold: the grid shows every row of the
        // year and paints only that one bold.
        [Fact]
        public void LedgerSummaryShowsEveryRowAndItsTotalInBold()
        {
            var bold = new List<string>();
            DataTable table = Reports.Make("PMStockInRepo", "KTH09A", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), viewer =>
            {
                var grid = viewer.DataGridBrowser;
                grid.CellFormatting += (sender, e) =>
                {
                    if (e.ColumnIndex == 0 && e.CellStyle.Font.Bold) bold.Add((string)((DataRowView)grid.Rows[e.RowIndex].DataBoundItem)["TEN_TK"]);
                };
                using (var bitmap = new Bitmap(grid.Width, grid.Height)) grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
            });

            Assert.True(table.Rows.Count > 1);
            Assert.Equal(new[] { "Tổng cộng" }, bold.Distinct());
        }

        // VCD13's rule named no column its report gives and was taken out: its grid shows its rows.
        [Fact]
        public void StockBalanceShowsItsRows()
        {
            DataTable table = Reports.Make("PMStockLedger", "VCD13", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));

            Assert.NotEmpty(table.Rows);
        }

        // KCT14 with its filter boxes empty: every posted line of 2026 split by counter account, and its grid shows
        // them all. Under Mono closing the viewer checks every box: the empty account box, which wants an account,
        // opens the chart of accounts and the first close is refused.
        [Fact]
        public void CounterAccountJournalMakesItsReportWithEmptyFilters()
        {
            DataTable table = Reports.Make("PMAccountDetail", "KCT14", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));

            Assert.NotEmpty(table.Rows);
            DataRow sale = table.Rows.Cast<DataRow>().First(r => (string)r["Ten"] == "PT00001");
            Assert.Equal(5000000m, (decimal)sale["Ma_Tk_Du"]);
        }
    }
}
