/*
 * Imports price and customer lists from Excel workbooks into the database by reading the first
 * worksheet row by row through Office interop and turning each row into SQL insert text. Price
 * rows go to a script that fnExecSQL runs after appending the price refresh commands. Customer
 * rows go to a script that fnExecSQL1 runs after appending the customer refresh command. Each
 * script begins with truncate commands, and each helper returns a new truncate-only script that
 * the caller keeps appending to. Reading stops at the first row whose first or second cell is
 * empty, and any remaining rows are then run as a final batch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : Controls.FormControl
    {
        /// <summary>
        /// Returns true only when every row up to the first empty key cell was read and its batch
        /// was run. Returns false if Excel cannot be started or if anything in the reading loop
        /// throws. Batches already passed to RunSQLCommand before a failure are not undone here.
        /// </summary>
        private bool fnUpdatePrice()
        {
            Excel.Application oExcel;
            // If the Excel COM object cannot be created, the catch leaves oExcel null, so the
            // check below shows the "not found" text instead of throwing.
            try
            {
                oExcel = new Excel.ApplicationClass();
            }
            catch
            {
                oExcel = null;
            }
            if (oExcel == null)
            {
                MessageBox.Show(EZInstance.GetTextString((int)TEXT_ID.TEXT_EXCELNOTFOUND), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            string ls_SQL = string.Empty;
            bool lb_WriteExecel = true;
            // Starts at 1 and is incremented before the first read, so the first row read is 2 and
            // worksheet row 1 is never imported.
            int li_RowNumber = 1;
            // Counts rows added since the last flush. It resets to 0 at each flush, so it reaches
            // 1 on the first row of every new batch.
            int li_LoopNumber = 0;
            Excel.Range range = null;
            System.Array objArray = null;
            string ls_LIST_ID = string.Empty;
            string ls_LIST_ITEM = string.Empty;
            string ls_LIST_ITEM1 = string.Empty;
            string ls_LIST_ITEM2 = string.Empty;
            string ls_LIST_ITEM3 = string.Empty;
            string ls_LIST_ITEM4 = string.Empty;
            string ls_LIST_ITEM5 = string.Empty;
            string ls_LIST_ITEM6 = string.Empty;
            string ls_LIST_ITEM7 = string.Empty;
            string ls_LIST_PRICE = string.Empty;
            string ls_CURR_ID = string.Empty;
            string ls_MEASURE_ID = string.Empty;
            string ls_DISCOUNT_GROUP = string.Empty;
            string ls_LIST_DISCOUNT1 = string.Empty;
            string ls_LIST_DISCOUNT2 = string.Empty;
            string ls_LIST_DISCOUNT3 = string.Empty;
            string ls_PARTNER_TAXID = string.Empty;

            Excel.Workbook workbook;
            Excel.Sheets sheets;
            Excel.Worksheet worksheet;

            try
            {
                // Opens the path typed in the text box. Every optional Open argument is passed as
                // Type.Missing so Excel uses its defaults.
                workbook = oExcel.Workbooks.Open(txBAS_UPD_PRICE.Text,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                sheets = workbook.Sheets;
                // Sheets are 1-based in interop, so this is the first worksheet of the workbook.
                worksheet = (Excel.Worksheet)sheets.get_Item(1);

                // These truncates head the first batch. fnExecSQL puts the same five at the head
                // of every later batch, so each run of RunSQLCommand executes truncates, then
                // inserts, then refresh commands.
                ls_SQL += SQLCommandLibrary.truncateBASLIST;
                ls_SQL += SQLCommandLibrary.truncateBASDETAIL;
                ls_SQL += SQLCommandLibrary.truncateBASRULE;
                ls_SQL += SQLCommandLibrary.truncateBASMODIFIER;
                ls_SQL += SQLCommandLibrary.truncateBASPLUGIN;

                while (lb_WriteExecel)
                {
                    li_RowNumber++; li_LoopNumber++;

                    // Reads one row as a range running from column colPrefix to column colDetail.
                    // Its Value is a 2-D, 1-based array, so GetValue(1, n) is the n-th cell of the
                    // row.
                    range = worksheet.get_Range(SQLCommandLibrary.colPrefix + li_RowNumber.ToString(), SQLCommandLibrary.colDetail + li_RowNumber.ToString());
                    objArray = range.Cells.Value;
                    // The first two cells are required. The first row where either one is null or
                    // only whitespace ends the import.
                    if (objArray.GetValue(1, 1) == null || string.IsNullOrEmpty(objArray.GetValue(1, 1).ToString().Trim()) || objArray.GetValue(1, 2) == null || string.IsNullOrEmpty(objArray.GetValue(1, 2).ToString().Trim()))
                    {
                        // A loop count of 1 means this stop row is the first of a new batch, so no
                        // inserts were added since the last flush and nothing is run. For example,
                        // if the last flush happened at row 101, an empty row 102 has a count of 1
                        // and is skipped.
                        if (li_LoopNumber != 1) fnExecSQL(ls_SQL);
                        lb_WriteExecel = false;
                        break;
                    }

                    // Each value is trimmed, any prefix inside it is replaced by prefixreplace,
                    // and the result is wrapped in prefix on both sides. The first two cells have
                    // no empty fallback because the check above already rejected empty ones.
                    ls_LIST_ID = SQLCommandLibrary.prefix + objArray.GetValue(1, 1).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_ITEM = SQLCommandLibrary.prefix + objArray.GetValue(1, 2).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    // Columns 3 to 16 become SQLNULL when the cell is null or only whitespace.
                    // Otherwise they are wrapped like the key columns. For example, a cell holding
                    // " A1 " becomes prefix + "A1" + prefix.
                    ls_LIST_ITEM1 = objArray.GetValue(1, 3) == null || string.IsNullOrEmpty(objArray.GetValue(1, 3).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 3).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_ITEM2 = objArray.GetValue(1, 4) == null || string.IsNullOrEmpty(objArray.GetValue(1, 4).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 4).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_ITEM3 = objArray.GetValue(1, 5) == null || string.IsNullOrEmpty(objArray.GetValue(1, 5).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 5).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_ITEM4 = objArray.GetValue(1, 6) == null || string.IsNullOrEmpty(objArray.GetValue(1, 6).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 6).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_ITEM5 = objArray.GetValue(1, 7) == null || string.IsNullOrEmpty(objArray.GetValue(1, 7).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 7).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_ITEM6 = objArray.GetValue(1, 8) == null || string.IsNullOrEmpty(objArray.GetValue(1, 8).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 8).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_ITEM7 = objArray.GetValue(1, 9) == null || string.IsNullOrEmpty(objArray.GetValue(1, 9).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 9).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_PRICE = objArray.GetValue(1, 10) == null || string.IsNullOrEmpty(objArray.GetValue(1, 10).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 10).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_CURR_ID = objArray.GetValue(1, 11) == null || string.IsNullOrEmpty(objArray.GetValue(1, 11).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 11).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_MEASURE_ID = objArray.GetValue(1, 12) == null || string.IsNullOrEmpty(objArray.GetValue(1, 12).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 12).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_DISCOUNT_GROUP = objArray.GetValue(1, 13) == null || string.IsNullOrEmpty(objArray.GetValue(1, 13).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 13).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_DISCOUNT1 = objArray.GetValue(1, 14) == null || string.IsNullOrEmpty(objArray.GetValue(1, 14).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 14).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_DISCOUNT2 = objArray.GetValue(1, 15) == null || string.IsNullOrEmpty(objArray.GetValue(1, 15).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 15).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_LIST_DISCOUNT3 = objArray.GetValue(1, 16) == null || string.IsNullOrEmpty(objArray.GetValue(1, 16).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 16).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    // Column 17 falls back to SQLNOWORLD rather than SQLNULL when it is empty.
                    ls_PARTNER_TAXID = objArray.GetValue(1, 17) == null || string.IsNullOrEmpty(objArray.GetValue(1, 17).ToString().Trim()) ? SQLCommandLibrary.SQLNOWORLD : SQLCommandLibrary.prefix + objArray.GetValue(1, 17).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;

                    // The carriage return separates each insert from the text before it in the
                    // single command string.
                    ls_SQL += "\r";
                    // The whole value list replaces the "{0}" placeholder in comma-joined column
                    // order 1 through 17. The column order of insertBASPRICE must match this
                    // order.
                    ls_SQL += SQLCommandLibrary.insertBASPRICE.Replace("{0}", ls_LIST_ID + "," + ls_LIST_ITEM + ","
                        + ls_LIST_ITEM1 + "," + ls_LIST_ITEM2 + "," + ls_LIST_ITEM3 + "," + ls_LIST_ITEM4 + "," + ls_LIST_ITEM5 + ","
                        + ls_LIST_ITEM6 + "," + ls_LIST_ITEM7 + "," + ls_LIST_PRICE + "," + ls_CURR_ID + "," + ls_MEASURE_ID + "," + ls_DISCOUNT_GROUP + ","
                        + ls_LIST_DISCOUNT1 + "," + ls_LIST_DISCOUNT2 + "," + ls_LIST_DISCOUNT3 + "," + ls_PARTNER_TAXID);

                    // Flushes once viMaxLoopNumber rows are pending. If that value were 100, rows
                    // 2 to 101 would form the first batch, and the script would then be replaced
                    // by the truncate-only text returned from fnExecSQL.
                    if (li_LoopNumber == viMaxLoopNumber)
                    {
                        li_LoopNumber = 0;
                        ls_SQL = fnExecSQL(ls_SQL);
                    }
                }
            }
            catch
            {
                // ls_LIST_ID is still empty only when the failure came before any row was parsed,
                // for example while opening the workbook, and then no row message is shown. After
                // a later failure, it still holds the last parsed value while objArray holds the
                // row being read.
                if (!string.IsNullOrEmpty(ls_LIST_ID.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString((int)TEXT_ID.TEXT_ROW) + "= " + li_RowNumber.ToString() + EZInstance.GetTextString((int)TEXT_ID.TEXT_HASERROR) + "= " + Convert.ToString(objArray.GetValue(1, 1)) + EZInstance.GetTextString((int)TEXT_ID.TEXT_PLEASECHECK), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Excel is closed and quit on the failure path as well, so the method returns
                // false without leaving the process open through this path.
                oExcel.Workbooks.Close();
                oExcel.Quit();
                return false;
            }
            oExcel.Workbooks.Close();
            oExcel.Quit();

            return true;
        }

        /// <summary>
        /// Appends the price refresh commands after the pending truncates and inserts and runs the
        /// whole text in one call. Returns a new script holding only the five truncate commands, so
        /// the caller's next batch starts the same way as the first.
        /// </summary>
        private string fnExecSQL(string ps_SQL)
        {
            ps_SQL += SQLCommandLibrary.refreshPriceDescription;
            ps_SQL += SQLCommandLibrary.refreshCommon1;
            ps_SQL += SQLCommandLibrary.refreshPriceDate;
            ps_SQL += SQLCommandLibrary.refreshCommon2;
            ps_SQL += SQLCommandLibrary.refreshPriceRule;
            ps_SQL += SQLCommandLibrary.refreshPriceModifier;
            ps_SQL += SQLCommandLibrary.refreshPricePlugin;
            NorvaVel.NorvaVel.RunSQLCommand(ps_SQL);

            // Assignment rather than append drops the text that was just run, so no insert is
            // executed twice.
            ps_SQL = SQLCommandLibrary.truncateBASLIST;
            ps_SQL += SQLCommandLibrary.truncateBASDETAIL;
            ps_SQL += SQLCommandLibrary.truncateBASRULE;
            ps_SQL += SQLCommandLibrary.truncateBASMODIFIER;
            ps_SQL += SQLCommandLibrary.truncateBASPLUGIN;

            return ps_SQL;
        }

        /// <summary>
        /// Follows the same flow as fnUpdatePrice on a customer workbook. The main difference is
        /// that each row produces two inserts, and batches are run through fnExecSQL1.
        /// </summary>
        private bool fnUpdateCustomer()
        {
            Excel.Application oExcel;
            try
            {
                oExcel = new Excel.ApplicationClass();
            }
            catch
            {
                oExcel = null;
            }
            if (oExcel == null)
            {
                MessageBox.Show(EZInstance.GetTextString((int)TEXT_ID.TEXT_EXCELNOTFOUND), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            string ls_SQL = string.Empty;
            bool lb_WriteExecel = true;
            // As with price import, row 1 is never read because the counter is incremented before
            // the first read.
            int li_RowNumber = 1;
            int li_LoopNumber = 0;
            Excel.Range range = null;
            System.Array objArray = null;
            string ls_PARTNER_ID = string.Empty;
            string ls_PARTNER_NAME = string.Empty;
            string ls_PARTNER_IDNO = string.Empty;
            string ls_PARTNER_TAXID = string.Empty;
            string ls_PARTNER_ADDR = string.Empty;
            string ls_PARTNER_EMAIL = string.Empty;
            string ls_PARTNER_ZIP = string.Empty;
            string ls_PARTNER_STATE = string.Empty;
            string ls_PARTNER_CITY = string.Empty;
            string ls_PARTNER_PHONE1 = string.Empty;
            string ls_PARTNER_PHONE2 = string.Empty;
            string ls_PARTNER_FAX = string.Empty;
            string ls_PARTNER_MOBILE = string.Empty;

            Excel.Workbook workbook;
            Excel.Sheets sheets;
            Excel.Worksheet worksheet;

            try
            {
                // The workbook path comes from the customer text box instead of the price one.
                workbook = oExcel.Workbooks.Open(txBAS_UPD_CUSTOMER.Text,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                sheets = workbook.Sheets;
                worksheet = (Excel.Worksheet)sheets.get_Item(1);

                // Only two truncate commands head each customer batch, and fnExecSQL1 restores the
                // same pair after every run.
                ls_SQL += SQLCommandLibrary.truncateHPPARTNER;
                ls_SQL += SQLCommandLibrary.truncateBASCUSTOMER;

                while (lb_WriteExecel)
                {
                    li_RowNumber++; li_LoopNumber++;

                    // The customer row range ends at column colCustomer, and cells 1 to 13 are
                    // read from it.
                    range = worksheet.get_Range(SQLCommandLibrary.colPrefix + li_RowNumber.ToString(), SQLCommandLibrary.colCustomer + li_RowNumber.ToString());
                    objArray = range.Cells.Value;
                    // A row missing either of its first two cells ends the import, the same rule
                    // as for prices.
                    if (objArray.GetValue(1, 1) == null || string.IsNullOrEmpty(objArray.GetValue(1, 1).ToString().Trim()) || objArray.GetValue(1, 2) == null || string.IsNullOrEmpty(objArray.GetValue(1, 2).ToString().Trim()))
                    {
                        // Skips the final run when the stop row is the first of a new batch,
                        // because no inserts were added since the last flush.
                        if (li_LoopNumber != 1) fnExecSQL1(ls_SQL);
                        lb_WriteExecel = false;
                        break;
                    }

                    // The first two cells are always quoted without a fallback, since the check
                    // above ensures they are not empty.
                    ls_PARTNER_ID = SQLCommandLibrary.prefix + objArray.GetValue(1, 1).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_NAME = SQLCommandLibrary.prefix + objArray.GetValue(1, 2).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    // Some optional columns fall back to SQLNULL and others to SQLNOWORLD. Cells
                    // 3, 4, 5 and 8 use SQLNULL, while cells 6, 7 and 9 to 13 use SQLNOWORLD.
                    ls_PARTNER_IDNO = objArray.GetValue(1, 3) == null || string.IsNullOrEmpty(objArray.GetValue(1, 3).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 3).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_TAXID = objArray.GetValue(1, 4) == null || string.IsNullOrEmpty(objArray.GetValue(1, 4).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 4).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_ADDR = objArray.GetValue(1, 5) == null || string.IsNullOrEmpty(objArray.GetValue(1, 5).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 5).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_EMAIL = objArray.GetValue(1, 6) == null || string.IsNullOrEmpty(objArray.GetValue(1, 6).ToString().Trim()) ? SQLCommandLibrary.SQLNOWORLD : SQLCommandLibrary.prefix + objArray.GetValue(1, 6).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_ZIP = objArray.GetValue(1, 7) == null || string.IsNullOrEmpty(objArray.GetValue(1, 7).ToString().Trim()) ? SQLCommandLibrary.SQLNOWORLD : SQLCommandLibrary.prefix + objArray.GetValue(1, 7).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_STATE = objArray.GetValue(1, 8) == null || string.IsNullOrEmpty(objArray.GetValue(1, 8).ToString().Trim()) ? SQLCommandLibrary.SQLNULL : SQLCommandLibrary.prefix + objArray.GetValue(1, 8).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_CITY = objArray.GetValue(1, 9) == null || string.IsNullOrEmpty(objArray.GetValue(1, 9).ToString().Trim()) ? SQLCommandLibrary.SQLNOWORLD : SQLCommandLibrary.prefix + objArray.GetValue(1, 9).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_PHONE1 = objArray.GetValue(1, 10) == null || string.IsNullOrEmpty(objArray.GetValue(1, 10).ToString().Trim()) ? SQLCommandLibrary.SQLNOWORLD : SQLCommandLibrary.prefix + objArray.GetValue(1, 10).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_PHONE2 = objArray.GetValue(1, 11) == null || string.IsNullOrEmpty(objArray.GetValue(1, 11).ToString().Trim()) ? SQLCommandLibrary.SQLNOWORLD : SQLCommandLibrary.prefix + objArray.GetValue(1, 11).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_FAX = objArray.GetValue(1, 12) == null || string.IsNullOrEmpty(objArray.GetValue(1, 12).ToString().Trim()) ? SQLCommandLibrary.SQLNOWORLD : SQLCommandLibrary.prefix + objArray.GetValue(1, 12).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;
                    ls_PARTNER_MOBILE = objArray.GetValue(1, 13) == null || string.IsNullOrEmpty(objArray.GetValue(1, 13).ToString().Trim()) ? SQLCommandLibrary.SQLNOWORLD : SQLCommandLibrary.prefix + objArray.GetValue(1, 13).ToString().Trim().Replace(SQLCommandLibrary.prefix, SQLCommandLibrary.prefixreplace) + SQLCommandLibrary.prefix;

                    ls_SQL += "\r";
                    // The values fill "{0}" in this order: ID, name, cell 3, the literal 1, then
                    // cells 4 to 13, then eleven literal NULLs. Any change to insertHPPARTNER's
                    // column list must keep this order and count.
                    ls_SQL += SQLCommandLibrary.insertHPPARTNER.Replace("{0}", ls_PARTNER_ID + "," + ls_PARTNER_NAME + "," + ls_PARTNER_IDNO + ",1," + ls_PARTNER_TAXID + "," + ls_PARTNER_ADDR + "," + ls_PARTNER_EMAIL + ","
                        + ls_PARTNER_ZIP + "," + ls_PARTNER_STATE + "," + ls_PARTNER_CITY + "," + ls_PARTNER_PHONE1 + ","
                        + ls_PARTNER_PHONE2 + "," + ls_PARTNER_FAX + "," + ls_PARTNER_MOBILE + ",NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL");

                    ls_SQL += "\r";
                    // The second insert for the same row reuses the quoted first cell with a fixed
                    // list of literals, so the two inserts stay paired within one batch.
                    ls_SQL += SQLCommandLibrary.insertBASCUSTOMER.Replace("{0}", ls_PARTNER_ID + ",1,NULL,NULL,NULL,NULL,1,NULL,NULL,NULL,NULL"); ;

                    // Uses the same viMaxLoopNumber threshold as the price import. Each row adds
                    // two inserts, so a customer batch holds twice as many statements as a price
                    // batch of the same row count.
                    if (li_LoopNumber == viMaxLoopNumber)
                    {
                        li_LoopNumber = 0;
                        ls_SQL = fnExecSQL1(ls_SQL);
                    }
                }
            }
            catch
            {
                // No row message is shown when the failure happened before any customer row was
                // parsed. Otherwise, the row number and first cell of the failing read are
                // reported.
                if (!string.IsNullOrEmpty(ls_PARTNER_ID.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString((int)TEXT_ID.TEXT_ROW) + "= " + li_RowNumber.ToString() + EZInstance.GetTextString((int)TEXT_ID.TEXT_HASERROR) + "= " + Convert.ToString(objArray.GetValue(1, 1)) + EZInstance.GetTextString((int)TEXT_ID.TEXT_PLEASECHECK), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Excel is shut down before returning false, matching the success path below.
                oExcel.Workbooks.Close();
                oExcel.Quit();
                return false;
            }
            oExcel.Workbooks.Close();
            oExcel.Quit();

            return true;
        }

        /// <summary>
        /// Appends the single customer refresh command, runs the batch, and returns a new script
        /// with only the two customer truncates for the caller to extend.
        /// </summary>
        private string fnExecSQL1(string ps_SQL)
        {
            ps_SQL += SQLCommandLibrary.refreshCustomer;
            NorvaVel.NorvaVel.RunSQLCommand(ps_SQL);

            // Assignment replaces the executed text, so the next batch begins with the truncates
            // alone.
            ps_SQL = SQLCommandLibrary.truncateHPPARTNER;
            ps_SQL += SQLCommandLibrary.truncateBASCUSTOMER;

            return ps_SQL;
        }
    }
}
