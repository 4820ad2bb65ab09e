using RALNOBEX.Controls;
namespace RALNOBEX.Lists {
    public partial class FormDmHdLdEditor {
        private System.ComponentModel.IContainer components = null;

        private TextControl txtMa_Kh;
        private LabelControl lblMa_Kh;
        private TextControl txtTen_Kh;
        private LabelControl lblTen_Kh;
        private TextControl txtDia_Chi;
        private LabelControl lblDia_Chi;
        private LabelControl lblSo_HopDong;
        private TextOption txtLoai_HD;
        private TextSearch txtMa_Nt;
        private LabelControl lblMa_NT;
        private TextControl txtTen_NT;
        private LabelControl lblLoai_HD;
        private TextDate txtNgay_Hh;
        private LabelControl lblNgay_Hh;
        private TextDate txtNgay_Kc;
        private LabelControl lblNgay_Kc;
        private LabelControl lblTieu_De;
        private LabelControl lblSo_Qd_Ldtt;
        private LabelControl lblHan_Thanh_Toan;
        private TextDate txtNgay_KyHd;
        private TextNumeric txtGiamds;
        private TextNumeric txtGiam;
        private TextDate txtHan_Tt;
        private TextDate txtNgay_Hd;
        private LabelControl lblTy_Giadg;
        private LabelControl lblGiamds;
        private TextControl txtTys_Suat_Cp_Gtgt;
        private LabelControl lblThue_GTGT;
        private TextControl txtTk_HD;
        private LabelControl lblTk_GV;
        private TextControl txtTk_CK_Tb;
        private LabelControl lblM_TkTB;
        private TextControl txtM_TkTT1;
        private LabelControl lblTKTT1;
        private TextControl txtTk_CK_Tt;
        private LabelControl lblM_Tk;
        private TextControl txtGhi_Chu;
        private LabelControl lblGhi_Chu1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmHdLdEditor));
            this.txtMa_Kh = new RALNOBEX.Controls.TextControl();
            this.lblMa_Kh = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kh = new RALNOBEX.Controls.TextControl();
            this.lblTen_Kh = new RALNOBEX.Controls.LabelControl();
            this.txtDia_Chi = new RALNOBEX.Controls.TextControl();
            this.lblDia_Chi = new RALNOBEX.Controls.LabelControl();
            this.lblSo_HopDong = new RALNOBEX.Controls.LabelControl();
            this.txtLoai_HD = new RALNOBEX.Controls.TextOption();
            this.txtMa_Nt = new RALNOBEX.Controls.TextSearch();
            this.txtTen_NT = new RALNOBEX.Controls.TextControl();
            this.lblMa_NT = new RALNOBEX.Controls.LabelControl();
            this.lblLoai_HD = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Hh = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Hh = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Kc = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Kc = new RALNOBEX.Controls.LabelControl();
            this.lblTieu_De = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Qd_Ldtt = new RALNOBEX.Controls.LabelControl();
            this.lblHan_Thanh_Toan = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_KyHd = new RALNOBEX.Controls.TextDate();
            this.txtGiamds = new RALNOBEX.Controls.TextNumeric();
            this.txtGiam = new RALNOBEX.Controls.TextNumeric();
            this.txtHan_Tt = new RALNOBEX.Controls.TextDate();
            this.txtNgay_Hd = new RALNOBEX.Controls.TextDate();
            this.lblTy_Giadg = new RALNOBEX.Controls.LabelControl();
            this.lblGiamds = new RALNOBEX.Controls.LabelControl();
            this.txtTys_Suat_Cp_Gtgt = new RALNOBEX.Controls.TextControl();
            this.lblThue_GTGT = new RALNOBEX.Controls.LabelControl();
            this.txtTk_HD = new RALNOBEX.Controls.TextControl();
            this.lblTk_GV = new RALNOBEX.Controls.LabelControl();
            this.txtTk_CK_Tb = new RALNOBEX.Controls.TextControl();
            this.lblM_TkTB = new RALNOBEX.Controls.LabelControl();
            this.txtM_TkTT1 = new RALNOBEX.Controls.TextControl();
            this.lblTKTT1 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_CK_Tt = new RALNOBEX.Controls.TextControl();
            this.lblM_Tk = new RALNOBEX.Controls.LabelControl();
            this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
            this.lblGhi_Chu1 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Phan_loai = \'3\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(511, 470);
            this.txtMa_Loai3.Size = new System.Drawing.Size(192, 20);
            this.txtMa_Loai3.TabIndex = 41;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Phan_loai = \'2\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(317, 470);
            this.txtMa_Loai2.Size = new System.Drawing.Size(192, 20);
            this.txtMa_Loai2.TabIndex = 40;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Phan_loai = \'1\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 470);
            this.txtMa_Loai1.Size = new System.Drawing.Size(192, 20);
            this.txtMa_Loai1.TabIndex = 39;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 466);
            this.lblPhan_Loai.TabIndex = 38;
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            // 
            // txtMa_Kh
            // 
            this.txtMa_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kh.CheckTextSearched = false;
            this.txtMa_Kh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtMa_Kh.Location = new System.Drawing.Point(548, 35);
            this.txtMa_Kh.MaxLength = 32;
            this.txtMa_Kh.Name = "txtMa_Kh";
            this.txtMa_Kh.OldValue = null;
            this.txtMa_Kh.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Kh.TabIndex = 3;
            this.txtMa_Kh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kh.Value = ((object)(resources.GetObject("txtMa_Kh.Value")));
            // 
            // lblMa_Kh
            // 
            this.lblMa_Kh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblMa_Kh.Location = new System.Drawing.Point(351, 31);
            this.lblMa_Kh.Name = "lblMa_Kh";
            this.lblMa_Kh.Size = new System.Drawing.Size(191, 28);
            this.lblMa_Kh.TabIndex = 2;
            this.lblMa_Kh.Text = "Khách hàng";
            this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Kh.TextStringID = 1546;
            // 
            // txtTen_Kh
            // 
            this.txtTen_Kh.CheckTextSearched = false;
            this.txtTen_Kh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Kh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTen_Kh.Location = new System.Drawing.Point(123, 190);
            this.txtTen_Kh.MaxLength = 128;
            this.txtTen_Kh.Name = "txtTen_Kh";
            this.txtTen_Kh.OldValue = null;
            this.txtTen_Kh.Size = new System.Drawing.Size(580, 20);
            this.txtTen_Kh.TabIndex = 19;
            this.txtTen_Kh.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Kh.Value = ((object)(resources.GetObject("txtTen_Kh.Value")));
            // 
            // lblTen_Kh
            // 
            this.lblTen_Kh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTen_Kh.Location = new System.Drawing.Point(12, 186);
            this.lblTen_Kh.Name = "lblTen_Kh";
            this.lblTen_Kh.Size = new System.Drawing.Size(110, 28);
            this.lblTen_Kh.TabIndex = 18;
            this.lblTen_Kh.Text = "Tên khách hàng";
            this.lblTen_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Kh.TextStringID = 2239;
            // 
            // txtDia_Chi
            // 
            this.txtDia_Chi.CheckTextSearched = false;
            this.txtDia_Chi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDia_Chi.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtDia_Chi.Location = new System.Drawing.Point(548, 221);
            this.txtDia_Chi.MaxLength = 128;
            this.txtDia_Chi.Name = "txtDia_Chi";
            this.txtDia_Chi.OldValue = null;
            this.txtDia_Chi.Size = new System.Drawing.Size(155, 20);
            this.txtDia_Chi.TabIndex = 23;
            this.txtDia_Chi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDia_Chi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDia_Chi.Value = ((object)(resources.GetObject("txtDia_Chi.Value")));
            // 
            // lblDia_Chi
            // 
            this.lblDia_Chi.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblDia_Chi.Location = new System.Drawing.Point(351, 217);
            this.lblDia_Chi.Name = "lblDia_Chi";
            this.lblDia_Chi.Size = new System.Drawing.Size(191, 28);
            this.lblDia_Chi.TabIndex = 22;
            this.lblDia_Chi.Text = "Số tài khoản";
            this.lblDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDia_Chi.TextStringID = 2240;
            // 
            // lblSo_HopDong
            // 
            this.lblSo_HopDong.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblSo_HopDong.Location = new System.Drawing.Point(12, 93);
            this.lblSo_HopDong.Name = "lblSo_HopDong";
            this.lblSo_HopDong.Size = new System.Drawing.Size(110, 28);
            this.lblSo_HopDong.TabIndex = 7;
            this.lblSo_HopDong.Text = "Số hợp đồng(lđ)";
            this.lblSo_HopDong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_HopDong.TextStringID = 1047;
            // 
            // txtLoai_HD
            // 
            this.txtLoai_HD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai_HD.CheckTextSearched = false;
            this.txtLoai_HD.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai_HD.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtLoai_HD.InputMask = "";
            this.txtLoai_HD.Location = new System.Drawing.Point(123, 97);
            this.txtLoai_HD.Name = "txtLoai_HD";
            this.txtLoai_HD.OldValue = null;
            this.txtLoai_HD.Size = new System.Drawing.Size(23, 20);
            this.txtLoai_HD.TabIndex = 8;
            this.txtLoai_HD.Text = "4";
            this.txtLoai_HD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_HD.Value = "4";
            // 
            // txtMa_Nt
            // 
            this.txtMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nt.CheckTextSearched = false;
            this.txtMa_Nt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nt.FieldDisplay = "Ten_Nt";
            this.txtMa_Nt.FieldName = "";
            this.txtMa_Nt.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtMa_Nt.FoundIsValid = true;
            this.txtMa_Nt.Location = new System.Drawing.Point(123, 66);
            this.txtMa_Nt.MaxLength = 32;
            this.txtMa_Nt.Name = "txtMa_Nt";
            this.txtMa_Nt.OldValue = null;
            this.txtMa_Nt.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Nt.TabIndex = 5;
            this.txtMa_Nt.TableName = "DmNt";
            this.txtMa_Nt.TextDisplay = this.txtTen_NT;
            this.txtMa_Nt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nt.Value = ((object)(resources.GetObject("txtMa_Nt.Value")));
            // 
            // txtTen_NT
            // 
            this.txtTen_NT.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_NT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_NT.CheckTextSearched = false;
            this.txtTen_NT.Enabled = false;
            this.txtTen_NT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTen_NT.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_NT.Location = new System.Drawing.Point(284, 70);
            this.txtTen_NT.Name = "txtTen_NT";
            this.txtTen_NT.OldValue = null;
            this.txtTen_NT.Size = new System.Drawing.Size(419, 13);
            this.txtTen_NT.TabIndex = 6;
            this.txtTen_NT.Value = ((object)(resources.GetObject("txtTen_NT.Value")));
            // 
            // lblMa_NT
            // 
            this.lblMa_NT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblMa_NT.Location = new System.Drawing.Point(12, 62);
            this.lblMa_NT.Name = "lblMa_NT";
            this.lblMa_NT.Size = new System.Drawing.Size(110, 28);
            this.lblMa_NT.TabIndex = 4;
            this.lblMa_NT.Text = "Loại tiền";
            this.lblMa_NT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NT.TextStringID = 322;
            // 
            // lblLoai_HD
            // 
            this.lblLoai_HD.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblLoai_HD.ForeColor = System.Drawing.Color.Blue;
            this.lblLoai_HD.Location = new System.Drawing.Point(152, 93);
            this.lblLoai_HD.Name = "lblLoai_HD";
            this.lblLoai_HD.Size = new System.Drawing.Size(551, 28);
            this.lblLoai_HD.TabIndex = 9;
            this.lblLoai_HD.Text = "4 - Hợp đồng cá nhân";
            this.lblLoai_HD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_HD.TextStringID = 2237;
            // 
            // txtNgay_Hh
            // 
            this.txtNgay_Hh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtNgay_Hh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Hh.Location = new System.Drawing.Point(123, 35);
            this.txtNgay_Hh.Mask = "00/00/0000";
            this.txtNgay_Hh.Name = "txtNgay_Hh";
            this.txtNgay_Hh.OldValue = null;
            this.txtNgay_Hh.Size = new System.Drawing.Size(155, 20);
            this.txtNgay_Hh.TabIndex = 1;
            this.txtNgay_Hh.Value = ((object)(resources.GetObject("txtNgay_Hh.Value")));
            // 
            // lblNgay_Hh
            // 
            this.lblNgay_Hh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblNgay_Hh.Location = new System.Drawing.Point(12, 31);
            this.lblNgay_Hh.Name = "lblNgay_Hh";
            this.lblNgay_Hh.Size = new System.Drawing.Size(110, 28);
            this.lblNgay_Hh.TabIndex = 0;
            this.lblNgay_Hh.Text = "Ngày hiệu lực(*)";
            this.lblNgay_Hh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Hh.TextStringID = 1060;
            // 
            // txtNgay_Kc
            // 
            this.txtNgay_Kc.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtNgay_Kc.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Kc.Location = new System.Drawing.Point(123, 128);
            this.txtNgay_Kc.Mask = "00/00/0000";
            this.txtNgay_Kc.Name = "txtNgay_Kc";
            this.txtNgay_Kc.OldValue = null;
            this.txtNgay_Kc.Size = new System.Drawing.Size(155, 20);
            this.txtNgay_Kc.TabIndex = 11;
            this.txtNgay_Kc.Value = ((object)(resources.GetObject("txtNgay_Kc.Value")));
            // 
            // lblNgay_Kc
            // 
            this.lblNgay_Kc.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblNgay_Kc.Location = new System.Drawing.Point(12, 124);
            this.lblNgay_Kc.Name = "lblNgay_Kc";
            this.lblNgay_Kc.Size = new System.Drawing.Size(110, 28);
            this.lblNgay_Kc.TabIndex = 10;
            this.lblNgay_Kc.Text = "Ngày hết hiệu lực";
            this.lblNgay_Kc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Kc.TextStringID = 1053;
            // 
            // lblTieu_De
            // 
            this.lblTieu_De.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTieu_De.Location = new System.Drawing.Point(351, 248);
            this.lblTieu_De.Name = "lblTieu_De";
            this.lblTieu_De.Size = new System.Drawing.Size(191, 28);
            this.lblTieu_De.TabIndex = 26;
            this.lblTieu_De.Text = "Số giới thiệu việc làm";
            this.lblTieu_De.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTieu_De.TextStringID = 2242;
            // 
            // lblSo_Qd_Ldtt
            // 
            this.lblSo_Qd_Ldtt.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblSo_Qd_Ldtt.Location = new System.Drawing.Point(351, 279);
            this.lblSo_Qd_Ldtt.Name = "lblSo_Qd_Ldtt";
            this.lblSo_Qd_Ldtt.Size = new System.Drawing.Size(191, 28);
            this.lblSo_Qd_Ldtt.TabIndex = 30;
            this.lblSo_Qd_Ldtt.Text = "Số QD đăng ký LDTT";
            this.lblSo_Qd_Ldtt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Qd_Ldtt.TextStringID = 2244;
            // 
            // lblHan_Thanh_Toan
            // 
            this.lblHan_Thanh_Toan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblHan_Thanh_Toan.Location = new System.Drawing.Point(351, 124);
            this.lblHan_Thanh_Toan.Name = "lblHan_Thanh_Toan";
            this.lblHan_Thanh_Toan.Size = new System.Drawing.Size(191, 28);
            this.lblHan_Thanh_Toan.TabIndex = 12;
            this.lblHan_Thanh_Toan.Text = "Ngày ký";
            this.lblHan_Thanh_Toan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHan_Thanh_Toan.TextStringID = 272;
            // 
            // txtNgay_KyHd
            // 
            this.txtNgay_KyHd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtNgay_KyHd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_KyHd.Location = new System.Drawing.Point(548, 128);
            this.txtNgay_KyHd.Mask = "00/00/0000";
            this.txtNgay_KyHd.Name = "txtNgay_KyHd";
            this.txtNgay_KyHd.OldValue = null;
            this.txtNgay_KyHd.Size = new System.Drawing.Size(155, 20);
            this.txtNgay_KyHd.TabIndex = 13;
            this.txtNgay_KyHd.Value = ((object)(resources.GetObject("txtNgay_KyHd.Value")));
            // 
            // txtGiamds
            // 
            this.txtGiamds.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtGiamds.Location = new System.Drawing.Point(548, 252);
            this.txtGiamds.Name = "txtGiamds";
            this.txtGiamds.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGiamds.OldValue = null;
            this.txtGiamds.Size = new System.Drawing.Size(155, 20);
            this.txtGiamds.TabIndex = 27;
            this.txtGiamds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGiamds.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtGiamds.Value = ((object)(resources.GetObject("txtGiamds.Value")));
            // 
            // txtGiam
            // 
            this.txtGiam.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtGiam.Location = new System.Drawing.Point(548, 283);
            this.txtGiam.Name = "txtGiam";
            this.txtGiam.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGiam.OldValue = null;
            this.txtGiam.Size = new System.Drawing.Size(155, 20);
            this.txtGiam.TabIndex = 31;
            this.txtGiam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGiam.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtGiam.Value = ((object)(resources.GetObject("txtGiam.Value")));
            // 
            // txtHan_Tt
            // 
            this.txtHan_Tt.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtHan_Tt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtHan_Tt.Location = new System.Drawing.Point(548, 159);
            this.txtHan_Tt.Mask = "00/00/0000";
            this.txtHan_Tt.Name = "txtHan_Tt";
            this.txtHan_Tt.OldValue = null;
            this.txtHan_Tt.Size = new System.Drawing.Size(155, 20);
            this.txtHan_Tt.TabIndex = 17;
            this.txtHan_Tt.Value = ((object)(resources.GetObject("txtHan_Tt.Value")));
            // 
            // txtNgay_Hd
            // 
            this.txtNgay_Hd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtNgay_Hd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Hd.Location = new System.Drawing.Point(123, 159);
            this.txtNgay_Hd.Mask = "00/00/0000";
            this.txtNgay_Hd.Name = "txtNgay_Hd";
            this.txtNgay_Hd.OldValue = null;
            this.txtNgay_Hd.Size = new System.Drawing.Size(155, 20);
            this.txtNgay_Hd.TabIndex = 15;
            this.txtNgay_Hd.Value = ((object)(resources.GetObject("txtNgay_Hd.Value")));
            // 
            // lblTy_Giadg
            // 
            this.lblTy_Giadg.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTy_Giadg.Location = new System.Drawing.Point(351, 155);
            this.lblTy_Giadg.Name = "lblTy_Giadg";
            this.lblTy_Giadg.Size = new System.Drawing.Size(191, 28);
            this.lblTy_Giadg.TabIndex = 16;
            this.lblTy_Giadg.Text = "Ngày ký";
            this.lblTy_Giadg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTy_Giadg.TextStringID = 272;
            // 
            // lblGiamds
            // 
            this.lblGiamds.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblGiamds.Location = new System.Drawing.Point(12, 155);
            this.lblGiamds.Name = "lblGiamds";
            this.lblGiamds.Size = new System.Drawing.Size(110, 28);
            this.lblGiamds.TabIndex = 14;
            this.lblGiamds.Text = "Số giới thiệu CN";
            this.lblGiamds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGiamds.TextStringID = 2238;
            // 
            // txtTys_Suat_Cp_Gtgt
            // 
            this.txtTys_Suat_Cp_Gtgt.CheckTextSearched = false;
            this.txtTys_Suat_Cp_Gtgt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTys_Suat_Cp_Gtgt.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTys_Suat_Cp_Gtgt.Location = new System.Drawing.Point(123, 221);
            this.txtTys_Suat_Cp_Gtgt.MaxLength = 128;
            this.txtTys_Suat_Cp_Gtgt.Name = "txtTys_Suat_Cp_Gtgt";
            this.txtTys_Suat_Cp_Gtgt.OldValue = null;
            this.txtTys_Suat_Cp_Gtgt.Size = new System.Drawing.Size(155, 20);
            this.txtTys_Suat_Cp_Gtgt.TabIndex = 21;
            this.txtTys_Suat_Cp_Gtgt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTys_Suat_Cp_Gtgt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTys_Suat_Cp_Gtgt.Value = ((object)(resources.GetObject("txtTys_Suat_Cp_Gtgt.Value")));
            // 
            // lblThue_GTGT
            // 
            this.lblThue_GTGT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblThue_GTGT.Location = new System.Drawing.Point(12, 217);
            this.lblThue_GTGT.Name = "lblThue_GTGT";
            this.lblThue_GTGT.Size = new System.Drawing.Size(110, 28);
            this.lblThue_GTGT.TabIndex = 20;
            this.lblThue_GTGT.Text = "Số CN đưa người";
            this.lblThue_GTGT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblThue_GTGT.TextStringID = 2090;
            // 
            // txtTk_HD
            // 
            this.txtTk_HD.CheckTextSearched = false;
            this.txtTk_HD.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_HD.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTk_HD.Location = new System.Drawing.Point(123, 252);
            this.txtTk_HD.MaxLength = 128;
            this.txtTk_HD.Name = "txtTk_HD";
            this.txtTk_HD.OldValue = null;
            this.txtTk_HD.Size = new System.Drawing.Size(155, 20);
            this.txtTk_HD.TabIndex = 25;
            this.txtTk_HD.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTk_HD.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_HD.Value = ((object)(resources.GetObject("txtTk_HD.Value")));
            // 
            // lblTk_GV
            // 
            this.lblTk_GV.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTk_GV.Location = new System.Drawing.Point(12, 248);
            this.lblTk_GV.Name = "lblTk_GV";
            this.lblTk_GV.Size = new System.Drawing.Size(110, 28);
            this.lblTk_GV.TabIndex = 24;
            this.lblTk_GV.Text = "Số CN đăng ký LĐ";
            this.lblTk_GV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_GV.TextStringID = 2241;
            // 
            // txtTk_CK_Tb
            // 
            this.txtTk_CK_Tb.CheckTextSearched = false;
            this.txtTk_CK_Tb.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_CK_Tb.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTk_CK_Tb.Location = new System.Drawing.Point(123, 283);
            this.txtTk_CK_Tb.MaxLength = 128;
            this.txtTk_CK_Tb.Name = "txtTk_CK_Tb";
            this.txtTk_CK_Tb.OldValue = null;
            this.txtTk_CK_Tb.Size = new System.Drawing.Size(155, 20);
            this.txtTk_CK_Tb.TabIndex = 29;
            this.txtTk_CK_Tb.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTk_CK_Tb.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_CK_Tb.Value = ((object)(resources.GetObject("txtTk_CK_Tb.Value")));
            // 
            // lblM_TkTB
            // 
            this.lblM_TkTB.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblM_TkTB.Location = new System.Drawing.Point(12, 279);
            this.lblM_TkTB.Name = "lblM_TkTB";
            this.lblM_TkTB.Size = new System.Drawing.Size(110, 28);
            this.lblM_TkTB.TabIndex = 28;
            this.lblM_TkTB.Text = "Số giấy KSK";
            this.lblM_TkTB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblM_TkTB.TextStringID = 2243;
            // 
            // txtM_TkTT1
            // 
            this.txtM_TkTT1.CheckTextSearched = false;
            this.txtM_TkTT1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtM_TkTT1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtM_TkTT1.Location = new System.Drawing.Point(123, 314);
            this.txtM_TkTT1.MaxLength = 128;
            this.txtM_TkTT1.Name = "txtM_TkTT1";
            this.txtM_TkTT1.OldValue = null;
            this.txtM_TkTT1.Size = new System.Drawing.Size(155, 20);
            this.txtM_TkTT1.TabIndex = 33;
            this.txtM_TkTT1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtM_TkTT1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtM_TkTT1.Value = ((object)(resources.GetObject("txtM_TkTT1.Value")));
            // 
            // lblTKTT1
            // 
            this.lblTKTT1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTKTT1.Location = new System.Drawing.Point(12, 310);
            this.lblTKTT1.Name = "lblTKTT1";
            this.lblTKTT1.Size = new System.Drawing.Size(110, 28);
            this.lblTKTT1.TabIndex = 32;
            this.lblTKTT1.Text = "Ghi chú";
            this.lblTKTT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTKTT1.TextStringID = 2245;
            // 
            // txtTk_CK_Tt
            // 
            this.txtTk_CK_Tt.CheckTextSearched = false;
            this.txtTk_CK_Tt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_CK_Tt.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTk_CK_Tt.Location = new System.Drawing.Point(123, 346);
            this.txtTk_CK_Tt.Multiline = true;
            this.txtTk_CK_Tt.Name = "txtTk_CK_Tt";
            this.txtTk_CK_Tt.OldValue = null;
            this.txtTk_CK_Tt.Size = new System.Drawing.Size(580, 113);
            this.txtTk_CK_Tt.TabIndex = 37;
            this.txtTk_CK_Tt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_CK_Tt.Value = ((object)(resources.GetObject("txtTk_CK_Tt.Value")));
            // 
            // lblM_Tk
            // 
            this.lblM_Tk.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblM_Tk.Location = new System.Drawing.Point(12, 342);
            this.lblM_Tk.Name = "lblM_Tk";
            this.lblM_Tk.Size = new System.Drawing.Size(110, 28);
            this.lblM_Tk.TabIndex = 36;
            this.lblM_Tk.Text = "Người  liên hệ";
            this.lblM_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblM_Tk.TextStringID = 2247;
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.CheckTextSearched = false;
            this.txtGhi_Chu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGhi_Chu.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtGhi_Chu.Location = new System.Drawing.Point(548, 314);
            this.txtGhi_Chu.MaxLength = 128;
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(155, 20);
            this.txtGhi_Chu.TabIndex = 35;
            this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGhi_Chu.Value = ((object)(resources.GetObject("txtGhi_Chu.Value")));
            // 
            // lblGhi_Chu1
            // 
            this.lblGhi_Chu1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblGhi_Chu1.Location = new System.Drawing.Point(351, 310);
            this.lblGhi_Chu1.Name = "lblGhi_Chu1";
            this.lblGhi_Chu1.Size = new System.Drawing.Size(191, 28);
            this.lblGhi_Chu1.TabIndex = 34;
            this.lblGhi_Chu1.Text = "Số QĐ đăng ký LĐ trong nước";
            this.lblGhi_Chu1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGhi_Chu1.TextStringID = 2246;
            // 
            // FormDmHdLdEditor
            // 
            this.AddTitleText = "Master-Level3";
            this.ClientSize = new System.Drawing.Size(717, 504);
            this.Controls.Add(this.txtHan_Tt);
            this.Controls.Add(this.txtNgay_Hd);
            this.Controls.Add(this.lblTy_Giadg);
            this.Controls.Add(this.lblGiamds);
            this.Controls.Add(this.txtGiam);
            this.Controls.Add(this.txtGiamds);
            this.Controls.Add(this.txtNgay_KyHd);
            this.Controls.Add(this.txtNgay_Kc);
            this.Controls.Add(this.txtNgay_Hh);
            this.Controls.Add(this.lblLoai_HD);
            this.Controls.Add(this.txtTen_NT);
            this.Controls.Add(this.txtMa_Nt);
            this.Controls.Add(this.txtLoai_HD);
            this.Controls.Add(this.lblTKTT1);
            this.Controls.Add(this.lblM_Tk);
            this.Controls.Add(this.lblM_TkTB);
            this.Controls.Add(this.lblGhi_Chu1);
            this.Controls.Add(this.lblTk_GV);
            this.Controls.Add(this.lblThue_GTGT);
            this.Controls.Add(this.lblDia_Chi);
            this.Controls.Add(this.lblSo_HopDong);
            this.Controls.Add(this.lblHan_Thanh_Toan);
            this.Controls.Add(this.lblSo_Qd_Ldtt);
            this.Controls.Add(this.lblNgay_Kc);
            this.Controls.Add(this.lblTieu_De);
            this.Controls.Add(this.lblNgay_Hh);
            this.Controls.Add(this.lblTen_Kh);
            this.Controls.Add(this.lblMa_NT);
            this.Controls.Add(this.lblMa_Kh);
            this.Controls.Add(this.txtM_TkTT1);
            this.Controls.Add(this.txtTk_CK_Tt);
            this.Controls.Add(this.txtTk_CK_Tb);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtTk_HD);
            this.Controls.Add(this.txtTys_Suat_Cp_Gtgt);
            this.Controls.Add(this.txtDia_Chi);
            this.Controls.Add(this.txtTen_Kh);
            this.Controls.Add(this.txtMa_Kh);
            this.EditTitleText = "Sửa một dòng tài khoản theo mục lục";
            this.FirstFreeCode = null;
            this.Name = "FormDmHdLdEditor";
            this.SecondFreeCode = "Define04";
            this.Text = "Master-Level3";
            this.ThirdFreeCode = "Define10";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Kh, 0);
            this.Controls.SetChildIndex(this.txtTen_Kh, 0);
            this.Controls.SetChildIndex(this.txtDia_Chi, 0);
            this.Controls.SetChildIndex(this.txtTys_Suat_Cp_Gtgt, 0);
            this.Controls.SetChildIndex(this.txtTk_HD, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtTk_CK_Tb, 0);
            this.Controls.SetChildIndex(this.txtTk_CK_Tt, 0);
            this.Controls.SetChildIndex(this.txtM_TkTT1, 0);
            this.Controls.SetChildIndex(this.lblMa_Kh, 0);
            this.Controls.SetChildIndex(this.lblMa_NT, 0);
            this.Controls.SetChildIndex(this.lblTen_Kh, 0);
            this.Controls.SetChildIndex(this.lblNgay_Hh, 0);
            this.Controls.SetChildIndex(this.lblTieu_De, 0);
            this.Controls.SetChildIndex(this.lblNgay_Kc, 0);
            this.Controls.SetChildIndex(this.lblSo_Qd_Ldtt, 0);
            this.Controls.SetChildIndex(this.lblHan_Thanh_Toan, 0);
            this.Controls.SetChildIndex(this.lblSo_HopDong, 0);
            this.Controls.SetChildIndex(this.lblDia_Chi, 0);
            this.Controls.SetChildIndex(this.lblThue_GTGT, 0);
            this.Controls.SetChildIndex(this.lblTk_GV, 0);
            this.Controls.SetChildIndex(this.lblGhi_Chu1, 0);
            this.Controls.SetChildIndex(this.lblM_TkTB, 0);
            this.Controls.SetChildIndex(this.lblM_Tk, 0);
            this.Controls.SetChildIndex(this.lblTKTT1, 0);
            this.Controls.SetChildIndex(this.txtLoai_HD, 0);
            this.Controls.SetChildIndex(this.txtMa_Nt, 0);
            this.Controls.SetChildIndex(this.txtTen_NT, 0);
            this.Controls.SetChildIndex(this.lblLoai_HD, 0);
            this.Controls.SetChildIndex(this.txtNgay_Hh, 0);
            this.Controls.SetChildIndex(this.txtNgay_Kc, 0);
            this.Controls.SetChildIndex(this.txtNgay_KyHd, 0);
            this.Controls.SetChildIndex(this.txtGiamds, 0);
            this.Controls.SetChildIndex(this.txtGiam, 0);
            this.Controls.SetChildIndex(this.lblGiamds, 0);
            this.Controls.SetChildIndex(this.lblTy_Giadg, 0);
            this.Controls.SetChildIndex(this.txtNgay_Hd, 0);
            this.Controls.SetChildIndex(this.txtHan_Tt, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
