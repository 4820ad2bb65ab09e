namespace RALNOBEX.ReportForms
{
    partial class FormKQT01Editor
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT01Editor));
            this.txtAction_code = new RALNOBEX.Controls.TextControl();
            this.lblAction_code = new RALNOBEX.Controls.LabelControl();
            this.txtItem_code = new RALNOBEX.Controls.TextControl();
            this.lblItem_code = new RALNOBEX.Controls.LabelControl();
            this.txtItem_name = new RALNOBEX.Controls.TextControl();
            this.lblItem_name = new RALNOBEX.Controls.LabelControl();
            this.txtSTT = new RALNOBEX.Controls.TextNumeric();
            this.lblSTT = new RALNOBEX.Controls.LabelControl();
            this.txtItem_name2 = new RALNOBEX.Controls.TextControl();
            this.lblItem_name2 = new RALNOBEX.Controls.LabelControl();
            this.lblThu_ChiDesc = new RALNOBEX.Controls.LabelControl();
            this.txtThu_Chi = new RALNOBEX.Controls.TextOption();
            this.lblThu_Chi = new RALNOBEX.Controls.LabelControl();
            this.lblCo = new RALNOBEX.Controls.LabelControl();
            this.txtCo = new RALNOBEX.Controls.TextOption();
            this.lblCoDesc = new RALNOBEX.Controls.LabelControl();
            this.lblTCGT = new RALNOBEX.Controls.LabelControl();
            this.txtTCGT = new RALNOBEX.Controls.TextOption();
            this.lblTCGTDesc = new RALNOBEX.Controls.LabelControl();
            this.ChkShowReport = new RALNOBEX.Controls.ChkControl();
            this.ChkHangDB = new RALNOBEX.Controls.ChkControl();
            this.lblSo_Ma_So = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ma_So = new RALNOBEX.Controls.TextNumeric();
            this.lblTen_hh1 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_hh1 = new RALNOBEX.Controls.TextControl();
            this.lblTieu_de = new RALNOBEX.Controls.LabelControl();
            this.txtTieu_de = new RALNOBEX.Controls.TextControl();
            this.lblNghiep_vu = new RALNOBEX.Controls.LabelControl();
            this.txtNghiep_vu = new RALNOBEX.Controls.TextOption();
            this.lblNghiep_vuDesc = new RALNOBEX.Controls.LabelControl();
            this.txtPhanLoai = new RALNOBEX.Controls.TextNumeric();
            this.lblPhanLoai = new RALNOBEX.Controls.LabelControl();
            this.ChkHoldInventory = new RALNOBEX.Controls.ChkControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 426);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 426);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 426);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 429);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("", 8.25F);
            // 
            // txtAction_code
            // 
            this.txtAction_code.CheckTextSearched = false;
            this.txtAction_code.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtAction_code.Font = new System.Drawing.Font("", 8.25F);
            this.txtAction_code.Location = new System.Drawing.Point(466, 35);
            this.txtAction_code.MaxLength = 32;
            this.txtAction_code.Name = "";
            this.txtAction_code.OldValue = null;
            this.txtAction_code.Size = new System.Drawing.Size(133, 20);
            this.txtAction_code.TabIndex = 3;
            this.txtAction_code.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtAction_code.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtAction_code.Value = resources.GetObject("");
            // 
            // lblAction_code
            // 
            this.lblAction_code.Font = new System.Drawing.Font("", 8.25F);
            this.lblAction_code.Location = new System.Drawing.Point(337, 31);
            this.lblAction_code.Name = "";
            this.lblAction_code.Size = new System.Drawing.Size(123, 28);
            this.lblAction_code.TabIndex = 2;
            this.lblAction_code.Text = "";
            this.lblAction_code.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAction_code.TextStringID = 559;
            // 
            // txtItem_code
            // 
            this.txtItem_code.CheckTextSearched = false;
            this.txtItem_code.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItem_code.Font = new System.Drawing.Font("", 8.25F);
            this.txtItem_code.Location = new System.Drawing.Point(141, 67);
            this.txtItem_code.MaxLength = 128;
            this.txtItem_code.Name = "";
            this.txtItem_code.OldValue = null;
            this.txtItem_code.Size = new System.Drawing.Size(458, 20);
            this.txtItem_code.TabIndex = 5;
            this.txtItem_code.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtItem_code.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtItem_code.Value = resources.GetObject("");
            // 
            // lblItem_code
            // 
            this.lblItem_code.Font = new System.Drawing.Font("", 8.25F);
            this.lblItem_code.Location = new System.Drawing.Point(12, 63);
            this.lblItem_code.Name = "";
            this.lblItem_code.Size = new System.Drawing.Size(123, 28);
            this.lblItem_code.TabIndex = 4;
            this.lblItem_code.Text = "";
            this.lblItem_code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItem_code.TextStringID = 1345;
            // 
            // txtItem_name
            // 
            this.txtItem_name.CheckTextSearched = false;
            this.txtItem_name.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItem_name.Font = new System.Drawing.Font("", 8.25F);
            this.txtItem_name.Location = new System.Drawing.Point(141, 99);
            this.txtItem_name.MaxLength = 128;
            this.txtItem_name.Name = "";
            this.txtItem_name.OldValue = null;
            this.txtItem_name.Size = new System.Drawing.Size(458, 20);
            this.txtItem_name.TabIndex = 7;
            this.txtItem_name.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtItem_name.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txtItem_name.Value = resources.GetObject("");
            // 
            // lblItem_name
            // 
            this.lblItem_name.Font = new System.Drawing.Font("", 8.25F);
            this.lblItem_name.Location = new System.Drawing.Point(12, 95);
            this.lblItem_name.Name = "";
            this.lblItem_name.Size = new System.Drawing.Size(123, 28);
            this.lblItem_name.TabIndex = 6;
            this.lblItem_name.Text = "";
            this.lblItem_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItem_name.TextStringID = 1441;
            // 
            // txtSTT
            // 
            this.txtSTT.Font = new System.Drawing.Font("", 8.25F);
            this.txtSTT.Location = new System.Drawing.Point(141, 35);
            this.txtSTT.Name = "";
            this.txtSTT.NumericScaleOnFocus = 0;
            this.txtSTT.NumericScaleOnLostFocus = 0;
            this.txtSTT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSTT.OldValue = null;
            this.txtSTT.Size = new System.Drawing.Size(133, 20);
            this.txtSTT.TabIndex = 1;
            this.txtSTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSTT.Value = resources.GetObject("");
            // 
            // lblSTT
            // 
            this.lblSTT.Font = new System.Drawing.Font("", 8.25F);
            this.lblSTT.Location = new System.Drawing.Point(12, 31);
            this.lblSTT.Name = "";
            this.lblSTT.Size = new System.Drawing.Size(123, 28);
            this.lblSTT.TabIndex = 0;
            this.lblSTT.Text = "";
            this.lblSTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSTT.TextStringID = 1094;
            // 
            // txtItem_name2
            // 
            this.txtItem_name2.CheckTextSearched = false;
            this.txtItem_name2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItem_name2.Font = new System.Drawing.Font("", 8.25F);
            this.txtItem_name2.Location = new System.Drawing.Point(141, 131);
            this.txtItem_name2.MaxLength = 128;
            this.txtItem_name2.Name = "";
            this.txtItem_name2.OldValue = null;
            this.txtItem_name2.Size = new System.Drawing.Size(458, 20);
            this.txtItem_name2.TabIndex = 9;
            this.txtItem_name2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtItem_name2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItem_name2.Value = resources.GetObject("");
            // 
            // lblItem_name2
            // 
            this.lblItem_name2.Font = new System.Drawing.Font("", 8.25F);
            this.lblItem_name2.Location = new System.Drawing.Point(12, 127);
            this.lblItem_name2.Name = "";
            this.lblItem_name2.Size = new System.Drawing.Size(123, 28);
            this.lblItem_name2.TabIndex = 8;
            this.lblItem_name2.Text = "";
            this.lblItem_name2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItem_name2.TextStringID = 1347;
            // 
            // lblThu_ChiDesc
            // 
            this.lblThu_ChiDesc.Font = new System.Drawing.Font("", 8.25F);
            this.lblThu_ChiDesc.ForeColor = System.Drawing.Color.Blue;
            this.lblThu_ChiDesc.Location = new System.Drawing.Point(170, 223);
            this.lblThu_ChiDesc.Name = "";
            this.lblThu_ChiDesc.Size = new System.Drawing.Size(429, 28);
            this.lblThu_ChiDesc.TabIndex = 17;
            this.lblThu_ChiDesc.Text = "";
            this.lblThu_ChiDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblThu_ChiDesc.TextStringID = 1444;
            // 
            // txtThu_Chi
            // 
            this.txtThu_Chi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtThu_Chi.CheckTextSearched = false;
            this.txtThu_Chi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtThu_Chi.Font = new System.Drawing.Font("", 8.25F);
            this.txtThu_Chi.InputMask = "";
            this.txtThu_Chi.Location = new System.Drawing.Point(141, 227);
            this.txtThu_Chi.Name = "";
            this.txtThu_Chi.OldValue = null;
            this.txtThu_Chi.Size = new System.Drawing.Size(23, 20);
            this.txtThu_Chi.TabIndex = 16;
            this.txtThu_Chi.Text = "";
            this.txtThu_Chi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtThu_Chi.Value = "";
            // 
            // lblThu_Chi
            // 
            this.lblThu_Chi.Font = new System.Drawing.Font("", 8.25F);
            this.lblThu_Chi.Location = new System.Drawing.Point(12, 223);
            this.lblThu_Chi.Name = "";
            this.lblThu_Chi.Size = new System.Drawing.Size(123, 28);
            this.lblThu_Chi.TabIndex = 15;
            this.lblThu_Chi.Text = "";
            this.lblThu_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblThu_Chi.TextStringID = 1443;
            // 
            // lblCo
            // 
            this.lblCo.Font = new System.Drawing.Font("", 8.25F);
            this.lblCo.Location = new System.Drawing.Point(12, 255);
            this.lblCo.Name = "";
            this.lblCo.Size = new System.Drawing.Size(123, 28);
            this.lblCo.TabIndex = 18;
            this.lblCo.Text = "";
            this.lblCo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCo.TextStringID = 1445;
            // 
            // txtCo
            // 
            this.txtCo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCo.CheckTextSearched = false;
            this.txtCo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCo.Font = new System.Drawing.Font("", 8.25F);
            this.txtCo.InputMask = "";
            this.txtCo.Location = new System.Drawing.Point(141, 259);
            this.txtCo.Name = "";
            this.txtCo.OldValue = null;
            this.txtCo.Size = new System.Drawing.Size(23, 20);
            this.txtCo.TabIndex = 19;
            this.txtCo.Text = "";
            this.txtCo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCo.Value = "";
            // 
            // lblCoDesc
            // 
            this.lblCoDesc.Font = new System.Drawing.Font("", 8.25F);
            this.lblCoDesc.ForeColor = System.Drawing.Color.Blue;
            this.lblCoDesc.Location = new System.Drawing.Point(170, 255);
            this.lblCoDesc.Name = "";
            this.lblCoDesc.Size = new System.Drawing.Size(429, 28);
            this.lblCoDesc.TabIndex = 20;
            this.lblCoDesc.Text = "";
            this.lblCoDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCoDesc.TextStringID = 1446;
            // 
            // lblTCGT
            // 
            this.lblTCGT.Font = new System.Drawing.Font("", 8.25F);
            this.lblTCGT.Location = new System.Drawing.Point(12, 287);
            this.lblTCGT.Name = "";
            this.lblTCGT.Size = new System.Drawing.Size(123, 28);
            this.lblTCGT.TabIndex = 21;
            this.lblTCGT.Text = "";
            this.lblTCGT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTCGT.TextStringID = 1447;
            // 
            // txtTCGT
            // 
            this.txtTCGT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTCGT.CheckTextSearched = false;
            this.txtTCGT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTCGT.Font = new System.Drawing.Font("", 8.25F);
            this.txtTCGT.InputMask = "";
            this.txtTCGT.Location = new System.Drawing.Point(141, 291);
            this.txtTCGT.Name = "";
            this.txtTCGT.OldValue = null;
            this.txtTCGT.Size = new System.Drawing.Size(23, 20);
            this.txtTCGT.TabIndex = 22;
            this.txtTCGT.Text = "";
            this.txtTCGT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTCGT.Value = "";
            // 
            // lblTCGTDesc
            // 
            this.lblTCGTDesc.Font = new System.Drawing.Font("", 8.25F);
            this.lblTCGTDesc.ForeColor = System.Drawing.Color.Blue;
            this.lblTCGTDesc.Location = new System.Drawing.Point(170, 287);
            this.lblTCGTDesc.Name = "";
            this.lblTCGTDesc.Size = new System.Drawing.Size(429, 28);
            this.lblTCGTDesc.TabIndex = 23;
            this.lblTCGTDesc.Text = "";
            this.lblTCGTDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTCGTDesc.TextStringID = 1448;
            // 
            // ChkShowReport
            // 
            this.ChkShowReport.AutoSize = true;
            this.ChkShowReport.Font = new System.Drawing.Font("", 8.25F);
            this.ChkShowReport.Location = new System.Drawing.Point(141, 386);
            this.ChkShowReport.Name = "";
            this.ChkShowReport.Size = new System.Drawing.Size(34, 18);
            this.ChkShowReport.TabIndex = 31;
            this.ChkShowReport.Text = "";
            this.ChkShowReport.TextStringID = 1348;
            this.ChkShowReport.UseVisualStyleBackColor = true;
            // 
            // ChkHangDB
            // 
            this.ChkHangDB.AutoSize = true;
            this.ChkHangDB.Font = new System.Drawing.Font("", 8.25F);
            this.ChkHangDB.Location = new System.Drawing.Point(141, 412);
            this.ChkHangDB.Name = "";
            this.ChkHangDB.Size = new System.Drawing.Size(57, 18);
            this.ChkHangDB.TabIndex = 32;
            this.ChkHangDB.Text = "";
            this.ChkHangDB.TextStringID = 1349;
            this.ChkHangDB.UseVisualStyleBackColor = true;
            // 
            // lblSo_Ma_So
            // 
            this.lblSo_Ma_So.Font = new System.Drawing.Font("", 8.25F);
            this.lblSo_Ma_So.Location = new System.Drawing.Point(12, 319);
            this.lblSo_Ma_So.Name = "";
            this.lblSo_Ma_So.Size = new System.Drawing.Size(123, 28);
            this.lblSo_Ma_So.TabIndex = 25;
            this.lblSo_Ma_So.Text = "";
            this.lblSo_Ma_So.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ma_So.TextStringID = 1449;
            // 
            // txtSo_Ma_So
            // 
            this.txtSo_Ma_So.Font = new System.Drawing.Font("", 8.25F);
            this.txtSo_Ma_So.Location = new System.Drawing.Point(141, 323);
            this.txtSo_Ma_So.Name = "";
            this.txtSo_Ma_So.NumericScaleOnFocus = 0;
            this.txtSo_Ma_So.NumericScaleOnLostFocus = 0;
            this.txtSo_Ma_So.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSo_Ma_So.OldValue = null;
            this.txtSo_Ma_So.Size = new System.Drawing.Size(133, 20);
            this.txtSo_Ma_So.TabIndex = 26;
            this.txtSo_Ma_So.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Ma_So.Value = resources.GetObject("");
            // 
            // lblTen_hh1
            // 
            this.lblTen_hh1.Font = new System.Drawing.Font("", 8.25F);
            this.lblTen_hh1.Location = new System.Drawing.Point(337, 319);
            this.lblTen_hh1.Name = "";
            this.lblTen_hh1.Size = new System.Drawing.Size(123, 28);
            this.lblTen_hh1.TabIndex = 27;
            this.lblTen_hh1.Text = "";
            this.lblTen_hh1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_hh1.TextStringID = 1351;
            // 
            // txtTen_hh1
            // 
            this.txtTen_hh1.CheckTextSearched = false;
            this.txtTen_hh1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_hh1.Font = new System.Drawing.Font("", 8.25F);
            this.txtTen_hh1.Location = new System.Drawing.Point(466, 323);
            this.txtTen_hh1.MaxLength = 20;
            this.txtTen_hh1.Name = "";
            this.txtTen_hh1.OldValue = null;
            this.txtTen_hh1.Size = new System.Drawing.Size(133, 20);
            this.txtTen_hh1.TabIndex = 28;
            this.txtTen_hh1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtTen_hh1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_hh1.Value = resources.GetObject("");
            // 
            // lblTieu_de
            // 
            this.lblTieu_de.Font = new System.Drawing.Font("", 8.25F);
            this.lblTieu_de.Location = new System.Drawing.Point(12, 159);
            this.lblTieu_de.Name = "";
            this.lblTieu_de.Size = new System.Drawing.Size(123, 28);
            this.lblTieu_de.TabIndex = 10;
            this.lblTieu_de.Text = "";
            this.lblTieu_de.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTieu_de.TextStringID = 416;
            // 
            // txtTieu_de
            // 
            this.txtTieu_de.CheckTextSearched = false;
            this.txtTieu_de.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTieu_de.Font = new System.Drawing.Font("", 8.25F);
            this.txtTieu_de.Location = new System.Drawing.Point(141, 163);
            this.txtTieu_de.MaxLength = 128;
            this.txtTieu_de.Name = "";
            this.txtTieu_de.OldValue = null;
            this.txtTieu_de.Size = new System.Drawing.Size(458, 20);
            this.txtTieu_de.TabIndex = 11;
            this.txtTieu_de.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTieu_de.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTieu_de.Value = resources.GetObject("");
            // 
            // lblNghiep_vu
            // 
            this.lblNghiep_vu.Font = new System.Drawing.Font("", 8.25F);
            this.lblNghiep_vu.Location = new System.Drawing.Point(12, 191);
            this.lblNghiep_vu.Name = "";
            this.lblNghiep_vu.Size = new System.Drawing.Size(123, 28);
            this.lblNghiep_vu.TabIndex = 12;
            this.lblNghiep_vu.Text = "";
            this.lblNghiep_vu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNghiep_vu.TextStringID = 1397;
            // 
            // txtNghiep_vu
            // 
            this.txtNghiep_vu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNghiep_vu.CheckTextSearched = false;
            this.txtNghiep_vu.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNghiep_vu.Font = new System.Drawing.Font("", 8.25F);
            this.txtNghiep_vu.InputMask = "";
            this.txtNghiep_vu.Location = new System.Drawing.Point(141, 195);
            this.txtNghiep_vu.Name = "";
            this.txtNghiep_vu.OldValue = null;
            this.txtNghiep_vu.Size = new System.Drawing.Size(23, 20);
            this.txtNghiep_vu.TabIndex = 13;
            this.txtNghiep_vu.Text = "";
            this.txtNghiep_vu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNghiep_vu.Value = "";
            // 
            // lblNghiep_vuDesc
            // 
            this.lblNghiep_vuDesc.Font = new System.Drawing.Font("", 8.25F);
            this.lblNghiep_vuDesc.ForeColor = System.Drawing.Color.Blue;
            this.lblNghiep_vuDesc.Location = new System.Drawing.Point(170, 191);
            this.lblNghiep_vuDesc.Name = "";
            this.lblNghiep_vuDesc.Size = new System.Drawing.Size(429, 28);
            this.lblNghiep_vuDesc.TabIndex = 14;
            this.lblNghiep_vuDesc.Text = "";
            this.lblNghiep_vuDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNghiep_vuDesc.TextStringID = 1442;
            // 
            // txtPhanLoai
            // 
            this.txtPhanLoai.Font = new System.Drawing.Font("", 8.25F);
            this.txtPhanLoai.Location = new System.Drawing.Point(141, 355);
            this.txtPhanLoai.Name = "";
            this.txtPhanLoai.NumericScaleOnFocus = 0;
            this.txtPhanLoai.NumericScaleOnLostFocus = 0;
            this.txtPhanLoai.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhanLoai.OldValue = null;
            this.txtPhanLoai.Size = new System.Drawing.Size(133, 20);
            this.txtPhanLoai.TabIndex = 30;
            this.txtPhanLoai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPhanLoai.Value = resources.GetObject("");
            // 
            // lblPhanLoai
            // 
            this.lblPhanLoai.Font = new System.Drawing.Font("", 8.25F);
            this.lblPhanLoai.Location = new System.Drawing.Point(12, 351);
            this.lblPhanLoai.Name = "";
            this.lblPhanLoai.Size = new System.Drawing.Size(123, 28);
            this.lblPhanLoai.TabIndex = 29;
            this.lblPhanLoai.Text = "";
            this.lblPhanLoai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhanLoai.TextStringID = 2076;
            // 
            // ChkHoldInventory
            // 
            this.ChkHoldInventory.AutoSize = true;
            this.ChkHoldInventory.Font = new System.Drawing.Font("", 8.25F);
            this.ChkHoldInventory.Location = new System.Drawing.Point(385, 412);
            this.ChkHoldInventory.Name = "";
            this.ChkHoldInventory.Size = new System.Drawing.Size(75, 18);
            this.ChkHoldInventory.TabIndex = 33;
            this.ChkHoldInventory.Text = "";
            this.ChkHoldInventory.TextStringID = 2077;
            this.ChkHoldInventory.UseVisualStyleBackColor = true;
            // 
            // FormKQT01Editor
            // 
            this.AddTitleText = "";
            this.ClientSize = new System.Drawing.Size(616, 460);
            this.Controls.Add(this.ChkHoldInventory);
            this.Controls.Add(this.txtPhanLoai);
            this.Controls.Add(this.lblPhanLoai);
            this.Controls.Add(this.ChkHangDB);
            this.Controls.Add(this.ChkShowReport);
            this.Controls.Add(this.lblTCGTDesc);
            this.Controls.Add(this.txtTCGT);
            this.Controls.Add(this.lblCoDesc);
            this.Controls.Add(this.txtCo);
            this.Controls.Add(this.lblTCGT);
            this.Controls.Add(this.lblNghiep_vuDesc);
            this.Controls.Add(this.lblThu_ChiDesc);
            this.Controls.Add(this.lblCo);
            this.Controls.Add(this.txtNghiep_vu);
            this.Controls.Add(this.lblNghiep_vu);
            this.Controls.Add(this.txtThu_Chi);
            this.Controls.Add(this.lblThu_Chi);
            this.Controls.Add(this.lblTen_hh1);
            this.Controls.Add(this.txtSo_Ma_So);
            this.Controls.Add(this.lblSo_Ma_So);
            this.Controls.Add(this.txtSTT);
            this.Controls.Add(this.lblSTT);
            this.Controls.Add(this.lblItem_name);
            this.Controls.Add(this.lblTieu_de);
            this.Controls.Add(this.lblItem_name2);
            this.Controls.Add(this.lblItem_code);
            this.Controls.Add(this.lblAction_code);
            this.Controls.Add(this.txtTen_hh1);
            this.Controls.Add(this.txtTieu_de);
            this.Controls.Add(this.txtItem_name2);
            this.Controls.Add(this.txtItem_name);
            this.Controls.Add(this.txtItem_code);
            this.Controls.Add(this.txtAction_code);
            this.EditTitleText = "";
            this.FirstFreeCode = string.Empty;
            this.Name = "";
            this.SecondFreeCode = string.Empty;
            this.ShowFreeFields = false;
            this.Text = "";
            this.ThirdFreeCode = string.Empty;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtAction_code, 0);
            this.Controls.SetChildIndex(this.txtItem_code, 0);
            this.Controls.SetChildIndex(this.txtItem_name, 0);
            this.Controls.SetChildIndex(this.txtItem_name2, 0);
            this.Controls.SetChildIndex(this.txtTieu_de, 0);
            this.Controls.SetChildIndex(this.txtTen_hh1, 0);
            this.Controls.SetChildIndex(this.lblAction_code, 0);
            this.Controls.SetChildIndex(this.lblItem_code, 0);
            this.Controls.SetChildIndex(this.lblItem_name2, 0);
            this.Controls.SetChildIndex(this.lblTieu_de, 0);
            this.Controls.SetChildIndex(this.lblItem_name, 0);
            this.Controls.SetChildIndex(this.lblSTT, 0);
            this.Controls.SetChildIndex(this.txtSTT, 0);
            this.Controls.SetChildIndex(this.lblSo_Ma_So, 0);
            this.Controls.SetChildIndex(this.txtSo_Ma_So, 0);
            this.Controls.SetChildIndex(this.lblTen_hh1, 0);
            this.Controls.SetChildIndex(this.lblThu_Chi, 0);
            this.Controls.SetChildIndex(this.txtThu_Chi, 0);
            this.Controls.SetChildIndex(this.lblNghiep_vu, 0);
            this.Controls.SetChildIndex(this.txtNghiep_vu, 0);
            this.Controls.SetChildIndex(this.lblCo, 0);
            this.Controls.SetChildIndex(this.lblThu_ChiDesc, 0);
            this.Controls.SetChildIndex(this.lblNghiep_vuDesc, 0);
            this.Controls.SetChildIndex(this.lblTCGT, 0);
            this.Controls.SetChildIndex(this.txtCo, 0);
            this.Controls.SetChildIndex(this.lblCoDesc, 0);
            this.Controls.SetChildIndex(this.txtTCGT, 0);
            this.Controls.SetChildIndex(this.lblTCGTDesc, 0);
            this.Controls.SetChildIndex(this.ChkShowReport, 0);
            this.Controls.SetChildIndex(this.ChkHangDB, 0);
            this.Controls.SetChildIndex(this.lblPhanLoai, 0);
            this.Controls.SetChildIndex(this.txtPhanLoai, 0);
            this.Controls.SetChildIndex(this.ChkHoldInventory, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RALNOBEX.Controls.TextControl txtAction_code;
        private RALNOBEX.Controls.LabelControl lblAction_code;
        private RALNOBEX.Controls.TextControl txtItem_code;
        private RALNOBEX.Controls.LabelControl lblItem_code;
        private RALNOBEX.Controls.TextControl txtItem_name;
        private RALNOBEX.Controls.LabelControl lblItem_name;
        private RALNOBEX.Controls.TextNumeric txtSTT;
        private RALNOBEX.Controls.LabelControl lblSTT;
        private RALNOBEX.Controls.TextControl txtItem_name2;
        private RALNOBEX.Controls.LabelControl lblItem_name2;
        private RALNOBEX.Controls.LabelControl lblThu_ChiDesc;
        private RALNOBEX.Controls.TextOption txtThu_Chi;
        private RALNOBEX.Controls.LabelControl lblThu_Chi;
        private RALNOBEX.Controls.LabelControl lblCo;
        private RALNOBEX.Controls.TextOption txtCo;
        private RALNOBEX.Controls.LabelControl lblCoDesc;
        private RALNOBEX.Controls.LabelControl lblTCGT;
        private RALNOBEX.Controls.TextOption txtTCGT;
        private RALNOBEX.Controls.LabelControl lblTCGTDesc;
        private RALNOBEX.Controls.ChkControl ChkShowReport;
        private RALNOBEX.Controls.ChkControl ChkHangDB;
        private RALNOBEX.Controls.LabelControl lblSo_Ma_So;
        private RALNOBEX.Controls.TextNumeric txtSo_Ma_So;
        private RALNOBEX.Controls.LabelControl lblTen_hh1;
        private RALNOBEX.Controls.TextControl txtTen_hh1;
        private RALNOBEX.Controls.LabelControl lblTieu_de;
        private RALNOBEX.Controls.TextControl txtTieu_de;
        private RALNOBEX.Controls.LabelControl lblNghiep_vu;
        private RALNOBEX.Controls.TextOption txtNghiep_vu;
        private RALNOBEX.Controls.LabelControl lblNghiep_vuDesc;
        private RALNOBEX.Controls.TextNumeric txtPhanLoai;
        private RALNOBEX.Controls.LabelControl lblPhanLoai;
        private RALNOBEX.Controls.ChkControl ChkHoldInventory;
    }
}
