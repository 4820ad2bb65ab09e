/*
 * Shows a yearly report that a user filters by year and by two optional codes, and passes the
 * filters to the report as captions. The constructor sets the year box from the shared EZInstance
 * end working date. OnMakeReport turns that year into a full calendar range, writes it back to
 * EZInstance, fetches rows with KNS15_Get into LocalTable, then defers to the base class.
 * OnGenerateColumns sets the column layout, and OnSendParameters copies the year caption and any
 * filled code captions into StimulReport parameters. Each code box is linked to a read-only
 * display box that it fills with the found record's text.
 */
namespace RALNOBEX.ReportForms
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using RALNOBEX.Controls;
	using NorvaVel;

	#region Class FormKNS15Viewer

	/// <summary>
	/// Class FormKNS15Viewer
	/// </summary>
	public class FormKNS15Viewer : FormReportViewer
	{
		#region Components

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// textStatementDisplay2 is the TextDisplay of textSearchStatementCode, and
		/// textSearchStatementDisplay is the TextDisplay of textSearchStatementCode2, so the pairs
		/// do not follow the names.
		/// </summary>
		private RALNOBEX.Controls.TextControl textStatementDisplay2;
		private TextSearch textSearchStatementCode;
		private RALNOBEX.Controls.LabelControl labelStatementCode2;
		private TextControl textSearchStatementDisplay;
		private TextSearch textSearchStatementCode2;
		private LabelControl labelControl;
		private RALNOBEX.Controls.LabelControl labelYear;
		private RALNOBEX.Controls.TextNumeric numericYear;
		#endregion

		#region Constructors

		/// <summary>
		/// Create instance
		/// </summary>
		public FormKNS15Viewer()
		{
			InitializeComponent();

			// Runs after InitializeComponent because numericYear is only created there;
			// OnMakeReport also writes EZInstance.EndWorkingDate, so a later instance opens on the
			// last year reported.
			this.numericYear.Value = EZInstance.EndWorkingDate.Year;
		}

		#endregion

		#region Methods (override)

		/// <summary>
		/// Generate columns
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Each row is a field name, a header caption, a style key and a numeric format or
			// null; the twelve month headers share text 2140 plus a newline and a two-digit month.
			// The array is filled before the base call runs.
			LocalColNames = new object[][]
			{
				new object[] { "SGND_Code", EZInstance.GetTextString(322, false) + " " + EZInstance.GetTextString(644, true), "Upper", null },
				new object[] { "SGND_Display", EZInstance.GetTextString(322, false) + " " + EZInstance.GetTextString(1184, true), "Upper", null },
				new object[] { "SCD_Code", EZInstance.GetTextString(322, false) + " " + EZInstance.GetTextString(323, true), "Upper", null },
				new object[] { "SCD_Display", EZInstance.GetTextString(322, false) + " " + EZInstance.GetTextString(2090, true), "Upper", null },
				new object[] { "PreviousQuantity", EZInstance.GetTextString(2138, true), "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "PreviousValue", EZInstance.GetTextString(2139, true), "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_01Quantity", EZInstance.GetTextString(2140, false) + "\n01", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_02Quantity", EZInstance.GetTextString(2140, false) + "\n02", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_03Quantity", EZInstance.GetTextString(2140, false) + "\n03", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_04Quantity", EZInstance.GetTextString(2140, false) + "\n04", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_05Quantity", EZInstance.GetTextString(2140, false) + "\n05", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_06Quantity", EZInstance.GetTextString(2140, false) + "\n06", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_07Quantity", EZInstance.GetTextString(2140, false) + "\n07", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_08Quantity", EZInstance.GetTextString(2140, false) + "\n08", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_09Quantity", EZInstance.GetTextString(2140, false) + "\n09", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_10Quantity", EZInstance.GetTextString(2140, false) + "\n10", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_11Quantity", EZInstance.GetTextString(2140, false) + "\n11", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Month_12Quantity", EZInstance.GetTextString(2140, false) + "\n12", "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "BalanceQuantity", EZInstance.GetTextString(2141, true), "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "BalanceValue", EZInstance.GetTextString(2142, true), "Quantity", EZInstance.TextNumericFormat.Quantity },
				new object[] { "Updated", EZInstance.GetTextString(2143, true), "Default", null },
			};
			
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Make report
		/// </summary>
		protected override void OnMakeReport()
		{
			// For year Y, start is 1 January Y; AddYears(1) gives 1 January Y+1 and minus one day
			// gives 31 December Y, so leap years need no special case.
			DateTime startDate = new DateTime((int)this.numericYear.NumericValue, 1, 1);
			DateTime endDate = startDate.AddYears(1).AddDays(-1);

			// These writes change the shared working dates for everything else that reads
			// EZInstance, not only this form.
			EZInstance.StartWorkingDate = startDate;
			EZInstance.EndWorkingDate = endDate;

			// Stored in DateTimeString so that OnSendParameters can send it as the date caption.
			DateTimeString = EZInstance.GetReportString(1025) + " " + this.numericYear.NumericValue.ToString();

			ReportDataAccess report = new global::NorvaVel.ReportDataAccess();

			// The first code box's value is passed before the second's; an empty box still sends
			// its value, since both boxes accept empty input.
			LocalTable = report.KNS15_Get(
				EZInstance.Subsidiaries,
				startDate,
				endDate,
				textSearchStatementCode.Value,
				textSearchStatementCode2.Value,
				CurrencyIndex,
				EZInstance.DefLanguage,
				EZInstance.UserName);

			base.OnMakeReport();
		}

		/// <summary>
		/// Send parameters
		/// </summary>
		protected override void OnSendParameters()
		{
			StimulReport["Parameter_DateTime"] = this.DateTimeString;

			// A filter caption is sent only when its code box has a value.
			if (!string.IsNullOrEmpty(this.textSearchStatementCode.Value.ToString()))
			{
				// Joins text 323 (the same ID as the label beside this box), the typed code and
				// the linked display box's text.
				StimulReport["Parameter_입출고구분"] = EZInstance.GetReportString(323) + " : "
					     + this.textSearchStatementCode.Text + " "
						 + this.textStatementDisplay2.Text;
			}
			
			if (!string.IsNullOrEmpty(this.textSearchStatementCode2.Value.ToString()))
			{
				// Built the same way from text 322, the second code box and its display box.
				StimulReport["Parameter_거래유형"] = EZInstance.GetReportString(322) + " : "
					     + this.textSearchStatementCode2.Text + " "
						 + this.textSearchStatementDisplay.Text;
			}
		}

		#endregion
		
		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS15Viewer));
			this.textStatementDisplay2 = new RALNOBEX.Controls.TextControl();
			this.textSearchStatementCode = new RALNOBEX.Controls.TextSearch();
			this.labelStatementCode2 = new RALNOBEX.Controls.LabelControl();
			this.textSearchStatementDisplay = new RALNOBEX.Controls.TextControl();
			this.textSearchStatementCode2 = new RALNOBEX.Controls.TextSearch();
			this.labelControl = new RALNOBEX.Controls.LabelControl();
			this.labelYear = new RALNOBEX.Controls.LabelControl();
			this.numericYear = new RALNOBEX.Controls.TextNumeric();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.labelYear);
			this.ReportContainer.Panel1.Controls.Add(this.numericYear);
			this.ReportContainer.Panel1.Controls.Add(this.textSearchStatementDisplay);
			this.ReportContainer.Panel1.Controls.Add(this.textSearchStatementCode2);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl);
			this.ReportContainer.Panel1.Controls.Add(this.textStatementDisplay2);
			this.ReportContainer.Panel1.Controls.Add(this.textSearchStatementCode);
			this.ReportContainer.Panel1.Controls.Add(this.labelStatementCode2);
			// 
			// textStatementDisplay2
			// 
			this.textStatementDisplay2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.textStatementDisplay2.BackColor = System.Drawing.SystemColors.Control;
			this.textStatementDisplay2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textStatementDisplay2.CheckTextSearched = false;
			this.textStatementDisplay2.Enabled = false;
			this.textStatementDisplay2.Font = new System.Drawing.Font("? ??ü", 8.25F);
			this.textStatementDisplay2.ForeColor = System.Drawing.Color.Blue;
			this.textStatementDisplay2.Location = new System.Drawing.Point(229, 45);
			this.textStatementDisplay2.Name = "textStatementDisplay2";
			this.textStatementDisplay2.OldValue = null;
			this.textStatementDisplay2.Size = new System.Drawing.Size(458, 13);
			this.textStatementDisplay2.TabIndex = 4;
			this.textStatementDisplay2.Value = resources.GetObject("textStatementDisplay2.Value");
			// 
			// textSearchStatementCode
			// 
			this.textSearchStatementCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textSearchStatementCode.CheckTextSearched = false;
			this.textSearchStatementCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.textSearchStatementCode.EmptyIsValid = true;
			this.textSearchStatementCode.FieldDisplay = "SCD_Code";
			this.textSearchStatementCode.FieldName = string.Empty;
			this.textSearchStatementCode.Font = new System.Drawing.Font("? ??ü", 8.25F);
			this.textSearchStatementCode.FoundIsValid = true;
			this.textSearchStatementCode.Location = new System.Drawing.Point(123, 42);
			this.textSearchStatementCode.MaxLength = 32;
			this.textSearchStatementCode.Name = "textSearchStatementCode";
			this.textSearchStatementCode.OldValue = null;
			this.textSearchStatementCode.Size = new System.Drawing.Size(100, 20);
			this.textSearchStatementCode.TabIndex = 3;
			this.textSearchStatementCode.TableName = "ML_Subsidiary";
			this.textSearchStatementCode.TextDisplay = this.textStatementDisplay2;
			this.textSearchStatementCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearchStatementCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearchStatementCode.Value = resources.GetObject("textSearchStatementCode.Value");
			// 
			// labelStatementCode2
			// 
			this.labelStatementCode2.Font = new System.Drawing.Font("? ??ü", 8.25F);
			this.labelStatementCode2.Location = new System.Drawing.Point(12, 38);
			this.labelStatementCode2.Name = "labelStatementCode2";
			this.labelStatementCode2.Size = new System.Drawing.Size(100, 28);
			this.labelStatementCode2.TabIndex = 2;
			this.labelStatementCode2.Text = "labelStatementCode2";
			this.labelStatementCode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelStatementCode2.TextStringID = 323;
			// 
			// textSearchStatementDisplay
			// 
			this.textSearchStatementDisplay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.textSearchStatementDisplay.BackColor = System.Drawing.SystemColors.Control;
			this.textSearchStatementDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textSearchStatementDisplay.CheckTextSearched = false;
			this.textSearchStatementDisplay.Enabled = false;
			this.textSearchStatementDisplay.Font = new System.Drawing.Font("? ??ü", 8.25F);
			this.textSearchStatementDisplay.ForeColor = System.Drawing.Color.Blue;
			this.textSearchStatementDisplay.Location = new System.Drawing.Point(229, 77);
			this.textSearchStatementDisplay.Name = "textSearchStatementDisplay";
			this.textSearchStatementDisplay.OldValue = null;
			this.textSearchStatementDisplay.Size = new System.Drawing.Size(458, 13);
			this.textSearchStatementDisplay.TabIndex = 10;
			this.textSearchStatementDisplay.Value = resources.GetObject("textSearchStatementDisplay.Value");
			// 
			// textSearchStatementCode2
			// 
			this.textSearchStatementCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textSearchStatementCode2.CheckTextSearched = false;
			this.textSearchStatementCode2.DisabledForeColor = System.Drawing.Color.Empty;
			this.textSearchStatementCode2.EmptyIsValid = true;
			this.textSearchStatementCode2.FieldDisplay = "SGND_Display";
			this.textSearchStatementCode2.FieldName = string.Empty;
			this.textSearchStatementCode2.Font = new System.Drawing.Font("? ??ü", 8.25F);
			this.textSearchStatementCode2.FoundIsValid = true;
			this.textSearchStatementCode2.Location = new System.Drawing.Point(123, 74);
			this.textSearchStatementCode2.MaxLength = 32;
			this.textSearchStatementCode2.Name = "textSearchStatementCode2";
			this.textSearchStatementCode2.OldValue = null;
			this.textSearchStatementCode2.Size = new System.Drawing.Size(100, 20);
			this.textSearchStatementCode2.TabIndex = 9;
			this.textSearchStatementCode2.TableName = "ML_Subsidiary";
			this.textSearchStatementCode2.TextDisplay = this.textSearchStatementDisplay;
			this.textSearchStatementCode2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.textSearchStatementCode2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.textSearchStatementCode2.Value = resources.GetObject("textSearchStatementCode2.Value");
			// 
			// labelControl
			// 
			this.labelControl.Font = new System.Drawing.Font("? ??ü", 8.25F);
			this.labelControl.Location = new System.Drawing.Point(12, 70);
			this.labelControl.Name = "labelControl";
			this.labelControl.Size = new System.Drawing.Size(100, 28);
			this.labelControl.TabIndex = 8;
			this.labelControl.Text = "labelStatementCode2";
			this.labelControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl.TextStringID = 322;
			// 
			// labelYear
			// 
			this.labelYear.Font = new System.Drawing.Font("? ??ü", 8.25F);
			this.labelYear.Location = new System.Drawing.Point(12, 6);
			this.labelYear.Name = "labelYear";
			this.labelYear.Size = new System.Drawing.Size(100, 28);
			this.labelYear.TabIndex = 0;
			this.labelYear.Text = "labelYear";
			this.labelYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelYear.TextStringID = 1025;
			// 
			// numericYear
			// 
			this.numericYear.AllowNegative = false;
			this.numericYear.Font = new System.Drawing.Font("? ??ü", 8.25F);
			this.numericYear.Location = new System.Drawing.Point(123, 10);
			this.numericYear.Name = "numericYear";
			this.numericYear.NumericPrecision = 4;
			this.numericYear.NumericScaleOnFocus = 0;
			this.numericYear.NumericScaleOnLostFocus = 0;
			this.numericYear.NumericValue = 0;
			this.numericYear.OldValue = null;
			this.numericYear.Size = new System.Drawing.Size(65, 20);
			this.numericYear.TabIndex = 1;
			this.numericYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericYear.Value = resources.GetObject("numericYear.Value");
			this.numericYear.ZeroIsValid = false;
			// 
			// FormKNS15Viewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Name = "FormKNS15Viewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}

	#endregion
}
