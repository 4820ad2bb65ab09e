using System;
using System.ComponentModel;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.ReportForms;

public class FormKCT04AMHViewer : FormReportViewer
{
	private IContainer components;

	private TextControl txtTenTk;

	private TextSearch txtTk;

	private LabelControl lblTk;

	private TextControl txtTenNhDt;

	private TextControl txtTenNhaDt;

	private TextSearch txtMaNhDt;

	private LabelControl lblMaNhDt;

	private TextSearch txtMaNhaDt;

	private LabelControl lblMaNhaDt;

	private TextDate txtNgayCt2;

	private LabelControl lblNgayCt2;

	private TextDate txtNgayCt1;

	private LabelControl lblNgayCt1;

	private TextControl txtTenBp;

	private TextControl txtTenHd;

	private TextSearch txtMaBp;

	private LabelControl lblBp;

	private TextSearch txtMaHd;

	private LabelControl lblHd;

	private LabelControl lblDonViTienNote;

	private TextOption txtDonViTien;

	private LabelControl lblDonViTien;

	public FormKCT04AMHViewer()
	{
		InitializeComponent();
		txtTk.Value = StringDecryptor.Get(-1796294513);
		txtTenTk.Value = txtTk.GetFieldData(StringDecryptor.Get(-1796316299));
		txtNgayCt1.Value = EZInstance.StartWorkingDate;
		txtNgayCt2.Value = EZInstance.EndWorkingDate;
	}

	public FormKCT04AMHViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
	{
		InitializeComponent();
		base.CurrencyIndex = pi_Loai_Tte;
		txtNgayCt1.Value = pd_Ngay_Ct1;
		txtNgayCt2.Value = pd_Ngay_Ct2;
		txtTk.Value = ps_Tk;
		txtMaBp.Value = ps_Ma_Bp;
		txtMaHd.Value = ps_Ma_Hd;
		txtMaNhDt.Value = ps_Ma_Nh_Dt;
		txtMaNhaDt.Value = ps_Ma_Dt;
		txtTenTk.Value = txtTk.GetFieldData(StringDecryptor.Get(-1796316299));
		txtTenBp.Value = txtMaBp.GetFieldData("TEN_BP");
		txtTenHd.Value = txtMaHd.GetFieldData("TEN_HD");
		txtTenNhDt.Value = txtMaNhDt.GetFieldData(StringDecryptor.Get(-1796255593));
		txtTenNhaDt.Value = txtMaNhaDt.GetFieldData("TEN_NH_KH");
		OnMakeReport();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04AMHViewer));
		PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
		txtTenTk = new TextControl();
		txtTk = new TextSearch();
		lblTk = new LabelControl();
		txtTenNhaDt = new TextControl();
		txtMaNhaDt = new TextSearch();
		lblMaNhaDt = new LabelControl();
		lblMaNhDt = new LabelControl();
		txtMaNhDt = new TextSearch();
		txtTenNhDt = new TextControl();
		txtNgayCt2 = new TextDate();
		lblNgayCt2 = new LabelControl();
		txtNgayCt1 = new TextDate();
		lblNgayCt1 = new LabelControl();
		txtTenBp = new TextControl();
		txtTenHd = new TextControl();
		txtMaBp = new TextSearch();
		lblBp = new LabelControl();
		txtMaHd = new TextSearch();
		lblHd = new LabelControl();
		lblDonViTienNote = new LabelControl();
		txtDonViTien = new TextOption();
		lblDonViTien = new LabelControl();
		base.ReportContainer.Panel1.SuspendLayout();
		base.ReportContainer.SuspendLayout();
		SuspendLayout();
		base.ReportContainer.Panel1.Controls.Add(lblDonViTienNote);
		base.ReportContainer.Panel1.Controls.Add(txtTenBp);
		base.ReportContainer.Panel1.Controls.Add(txtDonViTien);
		base.ReportContainer.Panel1.Controls.Add(lblDonViTien);
		base.ReportContainer.Panel1.Controls.Add(txtTenHd);
		base.ReportContainer.Panel1.Controls.Add(txtMaBp);
		base.ReportContainer.Panel1.Controls.Add(lblBp);
		base.ReportContainer.Panel1.Controls.Add(txtMaHd);
		base.ReportContainer.Panel1.Controls.Add(lblHd);
		base.ReportContainer.Panel1.Controls.Add(txtNgayCt2);
		base.ReportContainer.Panel1.Controls.Add(lblNgayCt2);
		base.ReportContainer.Panel1.Controls.Add(txtNgayCt1);
		base.ReportContainer.Panel1.Controls.Add(lblNgayCt1);
		base.ReportContainer.Panel1.Controls.Add(txtTenNhDt);
		base.ReportContainer.Panel1.Controls.Add(txtTenNhaDt);
		base.ReportContainer.Panel1.Controls.Add(txtMaNhDt);
		base.ReportContainer.Panel1.Controls.Add(lblMaNhDt);
		base.ReportContainer.Panel1.Controls.Add(txtMaNhaDt);
		base.ReportContainer.Panel1.Controls.Add(lblMaNhaDt);
		base.ReportContainer.Panel1.Controls.Add(txtTenTk);
		base.ReportContainer.Panel1.Controls.Add(txtTk);
		base.ReportContainer.Panel1.Controls.Add(lblTk);
		base.ReportContainer.SplitterDistance = 200;
		TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtTenTk.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		txtTenTk.BackColor = System.Drawing.SystemColors.Control;
		txtTenTk.BorderStyle = System.Windows.Forms.BorderStyle.None;
		txtTenTk.CheckTextSearched = false;
		txtTenTk.Enabled = false;
		txtTenTk.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtTenTk.ForeColor = System.Drawing.Color.Blue;
		txtTenTk.Location = new System.Drawing.Point(229, 46);
		txtTenTk.Name = "C_TEN_TK";
		txtTenTk.OldValue = null;
		txtTenTk.Size = new System.Drawing.Size(458, 13);
		txtTenTk.TabIndex = 1;
		txtTenTk.Value = componentResourceManager.GetObject("C_TEN_TK_Size.Text");
		txtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		txtTk.CheckTextSearched = false;
		txtTk.DisabledForeColor = System.Drawing.Color.Empty;
		txtTk.FieldDisplay = StringDecryptor.Get(-1796316299);
		txtTk.FieldName = string.Empty;
		txtTk.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtTk.FoundIsValid = true;
		txtTk.Location = new System.Drawing.Point(123, 42);
		txtTk.MaxLength = 32;
		txtTk.Name = "C_TK";
		txtTk.OldValue = null;
		txtTk.Size = new System.Drawing.Size(100, 20);
		txtTk.TabIndex = 3;
		txtTk.TableName = "DM_TK";
		txtTk.TextDisplay = txtTenTk;
		txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
		txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
		txtTk.Value = componentResourceManager.GetObject("C_TK.Text");
		lblTk.Font = new System.Drawing.Font("Tahoma", 8.25f);
		lblTk.Location = new System.Drawing.Point(13, 38);
		lblTk.Name = "lblC_TK";
		lblTk.Size = new System.Drawing.Size(100, 28);
		lblTk.TabIndex = 87;
		lblTk.Text = "LBL_TKNT";
		lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		lblTk.TextStringID = 416;
		txtTenNhaDt.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		txtTenNhaDt.BackColor = System.Drawing.SystemColors.Control;
		txtTenNhaDt.BorderStyle = System.Windows.Forms.BorderStyle.None;
		txtTenNhaDt.CheckTextSearched = false;
		txtTenNhaDt.Enabled = false;
		txtTenNhaDt.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtTenNhaDt.ForeColor = System.Drawing.Color.Blue;
		txtTenNhaDt.Location = new System.Drawing.Point(229, 174);
		txtTenNhaDt.Name = "C_TEN_NHA_DT";
		txtTenNhaDt.OldValue = null;
		txtTenNhaDt.Size = new System.Drawing.Size(458, 13);
		txtTenNhaDt.TabIndex = 3;
		txtTenNhaDt.Value = componentResourceManager.GetObject("C_TEN_NHA_DT.Text");
		txtMaNhaDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		txtMaNhaDt.CheckTextSearched = false;
		txtMaNhaDt.DisabledForeColor = System.Drawing.Color.Empty;
		txtMaNhaDt.EmptyIsValid = true;
		txtMaNhaDt.FieldDisplay = "TEN_NH_KH";
		txtMaNhaDt.FieldName = string.Empty;
		txtMaNhaDt.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtMaNhaDt.FoundIsValid = true;
		txtMaNhaDt.Location = new System.Drawing.Point(123, 170);
		txtMaNhaDt.MaxLength = 32;
		txtMaNhaDt.Name = "C_MA_NHA_DT";
		txtMaNhaDt.OldValue = null;
		txtMaNhaDt.Size = new System.Drawing.Size(100, 20);
		txtMaNhaDt.TabIndex = 7;
		txtMaNhaDt.TableName = "DM_NH_DT";
		txtMaNhaDt.TextDisplay = txtTenNhaDt;
		txtMaNhaDt.UserTextLength = EZInstance.TextControlLength.ItemCode;
		txtMaNhaDt.UserTrimMode = EZInstance.TextControlTrimMode.All;
		txtMaNhaDt.Value = componentResourceManager.GetObject("C_MA_NHA_DT.Text");
		lblMaNhaDt.Font = new System.Drawing.Font("Tahoma", 8.25f);
		lblMaNhaDt.Location = new System.Drawing.Point(13, 166);
		lblMaNhaDt.Name = "lblC_MA_NHA_DT";
		lblMaNhaDt.Size = new System.Drawing.Size(100, 28);
		lblMaNhaDt.TabIndex = 94;
		lblMaNhaDt.Text = "LBL_C_NHA_DT";
		lblMaNhaDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		lblMaNhaDt.TextStringID = 325;
		lblMaNhDt.Font = new System.Drawing.Font("Tahoma", 8.25f);
		lblMaNhDt.Location = new System.Drawing.Point(13, 134);
		lblMaNhDt.Name = "lblC_MA_NH_DT";
		lblMaNhDt.Size = new System.Drawing.Size(100, 28);
		lblMaNhDt.TabIndex = 94;
		lblMaNhDt.Text = "LBL_C_NH_DT";
		lblMaNhDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		lblMaNhDt.TextStringID = 1040;
		txtMaNhDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		txtMaNhDt.CheckTextSearched = false;
		txtMaNhDt.DisabledForeColor = System.Drawing.Color.Empty;
		txtMaNhDt.EmptyIsValid = true;
		txtMaNhDt.FieldDisplay = StringDecryptor.Get(-1796255593);
		txtMaNhDt.FieldName = string.Empty;
		txtMaNhDt.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtMaNhDt.FoundIsValid = true;
		txtMaNhDt.Location = new System.Drawing.Point(123, 138);
		txtMaNhDt.MaxLength = 32;
		txtMaNhDt.Name = "C_MA_NH_DT";
		txtMaNhDt.OldValue = null;
		txtMaNhDt.Size = new System.Drawing.Size(100, 20);
		txtMaNhDt.TabIndex = 6;
		txtMaNhDt.TableName = "DM_NH_DT";
		txtMaNhDt.TextDisplay = txtTenNhDt;
		txtMaNhDt.UserTextLength = EZInstance.TextControlLength.ItemCode;
		txtMaNhDt.UserTrimMode = EZInstance.TextControlTrimMode.All;
		txtMaNhDt.Value = componentResourceManager.GetObject("C_MA_NH_DT.Text");
		txtTenNhDt.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		txtTenNhDt.BackColor = System.Drawing.SystemColors.Control;
		txtTenNhDt.BorderStyle = System.Windows.Forms.BorderStyle.None;
		txtTenNhDt.CheckTextSearched = false;
		txtTenNhDt.Enabled = false;
		txtTenNhDt.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtTenNhDt.ForeColor = System.Drawing.Color.Blue;
		txtTenNhDt.Location = new System.Drawing.Point(229, 142);
		txtTenNhDt.Name = "C_TEN_NH_DT";
		txtTenNhDt.OldValue = null;
		txtTenNhDt.Size = new System.Drawing.Size(458, 13);
		txtTenNhDt.TabIndex = 5;
		txtTenNhDt.Value = componentResourceManager.GetObject("C_TEN_NH_DT.Text");
		txtNgayCt2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
		txtNgayCt2.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtNgayCt2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
		txtNgayCt2.Location = new System.Drawing.Point(351, 10);
		txtNgayCt2.Mask = "00/00/9999;0;_";
		txtNgayCt2.Name = "D_NGAY_CT2";
		txtNgayCt2.OldValue = null;
		txtNgayCt2.Size = new System.Drawing.Size(100, 20);
		txtNgayCt2.TabIndex = 1;
		txtNgayCt2.Value = componentResourceManager.GetObject("D_NGAY_CT2.Text");
		lblNgayCt2.Font = new System.Drawing.Font("Tahoma", 8.25f);
		lblNgayCt2.Location = new System.Drawing.Point(245, 6);
		lblNgayCt2.Name = "lblD_NGAY_CT2";
		lblNgayCt2.Size = new System.Drawing.Size(100, 28);
		lblNgayCt2.TabIndex = 97;
		lblNgayCt2.Text = "LBL_DEN_NGAY";
		lblNgayCt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		lblNgayCt2.TextStringID = 272;
		txtNgayCt1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
		txtNgayCt1.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtNgayCt1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
		txtNgayCt1.Location = new System.Drawing.Point(123, 10);
		txtNgayCt1.Mask = "00/00/9999;0;_";
		txtNgayCt1.Name = "D_NGAY_CT1";
		txtNgayCt1.OldValue = null;
		txtNgayCt1.Size = new System.Drawing.Size(100, 20);
		txtNgayCt1.TabIndex = 0;
		txtNgayCt1.Value = componentResourceManager.GetObject("D_NGAY_CT1.Text");
		lblNgayCt1.Font = new System.Drawing.Font("Tahoma", 8.25f);
		lblNgayCt1.Location = new System.Drawing.Point(13, 6);
		lblNgayCt1.Name = "lblD_NGAY_CT1";
		lblNgayCt1.Size = new System.Drawing.Size(100, 28);
		lblNgayCt1.TabIndex = 98;
		lblNgayCt1.Text = "LBL_TU_NGAY";
		lblNgayCt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		lblNgayCt1.TextStringID = 273;
		txtTenBp.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		txtTenBp.BackColor = System.Drawing.SystemColors.Control;
		txtTenBp.BorderStyle = System.Windows.Forms.BorderStyle.None;
		txtTenBp.CheckTextSearched = false;
		txtTenBp.Enabled = false;
		txtTenBp.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtTenBp.ForeColor = System.Drawing.Color.Blue;
		txtTenBp.Location = new System.Drawing.Point(229, 78);
		txtTenBp.Name = "C_TEN_BP";
		txtTenBp.OldValue = null;
		txtTenBp.Size = new System.Drawing.Size(458, 13);
		txtTenBp.TabIndex = 102;
		txtTenBp.Value = componentResourceManager.GetObject("C_TEN_BP.Text");
		txtTenHd.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		txtTenHd.BackColor = System.Drawing.SystemColors.Control;
		txtTenHd.BorderStyle = System.Windows.Forms.BorderStyle.None;
		txtTenHd.CheckTextSearched = false;
		txtTenHd.Enabled = false;
		txtTenHd.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtTenHd.ForeColor = System.Drawing.Color.Blue;
		txtTenHd.Location = new System.Drawing.Point(229, 110);
		txtTenHd.Name = "C_TEN_HD";
		txtTenHd.OldValue = null;
		txtTenHd.Size = new System.Drawing.Size(458, 13);
		txtTenHd.TabIndex = 101;
		txtTenHd.Value = componentResourceManager.GetObject("C_TEN_HD.Text");
		txtMaBp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		txtMaBp.CheckTextSearched = false;
		txtMaBp.DisabledForeColor = System.Drawing.Color.Empty;
		txtMaBp.EmptyIsValid = true;
		txtMaBp.FieldDisplay = "TEN_BP";
		txtMaBp.FieldName = string.Empty;
		txtMaBp.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtMaBp.FoundIsValid = true;
		txtMaBp.Location = new System.Drawing.Point(123, 74);
		txtMaBp.MaxLength = 32;
		txtMaBp.Name = "C_MA_BP";
		txtMaBp.OldValue = null;
		txtMaBp.Size = new System.Drawing.Size(100, 20);
		txtMaBp.TabIndex = 4;
		txtMaBp.TableName = "DM_BP";
		txtMaBp.TextDisplay = txtTenBp;
		txtMaBp.UserTextLength = EZInstance.TextControlLength.ItemCode;
		txtMaBp.UserTrimMode = EZInstance.TextControlTrimMode.All;
		txtMaBp.Value = componentResourceManager.GetObject("C_MA_BP.Text");
		lblBp.Font = new System.Drawing.Font("Tahoma", 8.25f);
		lblBp.Location = new System.Drawing.Point(13, 70);
		lblBp.Name = "lblC_BP";
		lblBp.Size = new System.Drawing.Size(100, 28);
		lblBp.TabIndex = 104;
		lblBp.Text = "LBL_BP";
		lblBp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		lblBp.TextStringID = 323;
		txtMaHd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		txtMaHd.CheckTextSearched = false;
		txtMaHd.DisabledForeColor = System.Drawing.Color.Empty;
		txtMaHd.EmptyIsValid = true;
		txtMaHd.FieldDisplay = "TEN_HD";
		txtMaHd.FieldName = string.Empty;
		txtMaHd.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtMaHd.FoundIsValid = true;
		txtMaHd.Location = new System.Drawing.Point(123, 106);
		txtMaHd.MaxLength = 32;
		txtMaHd.Name = "C_MA_HD";
		txtMaHd.OldValue = null;
		txtMaHd.Size = new System.Drawing.Size(100, 20);
		txtMaHd.TabIndex = 5;
		txtMaHd.TableName = "DM_HD";
		txtMaHd.TextDisplay = txtTenHd;
		txtMaHd.UserTextLength = EZInstance.TextControlLength.ItemCode;
		txtMaHd.UserTrimMode = EZInstance.TextControlTrimMode.All;
		txtMaHd.Value = componentResourceManager.GetObject("C_MA_HD.Text");
		lblHd.Font = new System.Drawing.Font("Tahoma", 8.25f);
		lblHd.Location = new System.Drawing.Point(13, 102);
		lblHd.Name = "lblC_HD";
		lblHd.Size = new System.Drawing.Size(100, 28);
		lblHd.TabIndex = 103;
		lblHd.Text = "LBL_HD";
		lblHd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		lblHd.TextStringID = 324;
		lblDonViTienNote.Font = new System.Drawing.Font("Tahoma", 8.25f);
		lblDonViTienNote.ForeColor = System.Drawing.Color.Blue;
		lblDonViTienNote.Location = new System.Drawing.Point(612, 6);
		lblDonViTienNote.Name = "lblC_DONVI_TIEN";
		lblDonViTienNote.Size = new System.Drawing.Size(241, 28);
		lblDonViTienNote.TabIndex = 113;
		lblDonViTienNote.Text = "LBL_VNIVND_USDUSD";
		lblDonViTienNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		lblDonViTienNote.TextStringID = 1776;
		txtDonViTien.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		txtDonViTien.CheckTextSearched = false;
		txtDonViTien.Font = new System.Drawing.Font("Tahoma", 8.25f);
		txtDonViTien.InputMask = "&X;&X";
		txtDonViTien.Location = new System.Drawing.Point(584, 10);
		txtDonViTien.Name = "C_DONVI_TIEN";
		txtDonViTien.OldValue = null;
		txtDonViTien.Size = new System.Drawing.Size(22, 20);
		txtDonViTien.TabIndex = 2;
		txtDonViTien.Text = "V";
		txtDonViTien.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		txtDonViTien.Value = "V";
		lblDonViTien.Font = new System.Drawing.Font("Tahoma", 8.25f);
		lblDonViTien.Location = new System.Drawing.Point(478, 6);
		lblDonViTien.Name = "lblC_DONVI_TIEN";
		lblDonViTien.Size = new System.Drawing.Size(100, 28);
		lblDonViTien.TabIndex = 112;
		lblDonViTien.Text = "LBL_DON_VI_TIEN";
		lblDonViTien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		lblDonViTien.TextStringID = 1474;
		CheckDetailMost = true;
		base.ClientSize = new System.Drawing.Size(1006, 688);
		dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
		dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
		dynamicFontColorClass.DynamicFontColorCondition = "[DC_NO] + [DU_NO] = 0";
		dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
		DynamicFontColors.Add(dynamicFontColorClass);
		Name = "FormKCT04AMHViewer";
		base.ReportContainer.Panel1.ResumeLayout(false);
		base.ReportContainer.Panel1.PerformLayout();
		base.ReportContainer.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}

	protected override void OnGenerateColumns()
	{
		DynamicLanguageColumns.Clear();
		DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796282359)));
		DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796282170)));
		LocalColNames = new object[9][]
		{
			new object[4]
			{
				StringDecryptor.Get(-1796284189),
				EZInstance.GetTextString(496, true),
				StringDecryptor.Get(-1796284090),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796290870),
				EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
				StringDecryptor.Get(-1796284090),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796290841),
				EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796282359),
				EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796282170),
				EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796230777),
				EZInstance.GetTextString(1325, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796231630),
				EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.LocalAmount
			},
			new object[4]
			{
				StringDecryptor.Get(-1796234913),
				EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.LocalAmount
			},
			new object[4]
			{
				StringDecryptor.Get(-1796289932),
				EZInstance.GetTextString(325, true),
				StringDecryptor.Get(-1796289685),
				null
			}
		};
		ForeignColNames = new object[9][]
		{
			new object[4]
			{
				StringDecryptor.Get(-1796284189),
				EZInstance.GetTextString(496, true),
				StringDecryptor.Get(-1796284090),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796290870),
				EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
				StringDecryptor.Get(-1796284090),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796290841),
				EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796282359),
				EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796282170),
				EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796230777),
				EZInstance.GetTextString(1325, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796425786),
				EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.ForeignAmount
			},
			new object[4]
			{
				StringDecryptor.Get(-1796425735),
				EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.ForeignAmount
			},
			new object[4]
			{
				StringDecryptor.Get(-1796289932),
				EZInstance.GetTextString(325, true),
				StringDecryptor.Get(-1796289685),
				null
			}
		};
		BothCurrColNames = new object[11][]
		{
			new object[4]
			{
				StringDecryptor.Get(-1796284189),
				EZInstance.GetTextString(496, true),
				StringDecryptor.Get(-1796284090),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796290870),
				EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
				StringDecryptor.Get(-1796284090),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796290841),
				EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796282359),
				EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796282170),
				EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796230777),
				EZInstance.GetTextString(1325, true),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796231630),
				EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.LocalAmount
			},
			new object[4]
			{
				StringDecryptor.Get(-1796234913),
				EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.LocalAmount
			},
			new object[4]
			{
				StringDecryptor.Get(-1796425786),
				EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(320, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.ForeignAmount
			},
			new object[4]
			{
				StringDecryptor.Get(-1796425735),
				EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(320, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.ForeignAmount
			},
			new object[4]
			{
				StringDecryptor.Get(-1796289932),
				EZInstance.GetTextString(325, true),
				StringDecryptor.Get(-1796289685),
				null
			}
		};
		base.OnGenerateColumns();
	}

	protected override void OnMakeReport()
	{
		EZInstance.StartWorkingDate = (DateTime)txtNgayCt1.Value;
		EZInstance.EndWorkingDate = (DateTime)txtNgayCt2.Value;
		DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796265110), txtNgayCt1.Value) + StringDecryptor.Get(-1796285374) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796265110), txtNgayCt2.Value);
		NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
		LocalTable = reportDataAccess.KCT04A_Get(EZInstance.Subsidiaries, txtNgayCt1.Value, txtNgayCt2.Value, txtTk.Value, txtMaBp.Value, txtMaHd.Value, txtMaNhDt.Value, txtMaNhaDt.Value, txtDonViTien.Value, EZInstance.DefLanguage, CurrencyIndex);
		base.OnMakeReport();
	}

	protected override void OnSendParameters()
	{
		StimulReport["DateTimeString"] = DateTimeString;
		if (string.IsNullOrEmpty(txtTk.Value.ToString()))
		{
			StimulReport["C_TEN_TK"] = string.Empty;
		}
		else
		{
			StimulReport["C_TEN_TK"] = EZInstance.GetReportString(416) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(txtTenTk.Value, txtTk.GetFieldData(StringDecryptor.Get(-1796316314))) + StringDecryptor.Get(-1796317646) + txtTk.Value + StringDecryptor.Get(-1796286286);
		}
		if (string.IsNullOrEmpty(txtMaBp.Value.ToString()))
		{
			StimulReport["C_TEN_BP"] = string.Empty;
		}
		else
		{
			StimulReport["C_TEN_BP"] = EZInstance.GetReportString(323) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(txtTenBp.Value, txtMaBp.GetFieldData(StringDecryptor.Get(-1796259264))) + StringDecryptor.Get(-1796317646) + txtMaBp.Value + StringDecryptor.Get(-1796286286);
		}
		if (string.IsNullOrEmpty(txtMaHd.Value.ToString()))
		{
			StimulReport["C_TEN_HD"] = string.Empty;
		}
		else
		{
			StimulReport["C_TEN_HD"] = EZInstance.GetReportString(324) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(txtTenHd.Value, txtMaHd.GetFieldData("TEN_HD")) + StringDecryptor.Get(-1796317646) + txtMaHd.Value + StringDecryptor.Get(-1796286286);
		}
		if (string.IsNullOrEmpty(txtMaNhDt.Value.ToString()))
		{
			StimulReport["C_TEN_NH_DT"] = string.Empty;
		}
		else
		{
			StimulReport["C_TEN_NH_DT"] = EZInstance.GetReportString(1040) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(txtTenNhDt.Value, txtMaNhDt.GetFieldData(StringDecryptor.Get(-1796426413))) + StringDecryptor.Get(-1796317646) + txtMaNhDt.Value + StringDecryptor.Get(-1796286286);
		}
		if (string.IsNullOrEmpty(txtMaNhaDt.Value.ToString()))
		{
			StimulReport["C_TEN_NHA_DT"] = string.Empty;
		}
		else
		{
			StimulReport["C_TEN_NHA_DT"] = EZInstance.GetReportString(325) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(txtTenNhaDt.Value, txtMaNhaDt.GetFieldData(StringDecryptor.Get(-1796255665))) + StringDecryptor.Get(-1796317646) + txtMaNhaDt.Value + StringDecryptor.Get(-1796286286);
		}
	}
}
