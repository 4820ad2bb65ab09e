/*
 * Imports rows from the first worksheet of an Excel workbook into the Lists or SpecLists table as
 * batched SQL inserts, using Office COM interop. Each importer starts Excel, opens the path typed
 * into a form control and walks down from row 3. It appends one quoted tuple per row to a growing
 * SQL string until column A or B is blank. A batch is sent by a flush helper when it reaches
 * this.vvv rows and the next row's A/B key changes, or when the sheet ends. The helper runs the
 * batch and returns a fresh header. Both importers quit Excel before returning.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RALNOBEX;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        // 导入Excel列表数据
        private bool UpdateLists()
        {
            // Stays null if the COM server cannot be created, because the empty catch below
            // swallows that failure. The null check then shows text 229 and returns false before
            // any workbook is touched.
            Microsoft.Office.Interop.Excel.Application appExcel = null;
            try
            {
                appExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            // Without this guard, every later call on appExcel would throw outside the main try
            // block.
            if (appExcel == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            string sql = String.Empty;
            // Cleared only right before the break on the first blank key row, so the loop
            // otherwise ends only through an exception.
            bool bNonEmpty = true;

            // 标题从第一行开始
            int no = 2;
            // Counts rows in the current batch. It is incremented before the blank check, so a
            // value of 1 at that check means no tuple has been appended since the last flush.
            int rows = 0;
            // Row number of the following sheet row, read ahead when a full batch may be flushed.
            int new_newrows = 0;
            Microsoft.Office.Interop.Excel.Range xRange = null;
            // Holds the current row's cells as the 1-based two-dimensional array that
            // Range.get_Value returns for a multi-cell range. The row index is always 1 and column
            // index 1 is sheet column A.
            System.Array ay = null;
            // Look-ahead cells for columns A and B of the following row.
            System.Array ay_new = null;

            // Each of these receives a ready-to-append SQL literal for one column: either the bare
            // word NULL or a value wrapped in single quotes. SortRank also serves as a marker in
            // the catch block, since it stays empty until the first row's column A has been
            // converted.
            string SortRank = string.Empty;
            string ListCode = string.Empty;
            string ItemName = string.Empty;
            string ItemCode = string.Empty;
            string ParentCode = string.Empty;
            string HiddenVisibility = string.Empty;
            string ValueManage = string.Empty;
            string ShowSubsidiary = string.Empty;
            string Remarks = string.Empty;
            string SpecialRemarks = string.Empty;
            string ProgramName = string.Empty;
            string ProgramHelp = string.Empty;

            try
            {
                // The path typed into the vuv control. A path that Excel cannot open makes Open
                // throw, which lands in the catch block.
                string excelFilePath = this.vuv.Text;
                // Only the file name is passed; Type.Missing leaves every other optional Open
                // argument at Excel's default.
                Microsoft.Office.Interop.Excel.Workbook wb = appExcel.Workbooks.Open(excelFilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets shs = wb.Sheets;
                // Only the first sheet is imported; any other sheets in the workbook are ignored.
                Microsoft.Office.Interop.Excel.Worksheet sh1 = (Microsoft.Office.Interop.Excel.Worksheet)shs.get_Item(1);

                // The buffer starts with the transaction prefix and the Lists insert header. The
                // flush helper returns the same prefix and header after each batch, so every batch
                // sent has the same shape.
                sql += NorvaVel.NorvaVel.AskSQLStringTransaction();
                // Fifteen target columns: twelve filled from sheet columns A to L in this order,
                // then LastUpdate, UsedStatus and DifferenceStatus, filled by the constant
                // getdate(),0,0 tail of each tuple.
                sql += NorvaVel.NorvaVel.AskInsertBasePartBegin("Lists", "SysCode,ListCode,ItemName,ItemCode,ParentCode,HiddenVisibility,ValueManage,ShowSubsidiary,Remarks,SpecialRemarks,ProgramName,ProgramHelp,LastUpdate,UsedStatus,DifferenceStatus");

                while (bNonEmpty)
                {
                    // Incremented before reading, so the first row read is row 3, not row 2.
                    no++;
                    rows++;

                    // Reads A through R in one call, although only columns A to L are used below.
                    xRange = (Microsoft.Office.Interop.Excel.Range)sh1.get_Range("A" + no.ToString(), "R" + no.ToString());
                    ay = (System.Array)xRange.Cells.get_Value(Type.Missing);

                    // A row whose column A or column B is missing or blank ends the import, so a
                    // blank row in the middle of the sheet hides every row after it.
                    if (ay.GetValue(1, 1) == null
                        || string.IsNullOrEmpty(ay.GetValue(1, 1).ToString().Trim())
                        || ay.GetValue(1, 2) == null
                        || string.IsNullOrEmpty(ay.GetValue(1, 2).ToString().Trim()))
                    {
                        // Flushes the last partial batch only if at least one tuple was added
                        // since the previous flush. Example: with this.vvv at 2, rows 3 and 4 are
                        // flushed when row 5 is blank, and rows becomes 0. On the next pass rows
                        // becomes 1 here and nothing is sent, so a header with no values is not
                        // executed.
                        if (rows != 1)
                            sql = AskBulkInsertSqlString(sql);
                        bNonEmpty = false;
                        break;
                    }

                    // Column A is parsed as a date and written back as a short date string for the
                    // first target column, SysCode. Parsing and formatting both use the current
                    // culture. A value that is not a date throws into the catch block, which
                    // reports row no. The NULL branch cannot be taken here, because the blank
                    // check above has already left the loop.
                    SortRank = (ay.GetValue(1, 1) == null || string.IsNullOrEmpty(ay.GetValue(1, 1).ToString().Trim())) ? "NULL" : "'" + Convert.ToDateTime(ay.GetValue(1, 1).ToString()).ToShortDateString() + "'";

                    // Each text column is trimmed, has single quotes doubled for a SQL literal and
                    // is wrapped in quotes. A missing or blank cell becomes the bare word NULL.
                    // Example: a cell holding  it's  becomes 'it''s'.
                    ListCode = (ay.GetValue(1, 2) == null || string.IsNullOrEmpty(ay.GetValue(1, 2).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";

                    ItemName = (ay.GetValue(1, 3) == null || string.IsNullOrEmpty(ay.GetValue(1, 3).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";

                    ItemCode = (ay.GetValue(1, 4) == null || string.IsNullOrEmpty(ay.GetValue(1, 4).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";

                    ParentCode = (ay.GetValue(1, 5) == null || string.IsNullOrEmpty(ay.GetValue(1, 5).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";

                    HiddenVisibility = (ay.GetValue(1, 6) == null || string.IsNullOrEmpty(ay.GetValue(1, 6).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";

                    ValueManage = (ay.GetValue(1, 7) == null || string.IsNullOrEmpty(ay.GetValue(1, 7).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";

                    ShowSubsidiary = (ay.GetValue(1, 8) == null || string.IsNullOrEmpty(ay.GetValue(1, 8).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'";

                    Remarks = (ay.GetValue(1, 9) == null || string.IsNullOrEmpty(ay.GetValue(1, 9).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";

                    SpecialRemarks = (ay.GetValue(1, 10) == null || string.IsNullOrEmpty(ay.GetValue(1, 10).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'";

                    ProgramName = (ay.GetValue(1, 11) == null || string.IsNullOrEmpty(ay.GetValue(1, 11).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";

                    // ProgramHelp is the last sheet column used (L); cells M to R of the read
                    // range are never looked at.
                    ProgramHelp = (ay.GetValue(1, 12) == null || string.IsNullOrEmpty(ay.GetValue(1, 12).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'";

                    // Values are appended in the same order as the column list in the insert
                    // header. Adding or moving a column means changing this sequence, the header
                    // above and the header in AskBulkInsertSqlString together.
                    sql += "(";
                    sql += SortRank + ",";

                    sql += ListCode + ",";

                    sql += ItemName + ",";
                    sql += ItemCode + ",";

                    sql += ParentCode + ",";
                    sql += HiddenVisibility + ",";
                    sql += ValueManage + ",";
                    sql += ShowSubsidiary + ",";
                    sql += Remarks + ",";
                    sql += SpecialRemarks + ",";
                    sql += ProgramName + ",";
                    sql += ProgramHelp + ",";
                    // Every tuple ends with a comma, including the last one before a flush, so the
                    // batch text handed to the flush helper ends in a comma.
                    sql += "getdate(),0,0),";

                    // A batch is closed only once it holds at least this.vvv rows and the next row
                    // starts a different key, so rows sharing columns A and B stay in one batch.
                    // Example: with this.vvv at 100 and rows 100 to 105 sharing the same A and B,
                    // the batch grows to 105 rows and is flushed when row 106 differs.
                    if (rows >= this.vvv)
                    {
                        new_newrows = no + 1;
                        xRange = (Microsoft.Office.Interop.Excel.Range)sh1.get_Range("A" + new_newrows.ToString(), "B" + new_newrows.ToString());
                        ay_new = (System.Array)xRange.Cells.get_Value(Type.Missing);
                        // Compares the trimmed cell text of A and B, not the converted SQL
                        // literals. A blank next row also closes the batch, and the following pass
                        // then ends the loop without a second flush.
                        if (ay_new.GetValue(1, 1) == null
                            || string.IsNullOrEmpty(ay_new.GetValue(1, 1).ToString().Trim())
                            || ay.GetValue(1, 1).ToString().Trim() != ay_new.GetValue(1, 1).ToString().Trim()
                            || ay_new.GetValue(1, 2) == null
                            || string.IsNullOrEmpty(ay_new.GetValue(1, 2).ToString().Trim())
                            || ay.GetValue(1, 2).ToString().Trim() != ay_new.GetValue(1, 2).ToString().Trim())
                        {
                            // Reset to 0 so that the next pass counts the first row of the new
                            // batch as 1.
                            rows = 0;
                            sql = AskBulkInsertSqlString(sql);
                        }
                    }
                }
            }
            catch
            {
                // Any exception inside the try leads here, including a bad date, a failed Open or
                // one raised during a flush. Excel's workbooks are closed and Excel is quit before
                // any message is shown.
                appExcel.Workbooks.Close();
                appExcel.Quit();
                // SortRank is non-empty once any row's column A has been converted. The message
                // with text 230 and row number no therefore appears only when the failure came
                // after that point. A failure on the first row's date, or before any row was read,
                // returns false silently. Batches already sent by earlier flush calls are not
                // undone here.
                if (!string.IsNullOrEmpty(SortRank.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + "\r\n" + no.ToString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                return false;
            }

            // Normal exit after the blank-row break; by this point the last batch has already been
            // sent.
            appExcel.Workbooks.Close();
            appExcel.Quit();

            return true;
        }

        // 导入Excel专用列表数据
        private bool UpdateSpecLists()
        {
            // Mirrors UpdateLists for the SpecLists table. It differs in the source control (vux),
            // the wider read range and eighteen mapped columns with no ListCode.
            Microsoft.Office.Interop.Excel.Application appExcel = null;
            try
            {
                appExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (appExcel == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            string sql = String.Empty;
            bool bNonEmpty = true;

            // 标题从第一行开始
            int no = 2;
            int rows = 0;
            int new_newrows = 0;
            Microsoft.Office.Interop.Excel.Range xRange = null;
            System.Array ay = null;
            System.Array ay_new = null;

            string SortRank = string.Empty;
            string ItemName = string.Empty;
            string ItemCode = string.Empty;
            string ParentCode = string.Empty;
            string HiddenVisibility = string.Empty;
            string ValueManage = string.Empty;
            string ShowSubsidiary = string.Empty;
            string Remarks = string.Empty;
            string SpecialRemarks = string.Empty;
            string ProgramName = string.Empty;
            string ProgramHelp = string.Empty;
            string M_FieldName = string.Empty;
            string MESType = string.Empty;
            string EUStatus = string.Empty;
            string TableBitChange = string.Empty;
            string ERPSys = string.Empty;
            string ERPType = string.Empty;
            string ERPCode = string.Empty;

            try
            {
                // The path typed into the vux control; failures to open it go to the catch block
                // below.
                string excelFilePath = this.vux.Text;
                Microsoft.Office.Interop.Excel.Workbook wb = appExcel.Workbooks.Open(excelFilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets shs = wb.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet sh1 = (Microsoft.Office.Interop.Excel.Worksheet)shs.get_Item(1);

                sql += NorvaVel.NorvaVel.AskSQLStringTransaction();
                // Twenty-one target columns: eighteen from sheet columns A to R, then the same
                // getdate(),0,0 tail. Here column B goes to ItemName rather than ListCode.
                sql += NorvaVel.NorvaVel.AskInsertBasePartBegin("SpecLists", "SysCode,ItemName,ItemCode,ParentCode,HiddenVisibility,ValueManage,ShowSubsidiary,Remarks,SpecialRemarks,ProgramName,ProgramHelp,M_FieldName,TableBitChange,MESTypeName,EUStatus,ERPSys,ERPTypeName,ERPCode,LastUpdate,UsedStatus,DifferenceStatus");

                while (bNonEmpty)
                {
                    no++;
                    rows++;

                    // Reads A through S; column S is never used.
                    xRange = (Microsoft.Office.Interop.Excel.Range)sh1.get_Range("A" + no.ToString(), "S" + no.ToString());
                    ay = (System.Array)xRange.Cells.get_Value(Type.Missing);

                    // Same stop rule as UpdateLists, so column B (ItemName here) must be filled on
                    // every imported row.
                    if (ay.GetValue(1, 1) == null
                        || string.IsNullOrEmpty(ay.GetValue(1, 1).ToString().Trim())
                        || ay.GetValue(1, 2) == null
                        || string.IsNullOrEmpty(ay.GetValue(1, 2).ToString().Trim()))
                    {
                        if (rows != 1)
                            sql = AskBulkInsertSpecSqlString(sql);
                        bNonEmpty = false;
                        break;
                    }

                    // Same culture-dependent date conversion of column A for SysCode; a non-date
                    // value throws into the catch block.
                    SortRank = (ay.GetValue(1, 1) == null || string.IsNullOrEmpty(ay.GetValue(1, 1).ToString().Trim())) ? "NULL" : "'" + Convert.ToDateTime(ay.GetValue(1, 1).ToString()).ToShortDateString() + "'";

                    ItemName = (ay.GetValue(1, 2) == null || string.IsNullOrEmpty(ay.GetValue(1, 2).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";

                    ItemCode = (ay.GetValue(1, 3) == null || string.IsNullOrEmpty(ay.GetValue(1, 3).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";

                    ParentCode = (ay.GetValue(1, 4) == null || string.IsNullOrEmpty(ay.GetValue(1, 4).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";

                    HiddenVisibility = (ay.GetValue(1, 5) == null || string.IsNullOrEmpty(ay.GetValue(1, 5).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";

                    ValueManage = (ay.GetValue(1, 6) == null || string.IsNullOrEmpty(ay.GetValue(1, 6).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";

                    ShowSubsidiary = (ay.GetValue(1, 7) == null || string.IsNullOrEmpty(ay.GetValue(1, 7).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";

                    Remarks = (ay.GetValue(1, 8) == null || string.IsNullOrEmpty(ay.GetValue(1, 8).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'";

                    SpecialRemarks = (ay.GetValue(1, 9) == null || string.IsNullOrEmpty(ay.GetValue(1, 9).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";

                    ProgramName = (ay.GetValue(1, 10) == null || string.IsNullOrEmpty(ay.GetValue(1, 10).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'";

                    ProgramHelp = (ay.GetValue(1, 11) == null || string.IsNullOrEmpty(ay.GetValue(1, 11).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";

                    // Columns L to R feed M_FieldName, TableBitChange, MESTypeName, EUStatus,
                    // ERPSys, ERPTypeName and ERPCode. The locals MESType and ERPType differ from
                    // their column names, but the append order below matches the header.
                    M_FieldName = (ay.GetValue(1, 12) == null || string.IsNullOrEmpty(ay.GetValue(1, 12).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'";

                    TableBitChange = (ay.GetValue(1, 13) == null || string.IsNullOrEmpty(ay.GetValue(1, 13).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'";

                    MESType = (ay.GetValue(1, 14) == null || string.IsNullOrEmpty(ay.GetValue(1, 14).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'";

                    EUStatus = (ay.GetValue(1, 15) == null || string.IsNullOrEmpty(ay.GetValue(1, 15).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 15).ToString().Trim().Replace("'", "''") + "'";

                    ERPSys = (ay.GetValue(1, 16) == null || string.IsNullOrEmpty(ay.GetValue(1, 16).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 16).ToString().Trim().Replace("'", "''") + "'";

                    ERPType = (ay.GetValue(1, 17) == null || string.IsNullOrEmpty(ay.GetValue(1, 17).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 17).ToString().Trim().Replace("'", "''") + "'";

                    ERPCode = (ay.GetValue(1, 18) == null || string.IsNullOrEmpty(ay.GetValue(1, 18).ToString().Trim())) ? "NULL" : "'" + ay.GetValue(1, 18).ToString().Trim().Replace("'", "''") + "'";

                    // The order must match the column list in the header above and in
                    // AskBulkInsertSpecSqlString.
                    sql += "(";
                    sql += SortRank + ",";

                    sql += ItemName + ",";
                    sql += ItemCode + ",";

                    sql += ParentCode + ",";
                    sql += HiddenVisibility + ",";
                    sql += ValueManage + ",";
                    sql += ShowSubsidiary + ",";
                    sql += Remarks + ",";
                    sql += SpecialRemarks + ",";
                    sql += ProgramName + ",";
                    sql += ProgramHelp + ",";
                    sql += M_FieldName + ",";
                    sql += TableBitChange + ",";
                    sql += MESType + ",";
                    sql += EUStatus + ",";
                    sql += ERPSys + ",";
                    sql += ERPType + ",";
                    sql += ERPCode + ",";

                    sql += "getdate(),0,0),";

                    // Same batching rule as UpdateLists, keyed on the cell text of columns A and
                    // B.
                    if (rows >= this.vvv)
                    {
                        new_newrows = no + 1;
                        xRange = (Microsoft.Office.Interop.Excel.Range)sh1.get_Range("A" + new_newrows.ToString(), "B" + new_newrows.ToString());
                        ay_new = (System.Array)xRange.Cells.get_Value(Type.Missing);
                        if (ay_new.GetValue(1, 1) == null
                            || string.IsNullOrEmpty(ay_new.GetValue(1, 1).ToString().Trim())
                            || ay.GetValue(1, 1).ToString().Trim() != ay_new.GetValue(1, 1).ToString().Trim()
                            || ay_new.GetValue(1, 2) == null
                            || string.IsNullOrEmpty(ay_new.GetValue(1, 2).ToString().Trim())
                            || ay.GetValue(1, 2).ToString().Trim() != ay_new.GetValue(1, 2).ToString().Trim())
                        {
                            rows = 0;
                            sql = AskBulkInsertSpecSqlString(sql);
                        }
                    }
                }
            }
            catch
            {
                appExcel.Workbooks.Close();
                appExcel.Quit();
                // Same reporting rule: a row number is shown only if some row's column A was
                // already converted.
                if (!string.IsNullOrEmpty(SortRank.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + "\r\n" + no.ToString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                return false;
            }

            appExcel.Workbooks.Close();
            appExcel.Quit();

            return true;
        }

        // 列表数据
        string AskBulkInsertSqlString(string sql_text)
        {
            // Flushes one batch. It appends the output of seven NorvaVel helpers to the collected
            // tuples, then column changes and two variable declarations. It runs the whole text in
            // one RunSQLCommandWithTransaction call and returns a new prefix and header. The
            // caller must replace its buffer with the return value, or the executed rows would be
            // sent again.
            sql_text += NorvaVel.NorvaVel.AskInsertCommonExecFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonBaseFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonNoBitFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonBitFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonHelpFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonDefaultFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonNoBitHelpFunction();
            // 修改列表可修改行
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[Lists] Alter Column [ItemName] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            // Each ALTER sits in its own TRY/CATCH with an empty CATCH, so a column that cannot be
            // changed does not stop the batch. Widths are 300, except 500 for the two remark
            // columns and 8000 for ProgramHelp.
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[Lists] Alter Column [ItemCode] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[Lists] Alter Column [ParentCode] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[Lists] Alter Column [HiddenVisibility] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[Lists] Alter Column [ValueManage] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[Lists] Alter Column [ShowSubsidiary] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[Lists] Alter Column [Remarks] [char](500) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[Lists] Alter Column [SpecialRemarks] [char](500) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[Lists] Alter Column [ProgramName] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[Lists] Alter Column [ProgramHelp] [char](8000) NULL END TRY BEGIN CATCH END CATCH;";
            // ("" + value) turns a null Subsidiary into an empty string before quotes are doubled.
            // Both variables are char(50), so longer values are cut to 50 characters by SQL
            // Server.
            sql_text = sql_text + "DECLARE @Subsidiary char(50) SET @Subsidiary='" + ("" + EZInstance.Subsidiary).Replace("'", "''") + "'";
            sql_text = sql_text + " DECLARE @UserName char(50) SET @UserName='" + ("" + EZInstance.UserName).Replace("'", "''") + "'";

            // The whole batch goes to the database in one call; an exception thrown here
            // propagates to the importer's catch block.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql_text);

            // Restarts the buffer with the same transaction prefix and Lists header that
            // UpdateLists builds before its loop.
            sql_text = NorvaVel.NorvaVel.AskSQLStringTransaction();
            sql_text += NorvaVel.NorvaVel.AskInsertBasePartBegin("Lists", "SysCode,ListCode,ItemName,ItemCode,ParentCode,HiddenVisibility,ValueManage,ShowSubsidiary,Remarks,SpecialRemarks,ProgramName,ProgramHelp,LastUpdate,UsedStatus,DifferenceStatus");
            return sql_text;
        }
        
        // 列表数据
        string AskBulkInsertSpecSqlString(string sql_text)
        {
            // Same flush sequence as AskBulkInsertSqlString, aimed at the SpecLists table.
            sql_text += NorvaVel.NorvaVel.AskInsertCommonExecFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonBaseFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonNoBitFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonBitFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonHelpFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonDefaultFunction();
            sql_text += NorvaVel.NorvaVel.AskInsertCommonNoBitHelpFunction();
            // 修改专用列表可修改行
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [ItemName] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [ItemCode] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [ParentCode] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [HiddenVisibility] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [ValueManage] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [ShowSubsidiary] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [Remarks] [char](500) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [SpecialRemarks] [char](500) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [ProgramName] [char](300) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [ProgramHelp] [char](8000) NULL END TRY BEGIN CATCH END CATCH;";
            // Also sets M_FieldName, MESTypeName, ERPSys and ERPTypeName to char(100).
            // TableBitChange, EUStatus and ERPCode are inserted but not altered here.
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [M_FieldName] [char](100) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [MESTypeName] [char](100) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [ERPSys] [char](100) NULL END TRY BEGIN CATCH END CATCH;";
            sql_text += "BEGIN TRY AlTER TABLE [dbo].[SpecLists] Alter Column [ERPTypeName] [char](100) NULL END TRY BEGIN CATCH END CATCH;";
            // Same null-to-empty handling and quote doubling as in AskBulkInsertSqlString.
            sql_text = sql_text + "DECLARE @Subsidiary char(50) SET @Subsidiary='" + ("" + EZInstance.Subsidiary).Replace("'", "''") + "'";
            sql_text = sql_text + " DECLARE @UserName char(50) SET @UserName='" + ("" + EZInstance.UserName).Replace("'", "''") + "'";

            // One database call per batch; earlier batches have already been sent by earlier
            // calls.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql_text);

            // This header must stay identical to the one in UpdateSpecLists, because every batch
            // after the first starts from this string.
            sql_text = NorvaVel.NorvaVel.AskSQLStringTransaction();
            sql_text += NorvaVel.NorvaVel.AskInsertBasePartBegin("SpecLists", "SysCode,ItemName,ItemCode,ParentCode,HiddenVisibility,ValueManage,ShowSubsidiary,Remarks,SpecialRemarks,ProgramName,ProgramHelp,M_FieldName,TableBitChange,MESTypeName,EUStatus,ERPSys,ERPTypeName,ERPCode,LastUpdate,UsedStatus,DifferenceStatus");
            return sql_text;
        }
    }
}
