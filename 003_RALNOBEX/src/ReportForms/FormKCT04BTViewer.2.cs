/*
 * Builds a summary grid of account totals for a date range, filtered by a report text code, two
 * responsibility codes and two account codes, and lets the user open a row in a detail viewer or
 * print it. OnShown restores the last report text code from a NorvaVel buffer, and OnMakeReport
 * writes it back under the same key before fetching LocalTable through KTH02_Get.
 * OnGenerateColumns supplies three column layouts: local-amount, foreign-amount and both. Printing
 * and preview go through LocalPrint, which fetches one account's detail with KCT04B_Get and loads
 * it into StimulReport. Grid rows whose FLAG is "1" are drawn bold, and only those rows can be
 * printed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using Stimulsoft.Report;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Viewer form built on FormReportViewer, whose hooks (OnShown, OnGenerateColumns,
	/// OnMakeReport, OnShowDetail, OnPrint) it overrides to supply its filters, columns and data.
	/// </summary>
	public class FormKCT04BTViewer : FormReportViewer
	{
		private IContainer components = null;
		/// <summary>
		/// Read-only display box that txt_ReportTitle fills with the looked-up text; OnShown also
		/// sets it, and LocalPrint uses it for the second subtitle.
		/// </summary>
		private TextControl txt_Text;
		private TextSearch txt_ReportTitle;
		private LabelControl lbl_ReportTitle;
		private TextControl txt_Text_1;
		private TextControl txt_Text_2;
		private TextSearch txt_SelectedSubAccount1;
		private LabelControl lbl_SelectedSubAccount1;
		private TextSearch txt_SelectedSubAccount2;
		private LabelControl lbl_SelectedSubAccount2;
		private TextDate txt_EndDate;
		private LabelControl lbl_ToDate;
		private TextDate txt_StartDate;
		private LabelControl lbl_FromDate;
		private TextControl txt_Text_3;
		private TextControl txt_Text_4;
		private TextSearch txt_SelectedResponsibility1;
		private LabelControl lbl_SelectedResponsibility;
		private TextSearch txt_SelectedResponsibility2;
		private LabelControl lbl_SelectedResponsibility_1;
		private LabelControl lbl_SelectedAccount;
		/// <summary>
		/// Option box limited by its "01" input mask, with a default of "1"; only LocalPrint passes
		/// its value on, to KCT04B_Get, while the summary query ignores it.
		/// </summary>
		private TextOption txt_SelectedSubAccount3;
		private LabelControl lbl_SelectedSubAccount3;

		/// <summary>
		/// The date boxes start from the shared EZInstance working dates, which OnMakeReport
		/// overwrites, so the next form opened starts from the range last used here.
		/// </summary>
		public FormKCT04BTViewer()
		{
			InitializeComponent();

			txt_StartDate.Value = EZInstance.StartWorkingDate;
			txt_EndDate.Value = EZInstance.EndWorkingDate;
		}

		protected override void OnShown(EventArgs e)
		{
			// The buffer key joins ReportFile, "_", ReportIndex and "90"; for example, ReportFile
			// "R" and ReportIndex 2 give "R_290". OnMakeReport must build the same key, or the
			// saved code will not come back.
			txt_ReportTitle.Value = NorvaVel.NorvaVel.GetBuffer(ReportFile + "_" + ReportIndex + "90");
			// This runs before base.OnShown, so the title text is already filled when the base
			// form continues.
			txt_Text.Value = txt_ReportTitle.GetFieldData("Text");

			base.OnShown(e);
		}

		#region EVENTS
		protected override void OnGenerateColumns()
		{
			// Cleared first so that repeated calls do not add duplicate mappings for Text_L and
			// Text_F.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Text_L"));
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Text_F"));

			// Each entry holds a field name, a header built from localized strings, an alignment
			// tag and a numeric format, which is null for the text columns.
			object[][] cols = new object[9][];
			cols[0] = new object[] { "AccountNo", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), "0", null };
			cols[1] = new object[] { "Text_L", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "R_CENTER", null };
			cols[2] = new object[] { "Text_F", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "R_CENTER", null };
			cols[3] = new object[] { "CurrDbTotal", EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			cols[4] = new object[] { "CurrCrTotal", EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			cols[5] = new object[] { "CurrStartDbB", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			cols[6] = new object[] { "CurrStartCrB", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			cols[7] = new object[] { "CurrEndDbB", EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			cols[8] = new object[] { "CurrEndCrB", EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };

			LocalColNames = cols;

			// Same shape as the local layout, but it reads the Eng* fields and formats them as
			// ForeignAmount.
			object[][] eCols = new object[9][];
			eCols[0] = new object[] { "AccountNo", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), "0", null };
			eCols[1] = new object[] { "Text_L", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "R_CENTER", null };
			eCols[2] = new object[] { "Text_F", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "R_CENTER", null };
			eCols[3] = new object[] { "EngDbTotal", EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };
			eCols[4] = new object[] { "EngCrTotal", EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };
			eCols[5] = new object[] { "EngStartDbB", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };
			eCols[6] = new object[] { "EngStartCrB", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };
			eCols[7] = new object[] { "EngEndDbB", EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };
			eCols[8] = new object[] { "EngEndCrB", EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };

			ForeignColNames = eCols;

			// Dövizli
			object[][] bCols = new object[15][];
			// The three text columns come first, then six Curr* columns whose headers start with
			// DefaultCurrency, then six Eng* columns whose headers start with text 320, for 3 + 6
			// + 6 = 15 entries.
			bCols[0] = new object[] { "AccountNo", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), "0", null };
			bCols[1] = new object[] { "Text_L", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "R_CENTER", null };
			bCols[2] = new object[] { "Text_F", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "R_CENTER", null };
			bCols[3] = new object[] { "CurrDbTotal", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			bCols[4] = new object[] { "CurrCrTotal", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			bCols[5] = new object[] { "CurrStartDbB", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			bCols[6] = new object[] { "CurrStartCrB", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			bCols[7] = new object[] { "CurrEndDbB", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			bCols[8] = new object[] { "CurrEndCrB", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.LocalAmount };
			bCols[9] = new object[] { "EngDbTotal", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };
			bCols[10] = new object[] { "EngCrTotal", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };
			bCols[11] = new object[] { "EngStartDbB", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };
			bCols[12] = new object[] { "EngStartCrB", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };
			bCols[13] = new object[] { "EngEndDbB", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(638, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };
			bCols[14] = new object[] { "EngEndCrB", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(639, true), "RIGHT", EZInstance.TextNumericFormat.ForeignAmount };

			BothCurrColNames = bCols;

			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// The title code is saved before the date check, so it is kept even when no report is
			// produced.
			NorvaVel.NorvaVel.SetBuffer(ReportFile + "_" + ReportIndex + "90", txt_ReportTitle.Text);
			// An empty date box makes no report, and no data is fetched.
			if (!(txt_StartDate.Value is DateTime) || !(txt_EndDate.Value is DateTime))
				return;
			// Writes the chosen dates back to the shared working dates that the constructor reads.
			EZInstance.StartWorkingDate = (DateTime)txt_StartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)txt_EndDate.Value;

			// Each date is formatted with two-digit day and month and a four-digit year, joined by
			// dots, between localized report strings 273 and 1322.
			DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd.MM.yyyy}", txt_StartDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd.MM.yyyy}", txt_EndDate.Value);

			ReportDataAccess reps = new ReportDataAccess();
			// The summary query takes both account boxes and both responsibility boxes, but not
			// the option box.
			LocalTable = reps.KTH02_Get(EZInstance.Subsidiaries, txt_StartDate.Value, txt_EndDate.Value, txt_ReportTitle.Value, txt_SelectedResponsibility1.Value, txt_SelectedResponsibility2.Value, txt_SelectedSubAccount1.Value, txt_SelectedSubAccount2.Value, EZInstance.DefLanguage, CurrencyIndex);

			base.OnMakeReport();
		}

		protected override void OnShowDetail()
		{
			// The current row is assumed to be bound to a DataRowView. Rows with an empty
			// AccountNo, such as separator or total rows, open nothing.
			DataRow dr = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
			if (string.IsNullOrEmpty(dr["AccountNo"].ToString())) return;

			object oSubAccountStart = DBNull.Value, oSubAccountEnd = DBNull.Value;
			// For a row with FLAG "0", the row's AccountNo fills oSubAccountEnd and
			// txt_SelectedSubAccount2 fills oSubAccountStart. For any other row, the AccountNo
			// fills oSubAccountStart and txt_SelectedSubAccount1 fills oSubAccountEnd.
			if (dr["FLAG"].ToString() == "0")
			{
				oSubAccountEnd = dr["AccountNo"];
				oSubAccountStart = txt_SelectedSubAccount2.Value;
			}
			else
			{
				oSubAccountStart = dr["AccountNo"];
				oSubAccountEnd = txt_SelectedSubAccount1.Value;
			}

			// The sixth and seventh constructor arguments receive oSubAccountEnd and then
			// oSubAccountStart, in that order; the other filters and CurrencyIndex are passed on
			// unchanged.
			FormKCT04BViewer O = new FormKCT04BViewer(txt_StartDate.Value, txt_EndDate.Value, txt_ReportTitle.Value, txt_SelectedResponsibility1.Value, txt_SelectedResponsibility2.Value, oSubAccountEnd, oSubAccountStart, CurrencyIndex);
			// Copies the title, file and serial so the detail form works on the same report
			// definition.
			O.TitleText = ReportTitle;
			O.ReportTitle = ReportTitle;
			O.ReportFile = ReportFile;
			O.ReportSerial = ReportSerial;
			O.Show();
		}

		protected override void OnPrint(bool pb_Printed)
		{
			// Without a loaded report or summary rows there is nothing to print or preview.
			if (StimulReport == null || LocalTable == null || LocalTable.Rows.Count == 0) return;
			
			object oAccountNo, oAccountNameLocal, oAccountNameForeign;
			// A preview, or a selection of at most one row, uses only the current row, and only
			// when its FLAG is "1"; otherwise nothing happens.
			if (DataGridBrowser.SelectedRows == null || DataGridBrowser.SelectedRows.Count <= 1 || pb_Printed == false)
			{
				if (((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["FLAG"].ToString() == "1")
				{
					oAccountNo = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["AccountNo"];
					oAccountNameLocal = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["Text_L"];
					oAccountNameForeign = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["Text_F"];

					LocalPrint(pb_Printed, null, oAccountNo, oAccountNameLocal, oAccountNameForeign);
				}
			}
			else
			{
				// For a multi-row print, the printer is chosen once and the same PrinterSettings
				// are reused for every row. For example, three selected rows with FLAG 1, 0, 1
				// give two print jobs.
				PrintDialog PD = new PrintDialog();
				PD.UseEXDialog = true;

				if (PD.ShowDialog() != DialogResult.OK) return;
				PrinterSettings PS = PD.PrinterSettings;

				foreach (DataGridViewRow R in DataGridBrowser.SelectedRows)
				{
					if (((DataRowView)R.DataBoundItem).Row["FLAG"].ToString() == "1")
					{
						oAccountNo = ((DataRowView)R.DataBoundItem).Row["AccountNo"];
						oAccountNameLocal = ((DataRowView)R.DataBoundItem).Row["Text_L"];
						oAccountNameForeign = ((DataRowView)R.DataBoundItem).Row["Text_F"];

						LocalPrint(pb_Printed, PS, oAccountNo, oAccountNameLocal, oAccountNameForeign);
					}
				}
			}
		}

		/// <summary>
		/// Fetches the detail for one account and sends it to StimulReport, either printed or
		/// shown, so each call replaces whatever the previous account loaded.
		/// </summary>
		private void LocalPrint(bool bl_Printed, PrinterSettings PS, object oAccountNo, object oAccountNameLocal, object oAccountNameForeign)
		{
			ReportDataAccess reps = new ReportDataAccess();
			DataTable Tbl = reps.KCT04B_Get(EZInstance.Subsidiaries, txt_StartDate.Value, txt_EndDate.Value, txt_ReportTitle.Value, txt_SelectedResponsibility1.Value, txt_SelectedResponsibility2.Value, txt_SelectedSubAccount1.Value, oAccountNo, txt_SelectedSubAccount3.Value, EZInstance.DefLanguage, CurrencyIndex);
			// Clearing the data store first stops the previous account's table from staying
			// registered beside the new one.
			StimulReport.DataStore.Clear();
			StimulReport.RegData(ReportFile, Tbl);
			UpdateParameters();
			OnSendParameters();

			// These variables are set after UpdateParameters and OnSendParameters, so these values
			// are the ones the report holds for these names.
			StimulReport["DateTimeString"] = DateTimeString;
			StimulReport["SubTitleTop"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(oAccountNameLocal, oAccountNameForeign) + " (" + oAccountNo + ")";
			// SubTitleTop2 is set only when a report text code was entered; it combines txt_Text
			// with the TextEnglish field of the looked-up row.
			if (!string.IsNullOrEmpty(txt_ReportTitle.Text)) StimulReport["SubTitleTop2"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(txt_Text.Value, txt_ReportTitle.GetFieldData("TextEnglish")) + " (" + txt_ReportTitle.Value + ")";

			if (bl_Printed)
			{
				// With no PrinterSettings, as on the single-row path, the report's own Print is
				// used; otherwise it prints with the settings from the dialog.
				if (PS == null) StimulReport.Print();
				else StimulReport.Print(false, PS);
			}
			else StimulReport.Show();
		}
		#endregion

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
		/// Lays out the filter panel. Each TextSearch names a lookup table and a TextDisplay box
		/// that shows its name field. The two date boxes use a "00.00.0000" mask, and the dynamic
		/// font rule draws rows matching FLAG = '1' in bold.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKCT04BTViewer));
			DynamicFontColorClass dynamicFontColorClass1 = new DynamicFontColorClass();
			txt_Text = new TextControl();
			txt_ReportTitle = new TextSearch();
			lbl_ReportTitle = new LabelControl();
			txt_Text_2 = new TextControl();
			txt_SelectedSubAccount2 = new TextSearch();
			lbl_SelectedSubAccount2 = new LabelControl();
			lbl_SelectedSubAccount1 = new LabelControl();
			txt_SelectedSubAccount1 = new TextSearch();
			txt_Text_1 = new TextControl();
			txt_EndDate = new TextDate();
			lbl_ToDate = new LabelControl();
			txt_StartDate = new TextDate();
			lbl_FromDate = new LabelControl();
			txt_Text_3 = new TextControl();
			txt_Text_4 = new TextControl();
			txt_SelectedResponsibility1 = new TextSearch();
			lbl_SelectedResponsibility = new LabelControl();
			txt_SelectedResponsibility2 = new TextSearch();
			lbl_SelectedResponsibility_1 = new LabelControl();
			lbl_SelectedAccount = new LabelControl();
			txt_SelectedSubAccount3 = new TextOption();
			lbl_SelectedSubAccount3 = new LabelControl();
			ReportContainer.Panel1.SuspendLayout();
			ReportContainer.SuspendLayout();
			SuspendLayout();
			//
			// ReportContainer.Panel1
			//
			ReportContainer.Panel1.Controls.Add(lbl_SelectedAccount);
			ReportContainer.Panel1.Controls.Add(txt_Text_3);
			ReportContainer.Panel1.Controls.Add(txt_SelectedSubAccount3);
			ReportContainer.Panel1.Controls.Add(lbl_SelectedSubAccount3);
			ReportContainer.Panel1.Controls.Add(txt_Text_4);
			ReportContainer.Panel1.Controls.Add(txt_SelectedResponsibility1);
			ReportContainer.Panel1.Controls.Add(lbl_SelectedResponsibility);
			ReportContainer.Panel1.Controls.Add(txt_SelectedResponsibility2);
			ReportContainer.Panel1.Controls.Add(lbl_SelectedResponsibility_1);
			ReportContainer.Panel1.Controls.Add(txt_EndDate);
			ReportContainer.Panel1.Controls.Add(lbl_ToDate);
			ReportContainer.Panel1.Controls.Add(txt_StartDate);
			ReportContainer.Panel1.Controls.Add(lbl_FromDate);
			ReportContainer.Panel1.Controls.Add(txt_Text_1);
			ReportContainer.Panel1.Controls.Add(txt_Text_2);
			ReportContainer.Panel1.Controls.Add(txt_SelectedSubAccount1);
			ReportContainer.Panel1.Controls.Add(lbl_SelectedSubAccount1);
			ReportContainer.Panel1.Controls.Add(txt_SelectedSubAccount2);
			ReportContainer.Panel1.Controls.Add(lbl_SelectedSubAccount2);
			ReportContainer.Panel1.Controls.Add(txt_Text);
			ReportContainer.Panel1.Controls.Add(txt_ReportTitle);
			ReportContainer.Panel1.Controls.Add(lbl_ReportTitle);
			//
			// ReportContainer
			//
			ReportContainer.SplitterDistance = 200;
			//
			// txt_Text
			//
			txt_Text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txt_Text.BackColor = SystemColors.Control;
			txt_Text.BorderStyle = BorderStyle.None;
			txt_Text.CheckTextSearched = false;
			txt_Text.Enabled = false;
			txt_Text.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_Text.ForeColor = Color.Blue;
			txt_Text.Location = new Point(229, 46);
			txt_Text.Name = "txt_Text";
			txt_Text.OldValue = null;
			txt_Text.Size = new Size(458, 13);
			txt_Text.TabIndex = 1;
			txt_Text.Value = resources.GetObject("txt_Text.Value");
			//
			// txt_ReportTitle
			//
			txt_ReportTitle.CharacterCasing = CharacterCasing.Upper;
			txt_ReportTitle.CheckTextSearched = false;
			txt_ReportTitle.DisabledForeColor = Color.Empty;
			txt_ReportTitle.EmptyIsValid = true;
			txt_ReportTitle.FieldDisplay = "Text";
			txt_ReportTitle.FieldName = string.Empty;
			txt_ReportTitle.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_ReportTitle.FoundIsValid = true;
			txt_ReportTitle.Location = new Point(123, 42);
			txt_ReportTitle.MaxLength = 32;
			txt_ReportTitle.Name = "txt_ReportTitle";
			txt_ReportTitle.OldValue = null;
			txt_ReportTitle.Size = new Size(100, 20);
			txt_ReportTitle.TabIndex = 3;
			txt_ReportTitle.TableName = "ReportTexts";
			txt_ReportTitle.TextDisplay = txt_Text;
			txt_ReportTitle.UserTextLength = EZInstance.TextControlLength.ItemCode;
			txt_ReportTitle.UserTrimMode = EZInstance.TextControlTrimMode.All;
			txt_ReportTitle.Value = resources.GetObject("txt_ReportTitle.Value");
			//
			// lbl_ReportTitle
			//
			lbl_ReportTitle.Font = new Font(DefaultFont.FontFamily, 8.25f);
			lbl_ReportTitle.Location = new Point(12, 38);
			lbl_ReportTitle.Name = "lbl_ReportTitle";
			lbl_ReportTitle.Size = new Size(100, 28);
			lbl_ReportTitle.TabIndex = 87;
			lbl_ReportTitle.Text = "Text";
			lbl_ReportTitle.TextAlign = ContentAlignment.MiddleLeft;
			lbl_ReportTitle.TextStringID = 416;
			//
			// txt_Text_2
			//
			txt_Text_2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txt_Text_2.BackColor = SystemColors.Control;
			txt_Text_2.BorderStyle = BorderStyle.None;
			txt_Text_2.CheckTextSearched = false;
			txt_Text_2.Enabled = false;
			txt_Text_2.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_Text_2.ForeColor = Color.Blue;
			txt_Text_2.Location = new Point(229, 174);
			txt_Text_2.Name = "txt_Text_2";
			txt_Text_2.OldValue = null;
			txt_Text_2.Size = new Size(458, 13);
			txt_Text_2.TabIndex = 3;
			txt_Text_2.Value = resources.GetObject("txt_Text_2.Value");
			//
			// txt_SelectedSubAccount2
			//
			txt_SelectedSubAccount2.CharacterCasing = CharacterCasing.Upper;
			txt_SelectedSubAccount2.CheckTextSearched = false;
			txt_SelectedSubAccount2.DisabledForeColor = Color.Empty;
			txt_SelectedSubAccount2.EmptyIsValid = true;
			txt_SelectedSubAccount2.FieldDisplay = "Text_L";
			txt_SelectedSubAccount2.FieldName = string.Empty;
			txt_SelectedSubAccount2.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_SelectedSubAccount2.FoundIsValid = true;
			txt_SelectedSubAccount2.Location = new Point(123, 170);
			txt_SelectedSubAccount2.MaxLength = 32;
			txt_SelectedSubAccount2.Name = "txt_SelectedSubAccount2";
			txt_SelectedSubAccount2.OldValue = null;
			txt_SelectedSubAccount2.Size = new Size(100, 20);
			txt_SelectedSubAccount2.TabIndex = 7;
			txt_SelectedSubAccount2.TableName = "Accounts";
			txt_SelectedSubAccount2.TextDisplay = txt_Text_2;
			txt_SelectedSubAccount2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			txt_SelectedSubAccount2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			txt_SelectedSubAccount2.Value = resources.GetObject("txt_SelectedSubAccount2.Value");
			//
			// lbl_SelectedSubAccount2
			//
			lbl_SelectedSubAccount2.Font = new Font(DefaultFont.FontFamily, 8.25f);
			lbl_SelectedSubAccount2.Location = new Point(12, 166);
			lbl_SelectedSubAccount2.Name = "lbl_SelectedSubAccount2";
			lbl_SelectedSubAccount2.Size = new Size(100, 28);
			lbl_SelectedSubAccount2.TabIndex = 94;
			lbl_SelectedSubAccount2.Text = "Account";
			lbl_SelectedSubAccount2.TextAlign = ContentAlignment.MiddleLeft;
			lbl_SelectedSubAccount2.TextStringID = 325;
			//
			// lbl_SelectedSubAccount1
			//
			lbl_SelectedSubAccount1.Font = new Font(DefaultFont.FontFamily, 8.25f);
			lbl_SelectedSubAccount1.Location = new Point(12, 134);
			lbl_SelectedSubAccount1.Name = "lbl_SelectedSubAccount1";
			lbl_SelectedSubAccount1.Size = new Size(100, 28);
			lbl_SelectedSubAccount1.TabIndex = 94;
			lbl_SelectedSubAccount1.Text = "Sub Account";
			lbl_SelectedSubAccount1.TextAlign = ContentAlignment.MiddleLeft;
			lbl_SelectedSubAccount1.TextStringID = 1040;
			//
			// txt_SelectedSubAccount1
			//
			txt_SelectedSubAccount1.CharacterCasing = CharacterCasing.Upper;
			txt_SelectedSubAccount1.CheckTextSearched = false;
			txt_SelectedSubAccount1.DisabledForeColor = Color.Empty;
			txt_SelectedSubAccount1.EmptyIsValid = true;
			txt_SelectedSubAccount1.FieldDisplay = "SubAccountName";
			txt_SelectedSubAccount1.FieldName = string.Empty;
			txt_SelectedSubAccount1.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_SelectedSubAccount1.FoundIsValid = true;
			txt_SelectedSubAccount1.Location = new Point(123, 138);
			txt_SelectedSubAccount1.MaxLength = 32;
			txt_SelectedSubAccount1.Name = "txt_SelectedSubAccount1";
			txt_SelectedSubAccount1.OldValue = null;
			txt_SelectedSubAccount1.Size = new Size(100, 20);
			txt_SelectedSubAccount1.TabIndex = 6;
			txt_SelectedSubAccount1.TableName = "SubAccounts";
			txt_SelectedSubAccount1.TextDisplay = txt_Text_1;
			txt_SelectedSubAccount1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			txt_SelectedSubAccount1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			txt_SelectedSubAccount1.Value = resources.GetObject("txt_SelectedSubAccount1.Value");
			//
			// txt_Text_1
			//
			txt_Text_1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txt_Text_1.BackColor = SystemColors.Control;
			txt_Text_1.BorderStyle = BorderStyle.None;
			txt_Text_1.CheckTextSearched = false;
			txt_Text_1.Enabled = false;
			txt_Text_1.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_Text_1.ForeColor = Color.Blue;
			txt_Text_1.Location = new Point(229, 142);
			txt_Text_1.Name = "txt_Text_1";
			txt_Text_1.OldValue = null;
			txt_Text_1.Size = new Size(458, 13);
			txt_Text_1.TabIndex = 5;
			txt_Text_1.Value = resources.GetObject("txt_Text_1.Value");
			//
			// txt_EndDate
			//
			txt_EndDate.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_EndDate.InsertKeyMode = InsertKeyMode.Overwrite;
			txt_EndDate.Location = new Point(351, 10);
			txt_EndDate.Mask = "00.00.0000";
			txt_EndDate.Name = "txt_EndDate";
			txt_EndDate.OldValue = null;
			txt_EndDate.Size = new Size(100, 20);
			txt_EndDate.TabIndex = 1;
			txt_EndDate.Value = resources.GetObject("txt_EndDate.Value");
			//
			// lbl_ToDate
			//
			lbl_ToDate.Font = new Font(DefaultFont.FontFamily, 8.25f);
			lbl_ToDate.Location = new Point(245, 6);
			lbl_ToDate.Name = "lbl_ToDate";
			lbl_ToDate.Size = new Size(100, 28);
			lbl_ToDate.TabIndex = 97;
			lbl_ToDate.Text = "To Date";
			lbl_ToDate.TextAlign = ContentAlignment.MiddleRight;
			lbl_ToDate.TextStringID = 272;
			//
			// txt_StartDate
			//
			txt_StartDate.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_StartDate.InsertKeyMode = InsertKeyMode.Overwrite;
			txt_StartDate.Location = new Point(123, 10);
			txt_StartDate.Mask = "00.00.0000";
			txt_StartDate.Name = "txt_StartDate";
			txt_StartDate.OldValue = null;
			txt_StartDate.Size = new Size(100, 20);
			txt_StartDate.TabIndex = 0;
			txt_StartDate.Value = resources.GetObject("txt_StartDate.Value");
			//
			// lbl_FromDate
			//
			lbl_FromDate.Font = new Font(DefaultFont.FontFamily, 8.25f);
			lbl_FromDate.Location = new Point(12, 6);
			lbl_FromDate.Name = "lbl_FromDate";
			lbl_FromDate.Size = new Size(100, 28);
			lbl_FromDate.TabIndex = 98;
			lbl_FromDate.Text = "From Date";
			lbl_FromDate.TextAlign = ContentAlignment.MiddleLeft;
			lbl_FromDate.TextStringID = 273;
			//
			// txt_Text_3
			//
			txt_Text_3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txt_Text_3.BackColor = SystemColors.Control;
			txt_Text_3.BorderStyle = BorderStyle.None;
			txt_Text_3.CheckTextSearched = false;
			txt_Text_3.Enabled = false;
			txt_Text_3.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_Text_3.ForeColor = Color.Blue;
			txt_Text_3.Location = new Point(229, 78);
			txt_Text_3.Name = "txt_Text_3";
			txt_Text_3.OldValue = null;
			txt_Text_3.Size = new Size(458, 13);
			txt_Text_3.TabIndex = 102;
			txt_Text_3.Value = resources.GetObject("txt_Text_3.Value");
			//
			// txt_Text_4
			//
			txt_Text_4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txt_Text_4.BackColor = SystemColors.Control;
			txt_Text_4.BorderStyle = BorderStyle.None;
			txt_Text_4.CheckTextSearched = false;
			txt_Text_4.Enabled = false;
			txt_Text_4.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_Text_4.ForeColor = Color.Blue;
			txt_Text_4.Location = new Point(229, 110);
			txt_Text_4.Name = "txt_Text_4";
			txt_Text_4.OldValue = null;
			txt_Text_4.Size = new Size(458, 13);
			txt_Text_4.TabIndex = 101;
			txt_Text_4.Value = resources.GetObject("txt_Text_4.Value");
			//
			// txt_SelectedResponsibility1
			//
			txt_SelectedResponsibility1.CharacterCasing = CharacterCasing.Upper;
			txt_SelectedResponsibility1.CheckTextSearched = false;
			txt_SelectedResponsibility1.DisabledForeColor = Color.Empty;
			txt_SelectedResponsibility1.EmptyIsValid = true;
			txt_SelectedResponsibility1.FieldDisplay = "ResponsibilityName";
			txt_SelectedResponsibility1.FieldName = string.Empty;
			txt_SelectedResponsibility1.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_SelectedResponsibility1.FoundIsValid = true;
			txt_SelectedResponsibility1.Location = new Point(123, 74);
			txt_SelectedResponsibility1.MaxLength = 32;
			txt_SelectedResponsibility1.Name = "txt_SelectedResponsibility1";
			txt_SelectedResponsibility1.OldValue = null;
			txt_SelectedResponsibility1.Size = new Size(100, 20);
			txt_SelectedResponsibility1.TabIndex = 4;
			txt_SelectedResponsibility1.TableName = "Responsibilities";
			txt_SelectedResponsibility1.TextDisplay = txt_Text_3;
			txt_SelectedResponsibility1.UserTextLength = EZInstance.TextControlLength.ItemCode;
			txt_SelectedResponsibility1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			txt_SelectedResponsibility1.Value = resources.GetObject("txt_SelectedResponsibility1.Value");
			//
			// lbl_SelectedResponsibility
			//
			lbl_SelectedResponsibility.Font = new Font(DefaultFont.FontFamily, 8.25f);
			lbl_SelectedResponsibility.Location = new Point(12, 70);
			lbl_SelectedResponsibility.Name = "lbl_SelectedResponsibility";
			lbl_SelectedResponsibility.Size = new Size(100, 28);
			lbl_SelectedResponsibility.TabIndex = 104;
			lbl_SelectedResponsibility.Text = "Responsibility";
			lbl_SelectedResponsibility.TextAlign = ContentAlignment.MiddleLeft;
			lbl_SelectedResponsibility.TextStringID = 323;
			//
			// txt_SelectedResponsibility2
			//
			txt_SelectedResponsibility2.CharacterCasing = CharacterCasing.Upper;
			txt_SelectedResponsibility2.CheckTextSearched = false;
			txt_SelectedResponsibility2.DisabledForeColor = Color.Empty;
			txt_SelectedResponsibility2.EmptyIsValid = true;
			txt_SelectedResponsibility2.FieldDisplay = "ResponsibilityName2";
			txt_SelectedResponsibility2.FieldName = string.Empty;
			txt_SelectedResponsibility2.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_SelectedResponsibility2.FoundIsValid = true;
			txt_SelectedResponsibility2.Location = new Point(123, 106);
			txt_SelectedResponsibility2.MaxLength = 32;
			txt_SelectedResponsibility2.Name = "txt_SelectedResponsibility2";
			txt_SelectedResponsibility2.OldValue = null;
			txt_SelectedResponsibility2.Size = new Size(100, 20);
			txt_SelectedResponsibility2.TabIndex = 5;
			txt_SelectedResponsibility2.TableName = "Responsibilities2";
			txt_SelectedResponsibility2.TextDisplay = txt_Text_4;
			txt_SelectedResponsibility2.UserTextLength = EZInstance.TextControlLength.ItemCode;
			txt_SelectedResponsibility2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			txt_SelectedResponsibility2.Value = resources.GetObject("txt_SelectedResponsibility2.Value");
			//
			// lbl_SelectedResponsibility_1
			//
			lbl_SelectedResponsibility_1.Font = new Font(DefaultFont.FontFamily, 8.25f);
			lbl_SelectedResponsibility_1.Location = new Point(12, 102);
			lbl_SelectedResponsibility_1.Name = "lbl_SelectedResponsibility_1";
			lbl_SelectedResponsibility_1.Size = new Size(100, 28);
			lbl_SelectedResponsibility_1.TabIndex = 103;
			lbl_SelectedResponsibility_1.Text = "Responsibility 2";
			lbl_SelectedResponsibility_1.TextAlign = ContentAlignment.MiddleLeft;
			lbl_SelectedResponsibility_1.TextStringID = 324;
			//
			// lbl_SelectedAccount
			//
			lbl_SelectedAccount.Font = new Font(DefaultFont.FontFamily, 8.25f);
			lbl_SelectedAccount.ForeColor = Color.Blue;
			lbl_SelectedAccount.Location = new Point(612, 6);
			lbl_SelectedAccount.Name = "lbl_SelectedAccount";
			lbl_SelectedAccount.Size = new Size(241, 28);
			lbl_SelectedAccount.TabIndex = 116;
			lbl_SelectedAccount.Text = "Option";
			lbl_SelectedAccount.TextAlign = ContentAlignment.MiddleLeft;
			lbl_SelectedAccount.TextStringID = 1776;
			//
			// txt_SelectedSubAccount3
			//
			txt_SelectedSubAccount3.CharacterCasing = CharacterCasing.Upper;
			txt_SelectedSubAccount3.CheckTextSearched = false;
			txt_SelectedSubAccount3.Font = new Font(DefaultFont.FontFamily, 8.25f);
			txt_SelectedSubAccount3.InputMask = "01";
			txt_SelectedSubAccount3.Location = new Point(584, 10);
			txt_SelectedSubAccount3.Name = "txt_SelectedSubAccount3";
			txt_SelectedSubAccount3.OldValue = null;
			txt_SelectedSubAccount3.Size = new Size(22, 20);
			txt_SelectedSubAccount3.TabIndex = 2;
			txt_SelectedSubAccount3.Text = "1";
			txt_SelectedSubAccount3.TextAlign = HorizontalAlignment.Center;
			txt_SelectedSubAccount3.Value = "1";
			//
			// lbl_SelectedSubAccount3
			//
			lbl_SelectedSubAccount3.Font = new Font(DefaultFont.FontFamily, 8.25f);
			lbl_SelectedSubAccount3.Location = new Point(478, 6);
			lbl_SelectedSubAccount3.Name = "lbl_SelectedSubAccount3";
			lbl_SelectedSubAccount3.Size = new Size(100, 28);
			lbl_SelectedSubAccount3.TabIndex = 115;
			lbl_SelectedSubAccount3.Text = "Option";
			lbl_SelectedSubAccount3.TextAlign = ContentAlignment.MiddleRight;
			lbl_SelectedSubAccount3.TextStringID = 1474;
			//
			// FormKCT04BTViewer
			//
			ClientSize = new Size(1006, 691);
			dynamicFontColorClass1.DynamicBackColor = Color.White;
			dynamicFontColorClass1.DynamicFontColor = Color.Black;
			dynamicFontColorClass1.DynamicFontColorCondition = "FLAG = '1'";
			dynamicFontColorClass1.DynamicFontStyle = new Font(DefaultFont.FontFamily, 8.25f, FontStyle.Bold);
			DynamicFontColors.Add(dynamicFontColorClass1);
			Name = "FormKCT04BTViewer";
			ReportContainer.Panel1.ResumeLayout(false);
			ReportContainer.Panel1.PerformLayout();
			ReportContainer.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
