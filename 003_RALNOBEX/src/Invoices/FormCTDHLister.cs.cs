/*
 * A Windows Forms lister, built on FormLister, that shows records from CTDHDataAccess in an upper
 * grid and the detail lines of the current record in a lower grid. Filling runs GetMasterTable
 * with the filter criteria held in the dvb_ and dk_ fields; OnFilter edits those fields through
 * FormCTDHFilter. In drill-down mode, OnViewDetail loads a single record instead. The delete, post
 * and lock handlers act on one row or on every selected row. They check each row through a
 * CTDHDataAccess status code and gather the rows that fail into a table that FormNotDeletes shows.
 * Each toolbar override does its own work first and then calls the matching base method.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using RALNOBEX.Invoices;
using NorvaVel;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// FormCTDHLister <br />
	/// Purpose        : Liệt kê thông tin chứng từ và chi tiết chứng từ. <br />
	/// Assumption     : Người dùng tự do liệt kê có hoặc không có điều kiện. <br />
    /// </summary>
    public class FormCTDHLister : FormLister
    {
        #region Private Designer Initializer <editor-fold default="collapsed">
        private IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer;
		private GridControl listerGrid;
		private GridControl detailGrid;
		/// <summary>
		/// Status icon columns bound to Mc_TT and Mc_TT1. The constructors point the first at
		/// status field 0 and the second at status field 1, replacing the 0 that
		/// InitializeComponent gives both.
		/// </summary>
		private StatusColumn mc_TT1;
		private StatusColumn mc_TT2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Ngay_ct;
		private System.Windows.Forms.DataGridViewTextBoxColumn So_ct;
		private System.Windows.Forms.DataGridViewTextBoxColumn Ma_vi_pham;
		private System.Windows.Forms.DataGridViewTextBoxColumn Ten_vi_pham;
		private System.Windows.Forms.DataGridViewTextBoxColumn Dien_giai;
		private NumericColumn T_cac_khoan_khac_nt;
		private System.Windows.Forms.DataGridViewTextBoxColumn ma_vat_tu;
		private System.Windows.Forms.DataGridViewTextBoxColumn ten_vat_tu;
		private System.Windows.Forms.DataGridViewTextBoxColumn TK_no;
		private System.Windows.Forms.DataGridViewTextBoxColumn TK_co;
		private System.Windows.Forms.DataGridViewTextBoxColumn Dvt;
		private System.Windows.Forms.DataGridViewTextBoxColumn Ghi_chu;
		private NumericColumn So_luong;
		private NumericColumn So_luong1;
		private NumericColumn So_luong9;
		private NumericColumn Sl_qd;
		#endregion

        #region Private Variables
        /// <summary>
        /// Single data-access object for this form. Every fetch, status check, delete, lock and
        /// post call below goes through it.
        /// </summary>
        private NorvaVel.CTDHDataAccess dHHL = new NorvaVel.CTDHDataAccess();
        /// <summary>
        /// Collects the rows that a batch delete, post or lock could not process. Each batch resets
        /// it to null, and AddDetailToNotDeletesTable rebuilds it on first use.
        /// </summary>
        System.Data.DataTable LocalDetailTableNotDeletes;
        /// <summary>
        /// Filter criteria. They start as DBNull.Value, except the currency code, which starts as
        /// an empty string. OnFilter round-trips them through FormCTDHFilter and OnFillData passes
        /// them to GetMasterTable.
        /// </summary>
        object dvb_Ngay_Ct1 = DBNull.Value;
        object dvb_Ngay_Ct2 = DBNull.Value;
        object dvb_So_Ct1 = DBNull.Value;
        object dvb_So_Ct2 = DBNull.Value;
        object dvb_Ma_Tte = "";
        object dvb_Ma_Nv = DBNull.Value;
        object dvb_Ma_Dt = DBNull.Value;
        object dvb_Ma_Bp = DBNull.Value;
        object dvb_Ma_Hd = DBNull.Value;
        object dvb_Ma_Vt = DBNull.Value;
        object dvb_Dien_Giai = DBNull.Value;
        object dvb_Ghi_Chu = DBNull.Value;
        object dvb_Ma_Loai1 = DBNull.Value;
        object dvb_Ma_Loai2 = DBNull.Value;
        object dvb_Ma_Loai3 = DBNull.Value;
        /// <summary>
        /// Starts at 1 when EZInstance.FilterByUser is true and 0 otherwise. It is then sent with
        /// EZInstance.UserName to GetMasterTable.
        /// </summary>
        int dvb_FilterByUser = EZInstance.FilterByUser == true ? 1 : 0;
        /// <summary>
        /// Initial posted and lock filter values, handed unchanged to the filter dialog and the
        /// list query until the user accepts new ones.
        /// </summary>
        int dvb_Posted = 3;
        int dk_Lock = 2;
        #endregion

        #region The Construction Functions
		/// <summary>
		///  Construction functions for FormCTDHLister
		/// </summary>
		public FormCTDHLister() 
			: base()
		{
			//  Khởi tạo các thành phần
			InitializeComponent();
            // Must follow InitializeComponent, because it overwrites the HeaderText of column
            // objects created there. The drill-down constructor does not call it, so in that mode
            // the captions stay as set in InitializeComponent.
            ExtInitializeComponent();
			//  Hỗ trợ khởi tạo lưới hiển thị dữ liệu chính
			MasterGridBrowser = this.listerGrid;
			//  Hỗ trợ nạp khởi tạo lưới hiển thị dữ liệu chi tiết
			DetailGridBrowser = this.detailGrid;

			//  Set tên trường trạng thái
			((StatusColumn)(MasterGridBrowser.Columns[0])).StatusField = 0;
			((StatusColumn)(MasterGridBrowser.Columns[1])).StatusField = 1;

            // Runs last, because it hides columns through MasterGridBrowser and DetailGridBrowser,
            // which are assigned just above.
            ApplyColumnVisibility();
		}

		/// <summary>
		/// Construction functions for FormCTDHLister
		/// </summary>
        public FormCTDHLister(string ps_InvoiceCode) : base()
		{
			//  Khởi tạo các thành phần
			InitializeComponent();
            // Same order as the parameterless constructor. The extra step stores the invoice code
            // that OnFillData passes to GetMasterTable.
            ExtInitializeComponent();
            //  Gán mã chứng từ
            InvoiceCode = ps_InvoiceCode;
			//  Hỗ trợ khởi tạo lưới hiển thị dữ liệu chính
			MasterGridBrowser = this.listerGrid;
			//  Hỗ trợ nạp khởi tạo lưới hiển thị dữ liệu chi tiết
			DetailGridBrowser = this.detailGrid;
			//  Set tên trường trạng thái
			((StatusColumn)(MasterGridBrowser.Columns[0])).StatusField = 0;
			((StatusColumn)(MasterGridBrowser.Columns[1])).StatusField = 1;

            // Column hiding uses fixed column indexes, so it must run after the grids are
            // assigned.
            ApplyColumnVisibility();
		}

        /// <summary>
        /// Construction functions for FormCTDHLister for drill down
        /// </summary>
        public FormCTDHLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            //  Khởi tạo các thành phần
            InitializeComponent();
            //  Hỗ trợ khởi tạo lưới hiển thị dữ liệu chính
            MasterGridBrowser = this.listerGrid;
            //  Hỗ trợ nạp khởi tạo lưới hiển thị dữ liệu chi tiết
            DetailGridBrowser = this.detailGrid;
            //  Set tên trường trạng thái
            ((StatusColumn)(MasterGridBrowser.Columns[0])).StatusField = 0;
            ((StatusColumn)(MasterGridBrowser.Columns[1])).StatusField = 1;

            // Loads LocalMasterRow and the detail data for the drill-down key before any fill.
            // OnFillData in drill-down mode reads LocalMasterRow.Table and would have no row
            // without this call.
            OnViewDetail();
            ApplyColumnVisibility();
        }

        #endregion

        #region The Standard Functions
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is only disposed when it was created and disposal is explicit. The base
			// class disposes the rest either way.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor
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
			this.listerGrid = new RALNOBEX.Controls.GridControl();
			this.detailGrid = new RALNOBEX.Controls.GridControl();
			this.mc_TT1 = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
			this.mc_TT2 = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
			this.Ngay_ct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.So_ct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ma_vi_pham = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ten_vi_pham = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Dien_giai = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.T_cac_khoan_khac_nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.ma_vat_tu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ten_vat_tu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TK_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TK_co = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Dvt = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Ghi_chu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.So_luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.So_luong1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.So_luong9 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.Sl_qd = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listerGrid)).BeginInit();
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
			this.splitContainer.Panel1.Controls.Add(this.listerGrid);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.detailGrid);
			this.splitContainer.Size = new System.Drawing.Size(1006, 639);
			this.splitContainer.SplitterDistance = 300;
			this.splitContainer.SplitterWidth = 1;
			this.splitContainer.TabIndex = 13;
			// 
			// listerGrid
			// 
			this.listerGrid.AllowUserToAddRows = false;
			this.listerGrid.AllowUserToDeleteRows = false;
			this.listerGrid.CheckAutoSize = true;
			this.listerGrid.CheckColor = false;
			this.listerGrid.ColumnHeadersHeight = 46;
			this.listerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.listerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mc_TT1,
            this.mc_TT2,
            this.Ngay_ct,
            this.So_ct,
            this.Ma_vi_pham,
            this.Ten_vi_pham,
            this.Dien_giai,
            this.T_cac_khoan_khac_nt});
			this.listerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listerGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.listerGrid.IsParentBrowser = false;
			this.listerGrid.Location = new System.Drawing.Point(0, 0);
			this.listerGrid.Name = "listerGrid";
			this.listerGrid.ReadOnly = true;
			this.listerGrid.Size = new System.Drawing.Size(1006, 300);
			this.listerGrid.TabIndex = 0;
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
            this.ma_vat_tu,
            this.ten_vat_tu,
            this.TK_no,
            this.TK_co,
            this.Dvt,
            this.Ghi_chu,
            this.So_luong,
            this.So_luong1,
            this.So_luong9,
            this.Sl_qd});
			this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.detailGrid.IsParentBrowser = false;
			this.detailGrid.Location = new System.Drawing.Point(0, 0);
			this.detailGrid.Name = "detailGrid";
			this.detailGrid.Size = new System.Drawing.Size(1006, 338);
			this.detailGrid.TabIndex = 0;
			// 
			// mc_TT1
			// 
			this.mc_TT1.DataPropertyName = "Mc_TT";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.mc_TT1.DefaultCellStyle = dataGridViewCellStyle1;
            this.mc_TT1.HeaderText = string.Empty;
			this.mc_TT1.Name = "mc_TT1";
			this.mc_TT1.ReadOnly = true;
			this.mc_TT1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.mc_TT1.StatusField = 0;
			this.mc_TT1.Width = 22;
			// 
			// mc_TT2
			// 
			this.mc_TT2.DataPropertyName = "Mc_TT1";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.mc_TT2.DefaultCellStyle = dataGridViewCellStyle2;
            this.mc_TT2.HeaderText = string.Empty;
			this.mc_TT2.Name = "mc_TT2";
			this.mc_TT2.ReadOnly = true;
			this.mc_TT2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.mc_TT2.StatusField = 0;
			this.mc_TT2.Width = 22;
			// 
			// Ngay_ct
			// 
			this.Ngay_ct.DataPropertyName = "Ngay_ct";
			this.Ngay_ct.HeaderText = "Ngày c.từ";
			this.Ngay_ct.Name = "Ngay_ct";
			this.Ngay_ct.ReadOnly = true;
			this.Ngay_ct.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Ngay_ct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Ngay_ct.Width = 62;
			// 
			// So_ct
			// 
			this.So_ct.DataPropertyName = "So_ct";
			this.So_ct.HeaderText = "Số chứng từ";
			this.So_ct.Name = "So_ct";
			this.So_ct.ReadOnly = true;
			this.So_ct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.So_ct.Width = 93;
			// 
			// Ma_vi_pham
			// 
			this.Ma_vi_pham.DataPropertyName = "Ma_vi_pham";
			this.Ma_vi_pham.HeaderText = "Mã vi phạm";
			this.Ma_vi_pham.Name = "Ma_vi_pham";
			this.Ma_vi_pham.ReadOnly = true;
			this.Ma_vi_pham.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Ma_vi_pham.Width = 230;
			// 
			// Ten_vi_pham
			// 
			this.Ten_vi_pham.DataPropertyName = "Ten_vi_pham";
			this.Ten_vi_pham.HeaderText = "Vi phạm";
			this.Ten_vi_pham.Name = "Ten_vi_pham";
			this.Ten_vi_pham.ReadOnly = true;
			this.Ten_vi_pham.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Ten_vi_pham.Width = 228;
			// 
			// Dien_giai
			// 
			this.Dien_giai.DataPropertyName = "Dien_giai";
			this.Dien_giai.HeaderText = "Diễn giải";
			this.Dien_giai.Name = "Dien_giai";
			this.Dien_giai.ReadOnly = true;
			this.Dien_giai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Dien_giai.Width = 199;
			// 
			// T_cac_khoan_khac_nt
			// 
			this.T_cac_khoan_khac_nt.DataPropertyName = "T_cac_khoan_khac_nt";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.T_cac_khoan_khac_nt.DefaultCellStyle = dataGridViewCellStyle3;
			this.T_cac_khoan_khac_nt.HeaderText = "Tiền phạt";
			this.T_cac_khoan_khac_nt.Name = "T_cac_khoan_khac_nt";
			this.T_cac_khoan_khac_nt.ReadOnly = true;
			this.T_cac_khoan_khac_nt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.T_cac_khoan_khac_nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.T_cac_khoan_khac_nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.T_cac_khoan_khac_nt.Width = 107;
			// 
			// ma_vat_tu
			// 
			this.ma_vat_tu.DataPropertyName = "ma_vat_tu";
			this.ma_vat_tu.HeaderText = "Mã vật tư";
			this.ma_vat_tu.Name = "ma_vat_tu";
			this.ma_vat_tu.ReadOnly = true;
			this.ma_vat_tu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_vat_tu.Width = 79;
			// 
			// ten_vat_tu
			// 
			this.ten_vat_tu.DataPropertyName = "ten_vat_tu";
			this.ten_vat_tu.HeaderText = "Tên vật tư hàng hóa";
			this.ten_vat_tu.Name = "ten_vat_tu";
			this.ten_vat_tu.ReadOnly = true;
			this.ten_vat_tu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ten_vat_tu.Width = 173;
			// 
			// TK_no
			// 
			this.TK_no.DataPropertyName = "TK_no";
			this.TK_no.HeaderText = "Nợ";
			this.TK_no.Name = "TK_no";
			this.TK_no.ReadOnly = true;
			this.TK_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.TK_no.Width = 38;
			// 
			// TK_co
			// 
			this.TK_co.DataPropertyName = "TK_co";
			this.TK_co.HeaderText = "Có";
			this.TK_co.Name = "TK_co";
			this.TK_co.ReadOnly = true;
			this.TK_co.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.TK_co.Width = 79;
			// 
			// Dvt
			// 
			this.Dvt.DataPropertyName = "dvt";
			this.Dvt.HeaderText = "ĐVT";
			this.Dvt.Name = "Dvt";
			this.Dvt.ReadOnly = true;
			this.Dvt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Dvt.Width = 79;
			// 
			// Ghi_chu
			// 
			this.Ghi_chu.DataPropertyName = "Ghi_chu";
			this.Ghi_chu.HeaderText = "Ghi chú";
			this.Ghi_chu.Name = "Ghi_chu";
			this.Ghi_chu.ReadOnly = true;
			this.Ghi_chu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Ghi_chu.Width = 166;
			// 
			// So_luong
			// 
			this.So_luong.DataPropertyName = "So_luong";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.So_luong.DefaultCellStyle = dataGridViewCellStyle4;
			this.So_luong.HeaderText = "Số lượng";
			this.So_luong.Name = "So_luong";
			this.So_luong.ReadOnly = true;
			this.So_luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.So_luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.So_luong.Width = 74;
			// 
			// So_luong1
			// 
			this.So_luong1.DataPropertyName = "So_luong1";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.So_luong1.DefaultCellStyle = dataGridViewCellStyle5;
			this.So_luong1.HeaderText = "In kèm";
			this.So_luong1.Name = "So_luong1";
			this.So_luong1.ReadOnly = true;
			this.So_luong1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.So_luong1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.So_luong1.Width = 83;
			// 
			// So_luong9
			// 
			this.So_luong9.DataPropertyName = "So_luong9";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.So_luong9.DefaultCellStyle = dataGridViewCellStyle6;
			this.So_luong9.HeaderText = "SD BS";
			this.So_luong9.Name = "So_luong9";
			this.So_luong9.ReadOnly = true;
			this.So_luong9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.So_luong9.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.So_luong9.Width = 96;
			// 
			// Sl_qd
			// 
			this.Sl_qd.DataPropertyName = "Sl_qd";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Sl_qd.DefaultCellStyle = dataGridViewCellStyle7;
			this.Sl_qd.HeaderText = "Lập chi tiết";
			this.Sl_qd.Name = "Sl_qd";
			this.Sl_qd.ReadOnly = true;
			this.Sl_qd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.Sl_qd.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.Sl_qd.Width = 96;
			// 
			// FormCTDHLister
			// 
			this.CheckAccountingInvoice = false;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.splitContainer);
			this.Name = "FormCTDHLister";
			this.ShowBalanceButton = true;
            this.ShowPaymentButton = false;
            this.StoredProcedure = "sp_CT_XPhat_List";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.splitContainer, 0);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listerGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

        /// <summary>
		/// Sets the column captions from the text resources
		/// </summary>
        private void ExtInitializeComponent()
        {
            Ngay_ct.HeaderText = EZInstance.GetTextString(495, false) + EZInstance.UnitSeparator + EZInstance.GetTextString(284, true);
            So_ct.HeaderText = EZInstance.GetTextString(495, false) + EZInstance.UnitSeparator + EZInstance.GetTextString(270, true);
            Ma_vi_pham.HeaderText = EZInstance.GetTextString(345, false) + EZInstance.UnitSeparator + EZInstance.GetTextString(622, true);
            Ten_vi_pham.HeaderText = EZInstance.GetTextString(345, false) + EZInstance.UnitSeparator + EZInstance.GetTextString(623, true);
            Dien_giai.HeaderText = EZInstance.GetTextString(325, true);
            T_cac_khoan_khac_nt.HeaderText = EZInstance.GetTextString(291, true);
            ma_vat_tu.HeaderText = EZInstance.GetTextString(340, false) + EZInstance.UnitSeparator + EZInstance.GetTextString(644, true);
            ten_vat_tu.HeaderText = EZInstance.GetTextString(340, false) + EZInstance.UnitSeparator + EZInstance.GetTextString(1184, true);
            TK_no.HeaderText = EZInstance.GetTextString(340, false) + EZInstance.UnitSeparator + EZInstance.GetTextString(334, true);
            TK_co.HeaderText = EZInstance.GetTextString(323, true);
            Dvt.HeaderText = EZInstance.GetTextString(324, true);
            Ghi_chu.HeaderText = EZInstance.GetTextString(330, true);
            So_luong.HeaderText = EZInstance.GetTextString(335, true);
            So_luong1.HeaderText = EZInstance.GetTextString(336, true);
            So_luong9.HeaderText = EZInstance.GetTextString(337, true);
            Sl_qd.HeaderText = EZInstance.GetTextString(338, true);
        }

        /// <summary>
        /// Fill Data on the Handle Event "Filling Data" called by the Layer Application
        /// </summary>
        protected override void OnFillData()
        {
            // In drill-down mode the filter fields are ignored. The list shows the table of the
            // row loaded by OnViewDetail.
            if (!CheckDrillDown)
            {
                // Replaces LocalMasterTable with a fresh query result. The query takes the
                // subsidiary, the days filter, every stored criterion, the invoice code and the
                // user name. The row and detail filters are therefore always those last accepted
                // in OnFilter.
                LocalMasterTable = dHHL.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter,
                                                       dvb_Ngay_Ct1, dvb_Ngay_Ct2, dvb_So_Ct1, dvb_So_Ct2, InvoiceCode, dvb_Ma_Tte,
                                                       dvb_Ma_Nv, dvb_Ma_Bp, dvb_Ma_Hd, dvb_Ma_Vt, dvb_Ma_Dt, dvb_Dien_Giai,
                                                       dvb_Ma_Loai1, dvb_Ma_Loai2, dvb_Ma_Loai3, dvb_FilterByUser, EZInstance.UserName,
                                                       dvb_Ghi_Chu, dvb_Posted, dk_Lock);
            }
            else
            {
                // Needs LocalMasterRow to be set already; the drill-down constructor sets it
                // through OnViewDetail.
                LocalMasterTable = LocalMasterRow.Table;
            }
            // Called only after LocalMasterTable has been replaced in either branch, so the base
            // handling sees the new table.
            base.OnFillData();
        }

        /// <summary>
        /// Fetches the master row and the detail data set by MasterInvoiceOrder before the base
        /// handling runs, so both reflect the current key.
        /// </summary>
        internal override void OnViewDetail()
        {
            LocalMasterRow = dHHL.GetMasterDataRow(MasterInvoiceOrder);
            LocalDetailDataSet = dHHL.GetDetailDataSet(MasterInvoiceOrder);
            base.OnViewDetail();
        }

        protected override void OnFilter()
        {
            // A new filter dialog is built on each call and preloaded with the current criteria,
            // so it opens showing the last accepted values.
            FormCTDHFilter edit = new FormCTDHFilter();
            edit.Ngay_Ct1 = dvb_Ngay_Ct1;
            edit.Ngay_Ct2 = dvb_Ngay_Ct2;
            edit.So_Ct1 = dvb_So_Ct1;
            edit.So_Ct2 = dvb_So_Ct2;
            edit.Ma_Tte = dvb_Ma_Tte;
            edit.Ma_Nv = dvb_Ma_Nv;
            edit.Ma_Dt = dvb_Ma_Dt;
            edit.Ma_Bp = dvb_Ma_Bp;
            edit.Ma_Hd = dvb_Ma_Hd;
            edit.Ma_Vt = dvb_Ma_Vt;
            edit.Dien_Giai = dvb_Dien_Giai;
            edit.Ghi_Chu = dvb_Ghi_Chu;
            edit.Ma_Loai1 = dvb_Ma_Loai1;
            edit.Ma_Loai2 = dvb_Ma_Loai2;
            edit.Ma_Loai3 = dvb_Ma_Loai3;
            edit.FilterByUser = dvb_FilterByUser;
            edit.Posted = dvb_Posted;
            edit.Locked = dk_Lock;
            edit.ShowDialog();
            // Criteria are copied back and base.OnFilter runs only when the dialog reports
            // CheckAccepted. Cancelling leaves every criterion unchanged and skips the base call.
            if (edit.CheckAccepted)
            {
                dvb_Ngay_Ct1 = edit.Ngay_Ct1;
                dvb_Ngay_Ct2 = edit.Ngay_Ct2;
                dvb_So_Ct1 = edit.So_Ct1;
                dvb_So_Ct2 = edit.So_Ct2;
                dvb_Ma_Tte = edit.Ma_Tte;
                dvb_Ma_Nv = edit.Ma_Nv;
                dvb_Ma_Dt = edit.Ma_Dt;
                dvb_Ma_Bp = edit.Ma_Bp;
                dvb_Ma_Hd = edit.Ma_Hd;
                dvb_Ma_Vt = edit.Ma_Vt;
                dvb_Dien_Giai = edit.Dien_Giai;
                dvb_Ghi_Chu = edit.Ghi_Chu;
                dvb_Ma_Loai1 = edit.Ma_Loai1;
                dvb_Ma_Loai2 = edit.Ma_Loai2;
                dvb_Ma_Loai3 = edit.Ma_Loai3;
                dvb_FilterByUser = edit.FilterByUser;
                dvb_Posted = edit.Posted;
                dk_Lock = edit.Locked;
                base.OnFilter();
            }
        }
		#endregion

        /// <summary>
        /// Hides the grid columns that the invoice parameters do not use
        /// </summary>
        internal override void ApplyColumnVisibility()
        {
            // Master column 5 is the one bound to Ten_vi_pham, following the AddRange order in
            // InitializeComponent. Reordering the grid columns would hide a different column.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                MasterGridBrowser.Columns[5].Visible = false;
            } 
            // Phòng ban
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                // Detail column 3 is the one bound to TK_co in the detail AddRange order. It stays
                // visible only when AllowDepartmentControl equals 2.
                DetailGridBrowser.Columns[3].Visible = false;
            }

            // Hợp đồng không kiểm soát
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                // Detail column 4 is the one bound to dvt. It stays visible only when
                // AllowContractControl equals 2.
                DetailGridBrowser.Columns[4].Visible = false;
            }
            // PBi ko kiểm soát
            if(!EZInvoiceParameters.AllowExpensesControl)
            {
                // Detail column 9 is the last detail column, bound to Sl_qd. It is hidden when
                // AllowExpensesControl is false.
                DetailGridBrowser.Columns[9].Visible = false;
            }
            base.ApplyColumnVisibility();
        }

        #region Override Functions
        /// <summary>
		/// Handle event for add buttons on the toolbar is clicked
		/// </summary>
		protected override void OnAdd()
		{
			// A new editor is created for each add, so no state carries over from a previous edit
			// session. The base OnAdd then works with LocalFormEditor.
			LocalFormEditor = new FormCTDHEditor(EZInvoiceParameters);
			base.OnAdd();
		}

		/// <summary>
		/// Handle event for edit buttons on the toolbar is clicked
		/// </summary>
		protected override void OnEdit()
		{
			LocalFormEditor = new FormCTDHEditor(EZInvoiceParameters);
			base.OnEdit();
		}

		/// <summary>
		/// Handle event for delete buttons on the toolbar is clicked
		/// </summary>
		protected override void OnDelete()
		{
			// Nothing is deleted unless the user answers Yes. Any other answer returns before the
			// base handler runs.
			DialogResult dlgResult = MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (dlgResult != DialogResult.Yes) return;

		    // Zero or one selected row takes the single path, which acts on CurrentRow rather than
		    // on the selection. Two or more take the batch path.
		    if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
		    {
                // Delete a single invoice
                DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // This overload shows the reason itself, as a message box or through
                // ShowInvoiceUsed, so a refusal simply returns, skipping base.OnDelete.
                if (!CheckStatusInvoice(drMaster["Sng_ct"]))
                    return;
                // The database delete runs before the row is removed from LocalMasterTable, so the
                // grid only drops rows that were passed to Delete.
                dHHL.Delete(EZInstance.UserName,
                              drMaster["Sng_ct"]);
		        LocalMasterTable.Rows.Remove(drMaster);
		    }
		    else
		    {
		        // Resetting to null makes AddDetailToNotDeletesTable build a fresh table, so rows
		        // refused in an earlier batch are not shown again.
		        LocalDetailTableNotDeletes = null;
                string StatusMessage = null;
                int CheckStatus = 0;
                // Delete the selected invoices
		        foreach (DataGridViewRow dr in MasterGridBrowser.SelectedRows)
		        {
		            DataRow drMaster = ((DataRowView)dr.DataBoundItem).Row;
                    // The ref overload returns the reason instead of showing it. A batch therefore
                    // shows one summary dialog rather than a message per refused row.
                    if (CheckStatusInvoice(drMaster["Sng_ct"], ref StatusMessage, ref CheckStatus))
                    {
                        dHHL.Delete(EZInstance.UserName,
                                      drMaster["Sng_ct"]);
                        LocalMasterTable.Rows.Remove(drMaster);
                    }
                    else
                    {
                        // Records the date, number and reason of a refused row. The row stays in
                        // the grid.
                        AddDetailToNotDeletesTable(drMaster["Ngay_ct"], drMaster["So_ct"], StatusMessage);
                    }
		            
		        }

                // Show the invoices that could not be deleted
		        if (LocalDetailTableNotDeletes != null && LocalDetailTableNotDeletes.Rows.Count > 0)
		        {
		            // Shown only when at least one selected row was refused. A fully successful
		            // batch shows nothing.
		            FormNotDeletes frm = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(),
		                                                                       LocalDetailTableNotDeletes);
                    frm.ShowDialog();
		        }
		    }
			// Reached after both paths, including batches in which some rows were refused.
			base.OnDelete();
		}

        /// <summary>
        /// Handle event for copy buttons on the toolbar is clicked
        /// </summary>
        protected override void OnCopy()
        {
            // A new editor is used for copying as well, the same as for add and edit.
            LocalFormEditor = new FormCTDHEditor(EZInvoiceParameters);
            base.OnCopy();
        }

		/// <summary>
		/// Handle event for print buttons on the toolbar is clicked
		/// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            // When printing is off, or when zero or one row is selected, only the loaded
            // LocalMasterRow with LocalDetailTable is printed, with null printer settings. With
            // two or more rows selected and printing on, the batch path below is used.
            if ((MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) || !pb_Printed)
            {
                EZPrintLib.OnCTDHPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                //  Gọi printdialog để in nhiều chứng từ
                PrintDialog oDialog = new PrintDialog();
                // The printer is chosen once and the same PrinterSettings are reused for every
                // record. Cancelling the dialog returns before base.OnPrint.
                oDialog.UseEXDialog = true;
                if (oDialog.ShowDialog() != DialogResult.OK) return;
                PrinterSettings o_Settings = oDialog.PrinterSettings;
                // Gán view
                DataView oView = LocalMasterRows;
                DataRow oMasterRow = null;
                DataSet oDetailDataSet = null;
                foreach (DataRowView Row in oView)
                {
                    // The batch walks every row of the LocalMasterRows view. Each record's master
                    // row and details are reloaded by Sng_ct, and Tables[0] of the data set is
                    // used as the detail table.
                    oMasterRow = dHHL.GetMasterDataRow(Row.Row["Sng_ct"].ToString());
                    oDetailDataSet = dHHL.GetDetailDataSet(Row.Row["Sng_ct"].ToString());
                    EZPrintLib.OnCTDHPrint(pb_Printed, o_Settings, EZInvoiceParameters, oMasterRow,
                                       oDetailDataSet.Tables[0]);
                }
            }
            base.OnPrint(pb_Printed);
        }

        /// <summary>
        /// Handle event for Send email buttons on the toolbar is clicked
        /// </summary>
        protected override void OnSendEmail()
        {
            // The email subject is built from the record's date and number. For example, a date of
            // 5 March with number 0012 gives "Ngày " plus the culture's short date form of that
            // date, then ", số 0012". The customer code comes from the field named by
            // MasterCustormerCodeField.
            RALNOBEX.Controls.FormInvoiceSendEmail frmSendEmail =
                new RALNOBEX.Controls.FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder,
                                                        LocalMasterRow[EZInvoiceParameters.MasterCustormerCodeField()],
                                                        "Ngày " + ((DateTime) LocalMasterRow["Ngay_ct"]).ToShortDateString() + ", số " + LocalMasterRow["So_ct"].ToString(),
                                                        LocalMasterRow["Dien_giai"].ToString());
            frmSendEmail.ShowDialog();
            // Stops when the send dialog is not accepted or when the export returns no file. In
            // both cases nothing is attached and base.OnSendEmail is skipped.
            if (!frmSendEmail.Accepted) return;
            AttachedFile oFile = EZPrintLib.OnCTDHExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            if (oFile == null) return;
            EZInvoiceParameters.EZMailAttachedFiles.Add(oFile);
            base.OnSendEmail();            
        }

        /// <summary>
        /// Handle event for pause buttons on the toolbar is clicked
        /// </summary>
        protected override void OnPause()
        {
            // Exit when there is no data
            if (MasterGridBrowser.Rows.Count <= 0 || LocalMasterRow == null) return;
            // Stop if the invoice date is within the closed period
            if ((DateTime)LocalMasterRow["Ngay_ct"] <= EZInstance.EndingDateOfEnterprise)
            {
                // Records dated on or before EZInstance.EndingDateOfEnterprise cannot be paused.
                // The message is text 26 and the base handler is not called.
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                return;
            }
            // Get row
            DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
            // Open the pause form
            FormCTDHPause frmCtrl = new FormCTDHPause();
            // The pause dialog is keyed by MasterInvoiceOrder, while the flags below are written
            // to the grid's current row.
            frmCtrl.MasterKey = this.MasterInvoiceOrder;
            frmCtrl.ShowDialog();
            // If not cancel, pause updates
            if (frmCtrl.Accepted != -1)
            {
                // Accepted equal to -1 leaves the row alone. A value of 2 sets the paused field to
                // true and stores the dialog's pausing date. Any other value sets it to false and
                // clears the date to DBNull. For example, a result of 1 clears both fields.
                drMaster[EZInvoiceParameters.PausedField()] = frmCtrl.Accepted == 2;
                drMaster[EZInvoiceParameters.PausingDateField()] = frmCtrl.Accepted == 2 ? frmCtrl.PurchasePausingDate : DBNull.Value;
            }
            base.OnPause();
        }

        /// <summary>
        /// Handle event for post buttons on the toolbar is clicked
        /// </summary>
        protected override void OnPost(int pi_Posted)
        {
            // Zero or one selected row posts the current row and reports any refusal at once. Two
            // or more rows are handled one by one, and refusals are collected for a single dialog.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                // Post a single invoice
                DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (CheckInvoicePost(drMaster["Sng_ct"], pi_Posted))
                {
                    // The actual posting already happened inside CheckInvoicePost. These
                    // assignments only mirror the new state into the grid row and the loaded
                    // master row.
                    drMaster["Mc_TT1"] = pi_Posted;
                    LocalMasterRow["Mc_TT1"] = pi_Posted;
                }
            }
            else
            {
                LocalDetailTableNotDeletes = null;
                string StatusMessage = null;
                int CheckStatus = 0;
                // Post the selected invoices
                foreach (DataGridViewRow dr in MasterGridBrowser.SelectedRows)
                {
                    DataRow drMaster = ((DataRowView)dr.DataBoundItem).Row;
                    if (CheckInvoicePost(drMaster["Sng_ct"], pi_Posted, ref StatusMessage,
                                         ref CheckStatus))
                    {
                        drMaster["Mc_TT1"] = pi_Posted;
                        // The loaded master row is updated too only when it is the same record,
                        // matched by Sng_ct, so the detail view stays consistent with the grid.
                        if (LocalMasterRow["Sng_ct"].Equals(drMaster["Sng_ct"]))
                        {
                            LocalMasterRow["Mc_TT1"] = pi_Posted;
                        }
                    }
                    else
                    {
                        AddDetailToNotDeletesTable(drMaster["Ngay_ct"], drMaster["So_ct"], StatusMessage);
                    }
                }

                // Show the invoices that could not be posted
                if (LocalDetailTableNotDeletes != null && LocalDetailTableNotDeletes.Rows.Count > 0)
                {
                    // The dialog title depends on the requested posting value, so the same failure
                    // list reads correctly for both posting and unposting.
                    FormNotDeletes frm = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted),
                                                                               LocalDetailTableNotDeletes);
                    frm.ShowDialog();
                }
            }
            base.OnPost(pi_Posted);
        }

        /// <summary>
        /// Handle event for lock buttons on the toolbar is clicked
        /// </summary>
        protected override void OnLock(bool pb_Locked)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                // Lock a single invoice
                DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // As with posting, CheckInvoiceLock both checks the record and performs the lock.
                // The Mc_TT assignments only reflect the result locally.
                if (CheckInvoiceLock(drMaster["Sng_ct"], pb_Locked))
                {
                    drMaster["Mc_TT"] = pb_Locked;
                    LocalMasterRow["Mc_TT"] = pb_Locked;
                }
            }
            else
            {
                LocalDetailTableNotDeletes = null;
                string StatusMessage = null;
                // Lock the selected invoices
                foreach (DataGridViewRow dr in MasterGridBrowser.SelectedRows)
                {
                    DataRow drMaster = ((DataRowView)dr.DataBoundItem).Row;
                    if (CheckInvoiceLock(drMaster["Sng_ct"], pb_Locked, ref StatusMessage))
                    {
                        drMaster["Mc_TT"] = pb_Locked;
                        // Only the record that is also loaded as LocalMasterRow gets its in-memory
                        // lock flag synced. Other selected rows change only in the grid.
                        if (LocalMasterRow["Sng_ct"].Equals(drMaster["Sng_ct"]))
                        {
                            LocalMasterRow["Mc_TT"] = pb_Locked;
                        }
                    }
                    else
                    {
                        AddDetailToNotDeletesTable(drMaster["Ngay_ct"], drMaster["So_ct"], StatusMessage);
                    }
                }

                // Show the invoices that could not be locked
                if (LocalDetailTableNotDeletes != null && LocalDetailTableNotDeletes.Rows.Count > 0)
                {
                    // The title reflects whether the batch was locking or unlocking.
                    FormNotDeletes frm = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked),
                                                                               LocalDetailTableNotDeletes);
                    frm.ShowDialog();
                }
            }
            base.OnLock(pb_Locked);
        }

        /// <summary>
        /// Opens a separate editor for the current record without waiting for it to close, and does
        /// not call the base handler.
        /// </summary>
        protected override void OnBalance()
        {
            FormCTDHF0Editor business = new FormCTDHF0Editor(MasterInvoiceOrder, LocalMasterRow);
            business.Show();
        }

        /// <summary>
        /// Checks whether the invoice may be changed and shows the reason when it may not
        /// </summary>
        /// <param name="pe_Ctu">Khóa chứng từ</param>
        private bool CheckStatusInvoice(object pe_Ctu)
        {
            // Wraps the ref overload for single-row use. Code 8 is reported through
            // ShowInvoiceUsed with the record key, and every other refusal through a message box.
            string StatusMessage = null;
            int CheckStatus = 0;
            if (!CheckStatusInvoice(pe_Ctu, ref StatusMessage, ref CheckStatus))
            {
                if (CheckStatus == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pe_Ctu, StatusMessage);
                }
                else
                {
                    MessageBox.Show(StatusMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }
            return true;
        }

        private bool CheckStatusInvoice(object pe_Ctu, ref string ps_StatusMessage, ref int pi_CheckStatus)
        {
            // Status codes 5 through 9 refuse the change, with a message from StatusMessage. Any
            // other code, for example 4, lets the caller go ahead. This check does not change the
            // record.
            pi_CheckStatus = dHHL.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, pe_Ctu);
            if (pi_CheckStatus == 9 || pi_CheckStatus == 8 || pi_CheckStatus == 7 || pi_CheckStatus == 6 ||
                pi_CheckStatus == 5)
            {
                ps_StatusMessage = EZInvoiceParameters.StatusMessage(pi_CheckStatus);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks and locks or unlocks the invoice, showing the reason when it fails
        /// </summary>
        /// <param name="pe_Ctu">Khóa chứng từ</param>
        /// <param name="pb_Locked">biến kiểm khóa</param>
        private bool CheckInvoiceLock(object pe_Ctu, bool pb_Locked)
        {
            // Single-row wrapper that shows any refusal in a message box. On success the lock has
            // already been applied.
            string StatusMessage = null;
            if (!CheckInvoiceLock(pe_Ctu, pb_Locked, ref StatusMessage))
            {
                MessageBox.Show(StatusMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        private bool CheckInvoiceLock(object pe_Ctu, bool pb_Locked, ref string ps_StatusMessage)
        {
            // Code 7 always refuses. Code 5 refuses only locking and code 2 refuses only
            // unlocking. For example, code 5 with pb_Locked false falls through, and the unlock is
            // performed.
            int CheckStatus = dHHL.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, pe_Ctu);
            if ((CheckStatus == 7) ||
                (CheckStatus == 5 && pb_Locked) ||
                (CheckStatus == 2 && pb_Locked == false)
                )
            {
                ps_StatusMessage = EZInvoiceParameters.LockedMessage(CheckStatus, pb_Locked);
                return false;
            }
            // The lock change is written only after every refusal rule has passed, and true is
            // returned without checking a result from Lock.
            dHHL.Lock(EZInstance.UserName, pe_Ctu, pb_Locked);
            return true;
        }

        /// <summary>
        /// Checks and posts or unposts the invoice, showing the reason when it fails
        /// </summary>
        /// <param name="pe_Ctu">Khóa chứng từ</param>
        /// <param name="pb_Locked">trạng thái ghi sổ</param>
        private bool CheckInvoicePost(object pe_Ctu, int pb_Locked)
        {
            // Single-row wrapper. Like the status check, it sends code 8 to ShowInvoiceUsed and
            // any other refusal to a message box.
            string StatusMessage = null;
            int CheckStatus = 0;
            if (!CheckInvoicePost(pe_Ctu, pb_Locked, ref StatusMessage, ref CheckStatus))
            {
                if (CheckStatus == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pe_Ctu, StatusMessage);
                }
                else
                {
                    MessageBox.Show(StatusMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }
            return true;
        }

        private bool CheckInvoicePost(object pe_Ctu, int pb_Locked, ref string ps_StatusMessage, ref int pi_CheckStatus)
        {
            // Codes 9, 8 and 7 always refuse. Code 6 refuses only a target of 2, and code 3 only a
            // target of 0. For example, code 6 with a target of 1 passes, and Post is called.
            pi_CheckStatus = dHHL.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pe_Ctu);
            if ((pi_CheckStatus == 9) ||
                (pi_CheckStatus == 8) ||
                (pi_CheckStatus == 7) ||
                (pi_CheckStatus == 6 && pb_Locked == 2) ||
                (pi_CheckStatus == 3 && pb_Locked == 0)
                )
            {
                ps_StatusMessage = EZInvoiceParameters.PostedMessage(pi_CheckStatus, pb_Locked);
                return false;
            }
            // Post runs here, after the checks pass. A false result fails the call only when the
            // target is not 0, and then the debt-limit message is reported. With a target of 0 the
            // result is ignored.
            bool dResult = dHHL.Post(EZInstance.UserName, pe_Ctu, pb_Locked);
            if(pb_Locked != 0 && !dResult)
            {
                ps_StatusMessage = EZInstance.MessagePostFailureDebtLimits;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the failure table on first use with date, number and reason columns. It then
        /// appends one row per refused record, shared by the delete, post and lock batches.
        /// </summary>
        private void AddDetailToNotDeletesTable(object pe_Ngay_ct, object pe_So_ct, object pe_Reason)
        {
            if (LocalDetailTableNotDeletes == null)
            {
                LocalDetailTableNotDeletes = new DataTable();
                LocalDetailTableNotDeletes.Columns.Add("Ngay_ct", typeof(DateTime));
                LocalDetailTableNotDeletes.Columns.Add("So_ct", typeof(string));
                LocalDetailTableNotDeletes.Columns.Add("Ly_do", typeof(string));
            }
            DataRow drNew = LocalDetailTableNotDeletes.NewRow();
            drNew["Ngay_ct"] = pe_Ngay_ct;
            drNew["So_ct"] = pe_So_ct;
            drNew["Ly_do"] = pe_Reason;
            LocalDetailTableNotDeletes.Rows.Add(drNew);
        }
        #endregion
    }
}
