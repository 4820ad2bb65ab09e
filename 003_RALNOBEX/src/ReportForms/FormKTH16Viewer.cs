/*
 * A report filter form that collects a date range, customer, case-code and case-subcode ranges and
 * an intercompany option, then loads a data table for the inherited viewer. The constructor fills
 * the dates from the shared EZInstance working dates, and OnShown restores the code ranges from
 * NorvaVel buffer entries. OnMakeReport writes the dates and ranges back to those same shared
 * places, so the next opening of the form starts from the last run's filters. It then builds the
 * date header text and fetches the table through KTH16_Get. OnSendParameters hands that header
 * text to the report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
namespace RALNOBEX.ReportForms
{
	public class FormKTH16Viewer : FormReportViewer
	{
		private System.ComponentModel.IContainer components;
		private TextDate textEndDate;
		private LabelControl labelEndDate;
		private TextDate textStartDate;
		private LabelControl labelStartDate;
		private TextSearch textCustomerTo;
		private LabelControl labelCustomerTo;
		private TextSearch textCustomerFrom;
		private LabelControl labelCustomerFrom;
		private LabelControl labelIntercompany;
		private TextOption optionIntercompany;
		private LabelControl labelDefaultListing;
		private LabelControl labelCaseCodeFrom;
		private TextSearch textCaseCodeFrom;
		private LabelControl labelCaseCodeTo;
		private TextSearch textCaseCodeTo;
		private LabelControl labelCaseSubCodeFrom;
		private TextSearch textCaseSubCodeFrom;
		private LabelControl labelCaseSubCodeTo;
		private TextSearch textCaseSubCodeTo;
		
		public FormKTH16Viewer()
		{
			InitializeComponent();
			// These working dates are overwritten by OnMakeReport, so they carry the last run's
			// range rather than a fixed default.
			textStartDate.Value = EZInstance.StartWorkingDate;
			textEndDate.Value = EZInstance.EndWorkingDate;
		}
		protected override void OnShown(EventArgs e)
		{
			// An empty buffered "from" value becomes an empty string and an empty "to" value
			// becomes sixteen Z characters. With no saved filter, each range therefore runs from
			// "" to "ZZZZZZZZZZZZZZZZ". The buffer keys must match the ones written in
			// OnMakeReport.
			textCustomerFrom.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("Customer1").ToString()) ? "" : NorvaVel.NorvaVel.GetBuffer("Customer1");
			textCustomerTo.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("Customer2").ToString()) ? "ZZZZZZZZZZZZZZZZ" : NorvaVel.NorvaVel.GetBuffer("Customer2");
			textCaseCodeFrom.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("CaseCode1").ToString()) ? "" : NorvaVel.NorvaVel.GetBuffer("CaseCode1");
			textCaseCodeTo.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("CaseCode2").ToString()) ? "ZZZZZZZZZZZZZZZZ" : NorvaVel.NorvaVel.GetBuffer("CaseCode2");
			textCaseSubCodeFrom.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("CaseSubCode1").ToString()) ? "" : NorvaVel.NorvaVel.GetBuffer("CaseSubCode1");
			textCaseSubCodeTo.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("CaseSubCode2").ToString()) ? "ZZZZZZZZZZZZZZZZ" : NorvaVel.NorvaVel.GetBuffer("CaseSubCode2");
			base.OnShown(e);
		}
		protected override void OnGenerateColumns()
		{
			DynamicLanguageColumns.Clear();
			// The column keys "a" and "b" are registered as local- and foreign-language fields,
			// and they also appear as rows in LocalColNames below.
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "a"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "b"));
			// Each row holds four items: the column key, a header caption made of text-string ids
			// joined with "_", a type letter, and a numeric format. Rows with "d" carry null as
			// the format, and rows with "l" carry the local amount format.
			LocalColNames = new[] {
				new object[] { "g", EZInstance.GetTextString(323, false) + "_" + EZInstance.GetTextString(644, true), "d", null },
				new object[] { "a", EZInstance.GetTextString(323, false) + "_" + EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(622, true), "d", null },
				new object[] { "b", EZInstance.GetTextString(323, false) + "_" + EZInstance.GetTextString(1184, false) + "_" + EZInstance.GetTextString(623, true), "d", null },
				new object[] { "c", EZInstance.GetTextString(1371, true), "l", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "h", EZInstance.GetTextString(570, true), "l", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "i", EZInstance.GetTextString(354, true), "l", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "f", EZInstance.GetTextString(403, true), "l", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "j", EZInstance.GetTextString(1574, true), "l", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "k", EZInstance.GetTextString(338, false) + "_" + EZInstance.GetTextString(1934, true), "l", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "l", EZInstance.GetTextString(338, false) + "_" + EZInstance.GetTextString(1935, true), "l", EZInstance.TextNumericFormat.LocalAmount },
				new object[] { "m", EZInstance.GetTextString(1372, true), "l", EZInstance.TextNumericFormat.LocalAmount }
			};
			base.OnGenerateColumns();
		}
		protected override void OnMakeReport()
		{
			// If either date is not a DateTime, the method returns at once. Nothing is saved, no
			// data is fetched, and base.OnMakeReport is not called.
			if (!(textStartDate.Value is DateTime) || !(textEndDate.Value is DateTime))
			{
				return;
			}
			EZInstance.StartWorkingDate = (DateTime)textStartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)textEndDate.Value;
			// The buffer stores each control's Text, while the query below uses its Value. OnShown
			// later reads this Text back into Value.
			NorvaVel.NorvaVel.SetBuffer("Customer1", textCustomerFrom.Text);
			NorvaVel.NorvaVel.SetBuffer("Customer2", textCustomerTo.Text);
			NorvaVel.NorvaVel.SetBuffer("CaseCode1", textCaseCodeFrom.Text);
			NorvaVel.NorvaVel.SetBuffer("CaseCode2", textCaseCodeTo.Text);
			NorvaVel.NorvaVel.SetBuffer("CaseSubCode1", textCaseSubCodeFrom.Text);
			NorvaVel.NorvaVel.SetBuffer("CaseSubCode2", textCaseSubCodeTo.Text);
			// For example, this yields the caption for id 273, then "_:_", the start date in short
			// date format, "_:_", the caption for id 1322, "_:_", and the end date.
			DateTimeString = EZInstance.GetReportString(273) + "_:_" + string.Format("{0:d}", textStartDate.Value) + "_:_" + EZInstance.GetReportString(1322) + "_:_" + string.Format("{0:d}", textEndDate.Value);
			ReportDataAccess oRDA = new NorvaVel.ReportDataAccess();
			// LocalTable must be assigned before base.OnMakeReport runs on the next line, since
			// that call comes after the fetch.
			LocalTable = oRDA.KTH16_Get(EZInstance.Subsidiaries, textStartDate.Value, textEndDate.Value, textCustomerFrom.Value, textCustomerTo.Value, textCaseCodeFrom.Value, textCaseCodeTo.Value, textCaseSubCodeFrom.Value, textCaseSubCodeTo.Value, optionIntercompany.Value, EZInstance.DefLanguage);
			base.OnMakeReport();
		}
		protected override void OnSendParameters()
		{
			// DateTimeString is set in OnMakeReport. If that method returned early, whatever value
			// it already held is sent instead.
			StimulReport["DateTimeString"] = DateTimeString;
		}
		
		#region Windows Form Designer generated code
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH16Viewer));
			this.textEndDate = new TextDate();
			this.labelEndDate = new LabelControl();
			this.textStartDate = new TextDate();
			this.labelStartDate = new LabelControl();
			this.textCustomerTo = new TextSearch();
			this.labelCustomerTo = new LabelControl();
			this.textCustomerFrom = new TextSearch();
			this.labelCustomerFrom = new LabelControl();
			this.labelIntercompany = new LabelControl();
			this.optionIntercompany = new TextOption();
			this.labelDefaultListing = new LabelControl();
			this.labelCaseCodeFrom = new LabelControl();
			this.textCaseCodeFrom = new TextSearch();
			this.labelCaseCodeTo = new LabelControl();
			this.textCaseCodeTo = new TextSearch();
			this.labelCaseSubCodeFrom = new LabelControl();
			this.textCaseSubCodeFrom = new TextSearch();
			this.labelCaseSubCodeTo = new LabelControl();
			this.textCaseSubCodeTo = new TextSearch();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			//
			//ReportContainer.Panel1
			//
			this.ReportContainer.Panel1.Controls.Add(this.labelIntercompany);
			this.ReportContainer.Panel1.Controls.Add(this.optionIntercompany);
			this.ReportContainer.Panel1.Controls.Add(this.labelDefaultListing);
			this.ReportContainer.Panel1.Controls.Add(this.textCaseSubCodeTo);
			this.ReportContainer.Panel1.Controls.Add(this.textCaseCodeTo);
			this.ReportContainer.Panel1.Controls.Add(this.textCustomerTo);
			this.ReportContainer.Panel1.Controls.Add(this.labelCaseSubCodeTo);
			this.ReportContainer.Panel1.Controls.Add(this.labelCaseCodeTo);
			this.ReportContainer.Panel1.Controls.Add(this.labelCustomerTo);
			this.ReportContainer.Panel1.Controls.Add(this.textCaseSubCodeFrom);
			this.ReportContainer.Panel1.Controls.Add(this.labelCaseSubCodeFrom);
			this.ReportContainer.Panel1.Controls.Add(this.textCaseCodeFrom);
			this.ReportContainer.Panel1.Controls.Add(this.labelCaseCodeFrom);
			this.ReportContainer.Panel1.Controls.Add(this.textCustomerFrom);
			this.ReportContainer.Panel1.Controls.Add(this.labelCustomerFrom);
			this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.labelEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.textStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.labelStartDate);
			this.ReportContainer.SplitterDistance = 136;
			//
			//textEndDate
			//
			this.textEndDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.textEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textEndDate.Location = new System.Drawing.Point(391, 10);
			this.textEndDate.Mask = "9999/99/99";
			this.textEndDate.Name = "qdr";
			this.textEndDate.OldValue = null;
			this.textEndDate.Size = new System.Drawing.Size(100, 20);
			this.textEndDate.TabIndex = 1;
			this.textEndDate.Value = resources.GetObject("qdr.Value");
			//
			//labelEndDate
			//
			this.labelEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelEndDate.Location = new System.Drawing.Point(276, 6);
			this.labelEndDate.Name = "qds";
			this.labelEndDate.Size = new System.Drawing.Size(110, 28);
			this.labelEndDate.TabIndex = 97;
			this.labelEndDate.Text = "EndDatePeriod";
			this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelEndDate.TextStringID = 272;
			//
			//textStartDate
			//
			this.textStartDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.textStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textStartDate.Location = new System.Drawing.Point(128, 10);
			this.textStartDate.Mask = "9999/99/99";
			this.textStartDate.Name = "qdt";
			this.textStartDate.OldValue = null;
			this.textStartDate.Size = new System.Drawing.Size(100, 20);
			this.textStartDate.TabIndex = 0;
			this.textStartDate.Value = resources.GetObject("qdt.Value");
			//
			//labelStartDate
			//
			this.labelStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelStartDate.Location = new System.Drawing.Point(12, 6);
			this.labelStartDate.Name = "qdu";
			this.labelStartDate.Size = new System.Drawing.Size(110, 28);
			this.labelStartDate.TabIndex = 98;
			this.labelStartDate.Text = "StartingDatePeriod";
			this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelStartDate.TextStringID = 273;
			//
			//textCustomerTo
			//
			this.textCustomerTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textCustomerTo.CheckTextSearched = false;
			this.textCustomerTo.DisabledForeColor = Color.Empty;
			this.textCustomerTo.FieldDisplay = "Datum_variaveis";
			this.textCustomerTo.FieldName = "";
			this.textCustomerTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textCustomerTo.FoundIsValid = true;
			this.textCustomerTo.Location = new System.Drawing.Point(391, 42);
			this.textCustomerTo.MaxLength = 32;
			this.textCustomerTo.Name = "qdv";
			this.textCustomerTo.OldValue = null;
			this.textCustomerTo.Size = new System.Drawing.Size(100, 20);
			this.textCustomerTo.TabIndex = 3;
			this.textCustomerTo.TableName = "xcln";
			this.textCustomerTo.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textCustomerTo.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textCustomerTo.Value = resources.GetObject("qdv.Value");
			//
			//labelCustomerTo
			//
			this.labelCustomerTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelCustomerTo.Location = new System.Drawing.Point(276, 38);
			this.labelCustomerTo.Name = "qdw";
			this.labelCustomerTo.Size = new System.Drawing.Size(110, 28);
			this.labelCustomerTo.TabIndex = 115;
			this.labelCustomerTo.Text = "ToClienting";
			this.labelCustomerTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelCustomerTo.TextStringID = 1600;
			//
			//textCustomerFrom
			//
			this.textCustomerFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textCustomerFrom.CheckTextSearched = false;
			this.textCustomerFrom.DisabledForeColor = Color.Empty;
			this.textCustomerFrom.FieldDisplay = "Datum_variaveis";
			this.textCustomerFrom.FieldName = "";
			this.textCustomerFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textCustomerFrom.FoundIsValid = true;
			this.textCustomerFrom.Location = new System.Drawing.Point(128, 42);
			this.textCustomerFrom.MaxLength = 32;
			this.textCustomerFrom.Name = "qdx";
			this.textCustomerFrom.OldValue = null;
			this.textCustomerFrom.Size = new System.Drawing.Size(100, 20);
			this.textCustomerFrom.TabIndex = 2;
			this.textCustomerFrom.TableName = "xcln";
			this.textCustomerFrom.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textCustomerFrom.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textCustomerFrom.Value = resources.GetObject("qdx.Value");
			//
			//labelCustomerFrom
			//
			this.labelCustomerFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelCustomerFrom.Location = new System.Drawing.Point(12, 38);
			this.labelCustomerFrom.Name = "qdy";
			this.labelCustomerFrom.Size = new System.Drawing.Size(110, 28);
			this.labelCustomerFrom.TabIndex = 114;
			this.labelCustomerFrom.Text = "FromClienting";
			this.labelCustomerFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCustomerFrom.TextStringID = 1286;
			//
			//labelIntercompany
			//
			this.labelIntercompany.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelIntercompany.ForeColor = Color.Blue;
			this.labelIntercompany.Location = new System.Drawing.Point(669, 102);
			this.labelIntercompany.Name = "qdz";
			this.labelIntercompany.Size = new System.Drawing.Size(210, 28);
			this.labelIntercompany.TabIndex = 118;
			this.labelIntercompany.Text = "IntercompanyTransaction";
			this.labelIntercompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelIntercompany.TextStringID = 1599;
			//
			//optionIntercompany
			//
			this.optionIntercompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.optionIntercompany.CheckTextSearched = false;
			this.optionIntercompany.DisabledForeColor = Color.Blue;
			this.optionIntercompany.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.optionIntercompany.InputMask = "C";
			this.optionIntercompany.Location = new System.Drawing.Point(641, 106);
			this.optionIntercompany.Name = "qea";
			this.optionIntercompany.OldValue = null;
			this.optionIntercompany.Size = new System.Drawing.Size(22, 20);
			this.optionIntercompany.TabIndex = 8;
			this.optionIntercompany.Text = "N";
			this.optionIntercompany.TextAlign = HorizontalAlignment.Center;
			this.optionIntercompany.Value = "N";
			//
			//labelDefaultListing
			//
			this.labelDefaultListing.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelDefaultListing.Location = new System.Drawing.Point(525, 102);
			this.labelDefaultListing.Name = "qeb";
			this.labelDefaultListing.Size = new System.Drawing.Size(110, 28);
			this.labelDefaultListing.TabIndex = 117;
			this.labelDefaultListing.Text = "DefaultListing";
			this.labelDefaultListing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelDefaultListing.TextStringID = 476;
			//
			//labelCaseCodeFrom
			//
			this.labelCaseCodeFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelCaseCodeFrom.Location = new System.Drawing.Point(12, 70);
			this.labelCaseCodeFrom.Name = "qej";
			this.labelCaseCodeFrom.Size = new System.Drawing.Size(110, 28);
			this.labelCaseCodeFrom.TabIndex = 114;
			this.labelCaseCodeFrom.Text = "FromCaseCode";
			this.labelCaseCodeFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCaseCodeFrom.TextStringID = 1287;
			//
			//textCaseCodeFrom
			//
			this.textCaseCodeFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textCaseCodeFrom.CheckTextSearched = false;
			this.textCaseCodeFrom.DisabledForeColor = Color.Empty;
			this.textCaseCodeFrom.FieldDisplay = "Datum_variaveis";
			this.textCaseCodeFrom.FieldName = "";
			this.textCaseCodeFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textCaseCodeFrom.FoundIsValid = true;
			this.textCaseCodeFrom.Location = new System.Drawing.Point(128, 74);
			this.textCaseCodeFrom.MaxLength = 32;
			this.textCaseCodeFrom.Name = "qei";
			this.textCaseCodeFrom.OldValue = null;
			this.textCaseCodeFrom.Size = new System.Drawing.Size(100, 20);
			this.textCaseCodeFrom.TabIndex = 4;
			this.textCaseCodeFrom.TableName = "xcln";
			this.textCaseCodeFrom.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textCaseCodeFrom.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textCaseCodeFrom.Value = resources.GetObject("qei.Value");
			//
			//labelCaseCodeTo
			//
			this.labelCaseCodeTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelCaseCodeTo.Location = new System.Drawing.Point(276, 70);
			this.labelCaseCodeTo.Name = "qef";
			this.labelCaseCodeTo.Size = new System.Drawing.Size(110, 28);
			this.labelCaseCodeTo.TabIndex = 115;
			this.labelCaseCodeTo.Text = "ToCaseCode";
			this.labelCaseCodeTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelCaseCodeTo.TextStringID = 1285;
			//
			//textCaseCodeTo
			//
			this.textCaseCodeTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textCaseCodeTo.CheckTextSearched = false;
			this.textCaseCodeTo.DisabledForeColor = Color.Empty;
			this.textCaseCodeTo.FieldDisplay = "Datum_variaveis";
			this.textCaseCodeTo.FieldName = "";
			this.textCaseCodeTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textCaseCodeTo.FoundIsValid = true;
			this.textCaseCodeTo.Location = new System.Drawing.Point(391, 74);
			this.textCaseCodeTo.MaxLength = 32;
			this.textCaseCodeTo.Name = "qed";
			this.textCaseCodeTo.OldValue = null;
			this.textCaseCodeTo.Size = new System.Drawing.Size(100, 20);
			this.textCaseCodeTo.TabIndex = 5;
			this.textCaseCodeTo.TableName = "xcln";
			this.textCaseCodeTo.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textCaseCodeTo.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textCaseCodeTo.Value = resources.GetObject("qed.Value");
			//
			//labelCaseSubCodeFrom
			//
			this.labelCaseSubCodeFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelCaseSubCodeFrom.Location = new System.Drawing.Point(12, 102);
			this.labelCaseSubCodeFrom.Name = "qeh";
			this.labelCaseSubCodeFrom.Size = new System.Drawing.Size(110, 28);
			this.labelCaseSubCodeFrom.TabIndex = 114;
			this.labelCaseSubCodeFrom.Text = "FromCaseSubCode";
			this.labelCaseSubCodeFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCaseSubCodeFrom.TextStringID = 1437;
			//
			//textCaseSubCodeFrom
			//
			this.textCaseSubCodeFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textCaseSubCodeFrom.CheckTextSearched = false;
			this.textCaseSubCodeFrom.DisabledForeColor = Color.Empty;
			this.textCaseSubCodeFrom.FieldDisplay = "Datum_variaveis";
			this.textCaseSubCodeFrom.FieldName = "";
			this.textCaseSubCodeFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textCaseSubCodeFrom.FoundIsValid = true;
			this.textCaseSubCodeFrom.Location = new System.Drawing.Point(128, 106);
			this.textCaseSubCodeFrom.MaxLength = 32;
			this.textCaseSubCodeFrom.Name = "qeg";
			this.textCaseSubCodeFrom.OldValue = null;
			this.textCaseSubCodeFrom.Size = new System.Drawing.Size(100, 20);
			this.textCaseSubCodeFrom.TabIndex = 6;
			this.textCaseSubCodeFrom.TableName = "xcln";
			this.textCaseSubCodeFrom.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textCaseSubCodeFrom.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textCaseSubCodeFrom.Value = resources.GetObject("qeg.Value");
			//
			//labelCaseSubCodeTo
			//
			this.labelCaseSubCodeTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelCaseSubCodeTo.Location = new System.Drawing.Point(276, 102);
			this.labelCaseSubCodeTo.Name = "qee";
			this.labelCaseSubCodeTo.Size = new System.Drawing.Size(110, 28);
			this.labelCaseSubCodeTo.TabIndex = 115;
			this.labelCaseSubCodeTo.Text = "ToCaseSubCode";
			this.labelCaseSubCodeTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelCaseSubCodeTo.TextStringID = 1438;
			//
			//textCaseSubCodeTo
			//
			this.textCaseSubCodeTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textCaseSubCodeTo.CheckTextSearched = false;
			this.textCaseSubCodeTo.DisabledForeColor = Color.Empty;
			this.textCaseSubCodeTo.FieldDisplay = "Datum_variaveis";
			this.textCaseSubCodeTo.FieldName = "";
			this.textCaseSubCodeTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textCaseSubCodeTo.FoundIsValid = true;
			this.textCaseSubCodeTo.Location = new System.Drawing.Point(391, 106);
			this.textCaseSubCodeTo.MaxLength = 32;
			this.textCaseSubCodeTo.Name = "qec";
			this.textCaseSubCodeTo.OldValue = null;
			this.textCaseSubCodeTo.Size = new System.Drawing.Size(100, 20);
			this.textCaseSubCodeTo.TabIndex = 7;
			this.textCaseSubCodeTo.TableName = "xcln";
			this.textCaseSubCodeTo.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textCaseSubCodeTo.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textCaseSubCodeTo.Value = resources.GetObject("qec.Value");
			//
			//FormKTH16Viewer
			//
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Name = "FormKTH16Viewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
