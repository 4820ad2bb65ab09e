/*
 * Shows a master grid loaded by key from a data-access object and, below it, a detail grid for the
 * selected master row, in which only the PT_AMT amount can be edited. Entering a master cell
 * passes that row's CTY_CODE as the detail key. When the key changes, the current detail amounts
 * are saved into a popup table keyed by (CTY_CODE, CTS_CODE). The detail table is then rebuilt,
 * either as one row copied from the master or as rows fetched by key, and saved amounts are
 * restored into it. Each detail edit sums PT_AMT into the master row. The popup table is shared
 * with child forms opened by the buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using EZInstance;
using ChildGridControls = RALNOBEX.Controls.ChildGridControls;
namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Editor form whose state lives in the fields at the end of the class: the master key and row
    /// from the caller, the bound master and detail tables, the popup table of saved amounts and
    /// the last detail key.
    /// </summary>
    public class FormCTSXF0Editor : RALNOBEX.Controls.FormControl
    {
        #region Invocables
        /// <summary>
        /// The order matters: InitializeComponent must create the columns before their headers are
        /// set, and the key must be stored before CreateMasterCommand reads it through
        /// _MasterKey().
        /// </summary>
        public FormCTSXF0Editor(object ps_ParentKey, DataRow po_MasterRow)
        {
            InitializeComponent();
            InitializeComponentStrings();
            // Overload resolution picks the object overload here, so this stores the master key.
            AcceptStringsToDataGridView(ps_ParentKey);
            // The argument's static type is DataRow, so the DataRow overload is chosen and stores
            // the master row that is later handed to the child forms.
            AcceptStringsToDataGridView(po_MasterRow);
            // With automatic columns off, binding shows only the designer columns, matched to
            // table fields through DataPropertyName; extra fields such as EX_NUM stay hidden.
            this.masterGridControl.AutoGenerateColumns = false;
            this.detailGridControl.AutoGenerateColumns = false;
            // The popup table must exist before any TransferMasterFromControl or
            // InsertUpdateDetail call, since both run Rows.Find on it.
            CreateInventoryTable();
            CreateMasterCommand();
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
        /// Layout code that stacks the master grid above the detail grid in a split container and
        /// places three buttons at the top right. Headers are left empty here and filled in by
        /// InitializeComponentStrings. In the detail grid only TPTAmountColumn (PT_AMT) lacks
        /// ReadOnly, and it rejects negatives but accepts zero. The master's PT_AMT column is
        /// read-only and is filled by the sum in detailGridControl_CellEndEdit. editClientButton is
        /// created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle DCS1 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS2 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS3 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS4 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS5 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS6 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS7 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS8 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS9 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS10 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS12 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS13 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS14 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS15 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS16 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS17 = new DataGridViewCellStyle();
            DataGridViewCellStyle DCS18 = new DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.masterGridControl = new RALNOBEX.Controls.GridControl();
            this.detailGridControl = new RALNOBEX.Controls.GridControl();
            this.editClientButton = new RALNOBEX.Controls.BtnControl();
            this.addButton = new RALNOBEX.Controls.BtnControl();
            this.applyButton = new RALNOBEX.Controls.BtnControl();
            this.ClientCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SnapshotQtyColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.AcceptedQtyColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PayQtyColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PPN_PctColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PenaltyPctColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PenaltyAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PTK_PctColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PPN_BM_PctColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PTAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.PVAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TClientCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TBarsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TSnapshotQtyColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TAcceptedQtyColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TPenaltyPctColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TPenaltyAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TPTK_PctColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TPPN_BM_PctColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TPTAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.masterGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridControl)).BeginInit();
            this.SuspendLayout();
            this.TextValidateLastControl.Font = new Font("Tahoma", 8.25F);
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.masterGridControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.detailGridControl);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 643);
            this.splitContainer1.SplitterDistance = 299;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            this.masterGridControl.AllowUserToAddRows = false;
            this.masterGridControl.AllowUserToDeleteRows = false;
            this.masterGridControl.CheckAutoSize = true;
            this.masterGridControl.CheckColor = false;
            this.masterGridControl.ColumnHeadersHeight = 46;
            this.masterGridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.masterGridControl.Columns.AddRange(new DataGridViewColumn[] {
            this.ClientCodeColumn,
            this.DescriptionColumn,
            this.BarsColumn,
            this.SnapshotQtyColumn,
            this.AcceptedQtyColumn,
            this.PayQtyColumn,
            this.PPN_PctColumn,
            this.PenaltyPctColumn,
            this.PenaltyAmountColumn,
            this.PTK_PctColumn,
            this.PPN_BM_PctColumn,
            this.PTAmountColumn,
            this.PVAmountColumn});
            this.masterGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.masterGridControl.Font = new Font("Tahoma", 8.25F);
            this.masterGridControl.IsParentBrowser = false;
            this.masterGridControl.Location = new System.Drawing.Point(0, 0);
            this.masterGridControl.Name = "masterGridControl";
            this.masterGridControl.Size = new System.Drawing.Size(1006, 299);
            this.masterGridControl.TabIndex = 4;
            this.masterGridControl.CellEnter +=new DataGridViewCellEventHandler(masterGridControl_CellEnter);
            this.detailGridControl.AllowUserToAddRows = false;
            this.detailGridControl.AllowUserToDeleteRows = false;
            this.detailGridControl.CheckAutoSize = true;
            this.detailGridControl.CheckColor = false;
            this.detailGridControl.ColumnHeadersHeight = 46;
            this.detailGridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detailGridControl.Columns.AddRange(new DataGridViewColumn[] {
            this.TClientCodeColumn,
            this.TDescriptionColumn,
            this.TBarsColumn,
            this.TSnapshotQtyColumn,
            this.TAcceptedQtyColumn,
            this.TPenaltyPctColumn,
            this.TPenaltyAmountColumn,
            this.TPTK_PctColumn,
            this.TPPN_BM_PctColumn,
            this.TPTAmountColumn});
            this.detailGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGridControl.Font = new Font("Tahoma", 8.25F);
            this.detailGridControl.IsParentBrowser = false;
            this.detailGridControl.Location = new System.Drawing.Point(0, 0);
            this.detailGridControl.Name = "detailGridControl";
            this.detailGridControl.Size = new System.Drawing.Size(1006, 343);
            this.detailGridControl.TabIndex = 5;
            this.detailGridControl.CellEndEdit += new DataGridViewCellEventHandler(detailGridControl_CellEndEdit);
            this.editClientButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.editClientButton.Font = new Font("Tahoma", 8.25F);
            this.editClientButton.Location = new System.Drawing.Point(562, 12);
            this.editClientButton.Name = "editClientButton";
            this.editClientButton.Size = new System.Drawing.Size(140, 41);
            this.editClientButton.TabIndex = 1;
            this.editClientButton.Text = "FormCTSXF0Editor_1";
            this.editClientButton.TextDoubleRows = true;
            this.editClientButton.TextStringID = 439;
            this.editClientButton.UseVisualStyleBackColor = true;
            this.editClientButton.Visible = false;
            this.editClientButton.Click += new System.EventHandler(btnEditEntity_Click);
            this.addButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.addButton.Font = new Font("Tahoma", 8.25F);
            this.addButton.Location = new System.Drawing.Point(708, 12);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(140, 41);
            this.addButton.TabIndex = 1;
            this.addButton.Text = "FormCTSXF0Editor_2";
            this.addButton.TextDoubleRows = true;
            this.addButton.TextStringID = 440;
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(btnAddDescription_Click);
            this.applyButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.applyButton.Font = new Font("Tahoma", 8.25F);
            this.applyButton.Location = new System.Drawing.Point(854, 12);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(140, 41);
            this.applyButton.TabIndex = 1;
            this.applyButton.Text = "FormCTSXF0Editor_3";
            this.applyButton.TextDoubleRows = true;
            this.applyButton.TextStringID = 441;
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(btnApply_Click);
            this.ClientCodeColumn.DataPropertyName = "CTS_CODE";
            this.ClientCodeColumn.HeaderText = "";
            this.ClientCodeColumn.Name = "ClientCodeColumn";
            this.ClientCodeColumn.ReadOnly = true;
            this.ClientCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ClientCodeColumn.Width = 76;
            this.DescriptionColumn.DataPropertyName = "CTSF0_MA_LIST";
            this.DescriptionColumn.HeaderText = "";
            this.DescriptionColumn.Name = "DescriptionColumn";
            this.DescriptionColumn.ReadOnly = true;
            this.DescriptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DescriptionColumn.Width = 194;
            this.BarsColumn.DataPropertyName = "CTY_NAME";
            this.BarsColumn.HeaderText = "";
            this.BarsColumn.Name = "BarsColumn";
            this.BarsColumn.ReadOnly = true;
            this.BarsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.BarsColumn.Width = 37;
            this.SnapshotQtyColumn.DataPropertyName = "PT_LAST_PCT";
            DCS1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SnapshotQtyColumn.DefaultCellStyle = DCS1;
            this.SnapshotQtyColumn.HeaderText = "";
            this.SnapshotQtyColumn.Name = "SnapshotQtyColumn";
            this.SnapshotQtyColumn.ReadOnly = true;
            this.SnapshotQtyColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SnapshotQtyColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.SnapshotQtyColumn.Width = 82;
            this.AcceptedQtyColumn.DataPropertyName = "PT_BHIV_PCT";
            DCS2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AcceptedQtyColumn.DefaultCellStyle = DCS2;
            this.AcceptedQtyColumn.HeaderText = "";
            this.AcceptedQtyColumn.Name = "AcceptedQtyColumn";
            this.AcceptedQtyColumn.ReadOnly = true;
            this.AcceptedQtyColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.AcceptedQtyColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.AcceptedQtyColumn.Width = 82;
            this.PayQtyColumn.DataPropertyName = "PT_PHZAW_PCT";
            DCS3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PayQtyColumn.DefaultCellStyle = DCS3;
            this.PayQtyColumn.HeaderText = "";
            this.PayQtyColumn.Name = "PayQtyColumn";
            this.PayQtyColumn.ReadOnly = true;
            this.PayQtyColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PayQtyColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.PayQtyColumn.Width = 82;
            this.PPN_PctColumn.DataPropertyName = "PT_SNLGD_PCT";
            DCS4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PPN_PctColumn.DefaultCellStyle = DCS4;
            this.PPN_PctColumn.HeaderText = "";
            this.PPN_PctColumn.Name = "PPN_PctColumn";
            this.PPN_PctColumn.ReadOnly = true;
            this.PPN_PctColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PPN_PctColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.PPN_PctColumn.Visible = false;
            this.PPN_PctColumn.Width = 64;
            this.PenaltyPctColumn.DataPropertyName = "PT_TOTAL_AMT";
            DCS5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PenaltyPctColumn.DefaultCellStyle = DCS5;
            this.PenaltyPctColumn.HeaderText = "";
            this.PenaltyPctColumn.Name = "PenaltyPctColumn";
            this.PenaltyPctColumn.ReadOnly = true;
            this.PenaltyPctColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PenaltyPctColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.PenaltyPctColumn.Width = 82;
            this.PenaltyAmountColumn.DataPropertyName = "PT_LAST_VAL";
            DCS6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PenaltyAmountColumn.DefaultCellStyle = DCS6;
            this.PenaltyAmountColumn.HeaderText = "";
            this.PenaltyAmountColumn.Name = "PenaltyAmountColumn";
            this.PenaltyAmountColumn.ReadOnly = true;
            this.PenaltyAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PenaltyAmountColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.PenaltyAmountColumn.Visible = false;
            this.PenaltyAmountColumn.Width = 64;
            this.PTK_PctColumn.DataPropertyName = "PT_CGD_VAL";
            DCS7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PTK_PctColumn.DefaultCellStyle = DCS7;
            this.PTK_PctColumn.HeaderText = "";
            this.PTK_PctColumn.Name = "PTK_PctColumn";
            this.PTK_PctColumn.ReadOnly = true;
            this.PTK_PctColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PTK_PctColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.PTK_PctColumn.Width = 82;
            this.PPN_BM_PctColumn.DataPropertyName = "PT_BHIV_VAL";
            DCS8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PPN_BM_PctColumn.DefaultCellStyle = DCS8;
            this.PPN_BM_PctColumn.HeaderText = "";
            this.PPN_BM_PctColumn.Name = "PPN_BM_PctColumn";
            this.PPN_BM_PctColumn.ReadOnly = true;
            this.PPN_BM_PctColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PPN_BM_PctColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.PPN_BM_PctColumn.Width = 82;
            this.PTAmountColumn.DataPropertyName = "PT_PHZAW_VAL";
            DCS9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PTAmountColumn.DefaultCellStyle = DCS9;
            this.PTAmountColumn.HeaderText = "";
            this.PTAmountColumn.Name = "PTAmountColumn";
            this.PTAmountColumn.ReadOnly = true;
            this.PTAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PTAmountColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.PTAmountColumn.Width = 82;
            this.PVAmountColumn.DataPropertyName = "PT_AMT";
            DCS10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PVAmountColumn.DefaultCellStyle = DCS10;
            this.PVAmountColumn.HeaderText = "";
            this.PVAmountColumn.Name = "PVAmountColumn";
            this.PVAmountColumn.ReadOnly = true;
            this.PVAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PVAmountColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.PVAmountColumn.Width = 82;
            this.TClientCodeColumn.DataPropertyName = "CTS_CODE";
            this.TClientCodeColumn.HeaderText = "";
            this.TClientCodeColumn.Name = "TClientCodeColumn";
            this.TClientCodeColumn.ReadOnly = true;
            this.TClientCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TClientCodeColumn.Width = 101;
            this.TDescriptionColumn.DataPropertyName = "CTSF0_MA_LIST";
            this.TDescriptionColumn.HeaderText = "";
            this.TDescriptionColumn.Name = "TDescriptionColumn";
            this.TDescriptionColumn.ReadOnly = true;
            this.TDescriptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TDescriptionColumn.Width = 311;
            this.TBarsColumn.DataPropertyName = "CTY_NAME";
            this.TBarsColumn.HeaderText = "";
            this.TBarsColumn.Name = "TBarsColumn";
            this.TBarsColumn.ReadOnly = true;
            this.TBarsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TBarsColumn.Width = 41;
            this.TSnapshotQtyColumn.DataPropertyName = "PT_PHZAW_PCT";
            DCS12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TSnapshotQtyColumn.DefaultCellStyle = DCS12;
            this.TSnapshotQtyColumn.HeaderText = "";
            this.TSnapshotQtyColumn.Name = "TSnapshotQtyColumn";
            this.TSnapshotQtyColumn.ReadOnly = true;
            this.TSnapshotQtyColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TSnapshotQtyColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.TSnapshotQtyColumn.Width = 102;
            this.TAcceptedQtyColumn.DataPropertyName = "PT_SNLGD_PCT";
            DCS13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TAcceptedQtyColumn.DefaultCellStyle = DCS13;
            this.TAcceptedQtyColumn.HeaderText = "";
            this.TAcceptedQtyColumn.Name = "TAcceptedQtyColumn";
            this.TAcceptedQtyColumn.ReadOnly = true;
            this.TAcceptedQtyColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TAcceptedQtyColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.TAcceptedQtyColumn.Visible = false;
            this.TAcceptedQtyColumn.Width = 80;
            this.TPenaltyPctColumn.DataPropertyName = "PT_TOTAL_AMT";
            DCS14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TPenaltyPctColumn.DefaultCellStyle = DCS14;
            this.TPenaltyPctColumn.HeaderText = "";
            this.TPenaltyPctColumn.Name = "TPenaltyPctColumn";
            this.TPenaltyPctColumn.ReadOnly = true;
            this.TPenaltyPctColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TPenaltyPctColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.TPenaltyPctColumn.Width = 102;
            this.TPenaltyAmountColumn.DataPropertyName = "PT_LAST_VAL";
            DCS15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TPenaltyAmountColumn.DefaultCellStyle = DCS15;
            this.TPenaltyAmountColumn.HeaderText = "";
            this.TPenaltyAmountColumn.Name = "TPenaltyAmountColumn";
            this.TPenaltyAmountColumn.ReadOnly = true;
            this.TPenaltyAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TPenaltyAmountColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.TPenaltyAmountColumn.Visible = false;
            this.TPenaltyAmountColumn.Width = 80;
            this.TPTK_PctColumn.DataPropertyName = "PT_CGD_VAL";
            DCS16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TPTK_PctColumn.DefaultCellStyle = DCS16;
            this.TPTK_PctColumn.HeaderText = "";
            this.TPTK_PctColumn.Name = "TPTK_PctColumn";
            this.TPTK_PctColumn.ReadOnly = true;
            this.TPTK_PctColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TPTK_PctColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.TPTK_PctColumn.Width = 102;
            this.TPPN_BM_PctColumn.DataPropertyName = "PT_BHIV_VAL";
            DCS17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TPPN_BM_PctColumn.DefaultCellStyle = DCS17;
            this.TPPN_BM_PctColumn.HeaderText = "";
            this.TPPN_BM_PctColumn.Name = "TPPN_BM_PctColumn";
            this.TPPN_BM_PctColumn.ReadOnly = true;
            this.TPPN_BM_PctColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TPPN_BM_PctColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.TPPN_BM_PctColumn.Width = 102;
            this.TPTAmountColumn.AllowNegative = false;
            this.TPTAmountColumn.DataPropertyName = "PT_AMT";
            DCS18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TPTAmountColumn.DefaultCellStyle = DCS18;
            this.TPTAmountColumn.HeaderText = "";
            this.TPTAmountColumn.Name = "TPTAmountColumn";
            this.TPTAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TPTAmountColumn.UserTextNumericFormat = TextNumericFormat.Quantity;
            this.TPTAmountColumn.Width = 102;
            this.TPTAmountColumn.ZeroIsValid = true;
            base.ClientSize = new System.Drawing.Size(1006, 688);
            base.Controls.Add(this.applyButton);
            base.Controls.Add(this.addButton);
            base.Controls.Add(this.editClientButton);
            base.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            base.Name = "FormCTSXF0Editor";
            this.Text = "FormCTSXF0Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.editClientButton, 0);
            this.Controls.SetChildIndex(this.addButton, 0);
            this.Controls.SetChildIndex(this.applyButton, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.masterGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each header joins two localized strings with a newline, giving two-line headers that fit
        /// the fixed 46-pixel header height; text columns start with string 340 and numeric columns
        /// with string 335.
        /// </summary>
        private void InitializeComponentStrings()
        {
            this.ClientCodeColumn.HeaderText = base.EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true);
            this.DescriptionColumn.HeaderText = base.EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, true);
            this.BarsColumn.HeaderText = base.EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true);
            this.SnapshotQtyColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(513, true);
            this.AcceptedQtyColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(413, true);
            this.PayQtyColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(443, true);
            this.PPN_PctColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(301, true);
            this.PenaltyPctColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(444, true);
            this.PenaltyAmountColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(445, true);
            this.PTK_PctColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(446, true);
            this.PPN_BM_PctColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(447, true);
            this.PTAmountColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(414, true);
            this.PVAmountColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(448, true);
            // Each detail header reuses the second-line string of the master column bound to the
            // same field; for example, both PT_AMT columns use 448 and both PT_PHZAW_PCT columns
            // use 443.
            this.TClientCodeColumn.HeaderText = base.EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true);
            this.TDescriptionColumn.HeaderText = base.EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, true);
            this.TBarsColumn.HeaderText = base.EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true);
            this.TSnapshotQtyColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(443, true);
            this.TAcceptedQtyColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(301, true);
            this.TPenaltyPctColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(444, true);
            this.TPenaltyAmountColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(445, true);
            this.TPTK_PctColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(446, true);
            this.TPPN_BM_PctColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(447, true);
            this.TPTAmountColumn.HeaderText = base.EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(448, true);

        }
        #endregion Invocables

        #region Implementations of Generics
        /// <summary>
        /// These accessors are the only way the methods below reach the grids and state fields.
        /// </summary>
        private GridControl _MasterGridControl()
        {
            return this.masterGridControl;
        }

        private GridControl _DetailGridControl()
        {
            return this.detailGridControl;
        }

        private DataRow _MasterRow()
        {
            return _mMasterRow;
        }
        /// <summary>
        /// Stores the caller's master row; it is passed unchanged to FormCTYCMEditor and
        /// FormCTSXEditor.
        /// </summary>
        private void AcceptStringsToDataGridView(DataRow po_Data)
        {
            _mMasterRow = po_Data;
        }

        private DataTable _MasterTable()
        {
            return this._mMasterTable;
        }
        /// <summary>
        /// Binds through a BindingSource, so the grid's rows come back as DataRowView items, which
        /// the handlers cast to reach the underlying DataRow.
        /// </summary>
        private void AcceptDataToMasterGrid(DataTable po_Data)
        {
            this._mMasterTable = po_Data;
            this._MasterGridControl().DataSource = new BindingSource(this._mMasterTable, this._mMasterTable.TableName);
        }

        private DataTable _DetailTable()
        {
            return this._mDetailTable;
        }
        /// <summary>
        /// Adds a decimal PT_AMT column to whatever table arrives, so the incoming table must not
        /// already have a column of that name, because a duplicate name makes Columns.Add throw.
        /// Rebinding replaces the previous detail table, so earlier edits survive only in the popup
        /// table.
        /// </summary>
        private void AcceptDetailToDataGrid(DataTable po_Data)
        {
            this._mDetailTable = po_Data;
            this._mDetailTable.Columns.Add(new DataColumn("PT_AMT", typeof(decimal)));
            this._DetailGridControl().DataSource = new BindingSource(this._mDetailTable, this._mDetailTable.TableName);
        }

        private DataTable _PopupTable()
        {
            return this._mPopupData;
        }
        /// <summary>
        /// Holds the table of saved amounts, which outlives every detail-table swap.
        /// </summary>
        private void AcceptPopupData(DataTable po_Data)
        {
            this._mPopupData = po_Data;
        }

        private object _MasterKey()
        {
            return _mMasterKey;
        }
        /// <summary>
        /// Stores the key used by CreateMasterCommand to fetch the master rows.
        /// </summary>
        private void AcceptStringsToDataGridView(object ps_Key)
        {
            _mMasterKey = ps_Key;
        }


        private object _DetailKey()
        {
            return this._mDetailKey;
        }
        /// <summary>
        /// Rebuilds only when the key is not the stored one, so moving between cells of the same
        /// master row leaves edits in place. The stored key starts as null, so the first call
        /// always loads.
        /// </summary>
        private void AcceptDetailKeyToDataGridView(object ps_DetailKey)
        {
            if (_mDetailKey != ps_DetailKey)
            {
                _mDetailKey = ps_DetailKey;
                InsertUpdateDetail();
            }
        }

        /// <summary>
        /// Set to true only by Ctrl+Enter in ProcessCmdKey; closing with Escape or the apply button
        /// leaves it false.
        /// </summary>
        public bool CheckAccepted
        {
            get
            {
                return _mCheckAccept_input;
            }
            set
            {
                _mCheckAccept_input = value;
            }

        }

        #endregion

        #region Custom Events and Methods

        /// <summary>
        /// Builds the empty popup table. Its composite key lets Rows.Find locate a row from a
        /// two-value array given in key order, so new object[] { "A", "B" } matches CTY_CODE "A"
        /// with CTS_CODE "B".
        /// </summary>
        private void CreateInventoryTable()
        {
            DataTable dt_Temp = new DataTable();

            // Add the column "..._CODE" and define the value type as "System.String".
            DataColumn dc_InventoryColumn = new DataColumn("CTY_CODE");
            dc_InventoryColumn.DataType = typeof(System.String);
            dt_Temp.Columns.Add(dc_InventoryColumn);

            dc_InventoryColumn = new DataColumn("EX_NUM");
            dc_InventoryColumn.DataType = typeof(System.String);
            dt_Temp.Columns.Add(dc_InventoryColumn);

            dc_InventoryColumn = new DataColumn("CTSF0_TD_TYPE");
            dc_InventoryColumn.DataType = typeof(System.String);
            dt_Temp.Columns.Add(dc_InventoryColumn);

            dc_InventoryColumn = new DataColumn("CTS_CODE");
            dc_InventoryColumn.DataType = typeof(System.String);
            dt_Temp.Columns.Add(dc_InventoryColumn);

            dc_InventoryColumn = new DataColumn("CTSF0_MA_LIST");
            dc_InventoryColumn.DataType = typeof(System.String);
            dt_Temp.Columns.Add(dc_InventoryColumn);

            dc_InventoryColumn = new DataColumn("CTY_NAME");
            dc_InventoryColumn.DataType = typeof(System.String);
            dt_Temp.Columns.Add(dc_InventoryColumn);

            dc_InventoryColumn = new DataColumn("PT_AMT");
            dc_InventoryColumn.DataType = typeof(decimal);
            dt_Temp.Columns.Add(dc_InventoryColumn);

            // The order here fixes the order of values expected by every Rows.Find call in this
            // class: CTY_CODE first, then CTS_CODE.
            DataColumn[] uniqueIndex = new DataColumn[2];

            // Add 2 primary key columns to the array.
            uniqueIndex[0] = dt_Temp.Columns["CTY_CODE"];
            uniqueIndex[1] = dt_Temp.Columns["CTS_CODE"];

            // Place the columns into the PrimaryKey property.
            dt_Temp.PrimaryKey = uniqueIndex;

            AcceptPopupData(dt_Temp);
        }

        /// <summary>
        /// Builds a fresh, empty detail table with the master's text and numeric fields but no
        /// PT_AMT, which AcceptDetailToDataGrid then adds, and binds it at once in place of the
        /// previous detail table.
        /// </summary>
        private void CreateDescriptionDocumentation()
        {
            DataTable dt = new DataTable();

                // Add the column "..._CODE" and define the value type as "System.String".
                DataColumn dc_InventoryColumn = new DataColumn("CTY_CODE");
                dc_InventoryColumn.DataType = typeof(System.String);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("EX_NUM");
                dc_InventoryColumn.DataType = typeof(System.String);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("CTSF0_TD_TYPE");
                dc_InventoryColumn.DataType = typeof(System.String);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("CTS_CODE");
                dc_InventoryColumn.DataType = typeof(System.String);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("CTSF0_MA_LIST");
                dc_InventoryColumn.DataType = typeof(System.String);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("CTY_NAME");
                dc_InventoryColumn.DataType = typeof(System.String);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("PT_LAST_PCT");
                dc_InventoryColumn.DataType = typeof(decimal);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("PT_BHIV_PCT");
                dc_InventoryColumn.DataType = typeof(decimal);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("PT_PHZAW_PCT");
                dc_InventoryColumn.DataType = typeof(decimal);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("PT_SNLGD_PCT");
                dc_InventoryColumn.DataType = typeof(decimal);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("PT_TOTAL_AMT");
                dc_InventoryColumn.DataType = typeof(decimal);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("PT_LAST_VAL");
                dc_InventoryColumn.DataType = typeof(decimal);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("PT_CGD_VAL");
                dc_InventoryColumn.DataType = typeof(decimal);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("PT_BHIV_VAL");
                dc_InventoryColumn.DataType = typeof(decimal);
                dt.Columns.Add(dc_InventoryColumn);

                dc_InventoryColumn = new DataColumn("PT_PHZAW_VAL");
                dc_InventoryColumn.DataType = typeof(decimal);
                dt.Columns.Add(dc_InventoryColumn);

                AcceptDetailToDataGrid(dt);
        }

        /// <summary>
        /// Fetches the master table for the stored key and binds it to the upper grid.
        /// </summary>
        private void CreateMasterCommand()
        {
            AcceptDataToMasterGrid(_ptxoData.GetMasterCommand(_MasterKey()));
        }

        /// <summary>
        /// Saves each live detail row's identity and PT_AMT into the popup table, updating the row
        /// with the same (CTY_CODE, CTS_CODE) key or adding a new one. For example, detail row (A,
        /// B) with 12.5 and no saved entry adds a popup row; a later call with 20 overwrites it.
        /// Does nothing when no detail table exists yet.
        /// </summary>
        private void TransferMasterFromControl()
        {
            if (this._DetailTable() != null && this._DetailTable().Rows.Count != 0)
            {
                DataRow drSource;
                object[] Key;
                foreach (DataRow drTarget in this._DetailTable().Rows)
                {
                    // Deleted rows are skipped because reading fields of a deleted DataRow throws.
                    if (drTarget.RowState != DataRowState.Deleted)
                    {
                        // A null amount is stored as 0, so the popup table never receives a null
                        // PT_AMT from this copy.
                        if (drTarget["PT_AMT"].Equals(DBNull.Value))
                            drTarget["PT_AMT"] = 0;
                        Key = new object[2] { drTarget["CTY_CODE"], drTarget["CTS_CODE"] };
                        drSource = this._PopupTable().Rows.Find(Key);

                        // A row from NewRow stays Detached until added; rows returned by Find are
                        // already in the table, so the state check below adds only new ones, after
                        // their key fields are set.
                        if (drSource == null)
                        {
                            drSource = this._PopupTable().NewRow(); ;
                        }
                        drSource["CTY_CODE"] = drTarget["CTY_CODE"];
                        drSource["EX_NUM"] = drTarget["EX_NUM"];
                        drSource["CTSF0_TD_TYPE"] = drTarget["CTSF0_TD_TYPE"];
                        drSource["CTS_CODE"] = drTarget["CTS_CODE"];
                        drSource["CTSF0_MA_LIST"] = drTarget["CTSF0_MA_LIST"];
                        drSource["CTY_NAME"] = drTarget["CTY_NAME"];
                        drSource["PT_AMT"] = drTarget["PT_AMT"];

                        if (drSource.RowState == DataRowState.Detached)
                            this._PopupTable().Rows.Add(drSource);
                    }

                }
            }
        }

        /// <summary>
        /// The steps must run in this order: save the current amounts before the detail table is
        /// replaced, rebuild it, then restore the saved amounts. It reads the master grid's current
        /// row, so it needs one; CellEnter checks this before it gets here.
        /// </summary>
        private void InsertUpdateDetail()
        {
            TransferMasterFromControl();
            DataRow dr_Master = ((DataRowView)_MasterGridControl().CurrentRow.DataBoundItem).Row;
            // A master row whose CTSF0_TD_TYPE is "0" becomes a single detail row copied from the
            // master itself. Any other type loads rows from the data-access object by detail key.
            if (dr_Master["CTSF0_TD_TYPE"].ToString() == "0")
            {
                CreateDescriptionDocumentation();
                object[] MasterKey = new object[2] { dr_Master["CTY_CODE"], dr_Master["CTS_CODE"] };
                DataRow drPopup = this._PopupTable().Rows.Find(MasterKey);
                DataRow drNew = this._DetailTable().NewRow();
                drNew["CTY_CODE"] = dr_Master["CTY_CODE"];
                drNew["EX_NUM"] = dr_Master["EX_NUM"];
                drNew["CTSF0_TD_TYPE"] = dr_Master["CTSF0_TD_TYPE"];
                drNew["CTS_CODE"] = dr_Master["CTS_CODE"];
                drNew["CTSF0_MA_LIST"] = dr_Master["CTSF0_MA_LIST"];
                drNew["CTY_NAME"] = dr_Master["CTY_NAME"];
                drNew["PT_PHZAW_PCT"] = dr_Master["PT_PHZAW_PCT"];
                drNew["PT_SNLGD_PCT"] = dr_Master["PT_SNLGD_PCT"];
                drNew["PT_TOTAL_AMT"] = dr_Master["PT_TOTAL_AMT"];
                drNew["PT_LAST_VAL"] = dr_Master["PT_LAST_VAL"];
                drNew["PT_CGD_VAL"] = dr_Master["PT_CGD_VAL"];
                drNew["PT_BHIV_VAL"] = dr_Master["PT_BHIV_VAL"];
                // Takes a previously saved amount for this key, or else 0.
                if (drPopup != null)
                    drNew["PT_AMT"] = drPopup["PT_AMT"];
                else
                    drNew["PT_AMT"] = 0;
                this._DetailTable().Rows.Add(drNew);
            }
            else
                AcceptDetailToDataGrid(_ptxoData.GetDetailCommand(_DetailKey()));
            // Puts saved amounts back onto fetched rows. Rows with no popup entry keep a null
            // PT_AMT until the next transfer turns it into 0.
            foreach (DataRow drTarget in this._DetailTable().Rows)
            {
                if (drTarget.RowState != DataRowState.Deleted)
                {
                    object[] Key = new object[2] { drTarget["CTY_CODE"], drTarget["CTS_CODE"] };
                    DataRow drSource = this._PopupTable().Rows.Find(Key);
                    if (drSource != null)
                    {
                        drTarget["PT_AMT"] = drSource["PT_AMT"];

                    }
                }
            }
        }
        #endregion Custom Events

        #region Event Handlers
        /// <summary>
        /// Runs on every cell entry. The guard returns early when the grid has no current row or
        /// that row is not yet bound, which can happen while data loads.
        /// </summary>
        private void masterGridControl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (_MasterGridControl().CurrentRow == null || _MasterGridControl().CurrentRow.DataBoundItem == null)
                return;

            DataRow dr_Master = ((DataRowView)_MasterGridControl().CurrentRow.DataBoundItem).Row;
            AcceptDetailKeyToDataGridView(dr_Master["CTY_CODE"].ToString());
        }

        /// <summary>
        /// Recomputes the master row's PT_AMT as the sum over live detail rows, skipping nulls. For
        /// example, amounts 10, null and 2.5 give 12.5. EndEdit commits the change so the read-only
        /// master column shows it.
        /// </summary>
        private void detailGridControl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            decimal total = 0;
            DataRow dr_Master = ((DataRowView)_MasterGridControl().CurrentRow.DataBoundItem).Row;
            foreach (DataRow item in this._DetailTable().Rows)
            {
                if (item.RowState != DataRowState.Deleted && !item["PT_AMT"].Equals(DBNull.Value))
                    total = total + (decimal)item["PT_AMT"];
            }
            dr_Master["PT_AMT"] = total;
            dr_Master.EndEdit();
        }

        /// <summary>
        /// Transfers first so the child form sees the latest amounts in the shared popup table. The
        /// form opens without blocking, so this editor stays usable while it is open.
        /// </summary>
        private void btnEditEntity_Click(object sender, EventArgs e)
        {
            TransferMasterFromControl();
            FormCTYCMEditor frm = new FormCTYCMEditor(3, _MasterRow(), _PopupTable());
            frm.Show();
        }

        /// <summary>
        /// Same pattern as btnEditEntity_Click: save the amounts, then open FormCTSXEditor without
        /// blocking, giving it the master row and the shared popup table.
        /// </summary>
        private void btnAddDescription_Click(object sender, EventArgs e)
        {
            TransferMasterFromControl();
            FormCTSXEditor frm = new FormCTSXEditor(3, _MasterRow(), _PopupTable());
            frm.Show();
        }

        /// <summary>
        /// Closes without transferring amounts or setting CheckAccepted.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Event Handlers

        #region Keyboard Processing

        /// <summary>
        /// Ctrl+Enter saves the amounts, sets CheckAccepted and closes. Escape only closes. In both
        /// cases the key is still passed to the base class, whose result is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                TransferMasterFromControl();
                CheckAccepted = true;
                this.Close();
            }
            else if (keyData == Keys.Escape)
            {
                this.Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Keyboard Processing

        #region Variables

        /// <summary>
        /// Supplies the master table through GetMasterCommand and the fetched detail tables through
        /// GetDetailCommand.
        /// </summary>
        private NorvaVel.CTSXDataAccess _ptxoData = new CTSXDataAccess();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BtnControl editClientButton;
        private BtnControl addButton;
        private BtnControl applyButton;
        private GridControl masterGridControl;
        private GridControl detailGridControl;
        private DataGridViewTextBoxColumn ClientCodeColumn;
        private DataGridViewTextBoxColumn DescriptionColumn;
        private DataGridViewTextBoxColumn BarsColumn;
        private ChildGridControls.NumericColumn SnapshotQtyColumn;
        private ChildGridControls.NumericColumn AcceptedQtyColumn;
        private ChildGridControls.NumericColumn PayQtyColumn;
        private ChildGridControls.NumericColumn PPN_PctColumn;
        private ChildGridControls.NumericColumn PenaltyPctColumn;
        private ChildGridControls.NumericColumn PenaltyAmountColumn;
        private ChildGridControls.NumericColumn PTK_PctColumn;
        private ChildGridControls.NumericColumn PPN_BM_PctColumn;
        private ChildGridControls.NumericColumn PTAmountColumn;
        private ChildGridControls.NumericColumn PVAmountColumn;
        private DataGridViewTextBoxColumn TClientCodeColumn;
        private DataGridViewTextBoxColumn TDescriptionColumn;
        private DataGridViewTextBoxColumn TBarsColumn;
        private ChildGridControls.NumericColumn TSnapshotQtyColumn;
        private ChildGridControls.NumericColumn TAcceptedQtyColumn;
        private ChildGridControls.NumericColumn TPenaltyPctColumn;
        private ChildGridControls.NumericColumn TPenaltyAmountColumn;
        private ChildGridControls.NumericColumn TPTK_PctColumn;
        private ChildGridControls.NumericColumn TPPN_BM_PctColumn;
        private ChildGridControls.NumericColumn TPTAmountColumn;

        /// <summary>
        /// Passed to the child forms as given; this class never reads fields from it.
        /// </summary>
        private DataRow _mMasterRow;
        private DataTable _mMasterTable;
        /// <summary>
        /// Replaced each time the detail key changes, so it holds rows only for the current master
        /// row.
        /// </summary>
        private DataTable _mDetailTable;
        /// <summary>
        /// Keeps amounts across detail-table swaps and is shared by reference with the child forms.
        /// </summary>
        private DataTable _mPopupData;
        private object _mMasterKey;
        /// <summary>
        /// Holds the last CTY_CODE taken from the master grid; it starts as null.
        /// </summary>
        private object _mDetailKey;
        private bool _mCheckAccept_input = false;

        #endregion Variables
    }
}
