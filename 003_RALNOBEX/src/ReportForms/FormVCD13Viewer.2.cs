/*
 * Defines a report viewer form that filters by a date range and by item, currency and document
 * codes, loads rows through ReportDataAccess.VCD13_Get and hands them to the base viewer.
 * OnGenerateColumns fills the column list with field names, headers joined from text IDs, and
 * number formats. OnMakeReport checks the dates, fetches LocalTable and builds DateTimeString,
 * which OnSendParameters later copies into the report with any filters that are set. OnShowDetail
 * opens a second viewer limited to the loan contract number of the selected row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
    public partial class FormVCD13Viewer : Controls.FormReportViewer
    {
        public FormVCD13Viewer()
        {
            // The dates are set after InitializeComponent so they replace the values that the
            // designer loads from resources.
            InitializeComponent();
            TextDateFrom.Value = EZInstance.StartWorkingDate;
            TextDateTo.Value = EZInstance.EndWorkingDate;
        }
        protected override void OnGenerateColumns()
        {
            // Cleared first so that a repeated call does not add the same two entries again.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ITEM_PRODUCTION_CODE"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ITEM_PRODUCTION_NAME"));

            // Each row holds the field name, a header made of text strings joined by '/', a flag
            // that is 'N' for the three text columns and empty for the sums, and a numeric format
            // or null. For example, the first header is text 365, then '/', then text 644.
            object[][] c = {
                               new object[] { "LOAN_CONTRACT_NUMBER", EZInstance.GetTextString(365, false)+"/"+EZInstance.GetTextString(644, true), "N", null},
                               new object[] { "ITEM_PRODUCTION_CODE",EZInstance.GetTextString(365, false)+"/"+ EZInstance.GetTextString(1184, false)+"/"+EZInstance.GetTextString(622, true), "N", null},
                               new object[] { "ITEM_PRODUCTION_NAME",EZInstance.GetTextString(365, false)+"/"+ EZInstance.GetTextString(1184, false)+"/"+EZInstance.GetTextString(623, true), "N", null},
                               new object[] { "DEBIT_SUM_QUANTITY",EZInstance.GetTextString(1406, false)+"/"+EZInstance.GetTextString(335, true), "", EZInstance.TextNumericFormat.Quantity},
                               new object[] { "DEBIT_SUM_AMOUNT",EZInstance.GetTextString(1406, false)+"/"+EZInstance.GetTextString(337, true), "", EZInstance.TextNumericFormat.LocalAmount},
                               new object[] { "CREDIT_SUM_QUANTITY",EZInstance.GetTextString(412, false)+"/"+EZInstance.GetTextString(335, true), "", EZInstance.TextNumericFormat.Quantity},
                               new object[] { "CREDIT_SUM_AMOUNT",EZInstance.GetTextString(412, false)+"/"+EZInstance.GetTextString(337, true), "", EZInstance.TextNumericFormat.LocalAmount},
                               new object[] { "BEGIN_SUM_QUANTITY",EZInstance.GetTextString(1901, false)+"/"+EZInstance.GetTextString(335, true), "", EZInstance.TextNumericFormat.Quantity},
                               new object[] { "BEGIN_SUM_AMOUNT",EZInstance.GetTextString(1901, false)+"/"+EZInstance.GetTextString(337, true), "", EZInstance.TextNumericFormat.LocalAmount},
                               new object[] { "LAST_SUM_QUANTITY",EZInstance.GetTextString(1412, false)+"/"+EZInstance.GetTextString(335, true), "", EZInstance.TextNumericFormat.Quantity},
                               new object[] { "LAST_SUM_AMOUNT",EZInstance.GetTextString(1412, false)+"/"+EZInstance.GetTextString(337, true), "", EZInstance.TextNumericFormat.LocalAmount}
                           };
            LocalColNames = c;
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // Writes the chosen dates back into the shared working dates, which are also what the
            // constructor uses to fill the date boxes. If either date box does not hold a DateTime,
            // no report is made.
            if (!(TextDateFrom.Value is DateTime) || !(TextDateTo.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)TextDateFrom.Value;
            EZInstance.EndWorkingDate = (DateTime)TextDateTo.Value;
            // Builds the period line for the report: text 273, ': ', the start date as dd.MM.yyyy
            // (day first), ': ', text 1322, ': ', then the end date in the same form.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd.MM.yyyy}", TextDateFrom.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd.MM.yyyy}", TextDateTo.Value);
            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            // The raw values of the filter boxes go to the query unchanged, together with the
            // subsidiaries, user name and language. The result is stored in LocalTable before the
            // base call.
            LocalTable = da.VCD13_Get(EZInstance.Subsidiaries,
            TextDateFrom.Value, TextDateTo.Value,
                TextItemProductionCode.Value,
                TextCurrencyCode.Value,
                TextDocumentCode.Value,
                TextBinaryOptionPrintZero.Value,
                EZInstance.UserName,EZInstance.DefLanguage
                );
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            DataRow dr = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object LoanContractNumber = dr["LOAN_CONTRACT_NUMBER"];
            // DBNull.ToString() returns an empty string, so a row with a null contract number also
            // opens nothing.
            if (string.IsNullOrEmpty(LoanContractNumber.ToString()))
            {
                return;
            }
            // The detail viewer gets the same dates, currency, document and print-zero filters
            // plus CurrencyIndex. Its titles and report file are set before Show, which opens it
            // without blocking this form.
            FormVCD01Viewer f = new FormVCD01Viewer(TextDateFrom.Value, TextDateTo.Value, LoanContractNumber, TextCurrencyCode.Value, TextDocumentCode.Value, TextBinaryOptionPrintZero.Value, CurrencyIndex);
            f.TitleText = EZInstance.GetTextString(1844);
            f.ReportTitle = EZInstance.GetReportString(1844);
            f.ReportFile = "VCD15.mrt";
            f.Show();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTimeFromTo"] = DateTimeString;

            // Each filter parameter is set only when its code box is non-empty. Its text is the
            // label text and ': ', the merged name, ', ', the code, and a trailing ', '.
            if (!string.IsNullOrEmpty(TextItemProductionCode.Value.ToString()))
            {
                // In the designer, this code box looks up rows in LOAN_CONTRACT_DOCUMENT, and its
                // display name is merged with that lookup's ITEM_PRODUCTION_NAME field data.
                StimulReport["Document"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(TextItemProductionName.Value, TextItemProductionCode.GetFieldData("ITEM_PRODUCTION_NAME")) + ", " +
                    TextItemProductionCode.Value + ", ";
            }

            if (!string.IsNullOrEmpty(TextCurrencyCode.Value.ToString()))
            {
                StimulReport["Currency"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(TextCurrencyName.Value, TextCurrencyCode.GetFieldData("CURRENCY_CODE")) + ", " +
                    TextCurrencyCode.Value + ", ";
            }
            if (!string.IsNullOrEmpty(TextDocumentCode.Value.ToString()))
            {
                StimulReport["ShowTransactionType"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(TextDocumentName.Value, TextDocumentCode.GetFieldData("TRANSACTION_TYPE_ID")) + ", " +
                    TextDocumentCode.Value + ", ";
            }
        }

    }
}
