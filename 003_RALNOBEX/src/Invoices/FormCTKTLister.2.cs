/*
 * Runs a list screen for one kind of voucher: a read-only master grid of vouchers above a detail
 * grid of the chosen voucher's lines, both held in a horizontal split container. Filter criteria
 * live in private fields. Most start as DBNull.Value; the currency, user filter, Posted and Locked
 * fields have other defaults. OnFilter copies them into a FormCTKTFilter dialog and back, and
 * OnFillData passes them all to CTKTDataAccess.GetMasterTable. Delete, post and lock work either
 * on one row with immediate message boxes or on several selected rows, where refusals are gathered
 * in ShowWarningTable and shown together at the end. Most overrides end by calling the matching
 * FormLister base method.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NorvaVel;
using EZAPP.Ultilities;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// List form for this voucher type. It supplies the grids, filter state, data access calls and
    /// toolbar actions to the FormLister base.
    /// </summary>
    public class FormCTKTLister : FormLister
    {
        #region Controls
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the master grid in Panel1 and the detail grid in Panel2. The splitter is fixed at
        /// 298 pixels.
        /// </summary>
        private SplitContainer splitListView;
        /// <summary>
        /// Master grid. Its column order (IsLocked, StockStatus, MaDvcs, DonVT, MaVT, So_Seri,
        /// Ma_Vv, So_Luong) matters, because the constructors and
        /// MasterGridViewSetHeaderText_CustomerizeFields reach columns 0, 1 and 5 by index.
        /// </summary>
        private GridControl dgvMasterListView;
        /// <summary>
        /// Detail grid. Columns are added in a fixed order from Status (0) to Ma_Ms_Hd (13), and
        /// the column-hiding code and DetailGridView_CellEnter use those indexes directly.
        /// </summary>
        private GridControl dgvDetailListView;
        /// <summary>
        /// Bound to CTUBT and centred, 32 pixels wide.
        /// </summary>
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn NgayCT;
        private DataGridViewTextBoxColumn SoCT;
        /// <summary>
        /// Bound to T_TIEN and formatted with the ForeignAmount numeric format. TThue uses
        /// LocalAmount and TTien_NT uses ExchangeRate.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn TTien;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn TTien_NT;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn TThue;
        private DataGridViewTextBoxColumn GhiChu;
        private DataGridViewTextBoxColumn MaDvcs;
        /// <summary>
        /// The column field names do not match their bound data: DonVT shows MA_KH, MaVT shows
        /// MA_PT, So_Seri shows MA_NV, Ma_Vv shows TEN_KH_VT and So_Luong shows OE_NO. Go by
        /// DataPropertyName when tracing values.
        /// </summary>
        private DataGridViewTextBoxColumn DonVT;
        private DataGridViewTextBoxColumn MaVT;
        private DataGridViewTextBoxColumn So_Seri;
        private DataGridViewTextBoxColumn Ma_Vv;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn So_Luong;
        private DataGridViewTextBoxColumn Ma_Thue;
        private DataGridViewTextBoxColumn Ma_Ms_Hd;
        /// <summary>
        /// Bound to IS_LOCKED. It must stay master column 0, because the constructors cast
        /// Columns[0] to StatusColumn.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.StatusColumn IsLocked;
        /// <summary>
        /// Bound to POSTED. The designer sets StatusField to 0, but every constructor then sets it
        /// to 1 through Columns[1].
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.StatusColumn StockStatus;
        private DataGridViewTextBoxColumn DienGiai;
        private DataGridViewTextBoxColumn DienGiaiC;
        private DataGridViewTextBoxColumn MaLoai1;
        private DataGridViewTextBoxColumn MaLoai2;
        private DataGridViewTextBoxColumn MaLoai3;
        #endregion

        #region Table - DataAccess

        /// <summary>
        /// Lớp thao tác dữ liệu
        /// </summary>
        private CTKTDataAccess sqlData = new CTKTDataAccess();

        #endregion

        #region Public Parameters
        /// <summary>
        /// Bắt đầu ngày ctu
        /// </summary>
        private object Ngay_Ct1 = DBNull.Value;

        /// <summary>
        /// Kết thúc ngày ctu
        /// </summary>
        private object Ngay_Ct2 = DBNull.Value;

        /// <summary>
        /// Bắt đầu số ctu
        /// </summary>
        private object So_Ct1 = DBNull.Value;

        /// <summary>
        /// Kết thúc số ctu
        /// </summary>
        private object So_Ct2 = DBNull.Value;

        /// <summary>
        /// TK Nợ/Có
        /// </summary>
        private object Tk = DBNull.Value;

        /// <summary>
        /// No/Có
        /// </summary>
        private object No_Co = DBNull.Value;

        /// <summary>
        /// TK đối ứng
        /// </summary>
        private object Tk_Du = DBNull.Value;

        /// <summary>
        /// Ma_Tte
        /// </summary>
        private object Ma_Tte = EZInstance.LocalCurrency;

        /// <summary>
        /// Ma_Km
        /// </summary>
        private object Ma_Km = DBNull.Value;

        /// <summary>
        /// Ma_Bp
        /// </summary>
        private object Ma_Bp = DBNull.Value;

        /// <summary>
        /// Ma_Hd
        /// </summary>
        private object Ma_Hd = DBNull.Value;

        /// <summary>
        /// Ma_Dt
        /// </summary>
        private object Ma_Dt = DBNull.Value;

        /// <summary>
        /// Ma_Sp
        /// </summary>
        private object Ma_Sp = DBNull.Value;

        /// <summary>
        /// Dien_Giai
        /// </summary>
        private object Dien_Giai = DBNull.Value;

        /// <summary>
        /// Dien_GiaiC
        /// </summary>
        private object Dien_GiaiC = DBNull.Value;

        /// <summary>
        /// FilterByUser
        /// </summary>
        private int FilterByUser = EZInstance.FilterByUser ? 1 : 0;

        /// <summary>
        /// Ghi Chu
        /// </summary>
        private object Ghi_Chu = DBNull.Value;

        /// <summary>
        /// Tien1
        /// </summary>
        private object Tien1 = DBNull.Value;

        /// <summary>
        /// Tien2
        /// </summary>
        private object Tien2 = DBNull.Value;

        /// <summary>
        /// Posted
        /// </summary>
        private int Posted = 3;

        /// <summary>
        /// Locked
        /// </summary>
        private int Locked = 2;

        /// <summary>
        /// Ma_Loai1
        /// </summary>
        private object Ma_Loai1 = DBNull.Value;

        /// <summary>
        /// Ma_Loai2
        /// </summary>
        private object Ma_Loai2 = DBNull.Value;

        /// <summary>
        /// Ma_Loai3
        /// </summary>
        private object Ma_Loai3 = DBNull.Value;

        /// <summary>
        /// Table Show Warning 
        /// </summary>
        private DataTable ShowWarningTable;

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because it creates the columns that
        /// InitializeControlBinding relabels and that the index casts below expect.
        /// </summary>
        public FormCTKTLister()
        {
            this.InitializeComponent();
            this.InitializeControlBinding();

            // The base class works through MasterGridBrowser and DetailGridBrowser, so both are
            // pointed at this form's grids before any column is touched.
            this.MasterGridBrowser = this.dgvMasterListView;
            this.DetailGridBrowser = this.dgvDetailListView;
            ((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            // Only the first two constructors attach this handler, so detail-cell warnings are
            // produced only for forms built through them.
            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridView_CellEnter);

            // Runs last so that the hide rules act on fully set-up columns.
            this.MasterGridViewSetHeaderText_CustomerizeFields();
        }

        public FormCTKTLister(string ps_InvoiceCode)
        {
            this.InitializeComponent();
            this.InitializeControlBinding();
            // InvoiceCode is set after the controls are built; OnFillData and OnMove read it
            // later.
            this.InvoiceCode = ps_InvoiceCode;

            this.MasterGridBrowser = this.dgvMasterListView;
            this.DetailGridBrowser = this.dgvDetailListView;
            ((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridView_CellEnter);

            this.MasterGridViewSetHeaderText_CustomerizeFields();
        }
        /// <summary>
        /// Opens a single voucher: the base constructor receives the invoice code and master order.
        /// This path skips InitializeControlBinding, so the designer header texts stay, and it does
        /// not attach the CellEnter handler.
        /// </summary>
        public FormCTKTLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            this.InitializeComponent();
            this.MasterGridBrowser = this.dgvMasterListView;
            this.DetailGridBrowser = this.dgvDetailListView;
            ((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((ChildGridControls.StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            // Loads the master row and detail set by MasterInvoiceOrder, so that value must be
            // available once the base constructor has run.
            this._LocalRow_Load();
            this.MasterGridViewSetHeaderText_CustomerizeFields();
        }
        /// <summary>
        /// Disposes the component container, if one exists, before the base form releases its own
        /// resources.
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
        /// Builds the layout: it creates each column, binds it by DataPropertyName, adds the
        /// columns to the two grids in the fixed order the index-based code relies on, and sets the
        /// StoredProcedure name on the base form. The header texts set here are overwritten by
        /// InitializeControlBinding in the first two constructors.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitListView = new System.Windows.Forms.SplitContainer();
            this.dgvMasterListView = new RALNOBEX.Controls.GridControl();
            this.dgvDetailListView = new RALNOBEX.Controls.GridControl();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayCT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TTien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TTien_NT = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TThue = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.GhiChu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DienGiai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DienGiaiC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaLoai1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaLoai2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaLoai3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsLocked = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.StockStatus = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.MaDvcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DonVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.So_Seri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Vv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.So_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ma_Thue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Ms_Hd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitListView.Panel1.SuspendLayout();
            this.splitListView.Panel2.SuspendLayout();
            this.splitListView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasterListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailListView)).BeginInit();
            this.SuspendLayout();
            // 
            // splitListView
            // 
            this.splitListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitListView.IsSplitterFixed = true;
            this.splitListView.Location = new System.Drawing.Point(0, 24);
            this.splitListView.Name = "splitListView";
            this.splitListView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitListView.Panel1
            // 
            this.splitListView.Panel1.Controls.Add(this.dgvMasterListView);
            // 
            // splitListView.Panel2
            // 
            this.splitListView.Panel2.Controls.Add(this.dgvDetailListView);
            this.splitListView.Size = new System.Drawing.Size(1006, 639);
            this.splitListView.SplitterDistance = 298;
            this.splitListView.SplitterWidth = 1;
            this.splitListView.TabIndex = 2;
            // 
            // dgvMasterListView
            // 
            this.dgvMasterListView.AllowUserToAddRows = false;
            this.dgvMasterListView.AllowUserToDeleteRows = false;
            this.dgvMasterListView.CheckAutoSize = true;
            this.dgvMasterListView.CheckColor = false;
            this.dgvMasterListView.ColumnHeadersHeight = 46;
            this.dgvMasterListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMasterListView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsLocked,
            this.StockStatus,
            this.MaDvcs,
            this.DonVT,
            this.MaVT,
            this.So_Seri,
            this.Ma_Vv,
            this.So_Luong});
            this.dgvMasterListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMasterListView.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvMasterListView.IsParentBrowser = false;
            this.dgvMasterListView.Location = new System.Drawing.Point(0, 0);
            this.dgvMasterListView.Name = "dgvMasterListView";
            this.dgvMasterListView.ReadOnly = true;
            this.dgvMasterListView.Size = new System.Drawing.Size(1006, 298);
            this.dgvMasterListView.TabIndex = 0;
            // 
            // dgvDetailListView
            // 
            this.dgvDetailListView.AllowUserToAddRows = false;
            this.dgvDetailListView.AllowUserToDeleteRows = false;
            this.dgvDetailListView.CheckAutoSize = true;
            this.dgvDetailListView.CheckColor = false;
            this.dgvDetailListView.ColumnHeadersHeight = 46;
            this.dgvDetailListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDetailListView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Status,
            this.NgayCT,
            this.SoCT,
            this.TTien,
            this.TTien_NT,
            this.TThue,
            this.GhiChu,
            this.DienGiai,
            this.DienGiaiC,
            this.MaLoai1,
            this.MaLoai2,
            this.MaLoai3,
            this.Ma_Thue,
            this.Ma_Ms_Hd});
            this.dgvDetailListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetailListView.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvDetailListView.IsParentBrowser = false;
            this.dgvDetailListView.Location = new System.Drawing.Point(0, 0);
            this.dgvDetailListView.Name = "dgvDetailListView";
            this.dgvDetailListView.Size = new System.Drawing.Size(1006, 340);
            this.dgvDetailListView.TabIndex = 0;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "CTUBT";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status.DefaultCellStyle = dataGridViewCellStyle1;
            this.Status.HeaderText = "Trạng thái";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Status.Width = 32;
            // 
            // NgayCT
            // 
            this.NgayCT.DataPropertyName = "NGAY_CT";
            this.NgayCT.HeaderText = "Ngày";
            this.NgayCT.Name = "NgayCT";
            this.NgayCT.ReadOnly = true;
            this.NgayCT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NgayCT.Width = 51;
            // 
            // SoCT
            // 
            this.SoCT.DataPropertyName = "SO_CT";
            this.SoCT.HeaderText = "Số";
            this.SoCT.Name = "SoCT";
            this.SoCT.ReadOnly = true;
            this.SoCT.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SoCT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SoCT.Width = 30;
            // 
            // TTien
            // 
            this.TTien.DataPropertyName = "T_TIEN";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TTien.DefaultCellStyle = dataGridViewCellStyle2;
            this.TTien.HeaderText = "V";
            this.TTien.Name = "TTien";
            this.TTien.ReadOnly = true;
            this.TTien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TTien.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.TTien.Width = 93;
            // 
            // TTien_NT
            // 
            this.TTien_NT.DataPropertyName = "T_TIEN_NT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TTien_NT.DefaultCellStyle = dataGridViewCellStyle5;
            this.TTien_NT.HeaderText = "Tỷ giá";
            this.TTien_NT.Name = "TTien_NT";
            this.TTien_NT.ReadOnly = true;
            this.TTien_NT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TTien_NT.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ExchangeRate;
            this.TTien_NT.Width = 66;
            // 
            // TThue
            // 
            this.TThue.DataPropertyName = "T_THUE";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TThue.DefaultCellStyle = dataGridViewCellStyle6;
            this.TThue.HeaderText = "Thành tiền";
            this.TThue.Name = "TThue";
            this.TThue.ReadOnly = true;
            this.TThue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TThue.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.TThue.Width = 93;
            // 
            // GhiChu
            // 
            this.GhiChu.DataPropertyName = "DIEN_GIAIT";
            this.GhiChu.HeaderText = "Diễn giải";
            this.GhiChu.Name = "GhiChu";
            this.GhiChu.ReadOnly = true;
            this.GhiChu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GhiChu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GhiChu.Width = 51;
            //
            // DienGiai
            // 
            this.DienGiai.DataPropertyName = "DIEN_GIAI";
            this.DienGiai.HeaderText = "Diễn giải";
            this.DienGiai.Name = "Dien_Giai";
            this.DienGiai.ReadOnly = true;
            this.DienGiai.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DienGiai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DienGiai.Width = 51;
            // 
            // DienGiaiC
            // 
            this.DienGiaiC.DataPropertyName = "DIEN_GIAIC";
            this.DienGiaiC.HeaderText = "Diễn giải";
            this.DienGiaiC.Name = "Dien_GiaiC";
            this.DienGiaiC.ReadOnly = true;
            this.DienGiaiC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DienGiaiC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DienGiaiC.Width = 51;
            // 
            // MaLoai1
            // 
            this.MaLoai1.DataPropertyName = "MA_LOAI1";
            this.MaLoai1.HeaderText = "TKDV";
            this.MaLoai1.Name = "Ma_Loai1";
            this.MaLoai1.ReadOnly = true;
            this.MaLoai1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MaLoai1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MaLoai1.Width = 62;
            // 
            // MaLoai2
            // 
            this.MaLoai2.DataPropertyName = "MA_LOAI2";
            this.MaLoai2.HeaderText = "CDV";
            this.MaLoai2.Name = "Ma_Loai2";
            this.MaLoai2.ReadOnly = true;
            this.MaLoai2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MaLoai2.Width = 51;
            // 
            // MaLoai3
            // 
            this.MaLoai3.DataPropertyName = "MA_LOAI3";
            this.MaLoai3.HeaderText = "KM";
            this.MaLoai3.Name = "Ma_Loai3";
            this.MaLoai3.ReadOnly = true;
            this.MaLoai3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MaLoai3.Width = 51;
            // 
            // IsLocked
            // 
            this.IsLocked.DataPropertyName = "IS_LOCKED";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IsLocked.DefaultCellStyle = dataGridViewCellStyle7;
            this.IsLocked.HeaderText = "";
            this.IsLocked.Name = "IsLocked";
            this.IsLocked.ReadOnly = true;
            this.IsLocked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IsLocked.StatusField = 0;
            this.IsLocked.Width = 22;
            // 
            // StockStatus
            // 
            this.StockStatus.DataPropertyName = "POSTED";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StockStatus.DefaultCellStyle = dataGridViewCellStyle4;
            this.StockStatus.HeaderText = "";
            this.StockStatus.Name = "StockStatus";
            this.StockStatus.ReadOnly = true;
            this.StockStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StockStatus.StatusField = 0;
            this.StockStatus.Width = 22;
            // 
            // MaDvcs
            // 
            this.MaDvcs.DataPropertyName = "MA_DVCS";
            this.MaDvcs.HeaderText = "Đơn vị";
            this.MaDvcs.Name = "Posted";
            this.MaDvcs.ReadOnly = true;
            this.MaDvcs.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MaDvcs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MaDvcs.Width = 62;
            // 
            // DonVT
            // 
            this.DonVT.DataPropertyName = "MA_KH";
            this.DonVT.HeaderText = "M.khách";
            this.DonVT.Name = "DonVT";
            this.DonVT.ReadOnly = true;
            this.DonVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DonVT.Width = 93;
            // 
            // MaVT
            // 
            this.MaVT.DataPropertyName = "MA_PT";
            this.MaVT.HeaderText = "P.thức thanh toán";
            this.MaVT.Name = "MaVT";
            this.MaVT.ReadOnly = true;
            this.MaVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MaVT.Width = 230;
            // 
            // So_Seri
            // 
            this.So_Seri.DataPropertyName = "MA_NV";
            this.So_Seri.HeaderText = "Nhân viên";
            this.So_Seri.Name = "So_Seri";
            this.So_Seri.ReadOnly = true;
            this.So_Seri.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Seri.Width = 228;
            // 
            // Ma_Vv
            // 
            this.Ma_Vv.DataPropertyName = "TEN_KH_VT";
            this.Ma_Vv.HeaderText = "Tên khách";
            this.Ma_Vv.Name = "Ma_Vv";
            this.Ma_Vv.ReadOnly = true;
            this.Ma_Vv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Vv.Width = 199;
            // 
            // So_Luong
            // 
            this.So_Luong.DataPropertyName = "OE_NO";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_Luong.DefaultCellStyle = dataGridViewCellStyle3;
            this.So_Luong.HeaderText = "S.lượng";
            this.So_Luong.Name = "So_Luong";
            this.So_Luong.ReadOnly = true;
            this.So_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_Luong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.So_Luong.Width = 107;
            // 
            // Ma_Thue
            // 
            this.Ma_Thue.DataPropertyName = "MA_THUE";
            this.Ma_Thue.HeaderText = "Đối tượng sử dụng";
            this.Ma_Thue.Name = "Ma_Thue";
            this.Ma_Thue.ReadOnly = true;
            this.Ma_Thue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ma_Thue.Width = 143;
            // 
            // Ma_Ms_Hd
            // 
            this.Ma_Ms_Hd.DataPropertyName = "MS_HD";
            this.Ma_Ms_Hd.HeaderText = "Mẫu hóa đơn";
            this.Ma_Ms_Hd.Name = "Ma_Ms_Hd";
            this.Ma_Ms_Hd.ReadOnly = true;
            this.Ma_Ms_Hd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ma_Ms_Hd.Width = 138;
            // 
            // FormCTKTLister
            //
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitListView);
            this.Name = "FormCTKTLister";
            this.ShowMoveButton = true;
            this.StoredProcedure = "TELRAREN_Q_sd_vhddh_94";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitListView, 0);
            this.splitListView.Panel1.ResumeLayout(false);
            this.splitListView.Panel2.ResumeLayout(false);
            this.splitListView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMasterListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailListView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Replaces the designer headers with localized text fetched by numeric id from
        /// EZInstance.GetTextString.
        /// </summary>
        private void InitializeControlBinding()
        {
            // Headers are composed from two text ids joined by a space, and true is passed only
            // for the second id.
            this.MaDvcs.HeaderText = EZInstance.GetTextString(495) + " " + EZInstance.GetTextString(284, true);
            this.DonVT.HeaderText = EZInstance.GetTextString(495) + " " + EZInstance.GetTextString(270, true);
            this.MaVT.HeaderText = EZInstance.GetTextString(345) + " " + EZInstance.GetTextString(622, true);
            this.So_Seri.HeaderText = EZInstance.GetTextString(345) + " " + EZInstance.GetTextString(623, true);
            this.Ma_Vv.HeaderText = EZInstance.GetTextString(325, true);
            this.So_Luong.HeaderText = EZInstance.GetTextString(291, true);

            // Detail grid headers follow, one text id each.
            Status.HeaderText = EZInstance.GetTextString(458,true);
            NgayCT.HeaderText = EZInstance.GetTextString(416, true);
            SoCT.HeaderText = EZInstance.GetTextString(459, true);
            TTien.HeaderText = EZInstance.GetTextString(460, true);
            TTien_NT.HeaderText = EZInstance.GetTextString(461, true);
            TThue.HeaderText = EZInstance.GetTextString(337, true);
            GhiChu.HeaderText = EZInstance.GetTextString(323, true);
            DienGiai.HeaderText = EZInstance.GetTextString(324, true);
            DienGiaiC.HeaderText = EZInstance.GetTextString(325, true);
            MaLoai1.HeaderText = EZInstance.GetTextString(462, true);
            MaLoai2.HeaderText = EZInstance.GetTextString(363, true);
            MaLoai3.HeaderText = EZInstance.GetTextString(463, true);
            // These two columns receive exactly the same composed headers as MaVT and So_Seri
            // above.
            Ma_Thue.HeaderText = EZInstance.GetTextString(345) + " " + EZInstance.GetTextString(622, true);
            Ma_Ms_Hd.HeaderText = EZInstance.GetTextString(345) + " " + EZInstance.GetTextString(623, true);
        }

        #region FillDataMethods
        /// <summary>
        /// Đọc table dữ liệu cho link drill down
        /// </summary>
        protected override void OnFillData()
        {
            // In normal use the master table is queried with every filter field, the subsidiary,
            // the day filter, the user name and the Posted/Locked selectors.
            if (!CheckDrillDown)
            {
                //Table dữ liệu cho Master Browser
                LocalMasterTable = sqlData.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, InvoiceCode, Ma_Tte, Tk, No_Co, Tk_Du, Ma_Dt, Tien1, Tien2, Ma_Km, Ma_Bp, Ma_Hd, Ma_Sp, Dien_Giai, Dien_GiaiC, Ma_Loai1, Ma_Loai2, Ma_Loai3, FilterByUser, EZInstance.UserName, Ghi_Chu, Posted, Locked);
            }
            else
            {
                // In drill-down mode no query runs. The grid reuses the table that the
                // already-loaded LocalMasterRow belongs to.
                LocalMasterTable = LocalMasterRow.Table;
            }
            // The base fill runs only after LocalMasterTable has been assigned.
            base.OnFillData();
        }
        #endregion


        internal override void _LocalRow_Load()
        {
            // Fetches the master row and its detail data set by MasterInvoiceOrder before the base
            // method runs, so the base sees fresh data.
            LocalMasterRow = this.sqlData.GetMasterDataRow(MasterInvoiceOrder);
            LocalDetailDataSet = sqlData.GetDetailDataSet(MasterInvoiceOrder);
            base._LocalRow_Load();
        }


        #region MethodToolbarButtons
        /// <summary>
        /// Nút Filter
        /// </summary>
        protected override void OnFilter()
        {
            // Copies every current criterion into the dialog, so it opens with the last accepted
            // values.
            FormCTKTFilter Form_Filter = new FormCTKTFilter();
            Form_Filter.Ngay_Ct1 = Ngay_Ct1;
            Form_Filter.Ngay_Ct2 = Ngay_Ct2;
            Form_Filter.So_Ct1 = So_Ct1;
            Form_Filter.So_Ct2 = So_Ct2;
            Form_Filter.Tk = Tk;
            Form_Filter.No_Co = No_Co;
            Form_Filter.Tk_Du = Tk_Du;
            Form_Filter.Tien1 = Tien1;
            Form_Filter.Tien2 = Tien2;
            Form_Filter.Ma_Tte = Ma_Tte;
            Form_Filter.Ma_Km = Ma_Km;
            Form_Filter.Ma_Bp = Ma_Bp;
            Form_Filter.Ma_Hd = Ma_Hd;
            Form_Filter.Ma_Dt = Ma_Dt;
            Form_Filter.Ma_Sp = Ma_Sp;
            Form_Filter.Dien_Giai = Dien_Giai;
            Form_Filter.Dien_GiaiC = Dien_GiaiC;
            Form_Filter.Ghi_Chu = Ghi_Chu;
            Form_Filter.Ma_Loai1 = Ma_Loai1;
            Form_Filter.Ma_Loai2 = Ma_Loai2;
            Form_Filter.Ma_Loai3 = Ma_Loai3;
            Form_Filter.FilterByUser = FilterByUser;
            Form_Filter.Posted = Posted;
            Form_Filter.Locked = Locked;
            // Modal dialog; nothing changes until the user accepts.
            Form_Filter.ShowDialog();
            // On cancel the fields keep their old values and base.OnFilter is not called, so the
            // list is left as it was.
            if (Form_Filter.CheckAccepted)
            {
                Ngay_Ct1 = Form_Filter.Ngay_Ct1;
                Ngay_Ct2 = Form_Filter.Ngay_Ct2;
                So_Ct1 = Form_Filter.So_Ct1;
                So_Ct2 = Form_Filter.So_Ct2;
                Tk = Form_Filter.Tk;
                No_Co = Form_Filter.No_Co;
                Tk_Du = Form_Filter.Tk_Du;
                Tien1 = Form_Filter.Tien1;
                Tien2 = Form_Filter.Tien2;
                Ma_Tte = Form_Filter.Ma_Tte;
                Ma_Km = Form_Filter.Ma_Km;
                Ma_Bp = Form_Filter.Ma_Bp;
                Ma_Hd = Form_Filter.Ma_Hd;
                Ma_Dt = Form_Filter.Ma_Dt;
                Ma_Sp = Form_Filter.Ma_Sp;
                Dien_Giai = Form_Filter.Dien_Giai;
                Dien_GiaiC = Form_Filter.Dien_GiaiC;
                Ghi_Chu = Form_Filter.Ghi_Chu;
                Ma_Loai1 = Form_Filter.Ma_Loai1;
                Ma_Loai2 = Form_Filter.Ma_Loai2;
                Ma_Loai3 = Form_Filter.Ma_Loai3;
                FilterByUser = Form_Filter.FilterByUser;
                Posted = Form_Filter.Posted;
                Locked = Form_Filter.Locked;
                // Called only after all fields are updated, so a later OnFillData uses the new
                // criteria.
                base.OnFilter();
            }
        }

        /// <summary>
        /// Ẩn các cột không dùng theo tham số chứng từ
        /// </summary>
        internal override void MasterGridViewSetHeaderText_CustomerizeFields()
        {
            // Hides columns by index according to the voucher parameters. Reordering the AddRange
            // lists would hide the wrong columns.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                // Master index 5 is the So_Seri column (MA_NV); detail index 13 is Ma_Ms_Hd
                // (MS_HD).
                MasterGridBrowser.Columns[5].Visible = false;
                DetailGridBrowser.Columns[13].Visible = false;
            }
            if (!EZInvoiceParameters.AllowMultiCurrencies)
            {
                // Detail indexes 2 and 4 are SoCT (SO_CT) and TTien_NT (T_TIEN_NT).
                DetailGridBrowser.Columns[2].Visible = false;
                DetailGridBrowser.Columns[4].Visible = false;
            }
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                // Detail index 6 is GhiChu (DIEN_GIAIT). It stays visible only when
                // AllowDepartmentControl is exactly 2.
                DetailGridBrowser.Columns[6].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                // Detail index 7 is DienGiai (DIEN_GIAI), visible only when AllowContractControl
                // is exactly 2.
                DetailGridBrowser.Columns[7].Visible = false;
            }
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                // Detail index 10 is MaLoai2 (MA_LOAI2). This rule tests for 1, unlike the two
                // rules above it.
                DetailGridBrowser.Columns[10].Visible = false;
            }
            if (!EZInvoiceParameters.AllowProductControl)
            {
                // Detail index 11 is MaLoai3 (MA_LOAI3).
                DetailGridBrowser.Columns[11].Visible = false;
            }
            if (!EZInvoiceParameters.AllowPaymentTerm)
            {
                // Detail index 9 is MaLoai1 (MA_LOAI1).
                DetailGridBrowser.Columns[9].Visible = false;
            }
            // The base customisation runs after these rules.
            base.MasterGridViewSetHeaderText_CustomerizeFields();
        }

        /// <summary>
        /// Nút thêm chứng từ
        /// </summary>
        protected override void OnAdd()
        {
            // base.OnAdd runs with a fresh editor for this voucher type already assigned. OnEdit
            // and OnCopy follow the same pattern.
            LocalFormEditor = new FormCTKTEditor(EZInvoiceParameters);
            base.OnAdd();
        }

        /// <summary>
        /// Nút sửa chứng từ
        /// </summary>
        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTKTEditor(EZInvoiceParameters);
            base.OnEdit();
        }

        /// <summary>
        /// Deleting a row 
        /// </summary>
        protected override void OnDelete()
        {
            // Any answer other than Yes aborts before anything is checked or deleted.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // With zero or one selected row, the action targets CurrentRow and reports a refusal
            // at once in a dialog.
            if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
            {
                var dataRow = ((DataRowView)this.MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // The status check may show a message and stop the delete.
                if (!LocalCheckInvoiceStatus(dataRow[EZInvoiceParameters.PKMaster]))
                    return;

                // The database delete happens first; the row then leaves the in-memory table so
                // the grid drops it.
                sqlData.Delete(EZInstance.UserName, dataRow[EZInvoiceParameters.PKMaster]);
                LocalMasterTable.Rows.Remove(dataRow);
            }
            else
            {
                // Cleared so that warnings from an earlier batch are not shown again.
                ShowWarningTable = null;
                string message = null;
                int status = 0;
                foreach (DataGridViewRow selectedRow in this.MasterGridBrowser.SelectedRows)
                {
                    var dataRow = ((DataRowView)selectedRow.DataBoundItem).Row;
                    // Each row is checked on its own. Refused rows are logged with their date,
                    // number and message, and the loop goes on to the next row.
                    if (LocalCheckInvoiceStatus(dataRow[EZInvoiceParameters.PKMaster], ref message, ref status))
                    {
                        sqlData.Delete(EZInstance.UserName, dataRow[EZInvoiceParameters.PKMaster]);
                        LocalMasterTable.Rows.Remove(dataRow);
                    }
                    else
                        LocalAddWarningRow(dataRow[EZInvoiceParameters.NGAY_CT], dataRow[EZInvoiceParameters.SO_CT], message);
                }
                // The summary dialog appears only if at least one row was refused.
                if (ShowWarningTable != null && ShowWarningTable.Rows.Count > 0)
                {
                    FormNotDeletes Form_NotDeletes = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), ShowWarningTable);
                    Form_NotDeletes.ShowDialog();
                }
            }
            base.OnDelete();
        }

        /// <summary>
        /// Copy
        /// </summary>
        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTKTEditor(EZInvoiceParameters);
            base.OnCopy();
        }

        /// <summary>
        /// Move the documents to other companies
        /// </summary>
        protected override void OnMove()
        {

            // Moving needs at least one other company the current user can reach. With none, an
            // information message is shown and the method returns.
            CompanyDataAccess data_Access = new CompanyDataAccess();
            DataTable data_Othercompanies = data_Access.GetOtherCompanies(EZInstance.Subsidiary, EZInstance.UserName);
            if (data_Othercompanies.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(52), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FormMoveInvoices Form_CopyInvoices = new FormMoveInvoices(data_Othercompanies);

            Form_CopyInvoices.ShowDialog();
            // Both the dialog's acceptance and a Yes to the confirmation are needed to move
            // anything.
            if (Form_CopyInvoices.CheckAccepted && MessageBox.Show(EZInstance.GetTextString(53), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // When rows are selected, each one is moved to the chosen subsidiary by its
                // primary key.
                if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count >= 1)
                {
                    foreach (DataGridViewRow selectedRow in this.MasterGridBrowser.SelectedRows)
                    {
                        var dataRow = ((DataRowView)selectedRow.DataBoundItem).Row;
                        sqlData.Move(EZInstance.Subsidiary, Form_CopyInvoices.SubsidiaryCode, InvoiceCode, dataRow[EZInvoiceParameters.PKMaster]);
                    }
                }
                else
                {
                    // With no selection, the date range from the dialog becomes the global working
                    // period and every voucher in that range is moved. The casts need StartDate
                    // and EndDate to hold DateTime values.
                    EZInstance.StartWorkingDate = (DateTime)Form_CopyInvoices.StartDate;
                    EZInstance.EndWorkingDate = (DateTime)Form_CopyInvoices.EndDate;
                    sqlData.Move(EZInstance.Subsidiary, Form_CopyInvoices.SubsidiaryCode, InvoiceCode, Form_CopyInvoices.StartDate, Form_CopyInvoices.EndDate);
                    MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Printing the document
        /// </summary>
        /// <param name="pb_Printed"></param>
        protected override void OnPrint(bool pb_Printed)
        {
            // Preview (pb_Printed false) or a single selection prints the currently loaded row and
            // detail table with no preset printer settings.
            if ((this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1) || !pb_Printed)
            {
                EZPrintLib.OnCTKTPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {

                // Batch printing asks for a printer once; cancelling stops the method before
                // base.OnPrint.
                PrintDialog print_Dialog = new PrintDialog();
                print_Dialog.UseEXDialog = true;
                if (print_Dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                var printerSettings = print_Dialog.PrinterSettings;
                DataView data_Masters = this.LocalMasterRows;
                DataRow drMaster = null;
                DataSet dsDetail = null;
                // Walks every row of the LocalMasterRows view, not only the selected ones. Each
                // voucher is re-read from the database by primary key so the print uses stored
                // data.
                foreach (DataRowView drMastern in data_Masters)
                {
                    drMaster = this.sqlData.GetMasterDataRow(drMastern.Row[EZInvoiceParameters.PKMaster].ToString());
                    dsDetail = sqlData.GetDetailDataSet(drMastern.Row[EZInvoiceParameters.PKMaster].ToString());
                    EZPrintLib.OnCTKTPrint(pb_Printed, printerSettings, EZInvoiceParameters, drMaster, dsDetail.Tables[0]);
                }
            }
            base.OnPrint(pb_Printed);
        }
        /// <summary>
        /// Gửi email chứng từ kèm file đính kèm
        /// </summary>
        protected override void OnSendEmail()
        {
            // The subject text is built from the voucher date and number. The cast needs NGAY_CT
            // to hold a DateTime.
            Controls.FormInvoiceSendEmail Form_SendEmail = new Controls.FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder,
            LocalMasterRow[EZInvoiceParameters.SO_CT], "Kết chuyển của ngày " + ((DateTime)LocalMasterRow[EZInvoiceParameters.NGAY_CT]).ToShortDateString() + " số: " + LocalMasterRow[EZInvoiceParameters.SO_CT].ToString(),LocalMasterRow[EZInvoiceParameters.DIEN_GIAI].ToString());
            Form_SendEmail.ShowDialog();
            // If the email dialog is not accepted, nothing is exported or sent.
            if (!Form_SendEmail.Accepted) return;

            // The voucher is exported to an attachment. If export returns null, the method returns
            // before base.OnSendEmail.
            AttachedFile file = EZPrintLib.OnCTKTExport(EZInvoiceParameters, LocalMasterRow,LocalDetailTable);
            if (file != null)
                EZInvoiceParameters.EZMailAttachedFiles.Add(file);
            else

                return;
            base.OnSendEmail();
        }
        /// <summary>
        /// In 2 chứng từ kết chuyển trên 1 trang giấy
        /// </summary>
        /// <param name="pb_Printed"></param>
        protected override void OnDoublePrint(bool pb_Printed)
        {
            // Prints two vouchers per page. One printer choice applies to every page, and
            // cancelling prints nothing.
            PrintDialog print_Dialog = new PrintDialog();
            print_Dialog.UseEXDialog = true;
            if (print_Dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var printerSettings = print_Dialog.PrinterSettings;
            DataTable print_table = this.LocalMasterRows.ToTable();
            // Splits the list in half: row i is paired with row fistPrint + i. For 5 rows,
            // fistPrint is 2, so the pages are (0,2) and (1,3), and row 4 is left over.
            int fistPrint = print_table.Rows.Count / 2;
            DataRow drMaster1 = null;
            DataSet dsDetail1 = null;
            DataRow drMaster2 = null;
            DataSet dsDetail2 = null;
            for (int i = 0; i < fistPrint; i++)
            {
                drMaster1 = this.sqlData.GetMasterDataRow(print_table.Rows[i][EZInvoiceParameters.PKMaster].ToString());
                dsDetail1 = sqlData.GetDetailDataSet(print_table.Rows[i][EZInvoiceParameters.PKMaster].ToString());
                drMaster2 = this.sqlData.GetMasterDataRow(print_table.Rows[fistPrint + i][EZInvoiceParameters.PKMaster].ToString());
                dsDetail2 = sqlData.GetDetailDataSet(print_table.Rows[fistPrint + i][EZInvoiceParameters.PKMaster].ToString());

                EZPrintLib.OnCTKTPrint(pb_Printed, printerSettings, EZInvoiceParameters, drMaster1, dsDetail1.Tables[0], drMaster2, dsDetail2.Tables[0]);
            }

            // An odd count leaves the last row unpaired; it is printed as both halves of a final
            // page. For 4 rows this step is skipped, and for 0 rows nothing prints at all.
            if (fistPrint * 2 < print_table.Rows.Count)
            {
                drMaster1 = this.sqlData.GetMasterDataRow(print_table.Rows[print_table.Rows.Count - 1][EZInvoiceParameters.PKMaster].ToString());
                dsDetail1 = sqlData.GetDetailDataSet(print_table.Rows[print_table.Rows.Count - 1][EZInvoiceParameters.PKMaster].ToString());
                drMaster2 = this.sqlData.GetMasterDataRow(print_table.Rows[print_table.Rows.Count - 1][EZInvoiceParameters.PKMaster].ToString());
                dsDetail2 = sqlData.GetDetailDataSet(print_table.Rows[print_table.Rows.Count - 1][EZInvoiceParameters.PKMaster].ToString());
                EZPrintLib.OnCTKTPrint(pb_Printed, printerSettings, EZInvoiceParameters, drMaster1, dsDetail1.Tables[0], drMaster2, dsDetail2.Tables[0]);
            }
            base.OnDoublePrint(pb_Printed);
        }

        /// <summary>
        /// Mở form nhập chi tiết thuế VAT
        /// </summary>
        protected override void OnDetailVAT()
        {
            // NgayCT here is a local string that holds a MA_THUE value, and So_Seri and MaVT are
            // locals that shadow the column fields.
            var NgayCT = "";
            object So_Seri = string.Empty;
            object MaVT = string.Empty;
            decimal tamtinh = 0;
            decimal tamtinh1 = 0;
            decimal tsuatVAT2 = 0;
            // Both this cast and the TTHUE cast below throw InvalidCastException if the master
            // value is not a decimal, for example DBNull.
            decimal ATVAT1 = (decimal)LocalMasterRow[EZInvoiceParameters.THUE];
            object xSO_CT = string.Empty;
            object MaKH = string.Empty;
            object TenKH = string.Empty;

            // Takes SO_SERI and MA_THUE from the first non-deleted detail row whose
            // KHONG_TINH_TONG text is "0".
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row[EZInvoiceParameters.KHONG_TINH_TONG].ToString() == "0")
                {
                   
                    So_Seri = row[EZInvoiceParameters.SO_SERI];
                    NgayCT = row[EZInvoiceParameters.MA_THUE].ToString();
                    break;
                }
            }

            // Runs only if such a row gave a non-empty MA_THUE.
            if (!string.IsNullOrEmpty(NgayCT.ToString()))
            {
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // Adds THANH_TIEN from rows with the same MA_THUE and a KHONG_TINH_TONG
                        // other than "0". THANH_TIEN must be decimal for the cast.
                        if (row[EZInvoiceParameters.MA_THUE].ToString() == NgayCT && row[EZInvoiceParameters.KHONG_TINH_TONG].ToString() != "0")
                        {
                            tamtinh += (decimal)row[EZInvoiceParameters.THANH_TIEN];
                        }
                        // Keeps the SO_SERI of the first qualifying row whose MA_THUE differs.
                        // Once MaVT is non-empty, later rows do not replace it.
                        if (row[EZInvoiceParameters.MA_THUE].ToString() != NgayCT && row[EZInvoiceParameters.KHONG_TINH_TONG].ToString() != "0" && string.IsNullOrEmpty(MaVT.ToString()))
                        {
                            MaVT = row[EZInvoiceParameters.SO_SERI];
                        }
                    }
                }
            }

            tsuatVAT2 = (decimal)LocalMasterRow[EZInvoiceParameters.TTHUE];
                
                // With a form code on the master, MA_KH and TEN_KH are looked up through the
                // HD_Info request. If no row comes back, both stay empty strings.
                if (!string.IsNullOrEmpty(LocalMasterRow[EZInvoiceParameters.MA_MS_HD].ToString()))
                {
                    DataRow dr = NorvaVel.NorvaVel.SelectDataRow(false, EZInstance.INFRequestMethod.HD_Info.ToString(), "@Ma_Mau_Hd", LocalMasterRow[EZInvoiceParameters.MA_MS_HD].ToString(), null);
                    xSO_CT = LocalMasterRow[EZInvoiceParameters.MA_MS_HD];
                    if (dr != null)
                    {
                        MaKH = dr["MA_KH"];
                        TenKH = dr["TEN_KH"];
                    }
                }

                // tamtinh1 is still 0 here.
                FormVATInput Form_VATInput = new FormVATInput(EZInvoiceParameters, MasterInvoiceOrder, (int)LocalMasterRow[EZInvoiceParameters.POSTED],
                    LocalMasterRow[EZInvoiceParameters.NGAY_CT], LocalMasterRow[EZInvoiceParameters.SO_CT], LocalMasterRow[EZInvoiceParameters.NGAY_CT],
                    LocalMasterRow[EZInvoiceParameters.SO_CT], string.Empty, So_Seri, MaVT, NgayCT, xSO_CT,
                    TenKH, MaKH, LocalMasterRow[EZInvoiceParameters.MA_KH], tamtinh, "0", tamtinh1,
                    tsuatVAT2, ATVAT1, LocalMasterRow[EZInvoiceParameters.SO_SERI]);

                Form_VATInput.VATToolbarButton = this.VATToolbarButton;
                // Shown modeless with Show, so base.OnDetailVAT runs while the VAT form is still
                // open.
                Form_VATInput.Show();

        
            base.OnDetailVAT();
        }
        /// <summary>
        /// Nút ghi sổ chứng từ
        /// </summary>
        /// <param name="pi_Posted"></param>
        protected override void OnPost(int pi_Posted)
        {
            // With zero or one selected row, the post check runs on CurrentRow and shows any
            // refusal immediately.
            if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
            {
                var dataRow = ((DataRowView)this.MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (LocalCheckInvoicePost(dataRow[EZInvoiceParameters.PKMaster], pi_Posted))
                {
                    dataRow[EZInvoiceParameters.POSTED] = pi_Posted;
                    // Updates both the grid row and LocalMasterRow so the loaded voucher and the
                    // list agree.
                    LocalMasterRow[EZInvoiceParameters.POSTED] = pi_Posted;
                }
            }
            else
            {
                ShowWarningTable = null;
                string message = null;
                int status = 0;
                foreach (DataGridViewRow selectedRow in this.MasterGridBrowser.SelectedRows)
                {
                    var dataRow = ((DataRowView)selectedRow.DataBoundItem).Row;
                    if (LocalCheckInvoicePost(dataRow[EZInvoiceParameters.PKMaster], pi_Posted, ref message, ref status))
                    {
                        dataRow[EZInvoiceParameters.POSTED] = pi_Posted;
                        // LocalMasterRow is updated only when it is the same voucher (matched by
                        // primary key) as the row just posted.
                        if (LocalMasterRow[EZInvoiceParameters.PKMaster].Equals(dataRow[EZInvoiceParameters.PKMaster]))
                            LocalMasterRow[EZInvoiceParameters.POSTED] = pi_Posted;
                    }
                    else
                        LocalAddWarningRow(dataRow[EZInvoiceParameters.NGAY_CT], dataRow[EZInvoiceParameters.SO_CT], message);
                }
                if (ShowWarningTable != null && ShowWarningTable.Rows.Count > 0)
                {
                    // Refusals are listed under the title that matches the requested post value.
                    FormNotDeletes Form_NotDeletes = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), ShowWarningTable);
                    Form_NotDeletes.ShowDialog();
                }
            }
            base.OnPost(pi_Posted);
        }
        /// <summary>
        /// Button Lock
        /// </summary>
        /// <param name="pb_Locked"></param>
        protected override void OnLock(bool pb_Locked)
        {
            // Same single/multi structure as OnPost, writing the IS_LOCKED flag instead.
            if (this.MasterGridBrowser.SelectedRows != null && this.MasterGridBrowser.SelectedRows.Count <= 1)
            {
                var dataRow = ((DataRowView)this.MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (LocalCheckInvoiceLock(dataRow[EZInvoiceParameters.PKMaster], pb_Locked))
                {
                    dataRow[EZInvoiceParameters.IS_LOCKED] = pb_Locked;
                    LocalMasterRow[EZInvoiceParameters.IS_LOCKED] = pb_Locked;
                }
            }
            else
            {
                ShowWarningTable = null;
                string message = null;
                foreach (DataGridViewRow selectedRow in this.MasterGridBrowser.SelectedRows)
                {
                    var dataRow = ((DataRowView)selectedRow.DataBoundItem).Row;
                    if (LocalCheckInvoiceLock(dataRow[EZInvoiceParameters.PKMaster], pb_Locked, ref message))
                    {
                        dataRow[EZInvoiceParameters.IS_LOCKED] = pb_Locked;
                        // LocalMasterRow is synced only when its primary key matches the row being
                        // locked.
                        if (LocalMasterRow[EZInvoiceParameters.PKMaster].Equals(dataRow[EZInvoiceParameters.PKMaster]))
                            LocalMasterRow[EZInvoiceParameters.IS_LOCKED] = pb_Locked;
                    }
                    else
                        LocalAddWarningRow(dataRow[EZInvoiceParameters.NGAY_CT], dataRow[EZInvoiceParameters.SO_CT], message);
                }
                if (ShowWarningTable != null && ShowWarningTable.Rows.Count > 0)
                {
                    FormNotDeletes Form_NotDeletes = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), ShowWarningTable);
                    Form_NotDeletes.ShowDialog();
                }
            }
            base.OnLock(pb_Locked);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Wraps the status check and shows any refusal itself.
        /// </summary>
        private bool LocalCheckInvoiceStatus(object pkValue)
        {
            string message = null;
            int status = 0;
            if (!LocalCheckInvoiceStatus(pkValue, ref message, ref status))
            {
                // Status 8 is reported through ShowInvoiceUsed with the key; every other refusal
                // goes to an error message box.
                if (status == 8)
                    EZInvoiceParameters.ShowInvoiceUsed(pkValue, message);
                else
                    MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only asks for the status; it has no side effect, and callers delete the voucher
        /// themselves.
        /// </summary>
        private bool LocalCheckInvoiceStatus(object pkValue, ref string message, ref int status)
        {
            status = sqlData.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, pkValue);
            // Any status from 5 to 10 blocks the action. Every other value, including 0 to 4 and
            // negatives, passes.
            if (status == 10 || status == 9 || status == 8 || status == 7 || status == 6 || status == 5)
            {
                message = EZInvoiceParameters.StatusMessage(status);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wraps the lock check and shows any refusal in a message box.
        /// </summary>
        private bool LocalCheckInvoiceLock(object pkValue, bool checkvalue)
        {
            string message = null;
            if (!LocalCheckInvoiceLock(pkValue, checkvalue, ref message))
            {
                MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private bool LocalCheckInvoiceLock(object pkValue, bool checkvalue, ref string message)
        {
            int status = sqlData.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, pkValue);
            // Refused when the status is 7, when the status is 5 and locking is requested, or when
            // the status is 2 and unlocking is requested.
            if (status == 7 || (status == 5 && checkvalue == true) || (status == 2 && checkvalue == false))
            {
                message = EZInvoiceParameters.LockedMessage(status, checkvalue);
                return false;
            }

            // Passing the check also performs the lock or unlock, so callers only update the
            // in-memory rows afterwards.
            sqlData.Lock(EZInstance.UserName, pkValue, checkvalue);
            return true;
        }

        /// <summary>
        /// Wraps the post check. Statuses 8 and 10 are shown through ShowInvoiceUsed; other
        /// refusals go to a message box.
        /// </summary>
        private bool LocalCheckInvoicePost(object pkValue, int checkvalue)
        {
            string message = null;
            int status = 0;
            if (!LocalCheckInvoicePost(pkValue, checkvalue, ref message, ref status))
            {
                if (status == 8 || status == 10)
                    EZInvoiceParameters.ShowInvoiceUsed(pkValue, message);
                else
                    MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private bool LocalCheckInvoicePost(object pkValue, int checkvalue, ref string message, ref int status)
        {
            status = this.sqlData.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pkValue, checkvalue);
            // Statuses 7 to 10 always refuse. Status 6 refuses value 1, status 3 refuses value 2,
            // and status -1 refuses value 0. For example, status 3 with value 1 passes.
            if (status == 10 || status == 9 || status == 8 || status == 7 || (status == 6 && checkvalue == 1) || (status == 3 && checkvalue == 2) || (status == -1 && checkvalue == 0))
            {
                message = EZInvoiceParameters.PostedMessageKT(status, checkvalue);
                return false;
            }
            // As with locking, passing the check writes the new post value to the database right
            // away.
            sqlData.Post(EZInstance.UserName, pkValue, checkvalue);
            return true;
        }

        private void LocalAddWarningRow(object NgayCT, object SoCT, object Message)
        {
            // The table is created on the first refusal only, so it stays null when every row
            // succeeds. The callers test for that.
            if (ShowWarningTable == null)
            {
                ShowWarningTable = new DataTable();
                ShowWarningTable.Columns.Add(EZInvoiceParameters.NGAY_CT, typeof(DateTime));
                ShowWarningTable.Columns.Add(EZInvoiceParameters.SO_CT, typeof(string));
                ShowWarningTable.Columns.Add("Message", typeof(string));
            }
            var drNewRow = ShowWarningTable.NewRow();
            drNewRow[EZInvoiceParameters.NGAY_CT] = NgayCT;
            drNewRow[EZInvoiceParameters.SO_CT] = SoCT;
            drNewRow["Message"] = Message;
            ShowWarningTable.Rows.Add(drNewRow);
        }
        internal override void WarningMessage_Load()
        {
            string Message = string.Empty;
            // Builds the warning for the whole voucher from the master post state, date and form
            // code, passing DBNull for the two per-line arguments.
            EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[EZInvoiceParameters.POSTED], MasterInvoiceOrder, System.DBNull.Value, LocalMasterRow[EZInvoiceParameters.NGAY_CT], System.DBNull.Value, LocalMasterRow[EZInvoiceParameters.MA_MS_HD], LocalDetailTable, ref Message);
            WarningMessage = Message;
        }
        #endregion
        #region Events of Detail Form
        private void DetailGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Skips rows with no bound data item.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
                return;
            var irow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // Column 1 is the detail date column (NgayCT). The warning is built from this line's
            // Ma_Kho and SO_SERI, which requires a Ma_Kho column in the detail table.
            if (e.ColumnIndex == 1)
            {
                string Message = string.Empty; 
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[EZInvoiceParameters.POSTED], MasterInvoiceOrder, irow["Ma_Kho"], LocalMasterRow[EZInvoiceParameters.NGAY_CT], irow[EZInvoiceParameters.SO_SERI], System.DBNull.Value , LocalDetailTable, ref Message);
                WarningMessage = Message;
            }
            else if (e.ColumnIndex == 8)
            {
                // Column 8 is DienGiaiC. Here the line's MA_MS_HD is passed in place of the serial
                // number.
                string Message = string.Empty;
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[EZInvoiceParameters.POSTED], MasterInvoiceOrder, irow["Ma_Kho"], LocalMasterRow[EZInvoiceParameters.NGAY_CT], System.DBNull.Value, irow[EZInvoiceParameters.MA_MS_HD], LocalDetailTable, ref Message);
                WarningMessage = Message;
            }
        }
        #endregion

    }
}
