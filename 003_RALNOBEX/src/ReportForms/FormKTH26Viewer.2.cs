/*
 * Builds a report from a date range, an official range, a currency option, an employee range and a
 * salary-method digit. OnGenerateColumns declares three column sets. OnMakeReport checks both
 * dates, stores them back as the shared working dates, and loads LocalTable through
 * ReportDataAccess.KTH26_Get. OnShowDetail opens a FormKCT01Viewer for the selected row, and the
 * salary method decides which argument receives that row's EMP_CODE. OnSendParameters copies
 * DateTimeString, which is set only in OnMakeReport, and the range captions into StimulReport, so
 * it sends whatever string the last successful OnMakeReport left.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTH26Viewer: FormReportViewer
    {
        protected override void OnGenerateColumns()
        {
            // Clearing first stops entries from piling up when columns are generated more than
            // once.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "EMP_CODE"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "EMP_CODE"));

            // Each entry holds a field name, a header built from text strings, a "1" or "2" flag
            // and a numeric format, which is null for the code columns. The first three entries
            // are the same in all three sets.
            LocalColNames = new object[][]
	        {
                new object[] {"EMP_CODE", EZInstance.GetTextString(1925) + " - " + EZInstance.GetTextString(644, true), "1", null},
	            new object[] {"EMP_CODE", EZInstance.GetTextString(1925) + " - " + EZInstance.GetTextString(1184) + " - " + EZInstance.GetTextString(622, true), "1", null},
                new object[] {"EMP_CODE", EZInstance.GetTextString(1925) + " - " + EZInstance.GetTextString(1184) + " - " + EZInstance.GetTextString(623, true), "1", null},
	            new object[] {"CALCULATE_SALARY", EZInstance.GetTextString(464) + " - " + EZInstance.GetTextString(638, true), "2", EZInstance.TextNumericFormat.LocalAmount},
	            new object[] {"CALCULATE_ACTUALLY", EZInstance.GetTextString(464) + " - " + EZInstance.GetTextString(639, true), "2", EZInstance.TextNumericFormat.LocalAmount}
	        };

            // Same layout as the local set, but the two amount columns read the _EXCHANGE fields
            // and use the foreign amount format.
            ForeignColNames = new object[][]
	        {
                new object[] {"EMP_CODE", EZInstance.GetTextString(1925) + " - " + EZInstance.GetTextString(644, true), "1", null},
	            new object[] {"EMP_CODE", EZInstance.GetTextString(1925) + " - " + EZInstance.GetTextString(1184) + " - " + EZInstance.GetTextString(622, true), "1", null},
                new object[] {"EMP_CODE", EZInstance.GetTextString(1925) + " - " + EZInstance.GetTextString(1184) + " - " + EZInstance.GetTextString(623, true), "1", null},
                new object[] {"CALCULATE_SALARY_EXCHANGE", EZInstance.GetTextString(464) + " - " + EZInstance.GetTextString(638, true), "2", EZInstance.TextNumericFormat.ForeignAmount},
	            new object[] {"CALCULATE_ACTUALLY_EXCHANGE", EZInstance.GetTextString(464) + " - " + EZInstance.GetTextString(639, true), "2", EZInstance.TextNumericFormat.ForeignAmount}
	        };

            // Holds seven columns instead of five. The local amounts add
            // EZInstance.DefaultCurrency to their headers, and the exchange amounts add text
            // string 320.
            BothCurrColNames = new object[][]
	        {
                new object[] {"EMP_CODE", EZInstance.GetTextString(1925) + " - " + EZInstance.GetTextString(644, true), "1", null},
	            new object[] {"EMP_CODE", EZInstance.GetTextString(1925) + " - " + EZInstance.GetTextString(1184) + " - " + EZInstance.GetTextString(622, true), "1", null},
                new object[] {"EMP_CODE", EZInstance.GetTextString(1925) + " - " + EZInstance.GetTextString(1184) + " - " + EZInstance.GetTextString(623, true), "1", null},
	            new object[] {"CALCULATE_SALARY", EZInstance.GetTextString(464) + " - " + EZInstance.DefaultCurrency + " - " + EZInstance.GetTextString(638, true), "2", EZInstance.TextNumericFormat.LocalAmount},
	            new object[] {"CALCULATE_ACTUALLY", EZInstance.GetTextString(464) + " - " + EZInstance.DefaultCurrency + " - " + EZInstance.GetTextString(639, true), "2", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"CALCULATE_SALARY_EXCHANGE", EZInstance.GetTextString(464) + " - " + EZInstance.GetTextString(320) + " - " + EZInstance.GetTextString(638, true), "2", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"CALCULATE_ACTUALLY_EXCHANGE", EZInstance.GetTextString(464) + " - " + EZInstance.GetTextString(320) + " - " + EZInstance.GetTextString(639, true), "2", EZInstance.TextNumericFormat.ForeignAmount}
	        };

            // Runs after the three arrays are filled, so the base class sees this form's column
            // sets.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // If either box does not hold a DateTime, the method returns before base.OnMakeReport.
            // LocalTable and the working dates then keep their earlier values.
            if (!(TbxDateTimeStart.Value is DateTime) || !(TbxDateTimeEnd.Value is DateTime))
                return;
            // The constructor reads these shared dates as its defaults, so the next viewer opens
            // with the range used here.
            EZInstance.StartWorkingDate = (DateTime)TbxDateTimeStart.Value;
            EZInstance.EndWorkingDate = (DateTime)TbxDateTimeEnd.Value;

            // Formats both dates as day/month/four-digit year for the report header that
            // OnSendParameters sends later.
            DateTimeString = EZInstance.GetReportString(273) + " : " +
                String.Format("{0:dd/MM/yyyy}", TbxDateTimeStart.Value) + " : " +
                EZInstance.GetReportString(1322) + " : " + String.Format("{0:dd/MM/yyyy}", TbxDateTimeEnd.Value);

            var RDA = new ReportDataAccess();
            // The raw Value of every filter box is passed through unchanged, together with the
            // subsidiaries, the default language and CurrencyIndex.
            LocalTable = RDA.KTH26_Get(EZInstance.Subsidiaries, TbxDateTimeStart.Value, TbxDateTimeEnd.Value,
                TbxFromOfficial.Value, TbxToOfficial.Value, TbxCurr.Value, 
				TbxEmployeeStart.Value, TbxEmployeeEnd.Value, TbxSalaryMethod.Value,
                EZInstance.DefLanguage, CurrencyIndex);

            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            var RecSelected = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // Method "0" and rows whose VARSEG_S_L_0990 is "1" open no detail. The designer uses
            // the same column test to draw those rows in bold.
            if (TbxSalaryMethod.Text == "0" || 
                RecSelected["VARSEG_S_L_0990"].ToString() == "1")
                return;

            // CT01 stays null for any text other than "1" to "7", including an empty box, so
            // nothing opens.
            RALNOBEX.ReportForms.FormKCT01Viewer CT01 = null;
            if (TbxSalaryMethod.Text == "1")
            {
                // Method "1": the row's EMP_CODE takes the place of TbxToOfficial.Value in the
                // nine-argument overload.
                CT01 = new RALNOBEX.ReportForms.FormKCT01Viewer(TbxDateTimeStart.Value, TbxDateTimeEnd.Value, string.Empty,
                   TbxFromOfficial.Value, RecSelected["EMP_CODE"], TbxCurr.Value, TbxEmployeeStart.Value, TbxEmployeeEnd.Value, CurrencyIndex);
            }
            else if (TbxSalaryMethod.Text == "2")
            {
                // Method "2": EMP_CODE takes the place of TbxFromOfficial.Value, and the official
                // end is kept.
                CT01 = new RALNOBEX.ReportForms.FormKCT01Viewer(TbxDateTimeStart.Value, TbxDateTimeEnd.Value, string.Empty,
                   RecSelected["EMP_CODE"], TbxToOfficial.Value, TbxCurr.Value, TbxEmployeeStart.Value, TbxEmployeeEnd.Value, CurrencyIndex);
            }
            else if (TbxSalaryMethod.Text == "3")
            {
                // Methods "3", "4", "6" and "7" use the thirteen-argument overload and put
                // EMP_CODE in the first, second, third or fourth of its four trailing slots. The
                // other three slots get string.Empty.
                CT01 = new RALNOBEX.ReportForms.FormKCT01Viewer(TbxDateTimeStart.Value, TbxDateTimeEnd.Value, string.Empty,
                   TbxFromOfficial.Value, TbxToOfficial.Value, TbxCurr.Value, TbxEmployeeStart.Value, TbxEmployeeEnd.Value,
                   RecSelected["EMP_CODE"], string.Empty, string.Empty, string.Empty, CurrencyIndex);
            }
            else if (TbxSalaryMethod.Text == "4")
            {
                CT01 = new RALNOBEX.ReportForms.FormKCT01Viewer(TbxDateTimeStart.Value, TbxDateTimeEnd.Value, string.Empty,
                   TbxFromOfficial.Value, TbxToOfficial.Value, TbxCurr.Value, TbxEmployeeStart.Value, TbxEmployeeEnd.Value,
                   string.Empty, RecSelected["EMP_CODE"], string.Empty, string.Empty, CurrencyIndex);
            }
            else if (TbxSalaryMethod.Text == "5")
            {
                // Method "5": EMP_CODE takes the place of TbxEmployeeStart.Value, and the employee
                // end is kept.
                CT01 = new RALNOBEX.ReportForms.FormKCT01Viewer(TbxDateTimeStart.Value, TbxDateTimeEnd.Value, string.Empty,
                   TbxFromOfficial.Value, TbxToOfficial.Value, TbxCurr.Value,
                   RecSelected["EMP_CODE"], TbxEmployeeEnd.Value, CurrencyIndex);
            }
            else if (TbxSalaryMethod.Text == "6")
            {
                CT01 = new RALNOBEX.ReportForms.FormKCT01Viewer(TbxDateTimeStart.Value, TbxDateTimeEnd.Value, string.Empty,
                   TbxFromOfficial.Value, TbxToOfficial.Value, TbxCurr.Value, TbxEmployeeStart.Value, TbxEmployeeEnd.Value,
                   string.Empty, string.Empty, RecSelected["EMP_CODE"], string.Empty, CurrencyIndex);
            }
            else if (TbxSalaryMethod.Text == "7")
            {
                CT01 = new RALNOBEX.ReportForms.FormKCT01Viewer(TbxDateTimeStart.Value, TbxDateTimeEnd.Value, string.Empty,
                   TbxFromOfficial.Value, TbxToOfficial.Value, TbxCurr.Value, TbxEmployeeStart.Value, TbxEmployeeEnd.Value,
                   string.Empty, string.Empty, string.Empty, RecSelected["EMP_CODE"], CurrencyIndex);
            }

            if (CT01 != null)
            {
                // Title, report title and report file are set before Show, so the detail form
                // opens with this report definition.
                CT01.TitleText = EZInstance.GetTextString(1336);
                CT01.ReportTitle = EZInstance.GetReportString(1336);
                CT01.ReportFile = "KCT01.mrt";
                // Opens without blocking, so several detail forms can be open beside this one.
                CT01.Show();
            }
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            // Unlike the three captions below it, the official-start caption is always sent, even
            // when the box is empty.
            StimulReport["idOfficialStart"] = EZInstance.GetReportString(416) + ":" + EZInstance.MergeReportString(TbxFromOfficialName.Value, TbxFromOfficial.GetFieldData("EMP_CODE")) + " ("
                                                                          + TbxFromOfficial.Value + ")";
            // The employee-start name is read from TbxToSubName, which the designer sets as
            // TbxEmployeeStart's display box. The caption is sent only when a code was entered.
            if (!String.IsNullOrEmpty(TbxEmployeeStart.Value.ToString()))
                StimulReport["idEmployeeStart"] = EZInstance.GetReportString(325) + ":" + EZInstance.MergeReportString(TbxToSubName.Value, TbxEmployeeStart.GetFieldData("EMP_CODE")) + " ("
                                                               + TbxEmployeeStart.Value + ")";
            if (!String.IsNullOrEmpty(TbxToOfficial.Value.ToString()))
                StimulReport["idOfficialEnd"] = EZInstance.GetReportString(417) + ":" + EZInstance.MergeReportString(TbxToOfficialName.Value, TbxToOfficial.GetFieldData("EMP_CODE")) + " ("
                                                             + TbxToOfficial.Value + ")";
            // The employee-end name comes from TbxFromSubName, which is TbxEmployeeEnd's display
            // box in the designer. As above, an empty code leaves this parameter unset.
            if (!String.IsNullOrEmpty(TbxEmployeeEnd.Value.ToString()))
                StimulReport["idEmployeeEnd"] = EZInstance.GetReportString(1335) + ":" + EZInstance.MergeReportString(TbxFromSubName.Value, TbxEmployeeEnd.GetFieldData("EMP_CODE")) + " ("
                                                             + TbxEmployeeEnd.Value + ")";
        }
    }
}
