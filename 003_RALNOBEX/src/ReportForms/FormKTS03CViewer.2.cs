/*
 * Report viewer form that collects filters in the top panel of ReportContainer: employee, item and
 * customer search codes, a date range and a one-character option. It fetches a table through
 * NorvaVel.ReportDataAccess.KTS01_Get and passes the chosen filters to the report as parameters.
 * The constructor seeds the date boxes from the shared EZInstance working dates, and OnMakeReport
 * writes them back. OnGenerateColumns sets the column captions and formats. OnMakeReport builds
 * DateTimeString and LocalTable, which OnSendParameters then reads.
 */
using System;
using System.Drawing;
using PublicClass;

namespace RALNOBEX.ReportForms
{
	/// <summary>Form_Report summary description.</summary>
	public class FormKTS03CViewer : Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.LabelControl LabelControl7;
		private RALNOBEX.Controls.LabelControl LabelControl8;
		private RALNOBEX.Controls.TextControl EmployeeName;
		private RALNOBEX.Controls.TextControl ItemName;
		private RALNOBEX.Controls.TextControl CustomerName;
		/// <summary>
		/// InitializeComponent links each search box through TextDisplay to the disabled name box
		/// beside it, and each box looks its code up in its own TableName. EmptyIsValid lets a
		/// blank box stand for no filter on that field.
		/// </summary>
		private RALNOBEX.Controls.TextSearch TextEmployeeSearch;
		private RALNOBEX.Controls.TextSearch TextCustomerSearch;
		private RALNOBEX.Controls.TextSearch TextItemSearch;
		private RALNOBEX.Controls.LabelControl LabelControl2;
		private RALNOBEX.Controls.TextDate TextEndDate;
		private RALNOBEX.Controls.LabelControl LabelControl6;
		private RALNOBEX.Controls.TextDate TextStartDate;
		private RALNOBEX.Controls.LabelControl LabelControl4;
		private RALNOBEX.Controls.LabelControl LabelControl5;
		private RALNOBEX.Controls.TextOption TextOption1;
		private RALNOBEX.Controls.LabelControl LabelControl3;

		public FormKTS03CViewer()
		{
			// Dynamic controls instance initialize
			InitializeComponent();

			// Default value
			TextStartDate.Value = EZInstance.StartWorkingDate;
			// These defaults come after InitializeComponent, which assigns resource values to the
			// date boxes; in the other order those values would replace them.
			TextEndDate.Value = EZInstance.EndWorkingDate;
		}

		protected override void Dispose(bool disposing)
		{
			// Clean up any resources being used.
			if (disposing && components != null) components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>Required method for Designer support - do not modify contents with the code editor.</summary>
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager reportString = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS03CViewer));
			PublicClass.DynamicFontColorClass dynamicFontColor = new PublicClass.DynamicFontColorClass();

			// Controls
			this.LabelControl7 = new RALNOBEX.Controls.LabelControl();
			this.LabelControl8 = new RALNOBEX.Controls.LabelControl();
			this.ItemName = new RALNOBEX.Controls.TextControl();
			this.TextItemSearch = new RALNOBEX.Controls.TextSearch();
			this.TextEmployeeSearch = new RALNOBEX.Controls.TextSearch();
			this.EmployeeName = new RALNOBEX.Controls.TextControl();
			this.LabelControl4 = new RALNOBEX.Controls.LabelControl();
			this.TextCustomerSearch = new RALNOBEX.Controls.TextSearch();
			this.CustomerName = new RALNOBEX.Controls.TextControl();
			this.TextEndDate = new RALNOBEX.Controls.TextDate();
			this.LabelControl6 = new RALNOBEX.Controls.LabelControl();
			this.TextStartDate = new RALNOBEX.Controls.TextDate();
			this.LabelControl2 = new RALNOBEX.Controls.LabelControl();
			this.LabelControl5 = new RALNOBEX.Controls.LabelControl();
			this.TextOption1 = new RALNOBEX.Controls.TextOption();
			this.LabelControl3 = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();

			// ReportContainer.Panel1
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl5);
			this.ReportContainer.Panel1.Controls.Add(this.TextOption1);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl3);
			this.ReportContainer.Panel1.Controls.Add(this.TextEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl6);
			this.ReportContainer.Panel1.Controls.Add(this.TextStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl2);
			this.ReportContainer.Panel1.Controls.Add(this.EmployeeName);
			this.ReportContainer.Panel1.Controls.Add(this.CustomerName);
			this.ReportContainer.Panel1.Controls.Add(this.ItemName);
			this.ReportContainer.Panel1.Controls.Add(this.TextEmployeeSearch);
			this.ReportContainer.Panel1.Controls.Add(this.TextCustomerSearch);
			this.ReportContainer.Panel1.Controls.Add(this.TextItemSearch);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl4);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl8);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl7);
			this.ReportContainer.SplitterDistance = 136;

			// TextValidateLastControl
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);

			// LabelControl7
			this.LabelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LabelControl7.Location = new System.Drawing.Point(12, 38);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new System.Drawing.Size(100, 28);
			this.LabelControl7.TabIndex = 3;
			this.LabelControl7.Text = "거래처명";
			this.LabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl7.TextStringID = 1482;

			// LabelControl8
			this.LabelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LabelControl8.Location = new System.Drawing.Point(12, 6);
			this.LabelControl8.Name = "LabelControl8";
			this.LabelControl8.Size = new System.Drawing.Size(100, 28);
			this.LabelControl8.TabIndex = 0;
			this.LabelControl8.Text = "거래처코드";
			this.LabelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl8.TextStringID = 1481;

			// ItemName
			this.ItemName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.ItemName.BackColor = System.Drawing.SystemColors.Control;
			this.ItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ItemName.CheckTextSearched = false;
			this.ItemName.Enabled = false;
			this.ItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ItemName.ForeColor = System.Drawing.Color.Blue;
			this.ItemName.Location = new System.Drawing.Point(229, 14);
			this.ItemName.Name = "ItemName";
			this.ItemName.OldValue = null;
			this.ItemName.Size = new System.Drawing.Size(670, 13);
			this.ItemName.TabIndex = 2;
			this.ItemName.Value = reportString.GetObject("ItemName.Value");

			// TextItemSearch
			this.TextItemSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextItemSearch.CheckTextSearched = false;
			this.TextItemSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextItemSearch.EmptyIsValid = true;
			this.TextItemSearch.FieldDisplay = "F_ITEM_ID";
			this.TextItemSearch.FieldName = "";
			this.TextItemSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextItemSearch.FoundIsValid = true;
			this.TextItemSearch.Location = new System.Drawing.Point(123, 10);
			this.TextItemSearch.MaxLength = 32;
			this.TextItemSearch.Name = "TextItemSearch";
			this.TextItemSearch.OldValue = null;
			this.TextItemSearch.Size = new System.Drawing.Size(100, 20);
			this.TextItemSearch.TabIndex = 1;
			this.TextItemSearch.TableName = "CUS_PF_5006";
			this.TextItemSearch.TextDisplay = this.ItemName;
			this.TextItemSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextItemSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextItemSearch.Value = reportString.GetObject("TextItemSearch.Value");

			// TextEmployeeSearch
			this.TextEmployeeSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextEmployeeSearch.CheckTextSearched = false;
			this.TextEmployeeSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextEmployeeSearch.EmptyIsValid = true;
			this.TextEmployeeSearch.FieldDisplay = "F_EMPLOYEE_ID";
			this.TextEmployeeSearch.FieldName = "";
			this.TextEmployeeSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextEmployeeSearch.FoundIsValid = true;
			this.TextEmployeeSearch.Location = new System.Drawing.Point(123, 74);
			this.TextEmployeeSearch.MaxLength = 32;
			this.TextEmployeeSearch.Name = "TextEmployeeSearch";
			this.TextEmployeeSearch.OldValue = null;
			this.TextEmployeeSearch.Size = new System.Drawing.Size(100, 20);
			this.TextEmployeeSearch.TabIndex = 7;
			this.TextEmployeeSearch.TableName = "CUS_PF_5004";
			this.TextEmployeeSearch.TextDisplay = this.EmployeeName;
			this.TextEmployeeSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextEmployeeSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextEmployeeSearch.Value = reportString.GetObject("TextEmployeeSearch.Value");

			// EmployeeName
			this.EmployeeName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.EmployeeName.BackColor = System.Drawing.SystemColors.Control;
			this.EmployeeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.EmployeeName.CheckTextSearched = false;
			this.EmployeeName.Enabled = false;
			this.EmployeeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.EmployeeName.ForeColor = System.Drawing.Color.Blue;
			this.EmployeeName.Location = new System.Drawing.Point(229, 78);
			this.EmployeeName.Name = "EmployeeName";
			this.EmployeeName.OldValue = null;
			this.EmployeeName.Size = new System.Drawing.Size(670, 13);
			this.EmployeeName.TabIndex = 8;
			this.EmployeeName.Value = reportString.GetObject("EmployeeName.Value");

			// LabelControl4
			this.LabelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LabelControl4.Location = new System.Drawing.Point(12, 70);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(100, 28);
			this.LabelControl4.TabIndex = 6;
			this.LabelControl4.Text = "담당자";
			this.LabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl4.TextStringID = 1241;

			// TextCustomerSearch
			this.TextCustomerSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextCustomerSearch.CheckTextSearched = false;
			this.TextCustomerSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextCustomerSearch.EmptyIsValid = true;
			this.TextCustomerSearch.FieldDisplay = "F_EMPLOYEE_ID";
			this.TextCustomerSearch.FieldName = "";
			this.TextCustomerSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextCustomerSearch.FoundIsValid = true;
			this.TextCustomerSearch.Location = new System.Drawing.Point(123, 42);
			this.TextCustomerSearch.MaxLength = 32;
			this.TextCustomerSearch.Name = "TextCustomerSearch";
			this.TextCustomerSearch.OldValue = null;
			this.TextCustomerSearch.Size = new System.Drawing.Size(100, 20);
			this.TextCustomerSearch.TabIndex = 4;
			this.TextCustomerSearch.TableName = "CUS_PF_5003";
			this.TextCustomerSearch.TextDisplay = this.CustomerName;
			this.TextCustomerSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextCustomerSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextCustomerSearch.Value = reportString.GetObject("TextCustomerSearch.Value");

			// CustomerName
			this.CustomerName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.CustomerName.BackColor = System.Drawing.SystemColors.Control;
			this.CustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.CustomerName.CheckTextSearched = false;
			this.CustomerName.Enabled = false;
			this.CustomerName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CustomerName.ForeColor = System.Drawing.Color.Blue;
			this.CustomerName.Location = new System.Drawing.Point(229, 46);
			this.CustomerName.Name = "CustomerName";
			this.CustomerName.OldValue = null;
			this.CustomerName.Size = new System.Drawing.Size(670, 13);
			this.CustomerName.TabIndex = 5;
			this.CustomerName.Value = reportString.GetObject("CustomerName.Value");

			// TextEndDate
			this.TextEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TextEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextEndDate.Location = new System.Drawing.Point(351, 106);
			this.TextEndDate.Mask = "9999-99-99";
			this.TextEndDate.Name = "TextEndDate";
			this.TextEndDate.OldValue = null;
			this.TextEndDate.Size = new System.Drawing.Size(100, 20);
			this.TextEndDate.TabIndex = 12;
			this.TextEndDate.Value = reportString.GetObject("TextEndDate.Value");

			// LabelControl6
			this.LabelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LabelControl6.Location = new System.Drawing.Point(245, 102);
			this.LabelControl6.Name = "LabelControl6";
			this.LabelControl6.Size = new System.Drawing.Size(100, 28);
			this.LabelControl6.TabIndex = 11;
			this.LabelControl6.Text = "~";
			this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelControl6.TextStringID = 272;

			// TextStartDate
			this.TextStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TextStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextStartDate.Location = new System.Drawing.Point(123, 106);
			this.TextStartDate.Mask = "9999-99-99";
			this.TextStartDate.Name = "TextStartDate";
			this.TextStartDate.OldValue = null;
			this.TextStartDate.Size = new System.Drawing.Size(100, 20);
			this.TextStartDate.TabIndex = 10;
			this.TextStartDate.Value = reportString.GetObject("TextStartDate.Value");

			// LabelControl2
			this.LabelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LabelControl2.Location = new System.Drawing.Point(12, 102);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(100, 28);
			this.LabelControl2.TabIndex = 9;
			this.LabelControl2.Text = "마감일자";
			this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl2.TextStringID = 273;

			// LabelControl5
			this.LabelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LabelControl5.ForeColor = System.Drawing.Color.Blue;
			this.LabelControl5.Location = new System.Drawing.Point(602, 102);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(300, 28);
			this.LabelControl5.TabIndex = 15;
			this.LabelControl5.Text = "YYYY-MM-DD";
			this.LabelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl5.TextStringID = 1834;

			// TextOption1
			this.TextOption1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextOption1.CheckTextSearched = false;
			this.TextOption1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TextOption1.InputMask = "Number";
			this.TextOption1.Location = new System.Drawing.Point(574, 106);
			this.TextOption1.Name = "TextOption1";
			this.TextOption1.OldValue = null;
			this.TextOption1.Size = new System.Drawing.Size(22, 20);
			this.TextOption1.TabIndex = 14;
			this.TextOption1.Text = "A";
			this.TextOption1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TextOption1.Value = "A";

			// LabelControl3
			this.LabelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LabelControl3.Location = new System.Drawing.Point(468, 102);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(100, 28);
			this.LabelControl3.TabIndex = 13;
			this.LabelControl3.Text = "날짜분류";
			this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelControl3.TextStringID = 1835;

			// FormKTS03CViewer
			CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColor.DynamicFontColorCondition = "1";
			dynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			DynamicFontColors.Add(dynamicFontColor);
			this.Name = "FormKTS03CViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		protected override void OnGenerateColumns()
		{
			// 다국어 생성
			DynamicLanguageColumns.Clear();
			// Clearing first keeps repeated calls from adding the language pair twice. The
			// local-language entry is the employee code field and the foreign-language entry is
			// the first-name field.
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "F_EMPLOYEE_ID"));
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "F_FIRST_NAME"));
			
			// Assign an array to the .NET object property.
			LocalColNames = new object[][]
			{
				new object[] {"F_CUSTOMER_ID", EZInstance.GetTextString(1958, false) + "(" + EZInstance.GetTextString(644, true), "EMPLOYEE_ID", null},
				new object[] {"F_EMPLOYEE_ID", EZInstance.GetTextString(1958, false) + "(" + EZInstance.GetTextString(1184, false) + "(" + EZInstance.GetTextString(622, true), "EMPLOYEE_ID", null},
				new object[] {"F_FIRST_NAME", EZInstance.GetTextString(1958, false) + "(" + EZInstance.GetTextString(1184, false) + "(" + EZInstance.GetTextString(623, true), "EMPLOYEE_ID", null},
				new object[] {"F_ITEM_ID", EZInstance.GetTextString(284, false) + "(" + EZInstance.GetTextString(1923, true), "ITEM_ID", null},
				new object[] {"F_ITEM_NAME", EZInstance.GetTextString(284, false) + "(" + EZInstance.GetTextString(1757, true), "ITEM_ID", null},
				new object[] {"F_INVOICED_QT", EZInstance.GetTextString(1227, true), "ITEM_ID", EZInstance.TextNumericFormat.IntNumber},
				new object[] {"F_SAL_AMTL", EZInstance.GetTextString(968, true), "ITEM_ID", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"F_MTRL_AMTL", EZInstance.GetTextString(1757, false) + "(" + EZInstance.GetTextString(552, true), "ITEM_ID", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"F_OUTSRC_AMTL", EZInstance.GetTextString(1757, false) + "(" + EZInstance.GetTextString(1383, true), "ITEM_ID", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"F_DDCTN_AMTL", EZInstance.GetTextString(1757, false) + "(" + EZInstance.GetTextString(554, true), "ITEM_ID", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"F_AMTL", EZInstance.GetTextString(416, false) + "(" + EZInstance.GetTextString(638, true), "EMPLOYEE_ID", null},
				new object[] {"F_CNT", EZInstance.GetTextString(416, false) + "(" + EZInstance.GetTextString(639, true), "EMPLOYEE_ID", null},
			};

			// Each LocalColNames row holds a field name, then a caption joined from text strings
			// with "(" between parts (F_ITEM_ID gets text 284 + "(" + text 1923), then EMPLOYEE_ID
			// or ITEM_ID, then a numeric format or null. The base call comes last, after both
			// lists are filled.
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			//검색조건
			EZInstance.StartWorkingDate = (DateTime)TextStartDate.Value;
			// The cast needs each date box to hold a DateTime. Storing the range in EZInstance
			// makes it the default for the next form built from these working dates.
			EZInstance.EndWorkingDate = (DateTime)TextEndDate.Value;
			// Joins report text 273, " : ", the start date as yyyy-MM-dd, " : ", report text 1322,
			// " : " and the end date. OnSendParameters passes this on as the DateTimeString
			// parameter.
			DateTimeString = EZInstance.GetReportString(273) + " : " + String.Format("{0:yyyy-MM-dd}", TextStartDate.Value) + " : " + EZInstance.GetReportString(1322) + " : " + String.Format("{0:yyyy-MM-dd}", TextEndDate.Value);

			// 리포트 DataSetLocal 생성
			NorvaVel.ReportDataAccess Report = new NorvaVel.ReportDataAccess();
			// The filters go straight to KTS01_Get, including blank search codes and TextOption1's
			// value, which starts as "A". The result is assigned to LocalTable before the base
			// call.
			LocalTable = Report.KTS01_Get(EZInstance.Subsidiaries, TextStartDate.Value, TextEndDate.Value, TextEmployeeSearch.Value, TextItemSearch.Value, TextCustomerSearch.Value, TextOption1.Value, EZInstance.NullData, EZInstance.DefLanguage);
			
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			// 검색조건
			StimulReport["DateTimeString"] = DateTimeString;

			// Each label parameter is set only when its search code is non-empty. Its text is a
			// report caption, ":", the name value merged with the looked-up field, then the code
			// in parentheses, so a code E01 ends in "(E01)".
			if (!String.IsNullOrEmpty(TextEmployeeSearch.Value.ToString()))
				StimulReport["LabelValue1"] = EZInstance.GetReportString(323) + ":" + EZInstance.MergeReportString(EmployeeName.Value, TextEmployeeSearch.GetFieldData("F_FIRST_NAME")) + "(" + TextEmployeeSearch.Value + ")";
			if (!String.IsNullOrEmpty(TextItemSearch.Value.ToString()))
				StimulReport["LabelValue2"] = EZInstance.GetReportString(1238) + ":" + EZInstance.MergeReportString(ItemName.Value, TextItemSearch.GetFieldData("F_ITEM_NAME")) + "(" + TextItemSearch.Value + ")";
			// LabelValue3 follows the same pattern with the customer code and its name box.
			if (!String.IsNullOrEmpty(TextCustomerSearch.Value.ToString()))
				StimulReport["LabelValue3"] = EZInstance.GetReportString(1397) + ":" + EZInstance.MergeReportString(CustomerName.Value, TextCustomerSearch.GetFieldData("F_FIRST_NAME")) + "(" + TextCustomerSearch.Value + ")";
		}
	}
}
