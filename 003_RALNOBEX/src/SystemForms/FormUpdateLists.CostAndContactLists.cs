/*
 * Reads rows from the first worksheet of a user-chosen Excel workbook and turns them into SQL text
 * that is run against the database in batches, one transaction per batch. ImportUpdateFile takes
 * its path from ColumnText26, and ImportListFile takes its path from ColumnText25. Each import
 * walks down from row 3 and stops at the first row whose column A or B is blank. It appends one
 * insert per row to a growing script. At a batch boundary it hands the script to BuildUpdateScript
 * or BuildListScript, which append fixed closing statements with the subsidiary, user and
 * currency, commit and run it, then return a fresh transaction header to keep appending to.
 * SqlEscape, SqlNumber and JoinTexts are the shared helpers that format values and assemble text.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using System.Reflection;
using System.Xml.Serialization;
using Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Update Lists
    /// </summary>
    public partial class FormUpdateLists : FormControl
    {
        #region Providers
        /// <summary>
        /// Returns false if Excel cannot be started or any row fails, and true once every non-blank
        /// row has been sent. Batches committed before a failure stay committed, because each one
        /// runs as its own transaction.
        /// </summary>
        private bool ImportUpdateFile()
        {
            Microsoft.Office.Interop.Excel.Application app = null;
            try
            {
                // Any failure to create the Excel COM object is swallowed here and detected by the
                // null check below.
                app = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }

            if (app == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            string sql_queries = string.Empty;
            bool continue_read = true;
            int index_row = 2; // Nội dung bảng tính bắt đầu từ dòng số 3 => index_row=2
            // Counts rows added since the last flush. It is incremented before the blank-row test,
            // so a value of 1 at that test means the pending batch holds no rows.
            int temp_index = 0;
            int num_index = 0;
            Microsoft.Office.Interop.Excel.Range range1 = null;
            Array cell_values = null;
            Array temp_values = null;
            string item_dates = string.Empty;
            string num = string.Empty;
            string ucode = string.Empty;
            string cost_type = string.Empty;
            string cost_code = string.Empty;
            string cost_name = string.Empty;
            string cost_descr = string.Empty;
            string address = string.Empty;
            string tel = string.Empty;
            string fax = string.Empty;
            string email = string.Empty;
            string mobile = string.Empty;
            string website = string.Empty;
            string stt = string.Empty;

            try
            {
                // Opens the workbook at the path typed into ColumnText26, with all optional Open
                // arguments left at their defaults.
                Microsoft.Office.Interop.Excel.Workbook wBook = app.Workbooks.Open(ColumnText26.Text,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets sheets = wBook.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet w = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);

                // The opening header must match the one BuildUpdateScript returns after each
                // flush, so that every batch runs with the same settings.
                sql_queries += "BEGIN TRANSACTION" + Environment.NewLine;
                // The server reads date literals as day-month-year, so the dates written below are
                // formatted with the day first to land on the right day.
                sql_queries += " SET DATEFORMAT dmy" + Environment.NewLine;
                while (continue_read)
                {
                    // index_row starts at 2, so the first pass reads row 3.
                    index_row++;
                    temp_index++;
                    // Reads the row as one range. Excel returns a 1-based two-dimensional array,
                    // so GetValue(1, n) is column n of this row.
                    range1 = (Microsoft.Office.Interop.Excel.Range)w.get_Range("A" + index_row.ToString(), StringDecryptor.Get(-1796284839) + index_row.ToString());
                    cell_values = (Array)range1.Cells.get_Value(Type.Missing);
                    // A blank date (column A) or a blank number (column B) marks the end of the
                    // data. Rows below the first such gap are never read.
                    if (cell_values.GetValue(1, 1) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 1).ToString().Trim()) ||
                        cell_values.GetValue(1, 2) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 2).ToString().Trim()))
                    {
                        // Flushes only if rows were added since the last commit. For example, when
                        // the previous row triggered a flush and reset temp_index to 0, this pass
                        // raises it to 1 and no empty transaction is sent.
                        if (temp_index != 1)
                        {
                            BuildUpdateScript(sql_queries);
                        }
                        break;
                    }

                    // A non-date value in column A throws here, which jumps to the catch block and
                    // reports the current row.
                    item_dates = cell_values.GetValue(1, 1) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 1).ToString().Trim()) ?
                        "NULL" : "'" + Convert.ToDateTime(cell_values.GetValue(1, 1).ToString()).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "'";

                    // Text columns are trimmed, and single quotes are doubled before wrapping as
                    // N'...'. For example, O'Hara becomes N'O''Hara'. A blank cell becomes the SQL
                    // keyword NULL.
                    num = cell_values.GetValue(1, 2) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 2).ToString().Trim()) ?
                        "NULL" : "N'" + cell_values.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";

                    cost_code = cell_values.GetValue(1, 3) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 3).ToString().Trim()) ?
                        "NULL" : "N'" + cell_values.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";

                    cost_name = cell_values.GetValue(1, 4) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 4).ToString().Trim()) ?
                        "NULL" : "N'" + cell_values.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";

                    cost_type = cell_values.GetValue(1, 5) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 5).ToString().Trim()) ?
                        "NULL" : "N'" + cell_values.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";

                    cost_descr = cell_values.GetValue(1, 6) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 6).ToString().Trim()) ?
                        "NULL" : "N'" + cell_values.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";

                    address = cell_values.GetValue(1, 7) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 7).ToString().Trim()) ?
                        "NULL" : "N'" + cell_values.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";

                    tel = cell_values.GetValue(1, 8) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 8).ToString().Trim()) ?
                        "NULL" : "N'" + cell_values.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'";

                    fax = cell_values.GetValue(1, 9) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 9).ToString().Trim()) ?
                        "NULL" : "N'" + cell_values.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";

                    email = cell_values.GetValue(1, 10) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 10).ToString().Trim()) ?
                        "NULL" : "N'" + cell_values.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'";

                    mobile = cell_values.GetValue(1, 11) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 11).ToString().Trim()) ?
                        "NULL" : "N'" + cell_values.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";

                    // Columns 12 to 14 are numeric. A blank cell takes the text from
                    // StringDecryptor.Get, and any other value is formatted by SqlNumber, which
                    // throws on non-numeric text.
                    ucode = cell_values.GetValue(1, 12) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(cell_values.GetValue(1, 12));
                    website = cell_values.GetValue(1, 13) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(cell_values.GetValue(1, 13));
                    stt = cell_values.GetValue(1, 14) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 14).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(cell_values.GetValue(1, 14));

                    // The insert uses SELECT with positional values, so the fourteen values below
                    // must stay in the column order of the target table.
                    sql_queries += "INSERT INTO [" + "Lists]" + Environment.NewLine;
                    sql_queries += "SELECT" + Environment.NewLine;
                    // The values follow sheet column order A to N. The order is date, number,
                    // code, name, type, description, address, phone, fax, email, mobile, then the
                    // three numeric columns.
                    sql_queries += " " + item_dates + ", " + num + ", " + cost_code + ", " + cost_name + ", " + cost_type + ", " + cost_descr + ", " + address + ", "
                                   + tel + ", " + fax + ", " + email + ", " + mobile + ", " + ucode + ", " + website + ", " + stt + "" + Environment.NewLine;
                    // Once the batch size is reached, the batch is only closed where the key
                    // formed by columns A and B changes, so rows sharing a date and number never
                    // straddle two transactions.
                    if (temp_index >= BatchSize)
                    {
                        // This looks ahead at the next row without consuming it. Only its columns
                        // A and B are compared, even though A to C are read.
                        num_index = index_row + 1;
                        range1 = (Microsoft.Office.Interop.Excel.Range)w.get_Range("A" + num_index.ToString(), "C" + num_index.ToString());
                        temp_values = (Array)range1.Cells.get_Value(Type.Missing);
                        // Suppose BatchSize were 3 and rows 5 and 6 had the same A and B. At row
                        // 5, temp_index is 3 but no flush happens. At row 6, temp_index is 4, the
                        // test runs again, and it flushes if row 7 differs or is blank.
                        if (temp_values.GetValue(1, 1) == null || string.IsNullOrEmpty(temp_values.GetValue(1, 1).ToString().Trim()) ||
                            cell_values.GetValue(1, 1).ToString().Trim() != temp_values.GetValue(1, 1).ToString().Trim() ||
                            temp_values.GetValue(1, 2) == null || string.IsNullOrEmpty(temp_values.GetValue(1, 2).ToString().Trim()) ||
                            cell_values.GetValue(1, 2).ToString().Trim() != temp_values.GetValue(1, 2).ToString().Trim())
                        {
                            temp_index = 0;
                            // The returned header replaces the committed text, so the next batch
                            // starts from a new transaction.
                            sql_queries = BuildUpdateScript(sql_queries);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // item_dates is only filled once a row has been read, so a failure before the
                // first row shows the raw exception instead of the row number.
                if (!string.IsNullOrEmpty(item_dates.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + ": " + index_row + "_" + EZInstance.GetTextString(231) + ": " + cell_values.GetValue(1, 1) + StringDecryptor.Get(-1796297751),
                        EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Excel is closed and quit on both the failure path and the success path, so no
                // workbook stays open after either outcome.
                app.Workbooks.Close();
                app.Quit();
                return false;
            }
            app.Workbooks.Close();
            app.Quit();
            return true;
        }

        /// <summary>
        /// Appends closing statements built from StringDecryptor texts to the pending inserts. It
        /// adds the current subsidiary, user name and default currency as quoted literals, then
        /// commits and executes the whole script in one call.
        /// </summary>
        private string BuildUpdateScript(string sql_update)
        {
            sql_update += JoinTexts(-1796488790, -1796485498, -1796485211, -1796598634, -1796486112, -1796598361,
                                    -1796571406, -1796571304, -1796485977, -1796483563, -1796571711, -1796598998);
            // Each context value is escaped with SqlEscape, and the literal is closed with the
            // trailing quote added here.
            sql_update += StringDecryptor.Get(-1796550485) + SqlEscape(EZInstance.Subsidiary) + "'";
            sql_update += StringDecryptor.Get(-1796556467) + SqlEscape(EZInstance.UserName) + "'";
            sql_update += StringDecryptor.Get(-1796599688) + SqlEscape(EZInstance.DefaultCurrency) + "'";
            sql_update += JoinTexts(-1796483243, -1796572513, -1796599768, -1796599561, -1796599629, -1796599647,
                                    -1796243176, -1796314838, -1796550161, -1796599448, -1796599343, -1796599647,
                                    -1796314654, -1796599369, -1796599390, -1796573145, -1796461427, -1796596150,
                                    -1796596202, -1796596191, -1796596020, -1796243176, -1796314838, -1796572908,
                                    -1796314838, -1796572873, -1796572714, -1796314654, -1796314727, -1796314838,
                                    -1796546075, -1796314654, -1796546797, -1796596071, -1796596020, -1796314654,
                                    -1796595842, -1796595862, -1796486604, -1796486361, -1796486932, -1796486865,
                                    -1796580217, -1796585890, -1796596883, -1796596818, -1796599768, -1796597672,
                                    -1796599629, -1796597639, -1796243176, -1796314838, -1796597746, -1796597639,
                                    -1796314654, -1796599369, -1796599390, -1796597509, -1796597601);
            sql_update += "COMMIT TRANSACTION";
            // Any exception from execution propagates to the caller's catch block, which then
            // reports the row that triggered the flush.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql_update);
            // The return value is the next batch's header. The callers assign it back, except on
            // the final flush, where it is discarded.
            sql_update = "BEGIN TRANSACTION" + Environment.NewLine;
            sql_update += " SET DATEFORMAT dmy" + Environment.NewLine;
            return sql_update;
        }

        /// <summary>
        /// Works like ImportUpdateFile, but reads from ColumnText25 and builds each row's values in
        /// a column loop. Each batch is committed through BuildListScript.
        /// </summary>
        private bool ImportListFile()
        {
            Microsoft.Office.Interop.Excel.Application app = null;
            try
            {
                app = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }

            if (app == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            string sql_queries = string.Empty;
            bool continue_read = true;
            int index_row = 2; // Nội dung bảng tính bắt đầu từ dòng số 3 => index_row=2
            int temp_index = 0;
            int num_index = 0;
            Microsoft.Office.Interop.Excel.Range range1 = null;
            Array cell_values = null;
            Array temp_values = null;
            string item_dates = string.Empty;
            string row_values = string.Empty;

            try
            {
                Microsoft.Office.Interop.Excel.Workbook wBook = app.Workbooks.Open(ColumnText25.Text,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                   Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets sheets = wBook.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet w = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);

                sql_queries += "BEGIN TRANSACTION" + Environment.NewLine;
                // The same StringDecryptor text is appended again in BuildListScript after each
                // commit, keeping every batch's header identical.
                sql_queries += StringDecryptor.Get(-1796483210);
                while (continue_read)
                {
                    index_row++;
                    temp_index++;
                    // Unlike ImportUpdateFile, columns up to P are used here, since the loop below
                    // reads columns 2 through 16.
                    range1 = (Microsoft.Office.Interop.Excel.Range)w.get_Range("A" + index_row.ToString(), StringDecryptor.Get(-1796284050) + index_row.ToString());
                    cell_values = (Array)range1.Cells.get_Value(Type.Missing);
                    // The end-of-data rule and the flush on exit are the same as in
                    // ImportUpdateFile.
                    if (cell_values.GetValue(1, 1) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 1).ToString().Trim()) ||
                        cell_values.GetValue(1, 2) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 2).ToString().Trim()))
                    {
                        if (temp_index != 1)
                        {
                            BuildListScript(sql_queries);
                        }
                        break;
                    }

                    // The date is formatted day-first with the invariant culture.
                    item_dates = cell_values.GetValue(1, 1) == null || string.IsNullOrEmpty(cell_values.GetValue(1, 1).ToString().Trim()) ?
                        "NULL" : "'" + Convert.ToDateTime(cell_values.GetValue(1, 1).ToString()).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "'";

                    // Cột 10 và các cột 14-16 là giá trị số, các cột còn lại là chuỗi
                    row_values = item_dates;
                    // The date from column 1 is already in row_values, so the loop starts at
                    // column 2 and appends fifteen more values, each with a leading comma.
                    for (int column = 2; column <= 16; column++)
                    {
                        object value = cell_values.GetValue(1, column);
                        // A null cell and a whitespace-only cell both become empty text, and both
                        // are treated as blank below.
                        string text = value == null ? string.Empty : value.ToString().Trim();
                        if (column != 10 && column < 14)
                        {
                            row_values += ", " + (string.IsNullOrEmpty(text) ? "NULL" : "N'" + text.Replace("'", "''") + "'");
                        }
                        else
                        {
                            // Blank numeric cells take the StringDecryptor text. Others go through
                            // SqlNumber with the original cell value, so an Excel number keeps its
                            // double form rather than its display text.
                            row_values += ", " + (string.IsNullOrEmpty(text) ? StringDecryptor.Get(-1796290526) : SqlNumber(value));
                        }
                    }

                    // The insert header comes from StringDecryptor, and the row values follow on
                    // the next line.
                    sql_queries += StringDecryptor.Get(-1796484031);
                    sql_queries += row_values + Environment.NewLine;
                    // The look-ahead batching rule on columns A and B is the same as in
                    // ImportUpdateFile.
                    if (temp_index >= BatchSize)
                    {
                        num_index = index_row + 1;
                        range1 = (Microsoft.Office.Interop.Excel.Range)w.get_Range("A" + num_index.ToString(), "C" + num_index.ToString());
                        temp_values = (Array)range1.Cells.get_Value(Type.Missing);
                        if (temp_values.GetValue(1, 1) == null || string.IsNullOrEmpty(temp_values.GetValue(1, 1).ToString().Trim()) ||
                            cell_values.GetValue(1, 1).ToString().Trim() != temp_values.GetValue(1, 1).ToString().Trim() ||
                            temp_values.GetValue(1, 2) == null || string.IsNullOrEmpty(temp_values.GetValue(1, 2).ToString().Trim()) ||
                            cell_values.GetValue(1, 2).ToString().Trim() != temp_values.GetValue(1, 2).ToString().Trim())
                        {
                            temp_index = 0;
                            sql_queries = BuildListScript(sql_queries);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error message choice works the same way as in ImportUpdateFile.
                if (!string.IsNullOrEmpty(item_dates.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + ": " + index_row + "_" + EZInstance.GetTextString(231) + ": " + cell_values.GetValue(1, 1) + StringDecryptor.Get(-1796297751),
                        EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                app.Workbooks.Close();
                app.Quit();
                return false;
            }
            app.Workbooks.Close();
            app.Quit();
            return true;
        }

        /// <summary>
        /// This has the same structure as BuildUpdateScript and shares most of its keys. It differs
        /// in the opening pieces and a few keys in the middle, and it returns the header used by
        /// ImportListFile.
        /// </summary>
        private string BuildListScript(string sql_update)
        {
            sql_update += JoinTexts(-1796483940, -1796597949, -1796483698, -1796598634, -1796484565, -1796598361,
                                    -1796484227, -1796571304, -1796599186, -1796599069, -1796571711, -1796598998);
            sql_update += StringDecryptor.Get(-1796550485) + SqlEscape(EZInstance.Subsidiary) + "'";
            sql_update += StringDecryptor.Get(-1796556467) + SqlEscape(EZInstance.UserName) + "'";
            sql_update += StringDecryptor.Get(-1796599688) + SqlEscape(EZInstance.DefaultCurrency) + "'";
            sql_update += JoinTexts(-1796484159, -1796599806, -1796599768, -1796599561, -1796599629, -1796599647,
                                    -1796243176, -1796314838, -1796550161, -1796599448, -1796599343, -1796599647,
                                    -1796314654, -1796599369, -1796599390, -1796573145, -1796461427, -1796596150,
                                    -1796596202, -1796596191, -1796596020, -1796243176, -1796314838, -1796572908,
                                    -1796314838, -1796572873, -1796572714, -1796314654, -1796314727, -1796314838,
                                    -1796546075, -1796314654, -1796546797, -1796596071, -1796596020, -1796314654,
                                    -1796595842, -1796595862, -1796484126, -1796484772, -1796596229, -1796597245,
                                    -1796580217, -1796585890, -1796596883, -1796596818, -1796599768, -1796597672,
                                    -1796599629, -1796597639, -1796243176, -1796314838, -1796597746, -1796597639,
                                    -1796314654, -1796599369, -1796599390, -1796597509, -1796597601);
            sql_update += "COMMIT TRANSACTION";
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql_update);
            sql_update = "BEGIN TRANSACTION" + Environment.NewLine;
            // This reset must stay the same as the header written at the start of ImportListFile.
            sql_update += StringDecryptor.Get(-1796483210);
            return sql_update;
        }

        /// <summary>
        /// Concatenates the StringDecryptor text for each key in the given order. With no keys, it
        /// returns an empty string.
        /// </summary>
        private static string JoinTexts(params int[] keys)
        {
            string text = string.Empty;
            foreach (int key in keys)
            {
                text += StringDecryptor.Get(key);
            }
            return text;
        }

        /// <summary>
        /// Converts with Convert.ToString, which turns a null object into an empty string, then
        /// doubles single quotes. The caller supplies the surrounding quotes.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Produces a number literal with a dot as the decimal separator, whatever the machine's
        /// culture.
        /// </summary>
        private static string SqlNumber(object value)
        {
            // Excel hands numeric cells back as double, so those are formatted directly with the
            // invariant culture, and 12.5 becomes "12.5".
            if (value is double)
            {
                return ((double)value).ToString(CultureInfo.InvariantCulture);
            }
            // Text cells are parsed as decimal with NumberStyles.Float. "1e3" becomes "1000",
            // while "1,5" has no allowed thousands separator and throws, ending the import at that
            // row.
            return decimal.Parse(Convert.ToString(value).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture)
                          .ToString(CultureInfo.InvariantCulture);
        }
        #endregion Providers
    }
}
