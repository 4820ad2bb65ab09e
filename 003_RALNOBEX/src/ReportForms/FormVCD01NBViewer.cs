/*
 * Displays a prepaid-vendor report that can be filtered by date range, site code, local code and
 * vendor code. The constructor seeds the dates from the shared working dates, and
 * OnGenerateColumns defines the grid columns. OnMakeReport loads rows into LocalTable,
 * OnShowDetail opens a transaction viewer for the selected vendor, and OnSendParameters passes the
 * filter text to the printed report. Each override sets its own data before calling the base hook.
 * OnSendParameters reads DateTimeString, which only OnMakeReport sets, so the printed dates are
 * those of the last report made.
 */
#pragma warning disable 1591

using System;
using System.Data;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormVCD01NBViewer : FormReportViewer
    { // 預付廠商月查詢 (主檔)

        public FormVCD01NBViewer()
        {
            InitializeComponent();

            // This must run after InitializeComponent, because that method assigns resource values
            // to the date boxes that would otherwise replace these.
            textStartDate.Value = EZInstance.StartWorkingDate;
            textEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        { // 設定各欄位名稱
            // Clearing first keeps the list from collecting duplicate entries if the columns are
            // generated again.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "VendorName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignVendorCode"));

            // Each row holds a field name, a header made of text-string lookups joined by spaces,
            // a width written as a string, and a numeric format, or null for text columns.
            // "ND-BalancePrePayMoney" is the field that the designer's bold-font condition tests,
            // so the two names must stay in step.
            LocalColNames = new object[][] {
            new object[] {"VendorCode", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true), "130", null},
            new object[] {"VendorName", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "170", null},
            new object[] {"ForeignVendorCode", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "170", null},
            new object[] {"VMAddressName", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true), "130", null},
            new object[] {"LC-NDPrePayMoney", EZInstance.GetTextString(1406, false) + " " + EZInstance.GetTextString(335, true), "130", EZInstance.TextNumericFormat.Quantity},
            new object[] {"LP-NDPrePayMoney", EZInstance.GetTextString(1406, false) + " " + EZInstance.GetTextString(336, true), "130", EZInstance.TextNumericFormat.LocalPrice},
            new object[] {"ND-NDPrePayMoney", EZInstance.GetTextString(1406, false) + " " + EZInstance.GetTextString(337, true), "130", EZInstance.TextNumericFormat.LocalAmount},
            new object[] {"LC-PrePayMoney", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(335, true), "130", EZInstance.TextNumericFormat.Quantity},
            new object[] {"LP-PrePayMoney", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(336, true), "130", EZInstance.TextNumericFormat.LocalPrice},
            new object[] {"ND-PrePayMoney", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(337, true), "130", EZInstance.TextNumericFormat.LocalAmount},
            new object[] {"LC-CurrentPrePayMoney", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(335, true), "130", EZInstance.TextNumericFormat.Quantity},
            new object[] {"LP-CurrentPrePayMoney", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(336, true), "130", EZInstance.TextNumericFormat.LocalPrice},
            new object[] {"ND-CurrentPrePayMoney", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(337, true), "130", EZInstance.TextNumericFormat.LocalAmount},
            new object[] {"LC-BalancePrePayMoney", EZInstance.GetTextString(1412, false) + " " + EZInstance.GetTextString(335, true), "130", EZInstance.TextNumericFormat.Quantity},
            new object[] {"LP-BalancePrePayMoney", EZInstance.GetTextString(1412, false) + " " + EZInstance.GetTextString(336, true), "130", EZInstance.TextNumericFormat.LocalPrice},
            new object[] {"ND-BalancePrePayMoney", EZInstance.GetTextString(1412, false) + " " + EZInstance.GetTextString(337, true), "130", EZInstance.TextNumericFormat.LocalAmount}
        };

            // The base is called last so that it sees the LocalColNames array built above.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        { // 取得報表資料
            // Writes the chosen range back to the shared working dates, so the next form that
            // reads them in its constructor starts with this range. If either date box does not
            // hold a DateTime, no report is made.
            if (!(textStartDate.Value is DateTime) || !(textEndDate.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)textStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)textEndDate.Value;
            // Both dates use the yyyy/MM/dd pattern, and each label is followed by a full-width
            // colon. The result is stored for OnSendParameters rather than printed here.
            DateTimeString = EZInstance.GetReportString(273) + "： " + string.Format("{0:yyyy/MM/dd}", textStartDate.Value) + "： " +
                EZInstance.GetReportString(1322) + "： " + string.Format("{0:yyyy/MM/dd}", textEndDate.Value);

            ReportDataAccess ds = new ReportDataAccess();
            // The raw Value objects of the search boxes are passed without casting. Their
            // EmptyIsValid setting means a blank box passes through as whatever empty value it
            // holds.
            LocalTable = ds.VCD01NB_Get(EZInstance.Subsidiaries, textStartDate.Value, textEndDate.Value, textSiteCode.Value, textLocalCode.Value, textVendorCode.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        { // 顯示廠商歷史異動單據
            // The grid must have a current row bound to a DataRowView, otherwise this cast or
            // member access throws.
            DataRow Row = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object VendorCode = Row["VendorCode"];
            object TransType = Row["TransType"];
            // No detail form opens for a row without a vendor code or for a row whose TransType
            // text is "130".
            if (string.IsNullOrEmpty(VendorCode.ToString()) || (TransType.ToString() == "130"))
                return;
            // The detail viewer gets the same date range and site filter, the row's vendor and the
            // current CurrencyIndex. The local code filter is not passed on.
            FormVCT01NBViewer ShowForm = new FormVCT01NBViewer(textStartDate.Value, textEndDate.Value, textSiteCode.Value, VendorCode, CurrencyIndex);
            ShowForm.TitleText = EZInstance.GetTextString(1414);
            ShowForm.ReportTitle = EZInstance.GetReportString(1414);
            ShowForm.ReportFile = "VCT01NBPage";
            ShowForm.Show();
        }

        protected override void OnSendParameters()
        { // 列印參數
            // This holds whatever OnMakeReport last built, so it is empty or stale if no report
            // was made.
            StimulReport["DateRangeString"] = DateTimeString;
            // Each of the three filters becomes either an empty string or a label, a merged name
            // and the code in brackets. An empty code therefore prints nothing for that filter.
            if (string.IsNullOrEmpty(textSiteCode.Value.ToString()))
                StimulReport["SiteCodeString"] = string.Empty;
            else
                StimulReport["SiteCodeString"] = EZInstance.GetReportString(365) + "： " + EZInstance.MergeReportString(textSiteName.Value, textSiteCode.GetFieldData("SiteName")) + " (" + textSiteCode.Value + ")";
            if (string.IsNullOrEmpty(textLocalCode.Value.ToString()))
                StimulReport["LocalCodeString"] = string.Empty;
            else
                StimulReport["LocalCodeString"] = EZInstance.GetReportString(426) + "： " + EZInstance.MergeReportString(textLocalName.Value, textLocalCode.GetFieldData("LocalName")) + " (" + textLocalCode.Value + ")";
            // The vendor line reads the ForeignVendorCode field from the search box, not a name
            // field.
            if (string.IsNullOrEmpty(textVendorCode.Value.ToString()))
                StimulReport["VendorCodeString"] = string.Empty;
            else
                StimulReport["VendorCodeString"] = EZInstance.GetReportString(340) + "： " + EZInstance.MergeReportString(textVendorName.Value, textVendorCode.GetFieldData("ForeignVendorCode")) + " (" + textVendorCode.Value + ")";
        }
    }
}
#pragma warning restore 1591
