/*
 * Imports two Excel workbooks into the database by turning their rows into batched SQL text.
 * ImportFirstWorkbook reads the file named in ColumnText5 and sends rows to
 * vsp_InsertOrUpdatePatterns through RunInsertBatch, which also appends an EXCEPT query against
 * vsfGetPatternList. ImportSecondWorkbook reads the file named in ColumnText23 and sends rows to
 * vsp_InsertOrUpdateTransferOrders through xfWriteSQLForUpdatedTransferOrders. Both imports start
 * at sheet row 3 and stop at the first row whose key cells are blank. They cut a batch only once
 * it reaches BatchSize and the next row's key columns differ, so rows sharing a key always run in
 * the same call. ToSqlText escapes the subsidiary and user name that RunInsertBatch writes into
 * its query.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX.Controls;
using Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        #region "Excel"
        /// <summary>
        /// Reads the workbook named in ColumnText5 from its first sheet and sends the rows to
        /// vsp_InsertOrUpdatePatterns in batches. Any failure shows a message, closes Excel and
        /// returns false.
        /// </summary>
        private bool ImportFirstWorkbook()
        {
            // Creating the Excel COM object throws when Excel cannot be started; the empty catch
            // leaves xlObject null so the check below can show text 229 and stop before any
            // workbook work.
            Microsoft.Office.Interop.Excel.Application xlObject = null;
            try
            {
                xlObject = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (xlObject == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // SQLText holds the one batch being built: a procedure header followed by one value
            // line per row, and it is replaced by a fresh header after every run.
            string SQLText = string.Empty; 
            bool lpbNext = true;
            // The loop increments before reading, so the first row read is 3 and sheet rows 1 and
            // 2 are never imported.
            int liRowIndex = 2;
            // liLineCount counts the rows added since the last run, plus the row currently being
            // tested, so it is already 1 when a blank row is read straight after a run.
            int liLineCount = 0;
            int liNextRowIndex = 0;
            Microsoft.Office.Interop.Excel.Range xlNextRange = null;
            Array xlArray = null;
            Array xlNextArray = null;
            string lsFldRouteCode = string.Empty;
            string lsFldHeadShop = string.Empty;
            string lsFldTransferShop = string.Empty;
            string lsFldFinalShop = string.Empty;
            string lsFldFromToDate = string.Empty;
            string lsFldPickExpCode = string.Empty;
            string lsFldPickTeam = string.Empty;
            string lsFldPickTitle = string.Empty;
            string lsFldTransferExpCode = string.Empty;
            string lsFldTransferTeam = string.Empty;
            string lsFldTransferTitle = string.Empty;
            string lsFixedRouteKey = string.Empty;
            string lsProcessTypeKey = string.Empty;
            string lsKeyNo = string.Empty;

            Microsoft.Office.Interop.Excel.Workbook xlWB = null;
            Sheets xlSheets = null;
            Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet = null;
            try
            {
                // The path is taken as typed in ColumnText5, and every optional Open argument is
                // left at Excel's default through Type.Missing; only the first sheet is read.
                xlWB = xlObject.Workbooks.Open(ColumnText5.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                xlSheets = xlWB.Sheets;
                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlSheets.get_Item(1);

                // The header names the stored procedure, and every row appended below becomes one
                // more line of values after it.
                SQLText += "begin" + C__Sign.ccAPOSTRAPHE + "CONCIERGEapp.vsp_InsertOrUpdatePatterns" + C__Sign.ccAPOSTRAPHE;

                while (lpbNext)
                {
                    #region "Excel Line Control"
                    liRowIndex++;
                    liLineCount++;
                    // One call reads the whole row between the start and end column markers;
                    // Range.Value returns a 1-based two-dimensional array, so GetValue(1, n) is
                    // column n of this row.
                    xlNextRange = (Microsoft.Office.Interop.Excel.Range)xlWorkSheet.get_Range(C__Sign.ccRANGE_COLUMN_NUM_START + liRowIndex, C__Sign.ccRANGE_COLUMN_NUM_END + liRowIndex);
                    xlArray = (Array)xlNextRange.Cells.get_Value(Type.Missing);
                    // A row ends the import when column 1 or column 2 is blank or only spaces, so
                    // a blank in either key cell ends the import even if later rows hold data.
                    if (xlArray.GetValue(1, 1) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 1).ToString().Trim())
                        || xlArray.GetValue(1, 2) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 2).ToString().Trim()))
                    {
                        // A count of 1 means no row was added since the last run, or none at all,
                        // so an empty sheet or a batch that was just cut sends nothing more.
                        if (liLineCount != 1)
                        {
                            RunInsertBatch(SQLText);

                        }
                        lpbNext = false;
                        break;
                    }
                    #endregion

                    #region "Initialize Values"
                    // Text columns are trimmed, have the apostrophe marker replaced by its escaped
                    // form, and are wrapped in apostrophe markers; blank cells become
                    // ccEMPTY_VALUE. Columns 3 to 11 follow the same pattern.
                    lsFldRouteCode = (xlArray.GetValue(1, 1) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 1).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 1).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE); 
                    // Column 2 is the only date column here. Convert.ToDateTime reads it with the
                    // current culture, and text it cannot read throws into the row error. The
                    // value is written back as yyyyMMdd, which SQL Server reads the same under any
                    // date setting.
                    lsFldHeadShop = ((xlArray.GetValue(1, 2) != null && !string.IsNullOrEmpty(xlArray.GetValue(1, 2).ToString().Trim())) ? C__Sign.ccAPOSTRAPHE + Convert.ToDateTime(xlArray.GetValue(1, 2).ToString()).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + C__Sign.ccAPOSTRAPHE : C__Sign.ccEMPTY_VALUE);
                    lsFldTransferShop = (xlArray.GetValue(1, 3) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 3).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 3).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldFinalShop = (xlArray.GetValue(1, 4) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 4).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 4).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldFromToDate = (xlArray.GetValue(1, 5) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 5).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 5).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldPickExpCode = (xlArray.GetValue(1, 6) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 6).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 6).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldPickTeam = (xlArray.GetValue(1, 7) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 7).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 7).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldPickTitle = (xlArray.GetValue(1, 8) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 8).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 8).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldTransferExpCode = (xlArray.GetValue(1, 9) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 9).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 9).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldTransferTeam = (xlArray.GetValue(1, 10) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 10).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 10).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldTransferTitle = (xlArray.GetValue(1, 11) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 11).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 11).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    // Columns 12 to 14 are numeric: a blank cell becomes ccNULL_VALUE, and any
                    // other value goes through ToSqlNumber with no apostrophe markers around it.
                    lsFixedRouteKey = (xlArray.GetValue(1, 12) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 12).ToString().Trim()) ? C__Sign.ccNULL_VALUE : ToSqlNumber(xlArray.GetValue(1, 12).ToString().Trim()));
                    lsProcessTypeKey = (xlArray.GetValue(1, 13) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 13).ToString().Trim()) ? C__Sign.ccNULL_VALUE : ToSqlNumber(xlArray.GetValue(1, 13).ToString().Trim()));
                    lsKeyNo = (xlArray.GetValue(1, 14) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 14).ToString().Trim()) ? C__Sign.ccNULL_VALUE : ToSqlNumber(xlArray.GetValue(1, 14).ToString().Trim()));
                    #endregion

                    #region "Create SQL Statement Text"
                    // Each row starts on a new line; its fourteen values are joined by the
                    // separator marker and closed by the end marker, in the same order as the
                    // columns listed in RunInsertBatch.
                    SQLText += C__Sign.ccvWRITE_SQL_SPACE_LINE;
                    SQLText = SQLText + lsFldRouteCode + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldHeadShop + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldTransferShop + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldFinalShop + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldFromToDate + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldPickExpCode + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldPickTeam + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldPickTitle + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldTransferExpCode + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldTransferTeam + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldTransferTitle + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFixedRouteKey + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsProcessTypeKey + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsKeyNo + C__Sign.ccvWRITE_SQL_PARAMETER_END_CHARACTER;
                    #endregion

                    #region "Write SQL Block"
                    // Reaching BatchSize does not cut the batch at once; the next row is read
                    // ahead to see whether it carries the same key.
                    if (liLineCount >= BatchSize)
                    {
                        liNextRowIndex = liRowIndex + 1;
                        xlNextRange = (Microsoft.Office.Interop.Excel.Range)xlWorkSheet.get_Range(C__Sign.ccRANGE_COLUMN_NUM_START + liNextRowIndex, C__Sign.ccRANGE_COLUMN_NUM_END + liNextRowIndex);
                        xlNextArray = (Array)xlNextRange.Cells.get_Value(Type.Missing);
                        // The batch is cut only when the next row is blank or differs in column 1,
                        // 2 or 3, comparing raw trimmed text. With BatchSize 3, rows 3 to 5 reach
                        // the limit at row 5. If row 6 matches row 5 in those columns, row 6 joins
                        // the batch with a count of 4. The check repeats at every following row
                        // until the key changes.
                        if (xlNextArray.GetValue(1, 1) == null || string.IsNullOrEmpty(xlNextArray.GetValue(1, 1).ToString().Trim())
                            || xlArray.GetValue(1, 1).ToString().Trim() != xlNextArray.GetValue(1, 1).ToString().Trim()
                            || xlNextArray.GetValue(1, 2) == null || string.IsNullOrEmpty(xlNextArray.GetValue(1, 2).ToString().Trim())
                            || xlArray.GetValue(1, 2).ToString().Trim() != xlNextArray.GetValue(1, 2).ToString().Trim()
                            || xlNextArray.GetValue(1, 3) == null || string.IsNullOrEmpty(xlNextArray.GetValue(1, 3).ToString().Trim())
                            || Convert.ToString(xlArray.GetValue(1, 3)).Trim() != xlNextArray.GetValue(1, 3).ToString().Trim())
                        {
                            liLineCount = 0;
                            SQLText = RunInsertBatch(SQLText);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // lsFldRouteCode is set first for each row and is never blank once a row passes
                // the end test. A failure after the first row starts therefore reports liRowIndex,
                // the row being processed or the last row of a batch that failed to run. An error
                // earlier, such as in Open, shows the exception text instead.
                if (!string.IsNullOrEmpty(lsFldRouteCode.ToString()))
                {
                    // The message joins text 230, the sheet row number and the
                    // ccALERT_EXCEL_ROW_WITH_CELL marker.
                    MessageBox.Show(EZInstance.GetTextString(230) + C__Sign.ccSPACE + (liRowIndex).ToString() + C__Sign.ccALERT_EXCEL_ROW_WITH_CELL, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Both the error path and the success path close all workbooks and quit Excel
                // before returning.
                xlObject.Workbooks.Close();
                xlObject.Quit();
                return false;
            }
            xlObject.Workbooks.Close();
            xlObject.Quit();
            return true;
        }
        /// <summary>
        /// Completes a pattern batch by appending an EXCEPT clause that selects the fourteen
        /// pattern columns from vsfGetPatternList. The column order matches the order in which each
        /// row writes its values, which EXCEPT needs because it pairs columns by position. It then
        /// runs the text and returns a fresh header.
        /// </summary>
        private string RunInsertBatch(string llSQLText)
        {
            llSQLText += C__Sign.ccvWRITE_SQL_SPACE_LINE; ;
            llSQLText += "EXCEPT" + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += "select " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += "RouteCode " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",HeadShopToCounterDate " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",TransferShopToCounterDate " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",FinalShopToShopDate " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",FromToDate " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",PickExpCode " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",PickTeam " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",PickTitle " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",TransferExpCode " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",TransferTeam " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",TransferTitle " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",FixedRouteKey " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",ProcessTypeKey " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += ",KeyNo " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            llSQLText += "from " + C__Sign.ccvWRITE_SQL_SPACE_LINE;
            // The function is qualified by EZInstance.DatabaseName and receives the subsidiary and
            // user name as quoted arguments, each escaped through ToSqlText.
            llSQLText += EZInstance.DatabaseName + ".CONCIERGEapp.vsfGetPatternList (" + C__Sign.ccAPOSTRAPHE + ToSqlText(EZInstance.Subsidiary) + C__Sign.ccAPOSTRAPHE + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER + C__Sign.ccAPOSTRAPHE + ToSqlText(EZInstance.UserName) + C__Sign.ccAPOSTRAPHE + ")";

            // The whole batch, header, value lines and EXCEPT query, goes to the database as one
            // call inside a transaction.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(llSQLText);
            // The returned header is what the caller keeps as SQLText; the end-of-data call
            // ignores it because the loop stops right after.
            llSQLText = ("begin" + C__Sign.ccAPOSTRAPHE + "CONCIERGEapp.vsp_InsertOrUpdatePatterns" + C__Sign.ccAPOSTRAPHE);
            return llSQLText;
        }
        /// <summary>
        /// Runs one batch of transfer-order rows through one transaction call and returns a fresh
        /// header for the next batch, as RunInsertBatch does for the patterns.
        /// </summary>
        private string xfWriteSQLForUpdatedTransferOrders(string llSQLText)
        {
            // Unlike RunInsertBatch, nothing is appended here, so the text runs exactly as the
            // rows built it.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(llSQLText);
            return "begin" + C__Sign.ccAPOSTRAPHE + "CONCIERGEapp.vsp_InsertOrUpdateTransferOrders" + C__Sign.ccAPOSTRAPHE;
        }
        /// <summary>
        /// Imports the transfer-order workbook named in ColumnText23 the same way as
        /// ImportFirstWorkbook: it starts at row 3, escapes values, cuts batches by key and reports
        /// errors the same way. Only column 1 marks the end of data, and the batch key is columns 1
        /// and 2.
        /// </summary>
        private bool ImportSecondWorkbook()
        {
            Microsoft.Office.Interop.Excel.Application xlObject = null;
            try
            {
                xlObject = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (xlObject == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // SQLText, the row index and the line count follow the same rules as in
            // ImportFirstWorkbook: reading starts at row 3, and the count includes the row under
            // test.
            string SQLText = string.Empty;
            bool lpbNext = true;
            int liRowIndex = 2;
            int liLineCount = 0;
            int liNextRowIndex = 0;
            Microsoft.Office.Interop.Excel.Range xlNextRange = null;
            Array xlArray = null;
            Array xlNextArray = null;
            string lsFldTransferDate = string.Empty;
            string lsFldTransferOrderNumber = string.Empty;
            string lsFldHeadShop = string.Empty;
            string lsFldTransferShop = string.Empty;
            string lsFldFinalShop = string.Empty;
            string lsFldHeadOut = string.Empty;
            string lsFldTransferShopIn = string.Empty;
            string lsFldTransferShopOut = string.Empty;
            string lsFldFinalShopIn = string.Empty;
            string lsFldShippingBox = string.Empty;
            string lsFldRouteCode = string.Empty;
            string lsFldCustomer = string.Empty;
            string lsFldCustomerListPrice = string.Empty;
            string lsFldCustomerProformaListPrice = string.Empty;
            string lsFldProformaNote = string.Empty;

            Microsoft.Office.Interop.Excel.Workbook xlWB = null;
            Sheets xlSheets = null;
            Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet = null;
            try
            {
                // The file path comes from ColumnText23 as typed, all other Open arguments use
                // Excel's defaults, and only the first sheet is read.
                xlWB = xlObject.Workbooks.Open(ColumnText23.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                xlSheets = xlWB.Sheets;
                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlSheets.get_Item(1);

                // This batch header names vsp_InsertOrUpdateTransferOrders; every row adds one
                // line of fifteen values after it.
                SQLText += "begin" + C__Sign.ccAPOSTRAPHE + "CONCIERGEapp.vsp_InsertOrUpdateTransferOrders" + C__Sign.ccAPOSTRAPHE;

                while (lpbNext)
                {
                    #region "Excel Line Control"
                    liRowIndex++;
                    liLineCount++;
                    xlNextRange = (Microsoft.Office.Interop.Excel.Range)xlWorkSheet.get_Range(C__Sign.ccRANGE_COLUMN_NUM_START + liRowIndex, C__Sign.ccRANGE_COLUMN_NUM_END + liRowIndex);
                    xlArray = (Array)xlNextRange.Cells.get_Value(Type.Missing);
                    // Only a blank column 1 ends this import; blank cells in any other column
                    // still produce a row.
                    if (xlArray.GetValue(1, 1) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 1).ToString().Trim()))
                    {
                        // A count of 1 means nothing was added since the last run, so an empty
                        // sheet sends no SQL at all.
                        if (liLineCount != 1)
                        {
                            xfWriteSQLForUpdatedTransferOrders(SQLText);
                        }
                        lpbNext = false;
                        break;
                    }
                    #endregion

                    #region "Initialize Values"
                    // Column 1 is the date column: Convert.ToDateTime reads it with the current
                    // culture and throws on text it cannot read, and the date is written as
                    // yyyyMMdd inside apostrophe markers.
                    lsFldTransferDate = (((xlArray.GetValue(1, 1) != null && !string.IsNullOrEmpty(xlArray.GetValue(1, 1).ToString().Trim())) ? C__Sign.ccAPOSTRAPHE + Convert.ToDateTime(xlArray.GetValue(1, 1).ToString()).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + C__Sign.ccAPOSTRAPHE : C__Sign.ccEMPTY_VALUE));
                    // Columns 2 to 12 are text: trimmed, apostrophe-escaped and quoted, with
                    // ccEMPTY_VALUE for blank cells.
                    lsFldTransferOrderNumber = (xlArray.GetValue(1, 2) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 2).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 2).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldHeadShop = (xlArray.GetValue(1, 3) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 3).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 3).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldTransferShop = (xlArray.GetValue(1, 4) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 4).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 4).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldFinalShop = (xlArray.GetValue(1, 5) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 5).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 5).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldHeadOut = (xlArray.GetValue(1, 6) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 6).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 6).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldTransferShopIn = (xlArray.GetValue(1, 7) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 7).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 7).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldTransferShopOut = (xlArray.GetValue(1, 8) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 8).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 8).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldFinalShopIn = (xlArray.GetValue(1, 9) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 9).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 9).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldShippingBox = (xlArray.GetValue(1, 10) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 10).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 10).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldRouteCode = (xlArray.GetValue(1, 11) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 11).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 11).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    lsFldCustomer = (xlArray.GetValue(1, 12) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 12).ToString().Trim()) ? C__Sign.ccEMPTY_VALUE : C__Sign.ccAPOSTRAPHE + xlArray.GetValue(1, 12).ToString().Trim().Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING) + C__Sign.ccAPOSTRAPHE);
                    // Columns 13 to 15 go through ToSqlNumber unquoted, and a blank cell becomes
                    // ccNULL_VALUE.
                    lsFldCustomerListPrice = (xlArray.GetValue(1, 13) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 13).ToString().Trim()) ? C__Sign.ccNULL_VALUE : ToSqlNumber(xlArray.GetValue(1, 13).ToString().Trim()));
                    lsFldCustomerProformaListPrice = (xlArray.GetValue(1, 14) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 14).ToString().Trim()) ? C__Sign.ccNULL_VALUE : ToSqlNumber(xlArray.GetValue(1, 14).ToString().Trim()));
                    lsFldProformaNote = (xlArray.GetValue(1, 15) == null || string.IsNullOrEmpty(xlArray.GetValue(1, 15).ToString().Trim()) ? C__Sign.ccNULL_VALUE : ToSqlNumber(xlArray.GetValue(1, 15).ToString().Trim()));
                    #endregion

                    #region "Create SQL Statement Text"
                    // Each row adds one line of fifteen values joined by the separator marker and
                    // closed by the end marker.
                    SQLText += C__Sign.ccvWRITE_SQL_SPACE_LINE;
                    SQLText = SQLText + lsFldTransferDate + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldTransferOrderNumber + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldHeadShop + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldTransferShop + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldFinalShop + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldHeadOut + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldTransferShopIn + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldTransferShopOut + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldFinalShopIn + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldShippingBox + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldRouteCode + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldCustomer + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldCustomerListPrice + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldCustomerProformaListPrice + C__Sign.ccvWRITE_SQL_PARAMETER_SEPERATOR_CHARACTER
                              + lsFldProformaNote + C__Sign.ccvWRITE_SQL_PARAMETER_END_CHARACTER;
                    #endregion

                    #region "Write SQL Block"
                    // As in the first import, the batch is cut only after BatchSize rows, and only
                    // when the next row is blank or starts a new key.
                    if (liLineCount >= BatchSize)
                    {
                        liNextRowIndex = liRowIndex + 1;
                        xlNextRange = (Microsoft.Office.Interop.Excel.Range)xlWorkSheet.get_Range(C__Sign.ccRANGE_COLUMN_NUM_START + liNextRowIndex, C__Sign.ccRANGE_COLUMN_NUM_END + liNextRowIndex);
                        xlNextArray = (Array)xlNextRange.Cells.get_Value(Type.Missing);
                        // The key is columns 1 and 2 as raw trimmed text, so the date cell is
                        // compared before conversion. The current row's column 2 may be blank, and
                        // Convert.ToString turns a null into empty text.
                        if (xlNextArray.GetValue(1, 1) == null || string.IsNullOrEmpty(xlNextArray.GetValue(1, 1).ToString().Trim())
                            || xlArray.GetValue(1, 1).ToString().Trim() != xlNextArray.GetValue(1, 1).ToString().Trim()
                            || xlNextArray.GetValue(1, 2) == null || string.IsNullOrEmpty(xlNextArray.GetValue(1, 2).ToString().Trim())
                            || Convert.ToString(xlArray.GetValue(1, 2)).Trim() != xlNextArray.GetValue(1, 2).ToString().Trim())
                        {
                            liLineCount = 0;
                            SQLText = xfWriteSQLForUpdatedTransferOrders(SQLText);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // This follows the same rule as the first import: a failure before any row's
                // values are set shows the error text without a row number.
                if (!string.IsNullOrEmpty(lsFldTransferDate.ToString()))
                {
                    // The message shows the sheet row number and the raw column 1 value of the
                    // array last read. lsFldTransferDate holds the previous row's value until the
                    // current row's date converts, so a bad date on a later row still reports that
                    // later row.
                    MessageBox.Show(EZInstance.GetTextString(230) + C__Sign.ccSPACE + (liRowIndex).ToString() + C__Sign.ccAPOSTRAPHE_STRING + EZInstance.GetTextString(231) + C__Sign.ccSPACE + Convert.ToString(xlArray.GetValue(1, 1)) + C__Sign.ccALERT_EXCEL_ROW_WITH_CELL, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Excel is closed and quit on this failure path, just as on the success path
                // below.
                xlObject.Workbooks.Close();
                xlObject.Quit();
                return false;
            }

            xlObject.Workbooks.Close();
            xlObject.Quit();
            return true;
        }
        /// <summary>
        /// Turns any value into SQL-ready text: a null becomes empty text, and every apostrophe
        /// marker is replaced by its escaped form. The caller still adds the surrounding apostrophe
        /// markers.
        /// </summary>
        private static string ToSqlText(object loValue)
        {
            return (Convert.ToString(loValue) ?? string.Empty).Replace(C__Sign.ccAPOSTRAPHE, C__Sign.ccAPOSTRAPHE_STRING);
        }
        #endregion
    }
}
