#pragma warning disable 1591

namespace RALNOBEX.Lists {
    partial class FormDmTkEditor {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextControl txtMa_Tk;
        private RALNOBEX.Controls.LabelControl lblMa_Tk;
        private RALNOBEX.Controls.TextControl txtTen_Tk;
        private RALNOBEX.Controls.LabelControl lblTen_Tk;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTkEditor));
            this.txtMa_Tk = new RALNOBEX.Controls.TextControl();
            this.lblMa_Tk = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Tk = new RALNOBEX.Controls.TextControl();
            this.lblTen_Tk = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Tke = new RALNOBEX.Controls.TextControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl = new RALNOBEX.Controls.LabelControl();
            this.txtTinh_Chat = new RALNOBEX.Controls.TextOption();
            this.txtMa_Tk_Cha = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Tk_Cha = new RALNOBEX.Controls.TextControl();
            this.lblMa_Tk_Cha = new RALNOBEX.Controls.LabelControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Du_No_Dn = new RALNOBEX.Controls.TextOption();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.txtLoai_Tk_Ktoan = new RALNOBEX.Controls.TextOption();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtLa_Tk_Ngoai_Bang = new RALNOBEX.Controls.TextOption();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_Vcht = new RALNOBEX.Controls.TextOption();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_Qlkh = new RALNOBEX.Controls.TextOption();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.txtTinh_Chat_Tscd = new RALNOBEX.Controls.TextOption();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_Cn_Nt = new RALNOBEX.Controls.TextOption();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.txtCap = new RALNOBEX.Controls.TextOption();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Du_No = new RALNOBEX.Controls.TextOption();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Tk_Nt = new RALNOBEX.Controls.TextOption();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Loai = \'TK\' AND Ma_Phan_Nhom = \'DM_TK\' AND Cap = 3";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 355);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 17;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Loai = \'TK\' AND Ma_Phan_Nhom = \'DM_TK\' AND Cap = 2";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 355);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 16;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Loai = \'TK\' AND Ma_Phan_Nhom = \'DM_TK\' AND Cap = 1";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 355);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 15;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 351);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtMa_Tk
            // 
            this.txtMa_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Tk.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Tk.MaxLength = 32;
            this.txtMa_Tk.Name = "txtMa_Tk";
            this.txtMa_Tk.OldValue = null;
            this.txtMa_Tk.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Tk.TabIndex = 0;
            this.txtMa_Tk.TargetTranslatorTextBox = null;
            this.txtMa_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Tk.Value = resources.GetObject("txtMa_Tk.Value");
            // 
            // lblMa_Tk
            // 
            this.lblMa_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Tk.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Tk.Name = "lblMa_Tk";
            this.lblMa_Tk.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Tk.TabIndex = 4;
            this.lblMa_Tk.Text = "Mã tài khoản";
            this.lblMa_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tk.TextStringID = 416;
            // 
            // txtTen_Tk
            // 
            this.txtTen_Tk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Tk.ButtonTranslatorIsShowed = true;
            this.txtTen_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Tk.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Tk.MaxLength = 128;
            this.txtTen_Tk.Name = "txtTen_Tk";
            this.txtTen_Tk.OldValue = null;
            this.txtTen_Tk.Size = new System.Drawing.Size(470, 20);
            this.txtTen_Tk.TabIndex = 1;
            this.txtTen_Tk.TargetTranslatorTextBox = this.txtTen_Tke;
            this.txtTen_Tk.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Tk.Value = resources.GetObject("txtTen_Tk.Value");
            // 
            // lblTen_Tk
            // 
            this.lblTen_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Tk.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Tk.Name = "lblTen_Tk";
            this.lblTen_Tk.Size = new System.Drawing.Size(108, 28);
            this.lblTen_Tk.TabIndex = 4;
            this.lblTen_Tk.Text = "Tên tài khoản";
            this.lblTen_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Tk.TextStringID = 948;
            // 
            // txtTen_Tke
            // 
            this.txtTen_Tke.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Tke.ButtonTranslatorIsShowed = true;
            this.txtTen_Tke.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Tke.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Tke.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Tke.MaxLength = 128;
            this.txtTen_Tke.Name = "txtTen_Tke";
            this.txtTen_Tke.OldValue = null;
            this.txtTen_Tke.Size = new System.Drawing.Size(470, 20);
            this.txtTen_Tke.TabIndex = 2;
            this.txtTen_Tke.TargetTranslatorTextBox = this.txtTen_Tk;
            this.txtTen_Tke.TranslatorReversed = true;
            this.txtTen_Tke.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Tke.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Tke.Value = resources.GetObject("txtTen_Tke.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 95);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 28);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Tên tiếng Anh";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 606;
            // 
            // labelControl
            // 
            this.labelControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl.Location = new System.Drawing.Point(12, 127);
            this.labelControl.Name = StringDecryptor.Get(-2038421802);
            this.labelControl.Size = new System.Drawing.Size(108, 28);
            this.labelControl.TabIndex = 4;
            this.labelControl.Text = StringDecryptor.Get(-2038421819);
            this.labelControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl.TextStringID = 1200;
            // 
            // txtTinh_Chat
            // 
            this.txtTinh_Chat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTinh_Chat.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTinh_Chat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTinh_Chat.InputMask = StringDecryptor.Get(-2038423280);
            this.txtTinh_Chat.Location = new System.Drawing.Point(123, 131);
            this.txtTinh_Chat.Name = StringDecryptor.Get(-2038423282);
            this.txtTinh_Chat.OldValue = null;
            this.txtTinh_Chat.Size = new System.Drawing.Size(23, 20);
            this.txtTinh_Chat.TabIndex = 3;
            this.txtTinh_Chat.TargetTranslatorTextBox = null;
            this.txtTinh_Chat.Text = StringDecryptor.Get(-2038291498);
            this.txtTinh_Chat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTinh_Chat.Value = StringDecryptor.Get(-2038291498);
            // 
            // txtMa_Tk_Cha
            // 
            this.txtMa_Tk_Cha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tk_Cha.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Tk_Cha.EmptyIsValid = true;
            this.txtMa_Tk_Cha.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.txtMa_Tk_Cha.FieldName = "";
            this.txtMa_Tk_Cha.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Tk_Cha.FoundIsValid = true;
            this.txtMa_Tk_Cha.Location = new System.Drawing.Point(123, 323);
            this.txtMa_Tk_Cha.MaxLength = 32;
            this.txtMa_Tk_Cha.Name = "txtMa_Tk_Cha";
            this.txtMa_Tk_Cha.OldValue = null;
            this.txtMa_Tk_Cha.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Tk_Cha.TabIndex = 14;
            this.txtMa_Tk_Cha.TableName = "DM_TK";
            this.txtMa_Tk_Cha.TargetTranslatorTextBox = null;
            this.txtMa_Tk_Cha.TextDisplay = this.txtTen_Tk_Cha;
            this.txtMa_Tk_Cha.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Tk_Cha.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Tk_Cha.Value = resources.GetObject("txtMa_Tk_Cha.Value");
            // 
            // txtTen_Tk_Cha
            // 
            this.txtTen_Tk_Cha.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk_Cha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk_Cha.Enabled = false;
            this.txtTen_Tk_Cha.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Tk_Cha.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk_Cha.Location = new System.Drawing.Point(284, 326);
            this.txtTen_Tk_Cha.Name = "txtTen_Tk_Cha";
            this.txtTen_Tk_Cha.OldValue = null;
            this.txtTen_Tk_Cha.Size = new System.Drawing.Size(309, 13);
            this.txtTen_Tk_Cha.TabIndex = 13;
            this.txtTen_Tk_Cha.TargetTranslatorTextBox = null;
            this.txtTen_Tk_Cha.Value = resources.GetObject("txtTen_Tk_Cha.Value");
            // 
            // lblMa_Tk_Cha
            // 
            this.lblMa_Tk_Cha.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Tk_Cha.Location = new System.Drawing.Point(12, 319);
            this.lblMa_Tk_Cha.Name = "lblMa_Tk_Cha";
            this.lblMa_Tk_Cha.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Tk_Cha.TabIndex = 4;
            this.lblMa_Tk_Cha.Text = "Mã tài khoản cha";
            this.lblMa_Tk_Cha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tk_Cha.TextStringID = 1210;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.ForeColor = System.Drawing.Color.Blue;
            this.labelControl2.Location = new System.Drawing.Point(152, 127);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(231, 28);
            this.labelControl2.TabIndex = 33;
            this.labelControl2.Text = "0: Bình thường, 1: Dư nợ, 2: Dư có";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1201;
            // 
            // txtSo_Du_No_Dn
            // 
            this.txtSo_Du_No_Dn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Du_No_Dn.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Du_No_Dn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_Du_No_Dn.InputMask = "1";
            this.txtSo_Du_No_Dn.Location = new System.Drawing.Point(123, 195);
            this.txtSo_Du_No_Dn.Name = "txtSo_Du_No_Dn";
            this.txtSo_Du_No_Dn.OldValue = null;
            this.txtSo_Du_No_Dn.Size = new System.Drawing.Size(23, 20);
            this.txtSo_Du_No_Dn.TabIndex = 6;
            this.txtSo_Du_No_Dn.TargetTranslatorTextBox = null;
            this.txtSo_Du_No_Dn.Text = "T";
            this.txtSo_Du_No_Dn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSo_Du_No_Dn.Value = "T";
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 191);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(108, 28);
            this.labelControl3.TabIndex = 36;
            this.labelControl3.Text = "Số dư nợ, dư có";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 1202;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 223);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 28);
            this.labelControl4.TabIndex = 36;
            this.labelControl4.Text = "Loại tài khoản";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 1203;
            // 
            // txtLoai_Tk_Ktoan
            // 
            this.txtLoai_Tk_Ktoan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai_Tk_Ktoan.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai_Tk_Ktoan.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLoai_Tk_Ktoan.InputMask = "1";
            this.txtLoai_Tk_Ktoan.Location = new System.Drawing.Point(123, 227);
            this.txtLoai_Tk_Ktoan.Name = "txtLoai_Tk_Ktoan";
            this.txtLoai_Tk_Ktoan.OldValue = null;
            this.txtLoai_Tk_Ktoan.Size = new System.Drawing.Size(23, 20);
            this.txtLoai_Tk_Ktoan.TabIndex = 8;
            this.txtLoai_Tk_Ktoan.TargetTranslatorTextBox = null;
            this.txtLoai_Tk_Ktoan.Text = "T";
            this.txtLoai_Tk_Ktoan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_Tk_Ktoan.Value = "T";
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 255);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(108, 28);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = "Tài khoản Ngoại bảng";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 1204;
            // 
            // txtLa_Tk_Ngoai_Bang
            // 
            this.txtLa_Tk_Ngoai_Bang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLa_Tk_Ngoai_Bang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLa_Tk_Ngoai_Bang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLa_Tk_Ngoai_Bang.InputMask = "1";
            this.txtLa_Tk_Ngoai_Bang.Location = new System.Drawing.Point(123, 259);
            this.txtLa_Tk_Ngoai_Bang.Name = "txtLa_Tk_Ngoai_Bang";
            this.txtLa_Tk_Ngoai_Bang.OldValue = null;
            this.txtLa_Tk_Ngoai_Bang.Size = new System.Drawing.Size(23, 20);
            this.txtLa_Tk_Ngoai_Bang.TabIndex = 10;
            this.txtLa_Tk_Ngoai_Bang.TargetTranslatorTextBox = null;
            this.txtLa_Tk_Ngoai_Bang.Text = "T";
            this.txtLa_Tk_Ngoai_Bang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLa_Tk_Ngoai_Bang.Value = "T";
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 287);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(108, 28);
            this.labelControl6.TabIndex = 36;
            this.labelControl6.Text = "Tk Vụ Công - Hạng Mục";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 1205;
            // 
            // txtTk_Vcht
            // 
            this.txtTk_Vcht.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_Vcht.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Vcht.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTk_Vcht.InputMask = "1";
            this.txtTk_Vcht.Location = new System.Drawing.Point(123, 291);
            this.txtTk_Vcht.Name = "txtTk_Vcht";
            this.txtTk_Vcht.OldValue = null;
            this.txtTk_Vcht.Size = new System.Drawing.Size(23, 20);
            this.txtTk_Vcht.TabIndex = 12;
            this.txtTk_Vcht.TargetTranslatorTextBox = null;
            this.txtTk_Vcht.Text = "T";
            this.txtTk_Vcht.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTk_Vcht.Value = "T";
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(425, 191);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(139, 28);
            this.labelControl7.TabIndex = 36;
            this.labelControl7.Text = "Tk Quản Lý Khế Ước";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl7.TextStringID = 1206;
            // 
            // txtTk_Qlkh
            // 
            this.txtTk_Qlkh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_Qlkh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Qlkh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTk_Qlkh.InputMask = "1";
            this.txtTk_Qlkh.Location = new System.Drawing.Point(570, 195);
            this.txtTk_Qlkh.Name = "txtTk_Qlkh";
            this.txtTk_Qlkh.OldValue = null;
            this.txtTk_Qlkh.Size = new System.Drawing.Size(23, 20);
            this.txtTk_Qlkh.TabIndex = 7;
            this.txtTk_Qlkh.TargetTranslatorTextBox = null;
            this.txtTk_Qlkh.Text = "T";
            this.txtTk_Qlkh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTk_Qlkh.Value = "T";
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(425, 223);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(139, 28);
            this.labelControl8.TabIndex = 36;
            this.labelControl8.Text = "Tính chất TSCĐ";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl8.TextStringID = 1207;
            // 
            // txtTinh_Chat_Tscd
            // 
            this.txtTinh_Chat_Tscd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTinh_Chat_Tscd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTinh_Chat_Tscd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTinh_Chat_Tscd.InputMask = "1";
            this.txtTinh_Chat_Tscd.Location = new System.Drawing.Point(570, 227);
            this.txtTinh_Chat_Tscd.Name = "txtTinh_Chat_Tscd";
            this.txtTinh_Chat_Tscd.OldValue = null;
            this.txtTinh_Chat_Tscd.Size = new System.Drawing.Size(23, 20);
            this.txtTinh_Chat_Tscd.TabIndex = 9;
            this.txtTinh_Chat_Tscd.TargetTranslatorTextBox = null;
            this.txtTinh_Chat_Tscd.Text = "T";
            this.txtTinh_Chat_Tscd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTinh_Chat_Tscd.Value = "T";
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(425, 255);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(139, 28);
            this.labelControl9.TabIndex = 36;
            this.labelControl9.Text = "Tài khoản C.nghiệp ngoại tệ";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl9.TextStringID = 1208;
            // 
            // txtTk_Cn_Nt
            // 
            this.txtTk_Cn_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_Cn_Nt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Cn_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTk_Cn_Nt.InputMask = "1";
            this.txtTk_Cn_Nt.Location = new System.Drawing.Point(570, 259);
            this.txtTk_Cn_Nt.Name = "txtTk_Cn_Nt";
            this.txtTk_Cn_Nt.OldValue = null;
            this.txtTk_Cn_Nt.Size = new System.Drawing.Size(23, 20);
            this.txtTk_Cn_Nt.TabIndex = 11;
            this.txtTk_Cn_Nt.TargetTranslatorTextBox = null;
            this.txtTk_Cn_Nt.Text = "T";
            this.txtTk_Cn_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTk_Cn_Nt.Value = "T";
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(425, 287);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(139, 28);
            this.labelControl10.TabIndex = 36;
            this.labelControl10.Text = "Tài khoản cấp";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl10.TextStringID = 1209;
            // 
            // txtCap
            // 
            this.txtCap.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCap.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCap.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCap.InputMask = "1";
            this.txtCap.Location = new System.Drawing.Point(570, 291);
            this.txtCap.Name = "txtCap";
            this.txtCap.OldValue = null;
            this.txtCap.Size = new System.Drawing.Size(23, 20);
            this.txtCap.TabIndex = 13;
            this.txtCap.TargetTranslatorTextBox = null;
            this.txtCap.Text = "T";
            this.txtCap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCap.Value = "T";
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(425, 159);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(139, 28);
            this.labelControl11.TabIndex = 36;
            this.labelControl11.Text = "Số dư nợ";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl11.TextStringID = 1701;
            // 
            // txtSo_Du_No
            // 
            this.txtSo_Du_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Du_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Du_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_Du_No.InputMask = "1";
            this.txtSo_Du_No.Location = new System.Drawing.Point(570, 163);
            this.txtSo_Du_No.Name = "txtSo_Du_No";
            this.txtSo_Du_No.OldValue = null;
            this.txtSo_Du_No.Size = new System.Drawing.Size(23, 20);
            this.txtSo_Du_No.TabIndex = 5;
            this.txtSo_Du_No.TargetTranslatorTextBox = null;
            this.txtSo_Du_No.Text = "T";
            this.txtSo_Du_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSo_Du_No.Value = "T";
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(12, 159);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(108, 28);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "Số dư nợ ngoại tệ";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 1718;
            // 
            // txtMa_Tk_Nt
            // 
            this.txtMa_Tk_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tk_Nt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Tk_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Tk_Nt.InputMask = StringDecryptor.Get(-2038232060);
            this.txtMa_Tk_Nt.Location = new System.Drawing.Point(123, 163);
            this.txtMa_Tk_Nt.Name = "txtMa_Tk_Nt";
            this.txtMa_Tk_Nt.OldValue = null;
            this.txtMa_Tk_Nt.Size = new System.Drawing.Size(23, 20);
            this.txtMa_Tk_Nt.TabIndex = 4;
            this.txtMa_Tk_Nt.TargetTranslatorTextBox = null;
            this.txtMa_Tk_Nt.Text = StringDecryptor.Get(-2038287639);
            this.txtMa_Tk_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Tk_Nt.Value = StringDecryptor.Get(-2038287639);
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl13.ForeColor = System.Drawing.Color.Blue;
            this.labelControl13.Location = new System.Drawing.Point(152, 159);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(231, 28);
            this.labelControl13.TabIndex = 33;
            this.labelControl13.Text = "1: Loại dư nợ ngoại tệ";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 1719;
            // 
            // FormDmTkEditor
            // 
            this.AddTitleText = "Thêm tài khoản kế toán";
            this.ClientSize = new System.Drawing.Size(610, 389);
            this.Controls.Add(this.txtCap);
            this.Controls.Add(this.txtTk_Cn_Nt);
            this.Controls.Add(this.txtTinh_Chat_Tscd);
            this.Controls.Add(this.txtSo_Du_No);
            this.Controls.Add(this.txtTk_Qlkh);
            this.Controls.Add(this.txtTk_Vcht);
            this.Controls.Add(this.txtLa_Tk_Ngoai_Bang);
            this.Controls.Add(this.txtLoai_Tk_Ktoan);
            this.Controls.Add(this.txtSo_Du_No_Dn);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtTen_Tk_Cha);
            this.Controls.Add(this.txtMa_Tk_Cha);
            this.Controls.Add(this.txtMa_Tk_Nt);
            this.Controls.Add(this.txtTinh_Chat);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl);
            this.Controls.Add(this.lblTen_Tk);
            this.Controls.Add(this.lblMa_Tk_Cha);
            this.Controls.Add(this.lblMa_Tk);
            this.Controls.Add(this.txtTen_Tke);
            this.Controls.Add(this.txtTen_Tk);
            this.Controls.Add(this.txtMa_Tk);
            this.EditTitleText = "Chỉnh sửa tài khoản kế toán";
            this.FirstFreeCode = "Ma_Tk=\'<Value>\' AND Loai = \'TK\' AND Ma_Phan_Nhom = \'DM_TK\'";
            this.Name = "FormDmTkEditor";
            this.SecondFreeCode = "Ten_Tk..Name=\'<Value>\' AND Loai = \'TK\' AND Ma_Phan_Nhom = \'DM_TK\'";
            this.Text = "FormDmTkEditor";
            this.ThirdFreeCode = "Ten_Tke..Name=\'<Value>\' AND Loai = \'TK\' AND Ma_Phan_Nhom = \'DM_TK\'";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Tk, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk, 0);
            this.Controls.SetChildIndex(this.txtTen_Tke, 0);
            this.Controls.SetChildIndex(this.lblMa_Tk, 0);
            this.Controls.SetChildIndex(this.lblMa_Tk_Cha, 0);
            this.Controls.SetChildIndex(this.lblTen_Tk, 0);
            this.Controls.SetChildIndex(this.labelControl, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.txtTinh_Chat, 0);
            this.Controls.SetChildIndex(this.txtMa_Tk_Nt, 0);
            this.Controls.SetChildIndex(this.txtMa_Tk_Cha, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_Cha, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.txtSo_Du_No_Dn, 0);
            this.Controls.SetChildIndex(this.txtLoai_Tk_Ktoan, 0);
            this.Controls.SetChildIndex(this.txtLa_Tk_Ngoai_Bang, 0);
            this.Controls.SetChildIndex(this.txtTk_Vcht, 0);
            this.Controls.SetChildIndex(this.txtTk_Qlkh, 0);
            this.Controls.SetChildIndex(this.txtSo_Du_No, 0);
            this.Controls.SetChildIndex(this.txtTinh_Chat_Tscd, 0);
            this.Controls.SetChildIndex(this.txtTk_Cn_Nt, 0);
            this.Controls.SetChildIndex(this.txtCap, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.LabelControl labelControl;
        private RALNOBEX.Controls.TextOption txtTinh_Chat;
        private RALNOBEX.Controls.TextSearch txtMa_Tk_Cha;
        private RALNOBEX.Controls.TextControl txtTen_Tk_Cha;
        private RALNOBEX.Controls.LabelControl lblMa_Tk_Cha;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.TextOption txtSo_Du_No_Dn;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.TextOption txtLoai_Tk_Ktoan;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.TextOption txtLa_Tk_Ngoai_Bang;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.TextOption txtTk_Vcht;
        private RALNOBEX.Controls.LabelControl labelControl7;
        private RALNOBEX.Controls.TextOption txtTk_Qlkh;
        private RALNOBEX.Controls.LabelControl labelControl8;
        private RALNOBEX.Controls.TextOption txtTinh_Chat_Tscd;
        private RALNOBEX.Controls.LabelControl labelControl9;
        private RALNOBEX.Controls.TextOption txtTk_Cn_Nt;
        private RALNOBEX.Controls.LabelControl labelControl10;
        private RALNOBEX.Controls.TextOption txtCap;
        private RALNOBEX.Controls.LabelControl labelControl11;
        private RALNOBEX.Controls.TextOption txtSo_Du_No;
        private RALNOBEX.Controls.LabelControl labelControl12;
        private RALNOBEX.Controls.TextOption txtMa_Tk_Nt;
        private RALNOBEX.Controls.LabelControl labelControl13;
    }
}
#pragma warning restore 1591
