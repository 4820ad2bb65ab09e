/*
 * Edits one row of the DM_HD list through a form of text, lookup, date and numeric controls,
 * moving values between LocalCurrentRow and those controls. OnShow loads the text, lookup, date
 * and category fields, and OnReset loads the numeric fields when editing or clears them and asks
 * for a new code when adding. OnSave checks the required fields, writes every control back into a
 * new or the existing row, and saves it through DmHdDataAccess. Only after that save succeeds is
 * the row added to LocalTable and committed in memory.
 */
using System;
using NorvaVel;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
	public class FormDmHdEditor : FormListEditor
	{
		/// <summary>
		/// Designer container, released in Dispose only when it was created.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private TextControl m_Ma_Hd_NT;
		private LabelControl m_lblMa_Hd_NT;
		private TextControl m_Ten_Hd;
		private LabelControl m_lblTen_Hd;
		private TextControl m_Ten_Hd2;
		private LabelControl m_lblTen_Hd2;
		private LabelControl m_lblHinh_Thuc_Dieu_Dong;
		private TextOption m_Hinh_Thuc_Dieu_Dong;
		private TextSearch m_Ma_Dt;
		private LabelControl m_lblMa_Dt;
		private TextControl m_Ten_Dt;
		private LabelControl m_lblTen_Nuoc_Ngoai;
		private LabelControl m_lblNguoi_Dai_Dien;
		private TextSearch m_Ma_Nv;
		private TextControl m_Ten_Nv;
		private TextDate m_Ngay_Hd;
		private LabelControl m_lblNgay_Hd;
		private TextNumeric m_SL_Hd;
		private TextNumeric m_SL_Tb;
		private TextDate m_Ngay_Bg_Ds;
		private TextNumeric m_SL_Ds;
		private LabelControl m_lblSL_Ds;
		private LabelControl m_lblDoanh_So_Dk;
		private LabelControl m_lblDoanh_So_Tb;
		private LabelControl m_lblDoanh_So;
		private LabelControl m_lblDoanh_So_Sua_Nt;
		private LabelControl m_lblDoanh_So_Sua;
		private LabelControl m_lblS_L_Sua;
		private LabelControl m_lblT_L_Sua;
		private TextDate m_Ngay_Hh;
		private TextNumeric m_SL_Ds_Dk;
		private TextNumeric m_SL_Ds_Tb;
		private TextNumeric m_SL_Sua;

		public FormDmHdEditor()
		{
			InitializeComponent();

			// These run after InitializeComponent, so they replace the designer's placeholder
			// titles with text taken from the string table.
			AddTitleText = EZInstance.GetTextString (1043);
			EditTitleText = EZInstance.GetTextString (1044);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the components; a finalizer call goes straight to
			// the base class.
			if( disposing )
			{
                if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmHdEditor));
			this.m_Ma_Hd_NT = new RALNOBEX.Controls.TextControl();
			this.m_lblMa_Hd_NT = new RALNOBEX.Controls.LabelControl();
			this.m_Ten_Hd = new RALNOBEX.Controls.TextControl();
			this.m_lblTen_Hd = new RALNOBEX.Controls.LabelControl();
			this.m_Ten_Hd2 = new RALNOBEX.Controls.TextControl();
			this.m_lblTen_Hd2 = new RALNOBEX.Controls.LabelControl();
			this.m_lblHinh_Thuc_Dieu_Dong = new RALNOBEX.Controls.LabelControl();
			this.m_Hinh_Thuc_Dieu_Dong = new RALNOBEX.Controls.TextOption();
			this.m_Ma_Dt = new RALNOBEX.Controls.TextSearch();
			this.m_Ten_Dt = new RALNOBEX.Controls.TextControl();
			this.m_lblMa_Dt = new RALNOBEX.Controls.LabelControl();
			this.m_lblTen_Nuoc_Ngoai = new RALNOBEX.Controls.LabelControl();
			this.m_lblNguoi_Dai_Dien = new RALNOBEX.Controls.LabelControl();
			this.m_Ma_Nv = new RALNOBEX.Controls.TextSearch();
			this.m_Ten_Nv = new RALNOBEX.Controls.TextControl();
			this.m_Ngay_Hd = new RALNOBEX.Controls.TextDate();
			this.m_lblNgay_Hd = new RALNOBEX.Controls.LabelControl();
			this.m_SL_Hd = new RALNOBEX.Controls.TextNumeric();
			this.m_SL_Tb = new RALNOBEX.Controls.TextNumeric();
			this.m_Ngay_Bg_Ds = new RALNOBEX.Controls.TextDate();
			this.m_SL_Ds = new RALNOBEX.Controls.TextNumeric();
			this.m_lblSL_Ds = new RALNOBEX.Controls.LabelControl();
			this.m_lblDoanh_So_Dk = new RALNOBEX.Controls.LabelControl();
			this.m_lblDoanh_So_Tb = new RALNOBEX.Controls.LabelControl();
			this.m_lblDoanh_So = new RALNOBEX.Controls.LabelControl();
			this.m_lblDoanh_So_Sua_Nt = new RALNOBEX.Controls.LabelControl();
			this.m_lblDoanh_So_Sua = new RALNOBEX.Controls.LabelControl();
			this.m_lblS_L_Sua = new RALNOBEX.Controls.LabelControl();
			this.m_lblT_L_Sua = new RALNOBEX.Controls.LabelControl();
			this.m_Ngay_Hh = new RALNOBEX.Controls.TextDate();
			this.m_SL_Ds_Dk = new RALNOBEX.Controls.TextNumeric();
			this.m_SL_Ds_Tb = new RALNOBEX.Controls.TextNumeric();
			this.m_SL_Sua = new RALNOBEX.Controls.TextNumeric();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.FirstFilter = "MA_KH = \'" + EZInstance.ObjectID + "\' AND IS_PHU_TUNG = 0";
			this.txtMa_Loai3.Location = new System.Drawing.Point(502, 387);
			this.txtMa_Loai3.Size = new System.Drawing.Size(188, 20);
			this.txtMa_Loai3.TabIndex = 17;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.FirstFilter = "MA_KH = \'" + EZInstance.ObjectID + "\' AND IS_VT_HH = 0";
			this.txtMa_Loai2.Location = new System.Drawing.Point(313, 387);
			this.txtMa_Loai2.Size = new System.Drawing.Size(187, 20);
			this.txtMa_Loai2.TabIndex = 16;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.FirstFilter = "MA_KH = \'" + EZInstance.ObjectID + "\' AND IS_VT_NSX = 0";
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 387);
			this.txtMa_Loai1.Size = new System.Drawing.Size(188, 20);
			this.txtMa_Loai1.TabIndex = 15;
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 383);
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// m_Ma_Hd_NT
			// 
			this.m_Ma_Hd_NT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_Hd_NT.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_Hd_NT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Ma_Hd_NT.Location = new System.Drawing.Point(123, 35);
			this.m_Ma_Hd_NT.MaxLength = 32;
			this.m_Ma_Hd_NT.Name = "m_Ma_Hd_NT";
			this.m_Ma_Hd_NT.OldValue = null;
			this.m_Ma_Hd_NT.Size = new System.Drawing.Size(155, 20);
			this.m_Ma_Hd_NT.TabIndex = 0;
			this.m_Ma_Hd_NT.TargetTranslatorTextBox = null;
			this.m_Ma_Hd_NT.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_Hd_NT.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_Hd_NT.Value = resources.GetObject("m_Ma_Hd_NT.Value");
			// 
			// m_lblMa_Hd_NT
			// 
			this.m_lblMa_Hd_NT.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblMa_Hd_NT.Location = new System.Drawing.Point(12, 31);
			this.m_lblMa_Hd_NT.Name = "m_lblMa_Hd_NT";
			this.m_lblMa_Hd_NT.Size = new System.Drawing.Size(95, 28);
			this.m_lblMa_Hd_NT.TabIndex = 4;
			this.m_lblMa_Hd_NT.Text = "m_lblMa_Hd_NT";
			this.m_lblMa_Hd_NT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblMa_Hd_NT.TextStringID = 1045;
			// 
			// m_Ten_Hd
			// 
			this.m_Ten_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_Ten_Hd.ButtonTranslatorIsShowed = true;
			this.m_Ten_Hd.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ten_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Ten_Hd.Location = new System.Drawing.Point(123, 67);
			this.m_Ten_Hd.MaxLength = 128;
			this.m_Ten_Hd.Name = "m_Ten_Hd";
			this.m_Ten_Hd.OldValue = null;
			this.m_Ten_Hd.Size = new System.Drawing.Size(567, 20);
			this.m_Ten_Hd.TabIndex = 1;
			this.m_Ten_Hd.TargetTranslatorTextBox = this.m_Ten_Hd2;
			this.m_Ten_Hd.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.m_Ten_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ten_Hd.Value = resources.GetObject("m_Ten_Hd.Value");
			// 
			// m_lblTen_Hd
			// 
			this.m_lblTen_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblTen_Hd.Location = new System.Drawing.Point(12, 63);
			this.m_lblTen_Hd.Name = "m_lblTen_Hd";
			this.m_lblTen_Hd.Size = new System.Drawing.Size(95, 28);
			this.m_lblTen_Hd.TabIndex = 4;
			this.m_lblTen_Hd.Text = "m_lblTen_Hd";
			this.m_lblTen_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblTen_Hd.TextStringID = 1046;
			// 
			// m_Ten_Hd2
			// 
			this.m_Ten_Hd2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_Ten_Hd2.ButtonTranslatorIsShowed = true;
			this.m_Ten_Hd2.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ten_Hd2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Ten_Hd2.Location = new System.Drawing.Point(123, 99);
			this.m_Ten_Hd2.MaxLength = 128;
			this.m_Ten_Hd2.Name = "m_Ten_Hd2";
			this.m_Ten_Hd2.OldValue = null;
			this.m_Ten_Hd2.Size = new System.Drawing.Size(567, 20);
			this.m_Ten_Hd2.TabIndex = 2;
			this.m_Ten_Hd2.TargetTranslatorTextBox = this.m_Ten_Hd;
			this.m_Ten_Hd2.TranslatorReversed = true;
			this.m_Ten_Hd2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.m_Ten_Hd2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ten_Hd2.Value = resources.GetObject("m_Ten_Hd2.Value");
			// 
			// m_lblTen_Hd2
			// 
			this.m_lblTen_Hd2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblTen_Hd2.Location = new System.Drawing.Point(12, 95);
			this.m_lblTen_Hd2.Name = "m_lblTen_Hd2";
			this.m_lblTen_Hd2.Size = new System.Drawing.Size(95, 28);
			this.m_lblTen_Hd2.TabIndex = 4;
			this.m_lblTen_Hd2.Text = "m_lblTen_Hd2";
			this.m_lblTen_Hd2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblTen_Hd2.TextStringID = 606;
			// 
			// m_lblHinh_Thuc_Dieu_Dong
			// 
			this.m_lblHinh_Thuc_Dieu_Dong.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblHinh_Thuc_Dieu_Dong.Location = new System.Drawing.Point(12, 127);
			this.m_lblHinh_Thuc_Dieu_Dong.Name = "m_lblHinh_Thuc_Dieu_Dong";
			this.m_lblHinh_Thuc_Dieu_Dong.Size = new System.Drawing.Size(95, 28);
			this.m_lblHinh_Thuc_Dieu_Dong.TabIndex = 4;
			this.m_lblHinh_Thuc_Dieu_Dong.Text = "m_lblHinh_Thuc_Dieu_Dong";
			this.m_lblHinh_Thuc_Dieu_Dong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblHinh_Thuc_Dieu_Dong.TextStringID = 1047;
			// 
			// m_Hinh_Thuc_Dieu_Dong
			// 
			this.m_Hinh_Thuc_Dieu_Dong.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Hinh_Thuc_Dieu_Dong.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Hinh_Thuc_Dieu_Dong.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Hinh_Thuc_Dieu_Dong.InputMask = "";
			this.m_Hinh_Thuc_Dieu_Dong.Location = new System.Drawing.Point(123, 131);
			this.m_Hinh_Thuc_Dieu_Dong.Name = "m_Hinh_Thuc_Dieu_Dong";
			this.m_Hinh_Thuc_Dieu_Dong.OldValue = null;
			this.m_Hinh_Thuc_Dieu_Dong.Size = new System.Drawing.Size(23, 20);
			this.m_Hinh_Thuc_Dieu_Dong.TabIndex = 3;
			this.m_Hinh_Thuc_Dieu_Dong.TargetTranslatorTextBox = null;
			this.m_Hinh_Thuc_Dieu_Dong.Text = "B";
			this.m_Hinh_Thuc_Dieu_Dong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.m_Hinh_Thuc_Dieu_Dong.Value = "B";
			// 
			// m_Ma_Dt
			// 
			this.m_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_Dt.FieldDisplay = "TEN_DT";
			this.m_Ma_Dt.FieldName = "";
			this.m_Ma_Dt.FirstFilter = "TYPE_ID LIKE \'%C%\' OR TYPE_ID LIKE \'%S%\'";
			this.m_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Ma_Dt.FoundIsValid = true;
			this.m_Ma_Dt.Location = new System.Drawing.Point(123, 163);
			this.m_Ma_Dt.MaxLength = 32;
			this.m_Ma_Dt.Name = "m_Ma_Dt";
			this.m_Ma_Dt.OldValue = null;
			this.m_Ma_Dt.Size = new System.Drawing.Size(155, 20);
			this.m_Ma_Dt.TabIndex = 4;
			this.m_Ma_Dt.TableName = "DM_DT";
			this.m_Ma_Dt.TargetTranslatorTextBox = null;
			this.m_Ma_Dt.TextDisplay = this.m_Ten_Dt;
			this.m_Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_Dt.Value = resources.GetObject("m_Ma_Dt.Value");
			// 
			// m_Ten_Dt
			// 
			this.m_Ten_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_Dt.Enabled = false;
			this.m_Ten_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Ten_Dt.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_Dt.Location = new System.Drawing.Point(284, 166);
			this.m_Ten_Dt.Name = "m_Ten_Dt";
			this.m_Ten_Dt.OldValue = null;
			this.m_Ten_Dt.Size = new System.Drawing.Size(406, 13);
			this.m_Ten_Dt.TabIndex = 13;
			this.m_Ten_Dt.TargetTranslatorTextBox = null;
			this.m_Ten_Dt.Value = resources.GetObject("m_Ten_Dt.Value");
			// 
			// m_lblMa_Dt
			// 
			this.m_lblMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblMa_Dt.Location = new System.Drawing.Point(12, 159);
			this.m_lblMa_Dt.Name = "m_lblMa_Dt";
			this.m_lblMa_Dt.Size = new System.Drawing.Size(95, 28);
			this.m_lblMa_Dt.TabIndex = 4;
			this.m_lblMa_Dt.Text = "m_lblMa_Dt";
			this.m_lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblMa_Dt.TextStringID = 416;
			// 
			// m_lblTen_Nuoc_Ngoai
			// 
			this.m_lblTen_Nuoc_Ngoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblTen_Nuoc_Ngoai.ForeColor = System.Drawing.Color.Blue;
			this.m_lblTen_Nuoc_Ngoai.Location = new System.Drawing.Point(152, 127);
			this.m_lblTen_Nuoc_Ngoai.Name = "m_lblTen_Nuoc_Ngoai";
			this.m_lblTen_Nuoc_Ngoai.Size = new System.Drawing.Size(327, 28);
			this.m_lblTen_Nuoc_Ngoai.TabIndex = 33;
			this.m_lblTen_Nuoc_Ngoai.Text = "m_lblTen_Nuoc_Ngoai";
			this.m_lblTen_Nuoc_Ngoai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblTen_Nuoc_Ngoai.TextStringID = 1048;
			// 
			// m_lblNguoi_Dai_Dien
			// 
			this.m_lblNguoi_Dai_Dien.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblNguoi_Dai_Dien.Location = new System.Drawing.Point(12, 191);
			this.m_lblNguoi_Dai_Dien.Name = "m_lblNguoi_Dai_Dien";
			this.m_lblNguoi_Dai_Dien.Size = new System.Drawing.Size(95, 28);
			this.m_lblNguoi_Dai_Dien.TabIndex = 4;
			this.m_lblNguoi_Dai_Dien.Text = "m_lblNguoi_Dai_Dien";
			this.m_lblNguoi_Dai_Dien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblNguoi_Dai_Dien.TextStringID = 325;
			// 
			// m_Ma_Nv
			// 
			this.m_Ma_Nv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.m_Ma_Nv.DisabledForeColor = System.Drawing.Color.Empty;
			this.m_Ma_Nv.FieldDisplay = "TEN_NV";
			this.m_Ma_Nv.FieldName = "";
			this.m_Ma_Nv.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Ma_Nv.FoundIsValid = true;
			this.m_Ma_Nv.Location = new System.Drawing.Point(123, 195);
			this.m_Ma_Nv.MaxLength = 32;
			this.m_Ma_Nv.Name = "m_Ma_Nv";
			this.m_Ma_Nv.OldValue = null;
			this.m_Ma_Nv.Size = new System.Drawing.Size(155, 20);
			this.m_Ma_Nv.TabIndex = 5;
			this.m_Ma_Nv.TableName = "DM_NV";
			this.m_Ma_Nv.TargetTranslatorTextBox = null;
			this.m_Ma_Nv.TextDisplay = this.m_Ten_Nv;
			this.m_Ma_Nv.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.m_Ma_Nv.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.m_Ma_Nv.Value = resources.GetObject("m_Ma_Nv.Value");
			// 
			// m_Ten_Nv
			// 
			this.m_Ten_Nv.BackColor = System.Drawing.SystemColors.Control;
			this.m_Ten_Nv.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_Ten_Nv.Enabled = false;
			this.m_Ten_Nv.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Ten_Nv.ForeColor = System.Drawing.Color.Blue;
			this.m_Ten_Nv.Location = new System.Drawing.Point(284, 198);
			this.m_Ten_Nv.Name = "m_Ten_Nv";
			this.m_Ten_Nv.OldValue = null;
			this.m_Ten_Nv.Size = new System.Drawing.Size(406, 13);
			this.m_Ten_Nv.TabIndex = 13;
			this.m_Ten_Nv.TargetTranslatorTextBox = null;
			this.m_Ten_Nv.Value = resources.GetObject("m_Ten_Nv.Value");
			// 
			// m_Ngay_Hd
			// 
			this.m_Ngay_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Ngay_Hd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.m_Ngay_Hd.Location = new System.Drawing.Point(123, 227);
			this.m_Ngay_Hd.Mask = "##/##/####";
			this.m_Ngay_Hd.Name = "m_Ngay_Hd";
			this.m_Ngay_Hd.OldValue = null;
			this.m_Ngay_Hd.Size = new System.Drawing.Size(155, 20);
			this.m_Ngay_Hd.TabIndex = 6;
			this.m_Ngay_Hd.Value = resources.GetObject("m_Ngay_Hd.Value");
			// 
			// m_lblNgay_Hd
			// 
			this.m_lblNgay_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblNgay_Hd.Location = new System.Drawing.Point(12, 223);
			this.m_lblNgay_Hd.Name = "m_lblNgay_Hd";
			this.m_lblNgay_Hd.Size = new System.Drawing.Size(95, 28);
			this.m_lblNgay_Hd.TabIndex = 4;
			this.m_lblNgay_Hd.Text = "m_lblNgay_Hd";
			this.m_lblNgay_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblNgay_Hd.TextStringID = 1049;
			// 
			// m_SL_Hd
			// 
			this.m_SL_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_SL_Hd.Location = new System.Drawing.Point(123, 259);
			this.m_SL_Hd.Name = "m_SL_Hd";
			this.m_SL_Hd.NumericValue = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			this.m_SL_Hd.OldValue = null;
			this.m_SL_Hd.Size = new System.Drawing.Size(155, 20);
			this.m_SL_Hd.TabIndex = 7;
			this.m_SL_Hd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_SL_Hd.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.m_SL_Hd.Value = resources.GetObject("m_SL_Hd.Value");
			// 
			// m_SL_Tb
			// 
			this.m_SL_Tb.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_SL_Tb.Location = new System.Drawing.Point(123, 291);
			this.m_SL_Tb.Name = "m_SL_Tb";
			this.m_SL_Tb.NumericValue = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			this.m_SL_Tb.OldValue = null;
			this.m_SL_Tb.Size = new System.Drawing.Size(155, 20);
			this.m_SL_Tb.TabIndex = 9;
			this.m_SL_Tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_SL_Tb.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.m_SL_Tb.Value = resources.GetObject("m_SL_Tb.Value");
			// 
			// m_Ngay_Bg_Ds
			// 
			this.m_Ngay_Bg_Ds.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Ngay_Bg_Ds.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.m_Ngay_Bg_Ds.Location = new System.Drawing.Point(123, 323);
			this.m_Ngay_Bg_Ds.Mask = "##/##/####";
			this.m_Ngay_Bg_Ds.Name = "m_Ngay_Bg_Ds";
			this.m_Ngay_Bg_Ds.OldValue = null;
			this.m_Ngay_Bg_Ds.Size = new System.Drawing.Size(155, 20);
			this.m_Ngay_Bg_Ds.TabIndex = 11;
			this.m_Ngay_Bg_Ds.Value = resources.GetObject("m_Ngay_Bg_Ds.Value");
			// 
			// m_SL_Ds
			// 
			this.m_SL_Ds.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_SL_Ds.Location = new System.Drawing.Point(123, 355);
			this.m_SL_Ds.Name = "m_SL_Ds";
			this.m_SL_Ds.NumericValue = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			this.m_SL_Ds.OldValue = null;
			this.m_SL_Ds.Size = new System.Drawing.Size(155, 20);
			this.m_SL_Ds.TabIndex = 13;
			this.m_SL_Ds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_SL_Ds.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.m_SL_Ds.Value = resources.GetObject("m_SL_Ds.Value");
			// 
			// m_lblSL_Ds
			// 
			this.m_lblSL_Ds.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblSL_Ds.Location = new System.Drawing.Point(12, 255);
			this.m_lblSL_Ds.Name = "m_lblSL_Ds";
			this.m_lblSL_Ds.Size = new System.Drawing.Size(95, 28);
			this.m_lblSL_Ds.TabIndex = 4;
			this.m_lblSL_Ds.Text = "m_lblSL_Ds";
			this.m_lblSL_Ds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblSL_Ds.TextStringID = 1050;
			// 
			// m_lblDoanh_So_Dk
			// 
			this.m_lblDoanh_So_Dk.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblDoanh_So_Dk.Location = new System.Drawing.Point(12, 287);
			this.m_lblDoanh_So_Dk.Name = "m_lblDoanh_So_Dk";
			this.m_lblDoanh_So_Dk.Size = new System.Drawing.Size(95, 28);
			this.m_lblDoanh_So_Dk.TabIndex = 4;
			this.m_lblDoanh_So_Dk.Text = "m_lblDoanh_So_Dk";
			this.m_lblDoanh_So_Dk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblDoanh_So_Dk.TextStringID = 1061;
			// 
			// m_lblDoanh_So_Tb
			// 
			this.m_lblDoanh_So_Tb.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblDoanh_So_Tb.Location = new System.Drawing.Point(12, 319);
			this.m_lblDoanh_So_Tb.Name = "m_lblDoanh_So_Tb";
			this.m_lblDoanh_So_Tb.Size = new System.Drawing.Size(95, 28);
			this.m_lblDoanh_So_Tb.TabIndex = 4;
			this.m_lblDoanh_So_Tb.Text = "m_lblDoanh_So_Tb";
			this.m_lblDoanh_So_Tb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblDoanh_So_Tb.TextStringID = 1053;
			// 
			// m_lblDoanh_So
			// 
			this.m_lblDoanh_So.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblDoanh_So.Location = new System.Drawing.Point(12, 351);
			this.m_lblDoanh_So.Name = "m_lblDoanh_So";
			this.m_lblDoanh_So.Size = new System.Drawing.Size(95, 28);
			this.m_lblDoanh_So.TabIndex = 4;
			this.m_lblDoanh_So.Text = "m_lblDoanh_So";
			this.m_lblDoanh_So.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_lblDoanh_So.TextStringID = 1055;
			// 
			// m_lblDoanh_So_Sua_Nt
			// 
			this.m_lblDoanh_So_Sua_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblDoanh_So_Sua_Nt.Location = new System.Drawing.Point(417, 255);
			this.m_lblDoanh_So_Sua_Nt.Name = "m_lblDoanh_So_Sua_Nt";
			this.m_lblDoanh_So_Sua_Nt.Size = new System.Drawing.Size(112, 28);
			this.m_lblDoanh_So_Sua_Nt.TabIndex = 4;
			this.m_lblDoanh_So_Sua_Nt.Text = "m_lblDoanh_So_Sua_Nt";
			this.m_lblDoanh_So_Sua_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_lblDoanh_So_Sua_Nt.TextStringID = 1051;
			// 
			// m_lblDoanh_So_Sua
			// 
			this.m_lblDoanh_So_Sua.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblDoanh_So_Sua.Location = new System.Drawing.Point(417, 287);
			this.m_lblDoanh_So_Sua.Name = "m_lblDoanh_So_Sua";
			this.m_lblDoanh_So_Sua.Size = new System.Drawing.Size(112, 28);
			this.m_lblDoanh_So_Sua.TabIndex = 4;
			this.m_lblDoanh_So_Sua.Text = "m_lblDoanh_So_Sua_Nt";
			this.m_lblDoanh_So_Sua.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_lblDoanh_So_Sua.TextStringID = 1051;
			// 
			// m_lblS_L_Sua
			// 
			this.m_lblS_L_Sua.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblS_L_Sua.Location = new System.Drawing.Point(417, 319);
			this.m_lblS_L_Sua.Name = "m_lblS_L_Sua";
			this.m_lblS_L_Sua.Size = new System.Drawing.Size(112, 28);
			this.m_lblS_L_Sua.TabIndex = 4;
			this.m_lblS_L_Sua.Text = "m_lblS_L_Sua";
			this.m_lblS_L_Sua.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_lblS_L_Sua.TextStringID = 1054;
			// 
			// m_lblT_L_Sua
			// 
			this.m_lblT_L_Sua.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_lblT_L_Sua.Location = new System.Drawing.Point(417, 351);
			this.m_lblT_L_Sua.Name = "m_lblT_L_Sua";
			this.m_lblT_L_Sua.Size = new System.Drawing.Size(112, 28);
			this.m_lblT_L_Sua.TabIndex = 4;
			this.m_lblT_L_Sua.Text = "m_lblT_L_Sua";
			this.m_lblT_L_Sua.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_lblT_L_Sua.TextStringID = 1056;
			// 
			// m_Ngay_Hh
			// 
			this.m_Ngay_Hh.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_Ngay_Hh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.m_Ngay_Hh.Location = new System.Drawing.Point(535, 323);
			this.m_Ngay_Hh.Mask = "##/##/####";
			this.m_Ngay_Hh.Name = "m_Ngay_Hh";
			this.m_Ngay_Hh.OldValue = null;
			this.m_Ngay_Hh.Size = new System.Drawing.Size(155, 20);
			this.m_Ngay_Hh.TabIndex = 12;
			this.m_Ngay_Hh.Value = resources.GetObject("m_Ngay_Hh.Value");
			// 
			// m_SL_Ds_Dk
			// 
			this.m_SL_Ds_Dk.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_SL_Ds_Dk.Location = new System.Drawing.Point(535, 259);
			this.m_SL_Ds_Dk.Name = "m_SL_Ds_Dk";
			this.m_SL_Ds_Dk.NumericValue = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			this.m_SL_Ds_Dk.OldValue = null;
			this.m_SL_Ds_Dk.Size = new System.Drawing.Size(155, 20);
			this.m_SL_Ds_Dk.TabIndex = 8;
			this.m_SL_Ds_Dk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_SL_Ds_Dk.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.m_SL_Ds_Dk.Value = resources.GetObject("m_SL_Ds_Dk.Value");
			// 
			// m_SL_Ds_Tb
			// 
			this.m_SL_Ds_Tb.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_SL_Ds_Tb.Location = new System.Drawing.Point(535, 291);
			this.m_SL_Ds_Tb.Name = "m_SL_Ds_Tb";
			this.m_SL_Ds_Tb.NumericValue = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			this.m_SL_Ds_Tb.OldValue = null;
			this.m_SL_Ds_Tb.Size = new System.Drawing.Size(155, 20);
			this.m_SL_Ds_Tb.TabIndex = 10;
			this.m_SL_Ds_Tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_SL_Ds_Tb.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.m_SL_Ds_Tb.Value = resources.GetObject("m_SL_Ds_Tb.Value");
			// 
			// m_SL_Sua
			// 
			this.m_SL_Sua.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.m_SL_Sua.Location = new System.Drawing.Point(535, 355);
			this.m_SL_Sua.Name = "m_SL_Sua";
			this.m_SL_Sua.NumericValue = new decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			this.m_SL_Sua.OldValue = null;
			this.m_SL_Sua.Size = new System.Drawing.Size(155, 20);
			this.m_SL_Sua.TabIndex = 14;
			this.m_SL_Sua.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.m_SL_Sua.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.m_SL_Sua.Value = resources.GetObject("m_SL_Sua.Value");
			// 
			// FormDmHdEditor
			// 
			this.AddTitleText = "m_AddTitle";
			this.ClientSize = new System.Drawing.Size(707, 421);
			this.Controls.Add(this.m_SL_Sua);
			this.Controls.Add(this.m_SL_Ds);
			this.Controls.Add(this.m_SL_Ds_Tb);
			this.Controls.Add(this.m_SL_Tb);
			this.Controls.Add(this.m_SL_Ds_Dk);
			this.Controls.Add(this.m_SL_Hd);
			this.Controls.Add(this.m_Ngay_Hh);
			this.Controls.Add(this.m_Ngay_Bg_Ds);
			this.Controls.Add(this.m_Ngay_Hd);
			this.Controls.Add(this.m_lblTen_Nuoc_Ngoai);
			this.Controls.Add(this.m_Ten_Nv);
			this.Controls.Add(this.m_Ten_Dt);
			this.Controls.Add(this.m_Ma_Nv);
			this.Controls.Add(this.m_Ma_Dt);
			this.Controls.Add(this.m_Hinh_Thuc_Dieu_Dong);
			this.Controls.Add(this.m_lblTen_Hd2);
			this.Controls.Add(this.m_lblT_L_Sua);
			this.Controls.Add(this.m_lblHinh_Thuc_Dieu_Dong);
			this.Controls.Add(this.m_lblS_L_Sua);
			this.Controls.Add(this.m_lblDoanh_So);
			this.Controls.Add(this.m_lblDoanh_So_Sua);
			this.Controls.Add(this.m_lblDoanh_So_Tb);
			this.Controls.Add(this.m_lblDoanh_So_Sua_Nt);
			this.Controls.Add(this.m_lblDoanh_So_Dk);
			this.Controls.Add(this.m_lblSL_Ds);
			this.Controls.Add(this.m_lblNgay_Hd);
			this.Controls.Add(this.m_lblNguoi_Dai_Dien);
			this.Controls.Add(this.m_lblTen_Hd);
			this.Controls.Add(this.m_lblMa_Dt);
			this.Controls.Add(this.m_lblMa_Hd_NT);
			this.Controls.Add(this.m_Ten_Hd2);
			this.Controls.Add(this.m_Ten_Hd);
			this.Controls.Add(this.m_Ma_Hd_NT);
			this.EditTitleText = "m_EditTitle";
			this.FirstFreeCode = "m_txtMa_Loai1";
			this.Name = "FormDmHdEditor";
			this.SecondFreeCode = "m_txtMa_Loai2";
			this.Text = "m_AddTitle";
			this.ThirdFreeCode = "m_txtMa_Loai3";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.m_Ma_Hd_NT, 0);
			this.Controls.SetChildIndex(this.m_Ten_Hd, 0);
			this.Controls.SetChildIndex(this.m_Ten_Hd2, 0);
			this.Controls.SetChildIndex(this.m_lblMa_Hd_NT, 0);
			this.Controls.SetChildIndex(this.m_lblMa_Dt, 0);
			this.Controls.SetChildIndex(this.m_lblTen_Hd, 0);
			this.Controls.SetChildIndex(this.m_lblNguoi_Dai_Dien, 0);
			this.Controls.SetChildIndex(this.m_lblNgay_Hd, 0);
			this.Controls.SetChildIndex(this.m_lblSL_Ds, 0);
			this.Controls.SetChildIndex(this.m_lblDoanh_So_Dk, 0);
			this.Controls.SetChildIndex(this.m_lblDoanh_So_Sua_Nt, 0);
			this.Controls.SetChildIndex(this.m_lblDoanh_So_Tb, 0);
			this.Controls.SetChildIndex(this.m_lblDoanh_So_Sua, 0);
			this.Controls.SetChildIndex(this.m_lblDoanh_So, 0);
			this.Controls.SetChildIndex(this.m_lblS_L_Sua, 0);
			this.Controls.SetChildIndex(this.m_lblHinh_Thuc_Dieu_Dong, 0);
			this.Controls.SetChildIndex(this.m_lblT_L_Sua, 0);
			this.Controls.SetChildIndex(this.m_lblTen_Hd2, 0);
			this.Controls.SetChildIndex(this.m_Hinh_Thuc_Dieu_Dong, 0);
			this.Controls.SetChildIndex(this.m_Ma_Dt, 0);
			this.Controls.SetChildIndex(this.m_Ma_Nv, 0);
			this.Controls.SetChildIndex(this.m_Ten_Dt, 0);
			this.Controls.SetChildIndex(this.m_Ten_Nv, 0);
			this.Controls.SetChildIndex(this.m_lblTen_Nuoc_Ngoai, 0);
			this.Controls.SetChildIndex(this.m_Ngay_Hd, 0);
			this.Controls.SetChildIndex(this.m_Ngay_Bg_Ds, 0);
			this.Controls.SetChildIndex(this.m_Ngay_Hh, 0);
			this.Controls.SetChildIndex(this.m_SL_Hd, 0);
			this.Controls.SetChildIndex(this.m_SL_Ds_Dk, 0);
			this.Controls.SetChildIndex(this.m_SL_Tb, 0);
			this.Controls.SetChildIndex(this.m_SL_Ds_Tb, 0);
			this.Controls.SetChildIndex(this.m_SL_Ds, 0);
			this.Controls.SetChildIndex(this.m_SL_Sua, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Numeric fields are not loaded here; OnReset fills them, or clears them for a new record.
		/// </summary>
		public override void OnShow()
		{
			m_Ma_Hd_NT.Value = LocalCurrentRow ["Ma_Hd_NT"];
			m_Ten_Hd.Value = LocalCurrentRow ["Ten_Hd"];
			m_Ten_Hd2.Value = LocalCurrentRow ["Ten_Hd2"];
			m_Hinh_Thuc_Dieu_Dong.Value = LocalCurrentRow ["Hinh_Thuc_Dieu_Dong"];
			// ToString turns a DBNull code into an empty string, which lets OnSave's empty-text
			// check catch a missing value.
			m_Ma_Dt.Value = LocalCurrentRow ["Ma_Dt"].ToString ();
			m_Ten_Dt.Value = LocalCurrentRow ["Ten_Dt"];
			m_Ma_Nv.Value = LocalCurrentRow ["Ma_Nv"];
			m_Ten_Nv.Value = LocalCurrentRow ["Ten_Nv"];
			m_Ngay_Hd.Value = LocalCurrentRow ["Ngay_Hd"];
			m_Ngay_Bg_Ds.Value = LocalCurrentRow ["Ngay_Bg_Ds"];
			m_Ngay_Hh.Value = LocalCurrentRow ["Ngay_Hh"];

			// Column names come from EZInstance, and OnSave writes back through the same three
			// names, so the category pickers follow whatever fields it names.
			txtMa_Loai1.Value = LocalCurrentRow [EZInstance.Field1_Name];
			txtMa_Loai2.Value = LocalCurrentRow [EZInstance.Field2_Name];
			txtMa_Loai3.Value = LocalCurrentRow [EZInstance.Field3_Name];

			base.OnShow();
		}

		protected override void OnReset()
		{
			// With no current row nothing is reset, and base.OnReset is skipped as well.
			if (LocalCurrentRow == null) return;

			if (NewChecked == false)
			{
				// Editing an existing record: the numeric values are copied from the stored row.
				m_SL_Ds_Dk.Value = LocalCurrentRow ["SL_Ds_Dk"];
				m_SL_Hd.Value = LocalCurrentRow ["SL_Hd"];
				m_SL_Ds_Tb.Value = LocalCurrentRow ["SL_Ds_Tb"];
				m_SL_Tb.Value = LocalCurrentRow ["SL_Tb"];
				m_SL_Ds.Value = LocalCurrentRow ["SL_Ds"];
				m_SL_Sua.Value = LocalCurrentRow ["SL_Sua"];
			}
			else
			{
				// Adding: the code field gets a generated value. The length passed is 32, matching
				// the control's MaxLength, and the current row's code is passed in as well.
				m_Ma_Hd_NT.Value = NorvaVel.NorvaVel.NewDictionaryCode ("DM_HD",
                                                                                "Ma_Hd_NT",
                                                                                32,
                                                                                LocalCurrentRow ["Ma_Hd_NT"]);
				// Numeric fields are cleared to DBNull so a new record does not inherit the
				// previous row's values.
				m_SL_Ds_Dk.Value = DBNull.Value;
				m_SL_Hd.Value = DBNull.Value;
				m_SL_Ds_Tb.Value = DBNull.Value;
				m_SL_Tb.Value=DBNull.Value;
				m_SL_Ds.Value=DBNull.Value;
				m_SL_Sua.Value=DBNull.Value;
			}

			base.OnReset();
		}

		public override bool OnSave()
		{
			// Checks run in order, and the first empty field shows its message and returns false
			// before any row is touched.
			if (m_Ma_Hd_NT.Text == "")
			{
				MessageBox.Show (EZInstance.GetTextString (91),
					EZInstance.SoftwareName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return false;
			}
			if (m_Ten_Hd.Text == "")
			{
				MessageBox.Show (EZInstance.GetTextString (92),
					EZInstance.SoftwareName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return false;
			}
			if (m_Ma_Nv.Text == "")
			{
				MessageBox.Show (EZInstance.GetTextString (50),
					EZInstance.SoftwareName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return false;
			}
			if (m_Ma_Dt.Text == "")
			{
				MessageBox.Show (EZInstance.GetTextString (93),
					EZInstance.SoftwareName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return false;
			}
			// The date is tested by its Value being DBNull rather than by its masked text.
			if (m_Ngay_Hd.Value == DBNull.Value )
			{
				MessageBox.Show (EZInstance.GetTextString (94),
					EZInstance.SoftwareName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return false;
			}

			DataRow currentRow;

			if (NewChecked)
			{
				// The new row gets its Stt_Rec from Cong_So_Tt but stays detached from LocalTable
				// until the database save succeeds.
				currentRow = LocalTable.NewRow();
				currentRow ["Stt_Rec"] = NorvaVel.NorvaVel.Cong_So_Tt (EZInstance.Subsidiary);
			}
			else
			{
				// When editing, the controls are written straight into LocalCurrentRow, before the
				// database call.
				currentRow = LocalCurrentRow;
			}

			// Column names mirror those read in OnShow and OnReset, including the displayed names
			// and all numeric fields.
			currentRow ["Ma_Hd_NT"] = m_Ma_Hd_NT.Value;
			currentRow ["Ten_Hd"] = m_Ten_Hd.Value;
			currentRow ["Ten_Hd2"] = m_Ten_Hd2.Value;
			currentRow ["Hinh_Thuc_Dieu_Dong"] = m_Hinh_Thuc_Dieu_Dong.Value;
			currentRow ["Ma_Dt"] = m_Ma_Dt.Value;
			currentRow ["Ten_Dt"] = m_Ten_Dt.Value;
			currentRow ["Ma_Nv"] = m_Ma_Nv.Value;
			currentRow ["Ten_Nv"] = m_Ten_Nv.Value;
			currentRow ["Ngay_Hd"] = m_Ngay_Hd.Value;
			currentRow ["SL_Ds_Dk"] = m_SL_Ds_Dk.Value;
			currentRow ["SL_Hd"] = m_SL_Hd.Value;
			currentRow ["SL_Ds_Tb"] = m_SL_Ds_Tb.Value;
			currentRow ["SL_Tb"] = m_SL_Tb.Value;
			currentRow ["SL_Ds"] = m_SL_Ds.Value;
			currentRow ["SL_Sua"] = m_SL_Sua.Value;
			currentRow ["Ngay_Bg_Ds"] = m_Ngay_Bg_Ds.Value;
			currentRow ["Ngay_Hh"] = m_Ngay_Hh.Value;
			currentRow [EZInstance.Field1_Name] = txtMa_Loai1.Value;
			currentRow [EZInstance.Field2_Name] = txtMa_Loai2.Value;
			currentRow [EZInstance.Field3_Name] = txtMa_Loai3.Value;

			DmHdDataAccess mDataAccess = new DmHdDataAccess ();

			// Save current row to database
			if (ShowMessage (currentRow, mDataAccess.SaveRow (NewChecked, currentRow)) == true)
			{
				// A true result from ShowMessage stops the save here, so a new row is never added
				// to LocalTable.
				return false;
			}

			// If new record, add current row to table in memory
			if (NewChecked) LocalTable.Rows.Add (currentRow);

			// Save current row as checkpoint
			LocalCurrentRow = currentRow;
			// AcceptChanges marks the table's rows as unchanged.
			LocalTable.AcceptChanges ();

			// Resume to first field
			m_Ma_Hd_NT.Focus ();

			// The base save runs last, after the row is stored and the focus has returned to the
			// code field.
			return base.OnSave();
		}
	}
}
