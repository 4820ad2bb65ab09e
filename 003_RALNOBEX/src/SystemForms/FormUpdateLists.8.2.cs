/*
 * Imports the first worksheet of the Excel workbook named in vug.Text into tbListsAndSetup,
 * reading from row 3 down to the first row whose column A or B is blank. Columns A to Z of each
 * row become SQL literals and are added to one growing INSERT ... SELECT ... UNION ALL statement.
 * ImportListsFromExcel and SaveListsBatch pass that statement string back and forth.
 * SaveListsBatch appends the two settings rows with IDs 101 and 102, runs the whole string, and
 * returns a fresh prefix for the next batch. Only the first batch carries the DELETE of the whole
 * table; each later batch deletes only the 101 and 102 rows before inserting them again.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using RALNOBEX.Controls;
using System.Data;
using System.Globalization;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Returns false when Excel cannot be started or any step throws, and true after the last
        /// batch has been run. If row 3 is already blank, no SQL is run at all, so the table keeps
        /// its old contents and the method still returns true.
        /// </summary>
        private bool ImportListsFromExcel()
        {
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            // A failed Excel automation start is swallowed here, so xlApp stays null and is
            // handled by the check below.
            try
            {
                xlApp = new Microsoft.Office.Interop.Excel.Application();
            }
            catch
            {
            }
            if (xlApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            string SQLCommand = "";
            bool hasMoreRows = true;

            // Starts at 2 because the counter is raised before each read, so the first row read is
            // row 3.
            int iRowNumber = 2;
            // Counts the rows added since the last flush. It is raised before the blank-row test,
            // so a value of 1 at that test means nothing is pending.
            int rowsInBatch = 0;
            int iRowSpace = 0;
            Microsoft.Office.Interop.Excel.Range range = null;
            Array array = null;
            Array array1 = null;

            string p0 = "", p1 = "", p2 = "", p3 = "", p4 = "", p5 = "", p6 = "", p7 = "", p8 = "", p9 = "";
            string p10 = "", p11 = "", p12 = "", p13 = "", p14 = "", p15 = "", p16 = "", p17 = "", p18 = "";
            string p19 = "", p20 = "", p21 = "", p22 = "", p23 = "", p24 = "", p25 = "";

            try
            {
                // Only the file path is given; every other Open argument takes Excel's default.
                Microsoft.Office.Interop.Excel.Workbook workbook = xlApp.Workbooks.Open(vug.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Sheets worksheets = workbook.Sheets;

                Worksheet worksheet = (Worksheet)worksheets.get_Item(1);

                // The batch text starts with the DELETE, so the old rows are removed in the same
                // run as the first batch of new rows.
                SQLCommand = SQLCommand + @"DELETE FROM tbListsAndSetup;";
                SQLCommand = SQLCommand + @"INSERT INTO tbListsAndSetup (p00,p01,p02,p03,p04,p05,p06,p07,p08,p09,p10,p11,p12,p13,p14,p15,p16,p17,p18,p19,p20,p21,p22,p23,p24,p25)";
                while (hasMoreRows)
                {
                    iRowNumber++;
                    rowsInBatch++;

                    // The range spans 27 cells, A to AA, but only the first 26 values (A to Z) are
                    // used.
                    range = worksheet.get_Range("A" + iRowNumber.ToString(), "AA" + iRowNumber.ToString());
                    // A multi-cell range yields a 1-based two-dimensional array, indexed here as
                    // [1, column].
                    array = (System.Array)range.Cells.Value;

                    if (array.GetValue(1, 1) == null || string.IsNullOrEmpty(array.GetValue(1, 1).ToString().Trim()) ||
                        array.GetValue(1, 2) == null || string.IsNullOrEmpty(array.GetValue(1, 2).ToString().Trim()))
                    {
                        // When rowsInBatch is 1, only this blank row was counted, so there is
                        // nothing to flush. This also covers a blank row that comes right after a
                        // flush.
                        if (rowsInBatch != 1) { SQLCommand = SaveListsBatch(SQLCommand); }
                        hasMoreRows = false;
                        break;
                    }

                    // Columns A and C are dates. They are written as yyyyMMdd, which the server
                    // reads the same way under any regional or date settings.
                    p0 = array.GetValue(1, 1) != null && !string.IsNullOrEmpty(array.GetValue(1, 1).ToString().Trim()) ? "'" + Convert.ToDateTime(array.GetValue(1, 1).ToString()).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'" : "NULL";
                    // Text columns B and D to N are trimmed and have single quotes doubled. For
                    // example, O'Neil becomes 'O''Neil'.
                    p1 = array.GetValue(1, 2) != null && !string.IsNullOrEmpty(array.GetValue(1, 2).ToString().Trim()) ? "'" + array.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p2 = array.GetValue(1, 3) != null && !string.IsNullOrEmpty(array.GetValue(1, 3).ToString().Trim()) ? "'" + Convert.ToDateTime(array.GetValue(1, 3).ToString()).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'" : "NULL";
                    p3 = array.GetValue(1, 4) != null && !string.IsNullOrEmpty(array.GetValue(1, 4).ToString().Trim()) ? "'" + array.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p4 = array.GetValue(1, 5) != null && !string.IsNullOrEmpty(array.GetValue(1, 5).ToString().Trim()) ? "'" + array.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p5 = array.GetValue(1, 6) != null && !string.IsNullOrEmpty(array.GetValue(1, 6).ToString().Trim()) ? "'" + array.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p6 = array.GetValue(1, 7) != null && !string.IsNullOrEmpty(array.GetValue(1, 7).ToString().Trim()) ? "'" + array.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p7 = array.GetValue(1, 8) != null && !string.IsNullOrEmpty(array.GetValue(1, 8).ToString().Trim()) ? "'" + array.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p8 = array.GetValue(1, 9) != null && !string.IsNullOrEmpty(array.GetValue(1, 9).ToString().Trim()) ? "'" + array.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p9 = array.GetValue(1, 10) != null && !string.IsNullOrEmpty(array.GetValue(1, 10).ToString().Trim()) ? "'" + array.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p10 = array.GetValue(1, 11) != null && !string.IsNullOrEmpty(array.GetValue(1, 11).ToString().Trim()) ? "'" + array.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p11 = array.GetValue(1, 12) != null && !string.IsNullOrEmpty(array.GetValue(1, 12).ToString().Trim()) ? "'" + array.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p12 = array.GetValue(1, 13) != null && !string.IsNullOrEmpty(array.GetValue(1, 13).ToString().Trim()) ? "'" + array.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    p13 = array.GetValue(1, 14) != null && !string.IsNullOrEmpty(array.GetValue(1, 14).ToString().Trim()) ? "'" + array.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'" : "NULL";
                    // Columns O to Z go through ToSqlNumber unquoted, so a cell that cannot be
                    // read as a number throws and ends the import in the catch block.
                    p14 = array.GetValue(1, 15) != null && !string.IsNullOrEmpty(array.GetValue(1, 15).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 15)) : "NULL";
                    p15 = array.GetValue(1, 16) != null && !string.IsNullOrEmpty(array.GetValue(1, 16).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 16)) : "NULL";
                    p16 = array.GetValue(1, 17) != null && !string.IsNullOrEmpty(array.GetValue(1, 17).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 17)) : "NULL";
                    p17 = array.GetValue(1, 18) != null && !string.IsNullOrEmpty(array.GetValue(1, 18).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 18)) : "NULL";
                    p18 = array.GetValue(1, 19) != null && !string.IsNullOrEmpty(array.GetValue(1, 19).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 19)) : "NULL";
                    p19 = array.GetValue(1, 20) != null && !string.IsNullOrEmpty(array.GetValue(1, 20).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 20)) : "NULL";
                    p20 = array.GetValue(1, 21) != null && !string.IsNullOrEmpty(array.GetValue(1, 21).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 21)) : "NULL";
                    p21 = array.GetValue(1, 22) != null && !string.IsNullOrEmpty(array.GetValue(1, 22).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 22)) : "NULL";
                    p22 = array.GetValue(1, 23) != null && !string.IsNullOrEmpty(array.GetValue(1, 23).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 23)) : "NULL";
                    p23 = array.GetValue(1, 24) != null && !string.IsNullOrEmpty(array.GetValue(1, 24).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 24)) : "NULL";
                    p24 = array.GetValue(1, 25) != null && !string.IsNullOrEmpty(array.GetValue(1, 25).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 25)) : "NULL";
                    p25 = array.GetValue(1, 26) != null && !string.IsNullOrEmpty(array.GetValue(1, 26).ToString().Trim()) ? ToSqlNumber(array.GetValue(1, 26)) : "NULL";

                    // Every row after the first in a batch is joined with UNION ALL, so the whole
                    // batch is one INSERT fed by a chain of SELECTs.
                    SQLCommand = SQLCommand + (rowsInBatch > 1 ? @"
                    UNION ALL" : "") + @"
                    SELECT " + p0 + ","
                    + p1 + ","
                    + p2 + ","
                    + p3 + ","
                    + p4 + ","
                    + p5 + ","
                    + p6 + ","
                    + p7 + ","
                    + p8 + ","
                    + p9 + ","
                    + p10 + ","
                    + p11 + ","
                    + p12 + ","
                    + p13 + ","
                    + p14 + ","
                    + p15 + ","
                    + p16 + ","
                    + p17 + ","
                    + p18 + ","
                    + p19 + ","
                    + p20 + ","
                    + p21 + ","
                    + p22 + ","
                    + p23 + ","
                    + p24 + ","
                    + p25;

                    // A batch may grow past vvv rows, because it is flushed only where the next
                    // row is blank or differs from this row in column A or B. For example, with
                    // vvv of 2, if rows 3, 4 and 5 share A and B and row 6 differs, the check at
                    // row 4 finds a match and waits, and the flush happens at row 5 with three
                    // rows.
                    if (rowsInBatch >= vvv)
                    {
                        iRowSpace = iRowNumber + 1;
                        range = worksheet.get_Range("A" + iRowSpace.ToString(), "AA" + iRowSpace.ToString());
                        array1 = (System.Array)range.Cells.Value;
                        // The comparison uses the trimmed text of the cells, so a date in A
                        // matches only if both cells give the same string.
                        if (array1.GetValue(1, 1) == null || string.IsNullOrEmpty(array1.GetValue(1, 1).ToString().Trim()) || array.GetValue(1, 1).ToString().Trim() != array1.GetValue(1, 1).ToString().Trim() ||
                            array1.GetValue(1, 2) == null || string.IsNullOrEmpty(array1.GetValue(1, 2).ToString().Trim()) || array.GetValue(1, 2).ToString().Trim() != array1.GetValue(1, 2).ToString().Trim())
                        {
                            // The counter is reset before the flush, so the next row starts a new
                            // SELECT chain with no UNION ALL in front.
                            rowsInBatch = 0;
                            SQLCommand = SaveListsBatch(SQLCommand);
                        }
                    }
                }
            }
            catch
            {
                // The message shows the row number only when p0 was set. If the failure comes
                // before that, the message is shown without a row. Both paths return false.
                if (!string.IsNullOrEmpty(p0.ToString()))
                {
                    // iRowNumber is the sheet row being read or flushed when the exception was
                    // raised. Any batches already passed to RunSQLCommandWithTransaction were run
                    // before this point.
                    MessageBox.Show(EZInstance.GetTextString(230) + "\r\r" + " Baris : " + iRowNumber.ToString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Excel is closed and quit on the failure path as well, so no automation instance
                // is left running after a false return.
                xlApp.Workbooks.Close();
                xlApp.Quit();
                return false;
            }

            xlApp.Workbooks.Close();
            xlApp.Quit();

            return true;
        }

        /// <summary>
        /// Parses with the current culture and writes with the invariant culture, so the SQL always
        /// uses a dot as the decimal separator. For example, under a culture that uses a comma, the
        /// text "12,5" becomes 12.5.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Takes the pending batch text and returns the prefix that the caller appends the next
        /// SELECTs to.
        /// </summary>
        private string SaveListsBatch(string SQLCommand)
        {
            // The leading semicolon ends the pending INSERT ... SELECT chain. Row 101 holds
            // ExchangeFormat in p00 and FCAmountDecimals in p04, and leaves every other column
            // NULL.
            SQLCommand = SQLCommand + @";
            INSERT INTO tbListsAndSetup
            (ID, p00, p01, p02, p03, p04, p05, p06, p07, p08, p09,
                p10, p11, p12, p13, p14, p15, p16, p17, p18, p19,
                p20, p21, p22, p23, p24, p25, p26, p27, p28, p29,
                p30, p31, p32, p33, p34, p35, p36, p37, p38, p39,
                p40)
                VALUES
                (101, " + (EZInstance.ExchangeFormat).ToString() + @", NULL, NULL, NULL,
                " + (EZInstance.FCAmountDecimals).ToString() + @", NULL, NULL, NULL, NULL, NULL,
                NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
                NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
                NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
                NULL);";

            // Row 102 puts Account1331 in p04, Account33332 in p09, Subsidiary in p13 and UserName
            // in p15. A null value is written as an empty string, and single quotes are doubled.
            SQLCommand = SQLCommand + @"
            INSERT INTO tbListsAndSetup
                (ID, p00, p01, p02, p03, p04, p05, p06, p07, p08, p09,
                p10, p11, p12, p13, p14, p15, p16, p17, p18, p19,
                p20, p21, p22, p23, p24, p25, p26, p27, p28, p29,
                p30, p31, p32, p33, p34, p35, p36, p37, p38, p39,
                p40)
                VALUES
                (102, NULL, NULL, NULL,
                NULL, '" + (EZInstance.Account1331 ?? "").Replace("'", "''") + @"', NULL, NULL, NULL, NULL, '" + (EZInstance.Account33332 ?? "").Replace("'", "''") + @"', NULL, 
                NULL, NULL, '" + (EZInstance.Subsidiary ?? "").Replace("'", "''") + @"', NULL, '" + (EZInstance.UserName ?? "").Replace("'", "''") + @"', NULL, NULL, NULL, NULL,
                NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL,
                NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL); ";

            // The data rows, the DELETE, and both settings rows of this batch are sent together in
            // one call.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(SQLCommand);

            // Later batches begin with a DELETE of only the two settings rows, inside that
            // batch's own transaction, since each batch inserts them again.
            SQLCommand = @"DELETE FROM tbListsAndSetup WHERE ID IN (101, 102);";
            // The column list is left open so that the caller's next row can follow directly with
            // its SELECT.
            SQLCommand = SQLCommand + @"INSERT INTO tbListsAndSetup (p00,p01,p02,p03,p04,p05,p06,p07,p08,p09,p10,p11,p12,p13,p14,p15,p16,p17,p18,p19,p20,p21,p22,p23,p24,p25)";

            return SQLCommand;
        }
    }
}
