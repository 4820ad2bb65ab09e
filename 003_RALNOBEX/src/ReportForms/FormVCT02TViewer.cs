/*
 * Builds a stock report for a date range, optionally narrowed by warehouse, item and lot, and
 * hands the resulting table to the FormReportViewer base. The parameterless constructor preloads
 * the dates from the shared working dates. The six-argument constructor fills every filter, looks
 * up the display names and builds the report at once. OnGenerateColumns defines the columns and
 * headers. OnMakeReport checks the dates, stores the date caption and fetches LocalTable.
 * OnSendParameters then reads that caption and any non-empty filter values into the Stimulsoft
 * report variables.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Summary description for FormVCT02TViewer.
	/// </summary>
	public class FormVCT02TViewer : FormReportViewer
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Disabled, borderless box that textMa_Vt fills with the item name through its TextDisplay
		/// link.
		/// </summary>
		private RALNOBEX.Controls.TextControl textVt_Ten;
		private RALNOBEX.Controls.TextSearch textMa_Vt;
		private RALNOBEX.Controls.LabelControl labelMa_Vt;
		private RALNOBEX.Controls.TextDate textNgay_Ct2;
		private RALNOBEX.Controls.LabelControl labelNgay_Ct2;
		private RALNOBEX.Controls.TextDate textNgay_Ct1;
		private RALNOBEX.Controls.LabelControl labelNgay_Ct1;
		/// <summary>
		/// Disabled box that textMa_Kho fills with the warehouse name through its TextDisplay link.
		/// </summary>
		private RALNOBEX.Controls.TextControl textKho_Ten;
		private RALNOBEX.Controls.TextSearch textMa_Kho;
		private RALNOBEX.Controls.LabelControl labelMa_Kho;
		private RALNOBEX.Controls.TextSearchCustomControl textLo_Hang;
		private RALNOBEX.Controls.LabelControl labelLo_Hang;

		#region INITIALIZATION CODE
		public FormVCT02TViewer()
		{
			// Required designer support
			InitializeComponent();

			// Set Readonly or Default items.
			textNgay_Ct1.Value = EZInstance.StartWorkingDate;
			textNgay_Ct2.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Builds the report immediately with the given filters. Both date arguments must be
		/// DateTime values, or OnMakeReport makes no report.
		/// </summary>
		public FormVCT02TViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Lo_Hang, int pi_Loai_Tte)
		{
			// Required designer support
			InitializeComponent();

			// Pass parameters.
			this.CurrencyIndex = pi_Loai_Tte;

			// Pass value.
			textNgay_Ct1.Value = pd_Ngay_Ct1;
			// Values are passed through as given; an empty or non-date object is accepted here.
			textNgay_Ct2.Value = pd_Ngay_Ct2;
			textMa_Kho.Value = ps_Ma_Kho;
			textMa_Vt.Value = ps_Ma_Vt;
			textLo_Hang.Value = ps_Lo_Hang;

			// Set text controls
			textVt_Ten.Value = textMa_Vt.GetFieldData("Ten_Vt");
			// The name lookups must follow the code assignments above, because GetFieldData reads
			// the record matching the code currently held.
			textKho_Ten.Value = textMa_Kho.GetFieldData("Ten_Kho");

			// Present result
			OnMakeReport();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT02TViewer));
			PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			PublicClass.DynamicFontColorClass DynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
			this.textVt_Ten = new RALNOBEX.Controls.TextControl();
			this.textMa_Vt = new RALNOBEX.Controls.TextSearch();
			this.labelMa_Vt = new RALNOBEX.Controls.LabelControl();
			this.textNgay_Ct2 = new RALNOBEX.Controls.TextDate();
			this.labelNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
			this.textNgay_Ct1 = new RALNOBEX.Controls.TextDate();
			this.labelNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
			this.textKho_Ten = new RALNOBEX.Controls.TextControl();
			this.textMa_Kho = new RALNOBEX.Controls.TextSearch();
			this.labelMa_Kho = new RALNOBEX.Controls.LabelControl();
			this.labelLo_Hang = new RALNOBEX.Controls.LabelControl();
			this.textLo_Hang = new RALNOBEX.Controls.TextSearchCustomControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.textKho_Ten);
			this.ReportContainer.Panel1.Controls.Add(this.textMa_Kho);
			this.ReportContainer.Panel1.Controls.Add(this.labelMa_Kho);
			this.ReportContainer.Panel1.Controls.Add(this.textNgay_Ct2);
			this.ReportContainer.Panel1.Controls.Add(this.labelNgay_Ct2);
			this.ReportContainer.Panel1.Controls.Add(this.textNgay_Ct1);
			this.ReportContainer.Panel1.Controls.Add(this.labelNgay_Ct1);
			this.ReportContainer.Panel1.Controls.Add(this.textVt_Ten);
			this.ReportContainer.Panel1.Controls.Add(this.textLo_Hang);
			this.ReportContainer.Panel1.Controls.Add(this.labelLo_Hang);
			this.ReportContainer.Panel1.Controls.Add(this.textMa_Vt);
			this.ReportContainer.Panel1.Controls.Add(this.labelMa_Vt);
			this.ReportContainer.SplitterDistance = 136;
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			// 
			// textVt_Ten
			// 
			this.textVt_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textVt_Ten.BackColor = System.Drawing.SystemColors.Control;
			this.textVt_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textVt_Ten.CheckTextSearched = false;
			this.textVt_Ten.Enabled = false;
			this.textVt_Ten.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.textVt_Ten.ForeColor = System.Drawing.Color.Blue;
			this.textVt_Ten.Location = new System.Drawing.Point(229, 45);
			this.textVt_Ten.Name = "textVt_Ten";
			this.textVt_Ten.OldValue = null;
			this.textVt_Ten.Size = new System.Drawing.Size(458, 13);
			this.textVt_Ten.TabIndex = 5;
			this.textVt_Ten.Value = resources.GetObject("textVt_Ten.Value");
			// 
			// textMa_Vt
			// 
			this.textMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textMa_Vt.CheckTextSearched = false;
			this.textMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.textMa_Vt.EmptyIsValid = true;
			this.textMa_Vt.FieldDisplay = "Ten_Vt";
			this.textMa_Vt.FieldName = "";
			this.textMa_Vt.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.textMa_Vt.FoundIsValid = true;
			this.textMa_Vt.Location = new System.Drawing.Point(123, 42);
			this.textMa_Vt.MaxLength = 32;
			this.textMa_Vt.Name = "textMa_Vt";
			this.textMa_Vt.OldValue = null;
			this.textMa_Vt.Size = new System.Drawing.Size(100, 20);
			this.textMa_Vt.TabIndex = 4;
			this.textMa_Vt.TableName = "tbx_Vat_Tu_Ten";
			this.textMa_Vt.TextDisplay = this.textVt_Ten;
            this.textMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textMa_Vt.Value = resources.GetObject("textMa_Vt.Value");
			// 
			// labelMa_Vt
			// 
			this.labelMa_Vt.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.labelMa_Vt.Location = new System.Drawing.Point(12, 38);
			this.labelMa_Vt.Name = "labelMa_Vt";
			this.labelMa_Vt.Size = new System.Drawing.Size(100, 28);
			this.labelMa_Vt.TabIndex = 3;
			this.labelMa_Vt.Text = "Ma_Vt";
			this.labelMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelMa_Vt.TextStringID = 332;
			// 
			// textNgay_Ct2
			// 
			this.textNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.textNgay_Ct2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.textNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textNgay_Ct2.Location = new System.Drawing.Point(351, 106);
			this.textNgay_Ct2.Mask = "99/99/9999";
			this.textNgay_Ct2.Name = "textNgay_Ct2";
            this.textNgay_Ct2.OldValue = null;
			this.textNgay_Ct2.Size = new System.Drawing.Size(100, 20);
			this.textNgay_Ct2.TabIndex = 11;
			this.textNgay_Ct2.Value = resources.GetObject("textNgay_Ct2.Value");
			// 
			// labelNgay_Ct2
			// 
			this.labelNgay_Ct2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.labelNgay_Ct2.Location = new System.Drawing.Point(245, 102);
			this.labelNgay_Ct2.Name = "labelNgay_Ct2";
			this.labelNgay_Ct2.Size = new System.Drawing.Size(100, 28);
			this.labelNgay_Ct2.TabIndex = 10;
			this.labelNgay_Ct2.Text = "Ngay_Ct2";
			this.labelNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelNgay_Ct2.TextStringID = 272;
			// 
			// textNgay_Ct1
			// 
			this.textNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.textNgay_Ct1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.textNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textNgay_Ct1.Location = new System.Drawing.Point(123, 106);
			this.textNgay_Ct1.Mask = "99/99/9999";
			this.textNgay_Ct1.Name = "textNgay_Ct1";
			this.textNgay_Ct1.OldValue = null;
			this.textNgay_Ct1.Size = new System.Drawing.Size(100, 20);
			this.textNgay_Ct1.TabIndex = 9;
			this.textNgay_Ct1.Value = resources.GetObject("textNgay_Ct1.Value");
			// 
			// labelNgay_Ct1
			// 
			this.labelNgay_Ct1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.labelNgay_Ct1.Location = new System.Drawing.Point(12, 102);
			this.labelNgay_Ct1.Name = "labelNgay_Ct1";
			this.labelNgay_Ct1.Size = new System.Drawing.Size(100, 28);
			this.labelNgay_Ct1.TabIndex = 8;
			this.labelNgay_Ct1.Text = "Ngay_Ct1";
			this.labelNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelNgay_Ct1.TextStringID = 273;
			// 
			// textKho_Ten
			// 
			this.textKho_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textKho_Ten.BackColor = System.Drawing.SystemColors.Control;
			this.textKho_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textKho_Ten.CheckTextSearched = false;
			this.textKho_Ten.Enabled = false;
			this.textKho_Ten.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.textKho_Ten.ForeColor = System.Drawing.Color.Blue;
			this.textKho_Ten.Location = new System.Drawing.Point(229, 13);
			this.textKho_Ten.Name = "textKho_Ten";
			this.textKho_Ten.OldValue = null;
			this.textKho_Ten.Size = new System.Drawing.Size(458, 13);
			this.textKho_Ten.TabIndex = 2;
			this.textKho_Ten.Value = resources.GetObject("textKho_Ten.Value");
			// 
			// textMa_Kho
			// 
			this.textMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textMa_Kho.CheckTextSearched = false;
			this.textMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
			this.textMa_Kho.EmptyIsValid = true;
			this.textMa_Kho.FieldDisplay = "Ten_Kho";
			this.textMa_Kho.FieldName = "";
			this.textMa_Kho.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.textMa_Kho.FoundIsValid = true;
			this.textMa_Kho.Location = new System.Drawing.Point(123, 10);
			this.textMa_Kho.MaxLength = 32;
			this.textMa_Kho.Name = "textMa_Kho";
			this.textMa_Kho.OldValue = null;
			this.textMa_Kho.Size = new System.Drawing.Size(100, 20);
			this.textMa_Kho.TabIndex = 1;
			this.textMa_Kho.TableName = "tbl_Kho_Ten";
			this.textMa_Kho.TextDisplay = this.textKho_Ten;
            this.textMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textMa_Kho.Value = resources.GetObject("textMa_Kho.Value");
			// 
			// labelMa_Kho
			// 
			this.labelMa_Kho.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.labelMa_Kho.Location = new System.Drawing.Point(12, 6);
			this.labelMa_Kho.Name = "labelMa_Kho";
			this.labelMa_Kho.Size = new System.Drawing.Size(100, 28);
			this.labelMa_Kho.TabIndex = 0;
			this.labelMa_Kho.Text = "Ma_Kho";
			this.labelMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelMa_Kho.TextStringID = 425;
			// 
			// labelLo_Hang
			// 
			this.labelLo_Hang.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.labelLo_Hang.Location = new System.Drawing.Point(12, 70);
			this.labelLo_Hang.Name = "labelLo_Hang";
			this.labelLo_Hang.Size = new System.Drawing.Size(100, 28);
			this.labelLo_Hang.TabIndex = 6;
			this.labelLo_Hang.Text = "Lo_Hang";
			this.labelLo_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelLo_Hang.TextStringID = 359;
			// 
			// textLo_Hang
			// 
			this.textLo_Hang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textLo_Hang.CheckTextSearched = false;
			this.textLo_Hang.DisabledForeColor = System.Drawing.Color.Empty;
			this.textLo_Hang.FieldName = "Lo_Hang";
			this.textLo_Hang.FieldOrders = "Lo_Hang";
			this.textLo_Hang.FilterFieldList = "Ma_Vt";
			this.textLo_Hang.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.textLo_Hang.Location = new System.Drawing.Point(123, 74);
			this.textLo_Hang.MaxLength = 32;
			this.textLo_Hang.Name = "textLo_Hang";
			this.textLo_Hang.OldValue = null;
			this.textLo_Hang.Size = new System.Drawing.Size(100, 20);
			this.textLo_Hang.SQLSelectCommand = "SELECT DISTINCT Lo_Hang FROM tb90_Mua_Hang WHERE (Tinh_Trang = 0) AND (Ma_Vt = @" +
                "Ma_Vt) ORDER BY Lo_Hang";
			this.textLo_Hang.TabIndex = 7;
            this.textLo_Hang.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textLo_Hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textLo_Hang.Value = resources.GetObject("textLo_Hang.Value");
			// 
			// FormVCT02TViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			DynamicFontColorClass1.DynamicFontColorCondition = "Loai_Ct = 1";
			DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			DynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
			DynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Red;
			DynamicFontColorClass2.DynamicFontColorCondition = "Loai_Ct = 2";
			DynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("MS Sans Serif", 8.25F);
			this.DynamicFontColors.Add(DynamicFontColorClass1);
			this.DynamicFontColors.Add(DynamicFontColorClass2);
			this.Name = "FormVCT02TViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion

		#region FUNCTION OVERRIDES FOR REPORTVIEWER
		/// <summary>
		/// Call to generate all columns for report.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Print local columns.
			this.DynamicLanguageColumns.Clear();
			// The list is cleared first so repeated column generation does not add duplicate
			// language entries; Ma_Vt is tied to the local language and Ma_Vt2 to the foreign one.
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ma_Vt"));
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ma_Vt2"));
			// Each row holds a field name, a header text, a .NET type name and a numeric format
			// (null for text). The array size 13 must match the number of rows. A "\n" splits a
			// header into two lines, for example a group title above "quantity" or "amount".
			LocalColNames = new Object[13][]{
												new object[]{"Ten_Vt",EZInstance.GetTextString(495 ,false)+"\n"+EZInstance.GetTextString(284),"System.String", null},
												new object[]{"Ten_Vt2",EZInstance.GetTextString(495, false)+"\n"+EZInstance.GetTextString(270),"System.String", null},
												new object[]{"Ma_Vt",EZInstance.GetTextString(345, false)+"\n"+EZInstance.GetTextString(622),"System.String", null},
												new object[]{"Ma_Vt2",EZInstance.GetTextString(345, false)+"\n"+EZInstance.GetTextString(623),"System.String", null},
												new object[]{"DVT",EZInstance.GetTextString(957),"System.String", null},
												new object[]{"Lo_Hang",EZInstance.GetTextString(359),"System.String", null},
												new object[]{"Don_Gia",EZInstance.GetTextString(336),"System.Decimal", EZInstance.TextNumericFormat.LocalPrice},
												new object[]{"So_Luong",EZInstance.GetTextString(412 ,false)+"\n"+EZInstance.GetTextString(335),"System.Decimal", EZInstance.TextNumericFormat.Quantity},
												new object[]{"Thanh_Tien",EZInstance.GetTextString(412 ,false)+"\n"+EZInstance.GetTextString(337),"System.Decimal", EZInstance.TextNumericFormat.LocalAmount},
												new object[]{"So_Luong9",EZInstance.GetTextString(1901 ,false)+"\n"+EZInstance.GetTextString(335),"System.Decimal", EZInstance.TextNumericFormat.Quantity},
												new object[]{"Thanh_Tien9",EZInstance.GetTextString(1901 ,false)+"\n"+EZInstance.GetTextString(337),"System.Decimal", EZInstance.TextNumericFormat.LocalAmount},
												new object[]{"So_Luong1",EZInstance.GetTextString(1843 ,false)+"\n"+EZInstance.GetTextString(335),"System.Decimal", EZInstance.TextNumericFormat.Quantity},
												new object[]{"Thanh_Tien1",EZInstance.GetTextString(1843 ,false)+"\n"+EZInstance.GetTextString(337),"System.Decimal", EZInstance.TextNumericFormat.LocalAmount}
											};
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Call to make report, print or preview report.
		/// </summary>
		protected override void OnMakeReport()
		{
			// Without two real dates the method returns early, so LocalTable, DateTimeString and
			// the shared working dates all keep their previous values.
			if( !(this.textNgay_Ct1.Value is DateTime) || !(this.textNgay_Ct2.Value is DateTime) )
				return;
			// Pass date values.
			EZInstance.StartWorkingDate = (DateTime)this.textNgay_Ct1.Value;
			// This writes the chosen range back to the shared working dates. The parameterless
			// constructor reads them, so the next viewer opens with this period. An empty date
			// control makes no report.
			EZInstance.EndWorkingDate = (DateTime)this.textNgay_Ct2.Value;
			// The caption holds both dates as dd/MM/yyyy, separated by a tab: a start of day 5,
			// month 3 renders as "05/03/" plus the four-digit year.
			this.DateTimeString = EZInstance.GetReportString(273)+": " + String.Format("{0:dd/MM/yyyy}", textNgay_Ct1.Value) + "\t" +
				EZInstance.GetReportString(1322) + ": " + String.Format("{0:dd/MM/yyyy}", textNgay_Ct2.Value);

			// Set values and headers.
			NorvaVel.ReportDataAccess nDataAccess		= new NorvaVel.ReportDataAccess();
			// The raw control values go straight to the query, so an empty filter is sent as
			// whatever empty value the control holds. Subsidiaries and DefLanguage come from the
			// shared instance.
			this.LocalTable	= nDataAccess.VCT02_Get(EZInstance.Subsidiaries, textNgay_Ct1.Value, textNgay_Ct2.Value, textMa_Kho.Value, textMa_Vt.Value, textLo_Hang.Value, 1,  EZInstance.DefLanguage);

			// Present result
			base.OnMakeReport();
		}

		/// <summary>
		/// Send CustomParameters to Stimulsoft Report.
		/// </summary>
		protected override void OnSendParameters()
		{
			// Customer Parameters.
			this.StimulReport["rptDateTime"]	= this.DateTimeString;
			// The warehouse line has the form "label: merged name \t code \t". MergeReportString
			// combines the displayed name with the looked-up Ma_Kho_Bi_Cam field.
			if( !String.IsNullOrEmpty(textMa_Kho.Value.ToString()) )
				this.StimulReport["rptFilterKho"]	= EZInstance.GetReportString(365)  + ": " + EZInstance.MergeReportString(textKho_Ten.Value, this.textMa_Kho.GetFieldData("Ma_Kho_Bi_Cam")) + "\t" + 
					textMa_Kho.Value + "\t";
			// Built the same way as the warehouse line, but from the item name and the
			// Ma_Vt_Bi_Cam field.
			if( !String.IsNullOrEmpty(textMa_Vt.Value.ToString()) )
				this.StimulReport["rptFilterVt"] = EZInstance.GetReportString(340)  + ": " + EZInstance.MergeReportString(textVt_Ten.Value, this.textMa_Vt.GetFieldData("Ma_Vt_Bi_Cam")) + "\t" + 
					textMa_Vt.Value + "\t";
			// The lot line has no name lookup; it shows only the label and the raw lot code.
			if( !String.IsNullOrEmpty(textLo_Hang.Value.ToString()) )
				this.StimulReport["rptFilterLh"] = EZInstance.GetReportString(359) + ": " + textLo_Hang.Value;
		}
		#endregion
	}
}
