/*
 * Imports rows from two Excel workbooks into the ITEMS and OPERATIONS_FAMILIES tables through
 * Excel COM interop. Each import method opens the workbook whose path is in a form text box and
 * reads its first worksheet one row at a time. It turns each cell into a SQL literal and appends a
 * select fragment to a growing INSERT statement. When BatchSize rows have built up, or a row with
 * a blank first or second cell ends the data, the matching flush method appends a tail, runs the
 * statement through NorvaVel.NorvaVel.RunSQLCommand and hands back a fresh INSERT header. SqlValue
 * decides per cell whether a value goes in bare as a number or quoted as text.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using Excel = Microsoft.Office.Interop.Excel;


namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists:FormControl
    {
        /// <summary>
        /// Loads the item sheet named in ColumnText1 into ITEMS and returns true once a terminating
        /// blank row is reached and Excel has been closed. It returns false if Excel cannot be
        /// created, or if opening, reading, converting or running a batch throws. Rows are sent in
        /// groups of BatchSize through FlushFirstBatch, and whatever is left at the end is flushed
        /// before returning.
        /// </summary>
        private Boolean ImportFirstSheet()
        {
            Excel.Application excelApp;
            // Constructing the COM application object throws when Excel cannot be started, so the
            // catch leaves excelApp null and the check below reports it with text 229.
            try
            {
                excelApp = new Excel.ApplicationClass();
            }
            catch
            {
                excelApp = null;
            }

            if (excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            String sql = string.Empty;
            Boolean reading = true;
            // Incremented before each read, so starting at 1 makes row 2 the first row read and
            // leaves row 1 unread.
            int rowIndex = 1;
            // Counts rows read since the last flush, including the blank row that ends the loop,
            // so a value of 1 at that point means nothing has been appended since the last header.
            int pending = 0;
            // Declared outside the try so the catch block can still report the failing row's
            // number and first cell.
            Excel.Range range = null;
            System.Array values = null;
            String column1 = string.Empty;
            String column2 = string.Empty;
            String column3 = string.Empty;
            String column4 = string.Empty;
            String column5 = string.Empty;
            String column6 = string.Empty;
            String column7 = string.Empty;
            String column8 = string.Empty;
            String column9 = string.Empty;
            String column10 = string.Empty;
            String column11 = string.Empty;
            String column12 = string.Empty;
            String column13 = string.Empty;
            String column14 = string.Empty;
            String column15 = string.Empty;
            String column16 = string.Empty;
            String column17 = string.Empty;
            String column18 = string.Empty;
            String column19 = string.Empty;
            String column20 = string.Empty;
            String column21 = string.Empty;
            String column22 = string.Empty;
            String column23 = string.Empty;
            String column24 = string.Empty;
            String column25 = string.Empty;
            String column26 = string.Empty;
            String column27 = string.Empty;
            String column28 = string.Empty;
            String column29 = string.Empty;
            String column30 = string.Empty;
            String column31 = string.Empty;
            String column32 = string.Empty;
            String column33 = string.Empty;
            String column34 = string.Empty;
            String column35 = string.Empty;
            String column36 = string.Empty;

            Excel.Workbook workBook;
            Excel.Sheets workSheets;
            Excel.Worksheet xlWorkSheet;


            try
            {
                // Every optional Open argument is passed as Type.Missing, so Excel uses its own
                // defaults for everything but the file path.
                workBook = excelApp.Workbooks.Open(
                    ColumnText1.Text, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing);


                workSheets = workBook.Sheets;
                // Sheet indexes are 1-based in interop, so get_Item(1) is the first worksheet in
                // the workbook.
                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)workSheets.get_Item(1);

                sql = "INSERT INTO [dbo].[ITEMS] ([POINT_OF_SALE],[ITEM],[NAME],[FAMILY_CODE],[ITEM_STATUS],[ITEM_PRICE],[ITEM_PRICE_CURRENCY],[ITEM_COST],[ITEM_COST_CURRENCY],[ITEM_TAX_TYPE],[ITEM_TAX],[ITEM_V2],[ITEM_V3],[ITEM_ID_V3],[ITEM_V1],[ALIAS_KEY_V1],[VALUE_KEY_V1],[VALUE_MEXICO_V1],[RETENTION_VALUE_V1],[PACKAGE_METER_V1],[EXTRA_AMOUNT_V1],[EXTRA_VALUE_V1],[EXTRA_TAX_V1],[WAY_GENERATION_KEY_V1],[PROV_COST_KEY_V1],[OBJ_TAX_KEY_V1],[EXPORT_KEY_V1],[PAYMENT_TYPE_KEY_V1],[PAYMENT_FORM_KEY_V1],[CFDI_USE_KEY_V1])" +
                    " select ";
                while (reading)
                {
                    rowIndex++;
                    pending++;
                    // A through AJ is 36 cells; Value on a multi-cell range comes back as a
                    // 1-based two-dimensional array, hence GetValue(1, n) for column n.
                    range = xlWorkSheet.get_Range("A" + rowIndex.ToString(), "AJ" + rowIndex.ToString());
                    values = (System.Array)range.Cells.Value;
                    // A blank or missing value in column A or B marks the end of the data. For
                    // example, with data in rows 2 to 4, row 5 is read with pending at 4, so the
                    // remaining rows are flushed; if a batch had just been flushed, pending is 1
                    // and nothing is sent. The flush result is not needed here because the loop
                    // ends.
                    if (values.GetValue(1, 1) == null || string.IsNullOrEmpty(values.GetValue(1, 1).ToString().Trim()) || values.GetValue(1, 2) == null || string.IsNullOrEmpty(values.GetValue(1, 2).ToString().Trim()))
                    { if (pending != 1) { FlushFirstBatch(sql); }reading = false; break; }
                    // Columns 1 and 2 are already known to be non-blank, so they are always
                    // quoted; doubling apostrophes keeps a value such as O'Neil inside its literal
                    // as 'O''Neil'.
                    column1 = "'" + (values.GetValue(1, 1)).ToString().Trim().Replace("'", "''") + "'";
                    column2 = "'" + (values.GetValue(1, 2)).ToString().Trim().Replace("'", "''") + "'";
                    // Text columns follow one pattern: a null or all-blank cell becomes the bare
                    // keyword NULL, anything else becomes a trimmed, quoted and apostrophe-doubled
                    // literal.
                    column3 = values.GetValue(1, 3) == null || string.IsNullOrEmpty(values.GetValue(1, 3).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 3)).ToString().Trim().Replace("'", "''") + "'";

                    column4 = values.GetValue(1, 4) == null || string.IsNullOrEmpty(values.GetValue(1, 4).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 4)).ToString().Trim().Replace("'", "''") + "'";

                    column5 = values.GetValue(1, 5) == null || string.IsNullOrEmpty(values.GetValue(1, 5).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 5)).ToString().Trim().Replace("'", "''") + "'";

                    // Columns routed through SqlValue go in bare when they parse as an
                    // invariant-culture number and quoted otherwise, so a cell holding 12.5 yields
                    // 12.5 while 12,5 yields '12,5'.
                    column6 = values.GetValue(1, 6) == null || string.IsNullOrEmpty(values.GetValue(1, 6).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 6)).ToString().Trim());

                    column7 = values.GetValue(1, 7) == null || string.IsNullOrEmpty(values.GetValue(1, 7).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 7)).ToString().Trim());

                    column8 = values.GetValue(1, 8) == null || string.IsNullOrEmpty(values.GetValue(1, 8).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 8)).ToString().Trim().Replace("'", "''") + "'";

                    column9 = values.GetValue(1, 9) == null || string.IsNullOrEmpty(values.GetValue(1, 9).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 9)).ToString().Trim());

                    column10 = values.GetValue(1, 10) == null || string.IsNullOrEmpty(values.GetValue(1, 10).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 10)).ToString().Trim());

                    column11 = values.GetValue(1, 11) == null || string.IsNullOrEmpty(values.GetValue(1, 11).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 11)).ToString().Trim());

                    column12 = values.GetValue(1, 12) == null || string.IsNullOrEmpty(values.GetValue(1, 12).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 12)).ToString().Trim().Replace("'", "''") + "'";

                    column13 = values.GetValue(1, 13) == null || string.IsNullOrEmpty(values.GetValue(1, 13).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 13)).ToString().Trim());

                    column14 = values.GetValue(1, 14) == null || string.IsNullOrEmpty(values.GetValue(1, 14).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 14)).ToString().Trim());

                    column15 = values.GetValue(1, 15) == null || string.IsNullOrEmpty(values.GetValue(1, 15).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 15)).ToString().Trim());

                    column16 = values.GetValue(1, 16) == null || string.IsNullOrEmpty(values.GetValue(1, 16).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 16)).ToString().Trim().Replace("'", "''") + "'";

                    column17 = values.GetValue(1, 17) == null || string.IsNullOrEmpty(values.GetValue(1, 17).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 17)).ToString().Trim());

                    column18 = values.GetValue(1, 18) == null || string.IsNullOrEmpty(values.GetValue(1, 18).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 18)).ToString().Trim());

                    column19 = values.GetValue(1, 19) == null || string.IsNullOrEmpty(values.GetValue(1, 19).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 19)).ToString().Trim());
                    column20 = values.GetValue(1, 20) == null || string.IsNullOrEmpty(values.GetValue(1, 20).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 20)).ToString().Trim().Replace("'", "''") + "'";

                    column21 = values.GetValue(1, 21) == null || string.IsNullOrEmpty(values.GetValue(1, 21).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 21)).ToString().Trim());

                    column22 = values.GetValue(1, 22) == null || string.IsNullOrEmpty(values.GetValue(1, 22).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 22)).ToString().Trim());

                    column23 = values.GetValue(1, 23) == null || string.IsNullOrEmpty(values.GetValue(1, 23).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 23)).ToString().Trim());

                    // Unlike the other columns, a blank column 24 falls back to the literal
                    // 'EMPTY' instead of NULL.
                    column24 = values.GetValue(1, 24) == null || string.IsNullOrEmpty(values.GetValue(1, 24).ToString().Trim()) ? "'EMPTY'" : "'" + (values.GetValue(1, 24)).ToString().Trim().Replace("'", "''") + "'";

                    // A blank column 25 likewise falls back to the literal 'AB'.
                    column25 = values.GetValue(1, 25) == null || string.IsNullOrEmpty(values.GetValue(1, 25).ToString().Trim()) ? "'AB'" : "'" + (values.GetValue(1, 25)).ToString().Trim().Replace("'", "''") + "'";

                    column26 = values.GetValue(1, 26) == null || string.IsNullOrEmpty(values.GetValue(1, 26).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 26)).ToString().Trim());

                    column27 = values.GetValue(1, 27) == null || string.IsNullOrEmpty(values.GetValue(1, 27).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 27)).ToString().Trim());

                    column28 = values.GetValue(1, 28) == null || string.IsNullOrEmpty(values.GetValue(1, 28).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 28)).ToString().Trim().Replace("'", "''") + "'";

                    column29 = values.GetValue(1, 29) == null || string.IsNullOrEmpty(values.GetValue(1, 29).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 29)).ToString().Trim().Replace("'", "''") + "'";

                    column30 = values.GetValue(1, 30) == null || string.IsNullOrEmpty(values.GetValue(1, 30).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 30)).ToString().Trim().Replace("'", "''") + "'";

                    column31 = values.GetValue(1, 31) == null || string.IsNullOrEmpty(values.GetValue(1, 31).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 31)).ToString().Trim().Replace("'", "''") + "'";

                    column32 = values.GetValue(1, 32) == null || string.IsNullOrEmpty(values.GetValue(1, 32).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 32)).ToString().Trim().Replace("'", "''") + "'";

                    column33 = values.GetValue(1, 33) == null || string.IsNullOrEmpty(values.GetValue(1, 33).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 33)).ToString().Trim().Replace("'", "''") + "'";
                    column34 = values.GetValue(1, 34) == null || string.IsNullOrEmpty(values.GetValue(1, 34).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 34)).ToString().Trim().Replace("'", "''") + "'";

                    column35 = values.GetValue(1, 35) == null || string.IsNullOrEmpty(values.GetValue(1, 35).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 35)).ToString().Trim());

                    column36 = values.GetValue(1, 36) == null || string.IsNullOrEmpty(values.GetValue(1, 36).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 36)).ToString().Trim());


                    // Appends one select of all 36 converted values in spreadsheet order A to AJ,
                    // separated by commas and ending with a space before the next fragment.
                    sql = sql + "select " +
                        column1 + ", " +
                        column2 + ", " +
                        column3 + ", " +
                        column4 + ", " +
                        column5 + ", " +
                        column6 + ", " +
                        column7 + ", " +
                        column8 + ", " +
                        column9 + ", " +
                        column10 + ", " +
                        column11 + ", " +
                        column12 + ", " +
                        column13 + ", " +
                        column14 + ", " +
                        column15 + ", " +
                        column16 + ", " +
                        column17 + ", " +
                        column18 + ", " +
                        column19 + ", " +
                        column20 + ", " +
                        column21 + ", " +
                        column22 + ", " +
                        column23 + ", " +
                        column24 + ", " +
                        column25 + ", " +
                        column26 + ", " +
                        column27 + ", " +
                        column28 + ", " +
                        column29 + ", " +
                        column30 + ", " +
                        column31 + ", " +
                        column32 + ", " +
                        column33 + ", " +
                        column34 + ", " +
                        column35 + ", " +
                        column36 + " ";



                    // Once BatchSize rows are pending, the batch is run and sql is replaced by the
                    // fresh header that FlushFirstBatch returns; without the reassignment the next
                    // rows would be appended to the statement just run.
                    if (pending == BatchSize)
                    {
                        pending = 0;
                        sql = FlushFirstBatch(sql);
                    }
                }

            }
            catch
            {
                // column1 is still empty if the failure came before any row was converted, for
                // example while opening the workbook, so no message is shown then; otherwise the
                // message gives the Excel row number and that row's first cell.
                if (!string.IsNullOrEmpty(column1.ToString()))
                { MessageBox.Show(EZInstance.GetTextString(230) + " " + rowIndex.ToString() + "; " + EZInstance.GetTextString(232) + " " + Convert.ToString(values.GetValue(1, 1)) + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                // Closing the workbooks and quitting are repeated on both the failure and success
                // paths so the Excel instance started above does not stay open after returning.
                excelApp.Workbooks.Close();
                excelApp.Quit();
                return false;
            }
            excelApp.Workbooks.Close();
            excelApp.Quit();

            return true;
        }

        /// <summary>
        /// Completes a pending ITEMS batch and runs it, then returns a new INSERT header for the
        /// caller to keep appending to. The caller must assign the returned string, because the
        /// argument is only a local copy of the reference.
        /// </summary>
        private String FlushFirstBatch(String sql)
        {
            sql = sql + " UNION ALL ";
            sql = sql + "SELECT";

            sql = sql + " ,'NULL' " +
                " ,getdate() " +
                " ,Null " +
                "FROM ITEMS " +
                " WHERE ID = ( SELECT Null)";

            // The T3 subquery limits T2 to the row with the highest ID for each ITEM and
            // POINT_OF_SALE pair.
            sql = sql + " ,*From[{{mark-source}}].[dbo].ITEMS" +
                            " T2 where ID = ( SELECT Max(ID) FROM[EZCOMPARAMETROS].[dbo].ITEMS T3 where T3.ITEM = T2.ITEM and T3.POINT_OF_SALE = T2.POINT_OF_SALE ) ";

            // The statement is handed to RunSQLCommand as one string and its result is not checked
            // here; anything thrown rises to the caller's catch and makes the import return false.
            NorvaVel.NorvaVel.RunSQLCommand(sql);

            // Rebuilds the same INSERT header that ImportFirstSheet starts with, so each batch
            // begins from an identical column list.
            sql = "INSERT INTO [dbo].[ITEMS] ([POINT_OF_SALE],[ITEM],[NAME],[FAMILY_CODE],[ITEM_STATUS],[ITEM_PRICE],[ITEM_PRICE_CURRENCY],[ITEM_COST],[ITEM_COST_CURRENCY],[ITEM_TAX_TYPE],[ITEM_TAX],[ITEM_V2],[ITEM_V3],[ITEM_ID_V3],[ITEM_V1],[ALIAS_KEY_V1],[VALUE_KEY_V1],[VALUE_MEXICO_V1],[RETENTION_VALUE_V1],[PACKAGE_METER_V1],[EXTRA_AMOUNT_V1],[EXTRA_VALUE_V1],[EXTRA_TAX_V1],[WAY_GENERATION_KEY_V1],[PROV_COST_KEY_V1],[OBJ_TAX_KEY_V1],[EXPORT_KEY_V1],[PAYMENT_TYPE_KEY_V1],[PAYMENT_FORM_KEY_V1],[CFDI_USE_KEY_V1])" +
                " select ";



            return sql;

        }

        /// <summary>
        /// Loads the family sheet named in ColumnText6 into OPERATIONS_FAMILIES with the same read,
        /// convert, batch and flush loop as the item import, but over 15 columns. Three of those
        /// columns are read as dates. It returns false if Excel cannot be created or if any step
        /// inside the try throws.
        /// </summary>
        private Boolean ImportSecondSheet()
        {
            Excel.Application excelApp;
            try
            {
                excelApp = new Excel.ApplicationClass();
            }
            catch
            {
                excelApp = null;
            }

            if (excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            String sql = string.Empty;
            Boolean reading = true;
            // Starting at 2 with the increment before each read makes row 3 the first row read, so
            // rows 1 and 2 are not imported.
            int rowIndex = 2;
            int pending = 0;
            Excel.Range range = null;
            System.Array values = null;
            String column1 = string.Empty;
            String column2 = string.Empty;
            String column3 = string.Empty;
            String column4 = string.Empty;
            String column5 = string.Empty;
            String column6 = string.Empty;
            String column7 = string.Empty;
            String column8 = string.Empty;
            String column9 = string.Empty;
            String column10 = string.Empty;
            String column11 = string.Empty;
            String column12 = string.Empty;
            String column13 = string.Empty;
            String column14 = string.Empty;
            String column15 = string.Empty;

            Excel.Workbook workBook;
            Excel.Sheets workSheets;
            Excel.Worksheet xlWorkSheet;

            try
            {
                // The path comes from ColumnText6 rather than ColumnText1, so the two imports read
                // separate workbooks.
                workBook = excelApp.Workbooks.Open(
                    ColumnText6.Text, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing);


                workSheets = workBook.Sheets;
                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)workSheets.get_Item(1);

                sql = "INSERT INTO [dbo].[OPERATIONS_FAMILIES] ([POINT_OF_SALE],[FAMILY_CODE],[NAME],[TURNAROUND_TIME],[STATUS],[FAMILY_PARENT_CODE],[FAMILY_PARENT_VALUE],[FAMILY_COMMENTS],[CREATION_DATE],[UPDATE_DATE])" +
                    " select ";
                while (reading)
                {
                    rowIndex++;
                    pending++;
                    // A through O is 15 cells, read as a 1-based array just as in the item import.
                    range = xlWorkSheet.get_Range("A" + rowIndex.ToString(), "O" + rowIndex.ToString());
                    values = (System.Array)range.Cells.Value;
                    if (values.GetValue(1, 1) == null || string.IsNullOrEmpty(values.GetValue(1, 1).ToString().Trim()) || values.GetValue(1, 2) == null || string.IsNullOrEmpty(values.GetValue(1, 2).ToString().Trim()))
                    { if (pending != 1) { FlushSecondBatch(sql); }reading = false; break; }
                    column1 = "'" + (values.GetValue(1, 1)).ToString().Trim().Replace("'", "''") + "'";
                    column2 = "'" + (values.GetValue(1, 2)).ToString().Trim().Replace("'", "''") + "'";
                    column3 = values.GetValue(1, 3) == null || string.IsNullOrEmpty(values.GetValue(1, 3).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 3)).ToString().Trim().Replace("'", "''") + "'";

                    column4 = values.GetValue(1, 4) == null || string.IsNullOrEmpty(values.GetValue(1, 4).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 4)).ToString().Trim().Replace("'", "''") + "'";

                    column5 = values.GetValue(1, 5) == null || string.IsNullOrEmpty(values.GetValue(1, 5).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 5)).ToString().Trim().Replace("'", "''") + "'";

                    column6 = values.GetValue(1, 6) == null || string.IsNullOrEmpty(values.GetValue(1, 6).ToString().Trim()) ? "NULL" : "'" + (values.GetValue(1, 6)).ToString().Trim().Replace("'", "''") + "'";

                    // Columns 7, 12 and 13 are parsed with Convert.ToDateTime and written back
                    // with ToShortDateString, both under the current culture. The quoted date text
                    // therefore follows the machine's short date format, and an unparseable cell
                    // throws and ends the import through the catch.
                    column7 = values.GetValue(1, 7) == null || string.IsNullOrEmpty(values.GetValue(1, 7).ToString().Trim()) ? "NULL" : "'" + Convert.ToDateTime(values.GetValue(1, 7).ToString()).ToShortDateString() + "'";

                    column8 = values.GetValue(1, 8) == null || string.IsNullOrEmpty(values.GetValue(1, 8).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 8)).ToString().Trim());

                    column9 = values.GetValue(1, 9) == null || string.IsNullOrEmpty(values.GetValue(1, 9).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 9)).ToString().Trim());

                    column10 = values.GetValue(1, 10) == null || string.IsNullOrEmpty(values.GetValue(1, 10).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 10)).ToString().Trim());

                    column11 = values.GetValue(1, 11) == null || string.IsNullOrEmpty(values.GetValue(1, 11).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 11)).ToString().Trim());

                    column12 = values.GetValue(1, 12) == null || string.IsNullOrEmpty(values.GetValue(1, 12).ToString().Trim()) ? "NULL" : "'" + Convert.ToDateTime(values.GetValue(1, 12).ToString()).ToShortDateString() + "'";

                    column13 = values.GetValue(1, 13) == null || string.IsNullOrEmpty(values.GetValue(1, 13).ToString().Trim()) ? "NULL" : "'" + Convert.ToDateTime(values.GetValue(1, 13).ToString()).ToShortDateString() + "'";

                    column14 = values.GetValue(1, 14) == null || string.IsNullOrEmpty(values.GetValue(1, 14).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 14)).ToString().Trim());

                    column15 = values.GetValue(1, 15) == null || string.IsNullOrEmpty(values.GetValue(1, 15).ToString().Trim()) ? "NULL" : SqlValue((values.GetValue(1, 15)).ToString().Trim());

                    sql = sql + "select " +
                        column1 + ", " +
                        column2 + ", " +
                        column3 + ", " +
                        column4 + ", " +
                        column5 + ", " +
                        column6 + ", " +
                        column7 + ", " +
                        column8 + ", " +
                        column9 + ", " +
                        column10 + ", " +
                        column11 + ", " +
                        column12 + ", " +
                        column13 + ", " +
                        column14 + ", " +
                        column15 + " ";



                    // Same batching rule as the item import: at BatchSize rows the batch runs and
                    // sql restarts from the returned header.
                    if (pending == BatchSize)
                    {
                        pending = 0;
                        sql = FlushSecondBatch(sql);
                    }
                }

            }
            catch
            {
                // Only the failing row number is reported here, without the first cell's value.
                if (!string.IsNullOrEmpty(column1.ToString()))
                { MessageBox.Show(EZInstance.GetTextString(230) + " " + rowIndex.ToString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                excelApp.Workbooks.Close();
                excelApp.Quit();
                return false;
            }
            excelApp.Workbooks.Close();
            excelApp.Quit();

            return true;
        }

        /// <summary>
        /// Completes a pending OPERATIONS_FAMILIES batch, runs it and returns a fresh INSERT
        /// header. The tail embeds EZInstance.Subsidiary as a quoted literal without doubling
        /// apostrophes, unlike the cell values.
        /// </summary>
        private String FlushSecondBatch(String sql)

        {
            sql = sql + " UNION ALL ";
            sql = sql + "SELECT";

            sql = sql + " '" + EZInstance.Subsidiary + "'" +
                " ,'NULL'" +
                " ,getdate()" +
                " ,Null " +
                "FROM[EZCOMPARAMETROS].[dbo].OPERATIONS_FAMILIES" +
                " WHERE ID = (SELECT Null";

            // The T3 subquery limits T2 to the row with the highest ID for each FAMILY_CODE and
            // POINT_OF_SALE pair.
            sql = sql + " )*From[{{mark-source}}].[dbo].OPERATIONS_FAMILIES" +
                            " T2 where ID = ( SELECT Max(ID) FROM[EZCOMPARAMETROS].[dbo].OPERATIONS_FAMILIES T3 where T3.FAMILY_CODE = T2.FAMILY_CODE and T3.POINT_OF_SALE = T2.POINT_OF_SALE ) ";

            // Runs the assembled statement; a failure propagates to ImportSecondSheet's catch.
            NorvaVel.NorvaVel.RunSQLCommand(sql);

            // Resets sql to the header ImportSecondSheet starts with, so the next batch reuses the
            // same column list.
            sql = "INSERT INTO [dbo].[OPERATIONS_FAMILIES] ([POINT_OF_SALE],[FAMILY_CODE],[NAME],[TURNAROUND_TIME],[STATUS],[FAMILY_PARENT_CODE],[FAMILY_PARENT_VALUE],[FAMILY_COMMENTS],[CREATION_DATE],[UPDATE_DATE])" +
                " select ";



            return sql;

        }

        /// <summary>
        /// Turns a trimmed cell text into a SQL literal. If double.TryParse with NumberStyles.Float
        /// and the invariant culture succeeds, the original text is returned unquoted; otherwise it
        /// is quoted with apostrophes doubled. Float allows a sign, a decimal point and an exponent
        /// but no thousands separator. So -3.5 and 1e3 stay bare, 1,000 becomes '1,000', and A'B
        /// becomes 'A''B'. The text itself is returned, not the parsed double, so its original
        /// spelling is kept.
        /// </summary>
        private static String SqlValue(String text)
        {
            double number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return text;
            return "'" + text.Replace("'", "''") + "'";
        }
    }
}
