using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Controls;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The account books (002_NorvaVel/db/73_ledger_books.sql) as the report menu opens them: a row of
    /// FormReportLister opens its viewer, the account is typed into its account box, and Make reads the posted
    /// voucher of 41_accounting_vouchers.sql and the opening balances of 65_opening_accounts.sql (account 111:
    /// 50,000,000 opening, 5,000,000 debit in January 2026). Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class LedgerReportTests
    {
        [Fact]
        public void GeneralLedgerOpensMovesAndClosesTheAccount()
        {
            DataTable book = Reports.Make("PMAccountDetail", "KCT01SC", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "TextFromAccount", "111");
            Assert.Equal(3, book.Rows.Count);
            decimal opening = Convert.ToDecimal(book.Rows[0]["N1"]) - Convert.ToDecimal(book.Rows[0]["N2"]);
            DataRow line = book.Rows[1];
            Assert.Equal("PT00001", line["T5"]);
            Assert.Equal("131", line["C1"]);
            decimal closing = Convert.ToDecimal(book.Rows[2]["N1"]) - Convert.ToDecimal(book.Rows[2]["N2"]);
            Assert.Equal(50000000m, opening);
            Assert.Equal(opening + Convert.ToDecimal(line["N1"]) - Convert.ToDecimal(line["N2"]), closing);
            Assert.Equal(55000000m, closing);
        }

        [Fact]
        public void CashBookCarriesTheRunningBalance()
        {
            // The viewer's side box starts on credit: account 131 (20,000,000 opening) is credited 5,000,000.
            DataTable book = Reports.Make("PMAccountDetail", "KCT01NT", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "tsearch2", "131");
            DataRow line = book.Rows.Cast<DataRow>().Single(r => (string)r["Loai"] != "T");
            Assert.Equal("KH001", line["Loai"]);
            Assert.Equal(5000000m, Convert.ToDecimal(line["Nt02"]));
            Assert.Equal(15000000m, Convert.ToDecimal(line["Nt01_1"]));
            Assert.Equal(20000000m, Convert.ToDecimal(book.Rows[0]["Nt01_1"]));
            Assert.Equal(15000000m, Convert.ToDecimal(book.Rows[book.Rows.Count - 1]["Nt01_1"]));
        }

        [Fact]
        public void VoucherListingBalancesDebitAndCredit()
        {
            DataTable list = Reports.Make("PMAccountDetail", "KCT06", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            Assert.Equal(2, list.Rows.Cast<DataRow>().Count(r => Convert.ToInt32(r["BOLD"]) == 0));
            DataRow total = list.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["BOLD"]) == 1);
            Assert.Equal(5000000m, Convert.ToDecimal(total["SDDN_NB"]));
            Assert.Equal(Convert.ToDecimal(total["SDDN_NB"]), Convert.ToDecimal(total["SDCK_NB"]));
        }
    }
}
