using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX;

namespace RALNOBEX.SystemForms
{
    public class FormDmCtEditor2 : RALNOBEX.Controls.FormListEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormDmCtEditor2()
        {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(620);
            EditTitleText = EZInstance.GetTextString(620);
        }

        public override void OnShow()
        {
            txtMa_Hop_Dong1.Value = LocalCurrentRow[StringDecryptor.Get(-1796281552)];
            txtMa_Don_Gia_HD1.Value = LocalCurrentRow[StringDecryptor.Get(-1796281563)];
            txtTen_Khach_Hang.Value = LocalCurrentRow[StringDecryptor.Get(-1796277724)];
            txtTen_Tat.Value = LocalCurrentRow[StringDecryptor.Get(-1796277544)];
            txtMa_Hop_Dong2.Value = LocalCurrentRow[StringDecryptor.Get(-1796315754)];
            txtMa_Don_Gia_HD2.Value = LocalCurrentRow[StringDecryptor.Get(-1796315675)];
            numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Value = LocalCurrentRow[StringDecryptor.Get(-1796316534)];
            gbxTypeMp_Sx_Or_Kd.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796342175)].ToString());
            gbxCanLuuCont.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796342258)].ToString());
            gbxMa_Phong_Or_Khoa.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796315726)].ToString());
            gbxThongBaoHuyKQ.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316588)].ToString());
            gbxMa_Mau_Don_Thuoc.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796315742)].ToString());
            gbxKetThuc.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316439)].ToString());
            gbxEnumCtSang.Value = Convert.ToInt16(LocalCurrentRow[StringDecryptor.Get(-1796316425)].ToString());
            base.OnShow();
        }

        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(txtMa_Hop_Dong1.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Don_Gia_HD1.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Hop_Dong2.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            int countHopDong = txtMa_Hop_Dong2.Text.Length - txtMa_Hop_Dong2.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            int countDonGia = txtMa_Don_Gia_HD2.Text.Length - txtMa_Don_Gia_HD2.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            int countKhachHang = txtTen_Khach_Hang.Text.Length - txtTen_Khach_Hang.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            int countTenTat = txtTen_Tat.Text.Length - txtTen_Tat.Text.Replace(StringDecryptor.Get(-1796321070), string.Empty).Length;
            if (countHopDong != countDonGia || countHopDong != countKhachHang || countHopDong != countTenTat)
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            LocalCurrentRow[StringDecryptor.Get(-1796281552)] = txtMa_Hop_Dong1.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796281563)] = txtMa_Don_Gia_HD1.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796277724)] = txtTen_Khach_Hang.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796277544)] = txtTen_Tat.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315754)] = txtMa_Hop_Dong2.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315675)] = txtMa_Don_Gia_HD2.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316534)] = numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796342175)] = gbxTypeMp_Sx_Or_Kd.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796342258)] = gbxCanLuuCont.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315726)] = gbxMa_Phong_Or_Khoa.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316588)] = gbxThongBaoHuyKQ.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796315742)] = gbxMa_Mau_Don_Thuoc.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316439)] = gbxKetThuc.Value;
            LocalCurrentRow[StringDecryptor.Get(-1796316425)] = gbxEnumCtSang.Value;
            NorvaVel.DmCtDataAccess dataAccess = new NorvaVel.DmCtDataAccess();
            if (ShowMessage(LocalCurrentRow, dataAccess.SaveRow(NewChecked, LocalCurrentRow)))
            {
                return false;
            }
            LocalTable.AcceptChanges();
            return base.OnSave();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor2));
            this.gbxContracGeneral = new RALNOBEX.Controls.GBoxControl();
            this.txtMa_Don_Gia_HD1 = new RALNOBEX.Controls.TextControl();
            this.lblMa_Don_Gia_HD = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hop_Dong1 = new RALNOBEX.Controls.TextControl();
            this.lblMa_Hop_Dong1 = new RALNOBEX.Controls.LabelControl();
            this.gbxTypeMp_Sx_Or_Kd = new RALNOBEX.Controls.GBoxControl();
            this.rdioMp_Kd = new RALNOBEX.Controls.RdioControl();
            this.rdioMp_Sx = new RALNOBEX.Controls.RdioControl();
            this.rdioCanLuuCont = new RALNOBEX.Controls.RdioControl();
            this.rdioKhongLuuCont = new RALNOBEX.Controls.RdioControl();
            this.gbxCanLuuCont = new RALNOBEX.Controls.GBoxControl();
            this.rdioLoai_Sua = new RALNOBEX.Controls.RdioControl();
            this.rdioLoai_Sua2 = new RALNOBEX.Controls.RdioControl();
            this.gbxKetThuc = new RALNOBEX.Controls.GBoxControl();
            this.rdioKtc = new RALNOBEX.Controls.RdioControl();
            this.rdioKhongKtc = new RALNOBEX.Controls.RdioControl();
            this.gbxThongBaoHuyKQ = new RALNOBEX.Controls.GBoxControl();
            this.rdioKoCanTBHuyYsl = new RALNOBEX.Controls.RdioControl();
            this.rdioCanTBHuyYsl = new RALNOBEX.Controls.RdioControl();
            this.rdioCanTBHuyVeRp = new RALNOBEX.Controls.RdioControl();
            this.gbxMa_Mau_Don_Thuoc = new RALNOBEX.Controls.GBoxControl();
            this.rdioMau_DTC = new RALNOBEX.Controls.RdioControl();
            this.rdioMau_DT = new RALNOBEX.Controls.RdioControl();
            this.rdioMau_DYC = new RALNOBEX.Controls.RdioControl();
            this.gbxEnumCtSang = new RALNOBEX.Controls.GBoxControl();
            this.rdioEnumCt_Sang_Y = new RALNOBEX.Controls.RdioControl();
            this.rdioEnumCt_Sang_N = new RALNOBEX.Controls.RdioControl();
            this.gbxPricingData = new RALNOBEX.Controls.GBoxControl();
            this.txtMa_Don_Gia_HD2 = new RALNOBEX.Controls.TextControl();
            this.lblMa_Don_Gia_HD2 = new RALNOBEX.Controls.LabelControl();
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve = new RALNOBEX.Controls.TextNumeric();
            this.txtMa_Hop_Dong2 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Hop_Dong2 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Tat = new RALNOBEX.Controls.TextControl();
            this.lblTen_Tat = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Khach_Hang = new RALNOBEX.Controls.TextControl();
            this.lblTen_Khach_Hang = new RALNOBEX.Controls.LabelControl();
            this.gbxMa_Phong_Or_Khoa = new RALNOBEX.Controls.GBoxControl();
            this.rdioPhong_Khoa = new RALNOBEX.Controls.RdioControl();
            this.rdioKhoa = new RALNOBEX.Controls.RdioControl();
            this.rdioPhong = new RALNOBEX.Controls.RdioControl();
            this.gbxContracGeneral.SuspendLayout();
            this.gbxTypeMp_Sx_Or_Kd.SuspendLayout();
            this.gbxCanLuuCont.SuspendLayout();
            this.gbxKetThuc.SuspendLayout();
            this.gbxThongBaoHuyKQ.SuspendLayout();
            this.gbxMa_Mau_Don_Thuoc.SuspendLayout();
            this.gbxPricingData.SuspendLayout();
            this.gbxMa_Phong_Or_Khoa.SuspendLayout();
            this.gbxEnumCtSang.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "AccountTypeID not in ( 5, 6)";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "AccountTypeID not in ( 5, 6)";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "AccountTypeID not in ( 5, 6 )";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            // 
            // gbxContracGeneral
            // 
            this.gbxContracGeneral.Controls.Add(this.txtMa_Don_Gia_HD1);
            this.gbxContracGeneral.Controls.Add(this.lblMa_Don_Gia_HD);
            this.gbxContracGeneral.Controls.Add(this.txtMa_Hop_Dong1);
            this.gbxContracGeneral.Controls.Add(this.lblMa_Hop_Dong1);
            this.gbxContracGeneral.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbxContracGeneral.Location = new System.Drawing.Point(12, 28);
            this.gbxContracGeneral.Name = "gbxContracGeneral";
            this.gbxContracGeneral.Size = new System.Drawing.Size(860, 95);
            this.gbxContracGeneral.TabIndex = 0;
            this.gbxContracGeneral.TabStop = false;
            this.gbxContracGeneral.Text = "groupBox1";
            this.gbxContracGeneral.TextStringID = 621;
            // 
            // txtMa_Don_Gia_HD1
            // 
            this.txtMa_Don_Gia_HD1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Don_Gia_HD1.CheckTextSearched = false;
            this.txtMa_Don_Gia_HD1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Don_Gia_HD1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Don_Gia_HD1.Location = new System.Drawing.Point(137, 59);
            this.txtMa_Don_Gia_HD1.MaxLength = 128;
            this.txtMa_Don_Gia_HD1.Name = "txtMa_Don_Gia_HD1";
            this.txtMa_Don_Gia_HD1.OldValue = null;
            this.txtMa_Don_Gia_HD1.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Don_Gia_HD1.TabIndex = 1;
            this.txtMa_Don_Gia_HD1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Don_Gia_HD1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Don_Gia_HD1.Value = resources.GetObject("txtMa_Don_Gia_HD1.Value");
            // 
            // lblMa_Don_Gia_HD
            // 
            this.lblMa_Don_Gia_HD.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Don_Gia_HD.Location = new System.Drawing.Point(6, 55);
            this.lblMa_Don_Gia_HD.Name = "lblMa_Don_Gia_HD";
            this.lblMa_Don_Gia_HD.Size = new System.Drawing.Size(125, 28);
            this.lblMa_Don_Gia_HD.TabIndex = 0;
            this.lblMa_Don_Gia_HD.Text = "lblMa_Don_Gia_HD";
            this.lblMa_Don_Gia_HD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Don_Gia_HD.TextStringID = 623;
            // 
            // txtMa_Hop_Dong1
            // 
            this.txtMa_Hop_Dong1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Hop_Dong1.CheckTextSearched = false;
            this.txtMa_Hop_Dong1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Hop_Dong1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Hop_Dong1.Location = new System.Drawing.Point(137, 27);
            this.txtMa_Hop_Dong1.MaxLength = 128;
            this.txtMa_Hop_Dong1.Name = "txtMa_Hop_Dong1";
            this.txtMa_Hop_Dong1.OldValue = null;
            this.txtMa_Hop_Dong1.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Hop_Dong1.TabIndex = 0;
            this.txtMa_Hop_Dong1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Hop_Dong1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hop_Dong1.Value = resources.GetObject("txtMa_Hop_Dong1.Value");
            // 
            // lblMa_Hop_Dong1
            // 
            this.lblMa_Hop_Dong1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Hop_Dong1.Location = new System.Drawing.Point(6, 23);
            this.lblMa_Hop_Dong1.Name = "lblMa_Hop_Dong1";
            this.lblMa_Hop_Dong1.Size = new System.Drawing.Size(125, 28);
            this.lblMa_Hop_Dong1.TabIndex = 0;
            this.lblMa_Hop_Dong1.Text = "lblMa_Hop_Dong1";
            this.lblMa_Hop_Dong1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hop_Dong1.TextStringID = 622;
            // 
            // gbxTypeMp_Sx_Or_Kd
            // 
            this.gbxTypeMp_Sx_Or_Kd.Controls.Add(this.rdioMp_Kd);
            this.gbxTypeMp_Sx_Or_Kd.Controls.Add(this.rdioMp_Sx);
            this.gbxTypeMp_Sx_Or_Kd.Controls.Add(this.rdioCanLuuCont);
            this.gbxTypeMp_Sx_Or_Kd.Controls.Add(this.rdioKhongLuuCont);
            this.gbxTypeMp_Sx_Or_Kd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbxTypeMp_Sx_Or_Kd.Location = new System.Drawing.Point(12, 262);
            this.gbxTypeMp_Sx_Or_Kd.Name = "gbxTypeMp_Sx_Or_Kd";
            this.gbxTypeMp_Sx_Or_Kd.OptionBox = true;
            this.gbxTypeMp_Sx_Or_Kd.Size = new System.Drawing.Size(314, 67);
            this.gbxTypeMp_Sx_Or_Kd.TabIndex = 2;
            this.gbxTypeMp_Sx_Or_Kd.TabStop = false;
            this.gbxTypeMp_Sx_Or_Kd.Text = "gbxTypeMp_Sx_Or_Kd";
            this.gbxTypeMp_Sx_Or_Kd.TextStringID = 626;
            // 
            // rdioMp_Kd
            // 
            this.rdioMp_Kd.AutoSize = true;
            this.rdioMp_Kd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioMp_Kd.Location = new System.Drawing.Point(154, 43);
            this.rdioMp_Kd.Name = "rdioMp_Kd";
            this.rdioMp_Kd.Size = new System.Drawing.Size(87, 18);
            this.rdioMp_Kd.TabIndex = 3;
            this.rdioMp_Kd.Text = "rdioMp_Kd";
            this.rdioMp_Kd.TextStringID = 631;
            this.rdioMp_Kd.UseVisualStyleBackColor = true;
            // 
            // rdioMp_Sx
            // 
            this.rdioMp_Sx.AutoSize = true;
            this.rdioMp_Sx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioMp_Sx.Location = new System.Drawing.Point(154, 19);
            this.rdioMp_Sx.Name = "rdioMp_Sx";
            this.rdioMp_Sx.Size = new System.Drawing.Size(79, 18);
            this.rdioMp_Sx.TabIndex = 2;
            this.rdioMp_Sx.Text = "rdioMp_Sx";
            this.rdioMp_Sx.TextStringID = 628;
            this.rdioMp_Sx.UseVisualStyleBackColor = true;
            // 
            // rdioCanLuuCont
            // 
            this.rdioCanLuuCont.AutoSize = true;
            this.rdioCanLuuCont.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioCanLuuCont.Location = new System.Drawing.Point(12, 43);
            this.rdioCanLuuCont.Name = "rdioCanLuuCont";
            this.rdioCanLuuCont.Size = new System.Drawing.Size(72, 18);
            this.rdioCanLuuCont.TabIndex = 1;
            this.rdioCanLuuCont.Text = "rdioCanLuuCont";
            this.rdioCanLuuCont.TextStringID = 630;
            this.rdioCanLuuCont.UseVisualStyleBackColor = true;
            // 
            // rdioKhongLuuCont
            // 
            this.rdioKhongLuuCont.AutoSize = true;
            this.rdioKhongLuuCont.Checked = true;
            this.rdioKhongLuuCont.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioKhongLuuCont.Location = new System.Drawing.Point(12, 19);
            this.rdioKhongLuuCont.Name = "rdioKhongLuuCont";
            this.rdioKhongLuuCont.Size = new System.Drawing.Size(63, 18);
            this.rdioKhongLuuCont.TabIndex = 0;
            this.rdioKhongLuuCont.TabStop = true;
            this.rdioKhongLuuCont.Text = "rdioNormal";
            this.rdioKhongLuuCont.TextStringID = 627;
            this.rdioKhongLuuCont.UseVisualStyleBackColor = true;
            // 
            // gbxCanLuuCont
            // 
            this.gbxCanLuuCont.Controls.Add(this.rdioLoai_Sua);
            this.gbxCanLuuCont.Controls.Add(this.rdioLoai_Sua2);
            this.gbxCanLuuCont.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbxCanLuuCont.Location = new System.Drawing.Point(332, 262);
            this.gbxCanLuuCont.Name = "gbxCanLuuCont";
            this.gbxCanLuuCont.OptionBox = true;
            this.gbxCanLuuCont.Size = new System.Drawing.Size(188, 67);
            this.gbxCanLuuCont.TabIndex = 3;
            this.gbxCanLuuCont.TabStop = false;
            this.gbxCanLuuCont.Text = "gbxCanLuuCont";
            this.gbxCanLuuCont.TextStringID = 632;
            // 
            // rdioLoai_Sua
            // 
            this.rdioLoai_Sua.AutoSize = true;
            this.rdioLoai_Sua.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioLoai_Sua.Location = new System.Drawing.Point(12, 43);
            this.rdioLoai_Sua.Name = "rdioLoai_Sua";
            this.rdioLoai_Sua.Size = new System.Drawing.Size(72, 18);
            this.rdioLoai_Sua.TabIndex = 1;
            this.rdioLoai_Sua.Text = "rdioSua";
            this.rdioLoai_Sua.TextStringID = 634;
            this.rdioLoai_Sua.UseVisualStyleBackColor = true;
            // 
            // rdioLoai_Sua2
            // 
            this.rdioLoai_Sua2.AutoSize = true;
            this.rdioLoai_Sua2.Checked = true;
            this.rdioLoai_Sua2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioLoai_Sua2.Location = new System.Drawing.Point(12, 19);
            this.rdioLoai_Sua2.Name = "rdioLoai_Sua2";
            this.rdioLoai_Sua2.Size = new System.Drawing.Size(70, 18);
            this.rdioLoai_Sua2.TabIndex = 0;
            this.rdioLoai_Sua2.TabStop = true;
            this.rdioLoai_Sua2.Text = "rdioSua";
            this.rdioLoai_Sua2.TextStringID = 633;
            this.rdioLoai_Sua2.UseVisualStyleBackColor = true;
            // 
            // gbxKetThuc
            // 
            this.gbxKetThuc.Controls.Add(this.rdioKtc);
            this.gbxKetThuc.Controls.Add(this.rdioKhongKtc);
            this.gbxKetThuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbxKetThuc.Location = new System.Drawing.Point(12, 436);
            this.gbxKetThuc.Name = "gbxKetThuc";
            this.gbxKetThuc.OptionBox = true;
            this.gbxKetThuc.Size = new System.Drawing.Size(426, 67);
            this.gbxKetThuc.TabIndex = 7;
            this.gbxKetThuc.TabStop = false;
            this.gbxKetThuc.Text = "gbxKetThuc";
            this.gbxKetThuc.TextStringID = 335;
            // 
            // rdioKtc
            // 
            this.rdioKtc.AutoSize = true;
            this.rdioKtc.Checked = true;
            this.rdioKtc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioKtc.Location = new System.Drawing.Point(23, 19);
            this.rdioKtc.Name = "rdioKtc";
            this.rdioKtc.Size = new System.Drawing.Size(56, 18);
            this.rdioKtc.TabIndex = 0;
            this.rdioKtc.TabStop = true;
            this.rdioKtc.Text = "rdioKtc";
            this.rdioKtc.TextStringID = 348;
            this.rdioKtc.UseVisualStyleBackColor = true;
            // 
            // rdioKhongKtc
            // 
            this.rdioKhongKtc.AutoSize = true;
            this.rdioKhongKtc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioKhongKtc.Location = new System.Drawing.Point(23, 43);
            this.rdioKhongKtc.Name = "rdioKhongKtc";
            this.rdioKhongKtc.Size = new System.Drawing.Size(38, 18);
            this.rdioKhongKtc.TabIndex = 1;
            this.rdioKhongKtc.Text = "N/A";
            this.rdioKhongKtc.TextStringID = 347;
            this.rdioKhongKtc.UseVisualStyleBackColor = true;
            // 
            // gbxThongBaoHuyKQ
            // 
            this.gbxThongBaoHuyKQ.Controls.Add(this.rdioKoCanTBHuyYsl);
            this.gbxThongBaoHuyKQ.Controls.Add(this.rdioCanTBHuyYsl);
            this.gbxThongBaoHuyKQ.Controls.Add(this.rdioCanTBHuyVeRp);
            this.gbxThongBaoHuyKQ.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbxThongBaoHuyKQ.Location = new System.Drawing.Point(12, 335);
            this.gbxThongBaoHuyKQ.Name = "gbxThongBaoHuyKQ";
            this.gbxThongBaoHuyKQ.OptionBox = true;
            this.gbxThongBaoHuyKQ.Size = new System.Drawing.Size(426, 95);
            this.gbxThongBaoHuyKQ.TabIndex = 5;
            this.gbxThongBaoHuyKQ.TabStop = false;
            this.gbxThongBaoHuyKQ.Text = "Booking";
            this.gbxThongBaoHuyKQ.TextStringID = 324;
            // 
            // rdioKoCanTBHuyYsl
            // 
            this.rdioKoCanTBHuyYsl.AutoSize = true;
            this.rdioKoCanTBHuyYsl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioKoCanTBHuyYsl.Location = new System.Drawing.Point(26, 67);
            this.rdioKoCanTBHuyYsl.Name = "rdioKoCanTBHuyYsl";
            this.rdioKoCanTBHuyYsl.Size = new System.Drawing.Size(57, 18);
            this.rdioKoCanTBHuyYsl.TabIndex = 2;
            this.rdioKoCanTBHuyYsl.Text = "rdioDYC";
            this.rdioKoCanTBHuyYsl.TextStringID = 637;
            this.rdioKoCanTBHuyYsl.UseVisualStyleBackColor = true;
            // 
            // rdioCanTBHuyYsl
            // 
            this.rdioCanTBHuyYsl.AutoSize = true;
            this.rdioCanTBHuyYsl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioCanTBHuyYsl.Location = new System.Drawing.Point(26, 43);
            this.rdioCanTBHuyYsl.Name = "rdioCanTBHuyYsl";
            this.rdioCanTBHuyYsl.Size = new System.Drawing.Size(70, 18);
            this.rdioCanTBHuyYsl.TabIndex = 1;
            this.rdioCanTBHuyYsl.Text = "Chữ Ký";
            this.rdioCanTBHuyYsl.TextStringID = 495;
            this.rdioCanTBHuyYsl.UseVisualStyleBackColor = true;
            // 
            // rdioCanTBHuyVeRp
            // 
            this.rdioCanTBHuyVeRp.AutoSize = true;
            this.rdioCanTBHuyVeRp.Checked = true;
            this.rdioCanTBHuyVeRp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioCanTBHuyVeRp.Location = new System.Drawing.Point(26, 19);
            this.rdioCanTBHuyVeRp.Name = "rdioCanTBHuyVeRp";
            this.rdioCanTBHuyVeRp.Size = new System.Drawing.Size(56, 18);
            this.rdioCanTBHuyVeRp.TabIndex = 0;
            this.rdioCanTBHuyVeRp.TabStop = true;
            this.rdioCanTBHuyVeRp.Text = "rdioKtc";
            this.rdioCanTBHuyVeRp.TextStringID = 348;
            this.rdioCanTBHuyVeRp.UseVisualStyleBackColor = true;
            // 
            // gbxMa_Mau_Don_Thuoc
            // 
            this.gbxMa_Mau_Don_Thuoc.Controls.Add(this.rdioMau_DTC);
            this.gbxMa_Mau_Don_Thuoc.Controls.Add(this.rdioMau_DT);
            this.gbxMa_Mau_Don_Thuoc.Controls.Add(this.rdioMau_DYC);
            this.gbxMa_Mau_Don_Thuoc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbxMa_Mau_Don_Thuoc.Location = new System.Drawing.Point(446, 335);
            this.gbxMa_Mau_Don_Thuoc.Name = "gbxMa_Mau_Don_Thuoc";
            this.gbxMa_Mau_Don_Thuoc.OptionBox = true;
            this.gbxMa_Mau_Don_Thuoc.Size = new System.Drawing.Size(426, 95);
            this.gbxMa_Mau_Don_Thuoc.TabIndex = 6;
            this.gbxMa_Mau_Don_Thuoc.TabStop = false;
            this.gbxMa_Mau_Don_Thuoc.Text = "gbxMa_Mau_Don_Thuoc";
            this.gbxMa_Mau_Don_Thuoc.TextStringID = 323;
            // 
            // rdioMau_DTC
            // 
            this.rdioMau_DTC.AutoSize = true;
            this.rdioMau_DTC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioMau_DTC.Location = new System.Drawing.Point(26, 67);
            this.rdioMau_DTC.Name = "rdioMau_DTC";
            this.rdioMau_DTC.Size = new System.Drawing.Size(57, 18);
            this.rdioMau_DTC.TabIndex = 2;
            this.rdioMau_DTC.Text = "rdioDYC";
            this.rdioMau_DTC.TextStringID = 637;
            this.rdioMau_DTC.UseVisualStyleBackColor = true;
            // 
            // rdioMau_DT
            // 
            this.rdioMau_DT.AutoSize = true;
            this.rdioMau_DT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioMau_DT.Location = new System.Drawing.Point(26, 43);
            this.rdioMau_DT.Name = "rdioMau_DT";
            this.rdioMau_DT.Size = new System.Drawing.Size(70, 18);
            this.rdioMau_DT.TabIndex = 1;
            this.rdioMau_DT.Text = "Chữ Ký";
            this.rdioMau_DT.TextStringID = 495;
            this.rdioMau_DT.UseVisualStyleBackColor = true;
            // 
            // rdioMau_DYC
            // 
            this.rdioMau_DYC.AutoSize = true;
            this.rdioMau_DYC.Checked = true;
            this.rdioMau_DYC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioMau_DYC.Location = new System.Drawing.Point(26, 19);
            this.rdioMau_DYC.Name = "rdioMau_DYC";
            this.rdioMau_DYC.Size = new System.Drawing.Size(56, 18);
            this.rdioMau_DYC.TabIndex = 0;
            this.rdioMau_DYC.TabStop = true;
            this.rdioMau_DYC.Text = "rdioKtc";
            this.rdioMau_DYC.TextStringID = 348;
            this.rdioMau_DYC.UseVisualStyleBackColor = true;
            // 
            // gbxPricingData
            // 
            this.gbxPricingData.Controls.Add(this.txtMa_Don_Gia_HD2);
            this.gbxPricingData.Controls.Add(this.lblMa_Don_Gia_HD2);
            this.gbxPricingData.Controls.Add(this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve);
            this.gbxPricingData.Controls.Add(this.txtMa_Hop_Dong2);
            this.gbxPricingData.Controls.Add(this.lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve);
            this.gbxPricingData.Controls.Add(this.lblMa_Hop_Dong2);
            this.gbxPricingData.Controls.Add(this.txtTen_Tat);
            this.gbxPricingData.Controls.Add(this.lblTen_Tat);
            this.gbxPricingData.Controls.Add(this.txtTen_Khach_Hang);
            this.gbxPricingData.Controls.Add(this.lblTen_Khach_Hang);
            this.gbxPricingData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbxPricingData.Location = new System.Drawing.Point(12, 129);
            this.gbxPricingData.Name = "gbxPricingData";
            this.gbxPricingData.Size = new System.Drawing.Size(860, 127);
            this.gbxPricingData.TabIndex = 1;
            this.gbxPricingData.TabStop = false;
            this.gbxPricingData.Text = "groupBox2";
            this.gbxPricingData.TextStringID = 624;
            // 
            // txtMa_Don_Gia_HD2
            // 
            this.txtMa_Don_Gia_HD2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Don_Gia_HD2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Don_Gia_HD2.CheckTextSearched = false;
            this.txtMa_Don_Gia_HD2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Don_Gia_HD2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Don_Gia_HD2.Location = new System.Drawing.Point(432, 91);
            this.txtMa_Don_Gia_HD2.MaxLength = 128;
            this.txtMa_Don_Gia_HD2.Name = "txtMa_Don_Gia_HD2";
            this.txtMa_Don_Gia_HD2.OldValue = null;
            this.txtMa_Don_Gia_HD2.Size = new System.Drawing.Size(150, 20);
            this.txtMa_Don_Gia_HD2.TabIndex = 3;
            this.txtMa_Don_Gia_HD2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Don_Gia_HD2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Don_Gia_HD2.Value = resources.GetObject("txtMa_Don_Gia_HD2.Value");
            // 
            // lblMa_Don_Gia_HD2
            // 
            this.lblMa_Don_Gia_HD2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Don_Gia_HD2.Location = new System.Drawing.Point(312, 87);
            this.lblMa_Don_Gia_HD2.Name = "lblMa_Don_Gia_HD2";
            this.lblMa_Don_Gia_HD2.Size = new System.Drawing.Size(114, 28);
            this.lblMa_Don_Gia_HD2.TabIndex = 4;
            this.lblMa_Don_Gia_HD2.Text = "lblMaLHD";
            this.lblMa_Don_Gia_HD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Don_Gia_HD2.TextStringID = 313;
            // 
            // numSo_Ngay_Cho_Phep_Vuot_Tra_Ve
            // 
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.AllowNegative = false;
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Location = new System.Drawing.Point(807, 91);
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Name = "numSo_Ngay_Cho_Phep_Vuot_Tra_Ve";
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.NumericScaleOnFocus = 0;
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.NumericScaleOnLostFocus = 0;
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.OldValue = null;
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Size = new System.Drawing.Size(47, 20);
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.TabIndex = 4;
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Text = "0";
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Value = resources.GetObject("numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Value");
            this.numSo_Ngay_Cho_Phep_Vuot_Tra_Ve.ZeroIsShown = true;
            // 
            // txtMa_Hop_Dong2
            // 
            this.txtMa_Hop_Dong2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Hop_Dong2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hop_Dong2.CheckTextSearched = false;
            this.txtMa_Hop_Dong2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Hop_Dong2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Hop_Dong2.Location = new System.Drawing.Point(137, 91);
            this.txtMa_Hop_Dong2.MaxLength = 128;
            this.txtMa_Hop_Dong2.Name = "txtMa_Hop_Dong2";
            this.txtMa_Hop_Dong2.OldValue = null;
            this.txtMa_Hop_Dong2.Size = new System.Drawing.Size(150, 20);
            this.txtMa_Hop_Dong2.TabIndex = 2;
            this.txtMa_Hop_Dong2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Hop_Dong2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hop_Dong2.Value = resources.GetObject("txtMa_Hop_Dong2.Value");
            // 
            // lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve
            // 
            this.lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Location = new System.Drawing.Point(624, 87);
            this.lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Name = "lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve";
            this.lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Size = new System.Drawing.Size(177, 28);
            this.lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve.TabIndex = 0;
            this.lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve.Text = "lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve";
            this.lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve.TextStringID = 625;
            // 
            // lblMa_Hop_Dong2
            // 
            this.lblMa_Hop_Dong2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Hop_Dong2.Location = new System.Drawing.Point(6, 87);
            this.lblMa_Hop_Dong2.Name = "lblMa_Hop_Dong2";
            this.lblMa_Hop_Dong2.Size = new System.Drawing.Size(125, 28);
            this.lblMa_Hop_Dong2.TabIndex = 0;
            this.lblMa_Hop_Dong2.Text = "lblNgayDonGiaTu";
            this.lblMa_Hop_Dong2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hop_Dong2.TextStringID = 310;
            // 
            // txtTen_Tat
            // 
            this.txtTen_Tat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Tat.CheckTextSearched = false;
            this.txtTen_Tat.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Tat.Location = new System.Drawing.Point(137, 59);
            this.txtTen_Tat.MaxLength = 128;
            this.txtTen_Tat.Name = "txtTen_Tat";
            this.txtTen_Tat.OldValue = null;
            this.txtTen_Tat.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Tat.TabIndex = 1;
            this.txtTen_Tat.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Tat.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Tat.Value = resources.GetObject("txtTen_Tat.Value");
            // 
            // lblTen_Tat
            // 
            this.lblTen_Tat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Tat.Location = new System.Drawing.Point(6, 55);
            this.lblTen_Tat.Name = "lblTen_Tat";
            this.lblTen_Tat.Size = new System.Drawing.Size(125, 28);
            this.lblTen_Tat.TabIndex = 0;
            this.lblTen_Tat.Text = "lblNgayCongHieuLuc";
            this.lblTen_Tat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Tat.TextStringID = 312;
            // 
            // txtTen_Khach_Hang
            // 
            this.txtTen_Khach_Hang.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Khach_Hang.CheckTextSearched = false;
            this.txtTen_Khach_Hang.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Khach_Hang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Khach_Hang.Location = new System.Drawing.Point(137, 27);
            this.txtTen_Khach_Hang.MaxLength = 128;
            this.txtTen_Khach_Hang.Name = "txtTen_Khach_Hang";
            this.txtTen_Khach_Hang.OldValue = null;
            this.txtTen_Khach_Hang.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Khach_Hang.TabIndex = 0;
            this.txtTen_Khach_Hang.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Khach_Hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Khach_Hang.Value = resources.GetObject("txtTen_Khach_Hang.Value");
            // 
            // lblTen_Khach_Hang
            // 
            this.lblTen_Khach_Hang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Khach_Hang.Location = new System.Drawing.Point(6, 23);
            this.lblTen_Khach_Hang.Name = "lblTen_Khach_Hang";
            this.lblTen_Khach_Hang.Size = new System.Drawing.Size(125, 28);
            this.lblTen_Khach_Hang.TabIndex = 0;
            this.lblTen_Khach_Hang.Text = "lblMa_Nh_Dt7";
            this.lblTen_Khach_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Khach_Hang.TextStringID = 311;
            // 
            // gbxMa_Phong_Or_Khoa
            // 
            this.gbxMa_Phong_Or_Khoa.Controls.Add(this.rdioPhong_Khoa);
            this.gbxMa_Phong_Or_Khoa.Controls.Add(this.rdioKhoa);
            this.gbxMa_Phong_Or_Khoa.Controls.Add(this.rdioPhong);
            this.gbxMa_Phong_Or_Khoa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbxMa_Phong_Or_Khoa.Location = new System.Drawing.Point(526, 262);
            this.gbxMa_Phong_Or_Khoa.Name = "gbxMa_Phong_Or_Khoa";
            this.gbxMa_Phong_Or_Khoa.OptionBox = true;
            this.gbxMa_Phong_Or_Khoa.Size = new System.Drawing.Size(346, 67);
            this.gbxMa_Phong_Or_Khoa.TabIndex = 4;
            this.gbxMa_Phong_Or_Khoa.TabStop = false;
            this.gbxMa_Phong_Or_Khoa.Text = "gbxMa_Phong_Or_Khoa";
            this.gbxMa_Phong_Or_Khoa.TextStringID = 1584;
            // 
            // rdioPhong_Khoa
            // 
            this.rdioPhong_Khoa.AutoSize = true;
            this.rdioPhong_Khoa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioPhong_Khoa.Location = new System.Drawing.Point(165, 19);
            this.rdioPhong_Khoa.Name = "rdioPhong_Khoa";
            this.rdioPhong_Khoa.Size = new System.Drawing.Size(104, 18);
            this.rdioPhong_Khoa.TabIndex = 1;
            this.rdioPhong_Khoa.Text = "rdioPhong_Khoa";
            this.rdioPhong_Khoa.TextStringID = 1586;
            this.rdioPhong_Khoa.UseVisualStyleBackColor = true;
            // 
            // rdioPhong
            // 
            this.rdioPhong.AutoSize = true;
            this.rdioPhong.Checked = true;
            this.rdioPhong.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioPhong.Location = new System.Drawing.Point(12, 19);
            this.rdioPhong.Name = "rdioPhong";
            this.rdioPhong.Size = new System.Drawing.Size(71, 18);
            this.rdioPhong.TabIndex = 0;
            this.rdioPhong.TabStop = true;
            this.rdioPhong.Text = "rdioOn";
            this.rdioPhong.TextStringID = 1585;
            this.rdioPhong.UseVisualStyleBackColor = true;
            // 
            // rdioKhoa
            // 
            this.rdioKhoa.AutoSize = true;
            this.rdioKhoa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioKhoa.Location = new System.Drawing.Point(12, 43);
            this.rdioKhoa.Name = "rdioKhoa";
            this.rdioKhoa.Size = new System.Drawing.Size(127, 18);
            this.rdioKhoa.TabIndex = 2;
            this.rdioKhoa.Text = "rdioPK_Or_Clinic";
            this.rdioKhoa.TextStringID = 1587;
            this.rdioKhoa.UseVisualStyleBackColor = true;
            // 
            // gbxEnumCtSang
            // 
            this.gbxEnumCtSang.Controls.Add(this.rdioEnumCt_Sang_Y);
            this.gbxEnumCtSang.Controls.Add(this.rdioEnumCt_Sang_N);
            this.gbxEnumCtSang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbxEnumCtSang.Location = new System.Drawing.Point(446, 436);
            this.gbxEnumCtSang.Name = "gbxEnumCtSang";
            this.gbxEnumCtSang.OptionBox = true;
            this.gbxEnumCtSang.Size = new System.Drawing.Size(426, 67);
            this.gbxEnumCtSang.TabIndex = 8;
            this.gbxEnumCtSang.TabStop = false;
            this.gbxEnumCtSang.Text = "gbxEnumCtSang";
            this.gbxEnumCtSang.TextStringID = 338;
            // 
            // rdioEnumCt_Sang_N
            // 
            this.rdioEnumCt_Sang_N.AutoSize = true;
            this.rdioEnumCt_Sang_N.Checked = true;
            this.rdioEnumCt_Sang_N.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioEnumCt_Sang_N.Location = new System.Drawing.Point(26, 19);
            this.rdioEnumCt_Sang_N.Name = "rdioEnumCt_Sang_N";
            this.rdioEnumCt_Sang_N.Size = new System.Drawing.Size(56, 18);
            this.rdioEnumCt_Sang_N.TabIndex = 0;
            this.rdioEnumCt_Sang_N.TabStop = true;
            this.rdioEnumCt_Sang_N.Text = "rdioKtc";
            this.rdioEnumCt_Sang_N.TextStringID = 348;
            this.rdioEnumCt_Sang_N.UseVisualStyleBackColor = true;
            // 
            // rdioEnumCt_Sang_Y
            // 
            this.rdioEnumCt_Sang_Y.AutoSize = true;
            this.rdioEnumCt_Sang_Y.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdioEnumCt_Sang_Y.Location = new System.Drawing.Point(26, 43);
            this.rdioEnumCt_Sang_Y.Name = "rdioEnumCt_Sang_Y";
            this.rdioEnumCt_Sang_Y.Size = new System.Drawing.Size(38, 18);
            this.rdioEnumCt_Sang_Y.TabIndex = 1;
            this.rdioEnumCt_Sang_Y.Text = "N/A";
            this.rdioEnumCt_Sang_Y.TextStringID = 347;
            this.rdioEnumCt_Sang_Y.UseVisualStyleBackColor = true;
            // 
            // FormDmCtEditor2
            // 
            this.AddTitleText = "AAA";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.gbxMa_Phong_Or_Khoa);
            this.Controls.Add(this.gbxContracGeneral);
            this.Controls.Add(this.gbxPricingData);
            this.Controls.Add(this.gbxTypeMp_Sx_Or_Kd);
            this.Controls.Add(this.gbxCanLuuCont);
            this.Controls.Add(this.gbxKetThuc);
            this.Controls.Add(this.gbxEnumCtSang);
            this.Controls.Add(this.gbxMa_Mau_Don_Thuoc);
            this.Controls.Add(this.gbxThongBaoHuyKQ);
            this.EditTitleText = "AAA";
            this.FirstFreeCode = "TTYT";
            this.Name = "FormDmCtEditor2";
            this.SecondFreeCode = "MA_HD";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "AAA";
            this.TextStringID = 620;
            this.ThirdFreeCode = "MA_UTT";
            this.Controls.SetChildIndex(this.gbxThongBaoHuyKQ, 0);
            this.Controls.SetChildIndex(this.gbxMa_Mau_Don_Thuoc, 0);
            this.Controls.SetChildIndex(this.gbxEnumCtSang, 0);
            this.Controls.SetChildIndex(this.gbxKetThuc, 0);
            this.Controls.SetChildIndex(this.gbxCanLuuCont, 0);
            this.Controls.SetChildIndex(this.gbxTypeMp_Sx_Or_Kd, 0);
            this.Controls.SetChildIndex(this.gbxPricingData, 0);
            this.Controls.SetChildIndex(this.gbxContracGeneral, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gbxMa_Phong_Or_Khoa, 0);
            this.gbxContracGeneral.ResumeLayout(false);
            this.gbxContracGeneral.PerformLayout();
            this.gbxTypeMp_Sx_Or_Kd.ResumeLayout(false);
            this.gbxTypeMp_Sx_Or_Kd.PerformLayout();
            this.gbxCanLuuCont.ResumeLayout(false);
            this.gbxCanLuuCont.PerformLayout();
            this.gbxKetThuc.ResumeLayout(false);
            this.gbxKetThuc.PerformLayout();
            this.gbxThongBaoHuyKQ.ResumeLayout(false);
            this.gbxThongBaoHuyKQ.PerformLayout();
            this.gbxMa_Mau_Don_Thuoc.ResumeLayout(false);
            this.gbxMa_Mau_Don_Thuoc.PerformLayout();
            this.gbxPricingData.ResumeLayout(false);
            this.gbxPricingData.PerformLayout();
            this.gbxMa_Phong_Or_Khoa.ResumeLayout(false);
            this.gbxMa_Phong_Or_Khoa.PerformLayout();
            this.gbxEnumCtSang.ResumeLayout(false);
            this.gbxEnumCtSang.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.GBoxControl gbxContracGeneral;
        private RALNOBEX.Controls.TextControl txtMa_Don_Gia_HD1;
        private RALNOBEX.Controls.LabelControl lblMa_Don_Gia_HD;
        private RALNOBEX.Controls.TextControl txtMa_Hop_Dong1;
        private RALNOBEX.Controls.LabelControl lblMa_Hop_Dong1;
        private RALNOBEX.Controls.GBoxControl gbxTypeMp_Sx_Or_Kd;
        private RALNOBEX.Controls.RdioControl rdioMp_Kd;
        private RALNOBEX.Controls.RdioControl rdioMp_Sx;
        private RALNOBEX.Controls.RdioControl rdioCanLuuCont;
        private RALNOBEX.Controls.RdioControl rdioKhongLuuCont;
        private RALNOBEX.Controls.GBoxControl gbxCanLuuCont;
        private RALNOBEX.Controls.RdioControl rdioLoai_Sua;
        private RALNOBEX.Controls.RdioControl rdioLoai_Sua2;
        private RALNOBEX.Controls.GBoxControl gbxKetThuc;
        private RALNOBEX.Controls.RdioControl rdioKtc;
        private RALNOBEX.Controls.RdioControl rdioKhongKtc;
        private RALNOBEX.Controls.GBoxControl gbxThongBaoHuyKQ;
        private RALNOBEX.Controls.RdioControl rdioKoCanTBHuyYsl;
        private RALNOBEX.Controls.RdioControl rdioCanTBHuyYsl;
        private RALNOBEX.Controls.RdioControl rdioCanTBHuyVeRp;
        private RALNOBEX.Controls.GBoxControl gbxMa_Mau_Don_Thuoc;
        private RALNOBEX.Controls.RdioControl rdioMau_DTC;
        private RALNOBEX.Controls.RdioControl rdioMau_DT;
        private RALNOBEX.Controls.RdioControl rdioMau_DYC;
        private RALNOBEX.Controls.GBoxControl gbxPricingData;
        private RALNOBEX.Controls.TextControl txtMa_Don_Gia_HD2;
        private RALNOBEX.Controls.LabelControl lblMa_Don_Gia_HD2;
        private RALNOBEX.Controls.TextNumeric numSo_Ngay_Cho_Phep_Vuot_Tra_Ve;
        private RALNOBEX.Controls.TextControl txtMa_Hop_Dong2;
        private RALNOBEX.Controls.LabelControl lblSo_Ngay_Cho_Phep_Vuot_Tra_Ve;
        private RALNOBEX.Controls.LabelControl lblMa_Hop_Dong2;
        private RALNOBEX.Controls.TextControl txtTen_Tat;
        private RALNOBEX.Controls.LabelControl lblTen_Tat;
        private RALNOBEX.Controls.TextControl txtTen_Khach_Hang;
        private RALNOBEX.Controls.LabelControl lblTen_Khach_Hang;
        private RALNOBEX.Controls.GBoxControl gbxMa_Phong_Or_Khoa;
        private RALNOBEX.Controls.RdioControl rdioPhong_Khoa;
        private RALNOBEX.Controls.RdioControl rdioPhong;
        private RALNOBEX.Controls.RdioControl rdioKhoa;
        private RALNOBEX.Controls.GBoxControl gbxEnumCtSang;
        private RALNOBEX.Controls.RdioControl rdioEnumCt_Sang_N;
        private RALNOBEX.Controls.RdioControl rdioEnumCt_Sang_Y;
    }
}
