/*
 * Builds a yearly report from a year entry and optional group and item code filters. The
 * constructor defaults the year to the year of EZInstance.EndWorkingDate. OnGenerateColumns fills
 * LocalColNames with 21 column rows before calling the base method. OnMakeReport turns the year
 * into a 1 January to 31 December range, stores that range in the shared EZInstance working dates,
 * sets DateTimeString and loads LocalTable through ReportDataAccess.KNS15_Get. OnSendParameters
 * then reads DateTimeString and the filter controls to fill the StimulReport parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms;

public class FormKNS15Viewer : FormReportViewer
{
	/// <summary>
	/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
	/// </summary>
	private IContainer components = null;

	/// <summary>
	/// Disabled, borderless display linked to textSearchGroup through TextDisplay; its Text becomes
	/// part of the group caption sent to the report.
	/// </summary>
	private TextControl textDisplayGroup;

	/// <summary>
	/// Group code filter: upper-cased, at most 32 characters, and an empty value is accepted. Its
	/// Value goes to KNS15_Get.
	/// </summary>
	private TextSearch textSearchGroup;

	private LabelControl labelGroup;

	private TextControl textDisplayItem;

	/// <summary>
	/// Item code filter, set up the same way as the group filter and linked to textDisplayItem.
	/// </summary>
	private TextSearch textSearchItem;

	private LabelControl labelItem;

	private LabelControl labelYear;

	/// <summary>
	/// Four-digit, non-negative year entry whose value sets the report's date range.
	/// </summary>
	private TextNumeric numericYear;

	public FormKNS15Viewer()
	{
		InitializeComponent();
		// This runs after InitializeComponent, which loads Value from resources, so the
		// working-date year replaces that resource value.
		numericYear.Value = (object)EZInstance.EndWorkingDate.Year;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Controls are added to ReportContainer.Panel1 while layout is suspended, so the many property
	/// sets end in a single layout pass.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS15Viewer));
		textDisplayGroup = new TextControl();
		textSearchGroup = new TextSearch();
		labelGroup = new LabelControl();
		textDisplayItem = new TextControl();
		textSearchItem = new TextSearch();
		labelItem = new LabelControl();
		labelYear = new LabelControl();
		numericYear = new TextNumeric();
		ReportContainer.Panel1.SuspendLayout();
		ReportContainer.SuspendLayout();
		SuspendLayout();
		ReportContainer.Panel1.Controls.Add(labelYear);
		ReportContainer.Panel1.Controls.Add(numericYear);
		ReportContainer.Panel1.Controls.Add(textDisplayItem);
		ReportContainer.Panel1.Controls.Add(textSearchItem);
		ReportContainer.Panel1.Controls.Add(labelItem);
		ReportContainer.Panel1.Controls.Add(textDisplayGroup);
		ReportContainer.Panel1.Controls.Add(textSearchGroup);
		ReportContainer.Panel1.Controls.Add(labelGroup);
		textDisplayGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		textDisplayGroup.BackColor = SystemColors.Control;
		textDisplayGroup.BorderStyle = BorderStyle.None;
		textDisplayGroup.CheckTextSearched = false;
		textDisplayGroup.Enabled = false;
		textDisplayGroup.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
		textDisplayGroup.ForeColor = Color.Blue;
		textDisplayGroup.Location = new Point(229, 45);
		textDisplayGroup.Name = StringDecryptor.Get(-1796327781);
		textDisplayGroup.OldValue = null;
		textDisplayGroup.Size = new Size(458, 13);
		textDisplayGroup.TabIndex = 4;
		textDisplayGroup.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
		textSearchGroup.CharacterCasing = CharacterCasing.Upper;
		textSearchGroup.CheckTextSearched = false;
		textSearchGroup.DisabledForeColor = Color.Empty;
		textSearchGroup.EmptyIsValid = true;
		textSearchGroup.FieldDisplay = StringDecryptor.Get(-1796331121);
		textSearchGroup.FieldName = string.Empty;
		textSearchGroup.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
		textSearchGroup.FoundIsValid = true;
		textSearchGroup.Location = new Point(123, 42);
		textSearchGroup.MaxLength = 32;
		textSearchGroup.Name = StringDecryptor.Get(-1796327673);
		textSearchGroup.OldValue = null;
		textSearchGroup.Size = new Size(100, 20);
		textSearchGroup.TabIndex = 3;
		textSearchGroup.TableName = StringDecryptor.Get(-1796298380);
		textSearchGroup.TextDisplay = textDisplayGroup;
		textSearchGroup.UserTextLength = EZInstance.TextControlLength.ItemCode;
		textSearchGroup.UserTrimMode = EZInstance.TextControlTrimMode.All;
		textSearchGroup.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
		labelGroup.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
		labelGroup.Location = new Point(12, 38);
		labelGroup.Name = StringDecryptor.Get(-1796327645);
		labelGroup.Size = new Size(100, 28);
		labelGroup.TabIndex = 2;
		labelGroup.Text = StringDecryptor.Get(-1796327470);
		labelGroup.TextAlign = ContentAlignment.MiddleLeft;
		labelGroup.TextStringID = 323;
		textDisplayItem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		textDisplayItem.BackColor = SystemColors.Control;
		textDisplayItem.BorderStyle = BorderStyle.None;
		textDisplayItem.CheckTextSearched = false;
		textDisplayItem.Enabled = false;
		textDisplayItem.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
		textDisplayItem.ForeColor = Color.Blue;
		textDisplayItem.Location = new Point(229, 77);
		textDisplayItem.Name = StringDecryptor.Get(-1796327494);
		textDisplayItem.OldValue = null;
		textDisplayItem.Size = new Size(458, 13);
		textDisplayItem.TabIndex = 10;
		textDisplayItem.Value = resources.GetObject(StringDecryptor.Get(-1796327510));
		textSearchItem.CharacterCasing = CharacterCasing.Upper;
		textSearchItem.CheckTextSearched = false;
		textSearchItem.DisabledForeColor = Color.Empty;
		textSearchItem.EmptyIsValid = true;
		textSearchItem.FieldDisplay = StringDecryptor.Get(-1796331095);
		textSearchItem.FieldName = string.Empty;
		textSearchItem.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
		textSearchItem.FoundIsValid = true;
		textSearchItem.Location = new Point(123, 74);
		textSearchItem.MaxLength = 32;
		textSearchItem.Name = StringDecryptor.Get(-1796327522);
		textSearchItem.OldValue = null;
		textSearchItem.Size = new Size(100, 20);
		textSearchItem.TabIndex = 9;
		textSearchItem.TableName = StringDecryptor.Get(-1796298298);
		textSearchItem.TextDisplay = textDisplayItem;
		textSearchItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
		textSearchItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
		textSearchItem.Value = resources.GetObject(StringDecryptor.Get(-1796327535));
		labelItem.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
		labelItem.Location = new Point(12, 70);
		labelItem.Name = StringDecryptor.Get(-1796327425);
		labelItem.Size = new Size(100, 28);
		labelItem.TabIndex = 8;
		labelItem.Text = StringDecryptor.Get(-1796327442);
		labelItem.TextAlign = ContentAlignment.MiddleLeft;
		labelItem.TextStringID = 322;
		labelYear.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
		labelYear.Location = new Point(12, 6);
		labelYear.Name = StringDecryptor.Get(-1796454230);
		labelYear.Size = new Size(100, 28);
		labelYear.TabIndex = 0;
		labelYear.Text = StringDecryptor.Get(-1796236323);
		labelYear.TextAlign = ContentAlignment.MiddleLeft;
		labelYear.TextStringID = 1025;
		numericYear.AllowNegative = false;
		numericYear.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
		numericYear.Location = new Point(123, 10);
		numericYear.Name = StringDecryptor.Get(-1796236292);
		numericYear.NumericPrecision = 4;
		numericYear.NumericScaleOnFocus = 0;
		numericYear.NumericScaleOnLostFocus = 0;
		numericYear.NumericValue = new decimal(new int[4]);
		numericYear.OldValue = null;
		numericYear.Size = new Size(65, 20);
		numericYear.TabIndex = 1;
		numericYear.TextAlign = HorizontalAlignment.Right;
		numericYear.Value = resources.GetObject(StringDecryptor.Get(-1796236306));
		numericYear.ZeroIsValid = false;
		CheckDetailMost = true;
		ClientSize = new Size(1006, 688);
		Name = StringDecryptor.Get(-1796454052);
		ReportContainer.Panel1.ResumeLayout(false);
		ReportContainer.Panel1.PerformLayout();
		ReportContainer.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}

	protected override void OnGenerateColumns()
	{
		// Each row holds four values: a name, a caption, a third value shared by rows of the same
		// kind, and a numeric format or null. Rows 5 to 20 use the Quantity format. Twelve of them
		// share text string 2140 and differ only in their suffix.
		LocalColNames = new object[21][]
		{
			new object[4]
			{
				StringDecryptor.Get(-1796331083),
				EZInstance.GetTextString(322, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796331095),
				EZInstance.GetTextString(322, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796331121),
				EZInstance.GetTextString(322, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(323),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796227760),
				EZInstance.GetTextString(322, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(2090),
				StringDecryptor.Get(-1796289685),
				null
			},
			new object[4]
			{
				StringDecryptor.Get(-1796235797),
				EZInstance.GetTextString(2138),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796235898),
				EZInstance.GetTextString(2139),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796235871),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796236119),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236730),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796235937),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236689),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796235947),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236780),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796235957),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236739),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796235967),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236766),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796235913),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236597),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796235923),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236560),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796235933),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236647),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796236007),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236610),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796236017),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236633),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796236027),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236468),
				EZInstance.GetTextString(2140, false) + StringDecryptor.Get(-1796235973),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236427),
				EZInstance.GetTextString(2141),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796236528),
				EZInstance.GetTextString(2142),
				StringDecryptor.Get(-1796284839),
				EZInstance.TextNumericFormat.Quantity
			},
			new object[4]
			{
				StringDecryptor.Get(-1796235783),
				EZInstance.GetTextString(2143),
				StringDecryptor.Get(-1796301466),
				null
			}
		};
		// LocalColNames is assigned first, so it is already set when the base method runs.
		base.OnGenerateColumns();
	}

	protected override void OnMakeReport()
	{
		// The decimal is cast to int, so a year of 2023 gives 1 January 2023. A year of 0 throws
		// ArgumentOutOfRangeException, because DateTime accepts only years 1 to 9999.
		DateTime startWorkingDate = new DateTime((int)numericYear.NumericValue, 1, 1);
		// For 2023, 1 January 2024 minus one day gives 31 December 2023. This works for leap years
		// too.
		DateTime endWorkingDate = startWorkingDate.AddYears(1).AddDays(-1.0);
		// These are shared values, so other forms, and the next constructor default, see the
		// chosen year.
		EZInstance.StartWorkingDate = startWorkingDate;
		EZInstance.EndWorkingDate = endWorkingDate;
		DateTimeString = EZInstance.GetReportString(1025) + StringDecryptor.Get(-1796285374) + numericYear.NumericValue;
		ReportDataAccess dataAccess = new ReportDataAccess();
		// Both filter values are passed as they are, and an empty value is allowed by
		// EmptyIsValid.
		LocalTable = dataAccess.KNS15_Get(EZInstance.Subsidiaries, startWorkingDate, endWorkingDate, textSearchGroup.Value, textSearchItem.Value, CurrencyIndex, (object)EZInstance.DefLanguage, (object)EZInstance.UserName);
		base.OnMakeReport();
	}

	protected override void OnSendParameters()
	{
		StimulReport[StringDecryptor.Get(-1796265193)] = (object)DateTimeString;
		// The group caption is added only when a group code is set. Calling ToString on Value
		// requires that Value is not null.
		if (!string.IsNullOrEmpty(textSearchGroup.Value.ToString()))
		{
			StimulReport[StringDecryptor.Get(-1796426623)] = (object)(EZInstance.GetReportString(323) + StringDecryptor.Get(-1796304519) + textSearchGroup.Text + StringDecryptor.Get(-1796317510) + textDisplayGroup.Text);
		}
		if (!string.IsNullOrEmpty(textSearchItem.Value.ToString()))
		{
			// The caption is built from the item code and its display text, placed between two
			// separator strings.
			StimulReport[StringDecryptor.Get(-1796429282)] = (object)(EZInstance.GetReportString(322) + StringDecryptor.Get(-1796304519) + textSearchItem.Text + StringDecryptor.Get(-1796317510) + textDisplayItem.Text);
		}
	}
}
