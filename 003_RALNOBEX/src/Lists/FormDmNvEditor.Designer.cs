using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EZInstance = RALNOBEX.EZInstance;

namespace RALNOBEX.Lists
{
    public partial class FormDmNvEditor
    {
        private IContainer components;

        private Controls.TextControl txtIt_ID;
        private Controls.LabelControl lblIt_ID;
        private Controls.TextControl txtIt_Name_V;
        private Controls.LabelControl lblIt_Name_V;
        private Panel Panel1;
        private PictureBox IT_Picture;
        private Controls.TextControl txtIt_Name_E;
        private Controls.LabelControl lblIt_Name_E;
        private Controls.TextControl txtSo_T_Thue;
        private Controls.LabelControl lblSo_T_Thue;
        private Controls.LabelControl Label6;
        private Controls.TextControl txtTK_NH;
        private Controls.LabelControl lblDM_Vu_Viec;
        private Controls.TextSearch txtDM_Vu_Viec;
        private Controls.TextControl txtDM_Vu_Viec_ND;
        private Controls.TextControl txtXung_Ho;
        private Controls.LabelControl Label8;
        private Controls.TextDate txtNgay_Hieu_Luc;
        private Controls.LabelControl lblNgay_Hieu_Luc;
        private Controls.TextControl txtKhoan_Muc_PU;
        private Controls.LabelControl lblKhoan_Muc_PU;
        private Controls.TextOption cboLoai_HH_DV;
        private Controls.LabelControl lblLoai_HH_DV;
        private Controls.LabelControl Label11;
        private Controls.LabelControl lblThue_Suat;
        private Controls.TextControl txtThue_Suat;
        private Controls.LabelControl lblTK_VAT;
        private Controls.TextControl txtTK_VAT;
        private Controls.LabelControl Label22;
        private Controls.TextControl txtTK_VAT_No;
        private Controls.LabelControl Label24;
        private Controls.LabelControl Label23;
        private Controls.TextControl txtT_Tu;
        private Controls.LabelControl Label25;
        private Controls.TextDate txtN_Thau;
        private Controls.TextControl txtMau_No;
        private Controls.LabelControl Label26;
        private Controls.TextControl txtKy_Hieu_HD;
        private Controls.LabelControl Label27;
        private Controls.LabelControl Label28;
        private Controls.TextControl txtT_Tu_Thay;
        private Controls.LabelControl Label29;
        private Controls.TextDate txtN_Thau_Thay;
        private Controls.TextControl txtKy_Hieu_Thay;
        private Controls.TextNumeric txtSo_Seri;
        private Controls.LabelControl Label30;
        private Controls.LabelControl Label31;
        private Controls.TextNumeric txtHet_Hieu_Luc;
        private Controls.LabelControl lblTK_NH;
        private Controls.TextControl txtDia_Chi_NH;
        private Controls.TextControl txtDia_Chi_Vo_Tay_2;
        private Controls.LabelControl Label35;
        private Controls.TextControl txtDia_Chi_Vo_Tay_1;
        private Controls.LabelControl Label36;
        private Controls.LabelControl Label37;
        private Controls.TextControl txtDia_Chi_Vo_Tay_3;
        private Controls.LabelControl Label1;
        private Controls.TextDate Ngay_Tao;
        private Controls.LabelControl Label2;
        private Controls.LabelControl Label3;
        private Controls.TextControl txtKy_Hieu_HD_Sai;
        private Controls.TextDate txtNgay_Su_Dung;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmNvEditor));
            txtIt_ID = new Controls.TextControl();
            lblIt_ID = new Controls.LabelControl();
            txtIt_Name_V = new Controls.TextControl();
            lblIt_Name_V = new Controls.LabelControl();
            Panel1 = new Panel();
            IT_Picture = new PictureBox();
            txtIt_Name_E = new Controls.TextControl();
            lblIt_Name_E = new Controls.LabelControl();
            txtSo_T_Thue = new Controls.TextControl();
            lblSo_T_Thue = new Controls.LabelControl();
            Label6 = new Controls.LabelControl();
            txtTK_NH = new Controls.TextControl();
            lblDM_Vu_Viec = new Controls.LabelControl();
            txtDM_Vu_Viec = new Controls.TextSearch();
            txtDM_Vu_Viec_ND = new Controls.TextControl();
            txtXung_Ho = new Controls.TextControl();
            Label8 = new Controls.LabelControl();
            txtNgay_Hieu_Luc = new Controls.TextDate();
            lblNgay_Hieu_Luc = new Controls.LabelControl();
            txtKhoan_Muc_PU = new Controls.TextControl();
            lblKhoan_Muc_PU = new Controls.LabelControl();
            cboLoai_HH_DV = new Controls.TextOption();
            lblLoai_HH_DV = new Controls.LabelControl();
            Label11 = new Controls.LabelControl();
            lblThue_Suat = new Controls.LabelControl();
            txtThue_Suat = new Controls.TextControl();
            lblTK_VAT = new Controls.LabelControl();
            txtTK_VAT = new Controls.TextControl();
            Label22 = new Controls.LabelControl();
            txtTK_VAT_No = new Controls.TextControl();
            Label24 = new Controls.LabelControl();
            Label23 = new Controls.LabelControl();
            txtT_Tu = new Controls.TextControl();
            Label25 = new Controls.LabelControl();
            txtN_Thau = new Controls.TextDate();
            txtMau_No = new Controls.TextControl();
            Label26 = new Controls.LabelControl();
            txtKy_Hieu_HD = new Controls.TextControl();
            Label27 = new Controls.LabelControl();
            Label28 = new Controls.LabelControl();
            txtT_Tu_Thay = new Controls.TextControl();
            Label29 = new Controls.LabelControl();
            txtN_Thau_Thay = new Controls.TextDate();
            txtKy_Hieu_Thay = new Controls.TextControl();
            txtSo_Seri = new Controls.TextNumeric();
            Label30 = new Controls.LabelControl();
            Label31 = new Controls.LabelControl();
            txtHet_Hieu_Luc = new Controls.TextNumeric();
            lblTK_NH = new Controls.LabelControl();
            txtDia_Chi_NH = new Controls.TextControl();
            txtDia_Chi_Vo_Tay_2 = new Controls.TextControl();
            Label35 = new Controls.LabelControl();
            txtDia_Chi_Vo_Tay_1 = new Controls.TextControl();
            Label36 = new Controls.LabelControl();
            Label37 = new Controls.LabelControl();
            txtDia_Chi_Vo_Tay_3 = new Controls.TextControl();
            Label1 = new Controls.LabelControl();
            Ngay_Tao = new Controls.TextDate();
            Label2 = new Controls.LabelControl();
            Label3 = new Controls.LabelControl();
            txtKy_Hieu_HD_Sai = new Controls.TextControl();
            txtNgay_Su_Dung = new Controls.TextDate();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(IT_Picture)).BeginInit();
            SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.FirstFilter = "+DM_Loai3";
            txtMa_Loai3.Location = new System.Drawing.Point(501, 515);
            txtMa_Loai3.Size = new System.Drawing.Size(187, 20);
            txtMa_Loai3.TabIndex = 63;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.FirstFilter = "+DM_Loai2";
            txtMa_Loai2.Location = new System.Drawing.Point(312, 515);
            txtMa_Loai2.Size = new System.Drawing.Size(187, 20);
            txtMa_Loai2.TabIndex = 62;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.FirstFilter = "+DM_Loai1";
            txtMa_Loai1.Location = new System.Drawing.Point(123, 515);
            txtMa_Loai1.Size = new System.Drawing.Size(187, 20);
            txtMa_Loai1.TabIndex = 61;
            // 
            // lblPhan_Loai
            // 
            lblPhan_Loai.Location = new System.Drawing.Point(12, 511);
            lblPhan_Loai.TabIndex = 60;
            // 
            // TextValidateLastControl
            //
            TextValidateLastControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            // 
            // txtIt_ID
            // 
            txtIt_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtIt_ID.CheckTextSearched = false;
            txtIt_ID.DisabledForeColor = System.Drawing.Color.Empty;
            txtIt_ID.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtIt_ID.Location = new System.Drawing.Point(123, 35);
            txtIt_ID.MaxLength = 32;
            txtIt_ID.Name = "txtIt_ID";
            txtIt_ID.OldValue = null;
            txtIt_ID.Size = new System.Drawing.Size(120, 20);
            txtIt_ID.TabIndex = 1;
            txtIt_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtIt_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtIt_ID.Value = resources.GetObject("txtIt_ID.Value");
            // 
            // lblIt_ID
            // 
            lblIt_ID.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblIt_ID.Location = new System.Drawing.Point(12, 31);
            lblIt_ID.Name = "lblIt_ID";
            lblIt_ID.Size = new System.Drawing.Size(108, 28);
            lblIt_ID.TabIndex = 0;
            lblIt_ID.Text = "null";
            lblIt_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblIt_ID.TextStringID = 2167;
            // 
            // txtIt_Name_V
            // 
            txtIt_Name_V.CheckTextSearched = false;
            txtIt_Name_V.DisabledForeColor = System.Drawing.Color.Empty;
            txtIt_Name_V.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtIt_Name_V.Location = new System.Drawing.Point(123, 67);
            txtIt_Name_V.MaxLength = 128;
            txtIt_Name_V.Name = "txtIt_Name_V";
            txtIt_Name_V.OldValue = null;
            txtIt_Name_V.Size = new System.Drawing.Size(354, 20);
            txtIt_Name_V.TabIndex = 5;
            txtIt_Name_V.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtIt_Name_V.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtIt_Name_V.Value = resources.GetObject("txtIt_Name_V.Value");
            // 
            // lblIt_Name_V
            // 
            lblIt_Name_V.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblIt_Name_V.Location = new System.Drawing.Point(12, 63);
            lblIt_Name_V.Name = "lblIt_Name_V";
            lblIt_Name_V.Size = new System.Drawing.Size(108, 28);
            lblIt_Name_V.TabIndex = 4;
            lblIt_Name_V.Text = "null";
            lblIt_Name_V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblIt_Name_V.TextStringID = 2169;
            // 
            // Panel1
            // 
            Panel1.BackColor = System.Drawing.SystemColors.Desktop;
            Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Panel1.Controls.Add(IT_Picture);
            Panel1.Location = new System.Drawing.Point(486, 28);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(202, 187);
            Panel1.TabIndex = 12;
            // 
            // IT_Picture
            // 
            IT_Picture.BackgroundImage = (System.Drawing.Image)Resources2.cz();
            IT_Picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            IT_Picture.Location = new System.Drawing.Point(2, 2);
            IT_Picture.Name = "IT_Picture";
            IT_Picture.Size = new System.Drawing.Size(193, 178);
            IT_Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            IT_Picture.TabIndex = 0;
            IT_Picture.TabStop = false;
            IT_Picture.DoubleClick += IT_Picture_DoubleClick;
            // 
            // txtIt_Name_E
            // 
            txtIt_Name_E.CheckTextSearched = false;
            txtIt_Name_E.DisabledForeColor = System.Drawing.Color.Empty;
            txtIt_Name_E.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtIt_Name_E.Location = new System.Drawing.Point(123, 99);
            txtIt_Name_E.MaxLength = 128;
            txtIt_Name_E.Name = "txtIt_Name_E";
            txtIt_Name_E.OldValue = null;
            txtIt_Name_E.Size = new System.Drawing.Size(354, 20);
            txtIt_Name_E.TabIndex = 7;
            txtIt_Name_E.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtIt_Name_E.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtIt_Name_E.Value = resources.GetObject("txtIt_Name_E.Value");
            // 
            // lblIt_Name_E
            // 
            lblIt_Name_E.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblIt_Name_E.Location = new System.Drawing.Point(12, 95);
            lblIt_Name_E.Name = "lblIt_Name_E";
            lblIt_Name_E.Size = new System.Drawing.Size(108, 28);
            lblIt_Name_E.TabIndex = 6;
            lblIt_Name_E.Text = "null";
            lblIt_Name_E.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblIt_Name_E.TextStringID = 327;
            // 
            // txtSo_T_Thue
            // 
            txtSo_T_Thue.CheckTextSearched = false;
            txtSo_T_Thue.DisabledForeColor = System.Drawing.Color.Empty;
            txtSo_T_Thue.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtSo_T_Thue.Location = new System.Drawing.Point(123, 131);
            txtSo_T_Thue.MaxLength = 32;
            txtSo_T_Thue.Name = "txtSo_T_Thue";
            txtSo_T_Thue.OldValue = null;
            txtSo_T_Thue.Size = new System.Drawing.Size(120, 20);
            txtSo_T_Thue.TabIndex = 9;
            txtSo_T_Thue.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtSo_T_Thue.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtSo_T_Thue.Value = resources.GetObject("txtSo_T_Thue.Value");
            // 
            // lblSo_T_Thue
            // 
            lblSo_T_Thue.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblSo_T_Thue.Location = new System.Drawing.Point(12, 127);
            lblSo_T_Thue.Name = "lblSo_T_Thue";
            lblSo_T_Thue.Size = new System.Drawing.Size(108, 28);
            lblSo_T_Thue.TabIndex = 8;
            lblSo_T_Thue.Text = "null";
            lblSo_T_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSo_T_Thue.TextStringID = 1031;
            // 
            // Label6
            // 
            Label6.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label6.Location = new System.Drawing.Point(380, 479);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(100, 28);
            Label6.TabIndex = 58;
            Label6.Text = "TK_NH";
            Label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label6.TextStringID = 329;
            // 
            // txtTK_NH
            // 
            txtTK_NH.CheckTextSearched = false;
            txtTK_NH.DisabledForeColor = System.Drawing.Color.Empty;
            txtTK_NH.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtTK_NH.Location = new System.Drawing.Point(484, 483);
            txtTK_NH.MaxLength = 128;
            txtTK_NH.Name = "txtTK_NH";
            txtTK_NH.OldValue = null;
            txtTK_NH.Size = new System.Drawing.Size(204, 20);
            txtTK_NH.TabIndex = 59;
            txtTK_NH.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTK_NH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTK_NH.Value = resources.GetObject("txtTK_NH.Value");
            // 
            // lblDM_Vu_Viec
            // 
            lblDM_Vu_Viec.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblDM_Vu_Viec.Location = new System.Drawing.Point(12, 447);
            lblDM_Vu_Viec.Name = "lblDM_Vu_Viec";
            lblDM_Vu_Viec.Size = new System.Drawing.Size(108, 28);
            lblDM_Vu_Viec.TabIndex = 53;
            lblDM_Vu_Viec.Text = "null";
            lblDM_Vu_Viec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDM_Vu_Viec.TextStringID = 323;
            // 
            // txtDM_Vu_Viec
            // 
            txtDM_Vu_Viec.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDM_Vu_Viec.CheckTextSearched = false;
            txtDM_Vu_Viec.DisabledForeColor = System.Drawing.Color.Empty;
            txtDM_Vu_Viec.FieldDisplay = "Ma_Vu_Viec, Ten_Vu_Viec";
            txtDM_Vu_Viec.FieldName = "";
            txtDM_Vu_Viec.FirstFilter = "+DM_Vu_Viec";
            txtDM_Vu_Viec.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtDM_Vu_Viec.Location = new System.Drawing.Point(123, 451);
            txtDM_Vu_Viec.MaxLength = 32;
            txtDM_Vu_Viec.Name = "txtDM_Vu_Viec";
            txtDM_Vu_Viec.OldValue = null;
            txtDM_Vu_Viec.Size = new System.Drawing.Size(120, 20);
            txtDM_Vu_Viec.TabIndex = 54;
            txtDM_Vu_Viec.TableName = "DM_Vu_Viec";
            txtDM_Vu_Viec.TextDisplay = txtDM_Vu_Viec_ND;
            txtDM_Vu_Viec.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtDM_Vu_Viec.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDM_Vu_Viec.Value = resources.GetObject("txtDM_Vu_Viec.Value");
            // 
            // txtDM_Vu_Viec_ND
            // 
            txtDM_Vu_Viec_ND.BackColor = System.Drawing.SystemColors.Control;
            txtDM_Vu_Viec_ND.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtDM_Vu_Viec_ND.CheckTextSearched = false;
            txtDM_Vu_Viec_ND.Enabled = false;
            txtDM_Vu_Viec_ND.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtDM_Vu_Viec_ND.ForeColor = System.Drawing.Color.Blue;
            txtDM_Vu_Viec_ND.Location = new System.Drawing.Point(249, 455);
            txtDM_Vu_Viec_ND.Name = "txtDM_Vu_Viec_ND";
            txtDM_Vu_Viec_ND.OldValue = null;
            txtDM_Vu_Viec_ND.Size = new System.Drawing.Size(439, 13);
            txtDM_Vu_Viec_ND.TabIndex = 55;
            txtDM_Vu_Viec_ND.Value = resources.GetObject("txtDM_Vu_Viec_ND.Value");
            // 
            // txtXung_Ho
            // 
            txtXung_Ho.CheckTextSearched = false;
            txtXung_Ho.DisabledForeColor = System.Drawing.Color.Empty;
            txtXung_Ho.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtXung_Ho.Location = new System.Drawing.Point(357, 131);
            txtXung_Ho.MaxLength = 32;
            txtXung_Ho.Name = "txtXung_Ho";
            txtXung_Ho.OldValue = null;
            txtXung_Ho.Size = new System.Drawing.Size(120, 20);
            txtXung_Ho.TabIndex = 11;
            txtXung_Ho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtXung_Ho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtXung_Ho.Value = resources.GetObject("txtXung_Ho.Value");
            // 
            // Label8
            // 
            Label8.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label8.Location = new System.Drawing.Point(251, 127);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(100, 28);
            Label8.TabIndex = 10;
            Label8.Text = "null";
            Label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label8.TextStringID = 2181;
            // 
            // txtNgay_Hieu_Luc
            // 
            txtNgay_Hieu_Luc.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtNgay_Hieu_Luc.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtNgay_Hieu_Luc.Location = new System.Drawing.Point(415, 195);
            txtNgay_Hieu_Luc.Mask = "##/##/####";
            txtNgay_Hieu_Luc.Name = "txtNgay_Hieu_Luc";
            txtNgay_Hieu_Luc.OldValue = null;
            txtNgay_Hieu_Luc.Size = new System.Drawing.Size(62, 20);
            txtNgay_Hieu_Luc.TabIndex = 18;
            txtNgay_Hieu_Luc.Value = resources.GetObject("txtNgay_Hieu_Luc.Value");
            // 
            // lblNgay_Hieu_Luc
            // 
            lblNgay_Hieu_Luc.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblNgay_Hieu_Luc.Location = new System.Drawing.Point(309, 191);
            lblNgay_Hieu_Luc.Name = "lblNgay_Hieu_Luc";
            lblNgay_Hieu_Luc.Size = new System.Drawing.Size(100, 28);
            lblNgay_Hieu_Luc.TabIndex = 17;
            lblNgay_Hieu_Luc.Text = "lblNgay_Hieu_Luc";
            lblNgay_Hieu_Luc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblNgay_Hieu_Luc.TextStringID = 2100;
            // 
            // txtKhoan_Muc_PU
            // 
            txtKhoan_Muc_PU.CheckTextSearched = false;
            txtKhoan_Muc_PU.DisabledForeColor = System.Drawing.Color.Empty;
            txtKhoan_Muc_PU.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtKhoan_Muc_PU.Location = new System.Drawing.Point(123, 163);
            txtKhoan_Muc_PU.MaxLength = 128;
            txtKhoan_Muc_PU.Name = "txtKhoan_Muc_PU";
            txtKhoan_Muc_PU.OldValue = null;
            txtKhoan_Muc_PU.Size = new System.Drawing.Size(354, 20);
            txtKhoan_Muc_PU.TabIndex = 13;
            txtKhoan_Muc_PU.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtKhoan_Muc_PU.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtKhoan_Muc_PU.Value = resources.GetObject("txtKhoan_Muc_PU.Value");
            // 
            // lblKhoan_Muc_PU
            // 
            lblKhoan_Muc_PU.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblKhoan_Muc_PU.Location = new System.Drawing.Point(12, 159);
            lblKhoan_Muc_PU.Name = "lblKhoan_Muc_PU";
            lblKhoan_Muc_PU.Size = new System.Drawing.Size(108, 28);
            lblKhoan_Muc_PU.TabIndex = 12;
            lblKhoan_Muc_PU.Text = "null";
            lblKhoan_Muc_PU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblKhoan_Muc_PU.TextStringID = 2170;
            // 
            // cboLoai_HH_DV
            // 
            cboLoai_HH_DV.CheckTextSearched = false;
            cboLoai_HH_DV.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            cboLoai_HH_DV.InputMask = "LNN|HH|DV";
            cboLoai_HH_DV.Location = new System.Drawing.Point(123, 195);
            cboLoai_HH_DV.Name = "cboLoai_HH_DV";
            cboLoai_HH_DV.OldValue = null;
            cboLoai_HH_DV.Size = new System.Drawing.Size(22, 20);
            cboLoai_HH_DV.TabIndex = 15;
            cboLoai_HH_DV.Text = null;
            cboLoai_HH_DV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cboLoai_HH_DV.Value = null;
            // 
            // lblLoai_HH_DV
            // 
            lblLoai_HH_DV.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblLoai_HH_DV.Location = new System.Drawing.Point(12, 191);
            lblLoai_HH_DV.Name = "lblLoai_HH_DV";
            lblLoai_HH_DV.Size = new System.Drawing.Size(108, 28);
            lblLoai_HH_DV.TabIndex = 14;
            lblLoai_HH_DV.Text = "null";
            lblLoai_HH_DV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLoai_HH_DV.TextStringID = 2118;
            // 
            // Label11
            // 
            Label11.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label11.ForeColor = System.Drawing.Color.Blue;
            Label11.Location = new System.Drawing.Point(151, 191);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(200, 28);
            Label11.TabIndex = 16;
            Label11.Text = "null";
            Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label11.TextStringID = 2171;
            // 
            // lblThue_Suat
            // 
            lblThue_Suat.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblThue_Suat.Location = new System.Drawing.Point(251, 223);
            lblThue_Suat.Name = "lblThue_Suat";
            lblThue_Suat.Size = new System.Drawing.Size(100, 28);
            lblThue_Suat.TabIndex = 21;
            lblThue_Suat.Text = "null";
            lblThue_Suat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblThue_Suat.TextStringID = 2173;
            // 
            // txtThue_Suat
            // 
            txtThue_Suat.CheckTextSearched = false;
            txtThue_Suat.DisabledForeColor = System.Drawing.Color.Empty;
            txtThue_Suat.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtThue_Suat.Location = new System.Drawing.Point(357, 227);
            txtThue_Suat.MaxLength = 32;
            txtThue_Suat.Name = "txtThue_Suat";
            txtThue_Suat.OldValue = null;
            txtThue_Suat.Size = new System.Drawing.Size(120, 20);
            txtThue_Suat.TabIndex = 22;
            txtThue_Suat.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtThue_Suat.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtThue_Suat.Value = resources.GetObject("txtThue_Suat.Value");
            // 
            // lblTK_VAT
            // 
            lblTK_VAT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblTK_VAT.Location = new System.Drawing.Point(12, 223);
            lblTK_VAT.Name = "lblTK_VAT";
            lblTK_VAT.Size = new System.Drawing.Size(108, 28);
            lblTK_VAT.TabIndex = 19;
            lblTK_VAT.Text = "null";
            lblTK_VAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTK_VAT.TextStringID = 2172;
            // 
            // txtTK_VAT
            // 
            txtTK_VAT.CheckTextSearched = false;
            txtTK_VAT.DisabledForeColor = System.Drawing.Color.Empty;
            txtTK_VAT.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtTK_VAT.Location = new System.Drawing.Point(123, 227);
            txtTK_VAT.MaxLength = 32;
            txtTK_VAT.Name = "txtTK_VAT";
            txtTK_VAT.OldValue = null;
            txtTK_VAT.Size = new System.Drawing.Size(120, 20);
            txtTK_VAT.TabIndex = 20;
            txtTK_VAT.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtTK_VAT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTK_VAT.Value = resources.GetObject("txtTK_VAT.Value");
            // 
            // Label22
            // 
            Label22.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label22.Location = new System.Drawing.Point(483, 223);
            Label22.Name = "Label22";
            Label22.Size = new System.Drawing.Size(79, 28);
            Label22.TabIndex = 23;
            Label22.Text = "null";
            Label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label22.TextStringID = 2174;
            // 
            // txtTK_VAT_No
            // 
            txtTK_VAT_No.CheckTextSearched = false;
            txtTK_VAT_No.DisabledForeColor = System.Drawing.Color.Empty;
            txtTK_VAT_No.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtTK_VAT_No.Location = new System.Drawing.Point(568, 227);
            txtTK_VAT_No.MaxLength = 32;
            txtTK_VAT_No.Name = "txtTK_VAT_No";
            txtTK_VAT_No.OldValue = null;
            txtTK_VAT_No.Size = new System.Drawing.Size(120, 20);
            txtTK_VAT_No.TabIndex = 24;
            txtTK_VAT_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtTK_VAT_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTK_VAT_No.Value = resources.GetObject("txtTK_VAT_No.Value");
            // 
            // Label24
            // 
            Label24.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label24.Location = new System.Drawing.Point(520, 255);
            Label24.Name = "Label24";
            Label24.Size = new System.Drawing.Size(100, 28);
            Label24.TabIndex = 29;
            Label24.Text = "lblN_Thau";
            Label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label24.TextStringID = 1860;
            // 
            // Label23
            // 
            Label23.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label23.Location = new System.Drawing.Point(251, 255);
            Label23.Name = "Label23";
            Label23.Size = new System.Drawing.Size(100, 28);
            Label23.TabIndex = 27;
            Label23.Text = "lblT_Tu";
            Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label23.TextStringID = 1861;
            // 
            // txtT_Tu
            // 
            txtT_Tu.CheckTextSearched = false;
            txtT_Tu.DisabledForeColor = System.Drawing.Color.Empty;
            txtT_Tu.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtT_Tu.Location = new System.Drawing.Point(357, 259);
            txtT_Tu.MaxLength = 32;
            txtT_Tu.Name = "txtT_Tu";
            txtT_Tu.OldValue = null;
            txtT_Tu.Size = new System.Drawing.Size(120, 20);
            txtT_Tu.TabIndex = 28;
            txtT_Tu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtT_Tu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtT_Tu.Value = resources.GetObject("txtT_Tu.Value");
            // 
            // Label25
            // 
            Label25.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label25.Location = new System.Drawing.Point(12, 255);
            Label25.Name = "Label25";
            Label25.Size = new System.Drawing.Size(108, 28);
            Label25.TabIndex = 25;
            Label25.Text = "lblN_Tu";
            Label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label25.TextStringID = 1859;
            // 
            // txtN_Thau
            // 
            txtN_Thau.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtN_Thau.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtN_Thau.Location = new System.Drawing.Point(626, 259);
            txtN_Thau.Mask = "##/##/####";
            txtN_Thau.Name = "txtN_Thau";
            txtN_Thau.OldValue = null;
            txtN_Thau.Size = new System.Drawing.Size(62, 20);
            txtN_Thau.TabIndex = 30;
            txtN_Thau.Value = resources.GetObject("txtN_Thau.Value");
            // 
            // txtMau_No
            // 
            txtMau_No.CheckTextSearched = false;
            txtMau_No.DisabledForeColor = System.Drawing.Color.Empty;
            txtMau_No.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtMau_No.Location = new System.Drawing.Point(123, 259);
            txtMau_No.MaxLength = 20;
            txtMau_No.Name = "txtMau_No";
            txtMau_No.OldValue = null;
            txtMau_No.Size = new System.Drawing.Size(120, 20);
            txtMau_No.TabIndex = 26;
            txtMau_No.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            txtMau_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMau_No.Value = resources.GetObject("txtMau_No.Value");
            // 
            // Label26
            // 
            Label26.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label26.Location = new System.Drawing.Point(12, 287);
            Label26.Name = "Label26";
            Label26.Size = new System.Drawing.Size(108, 28);
            Label26.TabIndex = 31;
            Label26.Text = "lblKy_Hieu";
            Label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label26.TextStringID = 2175;
            // 
            // txtKy_Hieu_HD
            // 
            txtKy_Hieu_HD.CheckTextSearched = false;
            txtKy_Hieu_HD.DisabledForeColor = System.Drawing.Color.Empty;
            txtKy_Hieu_HD.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtKy_Hieu_HD.Location = new System.Drawing.Point(123, 291);
            txtKy_Hieu_HD.MaxLength = 20;
            txtKy_Hieu_HD.Name = "txtKy_Hieu_HD";
            txtKy_Hieu_HD.OldValue = null;
            txtKy_Hieu_HD.Size = new System.Drawing.Size(120, 20);
            txtKy_Hieu_HD.TabIndex = 32;
            txtKy_Hieu_HD.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            txtKy_Hieu_HD.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtKy_Hieu_HD.Value = resources.GetObject("txtKy_Hieu_HD.Value");
            // 
            // Label27
            // 
            Label27.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label27.Location = new System.Drawing.Point(520, 319);
            Label27.Name = "Label27";
            Label27.Size = new System.Drawing.Size(100, 28);
            Label27.TabIndex = 41;
            Label27.Text = "lblN_Thau";
            Label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label27.TextStringID = 1860;
            // 
            // Label28
            // 
            Label28.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label28.Location = new System.Drawing.Point(251, 319);
            Label28.Name = "Label28";
            Label28.Size = new System.Drawing.Size(100, 28);
            Label28.TabIndex = 39;
            Label28.Text = "lblT_Tu";
            Label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label28.TextStringID = 1861;
            // 
            // txtT_Tu_Thay
            // 
            txtT_Tu_Thay.CheckTextSearched = false;
            txtT_Tu_Thay.DisabledForeColor = System.Drawing.Color.Empty;
            txtT_Tu_Thay.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtT_Tu_Thay.Location = new System.Drawing.Point(357, 323);
            txtT_Tu_Thay.MaxLength = 32;
            txtT_Tu_Thay.Name = "txtT_Tu_Thay";
            txtT_Tu_Thay.OldValue = null;
            txtT_Tu_Thay.Size = new System.Drawing.Size(120, 20);
            txtT_Tu_Thay.TabIndex = 40;
            txtT_Tu_Thay.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtT_Tu_Thay.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtT_Tu_Thay.Value = resources.GetObject("txtT_Tu_Thay.Value");
            // 
            // Label29
            // 
            Label29.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label29.Location = new System.Drawing.Point(12, 319);
            Label29.Name = "Label29";
            Label29.Size = new System.Drawing.Size(108, 28);
            Label29.TabIndex = 37;
            Label29.Text = "lblSo_Seri";
            Label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label29.TextStringID = 2117;
            // 
            // txtN_Thau_Thay
            // 
            txtN_Thau_Thay.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtN_Thau_Thay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtN_Thau_Thay.Location = new System.Drawing.Point(626, 323);
            txtN_Thau_Thay.Mask = "##/##/####";
            txtN_Thau_Thay.Name = "txtN_Thau_Thay";
            txtN_Thau_Thay.OldValue = null;
            txtN_Thau_Thay.Size = new System.Drawing.Size(62, 20);
            txtN_Thau_Thay.TabIndex = 42;
            txtN_Thau_Thay.Value = resources.GetObject("txtN_Thau_Thay.Value");
            // 
            // txtKy_Hieu_Thay
            // 
            txtKy_Hieu_Thay.CheckTextSearched = false;
            txtKy_Hieu_Thay.DisabledForeColor = System.Drawing.Color.Empty;
            txtKy_Hieu_Thay.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtKy_Hieu_Thay.Location = new System.Drawing.Point(123, 323);
            txtKy_Hieu_Thay.MaxLength = 20;
            txtKy_Hieu_Thay.Name = "txtKy_Hieu_Thay";
            txtKy_Hieu_Thay.OldValue = null;
            txtKy_Hieu_Thay.Size = new System.Drawing.Size(120, 20);
            txtKy_Hieu_Thay.TabIndex = 38;
            txtKy_Hieu_Thay.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            txtKy_Hieu_Thay.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtKy_Hieu_Thay.Value = resources.GetObject("txtKy_Hieu_Thay.Value");
            // 
            // txtSo_Seri
            // 
            txtSo_Seri.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtSo_Seri.Location = new System.Drawing.Point(123, 355);
            txtSo_Seri.Name = "txtSo_Seri";
            txtSo_Seri.NumericScaleOnFocus = 0;
            txtSo_Seri.NumericScaleOnLostFocus = 0;
            txtSo_Seri.NumericValue = 0m;
            txtSo_Seri.OldValue = resources.GetObject("txtSo_Seri.OldValue");
            txtSo_Seri.Size = new System.Drawing.Size(120, 20);
            txtSo_Seri.TabIndex = 44;
            txtSo_Seri.Text = null;
            txtSo_Seri.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSo_Seri.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            txtSo_Seri.Value = resources.GetObject("txtSo_Seri.Value");
            txtSo_Seri.ZeroIsShown = true;
            // 
            // Label30
            // 
            Label30.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label30.Location = new System.Drawing.Point(12, 351);
            Label30.Name = "Label30";
            Label30.Size = new System.Drawing.Size(108, 28);
            Label30.TabIndex = 43;
            Label30.Text = "lblHoan_Thanh";
            Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label30.TextStringID = 2176;
            // 
            // Label31
            // 
            Label31.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label31.Location = new System.Drawing.Point(458, 351);
            Label31.Name = "Label31";
            Label31.Size = new System.Drawing.Size(108, 28);
            Label31.TabIndex = 45;
            Label31.Text = "lblHet_Hieu_Luc";
            Label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label31.TextStringID = 2177;
            // 
            // txtHet_Hieu_Luc
            // 
            txtHet_Hieu_Luc.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtHet_Hieu_Luc.Location = new System.Drawing.Point(568, 355);
            txtHet_Hieu_Luc.Name = "txtHet_Hieu_Luc";
            txtHet_Hieu_Luc.NumericScaleOnFocus = 0;
            txtHet_Hieu_Luc.NumericScaleOnLostFocus = 0;
            txtHet_Hieu_Luc.NumericValue = 0m;
            txtHet_Hieu_Luc.OldValue = resources.GetObject("txtHet_Hieu_Luc.OldValue");
            txtHet_Hieu_Luc.Size = new System.Drawing.Size(120, 20);
            txtHet_Hieu_Luc.TabIndex = 46;
            txtHet_Hieu_Luc.Text = null;
            txtHet_Hieu_Luc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtHet_Hieu_Luc.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            txtHet_Hieu_Luc.Value = resources.GetObject("txtHet_Hieu_Luc.Value");
            txtHet_Hieu_Luc.ZeroIsShown = true;
            // 
            // lblTK_NH
            // 
            lblTK_NH.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lblTK_NH.Location = new System.Drawing.Point(12, 479);
            lblTK_NH.Name = "lblTK_NH";
            lblTK_NH.Size = new System.Drawing.Size(108, 28);
            lblTK_NH.TabIndex = 56;
            lblTK_NH.Text = "lblTK_NH";
            lblTK_NH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTK_NH.TextStringID = 2090;
            // 
            // txtDia_Chi_NH
            // 
            txtDia_Chi_NH.CheckTextSearched = false;
            txtDia_Chi_NH.DisabledForeColor = System.Drawing.Color.Empty;
            txtDia_Chi_NH.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtDia_Chi_NH.Location = new System.Drawing.Point(123, 483);
            txtDia_Chi_NH.MaxLength = 128;
            txtDia_Chi_NH.Name = "txtDia_Chi_NH";
            txtDia_Chi_NH.OldValue = null;
            txtDia_Chi_NH.Size = new System.Drawing.Size(204, 20);
            txtDia_Chi_NH.TabIndex = 57;
            txtDia_Chi_NH.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDia_Chi_NH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDia_Chi_NH.Value = resources.GetObject("txtDia_Chi_NH.Value");
            // 
            // txtDia_Chi_Vo_Tay_2
            // 
            txtDia_Chi_Vo_Tay_2.CheckTextSearched = false;
            txtDia_Chi_Vo_Tay_2.DisabledForeColor = System.Drawing.Color.Empty;
            txtDia_Chi_Vo_Tay_2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtDia_Chi_Vo_Tay_2.Location = new System.Drawing.Point(484, 387);
            txtDia_Chi_Vo_Tay_2.MaxLength = 128;
            txtDia_Chi_Vo_Tay_2.Name = "txtDia_Chi_Vo_Tay_2";
            txtDia_Chi_Vo_Tay_2.OldValue = null;
            txtDia_Chi_Vo_Tay_2.Size = new System.Drawing.Size(204, 20);
            txtDia_Chi_Vo_Tay_2.TabIndex = 50;
            txtDia_Chi_Vo_Tay_2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDia_Chi_Vo_Tay_2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDia_Chi_Vo_Tay_2.Value = resources.GetObject("txtDia_Chi_Vo_Tay_2.Value");
            // 
            // Label35
            // 
            Label35.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label35.Location = new System.Drawing.Point(380, 383);
            Label35.Name = "Label35";
            Label35.Size = new System.Drawing.Size(100, 28);
            Label35.TabIndex = 49;
            Label35.Text = "lblDia_Chi";
            Label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label35.TextStringID = 2179;
            // 
            // txtDia_Chi_Vo_Tay_1
            // 
            txtDia_Chi_Vo_Tay_1.CheckTextSearched = false;
            txtDia_Chi_Vo_Tay_1.DisabledForeColor = System.Drawing.Color.Empty;
            txtDia_Chi_Vo_Tay_1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtDia_Chi_Vo_Tay_1.Location = new System.Drawing.Point(123, 419);
            txtDia_Chi_Vo_Tay_1.MaxLength = 128;
            txtDia_Chi_Vo_Tay_1.Name = "txtDia_Chi_Vo_Tay_1";
            txtDia_Chi_Vo_Tay_1.OldValue = null;
            txtDia_Chi_Vo_Tay_1.Size = new System.Drawing.Size(565, 20);
            txtDia_Chi_Vo_Tay_1.TabIndex = 52;
            txtDia_Chi_Vo_Tay_1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDia_Chi_Vo_Tay_1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDia_Chi_Vo_Tay_1.Value = resources.GetObject("txtDia_Chi_Vo_Tay_1.Value");
            // 
            // Label36
            // 
            Label36.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label36.Location = new System.Drawing.Point(12, 415);
            Label36.Name = "Label36";
            Label36.Size = new System.Drawing.Size(108, 28);
            Label36.TabIndex = 51;
            Label36.Text = "lblDia_Chi";
            Label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label36.TextStringID = 2180;
            // 
            // Label37
            // 
            Label37.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label37.Location = new System.Drawing.Point(12, 383);
            Label37.Name = "Label37";
            Label37.Size = new System.Drawing.Size(108, 28);
            Label37.TabIndex = 47;
            Label37.Text = "lblDia_Chi";
            Label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label37.TextStringID = 2178;
            // 
            // txtDia_Chi_Vo_Tay_3
            // 
            txtDia_Chi_Vo_Tay_3.CheckTextSearched = false;
            txtDia_Chi_Vo_Tay_3.DisabledForeColor = System.Drawing.Color.Empty;
            txtDia_Chi_Vo_Tay_3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtDia_Chi_Vo_Tay_3.Location = new System.Drawing.Point(123, 387);
            txtDia_Chi_Vo_Tay_3.MaxLength = 128;
            txtDia_Chi_Vo_Tay_3.Name = "txtDia_Chi_Vo_Tay_3";
            txtDia_Chi_Vo_Tay_3.OldValue = null;
            txtDia_Chi_Vo_Tay_3.Size = new System.Drawing.Size(204, 20);
            txtDia_Chi_Vo_Tay_3.TabIndex = 48;
            txtDia_Chi_Vo_Tay_3.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtDia_Chi_Vo_Tay_3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDia_Chi_Vo_Tay_3.Value = resources.GetObject("txtDia_Chi_Vo_Tay_3.Value");
            // 
            // Label1
            // 
            Label1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label1.Location = new System.Drawing.Point(301, 31);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(108, 28);
            Label1.TabIndex = 2;
            Label1.Text = "null";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label1.TextStringID = 2168;
            // 
            // Ngay_Tao
            // 
            Ngay_Tao.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Ngay_Tao.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            Ngay_Tao.Location = new System.Drawing.Point(415, 35);
            Ngay_Tao.Mask = "##/##/####";
            Ngay_Tao.Name = "Ngay_Tao";
            Ngay_Tao.OldValue = null;
            Ngay_Tao.Size = new System.Drawing.Size(62, 20);
            Ngay_Tao.TabIndex = 3;
            Ngay_Tao.Value = resources.GetObject("Ngay_Tao.Value");
            // 
            // Label2
            // 
            Label2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label2.Location = new System.Drawing.Point(520, 287);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(100, 28);
            Label2.TabIndex = 35;
            Label2.Text = "lblN_Thau";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label2.TextStringID = 1860;
            // 
            // Label3
            // 
            Label3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Label3.Location = new System.Drawing.Point(251, 287);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(100, 28);
            Label3.TabIndex = 33;
            Label3.Text = "lblT_Tu";
            Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Label3.TextStringID = 1861;
            // 
            // txtKy_Hieu_HD_Sai
            // 
            txtKy_Hieu_HD_Sai.CheckTextSearched = false;
            txtKy_Hieu_HD_Sai.DisabledForeColor = System.Drawing.Color.Empty;
            txtKy_Hieu_HD_Sai.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtKy_Hieu_HD_Sai.Location = new System.Drawing.Point(357, 291);
            txtKy_Hieu_HD_Sai.MaxLength = 32;
            txtKy_Hieu_HD_Sai.Name = "txtKy_Hieu_HD_Sai";
            txtKy_Hieu_HD_Sai.OldValue = null;
            txtKy_Hieu_HD_Sai.Size = new System.Drawing.Size(120, 20);
            txtKy_Hieu_HD_Sai.TabIndex = 34;
            txtKy_Hieu_HD_Sai.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtKy_Hieu_HD_Sai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtKy_Hieu_HD_Sai.Value = resources.GetObject("txtKy_Hieu_HD_Sai.Value");
            // 
            // txtNgay_Su_Dung
            // 
            txtNgay_Su_Dung.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            txtNgay_Su_Dung.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtNgay_Su_Dung.Location = new System.Drawing.Point(626, 291);
            txtNgay_Su_Dung.Mask = "##/##/####";
            txtNgay_Su_Dung.Name = "txtNgay_Su_Dung";
            txtNgay_Su_Dung.OldValue = null;
            txtNgay_Su_Dung.Size = new System.Drawing.Size(62, 20);
            txtNgay_Su_Dung.TabIndex = 36;
            txtNgay_Su_Dung.Value = resources.GetObject("txtNgay_Su_Dung.Value");
            // 
            // FormDM_Hang_Hoa
            // 
            AddTitleText = EZInstance.GetTextString(2165);
            ClientSize = new System.Drawing.Size(701, 547);
            Controls.Add(txtSo_Seri);
            Controls.Add(Label11);
            Controls.Add(cboLoai_HH_DV);
            Controls.Add(Label36);
            Controls.Add(lblIt_Name_E);
            Controls.Add(txtHet_Hieu_Luc);
            Controls.Add(lblIt_Name_V);
            Controls.Add(lblIt_ID);
            Controls.Add(txtIt_ID);
            Controls.Add(txtDia_Chi_Vo_Tay_1);
            Controls.Add(txtIt_Name_E);
            Controls.Add(txtTK_VAT);
            Controls.Add(txtKy_Hieu_HD);
            Controls.Add(txtKy_Hieu_Thay);
            Controls.Add(txtDia_Chi_Vo_Tay_3);
            Controls.Add(txtDia_Chi_NH);
            Controls.Add(txtMau_No);
            Controls.Add(txtSo_T_Thue);
            Controls.Add(txtIt_Name_V);
            Controls.Add(txtDia_Chi_Vo_Tay_2);
            Controls.Add(Label6);
            Controls.Add(lblKhoan_Muc_PU);
            Controls.Add(Label26);
            Controls.Add(lblTK_VAT);
            Controls.Add(Ngay_Tao);
            Controls.Add(txtN_Thau_Thay);
            Controls.Add(Label30);
            Controls.Add(Label37);
            Controls.Add(Label31);
            Controls.Add(txtNgay_Hieu_Luc);
            Controls.Add(txtN_Thau);
            Controls.Add(Panel1);
            Controls.Add(lblTK_NH);
            Controls.Add(Label29);
            Controls.Add(Label25);
            Controls.Add(txtNgay_Su_Dung);
            Controls.Add(lblSo_T_Thue);
            Controls.Add(txtDM_Vu_Viec_ND);
            Controls.Add(lblLoai_HH_DV);
            Controls.Add(txtDM_Vu_Viec);
            Controls.Add(txtTK_NH);
            Controls.Add(lblDM_Vu_Viec);
            Controls.Add(txtKhoan_Muc_PU);
            Controls.Add(Label35);
            Controls.Add(Label28);
            Controls.Add(lblThue_Suat);
            Controls.Add(txtT_Tu_Thay);
            Controls.Add(txtThue_Suat);
            Controls.Add(Label23);
            Controls.Add(Label3);
            Controls.Add(txtT_Tu);
            Controls.Add(Label22);
            Controls.Add(txtTK_VAT_No);
            Controls.Add(txtKy_Hieu_HD_Sai);
            Controls.Add(txtXung_Ho);
            Controls.Add(Label27);
            Controls.Add(Label24);
            Controls.Add(Label2);
            Controls.Add(Label8);
            Controls.Add(Label1);
            Controls.Add(lblNgay_Hieu_Luc);
            EditTitleText = EZInstance.GetTextString(2166);
            FirstFreeCode = "Free6";
            Name = "FormDM_Hang_Hoa";
            SecondFreeCode = "Free7";
            Text = EZInstance.GetTextString(2165);
            ThirdFreeCode = "Free8";
            Controls.SetChildIndex(lblNgay_Hieu_Luc, 0);
            Controls.SetChildIndex(Label1, 0);
            Controls.SetChildIndex(Label8, 0);
            Controls.SetChildIndex(Label2, 0);
            Controls.SetChildIndex(Label24, 0);
            Controls.SetChildIndex(Label27, 0);
            Controls.SetChildIndex(txtXung_Ho, 0);
            Controls.SetChildIndex(txtKy_Hieu_HD_Sai, 0);
            Controls.SetChildIndex(txtTK_VAT_No, 0);
            Controls.SetChildIndex(Label22, 0);
            Controls.SetChildIndex(txtT_Tu, 0);
            Controls.SetChildIndex(Label3, 0);
            Controls.SetChildIndex(Label23, 0);
            Controls.SetChildIndex(txtThue_Suat, 0);
            Controls.SetChildIndex(txtT_Tu_Thay, 0);
            Controls.SetChildIndex(lblThue_Suat, 0);
            Controls.SetChildIndex(Label28, 0);
            Controls.SetChildIndex(Label35, 0);
            Controls.SetChildIndex(txtKhoan_Muc_PU, 0);
            Controls.SetChildIndex(lblDM_Vu_Viec, 0);
            Controls.SetChildIndex(txtTK_NH, 0);
            Controls.SetChildIndex(txtDM_Vu_Viec, 0);
            Controls.SetChildIndex(lblLoai_HH_DV, 0);
            Controls.SetChildIndex(txtDM_Vu_Viec_ND, 0);
            Controls.SetChildIndex(lblSo_T_Thue, 0);
            Controls.SetChildIndex(txtNgay_Su_Dung, 0);
            Controls.SetChildIndex(Label25, 0);
            Controls.SetChildIndex(Label29, 0);
            Controls.SetChildIndex(lblTK_NH, 0);
            Controls.SetChildIndex(Panel1, 0);
            Controls.SetChildIndex(txtN_Thau, 0);
            Controls.SetChildIndex(txtNgay_Hieu_Luc, 0);
            Controls.SetChildIndex(Label31, 0);
            Controls.SetChildIndex(Label37, 0);
            Controls.SetChildIndex(Label30, 0);
            Controls.SetChildIndex(txtN_Thau_Thay, 0);
            Controls.SetChildIndex(Ngay_Tao, 0);
            Controls.SetChildIndex(lblTK_VAT, 0);
            Controls.SetChildIndex(Label26, 0);
            Controls.SetChildIndex(lblKhoan_Muc_PU, 0);
            Controls.SetChildIndex(Label6, 0);
            Controls.SetChildIndex(txtDia_Chi_Vo_Tay_2, 0);
            Controls.SetChildIndex(txtIt_Name_V, 0);
            Controls.SetChildIndex(txtSo_T_Thue, 0);
            Controls.SetChildIndex(txtMau_No, 0);
            Controls.SetChildIndex(txtDia_Chi_NH, 0);
            Controls.SetChildIndex(txtDia_Chi_Vo_Tay_3, 0);
            Controls.SetChildIndex(txtKy_Hieu_Thay, 0);
            Controls.SetChildIndex(txtKy_Hieu_HD, 0);
            Controls.SetChildIndex(txtTK_VAT, 0);
            Controls.SetChildIndex(txtIt_Name_E, 0);
            Controls.SetChildIndex(txtDia_Chi_Vo_Tay_1, 0);
            Controls.SetChildIndex(txtIt_ID, 0);
            Controls.SetChildIndex(lblIt_ID, 0);
            Controls.SetChildIndex(lblIt_Name_V, 0);
            Controls.SetChildIndex(txtHet_Hieu_Luc, 0);
            Controls.SetChildIndex(lblIt_Name_E, 0);
            Controls.SetChildIndex(Label36, 0);
            Controls.SetChildIndex(cboLoai_HH_DV, 0);
            Controls.SetChildIndex(Label11, 0);
            Controls.SetChildIndex(txtSo_Seri, 0);
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)IT_Picture).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
