/*
 * Loads rows from the first worksheet of an Excel workbook into the FormData table, then builds
 * Head, List, ItemTaxLocal and Tran rows from them and gives each staged row a status text.
 * UploadModel() and UploadModel2() walk the sheet from row 3 downward and append one quoted VALUES
 * tuple per row to a single INSERT string. They hand that string to the matching
 * UploadModel(string) or UploadModel2(string) overload. Each overload appends a T-SQL cursor
 * script, sends the whole text through NorvaVel.NorvaVel.RunSQLCommandWithTransaction, and returns
 * a fresh INSERT prefix. That string is the only state passed between reader and writer, so each
 * reader assigns the returned prefix back before appending more rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted T-SQL literal: it's
        /// becomes it''s. A null input returns null, and the callers place the result between two
        /// quotes, which in C# concatenation yields the empty literal ''. It is applied to the
        /// subsidiary, user name and default currency, while the sheet cells get the same Replace
        /// written inline.
        /// </summary>
        private static string EscapeSql(string sValue)
        {
            return sValue == null ? null : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Reads the first worksheet of the workbook named in vvp.Text into FormData, one row at a
        /// time. The rows are sent in batches through UploadModel(string). Returns false when
        /// reading the sheet fails.
        /// </summary>
        private bool UploadModel()
        {
            // Creating the Excel COM object can throw. The catch turns any such failure into a
            // null, so the check below shows text 229 and returns false before any workbook is
            // opened or any SQL is built.
            Excel.Application oXL;
            try
            {
                oXL = new Excel.Application();
            }
            catch
            {
                oXL = null;
            }

            if (oXL == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229),
                    EZInstance.SoftwareName, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                return false;
            }

            // Holds the growing INSERT for the current batch; every flush replaces it with the
            // prefix returned by UploadModel(string).
            string sSQL = string.Empty;
            bool bMoreRows = true;
            // iRow is incremented before each read, so the first row read is 3; rows 1 and 2 are
            // never read.
            int iRow = 2;
            // Counts rows read since the last flush, including the blank row that ends the loop.
            // Because the increment comes before the blank test, a value of 1 at the stop means no
            // tuple is pending. After a flush it is 0, and the next row lifts it to 1.
            int iCommitRow = 0;
            // Row number used only for the look-ahead that decides whether a batch may be sent.
            int iNextRow = 0;
            Excel.Range oRange = null;
            Array oValues = null;
            Array oNextValues = null;
            // These fields hold SQL-ready text for the cells of the current row: either the word
            // NULL or a trimmed, quote-doubled, quoted value. sPostingDate keeps the last row's
            // value across iterations, and the catch tests it to decide whether to show a message.
            string sPostingDate = string.Empty;
            string sParentAccount = string.Empty;
            string sPolicyAccount = string.Empty;
            string sReferenceDocument = string.Empty;
            string sTransactionDescription = string.Empty;
            string sCollectorAccount = string.Empty;
            string sCustomerAccount = string.Empty;
            string sItemName = string.Empty;
            string sUnitName = string.Empty;
            string sUnitConvert = string.Empty;
            string sQuantity = string.Empty;
            string sUnitCost = string.Empty;
            string sInvoiceNumber = string.Empty;
            string sMessage = string.Empty;
            string sDepartment = string.Empty;
            string sProject = string.Empty;

            Excel.Workbook oWorkBook = null;
            Excel.Sheets oSheets = null;
            Excel.Worksheet oWorkSheet = null;

            try
            {
                // Opens the path typed into vvp, passing Type.Missing for every optional argument
                // of Workbooks.Open so Excel applies its own defaults. If the file cannot be
                // opened this throws. sPostingDate is still empty at that point, so the catch
                // shows no message, quits Excel and returns false.
                oWorkBook = oXL.Workbooks.Open(vvp.Text,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                oSheets = oWorkBook.Sheets;
                // Only the first sheet of the workbook is read; get_Item on Sheets is 1-based.
                oWorkSheet = (Excel.Worksheet)oSheets.get_Item(1);

                // SET DATEFORMAT mdy opens every batch. Month-first date strings built below are
                // then read the same way whatever the server's language setting is.
                sSQL = "SET DATEFORMAT mdy;";
                sSQL += "INSERT [FormData] ([CompanyName],[UpdatedByUser],[CurrencyType],[PostingDate],[VendorAccount],[PolicyAccount],[Reference],[TransactionDescription],";
                sSQL += "[CustomerAccount],[ItemName],[UnitName],[UnitConvert],[Quantity],[PriceSpecial],[InvoiceNumber],[ItemNote],[DepartmentAccount],[ProjectAccount],[Error]) VALUES ";

                // There is no row limit. The loop stops at the first row whose column A or B is
                // blank, or when anything inside it throws, including a flush.
                while (bMoreRows == true)
                {
                    // Both counters advance before the row is read, so the blank row that stops
                    // the loop is also counted in iCommitRow.
                    iRow++;
                    iCommitRow++;
                    // Reads A to P of one row in a single COM call. For a multi-cell range, Value
                    // returns a 1-based two-dimensional array, so GetValue(1, n) is column n of
                    // this row: 1 is A, 2 is B, and 16 is P.
                    oRange = oWorkSheet.get_Range(@"A" + iRow.ToString(), @"P" + iRow.ToString());
                    oValues = (Array)oRange.Cells.Value;

                    // A row ends the sheet when column A or column B is null or only spaces. Rows
                    // below the first such row are never read, even if they hold data.
                    if (oValues.GetValue(1, 1) == null ||
                        string.IsNullOrEmpty(oValues.GetValue(1, 1).ToString().Trim()) ||
                        oValues.GetValue(1, 2) == null ||
                        string.IsNullOrEmpty(oValues.GetValue(1, 2).ToString().Trim()))
                    {
                        // Trace with vvv large: rows 3 and 4 hold data and row 5 is blank.
                        // iCommitRow is 3 at row 5, so the two pending tuples are flushed. If a
                        // flush had just happened at row 4, the counter would be 0, row 5 would
                        // lift it to 1, and no empty INSERT would be sent.
                        if (iCommitRow != 1) //force one commit even with a single row
                        { sSQL = UploadModel(sSQL); }

                        bMoreRows = false;
                        break;
                    }

                    // Column A must convert to a date. A value Convert.ToDateTime cannot parse
                    // throws and lands in the catch below. The date is written back month-first,
                    // to match SET DATEFORMAT mdy.
                    sPostingDate = oValues.GetValue(1, 1) == null || string.IsNullOrEmpty(oValues.GetValue(1, 1).ToString().Trim()) ? "NULL" : "'" + Convert.ToDateTime(oValues.GetValue(1, 1).ToString()).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "'";
                    // Columns B to P follow one pattern. A null or whitespace-only cell becomes
                    // NULL. Any other value is trimmed, each single quote is doubled, and the
                    // result is wrapped in quotes. Numeric cells are therefore sent as the quoted
                    // text of their ToString() form.
                    sParentAccount = oValues.GetValue(1, 2) == null || string.IsNullOrEmpty(oValues.GetValue(1, 2).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";
                    sPolicyAccount = oValues.GetValue(1, 3) == null || string.IsNullOrEmpty(oValues.GetValue(1, 3).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";
                    sReferenceDocument = oValues.GetValue(1, 4) == null || string.IsNullOrEmpty(oValues.GetValue(1, 4).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";
                    sTransactionDescription = oValues.GetValue(1, 5) == null || string.IsNullOrEmpty(oValues.GetValue(1, 5).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";
                    sCollectorAccount = oValues.GetValue(1, 6) == null || string.IsNullOrEmpty(oValues.GetValue(1, 6).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";
                    sCustomerAccount = oValues.GetValue(1, 7) == null || string.IsNullOrEmpty(oValues.GetValue(1, 7).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";
                    sItemName = oValues.GetValue(1, 8) == null || string.IsNullOrEmpty(oValues.GetValue(1, 8).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'";
                    sUnitName = oValues.GetValue(1, 9) == null || string.IsNullOrEmpty(oValues.GetValue(1, 9).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";
                    sUnitConvert = oValues.GetValue(1, 10) == null || string.IsNullOrEmpty(oValues.GetValue(1, 10).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'";
                    sQuantity = oValues.GetValue(1, 11) == null || string.IsNullOrEmpty(oValues.GetValue(1, 11).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";
                    sUnitCost = oValues.GetValue(1, 12) == null || string.IsNullOrEmpty(oValues.GetValue(1, 12).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'";
                    sInvoiceNumber = oValues.GetValue(1, 13) == null || string.IsNullOrEmpty(oValues.GetValue(1, 13).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'";
                    sMessage = oValues.GetValue(1, 14) == null || string.IsNullOrEmpty(oValues.GetValue(1, 14).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'";
                    sDepartment = oValues.GetValue(1, 15) == null || string.IsNullOrEmpty(oValues.GetValue(1, 15).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 15).ToString().Trim().Replace("'", "''") + "'";
                    // Column P is the last cell read for this import; the serial columns Q to S
                    // are read only in UploadModel2.
                    sProject = oValues.GetValue(1, 16) == null || string.IsNullOrEmpty(oValues.GetValue(1, 16).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 16).ToString().Trim().Replace("'", "''") + "'";

                    // Each tuple starts with the subsidiary, user name and default currency from
                    // EZInstance. The cursor in UploadModel(string) later filters FormData on
                    // these same user and subsidiary values. The tuple ends with the status 'DATA
                    // ERROR', one of the two Error values that cursor selects, followed by a
                    // trailing comma that the flush trims off.
                    sSQL +=
                    "(" +
                    "'" + EscapeSql(EZInstance.Subsidiary) + "'" + "," +
                    "'" + EscapeSql(EZInstance.UserName) + "'" + "," +
                    "'" + EscapeSql(EZInstance.DefaultCurrency) + "'" + "," +
                    sPostingDate + "," +
                    sParentAccount + "," +
                    sPolicyAccount + "," +
                    sReferenceDocument + "," +
                    sTransactionDescription + "," +
                    sCollectorAccount + "," +
                    sCustomerAccount + "," +
                    sItemName + "," +
                    sUnitName + "," +
                    sUnitConvert + "," +
                    sQuantity + "," +
                    sUnitCost + "," +
                    sInvoiceNumber + "," +
                    sMessage + "," +
                    sDepartment + "," +
                    sProject + "," +
                    "'DATA ERROR'" +
                    ")" + ",";

                    // A flush is considered only once vvv or more rows are pending, and then only
                    // at a group boundary. Example with vvv = 2: rows 3 to 5 share A and B, and
                    // row 6 differs. At row 4 the counter is 2 but row 5 matches, so nothing is
                    // sent. At row 5 the counter is 3, row 6 differs, and rows 3 to 5 go out
                    // together. Rows sharing A and B therefore stay in one batch, and a batch may
                    // grow beyond vvv.
                    if (iCommitRow >= vvv)
                    {
                        iNextRow = iRow + 1;
                        // The look-ahead reads A to C of the next row, but only the first two
                        // cells are compared. The comparison uses ToString() text, so a date cell
                        // is compared in its DateTime string form rather than as typed.
                        oRange = oWorkSheet.get_Range(@"A" + iNextRow.ToString(), @"C" + iNextRow.ToString());
                        oNextValues = (Array)oRange.Cells.Value;

                        // The current row's A and B are known to be non-blank here because the row
                        // passed the end test. The look-ahead values are checked for null or blank
                        // before any comparison. A blank next row also triggers a flush, so the
                        // final group is sent here, and the blank-row path then finds iCommitRow
                        // at 1.
                        if (oNextValues.GetValue(1, 1) == null ||
                        string.IsNullOrEmpty(oNextValues.GetValue(1, 1).ToString().Trim()) ||
                        oValues.GetValue(1, 1).ToString().Trim() != oNextValues.GetValue(1, 1).ToString().Trim() ||
                        oNextValues.GetValue(1, 2) == null ||
                        string.IsNullOrEmpty(oNextValues.GetValue(1, 2).ToString().Trim()) ||
                        oValues.GetValue(1, 2).ToString().Trim() != oNextValues.GetValue(1, 2).ToString().Trim())
                        {
                            // The counter is reset, and sSQL takes the fresh prefix returned by
                            // the flush. Without that assignment, the rows just sent would be sent
                            // again with the next batch.
                            iCommitRow = 0;
                            sSQL = UploadModel(sSQL);
                        }
                    }
                }
            }
            catch //Error reading the spread sheet
            {
                // A message is shown only when a posting date was already built. It names the
                // failing row number and its column A text. Excel is closed and false is returned
                // either way.
                if (!string.IsNullOrEmpty(sPostingDate.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + " : " +
                        iRow.ToString() + ". " + EZInstance.GetTextString(231) + " : '" +
                        oValues.GetValue(1, 1).ToString() + "'", EZInstance.SoftwareName, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                // This path also runs when the failure came from SQL executed inside a flush,
                // because those calls sit within the same try. Batches flushed before the failure
                // are not rolled back by anything here.
                oXL.Workbooks.Close();
                oXL.Quit();
                return false;
            }

            // Normal end: the loop flushes the last pending rows before it breaks, so only Excel
            // is shut down before true is returned.
            oXL.Workbooks.Close();
            oXL.Quit();

            return true;
        }

        /// <summary>
        /// Completes one batch. It closes the open INSERT and appends a cursor that processes every
        /// pending FormData row of this user and subsidiary. It runs the whole text as one command
        /// and returns a new INSERT prefix. The cursor is not limited to the rows just inserted:
        /// any earlier row still marked 'DATA ERROR' or with an empty Error is processed again.
        /// </summary>
        private string UploadModel(string sSQL)
        {
            // Drops the comma left after the last row tuple.
            sSQL = sSQL.TrimEnd(',') + ";";
            // Each DECLARE sets the type that the matching fetched column is held in for the rest
            // of the loop body. The FETCH lists fill these variables by position, not by name.
            sSQL += " DECLARE @CompanyName nvarchar(15) = NULL;";
            sSQL += " DECLARE @UpdatedByUser nvarchar(15) = NULL;";
            sSQL += " DECLARE @CurrencyType nvarchar(3) = NULL;";
            sSQL += " DECLARE @PostingDate datetime = '1/1/2018';";
            sSQL += " DECLARE @VendorAccount nvarchar(15) = NULL;";
            sSQL += " DECLARE @PolicyAccount nvarchar(15) = NULL;";
            sSQL += " DECLARE @Reference nvarchar(50) = NULL;";
            sSQL += " DECLARE @TransactionDescription nvarchar(255) = NULL;";
            sSQL += " DECLARE @CustomerAccount nvarchar(15) = NULL;";
            sSQL += " DECLARE @ItemName nvarchar(50) = NULL;";
            sSQL += " DECLARE @UnitName nvarchar(15) = NULL;";
            sSQL += " DECLARE @UnitConvert smallint = NULL;";
            sSQL += " DECLARE @Quantity float = NULL;";
            sSQL += " DECLARE @PriceSpecial float = NULL;";
            sSQL += " DECLARE @InvoiceNumber nvarchar(25) = NULL;";
            sSQL += " DECLARE @ItemNote nvarchar(512) = NULL;";
            sSQL += " DECLARE @DepartmentAccount nvarchar(15) = NULL;";
            sSQL += " DECLARE @ProjectAccount nvarchar(15) = NULL;";
            // The cursor selects its columns by name, in the order of the FETCH lists. The last
            // column goes into @Rocord.
            sSQL += " DECLARE @Rocord INT;";

            // The cursor reads FormData, not the VALUES list. Because the INSERT runs first in the
            // same command, it sees this batch's rows as well as older pending ones. Ordering by
            // VendorAccount makes rows for one account run one after another.
            sSQL += " DECLARE db_cursor CURSOR FOR ";
            sSQL += " SELECT [CompanyName],[UpdatedByUser],[CurrencyType],[PostingDate],[VendorAccount],[PolicyAccount],[Reference],[TransactionDescription],";
            sSQL += " [CustomerAccount],[ItemName],[UnitName],[UnitConvert],[Quantity],[PriceSpecial],[InvoiceNumber],[ItemNote],[DepartmentAccount],[ProjectAccount],[Record] FROM FormData ";
            // The user name and subsidiary are escaped here the same way as in the staged tuples,
            // so the filter matches the values just written.
            sSQL += " WHERE UpdatedByUser = '" + EscapeSql(EZInstance.UserName) + "' ";

            sSQL += " AND CompanyName = '" + EscapeSql(EZInstance.Subsidiary) + "' ";
            // Rows that already carry one of the status texts set below are left out, so a later
            // load does not process them a second time.
            sSQL += " AND (Error = 'DATA ERROR' OR Error = '' ) ";
            sSQL += " ORDER BY VendorAccount ";

            sSQL += " OPEN db_cursor ";
            sSQL += " FETCH NEXT FROM db_cursor INTO ";
            sSQL += " @CompanyName,@UpdatedByUser,@CurrencyType,@PostingDate,@VendorAccount,@PolicyAccount,@Reference,@TransactionDescription, ";
            sSQL += " @CustomerAccount,@ItemName,@UnitName,@UnitConvert,@Quantity,@PriceSpecial,@InvoiceNumber,@ItemNote,@DepartmentAccount,@ProjectAccount,@Rocord ";

            // The body runs once per fetched row while @@FETCH_STATUS is 0. The FETCH at the end
            // of the body is what advances the cursor, and it must list the same variables in the
            // same order as the first FETCH.
            sSQL += " WHILE @@FETCH_STATUS = 0 ";
            sSQL += " BEGIN ";

            // @Rocord holds the key fetched for this row. The UPDATE statements below use it as
            // the row key.
            //IF EXIST TRY TO CREATE ELSE NOTE

            sSQL += " IF (SELECT COUNT(*) FROM [dbo].[FormData] WHERE ";
            // First check: count the FormData rows with this row's company, user and currency.
            // Only a count of zero sets status text 262 and skips everything else for this row.
            // Any other count moves on to the Head step.
            sSQL += " [CompanyName]=@CompanyName AND ";
            sSQL += " [UpdatedByUser]=@UpdatedByUser AND ";
            sSQL += " [CurrencyType]=@CurrencyType) = 0 ";
            sSQL += " BEGIN ";

            sSQL += " UPDATE [FormData] SET Error = '" + EZInstance.GetTextString(262) + "'";
            sSQL += " WHERE Record = @Rocord";

            sSQL += " END ";
            sSQL += " ELSE ";
            sSQL += " BEGIN ";

            // A Head row is added only when none exists with the same posting date, account, user,
            // reference and description. Several staged rows that share these five values produce
            // a single Head row, and each row can then add its own Tran line.
            sSQL += " IF (SELECT COUNT(*) FROM Head WHERE ";
            sSQL += " PostingDate = @PostingDate AND ";
            sSQL += " VendorAccount = @VendorAccount AND ";
            sSQL += " UpdatedByUser = @UpdatedByUser AND ";
            sSQL += " Reference = @Reference AND ";
            sSQL += " TransactionDescription = @TransactionDescription) =0 ";
            sSQL += " BEGIN ";

            sSQL += " SET @InvoiceNumber = @Reference ";
            sSQL += " INSERT INTO [Head]([Branch],[PostingDate],[ProformaInvoice],[PaymentDueDate],[CreditLimitAccount],[CreditLimitInventory],[VendorAccount],[CustomerAccount], ";
            sSQL += " [PolicyAccount],[TransactionDescription],[Reference],[OldCode],[TaxType],[CurrencyType],[CurrencyValue],[CurrencyAccount],[PaymentTerms],[PaymentCredit], ";
            sSQL += " [PaymentInstallments],[OrderDeliveryDate],[Salesperson],[Retail],[InvoiceRetail],[WholeSale],[InvoiceWholeSale],[InvoiceDiscountRetail],[PriceHidden], ";
            sSQL += " [PriceAuthorized],[PriceAuthorizedPIN],[UpdatedByUser],[AuthorizedPhone],[PriceDiscountItemAll],[Commission],[CommissionCalcGrossMargin], ";
            sSQL += " [CommissionCalcInvoiceBalance],[CommissionAccount],[OrderNumber],[InvoiceNumber],[CorrectionNumber],[CreatedByUser],[Recur],[RecurDate],[RecurCount], ";
            sSQL += " [Checker],[PrintInvoiceCount],[ForeCastinPM],[ProformaStatus],[OpenOrderStatus],[CalculateBalance],[Blocked],[BlockPaid],[Deferred],[ZeroPrintCost], ";
            sSQL += " [EmailBox],[FaxBox],[SBNCode],[GPSCode],[TransactionCode],[InvoiceTotal],[TaxTotal],[OverHeadTotal],[Note],[Campaign],[Territory],[Rep],[Custom1],[Custom2], ";
            sSQL += " [Custom3],[MemberCardID],[EnterByScanner],[XMLApproved],[XMLDateApproved],[XMLOfficeCode],[XMLGenerateTax],[XMLGenerateCustoms],[XMLTaxedAt], ";
            sSQL += " [XMLIsIVA],[XMLPartiality],[XMLPaymentType],[XMLPaymentStatus],[XMLPaymentDate],[PointOfSaleID],[PointOfSaleCard],[ApplySerialized],[AcceptFactura], ";
            sSQL += " [MobileOrder],[MobileOrderDelivered],[MobileOrderDate],[MobileOrderTime],[MobilePaymentMode],[MobilePaymentRef],[MobilePaymentStatus],[Project],[Department]) ";
            sSQL += " VALUES ";

            // Values match the column list by position. Branch takes @CompanyName. PostingDate and
            // PaymentDueDate both take @PostingDate. TaxType gets '0.00%', CurrencyValue gets 1,
            // and the last two values fill Project and Department. Adding a column to one list
            // without the other shifts every value after it.
            sSQL += " (";
            sSQL += " @CompanyName," ;
            sSQL += " @PostingDate," ;
            sSQL += " 0," ;
            sSQL += " @PostingDate," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " @VendorAccount," ;
            sSQL += " @CustomerAccount," ;
            sSQL += " @PolicyAccount," ;
            sSQL += " @TransactionDescription," ;
            sSQL += " @Reference," ;
            sSQL += " NULL," ;
            sSQL += " '0.00%'," ;
            sSQL += " @CurrencyType," ;
            sSQL += " 1," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " @UpdatedByUser," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " @InvoiceNumber," ;
            sSQL += " @InvoiceNumber," ;
            sSQL += " NULL," ;
            sSQL += " @UpdatedByUser," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 1," ;
            sSQL += " 1," ;
            sSQL += " 1," ;
            sSQL += " 0," ;
            sSQL += " 1," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " 0.00," ;
            sSQL += " 0.00," ;
            sSQL += " 0.00," ;
            sSQL += " @ItemNote," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0.00," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " @ProjectAccount," ;
            sSQL += " @DepartmentAccount" ;
            sSQL += " ); ";

            sSQL += " END ";

            // The code in @ItemName must match exactly one Items row with Retail = 1. Zero matches
            // or several give status text 260, and no List, ItemTaxLocal or Tran rows are added.
            // The Head insert above has already run by then, and nothing here removes it.
            sSQL += " IF (SELECT COUNT(*) FROM Items WHERE Retail=1 AND [ItemCode] = @ItemName) =1 ";
            sSQL += " BEGIN ";
            // Second check on the same item: its InventoryType must equal the text from
            // EZInstance.GetTextString(206). If it does not, status 259 is set and the inserts
            // below are skipped.
            sSQL += " IF (SELECT COUNT(*) FROM Items WHERE Retail=1 AND [ItemCode] = @ItemName AND [InventoryType] = '" + EZInstance.GetTextString(206) + "') =1 ";
            sSQL += " BEGIN ";

            //Create dataset on customer list as not exist
            sSQL += " IF (SELECT COUNT(*) FROM [dbo].[List] WHERE ";
            // The company for the List and ItemTaxLocal rows is read from the Branch of the Head
            // row found by account, reference and posting date, not taken from @CompanyName. Each
            // insert in this block runs only when its count is zero, so repeated loads add no
            // duplicate List or ItemTaxLocal rows.
            sSQL += " [CompanyName]=(Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate) AND ";
            // The account's List row uses the list name from text 23, and both ListCode and
            // NickName are the account code.
            sSQL += " [ListName]='" + EZInstance.GetTextString(23) + "' AND [ListCode]=@VendorAccount) =0 ";
            sSQL += " BEGIN ";
            sSQL += " INSERT INTO [List] ([CompanyName],[ListName],[ListCode],[NickName],[CreatedByUser]) VALUES ";
            sSQL += " (";
            sSQL += " (Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate), ";
            sSQL += " '" + EZInstance.GetTextString(23) + "', ";
            sSQL += " @VendorAccount, ";
            sSQL += " @VendorAccount, ";
            sSQL += " @UpdatedByUser ";
            sSQL += " )";
            sSQL += " END ";

            //Create dataset on items list as not exist
            sSQL += " IF (SELECT COUNT(*) FROM [dbo].[List] WHERE ";
            // The item follows the same pattern under the list name from text 26, with ListCode
            // and NickName both set to @ItemName. The first seven columns after CreatedByUser get
            // 0, and Department, Project and ItemTaxType get NULL.
            sSQL += " [CompanyName]=(Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate) AND ";
            sSQL += " [ListName]='" + EZInstance.GetTextString(26) + "' AND [ListCode]=@ItemName) =0 ";
            sSQL += " BEGIN ";
            sSQL += " INSERT INTO [List] (";
            sSQL += " [CompanyName],[ListName],[ListCode],[NickName],[CreatedByUser],[RetailPrice1],[RetailPrice2],[RetailPrice3],[SupplierPrice],";
            sSQL += " [UsePriceRange],[InactiveItem],[Features],[Department],[Project],[ItemTaxType]";
            sSQL += " ) VALUES ";
            sSQL += " (";
            sSQL += " (Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate), ";
            sSQL += " '" + EZInstance.GetTextString(26) + "',";
            sSQL += " @ItemName,";
            sSQL += " @ItemName,";
            sSQL += " @UpdatedByUser,";
            sSQL += " 0,0,0,0,0,0,0,NULL,NULL,NULL";
            sSQL += " )";
            sSQL += " END ";

            //Create dataset on item local tax rate as not exist
            sSQL += " IF (SELECT COUNT(*) FROM [dbo].[ItemTaxLocal] WHERE ";
            // One ItemTaxLocal row per company and item code. ItemCode and ItemName both take
            // @ItemName, the three following columns are NULL, and among the numeric columns only
            // ITBIS is set to 1.
            sSQL += " [CompanyName]=(Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate) AND ";
            sSQL += " [ItemCode]=@ItemName) =0 ";
            sSQL += " BEGIN ";
            sSQL += " INSERT INTO [ItemTaxLocal] (";
            sSQL += " [CompanyName],[ItemCode],[ItemName],[TransactionType],[CampaignName],[FiscalRepository],[ValueAddedTax],[OtherTaxes],[Overheads],";
            sSQL += " [LEYENDA1],[LEYENDA2],[LEYENDA3],[ITBIS],[ISR]";
            sSQL += " ) VALUES ";
            sSQL += " (";
            sSQL += " (Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate), ";
            sSQL += " @ItemName,";
            sSQL += " @ItemName,";
            sSQL += " NULL,";
            sSQL += " NULL,";
            sSQL += " NULL,";
            sSQL += " 0,0,0,0,0,0,1,0";                        
            sSQL += " )";
            sSQL += " END ";

            // A Tran row is added only when none exists for the same account, reference, posting
            // date and item code. Two staged rows with the same item under one account, reference
            // and date give one Tran row, and both still receive status 261 below.
            sSQL += " IF (SELECT COUNT(*) FROM Tran WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate AND ItemCode = @ItemName)=0 ";
            sSQL += " BEGIN ";
            sSQL += " INSERT INTO [Tran] (";
            sSQL += " [Branch],[PostingDate],[PartialPOS],[VendorAccount],[PolicyAccount],[Reference],[TransactionDescription],[UpdatedByUser],[ParentAccount],[ItemCode],[ItemName],[UnitName],";
            sSQL += " [UnitConvert],[Quantity],[Backorder],[UnitCost],[UnitDiscountp1],[UnitDiscountp2],[UnitDiscountp3],[UnitDiscountAmount],[TaxType],[TaxAmount],[TaxIncluded],[ISC],";
            sSQL += " [Cost],[Price],[Total],[OverHead],[CostComplement],[OptionP],[SalesPrice],[InvoiceNumber],[Department],[Project],[Note],[LocalTaxLEYEND1],[LocalTaxLEYEND2],[LocalTaxLEYEND3],";
            sSQL += " [LocalTaxITBIS],[LocalTaxISR],[Adjust],[Commission],[CommissionAccount]";
            sSQL += " ) VALUES ";
            sSQL += " (";
            // The first sixteen values are positional. Branch takes @CompanyName. VendorAccount
            // and ParentAccount both take @VendorAccount. ItemCode and ItemName both take
            // @ItemName. UnitName, UnitConvert and Quantity come from the row, Backorder is 0, and
            // UnitCost takes @PriceSpecial.
            sSQL += " @CompanyName,";
            sSQL += " @PostingDate,";
            sSQL += " 0,";
            sSQL += " @VendorAccount,";
            sSQL += " @PolicyAccount,";
            sSQL += " @Reference,";
            sSQL += " @TransactionDescription,";
            sSQL += " @UpdatedByUser,";
            sSQL += " @VendorAccount,";
            sSQL += " @ItemName,@ItemName,";
            sSQL += " @UnitName,";
            sSQL += " @UnitConvert,";
            sSQL += " @Quantity,";
            sSQL += " 0,";
            sSQL += " @PriceSpecial,";
            sSQL += " 0,0,0,0,";
            sSQL += " NULL,";
            sSQL += " NULL,";
            sSQL += " 0,0,0,0,";
            sSQL += " 0,0,";
            sSQL += " NULL,";
            sSQL += " NULL,";
            sSQL += " @InvoiceNumber,";
            sSQL += " @DepartmentAccount,";
            sSQL += " @ProjectAccount,";
            sSQL += " NULL,";
            sSQL += " 0,0,0,0,0,0,";
            sSQL += " 0,";
            sSQL += " @UpdatedByUser";
            sSQL += " );";
            sSQL += " END";

            // Status 261 marks a processed row. This UPDATE, and those for 259 and 260, are
            // limited to the current row.
            sSQL += " UPDATE[FormData] SET Error = '" + EZInstance.GetTextString(261) + "'";
            sSQL += " WHERE Record = @Rocord";

            // Closes the InventoryType branch. The ELSE that follows sets status 259 when the
            // single retail item has a different InventoryType.
            sSQL += " END ";
            sSQL += " ELSE ";
            sSQL += " BEGIN ";
            sSQL += " UPDATE[FormData] SET Error = '" + EZInstance.GetTextString(259) + "'";
            sSQL += " WHERE Record = @Rocord";
            sSQL += " END ";

            // Closes the single-item branch, whose ELSE sets status 260. The END after it closes
            // the branch opened by the FormData count, so each fetched row receives exactly one of
            // 262, 261, 259 or 260.
            sSQL += " END ";
            sSQL += " ELSE ";
            sSQL += " BEGIN ";
            sSQL += " UPDATE[FormData] SET Error = '" + EZInstance.GetTextString(260) + "'";
            sSQL += " WHERE Record = @Rocord";
            sSQL += " END ";
            sSQL += " END ";
            // Advances to the next row. The variable order must stay equal to the SELECT column
            // order, or every later value lands in the wrong variable.
            sSQL += " FETCH NEXT FROM db_cursor INTO ";
            sSQL += " @CompanyName,@UpdatedByUser,@CurrencyType,@PostingDate,@VendorAccount,@PolicyAccount,@Reference,@TransactionDescription, ";
            sSQL += " @CustomerAccount,@ItemName,@UnitName,@UnitConvert,@Quantity,@PriceSpecial,@InvoiceNumber,@ItemNote,@DepartmentAccount,@ProjectAccount, @Rocord ";
            sSQL += " END ";
            sSQL += " CLOSE db_cursor ";
            sSQL += " DEALLOCATE db_cursor ";

            // The staged INSERT and the cursor script go to the server as one command, so the
            // cursor only sees this batch after the INSERT has run. If this call throws, the
            // exception reaches the reader's catch, which quits Excel and returns false.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sSQL);

            // Builds the same prefix the reader starts with, so the caller can keep appending
            // tuples. The column list here and the one in UploadModel() must be changed together.
            sSQL = "SET DATEFORMAT mdy;";
            sSQL += "INSERT [FormData] ([CompanyName],[UpdatedByUser],[CurrencyType],[PostingDate],[VendorAccount],[PolicyAccount],[Reference],[TransactionDescription],";
            sSQL += "[CustomerAccount],[ItemName],[UnitName],[UnitConvert],[Quantity],[PriceSpecial],[InvoiceNumber],[ItemNote],[DepartmentAccount],[ProjectAccount],[Error]) VALUES ";

            // The returned text holds no tuples yet. If the reader reaches the blank row right
            // after this, iCommitRow is 1 and no empty INSERT is sent.
            return sSQL;
        }

        /// <summary>
        /// Same reader as UploadModel(), but it uses the path in vvn, reads columns A to S, and
        /// flushes through UploadModel2(string). Columns Q, R and S supply a serial number, an
        /// expiry date and a note for three extra FormData columns. It returns false when Excel
        /// cannot start or anything in the loop throws, and true after a blank row ends the sheet.
        /// </summary>
        private bool UploadModel2()
        {
            Excel.Application oXL;
            try
            {
                oXL = new Excel.Application();
            }
            catch
            {
                oXL = null;
            }

            if (oXL == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229),
                    EZInstance.SoftwareName, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                return false;
            }

            string sSQL = string.Empty;
            bool bMoreRows = true;
            int iRow = 2;
            int iCommitRow = 0;
            int iNextRow = 0;
            Excel.Range oRange = null;
            Array oValues = null;
            Array oNextValues = null;
            string sPostingDate = string.Empty;
            string sParentAccount = string.Empty;
            string sPolicyAccount = string.Empty;
            string sReferenceDocument = string.Empty;
            string sTransactionDescription = string.Empty;
            string sCollectorAccount = string.Empty;
            string sCustomerAccount = string.Empty;
            string sItemName = string.Empty;
            string sUnitName = string.Empty;
            string sUnitConvert = string.Empty;
            string sQuantity = string.Empty;
            string sUnitCost = string.Empty;
            string sInvoiceNumber = string.Empty;
            string sMessage = string.Empty;
            string sDepartment = string.Empty;
            string sProject = string.Empty;
            // The serial fields use the same NULL-or-quoted rule as the other cells. The one
            // exception is an expiry date that cannot be parsed, which is kept as the text typed
            // in the cell.
            string ItemSerialNumber = string.Empty;
            string ItemSerialExpireDate = string.Empty;
            string ItemSerialNote = string.Empty;

            Excel.Workbook oWorkBook = null;
            Excel.Sheets oSheets = null;
            Excel.Worksheet oWorkSheet = null;

            try
            {
                // Opens the workbook named in vvn; the optional arguments are passed as
                // Type.Missing, as in UploadModel().
                oWorkBook = oXL.Workbooks.Open(vvn.Text,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                oSheets = oWorkBook.Sheets;
                oWorkSheet = (Excel.Worksheet)oSheets.get_Item(1);

                // The column list adds ItemSerialNumber, ItemSerialExpireDate and ItemSerialNote
                // before Error, in the same order as the values appended below.
                sSQL = "SET DATEFORMAT mdy;";
                sSQL += "INSERT [FormData] ([CompanyName],[UpdatedByUser],[CurrencyType],[PostingDate],[VendorAccount],[PolicyAccount],[Reference],[TransactionDescription],";
                sSQL += "[CustomerAccount],[ItemName],[UnitName],[UnitConvert],[Quantity],[PriceSpecial],[InvoiceNumber],[ItemNote],[DepartmentAccount],[ProjectAccount],";
                sSQL += "[ItemSerialNumber],[ItemSerialExpireDate],[ItemSerialNote],[Error]) VALUES ";

                while (bMoreRows == true)
                {
                    iRow++;
                    iCommitRow++;
                    // A to S is 19 cells, so GetValue(1, 17) to GetValue(1, 19) are the serial
                    // number, expiry date and note.
                    oRange = oWorkSheet.get_Range(@"A" + iRow.ToString(), @"S" + iRow.ToString());
                    oValues = (Array)oRange.Cells.Value;

                    if (oValues.GetValue(1, 1) == null ||
                        string.IsNullOrEmpty(oValues.GetValue(1, 1).ToString().Trim()) ||
                        oValues.GetValue(1, 2) == null ||
                        string.IsNullOrEmpty(oValues.GetValue(1, 2).ToString().Trim()))
                    {
                        // Same end rule as in UploadModel(): a value of 1 means nothing is pending
                        // since the last flush, so no empty INSERT is sent.
                        if (iCommitRow != 1) //force one commit even with a single row
                        { sSQL = UploadModel2(sSQL); }

                        bMoreRows = false;
                        break;
                    }

                    // As in UploadModel(), a column A value that Convert.ToDateTime rejects throws
                    // and ends the whole import. Column R below uses TryParse instead and never
                    // throws.
                    sPostingDate = oValues.GetValue(1, 1) == null || string.IsNullOrEmpty(oValues.GetValue(1, 1).ToString().Trim()) ? "NULL" : "'" + Convert.ToDateTime(oValues.GetValue(1, 1).ToString()).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "'";
                    sParentAccount = oValues.GetValue(1, 2) == null || string.IsNullOrEmpty(oValues.GetValue(1, 2).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 2).ToString().Trim().Replace("'", "''") + "'";
                    sPolicyAccount = oValues.GetValue(1, 3) == null || string.IsNullOrEmpty(oValues.GetValue(1, 3).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 3).ToString().Trim().Replace("'", "''") + "'";
                    sReferenceDocument = oValues.GetValue(1, 4) == null || string.IsNullOrEmpty(oValues.GetValue(1, 4).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 4).ToString().Trim().Replace("'", "''") + "'";
                    sTransactionDescription = oValues.GetValue(1, 5) == null || string.IsNullOrEmpty(oValues.GetValue(1, 5).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 5).ToString().Trim().Replace("'", "''") + "'";
                    sCollectorAccount = oValues.GetValue(1, 6) == null || string.IsNullOrEmpty(oValues.GetValue(1, 6).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 6).ToString().Trim().Replace("'", "''") + "'";
                    sCustomerAccount = oValues.GetValue(1, 7) == null || string.IsNullOrEmpty(oValues.GetValue(1, 7).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 7).ToString().Trim().Replace("'", "''") + "'";
                    sItemName = oValues.GetValue(1, 8) == null || string.IsNullOrEmpty(oValues.GetValue(1, 8).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 8).ToString().Trim().Replace("'", "''") + "'";
                    sUnitName = oValues.GetValue(1, 9) == null || string.IsNullOrEmpty(oValues.GetValue(1, 9).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 9).ToString().Trim().Replace("'", "''") + "'";
                    sUnitConvert = oValues.GetValue(1, 10) == null || string.IsNullOrEmpty(oValues.GetValue(1, 10).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 10).ToString().Trim().Replace("'", "''") + "'";
                    sQuantity = oValues.GetValue(1, 11) == null || string.IsNullOrEmpty(oValues.GetValue(1, 11).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 11).ToString().Trim().Replace("'", "''") + "'";
                    sUnitCost = oValues.GetValue(1, 12) == null || string.IsNullOrEmpty(oValues.GetValue(1, 12).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 12).ToString().Trim().Replace("'", "''") + "'";
                    sInvoiceNumber = oValues.GetValue(1, 13) == null || string.IsNullOrEmpty(oValues.GetValue(1, 13).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 13).ToString().Trim().Replace("'", "''") + "'";
                    sMessage = oValues.GetValue(1, 14) == null || string.IsNullOrEmpty(oValues.GetValue(1, 14).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 14).ToString().Trim().Replace("'", "''") + "'";
                    sDepartment = oValues.GetValue(1, 15) == null || string.IsNullOrEmpty(oValues.GetValue(1, 15).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 15).ToString().Trim().Replace("'", "''") + "'";
                    sProject = oValues.GetValue(1, 16) == null || string.IsNullOrEmpty(oValues.GetValue(1, 16).ToString().Trim()) ? "NULL" : "'" + oValues.GetValue(1, 16).ToString().Trim().Replace("'", "''") + "'";
                    // A blank serial number gives " NULL" with a leading space, which SQL reads as
                    // the same NULL keyword.
                    ItemSerialNumber = oValues.GetValue(1, 17) == null || string.IsNullOrEmpty(oValues.GetValue(1, 17).ToString().Trim()) ? " NULL" : "'" + oValues.GetValue(1, 17).ToString().Trim().Replace("'", "''") + "'";

                    // Column R: a blank cell gives NULL. Text that DateTime.TryParse accepts is
                    // reformatted month-first to match SET DATEFORMAT mdy. Text it rejects is sent
                    // as a quoted literal, trimmed and with quotes doubled.
                    if (oValues.GetValue(1, 18) == null || string.IsNullOrEmpty(oValues.GetValue(1, 18).ToString().Trim()))
                        ItemSerialExpireDate = "NULL";
                    else
                    {
                        // TryParse acts only as a test here. The formatted value comes from a
                        // second parse with Convert.ToDateTime, which accepts the same text
                        // because both use the current culture.
                        DateTime Date = new DateTime();

                        if (!DateTime.TryParse(oValues.GetValue(1, 18).ToString(), out Date))

                            ItemSerialExpireDate = "'" + oValues.GetValue(1, 18).ToString().Trim().Replace("'", "''") + "'";
                        else
                            ItemSerialExpireDate = "'" + Convert.ToDateTime(oValues.GetValue(1, 18).ToString()).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "'";
                    }

                    ItemSerialNote = oValues.GetValue(1, 19) == null || string.IsNullOrEmpty(oValues.GetValue(1, 19).ToString().Trim()) ? " NULL" : "'" + oValues.GetValue(1, 19).ToString().Trim().Replace("'", "''") + "'";

                    // The three serial values follow the project cell and come before 'DATA
                    // ERROR', in the order of the column list built above.
                    sSQL +=
                    "(" +
                    "'" + EscapeSql(EZInstance.Subsidiary) + "'" + "," +
                    "'" + EscapeSql(EZInstance.UserName) + "'" + "," +
                    "'" + EscapeSql(EZInstance.DefaultCurrency) + "'" + "," +
                    sPostingDate + "," +
                    sParentAccount + "," +
                    sPolicyAccount + "," +
                    sReferenceDocument + "," +
                    sTransactionDescription + "," +
                    sCollectorAccount + "," +
                    sCustomerAccount + "," +
                    sItemName + "," +
                    sUnitName + "," +
                    sUnitConvert + "," +
                    sQuantity + "," +
                    sUnitCost + "," +
                    sInvoiceNumber + "," +
                    sMessage + "," +
                    sDepartment + "," +
                    sProject + "," +
                    ItemSerialNumber + "," +
                    ItemSerialExpireDate + "," +
                    ItemSerialNote + "," +
                    "'DATA ERROR'" +
                    ")" + ",";

                    // Same grouping rule as in UploadModel(): a batch goes out only when the next
                    // row is blank in A or B or differs there from the current row. Rows sharing A
                    // and B therefore stay together.
                    if (iCommitRow >= vvv)
                    {
                        iNextRow = iRow + 1;
                        oRange = oWorkSheet.get_Range(@"A" + iNextRow.ToString(), @"C" + iNextRow.ToString());
                        oNextValues = (Array)oRange.Cells.Value;

                        if (oNextValues.GetValue(1, 1) == null ||
                        string.IsNullOrEmpty(oNextValues.GetValue(1, 1).ToString().Trim()) ||
                        oValues.GetValue(1, 1).ToString().Trim() != oNextValues.GetValue(1, 1).ToString().Trim() ||
                        oNextValues.GetValue(1, 2) == null ||
                        string.IsNullOrEmpty(oNextValues.GetValue(1, 2).ToString().Trim()) ||
                        oValues.GetValue(1, 2).ToString().Trim() != oNextValues.GetValue(1, 2).ToString().Trim())
                        {
                            iCommitRow = 0;
                            sSQL = UploadModel2(sSQL);
                        }
                    }
                }
            }
            catch //Error reading the spread sheet
            {
                // A message appears only when a posting date has been built. It names the current
                // row number and that row's column A text. In both cases Excel is closed and false
                // is returned.
                if (!string.IsNullOrEmpty(sPostingDate.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + " : " +
                        iRow.ToString() + ". " + EZInstance.GetTextString(231) + " : '" +
                        oValues.GetValue(1, 1).ToString() + "'", EZInstance.SoftwareName, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                oXL.Workbooks.Close();
                oXL.Quit();
                return false;
            }

            oXL.Workbooks.Close();
            oXL.Quit();

            return true;
        }

        /// <summary>
        /// Same cursor script as UploadModel(string), with the three serial columns fetched as
        /// well. After each row's status has been set, a serial step runs. It returns the prefix
        /// that UploadModel2() starts with.
        /// </summary>
        private string UploadModel2(string sSQL)
        {
            // Drops the comma left after the last row tuple.
            sSQL = sSQL.TrimEnd(',') + ";";
            sSQL += " DECLARE @CompanyName nvarchar(15) = NULL;";
            sSQL += " DECLARE @UpdatedByUser nvarchar(15) = NULL;";
            sSQL += " DECLARE @CurrencyType nvarchar(3) = NULL;";
            sSQL += " DECLARE @PostingDate datetime = '1/1/2018';";
            sSQL += " DECLARE @VendorAccount nvarchar(15) = NULL;";
            sSQL += " DECLARE @PolicyAccount nvarchar(15) = NULL;";
            sSQL += " DECLARE @Reference nvarchar(50) = NULL;";
            sSQL += " DECLARE @TransactionDescription nvarchar(255) = NULL;";
            sSQL += " DECLARE @CustomerAccount nvarchar(15) = NULL;";
            sSQL += " DECLARE @ItemName nvarchar(50) = NULL;";
            sSQL += " DECLARE @UnitName nvarchar(15) = NULL;";
            sSQL += " DECLARE @UnitConvert smallint = NULL;";
            sSQL += " DECLARE @Quantity float = NULL;";
            sSQL += " DECLARE @PriceSpecial float = NULL;";
            sSQL += " DECLARE @InvoiceNumber nvarchar(25) = NULL;";
            sSQL += " DECLARE @ItemNote nvarchar(512) = NULL;";
            sSQL += " DECLARE @DepartmentAccount nvarchar(15) = NULL;";
            sSQL += " DECLARE @ProjectAccount nvarchar(15) = NULL;";
            // @Rocord takes the last fetched column, Record, and every status UPDATE uses it as
            // the row key.
            sSQL += " DECLARE @Rocord INT;";

            sSQL += " DECLARE @ItemSerialNumber nvarchar(25) = NULL;";
            sSQL += " DECLARE @ItemSerialExpireDate datetime = NULL;";
            sSQL += " DECLARE @ItemSerialNote nvarchar(255) = NULL;";
            // @ItemCopyNote and @ItemSerializedId are filled as OUTPUT arguments of
            // TranSerializedNumberValidate below.
            sSQL += " DECLARE @ItemCopyNote nvarchar(255) = NULL;";
            sSQL += " DECLARE @ItemSerializedId nvarchar(25) = NULL;";

            // The SELECT lists 22 columns: the 18 shared with UploadModel(string), the three
            // serial columns, then Record. Both FETCH lists name 22 variables in that same order.
            sSQL += " DECLARE db_cursor CURSOR FOR ";
            sSQL += " SELECT [CompanyName],[UpdatedByUser],[CurrencyType],[PostingDate],[VendorAccount],[PolicyAccount],[Reference],[TransactionDescription],";
            sSQL += " [CustomerAccount],[ItemName],[UnitName],[UnitConvert],[Quantity],[PriceSpecial],[InvoiceNumber],[ItemNote],[DepartmentAccount],[ProjectAccount],";
            sSQL += " [ItemSerialNumber],[ItemSerialExpireDate],[ItemSerialNote],[Record] FROM FormData ";
            sSQL += " WHERE UpdatedByUser = '" + EscapeSql(EZInstance.UserName) + "' ";

            sSQL += " AND CompanyName = '" + EscapeSql(EZInstance.Subsidiary) + "' ";
            // As in UploadModel(string), only rows still marked 'DATA ERROR' or with an empty
            // Error are picked up. That includes rows left from earlier loads of this user and
            // subsidiary.
            sSQL += " AND (Error = 'DATA ERROR' OR Error = '' ) ";
            sSQL += " ORDER BY VendorAccount ";

            sSQL += " OPEN db_cursor ";
            sSQL += " FETCH NEXT FROM db_cursor INTO ";
            sSQL += " @CompanyName,@UpdatedByUser,@CurrencyType,@PostingDate,@VendorAccount,@PolicyAccount,@Reference,@TransactionDescription, ";
            sSQL += " @CustomerAccount,@ItemName,@UnitName,@UnitConvert,@Quantity,@PriceSpecial,@InvoiceNumber,@ItemNote,@DepartmentAccount,@ProjectAccount,";
            // The serial columns sit before the final column in the FETCH list, in the order the
            // cursor selects them.
            sSQL += " @ItemSerialNumber,@ItemSerialExpireDate,@ItemSerialNote,@Rocord ";

            sSQL += " WHILE @@FETCH_STATUS = 0 ";
            sSQL += " BEGIN ";
            //IF EXIST TRY TO CREATE ELSE NOTE
            sSQL += " IF (SELECT COUNT(*) FROM [dbo].[FormData] WHERE ";
            // Same first check as in UploadModel(string): status 262 is set only when no FormData
            // row has this row's company, user and currency.
            sSQL += " [CompanyName]=@CompanyName AND ";
            sSQL += " [UpdatedByUser]=@UpdatedByUser AND ";
            sSQL += " [CurrencyType]=@CurrencyType) = 0 ";
            sSQL += " BEGIN ";

            sSQL += " UPDATE [FormData] SET Error = '" + EZInstance.GetTextString(262) + "'";
            sSQL += " WHERE Record = @Rocord";

            sSQL += " END ";
            sSQL += " ELSE ";
            sSQL += " BEGIN ";

            sSQL += " IF (SELECT COUNT(*) FROM Head WHERE ";
            sSQL += " PostingDate = @PostingDate AND ";
            sSQL += " VendorAccount = @VendorAccount AND ";
            sSQL += " UpdatedByUser = @UpdatedByUser AND ";
            sSQL += " Reference = @Reference AND ";
            sSQL += " TransactionDescription = @TransactionDescription) =0 ";
            sSQL += " BEGIN ";

            // As before, @InvoiceNumber takes the reference only when a Head row is created. That
            // value is also what the serial procedure receives later in this pass.
            sSQL += " SET @InvoiceNumber = @Reference ";
            sSQL += " INSERT INTO [Head]([Branch],[PostingDate],[ProformaInvoice],[PaymentDueDate],[CreditLimitAccount],[CreditLimitInventory],[VendorAccount],[CustomerAccount], ";
            sSQL += " [PolicyAccount],[TransactionDescription],[Reference],[OldCode],[TaxType],[CurrencyType],[CurrencyValue],[CurrencyAccount],[PaymentTerms],[PaymentCredit], ";
            sSQL += " [PaymentInstallments],[OrderDeliveryDate],[Salesperson],[Retail],[InvoiceRetail],[WholeSale],[InvoiceWholeSale],[InvoiceDiscountRetail],[PriceHidden], ";
            sSQL += " [PriceAuthorized],[PriceAuthorizedPIN],[UpdatedByUser],[AuthorizedPhone],[PriceDiscountItemAll],[Commission],[CommissionCalcGrossMargin], ";
            sSQL += " [CommissionCalcInvoiceBalance],[CommissionAccount],[OrderNumber],[InvoiceNumber],[CorrectionNumber],[CreatedByUser],[Recur],[RecurDate],[RecurCount], ";
            sSQL += " [Checker],[PrintInvoiceCount],[ForeCastinPM],[ProformaStatus],[OpenOrderStatus],[CalculateBalance],[Blocked],[BlockPaid],[Deferred],[ZeroPrintCost], ";
            sSQL += " [EmailBox],[FaxBox],[SBNCode],[GPSCode],[TransactionCode],[InvoiceTotal],[TaxTotal],[OverHeadTotal],[Note],[Campaign],[Territory],[Rep],[Custom1],[Custom2], ";
            sSQL += " [Custom3],[MemberCardID],[EnterByScanner],[XMLApproved],[XMLDateApproved],[XMLOfficeCode],[XMLGenerateTax],[XMLGenerateCustoms],[XMLTaxedAt], ";
            sSQL += " [XMLIsIVA],[XMLPartiality],[XMLPaymentType],[XMLPaymentStatus],[XMLPaymentDate],[PointOfSaleID],[PointOfSaleCard],[ApplySerialized],[AcceptFactura], ";
            sSQL += " [MobileOrder],[MobileOrderDelivered],[MobileOrderDate],[MobileOrderTime],[MobilePaymentMode],[MobilePaymentRef],[MobilePaymentStatus],[Project],[Department]) ";
            sSQL += " VALUES ";

            sSQL += " (";
            sSQL += " @CompanyName," ;
            sSQL += " @PostingDate," ;
            sSQL += " 0," ;
            sSQL += " @PostingDate," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " @VendorAccount," ;
            sSQL += " @CustomerAccount," ;
            sSQL += " @PolicyAccount," ;
            sSQL += " @TransactionDescription," ;
            sSQL += " @Reference," ;
            sSQL += " NULL," ;
            sSQL += " '0.00%'," ;
            sSQL += " @CurrencyType," ;
            sSQL += " 1," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " @UpdatedByUser," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " @InvoiceNumber," ;
            sSQL += " @InvoiceNumber," ;
            sSQL += " NULL," ;
            sSQL += " @UpdatedByUser," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 1," ;
            sSQL += " 1," ;
            sSQL += " 1," ;
            sSQL += " 0," ;
            sSQL += " 1," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " 0.00," ;
            sSQL += " 0.00," ;
            sSQL += " 0.00," ;
            sSQL += " @ItemNote," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0.00," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " NULL," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " 0," ;
            sSQL += " @ProjectAccount," ;
            sSQL += " @DepartmentAccount" ;
            sSQL += " ); ";

            sSQL += " END ";

            // Item checks are the same as in UploadModel(string): exactly one retail item with
            // this code must exist (otherwise 260), and its InventoryType must match text 206
            // (otherwise 259).
            sSQL += " IF (SELECT COUNT(*) FROM Items WHERE Retail=1 AND [ItemCode] = @ItemName) =1 ";
            sSQL += " BEGIN ";
            sSQL += " IF (SELECT COUNT(*) FROM Items WHERE Retail=1 AND [ItemCode] = @ItemName AND [InventoryType] = '" + EZInstance.GetTextString(206) + "') =1 ";
            sSQL += " BEGIN ";

            //Create dataset on customer list as not exist
            sSQL += " IF (SELECT COUNT(*) FROM [dbo].[List] WHERE ";
            // List and ItemTaxLocal rows take their company from the matching Head row's Branch
            // and are inserted only when absent.
            sSQL += " [CompanyName]=(Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate) AND ";
            sSQL += " [ListName]='" + EZInstance.GetTextString(23) + "' AND [ListCode]=@VendorAccount) =0 ";
            sSQL += " BEGIN ";
            sSQL += " INSERT INTO [List] ([CompanyName],[ListName],[ListCode],[NickName],[CreatedByUser]) VALUES ";
            sSQL += " (";
            sSQL += " (Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate), ";
            sSQL += " '" + EZInstance.GetTextString(23) + "', ";
            sSQL += " @VendorAccount, ";
            sSQL += " @VendorAccount, ";
            sSQL += " @UpdatedByUser ";
            sSQL += " )";
            sSQL += " END ";

            //Create dataset on items list as not exist
            sSQL += " IF (SELECT COUNT(*) FROM [dbo].[List] WHERE ";
            sSQL += " [CompanyName]=(Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate) AND ";
            sSQL += " [ListName]='" + EZInstance.GetTextString(26) + "' AND [ListCode]=@ItemName) =0 ";
            sSQL += " BEGIN ";
            sSQL += " INSERT INTO [List] (";
            sSQL += " [CompanyName],[ListName],[ListCode],[NickName],[CreatedByUser],[RetailPrice1],[RetailPrice2],[RetailPrice3],[SupplierPrice],";
            sSQL += " [UsePriceRange],[InactiveItem],[Features],[Department],[Project],[ItemTaxType]";
            sSQL += " ) VALUES ";
            sSQL += " (";
            sSQL += " (Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate), ";
            sSQL += " '" + EZInstance.GetTextString(26) + "',";
            sSQL += " @ItemName,";
            sSQL += " @ItemName,";
            sSQL += " @UpdatedByUser,";
            sSQL += " 0,0,0,0,0,0,0,NULL,NULL,NULL";
            sSQL += " )";
            sSQL += " END ";

            //Create dataset on item local tax rate as not exist
            sSQL += " IF (SELECT COUNT(*) FROM [dbo].[ItemTaxLocal] WHERE ";
            sSQL += " [CompanyName]=(Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate) AND ";
            sSQL += " [ItemCode]=@ItemName) =0 ";
            sSQL += " BEGIN ";
            sSQL += " INSERT INTO [ItemTaxLocal] (";
            sSQL += " [CompanyName],[ItemCode],[ItemName],[TransactionType],[CampaignName],[FiscalRepository],[ValueAddedTax],[OtherTaxes],[Overheads],";
            sSQL += " [LEYENDA1],[LEYENDA2],[LEYENDA3],[ITBIS],[ISR]";
            sSQL += " ) VALUES ";
            sSQL += " (";
            sSQL += " (Select [Branch] FROM Head WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate), ";
            sSQL += " @ItemName,";
            sSQL += " @ItemName,";
            sSQL += " NULL,";
            sSQL += " NULL,";
            sSQL += " NULL,";
            sSQL += " 0,0,0,0,0,0,1,0";
            sSQL += " )";
            sSQL += " END ";

            // One Tran row per account, reference, posting date and item code, with values laid
            // out as in UploadModel(string).
            sSQL += " IF (SELECT COUNT(*) FROM Tran WHERE VendorAccount = @VendorAccount AND Reference = @Reference AND PostingDate = @PostingDate AND ItemCode = @ItemName)=0 ";
            sSQL += " BEGIN ";
            sSQL += " INSERT INTO [Tran] (";
            sSQL += " [Branch],[PostingDate],[PartialPOS],[VendorAccount],[PolicyAccount],[Reference],[TransactionDescription],[UpdatedByUser],[ParentAccount],[ItemCode],[ItemName],[UnitName],";
            sSQL += " [UnitConvert],[Quantity],[Backorder],[UnitCost],[UnitDiscountp1],[UnitDiscountp2],[UnitDiscountp3],[UnitDiscountAmount],[TaxType],[TaxAmount],[TaxIncluded],[ISC],";
            sSQL += " [Cost],[Price],[Total],[OverHead],[CostComplement],[OptionP],[SalesPrice],[InvoiceNumber],[Department],[Project],[Note],[LocalTaxLEYEND1],[LocalTaxLEYEND2],[LocalTaxLEYEND3],";
            sSQL += " [LocalTaxITBIS],[LocalTaxISR],[Adjust],[Commission],[CommissionAccount]";
            sSQL += " ) VALUES ";
            sSQL += " (";
            sSQL += " @CompanyName,";
            sSQL += " @PostingDate,";
            sSQL += " 0,";
            sSQL += " @VendorAccount,";
            sSQL += " @PolicyAccount,";
            sSQL += " @Reference,";
            sSQL += " @TransactionDescription,";
            sSQL += " @UpdatedByUser,";
            sSQL += " @VendorAccount,";
            sSQL += " @ItemName,@ItemName,";
            sSQL += " @UnitName,";
            sSQL += " @UnitConvert,";
            sSQL += " @Quantity,";
            sSQL += " 0,";
            sSQL += " @PriceSpecial,";
            sSQL += " 0,0,0,0,";
            sSQL += " NULL,";
            sSQL += " NULL,";
            sSQL += " 0,0,0,0,";
            sSQL += " 0,0,";
            sSQL += " NULL,";
            sSQL += " NULL,";
            sSQL += " @InvoiceNumber,";
            sSQL += " @DepartmentAccount,";
            sSQL += " @ProjectAccount,";
            sSQL += " NULL,";
            sSQL += " 0,0,0,0,0,0,";
            sSQL += " 0,";
            sSQL += " @UpdatedByUser";
            sSQL += " );";
            sSQL += " END";

            // Status 261 is set here for a row that reached the Tran step, whether or not a new
            // Tran row was inserted.
            sSQL += " UPDATE[FormData] SET Error = '" + EZInstance.GetTextString(261) + "'";
            sSQL += " WHERE Record = @Rocord";

            sSQL += " END ";
            sSQL += " ELSE ";
            sSQL += " BEGIN ";
            sSQL += " UPDATE[FormData] SET Error = '" + EZInstance.GetTextString(259) + "'";
            sSQL += " WHERE Record = @Rocord";
            sSQL += " END ";

            sSQL += " END ";
            sSQL += " ELSE ";
            sSQL += " BEGIN ";
            sSQL += " UPDATE[FormData] SET Error = '" + EZInstance.GetTextString(260) + "'";
            sSQL += " WHERE Record = @Rocord";
            sSQL += " END ";
            sSQL += " END ";

            // Runs for every fetched row that has a serial number, whatever status was just set,
            // because it sits after the final END of the status chain. The procedure receives the
            // row's values plus the serial, an empty string, the expiry date, the note and '1'.
            sSQL += " IF (@ItemSerialNumber IS NOT NULL)";//SERIAL NBR CAPTURE
            sSQL += " BEGIN";
            sSQL += " EXEC [dbo].[TranSerializedNumberValidate] ";
            sSQL += " @CompanyName, @VendorAccount, @Reference, ";
            sSQL += " @PostingDate, @ItemName, @UnitName, @UnitConvert, @Quantity, @InvoiceNumber,";
            sSQL += " @ItemSerialNumber, '', @ItemSerialExpireDate, @ItemSerialNote, '1',";
            sSQL += " @UpdatedByUser, @ItemCopyNote OUTPUT, @ItemSerializedId OUTPUT;";

            // The procedure's @ItemCopyNote replaces the status just written to Error. If that
            // output is NULL, Error becomes NULL. Such a row matches neither 'DATA ERROR' nor ''
            // in the cursor filter, so later loads skip it.
            sSQL += " UPDATE[FormData] SET Error = @ItemCopyNote";
            sSQL += " WHERE [Record] = @Rocord";
            sSQL += " END";

            // The FETCH variable order must match the 22 selected columns, with @Rocord last.
            sSQL += " FETCH NEXT FROM db_cursor INTO ";
            sSQL += " @CompanyName,@UpdatedByUser,@CurrencyType,@PostingDate,@VendorAccount,@PolicyAccount,@Reference,@TransactionDescription, ";
            sSQL += " @CustomerAccount,@ItemName,@UnitName,@UnitConvert,@Quantity,@PriceSpecial,@InvoiceNumber,@ItemNote,@DepartmentAccount,@ProjectAccount,";
            sSQL += " @ItemSerialNumber,@ItemSerialExpireDate,@ItemSerialNote, @Rocord ";

            sSQL += " END ";
            sSQL += " CLOSE db_cursor ";
            sSQL += " DEALLOCATE db_cursor ";

            // Sends the staged INSERT and the cursor script as one command. An exception thrown
            // here reaches the catch in UploadModel2(), which quits Excel and returns false.
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(sSQL);

            // The returned prefix must list the same 22 columns as the one built in
            // UploadModel2(), so that the tuples appended after it still line up.
            sSQL = "SET DATEFORMAT mdy;";
            sSQL += "INSERT [FormData] ([CompanyName],[UpdatedByUser],[CurrencyType],[PostingDate],[VendorAccount],[PolicyAccount],[Reference],[TransactionDescription],";
            sSQL += "[CustomerAccount],[ItemName],[UnitName],[UnitConvert],[Quantity],[PriceSpecial],[InvoiceNumber],[ItemNote],[DepartmentAccount],[ProjectAccount],";
            sSQL += "[ItemSerialNumber],[ItemSerialExpireDate],[ItemSerialNote],[Error]) VALUES ";

            // The caller assigns this back to its sSQL. If the next row read is blank, iCommitRow
            // is 1 and this empty prefix is never sent.
            return sSQL;
        }
    }
}
