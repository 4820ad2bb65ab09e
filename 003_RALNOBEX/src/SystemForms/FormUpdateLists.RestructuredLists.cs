/*
 * Reads rows from the first worksheet of an Excel workbook, builds an HTML table of quoted cell
 * values, and at batch boundaries hands a SQL script to NorvaVel.RunSQLCommandWithTransaction.
 * ImportWorkbookRows reads the workbook named in ColumnText28 and calls SaveRowsBatch;
 * ImportSecondWorkbookRows reads ColumnText16 and calls SaveSecondRowsBatch. The two save methods
 * build nearly the same script. Each script clears COASetup and RestructuredLists and fills
 * RestructuredLists with six fixed rows. The import methods share only the BatchSize member, and
 * each closes its workbook and quits Excel before returning.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NorvaVel;
using System.Data.SqlClient;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : Controls.FormControl
    {
        /// <summary>
        /// Returns false when Excel can't start or any step inside the read loop throws, and true
        /// once a row with a blank column A or B ends the loop. Rows are read one at a time
        /// starting at sheet row 3. A row's fifteen cells become one HTML table row in xProcDetail.
        /// SaveRowsBatch is called whenever a batch is complete and once more at the end if rows
        /// are still pending.
        /// </summary>
        private bool ImportWorkbookRows()
        {
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            // Any failure to create the Excel COM object is swallowed here. excelApp stays null
            // and the check below handles it.
            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            // Without a running Excel instance nothing can be read, so the user is told and the
            // import reports failure before any file is opened.
            if (excelApp == null)
            {
                MessageBox.Show("Excel is not installed, hence Excel import is not available.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Accumulates the HTML for the current batch. It starts as a table tag plus header
            // row, is passed whole to SaveRowsBatch, and after each flush is replaced by the
            // string that method returns.
            string xProcDetail = string.Empty;
            bool xRecordExist = true;
            // Sheet row number, incremented before each read. Starting at 2 makes the first data
            // row read row 3, so rows 1 and 2 are never imported.
            Int32 xRowAdder = 2;
            // Counts reads since the last flush, including the read that finds the terminating
            // blank row. It is 1 exactly when nothing is pending, and is reset to 0 after each
            // mid-loop flush.
            Int32 xFirstRowAdder = 0;
            // Row number just below the current one, read only when a batch has reached BatchSize,
            // to decide whether the batch may end here.
            Int32 xSecondRowAdder = 0;
            Microsoft.Office.Interop.Excel.Range excelRange;
            System.Array arraySheet;
            System.Array arraySheetToCompare;
            // Besides holding the quoted column A value, this is read in the catch block to decide
            // whether to show the row error. It stays empty until the first row has passed the
            // blank check.
            string xLabel = string.Empty;
            string xListIndex = string.Empty;
            string xDescription = string.Empty;
            string xBalanceCategory = string.Empty;
            string xTotalIndicator = string.Empty;
            string xReportHeader = string.Empty;
            string xPrintSign = string.Empty;
            string xType = string.Empty;
            string xReportSetup = string.Empty;
            string xReportOut = string.Empty;
            string xEZAppAction = string.Empty;
            string xSySModType = string.Empty;
            string xSubmod = string.Empty;
            string xAccountUsedFor = string.Empty;
            string xVariable1 = string.Empty;

            // Path comes from the ColumnText28 text box. Type.Missing fills every optional
            // parameter of Workbooks.Open so Excel uses its defaults.
            Microsoft.Office.Interop.Excel.Workbook excelWorkbook = excelApp.Workbooks.Open(ColumnText28.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Microsoft.Office.Interop.Excel.Sheets excelSheets = excelWorkbook.Sheets;
            // Excel sheet collections are 1-based, so item 1 is the first worksheet.
            Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(1);
            xProcDetail += "<table>";
            xProcDetail += "<tr class=\"Header\"><td>Label</td><td>ListIndex</td><td>Description</td><td>BalanceCategory</td><td>TotalIndicator</td><td>ReportHeader</td><td>PrintSign</td><td>Type</td><td>ReportSetup</td><td>ReportOut</td><td>EZAppAction</td><td>SySModType</td><td>Submod</td><td>AccountUsedFor</td><td>Variable1</td><td>Variabl2</td></tr>";

            try
            {
                // The loop ends only through the break below when a blank key row is found, or by
                // an exception that jumps to the catch block.
                while (xRecordExist)
                {
                    xRowAdder = xRowAdder + 1;
                    xFirstRowAdder = xFirstRowAdder + 1;
                    // Range A..O spans fifteen cells of one row. Its Value comes back as a 1-based
                    // two-dimensional array, so cells are addressed as (1, 1) through (1, 15).
                    excelRange = excelWorksheet.get_Range("A" + xRowAdder.ToString(), "O" + xRowAdder.ToString());
                    arraySheet = (System.Array)excelRange.Cells.Value;

                    // A row ends the import when column A or column B is missing or only
                    // whitespace. Any later rows on the sheet are not read.
                    if ((arraySheet.GetValue(1, 1) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 1).ToString().Trim())) || (arraySheet.GetValue(1, 2) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 2).ToString().Trim())))
                    {
                        // Saves only if rows are pending. For example, rows 3 to 5 filled and row
                        // 6 blank give counts 1, 2, 3 and then 4 at row 6, so the save runs. If a
                        // flush just reset the count to 0, the blank row brings it to 1 and no
                        // second save runs.
                        if (xFirstRowAdder != 1)
                        {
                            SaveRowsBatch(xProcDetail);
                        }
                        xRecordExist = false;
                        break;
                    }

                    // Each cell becomes SQL literal text: missing or blank gives the word NULL.
                    // Otherwise the value is trimmed, every single quote is doubled and it is
                    // wrapped as N'...'. For example, O'Neil becomes N'O''Neil'.
                    xLabel = arraySheet.GetValue(1, 1) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 1).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";

                    // Column B is quoted without the N prefix, unlike the other fourteen columns.
                    xListIndex = arraySheet.GetValue(1, 2) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 2).ToString().Trim()) ? "NULL" : "'" + arraySheet.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";

                    xDescription = arraySheet.GetValue(1, 3) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 3).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";

                    xBalanceCategory = arraySheet.GetValue(1, 4) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 4).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";

                    xTotalIndicator = arraySheet.GetValue(1, 5) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 5).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";

                    xReportHeader = arraySheet.GetValue(1, 6) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 6).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";

                    xPrintSign = arraySheet.GetValue(1, 7) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 7).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";

                    xType = arraySheet.GetValue(1, 8) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 8).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'";

                    xReportSetup = arraySheet.GetValue(1, 9) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 9).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";

                    xReportOut = arraySheet.GetValue(1, 10) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 10).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'";

                    xEZAppAction = arraySheet.GetValue(1, 11) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 11).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";

                    xSySModType = arraySheet.GetValue(1, 12) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 12).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'";

                    xSubmod = arraySheet.GetValue(1, 13) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 13).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'";

                    xAccountUsedFor = arraySheet.GetValue(1, 14) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 14).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'";

                    xVariable1 = arraySheet.GetValue(1, 15) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 15).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 15).ToString().Trim().Replace("'", "''") + "'";

                    // Appends one HTML row of the fifteen literals in sheet column order. Nothing
                    // is written to the database here; the rows only accumulate in xProcDetail.
                    xProcDetail += "<tr class =\"EvenRow\"><td>" +
                        xLabel + "</td><td>" +
                        xListIndex + "</td><td>" +
                        xDescription + "</td><td>" +
                        xBalanceCategory + "</td><td>" +
                        xTotalIndicator + "</td><td>" +
                        xReportHeader + "</td><td>" +
                        xPrintSign + "</td><td>" +
                        xType + "</td><td>" +
                        xReportSetup + "</td><td>" +
                        xReportOut + "</td><td>" +
                        xEZAppAction + "</td><td>" +
                        xSySModType + "</td><td>" +
                        xSubmod + "</td><td>" +
                        xAccountUsedFor + "</td><td>" +
                        xVariable1 + "</td></tr>";

                    // A batch may close once BatchSize rows are pending, but only where the key
                    // changes. Example with BatchSize 100: at row 102 the count reaches 100. If
                    // row 103 has the same column A and B values, the count runs on to 101, 102
                    // and so on until the key differs or a blank row follows.
                    if (xFirstRowAdder >= BatchSize)
                    {
                        // Looks one row ahead without advancing xRowAdder, so the lookahead row is
                        // still read normally on the next pass.
                        xSecondRowAdder = xRowAdder + 1;
                        excelRange = excelWorksheet.get_Range("A" + xSecondRowAdder.ToString(), "O" + xSecondRowAdder.ToString());
                        arraySheetToCompare = (System.Array)excelRange.Cells.Value;
                        // Flushes when the next row is blank in A or B, or differs from the
                        // current row in trimmed A or trimmed B. Rows sharing both keys therefore
                        // always land in the same batch. The current row's cells are known to be
                        // non-null here because they passed the blank check above.
                        if ((arraySheetToCompare.GetValue(1, 1) == null || string.IsNullOrEmpty(arraySheetToCompare.GetValue(1, 1).ToString().Trim())) ||
                            (arraySheet.GetValue(1, 1).ToString().Trim() != arraySheetToCompare.GetValue(1, 1).ToString().Trim()) ||
                            (arraySheetToCompare.GetValue(1, 2) == null || string.IsNullOrEmpty(arraySheetToCompare.GetValue(1, 2).ToString().Trim())) ||
                            (arraySheet.GetValue(1, 2).ToString().Trim() != arraySheetToCompare.GetValue(1, 2).ToString().Trim()))
                        {
                            // Resetting the count before the save means the next row read starts a
                            // new batch at count 1.
                            xFirstRowAdder = 0;
                            // The returned string becomes the start of the next batch's buffer.
                            xProcDetail = SaveRowsBatch(xProcDetail);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The message is skipped when the failure came before any row reached the quoting
                // step, since xLabel is still empty then. It reports xRowAdder, the row being read
                // or just read when the exception occurred.
                if (!String.IsNullOrEmpty(xLabel.ToString()))
                {
                    MessageBox.Show("Import Lists is not well structured at Row: " + xRowAdder.ToString() + ".\nPlease ensure it meets the required standard.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The workbook is closed and Excel quit on the failure path too, so the Excel
                // process started above is shut down before returning false.
                excelWorkbook.Close();
                excelApp.Quit();
                return false;
            }

            // Reached only after the blank-row break, which already made the final save if rows
            // were pending.
            excelWorkbook.Close();
            excelApp.Quit();
            return true;
        }

        /// <summary>
        /// Turns one batch of HTML into a SQL script and runs it, then returns a fresh buffer start
        /// for the caller. The finished script first disables triggers, turns off constraint checks
        /// and empties both tables. It then carries the passed-in batch text, declares a table
        /// variable with six fixed rows, copies them into RestructuredLists and re-enables checks
        /// and triggers.
        /// </summary>
        private string SaveRowsBatch(string input)
        {
            // Closes the table and wrapper elements in the batch text and adds a heading. This
            // happens before the SQL statements are wrapped around it.
            input += "</table>";
            input += "</div>";
            input += "</div>";
            input += "</th>";
            input += "</tr>";
            input += "</thead>";
            input += "</table>";
            input += "<h3> Lastest Chart of Accounts Details </h3> ";
            // Prepended so these run first. Triggers on COASetup are off before its rows are
            // deleted. RestructuredLists foreign-key and check constraints are not enforced during
            // the delete and the later insert. Every call empties both tables, so after any flush
            // they hold only what that call inserts.
            input = "alter table COASetup DISABLE TRIGGER ALL " +
                    "alter table RestructuredLists NOCHECK CONSTRAINT ALL " + 
                    " delete from COASetup; " +
                    " delete from RestructuredLists; " + 
                    input;

            // The table variable has 18 columns, and each VALUES list supplies 18 values in the
            // same order. There are two GLAccGrp rows and four GLAccType rows, each stamped with
            // NEWID(), GETDATE(), the @Subsidiary and @UserName parameters and 0. The final INSERT
            // uses SELECT *, so it depends on RestructuredLists having the same column order.
            // CHECK CONSTRAINT ALL restores enforcement for later statements without revalidating
            // rows already written.
            input += " DECLARE @RestructuredList TABLE " +
                         "( " +
                                  "[UniqueID]                         [UniqueIdentifier]                          Not Null, " +
                                  "[TimeValue]                        [DateTime]                                          Not Null, " +
                                  "[Subsidiary]                       [RefId]                                             Not Null, " +
                                  "[UserName]                         [UserName]                                          Not Null, " +
                                  "[RestructuredListsAutoGenerated]   [SoftBoolean]   DEFAULT ((0))      NOT NULL, " +
                                  "[ListID]                           [Description]                               NULL, " +
                                  "[ListIndex]                        [ListIndex]                                 NULL, " +
                                  "[ListDesc]                         [Description]                               NULL, " +
                                  "[Value1]                           [Description]                               NULL, " +
                                  "[Value2]                           [Description]                               NULL, " +
                                  "[Value3]                           [Description]                               NULL, " +
                                  "[Value4]                           [Description]                               NULL, " +
                                  "[Value5]                           [Description]                               NULL, " +
                                  "[Value6]                           [Description]                               NULL, " +
                                  "[Value7]                           [Description]                               NULL, " +
                                  "[Value8]                           [Description]                               NULL, " +
                                  "[Value9]                           [Description]                               NULL, " +
                                  "[Value10]                          [Description]                               NULL " +
                         ") " +

                         "INSERT INTO @RestructuredList " +
                         "VALUES " +
                               "(NEWID(), " +
                               "GETDATE(), " +
                               "@Subsidiary, " +
                               "@UserName, " +
                               "0, " +
                               "'GLAccGrp', " +
                               "'ZZ', " +
                               "'General Ledger Account Group', " +
                               "N'ListIndex', " +
                               "N'Description', " +
                               "N'Balance', " +
                               "N'ReportOut', " +
                               "N'PrintSign', " +
                               "N'BalanceMultiplier', " +
                               "N'AccountUsedFor', " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL) " +

                         "INSERT INTO @RestructuredList " +
                         "VALUES " +
                               "(NEWID(), " +
                               "GETDATE(), " +
                               "@Subsidiary, " +
                               "@UserName, " +
                               "0, " +
                               "'GLAccGrp', " +
                               "'ZZ', " +
                               "'General Ledger Account Group', " +
                               "NULL, " +
                               "NULL, " +
                               "N'Credit/Debit/2Decimal', " +
                               "N'**↓←→↑→↓→ Credit ccc DEBIT  # 0.00 ', " +
                               "N'-1 = Reverse sign, 1 = Non-Reverse sign', " +
                               "'-1', " +
                               "N'Sales', " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL)  " +

                        "INSERT INTO @RestructuredList " +
                        "VALUES " +
                              "(NEWID(), " +
                              "GETDATE(), " +
                              "@Subsidiary, " +
                              "@UserName, " +
                              "0, " +
                              "N'GLAccType', " +
                              "N'ZZ', " +
                              "N'General Ledger Account Type', " +
                              "N'ListIndex', " +
                              "N'Description', " +
                              "N'Balance', " +
                              "N'ReportOut', " +
                              "N'PrintSign', " +
                              "N'BalanceMultiplier', " +
                              "N'AccountType', " +
                              "NULL, " +
                              "NULL, " +
                              "NULL, " +
                              "NULL, " +
                              "NULL) " +

                         "INSERT INTO @RestructuredList " +
                         "VALUES " +
                               "(NEWID(), " +
                               "GETDATE(), " +
                               "@Subsidiary, " +
                               "@UserName, " +
                               "0, " +
                               "N'GLAccType', " +
                               "N'ZZ', " +
                               "N'General Ledger Account Type', " +
                               "NULL, " +
                               "NULL, " +
                               "N'Credit/Debit/2Decimal', " +
                               "N'**↓←→↑→↓→ Credit ccc DEBIT  # 0.00 ', " +
                               "N'-1 = Reverse sign, 1 = Non-Reverse sign', " +
                               "'-1', " +
                               "N'Sales'," +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL)  " +
                         "INSERT INTO @RestructuredList " +
                        "VALUES " +
                              "(NEWID(), " +
                              "GETDATE(), " +
                              "@Subsidiary, " +
                              "@UserName, " +
                              "0, " +
                              "N'GLAccType', " +
                              "N'ZZ', " +
                              "N'General Ledger Account Type', " +
                              "N'ListIndex', " +
                              "N'Description', " +
                              "N'Balance', " +
                              "N'ReportOut', " +
                              "N'PrintSign', " +
                              "N'BalanceMultiplier', " +
                              "N'AccountUsedFor', " +
                              "NULL, " +
                              "NULL, " +
                              "NULL, " +
                              "NULL, " +
                              "NULL) " +

                         "INSERT INTO @RestructuredList " +
                         "VALUES " +
                               "(NEWID(), " +
                               "GETDATE(), " +
                               "@Subsidiary, " +
                               "@UserName, " +
                               "0, " +
                               "'GLAccType', " +
                               "N'ZZ', " +
                               "N'General Ledger Account Type', " +
                               "NULL, " +
                               "NULL, " +
                               "N'Credit/Debit/2Decimal', " +
                               "N'**↓←→↑→↓→ Credit ccc DEBIT  # 0.00 ', " +
                               "N'-1 = Reverse sign, 1 = Non-Reverse sign', " +
                               "'-1', " +
                               "N'Sales'," +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL)  " +
                         "INSERT INTO RestructuredLists (SELECT * FROM @RestructuredList) " +
                         "alter table RestructuredLists CHECK CONSTRAINT ALL";
                // Triggers on COASetup are re-enabled as the last statement, after all deletes and
                // inserts are done.
                input += "alter table COASetup ENABLE TRIGGER ALL";

                // The whole script is sent in one call.
                NorvaVel.NorvaVel.RunSQLCommandWithTransaction(input);
                // Handed back to the import loop, which stores it as the new xProcDetail for the
                // next batch.
                input = "<html>";
                input += "<head>";
                return input;
        }

        /// <summary>
        /// Follows the same read, quote, batch and close sequence as ImportWorkbookRows, but with a
        /// different workbook, flush method and error messages. The workbook comes from the
        /// ColumnText16 text box, each flush goes through SaveSecondRowsBatch, and the error
        /// messages are looked up by number through EZInstance.GetTextString.
        /// </summary>
        private bool ImportSecondWorkbookRows()
        {
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (excelApp == null)
            {
                // Message text is taken from text entry 229 rather than a literal.
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            string xProcDetail = string.Empty;
            bool xRecordExist = true;
            // First read is row 3, since the counter is incremented before use.
            Int32 xRowAdder = 2;
            // Equals 1 exactly when no rows are waiting to be saved, which the end-of-data check
            // relies on.
            Int32 xFirstRowAdder = 0;
            Int32 xSecondRowAdder = 0;
            Microsoft.Office.Interop.Excel.Range excelRange;
            System.Array arraySheet;
            System.Array arraySheetToCompare;
            string xLabel = string.Empty;
            string xListIndex = string.Empty;
            string xDescription = string.Empty;
            string xBalanceCategory = string.Empty;
            string xTotalIndicator = string.Empty;
            string xReportHeader = string.Empty;
            string xPrintSign = string.Empty;
            string xType = string.Empty;
            string xReportSetup = string.Empty;
            string xReportOut = string.Empty;
            string xEZAppAction= string.Empty;
            string xSySModType= string.Empty;
            string xSubmod= string.Empty;
            string xAccountUsedFor= string.Empty;
            string xVariable1= string.Empty;

            // Workbook path is read from ColumnText16. Only its first worksheet is used.
            Microsoft.Office.Interop.Excel.Workbook excelWorkbook = excelApp.Workbooks.Open(ColumnText16.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Microsoft.Office.Interop.Excel.Sheets excelSheets = excelWorkbook.Sheets;
            Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(1);
            xProcDetail += "<table>";
            xProcDetail += "<tr class=\"Header\"><td>Label</td><td>ListIndex</td><td>Description</td><td>BalanceCategory</td><td>TotalIndicator</td><td>ReportHeader</td><td>PrintSign</td><td>Type</td><td>ReportSetup</td><td>ReportOut</td><td>EZAppAction</td><td>SySModType</td><td>Submod</td><td>AccountUsedFor</td><td>Variable1</td><td>Variabl2</td></tr>";

            try
            {
                while (xRecordExist)
                {
                    xRowAdder = xRowAdder + 1;
                    xFirstRowAdder = xFirstRowAdder + 1;
                    // Cells A to O of the current row, read as a 1-based array.
                    excelRange = excelWorksheet.get_Range("A" + xRowAdder.ToString(), "O" + xRowAdder.ToString());
                    arraySheet = (System.Array)excelRange.Cells.Value;

                    // A blank or missing value in column A or B stops the import at this row.
                    if ((arraySheet.GetValue(1, 1) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 1).ToString().Trim())) || (arraySheet.GetValue(1, 2) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 2).ToString().Trim())))
                    {
                        // As in the first import, the count is 1 only when the last flush left
                        // nothing pending, so no empty batch is saved.
                        if (xFirstRowAdder != 1)
                        {
                            SaveSecondRowsBatch(xProcDetail);
                        }
                        xRecordExist = false;
                        break;
                    }

                    // Blank cells become the word NULL. Other values are trimmed, have quotes
                    // doubled and are wrapped as N'...'. Column B below gets plain quotes.
                    xLabel = arraySheet.GetValue(1, 1) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 1).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";

                    xListIndex = arraySheet.GetValue(1, 2) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 2).ToString().Trim()) ? "NULL" : "'" + arraySheet.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";

                    xDescription = arraySheet.GetValue(1, 3) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 3).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";

                    xBalanceCategory = arraySheet.GetValue(1, 4) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 4).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";

                    xTotalIndicator = arraySheet.GetValue(1, 5) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 5).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";

                    xReportHeader = arraySheet.GetValue(1, 6) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 6).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";

                    xPrintSign = arraySheet.GetValue(1, 7) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 7).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";

                    xType = arraySheet.GetValue(1, 8) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 8).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'";

                    xReportSetup = arraySheet.GetValue(1, 9) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 9).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";

                    xReportOut = arraySheet.GetValue(1, 10) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 10).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'";

                    xEZAppAction = arraySheet.GetValue(1, 11) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 11).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";

                    xSySModType = arraySheet.GetValue(1, 12) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 12).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'";

                    xSubmod = arraySheet.GetValue(1, 13) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 13).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'";

                    xAccountUsedFor = arraySheet.GetValue(1, 14) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 14).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'";

                    xVariable1 = arraySheet.GetValue(1, 15) == null || string.IsNullOrEmpty(arraySheet.GetValue(1, 15).ToString().Trim()) ? "NULL" : "N'" + arraySheet.GetValue(1, 15).ToString().Trim().Replace("'", "''") + "'";

                    xProcDetail += "<tr class =\"EvenRow\"><td>" +
                        xLabel + "</td><td>" +
                        xListIndex + "</td><td>" +
                        xDescription + "</td><td>" +
                        xBalanceCategory + "</td><td>" +
                        xTotalIndicator + "</td><td>" +
                        xReportHeader + "</td><td>" +
                        xPrintSign + "</td><td>" +
                        xType + "</td><td>" +
                        xReportSetup + "</td><td>" +
                        xReportOut + "</td><td>" +
                        xEZAppAction + "</td><td>" +
                        xSySModType + "</td><td>" +
                        xSubmod + "</td><td>" +
                        xAccountUsedFor + "</td><td>" +
                        xVariable1 + "</td></tr>" ;

                    // Once BatchSize rows are pending, the batch is closed only where the next
                    // row's key differs. Runs of rows with equal column A and B values are kept
                    // together.
                    if (xFirstRowAdder >= BatchSize)
                    {
                        xSecondRowAdder = xRowAdder + 1;
                        excelRange = excelWorksheet.get_Range("A" + xSecondRowAdder.ToString(), "O" + xSecondRowAdder.ToString());
                        arraySheetToCompare = (System.Array)excelRange.Cells.Value;
                        // Same lookahead test as the first import: next row blank in A or B, or
                        // either trimmed key differs from the current row's.
                        if ((arraySheetToCompare.GetValue(1, 1) == null || string.IsNullOrEmpty(arraySheetToCompare.GetValue(1, 1).ToString().Trim())) ||
                            (arraySheet.GetValue(1, 1).ToString().Trim() != arraySheetToCompare.GetValue(1, 1).ToString().Trim()) ||
                            (arraySheetToCompare.GetValue(1, 2) == null || string.IsNullOrEmpty(arraySheetToCompare.GetValue(1, 2).ToString().Trim())) ||
                            (arraySheet.GetValue(1, 2).ToString().Trim() != arraySheetToCompare.GetValue(1, 2).ToString().Trim()))
                        {
                            // Count reset first, then the returned buffer replaces the saved one.
                            xFirstRowAdder = 0;
                            xProcDetail = SaveSecondRowsBatch(xProcDetail);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Shown only if at least one row reached the quoting step. Unlike the first
                // import, this message carries no row number.
                if (!String.IsNullOrEmpty(xLabel.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + "\nPlease ensure it meets the required standard.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Excel is shut down on both exit paths of the loop.
                excelWorkbook.Close();
                excelApp.Quit();
                return false;
            }

            // Success path after the blank-row break.
            excelWorkbook.Close();
            excelApp.Quit();
            return true;
        }

        /// <summary>
        /// Builds and runs the same kind of script as SaveRowsBatch and returns the same buffer
        /// start. The declaration names the RefID type for Subsidiary, and some GLAccType list IDs
        /// are written without the N prefix.
        /// </summary>
        private string SaveSecondRowsBatch(string input)
        {
            input += "</table>";
            input += "</div>";
            input += "</div>";
            input += "</th>";
            input += "</tr>";
            input += "</thead>";
            input += "</table>";
            input += "<h3> Lastest Chart of Accounts Details </h3> ";

            // Runs first: COASetup triggers off, RestructuredLists constraint checks off, then
            // both tables emptied on every call.
            input = "alter table COASetup DISABLE TRIGGER all " +
                "alter table RestructuredLists NOCHECK CONSTRAINT ALL  " +
                " delete from COASetup; " + 
                " delete from RestructuredLists; " + 
                input;

            // Six fixed rows of 18 values each go through the table variable into
            // RestructuredLists, which must match its column order for SELECT * to line up.
            input += " DECLARE @RestructuredList TABLE " +
                         "( " +
                                 "[UniqueID]                         [UniqueIdentifier]                          Not Null, " +
                                 "[TimeValue]                        [DateTime]                                          Not Null, " +
                                 "[Subsidiary]                       [RefID]                                             Not Null, " +
                                 "[UserName]                         [UserName]                                          Not Null, " +
                                 "[RestructuredListsAutoGenerated]   [SoftBoolean]   DEFAULT ((0))      NOT NULL, " +
                                 "[ListID]                           [Description]                               NULL, " +
                                 "[ListIndex]                        [ListIndex]                                 NULL, " +
                                 "[ListDesc]                         [Description]                               NULL, " +
                                 "[Value1]                           [Description]                               NULL, " +
                                 "[Value2]                           [Description]                               NULL, " +
                                 "[Value3]                           [Description]                               NULL, " +
                                 "[Value4]                           [Description]                               NULL, " +
                                 "[Value5]                           [Description]                               NULL, " +
                                 "[Value6]                           [Description]                               NULL, " +
                                 "[Value7]                           [Description]                               NULL, " +
                                 "[Value8]                           [Description]                               NULL, " +
                                 "[Value9]                           [Description]                               NULL, " +
                                 "[Value10]                          [Description]                               NULL " +
                         ") " +

                         "INSERT INTO @RestructuredList " +
                         "VALUES " +
                               "(NEWID(), " +
                               "GETDATE(), " +
                               "@Subsidiary, " +
                               "@UserName, " +
                               "0, " +
                              "'GLAccGrp', " + 
                               "'ZZ', " +
                               "'General Ledger Account Group', " +
                               "N'ListIndex', " +
                               "N'Description', " +
                               "N'Balance', " +
                               "N'ReportOut', " +
                               "N'PrintSign', " +
                               "N'BalanceMultiplier', " +
                               "N'AccountUsedFor', " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL) " +

                         "INSERT INTO @RestructuredList " +
                         "VALUES " +
                               "(NEWID(), " +
                               "GETDATE(), " +
                               "@Subsidiary, " +
                               "@UserName, " +
                               "0, " +
                              "'GLAccGrp', " + 
                               "'ZZ', " +
                               "'General Ledger Account Group', " +
                               "NULL, " +
                               "NULL, " +
                               "N'Credit/Debit/2Decimal', " +
                               "N'**↓←→↑→↓→ Credit ccc DEBIT  # 0.00 ', " +
                               "N'-1 = Reverse sign, 1 = Non-Reverse sign', " +
                               "'-1', " +
                               "N'Sales', " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL)  " +

                        "INSERT INTO @RestructuredList " +
                        "VALUES " +
                              "(NEWID(), " +
                              "GETDATE(), " +
                              "@Subsidiary, " +
                              "@UserName, " +
                              "0, " +
                            "'GLAccType', " + 
                              "N'ZZ', " +
                              "N'General Ledger Account Type', " +
                              "N'ListIndex', " +
                              "N'Description', " +
                              "N'Balance', " +
                              "N'ReportOut', " +
                              "N'PrintSign', " +
                              "N'BalanceMultiplier', " +
                              "N'AccountType', " +
                              "NULL, " +
                              "NULL, " +
                              "NULL, " +
                              "NULL, " +
                              "NULL) " +

                         "INSERT INTO @RestructuredList " +
                         "VALUES " +
                               "(NEWID(), " +
                               "GETDATE(), " +
                               "@Subsidiary, " +
                               "@UserName, " +
                               "0, " +
                            "'GLAccType', " + 
                               "N'ZZ', " +
                               "N'General Ledger Account Type', " +
                               "NULL, " +
                               "NULL, " +
                               "N'Credit/Debit/2Decimal', " +
                               "N'**↓←→↑→↓→ Credit ccc DEBIT  # 0.00 ', " +
                               "N'-1 = Reverse sign, 1 = Non-Reverse sign', " +
                               "'-1', " +
                               "N'Sales'," +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL)  " +

                         "INSERT INTO @RestructuredList " +
                        "VALUES " +
                              "(NEWID(), " +
                              "GETDATE(), " +
                              "@Subsidiary, " +
                              "@UserName, " +
                              "0, " +
                            "'GLAccType', " + 
                              "N'ZZ', " +
                              "N'General Ledger Account Type', " +
                              "N'ListIndex', " +
                              "N'Description', " +
                              "N'Balance', " +
                              "N'ReportOut', " +
                              "N'PrintSign', " +
                              "N'BalanceMultiplier', " +
                              "N'AccountUsedFor', " +
                              "NULL, " +
                              "NULL, " +
                              "NULL, " +
                              "NULL, " +
                              "NULL) " +

                         "INSERT INTO @RestructuredList " +
                         "VALUES " +
                               "(NEWID(), " +
                               "GETDATE(), " +
                               "@Subsidiary, " +
                               "@UserName, " +
                               "0, " +
                            "'GLAccType', " + 
                               "N'ZZ', " +
                               "N'General Ledger Account Type', " +
                               "NULL, " +
                               "NULL, " +
                               "N'Credit/Debit/2Decimal', " +
                               "N'**↓←→↑→↓→ Credit ccc DEBIT  # 0.00 ', " +
                               "N'-1 = Reverse sign, 1 = Non-Reverse sign', " +
                               "'-1', " +
                               "N'Sales'," +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL, " +
                               "NULL)  " +

                         "INSERT INTO RestructuredLists (SELECT * FROM @RestructuredList) " +
                         "alter table RestructuredLists CHECK CONSTRAINT ALL ";

            // Re-enabling COASetup triggers comes after constraint checks on RestructuredLists are
            // restored, closing the script.
            input += "alter table COASetup ENABLE TRIGGER ALL " ;

            // The assembled script is passed in a single call.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(input);

            // Becomes the next batch's starting buffer in ImportSecondWorkbookRows.
            input = "<html>";
            input += "<head>";
            return input;
        }

    }
}
