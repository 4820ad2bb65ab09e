namespace RALNOBEX.ReportForms
{
    partial class FormKQT06Editor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextControl txtSoChungTu;
        private RALNOBEX.Controls.LabelControl lblSoChungTu;
        private RALNOBEX.Controls.TextControl txtMa_Bao_Cao;
        private RALNOBEX.Controls.LabelControl lblMa_Bao_Cao;
        private RALNOBEX.Controls.TextControl txtTen_Bao_Cao;
        private RALNOBEX.Controls.LabelControl lblTen_Bao_Cao;
        private RALNOBEX.Controls.TextNumeric txtNgay_CT;
        private RALNOBEX.Controls.LabelControl lblNgay_CT;
        private RALNOBEX.Controls.TextControl txtNguoi_LH;
        private RALNOBEX.Controls.LabelControl lblNguoi_LH;
        private RALNOBEX.Controls.TextControl txtDia_Chi;
        private RALNOBEX.Controls.LabelControl lblDia_Chi;
        private RALNOBEX.Controls.TextControl txtSo_May_Le;
        private RALNOBEX.Controls.TextControl txtSo_May_Chinh;
        private RALNOBEX.Controls.LabelControl lblSo_May_Le;
        private RALNOBEX.Controls.LabelControl lblSo_May_Chinh;
        private RALNOBEX.Controls.LabelControl lblMa_So_Thue;
        private RALNOBEX.Controls.TextOption txtMa_So_Thue;
        private RALNOBEX.Controls.LabelControl lblLydotinh;
        private RALNOBEX.Controls.LabelControl lblKy_Hieu_HD_DT;
        private RALNOBEX.Controls.TextOption txtKy_Hieu_HD_DT;
        private RALNOBEX.Controls.LabelControl lblTu_Ngay;
        private RALNOBEX.Controls.LabelControl lblDen_Ngay;
        private RALNOBEX.Controls.TextOption txtTu_Ngay;
        private RALNOBEX.Controls.LabelControl lblKy_Hieu_HD_SDT;
        private RALNOBEX.Controls.LabelControl lblKy_Hieu_HD_SDT_Ten;
        private RALNOBEX.Controls.TextOption txtKy_Hieu_HD_SDT;
        private RALNOBEX.Controls.LabelControl lblKy_Hieu_HD_SDT_Mo_Ta;
        private RALNOBEX.Controls.ChkControl chkIS_BAN;
        private RALNOBEX.Controls.ChkControl chkIS_NHA_MANG;
        private RALNOBEX.Controls.LabelControl lblLan_Dang_Ky_Thong_Bao;
        private RALNOBEX.Controls.TextNumeric txtNam_CT;
        private RALNOBEX.Controls.LabelControl lblNam_CT;
        private RALNOBEX.Controls.TextNumeric txtLan_Dang_Ky_Thong_Bao;
        private RALNOBEX.Controls.TextOption txtCo_Bo_Phan;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT06Editor));
            this.txtSoChungTu = new RALNOBEX.Controls.TextControl();
            this.lblSoChungTu = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bao_Cao = new RALNOBEX.Controls.TextControl();
            this.lblMa_Bao_Cao = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Bao_Cao = new RALNOBEX.Controls.TextControl();
            this.lblTen_Bao_Cao = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_CT = new RALNOBEX.Controls.TextNumeric();
            this.lblNgay_CT = new RALNOBEX.Controls.LabelControl();
            this.txtNguoi_LH = new RALNOBEX.Controls.TextControl();
            this.lblNguoi_LH = new RALNOBEX.Controls.LabelControl();
            this.txtDia_Chi = new RALNOBEX.Controls.TextControl();
            this.lblDia_Chi = new RALNOBEX.Controls.LabelControl();
            this.txtSo_May_Le = new RALNOBEX.Controls.TextControl();
            this.txtSo_May_Chinh = new RALNOBEX.Controls.TextControl();
            this.lblSo_May_Le = new RALNOBEX.Controls.LabelControl();
            this.lblSo_May_Chinh = new RALNOBEX.Controls.LabelControl();
            this.lblMa_So_Thue = new RALNOBEX.Controls.LabelControl();
            this.txtMa_So_Thue = new RALNOBEX.Controls.TextOption();
            this.lblLydotinh = new RALNOBEX.Controls.LabelControl();
            this.lblKy_Hieu_HD_DT = new RALNOBEX.Controls.LabelControl();
            this.txtKy_Hieu_HD_DT = new RALNOBEX.Controls.TextOption();
            this.lblKy_Hieu_HD_SDT = new RALNOBEX.Controls.LabelControl();
            this.lblTu_Ngay = new RALNOBEX.Controls.LabelControl();
            this.txtTu_Ngay = new RALNOBEX.Controls.TextOption();
            this.lblDen_Ngay = new RALNOBEX.Controls.LabelControl();
            this.lblKy_Hieu_HD_SDT_Ten = new RALNOBEX.Controls.LabelControl();
            this.txtKy_Hieu_HD_SDT = new RALNOBEX.Controls.TextOption();
            this.lblKy_Hieu_HD_SDT_Mo_Ta = new RALNOBEX.Controls.LabelControl();
            this.chkIS_BAN = new RALNOBEX.Controls.ChkControl();
            this.chkIS_NHA_MANG = new RALNOBEX.Controls.ChkControl();
            this.lblLan_Dang_Ky_Thong_Bao = new RALNOBEX.Controls.LabelControl();
            this.txtNam_CT = new RALNOBEX.Controls.TextNumeric();
            this.lblNam_CT = new RALNOBEX.Controls.LabelControl();
            this.txtLan_Dang_Ky_Thong_Bao = new RALNOBEX.Controls.TextNumeric();
            this.txtCo_Bo_Phan = new RALNOBEX.Controls.TextOption();

            this.SuspendLayout();

            this.txtMa_Loai3.FirstFilter = "0";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 405);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 19;

            this.txtMa_Loai2.FirstFilter = "0";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 405);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 18;

            this.txtMa_Loai1.FirstFilter = "0";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 405);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 17;

            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 408);

            this.txtSoChungTu.CheckTextSearched = false;
            this.txtSoChungTu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSoChungTu.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtSoChungTu.Location = new System.Drawing.Point(466, 35);
            this.txtSoChungTu.MaxLength = 32;
            this.txtSoChungTu.Name = "txtSoChungTu";
            this.txtSoChungTu.OldValue = null;
            this.txtSoChungTu.Size = new System.Drawing.Size(133, 20);
            this.txtSoChungTu.TabIndex = 1;
            this.txtSoChungTu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSoChungTu.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtSoChungTu.Value = resources.GetObject(StringDecryptor.Get(-1796245220));

            this.lblSoChungTu.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblSoChungTu.Location = new System.Drawing.Point(337, 31);
            this.lblSoChungTu.Name = "lblSoChungTu";
            this.lblSoChungTu.Size = new System.Drawing.Size(123, 28);
            this.lblSoChungTu.TabIndex = 4;
            this.lblSoChungTu.Text = "So_Hieu_CT";
            this.lblSoChungTu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSoChungTu.TextStringID = 1356;

            this.txtMa_Bao_Cao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtMa_Bao_Cao.CheckTextSearched = false;
            this.txtMa_Bao_Cao.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bao_Cao.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtMa_Bao_Cao.Location = new System.Drawing.Point(141, 67);
            this.txtMa_Bao_Cao.MaxLength = 128;
            this.txtMa_Bao_Cao.Name = "txtMa_Bao_Cao";
            this.txtMa_Bao_Cao.OldValue = null;
            this.txtMa_Bao_Cao.Size = new System.Drawing.Size(458, 20);
            this.txtMa_Bao_Cao.TabIndex = 2;
            this.txtMa_Bao_Cao.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Bao_Cao.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtMa_Bao_Cao.Value = resources.GetObject(StringDecryptor.Get(-1796327720));

            this.lblMa_Bao_Cao.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblMa_Bao_Cao.Location = new System.Drawing.Point(12, 63);
            this.lblMa_Bao_Cao.Name = "lblMa_Bao_Cao";
            this.lblMa_Bao_Cao.Size = new System.Drawing.Size(123, 28);
            this.lblMa_Bao_Cao.TabIndex = 4;
            this.lblMa_Bao_Cao.Text = "Ten_Hv";
            this.lblMa_Bao_Cao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bao_Cao.TextStringID = 1345;

            this.txtTen_Bao_Cao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Bao_Cao.CheckTextSearched = false;
            this.txtTen_Bao_Cao.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Bao_Cao.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtTen_Bao_Cao.Location = new System.Drawing.Point(141, 99);
            this.txtTen_Bao_Cao.MaxLength = 128;
            this.txtTen_Bao_Cao.Name = "txtTen_Bao_Cao";
            this.txtTen_Bao_Cao.OldValue = null;
            this.txtTen_Bao_Cao.Size = new System.Drawing.Size(458, 20);
            this.txtTen_Bao_Cao.TabIndex = 3;
            this.txtTen_Bao_Cao.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Bao_Cao.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtTen_Bao_Cao.Value = resources.GetObject(StringDecryptor.Get(-1796327934));

            this.lblTen_Bao_Cao.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTen_Bao_Cao.Location = new System.Drawing.Point(12, 95);
            this.lblTen_Bao_Cao.Name = "lblTen_Bao_Cao";
            this.lblTen_Bao_Cao.Size = new System.Drawing.Size(123, 28);
            this.lblTen_Bao_Cao.TabIndex = 4;
            this.lblTen_Bao_Cao.Text = "Tu_Ngay";
            this.lblTen_Bao_Cao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Bao_Cao.TextStringID = 1441;

            this.txtNgay_CT.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtNgay_CT.Location = new System.Drawing.Point(141, 35);
            this.txtNgay_CT.Name = "txtNgay_CT";
            this.txtNgay_CT.NumericScaleOnFocus = 0;
            this.txtNgay_CT.NumericScaleOnLostFocus = 0;
            this.txtNgay_CT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNgay_CT.OldValue = null;
            this.txtNgay_CT.Size = new System.Drawing.Size(133, 20);
            this.txtNgay_CT.TabIndex = 0;
            this.txtNgay_CT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNgay_CT.Value = resources.GetObject(StringDecryptor.Get(-1796450547));

            this.lblNgay_CT.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblNgay_CT.Location = new System.Drawing.Point(12, 31);
            this.lblNgay_CT.Name = "lblNgay_CT";
            this.lblNgay_CT.Size = new System.Drawing.Size(123, 28);
            this.lblNgay_CT.TabIndex = 36;
            this.lblNgay_CT.Text = "Ngay_Hieu_CT";
            this.lblNgay_CT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_CT.TextStringID = 1094;

            this.txtNguoi_LH.CheckTextSearched = false;
            this.txtNguoi_LH.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNguoi_LH.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtNguoi_LH.Location = new System.Drawing.Point(141, 131);
            this.txtNguoi_LH.MaxLength = 32;
            this.txtNguoi_LH.Name = "txtNguoi_LH";
            this.txtNguoi_LH.OldValue = null;
            this.txtNguoi_LH.Size = new System.Drawing.Size(133, 20);
            this.txtNguoi_LH.TabIndex = 4;
            this.txtNguoi_LH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtNguoi_LH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNguoi_LH.Value = resources.GetObject(StringDecryptor.Get(-1796449478));

            this.lblNguoi_LH.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblNguoi_LH.Location = new System.Drawing.Point(12, 127);
            this.lblNguoi_LH.Name = "lblNguoi_LH";
            this.lblNguoi_LH.Size = new System.Drawing.Size(123, 28);
            this.lblNguoi_LH.TabIndex = 4;
            this.lblNguoi_LH.Text = "DC_CQ";
            this.lblNguoi_LH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNguoi_LH.TextStringID = 1357;

            this.txtDia_Chi.CheckTextSearched = false;
            this.txtDia_Chi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDia_Chi.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtDia_Chi.Location = new System.Drawing.Point(466, 131);
            this.txtDia_Chi.MaxLength = 32;
            this.txtDia_Chi.Name = "txtDia_Chi";
            this.txtDia_Chi.OldValue = null;
            this.txtDia_Chi.Size = new System.Drawing.Size(133, 20);
            this.txtDia_Chi.TabIndex = 5;
            this.txtDia_Chi.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDia_Chi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDia_Chi.Value = resources.GetObject(StringDecryptor.Get(-1796449381));

            this.lblDia_Chi.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblDia_Chi.Location = new System.Drawing.Point(337, 127);
            this.lblDia_Chi.Name = "lblDia_Chi";
            this.lblDia_Chi.Size = new System.Drawing.Size(123, 28);
            this.lblDia_Chi.TabIndex = 4;
            this.lblDia_Chi.Text = "DT_Lien_He";
            this.lblDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDia_Chi.TextStringID = 1358;

            this.txtSo_May_Le.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtSo_May_Le.CheckTextSearched = false;
            this.txtSo_May_Le.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_May_Le.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtSo_May_Le.Location = new System.Drawing.Point(141, 163);
            this.txtSo_May_Le.MaxLength = 128;
            this.txtSo_May_Le.Name = "txtSo_May_Le";
            this.txtSo_May_Le.OldValue = null;
            this.txtSo_May_Le.Size = new System.Drawing.Size(458, 20);
            this.txtSo_May_Le.TabIndex = 6;
            this.txtSo_May_Le.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtSo_May_Le.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_May_Le.Value = resources.GetObject(StringDecryptor.Get(-1796450348));

            this.txtSo_May_Chinh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.txtSo_May_Chinh.CheckTextSearched = false;
            this.txtSo_May_Chinh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_May_Chinh.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtSo_May_Chinh.Location = new System.Drawing.Point(141, 195);
            this.txtSo_May_Chinh.MaxLength = 128;
            this.txtSo_May_Chinh.Name = "txtSo_May_Chinh";
            this.txtSo_May_Chinh.OldValue = null;
            this.txtSo_May_Chinh.Size = new System.Drawing.Size(458, 20);
            this.txtSo_May_Chinh.TabIndex = 7;
            this.txtSo_May_Chinh.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtSo_May_Chinh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSo_May_Chinh.Value = resources.GetObject(StringDecryptor.Get(-1796450183));

            this.lblSo_May_Le.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblSo_May_Le.Location = new System.Drawing.Point(12, 159);
            this.lblSo_May_Le.Name = "lblSo_May_Le";
            this.lblSo_May_Le.Size = new System.Drawing.Size(123, 28);
            this.lblSo_May_Le.TabIndex = 4;
            this.lblSo_May_Le.Text = "So_DT";
            this.lblSo_May_Le.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_May_Le.TextStringID = 1347;

            this.lblSo_May_Chinh.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblSo_May_Chinh.Location = new System.Drawing.Point(12, 191);
            this.lblSo_May_Chinh.Name = "lblSo_May_Chinh";
            this.lblSo_May_Chinh.Size = new System.Drawing.Size(123, 28);
            this.lblSo_May_Chinh.TabIndex = 4;
            this.lblSo_May_Chinh.Text = "Ket_Qua_KD";
            this.lblSo_May_Chinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_May_Chinh.TextStringID = 1359;

            this.lblMa_So_Thue.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblMa_So_Thue.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_So_Thue.Location = new System.Drawing.Point(170, 223);
            this.lblMa_So_Thue.Name = "lblMa_So_Thue";
            this.lblMa_So_Thue.Size = new System.Drawing.Size(429, 28);
            this.lblMa_So_Thue.TabIndex = 40;
            this.lblMa_So_Thue.Text = "ZZZZZZ";
            this.lblMa_So_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_So_Thue.TextStringID = 1464;

            this.txtMa_So_Thue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_So_Thue.CheckTextSearched = false;
            this.txtMa_So_Thue.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_So_Thue.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtMa_So_Thue.InputMask = "AAAAAAA";
            this.txtMa_So_Thue.Location = new System.Drawing.Point(141, 227);
            this.txtMa_So_Thue.Name = "txtMa_So_Thue";
            this.txtMa_So_Thue.OldValue = null;
            this.txtMa_So_Thue.Size = new System.Drawing.Size(23, 20);
            this.txtMa_So_Thue.TabIndex = 8;
            this.txtMa_So_Thue.Text = "N";
            this.txtMa_So_Thue.Value = "N";

            this.lblLydotinh.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblLydotinh.Location = new System.Drawing.Point(12, 223);
            this.lblLydotinh.Name = "lblLydotinh";
            this.lblLydotinh.Size = new System.Drawing.Size(123, 28);
            this.lblLydotinh.TabIndex = 39;
            this.lblLydotinh.Text = "Cac_Tinh_Chat";
            this.lblLydotinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLydotinh.TextStringID = 1463;

            this.lblKy_Hieu_HD_DT.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblKy_Hieu_HD_DT.Location = new System.Drawing.Point(12, 255);
            this.lblKy_Hieu_HD_DT.Name = "lblKy_Hieu_HD_DT";
            this.lblKy_Hieu_HD_DT.Size = new System.Drawing.Size(123, 28);
            this.lblKy_Hieu_HD_DT.TabIndex = 39;
            this.lblKy_Hieu_HD_DT.Text = "KHMSHD";
            this.lblKy_Hieu_HD_DT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKy_Hieu_HD_DT.TextStringID = 576;

            this.txtKy_Hieu_HD_DT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKy_Hieu_HD_DT.CheckTextSearched = false;
            this.txtKy_Hieu_HD_DT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKy_Hieu_HD_DT.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtKy_Hieu_HD_DT.InputMask = "AAAAAAA";
            this.txtKy_Hieu_HD_DT.Location = new System.Drawing.Point(141, 259);
            this.txtKy_Hieu_HD_DT.Name = "txtKy_Hieu_HD_DT";
            this.txtKy_Hieu_HD_DT.OldValue = null;
            this.txtKy_Hieu_HD_DT.Size = new System.Drawing.Size(23, 20);
            this.txtKy_Hieu_HD_DT.TabIndex = 9;
            this.txtKy_Hieu_HD_DT.Text = "N";
            this.txtKy_Hieu_HD_DT.Value = "N";

            this.lblKy_Hieu_HD_SDT.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblKy_Hieu_HD_SDT.ForeColor = System.Drawing.Color.Blue;
            this.lblKy_Hieu_HD_SDT.Location = new System.Drawing.Point(170, 255);
            this.lblKy_Hieu_HD_SDT.Name = "lblKy_Hieu_HD_SDT";
            this.lblKy_Hieu_HD_SDT.Size = new System.Drawing.Size(429, 28);
            this.lblKy_Hieu_HD_SDT.TabIndex = 40;
            this.lblKy_Hieu_HD_SDT.Text = "ZZZZZZ";
            this.lblKy_Hieu_HD_SDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKy_Hieu_HD_SDT.TextStringID = 1465;

            this.lblTu_Ngay.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblTu_Ngay.Location = new System.Drawing.Point(12, 287);
            this.lblTu_Ngay.Name = "lblTu_Ngay";
            this.lblTu_Ngay.Size = new System.Drawing.Size(123, 28);
            this.lblTu_Ngay.TabIndex = 39;
            this.lblTu_Ngay.Text = "STT";
            this.lblTu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTu_Ngay.TextStringID = 1466;

            this.txtTu_Ngay.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTu_Ngay.CheckTextSearched = false;
            this.txtTu_Ngay.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTu_Ngay.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtTu_Ngay.InputMask = "AAAAAAA";
            this.txtTu_Ngay.Location = new System.Drawing.Point(141, 291);
            this.txtTu_Ngay.Name = "txtTu_Ngay";
            this.txtTu_Ngay.OldValue = null;
            this.txtTu_Ngay.Size = new System.Drawing.Size(23, 20);
            this.txtTu_Ngay.TabIndex = 10;
            this.txtTu_Ngay.Text = "N";
            this.txtTu_Ngay.Value = "N";

            this.lblDen_Ngay.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblDen_Ngay.ForeColor = System.Drawing.Color.Blue;
            this.lblDen_Ngay.Location = new System.Drawing.Point(170, 287);
            this.lblDen_Ngay.Name = "lblDen_Ngay";
            this.lblDen_Ngay.Size = new System.Drawing.Size(429, 28);
            this.lblDen_Ngay.TabIndex = 40;
            this.lblDen_Ngay.Text = "ZZZZZZZZZ";
            this.lblDen_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDen_Ngay.TextStringID = 1467;

            this.lblKy_Hieu_HD_SDT_Ten.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblKy_Hieu_HD_SDT_Ten.Location = new System.Drawing.Point(12, 319);
            this.lblKy_Hieu_HD_SDT_Ten.Name = "lblKy_Hieu_HD_SDT_Ten";
            this.lblKy_Hieu_HD_SDT_Ten.Size = new System.Drawing.Size(123, 28);
            this.lblKy_Hieu_HD_SDT_Ten.TabIndex = 39;
            this.lblKy_Hieu_HD_SDT_Ten.Text = "NLHMS";
            this.lblKy_Hieu_HD_SDT_Ten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKy_Hieu_HD_SDT_Ten.TextStringID = 1468;

            this.txtKy_Hieu_HD_SDT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKy_Hieu_HD_SDT.CheckTextSearched = false;
            this.txtKy_Hieu_HD_SDT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKy_Hieu_HD_SDT.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtKy_Hieu_HD_SDT.InputMask = "AAAAAAA";
            this.txtKy_Hieu_HD_SDT.Location = new System.Drawing.Point(141, 323);
            this.txtKy_Hieu_HD_SDT.Name = "txtKy_Hieu_HD_SDT";
            this.txtKy_Hieu_HD_SDT.OldValue = null;
            this.txtKy_Hieu_HD_SDT.Size = new System.Drawing.Size(23, 20);
            this.txtKy_Hieu_HD_SDT.TabIndex = 11;
            this.txtKy_Hieu_HD_SDT.Text = "N";
            this.txtKy_Hieu_HD_SDT.Value = "N";

            this.lblKy_Hieu_HD_SDT_Mo_Ta.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblKy_Hieu_HD_SDT_Mo_Ta.ForeColor = System.Drawing.Color.Blue;
            this.lblKy_Hieu_HD_SDT_Mo_Ta.Location = new System.Drawing.Point(170, 319);
            this.lblKy_Hieu_HD_SDT_Mo_Ta.Name = "lblKy_Hieu_HD_SDT_Mo_Ta";
            this.lblKy_Hieu_HD_SDT_Mo_Ta.Size = new System.Drawing.Size(429, 28);
            this.lblKy_Hieu_HD_SDT_Mo_Ta.TabIndex = 40;
            this.lblKy_Hieu_HD_SDT_Mo_Ta.Text = "ZZZZZZZ";
            this.lblKy_Hieu_HD_SDT_Mo_Ta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKy_Hieu_HD_SDT_Mo_Ta.TextStringID = 1469;

            this.chkIS_BAN.AutoSize = true;
            this.chkIS_BAN.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.chkIS_BAN.Location = new System.Drawing.Point(141, 386);
            this.chkIS_BAN.Name = "chkIS_BAN";
            this.chkIS_BAN.Size = new System.Drawing.Size(34, 18);
            this.chkIS_BAN.TabIndex = 15;
            this.chkIS_BAN.Text = "IS_BA";
            this.chkIS_BAN.TextStringID = 1348;
            this.chkIS_BAN.UseVisualStyleBackColor = true;

            this.chkIS_NHA_MANG.AutoSize = true;
            this.chkIS_NHA_MANG.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.chkIS_NHA_MANG.Location = new System.Drawing.Point(141, 412);
            this.chkIS_NHA_MANG.Name = "chkIS_NHA_MANG";
            this.chkIS_NHA_MANG.Size = new System.Drawing.Size(57, 18);
            this.chkIS_NHA_MANG.TabIndex = 16;
            this.chkIS_NHA_MANG.Text = "IS_DSB";
            this.chkIS_NHA_MANG.TextStringID = 1349;
            this.chkIS_NHA_MANG.UseVisualStyleBackColor = true;

            this.lblLan_Dang_Ky_Thong_Bao.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblLan_Dang_Ky_Thong_Bao.Location = new System.Drawing.Point(12, 351);
            this.lblLan_Dang_Ky_Thong_Bao.Name = "lblLan_Dang_Ky_Thong_Bao";
            this.lblLan_Dang_Ky_Thong_Bao.Size = new System.Drawing.Size(123, 28);
            this.lblLan_Dang_Ky_Thong_Bao.TabIndex = 36;
            this.lblLan_Dang_Ky_Thong_Bao.Text = "So_Luong";
            this.lblLan_Dang_Ky_Thong_Bao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLan_Dang_Ky_Thong_Bao.TextStringID = 1449;

            this.txtNam_CT.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtNam_CT.Location = new System.Drawing.Point(141, 355);
            this.txtNam_CT.Name = "txtNam_CT";
            this.txtNam_CT.NumericScaleOnFocus = 0;
            this.txtNam_CT.NumericScaleOnLostFocus = 0;
            this.txtNam_CT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNam_CT.OldValue = null;
            this.txtNam_CT.Size = new System.Drawing.Size(133, 20);
            this.txtNam_CT.TabIndex = 12;
            this.txtNam_CT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNam_CT.Value = resources.GetObject(StringDecryptor.Get(-1796451788));

            this.lblNam_CT.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.lblNam_CT.Location = new System.Drawing.Point(337, 351);
            this.lblNam_CT.Name = "lblNam_CT";
            this.lblNam_CT.Size = new System.Drawing.Size(123, 28);
            this.lblNam_CT.TabIndex = 36;
            this.lblNam_CT.Text = "DVT";
            this.lblNam_CT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNam_CT.TextStringID = 569;

            this.txtLan_Dang_Ky_Thong_Bao.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtLan_Dang_Ky_Thong_Bao.Location = new System.Drawing.Point(490, 355);
            this.txtLan_Dang_Ky_Thong_Bao.Name = "txtLan_Dang_Ky_Thong_Bao";
            this.txtLan_Dang_Ky_Thong_Bao.NumericScaleOnFocus = 0;
            this.txtLan_Dang_Ky_Thong_Bao.NumericScaleOnLostFocus = 0;
            this.txtLan_Dang_Ky_Thong_Bao.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLan_Dang_Ky_Thong_Bao.OldValue = null;
            this.txtLan_Dang_Ky_Thong_Bao.Size = new System.Drawing.Size(109, 20);
            this.txtLan_Dang_Ky_Thong_Bao.TabIndex = 14;
            this.txtLan_Dang_Ky_Thong_Bao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLan_Dang_Ky_Thong_Bao.Value = resources.GetObject(StringDecryptor.Get(-1796225883));

            this.txtCo_Bo_Phan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCo_Bo_Phan.CheckTextSearched = false;
            this.txtCo_Bo_Phan.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCo_Bo_Phan.Font = new System.Drawing.Font("Times New Roman", 8.25F);
            this.txtCo_Bo_Phan.InputMask = "OBMA";
            this.txtCo_Bo_Phan.Location = new System.Drawing.Point(466, 355);
            this.txtCo_Bo_Phan.Name = "txtCo_Bo_Phan";
            this.txtCo_Bo_Phan.OldValue = null;
            this.txtCo_Bo_Phan.Size = new System.Drawing.Size(23, 20);
            this.txtCo_Bo_Phan.TabIndex = 13;
            this.txtCo_Bo_Phan.Text = "2";
            this.txtCo_Bo_Phan.Value = "2";

            this.AddTitleText = "006_KQT_Phieu_ket_qua_tra_cuu";
            this.ClientSize = new System.Drawing.Size(616, 439);
            this.Controls.Add(this.chkIS_NHA_MANG);
            this.Controls.Add(this.chkIS_BAN);
            this.Controls.Add(this.lblKy_Hieu_HD_SDT_Mo_Ta);
            this.Controls.Add(this.txtKy_Hieu_HD_SDT);
            this.Controls.Add(this.lblDen_Ngay);
            this.Controls.Add(this.txtCo_Bo_Phan);
            this.Controls.Add(this.txtTu_Ngay);
            this.Controls.Add(this.lblKy_Hieu_HD_SDT);
            this.Controls.Add(this.lblKy_Hieu_HD_SDT_Ten);
            this.Controls.Add(this.txtKy_Hieu_HD_DT);
            this.Controls.Add(this.lblTu_Ngay);
            this.Controls.Add(this.lblMa_So_Thue);
            this.Controls.Add(this.lblKy_Hieu_HD_DT);
            this.Controls.Add(this.txtMa_So_Thue);
            this.Controls.Add(this.lblLydotinh);
            this.Controls.Add(this.txtLan_Dang_Ky_Thong_Bao);
            this.Controls.Add(this.lblNam_CT);
            this.Controls.Add(this.txtNam_CT);
            this.Controls.Add(this.lblLan_Dang_Ky_Thong_Bao);
            this.Controls.Add(this.txtNgay_CT);
            this.Controls.Add(this.lblNgay_CT);
            this.Controls.Add(this.lblSo_May_Chinh);
            this.Controls.Add(this.lblTen_Bao_Cao);
            this.Controls.Add(this.lblSo_May_Le);
            this.Controls.Add(this.lblMa_Bao_Cao);
            this.Controls.Add(this.lblDia_Chi);
            this.Controls.Add(this.lblNguoi_LH);
            this.Controls.Add(this.lblSoChungTu);
            this.Controls.Add(this.txtSo_May_Chinh);
            this.Controls.Add(this.txtSo_May_Le);
            this.Controls.Add(this.txtTen_Bao_Cao);
            this.Controls.Add(this.txtMa_Bao_Cao);
            this.Controls.Add(this.txtDia_Chi);
            this.Controls.Add(this.txtNguoi_LH);
            this.Controls.Add(this.txtSoChungTu);
            this.EditTitleText = "006_KQT_Phieu_ket_qua_tra_cuu";
            this.FirstFreeCode = "";
            this.Name = "FormKQT06Editor";
            this.SecondFreeCode = "";
            this.ShowFreeFields = false;
            this.Text = "006_KQT_Phieu_ket_qua_tra_cuu";
            this.ThirdFreeCode = "";

            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);

            this.Controls.SetChildIndex(this.txtSoChungTu, 0);
            this.Controls.SetChildIndex(this.txtNguoi_LH, 0);
            this.Controls.SetChildIndex(this.txtDia_Chi, 0);
            this.Controls.SetChildIndex(this.txtMa_Bao_Cao, 0);
            this.Controls.SetChildIndex(this.txtTen_Bao_Cao, 0);
            this.Controls.SetChildIndex(this.txtSo_May_Le, 0);
            this.Controls.SetChildIndex(this.txtSo_May_Chinh, 0);
            this.Controls.SetChildIndex(this.lblSoChungTu, 0);
            this.Controls.SetChildIndex(this.lblNguoi_LH, 0);
            this.Controls.SetChildIndex(this.lblDia_Chi, 0);
            this.Controls.SetChildIndex(this.lblMa_Bao_Cao, 0);
            this.Controls.SetChildIndex(this.lblSo_May_Le, 0);
            this.Controls.SetChildIndex(this.lblTen_Bao_Cao, 0);
            this.Controls.SetChildIndex(this.lblSo_May_Chinh, 0);

            this.Controls.SetChildIndex(this.lblNgay_CT, 0);
            this.Controls.SetChildIndex(this.txtNgay_CT, 0);
            this.Controls.SetChildIndex(this.lblLan_Dang_Ky_Thong_Bao, 0);
            this.Controls.SetChildIndex(this.txtNam_CT, 0);
            this.Controls.SetChildIndex(this.lblNam_CT, 0);
            this.Controls.SetChildIndex(this.txtLan_Dang_Ky_Thong_Bao, 0);
            this.Controls.SetChildIndex(this.lblLydotinh, 0);
            this.Controls.SetChildIndex(this.txtMa_So_Thue, 0);
            this.Controls.SetChildIndex(this.lblKy_Hieu_HD_DT, 0);
            this.Controls.SetChildIndex(this.lblMa_So_Thue, 0);

            this.Controls.SetChildIndex(this.lblTu_Ngay, 0);
            this.Controls.SetChildIndex(this.txtKy_Hieu_HD_DT, 0);
            this.Controls.SetChildIndex(this.lblKy_Hieu_HD_SDT_Ten, 0);
            this.Controls.SetChildIndex(this.lblKy_Hieu_HD_SDT, 0);
            this.Controls.SetChildIndex(this.txtTu_Ngay, 0);
            this.Controls.SetChildIndex(this.txtCo_Bo_Phan, 0);
            this.Controls.SetChildIndex(this.lblDen_Ngay, 0);
            this.Controls.SetChildIndex(this.txtKy_Hieu_HD_SDT, 0);
            this.Controls.SetChildIndex(this.lblKy_Hieu_HD_SDT_Mo_Ta, 0);
            this.Controls.SetChildIndex(this.chkIS_BAN, 0);
            this.Controls.SetChildIndex(this.chkIS_NHA_MANG, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
