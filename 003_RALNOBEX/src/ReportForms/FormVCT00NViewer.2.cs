/*
 * A report viewer form that collects filters, fetches rows through ReportDataAccess.VCT00N_Get
 * into LocalTable and passes the chosen conditions to the report. The date range, three lookup
 * boxes and an option box sit on the form; twenty-seven more filter values live in
 * DBNull-initialised fields that only OnExpression's FormVCT00NExpress dialog changes.
 * OnGenerateColumns defines the grid columns, and OnMakeReport stores the dates back into
 * EZInstance, builds DateTimeString and loads the data. OnSendParameters writes DateTimeString,
 * which in this file only OnMakeReport sets, and one caption per non-empty filter into
 * StimulReport.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using RALNOBEX.Controls;
using NorvaVel;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
	public class FormVCT00NViewer : FormReportViewer
    {
		/// <summary>
		/// Disposed in Dispose when not null; nothing in this file assigns it.
		/// </summary>
		private IContainer components;
		private TextDate textDate2;
		private LabelControl labelControl3;
		private TextDate textDate1;
		private LabelControl labelControl2;
		/// <summary>
		/// textControl7, textControl9 and textControl11 are disabled display boxes; each is the
		/// TextDisplay of one TextSearch and shows the looked-up name next to the code.
		/// </summary>
		private TextControl textControl9;
		private TextSearch textSearch4;
		private LabelControl labelControl7;
		private TextControl textControl7;
		private TextSearch textSearch3;
		private LabelControl labelControl6;
        private LabelControl labelControl13;
		private TextSearch textSearch6;
		private TextControl textControl11;
        private LabelControl labelControl15;
        private TextOption textOption2;
		private LabelControl labelControl14;

        /// <summary>
        /// Extra filters start as DBNull.Value so VCT00N_Get gets a database null for any filter
        /// never set in the dialog. Of the name fields, only _Ten_Nh_Vt and _Ten_Nh_Vt_E are read
        /// outside OnExpression, in OnSendParameters. The other name fields only carry text to and
        /// from the dialog.
        /// </summary>
        private object _Ma_Ct_List = DBNull.Value;
        private object _So_Ct1 = DBNull.Value;
        private object _So_Ct2 = DBNull.Value;
        private object _TTien_Nt1 = DBNull.Value;
        private object _TTien_Nt2 = DBNull.Value;
        private object _Ma_Bp = DBNull.Value;
        private object _Ten_Bp = DBNull.Value;
        private object _Ma_Hd = DBNull.Value;
        private object _Ten_Hd = DBNull.Value;
        private object _Ma_Nh_Dt = DBNull.Value;
        private object _Ten_Nh_Dt = DBNull.Value;
        private object _Ma_Sp = DBNull.Value;
        private object _Ten_Sp = DBNull.Value;
        private object _Ma_Km = DBNull.Value;
        private object _Ten_Km = DBNull.Value;
        private object _Ma_Nx = DBNull.Value;
        private object _Ten_Nx = DBNull.Value;
        private object _Ma_Nh_Vt = DBNull.Value;
        private object _Ten_Nh_Vt = DBNull.Value;
        private object _Ten_Nh_Vt_E = DBNull.Value;
        private object _Tk_No = DBNull.Value;
        private object _Ten_Tk_No = DBNull.Value;
        private object _Tk_Co = DBNull.Value;
        private object _Ten_Tk_Co = DBNull.Value;
        private object _Dien_Giai = DBNull.Value;
        private object _Desc_EN = DBNull.Value;
        private object _Ong_Ba = DBNull.Value;

		/// <summary>
		/// InitializeComponent must run first because it creates textDate1 and textDate2. The two
		/// assignments then replace the resource values it loaded with the shared working period.
		/// </summary>
		public FormVCT00NViewer()
		{
			InitializeComponent();

			textDate1.Value = EZInstance.StartWorkingDate;
			textDate2.Value = EZInstance.EndWorkingDate;
        }

		/// <summary>
		/// Disposes the designer container only on an explicit dispose (disposing true), then lets
		/// the base form release its own resources.
		/// </summary>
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
		/// Designer layout: every filter control is added to ReportContainer.Panel1. Each
		/// TextSearch is upper-case, limited to 32 characters and accepts an empty value. It looks
		/// up its code in TableName (AT1102, AT1302, OT9999) and shows FieldDisplay in its paired
		/// display box. textOption2 starts as "O" with InputMask "1". dynamicClass1 adds a bold
		/// black-on-white style for rows matching its condition string. Tab indexes run 0 to 15
		/// from the date row down.
		/// </summary>
		private void InitializeComponent()
        {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCT00NViewer));
            PublicClass.DynamicFontColorClass dynamicClass1 = new PublicClass.DynamicFontColorClass();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.textControl9 = new RALNOBEX.Controls.TextControl();
            this.textSearch4 = new RALNOBEX.Controls.TextSearch();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.textControl7 = new RALNOBEX.Controls.TextControl();
            this.textSearch3 = new RALNOBEX.Controls.TextSearch();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl14 = new RALNOBEX.Controls.LabelControl();
            this.textSearch6 = new RALNOBEX.Controls.TextSearch();
            this.textControl11 = new RALNOBEX.Controls.TextControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.textOption2 = new RALNOBEX.Controls.TextOption();
            this.labelControl15 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelControl13);
            this.ReportContainer.Panel1.Controls.Add(this.textOption2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl15);
            this.ReportContainer.Panel1.Controls.Add(this.textControl7);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.textControl9);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch4);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.textDate2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textDate1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.textControl11);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch6);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl14);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // textDate2
            // 
            this.textDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(351, 10);
            this.textDate2.Mask = "##/##/####";
            this.textDate2.Name = "TextDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 3;
            this.textDate2.Value = resources.GetObject("TextDate2.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(245, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "---- Đến ngày :";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = ByteString.ID_0272;
            // 
            // textDate1
            // 
            this.textDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(123, 10);
            this.textDate1.Mask = "##/##/####";
            this.textDate1.Name = "TextDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 1;
            this.textDate1.Value = resources.GetObject("TextDate1.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Từ ngày :";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = ByteString.ID_0273;
            // 
            // textControl9
            // 
            this.textControl9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl9.BackColor = System.Drawing.SystemColors.Control;
            this.textControl9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl9.CheckTextSearched = false;
            this.textControl9.Enabled = false;
            this.textControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl9.ForeColor = System.Drawing.Color.Blue;
            this.textControl9.Location = new System.Drawing.Point(229, 142);
            this.textControl9.Name = "textControl9";
            this.textControl9.OldValue = null;
            this.textControl9.Size = new System.Drawing.Size(670, 13);
            this.textControl9.TabIndex = 15;
            this.textControl9.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl9.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl9.Value = resources.GetObject("textControl9.Value");
            // 
            // textSearch4
            // 
            this.textSearch4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch4.CheckTextSearched = false;
            this.textSearch4.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch4.EmptyIsValid = true;
            this.textSearch4.FieldDisplay = "Ten_Vt";
            this.textSearch4.FieldName = "";
            this.textSearch4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearch4.FoundIsValid = true;
            this.textSearch4.Location = new System.Drawing.Point(123, 138);
            this.textSearch4.MaxLength = 32;
            this.textSearch4.Name = "textSearch4";
            this.textSearch4.OldValue = null;
            this.textSearch4.Size = new System.Drawing.Size(100, 20);
            this.textSearch4.TabIndex = 14;
            this.textSearch4.TableName = "AT1302";
            this.textSearch4.TextDisplay = this.textControl9;
            this.textSearch4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch4.Value = resources.GetObject("textSearch4.Value");
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 134);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 28);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Nhóm vật tư :";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = ByteString.ID_0427;
            // 
            // textControl7
            // 
            this.textControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl7.BackColor = System.Drawing.SystemColors.Control;
            this.textControl7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl7.CheckTextSearched = false;
            this.textControl7.Enabled = false;
            this.textControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl7.ForeColor = System.Drawing.Color.Blue;
            this.textControl7.Location = new System.Drawing.Point(229, 78);
            this.textControl7.Name = "textControl7";
            this.textControl7.OldValue = null;
            this.textControl7.Size = new System.Drawing.Size(670, 13);
            this.textControl7.TabIndex = 9;
            this.textControl7.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl7.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl7.Value = resources.GetObject("textControl7.Value");
            // 
            // textSearch3
            // 
            this.textSearch3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch3.CheckTextSearched = false;
            this.textSearch3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch3.EmptyIsValid = true;
            this.textSearch3.FieldDisplay = "Ten_Bp";
            this.textSearch3.FieldName = "";
            this.textSearch3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearch3.FoundIsValid = true;
            this.textSearch3.Location = new System.Drawing.Point(123, 74);
            this.textSearch3.MaxLength = 32;
            this.textSearch3.Name = "textSearch3";
            this.textSearch3.OldValue = null;
            this.textSearch3.Size = new System.Drawing.Size(100, 20);
            this.textSearch3.TabIndex = 8;
            this.textSearch3.TableName = "AT1102";
            this.textSearch3.TextDisplay = this.textControl7;
            this.textSearch3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch3.Value = resources.GetObject("textSearch3.Value");
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 70);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "Bộ phận :";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = ByteString.ID_0425;
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(12, 102);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(100, 28);
            this.labelControl14.TabIndex = 10;
            this.labelControl14.Text = "VKU :";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = ByteString.ID_0332;
            // 
            // textSearch6
            // 
            this.textSearch6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch6.CheckTextSearched = false;
            this.textSearch6.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch6.EmptyIsValid = true;
            this.textSearch6.FieldDisplay = "Ong_Ba";
            this.textSearch6.FieldName = "";
            this.textSearch6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearch6.FoundIsValid = true;
            this.textSearch6.Location = new System.Drawing.Point(123, 106);
            this.textSearch6.MaxLength = 32;
            this.textSearch6.Name = "textSearch6";
            this.textSearch6.OldValue = null;
            this.textSearch6.Size = new System.Drawing.Size(100, 20);
            this.textSearch6.TabIndex = 11;
            this.textSearch6.TableName = "OT9999";
            this.textSearch6.TextDisplay = this.textControl11;
            this.textSearch6.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch6.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch6.Value = resources.GetObject("textSearch6.Value");
            // 
            // textControl11
            // 
            this.textControl11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl11.BackColor = System.Drawing.SystemColors.Control;
            this.textControl11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl11.CheckTextSearched = false;
            this.textControl11.Enabled = false;
            this.textControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl11.ForeColor = System.Drawing.Color.Blue;
            this.textControl11.Location = new System.Drawing.Point(229, 110);
            this.textControl11.Name = "textControl11";
            this.textControl11.OldValue = null;
            this.textControl11.Size = new System.Drawing.Size(670, 13);
            this.textControl11.TabIndex = 12;
            this.textControl11.UserTextLength = EZInstance.TextControlLength.None;
            this.textControl11.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControl11.Value = resources.GetObject("textControl11.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.ForeColor = System.Drawing.Color.Blue;
            this.labelControl13.Location = new System.Drawing.Point(153, 38);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(840, 28);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "MÃ LOẠI CTừ (*)";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = ByteString.ID_1846;
            // 
            // textOption2
            // 
            this.textOption2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOption2.CheckTextSearched = false;
            this.textOption2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOption2.InputMask = "1";
            this.textOption2.Location = new System.Drawing.Point(125, 42);
            this.textOption2.Name = "textOption2";
            this.textOption2.OldValue = null;
            this.textOption2.Size = new System.Drawing.Size(22, 20);
            this.textOption2.TabIndex = 5;
            this.textOption2.Text = "O";
            this.textOption2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOption2.UserTextLength = EZInstance.TextControlLength.None;
            this.textOption2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textOption2.Value = "O";
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(14, 38);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 28);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "LẠI CTừ (*) :";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.TextStringID = ByteString.ID_1835;
            // 
            // FormVCT00NViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicClass1.DynamicFontColorCondition = "SecondColumn = \':^N\'";
            dynamicClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicClass1);
            this.Name = "FormVCT00NViewerhhhhh";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        protected override void OnGenerateColumns()
        {
            // Cleared first so a repeated call does not add the language pair twice.
            this.DynamicLanguageColumns.Clear();
            // Ten_Vt is the local-language name and Ten_Vt_E the foreign one. Both match the
            // AutoLanguageText entries below.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Vt"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Vt_E"));

            // Each row holds the field name, a header, a ColumnType and a numeric format, which is
            // null for text columns. Most headers join a group caption and a field caption with
            // "."; the three So_Lo rows append a ByteString value instead. The declared size 28
            // must equal the number of rows or the code will not compile.
            this.LocalColNames = new object[28][]
            {
				//   Column Name					Descriptions																						Column Type
				new object[4] {"Ma_Ct",				EZInstance.GetTextString(ByteString.ID_0495, false) + "." + EZInstance.GetTextString(644, true),	ColumnType.AutoText,				null},
				new object[4] {"So_Ct",				EZInstance.GetTextString(ByteString.ID_0495, false) + "." + EZInstance.GetTextString(284, true),	ColumnType.AutoText,				null},
				new object[4] {"Ngay_Ct",			EZInstance.GetTextString(ByteString.ID_0495, false) + "." + EZInstance.GetTextString(270, true),	ColumnType.AutoText,				null},
				new object[4] {"Ma_Bp",				EZInstance.GetTextString(ByteString.ID_0325, false) + "." + EZInstance.GetTextString(644, true),	ColumnType.AutoText,				null},
				new object[4] {"Ma_Hd",				EZInstance.GetTextString(ByteString.ID_0325, false) + "." + EZInstance.GetTextString(1184, true),	ColumnType.AutoText,				null},
				new object[4] {"Ten_Vt",			EZInstance.GetTextString(ByteString.ID_0345, false) + "." + EZInstance.GetTextString(622, true),	ColumnType.AutoLanguageText,		null},
				new object[4] {"Ten_Vt_E",			EZInstance.GetTextString(ByteString.ID_0345, false) + "." + EZInstance.GetTextString(623, true),	ColumnType.AutoLanguageText,		null},
				new object[4] {"Tk_No",				EZInstance.GetTextString(ByteString.ID_0365, true),														ColumnType.AutoText,				null},
				new object[4] {"Ma_Kho",			EZInstance.GetTextString(ByteString.ID_0340, false) + "." + EZInstance.GetTextString(644, true),	ColumnType.AutoText,				null},
				new object[4] {"Ma_Vi_Tri",			EZInstance.GetTextString(ByteString.ID_0340, false) + "." + EZInstance.GetTextString(334, true),	ColumnType.AutoText,				null},
				new object[4] {"Ma_Nx1",			EZInstance.GetTextString(ByteString.ID_0416, false) + "." + EZInstance.GetTextString(638, true),	ColumnType.AutoText,				null},
				new object[4] {"Ma_Nx2",			EZInstance.GetTextString(ByteString.ID_0416, false) + "." + EZInstance.GetTextString(639, true),	ColumnType.AutoText,				null},
				new object[4] {"Tk_Co",				EZInstance.GetTextString(ByteString.ID_0463, true),														ColumnType.AutoText,				null},
				new object[4] {"T_So_Luong",		EZInstance.GetTextString(ByteString.ID_0335, false) + "." + EZInstance.GetTextString(1799, true),	ColumnType.AutoNumeric,				EZInstance.TextNumericFormat.Quantity},
				new object[4] {"So_Luong",			EZInstance.GetTextString(ByteString.ID_0335, false) + "." + EZInstance.GetTextString(ByteString.ID_0335, true),	ColumnType.AutoNumeric,		EZInstance.TextNumericFormat.Quantity},
				new object[4] {"Gia",				EZInstance.GetTextString(ByteString.ID_0336, true),														ColumnType.AutoNumeric,				EZInstance.TextNumericFormat.LocalPrice},
				new object[4] {"Thanh_Tien",		EZInstance.GetTextString(ByteString.ID_0353, true),														ColumnType.AutoNumeric,				EZInstance.TextNumericFormat.LocalAmount},
				new object[4] {"T_Tien",			EZInstance.GetTextString(ByteString.ID_0570, true),														ColumnType.AutoNumeric,				EZInstance.TextNumericFormat.LocalAmount},
				new object[4] {"TTien_Tk",			EZInstance.GetTextString(ByteString.ID_0291, true),														ColumnType.AutoNumeric,				EZInstance.TextNumericFormat.LocalAmount},
				new object[4] {"ID_Dong",			EZInstance.GetTextString(ByteString.ID_1698, true),														ColumnType.AutoNumeric,				EZInstance.TextNumericFormat.IntNumber},
				new object[4] {"Ghi_Chu",			EZInstance.GetTextString(ByteString.ID_0359, true),														ColumnType.AutoText,				null},
				new object[4] {"Ghi_Chu_E",			EZInstance.GetTextString(ByteString.ID_0360, true),														ColumnType.AutoForeignText,			null},
				new object[4] {"Ma_Nh_Vt",			EZInstance.GetTextString(ByteString.ID_1920, false) + "." + EZInstance.GetTextString(562, true),	ColumnType.AutoText,				null},
				new object[4] {"Ten_Nh_Vt",			EZInstance.GetTextString(ByteString.ID_1920, false) + "." + EZInstance.GetTextString(284, true),	ColumnType.AutoForeignText,			null},
				new object[4] {"Ma_Nh_Vv",			EZInstance.GetTextString(ByteString.ID_1920, false) + "." + EZInstance.GetTextString(270, true),	ColumnType.AutoText,				null},
				new object[4] {"So_Lo_Sx",			EZInstance.GetTextString(271, false) + ByteString.ID_B0204,											ColumnType.AutoText,				null},
				new object[4] {"So_Lo_Nk",			EZInstance.GetTextString(271, false) + ByteString.ID_B0205,											ColumnType.AutoText,				null},
				new object[4] {"So_Lo_Hd", 			EZInstance.GetTextString(271, false) + ByteString.ID_B0206,											ColumnType.AutoText,				null}
            };
            // Runs after DynamicLanguageColumns and LocalColNames are assigned, so the base sees
            // this form's column set.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts throw if either date box does not hold a DateTime. The new values become
            // the shared working period, which the next FormVCT00NViewer constructor loads.
            EZInstance.StartWorkingDate = (DateTime)textDate1.Value;
            EZInstance.EndWorkingDate = (DateTime)textDate2.Value;
            // Gives "<from caption>: <start>: <to caption>: <end>", with both dates formatted by
            // ReporDateTimeFormat. OnSendParameters later shows it as Str_Condition.
            this.DateTimeString = EZInstance.GetReportString(ByteString.ID_0273) + ": " +
                                  string.Format(EZInstance.ReporDateTimeFormat, textDate1.Value) + ": " +
                                  EZInstance.GetReportString(ByteString.ID_1322) + ": " +
                                  string.Format(EZInstance.ReporDateTimeFormat, textDate2.Value);

            // Arguments are positional and must follow VCT00N_Get's parameter order exactly.
            // Visible controls (dates, textSearch4, textSearch3, textSearch6, textOption2) sit
            // between the dialog fields, so moving one shifts every later filter.
            ReportDataAccess reportDataAccess = new ReportDataAccess();
            this.LocalTable = reportDataAccess.VCT00N_Get(EZInstance.Subsidiaries
                                                            , _Ma_Ct_List
                                                            , textDate1.Value
                                                            , textDate2.Value
                                                            , _So_Ct1
                                                            , _So_Ct2
                                                            , _TTien_Nt1
                                                            , _TTien_Nt2
                                                            , _Ma_Nh_Dt
                                                            , textSearch4.Value
                                                            , _Dien_Giai
                                                            , _Desc_EN
                                                            , _Ma_Nh_Vt
                                                            , textSearch3.Value
                                                            , textSearch6.Value
                                                            , _Ma_Bp
                                                            , _Ma_Sp
                                                            , _Ma_Hd
                                                            , _Ma_Km
                                                            , _Ma_Nx
                                                            , _Tk_No
                                                            , _Tk_Co
                                                            , _Ong_Ba
                                                            , textOption2.Value
                                                            , EZInstance.DefLanguage);

            // Called after LocalTable is set, so the base step works on the freshly loaded rows.
            base.OnMakeReport();	
        }

		/// <summary>
		/// A Condition key is assigned only when its filter has a value. When a filter is empty,
		/// this call leaves that key untouched.
		/// </summary>
		protected override void OnSendParameters()
        {
			//---- Show Condition
			this.StimulReport["Str_Condition"]	= this.DateTimeString;

			// Caption format is "<label>: <merged names> (<code>)". MergeReportString gets the
			// display box text and the lookup's Ten_Bp field.
			if (!string.IsNullOrEmpty(this.textSearch3.Value.ToString()))
				this.StimulReport["Condition_1"]	= EZInstance.GetReportString(ByteString.ID_0365) + ": " + EZInstance.MergeReportString(this.textControl7.Value, this.textSearch3.GetFieldData("Ten_Bp")) + " (" + this.textSearch3.Value + ")";

			// DBNull.Value.ToString() returns an empty string, so the default DBNull value counts
			// as empty here and Condition_2 is skipped until the dialog supplies a code.
			if (!string.IsNullOrEmpty(this._Ma_Nh_Vt.ToString()))
				this.StimulReport["Condition_2"]	= EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(this._Ten_Nh_Vt, this._Ten_Nh_Vt_E) + " (" + this._Ma_Nh_Vt + ")";

			// Same pattern as Condition_1, using textSearch4 with its display box textControl9 and
			// the Ten_Vt lookup field.
			if (!string.IsNullOrEmpty(this.textSearch4.Value.ToString()))
				this.StimulReport["Condition_3"]	= EZInstance.GetReportString(ByteString.ID_0325) + ": " + EZInstance.MergeReportString(this.textControl9.Value, this.textSearch4.GetFieldData("Ten_Vt")) + " (" + this.textSearch4.Value + ")";

			// Same pattern, using textSearch6 with textControl11 and the Ong_Ba lookup field.
			if (!string.IsNullOrEmpty(this.textSearch6.Value.ToString()))
				this.StimulReport["Condition_4"]	= EZInstance.GetReportString(ByteString.ID_0340) + ": " + EZInstance.MergeReportString(this.textControl11.Value, this.textSearch6.GetFieldData("Ong_Ba")) + " (" + this.textSearch6.Value + ")";
		}

		/// <summary>
		/// The extra filters make a round trip: they are copied into the dialog, shown modally,
		/// then copied back. Nothing is reloaded here; the new values take effect on the next
		/// OnMakeReport.
		/// </summary>
		protected override void OnExpression()
        {
			// The base step runs before the dialog opens.
			base.OnExpression();

			// The dialog is seeded with the current values so it opens showing the filters already
			// in force.
			FormVCT00NExpress dialog = new FormVCT00NExpress();
            dialog.Ma_Ct_List      = _Ma_Ct_List     ;
            dialog.So_Ct1          = _So_Ct1         ;
            dialog.So_Ct2          = _So_Ct2         ;
            dialog.TTien_Nt1       = _TTien_Nt1      ;
            dialog.TTien_Nt2       = _TTien_Nt2      ;
            dialog.Ma_Bp           = _Ma_Bp          ;
            dialog.Ten_Bp          = _Ten_Bp         ;
            dialog.Ma_Hd           = _Ma_Hd          ;
            dialog.Ten_Hd          = _Ten_Hd         ;
            dialog.Ma_Nh_Dt        = _Ma_Nh_Dt       ;
            dialog.Ten_Nh_Dt       = _Ten_Nh_Dt      ;
            dialog.Ma_Sp           = _Ma_Sp          ;
            dialog.Ten_Sp          = _Ten_Sp         ;
            dialog.Ma_Km           = _Ma_Km          ;
            dialog.Ten_Km          = _Ten_Km         ;
            dialog.Ma_Nx           = _Ma_Nx          ;
            dialog.Ten_Nx          = _Ten_Nx         ;
            dialog.Ma_Nh_Vt        = _Ma_Nh_Vt       ;
            dialog.Ten_Nh_Vt       = _Ten_Nh_Vt      ;
            dialog.Ten_Nh_Vt_E     = _Ten_Nh_Vt_E    ;
            dialog.Tk_No           = _Tk_No          ;
            dialog.Ten_Tk_No       = _Ten_Tk_No      ;
            dialog.Tk_Co           = _Tk_Co          ;
            dialog.Ten_Tk_Co       = _Ten_Tk_Co      ;
            dialog.Dien_Giai       = _Dien_Giai      ;
            dialog.Desc_EN         = _Desc_EN        ;
            dialog.Ong_Ba          = _Ong_Ba         ;
			// The DialogResult is ignored, so the copy-back below runs however the dialog is
			// closed.
			dialog.ShowDialog();

            // Every field takes the dialog's value, including the name fields, so codes and their
            // names stay paired.
            _Ma_Ct_List           = dialog.Ma_Ct_List     ;
            _So_Ct1               = dialog.So_Ct1         ;
            _So_Ct2               = dialog.So_Ct2         ;
            _TTien_Nt1            = dialog.TTien_Nt1      ;
            _TTien_Nt2            = dialog.TTien_Nt2      ;
            _Ma_Bp                = dialog.Ma_Bp          ;
            _Ten_Bp               = dialog.Ten_Bp         ;
            _Ma_Hd                = dialog.Ma_Hd          ;
            _Ten_Hd               = dialog.Ten_Hd         ;
            _Ma_Nh_Dt             = dialog.Ma_Nh_Dt       ;
            _Ten_Nh_Dt            = dialog.Ten_Nh_Dt      ;
            _Ma_Sp                = dialog.Ma_Sp          ;
            _Ten_Sp               = dialog.Ten_Sp         ;
            _Ma_Km                = dialog.Ma_Km          ;
            _Ten_Km               = dialog.Ten_Km         ;
            _Ma_Nx                = dialog.Ma_Nx          ;
            _Ten_Nx               = dialog.Ten_Nx         ;
            _Ma_Nh_Vt             = dialog.Ma_Nh_Vt       ;
            _Ten_Nh_Vt            = dialog.Ten_Nh_Vt      ;
            _Ten_Nh_Vt_E          = dialog.Ten_Nh_Vt_E    ;
            _Tk_No                = dialog.Tk_No          ;
            _Ten_Tk_No            = dialog.Ten_Tk_No      ;
            _Tk_Co                = dialog.Tk_Co          ;
            _Ten_Tk_Co            = dialog.Ten_Tk_Co      ;
            _Dien_Giai            = dialog.Dien_Giai      ;
            _Desc_EN              = dialog.Desc_EN        ;
            _Ong_Ba               = dialog.Ong_Ba         ;
        }

    }
}
