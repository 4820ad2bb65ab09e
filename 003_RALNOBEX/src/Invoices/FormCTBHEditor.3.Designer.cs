namespace RALNOBEX.Invoices
{
	public partial class FormCTBHEditor : RALNOBEX.Controls.FormEditor
	{
        #region "Controls"
		
		private void InitializeComponent ()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHEditor));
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
			this.txtDien_Giai0 = new RALNOBEX.Controls.TextControl();
			this.txtTen_Tk_Vt = new RALNOBEX.Controls.TextControl();
			this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
			this.label1 = new RALNOBEX.Controls.LabelControl();
			this.lblDien_Giai0 = new RALNOBEX.Controls.LabelControl();
			this.txtTk_Vt = new RALNOBEX.Controls.TextSearch();
			this.lblTk_Vt = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Nt = new RALNOBEX.Controls.TextOption();
			this.txtTy_Gia = new RALNOBEX.Controls.TextNumeric();
			this.txtLy_Do_Xuat0 = new RALNOBEX.Controls.TextControl();
			this.txtLy_Do_Xuat = new RALNOBEX.Controls.TextControl();
			this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
			this.lblTy_Gia = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
			this.lblLy_Do_Xuat0 = new RALNOBEX.Controls.LabelControl();
			this.lblLy_Do_Xuat = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
			this.txtHan_Tt = new RALNOBEX.Controls.TextDate();
			this.lblHan_Tt = new RALNOBEX.Controls.LabelControl();
			this.txtTien_Hang_Nt0 = new RALNOBEX.Controls.TextNumeric();
			this.lblTien_Hang_Nt0 = new RALNOBEX.Controls.LabelControl();
			this.lblTk_Dt = new RALNOBEX.Controls.LabelControl();
			this.txtTk_Dt = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Tk_Dt = new RALNOBEX.Controls.TextControl();
			this.lblTk_Doi_Ung0 = new RALNOBEX.Controls.LabelControl();
			this.txtTk_Doi_Ung0 = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Tk_Doi_Ung0 = new RALNOBEX.Controls.TextControl();
			this.lblMa_Kho_I = new RALNOBEX.Controls.LabelControl();
			this.txtTien_Thu0 = new RALNOBEX.Controls.TextNumeric();
			this.lblTien_Hang0 = new RALNOBEX.Controls.LabelControl();
			this.txtTien_Hang0 = new RALNOBEX.Controls.TextNumeric();
			this.lblTien_Ton = new RALNOBEX.Controls.LabelControl();
			this.txtTien_Ton0 = new RALNOBEX.Controls.TextNumeric();
			this.lblTien_Ton_Thuc_Te = new RALNOBEX.Controls.LabelControl();
			this.txtTien_Ton_Thuc_Te0 = new RALNOBEX.Controls.TextNumeric();
			this.lblTien_Thue = new RALNOBEX.Controls.LabelControl();
			this.txtTien_Thue0 = new RALNOBEX.Controls.TextNumeric();
			this.lblTien_Ck0 = new RALNOBEX.Controls.LabelControl();
			this.txtTien_Ck0 = new RALNOBEX.Controls.TextNumeric();
			this.lblTien_Tra0 = new RALNOBEX.Controls.LabelControl();
			this.txtTien_Tra0 = new RALNOBEX.Controls.TextNumeric();
			this.lblDien_Giai_Nt = new RALNOBEX.Controls.LabelControl();
			this.txtDien_Giai_Nt = new RALNOBEX.Controls.TextNumeric();
			this.label3 = new RALNOBEX.Controls.LabelControl();
			this.txtNgay_Ct0 = new RALNOBEX.Controls.TextDate();
			this.lblSo_Ct0 = new RALNOBEX.Controls.LabelControl();
			this.txtSo_Ct0 = new RALNOBEX.Controls.TextControl();
			this.txtLoai_Ct0 = new RALNOBEX.Controls.TextOption();
			this.label5 = new RALNOBEX.Controls.LabelControl();
			this.txtSo_Seri0 = new RALNOBEX.Controls.TextControl();
			this.label6 = new RALNOBEX.Controls.LabelControl();
			this.grdDetail = new RALNOBEX.Controls.GridDetail();
			this.ma_vt_CHON = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ten_CHON = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chon = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.sl_doi_tra = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.ma_vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_kho = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.tk_vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.tk_dt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_lo = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
			this.ngay_hh = new RALNOBEX.Controls.ChildGridControls.DateColumn();
			this.ty_le_ck = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.ck_tt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.ty_le_ck_nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.so_luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.sl_qd = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.gia_nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.gia_nt0 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.tl_cp_nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.tien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.tl_cp = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.gia = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.tl_thue = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.cp_nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.tien_nt2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.thue_suat = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.thue_nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.txtSo_Seri = new RALNOBEX.Controls.TextControl();
			this.lblSo_Seri = new RALNOBEX.Controls.LabelControl();
			this.lblSo_Ct = new RALNOBEX.Controls.LabelControl();
			this.txtLoai_Ct = new RALNOBEX.Controls.TextOption();
			this.grdSubDetail = new RALNOBEX.Controls.GridDetail();
			this.ten_vt_CHON = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chon_CT = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.ma_vt_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_kho_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_lo_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_vv_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_bpht_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_phi_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_nx_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_hd_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.tk_vt_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.tk_dt_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_loai_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.ma_nt_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.tt_yn_CT = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
			this.gia_CT = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.tien_CT = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.tk_no_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.tk_co_CT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
			this.btnPost = new RALNOBEX.Controls.BtnControl();
			this.btnInsert = new RALNOBEX.Controls.BtnControl();
			this.txtCode0 = new RALNOBEX.Controls.TextOption();
			this.txtTen_Kh = new RALNOBEX.Controls.TextControl();
			this.txtTen_Kh2 = new RALNOBEX.Controls.TextControl();
			this.txtMa_Kh = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Kh = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Kh2 = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Kh2 = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Hang = new RALNOBEX.Controls.TextControl();
			this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
			this.txtMa_Nx = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Gd = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Gd = new RALNOBEX.Controls.TextOption();
			this.lblMa_Nx = new RALNOBEX.Controls.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.TabIndex = 120;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.TabIndex = 121;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.TabIndex = 122;
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.TabIndex = 123;
			// 
			// txtSo_Ct
			// 
			this.txtSo_Ct.TabIndex = 7;
			// 
			// txtNgay_Ps
			// 
			this.txtNgay_Ps.TabIndex = 0;
			// 
			// txtNgay_Ct
			// 
			this.txtNgay_Ct.TabIndex = 6;
			this.txtNgay_Ct.Validated += new System.EventHandler(this.txtNgay_Ct_Validated);
			// 
			// txtDien_Giai
			// 
			this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDien_Giai.ButtonTranslatorIsShowed = true;
			this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDien_Giai.Location = new System.Drawing.Point(594, 298);
			this.txtDien_Giai.MaxLength = 254;
			this.txtDien_Giai.Name = "txtDien_Giai";
			this.txtDien_Giai.OldValue = null;
			this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
			this.txtDien_Giai.TabIndex = 57;
			this.txtDien_Giai.TargetTranslatorTextBox = this.txtDien_Giai0;
			this.txtDien_Giai.TranslatorReversed = true;
			this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
			// 
			// txtDien_Giai0
			// 
			this.txtDien_Giai0.ButtonTranslatorIsShowed = true;
			this.txtDien_Giai0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDien_Giai0.Location = new System.Drawing.Point(99, 298);
			this.txtDien_Giai0.MaxLength = 254;
			this.txtDien_Giai0.Name = "txtDien_Giai0";
			this.txtDien_Giai0.OldValue = null;
			this.txtDien_Giai0.Size = new System.Drawing.Size(400, 20);
			this.txtDien_Giai0.TabIndex = 55;
			this.txtDien_Giai0.TargetTranslatorTextBox = this.txtDien_Giai;
			this.txtDien_Giai0.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtDien_Giai0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtDien_Giai0.Value = resources.GetObject("txtDien_Giai0.Value");
			// 
			// txtTen_Tk_Vt
			// 
			this.txtTen_Tk_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Tk_Vt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Tk_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Tk_Vt.Enabled = false;
			this.txtTen_Tk_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Tk_Vt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Tk_Vt.Location = new System.Drawing.Point(223, 205);
			this.txtTen_Tk_Vt.Name = "txtTen_Tk_Vt";
			this.txtTen_Tk_Vt.OldValue = null;
			this.txtTen_Tk_Vt.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Tk_Vt.TabIndex = 31;
			this.txtTen_Tk_Vt.TargetTranslatorTextBox = null;
			this.txtTen_Tk_Vt.UserTextLength = EZInstance.TextControlLength.None;
			this.txtTen_Tk_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtTen_Tk_Vt.Value = resources.GetObject("txtTen_Tk_Vt.Value");
			// 
			// txtTen_Kho
			// 
			this.txtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Kho.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Kho.Enabled = false;
			this.txtTen_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Kho.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Kho.Location = new System.Drawing.Point(223, 109);
			this.txtTen_Kho.Name = "txtTen_Kho";
			this.txtTen_Kho.OldValue = null;
			this.txtTen_Kho.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Kho.TabIndex = 22;
			this.txtTen_Kho.TargetTranslatorTextBox = null;
			this.txtTen_Kho.UserTextLength = EZInstance.TextControlLength.None;
			this.txtTen_Kho.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtTen_Kho.Value = resources.GetObject("txtTen_Kho.Value");
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label1.Location = new System.Drawing.Point(508, 294);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 28);
			this.label1.TabIndex = 56;
			this.label1.Text = "Diễn giải";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.TextStringID = 286;
			// 
			// lblDien_Giai0
			// 
			this.lblDien_Giai0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDien_Giai0.Location = new System.Drawing.Point(12, 294);
			this.lblDien_Giai0.Name = "lblDien_Giai0";
			this.lblDien_Giai0.Size = new System.Drawing.Size(80, 28);
			this.lblDien_Giai0.TabIndex = 54;
			this.lblDien_Giai0.Text = "Nội dung";
			this.lblDien_Giai0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDien_Giai0.TextStringID = 285;
			// 
			// txtTk_Vt
			// 
			this.txtTk_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTk_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTk_Vt.EmptyIsValid = true;
			this.txtTk_Vt.FieldDisplay = "tk_vt";
			this.txtTk_Vt.FieldName = string.Empty;
			this.txtTk_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTk_Vt.FoundIsValid = true;
			this.txtTk_Vt.Location = new System.Drawing.Point(99, 202);
			this.txtTk_Vt.MaxLength = 32;
			this.txtTk_Vt.Name = "txtTk_Vt";
			this.txtTk_Vt.OldValue = null;
			this.txtTk_Vt.Size = new System.Drawing.Size(118, 20);
			this.txtTk_Vt.TabIndex = 30;
			this.txtTk_Vt.TableName = "v_dm_vat_tu_cn";
			this.txtTk_Vt.TargetTranslatorTextBox = null;
			this.txtTk_Vt.TextDisplay = this.txtTen_Tk_Vt;
			this.txtTk_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtTk_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTk_Vt.Value = resources.GetObject("txtTk_Vt.Value");
			this.txtTk_Vt.Validated += new System.EventHandler(this.txtTk_Vt_Validated);
			// 
			// lblTk_Vt
			// 
			this.lblTk_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTk_Vt.Location = new System.Drawing.Point(12, 198);
			this.lblTk_Vt.Name = "lblTk_Vt";
			this.lblTk_Vt.Size = new System.Drawing.Size(80, 28);
			this.lblTk_Vt.TabIndex = 29;
			this.lblTk_Vt.Text = "Tk vật tư";
			this.lblTk_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTk_Vt.TextStringID = 324;
			// 
			// txtMa_Kho
			// 
			this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Kho.EmptyIsValid = true;
			this.txtMa_Kho.FieldDisplay = "ten_kho";
			this.txtMa_Kho.FieldName = string.Empty;
			this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Kho.FoundIsValid = true;
			this.txtMa_Kho.Location = new System.Drawing.Point(99, 106);
			this.txtMa_Kho.MaxLength = 32;
			this.txtMa_Kho.Name = "txtMa_Kho";
			this.txtMa_Kho.OldValue = null;
			this.txtMa_Kho.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Kho.TabIndex = 21;
			this.txtMa_Kho.TableName = "v_dm_kho";
			this.txtMa_Kho.TargetTranslatorTextBox = null;
			this.txtMa_Kho.TextDisplay = this.txtTen_Kho;
			this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
			this.txtMa_Kho.Validated += new System.EventHandler(this.txtMa_Kho_Validated);
			// 
			// lblMa_Kho
			// 
			this.lblMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Kho.Location = new System.Drawing.Point(12, 102);
			this.lblMa_Kho.Name = "lblMa_Kho";
			this.lblMa_Kho.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Kho.TabIndex = 20;
			this.lblMa_Kho.Text = "Mã kho";
			this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Kho.TextStringID = 323;
			// 
			// txtMa_Nt
			// 
			this.txtMa_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Nt.InputMask = "LLL";
			this.txtMa_Nt.Location = new System.Drawing.Point(909, 74);
			this.txtMa_Nt.Name = "txtMa_Nt";
			this.txtMa_Nt.OldValue = null;
			this.txtMa_Nt.Size = new System.Drawing.Size(28, 20);
			this.txtMa_Nt.TabIndex = 18;
			this.txtMa_Nt.TargetTranslatorTextBox = null;
			this.txtMa_Nt.Text = "___";
			this.txtMa_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMa_Nt.UserTextLength = EZInstance.TextControlLength.None;
			this.txtMa_Nt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtMa_Nt.Value = "___";
			this.txtMa_Nt.Validated += new System.EventHandler(this.txtMa_Nt_Validated);
			// 
			// txtTy_Gia
			// 
			this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTy_Gia.BackColor = System.Drawing.Color.White;
			this.txtTy_Gia.DisabledBackColor = System.Drawing.Color.Empty;
			this.txtTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTy_Gia.ForeColor = System.Drawing.Color.Black;
			this.txtTy_Gia.Location = new System.Drawing.Point(936, 74);
			this.txtTy_Gia.Name = "txtTy_Gia";
			this.txtTy_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTy_Gia.OldValue = null;
			this.txtTy_Gia.Size = new System.Drawing.Size(58, 20);
			this.txtTy_Gia.TabIndex = 19;
			this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTy_Gia.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
			this.txtTy_Gia.Value = resources.GetObject("txtTy_Gia.Value");
			this.txtTy_Gia.Validated += new System.EventHandler(this.txtTy_Gia_Validated);
			// 
			// txtLy_Do_Xuat0
			// 
			this.txtLy_Do_Xuat0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLy_Do_Xuat0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtLy_Do_Xuat0.Location = new System.Drawing.Point(594, 266);
			this.txtLy_Do_Xuat0.MaxLength = 128;
			this.txtLy_Do_Xuat0.Name = "txtLy_Do_Xuat0";
			this.txtLy_Do_Xuat0.OldValue = null;
			this.txtLy_Do_Xuat0.Size = new System.Drawing.Size(400, 20);
			this.txtLy_Do_Xuat0.TabIndex = 53;
			this.txtLy_Do_Xuat0.TargetTranslatorTextBox = null;
			this.txtLy_Do_Xuat0.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtLy_Do_Xuat0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtLy_Do_Xuat0.Value = resources.GetObject("txtLy_Do_Xuat0.Value");
			// 
			// txtLy_Do_Xuat
			// 
			this.txtLy_Do_Xuat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtLy_Do_Xuat.Location = new System.Drawing.Point(99, 266);
			this.txtLy_Do_Xuat.MaxLength = 128;
			this.txtLy_Do_Xuat.Name = "txtLy_Do_Xuat";
			this.txtLy_Do_Xuat.OldValue = null;
			this.txtLy_Do_Xuat.Size = new System.Drawing.Size(400, 20);
			this.txtLy_Do_Xuat.TabIndex = 51;
			this.txtLy_Do_Xuat.TargetTranslatorTextBox = null;
			this.txtLy_Do_Xuat.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtLy_Do_Xuat.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtLy_Do_Xuat.Value = resources.GetObject("txtLy_Do_Xuat.Value");
			// 
			// txtTen_Vt
			// 
			this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Vt.Enabled = false;
			this.txtTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Vt.Location = new System.Drawing.Point(223, 237);
			this.txtTen_Vt.Name = "txtTen_Vt";
			this.txtTen_Vt.OldValue = null;
			this.txtTen_Vt.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Vt.TabIndex = 34;
			this.txtTen_Vt.TargetTranslatorTextBox = null;
			this.txtTen_Vt.UserTextLength = EZInstance.TextControlLength.None;
			this.txtTen_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");
			// 
			// lblTy_Gia
			// 
			this.lblTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTy_Gia.Location = new System.Drawing.Point(843, 70);
			this.lblTy_Gia.Name = "lblTy_Gia";
			this.lblTy_Gia.Size = new System.Drawing.Size(60, 28);
			this.lblTy_Gia.TabIndex = 17;
			this.lblTy_Gia.Text = "Tỷ giá";
			this.lblTy_Gia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTy_Gia.TextStringID = 375;
			// 
			// txtMa_Vt
			// 
			this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Vt.FieldDisplay = "ten_vt";
			this.txtMa_Vt.FieldName = string.Empty;
			this.txtMa_Vt.FirstFilter = "ten_vt LIKE \'@0%\' OR ma_vt LIKE \'@0%\'";
			this.txtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Vt.Location = new System.Drawing.Point(99, 234);
			this.txtMa_Vt.MaxLength = 32;
			this.txtMa_Vt.Name = "txtMa_Vt";
			this.txtMa_Vt.OldValue = null;
			this.txtMa_Vt.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Vt.TabIndex = 33;
			this.txtMa_Vt.TableName = "v_dm_vat_tu";
			this.txtMa_Vt.TargetTranslatorTextBox = null;
			this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
			this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
			this.txtMa_Vt.Validated += new System.EventHandler(this.txtMa_Vt_Validated);
			this.txtMa_Vt.Enter += new System.EventHandler(this.txtMa_Vt_Enter);
			// 
			// lblLy_Do_Xuat0
			// 
			this.lblLy_Do_Xuat0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLy_Do_Xuat0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblLy_Do_Xuat0.Location = new System.Drawing.Point(508, 262);
			this.lblLy_Do_Xuat0.Name = "lblLy_Do_Xuat0";
			this.lblLy_Do_Xuat0.Size = new System.Drawing.Size(80, 28);
			this.lblLy_Do_Xuat0.TabIndex = 52;
			this.lblLy_Do_Xuat0.Text = "Ghi chú";
			this.lblLy_Do_Xuat0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLy_Do_Xuat0.TextStringID = 327;
			// 
			// lblLy_Do_Xuat
			// 
			this.lblLy_Do_Xuat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblLy_Do_Xuat.Location = new System.Drawing.Point(12, 262);
			this.lblLy_Do_Xuat.Name = "lblLy_Do_Xuat";
			this.lblLy_Do_Xuat.Size = new System.Drawing.Size(80, 28);
			this.lblLy_Do_Xuat.TabIndex = 50;
			this.lblLy_Do_Xuat.Text = "L/do hạch toán";
			this.lblLy_Do_Xuat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLy_Do_Xuat.TextStringID = 326;
			// 
			// lblMa_Vt
			// 
			this.lblMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Vt.Location = new System.Drawing.Point(12, 230);
			this.lblMa_Vt.Name = "lblMa_Vt";
			this.lblMa_Vt.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Vt.TabIndex = 32;
			this.lblMa_Vt.Text = "Vật tư";
			this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Vt.TextStringID = 325;
			// 
			// txtHan_Tt
			// 
			this.txtHan_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtHan_Tt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtHan_Tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtHan_Tt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtHan_Tt.Location = new System.Drawing.Point(99, 541);
			this.txtHan_Tt.Mask = "00/00/0000";
			this.txtHan_Tt.Name = "txtHan_Tt";
			this.txtHan_Tt.OldValue = null;
			this.txtHan_Tt.Size = new System.Drawing.Size(79, 20);
			this.txtHan_Tt.TabIndex = 82;
			this.txtHan_Tt.Value = resources.GetObject("txtHan_Tt.Value");
			// 
			// lblHan_Tt
			// 
			this.lblHan_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblHan_Tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblHan_Tt.Location = new System.Drawing.Point(12, 537);
			this.lblHan_Tt.Name = "lblHan_Tt";
			this.lblHan_Tt.Size = new System.Drawing.Size(80, 28);
			this.lblHan_Tt.TabIndex = 81;
			this.lblHan_Tt.Text = "Ngày chứng từ";
			this.lblHan_Tt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHan_Tt.TextStringID = 378;
			// 
			// txtTien_Hang_Nt0
			// 
			this.txtTien_Hang_Nt0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTien_Hang_Nt0.BackColor = System.Drawing.Color.White;
			this.txtTien_Hang_Nt0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTien_Hang_Nt0.ForeColor = System.Drawing.Color.Black;
			this.txtTien_Hang_Nt0.Location = new System.Drawing.Point(886, 605);
			this.txtTien_Hang_Nt0.Name = "txtTien_Hang_Nt0";
			this.txtTien_Hang_Nt0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTien_Hang_Nt0.OldValue = null;
			this.txtTien_Hang_Nt0.ReadOnly = true;
			this.txtTien_Hang_Nt0.Size = new System.Drawing.Size(108, 20);
			this.txtTien_Hang_Nt0.TabIndex = 109;
			this.txtTien_Hang_Nt0.TabStop = false;
			this.txtTien_Hang_Nt0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTien_Hang_Nt0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtTien_Hang_Nt0.Value = resources.GetObject("txtTien_Hang_Nt0.Value");
			// 
			// lblTien_Hang_Nt0
			// 
			this.lblTien_Hang_Nt0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTien_Hang_Nt0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTien_Hang_Nt0.Location = new System.Drawing.Point(720, 601);
			this.lblTien_Hang_Nt0.Name = "lblTien_Hang_Nt0";
			this.lblTien_Hang_Nt0.Size = new System.Drawing.Size(160, 28);
			this.lblTien_Hang_Nt0.TabIndex = 108;
			this.lblTien_Hang_Nt0.Text = "Tổng tiền";
			this.lblTien_Hang_Nt0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTien_Hang_Nt0.TextStringID = 291;
			// 
			// lblTk_Dt
			// 
			this.lblTk_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTk_Dt.Location = new System.Drawing.Point(12, 326);
			this.lblTk_Dt.Name = "lblTk_Dt";
			this.lblTk_Dt.Size = new System.Drawing.Size(80, 28);
			this.lblTk_Dt.TabIndex = 58;
			this.lblTk_Dt.Text = "Tk doanh thu";
			this.lblTk_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTk_Dt.TextStringID = 363;
			// 
			// txtTk_Dt
			// 
			this.txtTk_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTk_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTk_Dt.EmptyIsValid = true;
			this.txtTk_Dt.FieldDisplay = "tk_vt";
			this.txtTk_Dt.FieldName = string.Empty;
			this.txtTk_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTk_Dt.FoundIsValid = true;
			this.txtTk_Dt.Location = new System.Drawing.Point(99, 330);
			this.txtTk_Dt.MaxLength = 32;
			this.txtTk_Dt.Name = "txtTk_Dt";
			this.txtTk_Dt.OldValue = null;
			this.txtTk_Dt.Size = new System.Drawing.Size(118, 20);
			this.txtTk_Dt.TabIndex = 59;
			this.txtTk_Dt.TableName = "v_dm_vat_tu_cn";
			this.txtTk_Dt.TargetTranslatorTextBox = null;
			this.txtTk_Dt.TextDisplay = this.txtTen_Tk_Dt;
			this.txtTk_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtTk_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTk_Dt.Value = resources.GetObject("txtTk_Dt.Value");
			this.txtTk_Dt.Validated += new System.EventHandler(this.txtTk_Dt_Validated);
			// 
			// txtTen_Tk_Dt
			// 
			this.txtTen_Tk_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Tk_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Tk_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Tk_Dt.Enabled = false;
			this.txtTen_Tk_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Tk_Dt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Tk_Dt.Location = new System.Drawing.Point(223, 333);
			this.txtTen_Tk_Dt.Name = "txtTen_Tk_Dt";
			this.txtTen_Tk_Dt.OldValue = null;
			this.txtTen_Tk_Dt.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Tk_Dt.TabIndex = 60;
			this.txtTen_Tk_Dt.TargetTranslatorTextBox = null;
			this.txtTen_Tk_Dt.UserTextLength = EZInstance.TextControlLength.None;
			this.txtTen_Tk_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtTen_Tk_Dt.Value = resources.GetObject("txtTen_Tk_Dt.Value");
			// 
			// lblTk_Doi_Ung0
			// 
			this.lblTk_Doi_Ung0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTk_Doi_Ung0.Location = new System.Drawing.Point(12, 358);
			this.lblTk_Doi_Ung0.Name = "lblTk_Doi_Ung0";
			this.lblTk_Doi_Ung0.Size = new System.Drawing.Size(80, 28);
			this.lblTk_Doi_Ung0.TabIndex = 61;
			this.lblTk_Doi_Ung0.Text = "TK Chứng Từ";
			this.lblTk_Doi_Ung0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTk_Doi_Ung0.TextStringID = 364;
			// 
			// txtTk_Doi_Ung0
			// 
			this.txtTk_Doi_Ung0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTk_Doi_Ung0.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTk_Doi_Ung0.FieldDisplay = "ten_tk";
			this.txtTk_Doi_Ung0.FieldName = string.Empty;
			this.txtTk_Doi_Ung0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTk_Doi_Ung0.FoundIsValid = true;
			this.txtTk_Doi_Ung0.Location = new System.Drawing.Point(99, 362);
			this.txtTk_Doi_Ung0.MaxLength = 32;
			this.txtTk_Doi_Ung0.Name = "txtTk_Doi_Ung0";
			this.txtTk_Doi_Ung0.OldValue = null;
			this.txtTk_Doi_Ung0.Size = new System.Drawing.Size(118, 20);
			this.txtTk_Doi_Ung0.TabIndex = 62;
			this.txtTk_Doi_Ung0.TableName = "v_dm_tk";
			this.txtTk_Doi_Ung0.TargetTranslatorTextBox = null;
			this.txtTk_Doi_Ung0.TextDisplay = this.txtTen_Tk_Doi_Ung0;
			this.txtTk_Doi_Ung0.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtTk_Doi_Ung0.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTk_Doi_Ung0.Value = resources.GetObject("txtTk_Doi_Ung0.Value");
			this.txtTk_Doi_Ung0.Validated += new System.EventHandler(this.txtTk_Doi_Ung0_Validated);
			// 
			// txtTen_Tk_Doi_Ung0
			// 
			this.txtTen_Tk_Doi_Ung0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Tk_Doi_Ung0.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Tk_Doi_Ung0.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Tk_Doi_Ung0.Enabled = false;
			this.txtTen_Tk_Doi_Ung0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Tk_Doi_Ung0.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Tk_Doi_Ung0.Location = new System.Drawing.Point(223, 365);
			this.txtTen_Tk_Doi_Ung0.Name = "txtTen_Tk_Doi_Ung0";
			this.txtTen_Tk_Doi_Ung0.OldValue = null;
			this.txtTen_Tk_Doi_Ung0.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Tk_Doi_Ung0.TabIndex = 63;
			this.txtTen_Tk_Doi_Ung0.TargetTranslatorTextBox = null;
			this.txtTen_Tk_Doi_Ung0.UserTextLength = EZInstance.TextControlLength.None;
			this.txtTen_Tk_Doi_Ung0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtTen_Tk_Doi_Ung0.Value = resources.GetObject("txtTen_Tk_Doi_Ung0.Value");
			// 
			// lblMa_Kho_I
			// 
			this.lblMa_Kho_I.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblMa_Kho_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Kho_I.Location = new System.Drawing.Point(12, 505);
			this.lblMa_Kho_I.Name = "lblMa_Kho_I";
			this.lblMa_Kho_I.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Kho_I.TabIndex = 75;
			this.lblMa_Kho_I.Text = "Phiếu thu";
			this.lblMa_Kho_I.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Kho_I.TextStringID = 377;
			// 
			// txtTien_Thu0
			// 
			this.txtTien_Thu0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtTien_Thu0.BackColor = System.Drawing.Color.White;
			this.txtTien_Thu0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTien_Thu0.ForeColor = System.Drawing.Color.Black;
			this.txtTien_Thu0.Location = new System.Drawing.Point(99, 509);
			this.txtTien_Thu0.Name = "txtTien_Thu0";
			this.txtTien_Thu0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTien_Thu0.OldValue = null;
			this.txtTien_Thu0.Size = new System.Drawing.Size(108, 20);
			this.txtTien_Thu0.TabIndex = 76;
			this.txtTien_Thu0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTien_Thu0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtTien_Thu0.Value = resources.GetObject("txtTien_Thu0.Value");
			// 
			// lblTien_Hang0
			// 
			this.lblTien_Hang0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTien_Hang0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTien_Hang0.Location = new System.Drawing.Point(720, 505);
			this.lblTien_Hang0.Name = "lblTien_Hang0";
			this.lblTien_Hang0.Size = new System.Drawing.Size(160, 28);
			this.lblTien_Hang0.TabIndex = 79;
			this.lblTien_Hang0.Text = "Tiền dịch vụ";
			this.lblTien_Hang0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTien_Hang0.TextStringID = 338;
			// 
			// txtTien_Hang0
			// 
			this.txtTien_Hang0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTien_Hang0.BackColor = System.Drawing.Color.White;
			this.txtTien_Hang0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTien_Hang0.ForeColor = System.Drawing.Color.Black;
			this.txtTien_Hang0.Location = new System.Drawing.Point(886, 509);
			this.txtTien_Hang0.Name = "txtTien_Hang0";
			this.txtTien_Hang0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTien_Hang0.OldValue = null;
			this.txtTien_Hang0.ReadOnly = true;
			this.txtTien_Hang0.Size = new System.Drawing.Size(108, 20);
			this.txtTien_Hang0.TabIndex = 80;
			this.txtTien_Hang0.TabStop = false;
			this.txtTien_Hang0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTien_Hang0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtTien_Hang0.Value = resources.GetObject("txtTien_Hang0.Value");
			// 
			// lblTien_Ton
			// 
			this.lblTien_Ton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTien_Ton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTien_Ton.Location = new System.Drawing.Point(720, 537);
			this.lblTien_Ton.Name = "lblTien_Ton";
			this.lblTien_Ton.Size = new System.Drawing.Size(160, 28);
			this.lblTien_Ton.TabIndex = 87;
			this.lblTien_Ton.Text = "Số tiền khách hàng phải trả hệ thống lấy số liệu bên nghiệp vụ mình cho vào  do kh" +
    "ách hàng test rồi";
			this.lblTien_Ton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTien_Ton.TextStringID = 381;
			// 
			// txtTien_Ton0
			// 
			this.txtTien_Ton0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTien_Ton0.BackColor = System.Drawing.Color.White;
			this.txtTien_Ton0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTien_Ton0.ForeColor = System.Drawing.Color.Black;
			this.txtTien_Ton0.Location = new System.Drawing.Point(886, 541);
			this.txtTien_Ton0.Name = "txtTien_Ton0";
			this.txtTien_Ton0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTien_Ton0.OldValue = null;
			this.txtTien_Ton0.ReadOnly = true;
			this.txtTien_Ton0.Size = new System.Drawing.Size(108, 20);
			this.txtTien_Ton0.TabIndex = 88;
			this.txtTien_Ton0.TabStop = false;
			this.txtTien_Ton0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTien_Ton0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtTien_Ton0.Value = resources.GetObject("txtTien_Ton0.Value");
			// 
			// lblTien_Ton_Thuc_Te
			// 
			this.lblTien_Ton_Thuc_Te.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTien_Ton_Thuc_Te.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTien_Ton_Thuc_Te.Location = new System.Drawing.Point(720, 569);
			this.lblTien_Ton_Thuc_Te.Name = "lblTien_Ton_Thuc_Te";
			this.lblTien_Ton_Thuc_Te.Size = new System.Drawing.Size(160, 28);
			this.lblTien_Ton_Thuc_Te.TabIndex = 97;
			this.lblTien_Ton_Thuc_Te.Text = "Tiền dịch vụ khách hàng thật sự phải trả";
			this.lblTien_Ton_Thuc_Te.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTien_Ton_Thuc_Te.TextStringID = 354;
			// 
			// txtTien_Ton_Thuc_Te0
			// 
			this.txtTien_Ton_Thuc_Te0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTien_Ton_Thuc_Te0.BackColor = System.Drawing.Color.White;
			this.txtTien_Ton_Thuc_Te0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTien_Ton_Thuc_Te0.ForeColor = System.Drawing.Color.Black;
			this.txtTien_Ton_Thuc_Te0.Location = new System.Drawing.Point(886, 573);
			this.txtTien_Ton_Thuc_Te0.Name = "txtTien_Ton_Thuc_Te0";
			this.txtTien_Ton_Thuc_Te0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTien_Ton_Thuc_Te0.OldValue = null;
			this.txtTien_Ton_Thuc_Te0.Size = new System.Drawing.Size(108, 20);
			this.txtTien_Ton_Thuc_Te0.TabIndex = 98;
			this.txtTien_Ton_Thuc_Te0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTien_Ton_Thuc_Te0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtTien_Ton_Thuc_Te0.Value = resources.GetObject("txtTien_Ton_Thuc_Te0.Value");
			this.txtTien_Ton_Thuc_Te0.Validated += new System.EventHandler(this.txtTien_Ton_Thuc_Te0_Validated);
			// 
			// lblTien_Thue
			// 
			this.lblTien_Thue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblTien_Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTien_Thue.Location = new System.Drawing.Point(436, 505);
			this.lblTien_Thue.Name = "lblTien_Thue";
			this.lblTien_Thue.Size = new System.Drawing.Size(110, 28);
			this.lblTien_Thue.TabIndex = 77;
			this.lblTien_Thue.Text = "Tiền thuế";
			this.lblTien_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTien_Thue.TextStringID = 353;
			// 
			// txtTien_Thue0
			// 
			this.txtTien_Thue0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.txtTien_Thue0.BackColor = System.Drawing.Color.White;
			this.txtTien_Thue0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTien_Thue0.ForeColor = System.Drawing.Color.Black;
			this.txtTien_Thue0.Location = new System.Drawing.Point(552, 509);
			this.txtTien_Thue0.Name = "txtTien_Thue0";
			this.txtTien_Thue0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTien_Thue0.OldValue = null;
			this.txtTien_Thue0.ReadOnly = true;
			this.txtTien_Thue0.Size = new System.Drawing.Size(108, 20);
			this.txtTien_Thue0.TabIndex = 78;
			this.txtTien_Thue0.TabStop = false;
			this.txtTien_Thue0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTien_Thue0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtTien_Thue0.Value = resources.GetObject("txtTien_Thue0.Value");
			// 
			// lblTien_Ck0
			// 
			this.lblTien_Ck0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblTien_Ck0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTien_Ck0.Location = new System.Drawing.Point(436, 537);
			this.lblTien_Ck0.Name = "lblTien_Ck0";
			this.lblTien_Ck0.Size = new System.Drawing.Size(110, 28);
			this.lblTien_Ck0.TabIndex = 85;
			this.lblTien_Ck0.Text = "Chiết khấu";
			this.lblTien_Ck0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTien_Ck0.TextStringID = 380;
			// 
			// txtTien_Ck0
			// 
			this.txtTien_Ck0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.txtTien_Ck0.BackColor = System.Drawing.Color.White;
			this.txtTien_Ck0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTien_Ck0.ForeColor = System.Drawing.Color.Black;
			this.txtTien_Ck0.Location = new System.Drawing.Point(552, 541);
			this.txtTien_Ck0.Name = "txtTien_Ck0";
			this.txtTien_Ck0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTien_Ck0.OldValue = null;
			this.txtTien_Ck0.ReadOnly = true;
			this.txtTien_Ck0.Size = new System.Drawing.Size(108, 20);
			this.txtTien_Ck0.TabIndex = 86;
			this.txtTien_Ck0.TabStop = false;
			this.txtTien_Ck0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTien_Ck0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtTien_Ck0.Value = resources.GetObject("txtTien_Ck0.Value");
			// 
			// lblTien_Tra0
			// 
			this.lblTien_Tra0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblTien_Tra0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTien_Tra0.Location = new System.Drawing.Point(436, 569);
			this.lblTien_Tra0.Name = "lblTien_Tra0";
			this.lblTien_Tra0.Size = new System.Drawing.Size(110, 28);
			this.lblTien_Tra0.TabIndex = 95;
			this.lblTien_Tra0.Text = "Tiền trả";
			this.lblTien_Tra0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTien_Tra0.TextStringID = 374;
			// 
			// txtTien_Tra0
			// 
			this.txtTien_Tra0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.txtTien_Tra0.BackColor = System.Drawing.Color.White;
			this.txtTien_Tra0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTien_Tra0.ForeColor = System.Drawing.Color.Black;
			this.txtTien_Tra0.Location = new System.Drawing.Point(552, 573);
			this.txtTien_Tra0.Name = "txtTien_Tra0";
			this.txtTien_Tra0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTien_Tra0.OldValue = null;
			this.txtTien_Tra0.Size = new System.Drawing.Size(108, 20);
			this.txtTien_Tra0.TabIndex = 96;
			this.txtTien_Tra0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTien_Tra0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtTien_Tra0.Value = resources.GetObject("txtTien_Tra0.Value");
			this.txtTien_Tra0.Validated += new System.EventHandler(this.txtTien_Tra0_Validated);
			// 
			// lblDien_Giai_Nt
			// 
			this.lblDien_Giai_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblDien_Giai_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDien_Giai_Nt.Location = new System.Drawing.Point(12, 569);
			this.lblDien_Giai_Nt.Name = "lblDien_Giai_Nt";
			this.lblDien_Giai_Nt.Size = new System.Drawing.Size(84, 28);
			this.lblDien_Giai_Nt.TabIndex = 89;
			this.lblDien_Giai_Nt.Text = "Đơn vị";
			this.lblDien_Giai_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDien_Giai_Nt.TextStringID = 382;
			// 
			// txtDien_Giai_Nt
			// 
			this.txtDien_Giai_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtDien_Giai_Nt.BackColor = System.Drawing.Color.White;
			this.txtDien_Giai_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDien_Giai_Nt.ForeColor = System.Drawing.Color.Black;
			this.txtDien_Giai_Nt.Location = new System.Drawing.Point(123, 573);
			this.txtDien_Giai_Nt.Name = "txtDien_Giai_Nt";
			this.txtDien_Giai_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtDien_Giai_Nt.OldValue = null;
			this.txtDien_Giai_Nt.Size = new System.Drawing.Size(55, 20);
			this.txtDien_Giai_Nt.TabIndex = 91;
			this.txtDien_Giai_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDien_Giai_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
			this.txtDien_Giai_Nt.Value = resources.GetObject("txtDien_Giai_Nt.Value");
			this.txtDien_Giai_Nt.Validated += new System.EventHandler(this.txtDien_Giai_Nt0_Validated);
			this.txtDien_Giai_Nt.Enter += new System.EventHandler(this.txtDien_Giai_Nt0_Enter);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label3.Location = new System.Drawing.Point(12, 601);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 28);
			this.label3.TabIndex = 99;
			this.label3.Text = "Ngày chứng từ";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.TextStringID = 385;
			// 
			// txtNgay_Ct0
			// 
			this.txtNgay_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtNgay_Ct0.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtNgay_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtNgay_Ct0.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct0.Location = new System.Drawing.Point(99, 605);
			this.txtNgay_Ct0.Mask = "00/00/0000";
			this.txtNgay_Ct0.Name = "txtNgay_Ct0";
			this.txtNgay_Ct0.OldValue = null;
			this.txtNgay_Ct0.Size = new System.Drawing.Size(79, 20);
			this.txtNgay_Ct0.TabIndex = 100;
			this.txtNgay_Ct0.Value = resources.GetObject("txtNgay_Ct0.Value");
			// 
			// lblSo_Ct0
			// 
			this.lblSo_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblSo_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSo_Ct0.Location = new System.Drawing.Point(232, 601);
			this.lblSo_Ct0.Name = "lblSo_Ct0";
			this.lblSo_Ct0.Size = new System.Drawing.Size(80, 28);
			this.lblSo_Ct0.TabIndex = 104;
			this.lblSo_Ct0.Text = "Số chứng từ";
			this.lblSo_Ct0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSo_Ct0.TextStringID = 386;
			// 
			// txtSo_Ct0
			// 
			this.txtSo_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtSo_Ct0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSo_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSo_Ct0.Location = new System.Drawing.Point(318, 605);
			this.txtSo_Ct0.Name = "txtSo_Ct0";
			this.txtSo_Ct0.OldValue = null;
			this.txtSo_Ct0.Size = new System.Drawing.Size(90, 20);
			this.txtSo_Ct0.TabIndex = 105;
			this.txtSo_Ct0.TargetTranslatorTextBox = null;
			this.txtSo_Ct0.UserTextLength = EZInstance.TextControlLength.None;
			this.txtSo_Ct0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSo_Ct0.Value = resources.GetObject("txtSo_Ct0.Value");
			// 
			// txtLoai_Ct0
			// 
			this.txtLoai_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtLoai_Ct0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtLoai_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtLoai_Ct0.InputMask = "LL";
			this.txtLoai_Ct0.Location = new System.Drawing.Point(318, 573);
			this.txtLoai_Ct0.Name = "txtLoai_Ct0";
			this.txtLoai_Ct0.OldValue = null;
			this.txtLoai_Ct0.Size = new System.Drawing.Size(23, 20);
			this.txtLoai_Ct0.TabIndex = 94;
			this.txtLoai_Ct0.TargetTranslatorTextBox = null;
			this.txtLoai_Ct0.Text = "__";
			this.txtLoai_Ct0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtLoai_Ct0.UserTextLength = EZInstance.TextControlLength.None;
			this.txtLoai_Ct0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtLoai_Ct0.Value = "__";
			this.txtLoai_Ct0.Validated += new System.EventHandler(this.txtLoai_Ct0_Validated);
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label5.Location = new System.Drawing.Point(232, 569);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 28);
			this.label5.TabIndex = 93;
			this.label5.Text = "Loại chứng từ";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label5.TextStringID = 383;
			// 
			// txtSo_Seri0
			// 
			this.txtSo_Seri0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.txtSo_Seri0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSo_Seri0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSo_Seri0.Location = new System.Drawing.Point(552, 605);
			this.txtSo_Seri0.Name = "txtSo_Seri0";
			this.txtSo_Seri0.OldValue = null;
			this.txtSo_Seri0.Size = new System.Drawing.Size(108, 20);
			this.txtSo_Seri0.TabIndex = 107;
			this.txtSo_Seri0.TargetTranslatorTextBox = null;
			this.txtSo_Seri0.UserTextLength = EZInstance.TextControlLength.None;
			this.txtSo_Seri0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSo_Seri0.Value = resources.GetObject("txtSo_Seri0.Value");
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label6.Location = new System.Drawing.Point(436, 601);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(110, 28);
			this.label6.TabIndex = 106;
			this.label6.Text = "Số sê ri";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label6.TextStringID = 362;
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
			this.grdDetail.ColumnHeadersHeight = 82;
			this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ma_vt_CHON,
            this.ten_CHON,
            this.chon,
            this.sl_doi_tra,
            this.ma_vt,
            this.ma_kho,
            this.tk_vt,
            this.tk_dt,
            this.ma_lo,
            this.ngay_hh,
            this.ty_le_ck,
            this.ck_tt,
            this.ty_le_ck_nt,
            this.so_luong,
            this.sl_qd,
            this.gia_nt,
            this.gia_nt0,
            this.tl_cp_nt,
            this.tien,
            this.tl_cp,
            this.gia,
            this.tl_thue,
            this.cp_nt,
            this.tien_nt2,
            this.thue_suat,
            this.thue_nt});
			this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grdDetail.IsParentBrowser = false;
			this.grdDetail.Location = new System.Drawing.Point(0, 389);
			this.grdDetail.Name = "grdDetail";
			this.grdDetail.Size = new System.Drawing.Size(1006, 114);
			this.grdDetail.TabIndex = 65;
			this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
			this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_CellBottomLeftLeaved);
			// 
			// ma_vt_CHON
			// 
			this.ma_vt_CHON.DataPropertyName = "ten_vt";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_vt_CHON.DefaultCellStyle = dataGridViewCellStyle1;
			this.ma_vt_CHON.DestinationFields = "ten_vt,dvt,ma_spct";
			this.ma_vt_CHON.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_vt_CHON.EmptyIsValid = true;
			this.ma_vt_CHON.FirstFilter = "ten_vt LIKE \'@0%\' OR ma_vt LIKE \'@0%\'";
			this.ma_vt_CHON.HeaderText = "Tên vật tư";
			this.ma_vt_CHON.Name = "ma_vt_CHON";
			this.ma_vt_CHON.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ma_vt_CHON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_vt_CHON.SourceFields = "ten_vt,dvt,ma_spct";
			this.ma_vt_CHON.TableName = "v_dm_vat_tu_cn";
			this.ma_vt_CHON.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_vt_CHON.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_vt_CHON.Width = 40;
			// 
			// ten_CHON
			// 
			this.ten_CHON.DataPropertyName = "ten_vt";
			this.ten_CHON.HeaderText = "Tên vật tư";
			this.ten_CHON.Name = "ten_CHON";
			this.ten_CHON.ReadOnly = true;
			this.ten_CHON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ten_CHON.Width = 134;
			// 
			// chon
			// 
			this.chon.DataPropertyName = "chon";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.chon.DefaultCellStyle = dataGridViewCellStyle2;
			this.chon.DisabledForeColor = System.Drawing.Color.Blue;
			this.chon.HeaderText = "Chọn";
			this.chon.Name = "chon";
			this.chon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.chon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.chon.UserTextLength = EZInstance.TextControlLength.None;
			this.chon.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.chon.Width = 20;
			// 
			// sl_doi_tra
			// 
			this.sl_doi_tra.AllowNegative = false;
			this.sl_doi_tra.DataPropertyName = "sl_doi_tra";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.sl_doi_tra.DefaultCellStyle = dataGridViewCellStyle3;
			this.sl_doi_tra.HeaderText = "SL đổi trả";
			this.sl_doi_tra.Name = "sl_doi_tra";
			this.sl_doi_tra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.sl_doi_tra.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.sl_doi_tra.Width = 19;
			this.sl_doi_tra.ZeroIsValid = true;
			// 
			// ma_vt
			// 
			this.ma_vt.DataPropertyName = "ma_vt";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_vt.DefaultCellStyle = dataGridViewCellStyle4;
			this.ma_vt.DestinationFields = "ten_vt,dvt";
			this.ma_vt.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_vt.EmptyIsValid = true;
			this.ma_vt.HeaderText = "Mã vật tư";
			this.ma_vt.Name = "ma_vt";
			this.ma_vt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ma_vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_vt.SourceFields = "ten_vt,dvt";
			this.ma_vt.TableName = "v_dm_vat_tu_cn";
			this.ma_vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_vt.Width = 40;
			// 
			// ma_kho
			// 
			this.ma_kho.DataPropertyName = "ma_kho";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_kho.DefaultCellStyle = dataGridViewCellStyle5;
			this.ma_kho.DestinationFields = "ten_kho";
			this.ma_kho.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_kho.EmptyIsValid = true;
			this.ma_kho.HeaderText = "Mã kho";
			this.ma_kho.Name = "ma_kho";
			this.ma_kho.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ma_kho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_kho.SourceFields = "ten_kho";
			this.ma_kho.TableName = "v_dm_kho";
			this.ma_kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_kho.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_kho.Width = 40;
			// 
			// tk_vt
			// 
			this.tk_vt.DataPropertyName = "tk_vt";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.tk_vt.DefaultCellStyle = dataGridViewCellStyle6;
			this.tk_vt.DestinationFields = "tk_vt";
			this.tk_vt.DisabledForeColor = System.Drawing.Color.Blue;
			this.tk_vt.EmptyIsValid = true;
			this.tk_vt.HeaderText = "Tk vật tư";
			this.tk_vt.Name = "tk_vt";
			this.tk_vt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tk_vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tk_vt.SourceFields = "tk_vt";
			this.tk_vt.TableName = "v_dm_vat_tu_cn";
			this.tk_vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tk_vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.tk_vt.Width = 40;
			// 
			// tk_dt
			// 
			this.tk_dt.DataPropertyName = "tk_dt";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.tk_dt.DefaultCellStyle = dataGridViewCellStyle7;
			this.tk_dt.DestinationFields = "tk_dt";
			this.tk_dt.DisabledForeColor = System.Drawing.Color.Blue;
			this.tk_dt.EmptyIsValid = true;
			this.tk_dt.HeaderText = "Tk doanh thu";
			this.tk_dt.Name = "tk_dt";
			this.tk_dt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tk_dt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tk_dt.SourceFields = "tk_vt";
			this.tk_dt.TableName = "v_dm_vat_tu_cn";
			this.tk_dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tk_dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.tk_dt.Width = 40;
			// 
			// ma_lo
			// 
			this.ma_lo.DataPropertyName = "ma_lo";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_lo.DefaultCellStyle = dataGridViewCellStyle8;
			this.ma_lo.DestinationFields = "ma_lo";
			this.ma_lo.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_lo.EmptyIsValid = true;
			this.ma_lo.HeaderText = "Mã lô";
			this.ma_lo.Name = "ma_lo";
			this.ma_lo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ma_lo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_lo.SourceFields = "ma_lo";
			this.ma_lo.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_lo.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_lo.Width = 40;
			// 
			// ngay_hh
			// 
			this.ngay_hh.DataPropertyName = "ngay_hh";
			this.ngay_hh.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ngay_hh.DefaultCellStyle = dataGridViewCellStyle9;
			this.ngay_hh.HeaderText = "Hạn sử dụng";
			this.ngay_hh.Name = "ngay_hh";
			this.ngay_hh.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ngay_hh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ngay_hh.Width = 62;
			// 
			// ty_le_ck
			// 
			this.ty_le_ck.DataPropertyName = "ty_le_ck";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ty_le_ck.DefaultCellStyle = dataGridViewCellStyle10;
			this.ty_le_ck.HeaderText = "Tỷ Lệ CKVNĐ";
			this.ty_le_ck.Name = "ty_le_ck";
			this.ty_le_ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ty_le_ck.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.ty_le_ck.Width = 19;
			// 
			// ck_tt
			// 
			this.ck_tt.DataPropertyName = "ck_tt";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ck_tt.DefaultCellStyle = dataGridViewCellStyle11;
			this.ck_tt.HeaderText = "Chiết tính VNĐ";
			this.ck_tt.Name = "ck_tt";
			this.ck_tt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ck_tt.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.ck_tt.Width = 19;
			// 
			// ty_le_ck_nt
			// 
			this.ty_le_ck_nt.DataPropertyName = "ty_le_ck_nt";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ty_le_ck_nt.DefaultCellStyle = dataGridViewCellStyle12;
			this.ty_le_ck_nt.HeaderText = "Tỷ Lệ CKNT";
			this.ty_le_ck_nt.Name = "ty_le_ck_nt";
			this.ty_le_ck_nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ty_le_ck_nt.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.ty_le_ck_nt.Width = 19;
			// 
			// so_luong
			// 
			this.so_luong.DataPropertyName = "so_luong";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.so_luong.DefaultCellStyle = dataGridViewCellStyle13;
			this.so_luong.HeaderText = "Số lượng";
			this.so_luong.Name = "so_luong";
			this.so_luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.so_luong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.so_luong.Width = 36;
			this.so_luong.ZeroIsValid = true;
			// 
			// sl_qd
			// 
			this.sl_qd.DataPropertyName = "so_luong1";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.sl_qd.DefaultCellStyle = dataGridViewCellStyle14;
			this.sl_qd.HeaderText = "Quy ra";
			this.sl_qd.Name = "sl_qd";
			this.sl_qd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.sl_qd.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.sl_qd.Width = 36;
			this.sl_qd.ZeroIsValid = true;
			// 
			// gia_nt
			// 
			this.gia_nt.DataPropertyName = "gia_nt";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.gia_nt.DefaultCellStyle = dataGridViewCellStyle15;
			this.gia_nt.HeaderText = "Đơn giá NT";
			this.gia_nt.Name = "gia_nt";
			this.gia_nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.gia_nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.gia_nt.Width = 40;
			this.gia_nt.ZeroIsValid = true;
			// 
			// gia_nt0
			// 
			this.gia_nt0.DataPropertyName = "gia_nt0";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.gia_nt0.DefaultCellStyle = dataGridViewCellStyle16;
			this.gia_nt0.HeaderText = "Thành tiền NT";
			this.gia_nt0.Name = "gia_nt0";
			this.gia_nt0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.gia_nt0.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.gia_nt0.Width = 43;
			this.gia_nt0.ZeroIsValid = true;
			// 
			// tl_cp_nt
			// 
			this.tl_cp_nt.DataPropertyName = "tl_cp_nt";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.tl_cp_nt.DefaultCellStyle = dataGridViewCellStyle17;
			this.tl_cp_nt.HeaderText = "Tỷ lệ CPNT";
			this.tl_cp_nt.Name = "tl_cp_nt";
			this.tl_cp_nt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tl_cp_nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tl_cp_nt.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.tl_cp_nt.Width = 19;
			this.tl_cp_nt.ZeroIsValid = true;
			// 
			// tien
			// 
			this.tien.DataPropertyName = "tien";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.tien.DefaultCellStyle = dataGridViewCellStyle18;
			this.tien.HeaderText = "Tiền";
			this.tien.Name = "tien";
			this.tien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tien.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tien.Width = 40;
			this.tien.ZeroIsValid = true;
			// 
			// tl_cp
			// 
			this.tl_cp.DataPropertyName = "tl_cp";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.tl_cp.DefaultCellStyle = dataGridViewCellStyle19;
			this.tl_cp.HeaderText = "Tỷ lệ CP";
			this.tl_cp.Name = "tl_cp";
			this.tl_cp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tl_cp.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.tl_cp.Width = 19;
			this.tl_cp.ZeroIsValid = true;
			// 
			// gia
			// 
			this.gia.DataPropertyName = "gia";
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.gia.DefaultCellStyle = dataGridViewCellStyle20;
			this.gia.HeaderText = "Đơn giá";
			this.gia.Name = "gia";
			this.gia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.gia.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.gia.Width = 40;
			this.gia.ZeroIsValid = true;
			// 
			// tl_thue
			// 
			this.tl_thue.DataPropertyName = "tl_thue";
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.tl_thue.DefaultCellStyle = dataGridViewCellStyle21;
			this.tl_thue.HeaderText = "tỷ lệ thuế";
			this.tl_thue.Name = "tl_thue";
			this.tl_thue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tl_thue.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.tl_thue.Width = 19;
			this.tl_thue.ZeroIsValid = true;
			// 
			// cp_nt
			// 
			this.cp_nt.DataPropertyName = "cp_nt";
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.cp_nt.DefaultCellStyle = dataGridViewCellStyle22;
			this.cp_nt.HeaderText = "Chi phí NT";
			this.cp_nt.Name = "cp_nt";
			this.cp_nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.cp_nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.cp_nt.Width = 40;
			this.cp_nt.ZeroIsValid = true;
			// 
			// tien_nt2
			// 
			this.tien_nt2.DataPropertyName = "tien_nt2";
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.tien_nt2.DefaultCellStyle = dataGridViewCellStyle23;
			this.tien_nt2.HeaderText = "Tiền dịch vụ";
			this.tien_nt2.Name = "tien_nt2";
			this.tien_nt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tien_nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.tien_nt2.Width = 40;
			this.tien_nt2.ZeroIsValid = true;
			// 
			// thue_suat
			// 
			this.thue_suat.DataPropertyName = "thue_suat";
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.thue_suat.DefaultCellStyle = dataGridViewCellStyle24;
			this.thue_suat.HeaderText = "Thuế suất";
			this.thue_suat.Name = "thue_suat";
			this.thue_suat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.thue_suat.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.thue_suat.Width = 19;
			this.thue_suat.ZeroIsValid = true;
			// 
			// thue_nt
			// 
			this.thue_nt.DataPropertyName = "thue_nt";
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.thue_nt.DefaultCellStyle = dataGridViewCellStyle25;
			this.thue_nt.HeaderText = "Thuế MTNT";
			this.thue_nt.Name = "thue_nt";
			this.thue_nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.thue_nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.thue_nt.Width = 40;
			this.thue_nt.ZeroIsValid = true;
			// 
			// txtSo_Seri
			// 
			this.txtSo_Seri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSo_Seri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSo_Seri.Location = new System.Drawing.Point(594, 74);
			this.txtSo_Seri.Name = "txtSo_Seri";
			this.txtSo_Seri.OldValue = null;
			this.txtSo_Seri.Size = new System.Drawing.Size(118, 20);
			this.txtSo_Seri.TabIndex = 10;
			this.txtSo_Seri.TargetTranslatorTextBox = null;
			this.txtSo_Seri.UserTextLength = EZInstance.TextControlLength.None;
			this.txtSo_Seri.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtSo_Seri.Value = resources.GetObject("txtSo_Seri.Value");
			this.txtSo_Seri.Visible = false;
			// 
			// lblSo_Seri
			// 
			this.lblSo_Seri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSo_Seri.Location = new System.Drawing.Point(483, 70);
			this.lblSo_Seri.Name = "lblSo_Seri";
			this.lblSo_Seri.Size = new System.Drawing.Size(105, 28);
			this.lblSo_Seri.TabIndex = 9;
			this.lblSo_Seri.Text = "Số sê ri";
			this.lblSo_Seri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSo_Seri.TextStringID = 362;
			this.lblSo_Seri.Visible = false;
			// 
			// lblSo_Ct
			// 
			this.lblSo_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblSo_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSo_Ct.Location = new System.Drawing.Point(232, 537);
			this.lblSo_Ct.Name = "lblSo_Ct";
			this.lblSo_Ct.Size = new System.Drawing.Size(80, 28);
			this.lblSo_Ct.TabIndex = 83;
			this.lblSo_Ct.Text = "Số chứng từ";
			this.lblSo_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSo_Ct.TextStringID = 379;
			// 
			// txtLoai_Ct
			// 
			this.txtLoai_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtLoai_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtLoai_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtLoai_Ct.InputMask = "LL";
			this.txtLoai_Ct.Location = new System.Drawing.Point(318, 541);
			this.txtLoai_Ct.Name = "txtLoai_Ct";
			this.txtLoai_Ct.OldValue = null;
			this.txtLoai_Ct.Size = new System.Drawing.Size(23, 20);
			this.txtLoai_Ct.TabIndex = 84;
			this.txtLoai_Ct.TargetTranslatorTextBox = null;
			this.txtLoai_Ct.Text = "__";
			this.txtLoai_Ct.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtLoai_Ct.UserTextLength = EZInstance.TextControlLength.None;
			this.txtLoai_Ct.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtLoai_Ct.Value = "__";
			// 
			// grdSubDetail
			// 
			this.grdSubDetail.AllowUserToAddRows = false;
			this.grdSubDetail.AllowUserToDeleteRows = false;
			this.grdSubDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdSubDetail.CheckAutoSize = true;
			this.grdSubDetail.CheckColor = false;
			this.grdSubDetail.ColumnHeadersHeight = 57;
			this.grdSubDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdSubDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ten_vt_CHON,
            this.chon_CT,
            this.ma_vt_CT,
            this.ma_kho_CT,
            this.ma_lo_CT,
            this.ma_vv_CT,
            this.ma_bpht_CT,
            this.ma_phi_CT,
            this.ma_nx_CT,
            this.ma_hd_CT,
            this.tk_vt_CT,
            this.tk_dt_CT,
            this.ma_loai_CT,
            this.ma_nt_CT,
            this.tt_yn_CT,
            this.gia_CT,
            this.tien_CT,
            this.tk_no_CT,
            this.tk_co_CT});
			this.grdSubDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grdSubDetail.IsParentBrowser = false;
			this.grdSubDetail.Location = new System.Drawing.Point(0, 389);
			this.grdSubDetail.Name = "grdSubDetail";
			this.grdSubDetail.Size = new System.Drawing.Size(1006, 114);
			this.grdSubDetail.TabIndex = 68;
			this.grdSubDetail.Visible = false;
			this.grdSubDetail.CellRightLeaved += new System.EventHandler(this.grdSubDetail_CellRightLeaved);
			this.grdSubDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdSubDetail_CellBottomLeftLeaved);
			// 
			// ten_vt_CHON
			// 
			this.ten_vt_CHON.DataPropertyName = "ten_vt";
			this.ten_vt_CHON.HeaderText = "Tên vật tư";
			this.ten_vt_CHON.Name = "ten_vt_CHON";
			this.ten_vt_CHON.ReadOnly = true;
			this.ten_vt_CHON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ten_vt_CHON.Width = 195;
			// 
			// chon_CT
			// 
			this.chon_CT.DataPropertyName = "chon";
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.chon_CT.DefaultCellStyle = dataGridViewCellStyle26;
			this.chon_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.chon_CT.HeaderText = "Chọn";
			this.chon_CT.InputMask = "LL";
			this.chon_CT.Name = "chon_CT";
			this.chon_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.chon_CT.UserTextLength = EZInstance.TextControlLength.None;
			this.chon_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.chon_CT.Width = 20;
			// 
			// ma_vt_CT
			// 
			this.ma_vt_CT.DataPropertyName = "ma_vt";
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_vt_CT.DefaultCellStyle = dataGridViewCellStyle27;
			this.ma_vt_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_vt_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.ma_vt_CT.HeaderText = "Vật tư";
			this.ma_vt_CT.Name = "ma_vt_CT";
			this.ma_vt_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_vt_CT.TableName = "v_dm_ma_chon";
			this.ma_vt_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_vt_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_vt_CT.Width = 42;
			// 
			// ma_kho_CT
			// 
			this.ma_kho_CT.DataPropertyName = "ma_kho";
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_kho_CT.DefaultCellStyle = dataGridViewCellStyle28;
			this.ma_kho_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_kho_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.ma_kho_CT.HeaderText = "Kho";
			this.ma_kho_CT.Name = "ma_kho_CT";
			this.ma_kho_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_kho_CT.TableName = "v_dm_ma_chon";
			this.ma_kho_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_kho_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_kho_CT.Width = 42;
			// 
			// ma_lo_CT
			// 
			this.ma_lo_CT.DataPropertyName = "ma_lo";
			dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_lo_CT.DefaultCellStyle = dataGridViewCellStyle29;
			this.ma_lo_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_lo_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.ma_lo_CT.HeaderText = "Lô";
			this.ma_lo_CT.Name = "ma_lo_CT";
			this.ma_lo_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_lo_CT.TableName = "v_dm_ma_chon";
			this.ma_lo_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_lo_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_lo_CT.Width = 42;
			// 
			// ma_vv_CT
			// 
			this.ma_vv_CT.DataPropertyName = "ma_vv";
			dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_vv_CT.DefaultCellStyle = dataGridViewCellStyle30;
			this.ma_vv_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_vv_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.ma_vv_CT.HeaderText = "Vụ việc";
			this.ma_vv_CT.Name = "ma_vv_CT";
			this.ma_vv_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_vv_CT.TableName = "v_dm_ma_chon";
			this.ma_vv_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_vv_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_vv_CT.Width = 42;
			// 
			// ma_bpht_CT
			// 
			this.ma_bpht_CT.DataPropertyName = "ma_bpht";
			dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_bpht_CT.DefaultCellStyle = dataGridViewCellStyle31;
			this.ma_bpht_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_bpht_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.ma_bpht_CT.HeaderText = "Bộ phận";
			this.ma_bpht_CT.Name = "ma_bpht_CT";
			this.ma_bpht_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_bpht_CT.TableName = "v_dm_ma_chon";
			this.ma_bpht_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_bpht_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_bpht_CT.Width = 42;
			// 
			// ma_phi_CT
			// 
			this.ma_phi_CT.DataPropertyName = "ma_phi";
			dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_phi_CT.DefaultCellStyle = dataGridViewCellStyle32;
			this.ma_phi_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_phi_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.ma_phi_CT.HeaderText = "Phí";
			this.ma_phi_CT.Name = "ma_phi_CT";
			this.ma_phi_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_phi_CT.TableName = "v_dm_ma_chon";
			this.ma_phi_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_phi_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_phi_CT.Width = 42;
			// 
			// ma_nx_CT
			// 
			this.ma_nx_CT.DataPropertyName = "ma_nx";
			dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_nx_CT.DefaultCellStyle = dataGridViewCellStyle33;
			this.ma_nx_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_nx_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.ma_nx_CT.HeaderText = "Nhập xuất";
			this.ma_nx_CT.Name = "ma_nx_CT";
			this.ma_nx_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_nx_CT.TableName = "v_dm_ma_chon";
			this.ma_nx_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_nx_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_nx_CT.Width = 42;
			// 
			// ma_hd_CT
			// 
			this.ma_hd_CT.DataPropertyName = "ma_hd";
			dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_hd_CT.DefaultCellStyle = dataGridViewCellStyle34;
			this.ma_hd_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_hd_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.ma_hd_CT.HeaderText = "Hợp đồng";
			this.ma_hd_CT.Name = "ma_hd_CT";
			this.ma_hd_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_hd_CT.TableName = "v_dm_ma_chon";
			this.ma_hd_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_hd_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_hd_CT.Width = 42;
			// 
			// tk_vt_CT
			// 
			this.tk_vt_CT.DataPropertyName = "tk_vt";
			dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.tk_vt_CT.DefaultCellStyle = dataGridViewCellStyle35;
			this.tk_vt_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.tk_vt_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.tk_vt_CT.HeaderText = "Tk vật tư";
			this.tk_vt_CT.Name = "tk_vt_CT";
			this.tk_vt_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tk_vt_CT.TableName = "v_dm_ma_chon";
			this.tk_vt_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tk_vt_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.tk_vt_CT.Width = 42;
			// 
			// tk_dt_CT
			// 
			this.tk_dt_CT.DataPropertyName = "tk_dt";
			dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.tk_dt_CT.DefaultCellStyle = dataGridViewCellStyle36;
			this.tk_dt_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.tk_dt_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.tk_dt_CT.HeaderText = "Tk doanh thu";
			this.tk_dt_CT.Name = "tk_dt_CT";
			this.tk_dt_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tk_dt_CT.TableName = "v_dm_ma_chon";
			this.tk_dt_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tk_dt_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.tk_dt_CT.Width = 42;
			// 
			// ma_loai_CT
			// 
			this.ma_loai_CT.DataPropertyName = "ma_loai";
			dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_loai_CT.DefaultCellStyle = dataGridViewCellStyle37;
			this.ma_loai_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_loai_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.ma_loai_CT.HeaderText = "Loại";
			this.ma_loai_CT.Name = "ma_loai_CT";
			this.ma_loai_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_loai_CT.TableName = "v_dm_ma_chon";
			this.ma_loai_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_loai_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_loai_CT.Width = 42;
			// 
			// ma_nt_CT
			// 
			this.ma_nt_CT.DataPropertyName = "ma_nt";
			dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ma_nt_CT.DefaultCellStyle = dataGridViewCellStyle38;
			this.ma_nt_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.ma_nt_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.ma_nt_CT.HeaderText = "Ngoại tệ";
			this.ma_nt_CT.Name = "ma_nt_CT";
			this.ma_nt_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.ma_nt_CT.TableName = "v_dm_ma_chon";
			this.ma_nt_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.ma_nt_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.ma_nt_CT.Width = 42;
			// 
			// tt_yn_CT
			// 
			this.tt_yn_CT.DataPropertyName = "tt_yn";
			dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.tt_yn_CT.DefaultCellStyle = dataGridViewCellStyle39;
			this.tt_yn_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.tt_yn_CT.HeaderText = string.Empty;
			this.tt_yn_CT.InputMask = "ll";
			this.tt_yn_CT.Name = "tt_yn_CT";
			this.tt_yn_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tt_yn_CT.UserTextLength = EZInstance.TextControlLength.None;
			this.tt_yn_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.tt_yn_CT.Width = 20;
			// 
			// gia_CT
			// 
			this.gia_CT.DataPropertyName = "gia2";
			dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.gia_CT.DefaultCellStyle = dataGridViewCellStyle40;
			this.gia_CT.HeaderText = "Giá2";
			this.gia_CT.Name = "gia_CT";
			this.gia_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.gia_CT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
			this.gia_CT.Width = 70;
			this.gia_CT.ZeroIsValid = true;
			// 
			// tien_CT
			// 
			this.tien_CT.DataPropertyName = "tien2";
			dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.tien_CT.DefaultCellStyle = dataGridViewCellStyle41;
			this.tien_CT.HeaderText = "Tiền2";
			this.tien_CT.Name = "tien_CT";
			this.tien_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tien_CT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.tien_CT.Width = 70;
			this.tien_CT.ZeroIsValid = true;
			// 
			// tk_no_CT
			// 
			this.tk_no_CT.DataPropertyName = "tk_no";
			dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.tk_no_CT.DefaultCellStyle = dataGridViewCellStyle42;
			this.tk_no_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.tk_no_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.tk_no_CT.HeaderText = "Tk nợ";
			this.tk_no_CT.Name = "tk_no_CT";
			this.tk_no_CT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tk_no_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tk_no_CT.TableName = "v_dm_ma_chon";
			this.tk_no_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tk_no_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.tk_no_CT.Width = 42;
			// 
			// tk_co_CT
			// 
			this.tk_co_CT.DataPropertyName = "tk_co";
			dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.tk_co_CT.DefaultCellStyle = dataGridViewCellStyle43;
			this.tk_co_CT.DisabledForeColor = System.Drawing.Color.Blue;
			this.tk_co_CT.FirstFilter = "ma LIKE \'@0%\'";
			this.tk_co_CT.HeaderText = "Tk có";
			this.tk_co_CT.Name = "tk_co_CT";
			this.tk_co_CT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.tk_co_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.tk_co_CT.TableName = "v_dm_ma_chon";
			this.tk_co_CT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tk_co_CT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.tk_co_CT.Width = 42;
			// 
			// btnPost
			// 
			this.btnPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnPost.Location = new System.Drawing.Point(787, 665);
			this.btnPost.Name = "btnPost";
			this.btnPost.Size = new System.Drawing.Size(200, 23);
			this.btnPost.TabIndex = 105;
			this.btnPost.TabStop = false;
			this.btnPost.Text = "&Hạch toán kho";
			this.btnPost.UseVisualStyleBackColor = true;
			this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
			// 
			// btnInsert
			// 
			this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnInsert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnInsert.Location = new System.Drawing.Point(787, 361);
			this.btnInsert.Name = "btnInsert";
			this.btnInsert.Size = new System.Drawing.Size(200, 23);
			this.btnInsert.TabIndex = 64;
			this.btnInsert.TabStop = false;
			this.btnInsert.Text = "Nhập &lại hàng đổi trả";
			this.btnInsert.TextStringID = 376;
			this.btnInsert.UseVisualStyleBackColor = true;
			this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
			// 
			// txtCode0
			// 
			this.txtCode0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtCode0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCode0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtCode0.InputMask = "ll";
			this.txtCode0.Location = new System.Drawing.Point(99, 573);
			this.txtCode0.Name = "txtCode0";
			this.txtCode0.OldValue = null;
			this.txtCode0.Size = new System.Drawing.Size(23, 20);
			this.txtCode0.TabIndex = 90;
			this.txtCode0.TargetTranslatorTextBox = null;
			this.txtCode0.Text = "__";
			this.txtCode0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCode0.UserTextLength = EZInstance.TextControlLength.None;
			this.txtCode0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtCode0.Value = "__";
			this.txtCode0.Validated += new System.EventHandler(this.txtCode0_Validated);
			this.txtCode0.Leave += new System.EventHandler(this.txtCode0_Leave);
			this.txtCode0.Enter += new System.EventHandler(this.txtCode0_Enter);
			// 
			// txtTen_Kh
			// 
			this.txtTen_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Kh.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Kh.Enabled = false;
			this.txtTen_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Kh.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Kh.Location = new System.Drawing.Point(223, 142);
			this.txtTen_Kh.Name = "txtTen_Kh";
			this.txtTen_Kh.OldValue = null;
			this.txtTen_Kh.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Kh.TabIndex = 25;
			this.txtTen_Kh.TargetTranslatorTextBox = null;
			this.txtTen_Kh.UserTextLength = EZInstance.TextControlLength.None;
			this.txtTen_Kh.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtTen_Kh.Value = resources.GetObject("txtTen_Kh.Value");
			// 
			// txtTen_Kh2
			// 
			this.txtTen_Kh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Kh2.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Kh2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Kh2.Enabled = false;
			this.txtTen_Kh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Kh2.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Kh2.Location = new System.Drawing.Point(223, 174);
			this.txtTen_Kh2.Name = "txtTen_Kh2";
			this.txtTen_Kh2.OldValue = null;
			this.txtTen_Kh2.Size = new System.Drawing.Size(771, 13);
			this.txtTen_Kh2.TabIndex = 28;
			this.txtTen_Kh2.TargetTranslatorTextBox = null;
			this.txtTen_Kh2.UserTextLength = EZInstance.TextControlLength.None;
			this.txtTen_Kh2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtTen_Kh2.Value = resources.GetObject("txtTen_Kh2.Value");
			// 
			// txtMa_Kh
			// 
			this.txtMa_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Kh.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Kh.EmptyIsValid = true;
			this.txtMa_Kh.FieldDisplay = "ten_kh";
			this.txtMa_Kh.FieldName = string.Empty;
			this.txtMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Kh.FoundIsValid = true;
			this.txtMa_Kh.Location = new System.Drawing.Point(99, 138);
			this.txtMa_Kh.MaxLength = 32;
			this.txtMa_Kh.Name = "txtMa_Kh";
			this.txtMa_Kh.OldValue = null;
			this.txtMa_Kh.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Kh.TabIndex = 24;
			this.txtMa_Kh.TableName = "v_dm_doi_tuong_cn";
			this.txtMa_Kh.TargetTranslatorTextBox = null;
			this.txtMa_Kh.TextDisplay = this.txtTen_Kh;
			this.txtMa_Kh.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Kh.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Kh.Value = resources.GetObject("txtMa_Kh.Value");
			// 
			// lblMa_Kh
			// 
			this.lblMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Kh.Location = new System.Drawing.Point(12, 134);
			this.lblMa_Kh.Name = "lblMa_Kh";
			this.lblMa_Kh.Size = new System.Drawing.Size(87, 28);
			this.lblMa_Kh.TabIndex = 23;
			this.lblMa_Kh.Text = "Mã khách hàng";
			this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Kh.TextStringID = 2079;
			// 
			// txtMa_Kh2
			// 
			this.txtMa_Kh2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Kh2.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Kh2.EmptyIsValid = true;
			this.txtMa_Kh2.FieldDisplay = "ten_kh";
			this.txtMa_Kh2.FieldName = string.Empty;
			this.txtMa_Kh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Kh2.FoundIsValid = true;
			this.txtMa_Kh2.Location = new System.Drawing.Point(99, 170);
			this.txtMa_Kh2.MaxLength = 32;
			this.txtMa_Kh2.Name = "txtMa_Kh2";
			this.txtMa_Kh2.OldValue = null;
			this.txtMa_Kh2.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Kh2.TabIndex = 27;
			this.txtMa_Kh2.TableName = "v_dm_doi_tuong_cn";
			this.txtMa_Kh2.TargetTranslatorTextBox = null;
			this.txtMa_Kh2.TextDisplay = this.txtTen_Kh2;
			this.txtMa_Kh2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Kh2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Kh2.Value = resources.GetObject("txtMa_Kh2.Value");
			// 
			// lblMa_Kh2
			// 
			this.lblMa_Kh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Kh2.Location = new System.Drawing.Point(12, 166);
			this.lblMa_Kh2.Name = "lblMa_Kh2";
			this.lblMa_Kh2.Size = new System.Drawing.Size(87, 28);
			this.lblMa_Kh2.TabIndex = 26;
			this.lblMa_Kh2.Text = "Mã khách hàng 2";
			this.lblMa_Kh2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Kh2.TextStringID = 2080;
			// 
			// txtMa_Hang
			// 
			this.txtMa_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtMa_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Hang.Location = new System.Drawing.Point(99, 524);
			this.txtMa_Hang.MaxLength = 128;
			this.txtMa_Hang.Multiline = true;
			this.txtMa_Hang.Name = "txtMa_Hang";
			this.txtMa_Hang.OldValue = null;
			this.txtMa_Hang.ReadOnly = true;
			this.txtMa_Hang.Size = new System.Drawing.Size(179, 48);
			this.txtMa_Hang.TabIndex = 92;
			this.txtMa_Hang.TabStop = false;
			this.txtMa_Hang.TargetTranslatorTextBox = null;
			this.txtMa_Hang.Text = "KIEM HANG";
			this.txtMa_Hang.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtMa_Hang.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtMa_Hang.Value = "KIEM HANG";
			this.txtMa_Hang.Visible = false;
			// 
			// txtGhi_Chu
			// 
			this.txtGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtGhi_Chu.Location = new System.Drawing.Point(594, 95);
			this.txtGhi_Chu.MaxLength = 128;
			this.txtGhi_Chu.Multiline = true;
			this.txtGhi_Chu.Name = "txtGhi_Chu";
			this.txtGhi_Chu.OldValue = null;
			this.txtGhi_Chu.ReadOnly = true;
			this.txtGhi_Chu.Size = new System.Drawing.Size(179, 90);
			this.txtGhi_Chu.TabIndex = 128;
			this.txtGhi_Chu.TabStop = false;
			this.txtGhi_Chu.TargetTranslatorTextBox = null;
			this.txtGhi_Chu.Text = "GHI CHU";
			this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtGhi_Chu.Value = "GHI CHU";
			this.txtGhi_Chu.Visible = false;
			// 
			// txtMa_Nx
			// 
			this.txtMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Nx.FieldName = string.Empty;
			this.txtMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Nx.Location = new System.Drawing.Point(381, 74);
			this.txtMa_Nx.MaxLength = 32;
			this.txtMa_Nx.Name = "txtMa_Nx";
			this.txtMa_Nx.OldValue = null;
			this.txtMa_Nx.Size = new System.Drawing.Size(118, 20);
			this.txtMa_Nx.TabIndex = 9;
			this.txtMa_Nx.TableName = "v_dm_nx";
			this.txtMa_Nx.TargetTranslatorTextBox = null;
			this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Nx.Value = resources.GetObject("txtMa_Nx.Value");
			this.txtMa_Nx.Visible = false;
			this.txtMa_Nx.Validated += new System.EventHandler(this.txtMa_Nx_Validated);
			this.txtMa_Nx.Enter += new System.EventHandler(this.txtMa_Nx_Enter);
			// 
			// lblMa_Gd
			// 
			this.lblMa_Gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Gd.Location = new System.Drawing.Point(508, 70);
			this.lblMa_Gd.Name = "lblMa_Gd";
			this.lblMa_Gd.Size = new System.Drawing.Size(80, 28);
			this.lblMa_Gd.TabIndex = 10;
			this.lblMa_Gd.Text = "Mã giao dịch";
			this.lblMa_Gd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMa_Gd.TextStringID = 2049;
			this.lblMa_Gd.Visible = false;
			// 
			// txtMa_Gd
			// 
			this.txtMa_Gd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Gd.InputMask = "L";
			this.txtMa_Gd.Location = new System.Drawing.Point(594, 74);
			this.txtMa_Gd.Name = "txtMa_Gd";
			this.txtMa_Gd.OldValue = null;
			this.txtMa_Gd.Size = new System.Drawing.Size(23, 20);
			this.txtMa_Gd.TabIndex = 11;
			this.txtMa_Gd.TargetTranslatorTextBox = null;
			this.txtMa_Gd.Text = "_";
			this.txtMa_Gd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMa_Gd.UserTextLength = EZInstance.TextControlLength.None;
			this.txtMa_Gd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtMa_Gd.Value = "_";
			this.txtMa_Gd.Visible = false;
			// 
			// lblMa_Nx
			// 
			this.lblMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Nx.Location = new System.Drawing.Point(235, 70);
			this.lblMa_Nx.Name = "lblMa_Nx";
			this.lblMa_Nx.Size = new System.Drawing.Size(136, 28);
			this.lblMa_Nx.TabIndex = 8;
			this.lblMa_Nx.Text = "Mã nhập xuất";
			this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMa_Nx.TextStringID = 1620;
			this.lblMa_Nx.Visible = false;
			// 
			// FormCTBHEditor
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.grdDetail);
			this.Controls.Add(this.txtGhi_Chu);
			this.Controls.Add(this.txtMa_Nx);
			this.Controls.Add(this.lblMa_Gd);
			this.Controls.Add(this.txtMa_Gd);
			this.Controls.Add(this.lblMa_Nx);
			this.Controls.Add(this.txtMa_Hang);
			this.Controls.Add(this.txtTen_Kh);
			this.Controls.Add(this.txtTen_Kh2);
			this.Controls.Add(this.txtMa_Kh);
			this.Controls.Add(this.lblMa_Kh);
			this.Controls.Add(this.txtMa_Kh2);
			this.Controls.Add(this.lblMa_Kh2);
			this.Controls.Add(this.btnInsert);
			this.Controls.Add(this.btnPost);
			this.Controls.Add(this.txtLoai_Ct);
			this.Controls.Add(this.lblSo_Ct);
			this.Controls.Add(this.txtCode0);
			this.Controls.Add(this.txtLoai_Ct0);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.lblSo_Ct0);
			this.Controls.Add(this.txtSo_Seri0);
			this.Controls.Add(this.txtSo_Ct0);
			this.Controls.Add(this.txtDien_Giai_Nt);
			this.Controls.Add(this.lblDien_Giai_Nt);
			this.Controls.Add(this.txtTien_Thu0);
			this.Controls.Add(this.lblMa_Kho_I);
			this.Controls.Add(this.txtTien_Tra0);
			this.Controls.Add(this.lblTien_Tra0);
			this.Controls.Add(this.txtTien_Ton_Thuc_Te0);
			this.Controls.Add(this.txtTien_Ck0);
			this.Controls.Add(this.lblTien_Ton_Thuc_Te);
			this.Controls.Add(this.lblTien_Ck0);
			this.Controls.Add(this.txtTien_Ton0);
			this.Controls.Add(this.txtTien_Thue0);
			this.Controls.Add(this.lblTien_Ton);
			this.Controls.Add(this.lblTien_Thue);
			this.Controls.Add(this.txtTien_Hang0);
			this.Controls.Add(this.lblTien_Hang0);
			this.Controls.Add(this.txtTien_Hang_Nt0);
			this.Controls.Add(this.lblTien_Hang_Nt0);
			this.Controls.Add(this.txtNgay_Ct0);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtHan_Tt);
			this.Controls.Add(this.lblHan_Tt);
			this.Controls.Add(this.txtMa_Nt);
			this.Controls.Add(this.txtTy_Gia);
			this.Controls.Add(this.txtLy_Do_Xuat0);
			this.Controls.Add(this.txtLy_Do_Xuat);
			this.Controls.Add(this.txtTen_Vt);
			this.Controls.Add(this.lblTy_Gia);
			this.Controls.Add(this.txtMa_Vt);
			this.Controls.Add(this.lblLy_Do_Xuat0);
			this.Controls.Add(this.lblLy_Do_Xuat);
			this.Controls.Add(this.lblMa_Vt);
			this.Controls.Add(this.txtDien_Giai);
			this.Controls.Add(this.txtDien_Giai0);
			this.Controls.Add(this.txtTen_Tk_Doi_Ung0);
			this.Controls.Add(this.txtTen_Tk_Vt);
			this.Controls.Add(this.txtTen_Tk_Dt);
			this.Controls.Add(this.txtTen_Kho);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblDien_Giai0);
			this.Controls.Add(this.txtTk_Doi_Ung0);
			this.Controls.Add(this.txtTk_Vt);
			this.Controls.Add(this.lblTk_Doi_Ung0);
			this.Controls.Add(this.lblTk_Vt);
			this.Controls.Add(this.txtTk_Dt);
			this.Controls.Add(this.lblTk_Dt);
			this.Controls.Add(this.txtMa_Kho);
			this.Controls.Add(this.lblMa_Kho);
			this.Controls.Add(this.grdSubDetail);
			this.Controls.Add(this.lblSo_Seri);
			this.Controls.Add(this.txtSo_Seri);
			this.Name = "FormCTBHEditor";
			this.Controls.SetChildIndex(this.txtSo_Seri, 0);
			this.Controls.SetChildIndex(this.lblSo_Seri, 0);
			this.Controls.SetChildIndex(this.grdSubDetail, 0);
			this.Controls.SetChildIndex(this.lblMa_Kho, 0);
			this.Controls.SetChildIndex(this.txtMa_Kho, 0);
			this.Controls.SetChildIndex(this.lblTk_Dt, 0);
			this.Controls.SetChildIndex(this.txtTk_Dt, 0);
			this.Controls.SetChildIndex(this.lblTk_Vt, 0);
			this.Controls.SetChildIndex(this.lblTk_Doi_Ung0, 0);
			this.Controls.SetChildIndex(this.txtTk_Vt, 0);
			this.Controls.SetChildIndex(this.txtTk_Doi_Ung0, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai0, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.txtTen_Kho, 0);
			this.Controls.SetChildIndex(this.txtTen_Tk_Dt, 0);
			this.Controls.SetChildIndex(this.txtTen_Tk_Vt, 0);
			this.Controls.SetChildIndex(this.txtTen_Tk_Doi_Ung0, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai0, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai, 0);
			this.Controls.SetChildIndex(this.lblMa_Vt, 0);
			this.Controls.SetChildIndex(this.lblLy_Do_Xuat, 0);
			this.Controls.SetChildIndex(this.lblLy_Do_Xuat0, 0);
			this.Controls.SetChildIndex(this.txtMa_Vt, 0);
			this.Controls.SetChildIndex(this.lblTy_Gia, 0);
			this.Controls.SetChildIndex(this.txtTen_Vt, 0);
			this.Controls.SetChildIndex(this.txtLy_Do_Xuat, 0);
			this.Controls.SetChildIndex(this.txtLy_Do_Xuat0, 0);
			this.Controls.SetChildIndex(this.txtTy_Gia, 0);
			this.Controls.SetChildIndex(this.txtMa_Nt, 0);
			this.Controls.SetChildIndex(this.lblHan_Tt, 0);
			this.Controls.SetChildIndex(this.txtHan_Tt, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct0, 0);
			this.Controls.SetChildIndex(this.lblTien_Hang_Nt0, 0);
			this.Controls.SetChildIndex(this.txtTien_Hang_Nt0, 0);
			this.Controls.SetChildIndex(this.lblTien_Hang0, 0);
			this.Controls.SetChildIndex(this.txtTien_Hang0, 0);
			this.Controls.SetChildIndex(this.lblTien_Thue, 0);
			this.Controls.SetChildIndex(this.lblTien_Ton, 0);
			this.Controls.SetChildIndex(this.txtTien_Thue0, 0);
			this.Controls.SetChildIndex(this.txtTien_Ton0, 0);
			this.Controls.SetChildIndex(this.lblTien_Ck0, 0);
			this.Controls.SetChildIndex(this.lblTien_Ton_Thuc_Te, 0);
			this.Controls.SetChildIndex(this.txtTien_Ck0, 0);
			this.Controls.SetChildIndex(this.txtTien_Ton_Thuc_Te0, 0);
			this.Controls.SetChildIndex(this.lblTien_Tra0, 0);
			this.Controls.SetChildIndex(this.txtTien_Tra0, 0);
			this.Controls.SetChildIndex(this.lblMa_Kho_I, 0);
			this.Controls.SetChildIndex(this.txtTien_Thu0, 0);
			this.Controls.SetChildIndex(this.lblDien_Giai_Nt, 0);
			this.Controls.SetChildIndex(this.txtDien_Giai_Nt, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct0, 0);
			this.Controls.SetChildIndex(this.txtSo_Seri0, 0);
			this.Controls.SetChildIndex(this.lblSo_Ct0, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.txtLoai_Ct0, 0);
			this.Controls.SetChildIndex(this.txtCode0, 0);
			this.Controls.SetChildIndex(this.lblSo_Ct, 0);
			this.Controls.SetChildIndex(this.txtLoai_Ct, 0);
			this.Controls.SetChildIndex(this.btnPost, 0);
			this.Controls.SetChildIndex(this.btnInsert, 0);
			this.Controls.SetChildIndex(this.lblMa_Kh2, 0);
			this.Controls.SetChildIndex(this.txtMa_Kh2, 0);
			this.Controls.SetChildIndex(this.lblMa_Kh, 0);
			this.Controls.SetChildIndex(this.txtMa_Kh, 0);
			this.Controls.SetChildIndex(this.txtTen_Kh2, 0);
			this.Controls.SetChildIndex(this.txtTen_Kh, 0);
			this.Controls.SetChildIndex(this.txtMa_Hang, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtSo_Ct, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
			this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.lblMa_Nx, 0);
			this.Controls.SetChildIndex(this.txtMa_Gd, 0);
			this.Controls.SetChildIndex(this.lblMa_Gd, 0);
			this.Controls.SetChildIndex(this.txtMa_Nx, 0);
			this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
			this.Controls.SetChildIndex(this.grdDetail, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion
		
		
		internal RALNOBEX.Controls.TextControl txtDien_Giai;
		internal RALNOBEX.Controls.TextControl txtDien_Giai0;
		internal RALNOBEX.Controls.TextControl txtTen_Tk_Vt;
		internal RALNOBEX.Controls.TextControl txtTen_Kho;
		internal RALNOBEX.Controls.LabelControl label1;
		internal RALNOBEX.Controls.LabelControl lblDien_Giai0;
		internal RALNOBEX.Controls.TextSearch txtTk_Vt;
		internal RALNOBEX.Controls.LabelControl lblTk_Vt;
		internal RALNOBEX.Controls.TextSearch txtMa_Kho;
		internal RALNOBEX.Controls.LabelControl lblMa_Kho;
		internal RALNOBEX.Controls.TextOption txtMa_Nt;
		internal RALNOBEX.Controls.TextNumeric txtTy_Gia;
		internal RALNOBEX.Controls.TextControl txtLy_Do_Xuat0;
		internal RALNOBEX.Controls.TextControl txtLy_Do_Xuat;
		internal RALNOBEX.Controls.TextControl txtTen_Vt;
		internal RALNOBEX.Controls.LabelControl lblTy_Gia;
		internal RALNOBEX.Controls.TextSearch txtMa_Vt;
		internal RALNOBEX.Controls.LabelControl lblLy_Do_Xuat0;
		internal RALNOBEX.Controls.LabelControl lblLy_Do_Xuat;
		internal RALNOBEX.Controls.LabelControl lblMa_Vt;
		internal RALNOBEX.Controls.TextDate txtHan_Tt;
		internal RALNOBEX.Controls.LabelControl lblHan_Tt;
		internal RALNOBEX.Controls.TextNumeric txtTien_Hang_Nt0;
		internal RALNOBEX.Controls.LabelControl lblTien_Hang_Nt0;
		internal RALNOBEX.Controls.LabelControl lblTk_Dt;
		internal RALNOBEX.Controls.TextSearch txtTk_Dt;
		internal RALNOBEX.Controls.TextControl txtTen_Tk_Dt;
		internal RALNOBEX.Controls.LabelControl lblTk_Doi_Ung0;
		internal RALNOBEX.Controls.TextSearch txtTk_Doi_Ung0;
		internal RALNOBEX.Controls.TextControl txtTen_Tk_Doi_Ung0;
		internal RALNOBEX.Controls.LabelControl lblMa_Kho_I;
		internal RALNOBEX.Controls.TextNumeric txtTien_Thu0;
		internal RALNOBEX.Controls.LabelControl lblTien_Hang0;
		internal RALNOBEX.Controls.TextNumeric txtTien_Hang0;
		internal RALNOBEX.Controls.LabelControl lblTien_Ton;
		internal RALNOBEX.Controls.TextNumeric txtTien_Ton0;
		internal RALNOBEX.Controls.LabelControl lblTien_Ton_Thuc_Te;
		internal RALNOBEX.Controls.TextNumeric txtTien_Ton_Thuc_Te0;
		internal RALNOBEX.Controls.LabelControl lblTien_Thue;
		internal RALNOBEX.Controls.TextNumeric txtTien_Thue0;
		internal RALNOBEX.Controls.LabelControl lblTien_Ck0;
		internal RALNOBEX.Controls.TextNumeric txtTien_Ck0;
		internal RALNOBEX.Controls.LabelControl lblTien_Tra0;
		internal RALNOBEX.Controls.TextNumeric txtTien_Tra0;
		internal RALNOBEX.Controls.LabelControl lblDien_Giai_Nt;
		internal RALNOBEX.Controls.TextNumeric txtDien_Giai_Nt;
		internal RALNOBEX.Controls.LabelControl label3;
		internal RALNOBEX.Controls.TextDate txtNgay_Ct0;
		internal RALNOBEX.Controls.LabelControl lblSo_Ct0;
		internal RALNOBEX.Controls.TextControl txtSo_Ct0;
		internal RALNOBEX.Controls.TextOption txtLoai_Ct0;
		internal RALNOBEX.Controls.LabelControl label5;
		internal RALNOBEX.Controls.TextControl txtSo_Seri0;
		internal RALNOBEX.Controls.LabelControl label6;
		internal RALNOBEX.Controls.GridDetail grdDetail;
		internal RALNOBEX.Controls.TextControl txtSo_Seri;
		internal RALNOBEX.Controls.LabelControl lblSo_Seri;
		internal RALNOBEX.Controls.LabelControl lblSo_Ct;
		internal RALNOBEX.Controls.TextOption txtLoai_Ct;
		internal RALNOBEX.Controls.GridDetail grdSubDetail;
		internal RALNOBEX.Controls.BtnControl btnPost;
		internal RALNOBEX.Controls.BtnControl btnInsert;
		internal RALNOBEX.Controls.TextOption txtCode0;
		internal RALNOBEX.Controls.TextControl txtTen_Kh;
		internal RALNOBEX.Controls.TextControl txtTen_Kh2;
		internal RALNOBEX.Controls.TextSearch txtMa_Kh;
		internal RALNOBEX.Controls.LabelControl lblMa_Kh;
		internal RALNOBEX.Controls.TextSearch txtMa_Kh2;
		internal RALNOBEX.Controls.LabelControl lblMa_Kh2;
		internal RALNOBEX.Controls.TextControl txtMa_Hang;
		internal RALNOBEX.Controls.TextControl txtGhi_Chu;
		internal RALNOBEX.Controls.TextSearch txtMa_Nx;
		internal RALNOBEX.Controls.LabelControl lblMa_Gd;
		internal RALNOBEX.Controls.TextOption txtMa_Gd;
		internal RALNOBEX.Controls.LabelControl lblMa_Nx;
		#region "Khoi Tao Reference Cac Controls"

		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_vt_CHON;
		internal System.Windows.Forms.DataGridViewTextBoxColumn ten_CHON;
		internal RALNOBEX.Controls.ChildGridControls.OptionColumn chon;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn sl_doi_tra;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_vt;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_kho;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn tk_vt;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn tk_dt;
		internal RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn ma_lo;
		internal RALNOBEX.Controls.ChildGridControls.DateColumn ngay_hh;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn ty_le_ck;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn ck_tt;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn ty_le_ck_nt;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn so_luong;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn sl_qd;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn gia_nt;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn gia_nt0;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn tl_cp_nt;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn tien;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn tl_cp;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn gia;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn tl_thue;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn cp_nt;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn tien_nt2;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn thue_suat;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn thue_nt;
		
		internal System.Windows.Forms.DataGridViewTextBoxColumn ten_vt_CHON;
		internal RALNOBEX.Controls.ChildGridControls.OptionColumn chon_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_vt_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_kho_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_lo_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_vv_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_bpht_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_phi_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_nx_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_hd_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn tk_vt_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn tk_dt_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_loai_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn ma_nt_CT;
		internal RALNOBEX.Controls.ChildGridControls.OptionColumn tt_yn_CT;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn gia_CT;
		internal RALNOBEX.Controls.ChildGridControls.NumericColumn tien_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn tk_no_CT;
		internal RALNOBEX.Controls.ChildGridControls.SearchColumn tk_co_CT;
		#endregion
	}
}
