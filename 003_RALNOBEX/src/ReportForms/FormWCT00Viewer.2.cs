/*
 * Builds a report for a chosen date range plus optional filters. The constructor seeds the two
 * date boxes from the shared EZInstance working dates. OnExpression edits the extra filters, which
 * are kept in private object fields that start as DBNull.Value, through a modal FormWCT00Express
 * dialog. OnMakeReport writes the dates back to EZInstance, fetches rows with WCT00_Get into
 * LocalTable and then hands off to the base. OnSendParameters pushes the date header and a caption
 * for each non-empty filter into StimulReport.
 */
using System;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormWCT00Viewer : Controls.FormReportViewer
    {
        public FormWCT00Viewer()
        {
            // The date boxes are created in InitializeComponent, so it must run before the next
            // lines. They then replace the designer's resource values with the shared working
            // dates.
            InitializeComponent();//接控制項
            //************************************
            TextStratDate.Value = EZInstance.StartWorkingDate;
            TextEndDate.Value = EZInstance.EndWorkingDate;
        }

        //** 欄位列表
        protected override void OnGenerateColumns()
        {
            //** 動態語系欄位 **********
            DynamicLanguageColumns.Clear();

            // The list is cleared first so that repeated calls do not add duplicates. Ma_Dt is
            // registered for the local language and Ten_Dt for the foreign one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ma_Dt"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Dt"));

            // Each row holds a field name, a caption and a .NET type name. Decimal rows add a
            // fourth item, the quantity numeric format. A caption joins two text IDs with a space,
            // for example "Ngay_Ct" gives GetTextString(495,false) + " " +
            // GetTextString(644,true).
            object[][] LocalColNames ={
                                          new [] {"Ngay_Ct",                EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(644, true), "System.String" },
                                          new [] {"So_Hd",                  EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "System.String" }, 
                          
                                          new [] {"Ma_Dvcs",                EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "System.String" },
                                          new [] {"Ma_Kho_I",               EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), "System.String" },
                                          new [] {"Ma_Kho_E",               EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, true), "System.String" },
                                          new [] {"Ma_Dt",                  EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "System.String" },
                                          new [] {"Ten_Dt",                 EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "System.String" }, 
                                          new [] {"Dien_Giai",              EZInstance.GetTextString(365, true), "System.String" }, 
                                          
                                          new [] {"Ma_Vt",                  EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true), "System.String" },
                                          new [] {"Ten_Vt",                 EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true), "System.String" },
                                          new [] {"Ten_Vt_E",               EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true), "System.String" },
                                          
                                          new [] {"So_Luong1",              EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(335, true), "System.Decimal",EZInstance.TextNumericFormat.Quantity  },
                                          new [] {"So_Luong1N",             EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(1799, true), "System.Decimal" ,EZInstance.TextNumericFormat.Quantity },
                                          new [] {"So_Luong",               EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(335, true), "System.Decimal" ,EZInstance.TextNumericFormat.Quantity },
                                          new [] {"So_LuongN",              EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(1799, true), "System.Decimal" ,EZInstance.TextNumericFormat.Quantity },
                                          
                                          new [] {"Desc_EN",                EZInstance.GetTextString(359, true), "System.String" },
                                          new [] {"Diem",                   EZInstance.GetTextString(360, true), "System.String" },
                                          
                                          new [] {"Kho_Nhap_vt",            EZInstance.GetTextString(271, false) + " " + EZInstance.GetTextString(1134, true), "System.String" },
                                          new [] {"Kho_Xuat_vt",            EZInstance.GetTextString(271, false) + " " + EZInstance.GetTextString(1139, true), "System.String" },
                                          new [] {"Luot_Vt",                EZInstance.GetTextString(271, false) + " " + EZInstance.GetTextString(1150, true), "System.String" }
                                      };

            //** 欄位顯示名稱 **********
            this.LocalColNames = LocalColNames;

            // Runs last because the base reads the LocalColNames array assigned just above.
            base.OnGenerateColumns();
        }

        //** 產生報表 **********
        protected override void OnMakeReport()
        {
            // Storing the dates back means the next viewer built seeds its date boxes with this
            // range. The cast requires both boxes to hold a DateTime.
            EZInstance.StartWorkingDate = (DateTime)TextStratDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextEndDate.Value;

            //** 設定為跟進表頭日期 
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", TextStratDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", TextEndDate.Value);
            // The arguments are positional and must stay in WCT00_Get's parameter order, which
            // mixes dialog fields with search-box values. The result becomes LocalTable.
            NorvaVel.ReportDataAccess TableDataAccess = new ReportDataAccess();
            //** 取得資料 **********				
            LocalTable = TableDataAccess.WCT00_Get(EZInstance.Subsidiaries, sMa_Ct_List, TextStratDate.Value, TextEndDate.Value, sSo_Ct1, sSo_Ct2, sMa_Nh_Dt, TextPartnerCodeStart.Value, sDien_Giai,sDesc_EN,
                                                   sMa_Nh_Vt, TextPartnerCodeEnd.Value,TextVoucherTypeList.Value,sOng_Ba,TextPoint.Value,EZInstance.DefLanguage);

            // Called only after LocalTable is filled, so the base works with the new rows.
            base.OnMakeReport();
        }
        
        //** 傳遞報表參數 **********
        protected override void OnSendParameters()
        {
            // DateTimeString is the header text built in OnMakeReport, in the form "<label>:
            // dd/MM/yyyy: <label>: dd/MM/yyyy".
            base.StimulReport["EZTextBox"] = DateTimeString;
            

            // Each filter caption is sent only when its source is non-empty and has the form
            // "<label>: <merged name>__<code>~~". For example, label L, merged name N and code C
            // give "L: N__C~~". TextPartnerNameEnd is the display box the designer links to
            // TextPartnerCodeEnd.
            if (!string.IsNullOrEmpty(TextPartnerCodeEnd.Value.ToString()))
            {
                base.StimulReport["@@Ma_Vt_List"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(TextPartnerNameEnd.Value, TextPartnerCodeEnd.GetFieldData("Ten_Vt")) + "__" + TextPartnerCodeEnd.Value + "~~";
            }

            // sMa_Nh_Vt starts as DBNull.Value, whose ToString() is an empty string, so this
            // caption is skipped until the dialog returns a non-empty value.
            if (!string.IsNullOrEmpty(sMa_Nh_Vt.ToString()))
            {
                // Uses the name fields returned by the dialog, which is why OnExpression copies
                // the name fields along with the code.
                base.StimulReport["@@Loai_Q_Vt"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(sTen_Nh_Vt, sTen_Nh_Vt_E) + "__" + sMa_Nh_Vt + "~~";
            }
            
            if (!string.IsNullOrEmpty(TextPartnerCodeStart.Value.ToString()))
            {
                base.StimulReport["@Ngay_Cts"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(TextPartnerNameStart.Value, TextPartnerCodeStart.GetFieldData("Ten_Ct")) + "__" + TextPartnerCodeStart.Value + "~~";
            }

            // TextVoucherNoStart is the display box the designer links to TextVoucherTypeList, so
            // it supplies the name shown with this code.
            if (!string.IsNullOrEmpty(TextVoucherTypeList.Value.ToString()))
            {
                base.StimulReport["@Somay_Cas"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(TextVoucherNoStart.Value, TextVoucherTypeList.GetFieldData("Ten_Dt")) + "__" + TextVoucherTypeList.Value + "~~";
            }
        }

        //** 自訂查詢條件 **********
        protected override void OnExpression()
        {
            // The base behaviour runs before the custom filter dialog opens.
            base.OnExpression();

            // A new dialog is built each time and loaded with the current filter values, so it
            // opens showing the last choices.
            FormWCT00Express InputForm = new FormWCT00Express();
            InputForm.Ma_Ct_List = sMa_Ct_List;
            InputForm.So_Ct1 = sSo_Ct1;
            InputForm.So_Ct2 = sSo_Ct2;
            InputForm.Ma_Nh_Dt = sMa_Nh_Dt;
            InputForm.Ten_Nh_Dt = sTen_Nh_Dt;
            InputForm.Ma_Nh_Vt = sMa_Nh_Vt;
            InputForm.Ten_Nh_Vt = sTen_Nh_Vt;
            InputForm.Ten_Nh_Vt_E = sTen_Nh_Vt_E;
            InputForm.Dien_Giai = sDien_Giai;
            InputForm.Desc_EN = sDesc_EN;
            InputForm.Ong_Ba = sOng_Ba;

            // Modal, so the copy-back below runs only after the dialog closes.
            InputForm.ShowDialog();

            // The values are read back however the dialog closed. The dialog's properties
            // therefore decide whether a cancel keeps the old filters; any value left as
            // DBNull.Value stays an empty filter.
            sMa_Ct_List = InputForm.Ma_Ct_List;
            sSo_Ct1 = InputForm.So_Ct1;
            sSo_Ct2 = InputForm.So_Ct2;
            sMa_Nh_Dt = InputForm.Ma_Nh_Dt;
            sTen_Nh_Dt = InputForm.Ten_Nh_Dt;
            sMa_Nh_Vt = InputForm.Ma_Nh_Vt;
            sTen_Nh_Vt = InputForm.Ten_Nh_Vt;
            sTen_Nh_Vt_E = InputForm.Ten_Nh_Vt_E;
            sDien_Giai = InputForm.Dien_Giai;
            sDesc_EN = InputForm.Desc_EN;
            sOng_Ba = InputForm.Ong_Ba;
        }

    }
}
