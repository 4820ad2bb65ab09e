/*
 * Builds a stock report filtered by a voucher date range plus optional item, cost group, two
 * warehouse-lookup codes and a Y/N batch option. The constructor seeds the date boxes from the
 * shared working dates, and OnGenerateColumns defines the column captions and number formats.
 * OnMakeReport checks the dates, stores them back, builds the date caption and loads LocalTable
 * through ReportDataAccess.VTH04C_Get. OnSendParameters reads the DateTimeString that OnMakeReport
 * sets and adds one caption for each filter that has a code.
 */
namespace RALNOBEX.ReportForms {
    using System;

    using RALNOBEX.Controls;
    using static RALNOBEX.PublicClass;

    using NorvaVel;

    using Microsoft.Office.Interop.Excel;

    public partial class FormVTH04CViewer : FormReportViewer {

        public FormVTH04CViewer() {
            this.InitializeComponent();
            // Seeding from the shared working dates means a new viewer opens on the last range
            // used in any viewer.
            this.txtFrom_Voucher_Date.Value = EZInstance.StartWorkingDate;
            this.txtTo_Voucher_Date.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns() {
            // Clearing first stops repeated calls from adding a second pair of language entries.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, ""));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, ""));
            
            // Each row holds a data field, a caption joined from text strings with " - ", a format
            // and a numeric format kind. The three-section format "#,##0.##;-#,##0.##;#" covers
            // positive, negative and zero values: 1234.5 shows "1,234.5", -3 shows "-3", and 0
            // shows nothing.
            this.LocalColNames = new object[][] 
                                                     {
                                                         new object[] {"Invi_real_Qty", EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(644, true), "N", null},
                                                         new object[] {"", EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "", null},
                                                         new object[] {"", EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "", null},
                                                         new object[] {"Invi_unit_price", EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(334, true), "N", null},
                                                         new object[] {"Qty", EZInstance.GetTextString(552, false) + " - " + EZInstance.GetTextString(335, true), "#,##0.##;-#,##0.##;#", EZInstance.TextNumericFormat.Quantity},
                                                         new object[] {"Amt", EZInstance.GetTextString(552, false) + " - " + EZInstance.GetTextString(337, true), "#,##0.##;-#,##0.##;#", EZInstance.TextNumericFormat.LocalAmount},
                                                         new object[] {"discount_Qty", EZInstance.GetTextString(1901, false) + " - " + EZInstance.GetTextString(335, true), "#,##0.##;-#,##0.##;#", EZInstance.TextNumericFormat.Quantity},
                                                         new object[] {"discount_Amt", EZInstance.GetTextString(1901, false) + " - " + EZInstance.GetTextString(337, true), "#,##0.##;-#,##0.##;#", EZInstance.TextNumericFormat.LocalAmount},
                                                         new object[] {"VAT_Qty", EZInstance.GetTextString(1947, false) + " - " + EZInstance.GetTextString(335, true), "#,##0.##;-#,##0.##;#", EZInstance.TextNumericFormat.Quantity},
                                                         new object[] {"VAT_Amt", EZInstance.GetTextString(1947, false) + " - " + EZInstance.GetTextString(337, true), "#,##0.##;-#,##0.##;#", EZInstance.TextNumericFormat.LocalAmount},
                                                         new object[] {"PUR_Qty", EZInstance.GetTextString(21, false) + " - " + EZInstance.GetTextString(335, true), "#,##0.##;-#,##0.##;#", EZInstance.TextNumericFormat.Quantity},
                                                         new object[] {"PUR_Amt", EZInstance.GetTextString(21, false) + " - " + EZInstance.GetTextString(337, true), "#,##0.##;-#,##0.##;#", EZInstance.TextNumericFormat.LocalAmount},
                                                     };
            // Runs only after both column lists are filled, so the base call works with this
            // report's columns.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport() {
            // The chosen range is written back to the shared working dates, so the next viewer
            // opens with the same range (see the constructor). An empty date box makes no report.
            if (!(this.txtFrom_Voucher_Date.Value is DateTime) || !(this.txtTo_Voucher_Date.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)this.txtFrom_Voucher_Date.Value;
            EZInstance.EndWorkingDate = (DateTime)this.txtTo_Voucher_Date.Value;
            // Both dates are written as two-digit day, two-digit month and four-digit year, with a
            // label string before each.
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", this.txtFrom_Voucher_Date.Value) + ": " +
                                  EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", this.txtTo_Voucher_Date.Value);
            var x = new ReportDataAccess();
            // Empty lookup codes are passed through unchanged, since the lookup boxes accept empty
            // input. The arguments go in this order: item, cost group, the "To Warehouse" box, the
            // box captioned "Voucher Group", then the Y/N batch option.
            this.LocalTable = x.VTH04C_Get(EZInstance.Subsidiaries, this.txtFrom_Voucher_Date.Value, this.txtTo_Voucher_Date.Value,
                this.txtFrom_Item_Code.Value, this.txtFrom_Cost_Group_Code.Value, this.txtTo_WareHouse_Code.Value, this.txtFrom_WareHouse_Code.Value, this.txtSPBCPK.Value, EZInstance.DefLanguage);
            // Called after LocalTable is set, so the base step runs on the newly loaded rows.
            base.OnMakeReport();
        }

        protected override void OnSendParameters() {
            this.StimulReport["EZ_DATE"] = this.DateTimeString;
            // Each block adds its caption only when its code is non-empty. The caption has the
            // form "label: name - code", where the name merges the display box text with the
            // lookup's field data. The parameter keys follow the code, not the boxes' names: this
            // one carries the cost group.
            if (!string.IsNullOrEmpty(this.txtFrom_Cost_Group_Code.Value.ToString()))
                this.StimulReport["EZ_TOVOUTM"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(this.txtTextDisplay6.Value, this.txtFrom_Cost_Group_Code.GetFieldData("")) + " - " + this.txtFrom_Cost_Group_Code.Value + "";
            // The item filter is the only one that passes "n/a" to GetFieldData; the others pass
            // an empty string.
            if (!string.IsNullOrEmpty(this.txtFrom_Item_Code.Value.ToString()))
                this.StimulReport["EZ_FROMVOUTM"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(this.txtTextDisplay8.Value, this.txtFrom_Item_Code.GetFieldData("n/a")) + " - " + this.txtFrom_Item_Code.Value + "";
            if (!string.IsNullOrEmpty(this.txtTo_WareHouse_Code.Value.ToString()))
                this.StimulReport["EZ_FROMWHTM"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(this.txtTextDisplay5.Value, this.txtTo_WareHouse_Code.GetFieldData("")) + " - " + this.txtTo_WareHouse_Code.Value + "";
            // The box labeled "Voucher Group" uses text string 954 for its report caption, the
            // same string as its on-screen label.
            if (!string.IsNullOrEmpty(this.txtFrom_WareHouse_Code.Value.ToString()))
                this.StimulReport["EZ_WHTM"] = EZInstance.GetReportString(954) + ": " + EZInstance.MergeReportString(this.txtTextDisplay7.Value, this.txtFrom_WareHouse_Code.GetFieldData("")) + " - " + this.txtFrom_WareHouse_Code.Value + "";
        }
    }
}
