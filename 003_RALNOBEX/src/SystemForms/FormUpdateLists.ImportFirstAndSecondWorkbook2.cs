/*
 * Imports two spreadsheets through Excel automation, turning each data row of the first worksheet
 * into a text fragment and handing the accumulated text off in batches. ImportFirstWorkbook2 opens
 * the path in ColumnText11, reads 27 cells per row and flushes through SaveRowsToDatabase.
 * ImportSecondWorkbook2 opens the path in ColumnText9, reads 14 cells per row and flushes through
 * BuildListUpdateScript. Both start at row 3 and stop at the first row whose first or second cell
 * is blank, and they cut a batch only once BatchSize rows have built up and the next row's first
 * two cells differ from the current row's. SqlNumber checks the numeric cells for both, and any
 * exception ends the import, closes Excel and reports the row being read.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using RALNOBEX.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Returns true once every row up to the first blank one has been converted and flushed,
        /// and false if Excel cannot be started or any step throws. The accumulated text str1
        /// always begins with the same two-piece header that SaveRowsToDatabase returns, so each
        /// batch after a flush starts exactly like the first one.
        /// </summary>
        private bool ImportFirstWorkbook2()
        {
            Excel.Application excelApp;
            // Creating the Excel application can throw, for example when Excel is not installed;
            // the catch turns that into null so the single check below handles it.
            try
            {
                excelApp = new Excel.Application();
            }
            catch
            {
                excelApp = null;
            }
            if (excelApp == null)
            {
                // Shows text 229 and gives up before any workbook is opened or any variable below
                // is used.
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            string str1 = string.Empty;
            bool flag = true;
            // Row counter; it is incremented before each read, so starting at 2 makes the first
            // row read row 3 and leaves rows 1 and 2 out of the import.
            int index1 = 2;
            // Number of rows taken since the last flush, counting the row being read. It is reset
            // to 0 on each flush, so a value of 1 at the blank row means nothing is pending.
            int num1 = 0;
            int index2 = 0;
            Excel.Range range1 = null;
            Array array1 = null;
            Array array2 = null;
            // str2 to str28 hold the converted fragments of the current row, one per cell 1 to 27;
            // they are declared here so that str2 is still visible in the catch block.
            string str2 = string.Empty;
            string str3 = string.Empty;
            string str4 = string.Empty;
            string str5 = string.Empty;
            string str6 = string.Empty;
            string str7 = string.Empty;
            string str8 = string.Empty;
            string str9 = string.Empty;
            string str10 = string.Empty;
            string str11 = string.Empty;
            string str12 = string.Empty;
            string str13 = string.Empty;
            string str14 = string.Empty;
            string str15 = string.Empty;
            string str16 = string.Empty;
            string str17 = string.Empty;
            string str18 = string.Empty;
            string str19 = string.Empty;
            string str20 = string.Empty;
            string str21 = string.Empty;
            string str22 = string.Empty;
            string str23 = string.Empty;
            string str24 = string.Empty;
            string str25 = string.Empty;
            string str26 = string.Empty;
            string str27 = string.Empty;
            string str28 = string.Empty;
            try
            {
                // Every optional argument of Workbooks.Open is passed as Type.Missing, so Excel
                // uses its defaults; a bad path throws here and lands in the catch with str2 still
                // empty.
                Excel.Workbook workbook = excelApp.Workbooks.Open(ColumnText11.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Excel.Sheets sheets = workbook.Sheets;
                // Excel collections are 1-based, so index 1 is the first worksheet in the
                // workbook.
                Excel.Worksheet sheet = (Excel.Worksheet)sheets.get_Item((object)1);
                // Seeds the batch with the same header text that SaveRowsToDatabase returns after
                // each flush.
                str1 = str1 + StringDecryptor.Get(-1796212235);
                str1 += StringDecryptor.Get(-1796603663);
                while (flag)
                {
                    ++index1;
                    ++num1;
                    // The range covers one row, from the start column to the end column given by
                    // the two StringDecryptor pieces; get_Value on a multi-cell range returns a
                    // 1-based two-dimensional array, hence GetValue(1, n).
                    range1 = (Excel.Range)sheet.get_Range((object)(StringDecryptor.Get(-1796262037) + index1.ToString()), (object)(StringDecryptor.Get(-1796554744) + index1.ToString()));
                    array1 = (Array)range1.Cells.get_Value(Type.Missing);
                    // A row ends the import when either of its first two cells is null or only
                    // whitespace, even if later cells hold data. For example, with rows 3 and 4
                    // filled and cell 2 blank on row 5, num1 reaches 3 on row 5, so the two
                    // pending rows are flushed before the loop stops.
                    if (array1.GetValue(1, 1) == null || string.IsNullOrEmpty(array1.GetValue(1, 1).ToString().Trim()) || array1.GetValue(1, 2) == null || string.IsNullOrEmpty(array1.GetValue(1, 2).ToString().Trim()))
                    {
                        if (num1 != 1)
                            SaveRowsToDatabase(str1);
                        flag = false;
                        break;
                    }
                    string dateValue1;
                    // Cell 1 is turned into a date with Convert.ToDateTime on its text and written
                    // back with ToShortDateString, so the output follows the current culture's
                    // short date pattern. Text that is not a date throws FormatException and ends
                    // the import through the catch.
                    if (array1.GetValue(1, 1) != null && !string.IsNullOrEmpty(array1.GetValue(1, 1).ToString().Trim()))
                    {
                        string quoted = StringDecryptor.Get(-1796290806) + Convert.ToDateTime(array1.GetValue(1, 1).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                        dateValue1 = quoted;
                    }
                    else
                        dateValue1 = StringDecryptor.Get(-1796339596);
                    str2 = dateValue1;
                    // Text cells are trimmed, every occurrence of the piece used as the closing
                    // bracket is replaced with another piece, and the result is wrapped between an
                    // opening and a closing piece. A blank cell yields the fixed empty-value piece
                    // instead, and the same pattern repeats for cells 4 to 15.
                    str3 = array1.GetValue(1, 2) == null || string.IsNullOrEmpty(array1.GetValue(1, 2).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    string dateValue2;
                    // Cell 3 is a second date column converted the same way as cell 1, except that
                    // a blank cell gives the empty-value piece instead of ending the row loop.
                    if (array1.GetValue(1, 3) != null && !string.IsNullOrEmpty(array1.GetValue(1, 3).ToString().Trim()))
                    {
                        string quoted = StringDecryptor.Get(-1796290806) + Convert.ToDateTime(array1.GetValue(1, 3).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                        dateValue2 = quoted;
                    }
                    else
                        dateValue2 = StringDecryptor.Get(-1796339596);
                    str4 = dateValue2;
                    str5 = array1.GetValue(1, 4) == null || string.IsNullOrEmpty(array1.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str6 = array1.GetValue(1, 5) == null || string.IsNullOrEmpty(array1.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str7 = array1.GetValue(1, 6) == null || string.IsNullOrEmpty(array1.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str8 = array1.GetValue(1, 7) == null || string.IsNullOrEmpty(array1.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str9 = array1.GetValue(1, 8) == null || string.IsNullOrEmpty(array1.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str10 = array1.GetValue(1, 9) == null || string.IsNullOrEmpty(array1.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str11 = array1.GetValue(1, 10) == null || string.IsNullOrEmpty(array1.GetValue(1, 10).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 10).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str12 = array1.GetValue(1, 11) == null || string.IsNullOrEmpty(array1.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 11).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str13 = array1.GetValue(1, 12) == null || string.IsNullOrEmpty(array1.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 12).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str14 = array1.GetValue(1, 13) == null || string.IsNullOrEmpty(array1.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 13).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str15 = array1.GetValue(1, 14) == null || string.IsNullOrEmpty(array1.GetValue(1, 14).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 14).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str16 = array1.GetValue(1, 15) == null || string.IsNullOrEmpty(array1.GetValue(1, 15).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 15).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Cells 16 to 27 are numeric: a blank cell gives a different fixed piece from
                    // the one used for text cells, and anything else must pass SqlNumber, which
                    // throws on text that is not a number and otherwise returns the trimmed text
                    // unchanged.
                    str17 = array1.GetValue(1, 16) == null || string.IsNullOrEmpty(array1.GetValue(1, 16).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 16).ToString().Trim());
                    str18 = array1.GetValue(1, 17) == null || string.IsNullOrEmpty(array1.GetValue(1, 17).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 17).ToString().Trim());
                    str19 = array1.GetValue(1, 18) == null || string.IsNullOrEmpty(array1.GetValue(1, 18).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 18).ToString().Trim());
                    str20 = array1.GetValue(1, 19) == null || string.IsNullOrEmpty(array1.GetValue(1, 19).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 19).ToString().Trim());
                    str21 = array1.GetValue(1, 20) == null || string.IsNullOrEmpty(array1.GetValue(1, 20).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 20).ToString().Trim());
                    str22 = array1.GetValue(1, 21) == null || string.IsNullOrEmpty(array1.GetValue(1, 21).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 21).ToString().Trim());
                    str23 = array1.GetValue(1, 22) == null || string.IsNullOrEmpty(array1.GetValue(1, 22).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 22).ToString().Trim());
                    str24 = array1.GetValue(1, 23) == null || string.IsNullOrEmpty(array1.GetValue(1, 23).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 23).ToString().Trim());
                    str25 = array1.GetValue(1, 24) == null || string.IsNullOrEmpty(array1.GetValue(1, 24).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 24).ToString().Trim());
                    str26 = array1.GetValue(1, 25) == null || string.IsNullOrEmpty(array1.GetValue(1, 25).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 25).ToString().Trim());
                    str27 = array1.GetValue(1, 26) == null || string.IsNullOrEmpty(array1.GetValue(1, 26).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 26).ToString().Trim());
                    str28 = array1.GetValue(1, 27) == null || string.IsNullOrEmpty(array1.GetValue(1, 27).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 27).ToString().Trim());
                    // Each row is appended as an opening piece, then the 27 fragments in cell
                    // order joined by a separator piece, then a closing piece. Fragment order must
                    // match cell order because nothing else labels the fragments.
                    str1 += StringDecryptor.Get(-1796600243);
                    str1 = str1 + str2 + StringDecryptor.Get(-1796308180) + str3 + StringDecryptor.Get(-1796308180) + str4 + StringDecryptor.Get(-1796308180)
                        + str5 + StringDecryptor.Get(-1796308180) + str6 + StringDecryptor.Get(-1796308180) + str7 + StringDecryptor.Get(-1796308180)
                        + str8 + StringDecryptor.Get(-1796308180) + str9 + StringDecryptor.Get(-1796308180) + str10 + StringDecryptor.Get(-1796308180)
                        + str11 + StringDecryptor.Get(-1796308180) + str12 + StringDecryptor.Get(-1796308180) + str13 + StringDecryptor.Get(-1796308180)
                        + str14 + StringDecryptor.Get(-1796308180) + str15 + StringDecryptor.Get(-1796308180) + str16 + StringDecryptor.Get(-1796308180)
                        + str17 + StringDecryptor.Get(-1796308180) + str18 + StringDecryptor.Get(-1796308180) + str19 + StringDecryptor.Get(-1796308180)
                        + str20 + StringDecryptor.Get(-1796308180) + str21 + StringDecryptor.Get(-1796308180) + str22 + StringDecryptor.Get(-1796308180)
                        + str23 + StringDecryptor.Get(-1796308180) + str24 + StringDecryptor.Get(-1796308180) + str25 + StringDecryptor.Get(-1796308180)
                        + str26 + StringDecryptor.Get(-1796308180) + str27 + StringDecryptor.Get(-1796308180) + str28 + StringDecryptor.Get(-1796286286);
                    // A batch is cut only at a row boundary where the grouping changes. After at
                    // least BatchSize rows, the next row is peeked, and the flush happens only if
                    // its cell 1 or cell 2 is blank or differs from the current row's trimmed
                    // text. With BatchSize 100, if rows 102 and 103 share cells 1 and 2, no flush
                    // happens at row 102; num1 goes to 101 and the check repeats at row 103, so
                    // rows with the same first two cells never straddle two batches.
                    if (num1 >= this.BatchSize)
                    {
                        index2 = index1 + 1;
                        // The peek reads only the next row, up to a different end piece, and
                        // leaves index1 untouched so the main loop still reads that row next.
                        range1 = (Excel.Range)sheet.get_Range((object)(StringDecryptor.Get(-1796262037) + index2.ToString()), (object)(StringDecryptor.Get(-1796284090) + index2.ToString()));
                        array2 = (Array)range1.Cells.get_Value(Type.Missing);
                        // array1's cells 1 and 2 are known to be non-blank here, because the loop
                        // would already have exited otherwise.
                        if (array2.GetValue(1, 1) == null || string.IsNullOrEmpty(array2.GetValue(1, 1).ToString().Trim()) || !(array1.GetValue(1, 1).ToString().Trim() == array2.GetValue(1, 1).ToString().Trim()) || array2.GetValue(1, 2) == null || string.IsNullOrEmpty(array2.GetValue(1, 2).ToString().Trim()) || !(array1.GetValue(1, 2).ToString().Trim() == array2.GetValue(1, 2).ToString().Trim()))
                        {
                            // Resetting num1 before the flush and taking the returned header as
                            // the new str1 starts the next batch with no rows.
                            num1 = 0;
                            str1 = SaveRowsToDatabase(str1);
                        }
                    }
                }
            }
            catch
            {
                // Any exception in opening, reading, converting or flushing comes here, and Excel
                // is closed and quit before any message is shown. Batches already handed to
                // SaveRowsToDatabase are not reversed by this method.
                excelApp.Workbooks.Close();
                excelApp.Quit();
                // str2 becomes non-empty only after a row's cell 1 has been converted, so the row
                // message is shown for failures from that point on, while an open failure or a bad
                // date in row 3 returns false with no message. index1 names the row being read, or
                // the blank row when the final flush fails.
                if (!string.IsNullOrEmpty(str2.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + index1.ToString() + StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }
            // Normal end: the workbook is closed and Excel quit before reporting success.
            excelApp.Workbooks.Close();
            excelApp.Quit();
            return true;
        }

        /// <summary>
        /// Completes a batch by appending a fixed trailer that embeds EZInstance.ExchangeFormat,
        /// EZInstance.FCAmountDecimals, EZInstance.Account1331, EZInstance.Account33332,
        /// EZInstance.Subsidiary and EZInstance.UserName. It then passes the whole text to
        /// NorvaVel.NorvaVel.RunSQLCommandWithTransaction and returns a fresh header for the next
        /// batch. The steps str1 to str7 only append in order, and the text between the values
        /// comes entirely from StringDecryptor pieces, so that order must be kept.
        /// </summary>
        private string SaveRowsToDatabase(string SQL)
        {
            string str1 = SQL + StringDecryptor.Get(-1796573536) + EZInstance.ExchangeFormat.ToString() + StringDecryptor.Get(-1796573339) + StringDecryptor.Get(-1796573432);
            string str2 = str1 + StringDecryptor.Get(-1796573190) + EZInstance.FCAmountDecimals.ToString() + StringDecryptor.Get(-1796286286);
            string str3 = str2 + StringDecryptor.Get(-1796573251) + StringDecryptor.Get(-1796599985) + StringDecryptor.Get(-1796574494) + StringDecryptor.Get(-1796574327)
                + StringDecryptor.Get(-1796575018) + StringDecryptor.Get(-1796574898) + StringDecryptor.Get(-1796574743) + StringDecryptor.Get(-1796571535)
                + StringDecryptor.Get(-1796571406) + StringDecryptor.Get(-1796571304) + StringDecryptor.Get(-1796600795) + StringDecryptor.Get(-1796600517);
            string str4 = str3 + StringDecryptor.Get(-1796571974) + EZInstance.Account1331 + StringDecryptor.Get(-1796601236) + EZInstance.Account33332 + StringDecryptor.Get(-1796571693)
                + StringDecryptor.Get(-1796571711) + StringDecryptor.Get(-1796571737);
            // Subsidiary and UserName are each followed by the same piece that closes text cell
            // values in the import methods.
            string str5 = (str4 + StringDecryptor.Get(-1796550485) + EZInstance.Subsidiary + StringDecryptor.Get(-1796290806)) + StringDecryptor.Get(-1796556467) + EZInstance.UserName + StringDecryptor.Get(-1796290806);
            string str6 = str5 + StringDecryptor.Get(-1796601092) + StringDecryptor.Get(-1796572513) + StringDecryptor.Get(-1796572539) + StringDecryptor.Get(-1796572336)
                + StringDecryptor.Get(-1796572404) + StringDecryptor.Get(-1796572358) + StringDecryptor.Get(-1796243176) + StringDecryptor.Get(-1796314838)
                + StringDecryptor.Get(-1796550161) + StringDecryptor.Get(-1796572219) + StringDecryptor.Get(-1796572246) + StringDecryptor.Get(-1796572358)
                + StringDecryptor.Get(-1796314654) + StringDecryptor.Get(-1796573168) + StringDecryptor.Get(-1796573121) + StringDecryptor.Get(-1796573145)
                + StringDecryptor.Get(-1796461427) + StringDecryptor.Get(-1796572983) + StringDecryptor.Get(-1796573035) + StringDecryptor.Get(-1796572836)
                + StringDecryptor.Get(-1796572853) + StringDecryptor.Get(-1796243176) + StringDecryptor.Get(-1796314838) + StringDecryptor.Get(-1796572908)
                + StringDecryptor.Get(-1796314838) + StringDecryptor.Get(-1796572873) + StringDecryptor.Get(-1796572714) + StringDecryptor.Get(-1796314654);
            string str7 = str6 + StringDecryptor.Get(-1796314727) + StringDecryptor.Get(-1796314838) + StringDecryptor.Get(-1796546075) + StringDecryptor.Get(-1796314654)
                + StringDecryptor.Get(-1796546797) + StringDecryptor.Get(-1796572673) + StringDecryptor.Get(-1796572853) + StringDecryptor.Get(-1796314654)
                + StringDecryptor.Get(-1796572764) + StringDecryptor.Get(-1796602288) + StringDecryptor.Get(-1796602247) + StringDecryptor.Get(-1796602067)
                + StringDecryptor.Get(-1796601119) + StringDecryptor.Get(-1796600847) + StringDecryptor.Get(-1796580217) + StringDecryptor.Get(-1796585890)
                + StringDecryptor.Get(-1796603046) + StringDecryptor.Get(-1796602977) + StringDecryptor.Get(-1796572539) + StringDecryptor.Get(-1796602999)
                + StringDecryptor.Get(-1796572404) + StringDecryptor.Get(-1796602970) + StringDecryptor.Get(-1796243176) + StringDecryptor.Get(-1796314838)
                + StringDecryptor.Get(-1796603777) + StringDecryptor.Get(-1796602970) + StringDecryptor.Get(-1796314654) + StringDecryptor.Get(-1796573168)
                + StringDecryptor.Get(-1796573121) + StringDecryptor.Get(-1796603864) + StringDecryptor.Get(-1796603700) + StringDecryptor.Get(-1796367061);
            // This method does not catch an exception from the run, so it reaches the caller's
            // catch and ends that import.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(str7);
            // The returned header is the same two pieces that ImportFirstWorkbook2 starts with, so
            // the caller can keep appending rows in the same shape.
            string str8 = StringDecryptor.Get(-1796212235);
            string str9 = str8 + StringDecryptor.Get(-1796603663);
            return str9;
        }

        /// <summary>
        /// Mirrors ImportFirstWorkbook2 for the workbook named in ColumnText9, with 14 cells per
        /// row, a different header and row-opening piece, and BuildListUpdateScript as the batch
        /// flush. Returns true once the first blank row is reached and false if Excel cannot start
        /// or any step throws.
        /// </summary>
        private bool ImportSecondWorkbook2()
        {
            Excel.Application excelApp;
            try
            {
                excelApp = new Excel.Application();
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
            string str1 = string.Empty;
            bool flag = true;
            // As in the first import, the first row read is row 3, and num1 counts rows since the
            // last flush, including the current one.
            int index1 = 2;
            int num1 = 0;
            int index2 = 0;
            Excel.Range range1 = null;
            Array array1 = null;
            Array array2 = null;
            string str2 = string.Empty;
            string str3 = string.Empty;
            string str4 = string.Empty;
            string str5 = string.Empty;
            string str6 = string.Empty;
            string str7 = string.Empty;
            string str8 = string.Empty;
            string str9 = string.Empty;
            string str10 = string.Empty;
            string str11 = string.Empty;
            string str12 = string.Empty;
            string str13 = string.Empty;
            string str14 = string.Empty;
            string str15 = string.Empty;
            try
            {
                Excel.Workbook workbook = excelApp.Workbooks.Open(ColumnText9.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Excel.Sheets sheets = workbook.Sheets;
                Excel.Worksheet sheet = (Excel.Worksheet)sheets.get_Item((object)1);
                // This second header piece differs from the first import's, so each batch here
                // starts with its own header text.
                str1 = str1 + StringDecryptor.Get(-1796212235);
                str1 += StringDecryptor.Get(-1796601629);
                while (flag)
                {
                    ++index1;
                    ++num1;
                    // The row range ends at a different column piece from the first import's, and
                    // only cells 1 to 14 are used from it.
                    range1 = (Excel.Range)sheet.get_Range((object)(StringDecryptor.Get(-1796262037) + index1.ToString()), (object)(StringDecryptor.Get(-1796284839) + index1.ToString()));
                    array1 = (Array)range1.Cells.get_Value(Type.Missing);
                    // Same stop rule as the first import: a blank cell 1 or 2 ends the loop, and
                    // pending rows are flushed only when num1 is above 1.
                    if (array1.GetValue(1, 1) == null || string.IsNullOrEmpty(array1.GetValue(1, 1).ToString().Trim()) || array1.GetValue(1, 2) == null || string.IsNullOrEmpty(array1.GetValue(1, 2).ToString().Trim()))
                    {
                        if (num1 != 1)
                            BuildListUpdateScript(str1);
                        flag = false;
                        break;
                    }
                    string str17;
                    // Only cell 1 is treated as a date here; cells 2 to 11 are text and cells 12
                    // to 14 are numeric.
                    if (array1.GetValue(1, 1) != null && !string.IsNullOrEmpty(array1.GetValue(1, 1).ToString().Trim()))
                    {
                        string str18 = StringDecryptor.Get(-1796290806) + Convert.ToDateTime(array1.GetValue(1, 1).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                        str17 = str18;
                    }
                    else
                        str17 = StringDecryptor.Get(-1796339596);
                    str2 = str17;
                    str3 = array1.GetValue(1, 2) == null || string.IsNullOrEmpty(array1.GetValue(1, 2).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str4 = array1.GetValue(1, 3) == null || string.IsNullOrEmpty(array1.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str5 = array1.GetValue(1, 4) == null || string.IsNullOrEmpty(array1.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str6 = array1.GetValue(1, 5) == null || string.IsNullOrEmpty(array1.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str7 = array1.GetValue(1, 6) == null || string.IsNullOrEmpty(array1.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str8 = array1.GetValue(1, 7) == null || string.IsNullOrEmpty(array1.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str9 = array1.GetValue(1, 8) == null || string.IsNullOrEmpty(array1.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str10 = array1.GetValue(1, 9) == null || string.IsNullOrEmpty(array1.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str11 = array1.GetValue(1, 10) == null || string.IsNullOrEmpty(array1.GetValue(1, 10).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 10).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    str12 = array1.GetValue(1, 11) == null || string.IsNullOrEmpty(array1.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + array1.GetValue(1, 11).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Numeric cells 12 to 14 use the same blank piece and SqlNumber check as cells
                    // 16 to 27 do in the first import.
                    str13 = array1.GetValue(1, 12) == null || string.IsNullOrEmpty(array1.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 12).ToString().Trim());
                    str14 = array1.GetValue(1, 13) == null || string.IsNullOrEmpty(array1.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 13).ToString().Trim());
                    str15 = array1.GetValue(1, 14) == null || string.IsNullOrEmpty(array1.GetValue(1, 14).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : SqlNumber(array1.GetValue(1, 14).ToString().Trim());
                    // Rows here start with their own opening piece and hold 14 fragments, joined
                    // by the same separator and closing piece as in the first import.
                    str1 += StringDecryptor.Get(-1796601397);
                    str1 = str1 + str2 + StringDecryptor.Get(-1796308180) + str3 + StringDecryptor.Get(-1796308180) + str4 + StringDecryptor.Get(-1796308180)
                        + str5 + StringDecryptor.Get(-1796308180) + str6 + StringDecryptor.Get(-1796308180) + str7 + StringDecryptor.Get(-1796308180)
                        + str8 + StringDecryptor.Get(-1796308180) + str9 + StringDecryptor.Get(-1796308180) + str10 + StringDecryptor.Get(-1796308180)
                        + str11 + StringDecryptor.Get(-1796308180) + str12 + StringDecryptor.Get(-1796308180) + str13 + StringDecryptor.Get(-1796308180)
                        + str14 + StringDecryptor.Get(-1796308180) + str15 + StringDecryptor.Get(-1796286286);
                    // The same look-ahead rule keeps rows that share cells 1 and 2 in one batch,
                    // and the peek reads the same range as in the first import.
                    if (num1 >= this.BatchSize)
                    {
                        index2 = index1 + 1;
                        range1 = (Excel.Range)sheet.get_Range((object)(StringDecryptor.Get(-1796262037) + index2.ToString()), (object)(StringDecryptor.Get(-1796284090) + index2.ToString()));
                        array2 = (Array)range1.Cells.get_Value(Type.Missing);
                        if (array2.GetValue(1, 1) == null || string.IsNullOrEmpty(array2.GetValue(1, 1).ToString().Trim()) || !(array1.GetValue(1, 1).ToString().Trim() == array2.GetValue(1, 1).ToString().Trim()) || array2.GetValue(1, 2) == null || string.IsNullOrEmpty(array2.GetValue(1, 2).ToString().Trim()) || !(array1.GetValue(1, 2).ToString().Trim() == array2.GetValue(1, 2).ToString().Trim()))
                        {
                            num1 = 0;
                            // BuildListUpdateScript's result replaces the accumulated text, so
                            // whatever it returns is where the next batch starts.
                            str1 = BuildListUpdateScript(str1);
                        }
                    }
                }
            }
            catch
            {
                // Same failure handling as the first import: Excel is shut down, the row message
                // depends on str2 having been set, and false is returned.
                excelApp.Workbooks.Close();
                excelApp.Quit();
                if (!string.IsNullOrEmpty(str2.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + index1.ToString() + StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }
            excelApp.Workbooks.Close();
            excelApp.Quit();
            return true;
        }

        /// <summary>
        /// Checks that a cell's text parses as a double under the invariant culture, throwing
        /// FormatException otherwise, and returns the text itself rather than a reformatted number.
        /// NumberStyles.Float accepts surrounding whitespace, a leading sign, a decimal point and
        /// an exponent, but no thousands separator. So "1234.5" and "-1e3" pass, while "1,234.5"
        /// and "1234,5" throw.
        /// </summary>
        private static string SqlNumber(string text)
        {
            double number;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                throw new FormatException();
            return text;
        }
    }
}
