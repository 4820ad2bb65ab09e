using System;
using System.Data;
using System.Linq;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// Columns a viewer reads that its procedure gave only under other names: KCT04BT's partner balances from
    /// p_KTH02 (72_ledger_reports.sql) with the posted voucher PT00001 of 41_accounting_vouchers.sql (5,000,000 on
    /// 2026-01-05: debit 111, credit 131 of KH001). Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class ReportMoreColumnsTests
    {
        [Fact]
        public void PartnerBalanceSummaryGivesItsRowsTheirFlagAndFigures()
        {
            DataTable table = Reports.Make("PMAccountDetail", "KCT04BT", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            DataRow partner = table.Rows.Cast<DataRow>().Single(r => (string)r["AccountNo"] == "KH001");
            Assert.Equal("1", partner["FLAG"].ToString());
            Assert.Equal(5000000m, Convert.ToDecimal(partner["CurrDbTotal"]));
            Assert.Equal(5000000m, Convert.ToDecimal(partner["CurrCrTotal"]));
            Assert.Equal(0m, Convert.ToDecimal(partner["CurrEndDbB"]));
        }

        // VCT01GALBETIA's last column, the quantity at the period's end, was bound to ItemCode a second time: it shows
        // each item's closing quantity, opening + bought - sold (VCD01_Get's SL_Cuoi_Ky).
        [Fact]
        public void StockPerItemLastColumnShowsTheClosingQuantity()
        {
            DataTable table = Reports.Make("PMAccountingRepo", "VCT01GALBETIA", DateTime.Today.AddDays(-30), DateTime.Today, viewer =>
            {
                var grid = viewer.DataGridBrowser;
                int last = grid.Columns.Count - 1;
                foreach (System.Windows.Forms.DataGridViewRow row in grid.Rows)
                {
                    DataRow item = ((DataRowView)row.DataBoundItem).Row;
                    decimal closing = Convert.ToDecimal(item["BaseDate"]) + Convert.ToDecimal(item["BuyQuantity"]) - Convert.ToDecimal(item["SellQuantity"]);
                    Assert.Equal(closing, Convert.ToDecimal(row.Cells[last].Value));
                }
            });

            Assert.NotEmpty(table.Rows);
        }

        // A date box the user cleared holds no date (DBNull): pressing Make again makes no report instead of stopping
        // on the cast, and the rows already shown stay.
        [Theory]
        [InlineData("VCT01GALBETIA", "txtStartDate")]
        [InlineData("VCT01HD", "txtNgay_Ct1")]
        public void StockAndSalesViewersMakeNothingWithAClearedDate(string form, string dateBox)
        {
            Reports.Make("PMAccountingRepo", form, DateTime.Today.AddDays(-30), DateTime.Today, viewer =>
            {
                DataTable shown = viewer.LocalTable;
                object box = viewer.GetType().GetField(dateBox, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(viewer);
                box.GetType().GetProperty("Value").SetValue(box, DBNull.Value);
                viewer.Controls.OfType<System.Windows.Forms.ToolStrip>().Single().Items[0].PerformClick();
                Assert.Same(shown, viewer.LocalTable);
            });
        }
    }
}
