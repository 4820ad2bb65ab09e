/*
 * Builds a filtered report of rows fetched from ReportDataAccess.KCT04A_Get for a date range, an
 * account and optional department, contract, customer and customer-group codes. The constructors
 * fill the filter controls, and the parameterized one also calls OnMakeReport at once.
 * OnGenerateColumns defines three column layouts: local amounts, foreign amounts, or both.
 * OnMakeReport stores the query result in LocalTable and sets DateTimeString. OnSendParameters
 * reads DateTimeString, so the report's date header reflects the last successful OnMakeReport run.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public partial class FormKCT04APTViewer : RALNOBEX.Controls.FormReportViewer
    {
        #region + Khởi tạo +
        /// <summary>
        /// Starts from a fixed account code and the shared working dates, and leaves the other
        /// filters at their designer values; unlike the other constructor it does not build the
        /// report.
        /// </summary>
        public FormKCT04APTViewer()
        {
            InitializeComponent();
            TextAccountCode.Value = "341";
            // The account name is looked up only after the code is set, so the name matches the
            // code just assigned.
            TextAccountName.Value = TextAccountCode.GetFieldData("TenTk");
            TextBeginDate.Value = EZInstance.StartWorkingDate;
            TextEndDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// The parameter order differs from the assignment order below: ps_Ma_Nh_Dt, which comes
        /// before ps_Ma_Dt, goes to the customer-group box and ps_Ma_Dt to the customer box.
        /// </summary>
        public FormKCT04APTViewer(Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_Tk, Object ps_Ma_Bp, Object ps_Ma_Hd, Object ps_Ma_Nh_Dt, Object ps_Ma_Dt, Int32 pi_Loai_Tte)
        {
            InitializeComponent();
            // CurrencyIndex must be set before OnMakeReport at the end, because KCT04A_Get
            // receives it.
            this.CurrencyIndex = pi_Loai_Tte;
            this.TextBeginDate.Value = pd_Ngay_Ct1;
            this.TextEndDate.Value = pd_Ngay_Ct2;
            this.TextAccountCode.Value = ps_Tk;
            this.TextDepartmentCode.Value = ps_Ma_Bp;
            this.TextContractCode.Value = ps_Ma_Hd;
            this.TextCustomerCode.Value = ps_Ma_Dt;
            this.TextCustomerGroupCode.Value = ps_Ma_Nh_Dt;
            // The names are read only after all codes are in place, so each name box matches the
            // code passed in.
            this.TextAccountName.Value = TextAccountCode.GetFieldData("TenTk");
            this.TextDepartmentName.Value = TextDepartmentCode.GetFieldData("TenBp");
            this.TextContractName.Value = TextContractCode.GetFieldData("TenHd");
            this.TextCustomerName.Value = TextCustomerCode.GetFieldData("TenDt");
            this.TextCustomerGroupName.Value = TextCustomerGroupCode.GetFieldData("TenNh_Dt");
            // Builds the report straight away, but only if both date arguments are DateTime
            // values; otherwise OnMakeReport returns without a report.
            this.OnMakeReport();
        }
        #endregion + Khởi tạo +

        #region + Sinh dữ liệu, các kiểu tiền +
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the two language entries twice.
            DynamicLanguageColumns.Clear();
            // TenKu is tied to the local interface language and TenKu_En to the foreign one,
            // matching the two name columns in every layout below.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TenKu"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TenKu_En"));
            // Each row is {field name, header text, style name, number format or null}. Multi-part
            // headers are joined with "_". Only the amount columns carry a format: Ps_No3/Ps_Co3
            // use LocalAmount here.
            LocalColNames = new Object[][] {
                new Object[] {"SttRec", EZInstance.GetTextString(496, true), "columnstrictleft", null},
                new Object[] {"Ngay_Ct", EZInstance.GetTextString(495, false) + "_" + EZInstance.GetTextString(284, true), "columnstrictleft", null},
                new Object[] {"So_Ct", EZInstance.GetTextString(495, false) + "_" + EZInstance.GetTextString(270, true), "Center", null},
                new Object[] {"TenKu", EZInstance.GetTextString(345, false) + "_" + EZInstance.GetTextString(622, true), "Center", null},
                new Object[] {"TenKu_En", EZInstance.GetTextString(345, false) + "_" + EZInstance.GetTextString(623, true), "Center", null},
                new Object[] {"TenTk", EZInstance.GetTextString(1325, true), "Center", null},
                new Object[] {"Ps_No3", EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(638, true), "Column03", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"Ps_Co3", EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(639, true), "Column03", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"Du_No_Dt", EZInstance.GetTextString(325, true), "Center", null}
            };
            // Same layout as the local one, except the amount columns are Ps_No4/Ps_Co4 with
            // ForeignAmount format.
            ForeignColNames = new Object[][] {
                new Object[] {"SttRec", EZInstance.GetTextString(496, true), "columnstrictleft", null},
                new Object[] {"Ngay_Ct", EZInstance.GetTextString(495, false) + "_" + EZInstance.GetTextString(284, true), "columnstrictleft", null},
                new Object[] {"So_Ct", EZInstance.GetTextString(495, false) + "_" + EZInstance.GetTextString(270, true), "Center", null},
                new Object[] {"TenKu", EZInstance.GetTextString(345, false) + "_" + EZInstance.GetTextString(622, true), "Center", null},
                new Object[] {"TenKu_En", EZInstance.GetTextString(345, false) + "_" + EZInstance.GetTextString(623, true), "Center", null},
                new Object[] {"TenTk", EZInstance.GetTextString(1325, true), "Center", null},
                new Object[] {"Ps_No4", EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(638, true), "Column03", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"Ps_Co4", EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(639, true), "Column03", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"Du_No_Dt", EZInstance.GetTextString(325, true), "Center", null}
            };
            // Holds both amount pairs. To tell them apart, the local headers include
            // EZInstance.DefaultCurrency and the foreign headers include text 320.
            BothCurrColNames = new Object[][] {
                new Object[] {"SttRec", EZInstance.GetTextString(496, true), "columnstrictleft", null},
                new Object[] {"Ngay_Ct", EZInstance.GetTextString(495, false) + "_" + EZInstance.GetTextString(284, true), "columnstrictleft", null},
                new Object[] {"So_Ct", EZInstance.GetTextString(495, false) + "_" + EZInstance.GetTextString(270, true), "Center", null},
                new Object[] {"TenKu", EZInstance.GetTextString(345, false) + "_" + EZInstance.GetTextString(622, true), "Center", null},
                new Object[] {"TenKu_En", EZInstance.GetTextString(345, false) + "_" + EZInstance.GetTextString(623, true), "Center", null},
                new Object[] {"TenTk", EZInstance.GetTextString(1325, true), "Center", null},
                new Object[] {"Ps_No3", EZInstance.GetTextString(464, false) + "_" + EZInstance.DefaultCurrency + "_" + EZInstance.GetTextString(638, true), "Column03", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"Ps_Co3", EZInstance.GetTextString(464, false) + "_" + EZInstance.DefaultCurrency + "_" + EZInstance.GetTextString(639, true), "Column03", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"Ps_No4", EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(320, false) + "_" + EZInstance.GetTextString(638, true), "Column03", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"Ps_Co4", EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(320, false) + "_" + EZInstance.GetTextString(639, true), "Column03", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"Du_No_Dt", EZInstance.GetTextString(325, true), "Center", null}
            };
            // The base call comes last so it runs with the three arrays and language columns just
            // built.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The chosen range is written back to the shared working dates, so the next report
            // opened with the parameterless constructor starts from this range. An empty date box
            // makes no report.
            if (!(TextBeginDate.Value is DateTime) || !(TextEndDate.Value is DateTime))
                return;
            // The casts cannot fail here because the guard above has already checked both values
            // are DateTime.
            EZInstance.StartWorkingDate = (DateTime)TextBeginDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextEndDate.Value;
            // Joins four parts with ":": text 273, the begin date, text 1322, and the end date.
            // Each date is written as two-digit day, two-digit month and four-digit year,
            // separated by "/".
            DateTimeString = EZInstance.GetReportString(273) + ":" + string.Format("{0:dd/MM/yyyy}", TextBeginDate.Value) + ":" + EZInstance.GetReportString(1322) + ":" + string.Format("{0:dd/MM/yyyy}", TextEndDate.Value);
            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            // Every filter is passed as it stands, including empty codes, together with the report
            // type letter, the subsidiaries, the default language and CurrencyIndex.
            LocalTable = da.KCT04A_Get(EZInstance.Subsidiaries, TextBeginDate.Value, TextEndDate.Value,
                TextAccountCode.Value, TextDepartmentCode.Value, TextContractCode.Value,
                TextCustomerCode.Value, TextCustomerGroupCode.Value, TextReportType.Value, EZInstance.DefLanguage, this.CurrencyIndex);
            // The base call follows the assignment so it sees the freshly fetched LocalTable.
            base.OnMakeReport();
        }
        #endregion + Sinh dữ liệu, các kiểu tiền +

        #region + Gửi biến tạo báo cáo +
        protected override void OnSendParameters()
        {
            // DateTimeString holds whatever the last successful OnMakeReport produced.
            StimulReport["DatetimeString"] = DateTimeString;
            // Each of the five filters follows one pattern: an empty code sends an empty string;
            // otherwise it sends "label: merged name (code)". For example, account 341 gives
            // "<text 416>: <merged name> (341)".
            if (string.IsNullOrEmpty(TextAccountCode.Value.ToString())) StimulReport["DienGiai_TkPb"] = string.Empty;
            else StimulReport["DienGiai_TkPb"] = "" + EZInstance.GetReportString(416) + ":" + " " + EZInstance.MergeReportString(TextAccountName.Value, TextAccountCode.GetFieldData("DienGiai_Tk")) + " (" + TextAccountCode.Value + ")";
            // The department line uses text 323, the same ID as the department label in the filter
            // panel.
            if (string.IsNullOrEmpty(TextDepartmentCode.Value.ToString())) StimulReport["DienGiai_BpPb"] = string.Empty;
            else StimulReport["DienGiai_BpPb"] = "" + EZInstance.GetReportString(323) + ":" + " " + EZInstance.MergeReportString(TextDepartmentName.Value, TextDepartmentCode.GetFieldData("DienGiai_KcPb")) + " (" + TextDepartmentCode.Value + ")";
            if (string.IsNullOrEmpty(TextContractCode.Value.ToString())) StimulReport["DienGiai_KcHd"] = string.Empty;
            else StimulReport["DienGiai_KcHd"] = "" + EZInstance.GetReportString(324) + ":" + " " + EZInstance.MergeReportString(TextContractName.Value, TextContractCode.GetFieldData("DienGiai_KcHd")) + " (" + TextContractCode.Value + ")";
            // The customer line uses text 1040, the same ID as its filter label.
            if (string.IsNullOrEmpty(TextCustomerCode.Value.ToString())) StimulReport["DienGiai_KcPb_Ct"] = string.Empty;
            else StimulReport["DienGiai_KcPb_Ct"] = "" + EZInstance.GetReportString(1040) + ":" + " " + EZInstance.MergeReportString(TextCustomerName.Value, TextCustomerCode.GetFieldData("DienGiai_KcPb_Ct")) + " (" + TextCustomerCode.Value + ")";
            // The customer-group line uses text 325, which is also the header text ID of the
            // Du_No_Dt column.
            if (string.IsNullOrEmpty(TextCustomerGroupCode.Value.ToString())) StimulReport["DienGiai_Nh_Pb"] = string.Empty;
            else StimulReport["DienGiai_Nh_Pb"] = "" + EZInstance.GetReportString(325) + ":" + " " + EZInstance.MergeReportString(TextCustomerGroupName.Value, TextCustomerGroupCode.GetFieldData("DienGiai_Nh_Pb")) + " (" + TextCustomerGroupCode.Value + ")";
        }
        #endregion + Gửi biến tạo báo cáo +
    }
}
