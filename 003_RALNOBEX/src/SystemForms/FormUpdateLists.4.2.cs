/*
 * Imports rows from the first worksheet of three Excel workbooks into the database as batched SQL
 * text. Each of the parameterless methods vvz, vwa and vwb starts Excel over COM, opens the
 * workbook named by a text control and walks down the rows. Each row's cells become a values
 * fragment appended to a growing command string. When a row counter reaches the field vvv, or a
 * blank key cell ends the sheet, the string overload with the same name appends closing fragments,
 * runs the command through NorvaVel and returns a fresh header so the loop can keep appending.
 * NumericLiteral rewrites numeric cell text from the current culture into invariant form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Reads the workbook whose path is in vva.Text and sends its rows in batches through
        /// vvz(string). Returns true once the loop ends at the first row whose column 1 or column 2
        /// is blank and Excel is closed. Returns false if Excel cannot be started or any step
        /// inside the try throws.
        /// </summary>
        private bool vvz()
        {
            Microsoft.Office.Interop.Excel.ApplicationClass excel;
            // Any failure to create the COM instance is caught and turned into null, so the single
            // check below handles every way startup can fail.
            try
            {
                excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
                excel = null;
            }
            if (excel == null)
            {
                // Shows text 229 and returns before any variable or workbook is touched, so
                // nothing needs closing on this path.
                System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.GetTextString(229), RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }
            string sql = System.String.Empty;
            bool reading = true;
            // The index is incremented before each read, so the first row read is 2 and row 1 is
            // never imported.
            int rowIndex = 1;
            // Counts the rows examined since the last flush, including the blank row that ends the
            // loop. That is why the final flush test compares it with 1 rather than 0.
            int batchCount = 0;
            Microsoft.Office.Interop.Excel.Range range = null;
            System.Array values = null;
            // The cell strings are declared outside the try so the catch block can tell from
            // column1 whether any row got as far as being parsed.
            string column1 = System.String.Empty;
            string column2 = System.String.Empty;
            string column3 = System.String.Empty;
            string column4 = System.String.Empty;
            string column5 = System.String.Empty;
            string column6 = System.String.Empty;
            string column7 = System.String.Empty;
            string column8 = System.String.Empty;
            string column9 = System.String.Empty;
            try
            {
                Microsoft.Office.Interop.Excel.Workbook workbook;
                // Opens the path typed in vva.Text, leaving every optional argument as
                // Type.Missing so Excel uses its own defaults for them.
                workbook = (Microsoft.Office.Interop.Excel.Workbook)excel.Workbooks.Open(vva.Text, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets sheets;
                sheets = (Microsoft.Office.Interop.Excel.Sheets)workbook.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet worksheet;
                // Sheets are indexed from 1, so this is the first worksheet in the workbook
                // whatever its name.
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);
                // These three header fragments must stay the same as the ones vvz(string) rebuilds
                // at its end, so that every batch starts with the same header.
                sql = sql + StringDecryptor.Get(-2038204207);
                sql = sql + StringDecryptor.Get(-2038031525);
                sql = sql + StringDecryptor.Get(-2038031413);
                while (reading)
                {
                    rowIndex++;
                    batchCount++;
                    // Builds an address from a fixed start-column fragment and an end-column
                    // fragment, both joined to the same row number, so the range is one row of
                    // cells.
                    range = (Microsoft.Office.Interop.Excel.Range)worksheet.get_Range(StringDecryptor.Get(-2038183524) + rowIndex, StringDecryptor.Get(-2038409917) + rowIndex);
                    // For a range of more than one cell, Excel returns a two-dimensional array
                    // with 1-based bounds, so GetValue(1, n) is the n-th cell of the row.
                    values = (System.Array)range.Cells.Value;
                    // The short-circuit order makes sure ToString is never called on a null cell.
                    // Whitespace-only text counts as blank after Trim.
                    if (values.GetValue(1, 1) == null || System.String.IsNullOrEmpty(values.GetValue(1, 1).ToString().Trim()) || values.GetValue(1, 2) == null || System.String.IsNullOrEmpty(values.GetValue(1, 2).ToString().Trim()))
                    {
                        // Flushes only if rows are pending. For example, with vvv at 100 and 200
                        // data rows, flushes happen at rows 101 and 201, and the blank row 202
                        // arrives with batchCount 1, so nothing more runs. With 250 data rows, the
                        // blank row arrives at 51 and the last 50 rows are sent. An empty sheet
                        // sends nothing.
                        if (batchCount != 1)
                        {
                            vvz(sql);
                        }
                        reading = false;
                        break;
                    }
                    // Required column: the trimmed text has one fragment replaced by another
                    // throughout, then is wrapped between a leading and a trailing fragment before
                    // it is spliced into the command.
                    column1 = StringDecryptor.Get(-2038359641) + values.GetValue(1, 1).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column2 = StringDecryptor.Get(-2038359641) + values.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    // Optional columns 3 to 9 get the same wrapping when they hold text. When
                    // blank, they get a fixed fallback fragment instead, so each row always
                    // supplies nine values.
                    column3 = !(values.GetValue(1, 3) == null || System.String.IsNullOrEmpty(values.GetValue(1, 3).ToString().Trim())) ? StringDecryptor.Get(-2038359641) + values.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408) : StringDecryptor.Get(-2038239481);
                    column4 = !(values.GetValue(1, 4) == null || System.String.IsNullOrEmpty(values.GetValue(1, 4).ToString().Trim())) ? StringDecryptor.Get(-2038359641) + values.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408) : StringDecryptor.Get(-2038239481);
                    column5 = !(values.GetValue(1, 5) == null || System.String.IsNullOrEmpty(values.GetValue(1, 5).ToString().Trim())) ? StringDecryptor.Get(-2038359641) + values.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408) : StringDecryptor.Get(-2038239481);
                    column6 = !(values.GetValue(1, 6) == null || System.String.IsNullOrEmpty(values.GetValue(1, 6).ToString().Trim())) ? StringDecryptor.Get(-2038359641) + values.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408) : StringDecryptor.Get(-2038239481);
                    column7 = !(values.GetValue(1, 7) == null || System.String.IsNullOrEmpty(values.GetValue(1, 7).ToString().Trim())) ? StringDecryptor.Get(-2038359641) + values.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408) : StringDecryptor.Get(-2038239481);
                    column8 = !(values.GetValue(1, 8) == null || System.String.IsNullOrEmpty(values.GetValue(1, 8).ToString().Trim())) ? StringDecryptor.Get(-2038359641) + values.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408) : StringDecryptor.Get(-2038239481);
                    column9 = !(values.GetValue(1, 9) == null || System.String.IsNullOrEmpty(values.GetValue(1, 9).ToString().Trim())) ? StringDecryptor.Get(-2038359641) + values.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408) : StringDecryptor.Get(-2038239481);
                    // One row fragment is a prefix, the nine values joined by a separator
                    // fragment, and a closing fragment. The column order must match the header
                    // built above.
                    sql = sql + StringDecryptor.Get(-2038031775) + column1 + StringDecryptor.Get(-2038299456) + column2 + StringDecryptor.Get(-2038299456) + column3 + StringDecryptor.Get(-2038299456) + column4 + StringDecryptor.Get(-2038299456) + column5 + StringDecryptor.Get(-2038299456) + column6 + StringDecryptor.Get(-2038299456) + column7 + StringDecryptor.Get(-2038299456) + column8 + StringDecryptor.Get(-2038299456) + column9 + StringDecryptor.Get(-2038284382);
                    // The counter is reset before the flush, and the returned header replaces the
                    // sent text, so the next row starts a new batch.
                    if (batchCount == vvv)
                    {
                        batchCount = 0;
                        sql = vvz(sql);
                    }
                }
            }
            catch
            {
                // column1 is only non-empty once some row has reached the assignment above. A
                // failure while opening the workbook or reading the first row therefore closes
                // Excel without a message. Otherwise text 230 is shown with rowIndex, the row
                // being processed when the exception occurred. Batches already run are not undone
                // here.
                if (!System.String.IsNullOrEmpty(column1.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.GetTextString(230) + StringDecryptor.Get(-2038285090) + rowIndex.ToString() + StringDecryptor.Get(-2038272105), RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                // Excel is closed on this path too before false is returned.
                excel.Workbooks.Close();
                excel.Quit();
                return false;
            }
            // Excel is closed here on the success path.
            excel.Workbooks.Close();
            excel.Quit();
            return true;
        }

        /// <summary>
        /// Completes a batch: appends the fixed trailing fragments, executes the whole text once,
        /// then returns a new header equal to the one vvz() builds before its loop. Callers must
        /// assign the result, or later rows would be appended to text that has already been sent.
        /// </summary>
        private string vvz(string sql)
        {
            sql = sql + StringDecryptor.Get(-2038031627);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038037223);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038037085);
            sql = sql + StringDecryptor.Get(-2038037051);
            sql = sql + StringDecryptor.Get(-2038037335);
            // An exception thrown while executing the batch propagates into the caller's catch,
            // which reports the row currently being read rather than the rows in this batch.
            NorvaVel.NorvaVel.RunSQLCommand(sql);
            sql = StringDecryptor.Get(-2038204207);
            sql = sql + StringDecryptor.Get(-2038031525);
            sql = sql + StringDecryptor.Get(-2038031413);
            return sql;
        }

        /// <summary>
        /// Imports the workbook named in vuy.Text with twenty cells per row, sending batches
        /// through vwa(string). Uses the same start, stop, flush and error handling as vvz().
        /// </summary>
        private bool vwa()
        {
            Microsoft.Office.Interop.Excel.ApplicationClass excel;
            try
            {
                excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
                excel = null;
            }
            if (excel == null)
            {
                System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.GetTextString(229), RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }
            string sql = System.String.Empty;
            bool reading = true;
            // Starting at 2 means the first row read is 3, so rows 1 and 2 are skipped.
            int rowIndex = 2;
            int batchCount = 0;
            Microsoft.Office.Interop.Excel.Range range = null;
            System.Array values = null;
            string column1 = System.String.Empty;
            string column2 = System.String.Empty;
            string column3 = System.String.Empty;
            string column4 = System.String.Empty;
            string column5 = System.String.Empty;
            string column6 = System.String.Empty;
            string column7 = System.String.Empty;
            string column8 = System.String.Empty;
            string column9 = System.String.Empty;
            string column10 = System.String.Empty;
            string column11 = System.String.Empty;
            string column12 = System.String.Empty;
            string column13 = System.String.Empty;
            string column14 = System.String.Empty;
            string column15 = System.String.Empty;
            string column16 = System.String.Empty;
            string column17 = System.String.Empty;
            string column18 = System.String.Empty;
            string column19 = System.String.Empty;
            string column20 = System.String.Empty;
            try
            {
                Microsoft.Office.Interop.Excel.Workbook workbook;
                workbook = (Microsoft.Office.Interop.Excel.Workbook)excel.Workbooks.Open(vuy.Text, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets sheets;
                sheets = (Microsoft.Office.Interop.Excel.Sheets)workbook.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet worksheet;
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);
                // Seven header fragments open the first batch. vwa(string) builds the header used
                // by the batches that follow.
                sql = sql + StringDecryptor.Get(-2038204207);
                sql = sql + StringDecryptor.Get(-2038037367);
                sql = sql + StringDecryptor.Get(-2038037279);
                sql = sql + StringDecryptor.Get(-2038037298);
                sql = sql + StringDecryptor.Get(-2038036568);
                sql = sql + StringDecryptor.Get(-2038036543);
                sql = sql + StringDecryptor.Get(-2038036894);
                while (reading)
                {
                    rowIndex++;
                    batchCount++;
                    // A different end-column fragment from vvz(), so each row read here spans
                    // twenty cells.
                    range = (Microsoft.Office.Interop.Excel.Range)worksheet.get_Range(StringDecryptor.Get(-2038183524) + rowIndex, StringDecryptor.Get(-2038291962) + rowIndex);
                    values = (System.Array)range.Cells.Value;
                    // As in vvz(), a blank column 1 or column 2 ends the import, and the pending
                    // rows are sent only if at least one was appended since the last flush.
                    if (values.GetValue(1, 1) == null || System.String.IsNullOrEmpty(values.GetValue(1, 1).ToString().Trim()) || values.GetValue(1, 2) == null || System.String.IsNullOrEmpty(values.GetValue(1, 2).ToString().Trim()))
                    {
                        if (batchCount != 1)
                        {
                            vwa(sql);
                        }
                        reading = false;
                        break;
                    }
                    column8 = values.GetValue(1, 8) == null || System.String.IsNullOrEmpty(values.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 8).ToString().Trim();
                    // Column 1 is used unwrapped and later passed through NumericLiteral. Its text
                    // must therefore parse as a number in the current culture, or Double.Parse
                    // throws and the catch reports this row.
                    column1 = values.GetValue(1, 1).ToString().Trim();
                    // Columns 2 to 5 are wrapped like text values.
                    column2 = StringDecryptor.Get(-2038359641) + values.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column3 = StringDecryptor.Get(-2038359641) + values.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column4 = StringDecryptor.Get(-2038359641) + values.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column5 = StringDecryptor.Get(-2038359641) + values.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    // Numeric columns 6 to 20 use a placeholder fragment when blank.
                    // NumericLiteral returns that exact fragment unchanged instead of parsing it.
                    column6 = values.GetValue(1, 6) == null || System.String.IsNullOrEmpty(values.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 6).ToString().Trim();
                    column7 = values.GetValue(1, 7) == null || System.String.IsNullOrEmpty(values.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 7).ToString().Trim();
                    column8 = values.GetValue(1, 8) == null || System.String.IsNullOrEmpty(values.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 8).ToString().Trim();
                    column9 = values.GetValue(1, 9) == null || System.String.IsNullOrEmpty(values.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 9).ToString().Trim();
                    column10 = values.GetValue(1, 10) == null || System.String.IsNullOrEmpty(values.GetValue(1, 10).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 10).ToString().Trim();
                    column11 = values.GetValue(1, 11) == null || System.String.IsNullOrEmpty(values.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 11).ToString().Trim();
                    column12 = values.GetValue(1, 12) == null || System.String.IsNullOrEmpty(values.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 12).ToString().Trim();
                    column13 = values.GetValue(1, 13) == null || System.String.IsNullOrEmpty(values.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 13).ToString().Trim();
                    column14 = values.GetValue(1, 14) == null || System.String.IsNullOrEmpty(values.GetValue(1, 14).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 14).ToString().Trim();
                    column15 = values.GetValue(1, 15) == null || System.String.IsNullOrEmpty(values.GetValue(1, 15).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 15).ToString().Trim();
                    column16 = values.GetValue(1, 16) == null || System.String.IsNullOrEmpty(values.GetValue(1, 16).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 16).ToString().Trim();
                    column17 = values.GetValue(1, 17) == null || System.String.IsNullOrEmpty(values.GetValue(1, 17).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 17).ToString().Trim();
                    column18 = values.GetValue(1, 18) == null || System.String.IsNullOrEmpty(values.GetValue(1, 18).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 18).ToString().Trim();
                    column19 = values.GetValue(1, 19) == null || System.String.IsNullOrEmpty(values.GetValue(1, 19).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 19).ToString().Trim();
                    column20 = values.GetValue(1, 20) == null || System.String.IsNullOrEmpty(values.GetValue(1, 20).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 20).ToString().Trim();
                    // Column 1 and columns 6 to 20 go through NumericLiteral, so decimals written
                    // with the current culture's separator reach the SQL text in invariant form.
                    sql = sql + StringDecryptor.Get(-2038036765) + NumericLiteral(column1) + StringDecryptor.Get(-2038299456) + column2 + StringDecryptor.Get(-2038299456) + column3 + StringDecryptor.Get(-2038299456) + column4 + StringDecryptor.Get(-2038299456) + column5 + StringDecryptor.Get(-2038299456) + NumericLiteral(column6) + StringDecryptor.Get(-2038299456) + NumericLiteral(column7) + StringDecryptor.Get(-2038299456) + NumericLiteral(column8) + StringDecryptor.Get(-2038299456) + NumericLiteral(column9) + StringDecryptor.Get(-2038299456) + NumericLiteral(column10) + StringDecryptor.Get(-2038299456) + NumericLiteral(column11) + StringDecryptor.Get(-2038299456) + NumericLiteral(column12) + StringDecryptor.Get(-2038299456) + NumericLiteral(column13) + StringDecryptor.Get(-2038299456) + NumericLiteral(column14) + StringDecryptor.Get(-2038299456) + NumericLiteral(column15) + StringDecryptor.Get(-2038299456) + NumericLiteral(column16) + StringDecryptor.Get(-2038299456) + NumericLiteral(column17) + StringDecryptor.Get(-2038299456) + NumericLiteral(column18) + StringDecryptor.Get(-2038299456) + NumericLiteral(column19) + StringDecryptor.Get(-2038299456) + NumericLiteral(column20) + StringDecryptor.Get(-2038284382);
                    // Flushes exactly when vvv rows have been appended, in the same way as vvz().
                    if (batchCount == vvv)
                    {
                        batchCount = 0;
                        sql = vwa(sql);
                    }
                }
            }
            catch
            {
                // Reports the failing row only when column1 has been set, as in vvz(). Excel is
                // then closed and false is returned.
                if (!System.String.IsNullOrEmpty(column1.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.GetTextString(230) + StringDecryptor.Get(-2038285090) + rowIndex.ToString() + StringDecryptor.Get(-2038272105), RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                excel.Workbooks.Close();
                excel.Quit();
                return false;
            }
            excel.Workbooks.Close();
            excel.Quit();
            return true;
        }

        /// <summary>
        /// Completes a batch for vwa(): appends trailing fragments, two of which are followed by
        /// EZInstance.WorkingYear. It executes the text with RunSQLCommand and returns the header
        /// for the next batch.
        /// </summary>
        private string vwa(string sql)
        {
            sql = sql + StringDecryptor.Get(-2038038115) + RALNOBEX.EZInstance.WorkingYear.ToString();
            sql = sql + StringDecryptor.Get(-2038038047);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038038420);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038038336);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038037716) + RALNOBEX.EZInstance.WorkingYear.ToString();
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038037754);
            sql = sql + StringDecryptor.Get(-2038037557);
            sql = sql + StringDecryptor.Get(-2038035150);
            NorvaVel.NorvaVel.RunSQLCommand(sql);
            // The rebuilt header's third fragment differs from the one vwa() appends before its
            // loop, so only the first batch starts with the header built there.
            sql = StringDecryptor.Get(-2038204207);
            sql = sql + StringDecryptor.Get(-2038037367);
            sql = sql + StringDecryptor.Get(-2038035179);
            sql = sql + StringDecryptor.Get(-2038037298);
            sql = sql + StringDecryptor.Get(-2038036568);
            sql = sql + StringDecryptor.Get(-2038036543);
            sql = sql + StringDecryptor.Get(-2038036894);
            return sql;
        }

        /// <summary>
        /// Imports the workbook named in vtm.Text with nineteen cells per row, sending batches
        /// through vwb(string). Only a blank column 1 ends the loop here.
        /// </summary>
        private bool vwb()
        {
            Microsoft.Office.Interop.Excel.ApplicationClass excel;
            try
            {
                excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
                excel = null;
            }
            if (excel == null)
            {
                System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.GetTextString(229), RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }
            string sql = System.String.Empty;
            bool reading = true;
            // As in vwa(), the first row read is 3.
            int rowIndex = 2;
            int batchCount = 0;
            Microsoft.Office.Interop.Excel.Range range = null;
            System.Array values = null;
            string column1 = System.String.Empty;
            string column2 = System.String.Empty;
            string column3 = System.String.Empty;
            string column4 = System.String.Empty;
            string column5 = System.String.Empty;
            string column6 = System.String.Empty;
            string column7 = System.String.Empty;
            string column8 = System.String.Empty;
            string column9 = System.String.Empty;
            string column10 = System.String.Empty;
            string column11 = System.String.Empty;
            string column12 = System.String.Empty;
            string column13 = System.String.Empty;
            string column14 = System.String.Empty;
            string column15 = System.String.Empty;
            string column16 = System.String.Empty;
            string column17 = System.String.Empty;
            string column18 = System.String.Empty;
            string column19 = System.String.Empty;
            try
            {
                Microsoft.Office.Interop.Excel.Workbook workbook;
                // The path comes from vtm.Text.
                workbook = (Microsoft.Office.Interop.Excel.Workbook)excel.Workbooks.Open(vtm.Text, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets sheets;
                sheets = (Microsoft.Office.Interop.Excel.Sheets)workbook.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet worksheet;
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);
                // Header for the first batch. vwb(string) rebuilds the same seven fragments after
                // each flush.
                sql = sql + StringDecryptor.Get(-2038204207);
                sql = sql + StringDecryptor.Get(-2038035086);
                sql = sql + StringDecryptor.Get(-2038035105);
                sql = sql + StringDecryptor.Get(-2038034977);
                sql = sql + StringDecryptor.Get(-2038035346);
                sql = sql + StringDecryptor.Get(-2038035202);
                sql = sql + StringDecryptor.Get(-2038034582);
                while (reading)
                {
                    rowIndex++;
                    batchCount++;
                    // This end-column fragment gives nineteen cells per row.
                    range = (Microsoft.Office.Interop.Excel.Range)worksheet.get_Range(StringDecryptor.Get(-2038183524) + rowIndex, StringDecryptor.Get(-2038291946) + rowIndex);
                    values = (System.Array)range.Cells.Value;
                    // Only column 1 is required. Any other column may be blank and falls back to a
                    // placeholder below.
                    if (values.GetValue(1, 1) == null || System.String.IsNullOrEmpty(values.GetValue(1, 1).ToString().Trim()))
                    {
                        if (batchCount != 1)
                        {
                            vwb(sql);
                        }
                        reading = false;
                        break;
                    }
                    // Column 1 is a date: the cell text goes through Convert.ToDateTime and
                    // ToShortDateString, both using the current culture, and the result is wrapped
                    // between the same fragment on each side. Text that does not parse as a date
                    // throws here and reaches the catch. The fallback branch uses the day before
                    // EZInstance.OpeningDateOfEnterprise.
                    column1 = values.GetValue(1, 1) != null && !System.String.IsNullOrEmpty(values.GetValue(1, 1).ToString().Trim()) ? StringDecryptor.Get(-2038287408) + System.Convert.ToDateTime(values.GetValue(1, 1).ToString()).ToShortDateString() + StringDecryptor.Get(-2038287408) : StringDecryptor.Get(-2038287408) + RALNOBEX.EZInstance.OpeningDateOfEnterprise.AddDays(-1).ToShortDateString() + StringDecryptor.Get(-2038287408);
                    // Text columns 2 to 8 and 10 are wrapped like the text columns in vvz(), or
                    // use the fallback fragment when blank.
                    column2 = values.GetValue(1, 2) == null || System.String.IsNullOrEmpty(values.GetValue(1, 2).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + values.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column3 = values.GetValue(1, 3) == null || System.String.IsNullOrEmpty(values.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + values.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column4 = values.GetValue(1, 4) == null || System.String.IsNullOrEmpty(values.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + values.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column5 = values.GetValue(1, 5) == null || System.String.IsNullOrEmpty(values.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + values.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column6 = values.GetValue(1, 6) == null || System.String.IsNullOrEmpty(values.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + values.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column7 = values.GetValue(1, 7) == null || System.String.IsNullOrEmpty(values.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + values.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column8 = values.GetValue(1, 8) == null || System.String.IsNullOrEmpty(values.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + values.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    // Columns 9, 11 to 14 and 16 to 19 are numeric, using the placeholder that
                    // NumericLiteral passes through unchanged.
                    column9 = values.GetValue(1, 9) == null || System.String.IsNullOrEmpty(values.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 9).ToString().Trim();
                    column10 = values.GetValue(1, 10) == null || System.String.IsNullOrEmpty(values.GetValue(1, 10).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + values.GetValue(1, 10).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column11 = values.GetValue(1, 11) == null || System.String.IsNullOrEmpty(values.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 11).ToString().Trim();
                    column12 = values.GetValue(1, 12) == null || System.String.IsNullOrEmpty(values.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 12).ToString().Trim();
                    column13 = values.GetValue(1, 13) == null || System.String.IsNullOrEmpty(values.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 13).ToString().Trim();
                    column14 = values.GetValue(1, 14) == null || System.String.IsNullOrEmpty(values.GetValue(1, 14).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 14).ToString().Trim();
                    // Column 15 is an optional date, formatted like column 1 but with the text
                    // fallback fragment when blank.
                    column15 = values.GetValue(1, 15) != null && !System.String.IsNullOrEmpty(values.GetValue(1, 15).ToString().Trim()) ? StringDecryptor.Get(-2038287408) + System.Convert.ToDateTime(values.GetValue(1, 15).ToString()).ToShortDateString() + StringDecryptor.Get(-2038287408) : StringDecryptor.Get(-2038239481);
                    column16 = values.GetValue(1, 16) == null || System.String.IsNullOrEmpty(values.GetValue(1, 16).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 16).ToString().Trim();
                    column17 = values.GetValue(1, 17) == null || System.String.IsNullOrEmpty(values.GetValue(1, 17).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 17).ToString().Trim();
                    column18 = values.GetValue(1, 18) == null || System.String.IsNullOrEmpty(values.GetValue(1, 18).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 18).ToString().Trim();
                    column19 = values.GetValue(1, 19) == null || System.String.IsNullOrEmpty(values.GetValue(1, 19).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : values.GetValue(1, 19).ToString().Trim();
                    // Each row starts with fragments carrying EZInstance.Subsidiary twice before
                    // the nineteen cell values.
                    sql = sql + StringDecryptor.Get(-2038034615) + RALNOBEX.EZInstance.Subsidiary + StringDecryptor.Get(-2038397829) + StringDecryptor.Get(-2038034526) + RALNOBEX.EZInstance.Subsidiary + StringDecryptor.Get(-2038267671) + column1 + StringDecryptor.Get(-2038299456) + column2 + StringDecryptor.Get(-2038299456) + column3 + StringDecryptor.Get(-2038299456) + column4 + StringDecryptor.Get(-2038299456) + column5 + StringDecryptor.Get(-2038299456) + column6 + StringDecryptor.Get(-2038299456) + column7 + StringDecryptor.Get(-2038299456) + column8 + StringDecryptor.Get(-2038299456) + NumericLiteral(column9) + StringDecryptor.Get(-2038299456) + column10 + StringDecryptor.Get(-2038299456) + NumericLiteral(column11) + StringDecryptor.Get(-2038299456) + NumericLiteral(column12) + StringDecryptor.Get(-2038299456) + NumericLiteral(column13) + StringDecryptor.Get(-2038299456) + NumericLiteral(column14) + StringDecryptor.Get(-2038299456) + column15 + StringDecryptor.Get(-2038299456) + NumericLiteral(column16) + StringDecryptor.Get(-2038299456) + NumericLiteral(column17) + StringDecryptor.Get(-2038299456) + NumericLiteral(column18) + StringDecryptor.Get(-2038299456) + NumericLiteral(column19) + StringDecryptor.Get(-2038284382);
                    if (batchCount == vvv)
                    {
                        batchCount = 0;
                        sql = vwb(sql);
                    }
                }
            }
            catch
            {
                // Tests column10, not column1, before reporting. The message adds text 233 and the
                // raw column-10 cell of the last row read. Convert.ToString turns a null cell into
                // an empty string there.
                if (!System.String.IsNullOrEmpty(column10.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show(RALNOBEX.EZInstance.GetTextString(230) + StringDecryptor.Get(-2038285090) + rowIndex.ToString() + StringDecryptor.Get(-2038029577) + RALNOBEX.EZInstance.GetTextString(233) + StringDecryptor.Get(-2038285090) + System.Convert.ToString(values.GetValue(1, 10)) + StringDecryptor.Get(-2038272105), RALNOBEX.EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                excel.Workbooks.Close();
                excel.Quit();
                return false;
            }
            excel.Workbooks.Close();
            excel.Quit();
            return true;
        }

        /// <summary>
        /// Completes a batch for vwb(): appends trailing fragments carrying
        /// EZInstance.ExchangeFormat once and EZInstance.DefaultCurrency three times. Unlike the
        /// other two overloads, it executes through RunSQLCommandWithTransaction, then returns the
        /// same header vwb() starts with.
        /// </summary>
        private string vwb(string sql)
        {
            sql = sql + StringDecryptor.Get(-2038034880) + RALNOBEX.EZInstance.ExchangeFormat;
            sql = sql + StringDecryptor.Get(-2038034743);
            sql = sql + StringDecryptor.Get(-2038036144);
            sql = sql + StringDecryptor.Get(-2038036480);
            sql = sql + StringDecryptor.Get(-2038035660);
            sql = sql + StringDecryptor.Get(-2038035572) + RALNOBEX.EZInstance.DefaultCurrency + StringDecryptor.Get(-2038035720) + RALNOBEX.EZInstance.DefaultCurrency + StringDecryptor.Get(-2038008549) + RALNOBEX.EZInstance.DefaultCurrency + StringDecryptor.Get(-2038008778);
            sql = sql + StringDecryptor.Get(-2038008816);
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql);
            sql = StringDecryptor.Get(-2038204207);
            sql = sql + StringDecryptor.Get(-2038035086);
            sql = sql + StringDecryptor.Get(-2038035105);
            sql = sql + StringDecryptor.Get(-2038034977);
            sql = sql + StringDecryptor.Get(-2038035346);
            sql = sql + StringDecryptor.Get(-2038035202);
            sql = sql + StringDecryptor.Get(-2038034582);
            return sql;
        }

        /// <summary>
        /// Converts numeric cell text into a culture-independent literal, returning the blank-cell
        /// placeholder as it is.
        /// </summary>
        private string NumericLiteral(string text)
        {
            if (text == StringDecryptor.Get(-2038272797))
            {
                return text;
            }
            // NumberStyles.Float allows surrounding whitespace, a leading sign, a decimal
            // separator and an exponent, but no thousands separators. For example, "3,75" under a
            // comma-decimal culture becomes 3.75, and "1,5E3" becomes 1500. Text such as "1.234,5"
            // in that culture throws FormatException, which ends the calling import through its
            // catch.
            double number = System.Double.Parse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture);
            // Formatting with InvariantCulture always writes a period as the decimal separator,
            // whatever culture the text was read in.
            return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
