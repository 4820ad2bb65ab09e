using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    partial class FormPaymentDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMaster = new System.Windows.Forms.ToolStrip();
            this.tsButtonClose = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonLog = new System.Windows.Forms.ToolStripButton();
            this.Master_SplitContainer_Browse_Detail = new System.Windows.Forms.SplitContainer();
            this.dgvHeadNumberInfo = new RALNOBEX.Controls.GridControl();
            this.dgvBodyAssetInfo = new RALNOBEX.Controls.GridControl();
            this.clmCheckBox1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTransactionNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBodyAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBodyDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBodyCurrencyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBodyExchangeRate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmOriginalAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmBodyPaidAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmNotYetPaidAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmBodyElectedAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmBodySelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmSequenceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTransactionNumberAndLinel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmContractID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmContractNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTaskID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCurrencyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExchangeRate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmPaidAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmElectedAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tsMaster.SuspendLayout();
            this.Master_SplitContainer_Browse_Detail.Panel1.SuspendLayout();
            this.Master_SplitContainer_Browse_Detail.Panel2.SuspendLayout();
            this.Master_SplitContainer_Browse_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeadNumberInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBodyAssetInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(TextValidateLastControl.Font.Name, 8.25F);
            // 
            // tsMaster
            // 
            this.tsMaster.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsButtonClose,
            this.ToolStripSeparator4,
            this.tsButtonSave,
            this.ToolStripSeparator1,
            this.tsButtonUndo,
            this.ToolStripSeparator2,
            this.tsButtonLog});
            this.tsMaster.Location = new System.Drawing.Point(0, 0);
            this.tsMaster.Name = "tsMaster";
            this.tsMaster.Size = new System.Drawing.Size(1006, 25);
            this.tsMaster.TabIndex = 0;
            this.tsMaster.Text = "ToolStrip1";
            // 
            // tsButtonClose
            // 
            this.tsButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonClose.Image = RALNOBEX.Properties.Resources.Close;
            this.tsButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonClose.Name = "tsButtonClose";
            this.tsButtonClose.Size = new System.Drawing.Size(23, 22);
            this.tsButtonClose.Text = "ToolStripButton1";
            this.tsButtonClose.ToolTipText = "Washing machine";
            this.tsButtonClose.Click += new System.EventHandler(this.tsButtonClose_Click);
            // 
            // ToolStripSeparator4
            // 
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            this.ToolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsButtonSave
            // 
            this.tsButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonSave.Image = RALNOBEX.Properties.Resources.Save;
            this.tsButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonSave.Name = "tsButtonSave";
            this.tsButtonSave.Size = new System.Drawing.Size(23, 22);
            this.tsButtonSave.Text = "Save";
            this.tsButtonSave.ToolTipText = "Save";
            this.tsButtonSave.Click += new System.EventHandler(this.tsButtonSave_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsButtonUndo
            // 
            this.tsButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonUndo.Image = RALNOBEX.Properties.Resources.Undo;
            this.tsButtonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonUndo.Name = "tsButtonUndo";
            this.tsButtonUndo.Size = new System.Drawing.Size(23, 22);
            this.tsButtonUndo.Text = "Cancel";
            this.tsButtonUndo.ToolTipText = "Cancel";
            this.tsButtonUndo.Click += new System.EventHandler(this.tsButtonUndo_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsButtonLog
            // 
            this.tsButtonLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonLog.Image = RALNOBEX.Properties.Resources.Log;
            this.tsButtonLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonLog.Name = "tsButtonLog";
            this.tsButtonLog.Size = new System.Drawing.Size(23, 22);
            this.tsButtonLog.Text = "Log";
            this.tsButtonLog.ToolTipText = "Log";
            this.tsButtonLog.Click += new System.EventHandler(this.tsButtonLog_Click);
            // 
            // Master_SplitContainer_Browse_Detail
            // 
            this.Master_SplitContainer_Browse_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Master_SplitContainer_Browse_Detail.IsSplitterFixed = true;
            this.Master_SplitContainer_Browse_Detail.Location = new System.Drawing.Point(0, 25);
            this.Master_SplitContainer_Browse_Detail.Name = "Master_SplitContainer_Browse_Detail";
            this.Master_SplitContainer_Browse_Detail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Master_SplitContainer_Browse_Detail.Panel1
            // 
            this.Master_SplitContainer_Browse_Detail.Panel1.Controls.Add(this.dgvHeadNumberInfo);
            // 
            // Master_SplitContainer_Browse_Detail.Panel2
            // 
            this.Master_SplitContainer_Browse_Detail.Panel2.Controls.Add(this.dgvBodyAssetInfo);
            this.Master_SplitContainer_Browse_Detail.Size = new System.Drawing.Size(1006, 663);
            this.Master_SplitContainer_Browse_Detail.SplitterDistance = 311;
            this.Master_SplitContainer_Browse_Detail.SplitterWidth = 1;
            this.Master_SplitContainer_Browse_Detail.TabIndex = 3;
            // 
            // dgvHeadNumberInfo
            // 
            this.dgvHeadNumberInfo.AllowUserToAddRows = false;
            this.dgvHeadNumberInfo.AllowUserToDeleteRows = false;
            this.dgvHeadNumberInfo.CheckAutoSize = true;
            this.dgvHeadNumberInfo.CheckColor = false;
            this.dgvHeadNumberInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHeadNumberInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSequenceNumber,
            this.clmTransactionNumberAndLinel,
            this.clmContractID,
            this.clmContractNo,
            this.clmTaskID,
            this.clmAccount,
            this.clmDescription,
            this.clmCurrencyCode,
            this.clmExchangeRate,
            this.clmPaidAmount,
            this.clmElectedAmount,
            this.clmSelect});
            this.dgvHeadNumberInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHeadNumberInfo.Font = new System.Drawing.Font(dgvHeadNumberInfo.Font.Name, 8.25F);
            this.dgvHeadNumberInfo.FullRowSelect = true;
            this.dgvHeadNumberInfo.IsParentBrowser = false;
            this.dgvHeadNumberInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvHeadNumberInfo.Name = "dgvHeadNumberInfo";
            this.dgvHeadNumberInfo.Size = new System.Drawing.Size(1006, 311);
            this.dgvHeadNumberInfo.TabIndex = 0;
            this.dgvHeadNumberInfo.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHeadNumberInfo_CellEnter);
            this.dgvHeadNumberInfo.CellContentClick += new DataGridViewCellEventHandler(this.dgvHeadNumberInfo_CellContentClick);
            // 
            // dgvBodyAssetInfo
            // 
            this.dgvBodyAssetInfo.AllowUserToAddRows = false;
            this.dgvBodyAssetInfo.AllowUserToDeleteRows = false;
            this.dgvBodyAssetInfo.CheckAutoSize = true;
            this.dgvBodyAssetInfo.CheckColor = false;
            this.dgvBodyAssetInfo.ColumnHeadersHeight = 34;
            this.dgvBodyAssetInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBodyAssetInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCheckBox1,
            this.clmTransactionNumber,
            this.clmBodyAccount,
            this.clmBodyDescription,
            this.clmBodyCurrencyCode,
            this.clmBodyExchangeRate,
            this.clmOriginalAmount,
            this.clmBodyPaidAmount,
            this.clmNotYetPaidAmount,
            this.clmBodyElectedAmount,
            this.clmBodySelect});
            this.dgvBodyAssetInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBodyAssetInfo.Font = new System.Drawing.Font(dgvBodyAssetInfo.Font.Name, 8.25F);
            this.dgvBodyAssetInfo.IsParentBrowser = false;
            this.dgvBodyAssetInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvBodyAssetInfo.Name = "dgvBodyAssetInfo";
            this.dgvBodyAssetInfo.Size = new System.Drawing.Size(1006, 351);
            this.dgvBodyAssetInfo.TabIndex = 0;
            this.dgvBodyAssetInfo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBodyAssetInfo_CellEndEdit);
            this.dgvBodyAssetInfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBodyAssetInfo_CellContentClick);
            // 
            // clmCheckBox1
            // 
            this.clmCheckBox1.DataPropertyName = "LineNumber";
            this.clmCheckBox1.HeaderText = "NO.";
            this.clmCheckBox1.Name = "clmCheckBox1";
            this.clmCheckBox1.ReadOnly = true;
            this.clmCheckBox1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmCheckBox1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmCheckBox1.Width = 62;
            // 
            // clmTransactionNumber
            // 
            this.clmTransactionNumber.DataPropertyName = "FundingOrderNumber";
            this.clmTransactionNumber.HeaderText = "Funding Order No.";
            this.clmTransactionNumber.Name = "clmTransactionNumber";
            this.clmTransactionNumber.ReadOnly = true;
            this.clmTransactionNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmTransactionNumber.Width = 91;
            // 
            // clmBodyAccount
            // 
            this.clmBodyAccount.DataPropertyName = "Account";
            this.clmBodyAccount.HeaderText = "Account";
            this.clmBodyAccount.Name = "clmAccount";
            this.clmBodyAccount.ReadOnly = true;
            this.clmBodyAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmBodyAccount.Width = 139;
            // 
            // clmBodyDescription
            // 
            this.clmBodyDescription.DataPropertyName = "Description";
            this.clmBodyDescription.HeaderText = "Description";
            this.clmBodyDescription.Name = "clmDescription";
            this.clmBodyDescription.ReadOnly = true;
            this.clmBodyDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmBodyDescription.Width = 133;
            // 
            // clmBodyCurrencyCode
            // 
            this.clmBodyCurrencyCode.DataPropertyName = "CurrencyCode";
            this.clmBodyCurrencyCode.HeaderText = "Currency";
            this.clmBodyCurrencyCode.Name = "clmCurrencyCode";
            this.clmBodyCurrencyCode.ReadOnly = true;
            this.clmBodyCurrencyCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmBodyCurrencyCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmBodyCurrencyCode.Width = 62;
            // 
            // clmBodyExchangeRate
            // 
            this.clmBodyExchangeRate.DataPropertyName = "ExchangeRate";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmBodyExchangeRate.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmBodyExchangeRate.HeaderText = "Exch Rate";
            this.clmBodyExchangeRate.Name = "clmExchangeRate";
            this.clmBodyExchangeRate.ReadOnly = true;
            this.clmBodyExchangeRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmBodyExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.clmBodyExchangeRate.Width = 80;
            // 
            // clmOriginalAmount
            // 
            this.clmOriginalAmount.DataPropertyName = "OriginalAmount";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmOriginalAmount.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmOriginalAmount.HeaderText = "Original Amount";
            this.clmOriginalAmount.Name = "clmOriginalAmount";
            this.clmOriginalAmount.ReadOnly = true;
            this.clmOriginalAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmOriginalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.clmOriginalAmount.Width = 94;
            // 
            // clmBodyPaidAmount
            // 
            this.clmBodyPaidAmount.DataPropertyName = "PaidAmount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmBodyPaidAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmBodyPaidAmount.HeaderText = "Paid Amount";
            this.clmBodyPaidAmount.Name = "clmPaidAmount";
            this.clmBodyPaidAmount.ReadOnly = true;
            this.clmBodyPaidAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmBodyPaidAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.clmBodyPaidAmount.Width = 94;
            // 
            // clmNotYetPaidAmount
            // 
            this.clmNotYetPaidAmount.DataPropertyName = "ContractAmount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmNotYetPaidAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmNotYetPaidAmount.HeaderText = "Not Yet Paid Amount";
            this.clmNotYetPaidAmount.Name = "clmNotYetPaidAmount";
            this.clmNotYetPaidAmount.ReadOnly = true;
            this.clmNotYetPaidAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmNotYetPaidAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.clmNotYetPaidAmount.Width = 94;
            // 
            // clmBodyElectedAmount
            // 
            this.clmBodyElectedAmount.DataPropertyName = "InvoiceAmount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmBodyElectedAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmBodyElectedAmount.HeaderText = "Elected Amount";
            this.clmBodyElectedAmount.Name = "clmElectedAmount";
            this.clmBodyElectedAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmBodyElectedAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.clmBodyElectedAmount.Width = 94;
            this.clmBodyElectedAmount.ZeroIsValid = true;
            // 
            // clmBodySelect
            // 
            this.clmBodySelect.DataPropertyName = "IsChecked";
            this.clmBodySelect.HeaderText = "";
            this.clmBodySelect.Name = "clmSelect";
            this.clmBodySelect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmBodySelect.Width = 20;
            // 
            // clmSequenceNumber
            // 
            this.clmSequenceNumber.DataPropertyName = "LineNumber";
            this.clmSequenceNumber.HeaderText = "NO.";
            this.clmSequenceNumber.Name = "clmSequenceNumber";
            this.clmSequenceNumber.ReadOnly = true;
            this.clmSequenceNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmSequenceNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmSequenceNumber.Width = 62;
            // 
            // clmTransactionNumberAndLinel
            // 
            this.clmTransactionNumberAndLinel.DataPropertyName = "FundingOrderNumber";
            this.clmTransactionNumberAndLinel.HeaderText = "Funding Order No.";
            this.clmTransactionNumberAndLinel.Name = "clmTransactionNumberAndLinel";
            this.clmTransactionNumberAndLinel.ReadOnly = true;
            this.clmTransactionNumberAndLinel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmTransactionNumberAndLinel.Width = 90;
            // 
            // clmContractID
            // 
            this.clmContractID.DataPropertyName = "ContractID";
            this.clmContractID.HeaderText = "Contract ID";
            this.clmContractID.Name = "clmContractID";
            this.clmContractID.ReadOnly = true;
            this.clmContractID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmContractID.Width = 71;
            // 
            // clmContractNo
            // 
            this.clmContractNo.DataPropertyName = "ContractNo";
            this.clmContractNo.HeaderText = "Contract No";
            this.clmContractNo.Name = "clmContractNo";
            this.clmContractNo.ReadOnly = true;
            this.clmContractNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmContractNo.Width = 71;
            // 
            // clmTaskID
            // 
            this.clmTaskID.DataPropertyName = "TaskID";
            this.clmTaskID.HeaderText = "Task ID";
            this.clmTaskID.Name = "clmTaskID";
            this.clmTaskID.ReadOnly = true;
            this.clmTaskID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmTaskID.Width = 76;
            // 
            // clmAccount
            // 
            this.clmAccount.DataPropertyName = "Account";
            this.clmAccount.HeaderText = "Account";
            this.clmAccount.Name = "clmAccount";
            this.clmAccount.ReadOnly = true;
            this.clmAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmAccount.Width = 143;
            // 
            // clmDescription
            // 
            this.clmDescription.DataPropertyName = "Description";
            this.clmDescription.HeaderText = "Desription";
            this.clmDescription.Name = "clmDescription";
            this.clmDescription.ReadOnly = true;
            this.clmDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDescription.Width = 143;
            // 
            // clmCurrencyCode
            // 
            this.clmCurrencyCode.DataPropertyName = "DefaultCurrencyCode";
            this.clmCurrencyCode.HeaderText = "Curr";
            this.clmCurrencyCode.Name = "clmCurrencyCode";
            this.clmCurrencyCode.ReadOnly = true;
            this.clmCurrencyCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmCurrencyCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmCurrencyCode.Width = 40;
            // 
            // clmExchangeRate
            // 
            this.clmExchangeRate.DataPropertyName = "DefaultExchangeRate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmExchangeRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.clmExchangeRate.HeaderText = "Exch Rate";
            this.clmExchangeRate.Name = "clmExchangeRate";
            this.clmExchangeRate.ReadOnly = true;
            this.clmExchangeRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.clmExchangeRate.Width = 61;
            // 
            // clmPaidAmount
            // 
            this.clmPaidAmount.DataPropertyName = "PaidAmount";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmPaidAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmPaidAmount.HeaderText = "Paid Amount";
            this.clmPaidAmount.Name = "clmPaidAmount";
            this.clmPaidAmount.ReadOnly = true;
            this.clmPaidAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmPaidAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.clmPaidAmount.Width = 93;
            // 
            // clmElectedAmount
            // 
            this.clmElectedAmount.DataPropertyName = "InvoiceAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmElectedAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmElectedAmount.HeaderText = "Elected Amount";
            this.clmElectedAmount.Name = "clmElectedAmount";
            this.clmElectedAmount.ReadOnly = true;
            this.clmElectedAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmElectedAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.clmElectedAmount.Width = 93;
            // 
            // clmSelect
            // 
            this.clmSelect.DataPropertyName = "IsChecked";
            this.clmSelect.HeaderText = "";
            this.clmSelect.Name = "clmSelect";
            this.clmSelect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmSelect.Width = 20;
            // 
            // FormPaymentDetail
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.Master_SplitContainer_Browse_Detail);
            this.Controls.Add(this.tsMaster);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormPaymentOrderPaymentDetail";
            this.Text = "Payment";
            this.TextStringID = ((Int64)(535));
            this.Controls.SetChildIndex(this.tsMaster, 0);
            this.Controls.SetChildIndex(this.Master_SplitContainer_Browse_Detail, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.tsMaster.ResumeLayout(false);
            this.tsMaster.PerformLayout();
            this.Master_SplitContainer_Browse_Detail.Panel1.ResumeLayout(false);
            this.Master_SplitContainer_Browse_Detail.Panel2.ResumeLayout(false);
            this.Master_SplitContainer_Browse_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeadNumberInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBodyAssetInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private HeaderCheck clmSelectHeaderCheck;
        private ToolStrip tsMaster;
        private ToolStripButton tsButtonClose;
        private ToolStripSeparator ToolStripSeparator4;
        private ToolStripButton tsButtonSave;
        private ToolStripSeparator ToolStripSeparator1;
        private ToolStripButton tsButtonUndo;
        private ToolStripSeparator ToolStripSeparator2;
        private ToolStripButton tsButtonLog;
        private SplitContainer Master_SplitContainer_Browse_Detail;
        private RALNOBEX.Controls.GridControl dgvHeadNumberInfo;
        private RALNOBEX.Controls.GridControl dgvBodyAssetInfo;
        private DataGridViewTextBoxColumn clmCheckBox1;
        private DataGridViewTextBoxColumn clmTransactionNumber;
        private DataGridViewTextBoxColumn clmBodyAccount;
        private DataGridViewTextBoxColumn clmBodyDescription;
        private DataGridViewTextBoxColumn clmBodyCurrencyCode;
        private NumericColumn clmBodyExchangeRate;
        private NumericColumn clmOriginalAmount;
        private NumericColumn clmBodyPaidAmount;
        private NumericColumn clmNotYetPaidAmount;
        private NumericColumn clmBodyElectedAmount;
        private DataGridViewCheckBoxColumn clmBodySelect;
        private DataGridViewTextBoxColumn clmSequenceNumber;
        private DataGridViewTextBoxColumn clmTransactionNumberAndLinel;
        private DataGridViewTextBoxColumn clmContractID;
        private DataGridViewTextBoxColumn clmContractNo;
        private DataGridViewTextBoxColumn clmTaskID;
        private DataGridViewTextBoxColumn clmAccount;
        private DataGridViewTextBoxColumn clmDescription;
        private DataGridViewTextBoxColumn clmCurrencyCode;
        private NumericColumn clmExchangeRate;
        private NumericColumn clmPaidAmount;
        private NumericColumn clmElectedAmount;
        private DataGridViewCheckBoxColumn clmSelect;
    }
}
