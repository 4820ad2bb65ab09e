/*
 * Imports two Excel sheets into staging tables and passes each batch to a stored procedure: the
 * tax-code sheet goes to _TEMPUPDATETAXCODE and _SPUPDATETAXCODE, and the invoice-number sheet
 * goes to _TEMPUPDATEINVOICENUMBER and _SPUPDATEINVOICENUMBER. The update button runs
 * UpdateTaxCode and then UpdateInvoiceNumber on the UI thread, then closes the form. Each import
 * clears this computer's staging rows and switches the thread culture to the application settings.
 * It then reads the first worksheet row by row from row 2 and builds one INSERT ... SELECT ...
 * UNION ALL statement for each batch of up to 1000 rows. The matching Finish method closes that
 * statement with a final SELECT, runs it and the procedure, and returns a fresh INSERT header for
 * the next batch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Dialog with two file pickers, an update button and a cancel button; the progress bar sits in
    /// the same spot as the buttons and appears only while an import runs.
    /// </summary>
    public class FormUpdateTaxCode : FormControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Update button; its click runs both imports.
        /// </summary>
        private RALNOBEX.Controls.BtnControl xctButton1;
        /// <summary>
        /// Cancel button; it is also the form's CancelButton, so Escape closes the dialog.
        /// </summary>
        private RALNOBEX.Controls.BtnControl xctButton2;
        private RALNOBEX.Controls.LabelControl xlbFile;
        /// <summary>
        /// Path of the tax-code workbook, read by UpdateTaxCode.
        /// </summary>
        private RALNOBEX.Controls.TextControl xtxFile;
        /// <summary>
        /// Hidden until the update button is clicked; both import loops write its Value.
        /// </summary>
        private System.Windows.Forms.ProgressBar xpbBar;
        private RALNOBEX.Controls.LabelControl xlbInvoiceNumberFile;
        /// <summary>
        /// Path of the invoice-number workbook, read by UpdateInvoiceNumber.
        /// </summary>
        private RALNOBEX.Controls.TextControl xtxInvoiceNumberFile;

        #region Constructor
        /// <summary>
        /// The title comes from EZInstance.SoftwareName; InitializeComponent leaves the controls'
        /// own texts empty.
        /// </summary>
        public FormUpdateTaxCode()
        {
            InitializeComponent();
            
            //
            //Set information
            //
            this.Text = EZInstance.SoftwareName;
        }
        #endregion

        #region Public method
        /// <summary>
        /// Imports the tax-code sheet. If xtxFile does not hold an existing file, it shows a
        /// message and does nothing else. Errors while reading, parsing or running SQL are caught
        /// and reported with the row number. After the loop or the catch, Excel is closed and the
        /// saved culture is put back.
        /// </summary>
        public void UpdateTaxCode()
        { 
            //
            //Validate request
            //
            if (!File.Exists(this.xtxFile.Text))
            {
                // Returns before Excel is started or the culture is changed, so nothing needs
                // restoring on this path.
                MessageBox.Show(EZInstance.GetTextString(243), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            //
            //Create excel object
            //
            Microsoft.Office.Interop.Excel.Application _excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            if (_excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            //
            //Save system setting
            //
            string _savedDateFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string _savedNumDecSeprt = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string _savedNumGroupSeprt = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string _savedNegativesign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int _savedtNegativeNumber = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string _savedCurrDecSeprt = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string _savedCurrGroupSeprt = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            System.Globalization.CultureInfo _savedTCulture = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Convert.ToDateTime parsing and ToShortDateString literals both follow this culture,
            // so the SQL gets dates in ApplicationSetting.DATEFORMAT whatever the machine's
            // regional settings are.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(ApplicationSetting.CULTURE);
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ApplicationSetting.DATEFORMAT;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ApplicationSetting.NUMDECSEPRT;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ApplicationSetting.NUMGROUPSEPRT;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ApplicationSetting.NEGATIVESIGN;
            // Pattern 1 is the "-n" form, so negative numbers are written with a leading sign.
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ApplicationSetting.NUMDECSEPRT;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ApplicationSetting.NUMGROUPSEPRT;

            // Every row in this run gets this single date as CREATEDDATE.
            DateTime _today = DateTime.Today;
            string _sqlExcuteCommandString = string.Empty;
            // Removes only rows for this computer; the statement carries the @COMPUTERID parameter
            // rather than a literal value.
            NorvaVel.NorvaVel.RunSQLCommand(" delete from _TEMPUPDATETAXCODE where COMPUTERID=@COMPUTERID ");
            
            //
            //Read excel file
            //
            bool isRowHasIncorectData = true;
            // Starts at 1 and is incremented before each read, so row 1 is treated as a header and
            // data begins at row 2.
            int row = 1;
            // Rows read in the current batch, counting the row that ends the loop; it is reset to
            // 0 after each 1000-row flush.
            int totalUpdatedRow = 0;
            Microsoft.Office.Interop.Excel.Range _range = null;
            System.Array TableArray = null;

            object _refNum = DBNull.Value;
            object _insCode = DBNull.Value;
            object _branchCode = DBNull.Value;
            // If the catch runs before any cell is read, _custCode is still DBNull, whose
            // ToString() is empty, so the short message is chosen.
            object _custCode = DBNull.Value;
            object _date = DBNull.Value;
            object _key = DBNull.Value;
            object _taxCode = DBNull.Value;
            object _taxCodeDate = DBNull.Value;

            try
            {
                // Only the first worksheet is read; every optional Open argument is left at
                // Type.Missing.
                Microsoft.Office.Interop.Excel.Workbook _excelWorkbook = _excelApp.Workbooks.Open(this.xtxFile.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets _excelSheets = _excelWorkbook.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet _excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)_excelSheets.get_Item(1);

                // This column order must match the value order in each SELECT built below and in
                // the closing SELECT from FinishUpdateTaxCode.
                _sqlExcuteCommandString = " insert into _TEMPUPDATETAXCODE(";
                _sqlExcuteCommandString += " COMPUTERID ";
                _sqlExcuteCommandString += ", CUSTOMERCODE ";
                _sqlExcuteCommandString += ", INSURANCECOMPANYCODE ";
                _sqlExcuteCommandString += ", BRANCHCODE ";
                _sqlExcuteCommandString += ", [KEY],TAXCODE ";
                _sqlExcuteCommandString += ", TAXCODEDATE ";
                _sqlExcuteCommandString += ", [DATE] ";
                _sqlExcuteCommandString += ", CREATEDDATE ";
                _sqlExcuteCommandString += ") ";
                while (isRowHasIncorectData)
                {
                    // The bar value is totalUpdatedRow / 20, so 400 rows into a batch gives 20;
                    // once Value reaches Maximum it falls back to 0.
                    if (this.xpbBar.Value < this.xpbBar.Maximum)
                    {
                        this.xpbBar.Value = totalUpdatedRow / 20;
                    }
                    else
                    {
                        this.xpbBar.Value = 0;
                    }

                    row++;
                    totalUpdatedRow++;
                    // Reads one row, columns A to H. get_Value on a multi-cell range returns a
                    // 1-based two-dimensional array, so (1, n) is column n, and empty cells come
                    // back as null.
                    _range = _excelWorksheet.get_Range("A" + row.ToString(), "H" + row.ToString());
                    TableArray = (System.Array)_range.Cells.get_Value(Type.Missing);

                    // Column map: A customer, B insurance company, C branch, D date, E key, G tax
                    // code date, H tax code.
                    _custCode = TableArray.GetValue(1, 1);
                    _insCode = TableArray.GetValue(1, 2);
                    _branchCode = TableArray.GetValue(1, 3);
                    _date = TableArray.GetValue(1, 4);
                    _key = TableArray.GetValue(1, 5);
                    _refNum = TableArray.GetValue(1, 6);
                    _taxCodeDate = TableArray.GetValue(1, 7);
                    _taxCode = TableArray.GetValue(1, 8);

                    // An empty customer, tax code or tax code date cell marks the end of the data.
                    // Pending rows are flushed only when the count is above 1, because a count of
                    // 1 means the stop row was the first of its batch and nothing was appended.
                    // With 2500 data rows, flushes happen at 1000, at 2000, and at row 2502 with
                    // 500 rows pending (count 501).
                    if (_custCode == null | _taxCode == null | _taxCodeDate == null)
                    {
                        if (totalUpdatedRow != 1)
                        {
                            this.FinishUpdateTaxCode(_sqlExcuteCommandString);
                        }

                        isRowHasIncorectData = false;
                        break;
                    }
                    _custCode = _custCode.ToString().Trim();
                    // An empty or missing D becomes DBNull. Other text is parsed back to DateTime
                    // under the switched culture, and a value that will not parse throws into the
                    // catch.
                    _date = _date == null || string.IsNullOrEmpty(_date.ToString()) ? DBNull.Value : (object)Convert.ToDateTime(_date.ToString());
                    _taxCodeDate = _taxCodeDate == null || string.IsNullOrEmpty(_taxCodeDate.ToString()) ? DBNull.Value : (object)Convert.ToDateTime(_taxCodeDate.ToString());
                    // A customer code of only spaces, or a tax code date whose text is empty, also
                    // ends the import the same way.
                    if (string.IsNullOrEmpty(_custCode.ToString()) || _taxCodeDate.Equals(DBNull.Value))
                    {
                        if (totalUpdatedRow != 1)
                        {
                            this.FinishUpdateTaxCode(_sqlExcuteCommandString);
                        }

                        isRowHasIncorectData = false;
                        break;
                    }

                    // Appends one SELECT of literal values followed by UNION ALL;
                    // FinishUpdateTaxCode supplies the last SELECT, which completes the trailing
                    // UNION ALL.
                    _sqlExcuteCommandString += " select ";
                    // EZHostName is written as-is, without quotes, as the COMPUTERID value.
                    _sqlExcuteCommandString += " " + NorvaVel.NorvaVel.EZHostName;
                    _sqlExcuteCommandString += ", '" + EscapeSqlText(_custCode) + "'";
                    // Insurance code, branch code and key are sent as N-prefixed Unicode literals,
                    // or as SQL null when the cell was empty.
                    _sqlExcuteCommandString += ", " + (_insCode != null && _insCode != DBNull.Value ? "N'" + EscapeSqlText(_insCode) + "'" : "null");
                    _sqlExcuteCommandString += ", " + (_branchCode != null && _branchCode != DBNull.Value ? "N'" + EscapeSqlText(_branchCode) + "'" : "null");
                    _sqlExcuteCommandString += ", " + (_key != null && _key != DBNull.Value ? "N'" + EscapeSqlText(_key) + "'" : "null");
                    // Tax code and its date cannot be null here because of the checks above; the
                    // date text follows the culture set earlier.
                    _sqlExcuteCommandString += ", '" + EscapeSqlText(_taxCode) + "','" + ((DateTime)_taxCodeDate).ToShortDateString() + "'";
                    _sqlExcuteCommandString += ", " + (_date != DBNull.Value ? "'" + ((DateTime)_date).ToShortDateString() + "'" : "null");
                    _sqlExcuteCommandString += ", '" + _today.ToShortDateString() + "'";
                    _sqlExcuteCommandString += " UNION ALL ";
                    
                    // Flushes every 1000 rows; the bare INSERT header that comes back starts the
                    // next batch.
                    if (totalUpdatedRow == 1000)
                    {
                        totalUpdatedRow = 0;
                        _sqlExcuteCommandString = this.FinishUpdateTaxCode(_sqlExcuteCommandString);
                    }
                }
            }
            catch
            {
                // Any exception from reading, parsing or SQL ends the import here. The longer
                // message adds the current row and the customer code last read.
                if (!string.IsNullOrEmpty(_custCode.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + " " + row.ToString() + ". "+ EZInstance.GetTextString(244) + " " + _custCode.ToString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Runs after the loop ends or the catch returns, and closes the workbook and quits
            // Excel.
            _excelApp.Workbooks.Close();
            _excelApp.Quit();

            // These writes go to the application culture that is still installed; the last line
            // then puts the saved culture object back on the thread.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = _savedDateFormat;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = _savedNumDecSeprt;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = _savedNumGroupSeprt;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = _savedNegativesign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = _savedtNegativeNumber;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = _savedCurrDecSeprt;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = _savedCurrGroupSeprt;
            System.Threading.Thread.CurrentThread.CurrentCulture = _savedTCulture;
        }
        /// <summary>
        /// Sends BEGIN TRANSACTION, the batch INSERT and then EXEC _SPUPDATETAXCODE as three
        /// separate RunSQLCommand calls, in that order, so the procedure runs after the rows are
        /// staged. The appended SELECT closes the trailing UNION ALL and adds one more row with
        /// nine values for nine columns: empty COMPUTERID, customer 0, empty insurance code, and
        /// nulls. Returns a fresh INSERT header, which callers on the stop path ignore.
        /// </summary>
        private string FinishUpdateTaxCode(string query)
        {
            query += " select '',0,'',null,null,null,null,null,null ";

            NorvaVel.NorvaVel.RunSQLCommand(" BEGIN TRANSACTION ");
            
            NorvaVel.NorvaVel.RunSQLCommand(query);
            
            NorvaVel.NorvaVel.RunSQLCommand("EXEC _SPUPDATETAXCODE ");
            
            query = " insert into _TEMPUPDATETAXCODE(";
            query += " COMPUTERID ";
            query += ", CUSTOMERCODE ";
            query += ", INSURANCECOMPANYCODE ";
            query += ", BRANCHCODE ";
            query += ", [KEY],TAXCODE ";
            query += ", TAXCODEDATE ";
            query += ", [DATE] ";
            query += ", CREATEDDATE ";
            query += ") ";

            return query;
        }

        /// <summary>
        /// Follows the same flow as UpdateTaxCode for the invoice sheet, reading columns A to E
        /// into its own staging table and procedure. Here all five cells must be present, and any
        /// empty one ends the import.
        /// </summary>
        public void UpdateInvoiceNumber()
        {
            //
            //Validate request
            //
            if (!File.Exists(this.xtxInvoiceNumberFile.Text))
            {
                // Returns before Excel or the culture is touched, so the click handler goes on to
                // close the form.
                MessageBox.Show(EZInstance.GetTextString(245), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //
            //Create excel object
            //
            Microsoft.Office.Interop.Excel.Application _excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            if (_excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //
            //Save system setting
            //
            string _savedDateFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string _savedNumDecSeprt = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string _savedNumGroupSeprt = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string _savedNegativesign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int _savedtNegativeNumber = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string _savedCurrDecSeprt = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string _savedCurrGroupSeprt = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            System.Globalization.CultureInfo _savedTCulture = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Uses the same culture swap as the tax import, so invoice dates are parsed and
            // written in ApplicationSetting.DATEFORMAT.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(ApplicationSetting.CULTURE);
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = ApplicationSetting.DATEFORMAT;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ApplicationSetting.NUMDECSEPRT;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ApplicationSetting.NUMGROUPSEPRT;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = ApplicationSetting.NEGATIVESIGN;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ApplicationSetting.NUMDECSEPRT;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ApplicationSetting.NUMGROUPSEPRT;
            string _sqlExcuteCommandString = string.Empty;
            // Clears this computer's rows from the invoice staging table before the new batches.
            NorvaVel.NorvaVel.RunSQLCommand(" delete from _TEMPUPDATEINVOICENUMBER where COMPUTERID=@COMPUTERID ");

            //
            //Read excel file
            //
            bool isRowHasIncorectData = true;
            int row = 1;
            int totalUpdatedRow = 0;
            Microsoft.Office.Interop.Excel.Range _range = null;
            System.Array TableArray = null;
            object _refNum = DBNull.Value;
            object _insCode = DBNull.Value;
            object _branchCode = DBNull.Value;
            object _invNumber = DBNull.Value;
            object _invDate = DBNull.Value;
            try
            {
                Microsoft.Office.Interop.Excel.Workbook _excelWorkbook = _excelApp.Workbooks.Open(this.xtxInvoiceNumberFile.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Microsoft.Office.Interop.Excel.Sheets _excelSheets = _excelWorkbook.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet _excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)_excelSheets.get_Item(1);

                // Column order must match the SELECTs below and the six values of the closing
                // SELECT in FinishUpdateInvoceNumber.
                _sqlExcuteCommandString = " insert into _TEMPUPDATEINVOICENUMBER(";
                _sqlExcuteCommandString += " COMPUTERID ";
                _sqlExcuteCommandString += ", REFERENCENUM ";
                _sqlExcuteCommandString += ", INSURANCECOMPANYCODE ";
                _sqlExcuteCommandString += ", BRANCHCODE ";
                _sqlExcuteCommandString += ", INVOICENUMBER ";
                _sqlExcuteCommandString += ", INVOICEDATE ";
                _sqlExcuteCommandString += ") ";
                while (isRowHasIncorectData)
                {
                    if (this.xpbBar.Value < this.xpbBar.Maximum)
                    {
                        this.xpbBar.Value = totalUpdatedRow / 20;
                    }
                    else
                    {
                        this.xpbBar.Value = 0;
                    }

                    row++;
                    totalUpdatedRow++;
                    // Column map: A reference number, B insurance company, C branch, D invoice
                    // date, E invoice number. The date comes before the number in the sheet but
                    // after it in the INSERT.
                    _range = _excelWorksheet.get_Range("A" + row.ToString(), "E" + row.ToString());
                    TableArray = (System.Array)_range.Cells.get_Value(Type.Missing);

                    _refNum = TableArray.GetValue(1, 1);
                    _insCode = TableArray.GetValue(1, 2);
                    _branchCode = TableArray.GetValue(1, 3);
                    _invDate = TableArray.GetValue(1, 4);
                    _invNumber = TableArray.GetValue(1, 5);
                    // Unlike the tax import, every cell is required; the stop-row flush rule is
                    // the same and skips the flush when totalUpdatedRow is 1.
                    if (_refNum == null | _insCode == null | _branchCode == null | _invNumber == null | _invDate == null)
                    {
                        if (totalUpdatedRow != 1)
                        {
                            this.FinishUpdateInvoceNumber(_sqlExcuteCommandString);
                        }

                        isRowHasIncorectData = false;
                        break;
                    }
                    // The reference number is trimmed, so a value of only spaces ends the import
                    // below.
                    _refNum = _refNum.ToString().Trim();
                    // The invoice date cannot be null here; text that does not parse throws into
                    // the catch.
                    _invDate = (object)Convert.ToDateTime(_invDate.ToString());
                    if (string.IsNullOrEmpty(_refNum.ToString()))
                    {
                        if (totalUpdatedRow != 1)
                        {
                            this.FinishUpdateInvoceNumber(_sqlExcuteCommandString);
                        }

                        isRowHasIncorectData = false;
                        break;
                    }

                    _sqlExcuteCommandString += " select ";
                    _sqlExcuteCommandString += " " + NorvaVel.NorvaVel.EZHostName;
                    _sqlExcuteCommandString += ", '" + EscapeSqlText(_refNum) + "'";
                    // Only the insurance code is sent as an N-prefixed Unicode literal; reference,
                    // branch and invoice number are plain literals.
                    _sqlExcuteCommandString += ", N'" + EscapeSqlText(_insCode) + "'";
                    _sqlExcuteCommandString += ", '" + EscapeSqlText(_branchCode) + "'";
                    _sqlExcuteCommandString += ", '" + EscapeSqlText(_invNumber) + "'";
                    _sqlExcuteCommandString += ", '" + ((DateTime)_invDate).ToShortDateString() + "'";
                    _sqlExcuteCommandString += " UNION ALL ";
                    
                    // Uses the same 1000-row flush and reset as the tax import.
                    if (totalUpdatedRow == 1000)
                    {
                        totalUpdatedRow = 0;
                        _sqlExcuteCommandString = this.FinishUpdateInvoceNumber(_sqlExcuteCommandString);
                    }
                }
            }
            catch
            {
                // The longer message appends the row and the branch code last read. It is chosen
                // when the reference number read so far is not empty, and a failure before the
                // first read leaves it as DBNull, which gives the short message.
                if (!string.IsNullOrEmpty(_refNum.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + " " + row.ToString() + ". " + EZInstance.GetTextString(246) + " " + _branchCode.ToString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            _excelApp.Workbooks.Close();
            _excelApp.Quit();

            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = _savedDateFormat;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = _savedNumDecSeprt;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = _savedNumGroupSeprt;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = _savedNegativesign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = _savedtNegativeNumber;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = _savedCurrDecSeprt;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = _savedCurrGroupSeprt;
            System.Threading.Thread.CurrentThread.CurrentCulture = _savedTCulture;
        }
        /// <summary>
        /// Uses the same order as FinishUpdateTaxCode: BEGIN TRANSACTION, the batch INSERT, then
        /// EXEC _SPUPDATEINVOICENUMBER. The closing SELECT adds one row of six values: empty
        /// COMPUTERID, null reference, empty insurance code, branch 0, and null number and date.
        /// </summary>
        private string FinishUpdateInvoceNumber(string query)
        {
            query += " select '',null,'',0,null,null ";

            NorvaVel.NorvaVel.RunSQLCommand(" BEGIN TRANSACTION ");

            NorvaVel.NorvaVel.RunSQLCommand(query);

            NorvaVel.NorvaVel.RunSQLCommand("EXEC _SPUPDATEINVOICENUMBER ");

            query = " insert into _TEMPUPDATEINVOICENUMBER(";
            query += " COMPUTERID ";
            query += ", REFERENCENUM ";
            query += ", INSURANCECOMPANYCODE ";
            query += ", BRANCHCODE ";
            query += ", INVOICENUMBER ";
            query += ", INVOICEDATE ";
            query += ") ";

            return query;
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, so it's becomes
        /// it''s. The value must not be null; every caller passes a cell already checked or
        /// guarded.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return value.ToString().Replace("'", "''");
        }
        
        #endregion

        #region 
        /// <summary>
        /// Hides both buttons so the bar shows in their place, runs the tax-code import and then
        /// the invoice import on the UI thread, and closes the form. Each import shows its own
        /// message and returns when its file is missing, so the other one still runs.
        /// </summary>
        private void xctUpdate_Click(object sender, EventArgs e)
        {
            this.xctButton1.Visible = false;
            this.xctButton2.Visible = false;
            this.xpbBar.Visible = true;
            this.xpbBar.Value = 2;
            
            this.UpdateTaxCode();
            this.UpdateInvoiceNumber();
            
            this.Close();
        }
        private void xctCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The dialog result is not checked. A cancelled dialog leaves FileName empty, and
        /// UpdateTaxCode then rejects it through File.Exists. The *.xls* filter matches .xls, .xlsx
        /// and .xlsm files.
        /// </summary>
        private void xtxFile_ButtonInTextboxClicked(object sender, EventArgs e)
        {
            OpenFileDialog _openFileDialog = new OpenFileDialog();
            _openFileDialog.InitialDirectory = string.Empty;
            _openFileDialog.Filter = "All files (*.xls*)|*.xls*";
            _openFileDialog.CheckFileExists = true;
            _openFileDialog.ShowDialog();
            this.xtxFile.Text = _openFileDialog.FileName;
        }

        /// <summary>
        /// Same picker for the invoice-number path, wired to the ButtonInTextboxClicked event of
        /// xtxInvoiceNumberFile.
        /// </summary>
        private void xbtOpenInvoiceNumberFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog _openFileDialog = new OpenFileDialog();
            _openFileDialog.InitialDirectory = string.Empty;
            _openFileDialog.Filter = "All files (*.xls*)|*.xls*";
            _openFileDialog.CheckFileExists = true;
            _openFileDialog.ShowDialog();
            this.xtxInvoiceNumberFile.Text = _openFileDialog.FileName;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: file labels and text boxes stacked from the top, buttons along the
        /// bottom, and the hidden marquee progress bar placed over the buttons' row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdateTaxCode));
            this.xctButton1 = new RALNOBEX.Controls.BtnControl();
            this.xctButton2 = new RALNOBEX.Controls.BtnControl();
            this.xlbFile = new RALNOBEX.Controls.LabelControl();
            this.xtxFile = new RALNOBEX.Controls.TextControl();
            this.xpbBar = new System.Windows.Forms.ProgressBar();
            this.xlbInvoiceNumberFile = new RALNOBEX.Controls.LabelControl();
            this.xtxInvoiceNumberFile = new RALNOBEX.Controls.TextControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("", 8.25F);
            // 
            // xctButton1
            // 
            this.xctButton1.Font = new System.Drawing.Font("", 8.25F);
            this.xctButton1.Location = new System.Drawing.Point(40, 141);
            this.xctButton1.Name = "xctButton1";
            this.xctButton1.Size = new System.Drawing.Size(120, 23);
            this.xctButton1.TabIndex = 4;
            this.xctButton1.Text = "";
            this.xctButton1.UseVisualStyleBackColor = true;
            this.xctButton1.Click += new System.EventHandler(this.xctUpdate_Click);
            // 
            // xctButton2
            // 
            this.xctButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.xctButton2.Font = new System.Drawing.Font("", 8.25F);
            this.xctButton2.Location = new System.Drawing.Point(166, 141);
            this.xctButton2.Name = "xctButton2";
            this.xctButton2.Size = new System.Drawing.Size(120, 23);
            this.xctButton2.TabIndex = 5;
            this.xctButton2.Text = "";
            this.xctButton2.UseVisualStyleBackColor = true;
            this.xctButton2.Click += new System.EventHandler(this.xctCancel_Click);
            // 
            // xlbFile
            // 
            this.xlbFile.AutoSize = true;
            this.xlbFile.Font = new System.Drawing.Font("", 8.25F);
            this.xlbFile.Location = new System.Drawing.Point(9, 16);
            this.xlbFile.Name = "xlbFile";
            this.xlbFile.Size = new System.Drawing.Size(160, 14);
            this.xlbFile.TabIndex = 6;
            this.xlbFile.Text = "";
            this.xlbFile.TextDoubleRows = false;
            // 
            // xtxFile
            // 
            this.xtxFile.ButtonIsShowed = true;
            this.xtxFile.Font = new System.Drawing.Font("", 8.25F);
            this.xtxFile.Location = new System.Drawing.Point(12, 38);
            this.xtxFile.Name = "xtxFile";
            this.xtxFile.OldValue = null;
            this.xtxFile.Size = new System.Drawing.Size(300, 20);
            this.xtxFile.TabIndex = 0;
            this.xtxFile.Value = resources.GetObject("xtxFile.Value");
            this.xtxFile.ButtonInTextboxClicked += new System.EventHandler(this.xtxFile_ButtonInTextboxClicked);
            // 
            // xpbBar
            // 
            this.xpbBar.Location = new System.Drawing.Point(12, 141);
            this.xpbBar.Name = "xpbBar";
            this.xpbBar.Size = new System.Drawing.Size(300, 23);
            this.xpbBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.xpbBar.TabIndex = 7;
            this.xpbBar.Visible = false;
            // 
            // xlbInvoiceNumberFile
            // 
            this.xlbInvoiceNumberFile.AutoSize = true;
            this.xlbInvoiceNumberFile.Font = new System.Drawing.Font("", 8.25F);
            this.xlbInvoiceNumberFile.Location = new System.Drawing.Point(9, 78);
            this.xlbInvoiceNumberFile.Name = "xlbInvoiceNumberFile";
            this.xlbInvoiceNumberFile.Size = new System.Drawing.Size(162, 14);
            this.xlbInvoiceNumberFile.TabIndex = 12;
            this.xlbInvoiceNumberFile.Text = "";
            this.xlbInvoiceNumberFile.TextDoubleRows = false;
            // 
            // xtxInvoiceNumberFile
            // 
            this.xtxInvoiceNumberFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtxInvoiceNumberFile.ButtonIsShowed = true;
            this.xtxInvoiceNumberFile.Font = new System.Drawing.Font("", 8.25F);
            this.xtxInvoiceNumberFile.Location = new System.Drawing.Point(12, 100);
            this.xtxInvoiceNumberFile.Name = "xtxInvoiceNumberFile";
            this.xtxInvoiceNumberFile.OldValue = null;
            this.xtxInvoiceNumberFile.Size = new System.Drawing.Size(300, 20);
            this.xtxInvoiceNumberFile.TabIndex = 2;
            this.xtxInvoiceNumberFile.Value = resources.GetObject("xtxInvoiceNumberFile.Value");
            this.xtxInvoiceNumberFile.ButtonInTextboxClicked += new System.EventHandler(this.xbtOpenInvoiceNumberFile_Click);
            // 
            // FormUpdateTaxCode
            // 
            this.CancelButton = this.xctButton2;
            this.ClientSize = new System.Drawing.Size(327, 176);
            this.Controls.Add(this.xlbInvoiceNumberFile);
            this.Controls.Add(this.xtxInvoiceNumberFile);
            this.Controls.Add(this.xlbFile);
            this.Controls.Add(this.xtxFile);
            this.Controls.Add(this.xctButton1);
            this.Controls.Add(this.xctButton2);
            this.Controls.Add(this.xpbBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateTaxCode";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.xpbBar, 0);
            this.Controls.SetChildIndex(this.xctButton2, 0);
            this.Controls.SetChildIndex(this.xctButton1, 0);
            this.Controls.SetChildIndex(this.xtxFile, 0);
            this.Controls.SetChildIndex(this.xlbFile, 0);
            this.Controls.SetChildIndex(this.xtxInvoiceNumberFile, 0);
            this.Controls.SetChildIndex(this.xlbInvoiceNumberFile, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
