namespace RALNOBEX.SystemForms
{
    partial class FormDmCtEditor3
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor3));
            this.GroupBox1 = new global::RALNOBEX.Controls.GBoxControl();
            this.Ten_Ct = new global::RALNOBEX.Controls.TextControl();
            this.lblTen_Ct = new global::RALNOBEX.Controls.LabelControl();
            this.Ma_Ct = new global::RALNOBEX.Controls.TextControl();
            this.lblMa_Ct = new global::RALNOBEX.Controls.LabelControl();
            this.GroupBox2 = new global::RALNOBEX.Controls.GBoxControl();
            this.rioSua_Sl4 = new global::RALNOBEX.Controls.RdioControl();
            this.rioSua_Sl3 = new global::RALNOBEX.Controls.RdioControl();
            this.rioSua_Sl2 = new global::RALNOBEX.Controls.RdioControl();
            this.rioSua_Sl1 = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox3 = new global::RALNOBEX.Controls.GBoxControl();
            this.rioSua_Vat = new global::RALNOBEX.Controls.RdioControl();
            this.rioKhong_Sua_Vat = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox4 = new RALNOBEX.Controls.GBoxControl();
            this.rioKhong_In_LD = new global::RALNOBEX.Controls.RdioControl();
            this.rioIn_LD = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox5 = new global::RALNOBEX.Controls.GBoxControl();
            this.rioKhong_Gioi_Han = new global::RALNOBEX.Controls.RdioControl();
            this.rioGioi_Han = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox6 = new RALNOBEX.Controls.GBoxControl();
            this.rioKhong_Xuat_Kho = new global::RALNOBEX.Controls.RdioControl();
            this.rioXuat_Kho = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox7 = new global::RALNOBEX.Controls.GBoxControl();
            this.rioKhong_Tai_Khoan = new global::RALNOBEX.Controls.RdioControl();
            this.rioTai_Khoan = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox8 = new global::RALNOBEX.Controls.GBoxControl();
            this.rioKhong_Tai = new global::RALNOBEX.Controls.RdioControl();
            this.rioTai = new global::RALNOBEX.Controls.RdioControl();
            this.rioKhong_Tu_Xuat_Hang = new global::RALNOBEX.Controls.RdioControl();
            this.rioTu_Xuat_Hang = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox9 = new global::RALNOBEX.Controls.GBoxControl();
            this.rioKhong_Phu_Thu = new RALNOBEX.Controls.RdioControl();
            this.rioPhu_Thu = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox10 = new global::RALNOBEX.Controls.GBoxControl();
            this.Modal3_Tang_Them = new global::RALNOBEX.Controls.TextControl();
            this.lblModal3_Tang_Them = new global::RALNOBEX.Controls.LabelControl();
            this.Tang_Them = new global::RALNOBEX.Controls.TextNumeric();
            this.Loai = new global::RALNOBEX.Controls.TextControl();
            this.lblLoai = new global::RALNOBEX.Controls.LabelControl();
            this.lblStt_Sap_Xep = new global::RALNOBEX.Controls.LabelControl();
            this.Modal2_Ghi_Chu = new global::RALNOBEX.Controls.TextControl();
            this.lblModal2_Ghi_Chu = new global::RALNOBEX.Controls.LabelControl();
            this.Modal1_Ten_Ct = new global::RALNOBEX.Controls.TextControl();
            this.lblModal1_Ten_Ct = new global::RALNOBEX.Controls.LabelControl();
            this.GroupBox11 = new RALNOBEX.Controls.GBoxControl();
            this.rioKhong_Dung = new global::RALNOBEX.Controls.RdioControl();
            this.rioDung = new global::RALNOBEX.Controls.RdioControl();
            this.rioDung0 = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox12 = new RALNOBEX.Controls.GBoxControl();
            this.rioKhong_Xn_Gia_Cost = new global::RALNOBEX.Controls.RdioControl();
            this.rioXn_Gia_Cost = new global::RALNOBEX.Controls.RdioControl();
            this.rioXn_Gia_Cost0 = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox13 = new global::RALNOBEX.Controls.GBoxControl();
            this.rioKho_Cttk = new global::RALNOBEX.Controls.RdioControl();
            this.rioTaiKhoan_Cttk = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox14 = new RALNOBEX.Controls.GBoxControl();
            this.rioKhong_In_Auto = new global::RALNOBEX.Controls.RdioControl();
            this.rioIn_Auto = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox15 = new RALNOBEX.Controls.GBoxControl();
            this.rioKhong_Chu = new global::RALNOBEX.Controls.RdioControl();
            this.rioChu = new global::RALNOBEX.Controls.RdioControl();
            this.rioChu0 = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox16 = new RALNOBEX.Controls.GBoxControl();
            this.GroupBox17 = new global::RALNOBEX.Controls.GBoxControl();
            this.rioKhong_Doi_Ten_Nx = new global::RALNOBEX.Controls.RdioControl();
            this.rioDoi_Ten_Nx = new global::RALNOBEX.Controls.RdioControl();
            this.rioDoi_Ten_Nx2 = new global::RALNOBEX.Controls.RdioControl();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.GroupBox8.SuspendLayout();
            this.GroupBox9.SuspendLayout();
            this.GroupBox10.SuspendLayout();
            this.GroupBox11.SuspendLayout();
            this.GroupBox12.SuspendLayout();
            this.GroupBox13.SuspendLayout();
            this.GroupBox14.SuspendLayout();
            this.GroupBox15.SuspendLayout();
            this.GroupBox16.SuspendLayout();
            this.GroupBox17.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "[So_Ct] = 1";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "[So_Ct] = 2";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "[So_Ct] = 0";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            // 
            // GroupBox1
            // 

            this.GroupBox1.Controls.Add(this.Ten_Ct);
            this.GroupBox1.Controls.Add(this.lblTen_Ct);
            this.GroupBox1.Controls.Add(this.Ma_Ct);
            this.GroupBox1.Controls.Add(this.lblMa_Ct);
            this.GroupBox1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox1.Location = new global::System.Drawing.Point(12, 28);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new global::System.Drawing.Size(860, 95);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Mã chứng từ";
            this.GroupBox1.TextStringID = 621;
            // 
            // Ten_Ct
            // 
            this.Ten_Ct.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.Ten_Ct.CheckTextSearched = false;
            this.Ten_Ct.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.Ten_Ct.Location = new global::System.Drawing.Point(137, 59);
            this.Ten_Ct.MaxLength = 128;
            this.Ten_Ct.Name = "Ten_Ct";
            this.Ten_Ct.OldValue = null;
            this.Ten_Ct.Size = new global::System.Drawing.Size(717, 20);
            this.Ten_Ct.TabIndex = 1;
            this.Ten_Ct.UserTextLength = global::EZInstance.TextControlLength.ItemDescription;
            this.Ten_Ct.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.Ten_Ct.Value = ((object)(resources.GetObject("Ten_Ct.Value")));
            // 
            // lblTen_Ct
            // 
            this.lblTen_Ct.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Ct.Location = new global::System.Drawing.Point(6, 55);
            this.lblTen_Ct.Name = "lblTen_Ct";
            this.lblTen_Ct.Size = new global::System.Drawing.Size(125, 28);
            this.lblTen_Ct.TabIndex = 0;
            this.lblTen_Ct.Text = "Tên chứng từ :";
            this.lblTen_Ct.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Ct.TextStringID = 623;
            // 
            // Ma_Ct
            // 
            this.Ma_Ct.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.Ma_Ct.CheckTextSearched = false;
            this.Ma_Ct.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.Ma_Ct.Location = new global::System.Drawing.Point(137, 27);
            this.Ma_Ct.MaxLength = 128;
            this.Ma_Ct.Name = "Ma_Ct";
            this.Ma_Ct.OldValue = null;
            this.Ma_Ct.Size = new global::System.Drawing.Size(717, 20);
            this.Ma_Ct.TabIndex = 0;
            this.Ma_Ct.UserTextLength = global::EZInstance.TextControlLength.ItemDescription;
            this.Ma_Ct.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.Ma_Ct.Value = ((object)(resources.GetObject("Ma_Ct.Value")));
            // 
            // lblMa_Ct
            // 
            this.lblMa_Ct.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Ct.Location = new global::System.Drawing.Point(6, 23);
            this.lblMa_Ct.Name = "lblMa_Ct";
            this.lblMa_Ct.Size = new global::System.Drawing.Size(125, 28);
            this.lblMa_Ct.TabIndex = 0;
            this.lblMa_Ct.Text = "Mã chứng từ :";
            this.lblMa_Ct.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ct.TextStringID = 622;
            // 
            // GroupBox2
            // 

            this.GroupBox2.Controls.Add(this.rioSua_Sl4);
            this.GroupBox2.Controls.Add(this.rioSua_Sl3);
            this.GroupBox2.Controls.Add(this.rioSua_Sl2);
            this.GroupBox2.Controls.Add(this.rioSua_Sl1);
            this.GroupBox2.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox2.Location = new global::System.Drawing.Point(12, 262);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.OptionBox = true;
            this.GroupBox2.Size = new global::System.Drawing.Size(314, 67);
            this.GroupBox2.TabIndex = 2;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Cho sửa giá lấy từ số lượng";
            this.GroupBox2.TextStringID = 626;
            // 
            // rioSua_Sl4
            // 
            this.rioSua_Sl4.AutoSize = true;
            this.rioSua_Sl4.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioSua_Sl4.Location = new global::System.Drawing.Point(154, 43);
            this.rioSua_Sl4.Name = "rioSua_Sl4";
            this.rioSua_Sl4.Size = new global::System.Drawing.Size(87, 18);
            this.rioSua_Sl4.TabIndex = 3;
            this.rioSua_Sl4.Text = "Sửa số lượng 4";
            this.rioSua_Sl4.TextStringID = 631;
            this.rioSua_Sl4.UseVisualStyleBackColor = true;
            // 
            // rioSua_Sl3
            // 
            this.rioSua_Sl3.AutoSize = true;
            this.rioSua_Sl3.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioSua_Sl3.Location = new global::System.Drawing.Point(154, 19);
            this.rioSua_Sl3.Name = "rioSua_Sl3";
            this.rioSua_Sl3.Size = new global::System.Drawing.Size(79, 18);
            this.rioSua_Sl3.TabIndex = 2;
            this.rioSua_Sl3.Text = "Sửa số lượng 3";
            this.rioSua_Sl3.TextStringID = 628;
            this.rioSua_Sl3.UseVisualStyleBackColor = true;
            // 
            // rioSua_Sl2
            // 
            this.rioSua_Sl2.AutoSize = true;
            this.rioSua_Sl2.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioSua_Sl2.Location = new global::System.Drawing.Point(12, 43);
            this.rioSua_Sl2.Name = "rioSua_Sl2";
            this.rioSua_Sl2.Size = new global::System.Drawing.Size(72, 18);
            this.rioSua_Sl2.TabIndex = 1;
            this.rioSua_Sl2.Text = "Số lượng 2";
            this.rioSua_Sl2.TextStringID = 630;
            this.rioSua_Sl2.UseVisualStyleBackColor = true;
            // 
            // rioSua_Sl1
            // 
            this.rioSua_Sl1.AutoSize = true;
            this.rioSua_Sl1.Checked = true;
            this.rioSua_Sl1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioSua_Sl1.Location = new global::System.Drawing.Point(12, 19);
            this.rioSua_Sl1.Name = "rioSua_Sl1";
            this.rioSua_Sl1.Size = new global::System.Drawing.Size(63, 18);
            this.rioSua_Sl1.TabIndex = 0;
            this.rioSua_Sl1.TabStop = true;
            this.rioSua_Sl1.Text = "Số lượng";
            this.rioSua_Sl1.TextStringID = 627;
            this.rioSua_Sl1.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 

            this.GroupBox3.Controls.Add(this.rioSua_Vat);
            this.GroupBox3.Controls.Add(this.rioKhong_Sua_Vat);
            this.GroupBox3.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox3.Location = new global::System.Drawing.Point(332, 262);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.OptionBox = true;
            this.GroupBox3.Size = new global::System.Drawing.Size(188, 67);
            this.GroupBox3.TabIndex = 3;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Cho sửa thuế GTGT";
            this.GroupBox3.TextStringID = 632;
            // 
            // rioSua_Vat
            // 
            this.rioSua_Vat.AutoSize = true;
            this.rioSua_Vat.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioSua_Vat.Location = new global::System.Drawing.Point(12, 43);
            this.rioSua_Vat.Name = "rioSua_Vat";
            this.rioSua_Vat.Size = new global::System.Drawing.Size(72, 18);
            this.rioSua_Vat.TabIndex = 1;
            this.rioSua_Vat.Text = "Sửa VAT";
            this.rioSua_Vat.TextStringID = 634;
            this.rioSua_Vat.UseVisualStyleBackColor = true;
            // 
            // rioKhong_Sua_Vat
            // 
            this.rioKhong_Sua_Vat.AutoSize = true;
            this.rioKhong_Sua_Vat.Checked = true;
            this.rioKhong_Sua_Vat.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Sua_Vat.Location = new global::System.Drawing.Point(12, 19);
            this.rioKhong_Sua_Vat.Name = "rioKhong_Sua_Vat";
            this.rioKhong_Sua_Vat.Size = new global::System.Drawing.Size(70, 18);
            this.rioKhong_Sua_Vat.TabIndex = 0;
            this.rioKhong_Sua_Vat.TabStop = true;
            this.rioKhong_Sua_Vat.Text = "Không sửa";
            this.rioKhong_Sua_Vat.TextStringID = 633;
            this.rioKhong_Sua_Vat.UseVisualStyleBackColor = true;
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.rioKhong_In_LD);
            this.GroupBox4.Controls.Add(this.rioIn_LD);
            this.GroupBox4.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox4.Location = new global::System.Drawing.Point(229, 436);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.OptionBox = true;
            this.GroupBox4.Size = new global::System.Drawing.Size(210, 67);
            this.GroupBox4.TabIndex = 8;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Có in bảng kê hay không ?";
            this.GroupBox4.TextStringID = 378;
            // 
            // rioKhong_In_LD
            // 
            this.rioKhong_In_LD.AutoSize = true;
            this.rioKhong_In_LD.Checked = true;
            this.rioKhong_In_LD.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_In_LD.Location = new global::System.Drawing.Point(23, 19);
            this.rioKhong_In_LD.Name = "rioKhong_In_LD";
            this.rioKhong_In_LD.Size = new global::System.Drawing.Size(56, 18);
            this.rioKhong_In_LD.TabIndex = 0;
            this.rioKhong_In_LD.TabStop = true;
            this.rioKhong_In_LD.Text = "Không";
            this.rioKhong_In_LD.TextStringID = 348;
            this.rioKhong_In_LD.UseVisualStyleBackColor = true;
            // 
            // rioIn_LD
            // 
            this.rioIn_LD.AutoSize = true;
            this.rioIn_LD.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioIn_LD.Location = new global::System.Drawing.Point(23, 43);
            this.rioIn_LD.Name = "rioIn_LD";
            this.rioIn_LD.Size = new global::System.Drawing.Size(38, 18);
            this.rioIn_LD.TabIndex = 1;
            this.rioIn_LD.Text = "Có";
            this.rioIn_LD.TextStringID = 347;
            this.rioIn_LD.UseVisualStyleBackColor = true;
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.rioKhong_Gioi_Han);
            this.GroupBox5.Controls.Add(this.rioGioi_Han);
            this.GroupBox5.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox5.Location = new global::System.Drawing.Point(446, 436);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.OptionBox = true;
            this.GroupBox5.Size = new global::System.Drawing.Size(210, 67);
            this.GroupBox5.TabIndex = 9;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Giới hạn số dòng";
            this.GroupBox5.TextStringID = 640;
            // 
            // rioKhong_Gioi_Han
            // 
            this.rioKhong_Gioi_Han.AutoSize = true;
            this.rioKhong_Gioi_Han.Checked = true;
            this.rioKhong_Gioi_Han.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Gioi_Han.Location = new global::System.Drawing.Point(23, 19);
            this.rioKhong_Gioi_Han.Name = "rioKhong_Gioi_Han";
            this.rioKhong_Gioi_Han.Size = new global::System.Drawing.Size(56, 18);
            this.rioKhong_Gioi_Han.TabIndex = 0;
            this.rioKhong_Gioi_Han.TabStop = true;
            this.rioKhong_Gioi_Han.Text = "Không";
            this.rioKhong_Gioi_Han.TextStringID = 348;
            this.rioKhong_Gioi_Han.UseVisualStyleBackColor = true;
            // 
            // rioGioi_Han
            // 
            this.rioGioi_Han.AutoSize = true;
            this.rioGioi_Han.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioGioi_Han.Location = new global::System.Drawing.Point(23, 43);
            this.rioGioi_Han.Name = "rioGioi_Han";
            this.rioGioi_Han.Size = new global::System.Drawing.Size(38, 18);
            this.rioGioi_Han.TabIndex = 1;
            this.rioGioi_Han.Text = "Có";
            this.rioGioi_Han.TextStringID = 347;
            this.rioGioi_Han.UseVisualStyleBackColor = true;
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.rioKhong_Tu_Xuat_Hang);
            this.GroupBox6.Controls.Add(this.rioTu_Xuat_Hang);
            this.GroupBox6.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox6.Location = new global::System.Drawing.Point(663, 436);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.OptionBox = true;
            this.GroupBox6.Size = new global::System.Drawing.Size(210, 67);
            this.GroupBox6.TabIndex = 10;
            this.GroupBox6.TabStop = false;
            this.GroupBox6.Text = "Tự xuất hàng";
            this.GroupBox6.TextStringID = 381;
            // 
            // rioKhong_Xuat_Kho
            // 
            this.rioKhong_Xuat_Kho.AutoSize = true;
            this.rioKhong_Xuat_Kho.Checked = true;
            this.rioKhong_Xuat_Kho.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Xuat_Kho.Location = new global::System.Drawing.Point(23, 19);
            this.rioKhong_Xuat_Kho.Name = "rioKhong_Xuat_Kho";
            this.rioKhong_Xuat_Kho.Size = new global::System.Drawing.Size(56, 18);
            this.rioKhong_Xuat_Kho.TabIndex = 0;
            this.rioKhong_Xuat_Kho.TabStop = true;
            this.rioKhong_Xuat_Kho.Text = "Không";
            this.rioKhong_Xuat_Kho.TextStringID = 348;
            this.rioKhong_Xuat_Kho.UseVisualStyleBackColor = true;
            // 
            // rioXuat_Kho
            // 
            this.rioXuat_Kho.AutoSize = true;
            this.rioXuat_Kho.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioXuat_Kho.Location = new global::System.Drawing.Point(23, 43);
            this.rioXuat_Kho.Name = "rioXuat_Kho";
            this.rioXuat_Kho.Size = new global::System.Drawing.Size(38, 18);
            this.rioXuat_Kho.TabIndex = 1;
            this.rioXuat_Kho.Text = "Có";
            this.rioXuat_Kho.TextStringID = 347;
            this.rioXuat_Kho.UseVisualStyleBackColor = true;
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.rioKhong_Xuat_Kho);
            this.GroupBox7.Controls.Add(this.rioXuat_Kho);
            this.GroupBox7.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox7.Location = new global::System.Drawing.Point(229, 509);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.OptionBox = true;
            this.GroupBox7.Size = new global::System.Drawing.Size(210, 67);
            this.GroupBox7.TabIndex = 12;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Xuất hàng ở kho";
            this.GroupBox7.TextStringID = 338;
            // 
            // rioKhong_Tai_Khoan
            // 
            this.rioKhong_Tai_Khoan.AutoSize = true;
            this.rioKhong_Tai_Khoan.Checked = true;
            this.rioKhong_Tai_Khoan.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Tai_Khoan.Location = new global::System.Drawing.Point(23, 19);
            this.rioKhong_Tai_Khoan.Name = "rioKhong_Tai_Khoan";
            this.rioKhong_Tai_Khoan.Size = new global::System.Drawing.Size(70, 18);
            this.rioKhong_Tai_Khoan.TabIndex = 0;
            this.rioKhong_Tai_Khoan.TabStop = true;
            this.rioKhong_Tai_Khoan.Text = "Không tải";
            this.rioKhong_Tai_Khoan.TextStringID = 495;
            this.rioKhong_Tai_Khoan.UseVisualStyleBackColor = true;
            // 
            // rioTai_Khoan
            // 
            this.rioTai_Khoan.AutoSize = true;
            this.rioTai_Khoan.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioTai_Khoan.Location = new global::System.Drawing.Point(23, 43);
            this.rioTai_Khoan.Name = "rioTai_Khoan";
            this.rioTai_Khoan.Size = new global::System.Drawing.Size(57, 18);
            this.rioTai_Khoan.TabIndex = 1;
            this.rioTai_Khoan.Text = "Có tải";
            this.rioTai_Khoan.TextStringID = 637;
            this.rioTai_Khoan.UseVisualStyleBackColor = true;
            // 
            // GroupBox8
            // 
            this.GroupBox8.Controls.Add(this.rioKhong_Tai);
            this.GroupBox8.Controls.Add(this.rioTai);
            this.GroupBox8.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox8.Location = new global::System.Drawing.Point(446, 509);
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.OptionBox = true;
            this.GroupBox8.Size = new global::System.Drawing.Size(210, 67);
            this.GroupBox8.TabIndex = 13;
            this.GroupBox8.TabStop = false;
            this.GroupBox8.Text = "Tải khoản";
            this.GroupBox8.TextStringID = 641;
            // 
            // rioKhong_Tai
            // 
            this.rioKhong_Tai.AutoSize = true;
            this.rioKhong_Tai.Checked = true;
            this.rioKhong_Tai.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Tai.Location = new global::System.Drawing.Point(23, 19);
            this.rioKhong_Tai.Name = "rioKhong_Tai";
            this.rioKhong_Tai.Size = new global::System.Drawing.Size(56, 18);
            this.rioKhong_Tai.TabIndex = 0;
            this.rioKhong_Tai.TabStop = true;
            this.rioKhong_Tai.Text = "Không";
            this.rioKhong_Tai.TextStringID = 348;
            this.rioKhong_Tai.UseVisualStyleBackColor = true;
            // 
            // rioTai
            // 
            this.rioTai.AutoSize = true;
            this.rioTai.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioTai.Location = new global::System.Drawing.Point(23, 43);
            this.rioTai.Name = "rioTai";
            this.rioTai.Size = new global::System.Drawing.Size(38, 18);
            this.rioTai.TabIndex = 1;
            this.rioTai.Text = "Có";
            this.rioTai.TextStringID = 347;
            this.rioTai.UseVisualStyleBackColor = true;
            // 
            // rioKhong_Tu_Xuat_Hang
            // 
            this.rioKhong_Tu_Xuat_Hang.AutoSize = true;
            this.rioKhong_Tu_Xuat_Hang.Checked = true;
            this.rioKhong_Tu_Xuat_Hang.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Tu_Xuat_Hang.Location = new global::System.Drawing.Point(23, 19);
            this.rioKhong_Tu_Xuat_Hang.Name = "rioKhong_Tu_Xuat_Hang";
            this.rioKhong_Tu_Xuat_Hang.Size = new global::System.Drawing.Size(56, 18);
            this.rioKhong_Tu_Xuat_Hang.TabIndex = 0;
            this.rioKhong_Tu_Xuat_Hang.TabStop = true;
            this.rioKhong_Tu_Xuat_Hang.Text = "Không";
            this.rioKhong_Tu_Xuat_Hang.TextStringID = 348;
            this.rioKhong_Tu_Xuat_Hang.UseVisualStyleBackColor = true;
            // 
            // rioTu_Xuat_Hang
            // 
            this.rioTu_Xuat_Hang.AutoSize = true;
            this.rioTu_Xuat_Hang.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioTu_Xuat_Hang.Location = new global::System.Drawing.Point(23, 43);
            this.rioTu_Xuat_Hang.Name = "rioTu_Xuat_Hang";
            this.rioTu_Xuat_Hang.Size = new global::System.Drawing.Size(38, 18);
            this.rioTu_Xuat_Hang.TabIndex = 1;
            this.rioTu_Xuat_Hang.Text = "Có";
            this.rioTu_Xuat_Hang.TextStringID = 347;
            this.rioTu_Xuat_Hang.UseVisualStyleBackColor = true;
            // 
            // GroupBox9
            // 
            this.GroupBox9.Controls.Add(this.rioKhong_Phu_Thu);
            this.GroupBox9.Controls.Add(this.rioPhu_Thu);
            this.GroupBox9.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox9.Location = new global::System.Drawing.Point(12, 509);
            this.GroupBox9.Name = "GroupBox9";
            this.GroupBox9.OptionBox = true;
            this.GroupBox9.Size = new global::System.Drawing.Size(210, 67);
            this.GroupBox9.TabIndex = 11;
            this.GroupBox9.TabStop = false;
            this.GroupBox9.Text = "Phụ thu";
            this.GroupBox9.TextStringID = 1698;
            // 
            // rioKhong_Phu_Thu
            // 
            this.rioKhong_Phu_Thu.AutoSize = true;
            this.rioKhong_Phu_Thu.Checked = true;
            this.rioKhong_Phu_Thu.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Phu_Thu.Location = new global::System.Drawing.Point(23, 19);
            this.rioKhong_Phu_Thu.Name = "rioKhong_Phu_Thu";
            this.rioKhong_Phu_Thu.Size = new global::System.Drawing.Size(56, 18);
            this.rioKhong_Phu_Thu.TabIndex = 0;
            this.rioKhong_Phu_Thu.TabStop = true;
            this.rioKhong_Phu_Thu.Text = "Không";
            this.rioKhong_Phu_Thu.TextStringID = 348;
            this.rioKhong_Phu_Thu.UseVisualStyleBackColor = true;
            // 
            // rioPhu_Thu
            // 
            this.rioPhu_Thu.AutoSize = true;
            this.rioPhu_Thu.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioPhu_Thu.Location = new global::System.Drawing.Point(23, 43);
            this.rioPhu_Thu.Name = "rioPhu_Thu";
            this.rioPhu_Thu.Size = new global::System.Drawing.Size(38, 18);
            this.rioPhu_Thu.TabIndex = 1;
            this.rioPhu_Thu.Text = "Có";
            this.rioPhu_Thu.TextStringID = 347;
            this.rioPhu_Thu.UseVisualStyleBackColor = true;
            // 
            // GroupBox10
            // 
            this.GroupBox10.Controls.Add(this.Modal3_Tang_Them);
            this.GroupBox10.Controls.Add(this.lblModal3_Tang_Them);
            this.GroupBox10.Controls.Add(this.Tang_Them);
            this.GroupBox10.Controls.Add(this.Loai);
            this.GroupBox10.Controls.Add(this.lblStt_Sap_Xep);
            this.GroupBox10.Controls.Add(this.lblLoai);
            this.GroupBox10.Controls.Add(this.Modal2_Ghi_Chu);
            this.GroupBox10.Controls.Add(this.lblModal2_Ghi_Chu);
            this.GroupBox10.Controls.Add(this.Modal1_Ten_Ct);
            this.GroupBox10.Controls.Add(this.lblModal1_Ten_Ct);
            this.GroupBox10.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox10.Location = new global::System.Drawing.Point(12, 129);
            this.GroupBox10.Name = "GroupBox10";
            this.GroupBox10.Size = new global::System.Drawing.Size(860, 127);
            this.GroupBox10.TabIndex = 1;
            this.GroupBox10.TabStop = false;
            this.GroupBox10.Text = "Tên chứng từ";
            this.GroupBox10.TextStringID = 624;
            // 
            // Modal3_Tang_Them
            // 
            this.Modal3_Tang_Them.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.Modal3_Tang_Them.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.Modal3_Tang_Them.CheckTextSearched = false;
            this.Modal3_Tang_Them.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.Modal3_Tang_Them.Location = new global::System.Drawing.Point(432, 91);
            this.Modal3_Tang_Them.MaxLength = 128;
            this.Modal3_Tang_Them.Name = "Modal3_Tang_Them";
            this.Modal3_Tang_Them.OldValue = null;
            this.Modal3_Tang_Them.Size = new global::System.Drawing.Size(150, 20);
            this.Modal3_Tang_Them.TabIndex = 3;
            this.Modal3_Tang_Them.UserTextLength = global::EZInstance.TextControlLength.ItemDescription;
            this.Modal3_Tang_Them.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.Modal3_Tang_Them.Value = ((object)(resources.GetObject("Modal3_Tang_Them.Value")));
            // 
            // lblModal3_Tang_Them
            // 
            this.lblModal3_Tang_Them.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.lblModal3_Tang_Them.Location = new global::System.Drawing.Point(312, 87);
            this.lblModal3_Tang_Them.Name = "lblModal3_Tang_Them";
            this.lblModal3_Tang_Them.Size = new global::System.Drawing.Size(114, 28);
            this.lblModal3_Tang_Them.TabIndex = 4;
            this.lblModal3_Tang_Them.Text = "Tăng thêm :";
            this.lblModal3_Tang_Them.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.lblModal3_Tang_Them.TextStringID = 313;
            // 
            // Tang_Them
            // 
            this.Tang_Them.AllowNegative = false;
            this.Tang_Them.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.Tang_Them.Location = new global::System.Drawing.Point(807, 91);
            this.Tang_Them.Name = "Tang_Them";
            this.Tang_Them.NumericScaleOnFocus = 0;
            this.Tang_Them.NumericScaleOnLostFocus = 0;
            this.Tang_Them.NumericValue = 0;
            this.Tang_Them.OldValue = null;
            this.Tang_Them.Size = new global::System.Drawing.Size(47, 20);
            this.Tang_Them.TabIndex = 4;
            this.Tang_Them.Text = "0";
            this.Tang_Them.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.Tang_Them.Value = ((object)(resources.GetObject("Tang_Them.Value")));
            this.Tang_Them.ZeroIsShown = true;
            // 
            // Loai
            // 
            this.Loai.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.Loai.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.Loai.CheckTextSearched = false;
            this.Loai.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.Loai.Location = new global::System.Drawing.Point(137, 91);
            this.Loai.MaxLength = 128;
            this.Loai.Name = "Loai";
            this.Loai.OldValue = null;
            this.Loai.Size = new global::System.Drawing.Size(150, 20);
            this.Loai.TabIndex = 2;
            this.Loai.UserTextLength = global::EZInstance.TextControlLength.ItemDescription;
            this.Loai.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.Loai.Value = ((object)(resources.GetObject("Loai.Value")));
            // 
            // lblLoai
            // 
            this.lblLoai.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.lblLoai.Location = new global::System.Drawing.Point(6, 87);
            this.lblLoai.Name = "lblLoai";
            this.lblLoai.Size = new global::System.Drawing.Size(125, 28);
            this.lblLoai.TabIndex = 0;
            this.lblLoai.Text = "Loại :";
            this.lblLoai.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai.TextStringID = 310;
            // 
            // lblStt_Sap_Xep
            // 
            this.lblStt_Sap_Xep.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.lblStt_Sap_Xep.Location = new global::System.Drawing.Point(624, 87);
            this.lblStt_Sap_Xep.Name = "lblStt_Sap_Xep";
            this.lblStt_Sap_Xep.Size = new global::System.Drawing.Size(177, 28);
            this.lblStt_Sap_Xep.TabIndex = 0;
            this.lblStt_Sap_Xep.Text = "Số thứ tự sắp xếp :";
            this.lblStt_Sap_Xep.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.lblStt_Sap_Xep.TextStringID = 625;
            // 
            // Modal2_Ghi_Chu
            // 
            this.Modal2_Ghi_Chu.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.Modal2_Ghi_Chu.CheckTextSearched = false;
            this.Modal2_Ghi_Chu.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.Modal2_Ghi_Chu.Location = new global::System.Drawing.Point(137, 59);
            this.Modal2_Ghi_Chu.MaxLength = 128;
            this.Modal2_Ghi_Chu.Name = "Modal2_Ghi_Chu";
            this.Modal2_Ghi_Chu.OldValue = null;
            this.Modal2_Ghi_Chu.Size = new global::System.Drawing.Size(717, 20);
            this.Modal2_Ghi_Chu.TabIndex = 1;
            this.Modal2_Ghi_Chu.UserTextLength = global::EZInstance.TextControlLength.ItemDescription;
            this.Modal2_Ghi_Chu.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.Modal2_Ghi_Chu.Value = ((object)(resources.GetObject("Modal2_Ghi_Chu.Value")));
            // 
            // lblModal2_Ghi_Chu
            // 
            this.lblModal2_Ghi_Chu.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.lblModal2_Ghi_Chu.Location = new global::System.Drawing.Point(6, 55);
            this.lblModal2_Ghi_Chu.Name = "lblModal2_Ghi_Chu";
            this.lblModal2_Ghi_Chu.Size = new global::System.Drawing.Size(125, 28);
            this.lblModal2_Ghi_Chu.TabIndex = 0;
            this.lblModal2_Ghi_Chu.Text = "Ghi chú :";
            this.lblModal2_Ghi_Chu.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModal2_Ghi_Chu.TextStringID = 312;
            // 
            // Modal1_Ten_Ct
            // 
            this.Modal1_Ten_Ct.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.Modal1_Ten_Ct.CheckTextSearched = false;
            this.Modal1_Ten_Ct.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.Modal1_Ten_Ct.Location = new global::System.Drawing.Point(137, 27);
            this.Modal1_Ten_Ct.MaxLength = 128;
            this.Modal1_Ten_Ct.Name = "Modal1_Ten_Ct";
            this.Modal1_Ten_Ct.OldValue = null;
            this.Modal1_Ten_Ct.Size = new global::System.Drawing.Size(717, 20);
            this.Modal1_Ten_Ct.TabIndex = 0;
            this.Modal1_Ten_Ct.UserTextLength = global::EZInstance.TextControlLength.ItemDescription;
            this.Modal1_Ten_Ct.UserTrimMode = global::EZInstance.TextControlTrimMode.All;
            this.Modal1_Ten_Ct.Value = ((object)(resources.GetObject("Modal1_Ten_Ct.Value")));
            // 
            // lblModal1_Ten_Ct
            // 
            this.lblModal1_Ten_Ct.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.lblModal1_Ten_Ct.Location = new global::System.Drawing.Point(6, 23);
            this.lblModal1_Ten_Ct.Name = "lblModal1_Ten_Ct";
            this.lblModal1_Ten_Ct.Size = new global::System.Drawing.Size(125, 28);
            this.lblModal1_Ten_Ct.TabIndex = 0;
            this.lblModal1_Ten_Ct.Text = "Tên chứng từ :";
            this.lblModal1_Ten_Ct.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModal1_Ten_Ct.TextStringID = 311;
            // 
            // GroupBox11
            // 

            this.GroupBox11.Controls.Add(this.rioDoi_Ten_Nx2);
            this.GroupBox11.Controls.Add(this.rioDoi_Ten_Nx);
            this.GroupBox11.Controls.Add(this.rioKhong_Doi_Ten_Nx);
            this.GroupBox11.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox11.Location = new global::System.Drawing.Point(12, 335);
            this.GroupBox11.Name = "GroupBox11";
            this.GroupBox11.OptionBox = true;
            this.GroupBox11.Size = new global::System.Drawing.Size(210, 95);
            this.GroupBox11.TabIndex = 5;
            this.GroupBox11.TabStop = false;
            this.GroupBox11.Text = "Xn số lượng khi sửa đơn giá";
            this.GroupBox11.TextStringID = 324;
            // 
            // GroupBox17
            // 
            this.GroupBox17.Controls.Add(this.rioKhong_Dung);
            this.GroupBox17.Controls.Add(this.rioDung);
            this.GroupBox17.Controls.Add(this.rioDung0);
            this.GroupBox17.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox17.Location = new global::System.Drawing.Point(229, 335);
            this.GroupBox17.Name = "GroupBox17";
            this.GroupBox17.OptionBox = true;
            this.GroupBox17.Size = new global::System.Drawing.Size(210, 95);
            this.GroupBox17.TabIndex = 6;
            this.GroupBox17.TabStop = false;
            this.GroupBox17.Text = StringDecryptor.Get(-1796327470);
            this.GroupBox17.TextStringID = 323;
            // 
            // rioKhong_Dung
            // 
            this.rioKhong_Dung.AutoSize = true;
            this.rioKhong_Dung.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Dung.Location = new global::System.Drawing.Point(26, 67);
            this.rioKhong_Dung.Name = "rioKhong_Dung";
            this.rioKhong_Dung.Size = new global::System.Drawing.Size(57, 18);
            this.rioKhong_Dung.TabIndex = 2;
            this.rioKhong_Dung.Text = "Không";
            this.rioKhong_Dung.TextStringID = 637;
            this.rioKhong_Dung.UseVisualStyleBackColor = true;
            // 
            // rioDung
            // 
            this.rioDung.AutoSize = true;
            this.rioDung.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioDung.Location = new global::System.Drawing.Point(26, 43);
            this.rioDung.Name = "rioDung";
            this.rioDung.Size = new global::System.Drawing.Size(70, 18);
            this.rioDung.TabIndex = 1;
            this.rioDung.Text = "Có ngừng";
            this.rioDung.TextStringID = 495;
            this.rioDung.UseVisualStyleBackColor = true;
            // 
            // rioDung0
            // 
            this.rioDung0.AutoSize = true;
            this.rioDung0.Checked = true;
            this.rioDung0.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioDung0.Location = new global::System.Drawing.Point(26, 19);
            this.rioDung0.Name = "rioDung0";
            this.rioDung0.Size = new global::System.Drawing.Size(56, 18);
            this.rioDung0.TabIndex = 0;
            this.rioDung0.TabStop = true;
            this.rioDung0.Text = "Không";
            this.rioDung0.TextStringID = 348;
            this.rioDung0.UseVisualStyleBackColor = true;
            // 
            // GroupBox12
            // 
            this.GroupBox12.Controls.Add(this.rioKhong_Xn_Gia_Cost);
            this.GroupBox12.Controls.Add(this.rioXn_Gia_Cost);
            this.GroupBox12.Controls.Add(this.rioXn_Gia_Cost0);
            this.GroupBox12.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox12.Location = new global::System.Drawing.Point(446, 335);
            this.GroupBox12.Name = "GroupBox12";
            this.GroupBox12.OptionBox = true;
            this.GroupBox12.Size = new global::System.Drawing.Size(210, 95);
            this.GroupBox12.TabIndex = 7;
            this.GroupBox12.TabStop = false;
            this.GroupBox12.Text = "Xác nhận khi giá cost = 0";
            this.GroupBox12.TextStringID = 363;
            // 
            // rioKhong_Xn_Gia_Cost
            // 
            this.rioKhong_Xn_Gia_Cost.AutoSize = true;
            this.rioKhong_Xn_Gia_Cost.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Xn_Gia_Cost.Location = new global::System.Drawing.Point(26, 67);
            this.rioKhong_Xn_Gia_Cost.Name = "rioKhong_Xn_Gia_Cost";
            this.rioKhong_Xn_Gia_Cost.Size = new global::System.Drawing.Size(57, 18);
            this.rioKhong_Xn_Gia_Cost.TabIndex = 2;
            this.rioKhong_Xn_Gia_Cost.Text = "Không";
            this.rioKhong_Xn_Gia_Cost.TextStringID = 637;
            this.rioKhong_Xn_Gia_Cost.UseVisualStyleBackColor = true;
            // 
            // rioXn_Gia_Cost
            // 
            this.rioXn_Gia_Cost.AutoSize = true;
            this.rioXn_Gia_Cost.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioXn_Gia_Cost.Location = new global::System.Drawing.Point(26, 43);
            this.rioXn_Gia_Cost.Name = "rioXn_Gia_Cost";
            this.rioXn_Gia_Cost.Size = new global::System.Drawing.Size(70, 18);
            this.rioXn_Gia_Cost.TabIndex = 1;
            this.rioXn_Gia_Cost.Text = "Có ngừng";
            this.rioXn_Gia_Cost.TextStringID = 495;
            this.rioXn_Gia_Cost.UseVisualStyleBackColor = true;
            // 
            // rioXn_Gia_Cost0
            // 
            this.rioXn_Gia_Cost0.AutoSize = true;
            this.rioXn_Gia_Cost0.Checked = true;
            this.rioXn_Gia_Cost0.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioXn_Gia_Cost0.Location = new global::System.Drawing.Point(26, 19);
            this.rioXn_Gia_Cost0.Name = "rioXn_Gia_Cost0";
            this.rioXn_Gia_Cost0.Size = new global::System.Drawing.Size(56, 18);
            this.rioXn_Gia_Cost0.TabIndex = 0;
            this.rioXn_Gia_Cost0.TabStop = true;
            this.rioXn_Gia_Cost0.Text = "Không";
            this.rioXn_Gia_Cost0.TextStringID = 348;
            this.rioXn_Gia_Cost0.UseVisualStyleBackColor = true;
            // 
            // GroupBox13
            // 
            this.GroupBox13.Controls.Add(this.rioKho_Cttk);
            this.GroupBox13.Controls.Add(this.rioTaiKhoan_Cttk);
            this.GroupBox13.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox13.Location = new global::System.Drawing.Point(663, 335);
            this.GroupBox13.Name = "GroupBox13";
            this.GroupBox13.OptionBox = true;
            this.GroupBox13.Size = new global::System.Drawing.Size(210, 95);
            this.GroupBox13.TabIndex = 40;
            this.GroupBox13.TabStop = false;
            this.GroupBox13.Text = "Cân đối tài khoản theo ?";
            this.GroupBox13.TextStringID = 2030;
            // 
            // rioKho_Cttk
            // 
            this.rioKho_Cttk.AutoSize = true;
            this.rioKho_Cttk.Checked = true;
            this.rioKho_Cttk.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKho_Cttk.Location = new global::System.Drawing.Point(23, 19);
            this.rioKho_Cttk.Name = "rioKho_Cttk";
            this.rioKho_Cttk.Size = new global::System.Drawing.Size(56, 18);
            this.rioKho_Cttk.TabIndex = 0;
            this.rioKho_Cttk.TabStop = true;
            this.rioKho_Cttk.Text = "Không";
            this.rioKho_Cttk.TextStringID = 348;
            this.rioKho_Cttk.UseVisualStyleBackColor = true;
            // 
            // rioTaiKhoan_Cttk
            // 
            this.rioTaiKhoan_Cttk.AutoSize = true;
            this.rioTaiKhoan_Cttk.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioTaiKhoan_Cttk.Location = new global::System.Drawing.Point(23, 43);
            this.rioTaiKhoan_Cttk.Name = "rioTaiKhoan_Cttk";
            this.rioTaiKhoan_Cttk.Size = new global::System.Drawing.Size(38, 18);
            this.rioTaiKhoan_Cttk.TabIndex = 1;
            this.rioTaiKhoan_Cttk.Text = "Có";
            this.rioTaiKhoan_Cttk.TextStringID = 347;
            this.rioTaiKhoan_Cttk.UseVisualStyleBackColor = true;
            // 
            // GroupBox14
            // 
            this.GroupBox14.Controls.Add(this.rioKhong_In_Auto);
            this.GroupBox14.Controls.Add(this.rioIn_Auto);
            this.GroupBox14.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox14.Location = new global::System.Drawing.Point(12, 436);
            this.GroupBox14.Name = "GroupBox14";
            this.GroupBox14.OptionBox = true;
            this.GroupBox14.Size = new global::System.Drawing.Size(210, 67);
            this.GroupBox14.TabIndex = 41;
            this.GroupBox14.TabStop = false;
            this.GroupBox14.Text = "Có in ngay hay không?";
            this.GroupBox14.TextStringID = 2031;
            // 
            // rioKhong_In_Auto
            // 
            this.rioKhong_In_Auto.AutoSize = true;
            this.rioKhong_In_Auto.Checked = true;
            this.rioKhong_In_Auto.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_In_Auto.Location = new global::System.Drawing.Point(23, 19);
            this.rioKhong_In_Auto.Name = "rioKhong_In_Auto";
            this.rioKhong_In_Auto.Size = new global::System.Drawing.Size(56, 18);
            this.rioKhong_In_Auto.TabIndex = 0;
            this.rioKhong_In_Auto.TabStop = true;
            this.rioKhong_In_Auto.Text = "Không";
            this.rioKhong_In_Auto.TextStringID = 348;
            this.rioKhong_In_Auto.UseVisualStyleBackColor = true;
            // 
            // rioIn_Auto
            // 
            this.rioIn_Auto.AutoSize = true;
            this.rioIn_Auto.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioIn_Auto.Location = new global::System.Drawing.Point(23, 43);
            this.rioIn_Auto.Name = "rioIn_Auto";
            this.rioIn_Auto.Size = new global::System.Drawing.Size(38, 18);
            this.rioIn_Auto.TabIndex = 1;
            this.rioIn_Auto.Text = "Có";
            this.rioIn_Auto.TextStringID = 347;
            this.rioIn_Auto.UseVisualStyleBackColor = true;
            // 
            // GroupBox15
            // 
            this.GroupBox15.Controls.Add(this.rioKhong_Chu);
            this.GroupBox15.Controls.Add(this.rioChu);
            this.GroupBox15.Controls.Add(this.rioChu0);
            this.GroupBox15.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox15.Location = new global::System.Drawing.Point(526, 262);
            this.GroupBox15.Name = "GroupBox15";
            this.GroupBox15.OptionBox = true;
            this.GroupBox15.Size = new global::System.Drawing.Size(346, 67);
            this.GroupBox15.TabIndex = 4;
            this.GroupBox15.TabStop = false;
            this.GroupBox15.Text = "Ngầm định load H.K chữ";
            this.GroupBox15.TextStringID = 1584;
            // 
            // rioKhong_Chu
            // 
            this.rioKhong_Chu.AutoSize = true;
            this.rioKhong_Chu.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Chu.Location = new global::System.Drawing.Point(165, 19);
            this.rioKhong_Chu.Name = "rioKhong_Chu";
            this.rioKhong_Chu.Size = new global::System.Drawing.Size(104, 18);
            this.rioKhong_Chu.TabIndex = 1;
            this.rioKhong_Chu.Text = "Nhập bán hàng";
            this.rioKhong_Chu.TextStringID = 1586;
            this.rioKhong_Chu.UseVisualStyleBackColor = true;
            // 
            // rioChu
            // 
            this.rioChu.AutoSize = true;
            this.rioChu.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioChu.Location = new global::System.Drawing.Point(12, 43);
            this.rioChu.Name = "rioChu";
            this.rioChu.Size = new global::System.Drawing.Size(127, 18);
            this.rioChu.TabIndex = 2;
            this.rioChu.Text = "Xuất chiết khấu chữ";
            this.rioChu.TextStringID = 1587;
            this.rioChu.UseVisualStyleBackColor = true;
            // 
            // rioChu0
            // 
            this.rioChu0.AutoSize = true;
            this.rioChu0.Checked = true;
            this.rioChu0.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioChu0.Location = new global::System.Drawing.Point(12, 19);
            this.rioChu0.Name = "rioChu0";
            this.rioChu0.Size = new global::System.Drawing.Size(71, 18);
            this.rioChu0.TabIndex = 0;
            this.rioChu0.TabStop = true;
            this.rioChu0.Text = StringDecryptor.Get(-1796345409);
            this.rioChu0.TextStringID = 1585;
            this.rioChu0.UseVisualStyleBackColor = true;
            // 
            // GroupBox16
            // 
            this.GroupBox16.Controls.Add(this.rioKhong_Tai_Khoan);
            this.GroupBox16.Controls.Add(this.rioTai_Khoan);
            this.GroupBox16.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.GroupBox16.Location = new global::System.Drawing.Point(663, 509);
            this.GroupBox16.Name = "GroupBox16";
            this.GroupBox16.OptionBox = true;
            this.GroupBox16.Size = new global::System.Drawing.Size(210, 67);
            this.GroupBox16.TabIndex = 14;
            this.GroupBox16.TabStop = false;
            this.GroupBox16.Text = StringDecryptor.Get(-1796341919);
            this.GroupBox16.TextStringID = 642;
            // 
            // rioKhong_Doi_Ten_Nx
            // 
            this.rioKhong_Doi_Ten_Nx.AutoSize = true;
            this.rioKhong_Doi_Ten_Nx.Checked = true;
            this.rioKhong_Doi_Ten_Nx.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioKhong_Doi_Ten_Nx.Location = new global::System.Drawing.Point(26, 19);
            this.rioKhong_Doi_Ten_Nx.Name = "rioKhong_Doi_Ten_Nx";
            this.rioKhong_Doi_Ten_Nx.Size = new global::System.Drawing.Size(56, 18);
            this.rioKhong_Doi_Ten_Nx.TabIndex = 0;
            this.rioKhong_Doi_Ten_Nx.TabStop = true;
            this.rioKhong_Doi_Ten_Nx.Text = "Không";
            this.rioKhong_Doi_Ten_Nx.TextStringID = 348;
            this.rioKhong_Doi_Ten_Nx.UseVisualStyleBackColor = true;
            // 
            // rioDoi_Ten_Nx
            // 
            this.rioDoi_Ten_Nx.AutoSize = true;
            this.rioDoi_Ten_Nx.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioDoi_Ten_Nx.Location = new global::System.Drawing.Point(26, 43);
            this.rioDoi_Ten_Nx.Name = "rioDoi_Ten_Nx";
            this.rioDoi_Ten_Nx.Size = new global::System.Drawing.Size(70, 18);
            this.rioDoi_Ten_Nx.TabIndex = 1;
            this.rioDoi_Ten_Nx.Text = "Có ngừng";
            this.rioDoi_Ten_Nx.TextStringID = 495;
            this.rioDoi_Ten_Nx.UseVisualStyleBackColor = true;
            // 
            // rioDoi_Ten_Nx2
            // 
            this.rioDoi_Ten_Nx2.AutoSize = true;
            this.rioDoi_Ten_Nx2.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.rioDoi_Ten_Nx2.Location = new global::System.Drawing.Point(26, 67);
            this.rioDoi_Ten_Nx2.Name = "rioDoi_Ten_Nx2";
            this.rioDoi_Ten_Nx2.Size = new global::System.Drawing.Size(57, 18);
            this.rioDoi_Ten_Nx2.TabIndex = 2;
            this.rioDoi_Ten_Nx2.Text = "Không";
            this.rioDoi_Ten_Nx2.TextStringID = 637;
            this.rioDoi_Ten_Nx2.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor3
            // 
            this.AddTitleText = "Danh Mục Chứng Từ [Bổ Sung 3]";
            this.ClientSize = new global::System.Drawing.Size(884, 586);
            this.Controls.Add(this.GroupBox13);
            this.Controls.Add(this.GroupBox14);
            this.Controls.Add(this.GroupBox9);
            this.Controls.Add(this.GroupBox15);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.GroupBox8);
            this.Controls.Add(this.GroupBox16);
            this.Controls.Add(this.GroupBox5);
            this.Controls.Add(this.GroupBox10);
            this.Controls.Add(this.GroupBox11);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox4);
            this.Controls.Add(this.GroupBox17);
            this.Controls.Add(this.GroupBox12);
            this.Controls.Add(this.GroupBox6);
            this.Controls.Add(this.GroupBox7);
            this.EditTitleText = "Danh Mục Chứng Từ [Bổ Sung 3]";
            this.FirstFreeCode = "";
            this.Name = "FormDmCtEditor3";
            this.SecondFreeCode = "";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Danh Mục Chứng Từ [Bổ Sung 3]";
            this.TextStringID = 620;
            this.ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.GroupBox7, 0);
            this.Controls.SetChildIndex(this.GroupBox6, 0);
            this.Controls.SetChildIndex(this.GroupBox12, 0);
            this.Controls.SetChildIndex(this.GroupBox17, 0);
            this.Controls.SetChildIndex(this.GroupBox4, 0);
            this.Controls.SetChildIndex(this.GroupBox3, 0);
            this.Controls.SetChildIndex(this.GroupBox2, 0);
            this.Controls.SetChildIndex(this.GroupBox11, 0);
            this.Controls.SetChildIndex(this.GroupBox10, 0);
            this.Controls.SetChildIndex(this.GroupBox5, 0);
            this.Controls.SetChildIndex(this.GroupBox16, 0);
            this.Controls.SetChildIndex(this.GroupBox8, 0);
            this.Controls.SetChildIndex(this.GroupBox1, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.GroupBox15, 0);
            this.Controls.SetChildIndex(this.GroupBox9, 0);
            this.Controls.SetChildIndex(this.GroupBox14, 0);
            this.Controls.SetChildIndex(this.GroupBox13, 0);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.GroupBox8.ResumeLayout(false);
            this.GroupBox8.PerformLayout();
            this.GroupBox9.ResumeLayout(false);
            this.GroupBox9.PerformLayout();
            this.GroupBox10.ResumeLayout(false);
            this.GroupBox10.PerformLayout();
            this.GroupBox11.ResumeLayout(false);
            this.GroupBox11.PerformLayout();
            this.GroupBox12.ResumeLayout(false);
            this.GroupBox12.PerformLayout();
            this.GroupBox13.ResumeLayout(false);
            this.GroupBox13.PerformLayout();
            this.GroupBox14.ResumeLayout(false);
            this.GroupBox14.PerformLayout();
            this.GroupBox15.ResumeLayout(false);
            this.GroupBox15.PerformLayout();
            this.GroupBox16.ResumeLayout(false);
            this.GroupBox16.PerformLayout();
            this.GroupBox17.ResumeLayout(false);
            this.GroupBox17.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.GBoxControl GroupBox1;
        private RALNOBEX.Controls.TextControl Ten_Ct;
        private RALNOBEX.Controls.LabelControl lblTen_Ct;
        private RALNOBEX.Controls.TextControl Ma_Ct;
        private RALNOBEX.Controls.LabelControl lblMa_Ct;
        private RALNOBEX.Controls.GBoxControl GroupBox2;
        private RALNOBEX.Controls.RdioControl rioSua_Sl4;
        private RALNOBEX.Controls.RdioControl rioSua_Sl3;
        private RALNOBEX.Controls.RdioControl rioSua_Sl2;
        private RALNOBEX.Controls.RdioControl rioSua_Sl1;
        private RALNOBEX.Controls.GBoxControl GroupBox3;
        private RALNOBEX.Controls.RdioControl rioSua_Vat;
        private RALNOBEX.Controls.RdioControl rioKhong_Sua_Vat;
        private RALNOBEX.Controls.GBoxControl GroupBox4;
        private RALNOBEX.Controls.RdioControl rioKhong_Gioi_Han;
        private RALNOBEX.Controls.RdioControl rioGioi_Han;
        private RALNOBEX.Controls.RdioControl rioKhong_In_LD;
        private RALNOBEX.Controls.RdioControl rioIn_LD;
        private RALNOBEX.Controls.GBoxControl GroupBox5;
        private RALNOBEX.Controls.RdioControl rioKhong_Dung;
        private RALNOBEX.Controls.RdioControl rioDung;
        private RALNOBEX.Controls.RdioControl rioDung0;
        private RALNOBEX.Controls.GBoxControl GroupBox6;
        private RALNOBEX.Controls.RdioControl rioKhong_Tu_Xuat_Hang;
        private RALNOBEX.Controls.RdioControl rioTu_Xuat_Hang;
        private RALNOBEX.Controls.GBoxControl GroupBox7;
        private RALNOBEX.Controls.RdioControl rioKhong_Xuat_Kho;
        private RALNOBEX.Controls.RdioControl rioXuat_Kho;
        private RALNOBEX.Controls.GBoxControl GroupBox8;
        private RALNOBEX.Controls.RdioControl rioKhong_Tai;
        private RALNOBEX.Controls.RdioControl rioTai;
        private RALNOBEX.Controls.RdioControl rioKhong_Tai_Khoan;
        private RALNOBEX.Controls.RdioControl rioTai_Khoan;
        private RALNOBEX.Controls.GBoxControl GroupBox9;
        private RALNOBEX.Controls.RdioControl rioKhong_Phu_Thu;
        private RALNOBEX.Controls.RdioControl rioPhu_Thu;
        private RALNOBEX.Controls.GBoxControl GroupBox10;
        private RALNOBEX.Controls.TextControl Modal3_Tang_Them;
        private RALNOBEX.Controls.LabelControl lblModal3_Tang_Them;
        private RALNOBEX.Controls.TextNumeric Tang_Them;
        private RALNOBEX.Controls.TextControl Loai;
        private RALNOBEX.Controls.LabelControl lblLoai;
        private RALNOBEX.Controls.LabelControl lblStt_Sap_Xep;
        private RALNOBEX.Controls.TextControl Modal2_Ghi_Chu;
        private RALNOBEX.Controls.LabelControl lblModal2_Ghi_Chu;
        private RALNOBEX.Controls.TextControl Modal1_Ten_Ct;
        private RALNOBEX.Controls.LabelControl lblModal1_Ten_Ct;
        private RALNOBEX.Controls.GBoxControl GroupBox11;
        private RALNOBEX.Controls.RdioControl rioKhong_Doi_Ten_Nx;
        private RALNOBEX.Controls.RdioControl rioDoi_Ten_Nx;
        private RALNOBEX.Controls.RdioControl rioDoi_Ten_Nx2;
        private RALNOBEX.Controls.GBoxControl GroupBox12;
        private RALNOBEX.Controls.RdioControl rioKhong_Xn_Gia_Cost;
        private RALNOBEX.Controls.RdioControl rioXn_Gia_Cost;
        private RALNOBEX.Controls.RdioControl rioXn_Gia_Cost0;
        private RALNOBEX.Controls.GBoxControl GroupBox13;
        private RALNOBEX.Controls.RdioControl rioKho_Cttk;
        private RALNOBEX.Controls.RdioControl rioTaiKhoan_Cttk;
        private RALNOBEX.Controls.GBoxControl GroupBox14;
        private RALNOBEX.Controls.RdioControl rioKhong_In_Auto;
        private RALNOBEX.Controls.RdioControl rioIn_Auto;
        private RALNOBEX.Controls.GBoxControl GroupBox15;
        private RALNOBEX.Controls.RdioControl rioKhong_Chu;
        private RALNOBEX.Controls.RdioControl rioChu;
        private RALNOBEX.Controls.RdioControl rioChu0;
        private RALNOBEX.Controls.GBoxControl GroupBox16;
        private RALNOBEX.Controls.GBoxControl GroupBox17;
    }
}
