/*
 * Shows a report filtered by a date range, warehouse, inventory type, item code and the
 * LocalUpgradeItem option. OnMakeReport loads the table through ReportDataAccess.VCD01_Get, and
 * OnGenerateColumns lays out its grid columns. OnShowDetail opens a FormVCT01TKViewer for the
 * selected item, and OnSendParameters passes the filter captions to the report. The working dates
 * are shared through EZInstance: the default constructor reads them and OnMakeReport writes them
 * back, so the next form opens on the last range used.
 */
using System;
using System.Windows.Forms;
using System.Data;

using NorvaVel;
using RALNOBEX.Controls;
using EZAPP.EZ;

namespace RALNOBEX.ReportForms
{
    public partial class FormVCD01TKViewer : FormReportViewer
    {
        #region - Constructors -
        /// <summary>
        /// Formview
        /// </summary>
        public FormVCD01TKViewer()
        {
            InitializeComponent();
            WorkingDate1.Value = EZInstance.StartWorkingDate;
            WorkingDate2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Formview
        /// </summary>
        public FormVCD01TKViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_PXDC, int pi_Loai_Tte)
        {
            InitializeComponent();
            // Kept so OnShowDetail can hand the same currency index to the detail form.
            CurrencyIndex = pi_Loai_Tte;

            WorkingDate1.Value = pd_Ngay_Ct1;
            WorkingDate2.Value = pd_Ngay_Ct2;

            TLocalWarehouseCode.Value = ps_Ma_Kho;
            TLocalInvenTypeCode.Value = ps_Ma_Nh_Vt;
            TLocalItemCode.Value = ps_Ma_Vt;
            LocalUpgradeItem.Value = ps_PXDC;

            // The field names match each search box's FieldDisplay, so the name boxes show the
            // same columns a search would fill.
            TLocalWarehouseName.Value = TLocalWarehouseCode.GetFieldData("Ten_Kho_Local");
            TLocalInvenTypeName.Value = TLocalInvenTypeCode.GetFieldData("Ten_NH_Hang_Local");
            TLocalItemName.Value = TLocalItemCode.GetFieldData("VT_Local");

            // Runs the query at once, so a form opened this way shows data without further input.
            OnMakeReport();
        }
        #endregion

        #region - Protected Methods -
        protected override void OnGenerateColumns()
        {
            // Cleared first so the list holds exactly these two entries, one per interface
            // language.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "VT_Local"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "VT"));

            // Each entry holds the column name, header text, display type and numeric format.
            // Headers join text strings with " - ", and only the four quantity columns get a
            // format.
            LocalColNames = new object[][]
            {
                new object[]{"Ma_Vt", (EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(644, true)) ,"N", null},
                new object[]{"VT_Local",(EZInstance.GetTextString(340, false)+ " - "+ EZInstance.GetTextString(1184, false)+ " - " + EZInstance.GetTextString(622, true)),gdtGridText, null},
                new object[]{"VT",(EZInstance.GetTextString(340, false)+ " - "+ EZInstance.GetTextString(1184, false)+ " - " + EZInstance.GetTextString(623, true)),gdtGridText, null},
                new object[]{"Ma_Nh_Vt",EZInstance.GetTextString(340, false) + " - " + EZInstance.GetTextString(334, true),"N", null},
                new object[]{"TK",EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(1406, true),gdtNumber,EZInstance.TextNumericFormat.Quantity},
                new object[]{"TK_Nhap",EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(412, true),gdtNumber,EZInstance.TextNumericFormat.Quantity},
                new object[]{"TK_Nhap_PXDC",EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(1901, true),gdtNumber,EZInstance.TextNumericFormat.Quantity},
                new object[]{"TK_Xuat",EZInstance.GetTextString(335, false) + " - " + EZInstance.GetTextString(1412, true),gdtNumber,EZInstance.TextNumericFormat.Quantity}
            };

            // Called after LocalColNames is filled, so the base runs with these definitions.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts throw if a date box holds null or a non-DateTime value.
            EZInstance.StartWorkingDate = (DateTime)WorkingDate1.Value;
            EZInstance.EndWorkingDate = (DateTime)WorkingDate2.Value;

            // Built here and read by OnSendParameters as p_Ngay, so parameters must be sent after
            // the report is made.
            DateTimeString = EZInstance.GetReportString(273) + "  " + string.Format("{0}", WorkingDate1.Value)
                           + "  " + EZInstance.GetReportString(1322) + "  " + string.Format("{0}", WorkingDate2.Value);

            ReportDataAccess RDA = new ReportDataAccess();
            LocalTable = RDA.VCD01_Get(EZInstance.Subsidiaries,WorkingDate1.Value, WorkingDate2.Value, TLocalWarehouseCode.Value, TLocalInvenTypeCode.Value, TLocalItemCode.Value,LocalUpgradeItem.Value, EZInstance.UserName, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Takes the DataRow behind the grid's selected line.
            DataRow CurrentRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            object pi_Ma_Vt = CurrentRow["Ma_Vt"];
            object Ma_Vt_Local = CurrentRow["VT_Local"];

            // Returns without opening anything when the item code is empty or VT_Local is "N".
            if ((string.IsNullOrEmpty(pi_Ma_Vt.ToString())) || (Ma_Vt_Local.ToString() == "N"))
                return;
            // Passes the same dates, warehouse and option, but the row's item code; the
            // inventory-type filter is not passed on.
            FormVCT01TKViewer f2 = new FormVCT01TKViewer(WorkingDate1.Value, WorkingDate2.Value, TLocalWarehouseCode.Value, pi_Ma_Vt, LocalUpgradeItem.Value,CurrencyIndex);
            f2.TitleText = EZInstance.GetTextString(1425);
            f2.ReportTitle = EZInstance.GetReportString(1425);
            f2.ReportFile = "VCT01.mrt";
            f2.Show();
        }

        protected override void OnSendParameters()
        {
            StimulReport["p_Ngay"] = DateTimeString;

            // A caption is added only when its code is non-empty. For example, warehouse code K1
            // gives the label, the merged local and other-language name, then " [K1]".
            if(!string.IsNullOrEmpty(TLocalWarehouseCode.Value.ToString()))
                StimulReport["p_Kho"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(TLocalWarehouseName.Value, TLocalWarehouseCode.GetFieldData("Ten_Kho")) + " [" + TLocalWarehouseCode.Value + "]";

            if (!string.IsNullOrEmpty(TLocalInvenTypeCode.Value.ToString()))
                StimulReport["p_Nh_Vt"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(TLocalInvenTypeName.Value, TLocalInvenTypeCode.GetFieldData("Ten_NH_Hang")) + " [" + TLocalInvenTypeCode.Value + "]";

            if (!string.IsNullOrEmpty(TLocalItemCode.Value.ToString()))
                StimulReport["p_Vt"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(TLocalItemName.Value, TLocalItemCode.GetFieldData("VT")) + " [" + TLocalItemCode.Value + "]";
        }
        #endregion
    }
}
