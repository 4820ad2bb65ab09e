/*
 * Runs a browse-and-edit screen for invoice records of the current subsidiary, with a master grid
 * on the left, header fields on the right and two child grids below them. The constructor loads
 * the master table and binds it. Entering a master cell sets ItemKey, and that setter calls
 * OnItemChanged, which reloads both detail tables and copies the row into the header fields. The
 * add, edit, save and cancel handlers switch the control states through the ControlVisibled*
 * methods and share the addMode flags. btnGhi_Click hands the master row and both detail tables to
 * DmTbDataAccess.Save together. Reports come from a Stimulsoft template whose file name is taken
 * from the row's TASK_TYPE column.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using RALNOBEX;
using RALNOBEX.Controls;
using ChildGridControls = RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using Stimulsoft.Report;
using System.Xml;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Derives from FormControl, which supplies TextValidateLastControl and the TextStringID
    /// localisation used below.
    /// </summary>
    public class FormDmTbLister : FormControl
	{
		private IContainer components;

		public TextDate txtNgay_Ct;

		public TextDate txtNgay_Ps;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private TextControl txtMa_Kh;

		private TextControl txtTen_Kh;

		private TextControl txtDia_Chi;

		private LabelControl labelControl4;

		private LabelControl labelControl5;

		private TextControl txtTk_No;

		private TextNumeric txtTy_Gia;

		private LabelControl labelControl19;

		private TextControl txtMa_Tt;

		private LabelControl labelControl20;

		private LabelControl labelControl21;

		private TextNumeric txtThue_Ts;

		private TextNumeric txtChiet_Khau_Ts;

		private LabelControl labelControl30;

		private TextNumeric txtAmountOC;

		private LabelControl labelControl22;

		private GridControl dgvMaster;

		private ToolStrip toolBar;

		private ToolStripButton btnThem;

		private ToolStripButton btnXoa;

		private ToolStripSeparator tssep1;

		private ToolStripButton btnGhi;

		private ToolStripSeparator tssep2;

		private ToolStripButton btnHuyBo;

		private ToolStripSeparator tssep3;

		private ToolStripButton btnDong;

		private GBoxControl grbThongTinThanhToan;

		private GBoxControl grbThongTinHangHoa;

		private BtnControl btnXoaHangHoa;

		private BtnControl btnGhiHangHoa;

		private BtnControl btnThemHangHoa;

		private CBoxControl cboItemType;

		private TextNumeric txtQuantity;

		private TextNumeric txtPriceBeforeTax;

		private TextNumeric txtAmountTaxLC;

		private LabelControl labelControl34;

		private TextNumeric txtAmountLC;

		private LabelControl labelControl24;

		private TextNumeric txtTaxRate;

		private LabelControl labelControl25;

		private TextNumeric txtAmountTaxOC;

		private LabelControl labelControl7;

		private LabelControl labelControl23;

		private TextNumeric txtSo_Luong;

		private LabelControl labelControl33;

		private LabelControl labelControl32;

		private LabelControl labelControl31;

		private LabelControl labelControl29;

		private LabelControl labelControl28;

		private BtnControl btnXoaChiTiet;

		private BtnControl btnGhiChiTiet;

		private BtnControl btnThemChiTiet;

		private GridControl dgvPayingDetail;

		private TextOption txtUnit;

		private TextOption txtItem;

		private GridControl dgvItemDetail;

		private TextControl txtUser_Name;

		private TextControl txtTax_Code;

		private LabelControl labelControl10;

		private System.Windows.Forms.ToolStripButton btnSua;

		private DataGridViewTextBoxColumn Mo_ta;

		private DataGridViewTextBoxColumn Tk_no;

		private ChildGridControls.NumericColumn So_tien;

		private DataGridViewTextBoxColumn Tk_du;

		private ChildGridControls.NumericColumn Tl_cp;

		private DataGridViewTextBoxColumn Thue_suat_gtgt;

		private DataGridViewTextBoxColumn Tien_thue;

		private ToolStripButton btnPreview;

		private ToolStripButton btnPrint;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton btnDesign;

		private ToolStripSeparator toolStripSeparator2;

		private LabelControl labelControl9;

		private TextControl txtMa_Nt;

		private ChildGridControls.NumericColumn gia_nt0;

		private ChildGridControls.NumericColumn thanh_tien_nt0;

		private ChildGridControls.NumericColumn thanh_tien0;

		private ChildGridControls.NumericColumn gia0;

		private TextControl txtFull_Name;

		private TextControl txtBank_Name;

		private LabelControl labelControl11;

		private TextControl txtBank_Account;

		private LabelControl labelControl12;

		private TextControl txtInvoice_No;

		private ToolStripButton btnPostedByUser;

		private ToolStripSeparator toolStripSeparator3;

		/// <summary>
		/// True from Thêm until a successful save or a cancel. btnGhi_Click uses it to choose
		/// between a new row and the current row, and OnItemChanged uses it to choose between
		/// clearing and reloading the detail tables.
		/// </summary>
		private Boolean addModeMaster;

		/// <summary>
		/// True only between btnThemHangHoa_Click and the next btnGhiHangHoa_Click, so that save
		/// appends a new payment row instead of overwriting the selected one.
		/// </summary>
		private Boolean addModeDetail0;

		/// <summary>
		/// The same flag for the item-detail grid, set by btnThemChiTiet_Click and cleared by
		/// btnGhiChiTiet_Click.
		/// </summary>
		private Boolean addModeDetail1;

        /// <summary>
        /// Rows shown in dgvMaster through a BindingSource; after a successful save in add mode,
        /// the new row is appended here.
        /// </summary>
        private DataTable dataTableMaster;

        /// <summary>
        /// Rows bound to dgvPayingDetail; edits stay in memory until btnGhi_Click passes this table
        /// to Save.
        /// </summary>
        private DataTable dataTableDetail0;
		
		/// <summary>
		/// Rows bound to dgvItemDetail; handled the same way as the payment table.
		/// </summary>
		private DataTable dataTableDetail1;
		
		/// <summary>
		/// Key of the record being shown: the current master row's e_invoice_status value, or the
		/// value from NorvaVel.Cong_So_Tt while adding. The detail loads, Delete and Posted all
		/// receive it.
		/// </summary>
		private Object itemKey;
		
		/// <summary>
		/// Backing field for CurrentReport(), created on first use and reused for preview, print
		/// and design.
		/// </summary>
		private StiReport currentReport;

        DmTbDataAccess DmTbDataAccessObject = new DmTbDataAccess();
		
		/// <summary>
		/// InitializeComponent must run first because InitializeTextStrings and the grid setup
		/// below write to the controls it creates.
		/// </summary>
		public FormDmTbLister()
		{
			InitializeComponent();
            InitializeTextStrings();

			// With auto-generation off, each grid shows only its designer columns, filled through
			// their DataPropertyName values.
			dgvMaster.AutoGenerateColumns = false;
			dgvPayingDetail.AutoGenerateColumns = false;
			dgvItemDetail.AutoGenerateColumns = false;

			// Combo texts are replaced in InitializeTextStrings, so index 0 is selected only after
			// that swap.
			cboItemType.SelectedIndex = 0;
			
			// The table is stored before binding because the BindingSource on the next line reads
			// it back through DataTableMaster(), using its TableName as the data member.
			DataTableMaster(DmTbDataAccessObject.GetMasterDataTable(EZInstance.Subsidiary));
			
            dgvMaster.DataSource = new BindingSource(DataTableMaster(), DataTableMaster().TableName);
			
			dgvMaster.CellEnter += new DataGridViewCellEventHandler(dgvMaster_CellEnter);
			dgvPayingDetail.CellEnter += new DataGridViewCellEventHandler(dgvPayingDetail_CellEnter);
			dgvItemDetail.CellEnter += new DataGridViewCellEventHandler(dgvItemDetail_CellEnter);
			
			dgvMaster.CellDoubleClick += new DataGridViewCellEventHandler(dgvMaster_CellDoubleClick);
			dgvPayingDetail.CellDoubleClick += new DataGridViewCellEventHandler(dgvPayingDetail_CellDoubleClick);
			dgvItemDetail.CellDoubleClick += new DataGridViewCellEventHandler(dgvItemDetail_CellDoubleClick);
		}

        /// <summary>
        /// Double-clicking a payment row starts editing it only while the master record is in edit
        /// mode (btnGhi enabled). AddModeDetail0 is not set here, so btnGhiHangHoa_Click overwrites
        /// the selected row.
        /// </summary>
        void dgvPayingDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (btnGhi.Enabled)
                ControlVisibledDetail0(true);
        }

        void dgvItemDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (btnGhi.Enabled)
                ControlVisibledDetail1(true);
        }

        /// <summary>
        /// A double-click on the master grid does the same as the Sửa button, including its in-use
        /// check.
        /// </summary>
        void dgvMaster_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnSua_Click();
        }

        /// <summary>
        /// Disposes the components container, then lets the base form dispose its controls.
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
        /// Builds the layout. All header fields start read-only and Ghi and Hủy start disabled, so
        /// the form opens in browse mode. Each grid column is bound by DataPropertyName, and
        /// dgvMaster_RowPostPaint is hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmTbLister));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.txtNgay_Ct = new RALNOBEX.Controls.TextDate();
            this.txtNgay_Ps = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Kh = new RALNOBEX.Controls.TextControl();
            this.txtTen_Kh = new RALNOBEX.Controls.TextControl();
            this.txtDia_Chi = new RALNOBEX.Controls.TextControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_No = new RALNOBEX.Controls.TextControl();
            this.txtTy_Gia = new RALNOBEX.Controls.TextNumeric();
            this.labelControl19 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Tt = new RALNOBEX.Controls.TextControl();
            this.labelControl20 = new RALNOBEX.Controls.LabelControl();
            this.labelControl21 = new RALNOBEX.Controls.LabelControl();
            this.txtThue_Ts = new RALNOBEX.Controls.TextNumeric();
            this.txtChiet_Khau_Ts = new RALNOBEX.Controls.TextNumeric();
            this.labelControl30 = new RALNOBEX.Controls.LabelControl();
            this.txtAmountOC = new RALNOBEX.Controls.TextNumeric();
            this.labelControl22 = new RALNOBEX.Controls.LabelControl();
            this.dgvMaster = new RALNOBEX.Controls.GridControl();
            this.Thue_suat_gtgt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tien_thue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btnThem = new System.Windows.Forms.ToolStripButton();
            this.btnSua = new System.Windows.Forms.ToolStripButton();
            this.btnXoa = new System.Windows.Forms.ToolStripButton();
            this.tssep1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGhi = new System.Windows.Forms.ToolStripButton();
            this.tssep2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHuyBo = new System.Windows.Forms.ToolStripButton();
            this.tssep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDesign = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPostedByUser = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDong = new System.Windows.Forms.ToolStripButton();
            this.grbThongTinThanhToan = new RALNOBEX.Controls.GBoxControl();
            this.dgvPayingDetail = new RALNOBEX.Controls.GridControl();
            this.Mo_ta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tk_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.So_tien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Tk_du = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tl_cp = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtUnit = new RALNOBEX.Controls.TextOption();
            this.txtItem = new RALNOBEX.Controls.TextOption();
            this.cboItemType = new RALNOBEX.Controls.CBoxControl();
            this.btnXoaHangHoa = new RALNOBEX.Controls.BtnControl();
            this.btnGhiHangHoa = new RALNOBEX.Controls.BtnControl();
            this.labelControl33 = new RALNOBEX.Controls.LabelControl();
            this.labelControl32 = new RALNOBEX.Controls.LabelControl();
            this.btnThemHangHoa = new RALNOBEX.Controls.BtnControl();
            this.txtQuantity = new RALNOBEX.Controls.TextNumeric();
            this.labelControl31 = new RALNOBEX.Controls.LabelControl();
            this.txtPriceBeforeTax = new RALNOBEX.Controls.TextNumeric();
            this.labelControl29 = new RALNOBEX.Controls.LabelControl();
            this.labelControl28 = new RALNOBEX.Controls.LabelControl();
            this.grbThongTinHangHoa = new RALNOBEX.Controls.GBoxControl();
            this.dgvItemDetail = new RALNOBEX.Controls.GridControl();
            this.gia_nt0 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.thanh_tien_nt0 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.thanh_tien0 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.gia0 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtAmountTaxLC = new RALNOBEX.Controls.TextNumeric();
            this.btnXoaChiTiet = new RALNOBEX.Controls.BtnControl();
            this.btnGhiChiTiet = new RALNOBEX.Controls.BtnControl();
            this.labelControl34 = new RALNOBEX.Controls.LabelControl();
            this.btnThemChiTiet = new RALNOBEX.Controls.BtnControl();
            this.txtAmountLC = new RALNOBEX.Controls.TextNumeric();
            this.labelControl24 = new RALNOBEX.Controls.LabelControl();
            this.txtTaxRate = new RALNOBEX.Controls.TextNumeric();
            this.labelControl25 = new RALNOBEX.Controls.LabelControl();
            this.txtAmountTaxOC = new RALNOBEX.Controls.TextNumeric();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl23 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Luong = new RALNOBEX.Controls.TextNumeric();
            this.txtUser_Name = new RALNOBEX.Controls.TextControl();
            this.txtTax_Code = new RALNOBEX.Controls.TextControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nt = new RALNOBEX.Controls.TextControl();
            this.txtFull_Name = new RALNOBEX.Controls.TextControl();
            this.txtBank_Name = new RALNOBEX.Controls.TextControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.txtBank_Account = new RALNOBEX.Controls.TextControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.txtInvoice_No = new RALNOBEX.Controls.TextControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.toolBar.SuspendLayout();
            this.grbThongTinThanhToan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayingDetail)).BeginInit();
            this.grbThongTinHangHoa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNgay_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct.Location = new System.Drawing.Point(776, 34);
            this.txtNgay_Ct.Mask = "00/00/0000";
            this.txtNgay_Ct.Name = "txtNgay_Ct";
            this.txtNgay_Ct.OldValue = null;
            this.txtNgay_Ct.ReadOnly = true;
            this.txtNgay_Ct.Size = new System.Drawing.Size(70, 20);
            this.txtNgay_Ct.TabIndex = 5;
            this.txtNgay_Ct.Value = ((object)(resources.GetObject("txtNgay_Ct.Value")));
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNgay_Ps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ps.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ps.Location = new System.Drawing.Point(565, 34);
            this.txtNgay_Ps.Mask = "00/00/0000";
            this.txtNgay_Ps.Name = "txtNgay_Ps";
            this.txtNgay_Ps.OldValue = null;
            this.txtNgay_Ps.ReadOnly = true;
            this.txtNgay_Ps.Size = new System.Drawing.Size(70, 20);
            this.txtNgay_Ps.TabIndex = 3;
            this.txtNgay_Ps.Value = ((object)(resources.GetObject("txtNgay_Ps.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(677, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(94, 28);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Ngày H.Đơn";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl1.TextStringID = 1673;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(465, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(94, 28);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Ngày L.Giải";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1672;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(465, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 28);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Mã Khách";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 1670;
            // 
            // txtMa_Kh
            // 
            this.txtMa_Kh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtMa_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kh.Location = new System.Drawing.Point(565, 65);
            this.txtMa_Kh.MaxLength = 32;
            this.txtMa_Kh.Name = "txtMa_Kh";
            this.txtMa_Kh.OldValue = null;
            this.txtMa_Kh.ReadOnly = true;
            this.txtMa_Kh.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kh.TabIndex = 8;
            this.txtMa_Kh.TargetTranslatorTextBox = null;
            this.txtMa_Kh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kh.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Kh.Value = ((object)(resources.GetObject("txtMa_Kh.Value")));
            // 
            // txtTen_Kh
            // 
            this.txtTen_Kh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtTen_Kh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Kh.Location = new System.Drawing.Point(666, 65);
            this.txtTen_Kh.MaxLength = 128;
            this.txtTen_Kh.Name = "txtTen_Kh";
            this.txtTen_Kh.OldValue = null;
            this.txtTen_Kh.ReadOnly = true;
            this.txtTen_Kh.Size = new System.Drawing.Size(239, 20);
            this.txtTen_Kh.TabIndex = 9;
            this.txtTen_Kh.TargetTranslatorTextBox = null;
            this.txtTen_Kh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kh.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTen_Kh.Value = ((object)(resources.GetObject("txtTen_Kh.Value")));
            // 
            // txtDia_Chi
            // 
            this.txtDia_Chi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDia_Chi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDia_Chi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDia_Chi.Location = new System.Drawing.Point(805, 127);
            this.txtDia_Chi.MaxLength = 20;
            this.txtDia_Chi.Name = "txtDia_Chi";
            this.txtDia_Chi.OldValue = null;
            this.txtDia_Chi.ReadOnly = true;
            this.txtDia_Chi.Size = new System.Drawing.Size(100, 20);
            this.txtDia_Chi.TabIndex = 16;
            this.txtDia_Chi.TargetTranslatorTextBox = null;
            this.txtDia_Chi.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtDia_Chi.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDia_Chi.Value = ((object)(resources.GetObject("txtDia_Chi.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(465, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(94, 28);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Tên Khách";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 2051;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(685, 123);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 28);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Địa Chỉ (m.hóa)";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 562;
            // 
            // txtTk_No
            // 
            this.txtTk_No.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtTk_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_No.Location = new System.Drawing.Point(565, 158);
            this.txtTk_No.MaxLength = 32;
            this.txtTk_No.Name = "txtTk_No";
            this.txtTk_No.OldValue = null;
            this.txtTk_No.ReadOnly = true;
            this.txtTk_No.Size = new System.Drawing.Size(100, 20);
            this.txtTk_No.TabIndex = 18;
            this.txtTk_No.TargetTranslatorTextBox = null;
            this.txtTk_No.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTk_No.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTk_No.Value = ((object)(resources.GetObject("txtTk_No.Value")));
            // 
            // txtTy_Gia
            // 
            this.txtTy_Gia.AllowNegative = false;
            this.txtTy_Gia.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTy_Gia.Location = new System.Drawing.Point(805, 220);
            this.txtTy_Gia.Name = "txtTy_Gia";
            this.txtTy_Gia.NumericScaleOnFocus = 0;
            this.txtTy_Gia.NumericScaleOnLostFocus = 0;
            this.txtTy_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Gia.OldValue = null;
            this.txtTy_Gia.ReadOnly = true;
            this.txtTy_Gia.Size = new System.Drawing.Size(100, 20);
            this.txtTy_Gia.TabIndex = 27;
            this.txtTy_Gia.Text = "0";
            this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Gia.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
            this.txtTy_Gia.Value = ((object)(resources.GetObject("txtTy_Gia.Value")));
            this.txtTy_Gia.ZeroIsShown = true;
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl19.Location = new System.Drawing.Point(685, 216);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(114, 28);
            this.labelControl19.TabIndex = 26;
            this.labelControl19.Text = "Tỷ Giá";
            this.labelControl19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl19.TextStringID = 1675;
            // 
            // txtMa_Tt
            // 
            this.txtMa_Tt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtMa_Tt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Tt.Location = new System.Drawing.Point(805, 158);
            this.txtMa_Tt.MaxLength = 128;
            this.txtMa_Tt.Name = "txtMa_Tt";
            this.txtMa_Tt.OldValue = null;
            this.txtMa_Tt.ReadOnly = true;
            this.txtMa_Tt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Tt.TabIndex = 20;
            this.txtMa_Tt.TargetTranslatorTextBox = null;
            this.txtMa_Tt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Tt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Tt.Value = ((object)(resources.GetObject("txtMa_Tt.Value")));
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl20.Location = new System.Drawing.Point(685, 154);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(114, 28);
            this.labelControl20.TabIndex = 19;
            this.labelControl20.Text = "Diễn Giải(H.Đơn)";
            this.labelControl20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl20.TextStringID = 2050;
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl21.Location = new System.Drawing.Point(465, 247);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(94, 28);
            this.labelControl21.TabIndex = 28;
            this.labelControl21.Text = "Thuế Suất";
            this.labelControl21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl21.TextStringID = 1676;
            // 
            // txtThue_Ts
            // 
            this.txtThue_Ts.AllowNegative = false;
            this.txtThue_Ts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtThue_Ts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtThue_Ts.Location = new System.Drawing.Point(565, 251);
            this.txtThue_Ts.Name = "txtThue_Ts";
            this.txtThue_Ts.NumericScaleOnFocus = 0;
            this.txtThue_Ts.NumericScaleOnLostFocus = 0;
            this.txtThue_Ts.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThue_Ts.OldValue = null;
            this.txtThue_Ts.ReadOnly = true;
            this.txtThue_Ts.Size = new System.Drawing.Size(100, 20);
            this.txtThue_Ts.TabIndex = 29;
            this.txtThue_Ts.Text = "0";
            this.txtThue_Ts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThue_Ts.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
            this.txtThue_Ts.Value = ((object)(resources.GetObject("txtThue_Ts.Value")));
            this.txtThue_Ts.ZeroIsShown = true;
            // 
            // txtChiet_Khau_Ts
            // 
            this.txtChiet_Khau_Ts.AllowNegative = false;
            this.txtChiet_Khau_Ts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtChiet_Khau_Ts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtChiet_Khau_Ts.Location = new System.Drawing.Point(805, 251);
            this.txtChiet_Khau_Ts.Name = "txtChiet_Khau_Ts";
            this.txtChiet_Khau_Ts.NumericScaleOnFocus = 0;
            this.txtChiet_Khau_Ts.NumericScaleOnLostFocus = 0;
            this.txtChiet_Khau_Ts.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtChiet_Khau_Ts.OldValue = null;
            this.txtChiet_Khau_Ts.ReadOnly = true;
            this.txtChiet_Khau_Ts.Size = new System.Drawing.Size(100, 20);
            this.txtChiet_Khau_Ts.TabIndex = 31;
            this.txtChiet_Khau_Ts.Text = "0";
            this.txtChiet_Khau_Ts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChiet_Khau_Ts.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
            this.txtChiet_Khau_Ts.Value = ((object)(resources.GetObject("txtChiet_Khau_Ts.Value")));
            this.txtChiet_Khau_Ts.ZeroIsShown = true;
            // 
            // labelControl30
            // 
            this.labelControl30.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl30.Location = new System.Drawing.Point(465, 278);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(94, 28);
            this.labelControl30.TabIndex = 32;
            this.labelControl30.Text = "Số Tiền NT";
            this.labelControl30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl30.TextStringID = 1677;
            // 
            // txtAmountOC
            // 
            this.txtAmountOC.AllowNegative = false;
            this.txtAmountOC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtAmountOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAmountOC.Location = new System.Drawing.Point(565, 282);
            this.txtAmountOC.Name = "txtAmountOC";
            this.txtAmountOC.NumericScaleOnFocus = 0;
            this.txtAmountOC.NumericScaleOnLostFocus = 0;
            this.txtAmountOC.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmountOC.OldValue = null;
            this.txtAmountOC.ReadOnly = true;
            this.txtAmountOC.Size = new System.Drawing.Size(100, 20);
            this.txtAmountOC.TabIndex = 33;
            this.txtAmountOC.Text = "0";
            this.txtAmountOC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmountOC.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
            this.txtAmountOC.Value = ((object)(resources.GetObject("txtAmountOC.Value")));
            this.txtAmountOC.ZeroIsShown = true;
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl22.Location = new System.Drawing.Point(685, 247);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(114, 28);
            this.labelControl22.TabIndex = 30;
            this.labelControl22.Text = "Số Lượng(m.hóa)";
            this.labelControl22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl22.TextStringID = 342;
            // 
            // dgvMaster
            // 
            this.dgvMaster.AllowUserToAddRows = false;
            this.dgvMaster.AllowUserToDeleteRows = false;
            this.dgvMaster.AllowUserToResizeRows = false;
            this.dgvMaster.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMaster.CheckColor = false;
            this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Thue_suat_gtgt,
            this.Tien_thue});
            this.dgvMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgvMaster.IsParentBrowser = false;
            this.dgvMaster.Location = new System.Drawing.Point(3, 28);
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.ReadOnly = true;
            this.dgvMaster.Size = new System.Drawing.Size(451, 589);
            this.dgvMaster.TabIndex = 1;
            this.dgvMaster.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvMaster_RowPostPaint);
            // 
            // Thue_suat_gtgt
            // 
            this.Thue_suat_gtgt.DataPropertyName = "Ngay_ps";
            this.Thue_suat_gtgt.FillWeight = 35.53299F;
            this.Thue_suat_gtgt.HeaderText = "Số C.Từ..";
            this.Thue_suat_gtgt.Name = "Thue_suat_gtgt";
            this.Thue_suat_gtgt.ReadOnly = true;
            this.Thue_suat_gtgt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Tien_thue
            // 
            this.Tien_thue.DataPropertyName = "Ten_kh";
            this.Tien_thue.FillWeight = 164.467F;
            this.Tien_thue.HeaderText = "Ghi Chú";
            this.Tien_thue.Name = "Tien_thue";
            this.Tien_thue.ReadOnly = true;
            this.Tien_thue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // toolBar
            // 
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnThem,
            this.btnSua,
            this.btnXoa,
            this.tssep1,
            this.btnGhi,
            this.tssep2,
            this.btnHuyBo,
            this.tssep3,
            this.btnPreview,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnDesign,
            this.toolStripSeparator2,
            this.btnPostedByUser,
            this.toolStripSeparator3,
            this.btnDong});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(915, 25);
            this.toolBar.TabIndex = 0;
            this.toolBar.Text = "toolStrip1";
            // 
            // btnThem
            // 
            this.btnThem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnThem.Image = ((System.Drawing.Image)(resources.GetObject("btnThem.Image")));
            this.btnThem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new System.Drawing.Size(23, 22);
            this.btnThem.Text = "Thêm";
            this.btnThem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnThem.ToolTipText = "Thêm mới";
            this.btnThem.Click += new System.EventHandler(this.btnThem_Click);
            // 
            // btnSua
            // 
            this.btnSua.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSua.Image = ((System.Drawing.Image)(Resources2.cc()));
            this.btnSua.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSua.Name = "btnSua";
            this.btnSua.Size = new System.Drawing.Size(23, 22);
            this.btnSua.Text = "Sửa";
            this.btnSua.ToolTipText = "Sửa";
            this.btnSua.Click += new System.EventHandler(this.btnSua_Click);
            // 
            // btnXoa
            // 
            this.btnXoa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXoa.Image = ((System.Drawing.Image)(Resources2.bx()));
            this.btnXoa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(23, 22);
            this.btnXoa.Text = StringDecryptor.Get(-1796306300);
            this.btnXoa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnXoa.ToolTipText = StringDecryptor.Get(-1796306246);
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // tssep1
            // 
            this.tssep1.Name = "tssep1";
            this.tssep1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnGhi
            // 
            this.btnGhi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGhi.Enabled = false;
            this.btnGhi.Image = ((System.Drawing.Image)(Resources2.dq()));
            this.btnGhi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGhi.Name = "btnGhi";
            this.btnGhi.Size = new System.Drawing.Size(23, 22);
            this.btnGhi.Text = "Ghi";
            this.btnGhi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGhi.ToolTipText = "Ghi dữ liệu";
            this.btnGhi.Click += new System.EventHandler(this.btnGhi_Click);
            // 
            // tssep2
            // 
            this.tssep2.Name = "tssep2";
            this.tssep2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnHuyBo
            // 
            this.btnHuyBo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHuyBo.Enabled = false;
            this.btnHuyBo.Image = ((System.Drawing.Image)(Resources2.br()));
            this.btnHuyBo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHuyBo.Name = "btnHuyBo";
            this.btnHuyBo.Size = new System.Drawing.Size(23, 22);
            this.btnHuyBo.Text = "&Huỷ";
            this.btnHuyBo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnHuyBo.ToolTipText = "Huỷ bỏ thay đổi";
            this.btnHuyBo.Click += new System.EventHandler(this.btnHuyBo_Click);
            // 
            // tssep3
            // 
            this.tssep3.Name = "tssep3";
            this.tssep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPreview
            // 
            this.btnPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPreview.Image = ((System.Drawing.Image)(Resources2.dg()));
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(23, 22);
            this.btnPreview.Text = "Xem";
            this.btnPreview.ToolTipText = "Xem";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(Resources2.dh()));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "In";
            this.btnPrint.ToolTipText = "In phiếu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDesign
            // 
            this.btnDesign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDesign.Image = ((System.Drawing.Image)(Resources2.bz()));
            this.btnDesign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(23, 22);
            this.btnDesign.Text = StringDecryptor.Get(-1796234335);
            this.btnDesign.ToolTipText = StringDecryptor.Get(-1796283879);
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPostedByUser
            // 
            this.btnPostedByUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPostedByUser.Image = ((System.Drawing.Image)(Resources2.cb()));
            this.btnPostedByUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPostedByUser.Name = "btnPostedByUser";
            this.btnPostedByUser.Size = new System.Drawing.Size(23, 22);
            this.btnPostedByUser.ToolTipText = "Khoá sổ";
            this.btnPostedByUser.Click += new System.EventHandler(this.btnPostedByUser_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDong
            // 
            this.btnDong.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDong.Image = ((System.Drawing.Image)(Resources2.bt()));
            this.btnDong.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(23, 22);
            this.btnDong.Text = "Đóng";
            this.btnDong.ToolTipText = "Đóng chức năng";
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // grbThongTinThanhToan
            // 
            this.grbThongTinThanhToan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grbThongTinThanhToan.Controls.Add(this.dgvPayingDetail);
            this.grbThongTinThanhToan.Controls.Add(this.txtUnit);
            this.grbThongTinThanhToan.Controls.Add(this.txtItem);
            this.grbThongTinThanhToan.Controls.Add(this.cboItemType);
            this.grbThongTinThanhToan.Controls.Add(this.btnXoaHangHoa);
            this.grbThongTinThanhToan.Controls.Add(this.btnGhiHangHoa);
            this.grbThongTinThanhToan.Controls.Add(this.labelControl33);
            this.grbThongTinThanhToan.Controls.Add(this.labelControl32);
            this.grbThongTinThanhToan.Controls.Add(this.btnThemHangHoa);
            this.grbThongTinThanhToan.Controls.Add(this.txtQuantity);
            this.grbThongTinThanhToan.Controls.Add(this.labelControl31);
            this.grbThongTinThanhToan.Controls.Add(this.txtPriceBeforeTax);
            this.grbThongTinThanhToan.Controls.Add(this.labelControl29);
            this.grbThongTinThanhToan.Controls.Add(this.labelControl28);
            this.grbThongTinThanhToan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbThongTinThanhToan.Location = new System.Drawing.Point(459, 311);
            this.grbThongTinThanhToan.Name = "grbThongTinThanhToan";
            this.grbThongTinThanhToan.Size = new System.Drawing.Size(452, 152);
            this.grbThongTinThanhToan.TabIndex = 36;
            this.grbThongTinThanhToan.TabStop = false;
            this.grbThongTinThanhToan.Text = "Thông tin thanh toán";
            this.grbThongTinThanhToan.TextStringID = 1679;
            // 
            // dgvPayingDetail
            // 
            this.dgvPayingDetail.AllowUserToAddRows = false;
            this.dgvPayingDetail.AllowUserToDeleteRows = false;
            this.dgvPayingDetail.CheckAutoSize = true;
            this.dgvPayingDetail.CheckColor = false;
            this.dgvPayingDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPayingDetail.ColumnHeadersVisible = false;
            this.dgvPayingDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Mo_ta,
            this.Tk_no,
            this.So_tien,
            this.Tk_du,
            this.Tl_cp});
            this.dgvPayingDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgvPayingDetail.IsParentBrowser = false;
            this.dgvPayingDetail.Location = new System.Drawing.Point(4, 74);
            this.dgvPayingDetail.Name = "dgvPayingDetail";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPayingDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPayingDetail.RowHeadersVisible = false;
            this.dgvPayingDetail.Size = new System.Drawing.Size(412, 74);
            this.dgvPayingDetail.TabIndex = 10;
            // 
            // Mo_ta
            // 
            this.Mo_ta.DataPropertyName = "Ten_gd";
            this.Mo_ta.FillWeight = 157F;
            this.Mo_ta.HeaderText = "Hạng mục";
            this.Mo_ta.Name = "Mo_ta";
            this.Mo_ta.ReadOnly = true;
            this.Mo_ta.Width = 199;
            // 
            // Tk_no
            // 
            this.Tk_no.DataPropertyName = "Ten_ct";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Tk_no.DefaultCellStyle = dataGridViewCellStyle2;
            this.Tk_no.FillWeight = 30F;
            this.Tk_no.HeaderText = "TK nợ";
            this.Tk_no.Name = "Tk_no";
            this.Tk_no.ReadOnly = true;
            this.Tk_no.Width = 29;
            // 
            // So_tien
            // 
            this.So_tien.DataPropertyName = "gia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_tien.DefaultCellStyle = dataGridViewCellStyle3;
            this.So_tien.FillWeight = 79F;
            this.So_tien.HeaderText = "Số tiền";
            this.So_tien.Name = "So_tien";
            this.So_tien.ReadOnly = true;
            this.So_tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.So_tien.Width = 76;
            // 
            // Tk_du
            // 
            this.Tk_du.DataPropertyName = "Ma_vt";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Tk_du.DefaultCellStyle = dataGridViewCellStyle4;
            this.Tk_du.FillWeight = 30F;
            this.Tk_du.HeaderText = "TK có";
            this.Tk_du.Name = "Tk_du";
            this.Tk_du.ReadOnly = true;
            this.Tk_du.Width = 29;
            // 
            // Tl_cp
            // 
            this.Tl_cp.DataPropertyName = "gia_nt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Tl_cp.DefaultCellStyle = dataGridViewCellStyle5;
            this.Tl_cp.FillWeight = 79F;
            this.Tl_cp.HeaderText = "Số tiền";
            this.Tl_cp.Name = "Tl_cp";
            this.Tl_cp.ReadOnly = true;
            this.Tl_cp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Tl_cp.Width = 76;
            // 
            // txtUnit
            // 
            this.txtUnit.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUnit.InputMask = "R0";
            this.txtUnit.Location = new System.Drawing.Point(318, 49);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.OldValue = null;
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(33, 20);
            this.txtUnit.TabIndex = 8;
            this.txtUnit.TargetTranslatorTextBox = null;
            this.txtUnit.Text = "Ma_thue";
            this.txtUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUnit.Value = "Ma_thue";
            // 
            // txtItem
            // 
            this.txtItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItem.InputMask = "R0";
            this.txtItem.Location = new System.Drawing.Point(187, 49);
            this.txtItem.Name = "txtItem";
            this.txtItem.OldValue = null;
            this.txtItem.ReadOnly = true;
            this.txtItem.Size = new System.Drawing.Size(33, 20);
            this.txtItem.TabIndex = 6;
            this.txtItem.TargetTranslatorTextBox = null;
            this.txtItem.Text = "Ma_thue";
            this.txtItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtItem.Value = "Ma_thue";
            // 
            // cboItemType
            // 
            this.cboItemType.AllowDrop = true;
            this.cboItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItemType.Enabled = false;
            this.cboItemType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboItemType.Items.AddRange(new object[] {
            "CPThuBocXepDo",
            "CPThuKhac",
            "CuocPhiKhac",
            "CuocPhiVanChuyen",
            "GhiChu",
            "TienDatCoc"});
            this.cboItemType.Location = new System.Drawing.Point(4, 49);
            this.cboItemType.Name = "cboItemType";
            this.cboItemType.Size = new System.Drawing.Size(182, 22);
            this.cboItemType.TabIndex = 5;
            // 
            // btnXoaHangHoa
            // 
            this.btnXoaHangHoa.BackgroundImage = ((System.Drawing.Image)(Resources2.bx()));
            this.btnXoaHangHoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnXoaHangHoa.Enabled = false;
            this.btnXoaHangHoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnXoaHangHoa.Location = new System.Drawing.Point(420, 123);
            this.btnXoaHangHoa.Name = "btnXoaHangHoa";
            this.btnXoaHangHoa.Size = new System.Drawing.Size(28, 26);
            this.btnXoaHangHoa.TabIndex = 13;
            this.btnXoaHangHoa.TabStop = false;
            this.btnXoaHangHoa.UseVisualStyleBackColor = true;
            this.btnXoaHangHoa.Click += new System.EventHandler(this.btnXoaHangHoa_Click);
            // 
            // btnGhiHangHoa
            // 
            this.btnGhiHangHoa.BackgroundImage = ((System.Drawing.Image)(Resources2.dq()));
            this.btnGhiHangHoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGhiHangHoa.Enabled = false;
            this.btnGhiHangHoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnGhiHangHoa.Location = new System.Drawing.Point(420, 97);
            this.btnGhiHangHoa.Name = "btnGhiHangHoa";
            this.btnGhiHangHoa.Size = new System.Drawing.Size(28, 26);
            this.btnGhiHangHoa.TabIndex = 12;
            this.btnGhiHangHoa.TabStop = false;
            this.btnGhiHangHoa.UseVisualStyleBackColor = true;
            this.btnGhiHangHoa.Click += new System.EventHandler(this.btnGhiHangHoa_Click);
            // 
            // labelControl33
            // 
            this.labelControl33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl33.Location = new System.Drawing.Point(352, 16);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(96, 32);
            this.labelControl33.TabIndex = 4;
            this.labelControl33.Text = "CK (sau thuế)";
            this.labelControl33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl33.TextStringID = 968;
            // 
            // labelControl32
            // 
            this.labelControl32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl32.Location = new System.Drawing.Point(318, 16);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(33, 32);
            this.labelControl32.TabIndex = 3;
            this.labelControl32.Text = "%";
            this.labelControl32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl32.TextStringID = 1681;
            // 
            // btnThemHangHoa
            // 
            this.btnThemHangHoa.BackgroundImage = ((System.Drawing.Image)(Resources2.xxi()));
            this.btnThemHangHoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnThemHangHoa.Enabled = false;
            this.btnThemHangHoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnThemHangHoa.Location = new System.Drawing.Point(420, 71);
            this.btnThemHangHoa.Name = "btnThemHangHoa";
            this.btnThemHangHoa.Size = new System.Drawing.Size(28, 26);
            this.btnThemHangHoa.TabIndex = 11;
            this.btnThemHangHoa.TabStop = false;
            this.btnThemHangHoa.UseVisualStyleBackColor = true;
            this.btnThemHangHoa.Click += new System.EventHandler(this.btnThemHangHoa_Click);
            // 
            // txtQuantity
            // 
            this.txtQuantity.AllowNegative = false;
            this.txtQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtQuantity.Location = new System.Drawing.Point(352, 49);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.NumericPrecision = 2;
            this.txtQuantity.NumericScaleOnFocus = 0;
            this.txtQuantity.NumericScaleOnLostFocus = 0;
            this.txtQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQuantity.OldValue = null;
            this.txtQuantity.ReadOnly = true;
            this.txtQuantity.Size = new System.Drawing.Size(96, 20);
            this.txtQuantity.TabIndex = 9;
            this.txtQuantity.Text = "0";
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity.Value = ((object)(resources.GetObject("txtQuantity.Value")));
            this.txtQuantity.ZeroIsShown = true;
            // 
            // labelControl31
            // 
            this.labelControl31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl31.Location = new System.Drawing.Point(221, 16);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(96, 32);
            this.labelControl31.TabIndex = 2;
            this.labelControl31.Text = "CK (sau thuế)";
            this.labelControl31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl31.TextStringID = 968;
            // 
            // txtPriceBeforeTax
            // 
            this.txtPriceBeforeTax.AllowNegative = false;
            this.txtPriceBeforeTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPriceBeforeTax.Location = new System.Drawing.Point(221, 49);
            this.txtPriceBeforeTax.Name = "txtPriceBeforeTax";
            this.txtPriceBeforeTax.NumericPrecision = 2;
            this.txtPriceBeforeTax.NumericScaleOnFocus = 0;
            this.txtPriceBeforeTax.NumericScaleOnLostFocus = 0;
            this.txtPriceBeforeTax.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPriceBeforeTax.OldValue = null;
            this.txtPriceBeforeTax.ReadOnly = true;
            this.txtPriceBeforeTax.Size = new System.Drawing.Size(96, 20);
            this.txtPriceBeforeTax.TabIndex = 7;
            this.txtPriceBeforeTax.Text = "0";
            this.txtPriceBeforeTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceBeforeTax.Value = ((object)(resources.GetObject("txtPriceBeforeTax.Value")));
            this.txtPriceBeforeTax.ZeroIsShown = true;
            // 
            // labelControl29
            // 
            this.labelControl29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl29.Location = new System.Drawing.Point(187, 16);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(33, 32);
            this.labelControl29.TabIndex = 1;
            this.labelControl29.Text = "%";
            this.labelControl29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl29.TextStringID = 1681;
            // 
            // labelControl28
            // 
            this.labelControl28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl28.Location = new System.Drawing.Point(4, 16);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(182, 32);
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = "Ghi Chú";
            this.labelControl28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl28.TextStringID = 1387;
            // 
            // grbThongTinHangHoa
            // 
            this.grbThongTinHangHoa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.grbThongTinHangHoa.Controls.Add(this.dgvItemDetail);
            this.grbThongTinHangHoa.Controls.Add(this.txtAmountTaxLC);
            this.grbThongTinHangHoa.Controls.Add(this.btnXoaChiTiet);
            this.grbThongTinHangHoa.Controls.Add(this.btnGhiChiTiet);
            this.grbThongTinHangHoa.Controls.Add(this.labelControl34);
            this.grbThongTinHangHoa.Controls.Add(this.btnThemChiTiet);
            this.grbThongTinHangHoa.Controls.Add(this.txtAmountLC);
            this.grbThongTinHangHoa.Controls.Add(this.labelControl24);
            this.grbThongTinHangHoa.Controls.Add(this.txtTaxRate);
            this.grbThongTinHangHoa.Controls.Add(this.labelControl25);
            this.grbThongTinHangHoa.Controls.Add(this.txtAmountTaxOC);
            this.grbThongTinHangHoa.Controls.Add(this.labelControl7);
            this.grbThongTinHangHoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbThongTinHangHoa.Location = new System.Drawing.Point(459, 466);
            this.grbThongTinHangHoa.Name = "grbThongTinHangHoa";
            this.grbThongTinHangHoa.Size = new System.Drawing.Size(452, 152);
            this.grbThongTinHangHoa.TabIndex = 37;
            this.grbThongTinHangHoa.TabStop = false;
            this.grbThongTinHangHoa.Text = "Thông tin hàng hóa, dịch vụ";
            this.grbThongTinHangHoa.TextStringID = 1680;
            // 
            // dgvItemDetail
            // 
            this.dgvItemDetail.AllowUserToAddRows = false;
            this.dgvItemDetail.AllowUserToDeleteRows = false;
            this.dgvItemDetail.CheckAutoSize = true;
            this.dgvItemDetail.CheckColor = false;
            this.dgvItemDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItemDetail.ColumnHeadersVisible = false;
            this.dgvItemDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gia_nt0,
            this.thanh_tien_nt0,
            this.thanh_tien0,
            this.gia0});
            this.dgvItemDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgvItemDetail.IsParentBrowser = false;
            this.dgvItemDetail.Location = new System.Drawing.Point(4, 74);
            this.dgvItemDetail.Name = "dgvItemDetail";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvItemDetail.RowHeadersVisible = false;
            this.dgvItemDetail.Size = new System.Drawing.Size(412, 74);
            this.dgvItemDetail.TabIndex = 8;
            // 
            // gia_nt0
            // 
            this.gia_nt0.DataPropertyName = "Gec_code";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gia_nt0.DefaultCellStyle = dataGridViewCellStyle7;
            this.gia_nt0.HeaderText = "Mã HH,DV";
            this.gia_nt0.Name = "gia_nt0";
            this.gia_nt0.ReadOnly = true;
            this.gia_nt0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gia_nt0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gia_nt0.Width = 96;
            // 
            // thanh_tien_nt0
            // 
            this.thanh_tien_nt0.DataPropertyName = "So_tien";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.thanh_tien_nt0.DefaultCellStyle = dataGridViewCellStyle8;
            this.thanh_tien_nt0.HeaderText = "Đơn giá ngoại tệ";
            this.thanh_tien_nt0.Name = "thanh_tien_nt0";
            this.thanh_tien_nt0.ReadOnly = true;
            this.thanh_tien_nt0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.thanh_tien_nt0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.thanh_tien_nt0.Width = 96;
            // 
            // thanh_tien0
            // 
            this.thanh_tien0.DataPropertyName = "Noi_dung";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.thanh_tien0.DefaultCellStyle = dataGridViewCellStyle9;
            this.thanh_tien0.HeaderText = "Thành tiền trước thuế  ngoại tệ";
            this.thanh_tien0.Name = "thanh_tien0";
            this.thanh_tien0.ReadOnly = true;
            this.thanh_tien0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.thanh_tien0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.thanh_tien0.Width = 96;
            // 
            // gia0
            // 
            this.gia0.DataPropertyName = "Tien_nt2";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gia0.DefaultCellStyle = dataGridViewCellStyle10;
            this.gia0.HeaderText = "Thành tiền thuế ngoại tệ";
            this.gia0.Name = "gia0";
            this.gia0.ReadOnly = true;
            this.gia0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gia0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gia0.Width = 95;
            // 
            // txtAmountTaxLC
            // 
            this.txtAmountTaxLC.AllowNegative = false;
            this.txtAmountTaxLC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAmountTaxLC.Location = new System.Drawing.Point(337, 49);
            this.txtAmountTaxLC.Name = "txtAmountTaxLC";
            this.txtAmountTaxLC.NumericPrecision = 2;
            this.txtAmountTaxLC.NumericScaleOnFocus = 0;
            this.txtAmountTaxLC.NumericScaleOnLostFocus = 0;
            this.txtAmountTaxLC.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmountTaxLC.OldValue = null;
            this.txtAmountTaxLC.ReadOnly = true;
            this.txtAmountTaxLC.Size = new System.Drawing.Size(111, 20);
            this.txtAmountTaxLC.TabIndex = 7;
            this.txtAmountTaxLC.Text = "0";
            this.txtAmountTaxLC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmountTaxLC.Value = ((object)(resources.GetObject("txtAmountTaxLC.Value")));
            this.txtAmountTaxLC.ZeroIsShown = true;
            // 
            // btnXoaChiTiet
            // 
            this.btnXoaChiTiet.BackgroundImage = ((System.Drawing.Image)(Resources2.bx()));
            this.btnXoaChiTiet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnXoaChiTiet.Enabled = false;
            this.btnXoaChiTiet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnXoaChiTiet.Location = new System.Drawing.Point(420, 123);
            this.btnXoaChiTiet.Name = "btnXoaChiTiet";
            this.btnXoaChiTiet.Size = new System.Drawing.Size(28, 26);
            this.btnXoaChiTiet.TabIndex = 11;
            this.btnXoaChiTiet.TabStop = false;
            this.btnXoaChiTiet.UseVisualStyleBackColor = true;
            this.btnXoaChiTiet.Click += new System.EventHandler(this.btnXoaChiTiet_Click);
            // 
            // btnGhiChiTiet
            // 
            this.btnGhiChiTiet.BackgroundImage = ((System.Drawing.Image)(Resources2.dq()));
            this.btnGhiChiTiet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGhiChiTiet.Enabled = false;
            this.btnGhiChiTiet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnGhiChiTiet.Location = new System.Drawing.Point(420, 97);
            this.btnGhiChiTiet.Name = "btnGhiChiTiet";
            this.btnGhiChiTiet.Size = new System.Drawing.Size(28, 26);
            this.btnGhiChiTiet.TabIndex = 10;
            this.btnGhiChiTiet.TabStop = false;
            this.btnGhiChiTiet.UseVisualStyleBackColor = true;
            this.btnGhiChiTiet.Click += new System.EventHandler(this.btnGhiChiTiet_Click);
            // 
            // labelControl34
            // 
            this.labelControl34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl34.Location = new System.Drawing.Point(337, 16);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(111, 32);
            this.labelControl34.TabIndex = 3;
            this.labelControl34.Text = "Tiền Thuế";
            this.labelControl34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl34.TextStringID = 1685;
            // 
            // btnThemChiTiet
            // 
            this.btnThemChiTiet.BackgroundImage = ((System.Drawing.Image)(Resources2.xxi()));
            this.btnThemChiTiet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnThemChiTiet.Enabled = false;
            this.btnThemChiTiet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnThemChiTiet.Location = new System.Drawing.Point(420, 71);
            this.btnThemChiTiet.Name = "btnThemChiTiet";
            this.btnThemChiTiet.Size = new System.Drawing.Size(28, 26);
            this.btnThemChiTiet.TabIndex = 9;
            this.btnThemChiTiet.TabStop = false;
            this.btnThemChiTiet.UseVisualStyleBackColor = true;
            this.btnThemChiTiet.Click += new System.EventHandler(this.btnThemChiTiet_Click);
            // 
            // txtAmountLC
            // 
            this.txtAmountLC.AllowNegative = false;
            this.txtAmountLC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAmountLC.Location = new System.Drawing.Point(226, 49);
            this.txtAmountLC.Name = "txtAmountLC";
            this.txtAmountLC.NumericPrecision = 2;
            this.txtAmountLC.NumericScaleOnFocus = 0;
            this.txtAmountLC.NumericScaleOnLostFocus = 0;
            this.txtAmountLC.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmountLC.OldValue = null;
            this.txtAmountLC.ReadOnly = true;
            this.txtAmountLC.Size = new System.Drawing.Size(110, 20);
            this.txtAmountLC.TabIndex = 6;
            this.txtAmountLC.Text = "0";
            this.txtAmountLC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmountLC.Value = ((object)(resources.GetObject("txtAmountLC.Value")));
            this.txtAmountLC.ZeroIsShown = true;
            // 
            // labelControl24
            // 
            this.labelControl24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl24.Location = new System.Drawing.Point(226, 16);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(110, 32);
            this.labelControl24.TabIndex = 2;
            this.labelControl24.Text = StringDecryptor.Get(-1796373619);
            this.labelControl24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl24.TextStringID = 1684;
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.AllowNegative = false;
            this.txtTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTaxRate.Location = new System.Drawing.Point(115, 49);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.NumericPrecision = 1;
            this.txtTaxRate.NumericScaleOnFocus = 0;
            this.txtTaxRate.NumericScaleOnLostFocus = 0;
            this.txtTaxRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTaxRate.OldValue = null;
            this.txtTaxRate.ReadOnly = true;
            this.txtTaxRate.Size = new System.Drawing.Size(110, 20);
            this.txtTaxRate.TabIndex = 5;
            this.txtTaxRate.Text = "0";
            this.txtTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxRate.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796374433))));
            this.txtTaxRate.ZeroIsShown = true;
            // 
            // labelControl25
            // 
            this.labelControl25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl25.Location = new System.Drawing.Point(115, 16);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(110, 32);
            this.labelControl25.TabIndex = 1;
            this.labelControl25.Text = StringDecryptor.Get(-1796374417);
            this.labelControl25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl25.TextStringID = 1683;
            // 
            // txtAmountTaxOC
            // 
            this.txtAmountTaxOC.AllowNegative = false;
            this.txtAmountTaxOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAmountTaxOC.Location = new System.Drawing.Point(4, 49);
            this.txtAmountTaxOC.Name = "txtAmountTaxOC";
            this.txtAmountTaxOC.NumericPrecision = 1;
            this.txtAmountTaxOC.NumericScaleOnFocus = 0;
            this.txtAmountTaxOC.NumericScaleOnLostFocus = 0;
            this.txtAmountTaxOC.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmountTaxOC.OldValue = null;
            this.txtAmountTaxOC.ReadOnly = true;
            this.txtAmountTaxOC.Size = new System.Drawing.Size(110, 20);
            this.txtAmountTaxOC.TabIndex = 4;
            this.txtAmountTaxOC.Text = "0";
            this.txtAmountTaxOC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmountTaxOC.Value = ((object)(resources.GetObject("txtAmountTaxOC.Value")));
            this.txtAmountTaxOC.ZeroIsShown = true;
            // 
            // labelControl7
            // 
            this.labelControl7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(4, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 32);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Mã Ngoại Thương";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControl7.TextStringID = 1682;
            // 
            // labelControl23
            // 
            this.labelControl23.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl23.Location = new System.Drawing.Point(685, 278);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(114, 28);
            this.labelControl23.TabIndex = 34;
            this.labelControl23.Text = "Đơn Vị";
            this.labelControl23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl23.TextStringID = 1678;
            // 
            // txtSo_Luong
            // 
            this.txtSo_Luong.AllowNegative = false;
            this.txtSo_Luong.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSo_Luong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Luong.Location = new System.Drawing.Point(805, 282);
            this.txtSo_Luong.Name = "txtSo_Luong";
            this.txtSo_Luong.NumericScaleOnFocus = 0;
            this.txtSo_Luong.NumericScaleOnLostFocus = 0;
            this.txtSo_Luong.NumericValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.txtSo_Luong.OldValue = null;
            this.txtSo_Luong.ReadOnly = true;
            this.txtSo_Luong.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Luong.TabIndex = 35;
            this.txtSo_Luong.Text = "100";
            this.txtSo_Luong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Luong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
            this.txtSo_Luong.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.txtSo_Luong.ZeroIsShown = true;
            // 
            // txtUser_Name
            // 
            this.txtUser_Name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtUser_Name.BackColor = System.Drawing.Color.Aquamarine;
            this.txtUser_Name.Enabled = false;
            this.txtUser_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUser_Name.Location = new System.Drawing.Point(847, 34);
            this.txtUser_Name.Name = "txtUser_Name";
            this.txtUser_Name.OldValue = null;
            this.txtUser_Name.Size = new System.Drawing.Size(58, 20);
            this.txtUser_Name.TabIndex = 6;
            this.txtUser_Name.TargetTranslatorTextBox = null;
            this.txtUser_Name.Text = StringDecryptor.Get(-1796283666);
            this.txtUser_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUser_Name.Value = StringDecryptor.Get(-1796283666);
            // 
            // txtTax_Code
            // 
            this.txtTax_Code.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtTax_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTax_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTax_Code.Location = new System.Drawing.Point(565, 127);
            this.txtTax_Code.MaxLength = 32;
            this.txtTax_Code.Name = "txtTax_Code";
            this.txtTax_Code.OldValue = null;
            this.txtTax_Code.ReadOnly = true;
            this.txtTax_Code.Size = new System.Drawing.Size(100, 20);
            this.txtTax_Code.TabIndex = 14;
            this.txtTax_Code.TargetTranslatorTextBox = null;
            this.txtTax_Code.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTax_Code.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTax_Code.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796374357))));
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(465, 123);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(94, 28);
            this.labelControl10.TabIndex = 13;
            this.labelControl10.Text = "Tk Ngân Hàng";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 561;
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(465, 92);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(94, 28);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "Tên Người Mua";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.TextStringID = 2049;
            // 
            // txtMa_Nt
            // 
            this.txtMa_Nt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nt.Location = new System.Drawing.Point(565, 96);
            this.txtMa_Nt.MaxLength = 20;
            this.txtMa_Nt.Name = "txtMa_Nt";
            this.txtMa_Nt.OldValue = null;
            this.txtMa_Nt.ReadOnly = true;
            this.txtMa_Nt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nt.TabIndex = 11;
            this.txtMa_Nt.TargetTranslatorTextBox = null;
            this.txtMa_Nt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtMa_Nt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nt.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796374255))));
            // 
            // txtFull_Name
            // 
            this.txtFull_Name.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFull_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFull_Name.Location = new System.Drawing.Point(666, 96);
            this.txtFull_Name.MaxLength = 128;
            this.txtFull_Name.Name = "txtFull_Name";
            this.txtFull_Name.OldValue = null;
            this.txtFull_Name.ReadOnly = true;
            this.txtFull_Name.Size = new System.Drawing.Size(239, 20);
            this.txtFull_Name.TabIndex = 12;
            this.txtFull_Name.TargetTranslatorTextBox = null;
            this.txtFull_Name.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtFull_Name.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtFull_Name.Value = ((object)(resources.GetObject("txtFull_Name.Value")));
            // 
            // txtBank_Name
            // 
            this.txtBank_Name.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtBank_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBank_Name.Location = new System.Drawing.Point(666, 189);
            this.txtBank_Name.MaxLength = 128;
            this.txtBank_Name.Name = "txtBank_Name";
            this.txtBank_Name.OldValue = null;
            this.txtBank_Name.ReadOnly = true;
            this.txtBank_Name.Size = new System.Drawing.Size(239, 20);
            this.txtBank_Name.TabIndex = 23;
            this.txtBank_Name.TargetTranslatorTextBox = null;
            this.txtBank_Name.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtBank_Name.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtBank_Name.Value = ((object)(resources.GetObject("txtBank_Name.Value")));
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(465, 185);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(94, 28);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = StringDecryptor.Get(-1796374085);
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 2052;
            // 
            // txtBank_Account
            // 
            this.txtBank_Account.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBank_Account.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBank_Account.Location = new System.Drawing.Point(565, 189);
            this.txtBank_Account.MaxLength = 20;
            this.txtBank_Account.Name = "txtBank_Account";
            this.txtBank_Account.OldValue = null;
            this.txtBank_Account.ReadOnly = true;
            this.txtBank_Account.Size = new System.Drawing.Size(100, 20);
            this.txtBank_Account.TabIndex = 22;
            this.txtBank_Account.TargetTranslatorTextBox = null;
            this.txtBank_Account.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtBank_Account.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtBank_Account.Value = ((object)(resources.GetObject("txtBank_Account.Value")));
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(465, 216);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(94, 28);
            this.labelControl12.TabIndex = 24;
            this.labelControl12.Text = StringDecryptor.Get(-1796370924);
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 2053;
            // 
            // txtInvoice_No
            // 
            this.txtInvoice_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoice_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtInvoice_No.Location = new System.Drawing.Point(565, 220);
            this.txtInvoice_No.MaxLength = 20;
            this.txtInvoice_No.Name = "txtInvoice_No";
            this.txtInvoice_No.OldValue = null;
            this.txtInvoice_No.ReadOnly = true;
            this.txtInvoice_No.Size = new System.Drawing.Size(100, 20);
            this.txtInvoice_No.TabIndex = 25;
            this.txtInvoice_No.TargetTranslatorTextBox = null;
            this.txtInvoice_No.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtInvoice_No.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtInvoice_No.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796370892))));
            // 
            // FormEInvoicing
            // 
            this.ClientSize = new System.Drawing.Size(915, 620);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtInvoice_No);
            this.Controls.Add(this.txtBank_Name);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txtBank_Account);
            this.Controls.Add(this.txtFull_Name);
            this.Controls.Add(this.txtUser_Name);
            this.Controls.Add(this.grbThongTinHangHoa);
            this.Controls.Add(this.grbThongTinThanhToan);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.dgvMaster);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.txtMa_Tt);
            this.Controls.Add(this.txtSo_Luong);
            this.Controls.Add(this.txtChiet_Khau_Ts);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.txtAmountOC);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.txtThue_Ts);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.txtTy_Gia);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtTk_No);
            this.Controls.Add(this.txtDia_Chi);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtTax_Code);
            this.Controls.Add(this.txtTen_Kh);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtNgay_Ct);
            this.Controls.Add(this.txtMa_Kh);
            this.Controls.Add(this.txtNgay_Ps);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtMa_Nt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEInvoicing";
            this.Text = "Tra cứu dữ liệu hóa đơn";
            this.TextStringID = 1666;
            this.Controls.SetChildIndex(this.txtMa_Nt, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtMa_Kh, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.txtTen_Kh, 0);
            this.Controls.SetChildIndex(this.txtTax_Code, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.txtDia_Chi, 0);
            this.Controls.SetChildIndex(this.txtTk_No, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl19, 0);
            this.Controls.SetChildIndex(this.txtTy_Gia, 0);
            this.Controls.SetChildIndex(this.labelControl21, 0);
            this.Controls.SetChildIndex(this.txtThue_Ts, 0);
            this.Controls.SetChildIndex(this.labelControl30, 0);
            this.Controls.SetChildIndex(this.labelControl22, 0);
            this.Controls.SetChildIndex(this.txtAmountOC, 0);
            this.Controls.SetChildIndex(this.labelControl23, 0);
            this.Controls.SetChildIndex(this.txtChiet_Khau_Ts, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong, 0);
            this.Controls.SetChildIndex(this.txtMa_Tt, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.dgvMaster, 0);
            this.Controls.SetChildIndex(this.toolBar, 0);
            this.Controls.SetChildIndex(this.grbThongTinThanhToan, 0);
            this.Controls.SetChildIndex(this.grbThongTinHangHoa, 0);
            this.Controls.SetChildIndex(this.txtUser_Name, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtFull_Name, 0);
            this.Controls.SetChildIndex(this.txtBank_Account, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.txtBank_Name, 0);
            this.Controls.SetChildIndex(this.txtInvoice_No, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.grbThongTinThanhToan.ResumeLayout(false);
            this.grbThongTinThanhToan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayingDetail)).EndInit();
            this.grbThongTinHangHoa.ResumeLayout(false);
            this.grbThongTinHangHoa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Replaces the designer texts with localised strings by ID. The combo items are
		/// overwritten in place, so the order of the six entries stays fixed and the index saved as
		/// Ma_gd keeps its meaning.
		/// </summary>
		private void InitializeTextStrings()
		{
			btnThem.ToolTipText = EZInstance.GetTextString(256);
			btnHuyBo.ToolTipText = EZInstance.GetTextString(296);
			btnDong.ToolTipText = EZInstance.GetTextString(262);
			btnXoa.ToolTipText = EZInstance.GetTextString(295);
			btnSua.ToolTipText = EZInstance.GetTextString(294);
			btnGhi.ToolTipText = EZInstance.GetTextString(2255);
			btnPreview.ToolTipText = EZInstance.GetTextString(259);
			btnPrint.ToolTipText = EZInstance.GetTextString(260);
			btnDesign.ToolTipText = EZInstance.GetTextString(261);
			btnPostedByUser.ToolTipText = EZInstance.GetTextString(2054);
			cboItemType.Items[0] = EZInstance.GetTextString(1661);
			cboItemType.Items[1] = EZInstance.GetTextString(1662);
			cboItemType.Items[2] = EZInstance.GetTextString(1663);
			cboItemType.Items[3] = EZInstance.GetTextString(1664);
			cboItemType.Items[4] = EZInstance.GetTextString(291);
			cboItemType.Items[5] = EZInstance.GetTextString(1665);
            Thue_suat_gtgt.HeaderText = EZInstance.GetTextString(284, true);
            Tien_thue.HeaderText = EZInstance.GetTextString(1387, true);
		}
		
		/// <summary>
		/// Getter and setter overload pairs over the private fields, used so the rest of the form
		/// reads state through method calls.
		/// </summary>
		private Boolean AddModeMaster()
		{
			return addModeMaster;
		}
		
		private void AddModeMaster(Boolean AddMode)
		{
			addModeMaster = AddMode;
		}
		
		private Boolean AddModeDetail0()
		{
			return addModeDetail0;
		}
		
		private void AddModeDetail0(Boolean AddMode)
		{
			addModeDetail0 = AddMode;
		}
		
		private Boolean AddModeDetail1()
		{
			return addModeDetail1;
		}
		
		private void AddModeDetail1(Boolean AddMode)
		{
			addModeDetail1 = AddMode;
		}
		
        /// <summary>
        /// Master table accessor; the constructor binds dgvMaster to whatever table the setter
        /// stored.
        /// </summary>
        private DataTable DataTableMaster()
		{
			return dataTableMaster;
		}
		
        private void DataTableMaster(DataTable DataTable)
		{
			dataTableMaster = DataTable;
		}
		
        private DataTable DataTableDetail0()
		{
			return dataTableDetail0;
		}
		
        private void DataTableDetail0(DataTable DataTable)
		{
			dataTableDetail0 = DataTable;
		}
		
        private DataTable DataTableDetail1()
		{
			return dataTableDetail1;
		}
		
        private void DataTableDetail1(DataTable DataTable)
		{
			dataTableDetail1 = DataTable;
		}
		
		private Object ItemKey()
		{
			return itemKey;
		}
		
		/// <summary>
		/// Object != compares references, so the reload in OnItemChanged is skipped only when the
		/// very same object instance is passed again. Any other instance triggers it, even one with
		/// the same content.
		/// </summary>
		private void ItemKey(Object ItemKey)
		{
			if (itemKey != ItemKey)
			{
				itemKey = ItemKey;
				
				OnItemChanged();
			}
		}
		
		/// <summary>
		/// Creates the report on first request, so the getter never returns null and callers can
		/// chain calls on it.
		/// </summary>
		private StiReport CurrentReport()
		{
			if (currentReport == null)
			{
				currentReport = new StiReport();
			}
			
			return currentReport;
		}
		
		/// <summary>
		/// Replaces the cached report only when a different instance is given, such as the one
		/// returned by ReportRepairer.
		/// </summary>
		private void CurrentReport(StiReport StiReport)
		{
			if (currentReport != StiReport)
			{
				currentReport = StiReport;
			}
		}
		
		/// <summary>
		/// Loads UserReportPath + FileNameMask + ".mrt", passes the report through
		/// PublicClass.ReportRepairer and keeps the result, compiles it, and then fills the report
		/// variables. Callers must supply a mask whose file exists; both callers check with
		/// File.Exists first.
		/// </summary>
		private void ReportPreview(String FileNameMask, String MaDVTienTe, String InvoiceNumberMask)
		{
			if (CurrentReport() != null)
			{
				CurrentReport().Load(EZInstance.UserReportPath + FileNameMask + ".mrt");
				
				CurrentReport(PublicClass.ReportRepairer(CurrentReport()));
				
				CurrentReport().Compile();
				
                CurrentReport()["assemblyReportTitle"] = StringDecryptor.Get(-1796370760);
                
				// True only when ShowDateTime is 1 or 3; any other value, such as 0 or 2, gives
				// false.
				CurrentReport()["Format_DateTime"] = (EZInstance.ShowDateTime == 1) || (EZInstance.ShowDateTime == 3);
				
				CurrentReport()["CurrencyType"] = MaDVTienTe.ToUpper();
				
				// A parent name that is non-empty and differs ignoring case gives Enterprise =
				// parent, Subsidiary = own name, plus the address. A parent of "Alpha" with an own
				// name of "ALPHA" counts as equal, so the else branch puts the own name in
				// Enterprise and the address in Subsidiary.
				if (!String.IsNullOrEmpty(EZInstance.NameOfParentEnterprise) && (EZInstance.NameOfEnterprise.ToUpper() != EZInstance.NameOfParentEnterprise.ToUpper()))
				{
					CurrentReport()["Enterprise"] = EZInstance.NameOfParentEnterprise;
					
					CurrentReport()["Subsidiary"] = EZInstance.NameOfEnterprise;
					
					CurrentReport()["AddressOfEnterprise"] = EZInstance.AddressOfEnterprise;
				}
				else
				{
					CurrentReport()["Enterprise"] = EZInstance.NameOfEnterprise;
					
					CurrentReport()["Subsidiary"] = EZInstance.AddressOfEnterprise;
				}
				
				CurrentReport()["DecimalSeparator"] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
				
				CurrentReport()["GroupSeparator"] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
				
				CurrentReport()["QuantityDecimals"] = EZInstance.QuantityDecimals;
				
				CurrentReport()["NormQuantity"] = EZInstance.NormQuantity;
				
				CurrentReport()["RatioFormat"] = EZInstance.RatioFormat;
				
				CurrentReport()["NegativeDesigner"] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern;
				
				CurrentReport()["PriceDecimals"] = EZInstance.LCPriceDecimals;
				
				CurrentReport()["FCPriceDecimals"] = EZInstance.FCPriceDecimals;
				
				CurrentReport()["ExchangeFormat"] = EZInstance.ExchangeFormat;
				
				CurrentReport()["AmountDecimals"] = EZInstance.LCAmountDecimals;
				
				CurrentReport()["FCAmountDecimals"] = EZInstance.FCAmountDecimals;
				
				CurrentReport()["Director_Position"] = EZInstance.Director_Position;
				
				CurrentReport()["Chief_Accountant_Position"] = EZInstance.Chief_Accountant_Position;
				
				CurrentReport()["Cashier_Position"] = EZInstance.Cashier_Position;
				
				CurrentReport()["Stock_Keeper_Position"] = EZInstance.Stock_Keeper_Position;
				
				CurrentReport()["Creator_Position"] = EZInstance.Creator_Position_Invoice;
				
				CurrentReport()["Name_Signature"] = EZInstance.Name_Signature;
				
                CurrentReport()["Name_Signature_Stemp"] = EZInstance.Name_Signature_Stemp;
				
				CurrentReport()["DateTime_String"] = EZInstance.DateTime_String;
				
				// The variables from here on are written only when the template declares them, so
				// a template can leave any of them out.
				if (CurrentReport().Dictionary.Variables.Contains("PercentDecimals")) 
				{
                    CurrentReport()["PercentDecimals"] = EZInstance.PercentDecimals;
				}
						
				if (CurrentReport().Dictionary.Variables.Contains("DefaultDesigner")) 
				{
                    CurrentReport()["DefaultDesigner"] = EZInstance.ShowSignatures;
				}
    			
				if (CurrentReport().Dictionary.Variables.Contains("Director")) 
				{
                    CurrentReport()["Director"] = EZInstance.Director_Name;
				}
    			
				if (CurrentReport().Dictionary.Variables.Contains("Chief_Accountant"))
				{
                    CurrentReport()["Chief_Accountant"] = EZInstance.Chief_Accountant;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("Cashier")) 
				{
                    CurrentReport()["Cashier"] = EZInstance.Cashier_Name;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("Stock_Keeper")) 
				{
                    CurrentReport()["Stock_Keeper"] = EZInstance.Stock_Keeper;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("CurrentUsers")) 
				{
                    CurrentReport()["CurrentUsers"] = EZInstance.FullName;
				}
    			
                if (CurrentReport().Dictionary.Variables.Contains("LogoOfEnterprise") && (EZInstance.LogoOfEnterpriese != null)) 
                {
                    CurrentReport()["LogoOfEnterprise"] = EZInstance.LogoOfEnterpriese;
                }
    			
				if (CurrentReport().Dictionary.Variables.Contains("TaxCode"))
				{
                    CurrentReport()["TaxCode"] = EZInstance.TaxCodeOfEnterprise;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("PhoneNumbers"))
				{
                    CurrentReport()["PhoneNumbers"] = EZInstance.PhoneNumbers;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("FaxNumbers"))
				{
                    CurrentReport()["FaxNumbers"] = EZInstance.FaxNumbers;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("Web"))
				{
                    CurrentReport()["Web"] = EZInstance.WebsiteAddress;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("Email"))
				{
                    CurrentReport()["Email"] = EZInstance.EmailAddress;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("BankAccount"))
				{
                    CurrentReport()["BankAccount"] = EZInstance.BankAccount;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("BankName"))
				{
                    CurrentReport()["BankName"] = EZInstance.BankName;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("TaxCode"))
				{
                    CurrentReport()["TaxCode"] = EZInstance.TaxCodeOfEnterprise;
				} 
    			
				if (CurrentReport().Dictionary.Variables.Contains("SoftwareRootified"))
				{
					CurrentReport()["SoftwareRootified"] = EZInstance.GetCPUIDByWMI() + " - " + EZInstance.UserName;
				} 
    			
                // ReportCode gets "Mẫu số: " plus the mask. The three tax-authority rows are added
                // only when the mask has at least four characters and the first four, trimmed and
                // upper-cased, are not "0000". For example, "01GTKT" gives "01GT" and sets them,
                // while "0000X" skips them. ReportPreview(Boolean) passes String.Empty, so this
                // block is skipped on this form.
                if (!String.IsNullOrEmpty(InvoiceNumberMask))
                {
                    CurrentReport()["ReportCode"] = "Mẫu số: " + InvoiceNumberMask;
                    
                    if ((InvoiceNumberMask.Length >= 4) && (InvoiceNumberMask.Trim().ToUpper().Substring(0, 4) != "0000"))
                    {
                        CurrentReport()["FirstRowOfIndicatorForTaxAuthority"] = EZInstance.FirstRowReport;
                        CurrentReport()["SecondRowOfIndicatorForTaxAuthority"] = EZInstance.SecondRowReport;
                        CurrentReport()["ThirdRowOfIndicatorForTaxAuthority"] = EZInstance.ThirdRowReport;
                    }
                }
			}
		}
		
		/// <summary>
		/// Opens the report designer for the current master row's TASK_TYPE template. It does
		/// nothing in a trial version, with no bound current row, or when the template file is
		/// missing. No variables are filled, unlike preview.
		/// </summary>
		private void DesignReport()
		{
			if (EZInstance.CheckTrialVersion) return;
			
			if ((dgvMaster.CurrentRow == null) || (dgvMaster.CurrentRow.DataBoundItem == null)) return;
			
			DataRow DataRow = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row;
			
            if (!String.IsNullOrEmpty(DataRow["TASK_TYPE"].ToString()) && File.Exists(EZInstance.UserReportPath + DataRow["TASK_TYPE"].ToString() + ".mrt"))
			{	
				CurrentReport().Load(EZInstance.UserReportPath + DataRow["TASK_TYPE"].ToString() + ".mrt");
				
				CurrentReport().Design();
			}
		}
		
		/// <summary>
		/// Finds the template the same way DesignReport does, fills the common variables with an
		/// empty currency and mask, then sets the two EInvoice variables where declared. It also
		/// registers a one-row table holding the row's COMPANY_ID and TAXCODES under two data
		/// source names before showing or printing.
		/// </summary>
		private void ReportPreview(Boolean IsPrint)
		{
			if ((dgvMaster.CurrentRow == null) || (dgvMaster.CurrentRow.DataBoundItem == null)) return;
			
			DataRow DataRow = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row;
			
            if (!String.IsNullOrEmpty(DataRow["TASK_TYPE"].ToString()) && File.Exists(EZInstance.UserReportPath + DataRow["TASK_TYPE"].ToString() + ".mrt"))
			{
                ReportPreview(DataRow["TASK_TYPE"].ToString(), String.Empty, String.Empty);
				
                if (CurrentReport().Dictionary.Variables.Contains("EInvoiceSendDates")) 
                {
                    CurrentReport()["EInvoiceSendDates"] = StringDecryptor.Get(-1796370599);
                }
				
                if (CurrentReport().Dictionary.Variables.Contains("EInvoiceSendTaxCodes")) 
                {
                    CurrentReport()["EInvoiceSendTaxCodes"] = DataRow["FISCAL_NUMBER"];
                }
				
                DataTable DataTable = new DataTable();
				
                DataColumn DataColumn = new DataColumn("EInvoiceSendDates", typeof(String));
				DataTable.Columns.Add(DataColumn);
				DataColumn = new DataColumn("EInvoiceSendTaxCodes", typeof(String));
				DataTable.Columns.Add(DataColumn);
				
                DataRow DataRow0 = DataTable.NewRow();

                DataRow0["EInvoiceSendDates"] = DataRow["COMPANY_ID"];
                DataRow0["EInvoiceSendTaxCodes"] = DataRow["TAXCODES"];
                DataTable.Rows.Add(DataRow0);
				
                CurrentReport().RegData(StringDecryptor.Get(-1796330297), DataTable);
                CurrentReport().RegData(StringDecryptor.Get(-1796330246), DataTable);
				
				ReportPreview(IsPrint, (System.Drawing.Printing.PrinterSettings)null);
			}
		}
		
        /// <summary>
        /// DoEvents lets pending window messages run before the report takes over. A null
        /// PrinterSettings, which is what this form always passes, uses the plain Print() call.
        /// </summary>
        private void ReportPreview(Boolean IsPrint, PrinterSettings PrinterSettings)
		{
            Application.DoEvents();

			if (IsPrint)
			{
				if (PrinterSettings == null)
				{
					CurrentReport().Print();
				}
				else
				{
					CurrentReport().Print(false, PrinterSettings);
				}
			}
			else
			{
				CurrentReport().Show();
			}		
		}
		
		/// <summary>
		/// Visible = true puts the master record in edit mode. Browse, print and close actions are
		/// disabled, the master grid is locked so the current row cannot change during the edit,
		/// the header fields become writable and all detail buttons are enabled. Visible = false
		/// reverses every one of these.
		/// </summary>
		private void ControlVisibledMaster(Boolean Visible)
		{
			btnThem.Enabled = !Visible;
			btnSua.Enabled = !Visible;
			btnXoa.Enabled = !Visible;
			btnGhi.Enabled = Visible;
			btnHuyBo.Enabled = Visible;
			btnPreview.Enabled = !Visible;
			btnPrint.Enabled = !Visible;
			btnDesign.Enabled = !Visible;
			btnPostedByUser.Enabled = !Visible;
			btnDong.Enabled = !Visible;
			dgvMaster.Enabled = !Visible;	
			
			txtNgay_Ps.ReadOnly = !Visible;
			txtNgay_Ct.ReadOnly = !Visible;
			txtMa_Kh.ReadOnly = !Visible;
			txtMa_Nt.ReadOnly = !Visible;
			txtFull_Name.ReadOnly = !Visible;
			txtTax_Code.ReadOnly = !Visible;
			txtTen_Kh.ReadOnly = !Visible;
			txtTk_No.ReadOnly = !Visible;
			txtDia_Chi.ReadOnly = !Visible;
			txtMa_Tt.ReadOnly = !Visible;
			txtTy_Gia.ReadOnly = !Visible;
			txtThue_Ts.ReadOnly = !Visible;
			txtBank_Account.ReadOnly = !Visible;
			txtBank_Name.ReadOnly = !Visible;
			txtInvoice_No.ReadOnly = !Visible;
			txtChiet_Khau_Ts.ReadOnly = !Visible;
			txtAmountOC.ReadOnly = !Visible;
			txtSo_Luong.ReadOnly = !Visible;
			txtUser_Name.ReadOnly = !Visible;
			
			// Enables the six detail buttons as a group; the ControlVisibledDetail methods then
			// narrow them while a single detail row is being edited.
			btnThemHangHoa.Enabled = Visible;
			btnGhiHangHoa.Enabled = Visible;
			btnXoaHangHoa.Enabled = Visible;
			btnThemChiTiet.Enabled = Visible;
			btnGhiChiTiet.Enabled = Visible;
			btnXoaChiTiet.Enabled = Visible;
		}
		
		/// <summary>
		/// Visible = true is payment-row edit mode: only save is enabled, the grid is locked and
		/// the inputs are writable. Visible = false re-enables add and delete and disables save,
		/// whatever the master state is.
		/// </summary>
		private void ControlVisibledDetail0(Boolean Visible)
		{
			btnThemHangHoa.Enabled = !Visible;
			btnGhiHangHoa.Enabled = Visible;
			btnXoaHangHoa.Enabled = !Visible;
			dgvPayingDetail.Enabled = !Visible;
			cboItemType.Enabled = Visible;
			txtItem.ReadOnly = !Visible;
			txtPriceBeforeTax.ReadOnly = !Visible;
			txtUnit.ReadOnly = !Visible;
			txtQuantity.ReadOnly = !Visible;
		}
		
		/// <summary>
		/// The same toggle for the item-detail grid and its four numeric inputs.
		/// </summary>
		private void ControlVisibledDetail1(Boolean Visible)
		{
			btnThemChiTiet.Enabled = !Visible;
			btnGhiChiTiet.Enabled = Visible;
			btnXoaChiTiet.Enabled = !Visible;
			dgvItemDetail.Enabled = !Visible;
			txtAmountTaxOC.ReadOnly = !Visible;
			txtTaxRate.ReadOnly = !Visible;
			txtAmountLC.ReadOnly = !Visible;
			txtAmountTaxLC.ReadOnly = !Visible;
		}
		
		/// <summary>
		/// Mirrors a payment row into the inputs. Ma_gd must hold a boxed Int32 between 0 and 5
		/// because it is unboxed straight into the combo index. A null row resets the inputs to
		/// defaults, for example when the grid has no rows.
		/// </summary>
		private void ControlDisplayDetail0(DataRow DataRow)
		{
			if (DataRow != null)
			{
				cboItemType.SelectedIndex = (Int32)DataRow["Ma_gd"];
				txtItem.Value = DataRow["Ten_ct"];
				txtPriceBeforeTax.Value = DataRow["gia"];
				txtUnit.Value = DataRow["Ma_vt"];
				txtQuantity.Value = DataRow["gia_nt"];
			}
			else
			{
                cboItemType.SelectedIndex = 0;
				txtItem.Value = "CUOC_CHI_TIET";
				txtPriceBeforeTax.Value = 0;
				txtUnit.Value = "CUOC_CHI_TIET";
				txtQuantity.Value = 0;
			}
		}
		
		/// <summary>
		/// Mirrors an item-detail row into the four inputs, or zeroes them when there is no row.
		/// </summary>
		private void ControlDisplayDetail1(DataRow DataRow)
		{
			if (DataRow != null)
			{
				txtAmountTaxOC.Value = DataRow["Gec_code"];
				txtTaxRate.Value = DataRow["So_tien"];
				txtAmountLC.Value = DataRow["Noi_dung"];
				txtAmountTaxLC.Value = DataRow["Tien_nt2"];
			}
			else
			{
				txtAmountTaxOC.Value = 0;
				txtTaxRate.Value = 0;
				txtAmountLC.Value = 0;
				txtAmountTaxLC.Value = 0;
			}
		}
		
        /// <summary>
        /// In add mode, the tables last loaded are reused for their columns and only emptied, so
        /// the new record starts with no detail rows. A table is fetched only the first time.
        /// Otherwise both tables are refetched for ItemKey(), which drops unsaved in-memory detail
        /// edits, and the header fields are refilled from the current master row. Both grids are
        /// rebound in either case.
        /// </summary>
        private void OnItemChanged()
		{
			if (AddModeMaster())
			{
                if (DataTableDetail0() == null)
				{
                    DataTableDetail0(DmTbDataAccessObject.GetDetailDataTable0(ItemKey()));
                }
				else
				{
                    DataTableDetail0().Rows.Clear();
				}
				
                if (DataTableDetail1() == null)
				{
                    DataTableDetail1(DmTbDataAccessObject.GetDetailDataTable1(ItemKey()));
				}
				else
				{
                    DataTableDetail1().Rows.Clear();
				}

                dgvPayingDetail.DataSource = new BindingSource(DataTableDetail0(), DataTableDetail0().TableName);
                dgvItemDetail.DataSource = new BindingSource(DataTableDetail1(), DataTableDetail1().TableName);			
			}
			else
			{
				// Browse mode needs a bound master row to read from; without one, the fields and
				// grids keep their previous content.
				if ((dgvMaster.CurrentRow == null) || (dgvMaster.CurrentRow.DataBoundItem == null)) return;
				
                DataTableDetail0(DmTbDataAccessObject.GetDetailDataTable0(ItemKey()));
                DataTableDetail1(DmTbDataAccessObject.GetDetailDataTable1(ItemKey()));

				DataRow DataRow = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row;

				txtUser_Name.Value = DataRow["Fkey"];
				txtNgay_Ps.Value = DataRow["Ngay_ps"];
				txtNgay_Ct.Value = DataRow["Ngay_ct"];
				txtMa_Kh.Value = DataRow["Ma_kh"];
				txtMa_Nt.Value = DataRow["Ma_nt"];
				txtFull_Name.Value = DataRow["Full_Name"];
				txtTax_Code.Value = DataRow["FISCAL_NUMBER"];
				txtTen_Kh.Value = DataRow["Ten_kh"];
                // TASK_TYPE shown here is also the report template name used by preview and
                // design.
                txtTk_No.Value = DataRow["TASK_TYPE"];
				txtDia_Chi.Value = DataRow["COMPANY_ID"];
				txtMa_Tt.Value = DataRow["TAXCODES"];
				txtBank_Account.Value = DataRow["Bank_Account"];
                txtBank_Name.Value = DataRow["Bank_Name"];
				txtInvoice_No.Value = DataRow["Invoice_No"];
				txtTy_Gia.Value = DataRow["Ty_gia"];
				txtThue_Ts.Value = DataRow["Thue_ts"];
				txtChiet_Khau_Ts.Value = DataRow["Chiet_khau_ts"];
				txtAmountOC.Value = DataRow["Amount_OC"];
				txtSo_Luong.Value = DataRow["So_luong"];

                dgvPayingDetail.DataSource = new BindingSource(DataTableDetail0(), DataTableDetail0().TableName);
                dgvItemDetail.DataSource = new BindingSource(DataTableDetail1(), DataTableDetail1().TableName);
			}
		}
		
		/// <summary>
		/// AddModeMaster(true) must come before ItemKey(...), because the setter calls
		/// OnItemChanged, which clears the detail tables only when add mode is already on. In the
		/// other order, the new key would be used to reload details from the data source. The
		/// defaults that follow pass the Thue_ts ≤ Chiet_khau_ts check in btnGhi_Click (1 ≤ 100).
		/// </summary>
		private void btnThem_Click()
		{
			AddModeMaster(true);
			
			ControlVisibledMaster(true);
			
            ItemKey(NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary));
            
			txtNgay_Ps.Value = DateTime.Today;
			
			txtNgay_Ct.Value = DateTime.Today;
			
			txtUser_Name.Value = EZInstance.UserName;
			
			txtMa_Kh.Value = DBNull.Value;
			
			txtTen_Kh.Value = DBNull.Value;
			
			txtMa_Tt.Value = StringDecryptor.Get(-1796371437);
			
			txtTy_Gia.NumericValue = 3;
			
			txtThue_Ts.NumericValue = 1;
			
			txtChiet_Khau_Ts.NumericValue = 100;
			
			txtSo_Luong.NumericValue = 120;
		}
		
		/// <summary>
		/// Editing is refused when CheckInUsed reports the row's Ma_kh as in use. Add mode stays
		/// off, so btnGhi_Click writes into the existing bound row.
		/// </summary>
		private void btnSua_Click()
		{
			if ((dgvMaster.Rows.Count == 0) || (dgvMaster.CurrentRow == null) || (dgvMaster.CurrentRow.DataBoundItem == null)) return;
			
            if (DmTbDataAccessObject.CheckInUsed(EZInstance.Subsidiary, (((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row)["Ma_kh"]))
            {
                MessageBox.Show(EZInstance.GetTextString(1636), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
                return;
            }
			
			ControlVisibledMaster(true);
		}
		
		/// <summary>
		/// The grid can hold at most 7 payment rows. Rows marked with Delete() drop out of the
		/// bound view and are not counted, so 6 visible rows still allow one more.
		/// </summary>
		private void btnThemHangHoa_Click()
		{
			if (dgvPayingDetail.Rows.Count == 7)
			{
				MessageBox.Show(EZInstance.GetTextString(1637), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			AddModeDetail0(true);
			
			ControlVisibledDetail0(true);
            
			// Starts a new row with price and quantity of 1, then moves focus to the combo, the
			// first input.
			txtPriceBeforeTax.Value = 1;
			
			txtQuantity.Value = 1;
			
			cboItemType.Select();
		}

		/// <summary>
		/// The item grid can hold at most 3 rows. The defaults of 1, 5, 10 and 20 pass the save
		/// check in btnGhiChiTiet_Click, because 10 + 5 = 15 is less than 20.
		/// </summary>
		private void btnThemChiTiet_Click()
		{
			if (dgvItemDetail.Rows.Count == 3)
			{
				MessageBox.Show(EZInstance.GetTextString(1638), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			AddModeDetail1(true);
			
			ControlVisibledDetail1(true);
			
			txtAmountTaxOC.Value = 1;

			txtTaxRate.Value = 5;

			txtAmountLC.Value = 10;

			txtAmountTaxLC.Value = 20;
	
			txtAmountTaxOC.Select();
		}
		
		/// <summary>
		/// Both detail calls come before ControlVisibledMaster(false) so that its final disabling
		/// of all six detail buttons wins; in the reverse order, add and delete would stay enabled
		/// in browse mode.
		/// </summary>
		private void btnHuyBo_Click()
		{
			ControlVisibledDetail0(false);
			
			ControlVisibledDetail1(false);
			
			ControlVisibledMaster(false);
			
			AddModeMaster(false);
			
			AddModeDetail0(false);
			
			if ((dgvMaster.Rows.Count == 0) || (dgvMaster.CurrentRow == null) || (dgvMaster.CurrentRow.DataBoundItem == null)) return;
			
			// The field is set directly and OnItemChanged is called explicitly so the reload
			// happens even when the key is unchanged. This brings back the stored detail rows and
			// header values in place of the unsaved edits.
			itemKey = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row["e_invoice_status"];
			
			OnItemChanged();
		}

		/// <summary>
		/// The first failing check shows its message and leaves the form in edit mode. F3 also
		/// reaches this method, hence the guard on btnGhi.
		/// </summary>
		private void btnGhi_Click()
		{
			if (!btnGhi.Enabled) return;

			if (txtNgay_Ps.Value == DBNull.Value) 
			{
				MessageBox.Show(EZInstance.GetTextString(1639), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			if (txtNgay_Ct.Value == DBNull.Value) 
			{
				MessageBox.Show(EZInstance.GetTextString(1640), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}

			if ((DateTime)txtNgay_Ps.Value < EZInstance.OpeningDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(1641) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}

            // The date must be after EndingDateOfEnterprise, so the message names the following
            // day. With an ending date of 31/12, a date of 31/12 is rejected and the earliest
            // allowed date shown is 01/01.
            if ((DateTime)txtNgay_Ps.Value <= EZInstance.EndingDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(1641) + " " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			// Ngay_ct may equal Ngay_ps but may not be earlier.
			if ((DateTime)txtNgay_Ct.Value < (DateTime)txtNgay_Ps.Value)
			{
				MessageBox.Show(EZInstance.GetTextString(1642) + " " + ((DateTime)txtNgay_Ps.Value).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}

            if (txtMa_Kh.Value.Equals(DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(1643), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			if (txtTen_Kh.Value.Equals(DBNull.Value)) 
			{
				MessageBox.Show(EZInstance.GetTextString(1644), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			if (txtTax_Code.Value.Equals(DBNull.Value)) 
			{
				MessageBox.Show(EZInstance.GetTextString(1645), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			if (txtTk_No.Value.Equals(DBNull.Value)) 
			{
				MessageBox.Show(EZInstance.GetTextString(1646), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			if (txtDia_Chi.Value.Equals(DBNull.Value)) 
			{
				MessageBox.Show(EZInstance.GetTextString(1647), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			if (txtMa_Tt.Value.Equals(DBNull.Value)) 
			{
				MessageBox.Show(EZInstance.GetTextString(1648), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			if (txtThue_Ts.Value.Equals(DBNull.Value)) 
			{
				MessageBox.Show(EZInstance.GetTextString(1650), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			if (txtChiet_Khau_Ts.Value.Equals(DBNull.Value)) 
			{
				MessageBox.Show(EZInstance.GetTextString(1651), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}

			// Thue_ts may not exceed Chiet_khau_ts; for example, 150 against 100 is rejected,
			// while 100 against 100 is accepted.
			if (txtThue_Ts.NumericValue > txtChiet_Khau_Ts.NumericValue)
			{
				MessageBox.Show(EZInstance.GetTextString(1652), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}

            if (txtAmountOC.Value.Equals(DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(1653), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			// A record needs at least one row in each detail grid before it can be saved.
			if (dgvPayingDetail.Rows.Count == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(1654), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			if (dgvItemDetail.Rows.Count == 0)
			{
				MessageBox.Show(EZInstance.GetTextString(1655), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}

			DataRow DataRow;
			
			// A new row gets the key, the current user and an Input of 0 here. In edit mode, the
			// bound row is changed directly, so the grid shows the new values at once.
			if (AddModeMaster())
			{
				DataRow = DataTableMaster().NewRow();
				
                DataRow["e_invoice_status"] = ItemKey();
				
                DataRow["Fkey"] = EZInstance.UserName;

                DataRow["Input"] = 0;				
			}
			else
			{
				DataRow = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row;
			}
			
            DataRow["Ngay_ps"] = txtNgay_Ps.Value;
            DataRow["Ngay_ct"] = txtNgay_Ct.Value;
            DataRow["Ma_kh"] = txtMa_Kh.Value;
            DataRow["Ten_kh"] = txtTen_Kh.Value;
            DataRow["Ma_nt"] = txtMa_Nt.Value;
            DataRow["Full_Name"] = txtFull_Name.Value;
            DataRow["FISCAL_NUMBER"] = txtTax_Code.Value;
            DataRow["TASK_TYPE"] = txtTk_No.Value;
            DataRow["COMPANY_ID"] = txtDia_Chi.Value;
            DataRow["TAXCODES"] = txtMa_Tt.Value;
            DataRow["Bank_Account"] = txtBank_Account.Value;
            DataRow["Bank_Name"] = txtBank_Name.Value;
            DataRow["Invoice_No"] = txtInvoice_No.Value;
            DataRow["Ty_gia"] = txtTy_Gia.Value;
            DataRow["Thue_ts"] = txtThue_Ts.Value;
            DataRow["Chiet_khau_ts"] = txtChiet_Khau_Ts.Value;
            DataRow["Amount_OC"] = txtAmountOC.Value;
            DataRow["So_luong"] = txtSo_Luong.Value;

			// Save receives the add flag, the row and both detail tables. On failure the form
			// stays in edit mode and, in add mode, the row is not added to the master table.
			if (!DmTbDataAccessObject.Save(AddModeMaster(), EZInstance.Subsidiary, DataRow, DataTableDetail0(), DataTableDetail1()))
			{
				MessageBox.Show(EZInstance.GetTextString(1656), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			ControlVisibledMaster(false);
			
			if (AddModeMaster())
			{
				DataTableMaster().Rows.Add(DataRow);
				
				// The new row is appended to the table and made current, keeping the current
				// column, on the assumption that it appears as the last grid row.
				dgvMaster.CurrentCell = dgvMaster[dgvMaster.CurrentCell.ColumnIndex, dgvMaster.Rows.Count - 1];
			}
			
			AddModeMaster(false);
		}
		
		/// <summary>
		/// Builds a Post/Invoice/ContentInvoice XML document from the row, using the enterprise tax
		/// code and the current user, and sends it with the Post flag to the
		/// GetItemFromTaxAuthority web method. The response's Description decides the result. A
		/// missing Description or "Error" gives false, "Successed" with a ContentInvoice copies
		/// every field into both the row and its text box and gives true, and "Nochanged" gives
		/// true with no changes. Any other value gives false.
		/// </summary>
		private Boolean GetItemFromTaxAuthority(Boolean Post, DataRow DataRow)
		{
            XmlDocument XmlDocumentPost = new XmlDocument();

            XmlNode XmlDeclaration = XmlDocumentPost.CreateXmlDeclaration("1.0", "utf-8", null);

            XmlDocumentPost.AppendChild(XmlDeclaration);

            XmlAttribute XmlAttribute0 = XmlDocumentPost.CreateAttribute("xsi", "noNamespaceSchemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            XmlAttribute0.Value = "Post.xsd";

            XmlAttribute XmlAttribute1 = XmlDocumentPost.CreateAttribute("xsi", "xsi", "http://www.w3.org/2001/XMLSchema-instance");
            XmlAttribute1.Value = "http://www.w3.org/2001/XMLSchema-instance";

            XmlNode XmlNode0 = XmlDocumentPost.CreateElement("Post");
            XmlNode0.Attributes.Append(XmlAttribute0);
            XmlNode0.Attributes.Append(XmlAttribute1);
            XmlDocumentPost.AppendChild(XmlNode0);

            XmlNode XmlNode1 = XmlDocumentPost.CreateElement("Invoice");
            XmlNode1.Attributes.Append(XmlAttribute0);
            XmlNode1.Attributes.Append(XmlAttribute1);
            XmlNode0.AppendChild(XmlNode1);

            XmlNode XmlNode2 = XmlDocumentPost.CreateElement("ContentInvoice");
            XmlNode1.AppendChild(XmlNode2);

            XmlNode XmlNode3 = XmlDocumentPost.CreateElement("e_invoice_status");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["e_invoice_status"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Tax_code");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(EZInstance.TaxCodeOfEnterprise));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Ngay_ps");
            // Dates are written as yyyy-MM-dd; the cast requires the column to hold a DateTime and
            // not DBNull.
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(((DateTime)DataRow["Ngay_ps"]).ToString("yyyy-MM-dd")));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Ngay_ct");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(((DateTime)DataRow["Ngay_ct"]).ToString("yyyy-MM-dd")));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Ma_kh");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Ma_kh"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Ten_kh");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Ten_kh"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Ma_nt");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Ma_nt"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Full_Name");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Full_Name"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("FISCAL_NUMBER");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["FISCAL_NUMBER"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("TASK_TYPE");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["TASK_TYPE"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("COMPANY_ID");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["COMPANY_ID"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("TAXCODES");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["TAXCODES"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Bank_Account");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Bank_Account"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Bank_Name");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Bank_Name"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Invoice_No");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Invoice_No"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Ty_gia");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Ty_gia"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Thue_ts");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Thue_ts"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Chiet_khau_ts");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Chiet_khau_ts"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Amount_OC");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["Amount_OC"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("So_luong");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(DataRow["So_luong"].ToString()));
            XmlNode2.AppendChild(XmlNode3);

            XmlNode3 = XmlDocumentPost.CreateElement("Fkey");
            XmlNode3.AppendChild(XmlDocumentPost.CreateTextNode(EZInstance.UserName));
            XmlNode2.AppendChild(XmlNode3);

            Object[] arrayObject;
			
            // Any exception from the call or from parsing the reply, such as a missing child
            // element or a non-integer Ty_gia, ends here with a message and false.
            try
            {
                arrayObject = new Object[] { Post, XmlDocumentPost };

                XmlNode XmlNode4 = (XmlNode)PublicClass.CallWebService(EZInstance.EInvoiceUrl, "EInvoicingService", "GetItemFromTaxAuthority", arrayObject);

                XmlNode XmlNode5 = XmlNode4.SelectSingleNode("Description");
                
                if ((XmlNode5 == null) || (XmlNode5.InnerText == "Error"))
                {   
                    MessageBox.Show("Tra cứu không thành công.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					
                    return false;
                }
                
                if (XmlNode5.InnerText == "Successed")
                {
                    MessageBox.Show("Tra cứu thành công.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				    
					XmlNode XmlNode6 = XmlNode4.SelectSingleNode("ContentInvoice");
					
					if (XmlNode6 != null)
					{
						// Each chained assignment sets the text box first and then stores the same
						// value in the row. Ty_gia, Thue_ts, Chiet_khau_ts and Amount_OC are
						// parsed as Int32, while So_luong is kept as text.
						DataRow["Ngay_ps"] = txtNgay_Ps.Value = DateTime.Parse(XmlNode6.SelectSingleNode("Ngay_ps").InnerText);
                        DataRow["Ngay_ct"] = txtNgay_Ct.Value = DateTime.Parse(XmlNode6.SelectSingleNode("Ngay_ct").InnerText);
                        DataRow["Ma_kh"] = txtMa_Kh.Value = XmlNode6.SelectSingleNode("Ma_kh").InnerText;
                        DataRow["Ten_kh"] = txtTen_Kh.Value = XmlNode6.SelectSingleNode("Ten_kh").InnerText;
                        DataRow["Ma_nt"] = txtMa_Nt.Value = XmlNode6.SelectSingleNode("Ma_nt").InnerText;
                        DataRow["Full_Name"] = txtFull_Name.Value = XmlNode6.SelectSingleNode("Full_Name").InnerText;
                        DataRow["FISCAL_NUMBER"] = txtTax_Code.Value = XmlNode6.SelectSingleNode("FISCAL_NUMBER").InnerText;
                        DataRow["TASK_TYPE"] = txtTk_No.Value = XmlNode6.SelectSingleNode("TASK_TYPE").InnerText;
                        DataRow["COMPANY_ID"] = txtDia_Chi.Value = XmlNode6.SelectSingleNode("COMPANY_ID").InnerText;
                        DataRow["TAXCODES"] = txtMa_Tt.Value = XmlNode6.SelectSingleNode("TAXCODES").InnerText;
                        DataRow["Bank_Account"] = txtBank_Account.Value = XmlNode6.SelectSingleNode("Bank_Account").InnerText;
                        DataRow["Bank_Name"] = txtBank_Name.Value = XmlNode6.SelectSingleNode("Bank_Name").InnerText;
                        DataRow["Invoice_No"] = txtInvoice_No.Value = XmlNode6.SelectSingleNode("Invoice_No").InnerText;
                        DataRow["Ty_gia"] = txtTy_Gia.Value = Int32.Parse(XmlNode6.SelectSingleNode("Ty_gia").InnerText);
                        DataRow["Thue_ts"] = txtThue_Ts.Value = Int32.Parse(XmlNode6.SelectSingleNode("Thue_ts").InnerText);
                        DataRow["Chiet_khau_ts"] = txtChiet_Khau_Ts.Value = Int32.Parse(XmlNode6.SelectSingleNode("Chiet_khau_ts").InnerText);
                        DataRow["Amount_OC"] = txtAmountOC.Value = Int32.Parse(XmlNode6.SelectSingleNode("Amount_OC").InnerText);
                        DataRow["So_luong"] = txtSo_Luong.Value = XmlNode6.SelectSingleNode("So_luong").InnerText;
						
						return true;
					}
					
					return false;
                }
                
                if (XmlNode5.InnerText == "Nochanged")
                {
                    return true;
                }
            }
            catch
            {
                MessageBox.Show("Xử lý dữ liệu trả về không thành công. Lãnh đạo báo cho P.CNTT.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
                return false;
            }
			
			return false;
		}
		
		/// <summary>
		/// Writes the inputs into a new or the selected payment row. The change lives only in
		/// DataTableDetail0 until btnGhi_Click saves the master record.
		/// </summary>
		private void btnGhiHangHoa_Click()
		{
			DataRow DataRow;
			
			if (AddModeDetail0())
			{
                DataRow = DataTableDetail0().NewRow();
				
                DataRow["Ma_ct"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
			}
			else
			{
                if ((dgvPayingDetail.Rows.Count == 0) || (dgvPayingDetail.CurrentRow == null) || (dgvPayingDetail.CurrentRow.DataBoundItem == null)) return;

                DataRow = ((DataRowView)dgvPayingDetail.CurrentRow.DataBoundItem).Row;
			}

            // Ma_gd keeps the combo index and Ten_gd the localised item text shown in the grid's
            // first column.
            DataRow["Ma_gd"] = cboItemType.SelectedIndex;
            DataRow["Ten_gd"] = cboItemType.SelectedItem;
            DataRow["Ten_ct"] = txtItem.Value;
            DataRow["gia"] = txtPriceBeforeTax.Value;
            DataRow["Ma_vt"] = txtUnit.Value;
            DataRow["gia_nt"] = txtQuantity.Value;
            
			// The flag is cleared before the row is added, and the new last row is made current so
			// the grid shows what was just added.
			if (AddModeDetail0())
			{
				AddModeDetail0(false);
				
                DataTableDetail0().Rows.Add(DataRow);
				
                dgvPayingDetail.CurrentCell = dgvPayingDetail[dgvPayingDetail.CurrentCell.ColumnIndex, dgvPayingDetail.Rows.Count - 1];
			}
			
			ControlVisibledDetail0(false);
		}

		private void btnGhiChiTiet_Click()
		{
            // Requires AmountLC + TaxRate to be strictly less than AmountTaxLC. For example, 10 +
            // 5 = 15 against 20 is accepted, while 10 + 10 = 20 against 20 is rejected.
            if (txtAmountLC.NumericValue + txtTaxRate.NumericValue >= txtAmountTaxLC.NumericValue)
			{
				MessageBox.Show(EZInstance.GetTextString(1657), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				
				return;
			}
			
			DataRow DataRow;
			
			if (AddModeDetail1())
			{
                DataRow = DataTableDetail1().NewRow();
				
                DataRow["Ma_ct"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
			}
			else
			{
                if ((dgvItemDetail.Rows.Count == 0) || (dgvItemDetail.CurrentRow == null) || (dgvItemDetail.CurrentRow.DataBoundItem == null)) return;

                DataRow = ((DataRowView)dgvItemDetail.CurrentRow.DataBoundItem).Row;
			}

            DataRow["Gec_code"] = txtAmountTaxOC.Value;
            DataRow["So_tien"] = txtTaxRate.Value;
            DataRow["Noi_dung"] = txtAmountLC.Value;
            DataRow["Tien_nt2"] = txtAmountTaxLC.Value;
			
			if (AddModeDetail1())
			{
				AddModeDetail1(false);
				
                DataTableDetail1().Rows.Add(DataRow);
				
                dgvItemDetail.CurrentCell = dgvItemDetail[dgvItemDetail.CurrentCell.ColumnIndex, dgvItemDetail.Rows.Count - 1];
			}
			
			ControlVisibledDetail1(false);
		}

		/// <summary>
		/// Refuses when Ma_kh is in use, asks for confirmation, deletes by ItemKey(), which
		/// CellEnter keeps in step with the current row, and then removes the row from the
		/// in-memory table outright.
		/// </summary>
		private void btnXoa_Click()
		{
            if ((dgvMaster.Rows.Count == 0) || (dgvMaster.CurrentRow == null) || (dgvMaster.CurrentRow.DataBoundItem == null)) return;

            if (DmTbDataAccessObject.CheckInUsed(EZInstance.Subsidiary, (((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row)["Ma_kh"]))
            {
                MessageBox.Show(EZInstance.GetTextString(1636), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                return;
            }
			
			if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			
            DmTbDataAccessObject.Delete(ItemKey());
			
			DataRow DataRow = ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row;
			
            DataTableMaster().Rows.Remove(DataRow);
		}

		/// <summary>
		/// Row.Delete() marks a stored row as Deleted, or removes a row added since the last
		/// AcceptChanges. Either way it leaves the grid's view, and the change reaches storage only
		/// through the master save.
		/// </summary>
		private void btnXoaHangHoa_Click()
		{
			if ((dgvPayingDetail.Rows.Count == 0) || (dgvPayingDetail.CurrentRow == null) || (dgvPayingDetail.CurrentRow.DataBoundItem == null)) return;
			
			((DataRowView)dgvPayingDetail.CurrentRow.DataBoundItem).Row.Delete();
		}
		
		private void btnXoaChiTiet_Click()
		{
			if ((dgvItemDetail.Rows.Count == 0) || (dgvItemDetail.CurrentRow == null) || (dgvItemDetail.CurrentRow.DataBoundItem == null)) return;

			((DataRowView)dgvItemDetail.CurrentRow.DataBoundItem).Row.Delete();
		}

		/// <summary>
		/// Keeps the four inputs in step with the selected item row, zeroing them when the grid is
		/// empty.
		/// </summary>
		private void dgvItemDetail_CellEnter(Object sender, DataGridViewCellEventArgs e)
		{
            if ((dgvItemDetail.Rows.Count == 0) || (dgvItemDetail.CurrentRow == null) || (dgvItemDetail.CurrentRow.DataBoundItem == null))
            {
                ControlDisplayDetail1((DataRow)null);

                return;
            }
            
            ControlDisplayDetail1(((DataRowView)dgvItemDetail.CurrentRow.DataBoundItem).Row);
		}
		
		private void dgvPayingDetail_CellEnter(Object sender, DataGridViewCellEventArgs e)
		{
			if ((dgvPayingDetail.Rows.Count == 0) || (dgvPayingDetail.CurrentRow == null) || (dgvPayingDetail.CurrentRow.DataBoundItem == null))
			{
				ControlDisplayDetail0((DataRow)null);

				return;
			}
			
			ControlDisplayDetail0(((DataRowView)dgvPayingDetail.CurrentRow.DataBoundItem).Row);
		}

		/// <summary>
		/// Marks unposted rows, where Input is DBNull or false, with a red 9-pixel triangle in the
		/// top-right corner: (W-9, top), (W, top) and (W, top+9), with W the row width. Rows posted
		/// with Input = true stay unmarked.
		/// </summary>
		private void dgvMaster_RowPostPaint(Object sender, DataGridViewRowPostPaintEventArgs e)
		{
            DataRow DataRow = ((DataRowView)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem).Row;

            if (DataRow["Input"].Equals(DBNull.Value) || DataRow["Input"].Equals(false))
            {
                Graphics Graphics = e.Graphics;
                SolidBrush SolidBrush = new SolidBrush(Color.Red);
                Point[] PointArray = new Point[3] { new Point(e.RowBounds.Width - 9, e.RowBounds.Top), new Point(e.RowBounds.Width, e.RowBounds.Top), new Point(e.RowBounds.Width, e.RowBounds.Top + 9)};

                Graphics.FillPolygon(SolidBrush, PointArray);
            }
		}
		
		/// <summary>
		/// The entry point for record selection: setting ItemKey drives OnItemChanged, which loads
		/// details and header fields.
		/// </summary>
		private void dgvMaster_CellEnter(Object sender, DataGridViewCellEventArgs e)
		{
			if ((dgvMaster.Rows.Count == 0) || (dgvMaster.CurrentRow == null) || (dgvMaster.CurrentRow.DataBoundItem == null)) return;
			
            ItemKey(((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row["e_invoice_status"]);
		}

		/// <summary>
		/// The designer-wired Click handlers forward to parameterless methods so that ProcessCmdKey
		/// can run the same logic from the keyboard.
		/// </summary>
		private void btnThem_Click(Object sender, EventArgs e)
		{
			btnThem_Click();
		}

		private void btnSua_Click(Object sender, EventArgs e)
		{
			btnSua_Click();
		}

		private void btnXoa_Click(Object sender, EventArgs e)
		{
			btnXoa_Click();
		}

		private void btnGhi_Click(Object sender, EventArgs e)
		{
			btnGhi_Click();
		}
		
		private void btnHuyBo_Click(Object sender, EventArgs e)
		{
			btnHuyBo_Click();
		}
		
		private void btnPreview_Click(Object sender, EventArgs e)
		{
			ReportPreview(false);
		}
		
		/// <summary>
		/// Print goes straight to the printer; Preview shows the report on screen.
		/// </summary>
		private void btnPrint_Click(Object sender, EventArgs e)
		{
			ReportPreview(true);
		}
		
		private void btnDesign_Click(Object sender, EventArgs e)
		{
			DesignReport();
		}

        /// <summary>
        /// Toggles the posted flag. Input = true is unposted through Posted(key, false), and any
        /// other value, including DBNull, is posted through Posted(key, true). The in-memory Input
        /// changes only when the call reports success, which also updates the red marker.
        /// </summary>
        private void btnPostedByUser_Click(object sender, EventArgs e)
        {
            if ((dgvMaster.Rows.Count == 0) || (dgvMaster.CurrentRow == null) || (dgvMaster.CurrentRow.DataBoundItem == null)) return;

            if (((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row["Input"].Equals(true))
            {
                if (DmTbDataAccessObject.Posted(ItemKey(), false))
                {
                    ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row["Input"] = false;
                }
            }
            else
            {
                if (DmTbDataAccessObject.Posted(ItemKey(), true))
                {
                    ((DataRowView)dgvMaster.CurrentRow.DataBoundItem).Row["Input"] = true;
                }
            }
        }

		private void btnDong_Click(Object sender, EventArgs e)
		{
			Close();
		}

		private void btnThemHangHoa_Click(Object sender, EventArgs e)
		{
			btnThemHangHoa_Click();
		}

		private void btnGhiHangHoa_Click(Object sender, EventArgs e)
		{
			btnGhiHangHoa_Click();
		}

		private void btnXoaHangHoa_Click(Object sender, EventArgs e)
		{
			btnXoaHangHoa_Click();
		}

		private void btnThemChiTiet_Click(Object sender, EventArgs e)
		{
			btnThemChiTiet_Click();
		}

		private void btnGhiChiTiet_Click(Object sender, EventArgs e)
		{
			btnGhiChiTiet_Click();
		}

		private void btnXoaChiTiet_Click(Object sender, EventArgs e)
		{
			btnXoaChiTiet_Click();
		}

		/// <summary>
		/// F2 adds, F3 edits in browse mode or saves while editing, F7 prints, Ctrl+F7 previews,
		/// Ctrl+F3 designs, and Esc cancels an edit or closes the form. Combined cases match
		/// because modifiers are ORed into keyData. Both F7 cases check btnPreview, not btnPrint.
		/// The base result is always returned, so keys still flow to normal processing after an
		/// action.
		/// </summary>
		protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F2:
					if (btnThem.Enabled)  
					{
                        btnThem_Click();
					}
					break;
				
				case Keys.F3:
					if (btnSua.Enabled)
					{
						btnSua_Click();
					}
					else if (btnGhi.Enabled)
					{
                        btnGhi_Click();
					}
					break;
				
				case Keys.F7:
					if ((dgvMaster.Rows.Count > 0) && btnPreview.Enabled)
					{
						ReportPreview(true);
					}
					break;
				
                case Keys.F7 | Keys.Control:
					if ((dgvMaster.Rows.Count > 0) && btnPreview.Enabled)
					{
						ReportPreview(false);
					}
					break;
				
                case Keys.Control | Keys.F3:
                    if (btnDesign.Enabled)
					{
						DesignReport();
					}
					break;
				
				case Keys.Escape:
					if (btnHuyBo.Enabled)
					{
						btnHuyBo_Click();
					}
					else if (btnDong.Enabled)
					{
						Close();
					}
					break;
			}
			
			return base.ProcessCmdKey(ref msg, keyData);
		}	
	}
}
