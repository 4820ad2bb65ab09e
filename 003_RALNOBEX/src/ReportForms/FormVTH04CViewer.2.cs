/*
 * A report form that collects a date range, four lookup filters and a one-digit source option,
 * loads the matching rows into LocalTable and hands column layout and print parameters to the base
 * viewer. The constructor seeds the dates from the shared working dates. OnGenerateColumns
 * describes the grid columns. OnMakeReport checks and stores the dates, builds DateTimeString and
 * fills LocalTable. OnSendParameters reads DateTimeString, so its header reflects the most recent
 * OnMakeReport run. Each search box shows its looked-up name in a disabled text control linked
 * through TextDisplay.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace RALNOBEX.ReportForms
{
	public class FormVTH04CViewer : RALNOBEX.Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.TextControl textControl8;
		private RALNOBEX.Controls.TextSearch textSearch1;
		private RALNOBEX.Controls.LabelControl labelControl5;
		private RALNOBEX.Controls.TextDate textDate2;
		private RALNOBEX.Controls.LabelControl labelControl6;
		private RALNOBEX.Controls.TextDate textDate1;
		private RALNOBEX.Controls.LabelControl labelControl7;
		private RALNOBEX.Controls.TextControl textControl12;
		private RALNOBEX.Controls.TextSearch textSearch5;
		private RALNOBEX.Controls.LabelControl labelControl11;
		private RALNOBEX.Controls.TextControl textControl17;
		private RALNOBEX.Controls.TextSearch textSearch7;
		private RALNOBEX.Controls.LabelControl labelControl1;
		private RALNOBEX.Controls.TextControl textControl1;
		private RALNOBEX.Controls.TextSearch textSearch12;
		private RALNOBEX.Controls.LabelControl labelControl2;
		private RALNOBEX.Controls.LabelControl labelControl8;
		private RALNOBEX.Controls.TextOption textOption1;
		private RALNOBEX.Controls.LabelControl labelControl4;

		public FormVTH04CViewer()
		{
			InitializeComponent();
			
			// Runs after InitializeComponent, so these dates replace the values the designer
			// loaded from resources.
			this.textDate1.Value = EZInstance.StartWorkingDate;
			this.textDate2.Value = EZInstance.EndWorkingDate;
		}
		
		protected override void OnGenerateColumns()
		{
			// Cleared first so that building the columns again does not add the two language
			// fields a second time.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "f_italic"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "f_foreign"));
			
			// Each entry holds a column name, a header, a width as a string and a numeric format
			// or null. Header parts are joined with "\r" to make stacked lines, so entry 4's
			// header is text 552 above text 335. The array size must match the number of entries
			// filled in. col_stt and col_debit get width "0".
			LocalColNames = new object [12][];
			LocalColNames[0] = new object [4] {"col_stt", 
				EZInstance.GetTextString(340, false) + "\r" + EZInstance.GetTextString(644, true), "0", null};
			LocalColNames[1] = new object [4] {"f_italic", 
				EZInstance.GetTextString(340, false) + "\r" + EZInstance.GetTextString(1184, false) + "\r" + EZInstance.GetTextString(622, true), "150", null};
			LocalColNames[2] = new object [4] {"f_foreign", 
				EZInstance.GetTextString(340, false) + "\r" + EZInstance.GetTextString(1184, false) + "\r" + EZInstance.GetTextString(623, true), "150", null};
			LocalColNames[3] = new object [4] {"col_debit", 
				EZInstance.GetTextString(340, false) + "\r" + EZInstance.GetTextString(334, true), "0", null};
			LocalColNames[4] = new object [4] {"col_debit_quantity", 
				EZInstance.GetTextString(552, false) + "\r" + EZInstance.GetTextString(335, true), "90", EZInstance.TextNumericFormat.Quantity};
			LocalColNames[5] = new object [4] {"col_debit_amount", 
				EZInstance.GetTextString(552, false) + "\r" + EZInstance.GetTextString(337, true), "90", EZInstance.TextNumericFormat.LocalAmount};
			LocalColNames[6] = new object [4] {"col_foreign_debit_quantity", 
				EZInstance.GetTextString(1901, false) + "\r" + EZInstance.GetTextString(335, true), "90", EZInstance.TextNumericFormat.Quantity};
			LocalColNames[7] = new object [4] {"col_foreign_debit_amount", 
				EZInstance.GetTextString(1901, false) + "\r" + EZInstance.GetTextString(337, true), "90", EZInstance.TextNumericFormat.LocalAmount};
			LocalColNames[8] = new object [4] {"col_real_debit_quantity", 
				EZInstance.GetTextString(1947, false) + "\r" + EZInstance.GetTextString(335, true), "90", EZInstance.TextNumericFormat.Quantity};
			LocalColNames[9] = new object [4] {"col_real_debit_amount", 
				EZInstance.GetTextString(1947, false) + "\r" + EZInstance.GetTextString(337, true), "90", EZInstance.TextNumericFormat.LocalAmount};
			LocalColNames[10] = new object [4] {"col_standard_debit_quantity", 
				EZInstance.GetTextString(21, false) + "\r" + EZInstance.GetTextString(335, true), "90", EZInstance.TextNumericFormat.Quantity};
			LocalColNames[11] = new object [4] {"col_standard_debit_amount", 
				EZInstance.GetTextString(21, false) + "\r" + EZInstance.GetTextString(337, true), "90", EZInstance.TextNumericFormat.LocalAmount};
			
			// Called last so the base reads the column lists filled in above.
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// The chosen range is written back to the shared working dates before loading, so the
			// next screen opened starts with the same range. An empty date box makes no report.
			if (!(this.textDate1.Value is DateTime) || !(this.textDate2.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)this.textDate1.Value;
			EZInstance.EndWorkingDate = (DateTime)this.textDate2.Value;
			
			// Tab-separated: the start label, the start date, the end label, the end date. Dates
			// use dd/MM/yyyy, so the first of January 2024 prints as 01/01/2024.
			DateTimeString = EZInstance.GetReportString(273) + "\t" + String.Format("{0:dd/MM/yyyy}", this.textDate1.Value) + "\t" +
				EZInstance.GetReportString(1322) + "\t" + String.Format("{0:dd/MM/yyyy}", this.textDate2.Value);
			
			NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
			// The item box (textSearch12) is passed before the item group box (textSearch1), which
			// is not the order they appear on screen. Keep this argument order when editing the
			// call.
			LocalTable = da.VTH04C_Get(EZInstance.Subsidiaries, this.textDate1.Value, this.textDate2.Value, 
				this.textSearch12.Value, this.textSearch1.Value, this.textSearch7.Value, this.textSearch5.Value, this.textOption1.Value, 
				EZInstance.DefLanguage);
			
			// Called only after LocalTable is set, so the base works on the new rows.
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			this.StimulReport["p_date_time"] = DateTimeString;
			
			// A filter line is added only when its search box has a value. Each line reads "label:
			// merged name and code  value  " and ends with a line break.
			if (!String.IsNullOrEmpty(this.textSearch1.Value.ToString()))
				this.StimulReport["p_item_group"] = EZInstance.GetReportString(365) + ": " + 
					EZInstance.MergeReportString(this.textControl8.Value, this.textSearch1.GetFieldData("f_code")) + "  " + this.textSearch1.Value + "  " + "\r\n";
			
			if (!String.IsNullOrEmpty(this.textSearch12.Value.ToString()))
				this.StimulReport["p_item"] = EZInstance.GetReportString(426) + ": " +
					EZInstance.MergeReportString(this.textControl1.Value, this.textSearch12.GetFieldData("f_code")) + "  " + this.textSearch12.Value + "  " + "\r\n";
			
			if (!String.IsNullOrEmpty(this.textSearch7.Value.ToString()))
				this.StimulReport["p_type"] = EZInstance.GetReportString(340) + ": " + 
					EZInstance.MergeReportString(this.textControl17.Value, this.textSearch7.GetFieldData("f_code")) + "  " + this.textSearch7.Value + "  " + "\r\n";
			
			if (!String.IsNullOrEmpty(this.textSearch5.Value.ToString()))
				this.StimulReport["p_group"] = EZInstance.GetReportString(954) + ": " + 
					EZInstance.MergeReportString(this.textControl12.Value, this.textSearch5.GetFieldData("f_code")) + "  " + this.textSearch5.Value + "  " + "\r\n";
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Disposes the designer component container before the base form cleans up.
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
		
		/// <summary>
		/// Each search box is bound to a lookup table and to the text control that shows its name.
		/// textSearch5's FirstFilter leaves out codes containing "~G". The DynamicFontColors entry
		/// uses f_italic as its condition and a bold font.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH04CViewer));
			RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
			this.textControl1 = new RALNOBEX.Controls.TextControl();
			this.textSearch12 = new RALNOBEX.Controls.TextSearch();
			this.labelControl2 = new RALNOBEX.Controls.LabelControl();
			this.labelControl1 = new RALNOBEX.Controls.LabelControl();
			this.textControl8 = new RALNOBEX.Controls.TextControl();
			this.textSearch1 = new RALNOBEX.Controls.TextSearch();
			this.labelControl5 = new RALNOBEX.Controls.LabelControl();
			this.textDate2 = new RALNOBEX.Controls.TextDate();
			this.labelControl6 = new RALNOBEX.Controls.LabelControl();
			this.textDate1 = new RALNOBEX.Controls.TextDate();
			this.labelControl7 = new RALNOBEX.Controls.LabelControl();
			this.textControl12 = new RALNOBEX.Controls.TextControl();
			this.textSearch5 = new RALNOBEX.Controls.TextSearch();
			this.labelControl11 = new RALNOBEX.Controls.LabelControl();
			this.textSearch7 = new RALNOBEX.Controls.TextSearch();
			this.textControl17 = new RALNOBEX.Controls.TextControl();
			this.labelControl4 = new RALNOBEX.Controls.LabelControl();
			this.textOption1 = new RALNOBEX.Controls.TextOption();
			this.labelControl8 = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
			this.ReportContainer.Panel1.Controls.Add(this.textOption1);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl8);
			this.ReportContainer.Panel1.Controls.Add(this.textControl8);
			this.ReportContainer.Panel1.Controls.Add(this.textSearch1);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
			this.ReportContainer.Panel1.Controls.Add(this.textControl12);
			this.ReportContainer.Panel1.Controls.Add(this.textSearch5);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl11);
			this.ReportContainer.Panel1.Controls.Add(this.textDate2);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
			this.ReportContainer.Panel1.Controls.Add(this.textDate1);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
			this.ReportContainer.Panel1.Controls.Add(this.textControl17);
			this.ReportContainer.Panel1.Controls.Add(this.textControl1);
			this.ReportContainer.Panel1.Controls.Add(this.textSearch7);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
			this.ReportContainer.Panel1.Controls.Add(this.textSearch12);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
			this.ReportContainer.SplitterDistance = 200;
			this.ReportContainer.TabIndex = 0;
			// 
			// textControl1
			// 
			this.textControl1.Anchor = AnchorStyles.Top
				| AnchorStyles.Left
				| AnchorStyles.Right;
			this.textControl1.BackColor = SystemColors.Control;
			this.textControl1.BorderStyle = BorderStyle.None;
			this.textControl1.CheckTextSearched = false;
			this.textControl1.Enabled = false;
			this.textControl1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textControl1.ForeColor = Color.Blue;
			this.textControl1.Location = new System.Drawing.Point(229, 78);
			this.textControl1.Name = "textControl1";
			this.textControl1.OldValue = null;
			this.textControl1.Size = new System.Drawing.Size(670, 13);
			this.textControl1.TabIndex = 7;
			this.textControl1.Value = resources.GetObject("textControl1.Value");
			// 
			// textSearch12
			// 
			this.textSearch12.CharacterCasing = CharacterCasing.Upper;
			this.textSearch12.CheckTextSearched = false;
			this.textSearch12.DisabledForeColor = Color.Empty;
			this.textSearch12.EmptyIsValid = true;
			this.textSearch12.FieldDisplay = "f_name";
			this.textSearch12.FieldName = "";
			this.textSearch12.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textSearch12.FoundIsValid = true;
			this.textSearch12.Location = new System.Drawing.Point(123, 74);
			this.textSearch12.MaxLength = 32;
			this.textSearch12.Name = "textSearch12";
			this.textSearch12.OldValue = null;
			this.textSearch12.Size = new System.Drawing.Size(100, 20);
			this.textSearch12.TabIndex = 3;
			this.textSearch12.TableName = "GNI10M";
			this.textSearch12.TextDisplay = this.textControl1;
			this.textSearch12.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearch12.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearch12.Value = resources.GetObject("textSearch12.Value");
			// 
			// labelControl2
			// 
			this.labelControl2.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.labelControl2.Location = new System.Drawing.Point(12, 70);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(100, 28);
			this.labelControl2.TabIndex = 87;
			this.labelControl2.Text = "Mặt hàng";
			this.labelControl2.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl2.TextStringID = 426;
			// 
			// labelControl1
			// 
			this.labelControl1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.labelControl1.Location = new System.Drawing.Point(12, 102);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(100, 28);
			this.labelControl1.TabIndex = 87;
			this.labelControl1.Text = "Chứng từ";
			this.labelControl1.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl1.TextStringID = 332;
			// 
			// textControl8
			// 
			this.textControl8.Anchor = AnchorStyles.Top
				| AnchorStyles.Left
				| AnchorStyles.Right;
			this.textControl8.BackColor = SystemColors.Control;
			this.textControl8.BorderStyle = BorderStyle.None;
			this.textControl8.CheckTextSearched = false;
			this.textControl8.Enabled = false;
			this.textControl8.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textControl8.ForeColor = Color.Blue;
			this.textControl8.Location = new System.Drawing.Point(229, 46);
			this.textControl8.Name = "textControl8";
			this.textControl8.OldValue = null;
			this.textControl8.Size = new System.Drawing.Size(670, 13);
			this.textControl8.TabIndex = 9;
			this.textControl8.Value = resources.GetObject("textControl8.Value");
			// 
			// textSearch1
			// 
			this.textSearch1.CharacterCasing = CharacterCasing.Upper;
			this.textSearch1.CheckTextSearched = false;
			this.textSearch1.DisabledForeColor = Color.Empty;
			this.textSearch1.EmptyIsValid = true;
			this.textSearch1.FieldDisplay = "GroupName";
			this.textSearch1.FieldName = "";
			this.textSearch1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textSearch1.FoundIsValid = true;
			this.textSearch1.Location = new System.Drawing.Point(123, 42);
			this.textSearch1.MaxLength = 32;
			this.textSearch1.Name = "textSearch1";
			this.textSearch1.OldValue = null;
			this.textSearch1.Size = new System.Drawing.Size(100, 20);
			this.textSearch1.TabIndex = 2;
			this.textSearch1.TableName = "EZV_50IT01";
			this.textSearch1.TextDisplay = this.textControl8;
			this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearch1.Value = resources.GetObject("textSearch1.Value");
			// 
			// labelControl5
			// 
			this.labelControl5.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.labelControl5.Location = new System.Drawing.Point(12, 38);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(100, 28);
			this.labelControl5.TabIndex = 108;
			this.labelControl5.Text = "Mã nhóm H";
			this.labelControl5.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl5.TextStringID = 425;
			// 
			// textDate2
			// 
			this.textDate2.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textDate2.InsertKeyMode = InsertKeyMode.Overwrite;
			this.textDate2.Location = new System.Drawing.Point(351, 10);
			this.textDate2.Mask = "##/##/####";
			this.textDate2.Name = "textDate2";
			this.textDate2.OldValue = null;
			this.textDate2.Size = new System.Drawing.Size(100, 20);
			this.textDate2.TabIndex = 1;
			this.textDate2.Value = resources.GetObject("textDate2.Value");
			// 
			// labelControl6
			// 
			this.labelControl6.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.labelControl6.Location = new System.Drawing.Point(245, 6);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(100, 28);
			this.labelControl6.TabIndex = 97;
			this.labelControl6.Text = "Đến ngày";
			this.labelControl6.TextAlign = ContentAlignment.MiddleRight;
			this.labelControl6.TextStringID = 272;
			// 
			// textDate1
			// 
			this.textDate1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textDate1.InsertKeyMode = InsertKeyMode.Overwrite;
			this.textDate1.Location = new System.Drawing.Point(123, 10);
			this.textDate1.Mask = "##/##/####";
			this.textDate1.Name = "textDate1";
			this.textDate1.OldValue = null;
			this.textDate1.Size = new System.Drawing.Size(100, 20);
			this.textDate1.TabIndex = 0;
			this.textDate1.Value = resources.GetObject("textDate1.Value");
			// 
			// labelControl7
			// 
			this.labelControl7.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.labelControl7.Location = new System.Drawing.Point(12, 6);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(100, 28);
			this.labelControl7.TabIndex = 98;
			this.labelControl7.Text = "Từ ngày";
			this.labelControl7.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl7.TextStringID = 273;
			// 
			// textControl12
			// 
			this.textControl12.Anchor = AnchorStyles.Top
				| AnchorStyles.Left
				| AnchorStyles.Right;
			this.textControl12.BackColor = SystemColors.Control;
			this.textControl12.BorderStyle = BorderStyle.None;
			this.textControl12.CheckTextSearched = false;
			this.textControl12.Enabled = false;
			this.textControl12.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textControl12.ForeColor = Color.Blue;
			this.textControl12.Location = new System.Drawing.Point(229, 142);
			this.textControl12.Name = "textControl12";
			this.textControl12.OldValue = null;
			this.textControl12.Size = new System.Drawing.Size(670, 13);
			this.textControl12.TabIndex = 5;
			this.textControl12.Value = resources.GetObject("textControl12.Value");
			// 
			// textSearch5
			// 
			this.textSearch5.CharacterCasing = CharacterCasing.Upper;
			this.textSearch5.CheckTextSearched = false;
			this.textSearch5.DisabledForeColor = Color.Empty;
			this.textSearch5.EmptyIsValid = true;
			this.textSearch5.FieldDisplay = "f_name";
			this.textSearch5.FieldName = "";
			this.textSearch5.FirstFilter = "NOT (@f_code@ LIKE \'%~G%\')";
			this.textSearch5.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textSearch5.FoundIsValid = true;
			this.textSearch5.Location = new System.Drawing.Point(123, 138);
			this.textSearch5.MaxLength = 32;
			this.textSearch5.Name = "textSearch5";
			this.textSearch5.OldValue = null;
			this.textSearch5.Size = new System.Drawing.Size(100, 20);
			this.textSearch5.TabIndex = 5;
			this.textSearch5.TableName = "GNI08M";
			this.textSearch5.TextDisplay = this.textControl12;
			this.textSearch5.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearch5.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearch5.Value = resources.GetObject("textSearch5.Value");
			// 
			// labelControl11
			// 
			this.labelControl11.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.labelControl11.Location = new System.Drawing.Point(12, 134);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(100, 28);
			this.labelControl11.TabIndex = 105;
			this.labelControl11.Text = "Lọai chứng từ";
			this.labelControl11.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl11.TextStringID = 954;
			// 
			// textSearch7
			// 
			this.textSearch7.CharacterCasing = CharacterCasing.Upper;
			this.textSearch7.CheckTextSearched = false;
			this.textSearch7.DisabledForeColor = Color.Empty;
			this.textSearch7.EmptyIsValid = true;
			this.textSearch7.FieldDisplay = "f_name";
			this.textSearch7.FieldName = "";
			this.textSearch7.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textSearch7.FoundIsValid = true;
			this.textSearch7.Location = new System.Drawing.Point(123, 106);
			this.textSearch7.MaxLength = 32;
			this.textSearch7.Name = "textSearch7";
			this.textSearch7.OldValue = null;
			this.textSearch7.Size = new System.Drawing.Size(100, 20);
			this.textSearch7.TabIndex = 4;
			this.textSearch7.TableName = "GNI09M";
			this.textSearch7.TextDisplay = this.textControl17;
			this.textSearch7.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearch7.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearch7.Value = resources.GetObject("textSearch7.Value");
			// 
			// textControl17
			// 
			this.textControl17.Anchor = AnchorStyles.Top
				| AnchorStyles.Left
				| AnchorStyles.Right;
			this.textControl17.BackColor = SystemColors.Control;
			this.textControl17.BorderStyle = BorderStyle.None;
			this.textControl17.CheckTextSearched = false;
			this.textControl17.Enabled = false;
			this.textControl17.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textControl17.ForeColor = Color.Blue;
			this.textControl17.Location = new System.Drawing.Point(229, 110);
			this.textControl17.Name = "textControl17";
			this.textControl17.OldValue = null;
			this.textControl17.Size = new System.Drawing.Size(670, 13);
			this.textControl17.TabIndex = 7;
			this.textControl17.Value = resources.GetObject("textControl17.Value");
			// 
			// labelControl4
			// 
			this.labelControl4.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.labelControl4.ForeColor = Color.Blue;
			this.labelControl4.Location = new System.Drawing.Point(151, 166);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(400, 28);
			this.labelControl4.TabIndex = 111;
			this.labelControl4.Text = "0-Tổng hợp   1-TK 1561   2-Kho hàng+Kho hàng gửi bán   3-Kho hàng gửi bán";
			this.labelControl4.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl4.TextStringID = 1697;
			// 
			// textOption1
			// 
			this.textOption1.CharacterCasing = CharacterCasing.Upper;
			this.textOption1.CheckTextSearched = false;
			this.textOption1.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.textOption1.InputMask = "0";
			this.textOption1.Location = new System.Drawing.Point(123, 170);
			this.textOption1.Name = "textOption1";
			this.textOption1.OldValue = null;
			this.textOption1.Size = new System.Drawing.Size(22, 20);
			this.textOption1.TabIndex = 6;
			this.textOption1.Text = "0";
			this.textOption1.TextAlign = HorizontalAlignment.Center;
			this.textOption1.Value = "0";
			// 
			// labelControl8
			// 
			this.labelControl8.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.labelControl8.Location = new System.Drawing.Point(12, 166);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(100, 28);
			this.labelControl8.TabIndex = 110;
			this.labelControl8.Text = "Lấy từ";
			this.labelControl8.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl8.TextStringID = 1696;
			// 
			// FormVTH04CViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass1.DynamicBackColor = Color.White;
			dynamicFontColorClass1.DynamicFontColor = Color.Black;
			dynamicFontColorClass1.DynamicFontColorCondition = "f_italic";
			dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Times New Roman", 8.25F, FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass1);
			this.Name = "FormVTH04CViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
