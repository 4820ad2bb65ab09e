/*
 * Imports rows from the first worksheet of two Excel workbooks, whose paths come from ColumnText4
 * and ColumnText22. The rows are built into command text that is handed to
 * NorvaVel.NorvaVel.RunSQLCommand in batches. ImportEntries and ImportSecondaryEntries each open
 * Excel through COM and read one row at a time from row 2. They format each cell into a string
 * fragment and append it to a growing buffer. Every BatchSize rows, and once more at the first
 * blank key cell, the buffer goes to FlushEntryBatch or FlushSecondaryBatch2, which closes it,
 * runs it and returns a fresh header. Both importers return false after showing a message box on
 * failure, and true when every row up to the stop row was handled.
 */
#region Using directives

using System;
using System.Globalization;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

using NorvaVel;
using RALNOBEX.Controls;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Xu ly Danh Sach
        /// </summary>
        private bool ImportEntries()
        {
            // Excel is created through COM inside an empty catch, so a missing or failing Excel
            // install leaves xlApp null instead of throwing.
            Excel.Application xlApp = null;
            try
            {
                xlApp = new Excel.Application();
            }
            catch
            {
            }
            // A null xlApp means Excel could not be started; the user sees text 229 and nothing is
            // read.
            if (xlApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            string strUpdateValues = string.Empty;
            bool bIsContinue = true;
            // Starts at 1 and is incremented before each read, so the first row read is 2 and row
            // 1 is never imported.
            int iRowIndex = 1;
            // Counts rows since the last flush, including the row currently being read, which may
            // turn out to be the stop row.
            int iCountCaptureImport = 0;
            Excel.Range range = null;
            System.Array myvalues = null;

            string strValue1 = string.Empty;
            string strValue2 = string.Empty;
            string strValue3 = string.Empty;
            string strValue4 = string.Empty;
            string strValue5 = string.Empty;
            string strValue6 = string.Empty;
            string strValue7 = string.Empty;
            string strValue8 = string.Empty;
            string strValue9 = string.Empty;
            string strValue10 = string.Empty;
            string strValue11 = string.Empty;
            string strValue12 = string.Empty;
            string strValue13 = string.Empty;

            try
            {
                // Only the path in ColumnText4 is passed; every other Open argument is left at
                // Excel's default via Type.Missing.
                Excel.Workbook xlWorkBook = xlApp.Workbooks.Open(ColumnText4.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Excel.Sheets xlWorkSheets = xlWorkBook.Sheets;
                // Only the first sheet of the workbook is read.
                Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkSheets.get_Item(1);

                // Starts the buffer with a fixed header of five strings, before any row is
                // appended.
                strUpdateValues += StringDecryptor.Get(-1796212235);
                strUpdateValues += StringDecryptor.Get(-1796561523);
                strUpdateValues += StringDecryptor.Get(-1796559294);
                strUpdateValues += StringDecryptor.Get(-1796559212);
                strUpdateValues += StringDecryptor.Get(-1796562085);

                while (bIsContinue)
                {
                    iRowIndex++;
                    iCountCaptureImport++;
                    // Reads one worksheet row as a range between two column strings, both suffixed
                    // with the current row number.
                    range = xlWorkSheet.get_Range(StringDecryptor.Get(-1796262037) + iRowIndex.ToString(), StringDecryptor.Get(-1796284066) + iRowIndex.ToString());
                    // Excel returns a multi-cell range as a 1-based two-dimensional array, so
                    // GetValue(1, n) is the n-th cell of this row.
                    myvalues = (System.Array)range.Cells.Value;
                    // Import stops at the first row whose column 1 or column 3 is null or
                    // whitespace; rows after such a gap are never read.
                    if ((myvalues.GetValue(1, 1) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim())) || (myvalues.GetValue(1, 3) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 3).ToString().Trim())))
                    {
                        // A count of 1 means the stop row is the only row since the last flush, so
                        // there is nothing to send. Example with BatchSize 3: rows 2–4 flush at
                        // count 3 and reset to 0, then blank row 5 gives count 1 and nothing is
                        // flushed. If row 5 held data and row 6 were blank, count 2 would flush
                        // row 5.
                        if (iCountCaptureImport != 1)
                        {
                            FlushEntryBatch(strUpdateValues);
                        }
                        bIsContinue = false;
                        break;
                    }

                    // Text cells are trimmed, have each occurrence of one fixed string replaced by
                    // another, and are wrapped between a prefix and a suffix. An empty cell gets a
                    // fixed default fragment instead.
                    strValue1 = myvalues.GetValue(1, 1) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 1).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    strValue2 = myvalues.GetValue(1, 2) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim()) ? StringDecryptor.Get(-1796288136) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    strValue3 = myvalues.GetValue(1, 3) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    strValue4 = myvalues.GetValue(1, 4) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Numeric columns 5, 6, 7, 11, 12 and 13 go through FormatNumber, so the
                    // fragment always uses the invariant decimal point. A cell that cannot be
                    // converted throws and ends the whole import through the catch below.
                    strValue5 = myvalues.GetValue(1, 5) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-1796291065) : FormatNumber(myvalues.GetValue(1, 5));
                    strValue6 = myvalues.GetValue(1, 6) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : FormatNumber(myvalues.GetValue(1, 6));
                    strValue7 = myvalues.GetValue(1, 7) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : FormatNumber(myvalues.GetValue(1, 7));
                    // Column 8 is parsed with Convert.ToDateTime under the current culture and
                    // written back with ToShortDateString. The written form therefore also follows
                    // the current culture.
                    if (myvalues.GetValue(1, 8) != null && !string.IsNullOrEmpty(myvalues.GetValue(1, 8).ToString().Trim()))
                    {
                        strValue8 = StringDecryptor.Get(-1796290806) + Convert.ToDateTime(myvalues.GetValue(1, 8).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                    }
                    else
                    {
                        // A blank column 8 falls back to the day before
                        // EZInstance.OpeningDateOfEnterprise, e.g. an opening date of 1 March
                        // gives 28 February.
                        strValue8 = StringDecryptor.Get(-1796290806) + EZInstance.OpeningDateOfEnterprise.AddDays(-1).ToShortDateString() + StringDecryptor.Get(-1796290806);
                    }
                    strValue9 = myvalues.GetValue(1, 9) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Unlike column 8, a blank column 10 gets a fixed default fragment rather than
                    // a computed date.
                    if (myvalues.GetValue(1, 10) != null && !string.IsNullOrEmpty(myvalues.GetValue(1, 10).ToString().Trim()))
                    {
                        strValue10 = StringDecryptor.Get(-1796290806) + Convert.ToDateTime(myvalues.GetValue(1, 10).ToString()).ToShortDateString() + StringDecryptor.Get(-1796290806);
                    }
                    else
                    {
                        strValue10 = StringDecryptor.Get(-1796339596);
                    }
                    strValue11 = myvalues.GetValue(1, 11) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : FormatNumber(myvalues.GetValue(1, 11));
                    strValue12 = myvalues.GetValue(1, 12) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : FormatNumber(myvalues.GetValue(1, 12));
                    strValue13 = myvalues.GetValue(1, 13) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : FormatNumber(myvalues.GetValue(1, 13));

                    // Each row starts with two fixed segments that both embed
                    // EZInstance.Subsidiary.
                    strUpdateValues += StringDecryptor.Get(-1796566870) + EZInstance.Subsidiary + StringDecryptor.Get(-1796240526);
                    strUpdateValues += StringDecryptor.Get(-1796559073) + EZInstance.Subsidiary + StringDecryptor.Get(-1796313212);
                    // The thirteen values are appended in column order, separated by one fixed
                    // string. Only the last is followed by a different closing string.
                    strUpdateValues += strValue1 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue2 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue3 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue4 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue5 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue6 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue7 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue8 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue9 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue10 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue11 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue12 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue13 + StringDecryptor.Get(-1796286286);

                    // Flushing at exactly BatchSize keeps each command bounded. The returned
                    // string must replace the buffer, because the flush resets it to a new header.
                    if (iCountCaptureImport == BatchSize)
                    {
                        iCountCaptureImport = 0;
                        strUpdateValues = FlushEntryBatch(strUpdateValues);
                    }
                }
            }
            catch (Exception ex)
            {
                // strValue1 is only assigned after a row has passed the stop check. If it is still
                // empty, the failure happened while opening the workbook or reading the first row,
                // so only the exception text is shown. Otherwise the message names the row number
                // and the column 1 and column 3 cells of the failing row.
                if (!string.IsNullOrEmpty(strValue1))
                {
                    string strMessage = EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + iRowIndex.ToString() + StringDecryptor.Get(-1796541880);
                    strMessage += EZInstance.GetTextString(234) + StringDecryptor.Get(-1796285374) + Convert.ToString(myvalues.GetValue(1, 1));
                    strMessage += StringDecryptor.Get(-1796562853) + Convert.ToString(myvalues.GetValue(1, 3)) + StringDecryptor.Get(-1796297751);
                    MessageBox.Show(strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Batches already flushed before the failure have been passed to RunSQLCommand,
                // and nothing here reverses them; only Excel is closed.
                xlApp.Workbooks.Close();
                xlApp.Quit();
                return false;
            }

            // Normal exit after the final flush; the workbook is closed and the Excel process told
            // to quit.
            xlApp.Workbooks.Close();
            xlApp.Quit();
            return true;
        }

        /// <summary>
        /// Thuc thi lenh Update Database Thong tin danh sach
        /// </summary>
        private string FlushEntryBatch(string strUpdateValues)
        {
            // Appends four closing strings that finish the batch text.
            strUpdateValues += StringDecryptor.Get(-1796558938);
            strUpdateValues += StringDecryptor.Get(-1796559671);
            strUpdateValues += StringDecryptor.Get(-1796559507);
            strUpdateValues += StringDecryptor.Get(-1796559478);
            // Runs the whole accumulated batch as one call.
            NorvaVel.NorvaVel.RunSQLCommand(strUpdateValues);
            // Rebuilds a five-string header for the next batch. The caller must keep this return
            // value, and discards it only after the final flush.
            strUpdateValues = StringDecryptor.Get(-1796212235);
            strUpdateValues += StringDecryptor.Get(-1796561523);
            strUpdateValues += StringDecryptor.Get(-1796559445);
            strUpdateValues += StringDecryptor.Get(-1796562222);
            strUpdateValues += StringDecryptor.Get(-1796562085);
            return strUpdateValues;
        }

        /// <summary>
        /// Imports from the workbook named in ColumnText22 using the same batching pattern as
        /// ImportEntries, but with six columns per row. It stops only when column 1 is blank and
        /// flushes through FlushSecondaryBatch2.
        /// </summary>
        private bool ImportSecondaryEntries()
        {
            Excel.Application xlApp = null;
            try
            {
                xlApp = new Excel.Application();
            }
            catch
            {
            }
            if (xlApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            string strUpdateValues = string.Empty;
            bool bIsContinue = true;
            int iRowIndex = 1;
            int iCountCaptureImport = 0;
            Excel.Range range = null;
            System.Array myvalues = null;

            string strValue1 = string.Empty;
            string strValue2 = string.Empty;
            string strValue3 = string.Empty;
            string strValue4 = string.Empty;
            string strValue5 = string.Empty;
            string strValue6 = string.Empty;

            try
            {
                Excel.Workbook xlWorkBook = xlApp.Workbooks.Open(ColumnText22.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Excel.Sheets xlWorkSheets = xlWorkBook.Sheets;
                Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkSheets.get_Item(1);

                // The header here is three strings, and FlushSecondaryBatch2 rebuilds exactly
                // these three after each flush.
                strUpdateValues += StringDecryptor.Get(-1796212235);
                strUpdateValues += StringDecryptor.Get(-1796435815);
                strUpdateValues += StringDecryptor.Get(-1796435614);
                while (bIsContinue)
                {
                    iRowIndex++;
                    iCountCaptureImport++;
                    range = xlWorkSheet.get_Range(StringDecryptor.Get(-1796262037) + iRowIndex.ToString(), StringDecryptor.Get(-1796435665) + iRowIndex.ToString());
                    myvalues = (System.Array)range.Cells.Value;
                    // Only column 1 decides where the data ends; a blank column 2 does not stop
                    // the loop.
                    if (myvalues.GetValue(1, 1) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim()))
                    {
                        if (iCountCaptureImport != 1)
                        {
                            FlushSecondaryBatch2(strUpdateValues);
                        }
                        bIsContinue = false;
                        break;
                    }

                    // Columns 1 and 2 are always formatted as text with no empty-cell default.
                    // Column 1 is known to be non-blank from the check above.
                    strValue1 = StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 1).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    strValue2 = StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    strValue3 = myvalues.GetValue(1, 3) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    strValue4 = myvalues.GetValue(1, 4) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + myvalues.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Columns 5 and 6 are numeric and share the same empty default as the numeric
                    // columns in ImportEntries.
                    strValue5 = myvalues.GetValue(1, 5) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : FormatNumber(myvalues.GetValue(1, 5));
                    strValue6 = myvalues.GetValue(1, 6) == null || string.IsNullOrEmpty(myvalues.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : FormatNumber(myvalues.GetValue(1, 6));

                    // Each row begins with one fixed opening segment, and unlike ImportEntries
                    // does not embed EZInstance.Subsidiary per row.
                    strUpdateValues += StringDecryptor.Get(-1796435673);
                    strUpdateValues += strValue1 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue2 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue3 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue4 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue5 + StringDecryptor.Get(-1796308180);
                    strUpdateValues += strValue6 + StringDecryptor.Get(-1796286286);

                    // Same batching rule as ImportEntries: the count resets to 0 and the returned
                    // header replaces the buffer.
                    if (iCountCaptureImport == BatchSize)
                    {
                        iCountCaptureImport = 0;
                        strUpdateValues = FlushSecondaryBatch2(strUpdateValues);
                    }
                }
            }
            catch (Exception ex)
            {
                // The row number and column 1 are reported, with text 231 in place of the 234 used
                // by ImportEntries.
                if (!string.IsNullOrEmpty(strValue1))
                {
                    string strMessage = EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + iRowIndex.ToString() + StringDecryptor.Get(-1796541880);
                    strMessage += EZInstance.GetTextString(231) + StringDecryptor.Get(-1796285374) + Convert.ToString(myvalues.GetValue(1, 1)) + StringDecryptor.Get(-1796297751);
                    MessageBox.Show(strMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                xlApp.Workbooks.Close();
                xlApp.Quit();
                return false;
            }

            xlApp.Workbooks.Close();
            xlApp.Quit();
            return true;
        }

        /// <summary>
        /// Converts a cell value to decimal and back to text, so numbers land in the command with a
        /// '.' decimal point whatever the user's culture is.
        /// </summary>
        private static string FormatNumber(object value)
        {
            // A string is parsed with the current culture, so under a culture using ',' as the
            // decimal sign "1234,5" becomes 1234.5 and is written "1234.5". A numeric cell arrives
            // as a double and converts directly. Values outside the decimal range throw
            // OverflowException.
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        private string FlushSecondaryBatch2(string strUpdateValues)
        {
            // Closes the batch text with six segments, two of which embed EZInstance.Subsidiary.
            strUpdateValues += StringDecryptor.Get(-1796435578);
            strUpdateValues += StringDecryptor.Get(-1796435549) + EZInstance.Subsidiary + StringDecryptor.Get(-1796290806);
            strUpdateValues += StringDecryptor.Get(-1796432357);
            strUpdateValues += StringDecryptor.Get(-1796432162);
            strUpdateValues += StringDecryptor.Get(-1796432202) + EZInstance.Subsidiary + StringDecryptor.Get(-1796432218);
            strUpdateValues += StringDecryptor.Get(-1796434459);
            // Runs the accumulated batch, so every row collected since the previous flush is sent
            // in one call.
            NorvaVel.NorvaVel.RunSQLCommand(strUpdateValues);

            // Resets the buffer to the same three header strings ImportSecondaryEntries starts
            // with, ready for the next batch.
            strUpdateValues = StringDecryptor.Get(-1796212235);
            strUpdateValues += StringDecryptor.Get(-1796435815);
            strUpdateValues += StringDecryptor.Get(-1796435614);
            return strUpdateValues;
        }
    }
}
