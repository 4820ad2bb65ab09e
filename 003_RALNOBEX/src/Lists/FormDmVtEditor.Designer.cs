namespace RALNOBEX.Lists
{
    partial class FormDmVtEditor : RALNOBEX.Controls.FormListEditor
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmVtEditor));
            this.txtMa_Vt = new RALNOBEX.Controls.TextControl();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.lblTen_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Vt2 = new RALNOBEX.Controls.TextControl();
            this.lblTen_Vt2 = new RALNOBEX.Controls.LabelControl();
            this.txtDvt = new RALNOBEX.Controls.TextControl();
            this.lblDvt = new RALNOBEX.Controls.LabelControl();
            this.txtDvt2 = new RALNOBEX.Controls.TextControl();
            this.lblDvt2 = new RALNOBEX.Controls.LabelControl();
            this.txtDvt_Lon = new RALNOBEX.Controls.TextControl();
            this.lblDvt_Lon = new RALNOBEX.Controls.LabelControl();
            this.txtDvt_Lon2 = new RALNOBEX.Controls.TextControl();
            this.lblDvt_Lon2 = new RALNOBEX.Controls.LabelControl();
            this.txtDvt_Lon3 = new RALNOBEX.Controls.TextControl();
            this.lblDvt_Lon3 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Luong_Met_Vuong2 = new RALNOBEX.Controls.TextNumeric();
            this.txtE_Green_Pack = new RALNOBEX.Controls.TextOption();
            this.lblE_Green_Pack = new RALNOBEX.Controls.LabelControl();
            this.lblDpm_Tu_Dong = new RALNOBEX.Controls.LabelControl();
            this.txtDpm_Tu_Dong = new RALNOBEX.Controls.TextOption();
            this.txtSo_Luong_Met_Vuong3 = new RALNOBEX.Controls.TextNumeric();
            this.txtSo_Luong_Dvt_Lon = new RALNOBEX.Controls.TextNumeric();
            this.txtSo_Luong_Dvt_Lon2 = new RALNOBEX.Controls.TextNumeric();
            this.txtSo_Luong_Dvt_Lon3 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia_Dvt_Lon2 = new RALNOBEX.Controls.TextNumeric();
            this.txtHe_So_Dvt_Lon2 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia_Nt_Dvt_Lon2 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia_Nt2 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia_Nt3 = new RALNOBEX.Controls.TextNumeric();
            this.txtGia = new RALNOBEX.Controls.TextNumeric();
            this.txtTy_Le_Th_Tp_Th = new RALNOBEX.Controls.TextNumeric();
            this.lblPhu_Kien_NCV = new RALNOBEX.Controls.LabelControl();
            this.lblGia_Nt1 = new RALNOBEX.Controls.LabelControl();
            this.txtGia_Nt1 = new RALNOBEX.Controls.TextNumeric();
            this.lblTy_Le_CK = new RALNOBEX.Controls.LabelControl();
            this.txtTy_Le_CK = new RALNOBEX.Controls.TextNumeric();
            this.txtMa_CP_Hh = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Cp_Hh_Display = new RALNOBEX.Controls.TextControl();
            this.lblMa_CP_Hh = new RALNOBEX.Controls.LabelControl();
            this.lblHe_So = new RALNOBEX.Controls.LabelControl();
            this.lblHe_So2 = new RALNOBEX.Controls.LabelControl();
            this.lblHe_So3 = new RALNOBEX.Controls.LabelControl();
            this.lblMa_CP_Hh_Xk = new RALNOBEX.Controls.LabelControl();
            this.txtMa_CP_Hh_Xk = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Cp_Hh_Xk_Display = new RALNOBEX.Controls.TextControl();
            this.lblMa_CP_Hh_Npl = new RALNOBEX.Controls.LabelControl();
            this.txtMa_CP_Hh_Npl = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Cp_Hh_Npl_Display = new RALNOBEX.Controls.TextControl();
            this.lblMa_CP_Hh_4 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_CP_Hh_4 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Cp_Hh_4_Display = new RALNOBEX.Controls.TextControl();
            this.lblMa_CP_Hh_3 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_CP_Hh_3 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Cp_Hh_3_Display = new RALNOBEX.Controls.TextControl();
            this.lblMa_CP_Hh_2 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_CP_Hh_2 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Cp_Hh_2_Display = new RALNOBEX.Controls.TextControl();
            this.lblMa_CP_Hh_1 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_CP_Hh_1 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Cp_Hh_1_Display = new RALNOBEX.Controls.TextControl();
            this.lblMa_CP_Hh_5 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_CP_Hh_5 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Cp_Hh_5_Display = new RALNOBEX.Controls.TextControl();
            this.pnlMatHang = new System.Windows.Forms.Panel();
            this.pctHinh_Anh = new System.Windows.Forms.PictureBox();
            this.lblGhi_Chu = new RALNOBEX.Controls.LabelControl();
            this.lblDvtCoban = new RALNOBEX.Controls.LabelControl();
            this.lblGia_Ban = new RALNOBEX.Controls.LabelControl();
            this.txtPhu_Kien = new RALNOBEX.Controls.TextControl();
            this.lblHe_So4 = new RALNOBEX.Controls.LabelControl();
            this.lblPhu_Kien = new RALNOBEX.Controls.LabelControl();
            this.txtGia_Phu_Kien = new RALNOBEX.Controls.TextNumeric();
            this.txtHe_So_Phu_Kien = new RALNOBEX.Controls.TextNumeric();
            this.txtGia_Nt_Phu_Kien = new RALNOBEX.Controls.TextNumeric();
            this.lblThue_Suat = new RALNOBEX.Controls.LabelControl();
            this.txtThue_Suat = new RALNOBEX.Controls.TextNumeric();
            this.lblSo_Ngay = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ngay = new RALNOBEX.Controls.TextNumeric();
            this.txtKieu_Ck = new RALNOBEX.Controls.TextOption();
            this.pnlMatHang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctHinh_Anh)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "MA_NHOM_VT1 LIKE \'%CV%\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(664, 611);
            this.txtMa_Loai3.Size = new System.Drawing.Size(268, 20);
            this.txtMa_Loai3.TabIndex = 41;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "MA_NHOM_VT1 LIKE \'%NH%\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(393, 611);
            this.txtMa_Loai2.Size = new System.Drawing.Size(269, 20);
            this.txtMa_Loai2.TabIndex = 40;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "MA_NHOM_VT1 LIKE \'%LV%\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(122, 611);
            this.txtMa_Loai1.Size = new System.Drawing.Size(269, 20);
            this.txtMa_Loai1.TabIndex = 39;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 607);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Vt.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(140, 20);
            this.txtMa_Vt.TabIndex = 0;
            this.txtMa_Vt.TargetTranslatorTextBox = null;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(109, 28);
            this.lblMa_Vt.TabIndex = 4;
            this.lblMa_Vt.Text = "106,401,032";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 332;
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Vt.ButtonTranslatorIsShowed = true;
            this.txtTen_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Vt.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Vt.MaxLength = 128;
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(809, 20);
            this.txtTen_Vt.TabIndex = 1;
            this.txtTen_Vt.TargetTranslatorTextBox = this.txtTen_Vt2;
            this.txtTen_Vt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");
            // 
            // lblTen_Vt
            // 
            this.lblTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Vt.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Vt.Name = "lblTen_Vt";
            this.lblTen_Vt.Size = new System.Drawing.Size(109, 28);
            this.lblTen_Vt.TabIndex = 4;
            this.lblTen_Vt.Text = "106,401,042";
            this.lblTen_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Vt.TextStringID = 333;
            // 
            // txtTen_Vt2
            // 
            this.txtTen_Vt2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Vt2.ButtonTranslatorIsShowed = true;
            this.txtTen_Vt2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Vt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Vt2.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Vt2.MaxLength = 128;
            this.txtTen_Vt2.Name = "txtTen_Vt2";
            this.txtTen_Vt2.OldValue = null;
            this.txtTen_Vt2.Size = new System.Drawing.Size(809, 20);
            this.txtTen_Vt2.TabIndex = 2;
            this.txtTen_Vt2.TargetTranslatorTextBox = this.txtTen_Vt;
            this.txtTen_Vt2.TranslatorReversed = true;
            this.txtTen_Vt2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Vt2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Vt2.Value = resources.GetObject("txtTen_Vt2.Value");
            // 
            // lblTen_Vt2
            // 
            this.lblTen_Vt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Vt2.Location = new System.Drawing.Point(12, 95);
            this.lblTen_Vt2.Name = "lblTen_Vt2";
            this.lblTen_Vt2.Size = new System.Drawing.Size(109, 28);
            this.lblTen_Vt2.TabIndex = 4;
            this.lblTen_Vt2.Text = "106,401,072";
            this.lblTen_Vt2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Vt2.TextStringID = 606;
            // 
            // txtDvt
            // 
            this.txtDvt.ButtonTranslatorIsShowed = true;
            this.txtDvt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDvt.Location = new System.Drawing.Point(123, 131);
            this.txtDvt.MaxLength = 20;
            this.txtDvt.Name = "txtDvt";
            this.txtDvt.OldValue = null;
            this.txtDvt.Size = new System.Drawing.Size(140, 20);
            this.txtDvt.TabIndex = 3;
            this.txtDvt.TargetTranslatorTextBox = this.txtDvt2;
            this.txtDvt.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt.Value = resources.GetObject("txtDvt.Value");
            // 
            // lblDvt
            // 
            this.lblDvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDvt.Location = new System.Drawing.Point(12, 127);
            this.lblDvt.Name = "lblDvt";
            this.lblDvt.Size = new System.Drawing.Size(109, 28);
            this.lblDvt.TabIndex = 4;
            this.lblDvt.Text = "106,401,052";
            this.lblDvt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDvt.TextStringID = 422;
            // 
            // txtDvt2
            // 
            this.txtDvt2.ButtonTranslatorIsShowed = true;
            this.txtDvt2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDvt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDvt2.Location = new System.Drawing.Point(380, 131);
            this.txtDvt2.MaxLength = 20;
            this.txtDvt2.Name = "txtDvt2";
            this.txtDvt2.OldValue = null;
            this.txtDvt2.Size = new System.Drawing.Size(140, 20);
            this.txtDvt2.TabIndex = 4;
            this.txtDvt2.TargetTranslatorTextBox = this.txtDvt;
            this.txtDvt2.TranslatorReversed = true;
            this.txtDvt2.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt2.Value = resources.GetObject("txtDvt2.Value");
            // 
            // lblDvt2
            // 
            this.lblDvt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDvt2.Location = new System.Drawing.Point(269, 127);
            this.lblDvt2.Name = "lblDvt2";
            this.lblDvt2.Size = new System.Drawing.Size(109, 28);
            this.lblDvt2.TabIndex = 4;
            this.lblDvt2.Text = "106,401,062";
            this.lblDvt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDvt2.TextStringID = 1106;
            // 
            // txtDvt_Lon
            // 
            this.txtDvt_Lon.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDvt_Lon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDvt_Lon.Location = new System.Drawing.Point(123, 163);
            this.txtDvt_Lon.MaxLength = 20;
            this.txtDvt_Lon.Name = "txtDvt_Lon";
            this.txtDvt_Lon.OldValue = null;
            this.txtDvt_Lon.Size = new System.Drawing.Size(140, 20);
            this.txtDvt_Lon.TabIndex = 7;
            this.txtDvt_Lon.TargetTranslatorTextBox = null;
            this.txtDvt_Lon.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt_Lon.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt_Lon.Value = resources.GetObject("txtDvt_Lon.Value");
            // 
            // lblDvt_Lon
            // 
            this.lblDvt_Lon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDvt_Lon.Location = new System.Drawing.Point(12, 159);
            this.lblDvt_Lon.Name = "lblDvt_Lon";
            this.lblDvt_Lon.Size = new System.Drawing.Size(109, 28);
            this.lblDvt_Lon.TabIndex = 4;
            this.lblDvt_Lon.Text = "106,401,082";
            this.lblDvt_Lon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDvt_Lon.TextStringID = 1273;
            // 
            // txtDvt_Lon2
            // 
            this.txtDvt_Lon2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDvt_Lon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDvt_Lon2.Location = new System.Drawing.Point(123, 195);
            this.txtDvt_Lon2.MaxLength = 20;
            this.txtDvt_Lon2.Name = "txtDvt_Lon2";
            this.txtDvt_Lon2.OldValue = null;
            this.txtDvt_Lon2.Size = new System.Drawing.Size(140, 20);
            this.txtDvt_Lon2.TabIndex = 11;
            this.txtDvt_Lon2.TargetTranslatorTextBox = null;
            this.txtDvt_Lon2.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt_Lon2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt_Lon2.Value = resources.GetObject("txtDvt_Lon2.Value");
            // 
            // lblDvt_Lon2
            // 
            this.lblDvt_Lon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDvt_Lon2.Location = new System.Drawing.Point(12, 191);
            this.lblDvt_Lon2.Name = "lblDvt_Lon2";
            this.lblDvt_Lon2.Size = new System.Drawing.Size(109, 28);
            this.lblDvt_Lon2.TabIndex = 4;
            this.lblDvt_Lon2.Text = "106,401,082";
            this.lblDvt_Lon2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDvt_Lon2.TextStringID = 1273;
            // 
            // txtDvt_Lon3
            // 
            this.txtDvt_Lon3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDvt_Lon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDvt_Lon3.Location = new System.Drawing.Point(123, 227);
            this.txtDvt_Lon3.MaxLength = 20;
            this.txtDvt_Lon3.Name = "txtDvt_Lon3";
            this.txtDvt_Lon3.OldValue = null;
            this.txtDvt_Lon3.Size = new System.Drawing.Size(140, 20);
            this.txtDvt_Lon3.TabIndex = 15;
            this.txtDvt_Lon3.TargetTranslatorTextBox = null;
            this.txtDvt_Lon3.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtDvt_Lon3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDvt_Lon3.Value = resources.GetObject("txtDvt_Lon3.Value");
            // 
            // lblDvt_Lon3
            // 
            this.lblDvt_Lon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDvt_Lon3.Location = new System.Drawing.Point(12, 223);
            this.lblDvt_Lon3.Name = "lblDvt_Lon3";
            this.lblDvt_Lon3.Size = new System.Drawing.Size(109, 28);
            this.lblDvt_Lon3.TabIndex = 4;
            this.lblDvt_Lon3.Text = "106,401,082";
            this.lblDvt_Lon3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDvt_Lon3.TextStringID = 1273;
            // 
            // txtSo_Luong_Met_Vuong2
            // 
            this.txtSo_Luong_Met_Vuong2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_Luong_Met_Vuong2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Luong_Met_Vuong2.Location = new System.Drawing.Point(650, 131);
            this.txtSo_Luong_Met_Vuong2.Name = "txtSo_Luong_Met_Vuong2";
            this.txtSo_Luong_Met_Vuong2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Luong_Met_Vuong2.OldValue = null;
            this.txtSo_Luong_Met_Vuong2.Size = new System.Drawing.Size(140, 20);
            this.txtSo_Luong_Met_Vuong2.TabIndex = 5;
            this.txtSo_Luong_Met_Vuong2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Luong_Met_Vuong2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSo_Luong_Met_Vuong2.Value = resources.GetObject("txtSo_Luong_Met_Vuong2.Value");
            // 
            // txtE_Green_Pack
            // 
            this.txtE_Green_Pack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtE_Green_Pack.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtE_Green_Pack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtE_Green_Pack.InputMask = "C";
            this.txtE_Green_Pack.Location = new System.Drawing.Point(123, 323);
            this.txtE_Green_Pack.Name = "txtE_Green_Pack";
            this.txtE_Green_Pack.OldValue = null;
            this.txtE_Green_Pack.Size = new System.Drawing.Size(23, 20);
            this.txtE_Green_Pack.TabIndex = 26;
            this.txtE_Green_Pack.TargetTranslatorTextBox = null;
            this.txtE_Green_Pack.Text = "C";
            this.txtE_Green_Pack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtE_Green_Pack.Value = "C";
            // 
            // lblE_Green_Pack
            // 
            this.lblE_Green_Pack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblE_Green_Pack.Location = new System.Drawing.Point(12, 319);
            this.lblE_Green_Pack.Name = "lblE_Green_Pack";
            this.lblE_Green_Pack.Size = new System.Drawing.Size(109, 28);
            this.lblE_Green_Pack.TabIndex = 4;
            this.lblE_Green_Pack.Text = "106,401,152";
            this.lblE_Green_Pack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblE_Green_Pack.TextStringID = 1276;
            // 
            // lblDpm_Tu_Dong
            // 
            this.lblDpm_Tu_Dong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDpm_Tu_Dong.Location = new System.Drawing.Point(12, 287);
            this.lblDpm_Tu_Dong.Name = "lblDpm_Tu_Dong";
            this.lblDpm_Tu_Dong.Size = new System.Drawing.Size(109, 28);
            this.lblDpm_Tu_Dong.TabIndex = 4;
            this.lblDpm_Tu_Dong.Text = "106,401,132";
            this.lblDpm_Tu_Dong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDpm_Tu_Dong.TextStringID = 1035;
            // 
            // txtDpm_Tu_Dong
            // 
            this.txtDpm_Tu_Dong.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDpm_Tu_Dong.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDpm_Tu_Dong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDpm_Tu_Dong.InputMask = "C";
            this.txtDpm_Tu_Dong.Location = new System.Drawing.Point(123, 291);
            this.txtDpm_Tu_Dong.Name = "txtDpm_Tu_Dong";
            this.txtDpm_Tu_Dong.OldValue = null;
            this.txtDpm_Tu_Dong.Size = new System.Drawing.Size(23, 20);
            this.txtDpm_Tu_Dong.TabIndex = 23;
            this.txtDpm_Tu_Dong.TargetTranslatorTextBox = null;
            this.txtDpm_Tu_Dong.Text = "C";
            this.txtDpm_Tu_Dong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDpm_Tu_Dong.Value = "C";
            // 
            // txtSo_Luong_Met_Vuong3
            // 
            this.txtSo_Luong_Met_Vuong3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_Luong_Met_Vuong3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Luong_Met_Vuong3.Location = new System.Drawing.Point(792, 131);
            this.txtSo_Luong_Met_Vuong3.Name = "txtSo_Luong_Met_Vuong3";
            this.txtSo_Luong_Met_Vuong3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Luong_Met_Vuong3.OldValue = null;
            this.txtSo_Luong_Met_Vuong3.Size = new System.Drawing.Size(140, 20);
            this.txtSo_Luong_Met_Vuong3.TabIndex = 6;
            this.txtSo_Luong_Met_Vuong3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Luong_Met_Vuong3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSo_Luong_Met_Vuong3.Value = resources.GetObject("txtSo_Luong_Met_Vuong3.Value");
            // 
            // txtSo_Luong_Dvt_Lon
            // 
            this.txtSo_Luong_Dvt_Lon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_Luong_Dvt_Lon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Luong_Dvt_Lon.Location = new System.Drawing.Point(508, 163);
            this.txtSo_Luong_Dvt_Lon.Name = "txtSo_Luong_Dvt_Lon";
            this.txtSo_Luong_Dvt_Lon.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Luong_Dvt_Lon.OldValue = null;
            this.txtSo_Luong_Dvt_Lon.Size = new System.Drawing.Size(140, 20);
            this.txtSo_Luong_Dvt_Lon.TabIndex = 8;
            this.txtSo_Luong_Dvt_Lon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Luong_Dvt_Lon.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.txtSo_Luong_Dvt_Lon.Value = resources.GetObject("txtSo_Luong_Dvt_Lon.Value");
            // 
            // txtSo_Luong_Dvt_Lon2
            // 
            this.txtSo_Luong_Dvt_Lon2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_Luong_Dvt_Lon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Luong_Dvt_Lon2.Location = new System.Drawing.Point(650, 163);
            this.txtSo_Luong_Dvt_Lon2.Name = "txtSo_Luong_Dvt_Lon2";
            this.txtSo_Luong_Dvt_Lon2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Luong_Dvt_Lon2.OldValue = null;
            this.txtSo_Luong_Dvt_Lon2.Size = new System.Drawing.Size(140, 20);
            this.txtSo_Luong_Dvt_Lon2.TabIndex = 9;
            this.txtSo_Luong_Dvt_Lon2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Luong_Dvt_Lon2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSo_Luong_Dvt_Lon2.Value = resources.GetObject("txtSo_Luong_Dvt_Lon2.Value");
            // 
            // txtSo_Luong_Dvt_Lon3
            // 
            this.txtSo_Luong_Dvt_Lon3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_Luong_Dvt_Lon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Luong_Dvt_Lon3.Location = new System.Drawing.Point(792, 163);
            this.txtSo_Luong_Dvt_Lon3.Name = "txtSo_Luong_Dvt_Lon3";
            this.txtSo_Luong_Dvt_Lon3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Luong_Dvt_Lon3.OldValue = null;
            this.txtSo_Luong_Dvt_Lon3.Size = new System.Drawing.Size(140, 20);
            this.txtSo_Luong_Dvt_Lon3.TabIndex = 10;
            this.txtSo_Luong_Dvt_Lon3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Luong_Dvt_Lon3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtSo_Luong_Dvt_Lon3.Value = resources.GetObject("txtSo_Luong_Dvt_Lon3.Value");
            // 
            // txtGia_Dvt_Lon2
            // 
            this.txtGia_Dvt_Lon2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia_Dvt_Lon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Dvt_Lon2.Location = new System.Drawing.Point(650, 195);
            this.txtGia_Dvt_Lon2.Name = "txtGia_Dvt_Lon2";
            this.txtGia_Dvt_Lon2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Dvt_Lon2.OldValue = null;
            this.txtGia_Dvt_Lon2.Size = new System.Drawing.Size(140, 20);
            this.txtGia_Dvt_Lon2.TabIndex = 13;
            this.txtGia_Dvt_Lon2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia_Dvt_Lon2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia_Dvt_Lon2.Value = resources.GetObject("txtGia_Dvt_Lon2.Value");
            // 
            // txtHe_So_Dvt_Lon2
            // 
            this.txtHe_So_Dvt_Lon2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHe_So_Dvt_Lon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHe_So_Dvt_Lon2.Location = new System.Drawing.Point(508, 195);
            this.txtHe_So_Dvt_Lon2.Name = "txtHe_So_Dvt_Lon2";
            this.txtHe_So_Dvt_Lon2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHe_So_Dvt_Lon2.OldValue = null;
            this.txtHe_So_Dvt_Lon2.Size = new System.Drawing.Size(140, 20);
            this.txtHe_So_Dvt_Lon2.TabIndex = 12;
            this.txtHe_So_Dvt_Lon2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHe_So_Dvt_Lon2.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.txtHe_So_Dvt_Lon2.Value = resources.GetObject("txtHe_So_Dvt_Lon2.Value");
            // 
            // txtGia_Nt_Dvt_Lon2
            // 
            this.txtGia_Nt_Dvt_Lon2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia_Nt_Dvt_Lon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Nt_Dvt_Lon2.Location = new System.Drawing.Point(792, 195);
            this.txtGia_Nt_Dvt_Lon2.Name = "txtGia_Nt_Dvt_Lon2";
            this.txtGia_Nt_Dvt_Lon2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Nt_Dvt_Lon2.OldValue = null;
            this.txtGia_Nt_Dvt_Lon2.Size = new System.Drawing.Size(140, 20);
            this.txtGia_Nt_Dvt_Lon2.TabIndex = 14;
            this.txtGia_Nt_Dvt_Lon2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia_Nt_Dvt_Lon2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia_Nt_Dvt_Lon2.Value = resources.GetObject("txtGia_Nt_Dvt_Lon2.Value");
            // 
            // txtGia_Nt2
            // 
            this.txtGia_Nt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Nt2.Location = new System.Drawing.Point(650, 227);
            this.txtGia_Nt2.Name = "txtGia_Nt2";
            this.txtGia_Nt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Nt2.OldValue = null;
            this.txtGia_Nt2.Size = new System.Drawing.Size(140, 20);
            this.txtGia_Nt2.TabIndex = 17;
            this.txtGia_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia_Nt2.Value = resources.GetObject("txtGia_Nt2.Value");
            // 
            // txtGia_Nt3
            // 
            this.txtGia_Nt3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia_Nt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Nt3.Location = new System.Drawing.Point(508, 227);
            this.txtGia_Nt3.Name = "txtGia_Nt3";
            this.txtGia_Nt3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Nt3.OldValue = null;
            this.txtGia_Nt3.Size = new System.Drawing.Size(140, 20);
            this.txtGia_Nt3.TabIndex = 16;
            this.txtGia_Nt3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia_Nt3.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.txtGia_Nt3.Value = resources.GetObject("txtGia_Nt3.Value");
            // 
            // txtGia
            // 
            this.txtGia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia.Location = new System.Drawing.Point(792, 227);
            this.txtGia.Name = "txtGia";
            this.txtGia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia.OldValue = null;
            this.txtGia.Size = new System.Drawing.Size(140, 20);
            this.txtGia.TabIndex = 18;
            this.txtGia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia.Value = resources.GetObject("txtGia.Value");
            // 
            // txtTy_Le_Th_Tp_Th
            // 
            this.txtTy_Le_Th_Tp_Th.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Le_Th_Tp_Th.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTy_Le_Th_Tp_Th.Location = new System.Drawing.Point(508, 291);
            this.txtTy_Le_Th_Tp_Th.Name = "txtTy_Le_Th_Tp_Th";
            this.txtTy_Le_Th_Tp_Th.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Le_Th_Tp_Th.OldValue = null;
            this.txtTy_Le_Th_Tp_Th.Size = new System.Drawing.Size(140, 20);
            this.txtTy_Le_Th_Tp_Th.TabIndex = 24;
            this.txtTy_Le_Th_Tp_Th.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Le_Th_Tp_Th.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.txtTy_Le_Th_Tp_Th.Value = resources.GetObject("txtTy_Le_Th_Tp_Th.Value");
            // 
            // lblPhu_Kien_NCV
            // 
            this.lblPhu_Kien_NCV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhu_Kien_NCV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPhu_Kien_NCV.Location = new System.Drawing.Point(397, 287);
            this.lblPhu_Kien_NCV.Name = "lblPhu_Kien_NCV";
            this.lblPhu_Kien_NCV.Size = new System.Drawing.Size(109, 28);
            this.lblPhu_Kien_NCV.TabIndex = 4;
            this.lblPhu_Kien_NCV.Text = "106,401,182";
            this.lblPhu_Kien_NCV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPhu_Kien_NCV.TextStringID = 1274;
            // 
            // lblGia_Nt1
            // 
            this.lblGia_Nt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGia_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Nt1.Location = new System.Drawing.Point(688, 287);
            this.lblGia_Nt1.Name = "lblGia_Nt1";
            this.lblGia_Nt1.Size = new System.Drawing.Size(98, 28);
            this.lblGia_Nt1.TabIndex = 4;
            this.lblGia_Nt1.Text = "106,401,092";
            this.lblGia_Nt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGia_Nt1.TextStringID = 1275;
            // 
            // txtGia_Nt1
            // 
            this.txtGia_Nt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Nt1.Location = new System.Drawing.Point(792, 291);
            this.txtGia_Nt1.Name = "txtGia_Nt1";
            this.txtGia_Nt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Nt1.OldValue = null;
            this.txtGia_Nt1.Size = new System.Drawing.Size(140, 20);
            this.txtGia_Nt1.TabIndex = 25;
            this.txtGia_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia_Nt1.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.txtGia_Nt1.Value = resources.GetObject("txtGia_Nt1.Value");
            // 
            // lblTy_Le_CK
            // 
            this.lblTy_Le_CK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTy_Le_CK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTy_Le_CK.Location = new System.Drawing.Point(397, 319);
            this.lblTy_Le_CK.Name = "lblTy_Le_CK";
            this.lblTy_Le_CK.Size = new System.Drawing.Size(109, 28);
            this.lblTy_Le_CK.TabIndex = 4;
            this.lblTy_Le_CK.Text = "106,401,192";
            this.lblTy_Le_CK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTy_Le_CK.TextStringID = 569;
            // 
            // txtTy_Le_CK
            // 
            this.txtTy_Le_CK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Le_CK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTy_Le_CK.Location = new System.Drawing.Point(533, 323);
            this.txtTy_Le_CK.Name = "txtTy_Le_CK";
            this.txtTy_Le_CK.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Le_CK.OldValue = null;
            this.txtTy_Le_CK.Size = new System.Drawing.Size(56, 20);
            this.txtTy_Le_CK.TabIndex = 28;
            this.txtTy_Le_CK.Text = "0%";
            this.txtTy_Le_CK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Le_CK.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtTy_Le_CK.Value = resources.GetObject("txtTy_Le_CK.Value");
            this.txtTy_Le_CK.ZeroIsShown = true;
            // 
            // txtMa_CP_Hh
            // 
            this.txtMa_CP_Hh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CP_Hh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CP_Hh.FieldDisplay = "Name_vn";
            this.txtMa_CP_Hh.FieldName = "";
            this.txtMa_CP_Hh.FirstFilter = "Name_type=\'ML\' or Name_type=\'CP\'";
            this.txtMa_CP_Hh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_CP_Hh.Location = new System.Drawing.Point(123, 355);
            this.txtMa_CP_Hh.MaxLength = 32;
            this.txtMa_CP_Hh.Name = "txtMa_CP_Hh";
            this.txtMa_CP_Hh.OldValue = null;
            this.txtMa_CP_Hh.Size = new System.Drawing.Size(140, 20);
            this.txtMa_CP_Hh.TabIndex = 31;
            this.txtMa_CP_Hh.TableName = "Sldmhs";
            this.txtMa_CP_Hh.TargetTranslatorTextBox = null;
            this.txtMa_CP_Hh.TextDisplay = this.txtMa_Cp_Hh_Display;
            this.txtMa_CP_Hh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CP_Hh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CP_Hh.Value = resources.GetObject("txtMa_CP_Hh.Value");
            // 
            // txtMa_Cp_Hh_Display
            // 
            this.txtMa_Cp_Hh_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Cp_Hh_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Cp_Hh_Display.Enabled = false;
            this.txtMa_Cp_Hh_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Cp_Hh_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Cp_Hh_Display.Location = new System.Drawing.Point(269, 359);
            this.txtMa_Cp_Hh_Display.Name = "txtMa_Cp_Hh_Display";
            this.txtMa_Cp_Hh_Display.OldValue = null;
            this.txtMa_Cp_Hh_Display.Size = new System.Drawing.Size(369, 13);
            this.txtMa_Cp_Hh_Display.TabIndex = 13;
            this.txtMa_Cp_Hh_Display.TargetTranslatorTextBox = null;
            this.txtMa_Cp_Hh_Display.Value = resources.GetObject("txtMa_Cp_Hh_Display.Value");
            // 
            // lblMa_CP_Hh
            // 
            this.lblMa_CP_Hh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_CP_Hh.Location = new System.Drawing.Point(12, 351);
            this.lblMa_CP_Hh.Name = "lblMa_CP_Hh";
            this.lblMa_CP_Hh.Size = new System.Drawing.Size(109, 28);
            this.lblMa_CP_Hh.TabIndex = 4;
            this.lblMa_CP_Hh.Text = "106,401,222";
            this.lblMa_CP_Hh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_CP_Hh.TextStringID = 1278;
            // 
            // lblHe_So
            // 
            this.lblHe_So.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHe_So.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHe_So.Location = new System.Drawing.Point(397, 159);
            this.lblHe_So.Name = "lblHe_So";
            this.lblHe_So.Size = new System.Drawing.Size(109, 28);
            this.lblHe_So.TabIndex = 4;
            this.lblHe_So.Text = "106,401,012";
            this.lblHe_So.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHe_So.TextStringID = 1075;
            // 
            // lblHe_So2
            // 
            this.lblHe_So2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHe_So2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHe_So2.Location = new System.Drawing.Point(397, 191);
            this.lblHe_So2.Name = "lblHe_So2";
            this.lblHe_So2.Size = new System.Drawing.Size(109, 28);
            this.lblHe_So2.TabIndex = 4;
            this.lblHe_So2.Text = "106,401,012";
            this.lblHe_So2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHe_So2.TextStringID = 1075;
            // 
            // lblHe_So3
            // 
            this.lblHe_So3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHe_So3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHe_So3.Location = new System.Drawing.Point(397, 223);
            this.lblHe_So3.Name = "lblHe_So3";
            this.lblHe_So3.Size = new System.Drawing.Size(109, 28);
            this.lblHe_So3.TabIndex = 4;
            this.lblHe_So3.Text = "106,401,012";
            this.lblHe_So3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHe_So3.TextStringID = 1075;
            // 
            // lblMa_CP_Hh_Xk
            // 
            this.lblMa_CP_Hh_Xk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_CP_Hh_Xk.Location = new System.Drawing.Point(12, 383);
            this.lblMa_CP_Hh_Xk.Name = "lblMa_CP_Hh_Xk";
            this.lblMa_CP_Hh_Xk.Size = new System.Drawing.Size(109, 28);
            this.lblMa_CP_Hh_Xk.TabIndex = 4;
            this.lblMa_CP_Hh_Xk.Text = "106,401,232";
            this.lblMa_CP_Hh_Xk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_CP_Hh_Xk.TextStringID = 1279;
            // 
            // txtMa_CP_Hh_Xk
            // 
            this.txtMa_CP_Hh_Xk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CP_Hh_Xk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CP_Hh_Xk.FieldDisplay = "Name_vn";
            this.txtMa_CP_Hh_Xk.FieldName = "";
            this.txtMa_CP_Hh_Xk.FirstFilter = "Name_type=\'ML\' or Name_type=\'CP\'";
            this.txtMa_CP_Hh_Xk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_CP_Hh_Xk.Location = new System.Drawing.Point(123, 387);
            this.txtMa_CP_Hh_Xk.MaxLength = 32;
            this.txtMa_CP_Hh_Xk.Name = "txtMa_CP_Hh_Xk";
            this.txtMa_CP_Hh_Xk.OldValue = null;
            this.txtMa_CP_Hh_Xk.Size = new System.Drawing.Size(140, 20);
            this.txtMa_CP_Hh_Xk.TabIndex = 32;
            this.txtMa_CP_Hh_Xk.TableName = "Sldmhs";
            this.txtMa_CP_Hh_Xk.TargetTranslatorTextBox = null;
            this.txtMa_CP_Hh_Xk.TextDisplay = this.txtMa_Cp_Hh_Xk_Display;
            this.txtMa_CP_Hh_Xk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CP_Hh_Xk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CP_Hh_Xk.Value = resources.GetObject("txtMa_CP_Hh_Xk.Value");
            // 
            // txtMa_Cp_Hh_Xk_Display
            // 
            this.txtMa_Cp_Hh_Xk_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Cp_Hh_Xk_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Cp_Hh_Xk_Display.Enabled = false;
            this.txtMa_Cp_Hh_Xk_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Cp_Hh_Xk_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Cp_Hh_Xk_Display.Location = new System.Drawing.Point(269, 391);
            this.txtMa_Cp_Hh_Xk_Display.Name = "txtMa_Cp_Hh_Xk_Display";
            this.txtMa_Cp_Hh_Xk_Display.OldValue = null;
            this.txtMa_Cp_Hh_Xk_Display.Size = new System.Drawing.Size(369, 13);
            this.txtMa_Cp_Hh_Xk_Display.TabIndex = 13;
            this.txtMa_Cp_Hh_Xk_Display.TargetTranslatorTextBox = null;
            this.txtMa_Cp_Hh_Xk_Display.Value = resources.GetObject("txtMa_Cp_Hh_Xk_Display.Value");
            // 
            // lblMa_CP_Hh_Npl
            // 
            this.lblMa_CP_Hh_Npl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_CP_Hh_Npl.Location = new System.Drawing.Point(12, 415);
            this.lblMa_CP_Hh_Npl.Name = "lblMa_CP_Hh_Npl";
            this.lblMa_CP_Hh_Npl.Size = new System.Drawing.Size(109, 28);
            this.lblMa_CP_Hh_Npl.TabIndex = 4;
            this.lblMa_CP_Hh_Npl.Text = "106,401,242";
            this.lblMa_CP_Hh_Npl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_CP_Hh_Npl.TextStringID = 1280;
            // 
            // txtMa_CP_Hh_Npl
            // 
            this.txtMa_CP_Hh_Npl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CP_Hh_Npl.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CP_Hh_Npl.FieldDisplay = "Name_vn";
            this.txtMa_CP_Hh_Npl.FieldName = "";
            this.txtMa_CP_Hh_Npl.FirstFilter = "Name_type=\'ML\' or Name_type=\'CP\'";
            this.txtMa_CP_Hh_Npl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_CP_Hh_Npl.Location = new System.Drawing.Point(123, 419);
            this.txtMa_CP_Hh_Npl.MaxLength = 32;
            this.txtMa_CP_Hh_Npl.Name = "txtMa_CP_Hh_Npl";
            this.txtMa_CP_Hh_Npl.OldValue = null;
            this.txtMa_CP_Hh_Npl.Size = new System.Drawing.Size(140, 20);
            this.txtMa_CP_Hh_Npl.TabIndex = 33;
            this.txtMa_CP_Hh_Npl.TableName = "Sldmhs";
            this.txtMa_CP_Hh_Npl.TargetTranslatorTextBox = null;
            this.txtMa_CP_Hh_Npl.TextDisplay = this.txtMa_Cp_Hh_Npl_Display;
            this.txtMa_CP_Hh_Npl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CP_Hh_Npl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CP_Hh_Npl.Value = resources.GetObject("txtMa_CP_Hh_Npl.Value");
            // 
            // txtMa_Cp_Hh_Npl_Display
            // 
            this.txtMa_Cp_Hh_Npl_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Cp_Hh_Npl_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Cp_Hh_Npl_Display.Enabled = false;
            this.txtMa_Cp_Hh_Npl_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Cp_Hh_Npl_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Cp_Hh_Npl_Display.Location = new System.Drawing.Point(269, 423);
            this.txtMa_Cp_Hh_Npl_Display.Name = "txtMa_Cp_Hh_Npl_Display";
            this.txtMa_Cp_Hh_Npl_Display.OldValue = null;
            this.txtMa_Cp_Hh_Npl_Display.Size = new System.Drawing.Size(369, 13);
            this.txtMa_Cp_Hh_Npl_Display.TabIndex = 13;
            this.txtMa_Cp_Hh_Npl_Display.TargetTranslatorTextBox = null;
            this.txtMa_Cp_Hh_Npl_Display.Value = resources.GetObject("txtMa_Cp_Hh_Npl_Display.Value");
            // 
            // lblMa_CP_Hh_4
            // 
            this.lblMa_CP_Hh_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_CP_Hh_4.Location = new System.Drawing.Point(12, 447);
            this.lblMa_CP_Hh_4.Name = "lblMa_CP_Hh_4";
            this.lblMa_CP_Hh_4.Size = new System.Drawing.Size(109, 28);
            this.lblMa_CP_Hh_4.TabIndex = 4;
            this.lblMa_CP_Hh_4.Text = "106,401,002";
            this.lblMa_CP_Hh_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_CP_Hh_4.TextStringID = 1281;
            // 
            // txtMa_CP_Hh_4
            // 
            this.txtMa_CP_Hh_4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CP_Hh_4.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CP_Hh_4.FieldDisplay = "Name_vn";
            this.txtMa_CP_Hh_4.FieldName = "";
            this.txtMa_CP_Hh_4.FirstFilter = "Name_type=\'ML\' or Name_type=\'CP\'";
            this.txtMa_CP_Hh_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_CP_Hh_4.Location = new System.Drawing.Point(123, 451);
            this.txtMa_CP_Hh_4.MaxLength = 32;
            this.txtMa_CP_Hh_4.Name = "txtMa_CP_Hh_4";
            this.txtMa_CP_Hh_4.OldValue = null;
            this.txtMa_CP_Hh_4.Size = new System.Drawing.Size(140, 20);
            this.txtMa_CP_Hh_4.TabIndex = 34;
            this.txtMa_CP_Hh_4.TableName = "Sldmhs";
            this.txtMa_CP_Hh_4.TargetTranslatorTextBox = null;
            this.txtMa_CP_Hh_4.TextDisplay = this.txtMa_Cp_Hh_4_Display;
            this.txtMa_CP_Hh_4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CP_Hh_4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CP_Hh_4.Value = resources.GetObject("txtMa_CP_Hh_4.Value");
            // 
            // txtMa_Cp_Hh_4_Display
            // 
            this.txtMa_Cp_Hh_4_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Cp_Hh_4_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Cp_Hh_4_Display.Enabled = false;
            this.txtMa_Cp_Hh_4_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Cp_Hh_4_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Cp_Hh_4_Display.Location = new System.Drawing.Point(269, 455);
            this.txtMa_Cp_Hh_4_Display.Name = "txtMa_Cp_Hh_4_Display";
            this.txtMa_Cp_Hh_4_Display.OldValue = null;
            this.txtMa_Cp_Hh_4_Display.Size = new System.Drawing.Size(369, 13);
            this.txtMa_Cp_Hh_4_Display.TabIndex = 13;
            this.txtMa_Cp_Hh_4_Display.TargetTranslatorTextBox = null;
            this.txtMa_Cp_Hh_4_Display.Value = resources.GetObject("txtMa_Cp_Hh_4_Display.Value");
            // 
            // lblMa_CP_Hh_3
            // 
            this.lblMa_CP_Hh_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_CP_Hh_3.Location = new System.Drawing.Point(12, 479);
            this.lblMa_CP_Hh_3.Name = "lblMa_CP_Hh_3";
            this.lblMa_CP_Hh_3.Size = new System.Drawing.Size(109, 28);
            this.lblMa_CP_Hh_3.TabIndex = 4;
            this.lblMa_CP_Hh_3.Text = "106,401,012";
            this.lblMa_CP_Hh_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_CP_Hh_3.TextStringID = 1282;
            // 
            // txtMa_CP_Hh_3
            // 
            this.txtMa_CP_Hh_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CP_Hh_3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CP_Hh_3.FieldDisplay = "Name_vn";
            this.txtMa_CP_Hh_3.FieldName = "";
            this.txtMa_CP_Hh_3.FirstFilter = "Name_type=\'ML\' or Name_type=\'CP\'";
            this.txtMa_CP_Hh_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_CP_Hh_3.Location = new System.Drawing.Point(123, 483);
            this.txtMa_CP_Hh_3.MaxLength = 32;
            this.txtMa_CP_Hh_3.Name = "txtMa_CP_Hh_3";
            this.txtMa_CP_Hh_3.OldValue = null;
            this.txtMa_CP_Hh_3.Size = new System.Drawing.Size(140, 20);
            this.txtMa_CP_Hh_3.TabIndex = 35;
            this.txtMa_CP_Hh_3.TableName = "Sldmhs";
            this.txtMa_CP_Hh_3.TargetTranslatorTextBox = null;
            this.txtMa_CP_Hh_3.TextDisplay = this.txtMa_Cp_Hh_3_Display;
            this.txtMa_CP_Hh_3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CP_Hh_3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CP_Hh_3.Value = resources.GetObject("txtMa_CP_Hh_3.Value");
            // 
            // txtMa_Cp_Hh_3_Display
            // 
            this.txtMa_Cp_Hh_3_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Cp_Hh_3_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Cp_Hh_3_Display.Enabled = false;
            this.txtMa_Cp_Hh_3_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Cp_Hh_3_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Cp_Hh_3_Display.Location = new System.Drawing.Point(269, 487);
            this.txtMa_Cp_Hh_3_Display.Name = "txtMa_Cp_Hh_3_Display";
            this.txtMa_Cp_Hh_3_Display.OldValue = null;
            this.txtMa_Cp_Hh_3_Display.Size = new System.Drawing.Size(369, 13);
            this.txtMa_Cp_Hh_3_Display.TabIndex = 13;
            this.txtMa_Cp_Hh_3_Display.TargetTranslatorTextBox = null;
            this.txtMa_Cp_Hh_3_Display.Value = resources.GetObject("txtMa_Cp_Hh_3_Display.Value");
            // 
            // lblMa_CP_Hh_2
            // 
            this.lblMa_CP_Hh_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_CP_Hh_2.Location = new System.Drawing.Point(12, 511);
            this.lblMa_CP_Hh_2.Name = "lblMa_CP_Hh_2";
            this.lblMa_CP_Hh_2.Size = new System.Drawing.Size(109, 28);
            this.lblMa_CP_Hh_2.TabIndex = 4;
            this.lblMa_CP_Hh_2.Text = "106,401,012";
            this.lblMa_CP_Hh_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_CP_Hh_2.TextStringID = 426;
            // 
            // txtMa_CP_Hh_2
            // 
            this.txtMa_CP_Hh_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CP_Hh_2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CP_Hh_2.FieldDisplay = "Name_vn";
            this.txtMa_CP_Hh_2.FieldName = "";
            this.txtMa_CP_Hh_2.FirstFilter = "Name_type=\'ML\' or Name_type=\'CP\'";
            this.txtMa_CP_Hh_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_CP_Hh_2.Location = new System.Drawing.Point(123, 515);
            this.txtMa_CP_Hh_2.MaxLength = 32;
            this.txtMa_CP_Hh_2.Name = "txtMa_CP_Hh_2";
            this.txtMa_CP_Hh_2.OldValue = null;
            this.txtMa_CP_Hh_2.Size = new System.Drawing.Size(140, 20);
            this.txtMa_CP_Hh_2.TabIndex = 36;
            this.txtMa_CP_Hh_2.TableName = "Dmhs";
            this.txtMa_CP_Hh_2.TargetTranslatorTextBox = null;
            this.txtMa_CP_Hh_2.TextDisplay = this.txtMa_Cp_Hh_2_Display;
            this.txtMa_CP_Hh_2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CP_Hh_2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CP_Hh_2.Value = resources.GetObject("txtMa_CP_Hh_2.Value");
            // 
            // txtMa_Cp_Hh_2_Display
            // 
            this.txtMa_Cp_Hh_2_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Cp_Hh_2_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Cp_Hh_2_Display.Enabled = false;
            this.txtMa_Cp_Hh_2_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Cp_Hh_2_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Cp_Hh_2_Display.Location = new System.Drawing.Point(269, 519);
            this.txtMa_Cp_Hh_2_Display.Name = "txtMa_Cp_Hh_2_Display";
            this.txtMa_Cp_Hh_2_Display.OldValue = null;
            this.txtMa_Cp_Hh_2_Display.Size = new System.Drawing.Size(369, 13);
            this.txtMa_Cp_Hh_2_Display.TabIndex = 13;
            this.txtMa_Cp_Hh_2_Display.TargetTranslatorTextBox = null;
            this.txtMa_Cp_Hh_2_Display.Value = resources.GetObject("txtMa_Cp_Hh_2_Display.Value");
            // 
            // lblMa_CP_Hh_1
            // 
            this.lblMa_CP_Hh_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_CP_Hh_1.Location = new System.Drawing.Point(12, 543);
            this.lblMa_CP_Hh_1.Name = "lblMa_CP_Hh_1";
            this.lblMa_CP_Hh_1.Size = new System.Drawing.Size(109, 28);
            this.lblMa_CP_Hh_1.TabIndex = 4;
            this.lblMa_CP_Hh_1.Text = "106,401,012";
            this.lblMa_CP_Hh_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_CP_Hh_1.TextStringID = 544;
            // 
            // txtMa_CP_Hh_1
            // 
            this.txtMa_CP_Hh_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CP_Hh_1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CP_Hh_1.FieldDisplay = "MA_VI_TRI";
            this.txtMa_CP_Hh_1.FieldName = "";
            this.txtMa_CP_Hh_1.FirstFilter = "MA_KHO = \'K3\'";
            this.txtMa_CP_Hh_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_CP_Hh_1.Location = new System.Drawing.Point(123, 547);
            this.txtMa_CP_Hh_1.MaxLength = 32;
            this.txtMa_CP_Hh_1.Name = "txtMa_CP_Hh_1";
            this.txtMa_CP_Hh_1.OldValue = null;
            this.txtMa_CP_Hh_1.Size = new System.Drawing.Size(140, 20);
            this.txtMa_CP_Hh_1.TabIndex = 37;
            this.txtMa_CP_Hh_1.TableName = "Dmvitris";
            this.txtMa_CP_Hh_1.TargetTranslatorTextBox = null;
            this.txtMa_CP_Hh_1.TextDisplay = this.txtMa_Cp_Hh_1_Display;
            this.txtMa_CP_Hh_1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CP_Hh_1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CP_Hh_1.Value = resources.GetObject("txtMa_CP_Hh_1.Value");
            // 
            // txtMa_Cp_Hh_1_Display
            // 
            this.txtMa_Cp_Hh_1_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Cp_Hh_1_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Cp_Hh_1_Display.Enabled = false;
            this.txtMa_Cp_Hh_1_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Cp_Hh_1_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Cp_Hh_1_Display.Location = new System.Drawing.Point(269, 551);
            this.txtMa_Cp_Hh_1_Display.Name = "txtMa_Cp_Hh_1_Display";
            this.txtMa_Cp_Hh_1_Display.OldValue = null;
            this.txtMa_Cp_Hh_1_Display.Size = new System.Drawing.Size(369, 13);
            this.txtMa_Cp_Hh_1_Display.TabIndex = 13;
            this.txtMa_Cp_Hh_1_Display.TargetTranslatorTextBox = null;
            this.txtMa_Cp_Hh_1_Display.Value = resources.GetObject("txtMa_Cp_Hh_1_Display.Value");
            // 
            // lblMa_CP_Hh_5
            // 
            this.lblMa_CP_Hh_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_CP_Hh_5.Location = new System.Drawing.Point(12, 575);
            this.lblMa_CP_Hh_5.Name = "lblMa_CP_Hh_5";
            this.lblMa_CP_Hh_5.Size = new System.Drawing.Size(109, 28);
            this.lblMa_CP_Hh_5.TabIndex = 4;
            this.lblMa_CP_Hh_5.Text = "106,401,192";
            this.lblMa_CP_Hh_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_CP_Hh_5.TextStringID = 976;
            // 
            // txtMa_CP_Hh_5
            // 
            this.txtMa_CP_Hh_5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CP_Hh_5.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CP_Hh_5.EmptyIsValid = true;
            this.txtMa_CP_Hh_5.FieldDisplay = "TEN_PHAN_LOAI";
            this.txtMa_CP_Hh_5.FieldName = "";
            this.txtMa_CP_Hh_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_CP_Hh_5.FoundIsValid = true;
            this.txtMa_CP_Hh_5.Location = new System.Drawing.Point(123, 579);
            this.txtMa_CP_Hh_5.MaxLength = 32;
            this.txtMa_CP_Hh_5.Name = "txtMa_CP_Hh_5";
            this.txtMa_CP_Hh_5.OldValue = null;
            this.txtMa_CP_Hh_5.Size = new System.Drawing.Size(140, 20);
            this.txtMa_CP_Hh_5.TabIndex = 38;
            this.txtMa_CP_Hh_5.TableName = "Dmphanloai";
            this.txtMa_CP_Hh_5.TargetTranslatorTextBox = null;
            this.txtMa_CP_Hh_5.TextDisplay = this.txtMa_Cp_Hh_5_Display;
            this.txtMa_CP_Hh_5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CP_Hh_5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CP_Hh_5.Value = resources.GetObject("txtMa_CP_Hh_5.Value");
            // 
            // txtMa_Cp_Hh_5_Display
            // 
            this.txtMa_Cp_Hh_5_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Cp_Hh_5_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Cp_Hh_5_Display.Enabled = false;
            this.txtMa_Cp_Hh_5_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Cp_Hh_5_Display.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Cp_Hh_5_Display.Location = new System.Drawing.Point(269, 582);
            this.txtMa_Cp_Hh_5_Display.Name = "txtMa_Cp_Hh_5_Display";
            this.txtMa_Cp_Hh_5_Display.OldValue = null;
            this.txtMa_Cp_Hh_5_Display.Size = new System.Drawing.Size(369, 13);
            this.txtMa_Cp_Hh_5_Display.TabIndex = 13;
            this.txtMa_Cp_Hh_5_Display.TargetTranslatorTextBox = null;
            this.txtMa_Cp_Hh_5_Display.Value = resources.GetObject("txtMa_Cp_Hh_5_Display.Value");
            // 
            // pnlMatHang
            // 
            this.pnlMatHang.BackColor = System.Drawing.SystemColors.Desktop;
            this.pnlMatHang.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMatHang.Controls.Add(this.pctHinh_Anh);
            this.pnlMatHang.Location = new System.Drawing.Point(644, 349);
            this.pnlMatHang.Name = "pnlMatHang";
            this.pnlMatHang.Size = new System.Drawing.Size(288, 256);
            this.pnlMatHang.TabIndex = 12;
            // 
            // pctHinh_Anh
            // 
            this.pctHinh_Anh.BackgroundImage = global::RALNOBEX.Properties.Resources.NoPicture;
            this.pctHinh_Anh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctHinh_Anh.Location = new System.Drawing.Point(3, 3);
            this.pctHinh_Anh.Name = "pctHinh_Anh";
            this.pctHinh_Anh.Size = new System.Drawing.Size(277, 245);
            this.pctHinh_Anh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctHinh_Anh.TabIndex = 0;
            this.pctHinh_Anh.TabStop = false;
            this.pctHinh_Anh.DoubleClick += new System.EventHandler(this.PctHinh_Anh_DoubleClick);
            // 
            // lblGhi_Chu
            // 
            this.lblGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGhi_Chu.ForeColor = System.Drawing.Color.Blue;
            this.lblGhi_Chu.Location = new System.Drawing.Point(152, 319);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(225, 28);
            this.lblGhi_Chu.TabIndex = 33;
            this.lblGhi_Chu.Text = "106,401,171";
            this.lblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGhi_Chu.TextStringID = 1277;
            // 
            // lblDvtCoban
            // 
            this.lblDvtCoban.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDvtCoban.ForeColor = System.Drawing.Color.Blue;
            this.lblDvtCoban.Location = new System.Drawing.Point(152, 287);
            this.lblDvtCoban.Name = "lblDvtCoban";
            this.lblDvtCoban.Size = new System.Drawing.Size(225, 28);
            this.lblDvtCoban.TabIndex = 33;
            this.lblDvtCoban.Text = "==>DVT tính giá";
            this.lblDvtCoban.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDvtCoban.TextStringID = 1036;
            // 
            // lblGia_Ban
            // 
            this.lblGia_Ban.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGia_Ban.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGia_Ban.ForeColor = System.Drawing.Color.Blue;
            this.lblGia_Ban.Location = new System.Drawing.Point(526, 127);
            this.lblGia_Ban.Name = "lblGia_Ban";
            this.lblGia_Ban.Size = new System.Drawing.Size(118, 28);
            this.lblGia_Ban.TabIndex = 33;
            this.lblGia_Ban.Text = "106,401,102";
            this.lblGia_Ban.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGia_Ban.TextStringID = 1272;
            // 
            // txtPhu_Kien
            // 
            this.txtPhu_Kien.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPhu_Kien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPhu_Kien.Location = new System.Drawing.Point(123, 259);
            this.txtPhu_Kien.MaxLength = 20;
            this.txtPhu_Kien.Name = "txtPhu_Kien";
            this.txtPhu_Kien.OldValue = null;
            this.txtPhu_Kien.Size = new System.Drawing.Size(140, 20);
            this.txtPhu_Kien.TabIndex = 19;
            this.txtPhu_Kien.TargetTranslatorTextBox = null;
            this.txtPhu_Kien.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtPhu_Kien.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtPhu_Kien.Value = resources.GetObject("txtPhu_Kien.Value");
            // 
            // lblHe_So4
            // 
            this.lblHe_So4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHe_So4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHe_So4.Location = new System.Drawing.Point(397, 255);
            this.lblHe_So4.Name = "lblHe_So4";
            this.lblHe_So4.Size = new System.Drawing.Size(109, 28);
            this.lblHe_So4.TabIndex = 4;
            this.lblHe_So4.Text = "106,401,012";
            this.lblHe_So4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHe_So4.TextStringID = 1075;
            // 
            // lblPhu_Kien
            // 
            this.lblPhu_Kien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPhu_Kien.Location = new System.Drawing.Point(12, 255);
            this.lblPhu_Kien.Name = "lblPhu_Kien";
            this.lblPhu_Kien.Size = new System.Drawing.Size(109, 28);
            this.lblPhu_Kien.TabIndex = 4;
            this.lblPhu_Kien.Text = "106,401,082";
            this.lblPhu_Kien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhu_Kien.TextStringID = 1273;
            // 
            // txtGia_Phu_Kien
            // 
            this.txtGia_Phu_Kien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia_Phu_Kien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Phu_Kien.Location = new System.Drawing.Point(650, 259);
            this.txtGia_Phu_Kien.Name = "txtGia_Phu_Kien";
            this.txtGia_Phu_Kien.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Phu_Kien.OldValue = null;
            this.txtGia_Phu_Kien.Size = new System.Drawing.Size(140, 20);
            this.txtGia_Phu_Kien.TabIndex = 21;
            this.txtGia_Phu_Kien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia_Phu_Kien.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia_Phu_Kien.Value = resources.GetObject("txtGia_Phu_Kien.Value");
            // 
            // txtHe_So_Phu_Kien
            // 
            this.txtHe_So_Phu_Kien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHe_So_Phu_Kien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHe_So_Phu_Kien.Location = new System.Drawing.Point(508, 259);
            this.txtHe_So_Phu_Kien.Name = "txtHe_So_Phu_Kien";
            this.txtHe_So_Phu_Kien.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHe_So_Phu_Kien.OldValue = null;
            this.txtHe_So_Phu_Kien.Size = new System.Drawing.Size(140, 20);
            this.txtHe_So_Phu_Kien.TabIndex = 20;
            this.txtHe_So_Phu_Kien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHe_So_Phu_Kien.UserTextNumericFormat = EZInstance.TextNumericFormat.RatioQuantity;
            this.txtHe_So_Phu_Kien.Value = resources.GetObject("txtHe_So_Phu_Kien.Value");
            // 
            // txtGia_Nt_Phu_Kien
            // 
            this.txtGia_Nt_Phu_Kien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGia_Nt_Phu_Kien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGia_Nt_Phu_Kien.Location = new System.Drawing.Point(792, 259);
            this.txtGia_Nt_Phu_Kien.Name = "txtGia_Nt_Phu_Kien";
            this.txtGia_Nt_Phu_Kien.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Nt_Phu_Kien.OldValue = null;
            this.txtGia_Nt_Phu_Kien.Size = new System.Drawing.Size(140, 20);
            this.txtGia_Nt_Phu_Kien.TabIndex = 22;
            this.txtGia_Nt_Phu_Kien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia_Nt_Phu_Kien.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.txtGia_Nt_Phu_Kien.Value = resources.GetObject("txtGia_Nt_Phu_Kien.Value");
            // 
            // lblThue_Suat
            // 
            this.lblThue_Suat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblThue_Suat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblThue_Suat.Location = new System.Drawing.Point(587, 319);
            this.lblThue_Suat.Name = "lblThue_Suat";
            this.lblThue_Suat.Size = new System.Drawing.Size(98, 28);
            this.lblThue_Suat.TabIndex = 4;
            this.lblThue_Suat.Text = "106,401,212";
            this.lblThue_Suat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblThue_Suat.TextStringID = 354;
            // 
            // txtThue_Suat
            // 
            this.txtThue_Suat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThue_Suat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtThue_Suat.Location = new System.Drawing.Point(691, 323);
            this.txtThue_Suat.Name = "txtThue_Suat";
            this.txtThue_Suat.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThue_Suat.OldValue = null;
            this.txtThue_Suat.Size = new System.Drawing.Size(56, 20);
            this.txtThue_Suat.TabIndex = 29;
            this.txtThue_Suat.Text = "0%";
            this.txtThue_Suat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtThue_Suat.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtThue_Suat.Value = resources.GetObject("txtThue_Suat.Value");
            this.txtThue_Suat.ZeroIsShown = true;
            // 
            // lblSo_Ngay
            // 
            this.lblSo_Ngay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSo_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Ngay.Location = new System.Drawing.Point(772, 319);
            this.lblSo_Ngay.Name = "lblSo_Ngay";
            this.lblSo_Ngay.Size = new System.Drawing.Size(98, 28);
            this.lblSo_Ngay.TabIndex = 4;
            this.lblSo_Ngay.Text = "106,401,252";
            this.lblSo_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Ngay.TextStringID = 1698;
            // 
            // txtSo_Ngay
            // 
            this.txtSo_Ngay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ngay.Location = new System.Drawing.Point(876, 323);
            this.txtSo_Ngay.Name = "txtSo_Ngay";
            this.txtSo_Ngay.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Ngay.OldValue = null;
            this.txtSo_Ngay.Size = new System.Drawing.Size(56, 20);
            this.txtSo_Ngay.TabIndex = 30;
            this.txtSo_Ngay.Text = "0%";
            this.txtSo_Ngay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Ngay.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtSo_Ngay.Value = resources.GetObject("txtSo_Ngay.Value");
            this.txtSo_Ngay.ZeroIsShown = true;
            // 
            // txtKieu_Ck
            // 
            this.txtKieu_Ck.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKieu_Ck.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKieu_Ck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKieu_Ck.InputMask = "12";
            this.txtKieu_Ck.Location = new System.Drawing.Point(508, 323);
            this.txtKieu_Ck.Name = "txtKieu_Ck";
            this.txtKieu_Ck.OldValue = null;
            this.txtKieu_Ck.Size = new System.Drawing.Size(23, 20);
            this.txtKieu_Ck.TabIndex = 27;
            this.txtKieu_Ck.TargetTranslatorTextBox = null;
            this.txtKieu_Ck.Text = "1";
            this.txtKieu_Ck.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKieu_Ck.Value = "1";
            // 
            // FormDmVtEditor
            // 
            this.AddTitleText = "106,401";
            this.ClientSize = new System.Drawing.Size(944, 643);
            this.Controls.Add(this.txtKieu_Ck);
            this.Controls.Add(this.lblDvtCoban);
            this.Controls.Add(this.lblGhi_Chu);
            this.Controls.Add(this.txtMa_Cp_Hh_5_Display);
            this.Controls.Add(this.txtMa_Cp_Hh_1_Display);
            this.Controls.Add(this.lblGia_Ban);
            this.Controls.Add(this.txtMa_Cp_Hh_2_Display);
            this.Controls.Add(this.txtMa_Cp_Hh_3_Display);
            this.Controls.Add(this.txtMa_Cp_Hh_4_Display);
            this.Controls.Add(this.txtMa_Cp_Hh_Npl_Display);
            this.Controls.Add(this.txtMa_Cp_Hh_Xk_Display);
            this.Controls.Add(this.txtMa_Cp_Hh_Display);
            this.Controls.Add(this.txtMa_CP_Hh_5);
            this.Controls.Add(this.pnlMatHang);
            this.Controls.Add(this.txtMa_CP_Hh_1);
            this.Controls.Add(this.txtMa_CP_Hh_2);
            this.Controls.Add(this.txtMa_CP_Hh_3);
            this.Controls.Add(this.txtMa_CP_Hh_4);
            this.Controls.Add(this.txtMa_CP_Hh_Npl);
            this.Controls.Add(this.txtMa_CP_Hh_Xk);
            this.Controls.Add(this.txtMa_CP_Hh);
            this.Controls.Add(this.txtDpm_Tu_Dong);
            this.Controls.Add(this.txtE_Green_Pack);
            this.Controls.Add(this.txtGia_Nt_Phu_Kien);
            this.Controls.Add(this.txtGia);
            this.Controls.Add(this.txtSo_Ngay);
            this.Controls.Add(this.txtThue_Suat);
            this.Controls.Add(this.txtTy_Le_CK);
            this.Controls.Add(this.txtHe_So_Phu_Kien);
            this.Controls.Add(this.txtGia_Nt3);
            this.Controls.Add(this.txtGia_Nt1);
            this.Controls.Add(this.txtGia_Nt_Dvt_Lon2);
            this.Controls.Add(this.txtSo_Luong_Dvt_Lon3);
            this.Controls.Add(this.txtSo_Luong_Met_Vuong3);
            this.Controls.Add(this.txtGia_Phu_Kien);
            this.Controls.Add(this.txtGia_Nt2);
            this.Controls.Add(this.txtTy_Le_Th_Tp_Th);
            this.Controls.Add(this.txtHe_So_Dvt_Lon2);
            this.Controls.Add(this.txtSo_Luong_Dvt_Lon);
            this.Controls.Add(this.txtGia_Dvt_Lon2);
            this.Controls.Add(this.txtSo_Luong_Dvt_Lon2);
            this.Controls.Add(this.txtSo_Luong_Met_Vuong2);
            this.Controls.Add(this.lblTen_Vt2);
            this.Controls.Add(this.lblDpm_Tu_Dong);
            this.Controls.Add(this.lblMa_CP_Hh_5);
            this.Controls.Add(this.lblMa_CP_Hh_1);
            this.Controls.Add(this.lblMa_CP_Hh_2);
            this.Controls.Add(this.lblMa_CP_Hh_3);
            this.Controls.Add(this.lblMa_CP_Hh_4);
            this.Controls.Add(this.lblSo_Ngay);
            this.Controls.Add(this.lblTen_Vt);
            this.Controls.Add(this.lblThue_Suat);
            this.Controls.Add(this.lblMa_CP_Hh_Npl);
            this.Controls.Add(this.lblTy_Le_CK);
            this.Controls.Add(this.lblMa_CP_Hh_Xk);
            this.Controls.Add(this.lblE_Green_Pack);
            this.Controls.Add(this.lblMa_CP_Hh);
            this.Controls.Add(this.lblGia_Nt1);
            this.Controls.Add(this.lblPhu_Kien);
            this.Controls.Add(this.lblDvt_Lon3);
            this.Controls.Add(this.lblPhu_Kien_NCV);
            this.Controls.Add(this.lblDvt_Lon2);
            this.Controls.Add(this.lblHe_So2);
            this.Controls.Add(this.lblDvt_Lon);
            this.Controls.Add(this.lblHe_So4);
            this.Controls.Add(this.lblHe_So3);
            this.Controls.Add(this.lblDvt2);
            this.Controls.Add(this.lblHe_So);
            this.Controls.Add(this.lblDvt);
            this.Controls.Add(this.lblMa_Vt);
            this.Controls.Add(this.txtTen_Vt2);
            this.Controls.Add(this.txtTen_Vt);
            this.Controls.Add(this.txtPhu_Kien);
            this.Controls.Add(this.txtDvt_Lon3);
            this.Controls.Add(this.txtDvt_Lon2);
            this.Controls.Add(this.txtDvt_Lon);
            this.Controls.Add(this.txtDvt2);
            this.Controls.Add(this.txtDvt);
            this.Controls.Add(this.txtMa_Vt);
            this.EditTitleText = "106,401,042";
            this.FirstFreeCode = "FirstFreeCode";
            this.Name = "FormDmVtEditor";
            this.SecondFreeCode = "SecondFreeCode";
            this.Text = "106,401";
            this.ThirdFreeCode = "ThirdFreeCode";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtDvt, 0);
            this.Controls.SetChildIndex(this.txtDvt2, 0);
            this.Controls.SetChildIndex(this.txtDvt_Lon, 0);
            this.Controls.SetChildIndex(this.txtDvt_Lon2, 0);
            this.Controls.SetChildIndex(this.txtDvt_Lon3, 0);
            this.Controls.SetChildIndex(this.txtPhu_Kien, 0);
            this.Controls.SetChildIndex(this.txtTen_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_Vt2, 0);
            this.Controls.SetChildIndex(this.lblMa_Vt, 0);
            this.Controls.SetChildIndex(this.lblDvt, 0);
            this.Controls.SetChildIndex(this.lblHe_So, 0);
            this.Controls.SetChildIndex(this.lblDvt2, 0);
            this.Controls.SetChildIndex(this.lblHe_So3, 0);
            this.Controls.SetChildIndex(this.lblHe_So4, 0);
            this.Controls.SetChildIndex(this.lblDvt_Lon, 0);
            this.Controls.SetChildIndex(this.lblHe_So2, 0);
            this.Controls.SetChildIndex(this.lblDvt_Lon2, 0);
            this.Controls.SetChildIndex(this.lblPhu_Kien_NCV, 0);
            this.Controls.SetChildIndex(this.lblDvt_Lon3, 0);
            this.Controls.SetChildIndex(this.lblPhu_Kien, 0);
            this.Controls.SetChildIndex(this.lblGia_Nt1, 0);
            this.Controls.SetChildIndex(this.lblMa_CP_Hh, 0);
            this.Controls.SetChildIndex(this.lblE_Green_Pack, 0);
            this.Controls.SetChildIndex(this.lblMa_CP_Hh_Xk, 0);
            this.Controls.SetChildIndex(this.lblTy_Le_CK, 0);
            this.Controls.SetChildIndex(this.lblMa_CP_Hh_Npl, 0);
            this.Controls.SetChildIndex(this.lblThue_Suat, 0);
            this.Controls.SetChildIndex(this.lblTen_Vt, 0);
            this.Controls.SetChildIndex(this.lblSo_Ngay, 0);
            this.Controls.SetChildIndex(this.lblMa_CP_Hh_4, 0);
            this.Controls.SetChildIndex(this.lblMa_CP_Hh_3, 0);
            this.Controls.SetChildIndex(this.lblMa_CP_Hh_2, 0);
            this.Controls.SetChildIndex(this.lblMa_CP_Hh_1, 0);
            this.Controls.SetChildIndex(this.lblMa_CP_Hh_5, 0);
            this.Controls.SetChildIndex(this.lblDpm_Tu_Dong, 0);
            this.Controls.SetChildIndex(this.lblTen_Vt2, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong_Met_Vuong2, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong_Dvt_Lon2, 0);
            this.Controls.SetChildIndex(this.txtGia_Dvt_Lon2, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong_Dvt_Lon, 0);
            this.Controls.SetChildIndex(this.txtHe_So_Dvt_Lon2, 0);
            this.Controls.SetChildIndex(this.txtTy_Le_Th_Tp_Th, 0);
            this.Controls.SetChildIndex(this.txtGia_Nt2, 0);
            this.Controls.SetChildIndex(this.txtGia_Phu_Kien, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong_Met_Vuong3, 0);
            this.Controls.SetChildIndex(this.txtSo_Luong_Dvt_Lon3, 0);
            this.Controls.SetChildIndex(this.txtGia_Nt_Dvt_Lon2, 0);
            this.Controls.SetChildIndex(this.txtGia_Nt1, 0);
            this.Controls.SetChildIndex(this.txtGia_Nt3, 0);
            this.Controls.SetChildIndex(this.txtHe_So_Phu_Kien, 0);
            this.Controls.SetChildIndex(this.txtTy_Le_CK, 0);
            this.Controls.SetChildIndex(this.txtThue_Suat, 0);
            this.Controls.SetChildIndex(this.txtSo_Ngay, 0);
            this.Controls.SetChildIndex(this.txtGia, 0);
            this.Controls.SetChildIndex(this.txtGia_Nt_Phu_Kien, 0);
            this.Controls.SetChildIndex(this.txtE_Green_Pack, 0);
            this.Controls.SetChildIndex(this.txtDpm_Tu_Dong, 0);
            this.Controls.SetChildIndex(this.txtMa_CP_Hh, 0);
            this.Controls.SetChildIndex(this.txtMa_CP_Hh_Xk, 0);
            this.Controls.SetChildIndex(this.txtMa_CP_Hh_Npl, 0);
            this.Controls.SetChildIndex(this.txtMa_CP_Hh_4, 0);
            this.Controls.SetChildIndex(this.txtMa_CP_Hh_3, 0);
            this.Controls.SetChildIndex(this.txtMa_CP_Hh_2, 0);
            this.Controls.SetChildIndex(this.txtMa_CP_Hh_1, 0);
            this.Controls.SetChildIndex(this.pnlMatHang, 0);
            this.Controls.SetChildIndex(this.txtMa_CP_Hh_5, 0);
            this.Controls.SetChildIndex(this.txtMa_Cp_Hh_Display, 0);
            this.Controls.SetChildIndex(this.txtMa_Cp_Hh_Xk_Display, 0);
            this.Controls.SetChildIndex(this.txtMa_Cp_Hh_Npl_Display, 0);
            this.Controls.SetChildIndex(this.txtMa_Cp_Hh_4_Display, 0);
            this.Controls.SetChildIndex(this.txtMa_Cp_Hh_3_Display, 0);
            this.Controls.SetChildIndex(this.txtMa_Cp_Hh_2_Display, 0);
            this.Controls.SetChildIndex(this.lblGia_Ban, 0);
            this.Controls.SetChildIndex(this.txtMa_Cp_Hh_1_Display, 0);
            this.Controls.SetChildIndex(this.txtMa_Cp_Hh_5_Display, 0);
            this.Controls.SetChildIndex(this.lblGhi_Chu, 0);
            this.Controls.SetChildIndex(this.lblDvtCoban, 0);
            this.Controls.SetChildIndex(this.txtKieu_Ck, 0);
            this.pnlMatHang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctHinh_Anh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.TextControl txtMa_Vt;
        private RALNOBEX.Controls.LabelControl lblMa_Vt;
        private RALNOBEX.Controls.TextControl txtTen_Vt;
        private RALNOBEX.Controls.LabelControl lblTen_Vt;
        private RALNOBEX.Controls.TextControl txtTen_Vt2;
        private RALNOBEX.Controls.LabelControl lblTen_Vt2;
        private RALNOBEX.Controls.TextControl txtDvt;
        private RALNOBEX.Controls.LabelControl lblDvt;
        private RALNOBEX.Controls.TextControl txtDvt2;
        private RALNOBEX.Controls.LabelControl lblDvt2;
        private RALNOBEX.Controls.TextControl txtDvt_Lon;
        private RALNOBEX.Controls.LabelControl lblDvt_Lon;
        private RALNOBEX.Controls.TextControl txtDvt_Lon2;
        private RALNOBEX.Controls.LabelControl lblDvt_Lon2;
        private RALNOBEX.Controls.TextControl txtDvt_Lon3;
        private RALNOBEX.Controls.LabelControl lblDvt_Lon3;
        private RALNOBEX.Controls.TextNumeric txtSo_Luong_Met_Vuong2;
        private RALNOBEX.Controls.TextOption txtE_Green_Pack;
        private RALNOBEX.Controls.LabelControl lblE_Green_Pack;
        private RALNOBEX.Controls.LabelControl lblDpm_Tu_Dong;
        private RALNOBEX.Controls.TextOption txtDpm_Tu_Dong;
        private RALNOBEX.Controls.TextNumeric txtSo_Luong_Met_Vuong3;
        private RALNOBEX.Controls.TextNumeric txtSo_Luong_Dvt_Lon;
        private RALNOBEX.Controls.TextNumeric txtSo_Luong_Dvt_Lon2;
        private RALNOBEX.Controls.TextNumeric txtSo_Luong_Dvt_Lon3;
        private RALNOBEX.Controls.TextNumeric txtGia_Dvt_Lon2;
        private RALNOBEX.Controls.TextNumeric txtHe_So_Dvt_Lon2;
        private RALNOBEX.Controls.TextNumeric txtGia_Nt_Dvt_Lon2;
        private RALNOBEX.Controls.TextNumeric txtGia_Nt2;
        private RALNOBEX.Controls.TextNumeric txtGia_Nt3;
        private RALNOBEX.Controls.TextNumeric txtGia;
        private RALNOBEX.Controls.TextNumeric txtTy_Le_Th_Tp_Th;
        private RALNOBEX.Controls.LabelControl lblPhu_Kien_NCV;
        private RALNOBEX.Controls.LabelControl lblGia_Nt1;
        private RALNOBEX.Controls.TextNumeric txtGia_Nt1;
        private RALNOBEX.Controls.LabelControl lblTy_Le_CK;
        private RALNOBEX.Controls.TextNumeric txtTy_Le_CK;
        private RALNOBEX.Controls.TextSearch txtMa_CP_Hh;
        private RALNOBEX.Controls.LabelControl lblMa_CP_Hh;
        private RALNOBEX.Controls.LabelControl lblHe_So;
        private RALNOBEX.Controls.LabelControl lblHe_So2;
        private RALNOBEX.Controls.LabelControl lblHe_So3;
        private RALNOBEX.Controls.LabelControl lblMa_CP_Hh_Xk;
        private RALNOBEX.Controls.TextSearch txtMa_CP_Hh_Xk;
        private RALNOBEX.Controls.LabelControl lblMa_CP_Hh_Npl;
        private RALNOBEX.Controls.TextSearch txtMa_CP_Hh_Npl;
        private RALNOBEX.Controls.LabelControl lblMa_CP_Hh_4;
        private RALNOBEX.Controls.TextSearch txtMa_CP_Hh_4;
        private RALNOBEX.Controls.LabelControl lblMa_CP_Hh_3;
        private RALNOBEX.Controls.TextSearch txtMa_CP_Hh_3;
        private RALNOBEX.Controls.LabelControl lblMa_CP_Hh_2;
        private RALNOBEX.Controls.TextSearch txtMa_CP_Hh_2;
        private RALNOBEX.Controls.LabelControl lblMa_CP_Hh_1;
        private RALNOBEX.Controls.TextSearch txtMa_CP_Hh_1;
        private RALNOBEX.Controls.LabelControl lblMa_CP_Hh_5;
        private RALNOBEX.Controls.TextSearch txtMa_CP_Hh_5;
        private System.Windows.Forms.Panel pnlMatHang;
        private RALNOBEX.Controls.TextControl txtMa_Cp_Hh_Display;
        private RALNOBEX.Controls.TextControl txtMa_Cp_Hh_Xk_Display;
        private System.Windows.Forms.PictureBox pctHinh_Anh;
        private RALNOBEX.Controls.TextControl txtMa_Cp_Hh_Npl_Display;
        private RALNOBEX.Controls.TextControl txtMa_Cp_Hh_4_Display;
        private RALNOBEX.Controls.TextControl txtMa_Cp_Hh_3_Display;
        private RALNOBEX.Controls.TextControl txtMa_Cp_Hh_2_Display;
        private RALNOBEX.Controls.TextControl txtMa_Cp_Hh_1_Display;
        private RALNOBEX.Controls.TextControl txtMa_Cp_Hh_5_Display;
        private RALNOBEX.Controls.LabelControl lblGhi_Chu;
        private RALNOBEX.Controls.LabelControl lblDvtCoban;
        private RALNOBEX.Controls.LabelControl lblGia_Ban;
        private RALNOBEX.Controls.TextControl txtPhu_Kien;
        private RALNOBEX.Controls.LabelControl lblHe_So4;
        private RALNOBEX.Controls.LabelControl lblPhu_Kien;
        private RALNOBEX.Controls.TextNumeric txtGia_Phu_Kien;
        private RALNOBEX.Controls.TextNumeric txtHe_So_Phu_Kien;
        private RALNOBEX.Controls.TextNumeric txtGia_Nt_Phu_Kien;
        private RALNOBEX.Controls.LabelControl lblThue_Suat;
        private RALNOBEX.Controls.TextNumeric txtThue_Suat;
        private RALNOBEX.Controls.LabelControl lblSo_Ngay;
        private RALNOBEX.Controls.TextNumeric txtSo_Ngay;
        private RALNOBEX.Controls.TextOption txtKieu_Ck;
    }
}
