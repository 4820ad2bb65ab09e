/*
 * Sends T-SQL text batches to the database and checks the results each construct should give.
 * Query is the single entry point and the other tests reuse it. It opens its own connection per
 * call from NorvaVel.ConnectionString and fills a DataTable with SqlDataAdapter. The constructor
 * logs on and clears the rows marked with a T- prefix before every test, so each test starts with
 * no leftovers from the tests before it. The tests pass batches whose statements sit on their own
 * lines and read back what the statements left behind.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The T-SQL constructs of the program's own text batches, as the SQL Server stand-in carries them over to
    /// MariaDB: statements on their own lines, [names], month-first date literals, UPDATE … FROM with a join,
    /// DELETE without FROM, EXEC with arguments, backslashes in literals, + between strings, DATEADD, COLLATE with
    /// a SQL Server collation and a function of another database.
    /// </summary>
    [Collection("Database")]
    public class StandInTranslationTests
    {
        /// <summary>
        /// Fill opens and closes the connection itself, and the table receives the first result
        /// set. INSERT, UPDATE and DELETE return none, so a batch ending in a SELECT yields that
        /// SELECT's rows, and a batch without one yields an empty table.
        /// </summary>
        internal static DataTable Query(string sql)
        {
            using (var connection = new SqlConnection(NorvaVel.NorvaVel.ConnectionString))
            using (var adapter = new SqlDataAdapter(sql, connection))
            {
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this clean-up runs before every test. The
        /// three DELETEs are one batch split by newlines.
        /// </summary>
        public StandInTranslationTests()
        {
            Session.LogOnAsAdmin();
            Query("DELETE FROM SlsInvoiceNumber WHERE SeriesCode LIKE 'T-%'\nDELETE FROM SlsTaxInvoiceDetail WHERE ProductCode LIKE 'T-%'\nDELETE FROM SolutionTaxCode WHERE ITEM_CD LIKE 'T-%'");
        }

        [Fact]
        public void StatementsOnTheirOwnLinesRunInTurnWithBracketedNamesAndMonthFirstDates()
        {
            // '03/05/2026' is read month first, so the stored date is 5 March 2026.
            DataTable rows = Query(
                "INSERT INTO SlsInvoiceNumber ([InvoiceSeries], [InvoiceFromNumber], [InvoiceToNumber], [InvoiceDate], [SeriesCode])\n" +
                "VALUES ('AB/26E', 1, 5, '03/05/2026', 'T-1')\n" +
                "UPDATE SlsInvoiceNumber SET InvoiceToNumber = 9 WHERE SeriesCode = 'T-1'\n" +
                "SELECT InvoiceToNumber, InvoiceDate FROM SlsInvoiceNumber WHERE SeriesCode = 'T-1'");
            // Reading 9, not the inserted 5, shows that the UPDATE ran after the INSERT and before
            // the SELECT.
            Assert.Equal(9, Convert.ToInt32(rows.Rows[0][0]));
            Assert.Equal(new DateTime(2026, 3, 5), Convert.ToDateTime(rows.Rows[0][1]));
        }

        [Fact]
        public void UpdateFromAJoinSetsTheTargetsColumnsOnlyWhereTheJoinMatches()
        {
            // Only T-A has a matching SolutionTaxCode row. MasterStateFlag is not given here, yet
            // the update's WHERE needs '0'.
            Query("INSERT INTO SlsTaxInvoiceDetail (ProductCode, Description, TaxRate) VALUES ('T-A', 'x', 0), ('T-B', 'y', 0)\n" +
                  "INSERT INTO SolutionTaxCode (ITEM_CD, ITEM_NM, TAXRATE) VALUES ('T-A', 'x', 10)");
            Query("UPDATE SlsTaxInvoiceDetail SET TaxRate = SolutionTaxCode.TAXRATE, MasterStateFlag = 1 FROM SlsTaxInvoiceDetail " +
                  "INNER JOIN SolutionTaxCode ON SlsTaxInvoiceDetail.ProductCode = SolutionTaxCode.ITEM_CD WHERE (SlsTaxInvoiceDetail.MasterStateFlag = '0')");
            // Ordering by ProductCode puts T-A at index 0 and T-B at index 1.
            DataTable rows = Query("SELECT ProductCode, TaxRate, MasterStateFlag FROM SlsTaxInvoiceDetail WHERE ProductCode LIKE 'T-%' ORDER BY ProductCode");
            Assert.Equal(10m, Convert.ToDecimal(rows.Rows[0]["TaxRate"]));
            Assert.Equal(1, Convert.ToInt32(rows.Rows[0]["MasterStateFlag"]));
            // T-B has no join partner, so it keeps its rate of 0.
            Assert.Equal(0m, Convert.ToDecimal(rows.Rows[1]["TaxRate"]));
        }

        [Fact]
        public void DeleteWithoutFromAndExecWithArgumentsRunAndBackslashesStayInLiterals()
        {
            // The C# escapes give single backslashes in the SQL text. DELETE DTTEMP removes
            // 'left', so the one row left afterwards is the one the EXEC writes, holding the path
            // it was given.
            Query("INSERT INTO DTTEMP (FileName) VALUES ('left')\nDELETE DTTEMP\nEXEC wGetDataRecFrmSrv 'C:\\Data\\SendSettings.xml'");
            DataTable rows = Query("SELECT FileName FROM DTTEMP");
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal(@"C:\Data\SendSettings.xml", rows.Rows[0][0]);
        }

        [Fact]
        public void DateAddCollationsPlusBetweenStringsAndAnotherDatabasesFunction()
        {
            // Adding two years to 31 January 2024 gives 31 January 2026. One day before 1 March
            // 2024 is 29 February, because 2024 is a leap year. The CI collation compares 'abc'
            // and 'ABC' as equal, so Same is 1, and 12 is padded to seven digits as "0000012".
            DataTable rows = Query(
                "SELECT DATEADD(year, 2, '01/31/2024') AS Later, DATEADD(day, -1, '03/01/2024') AS Earlier, " +
                "CASE WHEN 'abc' COLLATE THAI_CI_AS = 'ABC' COLLATE THAI_CI_AS THEN 1 ELSE 0 END AS Same, " +
                "EZAPPLIC.dbo.CONVERTINTTOVARCHAR(12, 7) AS Number");
            Assert.Equal(new DateTime(2026, 1, 31), Convert.ToDateTime(rows.Rows[0]["Later"]));
            Assert.Equal(new DateTime(2024, 2, 29), Convert.ToDateTime(rows.Rows[0]["Earlier"]));
            Assert.Equal(1, Convert.ToInt32(rows.Rows[0]["Same"]));
            Assert.Equal("0000012", rows.Rows[0]["Number"]);

            // InvoiceSeries plus a space plus the padded InvoiceFromNumber: 'AB/26E' with 7
            // becomes "AB/26E 0000007".
            Query("INSERT INTO SlsInvoiceNumber (InvoiceSeries, InvoiceFromNumber, SeriesCode) VALUES ('AB/26E', 7, 'T-2')\n" +
                  "UPDATE SlsInvoiceNumber SET InvoiceSeries = InvoiceSeries + ' ' + EZAPPLIC.dbo.CONVERTINTTOVARCHAR(InvoiceFromNumber, 7) WHERE SeriesCode = 'T-2'");
            Assert.Equal("AB/26E 0000007", Query("SELECT InvoiceSeries FROM SlsInvoiceNumber WHERE SeriesCode = 'T-2'").Rows[0][0]);
        }
    }
}
