/*
 * Builds the stock and sales reports through Reports.Make and checks how their figures fit
 * together. The movement report must close at opening plus receipts less issues on every row. The
 * stock card for VT001 must start at that report's opening and end at its closing stock. The sales
 * summary and the stock statistics are checked against seeded item names, quantities and the
 * XK0001 issue.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Controls;
using RALNOBEX.ReportForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The stock and sales reports (002_NorvaVel/db/76_stock_reports.sql) opened as the report menus open them:
    /// FormReportLister over the group, the report's row, Make. Stock comes from the opening stock (66) and the
    /// stock and warehouse vouchers (50, 51); sales from the sales invoices (42).
    /// </summary>
    [Collection("Database")]
    public class StockSalesReportTests
    {
        /// <summary>
        /// Convert.ToDecimal throws on DBNull, so an empty cell fails the test instead of counting
        /// as zero.
        /// </summary>
        private static decimal D(DataRow row, string column)
        {
            return Convert.ToDecimal(row[column]);
        }

        [Fact]
        public void StockMovementClosesAtOpeningPlusReceiptsLessIssues()
        {
            DataTable table = Reports.Make("PMStockLedger", "VCD01", DateTime.Today.AddDays(-30), DateTime.Today);

            DataRow bulbs = table.Rows.Cast<DataRow>().Single(r => (string)r["Ma_Vt"] == "VT001");
            // The opening balance of VT001 is 150. For receipts, only a lower bound of 100 is
            // checked.
            Assert.Equal(150m, D(bulbs, "T_so_luong1"));
            Assert.True(D(bulbs, "T_so_luong") >= 100m);
            // Every row must hold closing = opening + receipts − issues; an opening of 150 with
            // receipts of 100 and issues of 20 gives 230.
            foreach (DataRow r in table.Rows)
                Assert.Equal(D(r, "T_so_luong1") + D(r, "T_so_luong") - D(r, "S_NH_Xnk1"), D(r, "T_so_luong2"));
        }

        [Fact]
        public void StockCardEndsAtTheClosingStock()
        {
            DateTime from = DateTime.Today.AddDays(-30);
            // The card uses the same window as the movement report, so its first and last balances
            // can be compared with that report's opening and closing.
            DataRow closing = Reports.Make("PMStockLedger", "VCD01", from, DateTime.Today).Rows.Cast<DataRow>().Single(r => (string)r["Ma_Vt"] == "VT001");
            var card = Reports.Make("PMAccountingRepo", "VCT01", from, DateTime.Today).Rows.Cast<DataRow>().Where(r => (string)r["Ma_Vt"] == "VT001").ToList();

            // The first card line's running balance Ton equals the opening, and the last equals
            // the closing, so the card's rows must come in date order.
            Assert.Equal(D(closing, "T_so_luong1"), D(card.First(), "Ton"));
            Assert.Equal(D(closing, "T_so_luong2"), D(card.Last(), "Ton"));
            Assert.Contains(card, r => (string)r["Ma_Ct"] == "PXKX" && D(r, "Xuat") == 20m);
        }

        [Fact]
        public void SalesSummaryAddsTheInvoiceLinesPerItem()
        {
            // The range runs to a year from today, so every seeded invoice from 2026 onward is
            // included.
            DataTable table = Reports.Make("PMAccountingRepo", "VTH04A", new DateTime(2026, 1, 1), DateTime.Today.AddYears(1));

            // In this report ma_ct holds the item code and B holds its name.
            DataRow bulbs = table.Rows.Cast<DataRow>().Single(r => (string)r["ma_ct"] == "VT001");
            Assert.Equal("LED bulb 9W", bulbs["B"]);
            Assert.True(D(bulbs, "ttien_nt") >= 24m);
        }

        [Fact]
        public void StockStatisticsListTheOpeningAndVoucherLines()
        {
            DataTable table = Reports.Make("PMStockLedger", "KNS01", DateTime.Today, DateTime.Today);

            // A range of today alone still lists the opening stock line of 120 next to the voucher
            // lines.
            Assert.Contains(table.Rows.Cast<DataRow>(), r => (string)r["Descricao"] == "Opening stock" && D(r, "Qtd Entrada") == 120m);
            Assert.Contains(table.Rows.Cast<DataRow>(), r => (string)r["Documento"] == "XK0001" && D(r, "Qtd Saída") == 20m);
        }
    }
}
