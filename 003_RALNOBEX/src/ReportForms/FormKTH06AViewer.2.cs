/*
 * Builds a report filtered by a date range and optional item-type and unit codes, then hands its
 * data, columns and captions to the base report viewer. The constructor seeds the dates from the
 * shared EZInstance working dates, and OnMakeReport writes the chosen dates back to them, so a
 * form opened later starts from the last range used. DateTimeString is set in OnMakeReport and
 * read in OnSendParameters, so the report header shows the range of the last data fetch.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Viewer;
using NorvaVel;
using PublicClass;

namespace RALNOBEX.ReportForms {
    /// <summary>
    /// Summary description for FormKTH06AViewer.
    /// </summary>
    public partial class FormKTH06AViewer : RALNOBEX.Controls.FormReportViewer {
        public FormKTH06AViewer() {
            // The designer code assigns each date control's Value from resources, so defaults set
            // before this call would be overwritten.
            InitializeComponent();

			// Send default values after InitializeComponent
			TextDateFrom.Value = EZInstance.StartWorkingDate;
			TextDateTo.Value = EZInstance.EndWorkingDate;
		}

		protected override void OnGenerateColumns() {
			// Clearing first keeps repeated calls from stacking duplicate language mappings.
			this.DynamicLanguageColumns.Clear();
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Language_1"));
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Language_2"));
			// Each row holds a field name, a header built from interface strings joined by Split1,
			// a colour string, and a numeric format, which only UNIT and UNIT_R set.
			LocalColNames = new object[][] {
				new object[]{"SLOCID", EZInstance.GetTextString(496, true), "FBA6A9-A0A0A0", null, },
				new object[]{"FROMITEM", EZInstance.GetTextString(495) + TextLanguage.Split1() + EZInstance.GetTextString(644, true), "A0CFA0", null, },
				new object[]{"TOITEM", EZInstance.GetTextString(495) + TextLanguage.Split1() + EZInstance.GetTextString(284, true), "FBA6A9-A0A0A0", null, },
				new object[]{"CURRENCY", EZInstance.GetTextString(495) + TextLanguage.Split1() + EZInstance.GetTextString(270, true), "A0CFA0", null, },
				new object[]{"Language_1", EZInstance.GetTextString(345) + TextLanguage.Split1() + EZInstance.GetTextString(622, true), "BFBFFF-A0A0A0", null, },
				new object[]{"Language_2", EZInstance.GetTextString(345) + TextLanguage.Split1() + EZInstance.GetTextString(623, true), "BFBFFF-A0A0A0", null, },
				new object[]{"COSTPURCHASE", EZInstance.GetTextString(416) + TextLanguage.Split1() + EZInstance.GetTextString(638, true), "A0CFA0", null, },
				new object[]{"COSTPURCHASE_R", EZInstance.GetTextString(416) + TextLanguage.Split1() + EZInstance.GetTextString(639, true), "A0CFA0", null, },
				new object[]{"TOTALDEBIT", EZInstance.GetTextString(463, true), "A0CFA0", null, },
				new object[]{"UNIT", EZInstance.GetTextString(464) + TextLanguage.Split1() + EZInstance.GetTextString(638, true), "A0CFA0", EZInstance.TextNumericFormat.LocalAmount, },
				new object[]{"UNIT_R", EZInstance.GetTextString(464) + TextLanguage.Split1() + EZInstance.GetTextString(639, true), "A0CFA0", EZInstance.TextNumericFormat.LocalAmount, }, };

			// The base call comes last so it reads the column list just built.
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport() {
			// Unboxing throws if a date control holds no DateTime value.
			EZInstance.StartWorkingDate = (DateTime)(TextDateFrom.Value);
			EZInstance.EndWorkingDate = (DateTime)(TextDateTo.Value);
			DateTimeString = EZInstance.GetReportString(273) + ReportDataAccess.ReportSplit1 + String.Format(EZInstance.TextDateDisplay, TextDateFrom.Value) + ReportDataAccess.ReportSplit1 + EZInstance.GetReportString(1322) + ReportDataAccess.ReportSplit1 + String.Format(EZInstance.TextDateDisplay, TextDateTo.Value);
			ReportDataAccess reportDataAccess = new ReportDataAccess();
			// The result goes into LocalTable, which the base viewer reads, so it must be filled
			// before the base call below.
			LocalTable = reportDataAccess.KTH06A_Get(EZInstance.Subsidiaries, TextDateFrom.Value, TextDateTo.Value, TextSearchToItemType.Value, TextSearchFrom_Unit.Value, TextSearchFromItemType.Value, EZInstance.DefLanguage);

			base.OnMakeReport();
		}

		protected override void OnSendParameters() {
			this.StimulReport["DateTimeString"] = DateTimeString;
			// A blank filter adds no caption; otherwise the caption joins a label, the merged
			// display text and code, then the code followed by "...".
			if (!String.IsNullOrEmpty(TextSearchToItemType.Value.ToString())) {
				this.StimulReport[""] = EZInstance.GetReportString(416) + ReportDataAccess.ReportSplit1 + EZInstance.MergeReportString(TextToItemType.Value, TextSearchToItemType.GetFieldData("ItemCode")) + ReportDataAccess.ReportSplit2 + TextSearchToItemType.Value + "...";
			}
			if (!String.IsNullOrEmpty(TextSearchFromItemType.Value.ToString())) {
				this.StimulReport["DR11.FROMITEM"] = EZInstance.GetReportString(463) + ReportDataAccess.ReportSplit1 + EZInstance.MergeReportString(TextFromItemType.Value, TextSearchFromItemType.GetFieldData("ItemCode")) + ReportDataAccess.ReportSplit2 + TextSearchFromItemType.Value + "...";
			}
			// The unit caption follows the same pattern, using interface string 540 as its label.
			if (!String.IsNullOrEmpty(TextSearchFrom_Unit.Value.ToString())) {
				this.StimulReport["SLOCID"] = EZInstance.GetReportString(540) + ReportDataAccess.ReportSplit1 + EZInstance.MergeReportString(TextFrom_Unit.Value, TextSearchFrom_Unit.GetFieldData("ItemCode")) + ReportDataAccess.ReportSplit2 + TextSearchFrom_Unit.Value + "...";
			}
		}
	}
}
