/*
 * Reads data rows from the first worksheet of an Excel workbook, turns each row's 34 cells into
 * SQL text, and sends that text to the database in batches. ImportWorkbook2 drives the work: it
 * builds a header string, appends one fragment per row, and passes the buffer to FlushBatch every
 * BatchSize rows and once more when a row with a blank first or second cell ends the data.
 * FlushBatch appends a fixed tail that includes EZInstance.Subsidiary, runs the whole buffer
 * through NorvaVel.NorvaVel.RunSQLCommand, and returns a fresh header, so the caller must replace
 * its buffer with the returned value. NumericOrQuoted decides whether a numeric cell goes in bare
 * or wrapped.
 */
using NorvaVel;
using System;
using System.Data;
using System.Globalization;
using System.Security.Principal;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using RALNOBEX.Controls;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Returns true once every row before the first blank key row has been read and flushed,
        /// and false when Excel cannot be started or anything inside the main try throws, including
        /// a failed flush. The workbook path comes from ColumnText27.Text, and only the first sheet
        /// is read.
        /// </summary>
        bool ImportWorkbook2()
        {
            // Creating the Excel COM application throws when Excel cannot be started; the empty
            // catch turns that into a null reference, which the check below reports to the user
            // before returning false.
            Application excelApp = null;
            try
            {
                excelApp = new Application();
            }
            catch
            {
            }
            if (excelApp == null)
            {
                System.Windows.Forms.MessageBox.Show(StringDecryptor.Get(-1796551282), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            // Holds the header built below plus the row fragments added since the last flush; it
            // is replaced by a fresh header each time FlushBatch runs.
            string sql = string.Empty;

            bool hasRows = true;
            // Starts at 1 and is incremented before each read, so the first row read is sheet row
            // 2 and row 1 is never imported.
            int rowIndex = 1;
            // Counts rows read since the last flush, including the blank row that ends the loop,
            // which is why the end-of-data check compares it with 1 rather than 0.
            int batchCount = 0;
            Microsoft.Office.Interop.Excel.Range range = null;
            System.Array values = null;
            string value1 = string.Empty;
            string value2 = string.Empty;
            string value3 = string.Empty;
            string value4 = string.Empty;
            string value5 = string.Empty;
            string value6 = string.Empty;
            string value7 = string.Empty;
            string value8 = string.Empty;
            string value9 = string.Empty;
            string value10 = string.Empty;
            string value11 = string.Empty;
            string value12 = string.Empty;
            string value13 = string.Empty;
            string value14 = string.Empty;
            string value15 = string.Empty;
            string value16 = string.Empty;
            string value17 = string.Empty;
            string value18 = string.Empty;
            string value19 = string.Empty;
            string value20 = string.Empty;
            string value21 = string.Empty;
            string value22 = string.Empty;
            string value23 = string.Empty;
            string value24 = string.Empty;
            string value25 = string.Empty;
            string value26 = string.Empty;
            string value27 = string.Empty;
            string value28 = string.Empty;
            string value29 = string.Empty;
            string value30 = string.Empty;
            string value31 = string.Empty;
            string value32 = string.Empty;
            string value34 = string.Empty;

            try
            {
                // If opening the file fails, for example because of a bad path, control jumps to
                // the catch while value1 is still empty, so the user sees the exception's own
                // message.
                Microsoft.Office.Interop.Excel.Workbook wb = excelApp.Workbooks.Open(ColumnText27.Text);
                Microsoft.Office.Interop.Excel.Sheets xlSheets = wb.Sheets;
                // The Sheets collection is 1-based in Excel interop, so index 1 is the first
                // worksheet in the workbook.
                Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)xlSheets[1];

                // The same nine strings are rebuilt at the end of FlushBatch, and every batch
                // after the first starts from that copy; the two sequences must stay identical or
                // later batches will differ from the first.
                sql += StringDecryptor.Get(-1796212235);
                sql += StringDecryptor.Get(-1796560175);
                sql += StringDecryptor.Get(-1796560063);
                sql += StringDecryptor.Get(-1796559928);
                sql += StringDecryptor.Get(-1796560812);
                sql += StringDecryptor.Get(-1796560681);
                sql += StringDecryptor.Get(-1796560558);
                sql += StringDecryptor.Get(-1796560417);
                sql += StringDecryptor.Get(-1796560471);

                while (hasRows)
                {
                    rowIndex++;
                    batchCount++;
                    // The two StringDecryptor.Get strings, each joined with the current row
                    // number, give the corner cells of a range covering one sheet row.
                    range = ws.get_Range(StringDecryptor.Get(-1796262037) + rowIndex, StringDecryptor.Get(-1796557195) + rowIndex);

                    // For a range of more than one cell, Value returns a 1-based two-dimensional
                    // object array, so GetValue(1, n) is column n of this row. The range must span
                    // at least 34 columns, or the GetValue calls below throw
                    // IndexOutOfRangeException and the import fails through the catch.
                    values = (System.Array)range.Cells.Value;

                    // The data ends at the first row whose first or second cell is missing or only
                    // whitespace; any rows after such a gap are never read.
                    if (values.GetValue(1, 1) == null || string.IsNullOrEmpty(values.GetValue(1, 1).ToString().Trim()) || values.GetValue(1, 2) == null || string.IsNullOrEmpty(values.GetValue(1, 2).ToString().Trim()))
                    {
                        // Example: right after a full batch is flushed, batchCount is 0, so the
                        // blank row makes it 1 and the buffer holds only the header; skipping the
                        // flush then avoids running a batch with no rows. The buffer FlushBatch
                        // returns is not needed here because the loop ends.
                        if (batchCount != 1)
                            FlushBatch(sql);
                        hasRows = false;
                        break;
                    }

                    // Columns 1 and 2 are known to be non-empty here, so they are always wrapped:
                    // the text is trimmed, each occurrence of the -1796290806 string is replaced
                    // by the -1796288136 string, and the result is placed between the -1796434079
                    // prefix and the -1796290806 suffix.
                    value1 = StringDecryptor.Get(-1796434079) + values.GetValue(1, 1).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value2 = StringDecryptor.Get(-1796434079) + values.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Optional text columns use the same wrapping, but a missing cell, or one that
                    // is empty after trimming, becomes the -1796339596 string instead.
                    value3 = values.GetValue(1, 3) == null || string.IsNullOrEmpty(values.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value4 = values.GetValue(1, 4) == null || string.IsNullOrEmpty(values.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value5 = values.GetValue(1, 5) == null || string.IsNullOrEmpty(values.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value6 = values.GetValue(1, 6) == null || string.IsNullOrEmpty(values.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value7 = values.GetValue(1, 7) == null || string.IsNullOrEmpty(values.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value8 = values.GetValue(1, 8) == null || string.IsNullOrEmpty(values.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Date columns 9, 16, 19, 22, 31, 32 and 33 are parsed with Convert.ToDateTime
                    // and rewritten with ToShortDateString, both under the current culture, so the
                    // output format follows the machine's regional settings. This text gets no
                    // replacement step, and a cell that cannot be parsed as a date throws
                    // FormatException, which ends the whole import through the catch.
                    value9 = values.GetValue(1, 9) == null || string.IsNullOrEmpty(values.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796290806) + Convert.ToDateTime(values.GetValue(1, 9).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                    value10 = values.GetValue(1, 10) == null || string.IsNullOrEmpty(values.GetValue(1, 10).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 10).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value11 = values.GetValue(1, 11) == null || string.IsNullOrEmpty(values.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 11).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value12 = values.GetValue(1, 12) == null || string.IsNullOrEmpty(values.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 12).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value13 = values.GetValue(1, 13) == null || string.IsNullOrEmpty(values.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 13).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value14 = values.GetValue(1, 14) == null || string.IsNullOrEmpty(values.GetValue(1, 14).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 14).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value15 = values.GetValue(1, 15) == null || string.IsNullOrEmpty(values.GetValue(1, 15).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 15).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value16 = values.GetValue(1, 16) == null || string.IsNullOrEmpty(values.GetValue(1, 16).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796290806) + Convert.ToDateTime(values.GetValue(1, 16).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                    value17 = values.GetValue(1, 17) == null || string.IsNullOrEmpty(values.GetValue(1, 17).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 17).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value18 = values.GetValue(1, 18) == null || string.IsNullOrEmpty(values.GetValue(1, 18).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 18).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value19 = values.GetValue(1, 19) == null || string.IsNullOrEmpty(values.GetValue(1, 19).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796290806) + Convert.ToDateTime(values.GetValue(1, 19).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                    value20 = values.GetValue(1, 20) == null || string.IsNullOrEmpty(values.GetValue(1, 20).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 20).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value21 = values.GetValue(1, 21) == null || string.IsNullOrEmpty(values.GetValue(1, 21).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 21).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value22 = values.GetValue(1, 22) == null || string.IsNullOrEmpty(values.GetValue(1, 22).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796290806) + Convert.ToDateTime(values.GetValue(1, 22).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                    value23 = values.GetValue(1, 23) == null || string.IsNullOrEmpty(values.GetValue(1, 23).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 23).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Columns 24 and 25 use the -1796290526 string when empty instead of the text
                    // columns' empty value, and otherwise let NumericOrQuoted choose between bare
                    // and wrapped text.
                    value24 = values.GetValue(1, 24) == null || string.IsNullOrEmpty(values.GetValue(1, 24).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericOrQuoted(values.GetValue(1, 24).ToString().Trim());
                    value25 = values.GetValue(1, 25) == null || string.IsNullOrEmpty(values.GetValue(1, 25).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericOrQuoted(values.GetValue(1, 25).ToString().Trim());
                    value26 = values.GetValue(1, 26) == null || string.IsNullOrEmpty(values.GetValue(1, 26).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 26).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value27 = values.GetValue(1, 27) == null || string.IsNullOrEmpty(values.GetValue(1, 27).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 27).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value28 = values.GetValue(1, 28) == null || string.IsNullOrEmpty(values.GetValue(1, 28).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 28).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value29 = values.GetValue(1, 29) == null || string.IsNullOrEmpty(values.GetValue(1, 29).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 29).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value30 = values.GetValue(1, 30) == null || string.IsNullOrEmpty(values.GetValue(1, 30).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 30).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    value31 = values.GetValue(1, 31) == null || string.IsNullOrEmpty(values.GetValue(1, 31).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796290806) + Convert.ToDateTime(values.GetValue(1, 31).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                    value32 = values.GetValue(1, 32) == null || string.IsNullOrEmpty(values.GetValue(1, 32).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796290806) + Convert.ToDateTime(values.GetValue(1, 32).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                    string value33 = values.GetValue(1, 33) == null || string.IsNullOrEmpty(values.GetValue(1, 33).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796290806) + Convert.ToDateTime(values.GetValue(1, 33).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                    value34 = values.GetValue(1, 34) == null || string.IsNullOrEmpty(values.GetValue(1, 34).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 34).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);

                    // Each row adds the -1796557206 opener, then the 34 values each followed by
                    // the -1796308180 separator, with the last one followed by the -1796286286
                    // closer instead. This order fixes which sheet column lands in which position,
                    // so a column that is added or moved must change both here and in the value
                    // lines above.
                    sql += StringDecryptor.Get(-1796557206);
                    sql += value1 + StringDecryptor.Get(-1796308180);
                    sql += value2 + StringDecryptor.Get(-1796308180);
                    sql += value3 + StringDecryptor.Get(-1796308180);
                    sql += value4 + StringDecryptor.Get(-1796308180);
                    sql += value5 + StringDecryptor.Get(-1796308180);
                    sql += value6 + StringDecryptor.Get(-1796308180);
                    sql += value7 + StringDecryptor.Get(-1796308180);
                    sql += value8 + StringDecryptor.Get(-1796308180);
                    sql += value9 + StringDecryptor.Get(-1796308180);
                    sql += value10 + StringDecryptor.Get(-1796308180);
                    sql += value11 + StringDecryptor.Get(-1796308180);
                    sql += value12 + StringDecryptor.Get(-1796308180);
                    sql += value13 + StringDecryptor.Get(-1796308180);
                    sql += value14 + StringDecryptor.Get(-1796308180);
                    sql += value15 + StringDecryptor.Get(-1796308180);
                    sql += value16 + StringDecryptor.Get(-1796308180);
                    sql += value17 + StringDecryptor.Get(-1796308180);
                    sql += value18 + StringDecryptor.Get(-1796308180);
                    sql += value19 + StringDecryptor.Get(-1796308180);
                    sql += value20 + StringDecryptor.Get(-1796308180);
                    sql += value21 + StringDecryptor.Get(-1796308180);
                    sql += value22 + StringDecryptor.Get(-1796308180);
                    sql += value23 + StringDecryptor.Get(-1796308180);
                    sql += value24 + StringDecryptor.Get(-1796308180);
                    sql += value25 + StringDecryptor.Get(-1796308180);
                    sql += value26 + StringDecryptor.Get(-1796308180);
                    sql += value27 + StringDecryptor.Get(-1796308180);
                    sql += value28 + StringDecryptor.Get(-1796308180);
                    sql += value29 + StringDecryptor.Get(-1796308180);
                    sql += value30 + StringDecryptor.Get(-1796308180);
                    sql += value31 + StringDecryptor.Get(-1796308180);
                    sql += value32 + StringDecryptor.Get(-1796308180);
                    sql += value33 + StringDecryptor.Get(-1796308180);
                    sql += value34 + StringDecryptor.Get(-1796286286);

                    // After BatchSize rows have been appended, the buffer is sent, and the fresh
                    // header that FlushBatch returns replaces it; resetting batchCount keeps the
                    // count in step with the new buffer. Example: if BatchSize were 3, sheet rows
                    // 2 to 4 would form the first batch and row 5 would start the second.
                    if (batchCount == BatchSize)
                    {
                        batchCount = 0;
                        sql = FlushBatch(sql);
                    }
                }
            }
            catch (Exception ex)
            {
                // value1 stays empty until the first row has been converted, so a non-empty value1
                // means the failure came while reading rows or flushing. The message then shows
                // rowIndex and the first cell of the most recently read row. Batches already
                // passed to RunSQLCommand are not undone, while rows gathered since the last flush
                // are dropped.
                if (!string.IsNullOrEmpty(value1.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show(StringDecryptor.Get(-1796552455) + rowIndex + StringDecryptor.Get(-1796556835) + Convert.ToString(values.GetValue(1, 1)) + StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                excelApp.Workbooks.Close();
                excelApp.Quit();
                return false;
            }
            // This success path is reached only after a blank key row ended the loop and any
            // remaining rows were flushed.
            excelApp.Workbooks.Close();
            excelApp.Quit();

            return true;
        }

        /// <summary>
        /// Returns the text unchanged when it parses as a double under the invariant culture with
        /// NumberStyles.Float, which allows a sign, a decimal point and an exponent but no
        /// thousands separators. For example, "12.5" and "-1e3" pass through bare, while "1,5" and
        /// "abc" are wrapped. Wrapped text gets the same replacement as the text columns, but it is
        /// placed between two copies of the -1796290806 string rather than after the -1796434079
        /// prefix.
        /// </summary>
        string NumericOrQuoted(string text)
        {
            double number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return text;
            return StringDecryptor.Get(-1796290806) + text.Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
        }

        /// <summary>
        /// Finishes and runs one batch. The incoming buffer must start with the header and contain
        /// at least one row fragment. The method returns a new buffer holding only the header,
        /// which the caller must use for the next batch.
        /// </summary>
        string FlushBatch(string batchSql)
        {
            batchSql += StringDecryptor.Get(-1796556862);
            batchSql += StringDecryptor.Get(-1796314838);
            batchSql += StringDecryptor.Get(-1796556882);
            batchSql += StringDecryptor.Get(-1796314654);
            batchSql += StringDecryptor.Get(-1796557772);
            // EZInstance.Subsidiary is inserted between the -1796550485 and -1796290806 strings as
            // it stands, without the replacement step that cell text goes through.
            batchSql = batchSql + StringDecryptor.Get(-1796550485) + EZInstance.Subsidiary + StringDecryptor.Get(-1796290806);
            batchSql += StringDecryptor.Get(-1796557579);
            batchSql += StringDecryptor.Get(-1796557696);
            batchSql += StringDecryptor.Get(-1796557494);
            batchSql += StringDecryptor.Get(-1796557448);
            batchSql += StringDecryptor.Get(-1796243176);
            batchSql += StringDecryptor.Get(-1796314838);
            batchSql += StringDecryptor.Get(-1796550161);
            batchSql += StringDecryptor.Get(-1796557553);
            batchSql += StringDecryptor.Get(-1796557448);
            batchSql += StringDecryptor.Get(-1796314654);
            batchSql += StringDecryptor.Get(-1796557365);
            batchSql += StringDecryptor.Get(-1796557322);
            batchSql += StringDecryptor.Get(-1796557410);
            batchSql += StringDecryptor.Get(-1796558328);
            batchSql += StringDecryptor.Get(-1796558155);
            batchSql += StringDecryptor.Get(-1796557868);
            batchSql += StringDecryptor.Get(-1796557906);
            batchSql += StringDecryptor.Get(-1796558647);
            batchSql += StringDecryptor.Get(-1796558468);
            batchSql += StringDecryptor.Get(-1796555170);
            batchSql += StringDecryptor.Get(-1796555018);
            batchSql += StringDecryptor.Get(-1796554931);

            // The whole batch goes to the database as one command. FlushBatch catches nothing, so
            // any exception from RunSQLCommand reaches the catch in ImportWorkbook2, which reports
            // it and returns false.
            NorvaVel.NorvaVel.RunSQLCommand(batchSql);

            // Rebuilds the same nine header strings that ImportWorkbook2 uses for the first batch,
            // so every later batch starts with an identical header.
            batchSql = StringDecryptor.Get(-1796212235);
            batchSql += StringDecryptor.Get(-1796560175);
            batchSql += StringDecryptor.Get(-1796560063);
            batchSql += StringDecryptor.Get(-1796559928);
            batchSql += StringDecryptor.Get(-1796560812);
            batchSql += StringDecryptor.Get(-1796560681);
            batchSql += StringDecryptor.Get(-1796560558);
            batchSql += StringDecryptor.Get(-1796560417);
            batchSql += StringDecryptor.Get(-1796560471);
            return batchSql;
        }
    }
}
