/*
 * Both buttons first pass CheckInput on the typed date, account and currency. Calculate looks up
 * the book rate of the currency on that date and asks SoCaiCL_Get for the revalued lines using the
 * typed rate and that book rate. It keeps the result in _table and binds it to the grid. Save
 * sends that same _table back, but reads the date, account and currency again from the fields at
 * save time, so it needs a Calculate that returned rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Exchange-rate differences of one foreign-currency account on a date (FormMain opens it when
    /// EZInstance.ExchangeRate is 2). Calculate lists the open lines revalued at the typed rate
    /// against the book rate of the currency on that date (EZInvoiceLibDataAccess.SoCaiCL_Get);
    /// Save replaces the stored differences of that date, account and currency (SoCaiCL_Save,
    /// which keeps only the lines with a difference).
    /// </summary>
    public class FormExchangeRate : FormControl
    {
        private IContainer components;
        private LabelControl lblDate;
        private TextDate textDate;
        private LabelControl lblAccount;
        private TextSearch textAccount;
        private LabelControl lblCurrency;
        private TextSearch textCurrency;
        private LabelControl lblRate;
        private TextNumeric textRate;
        private GridDetail grid;
        private BtnControl btnCalculate;
        private BtnControl btnSave;
        private BtnControl btnClose;
        private readonly EZInvoiceLibDataAccess _dataAccess = new EZInvoiceLibDataAccess();
        /// <summary>
        /// Null until the first Calculate and replaced by each later one; it is the only state
        /// Calculate and Save share.
        /// </summary>
        private DataTable _table;

        public FormExchangeRate()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The date must be filled and fall in the open period (after the ending date), as the
        /// other posting forms require; account and currency must be filled.
        /// </summary>
        private bool CheckInput()
        {
            // DBNull and null both count as an empty date. Account and currency are trimmed first,
            // so a field holding only spaces counts as empty.
            if (textDate.Value == DBNull.Value || textDate.Value == null
                || string.IsNullOrEmpty(textAccount.Text.Trim()) || string.IsNullOrEmpty(textCurrency.Text.Trim()))
            {
                MessageBox.Show(EZInstance.GetTextString(95), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The date must be on or after the opening date and strictly after the ending date.
            // With an ending date of 31/12, a date of 31/12 is rejected and 01/01 is accepted.
            if ((DateTime)textDate.Value < EZInstance.OpeningDateOfEnterprise || (DateTime)textDate.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            bool exchangeType = false;
            decimal bookRate = _dataAccess.ExchangeRate(textCurrency.Text.Trim(), ref exchangeType, textDate.Value);
            _table = _dataAccess.SoCaiCL_Get(EZInstance.Subsidiary, textDate.Value, textAccount.Text.Trim(), textCurrency.Text.Trim(),
                textRate.NumericValue, bookRate, true);
            // A new BindingSource is made on each Calculate, so the grid shows the latest _table.
            grid.DataSource = new BindingSource(_table, _table.TableName);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            // Blocks saving before any Calculate, or when Calculate found no lines, and reuses the
            // missing-input message.
            if (_table == null || _table.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(95), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // On a false return this shows message 26, the same one CheckInput shows for a date
            // outside the open period.
            if (_dataAccess.SoCaiCL_Save(EZInstance.Subsidiary, textDate.Value, textAccount.Text.Trim(), textCurrency.Text.Trim(), _table))
                MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblDate = new RALNOBEX.Controls.LabelControl();
            this.textDate = new RALNOBEX.Controls.TextDate();
            this.lblAccount = new RALNOBEX.Controls.LabelControl();
            this.textAccount = new RALNOBEX.Controls.TextSearch();
            this.lblCurrency = new RALNOBEX.Controls.LabelControl();
            this.textCurrency = new RALNOBEX.Controls.TextSearch();
            this.lblRate = new RALNOBEX.Controls.LabelControl();
            this.textRate = new RALNOBEX.Controls.TextNumeric();
            this.grid = new RALNOBEX.Controls.GridDetail();
            this.btnCalculate = new RALNOBEX.Controls.BtnControl();
            this.btnSave = new RALNOBEX.Controls.BtnControl();
            this.btnClose = new RALNOBEX.Controls.BtnControl();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // lblDate
            this.lblDate.Location = new System.Drawing.Point(12, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 20);
            this.lblDate.Text = "Ngày";
            this.lblDate.TextStringID = -1;
            // textDate
            this.textDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate.Location = new System.Drawing.Point(118, 12);
            this.textDate.Mask = "00/00/0000";
            this.textDate.Name = "textDate";
            this.textDate.Size = new System.Drawing.Size(100, 20);
            this.textDate.TabIndex = 0;
            // lblAccount
            this.lblAccount.Location = new System.Drawing.Point(12, 38);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(100, 20);
            this.lblAccount.Text = "Tài khoản";
            this.lblAccount.TextStringID = -1;
            // textAccount
            this.textAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textAccount.FirstFilter = EZInstance.AccountSecondarySearchExpression;
            this.textAccount.Location = new System.Drawing.Point(118, 38);
            this.textAccount.Name = "textAccount";
            this.textAccount.Size = new System.Drawing.Size(100, 20);
            this.textAccount.TabIndex = 1;
            this.textAccount.TableName = EZInstance.DataServerAccount;
            // lblCurrency
            this.lblCurrency.Location = new System.Drawing.Point(12, 64);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(100, 20);
            this.lblCurrency.Text = "Tiền tệ";
            this.lblCurrency.TextStringID = 461;
            // textCurrency
            this.textCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCurrency.Location = new System.Drawing.Point(118, 64);
            this.textCurrency.Name = "textCurrency";
            this.textCurrency.Size = new System.Drawing.Size(100, 20);
            this.textCurrency.TabIndex = 2;
            this.textCurrency.TableName = StringDecryptor.Get(-1796298389);
            // lblRate
            this.lblRate.Location = new System.Drawing.Point(12, 90);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(100, 20);
            this.lblRate.Text = "Tỷ giá";
            this.lblRate.TextStringID = 968;
            // textRate
            this.textRate.Location = new System.Drawing.Point(118, 90);
            this.textRate.Name = "textRate";
            this.textRate.Size = new System.Drawing.Size(100, 20);
            this.textRate.TabIndex = 3;
            this.textRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            // grid
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Location = new System.Drawing.Point(12, 120);
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(770, 360);
            this.grid.TabIndex = 4;
            // btnCalculate
            this.btnCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalculate.Location = new System.Drawing.Point(410, 490);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(120, 23);
            this.btnCalculate.TabIndex = 5;
            this.btnCalculate.Text = "Tính";
            this.btnCalculate.TextStringID = -1;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // btnSave
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(536, 490);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "OK";
            this.btnSave.TextStringID = 275;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnClose
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(662, 490);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Huy";
            this.btnClose.TextStringID = 274;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // FormExchangeRate
            this.ClientSize = new System.Drawing.Size(794, 525);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.textDate);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.textAccount);
            this.Controls.Add(this.lblCurrency);
            this.Controls.Add(this.textCurrency);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.textRate);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "FormExchangeRate";
            this.Text = "FormExchangeRate";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
