/*
 * Loads two user-chosen Excel workbooks into staging tables and applies them to invoice data
 * through batched SQL. The update button runs the tax-rate import and then the invoice-number
 * import, one after the other on the UI thread, and then closes the form. Each import first
 * empties its staging table. It then reads the first worksheet row by row, starting at row 2,
 * until a row lacks required cells, and builds one multi-row INSERT ... VALUES text. Every 1000
 * rows, and at the end, it passes that text to a batch method, which runs it and then an UPDATE
 * that joins the staging table to the target table. Both imports switch the thread culture to
 * en-US with fixed date and number formats while parsing and formatting cell values, and write the
 * saved settings back afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NorvaVel;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;


namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Dialog with two file boxes. Each box has a browse button, and the Excel file each one names
    /// feeds one of the two import methods below.
    /// </summary>
    public class FormUpdateTaxCode : Controls.FormControl
    {
        /// <summary>
        /// Designer container. It is released in Dispose only when disposing is true.
        /// </summary>
        private IContainer components;
        private Controls.BtnControl btnUpdate;
        private Controls.BtnControl BtnCancel1;
        private Controls.LabelControl LbSourceFile;
        private Controls.TextControl CaSourceFileTaxCode;
        /// <summary>
        /// Hidden until the update starts. It sits at the same place as the two buttons, so the
        /// click handler hides the buttons before it shows the bar.
        /// </summary>
        private ProgressBar progressBar1;
        private Controls.LabelControl LbSourceFile2;
        private Controls.TextControl CaSourceFileInvoiceNumber;

        /// <summary>
        /// The title is set after InitializeComponent, so it overrides any text the layout code
        /// assigns.
        /// </summary>
        public FormUpdateTaxCode()
        {
            this.InitializeComponent();
            this.Text = EZInstance.SoftwareName;
        }

        #region Class

        /// <summary>
        /// Standard dispose: the container is released only on explicit disposal, and the base
        /// class always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. TextValidateLastControl is not declared in this class, so it comes
        /// from Controls.FormControl. BtnCancel1 is both a Cancel-result button and the form's
        /// CancelButton, so Esc closes the dialog. The browse buttons inside the two text boxes are
        /// wired to the file-dialog handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUpdateTaxCode));
            this.btnUpdate = new Controls.BtnControl();
            this.BtnCancel1 = new Controls.BtnControl();
            this.LbSourceFile = new Controls.LabelControl();
            this.CaSourceFileTaxCode = new Controls.TextControl();
            this.progressBar1 = new ProgressBar();
            this.LbSourceFile2 = new Controls.LabelControl();
            this.CaSourceFileInvoiceNumber = new Controls.TextControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new Font("Arial", 8.25F);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new Font("Arial", 8.25F);
            this.btnUpdate.Location = new Point(40, 141);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(120, 23);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "Cập nhật tiếp tục";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // BtnCancel1
            // 
            this.BtnCancel1.DialogResult = DialogResult.Cancel;
            this.BtnCancel1.Font = new Font("Arial", 8.25F);
            this.BtnCancel1.Location = new Point(166, 141);
            this.BtnCancel1.Name = "BtnCancel1";
            this.BtnCancel1.Size = new Size(120, 23);
            this.BtnCancel1.TabIndex = 5;
            this.BtnCancel1.Text = "Thoát";
            this.BtnCancel1.UseVisualStyleBackColor = true;
            this.BtnCancel1.Click += new EventHandler(this.btnExit_Click);
            // 
            // LbSourceFile
            // 
            this.LbSourceFile.AutoSize = true;
            this.LbSourceFile.Font = new Font("Arial", 8.25F);
            this.LbSourceFile.Location = new Point(9, 16);
            this.LbSourceFile.Name = "LbSourceFile";
            this.LbSourceFile.Size = new Size(160, 14);
            this.LbSourceFile.TabIndex = 6;
            this.LbSourceFile.Text = "Tên file Excel cập nhật Thuế suất";
            this.LbSourceFile.TextDoubleRows = false;
            // 
            // CaSourceFileTaxCode
            // 
            this.CaSourceFileTaxCode.ButtonIsShowed = true;
            this.CaSourceFileTaxCode.Font = new Font("Arial", 8.25F);
            this.CaSourceFileTaxCode.Location = new Point(12, 38);
            this.CaSourceFileTaxCode.Name = "CaSourceFileTaxCode";
            this.CaSourceFileTaxCode.OldValue = null;
            this.CaSourceFileTaxCode.Size = new Size(300, 20);
            this.CaSourceFileTaxCode.TabIndex = 0;
            this.CaSourceFileTaxCode.Value = resources.GetObject("CaSourceFileTaxCode.Value");
            this.CaSourceFileTaxCode.ButtonInTextboxClicked += new EventHandler(this.CaFileName_ButtonInTextboxClicked);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 141);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(300, 23);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 7;
            this.progressBar1.Visible = false;
            // 
            // LbSourceFile2
            // 
            this.LbSourceFile2.AutoSize = true;
            this.LbSourceFile2.Font = new Font("Arial", 8.25F);
            this.LbSourceFile2.Location = new Point(9, 78);
            this.LbSourceFile2.Name = "LbSourceFile2";
            this.LbSourceFile2.Size = new Size(162, 14);
            this.LbSourceFile2.TabIndex = 12;
            this.LbSourceFile2.Text = "Tên file Excel cập nhật Số hóa đơn";
            this.LbSourceFile2.TextDoubleRows = false;
            // 
            // CaSourceFileInvoiceNumber
            // 
            this.CaSourceFileInvoiceNumber.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.CaSourceFileInvoiceNumber.ButtonIsShowed = true;
            this.CaSourceFileInvoiceNumber.Font = new Font("Arial", 8.25F);
            this.CaSourceFileInvoiceNumber.Location = new Point(12, 100);
            this.CaSourceFileInvoiceNumber.Name = "CaSourceFileInvoiceNumber";
            this.CaSourceFileInvoiceNumber.OldValue = null;
            this.CaSourceFileInvoiceNumber.Size = new Size(300, 20);
            this.CaSourceFileInvoiceNumber.TabIndex = 2;
            this.CaSourceFileInvoiceNumber.Value = resources.GetObject("CaSourceFileInvoiceNumber.Value");
            this.CaSourceFileInvoiceNumber.ButtonInTextboxClicked += new EventHandler(this.CaSourceFileInvoiceNumber_ButtonInTextboxClicked);
            // 
            // FormUpdateTaxCode
            // 
            this.CancelButton = this.BtnCancel1;
            this.ClientSize = new Size(327, 176);
            this.Controls.Add(this.LbSourceFile2);
            this.Controls.Add(this.CaSourceFileInvoiceNumber);
            this.Controls.Add(this.LbSourceFile);
            this.Controls.Add(this.CaSourceFileTaxCode);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.BtnCancel1);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdateTaxCode";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.BtnCancel1, 0);
            this.Controls.SetChildIndex(this.btnUpdate, 0);
            this.Controls.SetChildIndex(this.CaSourceFileTaxCode, 0);
            this.Controls.SetChildIndex(this.LbSourceFile, 0);
            this.Controls.SetChildIndex(this.CaSourceFileInvoiceNumber, 0);
            this.Controls.SetChildIndex(this.LbSourceFile2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region User Variables

        /// <summary>
        /// Imports the tax-rate workbook into SolutionTaxCode, reading columns A to H of each row,
        /// and applies it through UpdateTaxCodeBatch. If the file is missing, it shows a message
        /// and returns without touching the database or the culture.
        /// </summary>
        public void UpdateTaxCode()
        {

            // The path comes straight from the text box, which is filled by the browse handler or
            // by typing.
            if (!File.Exists(this.CaSourceFileTaxCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(243), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Starts Excel through COM interop. It is shut down with Workbooks.Close and Quit
            // after the try block, on both success and caught failure.
            Application xlApp = new Application();
            if (xlApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Each culture setting is captured one by one so it can be written back after the
            // import.
            string systemdateformat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string systemfloatingpoint = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string systemthousandsseparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string systemnegativesign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int systemnegativeformattype = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string systemmoneyfloatingpoint = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string systemmoneythousandsseparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;

            // The original culture object is kept so it can be reinstated as the thread culture at
            // the end.
            CultureInfo objCISave = Thread.CurrentThread.CurrentCulture;
            // With en-US and MM/dd/yyyy, Convert.ToDateTime parses cell text as month/day/year and
            // ToShortDateString emits the same form, so month 3, day 5 is written as 03/05
            // followed by the year.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";
            // Read once, so every row in this run gets the same date.
            DateTime systemDate = DateTime.Today;
            string sql = string.Empty;
            // Cleared once per run, not per batch, so the UPDATE after a later batch also joins
            // rows inserted by earlier batches.
            NorvaVel.NorvaVel.RunSQLCommand("DELETE FROM SolutionTaxCode");
            bool isError = true;
            // k is the worksheet row number. It is incremented before each read, so the first row
            // read is 2 and row 1 is never imported. j counts rows since the last flush.
            int k = 1;
            int j = 0;
            Range range = null;

            System.Array values = null;

            // Set to DBNull so the catch block can call ToString even if the failure happens
            // before any cell has been read.
            object takenExcelValue = DBNull.Value;
            object takenExcelValue1 = DBNull.Value;
            object takenExcelValue2 = DBNull.Value;
            object takenExcelValue3 = DBNull.Value;
            object takenExcelValue4 = DBNull.Value;
            object takenExcelValue5 = DBNull.Value;
            object takenExcelValue6 = DBNull.Value;
            object takenExcelValue7 = DBNull.Value;
            try
            {
                Workbook workbook = xlApp.Workbooks.Open(this.CaSourceFileTaxCode.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Sheets sheet = workbook.Sheets;
                // Only the first worksheet of the workbook is read.
                Worksheet workSheet = (Worksheet)sheet.get_Item(1);

                // Header of the multi-row insert. Each row later appends a "(...)," tuple to it.
                sql = "INSERT INTO SolutionTaxCode ([INVOICE_EXP_VCHR_NUM], [ITEM_CD], [ITEM_NM], [DUE_DT], [DOC_EXPLN], [TAXRATE], [INV_DT], [ACC_DT]) ";
                sql += Environment.NewLine;
                sql += "VALUES ";
                sql += Environment.NewLine;

                while (isError)
                {
                    if (this.progressBar1.Value < this.progressBar1.Maximum)
                    {
                        this.progressBar1.Value = j / 20;
                    }
                    else
                    {
                        this.progressBar1.Value = 0;
                    }
                    k++;
                    j++;

                    // Reads one row from A to H. A multi-cell Value comes back as a 1-based
                    // two-dimensional array, so GetValue(1, n) is column n.
                    range = workSheet.get_Range("A" + k.ToString(), "H" + k.ToString());
                    values = (Array)range.Cells.Value;

                    takenExcelValue = values.GetValue(1, 1);
                    takenExcelValue1 = values.GetValue(1, 2);
                    takenExcelValue2 = values.GetValue(1, 3);
                    takenExcelValue3 = values.GetValue(1, 4);
                    takenExcelValue4 = values.GetValue(1, 5);
                    takenExcelValue5 = values.GetValue(1, 6);
                    takenExcelValue6 = values.GetValue(1, 7);
                    takenExcelValue7 = values.GetValue(1, 8);

                    // First stop condition: an empty cell in A, G or H. Because j was already
                    // incremented, j == 1 means no tuple was added since the last flush. For
                    // example, if row 2 is empty, nothing is inserted and no UPDATE runs; after a
                    // flush at 1000 rows, an empty next row does not send a header-only statement.
                    if (takenExcelValue == null || takenExcelValue6 == null || takenExcelValue7 == null)
                    {
                        if (j != 1) this.UpdateTaxCodeBatch(sql);
                        isError = false;
                        break;
                    }
                    takenExcelValue = takenExcelValue.ToString().Trim();
                    // Columns D and G are parsed as dates under the en-US settings, and blank text
                    // becomes DBNull. Text that cannot be parsed throws into the catch, which ends
                    // the import.
                    takenExcelValue3 = takenExcelValue3 == null || string.IsNullOrEmpty(takenExcelValue3.ToString()) ? DBNull.Value : (object)Convert.ToDateTime(takenExcelValue3.ToString());
                    takenExcelValue6 = takenExcelValue6 == null || string.IsNullOrEmpty(takenExcelValue6.ToString()) ? DBNull.Value : (object)Convert.ToDateTime(takenExcelValue6.ToString());

                    // Second stop condition: column A is blank after trimming, or column G holds
                    // an empty string.
                    if ((string.IsNullOrEmpty(takenExcelValue.ToString())) || (takenExcelValue6.Equals(DBNull.Value)))
                    {
                        if (j != 1) this.UpdateTaxCodeBatch(sql);
                        isError = false;
                        break;
                    }
                    // Text cells are wrapped in single quotes with embedded quotes doubled, so
                    // O'Neil becomes 'O''Neil'. Null or DBNull optional cells become NULL. Dates
                    // are written in MM/dd/yyyy form, and the run's date closes each tuple.
                    sql += "(";
                    sql += "'" + takenExcelValue.ToString().Replace("'", "''") + "'";
                    sql += ", ";
                    sql += (takenExcelValue1 != null && takenExcelValue1 != DBNull.Value ? "'" + takenExcelValue1.ToString().Replace("'", "''") + "'" : "NULL") + ", ";
                    sql += takenExcelValue2 != null && takenExcelValue2 != DBNull.Value ? "'" + takenExcelValue2.ToString().Replace("'", "''") + "', " : "NULL, ";
                    sql += takenExcelValue3 != DBNull.Value ? "'" + ((DateTime)takenExcelValue3).ToShortDateString() + "', " : "NULL, ";
                    sql += takenExcelValue4 != null && takenExcelValue4 != DBNull.Value ? "'" + takenExcelValue4.ToString().Replace("'", "''") + "', " : "NULL, ";
                    sql += takenExcelValue5 != null && takenExcelValue5 != DBNull.Value ? "'" + takenExcelValue5.ToString().Replace("'", "''") + "'" : "NULL";
                    sql += ", '" + ((DateTime)takenExcelValue6).ToShortDateString() + "', ";
                    sql += "'" + takenExcelValue7.ToString().Replace("'", "''") + "', ";
                    sql += "'" + systemDate.ToShortDateString() + "'),";
                    // Flushes every 1000 rows and continues with the fresh header that is
                    // returned. Rows 2 through 1001 make j reach 1000 when k is 1001.
                    if (j == 1000)
                    {
                        j = 0;
                        sql = this.UpdateTaxCodeBatch(sql);
                    }
                }

            }
            catch
            {
                // The message includes k, the worksheet row being read, and, when present, the
                // trimmed column A value. Rows flushed before the failure stay in the database.
                if (!string.IsNullOrEmpty(takenExcelValue.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + Environment.NewLine + k.ToString() + "; " + EZInstance.GetTextString(244)
                        + Environment.NewLine + takenExcelValue.ToString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            ((_Application)xlApp).Workbooks.Close();
            ((_Application)xlApp).Quit();
            // The saved values are written into the en-US culture object first, and then the
            // original culture object is restored as the thread culture.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = systemdateformat;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = systemfloatingpoint;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = systemthousandsseparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = systemnegativesign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = systemnegativeformattype;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = systemmoneyfloatingpoint;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = systemmoneythousandsseparator;
            Thread.CurrentThread.CurrentCulture = objCISave;
        }

        /// <summary>
        /// Finishes one batch and returns a fresh INSERT header for the caller to keep appending
        /// to. The order matters: it deletes detail rows already marked 1, inserts the staged rows,
        /// and then updates the matching detail rows.
        /// </summary>
        private string UpdateTaxCodeBatch(string sql)
        {
            // Removes the trailing comma or comma-space left by the last tuple, so "('X'), "
            // becomes "('X')", and adds a SELECT after the insert.
            sql = sql.TrimEnd(',', ' ') + Environment.NewLine + "SELECT 'OK'";
            // Rows that an earlier batch's UPDATE marked with MasterStateFlag 1 are deleted when
            // the next batch runs.
            NorvaVel.NorvaVel.RunSQLCommand("DELETE FROM SlsTaxInvoiceDetail WHERE MasterStateFlag = 1");
            NorvaVel.NorvaVel.RunSQLCommand(sql);
            // Matches detail rows with MasterStateFlag 0 and TaxRate 0 whose product code and
            // description equal the staged item code and name. It copies the tax rate, due date
            // and explanation, and sets both flags, so the MasterStateFlag filter excludes those
            // rows from later matches.
            NorvaVel.NorvaVel.RunSQLCommand("UPDATE SlsTaxInvoiceDetail SET TaxRate = SolutionTaxCode.TAXRATE, InvoiceDueDate = SolutionTaxCode.DUE_DT, Description = SolutionTaxCode.DOC_EXPLN, TranStateFlag = 2, MasterStateFlag = 1 FROM SlsTaxInvoiceDetail INNER JOIN SolutionTaxCode ON SlsTaxInvoiceDetail.ProductCode = SolutionTaxCode.ITEM_CD AND SlsTaxInvoiceDetail.Description = SolutionTaxCode.ITEM_NM AND SlsTaxInvoiceDetail.TaxRate = 0 WHERE (SlsTaxInvoiceDetail.MasterStateFlag = '0')");
            
            sql = "INSERT INTO SolutionTaxCode ([INVOICE_EXP_VCHR_NUM], [ITEM_CD], [ITEM_NM], [DUE_DT], [DOC_EXPLN], [TAXRATE], [INV_DT], [ACC_DT]) ";
            sql += Environment.NewLine;
            sql += "VALUES ";
            sql += Environment.NewLine;

            return sql;

        }

        /// <summary>
        /// Imports the invoice-number workbook, columns A to E, into SlsInvoiceNumber and applies
        /// it through UpdateInvoiceNumberBatch. It uses the same culture switch, row loop, 1000-row
        /// batching and cleanup as UpdateTaxCode.
        /// </summary>
        public void UpdateInvoiceNumber()
        {
            if (!File.Exists(this.CaSourceFileInvoiceNumber.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(245), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Application xlApp = new Application();
            if (xlApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string systemdateformat = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string systemfloatingpoint = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string systemthousandsseparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string systemnegativesign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int systemnegativeformattype = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string systemmoneyfloatingpoint = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string systemmoneythousandsseparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;

            CultureInfo objCISave = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";
            string sql = string.Empty;
            // The staging table is emptied once per run, before any batch runs.
            NorvaVel.NorvaVel.RunSQLCommand("DELETE FROM SlsInvoiceNumber");
            bool isError = true;
            int k = 1;
            int j = 0;
            Range range = null;

            System.Array values = null;

            object takenExcelInvoiceSeries = DBNull.Value;
            object takenExcelInvoiceFrom = DBNull.Value;
            object takenExcelInvoiceTo = DBNull.Value;
            object takenExcelInvoiceDate = DBNull.Value;
            object takenExcelSeriesCode = DBNull.Value;
            try
            {
                Workbook workbook = xlApp.Workbooks.Open(this.CaSourceFileInvoiceNumber.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Sheets sheet = workbook.Sheets;
                Worksheet workSheet = (Worksheet)sheet.get_Item(1);

                sql = "INSERT INTO SlsInvoiceNumber ([InvoiceSeries], [InvoiceFromNumber], [InvoiceToNumber], [InvoiceDate], [SeriesCode]) ";
                sql += Environment.NewLine;
                sql += "VALUES ";
                sql += Environment.NewLine;

                while (isError)
                {
                    if (this.progressBar1.Value < this.progressBar1.Maximum)
                    {
                        this.progressBar1.Value = j / 20;
                    }
                    else
                    {
                        this.progressBar1.Value = 0;
                    }
                    k++;
                    j++;

                    range = workSheet.get_Range("A" + k.ToString(), "E" + k.ToString());
                    values = (Array)range.Cells.Value;

                    takenExcelInvoiceSeries = values.GetValue(1, 1);
                    takenExcelInvoiceFrom = values.GetValue(1, 2);
                    takenExcelInvoiceTo = values.GetValue(1, 3);
                    takenExcelInvoiceDate = values.GetValue(1, 4);
                    takenExcelSeriesCode = values.GetValue(1, 5);

                    // All five cells are required. Any empty one ends the loop, and rows not yet
                    // sent are flushed unless none have been added since the last flush.
                    if (takenExcelInvoiceSeries == null || takenExcelInvoiceFrom == null || takenExcelInvoiceTo == null || takenExcelInvoiceDate == null || takenExcelSeriesCode == null)
                    {
                        if (j != 1) this.UpdateInvoiceNumberBatch(sql);
                        isError = false;
                        break;
                    }
                    takenExcelInvoiceSeries = takenExcelInvoiceSeries.ToString().Trim();
                    // Column D must parse as a date under the en-US settings. If it does not, the
                    // catch ends the import.
                    takenExcelInvoiceDate = Convert.ToDateTime(takenExcelInvoiceDate.ToString());

                    // A row whose series text is blank after trimming also ends the loop, with the
                    // same flush rule.
                    if (string.IsNullOrEmpty(takenExcelInvoiceSeries.ToString()))
                    {
                        if (j != 1) this.UpdateInvoiceNumberBatch(sql);
                        isError = false;
                        break;
                    }

                    // Each tuple ends with "), ". UpdateInvoiceNumberBatch trims that trailing
                    // comma-space before it runs the statement.
                    sql += "(";
                    sql += "'" + takenExcelInvoiceSeries.ToString().Replace("'", "''") + "', ";
                    sql += "'" + takenExcelInvoiceFrom.ToString().Replace("'", "''") + "', ";
                    sql += "'" + takenExcelInvoiceTo.ToString().Replace("'", "''") + "', ";
                    sql += "'" + ((DateTime)takenExcelInvoiceDate).ToShortDateString() + "', ";
                    sql += "'" + takenExcelSeriesCode.ToString().Replace("'", "''") + "'), ";
                    // Flushes at 1000 rows and continues with the returned header.
                    if (j == 1000)
                    {
                        j = 0;
                        sql = this.UpdateInvoiceNumberBatch(sql);
                    }
                }

            }
            catch
            {
                // The message includes k, the worksheet row being read, and the value that was
                // read from column C.
                if (!string.IsNullOrEmpty(takenExcelInvoiceSeries.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + Environment.NewLine + k.ToString() + "; " + EZInstance.GetTextString(246)
                        + Environment.NewLine + takenExcelInvoiceTo.ToString() + ".", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(230), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            ((_Application)xlApp).Workbooks.Close();
            ((_Application)xlApp).Quit();
            // The saved culture settings are restored in the same way as at the end of
            // UpdateTaxCode.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = systemdateformat;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = systemfloatingpoint;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = systemthousandsseparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = systemnegativesign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = systemnegativeformattype;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = systemmoneyfloatingpoint;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = systemmoneythousandsseparator;
            Thread.CurrentThread.CurrentCulture = objCISave;
        }

        /// <summary>
        /// Finishes one invoice-number batch and returns a fresh INSERT header. It deletes invoices
        /// with StateFlag 1, runs the staged insert, and then updates the matching invoices.
        /// </summary>
        private string UpdateInvoiceNumberBatch(string sql)
        {
            sql = sql.TrimEnd(',', ' ') + Environment.NewLine + "SELECT 'OK'";

            // Runs on every batch, not once per run.
            NorvaVel.NorvaVel.RunSQLCommand("DELETE FROM SlsTaxInvoice WHERE StateFlag = 1;");
            NorvaVel.NorvaVel.RunSQLCommand(sql);
            // Sets InvoiceNumber on invoices with StateFlag 0 whose ReservedField1 equals the
            // staged SeriesCode and whose InvoiceDate is on or after the staged date but no more
            // than two years after it. The new value is the series, a space, and the from-number
            // passed through the database function.
            NorvaVel.NorvaVel.RunSQLCommand("UPDATE SlsTaxInvoice SET InvoiceNumber = SlsInvoiceNumber.InvoiceSeries +' ' + EZAPPLIC.dbo.CONVERTINTTOVARCHAR(SlsInvoiceNumber.InvoiceFromNumber,7) FROM SlsTaxInvoice INNER JOIN SlsInvoiceNumber ON SlsTaxInvoice.ReservedField1 = SlsInvoiceNumber.SeriesCode AND SlsTaxInvoice.InvoiceDate BETWEEN SlsInvoiceNumber.InvoiceDate AND DATEADD(year, 2, SlsInvoiceNumber.InvoiceDate) WHERE (SlsTaxInvoice.StateFlag = '0');");
            
            sql = "INSERT INTO SlsInvoiceNumber ([InvoiceSeries], [InvoiceFromNumber], [InvoiceToNumber], [InvoiceDate], [SeriesCode]) ";
            sql += Environment.NewLine;
            sql += "VALUES ";
            sql += Environment.NewLine;
            return sql;

        }
        #endregion

        #region Form Events

        /// <summary>
        /// The buttons are hidden so the progress bar can show in their place. Both imports then
        /// run synchronously in a fixed order, tax rates first. If the first import stops early,
        /// the second still runs, and the form closes afterwards in every case.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.btnUpdate.Visible = false;
            this.BtnCancel1.Visible = false;
            this.progressBar1.Visible = true;
            this.progressBar1.Value = 2;
            this.UpdateTaxCode();
            this.UpdateInvoiceNumber();
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The dialog result is not checked, so cancelling writes FileName, an empty string, into
        /// the tax-rate box.
        /// </summary>
        private void CaFileName_ButtonInTextboxClicked(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = string.Empty;
            openFileDialog1.Filter = @"EXCEL files (*.xls;*.xlsx)|*.xls;*.xlsx|All files (*.*)|*.*";
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.ShowDialog();
            this.CaSourceFileTaxCode.Text = openFileDialog1.FileName;
        }

        /// <summary>
        /// Same as the tax-rate browse handler, except the filter offers only Excel files.
        /// </summary>
        private void CaSourceFileInvoiceNumber_ButtonInTextboxClicked(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog2 = new OpenFileDialog();
            openFileDialog2.InitialDirectory = string.Empty;
            openFileDialog2.Filter = @"EXCEL files (*.xls;*.xlsx)|*.xls;*.xlsx";
            openFileDialog2.CheckFileExists = true;
            openFileDialog2.ShowDialog();
            this.CaSourceFileInvoiceNumber.Text = openFileDialog2.FileName;
        }
        #endregion
    }
}
