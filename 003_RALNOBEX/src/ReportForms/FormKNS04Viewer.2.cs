/*
 * Builds a report over a date range. The constructor fills both date boxes from EZInstance's start
 * and end working dates. OnGenerateColumns defines the grid columns. OnMakeReport saves the range
 * back, builds the caption and loads rows from ReportDataAccess.KNS04_Get, filtered by department.
 * OnSendParameters passes the caption and any department label to StimulReport.
 */
using System;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    ///  品號統計表
    /// </summary>
    public partial class FormKNS04Viewer : Controls.FormReportViewer
    {
        public FormKNS04Viewer()
        {
            this.InitializeComponent();
            this.dateStart.Value = EZInstance.StartWorkingDate;
            this.dateEnd.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // The first four columns match the KNS03 viewer's. The last column, ItemMS, is
            // centered and has no numeric format.
            this.LocalColNames = new[]
            {
                new object[] { "BranchID",      EZInstance.GetTextString(322, false) + "\r\n" + EZInstance.GetTextString(644, true),     "Left", null },
                new object[] { "CustomerPName", EZInstance.GetTextString(322, false) + "\r\n" + EZInstance.GetTextString(1184, true),    "Left", null },
                new object[] { "DepartName",    EZInstance.GetTextString(322, false) + "\r\n" + EZInstance.GetTextString(323, true),     "Left", null },
                new object[] { "InvoiceDate",   EZInstance.GetTextString(322, false) + "\r\n" + EZInstance.GetTextString(2090, true),    "Left", null },
                new object[] { "ItemMS",        EZInstance.GetTextString(2100, true),                                                    "Center", null },
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Both casts need the date boxes to hold DateTime values. Writing them back makes this
            // range the default the constructor shows next time.
            EZInstance.StartWorkingDate = (DateTime)this.dateStart.Value;
            EZInstance.EndWorkingDate = (DateTime)this.dateEnd.Value;

            // The caption joins label 273, the start date, label 1322 and the end date with
            // full-width colons. Both dates use the current culture's short date format.
            this.DateTimeString = EZInstance.GetReportString(273) + "：" + string.Format("{0:d}", this.dateStart.Value) + "：" +
                                  EZInstance.GetReportString(1322) + "：" + string.Format("{0:d}", this.dateEnd.Value);
            ReportDataAccess dataAccess = new ReportDataAccess();
            this.LocalTable = dataAccess.KNS04_Get(EZInstance.Subsidiaries,
                                                   this.dateStart.Value, this.dateEnd.Value,
                                                   this.tsDepartID.Value,
                                                   this.CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = this.DateTimeString;

            // LabelDepartID is added only when a department is entered.
            if (!string.IsNullOrEmpty(this.tsDepartID.Value.ToString()))
                this.StimulReport["LabelDepartID"] = EZInstance.GetReportString(323) + "：" + this.tsDepartID.Text + "[" + this.tbDepartID.Text;
        }
    }
}
