/*
 * Reads rows from the first worksheet of an Excel workbook through Office interop and turns them
 * into batched command text that is run against the database through NorvaVel. ImportUpdateLists
 * reads 20 columns per row from the file named in ColumnText20 and flushes through
 * SaveUpdateBatch. ImportOpeningBalances reads 19 columns from the file named in ColumnText2 and
 * flushes through SaveOpeningBalanceBatch. Each import builds up row text in one string and hands
 * it to its save method every BatchSize rows, then continues from the fresh starting text that
 * method returns. Reading stops at the first row whose key cell is blank; any pending rows are
 * saved and Excel is closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists:FormControl
    {
        /// <summary>
        /// Returns true when the sheet was read up to its first blank key row and every batch ran.
        /// Returns false when Excel could not be started or any step threw.
        /// </summary>
        Boolean ImportUpdateLists(){
            //取得EXCEL的工作簿
            Microsoft.Office.Interop.Excel.Application ExcelApp;
            // Any failure constructing the Excel application is folded into null, so the single
            // check below handles it.
            try
            {
                ExcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
                ExcelApp = null;
            }
            if (ExcelApp == null)
            { 
                //连接到Excel(如果Excel未安装，得到空)
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Nothing has been opened yet, so this path needs no Excel cleanup.
                return false; 
            }
            String SqlString = string.Empty;
            Boolean Continue = true;
            // RowCount is incremented before each read, so starting at 2 makes the first row read
            // sheet row 3. DataCount counts rows since the last flush, including the row being
            // examined.
            int RowCount = 2, DataCount = 0;
            Microsoft.Office.Interop.Excel.Range ExcelRange = null;
            Array Values = null;
            // Holds the SQL fragments for columns 1 through 20 of the current row, reused from row
            // to row.
            String [] Field = new String[20];
            
            Microsoft.Office.Interop.Excel.Workbook WorkBook;
            Microsoft.Office.Interop.Excel.Sheets sheets;
            Microsoft.Office.Interop.Excel.Worksheet worksheet;
            try
            {
                //打開Excel
                WorkBook = ExcelApp.Workbooks.Open(ColumnText20.Text);
                sheets = WorkBook.Sheets;
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1); 
                // Starting text of the first batch; after each flush, SaveUpdateBatch returns new
                // starting text.
                SqlString = StringDecryptor.Get(-1796212235) + StringDecryptor.Get(-1796568982) + StringDecryptor.Get(-1796569086) +
                            StringDecryptor.Get(-1796569049) + StringDecryptor.Get(-1796568755) + StringDecryptor.Get(-1796568798) +
                            StringDecryptor.Get(-1796568701);
                
                while (Continue){
                RowCount += 1;
                DataCount += 1;
                //從左上角開始計算
                ExcelRange = worksheet.get_Range("A" + RowCount.ToString(), StringDecryptor.Get(-1796284130) + RowCount.ToString());
                Values = (Array)ExcelRange.Cells.get_Value(Type.Missing);
                // A row ends the import when column 1 or column 2 is blank or whitespace.
                if ((Values.GetValue(1, 1) == null || string.IsNullOrEmpty(Values.GetValue(1, 1).ToString().Trim())) ||
                    (Values.GetValue(1, 2) == null || string.IsNullOrEmpty(Values.GetValue(1, 2).ToString().Trim())))
                    {
                    // DataCount already counts this blank row, so 1 means no rows are pending.
                    // With BatchSize 3 and data in rows 3 to 5, the flush at row 5 resets
                    // DataCount to 0 and row 6 brings it to 1, so nothing is saved twice. With
                    // data in rows 3 and 4 only, row 5 gives DataCount 3 and those two rows are
                    // saved here.
                    if (DataCount != 1) { SaveUpdateBatch(SqlString); }
                    Continue = false;
                    break;
                }
                // Column 1 goes through SqlNumber. Columns 2 to 5 are trimmed, have single quotes
                // doubled, and are closed with a quote after the prefix text.
                Field[0] = SqlNumber(Values.GetValue(1, 1).ToString().Trim());
                Field[1] = StringDecryptor.Get(-1796434079) + Values.GetValue(1, 2).ToString().Trim().Replace("'","''") + "'";
                Field[2] = StringDecryptor.Get(-1796434079) + Values.GetValue(1, 3).ToString().Trim().Replace("'","''") + "'";
                Field[3] = StringDecryptor.Get(-1796434079) + Values.GetValue(1, 4).ToString().Trim().Replace("'","''") + "'";
                Field[4] = StringDecryptor.Get(-1796434079) + Values.GetValue(1, 5).ToString().Trim().Replace("'","''") + "'";
                // Columns 6 to 20 become the bare word NULL when blank; otherwise the trimmed text
                // is kept for the numeric pass below.
                Field[5] = (Values.GetValue(1, 6) == null || string.IsNullOrEmpty(Values.GetValue(1, 6).ToString().Trim())) ? "NULL" : Values.GetValue(1, 6).ToString().Trim();
                Field[6] = (Values.GetValue(1, 7) == null || string.IsNullOrEmpty(Values.GetValue(1, 7).ToString().Trim())) ? "NULL" : Values.GetValue(1, 7).ToString().Trim();
                Field[7] = (Values.GetValue(1, 8) == null || string.IsNullOrEmpty(Values.GetValue(1, 8).ToString().Trim())) ? "NULL" : Values.GetValue(1, 8).ToString().Trim();
                Field[8] = (Values.GetValue(1, 9) == null || string.IsNullOrEmpty(Values.GetValue(1, 9).ToString().Trim())) ? "NULL" : Values.GetValue(1, 9).ToString().Trim();
                Field[9] = (Values.GetValue(1, 10) == null || string.IsNullOrEmpty(Values.GetValue(1, 10).ToString().Trim())) ? "NULL" : Values.GetValue(1, 10).ToString().Trim();
                Field[10] = (Values.GetValue(1, 11) == null || string.IsNullOrEmpty(Values.GetValue(1, 11).ToString().Trim())) ? "NULL" : Values.GetValue(1, 11).ToString().Trim();
                Field[11] = (Values.GetValue(1, 12) == null || string.IsNullOrEmpty(Values.GetValue(1, 12).ToString().Trim())) ? "NULL" : Values.GetValue(1, 12).ToString().Trim();
                Field[12] = (Values.GetValue(1, 13) == null || string.IsNullOrEmpty(Values.GetValue(1, 13).ToString().Trim())) ? "NULL" : Values.GetValue(1, 13).ToString().Trim();
                Field[13] = (Values.GetValue(1, 14) == null || string.IsNullOrEmpty(Values.GetValue(1, 14).ToString().Trim())) ? "NULL" : Values.GetValue(1, 14).ToString().Trim();
                Field[14] = (Values.GetValue(1, 15) == null || string.IsNullOrEmpty(Values.GetValue(1, 15).ToString().Trim())) ? "NULL" : Values.GetValue(1, 15).ToString().Trim();
                Field[15] = (Values.GetValue(1, 16) == null || string.IsNullOrEmpty(Values.GetValue(1, 16).ToString().Trim())) ? "NULL" : Values.GetValue(1, 16).ToString().Trim();
                Field[16] = (Values.GetValue(1, 17) == null || string.IsNullOrEmpty(Values.GetValue(1, 17).ToString().Trim())) ? "NULL" : Values.GetValue(1, 17).ToString().Trim();
                Field[17] = (Values.GetValue(1, 18) == null || string.IsNullOrEmpty(Values.GetValue(1, 18).ToString().Trim())) ? "NULL" : Values.GetValue(1, 18).ToString().Trim();
                Field[18] = (Values.GetValue(1, 19) == null || string.IsNullOrEmpty(Values.GetValue(1, 19).ToString().Trim())) ? "NULL" : Values.GetValue(1, 19).ToString().Trim();
                Field[19] = (Values.GetValue(1, 20) == null || string.IsNullOrEmpty(Values.GetValue(1, 20).ToString().Trim())) ? "NULL" : Values.GetValue(1, 20).ToString().Trim();
               
                // Only non-NULL entries go through SqlNumber, so blank cells stay as literal NULL.
                for (int i = 5; i < 20; i++) { if (Field[i] != "NULL") Field[i] = SqlNumber(Field[i]); }
                SqlString = SqlString + StringDecryptor.Get(-1796565504);
                // Appends the row's 20 fragments after the per-row prefix text, comma-separated
                // and closed by a parenthesis.
                SqlString = SqlString + Field[0] + "," + Field[1] + "," + Field[2] + "," + Field[3] +
                                    "," + Field[4] + "," + Field[5] + "," + Field[6] + "," + Field[7] +
                                    "," + Field[8] + "," + Field[9] + "," + Field[10] + "," + Field[11] +
                                    "," + Field[12] + "," + Field[13] + "," + Field[14] + "," + Field[15] +
                                    "," + Field[16] + "," + Field[17] + "," + Field[18] + "," + Field[19] + ")";
                // When the batch is full, the accumulated text is run and replaced by fresh
                // starting text; resetting DataCount to 0 lets the next row count as 1.
                if (DataCount == BatchSize) { DataCount = 0; SqlString = SaveUpdateBatch(SqlString); }
                }
            }
            catch
            {
                // Field[0] is set only once a data row has been read, so a failure while opening
                // the workbook closes Excel without this message. The row number shown is the
                // sheet row being handled when the exception occurred, including a row that
                // triggered a flush.
                if (!string.IsNullOrEmpty(Field[0])){
                    MessageBox.Show(EZInstance.GetTextString(230) + "[" + RowCount + "]行資料儲存錯誤，請聯絡系統管理員!", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Cleanup is repeated on the success path below rather than placed in a finally
                // block, so both exits must keep it.
                ExcelApp.Workbooks.Close();
                ExcelApp.Quit();
                return false;
            }
            
            ExcelApp.Workbooks.Close();//關閉Excel
            ExcelApp.Quit();
            return true;
        }
        
        /// <summary>
        /// Appends closing text that embeds EZInstance.WorkingYear twice, runs the whole batch with
        /// RunSQLCommand, and returns new starting text for the caller to keep building on.
        /// Exceptions from the run reach the caller's catch block.
        /// </summary>
        String SaveUpdateBatch(String sql){
            sql = sql + StringDecryptor.Get(-1796565130) + EZInstance.WorkingYear.ToString() +
            StringDecryptor.Get(-1796565246) + StringDecryptor.Get(-1796314838) + StringDecryptor.Get(-1796565111) +
            StringDecryptor.Get(-1796314654) + StringDecryptor.Get(-1796565979) + StringDecryptor.Get(-1796314838) +
            StringDecryptor.Get(-1796565815) + EZInstance.WorkingYear.ToString() +
            StringDecryptor.Get(-1796314654) + StringDecryptor.Get(-1796565857) + StringDecryptor.Get(-1796565720) +
            StringDecryptor.Get(-1796566317);
            NorvaVel.NorvaVel.RunSQLCommand(sql);
            sql = StringDecryptor.Get(-1796212235) + StringDecryptor.Get(-1796568982) + StringDecryptor.Get(-1796566290) +
                  StringDecryptor.Get(-1796569049) + StringDecryptor.Get(-1796568755) + StringDecryptor.Get(-1796568798) +
                  StringDecryptor.Get(-1796568701);
            return sql;
        }
        
        /// <summary>
        /// Uses the same read-and-batch loop as ImportUpdateLists, but over columns A to S of the
        /// file named in ColumnText2, and only column 1 decides where the data ends.
        /// </summary>
        Boolean ImportOpeningBalances(){
            //取得EXCEL的工作簿
            Microsoft.Office.Interop.Excel.Application ExcelApp;
            try
            {
                ExcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
                ExcelApp = null;
            }
            if (ExcelApp == null)
            { 
                //连接到Excel(如果Excel未安装，得到空)
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false; 
            }
            String SqlString = string.Empty;
            Boolean Continue = true;
            int RowCount = 2, DataCount = 0;
            Microsoft.Office.Interop.Excel.Range ExcelRange = null;
            Array Values = null;
            // Nineteen slots, one for each column from A to S.
            String [] Field = new String[19];
            
            Microsoft.Office.Interop.Excel.Workbook WorkBook;
            Microsoft.Office.Interop.Excel.Sheets sheets;
            Microsoft.Office.Interop.Excel.Worksheet worksheet;
            try
            {
                //打開Excel
                WorkBook = ExcelApp.Workbooks.Open(ColumnText2.Text);
                sheets = WorkBook.Sheets;
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1); 
                // Same text that SaveOpeningBalanceBatch returns after each flush.
                SqlString = StringDecryptor.Get(-1796212235) + StringDecryptor.Get(-1796566381) + StringDecryptor.Get(-1796566348) +
                            StringDecryptor.Get(-1796566220) + StringDecryptor.Get(-1796566137) + StringDecryptor.Get(-1796567017) +
                            StringDecryptor.Get(-1796566901);
                while (Continue){
                RowCount += 1;
                DataCount += 1;
                //從左上角開始計算
                ExcelRange = worksheet.get_Range("A" + RowCount.ToString(), "S" + RowCount.ToString());
                Values = (Array)ExcelRange.Cells.get_Value(Type.Missing);
                // Only column 1 ends the import here; blank cells in other columns become defaults
                // below.
                if (Values.GetValue(1, 1) == null || string.IsNullOrEmpty(Values.GetValue(1, 1).ToString().Trim()))
                {
                    if (DataCount != 1) { SaveOpeningBalanceBatch(SqlString); }
                    Continue = false;
                    break;
                }
                
                if (Values.GetValue(1, 1) != null && !string.IsNullOrEmpty(Values.GetValue(1, 1).ToString().Trim())){
                // Column 1 is parsed with Convert.ToDateTime and written back, inside quotes, in
                // the current culture's short date format. A value that cannot be parsed throws
                // into the catch block.
                Field[0] = "'" + Convert.ToDateTime(Values.GetValue(1, 1).ToString()).ToShortDateString() + "'";
                }else{
                Field[0] = "'" + EZInstance.OpeningDateOfEnterprise.AddDays(-1).ToShortDateString() + "'";
                }
                
                // Text columns 2 to 8 and column 10 fall back to the text from
                // StringDecryptor.Get(-1796339596) when blank; otherwise they are quoted with
                // single quotes doubled.
                Field[1] = (Values.GetValue(1, 2) == null || string.IsNullOrEmpty(Values.GetValue(1, 2).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + Values.GetValue(1, 2).ToString().Trim().Replace("'","''") + "'";
                Field[2] = (Values.GetValue(1, 3) == null || string.IsNullOrEmpty(Values.GetValue(1, 3).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + Values.GetValue(1, 3).ToString().Trim().Replace("'","''") + "'";
                Field[3] = (Values.GetValue(1, 4) == null || string.IsNullOrEmpty(Values.GetValue(1, 4).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + Values.GetValue(1, 4).ToString().Trim().Replace("'","''") + "'";
                Field[4] = (Values.GetValue(1, 5) == null || string.IsNullOrEmpty(Values.GetValue(1, 5).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + Values.GetValue(1, 5).ToString().Trim().Replace("'","''") + "'";
                Field[5] = (Values.GetValue(1, 6) == null || string.IsNullOrEmpty(Values.GetValue(1, 6).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + Values.GetValue(1, 6).ToString().Trim().Replace("'","''") + "'";
                Field[6] = (Values.GetValue(1, 7) == null || string.IsNullOrEmpty(Values.GetValue(1, 7).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + Values.GetValue(1, 7).ToString().Trim().Replace("'","''") + "'";
                Field[7] = (Values.GetValue(1, 8) == null || string.IsNullOrEmpty(Values.GetValue(1, 8).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + Values.GetValue(1, 8).ToString().Trim().Replace("'","''") + "'";
                // Columns 9, 11 to 14 and 16 to 19 are numeric: NULL when blank, otherwise passed
                // through SqlNumber in the pass below.
                Field[8] = (Values.GetValue(1, 9) == null || string.IsNullOrEmpty(Values.GetValue(1, 9).ToString().Trim())) ? "NULL" : Values.GetValue(1, 9).ToString().Trim();
                Field[9] = (Values.GetValue(1, 10) == null || string.IsNullOrEmpty(Values.GetValue(1, 10).ToString().Trim())) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + Values.GetValue(1, 10).ToString().Trim().Replace("'","''") + "'";
                Field[10] = (Values.GetValue(1, 11) == null || string.IsNullOrEmpty(Values.GetValue(1, 11).ToString().Trim())) ? "NULL" : Values.GetValue(1, 11).ToString().Trim();
                Field[11] = (Values.GetValue(1, 12) == null || string.IsNullOrEmpty(Values.GetValue(1, 12).ToString().Trim())) ? "NULL" : Values.GetValue(1, 12).ToString().Trim();
                Field[12] = (Values.GetValue(1, 13) == null || string.IsNullOrEmpty(Values.GetValue(1, 13).ToString().Trim())) ? "NULL" : Values.GetValue(1, 13).ToString().Trim();
                Field[13] = (Values.GetValue(1, 14) == null || string.IsNullOrEmpty(Values.GetValue(1, 14).ToString().Trim())) ? "NULL" : Values.GetValue(1, 14).ToString().Trim();
                
                // Column 15 is a second date, converted like column 1, with the same fallback text
                // as the text columns when blank.
                if (Values.GetValue(1, 15) != null && !string.IsNullOrEmpty(Values.GetValue(1, 15).ToString().Trim())){
                Field[14] = "'" + Convert.ToDateTime(Values.GetValue(1, 15).ToString()).ToShortDateString() + "'";
                }else{
                Field[14] = StringDecryptor.Get(-1796339596);
                }
                
                Field[15] = (Values.GetValue(1, 16) == null || string.IsNullOrEmpty(Values.GetValue(1, 16).ToString().Trim())) ? "NULL" : Values.GetValue(1, 16).ToString().Trim();
                Field[16] = (Values.GetValue(1, 17) == null || string.IsNullOrEmpty(Values.GetValue(1, 17).ToString().Trim())) ? "NULL" : Values.GetValue(1, 17).ToString().Trim();
                Field[17] = (Values.GetValue(1, 18) == null || string.IsNullOrEmpty(Values.GetValue(1, 18).ToString().Trim())) ? "NULL" : Values.GetValue(1, 18).ToString().Trim();
                Field[18] = (Values.GetValue(1, 19) == null || string.IsNullOrEmpty(Values.GetValue(1, 19).ToString().Trim())) ? "NULL" : Values.GetValue(1, 19).ToString().Trim();
                
                // The listed indexes are exactly the numeric columns; date and text fragments are
                // already quoted and must not be passed to SqlNumber.
                foreach (int i in new int[] { 8, 10, 11, 12, 13, 15, 16, 17, 18 }) { if (Field[i] != "NULL") Field[i] = SqlNumber(Field[i]); }
                // Each row's values are preceded by prefix text that embeds EZInstance.Subsidiary
                // twice.
                SqlString = SqlString + StringDecryptor.Get(-1796566870) + EZInstance.Subsidiary + StringDecryptor.Get(-1796462409);
                SqlString = SqlString + StringDecryptor.Get(-1796566717) + EZInstance.Subsidiary + StringDecryptor.Get(-1796313212);
                SqlString = SqlString + Field[0] + "," + Field[1] + "," + Field[2] + "," + Field[3] +
                                    "," + Field[4] + "," + Field[5] + "," + Field[6] + "," + Field[7] +
                                    "," + Field[8] + "," + Field[9] + "," + Field[10] + "," + Field[11] +
                                    "," + Field[12] + "," + Field[13] + "," + Field[14] + "," + Field[15] +
                                    "," + Field[16] + "," + Field[17] + "," + Field[18] + ")";
                
                // Same flush rule as the update list import.
                if (DataCount == BatchSize) { DataCount = 0; SqlString = SaveOpeningBalanceBatch(SqlString); }
                }
            }
            catch
            {
                // Field[9] is set only after a row is read, so Values is populated when the
                // message reads column 10 from it. The message names both the sheet row and that
                // column's value.
                if (!string.IsNullOrEmpty(Field[9])){
                    MessageBox.Show(EZInstance.GetTextString(230) + "[" + RowCount + StringDecryptor.Get(-1796541880) + EZInstance.GetTextString(233) + "[" + Convert.ToString(Values.GetValue(1, 10)) + "]行資料儲存錯誤，請聯絡系統管理員!", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                ExcelApp.Workbooks.Close();
                ExcelApp.Quit();
                return false;
            }
            
            ExcelApp.Workbooks.Close();//關閉Excel
            ExcelApp.Quit();
            return true;
        }
        
        
        /// <summary>
        /// Appends closing text built from EZInstance.ExchangeFormat and three copies of
        /// EZInstance.DefaultCurrency, then runs the batch with RunSQLCommandWithTransaction. It
        /// returns the same starting text that ImportOpeningBalances begins with.
        /// </summary>
        String SaveOpeningBalanceBatch(String sql){
            sql = sql + StringDecryptor.Get(-1796566619) + EZInstance.ExchangeFormat.ToString() + StringDecryptor.Get(-1796563414) +
            StringDecryptor.Get(-1796563275) + StringDecryptor.Get(-1796562971) + StringDecryptor.Get(-1796563759);
            sql = sql + StringDecryptor.Get(-1796563607) + EZInstance.DefaultCurrency +
            StringDecryptor.Get(-1796564451) + EZInstance.DefaultCurrency +
            StringDecryptor.Get(-1796564232) + EZInstance.DefaultCurrency +
            StringDecryptor.Get(-1796564017) + StringDecryptor.Get(-1796563979);
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql);
            sql = StringDecryptor.Get(-1796212235) + StringDecryptor.Get(-1796566381) + StringDecryptor.Get(-1796566348) +
                  StringDecryptor.Get(-1796566220) + StringDecryptor.Get(-1796566137) + StringDecryptor.Get(-1796567017) +
                  StringDecryptor.Get(-1796566901);
            return sql;
        }
        
    }
}
