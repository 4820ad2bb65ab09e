/*
 * Edits one entry record through the inherited row and table members. OnShow copies columns of
 * LocalCurrentRow into the controls. OnReset prepares a new entry. OnSave validates the input,
 * writes the control values into a new or existing DataRow, saves it through DmDtDataAccess and
 * then stores any picked image. The picture double-click handler and OnSave share
 * blnImageDataChanged and imgeName. The tax code is checked while the field validates and again on
 * save.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
	/// <summary>
	/// The class is not partial, so txtMa_Loai1..3, lblPhan_Loai and TextValidateLastControl, which
	/// are configured here but not declared here, come from FormListEditor.
	/// </summary>
	public class FormDmDtEditor : FormListEditor
	{
		#region Form Designer Variables
		private System.ComponentModel.IContainer components = null;
		private TextControl txtMa_Dt;
		private LabelControl lblMa_Dt;
		private TextControl txtTen_Dt;
		private LabelControl lblDia_Chi;
		private TextOption txtDien_Thoai;
		private LabelControl lblDien_Thoai;
		private LabelControl lblLoai;
		private TextOption txtLoai;
		private LabelControl lblKhu_Vuc;
		private TextSearch txtKhu_Vuc;
		private System.Windows.Forms.Panel pnlImage;
		private System.Windows.Forms.PictureBox picImage;
		private TextControl txtTen_Khu_Vuc;
		private RALNOBEX.Controls.LabelControl lblFax;
		private RALNOBEX.Controls.LabelControl lblKy_Hieu;
		private Controls.GBoxControl gboxThanh_Toan;
		private TextControl txtThanh_Dien_Thoai;
		private LabelControl lblGiao_Ma;
		private TextControl txtGiao_Ma;
		private LabelControl lblGiao_Dien_Thoai;
		private TextControl txtGiao_Dia_Chi;
		private LabelControl lblGiao_Dia_Chi;
		private Controls.GBoxControl gboxGiao_Hang;
		private TextControl txtGiao_Dien_Thoai;
		private TextControl txtThanh_Ma;
		private TextControl txtThanh_Ten_Dt;
		private LabelControl lblSo_Fax;
		private TextControl txtFax;
		private LabelControl lblEmail;
		private LabelControl lblThanh_Nguoi;
		private TextControl txtEmail;
		private TextControl txtDia_Chi;
		private LabelControl lblNo_Dau_Ky;
		private TextControl txtHan_Muc_No;
		private TextControl txtThanh_Dia_Chi;
		private LabelControl lblThanh_Dia_Chi;
		private TextControl txtGiao_Nguoi;
		private LabelControl lblGiao_Nguoi;
		private TextControl txtMa_So_Thue;
		private LabelControl lblMa_So_Thue;
        private TextNumeric txtGia_Han_Thanh_Toan;
		private LabelControl lblGia_Han_Thanh_Toan;
        private LabelControl lblChiet_Khau;
        private TextNumeric txtChiet_Khau;
		private TextControl txtGiao_ID;
		private LabelControl lblGiao_ID;
		#endregion
		
		#region Constructor and Destructor
		public FormDmDtEditor()
		{
			InitializeComponent();
			// These run after InitializeComponent, so the localized strings 1028 and 1029 replace
			// the literal titles the designer code assigns.
			AddTitleText = EZInstance.GetTextString(1028);
			EditTitleText = EZInstance.GetTextString(1029);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Initialize Component
		/// <summary>
		/// Three pairs of boxes point at each other through TargetTranslatorTextBox: txtTen_Dt with
		/// txtThanh_Ten_Dt, txtGiao_Ma with txtThanh_Ma, and txtThanh_Dien_Thoai with
		/// txtGiao_Dien_Thoai. The second box of each pair sets TranslatorReversed and sits in
		/// gboxGiao_Hang. txtKhu_Vuc searches DM_NHOM under its FirstFilter and shows the matching
		/// DIEN_GIAI in txtTen_Khu_Vuc.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmDtEditor));
            this.txtMa_Dt = new RALNOBEX.Controls.TextControl();
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
            this.txtThanh_Ten_Dt = new RALNOBEX.Controls.TextControl();
            this.lblDia_Chi = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Thoai = new RALNOBEX.Controls.TextOption();
            this.lblDien_Thoai = new RALNOBEX.Controls.LabelControl();
            this.lblLoai = new RALNOBEX.Controls.LabelControl();
            this.txtLoai = new RALNOBEX.Controls.TextOption();
            this.lblKhu_Vuc = new RALNOBEX.Controls.LabelControl();
            this.txtKhu_Vuc = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Khu_Vuc = new RALNOBEX.Controls.TextControl();
            this.pnlImage = new System.Windows.Forms.Panel();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.lblFax = new RALNOBEX.Controls.LabelControl();
            this.lblKy_Hieu = new RALNOBEX.Controls.LabelControl();
            this.gboxThanh_Toan = new RALNOBEX.Controls.GBoxControl();
            this.txtThanh_Dien_Thoai = new RALNOBEX.Controls.TextControl();
            this.txtGiao_Ma = new RALNOBEX.Controls.TextControl();
            this.txtThanh_Ma = new RALNOBEX.Controls.TextControl();
            this.lblGiao_Dien_Thoai = new RALNOBEX.Controls.LabelControl();
            this.lblGiao_Ma = new RALNOBEX.Controls.LabelControl();
            this.txtGiao_Dia_Chi = new RALNOBEX.Controls.TextControl();
            this.lblGiao_Dia_Chi = new RALNOBEX.Controls.LabelControl();
            this.gboxGiao_Hang = new RALNOBEX.Controls.GBoxControl();
            this.txtGiao_Dien_Thoai = new RALNOBEX.Controls.TextControl();
            this.lblSo_Fax = new RALNOBEX.Controls.LabelControl();
            this.txtFax = new RALNOBEX.Controls.TextControl();
            this.lblEmail = new RALNOBEX.Controls.LabelControl();
            this.lblThanh_Nguoi = new RALNOBEX.Controls.LabelControl();
            this.txtEmail = new RALNOBEX.Controls.TextControl();
            this.txtDia_Chi = new RALNOBEX.Controls.TextControl();
            this.lblNo_Dau_Ky = new RALNOBEX.Controls.LabelControl();
            this.txtHan_Muc_No = new RALNOBEX.Controls.TextControl();
            this.txtThanh_Dia_Chi = new RALNOBEX.Controls.TextControl();
            this.lblThanh_Dia_Chi = new RALNOBEX.Controls.LabelControl();
            this.txtGiao_Nguoi = new RALNOBEX.Controls.TextControl();
            this.lblGiao_Nguoi = new RALNOBEX.Controls.LabelControl();
            this.txtMa_So_Thue = new RALNOBEX.Controls.TextControl();
            this.lblMa_So_Thue = new RALNOBEX.Controls.LabelControl();
            this.txtGia_Han_Thanh_Toan = new RALNOBEX.Controls.TextNumeric();
            this.lblGia_Han_Thanh_Toan = new RALNOBEX.Controls.LabelControl();
            this.lblChiet_Khau = new RALNOBEX.Controls.LabelControl();
            this.txtChiet_Khau = new RALNOBEX.Controls.TextNumeric();
            this.txtGiao_ID = new RALNOBEX.Controls.TextControl();
            this.lblGiao_ID = new RALNOBEX.Controls.LabelControl();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.gboxThanh_Toan.SuspendLayout();
            this.gboxGiao_Hang.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "MA_NHOM3=\'DT\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(590, 518);
            this.txtMa_Loai3.Size = new System.Drawing.Size(232, 20);
            this.txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "MA_NHOM2=\'DT\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(357, 518);
            this.txtMa_Loai2.Size = new System.Drawing.Size(231, 20);
            this.txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "MA_NHOM1=\'DT\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 518);
            this.txtMa_Loai1.Size = new System.Drawing.Size(232, 20);
            this.txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 514);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Dt.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt.TabIndex = 0;
            this.txtMa_Dt.TargetTranslatorTextBox = null;
            this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = resources.GetObject("txtMa_Dt.Value");
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Dt.TabIndex = 0;
            this.lblMa_Dt.Text = "Mã đối tượng";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 427;
            // 
            // txtTen_Dt
            // 
            this.txtTen_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dt.ButtonTranslatorIsShowed = true;
            this.txtTen_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Dt.Location = new System.Drawing.Point(6, 26);
            this.txtTen_Dt.MaxLength = 128;
            this.txtTen_Dt.Name = "txtTen_Dt";
            this.txtTen_Dt.OldValue = null;
            this.txtTen_Dt.Size = new System.Drawing.Size(336, 20);
            this.txtTen_Dt.TabIndex = 0;
            this.txtTen_Dt.TargetTranslatorTextBox = this.txtThanh_Ten_Dt;
            this.txtTen_Dt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Dt.Value = resources.GetObject("txtTen_Dt.Value");
            // 
            // txtThanh_Ten_Dt
            // 
            this.txtThanh_Ten_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThanh_Ten_Dt.ButtonTranslatorIsShowed = true;
            this.txtThanh_Ten_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtThanh_Ten_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtThanh_Ten_Dt.Location = new System.Drawing.Point(6, 26);
            this.txtThanh_Ten_Dt.MaxLength = 128;
            this.txtThanh_Ten_Dt.Name = "txtThanh_Ten_Dt";
            this.txtThanh_Ten_Dt.OldValue = null;
            this.txtThanh_Ten_Dt.Size = new System.Drawing.Size(336, 20);
            this.txtThanh_Ten_Dt.TabIndex = 0;
            this.txtThanh_Ten_Dt.TargetTranslatorTextBox = this.txtTen_Dt;
            this.txtThanh_Ten_Dt.TranslatorReversed = true;
            this.txtThanh_Ten_Dt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtThanh_Ten_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtThanh_Ten_Dt.Value = resources.GetObject("txtThanh_Ten_Dt.Value");
            // 
            // lblDia_Chi
            // 
            this.lblDia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDia_Chi.Location = new System.Drawing.Point(12, 86);
            this.lblDia_Chi.Name = "lblDia_Chi";
            this.lblDia_Chi.Size = new System.Drawing.Size(92, 28);
            this.lblDia_Chi.TabIndex = 2;
            this.lblDia_Chi.Text = "Địa chỉ";
            this.lblDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDia_Chi.TextStringID = 566;
            // 
            // txtDien_Thoai
            // 
            this.txtDien_Thoai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDien_Thoai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDien_Thoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_Thoai.InputMask = ">LLLL";
            this.txtDien_Thoai.Location = new System.Drawing.Point(123, 390);
            this.txtDien_Thoai.Name = "txtDien_Thoai";
            this.txtDien_Thoai.OldValue = null;
            this.txtDien_Thoai.Size = new System.Drawing.Size(23, 20);
            this.txtDien_Thoai.TabIndex = 13;
            this.txtDien_Thoai.TargetTranslatorTextBox = null;
            this.txtDien_Thoai.Text = "D";
            this.txtDien_Thoai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDien_Thoai.Value = "D";
            // 
            // lblDien_Thoai
            // 
            this.lblDien_Thoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDien_Thoai.Location = new System.Drawing.Point(12, 386);
            this.lblDien_Thoai.Name = "lblDien_Thoai";
            this.lblDien_Thoai.Size = new System.Drawing.Size(92, 28);
            this.lblDien_Thoai.TabIndex = 4;
            this.lblDien_Thoai.Text = "Điện thoại";
            this.lblDien_Thoai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Thoai.TextStringID = 1037;
            // 
            // lblLoai
            // 
            this.lblLoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLoai.Location = new System.Drawing.Point(12, 354);
            this.lblLoai.Name = "lblLoai";
            this.lblLoai.Size = new System.Drawing.Size(92, 28);
            this.lblLoai.TabIndex = 4;
            this.lblLoai.Text = "Được mua";
            this.lblLoai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai.TextStringID = 1035;
            // 
            // txtLoai
            // 
            this.txtLoai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLoai.InputMask = ">LLLL";
            this.txtLoai.Location = new System.Drawing.Point(123, 358);
            this.txtLoai.Name = "txtLoai";
            this.txtLoai.OldValue = null;
            this.txtLoai.Size = new System.Drawing.Size(23, 20);
            this.txtLoai.TabIndex = 12;
            this.txtLoai.TargetTranslatorTextBox = null;
            this.txtLoai.Text = "BMSD";
            this.txtLoai.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai.Value = "BMSD";
            // 
            // lblKhu_Vuc
            // 
            this.lblKhu_Vuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKhu_Vuc.Location = new System.Drawing.Point(12, 482);
            this.lblKhu_Vuc.Name = "lblKhu_Vuc";
            this.lblKhu_Vuc.Size = new System.Drawing.Size(92, 28);
            this.lblKhu_Vuc.TabIndex = 4;
            this.lblKhu_Vuc.Text = "Khu vực";
            this.lblKhu_Vuc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKhu_Vuc.TextStringID = 1040;
            // 
            // txtKhu_Vuc
            // 
            this.txtKhu_Vuc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKhu_Vuc.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKhu_Vuc.FieldDisplay = "DIEN_GIAI";
            this.txtKhu_Vuc.FieldName = "";
            this.txtKhu_Vuc.FirstFilter = "MA_NHOM=\'KV\' Or len(MA_CHAU)>0";
            this.txtKhu_Vuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKhu_Vuc.Location = new System.Drawing.Point(123, 486);
            this.txtKhu_Vuc.MaxLength = 32;
            this.txtKhu_Vuc.Name = "txtKhu_Vuc";
            this.txtKhu_Vuc.OldValue = null;
            this.txtKhu_Vuc.Size = new System.Drawing.Size(100, 20);
            this.txtKhu_Vuc.TabIndex = 16;
            this.txtKhu_Vuc.TableName = "DM_NHOM";
            this.txtKhu_Vuc.TargetTranslatorTextBox = null;
            this.txtKhu_Vuc.TextDisplay = this.txtTen_Khu_Vuc;
            this.txtKhu_Vuc.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtKhu_Vuc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtKhu_Vuc.Value = resources.GetObject("txtKhu_Vuc.Value");
            // 
            // txtTen_Khu_Vuc
            // 
            this.txtTen_Khu_Vuc.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Khu_Vuc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Khu_Vuc.Enabled = false;
            this.txtTen_Khu_Vuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Khu_Vuc.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Khu_Vuc.Location = new System.Drawing.Point(229, 489);
            this.txtTen_Khu_Vuc.Name = "txtTen_Khu_Vuc";
            this.txtTen_Khu_Vuc.OldValue = null;
            this.txtTen_Khu_Vuc.Size = new System.Drawing.Size(347, 13);
            this.txtTen_Khu_Vuc.TabIndex = 13;
            this.txtTen_Khu_Vuc.TargetTranslatorTextBox = null;
            this.txtTen_Khu_Vuc.Value = resources.GetObject("txtTen_Khu_Vuc.Value");
            // 
            // pnlImage
            // 
            this.pnlImage.BackColor = System.Drawing.SystemColors.Desktop;
            this.pnlImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlImage.Controls.Add(this.picImage);
            this.pnlImage.Location = new System.Drawing.Point(594, 320);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(227, 193);
            this.pnlImage.TabIndex = 12;
            // 
            // picImage
            // 
            this.picImage.BackgroundImage = global::RALNOBEX.Properties.Resources.ImgBlank;
            this.picImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picImage.Location = new System.Drawing.Point(3, 3);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(217, 183);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            this.picImage.DoubleClick += new System.EventHandler(this.picImage_DoubleClick);
            // 
            // lblFax
            // 
            this.lblFax.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFax.ForeColor = System.Drawing.Color.Blue;
            this.lblFax.Location = new System.Drawing.Point(152, 386);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(191, 28);
            this.lblFax.TabIndex = 33;
            this.lblFax.Text = "số Fax";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFax.TextStringID = 1038;
            // 
            // lblKy_Hieu
            // 
            this.lblKy_Hieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblKy_Hieu.ForeColor = System.Drawing.Color.Blue;
            this.lblKy_Hieu.Location = new System.Drawing.Point(152, 354);
            this.lblKy_Hieu.Name = "lblKy_Hieu";
            this.lblKy_Hieu.Size = new System.Drawing.Size(191, 28);
            this.lblKy_Hieu.TabIndex = 33;
            this.lblKy_Hieu.Text = "Ký hiệu";
            this.lblKy_Hieu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKy_Hieu.TextStringID = 1036;
            // 
            // gboxThanh_Toan
            // 
            this.gboxThanh_Toan.Controls.Add(this.txtThanh_Dien_Thoai);
            this.gboxThanh_Toan.Controls.Add(this.txtGiao_Ma);
            this.gboxThanh_Toan.Controls.Add(this.txtTen_Dt);
            this.gboxThanh_Toan.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxThanh_Toan.Location = new System.Drawing.Point(117, 64);
            this.gboxThanh_Toan.Name = "gboxThanh_Toan";
            this.gboxThanh_Toan.Size = new System.Drawing.Size(348, 118);
            this.gboxThanh_Toan.TabIndex = 1;
            this.gboxThanh_Toan.TabStop = false;
            this.gboxThanh_Toan.Text = "Đơn vị thanh toán";
            this.gboxThanh_Toan.TextStringID = 622;
            // 
            // txtThanh_Dien_Thoai
            // 
            this.txtThanh_Dien_Thoai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThanh_Dien_Thoai.ButtonTranslatorIsShowed = true;
            this.txtThanh_Dien_Thoai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtThanh_Dien_Thoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtThanh_Dien_Thoai.Location = new System.Drawing.Point(6, 90);
            this.txtThanh_Dien_Thoai.MaxLength = 128;
            this.txtThanh_Dien_Thoai.Name = "txtThanh_Dien_Thoai";
            this.txtThanh_Dien_Thoai.OldValue = null;
            this.txtThanh_Dien_Thoai.Size = new System.Drawing.Size(336, 20);
            this.txtThanh_Dien_Thoai.TabIndex = 2;
            this.txtThanh_Dien_Thoai.TargetTranslatorTextBox = this.txtGiao_Dien_Thoai;
            this.txtThanh_Dien_Thoai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtThanh_Dien_Thoai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtThanh_Dien_Thoai.Value = resources.GetObject("txtThanh_Dien_Thoai.Value");
            // 
            // txtGiao_Ma
            // 
            this.txtGiao_Ma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGiao_Ma.ButtonTranslatorIsShowed = true;
            this.txtGiao_Ma.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGiao_Ma.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGiao_Ma.Location = new System.Drawing.Point(6, 58);
            this.txtGiao_Ma.MaxLength = 128;
            this.txtGiao_Ma.Name = "txtGiao_Ma";
            this.txtGiao_Ma.OldValue = null;
            this.txtGiao_Ma.Size = new System.Drawing.Size(336, 20);
            this.txtGiao_Ma.TabIndex = 1;
            this.txtGiao_Ma.TargetTranslatorTextBox = this.txtThanh_Ma;
            this.txtGiao_Ma.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtGiao_Ma.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGiao_Ma.Value = resources.GetObject("txtGiao_Ma.Value");
            // 
            // txtThanh_Ma
            // 
            this.txtThanh_Ma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThanh_Ma.ButtonTranslatorIsShowed = true;
            this.txtThanh_Ma.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtThanh_Ma.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtThanh_Ma.Location = new System.Drawing.Point(6, 58);
            this.txtThanh_Ma.MaxLength = 128;
            this.txtThanh_Ma.Name = "txtThanh_Ma";
            this.txtThanh_Ma.OldValue = null;
            this.txtThanh_Ma.Size = new System.Drawing.Size(336, 20);
            this.txtThanh_Ma.TabIndex = 1;
            this.txtThanh_Ma.TargetTranslatorTextBox = this.txtGiao_Ma;
            this.txtThanh_Ma.TranslatorReversed = true;
            this.txtThanh_Ma.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtThanh_Ma.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtThanh_Ma.Value = resources.GetObject("txtThanh_Ma.Value");
            // 
            // lblGiao_Dien_Thoai
            // 
            this.lblGiao_Dien_Thoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGiao_Dien_Thoai.Location = new System.Drawing.Point(12, 118);
            this.lblGiao_Dien_Thoai.Name = "lblGiao_Dien_Thoai";
            this.lblGiao_Dien_Thoai.Size = new System.Drawing.Size(92, 28);
            this.lblGiao_Dien_Thoai.TabIndex = 4;
            this.lblGiao_Dien_Thoai.Text = "Điện thoại";
            this.lblGiao_Dien_Thoai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGiao_Dien_Thoai.TextStringID = 327;
            // 
            // lblGiao_Ma
            // 
            this.lblGiao_Ma.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGiao_Ma.Location = new System.Drawing.Point(12, 150);
            this.lblGiao_Ma.Name = "lblGiao_Ma";
            this.lblGiao_Ma.Size = new System.Drawing.Size(92, 28);
            this.lblGiao_Ma.TabIndex = 4;
            this.lblGiao_Ma.Text = "Mã";
            this.lblGiao_Ma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGiao_Ma.TextStringID = 1030;
            // 
            // txtGiao_Dia_Chi
            // 
            this.txtGiao_Dia_Chi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGiao_Dia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGiao_Dia_Chi.Location = new System.Drawing.Point(123, 198);
            this.txtGiao_Dia_Chi.MaxLength = 128;
            this.txtGiao_Dia_Chi.Name = "txtGiao_Dia_Chi";
            this.txtGiao_Dia_Chi.OldValue = null;
            this.txtGiao_Dia_Chi.Size = new System.Drawing.Size(290, 20);
            this.txtGiao_Dia_Chi.TabIndex = 3;
            this.txtGiao_Dia_Chi.TargetTranslatorTextBox = null;
            this.txtGiao_Dia_Chi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtGiao_Dia_Chi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGiao_Dia_Chi.Value = resources.GetObject("txtGiao_Dia_Chi.Value");
            // 
            // lblGiao_Dia_Chi
            // 
            this.lblGiao_Dia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGiao_Dia_Chi.Location = new System.Drawing.Point(12, 194);
            this.lblGiao_Dia_Chi.Name = "lblGiao_Dia_Chi";
            this.lblGiao_Dia_Chi.Size = new System.Drawing.Size(92, 28);
            this.lblGiao_Dia_Chi.TabIndex = 4;
            this.lblGiao_Dia_Chi.Text = "Địa chỉ";
            this.lblGiao_Dia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGiao_Dia_Chi.TextStringID = 1031;
            // 
            // gboxGiao_Hang
            // 
            this.gboxGiao_Hang.Controls.Add(this.txtGiao_Dien_Thoai);
            this.gboxGiao_Hang.Controls.Add(this.txtThanh_Ma);
            this.gboxGiao_Hang.Controls.Add(this.txtThanh_Ten_Dt);
            this.gboxGiao_Hang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gboxGiao_Hang.Location = new System.Drawing.Point(473, 64);
            this.gboxGiao_Hang.Name = "gboxGiao_Hang";
            this.gboxGiao_Hang.Size = new System.Drawing.Size(348, 118);
            this.gboxGiao_Hang.TabIndex = 2;
            this.gboxGiao_Hang.TabStop = false;
            this.gboxGiao_Hang.Text = "Địa chỉ giao hàng";
            this.gboxGiao_Hang.TextStringID = 623;
            // 
            // txtGiao_Dien_Thoai
            // 
            this.txtGiao_Dien_Thoai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGiao_Dien_Thoai.ButtonTranslatorIsShowed = true;
            this.txtGiao_Dien_Thoai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGiao_Dien_Thoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGiao_Dien_Thoai.Location = new System.Drawing.Point(6, 90);
            this.txtGiao_Dien_Thoai.MaxLength = 128;
            this.txtGiao_Dien_Thoai.Name = "txtGiao_Dien_Thoai";
            this.txtGiao_Dien_Thoai.OldValue = null;
            this.txtGiao_Dien_Thoai.Size = new System.Drawing.Size(336, 20);
            this.txtGiao_Dien_Thoai.TabIndex = 2;
            this.txtGiao_Dien_Thoai.TargetTranslatorTextBox = this.txtThanh_Dien_Thoai;
            this.txtGiao_Dien_Thoai.TranslatorReversed = true;
            this.txtGiao_Dien_Thoai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtGiao_Dien_Thoai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGiao_Dien_Thoai.Value = resources.GetObject("txtGiao_Dien_Thoai.Value");
            // 
            // lblSo_Fax
            // 
            this.lblSo_Fax.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Fax.Location = new System.Drawing.Point(12, 226);
            this.lblSo_Fax.Name = "lblSo_Fax";
            this.lblSo_Fax.Size = new System.Drawing.Size(92, 28);
            this.lblSo_Fax.TabIndex = 4;
            this.lblSo_Fax.Text = "FAX";
            this.lblSo_Fax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Fax.TextStringID = 1033;
            // 
            // txtFax
            // 
            this.txtFax.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFax.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFax.Location = new System.Drawing.Point(123, 230);
            this.txtFax.MaxLength = 128;
            this.txtFax.Name = "txtFax";
            this.txtFax.OldValue = null;
            this.txtFax.Size = new System.Drawing.Size(290, 20);
            this.txtFax.TabIndex = 5;
            this.txtFax.TargetTranslatorTextBox = null;
            this.txtFax.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtFax.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFax.Value = resources.GetObject("txtFax.Value");
            // 
            // lblEmail
            // 
            this.lblEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblEmail.Location = new System.Drawing.Point(451, 226);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(72, 28);
            this.lblEmail.TabIndex = 4;
            this.lblEmail.Text = "EMAIL";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEmail.TextStringID = 329;
            // 
            // lblThanh_Nguoi
            // 
            this.lblThanh_Nguoi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblThanh_Nguoi.Location = new System.Drawing.Point(451, 194);
            this.lblThanh_Nguoi.Name = "lblThanh_Nguoi";
            this.lblThanh_Nguoi.Size = new System.Drawing.Size(72, 28);
            this.lblThanh_Nguoi.TabIndex = 4;
            this.lblThanh_Nguoi.Text = "Người liên hệ";
            this.lblThanh_Nguoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblThanh_Nguoi.TextStringID = 1032;
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEmail.Location = new System.Drawing.Point(531, 230);
            this.txtEmail.MaxLength = 128;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.OldValue = null;
            this.txtEmail.Size = new System.Drawing.Size(290, 20);
            this.txtEmail.TabIndex = 6;
            this.txtEmail.TargetTranslatorTextBox = null;
            this.txtEmail.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtEmail.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtEmail.Value = resources.GetObject("txtEmail.Value");
            // 
            // txtDia_Chi
            // 
            this.txtDia_Chi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDia_Chi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDia_Chi.Location = new System.Drawing.Point(531, 198);
            this.txtDia_Chi.MaxLength = 128;
            this.txtDia_Chi.Name = "txtDia_Chi";
            this.txtDia_Chi.OldValue = null;
            this.txtDia_Chi.Size = new System.Drawing.Size(290, 20);
            this.txtDia_Chi.TabIndex = 4;
            this.txtDia_Chi.TargetTranslatorTextBox = null;
            this.txtDia_Chi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDia_Chi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDia_Chi.Value = resources.GetObject("txtDia_Chi.Value");
            // 
            // lblNo_Dau_Ky
            // 
            this.lblNo_Dau_Ky.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNo_Dau_Ky.Location = new System.Drawing.Point(12, 258);
            this.lblNo_Dau_Ky.Name = "lblNo_Dau_Ky";
            this.lblNo_Dau_Ky.Size = new System.Drawing.Size(92, 28);
            this.lblNo_Dau_Ky.TabIndex = 41;
            this.lblNo_Dau_Ky.Text = "Hạn mức nợ";
            this.lblNo_Dau_Ky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNo_Dau_Ky.TextStringID = 471;
            // 
            // txtHan_Muc_No
            // 
            this.txtHan_Muc_No.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtHan_Muc_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtHan_Muc_No.Location = new System.Drawing.Point(123, 262);
            this.txtHan_Muc_No.MaxLength = 32;
            this.txtHan_Muc_No.Name = "txtHan_Muc_No";
            this.txtHan_Muc_No.OldValue = null;
            this.txtHan_Muc_No.Size = new System.Drawing.Size(290, 20);
            this.txtHan_Muc_No.TabIndex = 7;
            this.txtHan_Muc_No.TargetTranslatorTextBox = null;
            this.txtHan_Muc_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtHan_Muc_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtHan_Muc_No.Value = resources.GetObject("txtHan_Muc_No.Value");
            // 
            // txtThanh_Dia_Chi
            // 
            this.txtThanh_Dia_Chi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThanh_Dia_Chi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtThanh_Dia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtThanh_Dia_Chi.Location = new System.Drawing.Point(531, 262);
            this.txtThanh_Dia_Chi.MaxLength = 128;
            this.txtThanh_Dia_Chi.Name = "txtThanh_Dia_Chi";
            this.txtThanh_Dia_Chi.OldValue = null;
            this.txtThanh_Dia_Chi.Size = new System.Drawing.Size(290, 20);
            this.txtThanh_Dia_Chi.TabIndex = 8;
            this.txtThanh_Dia_Chi.TargetTranslatorTextBox = null;
            this.txtThanh_Dia_Chi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtThanh_Dia_Chi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtThanh_Dia_Chi.Value = resources.GetObject("txtThanh_Dia_Chi.Value");
            // 
            // lblThanh_Dia_Chi
            // 
            this.lblThanh_Dia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblThanh_Dia_Chi.Location = new System.Drawing.Point(451, 258);
            this.lblThanh_Dia_Chi.Name = "lblThanh_Dia_Chi";
            this.lblThanh_Dia_Chi.Size = new System.Drawing.Size(72, 28);
            this.lblThanh_Dia_Chi.TabIndex = 41;
            this.lblThanh_Dia_Chi.Text = "Địa chỉ";
            this.lblThanh_Dia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblThanh_Dia_Chi.TextStringID = 609;
            // 
            // txtGiao_Nguoi
            // 
            this.txtGiao_Nguoi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGiao_Nguoi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGiao_Nguoi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGiao_Nguoi.Location = new System.Drawing.Point(123, 294);
            this.txtGiao_Nguoi.MaxLength = 128;
            this.txtGiao_Nguoi.Name = "txtGiao_Nguoi";
            this.txtGiao_Nguoi.OldValue = null;
            this.txtGiao_Nguoi.Size = new System.Drawing.Size(290, 20);
            this.txtGiao_Nguoi.TabIndex = 9;
            this.txtGiao_Nguoi.TargetTranslatorTextBox = null;
            this.txtGiao_Nguoi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtGiao_Nguoi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtGiao_Nguoi.Value = resources.GetObject("txtGiao_Nguoi.Value");
            // 
            // lblGiao_Nguoi
            // 
            this.lblGiao_Nguoi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGiao_Nguoi.Location = new System.Drawing.Point(12, 290);
            this.lblGiao_Nguoi.Name = "lblGiao_Nguoi";
            this.lblGiao_Nguoi.Size = new System.Drawing.Size(92, 28);
            this.lblGiao_Nguoi.TabIndex = 41;
            this.lblGiao_Nguoi.Text = "Người giao hàng";
            this.lblGiao_Nguoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGiao_Nguoi.TextStringID = 1034;
            // 
            // txtMa_So_Thue
            // 
            this.txtMa_So_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_So_Thue.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_So_Thue.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_So_Thue.Location = new System.Drawing.Point(123, 326);
            this.txtMa_So_Thue.MaxLength = 20;
            this.txtMa_So_Thue.Name = "txtMa_So_Thue";
            this.txtMa_So_Thue.OldValue = null;
            this.txtMa_So_Thue.Size = new System.Drawing.Size(290, 20);
            this.txtMa_So_Thue.TabIndex = 11;
            this.txtMa_So_Thue.TargetTranslatorTextBox = null;
            this.txtMa_So_Thue.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.txtMa_So_Thue.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_So_Thue.Value = resources.GetObject("txtMa_So_Thue.Value");
            this.txtMa_So_Thue.Validating += new System.ComponentModel.CancelEventHandler(this.txtMa_So_Thue_Validating);
            // 
            // lblMa_So_Thue
            // 
            this.lblMa_So_Thue.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_So_Thue.Location = new System.Drawing.Point(12, 322);
            this.lblMa_So_Thue.Name = "lblMa_So_Thue";
            this.lblMa_So_Thue.Size = new System.Drawing.Size(92, 28);
            this.lblMa_So_Thue.TabIndex = 41;
            this.lblMa_So_Thue.Text = "Mã số thuế";
            this.lblMa_So_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_So_Thue.TextStringID = 567;
            // 
            // txtGia_Han_Thanh_Toan
            // 
            this.txtGia_Han_Thanh_Toan.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGia_Han_Thanh_Toan.Location = new System.Drawing.Point(123, 422);
            this.txtGia_Han_Thanh_Toan.Name = "txtGia_Han_Thanh_Toan";
            this.txtGia_Han_Thanh_Toan.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGia_Han_Thanh_Toan.OldValue = null;
            this.txtGia_Han_Thanh_Toan.Size = new System.Drawing.Size(100, 20);
            this.txtGia_Han_Thanh_Toan.TabIndex = 14;
            this.txtGia_Han_Thanh_Toan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGia_Han_Thanh_Toan.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtGia_Han_Thanh_Toan.Value = resources.GetObject("txtGia_Han_Thanh_Toan.Value");
            // 
            // lblGia_Han_Thanh_Toan
            // 
            this.lblGia_Han_Thanh_Toan.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGia_Han_Thanh_Toan.Location = new System.Drawing.Point(12, 418);
            this.lblGia_Han_Thanh_Toan.Name = "lblGia_Han_Thanh_Toan";
            this.lblGia_Han_Thanh_Toan.Size = new System.Drawing.Size(92, 28);
            this.lblGia_Han_Thanh_Toan.TabIndex = 42;
            this.lblGia_Han_Thanh_Toan.Text = "Gia hạn TT";
            this.lblGia_Han_Thanh_Toan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGia_Han_Thanh_Toan.TextStringID = 1039;
            // 
            // lblChiet_Khau
            // 
            this.lblChiet_Khau.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblChiet_Khau.Location = new System.Drawing.Point(12, 450);
            this.lblChiet_Khau.Name = "lblChiet_Khau";
            this.lblChiet_Khau.Size = new System.Drawing.Size(92, 28);
            this.lblChiet_Khau.TabIndex = 42;
            this.lblChiet_Khau.Text = "Chiết khấu";
            this.lblChiet_Khau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChiet_Khau.TextStringID = 378;
            // 
            // txtChiet_Khau
            // 
            this.txtChiet_Khau.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtChiet_Khau.Location = new System.Drawing.Point(123, 454);
            this.txtChiet_Khau.Name = "txtChiet_Khau";
            this.txtChiet_Khau.NumericScaleOnFocus = 0;
            this.txtChiet_Khau.NumericScaleOnLostFocus = 0;
            this.txtChiet_Khau.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtChiet_Khau.OldValue = null;
            this.txtChiet_Khau.Size = new System.Drawing.Size(100, 20);
            this.txtChiet_Khau.TabIndex = 15;
            this.txtChiet_Khau.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChiet_Khau.Value = resources.GetObject("txtChiet_Khau.Value");
            // 
            // txtGiao_ID
            // 
            this.txtGiao_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtGiao_ID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGiao_ID.Location = new System.Drawing.Point(531, 294);
            this.txtGiao_ID.Name = "txtGiao_ID";
            this.txtGiao_ID.OldValue = null;
            this.txtGiao_ID.Size = new System.Drawing.Size(290, 20);
            this.txtGiao_ID.TabIndex = 10;
            this.txtGiao_ID.TargetTranslatorTextBox = null;
            this.txtGiao_ID.Value = resources.GetObject("txtGiao_ID.Value");
            // 
            // lblGiao_ID
            // 
            this.lblGiao_ID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGiao_ID.Location = new System.Drawing.Point(444, 290);
            this.lblGiao_ID.Name = "lblGiao_ID";
            this.lblGiao_ID.Size = new System.Drawing.Size(81, 28);
            this.lblGiao_ID.TabIndex = 45;
            this.lblGiao_ID.Text = "Số giấy phép";
            this.lblGiao_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormDmDtEditor
            // 
            this.AddTitleText = "Danh mục - Thêm đối tượng";
            this.ClientSize = new System.Drawing.Size(833, 550);
            this.Controls.Add(this.txtChiet_Khau);
            this.Controls.Add(this.lblChiet_Khau);
            this.Controls.Add(this.txtGia_Han_Thanh_Toan);
            this.Controls.Add(this.lblGia_Han_Thanh_Toan);
            this.Controls.Add(this.lblMa_So_Thue);
            this.Controls.Add(this.lblGiao_Nguoi);
            this.Controls.Add(this.lblThanh_Dia_Chi);
            this.Controls.Add(this.lblNo_Dau_Ky);
            this.Controls.Add(this.txtGiao_ID);
            this.Controls.Add(this.txtMa_So_Thue);
            this.Controls.Add(this.txtGiao_Nguoi);
            this.Controls.Add(this.txtThanh_Dia_Chi);
            this.Controls.Add(this.txtHan_Muc_No);
            this.Controls.Add(this.lblKy_Hieu);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtTen_Khu_Vuc);
            this.Controls.Add(this.pnlImage);
            this.Controls.Add(this.lblGiao_ID);
            this.Controls.Add(this.txtGiao_Dia_Chi);
            this.Controls.Add(this.txtKhu_Vuc);
            this.Controls.Add(this.lblGiao_Ma);
            this.Controls.Add(this.txtLoai);
            this.Controls.Add(this.lblGiao_Dien_Thoai);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.txtDien_Thoai);
            this.Controls.Add(this.lblGiao_Dia_Chi);
            this.Controls.Add(this.lblLoai);
            this.Controls.Add(this.lblKhu_Vuc);
            this.Controls.Add(this.lblDia_Chi);
            this.Controls.Add(this.lblSo_Fax);
            this.Controls.Add(this.lblDien_Thoai);
            this.Controls.Add(this.txtDia_Chi);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblMa_Dt);
            this.Controls.Add(this.txtMa_Dt);
            this.Controls.Add(this.lblThanh_Nguoi);
            this.Controls.Add(this.gboxThanh_Toan);
            this.Controls.Add(this.gboxGiao_Hang);
            this.Controls.Add(this.lblEmail);
            this.EditTitleText = "Danh mục - Sửa đối tượng";
            this.FirstFreeCode = "FREE_CODE_6";
            this.Name = "FormDmDtEditor";
            this.SecondFreeCode = "FREE_CODE_7";
            this.Text = "Danh mục - Thêm đối tượng";
            this.ThirdFreeCode = "FREE_CODE_8";
            this.Controls.SetChildIndex(this.lblEmail, 0);
            this.Controls.SetChildIndex(this.gboxGiao_Hang, 0);
            this.Controls.SetChildIndex(this.gboxThanh_Toan, 0);
            this.Controls.SetChildIndex(this.lblThanh_Nguoi, 0);
            this.Controls.SetChildIndex(this.txtMa_Dt, 0);
            this.Controls.SetChildIndex(this.lblMa_Dt, 0);
            this.Controls.SetChildIndex(this.txtEmail, 0);
            this.Controls.SetChildIndex(this.txtDia_Chi, 0);
            this.Controls.SetChildIndex(this.lblDien_Thoai, 0);
            this.Controls.SetChildIndex(this.lblSo_Fax, 0);
            this.Controls.SetChildIndex(this.lblDia_Chi, 0);
            this.Controls.SetChildIndex(this.lblKhu_Vuc, 0);
            this.Controls.SetChildIndex(this.lblLoai, 0);
            this.Controls.SetChildIndex(this.lblGiao_Dia_Chi, 0);
            this.Controls.SetChildIndex(this.txtDien_Thoai, 0);
            this.Controls.SetChildIndex(this.txtFax, 0);
            this.Controls.SetChildIndex(this.lblGiao_Dien_Thoai, 0);
            this.Controls.SetChildIndex(this.txtLoai, 0);
            this.Controls.SetChildIndex(this.lblGiao_Ma, 0);
            this.Controls.SetChildIndex(this.txtKhu_Vuc, 0);
            this.Controls.SetChildIndex(this.txtGiao_Dia_Chi, 0);
            this.Controls.SetChildIndex(this.lblGiao_ID, 0);
            this.Controls.SetChildIndex(this.pnlImage, 0);
            this.Controls.SetChildIndex(this.txtTen_Khu_Vuc, 0);
            this.Controls.SetChildIndex(this.lblFax, 0);
            this.Controls.SetChildIndex(this.lblKy_Hieu, 0);
            this.Controls.SetChildIndex(this.txtHan_Muc_No, 0);
            this.Controls.SetChildIndex(this.txtThanh_Dia_Chi, 0);
            this.Controls.SetChildIndex(this.txtGiao_Nguoi, 0);
            this.Controls.SetChildIndex(this.txtMa_So_Thue, 0);
            this.Controls.SetChildIndex(this.txtGiao_ID, 0);
            this.Controls.SetChildIndex(this.lblNo_Dau_Ky, 0);
            this.Controls.SetChildIndex(this.lblThanh_Dia_Chi, 0);
            this.Controls.SetChildIndex(this.lblGiao_Nguoi, 0);
            this.Controls.SetChildIndex(this.lblMa_So_Thue, 0);
            this.Controls.SetChildIndex(this.lblGia_Han_Thanh_Toan, 0);
            this.Controls.SetChildIndex(this.txtGia_Han_Thanh_Toan, 0);
            this.Controls.SetChildIndex(this.lblChiet_Khau, 0);
            this.Controls.SetChildIndex(this.txtChiet_Khau, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.pnlImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.gboxThanh_Toan.ResumeLayout(false);
            this.gboxThanh_Toan.PerformLayout();
            this.gboxGiao_Hang.ResumeLayout(false);
            this.gboxGiao_Hang.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region Form Methods
		protected override void OnLoad(EventArgs e)
		{
            AddButtonMST m = new AddButtonMST();
            // The extra button is attached to the tax code box before base.OnLoad runs.
            m.AddButtonToTextbox(txtMa_So_Thue, null);
			base.OnLoad(e);
		}

		public override void OnShow()
		{
			txtMa_Dt.Value = LocalCurrentRow["MA_DT"];
			txtTen_Dt.Value = LocalCurrentRow["TEN_DT"];
			txtThanh_Ten_Dt.Value = LocalCurrentRow["THANH_TEN_DT"];
			txtGiao_Ma.Value = LocalCurrentRow["GIAO_MA"];
			txtThanh_Ma.Value = LocalCurrentRow["THANH_MA"];
			txtThanh_Dien_Thoai.Value = LocalCurrentRow["THANH_DIEN_THOAI"];
			txtGiao_Dien_Thoai.Value = LocalCurrentRow["GIAO_DIEN_THOAI"];
			txtGiao_Dia_Chi.Value = LocalCurrentRow["GIAO_DIA_CHI"];
			txtDia_Chi.Value = LocalCurrentRow["DIA_CHI"];
			txtFax.Value = LocalCurrentRow["FAX"];
			txtEmail.Value = LocalCurrentRow["EMAIL"];
			txtHan_Muc_No.Value = LocalCurrentRow["HAN_MUC_NO"];
			txtThanh_Dia_Chi.Value = LocalCurrentRow["THANH_DIA_CHI"];
			txtGiao_Nguoi.Value = LocalCurrentRow["GIAO_NGUOI"];
			txtGiao_ID.Value = LocalCurrentRow["GIAO_ID"];
			txtMa_So_Thue.Value = LocalCurrentRow["MA_SO_THUE"];
			txtLoai.Value = LocalCurrentRow["LOAI"];
			txtDien_Thoai.Value = LocalCurrentRow["DIEN_THOAI"];
			txtGia_Han_Thanh_Toan.Value = LocalCurrentRow["GIA_HAN_THANH_TOAN"];
			txtChiet_Khau.Value = LocalCurrentRow["CHIET_KHAU"];
			txtKhu_Vuc.Value = LocalCurrentRow["KHU_VUC"];
			// The area description is read straight from the row's DIEN_GIAI column, which OnSave
			// also writes back.
			txtTen_Khu_Vuc.Value = LocalCurrentRow["DIEN_GIAI"];
			txtMa_Loai1.Value = LocalCurrentRow["MA_LOAI1"];
			txtMa_Loai2.Value = LocalCurrentRow["MA_LOAI2"];
			txtMa_Loai3.Value = LocalCurrentRow["MA_LOAI3"];
			// The image is looked up by the lister's table name, key field name and this row's key
			// value, and the result is cast to Image.
			picImage.Image = (Image)NorvaVel.NorvaVel.GetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, LocalCurrentRow[LocalFormLister.LocalKeyField], "ICON", "Picture");
			base.OnShow();
		}
		
		protected override void OnReset()
		{
			// For a new entry with no current row, the area is prefilled from the parent row's
			// ParentFieldName column and its DIEN_GIAI, if a parent row exists.
			if (NewChecked)
			{
				if (LocalCurrentRow == null)
				{
					if (LocalFormLister.ParentCurrentRow != null)
					{
						txtKhu_Vuc.Text = LocalFormLister.ParentCurrentRow[LocalFormLister.ParentFieldName].ToString();
						txtTen_Khu_Vuc.Text = LocalFormLister.ParentCurrentRow["DIEN_GIAI"].ToString();
					}
				}
			}
			// For a new entry while a row is current, a fresh MA_DT is derived from that row's
			// code, limited to 32 characters to match txtMa_Dt.MaxLength.
			if (NewChecked && LocalCurrentRow != null)
			{
				txtMa_Dt.Value = NorvaVel.NorvaVel.NewDictionaryCode("MA_DT", "DM_DT", 32, LocalCurrentRow["MA_DT"]);
			}
			base.OnReset();
		}
        /// <summary>
        /// Set by the picture double-click and cleared at the end of a successful OnSave, so the
        /// file is written only on the next save.
        /// </summary>
        private bool blnImageDataChanged;
        private string imgeName;
        private void picImage_DoubleClick(object sender, EventArgs e)
        {
            blnImageDataChanged = true;
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.InitialDirectory = String.Empty;
            theDialog.Filter = "All (*.BMP, *.JPG, *.GIF)|*.BMP;*.JPG;*.GIF";
            theDialog.CheckFileExists = true;
            theDialog.ShowDialog();
            // FileName is empty when no file was chosen, which leads to the else branch.
            imgeName = theDialog.FileName;
            if (!imgeName.Equals(String.Empty))
            {
                picImage.Image = new Bitmap(imgeName);
            }
            else
            {
                picImage.BackgroundImage = Properties.Resources.ImgBlank;
            }
        }
        /// <summary>
        /// The checks run in a fixed order: code, name, area, then tax code. The first one that
        /// fails shows its message and returns false before any row is touched.
        /// </summary>
        public override bool OnSave()
        {
			// Check valid
			if (txtMa_Dt.Text == "")
			{
				MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (txtTen_Dt.Text == "")
			{
				MessageBox.Show(EZInstance.GetTextString(89), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (txtKhu_Vuc.Text == "")
			{
				MessageBox.Show(EZInstance.GetTextString(90), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (! EZInstance.TaxCodeValidate(txtMa_So_Thue.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(83), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			
			DataRow row;
			if (NewChecked)
			{
				// NewRow only creates a detached row with the table's schema. It joins LocalTable
				// only after the data layer save succeeds.
				row = LocalTable.NewRow();
			}
			else
			{
				row = LocalCurrentRow;
			}
			row["MA_DT"] = txtMa_Dt.Value;
			row["TEN_DT"] = txtTen_Dt.Value;
			row["THANH_TEN_DT"] = txtThanh_Ten_Dt.Value;
			row["GIAO_MA"] = txtGiao_Ma.Value;
			row["THANH_MA"] = txtThanh_Ma.Value;
			row["THANH_DIEN_THOAI"] = txtThanh_Dien_Thoai.Value;
			row["GIAO_DIEN_THOAI"] = txtGiao_Dien_Thoai.Value;
			row["GIAO_DIA_CHI"] = txtGiao_Dia_Chi.Value;
			row["DIA_CHI"] = txtDia_Chi.Value;
			row["FAX"] = txtFax.Value;
			row["EMAIL"] = txtEmail.Value;
			row["HAN_MUC_NO"] = txtHan_Muc_No.Value;
			row["THANH_DIA_CHI"] = txtThanh_Dia_Chi.Value;
			row["GIAO_NGUOI"] = txtGiao_Nguoi.Value;
			row["GIAO_ID"] = txtGiao_ID.Value;
			row["MA_SO_THUE"] = txtMa_So_Thue.Value;
			row["LOAI"] = txtLoai.Value;
			row["DIEN_THOAI"] = txtDien_Thoai.Value;
			row["GIA_HAN_THANH_TOAN"] = txtGia_Han_Thanh_Toan.Value;
			row["CHIET_KHAU"] = txtChiet_Khau.Value;
			row["KHU_VUC"] = txtKhu_Vuc.Value;
			row["DIEN_GIAI"] = txtTen_Khu_Vuc.Value;
			row["MA_LOAI1"] = txtMa_Loai1.Value;
			row["MA_LOAI2"] = txtMa_Loai2.Value;
			row["MA_LOAI3"] = txtMa_Loai3.Value;

			NorvaVel.DmDtDataAccess data = new NorvaVel.DmDtDataAccess();

			// A true result from ShowMessage for the save outcome aborts the save, so a new row
			// stays out of LocalTable.
			if (ShowMessage(row, data.SaveRow(NewChecked, row)))
			{
				return false;
			}

			if (NewChecked)
			{
				LocalTable.Rows.Add(row);
			}

			LocalCurrentRow = row;

			// AcceptChanges marks the rows as unchanged, because the data was already saved
			// through DmDtDataAccess.
			LocalTable.AcceptChanges();

			// The picture is stored after the row is saved, keyed by the saved row's key value, so
			// a new row already has its key.
			if (blnImageDataChanged)
				NorvaVel.NorvaVel.SetPicture(LocalFormLister.LocalTableName, LocalFormLister.LocalKeyField, LocalCurrentRow[LocalFormLister.LocalKeyField], "ICON", "Picture", imgeName);
			blnImageDataChanged = false;
			
			txtMa_Dt.Focus();
			
			return base.OnSave();
		}
        /// <summary>
        /// Cancelling validation keeps focus in the tax code box.
        /// </summary>
        private void txtMa_So_Thue_Validating(object sender, CancelEventArgs e)
        {
            if (!EZInstance.TaxCodeValidate(txtMa_So_Thue.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(83), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }
            NorvaVel.CTVATDataAccess ctvat = new NorvaVel.CTVATDataAccess();
            // The invalid tax code lookup is asked with DBNull as its second argument.
            DataTable table = ctvat.GetInvalidTaxCodeTable(txtMa_So_Thue.Value, DBNull.Value);
            // The Yes/No question is shown only when the lookup returned rows. Answering Yes keeps
            // focus here and opens the list non-modally with those rows, while No lets focus move
            // on.
            if (table.Rows.Count > 0 &&
                MessageBox.Show(EZInstance.GetTextString(84), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                e.Cancel = true;
                RALNOBEX.Invoices.FormTaxCodeList frm = new RALNOBEX.Invoices.FormTaxCodeList(true, table);
                frm.Show();
            }else
{
                e.Cancel = false;
                return;
            }
        }
		#endregion
	}
}
