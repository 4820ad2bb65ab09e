/*
 * Builds stock and sales reports through Reports.Make from a report group, a report code, a date
 * range and optional box values, then checks their rows. One test ties the per-line stock listing
 * to the movement summary for the same item over the same period. The others read invoice totals
 * and the period columns, and one uses a viewer callback to check how the grid shows the invoice
 * date.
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
    /// More stock and sales reports (002_NorvaVel/db/77_stock_sales_reports_more.sql) opened as the report menus open
    /// them: FormReportLister over the group, the report's row, Make.
    /// </summary>
    [Collection("Database")]
    public class StockSalesReportMoreTests
    {
        /// <summary>
        /// Convert.ToDecimal throws on DBNull, so a missing amount fails the test.
        /// </summary>
        private static decimal D(DataRow row, string column)
        {
            return Convert.ToDecimal(row[column]);
        }

        [Fact]
        public void StockLinesOfThePeriodAddUpToTheMovementSummary()
        {
            // Both reports share this 30-day window ending today, so their figures cover the same
            // movements.
            DateTime from = DateTime.Today.AddDays(-30);
            var lines = Reports.Make("PMStockLedger", "KNS02", from, DateTime.Today).Rows.Cast<DataRow>().Where(r => (string)r["Ma_Vt"] == "VT001").ToList();
            DataRow summary = Reports.Make("PMStockLedger", "VCD01", from, DateTime.Today).Rows.Cast<DataRow>().Single(r => (string)r["Ma_Vt"] == "VT001");

            // Issues appear with a negative sign, so voucher XK0001 shows as -20.
            Assert.Contains(lines, r => (string)r["Documento"] == "XK0001" && D(r, "Situação") == -20m);
            // The signed lines add up to receipts less issues from the summary: receipts of 100
            // and issues of 20 give 80.
            Assert.Equal(D(summary, "T_so_luong") - D(summary, "S_NH_Xnk1"), lines.Sum(r => D(r, "Situação")));
        }

        [Fact]
        public void SalesInvoiceListShowsEachInvoiceWithItsTotals()
        {
            // A January 2026 range that takes in the invoice HDBH00001.
            DataTable table = Reports.Make("PMAccountingRepo", "VTH01HDA", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));

            DataRow first = table.Rows.Cast<DataRow>().Single(r => (string)r["So_Ct"] == "HDBH00001");
            // The payable total of 1,100,000 includes 100,000 of tax.
            Assert.Equal(1100000m, D(first, "Tong_TT"));
            Assert.Equal(100000m, D(first, "Thue"));
        }

        // A month count of 0 gives no period columns, as the procedure gives none, and the report is made.
        [Fact]
        public void SalesPerPeriodWithNoMonthCountShowsItsInvoices()
        {
            // The two extra arguments are a box name and its value; txtMonths is set to 0 before
            // the report is made.
            DataTable table = Reports.Make("PMAccountingRepo", "VTH01HDAT", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "txtMonths", 0);

            Assert.Contains(table.Rows.Cast<DataRow>(), r => (string)r["So_Ct"] == "HDBH00001");
            // With a month count of 0 no So_Luong001 column is added, but the invoice rows are
            // still listed.
            Assert.False(table.Columns.Contains("So_Luong001"));
        }

        [Fact]
        public void SalesInvoiceListShowsEachInvoiceDate()
        {
            string expected = null, shown = null;
            // The callback receives the report viewer, so the grid cell's shown text can be read.
            Reports.Make("PMAccountingRepo", "VTH01HDA", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), viewer =>
            {
                DataGridViewCell date = viewer.DataGridBrowser.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["So_Ct"].Value == "HDBH00001").Cells["Ngay_Ct"];
                // The expected text is the cell's DateTime in the current culture's short-date
                // format "d", which the grid's formatted value must match.
                expected = ((DateTime)date.Value).ToString("d");
                shown = (string)date.FormattedValue;
            });

            Assert.Equal(expected, shown);
        }
    }
}
