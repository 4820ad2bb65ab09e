/*
 * Fills an account report that can be narrowed by branch, by from and to account, and by a date
 * range. The constructor seeds the two date boxes from shared working dates. OnGenerateColumns
 * defines the grid columns. OnMakeReport checks the dates, stores them back, builds the title and
 * loads LocalTable through ReportDataAccess.KCT02A_Get. OnSendParameters passes that title and a
 * line for each filled-in filter to StimulReport, so it depends on DateTimeString having been set
 * by OnMakeReport.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormKCT02AViewer : FormReportViewer
    {
        public FormKCT02AViewer()
        {
            InitializeComponent();
            // Seeds the range from the shared working dates, which OnMakeReport overwrites each
            // time a report is made.
            textStartDate.Value = EZInstance.StartWorkingDate;
            textEndDate.Value = EZInstance.EndWorkingDate;
        }
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from piling up duplicate language entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(
                new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LocalName"));
            DynamicLanguageColumns.Add(
                new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeName"));
            // Each row is a field name, a caption, a lookup field name or an empty string, and a
            // numeric format or null. Most captions join two text strings with a dot. Field names
            // such as JAmount and JSubsidiary_ID appear twice, each time with a different caption.
            LocalColNames = new object[][]{

				new object[]{"RBranch_ID", EZInstance.GetTextString(496, true), TextSearch.TextNameField, null},
				new object[]{"LocalName", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(644, true), "", null},
				new object[]{"RToAccount_Code", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true), TextSearch.TextNameField, null},
				new object[]{"ForeName", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, true), "", null},
				new object[]{"LocalName", EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(622, true), "", null},
				new object[]{"ForeName", EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(623, true), "", null},
				new object[]{"JSubsidiary_ID", EZInstance.GetTextString(416, false) + "." + EZInstance.GetTextString(638, true), "", null},
				new object[]{"JSubsidiary_ID", EZInstance.GetTextString(416, false) + "." + EZInstance.GetTextString(639, true), "", null},
				new object[]{"RRef_Date", EZInstance.GetTextString(463, true), "", null},
				new object[]{"JAmount", EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true), "", EZInstance.TextNumericFormat.LocalAmount},
				new object[]{"JAmount", EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true), "", EZInstance.TextNumericFormat.LocalAmount},
				};
            // Called last, so the lists set above are already in place when the base runs.
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // Written back to the shared working dates that the constructor reads, so this screen
            // reopens with the same range. This runs before the query, so the dates are kept even
            // if loading fails. An empty date box makes no report.
            if (!(textStartDate.Value is DateTime) || !(textEndDate.Value is DateTime))
                return;
            // These casts cannot fail, because the check above returned unless both values are
            // DateTime.
            EZInstance.StartWorkingDate = (DateTime)textStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)textEndDate.Value;

            // Gives the title "<text 273> - dd/MM/yyyy - <text 1322> - dd/MM/yyyy", using the
            // start date and then the end date.
            DateTimeString = EZInstance.GetReportString(273) + " - " + string.Format("{0:dd/MM/yyyy}", textStartDate.Value) + " - " +
                             EZInstance.GetReportString(1322) + " - " + string.Format("{0:dd/MM/yyyy}", textEndDate.Value );

            ReportDataAccess DA = new ReportDataAccess();
            // The to-account code is passed before the from-account code; this order must match
            // the parameters of KCT02A_Get. Empty filter boxes are passed through unchanged.
            LocalTable = DA.KCT02A_Get(EZInstance.Subsidiaries, textStartDate.Value, textEndDate.Value,
            textToAccount_Code.Value, textFromAccount_Code.Value, textBranch_ID.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            StimulReport["TitleString"] = DateTimeString;
            // A header line is sent only for a filter that has a code, in the form "<caption>:
            // <merged names> (<code>)".
            if (!string.IsNullOrEmpty(textBranch_ID.Value.ToString()))
            {
                StimulReport["RBranch"] = EZInstance.GetReportString(463) + ": " +
                EZInstance.MergeReportString(textDisplayBranch_ID.Value, textBranch_ID.GetFieldData(TextControl.TextNameField))
                + " (" + textBranch_ID.Value + ")";
            }
            if (!string.IsNullOrEmpty(textFromAccount_Code.Value.ToString()))
                StimulReport["RFromAccount"] = EZInstance.GetReportString(540) + ": " +
                EZInstance.MergeReportString(textDisplayFromAccount_Code.Value, textFromAccount_Code.GetFieldData(TextControl.TextNameField))
                + " (" + textFromAccount_Code.Value + ")";
            // The to-account line uses text 416, the same string as the label beside that box.
            if (!string.IsNullOrEmpty(textToAccount_Code.Value.ToString()))
                StimulReport["RToAccount"] = EZInstance.GetReportString(416) + ": " +
                EZInstance.MergeReportString(textDisplayToAccount_Code.Value, textToAccount_Code.GetFieldData(TextControl.TextNameField))
                + " (" + textToAccount_Code.Value + ")";

        }
    }
}
