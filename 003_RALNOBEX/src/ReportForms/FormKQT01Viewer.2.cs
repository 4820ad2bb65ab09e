/*
 * Builds a report for a date range. The constructor presets two date boxes, and OnGenerateColumns
 * describes the grid columns. OnMakeReport pushes the chosen range into the global working dates,
 * builds a caption and fetches the result table. OnSendParameters then passes that caption and the
 * default currency to the report engine. DateTimeString is the state shared by those last two, so
 * OnMakeReport must run before OnSendParameters, or the report gets an earlier or unset caption.
 * OnDeclare opens the layout lister for this report.
 */
using System;

namespace RALNOBEX.ReportForms
{
    public partial class FormKQT01Viewer : RALNOBEX.Controls.FormReportViewer
    {
        public FormKQT01Viewer()
            : base()
        {
            InitializeComponent();
            // edDateFrom receives the current end working date, and edDateTo is derived from it on
            // the next line. As a result, edDateTo holds the start of the range and edDateFrom the
            // end. The cast there relies on this assignment having left a DateTime in Value.
            edDateFrom.Value = RALNOBEX.EZInstance.EndWorkingDate;
            // Only the year is kept. An end working date anywhere in a year yields the first day
            // of that same year, so the default range runs from the start of the year to the end
            // working date.
            edDateTo.Value = new DateTime(((DateTime)edDateFrom.Value).Year, 1, 1);
        }
        protected override void OnGenerateColumns()
        {
            // Cleared before adding, so regenerating columns leaves one local and one foreign
            // entry, matching the two layout columns defined below.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.LocalLanguage,
                                        "edLocalLayoutTable"));
            this.DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.ForeignLanguage,
                                        "edForeignLayoutTable"));

            // Uses the same row shape as the lister's columns. The two amount columns use the
            // local amount format.
            LocalColNames = new object[][]
                                               {
                                                    new object[] {"edLocalLayoutTable", 
                                                                  RALNOBEX.EZInstance.GetTextString(1350, false) + "-" + 
                                                                  RALNOBEX.EZInstance.GetTextString(1387, false) + "-" + 
                                                                  RALNOBEX.EZInstance.GetTextString(622, true),
                                                                  RALNOBEX.Controls.DataGridLister.TextAlignHeader,
                                                                  null},
                                                    new object[] {"edForeignLayoutTable", 
                                                                  RALNOBEX.EZInstance.GetTextString(1350, false) + "-" + 
                                                                  RALNOBEX.EZInstance.GetTextString(1387, false) + "-" + 
                                                                  RALNOBEX.EZInstance.GetTextString(623, true),
                                                                  RALNOBEX.Controls.DataGridLister.TextAlignHeader,
                                                                  null},
                                                    new object[] {"edIsHorizontal", 
                                                                  RALNOBEX.EZInstance.GetTextString(1350, false) + "-" + RALNOBEX.EZInstance.GetTextString(559, true), 
                                                                  RALNOBEX.Controls.DataGridLister.LogicalAlignHeader,
                                                                  null},
                                                    new object[] {"edIsPrint", 
                                                                  RALNOBEX.EZInstance.GetTextString(1351, true), 
                                                                  RALNOBEX.Controls.DataGridLister.LogicalAlignHeader,
                                                                  null},
                                                    new object[] {"edDefAmount", 
                                                                  RALNOBEX.EZInstance.GetTextString(1415, false) + "-" + RALNOBEX.EZInstance.GetTextString(1968, true), 
                                                                  RALNOBEX.Controls.DataGridLister.IntAlignHeader,
                                                                  RALNOBEX.EZInstance.TextNumericFormat.LocalAmount},
                                                    new object[] {"edValue", 
                                                                  RALNOBEX.EZInstance.GetTextString(1415, false) + "-" + RALNOBEX.EZInstance.GetTextString(1969, true), 
                                                                  RALNOBEX.Controls.DataGridLister.IntAlignHeader,
                                                                  RALNOBEX.EZInstance.TextNumericFormat.LocalAmount}
                                               };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Writes the range into the shared EZInstance dates, so other code reading them sees
            // this report's range, and so does the next viewer's default end date. edDateTo
            // supplies the start and edDateFrom the end.
            EZInstance.StartWorkingDate = (DateTime)edDateTo.Value;
            EZInstance.EndWorkingDate = (DateTime)edDateFrom.Value;
            // The caption puts the start date first and then the end date, each formatted as
            // day.month.year and preceded by a report-string label.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd.MM.yyyy}", edDateTo.Value) + ": " +
                             EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd.MM.yyyy}", edDateFrom.Value);
            NorvaVel.ReportDataAccess ieo = new NorvaVel.ReportDataAccess();
            
            // The range is passed start first, together with the subsidiaries, the enterprise
            // opening date and the default language. The returned table replaces LocalTable before
            // base.OnMakeReport runs.
            LocalTable = ieo.KQT01_Get(EZInstance.Subsidiaries, edDateTo.Value, edDateFrom.Value, EZInstance.OpeningDateOfEnterprise, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnDeclare()
        {
            // The base declaration step runs first. The lister is then opened with Show, which is
            // non-modal, so this viewer stays usable while the lister is open.
            base.OnDeclare();
            ReportForms.FormKQT01Lister frm = new ReportForms.FormKQT01Lister();
            frm.Show();
        }

        protected override void OnSendParameters()
        {
            // Reads the caption built in OnMakeReport. The currency comes from the global default,
            // not from the report data.
            this.StimulReport["DateTimeString"] = DateTimeString;
            this.StimulReport["Currency_Name"] = RALNOBEX.EZInstance.DefaultCurrency;
        }
    }
}
