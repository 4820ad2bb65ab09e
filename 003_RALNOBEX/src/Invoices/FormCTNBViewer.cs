/*
 * A read-only WinForms viewer that shows one stored record as header fields, a detail grid and
 * totals. The constructor builds the controls and then replaces the grid headers with localized
 * strings. ApplyColumnLayout hides header rows and grid columns according to invoice parameters
 * and instance flags, and moves the remaining controls up to close any gaps. OnResize splits the
 * description boxes into two halves. LoadHistory copies the master row's values into the header
 * and total boxes.
 */
namespace RALNOBEX.Invoices
{
	public class FormCTNBViewer : RALNOBEX.Controls.FormHistoryViewer
	{
		#region IKhai báo biến private
		#region IIControl do StarUML ph?t sinh
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.TextOption txtMa_Nt;
		private RALNOBEX.Controls.TextNumeric txtTong_Tien_Nt;
		private RALNOBEX.Controls.TextNumeric txtTong_Tien;
		/// <summary>
		/// Public so outside code can reach the grid; ApplyColumnLayout also assigns it as
		/// DetailGridBrowser, so both names refer to the same grid.
		/// </summary>
		public RALNOBEX.Controls.GridDetail grdDetail;
		private RALNOBEX.Controls.TextControl txtYKien_Kh_E;
		private RALNOBEX.Controls.TextControl txtYKien_Kh;
		private RALNOBEX.Controls.TextControl txtDien_Giai_E;
		private RALNOBEX.Controls.TextControl txtDien_Giai;
		private RALNOBEX.Controls.TextControl txtTen_Vt;
		private RALNOBEX.Controls.TextControl txtTen_Kh;
		private RALNOBEX.Controls.TextControl txtTen_Bp;
		private RALNOBEX.Controls.LabelControl lblYKien_Kh_E;
		private RALNOBEX.Controls.LabelControl lblTong_Cong;
		private RALNOBEX.Controls.TextSearch txtMa_Vt;
		private RALNOBEX.Controls.LabelControl lblYKien_Kh;
		private RALNOBEX.Controls.LabelControl lblDien_Giai_E;
		private RALNOBEX.Controls.LabelControl lblDien_Giai;
		private RALNOBEX.Controls.LabelControl lblMa_Vt;
		private RALNOBEX.Controls.TextSearch txtMa_Kh;
		private RALNOBEX.Controls.LabelControl lblMa_Kh;
		private RALNOBEX.Controls.TextSearch txtMa_Bp;
		private RALNOBEX.Controls.LabelControl lblMa_Bp;
		private RALNOBEX.Controls.TextNumeric txtTy_Gia;
		private RALNOBEX.Controls.LabelControl lblTy_Gia;
		private RALNOBEX.Controls.ChildGridControls.OptionColumn colMa_CTNhap;
		private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Vt;
		private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Bp;
		private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Kh;
		private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_CViec;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMa_SPLoiDoan;
		private RALNOBEX.Controls.ChildGridControls.OptionColumn colMa_Vv;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colCa_Lam;
		private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_ThanhToan;
		private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Td;
		private RALNOBEX.Controls.ChildGridControls.DateColumn colNgay_Nhap;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colThue_Suat;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colThue_Nk;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colThue_Ttdb;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colSo_Luong;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colSo_Luong2;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colGia_Nt;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDien_Giai;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDien_Giai_E;
		private RALNOBEX.Controls.ChildGridControls.NumericColumn colTien_Nt;
		#endregion IIControl do StarUML ph?t sinh
		#region INhà lýu trữ data access do StarUML ph?t sinh
		private NorvaVel.CTNBDataAccess ctnbDataAccess = new NorvaVel.CTNBDataAccess();
		#endregion
		#endregion

		#region IThiết lập Constructor/Destructor
		#region IThiết lập Constructor do StarUML ph?t sinh
		public FormCTNBViewer()
		{
			// Must run before the header assignments below, because the column objects do not
			// exist until it creates them; the localized headers then overwrite the designer text.
			InitializeComponent();
			colMa_CTNhap.HeaderText	= EZInstance.GetTextString(458, true);
			colMa_Vt.HeaderText	= EZInstance.GetTextString(416, true);
			colMa_Bp.HeaderText	= EZInstance.GetTextString(323, true);
			colMa_Kh.HeaderText	= EZInstance.GetTextString(324, true);
			// These headers are built as two localized strings joined by "-".
			colMa_CViec.HeaderText	= EZInstance.GetTextString(340, false) + @"-" + EZInstance.GetTextString(644, true);
			colMa_SPLoiDoan.HeaderText	= EZInstance.GetTextString(340, false) + @"-" + EZInstance.GetTextString(1184, true);
			colMa_Vv.HeaderText	= EZInstance.GetTextString(340, false) + @"-" + EZInstance.GetTextString(334, true);
			colMa_ThanhToan.HeaderText	= EZInstance.GetTextString(365, true);
			colMa_Td.HeaderText	= EZInstance.GetTextString(359, true);
			colNgay_Nhap.HeaderText	= EZInstance.GetTextString(360, true);
			colThue_Suat.HeaderText	= EZInstance.GetTextString(366, true);
			colThue_Nk.HeaderText	= EZInstance.GetTextString(367, true);
			colThue_Ttdb.HeaderText	= EZInstance.GetTextString(368, true);
			colSo_Luong.HeaderText	= EZInstance.GetTextString(335, true);
			colGia_Nt.HeaderText	= EZInstance.GetTextString(336, true);
			colTien_Nt.HeaderText	= EZInstance.GetTextString(337, true);
			colCa_Lam.HeaderText	= EZInstance.GetTextString(1698, true);
			colDien_Giai.HeaderText	= EZInstance.GetTextString(345, false) + @"-" + EZInstance.GetTextString(622, true);
			colDien_Giai_E.HeaderText	= EZInstance.GetTextString(345, false) + @"-" + EZInstance.GetTextString(623, true);
			colSo_Luong2.HeaderText	= EZInstance.GetTextString(1799, true);
		}
		#endregion IThiết lập Constructor do StarUML ph?t sinh
		#region IThiết lập Destructor do StarUML ph?t sinh
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit dispose, not from a
			// finalizer; the null check covers a form whose designer code added no components.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion IndThiết lập Destructor do StarUML ph?t sinh
		#endregion IdxThiết lập Constructor/Destructor

		#region IKhởi tạo Components
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNBViewer));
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
			this.txtTong_Tien_Nt = new RALNOBEX.Controls.TextNumeric();
			this.txtTong_Tien = new RALNOBEX.Controls.TextNumeric();
			this.grdDetail = new RALNOBEX.Controls.GridDetail();
			this.txtYKien_Kh_E = new RALNOBEX.Controls.TextControl();
			this.txtYKien_Kh = new RALNOBEX.Controls.TextControl();
			this.txtDien_Giai_E = new RALNOBEX.Controls.TextControl();
			this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
			this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
			this.txtTen_Kh = new RALNOBEX.Controls.TextControl();
			this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
			this.lblYKien_Kh_E = new RALNOBEX.Controls.LabelControl();
			this.lblTong_Cong = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
			this.lblYKien_Kh = new RALNOBEX.Controls.LabelControl();
			this.lblDien_Giai_E = new RALNOBEX.Controls.LabelControl();
			this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Kh = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Kh = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.txtTy_Gia = new RALNOBEX.Controls.TextNumeric();
			this.lblTy_Gia = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Nt = new RALNOBEX.Controls.TextOption();
			this.colMa_CTNhap = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.colMa_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colMa_Bp = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colMa_Kh = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colMa_CViec = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colMa_SPLoiDoan = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMa_Vv = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.colCa_Lam = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colMa_ThanhToan = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colMa_Td = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.colNgay_Nhap = new RALNOBEX.Controls.ChildGridControls.DateColumn();
			this.colThue_Suat = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colThue_Nk = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colThue_Ttdb = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colSo_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colSo_Luong2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colGia_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colDien_Giai = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDien_Giai_E = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTien_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
			this.SuspendLayout();
			//
			// txtMa_Loai3
			//
			this.txtMa_Loai3.TabIndex = 21;
			//
			// txtMa_Loai2
			//
			this.txtMa_Loai2.TabIndex = 20;
			//
			// txtMa_Loai1
			//
			this.txtMa_Loai1.TabIndex = 19;
			//
			// txtTong_Tien_Nt
			//
			this.txtTong_Tien_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.txtTong_Tien_Nt.BackColor = System.Drawing.Color.White;
			this.txtTong_Tien_Nt.Enabled = false;
			this.txtTong_Tien_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTong_Tien_Nt.ForeColor = System.Drawing.Color.Black;
			this.txtTong_Tien_Nt.Location = new System.Drawing.Point(813, 629);
			this.txtTong_Tien_Nt.Name = "txtTong_Tien_Nt";
			this.txtTong_Tien_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTong_Tien_Nt.OldValue = null;
			this.txtTong_Tien_Nt.Size = new System.Drawing.Size(90, 20);
			this.txtTong_Tien_Nt.TabIndex = 85;
			this.txtTong_Tien_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTong_Tien_Nt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
			this.txtTong_Tien_Nt.Value = ((object)(resources.GetObject("txtTong_Tien_Nt.Value")));
			//
			// txtTong_Tien
			//
			this.txtTong_Tien.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.txtTong_Tien.BackColor = System.Drawing.Color.White;
			this.txtTong_Tien.Enabled = false;
			this.txtTong_Tien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTong_Tien.ForeColor = System.Drawing.Color.Black;
			this.txtTong_Tien.Location = new System.Drawing.Point(904, 629);
			this.txtTong_Tien.Name = "txtTong_Tien";
			this.txtTong_Tien.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTong_Tien.OldValue = null;
			this.txtTong_Tien.Size = new System.Drawing.Size(90, 20);
			this.txtTong_Tien.TabIndex = 86;
			this.txtTong_Tien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTong_Tien.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.txtTong_Tien.Value = ((object)(resources.GetObject("txtTong_Tien.Value")));
			//
			// grdDetail
			//
			this.grdDetail.AllowUserToAddRows = false;
			this.grdDetail.AllowUserToDeleteRows = false;
			this.grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grdDetail.CheckAutoSize = true;
			this.grdDetail.CheckColor = false;
			this.grdDetail.ColumnHeadersHeight = 46;
			this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMa_CTNhap,
            this.colMa_Vt,
            this.colMa_Bp,
            this.colMa_Kh,
            this.colMa_CViec,
            this.colMa_SPLoiDoan,
            this.colMa_Vv,
            this.colCa_Lam,
            this.colMa_ThanhToan,
            this.colMa_Td,
            this.colNgay_Nhap,
            this.colThue_Suat,
            this.colThue_Nk,
            this.colThue_Ttdb,
            this.colSo_Luong,
            this.colSo_Luong2,
            this.colGia_Nt,
            this.colDien_Giai,
            this.colDien_Giai_E,
            this.colTien_Nt});
			this.grdDetail.FirstColumnIndex = 1;
			this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grdDetail.IsParentBrowser = false;
			this.grdDetail.Location = new System.Drawing.Point(0, 237);
			this.grdDetail.Name = "grdDetail";
			this.grdDetail.Size = new System.Drawing.Size(1006, 385);
			this.grdDetail.TabIndex = 15;
			//
			// txtYKien_Kh_E
			//
			this.txtYKien_Kh_E.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.txtYKien_Kh_E.CheckTextSearched = false;
			this.txtYKien_Kh_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtYKien_Kh_E.Location = new System.Drawing.Point(594, 210);
			this.txtYKien_Kh_E.MaxLength = 254;
			this.txtYKien_Kh_E.Name = "txtYKien_Kh_E";
			this.txtYKien_Kh_E.OldValue = null;
			this.txtYKien_Kh_E.ReadOnly = true;
			this.txtYKien_Kh_E.Size = new System.Drawing.Size(400, 20);
			this.txtYKien_Kh_E.TabIndex = 14;
			this.txtYKien_Kh_E.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
			this.txtYKien_Kh_E.Value = ((object)(resources.GetObject("txtYKien_Kh_E.Value")));
			//
			// txtYKien_Kh
			//
			this.txtYKien_Kh.CheckTextSearched = false;
			this.txtYKien_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtYKien_Kh.Location = new System.Drawing.Point(99, 210);
			this.txtYKien_Kh.MaxLength = 254;
			this.txtYKien_Kh.Name = "txtYKien_Kh";
			this.txtYKien_Kh.OldValue = null;
			this.txtYKien_Kh.ReadOnly = true;
			this.txtYKien_Kh.Size = new System.Drawing.Size(400, 20);
			this.txtYKien_Kh.TabIndex = 13;
			this.txtYKien_Kh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
			this.txtYKien_Kh.Value = ((object)(resources.GetObject("txtYKien_Kh.Value")));
			//
			// txtDien_Giai_E
			//
			this.txtDien_Giai_E.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.txtDien_Giai_E.CheckTextSearched = false;
			this.txtDien_Giai_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDien_Giai_E.Location = new System.Drawing.Point(594, 178);
			this.txtDien_Giai_E.MaxLength = 128;
			this.txtDien_Giai_E.Name = "txtDien_Giai_E";
			this.txtDien_Giai_E.OldValue = null;
			this.txtDien_Giai_E.ReadOnly = true;
			this.txtDien_Giai_E.Size = new System.Drawing.Size(400, 20);
			this.txtDien_Giai_E.TabIndex = 12;
			this.txtDien_Giai_E.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtDien_Giai_E.Value = ((object)(resources.GetObject("txtDien_Giai_E.Value")));
			//
			// txtDien_Giai
			//
			this.txtDien_Giai.CheckTextSearched = false;
			this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDien_Giai.Location = new System.Drawing.Point(99, 178);
			this.txtDien_Giai.MaxLength = 128;
			this.txtDien_Giai.Name = "txtDien_Giai";
			this.txtDien_Giai.OldValue = null;
			this.txtDien_Giai.ReadOnly = true;
			this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
			this.txtDien_Giai.TabIndex = 11;
			this.txtDien_Giai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
			this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
			//
			// txtTen_Vt
			//
			this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Vt.CheckTextSearched = false;
			this.txtTen_Vt.Enabled = false;
			this.txtTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Vt.Location = new System.Drawing.Point(223, 149);
			this.txtTen_Vt.Name = "txtTen_Vt";
			this.txtTen_Vt.OldValue = null;
			this.txtTen_Vt.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Vt.TabIndex = 72;
			this.txtTen_Vt.Value = ((object)(resources.GetObject("txtTen_Vt.Value")));
			//
			// txtTen_Kh
			//
			this.txtTen_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Kh.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Kh.CheckTextSearched = false;
			this.txtTen_Kh.Enabled = false;
			this.txtTen_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Kh.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Kh.Location = new System.Drawing.Point(223, 117);
			this.txtTen_Kh.Name = "txtTen_Kh";
			this.txtTen_Kh.OldValue = null;
			this.txtTen_Kh.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Kh.TabIndex = 73;
			this.txtTen_Kh.Value = ((object)(resources.GetObject("txtTen_Kh.Value")));
			//
			// txtTen_Bp
			//
			this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Bp.CheckTextSearched = false;
			this.txtTen_Bp.Enabled = false;
			this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Bp.Location = new System.Drawing.Point(223, 85);
			this.txtTen_Bp.Name = "txtTen_Bp";
			this.txtTen_Bp.OldValue = null;
			this.txtTen_Bp.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Bp.TabIndex = 74;
			this.txtTen_Bp.Value = ((object)(resources.GetObject("txtTen_Bp.Value")));
			//
			// lblYKien_Kh_E
			//
			this.lblYKien_Kh_E.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.lblYKien_Kh_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblYKien_Kh_E.Location = new System.Drawing.Point(508, 206);
			this.lblYKien_Kh_E.Name = "lblYKien_Kh_E";
			this.lblYKien_Kh_E.Size = new System.Drawing.Size(80, 28);
			this.lblYKien_Kh_E.TabIndex = 65;
			this.lblYKien_Kh_E.Text = "Tiếng Anh";
			this.lblYKien_Kh_E.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblYKien_Kh_E.TextStringID = 286;
			//
			// lblTong_Cong
			//
			this.lblTong_Cong.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.lblTong_Cong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTong_Cong.Location = new System.Drawing.Point(727, 625);
			this.lblTong_Cong.Name = "lblTong_Cong";
			this.lblTong_Cong.Size = new System.Drawing.Size(80, 28);
			this.lblTong_Cong.TabIndex = 61;
			this.lblTong_Cong.Text = "T?ng c?ng";
			this.lblTong_Cong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTong_Cong.TextStringID = 21;
			//
			// txtMa_Vt
			//
			this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Vt.CheckTextSearched = false;
			this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Vt.EmptyIsValid = true;
			this.txtMa_Vt.FieldDisplay = "Ten_Vt";
			this.txtMa_Vt.FieldName = "";
			this.txtMa_Vt.FirstFilter = "";
			this.txtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Vt.Location = new System.Drawing.Point(99, 146);
			this.txtMa_Vt.MaxLength = 32;
			this.txtMa_Vt.Name = "txtMa_Vt";
			this.txtMa_Vt.OldValue = null;
			this.txtMa_Vt.ReadOnly = true;
			this.txtMa_Vt.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Vt.TabIndex = 10;
			this.txtMa_Vt.TableName = "VAT_ItemFilter3";
			this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
			this.txtMa_Vt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtMa_Vt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMa_Vt.Value = ((object)(resources.GetObject("txtMa_Vt.Value")));
			//
			// lblYKien_Kh
			//
			this.lblYKien_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblYKien_Kh.Location = new System.Drawing.Point(12, 206);
			this.lblYKien_Kh.Name = "lblYKien_Kh";
			this.lblYKien_Kh.Size = new System.Drawing.Size(80, 28);
			this.lblYKien_Kh.TabIndex = 66;
			this.lblYKien_Kh.Text = "Di?n gi?i";
			this.lblYKien_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblYKien_Kh.TextStringID = 285;
			//
			// lblDien_Giai_E
			//
			this.lblDien_Giai_E.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.lblDien_Giai_E.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDien_Giai_E.Location = new System.Drawing.Point(508, 174);
			this.lblDien_Giai_E.Name = "lblDien_Giai_E";
			this.lblDien_Giai_E.Size = new System.Drawing.Size(80, 28);
			this.lblDien_Giai_E.TabIndex = 70;
			this.lblDien_Giai_E.Text = "Tên hàng";
			this.lblDien_Giai_E.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDien_Giai_E.TextStringID = 327;
			//
			// lblDien_Giai
			//
			this.lblDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDien_Giai.Location = new System.Drawing.Point(12, 174);
			this.lblDien_Giai.Name = "lblDien_Giai";
			this.lblDien_Giai.Size = new System.Drawing.Size(80, 28);
			this.lblDien_Giai.TabIndex = 71;
			this.lblDien_Giai.Text = "Tên hàng";
			this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDien_Giai.TextStringID = 326;
			//
			// lblMa_Vt
			//
			this.lblMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Vt.Location = new System.Drawing.Point(12, 142);
			this.lblMa_Vt.Name = "lblMa_Vt";
			this.lblMa_Vt.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Vt.TabIndex = 69;
			this.lblMa_Vt.Text = "Vi?c làm";
			this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Vt.TextStringID = 325;
			//
			// txtMa_Kh
			//
			this.txtMa_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Kh.CheckTextSearched = false;
			this.txtMa_Kh.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Kh.EmptyIsValid = true;
			this.txtMa_Kh.FieldDisplay = "Ten_Kh3";
			this.txtMa_Kh.FieldName = "";
			this.txtMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Kh.FoundIsValid = true;
			this.txtMa_Kh.Location = new System.Drawing.Point(99, 114);
			this.txtMa_Kh.MaxLength = 32;
			this.txtMa_Kh.Name = "txtMa_Kh";
			this.txtMa_Kh.OldValue = null;
			this.txtMa_Kh.ReadOnly = true;
			this.txtMa_Kh.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Kh.TabIndex = 9;
			this.txtMa_Kh.TableName = "VAT_CustomerFilter3";
			this.txtMa_Kh.TextDisplay = this.txtTen_Kh;
			this.txtMa_Kh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtMa_Kh.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMa_Kh.Value = ((object)(resources.GetObject("txtMa_Kh.Value")));
			//
			// lblMa_Kh
			//
			this.lblMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Kh.Location = new System.Drawing.Point(12, 110);
			this.lblMa_Kh.Name = "lblMa_Kh";
			this.lblMa_Kh.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Kh.TabIndex = 67;
			this.lblMa_Kh.Text = "Khách hàng";
			this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Kh.TextStringID = 324;
			//
			// txtMa_Bp
			//
			this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Bp.CheckTextSearched = false;
			this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Bp.EmptyIsValid = true;
			this.txtMa_Bp.FieldDisplay = "Ten_Bp3";
			this.txtMa_Bp.FieldName = "";
			this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Bp.FoundIsValid = true;
			this.txtMa_Bp.Location = new System.Drawing.Point(99, 82);
			this.txtMa_Bp.MaxLength = 32;
			this.txtMa_Bp.Name = "txtMa_Bp";
			this.txtMa_Bp.OldValue = null;
			this.txtMa_Bp.ReadOnly = true;
			this.txtMa_Bp.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Bp.TabIndex = 8;
			this.txtMa_Bp.TableName = "VAT_DepartmentFilter3";
			this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
			this.txtMa_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtMa_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
			//
			// lblMa_Bp
			//
			this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Bp.Location = new System.Drawing.Point(12, 78);
			this.lblMa_Bp.Name = "lblMa_Bp";
			this.lblMa_Bp.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Bp.TabIndex = 68;
			this.lblMa_Bp.Text = "Bộ phận";
			this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Bp.TextStringID = 323;
			//
			// txtTy_Gia
			//
			this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.txtTy_Gia.BackColor = System.Drawing.Color.White;
			this.txtTy_Gia.DisabledBackColor = System.Drawing.Color.Empty;
			this.txtTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTy_Gia.ForeColor = System.Drawing.Color.Black;
			this.txtTy_Gia.Location = new System.Drawing.Point(936, 50);
			this.txtTy_Gia.Name = "txtTy_Gia";
			this.txtTy_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTy_Gia.OldValue = null;
			this.txtTy_Gia.ReadOnly = true;
			this.txtTy_Gia.Size = new System.Drawing.Size(58, 20);
			this.txtTy_Gia.TabIndex = 7;
			this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTy_Gia.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ExchangeRate;
			this.txtTy_Gia.Value = ((object)(resources.GetObject("txtTy_Gia.Value")));
			//
			// lblTy_Gia
			//
			this.lblTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.lblTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTy_Gia.Location = new System.Drawing.Point(823, 46);
			this.lblTy_Gia.Name = "lblTy_Gia";
			this.lblTy_Gia.Size = new System.Drawing.Size(80, 28);
			this.lblTy_Gia.TabIndex = 61;
			this.lblTy_Gia.Text = "T? giá";
			this.lblTy_Gia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTy_Gia.TextStringID = 375;
			//
			// txtMa_Nt
			//
			this.txtMa_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.txtMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Nt.CheckTextSearched = false;
			this.txtMa_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Nt.InputMask = ".";
			this.txtMa_Nt.Location = new System.Drawing.Point(909, 50);
			this.txtMa_Nt.Name = "txtMa_Nt";
			this.txtMa_Nt.OldValue = null;
			this.txtMa_Nt.ReadOnly = true;
			this.txtMa_Nt.Size = new System.Drawing.Size(28, 20);
			this.txtMa_Nt.TabIndex = 6;
			this.txtMa_Nt.Text = "VND";
			this.txtMa_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMa_Nt.Value = "VND";
			//
			// colMa_CTNhap
			//
			this.colMa_CTNhap.DataPropertyName = "Ma_CTNhap";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colMa_CTNhap.DefaultCellStyle = dataGridViewCellStyle1;
			this.colMa_CTNhap.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_CTNhap.HeaderText = "Lo?i";
			this.colMa_CTNhap.InputMask = ".";
			this.colMa_CTNhap.Name = "colMa_CTNhap";
			this.colMa_CTNhap.ReadOnly = true;
			this.colMa_CTNhap.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMa_CTNhap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_CTNhap.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
			this.colMa_CTNhap.Width = 35;
			//
			// colMa_Vt
			//
			this.colMa_Vt.DataPropertyName = "Ma_Vt";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Vt.DefaultCellStyle = dataGridViewCellStyle2;
			this.colMa_Vt.DestinationFields = "Ma_Vt, Ten_Vt";
			this.colMa_Vt.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Vt.EmptyIsValid = true;
			this.colMa_Vt.FirstFilter = "";
			this.colMa_Vt.HeaderText = "Mã VL";
			this.colMa_Vt.Name = "colMa_Vt";
			this.colMa_Vt.ReadOnly = true;
			this.colMa_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_Vt.SourceFields = "Ma_Vt, Ten_Vt";
			this.colMa_Vt.TableName = "VAT_ItemFilter4";
			this.colMa_Vt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.colMa_Vt.Width = 20;
			//
			// colMa_Bp
			//
			this.colMa_Bp.DataPropertyName = "Ma_Bp3";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Bp.DefaultCellStyle = dataGridViewCellStyle3;
			this.colMa_Bp.DestinationFields = "Ten_Bp3";
			this.colMa_Bp.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Bp.EmptyIsValid = true;
			this.colMa_Bp.HeaderText = "Bộ phận";
			this.colMa_Bp.Name = "colMa_Bp";
			this.colMa_Bp.ReadOnly = true;
			this.colMa_Bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_Bp.SourceFields = "Ten_Bp3";
			this.colMa_Bp.TableName = "VAT_DepartmentFilter3";
			this.colMa_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.colMa_Bp.Width = 29;
			//
			// colMa_Kh
			//
			this.colMa_Kh.DataPropertyName = "Ma_Kh3";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Kh.DefaultCellStyle = dataGridViewCellStyle4;
			this.colMa_Kh.DestinationFields = "Ten_Kh3";
			this.colMa_Kh.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Kh.EmptyIsValid = true;
			this.colMa_Kh.HeaderText = "Khách hàng";
			this.colMa_Kh.Name = "colMa_Kh";
			this.colMa_Kh.ReadOnly = true;
			this.colMa_Kh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_Kh.SourceFields = "Ten_Kh3";
			this.colMa_Kh.TableName = "VAT_CustomerFilter3";
			this.colMa_Kh.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.colMa_Kh.Width = 29;
			//
			// colMa_CViec
			//
			this.colMa_CViec.DataPropertyName = "Ma_CViec";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_CViec.DefaultCellStyle = dataGridViewCellStyle5;
			this.colMa_CViec.DestinationFields = "Ma_CViec, Ten_Kh";
			this.colMa_CViec.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_CViec.FirstFilter = "";
			this.colMa_CViec.HeaderText = "Việc làm";
			this.colMa_CViec.Name = "colMa_CViec";
			this.colMa_CViec.ReadOnly = true;
			this.colMa_CViec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_CViec.SourceFields = "Ma_CViec, Ten_Kh";
			this.colMa_CViec.TableName = "CViec_FilterSer";
			this.colMa_CViec.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.colMa_CViec.Width = 29;
			//
			// colMa_SPLoiDoan
			//
			this.colMa_SPLoiDoan.DataPropertyName = "Ma_SPLoiDoan";
			this.colMa_SPLoiDoan.HeaderText = "Lo?i ?o?n";
			this.colMa_SPLoiDoan.Name = "colMa_SPLoiDoan";
			this.colMa_SPLoiDoan.ReadOnly = true;
			this.colMa_SPLoiDoan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_SPLoiDoan.Width = 96;
			//
			// colMa_Vv
			//
			this.colMa_Vv.DataPropertyName = "Ma_Vv";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Vv.DefaultCellStyle = dataGridViewCellStyle6;
			this.colMa_Vv.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Vv.HeaderText = "Ca làm";
			this.colMa_Vv.Name = "colMa_Vv";
			this.colMa_Vv.ReadOnly = true;
			this.colMa_Vv.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colMa_Vv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_Vv.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
			this.colMa_Vv.Width = 16;
			//
			// colCa_Lam
			//
			this.colCa_Lam.DataPropertyName = "Ca_Lam";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colCa_Lam.DefaultCellStyle = dataGridViewCellStyle7;
			this.colCa_Lam.HeaderText = "STT Ca";
			this.colCa_Lam.Name = "colCa_Lam";
			this.colCa_Lam.ReadOnly = true;
			this.colCa_Lam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colCa_Lam.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
			this.colCa_Lam.Width = 16;
			this.colCa_Lam.ZeroIsValid = true;
			//
			// colMa_ThanhToan
			//
			this.colMa_ThanhToan.DataPropertyName = "Ma_ThanhToan";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_ThanhToan.DefaultCellStyle = dataGridViewCellStyle8;
			this.colMa_ThanhToan.DestinationFields = "Ma_ThanhToan, Ten_Kh";
			this.colMa_ThanhToan.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_ThanhToan.HeaderText = "H?ng m?c";
			this.colMa_ThanhToan.Name = "colMa_ThanhToan";
			this.colMa_ThanhToan.ReadOnly = true;
			this.colMa_ThanhToan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_ThanhToan.SourceFields = "Ma_ThanhToan, Ten_Kh";
			this.colMa_ThanhToan.TableName = "HMuc_FilterSer";
			this.colMa_ThanhToan.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.colMa_ThanhToan.Width = 29;
			//
			// colMa_Td
			//
			this.colMa_Td.DataPropertyName = "Ma_Td";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Td.DefaultCellStyle = dataGridViewCellStyle9;
			this.colMa_Td.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Td.HeaderText = "Phân loại";
			this.colMa_Td.Name = "colMa_Td";
			this.colMa_Td.ReadOnly = true;
			this.colMa_Td.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colMa_Td.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_Td.Width = 29;
			//
			// colNgay_Nhap
			//
			this.colNgay_Nhap.DataPropertyName = "Ngay_Nhap";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colNgay_Nhap.DefaultCellStyle = dataGridViewCellStyle10;
			this.colNgay_Nhap.HeaderText = "Ngày CH";
			this.colNgay_Nhap.Name = "colNgay_Nhap";
			this.colNgay_Nhap.ReadOnly = true;
			this.colNgay_Nhap.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colNgay_Nhap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colNgay_Nhap.Width = 62;
			//
			// colThue_Suat
			//
			this.colThue_Suat.DataPropertyName = "Thue_Suat";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colThue_Suat.DefaultCellStyle = dataGridViewCellStyle11;
			this.colThue_Suat.HeaderText = "Thu?";
			this.colThue_Suat.Name = "colThue_Suat";
			this.colThue_Suat.ReadOnly = true;
			this.colThue_Suat.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colThue_Suat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colThue_Suat.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
			this.colThue_Suat.Width = 17;
			//
			// colThue_Nk
			//
			this.colThue_Nk.DataPropertyName = "Thue_Nk";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colThue_Nk.DefaultCellStyle = dataGridViewCellStyle12;
			this.colThue_Nk.HeaderText = "NK";
			this.colThue_Nk.Name = "colThue_Nk";
			this.colThue_Nk.ReadOnly = true;
			this.colThue_Nk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colThue_Nk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colThue_Nk.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
			this.colThue_Nk.Width = 17;
			//
			// colThue_Ttdb
			//
			this.colThue_Ttdb.DataPropertyName = "Thue_Ttdb";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colThue_Ttdb.DefaultCellStyle = dataGridViewCellStyle13;
			this.colThue_Ttdb.FillWeight = 90F;
			this.colThue_Ttdb.HeaderText = "TTDB";
			this.colThue_Ttdb.Name = "colThue_Ttdb";
			this.colThue_Ttdb.ReadOnly = true;
			this.colThue_Ttdb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colThue_Ttdb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colThue_Ttdb.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
			this.colThue_Ttdb.Width = 17;
			//
			// colSo_Luong
			//
			this.colSo_Luong.DataPropertyName = "So_Luong2";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colSo_Luong.DefaultCellStyle = dataGridViewCellStyle14;
			this.colSo_Luong.FillWeight = 90F;
			this.colSo_Luong.HeaderText = "Sl ho?t";
			this.colSo_Luong.Name = "colSo_Luong";
			this.colSo_Luong.ReadOnly = true;
			this.colSo_Luong.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colSo_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colSo_Luong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
			this.colSo_Luong.Width = 40;
			this.colSo_Luong.ZeroIsValid = true;
			//
			// colSo_Luong2
			//
			this.colSo_Luong2.DataPropertyName = "So_Luong2";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colSo_Luong2.DefaultCellStyle = dataGridViewCellStyle15;
			this.colSo_Luong2.HeaderText = "Sl Yêu Cầu";
			this.colSo_Luong2.Name = "colSo_Luong2";
			this.colSo_Luong2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colSo_Luong2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
			this.colSo_Luong2.Width = 40;
			this.colSo_Luong2.ZeroIsValid = true;
			//
			// colGia_Nt
			//
			this.colGia_Nt.DataPropertyName = "Gia_Nt2";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colGia_Nt.DefaultCellStyle = dataGridViewCellStyle16;
			this.colGia_Nt.HeaderText = "Giá Nh?p";
			this.colGia_Nt.Name = "colGia_Nt";
			this.colGia_Nt.ReadOnly = true;
			this.colGia_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colGia_Nt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
			this.colGia_Nt.Width = 44;
			this.colGia_Nt.ZeroIsValid = true;
			//
			// colDien_Giai
			//
			this.colDien_Giai.DataPropertyName = "YKien_KH";
			this.colDien_Giai.HeaderText = "Di?n gi?i";
			this.colDien_Giai.Name = "colDien_Giai";
			this.colDien_Giai.ReadOnly = true;
			this.colDien_Giai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDien_Giai.Width = 174;
			//
			// colDien_Giai_E
			//
			this.colDien_Giai_E.DataPropertyName = "YKien_KH_E";
			this.colDien_Giai_E.HeaderText = "Tiếng Anh";
			this.colDien_Giai_E.Name = "colDien_Giai_E";
			this.colDien_Giai_E.ReadOnly = true;
			this.colDien_Giai_E.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDien_Giai_E.Width = 174;
			//
			// colTien_Nt
			//
			this.colTien_Nt.DataPropertyName = "Tien_Nt2";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colTien_Nt.DefaultCellStyle = dataGridViewCellStyle17;
			this.colTien_Nt.HeaderText = "Nguy?n ?";
			this.colTien_Nt.Name = "colTien_Nt";
			this.colTien_Nt.ReadOnly = true;
			this.colTien_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colTien_Nt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
			this.colTien_Nt.Width = 50;
			this.colTien_Nt.ZeroIsValid = true;
			//
			// FormCTNBViewer
			//
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.txtMa_Nt);
			this.Controls.Add(this.txtTong_Tien_Nt);
			this.Controls.Add(this.txtTy_Gia);
			this.Controls.Add(this.txtTong_Tien);
			this.Controls.Add(this.grdDetail);
			this.Controls.Add(this.txtYKien_Kh_E);
			this.Controls.Add(this.txtYKien_Kh);
			this.Controls.Add(this.txtDien_Giai_E);
			this.Controls.Add(this.txtDien_Giai);
			this.Controls.Add(this.txtTen_Vt);
			this.Controls.Add(this.txtTen_Kh);
			this.Controls.Add(this.txtTen_Bp);
			this.Controls.Add(this.lblYKien_Kh_E);
			this.Controls.Add(this.lblTy_Gia);
			this.Controls.Add(this.lblTong_Cong);
			this.Controls.Add(this.txtMa_Vt);
			this.Controls.Add(this.lblYKien_Kh);
			this.Controls.Add(this.lblDien_Giai_E);
			this.Controls.Add(this.lblDien_Giai);
			this.Controls.Add(this.lblMa_Vt);
			this.Controls.Add(this.txtMa_Kh);
			this.Controls.Add(this.lblMa_Kh);
			this.Controls.Add(this.txtMa_Bp);
			this.Controls.Add(this.lblMa_Bp);
			this.Name = "FormCTNBViewer";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.lblMa_Bp, 0);
			this.Controls.SetChildIndex(this.txtMa_Bp, 0);
			this.Controls.SetChildIndex(this.lblMa_Kh, 0);
			this.Controls.SetChildIndex(this.txtMa_Kh, 0);
			this.Controls.SetChildIndex(this.lblMa_Vt, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai_E, 0);
			this.Controls.SetChildIndex(this.lblYKien_Kh, 0);
			this.Controls.SetChildIndex(this.txtMa_Vt, 0);
			this.Controls.SetChildIndex(this.lblTong_Cong, 0);
			this.Controls.SetChildIndex(this.lblTy_Gia, 0);
			this.Controls.SetChildIndex(this.lblYKien_Kh_E, 0);
			this.Controls.SetChildIndex(this.txtTen_Bp, 0);
			this.Controls.SetChildIndex(this.txtTen_Kh, 0);
			this.Controls.SetChildIndex(this.txtTen_Vt, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai_E, 0);
			this.Controls.SetChildIndex(this.txtYKien_Kh, 0);
			this.Controls.SetChildIndex(this.txtYKien_Kh_E, 0);
			this.Controls.SetChildIndex(this.grdDetail, 0);
			this.Controls.SetChildIndex(this.txtTong_Tien, 0);
			this.Controls.SetChildIndex(this.txtTy_Gia, 0);
			this.Controls.SetChildIndex(this.txtTong_Tien_Nt, 0);
			this.Controls.SetChildIndex(this.txtMa_Nt, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region IThủ tục xử lý sau ???nh dạng layout của form
		internal override void ApplyColumnLayout()
		{
			// Counts how many pixels the hidden header rows free up. Rows are 32 apart (department
			// 82, customer 114, item 146), so hiding one row gives 32 and hiding both gives 64.
			int offset;
			DetailGridBrowser	= grdDetail;
			offset	= 0;
			// The department setting has two uses: value 1 shows the header row, and value 2 shows
			// grid column 2 (see below). Any other value hides both.
			if (EZInvoiceParameters.AllowDepartmentControl != 1)
			{
				offset				+= txtMa_Kh.Top - txtMa_Bp.Top;
				lblMa_Bp.Visible		= false;
				txtMa_Bp.Visible		= false;
				txtTen_Bp.Visible		= false;
			}
			if (EZInvoiceParameters.AllowContractControl != 1)
			{
				offset			+= txtMa_Vt.Top - txtMa_Kh.Top;
				lblMa_Kh.Visible	= false;
				txtMa_Kh.Visible	= false;
				txtTen_Kh.Visible	= false;
			}
			if (offset != 0)
			{
				// The customer row moves up only when it is still shown; with the department row
				// hidden it takes the department slot, 114 - 32 = 82.
				if (EZInvoiceParameters.AllowContractControl == 1)
				{
					lblMa_Kh.Top		= lblMa_Kh.Top - offset;
					txtMa_Kh.Top		= txtMa_Kh.Top - offset;
					txtTen_Kh.Top		= txtTen_Kh.Top - offset;
				}
				lblMa_Vt.Top		= lblMa_Vt.Top - offset;
				txtMa_Vt.Top		= txtMa_Vt.Top - offset;
				txtTen_Vt.Top		= txtTen_Vt.Top - offset;
				lblDien_Giai.Top		= lblDien_Giai.Top - offset;
				txtDien_Giai.Top		= txtDien_Giai.Top - offset;
				lblDien_Giai_E.Top		= lblDien_Giai_E.Top - offset;
				txtDien_Giai_E.Top		= txtDien_Giai_E.Top - offset;
				lblYKien_Kh.Top		= lblYKien_Kh.Top - offset;
				txtYKien_Kh.Top		= txtYKien_Kh.Top - offset;
				lblYKien_Kh_E.Top		= lblYKien_Kh_E.Top - offset;
				txtYKien_Kh_E.Top		= txtYKien_Kh_E.Top - offset;
				// The grid grows by as much as its top moves up, so its bottom edge stays put. For
				// example, with both rows hidden the top goes from 237 to 173 and the height from
				// 385 to 449.
				DetailGridBrowser.Top		= grdDetail.Top - offset;
				DetailGridBrowser.Height	= grdDetail.Height + offset;
			}
			if (!EZInvoiceParameters.BilingualUsed)
			{
				lblYKien_Kh_E.Visible						= false;
				txtYKien_Kh_E.Visible						= false;
				// The remark box is stretched to the right edge of the hidden English box: 594 +
				// 400 - 99 = 895 wide. The right anchor is added so it keeps stretching when the
				// form resizes.
				txtYKien_Kh.Width						= txtYKien_Kh_E.Left + txtYKien_Kh_E.Width - txtYKien_Kh.Left;
				txtYKien_Kh.Anchor						= ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
				// Column numbers follow the AddRange order in InitializeComponent: 2 department, 3
				// customer, 7 shift, 9 to 13 classification, date and the three tax columns, 14
				// and 15 quantities, 16 price, 17 and 18 remarks, 19 amount. Reordering the
				// columns breaks every index here.
				DetailGridBrowser.Columns[18].Visible	= false;
			}
			if (EZInvoiceParameters.AllowDepartmentControl != 2)
			{
				DetailGridBrowser.Columns[2].Visible	= false;
			}
			if (EZInvoiceParameters.AllowContractControl != 2)
			{
				DetailGridBrowser.Columns[3].Visible	= false;
			}
			if (!EZInvoiceParameters.AllowInsurance)
			{
				DetailGridBrowser.Columns[7].Visible	= false;
			}
			if (!EZInstance.LotNumberCtrl)
			{
				DetailGridBrowser.Columns[9].Visible	= false;
			}
			if (!EZInstance.DeadLineCtrl)
			{
				DetailGridBrowser.Columns[10].Visible	= false;
			}
			if (!EZInstance.QualityCtrl)
			{
				DetailGridBrowser.Columns[11].Visible	= false;
			}
			if (!EZInstance.DampCtrl)
			{
				DetailGridBrowser.Columns[12].Visible	= false;
			}
			if (!EZInstance.AlcoholCtrl)
			{
				DetailGridBrowser.Columns[13].Visible	= false;
			}
			// With double quantities on, column 14 binds to So_Luong1 and column 15 is shown. With
			// them off, column 14 binds to So_Luong2, which column 15 already shows, so column 15
			// is hidden.
			DetailGridBrowser.Columns[14].DataPropertyName	= EZInstance.DoubleQuantityColumns ? "So_Luong1" : "So_Luong2";
			DetailGridBrowser.Columns[15].Visible			= EZInstance.DoubleQuantityColumns;
			// This runs after the line above, so for this transaction type column 15 is hidden
			// even when double quantities are on. The columns left are 0 and 1, columns 2 and 3 if
			// their settings allow, the remark columns, and 19.
			if (EZInvoiceParameters.TransactionType == "MISA.CI")
			{
				DetailGridBrowser.Columns[4].Visible		= false;
				DetailGridBrowser.Columns[5].Visible		= false;
				DetailGridBrowser.Columns[6].Visible		= false;
				DetailGridBrowser.Columns[7].Visible		= false;
				DetailGridBrowser.Columns[8].Visible		= false;
				DetailGridBrowser.Columns[9].Visible		= false;
				DetailGridBrowser.Columns[10].Visible		= false;
				DetailGridBrowser.Columns[11].Visible		= false;
				DetailGridBrowser.Columns[12].Visible		= false;
				DetailGridBrowser.Columns[13].Visible		= false;
				DetailGridBrowser.Columns[14].Visible		= false;
				DetailGridBrowser.Columns[15].Visible		= false;
				DetailGridBrowser.Columns[16].Visible		= false;
			}
			else
			{
				// For every other type both remark columns are hidden, so the bilingual check on
				// column 18 has an effect only in the branch above.
				DetailGridBrowser.Columns[17].Visible		= false;
				DetailGridBrowser.Columns[18].Visible		= false;
			}
			if (EZInvoiceParameters.FreeFields <= 0)
			{
				// The offset is reused here and now means the gap between the inherited free-field
				// control and the totals row. The grid height adds to grdDetail.Height, which
				// already includes any growth from the header offset above.
				offset				= txtMa_Loai1.Top - txtTong_Tien_Nt.Top;
				lblTong_Cong.Top			= lblTong_Cong.Top + offset;
				txtTong_Tien_Nt.Top			= txtTong_Tien_Nt.Top + offset;
				txtTong_Tien.Top		= txtTong_Tien.Top + offset;
				DetailGridBrowser.Height	= grdDetail.Height + offset;
			}
			// The base layout runs only after all the local show, hide and move steps are done.
			base.ApplyColumnLayout();
		}
		#endregion IndThủ tục xử lý sau ???nh dạng layout của form

		#region IThủ tục can thiệp sự kiện OnResize
		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize (e);
			// Resize can fire before InitializeComponent has created the controls, so the work is
			// skipped until they exist.
			if (txtDien_Giai != null)
			{
				// 203 is the 99 px left edge plus the 92 px gap before the English box plus a 12
				// px right margin. For a client width of 1006: width is 803, the left box is 401
				// wide, the English box starts at 99 + 401 + 92 = 592 and is 402 wide, and its
				// label sits at 592 - 80 - 6 = 506.
				int width	= ClientSize.Width - 203;
				txtDien_Giai.Width	= width / 2;
				txtDien_Giai_E.Left	= txtDien_Giai.Left + txtDien_Giai.Width + 92;			
				txtDien_Giai_E.Width	= width - txtDien_Giai.Width;
				lblDien_Giai_E.Left	= txtDien_Giai_E.Left - lblDien_Giai_E.Width - 6;
				// The parameters may not be set yet during early resizes. In single-language mode
				// the remark box keeps the full width that ApplyColumnLayout gave it and its
				// anchor.
				if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
				{
					txtYKien_Kh.Width	= txtDien_Giai.Width;
					txtYKien_Kh_E.Left	= txtDien_Giai_E.Left;
					txtYKien_Kh_E.Width	= txtDien_Giai_E.Width;
					lblYKien_Kh_E.Left	= txtYKien_Kh_E.Left - lblYKien_Kh_E.Width - 6;
				}
			}
		}
		#endregion IndThủ tục can thiệp sự kiện OnResize

		#region IThủ tục can thiệp sự kiện FormReset
		internal override void LoadHistory()
		{
			// The base load runs first; the lines below then read fields from LocalMasterRow.
			// Several source columns are named differently from their boxes, for example the item
			// code box reads Ma_Gd2 and the description box reads DienGiai3.
			base.LoadHistory();
			txtMa_Nt.Value				= LocalMasterRow["Ma_Nt2"];
			txtTy_Gia.Value				= LocalMasterRow["Ty_Gia2"];
			txtMa_Bp.Value				= LocalMasterRow["Ma_Bp3"];
			txtTen_Bp.Value				= LocalMasterRow["Ten_Bp3"];
			txtMa_Kh.Value				= LocalMasterRow["Ma_Kh3"];
			txtTen_Kh.Value				= LocalMasterRow["Ten_Kh3"];
			txtMa_Vt.Value				= LocalMasterRow["Ma_Gd2"];
			txtTen_Vt.Value				= LocalMasterRow["Ten_Vt"];
			txtDien_Giai.Value				= LocalMasterRow["DienGiai3"];
			txtDien_Giai_E.Value				= LocalMasterRow["DienGiai_E"];
			txtYKien_Kh.Value				= LocalMasterRow["YKien_KH"];
			txtYKien_Kh_E.Value				= LocalMasterRow["YKien_KH_E"];
			txtTong_Tien_Nt.Value				= LocalMasterRow["Tong_Tien_Nt2"];
			txtTong_Tien.Value			= LocalMasterRow["Tong_Tien2"];
		}

		#endregion IndThủ tục can thiệp sự kiện FormReset
	}
}
