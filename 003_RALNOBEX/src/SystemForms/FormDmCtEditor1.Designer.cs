using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public class FormDmCtEditor1 : FormListEditor
    {       
        private System.ComponentModel.IContainer components;
        GBoxControl gbThongTinChung;
        #region Initialize

        private TextControl txtMa_Ct;
        private LabelControl lblMa_Ct;
        private TextControl txtTen_Ct;
        private LabelControl lblTen_Ct;
        private GBoxControl gbTinhChatCP;
        private RdioControl rdTinh_Chat0;
        private RdioControl rdTinh_Chat1;
        private RdioControl rdTinh_Chat2;
        private RdioControl rdLa_So_Dien_Thoai;
        private RdioControl rdLa_Dia_Chi;
        private GBoxControl gbMauChiPhi;
        private RdioControl rdMAU_CHI_PHI0;
        private RdioControl rdMAU_CHI_PHI1;
        private GBoxControl GroupBox1;
        private GBoxControl GroupBox2;
        private RdioControl rdTT_CHI_PHI_TTDB_NHAP_KHAU0;
        private RdioControl rdTT_CHI_PHI_TTDB_NHAP_KHAU1;
        private GBoxControl GroupBox3;
        private RdioControl rdTT_CHI_PHI_TTDB_EXPORT0;
        private RdioControl rdTT_CHI_PHI_TTDB_EXPORT1;
        private RdioControl rdTT_CHI_PHI_TTDB_EXPORT2;
        private GBoxControl GroupBox4;
        private RdioControl rdTT_CP_THUE_XUAT_NHAP_KHAU0;
        private RdioControl rdTT_CP_THUE_XUAT_NHAP_KHAU1;
        private GBoxControl GroupBox5;
        private RdioControl rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0;
        private RdioControl rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1;
        private RdioControl rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2;
        private RdioControl rdTT_CP_THUE_NHAP_KHAU0;
        private RdioControl rdTT_CP_THUE_NHAP_KHAU1;
        private GBoxControl GroupBox7;
        private RdioControl rdTT_CP_KHAC0;
        private RdioControl rdTT_CP_KHAC1;
        private GBoxControl gbTinhChat;
        private TextControl txtTen_Ctp;
        private LabelControl lblTen_Ctp;
        private TextControl txtMa_Ctp;
        private LabelControl lblMa_Ctp;
        private TextControl txtMa_Ct1;
        private LabelControl lblMa_Cap1;
        private TextNumeric txtdNhom_Ctp;
        private LabelControl lblMa_Ct1;
        private TextControl txtTen_Ct1;
        private LabelControl lblTen_Ct1;
        private GBoxControl gbTinhChatCP1;
        private RdioControl rdLa_Hang_Hoa;
        private RdioControl rdLa_Vat_Tu;
        private TextControl txtNhom_CTp1;
        private TextSearch txtNhom_Ctp;
        private LabelControl lblNhom_Ctp1;
        private LabelControl lblNhom_Ctp;
        private GBoxControl GroupBox6;
        private RdioControl rdLoai_Gia_Thanh0;
        private RdioControl rdLoai_Gia_Thanh1;
        private RdioControl rdLoai_Gia_Thanh;
        #endregion
        #region Constructor

        public FormDmCtEditor1()
        {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(620);            		//Add
            EditTitleText = EZInstance.GetTextString(620);                  //Edit
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Protected Methods

        public override void OnShow()
        {
            txtMa_Ct.Value = LocalCurrentRow[txtMa_Ct.FieldName];
            txtTen_Ct.Value = LocalCurrentRow[txtTen_Ct.FieldName];
            txtMa_Ct1.Value = LocalCurrentRow["MA_CT1"];
            txtTen_Ct1.Value = LocalCurrentRow["TEN_CT1"];
            txtMa_Ctp.Value = LocalCurrentRow["MA_CTP"];
            txtTen_Ctp.Value = LocalCurrentRow["TEN_CTP"];
            txtdNhom_Ctp.Value = LocalCurrentRow["dNhom_ctp"];
            txtNhom_Ctp.Value = LocalCurrentRow["Nhom_ctp"];
            txtNhom_CTp1.Value = LocalCurrentRow["PLCPHKT"];
            gbTinhChatCP.Value = Convert.ToInt16(LocalCurrentRow["TINH_CHAT"].ToString());
            gbTinhChatCP1.Value = Convert.ToInt16(LocalCurrentRow["TINH_CHAT_CP"].ToString());
            GroupBox6.Value= Convert.ToInt16(LocalCurrentRow["LOAI_GIA_THANH"].ToString());
            GroupBox1.Value = Convert.ToInt16(LocalCurrentRow["TT_CHI_PHI_TTDB_NHAP_KHAU"].ToString());
            GroupBox3.Value= Convert.ToInt16(LocalCurrentRow["TT_CHI_PHI_TTDB_EXPORT"].ToString());
            GroupBox4.Value= Convert.ToInt16(LocalCurrentRow["TT_CP_THUE_XUAT_NHAP_KHAU"].ToString());
            GroupBox2.Value= Convert.ToInt16(LocalCurrentRow["TT_CP_THUE_XUAT_NHAP_KHAU_EXPORT"].ToString());
            gbMauChiPhi.Value= Convert.ToInt16(LocalCurrentRow["MAU_CHI_PHI"].ToString());
            GroupBox5.Value = Convert.ToInt16(LocalCurrentRow["TT_CP_THUE_NHAP_KHAU"].ToString());
            GroupBox7.Value = Convert.ToInt16(LocalCurrentRow["TT_CP_KHAC"].ToString());
            base.OnShow();
        }

        public override bool OnSave()
        {
            if (string.IsNullOrEmpty(txtMa_Ct.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(189), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtTen_Ct.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(190), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Ct1.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(191), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            var slacSH = txtMa_Ctp.Text.Length - txtMa_Ctp.Text.Replace("|", string.Empty).Length;
            var slacTNT = txtTen_Ctp.Text.Length - txtTen_Ctp.Text.Replace("|", string.Empty).Length;
            var slacSHM = txtMa_Ct1.Text.Length - txtMa_Ct1.Text.Replace("|", string.Empty).Length;
            var slacTNTM = txtTen_Ct1.Text.Length - txtTen_Ct1.Text.Replace("|", string.Empty).Length;
            if (slacSH != slacTNT || slacSH != slacSHM || slacSH != slacTNTM)
            {
                MessageBox.Show(EZInstance.GetTextString(192), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            LocalCurrentRow[txtMa_Ct.FieldName] = txtMa_Ct.Value;
            LocalCurrentRow[txtTen_Ct.FieldName] = txtTen_Ct.Value;
            LocalCurrentRow["MA_CT1"] = txtMa_Ct1.Value;
            LocalCurrentRow["TEN_CT1"] = txtTen_Ct1.Value;          
            LocalCurrentRow["MA_CTP"] = txtMa_Ctp.Value;
            LocalCurrentRow["TEN_CTP"] = txtTen_Ctp.Value;
            LocalCurrentRow["dNhom_ctp"] = txtdNhom_Ctp.Value;
            LocalCurrentRow["Nhom_ctp"] = txtNhom_Ctp.Value;
            LocalCurrentRow["PLCPHKT"] = txtNhom_CTp1.Value;
            LocalCurrentRow["TINH_CHAT"] = gbTinhChatCP.Value;
            LocalCurrentRow["TINH_CHAT_CP"] = gbTinhChatCP1.Value;
            LocalCurrentRow["LOAI_GIA_THANH"] = GroupBox6.Value;
            LocalCurrentRow["TT_CHI_PHI_TTDB_NHAP_KHAU"] = GroupBox1.Value;
            LocalCurrentRow["TT_CHI_PHI_TTDB_EXPORT"] = GroupBox3.Value;
            LocalCurrentRow["TT_CP_THUE_XUAT_NHAP_KHAU"] = GroupBox4.Value;
            LocalCurrentRow["TT_CP_THUE_XUAT_NHAP_KHAU_EXPORT"] = GroupBox2.Value;
            LocalCurrentRow["MAU_CHI_PHI"] = gbMauChiPhi.Value;
            LocalCurrentRow["TT_CP_THUE_NHAP_KHAU"] = GroupBox5.Value;
            LocalCurrentRow["TT_CP_KHAC"] = GroupBox7.Value;

            NorvaVel.DmCtDataAccess dmCtDataAccess = new NorvaVel.DmCtDataAccess();
            if (ShowMessage(LocalCurrentRow, dmCtDataAccess.SaveRow(NewChecked, LocalCurrentRow)))
                return false;
            LocalTable.AcceptChanges();
            return base.OnSave();
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager _resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmCtEditor1));
            this.gbThongTinChung = new GBoxControl();
            this.txtTen_Ct = new TextControl();
            this.lblTen_Ct = new LabelControl();
            this.txtMa_Ct = new TextControl();
            this.lblMa_Ct = new LabelControl();
            this.gbTinhChatCP = new GBoxControl();
            this.rdLa_So_Dien_Thoai = new RdioControl();
            this.rdLa_Dia_Chi = new RdioControl();
            this.rdTinh_Chat2 = new RdioControl();
            this.rdTinh_Chat0 = new RdioControl();
            this.rdTinh_Chat1 = new RdioControl();
            this.gbMauChiPhi = new GBoxControl();
            this.rdMAU_CHI_PHI0 = new RdioControl();
            this.rdMAU_CHI_PHI1 = new RdioControl();
            this.GroupBox1 = new GBoxControl();
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0 = new RdioControl();
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1 = new RdioControl();
            this.GroupBox2 = new GBoxControl();
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0 = new RdioControl();
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1 = new RdioControl();
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2 = new RdioControl();
            this.GroupBox3 = new GBoxControl();
            this.rdTT_CHI_PHI_TTDB_EXPORT0 = new RdioControl();
            this.rdTT_CHI_PHI_TTDB_EXPORT1 = new RdioControl();
            this.rdTT_CHI_PHI_TTDB_EXPORT2 = new RdioControl();
            this.GroupBox4 = new GBoxControl();
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU0 = new RdioControl();
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1 = new RdioControl();
            this.GroupBox5 = new GBoxControl();
            this.rdTT_CP_THUE_NHAP_KHAU0 = new RdioControl();
            this.rdTT_CP_THUE_NHAP_KHAU1 = new RdioControl();
            this.GroupBox7 = new GBoxControl();
            this.rdTT_CP_KHAC0 = new RdioControl();
            this.rdTT_CP_KHAC1 = new RdioControl();
            this.gbTinhChat = new GBoxControl();
            this.txtdNhom_Ctp = new TextNumeric();
            this.txtTen_Ct1 = new TextControl();
            this.txtMa_Ct1 = new TextControl();
            this.lblTen_Ct1 = new LabelControl();
            this.lblMa_Ct1 = new LabelControl();
            this.lblMa_Cap1 = new LabelControl();
            this.txtTen_Ctp = new TextControl();
            this.lblTen_Ctp = new LabelControl();
            this.txtMa_Ctp = new TextControl();
            this.lblMa_Ctp = new LabelControl();
            this.gbTinhChatCP1 = new GBoxControl();
            this.txtNhom_CTp1 = new TextControl();
            this.txtNhom_Ctp = new TextSearch();
            this.lblNhom_Ctp1 = new LabelControl();
            this.lblNhom_Ctp = new LabelControl();
            this.rdLa_Hang_Hoa = new RdioControl();
            this.rdLa_Vat_Tu = new RdioControl();
            this.GroupBox6 = new GBoxControl();
            this.rdLoai_Gia_Thanh0 = new RdioControl();
            this.rdLoai_Gia_Thanh1 = new RdioControl();
            this.rdLoai_Gia_Thanh = new RdioControl();
            gbThongTinChung.SuspendLayout();
            gbTinhChatCP.SuspendLayout();
            gbMauChiPhi.SuspendLayout();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            GroupBox4.SuspendLayout();
            GroupBox5.SuspendLayout();
            GroupBox7.SuspendLayout();
            gbTinhChat.SuspendLayout();
            gbTinhChatCP1.SuspendLayout();
            GroupBox6.SuspendLayout();
            SuspendLayout();
            //
            //txtMa_Loai3
            //
            this.txtMa_Loai3.FirstFilter = "(LOAI_CT='3')";
            this.txtMa_Loai3.Location = new System.Drawing.Point(438, 552);
            this.txtMa_Loai3.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai3.TabIndex = 15;
            //
            //txtMa_Loai2
            //
            this.txtMa_Loai2.FirstFilter = "(LOAI_CT='2')";
            this.txtMa_Loai2.Location = new System.Drawing.Point(280, 552);
            this.txtMa_Loai2.Size = new System.Drawing.Size(156, 20);
            this.txtMa_Loai2.TabIndex = 14;
            //
            //txtMa_Loai1
            //
            this.txtMa_Loai1.FirstFilter = "(LOAI_CT='1')";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 552);
            this.txtMa_Loai1.Size = new System.Drawing.Size(155, 20);
            this.txtMa_Loai1.TabIndex = 13;
            //
            //lblPhan_Loai
            //
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 555);
            //
            //gbThongTinChung
            //
            this.gbThongTinChung.Controls.Add(this.txtTen_Ct);
            this.gbThongTinChung.Controls.Add(this.lblTen_Ct);
            this.gbThongTinChung.Controls.Add(this.txtMa_Ct);
            this.gbThongTinChung.Controls.Add(this.lblMa_Ct);
            this.gbThongTinChung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbThongTinChung.Location = new System.Drawing.Point(12, 28);
            this.gbThongTinChung.Name = "gbThongTinChung";
            this.gbThongTinChung.Size = new System.Drawing.Size(860, 95);
            this.gbThongTinChung.TabIndex = 0;
            this.gbThongTinChung.TabStop = false;
            this.gbThongTinChung.Text = "Chung";
            this.gbThongTinChung.TextStringID = 621;
            //
            //txtTen_Ct
            //
            this.txtTen_Ct.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Ct.CheckTextSearched = false;
            this.txtTen_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Ct.Location = new System.Drawing.Point(137, 59);
            this.txtTen_Ct.MaxLength = 128;
            this.txtTen_Ct.Name = "txtTen_Ct";
            this.txtTen_Ct.OldValue = null;
            this.txtTen_Ct.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Ct.TabIndex = 1;
            this.txtTen_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Ct.Value = ((object)(_resources.GetObject("txtTen_Ct.Value")));
            //
            //lblTen_Ct
            //
            this.lblTen_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Ct.Location = new System.Drawing.Point(6, 55);
            this.lblTen_Ct.Name = "lblTen_Ct";
            this.lblTen_Ct.Size = new System.Drawing.Size(125, 28);
            this.lblTen_Ct.TabIndex = 0;
            this.lblTen_Ct.Text = "Tên cấp (thay đổi)";
            this.lblTen_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Ct.TextStringID = 623;
            //
            //txtMa_Ct
            //
            this.txtMa_Ct.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Ct.CheckTextSearched = false;
            this.txtMa_Ct.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ct.Location = new System.Drawing.Point(137, 27);
            this.txtMa_Ct.MaxLength = 128;
            this.txtMa_Ct.Name = "txtMa_Ct";
            this.txtMa_Ct.OldValue = null;
            this.txtMa_Ct.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Ct.TabIndex = 0;
            this.txtMa_Ct.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ct.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ct.Value = ((object)(_resources.GetObject("txtMa_Ct.Value")));
            //
            //lblMa_Ct
            //
            this.lblMa_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ct.Location = new System.Drawing.Point(6, 23);
            this.lblMa_Ct.Name = "lblMa_Ct";
            this.lblMa_Ct.Size = new System.Drawing.Size(125, 28);
            this.lblMa_Ct.TabIndex = 0;
            this.lblMa_Ct.Text = "Mã cấp (không thay đổi)";
            this.lblMa_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ct.TextStringID = 622;
            //
            //gbTinhChatCP
            //
            this.gbTinhChatCP.Controls.Add(this.rdLa_So_Dien_Thoai);
            this.gbTinhChatCP.Controls.Add(this.rdLa_Dia_Chi);
            this.gbTinhChatCP.Controls.Add(this.rdTinh_Chat2);
            this.gbTinhChatCP.Controls.Add(this.rdTinh_Chat0);
            this.gbTinhChatCP.Controls.Add(this.rdTinh_Chat1);
            this.gbTinhChatCP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbTinhChatCP.Location = new System.Drawing.Point(12, 262);
            this.gbTinhChatCP.Name = "gbTinhChatCP";
            this.gbTinhChatCP.OptionBox = true;
            this.gbTinhChatCP.Size = new System.Drawing.Size(314, 67);
            this.gbTinhChatCP.TabIndex = 2;
            this.gbTinhChatCP.TabStop = false;
            this.gbTinhChatCP.Text = "Tính chất chi phí";
            this.gbTinhChatCP.TextStringID = 626;
            //
            //rdLa_So_Dien_Thoai
            //
            this.rdLa_So_Dien_Thoai.AutoSize = true;
            this.rdLa_So_Dien_Thoai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdLa_So_Dien_Thoai.Location = new System.Drawing.Point(154, 43);
            this.rdLa_So_Dien_Thoai.Name = "rdLa_So_Dien_Thoai";
            this.rdLa_So_Dien_Thoai.Size = new System.Drawing.Size(87, 18);
            this.rdLa_So_Dien_Thoai.TabIndex = 3;
            this.rdLa_So_Dien_Thoai.Text = "SDT ( Ngày )";
            this.rdLa_So_Dien_Thoai.TextStringID = 631;
            this.rdLa_So_Dien_Thoai.UseVisualStyleBackColor = true;
            //
            //rdLa_Dia_Chi
            //
            this.rdLa_Dia_Chi.AutoSize = true;
            this.rdLa_Dia_Chi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdLa_Dia_Chi.Location = new System.Drawing.Point(217, 19);
            this.rdLa_Dia_Chi.Name = "rdLa_Dia_Chi";
            this.rdLa_Dia_Chi.Size = new System.Drawing.Size(82, 18);
            this.rdLa_Dia_Chi.TabIndex = 4;
            this.rdLa_Dia_Chi.Text = "Đơn vị SD";
            this.rdLa_Dia_Chi.TextStringID = 629;
            this.rdLa_Dia_Chi.UseVisualStyleBackColor = true;
            this.rdLa_Dia_Chi.Visible = false;
            //
            //rdTinh_Chat2
            //
            this.rdTinh_Chat2.AutoSize = true;
            this.rdTinh_Chat2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTinh_Chat2.Location = new System.Drawing.Point(154, 19);
            this.rdTinh_Chat2.Name = "rdTinh_Chat2";
            this.rdTinh_Chat2.Size = new System.Drawing.Size(79, 18);
            this.rdTinh_Chat2.TabIndex = 2;
            this.rdTinh_Chat2.Text = "Đơn vị T.T";
            this.rdTinh_Chat2.TextStringID = 628;
            this.rdTinh_Chat2.UseVisualStyleBackColor = true;
            //
            //rdTinh_Chat0
            //
            this.rdTinh_Chat0.AutoSize = true;
            this.rdTinh_Chat0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTinh_Chat0.Location = new System.Drawing.Point(12, 43);
            this.rdTinh_Chat0.Name = "rdTinh_Chat0";
            this.rdTinh_Chat0.Size = new System.Drawing.Size(72, 18);
            this.rdTinh_Chat0.TabIndex = 1;
            this.rdTinh_Chat0.Text = "Chi phí P/V";
            this.rdTinh_Chat0.TextStringID = 630;
            this.rdTinh_Chat0.UseVisualStyleBackColor = true;
            //
            //rdTinh_Chat1
            //
            this.rdTinh_Chat1.AutoSize = true;
            this.rdTinh_Chat1.Checked = true;
            this.rdTinh_Chat1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTinh_Chat1.Location = new System.Drawing.Point(12, 19);
            this.rdTinh_Chat1.Name = "rdTinh_Chat1";
            this.rdTinh_Chat1.Size = new System.Drawing.Size(63, 18);
            this.rdTinh_Chat1.TabIndex = 0;
            this.rdTinh_Chat1.TabStop = true;
            this.rdTinh_Chat1.Text = "Chi phí";
            this.rdTinh_Chat1.TextStringID = 627;
            this.rdTinh_Chat1.UseVisualStyleBackColor = true;
            //
            //gbMauChiPhi
            //
            this.gbMauChiPhi.Controls.Add(this.rdMAU_CHI_PHI0);
            this.gbMauChiPhi.Controls.Add(this.rdMAU_CHI_PHI1);
            this.gbMauChiPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbMauChiPhi.Location = new System.Drawing.Point(332, 262);
            this.gbMauChiPhi.Name = "gbMauChiPhi";
            this.gbMauChiPhi.OptionBox = true;
            this.gbMauChiPhi.Size = new System.Drawing.Size(188, 67);
            this.gbMauChiPhi.TabIndex = 3;
            this.gbMauChiPhi.TabStop = false;
            this.gbMauChiPhi.Text = "Phân loại mẫu chi phí";
            this.gbMauChiPhi.TextStringID = 632;
            //
            //rdMAU_CHI_PHI0
            //
            this.rdMAU_CHI_PHI0.AutoSize = true;
            this.rdMAU_CHI_PHI0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdMAU_CHI_PHI0.Location = new System.Drawing.Point(12, 43);
            this.rdMAU_CHI_PHI0.Name = "rdMAU_CHI_PHI0";
            this.rdMAU_CHI_PHI0.Size = new System.Drawing.Size(72, 18);
            this.rdMAU_CHI_PHI0.TabIndex = 1;
            this.rdMAU_CHI_PHI0.Text = "Mẫu CPQL";
            this.rdMAU_CHI_PHI0.TextStringID = 634;
            this.rdMAU_CHI_PHI0.UseVisualStyleBackColor = true;
            //
            //rdMAU_CHI_PHI1
            //
            this.rdMAU_CHI_PHI1.AutoSize = true;
            this.rdMAU_CHI_PHI1.Checked = true;
            this.rdMAU_CHI_PHI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdMAU_CHI_PHI1.Location = new System.Drawing.Point(12, 19);
            this.rdMAU_CHI_PHI1.Name = "rdMAU_CHI_PHI1";
            this.rdMAU_CHI_PHI1.Size = new System.Drawing.Size(70, 18);
            this.rdMAU_CHI_PHI1.TabIndex = 0;
            this.rdMAU_CHI_PHI1.TabStop = true;
            this.rdMAU_CHI_PHI1.Text = "Mẫu CPM";
            this.rdMAU_CHI_PHI1.TextStringID = 633;
            this.rdMAU_CHI_PHI1.UseVisualStyleBackColor = true;
            //
            //GroupBox1
            //
            this.GroupBox1.Controls.Add(this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0);
            this.GroupBox1.Controls.Add(this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1);
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox1.Location = new System.Drawing.Point(12, 436);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.OptionBox = true;
            this.GroupBox1.Size = new System.Drawing.Size(282, 67);
            this.GroupBox1.TabIndex = 8;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Thuế TTĐB chi phí Nhập khẩu";
            this.GroupBox1.TextStringID = 463;
            //
            //rdTT_CHI_PHI_TTDB_NHAP_KHAU0
            //
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.AutoSize = true;
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.Checked = true;
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.Location = new System.Drawing.Point(23, 19);
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.Name = "rdTT_CHI_PHI_TTDB_NHAP_KHAU0";
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.Size = new System.Drawing.Size(56, 18);
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.TabIndex = 0;
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.TabStop = true;
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.Text = "Không";
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.TextStringID = 348;
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU0.UseVisualStyleBackColor = true;
            //
            //rdTT_CHI_PHI_TTDB_NHAP_KHAU1
            //
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1.AutoSize = true;
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1.Location = new System.Drawing.Point(23, 43);
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1.Name = "rdTT_CHI_PHI_TTDB_NHAP_KHAU1";
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1.Size = new System.Drawing.Size(38, 18);
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1.TabIndex = 1;
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1.Text = "Có";
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1.TextStringID = 347;
            this.rdTT_CHI_PHI_TTDB_NHAP_KHAU1.UseVisualStyleBackColor = true;
            //
            //GroupBox2
            //
            this.GroupBox2.Controls.Add(this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0);
            this.GroupBox2.Controls.Add(this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1);
            this.GroupBox2.Controls.Add(this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2);
            this.GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox2.Location = new System.Drawing.Point(301, 335);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.OptionBox = true;
            this.GroupBox2.Size = new System.Drawing.Size(282, 95);
            this.GroupBox2.TabIndex = 6;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Thuế XK chi phí Xuât khẩu";
            this.GroupBox2.TextStringID = 323;
            //
            //rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0
            //
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0.AutoSize = true;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0.Location = new System.Drawing.Point(26, 67);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0.Name = "rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0";
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0.Size = new System.Drawing.Size(57, 18);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0.TabIndex = 2;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0.Text = "Khác 0";
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0.TextStringID = -1;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT0.UseVisualStyleBackColor = true;
            //
            //rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1
            //
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1.AutoSize = true;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1.Location = new System.Drawing.Point(26, 43);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1.Name = "rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1";
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1.Size = new System.Drawing.Size(70, 18);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1.TabIndex = 1;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1.Text = "Thuế suất";
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1.TextStringID = 495;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT1.UseVisualStyleBackColor = true;
            //
            //rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2
            //
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.AutoSize = true;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.Checked = true;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.Location = new System.Drawing.Point(26, 19);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.Name = "rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2";
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.Size = new System.Drawing.Size(56, 18);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.TabIndex = 0;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.TabStop = true;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.Text = "Không";
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.TextStringID = 348;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU_EXPORT2.UseVisualStyleBackColor = true;
            //
            //GroupBox3
            //
            this.GroupBox3.Controls.Add(this.rdTT_CHI_PHI_TTDB_EXPORT0);
            this.GroupBox3.Controls.Add(this.rdTT_CHI_PHI_TTDB_EXPORT1);
            this.GroupBox3.Controls.Add(this.rdTT_CHI_PHI_TTDB_EXPORT2);
            this.GroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox3.Location = new System.Drawing.Point(12, 335);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.OptionBox = true;
            this.GroupBox3.Size = new System.Drawing.Size(282, 95);
            this.GroupBox3.TabIndex = 5;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Thuế TTĐB chi phí Xuât khẩu";
            this.GroupBox3.TextStringID = 324;
            //
            //rdTT_CHI_PHI_TTDB_EXPORT0
            //
            this.rdTT_CHI_PHI_TTDB_EXPORT0.AutoSize = true;
            this.rdTT_CHI_PHI_TTDB_EXPORT0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CHI_PHI_TTDB_EXPORT0.Location = new System.Drawing.Point(26, 67);
            this.rdTT_CHI_PHI_TTDB_EXPORT0.Name = "rdTT_CHI_PHI_TTDB_EXPORT0";
            this.rdTT_CHI_PHI_TTDB_EXPORT0.Size = new System.Drawing.Size(57, 18);
            this.rdTT_CHI_PHI_TTDB_EXPORT0.TabIndex = 2;
            this.rdTT_CHI_PHI_TTDB_EXPORT0.Text = "Khác 0";
            this.rdTT_CHI_PHI_TTDB_EXPORT0.TextStringID = 637;
            this.rdTT_CHI_PHI_TTDB_EXPORT0.UseVisualStyleBackColor = true;
            //
            //rdTT_CHI_PHI_TTDB_EXPORT1
            //
            this.rdTT_CHI_PHI_TTDB_EXPORT1.AutoSize = true;
            this.rdTT_CHI_PHI_TTDB_EXPORT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CHI_PHI_TTDB_EXPORT1.Location = new System.Drawing.Point(26, 43);
            this.rdTT_CHI_PHI_TTDB_EXPORT1.Name = "rdTT_CHI_PHI_TTDB_EXPORT1";
            this.rdTT_CHI_PHI_TTDB_EXPORT1.Size = new System.Drawing.Size(70, 18);
            this.rdTT_CHI_PHI_TTDB_EXPORT1.TabIndex = 1;
            this.rdTT_CHI_PHI_TTDB_EXPORT1.Text = "Thuế suất";
            this.rdTT_CHI_PHI_TTDB_EXPORT1.TextStringID = 495;
            this.rdTT_CHI_PHI_TTDB_EXPORT1.UseVisualStyleBackColor = true;
            //
            //rdTT_CHI_PHI_TTDB_EXPORT2
            //
            this.rdTT_CHI_PHI_TTDB_EXPORT2.AutoSize = true;
            this.rdTT_CHI_PHI_TTDB_EXPORT2.Checked = true;
            this.rdTT_CHI_PHI_TTDB_EXPORT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CHI_PHI_TTDB_EXPORT2.Location = new System.Drawing.Point(26, 19);
            this.rdTT_CHI_PHI_TTDB_EXPORT2.Name = "rdTT_CHI_PHI_TTDB_EXPORT2";
            this.rdTT_CHI_PHI_TTDB_EXPORT2.Size = new System.Drawing.Size(56, 18);
            this.rdTT_CHI_PHI_TTDB_EXPORT2.TabIndex = 0;
            this.rdTT_CHI_PHI_TTDB_EXPORT2.TabStop = true;
            this.rdTT_CHI_PHI_TTDB_EXPORT2.Text = "Không";
            this.rdTT_CHI_PHI_TTDB_EXPORT2.TextStringID = 348;
            this.rdTT_CHI_PHI_TTDB_EXPORT2.UseVisualStyleBackColor = true;
            //
            //GroupBox4
            //
            this.GroupBox4.Controls.Add(this.rdTT_CP_THUE_XUAT_NHAP_KHAU0);
            this.GroupBox4.Controls.Add(this.rdTT_CP_THUE_XUAT_NHAP_KHAU1);
            this.GroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox4.Location = new System.Drawing.Point(590, 335);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.OptionBox = true;
            this.GroupBox4.Size = new System.Drawing.Size(282, 95);
            this.GroupBox4.TabIndex = 7;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Thuế XK chi phí Nhập khẩu";
            this.GroupBox4.TextStringID = 363;
            //
            //rdTT_CP_THUE_XUAT_NHAP_KHAU0
            //
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU0.AutoSize = true;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU0.Location = new System.Drawing.Point(26, 43);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU0.Name = "rdTT_CP_THUE_XUAT_NHAP_KHAU0";
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU0.Size = new System.Drawing.Size(38, 18);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU0.TabIndex = 1;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU0.Text = "Có";
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU0.TextStringID = 347;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU0.UseVisualStyleBackColor = true;
            //
            //rdTT_CP_THUE_XUAT_NHAP_KHAU1
            //
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.AutoSize = true;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.Checked = true;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.Location = new System.Drawing.Point(26, 19);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.Name = "rdTT_CP_THUE_XUAT_NHAP_KHAU1";
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.Size = new System.Drawing.Size(56, 18);
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.TabIndex = 0;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.TabStop = true;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.Text = "Không";
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.TextStringID = 348;
            this.rdTT_CP_THUE_XUAT_NHAP_KHAU1.UseVisualStyleBackColor = true;
            //
            //GroupBox5
            //
            this.GroupBox5.Controls.Add(this.rdTT_CP_THUE_NHAP_KHAU0);
            this.GroupBox5.Controls.Add(this.rdTT_CP_THUE_NHAP_KHAU1);
            this.GroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox5.Location = new System.Drawing.Point(301, 436);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.OptionBox = true;
            this.GroupBox5.Size = new System.Drawing.Size(282, 67);
            this.GroupBox5.TabIndex = 9;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "CP Thuế NK";
            this.GroupBox5.TextStringID = 378;
            //
            //rdTT_CP_THUE_NHAP_KHAU0
            //
            this.rdTT_CP_THUE_NHAP_KHAU0.AutoSize = true;
            this.rdTT_CP_THUE_NHAP_KHAU0.Checked = true;
            this.rdTT_CP_THUE_NHAP_KHAU0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CP_THUE_NHAP_KHAU0.Location = new System.Drawing.Point(23, 19);
            this.rdTT_CP_THUE_NHAP_KHAU0.Name = "rdTT_CP_THUE_NHAP_KHAU0";
            this.rdTT_CP_THUE_NHAP_KHAU0.Size = new System.Drawing.Size(56, 18);
            this.rdTT_CP_THUE_NHAP_KHAU0.TabIndex = 0;
            this.rdTT_CP_THUE_NHAP_KHAU0.TabStop = true;
            this.rdTT_CP_THUE_NHAP_KHAU0.Text = "Không";
            this.rdTT_CP_THUE_NHAP_KHAU0.TextStringID = 348;
            this.rdTT_CP_THUE_NHAP_KHAU0.UseVisualStyleBackColor = true;
            //
            //rdTT_CP_THUE_NHAP_KHAU1
            //
            this.rdTT_CP_THUE_NHAP_KHAU1.AutoSize = true;
            this.rdTT_CP_THUE_NHAP_KHAU1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CP_THUE_NHAP_KHAU1.Location = new System.Drawing.Point(23, 43);
            this.rdTT_CP_THUE_NHAP_KHAU1.Name = "rdTT_CP_THUE_NHAP_KHAU1";
            this.rdTT_CP_THUE_NHAP_KHAU1.Size = new System.Drawing.Size(38, 18);
            this.rdTT_CP_THUE_NHAP_KHAU1.TabIndex = 1;
            this.rdTT_CP_THUE_NHAP_KHAU1.Text = "Có";
            this.rdTT_CP_THUE_NHAP_KHAU1.TextStringID = 347;
            this.rdTT_CP_THUE_NHAP_KHAU1.UseVisualStyleBackColor = true;
            //
            //GroupBox7
            //
            this.GroupBox7.Controls.Add(this.rdTT_CP_KHAC0);
            this.GroupBox7.Controls.Add(this.rdTT_CP_KHAC1);
            this.GroupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox7.Location = new System.Drawing.Point(590, 436);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.OptionBox = true;
            this.GroupBox7.Size = new System.Drawing.Size(282, 67);
            this.GroupBox7.TabIndex = 10;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "GroupBox7";
            this.GroupBox7.TextStringID = 635;
            //
            //rdTT_CP_KHAC0
            //
            this.rdTT_CP_KHAC0.AutoSize = true;
            this.rdTT_CP_KHAC0.Checked = true;
            this.rdTT_CP_KHAC0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CP_KHAC0.Location = new System.Drawing.Point(23, 19);
            this.rdTT_CP_KHAC0.Name = "rdTT_CP_KHAC0";
            this.rdTT_CP_KHAC0.Size = new System.Drawing.Size(56, 18);
            this.rdTT_CP_KHAC0.TabIndex = 0;
            this.rdTT_CP_KHAC0.TabStop = true;
            this.rdTT_CP_KHAC0.Text = "Không";
            this.rdTT_CP_KHAC0.TextStringID = 348;
            this.rdTT_CP_KHAC0.UseVisualStyleBackColor = true;
            //
            //rdTT_CP_KHAC1
            //
            this.rdTT_CP_KHAC1.AutoSize = true;
            this.rdTT_CP_KHAC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdTT_CP_KHAC1.Location = new System.Drawing.Point(23, 43);
            this.rdTT_CP_KHAC1.Name = "rdTT_CP_KHAC1";
            this.rdTT_CP_KHAC1.Size = new System.Drawing.Size(38, 18);
            this.rdTT_CP_KHAC1.TabIndex = 1;
            this.rdTT_CP_KHAC1.Text = "Có";
            this.rdTT_CP_KHAC1.TextStringID = 347;
            this.rdTT_CP_KHAC1.UseVisualStyleBackColor = true;
            //
            //txtdNhom_Ctp
            //
            this.txtdNhom_Ctp.AllowNegative = false;
            this.txtdNhom_Ctp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtdNhom_Ctp.Location = new System.Drawing.Point(807, 91);
            this.txtdNhom_Ctp.Name = "txtdNhom_Ctp";
            this.txtdNhom_Ctp.NumericScaleOnFocus = 0;
            this.txtdNhom_Ctp.NumericScaleOnLostFocus = 0;
            this.txtdNhom_Ctp.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtdNhom_Ctp.OldValue = null;
            this.txtdNhom_Ctp.Size = new System.Drawing.Size(47, 20);
            this.txtdNhom_Ctp.TabIndex = 4;
            this.txtdNhom_Ctp.Text = "0";
            this.txtdNhom_Ctp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtdNhom_Ctp.Value = ((object)(_resources.GetObject("txtdNhom_Ctp.Value")));
            this.txtdNhom_Ctp.ZeroIsShown = true;
            //
            //txtTen_Ct1
            //
            this.txtTen_Ct1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTen_Ct1.CheckTextSearched = false;
            this.txtTen_Ct1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Ct1.Location = new System.Drawing.Point(432, 91);
            this.txtTen_Ct1.MaxLength = 128;
            this.txtTen_Ct1.Name = "txtTen_Ct1";
            this.txtTen_Ct1.OldValue = null;
            this.txtTen_Ct1.Size = new System.Drawing.Size(150, 20);
            this.txtTen_Ct1.TabIndex = 3;
            this.txtTen_Ct1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Ct1.Value = ((object)(_resources.GetObject("txtTen_Ct1.Value")));
            //
            //txtMa_Ct1
            //
            this.txtMa_Ct1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ct1.CheckTextSearched = false;
            this.txtMa_Ct1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ct1.Location = new System.Drawing.Point(137, 91);
            this.txtMa_Ct1.MaxLength = 128;
            this.txtMa_Ct1.Name = "txtMa_Ct1";
            this.txtMa_Ct1.OldValue = null;
            this.txtMa_Ct1.Size = new System.Drawing.Size(150, 20);
            this.txtMa_Ct1.TabIndex = 2;
            this.txtMa_Ct1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ct1.Value = ((object)(_resources.GetObject("txtMa_Ct1.Value")));
            //
            //txtTen_Ctp
            //
            this.txtTen_Ctp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTen_Ctp.CheckTextSearched = false;
            this.txtTen_Ctp.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Ctp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Ctp.Location = new System.Drawing.Point(137, 59);
            this.txtTen_Ctp.MaxLength = 128;
            this.txtTen_Ctp.Name = "txtTen_Ctp";
            this.txtTen_Ctp.OldValue = null;
            this.txtTen_Ctp.Size = new System.Drawing.Size(717, 20);
            this.txtTen_Ctp.TabIndex = 1;
            this.txtTen_Ctp.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ctp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Ctp.Value = ((object)(_resources.GetObject("txtTen_Ctp.Value")));
            //
            //lblTen_Ctp
            //
            this.lblTen_Ctp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Ctp.Location = new System.Drawing.Point(6, 55);
            this.lblTen_Ctp.Name = "lblTen_Ctp";
            this.lblTen_Ctp.Size = new System.Drawing.Size(125, 28);
            this.lblTen_Ctp.TabIndex = 0;
            this.lblTen_Ctp.Text = "PLCPVV (Thay đổi)";
            this.lblTen_Ctp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Ctp.TextStringID = 312;
            //
            //txtMa_Ctp
            //
            this.txtMa_Ctp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtMa_Ctp.CheckTextSearched = false;
            this.txtMa_Ctp.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Ctp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ctp.Location = new System.Drawing.Point(137, 27);
            this.txtMa_Ctp.MaxLength = 128;
            this.txtMa_Ctp.Name = "txtMa_Ctp";
            this.txtMa_Ctp.OldValue = null;
            this.txtMa_Ctp.Size = new System.Drawing.Size(717, 20);
            this.txtMa_Ctp.TabIndex = 0;
            this.txtMa_Ctp.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ctp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Ctp.Value = ((object)(_resources.GetObject("txtMa_Ctp.Value")));
            //
            //lblMa_Ctp
            //
            this.lblMa_Ctp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ctp.Location = new System.Drawing.Point(6, 23);
            this.lblMa_Ctp.Name = "lblMa_Ctp";
            this.lblMa_Ctp.Size = new System.Drawing.Size(125, 28);
            this.lblMa_Ctp.TabIndex = 0;
            this.lblMa_Ctp.Text = "Mã PLCPVV (không thay đổi)";
            this.lblMa_Ctp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ctp.TextStringID = 311;
            //
            //lblTen_Ct1
            //
            this.lblTen_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Ct1.Location = new System.Drawing.Point(312, 87);
            this.lblTen_Ct1.Name = "lblTen_Ct1";
            this.lblTen_Ct1.Size = new System.Drawing.Size(114, 28);
            this.lblTen_Ct1.TabIndex = 0;
            this.lblTen_Ct1.Text = "Tên cấp 1 (thay đổi)";
            this.lblTen_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Ct1.TextStringID = 313;
            //
            //lblMa_Ct1
            //
            this.lblMa_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ct1.Location = new System.Drawing.Point(624, 87);
            this.lblMa_Ct1.Name = "lblMa_Ct1";
            this.lblMa_Ct1.Size = new System.Drawing.Size(177, 28);
            this.lblMa_Ct1.TabIndex = 0;
            this.lblMa_Ct1.Text = "Mã cấp 1 (không thay đổi)";
            this.lblMa_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Ct1.TextStringID = 625;
            //
            //lblMa_Cap1
            //
            this.lblMa_Cap1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Cap1.Location = new System.Drawing.Point(6, 87);
            this.lblMa_Cap1.Name = "lblMa_Cap1";
            this.lblMa_Cap1.Size = new System.Drawing.Size(125, 28);
            this.lblMa_Cap1.TabIndex = 0;
            this.lblMa_Cap1.Text = "Mã cấp (không thay đổi)";
            this.lblMa_Cap1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Cap1.TextStringID = 310;
            //
            //gbTinhChat
            //
            this.gbTinhChat.Controls.Add(this.txtdNhom_Ctp);
            this.gbTinhChat.Controls.Add(this.txtTen_Ct1);
            this.gbTinhChat.Controls.Add(this.txtMa_Ct1);
            this.gbTinhChat.Controls.Add(this.lblTen_Ct1);
            this.gbTinhChat.Controls.Add(this.lblMa_Ct1);
            this.gbTinhChat.Controls.Add(this.lblMa_Cap1);
            this.gbTinhChat.Controls.Add(this.txtTen_Ctp);
            this.gbTinhChat.Controls.Add(this.lblTen_Ctp);
            this.gbTinhChat.Controls.Add(this.txtMa_Ctp);
            this.gbTinhChat.Controls.Add(this.lblMa_Ctp);
            this.gbTinhChat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbTinhChat.Location = new System.Drawing.Point(12, 129);
            this.gbTinhChat.Name = "gbTinhChat";
            this.gbTinhChat.Size = new System.Drawing.Size(860, 127);
            this.gbTinhChat.TabIndex = 1;
            this.gbTinhChat.TabStop = false;
            this.gbTinhChat.Text = "Phân loại chi phí vận vận chuyển";
            this.gbTinhChat.TextStringID = 624;
            //
            //gbTinhChatCP1
            //
            this.gbTinhChatCP1.Controls.Add(this.txtNhom_CTp1);
            this.gbTinhChatCP1.Controls.Add(this.txtNhom_Ctp);
            this.gbTinhChatCP1.Controls.Add(this.lblNhom_Ctp1);
            this.gbTinhChatCP1.Controls.Add(this.lblNhom_Ctp);
            this.gbTinhChatCP1.Controls.Add(this.rdLa_Hang_Hoa);
            this.gbTinhChatCP1.Controls.Add(this.rdLa_Vat_Tu);
            this.gbTinhChatCP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbTinhChatCP1.Location = new System.Drawing.Point(12, 509);
            this.gbTinhChatCP1.Name = "gbTinhChatCP1";
            this.gbTinhChatCP1.OptionBox = true;
            this.gbTinhChatCP1.Size = new System.Drawing.Size(860, 70);
            this.gbTinhChatCP1.TabIndex = 11;
            this.gbTinhChatCP1.TabStop = false;
            this.gbTinhChatCP1.Text = "Nhóm các chi phí";
            this.gbTinhChatCP1.TextStringID = 636;
            //
            //txtNhom_CTp1
            //
            this.txtNhom_CTp1.BackColor = System.Drawing.SystemColors.Control;
            this.txtNhom_CTp1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNhom_CTp1.CheckTextSearched = false;
            this.txtNhom_CTp1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtNhom_CTp1.Enabled = false;
            this.txtNhom_CTp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNhom_CTp1.ForeColor = System.Drawing.Color.Blue;
            this.txtNhom_CTp1.Location = new System.Drawing.Point(588, 34);
            this.txtNhom_CTp1.Name = "txtNhom_CTp1";
            this.txtNhom_CTp1.OldValue = null;
            this.txtNhom_CTp1.Size = new System.Drawing.Size(266, 13);
            this.txtNhom_CTp1.TabIndex = 16;
            this.txtNhom_CTp1.Value = ((object)(_resources.GetObject("txtNhom_CTp1.Value")));
            //
            //txtNhom_Ctp
            //
            this.txtNhom_Ctp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNhom_Ctp.CheckTextSearched = false;
            this.txtNhom_Ctp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNhom_Ctp.EmptyIsValid = true;
            this.txtNhom_Ctp.FieldDisplay = "PLCPHKT";
            this.txtNhom_Ctp.FieldName = string.Empty;
            this.txtNhom_Ctp.FirstFilter = "(IsNull(MA_CT1,'')='05')";
            this.txtNhom_Ctp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNhom_Ctp.FoundIsValid = true;
            this.txtNhom_Ctp.Location = new System.Drawing.Point(432, 30);
            this.txtNhom_Ctp.MaxLength = 32;
            this.txtNhom_Ctp.Name = "txtNhom_Ctp";
            this.txtNhom_Ctp.OldValue = null;
            this.txtNhom_Ctp.Size = new System.Drawing.Size(150, 20);
            this.txtNhom_Ctp.TabIndex = 2;
            this.txtNhom_Ctp.TableName = "dmCT";
            this.txtNhom_Ctp.TextDisplay = this.txtNhom_CTp1;
            this.txtNhom_Ctp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtNhom_Ctp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNhom_Ctp.Value = ((object)(_resources.GetObject("txtNhom_Ctp.Value")));
            //
            //lblNhom_Ctp1
            //
            this.lblNhom_Ctp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNhom_Ctp1.Location = new System.Drawing.Point(6, 26);
            this.lblNhom_Ctp1.Name = "lblNhom_Ctp1";
            this.lblNhom_Ctp1.Size = new System.Drawing.Size(125, 28);
            this.lblNhom_Ctp1.TabIndex = 14;
            this.lblNhom_Ctp1.Text = "Nhóm CPKT";
            this.lblNhom_Ctp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNhom_Ctp1.TextStringID = 464;
            //
            //lblNhom_Ctp
            //
            this.lblNhom_Ctp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNhom_Ctp.Location = new System.Drawing.Point(301, 26);
            this.lblNhom_Ctp.Name = "lblNhom_Ctp";
            this.lblNhom_Ctp.Size = new System.Drawing.Size(125, 28);
            this.lblNhom_Ctp.TabIndex = 14;
            this.lblNhom_Ctp.Text = "Nhóm PLCPHKT";
            this.lblNhom_Ctp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNhom_Ctp.TextStringID = 416;
            //
            //rdLa_Hang_Hoa
            //
            this.rdLa_Hang_Hoa.AutoSize = true;
            this.rdLa_Hang_Hoa.Checked = true;
            this.rdLa_Hang_Hoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdLa_Hang_Hoa.Location = new System.Drawing.Point(137, 19);
            this.rdLa_Hang_Hoa.Name = "rdLa_Hang_Hoa";
            this.rdLa_Hang_Hoa.Size = new System.Drawing.Size(39, 18);
            this.rdLa_Hang_Hoa.TabIndex = 0;
            this.rdLa_Hang_Hoa.TabStop = true;
            this.rdLa_Hang_Hoa.Text = "Hàng hóa";
            this.rdLa_Hang_Hoa.TextStringID = 638;
            this.rdLa_Hang_Hoa.UseVisualStyleBackColor = true;
            //
            //rdLa_Vat_Tu
            //
            this.rdLa_Vat_Tu.AutoSize = true;
            this.rdLa_Vat_Tu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdLa_Vat_Tu.Location = new System.Drawing.Point(137, 42);
            this.rdLa_Vat_Tu.Name = "rdLa_Vat_Tu";
            this.rdLa_Vat_Tu.Size = new System.Drawing.Size(38, 18);
            this.rdLa_Vat_Tu.TabIndex = 1;
            this.rdLa_Vat_Tu.Text = "Có";
            this.rdLa_Vat_Tu.TextStringID = 639;
            this.rdLa_Vat_Tu.UseVisualStyleBackColor = true;
            //
            //GroupBox6
            //
            this.GroupBox6.Controls.Add(this.rdLoai_Gia_Thanh0);
            this.GroupBox6.Controls.Add(this.rdLoai_Gia_Thanh1);
            this.GroupBox6.Controls.Add(this.rdLoai_Gia_Thanh);
            this.GroupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox6.Location = new System.Drawing.Point(526, 262);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.OptionBox = true;
            this.GroupBox6.Size = new System.Drawing.Size(346, 67);
            this.GroupBox6.TabIndex = 4;
            this.GroupBox6.TabStop = false;
            this.GroupBox6.Text = "Nhóm ngoài giá thành/Giá thành";
            this.GroupBox6.TextStringID = 1584;
            //
            //rdLoai_Gia_Thanh0
            //
            this.rdLoai_Gia_Thanh0.AutoSize = true;
            this.rdLoai_Gia_Thanh0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdLoai_Gia_Thanh0.Location = new System.Drawing.Point(165, 19);
            this.rdLoai_Gia_Thanh0.Name = "rdLoai_Gia_Thanh0";
            this.rdLoai_Gia_Thanh0.Size = new System.Drawing.Size(104, 18);
            this.rdLoai_Gia_Thanh0.TabIndex = 1;
            this.rdLoai_Gia_Thanh0.Text = "Nhóm  giá thành";
            this.rdLoai_Gia_Thanh0.TextStringID = 1586;
            this.rdLoai_Gia_Thanh0.UseVisualStyleBackColor = true;
            //
            //rdLoai_Gia_Thanh1
            //
            this.rdLoai_Gia_Thanh1.AutoSize = true;
            this.rdLoai_Gia_Thanh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdLoai_Gia_Thanh1.Location = new System.Drawing.Point(12, 43);
            this.rdLoai_Gia_Thanh1.Name = "rdLoai_Gia_Thanh1";
            this.rdLoai_Gia_Thanh1.Size = new System.Drawing.Size(127, 18);
            this.rdLoai_Gia_Thanh1.TabIndex = 2;
            this.rdLoai_Gia_Thanh1.Text = "Nhóm  ngoài giá thành";
            this.rdLoai_Gia_Thanh1.TextStringID = 1587;
            this.rdLoai_Gia_Thanh1.UseVisualStyleBackColor = true;
            //
            //rdLoai_Gia_Thanh
            //
            this.rdLoai_Gia_Thanh.AutoSize = true;
            this.rdLoai_Gia_Thanh.Checked = true;
            this.rdLoai_Gia_Thanh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdLoai_Gia_Thanh.Location = new System.Drawing.Point(12, 19);
            this.rdLoai_Gia_Thanh.Name = "rdLoai_Gia_Thanh";
            this.rdLoai_Gia_Thanh.Size = new System.Drawing.Size(71, 18);
            this.rdLoai_Gia_Thanh.TabIndex = 0;
            this.rdLoai_Gia_Thanh.TabStop = true;
            this.rdLoai_Gia_Thanh.Text = "Giá thành";
            this.rdLoai_Gia_Thanh.TextStringID = 1585;
            this.rdLoai_Gia_Thanh.UseVisualStyleBackColor = true;
            //
            //FormDmCtEditor1
            //
            AddTitleText = "Phân loại chi phi sản xuất (THÊM MỚI)";
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.GroupBox6);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.gbTinhChatCP);
            this.Controls.Add(this.gbThongTinChung);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox4);
            this.Controls.Add(this.gbMauChiPhi);
            this.Controls.Add(this.gbTinhChatCP1);
            this.Controls.Add(this.gbTinhChat);
            this.Controls.Add(this.GroupBox7);
            this.Controls.Add(this.GroupBox5);
            EditTitleText = "Phân loại chi phi sản xuất (THÊM MỚI)";
            FirstFreeCode = "Field1";
            this.Name = "FormDmCtEditor1";
            SecondFreeCode = "Field2";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Phân loại chi phi sản xuất (THÊM MỚI)";
            TextStringID = 620;
            ThirdFreeCode = "Field3";
            this.Controls.SetChildIndex(this.GroupBox5, 0);
            this.Controls.SetChildIndex(this.GroupBox7, 0);
            this.Controls.SetChildIndex(this.gbTinhChat, 0);
            this.Controls.SetChildIndex(this.gbTinhChatCP1, 0);
            this.Controls.SetChildIndex(this.gbMauChiPhi, 0);
            this.Controls.SetChildIndex(this.GroupBox4, 0);
            this.Controls.SetChildIndex(this.GroupBox2, 0);
            this.Controls.SetChildIndex(this.GroupBox1, 0);
            this.Controls.SetChildIndex(this.gbThongTinChung, 0);
            this.Controls.SetChildIndex(this.gbTinhChatCP, 0);
            this.Controls.SetChildIndex(this.GroupBox3, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.GroupBox6, 0);
            this.gbThongTinChung.ResumeLayout(false);
            this.gbThongTinChung.PerformLayout();
            this.gbTinhChatCP.ResumeLayout(false);
            this.gbTinhChatCP.PerformLayout();
            this.gbMauChiPhi.ResumeLayout(false);
            this.gbMauChiPhi.PerformLayout();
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
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.gbTinhChat.ResumeLayout(false);
            this.gbTinhChat.PerformLayout();
            this.gbTinhChatCP1.ResumeLayout(false);
            this.gbTinhChatCP1.PerformLayout();
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
