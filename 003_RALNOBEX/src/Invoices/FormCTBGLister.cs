/*
 * Lists documents in a master grid above a detail grid, loading them through CTBGDataAccess with
 * the filter values held in this form's fields. OnFilter edits those fields through
 * FormCTBGFilter, and OnFillData passes them to GetMasterTable; OnViewDetail fetches one master
 * row and its detail data set by MasterInvoiceOrder. Delete, post and lock run a status check for
 * each row and change the database only when the check passes. When several rows are selected,
 * refusals are gathered into datatable1 and shown together in FormNotDeletes. Column visibility
 * depends on EZInvoiceParameters and on fixed column positions set by the designer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Description de FormCTBGLister.
    /// </summary>
    public class FormCTBGLister : FormLister
    {
        #region ' Windows Form Designer generated code '

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private RALNOBEX.Controls.GridControl gridControl1;
        private RALNOBEX.Controls.GridControl gridControl2;
        /// <summary>
        /// The two status columns are the first two master columns, bound to "locked" and "posted";
        /// the constructors cast Columns[0] and Columns[1] to StatusColumn, so they must stay in
        /// those positions.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.StatusColumn statusColumn1;
        private RALNOBEX.Controls.ChildGridControls.StatusColumn statusColumn2;
        /// <summary>
        /// Designer columns are bound by DataPropertyName; ApplyColumnVisibility hides some by
        /// index, so the order in the AddRange calls matters as much as the names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayCtDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoChuyenTuDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiengiaiDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manv3DataGridViewColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MatteDataGridViewColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn TygiaDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TkDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MavtuDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DvtDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mabp3DataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MahdDataGridViewColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtraDataGridViewColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn SoluongDataGridViewColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn GiaxuatDataGridViewColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn GiaCoThueDataGridViewColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn SotienCoThueDataGridViewColumn;
        /// <summary>
        /// Bound to "thue_suat" and hidden by the designer; ApplyColumnVisibility never changes it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn isStockDataGridViewColumn;
        /// <summary>
        /// Holds the rows refused during a multi-row delete, post or lock. Each of those operations
        /// sets it to null first, and AddToLogicalDataTable rebuilds it on the first refusal, so
        /// failures from an earlier run never carry over.
        /// </summary>
        private System.Data.DataTable datatable1;
        /// <summary>
        /// The single data-access object behind every load, status check, delete, post and lock in
        /// this form.
        /// </summary>
        private NorvaVel.CTBGDataAccess da = new NorvaVel.CTBGDataAccess();
        /// <summary>
        /// These filter values start as DBNull.Value. OnFillData sends them unchanged to
        /// GetMasterTable, and OnFilter passes them to FormCTBGFilter and takes back what it
        /// returns.
        /// </summary>
        private object ngay_ct1 = DBNull.Value, ngay_ct2 = DBNull.Value;
        private object so_ct1 = DBNull.Value, so_ct2 = DBNull.Value;
        private object ma_tte = DBNull.Value;
        private object ma_nv = DBNull.Value;
        private object ma_dt = DBNull.Value;
        private object ma_bp = DBNull.Value;
        private object ma_hd = DBNull.Value;
        private object ma_vt = DBNull.Value;
        private object dien_giai = DBNull.Value;
        private object ghi_chu = DBNull.Value;
        private object ma_loai1 = DBNull.Value;
        private object ma_loai2 = DBNull.Value;
        private object ma_loai3 = DBNull.Value;
        // Bộ lọc chứng từ ứng với người dùng hiện hành nếu du_be2 = 1
        private int du_be2 = EZInstance.FilterByUser ? 1 : 0;
        // Giá trị mặc định của trạng thái chứng từ đã ghi vào sổ
        private int ghi_so2 = 3;
        // Giá trị mặc định của trạng thái chứng từ đã khóa sổ
        private int khoa2 = 2;
        #endregion


        /// <summary>
        /// Khởi động FormCTBGLister
        /// </summary>
        public FormCTBGLister()
        {
            // InitializeOther must run after InitializeComponent, because it overwrites header
            // text on the columns that InitializeComponent creates.
            InitializeComponent();
            InitializeOther();
            // The browser properties must be set before the casts below and before
            // ApplyColumnVisibility, which index their Columns. Columns 0 and 1 are the locked and
            // posted StatusColumns. Column 1 gets StatusField 1 here in place of the designer
            // value 0.
            MasterGridBrowser = gridControl1;
            DetailGridBrowser = gridControl2;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;
            ApplyColumnVisibility();
        }


        /// <summary>
        /// FormCTBGLister
        /// </summary>
        /// <param name="ps_InvoiceCode"></param>
        public FormCTBGLister(string ps_InvoiceCode)
        {
            InitializeComponent();
            InitializeOther();
            // InvoiceCode is later passed to GetMasterTable by OnFillData.
            this.InvoiceCode = ps_InvoiceCode;
            MasterGridBrowser = gridControl1;
            DetailGridBrowser = gridControl2;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;
            ApplyColumnVisibility();
        }


        /// <summary>
        /// FormCTBGLister
        /// </summary>
        /// <param name="ps_InvoiceCode"></param>
        /// <param name="ps_MasterInvoiceOrder"></param>
        public FormCTBGLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            // The code and order go to the base constructor here. This constructor does not call
            // InitializeOther, so the headers keep their designer text.
            InitializeComponent();
            MasterGridBrowser = gridControl1;
            DetailGridBrowser = gridControl2;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;
            // Loads LocalMasterRow and LocalDetailDataSet for the MasterInvoiceOrder handed to the
            // base, before column visibility is applied.
            OnViewDetail();
            ApplyColumnVisibility();
        }


        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds a horizontal split: the read-only master grid sits in the top panel with a
        /// splitter distance of 300, and the detail grid fills the bottom panel. Headers use
        /// pipe-separated text. The form is tied to the "EZ_CTBGLISTER" stored procedure, and the
        /// payment button is hidden.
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridControl1 = new RALNOBEX.Controls.GridControl();
            this.statusColumn1 = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.statusColumn2 = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.NgayCtDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoChuyenTuDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiengiaiDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manv3DataGridViewColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MatteDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TygiaDataGridViewColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.gridControl2 = new RALNOBEX.Controls.GridControl();
            this.TkDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MavtuDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DvtDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mabp3DataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MahdDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoluongDataGridViewColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.GiaxuatDataGridViewColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.GiaCoThueDataGridViewColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.SotienCoThueDataGridViewColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.isStockDataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 639);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 13;
            // 
            // gridControl1
            // 
            this.gridControl1.AllowUserToAddRows = false;
            this.gridControl1.AllowUserToDeleteRows = false;
            this.gridControl1.CheckAutoSize = true;
            this.gridControl1.CheckColor = false;
            this.gridControl1.ColumnHeadersHeight = 46;
            this.gridControl1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusColumn1,
            this.statusColumn2,
            this.NgayCtDataGridViewColumn,
            this.SoChuyenTuDataGridViewColumn,
            this.DiengiaiDataGridViewColumn,
            this.Manv3DataGridViewColumn1,
            this.MatteDataGridViewColumn,
            this.TygiaDataGridViewColumn});
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gridControl1.IsParentBrowser = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReadOnly = true;
            this.gridControl1.Size = new System.Drawing.Size(1006, 300);
            this.gridControl1.TabIndex = 0;
            // 
            // statusColumn1
            // 
            this.statusColumn1.DataPropertyName = "locked";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.statusColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.statusColumn1.HeaderText = "";
            this.statusColumn1.Name = "statusColumn1";
            this.statusColumn1.ReadOnly = true;
            this.statusColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.statusColumn1.StatusField = 0;
            this.statusColumn1.Width = 22;
            // 
            // statusColumn2
            // 
            this.statusColumn2.DataPropertyName = "posted";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.statusColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.statusColumn2.HeaderText = "";
            this.statusColumn2.Name = "statusColumn2";
            this.statusColumn2.ReadOnly = true;
            this.statusColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.statusColumn2.StatusField = 0;
            this.statusColumn2.Width = 22;
            // 
            // NgayCtDataGridViewColumn
            // 
            this.NgayCtDataGridViewColumn.DataPropertyName = "ngay_ct";
            this.NgayCtDataGridViewColumn.HeaderText = "CHỨNG TỪ|NGÀY";
            this.NgayCtDataGridViewColumn.Name = "NgayCtDataGridViewColumn";
            this.NgayCtDataGridViewColumn.ReadOnly = true;
            this.NgayCtDataGridViewColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.NgayCtDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NgayCtDataGridViewColumn.Width = 62;
            // 
            // SoChuyenTuDataGridViewColumn
            // 
            this.SoChuyenTuDataGridViewColumn.DataPropertyName = "so_ct";
            this.SoChuyenTuDataGridViewColumn.HeaderText = "CHỨNG TỪ|SỐ";
            this.SoChuyenTuDataGridViewColumn.Name = "SoChuyenTuDataGridViewColumn";
            this.SoChuyenTuDataGridViewColumn.ReadOnly = true;
            this.SoChuyenTuDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SoChuyenTuDataGridViewColumn.Width = 93;
            // 
            // DiengiaiDataGridViewColumn
            // 
            this.DiengiaiDataGridViewColumn.DataPropertyName = "dien_giai";
            this.DiengiaiDataGridViewColumn.HeaderText = "DIỄN GIẢI|TRONG";
            this.DiengiaiDataGridViewColumn.Name = "DiengiaiDataGridViewColumn";
            this.DiengiaiDataGridViewColumn.ReadOnly = true;
            this.DiengiaiDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiengiaiDataGridViewColumn.Width = 230;
            // 
            // Manv3DataGridViewColumn1
            // 
            this.Manv3DataGridViewColumn1.DataPropertyName = "dien_giai2";
            this.Manv3DataGridViewColumn1.HeaderText = "DIỄN GIẢI|NGOÀI";
            this.Manv3DataGridViewColumn1.Name = "Manv3DataGridViewColumn1";
            this.Manv3DataGridViewColumn1.ReadOnly = true;
            this.Manv3DataGridViewColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Manv3DataGridViewColumn1.Width = 228;
            // 
            // MatteDataGridViewColumn
            // 
            this.MatteDataGridViewColumn.DataPropertyName = "ma_tte";
            this.MatteDataGridViewColumn.HeaderText = "NGOẠI TỆ";
            this.MatteDataGridViewColumn.Name = "MatteDataGridViewColumn";
            this.MatteDataGridViewColumn.ReadOnly = true;
            this.MatteDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MatteDataGridViewColumn.Width = 199;
            // 
            // TygiaDataGridViewColumn
            // 
            this.TygiaDataGridViewColumn.DataPropertyName = "tygia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TygiaDataGridViewColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.TygiaDataGridViewColumn.HeaderText = "TỈ GIÁ";
            this.TygiaDataGridViewColumn.Name = "TygiaDataGridViewColumn";
            this.TygiaDataGridViewColumn.ReadOnly = true;
            this.TygiaDataGridViewColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TygiaDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TygiaDataGridViewColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.TygiaDataGridViewColumn.Width = 107;
            // 
            // gridControl2
            // 
            this.gridControl2.AllowUserToAddRows = false;
            this.gridControl2.AllowUserToDeleteRows = false;
            this.gridControl2.CheckAutoSize = true;
            this.gridControl2.CheckColor = false;
            this.gridControl2.ColumnHeadersHeight = 46;
            this.gridControl2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridControl2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TkDataGridViewColumn,
            this.MavtuDataGridViewColumn,
            this.DvtDataGridViewColumn,
            this.Mabp3DataGridViewColumn,
            this.MahdDataGridViewColumn,
            this.ExtraDataGridViewColumn,
            this.SoluongDataGridViewColumn,
            this.GiaxuatDataGridViewColumn,
            this.GiaCoThueDataGridViewColumn,
            this.SotienCoThueDataGridViewColumn,
            this.isStockDataGridViewColumn});
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gridControl2.IsParentBrowser = false;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1006, 338);
            this.gridControl2.TabIndex = 0;
            // 
            // TkDataGridViewColumn
            // 
            this.TkDataGridViewColumn.DataPropertyName = "tk";
            this.TkDataGridViewColumn.HeaderText = "TÀI|KHOẢN";
            this.TkDataGridViewColumn.Name = "TkDataGridViewColumn";
            this.TkDataGridViewColumn.ReadOnly = true;
            this.TkDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TkDataGridViewColumn.Width = 70;
            // 
            // MavtuDataGridViewColumn
            // 
            this.MavtuDataGridViewColumn.DataPropertyName = "ma_vt";
            this.MavtuDataGridViewColumn.HeaderText = "HÀNG HÓA|DỊCH VỤ";
            this.MavtuDataGridViewColumn.Name = "MavtuDataGridViewColumn";
            this.MavtuDataGridViewColumn.ReadOnly = true;
            this.MavtuDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MavtuDataGridViewColumn.Width = 178;
            // 
            // DvtDataGridViewColumn
            // 
            this.DvtDataGridViewColumn.DataPropertyName = "dvt";
            this.DvtDataGridViewColumn.HeaderText = "ĐƠN|VỊ";
            this.DvtDataGridViewColumn.Name = "DvtDataGridViewColumn";
            this.DvtDataGridViewColumn.ReadOnly = true;
            this.DvtDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DvtDataGridViewColumn.Width = 38;
            // 
            // Mabp3DataGridViewColumn
            // 
            this.Mabp3DataGridViewColumn.DataPropertyName = "ma_bp";
            this.Mabp3DataGridViewColumn.HeaderText = "BỘ|PHẬN";
            this.Mabp3DataGridViewColumn.Name = "Mabp3DataGridViewColumn";
            this.Mabp3DataGridViewColumn.ReadOnly = true;
            this.Mabp3DataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Mabp3DataGridViewColumn.Width = 70;
            // 
            // MahdDataGridViewColumn
            // 
            this.MahdDataGridViewColumn.DataPropertyName = "ma_hd";
            this.MahdDataGridViewColumn.HeaderText = "HỢP|ĐỒNG";
            this.MahdDataGridViewColumn.Name = "MahdDataGridViewColumn";
            this.MahdDataGridViewColumn.ReadOnly = true;
            this.MahdDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MahdDataGridViewColumn.Width = 70;
            // 
            // ExtraDataGridViewColumn
            // 
            this.ExtraDataGridViewColumn.DataPropertyName = "extra";
            this.ExtraDataGridViewColumn.HeaderText = "EXTRA";
            this.ExtraDataGridViewColumn.Name = "ExtraDataGridViewColumn";
            this.ExtraDataGridViewColumn.ReadOnly = true;
            this.ExtraDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ExtraDataGridViewColumn.Width = 168;
            // 
            // SoluongDataGridViewColumn
            // 
            this.SoluongDataGridViewColumn.DataPropertyName = "so_luong";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SoluongDataGridViewColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.SoluongDataGridViewColumn.HeaderText = "SỐ|LƯỢNG";
            this.SoluongDataGridViewColumn.Name = "SoluongDataGridViewColumn";
            this.SoluongDataGridViewColumn.ReadOnly = true;
            this.SoluongDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SoluongDataGridViewColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.SoluongDataGridViewColumn.Width = 74;
            // 
            // GiaxuatDataGridViewColumn
            // 
            this.GiaxuatDataGridViewColumn.DataPropertyName = "gia_ban";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.GiaxuatDataGridViewColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.GiaxuatDataGridViewColumn.HeaderText = "GIÁ SỐ|LƯỢNG";
            this.GiaxuatDataGridViewColumn.Name = "GiaxuatDataGridViewColumn";
            this.GiaxuatDataGridViewColumn.ReadOnly = true;
            this.GiaxuatDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.GiaxuatDataGridViewColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.GiaxuatDataGridViewColumn.Width = 83;
            // 
            // GiaCoThueDataGridViewColumn
            // 
            this.GiaCoThueDataGridViewColumn.DataPropertyName = "tien2";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.GiaCoThueDataGridViewColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.GiaCoThueDataGridViewColumn.HeaderText = "THÀNH|TIỀN";
            this.GiaCoThueDataGridViewColumn.Name = "GiaCoThueDataGridViewColumn";
            this.GiaCoThueDataGridViewColumn.ReadOnly = true;
            this.GiaCoThueDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.GiaCoThueDataGridViewColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.GiaCoThueDataGridViewColumn.Width = 96;
            // 
            // SotienCoThueDataGridViewColumn
            // 
            this.SotienCoThueDataGridViewColumn.DataPropertyName = "tien";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SotienCoThueDataGridViewColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.SotienCoThueDataGridViewColumn.HeaderText = "BIỂU|THÀNH|TIỀN";
            this.SotienCoThueDataGridViewColumn.Name = "SotienCoThueDataGridViewColumn";
            this.SotienCoThueDataGridViewColumn.ReadOnly = true;
            this.SotienCoThueDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SotienCoThueDataGridViewColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.SotienCoThueDataGridViewColumn.Width = 96;
            // 
            // isStockDataGridViewColumn
            // 
            this.isStockDataGridViewColumn.DataPropertyName = "thue_suat";
            this.isStockDataGridViewColumn.HeaderText = "THUẾ";
            this.isStockDataGridViewColumn.Name = "isStockDataGridViewColumn";
            this.isStockDataGridViewColumn.ReadOnly = true;
            this.isStockDataGridViewColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.isStockDataGridViewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.isStockDataGridViewColumn.Visible = false;
            this.isStockDataGridViewColumn.Width = 20;
            // 
            // FormCTBGLister
            // 
            this.CheckAccountingInvoice = false;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormCTBGLister";
            this.ShowPaymentButton = false;
            this.StoredProcedure = "EZ_CTBGLISTER";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region ' Windows Form Designer second part '


        /// <summary>
        /// Replaces the designer header text with strings from EZInstance.GetTextString. Two-part
        /// headers join two strings with "|", following the same pattern as the designer values.
        /// The two status columns and the hidden tax column keep their designer headers.
        /// </summary>
        private void InitializeOther()
        {
            NgayCtDataGridViewColumn.HeaderText = EZInstance.GetTextString(495, false) + "|" + EZInstance.GetTextString(284, true);
            SoChuyenTuDataGridViewColumn.HeaderText = EZInstance.GetTextString(495, false) + "|" + EZInstance.GetTextString(270, true);
            DiengiaiDataGridViewColumn.HeaderText = EZInstance.GetTextString(345, false) + "|" + EZInstance.GetTextString(622, true);
            Manv3DataGridViewColumn1.HeaderText = EZInstance.GetTextString(345, false) + "|" + EZInstance.GetTextString(623, true);
            MatteDataGridViewColumn.HeaderText = EZInstance.GetTextString(325, true);
            TygiaDataGridViewColumn.HeaderText = EZInstance.GetTextString(291, true);
            TkDataGridViewColumn.HeaderText = EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(644, true);
            MavtuDataGridViewColumn.HeaderText = EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(1184, true);
            DvtDataGridViewColumn.HeaderText = EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(334, true);
            Mabp3DataGridViewColumn.HeaderText = EZInstance.GetTextString(323, true);
            MahdDataGridViewColumn.HeaderText = EZInstance.GetTextString(324, true);
            ExtraDataGridViewColumn.HeaderText = EZInstance.GetTextString(330, true);
            SoluongDataGridViewColumn.HeaderText = EZInstance.GetTextString(335, true);
            GiaxuatDataGridViewColumn.HeaderText = EZInstance.GetTextString(336, true);
            GiaCoThueDataGridViewColumn.HeaderText = EZInstance.GetTextString(337, true);
            SotienCoThueDataGridViewColumn.HeaderText = EZInstance.GetTextString(338, true);
        }
        #endregion ' Windows Form Designer generated code '


        #region ' Database initializations '

        /// <summary>
        /// Fills LocalMasterTable before the base method binds it, so the order of the two steps
        /// matters.
        /// </summary>
        protected override void OnFillData()
        {
            // A normal open queries the database with the current filter fields, the subsidiary,
            // the days filter and the user name. A drill-down instead reuses the table that
            // already owns LocalMasterRow, with no query.
            if (!CheckDrillDown)
            {
                LocalMasterTable = da.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter,
                    ngay_ct1, ngay_ct2, so_ct1, so_ct2, InvoiceCode, ma_tte, ma_nv, ma_bp, ma_hd, ma_vt, ma_dt,
                    dien_giai, ma_loai1, ma_loai2, ma_loai3, du_be2, EZInstance.UserName, ghi_chu, ghi_so2, khoa2);
            }
            else
            {
                LocalMasterTable = LocalMasterRow.Table;
            }
            base.OnFillData();
        }


        /// <summary>
        /// Fetches the master row and its detail data set by MasterInvoiceOrder; both must be set
        /// before the base method displays them.
        /// </summary>
        internal override void OnViewDetail()
        {
            LocalMasterRow = da.GetMasterDataRow(MasterInvoiceOrder);
            LocalDetailDataSet = da.GetDetailDataSet(MasterInvoiceOrder);
            base.OnViewDetail();
        }

        #endregion


        #region ' Veracity methods '

        /// <summary>
        /// Copies every current criterion into the dialog so that it opens with the active filter.
        /// </summary>
        protected override void OnFilter()
        {
            FormCTBGFilter formF = new FormCTBGFilter();
            formF.Ngay_Ct1 = ngay_ct1;
            formF.Ngay_Ct2 = ngay_ct2;
            formF.DocumentNoFrom = so_ct1;
            formF.DocumentNoTo = so_ct2;
            formF.CurrencyCode = ma_tte;
            formF.EmployeeCode = ma_nv;
            formF.ObjectCode = ma_dt;
            formF.DepartmentCode = ma_bp;
            formF.InvoiceCode = ma_hd;
            formF.ItemCode = ma_vt;

            formF.Dien_Giai = dien_giai;
            formF.Note = ghi_chu;
            formF.Ma_Loai1 = ma_loai1;
            formF.Ma_Loai2 = ma_loai2;
            formF.Ma_Loai3 = ma_loai3;
            formF.FilterByUser = du_be2;
            formF.Posted = ghi_so2;
            formF.Locked = khoa2;
            formF.ShowDialog();
            // Criteria are copied back and the list is refreshed through base.OnFilter only when
            // the dialog is accepted. Cancelling keeps the previous filter and leaves the grid
            // unchanged.
            if (formF.CheckAccepted == true)
            {
                ngay_ct1 = formF.Ngay_Ct1;
                ngay_ct2 = formF.Ngay_Ct2;
                so_ct1 = formF.DocumentNoFrom;
                so_ct2 = formF.DocumentNoTo;
                ma_tte = formF.CurrencyCode;
                ma_nv = formF.EmployeeCode;
                ma_dt = formF.ObjectCode;
                ma_bp = formF.DepartmentCode;
                ma_hd = formF.InvoiceCode;
                ma_vt = formF.ItemCode;

                dien_giai = formF.Dien_Giai;
                ghi_chu = formF.Note;
                ma_loai1 = formF.Ma_Loai1;
                ma_loai2 = formF.Ma_Loai2;
                ma_loai3 = formF.Ma_Loai3;
                du_be2 = formF.FilterByUser;
                ghi_so2 = formF.Posted;
                khoa2 = formF.Locked;
                base.OnFilter();
            }
        }


        /// <summary>
        /// Hides columns by fixed index. Master column 5 is dien_giai2 and master column 7 is
        /// tygia. Detail columns 3, 4, 6, 8 and 9 are ma_bp, ma_hd, so_luong, tien2 and tien.
        /// Reordering the designer columns would hide the wrong ones.
        /// </summary>
        internal override void ApplyColumnVisibility()
        {
            if (!EZInvoiceParameters.BilingualUsed) MasterGridBrowser.Columns[5].Visible = false;
            // Department and contract columns stay visible only when their parameter equals
            // exactly 2; any other value, 0 or 1 for example, hides them.
            if (EZInvoiceParameters.AllowDepartmentControl != 2) DetailGridBrowser.Columns[3].Visible = false;
            if (EZInvoiceParameters.AllowContractControl != 2) DetailGridBrowser.Columns[4].Visible = false;
            if (!EZInvoiceParameters.AllowQuantityControl)
            {
                MasterGridBrowser.Columns[7].Visible = false;
                DetailGridBrowser.Columns[6].Visible = false;
                DetailGridBrowser.Columns[8].Visible = false;
            }
            if (!EZInvoiceParameters.AllowExpensesControl)
                DetailGridBrowser.Columns[9].Visible = false;
            base.ApplyColumnVisibility();
        }


        /// <summary>
        /// Each editing action creates a fresh FormCTBGEditor with the current parameters before
        /// the base method opens it.
        /// </summary>
        protected override void OnAdd()
        {
            LocalFormEditor = new FormCTBGEditor(EZInvoiceParameters);
            base.OnAdd();
        }


        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTBGEditor(EZInvoiceParameters);
            base.OnEdit();
        }


        protected override void OnDelete()
        {
            // Any answer other than Yes cancels the delete before any row is checked.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // With zero or one selected row the current row is used, and a refusal is reported at
            // once by the one-argument CheckInvoiceStatus.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                // Column 0 of the bound row is the document key that is passed to the status check
                // and to da.Delete.
                DataRow row = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (!CheckInvoiceStatus(row[0])) return;
                da.Delete(EZInstance.UserName, row[0]);
                LocalMasterTable.Rows.Remove(row);
            }
            else
            {
                // The multi-row branch uses the silent ref overload, so each refused row is logged
                // with its date, number and reason rather than raising a message box for each one.
                datatable1 = null;
                string errorMessage = null;
                int errorIndex = 0;
                foreach (DataGridViewRow dgvr in MasterGridBrowser.SelectedRows)
                {
                    DataRow row = ((DataRowView)dgvr.DataBoundItem).Row;
                    if (CheckInvoiceStatus(row[0], ref errorMessage, ref errorIndex))
                    {
                        da.Delete(EZInstance.UserName, row[0]);
                        LocalMasterTable.Rows.Remove(row);
                    }
                    else AddToLogicalDataTable(row["ngay_ct"], row["so_ct"], errorMessage);
                }
                // The summary dialog appears only if at least one row was refused.
                if (datatable1 != null && datatable1.Rows.Count > 0)
                {
                    FormNotDeletes formND = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), datatable1);
                    formND.ShowDialog();
                }
            }
            base.OnDelete();
        }


        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTBGEditor(EZInvoiceParameters);
            base.OnCopy();
        }


        protected override void OnPrint(bool isPrinted)
        {
            // A single selection, or any call with isPrinted false, prints the loaded
            // LocalMasterRow and LocalDetailTable with no printer settings.
            if ((MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) || !isPrinted)
            {
                EZPrintLib.OnCTBGPrint(isPrinted, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                PrintDialog pdlg = new PrintDialog();
                pdlg.UseEXDialog = true;
                // Cancelling the printer dialog returns before base.OnPrint.
                if (pdlg.ShowDialog() != DialogResult.OK) return;
                System.Drawing.Printing.PrinterSettings pSettings = pdlg.PrinterSettings;
                DataView dv = LocalMasterRows;
                DataRow master = null;
                DataSet s1 = null;
                // Every row in LocalMasterRows is fetched again by its key in column 0, with its
                // own detail set, and printed with the shared printer settings.
                foreach (DataRowView dataRowView in dv)
                {
                    master = da.GetMasterDataRow(dataRowView.Row[0].ToString());
                    s1 = da.GetDetailDataSet(dataRowView.Row[0].ToString());
                    EZPrintLib.OnCTBGPrint(isPrinted, pSettings, EZInvoiceParameters, master, s1.Tables[0]);
                }
            }
            base.OnPrint(isPrinted);
        }


        protected override void OnSendEmail()
        {
            // The subject is "Chung tu ma: " followed by the short date of ngay_ct, a hyphen and
            // so_ct; for so_ct "BG001" it ends in "-BG001". The cast to DateTime requires ngay_ct
            // to hold a date.
            FormInvoiceSendEmail formClient = new FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder, LocalMasterRow[3],
                "Chung tu ma: " + ((DateTime)LocalMasterRow["ngay_ct"]).ToShortDateString() + "-" +
                LocalMasterRow["so_ct"].ToString(), LocalMasterRow["dien_giai"].ToString());
            formClient.ShowDialog();
            // The export runs after the email dialog closes, and base.OnSendEmail runs only when
            // the export returns a file.
            AttachedFile attachedFile = EZPrintLib.OnCTBGExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            if (attachedFile != null)
            {
                EZInvoiceParameters.EZMailAttachedFiles.Add(attachedFile);
                base.OnSendEmail();
            }
        }


        protected override void OnPost(int isPosted)
        {
            // One selected row uses the current row and the message-showing check. The posted
            // value is written to both the grid row and LocalMasterRow so that the two stay in
            // step.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow row = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (CheckInvoicePost(row[0], isPosted))
                {
                    row["posted"] = isPosted;
                    LocalMasterRow["posted"] = isPosted;
                }
            }
            else
            {
                datatable1 = null;
                string errorMessage = null;
                int errorIndex = 0;
                foreach (DataGridViewRow dgvr in MasterGridBrowser.SelectedRows)
                {
                    DataRow row = ((DataRowView)dgvr.DataBoundItem).Row;
                    if (CheckInvoicePost(row[0], isPosted, ref errorMessage, ref errorIndex))
                    {
                        row["posted"] = isPosted;
                        // In the multi-row loop, LocalMasterRow is updated only when its key in
                        // column 0 equals the key of the row just posted.
                        if (LocalMasterRow[0].Equals(row[0])) LocalMasterRow["posted"] = isPosted;
                    }
                    else AddToLogicalDataTable(row["ngay_ct"], row["so_ct"], errorMessage);
                }
                if (datatable1 != null && datatable1.Rows.Count > 0)
                {
                    FormNotDeletes formND = new FormNotDeletes(EZInvoiceParameters.PostedTitle(isPosted), datatable1);
                    formND.ShowDialog();
                }
            }
            base.OnPost(isPosted);
        }


        protected override void OnLock(bool isLocked)
        {
            // Mirrors OnPost with a bool flag written to the "locked" column.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow row = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (CheckInvoiceLockStatus(row[0], isLocked))
                {
                    row["locked"] = isLocked;
                    LocalMasterRow["locked"] = isLocked;
                }
            }
            else
            {
                datatable1 = null;
                string errorMessage = null;
                foreach (DataGridViewRow dgvr in MasterGridBrowser.SelectedRows)
                {
                    DataRow row = ((DataRowView)dgvr.DataBoundItem).Row;
                    if (CheckInvoiceLockStatus(row[0], isLocked, ref errorMessage))
                    {
                        row["locked"] = isLocked;
                        if (LocalMasterRow[0].Equals(row[0])) LocalMasterRow["locked"] = isLocked;
                    }
                    else AddToLogicalDataTable(row["ngay_ct"], row["so_ct"], errorMessage);
                }
                if (datatable1 != null && datatable1.Rows.Count > 0)
                {
                    FormNotDeletes formND = new FormNotDeletes(EZInvoiceParameters.LockedTitle(isLocked), datatable1);
                    formND.ShowDialog();
                }
            }
            base.OnLock(isLocked);
        }


        /// <summary>
        /// Wraps the silent check for single-row use. Code 8 is shown through ShowInvoiceUsed;
        /// every other refusal is shown in an error box.
        /// </summary>
        private bool CheckInvoiceStatus(object Invoice_Series)
        {
            string errorMessage = null;
            int errorIndex = 0;
            if (!CheckInvoiceStatus(Invoice_Series, ref errorMessage, ref errorIndex))
            {
                if (errorIndex == 8)
                    EZInvoiceParameters.ShowInvoiceUsed(Invoice_Series, errorMessage);
                else MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }


        /// <summary>
        /// The data layer returns a code, and codes 5, 6, 7, 8 and 9 refuse the row. For example, 4
        /// passes and 7 fails with StatusMessage(7). This method only checks; it writes nothing.
        /// </summary>
        private bool CheckInvoiceStatus(object Invoice_Series, ref string errorMessage, ref int errorIndex)
        {
            errorIndex = da.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, Invoice_Series);
            if (errorIndex == 9
                || errorIndex == 8
                || errorIndex == 7
                || errorIndex == 6
                || errorIndex == 5)
            {
                errorMessage = EZInvoiceParameters.StatusMessage(errorIndex);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Single-row wrapper: a refusal is reported in an error box and the row is left unchanged.
        /// </summary>
        private bool CheckInvoiceLockStatus(Object Invoice_Series, bool IsLocked)
        {
            string errorMessage = null;
            if (!CheckInvoiceLockStatus(Invoice_Series, IsLocked, ref errorMessage))
            {
                MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Code 7 always refuses. Code 5 refuses only when locking and code 2 only when unlocking,
        /// so code 5 with IsLocked false passes. A passing check also calls da.Lock, so this method
        /// changes the database.
        /// </summary>
        private bool CheckInvoiceLockStatus(Object Invoice_Series, bool IsLocked, ref string errorMessage)
        {
            int errorIndex = da.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, Invoice_Series);
            if (errorIndex == 7
                || (errorIndex == 5 && IsLocked == true)
                || (errorIndex == 2 && IsLocked == false))
            {
                errorMessage = EZInvoiceParameters.LockedMessage(errorIndex, IsLocked);
                return false;
            }
            da.Lock(EZInstance.UserName, Invoice_Series, IsLocked);
            return true;
        }


        /// <summary>
        /// Single-row wrapper with the same handling of code 8 as the one-argument
        /// CheckInvoiceStatus.
        /// </summary>
        private bool CheckInvoicePost(Object Invoice_Series, int IsPosted)
        {
            string errorMessage = null;
            int errorIndex = 0;
            if (!CheckInvoicePost(Invoice_Series, IsPosted, ref errorMessage, ref errorIndex))
            {
                if (errorIndex == 8)
                    EZInvoiceParameters.ShowInvoiceUsed(Invoice_Series, errorMessage);
                else MessageBox.Show(errorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Codes 7, 8 and 9 always refuse. Code 6 refuses only when IsPosted is 2, and code 3 only
        /// when IsPosted is 0; for example, code 6 with IsPosted 1 passes. A passing check calls
        /// da.Post, so it writes as well as checks.
        /// </summary>
        private bool CheckInvoicePost(Object Invoice_Series, int IsPosted, ref string errorMessage, ref int errorIndex)
        {
            errorIndex = da.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, Invoice_Series);
            if (errorIndex == 9
                || errorIndex == 8
                || errorIndex == 7
                || (errorIndex == 6 && IsPosted == 2)
                || (errorIndex == 3 && IsPosted == 0))
            {
                errorMessage = EZInvoiceParameters.PostedMessage(errorIndex, IsPosted);
                return false;
            }
            da.Post(EZInstance.UserName, Invoice_Series, IsPosted);
            return true;
        }


        /// <summary>
        /// Creates the table on first use with columns ngay_ct, so_ct and dien_giai; the refusal
        /// reason is stored in dien_giai for FormNotDeletes to display.
        /// </summary>
        private void AddToLogicalDataTable(object ngay_ct, object so_ct, object ly_do_ko_cho_xoa)
        {
            if (datatable1 == null)
            {
                datatable1 = new DataTable();
                datatable1.Columns.Add("ngay_ct", typeof(DateTime));
                datatable1.Columns.Add("so_ct", typeof(string));
                datatable1.Columns.Add("dien_giai", typeof(string));
            }
            DataRow row1 = datatable1.NewRow();
            row1["ngay_ct"] = ngay_ct;
            row1["so_ct"] = so_ct;
            row1["dien_giai"] = ly_do_ko_cho_xoa;
            datatable1.Rows.Add(row1);
        }

        #endregion
    }
}
