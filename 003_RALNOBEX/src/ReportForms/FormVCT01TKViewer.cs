/*
 * Shows a report filtered by a code from IU_MaterialCode, a code from IB_StockCode, a date range
 * and a one-character option, with an optional second set of quantity columns labelled by two unit
 * fields. The parameterless constructor only prefills the filters, while the other two fill them
 * from their arguments and build the report at once. OnMakeReport picks a 13- or 16-column layout,
 * saves the dates to EZInstance, loads rows through ReportDataAccess.VCT01_Get and hands off to
 * the base viewer. OnSendParameters then copies the date and filter captions into the report. The
 * shared flag mb_AllowQuantityOption, set by sp_ResetLastFields, decides whether the unit fields
 * show and whether the wider layout can be chosen.
 */
using System;
using System.Windows.Forms;
using NorvaVel;
using PublicClass;
using RALNOBEX.Controls;
using Language;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Overrides three FormReportViewer hooks: OnGenerateColumns, OnMakeReport and
	/// OnSendParameters. The results go into the inherited LocalColNames, LocalTable,
	/// DateTimeString and StimulReport.
	/// </summary>
	public class FormVCT01TKViewer : FormReportViewer
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Read-only caption box, filled by textSearch1 through its TextDisplay link.
		/// </summary>
		private TextControl textControl5;
		private TextSearch textSearch2;
		private LabelControl labelControl76;
		private TextDate textDate2;
		private LabelControl labelControl2;
		private TextDate textDate1;
		private LabelControl labelControl1;
		/// <summary>
		/// Read-only caption box, filled by textSearch2 through its TextDisplay link.
		/// </summary>
		private TextControl textControl4;
		private TextSearch textSearch1;
		private LabelControl labelControl3;
		private LabelControl labelControl9;
		private LabelControl labelControl10;
		/// <summary>
		/// Second unit box. It is both the filter and the header suffix for the qnty2, qnty2_ct and
		/// quy2 columns.
		/// </summary>
		private TextControl textControl3;
		/// <summary>
		/// First unit box. It is the header suffix for qnty1, qnty1_ct and quy1 in the 16-column
		/// layout.
		/// </summary>
		private TextControl textControl2;
		private LabelControl labelControl15;
		/// <summary>
		/// One-character option, default "0", passed unchanged to VCT01_Get.
		/// </summary>
		private TextOption textOption6;
		private LabelControl labelControl11;

		/// <summary>
		/// Every constructor overwrites this through sp_ResetLastFields, so the initial true never
		/// survives construction.
		/// </summary>
		private bool mb_AllowQuantityOption = true;

		public FormVCT01TKViewer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// OnMakeReport writes these globals back, so a new viewer reopens with the last range
			// that was run.
			this.textDate1.Value = EZInstance.StartWorkingDate;
			this.textDate2.Value = EZInstance.EndWorkingDate;

			// No report is built here; the user runs it after choosing filters.
			this.sp_ResetLastFields(true);
		}

		/// <summary>
		/// Argument mapping: ps_Ma_Kho goes to textSearch2, ps_Ma_Vt to textSearch1 and ps_PXDC_Ck
		/// to the option.
		/// </summary>
		public FormVCT01TKViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, 
										         object ps_PXDC_Ck, int pi_Loai_Tte)
		{
			InitializeComponent();
			// Set before OnMakeReport below so the first run already uses this currency.
			this.CurrencyIndex = pi_Loai_Tte;

			this.textOption6.Value = ps_PXDC_Ck;
			this.textDate1.Value   = pd_Ngay_Ct1;
			this.textDate2.Value   = pd_Ngay_Ct2;
			this.textSearch1.Value = ps_Ma_Vt;
			this.textSearch2.Value = ps_Ma_Kho;

			// The lookups run after the Value assignments, so they ask for fields of the codes
			// just set.
			this.textControl5.Value = this.textSearch1.GetFieldData("stock_id");
			this.textControl4.Value = this.textSearch2.GetFieldData("material_id");

			// Passing false hides the unit fields and forces the 13-column layout, whatever
			// EZInstance.DoubleQuantityColumns says.
			this.sp_ResetLastFields(false);
			this.OnMakeReport();
		}

		/// <summary>
		/// Same as the previous constructor, but also takes the two unit texts and keeps the
		/// double-quantity option when the global setting allows it.
		/// </summary>
		public FormVCT01TKViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, 
										         object ps_PXDC_Ck, object ps_Dvt, object ps_Dvt0, int pi_Loai_Tte)
		{
			InitializeComponent();
			this.CurrencyIndex = pi_Loai_Tte;

			this.textOption6.Value = ps_PXDC_Ck;
			this.textDate1.Value   = pd_Ngay_Ct1;
			this.textDate2.Value   = pd_Ngay_Ct2;
			this.textSearch1.Value = ps_Ma_Vt;
			this.textSearch2.Value = ps_Ma_Kho;
			// These unit texts become the header suffixes if OnMakeReport chooses the 16-column
			// layout.
			this.textControl2.Value = ps_Dvt;
			this.textControl3.Value = ps_Dvt0;

			this.textControl5.Value = this.textSearch1.GetFieldData("stock_id");
			this.textControl4.Value = this.textSearch2.GetFieldData("material_id");

			this.sp_ResetLastFields(true);
			this.OnMakeReport();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. The two DynamicFontColors rules make rows with empty size, group1,
		/// group2, supplier and model bold, and give rows with cabinet_type "1" the regular font.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01TKViewer));
			DynamicFontColorClass dFontColorClass1 = new PublicClass.DynamicFontColorClass();
			DynamicFontColorClass dFontColorClass2 = new PublicClass.DynamicFontColorClass();
			this.textControl5 = new RALNOBEX.Controls.TextControl();
			this.textSearch2 = new RALNOBEX.Controls.TextSearch();
			this.labelControl76 = new RALNOBEX.Controls.LabelControl();
			this.textDate2 = new RALNOBEX.Controls.TextDate();
			this.labelControl2 = new RALNOBEX.Controls.LabelControl();
			this.textDate1 = new RALNOBEX.Controls.TextDate();
			this.labelControl1 = new RALNOBEX.Controls.LabelControl();
			this.textControl4 = new RALNOBEX.Controls.TextControl();
			this.textSearch1 = new RALNOBEX.Controls.TextSearch();
			this.labelControl3 = new RALNOBEX.Controls.LabelControl();
			this.labelControl9 = new RALNOBEX.Controls.LabelControl();
			this.labelControl10 = new RALNOBEX.Controls.LabelControl();
			this.textControl3 = new RALNOBEX.Controls.TextControl();
			this.textControl2 = new RALNOBEX.Controls.TextControl();
			this.labelControl11 = new RALNOBEX.Controls.LabelControl();
			this.textOption6 = new RALNOBEX.Controls.TextOption();
			this.labelControl15 = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.labelControl11);
			this.ReportContainer.Panel1.Controls.Add(this.textOption6);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl15);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl9);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl10);
			this.ReportContainer.Panel1.Controls.Add(this.textControl3);
			this.ReportContainer.Panel1.Controls.Add(this.textControl2);
			this.ReportContainer.Panel1.Controls.Add(this.textControl4);
			this.ReportContainer.Panel1.Controls.Add(this.textSearch2);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl76);
			this.ReportContainer.Panel1.Controls.Add(this.textDate2);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
			this.ReportContainer.Panel1.Controls.Add(this.textDate1);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
			this.ReportContainer.Panel1.Controls.Add(this.textControl5);
			this.ReportContainer.Panel1.Controls.Add(this.textSearch1);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
			// 
			// textControl5
			// 
			this.textControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textControl5.BackColor = System.Drawing.SystemColors.Control;
			this.textControl5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textControl5.CheckTextSearched = false;
			this.textControl5.Enabled = false;
			this.textControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textControl5.ForeColor = System.Drawing.Color.Blue;
			this.textControl5.Location = new System.Drawing.Point(229, 46);
			this.textControl5.Name = "textControl5";
			this.textControl5.OldValue = null;
			this.textControl5.Size = new System.Drawing.Size(458, 13);
			this.textControl5.TabIndex = 5;
			this.textControl5.Value = resources.GetObject("textControl5.Value");
			// 
			// textSearch2
			// 
			this.textSearch2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textSearch2.CheckTextSearched = false;
			this.textSearch2.DisabledForeColor = System.Drawing.Color.Empty;
			this.textSearch2.EmptyIsValid = true;
			this.textSearch2.FieldDisplay = "material_id";
			this.textSearch2.FieldName = "";
			this.textSearch2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textSearch2.FoundIsValid = true;
			this.textSearch2.Location = new System.Drawing.Point(123, 10);
			this.textSearch2.MaxLength = 32;
			this.textSearch2.Name = "textSearch2";
			this.textSearch2.OldValue = null;
			this.textSearch2.Size = new System.Drawing.Size(100, 20);
			this.textSearch2.TabIndex = 0;
			this.textSearch2.TableName = "IU_MaterialCode";
			this.textSearch2.TextDisplay = this.textControl4;
			this.textSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearch2.Value = resources.GetObject("textSearch2.Value");
			// 
			// labelControl76
			// 
			this.labelControl76.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl76.Location = new System.Drawing.Point(12, 6);
			this.labelControl76.Name = "labelControl76";
			this.labelControl76.Size = new System.Drawing.Size(100, 28);
			this.labelControl76.TabIndex = 108;
			this.labelControl76.Text = "mESeriaLNoVS13";
			this.labelControl76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl76.TextStringID = 425;
			// 
			// textDate2
			// 
			this.textDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.textDate2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textDate2.Location = new System.Drawing.Point(351, 74);
			this.textDate2.Mask = "00/00/0000";
			this.textDate2.Name = "textDate2";
			this.textDate2.OldValue = null;
			this.textDate2.Size = new System.Drawing.Size(100, 20);
			this.textDate2.TabIndex = 4;
			this.textDate2.Value = resources.GetObject("textDate2.Value");
			// 
			// labelControl2
			// 
			this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl2.Location = new System.Drawing.Point(245, 70);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(100, 28);
			this.labelControl2.TabIndex = 97;
			this.labelControl2.Text = "DenNgay";
			this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl2.TextStringID = 272;
			// 
			// textDate1
			// 
			this.textDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.textDate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textDate1.Location = new System.Drawing.Point(123, 74);
			this.textDate1.Mask = "00/00/0000";
			this.textDate1.Name = "textDate1";
			this.textDate1.OldValue = null;
			this.textDate1.Size = new System.Drawing.Size(100, 20);
			this.textDate1.TabIndex = 3;
			this.textDate1.Value = resources.GetObject("textDate1.Value");
			// 
			// labelControl1
			// 
			this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl1.Location = new System.Drawing.Point(12, 70);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(100, 28);
			this.labelControl1.TabIndex = 98;
			this.labelControl1.Text = "TuNgay";
			this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl1.TextStringID = 273;
			// 
			// textControl4
			// 
			this.textControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textControl4.BackColor = System.Drawing.SystemColors.Control;
			this.textControl4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textControl4.CheckTextSearched = false;
			this.textControl4.Enabled = false;
			this.textControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textControl4.ForeColor = System.Drawing.Color.Blue;
			this.textControl4.Location = new System.Drawing.Point(229, 14);
			this.textControl4.Name = "textControl4";
			this.textControl4.OldValue = null;
			this.textControl4.Size = new System.Drawing.Size(458, 13);
			this.textControl4.TabIndex = 1;
			this.textControl4.Value = resources.GetObject("textControl4.Value");
			// 
			// textSearch1
			// 
			this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textSearch1.CheckTextSearched = false;
			this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
			this.textSearch1.EmptyIsValid = true;
			this.textSearch1.FieldDisplay = "stock_id";
			this.textSearch1.FieldName = "";
			this.textSearch1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textSearch1.FoundIsValid = true;
			this.textSearch1.Location = new System.Drawing.Point(123, 42);
			this.textSearch1.MaxLength = 32;
			this.textSearch1.Name = "textSearch1";
			this.textSearch1.OldValue = null;
			this.textSearch1.Size = new System.Drawing.Size(100, 20);
			this.textSearch1.TabIndex = 2;
			this.textSearch1.TableName = "IB_StockCode";
			this.textSearch1.TextDisplay = this.textControl5;
			this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearch1.Value = resources.GetObject("textSearch1.Value");
			this.textSearch1.Validating += new System.ComponentModel.CancelEventHandler(this.textSearch1_Validating);
			// 
			// labelControl3
			// 
			this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl3.Location = new System.Drawing.Point(12, 38);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(100, 28);
			this.labelControl3.TabIndex = 87;
			this.labelControl3.Text = "MaKhoVT";
			this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl3.TextStringID = 332;
			// 
			// labelControl9
			// 
			this.labelControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl9.Location = new System.Drawing.Point(709, 71);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(100, 28);
			this.labelControl9.TabIndex = 111;
			this.labelControl9.Text = "Unit2";
			this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl9.TextStringID = 1273;
			// 
			// labelControl10
			// 
			this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl10.Location = new System.Drawing.Point(476, 70);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(100, 28);
			this.labelControl10.TabIndex = 109;
			this.labelControl10.Text = "Unit";
			this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl10.TextStringID = 422;
			// 
			// textControl3
			// 
			this.textControl3.CheckTextSearched = false;
			this.textControl3.DisabledForeColor = System.Drawing.Color.Empty;
			this.textControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textControl3.Location = new System.Drawing.Point(815, 75);
			this.textControl3.MaxLength = 20;
			this.textControl3.Name = "textControl3";
			this.textControl3.OldValue = null;
			this.textControl3.Size = new System.Drawing.Size(100, 20);
			this.textControl3.TabIndex = 6;
			this.textControl3.UserTextLength = EZInstance.TextControlLength.ItemUnit;
			this.textControl3.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textControl3.Value = resources.GetObject("textControl3.Value");
			// 
			// textControl2
			// 
			this.textControl2.CheckTextSearched = false;
			this.textControl2.DisabledForeColor = System.Drawing.Color.Empty;
			this.textControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textControl2.Location = new System.Drawing.Point(587, 74);
			this.textControl2.MaxLength = 20;
			this.textControl2.Name = "textControl2";
			this.textControl2.OldValue = null;
			this.textControl2.Size = new System.Drawing.Size(100, 20);
			this.textControl2.TabIndex = 5;
			this.textControl2.UserTextLength = EZInstance.TextControlLength.ItemUnit;
			this.textControl2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textControl2.Value = resources.GetObject("textControl2.Value");
			// 
			// labelControl11
			// 
			this.labelControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl11.ForeColor = System.Drawing.Color.Blue;
			this.labelControl11.Location = new System.Drawing.Point(843, 6);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(150, 28);
			this.labelControl11.TabIndex = 115;
			this.labelControl11.Text = "Check";
			this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl11.TextStringID = 1837;
			// 
			// textOption6
			// 
			this.textOption6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textOption6.CheckTextSearched = false;
			this.textOption6.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textOption6.InputMask = "1";
			this.textOption6.Location = new System.Drawing.Point(815, 10);
			this.textOption6.Name = "textOption6";
			this.textOption6.OldValue = null;
			this.textOption6.Size = new System.Drawing.Size(22, 20);
			this.textOption6.TabIndex = 1;
			this.textOption6.Text = "0";
			this.textOption6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textOption6.Value = "0";
			// 
			// labelControl15
			// 
			this.labelControl15.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelControl15.Location = new System.Drawing.Point(609, 6);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(200, 28);
			this.labelControl15.TabIndex = 113;
			this.labelControl15.Text = "DelImport";
			this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControl15.TextStringID = 1836;
			// 
			// FormVCT01TKViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			dFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			dFontColorClass1.DynamicFontColorCondition = "(size==\"\" and group1==\"\" and group2==\"\" and supplier==\"\" and model==\"\")";
			dFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			dFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
			dFontColorClass2.DynamicFontColor = System.Drawing.Color.Black;
			dFontColorClass2.DynamicFontColorCondition = "(cabinet_type==\"1\")";
			dFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F);
			this.DynamicFontColors.Add(dFontColorClass1);
			this.DynamicFontColors.Add(dFontColorClass2);
			this.Name = "FormVCT01TKViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void sp_ResetLastFields(bool pb_DoubleQtyCols)
		{
			// Example: called with true while DoubleQuantityColumns is false, the flag is false
			// and all four unit controls are hidden.
			this.mb_AllowQuantityOption = pb_DoubleQtyCols && EZInstance.DoubleQuantityColumns;

			this.labelControl10.Visible = this.mb_AllowQuantityOption;
			this.labelControl9.Visible  = this.mb_AllowQuantityOption;
			this.textControl2.Visible   = this.mb_AllowQuantityOption;
			this.textControl3.Visible   = this.mb_AllowQuantityOption;
		}

		/// <summary>
		/// Each row holds a field name, a header made of two text strings joined by a tab, a value
		/// type, and a numeric format or null. ArticleId and ArticleIdN are registered as the
		/// local- and foreign-language variants.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			this.DynamicLanguageColumns.Clear();
			this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ArticleId"));
			this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ArticleIdN"));

			object[][] lt_LocalColNames = new object[13][];
			lt_LocalColNames[0] = new object[] { "E01_LOT", EZInstance.GetTextString(495, false) + "\t" + 
															   EZInstance.GetTextString(284, true),  TextStdType.Integer, null};
			lt_LocalColNames[1] = new object[] { "E01_SERIAL", EZInstance.GetTextString(495, false) + "\t" + 
																EZInstance.GetTextString(270, true),  TextStdType.String, null};
			lt_LocalColNames[2] = new object[] { "material_id", EZInstance.GetTextString(325, false) + "\t" + 
																EZInstance.GetTextString(644, true),  TextStdType.String, null};
			lt_LocalColNames[3] = new object[] { "describe", EZInstance.GetTextString(325, false) + "\t" + 
															   EZInstance.GetTextString(1184, true),  TextStdType.String, null};
			lt_LocalColNames[4] = new object[] { "specificatiON", EZInstance.GetTextString(325, false) + "\t" + 
																  EZInstance.GetTextString(327, true),  TextStdType.String, null};
			lt_LocalColNames[5] = new object[] { "ArticleId", EZInstance.GetTextString(345, false) + "\t" + 
															   EZInstance.GetTextString(622, true),  TextStdType.String, null};
			lt_LocalColNames[6] = new object[] { "ArticleIdN", EZInstance.GetTextString(345, false) + "\t" + 
															   EZInstance.GetTextString(623, true),  TextStdType.String, null};
			lt_LocalColNames[7] = new object[] { "uNIT", EZInstance.GetTextString(340, true),  TextStdType.String, null};
			lt_LocalColNames[8] = new object[] { "qnty1", EZInstance.GetTextString(335, false) + "\t" + 
														  EZInstance.GetTextString(412, true), TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
			lt_LocalColNames[9] = new object[] { "qnty1_ct", EZInstance.GetTextString(335, false) + "\t" + 
													      EZInstance.GetTextString(1901, true), TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
			lt_LocalColNames[10] = new object[] { "quy1", EZInstance.GetTextString(335, false) + "\t" + 
														  EZInstance.GetTextString(1412, true), TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
			lt_LocalColNames[11] = new object[] { "ReVat", EZInstance.GetTextString(359, true), TextStdType.String, null};
			lt_LocalColNames[12] = new object[] { "IO_REF_NO", EZInstance.GetTextString(360, true), TextStdType.Integer, null};

			this.LocalColNames = lt_LocalColNames;
			// The base class consumes LocalColNames, so they must be assigned first.
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			#region Make local headers.
			// Picks the 16-column layout when the flag is on and either no textSearch1 code is
			// entered or that code has a non-empty DVT0. Example: the flag is on and the entered
			// code's DVT0 is "", so the else branch builds 13 columns.
			if (this.mb_AllowQuantityOption && 
				    (this.textSearch1.Text.Equals(string.Empty) || 
				     !this.textSearch1.GetFieldData("DVT0").ToString().Equals(string.Empty))) 
			{
				object[][] lt_LocalColNames = new object[16][];
				lt_LocalColNames[0] = new object[] { "E01_LOT", EZInstance.GetTextString(495, false) + "\t" + 
																EZInstance.GetTextString(284, true),  TextStdType.Integer, null};
				lt_LocalColNames[1] = new object[] { "E01_SERIAL", EZInstance.GetTextString(495, false) + "\t" + 
																	EZInstance.GetTextString(270, true),  TextStdType.String, null};
				lt_LocalColNames[2] = new object[] { "material_id", EZInstance.GetTextString(325, false) + "\t" + 
																	EZInstance.GetTextString(644, true),  TextStdType.String, null};
				lt_LocalColNames[3] = new object[] { "describe", EZInstance.GetTextString(325, false) + "\t" + 
																 EZInstance.GetTextString(1184, true),  TextStdType.String, null};
				lt_LocalColNames[4] = new object[] { "specificatiON", EZInstance.GetTextString(325, false) + "\t" + 
																	  EZInstance.GetTextString(327, true),  TextStdType.String, null};
				lt_LocalColNames[5] = new object[] { "ArticleId", EZInstance.GetTextString(345, false) + "\t" + 
																  EZInstance.GetTextString(622, true),  TextStdType.String, null};
				lt_LocalColNames[6] = new object[] { "ArticleIdN", EZInstance.GetTextString(345, false) + "\t" + 
																  EZInstance.GetTextString(623, true),  TextStdType.String, null};
				lt_LocalColNames[7] = new object[] { "uNIT", EZInstance.GetTextString(340, true), TextStdType.String, null};
				// The header suffix is the unit text. With "KG" in textControl2, the qnty1 header
				// is the 412 string, a tab, then KG.
				lt_LocalColNames[8] = new object[] { "qnty1", EZInstance.GetTextString(412, false) + "\t" + this.textControl2.Text, TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
				lt_LocalColNames[9] = new object[] { "qnty2", EZInstance.GetTextString(412, false) + "\t" + this.textControl3.Text, TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
				lt_LocalColNames[10] = new object[] { "qnty1_ct", EZInstance.GetTextString(1901, false) + "\t" + this.textControl2.Text, TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
				lt_LocalColNames[11] = new object[] { "qnty2_ct", EZInstance.GetTextString(1901, false) + "\t" + this.textControl3.Text, TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
				lt_LocalColNames[12] = new object[] { "quy1", EZInstance.GetTextString(1412, false) + "\t" + this.textControl2.Text, TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
				lt_LocalColNames[13] = new object[] { "quy2", EZInstance.GetTextString(1412, false) + "\t" + this.textControl3.Text, TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
				lt_LocalColNames[14] = new object[] { "ReVat", EZInstance.GetTextString(359, true), TextStdType.String, null};
				lt_LocalColNames[15] = new object[] { "IO_REF_NO", EZInstance.GetTextString(360, true), TextStdType.Integer, null};

				this.LocalColNames = lt_LocalColNames;
			}
			else
			{
				object[][] lt_LocalColNames = new object[13][];
				lt_LocalColNames[0] = new object[] { "E01_LOT", EZInstance.GetTextString(495, false) + "\t" + 
																EZInstance.GetTextString(284, true),  TextStdType.Integer, null};
				lt_LocalColNames[1] = new object[] { "E01_SERIAL", EZInstance.GetTextString(495, false) + "\t" + 
																	EZInstance.GetTextString(270, true),  TextStdType.String, null};
				lt_LocalColNames[2] = new object[] { "material_id", EZInstance.GetTextString(325, false) + "\t" + 
																	EZInstance.GetTextString(644, true),  TextStdType.String, null};
				lt_LocalColNames[3] = new object[] { "describe", EZInstance.GetTextString(325, false) + "\t" + 
																 EZInstance.GetTextString(1184, true),  TextStdType.String, null};
				lt_LocalColNames[4] = new object[] { "specificatiON", EZInstance.GetTextString(325, false) + "\t" + 
																	  EZInstance.GetTextString(327, true),  TextStdType.String, null};
				lt_LocalColNames[5] = new object[] { "ArticleId", EZInstance.GetTextString(345, false) + "\t" + 
																  EZInstance.GetTextString(622, true),  TextStdType.String, null};
				lt_LocalColNames[6] = new object[] { "ArticleIdN", EZInstance.GetTextString(345, false) + "\t" + 
																  EZInstance.GetTextString(623, true),  TextStdType.String, null};
				lt_LocalColNames[7] = new object[] { "uNIT", EZInstance.GetTextString(340, true),  TextStdType.String, null};
				lt_LocalColNames[8] = new object[] { "qnty1", EZInstance.GetTextString(335, false) + "\t" + 
															  EZInstance.GetTextString(412, true), TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
				lt_LocalColNames[9] = new object[] { "qnty1_ct", EZInstance.GetTextString(335, false) + "\t" + 
															  EZInstance.GetTextString(1901, true), TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
				lt_LocalColNames[10] = new object[] { "quy1", EZInstance.GetTextString(335, false) + "\t" + 
															  EZInstance.GetTextString(1412, true), TextStdType.Numeric, EZInstance.TextNumericFormat.Quantity};
				lt_LocalColNames[11] = new object[] { "ReVat", EZInstance.GetTextString(359, true), TextStdType.String, null};
				lt_LocalColNames[12] = new object[] { "IO_REF_NO", EZInstance.GetTextString(360, true), TextStdType.Integer, null};

				this.LocalColNames = lt_LocalColNames;
			}
			// Calls the base method, not this class's override. The override would replace the
			// layout just chosen with its fixed 13 columns.
			base.OnGenerateColumns();
			#endregion

			#region Make local datetime.
			// Unboxing casts: a non-DateTime or empty date value throws here, before any data is
			// fetched.
			EZInstance.StartWorkingDate = (DateTime) this.textDate1.Value;
			EZInstance.EndWorkingDate   = (DateTime) this.textDate2.Value;
			
			// {0:d} formats each date as a short date in the current culture.
			this.DateTimeString = EZInstance.GetReportString(273) + ": " + 
								  string.Format("{0:d}", this.textDate1.Value) + ": " + 
								  EZInstance.GetReportString(1322) + ": " + 
								  string.Format("{0:d}", this.textDate2.Value);
			#endregion

			#region New.
			ReportDataAccess ld_Rep = new ReportDataAccess();

			// Argument order is subsidiaries, start date, end date, textSearch2 code, textSearch1
			// code, option and language.
			this.LocalTable = ld_Rep.VCT01_Get(EZInstance.Subsidiaries, this.textDate1.Value, this.textDate2.Value, this.textSearch2.Value,
											this.textSearch1.Value, this.textOption6.Value, EZInstance.DefLanguage);
			#endregion

			// Runs after LocalTable and the column layout are set, so the base viewer renders this
			// data.
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			// Always sent. The filter captions below are added only when their code is non-empty.
			this.StimulReport["DateTimeString"] = this.DateTimeString;

			// The caption joins report string 365, the merged display and lookup names, and the
			// raw code.
			if (!string.IsNullOrEmpty(this.textSearch2.Value.ToString()))
			{
				this.StimulReport["MaKhoVT"] = EZInstance.GetReportString(365) + ":" +
											   EZInstance.MergeReportString(this.textControl4.Value, this.textSearch2.GetFieldData(LibEZFilter.Get_sfield_IB_Ten_Kho())) +
											   "  "  + this.textSearch2.Value + ": ";
			}
			if (!string.IsNullOrEmpty(this.textSearch1.Value.ToString()))
			{
				this.StimulReport["MaVT"] = EZInstance.GetReportString(340) + ":" +
											EZInstance.MergeReportString(this.textControl5.Value, this.textSearch1.GetFieldData(LibEZFilter.Get_sfield_IC_Ten_Vt())) +
											"  "  + this.textSearch1.Value + ": ";
				// DVT and DVT0 are read from the textSearch1 record, not from the unit boxes, so
				// they may differ from the user-edited headers.
				this.StimulReport["DVT"] = this.textSearch1.GetFieldData("DVT").ToString();
				this.StimulReport["DVT0"] = this.textSearch1.GetFieldData("DVT0").ToString();
			}
		}

		private void textSearch1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Refills both unit boxes from the chosen code only when it changed, the
			// double-quantity option is on, and the text is not empty. Clearing the code leaves
			// the previous units in place.
			if (this.textSearch1.ValueChanged && this.mb_AllowQuantityOption && !this.textSearch1.Text.Equals(string.Empty))
			{
				this.textControl2.Value = this.textSearch1.GetFieldData("DVT");
				this.textControl3.Value = this.textSearch1.GetFieldData("DVT0");
			}
		}
	}
}
