/*
 * A report viewer for a date range that starts from the shared working dates. OnMakeReport saves
 * the chosen dates back to those shared dates, builds the date caption and loads the table with
 * KCT074_Get. OnSendParameters then passes only that caption to the report. The form has no
 * account or option input, and it builds nothing until OnMakeReport is called.
 */
using System;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms {
    public partial class FormKCT074Viewer : FormReportViewer {
        public FormKCT074Viewer() {
            InitializeComponent();

            StartDate.Value = EZInstance.StartWorkingDate;
            EndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns() {
            // Unlike the other headers, the TranYear to ToDate headers are the column names
            // themselves, with no text lookup.
            LocalColNames = new object[][] { 
                new object[] { "p_TaxCodeOfEnterprise", EZInstance.GetTextString(567), "L40-C" }
                , new object[] { "TranYear", "TranYear", "L40-C" }
                , new object[] { "Period", "Period", "L40-C" }                
                , new object[] { "DetailWeek", "DetailWeek", "D8-C" }
                , new object[] { "FromDate", "FromDate", "L40-C" }
                , new object[] { "ToDate", "ToDate", "L40-C" }                
                , new object[] { "SttRec", EZInstance.GetTextString(284), "D8-C" }
            };
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport() {
            // Saved for the next screen. A date box holding no DateTime keeps the saved value.
            EZInstance.StartWorkingDate = StartDate.Value as DateTime? ?? EZInstance.StartWorkingDate;
            EZInstance.EndWorkingDate = EndDate.Value as DateTime? ?? EZInstance.EndWorkingDate;
            // The caption is built from the box values even when the saved working dates were
            // kept, so an empty box prints as an empty date.
            DateTimeString = EZInstance.GetReportString(273) + ": " + String.Format("{0:dd/MM/yyyy}", StartDate.Value)
                + ": " + EZInstance.GetReportString(1322) + ": " + String.Format("{0:dd/MM/yyyy}", EndDate.Value);
            var data_access = new ReportDataAccess();
            // Only the two dates go to the query, and they are passed as given, even if a box is
            // empty.
            LocalTable = data_access.KCT074_Get(StartDate.Value, EndDate.Value);
            base.OnMakeReport();
        }
        protected override void OnSendParameters() {
            StimulReport["p_DateTimeString"] = DateTimeString;
        }
    }
}
