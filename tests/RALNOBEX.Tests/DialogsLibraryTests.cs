/*
 * Tests two parts of the dialogs library on their own. DbConnectionHolder is pointed at the test
 * database and run with a good query and then a failing one. AutoFitGrid is given two columns and
 * fitted first with auto-fit off, then with it on.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The parts of the dialogs library (001_part, eZTOols.dll) that run without its hidden strings:
    /// DbConnectionHolder reading rows through the SQL Server stand-in, and AutoFitGrid's column fitting.
    /// </summary>
    [Collection("Database")]
    public class DialogsLibraryTests
    {
        /// <summary>
        /// Falls back only when the environment variable is not set.
        /// </summary>
        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        [Fact]
        public void ConnectionHolderReadsRowsAndReportsAFailingQuery()
        {
            DbConnectionHolder.SetCurrentDBConnectionString("Data Source=127.0.0.1," + Setting("SQLSTANDIN_PORT", "14330") +
                ";Initial Catalog=" + Setting("SQLSTANDIN_DATABASE", "DB3BRIBEFEN2026_JAPAN") + ";User ID=" + Setting("SQLSTANDIN_USER", "SA") +
                ";Password=" + Setting("SQLSTANDIN_PASSWORD", "StandIn-2026"));
            string error = string.Empty;

            var accounts = DbConnectionHolder.GetDataTable("SELECT Ma_Tk, Ten_Tk FROM DmTk WHERE Ma_Tk = '111'", ref error);
            Assert.Equal(string.Empty, error);
            Assert.Equal("111", accounts.Rows[0]["Ma_Tk"]);

            // A failing query still returns a table, with no rows rather than null, and its
            // message comes back through the ref argument.
            var none = DbConnectionHolder.GetDataTable("SELECT * FROM No_Such_Table", ref error);
            Assert.Equal(0, none.Rows.Count);
            Assert.Contains("No_Such_Table", error, StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void AutoFitGridSharesTheSpareWidthInProportionAndTheWidestTakesTheRest()
        {
            using (var form = new BaseForm())
            {
                var grid = new AutoFitGrid { RowHeadersVisible = false, Width = 604 };
                grid.Columns.Add("a", "a");
                grid.Columns.Add("b", "b");
                grid.Columns[0].Width = 100;
                grid.Columns[1].Width = 300;
                form.Controls.Add(grid);

                // While auto-fit is not enabled, fitting leaves the column widths as they are.
                grid.AutoFitColumns();
                Assert.Equal(100, grid.Columns[0].Width);

                grid.SetAutoFitEnabled(true);
                grid.AutoFitColumns();
                // 601 pixels to share: 100 -> 150, 300 -> 450, the pixel lost to rounding goes to the widest
                Assert.Equal(150, grid.Columns[0].Width);
                // 100 + 300 = 400, so the shares of 601 are 150.25 and 450.75. These come down to
                // 150 and 450, and the one pixel left over goes to column 1.
                Assert.Equal(451, grid.Columns[1].Width);
            }
        }
    }
}
