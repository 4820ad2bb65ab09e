/*
 * A read-only viewer for one stored purchase invoice with its detail lines, built on
 * FormHistoryViewer. The constructor builds the designer controls and then replaces the grid
 * column headers with localized text from EZInstance.GetTextString. ApplyColumnLayout registers
 * the two grids with the base class. It hides header rows, footer totals and grid columns
 * according to EZInvoiceParameters and EZInstance switches, and pulls the remaining header rows up
 * to close the gaps. LoadHistory copies fields from LocalMasterRow into the controls. OnResize
 * splits the width of the free-text row between its left and right boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Tra cook hoa don mua hang du co.
	/// </summary>
	public class FormCTGTGTViewer : FormHistoryViewer
	{
        private IContainer components = null;

        private TextControl txtOngThem;
        private TextControl txtOngThem_Ct;
        private TextControl txtOngThem_Ma_Qs;
        private TextControl txtTen_Ma_Ongthem;
        private LabelControl label15;
        private LabelControl label24;
        private TextSearch txtMa_Ongthem;
        private LabelControl label1;
        private TextSearch txtMa_Ma_Qs;
        private LabelControl label5;
        private TextOption txtMa_Ma_Dt;
        private TextNumeric ty_gia;
        private TextControl txtTen_Ma_Kh;
        private TextControl txtDia_Chi;
        private TextControl txtTen_Ma_Qs;
        private LabelControl label27;
        private TextSearch txtMa_Sp;
        private LabelControl label19;
        private LabelControl label30;
        private LabelControl label43;
        public TextDate txtHan_Tt;
        private LabelControl label7;
        private TextNumeric txtTong_Hd10_Nt;
        private LabelControl label8;
        private LabelControl label6;
        private TextSearch txtMa_Nhom;
        private TextControl txtTen_Ma_Nhom;
        private LabelControl label20;
        private TextSearch txtMa_Phu;
        private TextControl txtTen_Ma_Phu;
        private LabelControl label21;
        private TextNumeric txtTong_Tien10_Nt;
        private LabelControl label40;
        private TextNumeric txtTong_Tt_Nt;
        private LabelControl label38;
        private TextNumeric txtTien_Coc_Nt;
        private LabelControl label37;
        private TextNumeric txtTong_Cong_Nt;
        private LabelControl label31;
        private TextNumeric txtThue_Ngtt_Nt;
        private LabelControl label29;
        private TextNumeric txtThue_Gtgt_Nt;
        private LabelControl label13;
        private TextNumeric txtTong_Tien_Nt;
        private LabelControl label36;
        private TextNumeric txtTong_Tl_Ck_Nt;
        private LabelControl label12;
        public TextDate txtNgay_Ct0;
        private LabelControl label4;
        public TextControl txtSo_Ct0;
        private TextOption txtLoai_Hd;
        private LabelControl label9;
        public TextControl txtSo_Seri0;
        private LabelControl label2;
        /// <summary>
        /// Holds 26 columns in the fixed order given to Columns.AddRange, from colSubHa_Soct at 0
        /// to colSubHa_Hsd_Nt_Nt at 25. ApplyColumnLayout hides and rebinds columns by position, so
        /// reordering or inserting a column changes what every index there refers to.
        /// </summary>
        private GridDetail grdMasterDetail;
        public TextControl txtSo_Seri;
        private LabelControl label10;
        private LabelControl label11;
        private TextOption txtPhan_Loai;
        /// <summary>
        /// Holds 19 columns in AddRange order, from colSubHa_Tk_Ck at 0 to colHa_Ten_Tvt_Qd at 18.
        /// It starts hidden and sits in the same place as grdMasterDetail. ApplyColumnLayout
        /// addresses its columns by position, so their order must be kept.
        /// </summary>
        public GridDetail grdSubDetail;
        private TextOption txtMa_Nt_I;
        private TextControl txtMa_Dvcs;
        private TextControl textControl3;
        private TextSearch txtMa_Gd;
        private LabelControl label14;
        private TextSearch txtTk_Cn;
        private LabelControl label32;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colSubHa_Soct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubHa_So_Seri;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn colSubHa_Ngayct;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colHa_Ty_Le_Hh;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colSubHa_Mahang;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colSubHa_Kho_I;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colSubHa_Kho_Ii;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colSubHa_Dvt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubHa_Tk_Vt;
        private RALNOBEX.Controls.ChildGridControls.DateColumn colSubHa01;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Tl_Ck_Nt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Tl_Ck;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Tl_Ck_Nt_Nt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Soluong;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colHa_Ty_Le_Ck;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Soluong10;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Soluong1;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Qc_Thue_Ngtt_Nt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Qc_Thue_Ngtt_Nt_Nt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Thue_Gtgt_Nt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Thue_Gtgt_Nt_Nt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Ck10_Nt_Nt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Ck10_Nt_Nt_Nt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Loc;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Hsd;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSubHa_Hsd_Nt_Nt;
        /// <summary>
        /// A multiline box that starts hidden and is shown only while txtLoai_Ct has focus, through
        /// the Enter and Leave handlers at the end of the class.
        /// </summary>
        private TextControl txtLoai_Ct_Help;
        private LabelControl label22;
        private TextOption txtLoai_Ct;
        private LabelControl label18;
        private TextSearch txtMa_Ngoai_Te;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubHa_Tk_Ck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHa_Dvt_Qd;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Mahang;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Tenhang;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Tk_Vt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Ten_Tk_Vt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Tk_Gv;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Ten_Tk_Gv;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Tk_Thue;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Ten_Tk_Thue;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Tk_Tl;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Ten_Tk_Tl;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Tk_Ck;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Ten_Tk_Ck;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn colHa_Dvt;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colHa_Heso;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colHa_Heso_Nt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Ten_Vt_Qd;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colHa_Ten_Tvt_Qd;
        private CTGTGTDataAccess ctgtgtDataAccess = new CTGTGTDataAccess();

        public FormCTGTGTViewer()
		{
            // Must run first: every column field is null until InitializeComponent creates it, and
            // the header assignments below overwrite the designer's HeaderText.
            InitializeComponent();

			// Composite headers join several text IDs with "_1" between the parts, while
			// single-part headers take one ID with the second argument true. Columns with no line
			// here keep the header set in InitializeComponent.
			colSubHa_Soct.HeaderText = EZInstance.GetTextString(340, false) + "_1" + EZInstance.GetTextString(644, true);
			colSubHa_So_Seri.HeaderText = EZInstance.GetTextString(340, false) + "_1" + EZInstance.GetTextString(1184, true);
			colSubHa_Ngayct.HeaderText = EZInstance.GetTextString(340, false) + "_1" + EZInstance.GetTextString(334, true);
			colSubHa_Mahang.HeaderText = EZInstance.GetTextString(365, true);
			colSubHa_Kho_I.HeaderText = EZInstance.GetTextString(323, true);
			colSubHa_Kho_Ii.HeaderText = EZInstance.GetTextString(324, true);
			colSubHa_Dvt.HeaderText = EZInstance.GetTextString(363, true);
			colSubHa_Tk_Vt.HeaderText = EZInstance.GetTextString(359, true);
			colSubHa01.HeaderText = EZInstance.GetTextString(360, true);
			colSubHa_Tl_Ck_Nt.HeaderText = EZInstance.GetTextString(366, true);
			colSubHa_Tl_Ck.HeaderText = EZInstance.GetTextString(367, true);
			colSubHa_Tl_Ck_Nt_Nt.HeaderText = EZInstance.GetTextString(368, true);
			colSubHa_Soluong.HeaderText = EZInstance.GetTextString(335, true);
			colSubHa_Soluong10.HeaderText = EZInstance.GetTextString(336, true);
			colSubHa_Soluong1.HeaderText = EZInstance.GetTextString(337, true);
			colSubHa_Qc_Thue_Ngtt_Nt.HeaderText = EZInstance.GetTextString(380, false) + StringDecryptor.Get(-1796224018);
			colSubHa_Qc_Thue_Ngtt_Nt_Nt.HeaderText = EZInstance.GetTextString(380, false) + "_1" + EZInstance.GetTextString(337, true);
			colSubHa_Thue_Gtgt_Nt.HeaderText = EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796224018);
			colSubHa_Thue_Gtgt_Nt_Nt.HeaderText = EZInstance.GetTextString(372, false) + "_1" + EZInstance.GetTextString(337, true);
			colSubHa_Ck10_Nt_Nt.HeaderText = EZInstance.GetTextString(354, false) + StringDecryptor.Get(-1796224018);
			colSubHa_Ck10_Nt_Nt_Nt.HeaderText = EZInstance.GetTextString(354, false) + "_1" + EZInstance.GetTextString(337, true);
			colSubHa_Loc.HeaderText = EZInstance.GetTextString(338, true);
			colSubHa_Hsd.HeaderText = EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796224018);
			colSubHa_Hsd_Nt_Nt.HeaderText = EZInstance.GetTextString(374, false) + "_1" + EZInstance.GetTextString(337, true);
			colSubHa_Tk_Ck.HeaderText = EZInstance.GetTextString(333, true);
			colHa_Mahang.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(353, false) + "_1" + EZInstance.GetTextString(638, true);
			colHa_Tenhang.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(353, false) + "_1" + EZInstance.GetTextString(639, true);
			colHa_Tk_Vt.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(374, false) + "_1" + EZInstance.GetTextString(638, true);
			colHa_Ten_Tk_Vt.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(374, false) + "_1" + EZInstance.GetTextString(639, true);
			colHa_Tk_Gv.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(380, false) + "_1" + EZInstance.GetTextString(638, true);
			colHa_Ten_Tk_Gv.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(380, false) + "_1" + EZInstance.GetTextString(639, true);
			colHa_Tk_Thue.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(372, false) + "_1" + EZInstance.GetTextString(638, true);
			colHa_Ten_Tk_Thue.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(372, false) + "_1" + EZInstance.GetTextString(639, true);
			colHa_Tk_Tl.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(354, false) + "_1" + EZInstance.GetTextString(638, true);
			colHa_Ten_Tk_Tl.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(354, false) + "_1" + EZInstance.GetTextString(639, true);
			colHa_Tk_Ck.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(338, false) + "_1" + EZInstance.GetTextString(638, true);
			colHa_Ten_Tk_Ck.HeaderText = EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(338, false) + "_1" + EZInstance.GetTextString(639, true);
			colHa_Dvt.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796224025);
			colHa_Heso.HeaderText = EZInstance.GetTextString(403, false) + "_1" + EZInstance.GetTextString(336, true);
			colHa_Heso_Nt.HeaderText = EZInstance.GetTextString(403, false) + "_1" + EZInstance.GetTextString(337, true);
			colHa_Ten_Vt_Qd.HeaderText = EZInstance.GetTextString(403, false) + "_1" + EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(638, true);
			colHa_Ten_Tvt_Qd.HeaderText = EZInstance.GetTextString(403, false) + "_1" + EZInstance.GetTextString(416, false) + "_1" + EZInstance.GetTextString(639, true);
			colHa_Ty_Le_Hh.HeaderText = EZInstance.GetTextString(1698, true);
			colHa_Ty_Le_Ck.HeaderText = EZInstance.GetTextString(1799, true);
			colHa_Dvt_Qd.HeaderText = EZInstance.GetTextString(2302, true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a managed dispose (disposing true) releases the component container. The base
			// class is disposed in both cases.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTGTGTViewer));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            txtOngThem = new TextControl();
            txtOngThem_Ct = new TextControl();
            txtOngThem_Ma_Qs = new TextControl();
            txtTen_Ma_Ongthem = new TextControl();
            label15 = new LabelControl();
            label24 = new LabelControl();
            txtMa_Ongthem = new TextSearch();
            label1 = new LabelControl();
            txtMa_Ma_Qs = new TextSearch();
            label5 = new LabelControl();
            txtMa_Ma_Dt = new TextOption();
            ty_gia = new TextNumeric();
            txtTen_Ma_Kh = new TextControl();
            txtDia_Chi = new TextControl();
            txtTen_Ma_Qs = new TextControl();
            label27 = new LabelControl();
            txtMa_Sp = new TextSearch();
            label19 = new LabelControl();
            label30 = new LabelControl();
            label43 = new LabelControl();
            txtHan_Tt = new TextDate();
            label7 = new LabelControl();
            txtTong_Hd10_Nt = new TextNumeric();
            label8 = new LabelControl();
            label6 = new LabelControl();
            txtMa_Nhom = new TextSearch();
            txtTen_Ma_Nhom = new TextControl();
            label20 = new LabelControl();
            txtMa_Phu = new TextSearch();
            txtTen_Ma_Phu = new TextControl();
            label21 = new LabelControl();
            txtTong_Tien10_Nt = new TextNumeric();
            label40 = new LabelControl();
            txtTong_Tt_Nt = new TextNumeric();
            label38 = new LabelControl();
            txtTien_Coc_Nt = new TextNumeric();
            label37 = new LabelControl();
            txtTong_Cong_Nt = new TextNumeric();
            label31 = new LabelControl();
            txtThue_Ngtt_Nt = new TextNumeric();
            label29 = new LabelControl();
            txtThue_Gtgt_Nt = new TextNumeric();
            label13 = new LabelControl();
            txtTong_Tien_Nt = new TextNumeric();
            label36 = new LabelControl();
            txtTong_Tl_Ck_Nt = new TextNumeric();
            label12 = new LabelControl();
            txtNgay_Ct0 = new TextDate();
            label4 = new LabelControl();
            txtSo_Ct0 = new TextControl();
            txtLoai_Hd = new TextOption();
            label9 = new LabelControl();
            txtSo_Seri0 = new TextControl();
            label2 = new LabelControl();
            grdMasterDetail = new GridDetail();
            colSubHa_Soct = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colSubHa_So_Seri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSubHa_Ngayct = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            colHa_Ty_Le_Hh = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Mahang = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colSubHa_Kho_I = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colSubHa_Kho_Ii = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colSubHa_Dvt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colSubHa_Tk_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSubHa01 = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            colSubHa_Tl_Ck_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Tl_Ck = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Tl_Ck_Nt_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Soluong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colHa_Ty_Le_Ck = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Soluong10 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Soluong1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Qc_Thue_Ngtt_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Qc_Thue_Ngtt_Nt_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Thue_Gtgt_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Thue_Gtgt_Nt_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Ck10_Nt_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Ck10_Nt_Nt_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Loc = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Hsd = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colSubHa_Hsd_Nt_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            txtSo_Seri = new TextControl();
            label10 = new LabelControl();
            label11 = new LabelControl();
            txtPhan_Loai = new TextOption();
            grdSubDetail = new GridDetail();
            txtMa_Nt_I = new TextOption();
            txtMa_Dvcs = new TextControl();
            textControl3 = new TextControl();
            txtMa_Gd = new TextSearch();
            label14 = new LabelControl();
            txtTk_Cn = new TextSearch();
            label32 = new LabelControl();
            txtLoai_Ct_Help = new TextControl();
            label22 = new LabelControl();
            txtLoai_Ct = new TextOption();
            label18 = new LabelControl();
            txtMa_Ngoai_Te = new TextSearch();
            colSubHa_Tk_Ck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colHa_Dvt_Qd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colHa_Mahang = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Tenhang = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Tk_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Ten_Tk_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Tk_Gv = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Ten_Tk_Gv = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Tk_Thue = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Ten_Tk_Thue = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Tk_Tl = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Ten_Tk_Tl = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Tk_Ck = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Ten_Tk_Ck = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Dvt = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            colHa_Heso = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colHa_Heso_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            colHa_Ten_Vt_Qd = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            colHa_Ten_Tvt_Qd = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            ((System.ComponentModel.ISupportInitialize)(grdMasterDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdSubDetail)).BeginInit();
            SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.TabIndex = 76;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.TabIndex = 75;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.TabIndex = 74;
            // 
            // txtNgay_Ct
            // 
            txtNgay_Ct.TabIndex = 1;
            // 
            // txtNgay_Ps
            // 
            txtNgay_Ps.TabIndex = 0;
            // 
            // txtSo_Ct
            // 
            txtSo_Ct.TabIndex = 2;
            // 
            // txtOngThem
            // 
            txtOngThem.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtOngThem.CheckTextSearched = false;
            txtOngThem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtOngThem.Location = new System.Drawing.Point(593, 274);
            txtOngThem.MaxLength = 254;
            txtOngThem.Name = "txtOngThem";
            txtOngThem.OldValue = null;
            txtOngThem.ReadOnly = true;
            txtOngThem.Size = new System.Drawing.Size(400, 20);
            txtOngThem.TabIndex = 25;
            txtOngThem.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtOngThem.Value = resources.GetObject("txtOngThem.Value");
            // 
            // txtOngThem_Ct
            // 
            txtOngThem_Ct.CheckTextSearched = false;
            txtOngThem_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtOngThem_Ct.Location = new System.Drawing.Point(99, 274);
            txtOngThem_Ct.MaxLength = 254;
            txtOngThem_Ct.Name = "txtOngThem_Ct";
            txtOngThem_Ct.OldValue = null;
            txtOngThem_Ct.ReadOnly = true;
            txtOngThem_Ct.Size = new System.Drawing.Size(400, 20);
            txtOngThem_Ct.TabIndex = 24;
            txtOngThem_Ct.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtOngThem_Ct.Value = resources.GetObject("txtOngThem_Ct.Value");
            // 
            // txtOngThem_Ma_Qs
            // 
            txtOngThem_Ma_Qs.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txtOngThem_Ma_Qs.BackColor = System.Drawing.SystemColors.Control;
            txtOngThem_Ma_Qs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtOngThem_Ma_Qs.CheckTextSearched = false;
            txtOngThem_Ma_Qs.Enabled = false;
            txtOngThem_Ma_Qs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtOngThem_Ma_Qs.ForeColor = System.Drawing.Color.Blue;
            txtOngThem_Ma_Qs.Location = new System.Drawing.Point(223, 181);
            txtOngThem_Ma_Qs.Name = "txtOngThem_Ma_Qs";
            txtOngThem_Ma_Qs.OldValue = null;
            txtOngThem_Ma_Qs.Size = new System.Drawing.Size(771, 13);
            txtOngThem_Ma_Qs.TabIndex = 86;
            txtOngThem_Ma_Qs.Value = resources.GetObject("txtOngThem_Ma_Qs.Value");
            // 
            // txtTen_Ma_Ongthem
            // 
            txtTen_Ma_Ongthem.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txtTen_Ma_Ongthem.BackColor = System.Drawing.SystemColors.Control;
            txtTen_Ma_Ongthem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTen_Ma_Ongthem.CheckTextSearched = false;
            txtTen_Ma_Ongthem.Enabled = false;
            txtTen_Ma_Ongthem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTen_Ma_Ongthem.ForeColor = System.Drawing.Color.Blue;
            txtTen_Ma_Ongthem.Location = new System.Drawing.Point(222, 85);
            txtTen_Ma_Ongthem.Name = "txtTen_Ma_Ongthem";
            txtTen_Ma_Ongthem.OldValue = null;
            txtTen_Ma_Ongthem.Size = new System.Drawing.Size(771, 13);
            txtTen_Ma_Ongthem.TabIndex = 87;
            txtTen_Ma_Ongthem.Value = resources.GetObject("txtTen_Ma_Ongthem.Value");
            // 
            // label15
            // 
            label15.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label15.Location = new System.Drawing.Point(507, 270);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(80, 28);
            label15.TabIndex = 80;
            label15.Text = "Description";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label15.TextStringID = 286;
            // 
            // label24
            // 
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label24.Location = new System.Drawing.Point(12, 270);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(80, 28);
            label24.TabIndex = 81;
            label24.Text = "Continuation";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label24.TextStringID = 285;
            // 
            // txtMa_Ongthem
            // 
            txtMa_Ongthem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Ongthem.CheckTextSearched = false;
            txtMa_Ongthem.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Ongthem.EmptyIsValid = true;
            txtMa_Ongthem.FieldDisplay = "Ten_Bi";
            txtMa_Ongthem.FieldName = string.Empty;
            txtMa_Ongthem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMa_Ongthem.FoundIsValid = true;
            txtMa_Ongthem.Location = new System.Drawing.Point(99, 178);
            txtMa_Ongthem.MaxLength = 32;
            txtMa_Ongthem.Name = "txtMa_Ongthem";
            txtMa_Ongthem.OldValue = null;
            txtMa_Ongthem.ReadOnly = true;
            txtMa_Ongthem.Size = new System.Drawing.Size(118, 20);
            txtMa_Ongthem.TabIndex = 20;
            txtMa_Ongthem.TableName = StringDecryptor.Get(-1796298565);
            txtMa_Ongthem.TextDisplay = txtOngThem_Ma_Qs;
            txtMa_Ongthem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Ongthem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Ongthem.Value = resources.GetObject("txtMa_Ongthem.Value");
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label1.Location = new System.Drawing.Point(12, 174);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 28);
            label1.TabIndex = 82;
            label1.Text = "Receipt No";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label1.TextStringID = 324;
            // 
            // txtMa_Ma_Qs
            // 
            txtMa_Ma_Qs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Ma_Qs.CheckTextSearched = false;
            txtMa_Ma_Qs.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Ma_Qs.EmptyIsValid = true;
            txtMa_Ma_Qs.FieldDisplay = "Ten_x";
            txtMa_Ma_Qs.FieldName = string.Empty;
            txtMa_Ma_Qs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMa_Ma_Qs.FoundIsValid = true;
            txtMa_Ma_Qs.Location = new System.Drawing.Point(98, 82);
            txtMa_Ma_Qs.MaxLength = 32;
            txtMa_Ma_Qs.Name = "txtMa_Ma_Qs";
            txtMa_Ma_Qs.OldValue = null;
            txtMa_Ma_Qs.ReadOnly = true;
            txtMa_Ma_Qs.Size = new System.Drawing.Size(118, 20);
            txtMa_Ma_Qs.TabIndex = 9;
            txtMa_Ma_Qs.TableName = StringDecryptor.Get(-1796298380);
            txtMa_Ma_Qs.TextDisplay = txtTen_Ma_Ongthem;
            txtMa_Ma_Qs.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Ma_Qs.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Ma_Qs.Value = resources.GetObject("txtMa_Ma_Qs.Value");
            // 
            // label5
            // 
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label5.Location = new System.Drawing.Point(12, 78);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(80, 28);
            label5.TabIndex = 83;
            label5.Text = "PC / Qs No";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label5.TextStringID = 323;
            // 
            // txtMa_Ma_Dt
            // 
            txtMa_Ma_Dt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtMa_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Ma_Dt.CheckTextSearched = false;
            txtMa_Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMa_Ma_Dt.InputMask = "!x";
            txtMa_Ma_Dt.Location = new System.Drawing.Point(909, 50);
            txtMa_Ma_Dt.Name = "txtMa_Ma_Dt";
            txtMa_Ma_Dt.OldValue = null;
            txtMa_Ma_Dt.ReadOnly = true;
            txtMa_Ma_Dt.Size = new System.Drawing.Size(28, 20);
            txtMa_Ma_Dt.TabIndex = 7;
            txtMa_Ma_Dt.Text = "N";
            txtMa_Ma_Dt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtMa_Ma_Dt.Value = "N";
            // 
            // ty_gia
            // 
            ty_gia.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            ty_gia.BackColor = System.Drawing.Color.White;
            ty_gia.DisabledBackColor = System.Drawing.Color.Empty;
            ty_gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            ty_gia.ForeColor = System.Drawing.Color.Black;
            ty_gia.Location = new System.Drawing.Point(936, 50);
            ty_gia.Name = "ty_gia";
            ty_gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ty_gia.OldValue = null;
            ty_gia.ReadOnly = true;
            ty_gia.Size = new System.Drawing.Size(58, 20);
            ty_gia.TabIndex = 8;
            ty_gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ty_gia.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            ty_gia.Value = resources.GetObject("ty_gia.Value");
            // 
            // txtTen_Ma_Kh
            // 
            txtTen_Ma_Kh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtTen_Ma_Kh.CheckTextSearched = false;
            txtTen_Ma_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTen_Ma_Kh.Location = new System.Drawing.Point(593, 242);
            txtTen_Ma_Kh.MaxLength = 128;
            txtTen_Ma_Kh.Name = "txtTen_Ma_Kh";
            txtTen_Ma_Kh.OldValue = null;
            txtTen_Ma_Kh.ReadOnly = true;
            txtTen_Ma_Kh.Size = new System.Drawing.Size(400, 20);
            txtTen_Ma_Kh.TabIndex = 23;
            txtTen_Ma_Kh.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTen_Ma_Kh.Value = resources.GetObject("txtTen_Ma_Kh.Value");
            // 
            // txtDia_Chi
            // 
            txtDia_Chi.CheckTextSearched = false;
            txtDia_Chi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtDia_Chi.Location = new System.Drawing.Point(99, 242);
            txtDia_Chi.MaxLength = 128;
            txtDia_Chi.Name = "txtDia_Chi";
            txtDia_Chi.OldValue = null;
            txtDia_Chi.ReadOnly = true;
            txtDia_Chi.Size = new System.Drawing.Size(400, 20);
            txtDia_Chi.TabIndex = 22;
            txtDia_Chi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDia_Chi.Value = resources.GetObject("txtDia_Chi.Value");
            // 
            // txtTen_Ma_Qs
            // 
            txtTen_Ma_Qs.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txtTen_Ma_Qs.BackColor = System.Drawing.SystemColors.Control;
            txtTen_Ma_Qs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTen_Ma_Qs.CheckTextSearched = false;
            txtTen_Ma_Qs.Enabled = false;
            txtTen_Ma_Qs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTen_Ma_Qs.ForeColor = System.Drawing.Color.Blue;
            txtTen_Ma_Qs.Location = new System.Drawing.Point(223, 213);
            txtTen_Ma_Qs.Name = "txtTen_Ma_Qs";
            txtTen_Ma_Qs.OldValue = null;
            txtTen_Ma_Qs.Size = new System.Drawing.Size(771, 13);
            txtTen_Ma_Qs.TabIndex = 97;
            txtTen_Ma_Qs.Value = resources.GetObject("txtTen_Ma_Qs.Value");
            // 
            // label27
            // 
            label27.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label27.Location = new System.Drawing.Point(843, 46);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(60, 28);
            label27.TabIndex = 93;
            label27.Text = "Rate";
            label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label27.TextStringID = 375;
            // 
            // txtMa_Sp
            // 
            txtMa_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Sp.CheckTextSearched = false;
            txtMa_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Sp.FieldDisplay = "Ten_qs";
            txtMa_Sp.FieldName = string.Empty;
            txtMa_Sp.FirstFilter = StringDecryptor.Get(-1796328216);
            txtMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMa_Sp.Location = new System.Drawing.Point(99, 210);
            txtMa_Sp.MaxLength = 32;
            txtMa_Sp.Name = StringDecryptor.Get(-1796328300);
            txtMa_Sp.OldValue = null;
            txtMa_Sp.ReadOnly = true;
            txtMa_Sp.Size = new System.Drawing.Size(118, 20);
            txtMa_Sp.TabIndex = 21;
            txtMa_Sp.TableName = StringDecryptor.Get(-1796308008);
            txtMa_Sp.TextDisplay = txtTen_Ma_Qs;
            txtMa_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Sp.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
            // 
            // label19
            // 
            label19.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label19.Location = new System.Drawing.Point(507, 238);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(80, 28);
            label19.TabIndex = 95;
            label19.Text = "Tax Invoice";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label19.TextStringID = 327;
            // 
            // label30
            // 
            label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label30.Location = new System.Drawing.Point(12, 238);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(80, 28);
            label30.TabIndex = 96;
            label30.Text = "Remarks";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label30.TextStringID = 326;
            // 
            // label43
            // 
            label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label43.Location = new System.Drawing.Point(12, 206);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(80, 28);
            label43.TabIndex = 94;
            label43.Text = "Product Code";
            label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label43.TextStringID = 325;
            // 
            // txtHan_Tt
            // 
            txtHan_Tt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            txtHan_Tt.Enabled = false;
            txtHan_Tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtHan_Tt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtHan_Tt.Location = new System.Drawing.Point(99, 565);
            txtHan_Tt.Mask = "";
            txtHan_Tt.Name = "txtHan_Tt";
            txtHan_Tt.OldValue = null;
            txtHan_Tt.Size = new System.Drawing.Size(79, 20);
            txtHan_Tt.TabIndex = 53;
            txtHan_Tt.Value = resources.GetObject("txtHan_Tt.Value");
            // 
            // label7
            // 
            label7.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label7.Location = new System.Drawing.Point(12, 561);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(84, 28);
            label7.TabIndex = 99;
            label7.Text = "Deadline";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label7.TextStringID = 378;
            // 
            // txtTong_Hd10_Nt
            // 
            txtTong_Hd10_Nt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtTong_Hd10_Nt.BackColor = System.Drawing.Color.White;
            txtTong_Hd10_Nt.Enabled = false;
            txtTong_Hd10_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTong_Hd10_Nt.ForeColor = System.Drawing.Color.Black;
            txtTong_Hd10_Nt.Location = new System.Drawing.Point(886, 629);
            txtTong_Hd10_Nt.Name = "txtTong_Hd10_Nt";
            txtTong_Hd10_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTong_Hd10_Nt.OldValue = null;
            txtTong_Hd10_Nt.Size = new System.Drawing.Size(108, 20);
            txtTong_Hd10_Nt.TabIndex = 73;
            txtTong_Hd10_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTong_Hd10_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTong_Hd10_Nt.Value = resources.GetObject("txtTong_Hd10_Nt.Value");
            // 
            // label8
            // 
            label8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label8.Location = new System.Drawing.Point(720, 625);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(160, 28);
            label8.TabIndex = 101;
            label8.Text = "Amount";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label8.TextStringID = 291;
            // 
            // label6
            // 
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label6.Location = new System.Drawing.Point(12, 302);
            label6.Name = StringDecryptor.Get(-1796225424);
            label6.Size = new System.Drawing.Size(80, 28);
            label6.TabIndex = 83;
            label6.Text = StringDecryptor.Get(-1796225437);
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label6.TextStringID = 363;
            // 
            // txtMa_Nhom
            // 
            txtMa_Nhom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Nhom.CheckTextSearched = false;
            txtMa_Nhom.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Nhom.EmptyIsValid = true;
            txtMa_Nhom.FieldDisplay = StringDecryptor.Get(-1796225528);
            txtMa_Nhom.FieldName = string.Empty;
            txtMa_Nhom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMa_Nhom.FoundIsValid = true;
            txtMa_Nhom.Location = new System.Drawing.Point(98, 306);
            txtMa_Nhom.MaxLength = 32;
            txtMa_Nhom.Name = StringDecryptor.Get(-1796225475);
            txtMa_Nhom.OldValue = null;
            txtMa_Nhom.ReadOnly = true;
            txtMa_Nhom.Size = new System.Drawing.Size(118, 20);
            txtMa_Nhom.TabIndex = 26;
            txtMa_Nhom.TableName = StringDecryptor.Get(-1796298578);
            txtMa_Nhom.TextDisplay = txtTen_Ma_Nhom;
            txtMa_Nhom.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Nhom.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Nhom.Value = resources.GetObject(StringDecryptor.Get(-1796225492));
            // 
            // txtTen_Ma_Nhom
            // 
            txtTen_Ma_Nhom.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txtTen_Ma_Nhom.BackColor = System.Drawing.SystemColors.Control;
            txtTen_Ma_Nhom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTen_Ma_Nhom.CheckTextSearched = false;
            txtTen_Ma_Nhom.Enabled = false;
            txtTen_Ma_Nhom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTen_Ma_Nhom.ForeColor = System.Drawing.Color.Blue;
            txtTen_Ma_Nhom.Location = new System.Drawing.Point(222, 309);
            txtTen_Ma_Nhom.Name = StringDecryptor.Get(-1796225319);
            txtTen_Ma_Nhom.OldValue = null;
            txtTen_Ma_Nhom.Size = new System.Drawing.Size(771, 13);
            txtTen_Ma_Nhom.TabIndex = 87;
            txtTen_Ma_Nhom.Value = resources.GetObject(StringDecryptor.Get(-1796225335));
            // 
            // label20
            // 
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label20.Location = new System.Drawing.Point(12, 334);
            label20.Name = StringDecryptor.Get(-1796225293);
            label20.Size = new System.Drawing.Size(80, 28);
            label20.TabIndex = 82;
            label20.Text = StringDecryptor.Get(-1796225310);
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label20.TextStringID = 364;
            // 
            // txtMa_Phu
            // 
            txtMa_Phu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Phu.CheckTextSearched = false;
            txtMa_Phu.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Phu.FieldDisplay = StringDecryptor.Get(-1796225403);
            txtMa_Phu.FieldName = string.Empty;
            txtMa_Phu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMa_Phu.FoundIsValid = true;
            txtMa_Phu.Location = new System.Drawing.Point(99, 338);
            txtMa_Phu.MaxLength = 32;
            txtMa_Phu.Name = StringDecryptor.Get(-1796225354);
            txtMa_Phu.OldValue = null;
            txtMa_Phu.ReadOnly = true;
            txtMa_Phu.Size = new System.Drawing.Size(118, 20);
            txtMa_Phu.TabIndex = 27;
            txtMa_Phu.TableName = StringDecryptor.Get(-1796298587);
            txtMa_Phu.TextDisplay = txtTen_Ma_Phu;
            txtMa_Phu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Phu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Phu.Value = resources.GetObject(StringDecryptor.Get(-1796225367));
            // 
            // txtTen_Ma_Phu
            // 
            txtTen_Ma_Phu.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txtTen_Ma_Phu.BackColor = System.Drawing.SystemColors.Control;
            txtTen_Ma_Phu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTen_Ma_Phu.CheckTextSearched = false;
            txtTen_Ma_Phu.Enabled = false;
            txtTen_Ma_Phu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTen_Ma_Phu.ForeColor = System.Drawing.Color.Blue;
            txtTen_Ma_Phu.Location = new System.Drawing.Point(223, 341);
            txtTen_Ma_Phu.Name = StringDecryptor.Get(-1796225198);
            txtTen_Ma_Phu.OldValue = null;
            txtTen_Ma_Phu.Size = new System.Drawing.Size(771, 13);
            txtTen_Ma_Phu.TabIndex = 86;
            txtTen_Ma_Phu.Value = resources.GetObject(StringDecryptor.Get(-1796225214));
            // 
            // label21
            // 
            label21.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label21.Location = new System.Drawing.Point(12, 529);
            label21.Name = StringDecryptor.Get(-1796326110);
            label21.Size = new System.Drawing.Size(84, 28);
            label21.TabIndex = 101;
            label21.Text = StringDecryptor.Get(-1796225172);
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label21.TextStringID = 377;
            // 
            // txtTong_Tien10_Nt
            // 
            txtTong_Tien10_Nt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            txtTong_Tien10_Nt.BackColor = System.Drawing.Color.White;
            txtTong_Tien10_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTong_Tien10_Nt.ForeColor = System.Drawing.Color.Black;
            txtTong_Tien10_Nt.Location = new System.Drawing.Point(98, 533);
            txtTong_Tien10_Nt.Name = "txtTong_Tien10_Nt";
            txtTong_Tien10_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTong_Tien10_Nt.OldValue = null;
            txtTong_Tien10_Nt.ReadOnly = true;
            txtTong_Tien10_Nt.Size = new System.Drawing.Size(108, 20);
            txtTong_Tien10_Nt.TabIndex = 50;
            txtTong_Tien10_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTong_Tien10_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTong_Tien10_Nt.Value = resources.GetObject("txtTong_Tien10_Nt.Value");
            // 
            // label40
            // 
            label40.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label40.Location = new System.Drawing.Point(720, 529);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(160, 28);
            label40.TabIndex = 101;
            label40.Text = "Net Total";
            label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label40.TextStringID = 338;
            // 
            // txtTong_Tt_Nt
            // 
            txtTong_Tt_Nt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtTong_Tt_Nt.BackColor = System.Drawing.Color.White;
            txtTong_Tt_Nt.Enabled = false;
            txtTong_Tt_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTong_Tt_Nt.ForeColor = System.Drawing.Color.Black;
            txtTong_Tt_Nt.Location = new System.Drawing.Point(885, 533);
            txtTong_Tt_Nt.Name = "txtTong_Tt_Nt";
            txtTong_Tt_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTong_Tt_Nt.OldValue = null;
            txtTong_Tt_Nt.Size = new System.Drawing.Size(108, 20);
            txtTong_Tt_Nt.TabIndex = 52;
            txtTong_Tt_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTong_Tt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTong_Tt_Nt.Value = resources.GetObject("txtTong_Tt_Nt.Value");
            // 
            // label38
            // 
            label38.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label38.Location = new System.Drawing.Point(720, 561);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(160, 28);
            label38.TabIndex = 101;
            label38.Text = "Deposit";
            label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label38.TextStringID = 381;
            // 
            // txtTien_Coc_Nt
            // 
            txtTien_Coc_Nt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtTien_Coc_Nt.BackColor = System.Drawing.Color.White;
            txtTien_Coc_Nt.Enabled = false;
            txtTien_Coc_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTien_Coc_Nt.ForeColor = System.Drawing.Color.Black;
            txtTien_Coc_Nt.Location = new System.Drawing.Point(885, 565);
            txtTien_Coc_Nt.Name = StringDecryptor.Get(-1796225136);
            txtTien_Coc_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTien_Coc_Nt.OldValue = null;
            txtTien_Coc_Nt.Size = new System.Drawing.Size(108, 20);
            txtTien_Coc_Nt.TabIndex = 60;
            txtTien_Coc_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTien_Coc_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTien_Coc_Nt.Value = resources.GetObject(StringDecryptor.Get(-1796225089));
            // 
            // label37
            // 
            label37.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label37.Location = new System.Drawing.Point(720, 593);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(160, 28);
            label37.TabIndex = 101;
            label37.Text = "Total";
            label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label37.TextStringID = 354;
            // 
            // txtTong_Cong_Nt
            // 
            txtTong_Cong_Nt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            txtTong_Cong_Nt.BackColor = System.Drawing.Color.White;
            txtTong_Cong_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTong_Cong_Nt.ForeColor = System.Drawing.Color.Black;
            txtTong_Cong_Nt.Location = new System.Drawing.Point(886, 597);
            txtTong_Cong_Nt.Name = StringDecryptor.Get(-1796327396);
            txtTong_Cong_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTong_Cong_Nt.OldValue = null;
            txtTong_Cong_Nt.ReadOnly = true;
            txtTong_Cong_Nt.Size = new System.Drawing.Size(108, 20);
            txtTong_Cong_Nt.TabIndex = 65;
            txtTong_Cong_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTong_Cong_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTong_Cong_Nt.Value = resources.GetObject(StringDecryptor.Get(-1796327413));
            // 
            // label31
            // 
            label31.Anchor = AnchorStyles.Bottom;
            label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label31.Location = new System.Drawing.Point(436, 529);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(110, 28);
            label31.TabIndex = 101;
            label31.Text = "Amount of Tax";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label31.TextStringID = 353;
            // 
            // txtThue_Ngtt_Nt
            // 
            txtThue_Ngtt_Nt.Anchor = AnchorStyles.Bottom;
            txtThue_Ngtt_Nt.BackColor = System.Drawing.Color.White;
            txtThue_Ngtt_Nt.Enabled = false;
            txtThue_Ngtt_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtThue_Ngtt_Nt.ForeColor = System.Drawing.Color.Black;
            txtThue_Ngtt_Nt.Location = new System.Drawing.Point(551, 533);
            txtThue_Ngtt_Nt.Name = "txtThue_Ngtt_Nt";
            txtThue_Ngtt_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtThue_Ngtt_Nt.OldValue = null;
            txtThue_Ngtt_Nt.Size = new System.Drawing.Size(108, 20);
            txtThue_Ngtt_Nt.TabIndex = 51;
            txtThue_Ngtt_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtThue_Ngtt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtThue_Ngtt_Nt.Value = resources.GetObject("txtThue_Ngtt_Nt.Value");
            // 
            // label29
            // 
            label29.Anchor = AnchorStyles.Bottom;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label29.Location = new System.Drawing.Point(436, 561);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(110, 28);
            label29.TabIndex = 101;
            label29.Text = "VAT Amount";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label29.TextStringID = 380;
            // 
            // txtThue_Gtgt_Nt
            // 
            txtThue_Gtgt_Nt.Anchor = AnchorStyles.Bottom;
            txtThue_Gtgt_Nt.BackColor = System.Drawing.Color.White;
            txtThue_Gtgt_Nt.Enabled = false;
            txtThue_Gtgt_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtThue_Gtgt_Nt.ForeColor = System.Drawing.Color.Black;
            txtThue_Gtgt_Nt.Location = new System.Drawing.Point(552, 565);
            txtThue_Gtgt_Nt.Name = "txtThue_Gtgt_Nt";
            txtThue_Gtgt_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtThue_Gtgt_Nt.OldValue = null;
            txtThue_Gtgt_Nt.Size = new System.Drawing.Size(108, 20);
            txtThue_Gtgt_Nt.TabIndex = 55;
            txtThue_Gtgt_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtThue_Gtgt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtThue_Gtgt_Nt.Value = resources.GetObject("txtThue_Gtgt_Nt.Value");
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Bottom;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label13.Location = new System.Drawing.Point(436, 593);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(110, 28);
            label13.TabIndex = 101;
            label13.Text = "Total";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label13.TextStringID = 374;
            // 
            // txtTong_Tien_Nt
            // 
            txtTong_Tien_Nt.Anchor = AnchorStyles.Bottom;
            txtTong_Tien_Nt.BackColor = System.Drawing.Color.White;
            txtTong_Tien_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTong_Tien_Nt.ForeColor = System.Drawing.Color.Black;
            txtTong_Tien_Nt.Location = new System.Drawing.Point(552, 597);
            txtTong_Tien_Nt.Name = StringDecryptor.Get(-1796225834);
            txtTong_Tien_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTong_Tien_Nt.OldValue = null;
            txtTong_Tien_Nt.ReadOnly = true;
            txtTong_Tien_Nt.Size = new System.Drawing.Size(108, 20);
            txtTong_Tien_Nt.TabIndex = 64;
            txtTong_Tien_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTong_Tien_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTong_Tien_Nt.Value = resources.GetObject(StringDecryptor.Get(-1796225851));
            // 
            // label36
            // 
            label36.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label36.Location = new System.Drawing.Point(12, 593);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(84, 28);
            label36.TabIndex = 101;
            label36.Text = "Discount %";
            label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label36.TextStringID = 382;
            // 
            // txtTong_Tl_Ck_Nt
            // 
            txtTong_Tl_Ck_Nt.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            txtTong_Tl_Ck_Nt.BackColor = System.Drawing.Color.White;
            txtTong_Tl_Ck_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTong_Tl_Ck_Nt.ForeColor = System.Drawing.Color.Black;
            txtTong_Tl_Ck_Nt.Location = new System.Drawing.Point(122, 597);
            txtTong_Tl_Ck_Nt.Name = "txtTong_Tl_Ck_Nt";
            txtTong_Tl_Ck_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTong_Tl_Ck_Nt.OldValue = null;
            txtTong_Tl_Ck_Nt.ReadOnly = true;
            txtTong_Tl_Ck_Nt.Size = new System.Drawing.Size(56, 20);
            txtTong_Tl_Ck_Nt.TabIndex = 62;
            txtTong_Tl_Ck_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTong_Tl_Ck_Nt.Value = resources.GetObject("txtTong_Tl_Ck_Nt.Value");
            // 
            // label12
            // 
            label12.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label12.Location = new System.Drawing.Point(12, 625);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(84, 28);
            label12.TabIndex = 99;
            label12.Text = "Serial No";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label12.TextStringID = 385;
            // 
            // txtNgay_Ct0
            // 
            txtNgay_Ct0.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            txtNgay_Ct0.Enabled = false;
            txtNgay_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtNgay_Ct0.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtNgay_Ct0.Location = new System.Drawing.Point(99, 629);
            txtNgay_Ct0.Mask = "";
            txtNgay_Ct0.Name = "txtNgay_Ct0";
            txtNgay_Ct0.OldValue = null;
            txtNgay_Ct0.Size = new System.Drawing.Size(79, 20);
            txtNgay_Ct0.TabIndex = 70;
            txtNgay_Ct0.Value = resources.GetObject("txtNgay_Ct0.Value");
            // 
            // label4
            // 
            label4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label4.Location = new System.Drawing.Point(232, 625);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(80, 28);
            label4.TabIndex = 104;
            label4.Text = "Series";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label4.TextStringID = 386;
            // 
            // txtSo_Ct0
            // 
            txtSo_Ct0.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            txtSo_Ct0.CheckTextSearched = false;
            txtSo_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtSo_Ct0.Location = new System.Drawing.Point(318, 629);
            txtSo_Ct0.Name = "txtSo_Ct0";
            txtSo_Ct0.OldValue = null;
            txtSo_Ct0.ReadOnly = true;
            txtSo_Ct0.Size = new System.Drawing.Size(90, 20);
            txtSo_Ct0.TabIndex = 71;
            txtSo_Ct0.Value = resources.GetObject("txtSo_Ct0.Value");
            // 
            // txtLoai_Hd
            // 
            txtLoai_Hd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            txtLoai_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtLoai_Hd.CheckTextSearched = false;
            txtLoai_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtLoai_Hd.InputMask = StringDecryptor.Get(-1796225776);
            txtLoai_Hd.Location = new System.Drawing.Point(318, 597);
            txtLoai_Hd.Name = StringDecryptor.Get(-1796225786);
            txtLoai_Hd.OldValue = null;
            txtLoai_Hd.ReadOnly = true;
            txtLoai_Hd.Size = new System.Drawing.Size(23, 20);
            txtLoai_Hd.TabIndex = 63;
            txtLoai_Hd.Text = StringDecryptor.Get(-1796292400);
            txtLoai_Hd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtLoai_Hd.Value = StringDecryptor.Get(-1796292400);
            // 
            // label9
            // 
            label9.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label9.Location = new System.Drawing.Point(232, 593);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(80, 28);
            label9.TabIndex = 104;
            label9.Text = "Tax Code";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label9.TextStringID = 383;
            // 
            // txtSo_Seri0
            // 
            txtSo_Seri0.Anchor = AnchorStyles.Bottom;
            txtSo_Seri0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSo_Seri0.CheckTextSearched = false;
            txtSo_Seri0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtSo_Seri0.Location = new System.Drawing.Point(552, 629);
            txtSo_Seri0.Name = "txtSo_Seri0";
            txtSo_Seri0.OldValue = null;
            txtSo_Seri0.ReadOnly = true;
            txtSo_Seri0.Size = new System.Drawing.Size(108, 20);
            txtSo_Seri0.TabIndex = 72;
            txtSo_Seri0.Value = resources.GetObject("txtSo_Seri0.Value");
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Bottom;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label2.Location = new System.Drawing.Point(436, 625);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(110, 28);
            label2.TabIndex = 104;
            label2.Text = "Invoice Date";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label2.TextStringID = 362;
            // 
            // grdMasterDetail
            // 
            grdMasterDetail.AllowUserToAddRows = false;
            grdMasterDetail.AllowUserToDeleteRows = false;
            grdMasterDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            grdMasterDetail.CheckAutoSize = true;
            grdMasterDetail.CheckColor = false;
            grdMasterDetail.ColumnHeadersHeight = 82;
            grdMasterDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdMasterDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colSubHa_Soct,
            colSubHa_So_Seri,
            colSubHa_Ngayct,
            colHa_Ty_Le_Hh,
            colSubHa_Mahang,
            colSubHa_Kho_I,
            colSubHa_Kho_Ii,
            colSubHa_Dvt,
            colSubHa_Tk_Vt,
            colSubHa01,
            colSubHa_Tl_Ck_Nt,
            colSubHa_Tl_Ck,
            colSubHa_Tl_Ck_Nt_Nt,
            colSubHa_Soluong,
            colHa_Ty_Le_Ck,
            colSubHa_Soluong10,
            colSubHa_Soluong1,
            colSubHa_Qc_Thue_Ngtt_Nt,
            colSubHa_Qc_Thue_Ngtt_Nt_Nt,
            colSubHa_Thue_Gtgt_Nt,
            colSubHa_Thue_Gtgt_Nt_Nt,
            colSubHa_Ck10_Nt_Nt,
            colSubHa_Ck10_Nt_Nt_Nt,
            colSubHa_Loc,
            colSubHa_Hsd,
            colSubHa_Hsd_Nt_Nt});
            grdMasterDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grdMasterDetail.IsParentBrowser = false;
            grdMasterDetail.Location = new System.Drawing.Point(0, 365);
            grdMasterDetail.Name = "grdMasterDetail";
            grdMasterDetail.Size = new System.Drawing.Size(1006, 161);
            grdMasterDetail.TabIndex = 40;
            // 
            // colSubHa_Soct
            // 
            colSubHa_Soct.DataPropertyName = StringDecryptor.Get(-1796292487);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colSubHa_Soct.DefaultCellStyle = dataGridViewCellStyle1;
            colSubHa_Soct.DestinationFields = StringDecryptor.Get(-1796326330);
            colSubHa_Soct.DisabledForeColor = System.Drawing.Color.Blue;
            colSubHa_Soct.EmptyIsValid = true;
            colSubHa_Soct.HeaderText = StringDecryptor.Get(-1796329382);
            colSubHa_Soct.Name = StringDecryptor.Get(-1796281963);
            colSubHa_Soct.ReadOnly = true;
            colSubHa_Soct.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colSubHa_Soct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Soct.SourceFields = StringDecryptor.Get(-1796326330);
            colSubHa_Soct.TableName = StringDecryptor.Get(-1796298431);
            colSubHa_Soct.Width = 40;
            // 
            // colSubHa_So_Seri
            // 
            colSubHa_So_Seri.DataPropertyName = StringDecryptor.Get(-1796292499);
            colSubHa_So_Seri.HeaderText = StringDecryptor.Get(-1796329405);
            colSubHa_So_Seri.Name = StringDecryptor.Get(-1796281977);
            colSubHa_So_Seri.ReadOnly = true;
            colSubHa_So_Seri.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_So_Seri.Width = 134;
            // 
            // colSubHa_Ngayct
            // 
            colSubHa_Ngayct.DataPropertyName = StringDecryptor.Get(-1796292607);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colSubHa_Ngayct.DefaultCellStyle = dataGridViewCellStyle2;
            colSubHa_Ngayct.DisabledForeColor = System.Drawing.Color.Blue;
            colSubHa_Ngayct.HeaderText = StringDecryptor.Get(-1796329370);
            colSubHa_Ngayct.Name = StringDecryptor.Get(-1796281930);
            colSubHa_Ngayct.ReadOnly = true;
            colSubHa_Ngayct.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colSubHa_Ngayct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Ngayct.UserTextLength = EZInstance.TextControlLength.None;
            colSubHa_Ngayct.Width = 20;
            // 
            // colHa_Ty_Le_Hh
            // 
            colHa_Ty_Le_Hh.DataPropertyName = StringDecryptor.Get(-1796225626);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colHa_Ty_Le_Hh.DefaultCellStyle = dataGridViewCellStyle3;
            colHa_Ty_Le_Hh.HeaderText = StringDecryptor.Get(-1796226471);
            colHa_Ty_Le_Hh.Name = StringDecryptor.Get(-1796226496);
            colHa_Ty_Le_Hh.ReadOnly = true;
            colHa_Ty_Le_Hh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Ty_Le_Hh.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            colHa_Ty_Le_Hh.Width = 19;
            colHa_Ty_Le_Hh.ZeroIsValid = true;
            // 
            // colSubHa_Mahang
            // 
            colSubHa_Mahang.DataPropertyName = StringDecryptor.Get(-1796309127);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colSubHa_Mahang.DefaultCellStyle = dataGridViewCellStyle4;
            colSubHa_Mahang.DestinationFields = StringDecryptor.Get(-1796330003);
            colSubHa_Mahang.DisabledForeColor = System.Drawing.Color.Blue;
            colSubHa_Mahang.EmptyIsValid = true;
            colSubHa_Mahang.HeaderText = StringDecryptor.Get(-1796226445);
            colSubHa_Mahang.Name = StringDecryptor.Get(-1796281943);
            colSubHa_Mahang.ReadOnly = true;
            colSubHa_Mahang.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colSubHa_Mahang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Mahang.SourceFields = StringDecryptor.Get(-1796330003);
            colSubHa_Mahang.TableName = StringDecryptor.Get(-1796298408);
            colSubHa_Mahang.Width = 40;
            // 
            // colSubHa_Kho_I
            // 
            colSubHa_Kho_I.DataPropertyName = "Ma_qs";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colSubHa_Kho_I.DefaultCellStyle = dataGridViewCellStyle5;
            colSubHa_Kho_I.DestinationFields = "Ten_x";
            colSubHa_Kho_I.DisabledForeColor = System.Drawing.Color.Blue;
            colSubHa_Kho_I.EmptyIsValid = true;
            colSubHa_Kho_I.HeaderText = StringDecryptor.Get(-1796327470);
            colSubHa_Kho_I.Name = StringDecryptor.Get(-1796278672);
            colSubHa_Kho_I.ReadOnly = true;
            colSubHa_Kho_I.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colSubHa_Kho_I.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Kho_I.SourceFields = "Ten_x";
            colSubHa_Kho_I.TableName = StringDecryptor.Get(-1796298380);
            colSubHa_Kho_I.Width = 40;
            // 
            // colSubHa_Kho_Ii
            // 
            colSubHa_Kho_Ii.DataPropertyName = "Ma_bi";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colSubHa_Kho_Ii.DefaultCellStyle = dataGridViewCellStyle6;
            colSubHa_Kho_Ii.DestinationFields = "Ten_Bi";
            colSubHa_Kho_Ii.DisabledForeColor = System.Drawing.Color.Blue;
            colSubHa_Kho_Ii.EmptyIsValid = true;
            colSubHa_Kho_Ii.HeaderText = StringDecryptor.Get(-1796327652);
            colSubHa_Kho_Ii.Name = StringDecryptor.Get(-1796278726);
            colSubHa_Kho_Ii.ReadOnly = true;
            colSubHa_Kho_Ii.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colSubHa_Kho_Ii.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Kho_Ii.SourceFields = "Ten_Bi";
            colSubHa_Kho_Ii.TableName = StringDecryptor.Get(-1796298565);
            colSubHa_Kho_Ii.Width = 40;
            // 
            // colSubHa_Dvt
            // 
            colSubHa_Dvt.DataPropertyName = StringDecryptor.Get(-1796327200);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colSubHa_Dvt.DefaultCellStyle = dataGridViewCellStyle7;
            colSubHa_Dvt.DestinationFields = StringDecryptor.Get(-1796225528);
            colSubHa_Dvt.DisabledForeColor = System.Drawing.Color.Blue;
            colSubHa_Dvt.EmptyIsValid = true;
            colSubHa_Dvt.HeaderText = StringDecryptor.Get(-1796225437);
            colSubHa_Dvt.Name = StringDecryptor.Get(-1796278532);
            colSubHa_Dvt.ReadOnly = true;
            colSubHa_Dvt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colSubHa_Dvt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Dvt.SourceFields = StringDecryptor.Get(-1796225528);
            colSubHa_Dvt.TableName = StringDecryptor.Get(-1796298578);
            colSubHa_Dvt.Width = 40;
            // 
            // colSubHa_Tk_Vt
            // 
            colSubHa_Tk_Vt.DataPropertyName = StringDecryptor.Get(-1796292422);
            colSubHa_Tk_Vt.HeaderText = StringDecryptor.Get(-1796325977);
            colSubHa_Tk_Vt.Name = StringDecryptor.Get(-1796328775);
            colSubHa_Tk_Vt.ReadOnly = true;
            colSubHa_Tk_Vt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colSubHa_Tk_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Tk_Vt.Width = 40;
            // 
            // colSubHa01
            // 
            colSubHa01.DataPropertyName = StringDecryptor.Get(-1796292436);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colSubHa01.DefaultCellStyle = dataGridViewCellStyle8;
            colSubHa01.HeaderText = StringDecryptor.Get(-1796326823);
            colSubHa01.Name = StringDecryptor.Get(-1796328614);
            colSubHa01.ReadOnly = true;
            colSubHa01.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colSubHa01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa01.Width = 62;
            // 
            // colSubHa_Tl_Ck_Nt
            // 
            colSubHa_Tl_Ck_Nt.DataPropertyName = StringDecryptor.Get(-1796339031);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Tl_Ck_Nt.DefaultCellStyle = dataGridViewCellStyle9;
            colSubHa_Tl_Ck_Nt.HeaderText = StringDecryptor.Get(-1796226455);
            colSubHa_Tl_Ck_Nt.Name = StringDecryptor.Get(-1796328583);
            colSubHa_Tl_Ck_Nt.ReadOnly = true;
            colSubHa_Tl_Ck_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Tl_Ck_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            colSubHa_Tl_Ck_Nt.Width = 19;
            // 
            // colSubHa_Tl_Ck
            // 
            colSubHa_Tl_Ck.DataPropertyName = StringDecryptor.Get(-1796338853);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Tl_Ck.DefaultCellStyle = dataGridViewCellStyle10;
            colSubHa_Tl_Ck.HeaderText = StringDecryptor.Get(-1796226546);
            colSubHa_Tl_Ck.Name = StringDecryptor.Get(-1796226497);
            colSubHa_Tl_Ck.ReadOnly = true;
            colSubHa_Tl_Ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Tl_Ck.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            colSubHa_Tl_Ck.Width = 19;
            // 
            // colSubHa_Tl_Ck_Nt_Nt
            // 
            colSubHa_Tl_Ck_Nt_Nt.DataPropertyName = StringDecryptor.Get(-1796338870);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Tl_Ck_Nt_Nt.DefaultCellStyle = dataGridViewCellStyle11;
            colSubHa_Tl_Ck_Nt_Nt.HeaderText = StringDecryptor.Get(-1796226514);
            colSubHa_Tl_Ck_Nt_Nt.Name = StringDecryptor.Get(-1796226339);
            colSubHa_Tl_Ck_Nt_Nt.ReadOnly = true;
            colSubHa_Tl_Ck_Nt_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Tl_Ck_Nt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            colSubHa_Tl_Ck_Nt_Nt.Width = 19;
            // 
            // colSubHa_Soluong
            // 
            colSubHa_Soluong.DataPropertyName = "Nvc";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Soluong.DefaultCellStyle = dataGridViewCellStyle12;
            colSubHa_Soluong.HeaderText = StringDecryptor.Get(-1796328753);
            colSubHa_Soluong.Name = StringDecryptor.Get(-1796326848);
            colSubHa_Soluong.ReadOnly = true;
            colSubHa_Soluong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Soluong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colSubHa_Soluong.Width = 36;
            colSubHa_Soluong.ZeroIsValid = true;
            // 
            // colHa_Ty_Le_Ck
            // 
            colHa_Ty_Le_Ck.DataPropertyName = "Nvc";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colHa_Ty_Le_Ck.DefaultCellStyle = dataGridViewCellStyle13;
            colHa_Ty_Le_Ck.HeaderText = StringDecryptor.Get(-1796226356);
            colHa_Ty_Le_Ck.Name = StringDecryptor.Get(-1796226311);
            colHa_Ty_Le_Ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Ty_Le_Ck.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colHa_Ty_Le_Ck.Width = 36;
            colHa_Ty_Le_Ck.ZeroIsValid = true;
            // 
            // colSubHa_Soluong10
            // 
            colSubHa_Soluong10.DataPropertyName = StringDecryptor.Get(-1796292553);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Soluong10.DefaultCellStyle = dataGridViewCellStyle14;
            colSubHa_Soluong10.HeaderText = StringDecryptor.Get(-1796328714);
            colSubHa_Soluong10.Name = StringDecryptor.Get(-1796326797);
            colSubHa_Soluong10.ReadOnly = true;
            colSubHa_Soluong10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Soluong10.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            colSubHa_Soluong10.Width = 40;
            colSubHa_Soluong10.ZeroIsValid = true;
            // 
            // colSubHa_Soluong1
            // 
            colSubHa_Soluong1.DataPropertyName = StringDecryptor.Get(-1796292567);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Soluong1.DefaultCellStyle = dataGridViewCellStyle15;
            colSubHa_Soluong1.HeaderText = StringDecryptor.Get(-1796328814);
            colSubHa_Soluong1.Name = StringDecryptor.Get(-1796326814);
            colSubHa_Soluong1.ReadOnly = true;
            colSubHa_Soluong1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Soluong1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            colSubHa_Soluong1.Width = 43;
            colSubHa_Soluong1.ZeroIsValid = true;
            // 
            // colSubHa_Qc_Thue_Ngtt_Nt
            // 
            colSubHa_Qc_Thue_Ngtt_Nt.DataPropertyName = StringDecryptor.Get(-1796226328);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Qc_Thue_Ngtt_Nt.DefaultCellStyle = dataGridViewCellStyle16;
            colSubHa_Qc_Thue_Ngtt_Nt.HeaderText = StringDecryptor.Get(-1796226406);
            colSubHa_Qc_Thue_Ngtt_Nt.Name = StringDecryptor.Get(-1796328733);
            colSubHa_Qc_Thue_Ngtt_Nt.ReadOnly = true;
            colSubHa_Qc_Thue_Ngtt_Nt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colSubHa_Qc_Thue_Ngtt_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Qc_Thue_Ngtt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            colSubHa_Qc_Thue_Ngtt_Nt.Width = 19;
            colSubHa_Qc_Thue_Ngtt_Nt.ZeroIsValid = true;
            // 
            // colSubHa_Qc_Thue_Ngtt_Nt_Nt
            // 
            colSubHa_Qc_Thue_Ngtt_Nt_Nt.DataPropertyName = StringDecryptor.Get(-1796317184);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Qc_Thue_Ngtt_Nt_Nt.DefaultCellStyle = dataGridViewCellStyle17;
            colSubHa_Qc_Thue_Ngtt_Nt_Nt.HeaderText = StringDecryptor.Get(-1796226379);
            colSubHa_Qc_Thue_Ngtt_Nt_Nt.Name = StringDecryptor.Get(-1796226182);
            colSubHa_Qc_Thue_Ngtt_Nt_Nt.ReadOnly = true;
            colSubHa_Qc_Thue_Ngtt_Nt_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Qc_Thue_Ngtt_Nt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            colSubHa_Qc_Thue_Ngtt_Nt_Nt.Width = 40;
            colSubHa_Qc_Thue_Ngtt_Nt_Nt.ZeroIsValid = true;
            // 
            // colSubHa_Thue_Gtgt_Nt
            // 
            colSubHa_Thue_Gtgt_Nt.DataPropertyName = StringDecryptor.Get(-1796327251);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Thue_Gtgt_Nt.DefaultCellStyle = dataGridViewCellStyle18;
            colSubHa_Thue_Gtgt_Nt.HeaderText = StringDecryptor.Get(-1796226195);
            colSubHa_Thue_Gtgt_Nt.Name = StringDecryptor.Get(-1796226290);
            colSubHa_Thue_Gtgt_Nt.ReadOnly = true;
            colSubHa_Thue_Gtgt_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Thue_Gtgt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            colSubHa_Thue_Gtgt_Nt.Width = 19;
            colSubHa_Thue_Gtgt_Nt.ZeroIsValid = true;
            // 
            // colSubHa_Thue_Gtgt_Nt_Nt
            // 
            colSubHa_Thue_Gtgt_Nt_Nt.DataPropertyName = StringDecryptor.Get(-1796316941);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Thue_Gtgt_Nt_Nt.DefaultCellStyle = dataGridViewCellStyle19;
            colSubHa_Thue_Gtgt_Nt_Nt.HeaderText = StringDecryptor.Get(-1796226303);
            colSubHa_Thue_Gtgt_Nt_Nt.Name = StringDecryptor.Get(-1796226096);
            colSubHa_Thue_Gtgt_Nt_Nt.ReadOnly = true;
            colSubHa_Thue_Gtgt_Nt_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Thue_Gtgt_Nt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            colSubHa_Thue_Gtgt_Nt_Nt.Width = 40;
            colSubHa_Thue_Gtgt_Nt_Nt.ZeroIsValid = true;
            // 
            // colSubHa_Ck10_Nt_Nt
            // 
            colSubHa_Ck10_Nt_Nt.DataPropertyName = StringDecryptor.Get(-1796292454);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Ck10_Nt_Nt.DefaultCellStyle = dataGridViewCellStyle20;
            colSubHa_Ck10_Nt_Nt.HeaderText = StringDecryptor.Get(-1796226109);
            colSubHa_Ck10_Nt_Nt.Name = StringDecryptor.Get(-1796226078);
            colSubHa_Ck10_Nt_Nt.ReadOnly = true;
            colSubHa_Ck10_Nt_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Ck10_Nt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            colSubHa_Ck10_Nt_Nt.Width = 19;
            colSubHa_Ck10_Nt_Nt.ZeroIsValid = true;
            // 
            // colSubHa_Ck10_Nt_Nt_Nt
            // 
            colSubHa_Ck10_Nt_Nt_Nt.DataPropertyName = StringDecryptor.Get(-1796292469);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Ck10_Nt_Nt_Nt.DefaultCellStyle = dataGridViewCellStyle21;
            colSubHa_Ck10_Nt_Nt_Nt.HeaderText = StringDecryptor.Get(-1796226155);
            colSubHa_Ck10_Nt_Nt_Nt.Name = StringDecryptor.Get(-1796226142);
            colSubHa_Ck10_Nt_Nt_Nt.ReadOnly = true;
            colSubHa_Ck10_Nt_Nt_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Ck10_Nt_Nt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            colSubHa_Ck10_Nt_Nt_Nt.Width = 40;
            colSubHa_Ck10_Nt_Nt_Nt.ZeroIsValid = true;
            // 
            // colSubHa_Loc
            // 
            colSubHa_Loc.DataPropertyName = StringDecryptor.Get(-1796316274);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Loc.DefaultCellStyle = dataGridViewCellStyle22;
            colSubHa_Loc.HeaderText = StringDecryptor.Get(-1796328792);
            colSubHa_Loc.Name = StringDecryptor.Get(-1796226987);
            colSubHa_Loc.ReadOnly = true;
            colSubHa_Loc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Loc.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            colSubHa_Loc.Width = 40;
            colSubHa_Loc.ZeroIsValid = true;
            // 
            // colSubHa_Hsd
            // 
            colSubHa_Hsd.DataPropertyName = "Tl_ck";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Hsd.DefaultCellStyle = dataGridViewCellStyle23;
            colSubHa_Hsd.HeaderText = StringDecryptor.Get(-1796227004);
            colSubHa_Hsd.Name = StringDecryptor.Get(-1796226967);
            colSubHa_Hsd.ReadOnly = true;
            colSubHa_Hsd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Hsd.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            colSubHa_Hsd.Width = 19;
            colSubHa_Hsd.ZeroIsValid = true;
            // 
            // colSubHa_Hsd_Nt_Nt
            // 
            colSubHa_Hsd_Nt_Nt.DataPropertyName = StringDecryptor.Get(-1796292360);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSubHa_Hsd_Nt_Nt.DefaultCellStyle = dataGridViewCellStyle24;
            colSubHa_Hsd_Nt_Nt.HeaderText = StringDecryptor.Get(-1796227048);
            colSubHa_Hsd_Nt_Nt.Name = StringDecryptor.Get(-1796227029);
            colSubHa_Hsd_Nt_Nt.ReadOnly = true;
            colSubHa_Hsd_Nt_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Hsd_Nt_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            colSubHa_Hsd_Nt_Nt.Width = 40;
            colSubHa_Hsd_Nt_Nt.ZeroIsValid = true;
            // 
            // txtSo_Seri
            // 
            txtSo_Seri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSo_Seri.CheckTextSearched = false;
            txtSo_Seri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtSo_Seri.Location = new System.Drawing.Point(381, 50);
            txtSo_Seri.Name = "txtSo_Seri";
            txtSo_Seri.OldValue = null;
            txtSo_Seri.ReadOnly = true;
            txtSo_Seri.Size = new System.Drawing.Size(118, 20);
            txtSo_Seri.TabIndex = 3;
            txtSo_Seri.Value = resources.GetObject("txtSo_Seri.Value");
            txtSo_Seri.Visible = false;
            // 
            // label10
            // 
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label10.Location = new System.Drawing.Point(235, 46);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(136, 28);
            label10.TabIndex = 104;
            label10.Text = "Invoice Date";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label10.TextStringID = 362;
            label10.Visible = false;
            // 
            // label11
            // 
            label11.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label11.Location = new System.Drawing.Point(232, 561);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(80, 28);
            label11.TabIndex = 104;
            label11.Text = "Invoice No";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label11.TextStringID = 379;
            // 
            // txtPhan_Loai
            // 
            txtPhan_Loai.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            txtPhan_Loai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPhan_Loai.CheckTextSearched = false;
            txtPhan_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtPhan_Loai.InputMask = "0";
            txtPhan_Loai.Location = new System.Drawing.Point(318, 565);
            txtPhan_Loai.Name = "txtPhan_Loai";
            txtPhan_Loai.OldValue = null;
            txtPhan_Loai.ReadOnly = true;
            txtPhan_Loai.Size = new System.Drawing.Size(23, 20);
            txtPhan_Loai.TabIndex = 54;
            txtPhan_Loai.Text = "2";
            txtPhan_Loai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPhan_Loai.Value = "2";
            // 
            // grdSubDetail
            // 
            grdSubDetail.AllowUserToAddRows = false;
            grdSubDetail.AllowUserToDeleteRows = false;
            grdSubDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            grdSubDetail.CheckAutoSize = true;
            grdSubDetail.CheckColor = false;
            grdSubDetail.ColumnHeadersHeight = 57;
            grdSubDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdSubDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colSubHa_Tk_Ck,
            colHa_Dvt_Qd,
            colHa_Mahang,
            colHa_Tenhang,
            colHa_Tk_Vt,
            colHa_Ten_Tk_Vt,
            colHa_Tk_Gv,
            colHa_Ten_Tk_Gv,
            colHa_Tk_Thue,
            colHa_Ten_Tk_Thue,
            colHa_Tk_Tl,
            colHa_Ten_Tk_Tl,
            colHa_Tk_Ck,
            colHa_Ten_Tk_Ck,
            colHa_Dvt,
            colHa_Heso,
            colHa_Heso_Nt,
            colHa_Ten_Vt_Qd,
            colHa_Ten_Tvt_Qd});
            grdSubDetail.FirstColumnIndex = -1;
            grdSubDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grdSubDetail.IsParentBrowser = false;
            grdSubDetail.Location = new System.Drawing.Point(0, 365);
            grdSubDetail.Name = "grdSubDetail";
            grdSubDetail.Size = new System.Drawing.Size(1006, 161);
            grdSubDetail.TabIndex = 45;
            grdSubDetail.Visible = false;
            // 
            // txtMa_Nt_I
            // 
            txtMa_Nt_I.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            txtMa_Nt_I.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Nt_I.CheckTextSearched = false;
            txtMa_Nt_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMa_Nt_I.InputMask = "0";
            txtMa_Nt_I.Location = new System.Drawing.Point(98, 597);
            txtMa_Nt_I.Name = "txtMa_Nt_I";
            txtMa_Nt_I.OldValue = null;
            txtMa_Nt_I.ReadOnly = true;
            txtMa_Nt_I.Size = new System.Drawing.Size(23, 20);
            txtMa_Nt_I.TabIndex = 61;
            txtMa_Nt_I.Text = "5";
            txtMa_Nt_I.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtMa_Nt_I.Value = "5";
            // 
            // txtMa_Dvcs
            // 
            txtMa_Dvcs.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            txtMa_Dvcs.BackColor = System.Drawing.SystemColors.Control;
            txtMa_Dvcs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtMa_Dvcs.CheckTextSearched = false;
            txtMa_Dvcs.Enabled = false;
            txtMa_Dvcs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMa_Dvcs.ForeColor = System.Drawing.Color.Blue;
            txtMa_Dvcs.Location = new System.Drawing.Point(223, 118);
            txtMa_Dvcs.Name = "txtMa_Dvcs";
            txtMa_Dvcs.OldValue = null;
            txtMa_Dvcs.Size = new System.Drawing.Size(771, 13);
            txtMa_Dvcs.TabIndex = 117;
            txtMa_Dvcs.Value = resources.GetObject("txtMa_Dvcs.Value");
            // 
            // textControl3
            // 
            textControl3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            textControl3.BackColor = System.Drawing.SystemColors.Control;
            textControl3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textControl3.CheckTextSearched = false;
            textControl3.Enabled = false;
            textControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            textControl3.ForeColor = System.Drawing.Color.Blue;
            textControl3.Location = new System.Drawing.Point(223, 150);
            textControl3.Name = "textControl3";
            textControl3.OldValue = null;
            textControl3.Size = new System.Drawing.Size(771, 13);
            textControl3.TabIndex = 118;
            textControl3.Value = resources.GetObject("textControl3.Value");
            // 
            // txtMa_Gd
            // 
            txtMa_Gd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Gd.CheckTextSearched = false;
            txtMa_Gd.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Gd.EmptyIsValid = true;
            txtMa_Gd.FieldDisplay = StringDecryptor.Get(-1796331095);
            txtMa_Gd.FieldName = string.Empty;
            txtMa_Gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMa_Gd.FoundIsValid = true;
            txtMa_Gd.Location = new System.Drawing.Point(99, 114);
            txtMa_Gd.MaxLength = 32;
            txtMa_Gd.Name = "txtMa_Gd";
            txtMa_Gd.OldValue = null;
            txtMa_Gd.ReadOnly = true;
            txtMa_Gd.Size = new System.Drawing.Size(118, 20);
            txtMa_Gd.TabIndex = 10;
            txtMa_Gd.TableName = StringDecryptor.Get(-1796298298);
            txtMa_Gd.TextDisplay = txtMa_Dvcs;
            txtMa_Gd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Gd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Gd.Value = resources.GetObject("txtMa_Gd.Value");
            // 
            // label14
            // 
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label14.Location = new System.Drawing.Point(12, 110);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(87, 28);
            label14.TabIndex = 115;
            label14.Text = "Transaction Type";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label14.TextStringID = 2079;
            // 
            // txtTk_Cn
            // 
            txtTk_Cn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTk_Cn.CheckTextSearched = false;
            txtTk_Cn.DisabledForeColor = System.Drawing.Color.Empty;
            txtTk_Cn.EmptyIsValid = true;
            txtTk_Cn.FieldDisplay = StringDecryptor.Get(-1796331095);
            txtTk_Cn.FieldName = string.Empty;
            txtTk_Cn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTk_Cn.FoundIsValid = true;
            txtTk_Cn.Location = new System.Drawing.Point(99, 146);
            txtTk_Cn.MaxLength = 32;
            txtTk_Cn.Name = "txtTk_Cn";
            txtTk_Cn.OldValue = null;
            txtTk_Cn.ReadOnly = true;
            txtTk_Cn.Size = new System.Drawing.Size(118, 20);
            txtTk_Cn.TabIndex = 11;
            txtTk_Cn.TableName = StringDecryptor.Get(-1796298298);
            txtTk_Cn.TextDisplay = textControl3;
            txtTk_Cn.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtTk_Cn.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTk_Cn.Value = resources.GetObject("txtTk_Cn.Value");
            // 
            // label32
            // 
            label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label32.Location = new System.Drawing.Point(12, 142);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(87, 28);
            label32.TabIndex = 116;
            label32.Text = "A/P Account";
            label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label32.TextStringID = 2080;
            // 
            // txtLoai_Ct_Help
            // 
            txtLoai_Ct_Help.CheckTextSearched = false;
            txtLoai_Ct_Help.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtLoai_Ct_Help.Location = new System.Drawing.Point(593, 71);
            txtLoai_Ct_Help.MaxLength = 128;
            txtLoai_Ct_Help.Multiline = true;
            txtLoai_Ct_Help.Name = StringDecryptor.Get(-1796224446);
            txtLoai_Ct_Help.OldValue = null;
            txtLoai_Ct_Help.ReadOnly = true;
            txtLoai_Ct_Help.Size = new System.Drawing.Size(179, 90);
            txtLoai_Ct_Help.TabIndex = 6;
            txtLoai_Ct_Help.TabStop = false;
            txtLoai_Ct_Help.Text = StringDecryptor.Get(-1796224400);
            txtLoai_Ct_Help.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtLoai_Ct_Help.Value = StringDecryptor.Get(-1796224400);
            txtLoai_Ct_Help.Visible = false;
            // 
            // label22
            // 
            label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label22.Location = new System.Drawing.Point(507, 46);
            label22.Name = StringDecryptor.Get(-1796224191);
            label22.Size = new System.Drawing.Size(80, 28);
            label22.TabIndex = 121;
            label22.Text = StringDecryptor.Get(-1796224146);
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label22.TextStringID = 2049;
            label22.Visible = false;
            // 
            // txtLoai_Ct
            // 
            txtLoai_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtLoai_Ct.CheckTextSearched = false;
            txtLoai_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtLoai_Ct.InputMask = StringDecryptor.Get(-1796224239);
            txtLoai_Ct.Location = new System.Drawing.Point(593, 50);
            txtLoai_Ct.Name = StringDecryptor.Get(-1796224193);
            txtLoai_Ct.OldValue = null;
            txtLoai_Ct.ReadOnly = true;
            txtLoai_Ct.Size = new System.Drawing.Size(23, 20);
            txtLoai_Ct.TabIndex = 5;
            txtLoai_Ct.Text = "2";
            txtLoai_Ct.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtLoai_Ct.Value = "2";
            txtLoai_Ct.Visible = false;
            txtLoai_Ct.Leave += new System.EventHandler(txtLoai_Ct_Leave);
            txtLoai_Ct.Enter += new System.EventHandler(txtLoai_Ct_Enter);
            // 
            // label18
            // 
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            label18.Location = new System.Drawing.Point(235, 46);
            label18.Name = StringDecryptor.Get(-1796224212);
            label18.Size = new System.Drawing.Size(136, 28);
            label18.TabIndex = 119;
            label18.Text = StringDecryptor.Get(-1796224033);
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label18.TextStringID = 1620;
            // 
            // txtMa_Ngoai_Te
            // 
            txtMa_Ngoai_Te.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMa_Ngoai_Te.CheckTextSearched = false;
            txtMa_Ngoai_Te.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Ngoai_Te.FieldName = string.Empty;
            txtMa_Ngoai_Te.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMa_Ngoai_Te.Location = new System.Drawing.Point(381, 50);
            txtMa_Ngoai_Te.MaxLength = 32;
            txtMa_Ngoai_Te.Name = StringDecryptor.Get(-1796224338);
            txtMa_Ngoai_Te.OldValue = null;
            txtMa_Ngoai_Te.ReadOnly = true;
            txtMa_Ngoai_Te.Size = new System.Drawing.Size(118, 20);
            txtMa_Ngoai_Te.TabIndex = 4;
            txtMa_Ngoai_Te.TableName = StringDecryptor.Get(-1796224351);
            txtMa_Ngoai_Te.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Ngoai_Te.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Ngoai_Te.Value = resources.GetObject(StringDecryptor.Get(-1796224172));
            // 
            // colSubHa_Tk_Ck
            // 
            colSubHa_Tk_Ck.DataPropertyName = StringDecryptor.Get(-1796292499);
            colSubHa_Tk_Ck.HeaderText = StringDecryptor.Get(-1796328905);
            colSubHa_Tk_Ck.Name = StringDecryptor.Get(-1796226689);
            colSubHa_Tk_Ck.ReadOnly = true;
            colSubHa_Tk_Ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colSubHa_Tk_Ck.Width = 195;
            // 
            // colHa_Dvt_Qd
            // 
            colHa_Dvt_Qd.DataPropertyName = StringDecryptor.Get(-1796287798);
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colHa_Dvt_Qd.DefaultCellStyle = dataGridViewCellStyle25;
            colHa_Dvt_Qd.HeaderText = StringDecryptor.Get(-1796226788);
            colHa_Dvt_Qd.Name = StringDecryptor.Get(-1796226795);
            colHa_Dvt_Qd.ReadOnly = true;
            colHa_Dvt_Qd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Dvt_Qd.Width = 20;
            // 
            // colHa_Mahang
            // 
            colHa_Mahang.DataPropertyName = StringDecryptor.Get(-1796316222);
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Mahang.DefaultCellStyle = dataGridViewCellStyle26;
            colHa_Mahang.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Mahang.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Mahang.HeaderText = StringDecryptor.Get(-1796226768);
            colHa_Mahang.Name = StringDecryptor.Get(-1796226605);
            colHa_Mahang.ReadOnly = true;
            colHa_Mahang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Mahang.TableName = StringDecryptor.Get(-1796298596);
            colHa_Mahang.Width = 42;
            // 
            // colHa_Tenhang
            // 
            colHa_Tenhang.DataPropertyName = StringDecryptor.Get(-1796316287);
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Tenhang.DefaultCellStyle = dataGridViewCellStyle27;
            colHa_Tenhang.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Tenhang.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Tenhang.HeaderText = StringDecryptor.Get(-1796226561);
            colHa_Tenhang.Name = StringDecryptor.Get(-1796226582);
            colHa_Tenhang.ReadOnly = true;
            colHa_Tenhang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Tenhang.TableName = StringDecryptor.Get(-1796298596);
            colHa_Tenhang.Width = 42;
            // 
            // colHa_Tk_Vt
            // 
            colHa_Tk_Vt.DataPropertyName = StringDecryptor.Get(-1796317108);
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Tk_Vt.DefaultCellStyle = dataGridViewCellStyle28;
            colHa_Tk_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Tk_Vt.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Tk_Vt.HeaderText = StringDecryptor.Get(-1796226666);
            colHa_Tk_Vt.Name = StringDecryptor.Get(-1796226631);
            colHa_Tk_Vt.ReadOnly = true;
            colHa_Tk_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Tk_Vt.TableName = StringDecryptor.Get(-1796298596);
            colHa_Tk_Vt.Width = 42;
            // 
            // colHa_Ten_Tk_Vt
            // 
            colHa_Ten_Tk_Vt.DataPropertyName = StringDecryptor.Get(-1796317119);
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Ten_Tk_Vt.DefaultCellStyle = dataGridViewCellStyle29;
            colHa_Ten_Tk_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Ten_Tk_Vt.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Ten_Tk_Vt.HeaderText = StringDecryptor.Get(-1796226651);
            colHa_Ten_Tk_Vt.Name = StringDecryptor.Get(-1796223420);
            colHa_Ten_Tk_Vt.ReadOnly = true;
            colHa_Ten_Tk_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Ten_Tk_Vt.TableName = StringDecryptor.Get(-1796298596);
            colHa_Ten_Tk_Vt.Width = 42;
            // 
            // colHa_Tk_Gv
            // 
            colHa_Tk_Gv.DataPropertyName = StringDecryptor.Get(-1796317158);
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Tk_Gv.DefaultCellStyle = dataGridViewCellStyle30;
            colHa_Tk_Gv.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Tk_Gv.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Tk_Gv.HeaderText = StringDecryptor.Get(-1796223376);
            colHa_Tk_Gv.Name = StringDecryptor.Get(-1796223479);
            colHa_Tk_Gv.ReadOnly = true;
            colHa_Tk_Gv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Tk_Gv.TableName = StringDecryptor.Get(-1796298596);
            colHa_Tk_Gv.Width = 42;
            // 
            // colHa_Ten_Tk_Gv
            // 
            colHa_Ten_Tk_Gv.DataPropertyName = StringDecryptor.Get(-1796317169);
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Ten_Tk_Gv.DefaultCellStyle = dataGridViewCellStyle31;
            colHa_Ten_Tk_Gv.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Ten_Tk_Gv.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Ten_Tk_Gv.HeaderText = StringDecryptor.Get(-1796223435);
            colHa_Ten_Tk_Gv.Name = StringDecryptor.Get(-1796223286);
            colHa_Ten_Tk_Gv.ReadOnly = true;
            colHa_Ten_Tk_Gv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Ten_Tk_Gv.TableName = StringDecryptor.Get(-1796298596);
            colHa_Ten_Tk_Gv.Width = 42;
            // 
            // colHa_Tk_Thue
            // 
            colHa_Tk_Thue.DataPropertyName = StringDecryptor.Get(-1796316979);
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Tk_Thue.DefaultCellStyle = dataGridViewCellStyle32;
            colHa_Tk_Thue.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Tk_Thue.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Tk_Thue.HeaderText = StringDecryptor.Get(-1796223242);
            colHa_Tk_Thue.Name = StringDecryptor.Get(-1796223335);
            colHa_Tk_Thue.ReadOnly = true;
            colHa_Tk_Thue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Tk_Thue.TableName = StringDecryptor.Get(-1796298596);
            colHa_Tk_Thue.Width = 42;
            // 
            // colHa_Ten_Tk_Thue
            // 
            colHa_Ten_Tk_Thue.DataPropertyName = StringDecryptor.Get(-1796223355);
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Ten_Tk_Thue.DefaultCellStyle = dataGridViewCellStyle33;
            colHa_Ten_Tk_Thue.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Ten_Tk_Thue.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Ten_Tk_Thue.HeaderText = StringDecryptor.Get(-1796223306);
            colHa_Ten_Tk_Thue.Name = StringDecryptor.Get(-1796223143);
            colHa_Ten_Tk_Thue.ReadOnly = true;
            colHa_Ten_Tk_Thue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Ten_Tk_Thue.TableName = StringDecryptor.Get(-1796298596);
            colHa_Ten_Tk_Thue.Width = 42;
            // 
            // colHa_Tk_Tl
            // 
            colHa_Tk_Tl.DataPropertyName = StringDecryptor.Get(-1796316250);
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Tk_Tl.DefaultCellStyle = dataGridViewCellStyle34;
            colHa_Tk_Tl.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Tk_Tl.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Tk_Tl.HeaderText = StringDecryptor.Get(-1796223163);
            colHa_Tk_Tl.Name = StringDecryptor.Get(-1796282267);
            colHa_Tk_Tl.ReadOnly = true;
            colHa_Tk_Tl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Tk_Tl.TableName = StringDecryptor.Get(-1796298596);
            colHa_Tk_Tl.Width = 42;
            // 
            // colHa_Ten_Tk_Tl
            // 
            colHa_Ten_Tk_Tl.DataPropertyName = StringDecryptor.Get(-1796317093);
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Ten_Tk_Tl.DefaultCellStyle = dataGridViewCellStyle35;
            colHa_Ten_Tk_Tl.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Ten_Tk_Tl.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Ten_Tk_Tl.HeaderText = StringDecryptor.Get(-1796223134);
            colHa_Ten_Tk_Tl.Name = StringDecryptor.Get(-1796282345);
            colHa_Ten_Tk_Tl.ReadOnly = true;
            colHa_Ten_Tk_Tl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Ten_Tk_Tl.TableName = StringDecryptor.Get(-1796298596);
            colHa_Ten_Tk_Tl.Width = 42;
            // 
            // colHa_Tk_Ck
            // 
            colHa_Tk_Ck.DataPropertyName = StringDecryptor.Get(-1796317145);
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Tk_Ck.DefaultCellStyle = dataGridViewCellStyle36;
            colHa_Tk_Ck.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Tk_Ck.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Tk_Ck.HeaderText = StringDecryptor.Get(-1796223229);
            colHa_Tk_Ck.Name = StringDecryptor.Get(-1796282156);
            colHa_Tk_Ck.ReadOnly = true;
            colHa_Tk_Ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Tk_Ck.TableName = StringDecryptor.Get(-1796298596);
            colHa_Tk_Ck.Width = 42;
            // 
            // colHa_Ten_Tk_Ck
            // 
            colHa_Ten_Tk_Ck.DataPropertyName = StringDecryptor.Get(-1796316968);
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Ten_Tk_Ck.DefaultCellStyle = dataGridViewCellStyle37;
            colHa_Ten_Tk_Ck.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Ten_Tk_Ck.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Ten_Tk_Ck.HeaderText = StringDecryptor.Get(-1796223194);
            colHa_Ten_Tk_Ck.Name = StringDecryptor.Get(-1796282217);
            colHa_Ten_Tk_Ck.ReadOnly = true;
            colHa_Ten_Tk_Ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Ten_Tk_Ck.TableName = StringDecryptor.Get(-1796298596);
            colHa_Ten_Tk_Ck.Width = 42;
            // 
            // colHa_Dvt
            // 
            colHa_Dvt.DataPropertyName = StringDecryptor.Get(-1796327276);
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Dvt.DefaultCellStyle = dataGridViewCellStyle38;
            colHa_Dvt.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Dvt.HeaderText = string.Empty;
            colHa_Dvt.InputMask = "0";
            colHa_Dvt.Name = StringDecryptor.Get(-1796282208);
            colHa_Dvt.ReadOnly = true;
            colHa_Dvt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Dvt.UserTextLength = EZInstance.TextControlLength.None;
            colHa_Dvt.Width = 20;
            // 
            // colHa_Heso
            // 
            colHa_Heso.DataPropertyName = StringDecryptor.Get(-1796331148);
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colHa_Heso.DefaultCellStyle = dataGridViewCellStyle39;
            colHa_Heso.HeaderText = StringDecryptor.Get(-1796223017);
            colHa_Heso.Name = StringDecryptor.Get(-1796282011);
            colHa_Heso.ReadOnly = true;
            colHa_Heso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Heso.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            colHa_Heso.Width = 70;
            colHa_Heso.ZeroIsValid = true;
            // 
            // colHa_Heso_Nt
            // 
            colHa_Heso_Nt.DataPropertyName = StringDecryptor.Get(-1796316391);
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colHa_Heso_Nt.DefaultCellStyle = dataGridViewCellStyle40;
            colHa_Heso_Nt.HeaderText = StringDecryptor.Get(-1796222992);
            colHa_Heso_Nt.Name = StringDecryptor.Get(-1796282066);
            colHa_Heso_Nt.ReadOnly = true;
            colHa_Heso_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Heso_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            colHa_Heso_Nt.Width = 70;
            colHa_Heso_Nt.ZeroIsValid = true;
            // 
            // colHa_Ten_Vt_Qd
            // 
            colHa_Ten_Vt_Qd.DataPropertyName = StringDecryptor.Get(-1796316198);
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Ten_Vt_Qd.DefaultCellStyle = dataGridViewCellStyle41;
            colHa_Ten_Vt_Qd.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Ten_Vt_Qd.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Ten_Vt_Qd.HeaderText = StringDecryptor.Get(-1796223097);
            colHa_Ten_Vt_Qd.Name = StringDecryptor.Get(-1796281869);
            colHa_Ten_Vt_Qd.ReadOnly = true;
            colHa_Ten_Vt_Qd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colHa_Ten_Vt_Qd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Ten_Vt_Qd.TableName = StringDecryptor.Get(-1796298596);
            colHa_Ten_Vt_Qd.Width = 42;
            // 
            // colHa_Ten_Tvt_Qd
            // 
            colHa_Ten_Tvt_Qd.DataPropertyName = StringDecryptor.Get(-1796316210);
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colHa_Ten_Tvt_Qd.DefaultCellStyle = dataGridViewCellStyle42;
            colHa_Ten_Tvt_Qd.DisabledForeColor = System.Drawing.Color.Blue;
            colHa_Ten_Tvt_Qd.FirstFilter = StringDecryptor.Get(-1796226812);
            colHa_Ten_Tvt_Qd.HeaderText = StringDecryptor.Get(-1796223062);
            colHa_Ten_Tvt_Qd.Name = StringDecryptor.Get(-1796223919);
            colHa_Ten_Tvt_Qd.ReadOnly = true;
            colHa_Ten_Tvt_Qd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colHa_Ten_Tvt_Qd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            colHa_Ten_Tvt_Qd.TableName = StringDecryptor.Get(-1796298596);
            colHa_Ten_Tvt_Qd.Width = 42;
            // 
            // FormCTGTGTViewer
            // 
            ClientSize = new System.Drawing.Size(1006, 688);
            Controls.Add(txtLoai_Ct_Help);
            Controls.Add(label22);
            Controls.Add(txtLoai_Ct);
            Controls.Add(label18);
            Controls.Add(txtMa_Ngoai_Te);
            Controls.Add(txtMa_Dvcs);
            Controls.Add(textControl3);
            Controls.Add(txtMa_Gd);
            Controls.Add(label14);
            Controls.Add(txtTk_Cn);
            Controls.Add(label32);
            Controls.Add(txtPhan_Loai);
            Controls.Add(label11);
            Controls.Add(txtMa_Nt_I);
            Controls.Add(txtLoai_Hd);
            Controls.Add(label9);
            Controls.Add(label2);
            Controls.Add(label4);
            Controls.Add(txtSo_Seri0);
            Controls.Add(txtSo_Ct0);
            Controls.Add(txtTong_Tl_Ck_Nt);
            Controls.Add(label36);
            Controls.Add(txtTong_Tien10_Nt);
            Controls.Add(label21);
            Controls.Add(txtTong_Tien_Nt);
            Controls.Add(label13);
            Controls.Add(txtTong_Cong_Nt);
            Controls.Add(txtThue_Gtgt_Nt);
            Controls.Add(label37);
            Controls.Add(label29);
            Controls.Add(txtTien_Coc_Nt);
            Controls.Add(txtThue_Ngtt_Nt);
            Controls.Add(label38);
            Controls.Add(label31);
            Controls.Add(txtTong_Tt_Nt);
            Controls.Add(label40);
            Controls.Add(txtTong_Hd10_Nt);
            Controls.Add(label8);
            Controls.Add(txtNgay_Ct0);
            Controls.Add(label12);
            Controls.Add(txtHan_Tt);
            Controls.Add(label7);
            Controls.Add(txtMa_Ma_Dt);
            Controls.Add(ty_gia);
            Controls.Add(txtTen_Ma_Kh);
            Controls.Add(txtDia_Chi);
            Controls.Add(txtTen_Ma_Qs);
            Controls.Add(label27);
            Controls.Add(txtMa_Sp);
            Controls.Add(label19);
            Controls.Add(label30);
            Controls.Add(label43);
            Controls.Add(txtOngThem);
            Controls.Add(txtOngThem_Ct);
            Controls.Add(txtTen_Ma_Phu);
            Controls.Add(txtOngThem_Ma_Qs);
            Controls.Add(txtTen_Ma_Nhom);
            Controls.Add(txtTen_Ma_Ongthem);
            Controls.Add(label15);
            Controls.Add(label24);
            Controls.Add(txtMa_Phu);
            Controls.Add(txtMa_Ongthem);
            Controls.Add(label20);
            Controls.Add(label1);
            Controls.Add(txtMa_Nhom);
            Controls.Add(label6);
            Controls.Add(txtMa_Ma_Qs);
            Controls.Add(label5);
            Controls.Add(label10);
            Controls.Add(txtSo_Seri);
            Controls.Add(grdMasterDetail);
            Controls.Add(grdSubDetail);
            Name = "FormCTGTGTViewer";
            Controls.SetChildIndex(grdSubDetail, 0);
            Controls.SetChildIndex(grdMasterDetail, 0);
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(txtSo_Seri, 0);
            Controls.SetChildIndex(label10, 0);
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtSo_Ct, 0);
            Controls.SetChildIndex(txtNgay_Ps, 0);
            Controls.SetChildIndex(txtNgay_Ct, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(txtMa_Ma_Qs, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(txtMa_Nhom, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(label20, 0);
            Controls.SetChildIndex(txtMa_Ongthem, 0);
            Controls.SetChildIndex(txtMa_Phu, 0);
            Controls.SetChildIndex(label24, 0);
            Controls.SetChildIndex(label15, 0);
            Controls.SetChildIndex(txtTen_Ma_Ongthem, 0);
            Controls.SetChildIndex(txtTen_Ma_Nhom, 0);
            Controls.SetChildIndex(txtOngThem_Ma_Qs, 0);
            Controls.SetChildIndex(txtTen_Ma_Phu, 0);
            Controls.SetChildIndex(txtOngThem_Ct, 0);
            Controls.SetChildIndex(txtOngThem, 0);
            Controls.SetChildIndex(label43, 0);
            Controls.SetChildIndex(label30, 0);
            Controls.SetChildIndex(label19, 0);
            Controls.SetChildIndex(txtMa_Sp, 0);
            Controls.SetChildIndex(label27, 0);
            Controls.SetChildIndex(txtTen_Ma_Qs, 0);
            Controls.SetChildIndex(txtDia_Chi, 0);
            Controls.SetChildIndex(txtTen_Ma_Kh, 0);
            Controls.SetChildIndex(ty_gia, 0);
            Controls.SetChildIndex(txtMa_Ma_Dt, 0);
            Controls.SetChildIndex(label7, 0);
            Controls.SetChildIndex(txtHan_Tt, 0);
            Controls.SetChildIndex(label12, 0);
            Controls.SetChildIndex(txtNgay_Ct0, 0);
            Controls.SetChildIndex(label8, 0);
            Controls.SetChildIndex(txtTong_Hd10_Nt, 0);
            Controls.SetChildIndex(label40, 0);
            Controls.SetChildIndex(txtTong_Tt_Nt, 0);
            Controls.SetChildIndex(label31, 0);
            Controls.SetChildIndex(label38, 0);
            Controls.SetChildIndex(txtThue_Ngtt_Nt, 0);
            Controls.SetChildIndex(txtTien_Coc_Nt, 0);
            Controls.SetChildIndex(label29, 0);
            Controls.SetChildIndex(label37, 0);
            Controls.SetChildIndex(txtThue_Gtgt_Nt, 0);
            Controls.SetChildIndex(txtTong_Cong_Nt, 0);
            Controls.SetChildIndex(label13, 0);
            Controls.SetChildIndex(txtTong_Tien_Nt, 0);
            Controls.SetChildIndex(label21, 0);
            Controls.SetChildIndex(txtTong_Tien10_Nt, 0);
            Controls.SetChildIndex(label36, 0);
            Controls.SetChildIndex(txtTong_Tl_Ck_Nt, 0);
            Controls.SetChildIndex(txtSo_Ct0, 0);
            Controls.SetChildIndex(txtSo_Seri0, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(label9, 0);
            Controls.SetChildIndex(txtLoai_Hd, 0);
            Controls.SetChildIndex(txtMa_Nt_I, 0);
            Controls.SetChildIndex(label11, 0);
            Controls.SetChildIndex(txtPhan_Loai, 0);
            Controls.SetChildIndex(label32, 0);
            Controls.SetChildIndex(txtTk_Cn, 0);
            Controls.SetChildIndex(label14, 0);
            Controls.SetChildIndex(txtMa_Gd, 0);
            Controls.SetChildIndex(textControl3, 0);
            Controls.SetChildIndex(txtMa_Dvcs, 0);
            Controls.SetChildIndex(txtMa_Ngoai_Te, 0);
            Controls.SetChildIndex(label18, 0);
            Controls.SetChildIndex(txtLoai_Ct, 0);
            Controls.SetChildIndex(label22, 0);
            Controls.SetChildIndex(txtLoai_Ct_Help, 0);
            ((System.ComponentModel.ISupportInitialize)(grdMasterDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdSubDetail)).EndInit();
            ResumeLayout(false);
            PerformLayout();

		}
		#endregion

		internal override void ApplyColumnLayout()
		{
			// Registers the grids with the base class. The price-hiding branch below resizes both
			// grids through these properties.
			DetailGridBrowser = grdMasterDetail;
			DetailSubBrowser = grdSubDetail;

			// label22 and txtLoai_Ct start hidden in the designer, so they appear only for invoice
			// type "1" when InvoiceTypePrinted is non-zero.
			if (EZInvoiceParameters.InvoiceType == "1" && EZInstance.InvoiceTypePrinted != 0)
			{
				label18.Visible = true;
				txtMa_Ngoai_Te.Visible = true;
				label22.Visible = true;
				txtLoai_Ct.Visible = true;
			}

			// Accumulates how many pixels of header rows have been hidden so far. Each visible row
			// below a hidden one is moved up by the running total.
			int top = 0;

			if (EZInvoiceParameters.AllowDepartmentControl != 1)
			{
                // Each step adds the gap between two consecutive rows, 32 px in the designer (82,
                // 114, 146, 178, 210). The gap is measured before either row has moved, so it
                // stays 32 however many rows were hidden earlier.
                top += txtMa_Gd.Top - txtMa_Ma_Qs.Top;

                label5.Visible = false;
                txtMa_Ma_Qs.Visible = false;
                txtTen_Ma_Ongthem.Visible = false;
			}

			if (EZInvoiceParameters.AllowSaleStaffControl != 1)
			{
                top += txtTk_Cn.Top - txtMa_Gd.Top;

                label14.Visible = false;
                txtMa_Gd.Visible = false;
                txtMa_Dvcs.Visible = false;
			}
			else if (top != 0)
			{
                // Reached only when the sales-staff row stays visible and rows above it were
                // hidden. For example, with the department row hidden (top = 32), txtMa_Gd moves
                // from 114 to 82.
                label14.Top = label14.Top - top;
                txtMa_Gd.Top = txtMa_Gd.Top - top;
                txtMa_Dvcs.Top = txtMa_Dvcs.Top - top;
			}

			if (EZInvoiceParameters.AllowDeliveryStaffControl != 1)
			{
                top += txtMa_Ongthem.Top - txtTk_Cn.Top;

                label32.Visible = false;
                txtTk_Cn.Visible = false;
                textControl3.Visible = false;
			}
			else if (top != 0)
			{
                // Same pattern for the delivery-staff row. If both rows above it were hidden (top
                // = 64), txtTk_Cn moves from 146 to 82.
                label32.Top = label32.Top - top;
                txtTk_Cn.Top = txtTk_Cn.Top - top;
                textControl3.Top = textControl3.Top - top;
			}

			if (EZInvoiceParameters.AllowContractControl != 1)
			{
                top += txtMa_Sp.Top - txtMa_Ongthem.Top;

                label1.Visible = false;
                txtMa_Ongthem.Visible = false;
                txtOngThem_Ma_Qs.Visible = false;
			}
			else if (top != 0)
			{
                label1.Top = label1.Top - top;
                txtMa_Ongthem.Top = txtMa_Ongthem.Top - top;
                txtOngThem_Ma_Qs.Top = txtOngThem_Ma_Qs.Top - top;
			}

			// The product, remarks/tax invoice and continuation/description rows are always
			// visible, so they all move up by the full total gathered from the four optional rows
			// above.
			if (top != 0)
			{
                label43.Top = label43.Top - top;
                txtMa_Sp.Top = txtMa_Sp.Top - top;
                txtTen_Ma_Qs.Top = txtTen_Ma_Qs.Top - top;
                label30.Top = label30.Top - top;
                txtDia_Chi.Top = txtDia_Chi.Top - top;
                label19.Top = label19.Top - top;
                txtTen_Ma_Kh.Top = txtTen_Ma_Kh.Top - top;
                label24.Top = label24.Top - top;
                txtOngThem_Ct.Top = txtOngThem_Ct.Top - top;
                label15.Top = label15.Top - top;
                txtOngThem.Top = txtOngThem.Top - top;
			}

			if (EZInvoiceParameters.AllowCategoryControl != 1)
			{
                // The category row is measured from txtMa_Nhom to txtMa_Phu, 306 to 338, which
                // adds 32 more when it is hidden.
                top += txtMa_Phu.Top - txtMa_Nhom.Top;

                label6.Visible = false;
                txtMa_Nhom.Visible = false;
                txtTen_Ma_Nhom.Visible = false;
			}
			else
			{
                // Runs even when top is 0; subtracting zero leaves the row where it is.
                label6.Top = label6.Top - top;
                txtMa_Nhom.Top = txtMa_Nhom.Top - top;
                txtTen_Ma_Nhom.Top = txtTen_Ma_Nhom.Top - top;
			}

			if (top != 0)
			{
                label20.Top = label20.Top - top;
                txtMa_Phu.Top = txtMa_Phu.Top - top;
                txtTen_Ma_Phu.Top = txtTen_Ma_Phu.Top - top;
                // The grids move up by the freed space and grow by the same amount, so their
                // bottom edges stay where they were.
                grdMasterDetail.Top = grdMasterDetail.Top - top;
                grdMasterDetail.Height = grdMasterDetail.Height + top;
                grdSubDetail.Top = grdSubDetail.Top - top;
                grdSubDetail.Height = grdSubDetail.Height + top;
			}

			if (!EZInvoiceParameters.BilingualUsed)
			{
				label15.Visible = false;
				txtOngThem.Visible = false;
				// Extends txtOngThem_Ct to the right edge of the hidden txtOngThem: 593 + 400 − 99
				// = 894 with the designer sizes. The Right anchor then keeps it stretching, and
				// OnResize no longer sets its width in this mode.
				txtOngThem_Ct.Width = txtOngThem.Left + txtOngThem.Width - txtOngThem_Ct.Left;
                txtOngThem_Ct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			}

			if (!EZInvoiceParameters.AllowInsurance)
			{
				// Index 3 is colHa_Ty_Le_Hh. Indexes 5, 6 and 7 below are colSubHa_Kho_I,
				// colSubHa_Kho_Ii and colSubHa_Dvt, shown only when the matching control setting
				// equals 2.
				grdMasterDetail.Columns[3].Visible = false;
			}

			if (EZInvoiceParameters.AllowDepartmentControl != 2)
			{
				// A setting of 1 shows the field as a header row, and 2 shows it as a grid column.
				// Any other value hides both.
				grdMasterDetail.Columns[5].Visible = false;
			}

			if (EZInvoiceParameters.AllowContractControl != 2)
			{
				grdMasterDetail.Columns[6].Visible = false;
			}

			if (EZInvoiceParameters.AllowCategoryControl != 2)
			{
				grdMasterDetail.Columns[7].Visible = false;
			}

			if (!EZInstance.LotNumberCtrl)
			{
				// Indexes 8 to 12 are colSubHa_Tk_Vt, colSubHa01, colSubHa_Tl_Ck_Nt,
				// colSubHa_Tl_Ck and colSubHa_Tl_Ck_Nt_Nt, each tied to one EZInstance switch.
				grdMasterDetail.Columns[8].Visible = false;
			}

			if (!EZInstance.DeadLineCtrl)
			{
				grdMasterDetail.Columns[9].Visible = false;
			}

			if (!EZInstance.QualityCtrl)
			{
				grdMasterDetail.Columns[10].Visible = false;
			}

			if (!EZInstance.DampCtrl)
			{
				grdMasterDetail.Columns[11].Visible = false;
			}

			if (!EZInstance.AlcoholCtrl)
			{
				grdMasterDetail.Columns[12].Visible = false;
			}

			// Index 13 is colSubHa_Soluong, and index 14 (colHa_Ty_Le_Ck) is bound to "Nvc" in the
			// designer. With double quantity columns on, 13 is rebound to "Nv_ck" and 14 is shown,
			// so both quantities appear. With it off, 13 shows "Nvc" and 14 stays hidden.
			grdMasterDetail.Columns[13].DataPropertyName = EZInstance.DoubleQuantityColumns
				? "Nv_ck"
				: "Nvc";
			grdMasterDetail.Columns[14].Visible = EZInstance.DoubleQuantityColumns;

			// Each tax or discount option hides a pair of master-grid columns (17–18, 19–20,
			// 21–22) together with the matching pair of account columns in the sub grid (6–7, 8–9,
			// 10–11).
			if (!EZInvoiceParameters.AllowImportTax)
			{
				grdMasterDetail.Columns[17].Visible = false;
				grdMasterDetail.Columns[18].Visible = false;
				grdSubDetail.Columns[6].Visible = false;
				grdSubDetail.Columns[7].Visible = false;
			}

			if (!EZInvoiceParameters.AllowSpecialTax)
			{
				grdMasterDetail.Columns[19].Visible = false;
				grdMasterDetail.Columns[20].Visible = false;
				grdSubDetail.Columns[8].Visible = false;
				grdSubDetail.Columns[9].Visible = false;
			}

			if (!EZInvoiceParameters.AllowDiscountAndCommission)
			{
				grdMasterDetail.Columns[21].Visible = false;
				grdMasterDetail.Columns[22].Visible = false;
				grdSubDetail.Columns[10].Visible = false;
				grdSubDetail.Columns[11].Visible = false;
				label11.Visible = false;
				// Without discount and commission, the footer's txtPhan_Loai and its label are
				// hidden as well.
				txtPhan_Loai.Visible = false;
			}

			if (!EZInvoiceParameters.AllowExpensesControl)
			{
				// Index 23 is colSubHa_Loc. The sub grid's 12 and 13 are colHa_Tk_Ck and
				// colHa_Ten_Tk_Ck.
				grdMasterDetail.Columns[23].Visible = false;
				grdSubDetail.Columns[12].Visible = false;
				grdSubDetail.Columns[13].Visible = false;
			}

			if (!EZInvoiceParameters.AllowMultiVAT)
			{
				// Indexes 24 and 25 are colSubHa_Hsd and colSubHa_Hsd_Nt_Nt.
				grdMasterDetail.Columns[24].Visible = false;
				grdMasterDetail.Columns[25].Visible = false;
			}

			if (EZInvoiceParameters.FreeFields <= 0)
			{
				// top is reassigned here, not added to, so the header shift above no longer
				// matters. The distance from the last footer row (txtNgay_Ct0) to the base class's
				// txtMa_Loai1 is taken, and the footer and grid heights are adjusted by it.
				top = txtMa_Loai1.Top - txtNgay_Ct0.Top;
                label21.Top = label21.Top + top;
                txtTong_Tien10_Nt.Top = txtTong_Tien10_Nt.Top + top;
                label31.Top = label31.Top + top;
                txtThue_Ngtt_Nt.Top = txtThue_Ngtt_Nt.Top + top;
                label40.Top = label40.Top + top;
                txtTong_Tt_Nt.Top = txtTong_Tt_Nt.Top + top;
                label7.Top = label7.Top + top;
                txtHan_Tt.Top = txtHan_Tt.Top + top;
                label29.Top = label29.Top + top;
                txtThue_Gtgt_Nt.Top = txtThue_Gtgt_Nt.Top + top;
                label38.Top = label38.Top + top;
                txtTien_Coc_Nt.Top = txtTien_Coc_Nt.Top + top;
                label36.Top = label36.Top + top;
                txtMa_Nt_I.Top = txtMa_Nt_I.Top + top;
                txtTong_Tl_Ck_Nt.Top = txtTong_Tl_Ck_Nt.Top + top;
                label9.Top = label9.Top + top;
                txtLoai_Hd.Top = txtLoai_Hd.Top + top;
                label13.Top = label13.Top + top;
                txtTong_Tien_Nt.Top = txtTong_Tien_Nt.Top + top;
                label37.Top = label37.Top + top;
                txtTong_Cong_Nt.Top = txtTong_Cong_Nt.Top + top;
                label12.Top = label12.Top + top;
                txtNgay_Ct0.Top = txtNgay_Ct0.Top + top;
                label4.Top = label4.Top + top;
                txtSo_Ct0.Top = txtSo_Ct0.Top + top;
                label2.Top = label2.Top + top;
                txtSo_Seri0.Top = txtSo_Seri0.Top + top;
                label8.Top = label8.Top + top;
                txtTong_Hd10_Nt.Top = txtTong_Hd10_Nt.Top + top;
                // The grids grow by the same amount the footer moves down, so their bottom edges
                // follow the footer.
                grdMasterDetail.Height = grdMasterDetail.Height + top;
                grdSubDetail.Height = grdSubDetail.Height + top;
			}

			// Only UserType 0 is checked against right 276; other user types keep columns 14 to 18
			// of the sub grid.
			if (EZInstance.UserType == 0 && ! NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-1796284066), 276L, 1))
			{
				// Sub-grid indexes 14 to 18 are colHa_Dvt, colHa_Heso, colHa_Heso_Nt,
				// colHa_Ten_Vt_Qd and colHa_Ten_Tvt_Qd.
				grdSubDetail.Columns[14].Visible = false;
				grdSubDetail.Columns[15].Visible = false;
				grdSubDetail.Columns[16].Visible = false;
				grdSubDetail.Columns[17].Visible = false;
				grdSubDetail.Columns[18].Visible = false;
			}

			// Hides every amount column in the master grid from 15 to 25 and sub-grid columns 14
			// to 16, for every user type. It also hides all footer rows except the bottom one
			// (txtNgay_Ct0, txtSo_Ct0, txtSo_Seri0 and their labels), although label8 and
			// txtTong_Hd10_Nt on that row are hidden too.
			if (!EZInvoiceParameters.AllowViewPrice)
			{
				grdMasterDetail.Columns[15].Visible = false;
				grdMasterDetail.Columns[16].Visible = false;
				grdMasterDetail.Columns[17].Visible = false;
				grdMasterDetail.Columns[18].Visible = false;
				grdMasterDetail.Columns[19].Visible = false;
				grdMasterDetail.Columns[20].Visible = false;
				grdMasterDetail.Columns[21].Visible = false;
				grdMasterDetail.Columns[22].Visible = false;
				grdMasterDetail.Columns[23].Visible = false;
				grdMasterDetail.Columns[24].Visible = false;
				grdMasterDetail.Columns[25].Visible = false;
				grdSubDetail.Columns[14].Visible = false;
				grdSubDetail.Columns[15].Visible = false;
				grdSubDetail.Columns[16].Visible = false;
				label21.Visible = false;
				txtTong_Tien10_Nt.Visible = false;
				label31.Visible = false;
				txtThue_Ngtt_Nt.Visible = false;
				label40.Visible = false;
				txtTong_Tt_Nt.Visible = false;
				label7.Visible = false;
				txtHan_Tt.Visible = false;
				label11.Visible = false;
				txtPhan_Loai.Visible = false;
				label29.Visible = false;
				txtThue_Gtgt_Nt.Visible = false;
				label38.Visible = false;
				txtTien_Coc_Nt.Visible = false;
				label36.Visible = false;
				txtMa_Nt_I.Visible = false;
				txtTong_Tl_Ck_Nt.Visible = false;
				label9.Visible = false;
				txtLoai_Hd.Visible = false;
				label13.Visible = false;
				txtTong_Tien_Nt.Visible = false;
				label37.Visible = false;
				txtTong_Cong_Nt.Visible = false;
				label8.Visible = false;
				txtTong_Hd10_Nt.Visible = false;
				// Both grids take the master grid's height plus the space of the three hidden
				// footer rows. In the designer that is 629 − 533 = 96 px, and the difference stays
				// the same after any earlier vertical shift because both controls moved together.
				DetailGridBrowser.Height = DetailSubBrowser.Height = DetailGridBrowser.Height + txtNgay_Ct0.Top - txtTong_Tien10_Nt.Top;
			}

			// The base layout runs last, after every local change to visibility and position.
			base.ApplyColumnLayout();
		}

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Fields stay null until InitializeComponent assigns them, and a resize raised before
            // that, such as from the base constructor, is skipped by this check.
            if (txtDia_Chi != null)
            {
                // Giãn rộng
                int newTextWidth = ClientSize.Width - 203;
                // The width left after 203 px of labels and margins is split with integer
                // division, and the right box takes the remainder. At a client width of 1006: 803
                // gives 401 for txtDia_Chi, and txtTen_Ma_Kh starts at 99 + 401 + 92 = 592 with
                // width 402.
                txtDia_Chi.Width = newTextWidth / 2;
                txtTen_Ma_Kh.Left = txtDia_Chi.Left + txtDia_Chi.Width + 92;
                txtTen_Ma_Kh.Width = newTextWidth - txtDia_Chi.Width;
                // Keeps the label's right edge 6 px left of its box, 592 − 80 − 6 = 506 in the
                // example above.
                label19.Left = txtTen_Ma_Kh.Left - label19.Width - 6;

                // In bilingual mode the continuation and description boxes copy the widths of the
                // row above. In single-language mode ApplyColumnLayout has already anchored
                // txtOngThem_Ct to stretch.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    txtOngThem_Ct.Width = txtDia_Chi.Width;
                    txtOngThem.Left = txtTen_Ma_Kh.Left;
                    txtOngThem.Width = txtTen_Ma_Kh.Width;
                    label15.Left = txtOngThem.Left - label15.Width - 6;
                }
            }
        }

        internal override void LoadHistory()
        {
            // The base class runs first. Every value below is read from LocalMasterRow by column
            // name and given to the control unchanged, so a DBNull in the row reaches the control
            // as is.
            base.LoadHistory();
            txtSo_Seri.Value = LocalMasterRow["So_seri0"];
            txtMa_Ma_Dt.Value = LocalMasterRow["Dien_giai1"];
            ty_gia.Value = LocalMasterRow["Ty_gia"];
            txtMa_Ngoai_Te.Value = LocalMasterRow["Ma_ngoai_te"];
            txtLoai_Ct.Value = LocalMasterRow["So_ct"];
            txtMa_Ma_Qs.Value = LocalMasterRow["Ma_qs"];
            txtTen_Ma_Ongthem.Value = LocalMasterRow["Ten_x"];
            txtMa_Gd.Value = LocalMasterRow["Ma_gd"];
            txtMa_Dvcs.Value = LocalMasterRow["Dien_giai3"];
            txtTk_Cn.Value = LocalMasterRow["Tk_cn"];
            textControl3.Value = LocalMasterRow[StringDecryptor.Get(-1796225010)];
            txtMa_Ongthem.Value = LocalMasterRow["Ma_bi"];
            txtOngThem_Ma_Qs.Value = LocalMasterRow["Ten_Bi"];
            txtMa_Sp.Value = LocalMasterRow[StringDecryptor.Get(-1796289932)];
            txtTen_Ma_Qs.Value = LocalMasterRow["Ten_qs"];
            txtDia_Chi.Value = LocalMasterRow["Dien_giai13"];
            txtTen_Ma_Kh.Value = LocalMasterRow["Ten_kh3"];
            txtOngThem_Ct.Value = LocalMasterRow["Tien_tt"];
            txtOngThem.Value = LocalMasterRow["Ten_kh"];
            txtMa_Nhom.Value = LocalMasterRow[StringDecryptor.Get(-1796327200)];
            txtTen_Ma_Nhom.Value = LocalMasterRow[StringDecryptor.Get(-1796225528)];
            txtMa_Phu.Value = LocalMasterRow[StringDecryptor.Get(-1796327226)];
            txtTen_Ma_Phu.Value = LocalMasterRow[StringDecryptor.Get(-1796225403)];
            txtTong_Tien10_Nt.Value = LocalMasterRow[StringDecryptor.Get(-1796326919)];
            txtThue_Ngtt_Nt.Value = LocalMasterRow["Thue_ngtt_nt"];
            txtTong_Tt_Nt.Value = LocalMasterRow["Tien_Hd"];
            txtHan_Tt.Value = LocalMasterRow["Nga_ct0"];
            txtThue_Gtgt_Nt.Value = LocalMasterRow["Thue_gtgt_nt"];
            txtTien_Coc_Nt.Value = LocalMasterRow[StringDecryptor.Get(-1796327163)];
            txtMa_Nt_I.Value = LocalMasterRow[StringDecryptor.Get(-1796290930)];
            txtTong_Tl_Ck_Nt.Value = LocalMasterRow["Tl_ck"];
            txtLoai_Hd.Value = LocalMasterRow[StringDecryptor.Get(-1796315371)];
            // The one computed field: both values are unboxed to decimal, so a DBNull or
            // non-decimal value throws InvalidCastException. For example, 1000 and 50 give 950.
            txtTong_Tien_Nt.Value = (decimal) LocalMasterRow["Tien_nt"] - (decimal) LocalMasterRow["Ck_nt21"];
            txtTong_Cong_Nt.Value = LocalMasterRow[StringDecryptor.Get(-1796290941)];
            txtNgay_Ct0.Value = LocalMasterRow["Ngay_ct0"];
            txtSo_Ct0.Value = LocalMasterRow["So_seri_gtgt"];
            txtSo_Seri0.Value = LocalMasterRow["So_ct0"];
            txtTong_Hd10_Nt.Value = LocalMasterRow["Tien_nt2"];
        }

        private void txtLoai_Ct_Enter(object sender, System.EventArgs e)
        {
            // Shows the help box while the user is in txtLoai_Ct, which can take focus only when
            // ApplyColumnLayout has made it visible.
            txtLoai_Ct_Help.Visible = true;
        }

        private void txtLoai_Ct_Leave(object sender, System.EventArgs e)
        {
            txtLoai_Ct_Help.Visible = false;
        }
	}
}
