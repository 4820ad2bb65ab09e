/*
 * Loads two Excel workbooks into SQL Server staging tables and builds discount and promotion
 * records from them. Each import method starts Excel through COM interop, opens the path typed in
 * a text box and reads the first worksheet one row at a time from row 3. Each row becomes an
 * INSERT statement added to one growing SQL string, which starts by emptying the staging table or
 * tables. At a batch boundary, or at the first row whose column A or B is empty, the string goes
 * to the matching Build…InsertQuery method. That method adds set-based statements that copy staged
 * rows into the target tables, runs the whole text in one transaction, and returns new text that
 * empties the staging tables for the next batch. Both import methods show a message and return
 * false if Excel cannot be started, and return false if any later step throws.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Doubles every single quote so the text can sit inside a SQL string literal, for example
        /// ab'c becomes ab''c. Convert.ToString turns a null object into an empty string, so a null
        /// value gives an empty literal and not SQL NULL.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// Imports the workbook named in ColumnText12 into A2006Group. It reads columns A to Y (25
        /// cells) per row, and each flush through BuildFirstInsertQuery fills A2006Master and
        /// rebuilds A2006Calculation. Returns true only if the row loop reaches its end marker
        /// without an exception.
        /// </summary>
        private bool ImportFirstWorkbook3()
        {
            Microsoft.Office.Interop.Excel.Application Xl;
            // If the COM object cannot be created, Xl is set to null so the check below can report
            // it, and the method stops before touching any workbook.
            try
            {
                Xl = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
                Xl = null;
            }
            if (Xl == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Holds the SQL for the current batch. It is replaced by the text
            // BuildFirstInsertQuery returns after each flush, so every batch begins by emptying
            // the staging tables.
            string strSql = String.Empty;
            bool boExit = true;
            // z is the worksheet row number. It is incremented before each read, so the first row
            // read is 3 and rows 1 and 2 are never read.
            int z = 2;
            // id counts the rows read since the last flush, including the row that ends the loop.
            // A value of 1 at the end therefore means no data rows are waiting.
            int id = 0;
            // Row number of the lookahead row, one below the current row, used to decide whether a
            // batch may end here.
            int id1 = 0;
            Microsoft.Office.Interop.Excel.Range range = null;
            System.Array myvalues = null;
            Microsoft.Office.Interop.Excel.Range range1 = null;
            System.Array myvalues1 = null;
            // Each xcol value holds one cell already formatted as a SQL literal or the word NULL.
            // xcol1 also tells the catch block whether any row got as far as formatting.
            string xcol1 = String.Empty;
            string xcol2 = String.Empty;
            string xcol3 = String.Empty;
            string xcol4 = String.Empty;
            string xcol5 = String.Empty;
            string xcol6 = String.Empty;
            string xcol7 = String.Empty;
            string xcol8 = String.Empty;
            string xcol9 = String.Empty;
            string xcol10 = String.Empty;
            string xcol11 = String.Empty;
            string xcol12 = String.Empty;
            string xcol13 = String.Empty;
            string xcol14 = String.Empty;
            string xcol15 = String.Empty;
            string xcol16 = String.Empty;
            string xcol17 = String.Empty;
            string xcol18 = String.Empty;
            string xcol19 = String.Empty;
            string xcol20 = String.Empty;
            string xcol21 = String.Empty;
            string xcol22 = String.Empty;
            string xcol23 = String.Empty;
            string xcol24 = String.Empty;
            string xcol25 = String.Empty;
            Microsoft.Office.Interop.Excel.Workbook MyBook;
            Microsoft.Office.Interop.Excel.Sheets MySheets;
            Microsoft.Office.Interop.Excel.Worksheet MySheet;
            try
            {
                // Opens the file path exactly as typed and leaves every other Open option at its
                // default.
                MyBook = Xl.Workbooks.Open(ColumnText12.Text, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                MySheets = MyBook.Sheets;
                // Only the first worksheet of the workbook is read.
                MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MySheets.get_Item(1);
                // These deletes run only as part of the first batch's transaction, so the staging
                // tables are not emptied until the first flush.
                strSql += "DELETE FROM A2006Group;";
                strSql += "DELETE FROM A2006SubGroup;";
                while (boExit)
                {
                    z++;
                    id++;
                    // Reads cells A to Y of the row. Value on a multi-cell range returns a
                    // one-based two-dimensional array, which is why cells are addressed as (1,
                    // column).
                    range = (Microsoft.Office.Interop.Excel.Range)MySheet.get_Range("A" + z.ToString(), "Y" + z.ToString());
                    myvalues = (System.Array)range.Cells.Value;
                    // An empty or blank cell in column A or B ends the import. Any rows below the
                    // first such row are ignored, even if they hold data.
                    if (myvalues.GetValue(1, 1) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim())
                        || myvalues.GetValue(1, 2) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim()))
                    {
                        // Flushes the rows still waiting when the end row is reached. When id is
                        // 1, the last flush already sent everything or the sheet had no data rows,
                        // so nothing is sent.
                        if (id != 1)
                        {
                            BuildFirstInsertQuery(strSql);
                        }
                        boExit = false;
                        break;
                    }
                    // Column A is parsed with Convert.ToDateTime and written back with
                    // ToShortDateString, so both steps depend on the current culture. Text that
                    // does not parse throws and goes to the catch block.
                    string value1 = (myvalues.GetValue(1, 1) != null && !String.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim()) ? "'" + Convert.ToDateTime(myvalues.GetValue(1, 1).ToString()).ToShortDateString() + "'" : "NULL");
                    xcol1 = value1;
                    // Columns B to N are trimmed, have their quotes doubled and are written as
                    // N'…' Unicode literals. For example, "  ab'c " becomes N'ab''c'. Column C is
                    // the only other column parsed as a date.
                    string value2 = (myvalues.GetValue(1, 2) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'");
                    xcol2 = value2;
                    string value3 = (myvalues.GetValue(1, 3) != null && !String.IsNullOrEmpty(myvalues.GetValue(1, 3).ToString().Trim()) ? "'" + Convert.ToDateTime(myvalues.GetValue(1, 3).ToString()).ToShortDateString() + "'" : "NULL");
                    xcol3 = value3;
                    string value4 = (myvalues.GetValue(1, 4) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 4).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'");
                    xcol4 = value4;
                    string value5 = (myvalues.GetValue(1, 5) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 5).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'");
                    xcol5 = value5;
                    string value6 = (myvalues.GetValue(1, 6) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 6).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'");
                    xcol6 = value6;
                    string value7 = (myvalues.GetValue(1, 7) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 7).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'");
                    xcol7 = value7;
                    string value8 = (myvalues.GetValue(1, 8) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 8).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'");
                    xcol8 = value8;
                    string value9 = (myvalues.GetValue(1, 9) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 9).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'");
                    xcol9 = value9;
                    string value10 = (myvalues.GetValue(1, 10) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 10).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'");
                    xcol10 = value10;
                    string value11 = (myvalues.GetValue(1, 11) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 11).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'");
                    xcol11 = value11;
                    string value12 = (myvalues.GetValue(1, 12) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 12).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'");
                    xcol12 = value12;
                    string value13 = (myvalues.GetValue(1, 13) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 13).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'");
                    xcol13 = value13;
                    string value14 = (myvalues.GetValue(1, 14) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 14).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'");
                    xcol14 = value14;
                    // Columns O to Y are written as plain '…' literals without the N prefix. A
                    // blank cell in any column becomes NULL.
                    string value15 = (myvalues.GetValue(1, 15) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 15).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 15).ToString().Trim().Replace("'", "''") + "'");
                    xcol15 = value15;
                    string value16 = (myvalues.GetValue(1, 16) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 16).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 16).ToString().Trim().Replace("'", "''") + "'");
                    xcol16 = value16;
                    string value17 = (myvalues.GetValue(1, 17) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 17).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 17).ToString().Trim().Replace("'", "''") + "'");
                    xcol17 = value17;
                    string value18 = (myvalues.GetValue(1, 18) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 18).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 18).ToString().Trim().Replace("'", "''") + "'");
                    xcol18 = value18;
                    string value19 = (myvalues.GetValue(1, 19) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 19).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 19).ToString().Trim().Replace("'", "''") + "'");
                    xcol19 = value19;
                    string value20 = (myvalues.GetValue(1, 20) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 20).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 20).ToString().Trim().Replace("'", "''") + "'");
                    xcol20 = value20;
                    string value21 = (myvalues.GetValue(1, 21) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 21).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 21).ToString().Trim().Replace("'", "''") + "'");
                    xcol21 = value21;
                    string value22 = (myvalues.GetValue(1, 22) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 22).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 22).ToString().Trim().Replace("'", "''") + "'");
                    xcol22 = value22;
                    string value23 = (myvalues.GetValue(1, 23) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 23).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 23).ToString().Trim().Replace("'", "''") + "'");
                    xcol23 = value23;
                    string value24 = (myvalues.GetValue(1, 24) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 24).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 24).ToString().Trim().Replace("'", "''") + "'");
                    xcol24 = value24;
                    string value25 = (myvalues.GetValue(1, 25) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 25).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 25).ToString().Trim().Replace("'", "''") + "'");
                    xcol25 = value25;
                    // Appends one INSERT per sheet row, on its own line, into FieldData1 to
                    // FieldData25 in the same order as columns A to Y.
                    strSql += Environment.NewLine + "INSERT INTO A2006Group (";
                    strSql += "FieldData1, ";
                    strSql += "FieldData2, ";
                    strSql += "FieldData3, ";
                    strSql += "FieldData4, ";
                    strSql += "FieldData5, ";
                    strSql += "FieldData6, ";
                    strSql += "FieldData7, ";
                    strSql += "FieldData8, ";
                    strSql += "FieldData9, ";
                    strSql += "FieldData10, ";
                    strSql += "FieldData11, ";
                    strSql += "FieldData12, ";
                    strSql += "FieldData13, ";
                    strSql += "FieldData14, ";
                    strSql += "FieldData15, ";
                    strSql += "FieldData16, ";
                    strSql += "FieldData17, ";
                    strSql += "FieldData18, ";
                    strSql += "FieldData19, ";
                    strSql += "FieldData20, ";
                    strSql += "FieldData21, ";
                    strSql += "FieldData22, ";
                    strSql += "FieldData23, ";
                    strSql += "FieldData24, ";
                    strSql += "FieldData25)";
                    strSql += " VALUES (" + xcol1;
                    strSql += ", " + xcol2;
                    strSql += ", " + xcol3;
                    strSql += ", " + xcol4;
                    strSql += ", " + xcol5;
                    strSql += ", " + xcol6;
                    strSql += ", " + xcol7;
                    strSql += ", " + xcol8;
                    strSql += ", " + xcol9;
                    strSql += ", " + xcol10;
                    strSql += ", " + xcol11;
                    strSql += ", " + xcol12;
                    strSql += ", " + xcol13;
                    strSql += ", " + xcol14;
                    strSql += ", " + xcol15;
                    strSql += ", " + xcol16;
                    strSql += ", " + xcol17;
                    strSql += ", " + xcol18;
                    strSql += ", " + xcol19;
                    strSql += ", " + xcol20;
                    strSql += ", " + xcol21;
                    strSql += ", " + xcol22;
                    strSql += ", " + xcol23;
                    strSql += ", " + xcol24;
                    strSql += ", " + xcol25;
                    strSql += ");";
                    // After BatchSize rows, a flush happens only where the next row's A or B is
                    // empty or differs from the current row, so rows sharing A and B never split
                    // across transactions. For example, with BatchSize 2 and rows 3 to 5 sharing A
                    // and B: row 4 sees row 5 match, row 5 sees row 6 differ, and the flush holds
                    // rows 3 to 5.
                    if (id >= BatchSize)
                    {
                        id1 = z + 1;
                        range1 = (Microsoft.Office.Interop.Excel.Range)MySheet.get_Range("A" + id1.ToString(), "Y" + id1.ToString());
                        myvalues1 = (System.Array)range1.Cells.Value;
                        // The comparison uses the trimmed ToString text of each cell, so cells
                        // that display differently but hold the same value still count as equal.
                        if (myvalues1.GetValue(1, 1) == null || String.IsNullOrEmpty(myvalues1.GetValue(1, 1).ToString().Trim()) || myvalues.GetValue(1, 1).ToString().Trim() != myvalues1.GetValue(1, 1).ToString().Trim()
                            || myvalues1.GetValue(1, 2) == null || String.IsNullOrEmpty(myvalues1.GetValue(1, 2).ToString().Trim()) || myvalues.GetValue(1, 2).ToString().Trim() != myvalues1.GetValue(1, 2).ToString().Trim())
                        {
                            // Resetting id starts a new batch count. Replacing strSql with the
                            // returned text makes the next batch start by emptying A2006Group and
                            // A2006SubGroup.
                            id = 0;
                            strSql = BuildFirstInsertQuery(strSql);
                        }
                    }
                }
            }
            catch
            {
                // Closes all workbooks in the instance and quits Excel before reporting, on every
                // failure path.
                Xl.Workbooks.Close();
                Xl.Quit();
                // xcol1 is set only after a row's column A has been converted. Failures before
                // that, such as the workbook not opening or a bad date in row 3, return false with
                // no message. Otherwise the message shows z, the sheet row being processed or the
                // row that triggered the failing flush.
                if (!String.IsNullOrEmpty(xcol1.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + Environment.NewLine + ". Error in line number: " + z.ToString() + " !", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return false;
            }
            // Normal end: the last batch has already run inside the loop, so only Excel needs
            // shutting down.
            Xl.Workbooks.Close();
            Xl.Quit();
            return true;
        }
        /// <summary>
        /// Adds the master and calculation statements to the caller's batch, runs the whole text in
        /// one transaction, and returns new text that empties the staging tables for the next
        /// batch. If the transaction fails, the exception reaches the caller's catch block.
        /// </summary>
        private string BuildFirstInsertQuery(string strSql)
        {
            strSql += "INSERT INTO A2006Master (";
            strSql += "DiscountCode, DiscountDate, Account33311, Subsidiary, [Version],";
            strSql += "CodeID, GoodCode, GoodsGroup, GoodsSubGroup, Ratio,";
            strSql += "CurrencyCode, CurrencyName, UnitRate, Per, UnitName,";
            strSql += "VND, DiscountAmount, DiscountType, CreatedUserId, CreatedDate)";
            strSql += " SELECT ";
            // DiscountCode is PreviousMonths, a space, then PreviousMonthsR. The same pair is used
            // in the later Version update and in BuildSecondInsertQuery.
            strSql += "N'" + EscapeSqlText(Program.PreviousMonths) + " " + EscapeSqlText(Program.PreviousMonthsR) + "', ";
            // Dates are formatted as yyyy-MM-dd from the local clock, so they do not depend on the
            // culture used for the sheet's date cells.
            strSql += "'" + DateTime.Now.ToString("yyyy-MM-dd") + "', ";
            strSql += "N'" + EscapeSqlText(EZInstance.Account33311) + "', N'" + EscapeSqlText(EZInstance.Subsidiary) + "', '" + EscapeSqlText(Program.TheUpdateVersions) + "', ";
            strSql += "a.CodeID, a.GoodCode, a.GoodsGroup, a.GoodsSubGroup, a.Ratio,";
            strSql += "a.CurrencyCode, a.CurrencyName, a.UnitRate, a.Per, a.UnitName,";
            // DiscountType is inserted without quotes, so its ToString text must already be a
            // valid SQL literal, such as a number.
            strSql += "a.VND, a.DiscountAmount, " + EZInstance.DiscountType.ToString() + ", ";
            strSql += "N'" + EscapeSqlText(EZInstance.UserName) + "', ";
            strSql += "'" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            strSql += " FROM A2006Group a";
            // A group row is inserted only if no master row has a DiscountCode equal to its
            // FieldData1. Re-running a batch does not add duplicates for codes that are already
            // present.
            strSql += " WHERE NOT EXISTS (SELECT * FROM A2006Master b";
            strSql += " WHERE b.DiscountCode = a.FieldData1)";
            strSql += ";";

            // The three updates copy GoodsGroup, GoodsSubGroup and GoodCode into master rows whose
            // Version is NULL. Rows inserted just above get TheUpdateVersions (an empty string at
            // worst, never NULL), so these updates only reach rows that were already unversioned.
            strSql += "UPDATE A2006Master";
            strSql += " SET GoodsGroup = b.GoodsGroup";
            strSql += " FROM A2006Group b";
            strSql += " WHERE DiscountCode = b.FieldData1 AND [Version] IS NULL;";

            strSql += "UPDATE A2006Master";
            strSql += " SET GoodsSubGroup = b.GoodsSubGroup";
            strSql += " FROM A2006Group b";
            strSql += " WHERE DiscountCode = b.FieldData1 AND [Version] IS NULL;";

            strSql += "UPDATE A2006Master";
            strSql += " SET GoodCode = b.GoodCode";
            strSql += " FROM A2006Group b";
            strSql += " WHERE DiscountCode = b.FieldData1 AND [Version] IS NULL;";

            // Stamps TheUpdateVersions on unversioned rows with the current code. Once stamped,
            // later batches' NULL-version updates no longer change them.
            strSql += "UPDATE A2006Master";
            strSql += " SET Version = '" + EscapeSqlText(Program.TheUpdateVersions) + "'";
            strSql += " WHERE DiscountCode = '" + EscapeSqlText(Program.PreviousMonths) + " " + EscapeSqlText(Program.PreviousMonthsR) + "' AND [Version] IS NULL";
            strSql += ";";

            // Clears every calculation row for the current Account33311 and Subsidiary, so each
            // flush rebuilds that whole slice from A2006DataDiscount, not just the rows in this
            // batch.
            strSql += "DELETE FROM A2006Calculation WHERE Account33311 = '" + EscapeSqlText(EZInstance.Account33311) + "' AND Subsidiary ='" + EscapeSqlText(EZInstance.Subsidiary) + "';";

            // The 15 target columns are matched in order to the SELECT below. DocumentVoucher
            // takes Documentary, DosBillDate takes Date and AmountProducts takes the row's own
            // Quantity1.
            strSql += "INSERT INTO A2006Calculation (";
            strSql += " Account33311, Subsidiary, [Version], DocumentVoucher, DosBillDate";
            strSql += ", AmountProducts, T_AmountProducts, RetailPrice,	DiscountedPrice";
            strSql += ", IDC, DiscountQuantities, CashDiscountValue, FreeProductValue";
            strSql += ", CreatedUserId, CreatedDate)";

            strSql += " SELECT a.Account33311, a.Subsidiary, a.Version, a.Documentary";
            strSql += ", a.[Date], a.Quantity1";
            // Each a row is self-joined to every b row with the same account, subsidiary, discount
            // code and version. T_AmountProducts is the sum of b.Quantity1, RetailPrice is the
            // largest b.PriceRate divided by 1000, and DiscountedPrice sums, per b row, the
            // largest matching A2006AllDataDiscount PriceRate divided by 1000.
            strSql += ", SUM(b.Quantity1), max(b.PriceRate)/1000, sum((Select max(c.PriceRate)/1000 From A2006AllDataDiscount c Where b.Account33311=c.Account33311 and b.Subsidiary=c.Subsidiary  and b.ProductCode=c.ProductCode))";
            // IDC is DiscountedPrice times 0.15, cast to decimal(18,0). For example, a
            // DiscountedPrice of 200 gives 30.
            strSql += ", cast(sum((Select max(c.PriceRate)/1000 From A2006AllDataDiscount c Where b.Account33311=c.Account33311 and b.Subsidiary=c.Subsidiary  and b.ProductCode=c.ProductCode)) *0.15 as decimal(18,0))";
            // Let m be the largest DiscountMoney divided by 1000. DiscountQuantities is m + m/15,
            // CashDiscountValue is IDC minus that, and FreeProductValue is m. For example, m = 15
            // gives 16, and with IDC 30 the cash value is 14.
            strSql += ", max(b.DiscountMoney/1000) + max(b.DiscountMoney/1000)/15, cast(sum((Select max(c.PriceRate)/1000 From A2006AllDataDiscount c Where b.Account33311=c.Account33311 and b.Subsidiary=c.Subsidiary  and b.ProductCode=c.ProductCode)) *0.15 as decimal(18,0))-(max(b.DiscountMoney/1000) + max(b.DiscountMoney/1000)/15), max(b.DiscountMoney/1000)";
            strSql += ", N'" + EscapeSqlText(EZInstance.UserName) + "'";
            strSql += ", '" + DateTime.Now.ToString("yyyy-MM-dd") + "'";

            strSql += " FROM A2006DataDiscount a INNER JOIN A2006DataDiscount b";
            strSql += " ON a.Account33311=b.Account33311 and a.Subsidiary=b.Subsidiary and a.DiscountCode=b.DiscountCode and a.Version=b.Version";
            strSql += " GROUP BY a.Account33311, a.Subsidiary, a.Version, a.Documentary, a.Date, a.Quantity1;";
            // Staging inserts, master changes and the calculation rebuild all commit or fail
            // together.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(strSql);
            // Becomes the start of the caller's next batch, so the staged rows just used are
            // removed in the same transaction as the next batch's inserts.
            strSql = "DELETE FROM A2006Group;";
            strSql += "DELETE FROM A2006SubGroup;";
            return strSql;
        }
        /// <summary>
        /// Imports the workbook named in ColumnText15 into A2006Promotion. It reads columns A to N
        /// (14 cells) per row, and each flush through BuildSecondInsertQuery fills
        /// A2006AllDataDiscount and A2006DataDiscount. It follows the same batching, end-row and
        /// error rules as ImportFirstWorkbook3.
        /// </summary>
        private bool ImportSecondWorkbook3()
        {
            Microsoft.Office.Interop.Excel.Application Xl;
            try
            {
                Xl = new Microsoft.Office.Interop.Excel.ApplicationClass();
            }
            catch
            {
                Xl = null;
            }
            if (Xl == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            string strSql = String.Empty;
            bool boExit = true;
            int z = 2;
            int id = 0;
            int id1 = 0;
            Microsoft.Office.Interop.Excel.Range range = null;
            System.Array myvalues = null;
            Microsoft.Office.Interop.Excel.Range range1 = null;
            System.Array myvalues1 = null;
            string xcol1 = String.Empty;
            string xcol2 = String.Empty;
            string xcol3 = String.Empty;
            string xcol4 = String.Empty;
            string xcol5 = String.Empty;
            string xcol6 = String.Empty;
            string xcol7 = String.Empty;
            string xcol8 = String.Empty;
            string xcol9 = String.Empty;
            string xcol10 = String.Empty;
            string xcol11 = String.Empty;
            string xcol12 = String.Empty;
            string xcol13 = String.Empty;
            string xcol14 = String.Empty;
            Microsoft.Office.Interop.Excel.Workbook MyBook;
            Microsoft.Office.Interop.Excel.Sheets MySheets;
            Microsoft.Office.Interop.Excel.Worksheet MySheet;
            try
            {
                MyBook = Xl.Workbooks.Open(ColumnText15.Text, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                MySheets = MyBook.Sheets;
                MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MySheets.get_Item(1);
                // Only A2006Promotion is staged here. This delete runs with the first batch's
                // transaction.
                strSql += "DELETE FROM A2006Promotion;";
                while (boExit)
                {
                    z++;
                    id++;
                    // Cells A to N of the current row, read as a one-based 1×14 array.
                    range = (Microsoft.Office.Interop.Excel.Range)MySheet.get_Range("A" + z.ToString(), "N" + z.ToString());
                    myvalues = (System.Array)range.Cells.Value;
                    // A blank column A or B ends the import, and rows below it are ignored.
                    if (myvalues.GetValue(1, 1) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim())
                        || myvalues.GetValue(1, 2) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim()))
                    {
                        // Sends any rows still waiting; an id of 1 means none are left.
                        if (id != 1)
                        {
                            BuildSecondInsertQuery(strSql);
                        }
                        boExit = false;
                        break;
                    }
                    // Only column A is parsed as a date here, using the current culture. Columns B
                    // to K become N'…' literals and L to N plain '…' literals.
                    string value1 = (myvalues.GetValue(1, 1) != null && !String.IsNullOrEmpty(myvalues.GetValue(1, 1).ToString().Trim()) ? "'" + Convert.ToDateTime(myvalues.GetValue(1, 1).ToString()).ToShortDateString() + "'" : "NULL");
                    xcol1 = value1;
                    string value2 = (myvalues.GetValue(1, 2) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 2).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'");
                    xcol2 = value2;
                    string value3 = (myvalues.GetValue(1, 3) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 3).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'");
                    xcol3 = value3;
                    string value4 = (myvalues.GetValue(1, 4) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 4).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'");
                    xcol4 = value4;
                    string value5 = (myvalues.GetValue(1, 5) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 5).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'");
                    xcol5 = value5;
                    string value6 = (myvalues.GetValue(1, 6) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 6).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'");
                    xcol6 = value6;
                    string value7 = (myvalues.GetValue(1, 7) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 7).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'");
                    xcol7 = value7;
                    string value8 = (myvalues.GetValue(1, 8) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 8).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'");
                    xcol8 = value8;
                    string value9 = (myvalues.GetValue(1, 9) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 9).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'");
                    xcol9 = value9;
                    string value10 = (myvalues.GetValue(1, 10) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 10).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'");
                    xcol10 = value10;
                    string value11 = (myvalues.GetValue(1, 11) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 11).ToString().Trim()) ? "NULL" : "N'" + myvalues.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'");
                    xcol11 = value11;
                    string value12 = (myvalues.GetValue(1, 12) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 12).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'");
                    xcol12 = value12;
                    string value13 = (myvalues.GetValue(1, 13) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 13).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'");
                    xcol13 = value13;
                    string value14 = (myvalues.GetValue(1, 14) == null || String.IsNullOrEmpty(myvalues.GetValue(1, 14).ToString().Trim()) ? "NULL" : "'" + myvalues.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'");
                    xcol14 = value14;
                    // One INSERT per sheet row into FieldData1 to FieldData14, in column order A
                    // to N.
                    strSql += Environment.NewLine + "INSERT INTO A2006Promotion (";
                    strSql += "FieldData1, ";
                    strSql += "FieldData2, ";
                    strSql += "FieldData3, ";
                    strSql += "FieldData4, ";
                    strSql += "FieldData5, ";
                    strSql += "FieldData6, ";
                    strSql += "FieldData7, ";
                    strSql += "FieldData8, ";
                    strSql += "FieldData9, ";
                    strSql += "FieldData10, ";
                    strSql += "FieldData11, ";
                    strSql += "FieldData12, ";
                    strSql += "FieldData13, ";
                    strSql += "FieldData14) ";
                    strSql += " VALUES (" + xcol1;
                    strSql += ", " + xcol2;
                    strSql += ", " + xcol3;
                    strSql += ", " + xcol4;
                    strSql += ", " + xcol5;
                    strSql += ", " + xcol6;
                    strSql += ", " + xcol7;
                    strSql += ", " + xcol8;
                    strSql += ", " + xcol9;
                    strSql += ", " + xcol10;
                    strSql += ", " + xcol11;
                    strSql += ", " + xcol12;
                    strSql += ", " + xcol13;
                    strSql += ", " + xcol14;
                    strSql += ");";
                    // Uses the same boundary rule as the first import: after BatchSize rows, flush
                    // only where the next row's A or B is blank or different.
                    if (id >= BatchSize)
                    {
                        id1 = z + 1;
                        range1 = (Microsoft.Office.Interop.Excel.Range)MySheet.get_Range("A" + id1.ToString(), "N" + id1.ToString());
                        myvalues1 = (System.Array)range1.Cells.Value;
                        if (myvalues1.GetValue(1, 1) == null || String.IsNullOrEmpty(myvalues1.GetValue(1, 1).ToString().Trim()) || myvalues.GetValue(1, 1).ToString().Trim() != myvalues1.GetValue(1, 1).ToString().Trim()
                            || myvalues1.GetValue(1, 2) == null || String.IsNullOrEmpty(myvalues1.GetValue(1, 2).ToString().Trim()) || myvalues.GetValue(1, 2).ToString().Trim() != myvalues1.GetValue(1, 2).ToString().Trim())
                        {
                            id = 0;
                            strSql = BuildSecondInsertQuery(strSql);
                        }
                    }
                }
            }
            catch
            {
                Xl.Workbooks.Close();
                Xl.Quit();
                // The row-number message appears only once some row's column A has been converted.
                // Earlier failures return false silently.
                if (!String.IsNullOrEmpty(xcol1.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + Environment.NewLine + ". Error in line number: " + z.ToString() + " !", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return false;
            }
            Xl.Workbooks.Close();
            Xl.Quit();
            return true;
        }
        /// <summary>
        /// Copies staged promotion rows into two target tables, runs the caller's batch plus these
        /// statements in one transaction, and returns text that empties A2006Promotion for the next
        /// batch. Only rows whose FieldData11 equals the fixed literal below are copied; the others
        /// are deleted with the staging table.
        /// </summary>
        private string BuildSecondInsertQuery(string strSql)
        {
            strSql += "INSERT INTO A2006AllDataDiscount (";
            strSql += "DiscountCode, DiscountDate, Account33311, Subsidiary, CurrencyCode,";
            strSql += "ProductCode, ProductName, ProductOnWeb, Quantity1, Quantity2,";
            strSql += "PriceRate, UnitRate, Per, UnitName, DiscountAmount,";
            strSql += "CreatedUserId, CreatedDate)";
            strSql += " SELECT ";
            strSql += "N'" + EscapeSqlText(Program.PreviousMonths) + " " + EscapeSqlText(Program.PreviousMonthsR) + "', ";
            strSql += "'" + DateTime.Now.ToString("yyyy-MM-dd") + "', ";
            strSql += "N'" + EscapeSqlText(EZInstance.Account33311) + "', N'" + EscapeSqlText(EZInstance.Subsidiary) + "', ";
            strSql += "N'" + EscapeSqlText(EZInstance.DefaultCurrency) + "', ";
            // ProductCode, ProductName, ProductOnWeb, Quantity1 and Quantity2 take FieldData2, 3,
            // 5, 6 and 7.
            strSql += "a.FieldData2, a.FieldData3, a.FieldData5, a.FieldData6, ";
            strSql += "a.FieldData7,";
            // PriceRate and UnitRate come from T3010Z05 rows with exrt_cd C53 whose std_exp equals
            // '0', then day, '/', month, '/', year of FieldData1, none of them padded. Each scalar
            // subquery gives NULL when nothing matches and raises an error when more than one row
            // matches.
            strSql += "(SELECT b.max_rate FROM T3010Z05 b WHERE b.exrt_cd = N'C53' AND b.std_exp = '0' +";
            strSql += " Convert(Nvarchar(Max), DAY(a.FieldData1)) + '/' + Convert(Nvarchar(Max), MONTH(a.FieldData1)) + '/' + Convert(Nvarchar(Max), YEAR(a.FieldData1))),";
            strSql += "(SELECT b.max_rate_my FROM T3010Z05 b WHERE b.exrt_cd = N'C53' AND b.std_exp = '0' +";
            strSql += " Convert(Nvarchar(Max), DAY(a.FieldData1)) + '/' + Convert(Nvarchar(Max), MONTH(a.FieldData1)) + '/' + Convert(Nvarchar(Max), YEAR(a.FieldData1))),";
            // Per is fixed at 1000 and UnitName at N'VND'. DiscountAmount takes FieldData10 here,
            // unlike A2006DataDiscount below.
            strSql += "1000, N'VND', a.FieldData10,";
            strSql += "N'" + EscapeSqlText(EZInstance.UserName) + "', ";
            strSql += "'" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            strSql += " FROM A2006Promotion a";
            strSql += " WHERE a.FieldData11 = N'Nhóm hàng'";
            strSql += ";";

            // Fills the rows that the calculation rebuild in BuildFirstInsertQuery self-joins on
            // DiscountCode and Version. Its DiscountMoney and PriceRate values feed that step's
            // totals.
            strSql += "INSERT INTO A2006DataDiscount (";
            strSql += "DiscountCode, DiscountDate, Account33311, Subsidiary, CurrencyCode,";
            strSql += "ProductCode, ProductName, ProductOnWeb, Quantity1, Quantity2,";
            strSql += "PriceRate, UnitRate, Per, UnitName, DiscountAmount,";
            strSql += "[Version], Documentary, [Date], DiscountMoney, CreatedUserId, CreatedDate)";
            strSql += " SELECT ";
            strSql += "N'" + EscapeSqlText(Program.PreviousMonths) + " " + EscapeSqlText(Program.PreviousMonthsR) + "', ";
            strSql += "'" + DateTime.Now.ToString("yyyy-MM-dd") + "', ";
            strSql += "N'" + EscapeSqlText(EZInstance.Account33311) + "', N'" + EscapeSqlText(EZInstance.Subsidiary) + "', ";
            strSql += "N'" + EscapeSqlText(EZInstance.DefaultCurrency) + "', ";
            strSql += "a.FieldData2, a.FieldData3, a.FieldData5, a.FieldData6, ";
            strSql += "a.FieldData7,";
            strSql += "(SELECT b.max_rate FROM T3010Z05 b WHERE b.exrt_cd = N'C53' AND b.std_exp = '0' +";
            strSql += " Convert(Nvarchar(Max), DAY(a.FieldData1)) + '/' + Convert(Nvarchar(Max), MONTH(a.FieldData1)) + '/' + Convert(Nvarchar(Max), YEAR(a.FieldData1))),";
            strSql += "(SELECT b.max_rate_my FROM T3010Z05 b WHERE b.exrt_cd = N'C53' AND b.std_exp = '0' +";
            strSql += " Convert(Nvarchar(Max), DAY(a.FieldData1)) + '/' + Convert(Nvarchar(Max), MONTH(a.FieldData1)) + '/' + Convert(Nvarchar(Max), YEAR(a.FieldData1))),";
            // DiscountAmount takes FieldData4 and Version takes TheUpdateVersions. Documentary
            // repeats FieldData2 (the product code), Date takes FieldData1 and DiscountMoney takes
            // FieldData10.
            strSql += "1000, N'VND', a.FieldData4, '" + EscapeSqlText(Program.TheUpdateVersions) + "', a.FieldData2, a.FieldData1, a.FieldData10,";
            strSql += "N'" + EscapeSqlText(EZInstance.UserName) + "', ";
            strSql += "'" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            strSql += " FROM A2006Promotion a";
            strSql += " WHERE a.FieldData11 = N'Nhóm hàng'";
            strSql += ";";
            // Staging inserts and both copies commit or fail together, and any failure reaches the
            // caller's catch block.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(strSql);
            strSql = "DELETE FROM A2006Promotion;";
            return strSql;
        }
    }
}
