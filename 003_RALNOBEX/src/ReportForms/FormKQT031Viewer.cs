/*
 * Sets up and runs the KQT031 report. The user gives three dates and a workplace text, and the
 * grid columns are defined in OnGenerateColumns. On make-report, the workplace text is saved to
 * the NorvaVel buffer. The dates are checked and clamped, then written back to EZInstance, and the
 * rows come from ReportDataAccess.KQT031_Get. DateTimeString is built in OnMakeReport and passed
 * on in OnSendParameters. OnDeclare opens the matching lister form.
 */
using System;
using static RALNOBEX.PublicClass;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public partial class FormKQT031Viewer : RALNOBEX.Controls.FormReportViewer
    {
        public FormKQT031Viewer()
        {
            InitializeComponent();
            // Gán ngày bắt đầu vào làm việc và kết thúc làm việc
            dteToDate.Value = EZInstance.StartWorkingDate;
            // dteToDate takes StartWorkingDate and dteFromDate takes EndWorkingDate. OnMakeReport
            // writes them back with the same pairing.
            dteFromDate.Value = EZInstance.EndWorkingDate;
            // Defaults to 1 January of the year before dteToDate's year, so a year Y gives 1
            // January of Y−1.
            dteOfPeriod.Value = new DateTime(((DateTime)dteToDate.Value).Year - 1, 1, 1);
        }
        protected override void OnShown(System.EventArgs e)
        {
            // Nội dung tờ kê
            txtCurrentWorkingPlace.Value = NorvaVel.NorvaVel.GetBuffer("FormKQT031Viewer.txtCurrentWorkingPlace");
            // Shows the value last saved under this buffer key. If that text is empty, it falls
            // back to "PHÒNG IT".
            txtCurrentWorkingPlace.Text = string.IsNullOrEmpty(txtCurrentWorkingPlace.Text) ? "PHÒNG IT" : txtCurrentWorkingPlace.Text;
            base.OnShown(e);
        }
        /// <summary>
        /// Tạo cột
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Col4"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Col17"));
            // Descriptor rows use the same shape as the lister: field, dotted header, type tag and
            // numeric format. Col2 and Col5 are shown as LocalAmount.
            var cols = new[]{
                new object[]{ "Col4", EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1387, false) + "." + EZInstance.GetTextString(622, true), ".str", null},
                new object[]{ "Col17", EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1387, false) + "." + EZInstance.GetTextString(623, true), ".str", null},
                new object[]{ "Col3", EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(559, true), ".str", null},
                new object[]{ "Col4", EZInstance.GetTextString(1351, true), ".str", null},
                new object[]{ "Col2", EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(1354, true), ".num", EZInstance.TextNumericFormat.LocalAmount},
                new object[]{ "Col5", EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(1355, true), ".num", EZInstance.TextNumericFormat.LocalAmount},
            };
            // Must be set before base.OnGenerateColumns runs.
            LocalColNames = cols;
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // Saved before the date checks, so the text is kept even when the method returns
            // early.
            NorvaVel.NorvaVel.SetBuffer("FormKQT031Viewer.txtCurrentWorkingPlace", txtCurrentWorkingPlace.Text);
            if (!(dteOfPeriod.Value is DateTime) || !(dteToDate.Value is DateTime) || !(dteFromDate.Value is DateTime))
            {
                // If any date field holds no DateTime, the method returns without building the
                // report or calling the base.
                return;
            }
            if ((DateTime)dteOfPeriod.Value > (DateTime)dteToDate.Value)
            {
                // An dteOfPeriod value later than dteToDate is pulled back to dteToDate.
                dteOfPeriod.Value = dteToDate.Value;
            }
            // Gán lại ngày bắt đầu và kết thúc làm việc theo kỳ làm việc
            EZInstance.StartWorkingDate = (DateTime)dteToDate.Value;
            EZInstance.EndWorkingDate = (DateTime)dteFromDate.Value;
            // Chuỗi in báo cáo ngày
            DateTimeString = EZInstance.GetReportString(273) + ".:" + String.Format("{0:dd/MM/yyyy}", dteToDate.Value) + ".:" + EZInstance.GetReportString(1322) + ".:" + String.Format("{0:dd/MM/yyyy}", dteFromDate.Value);
            ReportDataAccess myDA = new ReportDataAccess();
            // Passes the subsidiaries, the three dates, the workplace value and the default
            // language. LocalTable is filled before the base call.
            LocalTable = myDA.KQT031_Get(EZInstance.Subsidiaries, dteToDate.Value, dteFromDate.Value, dteOfPeriod.Value, txtCurrentWorkingPlace.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }
        protected override void OnDeclare()
        {
            base.OnDeclare();
            // Báo cáo khai toán.
            FormKQT031Lister myListerReport = new FormKQT031Lister();
            // Opens the lister without blocking, after the base declare step has run.
            myListerReport.Show();
        }
        /// <summary>
        /// Gửi các tham số cho báo cáo (DateTimeString)
        /// </summary>
        protected override void OnSendParameters()
        {
            // Sends the string built in OnMakeReport to the report as xpDateTimeString.
            StimulReport["xpDateTimeString"] = DateTimeString;
        }
    }
}
