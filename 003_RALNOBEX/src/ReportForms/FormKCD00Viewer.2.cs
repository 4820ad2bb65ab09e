/*
 * Collects report filters (item code, level, three one-character options, an opening date and a
 * start/end date range) on the first panel of an inherited report viewer. It fetches a DataTable
 * for those filters through ReportDataAccess.KCT01T_Get and describes its grid columns for local,
 * foreign and both-currency display. OnMakeReport drives the flow: it clamps the opening date,
 * stores the range in the shared EZInstance working dates, loads LocalTable, then rebuilds the
 * column layouts before calling the base implementation. When the opening date is earlier than the
 * start date, each currency gains one more pair of amount columns. OnShowDetail opens one of three
 * other viewers for the current row, chosen by an integer field of that row, and OnSendParameters
 * passes the period text and an item caption into the Stimulsoft report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Inherits ReportContainer, DataGridBrowser, LocalTable, CurrencyIndex, the three
	/// column-layout arrays and StimulReport from FormReportViewer, and overrides
	/// OnGenerateColumns, OnMakeReport, OnShowDetail and OnSendParameters to fill them for this
	/// report.
	/// </summary>
	public class FormKCD00Viewer : FormReportViewer
	{
		/// <summary>
		/// Holds components owned by the form; Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Upper bound of the reporting period; OnMakeReport writes it back to
		/// EZInstance.EndWorkingDate, and OnShowDetail forwards it to each drill-down viewer.
		/// </summary>
		private TextDate textEndDate;

		private LabelControl labelEndDate;

		private TextDate textStartDate;

		private LabelControl labelStartDate;

		/// <summary>
		/// Read-only display for the looked-up item's name; textItemCode writes into it through its
		/// TextDisplay link, and OnSendParameters reads its Value for the report caption.
		/// </summary>
		private TextControl textItemName;

		/// <summary>
		/// Item lookup box: input is upper-cased, limited to 32 characters, and may be left empty;
		/// it searches the table named in InitializeComponent and shows the match's display field
		/// in textItemName.
		/// </summary>
		private TextSearch textItemCode;

		private LabelControl labelItemCode;

		/// <summary>
		/// Numeric level filter, passed unchanged to the data query and to FormKTH01Viewer on
		/// drill-down.
		/// </summary>
		private TextNumeric textLevel;

		private LabelControl labelLevel;

		private LabelControl labelOption3Note;

		/// <summary>
		/// Third single-character option; the query receives it before textOption2, and its Text
		/// also decides which viewer OnShowDetail opens for rows whose integer field is 2.
		/// </summary>
		private TextOption textOption3;

		private LabelControl labelOption3;

		/// <summary>
		/// Opening date for the query; OnMakeReport keeps it no later than textStartDate, and
		/// OnGenerateColumns compares the two to choose between the 9/9/15 and 11/11/19 column
		/// layouts.
		/// </summary>
		private TextDate textOpeningDate;

		private LabelControl labelOpeningDate;

		private LabelControl labelOption1Note;

		private TextOption textOption1;

		private LabelControl labelOption1;

		private LabelControl labelOption2Note;

		private TextOption textOption2;

		private LabelControl labelOption2;

		/// <summary>
		/// Builds the controls, then replaces the date values loaded from resources with the
		/// session's working dates, so a new viewer opens on the period last stored in
		/// EZInstance.StartWorkingDate and EndWorkingDate.
		/// </summary>
		public FormKCD00Viewer()
		{
			// Must run first, because the date controls assigned below are null until it has
			// created them.
			InitializeComponent();
			this.textStartDate.Value = EZInstance.StartWorkingDate;
			this.textEndDate.Value = EZInstance.EndWorkingDate;
            // The opening date starts equal to the start date, so OnGenerateColumns picks the
            // shorter layout until the user moves the opening date earlier.
            this.textOpeningDate.Value = EZInstance.StartWorkingDate;
		}

		/// <summary>
		/// Releases the components container when disposing managed resources, then lets the base
		/// form dispose its own controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the twenty filter controls and adds them to ReportContainer.Panel1 with layout
		/// suspended, so all the Add calls and property changes lead to a single layout pass at the
		/// end. Rows sit 32 pixels apart: item code at y 10, level at 42, the three options at 74,
		/// 106 and 138 with blue note labels beside them, and all three dates at 170. Tab indexes
		/// run 0 to 19 in that order. textItemName is created before textItemCode.TextDisplay is
		/// set to it. A bold black-on-white DynamicFontColorClass with a condition string is added
		/// to the base DynamicFontColors list.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormKCD00Viewer));
			PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            textEndDate = new TextDate();
			labelEndDate = new LabelControl();
			textStartDate = new TextDate();
			labelStartDate = new LabelControl();
			textItemName = new TextControl();
			textItemCode = new TextSearch();
			labelItemCode = new LabelControl();
			textLevel = new TextNumeric();
			labelLevel = new LabelControl();
			labelOption3Note = new LabelControl();
			textOption3 = new TextOption();
			labelOption3 = new LabelControl();
            textOpeningDate = new TextDate();
			labelOpeningDate = new LabelControl();
			labelOption1Note = new LabelControl();
			textOption1 = new TextOption();
			labelOption1 = new LabelControl();
			labelOption2Note = new LabelControl();
			textOption2 = new TextOption();
			labelOption2 = new LabelControl();
			base.ReportContainer.Panel1.SuspendLayout();
			base.ReportContainer.SuspendLayout();
			base.SuspendLayout();
			base.ReportContainer.Panel1.Controls.Add(labelOption2Note);
			base.ReportContainer.Panel1.Controls.Add(textOption2);
			base.ReportContainer.Panel1.Controls.Add(labelOption2);
			base.ReportContainer.Panel1.Controls.Add(labelOption1Note);
			base.ReportContainer.Panel1.Controls.Add(textOption1);
			base.ReportContainer.Panel1.Controls.Add(labelOption1);
            base.ReportContainer.Panel1.Controls.Add(textOpeningDate);
			base.ReportContainer.Panel1.Controls.Add(labelOpeningDate);
			base.ReportContainer.Panel1.Controls.Add(labelOption3Note);
			base.ReportContainer.Panel1.Controls.Add(textOption3);
			base.ReportContainer.Panel1.Controls.Add(labelOption3);
			base.ReportContainer.Panel1.Controls.Add(textLevel);
            base.ReportContainer.Panel1.Controls.Add(textEndDate);
            base.ReportContainer.Panel1.Controls.Add(labelEndDate);
            base.ReportContainer.Panel1.Controls.Add(textStartDate);
			base.ReportContainer.Panel1.Controls.Add(labelStartDate);
			base.ReportContainer.Panel1.Controls.Add(textItemName);
			base.ReportContainer.Panel1.Controls.Add(textItemCode);
			base.ReportContainer.Panel1.Controls.Add(labelLevel);
			base.ReportContainer.Panel1.Controls.Add(labelItemCode);
			base.ReportContainer.SplitterDistance = 200;
			base.ReportContainer.TabIndex = 0;
            textEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
            textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            textEndDate.Location = new System.Drawing.Point(351, 170);
            textEndDate.Mask = StringDecryptor.Get(-2038285314);
			textEndDate.Name = StringDecryptor.Get(-2038290059);
            textEndDate.OldValue = null;
			textEndDate.Size = new System.Drawing.Size(100, 20);
            textEndDate.TabIndex = 17;
            textEndDate.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038290073));
			labelEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelEndDate.Location = new System.Drawing.Point(245, 166);
			labelEndDate.Name = StringDecryptor.Get(-2038290097);
			labelEndDate.Size = new System.Drawing.Size(100, 28);
			labelEndDate.TabIndex = 16;
			labelEndDate.Text = StringDecryptor.Get(-2038289999);
			labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			labelEndDate.TextStringID = 272;
            textStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
            textStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            textStartDate.Location = new System.Drawing.Point(123, 170);
            textStartDate.Mask = StringDecryptor.Get(-2038285314);
			textStartDate.Name = StringDecryptor.Get(-2038290024);
            textStartDate.OldValue = null;
			textStartDate.Size = new System.Drawing.Size(100, 20);
            textStartDate.TabIndex = 15;
            textStartDate.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038290038));
			labelStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelStartDate.Location = new System.Drawing.Point(12, 166);
			labelStartDate.Name = StringDecryptor.Get(-2038289934);
			labelStartDate.Size = new System.Drawing.Size(100, 28);
			labelStartDate.TabIndex = 14;
			labelStartDate.Text = StringDecryptor.Get(-2038289948);
			labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelStartDate.TextStringID = 273;
			textItemName.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			textItemName.BackColor = System.Drawing.SystemColors.Control;
			textItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textItemName.CheckTextSearched = false;
			textItemName.Enabled = false;
			textItemName.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			textItemName.ForeColor = System.Drawing.Color.Blue;
			textItemName.Location = new System.Drawing.Point(229, 14);
			textItemName.Name = StringDecryptor.Get(-2038229594);
            textItemName.OldValue = null;
			textItemName.Size = new System.Drawing.Size(458, 13);
			textItemName.TabIndex = 2;
            textItemName.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038229610));
			textItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			textItemCode.CheckTextSearched = false;
			textItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			textItemCode.EmptyIsValid = true;
			textItemCode.FieldDisplay = StringDecryptor.Get(-2038266403);
			textItemCode.FieldName = string.Empty;
			textItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			textItemCode.FoundIsValid = true;
			textItemCode.Location = new System.Drawing.Point(123, 10);
			textItemCode.MaxLength = 32;
			textItemCode.Name = StringDecryptor.Get(-2038229508);
            textItemCode.OldValue = null;
			textItemCode.Size = new System.Drawing.Size(100, 20);
			textItemCode.TabIndex = 1;
			textItemCode.TableName = StringDecryptor.Get(-2038272382);
			textItemCode.TextDisplay = textItemName;
			textItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			textItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textItemCode.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038229528));
			labelItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelItemCode.Location = new System.Drawing.Point(12, 6);
			labelItemCode.Name = StringDecryptor.Get(-2038229542);
			labelItemCode.Size = new System.Drawing.Size(100, 28);
			labelItemCode.TabIndex = 0;
			labelItemCode.Text = StringDecryptor.Get(-2038229546);
			labelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelItemCode.TextStringID = 416;
			textLevel.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			textLevel.Location = new System.Drawing.Point(123, 42);
			textLevel.Name = StringDecryptor.Get(-2038410563);
			textLevel.NumericPrecision = 2;
			textLevel.NumericScaleOnFocus = 0;
			textLevel.NumericScaleOnLostFocus = 0;
			textLevel.NumericValue = default(decimal);
            textLevel.OldValue = null;
			textLevel.Size = new System.Drawing.Size(22, 20);
			textLevel.TabIndex = 4;
			textLevel.Text = StringDecryptor.Get(-2038272797);
			textLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            textLevel.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038410579));
			textLevel.ZeroIsShown = true;
			labelLevel.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelLevel.Location = new System.Drawing.Point(12, 38);
			labelLevel.Name = StringDecryptor.Get(-2038410605);
			labelLevel.Size = new System.Drawing.Size(100, 28);
			labelLevel.TabIndex = 3;
			labelLevel.Text = StringDecryptor.Get(-2038410621);
			labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelLevel.TextStringID = 1311;
			labelOption3Note.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelOption3Note.ForeColor = System.Drawing.Color.Blue;
			labelOption3Note.Location = new System.Drawing.Point(151, 134);
			labelOption3Note.Name = StringDecryptor.Get(-2038231407);
			labelOption3Note.Size = new System.Drawing.Size(400, 28);
			labelOption3Note.TabIndex = 13;
			labelOption3Note.Text = StringDecryptor.Get(-2038410524);
			labelOption3Note.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelOption3Note.TextStringID = 1714;
			textOption3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			textOption3.CheckTextSearched = false;
			textOption3.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			textOption3.InputMask = StringDecryptor.Get(-2038226582);
			textOption3.Location = new System.Drawing.Point(123, 138);
			textOption3.Name = StringDecryptor.Get(-2038407821);
            textOption3.OldValue = null;
			textOption3.Size = new System.Drawing.Size(22, 20);
			textOption3.TabIndex = 12;
			textOption3.Text = StringDecryptor.Get(-2038272797);
			textOption3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textOption3.Value = StringDecryptor.Get(-2038272797);
			labelOption3.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelOption3.Location = new System.Drawing.Point(12, 134);
			labelOption3.Name = StringDecryptor.Get(-2038231485);
			labelOption3.Size = new System.Drawing.Size(100, 28);
			labelOption3.TabIndex = 11;
			labelOption3.Text = StringDecryptor.Get(-2038407836);
			labelOption3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelOption3.TextStringID = 1713;
            textOpeningDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
            textOpeningDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            textOpeningDate.Location = new System.Drawing.Point(597, 170);
            textOpeningDate.Mask = StringDecryptor.Get(-2038285314);
			textOpeningDate.Name = StringDecryptor.Get(-2038292985);
            textOpeningDate.OldValue = null;
			textOpeningDate.Size = new System.Drawing.Size(100, 20);
            textOpeningDate.TabIndex = 19;
            textOpeningDate.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038292887));
			labelOpeningDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelOpeningDate.Location = new System.Drawing.Point(486, 166);
			labelOpeningDate.Name = StringDecryptor.Get(-2038299320);
			labelOpeningDate.Size = new System.Drawing.Size(100, 28);
			labelOpeningDate.TabIndex = 18;
			labelOpeningDate.Text = StringDecryptor.Get(-2038407865);
			labelOpeningDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelOpeningDate.TextStringID = 1452;
			labelOption1Note.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelOption1Note.ForeColor = System.Drawing.Color.Blue;
			labelOption1Note.Location = new System.Drawing.Point(151, 70);
			labelOption1Note.Name = StringDecryptor.Get(-2038407770);
			labelOption1Note.Size = new System.Drawing.Size(400, 28);
			labelOption1Note.TabIndex = 7;
			labelOption1Note.Text = StringDecryptor.Get(-2038407786);
			labelOption1Note.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelOption1Note.TextStringID = 1733;
			textOption1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			textOption1.CheckTextSearched = false;
			textOption1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			textOption1.InputMask = StringDecryptor.Get(-2038408161);
			textOption1.Location = new System.Drawing.Point(123, 74);
			textOption1.Name = StringDecryptor.Get(-2038408181);
            textOption1.OldValue = null;
			textOption1.Size = new System.Drawing.Size(22, 20);
			textOption1.TabIndex = 6;
			textOption1.Text = StringDecryptor.Get(-2038222712);
			textOption1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textOption1.Value = StringDecryptor.Get(-2038222712);
			labelOption1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelOption1.Location = new System.Drawing.Point(12, 70);
			labelOption1.Name = StringDecryptor.Get(-2038408070);
			labelOption1.Size = new System.Drawing.Size(100, 28);
			labelOption1.TabIndex = 5;
			labelOption1.Text = StringDecryptor.Get(-2038422708);
			labelOption1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelOption1.TextStringID = 1207;
			labelOption2Note.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelOption2Note.ForeColor = System.Drawing.Color.Blue;
			labelOption2Note.Location = new System.Drawing.Point(151, 102);
			labelOption2Note.Name = StringDecryptor.Get(-2038408087);
			labelOption2Note.Size = new System.Drawing.Size(400, 28);
			labelOption2Note.TabIndex = 10;
			labelOption2Note.Text = StringDecryptor.Get(-2038408111);
			labelOption2Note.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelOption2Note.TextStringID = 2346;
			textOption2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			textOption2.CheckTextSearched = false;
			textOption2.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			textOption2.InputMask = StringDecryptor.Get(-2038226582);
			textOption2.Location = new System.Drawing.Point(123, 106);
			textOption2.Name = StringDecryptor.Get(-2038408058);
            textOption2.OldValue = null;
			textOption2.Size = new System.Drawing.Size(22, 20);
			textOption2.TabIndex = 9;
			textOption2.Text = StringDecryptor.Get(-2038272797);
			textOption2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textOption2.Value = StringDecryptor.Get(-2038272797);
			labelOption2.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			labelOption2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelOption2.Location = new System.Drawing.Point(12, 102);
			labelOption2.Name = StringDecryptor.Get(-2038407955);
			labelOption2.Size = new System.Drawing.Size(100, 28);
			labelOption2.TabIndex = 8;
			labelOption2.Text = StringDecryptor.Get(-2038407980);
			labelOption2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			labelOption2.TextStringID = 2345;
			base.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass.DynamicFontColorCondition = StringDecryptor.Get(-2038227842);
			dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f, System.Drawing.FontStyle.Bold);
			base.DynamicFontColors.Add(dynamicFontColorClass);
			base.Name = StringDecryptor.Get(-2038407369);
			base.ReportContainer.Panel1.ResumeLayout(false);
			base.ReportContainer.Panel1.PerformLayout();
			base.ReportContainer.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Rebuilds the column descriptions for each currency mode. Each entry holds six values:
		/// the DataTable column key; a header made from GetTextString pieces joined by one
		/// separator string; a third string; a numeric format (null for the three text columns,
		/// LocalAmount or ForeignAmount for amounts); false; and an integer of 60, 250 or 110.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Cleared first because OnMakeReport calls this method on every run; without the
			// Clear, the two language entries would be added again each time.
			base.DynamicLanguageColumns.Clear();
			// Maps the local and foreign interface languages to the two name columns; these keys
			// are the second and third entries of every layout below, and the local one is also
			// textItemCode's FieldDisplay.
			base.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-2038266403)));
			base.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-2038266422)));
			// Chooses the short layout when there is no opening-date box, when the opening date
			// equals the start date, or when no data is loaded; the first check short-circuits
			// before the DateTime casts run. After OnMakeReport has clamped it, the opening date
			// can otherwise only be earlier than the start date, and that case gets the long
			// layout.
			if (textOpeningDate == null || (DateTime)textOpeningDate.Value == (DateTime)textStartDate.Value || LocalTable == null)
			{
				// Short local layout, 9 columns: three text columns (the key OnShowDetail reads as
				// the item code, then the two name keys) and three groups of two LocalAmount
				// columns headed by text strings 1712, 547 and 1922, suffixed 638 and 639.
				base.LocalColNames = new object[9][]
				{
					new object[6]
					{
						StringDecryptor.Get(-2038261083),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(313, true),
						StringDecryptor.Get(-2038289322),
						null,
						false,
						60
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266403),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266422),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038250832),
						EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407395),
						EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038217022),
						EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038216777),
						EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407414),
						EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407417),
						EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					}
				};
				// Short foreign layout: the same three text columns and header groups, but the
				// amount keys differ from the local ones and use ForeignAmount formatting, giving
				// 3 + 3×2 = 9 columns.
				base.ForeignColNames = new object[9][]
				{
					new object[6]
					{
						StringDecryptor.Get(-2038261083),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(313, true),
						StringDecryptor.Get(-2038289322),
						null,
						false,
						60
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266403),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266422),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407308),
						EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407324),
						EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407340),
						EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407357),
						EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407246),
						EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407262),
						EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					}
				};
				// Short both-currency layout, 15 columns: the three text columns, then the six
				// local amount columns with EZInstance.DefaultCurrency prefixed to their headers,
				// then the six foreign ones prefixed with text string 320. Every key matches a key
				// in the single-currency layouts.
				base.BothCurrColNames = new object[15][]
				{
					new object[6]
					{
						StringDecryptor.Get(-2038261083),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(313, true),
						StringDecryptor.Get(-2038289322),
						null,
						false,
						60
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266403),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266422),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038250832),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407395),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038217022),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038216777),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407414),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407417),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407308),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407324),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407340),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407357),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407246),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407262),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					}
				};
			}
            else
            {
                // Long local layout, 11 columns: the same as the short one, with a group headed by
                // text string 1964 inserted between the 547 and 1922 groups, giving 3 + 4×2
                // columns.
                base.LocalColNames = new object[11][]
                {
					new object[6]
					{
						StringDecryptor.Get(-2038261083),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(313, true),
						StringDecryptor.Get(-2038289322),
						null,
						false,
						60
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266403),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266422),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038250832),
						EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407395),
						EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038217022),
						EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038216777),
						EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407278),
						EZInstance.GetTextString(1964) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407281),
						EZInstance.GetTextString(1964) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407414),
						EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407417),
						EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					}
                };
                // Long foreign layout, mirroring the long local one with foreign keys and
                // ForeignAmount formatting; the 1964 group again sits before the 1922 group, 11
                // columns in all.
                base.ForeignColNames = new object[11][]
                {
					new object[6]
					{
						StringDecryptor.Get(-2038261083),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(313, true),
						StringDecryptor.Get(-2038289322),
						null,
						false,
						60
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266403),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266422),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407308),
						EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407324),
						EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407340),
						EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407357),
						EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407172),
						EZInstance.GetTextString(1964) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407188),
						EZInstance.GetTextString(1964) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407246),
						EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407262),
						EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					}
                };
                // Long both-currency layout, 19 columns: the three text columns, then the eight
                // local amount columns and the eight foreign ones of the long layouts, each with
                // its currency prefix, so 3 + 8 + 8.
                base.BothCurrColNames = new object[19][]
                {
					new object[6]
					{
						StringDecryptor.Get(-2038261083),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(313, true),
						StringDecryptor.Get(-2038289322),
						null,
						false,
						60
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266403),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038266422),
						EZInstance.GetTextString(416) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true),
						StringDecryptor.Get(-2038259760),
						null,
						false,
						250
					},
					new object[6]
					{
						StringDecryptor.Get(-2038250832),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407395),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038217022),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038216777),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407278),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1964) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407281),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1964) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407414),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407417),
						EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.LocalAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407308),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407324),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1712) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407340),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407357),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(547) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407172),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1964) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407188),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1964) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407246),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					},
					new object[6]
					{
						StringDecryptor.Get(-2038407262),
						EZInstance.GetTextString(320) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1922) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true),
						StringDecryptor.Get(-2038287639),
						EZInstance.TextNumericFormat.ForeignAmount,
						false,
						110
					}
                };
            }
			// Runs only after all three arrays have been replaced, so the base implementation sees
			// one consistent set for the current date choice.
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Runs a report: clamps the opening date, saves the period for the session, fetches data
		/// and rebuilds the columns before calling the base implementation. OnGenerateColumns
		/// depends on both LocalTable and the clamped opening date, so it has to follow both steps.
		/// </summary>
		protected override void OnMakeReport()
		{
			// The (DateTime) casts throw if a date box does not hold a DateTime. Otherwise, an
			// opening date later than the start date is pulled back to it: an opening date on the
			// 15th with a start date on the 10th becomes the 10th, and the now-equal dates select
			// the short column layout.
			if ((DateTime)textOpeningDate.Value > (DateTime)textStartDate.Value)
			{
				textOpeningDate.Value = textStartDate.Value;
            }
			// Writing the range back to EZInstance shares it with later viewers, whose
			// constructors read these working dates; the opening date is not stored.
			EZInstance.StartWorkingDate = (DateTime)textStartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)textEndDate.Value;
			// Builds the period caption in this order: report string 273, a separator, the start
			// date in one format string, a separator, report string 1322, a separator, and the end
			// date in the same format. OnSendParameters later passes it to the report.
			base.DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), textStartDate.Value) + StringDecryptor.Get(-2038285090) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), textEndDate.Value);
			ReportDataAccess reportDataAccess = new ReportDataAccess();
			// Arguments are positional: subsidiaries, the opening, start and end dates, item code,
			// level, option 1, default language and currency index, then option 3 before option 2.
			// The result replaces LocalTable, which OnGenerateColumns checks for null next.
			base.LocalTable = reportDataAccess.KCT01T_Get(EZInstance.Subsidiaries,
                textOpeningDate.Value, textStartDate.Value, textEndDate.Value, textItemCode.Value, textLevel.Value, textOption1.Value,
                EZInstance.DefLanguage, base.CurrencyIndex, textOption3.Value, textOption2.Value);
            // Called again here because the layout depends on the table just loaded and on the
            // clamped opening date.
            OnGenerateColumns();
            // The base report step runs only once both the data and the column arrays are in
            // place.
            base.OnMakeReport();
		}

        /// <summary>
        /// Drill-down for the grid's current row: reads the item key, a kind value and an integer
        /// field, then opens a matching viewer with Show on the same start and end dates and
        /// CurrencyIndex. A value of 2 opens FormKTH01Viewer or FormKTH02CNViewer, 6 opens
        /// FormKCT01NBViewer, and any other value opens nothing.
        /// </summary>
        protected override void OnShowDetail()
        {
            // Requires a current row bound through a DataRowView; a null CurrentRow or a
            // differently typed bound item throws here.
            DataRow dr = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object itemCode = dr[StringDecryptor.Get(-2038261083)];
            object itemKind = dr[StringDecryptor.Get(-2038219258)];
            if (itemCode == null)
                return;

            // The field must hold a boxed int; the cast throws for DBNull or for any other numeric
            // type.
            if ((int)dr[StringDecryptor.Get(-2038407204)] == 2)
            {
                // Either condition selects FormKTH01Viewer: the row's kind string equals one
                // constant, or textOption3's Text equals another. All other rows with value 2 go
                // to FormKTH02CNViewer.
                if ((itemKind.ToString() == StringDecryptor.Get(-2038291498)) ||
                    (this.textOption3.Text == StringDecryptor.Get(-2038295480)))
                {
                    // Passes the period, the row's item key and the current level; the remaining
                    // filter positions get empty strings or one constant, and CurrencyIndex comes
                    // last.
                    FormKTH01Viewer kth01f = new FormKTH01Viewer(
                        this.textStartDate.Value, this.textEndDate.Value, string.Empty,
                        itemCode, this.textLevel.Value,
                        string.Empty, StringDecryptor.Get(-2038222712),
                        string.Empty, string.Empty, base.CurrencyIndex);

                    // Both the window title and the report title use id 1323, and the report file
                    // is set before Show is called.
                    kth01f.TitleText = EZInstance.GetTextString(1323);
                    kth01f.ReportTitle = EZInstance.GetReportString(1323);
                    kth01f.ReportFile = StringDecryptor.Get(-2038407223);
                    kth01f.Show();
                }
                else
                {
                    // The row's item key goes in the third position, after the two dates, and the
                    // other filters are empty strings.
                    FormKTH02CNViewer kth02f = new FormKTH02CNViewer(
                        this.textStartDate.Value, this.textEndDate.Value,
                        itemCode, string.Empty, string.Empty, string.Empty,
                        string.Empty, base.CurrencyIndex);

                    kth02f.TitleText = EZInstance.GetTextString(777);
                    kth02f.ReportTitle = EZInstance.GetReportString(777);
                    kth02f.ReportFile = StringDecryptor.Get(-2038407227);
                    kth02f.Show();
                }
            }
            else if ((int)dr[StringDecryptor.Get(-2038407204)] == 6)
            {
                // Used for rows whose value is 6; the item key goes in the fourth position, after
                // the two dates and an empty string.
                FormKCT01NBViewer kct01nb = new FormKCT01NBViewer(
                    this.textStartDate.Value, this.textEndDate.Value,
                    string.Empty, itemCode, string.Empty, StringDecryptor.Get(-2038222712),
                    string.Empty, string.Empty, base.CurrencyIndex);

                // Both titles come from id 1771, one from the text strings and one from the report
                // strings.
                kct01nb.TitleText = EZInstance.GetTextString(1771);
                kct01nb.ReportTitle = EZInstance.GetReportString(1771);
                kct01nb.ReportFile = StringDecryptor.Get(-2038407631);
                kct01nb.Show();
            }
        }

		/// <summary>
		/// Fills the Stimulsoft report variables: the period caption on every call, and an item
		/// caption only when an item code has been entered.
		/// </summary>
		protected override void OnSendParameters()
		{
			base.StimulReport[StringDecryptor.Get(-2038185225)] = base.DateTimeString;
			// Value.ToString() needs Value to be non-null; an empty code sets the item variable to
			// an empty string and returns early.
			if (string.IsNullOrEmpty(textItemCode.Value.ToString()))
			{
				base.StimulReport[StringDecryptor.Get(-2038407633)] = string.Empty;
				return;
			}
            StiReport stimulReport = base.StimulReport;
            string str = StringDecryptor.Get(-2038407633);
            // Concatenates six parts in order: report string 416, a separator, the item name
            // merged with the lookup's data for the second name column (the foreign-language key
            // from OnGenerateColumns), another separator, the item code, and a closing string.
            object[] objArray = new object[] { EZInstance.GetReportString(416), StringDecryptor.Get(-2038296952), 
                EZInstance.MergeReportString(this.textItemName.Value, this.textItemCode.GetFieldData(StringDecryptor.Get(-2038266422))), 
                StringDecryptor.Get(-2038263073), this.textItemCode.Value, StringDecryptor.Get(-2038284382) };
            // Assigns the caption to the same variable that the empty-code branch sets to an empty
            // string.
            stimulReport[str] = string.Concat(objArray);
		}
	}
}
