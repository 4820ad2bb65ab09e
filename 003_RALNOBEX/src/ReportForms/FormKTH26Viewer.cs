/*
 * Drives a stock-balance report with drill-down. The constructor seeds the date range from the
 * shared working dates. OnGenerateColumns defines the grid columns, and OnMakeReport writes the
 * chosen dates back to the shared working dates before loading LocalTable through KTH26_Get.
 * OnShowDetail opens a FormKCT01Viewer for the clicked row, putting the row's KT0136 key into the
 * filter slot chosen by the sort code. OnSendParameters turns the filters into captions for the
 * printed report.
 */
using System;
using System.Data;
using EZInstance = NorvaVel.AppInstance;
using EZBasic = NorvaVel.BasicDataAccess;
using PublicClass = EZAPP.PublicClass;
using NorvaVel;
using RALNOBEX.ReportForms;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// FormKTH26Viewer Screen
    /// </summary>
    public partial class FormKTH26Viewer : Controls.FormReportViewer
    {
        /// <summary>
        /// Khoi tao
        /// </summary>
        public FormKTH26Viewer()
        {
            InitializeComponent();

            // The dates come from the application-wide working period, which OnMakeReport
            // overwrites, so each new viewer opens on the range last used by any report.
            textFromDate.Value = EZInstance.StartWorkingDate;
            textToDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Thiet lap cac cot cho report
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // The list is cleared first so repeated column generation does not add the
            // ACCOUNT/ACCOUNTF language pair twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ACCOUNT"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ACCOUNTF"));

            // Each entry is field name, header text (lines joined by Environment.NewLine), width
            // as a string, and numeric format or null. The three sets share the
            // KT0136/ACCOUNT/ACCOUNTF columns and differ only in the amount columns: STOCK/STOCKF
            // here, STOCKU/STOCKFU for foreign, and all four for both.
            LocalColNames = new[] {
                    new[] {"KT0136", EZInstance.GetTextString(1925, false) + Environment.NewLine + EZInstance.GetTextString(644, true), "30", null},
                    new[] {"ACCOUNT", EZInstance.GetTextString(1925, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(622, true), "30", null},
                    new[] {"ACCOUNTF", EZInstance.GetTextString(1925, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(623, true), "30", null},
                    new[] {"STOCK",EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(638, true), "90",EZInstance.TextNumericFormat.LocalAmount},
                    new[] {"STOCKF",EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(639, true), "90",EZInstance.TextNumericFormat.LocalAmount}
                };
            ForeignColNames = new[] {
                    new[] {"KT0136", EZInstance.GetTextString(1925, false) + Environment.NewLine + EZInstance.GetTextString(644, true), "30", null},
                    new[] {"ACCOUNT", EZInstance.GetTextString(1925, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(622, true), "30", null},
                    new[] {"ACCOUNTF", EZInstance.GetTextString(1925, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(623, true), "30", null},
                    new[] {"STOCKU",EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(638, true), "90",EZInstance.TextNumericFormat.ForeignAmount},
                    new[] {"STOCKFU",EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(639, true), "90",EZInstance.TextNumericFormat.ForeignAmount}
                };
            // In the combined set the local amount headers carry EZInstance.DefaultCurrency as a
            // middle line, so the two currencies can be told apart side by side.
            BothCurrColNames = new[] {
                    new[] {"KT0136", EZInstance.GetTextString(1925, false) + Environment.NewLine + EZInstance.GetTextString(644, true), "30", null},
                    new[] {"ACCOUNT", EZInstance.GetTextString(1925, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(622, true), "30", null},
                    new[] {"ACCOUNTF", EZInstance.GetTextString(1925, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(623, true), "30", null},
                    new[] {"STOCK",EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.DefaultCurrency + Environment.NewLine + EZInstance.GetTextString(638, true), "90",EZInstance.TextNumericFormat.LocalAmount},
                    new[] {"STOCKF",EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.DefaultCurrency + Environment.NewLine + EZInstance.GetTextString(639, true), "90",EZInstance.TextNumericFormat.LocalAmount},
                    new[] {"STOCKU",EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(320, false) + Environment.NewLine + EZInstance.GetTextString(638, true), "90",EZInstance.TextNumericFormat.ForeignAmount},
                    new[] {"STOCKFU",EZInstance.GetTextString(464, false) + Environment.NewLine + EZInstance.GetTextString(320, false) + Environment.NewLine + EZInstance.GetTextString(639, true), "90",EZInstance.TextNumericFormat.ForeignAmount}
                };
            // The three column sets and the language columns are filled in before the base call is
            // made.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Tien trinh tao report
        /// </summary>
        protected override void OnMakeReport()
        {
            // These casts require both date controls to hold a DateTime. The values are also
            // stored globally, so the constructor of the next viewer starts from this range.
            EZInstance.StartWorkingDate = (DateTime)textFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)textToDate.Value;

            // Produces a comma-separated caption of label, from-date, label, to-date, with the
            // dates formatted dd/MM/yyyy; OnSendParameters sends it as DateDefine.
            DateTimeString = EZInstance.GetReportString(273) + "," + string.Format("{0:dd/MM/yyyy}", textFromDate.Value) +
                                "," + EZInstance.GetReportString(1322) +
                                "," + string.Format("{0:dd/MM/yyyy}", textToDate.Value);

            NorvaVel.ReportDataAccess data = new NorvaVel.ReportDataAccess();
            // The raw filter values are passed as typed. Empty search boxes are accepted by the
            // controls that set EmptyIsValid, and it is up to KTH26_Get how an empty value
            // filters. The sort code goes in as textOptionSort.Value.
            LocalTable = data.KTH26_Get(EZInstance.Subsidiaries, textFromDate.Value, textToDate.Value,
                                                      textAccountSearch.Value,
                                                      textItemSearch.Value, textOptionCurrency.Value,
                                                      textDebitAccountSearch.Value, textStockSearch.Value,
                                                      textOptionSort.Value,
                                                      EZInstance.DefLanguage, CurrencyIndex);

            // LocalTable must be assigned before the base call, which runs after the data is
            // loaded.
            base.OnMakeReport();
        }

        /// <summary>
        /// Mo bao cao chi tiet
        /// </summary>
        protected override void OnShowDetail()
        {
            // The row is read before any checks, so a current grid row is needed even when the
            // sort code is 12 and nothing opens.
            DataRow dr = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            // Sort code 12 has no drill-down. Rows whose KT0136 is "30" are also skipped.
            if (textOptionSort.Text == "12")
                return;

            if (dr["KT0136"].ToString() == "30")
                return;

            FormKCT01Viewer objForm = null;

            // The sort code decides which filter the row's KT0136 value fills. The control starts
            // at "11". Any code not listed below leaves objForm null, so nothing opens.
            if (textOptionSort.Text == "11")
            {
                // With 11, the row key takes the place of the item filter, while the account
                // filter is kept.
                objForm = new FormKCT01Viewer(textFromDate.Value, textToDate.Value, string.Empty,
                    textAccountSearch.Value, dr["KT0136"], textOptionCurrency.Value,
                    textDebitAccountSearch.Value, textStockSearch.Value, CurrencyIndex);
            }
            else if (textOptionSort.Text == "21")
            {
                // With 21, the row key replaces the account filter instead.
                objForm = new FormKCT01Viewer(textFromDate.Value, textToDate.Value, string.Empty, dr["KT0136"]
                    , textItemSearch.Value, textOptionCurrency.Value, textDebitAccountSearch.Value,
                    textStockSearch.Value, CurrencyIndex);
            }
            else if (textOptionSort.Text == "09")
            {
                // Codes 09, 19, 03 and 01 use the longer constructor with four extra slots. The
                // row key goes into the first, second, third or fourth slot respectively, and the
                // other slots are string.Empty.
                objForm = new FormKCT01Viewer(textFromDate.Value, textToDate.Value, string.Empty,
                    textAccountSearch.Value,
                    textItemSearch.Value, textOptionCurrency.Value, textDebitAccountSearch.Value,
                    textStockSearch.Value,
                    dr["KT0136"], string.Empty, string.Empty, string.Empty, CurrencyIndex);
            }
            else if (textOptionSort.Text == "19")
            {
                objForm = new FormKCT01Viewer(textFromDate.Value, textToDate.Value, string.Empty,
                    textAccountSearch.Value,
                    textItemSearch.Value, textOptionCurrency.Value, textDebitAccountSearch.Value,
                    textStockSearch.Value,
                    string.Empty, dr["KT0136"], string.Empty, string.Empty, CurrencyIndex);
            }
            else if (textOptionSort.Text == "13")
            {
                // With 13, the row key replaces the value from textDebitAccountSearch.
                objForm = new FormKCT01Viewer(textFromDate.Value, textToDate.Value, string.Empty,
                    textAccountSearch.Value, textItemSearch.Value, textOptionCurrency.Value,
                    dr["KT0136"], textStockSearch.Value, CurrencyIndex);
            }
            else if (textOptionSort.Text == "03")
            {
                objForm = new FormKCT01Viewer(textFromDate.Value, textToDate.Value, string.Empty,
                    textAccountSearch.Value,
                    textItemSearch.Value, textOptionCurrency.Value, textDebitAccountSearch.Value,
                    textStockSearch.Value,
                    string.Empty, string.Empty, dr["KT0136"], string.Empty, CurrencyIndex);

            }
            else if (textOptionSort.Text == "01")
            {
                objForm = new FormKCT01Viewer(textFromDate.Value, textToDate.Value, string.Empty,
                    textAccountSearch.Value,
                    textItemSearch.Value, textOptionCurrency.Value, textDebitAccountSearch.Value,
                    textStockSearch.Value,
                    string.Empty, string.Empty, string.Empty, dr["KT0136"], CurrencyIndex);

            }

            if (objForm != null)
            {
                // Every drill-down uses the same title, text id 1336, and the KCT01 layout
                // whichever sort code chose the constructor.
                objForm.TitleText = EZInstance.GetTextString(1336);
                objForm.ReportTitle = EZInstance.GetReportString(1336);
                objForm.ReportFile = "KCT01";
                objForm.Show();
            }
        }

        /// <summary>
        /// Truyen parameters cho report
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateDefine"] = DateTimeString;
            // Each caption reads label, ":", merged display name, "/", code, then a newline.
            // textItemDisplay is the display field the designer links to textAccountSearch, so the
            // two belong together here. This caption is always set, even when the account is
            // empty.
            StimulReport["DebitAccount"] = EZInstance.GetReportString(416) + ":" +
                                               EZInstance.MergeReportString(textItemDisplay.Value,
                                                                           textAccountSearch.GetFieldData("ACCOUNTF")) +
                                               "/" + textAccountSearch.Value + Environment.NewLine;
            // The remaining three captions are set only when their search box is non-empty.
            // Otherwise those report variables are not assigned here. Each Value must be non-null
            // for ToString to succeed.
            if (!string.IsNullOrEmpty(textDebitAccountSearch.Value.ToString()))
                StimulReport["StockEntry"] = EZInstance.GetReportString(325) + ":" +
                                               EZInstance.MergeReportString(textStockDisplay.Value,
                                                                           textDebitAccountSearch.GetFieldData("STOCK")) +
                                               "/" + textDebitAccountSearch.Value + Environment.NewLine;
            if (!string.IsNullOrEmpty(textItemSearch.Value.ToString()))
                StimulReport["ItemText"] = EZInstance.GetReportString(417) + ":" +
                                               EZInstance.MergeReportString(textItemNameDisplay.Value,
                                                                           textItemSearch.GetFieldData("ACCOUNTF")) +
                                               "/" + textItemSearch.Value + Environment.NewLine;
            // textStockNameDisplay is the display field the designer links to textStockSearch, and
            // the caption goes to the CusSupText variable.
            if (!string.IsNullOrEmpty(textStockSearch.Value.ToString()))
                StimulReport["CusSupText"] = EZInstance.GetReportString(1335) + ":" +
                                               EZInstance.MergeReportString(textStockNameDisplay.Value,
                                                                           textStockSearch.GetFieldData("STOCK")) +
                                               "/" + textStockSearch.Value + Environment.NewLine;
        }
    }
}
