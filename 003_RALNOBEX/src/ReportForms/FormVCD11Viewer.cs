/*
 * A report viewer form that turns its filter boxes into a data query and report header text. The
 * constructor builds the controls and seeds the end date from the shared
 * EZInstance.EndWorkingDate. OnGenerateColumns fills the language and column definitions.
 * OnMakeReport stores the chosen date back into that shared property and loads LocalTable from
 * ReportDataAccess.VCD11_Get. OnSendParameters copies the date line and any filled-in code filters
 * into StimulReport. Each override does its own work first and then hands off to the base viewer,
 * except OnSendParameters, which does not call the base.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using NorvaVel;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Func;
using Stimulsoft.Report.Viewer;

namespace RALNOBEX.ReportForms
{
    [Obfuscation(Feature = "Controlflow obfuscation", Exclude = false)]
    public partial class FormVCD11Viewer : Controls.FormReportViewer
    {
        public FormVCD11Viewer() : base()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because the date control does not exist
            // until that call creates it.
            textDate_endWorkingDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps the list from growing if columns are generated more than once.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "CA_Project.ProjectCode"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "CA_Project.ProjectName"));

            // Each row gives a field name, a header built from joined text strings, a display
            // mask, and a numeric format, or null for the text columns.
            LocalColNames = new object[][]
            {
                new object[] { "CA_Project.GroupOne", EZInstance.GetTextString(340, false) + "(" + EZInstance.GetTextString(644, true), "AA", null },

                new object[] { "CA_Project.ProjectCode", EZInstance.GetTextString(340, false) + "(" +
                                                         EZInstance.GetTextString(1184, false) + "(" + EZInstance.GetTextString(622, true), EZInstance.SYS_MISC_AA, null },
                new object[] { "CA_Project.ProjectName", EZInstance.GetTextString(340, false) + "(" +
                                                         EZInstance.GetTextString(1184, false) + "(" + EZInstance.GetTextString(623, true), EZInstance.SYS_MISC_AA, null },
                new object[] { "CA_Inventory.ItemCode", EZInstance.GetTextString(340, false) + "(" +
                                                        EZInstance.GetTextString(334, true), "AA", null },

                new object[] { "Column01", EZInstance.GetTextString(335, false) + "(" +
                                           EZInstance.GetTextString(1839, true), EZInstance.SYS_MISC_YYNN , EZInstance.TextNumericFormat.Quantity},

                new object[] { "Column02", EZInstance.GetTextString(335, false) + "(" +
                                           EZInstance.GetTextString(1840, true), EZInstance.SYS_MISC_YYNN , EZInstance.TextNumericFormat.Quantity},

            };

            // The column lists are filled before the base call so the base viewer sees them when
            // it runs.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The cast needs the date box to hold a DateTime. Writing it back makes this date the
            // default for the next viewer built, since the constructor reads the same property.
            EZInstance.EndWorkingDate = (DateTime)textDate_endWorkingDate.Value;

            DateTimeString = EZInstance.GetReportString(272) + ": " + string.Format("至 {0:yyyy/MM/dd}", textDate_endWorkingDate.Value);

            NorvaVel.ReportDataAccess report = new NorvaVel.ReportDataAccess();

            // The arguments follow the filter boxes: the date, three codes, the from option with
            // its minimum, and the to option with its maximum.
            LocalTable = report.VCD11_Get(EZInstance.Subsidiaries,
                                          textDate_endWorkingDate.Value, textSearch_toProjectCode.Value, textSearch_fromTableCode.Value,
                                          textSearch_toTableCode.Value, textOption_from.Value,
                                          textNumeric_min.Value, textOption_to.Value, textNumeric_max.Value,
                                          1, EZInstance.DefLanguage);

            // LocalTable is filled before the base call.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;

            // Each business line is set only when its search box is non-empty. It joins the
            // looked-up name with the code in parentheses.
            if (!string.IsNullOrEmpty(textSearch_toProjectCode.Value.ToString()))
                StimulReport["BusinessString1"] = EZInstance.GetReportString(365) + ": " +
                    EZInstance.MergeReportString(textControl_toProjectCode.Value, textSearch_toProjectCode.GetFieldData(@"ProjectName")) + "(" +
                    textSearch_toProjectCode.Value + ")";

            if (!string.IsNullOrEmpty(textSearch_fromTableCode.Value.ToString()))
                StimulReport["BusinessString2"] = EZInstance.GetReportString(426) + ": " +
                    EZInstance.MergeReportString(textControl_fromTableCode.Value, textSearch_fromTableCode.GetFieldData(@"TableName")) + "(" +
                    textSearch_fromTableCode.Value + ")";

            if (!string.IsNullOrEmpty(textSearch_toTableCode.Value.ToString()))
                StimulReport["BusinessString3"] = EZInstance.GetReportString(340) + ": " +
                    EZInstance.MergeReportString(textControl_toTableCode.Value, textSearch_toTableCode.GetFieldData(@"CA_Project.ProjectName")) + "(" +
                    textSearch_toTableCode.Value + ")";
        }
    }
}
