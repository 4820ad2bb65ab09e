/*
 * Shows a three-level picker. Summary rows are loaded for a parent key and date. Detail rows are
 * loaded for the summary row under the cursor, and lot rows for the detail row under the cursor.
 * Ticking a lot row sets its InvoiceQuantity to its SQTSelectRI amount. Moving the cursor in an
 * upper grid changes SummaryDate or DetailDate; each change first copies the lot quantities into
 * the caller's selected table, then reloads the grid below. Apply or Ctrl+Enter flushes once more,
 * sets CheckAccepted and closes, leaving the results in the table passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTSX1F4Editor : FormControl
    {
        #region Instance Variables (5) 

        /// <summary>
        /// Data access object used for all three grid loads: master, detail and sub-detail.
        /// </summary>
        private CTNXDataAccess DA = new CTNXDataAccess();
        /// <summary>
        /// Created lazily by eZInvoiceLib(); only reached through that method.
        /// </summary>
        private EZInvoiceLib eZInvoice;
        private DataTable eZInvoiceTable;
        private DataTable eZSubInvoiceTable;
        private DataTable eZSubSumInvoiceTable;
        /// <summary>
        /// The caller's table, held by reference and edited in place by UpdateTempSummary. It keeps
        /// the chosen lot quantities across every reload of the lower grids.
        /// </summary>
        private DataTable selectedTable;
        private HeaderCheck headerCheck;
        /// <summary>
        /// Passed to GetMasterCommandItem. It starts true, and only btnAccept_Click sets it to
        /// false before reloading the summary.
        /// </summary>
        private bool isBrowser = true;
        private object valueParentKey;
        private object valueParentDate;
        /// <summary>
        /// Last values that triggered a reload. Their setters reload only when the new value
        /// differs from the stored one.
        /// </summary>
        private object valueSummaryDate;
        private object valueDetailDate;
        /// <summary>
        /// Becomes true only through Apply or Ctrl+Enter, so a caller reading CheckAccepted after
        /// Close can tell a confirmed selection from a cancel.
        /// </summary>
        private bool accepted = false;

        #endregion Instance Variables 

        #region Constructors (1) 

        /// <summary>
        /// The selected table must be stored before any grid is loaded, because ShowDetailRecords
        /// and ShowSubDetailRecords read and write it. PreInitializeComponent runs after
        /// InitializeComponent because it overwrites the designer's placeholder header texts on
        /// columns that must already exist.
        /// </summary>
        public FormCTSX1F4Editor(object ps_ParentKey, object pd_ParentDate,
            DataTable po_SelectedTable)
        {
            this.InitializeComponent();
            this.PreInitializeComponent();
            // Sets the invoice code on the lazily created library object. When the code is
            // non-empty, the window title becomes that object's InvoiceName.
            this.MCCode("CTNX1F4");
            this.ParentKey(ps_ParentKey);
            this.ParentDate(pd_ParentDate);

            this.SubSummaryTemp(po_SelectedTable);

            this.gridInvoice.AutoGenerateColumns = false;
            this.gridInvoiceDetails.AutoGenerateColumns = false;
            this.gridInvoiceSubDetails.AutoGenerateColumns = false;

            // Establecimiento de la Cabecera
            this.headerCheck = new HeaderCheck();
            // Replaces the lot checkbox column's header with a HeaderCheck cell, so one click in
            // the header ticks or clears every lot row through chb_OnCheckBoxClicked.
            Col_SelectLot.HeaderCell = this.headerCheck;
            Col_SelectLot.HeaderText = string.Empty;
            this.headerCheck.OnCheckBoxClicked += new CheckBoxClickedHandler(chb_OnCheckBoxClicked);
            // Column hiding by index runs before any data is bound. The summary load then fills
            // only the top grid; the lower grids stay unbound until a cell is entered.
            this.InitializeRecords();
            this.ShowSummaryRecords();
        }

        #endregion Constructors 

        #region Protected Methods (1) 

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then always defers
        /// to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods 

        #region Windows Forms Designer generated code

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();

            this.splitContainer1 = new System.Windows.Forms.SplitContainer();

            this.gridInvoice = new RALNOBEX.Controls.GridControl();
            this.Col_CodeNameMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CodeNamePR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CodeNameMCL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CodeNamePRL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CodeNameMF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CodeNameMFL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_SelectSinDetSUM = new System.Windows.Forms.DataGridViewCheckBoxColumn();

            this.splitContainer2 = new System.Windows.Forms.SplitContainer();

            this.gridInvoiceDetails = new RALNOBEX.Controls.GridControl();
            this.Col_CodePR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CodePT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CodePTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_PackCT = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_TotalQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_SelectQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_BalanceOrder = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_QuantityOrder = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_QuantityBalanceOrder = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_BalanceBalanceOrder = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_BalanceInvoice = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_SQTSelectRI = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_QuantityBalanceInvoice = new RALNOBEX.Controls.ChildGridControls.NumericColumn();

            this.gridInvoiceSubDetails = new RALNOBEX.Controls.GridControl();
            this.Col_LotNumberPR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_NameLot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_LocatorPR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_ValueKilograms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DeadLinePR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_FormatNoPR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_SQLOrderRI = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_SQTOrderRI = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_SQLSelectRI = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_SQLBalanceRI = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_SQTBalanceRI = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_SelectLot = new System.Windows.Forms.DataGridViewCheckBoxColumn();

            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.btnApply = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoice)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoiceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoiceSubDetails)).BeginInit();
            this.SuspendLayout();

            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);

            this.splitContainer1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.splitContainer1.Location = new System.Drawing.Point(0, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridInvoice);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 643);
            this.splitContainer1.SplitterDistance = 211;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;

            this.gridInvoice.AllowUserToAddRows = false;
            this.gridInvoice.AllowUserToDeleteRows = false;
            this.gridInvoice.CheckAutoSize = true;
            this.gridInvoice.CheckColor = false;
            this.gridInvoice.ColumnHeadersHeight = 46;
            this.gridInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridInvoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_CodeNameMC,
            this.Col_CodeNamePR,
            this.Col_CodeNameMCL,
            this.Col_CodeNamePRL,
            this.Col_CodeNameMF,
            this.Col_CodeNameMFL,
            this.Col_SelectSinDetSUM});
            this.gridInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridInvoice.IsParentBrowser = false;
            this.gridInvoice.Location = new System.Drawing.Point(0, 0);
            this.gridInvoice.Name = "gridInvoice";
            this.gridInvoice.Size = new System.Drawing.Size(1006, 211);
            this.gridInvoice.TabIndex = 1;
            this.gridInvoice.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridInvoiceSummary_CellEnter);

            this.Col_CodeNameMC.DataPropertyName = "InvoiceCode";
            this.Col_CodeNameMC.HeaderText = "Col_CodeNameMC";
            this.Col_CodeNameMC.Name = "Col_CodeNameMC";
            this.Col_CodeNameMC.ReadOnly = true;
            this.Col_CodeNameMC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_CodeNameMC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CodeNameMC.Width = 62;
            // 
            // Col_CodeNamePR
            // 
            this.Col_CodeNamePR.DataPropertyName = "SubsidiaryCode";
            this.Col_CodeNamePR.HeaderText = "Col_CodeNamePR";
            this.Col_CodeNamePR.Name = "Col_CodeNamePR";
            this.Col_CodeNamePR.ReadOnly = true;
            this.Col_CodeNamePR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CodeNamePR.Width = 89;
            // 
            // Col_CodeNameMCL
            // 
            this.Col_CodeNameMCL.DataPropertyName = "SubsidiaryName";
            this.Col_CodeNameMCL.HeaderText = "Col_CodeNameMCL";
            this.Col_CodeNameMCL.Name = "Col_CodeNameMCL";
            this.Col_CodeNameMCL.ReadOnly = true;
            this.Col_CodeNameMCL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CodeNameMCL.Width = 227;
            // 
            // Col_CodeNamePRL
            // 
            this.Col_CodeNamePRL.DataPropertyName = "ForeignTradeName";
            this.Col_CodeNamePRL.HeaderText = "Col_CodeNamePRL";
            this.Col_CodeNamePRL.Name = "Col_CodeNamePRL";
            this.Col_CodeNamePRL.ReadOnly = true;
            this.Col_CodeNamePRL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CodeNamePRL.Width = 223;
            // 
            // Col_CodeNameMF
            // 
            this.Col_CodeNameMF.DataPropertyName = "__DocumentDebitCode";
            this.Col_CodeNameMF.HeaderText = "Col_CodeNameMF";
            this.Col_CodeNameMF.Name = "Col_CodeNameMF";
            this.Col_CodeNameMF.ReadOnly = true;
            this.Col_CodeNameMF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CodeNameMF.Width = 171;
            // 
            // Col_CodeNameMFL
            // 
            this.Col_CodeNameMFL.DataPropertyName = "__DocumentDebitName";
            this.Col_CodeNameMFL.HeaderText = "Col_CodeNameMFL";
            this.Col_CodeNameMFL.Name = "Col_CodeNameMFL";
            this.Col_CodeNameMFL.ReadOnly = true;
            this.Col_CodeNameMFL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_CodeNameMFL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CodeNameMFL.Width = 171;
            // 
            // Col_SelectSinDetSUM
            // 
            this.Col_SelectSinDetSUM.DataPropertyName = "__SelectSinDetSUM";
            this.Col_SelectSinDetSUM.HeaderText = string.Empty;
            this.Col_SelectSinDetSUM.Name = "Col_SelectSinDetSUM";
            this.Col_SelectSinDetSUM.ReadOnly = true;
            this.Col_SelectSinDetSUM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_SelectSinDetSUM.Width = 20;

            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gridInvoiceDetails);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gridInvoiceSubDetails);
            this.splitContainer2.Size = new System.Drawing.Size(1006, 431);
            this.splitContainer2.SplitterDistance = 211;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 1;

            // 
            // gridInvoiceDetails
            // 
            this.gridInvoiceDetails.AllowUserToAddRows = false;
            this.gridInvoiceDetails.AllowUserToDeleteRows = false;
            this.gridInvoiceDetails.CheckAutoSize = true;
            this.gridInvoiceDetails.CheckColor = false;
            this.gridInvoiceDetails.ColumnHeadersHeight = 46;
            this.gridInvoiceDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridInvoiceDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_CodePR,
            this.Col_CodePT,
            this.Col_CodePTI,
            this.Col_PackCT,
            this.Col_TotalQuantity,
            this.Col_SelectQuantity,
            this.Col_BalanceOrder,
            this.Col_QuantityOrder,
            this.Col_QuantityBalanceOrder,
            this.Col_BalanceBalanceOrder,
            this.Col_BalanceInvoice,
            this.Col_SQTSelectRI,
            this.Col_QuantityBalanceInvoice});
            this.gridInvoiceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInvoiceDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridInvoiceDetails.IsParentBrowser = false;
            this.gridInvoiceDetails.Location = new System.Drawing.Point(0, 0);
            this.gridInvoiceDetails.Name = "gridInvoiceDetails";
            this.gridInvoiceDetails.Size = new System.Drawing.Size(1006, 211);
            this.gridInvoiceDetails.TabIndex = 5;
            this.gridInvoiceDetails.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridInvoiceDetails_CellEnter);

            this.Col_CodePR.DataPropertyName = "SubsidiaryCode";
            this.Col_CodePR.HeaderText = "Col_CodePR";
            this.Col_CodePR.Name = "Col_CodePR";
            this.Col_CodePR.ReadOnly = true;
            this.Col_CodePR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CodePR.Width = 76;
            // 
            // Col_CodePT
            // 
            this.Col_CodePT.DataPropertyName = "SubsidiaryName";
            this.Col_CodePT.HeaderText = "Col_CodePT";
            this.Col_CodePT.Name = "Col_CodePT";
            this.Col_CodePT.ReadOnly = true;
            this.Col_CodePT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CodePT.Width = 194;
            // 
            // Col_CodePTI
            // 
            this.Col_CodePTI.DataPropertyName = "UMStockCode";
            this.Col_CodePTI.HeaderText = "Col_CodePTI";
            this.Col_CodePTI.Name = "Col_CodePTI";
            this.Col_CodePTI.ReadOnly = true;
            this.Col_CodePTI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CodePTI.Width = 37;

            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_PackCT.DataPropertyName = "Pack";
            this.Col_PackCT.DefaultCellStyle = dataGridViewCellStyle1;
            this.Col_PackCT.HeaderText = "Col_PackCT";
            this.Col_PackCT.Name = "Col_PackCT";
            this.Col_PackCT.ReadOnly = true;
            this.Col_PackCT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_PackCT.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_PackCT.Width = 82;

            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_TotalQuantity.DataPropertyName = "TotalQuantity";
            this.Col_TotalQuantity.DefaultCellStyle = dataGridViewCellStyle2;
            this.Col_TotalQuantity.HeaderText = "Col_TotalQuantity";
            this.Col_TotalQuantity.Name = "Col_TotalQuantity";
            this.Col_TotalQuantity.ReadOnly = true;
            this.Col_TotalQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_TotalQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_TotalQuantity.Width = 82;

            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_SelectQuantity.DataPropertyName = "BalanceOrder";
            this.Col_SelectQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col_SelectQuantity.HeaderText = "Col_SelectQuantity";
            this.Col_SelectQuantity.Name = "Col_SelectQuantity";
            this.Col_SelectQuantity.ReadOnly = true;
            this.Col_SelectQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_SelectQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_SelectQuantity.Width = 82;

            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_BalanceOrder.DataPropertyName = "BalanceOrder";
            this.Col_BalanceOrder.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col_BalanceOrder.HeaderText = "Col_BalanceOrder";
            this.Col_BalanceOrder.Name = "Col_BalanceOrder";
            this.Col_BalanceOrder.ReadOnly = true;
            this.Col_BalanceOrder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_BalanceOrder.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_BalanceOrder.Visible = false;
            this.Col_BalanceOrder.Width = 64;

            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_QuantityOrder.DataPropertyName = "QuantityOrder";
            this.Col_QuantityOrder.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col_QuantityOrder.HeaderText = "Col_QuantityOrder";
            this.Col_QuantityOrder.Name = "Col_QuantityOrder";
            this.Col_QuantityOrder.ReadOnly = true;
            this.Col_QuantityOrder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_QuantityOrder.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_QuantityOrder.Width = 82;

            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_QuantityBalanceOrder.DataPropertyName = "QuantityBalanceOrder";
            this.Col_QuantityBalanceOrder.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col_QuantityBalanceOrder.HeaderText = "Col_QuantityBalanceOrder";
            this.Col_QuantityBalanceOrder.Name = "Col_QuantityBalanceOrder";
            this.Col_QuantityBalanceOrder.ReadOnly = true;
            this.Col_QuantityBalanceOrder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_QuantityBalanceOrder.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_QuantityBalanceOrder.Visible = false;
            this.Col_QuantityBalanceOrder.Width = 64;

            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_BalanceBalanceOrder.DataPropertyName = "BalanceInvoice";
            this.Col_BalanceBalanceOrder.DefaultCellStyle = dataGridViewCellStyle7;
            this.Col_BalanceBalanceOrder.HeaderText = "Col_BalanceBalanceOrder";
            this.Col_BalanceBalanceOrder.Name = "Col_BalanceBalanceOrder";
            this.Col_BalanceBalanceOrder.ReadOnly = true;
            this.Col_BalanceBalanceOrder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_BalanceBalanceOrder.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_BalanceBalanceOrder.Width = 82;

            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_BalanceInvoice.DataPropertyName = "BalanceInvoice";
            this.Col_BalanceInvoice.DefaultCellStyle = dataGridViewCellStyle8;
            this.Col_BalanceInvoice.HeaderText = "Col_BalanceInvoice";
            this.Col_BalanceInvoice.Name = "Col_BalanceInvoice";
            this.Col_BalanceInvoice.ReadOnly = true;
            this.Col_BalanceInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_BalanceInvoice.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_BalanceInvoice.Width = 82;

            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_SQTSelectRI.DataPropertyName = "SQTSelectRI";
            this.Col_SQTSelectRI.DefaultCellStyle = dataGridViewCellStyle13;
            this.Col_SQTSelectRI.HeaderText = "Col_SQTSelectRI";
            this.Col_SQTSelectRI.Name = "Col_SQTSelectRI";
            this.Col_SQTSelectRI.ReadOnly = true;
            this.Col_SQTSelectRI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_SQTSelectRI.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_SQTSelectRI.Width = 82;

            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_QuantityBalanceInvoice.AllowNegative = false;
            this.Col_QuantityBalanceInvoice.DataPropertyName = "InvoiceQuantity";
            this.Col_QuantityBalanceInvoice.DefaultCellStyle = dataGridViewCellStyle9;
            this.Col_QuantityBalanceInvoice.HeaderText = "Col_QuantityBalanceInvoice";
            this.Col_QuantityBalanceInvoice.Name = "Col_QuantityBalanceInvoice";
            this.Col_QuantityBalanceInvoice.ReadOnly = true;
            this.Col_QuantityBalanceInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_QuantityBalanceInvoice.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_QuantityBalanceInvoice.Width = 82;
            this.Col_QuantityBalanceInvoice.ZeroIsValid = true;

            // 
            // gridInvoiceSubDetails
            // 
            this.gridInvoiceSubDetails.AllowUserToAddRows = false;
            this.gridInvoiceSubDetails.AllowUserToDeleteRows = false;
            this.gridInvoiceSubDetails.CheckAutoSize = true;
            this.gridInvoiceSubDetails.CheckColor = false;
            this.gridInvoiceSubDetails.ColumnHeadersHeight = 46;
            this.gridInvoiceSubDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridInvoiceSubDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_LotNumberPR,
            this.Col_NameLot,
            this.Col_LocatorPR,
            this.Col_ValueKilograms,
            this.Col_DeadLinePR,
            this.Col_FormatNoPR,
            this.Col_SQLOrderRI,
            this.Col_SQTOrderRI,
            this.Col_SQLSelectRI,
            this.Col_SQLBalanceRI,
            this.Col_SQTBalanceRI,
            this.Col_SelectLot});
            this.gridInvoiceSubDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInvoiceSubDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridInvoiceSubDetails.IsParentBrowser = false;
            this.gridInvoiceSubDetails.Location = new System.Drawing.Point(0, 0);
            this.gridInvoiceSubDetails.Name = "gridInvoiceSubDetails";
            this.gridInvoiceSubDetails.Size = new System.Drawing.Size(1006, 219);
            this.gridInvoiceSubDetails.TabIndex = 6;
            this.gridInvoiceSubDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridInvoiceSubDetails_CellContentClick);

            this.Col_LotNumberPR.DataPropertyName = "SubsidiaryCode";
            this.Col_LotNumberPR.HeaderText = "Col_LotNumberPR";
            this.Col_LotNumberPR.Name = "Col_LotNumberPR";
            this.Col_LotNumberPR.ReadOnly = true;
            this.Col_LotNumberPR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_LotNumberPR.Width = 90;
            // 
            // Col_NameLot
            // 
            this.Col_NameLot.DataPropertyName = "SubsidiaryName";
            this.Col_NameLot.HeaderText = "Col_NameLot";
            this.Col_NameLot.Name = "Col_NameLot";
            this.Col_NameLot.ReadOnly = true;
            this.Col_NameLot.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_NameLot.Width = 237;
            // 
            // Col_LocatorPR
            // 
            this.Col_LocatorPR.DataPropertyName = "UMStockCode";
            this.Col_LocatorPR.HeaderText = "Col_LocatorPR";
            this.Col_LocatorPR.Name = "Col_LocatorPR";
            this.Col_LocatorPR.ReadOnly = true;
            this.Col_LocatorPR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_LocatorPR.Width = 36;
            // 
            // Col_ValueKilograms
            // 
            this.Col_ValueKilograms.DataPropertyName = "InvoiceDate";
            this.Col_ValueKilograms.HeaderText = "Col_ValueKilograms";
            this.Col_ValueKilograms.Name = "Col_ValueKilograms";
            this.Col_ValueKilograms.ReadOnly = true;
            this.Col_ValueKilograms.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_ValueKilograms.Width = 90;
            // 
            // Col_DeadLinePR
            // 
            this.Col_DeadLinePR.DataPropertyName = "DeadLine";
            this.Col_DeadLinePR.HeaderText = "Col_DeadLinePR";
            this.Col_DeadLinePR.Name = "Col_DeadLinePR";
            this.Col_DeadLinePR.ReadOnly = true;
            this.Col_DeadLinePR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_DeadLinePR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_DeadLinePR.Width = 90;
            // 
            // Col_FormatNoPR
            // 
            this.Col_FormatNoPR.DataPropertyName = "FormatCode";
            this.Col_FormatNoPR.HeaderText = "Col_FormatNoPR";
            this.Col_FormatNoPR.Name = "Col_FormatNoPR";
            this.Col_FormatNoPR.ReadOnly = true;
            this.Col_FormatNoPR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_FormatNoPR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_FormatNoPR.Width = 79;

            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_SQLOrderRI.DataPropertyName = "SQLOrderRI";
            this.Col_SQLOrderRI.DefaultCellStyle = dataGridViewCellStyle10;
            this.Col_SQLOrderRI.HeaderText = "Col_SQLOrderRI";
            this.Col_SQLOrderRI.Name = "Col_SQLOrderRI";
            this.Col_SQLOrderRI.ReadOnly = true;
            this.Col_SQLOrderRI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_SQLOrderRI.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_SQLOrderRI.Width = 51;

            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_SQTOrderRI.DataPropertyName = "SQTOrderRI";
            this.Col_SQTOrderRI.DefaultCellStyle = dataGridViewCellStyle11;
            this.Col_SQTOrderRI.HeaderText = "Col_SQTOrderRI";
            this.Col_SQTOrderRI.Name = "Col_SQTOrderRI";
            this.Col_SQTOrderRI.ReadOnly = true;
            this.Col_SQTOrderRI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_SQTOrderRI.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_SQTOrderRI.Width = 51;

            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_SQLSelectRI.DataPropertyName = "SQLSelectRI";
            this.Col_SQLSelectRI.DefaultCellStyle = dataGridViewCellStyle12;
            this.Col_SQLSelectRI.HeaderText = "Col_SQLSelectRI";
            this.Col_SQLSelectRI.Name = "Col_SQLSelectRI";
            this.Col_SQLSelectRI.ReadOnly = true;
            this.Col_SQLSelectRI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_SQLSelectRI.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_SQLSelectRI.Width = 51;

            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_SQLBalanceRI.DataPropertyName = "SQTSelectRI";
            this.Col_SQLBalanceRI.DefaultCellStyle = dataGridViewCellStyle14;
            this.Col_SQLBalanceRI.HeaderText = "Col_SQLBalanceRI";
            this.Col_SQLBalanceRI.Name = "Col_SQLBalanceRI";
            this.Col_SQLBalanceRI.ReadOnly = true;
            this.Col_SQLBalanceRI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_SQLBalanceRI.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_SQLBalanceRI.Width = 83;

            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            this.Col_SQTBalanceRI.DataPropertyName = "InvoiceQuantity";
            this.Col_SQTBalanceRI.DefaultCellStyle = dataGridViewCellStyle15;
            this.Col_SQTBalanceRI.HeaderText = "Col_SQTBalanceRI";
            this.Col_SQTBalanceRI.Name = "Col_SQTBalanceRI";
            this.Col_SQTBalanceRI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_SQTBalanceRI.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_SQTBalanceRI.Width = 85;

            this.Col_SelectLot.DataPropertyName = "__SelectSinDetSUM";
            this.Col_SelectLot.HeaderText = string.Empty;
            this.Col_SelectLot.Name = "Col_SelectLot";
            this.Col_SelectLot.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_SelectLot.Width = 20;

            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(562, 12);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(140, 23);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "Acept.";
            this.btnAccept.TextStringID = 339;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);

            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnApply.Location = new System.Drawing.Point(708, 12);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(140, 23);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "Aplicar";
            this.btnApply.TextStringID = 275;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);

            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(854, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTNXPurchaseInvoicesFromReceptionRaw";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnApply, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoice)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoiceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoiceSubDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Forms Designer generated code

        #region Public Methods (1) 

        /// <summary>
        /// Header texts come from EZInstance.GetTextString by numeric id. Composite headers join
        /// two strings with one space; the first id is fetched with false and the second with true.
        /// </summary>
        public void PreInitializeComponent()
        {
            this.Col_CodeNameMC.HeaderText = EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true);
            this.Col_CodeNamePR.HeaderText = EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true);
            this.Col_CodeNameMCL.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true);
            this.Col_CodeNamePRL.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true);
            this.Col_CodeNameMF.HeaderText = EZInstance.GetTextString(508, true);
            this.Col_CodeNameMFL.HeaderText = EZInstance.GetTextString(509, true);
            this.Col_CodePR.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
            this.Col_CodePT.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
            this.Col_CodePTI.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);
            this.Col_PackCT.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(428, true);
            this.Col_TotalQuantity.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(413, true);
            this.Col_SelectQuantity.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(443, true);
            this.Col_BalanceOrder.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(301, true);
            this.Col_QuantityOrder.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(444, true);
            this.Col_QuantityBalanceOrder.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(445, true);
            this.Col_BalanceBalanceOrder.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(446, true);
            this.Col_BalanceInvoice.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(447, true);
            this.Col_SQTSelectRI.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(414, true);
            this.Col_QuantityBalanceInvoice.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(448, true);
            this.Col_LotNumberPR.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
            this.Col_NameLot.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
            this.Col_LocatorPR.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);
            this.Col_ValueKilograms.HeaderText = EZInstance.GetTextString(419, true);
            this.Col_DeadLinePR.HeaderText = EZInstance.GetTextString(359, true);
            this.Col_FormatNoPR.HeaderText = EZInstance.GetTextString(360, true);
            this.Col_SQLOrderRI.HeaderText = EZInstance.GetTextString(366, true);
            this.Col_SQTOrderRI.HeaderText = EZInstance.GetTextString(367, true);
            this.Col_SQLSelectRI.HeaderText = EZInstance.GetTextString(368, true);
            this.Col_SQLBalanceRI.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(443, true);
            this.Col_SQTBalanceRI.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(1901, true);
        }

        #endregion Public Methods 

        #region Private Methods (19) 

        /// <summary>
        /// Lazily creates the library object on first use, so this getter never returns null.
        /// </summary>
        private EZInvoiceLib eZInvoiceLib()
        {
            if (this.eZInvoice == null)
            {
                this.eZInvoice = new EZInvoiceLib();
            }
            return this.eZInvoice;
        }

        private void eZInvoiceLib(EZInvoiceLib value)
        {
            this.eZInvoice = value;
        }

        private string MCCode()
        {
            if (this.eZInvoiceLib() == null)
            {
                return string.Empty;
            }
            return this.eZInvoiceLib().InvoiceCode;
        }

        /// <summary>
        /// The form title changes only when the stored InvoiceCode is non-empty. With an empty
        /// code, the designer title is left unchanged.
        /// </summary>
        private void MCCode(string value)
        {
            if (this.eZInvoiceLib() != null)
            {
                this.eZInvoiceLib().InvoiceCode = value;
                if (!string.IsNullOrEmpty(this.eZInvoiceLib().InvoiceCode))
                {
                    this.Text = this.eZInvoiceLib().InvoiceName;
                }
            }
        }

        private GridControl SummaryGridView()
        {
            return this.gridInvoice;
        }

        private GridControl DetailGridView()
        {
            return this.gridInvoiceDetails;
        }

        private GridControl SubDetailGridView()
        {
            return this.gridInvoiceSubDetails;
        }

        private DataTable SummaryTable()
        {
            return this.eZInvoiceTable;
        }

        /// <summary>
        /// Each call binds the grid to a new BindingSource over the given table, so any earlier
        /// binding and its current position are dropped.
        /// </summary>
        private void SummaryTable(DataTable value)
        {
            this.eZInvoiceTable = value;
            this.SummaryGridView().DataSource = new BindingSource(this.eZInvoiceTable, this.eZInvoiceTable.TableName);
        }

        private DataTable DetailTable()
        {
            return this.eZSubInvoiceTable;
        }

        private void DetailTable(DataTable value)
        {
            this.eZSubInvoiceTable = value;
            // Adds the InvoiceQuantity decimal column that holds the selected amount. The table
            // returned by the data layer must not already contain a column by that name, or Add
            // throws.
            this.eZSubInvoiceTable.Columns.Add(new DataColumn("InvoiceQuantity", typeof(decimal)));
            this.DetailGridView().DataSource = new BindingSource(this.eZSubInvoiceTable, this.eZSubInvoiceTable.TableName);
        }

        private DataTable SubDetailTable()
        {
            return this.eZSubSumInvoiceTable;
        }

        private void SubDetailTable(DataTable value)
        {
            this.eZSubSumInvoiceTable = value;
            // Same rule as the detail table: InvoiceQuantity is added here, so the loaded table
            // must not already have it.
            this.eZSubSumInvoiceTable.Columns.Add(new DataColumn("InvoiceQuantity", typeof(decimal)));
            this.SubDetailGridView().DataSource = new BindingSource(this.eZSubSumInvoiceTable, this.eZSubSumInvoiceTable.TableName);
        }

        private DataTable SubSummaryTemp()
        {
            return this.selectedTable;
        }

        private void SubSummaryTemp(DataTable value)
        {
            this.selectedTable = value;
        }

        private object ParentKey()
        {
            return this.valueParentKey;
        }

        private void ParentKey(object value)
        {
            this.valueParentKey = value;
        }

        private object ParentDate()
        {
            return this.valueParentDate;
        }

        private void ParentDate(object value)
        {
            this.valueParentDate = value;
        }

        private object SummaryDate()
        {
            return this.valueSummaryDate;
        }

        /// <summary>
        /// On object, != compares references, not text. An equal string held in a different
        /// instance still counts as a change and reloads the detail grid.
        /// </summary>
        private void SummaryDate(object value)
        {
            if (this.valueSummaryDate != value)
            {
                this.valueSummaryDate = value;
                this.ShowDetailRecords();
            }
        }

        private object DetailDate()
        {
            return this.valueDetailDate;
        }

        /// <summary>
        /// Holds the detail row's InvoiceCode text. A change reloads the lot grid through
        /// ShowSubDetailRecords, under the same reference comparison as SummaryDate.
        /// </summary>
        private void DetailDate(object value)
        {
            if (this.valueDetailDate != value)
            {
                this.valueDetailDate = value;
                this.ShowSubDetailRecords();
            }
        }

        public bool CheckAccepted
        {
            get { return this.accepted; }
            set { this.accepted = value; }
        }

        /// <summary>
        /// Indexes follow the order given to Columns.AddRange in InitializeComponent. Summary index
        /// 3 is Col_CodeNamePRL; sub-detail indexes 4 to 8 are Col_DeadLinePR, Col_FormatNoPR,
        /// Col_SQLOrderRI, Col_SQTOrderRI and Col_SQLSelectRI. Reordering that list changes which
        /// column each flag hides.
        /// </summary>
        private void InitializeRecords()
        {
            if (!this.eZInvoiceLib().BilingualUsed)
                this.SummaryGridView().Columns[3].Visible = false;
            if (!EZInstance.LotNumberCtrl)
                this.SubDetailGridView().Columns[4].Visible = false;
            if (!EZInstance.DeadLineCtrl)
                this.SubDetailGridView().Columns[5].Visible = false;
            if (!EZInstance.QualityCtrl)
                this.SubDetailGridView().Columns[6].Visible = false;
            if (!EZInstance.DampCtrl)
                this.SubDetailGridView().Columns[7].Visible = false;
            if (!EZInstance.AlcoholCtrl)
                this.SubDetailGridView().Columns[8].Visible = false;
        }

        private void ShowSummaryRecords()
        {
            this.SummaryTable(this.DA.GetMasterCommandItem(this.isBrowser, EZInstance.Subsidiary, this.ParentKey(), this.ParentDate()));
        }

        /// <summary>
        /// Sums InvoiceQuantity over all non-deleted lot rows, skipping DBNull, and writes the
        /// total to the detail grid's current row. Example: lot quantities 4, DBNull and 6 give 10.
        /// The detail grid must have a current row when this runs.
        /// </summary>
        private void CalcTotalSelected()
        {
            // Calcular del Total Seleccionado
            decimal lq_TotalSelected = 0;
            foreach (DataRow dr_Row in this.SubDetailTable().Rows)
                if (dr_Row.RowState != DataRowState.Deleted)
                {
                    if (!dr_Row["InvoiceQuantity"].Equals(DBNull.Value))
                        lq_TotalSelected = lq_TotalSelected + (decimal)dr_Row["InvoiceQuantity"];
                }

            // Asignar el Total seleccionado
            DataRow dr_Summary = ((DataRowView)this.DetailGridView().CurrentRow.DataBoundItem).Row;
            dr_Summary["InvoiceQuantity"] = lq_TotalSelected;
        }

        /// <summary>
        /// Upserts every non-deleted lot row into the selected table. Nothing happens when the lot
        /// table is null or empty.
        /// </summary>
        private void UpdateTempSummary()
        {
            if (this.SubDetailTable() != null)
                if (this.SubDetailTable().Rows.Count > 0)
                {
                    // DBNull quantities become 0 first. A cleared lot is then written as 0 rather
                    // than left out, which overwrites any earlier non-zero value in the selected
                    // table.
                    foreach (DataRow dr_Row in this.SubDetailTable().Rows)
                        if (dr_Row.RowState != DataRowState.Deleted)
                            if (dr_Row["InvoiceQuantity"].Equals(DBNull.Value))
                                dr_Row["InvoiceQuantity"] = 0;

                    // Actualizar la temporal con en cada traslado de detalle
                    foreach (DataRow dr_Row in this.SubDetailTable().Rows)
                    {
                        if (dr_Row.RowState != DataRowState.Deleted)
                        {
                            object[] pk_vals = new object[4];
                            pk_vals[0] = dr_Row["InvoiceCode"]; pk_vals[1] = dr_Row["InvoiceDate"];
                            pk_vals[2] = dr_Row["SubsidiaryCode"]; pk_vals[3] = dr_Row["DeadLine"];
                            // Rows.Find needs the selected table to have a four-column primary
                            // key, matched in order to InvoiceCode, InvoiceDate, SubsidiaryCode
                            // and DeadLine; without a primary key Find throws. A miss creates a
                            // new detached row.
                            DataRow dr_Selected = this.SubSummaryTemp().Rows.Find(pk_vals);
                            if (dr_Selected == null)
                                dr_Selected = this.SubSummaryTemp().NewRow();

                            // The lot row's InvoiceCode is stored as ParentKey. ShowDetailRecords
                            // later matches detail rows against that column.
                            dr_Selected["ParentKey"] = dr_Row["InvoiceCode"];
                            dr_Selected["LineNumber"] = dr_Row["LineNumber"];
                            dr_Selected["SubLineNumber"] = dr_Row["SubLineNumber"];
                            dr_Selected["InvoiceDate"] = dr_Row["InvoiceDate"];
                            dr_Selected["SubsidiaryCode"] = dr_Row["SubsidiaryCode"];
                            dr_Selected["SubsidiaryName"] = dr_Row["SubsidiaryName"];
                            dr_Selected["UMStockCode"] = dr_Row["UMStockCode"];
                            dr_Selected["LotNumber"] = dr_Row["LotNumber"];
                            dr_Selected["DeadLine"] = dr_Row["DeadLine"];
                            dr_Selected["FormatCode"] = dr_Row["FormatCode"];
                            dr_Selected["SQLOrderRI"] = dr_Row["SQLOrderRI"];
                            dr_Selected["SQTOrderRI"] = dr_Row["SQTOrderRI"];
                            dr_Selected["SQLSelectRI"] = dr_Row["SQLSelectRI"];
                            dr_Selected["InvoiceQuantity"] = dr_Row["InvoiceQuantity"];

                            // Only rows made by NewRow are still detached, so a row found by key
                            // is updated in place and never added twice.
                            if (dr_Selected.RowState == DataRowState.Detached)
                                this.SubSummaryTemp().Rows.Add(dr_Selected);
                        }
                    }
                }
        }

        /// <summary>
        /// Flushes the current lot quantities before the detail table is replaced. Otherwise edits
        /// made since the last move would be lost.
        /// </summary>
        private void ShowDetailRecords()
        {
            this.UpdateTempSummary();

            // Mostrar Detalles                
            this.DetailTable(this.DA.GetDetailCommandItem(this.SummaryDate(), this.ParentKey(),
                this.ParentDate()));

            // Calcular de las Cantidad Seleccionada
            foreach (DataRow dr_Row in this.DetailTable().Rows)
                if (dr_Row.RowState != DataRowState.Deleted)
                {
                    // Two branches differ only in how another entry's quantity is matched for the
                    // balance subtraction. With the "No" flag, the entry's SubsidiaryCode is
                    // looked up through CTNXR1F4 and its ParentCode is compared. Any other flag
                    // compares SubsidiaryCode directly.
                    if (dr_Row["__SelectSinDetSUB"].ToString() == "No")
                    {
                        // Total de la Selección actual
                        foreach (DataRow dr_Selected in this.SubSummaryTemp().Rows)
                        {
                            // Establecimiento de los Campos a Valores para que no se arrastre y no se use DBNull
                            if (dr_Row["InvoiceQuantity"].Equals(DBNull.Value))
                                dr_Row["InvoiceQuantity"] = 0;

                            // Lotes Seleccionados en la tabla temporal
                            if (dr_Row["InvoiceCode"].Equals(dr_Selected["ParentKey"]))
                                dr_Row["InvoiceQuantity"] = (decimal)dr_Row["InvoiceQuantity"] + (decimal)dr_Selected["InvoiceQuantity"];

                            // Asignación de lo Saldo de Despacho
                            if (!dr_Row["InvoiceCode"].Equals(dr_Selected["ParentKey"]))
                            {
                                // Looks up the entry's SubsidiaryCode in CTNXR1F4. The check below
                                // requires a non-null result whose ParentCode equals this detail
                                // row's SubsidiaryCode.
                                DataRow DR = NorvaVel.NorvaVel.SelectDataRow(false,
                                    "CTNXR1F4", "SubsidiaryCode", dr_Selected["SubsidiaryCode"].ToString(), null);

                                // Example: BalanceOrder and BalanceInvoice are both 20 and an
                                // entry for another InvoiceCode holds 3; both balances become 17.
                                // BalanceOrder, BalanceInvoice and the entry's InvoiceQuantity
                                // must be non-null decimals for these casts.
                                if ((DR != null) && dr_Row["SubsidiaryCode"].Equals(DR["ParentCode"]))
                                {
                                    dr_Row["BalanceOrder"] = (decimal)dr_Row["BalanceOrder"] -
                                        (decimal)dr_Selected["InvoiceQuantity"];
                                    dr_Row["BalanceInvoice"] = (decimal)dr_Row["BalanceInvoice"] -
                                        (decimal)dr_Selected["InvoiceQuantity"];
                                }
                            }
                        }
                    }
                    else
                    {
                        // Total de la Selección actual
                        foreach (DataRow dr_Selected in this.SubSummaryTemp().Rows)
                        {
                            // Establecimiento de los Campos a Valores para que no se arrastre y no se use DBNull
                            if (dr_Row["InvoiceQuantity"].Equals(DBNull.Value))
                                dr_Row["InvoiceQuantity"] = 0;

                            // Lotes Seleccionados en la tabla temporal
                            if (dr_Row["InvoiceCode"].Equals(dr_Selected["ParentKey"]))
                                dr_Row["InvoiceQuantity"] = (decimal)dr_Row["InvoiceQuantity"] + (decimal)dr_Selected["InvoiceQuantity"];

                            // Asignación de lo Saldo de Despacho
                            if (!dr_Row["InvoiceCode"].Equals(dr_Selected["ParentKey"]) &&
                                 dr_Row["SubsidiaryCode"].Equals(dr_Selected["SubsidiaryCode"]))
                            {
                                // In this branch the amount subtracted is the matched row's
                                // InvoiceQuantity.
                                dr_Row["BalanceOrder"] = (decimal)dr_Row["BalanceOrder"] -
                                    (decimal)dr_Selected["InvoiceQuantity"];
                                // Example of the whole loop: a detail row with InvoiceCode A, and
                                // entries A:5 and B:3 with the same SubsidiaryCode, give
                                // InvoiceQuantity 5 and reduce both balances by 3. With an empty
                                // selected table, InvoiceQuantity stays DBNull, because the zero
                                // default is set only inside this inner loop.
                                dr_Row["BalanceInvoice"] = (decimal)dr_Row["BalanceInvoice"] -
                                    (decimal)dr_Selected["InvoiceQuantity"];
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Flushes edits to the old lot table first, then loads lots by ParentDate and the current
        /// DetailDate.
        /// </summary>
        private void ShowSubDetailRecords()
        {
            this.UpdateTempSummary();

            this.SubDetailTable(this.DA.GetSubDetailCommandItem(this.ParentDate(), this.DetailDate()));

            // Colocar los totales en los controles CheBox de Detail
            foreach (DataRow dr_Row in this.SubDetailTable().Rows)
            {
                if (dr_Row.RowState != DataRowState.Deleted)
                {
                    object[] pk_vals = new object[4];
                    pk_vals[0] = dr_Row["InvoiceCode"]; pk_vals[1] = dr_Row["InvoiceDate"];
                    pk_vals[2] = dr_Row["SubsidiaryCode"]; pk_vals[3] = dr_Row["DeadLine"];
                    // Uses the same four-value key as UpdateTempSummary. Lots with no saved entry
                    // keep DBNull InvoiceQuantity and their loaded tick value.
                    DataRow dr_Calc = this.SubSummaryTemp().Rows.Find(pk_vals);
                    if (dr_Calc != null)
                    {
                        dr_Row["InvoiceQuantity"] = dr_Calc["InvoiceQuantity"];
                        // The tick is set only when the saved quantity equals SQTSelectRI under
                        // object Equals, which needs both values to be the same numeric type.
                        // Example: 5 of 5 ticks the row; 2 of 5 leaves it unticked.
                        dr_Row["__SelectSinDetSUM"] = dr_Row["SQTSelectRI"].Equals(dr_Row["InvoiceQuantity"]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies SelectRow to every non-deleted lot row, then recomputes the detail total once
        /// rather than per row.
        /// </summary>
        private void SelectAllRows(bool value)
        {
            if (this.SubDetailTable() != null)
                if (this.SubDetailTable().Rows.Count > 0)
                {
                    foreach (DataRow dr_Row in this.SubDetailTable().Rows)
                        if (dr_Row.RowState != DataRowState.Deleted)
                            this.SelectRow(dr_Row, value);

                    this.CalcTotalSelected();
                }
        }

        /// <summary>
        /// The flag passed in is the row's current tick state, and the method flips it. False
        /// selects the row with its full SQTSelectRI amount; true clears the row to 0 and unticks
        /// it.
        /// </summary>
        private void SelectRow(DataRow dr_Row, bool value)
        {
            if (dr_Row == null)
                return;

            if (!value)
            {
                dr_Row["InvoiceQuantity"] = dr_Row["SQTSelectRI"];
                dr_Row["__SelectSinDetSUM"] = true;
            }
            else
            {
                dr_Row["InvoiceQuantity"] = 0;
                dr_Row["__SelectSinDetSUM"] = false;
            }
        }

        /// <summary>
        /// Entering any cell of a summary row passes that row's InvoiceDate text to SummaryDate,
        /// which reloads the detail grid when the value counts as changed.
        /// </summary>
        private void gridInvoiceSummary_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.SummaryGridView().CurrentRow == null ||
                this.SummaryGridView().CurrentRow.DataBoundItem == null)
                return;
            DataRow dr_Summary = ((DataRowView)this.SummaryGridView().CurrentRow.DataBoundItem).Row;
            this.SummaryDate(dr_Summary["InvoiceDate"].ToString());
        }

        /// <summary>
        /// Passes the detail row's InvoiceCode text, not a date, to DetailDate, which reloads the
        /// lot grid.
        /// </summary>
        private void gridInvoiceDetails_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.DetailGridView().CurrentRow == null ||
                this.DetailGridView().CurrentRow.DataBoundItem == null)
                return;
            DataRow dr_Detail = ((DataRowView)this.DetailGridView().CurrentRow.DataBoundItem).Row;
            this.DetailDate(dr_Detail["InvoiceCode"].ToString());
        }

        /// <summary>
        /// A header ticked to true calls SelectAllRows(false), which through SelectRow selects
        /// every lot at full quantity. Unticking clears them all.
        /// </summary>
        private void chb_OnCheckBoxClicked(bool state)
        {
            this.SelectAllRows(!state);
        }

        /// <summary>
        /// Index 11 is Col_SelectLot, the twelfth column added to the lot grid. The row's stored
        /// flag is read before the grid commits the checkbox edit, and SelectRow then flips it.
        /// </summary>
        private void gridInvoiceSubDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 11 && e.RowIndex >= 0)
            {
                DataRow dr_Row = ((DataRowView)this.SubDetailGridView().CurrentRow.DataBoundItem).Row;
                this.SelectRow(dr_Row, (bool)dr_Row["__SelectSinDetSUM"]);
                this.CalcTotalSelected();
            }
        }


        /// <summary>
        /// Reloads the summary in non-browser mode and keeps the form open. Rebinding the summary
        /// does not refresh the detail or lot grids.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.isBrowser = false;
            this.ShowSummaryRecords();
        }

        /// <summary>
        /// The final flush stores the visible lot quantities in the caller's table before closing.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            this.UpdateTempSummary();
            this.CheckAccepted = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ctrl+Enter acts like Apply and Escape like Cancel. Every key, including these two, is
        /// still passed on to the base handler afterward.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.UpdateTempSummary();
                this.CheckAccepted = true;
                this.Close();
            }
            else if (keyData == Keys.Escape)
            {
                this.Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Private Methods 

    #region Controls Declaration

        private System.ComponentModel.IContainer components;
       
        private SplitContainer splitContainer1;
        private BtnControl btnAccept;
        private BtnControl btnApply;
        private BtnControl btnCancel;
        private SplitContainer splitContainer2;
        private GridControl gridInvoice;
        private GridControl gridInvoiceDetails;
        private GridControl gridInvoiceSubDetails;

        #region Column Variables
        private DataGridViewTextBoxColumn Col_CodeNameMC;
        private DataGridViewTextBoxColumn Col_CodeNamePR;
        private DataGridViewTextBoxColumn Col_CodeNameMCL;
        private DataGridViewTextBoxColumn Col_CodeNamePRL;
        private DataGridViewTextBoxColumn Col_CodeNameMF;
        private DataGridViewTextBoxColumn Col_CodeNameMFL;
        private DataGridViewCheckBoxColumn Col_SelectSinDetSUM;       
        private DataGridViewTextBoxColumn Col_CodePR;
        private DataGridViewTextBoxColumn Col_CodePT;
        private DataGridViewTextBoxColumn Col_CodePTI;
        private NumericColumn Col_PackCT;
        private NumericColumn Col_TotalQuantity;
        private NumericColumn Col_SelectQuantity;
        private NumericColumn Col_BalanceOrder;
        private NumericColumn Col_QuantityOrder;
        private NumericColumn Col_QuantityBalanceOrder;
        private NumericColumn Col_BalanceBalanceOrder;
        private NumericColumn Col_BalanceInvoice;
        private NumericColumn Col_QuantityBalanceInvoice;
        private DataGridViewTextBoxColumn Col_LotNumberPR;
        private DataGridViewTextBoxColumn Col_NameLot;
        private DataGridViewTextBoxColumn Col_LocatorPR;
        private DataGridViewTextBoxColumn Col_ValueKilograms;
        private DataGridViewTextBoxColumn Col_DeadLinePR;
        private DataGridViewTextBoxColumn Col_FormatNoPR;
        private NumericColumn Col_SQLOrderRI;
        private NumericColumn Col_SQTOrderRI;
        private NumericColumn Col_SQLSelectRI;
        private NumericColumn Col_SQTSelectRI;
        private NumericColumn Col_SQLBalanceRI;
        private NumericColumn Col_SQTBalanceRI;
        /// <summary>
        /// Bound to __SelectSinDetSUM, the same property name the summary grid's checkbox column
        /// uses. It is the only lot column left editable apart from Col_SQTBalanceRI.
        /// </summary>
        private DataGridViewCheckBoxColumn Col_SelectLot;
        #endregion Column Variables

    #endregion Controls Declaration
    }
}
