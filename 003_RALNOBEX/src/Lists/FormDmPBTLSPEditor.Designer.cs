namespace RALNOBEX.Lists
{
    partial class FormDmPBTLSPEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmPBTLSPEditor));
            this.txtMa_BP = new RALNOBEX.Controls.TextSearch();
            this.txtTen_BP = new RALNOBEX.Controls.TextControl();
            this.lblKhuVuc = new RALNOBEX.Controls.LabelControl();
            this.txtTen_BP_KhuVuc = new RALNOBEX.Controls.TextControl();
            this.txtMa_BP_KhuVuc = new RALNOBEX.Controls.TextSearch();
            this.lblBoPhan = new RALNOBEX.Controls.LabelControl();
            this.lblTen = new RALNOBEX.Controls.LabelControl();
            this.lblTen_ENG = new RALNOBEX.Controls.LabelControl();
            this.txtTen = new RALNOBEX.Controls.TextControl();
            this.txtTen_ENG = new RALNOBEX.Controls.TextControl();
            this.lblNgonNgu_Ten = new RALNOBEX.Controls.LabelControl();
            this.txtNgonNgu_TrenSP = new RALNOBEX.Controls.TextOption();
            this.lblNgonNgu = new RALNOBEX.Controls.LabelControl();
            this.txtMa_CN_SX = new RALNOBEX.Controls.TextSearch();
            this.txtTen_CN_SX = new RALNOBEX.Controls.TextControl();
            this.lblCN_SX = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Plant_NCC = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Plant_NCC = new RALNOBEX.Controls.TextControl();
            this.lblPlant_NCC = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Plant_SX = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Plant_SX = new RALNOBEX.Controls.TextControl();
            this.txtMa_Plant = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Plant = new RALNOBEX.Controls.TextControl();
            this.lblPlant_SX = new RALNOBEX.Controls.LabelControl();
            this.lblPlant = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Plant_CL = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Plant_CL = new RALNOBEX.Controls.TextControl();
            this.lblPlant_CL = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 325);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 325);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 325);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 328);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtMa_BP
            // 
            this.txtMa_BP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_BP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_BP.EmptyIsValid = true;
            this.txtMa_BP.FieldDisplay = "Ten_BP";
            this.txtMa_BP.FieldName = string.Empty;
            this.txtMa_BP.FirstFilter = StringDecryptor.Get(-1796234925);
            this.txtMa_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_BP.FoundIsValid = true;
            this.txtMa_BP.Location = new System.Drawing.Point(97, 67);
            this.txtMa_BP.MaxLength = 32;
            this.txtMa_BP.Name = "Ma_BP";
            this.txtMa_BP.OldValue = null;
            this.txtMa_BP.Size = new System.Drawing.Size(111, 20);
            this.txtMa_BP.TabIndex = 1;
            this.txtMa_BP.TableName = StringDecryptor.Get(-1796298620);
            this.txtMa_BP.TargetTranslatorTextBox = null;
            this.txtMa_BP.TextDisplay = this.txtTen_BP;
            this.txtMa_BP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_BP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_BP.Value = ((object)(resources.GetObject("kiz.Value")));
            // 
            // txtTen_BP
            // 
            this.txtTen_BP.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_BP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_BP.Enabled = false;
            this.txtTen_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_BP.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_BP.Location = new System.Drawing.Point(214, 70);
            this.txtTen_BP.Name = "Ten_BP";
            this.txtTen_BP.OldValue = null;
            this.txtTen_BP.Size = new System.Drawing.Size(475, 13);
            this.txtTen_BP.TabIndex = 86;
            this.txtTen_BP.TargetTranslatorTextBox = null;
            this.txtTen_BP.Value = ((object)(resources.GetObject("kja.Value")));
            // 
            // lblKhuVuc
            // 
            this.lblKhuVuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKhuVuc.Location = new System.Drawing.Point(9, 31);
            this.lblKhuVuc.Name = "TextLabel19";
            this.lblKhuVuc.Size = new System.Drawing.Size(84, 28);
            this.lblKhuVuc.TabIndex = 83;
            this.lblKhuVuc.Text = "Khu vực";
            this.lblKhuVuc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKhuVuc.TextStringID = 504;
            // 
            // txtTen_BP_KhuVuc
            // 
            this.txtTen_BP_KhuVuc.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_BP_KhuVuc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_BP_KhuVuc.Enabled = false;
            this.txtTen_BP_KhuVuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_BP_KhuVuc.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_BP_KhuVuc.Location = new System.Drawing.Point(214, 38);
            this.txtTen_BP_KhuVuc.Name = "Ten_BP_KhuVuc";
            this.txtTen_BP_KhuVuc.OldValue = null;
            this.txtTen_BP_KhuVuc.Size = new System.Drawing.Size(475, 13);
            this.txtTen_BP_KhuVuc.TabIndex = 85;
            this.txtTen_BP_KhuVuc.TargetTranslatorTextBox = null;
            this.txtTen_BP_KhuVuc.Value = ((object)(resources.GetObject("kjc.Value")));
            // 
            // txtMa_BP_KhuVuc
            // 
            this.txtMa_BP_KhuVuc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_BP_KhuVuc.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_BP_KhuVuc.FieldDisplay = "Ten_BP_KhuVuc";
            this.txtMa_BP_KhuVuc.FieldName = string.Empty;
            this.txtMa_BP_KhuVuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_BP_KhuVuc.Location = new System.Drawing.Point(97, 35);
            this.txtMa_BP_KhuVuc.MaxLength = 32;
            this.txtMa_BP_KhuVuc.Name = "Ma_BP_KhuVuc";
            this.txtMa_BP_KhuVuc.OldValue = null;
            this.txtMa_BP_KhuVuc.Size = new System.Drawing.Size(111, 20);
            this.txtMa_BP_KhuVuc.TabIndex = 0;
            this.txtMa_BP_KhuVuc.TableName = StringDecryptor.Get(-1796298276);
            this.txtMa_BP_KhuVuc.TargetTranslatorTextBox = null;
            this.txtMa_BP_KhuVuc.TextDisplay = this.txtTen_BP_KhuVuc;
            this.txtMa_BP_KhuVuc.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_BP_KhuVuc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_BP_KhuVuc.Value = ((object)(resources.GetObject("kjd.Value")));
            // 
            // lblBoPhan
            // 
            this.lblBoPhan.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBoPhan.Location = new System.Drawing.Point(9, 63);
            this.lblBoPhan.Name = "TextLabel22";
            this.lblBoPhan.Size = new System.Drawing.Size(84, 28);
            this.lblBoPhan.TabIndex = 84;
            this.lblBoPhan.Text = "Bộ phận";
            this.lblBoPhan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBoPhan.TextStringID = 540;
            // 
            // lblTen
            // 
            this.lblTen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen.Location = new System.Drawing.Point(9, 127);
            this.lblTen.Name = "TextLabelBase";
            this.lblTen.Size = new System.Drawing.Size(84, 28);
            this.lblTen.TabIndex = 89;
            this.lblTen.Text = "Mô tả (Anh)";
            this.lblTen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen.TextStringID = 286;
            // 
            // lblTen_ENG
            // 
            this.lblTen_ENG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_ENG.Location = new System.Drawing.Point(9, 95);
            this.lblTen_ENG.Name = "ItemDesc";
            this.lblTen_ENG.Size = new System.Drawing.Size(84, 28);
            this.lblTen_ENG.TabIndex = 90;
            this.lblTen_ENG.Text = "Mô tả";
            this.lblTen_ENG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_ENG.TextStringID = 285;
            // 
            // txtTen
            // 
            this.txtTen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen.ButtonTranslatorIsShowed = true;
            this.txtTen.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen.Location = new System.Drawing.Point(97, 131);
            this.txtTen.MaxLength = 128;
            this.txtTen.Name = "Ten";
            this.txtTen.OldValue = null;
            this.txtTen.Size = new System.Drawing.Size(592, 20);
            this.txtTen.TabIndex = 3;
            this.txtTen.TargetTranslatorTextBox = this.txtTen_ENG;
            this.txtTen.TranslatorReversed = true;
            this.txtTen.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen.Value = ((object)(resources.GetObject("kjh.Value")));
            // 
            // txtTen_ENG
            // 
            this.txtTen_ENG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_ENG.ButtonTranslatorIsShowed = true;
            this.txtTen_ENG.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_ENG.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_ENG.Location = new System.Drawing.Point(97, 99);
            this.txtTen_ENG.MaxLength = 128;
            this.txtTen_ENG.Name = "Ten_ENG";
            this.txtTen_ENG.OldValue = null;
            this.txtTen_ENG.Size = new System.Drawing.Size(592, 20);
            this.txtTen_ENG.TabIndex = 2;
            this.txtTen_ENG.TargetTranslatorTextBox = this.txtTen;
            this.txtTen_ENG.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_ENG.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_ENG.Value = ((object)(resources.GetObject("kji.Value")));
            // 
            // lblNgonNgu_Ten
            // 
            this.lblNgonNgu_Ten.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgonNgu_Ten.ForeColor = System.Drawing.Color.Blue;
            this.lblNgonNgu_Ten.Location = new System.Drawing.Point(126, 159);
            this.lblNgonNgu_Ten.Name = "TextLabelCuid";
            this.lblNgonNgu_Ten.Size = new System.Drawing.Size(563, 28);
            this.lblNgonNgu_Ten.TabIndex = 93;
            this.lblNgonNgu_Ten.Text = "Mã Anh";
            this.lblNgonNgu_Ten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgonNgu_Ten.TextStringID = 1157;
            // 
            // txtNgonNgu_TrenSP
            // 
            this.txtNgonNgu_TrenSP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNgonNgu_TrenSP.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNgonNgu_TrenSP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgonNgu_TrenSP.InputMask = "L";
            this.txtNgonNgu_TrenSP.Location = new System.Drawing.Point(97, 163);
            this.txtNgonNgu_TrenSP.Name = "NgonNgu_TrenSP";
            this.txtNgonNgu_TrenSP.OldValue = null;
            this.txtNgonNgu_TrenSP.Size = new System.Drawing.Size(23, 20);
            this.txtNgonNgu_TrenSP.TabIndex = 4;
            this.txtNgonNgu_TrenSP.TargetTranslatorTextBox = null;
            this.txtNgonNgu_TrenSP.Text = "A";
            this.txtNgonNgu_TrenSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNgonNgu_TrenSP.Value = "A";
            // 
            // lblNgonNgu
            // 
            this.lblNgonNgu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgonNgu.Location = new System.Drawing.Point(9, 159);
            this.lblNgonNgu.Name = "TextLabel57";
            this.lblNgonNgu.Size = new System.Drawing.Size(84, 28);
            this.lblNgonNgu.TabIndex = 91;
            this.lblNgonNgu.Text = "Ngôn ngữ";
            this.lblNgonNgu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgonNgu.TextStringID = 1156;
            // 
            // txtMa_CN_SX
            // 
            this.txtMa_CN_SX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CN_SX.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CN_SX.FieldDisplay = "Ten_BP_KhuVuc";
            this.txtMa_CN_SX.FieldName = string.Empty;
            this.txtMa_CN_SX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_CN_SX.Location = new System.Drawing.Point(97, 195);
            this.txtMa_CN_SX.MaxLength = 32;
            this.txtMa_CN_SX.Name = "Ma_CN_SX";
            this.txtMa_CN_SX.OldValue = null;
            this.txtMa_CN_SX.Size = new System.Drawing.Size(111, 20);
            this.txtMa_CN_SX.TabIndex = 5;
            this.txtMa_CN_SX.TableName = StringDecryptor.Get(-1796298276);
            this.txtMa_CN_SX.TargetTranslatorTextBox = null;
            this.txtMa_CN_SX.TextDisplay = this.txtTen_CN_SX;
            this.txtMa_CN_SX.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CN_SX.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CN_SX.Value = ((object)(resources.GetObject("kjm.Value")));
            // 
            // txtTen_CN_SX
            // 
            this.txtTen_CN_SX.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_CN_SX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_CN_SX.Enabled = false;
            this.txtTen_CN_SX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_CN_SX.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_CN_SX.Location = new System.Drawing.Point(214, 198);
            this.txtTen_CN_SX.Name = "Ten_CN_SX";
            this.txtTen_CN_SX.OldValue = null;
            this.txtTen_CN_SX.Size = new System.Drawing.Size(475, 13);
            this.txtTen_CN_SX.TabIndex = 85;
            this.txtTen_CN_SX.TargetTranslatorTextBox = null;
            this.txtTen_CN_SX.Value = ((object)(resources.GetObject("kjn.Value")));
            // 
            // lblCN_SX
            // 
            this.lblCN_SX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCN_SX.Location = new System.Drawing.Point(9, 191);
            this.lblCN_SX.Name = "TextLabel12";
            this.lblCN_SX.Size = new System.Drawing.Size(84, 28);
            this.lblCN_SX.TabIndex = 83;
            this.lblCN_SX.Text = StringDecryptor.Get(-1796265809);
            this.lblCN_SX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCN_SX.TextStringID = 1159;
            // 
            // txtMa_Plant_NCC
            // 
            this.txtMa_Plant_NCC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Plant_NCC.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Plant_NCC.EmptyIsValid = true;
            this.txtMa_Plant_NCC.FieldDisplay = "Ten_BP_KhuVuc";
            this.txtMa_Plant_NCC.FieldName = string.Empty;
            this.txtMa_Plant_NCC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Plant_NCC.FoundIsValid = true;
            this.txtMa_Plant_NCC.Location = new System.Drawing.Point(97, 227);
            this.txtMa_Plant_NCC.MaxLength = 32;
            this.txtMa_Plant_NCC.Name = "Ma_Plant_NCC";
            this.txtMa_Plant_NCC.OldValue = null;
            this.txtMa_Plant_NCC.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Plant_NCC.TabIndex = 6;
            this.txtMa_Plant_NCC.TableName = StringDecryptor.Get(-1796298276);
            this.txtMa_Plant_NCC.TargetTranslatorTextBox = null;
            this.txtMa_Plant_NCC.TextDisplay = this.txtTen_Plant_NCC;
            this.txtMa_Plant_NCC.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Plant_NCC.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Plant_NCC.Value = ((object)(resources.GetObject("kjp.Value")));
            // 
            // txtTen_Plant_NCC
            // 
            this.txtTen_Plant_NCC.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Plant_NCC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Plant_NCC.Enabled = false;
            this.txtTen_Plant_NCC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Plant_NCC.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Plant_NCC.Location = new System.Drawing.Point(214, 230);
            this.txtTen_Plant_NCC.Name = "Ten_Plant_NCC";
            this.txtTen_Plant_NCC.OldValue = null;
            this.txtTen_Plant_NCC.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Plant_NCC.TabIndex = 85;
            this.txtTen_Plant_NCC.TargetTranslatorTextBox = null;
            this.txtTen_Plant_NCC.Value = ((object)(resources.GetObject("kjq.Value")));
            // 
            // lblPlant_NCC
            // 
            this.lblPlant_NCC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPlant_NCC.Location = new System.Drawing.Point(9, 223);
            this.lblPlant_NCC.Name = "TextLabel58";
            this.lblPlant_NCC.Size = new System.Drawing.Size(84, 28);
            this.lblPlant_NCC.TabIndex = 83;
            this.lblPlant_NCC.Text = StringDecryptor.Get(-1796265809);
            this.lblPlant_NCC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlant_NCC.TextStringID = 1159;
            // 
            // txtMa_Plant_SX
            // 
            this.txtMa_Plant_SX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Plant_SX.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Plant_SX.EmptyIsValid = true;
            this.txtMa_Plant_SX.FieldDisplay = "Ten_BP_KhuVuc";
            this.txtMa_Plant_SX.FieldName = string.Empty;
            this.txtMa_Plant_SX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Plant_SX.FoundIsValid = true;
            this.txtMa_Plant_SX.Location = new System.Drawing.Point(97, 259);
            this.txtMa_Plant_SX.MaxLength = 32;
            this.txtMa_Plant_SX.Name = "Ma_Plant_SX";
            this.txtMa_Plant_SX.OldValue = null;
            this.txtMa_Plant_SX.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Plant_SX.TabIndex = 7;
            this.txtMa_Plant_SX.TableName = StringDecryptor.Get(-1796298276);
            this.txtMa_Plant_SX.TargetTranslatorTextBox = null;
            this.txtMa_Plant_SX.TextDisplay = this.txtTen_Plant_SX;
            this.txtMa_Plant_SX.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Plant_SX.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Plant_SX.Value = ((object)(resources.GetObject("kjs.Value")));
            // 
            // txtTen_Plant_SX
            // 
            this.txtTen_Plant_SX.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Plant_SX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Plant_SX.Enabled = false;
            this.txtTen_Plant_SX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Plant_SX.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Plant_SX.Location = new System.Drawing.Point(214, 262);
            this.txtTen_Plant_SX.Name = "Ten_Plant_SX";
            this.txtTen_Plant_SX.OldValue = null;
            this.txtTen_Plant_SX.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Plant_SX.TabIndex = 85;
            this.txtTen_Plant_SX.TargetTranslatorTextBox = null;
            this.txtTen_Plant_SX.Value = ((object)(resources.GetObject("kjt.Value")));
            // 
            // txtMa_Plant
            // 
            this.txtMa_Plant.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Plant.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Plant.EmptyIsValid = true;
            this.txtMa_Plant.FieldDisplay = "Ten_BP_KhuVuc";
            this.txtMa_Plant.FieldName = string.Empty;
            this.txtMa_Plant.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Plant.FoundIsValid = true;
            this.txtMa_Plant.Location = new System.Drawing.Point(97, 291);
            this.txtMa_Plant.MaxLength = 32;
            this.txtMa_Plant.Name = "Ma_Plant";
            this.txtMa_Plant.OldValue = null;
            this.txtMa_Plant.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Plant.TabIndex = 8;
            this.txtMa_Plant.TableName = StringDecryptor.Get(-1796298276);
            this.txtMa_Plant.TargetTranslatorTextBox = null;
            this.txtMa_Plant.TextDisplay = this.txtTen_Plant;
            this.txtMa_Plant.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Plant.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Plant.Value = ((object)(resources.GetObject("kju.Value")));
            // 
            // txtTen_Plant
            // 
            this.txtTen_Plant.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Plant.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Plant.Enabled = false;
            this.txtTen_Plant.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Plant.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Plant.Location = new System.Drawing.Point(214, 294);
            this.txtTen_Plant.Name = "Ten_Plant";
            this.txtTen_Plant.OldValue = null;
            this.txtTen_Plant.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Plant.TabIndex = 85;
            this.txtTen_Plant.TargetTranslatorTextBox = null;
            this.txtTen_Plant.Value = ((object)(resources.GetObject("kjv.Value")));
            // 
            // lblPlant_SX
            // 
            this.lblPlant_SX.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPlant_SX.Location = new System.Drawing.Point(9, 255);
            this.lblPlant_SX.Name = "TextLabel59";
            this.lblPlant_SX.Size = new System.Drawing.Size(84, 28);
            this.lblPlant_SX.TabIndex = 83;
            this.lblPlant_SX.Text = StringDecryptor.Get(-1796265809);
            this.lblPlant_SX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlant_SX.TextStringID = 1159;
            // 
            // lblPlant
            // 
            this.lblPlant.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPlant.Location = new System.Drawing.Point(9, 287);
            this.lblPlant.Name = "TextLabel13";
            this.lblPlant.Size = new System.Drawing.Size(84, 28);
            this.lblPlant.TabIndex = 83;
            this.lblPlant.Text = StringDecryptor.Get(-1796265809);
            this.lblPlant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlant.TextStringID = 1159;
            // 
            // txtMa_Plant_CL
            // 
            this.txtMa_Plant_CL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Plant_CL.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Plant_CL.EmptyIsValid = true;
            this.txtMa_Plant_CL.FieldDisplay = "Ten_BP_KhuVuc";
            this.txtMa_Plant_CL.FieldName = string.Empty;
            this.txtMa_Plant_CL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Plant_CL.FoundIsValid = true;
            this.txtMa_Plant_CL.Location = new System.Drawing.Point(97, 323);
            this.txtMa_Plant_CL.MaxLength = 32;
            this.txtMa_Plant_CL.Name = "Ma_Plant_CL";
            this.txtMa_Plant_CL.OldValue = null;
            this.txtMa_Plant_CL.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Plant_CL.TabIndex = 9;
            this.txtMa_Plant_CL.TableName = StringDecryptor.Get(-1796298276);
            this.txtMa_Plant_CL.TargetTranslatorTextBox = null;
            this.txtMa_Plant_CL.TextDisplay = this.txtTen_Plant_CL;
            this.txtMa_Plant_CL.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Plant_CL.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Plant_CL.Value = ((object)(resources.GetObject("kjy.Value")));
            // 
            // txtTen_Plant_CL
            // 
            this.txtTen_Plant_CL.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Plant_CL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Plant_CL.Enabled = false;
            this.txtTen_Plant_CL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Plant_CL.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Plant_CL.Location = new System.Drawing.Point(214, 326);
            this.txtTen_Plant_CL.Name = "Ten_Plant_CL";
            this.txtTen_Plant_CL.OldValue = null;
            this.txtTen_Plant_CL.Size = new System.Drawing.Size(475, 13);
            this.txtTen_Plant_CL.TabIndex = 85;
            this.txtTen_Plant_CL.TargetTranslatorTextBox = null;
            this.txtTen_Plant_CL.Value = ((object)(resources.GetObject("kjz.Value")));
            // 
            // lblPlant_CL
            // 
            this.lblPlant_CL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPlant_CL.Location = new System.Drawing.Point(9, 319);
            this.lblPlant_CL.Name = "TextLabel13";
            this.lblPlant_CL.Size = new System.Drawing.Size(84, 28);
            this.lblPlant_CL.TabIndex = 83;
            this.lblPlant_CL.Text = StringDecryptor.Get(-1796265809);
            this.lblPlant_CL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlant_CL.TextStringID = 1159;
            // 
            // FormDmPBTLSPEditor
            // 
            this.AddTitleText = "THÊM DANH MỤC BỘ PHẬN THANH LÝ";
            this.ClientSize = new System.Drawing.Size(701, 359);
            this.Controls.Add(this.lblNgonNgu_Ten);
            this.Controls.Add(this.txtNgonNgu_TrenSP);
            this.Controls.Add(this.lblNgonNgu);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.lblTen_ENG);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.txtTen_ENG);
            this.Controls.Add(this.txtMa_BP);
            this.Controls.Add(this.lblPlant_CL);
            this.Controls.Add(this.lblPlant);
            this.Controls.Add(this.lblPlant_NCC);
            this.Controls.Add(this.lblPlant_SX);
            this.Controls.Add(this.lblCN_SX);
            this.Controls.Add(this.lblKhuVuc);
            this.Controls.Add(this.txtTen_Plant_CL);
            this.Controls.Add(this.txtTen_Plant);
            this.Controls.Add(this.txtTen_Plant_NCC);
            this.Controls.Add(this.txtTen_Plant_SX);
            this.Controls.Add(this.txtTen_CN_SX);
            this.Controls.Add(this.txtTen_BP_KhuVuc);
            this.Controls.Add(this.txtTen_BP);
            this.Controls.Add(this.txtMa_Plant_CL);
            this.Controls.Add(this.txtMa_Plant);
            this.Controls.Add(this.txtMa_Plant_NCC);
            this.Controls.Add(this.txtMa_Plant_SX);
            this.Controls.Add(this.txtMa_CN_SX);
            this.Controls.Add(this.txtMa_BP_KhuVuc);
            this.Controls.Add(this.lblBoPhan);
            this.EditTitleText = "THAY ĐỔI DANH MỤC BỘ PHẬN THANH LÝ";
            this.Name = "FormDmPBTLSPEditor";
            this.ShowFreeFields = false;
            this.Text = "THÊM DANH MỤC BỘ PHẬN THANH LÝ";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblBoPhan, 0);
            this.Controls.SetChildIndex(this.txtMa_BP_KhuVuc, 0);
            this.Controls.SetChildIndex(this.txtMa_CN_SX, 0);
            this.Controls.SetChildIndex(this.txtMa_Plant_SX, 0);
            this.Controls.SetChildIndex(this.txtMa_Plant_NCC, 0);
            this.Controls.SetChildIndex(this.txtMa_Plant, 0);
            this.Controls.SetChildIndex(this.txtMa_Plant_CL, 0);
            this.Controls.SetChildIndex(this.txtTen_BP, 0);
            this.Controls.SetChildIndex(this.txtTen_BP_KhuVuc, 0);
            this.Controls.SetChildIndex(this.txtTen_CN_SX, 0);
            this.Controls.SetChildIndex(this.txtTen_Plant_SX, 0);
            this.Controls.SetChildIndex(this.txtTen_Plant_NCC, 0);
            this.Controls.SetChildIndex(this.txtTen_Plant, 0);
            this.Controls.SetChildIndex(this.txtTen_Plant_CL, 0);
            this.Controls.SetChildIndex(this.lblKhuVuc, 0);
            this.Controls.SetChildIndex(this.lblCN_SX, 0);
            this.Controls.SetChildIndex(this.lblPlant_SX, 0);
            this.Controls.SetChildIndex(this.lblPlant_NCC, 0);
            this.Controls.SetChildIndex(this.lblPlant, 0);
            this.Controls.SetChildIndex(this.lblPlant_CL, 0);
            this.Controls.SetChildIndex(this.txtMa_BP, 0);
            this.Controls.SetChildIndex(this.txtTen_ENG, 0);
            this.Controls.SetChildIndex(this.txtTen, 0);
            this.Controls.SetChildIndex(this.lblTen_ENG, 0);
            this.Controls.SetChildIndex(this.lblTen, 0);
            this.Controls.SetChildIndex(this.lblNgonNgu, 0);
            this.Controls.SetChildIndex(this.txtNgonNgu_TrenSP, 0);
            this.Controls.SetChildIndex(this.lblNgonNgu_Ten, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private RALNOBEX.Controls.TextSearch txtMa_BP;
        private RALNOBEX.Controls.TextControl txtTen_BP;
        private RALNOBEX.Controls.LabelControl lblKhuVuc;
        private RALNOBEX.Controls.TextControl txtTen_BP_KhuVuc;
        private RALNOBEX.Controls.TextSearch txtMa_BP_KhuVuc;
        private RALNOBEX.Controls.LabelControl lblBoPhan;
        private RALNOBEX.Controls.LabelControl lblTen;
        private RALNOBEX.Controls.LabelControl lblTen_ENG;
        private RALNOBEX.Controls.TextControl txtTen;
        private RALNOBEX.Controls.TextControl txtTen_ENG;
        private RALNOBEX.Controls.LabelControl lblNgonNgu_Ten;
        private RALNOBEX.Controls.TextOption txtNgonNgu_TrenSP;
        private RALNOBEX.Controls.LabelControl lblNgonNgu;
        private RALNOBEX.Controls.TextSearch txtMa_CN_SX;
        private RALNOBEX.Controls.TextControl txtTen_CN_SX;
        private RALNOBEX.Controls.LabelControl lblCN_SX;
        private RALNOBEX.Controls.TextSearch txtMa_Plant_NCC;
        private RALNOBEX.Controls.TextControl txtTen_Plant_NCC;
        private RALNOBEX.Controls.LabelControl lblPlant_NCC;
        private RALNOBEX.Controls.TextSearch txtMa_Plant_SX;
        private RALNOBEX.Controls.TextControl txtTen_Plant_SX;
        private RALNOBEX.Controls.TextSearch txtMa_Plant;
        private RALNOBEX.Controls.TextControl txtTen_Plant;
        private RALNOBEX.Controls.LabelControl lblPlant_SX;
        private RALNOBEX.Controls.LabelControl lblPlant;
        private RALNOBEX.Controls.TextSearch txtMa_Plant_CL;
        private RALNOBEX.Controls.TextControl txtTen_Plant_CL;
        private RALNOBEX.Controls.LabelControl lblPlant_CL;
    }
}
