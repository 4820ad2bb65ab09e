/*
 * Two importers read the first worksheet of an Excel workbook from row 3 downward and turn each
 * row into one VALUES tuple of a multi-row INSERT into TXDrugList. Rows pile up in a query string
 * until a batch limit held in the field vvv is reached. The string is then handed to a flush
 * method, which appends cleanup statements, runs the whole batch and returns a fresh INSERT header
 * for the loop to keep filling. vvy reads 16 columns from the path in vtv.Text; vvw reads 31
 * columns from a given path and uses a richer flush. Both quit Excel and report success as a bool.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using RALNOBEX.Properties;
 
 
 

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Imports the 16-column sheet at vtv.Text. It returns true once the loop reaches a row
        /// with column A or B blank. It returns false if Excel cannot start or if any read, build
        /// or flush step throws. Rows already flushed stay written when a later batch fails.
        /// </summary>
        private bool vvy()
        {
            // A failed Excel start throws a COM exception rather than returning null; it is caught
            // and taken as null, so the null check shows the message.
            Excel.Application xlApp;
            try
            {
                xlApp = new Excel.Application();
            }
            catch
            {
                xlApp = null;
            }
            if (xlApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Holds the INSERT being built. Each flush through the vvy(string) overload replaces
            // it with a new header, so it never carries more than one batch.
            string sQuery = string.Empty;
            bool bf = true;
            // row is raised before the first read, so reading starts at sheet row 3 and rows 1 and
            // 2 are never imported.
            int row = 2;
            // rowF counts the rows of the current batch, including the row about to be read. A
            // value of 1 at the stop check means no tuple is waiting.
            int rowF = 0;
            // Type.Missing fills each optional parameter of Workbooks.Open so Excel uses its
            // default for it.
            object missing = Type.Missing;
            Excel.Range range = null;
            Array myvalues = null;
            string sItemCode = string.Empty;
            string sItemNameEnglish = string.Empty;
            string sItemNameBengali = string.Empty;
            string sFormalName = string.Empty;
            string sTureName = string.Empty;
            string sTradNameCode = string.Empty;
            string sTypeCode = string.Empty;
            string sMRP = string.Empty;
            string sPurchasePrice = string.Empty;
            string sExpireDate = string.Empty;
            string sPack = string.Empty;
            string sBatchNo = string.Empty;
            string sInvoiceNo = string.Empty;
            string sInvoiceDate = string.Empty;
            string sDeclaration = string.Empty;
            string sResult = string.Empty;


            try
            {
                Excel.Workbook xlWorkbook = xlApp.Workbooks.Open(vtv.Text, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                Excel.Sheets xlSheets = xlWorkbook.Sheets;
                // Excel sheet indexes are 1-based, so item 1 is the first sheet in tab order.
                Excel.Worksheet xlWorksheet = (Excel.Worksheet)xlSheets.get_Item(1);
                // This column order must match the value order built for each row below; a tuple
                // is matched to columns by position only.
                sQuery += "INSERT INTO TXDrugList (";
                sQuery += "ItemCode,ItemNameEnglish,ItemNameBengali,FName,TrueName,TradNameCode,TypeCode,MRP,PurchasePrice,ExpireDate,Pack,BatchNo,InvoiceNo,InvoiceDate,Declaration,Result";
                sQuery += ") VALUES ";
                while (bf)
                {
                    row = row + 1;
                    rowF = rowF + 1;

                    #region "Start"

                    // A multi-cell range returns its values as a 1-based two-dimensional array, so
                    // GetValue(1, n) is column n of this row, with 1 = A and 16 = P.
                    range = xlWorksheet.get_Range("A" + row.ToString(), "P" + row.ToString());
                    myvalues = (Array)range.Cells.Value;

                    // The first row with a blank or whitespace-only item code or English name ends
                    // the import, so any filled rows after a gap are never read.
                    if (myvalues.GetValue(1, 1) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim())
                        || myvalues.GetValue(1, 2) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim()))
                    {

                        // Flush only when tuples are pending. For example, if vvv were 2, rows 3
                        // and 4 flush at row 4 and rowF resets to 0. A blank row 5 then finds rowF
                        // at 1 and skips a flush of an empty VALUES list.
                        if (rowF != 1)
                        {
                            sQuery = vvy(sQuery);
                        }

                        bf = false;
                        break;
                    }

                    // The two required columns are always quoted. Doubling each single quote keeps
                    // the literal closed: the text O'Brien becomes 'O''Brien'.
                    sItemCode = "'" + myvalues.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";
                    sItemNameEnglish = "'" + myvalues.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";
                    // For an optional column, a blank cell yields MyConstants.Conn_DefaultDBValue,
                    // spliced in without quotes. Any other value is trimmed, quote-doubled and
                    // wrapped in quotes.
                    sItemNameBengali = (myvalues.GetValue(1, 3) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 3).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'");
                    sFormalName = (myvalues.GetValue(1, 4) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 4).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'");
                    sTureName = (myvalues.GetValue(1, 5) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 5).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'");
                    sTradNameCode = (myvalues.GetValue(1, 6) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 6).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'");
                    sTypeCode = (myvalues.GetValue(1, 7) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 7).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'");
                    sMRP = (myvalues.GetValue(1, 8) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 8).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'");
                    // PurchasePrice, Declaration and Result go through ToSqlLiteral, so numeric
                    // text is inserted bare while other text is quoted.
                    sPurchasePrice = (myvalues.GetValue(1, 9) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 9).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : ToSqlLiteral(myvalues.GetValue(1, 9).ToString().Trim()));
                    sExpireDate = (myvalues.GetValue(1, 10) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 10).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'");
                    sPack = (myvalues.GetValue(1, 11) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 11).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'");
                    sBatchNo = (myvalues.GetValue(1, 12) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 12).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'");
                    sInvoiceNo = (myvalues.GetValue(1, 13) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 13).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'");
                    sInvoiceDate = (myvalues.GetValue(1, 14) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 14).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'");
                    sDeclaration = (myvalues.GetValue(1, 15) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 15).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : ToSqlLiteral(myvalues.GetValue(1, 15).ToString().Trim()));
                    sResult = (myvalues.GetValue(1, 16) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 16).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : ToSqlLiteral(myvalues.GetValue(1, 16).ToString().Trim()));
                    

                    // Each tuple ends with a comma, and the flush strips the final one before
                    // running the batch.
                    sQuery += "(";
                    sQuery += sItemCode 
                        + "," + sItemNameEnglish 
                        + "," + sItemNameBengali
                        + "," + sFormalName
                        + "," + sTureName
                        + "," + sTradNameCode
                        + "," + sTypeCode
                        + "," + sMRP
                        + "," + sPurchasePrice
                        + "," + sExpireDate
                        + "," + sPack
                        + "," + sBatchNo
                        + "," + sInvoiceNo
                        + "," + sInvoiceDate
                        + "," + sDeclaration
                        + "," + sResult
                        + "),";
                    // The check is for exact equality with vvv, and rowF is reset right after each
                    // flush, so every batch holds vvv rows except possibly the last.
                    if (rowF == vvv)
                    {
                        rowF = 0;
                        sQuery = vvy(sQuery);
                    }
                    #endregion
                }
            }
            catch
            {
                // The error message only occurs once at least one item code has been read. An
                // exception before that returns false without a message.
                if (!String.IsNullOrEmpty(sItemCode.ToString()))
                {
                    // row is the sheet row being read when the failure happened, which lets the
                    // user find the faulty line.
                    MessageBox.Show(EZInstance.GetTextString(230) + "\r" + row.ToString() + "\t\t\t", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Cleanup runs on the failure path too, so the Excel instance started above is not
                // left running after a false return.
                xlApp.Workbooks.Close();
                xlApp.Quit();
                return false;
            }
            // This runs on the success path; the catch closes the workbook and quits Excel itself.
            xlApp.Workbooks.Close();
            xlApp.Quit();

            return true;
        }

        /// <summary>
        /// Flush for vvy: it finishes the pending INSERT, adds a deletion, runs both in one call
        /// and returns a new empty INSERT header. Callers must assign the result back to their
        /// query variable, or the next tuples would be appended to the batch that was already run.
        /// </summary>
        private string vvy(string sQuery)
        {

            // TrimEnd drops the trailing comma of the last tuple, and "; " separates the INSERT
            // from the DELETE that follows in the same command text.
            sQuery = sQuery.TrimEnd(',') + "; ";
            // The derived table T lists every ItemCode found in TXDrugList, so the ItemCode match
            // holds for any row with a non-null ItemCode. The deletion therefore hits rows of
            // EZInstance.Subsidiary whose ExpireDate compares below the fixed literal. Duplicate
            // matches from UNION ALL only repeat a row, which DELETE removes once.
            sQuery += "DELETE V FROM TXDrugList V ";
            sQuery += "INNER JOIN ( ";
            sQuery += "SELECT ItemCode,'20200101' AS ExpireDate,'" + EZInstance.Subsidiary + "'" + " AS Subsidiary FROM TXDrugList ";
            sQuery += "UNION ALL ";
            sQuery += "SELECT '05001' AS ItemCode,'20200101' AS ExpireDate,'" + EZInstance.Subsidiary + "'" + " AS Subsidiary ";
            sQuery += ") T ON T.Subsidiary = V.Subsidiary AND T.ItemCode = V.ItemCode AND T.ExpireDate > V.ExpireDate ";

            // The DELETE runs after the INSERT in the same command, so rows just inserted are also
            // removed when they meet its condition.
            NorvaVel.NorvaVel.RunSQLCommand(sQuery);
            
            // If no further rows follow, this fresh header is never run; the caller simply drops
            // it.
            sQuery = "INSERT INTO TXDrugList (";
            sQuery += "ItemCode,ItemNameEnglish,ItemNameBengali,FName,TrueName,TradNameCode,TypeCode,MRP,PurchasePrice,ExpireDate,Pack,BatchNo,InvoiceNo,InvoiceDate,Declaration,Result";
            sQuery += ") VALUES ";
            return sQuery;
        }

        /// <summary>
        /// Imports the 31-column sheet at sPath and passes eIDType through to each flush. It
        /// follows the same stop, quoting and failure rules as vvy. The difference is that a batch
        /// is only cut between rows with different item codes.
        /// </summary>
        private bool vvw(string eIDType, string sPath)
        {

            Excel.Application xlApp;
            try
            {
                xlApp = new Excel.Application();
            }
            catch
            {
                xlApp = null;
            }
            if (xlApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            string sQuery = string.Empty;
            bool bf = true;
            int row = 2;
            int rowF = 0;
            // rowNext is the row after the current one; it is read ahead to decide whether the
            // batch may be cut.
            int rowNext = 0;
            object missing = Type.Missing;
            Excel.Range range = null;
            Array myvalues = null;
            Array myvaluesNext = null;
            string sItemCode=string.Empty;
            string sItemNameEnglish=string.Empty;
            string sItemNameBengali=string.Empty;
            string sFormalName=string.Empty;
            string sTureName=string.Empty;
            string sTradNameCode=string.Empty;
            string sTypeCode=string.Empty;
            string sMRP=string.Empty;
            string sExpireDate=string.Empty;
            string sPack=string.Empty;
            string sBatchNo=string.Empty;
            string sInvoiceNo=string.Empty;
            string sInvoiceDate=string.Empty;
            string sDeclaration=string.Empty;
            string sResult=string.Empty;
            string sDrugManufacturer=string.Empty;
            string sDrugStoreCondition=string.Empty;
            string sDrugInstruction=string.Empty;
            string sStatus=string.Empty;
            string sRemarks=string.Empty;
            string sGENERIC=string.Empty;
            string sDRGCATE=string.Empty;
            string sDrugFDACategory=string.Empty;
            string sDrugFDASubCategory=string.Empty;
            string sBarCode=string.Empty;
            string sDateOfDataModification=string.Empty;
            string sActions=string.Empty;
            string sCompositions1=string.Empty;
            string sCompositions2=string.Empty;
            string sCompositions3=string.Empty;
            string sCompositions4=string.Empty;
            
            try
            {
                Excel.Workbook xlWorkbook = xlApp.Workbooks.Open(sPath, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                Excel.Sheets xlSheets = xlWorkbook.Sheets;
                Excel.Worksheet xlWorksheet = (Excel.Worksheet)xlSheets.get_Item(1);
                sQuery += "INSERT INTO TXDrugList (";
                sQuery += "ItemCode, ItemNameEnglish, ItemNameBengali, FName,TrueName, GENERIC,Composition1,Composition2, Composition3, Composition4, TradNameCode, TypeCode, DRGCATE, DrugManufacturer, DrugFDACategory,DrugFDASubCategory, DrugStoreCondition, DrugInstruction, MRP, ExpireDate, Pack, BatchNo, InvoiceNo, InvoiceDate, Declaration, Result, Status, Remarks, BarCode, DateOfDataModification, Action";
                sQuery += ") VALUES ";
                while (bf)
                {
                    row = row + 1;
                    rowF = rowF + 1;

                    #region "Start"

                    // Columns A through AE give 31 values, read with GetValue(1, 1) to GetValue(1,
                    // 31).
                    range = xlWorksheet.get_Range("A" + row.ToString(), "AE" + row.ToString());
                    myvalues = (Array)range.Cells.Value;

                    // Here the required columns are A (item code) and D (FName), not A and B, so a
                    // row with a blank English name is still imported.
                    if (myvalues.GetValue(1, 1) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim())
                        || myvalues.GetValue(1, 4) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 4).ToString().Trim()))
                    {

                        if (rowF != 1)
                        {
                            sQuery = FlushDrugListBatch(eIDType, sQuery);
                        }

                        bf = false;
                        break;
                    }

                    sItemCode = "'" + myvalues.GetValue(1, 1).ToString().Trim().Replace("'", "''") + "'";
                    // Unlike vvy, the English name is optional here and becomes the default DB
                    // value when blank.
                    sItemNameEnglish = (myvalues.GetValue(1, 2) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'");
                    sItemNameBengali = (myvalues.GetValue(1, 3) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 3).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'");
                    // FName needs no blank check, because the stop condition above already ensured
                    // column D has text.
                    sFormalName = "'" + myvalues.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";
                    sTureName = (myvalues.GetValue(1, 5) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 5).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'");
                    sGENERIC = (myvalues.GetValue(1, 6) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 6).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'");
                    sCompositions1 = (myvalues.GetValue(1, 7) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 7).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'");
                    sCompositions2 = (myvalues.GetValue(1, 8) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 8).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'");
                    sCompositions3 = (myvalues.GetValue(1, 9) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 9).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'");
                    sCompositions4 = (myvalues.GetValue(1, 10) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 10).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'");
                    sTradNameCode = (myvalues.GetValue(1, 11) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 11).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'");
                    // Only TypeCode uses ToSqlLiteral in this importer; every other optional
                    // column is always quoted.
                    sTypeCode = (myvalues.GetValue(1, 12) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 12).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : ToSqlLiteral(myvalues.GetValue(1, 12).ToString().Trim()));
                    sDRGCATE = (myvalues.GetValue(1, 13) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 13).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'");
                    sDrugManufacturer = (myvalues.GetValue(1, 14) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 14).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'");
                    sDrugFDACategory = (myvalues.GetValue(1, 15) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 15).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 15).ToString().Trim().Replace("'", "''") + "'");
                    sDrugFDASubCategory = (myvalues.GetValue(1, 16) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 16).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 16).ToString().Trim().Replace("'", "''") + "'");
                    sDrugStoreCondition = (myvalues.GetValue(1, 17) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 17).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 17).ToString().Trim().Replace("'", "''") + "'");
                    sDrugInstruction = (myvalues.GetValue(1, 18) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 18).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 18).ToString().Trim().Replace("'", "''") + "'");
                    sMRP = (myvalues.GetValue(1, 19) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 19).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 19).ToString().Trim().Replace("'", "''") + "'");
                    sExpireDate = (myvalues.GetValue(1, 20) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 20).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 20).ToString().Trim().Replace("'", "''") + "'");
                    sPack = (myvalues.GetValue(1, 21) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 21).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 21).ToString().Trim().Replace("'", "''") + "'");
                    sBatchNo = (myvalues.GetValue(1, 22) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 22).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 22).ToString().Trim().Replace("'", "''") + "'");
                    sInvoiceNo = (myvalues.GetValue(1, 23) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 23).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 23).ToString().Trim().Replace("'", "''") + "'");
                    sInvoiceDate = (myvalues.GetValue(1, 24) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 24).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 24).ToString().Trim().Replace("'", "''") + "'");
                    sDeclaration = (myvalues.GetValue(1, 25) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 25).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 25).ToString().Trim().Replace("'", "''") + "'");
                    sResult = (myvalues.GetValue(1, 26) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 26).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 26).ToString().Trim().Replace("'", "''") + "'");
                    // Column 27 feeds Status, column 28 BarCode, column 29 Remarks, column 30
                    // DateOfDataModification and column 31 Action.
                    sStatus = (myvalues.GetValue(1, 27) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 27).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 27).ToString().Trim().Replace("'", "''") + "'");
                    sBarCode = (myvalues.GetValue(1, 28) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 28).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 28).ToString().Trim().Replace("'", "''") + "'");
                    sRemarks = (myvalues.GetValue(1, 29) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 29).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 29).ToString().Trim().Replace("'", "''") + "'");
                    sDateOfDataModification = (myvalues.GetValue(1, 30) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 30).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 30).ToString().Trim().Replace("'", "''") + "'");
                    sActions = (myvalues.GetValue(1, 31) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 31).ToString().Trim()) ? MyConstants.Conn_DefaultDBValue : "'" + myvalues.GetValue(1, 31).ToString().Trim().Replace("'", "''") + "'");


                    // Values follow the header order, which lists Remarks before BarCode, even
                    // though the sheet holds BarCode in column 28 and Remarks in column 29.
                    sQuery += "(";
                    sQuery += sItemCode
                        + "," + sItemNameEnglish
                        + "," + sItemNameBengali
                        + "," + sFormalName
                        + "," + sTureName
                        + "," + sGENERIC
                        + "," + sCompositions1
                        + "," + sCompositions2
                        + "," + sCompositions3
                        + "," + sCompositions4
                        + "," + sTradNameCode
                        + "," + sTypeCode
                        + "," + sDRGCATE
                        + "," + sDrugManufacturer
                        + "," + sDrugFDACategory
                        + "," + sDrugFDASubCategory
                        + "," + sDrugStoreCondition
                        + "," + sDrugInstruction
                        + "," + sMRP
                        + "," + sExpireDate
                        + "," + sPack
                        + "," + sBatchNo
                        + "," + sInvoiceNo
                        + "," + sInvoiceDate
                        + "," + sDeclaration
                        + "," + sResult
                        + "," + sStatus
                        + "," + sRemarks
                        + "," + sBarCode
                        + "," + sDateOfDataModification
                        + "," + sActions
                        + "),";
                    // Reaching vvv rows allows a cut but does not force one. If vvv were 2 and
                    // rows 3 to 6 held codes X, X, X, Y, row 4 would not flush because row 5 is
                    // still X. Row 5 flushes all three X rows, so the rows of one consecutive item
                    // code stay in one batch.
                    if (rowF >= vvv)
                    {
                        rowNext = row + 1;
                        range = xlWorksheet.get_Range("A" + rowNext.ToString(), "AE" + rowNext.ToString());
                        myvaluesNext = (Array)range.Cells.Value;
                        // Both codes are trimmed before comparing. A blank next row also triggers
                        // the flush, so the stop check on the following pass finds rowF at 1 and
                        // does not flush again.
                        if (myvaluesNext.GetValue(1, 1) == null || String.IsNullOrEmpty(myvaluesNext.GetValue(1, 1).ToString().Trim()) || myvalues.GetValue(1, 1).ToString().Trim() != myvaluesNext.GetValue(1, 1).ToString().Trim())
                        {
                            rowF = 0;
                            sQuery = FlushDrugListBatch(eIDType, sQuery);
                        }
                    }
                    #endregion
                }
            }
            catch
            {
                // Same rule as the other importer: a failure before any item code is read
                // returns false without a message.
                if (!String.IsNullOrEmpty(sItemCode.ToString()))
                {
                    // As in vvy, the message names the sheet row being processed when the
                    // exception was raised.
                    MessageBox.Show(EZInstance.GetTextString(230) + "\r" + row.ToString() + "\t\t\t", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Closes the workbooks and quits Excel before the false return, as on the success
                // path below.
                xlApp.Workbooks.Close();
                xlApp.Quit();
                return false;
            }
            xlApp.Workbooks.Close();
            xlApp.Quit();

            return true;
        }

        /// <summary>
        /// Produces text for splicing into SQL. Text that parses as a finite number is returned as
        /// it is; anything else becomes a quoted literal with its single quotes doubled.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            double number;
            // NumberStyles.Float allows a sign, a decimal point and an exponent but no thousands
            // separator. So "12.5" and "1e3" stay bare while "1,250" becomes '1,250'. "NaN" parses
            // but fails the NaN test, so it is quoted as 'NaN'.
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && !double.IsNaN(number) && !double.IsInfinity(number))
            {
                // The original text is returned, not the parsed double, so "007" stays 007 and is
                // not reformatted.
                return value;
            }
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Flush for vvw. It finishes the pending INSERT, deletes by the same rule as the vvy
        /// flush, recomputes lookup codes and deletes rows by status rules, all in one command
        /// call. It then returns a fresh INSERT header that the caller must assign back.
        /// </summary>
        private string FlushDrugListBatch(string eIDType, string sQuery)
        {
            // As in the other flush, the trailing comma is removed and the INSERT is closed so
            // that more statements can follow in the same text.
            sQuery = sQuery.TrimEnd(',') + "; ";
            // This is the same deletion as in the vvy flush, so its rows are removed before the
            // lookups below run.
            sQuery += "DELETE V FROM TXDrugList V ";
            sQuery += "INNER JOIN ( ";
            sQuery += "SELECT ItemCode,'20200101' AS ExpireDate,'" + EZInstance.Subsidiary + "'" + " AS Subsidiary FROM TXDrugList ";
            sQuery += "UNION ALL ";
            sQuery += "SELECT '05001' AS ItemCode,'20200101' AS ExpireDate,'" + EZInstance.Subsidiary + "'" + " AS Subsidiary ";
            sQuery += ") T ON T.Subsidiary = V.Subsidiary AND T.ItemCode = V.ItemCode AND T.ExpireDate > V.ExpireDate ";
            
            // None of the UPDATE statements has a WHERE clause, so each flush recomputes these
            // columns for every row in TXDrugList, not only the new batch. GENcode takes the
            // active GENERIC TXType code that matches GENERIC under a case-insensitive collation,
            // falls back to '43' when none matches, and EDIT is set to 'M'.
            sQuery += "UPDATE P ";
            sQuery += "SET P.GENcode= ISNULL(G.TypeCode, '43'), P.EDIT='M' ";
            sQuery += "FROM TXDrugList AS P ";
            sQuery += "LEFT JOIN TXType AS G ON G.TypeCode COLLATE Latin1_General_CI_AS = P.GENERIC COLLATE Latin1_General_CI_AS AND G.StatusID = 1 AND G.Type = 'GENERIC' ";
            
            // Code, Code1, Code2 and Code3 are filled by the same rule from Composition1 through
            // Composition4 in turn.
            sQuery += "UPDATE P2 ";
            sQuery += "SET P2.Code= ISNULL(G.TypeCode, '43'), P2.EDIT='M' FROM TXDrugList AS P2 ";
            sQuery += "LEFT JOIN TXType AS G ON G.TypeCode COLLATE Latin1_General_CI_AS = P2.Composition1 COLLATE Latin1_General_CI_AS AND G.StatusID = 1 AND G.Type = 'GENERIC' ";
            
            sQuery += "UPDATE P2 ";
            sQuery += "SET P2.Code1= ISNULL(G.TypeCode, '43'), P2.EDIT='M' FROM TXDrugList AS P2 ";
            sQuery += "LEFT JOIN TXType AS G ON G.TypeCode COLLATE Latin1_General_CI_AS = P2.Composition2 COLLATE Latin1_General_CI_AS AND G.StatusID = 1 AND G.Type = 'GENERIC' ";
            
            sQuery += "UPDATE P2 ";
            sQuery += "SET P2.Code2 = ISNULL(G.TypeCode, '43'), P2.EDIT = 'M' FROM TXDrugList AS P2 ";
            sQuery += "LEFT JOIN TXType AS G ON G.TypeCode COLLATE Latin1_General_CI_AS = P2.Composition3 COLLATE Latin1_General_CI_AS and G.StatusID=1 and G.Type = 'GENERIC' ";
            
            sQuery += "UPDATE P2 ";
            sQuery += "SET P2.Code3 = ISNULL(G.TypeCode, '43'), P2.EDIT = 'M' FROM TXDrugList AS P2 ";
            sQuery += "LEFT JOIN TXType AS G ON G.TypeCode COLLATE Latin1_General_CI_AS = P2.Composition4 COLLATE Latin1_General_CI_AS AND G.StatusID = 1 AND G.Type = 'GENERIC' ";

            // This update has no ISNULL, so a TrueName with no matching TXTradeName entry leaves
            // TradeCode NULL.
            sQuery += "UPDATE P2 ";
            sQuery += "SET P2.TradeCode= G.TradeNameCode FROM TXDrugList AS P2 ";
            sQuery += "LEFT JOIN TXTradeName AS G ON G.TradeName COLLATE Latin1_General_CI_AS = P2.TrueName COLLATE Latin1_General_CI_AS ";

            // DrugTypeCode matches TXType.Literal rather than TypeCode, against the row's
            // TypeCode, for active DRGTYP entries; when nothing matches it becomes an empty
            // string.
            sQuery += "UPDATE P2 SET P2.DrugTypeCode = ISNULL(G.TypeCode, '')  FROM TXDrugList AS P2 ";
            sQuery += "LEFT JOIN TXType AS G ON G.Literal COLLATE Latin1_General_CI_AS = P2.TypeCode COLLATE Latin1_General_CI_AS AND G.StatusID = 1 AND G.Type = 'DRGTYP' ";
            
            // This removes rows whose four code columns are all empty strings, unless TEStatus_T
            // holds an active row for one of two keys. The first key is eIDType, with a Subsidiary
            // equal to GENERIC after 'GGENTYP' is stripped. The second is 'GENERIC', with a
            // Subsidiary equal to Code after the same strip. A null eIDType is sent as an empty
            // string, with its single quotes doubled.
            sQuery += "DELETE FROM TXDrugList ";
            sQuery += "WHERE Code = '' AND Code1 = '' AND Code2 = '' AND Code3 = '' AND 1 NOT IN (SELECT StatusID FROM TEStatus_T WHERE Ref = 'TXType' AND KeyCOl = 'Type' AND KeyVal = '" + (eIDType ?? string.Empty).Replace("'", "''") + "' AND Ref1 = 'TXDrugList' AND  StatusID = 1 AND  Subsidiary = Replace(TXDrugList.GENERIC, 'GGENTYP', '')) AND 1 NOT IN( SELECT StatusID FROM TEStatus_T WHERE Ref = 'TXType' AND KeyCOl = 'Type' AND KeyVal = 'GENERIC' AND Ref1 = 'TXDrugList' AND StatusID = 1 AND Subsidiary = Replace(TXDrugList.Code, 'GGENTYP', '')) ";
            
            // 1 <> NULL is unknown, so a row is kept when the status subquery finds nothing. A row
            // whose TradeCode is NULL from the update above never equals '', so that row is kept
            // too.
            sQuery += "DELETE FROM TXDrugList WHERE TradeCode = '' AND 1 <> (SELECT StatusID FROM TEStatus_T WHERE Ref = 'TXTradeName' AND KeyCOl = 'TradeName' AND Ref1 = 'TXDrugList' AND StatusID = 1 AND Subsidiary = Replace(TXDrugList.TrueName, 'GTRDNMTP', '')) ";

            // The inserted batch and every cleanup statement go to the database in this single
            // call.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sQuery);

            // This header matches the one built in vvw, so later tuples line up with the same 31
            // columns.
            sQuery = "INSERT INTO TXDrugList (";
            sQuery += "ItemCode, ItemNameEnglish, ItemNameBengali, FName,TrueName, GENERIC,Composition1,Composition2, Composition3, Composition4, TradNameCode, TypeCode, DRGCATE, DrugManufacturer, DrugFDACategory,DrugFDASubCategory, DrugStoreCondition, DrugInstruction, MRP, ExpireDate, Pack, BatchNo, InvoiceNo, InvoiceDate, Declaration, Result, Status, Remarks, BarCode, DateOfDataModification, Action";
            sQuery += ") VALUES ";
            return sQuery;
        }
         
    }
}
