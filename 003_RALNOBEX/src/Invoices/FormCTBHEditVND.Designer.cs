namespace RALNOBEX.Invoices
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    using RALNOBEX;

    using RALNOBEX.Controls;
    using RALNOBEX.Controls.ChildGridControls;

    public class FormCTBHEditVND : FormControl
    {
        private System.ComponentModel.IContainer components = null;
        private BtnControl Cancel;
        private BtnControl OK;
        private TextNumeric LocalVNDTotalAmount;
        private TextNumeric ForeignVNDTotalAmount;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private GBoxControl ForeignCurrencyGroup;
        private TextNumeric LocalVNDAmount;
        private TextNumeric ForeignVNDAmount;
        private TextNumeric LocalExpensesVNDAmount;
        private TextNumeric ForeignExpensesVNDAmount;
        private LabelControl labelControl3;
        private TextControl LabelForeignCurrency;
        private TextControl LabelLocalCurrency;
        private TextNumeric LocalPaintDebitAmount;
        private TextNumeric ForeignPaintDebitAmount;
        private TextNumeric LocalPaintCreditAmount;
        private TextNumeric ForeignPaintCreditAmount;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private GridControl VNDDetailGrid;
        private BtnControl AllocationButton;
        private DataGridViewTextBoxColumn le1;
        private NumericColumn le2;
        private NumericColumn le3;
        private NumericColumn le4;
        private NumericColumn le5;
        private NumericColumn le6;
        private NumericColumn le7;
        private TextNumeric LocalDiscountAmount;
        private TextNumeric LocalExpensesAmount;
        private TextNumeric LocalRevertAmount;
        private LabelControl labelControl6;
        private TextNumeric ForeignDiscountAmount;
        private TextNumeric ForeignExpensesAmount;
        private TextNumeric ForeignRevertAmount;
        private TextNumeric ForeignNetAmount;
        private TextNumeric LocalSpecialTaxAmount;
        private LabelControl labelControl7;

        private bool acceptButtonPressed;

        private DataRow detailRow;
        private DataTable DetailDT;
        # region Constructor

        public FormCTBHEditVND(EZInvoiceLib po_EZInvoiceParameters, DataRow po_MasterRow, DataTable po_DetailTable, string ps_Ma_Tte)
        {
            InitializeComponent();

            this.Text = EZInstance.GetTextString(407) + " - " + ps_Ma_Tte;

            this.LabelLocalCurrency.Text = EZInstance.GetTextString(409, true);
            this.LabelForeignCurrency.Text = EZInstance.GetTextString(410, true);

            this.SetRow(po_MasterRow);
            this.SetTable(po_DetailTable);

            this.LocalVNDTotalAmount.Value = po_MasterRow[StringDecryptor.Get(-1796290130)];
            this.LocalExpensesAmount.Value = po_MasterRow[StringDecryptor.Get(-1796327138)];
            this.LocalPaintCreditAmount.Value = po_MasterRow[StringDecryptor.Get(-1796327138)];

            this.LocalVNDAmount.Value = po_MasterRow[StringDecryptor.Get(-1796330311)];
            this.LocalExpensesVNDAmount.Value = po_MasterRow[StringDecryptor.Get(-1796330269)];
            this.ForeignDiscountAmount.Value = po_MasterRow[StringDecryptor.Get(-1796330269)];

            this.LocalDiscountAmount.Value = po_MasterRow[StringDecryptor.Get(-1796290941)];
            this.ForeignPaintDebitAmount.Value = po_MasterRow[StringDecryptor.Get(-1796330258)];
            this.LocalRevertAmount.Value = po_MasterRow[StringDecryptor.Get(-1796330258)];

            this.ForeignVNDTotalAmount.Value = po_MasterRow[StringDecryptor.Get(-1796330327)];
            this.ForeignVNDAmount.Value = po_MasterRow[StringDecryptor.Get(-1796330348)];
            this.ForeignExpensesVNDAmount.Value = po_MasterRow[StringDecryptor.Get(-1796330348)];

            this.ForeignNetAmount.Value = (decimal) po_MasterRow[StringDecryptor.Get(-1796286882)] - (decimal) po_MasterRow[StringDecryptor.Get(-1796290502)];
            this.LocalPaintDebitAmount.Value = (decimal) po_MasterRow[StringDecryptor.Get(-1796330171)] - (decimal) po_MasterRow["THUE_KHAC_VND"];
            this.ForeignPaintCreditAmount.Value = (decimal) po_MasterRow[StringDecryptor.Get(-1796330171)] - (decimal) po_MasterRow["THUE_KHAC_VND"];

            this.ForeignRevertAmount.Value = po_MasterRow[StringDecryptor.Get(-1796327163)];
            this.ForeignExpensesAmount.Value = po_MasterRow[StringDecryptor.Get(-1796327115)];
            this.LocalSpecialTaxAmount.Value = po_MasterRow[StringDecryptor.Get(-1796327115)];

            BindingSource bs = new BindingSource();
            bs.DataSource = po_DetailTable;

            this.VNDDetailGrid.AutoGenerateColumns = false;
            this.VNDDetailGrid.DataSource = bs;

            if (!po_EZInvoiceParameters.AllowExpensesControl)
            {
                this.VNDDetailGrid.Columns[2].Visible = false;
                this.ForeignDiscountAmount.ReadOnly = true;
            }

            if (!po_EZInvoiceParameters.AllowDiscountAndCommission)
            {
                this.VNDDetailGrid.Columns[3].Visible = false;
                this.LocalRevertAmount.ReadOnly = true;                                                
            }

            if (!po_EZInvoiceParameters.AllowImportTax)
            {
                this.VNDDetailGrid.Columns[4].Visible = false;
                this.ForeignExpensesVNDAmount.ReadOnly = true;
            }

            if (!po_EZInvoiceParameters.AllowSpecialTax)
            {
                this.VNDDetailGrid.Columns[6].Visible = false;
                this.LocalSpecialTaxAmount.ReadOnly = true;
            }

            this.le1.HeaderText = EZInstance.GetTextString(333, true);
            this.le2.HeaderText = EZInstance.GetTextString(353, true);
            this.le3.HeaderText = EZInstance.GetTextString(338, true);
            this.le4.HeaderText = EZInstance.GetTextString(354, true);
            this.le6.HeaderText = EZInstance.GetTextString(374, true);
            this.le5.HeaderText = EZInstance.GetTextString(370, true);
            this.le7.HeaderText = EZInstance.GetTextString(372, true);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHEditVND));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.le1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.le2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.le3 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.le4 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.le5 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.le6 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.le7 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Cancel = new RALNOBEX.Controls.BtnControl();
            this.OK = new RALNOBEX.Controls.BtnControl();
            this.LocalVNDAmount = new RALNOBEX.Controls.TextNumeric();
            this.LocalVNDTotalAmount = new RALNOBEX.Controls.TextNumeric();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.ForeignCurrencyGroup = new RALNOBEX.Controls.GBoxControl();
            this.LocalRevertAmount = new RALNOBEX.Controls.TextNumeric();
            this.LocalPaintCreditAmount = new RALNOBEX.Controls.TextNumeric();
            this.ForeignPaintDebitAmount = new RALNOBEX.Controls.TextNumeric();
            this.LocalExpensesAmount = new RALNOBEX.Controls.TextNumeric();
            this.LocalDiscountAmount = new RALNOBEX.Controls.TextNumeric();
            this.ForeignPaintCreditAmount = new RALNOBEX.Controls.TextNumeric();
            this.LocalPaintDebitAmount = new RALNOBEX.Controls.TextNumeric();
            this.ForeignDiscountAmount = new RALNOBEX.Controls.TextNumeric();
            this.ForeignNetAmount = new RALNOBEX.Controls.TextNumeric();
            this.LocalExpensesVNDAmount = new RALNOBEX.Controls.TextNumeric();
            this.LabelLocalCurrency = new RALNOBEX.Controls.TextControl();
            this.LabelForeignCurrency = new RALNOBEX.Controls.TextControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.VNDDetailGrid = new RALNOBEX.Controls.GridControl();
            this.AllocationButton = new RALNOBEX.Controls.BtnControl();
            this.ForeignRevertAmount = new RALNOBEX.Controls.TextNumeric();
            this.ForeignExpensesAmount = new RALNOBEX.Controls.TextNumeric();
            this.LocalSpecialTaxAmount = new RALNOBEX.Controls.TextNumeric();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.ForeignVNDTotalAmount = new RALNOBEX.Controls.TextNumeric();
            this.ForeignVNDAmount = new RALNOBEX.Controls.TextNumeric();
            this.ForeignExpensesVNDAmount = new RALNOBEX.Controls.TextNumeric();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.ForeignCurrencyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VNDDetailGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // Cancel
            // 
            this.Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Cancel.Location = new System.Drawing.Point(545, 423);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(120, 23);
            this.Cancel.TabIndex = 4;
            this.Cancel.Text = "&Cancel";
            this.Cancel.TextStringID = 274;
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.CancelClick);
            // 
            // OK
            // 
            this.OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.OK.Location = new System.Drawing.Point(419, 423);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(120, 23);
            this.OK.TabIndex = 3;
            this.OK.Text = "OK";
            this.OK.TextStringID = 275;
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OKButtonClick);
            // 
            // LocalVNDAmount
            // 
            this.LocalVNDAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LocalVNDAmount.Location = new System.Drawing.Point(6, 59);
            this.LocalVNDAmount.Name = "LocalVNDAmount";
            this.LocalVNDAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.LocalVNDAmount.OldValue = null;
            this.LocalVNDAmount.ReadOnly = true;
            this.LocalVNDAmount.Size = new System.Drawing.Size(120, 20);
            this.LocalVNDAmount.TabIndex = 3;
            this.LocalVNDAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocalVNDAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
            this.LocalVNDAmount.Value = ((object)(resources.GetObject("LocalVNDAmount.Value")));
            // 
            // LocalVNDTotalAmount
            // 
            this.LocalVNDTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LocalVNDTotalAmount.Location = new System.Drawing.Point(6, 26);
            this.LocalVNDTotalAmount.Name = "LocalVNDTotalAmount";
            this.LocalVNDTotalAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.LocalVNDTotalAmount.OldValue = null;
            this.LocalVNDTotalAmount.ReadOnly = true;
            this.LocalVNDTotalAmount.Size = new System.Drawing.Size(120, 20);
            this.LocalVNDTotalAmount.TabIndex = 0;
            this.LocalVNDTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocalVNDTotalAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
            this.LocalVNDTotalAmount.Value = ((object)(resources.GetObject("LocalVNDTotalAmount.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 72);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 28);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Text = "Chiết khấu";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 338;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(75, 28);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "Chi phí";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 353;
            // 
            // ForeignCurrencyGroup
            // 
            this.ForeignCurrencyGroup.Controls.Add(this.LocalRevertAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.LocalPaintCreditAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.ForeignPaintDebitAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.LocalExpensesAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.LocalDiscountAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.LocalVNDTotalAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.LocalSpecialTaxAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.ForeignExpensesVNDAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.ForeignPaintCreditAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.ForeignExpensesAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.ForeignVNDAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.LocalPaintDebitAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.ForeignDiscountAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.ForeignRevertAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.ForeignVNDTotalAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.ForeignNetAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.LocalExpensesVNDAmount);
            this.ForeignCurrencyGroup.Controls.Add(this.LocalVNDAmount);
            this.ForeignCurrencyGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeignCurrencyGroup.Location = new System.Drawing.Point(87, 17);
            this.ForeignCurrencyGroup.Name = "ForeignCurrencyGroup";
            this.ForeignCurrencyGroup.Size = new System.Drawing.Size(376, 221);
            this.ForeignCurrencyGroup.TabIndex = 0;
            this.ForeignCurrencyGroup.TabStop = false;
            this.ForeignCurrencyGroup.Text = "Ngoại tệ";
            this.ForeignCurrencyGroup.TextStringID = 408;
            // 
            // LocalRevertAmount
            // 
            this.LocalRevertAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LocalRevertAmount.Location = new System.Drawing.Point(250, 92);
            this.LocalRevertAmount.Name = "LocalRevertAmount";
            this.LocalRevertAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.LocalRevertAmount.OldValue = null;
            this.LocalRevertAmount.Size = new System.Drawing.Size(120, 20);
            this.LocalRevertAmount.TabIndex = 8;
            this.LocalRevertAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocalRevertAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.LocalRevertAmount.Value = ((object)(resources.GetObject("LocalRevertAmount.Value")));
            // 
            // LocalPaintCreditAmount
            // 
            this.LocalPaintCreditAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LocalPaintCreditAmount.Location = new System.Drawing.Point(250, 26);
            this.LocalPaintCreditAmount.Name = "LocalPaintCreditAmount";
            this.LocalPaintCreditAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.LocalPaintCreditAmount.OldValue = null;
            this.LocalPaintCreditAmount.Size = new System.Drawing.Size(120, 20);
            this.LocalPaintCreditAmount.TabIndex = 2;
            this.LocalPaintCreditAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocalPaintCreditAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.LocalPaintCreditAmount.Value = ((object)(resources.GetObject("LocalPaintCreditAmount.Value")));
            // 
            // ForeignPaintDebitAmount
            // 
            this.ForeignPaintDebitAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeignPaintDebitAmount.Location = new System.Drawing.Point(128, 92);
            this.ForeignPaintDebitAmount.Name = "ForeignPaintDebitAmount";
            this.ForeignPaintDebitAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.ForeignPaintDebitAmount.OldValue = null;
            this.ForeignPaintDebitAmount.ReadOnly = true;
            this.ForeignPaintDebitAmount.Size = new System.Drawing.Size(120, 20);
            this.ForeignPaintDebitAmount.TabIndex = 7;
            this.ForeignPaintDebitAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ForeignPaintDebitAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.ForeignPaintDebitAmount.Value = ((object)(resources.GetObject("ForeignPaintDebitAmount.Value")));
            // 
            // LocalExpensesAmount
            // 
            this.LocalExpensesAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LocalExpensesAmount.Location = new System.Drawing.Point(128, 26);
            this.LocalExpensesAmount.Name = "LocalExpensesAmount";
            this.LocalExpensesAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.LocalExpensesAmount.OldValue = null;
            this.LocalExpensesAmount.ReadOnly = true;
            this.LocalExpensesAmount.Size = new System.Drawing.Size(120, 20);
            this.LocalExpensesAmount.TabIndex = 1;
            this.LocalExpensesAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocalExpensesAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.LocalExpensesAmount.Value = ((object)(resources.GetObject("LocalExpensesAmount.Value")));
            // 
            // LocalDiscountAmount
            // 
            this.LocalDiscountAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LocalDiscountAmount.Location = new System.Drawing.Point(6, 92);
            this.LocalDiscountAmount.Name = "LocalDiscountAmount";
            this.LocalDiscountAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.LocalDiscountAmount.OldValue = null;
            this.LocalDiscountAmount.ReadOnly = true;
            this.LocalDiscountAmount.Size = new System.Drawing.Size(120, 20);
            this.LocalDiscountAmount.TabIndex = 6;
            this.LocalDiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocalDiscountAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
            this.LocalDiscountAmount.Value = ((object)(resources.GetObject("LocalDiscountAmount.Value")));
            // 
            // ForeignPaintCreditAmount
            // 
            this.ForeignPaintCreditAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeignPaintCreditAmount.Location = new System.Drawing.Point(250, 158);
            this.ForeignPaintCreditAmount.Name = "ForeignPaintCreditAmount";
            this.ForeignPaintCreditAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.ForeignPaintCreditAmount.OldValue = null;
            this.ForeignPaintCreditAmount.Size = new System.Drawing.Size(120, 20);
            this.ForeignPaintCreditAmount.TabIndex = 14;
            this.ForeignPaintCreditAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ForeignPaintCreditAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.ForeignPaintCreditAmount.Value = ((object)(resources.GetObject("ForeignPaintCreditAmount.Value")));
            // 
            // LocalPaintDebitAmount
            // 
            this.LocalPaintDebitAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LocalPaintDebitAmount.Location = new System.Drawing.Point(128, 158);
            this.LocalPaintDebitAmount.Name = "LocalPaintDebitAmount";
            this.LocalPaintDebitAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.LocalPaintDebitAmount.OldValue = null;
            this.LocalPaintDebitAmount.ReadOnly = true;
            this.LocalPaintDebitAmount.Size = new System.Drawing.Size(120, 20);
            this.LocalPaintDebitAmount.TabIndex = 13;
            this.LocalPaintDebitAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocalPaintDebitAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.LocalPaintDebitAmount.Value = ((object)(resources.GetObject("LocalPaintDebitAmount.Value")));
            // 
            // ForeignDiscountAmount
            // 
            this.ForeignDiscountAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeignDiscountAmount.Location = new System.Drawing.Point(250, 59);
            this.ForeignDiscountAmount.Name = "ForeignDiscountAmount";
            this.ForeignDiscountAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.ForeignDiscountAmount.OldValue = null;
            this.ForeignDiscountAmount.Size = new System.Drawing.Size(120, 20);
            this.ForeignDiscountAmount.TabIndex = 5;
            this.ForeignDiscountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ForeignDiscountAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.ForeignDiscountAmount.Value = ((object)(resources.GetObject("ForeignDiscountAmount.Value")));
            // 
            // ForeignNetAmount
            // 
            this.ForeignNetAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeignNetAmount.Location = new System.Drawing.Point(6, 158);
            this.ForeignNetAmount.Name = "ForeignNetAmount";
            this.ForeignNetAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.ForeignNetAmount.OldValue = null;
            this.ForeignNetAmount.ReadOnly = true;
            this.ForeignNetAmount.Size = new System.Drawing.Size(120, 20);
            this.ForeignNetAmount.TabIndex = 12;
            this.ForeignNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ForeignNetAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
            this.ForeignNetAmount.Value = ((object)(resources.GetObject("ForeignNetAmount.Value")));
            // 
            // LocalExpensesVNDAmount
            // 
            this.LocalExpensesVNDAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LocalExpensesVNDAmount.Location = new System.Drawing.Point(128, 59);
            this.LocalExpensesVNDAmount.Name = "LocalExpensesVNDAmount";
            this.LocalExpensesVNDAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.LocalExpensesVNDAmount.OldValue = null;
            this.LocalExpensesVNDAmount.ReadOnly = true;
            this.LocalExpensesVNDAmount.Size = new System.Drawing.Size(120, 20);
            this.LocalExpensesVNDAmount.TabIndex = 4;
            this.LocalExpensesVNDAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocalExpensesVNDAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.LocalExpensesVNDAmount.Value = ((object)(resources.GetObject("LocalExpensesVNDAmount.Value")));
            // 
            // LabelLocalCurrency
            // 
            this.LabelLocalCurrency.BackColor = System.Drawing.SystemColors.Control;
            this.LabelLocalCurrency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LabelLocalCurrency.CheckTextSearched = false;
            this.LabelLocalCurrency.Enabled = false;
            this.LabelLocalCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelLocalCurrency.Location = new System.Drawing.Point(230, 10);
            this.LabelLocalCurrency.Multiline = true;
            this.LabelLocalCurrency.Name = "LabelLocalCurrency";
            this.LabelLocalCurrency.OldValue = null;
            this.LabelLocalCurrency.Size = new System.Drawing.Size(90, 29);
            this.LabelLocalCurrency.TabIndex = 15;
            this.LabelLocalCurrency.Text = StringDecryptor.Get(-1796221111);
            this.LabelLocalCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LabelLocalCurrency.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.LabelLocalCurrency.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.LabelLocalCurrency.Value = StringDecryptor.Get(-1796221111);
            // 
            // LabelForeignCurrency
            // 
            this.LabelForeignCurrency.BackColor = System.Drawing.SystemColors.Control;
            this.LabelForeignCurrency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LabelForeignCurrency.CheckTextSearched = false;
            this.LabelForeignCurrency.Enabled = false;
            this.LabelForeignCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelForeignCurrency.Location = new System.Drawing.Point(352, 10);
            this.LabelForeignCurrency.Multiline = true;
            this.LabelForeignCurrency.Name = "LabelForeignCurrency";
            this.LabelForeignCurrency.OldValue = null;
            this.LabelForeignCurrency.Size = new System.Drawing.Size(90, 29);
            this.LabelForeignCurrency.TabIndex = 15;
            this.LabelForeignCurrency.Text = StringDecryptor.Get(-1796221158);
            this.LabelForeignCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.LabelForeignCurrency.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.LabelForeignCurrency.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.LabelForeignCurrency.Value = StringDecryptor.Get(-1796221158);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 410);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(653, 2);
            this.labelControl1.TabIndex = 41;
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 105);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 28);
            this.labelControl7.TabIndex = 36;
            this.labelControl7.Text = "Thuế khác";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 354;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 171);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(75, 28);
            this.labelControl6.TabIndex = 40;
            this.labelControl6.Text = "Giá trị hàng";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 374;
            // 
            // VNDDetailGrid
            // 
            this.VNDDetailGrid.AllowUserToAddRows = false;
            this.VNDDetailGrid.AllowUserToDeleteRows = false;
            this.VNDDetailGrid.AllowUserToOrderColumns = true;
            this.VNDDetailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VNDDetailGrid.CheckAutoSize = true;
            this.VNDDetailGrid.CheckColor = false;
            this.VNDDetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VNDDetailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.le1,
            this.le2,
            this.le3,
            this.le4,
            this.le5,
            this.le6,
            this.le7});
            this.VNDDetailGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.VNDDetailGrid.IsParentBrowser = false;
            this.VNDDetailGrid.Location = new System.Drawing.Point(0, 244);
            this.VNDDetailGrid.Name = "VNDDetailGrid";
            this.VNDDetailGrid.Size = new System.Drawing.Size(677, 154);
            this.VNDDetailGrid.TabIndex = 2;
            // 
            // AllocationButton
            // 
            this.AllocationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AllocationButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.AllocationButton.Location = new System.Drawing.Point(506, 116);
            this.AllocationButton.Name = "AllocationButton";
            this.AllocationButton.Size = new System.Drawing.Size(131, 23);
            this.AllocationButton.TabIndex = 1;
            this.AllocationButton.Text = "Dung Cach Phan Bo";
            this.AllocationButton.TextStringID = 1151;
            this.AllocationButton.UseVisualStyleBackColor = true;
            this.AllocationButton.Click += new System.EventHandler(this.AllocationButtonClick);
            // 
            // ForeignRevertAmount
            // 
            this.ForeignRevertAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeignRevertAmount.Location = new System.Drawing.Point(6, 191);
            this.ForeignRevertAmount.Name = "ForeignRevertAmount";
            this.ForeignRevertAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.ForeignRevertAmount.OldValue = null;
            this.ForeignRevertAmount.ReadOnly = true;
            this.ForeignRevertAmount.Size = new System.Drawing.Size(120, 20);
            this.ForeignRevertAmount.TabIndex = 15;
            this.ForeignRevertAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ForeignRevertAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
            this.ForeignRevertAmount.Value = ((object)(resources.GetObject("ForeignRevertAmount.Value")));
            // 
            // ForeignExpensesAmount
            // 
            this.ForeignExpensesAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeignExpensesAmount.Location = new System.Drawing.Point(128, 191);
            this.ForeignExpensesAmount.Name = "ForeignExpensesAmount";
            this.ForeignExpensesAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.ForeignExpensesAmount.OldValue = null;
            this.ForeignExpensesAmount.ReadOnly = true;
            this.ForeignExpensesAmount.Size = new System.Drawing.Size(120, 20);
            this.ForeignExpensesAmount.TabIndex = 16;
            this.ForeignExpensesAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ForeignExpensesAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.ForeignExpensesAmount.Value = ((object)(resources.GetObject("ForeignExpensesAmount.Value")));
            // 
            // LocalSpecialTaxAmount
            // 
            this.LocalSpecialTaxAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LocalSpecialTaxAmount.Location = new System.Drawing.Point(250, 191);
            this.LocalSpecialTaxAmount.Name = "LocalSpecialTaxAmount";
            this.LocalSpecialTaxAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.LocalSpecialTaxAmount.OldValue = null;
            this.LocalSpecialTaxAmount.Size = new System.Drawing.Size(120, 20);
            this.LocalSpecialTaxAmount.TabIndex = 17;
            this.LocalSpecialTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LocalSpecialTaxAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.LocalSpecialTaxAmount.Value = ((object)(resources.GetObject("LocalSpecialTaxAmount.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 204);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 28);
            this.labelControl3.TabIndex = 40;
            this.labelControl3.Text = "Thuế TTĐB";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 372;
            // 
            // ForeignVNDTotalAmount
            // 
            this.ForeignVNDTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeignVNDTotalAmount.Location = new System.Drawing.Point(6, 125);
            this.ForeignVNDTotalAmount.Name = "ForeignVNDTotalAmount";
            this.ForeignVNDTotalAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.ForeignVNDTotalAmount.OldValue = null;
            this.ForeignVNDTotalAmount.ReadOnly = true;
            this.ForeignVNDTotalAmount.Size = new System.Drawing.Size(120, 20);
            this.ForeignVNDTotalAmount.TabIndex = 9;
            this.ForeignVNDTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ForeignVNDTotalAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
            this.ForeignVNDTotalAmount.Value = ((object)(resources.GetObject("ForeignVNDTotalAmount.Value")));
            // 
            // ForeignVNDAmount
            // 
            this.ForeignVNDAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeignVNDAmount.Location = new System.Drawing.Point(128, 125);
            this.ForeignVNDAmount.Name = "ForeignVNDAmount";
            this.ForeignVNDAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.ForeignVNDAmount.OldValue = null;
            this.ForeignVNDAmount.ReadOnly = true;
            this.ForeignVNDAmount.Size = new System.Drawing.Size(120, 20);
            this.ForeignVNDAmount.TabIndex = 10;
            this.ForeignVNDAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ForeignVNDAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.ForeignVNDAmount.Value = ((object)(resources.GetObject("ForeignVNDAmount.Value")));
            // 
            // ForeignExpensesVNDAmount
            // 
            this.ForeignExpensesVNDAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ForeignExpensesVNDAmount.Location = new System.Drawing.Point(250, 125);
            this.ForeignExpensesVNDAmount.Name = "ForeignExpensesVNDAmount";
            this.ForeignExpensesVNDAmount.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.ForeignExpensesVNDAmount.OldValue = null;
            this.ForeignExpensesVNDAmount.Size = new System.Drawing.Size(120, 20);
            this.ForeignExpensesVNDAmount.TabIndex = 11;
            this.ForeignExpensesVNDAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ForeignExpensesVNDAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.ForeignExpensesVNDAmount.Value = ((object)(resources.GetObject("ForeignExpensesVNDAmount.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 139);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 28);
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "NK phải nộp";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 370;
            // 
            // le1
            // 
            this.le1.DataPropertyName = "MO_TA";
            this.le1.HeaderText = "Mô tả";
            this.le1.Name = "le1";
            this.le1.ReadOnly = true;
            this.le1.Width = 238;
            // 
            // le2
            // 
            this.le2.DataPropertyName = "GIA_TRI_HANG_NT";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.le2.DefaultCellStyle = dataGridViewCellStyle1;
            this.le2.HeaderText = "Chi phí";
            this.le2.Name = "le2";
            this.le2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.le2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.le2.Width = 99;
            this.le2.ZeroIsValid = true;
            // 
            // le3
            // 
            this.le3.DataPropertyName = "CHIET_KHAU_NT";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.le3.DefaultCellStyle = dataGridViewCellStyle2;
            this.le3.HeaderText = "Chiết khấu";
            this.le3.Name = "le3";
            this.le3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.le3.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.le3.Width = 99;
            this.le3.ZeroIsValid = true;
            // 
            // le4
            // 
            this.le4.DataPropertyName = "CP_KK_NT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.le4.DefaultCellStyle = dataGridViewCellStyle3;
            this.le4.HeaderText = "Thuế khác";
            this.le4.Name = "le4";
            this.le4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.le4.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.le4.Width = 99;
            this.le4.ZeroIsValid = true;
            // 
            // le5
            // 
            this.le5.DataPropertyName = "THUE_NK_NT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.le5.DefaultCellStyle = dataGridViewCellStyle4;
            this.le5.HeaderText = "NK phải nộp";
            this.le5.Name = "le5";
            this.le5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.le5.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.le5.Width = 99;
            this.le5.ZeroIsValid = true;
            // 
            // le6
            // 
            this.le6.DataPropertyName = "TRADE_AMOUNT_NT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.le6.DefaultCellStyle = dataGridViewCellStyle5;
            this.le6.HeaderText = "Giá trị hàng";
            this.le6.Name = "le6";
            this.le6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.le6.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.le6.Width = 99;
            this.le6.ZeroIsValid = true;
            // 
            // le7
            // 
            this.le7.DataPropertyName = "THUE_TTDB_NT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.le7.DefaultCellStyle = dataGridViewCellStyle6;
            this.le7.HeaderText = "Thuế TTĐB";
            this.le7.Name = "le7";
            this.le7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.le7.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.le7.Width = 99;
            this.le7.ZeroIsValid = true;
            // 
            // FormCTBHEditVND
            // 
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(677, 458);
            this.Controls.Add(this.AllocationButton);
            this.Controls.Add(this.VNDDetailGrid);
            this.Controls.Add(this.LabelLocalCurrency);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.LabelForeignCurrency);
            this.Controls.Add(this.ForeignCurrencyGroup);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTBHEditVND";
            this.Text = "&Make Up Detail";
            this.Controls.SetChildIndex(this.OK, 0);
            this.Controls.SetChildIndex(this.Cancel, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.ForeignCurrencyGroup, 0);
            this.Controls.SetChildIndex(this.LabelForeignCurrency, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.LabelLocalCurrency, 0);
            this.Controls.SetChildIndex(this.VNDDetailGrid, 0);
            this.Controls.SetChildIndex(this.AllocationButton, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ForeignCurrencyGroup.ResumeLayout(false);
            this.ForeignCurrencyGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VNDDetailGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public bool CheckAccepted
        {
            get {return acceptButtonPressed;}
            set {acceptButtonPressed = value;}
        }

        private DataRow Row
        {
            get { return detailRow; }
        }

        private void SetRow(DataRow value)
        {
            detailRow = value;
        }

        private DataTable Table
        {
            get { return DetailDT; }
        }

        private void SetTable(DataTable value)
        {
            DetailDT = value;
        }

        private void BalanceButtonClick()
        {
            decimal detailTotal = 0;
            decimal maxValue = 0;
            object maxIndex = null;

            decimal d1 = this.LocalExpensesAmount.NumericValue;
            decimal d2 = this.LocalPaintCreditAmount.NumericValue;

            if ((d1 != 0) && (d1 != d2))
            {
                foreach (DataRow dr in this.Table.Rows)
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        dr["GIA_TRI_HANG_NT"] = decimal.Round((decimal)dr["GIA_TRI_HANG_NT"] * d2 / d1, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        detailTotal += (decimal)dr["GIA_TRI_HANG_NT"];
                        if ((decimal) dr["GIA_TRI_HANG_NT"] > maxValue)
                        {
                            maxValue = (decimal) dr["GIA_TRI_HANG_NT"];
                            maxIndex = dr["RIGHT_PART_ROW"];
                        }
                    }

                if (detailTotal != d2)
                {
                    foreach (DataRow dr in this.Table.Rows)
                        if (dr.RowState != DataRowState.Deleted)
                            if (object.Equals(dr["RIGHT_PART_ROW"], maxIndex))
                            {
                                dr["GIA_TRI_HANG_NT"] = decimal.Round((decimal)dr["GIA_TRI_HANG_NT"] + d2 - detailTotal, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                break;
                            }
                }
            }


            detailTotal = 0;
            maxValue = 0;
            maxIndex = null;

            d1 = this.LocalExpensesVNDAmount.NumericValue;
            d2 = this.ForeignDiscountAmount.NumericValue;

            if ((d1 != 0) && (d1 != d2))
            {

                foreach (DataRow dr in this.Table.Rows)
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        dr["CHIET_KHAU_NT"] = decimal.Round((decimal)dr["CHIET_KHAU_NT"] * d2 / d1, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        detailTotal += (decimal)dr["CHIET_KHAU_NT"];
                        if ((decimal)dr["CHIET_KHAU_NT"] > maxValue)
                        {
                            maxValue = (decimal)dr["CHIET_KHAU_NT"];
                            maxIndex = dr["RIGHT_PART_ROW"];
                        }
                    }

                if (detailTotal != d2)
                {
                    foreach (DataRow dr in this.Table.Rows)
                        if (dr.RowState != DataRowState.Deleted)
                            if (object.Equals(dr["RIGHT_PART_ROW"], maxIndex))
                            {
                                dr["CHIET_KHAU_NT"] = decimal.Round((decimal)dr["CHIET_KHAU_NT"] + d2 - detailTotal, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                break;
                            }
                }
            }


            detailTotal = 0;
            maxValue = 0;
            maxIndex = null;            

            d1 = this.ForeignPaintDebitAmount.NumericValue;
            d2 = this.LocalRevertAmount.NumericValue;

            if ((d1 != 0) && (d1 != d2))
            {
                foreach (DataRow dr in this.Table.Rows)
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        dr["CP_KK_NT"] = decimal.Round((decimal)dr["CP_KK_NT"] * d2 / d1, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        detailTotal += (decimal)dr["CP_KK_NT"];
                        if ((decimal)dr["CP_KK_NT"] > maxValue)
                        {
                            maxValue = (decimal)dr["CP_KK_NT"];
                            maxIndex = dr["RIGHT_PART_ROW"];
                        }
                    }

                if (detailTotal != d2)
                {
                    foreach (DataRow dr in this.Table.Rows)
                        if (dr.RowState != DataRowState.Deleted)
                            if (object.Equals(dr["RIGHT_PART_ROW"], maxIndex))
                            {
                                dr["CP_KK_NT"] = decimal.Round((decimal)dr["CP_KK_NT"] + d2 - detailTotal, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                break;
                            }
                }
            }

            detailTotal = 0;
            maxValue = 0;
            maxIndex = null;

            d1 = this.ForeignVNDAmount.NumericValue;
            d2 = this.ForeignExpensesVNDAmount.NumericValue;            

            if ((d1 != 0) && (d1 != d2))
            {
                foreach (DataRow dr in this.Table.Rows)
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        dr["THUE_NK_NT"] = decimal.Round((decimal)dr["THUE_NK_NT"] * d2 / d1, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        detailTotal += (decimal)dr["THUE_NK_NT"];
                        if ((decimal)dr["THUE_NK_NT"] > maxValue)
                        {
                            maxValue = (decimal)dr["THUE_NK_NT"];
                            maxIndex = dr["RIGHT_PART_ROW"];
                        }
                    }

                if (detailTotal != d2)
                {
                    foreach (DataRow dr in this.Table.Rows)
                        if (dr.RowState != DataRowState.Deleted)
                            if (object.Equals(dr["RIGHT_PART_ROW"], maxIndex))
                            {
                                dr["THUE_NK_NT"] = decimal.Round((decimal)dr["THUE_NK_NT"] + d2 - detailTotal, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                break;
                            }
                }
            }

            detailTotal = 0;
            maxValue = 0;
            maxIndex = null;
            
            d1 = this.LocalPaintDebitAmount.NumericValue + (decimal)Row["THUE_KHAC_VND"];
            d2 = this.ForeignPaintCreditAmount.NumericValue + (decimal)Row["THUE_KHAC_VND"];            

            if ((d1 != 0) && (d1 != d2))
            {
                foreach (DataRow dr in this.Table.Rows)
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        dr["TRADE_AMOUNT_NT"] = decimal.Round((decimal)dr["TRADE_AMOUNT_NT"] * d2 / d1, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        detailTotal += (decimal)dr["TRADE_AMOUNT_NT"];
                        if ((decimal)dr["TRADE_AMOUNT_NT"] > maxValue)
                        {
                            maxValue = (decimal)dr["TRADE_AMOUNT_NT"];
                            maxIndex = dr["RIGHT_PART_ROW"];
                        }
                    }

                if (detailTotal != d2)
                {
                    foreach (DataRow dr in this.Table.Rows)
                        if (dr.RowState != DataRowState.Deleted)
                            if (object.Equals(dr["RIGHT_PART_ROW"], maxIndex))
                            {
                                dr["TRADE_AMOUNT_NT"] = decimal.Round((decimal)dr["TRADE_AMOUNT_NT"] + d2 - detailTotal, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                break;
                            }
                }
            }

            detailTotal = 0;
            maxValue = 0;
            maxIndex = null;     

            d1 = this.ForeignExpensesAmount.NumericValue;
            d2 = this.LocalSpecialTaxAmount.NumericValue;

            if ((d1 != 0) && (d1 != d2))
            {
                foreach (DataRow dr in this.Table.Rows)
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        dr["THUE_TTDB_NT"] = decimal.Round((decimal)dr["THUE_TTDB_NT"] * d2 / d1, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        detailTotal += (decimal)dr["THUE_TTDB_NT"];
                        if ((decimal)dr["THUE_TTDB_NT"] > maxValue)
                        {
                            maxValue = (decimal)dr["THUE_TTDB_NT"];
                            maxIndex = dr["RIGHT_PART_ROW"];
                        }
                    }

                if (detailTotal != d2)
                {
                    foreach (DataRow dr in this.Table.Rows)
                        if (dr.RowState != DataRowState.Deleted)
                            if (object.Equals(dr["RIGHT_PART_ROW"], maxIndex))
                            {
                                dr["THUE_TTDB_NT"] = decimal.Round((decimal)dr["THUE_TTDB_NT"] + d2 - detailTotal, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                break;
                            }
                }
            }

        }

        void AllocationButtonClick(object sender, EventArgs e)
        {
            this.BalanceButtonClick();
        }

        private void OKButtonClick(object sender, EventArgs e)
        {
            this.CheckAccepted = true;
            this.Close();
        }

        private void CancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.CheckAccepted = true;
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }

}
