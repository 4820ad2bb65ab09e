/*
 * Imports two Excel worksheets into SQL tables through Excel automation. Stock detail rows go to
 * DALVENIA_STOCK_DETAIL and item rows go to DALVENIA_ITEM_MASTER. Each import opens the first
 * sheet of the workbook named in a text box and turns each row into a SQL values tuple, quoting
 * text cells and normalising numeric cells with SqlNumber. The tuples pile up in one command
 * string. When vvv rows have gathered, or at the first row whose column A is empty, a flush method
 * sends the string through NorvaVel.RunSQLCommand and returns a fresh buffer. Only the first
 * buffer of each import starts with a delete of the whole target table, so the table is cleared
 * when the first batch is sent.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using System.Linq;
using NorvaVel;
using Microsoft.Office.Interop.Excel;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// 单据导入
    /// </summary>
    public partial class FormUpdateLists : FormControl
    {
        #region 仓库
        /// <summary>
        /// Reads stock detail rows from the first worksheet of the workbook named in vut and sends
        /// them to DALVENIA_STOCK_DETAIL in batches of vvv rows. It returns false whenever the
        /// catch branch runs. A failure before any item code has been set skips the message but
        /// still returns false.
        /// </summary>
        private bool EnterStockDetail()
        {
            // Starting the Excel application doubles as the check that Excel is installed. Any
            // exception leaves myxls null, so the method shows a message and returns false without
            // touching the database.
            Microsoft.Office.Interop.Excel.Application myxls = null;
            try
            {
                myxls = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (myxls == null)
            {
                MessageBox.Show(EZInstance.GetTextString(GlobalResource.ExcelNotInstalled), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            string dataSQL = "";
            bool isRead = true;
            // m is the worksheet row and is incremented before each read, so the first row read is
            // 3 and rows 1 and 2 are skipped. n counts the rows in the current batch, and n == 1
            // at the empty row means no rows are pending.
            Int32 m = 2;
            Int32 n = 0;
            Range range1 = null;
            Array MyArray = null;

            string FBillDate = string.Empty;
            string FBillNO = string.Empty;
            string FOrder = string.Empty;
            string FItemCode = string.Empty;
            string FItemEnglish = string.Empty;
            string FItemFrench = string.Empty;
            string FDescription = string.Empty;
            string FBigCustomerCode = string.Empty;
            string FCustomerEnglish = string.Empty;
            string FCustomerFrench = string.Empty;
            string FCustomerSpacificCode = string.Empty;
            string FWHPosition = string.Empty;
            string FQuantity = string.Empty;
            string FUnit = string.Empty;
            string FPlanedPrice = string.Empty;
            string FPlanedAmount = string.Empty;
            string FPrice = string.Empty;
            string FAmount = string.Empty;
            string FPlanedExtCost = string.Empty;
            string FExtCost = string.Empty;
            string FRemark = string.Empty;
            string FDeptCode = string.Empty;
            string FSrcBillTypeID = string.Empty;
            string FSrcBillNo = string.Empty;
            string FSourceSheetEntry = string.Empty;
            string FSalesManCode = string.Empty;
            string FExpirationDate = string.Empty;
            string FVerificationDate = string.Empty;
            string FOutBillID = string.Empty;
            string FOutEntry = string.Empty;
            string FOutBillNo = string.Empty;
            string FWorkNo = string.Empty;
            string FBatchNo = string.Empty;
            string FConvertRate = string.Empty;
            string FConvertUnit = string.Empty;
            string FConvertQuantity = string.Empty;

            Microsoft.Office.Interop.Excel.Workbook wBook;
            Microsoft.Office.Interop.Excel.Sheets sheets;
            Microsoft.Office.Interop.Excel.Worksheet wSheet;
            try
            {
                wBook = myxls.Workbooks.Open(vut.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                sheets = wBook.Sheets;
                wSheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);

                // The delete goes only into this first buffer, because InwardCounting returns
                // buffers without it. If row 3 already has an empty column A, n is 1, nothing is
                // sent and the table keeps its old rows.
                dataSQL += "delete from DALVENIA_STOCK_DETAIL\n";
                dataSQL += " insert DALVENIA_STOCK_DETAIL(FBillDate, FBillNO, FOrder, FItemCode, FItemEnglish, FItemFrench, FDescription, FBigCustomerCode, FCustomerEnglish, FCustomerFrench, FCustomerSpacificCode, FWHPosition, FQuantity, FUnit, FPlanedPrice, FPlanedAmount, FPrice, FAmount, FPlanedExtCost, FExtCost, FRemark, FDeptCode, FSrcBillTypeID, FSrcBillNo,FSourceSheetEntry, FSalesManCode, FExpirationDate, FVerificationDate, FOutBillID, FOutEntry, FOutBillNo, FWorkNo, FBatchNo, FConvertRate, FConvertUnit, FConvertQuantity,FSeckillCode)\n values\n";
                // The buffer always ends with an open parenthesis. So the first row of each batch
                // appends its fields directly, while later rows begin with ",(".
                dataSQL += "(";
                while (isRead)
                {
                    m++;
                    n++;
                    range1 = wSheet.get_Range("A" + m.ToString(), "AQ" + m.ToString());
                    // Value of a multi-cell range is a two-dimensional array with indexes starting
                    // at 1, so GetValue(1, c) is column c of row m.
                    MyArray = (System.Array)range1.Cells.Value;
                    // Trace with vvv = 2 and data in rows 3 to 5: row 3 gives n = 1, and row 4
                    // gives n = 2, which sends two rows together with the delete. Row 5 gives n =
                    // 1 again, and the empty row 6 gives n = 2, so the last row is sent. Had row 5
                    // been empty, n would be 1 there and nothing more would be sent.
                    if (MyArray.GetValue(1, 1) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 1).ToString().Trim()))
                    {
                        if (n != 1)
                            InwardCounting(dataSQL);
                        isRead = false;
                        break;
                    }
                    // Date cells go through Convert.ToDateTime and ToShortDateString, both in the
                    // current culture, and are written as quoted literals in that culture's short
                    // date pattern.
                    FBillDate = MyArray.GetValue(1, 1) != null && !string.IsNullOrEmpty(MyArray.GetValue(1, 1).ToString().Trim()) ?
                            "'" + Convert.ToDateTime(MyArray.GetValue(1, 1).ToString()).ToShortDateString() + "'" : "'" + EZInstance.OpeningDateOfEnterprise.AddDays(-1).ToShortDateString() + "'";
                    // Text columns are trimmed and their single quotes are doubled, so a cell
                    // holding it's becomes 'it''s'. An empty cell becomes SQL NULL.
                    FBillNO = MyArray.GetValue(1, 2) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 2).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";
                    FOrder = MyArray.GetValue(1, 3) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 3).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";
                    FItemCode = MyArray.GetValue(1, 4) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 4).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";
                    FItemEnglish = MyArray.GetValue(1, 5) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 5).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";
                    FItemFrench = MyArray.GetValue(1, 6) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 6).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";
                    FDescription = MyArray.GetValue(1, 7) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 7).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";
                    FBigCustomerCode = MyArray.GetValue(1, 8) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 8).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'";
                    FCustomerEnglish = MyArray.GetValue(1, 9) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 9).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";
                    FCustomerFrench = MyArray.GetValue(1, 10) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 10).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'";
                    FCustomerSpacificCode = MyArray.GetValue(1, 11) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 11).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";
                    FWHPosition = MyArray.GetValue(1, 12) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 12).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'";
                    // Numeric columns pass through SqlNumber. An empty quantity, price, amount or
                    // cost cell becomes 0 rather than NULL, and a cell that cannot be parsed
                    // throws, ending the import in the catch.
                    FQuantity = MyArray.GetValue(1, 13) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 13).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 13).ToString().Trim());
                    FUnit = MyArray.GetValue(1, 14) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 14).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'";
                    FPlanedPrice = MyArray.GetValue(1, 15) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 15).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 15).ToString().Trim());
                    FPlanedAmount = MyArray.GetValue(1, 16) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 16).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 16).ToString().Trim());
                    FPrice = MyArray.GetValue(1, 17) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 17).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 17).ToString().Trim());
                    FAmount = MyArray.GetValue(1, 18) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 18).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 18).ToString().Trim());
                    FPlanedExtCost = MyArray.GetValue(1, 19) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 19).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 19).ToString().Trim());
                    FExtCost = MyArray.GetValue(1, 20) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 20).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 20).ToString().Trim());
                    FRemark = MyArray.GetValue(1, 21) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 21).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 21).ToString().Trim().Replace("'", "''") + "'";
                    FDeptCode = MyArray.GetValue(1, 22) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 22).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 22).ToString().Trim().Replace("'", "''") + "'";
                    FSrcBillTypeID = MyArray.GetValue(1, 23) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 23).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 23).ToString().Trim().Replace("'", "''") + "'";
                    FSrcBillNo = MyArray.GetValue(1, 24) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 24).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 24).ToString().Trim().Replace("'", "''") + "'";
                    FSourceSheetEntry = MyArray.GetValue(1, 25) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 25).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 25).ToString().Trim().Replace("'", "''") + "'";
                    FSalesManCode = MyArray.GetValue(1, 26) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 26).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 26).ToString().Trim().Replace("'", "''") + "'";
                    // Column AA is the second date column; unlike column A it becomes NULL when
                    // empty.
                    FExpirationDate = MyArray.GetValue(1, 27) != null && !string.IsNullOrEmpty(MyArray.GetValue(1, 27).ToString().Trim()) ?
                            "'" + Convert.ToDateTime(MyArray.GetValue(1, 27).ToString()).ToShortDateString() + "'" : "NULL";
                    // Columns AB to AI (28 to 35) are numeric but become NULL when empty.
                    // FOutBillID, FOutEntry and FOutBillNo among them are the keys InwardCounting
                    // uses to skip rows already stored.
                    FVerificationDate = MyArray.GetValue(1, 28) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 28).ToString().Trim()) ? "NULL" : SqlNumber(MyArray.GetValue(1, 28).ToString().Trim());
                    FOutBillID = MyArray.GetValue(1, 29) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 29).ToString().Trim()) ? "NULL" : SqlNumber(MyArray.GetValue(1, 29).ToString().Trim());
                    FOutEntry = MyArray.GetValue(1, 30) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 30).ToString().Trim()) ? "NULL" : SqlNumber(MyArray.GetValue(1, 30).ToString().Trim());
                    FOutBillNo = MyArray.GetValue(1, 31) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 31).ToString().Trim()) ? "NULL" : SqlNumber(MyArray.GetValue(1, 31).ToString().Trim());
                    FWorkNo = MyArray.GetValue(1, 32) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 32).ToString().Trim()) ? "NULL" : SqlNumber(MyArray.GetValue(1, 32).ToString().Trim());
                    FBatchNo = MyArray.GetValue(1, 33) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 33).ToString().Trim()) ? "NULL" : SqlNumber(MyArray.GetValue(1, 33).ToString().Trim());
                    FConvertRate = MyArray.GetValue(1, 34) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 34).ToString().Trim()) ? "NULL" : SqlNumber(MyArray.GetValue(1, 34).ToString().Trim());
                    FConvertUnit = MyArray.GetValue(1, 35) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 35).ToString().Trim()) ? "NULL" : SqlNumber(MyArray.GetValue(1, 35).ToString().Trim());
                    // Column AJ, the converted quantity, goes back to the 0 default for an empty
                    // cell.
                    FConvertQuantity = MyArray.GetValue(1, 36) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 36).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 36).ToString().Trim());
                    // The trailing literal null fills FSeckillCode, the 37th column of the insert
                    // list, which no cell feeds.
                    dataSQL += (n == 1 ? "" : ",(") + FBillDate + "," + FBillNO + "," + FOrder + "," + FItemCode + "," + FItemEnglish + "," + FItemFrench + "," + FDescription + "," + FBigCustomerCode + "," + FCustomerEnglish + "," + FCustomerFrench + "," + FCustomerSpacificCode + "," + FWHPosition + "," + FQuantity + "," + FUnit + "," + FPlanedPrice + "," + FPlanedAmount + "," + FPrice + "," + FAmount + "," + FPlanedExtCost + "," + FExtCost + "," + FRemark + "," + FDeptCode + "," + FSrcBillTypeID + "," + FSrcBillNo + "," + FSourceSheetEntry + "," + FSalesManCode + "," + FExpirationDate + "," + FVerificationDate + "," + FOutBillID + "," + FOutEntry + "," + FOutBillNo + "," + FWorkNo + "," + FBatchNo + "," + FConvertRate + "," + FConvertUnit + "," + FConvertQuantity + ", null )\n";
                    // vvv is the batch size. On reaching it the rows are sent and dataSQL is
                    // replaced by a fresh header, so each command carries at most vvv rows.
                    if (n == vvv)
                    {
                        n = 0;
                        dataSQL = InwardCounting(dataSQL);
                    }
                }
            }
            catch
            {
                // FItemCode holds NULL or a quoted code once the item code of any row has been
                // built, so a failure before that, such as in opening the workbook, shows no
                // message. The message names worksheet row m and the raw column D value of that
                // row. Batches sent before the failure, including the delete, remain in the table.
                if (!string.IsNullOrEmpty(FItemCode.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(GlobalResource.ImportDataFailure) + "：" + GlobalResource.Lines + m.ToString() + GlobalResource.Row + EZInstance.GetTextString(GlobalResource.MatchName) + GlobalResource.Colon + Convert.ToString(MyArray.GetValue(1, 4)) + GlobalResource.QuotationMarks, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                myxls.Workbooks.Close();
                myxls.Quit();
                return false;
            }

            // The catch closes Excel before it returns, so no Excel process is left running.
            myxls.Workbooks.Close();
            myxls.Quit();

            return true;
        }
        /// <summary>
        /// Sends one batch and returns the next buffer. The buffer is rebuilt as INSERT ... SELECT
        /// * FROM (VALUES ...) AS a(...) WHERE NOT EXISTS, so a row whose FOutBillID, FOutEntry and
        /// FOutBillNo all equal those of a stored row is not inserted. Because a comparison with
        /// NULL is never true, a row with any of those three cells empty is always inserted.
        /// </summary>
        private string InwardCounting(string dataSQL)
        {
            // Drops the trailing newline of the buffer before its rows are wrapped as a derived table.
            dataSQL = dataSQL.Substring(0, dataSQL.Length - 1);
            // Whatever precedes the first "insert" is kept. That is the delete statement for the
            // first batch and nothing for later ones, so the delete and the first insert reach the
            // server as one command.
            string customSQL = dataSQL.Substring(0, dataSQL.IndexOf("insert")) + "insert DALVENIA_STOCK_DETAIL(FBillDate, FBillNO, FOrder, FItemCode, FItemEnglish, FItemFrench, FDescription, FBigCustomerCode, FCustomerEnglish, FCustomerFrench, FCustomerSpacificCode, FWHPosition, FQuantity, FUnit, FPlanedPrice, FPlanedAmount, FPrice, FAmount, FPlanedExtCost, FExtCost, FRemark, FDeptCode, FSrcBillTypeID, FSrcBillNo,FSourceSheetEntry, FSalesManCode, FExpirationDate, FVerificationDate, FOutBillID, FOutEntry, FOutBillNo, FWorkNo, FBatchNo, FConvertRate, FConvertUnit, FConvertQuantity,FSeckillCode)\n";
            customSQL += "select * from (values ";
            // Skips past "values\n", which is seven characters, so only the row tuples follow,
            // each already in parentheses and joined by commas.
            customSQL += dataSQL.Substring(dataSQL.IndexOf("values\n") + 7);
            customSQL += ") as a(FBillDate, FBillNO, FOrder, FItemCode, FItemEnglish, FItemFrench, FDescription, FBigCustomerCode, FCustomerEnglish, FCustomerFrench, FCustomerSpacificCode, FWHPosition, FQuantity, FUnit, FPlanedPrice, FPlanedAmount, FPrice, FAmount, FPlanedExtCost, FExtCost, FRemark, FDeptCode, FSrcBillTypeID, FSrcBillNo, FSourceSheetEntry, FSalesManCode, FExpirationDate, FVerificationDate, FOutBillID, FOutEntry, FOutBillNo, FWorkNo, FBatchNo, FConvertRate, FConvertUnit, FConvertQuantity, FSeckillCode) where not exists(select 1 from DALVENIA_STOCK_DETAIL where DALVENIA_STOCK_DETAIL.FOutBillID = a.FOutBillID and DALVENIA_STOCK_DETAIL.FOutEntry = a.FOutEntry and DALVENIA_STOCK_DETAIL.FOutBillNo = a.FOutBillNo)";
            NorvaVel.NorvaVel.RunSQLCommand(customSQL);

            // The returned buffer has no delete, so every later batch only adds rows to what
            // earlier batches stored.
            dataSQL = "insert DALVENIA_STOCK_DETAIL(FBillDate, FBillNO, FOrder, FItemCode, FItemEnglish, FItemFrench, FDescription, FBigCustomerCode, FCustomerEnglish, FCustomerFrench, FCustomerSpacificCode, FWHPosition, FQuantity, FUnit, FPlanedPrice, FPlanedAmount, FPrice, FAmount, FPlanedExtCost, FExtCost, FRemark, FDeptCode, FSrcBillTypeID, FSrcBillNo,FSourceSheetEntry, FSalesManCode, FExpirationDate, FVerificationDate, FOutBillID, FOutEntry, FOutBillNo, FWorkNo, FBatchNo, FConvertRate, FConvertUnit, FConvertQuantity,FSeckillCode)\n values\n";
            dataSQL += "(";

            return dataSQL;
        }
        /// <summary>
        /// Parses with the current culture and writes with the invariant culture, so the SQL
        /// literal always uses a dot: under a culture with a comma decimal separator, "2,5" becomes
        /// "2.5". NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding
        /// spaces but no thousands separator. So "1,234.5" under an English culture throws
        /// FormatException, as does plain text, and a value beyond the decimal range throws
        /// OverflowException.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }
        #endregion

        #region 产品
        /// <summary>
        /// Reads item rows from columns A to F of the first sheet of the workbook named in vto and
        /// sends them to DALVENIA_ITEM_MASTER in batches of vvv rows through Product(string). It
        /// uses the same batch counting as the stock import. It returns false when Excel cannot
        /// start or when the catch runs.
        /// </summary>
        private bool Product()
        {
            Microsoft.Office.Interop.Excel.Application myxls = null;
            try
            {
                myxls = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (myxls == null)
            {
                MessageBox.Show(EZInstance.GetTextString(GlobalResource.ExcelNotInstalled), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return false;
            }

            string dataSQL = "";
            bool isRead = true;
            // m starts at 1 and is incremented before the read, so row 1 is skipped and data
            // begins at row 2.
            Int32 m = 1;
            Int32 n = 0;
            Range range1 = null;
            Array MyArray = null;

            string FItemCode = string.Empty;
            string FItemEnglish = string.Empty;
            string FItemFrench = string.Empty;
            string FSubItemGroupCode = string.Empty;
            string FUnit = string.Empty;
            string FFilestate = string.Empty;
            Microsoft.Office.Interop.Excel.Workbook wBook;
            Microsoft.Office.Interop.Excel.Sheets sheets;
            Microsoft.Office.Interop.Excel.Worksheet wSheet;
            try
            {
                wBook = myxls.Workbooks.Open(vto.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                sheets = wBook.Sheets;
                wSheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);

                // As in the stock import, only this first buffer clears the table. Every tuple
                // opens with the subsidiary code from EZInstance: for the first row of a batch it
                // is already in the buffer, for later rows it is in the row text.
                dataSQL += "delete from DALVENIA_ITEM_MASTER\n";
                dataSQL += " insert DALVENIA_ITEM_MASTER(FSUBSIDIARY_CODE, FItemCode, FItemEnglish, FItemFrench, FSubItemGroupCode, FUnit, FFilestate)\n values\n";
                dataSQL += "('" + EZInstance.Subsidiary + "',";
                while (isRead)
                {
                    m++;
                    n++;
                    range1 = wSheet.get_Range("A" + m.ToString(), "F" + m.ToString());
                    MyArray = (System.Array)range1.Cells.Value;
                    // An empty column A ends the read. If rows are pending (n is not 1), they are
                    // sent first.
                    if (MyArray.GetValue(1, 1) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 1).ToString().Trim()))
                    {
                        if (n != 1)
                            Product(dataSQL);
                        isRead = false;
                        break;
                    }
                    // Column A is known to be non-empty here, so the item code is always quoted.
                    // Columns B and C become NULL when empty.
                    FItemCode = MyArray.GetValue(1, 1) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 1).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";
                    FItemEnglish = MyArray.GetValue(1, 2) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 2).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";
                    FItemFrench = MyArray.GetValue(1, 3) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 3).ToString().Trim()) ? "NULL" : "'" + MyArray.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";
                    // Columns D, E and F are stored as numbers, with 0 for an empty cell. A cell
                    // SqlNumber cannot parse, such as text in the unit column, ends the import in
                    // the catch.
                    FSubItemGroupCode = MyArray.GetValue(1, 4) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 4).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 4).ToString().Trim());
                    FUnit = MyArray.GetValue(1, 5) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 5).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 5).ToString().Trim());
                    FFilestate = MyArray.GetValue(1, 6) == null || string.IsNullOrEmpty(MyArray.GetValue(1, 6).ToString().Trim()) ? "0" : SqlNumber(MyArray.GetValue(1, 6).ToString().Trim());
                    // The first row of a batch relies on the open tuple already in the buffer;
                    // later rows open their own tuple with the subsidiary code.
                    dataSQL += (n == 1 ? "" : ",('" + EZInstance.Subsidiary + "',") + FItemCode + "," + FItemEnglish + "," + FItemFrench + "," + FSubItemGroupCode + "," + FUnit + "," + FFilestate + ")\n";
                    if (n == vvv)
                    {
                        n = 0;
                        // Each full batch also triggers the group code merge, so
                        // Dalvenia_UDF_GoodsClass is updated batch by batch rather than once at
                        // the end.
                        dataSQL = Product(dataSQL);
                    }
                }
            }
            catch
            {
                if (!string.IsNullOrEmpty(FItemCode.ToString()))
                {
                    // Reports the failing row with columns B and C of that row. If either cell is
                    // empty, GetValue returns null, which is shown as empty text.
                    MessageBox.Show(EZInstance.GetTextString(GlobalResource.ImportDataFailure) + "：" + GlobalResource.Lines + m.ToString() + GlobalResource.Row + EZInstance.GetTextString(GlobalResource.MatchName) + GlobalResource.Colon + Convert.ToString(MyArray.GetValue(1, 2)) + GlobalResource.QuotationMarks + EZInstance.GetTextString(GlobalResource.MatchEnglish) + GlobalResource.Colon + Convert.ToString(MyArray.GetValue(1, 3)) + GlobalResource.QuotationMarks, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                myxls.Workbooks.Close();
                myxls.Quit();
                return false;
            }

            // Reached only when the loop stops at an empty column A, after any pending rows have
            // been sent.
            myxls.Workbooks.Close();
            myxls.Quit();

            return true;
        }
        /// <summary>
        /// Sends the pending product batch and then adds missing group codes to
        /// Dalvenia_UDF_GoodsClass. It returns a fresh buffer that begins with the insert header.
        /// </summary>
        private string Product(string dataSQL)
        {
            // The batch rows, a go line and the merge are all sent in the single RunSQLCommand
            // call that follows.
            dataSQL += "\n go \n merge Dalvenia_UDF_GoodsClass as Target";
            // Takes the distinct group codes now in DALVENIA_ITEM_MASTER that have no match in
            // F_713. Because the merge only inserts when not matched, running it again adds no
            // duplicates.
            dataSQL += "\n using(select * from(select distinct FSUBSIDIARY_CODE, FSubItemGroupCode from DALVENIA_ITEM_MASTER as Source where not exists(select 1 from Dalvenia_UDF_GoodsClass where Source.FSubItemGroupCode = Dalvenia_UDF_GoodsClass.F_713))as GoodsClass)";
            // F_713 is both the match key and the only column written, so each new group code gets
            // a row with only that column set.
            dataSQL += "as Source on Target.F_713 = Source.FSubItemGroupCode when not matched then insert(F_713) values(Source.FSubItemGroupCode);";
            NorvaVel.NorvaVel.RunSQLCommand(dataSQL);

            // Later batches carry no delete, so after a multi-batch run the table holds every
            // batch. The merge has already copied earlier group codes into GoodsClass.
            dataSQL = "";
            // The fresh buffer ends with the subsidiary code and a comma after "values(", which is
            // the state the row loop expects for the first row of the next batch.
            dataSQL += "\n insert DALVENIA_ITEM_MASTER(FSUBSIDIARY_CODE, FItemCode, FItemEnglish, FItemFrench, FSubItemGroupCode, FUnit, FFilestate)\n";
            dataSQL += "values('" + EZInstance.Subsidiary + "',";

            return dataSQL;
        }
        #endregion
    }
}
