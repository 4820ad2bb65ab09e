/*
 * Imports ledger voucher lines and common-voucher lines from the first sheet of an Excel workbook
 * into the database in batches. UpdateGL and UpdateFC each start Excel and read rows from row 3
 * down until column A or B is blank. Each cell becomes a quoted SQL literal or NULL inside an
 * INSERT into a temporary table. Rows build up in one script that begins with BEGIN TRANSACTION;
 * once vvv rows have gathered, the script is handed off at the next row where columns A and B
 * change, so rows sharing those two keys stay in one batch. For ledger rows, SubmitGLBatch appends
 * server-side checks and a COMMIT, runs the script and returns a fresh BEGIN TRANSACTION for the
 * next batch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.OleDb;
using RALNOBEX.Controls;
using NorvaVel;
using Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        #region 私有函数

        /// <summary>
        /// Returns true when every row up to the first blank key row has been read and each batch
        /// handed to SubmitGLBatch. Returns false if Excel cannot be started or any step throws,
        /// after closing the workbooks and quitting Excel. The workbook path comes from vuh.Text,
        /// and columns A to K map onto VARChar1 to VARChar11 of #TT.
        /// </summary>
        private bool UpdateGL()   //更新科目表
        {
            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application excel = null;
            // Any failure creating the Excel COM object is swallowed here, leaving excel null so
            // the check below shows a message and returns false instead of letting the exception
            // escape.
            try
            {
                excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (excel == null)
            {
                MessageBox.Show(EZInstance.GetTextString(0x00E5), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Accumulates the whole batch script: BEGIN TRANSACTION, then one INSERT per row, then
            // the checks and COMMIT appended by SubmitGLBatch.
            string SQLString = String.Empty;    //插入数据单据行SQL语言
            bool Existence = true;    //记是否存在当前行
            // Starts at 2 and is incremented before the first read, so row 3 is the first row read
            // and rows 1 and 2 are never read.
            int RowCount=2;        //记当前行数
            // Counts rows added to the current batch and is reset to 0 after each hand-off, so a
            // value of 1 at the blank-row check means the batch holds no rows yet.
            int RowCountCurrent = 0;   //记录第几行
            // Sheet row number of the lookahead row used to decide whether the batch can end at
            // the current row.
            int id = 0;            //下一行行号


            Range range = null;
            // Holds the current row's values and is still needed after the INSERT, because the
            // lookahead compares its columns A and B with the next row.
            System.Array myvalues = null;
            // Holds only columns A and B of the next row.
            System.Array myvaluesNext = null;

            //凭证日期
            string VoucherDate = String.Empty;
            //凭证类型
            string VoucherType = String.Empty;
            //凭证编号
            string VoucherNumber = String.Empty;
            //借方科目编号
            string DebitAccount = String.Empty;
            //贷方科目编号
            string CreditAccount = String.Empty;
            //金额
            string Amount = String.Empty;
            //分录摘要
            string Memo = String.Empty;
            //客户编号
            string CustomerNumber = String.Empty;
            //供应商编号
            string VendorNumber = String.Empty;
            //部门编号
            string DepartmentNumber = String.Empty;
            //雇员编号
            string EmployeeNumber = String.Empty;

            // Every Excel and SQL step from here on sits inside this one try, so an error while
            // reading a row and an error while running a submitted batch both end in the catch
            // below.
            try
            {
                //打开Excel文件
                Workbook objWorkBook = excel.Workbooks.Open(vuh.Text,
                                                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                var objWorkSheets = objWorkBook.Sheets;
                //第一张Excel
                var worksheet = (Worksheet)objWorkSheets.get_Item(1);

                //先写一段话
                SQLString += "BEGIN TRANSACTION" + (char)(13) + (char)(10);

                //循环遍历该页每行数据
                while (Existence)
                {
                    RowCount = RowCount + 1;    //加一行
                    RowCountCurrent = RowCountCurrent + 1;  //记录

                    // Reads columns A to K of the row in one call. A multi-cell Value2 is a
                    // two-dimensional array with 1-based indexes, so GetValue(1, n) is column n of
                    // this row.
                    range = (Range)worksheet.get_Range("A" + RowCount.ToString(), "K" + RowCount.ToString());
                    // Value2 gives raw cell values, so numeric and date cells come back as double
                    // rather than as formatted text.
                    myvalues = (System.Array)range.Cells.Value2;


                    // A blank column A or B ends the import, and whitespace-only counts as blank.
                    // Rows after the first blank key row are never read, even if later rows hold
                    // data.
                    if ((myvalues.GetValue(1,1) == null || String.IsNullOrEmpty(myvalues.GetValue(1,1).ToString().Trim()))
                     || (myvalues.GetValue(1,2) == null || String.IsNullOrEmpty(myvalues.GetValue(1,2).ToString().Trim())))
                    {
                        // A count of 1 here means this blank row is the first since the last
                        // hand-off, so the script holds only BEGIN TRANSACTION and nothing is
                        // sent. Example: with vvv = 2, rows 3 and 4 share keys and row 5 is blank;
                        // at row 4 the lookahead sees blank row 5 and submits, the count resets to
                        // 0, and row 5 raises it to 1, so nothing more is sent.
                        if (RowCountCurrent != 1)
                        {
                            // The returned fresh script is discarded because the loop ends here.
                            SubmitGLBatch(SQLString);
                        }

                        Existence = false;
                        break;
                    }

                    // Each cell becomes either the SQL keyword NULL (missing, or blank after Trim)
                    // or a single-quoted literal with embedded quotes doubled, so it can be
                    // spliced into the INSERT text. Example: a cell holding ab'c becomes 'ab''c',
                    // and an empty cell becomes NULL, which the server-side checks test with IS
                    // NULL.
                    VoucherDate = (myvalues.GetValue(1,1) == null || String.IsNullOrEmpty(myvalues.GetValue(1,1).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,1).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    VoucherType = (myvalues.GetValue(1,2) == null || String.IsNullOrEmpty(myvalues.GetValue(1,2).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,2).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    VoucherNumber = (myvalues.GetValue(1,3) == null || String.IsNullOrEmpty(myvalues.GetValue(1,3).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,3).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    DebitAccount = (myvalues.GetValue(1,4) == null || String.IsNullOrEmpty(myvalues.GetValue(1,4).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,4).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    CreditAccount = (myvalues.GetValue(1,5) == null || String.IsNullOrEmpty(myvalues.GetValue(1,5).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,5).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    // Amount is quoted like every other column, and no numeric conversion happens
                    // on the client side.
                    Amount = (myvalues.GetValue(1,6) == null || String.IsNullOrEmpty(myvalues.GetValue(1,6).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,6).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    Memo = (myvalues.GetValue(1,7) == null || String.IsNullOrEmpty(myvalues.GetValue(1,7).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,7).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    CustomerNumber = (myvalues.GetValue(1,8) == null || String.IsNullOrEmpty(myvalues.GetValue(1,8).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,8).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    VendorNumber = (myvalues.GetValue(1,9) == null || String.IsNullOrEmpty(myvalues.GetValue(1,9).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,9).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    DepartmentNumber = (myvalues.GetValue(1,10) == null || String.IsNullOrEmpty(myvalues.GetValue(1,10).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,10).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    EmployeeNumber = (myvalues.GetValue(1,11) == null || String.IsNullOrEmpty(myvalues.GetValue(1,11).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,11).ToString().Trim().Replace("\'", "\'\'") + '\'';


                    // Appends one INSERT per sheet row, with sheet column n going to VARChar n of
                    // #TT and each statement ending in CR LF. Nothing reaches the database until
                    // the script is submitted.
                    SQLString += "INSERT INTO [dbo].[#TT](" +
                                 "[VARChar1]," +   //1
                                 "[VARChar2]," +   //2
                                 "[VARChar3]," +   //3
                                 "[VARChar4]," +   //4
                                 "[VARChar5]," +   //5
                                 "[VARChar6]," +   //6
                                 "[VARChar7]," +   //7
                                 "[VARChar8]," +   //8
                                 "[VARChar9]," +   //9
                                 "[VARChar10]," +  //10
                                 "[VARChar11])" +   //11
                                 " VALUES(" +
                                  VoucherDate + ", " +   //1
                                  VoucherType + ", " +   //2
                                  VoucherNumber + ", " +   //3
                                  DebitAccount + ", " +   //4
                                  CreditAccount + ", " +   //5
                                  Amount + ", " +   //6
                                  Memo + ", " +   //7
                                  CustomerNumber + ", " +   //8
                                  VendorNumber + ", " +   //9
                                  DepartmentNumber + ", " +  //10
                                  EmployeeNumber + ")"  +   //11
                                 (char)(13) + (char)(10);

                    //检查一下，有没有相同的条目
                    if (RowCountCurrent >= vvv)
                    {
                        // Once at least vvv rows are in the batch, each new row triggers a
                        // lookahead at columns A and B of the next sheet row.
                        id = RowCount + 1;

                        range = (Range)worksheet.get_Range("A" + id.ToString(), "B" + id.ToString());
                        myvaluesNext = (System.Array)range.Cells.Value2;

                        // The batch is closed when the next row's A or B is blank, or differs
                        // after Trim (ordinal, case-sensitive) from this row's, so rows sharing
                        // the same A and B never span two batches. Example: with vvv = 3, rows 3
                        // to 7 share A and B and row 8 differs; the lookaheads at rows 5 and 6
                        // find a match, and at row 7 the batch of five rows is submitted.
                        if ((myvaluesNext.GetValue(1, 1) == null || String.IsNullOrEmpty(myvaluesNext.GetValue(1, 1).ToString().Trim()) || myvalues.GetValue(1, 1).ToString().Trim() != myvaluesNext.GetValue(1, 1).ToString().Trim()) ||
                         (myvaluesNext.GetValue(1, 2) == null || String.IsNullOrEmpty(myvaluesNext.GetValue(1, 2).ToString().Trim()) || myvalues.GetValue(1, 2).ToString().Trim() != myvaluesNext.GetValue(1, 2).ToString().Trim()))
                        {
                            // Reset before submitting so the next row counts as the first of a new
                            // batch.
                            RowCountCurrent = 0;

                            // SubmitGLBatch runs the batch and returns BEGIN TRANSACTION, which
                            // becomes the start of the next batch's script.
                            SQLString = SubmitGLBatch(SQLString);
                        }
                    }
 
                }
            }
            catch
            {
                // The message is shown only once at least one row has been parsed. An exception
                // before that skips this block, closes Excel and returns false.
                if (!String.IsNullOrEmpty(VoucherDate))
                {
                    // RowCount is the sheet row being processed when the exception occurred,
                    // including a failure raised by a batch submitted at that row.
                    MessageBox.Show(EZInstance.GetTextString(0x00E6) + RowCount.ToString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Closing the workbooks and quitting appear on both exit paths, so the Excel
                // instance started above is asked to quit whether or not the import succeeded.
                excel.Workbooks.Close();
                excel.Quit();

                return false;
            }

            excel.Workbooks.Close();
            excel.Quit();

            // True means every row up to the first blank key row was read and every batch went
            // through SubmitGLBatch without an exception.
            return true;
        }


        //校验并提交当前批次的数据
        private string SubmitGLBatch(string SQLString)
        {
            // The checks are appended after the batch's INSERTs, so every count below runs over
            // rows already in #TT. The first four guards compare @XRATE, @RateDecEx, @asstrnctxn
            // and @SoftwareVersion with the client's settings, and a mismatch raises an error
            // whose text is 0.
            SQLString = SQLString + "IF @XRATE <> '" + EZInstance.ExchangeFormat + "'" + (char)13 + (char)10;
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('0', 50, 0)" + (char)13 + (char)10;
            SQLString += "END" + (char)13 + (char)10;

            SQLString += "IF @RateDecEx <> '" + EZInstance.FCAmountDecimals + "'" + (char)13 + (char)10;
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('0', 50, 0)" + (char)13 + (char)10;
            SQLString += "END" + (char)13 + (char)10;

            // @asstrnctxn must be NULL for the batch to pass.
            SQLString += "IF @asstrnctxn IS NOT NULL" + (char)13 + (char)10;
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('0', 50, 0)" + (char)13 + (char)10;
            SQLString += "END" + (char)13 + (char)10;

            SQLString += "IF @SoftwareVersion <> '1STEP'" + (char)13 + (char)10;
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('0', 50, 0)" + (char)13 + (char)10;
            SQLString += "END" + (char)13 + (char)10;

            // Every row's VARChar4 must be an account in ACCT with ACTIVE = 'Y' and RecordTYPE =
            // '1'. Matching rows are counted and compared with the total, and a NULL debit account
            // never matches IN, so it fails too. Example: 5 rows with 4 matching gives 4 != 5 and
            // raises.
            SQLString += " IF ((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar4] IN " +
                            "(SELECT [ACCTNBR] FROM [dbo].[ACCT] WHERE [ACTIVE] = 'Y' AND [RecordTYPE] = '1'))!=(SELECT COUNT(1) FROM [dbo].[#TT] WHERE 1=1))" + (char)13 + (char)10;
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('" + EZInstance.GetTextString(0x003F) + "', 50, 0)" + (char)13 + (char)10;   //科目代码不正确或未找到
            SQLString += "END" + (char)13 + (char)10;

            //借方科目编号在批次的不存在时
            SQLString += " IF ((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar4] IN " +
                              "(SELECT [ACCTNBR] FROM [dbo].[ACCT] WHERE [ACTIVE] = 'Y' AND [RecordTYPE] = '1' AND ([ACCTNBR] IN (SELECT [ACCTNBR] FROM [dbo].[DepositAcct])))) = " +
                         "(SELECT COUNT(1) FROM [dbo].[#TT] WHERE 1=1))" + (char)13 + (char)10;
            // The error is raised only when every row's VARChar4 is also in DepositAcct; one
            // non-deposit debit account lets the batch pass. Example: 3 rows with 2 in DepositAcct
            // gives 2 = 3, which is false, so no error.
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('" + EZInstance.GetTextString(0x00C2) + "', 50, 0)" + (char)13 + (char)10;   //当前操作不允许
            SQLString += "END" + (char)13 + (char)10;
 

            //判断凭证日期不为空
            SQLString += "IF ((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar1] IS NULL) NOT IN (0))" + (char)13 + (char)10;
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('" + EZInstance.GetTextString(0x003A) + "', 50, 0)" + (char)13 + (char)10;   //日期不存在
            SQLString += "END" + (char)13 + (char)10;
      

            //判断期间
            SQLString += "IF ((SELECT COUNT(1) FROM [dbo].[#TT]  WHERE [VARChar1] COLLATE Chinese_PRC_CS_AS NOT IN (SELECT [YEAR1] FROM [dbo].[PERIOD]))) NOT IN (0)" + (char)13 + (char)10;
            // VARChar1 is compared with PERIOD.YEAR1 under the case-sensitive Chinese_PRC_CS_AS
            // collation. Any row whose text matches no YEAR1 value exactly raises the period
            // error.
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('" + EZInstance.GetTextString(0x003B) + "', 50, 0)" + (char)13 + (char)10;   //日期不在有效期间
            SQLString += "END" + (char)13 + (char)10;

            //凭证类型编号不存在
            SQLString += "IF ((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar2] COLLATE Chinese_PRC_CS_AS NOT IN (SELECT [EntryType] FROM [dbo].[VOUCHERTYPE]))) NOT IN (0)" + (char)13 + (char)10;
            // The voucher type in VARChar2 must match an EntryType in VOUCHERTYPE, also
            // case-sensitively.
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('" + EZInstance.GetTextString(0x00A4) + "', 50, 0)" + (char)13 + (char)10;   //“凭证类型”编号不存在
            SQLString += "END" + (char)13 + (char)10;


            //分录摘要过长
            SQLString += "IF((SELECT COUNT(1) FROM [dbo].[#TT] WHERE LEN([VARChar7]) > 22) NOT IN (0))" + (char)13 + (char)10;
            // Memos longer than 22 characters raise an error. LEN returns NULL for a NULL memo, so
            // blank memos pass.
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('" + EZInstance.GetTextString(0x003E) + "', 50, 0)" + (char)13 + (char)10;   //摘要字符长度过大
            SQLString += "END" + (char)13 + (char)10;


            //往来户
            SQLString += "IF((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar8] IS NULL AND [VARChar9] IS NULL AND [VARChar10] IS NULL AND [VARChar11] IS NULL) IN (0))" + (char)13 + (char)10;
            // The error is raised when no row has all four of VARChar8 to VARChar11 NULL, so the
            // batch passes only if at least one row leaves customer, vendor, department and
            // employee blank. Example: two rows that each name a customer give a count of 0 and
            // raise.
            SQLString += "BEGIN" + (char)13 + (char)10;
            SQLString += "RAISERROR('" + EZInstance.GetTextString(0x0033) + "', 50, 0)" + (char)13 + (char)10;   //无内容要导入
            SQLString += "END" + (char)13 + (char)10;

            //客户不为全空时
            SQLString += "IF((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar8] IS NOT NULL) NOT IN (0))" + (char)13 + (char)10;
            // The customer checks run only when some row names a customer. Rows with a NULL
            // VARChar8 are counted by neither inner test, since NULL IN and NULL NOT IN are never
            // true.
            SQLString += "BEGIN" + (char)13 + (char)10;
            {
                //有客户被冻结
                SQLString += "IF((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar8] IN " +
                             "(SELECT [CUSTNBR] FROM [dbo].[CUSTOMER] WHERE [STATUS] = 'FROZEN')) NOT IN (0))" + (char)13 + (char)10;
                SQLString += "BEGIN" + (char)13 + (char)10;
                SQLString += "RAISERROR('" + EZInstance.GetTextString(0x0034) + "', 50, 0)" + (char)13 + (char)10;   //客户被冻结
                SQLString += "END" + (char)13 + (char)10;

                //客户不存在，或已处理
                SQLString += "IF ((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar8] NOT IN " +
                             "(SELECT [CUSTNBR] FROM [dbo].[CUSTOMER])) NOT IN (0))" + (char)13 + (char)10;
                SQLString += "BEGIN" + (char)13 + (char)10;
                SQLString += "RAISERROR('" + EZInstance.GetTextString(0x0035) + "', 50, 0)" + (char)13 + (char)10;  //客户不存在
                SQLString += "END" + (char)13 + (char)10;
            }
            SQLString += "END" + (char)13 + (char)10;


            //供应商不为全空时
            SQLString += "IF((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar9] IS NOT NULL) NOT IN (0))" + (char)13 + (char)10;
            // The same two tests apply to vendors in VARChar9 against VENDOR.VENDNBR, with the
            // FROZEN status checked first.
            SQLString += "BEGIN" + (char)13 + (char)10;
            {
                //有供应商被冻结
                SQLString += "IF((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar9] IN " +
                             "(SELECT [VENDNBR] FROM [dbo].[VENDOR] WHERE [STATUS] = 'FROZEN')) NOT IN (0))" + (char)13 + (char)10;
                SQLString += "BEGIN" + (char)13 + (char)10;
                SQLString += "RAISERROR('" + EZInstance.GetTextString(0x0036) + "', 50, 0)" + (char)13 + (char)10;   //有供应商被冻结
                SQLString += "END" + (char)13 + (char)10;


                //供应商不存在，或已处理
                SQLString += "IF ((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar9] NOT IN " +
                             "(SELECT [VENDNBR] FROM [dbo].[VENDOR])) NOT IN (0))" + (char)13 + (char)10;
                SQLString += "BEGIN" + (char)13 + (char)10;
                SQLString += "RAISERROR('" + EZInstance.GetTextString(0x0037) + "', 50, 0)" + (char)13 + (char)10;   //供应商不存在
                SQLString += "END" + (char)13 + (char)10;
            }
            SQLString += "END" + (char)13 + (char)10;


            //员工编号不为全空时
            SQLString += "IF((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar11] IS NOT NULL) NOT IN (0))" + (char)13 + (char)10;
            // Employees in VARChar11 are checked against EMPLOYEE.EMPLNBR, and STATUS = '1' is the
            // blocking status here rather than 'FROZEN'.
            SQLString += "BEGIN" + (char)13 + (char)10;
            {
                //有员工被冻结
                SQLString += "IF((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar11] IN " +
                             "(SELECT [EMPLNBR] FROM [dbo].[EMPLOYEE] WHERE [STATUS] = '1')) NOT IN (0))" + (char)13 + (char)10;
                SQLString += "BEGIN" + (char)13 + (char)10;
                SQLString += "RAISERROR('" + EZInstance.GetTextString(0x0038) + "', 50, 0)" + (char)13 + (char)10;  //有员工被冻结
                SQLString += "END" + (char)13 + (char)10;


                //员工不存在/已处理
                SQLString += "IF ((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar11] NOT IN " +
                             "(SELECT [EMPLNBR] FROM [dbo].[EMPLOYEE])) NOT IN (0))" + (char)13 + (char)10;
                SQLString += "BEGIN" + (char)13 + (char)10;
                SQLString += "RAISERROR('" + EZInstance.GetTextString(0x0039) + "', 50, 0)" + (char)13 + (char)10;  //员工不存在
                SQLString += "END" + (char)13 + (char)10;
            }
            SQLString += "END" + (char)13 + (char)10;

            //部门编号不为全空时
            SQLString += "IF((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar10] IS NOT NULL) NOT IN (0))" + (char)13 + (char)10;
            // Department codes in VARChar10 are checked against KEY1 in KEYS, using the FROZEN
            // status.
            SQLString += "BEGIN" + (char)13 + (char)10;
            {
                //有关键字被冻结
                SQLString += "IF((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar10] IN " +
                             "(SELECT [KEY1] FROM [dbo].[KEYS] WHERE [STATUS] = 'FROZEN')) NOT IN (0))" + (char)13 + (char)10;
                SQLString += "BEGIN" + (char)13 + (char)10;
                SQLString += "RAISERROR('" + EZInstance.GetTextString(0x0075) + "', 50, 0)" + (char)13 + (char)10;   //有部门被冻结
                SQLString += "END" + (char)13 + (char)10;


                //关键字不存在/已处理
                SQLString += "IF ((SELECT COUNT(1) FROM [dbo].[#TT] WHERE [VARChar10] NOT IN " +
                             "(SELECT [KEY1] FROM [dbo].[KEYS])) NOT IN (0))" + (char)13 + (char)10;
                SQLString += "BEGIN" + (char)13 + (char)10;
                SQLString += "RAISERROR('" + EZInstance.GetTextString(0x0076) + "', 50, 0)" + (char)13 + (char)10;   //部门不存在
                SQLString += "END" + (char)13 + (char)10;
            }
            SQLString += "END" + (char)13 + (char)10;
            
            // This update sits inside the same transaction as the inserts, just before COMMIT.
            SQLString += "UPDATE [USYSTBLS] SET [VERCOD] = '0.3.4'" + (char)13 + (char)10;
            SQLString += "COMMIT" + (char)13 + (char)10;

            // The whole script, from BEGIN TRANSACTION to COMMIT, is sent in one call. An
            // exception thrown here is not caught in this method and reaches the caller's catch.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(SQLString);

            //下一批次重新开始
            SQLString = "BEGIN TRANSACTION" + (char)(13) + (char)(10);

            // Callers either keep this as the next batch's script or, at the end of the sheet,
            // ignore it.
            return SQLString;
        }

        #endregion

        #region 私有函数


        /// <summary>
        /// Follows the same flow as UpdateGL for the workbook at vuf.Text: columns A to M go to
        /// VARChar1 to VARChar13 of #TP, and batches are split where Number (A) or Name (B)
        /// changes. Each finished batch goes to vwl instead of SubmitGLBatch, and the value vwl
        /// returns becomes the next script.
        /// </summary>
        private bool UpdateFC()   //更新常用凭证
        {
            //创建Excel对象
            Microsoft.Office.Interop.Excel.Application excel = null;
            try
            {
                excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
            }
            if (excel == null)
            {
                MessageBox.Show(EZInstance.GetTextString(0x00E5), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            string SQLString = String.Empty;    //插入数据单据行SQL语言
            bool Existence = true;    //记是否存在当前行
            // Starts at 2 so that row 3 is the first row read, as in UpdateGL.
            int RowCount = 2;        //记当前行数
            // Rows added since the last hand-off; 1 at the blank-row check means an empty batch.
            int RowCountCurrent = 0;   //记录第几行
            int id = 0;            //下一行行号


            Range range = null;
            System.Array myvalues = null;
            System.Array myvaluesNext = null;

            //编号
            string Number = String.Empty;
            //名称
            string Name = String.Empty;
            //凭证类型
            string VoucherType = String.Empty;
            //一级科目编号
            string AccountNumber = String.Empty;
            //记账工号
            string PosterNumber = String.Empty;
            //借方科目编号
            string DebitAccount = String.Empty;
            //贷方科目编号
            string CreditAccount = String.Empty;
            //金额
            string Amount = String.Empty;
            //分录摘要
            string Memo = String.Empty;
            //客户编号
            string CustomerNumber = String.Empty;
            //供应商编号
            string VendorNumber = String.Empty;
            //部门编号
            string DepartmentNumber = String.Empty;
            //员工编号
            string EmployeeNumber = String.Empty;

            try
            {
                //打开Excel文件
                Workbook objWorkBook = excel.Workbooks.Open(vuf.Text,
                                                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                            Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                var objWorkSheets = objWorkBook.Sheets;
                //第一张Excel
                var worksheet = (Worksheet)objWorkSheets.get_Item(1);

                //先写一段话
                SQLString += "BEGIN TRANSACTION" + (char)(13) + (char)(10);

                //循环遍历该页每行数据
                while (Existence)
                {
                    RowCount = RowCount + 1;    //加一行
                    RowCountCurrent = RowCountCurrent + 1;  //记录

                    // Reads columns A to M, thirteen values, into a two-dimensional array with
                    // 1-based indexes.
                    range = (Range)worksheet.get_Range("A" + RowCount.ToString(), "M" + RowCount.ToString());
                    myvalues = (System.Array)range.Cells.Value2;


                    // A blank Number or Name ends the import, and later rows are never read.
                    if ((myvalues.GetValue(1,1) == null || String.IsNullOrEmpty(myvalues.GetValue(1,1).ToString().Trim())) ||
                        (myvalues.GetValue(1,2) == null || String.IsNullOrEmpty(myvalues.GetValue(1,2).ToString().Trim())))
                    {
                        // As in UpdateGL, a count of 1 means no row has been added since the last
                        // hand-off, so nothing is sent.
                        if (RowCountCurrent != 1)
                        {
                            // The return value is ignored because the loop ends here.
                            vwl(SQLString);
                        }

                        Existence = false;
                        break;
                    }

                    // Uses the same NULL-or-quoted conversion as UpdateGL, with quotes doubled,
                    // for all thirteen columns.
                    Number = (myvalues.GetValue(1,1) == null || String.IsNullOrEmpty(myvalues.GetValue(1,1).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,1).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    Name = (myvalues.GetValue(1,2) == null || String.IsNullOrEmpty(myvalues.GetValue(1,2).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,2).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    VoucherType = (myvalues.GetValue(1,3) == null || String.IsNullOrEmpty(myvalues.GetValue(1,3).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,3).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    AccountNumber = (myvalues.GetValue(1,4) == null || String.IsNullOrEmpty(myvalues.GetValue(1,4).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,4).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    PosterNumber = (myvalues.GetValue(1,5) == null || String.IsNullOrEmpty(myvalues.GetValue(1,5).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,5).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    DebitAccount = (myvalues.GetValue(1,6) == null || String.IsNullOrEmpty(myvalues.GetValue(1,6).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,6).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    CreditAccount = (myvalues.GetValue(1,7) == null || String.IsNullOrEmpty(myvalues.GetValue(1,7).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,7).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    Amount = (myvalues.GetValue(1,8) == null || String.IsNullOrEmpty(myvalues.GetValue(1,8).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,8).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    Memo = (myvalues.GetValue(1,9) == null || String.IsNullOrEmpty(myvalues.GetValue(1,9).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,9).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    CustomerNumber = (myvalues.GetValue(1,10) == null || String.IsNullOrEmpty(myvalues.GetValue(1,10).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,10).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    VendorNumber = (myvalues.GetValue(1,11) == null || String.IsNullOrEmpty(myvalues.GetValue(1,11).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,11).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    DepartmentNumber = (myvalues.GetValue(1,12) == null || String.IsNullOrEmpty(myvalues.GetValue(1,12).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,12).ToString().Trim().Replace("\'", "\'\'") + '\'';
                    EmployeeNumber = (myvalues.GetValue(1,13) == null || String.IsNullOrEmpty(myvalues.GetValue(1,13).ToString().Trim())) ? "NULL" : '\'' + myvalues.GetValue(1,13).ToString().Trim().Replace("\'", "\'\'") + '\'';


                    // Sheet column n goes to VARChar n of #TP, and nothing reaches the database
                    // until vwl is called.
                    SQLString += "INSERT INTO [dbo].[#TP](" +
                                 "[VARChar1]," +   //1
                                 "[VARChar2]," +   //2
                                 "[VARChar3]," +   //3
                                 "[VARChar4]," +   //4
                                 "[VARChar5]," +   //5
                                 "[VARChar6]," +   //6
                                 "[VARChar7]," +   //7
                                 "[VARChar8]," +   //8
                                 "[VARChar9]," +   //9
                                 "[VARChar10]," +  //10
                                 "[VARChar11]," +   //11
                                 "[VARChar12]," +   //12
                                 "[VARChar13])" +   //13
                                 " VALUES(" +
                                  Number + ", " +   //1
                                  Name + ", " +   //2
                                  VoucherType + ", " +   //3
                                  AccountNumber + ", " +   //4
                                  PosterNumber + ", " +   //5
                                  DebitAccount + ", " +   //6
                                  CreditAccount + ", " +   //7
                                  Amount + ", " +   //8
                                  Memo + ", " +   //9
                                  CustomerNumber + ", " +  //10
                                  VendorNumber + ", " +   //11
                                  DepartmentNumber + ", " +   //12
                                  EmployeeNumber + ")"  +   //13
                                 (char)(13) + (char)(10);

                    //检查一下，有没有相同的条目
                    if (RowCountCurrent >= vvv)
                    {
                        // Once at least vvv rows are in the batch, the next row is looked ahead
                        // at.
                        id = RowCount + 1;

                        range = (Range)worksheet.get_Range("A" + id.ToString(), "B" + id.ToString());
                        myvaluesNext = (System.Array)range.Cells.Value2;

                        // Rows sharing Number and Name stay in one batch; the batch ends when the
                        // next row's A or B is blank or differs after Trim.
                        if ((myvaluesNext.GetValue(1, 1) == null || String.IsNullOrEmpty(myvaluesNext.GetValue(1, 1).ToString().Trim()) || myvalues.GetValue(1, 1).ToString().Trim() != myvaluesNext.GetValue(1, 1).ToString().Trim()) ||
                         (myvaluesNext.GetValue(1, 2) == null || String.IsNullOrEmpty(myvaluesNext.GetValue(1, 2).ToString().Trim()) || myvalues.GetValue(1, 2).ToString().Trim() != myvaluesNext.GetValue(1, 2).ToString().Trim()))
                        {
                            // Reset before the hand-off so the following row starts a new count.
                            RowCountCurrent = 0;

                            // The value vwl returns is used as the start of the next batch's
                            // script.
                            SQLString = vwl(SQLString);
                        }
                    }

                }
            }
            catch
            {
                // As in UpdateGL, a failure before any row is parsed skips the message and returns
                // false.
                if (!String.IsNullOrEmpty(Number))
                {
                    // RowCount is the sheet row being processed when the failure occurred.
                    MessageBox.Show(EZInstance.GetTextString(0x00E6) + RowCount.ToString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                excel.Workbooks.Close();
                excel.Quit();

                return false;
            }

            excel.Workbooks.Close();
            excel.Quit();

            // True when all rows up to the first blank key row were read and each batch was passed
            // to vwl without an exception.
            return true;
        }

        #endregion

    }
}
