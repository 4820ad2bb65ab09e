/*
 * Builds a report viewer whose filters are a business code, a goods group, a goods code, an option
 * character and a date. OnGenerateColumns fixes the grid columns, with headers assembled from
 * text-table entries. OnMakeReport fills LocalTable from ReportDataAccess for the span from
 * January 1 of the chosen date's year up to that date. OnSendParameters copies the date, and any
 * non-empty filter with its description, into StimulReport.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTS04Viewer : FormReportViewer
    {
        public FormKTS04Viewer()
        {
            InitializeComponent();

            // Starts the date box on the shared EndWorkingDate, which OnMakeReport later
            // overwrites.
            pnlDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Cleared first so that running column generation again does not stack duplicate
            // entries.
            DynamicLanguageColumns.Clear();
            // FDisplay and FMasterItemName are also the display fields of the goods-group and
            // goods-code lookups set in the designer, and they appear again as columns in
            // LocalColNames below.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FDisplay"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FMasterItemName"));

            // Each row holds the field name, the header (text entries joined by " - "), the value
            // type name, and a numeric format for Decimal columns or null for String ones.
            LocalColNames = new[]
            {
                new object[] {"FSBSNM", EZInstance.GetTextString(1397, false) + " - " + EZInstance.GetTextString(644, true), "String", null},
                new object[] {"FDisplay", EZInstance.GetTextString(1397, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "String", null},
                new object[] {"FMasterItemName", EZInstance.GetTextString(1397, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "String", null},
                new object[] {"FMasterItemUnit", EZInstance.GetTextString(1397, false) + " - " + EZInstance.GetTextString(1967, true), "String", null},
                new object[] {"FLOCAT", EZInstance.GetTextString(1397, false) + " - " + EZInstance.GetTextString(334, true), "String", null},
                new object[] {"FQTYUNT", EZInstance.GetTextString(335, true), "Decimal", EZInstance.TextNumericFormat.Quantity},
                new object[] {"FTRNCD", EZInstance.GetTextString(1234, true), "String", null},
                new object[] {"FTRNNM", EZInstance.GetTextString(1235, true), "String", null},
                new object[] {"FPRICE", EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(1249, true), "Decimal", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"FQTYNOW", EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(1757, false) + " - " + EZInstance.GetTextString(1025, true), "Decimal", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"FQTYCHK", EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(1757, false) + " - " + EZInstance.GetTextString(1964, true), "Decimal", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"FQTYDIF", EZInstance.GetTextString(968, false) + " - " + EZInstance.GetTextString(414, true), "Decimal", EZInstance.TextNumericFormat.LocalAmount},
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Writing the date back to the shared EndWorkingDate makes it the default the next
            // time a viewer is built. An empty date box makes no report.
            if (!(pnlDate.Value is DateTime))
                return;
            EZInstance.EndWorkingDate = (DateTime)pnlDate.Value;

            // The query period opens on January 1 of the chosen year and ends at the chosen date
            // itself; for example, a date in June gives January 1 of that same year.
            var dtInquiryPerioid = new DateTime(((DateTime)pnlDate.Value).Year, 1, 1);

            // The caption uses the box's formatted text rather than the DateTime value.
            DateTimeString = pnlDate.Text;

            var dsKTS04 = new NorvaVel.ReportDataAccess();

            LocalTable = dsKTS04.KTS01_Get(EZInstance.Subsidiaries, dtInquiryPerioid, pnlDate.Value
                , pnlGoodsCode.Value, pnlBusinessCode.Value, pnlGoodsGroup.Value, txtInclude.Value
                , "String", EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["RDate"] = pnlDate.Value;

            // Each filter caption is set only when that filter has a value. It reads as the report
            // label, then the merged description and lookup label, then the code, followed by
            // trailing spaces.
            if (!string.IsNullOrEmpty(pnlGoodsCode.Value.ToString()))
                StimulReport["pnlGoodsCode"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(pnlDescription1.Value, pnlGoodsCode.GetFieldData("LABEL")) + "  " + pnlGoodsCode.Value + "  ";

            if (!string.IsNullOrEmpty(pnlBusinessCode.Value.ToString()))
                StimulReport["pnlGoodsGroup"] = EZInstance.GetReportString(1238) + ": " + EZInstance.MergeReportString(pnlDescription3.Value, pnlBusinessCode.GetFieldData("LABEL")) + "  " + pnlBusinessCode.Value + "  ";

            if (!string.IsNullOrEmpty(pnlGoodsGroup.Value.ToString()))
                StimulReport["cboBusinessCode"] = EZInstance.GetReportString(1397) + ": " + EZInstance.MergeReportString(pnlDescription2.Value, pnlGoodsGroup.GetFieldData("FMasterItemName")) + "  " + pnlGoodsGroup.Value + "  ";
        }
    }
}
