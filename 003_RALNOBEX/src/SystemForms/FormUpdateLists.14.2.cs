/*
 * Imports rows from the first worksheet of an Excel workbook into the database as batches of
 * generated SQL text. The two bool methods share one flow: start Excel through COM interop, open
 * the workbook whose path is in a text control, walk down the sheet from row 3 until a row's first
 * or second cell is empty, and append each row's formatted cell values to a growing SQL string.
 * Each bool method has a string overload of the same name that appends a fixed closing block
 * carrying the current subsidiary, user and default currency, sends the whole string through
 * NorvaVel.RunSQLCommandWithTransaction, and returns a fresh batch header for the next rows. The
 * two imports differ in workbook path, column layout, which cell holds a date, and the fixed SQL
 * pieces they use. NumericLiteral turns number cells from the user's culture into invariant text
 * for both.
 */
using System;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;


using System.Reflection;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Resources;


using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        #region Interface
        /// <summary>
        /// Reads the workbook named in vvu.Text and returns false when Excel cannot be started or
        /// when a row failure is reported, true otherwise. Each row yields 14 values: cell 2 as a
        /// date, cells 12 to 14 as numbers, the rest as text. Rows are sent in batches through
        /// vwt(string) once at least vvv rows have gathered and the key formed by the first two
        /// cells changes.
        /// </summary>
        bool vwt()
        {
            // A failure to create the Excel COM object is swallowed so the null check below can
            // show a message instead of throwing.
            Microsoft.Office.Interop.Excel.Application _xlExcel = null;
            try
            {
                _xlExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (_xlExcel == null)
            {
                MessageBox.Show(StringDecryptor.Get(-2038310932), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // sql is the current batch, rows the sheet row number, and isTransaction the count of
            // loop passes since the start or the last flush, including the pass that finds the end
            // of the data.
            string sql = string.Empty;
            bool gottoend = true;
            // Starts at 2 because the loop increments before reading, so the first row read is row
            // 3.
            int rows = 2;
            int isTransaction = 0;
            int number = 0;

            Microsoft.Office.Interop.Excel.Range xlRange = null;
            Array xlListItem = null;
            Array xlListItemNextOne = null;

            #region Variables
            // column1 is also read by the catch: it stays empty until the first row's first cell
            // has been formatted, which decides whether a failure is reported.
            string column1 = string.Empty;
            string column2 = string.Empty;
            string column3 = string.Empty;
            string column4 = string.Empty;
            string column5 = string.Empty;
            string column6 = string.Empty;
            string column7 = string.Empty;
            string column8 = string.Empty;
            string column9 = string.Empty;
            string column10 = string.Empty;
            string column11 = string.Empty;
            string column12 = string.Empty;
            string column13 = string.Empty;
            string column14 = string.Empty;
            #endregion

            try
            {
                // Every optional Open argument is Type.Missing so Excel applies its defaults.
                var workbook = _xlExcel.Workbooks.Open(vvu.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                var sheets = workbook.Sheets;
                // Sheets use 1-based indexes, so this is the first worksheet; no other sheet is
                // read.
                var worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);

                // These two pieces open every batch, and vwt(string) returns the same pair after
                // each flush, so each batch sent begins identically.
                sql += StringDecryptor.Get(-2038204207);
                sql += StringDecryptor.Get(-2037986427);

                while (gottoend)
                {
                    rows++;
                    isTransaction++;

                    // Reads one row as the range between two fixed column letters joined to the
                    // row number.
                    xlRange = worksheet.get_Range(StringDecryptor.Get(-2038183524) + rows.ToString(), StringDecryptor.Get(-2038287639) + rows.ToString());
                    // For a multi-cell range Excel returns a 1-based two-dimensional object array,
                    // which is why every read below uses the index pair (1, n).
                    xlListItem = (Array)xlRange.Cells.Value;

                    // Isn't the end test alone enough to decide on a final send? isTransaction is
                    // 1 here only when nothing has been appended since the start or the last
                    // flush: a flush resets it to 0 and this pass raised it to 1 before finding an
                    // empty row. Any higher value means rows are pending, and they are sent before
                    // leaving.
                    if (xlListItem.GetValue(1, 1) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 1).ToString().Trim()) ||
                        xlListItem.GetValue(1, 2) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 2).ToString().Trim()))
                    {
                        if (isTransaction != 1)
                            vwt(sql);
                        // break exits at once; clearing gottoend also keeps the while condition
                        // false.
                        gottoend = false;
                        break;
                    }
                    // Text cells: an empty cell gives one fixed piece; otherwise the trimmed value
                    // has one fixed piece replaced by another and is enclosed between fixed prefix
                    // and suffix pieces.
                    column1 = xlListItem.GetValue(1, 1) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 1).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 1).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    // The second cell goes through Convert.ToDateTime and is written as the
                    // current culture's short date; text it cannot parse throws into the catch
                    // while rows still holds the failing row number.
                    column2 = xlListItem.GetValue(1, 2) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 2).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038287408) + Convert.ToDateTime(xlListItem.GetValue(1, 2).ToString()).ToShortDateString() + StringDecryptor.Get(-2038287408);
                    column3 = xlListItem.GetValue(1, 3) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column4 = xlListItem.GetValue(1, 4) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column5 = xlListItem.GetValue(1, 5) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column6 = xlListItem.GetValue(1, 6) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column7 = xlListItem.GetValue(1, 7) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column8 = xlListItem.GetValue(1, 8) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column9 = xlListItem.GetValue(1, 9) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column10 = xlListItem.GetValue(1, 10) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 10).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 10).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column11 = xlListItem.GetValue(1, 11) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 11).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    // Cells 12 to 14 go through NumericLiteral; an empty number cell gives its own
                    // fixed piece, different from the one used for empty text cells.
                    column12 = xlListItem.GetValue(1, 12) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : NumericLiteral(xlListItem.GetValue(1, 12).ToString().Trim());
                    column13 = xlListItem.GetValue(1, 13) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : NumericLiteral(xlListItem.GetValue(1, 13).ToString().Trim());
                    column14 = xlListItem.GetValue(1, 14) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 14).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : NumericLiteral(xlListItem.GetValue(1, 14).ToString().Trim());
                    // Each row adds a fixed lead-in, then the 14 values joined by a fixed
                    // separator, then a fixed closing piece.
                    sql += StringDecryptor.Get(-2037986649);
                    sql += column1 + StringDecryptor.Get(-2038299456) + column2 + StringDecryptor.Get(-2038299456) + column3 + StringDecryptor.Get(-2038299456) + column4 + StringDecryptor.Get(-2038299456) + column5 + StringDecryptor.Get(-2038299456) + column6 + StringDecryptor.Get(-2038299456) + column7 + StringDecryptor.Get(-2038299456) + column8 + StringDecryptor.Get(-2038299456) + column9 + StringDecryptor.Get(-2038299456) + column10 + StringDecryptor.Get(-2038299456) + column11 + StringDecryptor.Get(-2038299456) + column12 + StringDecryptor.Get(-2038299456) + column13 + StringDecryptor.Get(-2038299456) + column14 + StringDecryptor.Get(-2038284382);

                    // A flush is only considered once the batch holds at least vvv rows, and then
                    // waits for a key change, so a batch can grow past vvv. With vvv at 3, rows 3
                    // to 6 sharing their first two cells and row 7 differing: at row 5 the next
                    // row matches, so nothing runs; at row 6 the next row differs, so rows 3 to 6
                    // go out together.
                    if (isTransaction >= vvv)
                    {
                        number = rows + 1;
                        // The look-ahead row is read up to a different fixed column than the main
                        // read, but only its first two cells are compared.
                        xlRange = worksheet.get_Range(StringDecryptor.Get(-2038183524) + number.ToString(), StringDecryptor.Get(-2038291914) + number.ToString());
                        xlListItemNextOne = (Array)xlRange.Cells.Value;

                        // The comparison uses the raw trimmed cell text, not the formatted column
                        // values, so two date cells match only if their raw text is identical.
                        if (xlListItemNextOne.GetValue(1, 1) == null || string.IsNullOrEmpty(xlListItemNextOne.GetValue(1, 1).ToString().Trim()) || xlListItem.GetValue(1, 1).ToString().Trim() != xlListItemNextOne.GetValue(1, 1).ToString().Trim() ||
                            xlListItemNextOne.GetValue(1, 2) == null || string.IsNullOrEmpty(xlListItemNextOne.GetValue(1, 2).ToString().Trim()) || xlListItem.GetValue(1, 2).ToString().Trim() != xlListItemNextOne.GetValue(1, 2).ToString().Trim())
                        {
                            // Resetting to 0 makes the next pass count as the first row of the new
                            // batch, which the end test above relies on.
                            isTransaction = 0;
                            // The returned header replaces the sent text; keeping the old string
                            // would resend every earlier row.
                            sql = vwt(sql);
                        }
                    }
                }
            }
            catch
            {
                // The catch also receives exceptions thrown by vwt(string) during a flush. It
                // reports only once column1 is set; an earlier failure, such as the workbook not
                // opening, shows nothing and falls through to close Excel and return true. Rows
                // appended since the last flush are never sent.
                if (!string.IsNullOrEmpty(column1))
                {
                    MessageBox.Show(StringDecryptor.Get(-2038312813) + rows.ToString() + StringDecryptor.Get(-2038272105), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Excel is closed here as well because this return skips the lines after the
                    // catch.
                    _xlExcel.Workbooks.Close();
                    _xlExcel.Quit();
                    return false;
                }
            }
            // Reached after the loop ends normally or after an unreported failure.
            _xlExcel.Workbooks.Close();
            _xlExcel.Quit();
            return true;
        }
        /// <summary>
        /// Appends the fixed closing block to the batch, interleaving EZInstance.Subsidiary,
        /// UserName and DefaultCurrency, sends everything in one call and returns a fresh header.
        /// The end-of-data call ignores the return value because no rows follow it.
        /// </summary>
        string vwt(string sql)
        {
            // The fixed pieces are appended in this exact order; reordering them changes the text
            // sent for every batch.
            sql += StringDecryptor.Get(-2037959403);
            sql += StringDecryptor.Get(-2037959653);
            sql += StringDecryptor.Get(-2037958804);
            sql += StringDecryptor.Get(-2037958691);
            sql += StringDecryptor.Get(-2037987921);
            sql += StringDecryptor.Get(-2038001718);
            sql += StringDecryptor.Get(-2037994851);
            sql += StringDecryptor.Get(-2037959034);
            sql += StringDecryptor.Get(-2037958958);
            sql += StringDecryptor.Get(-2037960259);
            sql += StringDecryptor.Get(-2037999712);
            sql += StringDecryptor.Get(-2037960529);
            // These three values are read from EZInstance at flush time, so each batch carries
            // whatever they hold at that moment, each followed by the same fixed closing piece.
            sql += StringDecryptor.Get(-2038310719) + EZInstance.Subsidiary + StringDecryptor.Get(-2038287408);
            sql += StringDecryptor.Get(-2038017948) + EZInstance.UserName + StringDecryptor.Get(-2038287408);
            sql += StringDecryptor.Get(-2038003673) + EZInstance.DefaultCurrency + StringDecryptor.Get(-2038287408);
            sql += StringDecryptor.Get(-2038003625);
            sql += StringDecryptor.Get(-2037959813);
            sql += StringDecryptor.Get(-2038003490);
            sql += StringDecryptor.Get(-2037959754);
            sql += StringDecryptor.Get(-2038210372);
            sql += StringDecryptor.Get(-2038264237);
            sql += StringDecryptor.Get(-2038310003);
            sql += StringDecryptor.Get(-2037959689);
            sql += StringDecryptor.Get(-2037960187);
            sql += StringDecryptor.Get(-2037959754);
            sql += StringDecryptor.Get(-2038264181);
            sql += StringDecryptor.Get(-2038002726);
            sql += StringDecryptor.Get(-2038002739);
            sql += StringDecryptor.Get(-2038001590);
            sql += StringDecryptor.Get(-2038392811);
            sql += StringDecryptor.Get(-2038003147);
            sql += StringDecryptor.Get(-2038003079);
            sql += StringDecryptor.Get(-2038003136);
            sql += StringDecryptor.Get(-2038003021);
            sql += StringDecryptor.Get(-2038210372);
            sql += StringDecryptor.Get(-2038264237);
            sql += StringDecryptor.Get(-2038000773);
            sql += StringDecryptor.Get(-2038264237);
            sql += StringDecryptor.Get(-2038000806);
            sql += StringDecryptor.Get(-2038000711);
            sql += StringDecryptor.Get(-2038264181);
            sql += StringDecryptor.Get(-2038264186);
            sql += StringDecryptor.Get(-2038264237);
            sql += StringDecryptor.Get(-2038314105);
            sql += StringDecryptor.Get(-2038264181);
            sql += StringDecryptor.Get(-2038315671);
            sql += StringDecryptor.Get(-2038002952);
            sql += StringDecryptor.Get(-2038003021);
            sql += StringDecryptor.Get(-2038264181);
            sql += StringDecryptor.Get(-2037975775);
            sql += StringDecryptor.Get(-2037975787);
            sql += StringDecryptor.Get(-2037987397);
            sql += StringDecryptor.Get(-2037960044);
            sql += StringDecryptor.Get(-2037988877);
            sql += StringDecryptor.Get(-2037989198);
            sql += StringDecryptor.Get(-2037992214);
            sql += StringDecryptor.Get(-2038017167);
            sql += StringDecryptor.Get(-2037957160);
            sql += StringDecryptor.Get(-2037976623);
            sql += StringDecryptor.Get(-2038003625);
            sql += StringDecryptor.Get(-2037976633);
            sql += StringDecryptor.Get(-2038003490);
            sql += StringDecryptor.Get(-2037977064);
            sql += StringDecryptor.Get(-2038210372);
            sql += StringDecryptor.Get(-2038264237);
            sql += StringDecryptor.Get(-2037976975);
            sql += StringDecryptor.Get(-2037977064);
            sql += StringDecryptor.Get(-2038264181);
            sql += StringDecryptor.Get(-2038002726);
            sql += StringDecryptor.Get(-2038002739);
            sql += StringDecryptor.Get(-2037976922);
            sql += StringDecryptor.Get(-2037976958);
            sql += StringDecryptor.Get(-2038359310);
            // One call per batch sends all rows gathered since the last flush together with the
            // closing block; an exception here propagates to the caller's catch.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql);
            // Starts a new string from the same two header pieces vwt() begins with rather than
            // appending to the text just sent.
            sql = StringDecryptor.Get(-2038204207);
            sql += StringDecryptor.Get(-2037986427);
            return sql;
        }
        /// <summary>
        /// Same flow as vwt() but for the workbook in vur.Text: the row read ends at another fixed
        /// column, each row gives 13 values (date in cell 1, text in cells 2 to 10, numbers in 11
        /// to 13), the header and row lead-in differ, messages come from EZInstance.GetTextString,
        /// and batches go through vwu(string).
        /// </summary>
        bool vwu()
        {
            Microsoft.Office.Interop.Excel.Application _xlExcel = null;
            try
            {
                _xlExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (_xlExcel == null)
            {
                // The message text comes from EZInstance.GetTextString rather than a fixed piece.
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            string sql = string.Empty;
            bool gottoend = true;
            int rows = 2;
            int isTransaction = 0;
            int number = 0;

            Microsoft.Office.Interop.Excel.Range xlRange = null;
            Array xlListItem = null;
            Array xlListItemNextOne = null;

            #region Variables
            string column1 = string.Empty;
            string column2 = string.Empty;
            string column3 = string.Empty;
            string column4 = string.Empty;
            string column5 = string.Empty;
            string column6 = string.Empty;
            string column7 = string.Empty;
            string column8 = string.Empty;
            string column9 = string.Empty;
            string column10 = string.Empty;
            string column11 = string.Empty;
            string column12 = string.Empty;
            string column13 = string.Empty;
            #endregion

            try
            {
                // The path comes from vur.Text, not the control used by vwt().
                var workbook = _xlExcel.Workbooks.Open(vur.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                var sheets = workbook.Sheets;
                var worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);

                // The second header piece differs from vwt(); vwu(string) returns this same pair
                // after every flush.
                sql += StringDecryptor.Get(-2038204207);
                sql += StringDecryptor.Get(-2037957470);

                while (gottoend)
                {
                    rows++;
                    isTransaction++;

                    // The row read ends at a different fixed column than in vwt(), matching the
                    // 13-value layout.
                    xlRange = worksheet.get_Range(StringDecryptor.Get(-2038183524) + rows.ToString(), StringDecryptor.Get(-2038291506) + rows.ToString());
                    xlListItem = (Array)xlRange.Cells.Value;

                    if (xlListItem.GetValue(1, 1) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 1).ToString().Trim()) ||
                        xlListItem.GetValue(1, 2) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 2).ToString().Trim()))
                    {
                        // Same end test as vwt(): pending rows are sent unless this pass is the
                        // first since the start or the last flush.
                        if (isTransaction != 1)
                            vwu(sql);
                        gottoend = false;
                        break;
                    }
                    // The date is in the first cell here. If it fails to convert, the catch reports
                    // the row number.
                    column1 = xlListItem.GetValue(1, 1) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 1).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038287408) + Convert.ToDateTime(xlListItem.GetValue(1, 1).ToString()).ToShortDateString() + StringDecryptor.Get(-2038287408);
                    // Text cells are formatted exactly as in vwt(), with the same fixed pieces for
                    // empty values, replacement, prefix and suffix.
                    column2 = xlListItem.GetValue(1, 2) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 2).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column3 = xlListItem.GetValue(1, 3) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column4 = xlListItem.GetValue(1, 4) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column5 = xlListItem.GetValue(1, 5) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column6 = xlListItem.GetValue(1, 6) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column7 = xlListItem.GetValue(1, 7) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column8 = xlListItem.GetValue(1, 8) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column9 = xlListItem.GetValue(1, 9) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    column10 = xlListItem.GetValue(1, 10) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 10).ToString().Trim()) ? StringDecryptor.Get(-2038239481) : StringDecryptor.Get(-2038359641) + xlListItem.GetValue(1, 10).ToString().Trim().Replace(StringDecryptor.Get(-2038287408), StringDecryptor.Get(-2038287416)) + StringDecryptor.Get(-2038287408);
                    // Numbers start one cell earlier than in vwt(), at cell 11.
                    column11 = xlListItem.GetValue(1, 11) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : NumericLiteral(xlListItem.GetValue(1, 11).ToString().Trim());
                    column12 = xlListItem.GetValue(1, 12) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : NumericLiteral(xlListItem.GetValue(1, 12).ToString().Trim());
                    column13 = xlListItem.GetValue(1, 13) == null || string.IsNullOrEmpty(xlListItem.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-2038272797) : NumericLiteral(xlListItem.GetValue(1, 13).ToString().Trim());
                    // Each row starts with its own fixed lead-in, distinct from the one in vwt().
                    sql += StringDecryptor.Get(-2037956777);
                    sql += column1 + StringDecryptor.Get(-2038299456) + column2 + StringDecryptor.Get(-2038299456) + column3 + StringDecryptor.Get(-2038299456) + column4 + StringDecryptor.Get(-2038299456) + column5 + StringDecryptor.Get(-2038299456) + column6 + StringDecryptor.Get(-2038299456) + column7 + StringDecryptor.Get(-2038299456) + column8 + StringDecryptor.Get(-2038299456) + column9 + StringDecryptor.Get(-2038299456) + column10 + StringDecryptor.Get(-2038299456) + column11 + StringDecryptor.Get(-2038299456) + column12 + StringDecryptor.Get(-2038299456) + column13 + StringDecryptor.Get(-2038284382);

                    // Same batching rule as vwt(): at least vvv rows, then a flush only when the
                    // next row is empty or its first two cells differ. Here the first cell is the
                    // date, so the key compares the date cell's raw text.
                    if (isTransaction >= vvv)
                    {
                        number = rows + 1;
                        // The look-ahead reads up to the same column as in vwt(), though the main
                        // row read above ends at a different one.
                        xlRange = worksheet.get_Range(StringDecryptor.Get(-2038183524) + number.ToString(), StringDecryptor.Get(-2038291914) + number.ToString());
                        xlListItemNextOne = (Array)xlRange.Cells.Value;

                        if (xlListItemNextOne.GetValue(1, 1) == null || string.IsNullOrEmpty(xlListItemNextOne.GetValue(1, 1).ToString().Trim()) || xlListItem.GetValue(1, 1).ToString().Trim() != xlListItemNextOne.GetValue(1, 1).ToString().Trim() ||
                            xlListItemNextOne.GetValue(1, 2) == null || string.IsNullOrEmpty(xlListItemNextOne.GetValue(1, 2).ToString().Trim()) || xlListItem.GetValue(1, 2).ToString().Trim() != xlListItemNextOne.GetValue(1, 2).ToString().Trim())
                        {
                            isTransaction = 0;
                            sql = vwu(sql);
                        }
                    }
                }
            }
            catch
            {
                // Only a failure once row reading has begun is reported, and only that case
                // returns false.
                if (rows > 2)
                {
                    // rows names the row being processed when the failure happened, which during a
                    // flush is the last row of the batch being sent. Every failure inside the loop
                    // lands here, since rows is at least 3 once the loop has started.
                    MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-2038285090) + rows.ToString() + StringDecryptor.Get(-2038272105), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _xlExcel.Workbooks.Close();
                    _xlExcel.Quit();
                    return false;
                }
            }
            // Reached after a normal end or after a failure before any row was read.
            _xlExcel.Workbooks.Close();
            _xlExcel.Quit();
            return true;
        }
        /// <summary>
        /// Same closing-and-send step as vwt(string), built from its own fixed pieces plus the same
        /// three EZInstance values, and returns the header vwu() starts with.
        /// </summary>
        string vwu(string sql)
        {
            sql += StringDecryptor.Get(-2037982411);
            sql += StringDecryptor.Get(-2038002386);
            sql += StringDecryptor.Get(-2037988052);
            sql += StringDecryptor.Get(-2038002439);
            sql += StringDecryptor.Get(-2037987921);
            sql += StringDecryptor.Get(-2038001718);
            sql += StringDecryptor.Get(-2037994851);
            sql += StringDecryptor.Get(-2037994809);
            sql += StringDecryptor.Get(-2038002159);
            sql += StringDecryptor.Get(-2037956658);
            sql += StringDecryptor.Get(-2037999712);
            sql += StringDecryptor.Get(-2038003371);
            // As in vwt(string), these values are read at flush time and each is followed by the
            // same fixed closing piece.
            sql += StringDecryptor.Get(-2038310719) + EZInstance.Subsidiary + StringDecryptor.Get(-2038287408);
            sql += StringDecryptor.Get(-2038017948) + EZInstance.UserName + StringDecryptor.Get(-2038287408);
            sql += StringDecryptor.Get(-2038003673) + EZInstance.DefaultCurrency + StringDecryptor.Get(-2038287408);
            sql += StringDecryptor.Get(-2037956971);
            sql += StringDecryptor.Get(-2037999998);
            sql += StringDecryptor.Get(-2038003625);
            sql += StringDecryptor.Get(-2038003558);
            sql += StringDecryptor.Get(-2038003490);
            sql += StringDecryptor.Get(-2038003520);
            sql += StringDecryptor.Get(-2038210372);
            sql += StringDecryptor.Get(-2038264237);
            sql += StringDecryptor.Get(-2038310003);
            sql += StringDecryptor.Get(-2038002921);
            sql += StringDecryptor.Get(-2038002768);
            sql += StringDecryptor.Get(-2038003520);
            sql += StringDecryptor.Get(-2038264181);
            sql += StringDecryptor.Get(-2038002726);
            sql += StringDecryptor.Get(-2038002739);
            sql += StringDecryptor.Get(-2038001590);
            sql += StringDecryptor.Get(-2038392811);
            sql += StringDecryptor.Get(-2038003147);
            sql += StringDecryptor.Get(-2038003079);
            sql += StringDecryptor.Get(-2038003136);
            sql += StringDecryptor.Get(-2038003021);
            sql += StringDecryptor.Get(-2038210372);
            sql += StringDecryptor.Get(-2038264237);
            sql += StringDecryptor.Get(-2038000773);
            sql += StringDecryptor.Get(-2038264237);
            sql += StringDecryptor.Get(-2038000806);
            sql += StringDecryptor.Get(-2038000711);
            sql += StringDecryptor.Get(-2038264181);
            sql += StringDecryptor.Get(-2038264186);
            sql += StringDecryptor.Get(-2038264237);
            sql += StringDecryptor.Get(-2038314105);
            sql += StringDecryptor.Get(-2038264181);
            sql += StringDecryptor.Get(-2038315671);
            sql += StringDecryptor.Get(-2038002952);
            sql += StringDecryptor.Get(-2038003021);
            sql += StringDecryptor.Get(-2038264181);
            sql += StringDecryptor.Get(-2037975775);
            sql += StringDecryptor.Get(-2037975787);
            sql += StringDecryptor.Get(-2037987397);
            sql += StringDecryptor.Get(-2037987670);
            sql += StringDecryptor.Get(-2037975130);
            sql += StringDecryptor.Get(-2037975442);
            sql += StringDecryptor.Get(-2037992214);
            sql += StringDecryptor.Get(-2038017167);
            sql += StringDecryptor.Get(-2037976812);
            sql += StringDecryptor.Get(-2037976623);
            sql += StringDecryptor.Get(-2038003625);
            sql += StringDecryptor.Get(-2037976633);
            sql += StringDecryptor.Get(-2038003490);
            sql += StringDecryptor.Get(-2037977064);
            sql += StringDecryptor.Get(-2038210372);
            sql += StringDecryptor.Get(-2038264237);
            sql += StringDecryptor.Get(-2037976975);
            sql += StringDecryptor.Get(-2037977064);
            sql += StringDecryptor.Get(-2038264181);
            sql += StringDecryptor.Get(-2038002726);
            sql += StringDecryptor.Get(-2038002739);
            sql += StringDecryptor.Get(-2037976922);
            sql += StringDecryptor.Get(-2037976958);
            sql += StringDecryptor.Get(-2038359310);
            // All rows gathered since the last flush go out in this single call; a failure
            // propagates to the catch in vwu().
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql);
            // Returns the vwu() header pair, not the one used by vwt(), so each import keeps its
            // own batch shape.
            sql = StringDecryptor.Get(-2038204207);
            sql += StringDecryptor.Get(-2037957470);
            return sql;
        }
        /// <summary>
        /// Parses the text in the current culture, allowing leading and trailing spaces, a sign, a
        /// decimal point, an exponent and thousands separators, then writes it back with invariant
        /// formatting so the generated text always uses a dot as decimal separator.
        /// </summary>
        private static string NumericLiteral(string value)
        {
            // Excel returns number cells as doubles, and ToString renders them in the current
            // culture, so parsing in that same culture reads them back. Under a German culture
            // "1.234,5" gives 1234.5 and then "1234.5"; text that cannot be parsed throws
            // FormatException, and values beyond decimal's range throw OverflowException, both
            // caught by the caller.
            return decimal.Parse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
