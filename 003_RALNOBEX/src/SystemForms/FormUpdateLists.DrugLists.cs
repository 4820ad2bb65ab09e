/*
 * Imports rows from the first worksheet of an Excel workbook into text commands that are run in
 * batches through NorvaVel. ImportWorkbook and ImportSelectedWorkbook each start Excel through COM
 * interop, read one row at a time into a local text buffer, and stop at the first row whose
 * required cells are blank. Each method hands its buffer to its own flush method: ImportWorkbook
 * uses RunTransactionalBatch, and ImportSelectedWorkbook uses ExecuteSqlBatch. Each flush method
 * appends fixed closing text, runs the result, and returns a fresh buffer that starts with the
 * same header pieces its caller began with, so the caller can keep appending rows. Both import
 * methods close the workbooks and quit Excel before returning, whether they succeed or fail.
 */
namespace RALNOBEX.SystemForms
{
    using RALNOBEX.Controls;
    using NorvaVel;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Windows.Forms;

    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Reads a thirty-column sheet from filePath, starting at row 3, and sends the rows in
        /// batches through RunTransactionalBatch with target. Returns false when Excel cannot be
        /// started or when any step throws, and true after the first blank-key row ends the loop.
        /// </summary>
        private bool ImportWorkbook(string target, string filePath)
        {
            Microsoft.Office.Interop.Excel.Application app;
            // Creating the Application object starts an Excel instance through COM. Any exception
            // is caught and turned into null, so a machine without Excel reaches the message below
            // and does not crash.
            try
            {
                app = new Microsoft.Office.Interop.Excel.Application();
            }
            catch
            {
                app = null;
            }
            // Nothing has been opened yet on this path, so the method returns false without
            // closing anything.
            if (app == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Holds every row appended since the last flush. It is replaced, not cleared, each
            // time RunTransactionalBatch returns.
            string sqlUpdateParams = string.Empty;
            bool flag = true;

            // The loop increments row before reading it, so the first row read is 3 and rows 1 and
            // 2 are never imported.
            int row = 2;
            // Counts the rows appended since the last flush. It reads 1 only when the current row
            // is the first one after a start or a reset, which the end check uses to mean nothing
            // is pending.
            int intProc = 0;
            int nextRow = 0;

            Microsoft.Office.Interop.Excel.Range range = null;
            Array values = null;
            Array nextValues = null;

            // These hold the rendered text of the current row's cells. ParMaNhaCungCap also marks
            // whether any row was parsed, and the catch block relies on that.
            string ParMaNhaCungCap = string.Empty;
            string ParTenNhaCungCap = string.Empty;
            string ParMaCha = string.Empty;
            string ParMaHang = string.Empty;
            string ParTenHang = string.Empty;
            string ParMaDvt = string.Empty;
            string ParNuocSx = string.Empty;
            string ParHoatChat = string.Empty;
            string ParHamLuong = string.Empty;
            string ParDonGiaNhap = string.Empty;
            string ParMaSoThue = string.Empty;
            string ParNhomThue = string.Empty;
            string ParTrongLuong = string.Empty;
            string ParThanhTien = string.Empty;
            string ParThanhTienVAT = string.Empty;
            string ParHanSuDung = string.Empty;
            string ParSoDangKy = string.Empty;
            string ParDacTinhKyThuat = string.Empty;
            string ParSttTheoFile = string.Empty;
            string ParGhiChu = string.Empty;
            string ParMaBienBan = string.Empty;
            string ParTenBienBan = string.Empty;
            string ParNgayBienBan = string.Empty;
            string ParSoLuong = string.Empty;
            string ParDonGia = string.Empty;
            string ParThanhTienBienBan = string.Empty;
            string ParThanhTienVATBienBan = string.Empty;
            string ParHanDung = string.Empty;
            string ParGhiChuBienBan = string.Empty;
            string ParMaSuDung = string.Empty;


            try
            {
                // Every optional argument of Open is passed as Type.Missing, so Excel's defaults
                // apply. The file is opened only to read it and is never saved.
                Workbook xorkbook1 = app.Workbooks.Open(filePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Sheets sheets1 = xorkbook1.Sheets;
                Worksheet worksheet1 = (Worksheet)sheets1.get_Item(1);

                // The buffer starts with two fixed pieces. They are the same two that
                // RunTransactionalBatch returns, so the first batch and each later batch begin
                // with identical text.
                sqlUpdateParams += StringDecryptor.Get(-1796212235);
                sqlUpdateParams += StringDecryptor.Get(-1796570608);

                while (flag)
                {
                    row++;
                    intProc++;

                    // get_Value on a multi-cell range returns a two-dimensional array with 1-based
                    // bounds. That is why GetValue(1, n) reads the n-th cell of this row's range.
                    range = (Microsoft.Office.Interop.Excel.Range)worksheet1.get_Range(StringDecryptor.Get(-1796262037) + row.ToString(), StringDecryptor.Get(-1796554705) + row.ToString());
                    values = (Array)range.Cells.get_Value(Type.Missing);
                    // Reading stops at the first row whose column 1 or column 4 is null or only
                    // whitespace. Rows below that gap are never read, even if they hold data.
                    if (values.GetValue(1, 1) == null || string.IsNullOrEmpty(values.GetValue(1, 1).ToString().Trim()) ||
                       (values.GetValue(1, 4) == null || string.IsNullOrEmpty(values.GetValue(1, 4).ToString().Trim())))
                    {
                        // Example: rows 3 and 4 are appended, so intProc is 3 when blank row 5 is
                        // read, and the two pending rows are flushed. If row 3 itself is blank,
                        // intProc is 1, and nothing is run.
                        if (intProc != 1)
                        {
                            // The returned fresh buffer is discarded because the loop ends right
                            // after this call.
                            RunTransactionalBatch(target, sqlUpdateParams);
                        } 
                        flag = false;
                        break;
                    }


                    // Column 1 is known to be non-blank here, so it has no fallback. It is
                    // trimmed, every occurrence of the closing text is replaced by the text for
                    // -1796288136, and the result is placed between the opening text and that
                    // closing text.
                    ParMaNhaCungCap = StringDecryptor.Get(-1796434079) + values.GetValue(1, 1).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Optional cells that are null or only whitespace become a fixed fallback text
                    // instead of a wrapped value, so each row always contributes thirty pieces.
                    ParTenNhaCungCap = values.GetValue(1, 2) == null || string.IsNullOrEmpty(values.GetValue(1, 2).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParMaCha = values.GetValue(1, 3) == null || string.IsNullOrEmpty(values.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Column 4 is the second required cell. The end check has already rejected
                    // blank values, so it is wrapped without a fallback.
                    ParMaHang = StringDecryptor.Get(-1796434079) + values.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParTenHang = values.GetValue(1, 5) == null || string.IsNullOrEmpty(values.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParMaDvt = values.GetValue(1, 6) == null || string.IsNullOrEmpty(values.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    // Columns 7, 11, 19, 20, 21, 22, 25 and 26 fall back to the text for
                    // -1796290526. Every other optional column falls back to the text for
                    // -1796339596, so moving a column between these groups changes what blank
                    // cells produce.
                    ParNuocSx = values.GetValue(1, 7) == null || string.IsNullOrEmpty(values.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParHoatChat = values.GetValue(1, 8) == null || string.IsNullOrEmpty(values.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParHamLuong = values.GetValue(1, 9) == null || string.IsNullOrEmpty(values.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParDonGiaNhap = values.GetValue(1, 10) == null || string.IsNullOrEmpty(values.GetValue(1, 10).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 10).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParMaSoThue = values.GetValue(1, 11) == null || string.IsNullOrEmpty(values.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 11).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParNhomThue = values.GetValue(1, 12) == null || string.IsNullOrEmpty(values.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 12).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParTrongLuong = values.GetValue(1, 13) == null || string.IsNullOrEmpty(values.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 13).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParThanhTien = values.GetValue(1, 14) == null || string.IsNullOrEmpty(values.GetValue(1, 14).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 14).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParThanhTienVAT = values.GetValue(1, 15) == null || string.IsNullOrEmpty(values.GetValue(1, 15).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 15).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParHanSuDung = values.GetValue(1, 16) == null || string.IsNullOrEmpty(values.GetValue(1, 16).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 16).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParSoDangKy = values.GetValue(1, 17) == null || string.IsNullOrEmpty(values.GetValue(1, 17).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 17).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParDacTinhKyThuat = values.GetValue(1, 18) == null || string.IsNullOrEmpty(values.GetValue(1, 18).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 18).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParSttTheoFile = values.GetValue(1, 19) == null || string.IsNullOrEmpty(values.GetValue(1, 19).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 19).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParGhiChu = values.GetValue(1, 20) == null || string.IsNullOrEmpty(values.GetValue(1, 20).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 20).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParMaBienBan = values.GetValue(1, 21) == null || string.IsNullOrEmpty(values.GetValue(1, 21).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 21).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParTenBienBan = values.GetValue(1, 22) == null || string.IsNullOrEmpty(values.GetValue(1, 22).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 22).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParNgayBienBan = values.GetValue(1, 23) == null || string.IsNullOrEmpty(values.GetValue(1, 23).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 23).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParSoLuong = values.GetValue(1, 24) == null || string.IsNullOrEmpty(values.GetValue(1, 24).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 24).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParDonGia = values.GetValue(1, 25) == null || string.IsNullOrEmpty(values.GetValue(1, 25).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 25).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParThanhTienBienBan = values.GetValue(1, 26) == null || string.IsNullOrEmpty(values.GetValue(1, 26).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 26).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParThanhTienVATBienBan = values.GetValue(1, 27) == null || string.IsNullOrEmpty(values.GetValue(1, 27).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 27).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParHanDung = values.GetValue(1, 28) == null || string.IsNullOrEmpty(values.GetValue(1, 28).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 28).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParGhiChuBienBan = values.GetValue(1, 29) == null || string.IsNullOrEmpty(values.GetValue(1, 29).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 29).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                    ParMaSuDung = values.GetValue(1, 30) == null || string.IsNullOrEmpty(values.GetValue(1, 30).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values.GetValue(1, 30).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);

                    // A row is rendered as a start text, then the thirty values in column order,
                    // each followed by the separator text. Reordering these appends changes which
                    // cell lands in which slot of the rendered row.
                    sqlUpdateParams += StringDecryptor.Get(-1796570139);
                    sqlUpdateParams += ParMaNhaCungCap + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParTenNhaCungCap + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParMaCha + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParMaHang + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParTenHang + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParMaDvt + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParNuocSx + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParHoatChat + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParHamLuong + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParDonGiaNhap + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParMaSoThue + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParNhomThue + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParTrongLuong + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParThanhTien + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParThanhTienVAT + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParHanSuDung + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParSoDangKy + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParDacTinhKyThuat + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParSttTheoFile + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParGhiChu + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParMaBienBan + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParTenBienBan + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParNgayBienBan + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParSoLuong + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParDonGia + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParThanhTienBienBan + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParThanhTienVATBienBan + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParHanDung + StringDecryptor.Get(-1796308180);
                    sqlUpdateParams += ParGhiChuBienBan + StringDecryptor.Get(-1796308180);
                    // The last value is followed by the row-end text instead of the separator.
                    sqlUpdateParams += ParMaSuDung + StringDecryptor.Get(-1796286286);
                    

                    // Reaching BatchSize alone does not flush. The next row is looked at first, so
                    // that rows sharing the same column-1 value stay in one batch, and intProc can
                    // grow past BatchSize while they continue.
                    if (intProc >= BatchSize)
                    {
                        // The next row is read only for its column 1. The end column of this range
                        // differs from the main read, but only the first cell is used.
                        nextRow = row + 1;
                        range = (Microsoft.Office.Interop.Excel.Range)worksheet1.get_Range(StringDecryptor.Get(-1796262037) + nextRow.ToString(), StringDecryptor.Get(-1796284090) + nextRow.ToString());
                        nextValues = (Array)range.Cells.get_Value(Type.Missing);
                        // Example: with BatchSize 100, if rows 102 to 105 all share column-1 value
                        // X and row 106 has Y, no flush happens until row 105 is appended. At that
                        // point the batch holds 103 rows, and it is flushed.
                        if (nextValues.GetValue(1, 1) == null || string.IsNullOrEmpty(nextValues.GetValue(1, 1).ToString().Trim()) || 
                            values.GetValue(1, 1).ToString().Trim() != nextValues.GetValue(1, 1).ToString().Trim())
                        {
                            // intProc is reset before the flush. The following row then counts as
                            // 1, which the end check reads as nothing pending.
                            intProc = 0;
                            sqlUpdateParams = RunTransactionalBatch(target, sqlUpdateParams);
                        }
                    }
                }
            }
            catch
            {
                // Any exception lands here, including a failed Open, a bad cell read or a failure
                // raised from RunTransactionalBatch. The row number is shown only when at least
                // one row has been parsed, so a failure before the first row returns false with no
                // message.
                if (!string.IsNullOrEmpty(ParMaNhaCungCap.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + row.ToString() + StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Batches already passed to RunTransactionalBatch are not undone here. Only Excel
                // is shut down.
                app.Workbooks.Close();
                app.Quit();
                return false;
            }

            // Workbooks.Close closes every workbook open in this Excel instance, and Quit ends the
            // instance that this method started.
            app.Workbooks.Close();
            app.Quit();
            
            return true;
        }

        /// <summary>
        /// Appends a fixed closing sequence to the pending rows in sqlString, inserting
        /// EZInstance.Subsidiary and target at fixed places, and runs the whole text through
        /// NorvaVel.RunSQLCommandWithTransaction. Returns a new buffer holding only the two header
        /// pieces, ready for the next batch.
        /// </summary>
        private string RunTransactionalBatch(string target, string sqlString)
        {
            sqlString += StringDecryptor.Get(-1796552377);
            sqlString += StringDecryptor.Get(-1796552388);
            sqlString += StringDecryptor.Get(-1796552246);
            sqlString += StringDecryptor.Get(-1796552196);
            sqlString += StringDecryptor.Get(-1796548782);
            sqlString += StringDecryptor.Get(-1796548674);
            sqlString += StringDecryptor.Get(-1796549382);
            sqlString += StringDecryptor.Get(-1796549127);
            sqlString += StringDecryptor.Get(-1796571002);
            sqlString += StringDecryptor.Get(-1796549815);
            sqlString += StringDecryptor.Get(-1796549660);
            sqlString += StringDecryptor.Get(-1796549750);
            sqlString += StringDecryptor.Get(-1796549708);
            sqlString += StringDecryptor.Get(-1796550560);
            sqlString += StringDecryptor.Get(-1796550451);
            // EZInstance.Subsidiary is placed between the same opening and closing texts used
            // around cell values.
            sqlString += StringDecryptor.Get(-1796550485) + EZInstance.Subsidiary + StringDecryptor.Get(-1796290806);
            sqlString += StringDecryptor.Get(-1796550319);
            sqlString += StringDecryptor.Get(-1796550372);
            sqlString += StringDecryptor.Get(-1796550358);
            sqlString += StringDecryptor.Get(-1796550184);
            sqlString += StringDecryptor.Get(-1796243176);
            sqlString += StringDecryptor.Get(-1796314838);
            sqlString += StringDecryptor.Get(-1796550161);
            sqlString += StringDecryptor.Get(-1796550235);
            sqlString += StringDecryptor.Get(-1796546971);
            sqlString += StringDecryptor.Get(-1796550184);
            sqlString += StringDecryptor.Get(-1796314654);
            sqlString += StringDecryptor.Get(-1796547038);
            sqlString += StringDecryptor.Get(-1796546863);
            sqlString += StringDecryptor.Get(-1796546823);
            sqlString += StringDecryptor.Get(-1796546939);
            sqlString += StringDecryptor.Get(-1796546733);
            sqlString += StringDecryptor.Get(-1796546690);
            sqlString += StringDecryptor.Get(-1796243176);
            sqlString += StringDecryptor.Get(-1796314838);
            sqlString += StringDecryptor.Get(-1796546797);
            sqlString += StringDecryptor.Get(-1796546618);
            sqlString += StringDecryptor.Get(-1796546690);
            sqlString += StringDecryptor.Get(-1796314654);
            sqlString += StringDecryptor.Get(-1796546685);
            sqlString += StringDecryptor.Get(-1796546641);
            sqlString += StringDecryptor.Get(-1796547500);
            sqlString += StringDecryptor.Get(-1796547392);
            sqlString += StringDecryptor.Get(-1796547308);
            sqlString += StringDecryptor.Get(-1796547142);
            sqlString += StringDecryptor.Get(-1796547900);
            sqlString += StringDecryptor.Get(-1796547747);
            // The target argument is inserted between these two pieces exactly as passed in.
            sqlString += StringDecryptor.Get(-1796570674) + target + StringDecryptor.Get(-1796567342);
            sqlString += StringDecryptor.Get(-1796548334);
            sqlString += StringDecryptor.Get(-1796548141);
            sqlString += StringDecryptor.Get(-1796567409);
            sqlString += StringDecryptor.Get(-1796567086);
            sqlString += StringDecryptor.Get(-1796544611);
            sqlString += StringDecryptor.Get(-1796567870);
            sqlString += StringDecryptor.Get(-1796543702);
            sqlString += StringDecryptor.Get(-1796543542);
            sqlString += StringDecryptor.Get(-1796543506);
            sqlString += StringDecryptor.Get(-1796543597);

            
            // If this call throws, the exception reaches ImportWorkbook's catch block, and the
            // buffer is never reset.
            NorvaVel.RunSQLCommandWithTransaction(sqlString);

            // These must stay identical to the two pieces ImportWorkbook appends before its loop,
            // or later batches would start differently from the first one.
            sqlString = StringDecryptor.Get(-1796212235);
            sqlString += StringDecryptor.Get(-1796570608);
            return sqlString;
        }
        /// <summary>
        /// Reads a nine-column sheet from the path typed in ColumnText21, starting at row 2, and
        /// sends the rows in fixed-size batches through ExecuteSqlBatch. It follows the same Excel
        /// start, close and error handling as ImportWorkbook.
        /// </summary>
        private bool ImportSelectedWorkbook()
        {
        Microsoft.Office.Interop.Excel.Application app1;
        // As in ImportWorkbook, a failed COM start becomes null, so the message for text 229 is
        // shown instead of an exception.
        try
        {
            app1 = new Microsoft.Office.Interop.Excel.Application();
        }
        catch
        {
            app1 = null;
        }
        if (app1 == null)
        {
            MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        // Holds the pending rows. ExecuteSqlBatch replaces it with a fresh header after each run.
        string sqlSynchronization = string.Empty;
        bool flag1 = true;
        // Starting at 1 with a pre-increment makes row 2 the first row read, so only one leading
        // row is skipped here, against two in ImportWorkbook.
        int row = 1;
        // Counts the rows appended since the last flush, with the same meaning of 1 as in
        // ImportWorkbook.
        int intProc = 0;
        Microsoft.Office.Interop.Excel.Range range1 = null;
        Array values1 = null;

        string A = string.Empty;
        string B = string.Empty;
        string C = string.Empty;
        string D = string.Empty;
        string E = string.Empty;
        string F = string.Empty;
        string G = string.Empty;
        string H = string.Empty;
        string I = string.Empty;


        try
        {
            // The path comes from ColumnText21.Text at call time, and only the first worksheet is
            // read.
            Workbook xorkbook1 = app1.Workbooks.Open(ColumnText21.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Sheets sheets1 = xorkbook1.Sheets;
            Worksheet worksheet1 = (Worksheet)sheets1.get_Item(1);

            // These three header pieces match the ones ExecuteSqlBatch returns, so every batch
            // starts the same way.
            sqlSynchronization += StringDecryptor.Get(-1796212235);
            sqlSynchronization += StringDecryptor.Get(-1796567880);
            sqlSynchronization += StringDecryptor.Get(-1796567768);

            while (flag1)
            {
                row++;
                intProc++;

                // The range spans from the first-column key to the end-column key on the current
                // row. get_Value gives a 1-based two-dimensional array.
                range1 = (Microsoft.Office.Interop.Excel.Range)worksheet1.get_Range(StringDecryptor.Get(-1796262037) + row.ToString(), StringDecryptor.Get(-1796431375) + row.ToString());                
                values1 = (Array)range1.Cells.get_Value(Type.Missing);
                
                // Columns 1 and 2 are required, and the first row with either one blank ends the
                // import.
                if (values1.GetValue(1, 1) == null || string.IsNullOrEmpty(values1.GetValue(1, 1).ToString().Trim()) || 
                   (values1.GetValue(1, 2) == null || string.IsNullOrEmpty(values1.GetValue(1, 2).ToString().Trim())))
                {
                    // An intProc of 1 here means nothing was appended since the last flush, so no
                    // empty batch is run.
                    if (intProc != 1)
                    {
                        // The assignment has no later effect, because the loop ends right after
                        // it.
                        sqlSynchronization = ExecuteSqlBatch(sqlSynchronization);
                    }
                    flag1 = false;
                    break;
                }

                // A and B come from the two required columns. They are trimmed, the closing text
                // inside them is replaced, and they are wrapped, with no fallback.
                A = StringDecryptor.Get(-1796434079) + values1.GetValue(1, 1).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                B = StringDecryptor.Get(-1796434079) + values1.GetValue(1, 2).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                C = values1.GetValue(1, 3) == null || string.IsNullOrEmpty(values1.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values1.GetValue(1, 3).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                D = values1.GetValue(1, 4) == null || string.IsNullOrEmpty(values1.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values1.GetValue(1, 4).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                E = values1.GetValue(1, 5) == null || string.IsNullOrEmpty(values1.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values1.GetValue(1, 5).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                F = values1.GetValue(1, 6) == null || string.IsNullOrEmpty(values1.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values1.GetValue(1, 6).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                G = values1.GetValue(1, 7) == null || string.IsNullOrEmpty(values1.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values1.GetValue(1, 7).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                H = values1.GetValue(1, 8) == null || string.IsNullOrEmpty(values1.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values1.GetValue(1, 8).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);
                I = values1.GetValue(1, 9) == null || string.IsNullOrEmpty(values1.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + values1.GetValue(1, 9).ToString().Trim().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796290806);

                // Each row is a start text, then nine values joined by the separator text, then
                // the row-end text after I.
                sqlSynchronization += StringDecryptor.Get(-1796567678);
                sqlSynchronization += A + StringDecryptor.Get(-1796308180);
                sqlSynchronization += B + StringDecryptor.Get(-1796308180);
                sqlSynchronization += C + StringDecryptor.Get(-1796308180);
                sqlSynchronization += D + StringDecryptor.Get(-1796308180);
                sqlSynchronization += E + StringDecryptor.Get(-1796308180);
                sqlSynchronization += F + StringDecryptor.Get(-1796308180);
                sqlSynchronization += G + StringDecryptor.Get(-1796308180);
                sqlSynchronization += H + StringDecryptor.Get(-1796308180);
                sqlSynchronization += I + StringDecryptor.Get(-1796286286);

                // The flush comes at exactly BatchSize rows, with no look-ahead grouping. For
                // example, with BatchSize 50, rows 2 to 51 go in the first batch and row 52 starts
                // the next.
                if (intProc == BatchSize)
                {
                    // intProc is reset here, so the equality test fires again after each further
                    // BatchSize rows.
                    intProc = 0;
                    sqlSynchronization = ExecuteSqlBatch(sqlSynchronization);
                }                
            }
        }
        catch
        {
            // Any failure returns false. The row number is shown only if at least one row had been
            // parsed, and batches already run stay as run.
            if (!string.IsNullOrEmpty(A.ToString()))
            {
                MessageBox.Show(EZInstance.GetTextString(230) + StringDecryptor.Get(-1796285374) + row.ToString() + StringDecryptor.Get(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Excel is closed and quit on this failure path as well as on the success path below.
            app1.Workbooks.Close();
            app1.Quit();
            return false;
        }

        app1.Workbooks.Close();
        app1.Quit();
        return true;
    }

/// <summary>
/// Appends seven fixed pieces to the pending rows and runs the text through NorvaVel.RunSQLCommand.
/// Returns a buffer holding only the three header pieces that ImportSelectedWorkbook begins with.
/// </summary>
private string ExecuteSqlBatch(string sqlString)
{
sqlString += StringDecryptor.Get(-1796568562);
sqlString += StringDecryptor.Get(-1796314838);
sqlString += StringDecryptor.Get(-1796568326);
sqlString += StringDecryptor.Get(-1796314654);
sqlString += StringDecryptor.Get(-1796568256);
sqlString += StringDecryptor.Get(-1796568098);
sqlString += StringDecryptor.Get(-1796569014);

// Unlike RunTransactionalBatch, this calls RunSQLCommand rather than RunSQLCommandWithTransaction.
// An exception from it propagates to ImportSelectedWorkbook's catch block.
NorvaVel.RunSQLCommand(sqlString);
// The reset must match the header appended in ImportSelectedWorkbook before its loop, so that
// every batch has the same form.
sqlString = StringDecryptor.Get(-1796212235);
sqlString += StringDecryptor.Get(-1796567880);
sqlString += StringDecryptor.Get(-1796567768);

return sqlString;
}
}
}
