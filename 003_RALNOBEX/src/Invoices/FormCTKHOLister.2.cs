/*
 * Lists stock-document invoices in a master grid with their detail lines in a second grid below,
 * and runs delete, post, lock, print and email on the chosen rows, on top of FormLister.
 * OnFillData loads LocalMasterTable through CTKHODataAccess using the filter fields, which
 * OnFilter edits through FormCTKHOFilter. InitInvoice loads the master row and detail set for
 * MasterInvoiceOrder. With one selected row, an action reports a refusal in a message box. With
 * several rows, refusals are collected in LocalWarningMessage and shown together in one
 * FormNotDeletes dialog. The ref overloads of CheckLock and CheckPost validate and also perform
 * the server call, so their callers only update the local rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;


namespace RALNOBEX.Invoices
{
    /// <summary>
    /// This is the Form CTKHOLister Form.
    /// </summary>
    public partial class FormCTKHOLister : FormLister
    {
        /// <summary>
        /// Shared data-access object used by every load, check, delete, post, lock and print call
        /// in this form.
        /// </summary>
        private CTKHODataAccess zCTKHODataAccess = new CTKHODataAccess();
        /// <summary>
        /// Table of rows that a bulk delete, post or lock refused. It is reset to null at the start
        /// of each bulk run and created lazily by AddWarningMessage, so null means nothing has
        /// failed yet.
        /// </summary>
        private DataTable LocalWarningMessage;

        //filter variable
        private object zNgay_Ct1 = DBNull.Value;
        /// <summary>
        /// Filter state starts as DBNull.Value, which is passed unchanged to GetMasterTable when no
        /// filter has been set. OnFilter replaces these values only when the filter dialog is
        /// accepted.
        /// </summary>
        private object zNgay_Ct2 = DBNull.Value;
        private object zSo_Ct1 = DBNull.Value;
        private object zSo_Ct2 = DBNull.Value;
        private object zMa_Dt = DBNull.Value;
        private object zMa_Kho = DBNull.Value;
        private object zMa_Vt = DBNull.Value;
        private object zDien_Giai = DBNull.Value;
        private object zGhi_Chu = DBNull.Value;
        private object zMa_Loai1 = DBNull.Value;
        private object zMa_Loai2 = DBNull.Value;
        private object zMa_Loai3 = DBNull.Value;

        /// <summary>
        /// The initial user filter follows EZInstance.FilterByUser: Only when it is set, All
        /// otherwise. The filter dialog can change it later.
        /// </summary>
        private int zFilterByUser = EZInstance.FilterByUser ? (int) InvoiceFilterByUser.Only : (int) InvoiceFilterByUser.All;
        /// <summary>
        /// By default the list is limited to Accepted and Unlocked invoices until the filter dialog
        /// changes these values.
        /// </summary>
        private int zPosted = (int) InvoiceFilterPosted.Accepted;
        private int zLocked = (int) InvoiceFilterLocked.Unlocked;

        #region Constructor 
        /// <summary>
        /// Default construction: the controls are built, header texts are localised, and the grids
        /// are wired before InitGridColumns hides columns by position.
        /// </summary>
        public FormCTKHOLister()
        {
            // Must run first, because InitControls and the column casts below need the grid
            // columns it creates.
            InitializeComponent();
            
            InitControls();

            // FormLister works through MasterGridBrowser and DetailGridBrowser, so the concrete
            // grids are assigned to them here.
            MasterGridBrowser = GcMaster;
            DetailGridBrowser = GcDetail;

            ((StatusColumn) MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn) MasterGridBrowser.Columns[1]).StatusField = 1;

            // Only the first two constructors hook the stock warning handler; a form built with a
            // master invoice order never raises it.
            DetailGridBrowser.CellEnter += Browser_CellEnter;

            // Runs after InvoiceCode and the browsers are set, because the visibility rules read
            // both.
            InitGridColumns();
        }

        /// <summary>
        /// Same as the default constructor, but InvoiceCode is stored before InitGridColumns. This
        /// lets the transfer-voucher rules show or hide the alcohol and location columns.
        /// </summary>
        public FormCTKHOLister(string ps_InvoiceCode)
        {
            InitializeComponent();

            InitControls();

            // Set before InitGridColumns, which compares it with the TransferInventoryVoucher
            // code.
            InvoiceCode = ps_InvoiceCode;
            MasterGridBrowser = GcMaster;
            DetailGridBrowser = GcDetail;

            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            DetailGridBrowser.CellEnter += Browser_CellEnter;

            InitGridColumns();
        }

        /// <summary>
        /// Opens a single invoice: the base class receives the code and master order, and
        /// InitInvoice loads that invoice's master row and detail set. InitControls is not called,
        /// so the designer header texts stay, and CellEnter is not hooked.
        /// </summary>
        public FormCTKHOLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            // Builds the grids before they are assigned to the browser properties below.
            InitializeComponent();

            MasterGridBrowser = GcMaster;
            DetailGridBrowser = GcDetail;

            ((StatusColumn) MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn) MasterGridBrowser.Columns[1]).StatusField = 1;

            // Must come after the browsers are assigned and before InitGridColumns, so the loaded
            // rows exist when the columns are configured.
            InitInvoice();
            InitGridColumns();
        }
        #endregion

        /// <summary>
        /// components is disposed only when disposing from user code and only if it was assigned;
        /// the base form then releases its own resources.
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
        /// Designer-style layout: a fixed horizontal split holds the read-only master grid (8
        /// columns) above the detail grid (15 columns). The order of each AddRange call fixes the
        /// column indexes that InitGridColumns and Browser_CellEnter rely on. It also names
        /// sp_ListerCTKHO as the form's StoredProcedure.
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GcMaster = new RALNOBEX.Controls.GridControl();
            this.GcDetail = new RALNOBEX.Controls.GridControl();
            this.statusColumn = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.statusColumn1 = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.stringR_nsUserNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stringR_nsLockedByUserNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datetimeR_nsPostDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stringR_nsPostNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stringR_nsTranNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stringR_rsAlcoholCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stringR_nsFiltrateCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stringR_nsDiscountNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stringR_nsApprovalCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericR_nsQtyDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.datetimeR_nsDeadLineDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stringR_nsLotNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stringR_nsQualityCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stringR_nsDampCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericR_nsVatRateDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericR_nsForeignDebtRateDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericR_nsCreditRateDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.stringR_nsLocationCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericR_nsForeignCreditRateDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.stringR_nsInvoiceOrderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.GcMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.GcDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.GcMaster);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.GcDetail);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 639);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 13;
            // 
            // gcMaster
            // 
            this.GcMaster.AllowUserToAddRows = false;
            this.GcMaster.AllowUserToDeleteRows = false;
            this.GcMaster.CheckAutoSize = true;
            this.GcMaster.CheckColor = false;
            this.GcMaster.ColumnHeadersHeight = 46;
            this.GcMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GcMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusColumn,
            this.statusColumn1,
            this.stringR_nsUserNameDataGridViewTextBoxColumn,
            this.stringR_nsLockedByUserNameDataGridViewTextBoxColumn,
            this.datetimeR_nsPostDateDataGridViewTextBoxColumn,
            this.stringR_nsPostNameDataGridViewTextBoxColumn,
            this.stringR_nsTranNameDataGridViewTextBoxColumn,
            this.stringR_rsAlcoholCodeDataGridViewTextBoxColumn});
            this.GcMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GcMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GcMaster.IsParentBrowser = false;
            this.GcMaster.Location = new System.Drawing.Point(0, 0);
            this.GcMaster.Name = "GcMaster";
            this.GcMaster.ReadOnly = true;
            this.GcMaster.Size = new System.Drawing.Size(1006, 300);
            this.GcMaster.TabIndex = 0;
            // 
            // gcDetail
            // 
            this.GcDetail.AllowUserToAddRows = false;
            this.GcDetail.AllowUserToDeleteRows = false;
            this.GcDetail.CheckAutoSize = true;
            this.GcDetail.CheckColor = false;
            this.GcDetail.ColumnHeadersHeight = 46;
            this.GcDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GcDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stringR_nsFiltrateCodeDataGridViewTextBoxColumn,
            this.stringR_nsDiscountNameDataGridViewTextBoxColumn,
            this.stringR_nsApprovalCodeDataGridViewTextBoxColumn,
            this.numericR_nsQtyDataGridViewTextBoxColumn,
            this.datetimeR_nsDeadLineDataGridViewTextBoxColumn,
            this.stringR_nsLotNumberDataGridViewTextBoxColumn,
            this.stringR_nsQualityCodeDataGridViewTextBoxColumn,
            this.stringR_nsDampCodeDataGridViewTextBoxColumn,
            this.numericR_nsVatRateDataGridViewTextBoxColumn,
            this.numericR_nsForeignDebtRateDataGridViewTextBoxColumn,
            this.numericR_nsCreditRateDataGridViewTextBoxColumn,
            this.stringR_nsLocationCodeDataGridViewTextBoxColumn,
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn,
            this.numericR_nsForeignCreditRateDataGridViewTextBoxColumn,
            this.stringR_nsInvoiceOrderDataGridViewTextBoxColumn});
            this.GcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GcDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GcDetail.IsParentBrowser = false;
            this.GcDetail.Location = new System.Drawing.Point(0, 0);
            this.GcDetail.Name = "GcDetail";
            this.GcDetail.Size = new System.Drawing.Size(1006, 338);
            this.GcDetail.TabIndex = 0;
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "r_ns_ReviewedYN";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.statusColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.statusColumn.HeaderText = "";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.ReadOnly = true;
            this.statusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.statusColumn.StatusField = 0;
            this.statusColumn.Width = 22;
            // 
            // statusColumn1
            // 
            this.statusColumn1.DataPropertyName = "r_ns_PackedYN";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.statusColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.statusColumn1.HeaderText = "";
            this.statusColumn1.Name = "statusColumn1";
            this.statusColumn1.ReadOnly = true;
            this.statusColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.statusColumn1.StatusField = 0;
            this.statusColumn1.Width = 22;
            // 
            // stringR_nsUserNameDataGridViewTextBoxColumn
            // 
            this.stringR_nsUserNameDataGridViewTextBoxColumn.DataPropertyName = "r_ns_UserName";
            this.stringR_nsUserNameDataGridViewTextBoxColumn.HeaderText = "User Name";
            this.stringR_nsUserNameDataGridViewTextBoxColumn.Name = "stringR_nsUserNameDataGridViewTextBoxColumn";
            this.stringR_nsUserNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsUserNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.stringR_nsUserNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsUserNameDataGridViewTextBoxColumn.Width = 62;
            // 
            // stringR_nsLockedByUserNameDataGridViewTextBoxColumn
            // 
            this.stringR_nsLockedByUserNameDataGridViewTextBoxColumn.DataPropertyName = "r_ns_LockedByUserName";
            this.stringR_nsLockedByUserNameDataGridViewTextBoxColumn.HeaderText = "Locked By";
            this.stringR_nsLockedByUserNameDataGridViewTextBoxColumn.Name = "stringR_nsLockedByUserNameDataGridViewTextBoxColumn";
            this.stringR_nsLockedByUserNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsLockedByUserNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsLockedByUserNameDataGridViewTextBoxColumn.Width = 93;
            // 
            // datetimeR_nsPostDateDataGridViewTextBoxColumn
            // 
            this.datetimeR_nsPostDateDataGridViewTextBoxColumn.DataPropertyName = "r_ns_PostDate";
            this.datetimeR_nsPostDateDataGridViewTextBoxColumn.HeaderText = "Posted Date";
            this.datetimeR_nsPostDateDataGridViewTextBoxColumn.Name = "datetimeR_nsPostDateDataGridViewTextBoxColumn";
            this.datetimeR_nsPostDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.datetimeR_nsPostDateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.datetimeR_nsPostDateDataGridViewTextBoxColumn.Width = 196;
            // 
            // stringR_nsPostNameDataGridViewTextBoxColumn
            // 
            this.stringR_nsPostNameDataGridViewTextBoxColumn.DataPropertyName = "r_ns_PostName";
            this.stringR_nsPostNameDataGridViewTextBoxColumn.HeaderText = "Posted Status";
            this.stringR_nsPostNameDataGridViewTextBoxColumn.Name = "stringR_nsPostNameDataGridViewTextBoxColumn";
            this.stringR_nsPostNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsPostNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsPostNameDataGridViewTextBoxColumn.Width = 192;
            // 
            // stringR_nsTranNameDataGridViewTextBoxColumn
            // 
            this.stringR_nsTranNameDataGridViewTextBoxColumn.DataPropertyName = "r_ns_TranName";
            this.stringR_nsTranNameDataGridViewTextBoxColumn.HeaderText = "Transaction Name";
            this.stringR_nsTranNameDataGridViewTextBoxColumn.Name = "stringR_nsTranNameDataGridViewTextBoxColumn";
            this.stringR_nsTranNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsTranNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsTranNameDataGridViewTextBoxColumn.Width = 188;
            // 
            // stringR_rsAlcoholCodeDataGridViewTextBoxColumn
            // 
            this.stringR_rsAlcoholCodeDataGridViewTextBoxColumn.DataPropertyName = "r_ns_AlcoholCode";
            this.stringR_rsAlcoholCodeDataGridViewTextBoxColumn.HeaderText = "Alcohol";
            this.stringR_rsAlcoholCodeDataGridViewTextBoxColumn.Name = "stringR_rsAlcoholCodeDataGridViewTextBoxColumn";
            this.stringR_rsAlcoholCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_rsAlcoholCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.stringR_rsAlcoholCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_rsAlcoholCodeDataGridViewTextBoxColumn.Width = 188;
            // 
            // stringR_nsFiltrateCodeDataGridViewTextBoxColumn
            // 
            this.stringR_nsFiltrateCodeDataGridViewTextBoxColumn.DataPropertyName = "r_ns_FiltrateCode";
            this.stringR_nsFiltrateCodeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.stringR_nsFiltrateCodeDataGridViewTextBoxColumn.Name = "stringR_nsFiltrateCodeDataGridViewTextBoxColumn";
            this.stringR_nsFiltrateCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsFiltrateCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsFiltrateCodeDataGridViewTextBoxColumn.Width = 56;
            // 
            // stringR_nsDiscountNameDataGridViewTextBoxColumn
            // 
            this.stringR_nsDiscountNameDataGridViewTextBoxColumn.DataPropertyName = "r_ns_DiscountName";
            this.stringR_nsDiscountNameDataGridViewTextBoxColumn.HeaderText = "Commodity Name";
            this.stringR_nsDiscountNameDataGridViewTextBoxColumn.Name = "stringR_nsDiscountNameDataGridViewTextBoxColumn";
            this.stringR_nsDiscountNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsDiscountNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsDiscountNameDataGridViewTextBoxColumn.Width = 175;
            // 
            // stringR_nsApprovalCodeDataGridViewTextBoxColumn
            // 
            this.stringR_nsApprovalCodeDataGridViewTextBoxColumn.DataPropertyName = "r_ns_ApprovalCode";
            this.stringR_nsApprovalCodeDataGridViewTextBoxColumn.HeaderText = "U/M";
            this.stringR_nsApprovalCodeDataGridViewTextBoxColumn.Name = "stringR_nsApprovalCodeDataGridViewTextBoxColumn";
            this.stringR_nsApprovalCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsApprovalCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsApprovalCodeDataGridViewTextBoxColumn.Width = 28;
            // 
            // numericR_nsQtyDataGridViewTextBoxColumn
            // 
            this.numericR_nsQtyDataGridViewTextBoxColumn.DataPropertyName = "r_ns_Qty";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericR_nsQtyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.numericR_nsQtyDataGridViewTextBoxColumn.HeaderText = "TQty";
            this.numericR_nsQtyDataGridViewTextBoxColumn.Name = "numericR_nsQtyDataGridViewTextBoxColumn";
            this.numericR_nsQtyDataGridViewTextBoxColumn.ReadOnly = true;
            this.numericR_nsQtyDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.numericR_nsQtyDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericR_nsQtyDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.numericR_nsQtyDataGridViewTextBoxColumn.Width = 26;
            this.numericR_nsQtyDataGridViewTextBoxColumn.ZeroIsValid = true;
            // 
            // datetimeR_nsDeadLineDataGridViewTextBoxColumn
            // 
            this.datetimeR_nsDeadLineDataGridViewTextBoxColumn.DataPropertyName = "r_ns_DeadLineDate";
            this.datetimeR_nsDeadLineDataGridViewTextBoxColumn.HeaderText = "Deadline";
            this.datetimeR_nsDeadLineDataGridViewTextBoxColumn.Name = "datetimeR_nsDeadLineDataGridViewTextBoxColumn";
            this.datetimeR_nsDeadLineDataGridViewTextBoxColumn.ReadOnly = true;
            this.datetimeR_nsDeadLineDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.datetimeR_nsDeadLineDataGridViewTextBoxColumn.Width = 56;
            // 
            // stringR_nsLotNumberDataGridViewTextBoxColumn
            // 
            this.stringR_nsLotNumberDataGridViewTextBoxColumn.DataPropertyName = "r_ns_LotNumber";
            this.stringR_nsLotNumberDataGridViewTextBoxColumn.HeaderText = "Batch";
            this.stringR_nsLotNumberDataGridViewTextBoxColumn.Name = "stringR_nsLotNumberDataGridViewTextBoxColumn";
            this.stringR_nsLotNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsLotNumberDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsLotNumberDataGridViewTextBoxColumn.Width = 56;
            // 
            // stringR_nsQualityCodeDataGridViewTextBoxColumn
            // 
            this.stringR_nsQualityCodeDataGridViewTextBoxColumn.DataPropertyName = "r_ns_QualityCode";
            this.stringR_nsQualityCodeDataGridViewTextBoxColumn.HeaderText = "Grade";
            this.stringR_nsQualityCodeDataGridViewTextBoxColumn.Name = "stringR_nsQualityCodeDataGridViewTextBoxColumn";
            this.stringR_nsQualityCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsQualityCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsQualityCodeDataGridViewTextBoxColumn.Width = 56;
            // 
            // stringR_nsDampCodeDataGridViewTextBoxColumn
            // 
            this.stringR_nsDampCodeDataGridViewTextBoxColumn.DataPropertyName = "r_ns_DampCode";
            this.stringR_nsDampCodeDataGridViewTextBoxColumn.HeaderText = "Humidity";
            this.stringR_nsDampCodeDataGridViewTextBoxColumn.Name = "stringR_nsDampCodeDataGridViewTextBoxColumn";
            this.stringR_nsDampCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsDampCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.stringR_nsDampCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsDampCodeDataGridViewTextBoxColumn.Width = 62;
            // 
            // numericR_nsVatRateDataGridViewTextBoxColumn
            // 
            this.numericR_nsVatRateDataGridViewTextBoxColumn.DataPropertyName = "r_ns_VatRate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericR_nsVatRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.numericR_nsVatRateDataGridViewTextBoxColumn.HeaderText = "Tax %";
            this.numericR_nsVatRateDataGridViewTextBoxColumn.Name = "numericR_nsVatRateDataGridViewTextBoxColumn";
            this.numericR_nsVatRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.numericR_nsVatRateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericR_nsVatRateDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.numericR_nsVatRateDataGridViewTextBoxColumn.Width = 34;
            // 
            // numericR_nsForeignDebtRateDataGridViewTextBoxColumn
            // 
            this.numericR_nsForeignDebtRateDataGridViewTextBoxColumn.DataPropertyName = "r_ns_ForeignDebtRate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericR_nsForeignDebtRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.numericR_nsForeignDebtRateDataGridViewTextBoxColumn.HeaderText = "Discount %";
            this.numericR_nsForeignDebtRateDataGridViewTextBoxColumn.Name = "numericR_nsForeignDebtRateDataGridViewTextBoxColumn";
            this.numericR_nsForeignDebtRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.numericR_nsForeignDebtRateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericR_nsForeignDebtRateDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.numericR_nsForeignDebtRateDataGridViewTextBoxColumn.Width = 34;
            // 
            // numericR_nsCreditRateDataGridViewTextBoxColumn
            // 
            this.numericR_nsCreditRateDataGridViewTextBoxColumn.DataPropertyName = "r_ns_CreditRate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericR_nsCreditRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.numericR_nsCreditRateDataGridViewTextBoxColumn.HeaderText = "Import Tax %";
            this.numericR_nsCreditRateDataGridViewTextBoxColumn.Name = "numericR_nsCreditRateDataGridViewTextBoxColumn";
            this.numericR_nsCreditRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.numericR_nsCreditRateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericR_nsCreditRateDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.numericR_nsCreditRateDataGridViewTextBoxColumn.Width = 34;
            // 
            // stringR_nsLocationCodeDataGridViewTextBoxColumn
            // 
            this.stringR_nsLocationCodeDataGridViewTextBoxColumn.DataPropertyName = "r_ns_LocationCode";
            this.stringR_nsLocationCodeDataGridViewTextBoxColumn.HeaderText = "Location";
            this.stringR_nsLocationCodeDataGridViewTextBoxColumn.Name = "stringR_nsLocationCodeDataGridViewTextBoxColumn";
            this.stringR_nsLocationCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsLocationCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsLocationCodeDataGridViewTextBoxColumn.Width = 56;
            // 
            // numericR_nsSecondQuantityDataGridViewTextBoxColumn
            // 
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn.DataPropertyName = "r_ns_Qty";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn.HeaderText = "Second Unit";
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn.Name = "numericR_nsSecondQuantityDataGridViewTextBoxColumn";
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn.ReadOnly = true;
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn.Width = 75;
            this.numericR_nsSecondQuantityDataGridViewTextBoxColumn.ZeroIsValid = true;
            // 
            // numericR_nsForeignCreditRateDataGridViewTextBoxColumn
            // 
            this.numericR_nsForeignCreditRateDataGridViewTextBoxColumn.DataPropertyName = "r_ns_Qty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericR_nsForeignCreditRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.numericR_nsForeignCreditRateDataGridViewTextBoxColumn.HeaderText = "Secondary QTY";
            this.numericR_nsForeignCreditRateDataGridViewTextBoxColumn.Name = "numericR_nsForeignCreditRateDataGridViewTextBoxColumn";
            this.numericR_nsForeignCreditRateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericR_nsForeignCreditRateDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.numericR_nsForeignCreditRateDataGridViewTextBoxColumn.Width = 75;
            this.numericR_nsForeignCreditRateDataGridViewTextBoxColumn.ZeroIsValid = true;
            // 
            // stringR_nsInvoiceOrderDataGridViewTextBoxColumn
            // 
            this.stringR_nsInvoiceOrderDataGridViewTextBoxColumn.DataPropertyName = "r_ns_TranName";
            this.stringR_nsInvoiceOrderDataGridViewTextBoxColumn.HeaderText = "Transaction Name";
            this.stringR_nsInvoiceOrderDataGridViewTextBoxColumn.Name = "stringR_nsInvoiceOrderDataGridViewTextBoxColumn";
            this.stringR_nsInvoiceOrderDataGridViewTextBoxColumn.ReadOnly = true;
            this.stringR_nsInvoiceOrderDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.stringR_nsInvoiceOrderDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stringR_nsInvoiceOrderDataGridViewTextBoxColumn.Width = 140;
            // 
            // FormCTKHOLister
            // 
            this.CheckAccountingInvoice = false;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormCTKHOLister";
            this.ShowPaymentButton = false;
            this.StoredProcedure = "sp_ListerCTKHO";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.GcMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.GcDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer fields for the split container, both grids and their columns; InitControls
        /// replaces most header texts at runtime.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        private GridControl GcMaster;
        private GridControl GcDetail;
        /// <summary>
        /// Master column 0, bound to r_ns_ReviewedYN, which OnLock writes.
        /// </summary>
        private StatusColumn statusColumn;
        /// <summary>
        /// Master column 1, bound to r_ns_PackedYN, which OnPost writes. The constructors set its
        /// StatusField to 1, while the designer sets it to 0.
        /// </summary>
        private StatusColumn statusColumn1;
        private DataGridViewTextBoxColumn stringR_nsUserNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsLockedByUserNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn datetimeR_nsPostDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsPostNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsTranNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_rsAlcoholCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsFiltrateCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsDiscountNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsApprovalCodeDataGridViewTextBoxColumn;
        private NumericColumn numericR_nsQtyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn datetimeR_nsDeadLineDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsLotNumberDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsQualityCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsDampCodeDataGridViewTextBoxColumn;
        private NumericColumn numericR_nsVatRateDataGridViewTextBoxColumn;
        private NumericColumn numericR_nsForeignDebtRateDataGridViewTextBoxColumn;
        private NumericColumn numericR_nsCreditRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsLocationCodeDataGridViewTextBoxColumn;
        /// <summary>
        /// Detail column 12. InitGridColumns rebinds it to r_ns_SecondQuantity or r_ns_Qty
        /// depending on EZInstance.DoubleQuantityColumns.
        /// </summary>
        private NumericColumn numericR_nsSecondQuantityDataGridViewTextBoxColumn;
        /// <summary>
        /// Detail column 13, shown only when EZInstance.DoubleQuantityColumns is set.
        /// </summary>
        private NumericColumn numericR_nsForeignCreditRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn stringR_nsInvoiceOrderDataGridViewTextBoxColumn;

        #region set Header
        /// <summary>
        /// Replaces the designer header texts with localised strings from EZInstance.GetTextString,
        /// looked up by numeric id. Some headers join two strings with a space; the second lookup
        /// passes true. Changing an id changes the header shown.
        /// </summary>
        private void InitControls()
        {
            stringR_nsUserNameDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(495).ToString() + " " + EZInstance.GetTextString(284, true);
            stringR_nsLockedByUserNameDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(495).ToString() + " " + EZInstance.GetTextString(270, true);
            datetimeR_nsPostDateDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(345).ToString() + " " + EZInstance.GetTextString(622, true);
            stringR_nsPostNameDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(345).ToString() + " " + EZInstance.GetTextString(623, true);
            stringR_nsTranNameDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(330, true);
            stringR_rsAlcoholCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(450, true);
            stringR_nsFiltrateCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(340).ToString() + " " + EZInstance.GetTextString(644, true);
            stringR_nsDiscountNameDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(340).ToString() + " " + EZInstance.GetTextString(1184, true);
            stringR_nsApprovalCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(340).ToString() + " " + EZInstance.GetTextString(334, true);
            datetimeR_nsDeadLineDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(365, true);
            stringR_nsLotNumberDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(449, true);
            stringR_nsQualityCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(359, true);
            stringR_nsDampCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(360, true);
            numericR_nsVatRateDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(366, true);
            numericR_nsForeignDebtRateDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(367, true);
            numericR_nsCreditRateDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(368, true);
            stringR_nsLocationCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(451, true);
            stringR_nsInvoiceOrderDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(330, true);
            numericR_nsSecondQuantityDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(335, true);
            numericR_nsQtyDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(1698, true);
            numericR_nsForeignCreditRateDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(1799, true);
        }
        #endregion

        #region OnFillData

        /// <summary>
        /// Fills the master table before the base class binds it. A normal list is queried with
        /// every filter field. A drill-down reuses the table that already holds LocalMasterRow, so
        /// no query runs.
        /// </summary>
        protected override void OnFillData()
        {
            if (!CheckDrillDown)
            {
                // The argument order must match GetMasterTable's parameters exactly. For example,
                // zGhi_Chu comes after EZInstance.UserName, not next to zDien_Giai, and zPosted
                // and zLocked come last.
                LocalMasterTable = zCTKHODataAccess.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter,
                                                               zNgay_Ct1,
                                                               zNgay_Ct2, zSo_Ct1, zSo_Ct2, InvoiceCode, zMa_Dt,
                                                               zMa_Kho, zMa_Vt, zDien_Giai, zMa_Loai1, zMa_Loai2,
                                                               zMa_Loai3,
                                                               zFilterByUser, EZInstance.UserName, zGhi_Chu, zPosted,
                                                               zLocked);
            }
            else
            {
                // In drill-down mode the list shows only the table LocalMasterRow belongs to,
                // without a new query.
                LocalMasterTable = LocalMasterRow.Table;
            }
            base.OnFillData();
        }
        #endregion

        #region When Detail Data Initilize Data
        /// <summary>
        /// Loads the master row and detail data set for MasterInvoiceOrder. Both must be set before
        /// base.InitInvoice, which uses them.
        /// </summary>
        internal override void InitInvoice()
        {
            LocalMasterRow = zCTKHODataAccess.GetMasterDataRow(MasterInvoiceOrder);
            LocalDetailDataSet = zCTKHODataAccess.GetDetailDataSet(MasterInvoiceOrder);
            base.InitInvoice();
        }
        #endregion

        #region Override Filter function
        /// <summary>
        /// Copies the current filter into a modal FormCTKHOFilter. Only when that dialog reports
        /// CheckAccepted are the values copied back and base.OnFilter called. On cancel the old
        /// filter stays and the base step is skipped.
        /// </summary>
        protected override void OnFilter()
        {
            FormCTKHOFilter l_formFilter = new FormCTKHOFilter();

            l_formFilter.Ngay_Ct1 = zNgay_Ct1;
            l_formFilter.Ngay_Ct2 = zNgay_Ct2;
            l_formFilter.So_Ct1 = zSo_Ct1;
            l_formFilter.So_Ct2 = zSo_Ct2;
            l_formFilter.Ma_Dt = zMa_Dt;
            l_formFilter.Ma_Kho = zMa_Kho;
            l_formFilter.Ma_Vt = zMa_Vt;
            l_formFilter.Dien_Giai = zDien_Giai;
            l_formFilter.Ghi_Chu = zGhi_Chu;
            l_formFilter.Ma_Loai1 = zMa_Loai1;
            l_formFilter.Ma_Loai2 = zMa_Loai2;
            l_formFilter.Ma_Loai3 = zMa_Loai3;
            l_formFilter.FilterByUser = zFilterByUser;
            l_formFilter.Posted = zPosted;
            l_formFilter.Locked = zLocked;

            // Modal, so the CheckAccepted test below reads the user's final choice.
            l_formFilter.ShowDialog();

            if (l_formFilter.CheckAccepted)
            {
                zNgay_Ct1 = l_formFilter.Ngay_Ct1;
                zNgay_Ct2 = l_formFilter.Ngay_Ct2;
                zSo_Ct1 = l_formFilter.So_Ct1;
                zSo_Ct2 = l_formFilter.So_Ct2;
                zMa_Dt = l_formFilter.Ma_Dt;
                zMa_Kho = l_formFilter.Ma_Kho;
                zMa_Vt = l_formFilter.Ma_Vt;
                zDien_Giai = l_formFilter.Dien_Giai;
                zGhi_Chu = l_formFilter.Ghi_Chu;
                zMa_Loai1 = l_formFilter.Ma_Loai1;
                zMa_Loai2 = l_formFilter.Ma_Loai2;
                zMa_Loai3 = l_formFilter.Ma_Loai3;
                zFilterByUser = l_formFilter.FilterByUser;
                zPosted = l_formFilter.Posted;
                zLocked = l_formFilter.Locked;

                base.OnFilter();
            }
        }
        #endregion

        #region InitGridColumns
        /// <summary>
        /// Hides columns by index, using the AddRange order in InitializeComponent. Reordering or
        /// adding columns there changes which column each setting hides. Master indexes: 5 is the
        /// posted-status column and 7 the alcohol column. Detail indexes 3 to 13 follow the detail
        /// AddRange list.
        /// </summary>
        internal override void InitGridColumns()
        {
            if (!EZInvoiceParameters.BilingualUsed)
            {
                MasterGridBrowser.Columns[5].Visible = false;
            }

            // The alcohol column (master index 7) stays visible only when InvoiceCode equals the
            // TransferInventoryVoucher code as a string. For example, a null InvoiceCode hides it.
            if (InvoiceCode != ((int) InvoiceType.TransferInventoryVoucher).ToString())
            {
                MasterGridBrowser.Columns[7].Visible = false;
            }

            //Detail
            if (!EZInvoiceParameters.AllowInsurance)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }

            if (!EZInstance.LocationCtrl)
            {
                DetailGridBrowser.Columns[5].Visible = false;
            }

            if (!EZInstance.LotNumberCtrl)
            {
                DetailGridBrowser.Columns[6].Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                DetailGridBrowser.Columns[7].Visible = false;
            }

            if (!EZInstance.QualityCtrl)
            {
                DetailGridBrowser.Columns[8].Visible = false;
            }

            if (!EZInstance.DampCtrl)
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }

            if (!EZInstance.AlcoholCtrl)
            {
                DetailGridBrowser.Columns[10].Visible = false;
            }

            // Detail column 11 is hidden unless location control is on and the invoice is a
            // transfer voucher. Both conditions are needed to keep it visible.
            if (!EZInstance.LocationCtrl || InvoiceCode != ((int) InvoiceType.TransferInventoryVoucher).ToString())
            {
                DetailGridBrowser.Columns[11].Visible = false;
            }
            // Column 12 reads r_ns_SecondQuantity only when double quantities are enabled;
            // otherwise it repeats r_ns_Qty.
            DetailGridBrowser.Columns[12].DataPropertyName = EZInstance.DoubleQuantityColumns
                                                                 ? "r_ns_SecondQuantity"
                                                                 : "r_ns_Qty";

            DetailGridBrowser.Columns[13].Visible = EZInstance.DoubleQuantityColumns;
            base.InitGridColumns();
        }
        #endregion

        #region On Add, Edit, Delete, Copy

        /// <summary>
        /// Add, Edit and Copy each create a fresh FormCTKHOEditor before the base call, which uses
        /// LocalFormEditor.
        /// </summary>
        protected override void OnAdd()
        {
            LocalFormEditor = new FormCTKHOEditor(EZInvoiceParameters);
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTKHOEditor(EZInvoiceParameters);
            base.OnEdit();
        }

        /// <summary>
        /// Deletes after one Yes/No confirmation. With at most one row selected, the current row is
        /// checked and a refusal is shown in a message box. With more rows, each is checked in
        /// turn, allowed ones are deleted, and refused ones are listed in one FormNotDeletes
        /// dialog.
        /// </summary>
        protected override void OnDelete()
        {
            #region Check & Confirm
            // Anything other than Yes cancels the whole delete, including the base step.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            #endregion

            #region Delete
            // Zero or one selected row takes this path. It acts on CurrentRow, not on
            // SelectedRows.
            if ((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count <= 1))
            {
                DataRow drPurchaseProposal = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // The single-row CheckDelete has already shown the reason when it returns false.
                if (!CheckDelete(drPurchaseProposal["r_ns_InvoiceOrder"]))
                {
                    return;
                }

                // The server delete runs first, then the row is removed locally so the grid
                // matches the database.
                zCTKHODataAccess.Delete(EZInstance.UserName, drPurchaseProposal["r_ns_InvoiceOrder"]);
                LocalMasterTable.Rows.Remove(drPurchaseProposal);
            }
            else
            {
                // Cleared so the warning list shows only this run's refusals.
                LocalWarningMessage = null;
                string zNotDelete = null;
                int zReturn = 0;

                foreach (DataGridViewRow rowSelect in MasterGridBrowser.SelectedRows)
                {
                    DataRow drPurchaseProposal = ((DataRowView)rowSelect.DataBoundItem).Row;

                    // Refused rows keep their place in the grid and are reported instead of
                    // deleted.
                    if (CheckDelete(drPurchaseProposal["r_ns_InvoiceOrder"], ref zNotDelete, ref zReturn))
                    {
                        zCTKHODataAccess.Delete(EZInstance.UserName, drPurchaseProposal["r_ns_InvoiceOrder"]);
                        LocalMasterTable.Rows.Remove(drPurchaseProposal);
                    }
                    else
                    {
                        // The user name, locked-by name and refusal text become one warning row.
                        AddWarningMessage(drPurchaseProposal["r_ns_UserName"],
                                          drPurchaseProposal["r_ns_LockedByUserName"],
                                          zNotDelete);
                    }
                }
                if ((LocalWarningMessage != null) && (LocalWarningMessage.Rows.Count > 0))
                {
                    var l_formNotDelete = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), LocalWarningMessage);
                    l_formNotDelete.ShowDialog();
                }
            }
            #endregion
            base.OnDelete();
        }

        /// <summary>
        /// Copy opens the same editor type as Add and Edit.
        /// </summary>
        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTKHOEditor(EZInvoiceParameters);
            base.OnCopy();
        }
        #endregion

        #region On Print, SendEmail, Post,Lock, Unlock

        /// <summary>
        /// Prints without a printer dialog when at most one row is selected, or whenever pb_Printed
        /// is false, because &amp;&amp; binds tighter than ||. Otherwise the user picks a printer
        /// once, and each row in LocalMasterRows is reloaded from the database and printed with
        /// those settings.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            if ((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count <= 1) || !pb_Printed)
            {
                // Uses the loaded invoice (LocalMasterRow and LocalDetailTable), not the grid
                // selection.
                EZPrintLib.OnCTKHOPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                var l_printDialog = new PrintDialog {UseEXDialog = true};

                // Cancelling the dialog returns before base.OnPrint.
                if (l_printDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                System.Drawing.Printing.PrinterSettings l_printSettings = l_printDialog.PrinterSettings;
                DataView l_drMasters = LocalMasterRows;
                DataRow l_drMaster = null;
                DataSet l_dsDetails = null;
                foreach (DataRowView masterRow in l_drMasters)
                {
                    // Each invoice is reloaded by its r_ns_InvoiceOrder, so the print uses
                    // database values rather than the grid row.
                    l_drMaster = zCTKHODataAccess.GetMasterDataRow(masterRow.Row["r_ns_InvoiceOrder"].ToString());
                    l_dsDetails = zCTKHODataAccess.GetDetailDataSet(masterRow.Row["r_ns_InvoiceOrder"].ToString());
                    // Only the first table of the detail data set is printed.
                    EZPrintLib.OnCTKHOPrint(pb_Printed, l_printSettings, EZInvoiceParameters, l_drMaster, l_dsDetails.Tables[0]);
                }
            }
            base.OnPrint(pb_Printed);
        }

        /// <summary>
        /// Builds the email subject from SendEmailSubject, r_ns_UserName formatted as a short date,
        /// and r_ns_LockedByUserName. The cast to DateTime throws if that field holds anything
        /// else. If the dialog is accepted and an export file is produced, the file is attached and
        /// base.OnSendEmail runs.
        /// </summary>
        protected override void OnSendEmail()
        {
            var l_invoiceSendEmail = new FormInvoiceSendEmail(EZInvoiceParameters,
                                                              MasterInvoiceOrder,
                                                              LocalMasterRow["r_ns_InvoiceCode"],
                                                              EZ_SOFTWARE_RESOURCE.SendEmailSubject + " " +
                                                              ((DateTime) LocalMasterRow["r_ns_UserName"]).ToShortDateString() + " " +
                                                              LocalMasterRow["r_ns_LockedByUserName"].ToString(),
                                                              LocalMasterRow["r_ns_PostDate"].ToString());

            l_invoiceSendEmail.ShowDialog();
            if (l_invoiceSendEmail.Accepted)
            {
                AttachedFile l_attachedFile = EZPrintLib.OnCTKHOExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                // A null export skips base.OnSendEmail, so no mail step follows.
                if (l_attachedFile != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(l_attachedFile);
                    base.OnSendEmail();
                }
            }
        }

        /// <summary>
        /// Posts or unposts with code pi_Posted. Each row is validated and posted on the server
        /// through CheckPost, then r_ns_PackedYN is updated locally, which status column 1
        /// displays. Bulk refusals are listed in one dialog titled by PostedTitle.
        /// </summary>
        protected override void OnPost(int pi_Posted)
        {
            if ((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count <= 1))
            {
                DataRow l_drPost = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (CheckPost(l_drPost["r_ns_InvoiceOrder"], pi_Posted))
                {
                    // Both the grid row and LocalMasterRow are updated, on the assumption that the
                    // current row is the loaded invoice.
                    l_drPost["r_ns_PackedYN"] = pi_Posted;
                    LocalMasterRow["r_ns_PackedYN"] = pi_Posted;
                }
            }
            else
            {
                LocalWarningMessage = null;
                string zNotPost = null;
                int zReturn = 0;
                foreach (DataGridViewRow masterRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow l_drPost = ((DataRowView) masterRow.DataBoundItem).Row;

                    if (CheckPost(l_drPost["r_ns_InvoiceOrder"], pi_Posted, ref zNotPost, ref zReturn))
                    {
                        l_drPost["r_ns_PackedYN"] = pi_Posted;

                        // In bulk mode LocalMasterRow changes only when its invoice order matches
                        // the posted row, so the loaded invoice stays consistent.
                        if (LocalMasterRow["r_ns_InvoiceOrder"].Equals(l_drPost["r_ns_InvoiceOrder"]))
                        {
                            LocalMasterRow["r_ns_PackedYN"] = pi_Posted;
                        }
                    }
                    else
                    {
                        AddWarningMessage(l_drPost["r_ns_UserName"],
                                          l_drPost["r_ns_LockedByUserName"],
                                          zNotPost);
                    }
                }

                if ((LocalWarningMessage != null) && (LocalWarningMessage.Rows.Count > 0))
                {
                    var l_formNotDelete = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), LocalWarningMessage);
                    l_formNotDelete.ShowDialog();
                }
            }
            base.OnPost(pi_Posted);
        }

        /// <summary>
        /// Locks or unlocks as pb_Locked says, by the same single-row and bulk pattern as OnPost.
        /// The result is written to r_ns_ReviewedYN, which status column 0 displays.
        /// </summary>
        protected override void OnLock(bool pb_Locked)
        {
            if ((MasterGridBrowser.SelectedRows != null) && (MasterGridBrowser.SelectedRows.Count <= 1))
            {
                DataRow l_drLock = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (CheckLock(l_drLock["r_ns_InvoiceOrder"], pb_Locked))
                {
                    l_drLock["r_ns_ReviewedYN"] = pb_Locked;
                    LocalMasterRow["r_ns_ReviewedYN"] = pb_Locked;
                }
            }
            else
            {
                LocalWarningMessage = null;
                string zNotLock = null;
                foreach (DataGridViewRow masterRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow l_drLock = ((DataRowView) masterRow.DataBoundItem).Row;

                    // This overload calls the server Lock itself when the check passes, so this
                    // block only updates local data.
                    if (CheckLock(l_drLock["r_ns_InvoiceOrder"], pb_Locked, ref zNotLock))
                    {
                        l_drLock["r_ns_ReviewedYN"] = pb_Locked;

                        if (LocalMasterRow["r_ns_InvoiceOrder"].Equals(l_drLock["r_ns_InvoiceOrder"]))
                        {
                            LocalMasterRow["r_ns_ReviewedYN"] = pb_Locked;
                        }
                    }
                    else
                    {
                        AddWarningMessage(l_drLock["r_ns_UserName"],
                                          l_drLock["r_ns_LockedByUserName"],
                                          zNotLock);
                    }
                }

                if ((LocalWarningMessage != null) && (LocalWarningMessage.Rows.Count > 0))
                {
                    var l_formNotDelete = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), LocalWarningMessage);
                    l_formNotDelete.ShowDialog();
                }
            }
            base.OnLock(pb_Locked);
        }
        #endregion

        #region Check Delete, Post, Lock

        /// <summary>
        /// Checks a single row and shows the refusal. An InvoiceUsed code opens ShowInvoiceUsed;
        /// any other refusal code shows a stop message box. The method never deletes.
        /// </summary>
        private bool CheckDelete(object po_InvoiceOrder)
        {
            string zNotDelete = null;
            int zReturn = 0;

            if (!CheckDelete(po_InvoiceOrder, ref zNotDelete, ref zReturn))
            {
                if (zReturn == (int) CheckBussinessLogic.InvoiceUsed)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(po_InvoiceOrder, zNotDelete);
                }
                else
                {
                    MessageBox.Show(zNotDelete, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks CheckInvoiceStatus for a status code. Only the five codes listed block the delete,
        /// and po_MessageErr gets the matching text; any other code allows it. The code is returned
        /// through po_ReturnCheck so the caller can pick how to report.
        /// </summary>
        private bool CheckDelete(object po_InvoiceOrder, ref string po_MessageErr, ref int po_ReturnCheck)
        {
            po_ReturnCheck = zCTKHODataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName,po_InvoiceOrder);

            if ((po_ReturnCheck == (int) CheckBussinessLogic.HasNotLoggedYN) ||
                (po_ReturnCheck == (int) CheckBussinessLogic.InvoiceUsed) ||
                (po_ReturnCheck == (int) CheckBussinessLogic.CheckIsLockedByAnotherUserYN) ||
                (po_ReturnCheck == (int) CheckBussinessLogic.CheckAuthPostedYN) ||
                (po_ReturnCheck == (int) CheckBussinessLogic.CheckAuthLockYN))
            {
                po_MessageErr =EZInvoiceParameters.StatusMessage(po_ReturnCheck);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Single-row lock check that shows a refusal in a message box. On success, the inner
        /// overload has already applied the lock on the server.
        /// </summary>
        private bool CheckLock(object po_InvoiceOrder, bool pb_Lock)
        {
            string zNotLock = null;
            if (!CheckLock(po_InvoiceOrder, pb_Lock, ref zNotLock))
            {
                MessageBox.Show(zNotLock, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates and applies a lock. CheckAuthLockYN blocks only locking, CheckAuthUnLockYN
        /// blocks only unlocking, and locked-by-another-user blocks both. For example, unlocking
        /// with code CheckAuthLockYN passes, and Lock runs with false.
        /// </summary>
        private bool CheckLock(object po_InvoiceOrder, bool pb_Lock, ref string po_MessageErr)
        {
            int zReturnCheck = zCTKHODataAccess.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName,po_InvoiceOrder);
            if ((zReturnCheck == (int) CheckBussinessLogic.CheckIsLockedByAnotherUserYN) ||
                (zReturnCheck == (int) CheckBussinessLogic.CheckAuthLockYN && pb_Lock == true) ||
                (zReturnCheck == (int) CheckBussinessLogic.CheckAuthUnLockYN && pb_Lock == false))
            {
                po_MessageErr = EZInvoiceParameters.LockedMessage(zReturnCheck, pb_Lock);
                return false;
            }
            // The server lock happens here, so calling this overload changes data rather than only
            // checking it.
            zCTKHODataAccess.Lock(EZInstance.UserName, po_InvoiceOrder, pb_Lock);
            return true;
        }

        /// <summary>
        /// Single-row post check with the same reporting rules as the single-row CheckDelete. On
        /// success, the post has already been applied by the inner overload.
        /// </summary>
        private bool CheckPost(object po_InvoiceOrder, int pi_Posted)
        {
            string zNotPost = null;
            int zReturnCheck = 0;
            if (!CheckPost(po_InvoiceOrder, pi_Posted, ref zNotPost, ref zReturnCheck))
            {
                if (zReturnCheck == (int) CheckBussinessLogic.InvoiceUsed)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(po_InvoiceOrder, zNotPost);
                }
                else
                {
                    MessageBox.Show(zNotPost, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates and applies a post. Not logged, invoice used and locked by another user always
        /// block. CheckAuthPostedYN blocks only Accepted, and CheckAuthUnPostedYN blocks only
        /// Unaccepted. When no rule blocks, Post runs with pi_Posted.
        /// </summary>
        private bool CheckPost(object po_InvoiceOrder, int pi_Posted, ref string po_MessageErr, ref int po_ReturnCheck)
        {
            po_ReturnCheck = zCTKHODataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, po_InvoiceOrder);

            if ((po_ReturnCheck == (int) CheckBussinessLogic.HasNotLoggedYN) ||
                (po_ReturnCheck == (int) CheckBussinessLogic.InvoiceUsed) ||
                (po_ReturnCheck == (int) CheckBussinessLogic.CheckIsLockedByAnotherUserYN) ||
                (po_ReturnCheck == (int) CheckBussinessLogic.CheckAuthPostedYN && pi_Posted == (int) PostAccept.Accepted) ||
                (po_ReturnCheck == (int) CheckBussinessLogic.CheckAuthUnPostedYN && pi_Posted == (int) PostAccept.Unaccepted))
            {
                po_MessageErr = EZInvoiceParameters.PostedMessage(po_ReturnCheck, pi_Posted);
                return false;
            }
            // Applies the post on the server; callers only mirror the result into the local rows.
            zCTKHODataAccess.Post(EZInstance.UserName, po_InvoiceOrder, pi_Posted);
            return true;
        }

        /// <summary>
        /// Adds one refusal row, creating the table on first use. The values go into r_ns_UserName
        /// (typed DateTime), r_ns_LockedByUserName and r_ns_PostDate in argument order, so the
        /// first argument must convert to DateTime.
        /// </summary>
        private void AddWarningMessage(object po_RefDate, object po_InvoiceCode, object po_Message)
        {
            if (LocalWarningMessage == null)
            {
                LocalWarningMessage = new DataTable();
                LocalWarningMessage.Columns.Add("r_ns_UserName", typeof (DateTime));
                LocalWarningMessage.Columns.Add("r_ns_LockedByUserName", typeof (string));
                LocalWarningMessage.Columns.Add("r_ns_PostDate", typeof (string));
            }
            var l_drNotDelete = LocalWarningMessage.NewRow();
            l_drNotDelete["r_ns_UserName"] = po_RefDate;
            l_drNotDelete["r_ns_LockedByUserName"] = po_InvoiceCode;
            l_drNotDelete["r_ns_PostDate"] = po_Message;
            LocalWarningMessage.Rows.Add(l_drNotDelete);
        }
        #endregion

        #region Browser_CellEnter
        /// <summary>
        /// When a detail cell is entered, the column is mapped to a code passed to
        /// StockMakeQtyWarningMessage. Columns 0, 2 and 4 map to 1, column 5 to 2, column 6 to 3,
        /// and any other column to 4. For example, entering column 9 passes 4. The returned text is
        /// stored in WarningMessage.
        /// </summary>
        private void Browser_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int zStockMakeInputVoucher = 1;

            if ((e.ColumnIndex == 0) || (e.ColumnIndex == 2) || (e.ColumnIndex == 4))
            {
                zStockMakeInputVoucher = 1;
            }
            else if (e.ColumnIndex == 5)
            {
                zStockMakeInputVoucher = 2;
            }
            else if (e.ColumnIndex == 6)
            {
                zStockMakeInputVoucher = 3;
            }
            else
            {
                zStockMakeInputVoucher = 4;
            }

            // Reads the detail grid's current row, so it assumes a bound row is current when a
            // cell is entered.
            DataRow l_drCurrent = ((DataRowView) DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            string zWarningMessage = string.Empty;
            // Combines master fields (r_ns_PackedYN, r_ns_UserName, r_ns_MasterLocationCode) with
            // the current detail row's item, lot, grade, deadline, code and location. The whole
            // LocalDetailTable is passed as well. The message comes back through the ref argument.
            EZInvoiceParameters.StockMakeQtyWarningMessage(zStockMakeInputVoucher, true,
                                                        LocalMasterRow["r_ns_PackedYN"],
                                                        MasterInvoiceOrder,
                                                        l_drCurrent["r_ns_Items"],
                                                        LocalMasterRow["r_ns_UserName"],
                                                        EZInvoiceParameters.InvoiceType,
                                                        l_drCurrent["r_ns_DeadLineDate"],
                                                        l_drCurrent["r_ns_LotNumber"],
                                                        l_drCurrent["r_ns_QualityCode"],
                                                        l_drCurrent["r_ns_FiltrateCode"],
                                                        LocalMasterRow["r_ns_MasterLocationCode"],
                                                        l_drCurrent["r_ns_LocationCode"],
                                                        LocalDetailTable,
                                                        ref zWarningMessage);
            WarningMessage = zWarningMessage;
        }
        #endregion
        
    }
}
