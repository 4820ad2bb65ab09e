/*
 * Builds an invoice report for one date. The constructor fills the date box from
 * EZInstance.EndWorkingDate. OnGenerateColumns defines the grid columns. OnMakeReport saves the
 * date back, builds the caption and loads rows from ReportDataAccess.KNS03_Get. OnSendParameters
 * hands the caption and any filter labels to StimulReport. DateTimeString is written in
 * OnMakeReport and read in OnSendParameters.
 */
using System;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    ///  財票統計表：依日期開立發票號碼統計表
    /// </summary>
    public partial class FormKNS03Viewer : Controls.FormReportViewer
    {
        public FormKNS03Viewer()
        {
            this.InitializeComponent();
            this.dateValue.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Each row holds a field name, header text, alignment and an optional numeric format.
            // The first four headers put text 322 on one line and the column's own text on the
            // next, joined with CR LF.
            this.LocalColNames = new[]
            {
                new object[] { "BranchID", EZInstance.GetTextString(322, false) + "\r\n" + EZInstance.GetTextString(644, true), "Left", null },
                new object[] { "CustomerPName", EZInstance.GetTextString(322, false) + "\r\n" + EZInstance.GetTextString(1184, true), "Left", null },
                new object[] { "DepartName", EZInstance.GetTextString(322, false) + "\r\n" + EZInstance.GetTextString(323, true), "Left", null },
                new object[] { "InvoiceDate", EZInstance.GetTextString(322, false) + "\r\n" + EZInstance.GetTextString(2090, true), "Left", null },
                new object[] { "InvoiceID", EZInstance.GetTextString(2098, true), "Left", null },
                new object[] { "InvoiceMS", EZInstance.GetTextString(2099, true), "Right", EZInstance.TextNumericFormat.Quantity },
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The unboxing cast needs the date box to hold a DateTime. Saving the date here makes
            // it the value the constructor shows the next time this viewer is created.
            EZInstance.EndWorkingDate = (DateTime)this.dateValue.Value;

            this.DateTimeString = EZInstance.GetReportString(272) + "：" + string.Format("{0:d}", this.dateValue.Value);
            ReportDataAccess dataAccess = new ReportDataAccess();
            this.LocalTable = dataAccess.KNS03_Get(EZInstance.Subsidiaries,
                                                   this.dateValue.Value, this.tsLocalInvoiceMSStart.Value, this.tsLocalInvoiceMSEnd.Value,
                                                   this.tsDepartID.Value, this.tsCustomerPID.Value,
                                                   this.CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = this.DateTimeString;

            // A label is set only when its filter box has a value, so an unused department or
            // customer box adds no parameter.
            if (!string.IsNullOrEmpty(this.tsDepartID.Value.ToString()))
                this.StimulReport["LabelDepartID"] = EZInstance.GetReportString(323) + "：" + this.tsDepartID.Text + "[" + this.tbDepartID.Text;

            if (!string.IsNullOrEmpty(this.tsCustomerPID.Value.ToString()))
                this.StimulReport["LabelCustomerPID"] = EZInstance.GetReportString(322) + "：" + this.tsCustomerPID.Text + "[" + this.tbCustomerPID.Text;
        }
    }
}
