/*
 * Shows a dialog for allocating invoice amounts. The upper grid lists master rows loaded for a
 * parent key and date. The lower grid lists the allocation detail rows of whichever master row has
 * focus. Entering a master row stores its Serial_No, which first writes the visible detail
 * allocations into the caller's SelectedTable and then loads the new detail rows, restoring saved
 * allocations by INVOICE_NO. Check boxes on either grid set an allocation to the full Invoice_Cost
 * or to zero. OK or Ctrl+Enter flushes the visible rows once more and sets CheckAccepted before
 * closing, while Cancel or Escape just closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// The SelectedTable passed to the constructor is written in place, and CheckAccepted stays
    /// false unless OK or Ctrl+Enter is used.
    /// </summary>
    public class InvoiceEditorForm3 : FormControl
    {
        #region Designer

        private System.ComponentModel.IContainer components;
        private SplitContainer sctMain;
        /// <summary>
        /// Upper grid; its column index 6 is m_CheckSelectedColumn, which Grid_CellContentClick
        /// handles.
        /// </summary>
        private GridControl ctl_MasterGridControl;
        /// <summary>
        /// Lower grid; by the AddRange order its index 3 is currency code, 4 amount text, 8
        /// allocation value and 9 the allocation check box.
        /// </summary>
        private GridControl ctl_DetailGridControl;
        private BtnControl ctlConfirm;
        private BtnControl ctlOK;
        private BtnControl ctlCancel;
        private DataGridViewTextBoxColumn m_InvoiceNoColumn;
        private DataGridViewTextBoxColumn m_InvoiceDateColumn;
        private DataGridViewTextBoxColumn m_StockNameColumn;
        private DataGridViewTextBoxColumn m_StockNameEnglishColumn;
        private DataGridViewTextBoxColumn m_SerialNoColumn;
        private DataGridViewTextBoxColumn m_IDCodeColumn;
        private DataGridViewCheckBoxColumn m_CheckSelectedColumn;
        private DataGridViewTextBoxColumn m_StockCodeColumn;
        private DataGridViewTextBoxColumn m_StockNameIIColumn;
        private DataGridViewTextBoxColumn m_UnitColumn;
        private DataGridViewTextBoxColumn m_CurrencyCodeColumn;
        private DataGridViewTextBoxColumn m_AmountTextColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn mctl_QuantityColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn mctl_OriginalCostColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn mctl_InvoiceCostColumn;
        /// <summary>
        /// Bound to Co_Temporary4s, the column the sGrids setter adds; it is the only numeric
        /// column not set ReadOnly, it rejects negatives and it accepts zero.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn m_AllocateValueColumn;
        /// <summary>
        /// Binds to the same CheckSelected field name as the master check column, but on detail
        /// rows; the constructor replaces its header cell with ctlHeader.
        /// </summary>
        private DataGridViewCheckBoxColumn m_AllocateCheckedColumn;
        /// <summary>
        /// Created in the constructor rather than in InitializeComponent; clicking its check box
        /// calls SelectRow for all detail rows.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.HeaderCheck ctlHeader;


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
            DataGridViewCellStyle Nume_Quantity_DefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle Nume_OriginalCost_DefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle Nume_InvoiceCost_DefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle Nume_AllocateValue_DefaultCellStyle = new DataGridViewCellStyle();
            this.sctMain = new System.Windows.Forms.SplitContainer();
            this.ctl_MasterGridControl = new RALNOBEX.Controls.GridControl();
            this.m_InvoiceNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_InvoiceDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_StockNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_StockNameEnglishColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_SerialNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_IDCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_CheckSelectedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ctl_DetailGridControl = new RALNOBEX.Controls.GridControl();
            this.m_StockCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_StockNameIIColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_UnitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_CurrencyCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_AmountTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mctl_QuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.mctl_OriginalCostColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.mctl_InvoiceCostColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.m_AllocateValueColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.m_AllocateCheckedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ctlConfirm = new RALNOBEX.Controls.BtnControl();
            this.ctlOK = new RALNOBEX.Controls.BtnControl();
            this.ctlCancel = new RALNOBEX.Controls.BtnControl();
            this.sctMain.Panel1.SuspendLayout();
            this.sctMain.Panel2.SuspendLayout();
            this.sctMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctl_MasterGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctl_DetailGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // sctMain
            // 
            this.sctMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sctMain.Location = new System.Drawing.Point(0, 45);
            this.sctMain.Name = "sctMain";
            this.sctMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sctMain.Panel1
            // 
            this.sctMain.Panel1.Controls.Add(this.ctl_MasterGridControl);
            // 
            // sctMain.Panel2
            // 
            this.sctMain.Panel2.Controls.Add(this.ctl_DetailGridControl);
            this.sctMain.Size = new System.Drawing.Size(1006, 643);
            this.sctMain.SplitterDistance = 299;
            this.sctMain.SplitterWidth = 1;
            this.sctMain.TabIndex = 0;
            // 
            // ctl_MasterGridControl
            // 
            this.ctl_MasterGridControl.AllowUserToAddRows = false;
            this.ctl_MasterGridControl.AllowUserToDeleteRows = false;
            this.ctl_MasterGridControl.CheckAutoSize = true;
            this.ctl_MasterGridControl.CheckColor = false;
            this.ctl_MasterGridControl.ColumnHeadersHeight = 46;
            this.ctl_MasterGridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ctl_MasterGridControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_InvoiceNoColumn,
            this.m_InvoiceDateColumn,
            this.m_StockNameColumn,
            this.m_StockNameEnglishColumn,
            this.m_SerialNoColumn,
            this.m_IDCodeColumn,
            this.m_CheckSelectedColumn});
            this.ctl_MasterGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_MasterGridControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctl_MasterGridControl.IsParentBrowser = false;
            this.ctl_MasterGridControl.Location = new System.Drawing.Point(0, 0);
            this.ctl_MasterGridControl.Name = "ctl_MasterGridControl";
            this.ctl_MasterGridControl.Size = new System.Drawing.Size(1006, 299);
            this.ctl_MasterGridControl.TabIndex = 0;
            this.ctl_MasterGridControl.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellEnter);
            this.ctl_MasterGridControl.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellContentClick);
            // 
            // m_InvoiceNoColumn
            // 
            this.m_InvoiceNoColumn.DataPropertyName = "INVOICE_NO";
            this.m_InvoiceNoColumn.HeaderText = "票据号";
            this.m_InvoiceNoColumn.Name = "m_InvoiceNoColumn";
            this.m_InvoiceNoColumn.ReadOnly = true;
            this.m_InvoiceNoColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.m_InvoiceNoColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_InvoiceNoColumn.Width = 62;
            // 
            // m_InvoiceDateColumn
            // 
            this.m_InvoiceDateColumn.DataPropertyName = "INVOICE_DATE";
            this.m_InvoiceDateColumn.HeaderText = "票据日期";
            this.m_InvoiceDateColumn.Name = "m_InvoiceDateColumn";
            this.m_InvoiceDateColumn.ReadOnly = true;
            this.m_InvoiceDateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_InvoiceDateColumn.Width = 89;
            // 
            // m_StockNameColumn
            // 
            this.m_StockNameColumn.DataPropertyName = "Sn";
            this.m_StockNameColumn.HeaderText = "品名";
            this.m_StockNameColumn.Name = "m_StockNameColumn";
            this.m_StockNameColumn.ReadOnly = true;
            this.m_StockNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_StockNameColumn.Width = 227;
            // 
            // m_StockNameEnglishColumn
            // 
            this.m_StockNameEnglishColumn.DataPropertyName = "Sn_EN";
            this.m_StockNameEnglishColumn.HeaderText = "英文名";
            this.m_StockNameEnglishColumn.Name = "m_StockNameEnglishColumn";
            this.m_StockNameEnglishColumn.ReadOnly = true;
            this.m_StockNameEnglishColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_StockNameEnglishColumn.Width = 223;
            // 
            // m_SerialNoColumn
            // 
            this.m_SerialNoColumn.DataPropertyName = "Serial_NO";
            this.m_SerialNoColumn.HeaderText = "流水号";
            this.m_SerialNoColumn.Name = "m_SerialNoColumn";
            this.m_SerialNoColumn.ReadOnly = true;
            this.m_SerialNoColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_SerialNoColumn.Width = 171;
            // 
            // m_IDCodeColumn
            // 
            this.m_IDCodeColumn.DataPropertyName = "ID_CODE";
            this.m_IDCodeColumn.HeaderText = "属性编码";
            this.m_IDCodeColumn.Name = "m_IDCodeColumn";
            this.m_IDCodeColumn.ReadOnly = true;
            this.m_IDCodeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.m_IDCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_IDCodeColumn.Width = 171;
            // 
            // m_CheckSelectedColumn
            // 
            this.m_CheckSelectedColumn.DataPropertyName = "CheckSelected";
            this.m_CheckSelectedColumn.HeaderText = "";
            this.m_CheckSelectedColumn.Name = "m_CheckSelectedColumn";
            this.m_CheckSelectedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.m_CheckSelectedColumn.Width = 20;
            // 
            // ctl_DetailGridControl
            // 
            this.ctl_DetailGridControl.AllowUserToAddRows = false;
            this.ctl_DetailGridControl.AllowUserToDeleteRows = false;
            this.ctl_DetailGridControl.CheckAutoSize = true;
            this.ctl_DetailGridControl.CheckColor = false;
            this.ctl_DetailGridControl.ColumnHeadersHeight = 46;
            this.ctl_DetailGridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ctl_DetailGridControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_StockCodeColumn,
            this.m_StockNameIIColumn,
            this.m_UnitColumn,
            this.m_CurrencyCodeColumn,
            this.m_AmountTextColumn,
            this.mctl_QuantityColumn,
            this.mctl_OriginalCostColumn,
            this.mctl_InvoiceCostColumn,
            this.m_AllocateValueColumn,
            this.m_AllocateCheckedColumn});
            this.ctl_DetailGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl_DetailGridControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctl_DetailGridControl.IsParentBrowser = false;
            this.ctl_DetailGridControl.Location = new System.Drawing.Point(0, 0);
            this.ctl_DetailGridControl.Name = "ctl_DetailGridControl";
            this.ctl_DetailGridControl.Size = new System.Drawing.Size(1006, 343);
            this.ctl_DetailGridControl.TabIndex = 0;
            this.ctl_DetailGridControl.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sGrid_CellContentClick);
            // 
            // m_StockCodeColumn
            // 
            this.m_StockCodeColumn.DataPropertyName = "Stock_Code";
            this.m_StockCodeColumn.HeaderText = "存货编码";
            this.m_StockCodeColumn.Name = "m_StockCodeColumn";
            this.m_StockCodeColumn.ReadOnly = true;
            this.m_StockCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_StockCodeColumn.Width = 89;
            // 
            // m_StockNameIIColumn
            // 
            this.m_StockNameIIColumn.DataPropertyName = "Stock_Name";
            this.m_StockNameIIColumn.HeaderText = "存货名称";
            this.m_StockNameIIColumn.Name = "m_StockNameIIColumn";
            this.m_StockNameIIColumn.ReadOnly = true;
            this.m_StockNameIIColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_StockNameIIColumn.Width = 277;
            // 
            // m_UnitColumn
            // 
            this.m_UnitColumn.DataPropertyName = "Unit_Text";
            this.m_UnitColumn.HeaderText = "单位";
            this.m_UnitColumn.Name = "m_UnitColumn";
            this.m_UnitColumn.ReadOnly = true;
            this.m_UnitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_UnitColumn.Width = 38;
            // 
            // m_CurrencyCodeColumn
            // 
            this.m_CurrencyCodeColumn.DataPropertyName = "Currency_Code";
            this.m_CurrencyCodeColumn.HeaderText = "币别";
            this.m_CurrencyCodeColumn.Name = "m_CurrencyCodeColumn";
            this.m_CurrencyCodeColumn.ReadOnly = true;
            this.m_CurrencyCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_CurrencyCodeColumn.Width = 89;
            // 
            // m_AmountTextColumn
            // 
            this.m_AmountTextColumn.DataPropertyName = "Amount_Text";
            this.m_AmountTextColumn.HeaderText = "金额文本";
            this.m_AmountTextColumn.Name = "m_AmountTextColumn";
            this.m_AmountTextColumn.ReadOnly = true;
            this.m_AmountTextColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_AmountTextColumn.Width = 89;
            // 
            // mctl_QuantityColumn
            // 
            this.mctl_QuantityColumn.DataPropertyName = "Quantity";
            Nume_Quantity_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.mctl_QuantityColumn.DefaultCellStyle = Nume_Quantity_DefaultCellStyle;
            this.mctl_QuantityColumn.HeaderText = "数量";
            this.mctl_QuantityColumn.Name = "mctl_QuantityColumn";
            this.mctl_QuantityColumn.ReadOnly = true;
            this.mctl_QuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.mctl_QuantityColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.mctl_QuantityColumn.Width = 89;
            // 
            // mctl_OriginalCostColumn
            // 
            this.mctl_OriginalCostColumn.DataPropertyName = "Original_Cost";
            Nume_OriginalCost_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.mctl_OriginalCostColumn.DefaultCellStyle = Nume_OriginalCost_DefaultCellStyle;
            this.mctl_OriginalCostColumn.HeaderText = "金额";
            this.mctl_OriginalCostColumn.Name = "mctl_OriginalCostColumn";
            this.mctl_OriginalCostColumn.ReadOnly = true;
            this.mctl_OriginalCostColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.mctl_OriginalCostColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.mctl_OriginalCostColumn.Width = 89;
            // 
            // mctl_InvoiceCostColumn
            // 
            this.mctl_InvoiceCostColumn.DataPropertyName = "Invoice_Cost";
            Nume_InvoiceCost_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.mctl_InvoiceCostColumn.DefaultCellStyle = Nume_InvoiceCost_DefaultCellStyle;
            this.mctl_InvoiceCostColumn.HeaderText = "原币金额";
            this.mctl_InvoiceCostColumn.Name = "mctl_InvoiceCostColumn";
            this.mctl_InvoiceCostColumn.ReadOnly = true;
            this.mctl_InvoiceCostColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.mctl_InvoiceCostColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.mctl_InvoiceCostColumn.Width = 89;
            // 
            // m_AllocateValueColumn
            // 
            this.m_AllocateValueColumn.AllowNegative = false;
            this.m_AllocateValueColumn.DataPropertyName = "Co_Temporary4s";
            Nume_AllocateValue_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.m_AllocateValueColumn.DefaultCellStyle = Nume_AllocateValue_DefaultCellStyle;
            this.m_AllocateValueColumn.HeaderText = "分摊金额";
            this.m_AllocateValueColumn.Name = "m_AllocateValueColumn";
            this.m_AllocateValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.m_AllocateValueColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.m_AllocateValueColumn.Width = 89;
            this.m_AllocateValueColumn.ZeroIsValid = true;
            // 
            // m_AllocateCheckedColumn
            // 
            this.m_AllocateCheckedColumn.DataPropertyName = "CheckSelected";
            this.m_AllocateCheckedColumn.HeaderText = "";
            this.m_AllocateCheckedColumn.Name = "m_AllocateCheckedColumn";
            this.m_AllocateCheckedColumn.Width = 25;
            // 
            // ctlConfirm
            // 
            this.ctlConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlConfirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctlConfirm.Location = new System.Drawing.Point(562, 12);
            this.ctlConfirm.Name = "ctlConfirm";
            this.ctlConfirm.Size = new System.Drawing.Size(140, 23);
            this.ctlConfirm.TabIndex = 0;
            this.ctlConfirm.Text = "重新匹配(&R)";
            this.ctlConfirm.TextStringID = 339;
            this.ctlConfirm.UseVisualStyleBackColor = true;
            this.ctlConfirm.Click += new System.EventHandler(this.ctlConfirm_Click);
            // 
            // ctlOK
            // 
            this.ctlOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctlOK.Location = new System.Drawing.Point(708, 12);
            this.ctlOK.Name = "ctlOK";
            this.ctlOK.Size = new System.Drawing.Size(140, 23);
            this.ctlOK.TabIndex = 1;
            this.ctlOK.Text = "确定(&O)";
            this.ctlOK.TextStringID = 275;
            this.ctlOK.UseVisualStyleBackColor = true;
            this.ctlOK.Click += new System.EventHandler(this.ctlOK_Click);
            // 
            // ctlCancel
            // 
            this.ctlCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctlCancel.Location = new System.Drawing.Point(854, 12);
            this.ctlCancel.Name = "ctlCancel";
            this.ctlCancel.Size = new System.Drawing.Size(140, 23);
            this.ctlCancel.TabIndex = 2;
            this.ctlCancel.Text = "取消(&C)";
            this.ctlCancel.TextStringID = 274;
            this.ctlCancel.UseVisualStyleBackColor = true;
            this.ctlCancel.Click += new System.EventHandler(this.ctlCancel_Click);
            // 
            // InvoiceEditorForm3
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.ctlCancel);
            this.Controls.Add(this.ctlOK);
            this.Controls.Add(this.ctlConfirm);
            this.Controls.Add(this.sctMain);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "InvoiceEditorForm3";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.sctMain, 0);
            this.Controls.SetChildIndex(this.ctlConfirm, 0);
            this.Controls.SetChildIndex(this.ctlOK, 0);
            this.Controls.SetChildIndex(this.ctlCancel, 0);
            this.sctMain.Panel1.ResumeLayout(false);
            this.sctMain.Panel2.ResumeLayout(false);
            this.sctMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctl_MasterGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctl_DetailGridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #endregion

        #region Members

        /// <summary>
        /// Supplies the tables for both grids.
        /// </summary>
        private CTTPDataAccess m_DataAccess = new CTTPDataAccess();
        /// <summary>
        /// Passed to GetMasterCommand; it is true for the first load and is set to false by the
        /// re-match button, with no path back to true.
        /// </summary>
        private bool IsLoadedUnMatch = true;
        private object m_ParentKey;
        private object m_ParentDate;
        private object m_SerialNo;
        /// <summary>
        /// Backing field for CheckAccepted.
        /// </summary>
        private bool mChecked;

        /// <summary>
        /// Replaces the designer's header texts with localized strings from EZInstance, most of
        /// them a group caption and a column caption joined by a slash; the two check box columns
        /// keep their empty headers.
        /// </summary>
        private void ReSetColumnsText()
        {

            this.m_InvoiceNoColumn.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true);
            this.m_InvoiceDateColumn.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true);
            this.m_StockNameColumn.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true);
            this.m_StockNameEnglishColumn.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true);
            this.m_SerialNoColumn.HeaderText = EZInstance.GetTextString(508, true);
            this.m_IDCodeColumn.HeaderText = EZInstance.GetTextString(509, true);

            this.m_StockCodeColumn.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true);
            this.m_StockNameIIColumn.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, true); ;
            this.m_UnitColumn.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true); ;
            this.m_CurrencyCodeColumn.HeaderText = EZInstance.GetTextString(323, true);
            this.m_AmountTextColumn.HeaderText = EZInstance.GetTextString(324, true);
            this.mctl_QuantityColumn.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(428, true);
            this.mctl_OriginalCostColumn.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(413, true);
            this.mctl_InvoiceCostColumn.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(414, true);
            this.m_AllocateValueColumn.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(510, true);
        }
        private EZInvoiceLib mo_Invoice;
        /// <summary>
        /// Created on first access, so the getter returns a new object even after the setter has
        /// stored null.
        /// </summary>
        private EZInvoiceLib Invoice
        {
            get
            {
                if (mo_Invoice == null)
                {
                    this.mo_Invoice = new EZInvoiceLib();
                }
                return this.mo_Invoice;
            }
            set
            {
                this.mo_Invoice = value;
            }
        }
        private string InvoiceCode
        {
            get
            {
                if (this.Invoice == null)
                {
                    return string.Empty;
                }
                return this.Invoice.InvoiceCode;
            }
            // Setting the code also sets the form caption to the invoice name, but only when the
            // stored code is non-empty.
            set
            {
                if (this.Invoice != null)
                {
                    this.Invoice.InvoiceCode = value;
                    if (!string.IsNullOrEmpty(this.Invoice.InvoiceCode))
                    {
                        this.Text = this.Invoice.InvoiceName;
                    }
                }
            }
        }
        private GridControl Grid
        {
            get { return this.ctl_MasterGridControl; }
        }

        private GridControl sGrid
        {
            get { return this.ctl_DetailGridControl; }
        }
        DataTable m_Grids;
        private DataTable Grids
        {
            get { return this.m_Grids; }
            // Each assignment rebinds the master grid, with the table name used as the data
            // member.
            set
            {
                this.m_Grids = value;
                this.Grid.DataSource = new BindingSource(this.m_Grids, m_Grids.TableName);
            }
        }
        DataTable msGrids;
        private DataTable sGrids
        {
            get { return this.msGrids; }
            // Adds the decimal Co_Temporary4s column before binding, so a table assigned here must
            // not already contain that column, or the Add call throws a DuplicateNameException.
            set
            {
                this.msGrids = value;
                this.msGrids.Columns.Add(new DataColumn("Co_Temporary4s", typeof(decimal)));
                this.sGrid.DataSource = new BindingSource(this.msGrids, msGrids.TableName);
            }
        }
        DataTable m_SelectedTable;
        /// <summary>
        /// The caller's table, updated in place; Rows.Find on it needs a primary key, and the
        /// lookups pass the detail row's INVOICE_NO.
        /// </summary>
        private DataTable SelectedTable
        {
            get { return this.m_SelectedTable; }
            set { this.m_SelectedTable = value; }
        }
        private object ParentKey
        {
            get { return m_ParentKey; }
            set { m_ParentKey = value; }
        }
        private object ParentDate
        {
            get { return m_ParentDate; }
            set { m_ParentDate = value; }
        }
        private object SerialNo
        {
            get { return m_SerialNo; }
            set
            {
                // The values are compared as object references; when they differ, GetAllocates
                // saves the visible detail rows and loads the rows of the new serial number.
                if (m_SerialNo != value)
                {
                    m_SerialNo = value;
                    this.GetAllocates();
                }
            }
        }

        public bool CheckAccepted
        {
            get { return mChecked; }
            set { this.mChecked = value; }
        }
        /// <summary>
        /// 重置是否包含双语名称
        /// </summary>
        private void ResetBilingual()
        {
            // Indexes follow the AddRange order: master 3 is the English name; detail 3 and 4 are
            // currency code and amount text, shown only when the matching Invoice setting equals
            // 2.
            if (!this.Invoice.BilingualUsed)
            {
                Grid.Columns[3].Visible = false;
            }
            if (this.Invoice.AllowDepartmentControl != 2)
            {
                sGrid.Columns[3].Visible = false;
            }
            if (this.Invoice.AllowContractControl != 2)
            {
                sGrid.Columns[4].Visible = false;
            }
        }
        /// <summary>
        /// 加载主表数据
        /// </summary>
        private void GetMasters()
        {
            this.Grids = this.m_DataAccess.GetMasterCommand(this.IsLoadedUnMatch, EZInstance.Subsidiary, this.ParentKey, this.ParentDate);
        }
        /// <summary>
        /// 加载分摊数据
        /// </summary>
        private void GetAllocates()
        {
            // Saves the outgoing detail rows first, because once sGrids is replaced their edits
            // are no longer reachable.
            this.getAllocatesAppend();
            //加载
            this.sGrids = this.m_DataAccess.GetDetailCommand(this.SerialNo, this.ParentKey);
            //重新计算分摊数
            DataRow mSelectedRow;
            foreach (DataRow mDataRow in sGrids.Rows)
            {
                // 只处理未删除的数据行
                if (mDataRow.RowState != DataRowState.Deleted)
                {
                    // A saved entry restores the allocation, and the check box is set only when
                    // that allocation equals Invoice_Cost as an object. For example, a cost of
                    // 120.50 with a saved 120.50 is checked, and a saved 0 is unchecked; rows with
                    // no saved entry keep what GetDetailCommand returned.
                    mSelectedRow = SelectedTable.Rows.Find(mDataRow["INVOICE_NO"]);
                    if (mSelectedRow != null)
                    {
                        mDataRow["Co_Temporary4s"] = mSelectedRow["Co_Temporary4s"];
                        mDataRow["CheckSelected"] = mDataRow["Invoice_Cost"].Equals(mDataRow["Co_Temporary4s"]);
                    }
                }
            }
        }
        /// <summary>
        /// 加载分摊数据到分摊列表
        /// </summary>
        private void getAllocatesAppend()
        {
            // Does nothing before the first detail load or when the detail table is empty.
            if ((sGrids != null) && (sGrids.Rows.Count > 0))
            {
                foreach (DataRow mDataRow in sGrids.Rows)
                {
                    // 只处理未删除的数据行
                    if (mDataRow.RowState != DataRowState.Deleted)
                    {
                        // A blank allocation is stored as 0 so that the saved entry holds a
                        // number.
                        if (mDataRow["Co_Temporary4s"].Equals(System.DBNull.Value))
                        {
                            mDataRow["Co_Temporary4s"] = 0;
                        }
                        // Updates the saved row for this INVOICE_NO or builds a new one, so each
                        // key gets at most one entry, including rows with a zero allocation.
                        DataRow mNewRow = this.SelectedTable.Rows.Find(mDataRow["INVOICE_NO"]);
                        if (mNewRow == null)
                        {
                            mNewRow = SelectedTable.NewRow();
                        }
                        mNewRow["CO_INDSTOCKSERIAL_CODE"] = mDataRow["INVOICE_NO"];
                        mNewRow["Currency_Code"] = mDataRow["Currency_Code"];
                        mNewRow["Amount_Text"] = mDataRow["Amount_Text"];
                        mNewRow["Stock_Code"] = mDataRow["Stock_Code"];
                        mNewRow["Stock_Name"] = mDataRow["Stock_Name"];
                        mNewRow["Unit_Text"] = mDataRow["Unit_Text"];
                        mNewRow["ID_CODE"] = mDataRow["ID_CODE"];
                        // Reads through the allocation column's DataPropertyName, which is
                        // Co_Temporary4s.
                        mNewRow["Co_Temporary4s"] = mDataRow[m_AllocateValueColumn.DataPropertyName];
                        // A row from NewRow stays Detached until it is added; rows found by Find
                        // are already in the table.
                        if (mNewRow.RowState == DataRowState.Detached)
                        {
                            SelectedTable.Rows.Add(mNewRow);
                        }
                    }
                }
            }
        }
        /// 改变子窗格中全部行的选择状态并保存选中状态于 datatable 中
        private void SelectMasterRow(bool uncheck)
        {
            // Applies the two-argument overload to every non-deleted detail row; passing true
            // clears all allocations, and passing false fills each one with its Invoice_Cost.
            if ((sGrids != null) && (sGrids.Rows.Count > 0))
            {
                foreach (DataRow mDataRow in sGrids.Rows)
                {
                    // 只处理未删除的数据行
                    if (mDataRow.RowState != DataRowState.Deleted)
                    {
                        SelectMasterRow(mDataRow, uncheck);
                    }
                }
            }
        }
        /// <summary>
        /// 改变子窗格中的选择状态并保存选中状态于 datatable 中(传过来的这行带状态)
        /// </summary>
        /// <param name="row"></param>
        /// <param name="uncheck"></param>
        private void SelectMasterRow(DataRow row, bool uncheck)
        {
            if (row == null)
            {
                return;
            }
            // A false uncheck means select: the allocation becomes the full Invoice_Cost.
            // Otherwise the allocation is reset to 0 and unchecked.
            if (!uncheck)
            {
                row["Co_Temporary4s"] = row["Invoice_Cost"];
                row["CheckSelected"] = true;
                return;
            }
            row["Co_Temporary4s"] = 0;
            row["CheckSelected"] = false;
        }
        /// <summary>
        /// 记录主窗格获得焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Returns when no row is current or the current row has no bound DataRowView.
            if ((this.Grid.CurrentRow == null) || (this.Grid.CurrentRow.DataBoundItem == null))
            {
                return;
            }
            var mDataRow = ((DataRowView)this.Grid.CurrentRow.DataBoundItem).Row;
            // Setting SerialNo can save and reload the detail grid.
            this.SerialNo = mDataRow["Serial_No"].ToString();
        }
        /// <summary>
        /// 全选当前窗格
        /// </summary>
        /// <param name="isSelectAll"></param>
        private void SelectRow(bool isSelectAll)
        {
            // The header passes whether it is now checked; negating that gives the uncheck flag.
            this.SelectMasterRow(!isSelectAll);
        }

        #endregion

        #region Event

        /// <summary>
        /// 选中当前主窗记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 6 is the master check column. The master flag is flipped first, then every
            // loaded detail row follows it: checked gives the full Invoice_Cost, and unchecked
            // gives 0.
            if (e.ColumnIndex == 6)
            {
                var mDataRow = ((DataRowView)this.Grid.CurrentRow.DataBoundItem).Row;
                mDataRow["CheckSelected"] = !((bool)(mDataRow["CheckSelected"]));
                this.SelectMasterRow(!((bool)(mDataRow["CheckSelected"])));
            }
        }

        /// <summary>
        /// 选取子窗格中的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void sGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 9 is the detail check column. The value read is the one stored before this
            // click is committed, so passing it as uncheck toggles the row: true clears the
            // allocation, and false fills it with Invoice_Cost.
            if (e.ColumnIndex == 9)
            {
                var mDataRow = ((DataRowView)this.sGrid.CurrentRow.DataBoundItem).Row;
                this.SelectMasterRow(mDataRow, (bool)mDataRow["CheckSelected"]);
            }
        }
        //重新匹配
        private void ctlConfirm_Click(object sender, EventArgs e)
        {
            // Only the master grid is reloaded here; the detail grid changes when a master row is
            // next entered with a different serial number.
            IsLoadedUnMatch = false;
            GetMasters();
        }

        private void ctlOK_Click(object sender, EventArgs e)
        {
            // Flushes the visible detail rows, which otherwise reach SelectedTable only when the
            // master row changes.
            this.getAllocatesAppend();
            this.CheckAccepted = true;
            this.Close();
        }

        private void ctlCancel_Click(object sender, EventArgs e)
        {
            // Does not flush the visible rows, but entries written on earlier master row changes
            // remain in SelectedTable; only CheckAccepted tells the outcome apart.
            this.Close();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter runs the same steps as OK.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.getAllocatesAppend();
                this.CheckAccepted = true;
                this.Close();
            }
            else if (keyData == Keys.Escape)
            {
                this.Close();
            }
            // The key still goes to the base handler, even after the form has been closed.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        public InvoiceEditorForm3(object ps_ParentKey, object pd_ParentDate, DataTable po_SelectedTable)
        {
            // The designer sets default header texts first, and ReSetColumnsText then replaces
            // them.
            InitializeComponent();

            ReSetColumnsText();

            this.InvoiceCode = "0401";

            this.ParentKey = ps_ParentKey;
            this.ParentDate = pd_ParentDate;

            // SelectedTable must be assigned before any master row is entered, because
            // GetAllocates and getAllocatesAppend call Find on it.
            this.SelectedTable = po_SelectedTable;

            Grid.AutoGenerateColumns = false;
            sGrid.AutoGenerateColumns = false;

            // The header cell is created here and swapped into the column, after which its text is
            // cleared.
            this.ctlHeader = new RALNOBEX.Controls.ChildGridControls.HeaderCheck();

            this.m_AllocateCheckedColumn.HeaderCell = (DataGridViewColumnHeaderCell)this.ctlHeader;
            this.m_AllocateCheckedColumn.HeaderText = string.Empty;

            this.ctlHeader.OnCheckBoxClicked += new RALNOBEX.Controls.ChildGridControls.CheckBoxClickedHandler(this.SelectRow);

            // Reads its settings from the same Invoice object that setting InvoiceCode created.
            this.ResetBilingual();
            this.GetMasters();
        }
    }
}
