/*
 * Lists accounting vouchers in a master/detail browser: the top grid holds the voucher list and
 * the bottom grid holds the lines of the current voucher. The filter values live in fields and are
 * edited through FormCTKTFilter. OnFillData passes them to CTKTDataAccess to fill the master
 * table, and OnViewDetail loads one voucher's row and detail set. Delete, post and lock work on
 * the current row when at most one row is selected, and otherwise loop over every selected row. In
 * the loop, each refused voucher is collected into CWtable and all refusals are shown together in
 * one FormNotDeletes list. The Check helpers for lock and post also write the change, so calling
 * them is not free of side effects.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Overrides the FormLister hooks to supply this voucher type's data access, editor, filter
	/// dialog, print routines and column rules. The base class keeps the shared state:
	/// LocalMasterTable, LocalMasterRow, LocalDetailTable and MasterInvoiceOrder.
	/// </summary>
	public class FormCTKTLister : RALNOBEX.Controls.FormLister
	{
        #region Private Members
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer;
        /// <summary>
        /// Master grid columns, in AddRange order: posted, locked, Ten_Ma_Tk, Ten_Ma_Tk_E,
        /// Ten_Ma_Kh, Ten_Ma_Kh_E, Ten_Ma_Bp, So_Tien. The constructors and ApplyColumnVisibility
        /// address these columns by index, so the order must stay in step with that code.
        /// </summary>
        private RALNOBEX.Controls.GridControl masterGrid;
        /// <summary>
        /// Detail grid columns are indexed 0 to 13 in AddRange order, from Stt to Ghi_Chu.
        /// ApplyColumnVisibility and DetailGridBrowser_CellEnter rely on those positions, so
        /// inserting or reordering columns shifts what they hide or react to.
        /// </summary>
        private RALNOBEX.Controls.GridControl detailGrid;
        private DataGridViewTextBoxColumn Stt;
        private DataGridViewTextBoxColumn Ma_Tk;
        private DataGridViewTextBoxColumn Ma_Kh;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Nt_Ps_No;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Ty_Gia;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Ps_No;
        private DataGridViewTextBoxColumn Ma_Bp;
        private DataGridViewTextBoxColumn Ma_Phi;
        private DataGridViewTextBoxColumn Ma_Hd;
        private DataGridViewTextBoxColumn Ma_Dt;
        private DataGridViewTextBoxColumn Ma_Sp;
        private DataGridViewTextBoxColumn Dien_Giai;
        private DataGridViewTextBoxColumn DienGiaiC;
        private DataGridViewTextBoxColumn Ghi_Chu;
        /// <summary>
        /// Bound to "Khoa", which OnLock writes. The constructors set its StatusField to 0.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.StatusColumn posted;
        /// <summary>
        /// Bound to "Trang_Thai", which OnPost writes. The constructors set its StatusField to 1.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.StatusColumn locked;
        private DataGridViewTextBoxColumn Ten_Ma_Tk;
        private DataGridViewTextBoxColumn Ten_Ma_Tk_E;
        private DataGridViewTextBoxColumn Ten_Ma_Kh;
        private DataGridViewTextBoxColumn Ten_Ma_Kh_E;
        private DataGridViewTextBoxColumn Ten_Ma_Bp;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn So_Tien;
        /// <summary>
        /// Holds the refusals of one multi-row delete, post or lock. It is reset to null at the
        /// start of each batch and filled lazily by AddCWData.
        /// </summary>
        private DataTable CWtable = null;

        #endregion

        #region Parameter
        /// <summary>
        /// One instance serves every read and write on this form, including the status checks,
        /// Delete, Post, Lock, Move and the per-row fetches for printing.
        /// </summary>
        private CTKTDataAccess localMasterDataAccess = new CTKTDataAccess();
        //filter
        object pd_StartDate = DBNull.Value;
        /// <summary>
        /// DBNull.Value in these filter fields means the criterion is unset. They are handed
        /// unchanged to GetMasterTable and round-tripped through FormCTKTFilter.
        /// </summary>
        object pd_EndDate = DBNull.Value;
        object ps_InvoiceStart = DBNull.Value;
        object ps_InvoiceEnd = DBNull.Value;
        /// <summary>
        /// The currency filter alone starts from a real value, EZInstance.DefaultCurrency, rather
        /// than DBNull.
        /// </summary>
        object ps_CurrencyCode = EZInstance.DefaultCurrency;
        object ps_AccountStart = DBNull.Value;
        object ps_EndAccountStart = DBNull.Value;
        object ps_ContraAccountStart = DBNull.Value;
        object ps_DepartmentStart = DBNull.Value;
        object ps_FeeType = DBNull.Value;
        object ps_CustomerStart = DBNull.Value;
        object ps_ContractStart = DBNull.Value;
        object ps_ProductStart = DBNull.Value;
        object pd_AmountStart = DBNull.Value;
        object pd_AmountEnd = DBNull.Value;
        object ps_DescriptionStart = DBNull.Value;
        object ps_Foreign_DescriptionStart = DBNull.Value;
        /// <summary>
        /// Stored as 1 or 0 rather than bool because the filter dialog and the query take it as an
        /// int.
        /// </summary>
        int pi_FilterByUser = EZInstance.FilterByUser ? 1 : 0;
        object ps_NoteStart = DBNull.Value;
        object ps_Analysis_Start = DBNull.Value;
        object ps_EndAnalysis_Start = DBNull.Value;
        object ps_AdditionalStart = DBNull.Value;
        /// <summary>
        /// Initial post and lock filter values, sent to the query and shown in the filter dialog
        /// until the user accepts different ones.
        /// </summary>
        int pi_Posted = 3;
        int pi_Locked = 2;

        #endregion
 

        #region Constructors
        /// <summary>
        /// Designer-style constructor. The language headers must be loaded after
        /// InitializeComponent, or the designer placeholder headers would overwrite them.
        /// </summary>
        public FormCTKTLister()
            : base()
        {
            InitializeComponent();
            _LoadLanguage();

            // The base class works through these properties, so they must be assigned before
            // anything below touches MasterGridBrowser or DetailGridBrowser.
            MasterGridBrowser = masterGrid;
            DetailGridBrowser = detailGrid;

            (MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 1;
            // Raises the line-level warnings from DetailGridBrowser_CellEnter as the user moves
            // between detail cells.
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
            // Runs last so that the column indices refer to the fully built grids.
            ApplyColumnVisibility();
        }

        /// <summary>
        /// Opens the lister for a given voucher type, stored in InvoiceCode. GetMasterTable and
        /// Move later pass this value on.
        /// </summary>
        public FormCTKTLister(string ps_InvoiceCode)
            : base()
        {
            InitializeComponent();
            _LoadLanguage();
            // Set before the grids are wired so that later queries see the chosen voucher type.
            InvoiceCode = ps_InvoiceCode;
            MasterGridBrowser = masterGrid;
            DetailGridBrowser = detailGrid;

            (MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 1;

            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
            ApplyColumnVisibility();
        }

        /// <summary>
        /// Drill-down constructor: the base receives both the type and the voucher number. The form
        /// then loads that voucher immediately instead of waiting for a list fill.
        /// </summary>
        public FormCTKTLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();

            MasterGridBrowser = masterGrid;
            DetailGridBrowser = detailGrid;

            (MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 1;

            // Loads LocalMasterRow and the detail set for MasterInvoiceOrder right away.
            // OnFillData later reuses LocalMasterRow's table when CheckDrillDown is set.
            OnViewDetail();
            ApplyColumnVisibility();
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard disposal pattern: the container is released only on explicit disposal,
            // never from the finalizer path.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion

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
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.masterGrid = new RALNOBEX.Controls.GridControl();
            this.detailGrid = new RALNOBEX.Controls.GridControl();
            this.Stt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Tk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Kh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nt_Ps_No = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ty_Gia = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ps_No = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ma_Bp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Phi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Hd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Sp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dien_Giai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DienGiaiC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ghi_Chu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.posted = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.locked = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.Ten_Ma_Tk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ten_Ma_Tk_E = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ten_Ma_Kh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ten_Ma_Kh_E = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ten_Ma_Bp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.So_Tien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.masterGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 24);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.masterGrid);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.detailGrid);
            this.splitContainer.Size = new System.Drawing.Size(1006, 639);
            this.splitContainer.SplitterDistance = 298;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 2;
            // 
            // masterGrid
            // 
            this.masterGrid.AllowUserToAddRows = false;
            this.masterGrid.AllowUserToDeleteRows = false;
            this.masterGrid.CheckAutoSize = true;
            this.masterGrid.CheckColor = false;
            this.masterGrid.ColumnHeadersHeight = 46;
            this.masterGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.masterGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.posted,
            this.locked,
            this.Ten_Ma_Tk,
            this.Ten_Ma_Tk_E,
            this.Ten_Ma_Kh,
            this.Ten_Ma_Kh_E,
            this.Ten_Ma_Bp,
            this.So_Tien});
            this.masterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.masterGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.masterGrid.IsParentBrowser = false;
            this.masterGrid.Location = new System.Drawing.Point(0, 0);
            this.masterGrid.Name = "masterGrid";
            this.masterGrid.ReadOnly = true;
            this.masterGrid.Size = new System.Drawing.Size(1006, 298);
            this.masterGrid.TabIndex = 0;
            // 
            // detailGrid
            // 
            this.detailGrid.AllowUserToAddRows = false;
            this.detailGrid.AllowUserToDeleteRows = false;
            this.detailGrid.CheckAutoSize = true;
            this.detailGrid.CheckColor = false;
            this.detailGrid.ColumnHeadersHeight = 46;
            this.detailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Stt,
            this.Ma_Tk,
            this.Ma_Kh,
            this.Nt_Ps_No,
            this.Ty_Gia,
            this.Ps_No,
            this.Ma_Bp,
            this.Ma_Phi,
            this.Ma_Hd,
            this.Ma_Dt,
            this.Ma_Sp,
            this.Dien_Giai,
            this.DienGiaiC,
            this.Ghi_Chu});
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.detailGrid.IsParentBrowser = false;
            this.detailGrid.Location = new System.Drawing.Point(0, 0);
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.Size = new System.Drawing.Size(1006, 340);
            this.detailGrid.TabIndex = 0;
            // 
            // Stt
            // 
            this.Stt.DataPropertyName = "Ma_Vt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Stt.DefaultCellStyle = dataGridViewCellStyle1;
            this.Stt.HeaderText = "Stt";
            this.Stt.Name = "Stt";
            this.Stt.ReadOnly = true;
            this.Stt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Stt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Stt.Width = 32;
            // 
            // Ma_Tk
            // 
            this.Ma_Tk.DataPropertyName = "Ma_Loc";
            this.Ma_Tk.HeaderText = "b";
            this.Ma_Tk.Name = "Ma_Tk";
            this.Ma_Tk.ReadOnly = true;
            this.Ma_Tk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ma_Tk.Width = 51;
            // 
            // Ma_Kh
            // 
            this.Ma_Kh.DataPropertyName = "Ma_Kh";
            this.Ma_Kh.HeaderText = "c";
            this.Ma_Kh.Name = "Ma_Kh";
            this.Ma_Kh.ReadOnly = true;
            this.Ma_Kh.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ma_Kh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ma_Kh.Width = 30;
            // 
            // Nt_Ps_No
            // 
            this.Nt_Ps_No.DataPropertyName = "Nt_Ps_No";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Nt_Ps_No.DefaultCellStyle = dataGridViewCellStyle2;
            this.Nt_Ps_No.HeaderText = "d";
            this.Nt_Ps_No.Name = "Nt_Ps_No";
            this.Nt_Ps_No.ReadOnly = true;
            this.Nt_Ps_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Nt_Ps_No.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Nt_Ps_No.Width = 93;
            // 
            // Ty_Gia
            // 
            this.Ty_Gia.DataPropertyName = "Ty_Gia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Ty_Gia.DefaultCellStyle = dataGridViewCellStyle3;
            this.Ty_Gia.HeaderText = "e";
            this.Ty_Gia.Name = "Ty_Gia";
            this.Ty_Gia.ReadOnly = true;
            this.Ty_Gia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ty_Gia.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.Ty_Gia.Width = 66;
            // 
            // Ps_No
            // 
            this.Ps_No.DataPropertyName = "Ps_No";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Ps_No.DefaultCellStyle = dataGridViewCellStyle4;
            this.Ps_No.HeaderText = "d_quy_doi";
            this.Ps_No.Name = "Ps_No";
            this.Ps_No.ReadOnly = true;
            this.Ps_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ps_No.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Ps_No.Width = 93;
            // 
            // Ma_Bp
            // 
            this.Ma_Bp.DataPropertyName = "Ma_Bp";
            this.Ma_Bp.HeaderText = "dept";
            this.Ma_Bp.Name = "Ma_Bp";
            this.Ma_Bp.ReadOnly = true;
            this.Ma_Bp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ma_Bp.Width = 51;
            // 
            // Ma_Phi
            // 
            this.Ma_Phi.DataPropertyName = "Ma_Phi";
            this.Ma_Phi.HeaderText = "fee";
            this.Ma_Phi.Name = "Ma_Phi";
            this.Ma_Phi.ReadOnly = true;
            this.Ma_Phi.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Phi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ma_Phi.Width = 51;
            // 
            // Ma_Hd
            // 
            this.Ma_Hd.DataPropertyName = "Ma_Dt";
            this.Ma_Hd.HeaderText = "f";
            this.Ma_Hd.Name = "Ma_Hd";
            this.Ma_Hd.ReadOnly = true;
            this.Ma_Hd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Hd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ma_Hd.Width = 51;
            // 
            // Ma_Dt
            // 
            this.Ma_Dt.DataPropertyName = "Ma_Dt";
            this.Ma_Dt.HeaderText = "g";
            this.Ma_Dt.Name = "Ma_Dt";
            this.Ma_Dt.ReadOnly = true;
            this.Ma_Dt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ma_Dt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ma_Dt.Width = 62;
            // 
            // Ma_Sp
            // 
            this.Ma_Sp.DataPropertyName = "Ma_Sp";
            this.Ma_Sp.HeaderText = "h";
            this.Ma_Sp.Name = "Ma_Sp";
            this.Ma_Sp.ReadOnly = true;
            this.Ma_Sp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ma_Sp.Width = 51;
            // 
            // Dien_Giai
            // 
            this.Dien_Giai.DataPropertyName = "Dien_Giai";
            this.Dien_Giai.HeaderText = "i";
            this.Dien_Giai.Name = "Dien_Giai";
            this.Dien_Giai.ReadOnly = true;
            this.Dien_Giai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Dien_Giai.Width = 51;
            // 
            // DienGiaiC
            // 
            this.DienGiaiC.DataPropertyName = "DienGiaiC";
            this.DienGiaiC.HeaderText = "ii";
            this.DienGiaiC.Name = "DienGiaiC";
            this.DienGiaiC.ReadOnly = true;
            this.DienGiaiC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DienGiaiC.Width = 143;
            // 
            // Ghi_Chu
            // 
            this.Ghi_Chu.DataPropertyName = "Diengiai";
            this.Ghi_Chu.HeaderText = "menu_j";
            this.Ghi_Chu.Name = "Ghi_Chu";
            this.Ghi_Chu.ReadOnly = true;
            this.Ghi_Chu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ghi_Chu.Width = 138;
            // 
            // posted
            // 
            this.posted.DataPropertyName = "Khoa";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.posted.DefaultCellStyle = dataGridViewCellStyle5;
            this.posted.HeaderText = "";
            this.posted.Name = "posted";
            this.posted.ReadOnly = true;
            this.posted.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.posted.StatusField = 0;
            this.posted.Width = 22;
            // 
            // locked
            // 
            this.locked.DataPropertyName = "Trang_Thai";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.locked.DefaultCellStyle = dataGridViewCellStyle6;
            this.locked.HeaderText = "";
            this.locked.Name = "locked";
            this.locked.ReadOnly = true;
            this.locked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.locked.StatusField = 0;
            this.locked.Width = 22;
            // 
            // Ten_Ma_Tk
            // 
            this.Ten_Ma_Tk.DataPropertyName = "Ngay_Ct";
            this.Ten_Ma_Tk.HeaderText = "vh_aii";
            this.Ten_Ma_Tk.Name = "Ten_Ma_Tk";
            this.Ten_Ma_Tk.ReadOnly = true;
            this.Ten_Ma_Tk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ten_Ma_Tk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_Ma_Tk.Width = 62;
            // 
            // Ten_Ma_Tk_E
            // 
            this.Ten_Ma_Tk_E.DataPropertyName = "So_Ct";
            this.Ten_Ma_Tk_E.HeaderText = "vh_aiii";
            this.Ten_Ma_Tk_E.Name = "Ten_Ma_Tk_E";
            this.Ten_Ma_Tk_E.ReadOnly = true;
            this.Ten_Ma_Tk_E.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_Ma_Tk_E.Width = 93;
            // 
            // Ten_Ma_Kh
            // 
            this.Ten_Ma_Kh.DataPropertyName = "DienGiaiC";
            this.Ten_Ma_Kh.HeaderText = "ii";
            this.Ten_Ma_Kh.Name = "Ten_Ma_Kh";
            this.Ten_Ma_Kh.ReadOnly = true;
            this.Ten_Ma_Kh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_Ma_Kh.Width = 230;
            // 
            // Ten_Ma_Kh_E
            // 
            this.Ten_Ma_Kh_E.DataPropertyName = "Diengiai";
            this.Ten_Ma_Kh_E.HeaderText = "menu_j";
            this.Ten_Ma_Kh_E.Name = "Ten_Ma_Kh_E";
            this.Ten_Ma_Kh_E.ReadOnly = true;
            this.Ten_Ma_Kh_E.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_Ma_Kh_E.Width = 228;
            // 
            // Ten_Ma_Bp
            // 
            this.Ten_Ma_Bp.DataPropertyName = "Ten_Dt";
            this.Ten_Ma_Bp.HeaderText = "f";
            this.Ten_Ma_Bp.Name = "Ten_Ma_Bp";
            this.Ten_Ma_Bp.ReadOnly = true;
            this.Ten_Ma_Bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_Ma_Bp.Width = 199;
            // 
            // So_Tien
            // 
            this.So_Tien.DataPropertyName = "So_Tien";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_Tien.DefaultCellStyle = dataGridViewCellStyle7;
            this.So_Tien.HeaderText = "Amount_LineItem";
            this.So_Tien.Name = "So_Tien";
            this.So_Tien.ReadOnly = true;
            this.So_Tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Tien.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.So_Tien.Width = 107;
            // 
            // FormCTKTLister
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer);
            this.Name = "FormCTKTLister";
            this.ShowMoveButton = true;
            this.StoredProcedure = "FE_CTKT_BROWSER";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer, 0);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.masterGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Replaces the designer placeholder headers with text from EZInstance.GetTextString. Some
        /// headers join two text entries with "; " to form a two-part caption. The detail columns
        /// DienGiaiC and Ghi_Chu reuse the same pairs as the master columns Ten_Ma_Kh and
        /// Ten_Ma_Kh_E.
        /// </summary>
        private void _LoadLanguage()
        {
            this.Ten_Ma_Tk.HeaderText = EZInstance.GetTextString(495, false) + "; " + EZInstance.GetTextString(284, true);
            this.Ten_Ma_Tk_E.HeaderText = EZInstance.GetTextString(495, false) + "; " + EZInstance.GetTextString(270, true);
            this.Ten_Ma_Kh.HeaderText = EZInstance.GetTextString(345, false) + "; " + EZInstance.GetTextString(622, true);
            this.Ten_Ma_Kh_E.HeaderText = EZInstance.GetTextString(345, false) + "; " + EZInstance.GetTextString(623, true);
            this.Ten_Ma_Bp.HeaderText = EZInstance.GetTextString(325, true);

            this.So_Tien.HeaderText = EZInstance.GetTextString(291, true);

            this.Stt.HeaderText = EZInstance.GetTextString(458, true);
            this.Ma_Tk.HeaderText = EZInstance.GetTextString(416, true);
            this.Ma_Kh.HeaderText = EZInstance.GetTextString(459, true);
            this.Nt_Ps_No.HeaderText = EZInstance.GetTextString(460, true);
            this.Ty_Gia.HeaderText = EZInstance.GetTextString(461, true);
            this.Ps_No.HeaderText = EZInstance.GetTextString(337, true);
            this.Ma_Bp.HeaderText = EZInstance.GetTextString(323, true);
            this.Ma_Phi.HeaderText = EZInstance.GetTextString(324, true);
            this.Ma_Hd.HeaderText = EZInstance.GetTextString(325, true);
            this.Ma_Dt.HeaderText = EZInstance.GetTextString(462, true);
            this.Ma_Sp.HeaderText = EZInstance.GetTextString(363, true);
            this.Dien_Giai.HeaderText = EZInstance.GetTextString(463, true);
            this.DienGiaiC.HeaderText = EZInstance.GetTextString(345, false) + "; " + EZInstance.GetTextString(622, true);
            this.Ghi_Chu.HeaderText = EZInstance.GetTextString(345, false) + "; " + EZInstance.GetTextString(623, true);
        }

        /// <summary>
        /// In list mode, fills LocalMasterTable with one query built from the current filter
        /// fields. In drill-down mode, reuses the table of the single loaded row, so no query runs.
        /// base.OnFillData is called in both cases, after LocalMasterTable is set.
        /// </summary>
        protected override void OnFillData()
        {
            if (!CheckDrillDown)
            {
                // Arguments are positional and must match GetMasterTable's parameter order. The
                // customer filter, for example, comes before the amount range here, unlike the
                // field declaration order.
                LocalMasterTable = localMasterDataAccess.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter, pd_StartDate, pd_EndDate,
            ps_InvoiceStart, ps_InvoiceEnd, InvoiceCode, ps_CurrencyCode, ps_AccountStart, ps_EndAccountStart, ps_ContraAccountStart, ps_CustomerStart,
               pd_AmountStart, pd_AmountEnd, ps_FeeType, ps_DepartmentStart, ps_ContractStart, ps_ProductStart, ps_DescriptionStart, ps_Foreign_DescriptionStart,
               ps_Analysis_Start, ps_EndAnalysis_Start, ps_AdditionalStart, pi_FilterByUser, EZInstance.UserName, ps_NoteStart,
               this.pi_Posted, this.pi_Locked);
            }
            else
            {
                // LocalMasterRow must already be loaded, as the drill-down constructor does
                // through OnViewDetail, or this dereference fails.
                LocalMasterTable = LocalMasterRow.Table;
            }
            base.OnFillData();
        }
        
        /// <summary>
        /// Fetches the master row and detail set for the voucher in MasterInvoiceOrder, then lets
        /// the base bind them. The two fetches are separate round trips keyed by the same number.
        /// </summary>
        internal override void OnViewDetail()
        {
            LocalMasterRow = localMasterDataAccess.GetMasterDataRow(MasterInvoiceOrder);
            LocalDetailDataSet = localMasterDataAccess.GetDetailDataSet(MasterInvoiceOrder);
            base.OnViewDetail();
        }

        /// <summary>
        /// Seeds a new filter dialog with the current values and shows it modally. The values are
        /// copied back, and the list refreshed through base.OnFilter, only when the dialog reports
        /// CheckAccepted. Cancelling leaves both the filter state and the grid unchanged.
        /// </summary>
        protected override void OnFilter()
        {
            FormCTKTFilter flrFilter = new FormCTKTFilter();
            //filter
            flrFilter.Ngay_Ct1 = pd_StartDate;
            flrFilter.Ngay_Ct2 = pd_EndDate;
            flrFilter.So_Ct1 = ps_InvoiceStart;
            flrFilter.So_Ct2 = ps_InvoiceEnd;
            flrFilter.Tk = ps_AccountStart;
            flrFilter.No_Co = ps_EndAccountStart;
            flrFilter.Tk_Du = ps_ContraAccountStart;
            flrFilter.Tien1 = pd_AmountStart;
            flrFilter.Tien2 = pd_AmountEnd;
            flrFilter.Ma_Tte = ps_CurrencyCode;
            flrFilter.Ma_Km = ps_FeeType;
            flrFilter.Ma_Bp = ps_DepartmentStart;
            flrFilter.Ma_Hd = ps_ContractStart;
            flrFilter.Ma_Dt = ps_CustomerStart;
            flrFilter.Ma_Sp = ps_ProductStart;
            flrFilter.Dien_Giai = ps_DescriptionStart;
            flrFilter.Dien_GiaiC = ps_Foreign_DescriptionStart;
            flrFilter.Ghi_Chu = ps_NoteStart;
            flrFilter.Ma_Loai1 = ps_Analysis_Start;
            flrFilter.Ma_Loai2 = ps_EndAnalysis_Start;
            flrFilter.Ma_Loai3 = ps_AdditionalStart;
            flrFilter.FilterByUser = pi_FilterByUser;
            flrFilter.Posted = pi_Posted;
            flrFilter.Locked = pi_Locked;

            // Modal, so the copy-back below only runs after the dialog closes.
            flrFilter.ShowDialog();

            if (flrFilter.CheckAccepted)
            {
                //filter
                pd_StartDate = flrFilter.Ngay_Ct1;
                pd_EndDate = flrFilter.Ngay_Ct2;
                ps_InvoiceStart = flrFilter.So_Ct1;
                ps_InvoiceEnd = flrFilter.So_Ct2;
                ps_AccountStart = flrFilter.Tk;
                ps_EndAccountStart = flrFilter.No_Co;
                ps_ContraAccountStart = flrFilter.Tk_Du;
                pd_AmountStart = flrFilter.Tien1;
                pd_AmountEnd = flrFilter.Tien2;
                ps_CurrencyCode = flrFilter.Ma_Tte;
                ps_FeeType = flrFilter.Ma_Km;
                ps_DepartmentStart = flrFilter.Ma_Bp;
                ps_ContractStart = flrFilter.Ma_Hd;
                ps_CustomerStart = flrFilter.Ma_Dt;
                ps_ProductStart = flrFilter.Ma_Sp;
                ps_DescriptionStart = flrFilter.Dien_Giai;
                ps_Foreign_DescriptionStart = flrFilter.Dien_GiaiC;
                ps_NoteStart = flrFilter.Ghi_Chu;
                ps_Analysis_Start = flrFilter.Ma_Loai1;
                ps_EndAnalysis_Start = flrFilter.Ma_Loai2;
                ps_AdditionalStart = flrFilter.Ma_Loai3;
                pi_FilterByUser = flrFilter.FilterByUser;
                pi_Posted = flrFilter.Posted;
                pi_Locked = flrFilter.Locked;
                base.OnFilter();
            }
        }

        /// <summary>
        /// Hides columns according to EZInvoiceParameters before the base applies its own rules.
        /// Each rule only sets Visible to false, so a column hidden here is never shown again by
        /// this method.
        /// </summary>
        internal override void ApplyColumnVisibility()
        {
            if (!EZInvoiceParameters.BilingualUsed)
            {
                // Master index 5 is Ten_Ma_Kh_E and detail index 13 is Ghi_Chu, both bound to
                // "Diengiai".
                MasterGridBrowser.Columns[5].Visible = false;
                DetailGridBrowser.Columns[13].Visible = false;
            }

            if (!EZInvoiceParameters.AllowMultiCurrencies)
            {
                // Detail indices 2 and 4 are Ma_Kh and Ty_Gia.
                DetailGridBrowser.Columns[2].Visible = false;
                DetailGridBrowser.Columns[4].Visible = false;
            }
            // The department and contract rules show their columns only when the setting equals
            // exactly 2. Any other number, including 1, hides them.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[6].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[7].Visible = false;
            }
            // The category rule hides detail index 10, Ma_Sp, unless the setting equals exactly 1.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                DetailGridBrowser.Columns[10].Visible = false;
            }
            if (!EZInvoiceParameters.AllowProductControl)
            {
                DetailGridBrowser.Columns[11].Visible = false;
            }
            if (!EZInvoiceParameters.AllowPaymentTerm)
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }
           
            base.ApplyColumnVisibility();
        }

        /// <summary>
        /// Each editor-opening action creates a fresh FormCTKTEditor before the base opens it, so
        /// no editor state carries over between add, edit and copy.
        /// </summary>
        protected override void OnAdd()
        {
            LocalFormEditor = new FormCTKTEditor(EZInvoiceParameters);
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTKTEditor(EZInvoiceParameters);
            base.OnEdit();
        }

        /// <summary>
        /// Asks for confirmation first; anything but Yes aborts with no change. With zero or one
        /// selected rows, only CurrentRow is deleted and a refusal is shown as a message box. With
        /// several rows, refusals are gathered and listed together after the loop.
        /// </summary>
        protected override void OnDelete()
        {
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) 
            { 
                return; 
            }

            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow _Row = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                // The status check runs before the delete. For any code from 5 to 10 the row stays
                // in the database and in the grid.
                if (!CheckInvoiceStatus(_Row["Ma_Ct"])) { return; }
                localMasterDataAccess.Delete(EZInstance.UserName, _Row["Ma_Ct"]);
                // Removing the row from LocalMasterTable keeps the grid in step without a full
                // refill.
                LocalMasterTable.Rows.Remove(_Row);
            }
            else
            {
                // Cleared so that only this batch's refusals are listed.
                CWtable = null;
                string strStatus = null; int _Status = 0;
                foreach (DataGridViewRow _DataRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow _Row = ((DataRowView)_DataRow.DataBoundItem).Row;
                    if (!CheckInvoiceStatus(_Row["Ma_Ct"], ref strStatus, ref _Status))
                    {
                        // Records date, number and status text for the summary. The loop then
                        // moves on to the next selected row.
                        AddCWData(_Row["Ngay_Ct"], _Row["So_Ct"], strStatus);
                        continue;
                    }

                    localMasterDataAccess.Delete(EZInstance.UserName, _Row["Ma_Ct"]);
                    LocalMasterTable.Rows.Remove(_Row);
                }

                if (CWtable != null && CWtable.Rows.Count > 0)
                {
                    FormNotDeletes frmList = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), CWtable);
                    frmList.ShowDialog();
                }
            }
            base.OnDelete();
        }

        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTKTEditor(EZInvoiceParameters);
            base.OnCopy();
        }

        /// <summary>
        /// Needs at least one other company from GetOtherCompanies; otherwise it shows a message
        /// and returns. After the move dialog is accepted and a second Yes/No confirmation, it
        /// moves the selected vouchers one by one, or, with none selected, every voucher of this
        /// type in the dialog's date range.
        /// </summary>
        protected override void OnMove()
        {
            CompanyDataAccess _DataAccess = new CompanyDataAccess();
            DataTable _MoveCompanies = _DataAccess.GetOtherCompanies(EZInstance.Subsidiary, EZInstance.UserName);
            if (_MoveCompanies.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(52), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FormMoveInvoices frmMove = new FormMoveInvoices(_MoveCompanies);
            frmMove.ShowDialog();

            if (!frmMove.CheckAccepted)
            {
                return;
            }
            if (MessageBox.Show(EZInstance.GetTextString(53), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Each selected row is moved by its Ma_Ct. The date range on the dialog is ignored in
            // this branch, and no completion message is shown.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count >= 1)
            {
                foreach (DataGridViewRow _DataRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow _Row = ((DataRowView)_DataRow.DataBoundItem).Row;
                    localMasterDataAccess.Move(EZInstance.Subsidiary, frmMove.SubsidiaryCode, InvoiceCode, _Row["Ma_Ct"]);
                }
            }
            else
            {
                // The casts require the dialog to return non-null DateTime values. The range also
                // becomes the application's working period before the move runs.
                EZInstance.StartWorkingDate = (DateTime)frmMove.StartDate;
                EZInstance.EndWorkingDate = (DateTime)frmMove.EndDate;

                localMasterDataAccess.Move(EZInstance.Subsidiary, frmMove.SubsidiaryCode, InvoiceCode, frmMove.StartDate, frmMove.EndDate);

                MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// When pb_Printed is false, or at most one row is selected, only the loaded voucher is
        /// printed, with a null printer. Otherwise a printer dialog is shown and every row of
        /// LocalMasterRows is re-read from the database and printed to the chosen printer. The
        /// &amp;&amp; binds before ||, so pb_Printed false always takes the first branch.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1 || pb_Printed == false)
            {
                EZPrintLib.OnCTKTPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                PrintDialog dlgPrint = new PrintDialog();
                dlgPrint.UseEXDialog = true;

                if (dlgPrint.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                PrinterSettings _Printer = dlgPrint.PrinterSettings;
                DataView _LocalMasterRows = LocalMasterRows;
                DataRow _DataRow = null;
                DataSet _DataSet = null;

                // Iterates the view rather than the selection, so every row visible in the list is
                // printed, not only the selected ones.
                foreach (DataRowView _Row in _LocalMasterRows)
                {
                    _DataRow = localMasterDataAccess.GetMasterDataRow(_Row.Row["Ma_Ct"].ToString());
                    _DataSet = localMasterDataAccess.GetDetailDataSet(_Row.Row["Ma_Ct"].ToString());
                    EZPrintLib.OnCTKTPrint(pb_Printed, _Printer, EZInvoiceParameters, _DataRow, _DataSet.Tables[0]);
                }
            }
            base.OnPrint(pb_Printed);
        }

        /// <summary>
        /// Prefills the mail dialog with the customer code, a caption built from the voucher date
        /// and number, and DienGiaiC. Ngay_Ct must hold a DateTime for the cast to succeed. The
        /// voucher is exported and attached only when the dialog is accepted, and the base send
        /// runs only if the export returned a file.
        /// </summary>
        protected override void OnSendEmail()
        {
            RALNOBEX.Controls.FormInvoiceSendEmail frmSendEmail = new RALNOBEX.Controls.FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder,
                LocalMasterRow["Ma_Dt"], "Ngày " + ((DateTime)LocalMasterRow["Ngay_Ct"]).ToShortDateString() + " số " + LocalMasterRow["So_Ct"].ToString(),
                LocalMasterRow["DienGiaiC"].ToString());
            frmSendEmail.ShowDialog();

            if (frmSendEmail.Accepted)
            {
                AttachedFile _AttachedFile = EZPrintLib.OnCTKTExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                if (_AttachedFile != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(_AttachedFile);
                    base.OnSendEmail();
                }
            }
        }

        /// <summary>
        /// Prints two vouchers per page, pairing the first half of the list with the second half
        /// rather than adjacent rows. With 5 rows, _Length is 2, so the pairs are rows 0 and 2 and
        /// rows 1 and 3. Row 4 is left over and printed paired with itself.
        /// </summary>
        protected override void OnDoublePrint(bool pb_Printed)
        {
            PrintDialog dlgPrint = new PrintDialog();
            dlgPrint.UseEXDialog = true;

            if (dlgPrint.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            PrinterSettings _Printer = dlgPrint.PrinterSettings;
            DataTable _LocalMasterRows = LocalMasterRows.ToTable();
            // Integer division drops the odd row. The check after the loop picks that row up.
            int _Length = _LocalMasterRows.Rows.Count / 2;
            DataRow _DataRow = null;
            DataSet _DataSet = null;
            DataRow _DataRow1 = null;
            DataSet _DataSet1 = null;
            for (int i = 0; i < _Length; i++)
            {
                _DataRow = localMasterDataAccess.GetMasterDataRow(_LocalMasterRows.Rows[i]["Ma_Ct"].ToString());
                _DataSet = localMasterDataAccess.GetDetailDataSet(_LocalMasterRows.Rows[i]["Ma_Ct"].ToString());
                _DataRow1 = localMasterDataAccess.GetMasterDataRow(_LocalMasterRows.Rows[_Length + i]["Ma_Ct"].ToString());
                _DataSet1 = localMasterDataAccess.GetDetailDataSet(_LocalMasterRows.Rows[_Length + i]["Ma_Ct"].ToString());
                EZPrintLib.OnCTKTPrint(pb_Printed, _Printer, EZInvoiceParameters, _DataRow, _DataSet.Tables[0], _DataRow1, _DataSet1.Tables[0]);
            }

            // True only for an odd count. With a single row the loop never runs, and that row is
            // printed on both halves of one page.
            if ((_Length * 2) < _LocalMasterRows.Rows.Count)
            {
                _DataRow = localMasterDataAccess.GetMasterDataRow(_LocalMasterRows.Rows[_LocalMasterRows.Rows.Count - 1]["Ma_Ct"].ToString());
                _DataSet = localMasterDataAccess.GetDetailDataSet(_LocalMasterRows.Rows[_LocalMasterRows.Rows.Count - 1]["Ma_Ct"].ToString());
                _DataRow1 = localMasterDataAccess.GetMasterDataRow(_LocalMasterRows.Rows[_LocalMasterRows.Rows.Count - 1]["Ma_Ct"].ToString());
                _DataSet1 = localMasterDataAccess.GetDetailDataSet(_LocalMasterRows.Rows[_LocalMasterRows.Rows.Count - 1]["Ma_Ct"].ToString());
                EZPrintLib.OnCTKTPrint(pb_Printed, _Printer, EZInvoiceParameters, _DataRow, _DataSet.Tables[0], _DataRow1, _DataSet1.Tables[0]);
            }

             base.OnDoublePrint(pb_Printed);
        }

        /// <summary>
        /// Gathers the inputs for the VAT form from the loaded voucher and opens it without
        /// blocking. The first non-deleted detail line whose Line_Nbr is "04" supplies _Seria from
        /// Ma_Loc and _VATAccount from Ma_Vt. If there is no such line, _VATAccount stays empty,
        /// _AmountOc stays 0 and _CompanyTaxCode stays empty.
        /// </summary>
        protected override void OnDetailVAT()
        {
            string _VATAccount = "";
            object _Seria = string.Empty;
            object _CompanyTaxCode = string.Empty;
            decimal _AmountOc = 0;
            decimal _AmountNt = 0;
            // Tong_Goc and, further down, Tong_Goc_Nt and Trang_Thai are cast directly, so they
            // must hold decimal and int values, not DBNull.
            decimal _TotalAmount = (decimal)LocalMasterRow["Tong_Goc"];
            object _CustomerType = string.Empty;
            object _VATName = string.Empty;
            object _VATAddress = string.Empty;
            foreach (DataRow _DataRow in LocalDetailTable.Rows)
            {
                if (_DataRow.RowState != DataRowState.Deleted && _DataRow["Line_Nbr"].ToString() == "04")
                {
                    _Seria = _DataRow["Ma_Loc"];
                    _VATAccount = _DataRow["Ma_Vt"].ToString();
                    break;
                }
            }
            if (!string.IsNullOrEmpty(_VATAccount))
            {
                foreach (DataRow _DataRow in LocalDetailTable.Rows)
                {
                    if (_DataRow.RowState != DataRowState.Deleted)
                    {
                        if (_DataRow["Ma_Vt"].ToString() == _VATAccount && _DataRow["Line_Nbr"].ToString() != "04")
                        {
                            _AmountOc += (decimal)_DataRow["Ps_No"];
                        }
                        if (_DataRow["Ma_Vt"].ToString() != _VATAccount && _DataRow["Line_Nbr"].ToString() != "04" && string.IsNullOrEmpty(_CompanyTaxCode.ToString()))
                        {
                            _CompanyTaxCode = _DataRow["Ma_Loc"];
                        }
                    }
                }
            }
            _AmountNt = (decimal)LocalMasterRow["Tong_Goc_Nt"];
            if (!string.IsNullOrEmpty(LocalMasterRow["Ma_Dt"].ToString()))
            {
                // Looks up the customer by Ma_Dt in "FAT1009". A missing row leaves the name and
                // address as empty strings, while _CustomerType still gets the code.
                DataRow _Row = NorvaVel.NorvaVel.SelectDataRow(false, "FAT1009", "Ma_Dt", LocalMasterRow["Ma_Dt"].ToString(), null);
                _CustomerType = LocalMasterRow["Ma_Dt"];
                if (_Row != null)
                {
                    _VATAddress = _Row["Dia_Chi"];
                    _VATName = _Row["Ten_Dt"];
                }
            }
            FormVATInput frmVAT = new FormVATInput(EZInvoiceParameters, MasterInvoiceOrder,
                (int)LocalMasterRow["Trang_Thai"], LocalMasterRow["Ngay_Ct"], LocalMasterRow["So_Ct"],
               LocalMasterRow["Ngay_Ct"], LocalMasterRow["So_Ct"], string.Empty, _Seria, _CompanyTaxCode, _VATAccount, _CustomerType,
               _VATName, _VATAddress, LocalMasterRow["DienGiaiC"], _AmountOc, "04", 0, _AmountNt, _TotalAmount, "GTGT");
            frmVAT.VATToolbarButton = VATToolbarButton;
            // Show is non-modal, so base.OnDetailVAT runs while the VAT form is still open.
            frmVAT.Show();
            
            base.OnDetailVAT();
        }

        /// <summary>
        /// With at most one selected row, checks and posts CurrentRow. On success it writes the new
        /// Trang_Thai into both the grid row and LocalMasterRow. With several rows, each accepted
        /// row is updated, LocalMasterRow changes only if it is the same voucher, and refusals are
        /// listed at the end.
        /// </summary>
        protected override void OnPost(int pi_Posted)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow _Row = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // CheckInvoicePost also performs the database post when it returns true. The two
                // assignments below only mirror that change locally.
                if (CheckInvoicePost(_Row["Ma_Ct"], pi_Posted))
                {
                    _Row["Trang_Thai"] = pi_Posted;
                    LocalMasterRow["Trang_Thai"] = pi_Posted;
                }
            }
            else
            {
                CWtable = null;
                string strStatus = null; int _Statusnew = 0;
                foreach (DataGridViewRow _DataRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow _Row = ((DataRowView)_DataRow.DataBoundItem).Row;
                    if (!CheckInvoicePost(_Row["Ma_Ct"], pi_Posted, ref strStatus, ref _Statusnew))
                    {
                        AddCWData(_Row["Ngay_Ct"], _Row["So_Ct"], strStatus);
                        continue;
                    }

                    _Row["Trang_Thai"] = pi_Posted;
                    if (LocalMasterRow["Ma_Ct"].Equals(_Row["Ma_Ct"]))
                    {
                        LocalMasterRow["Trang_Thai"] = pi_Posted;
                    }
                }

                if (CWtable != null && CWtable.Rows.Count > 0)
                {
                    FormNotDeletes frmList = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), CWtable);
                    frmList.ShowDialog();
                }
            }
            base.OnPost(pi_Posted);
        }

        /// <summary>
        /// Same flow as OnPost but for the "Khoa" field. CheckInvoiceLock itself calls Lock, so the
        /// database changes before the local rows are updated.
        /// </summary>
        protected override void OnLock(bool pb_Locked)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow _Row = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (CheckInvoiceLock(_Row["Ma_Ct"], pb_Locked))
                {
                    _Row["Khoa"] = pb_Locked;
                    LocalMasterRow["Khoa"] = pb_Locked;
                }
            }
            else
            {
                CWtable = null;
                string strStatus = null;
                foreach (DataGridViewRow _DataRow in MasterGridBrowser.SelectedRows)
                {
                    DataRow _Row = ((DataRowView)_DataRow.DataBoundItem).Row;
                    if (!CheckInvoiceLock(_Row["Ma_Ct"], pb_Locked, ref strStatus))
                    {
                        AddCWData(_Row["Ngay_Ct"], _Row["So_Ct"], strStatus);
                        continue;
                    }

                    _Row["Khoa"] = pb_Locked;
                    if (LocalMasterRow["Ma_Ct"].Equals(_Row["Ma_Ct"]))
                    {
                        LocalMasterRow["Khoa"] = pb_Locked;
                    }
                }

                if (CWtable != null && CWtable.Rows.Count > 0)
                {
                    FormNotDeletes frmList = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), CWtable);
                    frmList.ShowDialog();
                }
            }
            base.OnLock(pb_Locked);
        }

        /// <summary>
        /// Interactive wrapper. Code 8 is reported through ShowInvoiceUsed, and every other refused
        /// code through an error message box.
        /// </summary>
        private bool CheckInvoiceStatus(object invoiceCode)
        {
            string _Message = null; int _Value = 0;

            if (!CheckInvoiceStatus(invoiceCode, ref _Message, ref _Value))
            {
                if (_Value == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(invoiceCode, _Message);
                }
                else
                {
                    MessageBox.Show(_Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refuses the codes 5, 6, 7, 8, 9 and 10, with the text from StatusMessage. Any other
        /// code, such as 4, passes. The check writes nothing; OnDelete performs the delete
        /// separately.
        /// </summary>
        private bool CheckInvoiceStatus(object invoiceCode, ref string message, ref int i_Value)
        {
            i_Value = localMasterDataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, invoiceCode);
            if (i_Value == 10 || i_Value == 9 || i_Value == 8 || i_Value == 7 || i_Value == 6 || i_Value == 5)
            {
                message = EZInvoiceParameters.StatusMessage(i_Value);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Interactive wrapper. Any refusal is shown as an error message box.
        /// </summary>
        private bool CheckInvoiceLock(object invoiceCode, bool locked)
        {
            string _Message = null;
            if (!CheckInvoiceLock(invoiceCode, locked, ref _Message))
            {
                MessageBox.Show(_Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this refuses 7 in any case, 5 only when
        /// locking and 2 only when unlocking. For example, code 5 with locked false passes. When
        /// the check passes, Lock is called right here, so a true result means the lock state has
        /// already been written.
        /// </summary>
        private bool CheckInvoiceLock(object invoiceCode, bool locked, ref string message)
        {
            int _Locked = localMasterDataAccess.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, invoiceCode);
            if (_Locked == 7 || _Locked == 5 && locked || _Locked == 2 && !locked)
            {
                message = EZInvoiceParameters.LockedMessage(_Locked, locked);
                return false;
            }
            localMasterDataAccess.Lock(EZInstance.UserName, invoiceCode, locked);
            return true;
        }

        /// <summary>
        /// Codes 8 and 10 go to ShowInvoiceUsed; any other refusal is shown as a message box.
        /// </summary>
        private bool CheckInvoicePost(object invoiceCode, int post)
        {
            string _Message = null; int value = 0;
            if (!CheckInvoicePost(invoiceCode, post, ref _Message, ref value))
            {

                if (value == 8 || value == 10)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(invoiceCode, _Message);
                }
                else
                {
                    MessageBox.Show(_Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }
            return true;
        }

        /// <summary>
        /// Refuses 7 to 10 always, 6 only when post is 1, 3 only when post is 2 and -1 only when
        /// post is 0. For example, code 3 with post 1 passes. On success, Post is called here, so
        /// the caller only updates local rows.
        /// </summary>
        private bool CheckInvoicePost(object invoiceCode, int post, ref string message, ref int i_Value)
        {
            i_Value = localMasterDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, invoiceCode, post);
            if (i_Value == 10 || i_Value == 9 || i_Value == 8 || i_Value == 7
                || i_Value == 6 && post == 1 || i_Value == 3 && post == 2 
                || i_Value == -1 && post == 0)
            {
                message = EZInvoiceParameters.PostedMessageKT(i_Value, post);
                return false;
            }
            localMasterDataAccess.Post(EZInstance.UserName, invoiceCode, post);
            return true;
        }

        /// <summary>
        /// Creates the refusal table on first use with date, number and message columns.
        /// invoiceDate must be convertible to DateTime or be DBNull, because the column is typed.
        /// </summary>
        private void AddCWData(object invoiceDate, object invoiceCode, object description)
        {
            if (CWtable == null)
            {
                CWtable = new DataTable();
                CWtable.Columns.Add("Ngay_Ct", typeof(DateTime));
                CWtable.Columns.Add("So_Ct", typeof(string));
                CWtable.Columns.Add("DienGiaiC", typeof(string));
            }
            DataRow _NewRow = CWtable.NewRow();
            _NewRow["Ngay_Ct"] = invoiceDate;
            _NewRow["So_Ct"] = invoiceCode;
            _NewRow["DienGiaiC"] = description;
            CWtable.Rows.Add(_NewRow);
        }

        /// <summary>
        /// Builds the voucher-level warning from status, date and customer, with the line and
        /// account arguments left as DBNull. The result goes to WarningMessage.
        /// </summary>
        internal override void OnViewFormEditor()
        {
            string _WarningMessage = string.Empty;
            EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow["Trang_Thai"], MasterInvoiceOrder, DBNull.Value,
                LocalMasterRow["Ngay_Ct"], DBNull.Value, LocalMasterRow["Ma_Dt"], LocalDetailTable, ref _WarningMessage);
            WarningMessage = _WarningMessage;
        }

        private void DetailGridBrowser_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Returns early when the grid has no bound current row, for example while it is empty
            // or being rebound.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) { return; }
            DataRow _Row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            // Detail index 1 is Ma_Tk, bound to "Ma_Loc", so the warning is built per line for
            // that value with the customer left as DBNull.
            if (e.ColumnIndex == 1)
            {
                string _WarningMessage = string.Empty;
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow["Trang_Thai"], MasterInvoiceOrder, _Row["Line_Nbr"],
          LocalMasterRow["Ngay_Ct"], _Row["Ma_Loc"], DBNull.Value, LocalDetailTable, ref _WarningMessage);
                WarningMessage = _WarningMessage;
            }
            else if (e.ColumnIndex == 8)
            {
                // Detail index 8 is Ma_Hd. Here the warning uses the line's Ma_Dt instead of
                // Ma_Loc. Any other column leaves WarningMessage as it was.
                string _WarningMessage = string.Empty;
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow["Trang_Thai"], MasterInvoiceOrder, _Row["Line_Nbr"],
LocalMasterRow["Ngay_Ct"], DBNull.Value, _Row["Ma_Dt"], LocalDetailTable, ref _WarningMessage);
                WarningMessage = _WarningMessage;
            }
        }
        #endregion
	}
}
