/*
 * Cross-checks the stock reports against one another through Reports.Make, which takes a report
 * group, a report code and a date range, and optionally a callback that receives the viewer. The
 * warehouse split must add up to the ledger's closing quantity, the heading must carry the chosen
 * dates, and the lot card must end in a closing row. A last test clicks the invoice filter's Esc
 * button.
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
    /// The last stock reports (002_NorvaVel/db/78_stock_reports_last.sql) opened as the report menus open them:
    /// FormReportLister over the group, the report's row, Make. Stock comes from the opening stock (66) and the
    /// stock and warehouse vouchers (50, 51).
    /// </summary>
    [Collection("Database")]
    public class StockSalesReportLastTests
    {
        /// <summary>
        /// Convert.ToDecimal throws InvalidCastException on a DBNull cell instead of giving zero,
        /// so each column read here must be filled in.
        /// </summary>
        private static decimal D(DataRow row, string column)
        {
            return Convert.ToDecimal(row[column]);
        }

        [Fact]
        public void StockPerWarehouseAddsUpToTheClosingStock()
        {
            // Single throws if VT001 is missing from the ledger or appears twice, so the test also
            // needs exactly one ledger line per item.
            DataRow closing = Reports.Make("PMStockLedger", "VCD01", DateTime.Today.AddDays(-30), DateTime.Today).Rows.Cast<DataRow>().Single(r => (string)r["Ma_Vt"] == "VT001");
            DataTable table = Reports.Make("PMCalculatorRepo", "WCD02A", DateTime.Today, DateTime.Today);

            DataRow bulbs = table.Rows.Cast<DataRow>().Single(r => (string)r["FLDITMCD"] == "VT001");
            Assert.Equal(D(closing, "T_so_luong2"), D(bulbs, "FLD000O"));
            // The three warehouse columns must sum to the row's total: if the total is 216, they
            // must add up to 216.
            Assert.Equal(D(bulbs, "FLD000O"), D(bulbs, "FLD001") + D(bulbs, "FLD002") + D(bulbs, "FLD003"));
        }

        [Fact]
        public void StockOnHandHeadsItsReportWithTheChosenDates()
        {
            string heading = null;
            // The callback stores the viewer's date text; if it never runs, heading stays null and
            // the Contains checks fail.
            Reports.Make("PMCalculatorRepo", "WCD01D", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), viewer => heading = viewer.DateTimeString);

            Assert.Contains("2026-01-01", heading);
            Assert.Contains("2026-01-31", heading);
        }

        [Fact]
        public void LotCardRunsTheStockLineByLine()
        {
            var card = Reports.Make("PMCalculatorRepo", "WCT02T", DateTime.Today.AddDays(-30), DateTime.Today).Rows.Cast<DataRow>().Where(r => (string)r["Ma_Vt"] == "VT001").ToList();

            Assert.Contains(card, r => (string)r["ChungTu"] == "XK0001" && D(r, "XuatSlg") == 20m);
            // The last VT001 row must be flagged as the closing line. Its Ton of 216 is the
            // balance left after every line above it, including the 20 issued on XK0001.
            Assert.True((bool)card.Last()["ton_cuoi_ky"]);
            Assert.Equal(216m, D(card.Last(), "Ton"));
        }

        // The invoice filter's Esc button closes without loading, so it does not read "Đồng ý" (OK).
        [Fact]
        public void InvoiceFilterCancelButtonDoesNotReadOk()
        {
            Session.LogOnAsAdmin();
            var filter = new FormDMVT02HDFilter();
            filter.Show();
            // DoEvents lets the form's load messages run before the button is clicked.
            Application.DoEvents();
            // CancelButton is the button the form wires to Esc; PerformClick runs its click
            // handler without a key press.
            var cancel = (Button)filter.CancelButton;
            cancel.PerformClick();
            Assert.False(filter.CheckAccepted);
            Assert.NotEqual("Đồng ý", cancel.Text);
        }
    }
}
