/*
 * Loads ledger rows from the first sheet of an Excel workbook into the TemLegacys staging table,
 * then moves them in batches into Legacys, Objects and Documents. ImportFromExcel reads one row
 * per pass, starting at row 3, and appends one INSERT per row to a growing SQL batch. It hands
 * that batch to BuildUpdateCommand, which adds the copy statements, runs everything in one call
 * and returns a fresh batch that begins by clearing TemLegacys. A batch is cut only where the next
 * row's column A or B text changes, so rows sharing those values stay together.
 * ImportSecondWorkbook clears reference tables and returns an SQL prefix it does not run itself,
 * and EscapeSql doubles quotes in values spliced into literals.
 */
using System;
using System.Globalization;
using RALNOBEX.Controls;
using NorvaVel;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Appends delete statements for the reference tables to the caller's sql and runs the
        /// whole text in one transaction call, so anything sql held on entry runs together with the
        /// deletes. It then throws that text away and returns a new prefix, which the caller must
        /// run itself.
        /// </summary>
        private string ImportSecondWorkbook(string sql)
        {
            #region Xóa danh mục hệ thống
            sql +=
                " DELETE REF_Groups " +
                " DELETE REF_Accounts " +
                " DELETE REF_Banks " +
                " DELETE REF_Taxs " +
                " DELETE REF_LoaiMaThons " +
                " DELETE REF_CommonKeywords " +
                " DELETE REF_Vendor_Banks " +
                " DELETE REF_Debt_Groups " +
                " DELETE REF_Vendors " +
                " DELETE REF_VAT_Types " +
                " DELETE REF_CCDC_Types " +
                " DELETE REF_RV_Types " +
                " DELETE REF_OP_Types " +
                " DELETE REF_PA_Types " +
                " DELETE REF_PA_Categorys " +
                " DELETE REF_Locations ";
            // Subsidiary and user name go through EscapeSql, so an apostrophe in either is doubled
            // and stays inside the quoted literal.
            sql += " WHERE Subsidiary = '" + EscapeSql(EZInstance.Subsidiary) + "'";
            sql += " AND AddUser = '" + EscapeSql(EZInstance.UserName) + "'";
            sql +=
                " DELETE REF_Documents " +
                " DELETE REF_Invoices " +
                " DELETE REF_Goods " +
                " DELETE REF_Objects " +
                " DELETE REF_CCDCs " +
                " DELETE REF_Lots ";
            // The deletes run here, before the returned text is built.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql);
            // sql starts over from NG_CONS. The IF OBJECT_ID test skips the Banks copy when a
            // #temp table is already visible.
            sql = Constant.NG_CONS;
            sql +=
                " IF OBJECT_ID ('tempdb..#temp') IS NULL " +
                    " SELECT * INTO #temp FROM Banks ";
            #endregion
            return sql;
        }

        private bool ImportFromExcel()
        {
            // Excel is started through COM. Any failure is swallowed and caught by the null test,
            // which shows text 229 and returns false before the database is touched.
            Microsoft.Office.Interop.Excel.Application oXl = null;
            try
            {
                oXl = new ApplicationClass();
            }
            catch
            {
            }
            if (oXl == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            string sql = string.Empty;
            bool isRun = true;
            // iRowNo starts at 2 and is raised before each read, so the first row read is 3. kk
            // counts the rows read since the last flush, including the row being tested. n is the
            // row peeked at when a batch may be cut.
            int iRowNo = 2, n = 0, kk = 0;
            Range range;
            Array arr, arrK;
            string strArr0 = string.Empty, strArr1 = string.Empty, strArr2 = string.Empty, strArr3 = string.Empty,
                strArr4 = string.Empty, strArr5 = string.Empty, strArr6 = string.Empty, strArr7 = string.Empty, strArr8 = string.Empty, strArr9 = string.Empty,
                strArr10 = string.Empty, strArr11 = string.Empty, strArr12 = string.Empty, strArr13 = string.Empty, strArr14 = string.Empty,
                strArr15 = string.Empty, strArr16 = string.Empty, strArr17 = string.Empty, strArr18 = string.Empty, strArr19 = string.Empty,
                strArr20 = string.Empty, strArr21 = string.Empty, strArr22 = string.Empty, strArr23 = string.Empty, strArr24 = string.Empty,
                strArr25 = string.Empty;
            try
            {
                // The workbook path comes from ColumnText10. If opening fails, control jumps to
                // the catch while strArr0 is still empty, so no row number is shown.
                Workbook oWB = oXl.Workbooks.Open(ColumnText10.Text);
                Sheets sheets = oWB.Sheets;

                Worksheet oSheet = (Worksheet)sheets.get_Item(1);
                // Every batch starts with NG_CONS and a DELETE of TemLegacys, so the staging table
                // holds only the current batch's rows when BuildUpdateCommand copies them.
                sql += Constant.NG_CONS;
                sql +=
                    " DELETE TemLegacys ";

                while (isRun)
                {
                    iRowNo++;
                    kk++;
                    // get_Value on a multi-cell range returns a 1-based two-dimensional array, so
                    // (1,1) is column A and (1,26) is column Z.
                    range = (Range)oSheet.get_Range("A" + iRowNo, "Z" + iRowNo);
                    arr = (Array)range.Cells.get_Value(Type.Missing);
                    // A blank A or B ends the data. kk == 1 means the blank row is the first read
                    // since the last flush, so no INSERT is pending. Example: a flush after row
                    // 50, because row 51 is blank, sets kk to 0; reading row 51 makes kk 1, and
                    // the loop ends without a second call. The returned text is not kept, because
                    // the loop stops here.
                    if (arr.GetValue(1, 1) == null || string.IsNullOrEmpty(arr.GetValue(1, 1).ToString().Trim())
                        || arr.GetValue(1, 2) == null || string.IsNullOrEmpty(arr.GetValue(1, 2).ToString().Trim()))
                    {
                        //if no data in column A or B -> End 
                        if (kk != 1)
                        {
                            BuildUpdateCommand(sql);
                        }
                        isRun = false;
                        break;
                    }

                    //Header
                    strArr0 = (arr.GetValue(1, 1) != null && !string.IsNullOrEmpty(arr.GetValue(1, 1).ToString().Trim())) ? ("'" + Convert.ToDateTime(arr.GetValue(1, 1).ToString()).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'") : "null";
                    // Text cells are trimmed, their quotes doubled and wrapped as N'...' Unicode
                    // literals. A blank cell becomes SQL null.
                    strArr1 = arr.GetValue(1, 2) != null && !string.IsNullOrEmpty(arr.GetValue(1, 2).ToString().Trim()) ? ("N'" + arr.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'") : "null";
                    // Columns A and C are written as yyyyMMdd literals, which SQL Server reads the
                    // same under any date setting. A cell that is not a date throws and
                    // ends the import through the catch below.
                    strArr2 = (arr.GetValue(1, 3) != null && !string.IsNullOrEmpty(arr.GetValue(1, 3).ToString().Trim())) ? ("'" + Convert.ToDateTime(arr.GetValue(1, 3).ToString()).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'") : "null";
                    strArr3 = arr.GetValue(1, 4) != null && !string.IsNullOrEmpty(arr.GetValue(1, 4).ToString().Trim()) ? ("N'" + arr.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'") : "null";
                    strArr4 = arr.GetValue(1, 5) != null && !string.IsNullOrEmpty(arr.GetValue(1, 5).ToString().Trim()) ? ("N'" + arr.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'") : "null";
                    strArr5 = arr.GetValue(1, 6) != null && !string.IsNullOrEmpty(arr.GetValue(1, 6).ToString().Trim()) ? ("N'" + arr.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'") : "null";
                    strArr6 = arr.GetValue(1, 7) != null && !string.IsNullOrEmpty(arr.GetValue(1, 7).ToString().Trim()) ? ("N'" + arr.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'") : "null";
                    strArr7 = arr.GetValue(1, 8) != null && !string.IsNullOrEmpty(arr.GetValue(1, 8).ToString().Trim()) ? ("N'" + arr.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'") : "null";
                    strArr8 = arr.GetValue(1, 9) != null && !string.IsNullOrEmpty(arr.GetValue(1, 9).ToString().Trim()) ? ("N'" + arr.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'") : "null";
                    strArr9 = arr.GetValue(1, 10) != null && !string.IsNullOrEmpty(arr.GetValue(1, 10).ToString().Trim()) ? ("N'" + arr.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'") : "null";
                    strArr10 = arr.GetValue(1, 11) != null && !string.IsNullOrEmpty(arr.GetValue(1, 11).ToString().Trim()) ? ("N'" + arr.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'") : "null";
                    strArr11 = arr.GetValue(1, 12) != null && !string.IsNullOrEmpty(arr.GetValue(1, 12).ToString().Trim()) ? ("N'" + arr.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'") : "null";
                    strArr12 = arr.GetValue(1, 13) != null && !string.IsNullOrEmpty(arr.GetValue(1, 13).ToString().Trim()) ? ("N'" + arr.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'") : "null";
                    strArr13 = arr.GetValue(1, 14) != null && !string.IsNullOrEmpty(arr.GetValue(1, 14).ToString().Trim()) ? ("N'" + arr.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'") : "null";
                    // Columns O to Z go through ToSqlNumber. A blank cell becomes the literal '0'
                    // rather than null.
                    strArr14 = arr.GetValue(1, 15) != null && !string.IsNullOrEmpty(arr.GetValue(1, 15).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 15).ToString().Trim()) : "'0'";
                    strArr15 = arr.GetValue(1, 16) != null && !string.IsNullOrEmpty(arr.GetValue(1, 16).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 16).ToString().Trim()) : "'0'";
                    strArr16 = arr.GetValue(1, 17) != null && !string.IsNullOrEmpty(arr.GetValue(1, 17).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 17).ToString().Trim()) : "'0'";
                    strArr17 = arr.GetValue(1, 18) != null && !string.IsNullOrEmpty(arr.GetValue(1, 18).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 18).ToString().Trim()) : "'0'";
                    strArr18 = arr.GetValue(1, 19) != null && !string.IsNullOrEmpty(arr.GetValue(1, 19).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 19).ToString().Trim()) : "'0'";
                    strArr19 = arr.GetValue(1, 20) != null && !string.IsNullOrEmpty(arr.GetValue(1, 20).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 20).ToString().Trim()) : "'0'";
                    strArr20 = arr.GetValue(1, 21) != null && !string.IsNullOrEmpty(arr.GetValue(1, 21).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 21).ToString().Trim()) : "'0'";
                    strArr21 = arr.GetValue(1, 22) != null && !string.IsNullOrEmpty(arr.GetValue(1, 22).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 22).ToString().Trim()) : "'0'";
                    strArr22 = arr.GetValue(1, 23) != null && !string.IsNullOrEmpty(arr.GetValue(1, 23).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 23).ToString().Trim()) : "'0'";
                    strArr23 = arr.GetValue(1, 24) != null && !string.IsNullOrEmpty(arr.GetValue(1, 24).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 24).ToString().Trim()) : "'0'";
                    strArr24 = arr.GetValue(1, 25) != null && !string.IsNullOrEmpty(arr.GetValue(1, 25).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 25).ToString().Trim()) : "'0'";
                    strArr25 = arr.GetValue(1, 26) != null && !string.IsNullOrEmpty(arr.GetValue(1, 26).ToString().Trim()) ? ToSqlNumber(arr.GetValue(1, 26).ToString().Trim()) : "'0'";
                    
                    // One INSERT is appended per row. Nothing reaches the database until
                    // BuildUpdateCommand runs.
                    sql +=
                        " INSERT INTO TemLegacys (LegacyDate, Posted, PostedDate, LegacyReference, LegacyDescription, DetailType, " +
                            " LegacyDetailReference, LegacyDetailDescription,  SubsidiarySL, LocationSL, LedgerType, TaxType, InventoryType, " +
                            " OrderReference, ContractReference, LineItemReference, Account, Debit, Credit, AddUser, BookDate) " +
                        " VALUES (";
                    sql +=
                        strArr0 + ", " + strArr1 + ", " + strArr2 + ", " + strArr3 + ", " + strArr4 + ", " + strArr5 + ", " +
                            strArr6 + ", " + strArr7 + ", " + strArr8 + ", " + strArr9 + ", " + strArr10 + ", " + strArr11 + ", " + strArr12 + ", " +
                            strArr13 + ", " + strArr14 + ", " + strArr15 + ", " + strArr16 + ", " + strArr17 + ", " + strArr18 + ", " + strArr19 + ", " +
                            strArr20 + ", " + strArr21 + ", " + strArr22 + ", " + strArr23 + ", " + strArr24 + ", " + strArr25 + ") ";
                    // Only once kk has reached BatchSize is the next row peeked at. The batch is
                    // cut only if that row is blank, or if its A or B text differs from this
                    // row's. Example: BatchSize 100, with rows 100 to 104 sharing A and B and row
                    // 105 changing B. kk grows to 104 and the flush comes after row 104, so that
                    // group is not split. The comparison uses cell text as Excel returns it, not
                    // the yyyyMMdd form.
                    if (kk >= BatchSize)
                    {
                        n = iRowNo + 1;
                        range = (Range)oSheet.get_Range("A" + n, "Z" + n);
                        arrK = (Array)range.Cells.get_Value(Type.Missing);
                        if (arrK.GetValue(1, 1) == null || string.IsNullOrEmpty(arrK.GetValue(1, 1).ToString().Trim()) || arr.GetValue(1, 1).ToString().Trim() != arrK.GetValue(1, 1).ToString().Trim()
                            || arrK.GetValue(1, 2) == null || string.IsNullOrEmpty(arrK.GetValue(1, 2).ToString().Trim()) || arr.GetValue(1, 2).ToString().Trim() != arrK.GetValue(1, 2).ToString().Trim())
                        {
                            kk = 0;
                            // sql is replaced by the fresh prefix returned. Batches run earlier
                            // are not undone by this method if a later row fails.
                            sql = BuildUpdateCommand(sql);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // strArr0 is set only after a row's column A has been converted. An error before
                // that, such as opening the workbook or a bad date in the first data row, shows the
                // message without a row number. Excel is closed and false is returned either way.
                // iRowNo is the sheet row being read when the error occurred.
                if (!string.IsNullOrEmpty(strArr0.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + " (" + iRowNo.ToString() + ")", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Both exits close the workbooks and quit Excel before returning.
                oXl.Workbooks.Close();
                oXl.Quit();
                return false;
            }

            oXl.Workbooks.Close();
            oXl.Quit();
            return true;
        }

        /// <summary>
        /// Adds the copy statements after the caller's pending INSERTs into TemLegacys. Those
        /// INSERTs come first in the same text, so the copy sees this batch's rows. All of it runs
        /// in one call, and the method returns a new prefix for the next batch.
        /// </summary>
        private string BuildUpdateCommand(string sql)
        {
            #region Insert Legacys
            // #temp is dropped if present and rebuilt as a snapshot of TemLegacys. Every copied
            // row gets the same ExchangeFormat value as its ExchangeRate.
            sql +=
                " IF OBJECT_ID('tempdb..#temp') > 0 DROP TABLE #temp " +
                " SELECT * INTO #temp FROM TemLegacys " +
                " INSERT INTO Legacys (LegacyDate, Posted, PostedDate, LegacyReference, LegacyDescription, DetailType, ExchangeRate, " +
                    " LegacyDetailReference, LegacyDetailDescription,  SubsidiarySL, LocationSL, LedgerType, TaxType, InventoryType,OrderReference, ContractReference, " +
                    " Account, Debit, Credit, AddUser) " +
                " SELECT LegacyDate, Posted, PostedDate, LegacyReference, LegacyDescription, DetailType, '" + EZInstance.ExchangeFormat.ToString() + "', ";
            sql +=
                " LegacyDetailReference, LegacyDetailDescription, SubsidiarySL, LocationSL, LedgerType, TaxType, InventoryType, OrderReference, ContractReference, " +
                " Account, ";
            // Only Debit is rounded to FCAmountDecimals. With 2, 1234.567 becomes 1234.57. Credit
            // is copied as it is.
            sql +=
                " ROUND(Debit, " + EZInstance.FCAmountDecimals.ToString() + ") ";
            sql +=
                " , Credit, AddUser " +
                " FROM TemLegacys ";

            //Insert into Object
            sql +=
                " INSERT INTO Objects (LegacyReference, Account33331, Account33332, AddUser, Guid) " +
                    " SELECT DISTINCT LegacyReference, '" + EscapeSql(EZInstance.Account1331) + "', '" + EscapeSql(EZInstance.Account33332) + "', ";
            sql +=
                    " AddUser, Guid FROM Legacys ";
            // The Objects insert reads only Legacys rows of the current subsidiary and user. NOT
            // IN skips references that already had an Objects row before this statement, so
            // references from earlier batches are not added again.
            sql += " WHERE Subsidiary = '" + EscapeSql(EZInstance.Subsidiary) + "'";
            sql += " AND AddUser = '" + EscapeSql(EZInstance.UserName) + "'";
            sql +=
                    " AND LegacyReference NOT IN (SELECT LegacyReference FROM Objects) ";
            // The Documents insert has no subsidiary or user filter. Each LegacyReference in
            // Legacys without a Document gets an 'INWARD' row dated GETDATE(), with blank vendor
            // fields.
            sql +=
                " INSERT INTO Documents (Code, Type, LegacyReference, DocumentDate, VendorCode, VendorName, VendorAddress, VendorTaxCode, AddUser, Guid) " +
                   " SELECT DISTINCT '', 'INWARD', LegacyReference, GETDATE(), '', '', '', '', AddUser, Guid FROM Legacys " +
                   " WHERE LegacyReference NOT IN (SELECT LegacyReference FROM Documents) ";
            // This update runs after both inserts, so newly added Objects rows are matched to
            // Documents on Guid and take the date, reference and collector from them.
            sql +=
                " UPDATE A SET LegacyDate = B.LegacyDate, LegacyReference = B.LegacyReference, Collector = B.AddUser, CollectDate = AddDate FROM Objects A INNER JOIN Documents B ON A.Guid = B.Guid ";
            #endregion

            // A single call executes the staging inserts and every copy statement together.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sql);

            // The returned prefix clears TemLegacys at the start of the next batch, not now.
            sql = Constant.NG_CONS;
            sql +=
                " DELETE TemLegacys ";
            return sql;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside '...', turning d'x into d''x. null
        /// is returned as null, and C# concatenation adds nothing for it, so the literal becomes
        /// ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
