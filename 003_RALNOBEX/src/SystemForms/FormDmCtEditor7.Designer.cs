namespace RALNOBEX.SystemForms
{
    partial class FormDmCtEditor7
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor7));
            this.txvMa_So = new RALNOBEX.Controls.GBoxControl();
            this.txvTen_So = new RALNOBEX.Controls.TextControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.txvMa_So_0 = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.grbLoai = new RALNOBEX.Controls.GBoxControl();
            this.radControl4 = new RALNOBEX.Controls.RdioControl();
            this.radControl6 = new RALNOBEX.Controls.RdioControl();
            this.radControl5 = new RALNOBEX.Controls.RdioControl();
            this.radControl7 = new RALNOBEX.Controls.RdioControl();
            this.grbTrang = new RALNOBEX.Controls.GBoxControl();
            this.radControl10 = new RALNOBEX.Controls.RdioControl();
            this.radControl11 = new RALNOBEX.Controls.RdioControl();
            this.grbMa_Nghiep_Vu_0 = new RALNOBEX.Controls.GBoxControl();
            this.txvTen_Dm8 = new RALNOBEX.Controls.TextControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txvShow_Tong = new RALNOBEX.Controls.TextNumeric();
            this.txvTen_Dm6 = new RALNOBEX.Controls.TextControl();
            this.lblShow_Tong_0 = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Dia_Chi_0 = new RALNOBEX.Controls.LabelControl();
            this.txvTen_Dia_Chi = new RALNOBEX.Controls.TextControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txvMa_Dia_Chi = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.grbMa_Dm8 = new RALNOBEX.Controls.GBoxControl();
            this.radControl2 = new RALNOBEX.Controls.RdioControl();
            this.radControl1 = new RALNOBEX.Controls.RdioControl();
            this.radControl3 = new RALNOBEX.Controls.RdioControl();
            this.grbMa_Dm6 = new RALNOBEX.Controls.GBoxControl();
            this.radControl9 = new RALNOBEX.Controls.RdioControl();
            this.radControl12 = new RALNOBEX.Controls.RdioControl();
            this.txvMa_So.SuspendLayout();
            this.grbLoai.SuspendLayout();
            this.grbTrang.SuspendLayout();
            this.grbMa_Nghiep_Vu_0.SuspendLayout();
            this.grbMa_Dm8.SuspendLayout();
            this.grbMa_Dm6.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "MaLoai3";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "MaLoai2";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "MaLoai1";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // txvMa_So
            // 
            this.txvMa_So.Controls.Add(this.txvTen_So);
            this.txvMa_So.Controls.Add(this.labelControl4);
            this.txvMa_So.Controls.Add(this.txvMa_So_0);
            this.txvMa_So.Controls.Add(this.labelControl3);
            this.txvMa_So.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txvMa_So.Location = new System.Drawing.Point(12, 28);
            this.txvMa_So.Name = "txvMa_So";
            this.txvMa_So.Size = new System.Drawing.Size(860, 95);
            this.txvMa_So.TabIndex = 0;
            this.txvMa_So.TabStop = false;
            this.txvMa_So.Text = "Thông tin nhà cung cấp";
            this.txvMa_So.TextStringID = 621;
            // 
            // txvTen_So
            // 
            this.txvTen_So.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txvTen_So.CheckTextSearched = false;
            this.txvTen_So.DisabledForeColor = System.Drawing.Color.Blue;
            this.txvTen_So.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txvTen_So.Location = new System.Drawing.Point(137, 59);
            this.txvTen_So.MaxLength = 128;
            this.txvTen_So.Name = "txvTen_So";
            this.txvTen_So.OldValue = null;
            this.txvTen_So.Size = new System.Drawing.Size(717, 20);
            this.txvTen_So.TabIndex = 1;
            this.txvTen_So.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txvTen_So.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txvTen_So.Value = ((object)(resources.GetObject("txvTen_So.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(6, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(125, 28);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Tên nhà cung cấp:";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 623;
            // 
            // txvMa_So_0
            // 
            this.txvMa_So_0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txvMa_So_0.CheckTextSearched = false;
            this.txvMa_So_0.DisabledForeColor = System.Drawing.Color.Blue;
            this.txvMa_So_0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txvMa_So_0.Location = new System.Drawing.Point(137, 27);
            this.txvMa_So_0.MaxLength = 128;
            this.txvMa_So_0.Name = "txvMa_So_0";
            this.txvMa_So_0.OldValue = null;
            this.txvMa_So_0.Size = new System.Drawing.Size(717, 20);
            this.txvMa_So_0.TabIndex = 0;
            this.txvMa_So_0.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txvMa_So_0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txvMa_So_0.Value = ((object)(resources.GetObject("txvMa_So_0.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(6, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(125, 28);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Mã nhà cung cấp: ";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 622;
            // 
            // grbLoai
            // 
            this.grbLoai.Controls.Add(this.radControl4);
            this.grbLoai.Controls.Add(this.radControl6);
            this.grbLoai.Controls.Add(this.radControl5);
            this.grbLoai.Controls.Add(this.radControl7);
            this.grbLoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grbLoai.Location = new System.Drawing.Point(12, 262);
            this.grbLoai.Name = "grbLoai";
            this.grbLoai.OptionBox = true;
            this.grbLoai.Size = new System.Drawing.Size(314, 67);
            this.grbLoai.TabIndex = 2;
            this.grbLoai.TabStop = false;
            this.grbLoai.Text = "Loại";
            this.grbLoai.TextStringID = 626;
            // 
            // radControl4
            // 
            this.radControl4.AutoSize = true;
            this.radControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl4.Location = new System.Drawing.Point(154, 43);
            this.radControl4.Name = "radControl4";
            this.radControl4.Size = new System.Drawing.Size(87, 18);
            this.radControl4.TabIndex = 3;
            this.radControl4.Text = "2- Thuế giá trị gia tăng";
            this.radControl4.TextStringID = 631;
            this.radControl4.UseVisualStyleBackColor = true;
            // 
            // radControl6
            // 
            this.radControl6.AutoSize = true;
            this.radControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl6.Location = new System.Drawing.Point(154, 19);
            this.radControl6.Name = "radControl6";
            this.radControl6.Size = new System.Drawing.Size(79, 18);
            this.radControl6.TabIndex = 2;
            this.radControl6.Text = "1- Ngân hàng, Tín dụng";
            this.radControl6.TextStringID = 628;
            this.radControl6.UseVisualStyleBackColor = true;
            // 
            // radControl5
            // 
            this.radControl5.AutoSize = true;
            this.radControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl5.Location = new System.Drawing.Point(12, 43);
            this.radControl5.Name = "radControl5";
            this.radControl5.Size = new System.Drawing.Size(72, 18);
            this.radControl5.TabIndex = 1;
            this.radControl5.Text = "0- ậất ệuểằg";
            this.radControl5.TextStringID = 630;
            this.radControl5.UseVisualStyleBackColor = true;
            // 
            // radControl7
            // 
            this.radControl7.AutoSize = true;
            this.radControl7.Checked = true;
            this.radControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl7.Location = new System.Drawing.Point(12, 19);
            this.radControl7.Name = "radControl7";
            this.radControl7.Size = new System.Drawing.Size(63, 18);
            this.radControl7.TabIndex = 0;
            this.radControl7.TabStop = true;
            this.radControl7.Text = "0- ậất ệuểằg(WIN)";
            this.radControl7.TextStringID = 627;
            this.radControl7.UseVisualStyleBackColor = true;
            // 
            // grbTrang
            // 
            this.grbTrang.Controls.Add(this.radControl10);
            this.grbTrang.Controls.Add(this.radControl11);
            this.grbTrang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grbTrang.Location = new System.Drawing.Point(332, 262);
            this.grbTrang.Name = "grbTrang";
            this.grbTrang.OptionBox = true;
            this.grbTrang.Size = new System.Drawing.Size(188, 67);
            this.grbTrang.TabIndex = 3;
            this.grbTrang.TabStop = false;
            this.grbTrang.Text = "Màu nhận diện trong lưới";
            this.grbTrang.TextStringID = 632;
            // 
            // radControl10
            // 
            this.radControl10.AutoSize = true;
            this.radControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl10.Location = new System.Drawing.Point(12, 43);
            this.radControl10.Name = "radControl10";
            this.radControl10.Size = new System.Drawing.Size(72, 18);
            this.radControl10.TabIndex = 1;
            this.radControl10.Text = "2- Nâu";
            this.radControl10.TextStringID = 634;
            this.radControl10.UseVisualStyleBackColor = true;
            // 
            // radControl11
            // 
            this.radControl11.AutoSize = true;
            this.radControl11.Checked = true;
            this.radControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl11.Location = new System.Drawing.Point(12, 19);
            this.radControl11.Name = "radControl11";
            this.radControl11.Size = new System.Drawing.Size(70, 18);
            this.radControl11.TabIndex = 0;
            this.radControl11.TabStop = true;
            this.radControl11.Text = "0- Đen";
            this.radControl11.TextStringID = 633;
            this.radControl11.UseVisualStyleBackColor = true;
            // 
            // grbMa_Nghiep_Vu_0
            // 
            this.grbMa_Nghiep_Vu_0.Controls.Add(this.txvTen_Dm8);
            this.grbMa_Nghiep_Vu_0.Controls.Add(this.labelControl5);
            this.grbMa_Nghiep_Vu_0.Controls.Add(this.txvShow_Tong);
            this.grbMa_Nghiep_Vu_0.Controls.Add(this.txvTen_Dm6);
            this.grbMa_Nghiep_Vu_0.Controls.Add(this.lblShow_Tong_0);
            this.grbMa_Nghiep_Vu_0.Controls.Add(this.lblTen_Dia_Chi_0);
            this.grbMa_Nghiep_Vu_0.Controls.Add(this.txvTen_Dia_Chi);
            this.grbMa_Nghiep_Vu_0.Controls.Add(this.labelControl1);
            this.grbMa_Nghiep_Vu_0.Controls.Add(this.txvMa_Dia_Chi);
            this.grbMa_Nghiep_Vu_0.Controls.Add(this.labelControl2);
            this.grbMa_Nghiep_Vu_0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grbMa_Nghiep_Vu_0.Location = new System.Drawing.Point(12, 129);
            this.grbMa_Nghiep_Vu_0.Name = "grbMa_Nghiep_Vu_0";
            this.grbMa_Nghiep_Vu_0.Size = new System.Drawing.Size(860, 127);
            this.grbMa_Nghiep_Vu_0.TabIndex = 1;
            this.grbMa_Nghiep_Vu_0.TabStop = false;
            this.grbMa_Nghiep_Vu_0.Text = "Các tham số khác";
            this.grbMa_Nghiep_Vu_0.TextStringID = 624;
            // 
            // txvTen_Dm8
            // 
            this.txvTen_Dm8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txvTen_Dm8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txvTen_Dm8.CheckTextSearched = false;
            this.txvTen_Dm8.DisabledForeColor = System.Drawing.Color.Blue;
            this.txvTen_Dm8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txvTen_Dm8.Location = new System.Drawing.Point(432, 91);
            this.txvTen_Dm8.MaxLength = 128;
            this.txvTen_Dm8.Name = "txvTen_Dm8";
            this.txvTen_Dm8.OldValue = null;
            this.txvTen_Dm8.Size = new System.Drawing.Size(150, 20);
            this.txvTen_Dm8.TabIndex = 3;
            this.txvTen_Dm8.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txvTen_Dm8.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txvTen_Dm8.Value = ((object)(resources.GetObject("txvTen_Dm8.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(312, 87);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 28);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Tên mã địa chỉ:";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 313;
            // 
            // txvShow_Tong
            // 
            this.txvShow_Tong.AllowNegative = false;
            this.txvShow_Tong.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txvShow_Tong.Location = new System.Drawing.Point(807, 91);
            this.txvShow_Tong.Name = "txvShow_Tong";
            this.txvShow_Tong.NumericScaleOnFocus = 0;
            this.txvShow_Tong.NumericScaleOnLostFocus = 0;
            this.txvShow_Tong.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txvShow_Tong.OldValue = null;
            this.txvShow_Tong.Size = new System.Drawing.Size(47, 20);
            this.txvShow_Tong.TabIndex = 4;
            this.txvShow_Tong.Text = "0.0";
            this.txvShow_Tong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txvShow_Tong.Value = ((object)(resources.GetObject("txvShow_Tong.Value")));
            this.txvShow_Tong.ZeroIsShown = true;
            // 
            // txvTen_Dm6
            // 
            this.txvTen_Dm6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txvTen_Dm6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txvTen_Dm6.CheckTextSearched = false;
            this.txvTen_Dm6.DisabledForeColor = System.Drawing.Color.Blue;
            this.txvTen_Dm6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txvTen_Dm6.Location = new System.Drawing.Point(137, 91);
            this.txvTen_Dm6.MaxLength = 128;
            this.txvTen_Dm6.Name = "txvTen_Dm6";
            this.txvTen_Dm6.OldValue = null;
            this.txvTen_Dm6.Size = new System.Drawing.Size(150, 20);
            this.txvTen_Dm6.TabIndex = 2;
            this.txvTen_Dm6.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txvTen_Dm6.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txvTen_Dm6.Value = ((object)(resources.GetObject("txvTen_Dm6.Value")));
            // 
            // lblShow_Tong_0
            // 
            this.lblShow_Tong_0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblShow_Tong_0.Location = new System.Drawing.Point(624, 87);
            this.lblShow_Tong_0.Name = "lblShow_Tong_0";
            this.lblShow_Tong_0.Size = new System.Drawing.Size(177, 28);
            this.lblShow_Tong_0.TabIndex = 0;
            this.lblShow_Tong_0.Text = "Hiển thị trên tổng";
            this.lblShow_Tong_0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblShow_Tong_0.TextStringID = 625;
            // 
            // lblTen_Dia_Chi_0
            // 
            this.lblTen_Dia_Chi_0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Dia_Chi_0.Location = new System.Drawing.Point(6, 87);
            this.lblTen_Dia_Chi_0.Name = "lblTen_Dia_Chi_0";
            this.lblTen_Dia_Chi_0.Size = new System.Drawing.Size(125, 28);
            this.lblTen_Dia_Chi_0.TabIndex = 0;
            this.lblTen_Dia_Chi_0.Text = "Mã địa chỉ";
            this.lblTen_Dia_Chi_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Dia_Chi_0.TextStringID = 310;
            // 
            // txvTen_Dia_Chi
            // 
            this.txvTen_Dia_Chi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txvTen_Dia_Chi.CheckTextSearched = false;
            this.txvTen_Dia_Chi.DisabledForeColor = System.Drawing.Color.Blue;
            this.txvTen_Dia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txvTen_Dia_Chi.Location = new System.Drawing.Point(137, 59);
            this.txvTen_Dia_Chi.MaxLength = 128;
            this.txvTen_Dia_Chi.Name = "txvTen_Dia_Chi";
            this.txvTen_Dia_Chi.OldValue = null;
            this.txvTen_Dia_Chi.Size = new System.Drawing.Size(717, 20);
            this.txvTen_Dia_Chi.TabIndex = 1;
            this.txvTen_Dia_Chi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txvTen_Dia_Chi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txvTen_Dia_Chi.Value = ((object)(resources.GetObject("txvTen_Dia_Chi.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(6, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(125, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Loại Địa chỉ:";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 312;
            // 
            // txvMa_Dia_Chi
            // 
            this.txvMa_Dia_Chi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txvMa_Dia_Chi.CheckTextSearched = false;
            this.txvMa_Dia_Chi.DisabledForeColor = System.Drawing.Color.Blue;
            this.txvMa_Dia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txvMa_Dia_Chi.Location = new System.Drawing.Point(137, 27);
            this.txvMa_Dia_Chi.MaxLength = 128;
            this.txvMa_Dia_Chi.Name = "txvMa_Dia_Chi";
            this.txvMa_Dia_Chi.OldValue = null;
            this.txvMa_Dia_Chi.Size = new System.Drawing.Size(717, 20);
            this.txvMa_Dia_Chi.TabIndex = 0;
            this.txvMa_Dia_Chi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txvMa_Dia_Chi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txvMa_Dia_Chi.Value = ((object)(resources.GetObject("txvMa_Dia_Chi.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(6, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(125, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Tên loại hợp đồng:";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 311;
            // 
            // grbMa_Dm8
            // 
            this.grbMa_Dm8.Controls.Add(this.radControl2);
            this.grbMa_Dm8.Controls.Add(this.radControl1);
            this.grbMa_Dm8.Controls.Add(this.radControl3);
            this.grbMa_Dm8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grbMa_Dm8.Location = new System.Drawing.Point(526, 262);
            this.grbMa_Dm8.Name = "grbMa_Dm8";
            this.grbMa_Dm8.OptionBox = true;
            this.grbMa_Dm8.Size = new System.Drawing.Size(346, 67);
            this.grbMa_Dm8.TabIndex = 4;
            this.grbMa_Dm8.TabStop = false;
            this.grbMa_Dm8.Text = "Đánh dấu";
            this.grbMa_Dm8.TextStringID = 1584;
            // 
            // radControl2
            // 
            this.radControl2.AutoSize = true;
            this.radControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl2.Location = new System.Drawing.Point(165, 19);
            this.radControl2.Name = "radControl2";
            this.radControl2.Size = new System.Drawing.Size(104, 18);
            this.radControl2.TabIndex = 1;
            this.radControl2.Text = "1- Khóa";
            this.radControl2.TextStringID = 1586;
            this.radControl2.UseVisualStyleBackColor = true;
            // 
            // radControl1
            // 
            this.radControl1.AutoSize = true;
            this.radControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl1.Location = new System.Drawing.Point(12, 43);
            this.radControl1.Name = "radControl1";
            this.radControl1.Size = new System.Drawing.Size(127, 18);
            this.radControl1.TabIndex = 2;
            this.radControl1.Text = "2- Ngừng theo dõi";
            this.radControl1.TextStringID = 1587;
            this.radControl1.UseVisualStyleBackColor = true;
            // 
            // radControl3
            // 
            this.radControl3.AutoSize = true;
            this.radControl3.Checked = true;
            this.radControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl3.Location = new System.Drawing.Point(12, 19);
            this.radControl3.Name = "radControl3";
            this.radControl3.Size = new System.Drawing.Size(71, 18);
            this.radControl3.TabIndex = 0;
            this.radControl3.TabStop = true;
            this.radControl3.Text = "0- Hoạt động";
            this.radControl3.TextStringID = 1585;
            this.radControl3.UseVisualStyleBackColor = true;
            // 
            // grbMa_Dm6
            // 
            this.grbMa_Dm6.Controls.Add(this.radControl9);
            this.grbMa_Dm6.Controls.Add(this.radControl12);
            this.grbMa_Dm6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grbMa_Dm6.Location = new System.Drawing.Point(12, 335);
            this.grbMa_Dm6.Name = "grbMa_Dm6";
            this.grbMa_Dm6.OptionBox = true;
            this.grbMa_Dm6.Size = new System.Drawing.Size(314, 67);
            this.grbMa_Dm6.TabIndex = 43;
            this.grbMa_Dm6.TabStop = false;
            this.grbMa_Dm6.Text = "Loại hợp đồng";
            this.grbMa_Dm6.TextStringID = 1698;
            // 
            // radControl9
            // 
            this.radControl9.AutoSize = true;
            this.radControl9.Checked = true;
            this.radControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl9.Location = new System.Drawing.Point(23, 19);
            this.radControl9.Name = "radControl9";
            this.radControl9.Size = new System.Drawing.Size(56, 18);
            this.radControl9.TabIndex = 0;
            this.radControl9.TabStop = true;
            this.radControl9.Text = "1- Mua vào";
            this.radControl9.TextStringID = 348;
            this.radControl9.UseVisualStyleBackColor = true;
            // 
            // radControl12
            // 
            this.radControl12.AutoSize = true;
            this.radControl12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radControl12.Location = new System.Drawing.Point(23, 43);
            this.radControl12.Name = "radControl12";
            this.radControl12.Size = new System.Drawing.Size(38, 18);
            this.radControl12.TabIndex = 1;
            this.radControl12.Text = "0- Bán ra";
            this.radControl12.TextStringID = 347;
            this.radControl12.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor7
            // 
            this.AddTitleText = "";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.grbMa_Dm6);
            this.Controls.Add(this.grbMa_Dm8);
            this.Controls.Add(this.txvMa_So);
            this.Controls.Add(this.grbMa_Nghiep_Vu_0);
            this.Controls.Add(this.grbLoai);
            this.Controls.Add(this.grbTrang);
            this.EditTitleText = "";
            this.FirstFreeCode = "Free1";
            this.Name = "FormDmCtEditor7";
            this.SecondFreeCode = "Free2";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "";
            this.TextStringID = 620;
            this.ThirdFreeCode = "Free3";
            this.Controls.SetChildIndex(this.grbTrang, 0);
            this.Controls.SetChildIndex(this.grbLoai, 0);
            this.Controls.SetChildIndex(this.grbMa_Nghiep_Vu_0, 0);
            this.Controls.SetChildIndex(this.txvMa_So, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.grbMa_Dm8, 0);
            this.Controls.SetChildIndex(this.grbMa_Dm6, 0);
            this.txvMa_So.ResumeLayout(false);
            this.txvMa_So.PerformLayout();
            this.grbLoai.ResumeLayout(false);
            this.grbLoai.PerformLayout();
            this.grbTrang.ResumeLayout(false);
            this.grbTrang.PerformLayout();
            this.grbMa_Nghiep_Vu_0.ResumeLayout(false);
            this.grbMa_Nghiep_Vu_0.PerformLayout();
            this.grbMa_Dm8.ResumeLayout(false);
            this.grbMa_Dm8.PerformLayout();
            this.grbMa_Dm6.ResumeLayout(false);
            this.grbMa_Dm6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.GBoxControl txvMa_So;
        private RALNOBEX.Controls.TextControl txvTen_So;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.TextControl txvMa_So_0;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.GBoxControl grbLoai;
        private RALNOBEX.Controls.RdioControl radControl4;
        private RALNOBEX.Controls.RdioControl radControl6;
        private RALNOBEX.Controls.RdioControl radControl5;
        private RALNOBEX.Controls.RdioControl radControl7;
        private RALNOBEX.Controls.GBoxControl grbTrang;
        private RALNOBEX.Controls.RdioControl radControl10;
        private RALNOBEX.Controls.RdioControl radControl11;
        private RALNOBEX.Controls.GBoxControl grbMa_Nghiep_Vu_0;
        private RALNOBEX.Controls.TextControl txvTen_Dm8;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.TextNumeric txvShow_Tong;
        private RALNOBEX.Controls.TextControl txvTen_Dm6;
        private RALNOBEX.Controls.LabelControl lblShow_Tong_0;
        private RALNOBEX.Controls.LabelControl lblTen_Dia_Chi_0;
        private RALNOBEX.Controls.TextControl txvTen_Dia_Chi;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextControl txvMa_Dia_Chi;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.GBoxControl grbMa_Dm8;
        private RALNOBEX.Controls.RdioControl radControl2;
        private RALNOBEX.Controls.RdioControl radControl1;
        private RALNOBEX.Controls.RdioControl radControl3;
        private RALNOBEX.Controls.GBoxControl grbMa_Dm6;
        private RALNOBEX.Controls.RdioControl radControl9;
        private RALNOBEX.Controls.RdioControl radControl12;
    }
}
