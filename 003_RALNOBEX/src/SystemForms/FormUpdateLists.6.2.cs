/*
 * Reads accounting-period rows from the first worksheet of an Excel workbook and loads them into
 * TPeriodRule as batched SQL text. Each import method opens the workbook named by a text box,
 * reads rows from row 2 until a key cell is blank, escapes and quotes each cell into a VALUES
 * tuple, and appends that tuple to a growing statement. Whenever vvv rows have built up, and once
 * more at the end if rows are pending, the statement goes to the matching InsertToMetalocDatabase
 * helper. That helper closes the tuple list, appends an update setting COD_Number in COD_CodeRule
 * to the next period number, runs it through NorvaVel.RunSQLCommand and returns a fresh INSERT
 * header for the next batch. The first method writes 15-value rows led by EZInstance.Subsidiary;
 * the second writes 6-value rows and limits its counter update to the subsidiary.
 */
using System;
using RALNOBEX.Controls;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// 标题：从EXCEL更新账务期间生成规则、账务期间表
    /// </summary>
    public partial class FormUpdateLists : FormControl
    {            
///////////////////////////////////Private Function/////////////////////////////////////////////////////////
#region "从EXCEL中更新账务期间表"
        /// <summary>
        /// 账务期间表信息更新
        /// </summary>
        private bool UpdateOtherInformation()
        {
            // If Excel cannot be started, the empty catch leaves msExcel null, and the check below
            // shows message 229 and returns false before any workbook work.
            Microsoft.Office.Interop.Excel.Application msExcel = null;
            try
            {
                msExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (msExcel == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK,  MessageBoxIcon.Asterisk);
                return false;
            }
            string strsql = string.Empty;
            bool bool_impoflag = true;
            // row_number starts at 1 and is incremented before each read, so row 1 is skipped and
            // data is read from row 2. break_number counts the rows added since the last batch was
            // sent.
            int row_number = 1;
            int break_number = 0;
            Range rang_cell = null;
            Array arr_value = null;
            string strValues = string.Empty;
            string strValueDescription = string.Empty;
            string strValueBalanceType = string.Empty;
            string strValueSignForPeriod = string.Empty;
            string strValueStartDatePeriod = string.Empty;
            string strValueEndDatePeriod = string.Empty;
            string strValuePerid = string.Empty;
            string strValueBalanceDate = string.Empty;
            string strValueExchangeRateType = string.Empty;
            string strValueEndDate = string.Empty;
            string strValueExchangeRateValue = string.Empty;
            string strValueExchangeRateSign = string.Empty;
            string strValueExchangeRateBClaims = string.Empty;
            try
            {
                // vtq.Text is the full workbook path; every optional Open argument is
                // Type.Missing, so Excel's defaults apply.
                Workbook msWorkbook = msExcel.Workbooks.Open(vtq.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);   //希望操作的工作簿，即Excel文件全名
                Sheets msSheets = msWorkbook.Sheets;
                Worksheet msWorksheet = (Worksheet)msSheets.get_Item(1);
                strsql += "\r\n\r\n";
                strsql += "\r\n";
                // The delete sits only in the first batch's text; later headers come from
                // InsertToMetalocDatabase without it, so TPeriodRule is cleared once, and only if
                // at least one batch runs.
                strsql += "Delete From TPeriodRule";
                strsql += "\r\n";
                strsql += "Insert Into TPeriodRule values";
                while (bool_impoflag == true)
                {
                    row_number++;
                    break_number++;
                    // Reads columns A to M of the current row as one range, so a single COM call
                    // fetches all 13 cells.
                    rang_cell = msWorksheet.get_Range("A" + row_number.ToString(), "M" + row_number.ToString());
                    // For a multi-cell range Excel returns a 1-based two-dimensional array, so
                    // GetValue(1, n) is column n of this row.
                    arr_value = (System.Array)rang_cell.Cells.get_Value(Type.Missing);
                    // The import stops at the first row where column A or column C is blank or
                    // whitespace. Rows past that point are never read.
                    if (((arr_value.GetValue(1, 1) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 1).ToString().Trim()))) || ((arr_value.GetValue(1, 3) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 3).ToString().Trim()))))
                    {
                        // break_number is 1 here when no tuple was added since the last send, such
                        // as an empty sheet or a stop right after a batch of vvv. The statement
                        // then holds only a header, so it is not run.
                        if (break_number != 1)
                            InsertToMetalocDatabase(strsql);
                        bool_impoflag = false;
                        break;
                    }
                    // Text cells are trimmed, single quotes are doubled and the value is wrapped
                    // as N'...'. For example, a cell holding Q1's becomes N'Q1''s'. Blank cells
                    // become the SQL keyword Null.
                    strValues = ((arr_value.GetValue(1, 1) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 1).ToString().Trim()))) ? "Null" : "N'" + arr_value.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";   //账期
                    // A blank description is written as an empty string literal rather than Null.
                    strValueDescription = ((arr_value.GetValue(1, 2) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 2).ToString().Trim()))) ? "''" : "N'" + arr_value.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";       //摘要
                    strValueBalanceType = ((arr_value.GetValue(1, 3) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 3).ToString().Trim()))) ? "Null" : "N'" + arr_value.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";   //余额类型
                    strValueSignForPeriod = ((arr_value.GetValue(1, 4) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 4).ToString().Trim()))) ? "Null" : "N'" + arr_value.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";   //期间标识
                    // Blank date and period cells fall back to fixed literals: '0101' for column E
                    // and '1231' for columns F, G, K, L and M. These values are quoted without the
                    // N prefix.
                    strValueStartDatePeriod = ((arr_value.GetValue(1, 5) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 5).ToString().Trim()))) ? "'0101'" : "'" + arr_value.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";                       //期间起始日期    
                    strValueEndDatePeriod = ((arr_value.GetValue(1, 6) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 6).ToString().Trim()))) ? "'1231'" : "'" + arr_value.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";                  //期间结束日期    
                    strValuePerid = ((arr_value.GetValue(1, 7) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 7).ToString().Trim()))) ? "'1231'" : "'" + arr_value.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";                      //期间周期      
                    // A blank column H defaults to the day before
                    // EZInstance.OpeningDateOfEnterprise. A filled cell must parse with
                    // Convert.ToDateTime or the catch below ends the import. Both cases are
                    // written in the current culture's short date format.
                    strValueBalanceDate = ((arr_value.GetValue(1, 8) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 8).ToString().Trim()))) ? "'" + EZInstance.OpeningDateOfEnterprise.AddDays(-1d).ToShortDateString() + "'" : "'" + Convert.ToDateTime(arr_value.GetValue(1, 8).ToString()).ToShortDateString() + "'";
                    strValueExchangeRateType = ((arr_value.GetValue(1, 9) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 9).ToString().Trim()))) ? "Null" : "N'" + arr_value.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";  //汇率类型
                    // Column J is Null when blank; otherwise it is parsed as a date like column H.
                    strValueEndDate = ((arr_value.GetValue(1, 10) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 10).ToString().Trim()))) ? "Null" : "'" + Convert.ToDateTime(arr_value.GetValue(1, 10).ToString()).ToShortDateString() + "'";
                    strValueExchangeRateValue = ((arr_value.GetValue(1, 11) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 11).ToString().Trim()))) ? "'1231'" : "'" + arr_value.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";   //汇率值
                    strValueExchangeRateSign = ((arr_value.GetValue(1, 12) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 12).ToString().Trim()))) ? "'1231'" : "'" + arr_value.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'";  //汇率符号
                    strValueExchangeRateBClaims = ((arr_value.GetValue(1, 13) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 13).ToString().Trim()))) ? "'1231'" : "'" + arr_value.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'";  //汇率收敛

                    // Each tuple opens with EZInstance.Subsidiary twice, then the 13 sheet columns
                    // in order, 15 values in all. The trailing comma after each tuple is trimmed
                    // by InsertToMetalocDatabase.
                    strsql += "\r\n" + "          " + "(N'";
                    strsql += EZInstance.Subsidiary + "',";
                    strsql += "N'" + EZInstance.Subsidiary + "',";
                    strsql += strValues + ",";   //账期
                    strsql += strValueDescription + ",";    //摘要
                    strsql += strValueBalanceType + ",";   //余额类型
                    strsql += strValueSignForPeriod + ",";   //期间标识
                    strsql += strValueStartDatePeriod + ",";    //期间开始日期
                    strsql += strValueEndDatePeriod + ",";    //期间结束日期
                    strsql += strValuePerid + ",";   //期间结束周期
                    strsql += strValueBalanceDate + ",";
                    strsql += strValueExchangeRateType + ",";   //汇率类型
                    strsql += strValueEndDate + ",";
                    strsql += strValueExchangeRateValue + ",";    //汇率值
                    strsql += strValueExchangeRateSign + ",";   //汇率标识
                    strsql += strValueExchangeRateBClaims + "),";   //汇率收敛
                    // After vvv tuples the batch is run and strsql is replaced by the returned
                    // header. For example, with vvv at 100 and 250 data rows, batches of 100 and
                    // 100 run here and the last 50 run when the blank row is reached.
                    if (break_number == vvv)
                    {
                        break_number = 0;
                        strsql = InsertToMetalocDatabase(strsql);
                    }
                }
            }
            catch
            {
                // strValues is only non-empty once a row has passed the blank check, so a failure
                // before the first data row closes Excel without a message. Otherwise the message
                // shows the row number and the column A and C values.
                if (!string.IsNullOrEmpty(strValues.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + "【"+row_number.ToString() +"】"+ EZInstance.GetTextString(234) + "【"+Convert.ToString(arr_value.GetValue(1, 1)) +"】"+"【"+Convert.ToString(arr_value.GetValue(1, 3))+"】", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Closing the workbooks before Quit is needed on both paths so Excel can exit
                // without an open workbook.
                msExcel.Workbooks.Close();
                msExcel.Quit();
                return false;
            }
            msExcel.Workbooks.Close();
            msExcel.Quit();
            return true;
        }

        /// <summary>
        /// 将账期信息插入规则表
        /// </summary>
        /// <param name="strsql">账期信息更新SQL包</param>
        /// <returns>执行状态</returns>
        private string InsertToMetalocDatabase(string strsql)
        {
            // Strips the trailing comma left by the last tuple so the VALUES list ends properly
            // before the next statement.
            strsql = strsql.TrimEnd(',');
            strsql += "\r\n";
            strsql += "Update COD_CodeRule";
            strsql += "\r\n";
            // Sets COD_Number on code rule 0001 to the largest PER_Period read as an integer, plus
            // one. For example, if the highest period is 12, COD_Number becomes 13.
            strsql += "Set COD_Number=(Select Max(Convert(Int, PER_Period))+1 From TPeriodRule(NoLock)) Where COD_CodeRuleID=0001";
            // The insert, any leading delete and this update are sent as one command text.
            NorvaVel.NorvaVel.RunSQLCommand(strsql);
            strsql = "\r\n\r\n";
            strsql += "\r\n";
            // The dashed line begins with -- and so is a T-SQL line comment; it only labels the
            // next batch.
            strsql += "----------------------------------------------账期规则表---------------------------------------------";
            strsql += "\r\n";
            strsql += "Insert Into TPeriodRule values";
            return strsql;
        }
#endregion
        #region "从EXCEL中更新账务期：生成规则表"
        /// <summary>
        /// 账务期：生成规则表信息更新
        /// </summary>
        /// <returns></returns>
        private bool UpdateOtherInformation1()
        {
            // Same Excel start-up check as the first import: a failed start leaves msExcel null
            // and returns false after message 229.
            Microsoft.Office.Interop.Excel.Application msExcel = null;
            try
            {
                msExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (msExcel == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK,  MessageBoxIcon.Asterisk);
                return false;
            }
            string strsql = string.Empty;
            bool bool_impoflag = true;
            int row_number = 1;
            int break_number = 0;
            Range rang_cell = null;
            Array arr_value = null;
            string strValues = string.Empty;
            string strValueDescription = string.Empty;
            string strValueBalanceType = string.Empty;
            string strValueSignForPeriod = string.Empty;
            string strValueStartDatePeriod = string.Empty;
            string strValueEndDatePeriod = string.Empty;
            try
            {
                // Uses vvg.Text as the workbook path, with all other Open arguments left at
                // Excel's defaults.
                Workbook msWorkbook = msExcel.Workbooks.Open(vvg.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);   //希望操作的工作簿，即Excel文件全名
                Sheets msSheets = msWorkbook.Sheets;
                Worksheet msWorksheet = (Worksheet)msSheets.get_Item(1);
                strsql += "\r\n\r\n";
                strsql += "\r\n";
                // This import has no delete, so rows are only added to what TPeriodRule already
                // holds.
                strsql += "INSERT INTO TPeriodRule VALUES";
                while (bool_impoflag == true)
                {
                    row_number++;
                    break_number++;
                    // Only columns A to F are read, giving six values per row.
                    rang_cell = msWorksheet.get_Range("A" + row_number.ToString(), "F" + row_number.ToString());
                    arr_value = (System.Array)rang_cell.Cells.get_Value(Type.Missing);
                    // Unlike the first import, only a blank column A ends the loop. A blank column
                    // C is written as Null instead.
                    if ((arr_value.GetValue(1, 1) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 1).ToString().Trim())))
                    {
                        if (break_number != 1)
                            InsertToMetalocDatabase1(strsql);
                        bool_impoflag = false;
                        break;
                    }
                    // Column A is known to be non-blank here, so it is quoted and escaped with no
                    // Null fallback.
                    strValues = "N'" + arr_value.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";   //账期
                    strValueDescription = ((arr_value.GetValue(1, 2) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 2).ToString().Trim()))) ? "''" : "N'" + arr_value.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";       //摘要
                    strValueBalanceType = ((arr_value.GetValue(1, 3) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 3).ToString().Trim()))) ? "Null" : "N'" + arr_value.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";   //余额类型
                    strValueSignForPeriod = ((arr_value.GetValue(1, 4) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 4).ToString().Trim()))) ? "Null" : "N'" + arr_value.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";   //期间标识
                    // Blank start and end values both default to '1231', while the first import
                    // defaults the start to '0101'.
                    strValueStartDatePeriod = ((arr_value.GetValue(1, 5) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 5).ToString().Trim()))) ? "'1231'" : "'" + arr_value.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";                       //期间起始日期    
                    strValueEndDatePeriod = ((arr_value.GetValue(1, 6) == null) || (string.IsNullOrEmpty(arr_value.GetValue(1, 6).ToString().Trim()))) ? "'1231'" : "'" + arr_value.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";                  //期间结束日期    
                
                    // Each tuple holds just the six sheet values, with no subsidiary columns.
                    strsql += "\r\n " + "          " + "(";
                    strsql += strValues + ",";   //账期
                    strsql += strValueDescription + ",";    //摘要
                    strsql += strValueBalanceType + ",";   //余额类型
                    strsql += strValueSignForPeriod + ",";   //期间标识
                    strsql += strValueStartDatePeriod + ",";    //期间开始日期
                    strsql += strValueEndDatePeriod + ")";    //期间结束日期
                    strsql += ",";
                    // Works like the first import: after vvv rows the batch runs and strsql
                    // restarts from the returned header.
                    if (break_number == vvv)
                    {
                        break_number = 0;
                        strsql = InsertToMetalocDatabase1(strsql);
                    }
                }
            }
            catch
            {
                // The message shows the failing row number and its column A value, and appears
                // only once a data row has been read.
                if (!string.IsNullOrEmpty(strValues.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + "【" + row_number.ToString() + "】" + EZInstance.GetTextString(231) + "【" + Convert.ToString(arr_value.GetValue(1, 1)) + "】", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                msExcel.Workbooks.Close();
                msExcel.Quit();
                return false;
            }
            msExcel.Workbooks.Close();
            msExcel.Quit();
            return true;
        }

        /// <summary>
        /// 将账期信息插入账期规则表
        /// </summary>
        /// <param name="strsql"></param>
        /// <returns></returns>

        private string InsertToMetalocDatabase1(string strsql)
        {
            // Removes the comma after the last tuple so the INSERT ends cleanly before the update
            // is appended.
            strsql = strsql.TrimEnd(',');
            // The subquery takes the highest PER_Period as an integer plus one, counting only
            // TPeriodRule rows whose COD_SubsidiaryCode is EZInstance.Subsidiary.
            strsql += "\r\nUpdate COD_CodeRule\r\nSet COD_Number=\r\n(\r\nSelect Max(Convert(Int, PER_Period))+1 ";
            strsql = strsql + "From TPeriodRule(Nolock) Where COD_SubsidiaryCode=N'" + EZInstance.Subsidiary + "'";
            strsql += ")";
            strsql += "\r\n";
            // The outer filter updates rule 0001 only for the current subsidiary, so counters of
            // other subsidiaries stay as they were.
            strsql = strsql + "Where COD_SubsidiaryCode=N'" + EZInstance.Subsidiary + "'\r\n";
            strsql += "And COD_CodeRuleID=0001";
            // The insert and the counter update run together as one command text.
            NorvaVel.NorvaVel.RunSQLCommand(strsql);
            // Returns a new header with no tuples. The caller appends rows to it, or drops it when
            // the sheet ends.
            strsql = "\r\n\r\n";
            strsql += "\r\n";
            strsql += "INSERT INTO TPeriodRule VALUES";
            return strsql;
        }
        #endregion
    }
}
