/*
 * A filter dialog that collects a document date range, a document number range, lookup codes, two
 * free-text fields, three type codes and three option groups, each exposed as a property. The
 * caller sets the properties, shows the form, and after it closes reads CheckAccepted to tell OK
 * from Cancel. OK, Ctrl+Enter and Cancel all just close the form; only the first two set the
 * accepted flag. The two date properties also read and write the shared EZInstance working dates,
 * so the chosen range carries over to later dialogs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
	public class FormCTKHOFilter: FormControl
	{
		/// <summary>
		/// Disposed in Dispose, but InitializeComponent never assigns it, so it stays null and only
		/// base.Dispose does work.
		/// </summary>
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private LabelControl TextLbl_Ngay_Ct;
		private TextDate TextNgay_Ct1;
		private LabelControl TextLbl_To_Ngay_Ct;
		private TextDate TextNgay_Ct2;
		private TextControl TextSo_Ct1;
		private TextControl TextSo_Ct2;
		private LabelControl TextLbl_So_Ct;
		private LabelControl TextLbl_Den_So_Ct;
		private GBoxControl GBoxPosted;
		private RdioControl TextPosted_0;
		private RdioControl TextPosted_1;
		private GBoxControl GBoxLocked;
		private RdioControl TextLocked_0;
		private RdioControl TextLocked_1;
		private RdioControl TextLocked_2;
		private GBoxControl GBoxFilterByUser;
		private RdioControl TextFilterByUser_0;
		private RdioControl TextFilterByUser_1;
		private RdioControl TextFilterByUser_2;
		private RdioControl TextFilterByUser_3;
		private LabelControl LblMa_Dt;
		private TextSearch TextMa_Dt;
		private TextControl TextMa_Dt_Name;
		private LabelControl LblMa_Kho;
		private TextSearch TextMa_Kho;
		private TextControl TextMa_Kho_Name;
		private LabelControl TextLbl_Dien_Giai;
		private TextControl TextDien_Giai;
		private LabelControl TextLbl_Ghi_Chu;
		private TextControl TextGhi_Chu;
		private LabelControl LblMa_Loai;
		private TextSearch TextMa_Loai1;
		private TextSearch TextMa_Loai2;
		private TextSearch TextMa_Loai3;
		private BtnControl BtnOK;
		private BtnControl BtnCancel;
		private TextControl TextMa_Vt_Name;
		private TextSearch TextMa_Vt;
		private LabelControl LblMa_Vt;

		/// <summary>
		/// Each TextSearch names a lookup table in TableName and a read-only box in TextDisplay,
		/// where FieldDisplay's value from the found row is shown.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTKHOFilter));
			this.TextLbl_Ngay_Ct = new RALNOBEX.Controls.LabelControl();
			this.TextNgay_Ct1 = new RALNOBEX.Controls.TextDate();
			this.TextLbl_To_Ngay_Ct = new RALNOBEX.Controls.LabelControl();
			this.TextNgay_Ct2 = new RALNOBEX.Controls.TextDate();
			this.TextSo_Ct1 = new RALNOBEX.Controls.TextControl();
			this.TextSo_Ct2 = new RALNOBEX.Controls.TextControl();
			this.TextLbl_So_Ct = new RALNOBEX.Controls.LabelControl();
			this.TextLbl_Den_So_Ct = new RALNOBEX.Controls.LabelControl();
			this.GBoxPosted = new RALNOBEX.Controls.GBoxControl();
			this.TextPosted_0 = new RALNOBEX.Controls.RdioControl();
			this.TextPosted_1 = new RALNOBEX.Controls.RdioControl();
			this.GBoxLocked = new RALNOBEX.Controls.GBoxControl();
			this.TextLocked_0 = new RALNOBEX.Controls.RdioControl();
			this.TextLocked_1 = new RALNOBEX.Controls.RdioControl();
			this.TextLocked_2 = new RALNOBEX.Controls.RdioControl();
			this.GBoxFilterByUser = new RALNOBEX.Controls.GBoxControl();
			this.TextFilterByUser_0 = new RALNOBEX.Controls.RdioControl();
			this.TextFilterByUser_1 = new RALNOBEX.Controls.RdioControl();
			this.TextFilterByUser_2 = new RALNOBEX.Controls.RdioControl();
			this.TextFilterByUser_3 = new RALNOBEX.Controls.RdioControl();
			this.LblMa_Dt = new RALNOBEX.Controls.LabelControl();
			this.TextMa_Dt = new RALNOBEX.Controls.TextSearch();
			this.TextMa_Dt_Name = new RALNOBEX.Controls.TextControl();
			this.LblMa_Kho = new RALNOBEX.Controls.LabelControl();
			this.TextMa_Kho = new RALNOBEX.Controls.TextSearch();
			this.TextMa_Kho_Name = new RALNOBEX.Controls.TextControl();
			this.TextLbl_Dien_Giai = new RALNOBEX.Controls.LabelControl();
			this.TextDien_Giai = new RALNOBEX.Controls.TextControl();
			this.TextLbl_Ghi_Chu = new RALNOBEX.Controls.LabelControl();
			this.TextGhi_Chu = new RALNOBEX.Controls.TextControl();
			this.LblMa_Loai = new RALNOBEX.Controls.LabelControl();
			this.TextMa_Loai1 = new RALNOBEX.Controls.TextSearch();
			this.TextMa_Loai2 = new RALNOBEX.Controls.TextSearch();
			this.TextMa_Loai3 = new RALNOBEX.Controls.TextSearch();
			this.BtnOK = new RALNOBEX.Controls.BtnControl();
			this.BtnCancel = new RALNOBEX.Controls.BtnControl();
			this.TextMa_Vt_Name = new RALNOBEX.Controls.TextControl();
			this.TextMa_Vt = new RALNOBEX.Controls.TextSearch();
			this.LblMa_Vt = new RALNOBEX.Controls.LabelControl();
			this.GBoxPosted.SuspendLayout();
			this.GBoxLocked.SuspendLayout();
			this.GBoxFilterByUser.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// TextLbl_Ngay_Ct
			// 
			this.TextLbl_Ngay_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextLbl_Ngay_Ct.Location = new System.Drawing.Point(12, 15);
			this.TextLbl_Ngay_Ct.Name = "TextLbl_Ngay_Ct";
			this.TextLbl_Ngay_Ct.Size = new System.Drawing.Size(88, 28);
			this.TextLbl_Ngay_Ct.TabIndex = 0;
			this.TextLbl_Ngay_Ct.Text = "Lbl_Ngay_Ct";
			this.TextLbl_Ngay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TextLbl_Ngay_Ct.TextStringID = 273;
			// 
			// TextNgay_Ct1
			// 
			this.TextNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TextNgay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextNgay_Ct1.Location = new System.Drawing.Point(108, 19);
			this.TextNgay_Ct1.Mask = "00/00/0000";
			this.TextNgay_Ct1.Name = "TextNgay_Ct1";
			this.TextNgay_Ct1.OldValue = null;
			this.TextNgay_Ct1.Size = new System.Drawing.Size(100, 20);
			this.TextNgay_Ct1.TabIndex = 0;
			this.TextNgay_Ct1.Value = ((object)(resources.GetObject("TextNgay_Ct1.Value")));
			// 
			// TextLbl_To_Ngay_Ct
			// 
			this.TextLbl_To_Ngay_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextLbl_To_Ngay_Ct.Location = new System.Drawing.Point(222, 15);
			this.TextLbl_To_Ngay_Ct.Name = "TextLbl_To_Ngay_Ct";
			this.TextLbl_To_Ngay_Ct.Size = new System.Drawing.Size(88, 28);
			this.TextLbl_To_Ngay_Ct.TabIndex = 0;
			this.TextLbl_To_Ngay_Ct.Text = "Lbl_To_Ngay_Ct";
			this.TextLbl_To_Ngay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.TextLbl_To_Ngay_Ct.TextStringID = 272;
			// 
			// TextNgay_Ct2
			// 
			this.TextNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TextNgay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextNgay_Ct2.Location = new System.Drawing.Point(316, 19);
			this.TextNgay_Ct2.Mask = "00/00/0000";
			this.TextNgay_Ct2.Name = "TextNgay_Ct2";
			this.TextNgay_Ct2.OldValue = null;
			this.TextNgay_Ct2.Size = new System.Drawing.Size(100, 20);
			this.TextNgay_Ct2.TabIndex = 1;
			this.TextNgay_Ct2.Value = ((object)(resources.GetObject("TextNgay_Ct2.Value")));
			// 
			// TextSo_Ct1
			// 
			this.TextSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextSo_Ct1.CheckTextSearched = false;
			this.TextSo_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextSo_Ct1.Location = new System.Drawing.Point(108, 51);
			this.TextSo_Ct1.MaxLength = 20;
			this.TextSo_Ct1.Name = "TextSo_Ct1";
			this.TextSo_Ct1.OldValue = null;
			this.TextSo_Ct1.Size = new System.Drawing.Size(100, 20);
			this.TextSo_Ct1.TabIndex = 2;
			this.TextSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.TextSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextSo_Ct1.Value = ((object)(resources.GetObject("TextSo_Ct1.Value")));
			// 
			// TextSo_Ct2
			// 
			this.TextSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextSo_Ct2.CheckTextSearched = false;
			this.TextSo_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextSo_Ct2.Location = new System.Drawing.Point(316, 51);
			this.TextSo_Ct2.MaxLength = 20;
			this.TextSo_Ct2.Name = "TextSo_Ct2";
			this.TextSo_Ct2.OldValue = null;
			this.TextSo_Ct2.Size = new System.Drawing.Size(100, 20);
			this.TextSo_Ct2.TabIndex = 3;
			this.TextSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.TextSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextSo_Ct2.Value = ((object)(resources.GetObject("TextSo_Ct2.Value")));
			// 
			// TextLbl_So_Ct
			// 
			this.TextLbl_So_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextLbl_So_Ct.Location = new System.Drawing.Point(12, 47);
			this.TextLbl_So_Ct.Name = "TextLbl_So_Ct";
			this.TextLbl_So_Ct.Size = new System.Drawing.Size(88, 28);
			this.TextLbl_So_Ct.TabIndex = 0;
			this.TextLbl_So_Ct.Text = "Lbl_So_Ct";
			this.TextLbl_So_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TextLbl_So_Ct.TextStringID = 341;
			// 
			// TextLbl_Den_So_Ct
			// 
			this.TextLbl_Den_So_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextLbl_Den_So_Ct.Location = new System.Drawing.Point(222, 47);
			this.TextLbl_Den_So_Ct.Name = "TextLbl_Den_So_Ct";
			this.TextLbl_Den_So_Ct.Size = new System.Drawing.Size(88, 28);
			this.TextLbl_Den_So_Ct.TabIndex = 0;
			this.TextLbl_Den_So_Ct.Text = "Lbl_Den_So_Ct";
			this.TextLbl_Den_So_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.TextLbl_Den_So_Ct.TextStringID = 342;
			// 
			// GBoxPosted
			// 
			this.GBoxPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.GBoxPosted.Controls.Add(this.TextPosted_0);
			this.GBoxPosted.Controls.Add(this.TextPosted_1);
			this.GBoxPosted.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.GBoxPosted.Location = new System.Drawing.Point(15, 280);
			this.GBoxPosted.Name = "GBoxPosted";
			this.GBoxPosted.OptionBox = true;
			this.GBoxPosted.Size = new System.Drawing.Size(204, 67);
			this.GBoxPosted.TabIndex = 14;
			this.GBoxPosted.TabStop = false;
			this.GBoxPosted.Text = "GBoxPosted";
			this.GBoxPosted.TextStringID = 346;
			// 
			// TextPosted_0
			// 
			this.TextPosted_0.AutoSize = true;
			this.TextPosted_0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextPosted_0.Location = new System.Drawing.Point(106, 19);
			this.TextPosted_0.Name = "TextPosted_0";
			this.TextPosted_0.Size = new System.Drawing.Size(38, 18);
			this.TextPosted_0.TabIndex = 1;
			this.TextPosted_0.TabStop = true;
			this.TextPosted_0.Text = "TextPosted_0";
			this.TextPosted_0.TextStringID = 347;
			this.TextPosted_0.UseVisualStyleBackColor = true;
			// 
			// TextPosted_1
			// 
			this.TextPosted_1.AutoSize = true;
			this.TextPosted_1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextPosted_1.Location = new System.Drawing.Point(6, 19);
			this.TextPosted_1.Name = "TextPosted_1";
			this.TextPosted_1.Size = new System.Drawing.Size(56, 18);
			this.TextPosted_1.TabIndex = 0;
			this.TextPosted_1.TabStop = true;
			this.TextPosted_1.Text = "TextPosted";
			this.TextPosted_1.TextStringID = 348;
			this.TextPosted_1.UseVisualStyleBackColor = true;
			// 
			// GBoxLocked
			// 
			this.GBoxLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.GBoxLocked.Controls.Add(this.TextLocked_0);
			this.GBoxLocked.Controls.Add(this.TextLocked_1);
			this.GBoxLocked.Controls.Add(this.TextLocked_2);
			this.GBoxLocked.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.GBoxLocked.Location = new System.Drawing.Point(468, 280);
			this.GBoxLocked.Name = "GBoxLocked";
			this.GBoxLocked.OptionBox = true;
			this.GBoxLocked.Size = new System.Drawing.Size(204, 67);
			this.GBoxLocked.TabIndex = 16;
			this.GBoxLocked.TabStop = false;
			this.GBoxLocked.Text = "GBoxLocked";
			this.GBoxLocked.TextStringID = 263;
			// 
			// TextLocked_0
			// 
			this.TextLocked_0.AutoSize = true;
			this.TextLocked_0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextLocked_0.Location = new System.Drawing.Point(6, 18);
			this.TextLocked_0.Name = "TextLocked_0";
			this.TextLocked_0.Size = new System.Drawing.Size(40, 18);
			this.TextLocked_0.TabIndex = 0;
			this.TextLocked_0.TabStop = true;
			this.TextLocked_0.Text = "Locked";
			this.TextLocked_0.TextStringID = 264;
			this.TextLocked_0.UseVisualStyleBackColor = true;
			// 
			// TextLocked_1
			// 
			this.TextLocked_1.AutoSize = true;
			this.TextLocked_1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextLocked_1.Location = new System.Drawing.Point(6, 43);
			this.TextLocked_1.Name = "TextLocked_1";
			this.TextLocked_1.Size = new System.Drawing.Size(50, 18);
			this.TextLocked_1.TabIndex = 1;
			this.TextLocked_1.TabStop = true;
			this.TextLocked_1.Text = "GBoxLocked";
			this.TextLocked_1.TextStringID = 263;
			this.TextLocked_1.UseVisualStyleBackColor = true;
			// 
			// TextLocked_2
			// 
			this.TextLocked_2.AutoSize = true;
			this.TextLocked_2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextLocked_2.Location = new System.Drawing.Point(106, 43);
			this.TextLocked_2.Name = "TextLocked_2";
			this.TextLocked_2.Size = new System.Drawing.Size(55, 18);
			this.TextLocked_2.TabIndex = 2;
			this.TextLocked_2.TabStop = true;
			this.TextLocked_2.Text = "TextLocked";
			this.TextLocked_2.TextStringID = 350;
			this.TextLocked_2.UseVisualStyleBackColor = true;
			// 
			// GBoxFilterByUser
			// 
			this.GBoxFilterByUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.GBoxFilterByUser.Controls.Add(this.TextFilterByUser_0);
			this.GBoxFilterByUser.Controls.Add(this.TextFilterByUser_1);
			this.GBoxFilterByUser.Controls.Add(this.TextFilterByUser_2);
			this.GBoxFilterByUser.Controls.Add(this.TextFilterByUser_3);
			this.GBoxFilterByUser.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.GBoxFilterByUser.Location = new System.Drawing.Point(240, 280);
			this.GBoxFilterByUser.Name = "GBoxFilterByUser";
			this.GBoxFilterByUser.OptionBox = true;
			this.GBoxFilterByUser.Size = new System.Drawing.Size(204, 67);
			this.GBoxFilterByUser.TabIndex = 15;
			this.GBoxFilterByUser.TabStop = false;
			this.GBoxFilterByUser.Text = "GBoxFilterByUser";
			this.GBoxFilterByUser.TextStringID = 349;
			// 
			// TextFilterByUser_0
			// 
			this.TextFilterByUser_0.AutoSize = true;
			this.TextFilterByUser_0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextFilterByUser_0.Location = new System.Drawing.Point(6, 19);
			this.TextFilterByUser_0.Name = "TextFilterByUser_0";
			this.TextFilterByUser_0.Size = new System.Drawing.Size(44, 18);
			this.TextFilterByUser_0.TabIndex = 0;
			this.TextFilterByUser_0.TabStop = true;
			this.TextFilterByUser_0.Text = "FilterByUser";
			this.TextFilterByUser_0.TextStringID = 265;
			this.TextFilterByUser_0.UseVisualStyleBackColor = true;
			// 
			// TextFilterByUser_1
			// 
			this.TextFilterByUser_1.AutoSize = true;
			this.TextFilterByUser_1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextFilterByUser_1.Location = new System.Drawing.Point(106, 19);
			this.TextFilterByUser_1.Name = "TextFilterByUser_1";
			this.TextFilterByUser_1.Size = new System.Drawing.Size(53, 18);
			this.TextFilterByUser_1.TabIndex = 2;
			this.TextFilterByUser_1.TabStop = true;
			this.TextFilterByUser_1.Text = "Workplace";
			this.TextFilterByUser_1.TextStringID = 267;
			this.TextFilterByUser_1.UseVisualStyleBackColor = true;
			// 
			// TextFilterByUser_2
			// 
			this.TextFilterByUser_2.AutoSize = true;
			this.TextFilterByUser_2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextFilterByUser_2.Location = new System.Drawing.Point(6, 43);
			this.TextFilterByUser_2.Name = "TextFilterByUser_2";
			this.TextFilterByUser_2.Size = new System.Drawing.Size(55, 18);
			this.TextFilterByUser_2.TabIndex = 1;
			this.TextFilterByUser_2.TabStop = true;
			this.TextFilterByUser_2.Text = "Leading";
			this.TextFilterByUser_2.TextStringID = 266;
			this.TextFilterByUser_2.UseVisualStyleBackColor = true;
			// 
			// TextFilterByUser_3
			// 
			this.TextFilterByUser_3.AutoSize = true;
			this.TextFilterByUser_3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextFilterByUser_3.Location = new System.Drawing.Point(106, 43);
			this.TextFilterByUser_3.Name = "TextFilterByUser_3";
			this.TextFilterByUser_3.Size = new System.Drawing.Size(55, 18);
			this.TextFilterByUser_3.TabIndex = 3;
			this.TextFilterByUser_3.TabStop = true;
			this.TextFilterByUser_3.Text = "TextLocked";
			this.TextFilterByUser_3.TextStringID = 350;
			this.TextFilterByUser_3.UseVisualStyleBackColor = true;
			// 
			// TextLbl_Ma_Dt
			// 
			this.LblMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblMa_Dt.Location = new System.Drawing.Point(12, 79);
			this.LblMa_Dt.Name = "TextLbl_Ma_Dt";
			this.LblMa_Dt.Size = new System.Drawing.Size(88, 28);
			this.LblMa_Dt.TabIndex = 78;
			this.LblMa_Dt.Text = "Lbl_Ma_Dt";
			this.LblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblMa_Dt.TextStringID = 325;
			// 
			// TextMa_Dt
			// 
			this.TextMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextMa_Dt.CheckTextSearched = false;
			this.TextMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextMa_Dt.EmptyIsValid = true;
			this.TextMa_Dt.FieldDisplay = "Ten_Dt";
			this.TextMa_Dt.FieldName = "";
			this.TextMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextMa_Dt.FoundIsValid = true;
			this.TextMa_Dt.Location = new System.Drawing.Point(108, 83);
			this.TextMa_Dt.MaxLength = 32;
			this.TextMa_Dt.Name = "TextMa_Dt";
			this.TextMa_Dt.OldValue = null;
			this.TextMa_Dt.Size = new System.Drawing.Size(100, 20);
			this.TextMa_Dt.TabIndex = 6;
			this.TextMa_Dt.TableName = "A01VW001";
			this.TextMa_Dt.TextDisplay = this.TextMa_Dt_Name;
			this.TextMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextMa_Dt.Value = ((object)(resources.GetObject("TextMa_Dt.Value")));
			// 
			// TextMa_Dt_Name
			// 
			this.TextMa_Dt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.TextMa_Dt_Name.BackColor = System.Drawing.SystemColors.Control;
			this.TextMa_Dt_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextMa_Dt_Name.CheckTextSearched = false;
			this.TextMa_Dt_Name.Enabled = false;
			this.TextMa_Dt_Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextMa_Dt_Name.ForeColor = System.Drawing.Color.Blue;
			this.TextMa_Dt_Name.Location = new System.Drawing.Point(214, 87);
			this.TextMa_Dt_Name.Name = "TextMa_Dt_Name";
			this.TextMa_Dt_Name.OldValue = null;
			this.TextMa_Dt_Name.Size = new System.Drawing.Size(458, 13);
			this.TextMa_Dt_Name.TabIndex = 79;
			this.TextMa_Dt_Name.UserTextLength = EZInstance.TextControlLength.None;
			this.TextMa_Dt_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextMa_Dt_Name.Value = ((object)(resources.GetObject("TextMa_Dt_Name.Value")));
			// 
			// TextLbl_Kho
			// 
			this.LblMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblMa_Kho.Location = new System.Drawing.Point(12, 111);
			this.LblMa_Kho.Name = "TextLbl_Kho";
			this.LblMa_Kho.Size = new System.Drawing.Size(88, 28);
			this.LblMa_Kho.TabIndex = 78;
			this.LblMa_Kho.Text = "Lbl_Kho";
			this.LblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblMa_Kho.TextStringID = 419;
			// 
			// TextMa_Kho
			// 
			this.TextMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextMa_Kho.CheckTextSearched = false;
			this.TextMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextMa_Kho.EmptyIsValid = true;
			this.TextMa_Kho.FieldDisplay = "Ten_Kho";
			this.TextMa_Kho.FieldName = "";
			this.TextMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextMa_Kho.FoundIsValid = true;
			this.TextMa_Kho.Location = new System.Drawing.Point(108, 115);
			this.TextMa_Kho.MaxLength = 32;
			this.TextMa_Kho.Name = "TextMa_Kho";
			this.TextMa_Kho.OldValue = null;
			this.TextMa_Kho.Size = new System.Drawing.Size(100, 20);
			this.TextMa_Kho.TabIndex = 7;
			this.TextMa_Kho.TableName = "K16VW001";
			this.TextMa_Kho.TextDisplay = this.TextMa_Kho_Name;
			this.TextMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextMa_Kho.Value = ((object)(resources.GetObject("TextMa_Kho.Value")));
			// 
			// TextMa_Kho_Name
			// 
			this.TextMa_Kho_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.TextMa_Kho_Name.BackColor = System.Drawing.SystemColors.Control;
			this.TextMa_Kho_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextMa_Kho_Name.CheckTextSearched = false;
			this.TextMa_Kho_Name.Enabled = false;
			this.TextMa_Kho_Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextMa_Kho_Name.ForeColor = System.Drawing.Color.Blue;
			this.TextMa_Kho_Name.Location = new System.Drawing.Point(214, 119);
			this.TextMa_Kho_Name.Name = "TextMa_Kho_Name";
			this.TextMa_Kho_Name.OldValue = null;
			this.TextMa_Kho_Name.Size = new System.Drawing.Size(458, 13);
			this.TextMa_Kho_Name.TabIndex = 79;
			this.TextMa_Kho_Name.UserTextLength = EZInstance.TextControlLength.None;
			this.TextMa_Kho_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextMa_Kho_Name.Value = ((object)(resources.GetObject("TextMa_Kho_Name.Value")));
			// 
			// TextLbl_Dien_Giai
			// 
			this.TextLbl_Dien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextLbl_Dien_Giai.Location = new System.Drawing.Point(12, 175);
			this.TextLbl_Dien_Giai.Name = "TextLbl_Dien_Giai";
			this.TextLbl_Dien_Giai.Size = new System.Drawing.Size(88, 28);
			this.TextLbl_Dien_Giai.TabIndex = 0;
			this.TextLbl_Dien_Giai.Text = "Lbl_Dien_Giai";
			this.TextLbl_Dien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TextLbl_Dien_Giai.TextStringID = 345;
			// 
			// TextDien_Giai
			// 
			this.TextDien_Giai.CheckTextSearched = false;
			this.TextDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextDien_Giai.Location = new System.Drawing.Point(108, 179);
			this.TextDien_Giai.MaxLength = 254;
			this.TextDien_Giai.Name = "TextDien_Giai";
			this.TextDien_Giai.OldValue = null;
			this.TextDien_Giai.Size = new System.Drawing.Size(564, 20);
			this.TextDien_Giai.TabIndex = 9;
			this.TextDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.TextDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextDien_Giai.Value = ((object)(resources.GetObject("TextDien_Giai.Value")));
			// 
			// TextLbl_Ghi_Chu
			// 
			this.TextLbl_Ghi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextLbl_Ghi_Chu.Location = new System.Drawing.Point(12, 207);
			this.TextLbl_Ghi_Chu.Name = "TextLbl_Ghi_Chu";
			this.TextLbl_Ghi_Chu.Size = new System.Drawing.Size(88, 28);
			this.TextLbl_Ghi_Chu.TabIndex = 0;
			this.TextLbl_Ghi_Chu.Text = "Lbl_Ghi_Chu";
			this.TextLbl_Ghi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TextLbl_Ghi_Chu.TextStringID = 330;
			// 
			// TextGhi_Chu
			// 
			this.TextGhi_Chu.CheckTextSearched = false;
			this.TextGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextGhi_Chu.Location = new System.Drawing.Point(108, 211);
			this.TextGhi_Chu.MaxLength = 254;
			this.TextGhi_Chu.Name = "TextGhi_Chu";
			this.TextGhi_Chu.OldValue = null;
			this.TextGhi_Chu.Size = new System.Drawing.Size(564, 20);
			this.TextGhi_Chu.TabIndex = 10;
			this.TextGhi_Chu.UserTextLength = EZInstance.TextControlLength.None;
			this.TextGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextGhi_Chu.Value = ((object)(resources.GetObject("TextGhi_Chu.Value")));
			// 
			// TextLbl_Ma_Loai
			// 
			this.LblMa_Loai.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblMa_Loai.Location = new System.Drawing.Point(12, 239);
			this.LblMa_Loai.Name = "TextLbl_Ma_Loai";
			this.LblMa_Loai.Size = new System.Drawing.Size(88, 28);
			this.LblMa_Loai.TabIndex = 78;
			this.LblMa_Loai.Text = "Lbl_Ma_Loai";
			this.LblMa_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblMa_Loai.TextStringID = 271;
			// 
			// TextMa_Loai1
			// 
			this.TextMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextMa_Loai1.CheckTextSearched = false;
			this.TextMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextMa_Loai1.EmptyIsValid = true;
			this.TextMa_Loai1.FieldName = "";
			this.TextMa_Loai1.FirstFilter = "";
			this.TextMa_Loai1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextMa_Loai1.FoundIsValid = true;
			this.TextMa_Loai1.Location = new System.Drawing.Point(108, 243);
			this.TextMa_Loai1.MaxLength = 32;
			this.TextMa_Loai1.Name = "TextMa_Loai1";
			this.TextMa_Loai1.OldValue = null;
			this.TextMa_Loai1.Size = new System.Drawing.Size(187, 20);
			this.TextMa_Loai1.TabIndex = 11;
			this.TextMa_Loai1.TableName = "A04VW001";
			this.TextMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextMa_Loai1.Value = ((object)(resources.GetObject("TextMa_Loai1.Value")));
			// 
			// TextMa_Loai2
			// 
			this.TextMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextMa_Loai2.CheckTextSearched = false;
			this.TextMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextMa_Loai2.EmptyIsValid = true;
			this.TextMa_Loai2.FieldName = "";
			this.TextMa_Loai2.FirstFilter = "";
			this.TextMa_Loai2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextMa_Loai2.FoundIsValid = true;
			this.TextMa_Loai2.Location = new System.Drawing.Point(296, 243);
			this.TextMa_Loai2.MaxLength = 32;
			this.TextMa_Loai2.Name = "TextMa_Loai2";
			this.TextMa_Loai2.OldValue = null;
			this.TextMa_Loai2.Size = new System.Drawing.Size(188, 20);
			this.TextMa_Loai2.TabIndex = 12;
			this.TextMa_Loai2.TableName = "A04VW001";
			this.TextMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextMa_Loai2.Value = ((object)(resources.GetObject("TextMa_Loai2.Value")));
			// 
			// TextMa_Loai3
			// 
			this.TextMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextMa_Loai3.CheckTextSearched = false;
			this.TextMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextMa_Loai3.EmptyIsValid = true;
			this.TextMa_Loai3.FieldName = "";
			this.TextMa_Loai3.FirstFilter = "";
			this.TextMa_Loai3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextMa_Loai3.FoundIsValid = true;
			this.TextMa_Loai3.Location = new System.Drawing.Point(485, 243);
			this.TextMa_Loai3.MaxLength = 32;
			this.TextMa_Loai3.Name = "TextMa_Loai3";
			this.TextMa_Loai3.OldValue = null;
			this.TextMa_Loai3.Size = new System.Drawing.Size(187, 20);
			this.TextMa_Loai3.TabIndex = 13;
			this.TextMa_Loai3.TableName = "A04VW001";
			this.TextMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextMa_Loai3.Value = ((object)(resources.GetObject("TextMa_Loai3.Value")));
			// 
			// BtnOK
			// 
			this.BtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.BtnOK.Location = new System.Drawing.Point(426, 357);
			this.BtnOK.Name = "BtnOK";
			this.BtnOK.Size = new System.Drawing.Size(120, 23);
			this.BtnOK.TabIndex = 17;
			this.BtnOK.Text = "TextOK";
			this.BtnOK.TextStringID = 275;
			this.BtnOK.UseVisualStyleBackColor = true;
			this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
			// 
			// BtnCancel
			// 
			this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.BtnCancel.Location = new System.Drawing.Point(552, 357);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(120, 23);
			this.BtnCancel.TabIndex = 18;
			this.BtnCancel.Text = "TextCancel";
			this.BtnCancel.TextStringID = 274;
			this.BtnCancel.UseVisualStyleBackColor = true;
			this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// TextMa_Vt_Name
			// 
			this.TextMa_Vt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.TextMa_Vt_Name.BackColor = System.Drawing.SystemColors.Control;
			this.TextMa_Vt_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextMa_Vt_Name.CheckTextSearched = false;
			this.TextMa_Vt_Name.Enabled = false;
			this.TextMa_Vt_Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextMa_Vt_Name.ForeColor = System.Drawing.Color.Blue;
			this.TextMa_Vt_Name.Location = new System.Drawing.Point(214, 151);
			this.TextMa_Vt_Name.Name = "TextMa_Vt_Name";
			this.TextMa_Vt_Name.OldValue = null;
			this.TextMa_Vt_Name.Size = new System.Drawing.Size(458, 13);
			this.TextMa_Vt_Name.TabIndex = 92;
			this.TextMa_Vt_Name.UserTextLength = EZInstance.TextControlLength.None;
			this.TextMa_Vt_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextMa_Vt_Name.Value = ((object)(resources.GetObject("TextMa_Vt_Name.Value")));
			// 
			// TextMa_Vt
			// 
			this.TextMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextMa_Vt.CheckTextSearched = false;
			this.TextMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextMa_Vt.EmptyIsValid = true;
			this.TextMa_Vt.FieldDisplay = "Ten_Vt";
			this.TextMa_Vt.FieldName = "";
			this.TextMa_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextMa_Vt.FoundIsValid = true;
			this.TextMa_Vt.Location = new System.Drawing.Point(108, 147);
			this.TextMa_Vt.MaxLength = 32;
			this.TextMa_Vt.Name = "TextMa_Vt";
			this.TextMa_Vt.OldValue = null;
			this.TextMa_Vt.Size = new System.Drawing.Size(100, 20);
			this.TextMa_Vt.TabIndex = 8;
			this.TextMa_Vt.TableName = "Y05VW001";
			this.TextMa_Vt.TextDisplay = this.TextMa_Vt_Name;
			this.TextMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextMa_Vt.Value = ((object)(resources.GetObject("TextMa_Vt.Value")));
			// 
			// TextLbl_Ma_Vt
			// 
			this.LblMa_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LblMa_Vt.Location = new System.Drawing.Point(12, 143);
			this.LblMa_Vt.Name = "TextLbl_Ma_Vt";
			this.LblMa_Vt.Size = new System.Drawing.Size(88, 28);
			this.LblMa_Vt.TabIndex = 91;
			this.LblMa_Vt.Text = "Lbl_Ma_Vt";
			this.LblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblMa_Vt.TextStringID = 344;
			// 
			// FormCTKHOFilter
			// 
			this.CancelButton = this.BtnCancel;
			this.ClientSize = new System.Drawing.Size(684, 392);
			this.Controls.Add(this.LblMa_Vt);
			this.Controls.Add(this.TextMa_Vt_Name);
			this.Controls.Add(this.TextMa_Vt);
			this.Controls.Add(this.LblMa_Kho);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.TextMa_Dt_Name);
			this.Controls.Add(this.BtnOK);
			this.Controls.Add(this.TextMa_Dt);
			this.Controls.Add(this.TextMa_Kho_Name);
			this.Controls.Add(this.TextMa_Loai3);
			this.Controls.Add(this.TextMa_Kho);
			this.Controls.Add(this.TextMa_Loai2);
			this.Controls.Add(this.TextMa_Loai1);
			this.Controls.Add(this.LblMa_Dt);
			this.Controls.Add(this.LblMa_Loai);
			this.Controls.Add(this.TextSo_Ct2);
			this.Controls.Add(this.TextGhi_Chu);
			this.Controls.Add(this.TextDien_Giai);
			this.Controls.Add(this.TextSo_Ct1);
			this.Controls.Add(this.TextLbl_Ghi_Chu);
			this.Controls.Add(this.TextNgay_Ct2);
			this.Controls.Add(this.TextLbl_Den_So_Ct);
			this.Controls.Add(this.TextLbl_To_Ngay_Ct);
			this.Controls.Add(this.TextLbl_Dien_Giai);
			this.Controls.Add(this.TextLbl_So_Ct);
			this.Controls.Add(this.TextLbl_Ngay_Ct);
			this.Controls.Add(this.TextNgay_Ct1);
			this.Controls.Add(this.GBoxFilterByUser);
			this.Controls.Add(this.GBoxLocked);
			this.Controls.Add(this.GBoxPosted);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCTKHOFilter";
			this.Text = "FormCTKHOFilter";
			this.TextStringID = 276;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.GBoxPosted, 0);
			this.Controls.SetChildIndex(this.GBoxLocked, 0);
			this.Controls.SetChildIndex(this.GBoxFilterByUser, 0);
			this.Controls.SetChildIndex(this.TextNgay_Ct1, 0);
			this.Controls.SetChildIndex(this.TextLbl_Ngay_Ct, 0);
			this.Controls.SetChildIndex(this.TextLbl_So_Ct, 0);
			this.Controls.SetChildIndex(this.TextLbl_Dien_Giai, 0);
			this.Controls.SetChildIndex(this.TextLbl_To_Ngay_Ct, 0);
			this.Controls.SetChildIndex(this.TextLbl_Den_So_Ct, 0);
			this.Controls.SetChildIndex(this.TextNgay_Ct2, 0);
			this.Controls.SetChildIndex(this.TextLbl_Ghi_Chu, 0);
			this.Controls.SetChildIndex(this.TextSo_Ct1, 0);
			this.Controls.SetChildIndex(this.TextDien_Giai, 0);
			this.Controls.SetChildIndex(this.TextGhi_Chu, 0);
			this.Controls.SetChildIndex(this.TextSo_Ct2, 0);
			this.Controls.SetChildIndex(this.LblMa_Loai, 0);
			this.Controls.SetChildIndex(this.LblMa_Dt, 0);
			this.Controls.SetChildIndex(this.TextMa_Loai1, 0);
			this.Controls.SetChildIndex(this.TextMa_Loai2, 0);
			this.Controls.SetChildIndex(this.TextMa_Kho, 0);
			this.Controls.SetChildIndex(this.TextMa_Loai3, 0);
			this.Controls.SetChildIndex(this.TextMa_Kho_Name, 0);
			this.Controls.SetChildIndex(this.TextMa_Dt, 0);
			this.Controls.SetChildIndex(this.BtnOK, 0);
			this.Controls.SetChildIndex(this.TextMa_Dt_Name, 0);
			this.Controls.SetChildIndex(this.BtnCancel, 0);
			this.Controls.SetChildIndex(this.LblMa_Kho, 0);
			this.Controls.SetChildIndex(this.TextMa_Vt, 0);
			this.Controls.SetChildIndex(this.TextMa_Vt_Name, 0);
			this.Controls.SetChildIndex(this.LblMa_Vt, 0);
			this.GBoxPosted.ResumeLayout(false);
			this.GBoxPosted.PerformLayout();
			this.GBoxLocked.ResumeLayout(false);
			this.GBoxLocked.PerformLayout();
			this.GBoxFilterByUser.ResumeLayout(false);
			this.GBoxFilterByUser.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public FormCTKHOFilter()
		{
			InitializeComponent();
		}
	
		/// <summary>
		/// Stays false until Accepted runs, so closing by Cancel, Escape or the title bar leaves it
		/// false.
		/// </summary>
		bool TextAccepted = false;
	
		public bool CheckAccepted {
			get { return TextAccepted; }
			set { TextAccepted = value; }
		}
	
		/// <summary>
		/// Reading this has a side effect: a non-DBNull date is saved to
		/// EZInstance.StartWorkingDate before it is returned, so the next dialog defaults to it.
		/// The cast throws if Value is not a DateTime.
		/// </summary>
		public object Ngay_Ct1 {
			get { if (TextNgay_Ct1.Value != DBNull.Value) {
					EZInstance.StartWorkingDate = (DateTime) TextNgay_Ct1.Value;
					return EZInstance.StartWorkingDate;
				}
				else return DBNull.Value;
			}
			// A null or DBNull value falls back to the shared start date, so this setter never
			// leaves the box empty.
			set { if (value == DBNull.Value || value == null) value = EZInstance.StartWorkingDate;
					TextNgay_Ct1.Value = value;
			}			
		}

		public object Ngay_Ct2 {
			get { if (TextNgay_Ct2.Value != DBNull.Value) {
					EZInstance.EndWorkingDate = (DateTime) TextNgay_Ct2.Value;
					return EZInstance.EndWorkingDate;
				}
				else return DBNull.Value;
			}
			// Mirrors Ngay_Ct1, falling back to EZInstance.EndWorkingDate.
			set { if (value == DBNull.Value || value == null) value = EZInstance.EndWorkingDate;
					TextNgay_Ct2.Value = value;
			}			
		}

		public object So_Ct1 {
			get { return TextSo_Ct1.Value; }
			set { TextSo_Ct1.Value = value; }			
		}

		public object So_Ct2 {
			get { return TextSo_Ct2.Value; }
			set { TextSo_Ct2.Value = value; }			
		}

		public object Ma_Dt {
			get { return TextMa_Dt.Value; }
			set { TextMa_Dt.Value = value; }			
		}

		public object Ma_Kho {
			get { return TextMa_Kho.Value; }
			set { TextMa_Kho.Value = value; }			
		}

		public object Ma_Vt {
			get { return TextMa_Vt.Value; }
			set { TextMa_Vt.Value = value; }			
		}

		public object Dien_Giai {
			get { return TextDien_Giai.Value; }
			set { TextDien_Giai.Value = value; }			
		}

		public object Ghi_Chu {
			get { return TextGhi_Chu.Value; }
			set { TextGhi_Chu.Value = value; }			
		}

		public object Ma_Loai1 {
			get { return TextMa_Loai1.Value; }
			set { TextMa_Loai1.Value = value; }			
		}

		public object Ma_Loai2 {
			get { return TextMa_Loai2.Value; }
			set { TextMa_Loai2.Value = value; }			
		}

		public object Ma_Loai3 {
			get { return TextMa_Loai3.Value; }
			set { TextMa_Loai3.Value = value; }			
		}

		public int FilterByUser {
			get { return GBoxPosted.Value; }
			set { GBoxPosted.Value = value; }			
		}

		public int Posted {
			get { return GBoxFilterByUser.Value; }
			set { GBoxFilterByUser.Value = value; }			
		}

		public int Locked {
			get { return GBoxLocked.Value; }
			set { GBoxLocked.Value = value; }			
		}

		/// <summary>
		/// Ctrl+Enter accepts from whichever control has focus; returning true keeps the key from
		/// reaching that control.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.Enter)) {
				Accepted();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	
		void Accepted()
		{
			// Set before Close so the flag is already true when the caller reads it after the form
			// closes.
			CheckAccepted = true;
			Close();
		}
	
		void BtnOK_Click(object sender, EventArgs e)
		{
			Accepted();
		}
	
		void BtnCancel_Click(object sender, EventArgs e)
		{
			// BtnCancel is also the form's CancelButton with DialogResult Cancel, so Escape ends
			// here too without setting the accepted flag.
			Close();
		}
	}
}
