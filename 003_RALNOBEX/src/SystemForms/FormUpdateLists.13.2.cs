/*
 * Reads data rows from the first worksheet of an Excel workbook and sends them to the database as
 * batched SQL text. vwr() and vws() each start Excel through COM interop and walk the sheet from
 * row 3 down until column 1 or 2 is blank. Each cell becomes a text fragment, and each sheet row
 * adds one row clause to a growing command string. Their string overloads close a batch: they
 * append a fixed tail carrying EZInstance.Subsidiary, UserName and DefaultCurrency, run the text
 * through NorvaVel.RunSQLCommandWithTransaction and return a fresh header for the next batch. The
 * vvv field sets the batch size, but a batch is only cut where the values in the first two columns
 * change.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using RALNOBEX.Controls;
using EZAPP.Models;
using EZAPP.Objects;
using EZAPP.Resources;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Imports the workbook at vvm.Text with 16 columns per row. Returns true once every row
        /// above the first blank key row has been sent. Returns false when Excel can't be created
        /// or any step throws. Its batches are closed by the vwr(string) overload, and both build
        /// the same header, so the two must be changed together.
        /// </summary>
        private bool vwr()
        {
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            // Any failure to create the Excel COM object is swallowed here, leaving excelApp null
            // so the check below can report it instead of throwing.
            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }

            if (excelApp == null)
            {
                // Text 229 is shown and nothing is read or sent when Excel could not be created.
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return false;
            }

            string sql = String.Empty;
            bool reading = true;
            // Starts at 2 because the loop increments before reading, so the first row read is row
            // 3 and rows 1 and 2 are never read.
            int rowIndex = 2;
            // Counts the current row together with the rows appended since the last flush. A value
            // of 1 at the blank-row check means no row clause is pending.
            int batchCount = 0;
            int nextRowIndex = 0;
            Microsoft.Office.Interop.Excel.Workbook workbook;
            Microsoft.Office.Interop.Excel.Sheets sheets;
            Microsoft.Office.Interop.Excel.Worksheet worksheet;
            Microsoft.Office.Interop.Excel.Range range = null;
            Array rowValues = null;
            Array nextRowValues = null;
            // value1 also serves as a marker for the catch: it stays empty until the first row's
            // column 1 has been converted.
            string value1 = String.Empty;
            string value2 = String.Empty;
            string value3 = String.Empty;
            string value4 = String.Empty;
            string value5 = String.Empty;
            string value6 = String.Empty;
            string value7 = String.Empty;
            string value8 = String.Empty;
            string value9 = String.Empty;
            string value10 = String.Empty;
            string value11 = String.Empty;
            string value12 = String.Empty;
            string value13 = String.Empty;
            string value14 = String.Empty;
            string value15 = String.Empty;
            string value16 = String.Empty;

            try
            {
                // vvm.Text is used as the file path. The Type.Missing arguments leave every other
                // Open option at Excel's default.
                workbook = excelApp.Workbooks.Open(vvm.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                sheets = workbook.Sheets;
                // Only the first sheet is read. Excel collections are 1-based.
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);

                // Batch header. vwr(string) returns these same two fragments after each flush, so
                // any change here must be repeated there.
                sql = sql + StringDecryptor.Get(-2038204207);
                sql = sql + StringDecryptor.Get(-2037988743);

                // The loop ends only through the break on a blank key row or through an exception;
                // reading is cleared just before that break.
                while (reading)
                {
                    rowIndex = rowIndex + 1;
                    batchCount = batchCount + 1;

                    // Fetches one whole row, from the column named by the first fragment to the
                    // column named by the second, in a single call to Excel.
                    range = worksheet.get_Range(StringDecryptor.Get(-2038183524) + rowIndex.ToString(), StringDecryptor.Get(-2038291938) + rowIndex.ToString());

                    // For a multi-cell range, Value comes back as a 1-based two-dimensional object
                    // array, so GetValue(1, n) is column n of this row; empty cells come back as
                    // null.
                    rowValues = (Array)range.Cells.Value;

                    // A null or blank column 1 or column 2 marks the end of the data, and later
                    // rows are ignored even if they hold data. Pending rows are flushed first.
                    // Example: data in row 3 and a blank row 4 give batchCount 1 at row 3 and 2 at
                    // row 4, so the flush runs. A blank row 3 leaves batchCount at 1, so nothing
                    // is sent.
                    if (rowValues.GetValue(1, 1) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 1).ToString().Trim()) || rowValues.GetValue(1, 2) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 2).ToString().Trim()))
                    {
                        if (batchCount != 1)
                        {
                            // The header this returns is not kept, because reading stops here.
                            vwr(sql);
                        }

                        reading = false;

                        break;
                    }

                    // Column 1 must parse as a date. Its text is parsed with the current culture,
                    // rewritten as yyyyMMdd with the invariant culture and enclosed on both sides
                    // by the same fragment. Text that doesn't parse throws into the catch below.
                    // The blank fallback can't be reached here, because the check above has
                    // already stopped on a blank column 1.
                    value1 = (rowValues.GetValue(1, 1) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 1).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038287408) + Convert.ToDateTime(rowValues.GetValue(1, 1).ToString()).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + StringDecryptor.Get(-2038287408);
                    // Text columns 2 to 9 and 11 to 13 are trimmed. Each occurrence of the
                    // enclosing fragment inside the text is replaced by another fragment before
                    // the text is wrapped, with one fragment before it and the enclosing fragment
                    // after it. Blank cells get the same fallback fragment as column 1.
                    value2 = (rowValues.GetValue(1, 2) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 2).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value3 = (rowValues.GetValue(1, 3) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 3).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value4 = (rowValues.GetValue(1, 4) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 4).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value5 = (rowValues.GetValue(1, 5) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 5).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value6 = (rowValues.GetValue(1, 6) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 6).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value7 = (rowValues.GetValue(1, 7) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 7).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value8 = (rowValues.GetValue(1, 8) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 8).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value9 = (rowValues.GetValue(1, 9) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 9).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    // Numeric columns 10 and 14 to 16 go through ToSqlNumber and use a separate
                    // blank fallback fragment. A non-numeric value throws into the catch below.
                    value10 = (rowValues.GetValue(1, 10) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 10).ToString().Trim())) ? StringDecryptor.Get(-2038272797) : ToSqlNumber(rowValues.GetValue(1, 10));
                    value11 = (rowValues.GetValue(1, 11) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 11).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 11).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value12 = (rowValues.GetValue(1, 12) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 12).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 12).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value13 = (rowValues.GetValue(1, 13) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 13).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 13).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value14 = (rowValues.GetValue(1, 14) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 14).ToString().Trim())) ? StringDecryptor.Get(-2038272797) : ToSqlNumber(rowValues.GetValue(1, 14));
                    value15 = (rowValues.GetValue(1, 15) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 15).ToString().Trim())) ? StringDecryptor.Get(-2038272797) : ToSqlNumber(rowValues.GetValue(1, 15));
                    value16 = (rowValues.GetValue(1, 16) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 16).ToString().Trim())) ? StringDecryptor.Get(-2038272797) : ToSqlNumber(rowValues.GetValue(1, 16));

                    // Each row clause is an opening fragment, the 16 values in column order joined
                    // by one separator, and a closing fragment.
                    sql = sql + StringDecryptor.Get(-2037986048);
                    sql = sql + value1 + StringDecryptor.Get(-2038299456) + value2 + StringDecryptor.Get(-2038299456) + value3 + StringDecryptor.Get(-2038299456) + value4 + StringDecryptor.Get(-2038299456) + value5 + StringDecryptor.Get(-2038299456) + value6 + StringDecryptor.Get(-2038299456) + value7 + StringDecryptor.Get(-2038299456) + value8 + StringDecryptor.Get(-2038299456) + value9 + StringDecryptor.Get(-2038299456) + value10 + StringDecryptor.Get(-2038299456) + value11 + StringDecryptor.Get(-2038299456) + value12 + StringDecryptor.Get(-2038299456) + value13 + StringDecryptor.Get(-2038299456) + value14 + StringDecryptor.Get(-2038299456) + value15 + StringDecryptor.Get(-2038299456) + value16 + StringDecryptor.Get(-2038284382);

                    // Once the batch holds vvv rows, the next row is peeked at. The batch is
                    // flushed only if that row is blank or differs in column 1 or 2, so rows
                    // sharing both keys stay in one batch, which can then grow past vvv. Example
                    // with vvv 2: rows 3 and 4 share keys and row 5 differs. Row 3 has batchCount
                    // 1, so no check is made; at row 4 batchCount is 2 and row 5 differs, so rows
                    // 3 and 4 are sent together.
                    if (batchCount >= this.vvv)
                    {
                        nextRowIndex = rowIndex + 1;

                        // The peek range ends at a different column fragment from the main read;
                        // only columns 1 and 2 of it are compared.
                        range = worksheet.get_Range(StringDecryptor.Get(-2038183524) + nextRowIndex.ToString(), StringDecryptor.Get(-2038291914) + nextRowIndex.ToString());

                        nextRowValues = (Array)range.Cells.Value;

                        // Keys are compared as trimmed ToString text of the cells, so two date
                        // cells that differ only in time of day count as different keys.
                        if (nextRowValues.GetValue(1, 1) == null || String.IsNullOrEmpty(nextRowValues.GetValue(1, 1).ToString().Trim()) || rowValues.GetValue(1, 1).ToString().Trim() != nextRowValues.GetValue(1, 1).ToString().Trim() || nextRowValues.GetValue(1, 2) == null || String.IsNullOrEmpty(nextRowValues.GetValue(1, 2).ToString().Trim()) || rowValues.GetValue(1, 2).ToString().Trim() != nextRowValues.GetValue(1, 2).ToString().Trim())
                        {
                            // batchCount restarts at 0 and sql takes the fresh header returned by
                            // the flush. The next row therefore counts as 1 and starts a new
                            // batch.
                            batchCount = 0;
                            sql = vwr(sql);
                        }
                    }
                }
            }
            catch
            {
                // An empty value1 means the failure came before any row's column 1 was converted,
                // for example a failed Open, and no message is shown. Otherwise text 230 names the
                // current row number and text 231 shows its raw column 1 value. Batches already
                // sent by earlier flushes are not undone here.
                if (!string.IsNullOrEmpty(value1.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-2038285090) + rowIndex.ToString() + StringDecryptor.Get(-2038029577) + EZInstance.GetTextString(231) + StringDecryptor.Get(-2038285090) + rowValues.GetValue(1, 1).ToString() + StringDecryptor.Get(-2038272105), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Workbooks.Close closes every workbook open in this Excel instance and Quit ends
                // the instance; the success path below does the same.
                excelApp.Workbooks.Close();
                excelApp.Quit();

                return false;
            }

            excelApp.Workbooks.Close();
            excelApp.Quit();

            return true;
        }

        /// <summary>
        /// Finishes and sends one batch. A long fixed tail is appended to the accumulated header
        /// and row clauses, with EZInstance.Subsidiary, UserName and DefaultCurrency inserted, each
        /// followed by the enclosing fragment. The whole text runs in a single
        /// NorvaVel.RunSQLCommandWithTransaction call. The method then returns a new header
        /// identical to the one vwr() starts with, and the caller keeps appending to it.
        /// </summary>
        private string vwr(string sql)
        {
            sql = sql + StringDecryptor.Get(-2037985821);
            sql = sql + StringDecryptor.Get(-2038002386);
            sql = sql + StringDecryptor.Get(-2037986095);
            sql = sql + StringDecryptor.Get(-2038002439);
            sql = sql + StringDecryptor.Get(-2037985354);
            sql = sql + StringDecryptor.Get(-2038001718);
            sql = sql + StringDecryptor.Get(-2037985788);
            sql = sql + StringDecryptor.Get(-2037994809);
            sql = sql + StringDecryptor.Get(-2038002159);
            sql = sql + StringDecryptor.Get(-2038002034);
            sql = sql + StringDecryptor.Get(-2037999712);
            sql = sql + StringDecryptor.Get(-2038003371);

            // These three values go into the text as they are, without the replacement step that
            // cell text gets in vwr().
            sql = sql + StringDecryptor.Get(-2038310719) + EZInstance.Subsidiary + StringDecryptor.Get(-2038287408);
            sql = sql + StringDecryptor.Get(-2038017948) + EZInstance.UserName + StringDecryptor.Get(-2038287408);
            sql = sql + StringDecryptor.Get(-2038003673) + EZInstance.DefaultCurrency + StringDecryptor.Get(-2038287408);

            sql = sql + StringDecryptor.Get(-2037986373);
            sql = sql + StringDecryptor.Get(-2037999998);
            sql = sql + StringDecryptor.Get(-2038003625);
            sql = sql + StringDecryptor.Get(-2038003558);
            sql = sql + StringDecryptor.Get(-2038003490);
            sql = sql + StringDecryptor.Get(-2038003520);
            sql = sql + StringDecryptor.Get(-2038210372);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038310003);
            sql = sql + StringDecryptor.Get(-2038002921);
            sql = sql + StringDecryptor.Get(-2038002768);
            sql = sql + StringDecryptor.Get(-2038003520);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038002726);
            sql = sql + StringDecryptor.Get(-2038002739);
            sql = sql + StringDecryptor.Get(-2038001590);
            sql = sql + StringDecryptor.Get(-2038392811);
            sql = sql + StringDecryptor.Get(-2038003147);
            sql = sql + StringDecryptor.Get(-2038003079);
            sql = sql + StringDecryptor.Get(-2038003136);
            sql = sql + StringDecryptor.Get(-2038003021);
            sql = sql + StringDecryptor.Get(-2038210372);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038000773);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038000806);
            sql = sql + StringDecryptor.Get(-2038000711);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038264186);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038314105);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038315671);
            sql = sql + StringDecryptor.Get(-2038002952);
            sql = sql + StringDecryptor.Get(-2038003021);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2037975775);
            sql = sql + StringDecryptor.Get(-2037975787);
            sql = sql + StringDecryptor.Get(-2037985555);
            sql = sql + StringDecryptor.Get(-2037987293);
            sql = sql + StringDecryptor.Get(-2037975130);
            sql = sql + StringDecryptor.Get(-2037975442);
            sql = sql + StringDecryptor.Get(-2037992214);
            sql = sql + StringDecryptor.Get(-2038017167);
            sql = sql + StringDecryptor.Get(-2037976812);
            sql = sql + StringDecryptor.Get(-2037976623);
            sql = sql + StringDecryptor.Get(-2038003625);
            sql = sql + StringDecryptor.Get(-2037976633);
            sql = sql + StringDecryptor.Get(-2038003490);
            sql = sql + StringDecryptor.Get(-2037977064);
            sql = sql + StringDecryptor.Get(-2038210372);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2037976975);
            sql = sql + StringDecryptor.Get(-2037977064);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038002726);
            sql = sql + StringDecryptor.Get(-2038002739);
            sql = sql + StringDecryptor.Get(-2037976922);
            sql = sql + StringDecryptor.Get(-2037976958);
            sql = sql + StringDecryptor.Get(-2038359310);

            // An exception from this call propagates to vwr()'s catch, which reports the current
            // row and stops the import.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql);

            // Must stay identical to the header built before vwr()'s loop, or batches after the
            // first would start differently.
            sql = StringDecryptor.Get(-2038204207);
            sql = sql + StringDecryptor.Get(-2037988743);

            return sql;
        }

        /// <summary>
        /// Runs the same import flow as vwr() on the workbook at vuo.Text, with 14 columns per row,
        /// its own header and row fragments, and vws(string) as its flush. Returns true when the
        /// sheet has been read to its first blank key row, and false when Excel can't be created or
        /// any step throws.
        /// </summary>
        private bool vws()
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
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return false;
            }

            string sql = String.Empty;
            bool reading = true;
            // As in vwr(), the first row read is row 3, because the loop increments before
            // reading.
            int rowIndex = 2;
            int batchCount = 0;
            int nextRowIndex = 0;
            Microsoft.Office.Interop.Excel.Workbook workbook;
            Microsoft.Office.Interop.Excel.Sheets sheets;
            Microsoft.Office.Interop.Excel.Worksheet worksheet;
            Microsoft.Office.Interop.Excel.Range range = null;
            Array rowValues = null;
            Array nextRowValues = null;
            string value1 = String.Empty;
            string value2 = String.Empty;
            string value3 = String.Empty;
            string value4 = String.Empty;
            string value5 = String.Empty;
            string value6 = String.Empty;
            string value7 = String.Empty;
            string value8 = String.Empty;
            string value9 = String.Empty;
            string value10 = String.Empty;
            string value11 = String.Empty;
            string value12 = String.Empty;
            string value13 = String.Empty;
            string value14 = String.Empty;

            try
            {
                workbook = excelApp.Workbooks.Open(vuo.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                sheets = workbook.Sheets;
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);

                // Header for this import. Its second fragment differs from vwr()'s and must match
                // the one vws(string) rebuilds after each flush.
                sql = sql + StringDecryptor.Get(-2038204207);
                sql = sql + StringDecryptor.Get(-2037982817);

                while (reading)
                {
                    rowIndex = rowIndex + 1;
                    batchCount = batchCount + 1;

                    // The read ends at a different column fragment from vwr()'s.
                    range = worksheet.get_Range(StringDecryptor.Get(-2038183524) + rowIndex.ToString(), StringDecryptor.Get(-2038287639) + rowIndex.ToString());

                    rowValues = (Array)range.Cells.Value;

                    // Uses the same stop rule as vwr(): a blank column 1 or 2 ends the import, and
                    // pending rows are flushed unless none were appended since the last flush.
                    if (rowValues.GetValue(1, 1) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 1).ToString().Trim()) || rowValues.GetValue(1, 2) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 2).ToString().Trim()))
                    {
                        if (batchCount != 1)
                        {
                            vws(sql);
                        }

                        reading = false;

                        break;
                    }

                    // Unlike vwr(), the date is written with ToShortDateString, so its text
                    // follows the current culture's short date pattern. The same cell can
                    // therefore give different text on machines with different regional settings,
                    // while vwr() always writes yyyyMMdd.
                    value1 = (rowValues.GetValue(1, 1) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 1).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038287408) + Convert.ToDateTime(rowValues.GetValue(1, 1).ToString()).ToShortDateString() + StringDecryptor.Get(-2038287408);
                    // Columns 2 to 11 are text, handled as in vwr(): trimmed, inner occurrences of
                    // the enclosing fragment replaced, then wrapped.
                    value2 = (rowValues.GetValue(1, 2) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 2).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value3 = (rowValues.GetValue(1, 3) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 3).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value4 = (rowValues.GetValue(1, 4) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 4).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value5 = (rowValues.GetValue(1, 5) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 5).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value6 = (rowValues.GetValue(1, 6) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 6).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value7 = (rowValues.GetValue(1, 7) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 7).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value8 = (rowValues.GetValue(1, 8) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 8).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value9 = (rowValues.GetValue(1, 9) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 9).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value10 = (rowValues.GetValue(1, 10) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 10).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 10).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    value11 = (rowValues.GetValue(1, 11) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 11).ToString().Trim())) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + rowValues.GetValue(1, 11).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    // Columns 12 to 14 are numeric and go through ToSqlNumber, with the numeric
                    // blank fallback.
                    value12 = (rowValues.GetValue(1, 12) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 12).ToString().Trim())) ? StringDecryptor.Get(-2038272797) : ToSqlNumber(rowValues.GetValue(1, 12));
                    value13 = (rowValues.GetValue(1, 13) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 13).ToString().Trim())) ? StringDecryptor.Get(-2038272797) : ToSqlNumber(rowValues.GetValue(1, 13));
                    value14 = (rowValues.GetValue(1, 14) == null || String.IsNullOrEmpty(rowValues.GetValue(1, 14).ToString().Trim())) ? StringDecryptor.Get(-2038272797) : ToSqlNumber(rowValues.GetValue(1, 14));

                    // Row clause with this import's own opening fragment and the 14 values in
                    // column order.
                    sql = sql + StringDecryptor.Get(-2037983161);
                    sql = sql + value1 + StringDecryptor.Get(-2038299456) + value2 + StringDecryptor.Get(-2038299456) + value3 + StringDecryptor.Get(-2038299456) + value4 + StringDecryptor.Get(-2038299456) + value5 + StringDecryptor.Get(-2038299456) + value6 + StringDecryptor.Get(-2038299456) + value7 + StringDecryptor.Get(-2038299456) + value8 + StringDecryptor.Get(-2038299456) + value9 + StringDecryptor.Get(-2038299456) + value10 + StringDecryptor.Get(-2038299456) + value11 + StringDecryptor.Get(-2038299456) + value12 + StringDecryptor.Get(-2038299456) + value13 + StringDecryptor.Get(-2038299456) + value14 + StringDecryptor.Get(-2038284382);

                    // Same key-aware batching as vwr(): a flush happens only after vvv rows, and
                    // only where the next row is blank or has different column 1 or 2 values.
                    if (batchCount >= this.vvv)
                    {
                        nextRowIndex = rowIndex + 1;

                        range = worksheet.get_Range(StringDecryptor.Get(-2038183524) + nextRowIndex.ToString(), StringDecryptor.Get(-2038291914) + nextRowIndex.ToString());

                        nextRowValues = (Array)range.Cells.Value;

                        if (nextRowValues.GetValue(1, 1) == null || String.IsNullOrEmpty(nextRowValues.GetValue(1, 1).ToString().Trim()) || rowValues.GetValue(1, 1).ToString().Trim() != nextRowValues.GetValue(1, 1).ToString().Trim() || nextRowValues.GetValue(1, 2) == null || String.IsNullOrEmpty(nextRowValues.GetValue(1, 2).ToString().Trim()) || rowValues.GetValue(1, 2).ToString().Trim() != nextRowValues.GetValue(1, 2).ToString().Trim())
                        {
                            batchCount = 0;
                            sql = vws(sql);
                        }
                    }
                }
            }
            catch
            {
                // Unlike vwr(), the message gives only the row number, not the column 1 value.
                if (!String.IsNullOrEmpty(value1.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-2038285090) + rowIndex.ToString() + StringDecryptor.Get(-2038272105), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Closes every open workbook and ends the Excel instance before reporting failure.
                excelApp.Workbooks.Close();
                excelApp.Quit();

                return false;
            }

            excelApp.Workbooks.Close();
            excelApp.Quit();

            return true;
        }

        /// <summary>
        /// Flush for vws(). Several tail fragments differ from vwr(string)'s, but it inserts the
        /// same three EZInstance values, runs the text in one call and returns a fresh header
        /// matching the one vws() starts with.
        /// </summary>
        private string vws(string sql)
        {
            sql = sql + StringDecryptor.Get(-2037982411);
            sql = sql + StringDecryptor.Get(-2037982263);
            sql = sql + StringDecryptor.Get(-2037988052);
            sql = sql + StringDecryptor.Get(-2038002439);
            sql = sql + StringDecryptor.Get(-2037987921);
            sql = sql + StringDecryptor.Get(-2038001718);
            sql = sql + StringDecryptor.Get(-2037994851);
            sql = sql + StringDecryptor.Get(-2037994809);
            sql = sql + StringDecryptor.Get(-2037988310);
            sql = sql + StringDecryptor.Get(-2037988194);
            sql = sql + StringDecryptor.Get(-2037999712);
            sql = sql + StringDecryptor.Get(-2038003371);

            // Inserted as they are, without the replacement step applied to cell text.
            sql = sql + StringDecryptor.Get(-2038310719) + EZInstance.Subsidiary + StringDecryptor.Get(-2038287408);
            sql = sql + StringDecryptor.Get(-2038017948) + EZInstance.UserName + StringDecryptor.Get(-2038287408);
            sql = sql + StringDecryptor.Get(-2038003673) + EZInstance.DefaultCurrency + StringDecryptor.Get(-2038287408);

            sql = sql + StringDecryptor.Get(-2037986408);
            sql = sql + StringDecryptor.Get(-2038003603);
            sql = sql + StringDecryptor.Get(-2038003625);
            sql = sql + StringDecryptor.Get(-2038003558);
            sql = sql + StringDecryptor.Get(-2038003490);
            sql = sql + StringDecryptor.Get(-2038003520);
            sql = sql + StringDecryptor.Get(-2038210372);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038310003);
            sql = sql + StringDecryptor.Get(-2038002921);
            sql = sql + StringDecryptor.Get(-2038002768);
            sql = sql + StringDecryptor.Get(-2038003520);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038002726);
            sql = sql + StringDecryptor.Get(-2038002739);
            sql = sql + StringDecryptor.Get(-2038001590);
            sql = sql + StringDecryptor.Get(-2038392811);
            sql = sql + StringDecryptor.Get(-2038003147);
            sql = sql + StringDecryptor.Get(-2038003079);
            sql = sql + StringDecryptor.Get(-2038003136);
            sql = sql + StringDecryptor.Get(-2038003021);
            sql = sql + StringDecryptor.Get(-2038210372);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038000773);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038000806);
            sql = sql + StringDecryptor.Get(-2038000711);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038264186);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2038314105);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038315671);
            sql = sql + StringDecryptor.Get(-2038002952);
            sql = sql + StringDecryptor.Get(-2038003021);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2037975775);
            sql = sql + StringDecryptor.Get(-2037975787);
            sql = sql + StringDecryptor.Get(-2037987397);
            sql = sql + StringDecryptor.Get(-2037987670);
            sql = sql + StringDecryptor.Get(-2037988877);
            sql = sql + StringDecryptor.Get(-2037989198);
            sql = sql + StringDecryptor.Get(-2037992214);
            sql = sql + StringDecryptor.Get(-2038017167);
            sql = sql + StringDecryptor.Get(-2037976812);
            sql = sql + StringDecryptor.Get(-2037976623);
            sql = sql + StringDecryptor.Get(-2038003625);
            sql = sql + StringDecryptor.Get(-2037976633);
            sql = sql + StringDecryptor.Get(-2038003490);
            sql = sql + StringDecryptor.Get(-2037977064);
            sql = sql + StringDecryptor.Get(-2038210372);
            sql = sql + StringDecryptor.Get(-2038264237);
            sql = sql + StringDecryptor.Get(-2037976975);
            sql = sql + StringDecryptor.Get(-2037977064);
            sql = sql + StringDecryptor.Get(-2038264181);
            sql = sql + StringDecryptor.Get(-2038002726);
            sql = sql + StringDecryptor.Get(-2038002739);
            sql = sql + StringDecryptor.Get(-2037976922);
            sql = sql + StringDecryptor.Get(-2037976958);
            sql = sql + StringDecryptor.Get(-2038359310);

            // An exception from this call propagates to vws()'s catch and ends the import with
            // false.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql);

            // Must stay identical to the header built before vws()'s loop.
            sql = StringDecryptor.Get(-2038204207);
            sql = sql + StringDecryptor.Get(-2037982817);

            return sql;
        }

        /// <summary>
        /// Turns a numeric cell into text for the SQL. Convert.ToDecimal accepts the double Excel
        /// returns for number cells; text is parsed with the current culture. Formatting with the
        /// invariant culture always gives a dot as the decimal separator and no group separators.
        /// Example: 1234.5 becomes "1234.5" even where the current culture would write "1234,5".
        /// Non-numeric text throws FormatException, which the caller's catch turns into an import
        /// failure.
        /// </summary>
        private static string ToSqlNumber(object cellValue)
        {
            return Convert.ToDecimal(cellValue).ToString(CultureInfo.InvariantCulture);
        }
    }
}
