/*
 * Lists CTYCM documents in a master grid above a detail grid of their lines, as a FormLister
 * subclass that routes every query and update through one CTYCMDataAccess instance. Filter values
 * are edited in FormCTYCMFilter, kept in the m_ fields, and passed to GetMasterTable when
 * OnFillData runs. Delete, post and lock share one pattern: if one or no row is selected, a
 * check-and-act wrapper reports failure in a message box; otherwise each selected row is tried in
 * turn and failures are collected in notProcessedTable and shown together afterwards. Grid rows
 * and the base class's LocalMasterRow are both updated, so the grid and the open record agree
 * without a reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using NorvaVel;
using RALNOBEX.Controls;

#pragma warning disable 1591

namespace RALNOBEX.Invoices
{
    public class FormCTYCMLister : FormLister
    {
        /// <summary>
        /// Splits the form horizontally, with the master grid in the upper panel and the detail
        /// grid in the lower one.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer;
        private RALNOBEX.Controls.GridControl masterGrid;
        private RALNOBEX.Controls.GridControl detailGrid;
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.ChildGridControls.StatusColumn colTrangThaiKy;
        private RALNOBEX.Controls.ChildGridControls.StatusColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNgayCt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSoCt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDienGiai;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDienGiaiEn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTuNgay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDenNgay;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSoLuong;
        /// <summary>
        /// Collects the rows that failed during a batch delete, post or lock. Each batch resets it
        /// to null first, and AddNotProcessedRow creates it on first use, so null means no row
        /// failed.
        /// </summary>
        private System.Data.DataTable notProcessedTable;

        /// <summary>
        /// Every query, status check and update in this form goes through this one instance.
        /// </summary>
        private NorvaVel.CTYCMDataAccess dataAccess = new NorvaVel.CTYCMDataAccess();

        /// <summary>
        /// These filter values start as DBNull.Value, are passed unchanged to GetMasterTable, and
        /// are exchanged with the filter dialog in OnFilter.
        /// </summary>
        private object m_Ngay_Ct1 = DBNull.Value;
        private object m_Ngay_Ct2 = DBNull.Value;
        private object m_So_Ct1 = DBNull.Value;
        private object m_So_Ct2 = DBNull.Value;
        private object m_Ma_YC = DBNull.Value;
        private object m_Ma_NN = DBNull.Value;
        private object m_Ma_Bp = DBNull.Value;
        private object m_Ma_Hd = DBNull.Value;
        private object m_Ma_Vt = DBNull.Value;
        private object m_Dien_Giai = DBNull.Value;
        private object m_Ghi_Chu = DBNull.Value;
        private object m_Ma_Loai1 = DBNull.Value;
        private object m_Ma_Loai2 = DBNull.Value;
        private object m_Ma_Loai3 = DBNull.Value;
        /// <summary>
        /// Starts as 1 when EZInstance.FilterByUser is set and 0 otherwise; the filter dialog can
        /// change it later.
        /// </summary>
        private int m_FilterByUser = (EZInstance.FilterByUser) ? 1 : 0;
        /// <summary>
        /// Initial posted and locked filter values. They go to GetMasterTable and the filter dialog
        /// exactly as they are.
        /// </summary>
        private int m_Posted = 3;
        private int m_Locked = 2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaYc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTenYc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDvtYc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaNn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTenNn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTenNnhd;

        /// <summary>
        /// Constructor
        /// </summary>

        public FormCTYCMLister()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it overwrites the header texts of the
            // columns created there with strings from EZInstance.
            InitializeHeaderTexts();

            // The base class reaches the grids only through these two properties, so they must be
            // set before any code below uses column indexes.
            MasterGridBrowser = masterGrid;

            DetailGridBrowser = detailGrid;

            (MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 1;

            // Runs last because it hides columns by index through MasterGridBrowser and
            // DetailGridBrowser, which are only set a few lines above.
            ApplyColumnVisibility();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FormCTYCMLister(string ps_InvoiceCode) : base()
        {
            InitializeComponent();

            InitializeHeaderTexts();

            // Stored before the grids are wired, so OnFillData can pass this code to
            // GetMasterTable.
            InvoiceCode = ps_InvoiceCode;

            MasterGridBrowser = masterGrid;

            DetailGridBrowser = detailGrid;

            (MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 1;


            ApplyColumnVisibility();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FormCTYCMLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            // The base constructor has already received the invoice code and master order here,
            // and OnViewDetail below loads the record for that order.
            InitializeComponent();

            MasterGridBrowser = masterGrid;

            DetailGridBrowser = detailGrid;

            (MasterGridBrowser.Columns[0] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as RALNOBEX.Controls.ChildGridControls.StatusColumn).StatusField = 1;

            // Loads LocalMasterRow and LocalDetailDataSet for the master order before the columns
            // are hidden.
            OnViewDetail();

            ApplyColumnVisibility();
        }
        
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then passes control to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The master grid is read-only and 300 pixels high in the upper panel,
        /// and the detail grid fills the panel below. The column order in each AddRange call sets
        /// the indexes that the constructors and ApplyColumnVisibility use. The StoredProcedure and
        /// button flags of the base lister are also set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.masterGrid = new RALNOBEX.Controls.GridControl();
            this.detailGrid = new RALNOBEX.Controls.GridControl();
            this.colTrangThaiKy = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.colStatus = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.colNgayCt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSoCt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDienGiai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDienGiaiEn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTuNgay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDenNgay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaYc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTenYc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDvtYc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaNn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTenNn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTenNnhd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSoLuong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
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
            this.splitContainer.Name = "ltp";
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
            this.splitContainer.SplitterDistance = 300;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 13;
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
            this.colTrangThaiKy,
            this.colStatus,
            this.colNgayCt,
            this.colSoCt,
            this.colDienGiai,
            this.colDienGiaiEn,
            this.colTuNgay,
            this.colDenNgay});
            this.masterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.masterGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.masterGrid.IsParentBrowser = false;
            this.masterGrid.Location = new System.Drawing.Point(0, 0);
            this.masterGrid.Name = "mdg";
            this.masterGrid.ReadOnly = true;
            this.masterGrid.Size = new System.Drawing.Size(1006, 300);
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
            this.colMaYc,
            this.colTenYc,
            this.colDvtYc,
            this.colMaNn,
            this.colTenNn,
            this.colTenNnhd,
            this.colSoLuong});
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.detailGrid.IsParentBrowser = false;
            this.detailGrid.Location = new System.Drawing.Point(0, 0);
            this.detailGrid.Name = "ddg";
            this.detailGrid.Size = new System.Drawing.Size(1006, 338);
            this.detailGrid.TabIndex = 0;
            // 
            // colTrangThaiKy
            // 
            this.colTrangThaiKy.DataPropertyName = "trang_thai_ky";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTrangThaiKy.DefaultCellStyle = dataGridViewCellStyle1;
            this.colTrangThaiKy.HeaderText = "";
            this.colTrangThaiKy.Name = "dt0";
            this.colTrangThaiKy.ReadOnly = true;
            this.colTrangThaiKy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTrangThaiKy.StatusField = 0;
            this.colTrangThaiKy.Width = 22;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "status";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colStatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.colStatus.HeaderText = "";
            this.colStatus.Name = "dt1";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStatus.StatusField = 0;
            this.colStatus.Width = 22;
            // 
            // colNgayCt
            // 
            this.colNgayCt.DataPropertyName = "ngay_ct";
            this.colNgayCt.HeaderText = "Ngày ct";
            this.colNgayCt.Name = "dt2";
            this.colNgayCt.ReadOnly = true;
            this.colNgayCt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNgayCt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNgayCt.Width = 62;
            // 
            // colSoCt
            // 
            this.colSoCt.DataPropertyName = "so_ct";
            this.colSoCt.HeaderText = "Số chứng từ";
            this.colSoCt.Name = "dt3";
            this.colSoCt.ReadOnly = true;
            this.colSoCt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSoCt.Width = 93;
            // 
            // colDienGiai
            // 
            this.colDienGiai.DataPropertyName = "dien_giai";
            this.colDienGiai.HeaderText = "Diễn giải Việt";
            this.colDienGiai.Name = "dt4";
            this.colDienGiai.ReadOnly = true;
            this.colDienGiai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDienGiai.Width = 197;
            // 
            // colDienGiaiEn
            // 
            this.colDienGiaiEn.DataPropertyName = "dien_giai_en";
            this.colDienGiaiEn.HeaderText = "Diễn giải Anh";
            this.colDienGiaiEn.Name = "dt5";
            this.colDienGiaiEn.ReadOnly = true;
            this.colDienGiaiEn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDienGiaiEn.Width = 195;
            // 
            // colTuNgay
            // 
            this.colTuNgay.DataPropertyName = "ngay_tt";
            this.colTuNgay.HeaderText = "Từ ngày";
            this.colTuNgay.Name = "dt6";
            this.colTuNgay.ReadOnly = true;
            this.colTuNgay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTuNgay.Width = 186;
            // 
            // colDenNgay
            // 
            this.colDenNgay.DataPropertyName = "ngay_tt_1";
            this.colDenNgay.HeaderText = "Đến ngày";
            this.colDenNgay.Name = "dt7";
            this.colDenNgay.ReadOnly = true;
            this.colDenNgay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDenNgay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDenNgay.Width = 186;
            // 
            // colMaYc
            // 
            this.colMaYc.DataPropertyName = "ma_yc";
            this.colMaYc.HeaderText = "Mã định mức";
            this.colMaYc.Name = "dc10";
            this.colMaYc.ReadOnly = true;
            this.colMaYc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaYc.Width = 89;
            // 
            // colTenYc
            // 
            this.colTenYc.DataPropertyName = "ten_yc";
            this.colTenYc.HeaderText = "Tên định mức";
            this.colTenYc.Name = "dc11";
            this.colTenYc.ReadOnly = true;
            this.colTenYc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTenYc.Width = 286;
            // 
            // colDvtYc
            // 
            this.colDvtYc.DataPropertyName = "dvt_yc";
            this.colDvtYc.HeaderText = "ĐVT";
            this.colDvtYc.Name = "dc12";
            this.colDvtYc.ReadOnly = true;
            this.colDvtYc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDvtYc.Width = 51;
            // 
            // colMaNn
            // 
            this.colMaNn.DataPropertyName = "ma_nn";
            this.colMaNn.HeaderText = "Mã NNLĐ";
            this.colMaNn.Name = "dc13";
            this.colMaNn.ReadOnly = true;
            this.colMaNn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaNn.Width = 89;
            // 
            // colTenNn
            // 
            this.colTenNn.DataPropertyName = "ten_nn";
            this.colTenNn.HeaderText = "Tên NNLĐ";
            this.colTenNn.Name = "dc14";
            this.colTenNn.ReadOnly = true;
            this.colTenNn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTenNn.Width = 89;
            // 
            // colTenNnhd
            // 
            this.colTenNnhd.DataPropertyName = "ten_nnhd";
            this.colTenNnhd.HeaderText = "Tên hợp đồng";
            this.colTenNnhd.Name = "dc15";
            this.colTenNnhd.ReadOnly = true;
            this.colTenNnhd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTenNnhd.Width = 256;
            // 
            // colSoLuong
            // 
            this.colSoLuong.DataPropertyName = "so_luong";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSoLuong.DefaultCellStyle = dataGridViewCellStyle3;
            this.colSoLuong.HeaderText = "Số lượng";
            this.colSoLuong.Name = "dc0";
            this.colSoLuong.ReadOnly = true;
            this.colSoLuong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSoLuong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSoLuong.Width = 103;
            // 
            // FormCTYCMLister
            // 
            this.CheckAccountingInvoice = false;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer);
            this.Name = "FormCTYCMLister";
            this.ShowOrderButton = true;
            this.ShowPaymentButton = false;
            this.StoredProcedure = "sp_lCTDCM";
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

        /// <summary>
        /// Each header is one or two EZInstance text strings joined by a single space. Date and
        /// number headers share a first string, and the three definition headers share another.
        /// </summary>
        private void InitializeHeaderTexts()
        {
            colNgayCt.HeaderText = EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true);
            colSoCt.HeaderText = EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true);
            colDienGiai.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true);
            colDienGiaiEn.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true);
            colTuNgay.HeaderText = EZInstance.GetTextString(508, true);
            colDenNgay.HeaderText = EZInstance.GetTextString(509, true);

            colMaYc.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
            colTenYc.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
            colDvtYc.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);

            colMaNn.HeaderText = EZInstance.GetTextString(323, true);
            colTenNn.HeaderText = EZInstance.GetTextString(324, true);
            colTenNnhd.HeaderText = EZInstance.GetTextString(330, true);

            colSoLuong.HeaderText = EZInstance.GetTextString(335, true);
        }

        /// <summary>
        /// Outside drill-down, queries the master table with the subsidiary, the days filter, the
        /// stored filter fields, the invoice code and the user name. In drill-down, it reuses the
        /// table that owns LocalMasterRow and skips the query. The base class then binds whichever
        /// table was chosen.
        /// </summary>
        protected override void OnFillData()
        {
            if (!CheckDrillDown)
            {
                LocalMasterTable = dataAccess.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter,
                    m_Ngay_Ct1, m_Ngay_Ct2, m_So_Ct1, m_So_Ct2, InvoiceCode,
                    m_Ma_YC, m_Ma_NN, m_Ma_Bp, m_Ma_Hd, m_Ma_Vt, m_Dien_Giai, m_Ma_Loai1, m_Ma_Loai2, m_Ma_Loai3,
                    m_FilterByUser, EZInstance.UserName, m_Ghi_Chu, m_Posted, m_Locked);
            }
            else
            {
                LocalMasterTable = LocalMasterRow.Table;
            }

            base.OnFillData();
        }

        internal override void OnViewDetail()
        {
            // Both loads use MasterInvoiceOrder as the key, so the header row and the detail set
            // always describe the same document.
            LocalMasterRow = dataAccess.GetMasterDataRow(MasterInvoiceOrder);
            LocalDetailDataSet = dataAccess.GetDetailDataSet(MasterInvoiceOrder);

            base.OnViewDetail();
        }

        protected override void OnFilter()
        {
            // The dialog receives every current filter value so it opens showing the active
            // filter.
            FormCTYCMFilter o_Filter = new FormCTYCMFilter();
            o_Filter.Ngay_Ct1 = m_Ngay_Ct1;
            o_Filter.Ngay_Ct2 = m_Ngay_Ct2;
            o_Filter.So_Ct1 = m_So_Ct1;
            o_Filter.So_Ct2 = m_So_Ct2;
            o_Filter.Ma_YC = m_Ma_YC;
            o_Filter.Ma_NN = m_Ma_NN;
            o_Filter.Ma_Bp = m_Ma_Bp;
            o_Filter.Ma_Hd = m_Ma_Hd;
            o_Filter.Ma_Vt = m_Ma_Vt;
            o_Filter.Dien_Giai = m_Dien_Giai;
            o_Filter.Ghi_Chu = m_Ghi_Chu;
            o_Filter.Ma_Loai1 = m_Ma_Loai1;
            o_Filter.Ma_Loai2 = m_Ma_Loai2;
            o_Filter.Ma_Loai3 = m_Ma_Loai3;
            o_Filter.FilterByUser = m_FilterByUser;
            o_Filter.Posted = m_Posted;
            o_Filter.Locked = m_Locked;
            o_Filter.ShowDialog();

            // Filter state changes and the list refreshes only when the dialog was accepted.
            // Cancelling leaves all 17 values untouched and skips base.OnFilter.
            if (o_Filter.CheckAccepted)
            {
                m_Ngay_Ct1 = o_Filter.Ngay_Ct1;
                m_Ngay_Ct2 = o_Filter.Ngay_Ct2;
                m_So_Ct1 = o_Filter.So_Ct1;
                m_So_Ct2 = o_Filter.So_Ct2;
                m_Ma_YC = o_Filter.Ma_YC;
                m_Ma_NN = o_Filter.Ma_NN;
                m_Ma_Bp = o_Filter.Ma_Bp;
                m_Ma_Hd = o_Filter.Ma_Hd;
                m_Ma_Vt = o_Filter.Ma_Vt;
                m_Dien_Giai = o_Filter.Dien_Giai;
                m_Ghi_Chu = o_Filter.Ghi_Chu;
                m_Ma_Loai1 = o_Filter.Ma_Loai1;
                m_Ma_Loai2 = o_Filter.Ma_Loai2;
                m_Ma_Loai3 = o_Filter.Ma_Loai3;
                m_FilterByUser = o_Filter.FilterByUser;
                m_Posted = o_Filter.Posted;
                m_Locked = o_Filter.Locked;

                base.OnFilter();
            }
        }

        /// <summary>
        /// Indexes follow the AddRange order in InitializeComponent: master index 5 is
        /// colDienGiaiEn, and detail indexes 3 and 4 are colMaNn and colTenNn. Reordering the
        /// columns there changes which columns this method hides.
        /// </summary>
        internal override void ApplyColumnVisibility()
        {
            if (!EZInvoiceParameters.BilingualUsed)
            {
                MasterGridBrowser.Columns[5].Visible = false;
            }

            // Only a parameter value of exactly 2 keeps the column. Any other value, such as 0 or
            // 1, hides it.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[4].Visible = false;
            }

            base.ApplyColumnVisibility();
        }

        protected override void OnAdd()
        {
            // A new editor is created for each add, edit or copy, so no state is carried over from
            // an earlier edit.
            LocalFormEditor = new FormCTYCMEditor(EZInvoiceParameters);
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTYCMEditor(EZInvoiceParameters);
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            // Any answer other than Yes stops the method before base.OnDelete runs.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // One or no selected row takes the current-row path. That path uses the overload that
            // shows its own message, so nothing is collected into notProcessedTable.
            if (this.MasterGridBrowser.SelectedRows != null &&
                this.MasterGridBrowser.SelectedRows.Count <= 1)
            {
                // The first column of the bound row is the document key for status checks and
                // deletion.
                DataRow rl_Row = (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;

                if (!CheckDelete(rl_Row[0]))
                {
                    return;
                }

                // The database delete comes first, then the row is removed from the local table,
                // so the grid shows the change without a refill.
                dataAccess.Delete(EZInstance.UserName, rl_Row[0]);
                this.LocalMasterTable.Rows.Remove(rl_Row);
            }
            else
            {
                this.notProcessedTable = null;
                string rs_Message = null;
                int ri_Status = 0;

                foreach (DataGridViewRow r_Row in this.MasterGridBrowser.SelectedRows)
                {
                    DataRow rl_Row = (r_Row.DataBoundItem as DataRowView).Row;

                    // This overload reports failure through rs_Message instead of a message box,
                    // so the loop keeps going and lists every failure at the end.
                    if (CheckDelete(rl_Row[0], ref rs_Message, ref ri_Status))
                    {
                        dataAccess.Delete(EZInstance.UserName, rl_Row[0]);
                        this.LocalMasterTable.Rows.Remove(rl_Row);
                    }
                    else
                    {
                        AddNotProcessedRow(rl_Row["ngay_ct"],
                            rl_Row["so_ct"],
                            rs_Message);
                    }
                }

                // The summary dialog appears only if at least one selected row failed.
                if (notProcessedTable != null && notProcessedTable.Rows.Count > 0)
                {
                    FormNotDeletes l_FormNotDeletes = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), notProcessedTable);
                    l_FormNotDeletes.ShowDialog();
                }
            }

            base.OnDelete();
        }

        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTYCMEditor(EZInvoiceParameters);
            base.OnCopy();
        }
        	
        protected override void OnPrint(bool pb_Printed)
        {
            // When pb_Printed is false, or when one or no row is selected, only the loaded
            // LocalMasterRow and LocalDetailTable are printed, with null printer settings.
            // Otherwise printer settings are chosen once and reused for every row.
            if ((this.MasterGridBrowser.SelectedRows != null &&
                this.MasterGridBrowser.SelectedRows.Count <= 1) ||
                !pb_Printed)
            {
                EZPrintLib.OnCTYCMPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                PrintDialog dlg = new PrintDialog();
                dlg.UseEXDialog = true;

                // Cancelling the printer dialog prints nothing and skips base.OnPrint.
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                PrinterSettings ps = dlg.PrinterSettings;

                // The batch walks LocalMasterRows and reloads each header row and its details by
                // key. The grid selection only decides which path is taken.
                DataView ldv_MasterRows = LocalMasterRows;

                DataRow dr = null;
                DataSet ds = null;

                foreach (DataRowView r_Row in ldv_MasterRows)
                {
                    dr = dataAccess.GetMasterDataRow(r_Row[0].ToString());

                    ds = dataAccess.GetDetailDataSet(r_Row[0].ToString()); //Lấy tất cả Detail Table của phiếu nhập này

                    // Only the first table of each detail set is printed, just as the single path
                    // prints LocalDetailTable.
                    EZPrintLib.OnCTYCMPrint(pb_Printed, ps, EZInvoiceParameters, dr, ds.Tables[0]);
                }
            }

            base.OnPrint(pb_Printed);
        }
        		
        protected override void OnSendEmail()
        {
            // The subject joins the document date, in short date form, with its number. The body
            // is the description of LocalMasterRow.
            FormInvoiceSendEmail frmSendMail = new FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder, DBNull.Value,
                                                                "Nhập N.Cấp NVL Ngày " + Convert.ToDateTime(LocalMasterRow["ngay_ct"]).ToShortDateString() + " Số ct " + LocalMasterRow["so_ct"].ToString(),
                                                                LocalMasterRow["dien_giai"].ToString());
            frmSendMail.ShowDialog();

            if (frmSendMail.Accepted)
            {
                // The export is attached, and base.OnSendEmail runs, only when the user accepted
                // the dialog and the export returned a file.
                AttachedFile o_File = EZPrintLib.OnCTYCMExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);

                if (o_File != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(o_File);
                    base.OnSendEmail();
                }
            }
        }
        
        protected override void OnPause()
        {
            // Stops when the grid is empty or no master row is loaded, because the date check
            // below reads LocalMasterRow.
            if (this.MasterGridBrowser.Rows.Count <= 0 || LocalMasterRow == null)
            {
                return;
            }

            // Documents dated on or before EZInstance.EndingDateOfEnterprise are refused with a
            // message, and the pause dialog never opens.
            if (Convert.ToDateTime(LocalMasterRow["ngay_ct"]) <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DataRow rl_Row = (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;

            FormCTYCMPause frmPause = new FormCTYCMPause();

            frmPause.MasterKey = MasterInvoiceOrder;
            frmPause.ShowDialog();

            // A result of -1 leaves the row unchanged. A result of 2 sets status_tt true and
            // copies the pausing date. Any other result, for example 1, sets status_tt false and
            // clears ngay_tt to DBNull.Value.
            if (frmPause.Accepted != -1)
            {
                rl_Row["status_tt"] = (frmPause.Accepted == 2);
                rl_Row["ngay_tt"] = (frmPause.Accepted == 2) ?
                    frmPause.PausingDate : DBNull.Value;
            }

            base.OnPause();
        }
        
        protected override void OnPost(int pi_Posted)
        {
             // In the single-row path the status is written to LocalMasterRow without comparing
             // keys. The batch path below writes it only when the keys match.
             if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow rl_Row = (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;

                if (PostInvoice(rl_Row[0], pi_Posted))
                {
                    rl_Row["status"] = pi_Posted;
                    LocalMasterRow["status"] = pi_Posted;
                }
            }
            else
            {
                this.notProcessedTable = null;
                string rs_Message = null;
                int ri_Status = 0;

                foreach (DataGridViewRow r_Row in this.MasterGridBrowser.SelectedRows)
                {
                    DataRow rl_Row = (r_Row.DataBoundItem as DataRowView).Row;

                    if (PostInvoice(rl_Row[0], pi_Posted, ref rs_Message, ref ri_Status))
                    {
                        rl_Row["status"] = pi_Posted;
                        // Keeps the open record in step when it is one of the posted rows. Rows
                        // with other keys change only in the grid.
                        if (LocalMasterRow[0].Equals(rl_Row[0]))
                        {
                            LocalMasterRow["status"] = pi_Posted;
                        }
                    }
                    else
                    {
                        AddNotProcessedRow(rl_Row["ngay_ct"],
                            rl_Row["so_ct"],
                            rs_Message);
                    }
                }

                if (notProcessedTable != null && notProcessedTable.Rows.Count > 0)
                {
                    // The summary title comes from PostedTitle for the requested posting value.
                    FormNotDeletes l_FormNotDeletes = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), notProcessedTable);
                    l_FormNotDeletes.ShowDialog();
                }
            }

            base.OnPost(pi_Posted);
        }
        		
        protected override void OnLock(bool pb_Locked)
        {
            if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow rl_Row = (this.MasterGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;

                // On success the grid row and LocalMasterRow both get the new lock flag, so they
                // agree without a reload.
                if (LockInvoice(rl_Row[0], pb_Locked))
                {
                    rl_Row["trang_thai_ky"] = pb_Locked;
                    LocalMasterRow["trang_thai_ky"] = pb_Locked;
                }
            }
            else
            {
                this.notProcessedTable = null;
                string rs_Message = null;

                foreach (DataGridViewRow r_Row in this.MasterGridBrowser.SelectedRows)
                {
                    DataRow rl_Row = (r_Row.DataBoundItem as DataRowView).Row;

                    if (LockInvoice(rl_Row[0], pb_Locked, ref rs_Message))
                    {
                        rl_Row["trang_thai_ky"] = pb_Locked;
                        // Updates LocalMasterRow only when its key matches the row just locked or
                        // unlocked.
                        if (LocalMasterRow[0].Equals(rl_Row[0]))
                        {
                            LocalMasterRow["trang_thai_ky"] = pb_Locked;
                        }
                    }
                    else
                    {
                        AddNotProcessedRow(rl_Row["ngay_ct"],
                            rl_Row["so_ct"],
                            rs_Message);
                    }
                }

                if (notProcessedTable != null && notProcessedTable.Rows.Count > 0)
                {
                    FormNotDeletes l_FormNotDeletes = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), notProcessedTable);
                    l_FormNotDeletes.ShowDialog();
                }
            }

            base.OnLock(pb_Locked);
	    }

        protected override void OnAddOrder()
        {
            // Opens the order editor without blocking, seeded with LocalMasterRow, so the list
            // stays usable while it is open.
            FormCTDHEditor frmOrder = new FormCTDHEditor(@"Cap", LocalMasterRow);
            frmOrder.Show();
        }

        /// <summary>
        /// Wraps the ref overload for single rows. Status 8 goes to ShowInvoiceUsed with the key
        /// and message; any other refusal shows a message box. Both cases return false.
        /// </summary>
        private bool CheckDelete(object pk_InvoiceOrder)
        {
            string rs_Message = null;
            int ri_Status = 0;

            if (!CheckDelete(pk_InvoiceOrder, ref rs_Message, ref ri_Status))
            {
                if (ri_Status == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pk_InvoiceOrder, rs_Message);
                }
                else
                {
                    MessageBox.Show(rs_Message, EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }

            return true;
        }

        private bool CheckDelete(object pk_InvoiceOrder, ref string ps_Message, ref int pi_Status)
        {
            // Deletion is refused for statuses 5, 6, 7, 8 and 9. Any other status, such as 3, lets
            // the caller delete. The message is set only on refusal.
            pi_Status = dataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, pk_InvoiceOrder);

            if (pi_Status == 9 || pi_Status == 8 || pi_Status == 7 || pi_Status == 6 || pi_Status == 5)
            {
                ps_Message = EZInvoiceParameters.StatusMessage(pi_Status);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Single-row wrapper: shows the refusal message in a message box and returns false. On
        /// success the lock has already been written.
        /// </summary>
        private bool LockInvoice(object pk_InvoiceOrder, bool pb_Locked)
        {
            string rs_Message = null;

            if (!LockInvoice(pk_InvoiceOrder, pb_Locked, ref rs_Message))
            {
                MessageBox.Show(rs_Message, EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A refusal happens before dataAccess.Lock is called, so nothing changes in the database.
        /// For example, status 5 refuses a lock but allows an unlock, status 2 refuses an unlock
        /// but allows a lock, and status 7 refuses both.
        /// </summary>
        private bool LockInvoice(object pk_InvoiceOrder, bool pb_Locked, ref string ps_Message)
        {
            int ri_Status = dataAccess.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, pk_InvoiceOrder);

            if (ri_Status == 7 ||
                (ri_Status == 5 && pb_Locked == true) ||
                (ri_Status == 2 && pb_Locked == false))
            {
                ps_Message = EZInvoiceParameters.LockedMessage(ri_Status, pb_Locked);
                return false;
            }

            dataAccess.Lock(EZInstance.UserName, pk_InvoiceOrder, pb_Locked);

            return true;
        }

        /// <summary>
        /// Same reporting as CheckDelete: status 8 goes to ShowInvoiceUsed, and any other refusal
        /// shows a message box.
        /// </summary>
        private bool PostInvoice(object pk_InvoiceOrder, int pi_Posted)
        {
            string rs_Message = null;
            int ri_Status = 0;

            if (!PostInvoice(pk_InvoiceOrder, pi_Posted, ref rs_Message, ref ri_Status))
            {
                if (ri_Status == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pk_InvoiceOrder, rs_Message);
                }
                else
                {
                    MessageBox.Show(rs_Message, EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }

            return true;
        }

        private bool PostInvoice(object pk_InvoiceOrder, int pi_Posted, ref string ps_Message, ref int pi_Status)
        {
            pi_Status = dataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pk_InvoiceOrder);

            // Statuses 7, 8 and 9 always refuse posting. Status 6 refuses only pi_Posted 2, and
            // status 3 refuses only pi_Posted 0. For example, status 3 with pi_Posted 2 passes and
            // reaches dataAccess.Post.
            if (pi_Status == 9 || pi_Status == 8 || pi_Status == 7 || (pi_Status == 6 && pi_Posted == 2) || (pi_Status == 3 && pi_Posted == 0))
            {
                ps_Message = EZInvoiceParameters.PostedMessage(pi_Status, pi_Posted);
                return false;
            }

            dataAccess.Post(EZInstance.UserName, pk_InvoiceOrder, pi_Posted);

            return true;
        }

        /// <summary>
        /// Creates the table on first use with a DateTime date column and two string columns, then
        /// appends one row per failed document with its date, number and refusal message.
        /// </summary>
        private void AddNotProcessedRow(
            object pv_InvoiceDate,
            object pv_InvoiceNo,
            object pv_Description)
        {
            if (this.notProcessedTable == null)
            {
                this.notProcessedTable = new DataTable();
                this.notProcessedTable.Columns.Add("ngay_ct", typeof(System.DateTime));
                this.notProcessedTable.Columns.Add("so_ct", typeof(string));
                this.notProcessedTable.Columns.Add("dien_giai", typeof(string));
            }

            DataRow r_Row = this.notProcessedTable.NewRow();

            r_Row["ngay_ct"] = pv_InvoiceDate;
            r_Row["so_ct"] = pv_InvoiceNo;
            r_Row["dien_giai"] = pv_Description;

            this.notProcessedTable.Rows.Add(r_Row);
        }
    }
}
