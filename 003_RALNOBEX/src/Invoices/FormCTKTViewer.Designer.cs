namespace RALNOBEX.Invoices {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RALNOBEX.Controls;
    using RALNOBEX.Controls.ChildGridControls;
    
    
    public class FormCTKTViewer : FormHistoryViewer {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private TextOption txtLoaiMuaBan;

        private TextNumeric txtPS_No;

        private TextNumeric txtPS_Co;

        private TextNumeric txtPS_Co_NT;

        private TextNumeric txtPS_No_NT;

        private TextNumeric txtCo_NT;

        private TextNumeric txtNo_NT;

        private TextNumeric txtNo;
        
        public GridControl grdDetail;

        private TextControl txtMa_PT_TT;

        private TextControl txtDien_Giai_PT;

        private TextControl txtTen_PT_TT;

        private TextControl txtTen_PT;

        private TextControl txtDien_Giai;

        private TextControl txtTen_Nh_Cc;

        private TextControl txtTen_Dvcs;

        private TextControl txtMa_Loai_Nh_Cc;

        private LabelControl lbl_No;

        private LabelControl lbl_Co;
        
        private LabelControl lbl_So_Tien;

        private LabelControl lbl_Dien_Giai_PT;

        private LabelControl lbl_Ma_Thue;

        private LabelControl lblLoaiMuaBan;

        private LabelControl lbl_PT_Thanh_Toan;

        private TextSearch txtMa_Dvcs;

        private LabelControl lbl_Gia_Tri;

        private LabelControl lbl_Ten_PT_TT;

        private LabelControl lbl_Ten_PT;

        private LabelControl lbl_Dien_Giai;

        private LabelControl lbl_Ma_Dvcs;

        private TextSearch txtMa_Phi;

        private LabelControl lbl_Ma_Phi;

        private TextSearch txtMa_PT_No;

        private LabelControl lbl_Ma_PT;
        
        private OptionColumn colLoai_GD;        
		private DataGridViewTextBoxColumn colMa_Dvcs;
		private DataGridViewTextBoxColumn colMa_Phi;
		private NumericColumn colSo_Ct;		
        private NumericColumn colTon_Cu;
        private NumericColumn colTon_Nhap;
        private DataGridViewTextBoxColumn colHDon_Seri;
		private DataGridViewTextBoxColumn colCtu_Thue;
		private DataGridViewTextBoxColumn colKieu_Hd;
		private DataGridViewTextBoxColumn colNguon;
		private DataGridViewTextBoxColumn colCTu_Nhap_Seri;
		private DataGridViewTextBoxColumn colCtu_Xuat_Seri;
		private DataGridViewTextBoxColumn colCtu_Nhap_So;
		private DataGridViewTextBoxColumn colCtu_Xuat_So;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public FormCTKTViewer() {
            this.InitializeComponent();

            // Localize the form.
            this.colLoai_GD.HeaderText = EZInstance.GetTextString(458, true);
            this.colMa_Dvcs.HeaderText = EZInstance.GetTextString(416, true);
            this.colMa_Phi.HeaderText = EZInstance.GetTextString(459, true);
            this.colSo_Ct.HeaderText = EZInstance.GetTextString(460, true);
            this.colTon_Cu.HeaderText = EZInstance.GetTextString(461, true);
            this.colTon_Nhap.HeaderText = EZInstance.GetTextString(337, true);
            this.colHDon_Seri.HeaderText = EZInstance.GetTextString(323, true);
            this.colCtu_Thue.HeaderText = EZInstance.GetTextString(324, true);
            this.colKieu_Hd.HeaderText = EZInstance.GetTextString(325, true);
            this.colNguon.HeaderText = EZInstance.GetTextString(462, true);
            this.colCTu_Nhap_Seri.HeaderText = EZInstance.GetTextString(363, true);
            this.colCtu_Xuat_Seri.HeaderText = EZInstance.GetTextString(463, true);
            this.colCtu_Nhap_So.HeaderText = EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true);
            this.colCtu_Xuat_So.HeaderText = EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the control and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.Invoices.FormCTKTViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtLoaiMuaBan = new RALNOBEX.Controls.TextOption();
            this.txtPS_No = new RALNOBEX.Controls.TextNumeric();
            this.txtPS_Co = new RALNOBEX.Controls.TextNumeric();
            this.txtPS_Co_NT = new RALNOBEX.Controls.TextNumeric();
            this.txtPS_No_NT = new RALNOBEX.Controls.TextNumeric();
            this.txtCo_NT = new RALNOBEX.Controls.TextNumeric();
            this.txtNo_NT = new RALNOBEX.Controls.TextNumeric();
            this.txtNo = new RALNOBEX.Controls.TextNumeric();
            this.grdDetail = new RALNOBEX.Controls.GridControl();
            this.txtMa_PT_TT = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai_PT = new RALNOBEX.Controls.TextControl();
            this.txtTen_PT_TT = new RALNOBEX.Controls.TextControl();
            this.txtTen_PT = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtTen_Nh_Cc = new RALNOBEX.Controls.TextControl();
            this.txtTen_Dvcs = new RALNOBEX.Controls.TextControl();
            this.txtMa_Loai_Nh_Cc = new RALNOBEX.Controls.TextControl();
            this.lbl_No = new RALNOBEX.Controls.LabelControl();
            this.lbl_Co = new RALNOBEX.Controls.LabelControl();
            this.lbl_So_Tien = new RALNOBEX.Controls.LabelControl();
            this.lbl_Dien_Giai_PT = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ma_Thue = new RALNOBEX.Controls.LabelControl();
            this.lblLoaiMuaBan = new RALNOBEX.Controls.LabelControl();
            this.lbl_PT_Thanh_Toan = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Dvcs = new RALNOBEX.Controls.TextSearch();
            this.lbl_Gia_Tri = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ten_PT_TT = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ten_PT = new RALNOBEX.Controls.LabelControl();
            this.lbl_Dien_Giai = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ma_Dvcs = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Phi = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Phi = new RALNOBEX.Controls.LabelControl();
            this.txtMa_PT_No = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_PT = new RALNOBEX.Controls.LabelControl();
            this.colLoai_GD = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colMa_Dvcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMa_Phi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSo_Ct = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTon_Cu = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTon_Nhap = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colHDon_Seri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtu_Thue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKieu_Hd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNguon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCTu_Nhap_Seri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtu_Xuat_Seri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtu_Nhap_So = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtu_Xuat_So = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 18;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 17;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 16;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtLoaiMuaBan
            // 
            this.txtLoaiMuaBan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtLoaiMuaBan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoaiMuaBan.CheckTextSearched = false;
            this.txtLoaiMuaBan.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtLoaiMuaBan.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtLoaiMuaBan.InputMask = StringDecryptor.Get(-1796328419);
            this.txtLoaiMuaBan.Location = new System.Drawing.Point(909, 50);
            this.txtLoaiMuaBan.Name = StringDecryptor.Get(-1796328433);
            this.txtLoaiMuaBan.OldValue = null;
            this.txtLoaiMuaBan.ReadOnly = true;
            this.txtLoaiMuaBan.Size = new System.Drawing.Size(28, 20);
            this.txtLoaiMuaBan.TabIndex = 3;
            this.txtLoaiMuaBan.Text = StringDecryptor.Get(-1796328385);
            this.txtLoaiMuaBan.Value = StringDecryptor.Get(-1796328385);
            // 
            // txtPS_No
            // 
            this.txtPS_No.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtPS_No.Enabled = false;
            this.txtPS_No.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtPS_No.Location = new System.Drawing.Point(813, 629);
            this.txtPS_No.Name = StringDecryptor.Get(-1796215398);
            this.txtPS_No.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPS_No.OldValue = null;
            this.txtPS_No.Size = new System.Drawing.Size(90, 20);
            this.txtPS_No.TabIndex = 117;
            this.txtPS_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPS_No.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtPS_No.Value = resources.GetObject(StringDecryptor.Get(-1796215416));
            // 
            // txtPS_Co
            // 
            this.txtPS_Co.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtPS_Co.Enabled = false;
            this.txtPS_Co.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtPS_Co.Location = new System.Drawing.Point(813, 597);
            this.txtPS_Co.Name = StringDecryptor.Get(-1796215376);
            this.txtPS_Co.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPS_Co.OldValue = null;
            this.txtPS_Co.Size = new System.Drawing.Size(90, 20);
            this.txtPS_Co.TabIndex = 119;
            this.txtPS_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPS_Co.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtPS_Co.Value = resources.GetObject(StringDecryptor.Get(-1796216226));
            // 
            // txtPS_Co_NT
            // 
            this.txtPS_Co_NT.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtPS_Co_NT.Enabled = false;
            this.txtPS_Co_NT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtPS_Co_NT.Location = new System.Drawing.Point(904, 629);
            this.txtPS_Co_NT.Name = StringDecryptor.Get(-1796216250);
            this.txtPS_Co_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPS_Co_NT.OldValue = null;
            this.txtPS_Co_NT.Size = new System.Drawing.Size(90, 20);
            this.txtPS_Co_NT.TabIndex = 118;
            this.txtPS_Co_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPS_Co_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtPS_Co_NT.Value = resources.GetObject(StringDecryptor.Get(-1796216199));
            // 
            // txtPS_No_NT
            // 
            this.txtPS_No_NT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtPS_No_NT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtPS_No_NT.Location = new System.Drawing.Point(936, 50);
            this.txtPS_No_NT.Name = StringDecryptor.Get(-1796328395);
            this.txtPS_No_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPS_No_NT.OldValue = null;
            this.txtPS_No_NT.ReadOnly = true;
            this.txtPS_No_NT.Size = new System.Drawing.Size(58, 20);
            this.txtPS_No_NT.TabIndex = 4;
            this.txtPS_No_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPS_No_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.txtPS_No_NT.Value = resources.GetObject(StringDecryptor.Get(-1796328411));
            // 
            // txtCo_NT
            // 
            this.txtCo_NT.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txtCo_NT.Enabled = false;
            this.txtCo_NT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtCo_NT.Location = new System.Drawing.Point(904, 597);
            this.txtCo_NT.Name = StringDecryptor.Get(-1796216222);
            this.txtCo_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCo_NT.OldValue = null;
            this.txtCo_NT.Size = new System.Drawing.Size(90, 20);
            this.txtCo_NT.TabIndex = 120;
            this.txtCo_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCo_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtCo_NT.Value = resources.GetObject(StringDecryptor.Get(-1796216299));
            // 
            // txtNo_NT
            // 
            this.txtNo_NT.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtNo_NT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNo_NT.Location = new System.Drawing.Point(157, 629);
            this.txtNo_NT.Name = StringDecryptor.Get(-1796216258);
            this.txtNo_NT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNo_NT.OldValue = null;
            this.txtNo_NT.ReadOnly = true;
            this.txtNo_NT.Size = new System.Drawing.Size(90, 20);
            this.txtNo_NT.TabIndex = 14;
            this.txtNo_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtNo_NT.Value = resources.GetObject(StringDecryptor.Get(-1796216276));
            // 
            // txtNo
            // 
            this.txtNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtNo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNo.Location = new System.Drawing.Point(157, 597);
            this.txtNo.Name = StringDecryptor.Get(-1796216108);
            this.txtNo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNo.OldValue = null;
            this.txtNo.ReadOnly = true;
            this.txtNo.Size = new System.Drawing.Size(90, 20);
            this.txtNo.TabIndex = 13;
            this.txtNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNo.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtNo.Value = resources.GetObject(StringDecryptor.Get(-1796216126));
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
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLoai_GD,
            this.colMa_Dvcs,
            this.colMa_Phi,
            this.colSo_Ct,
            this.colTon_Cu,
            this.colTon_Nhap,
            this.colHDon_Seri,
            this.colCtu_Thue,
            this.colKieu_Hd,
            this.colNguon,
            this.colCTu_Nhap_Seri,
            this.colCtu_Xuat_Seri,
            this.colCtu_Nhap_So,
            this.colCtu_Xuat_So});
            this.grdDetail.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 237);
            this.grdDetail.Name = StringDecryptor.Get(-1796281883);
            this.grdDetail.Size = new System.Drawing.Size(1006, 353);
            this.grdDetail.TabIndex = 12;
            // 
            // txtMa_PT_TT
            // 
            this.txtMa_PT_TT.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtMa_PT_TT.CheckTextSearched = false;
            this.txtMa_PT_TT.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_PT_TT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_PT_TT.Location = new System.Drawing.Point(466, 610);
            this.txtMa_PT_TT.Name = StringDecryptor.Get(-1796216622);
            this.txtMa_PT_TT.OldValue = null;
            this.txtMa_PT_TT.ReadOnly = true;
            this.txtMa_PT_TT.Size = new System.Drawing.Size(41, 20);
            this.txtMa_PT_TT.TabIndex = 15;
            this.txtMa_PT_TT.Value = resources.GetObject(StringDecryptor.Get(-1796216639));
            // 
            // txtDien_Giai_PT
            // 
            this.txtDien_Giai_PT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_PT.CheckTextSearched = false;
            this.txtDien_Giai_PT.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDien_Giai_PT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDien_Giai_PT.Location = new System.Drawing.Point(594, 210);
            this.txtDien_Giai_PT.MaxLength = 254;
            this.txtDien_Giai_PT.Name = StringDecryptor.Get(-1796327915);
            this.txtDien_Giai_PT.OldValue = null;
            this.txtDien_Giai_PT.ReadOnly = true;
            this.txtDien_Giai_PT.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_PT.TabIndex = 11;
            this.txtDien_Giai_PT.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai_PT.Value = resources.GetObject(StringDecryptor.Get(-1796327934));
            // 
            // txtTen_PT_TT
            // 
            this.txtTen_PT_TT.CheckTextSearched = false;
            this.txtTen_PT_TT.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_PT_TT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_PT_TT.Location = new System.Drawing.Point(99, 210);
            this.txtTen_PT_TT.MaxLength = 254;
            this.txtTen_PT_TT.Name = StringDecryptor.Get(-1796327891);
            this.txtTen_PT_TT.OldValue = null;
            this.txtTen_PT_TT.ReadOnly = true;
            this.txtTen_PT_TT.Size = new System.Drawing.Size(400, 20);
            this.txtTen_PT_TT.TabIndex = 10;
            this.txtTen_PT_TT.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_PT_TT.Value = resources.GetObject(StringDecryptor.Get(-1796327720));
            // 
            // txtTen_PT
            // 
            this.txtTen_PT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_PT.CheckTextSearched = false;
            this.txtTen_PT.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_PT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_PT.Location = new System.Drawing.Point(594, 178);
            this.txtTen_PT.MaxLength = 128;
            this.txtTen_PT.Name = StringDecryptor.Get(-1796279778);
            this.txtTen_PT.OldValue = null;
            this.txtTen_PT.ReadOnly = true;
            this.txtTen_PT.Size = new System.Drawing.Size(400, 20);
            this.txtTen_PT.TabIndex = 9;
            this.txtTen_PT.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_PT.Value = resources.GetObject(StringDecryptor.Get(-1796279793));
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDien_Giai.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(99, 178);
            this.txtDien_Giai.MaxLength = 128;
            this.txtDien_Giai.Name = StringDecryptor.Get(-1796278851);
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.ReadOnly = true;
            this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai.TabIndex = 8;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai.Value = resources.GetObject(StringDecryptor.Get(-1796278867));
            // 
            // txtTen_Nh_Cc
            // 
            this.txtTen_Nh_Cc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nh_Cc.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Cc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Cc.CheckTextSearched = false;
            this.txtTen_Nh_Cc.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Cc.Enabled = false;
            this.txtTen_Nh_Cc.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_Nh_Cc.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Cc.Location = new System.Drawing.Point(223, 149);
            this.txtTen_Nh_Cc.Name = StringDecryptor.Get(-1796279499);
            this.txtTen_Nh_Cc.OldValue = null;
            this.txtTen_Nh_Cc.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Nh_Cc.TabIndex = 114;
            this.txtTen_Nh_Cc.Value = resources.GetObject(StringDecryptor.Get(-1796279515));
            // 
            // txtTen_Dvcs
            // 
            this.txtTen_Dvcs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dvcs.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dvcs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dvcs.CheckTextSearched = false;
            this.txtTen_Dvcs.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dvcs.Enabled = false;
            this.txtTen_Dvcs.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_Dvcs.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dvcs.Location = new System.Drawing.Point(223, 117);
            this.txtTen_Dvcs.Name = StringDecryptor.Get(-1796327743);
            this.txtTen_Dvcs.OldValue = null;
            this.txtTen_Dvcs.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Dvcs.TabIndex = 115;
            this.txtTen_Dvcs.Value = resources.GetObject(StringDecryptor.Get(-1796327695));
            // 
            // txtMa_Loai_Nh_Cc
            // 
            this.txtMa_Loai_Nh_Cc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Loai_Nh_Cc.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Loai_Nh_Cc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Loai_Nh_Cc.CheckTextSearched = false;
            this.txtMa_Loai_Nh_Cc.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Loai_Nh_Cc.Enabled = false;
            this.txtMa_Loai_Nh_Cc.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Loai_Nh_Cc.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Loai_Nh_Cc.Location = new System.Drawing.Point(223, 85);
            this.txtMa_Loai_Nh_Cc.Name = StringDecryptor.Get(-1796327781);
            this.txtMa_Loai_Nh_Cc.OldValue = null;
            this.txtMa_Loai_Nh_Cc.Size = new System.Drawing.Size(771, 13);
            this.txtMa_Loai_Nh_Cc.TabIndex = 116;
            this.txtMa_Loai_Nh_Cc.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
            // 
            // lbl_No
            // 
            this.lbl_No.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbl_No.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_No.Location = new System.Drawing.Point(513, 606);
            this.lbl_No.Name = StringDecryptor.Get(-1796216602);
            this.lbl_No.Size = new System.Drawing.Size(96, 28);
            this.lbl_No.TabIndex = 106;
            this.lbl_No.Text = StringDecryptor.Get(-1796216686);
            this.lbl_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_No.TextStringID = 455;
            // 
            // lbl_Co
            // 
            this.lbl_Co.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbl_Co.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_Co.Location = new System.Drawing.Point(384, 606);
            this.lbl_Co.Name = StringDecryptor.Get(-1796216780);
            this.lbl_Co.Size = new System.Drawing.Size(76, 28);
            this.lbl_Co.TabIndex = 107;
            this.lbl_Co.Text = StringDecryptor.Get(-1796216797);
            this.lbl_Co.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Co.TextStringID = 454;
            // 
            // lbl_So_Tien
            // 
            this.lbl_So_Tien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_So_Tien.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_So_Tien.Location = new System.Drawing.Point(718, 625);
            this.lbl_So_Tien.Name = StringDecryptor.Get(-1796215852);
            this.lbl_So_Tien.Size = new System.Drawing.Size(89, 28);
            this.lbl_So_Tien.TabIndex = 104;
            this.lbl_So_Tien.Text = StringDecryptor.Get(-1796215870);
            this.lbl_So_Tien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_So_Tien.TextStringID = 457;
            // 
            // lbl_Dien_Giai_PT
            // 
            this.lbl_Dien_Giai_PT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Dien_Giai_PT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_Dien_Giai_PT.Location = new System.Drawing.Point(508, 206);
            this.lbl_Dien_Giai_PT.Name = StringDecryptor.Get(-1796327755);
            this.lbl_Dien_Giai_PT.Size = new System.Drawing.Size(80, 28);
            this.lbl_Dien_Giai_PT.TabIndex = 105;
            this.lbl_Dien_Giai_PT.Text = StringDecryptor.Get(-1796282120);
            this.lbl_Dien_Giai_PT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Dien_Giai_PT.TextStringID = 286;
            // 
            // lbl_Ma_Thue
            // 
            this.lbl_Ma_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Ma_Thue.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_Ma_Thue.Location = new System.Drawing.Point(12, 625);
            this.lbl_Ma_Thue.Name = StringDecryptor.Get(-1796215823);
            this.lbl_Ma_Thue.Size = new System.Drawing.Size(135, 28);
            this.lbl_Ma_Thue.TabIndex = 103;
            this.lbl_Ma_Thue.Text = StringDecryptor.Get(-1796215905);
            this.lbl_Ma_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Thue.TextStringID = 453;
            // 
            // lblLoaiMuaBan
            // 
            this.lblLoaiMuaBan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoaiMuaBan.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblLoaiMuaBan.Location = new System.Drawing.Point(843, 46);
            this.lblLoaiMuaBan.Name = StringDecryptor.Get(-1796328241);
            this.lblLoaiMuaBan.Size = new System.Drawing.Size(60, 28);
            this.lblLoaiMuaBan.TabIndex = 101;
            this.lblLoaiMuaBan.Text = StringDecryptor.Get(-1796328193);
            this.lblLoaiMuaBan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLoaiMuaBan.TextStringID = 375;
            // 
            // lbl_PT_Thanh_Toan
            // 
            this.lbl_PT_Thanh_Toan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_PT_Thanh_Toan.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_PT_Thanh_Toan.Location = new System.Drawing.Point(718, 593);
            this.lbl_PT_Thanh_Toan.Name = StringDecryptor.Get(-1796215898);
            this.lbl_PT_Thanh_Toan.Size = new System.Drawing.Size(89, 28);
            this.lbl_PT_Thanh_Toan.TabIndex = 100;
            this.lbl_PT_Thanh_Toan.Text = StringDecryptor.Get(-1796216748);
            this.lbl_PT_Thanh_Toan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_PT_Thanh_Toan.TextStringID = 456;
            // 
            // txtMa_Dvcs
            // 
            this.txtMa_Dvcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dvcs.CheckTextSearched = false;
            this.txtMa_Dvcs.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dvcs.EmptyIsValid = true;
            this.txtMa_Dvcs.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.txtMa_Dvcs.FieldName = string.Empty;
            this.txtMa_Dvcs.FirstFilter = StringDecryptor.Get(-1796328216);
            this.txtMa_Dvcs.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Dvcs.Location = new System.Drawing.Point(99, 146);
            this.txtMa_Dvcs.MaxLength = 32;
            this.txtMa_Dvcs.Name = StringDecryptor.Get(-1796328300);
            this.txtMa_Dvcs.OldValue = null;
            this.txtMa_Dvcs.ReadOnly = true;
            this.txtMa_Dvcs.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Dvcs.TabIndex = 7;
            this.txtMa_Dvcs.TableName = StringDecryptor.Get(-1796308008);
            this.txtMa_Dvcs.TextDisplay = this.txtTen_Nh_Cc;
            this.txtMa_Dvcs.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dvcs.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Dvcs.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
            // 
            // lbl_Gia_Tri
            // 
            this.lbl_Gia_Tri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Gia_Tri.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_Gia_Tri.Location = new System.Drawing.Point(12, 593);
            this.lbl_Gia_Tri.Name = StringDecryptor.Get(-1796216713);
            this.lbl_Gia_Tri.Size = new System.Drawing.Size(135, 28);
            this.lbl_Gia_Tri.TabIndex = 102;
            this.lbl_Gia_Tri.Text = StringDecryptor.Get(-1796216731);
            this.lbl_Gia_Tri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Gia_Tri.TextStringID = 452;
            // 
            // lbl_Ten_PT_TT
            // 
            this.lbl_Ten_PT_TT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_Ten_PT_TT.Location = new System.Drawing.Point(12, 206);
            this.lbl_Ten_PT_TT.Name = StringDecryptor.Get(-1796327774);
            this.lbl_Ten_PT_TT.Size = new System.Drawing.Size(80, 28);
            this.lbl_Ten_PT_TT.TabIndex = 108;
            this.lbl_Ten_PT_TT.Text = StringDecryptor.Get(-1796282311);
            this.lbl_Ten_PT_TT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ten_PT_TT.TextStringID = 285;
            // 
            // lbl_Ten_PT
            // 
            this.lbl_Ten_PT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ten_PT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_Ten_PT.Location = new System.Drawing.Point(508, 174);
            this.lbl_Ten_PT.Name = StringDecryptor.Get(-1796279754);
            this.lbl_Ten_PT.Size = new System.Drawing.Size(80, 28);
            this.lbl_Ten_PT.TabIndex = 112;
            this.lbl_Ten_PT.Text = StringDecryptor.Get(-1796279769);
            this.lbl_Ten_PT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Ten_PT.TextStringID = 327;
            // 
            // lbl_Dien_Giai
            // 
            this.lbl_Dien_Giai.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_Dien_Giai.Location = new System.Drawing.Point(12, 174);
            this.lbl_Dien_Giai.Name = StringDecryptor.Get(-1796279721);
            this.lbl_Dien_Giai.Size = new System.Drawing.Size(80, 28);
            this.lbl_Dien_Giai.TabIndex = 113;
            this.lbl_Dien_Giai.Text = StringDecryptor.Get(-1796328272);
            this.lbl_Dien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Dien_Giai.TextStringID = 326;
            // 
            // lbl_Ma_Dvcs
            // 
            this.lbl_Ma_Dvcs.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_Ma_Dvcs.Location = new System.Drawing.Point(12, 142);
            this.lbl_Ma_Dvcs.Name = StringDecryptor.Get(-1796328283);
            this.lbl_Ma_Dvcs.Size = new System.Drawing.Size(80, 28);
            this.lbl_Ma_Dvcs.TabIndex = 111;
            this.lbl_Ma_Dvcs.Text = StringDecryptor.Get(-1796328108);
            this.lbl_Ma_Dvcs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Dvcs.TextStringID = 325;
            // 
            // txtMa_Phi
            // 
            this.txtMa_Phi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Phi.CheckTextSearched = false;
            this.txtMa_Phi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Phi.EmptyIsValid = true;
            this.txtMa_Phi.FieldDisplay = StringDecryptor.Get(-1796331136);
            this.txtMa_Phi.FieldName = string.Empty;
            this.txtMa_Phi.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Phi.FoundIsValid = true;
            this.txtMa_Phi.Location = new System.Drawing.Point(99, 114);
            this.txtMa_Phi.MaxLength = 32;
            this.txtMa_Phi.Name = StringDecryptor.Get(-1796327599);
            this.txtMa_Phi.OldValue = null;
            this.txtMa_Phi.ReadOnly = true;
            this.txtMa_Phi.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Phi.TabIndex = 6;
            this.txtMa_Phi.TableName = StringDecryptor.Get(-1796298565);
            this.txtMa_Phi.TextDisplay = this.txtTen_Dvcs;
            this.txtMa_Phi.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Phi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Phi.Value = resources.GetObject(StringDecryptor.Get(-1796327616));
            // 
            // lbl_Ma_Phi
            // 
            this.lbl_Ma_Phi.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_Ma_Phi.Location = new System.Drawing.Point(12, 110);
            this.lbl_Ma_Phi.Name = StringDecryptor.Get(-1796327571);
            this.lbl_Ma_Phi.Size = new System.Drawing.Size(80, 28);
            this.lbl_Ma_Phi.TabIndex = 109;
            this.lbl_Ma_Phi.Text = StringDecryptor.Get(-1796327652);
            this.lbl_Ma_Phi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Phi.TextStringID = 324;
            // 
            // txtMa_PT_No
            // 
            this.txtMa_PT_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_PT_No.CheckTextSearched = false;
            this.txtMa_PT_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_PT_No.EmptyIsValid = true;
            this.txtMa_PT_No.FieldDisplay = StringDecryptor.Get(-1796331121);
            this.txtMa_PT_No.FieldName = string.Empty;
            this.txtMa_PT_No.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_PT_No.FoundIsValid = true;
            this.txtMa_PT_No.Location = new System.Drawing.Point(99, 82);
            this.txtMa_PT_No.MaxLength = 32;
            this.txtMa_PT_No.Name = StringDecryptor.Get(-1796327673);
            this.txtMa_PT_No.OldValue = null;
            this.txtMa_PT_No.ReadOnly = true;
            this.txtMa_PT_No.Size = new System.Drawing.Size(118, 20);
            this.txtMa_PT_No.TabIndex = 5;
            this.txtMa_PT_No.TableName = StringDecryptor.Get(-1796298380);
            this.txtMa_PT_No.TextDisplay = this.txtMa_Loai_Nh_Cc;
            this.txtMa_PT_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_PT_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_PT_No.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            // 
            // lbl_Ma_PT
            // 
            this.lbl_Ma_PT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lbl_Ma_PT.Location = new System.Drawing.Point(12, 78);
            this.lbl_Ma_PT.Name = StringDecryptor.Get(-1796327645);
            this.lbl_Ma_PT.Size = new System.Drawing.Size(80, 28);
            this.lbl_Ma_PT.TabIndex = 110;
            this.lbl_Ma_PT.Text = StringDecryptor.Get(-1796327470);
            this.lbl_Ma_PT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_PT.TextStringID = 323;
            // 
            // colLoai_GD
            // 
            this.colLoai_GD.DataPropertyName = StringDecryptor.Get(-1796315767);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colLoai_GD.DefaultCellStyle = dataGridViewCellStyle1;
            this.colLoai_GD.DisabledForeColor = System.Drawing.Color.Blue;
            this.colLoai_GD.HeaderText = StringDecryptor.Get(-1796216086);
            this.colLoai_GD.InputMask = StringDecryptor.Get(-1796216093);
            this.colLoai_GD.Name = StringDecryptor.Get(-1796282267);
            this.colLoai_GD.ReadOnly = true;
            this.colLoai_GD.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLoai_GD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colLoai_GD.UserTextLength = EZInstance.TextControlLength.None;
            this.colLoai_GD.Width = 32;
            // 
            // colMa_Dvcs
            // 
            this.colMa_Dvcs.DataPropertyName = StringDecryptor.Get(-1796315715);
            this.colMa_Dvcs.HeaderText = StringDecryptor.Get(-1796222209);
            this.colMa_Dvcs.Name = StringDecryptor.Get(-1796282345);
            this.colMa_Dvcs.ReadOnly = true;
            this.colMa_Dvcs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Dvcs.Width = 51;
            // 
            // colMa_Phi
            // 
            this.colMa_Phi.DataPropertyName = StringDecryptor.Get(-1796290592);
            this.colMa_Phi.HeaderText = StringDecryptor.Get(-1796215976);
            this.colMa_Phi.Name = StringDecryptor.Get(-1796282156);
            this.colMa_Phi.ReadOnly = true;
            this.colMa_Phi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMa_Phi.Width = 30;
            // 
            // colSo_Ct
            // 
            this.colSo_Ct.DataPropertyName = StringDecryptor.Get(-1796315293);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSo_Ct.DefaultCellStyle = dataGridViewCellStyle2;
            this.colSo_Ct.HeaderText = StringDecryptor.Get(-1796215987);
            this.colSo_Ct.Name = StringDecryptor.Get(-1796282217);
            this.colSo_Ct.ReadOnly = true;
            this.colSo_Ct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSo_Ct.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colSo_Ct.Width = 93;
            this.colSo_Ct.ZeroIsShown = true;
            this.colSo_Ct.ZeroIsValid = true;
            // 
            // colTon_Cu
            // 
            this.colTon_Cu.AllowNegative = false;
            this.colTon_Cu.DataPropertyName = StringDecryptor.Get(-1796290667);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTon_Cu.DefaultCellStyle = dataGridViewCellStyle3;
            this.colTon_Cu.HeaderText = StringDecryptor.Get(-1796215950);
            this.colTon_Cu.Name = StringDecryptor.Get(-1796282208);
            this.colTon_Cu.ReadOnly = true;
            this.colTon_Cu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTon_Cu.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.colTon_Cu.Width = 66;
            this.colTon_Cu.ZeroIsShown = true;
            // 
            // colTon_Nhap
            // 
            this.colTon_Nhap.DataPropertyName = StringDecryptor.Get(-1796316391);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTon_Nhap.DefaultCellStyle = dataGridViewCellStyle4;
            this.colTon_Nhap.HeaderText = StringDecryptor.Get(-1796328814);
            this.colTon_Nhap.Name = StringDecryptor.Get(-1796282011);
            this.colTon_Nhap.ReadOnly = true;
            this.colTon_Nhap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTon_Nhap.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colTon_Nhap.Width = 93;
            this.colTon_Nhap.ZeroIsShown = true;
            this.colTon_Nhap.ZeroIsValid = true;
            // 
            // colHDon_Seri
            // 
            this.colHDon_Seri.DataPropertyName = StringDecryptor.Get(-1796331174);
            this.colHDon_Seri.HeaderText = StringDecryptor.Get(-1796327470);
            this.colHDon_Seri.Name = StringDecryptor.Get(-1796282066);
            this.colHDon_Seri.ReadOnly = true;
            this.colHDon_Seri.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colHDon_Seri.Width = 51;
            // 
            // colCtu_Thue
            // 
            this.colCtu_Thue.DataPropertyName = StringDecryptor.Get(-1796309179);
            this.colCtu_Thue.HeaderText = StringDecryptor.Get(-1796327652);
            this.colCtu_Thue.Name = StringDecryptor.Get(-1796281869);
            this.colCtu_Thue.ReadOnly = true;
            this.colCtu_Thue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCtu_Thue.Width = 51;
            // 
            // colKieu_Hd
            // 
            this.colKieu_Hd.DataPropertyName = StringDecryptor.Get(-1796289932);
            this.colKieu_Hd.HeaderText = StringDecryptor.Get(-1796328108);
            this.colKieu_Hd.Name = StringDecryptor.Get(-1796281963);
            this.colKieu_Hd.ReadOnly = true;
            this.colKieu_Hd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colKieu_Hd.Width = 51;
            // 
            // colNguon
            // 
            this.colNguon.DataPropertyName = StringDecryptor.Get(-1796315332);
            this.colNguon.HeaderText = StringDecryptor.Get(-1796215967);
            this.colNguon.Name = StringDecryptor.Get(-1796281977);
            this.colNguon.ReadOnly = true;
            this.colNguon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNguon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNguon.Width = 62;
            // 
            // colCTu_Nhap_Seri
            // 
            this.colCTu_Nhap_Seri.DataPropertyName = StringDecryptor.Get(-1796327200);
            this.colCTu_Nhap_Seri.HeaderText = StringDecryptor.Get(-1796225437);
            this.colCTu_Nhap_Seri.Name = StringDecryptor.Get(-1796281930);
            this.colCTu_Nhap_Seri.ReadOnly = true;
            this.colCTu_Nhap_Seri.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCTu_Nhap_Seri.Width = 51;
            // 
            // colCtu_Xuat_Seri
            // 
            this.colCtu_Xuat_Seri.DataPropertyName = StringDecryptor.Get(-1796216060);
            this.colCtu_Xuat_Seri.HeaderText = StringDecryptor.Get(-1796216019);
            this.colCtu_Xuat_Seri.Name = StringDecryptor.Get(-1796281943);
            this.colCtu_Xuat_Seri.ReadOnly = true;
            this.colCtu_Xuat_Seri.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCtu_Xuat_Seri.Width = 51;
            // 
            // colCtu_Nhap_So
            // 
            this.colCtu_Nhap_So.DataPropertyName = StringDecryptor.Get(-1796282359);
            this.colCtu_Nhap_So.FillWeight = 90F;
            this.colCtu_Nhap_So.HeaderText = StringDecryptor.Get(-1796282311);
            this.colCtu_Nhap_So.Name = StringDecryptor.Get(-1796278672);
            this.colCtu_Nhap_So.ReadOnly = true;
            this.colCtu_Nhap_So.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCtu_Nhap_So.Width = 143;
            // 
            // colCtu_Xuat_So
            // 
            this.colCtu_Xuat_So.DataPropertyName = StringDecryptor.Get(-1796282170);
            this.colCtu_Xuat_So.FillWeight = 90F;
            this.colCtu_Xuat_So.HeaderText = StringDecryptor.Get(-1796282120);
            this.colCtu_Xuat_So.Name = StringDecryptor.Get(-1796278726);
            this.colCtu_Xuat_So.ReadOnly = true;
            this.colCtu_Xuat_So.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCtu_Xuat_So.Width = 138;
            // 
            // FormCTKTViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtLoaiMuaBan);
            this.Controls.Add(this.txtPS_No);
            this.Controls.Add(this.txtPS_Co);
            this.Controls.Add(this.txtPS_Co_NT);
            this.Controls.Add(this.txtPS_No_NT);
            this.Controls.Add(this.txtCo_NT);
            this.Controls.Add(this.txtNo_NT);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.txtMa_PT_TT);
            this.Controls.Add(this.txtDien_Giai_PT);
            this.Controls.Add(this.txtTen_PT_TT);
            this.Controls.Add(this.txtTen_PT);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtTen_Nh_Cc);
            this.Controls.Add(this.txtTen_Dvcs);
            this.Controls.Add(this.txtMa_Loai_Nh_Cc);
            this.Controls.Add(this.lbl_No);
            this.Controls.Add(this.lbl_Co);
            this.Controls.Add(this.lbl_So_Tien);
            this.Controls.Add(this.lbl_Dien_Giai_PT);
            this.Controls.Add(this.lbl_Ma_Thue);
            this.Controls.Add(this.lblLoaiMuaBan);
            this.Controls.Add(this.lbl_PT_Thanh_Toan);
            this.Controls.Add(this.txtMa_Dvcs);
            this.Controls.Add(this.lbl_Gia_Tri);
            this.Controls.Add(this.lbl_Ten_PT_TT);
            this.Controls.Add(this.lbl_Ten_PT);
            this.Controls.Add(this.lbl_Dien_Giai);
            this.Controls.Add(this.lbl_Ma_Dvcs);
            this.Controls.Add(this.txtMa_Phi);
            this.Controls.Add(this.lbl_Ma_Phi);
            this.Controls.Add(this.txtMa_PT_No);
            this.Controls.Add(this.lbl_Ma_PT);
            this.Name = StringDecryptor.Get(-1796212772);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_PT, 0);
            this.Controls.SetChildIndex(this.txtMa_PT_No, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Phi, 0);
            this.Controls.SetChildIndex(this.txtMa_Phi, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Dvcs, 0);
            this.Controls.SetChildIndex(this.lbl_Dien_Giai, 0);
            this.Controls.SetChildIndex(this.lbl_Ten_PT, 0);
            this.Controls.SetChildIndex(this.lbl_Ten_PT_TT, 0);
            this.Controls.SetChildIndex(this.lbl_Gia_Tri, 0);
            this.Controls.SetChildIndex(this.txtMa_Dvcs, 0);
            this.Controls.SetChildIndex(this.lbl_PT_Thanh_Toan, 0);
            this.Controls.SetChildIndex(this.lblLoaiMuaBan, 0);
            this.Controls.SetChildIndex(this.lbl_Ma_Thue, 0);
            this.Controls.SetChildIndex(this.lbl_Dien_Giai_PT, 0);
            this.Controls.SetChildIndex(this.lbl_So_Tien, 0);
            this.Controls.SetChildIndex(this.lbl_Co, 0);
            this.Controls.SetChildIndex(this.lbl_No, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai_Nh_Cc, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvcs, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh_Cc, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtTen_PT, 0);
            this.Controls.SetChildIndex(this.txtTen_PT_TT, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_PT, 0);
            this.Controls.SetChildIndex(this.txtMa_PT_TT, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.txtNo, 0);
            this.Controls.SetChildIndex(this.txtNo_NT, 0);
            this.Controls.SetChildIndex(this.txtCo_NT, 0);
            this.Controls.SetChildIndex(this.txtPS_No_NT, 0);
            this.Controls.SetChildIndex(this.txtPS_Co_NT, 0);
            this.Controls.SetChildIndex(this.txtPS_Co, 0);
            this.Controls.SetChildIndex(this.txtPS_No, 0);
            this.Controls.SetChildIndex(this.txtLoaiMuaBan, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal override void ApplyColumnLayout() {
            this.DetailGridBrowser = this.grdDetail;
            
            int otherVerticalSize = 0;
            
            if (this.EZInvoiceParameters.AllowDepartmentControl != 1) {
                otherVerticalSize += this.txtMa_Phi.Top - this.txtMa_PT_No.Top;
                this.lbl_Ma_PT.Visible = false;
                this.txtMa_PT_No.Visible = false;
                this.txtMa_Loai_Nh_Cc.Visible = false;
            }
            
            if (this.EZInvoiceParameters.AllowContractControl != 1) {
                otherVerticalSize += this.txtMa_Dvcs.Top - this.txtMa_Phi.Top;
                this.lbl_Ma_Phi.Visible = false;
                this.txtMa_Phi.Visible = false;
                this.txtTen_Dvcs.Visible = false;
            }
            
            if (otherVerticalSize != 0) {
                if (this.EZInvoiceParameters.AllowContractControl == 1) {
                    this.lbl_Ma_Phi.Top = this.lbl_Ma_Phi.Top - otherVerticalSize;
                    this.txtMa_Phi.Top = this.txtMa_Phi.Top - otherVerticalSize;
                    this.txtTen_Dvcs.Top = this.txtTen_Dvcs.Top - otherVerticalSize;
                }
                
                this.lbl_Ma_Dvcs.Top = this.lbl_Ma_Dvcs.Top - otherVerticalSize;
                this.txtMa_Dvcs.Top = this.txtMa_Dvcs.Top - otherVerticalSize;
                this.txtTen_Nh_Cc.Top = this.txtTen_Nh_Cc.Top - otherVerticalSize;
                this.lbl_Dien_Giai.Top = this.lbl_Dien_Giai.Top - otherVerticalSize;
                this.txtDien_Giai.Top = this.txtDien_Giai.Top - otherVerticalSize;
                this.lbl_Ten_PT.Top = this.lbl_Ten_PT.Top - otherVerticalSize;
                this.txtTen_PT.Top = this.txtTen_PT.Top - otherVerticalSize;
                this.lbl_Ten_PT_TT.Top = this.lbl_Ten_PT_TT.Top - otherVerticalSize;
                this.txtTen_PT_TT.Top = this.txtTen_PT_TT.Top - otherVerticalSize;
                this.lbl_Dien_Giai_PT.Top = this.lbl_Dien_Giai_PT.Top - otherVerticalSize;
                this.txtDien_Giai_PT.Top = this.txtDien_Giai_PT.Top - otherVerticalSize;
                this.grdDetail.Top = this.grdDetail.Top - otherVerticalSize;
                this.grdDetail.Height = this.grdDetail.Height + otherVerticalSize;
            }
            
            if (!this.EZInvoiceParameters.BilingualUsed) {
                this.lbl_Dien_Giai_PT.Visible = false;
                this.txtDien_Giai_PT.Visible = false;
                this.txtTen_PT_TT.Width = this.txtDien_Giai_PT.Left + this.txtDien_Giai_PT.Width - this.txtTen_PT_TT.Left;
                this.txtTen_PT_TT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
                            | System.Windows.Forms.AnchorStyles.Top)));
                this.grdDetail.Columns[13].Visible = false;
            }
            
            if (!this.EZInvoiceParameters.AllowMultiCurrencies) {
                this.grdDetail.Columns[2].Visible = false;
                this.grdDetail.Columns[4].Visible = false;
            }
            
            if (this.EZInvoiceParameters.AllowDepartmentControl != 2) {
                this.grdDetail.Columns[6].Visible = false;
            }
            
            if (this.EZInvoiceParameters.AllowContractControl != 2) {
                this.grdDetail.Columns[7].Visible = false;
            }
            
            if (this.EZInvoiceParameters.AllowCategoryControl != 1) {
                this.grdDetail.Columns[10].Visible = false;
            }
            
            if (!this.EZInvoiceParameters.AllowProductControl) {
                this.grdDetail.Columns[11].Visible = false;
            }
            
            if (!this.EZInvoiceParameters.AllowPaymentTerm) {
                this.grdDetail.Columns[9].Visible = false;
            }
            
            if (this.EZInvoiceParameters.FreeFields <= 0) {
                int OffsetOfFreeFields = this.txtMa_Loai1.Top - this.txtNo_NT.Top;
                this.lbl_Gia_Tri.Top = this.lbl_Gia_Tri.Top + OffsetOfFreeFields;
                this.txtNo.Top = this.txtNo.Top + OffsetOfFreeFields;
                this.lbl_Ma_Thue.Top = this.lbl_Ma_Thue.Top + OffsetOfFreeFields;
                this.txtNo_NT.Top = this.txtNo_NT.Top + OffsetOfFreeFields;
                this.lbl_Co.Top = this.lbl_Co.Top + OffsetOfFreeFields;
                this.txtMa_PT_TT.Top = this.txtMa_PT_TT.Top + OffsetOfFreeFields;
                this.lbl_No.Top = this.lbl_No.Top + OffsetOfFreeFields;
                this.lbl_PT_Thanh_Toan.Top = this.lbl_PT_Thanh_Toan.Top + OffsetOfFreeFields;
                this.txtPS_Co.Top = this.txtPS_Co.Top + OffsetOfFreeFields;
                this.txtCo_NT.Top = this.txtCo_NT.Top + OffsetOfFreeFields;
                this.lbl_So_Tien.Top = this.lbl_So_Tien.Top + OffsetOfFreeFields;
                this.txtPS_No.Top = this.txtPS_No.Top + OffsetOfFreeFields;
                this.txtPS_Co_NT.Top = this.txtPS_Co_NT.Top + OffsetOfFreeFields;
                this.grdDetail.Height = this.grdDetail.Height + OffsetOfFreeFields;
            }
            
            base.ApplyColumnLayout();
        }
        
        protected override void OnResize(System.EventArgs e) {
            base.OnResize(e);
            
            if (this.txtDien_Giai != null) {
                int NonExchangeRateAreaWidth = this.ClientSize.Width - 15 - 48 - 140;
                this.txtDien_Giai.Width = NonExchangeRateAreaWidth / 2;
                this.txtTen_PT.Left = this.txtDien_Giai.Left + this.txtDien_Giai.Width + 92;
                this.txtTen_PT.Width = NonExchangeRateAreaWidth - this.txtDien_Giai.Width;
                this.lbl_Ten_PT.Left = this.txtTen_PT.Left - this.lbl_Ten_PT.Width - 6;
                
                if ((this.EZInvoiceParameters != null) 
                            && this.EZInvoiceParameters.BilingualUsed) {
                    this.txtTen_PT_TT.Width = this.txtDien_Giai.Width;
                    this.txtDien_Giai_PT.Left = this.txtTen_PT.Left;
                    this.txtDien_Giai_PT.Width = this.txtTen_PT.Width;
                    this.lbl_Dien_Giai_PT.Left = this.txtDien_Giai_PT.Left - this.lbl_Dien_Giai_PT.Width - 6;
                }
            }
        }
        
        internal override void LoadHistory() {
            base.LoadHistory();
            this.txtLoaiMuaBan.Value = this.LocalMasterRow[StringDecryptor.Get(-1796290592)];
            this.txtPS_No_NT.Value = this.LocalMasterRow[StringDecryptor.Get(-1796290667)];
            this.txtMa_PT_No.Value = this.LocalMasterRow[StringDecryptor.Get(-1796331174)];
            this.txtMa_Loai_Nh_Cc.Value = this.LocalMasterRow[StringDecryptor.Get(-1796331121)];
            this.txtMa_Phi.Value = this.LocalMasterRow[StringDecryptor.Get(-1796309179)];
            this.txtTen_Dvcs.Value = this.LocalMasterRow[StringDecryptor.Get(-1796331136)];
            this.txtMa_Dvcs.Value = this.LocalMasterRow[StringDecryptor.Get(-1796289932)];
            this.txtTen_Nh_Cc.Value = this.LocalMasterRow[StringDecryptor.Get(-1796308065)];
            this.txtDien_Giai.Value = this.LocalMasterRow[StringDecryptor.Get(-1796327846)];
            this.txtTen_PT.Value = this.LocalMasterRow[StringDecryptor.Get(-1796327857)];
            this.txtTen_PT_TT.Value = this.LocalMasterRow[StringDecryptor.Get(-1796282359)];
            this.txtDien_Giai_PT.Value = this.LocalMasterRow[StringDecryptor.Get(-1796282170)];
            this.txtNo.Value = this.LocalMasterRow[StringDecryptor.Get(-1796216535)];
            this.txtNo_NT.Value = this.LocalMasterRow[StringDecryptor.Get(-1796216360)];
            this.txtMa_PT_TT.Value = this.LocalMasterRow[StringDecryptor.Get(-1796216373)];
            this.txtPS_Co.Value = this.LocalMasterRow[StringDecryptor.Get(-1796329612)];
            this.txtCo_NT.Value = this.LocalMasterRow[StringDecryptor.Get(-1796329817)];
            this.txtPS_No.Value = this.LocalMasterRow[StringDecryptor.Get(-1796329712)];
            this.txtPS_Co_NT.Value = this.LocalMasterRow[StringDecryptor.Get(-1796329817)];
        }    
    }
}
