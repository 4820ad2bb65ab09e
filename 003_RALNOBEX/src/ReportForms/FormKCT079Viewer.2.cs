/*
 * A report viewer form that takes only a date range and fetches its table through
 * ReportDataAccess.KCT079_Get. The call uses the currency index kept by the base viewer. The
 * constructor fills the dates from the global working dates but does not run the report.
 * OnMakeReport validates the dates, writes them back to the global working dates, and builds the
 * header text. OnSendParameters passes that header and the company tax code to the report, and no
 * values come back from the data call.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;


using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKCT079Viewer : FormReportViewer
    {
        private IContainer components = null;

        private TextControl textControl1;
        private TextDate textDate1;
        private LabelControl label4;

        private TextDate textDate2;
        private LabelControl label5;

        public FormKCT079Viewer()
        {
            InitializeComponent();

            // As in the other viewer, textDate2 is the start box and textDate1 is the end box.
            textDate2.Value = EZInstance.StartWorkingDate;
            textDate1.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The top panel's SplitterDistance is 40, since the date boxes and their labels sit in a
        /// single row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT079Viewer));

            this.textControl1 = new RALNOBEX.Controls.TextControl();
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textDate1);
            this.ReportContainer.Panel1.Controls.Add(this.label4);
            this.ReportContainer.Panel1.Controls.Add(this.textDate2);
            this.ReportContainer.Panel1.Controls.Add(this.label5);
            this.ReportContainer.Panel1.Controls.Add(this.textControl1);
            this.ReportContainer.SplitterDistance = 40;
            // 
            // textControl1
            // 
            this.textControl1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            this.textControl1.BackColor = System.Drawing.SystemColors.Control;
            this.textControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.Enabled = false;
            this.textControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl1.ForeColor = System.Drawing.Color.Blue;
            this.textControl1.Location = new System.Drawing.Point(214, 6);
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(670, 13);
            this.textControl1.TabIndex = 91;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            // 
            // textDate1
            // 
            this.textDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(316, 10);
            this.textDate1.Mask = "dd/MM/yyyy";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 3;
            this.textDate1.Value = resources.GetObject("textDate1.Value");
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(220, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 28);
            this.label4.TabIndex = 97;
            this.label4.Text = "[Đến ngày]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.TextStringID = 272;
            // 
            // textDate2
            // 
            this.textDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(108, 10);
            this.textDate2.Mask = "dd/MM/yyyy";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 2;
            this.textDate2.Value = resources.GetObject("textDate2.Value");
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 28);
            this.label5.TabIndex = 98;
            this.label5.Text = "[Từ ngày]";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 273;
            // 
            // FormKCT079Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKCT079Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnGenerateColumns()
        {
            // There are eleven entries, in the same layout of field name, header, format key and
            // numeric format. Entry 0, FOV051, is placed first even though FOV010 comes next.
            // Multi-part headers join two texts with "->", for example text 2084, then "->", then
            // text 2085.
            Object[][] data_CallBack = new Object[11][];

            data_CallBack[0] = new Object[] { "FOV051", EZInstance.GetTextString(1672, true), "du_dk_cuoi", null };
            data_CallBack[1] = new Object[] { "FOV010", EZInstance.GetTextString(1920, false) + "->" + EZInstance.GetTextString(1059, true), "ps_ck_ngthue", null };
            data_CallBack[2] = new Object[] { "FOV020", EZInstance.GetTextString(1920, false) + "->" + EZInstance.GetTextString(1979, true), "ps_ck_ngthue", null };
            data_CallBack[3] = new Object[] { "FOV030", EZInstance.GetTextString(1920, false) + "->" + EZInstance.GetTextString(562, true), "ps_ck_ngthue", null };
            data_CallBack[4] = new Object[] { "FOV040", EZInstance.GetTextString(2083, true), "dtc", EZInstance.TextNumericFormat.IntNumber };
            data_CallBack[5] = new Object[] { "FOV050", EZInstance.GetTextString(1406, true), "dtc", EZInstance.TextNumericFormat.IntNumber };
            data_CallBack[6] = new Object[] { "FOV060", EZInstance.GetTextString(2084, false) + "->" + EZInstance.GetTextString(2085, true), "dtc", EZInstance.TextNumericFormat.IntNumber };
            data_CallBack[7] = new Object[] { "FOV070", EZInstance.GetTextString(2084, false) + "->" + EZInstance.GetTextString(2086, true), "dtc", EZInstance.TextNumericFormat.IntNumber };
            data_CallBack[8] = new Object[] { "FOV080", EZInstance.GetTextString(2084, false) + "->" + EZInstance.GetTextString(2087, true), "dtc", EZInstance.TextNumericFormat.IntNumber };
            data_CallBack[9] = new Object[] { "FOV090", EZInstance.GetTextString(2084, false) + "->" + EZInstance.GetTextString(2088, true), "dtc", EZInstance.TextNumericFormat.IntNumber };
            data_CallBack[10] = new Object[] { "FOV100", EZInstance.GetTextString(1412, true), "dtc", EZInstance.TextNumericFormat.IntNumber };

            LocalColNames = data_CallBack;

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty date box makes no report. The chosen range is stored globally and shared
            // with the other report screens.
            if (!(textDate2.Value is DateTime) || !(textDate1.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)textDate2.Value;
            EZInstance.EndWorkingDate = (DateTime)textDate1.Value;

            // The header has the same layout as in KCT075: label 273 and the start date, then
            // label 1322 and the end date.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", textDate2.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", textDate1.Value);

            ReportDataAccess reportDataAccess = new ReportDataAccess();
            // CurrencyIndex comes from FormReportViewer. There are no ref outputs, so nothing
            // extra is kept for the report parameters.
            LocalTable = reportDataAccess.KCT079_Get(EZInstance.Subsidiaries, textDate2.Value, textDate1.Value, CurrencyIndex, EZInstance.DefLanguage);

            // The base call comes last, once LocalTable is filled.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is only set inside OnMakeReport, so it reflects the last run.
            StimulReport["ReportDate"] = DateTimeString;
            StimulReport["CompanyTaxCode"] = EZInstance.TaxCodeOfEnterprise;
        }

    } // End of class
} // End of namespace
