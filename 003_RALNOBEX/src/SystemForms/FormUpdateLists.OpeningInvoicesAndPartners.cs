/*
 * Imports two Excel sheets into the database by turning each row into a statement fragment and
 * sending the fragments in batches. ImportPrimaryWorkbook reads columns A to AC from row 3 of the
 * file named in ColumnText17. ImportSecondaryWorkbook reads columns A to N from row 2 of the file
 * named in ColumnText3. Both stop at the first row whose key cells are blank. Each cell becomes
 * quoted text, a date, a value checked by NumericCell, or a fixed fallback fragment. Every
 * BatchSize rows, and once more at the end, the matching Flush method adds the trailer, runs the
 * text with RunSQLCommand and returns a fresh header.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using Excel = Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        /// <summary>
        /// Returns true once every row before the first blank column A cell has been sent, and
        /// false if Excel cannot be started or any step throws. The text sent is built in three
        /// parts: a fixed header, one fragment per row, and a trailer added by FlushPrimaryBatch,
        /// so each send carries at most BatchSize rows.
        /// </summary>
        private bool ImportPrimaryWorkbook()
        {
            Excel.Application excelApp = null;
            try
            {
                // Creating the COM object throws when Excel is missing or cannot start; the
                // exception is swallowed so that the null check below can show the localized
                // message instead.
                excelApp = new Excel.ApplicationClass();
            }
            catch
            {
            }
            if (excelApp == null)
            {
                // Without an Excel instance nothing can be read, so the method returns false
                // before the file is touched.
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Holds the header plus the row fragments not yet sent; it is replaced by
            // FlushPrimaryBatch's return value after every send.
            string queryAddInventory = string.Empty;
            bool isDoOpenExcelFile = true;
            // Incremented before each read, so the first row read is row 3 and rows 1 and 2 are
            // never read.
            int numberOfRow = 2;
            // Counts rows since the last flush, including the row being read. It is 1 on a blank
            // row that comes right after a flush, which tells the end check that only the header
            // is pending.
            int numberSend = 0;
            Excel.Range range = null;
            Array range1 = null;
            string numberVoucher = string.Empty;
            string numberInvoice = string.Empty;
            string serial = string.Empty;
            string invoiceType = string.Empty;
            string customerCode = string.Empty;
            string customerName = string.Empty;
            string address = string.Empty;
            string taxCode = string.Empty;
            string itemCode = string.Empty;
            string count = string.Empty;
            string unitCode = string.Empty;
            string unitPrice = string.Empty;
            string notifyAccount = string.Empty;
            string offerAccount = string.Empty;
            string measureUnit = string.Empty;
            string priceCost = string.Empty;
            string averagePrice = string.Empty;
            string quote = string.Empty;
            string saleOff = string.Empty;
            string saleOffRate = string.Empty;
            string packConvert = string.Empty;
            string countConvert = string.Empty;
            string fixPrice = string.Empty;
            string shipType = string.Empty;
            string status = string.Empty;
            string xacImportCode = string.Empty;
            string xacImportName = string.Empty;
            string xacImportAddress = string.Empty;
            string valvolumeCode = string.Empty;
            Excel.Workbook workBook;
            Excel.Sheets workSheets;
            Excel.Worksheet workSheet;

            try
            {
                // Every optional Open parameter is passed as Type.Missing so Excel uses its
                // defaults; only the first worksheet is read afterwards.
                workBook = excelApp.Workbooks.Open(ColumnText17.Text /*string: path of the file*/
                    , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing
                    , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                workSheets = workBook.Sheets;
                workSheet = (Excel.Worksheet)workSheets.get_Item(1);

                // Header of the first batch. FlushPrimaryBatch rebuilds the same nine fragments in
                // the same order after each send, so a change here must be repeated there.
                queryAddInventory += StringDecryptor.Get(-1796212235);
                queryAddInventory += StringDecryptor.Get(-1796566381);
                queryAddInventory += StringDecryptor.Get(-1796564076);
                queryAddInventory += StringDecryptor.Get(-1796564888);
                queryAddInventory += StringDecryptor.Get(-1796564746);
                queryAddInventory += StringDecryptor.Get(-1796564662);
                queryAddInventory += StringDecryptor.Get(-1796564519);
                queryAddInventory += StringDecryptor.Get(-1796564573);
                queryAddInventory += StringDecryptor.Get(-1796561366);

                while (isDoOpenExcelFile == true)
                {
                    numberOfRow++;
                    numberSend++;
                    // Reads the 29 cells A..AC of the current row in one COM call. Value returns a
                    // 1-based two-dimensional array, hence the (1, column) indices below.
                    range = workSheet.get_Range("A" + numberOfRow.ToString(), "AC" + numberOfRow.ToString());
                    range1 = (Array)range.Cells.Value;
                    if (range1.GetValue(1, 1) == null || string.IsNullOrEmpty(range1.GetValue(1, 1).ToString().Trim()))
                    {
                        // A numberSend of 1 means the blank row is the first since the last flush,
                        // or the first row of the sheet, so only the header is pending. For
                        // example, if a batch filled on the last data row, the next row takes
                        // numberSend from 0 to 1 and no second send happens.
                        if (numberSend != 1)
                        {
                            queryAddInventory = FlushPrimaryBatch(queryAddInventory);
                        }
                        isDoOpenExcelFile = false;
                        break;
                    }

                    // Column A is parsed with Convert.ToDateTime and written back as a short date
                    // between single quotes, both in the current culture. Text that is not a date
                    // throws and aborts the import.
                    numberVoucher = (range1.GetValue(1, 1) == null || string.IsNullOrEmpty(range1.GetValue(1, 1).ToString().Trim()) ? "'" + EZInstance.OpeningDateOfEnterprise.AddDays(-1).ToShortDateString() + "'" : "'" + Convert.ToDateTime(range1.GetValue(1, 1).ToString()).ToShortDateString() + "'");
                    // Text columns all follow one pattern: a blank cell gives a fixed fallback
                    // fragment; otherwise the trimmed text has each single quote replaced by a
                    // fixed string and is wrapped between a fixed prefix and a closing quote.
                    numberInvoice = (range1.GetValue(1, 2) == null || string.IsNullOrEmpty(range1.GetValue(1, 2).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 2).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    serial = (range1.GetValue(1, 3) == null || string.IsNullOrEmpty(range1.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 3).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    invoiceType = (range1.GetValue(1, 4) == null || string.IsNullOrEmpty(range1.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 4).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    customerCode = (range1.GetValue(1, 5) == null || string.IsNullOrEmpty(range1.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 5).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    customerName = (range1.GetValue(1, 6) == null || string.IsNullOrEmpty(range1.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 6).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    address = (range1.GetValue(1, 7) == null || string.IsNullOrEmpty(range1.GetValue(1, 7).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 7).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    taxCode = (range1.GetValue(1, 8) == null || string.IsNullOrEmpty(range1.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 8).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    // Numeric columns (I, N to X, and AA to AC) use a different fixed fallback
                    // when blank. Otherwise they go through NumericCell, which returns the trimmed
                    // text unchanged or throws and ends the import.
                    itemCode = (range1.GetValue(1, 9) == null || string.IsNullOrEmpty(range1.GetValue(1, 9).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 9).ToString().Trim()));
                    // Column J is handled as quoted text, not checked as a number. Its raw cell
                    // value is also what the error message shows.
                    count = (range1.GetValue(1, 10) == null || string.IsNullOrEmpty(range1.GetValue(1, 10).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 10).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    unitCode = (range1.GetValue(1, 11) == null || string.IsNullOrEmpty(range1.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 11).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    unitPrice = (range1.GetValue(1, 12) == null || string.IsNullOrEmpty(range1.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 12).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    notifyAccount = (range1.GetValue(1, 13) == null || string.IsNullOrEmpty(range1.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 13).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    offerAccount = (range1.GetValue(1, 14) == null || string.IsNullOrEmpty(range1.GetValue(1, 14).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 14).ToString().Trim()));
                    measureUnit = (range1.GetValue(1, 15) == null || string.IsNullOrEmpty(range1.GetValue(1, 15).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 15).ToString().Trim()));
                    priceCost = (range1.GetValue(1, 16) == null || string.IsNullOrEmpty(range1.GetValue(1, 16).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 16).ToString().Trim()));
                    averagePrice = (range1.GetValue(1, 17) == null || string.IsNullOrEmpty(range1.GetValue(1, 17).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 17).ToString().Trim()));
                    quote = (range1.GetValue(1, 18) == null || string.IsNullOrEmpty(range1.GetValue(1, 18).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 18).ToString().Trim()));
                    saleOff = (range1.GetValue(1, 19) == null || string.IsNullOrEmpty(range1.GetValue(1, 19).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 19).ToString().Trim()));
                    saleOffRate = (range1.GetValue(1, 20) == null || string.IsNullOrEmpty(range1.GetValue(1, 20).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 20).ToString().Trim()));
                    packConvert = (range1.GetValue(1, 21) == null || string.IsNullOrEmpty(range1.GetValue(1, 21).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 21).ToString().Trim()));
                    countConvert = (range1.GetValue(1, 22) == null || string.IsNullOrEmpty(range1.GetValue(1, 22).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 22).ToString().Trim()));
                    fixPrice = (range1.GetValue(1, 23) == null || string.IsNullOrEmpty(range1.GetValue(1, 23).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 23).ToString().Trim()));
                    shipType = (range1.GetValue(1, 24) == null || string.IsNullOrEmpty(range1.GetValue(1, 24).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 24).ToString().Trim()));
                    status = (range1.GetValue(1, 25) == null || string.IsNullOrEmpty(range1.GetValue(1, 25).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 25).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    // Column Z is an optional date: a blank cell gives the text fallback fragment
                    // rather than a default date like column A's.
                    xacImportCode = (range1.GetValue(1, 26) == null || string.IsNullOrEmpty(range1.GetValue(1, 26).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : "'" + Convert.ToDateTime(range1.GetValue(1, 26).ToString()).ToShortDateString() + "'");
                    xacImportName = (range1.GetValue(1, 27) == null || string.IsNullOrEmpty(range1.GetValue(1, 27).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 27).ToString().Trim()));
                    xacImportAddress = (range1.GetValue(1, 28) == null || string.IsNullOrEmpty(range1.GetValue(1, 28).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 28).ToString().Trim()));
                    valvolumeCode = (range1.GetValue(1, 29) == null || string.IsNullOrEmpty(range1.GetValue(1, 29).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 29).ToString().Trim()));

                    // Each row adds two fixed fragments around EZInstance.Subsidiary, then the 29
                    // values in sheet column order A to AC, then a closing parenthesis.
                    queryAddInventory += StringDecryptor.Get(-1796566870) + EZInstance.Subsidiary + StringDecryptor.Get(-1796462409);
                    queryAddInventory += StringDecryptor.Get(-1796561252) + EZInstance.Subsidiary + StringDecryptor.Get(-1796313212);
                    queryAddInventory += numberVoucher + "," + numberInvoice + "," + serial + "," + invoiceType + "," + customerCode + "," + customerName + "," + address + "," + taxCode + "," + itemCode + "," + count + "," +
                       "" + unitCode + "," + unitPrice + "," + notifyAccount + "," + offerAccount + "," + measureUnit + "," + priceCost + "," + averagePrice + "," + quote + "," + saleOff + "," + saleOffRate + "," +
                       "" + packConvert + "," + countConvert + "," + fixPrice + "," + shipType + "," + status + "," + xacImportCode + "," + xacImportName + "," + xacImportAddress + "," + valvolumeCode + ")";

                    // After BatchSize rows the pending text is sent and replaced by a fresh
                    // header. numberSend restarts at 0, so the next row counts as 1.
                    if (numberSend == BatchSize)
                    {
                        numberSend = 0;
                        queryAddInventory = FlushPrimaryBatch(queryAddInventory);
                    }
                }
            }
            catch (Exception ex)
            {
                // count is empty until a row has been parsed, and range1 may still be null then,
                // so only the exception message is shown. Once count holds a value, the message
                // names the row number and the raw column J value.
                if (!string.IsNullOrEmpty(count.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + " " + numberOfRow.ToString() + " " + EZInstance.GetTextString(233) + " " + Convert.ToString(range1.GetValue(1, 10)) + " !", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Excel is closed and quit on both outcomes. Batches already passed to
                // RunSQLCommand before the failure are not undone here.
                excelApp.Workbooks.Close();
                excelApp.Quit();
                return false;
            }
            excelApp.Workbooks.Close();
            excelApp.Quit();
            return true;
        }

        /// <summary>
        /// Checks that trimmed cell text parses as a decimal under the invariant culture, allowing
        /// only a leading sign, a '.' decimal point and an exponent. It returns the text itself,
        /// not the parsed number. For example "-12.5" and "1E3" pass through unchanged, while
        /// "1,200", "(5)", "12%" and "1E30" (beyond the decimal range) throw FormatException. The
        /// import methods catch that exception to stop and report the row.
        /// </summary>
        private static string NumericCell(string value)
        {
            decimal number;
            if (!decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out number))
            {
                throw new FormatException();
            }
            return value;
        }

        /// <summary>
        /// Appends the trailer, with EZInstance.ExchangeFormat placed between two fixed fragments,
        /// runs the whole text in one RunSQLCommand call, and returns a header identical to the one
        /// ImportPrimaryWorkbook starts with. Callers must store the returned string. An exception
        /// from the command reaches the importing method's catch.
        /// </summary>
        private string FlushPrimaryBatch(string queryAddInventory)
        {
            queryAddInventory = queryAddInventory + StringDecryptor.Get(-1796566619) + EZInstance.ExchangeFormat.ToString() + StringDecryptor.Get(-1796563414);
            queryAddInventory += StringDecryptor.Get(-1796561012);
            queryAddInventory += StringDecryptor.Get(-1796561783);
            queryAddInventory += StringDecryptor.Get(-1796563979);
            NorvaVel.NorvaVel.RunSQLCommand(queryAddInventory);
            // Assignment rather than append drops the rows just sent, so the next batch starts
            // from the header alone.
            queryAddInventory = StringDecryptor.Get(-1796212235);
            queryAddInventory += StringDecryptor.Get(-1796566381);
            queryAddInventory += StringDecryptor.Get(-1796564076);
            queryAddInventory += StringDecryptor.Get(-1796564888);
            queryAddInventory += StringDecryptor.Get(-1796564746);
            queryAddInventory += StringDecryptor.Get(-1796564662);
            queryAddInventory += StringDecryptor.Get(-1796564519);
            queryAddInventory += StringDecryptor.Get(-1796564573);
            queryAddInventory += StringDecryptor.Get(-1796561366);
            return queryAddInventory;
        }

        /// <summary>
        /// Same flow as ImportPrimaryWorkbook, but for the sheet named in ColumnText3, with columns
        /// A..N, data from row 2, and FlushSecondaryBatch's header and trailer. A blank column A or
        /// a blank column B ends the import, so a row with a code but no name counts as the end of
        /// the sheet and no later rows are read.
        /// </summary>
        private bool ImportSecondaryWorkbook()
        {
            Excel.Application excelApp = null;
            try
            {
                excelApp = new Excel.ApplicationClass();
            }
            catch
            {
            }
            if (excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            string queryAddInventory = string.Empty;
            bool isDoOpenExcelFile = true;
            // Incremented before each read, so data starts on row 2 and row 1 is never read.
            int numberOfRow = 1;
            int numberSend = 0;
            Excel.Range range = null;
            Array range1 = null;
            string objectCode = string.Empty;
            string objectName = string.Empty;
            string address = string.Empty;
            string person = string.Empty;
            string phone = string.Empty;
            string fax = string.Empty;
            string email = string.Empty;
            string dateOpen = string.Empty;
            string taxCode = string.Empty;
            string dateClose = string.Empty;
            string description = string.Empty;
            string zone1 = string.Empty;
            string zone2 = string.Empty;
            Excel.Workbook workBook;
            Excel.Sheets workSheets;
            Excel.Worksheet workSheet;

            try
            {
                workBook = excelApp.Workbooks.Open(ColumnText3.Text /*string: path of the file*/
                    , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing
                    , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                workSheets = workBook.Sheets;
                workSheet = (Excel.Worksheet)workSheets.get_Item(1);

                // Five-fragment header that FlushSecondaryBatch rebuilds in the same order after
                // each send.
                queryAddInventory += StringDecryptor.Get(-1796212235);
                queryAddInventory += StringDecryptor.Get(-1796561523);
                queryAddInventory += StringDecryptor.Get(-1796561489);
                queryAddInventory += StringDecryptor.Get(-1796562222);
                queryAddInventory += StringDecryptor.Get(-1796562085);

                while (isDoOpenExcelFile == true)
                {
                    numberOfRow++;
                    numberSend++;
                    // Reads the 14 cells A..N of the current row in one call into a 1-based
                    // two-dimensional array.
                    range = workSheet.get_Range("A" + numberOfRow.ToString(), "N" + numberOfRow.ToString());
                    range1 = (Array)range.Cells.Value;
                    if (range1.GetValue(1, 1) == null || string.IsNullOrEmpty(range1.GetValue(1, 1).ToString().Trim()) || range1.GetValue(1, 2) == null || string.IsNullOrEmpty(range1.GetValue(1, 2).ToString().Trim()))
                    {
                        // Same end rule as the primary import: a numberSend of 1 means only the
                        // header is pending, so nothing is sent.
                        if (numberSend != 1)
                        {
                            queryAddInventory = FlushSecondaryBatch(queryAddInventory);
                        }
                        isDoOpenExcelFile = false;
                        break;
                    }

                    objectCode = (range1.GetValue(1, 1) == null || string.IsNullOrEmpty(range1.GetValue(1, 1).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 1).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    objectName = (range1.GetValue(1, 2) == null || string.IsNullOrEmpty(range1.GetValue(1, 2).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 2).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    address = (range1.GetValue(1, 3) == null || string.IsNullOrEmpty(range1.GetValue(1, 3).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 3).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    // Column D has its own fallback fragment when blank, different from the other
                    // numeric columns, but goes through the same NumericCell check when filled.
                    person = (range1.GetValue(1, 4) == null || string.IsNullOrEmpty(range1.GetValue(1, 4).ToString().Trim()) ? StringDecryptor.Get(-1796291065) : NumericCell(range1.GetValue(1, 4).ToString().Trim()));
                    phone = (range1.GetValue(1, 5) == null || string.IsNullOrEmpty(range1.GetValue(1, 5).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 5).ToString().Trim()));
                    fax = (range1.GetValue(1, 6) == null || string.IsNullOrEmpty(range1.GetValue(1, 6).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 6).ToString().Trim()));
                    email = (range1.GetValue(1, 8) == null || string.IsNullOrEmpty(range1.GetValue(1, 8).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 8).ToString().Trim()));
                    // A blank open date falls back to the day before
                    // EZInstance.OpeningDateOfEnterprise in the current culture's short date form.
                    // A blank close date (column K) gets the text fallback fragment instead.
                    dateOpen = (range1.GetValue(1, 9) == null || string.IsNullOrEmpty(range1.GetValue(1, 9).ToString().Trim()) ? "'" + EZInstance.OpeningDateOfEnterprise.AddDays(-1).ToShortDateString() + "'" : "'" + Convert.ToDateTime(range1.GetValue(1, 9).ToString()).ToShortDateString() + "'");
                    taxCode = (range1.GetValue(1, 10) == null || string.IsNullOrEmpty(range1.GetValue(1, 10).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : StringDecryptor.Get(-1796434079) + range1.GetValue(1, 10).ToString().Trim().Replace("'", StringDecryptor.Get(-1796288136)) + "'");
                    dateClose = (range1.GetValue(1, 11) == null || string.IsNullOrEmpty(range1.GetValue(1, 11).ToString().Trim()) ? StringDecryptor.Get(-1796339596) : "'" + Convert.ToDateTime(range1.GetValue(1, 11).ToString()).ToShortDateString() + "'");
                    description = (range1.GetValue(1, 12) == null || string.IsNullOrEmpty(range1.GetValue(1, 12).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 12).ToString().Trim()));
                    zone1 = (range1.GetValue(1, 13) == null || string.IsNullOrEmpty(range1.GetValue(1, 13).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 13).ToString().Trim()));
                    zone2 = (range1.GetValue(1, 14) == null || string.IsNullOrEmpty(range1.GetValue(1, 14).ToString().Trim()) ? StringDecryptor.Get(-1796290526) : NumericCell(range1.GetValue(1, 14).ToString().Trim()));

                    // Same row layout as the primary import, but with different fixed fragments
                    // around EZInstance.Subsidiary, followed by the thirteen values in the order
                    // listed and a closing parenthesis.
                    queryAddInventory += StringDecryptor.Get(-1796566870) + EZInstance.Subsidiary + StringDecryptor.Get(-1796240526);
                    queryAddInventory += StringDecryptor.Get(-1796562160) + EZInstance.Subsidiary + StringDecryptor.Get(-1796313212);
                    queryAddInventory += objectCode + "," + objectName + "," + address + "," + person + "," + phone + "," + fax + "," + email + "," + dateOpen + "," + taxCode + "," + dateClose + "," + description + "," + zone1 + "," + zone2 + ")";

                    if (numberSend == BatchSize)
                    {
                        numberSend = 0;
                        queryAddInventory = FlushSecondaryBatch(queryAddInventory);
                    }
                }
            }
            catch (Exception ex)
            {
                // objectCode is empty until the first row has been parsed. The row-specific
                // message, showing the row number and the raw A and B cells, appears only after a
                // row has been read.
                if (!string.IsNullOrEmpty(objectCode.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + " " + numberOfRow.ToString() + " " + EZInstance.GetTextString(234) + " " + Convert.ToString(range1.GetValue(1, 1)) + "-" + Convert.ToString(range1.GetValue(1, 2)) + " !", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                excelApp.Workbooks.Close();
                excelApp.Quit();
                return false;
            }
            excelApp.Workbooks.Close();
            excelApp.Quit();
            return true;
        }

        /// <summary>
        /// Appends four fixed trailer fragments (with no exchange format value, unlike
        /// FlushPrimaryBatch), sends the text with RunSQLCommand, and returns the header
        /// ImportSecondaryWorkbook starts with. The two places must be changed together.
        /// </summary>
        private string FlushSecondaryBatch(string queryAddInventory)
        {
            queryAddInventory += StringDecryptor.Get(-1796562877);
            queryAddInventory += StringDecryptor.Get(-1796562720);
            queryAddInventory += StringDecryptor.Get(-1796562681);
            queryAddInventory += StringDecryptor.Get(-1796562524);
            NorvaVel.NorvaVel.RunSQLCommand(queryAddInventory);
            queryAddInventory = StringDecryptor.Get(-1796212235);
            queryAddInventory += StringDecryptor.Get(-1796561523);
            queryAddInventory += StringDecryptor.Get(-1796561489);
            queryAddInventory += StringDecryptor.Get(-1796562222);
            queryAddInventory += StringDecryptor.Get(-1796562085);
            return queryAddInventory;
        }
    }
}
