using System;
using System.Data;
using System.Linq;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The stock balance (VCD), sales detail (VCT) and sales summary (VTH) reports of 002_NorvaVel/db/79e-79g opened
    /// as the report menus open them: FormReportLister over the group, the report's row, Make. Stock comes from the
    /// opening stock and the stock vouchers (66, 50, 51), sales from the sales invoices of January 2026 (42).
    /// </summary>
    [Collection("Database")]
    public class ReportVcdVctVthTests
    {
        private static decimal D(DataRow row, string column)
        {
            return Convert.ToDecimal(row[column]);
        }

        [Fact]
        public void StockPerWarehouseShowsEachWarehouseInItsOwnColumn()
        {
            DataTable table = Reports.Make("PMStockLedger", "VCD02A", DateTime.Today, DateTime.Today);

            DataRow sockets = table.Rows.Cast<DataRow>().Single(r => (string)r["Fiscal"] == "VT002");
            Assert.Equal(30m, D(sockets, "Q_K03"));
            Assert.Equal(D(sockets, "Q_K01") + D(sockets, "Q_K02") + D(sockets, "Q_K03"), D(sockets, "Quantity"));
        }

        [Fact]
        public void SalesPerPartnerAndItemAddTheirInvoiceLines()
        {
            DataTable table = Reports.Make("PMAccountingRepo", "VCT01X", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));

            DataRow bulbs = table.Rows.Cast<DataRow>().Single(r => (string)r["STT_Rec"] == "KH002" && (string)r["Ma_Vt"] == "VT001");
            Assert.Equal(4m, D(bulbs, "So_Luong_N"));
            Assert.Equal(200000m, D(bulbs, "TTien_N"));
            Assert.Equal(220000m, D(bulbs, "T_Tien3"));
        }

        [Fact]
        public void SalesPerPartnerCarryTheirEarlierInvoices()
        {
            DataTable table = Reports.Make("PMAccountingRepo", "VTH01HDB", new DateTime(2026, 1, 7), new DateTime(2026, 1, 31));

            DataRow anPhu = table.Rows.Cast<DataRow>().Single(r => (string)r["Ma_Kh"] == "KH001");
            Assert.Equal(55000m, D(anPhu, "ThanhToan"));
            Assert.Equal(1100000m, D(anPhu, "SoDu"));
            Assert.Equal(1155000m, D(anPhu, "SoDu_Cuoi"));
        }
    }
}
