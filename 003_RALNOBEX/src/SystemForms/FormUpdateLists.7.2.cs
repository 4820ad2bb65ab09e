/*
 * Loads a black-list spreadsheet into a SQL Server temporary table in batches. The parameterless
 * AddBlackListedCustomers opens a workbook through Excel interop and reads the first sheet from
 * row 3. It turns each row's 15 cells (A to O) into a literal tuple and appends it to one INSERT
 * statement. When a batch reaches vvv rows and the next row starts a new date and list-name pair,
 * the string overload sends the accumulated SQL and returns a fresh INSERT header, which the
 * caller keeps building on. The first batch sent also carries the CREATE TABLE script.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using RALNOBEX.SystemForms;
using RALNOBEX.Controls;
using System.Timers;
using NorvaVel;
using Microsoft.Win32;
using System.Reflection;
using System.Management;
using Newtonsoft.Json.Linq;

using RALNOBEX;
using System.Net.Mail;


namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Form should be inherited from FormControl.
    /// It is complusory to inherit from FormControl.
    /// Then you will be able to execute this form from the EZAPP - Systems
    /// Global Area can be accessed via using EZInstance.
    /// </summary>
    public partial class FormUpdateLists : FormControl
    {
        #region Private_Methods

        /// <summary>
        /// Returns false when Excel cannot be started or when any step of reading or sending
        /// throws, and true once an empty cell in column A ends the scan. Batches sent before a
        /// failure are not undone here.
        /// </summary>
        private bool AddBlackListedCustomers()
        {
            // The drop-and-create script reaches the server only as the prefix of the first batch,
            // because later batches start from the header returned by the overload.
            string strSQL = string.Empty;
            strSQL += "/* Add Customers who has been locked our company, or who has been black-listed in Contoso 黑名单 信用失信被执行人 */" + System.Environment.NewLine;
            strSQL += "If Object_Id('TempDB..#BlackLists') is not null" + System.Environment.NewLine;
            strSQL += "Drop Table #BlackLists" + System.Environment.NewLine;
            strSQL += "Create Table #BlackLists (" + System.Environment.NewLine;
            strSQL += "ListDate datetime," + System.Environment.NewLine;
            strSQL += "ListName nvarchar(MAX)," + System.Environment.NewLine;
            strSQL += "ClientName nvarchar(100)," + System.Environment.NewLine;
            strSQL += "Authorities nvarchar(100)," + System.Environment.NewLine;
            strSQL += "SSOID nvarchar(30)," + System.Environment.NewLine;
            strSQL += "ListReason nvarchar(100)," + System.Environment.NewLine;
            strSQL += "PhoneNumber nvarchar(50)," + System.Environment.NewLine;
            strSQL += "Obligation nvarchar(Max)," + System.Environment.NewLine;
            strSQL += "Performance nvarchar(Max)," + System.Environment.NewLine;
            strSQL += "PartPerformance nvarchar(Max)," + System.Environment.NewLine;
            strSQL += "Noperformance nvarchar(Max)," + System.Environment.NewLine;
            strSQL += "AccumulatedAmount nvarchar(50)," + System.Environment.NewLine;
            strSQL += "Note nvarchar(100)," + System.Environment.NewLine;
            strSQL += "NoCompulsoryExecutionReason nvarchar(500)," + System.Environment.NewLine;
            strSQL += "ListExitDate DateTime);";
            strSQL += System.Environment.NewLine;

            Microsoft.Office.Interop.Excel.Application ObjectExcel = null;
            try
            {
                // Any failure creating the Excel COM application is swallowed, leaving ObjectExcel
                // null so the check below reports it with text 229 and stops.
                ObjectExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (ObjectExcel == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // intRow starts at 2 and is incremented before the first read, so data begins on row
            // 3. intBatchRow counts rows in the current batch, including the row being read.
            // countRow is always 1 and only serves the end-of-data test.
            bool xRow = true;
            int intRow = 2, intBatchRow = 0, intCompareRow = 0, countRow;
            Microsoft.Office.Interop.Excel.Range objRng, objRngComp;
            Array objArr = null, objArrComp;
            string strFromDate = string.Empty, strListPeople, strBlackListCompany, strAuthority, strUSCI, strRJY, strTel, strLiability, strPerformed;
            string strPartPerformed, strUnPerformed, strMoney, strOtherInfo, strReasonNotSubmited, strListExitDate;
            try
            {
                // The workbook path is taken from vvi.Text.
                Microsoft.Office.Interop.Excel.Workbook excelWorkbook = ObjectExcel.Workbooks.Open(vvi.Text
                  , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing
                  , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing
                  , Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets excelSheets = excelWorkbook.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelSheets.get_Item(1);
                // The first INSERT header follows the CREATE TABLE text directly, and each row
                // then adds one parenthesized tuple ending in a comma.
                strSQL += "INSERT INTO #BlackLists(";
                strSQL += "ListDate,";
                strSQL += "ListName,";
                strSQL += "ClientName,";
                strSQL += "Authorities,";
                strSQL += "SSOID,";
                strSQL += "ListReason,";
                strSQL += "PhoneNumber,";
                strSQL += "Obligation,";
                strSQL += "Performance,";
                strSQL += "PartPerformance,";
                strSQL += "Noperformance,";
                strSQL += "AccumulatedAmount,";
                strSQL += "Note,";
                strSQL += "NoCompulsoryExecutionReason,";
                strSQL += "ListExitDate";
                strSQL += ")";
                strSQL += "VALUES";
                while (xRow)
                {
                    intRow++; countRow = 1; intBatchRow++;
                    // The cell values come back as a 1-based two-dimensional array, so GetValue(1,
                    // n) is column n of this row.
                    objRng = excelWorksheet.Range["A" + intRow.ToString(), "O" + intRow.ToString()];
                    objArr = (System.Array)objRng.Cells.Value;
                    if (objArr.GetValue(1, 1) == null || string.IsNullOrEmpty(objArr.GetValue(1, 1).ToString().Trim())) //To End
                    {
                        // After the increment above, intBatchRow is 1 when no rows were added
                        // since the last send, so nothing is sent then. Example: with vvv = 2,
                        // rows 3 and 4 go out together, row 5 is empty, intBatchRow becomes 1 and
                        // the loop ends without a call. If row 3 is already empty, nothing is
                        // sent, not even the CREATE TABLE script.
                        if (intBatchRow != countRow) //the remaining data if less than one batch.
                        {
                            // The returned header is discarded because the loop ends here.
                            AddBlackListedCustomers(strSQL);
                        }
                        xRow = false; break;
                    }
                    //Ensure that the element is not null before considering it empty
                    strFromDate = objArr.GetValue(1, 1) == null || string.IsNullOrEmpty(objArr.GetValue(1, 1).ToString().Trim()) ? "NULL" : "'" + Convert.ToDateTime(objArr.GetValue(1, 1).ToString()).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                    // Column A, just above, is parsed as a date and written as 'yyyyMMdd' in the
                    // invariant culture. Every other cell becomes NULL when blank, or else an
                    // N'...' Unicode literal with single quotes doubled, so O'Neil becomes
                    // N'O''Neil'.
                    strListPeople = objArr.GetValue(1, 2) == null || string.IsNullOrEmpty(objArr.GetValue(1, 2).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";
                    strBlackListCompany = objArr.GetValue(1, 3) == null || string.IsNullOrEmpty(objArr.GetValue(1, 3).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";
                    strAuthority = objArr.GetValue(1, 4) == null || string.IsNullOrEmpty(objArr.GetValue(1, 4).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";
                    strUSCI = objArr.GetValue(1, 5) == null || string.IsNullOrEmpty(objArr.GetValue(1, 5).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";
                    strRJY = objArr.GetValue(1, 6) == null || string.IsNullOrEmpty(objArr.GetValue(1, 6).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";
                    strTel = objArr.GetValue(1, 7) == null || string.IsNullOrEmpty(objArr.GetValue(1, 7).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";
                    strLiability = objArr.GetValue(1, 8) == null || string.IsNullOrEmpty(objArr.GetValue(1, 8).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'";
                    strPerformed = objArr.GetValue(1, 9) == null || string.IsNullOrEmpty(objArr.GetValue(1, 9).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";
                    strPartPerformed = objArr.GetValue(1, 10) == null || string.IsNullOrEmpty(objArr.GetValue(1, 10).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'";
                    strUnPerformed = objArr.GetValue(1, 11) == null || string.IsNullOrEmpty(objArr.GetValue(1, 11).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";
                    strMoney = objArr.GetValue(1, 12) == null || string.IsNullOrEmpty(objArr.GetValue(1, 12).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'";
                    //These are not in some lists
                    strOtherInfo = objArr.GetValue(1, 13) == null || string.IsNullOrEmpty(objArr.GetValue(1, 13).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'";
                    strReasonNotSubmited = objArr.GetValue(1, 14) == null || string.IsNullOrEmpty(objArr.GetValue(1, 14).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'";
                    // Column O is quoted like the text columns, so converting it to the datetime
                    // ListExitDate column is left to the server.
                    strListExitDate = objArr.GetValue(1, 15) == null || string.IsNullOrEmpty(objArr.GetValue(1, 15).ToString().Trim()) ? "NULL" : "N'" + objArr.GetValue(1, 15).ToString().Trim().Replace("'", "''") + "'";

                    // Values must stay in the same order as the INSERT column list. The comma
                    // after the last tuple is trimmed by the overload before sending.
                    strSQL += "(" + strFromDate + ",";
                    strSQL += strListPeople + ",";
                    strSQL += strBlackListCompany + ",";
                    strSQL += strAuthority + ",";
                    strSQL += strUSCI + ",";
                    strSQL += strRJY + ",";
                    strSQL += strTel + ",";
                    strSQL += strLiability + ",";
                    strSQL += strPerformed + ",";
                    strSQL += strPartPerformed + ",";
                    strSQL += strUnPerformed + ",";
                    strSQL += strMoney + ",";
                    strSQL += strOtherInfo + ",";
                    strSQL += strReasonNotSubmited + ",";
                    strSQL += strListExitDate + "),";
                    // A batch closes only between groups. Once vvv rows are collected, the next
                    // row is read, and the batch is sent only if that row's column A or B is blank
                    // or differs as trimmed text. Example: with vvv = 500, the 500th data row is
                    // row 502. If row 503 has the same date and list name, it joins this batch,
                    // and the check repeats on each later row until the pair changes.
                    if (intBatchRow >= vvv)
                    {
                        intCompareRow = intRow + 1;
                        objRngComp = excelWorksheet.Range["A" + intCompareRow.ToString(), "O" + intCompareRow.ToString()];
                        objArrComp = (System.Array)objRngComp.Cells.Value;
                        //Compare the last time for the same info
                        if (objArrComp.GetValue(1, 1) == null || string.IsNullOrEmpty(objArrComp.GetValue(1, 1).ToString().Trim())
                            || objArr.GetValue(1, 1).ToString().Trim() != objArrComp.GetValue(1, 1).ToString().Trim()
                            || objArrComp.GetValue(1, 2) == null || string.IsNullOrEmpty(objArrComp.GetValue(1, 2).ToString().Trim())
                            || Convert.ToString(objArr.GetValue(1, 2)).Trim() != objArrComp.GetValue(1, 2).ToString().Trim())
                        {
                            intBatchRow = 0;
                            // The count resets and the SQL is replaced by the new header returned
                            // after sending, so the next row opens a new statement.
                            strSQL = AddBlackListedCustomers(strSQL);
                        }
                    }

                }
            }
            catch
            {
                // strFromDate is still empty if the failure comes before any row's date was
                // formatted, for example a bad date in row 3, and then no message is shown.
                // Otherwise the message gives the row number being read and its raw column A text.
                if (!string.IsNullOrEmpty(strFromDate.ToString()))
                {
                    MessageBox.Show(
                    EZInstance.GetTextString(230) + "'" + intRow + "'"
                    + EZInstance.GetTextString(231) + "'" + Convert.ToString(objArr.GetValue(1, 1)) + "'" + @"）"
                    , EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The workbooks are closed and Excel is quit on the failure path as well as after
                // a normal finish.
                ObjectExcel.Workbooks.Close();
                ObjectExcel.Quit();
                return false;
            }
            ObjectExcel.Workbooks.Close();
            ObjectExcel.Quit();
            return true;
        }

        /// <summary>
        /// Sends the accumulated SQL, then returns a fresh INSERT header that repeats the column
        /// list of the parameterless method, so the two lists must change together. TrimEnd removes
        /// the comma left after the last tuple. The returned header carries no CREATE TABLE text.
        /// </summary>
        private string AddBlackListedCustomers(string strSQL)
        {
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(strSQL.TrimEnd(','));
            strSQL = "INSERT INTO #BlackLists(";
            strSQL += "ListDate,";
            strSQL += "ListName,";
            strSQL += "ClientName,";
            strSQL += "Authorities,";
            strSQL += "SSOID,";
            strSQL += "ListReason,";
            strSQL += "PhoneNumber,";
            strSQL += "Obligation,";
            strSQL += "Performance,";
            strSQL += "PartPerformance,";
            strSQL += "Noperformance,";
            strSQL += "AccumulatedAmount,";
            strSQL += "Note,";
            strSQL += "NoCompulsoryExecutionReason,";
            strSQL += "ListExitDate";
            strSQL += ")";
            strSQL += "VALUES";
            return strSQL;
        }


        /// <summary>
        /// Returns its argument unchanged and sends nothing.
        /// </summary>
        private string AddRestrictedCustomers(string strSQL)
        {
            return strSQL;
        }
        #endregion
    }
}
