/*
 * Builds the KQT01B report over a start and end date that the user picks. OnMakeReport stores the
 * range in EZInstance, builds a "from … to" caption and loads the table from ReportDataAccess.
 * OnSendParameters later passes that caption and the default currency to the report, so it relies
 * on OnMakeReport having run first. OnDeclare opens the matching lister.
 */
namespace RALNOBEX.ReportForms
{
    using Controls;
    using NorvaVel;
    using static RALNOBEX.PublicClass;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormKQT01BViewer : FormReportViewer
    {
        private IContainer components;
        private TextDate txtEndWorkingDate;
        private LabelControl lblEndWorkingDate;
        private TextDate txtStartWorkingDate;
        private LabelControl lblStartWorkingDate;

        public FormKQT01BViewer()
        {
            this.InitializeComponent();
            // These values override the designer resource values loaded in InitializeComponent. An
            // end date in year Y gives a start of 1 January of Y.
            this.txtEndWorkingDate.Value = EZInstance.EndWorkingDate;
            this.txtStartWorkingDate.Value = new DateTime(((DateTime) this.txtEndWorkingDate.Value).Year, 1, 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKQT01BViewer));
            DynamicFontColorClass boldFontColor = new DynamicFontColorClass();
            DynamicFontColorClass italicFontColor = new DynamicFontColorClass();
            this.txtEndWorkingDate = new TextDate();
            this.lblEndWorkingDate = new LabelControl();
            this.txtStartWorkingDate = new TextDate();
            this.lblStartWorkingDate = new LabelControl();
            base.ReportContainer.Panel1.SuspendLayout();
            base.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            base.ReportContainer.Panel1.Controls.Add(this.txtEndWorkingDate);
            base.ReportContainer.Panel1.Controls.Add(this.lblEndWorkingDate);
            base.ReportContainer.Panel1.Controls.Add(this.txtStartWorkingDate);
            base.ReportContainer.Panel1.Controls.Add(this.lblStartWorkingDate);
            base.ReportContainer.SplitterDistance = 0x2e;
            this.txtEndWorkingDate.Font = new Font("PMingLiU", 8.25f);
            this.txtEndWorkingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtEndWorkingDate.Location = new Point(0x6c, 0x3);
            this.txtEndWorkingDate.Mask = "99/99/9999";
            this.txtEndWorkingDate.Name = "txtEndWorkingDate";
            this.txtEndWorkingDate.OldValue = null;
            this.txtEndWorkingDate.Size = new Size(100, 20);
            this.txtEndWorkingDate.TabIndex = 0;
            this.txtEndWorkingDate.Value = resources.GetObject("txtEndWorkingDate.Value");
            this.lblEndWorkingDate.AutoSize = true;
            this.lblEndWorkingDate.Font = new Font("PMingLiU", 8.25f);
            this.lblEndWorkingDate.Location = new Point(12, 6);
            this.lblEndWorkingDate.Name = "lblEndWorkingDate";
            this.lblEndWorkingDate.Size = new Size(0x31, 14);
            this.lblEndWorkingDate.TabIndex = 0x61;
            this.lblEndWorkingDate.Text = "Đến ngày";
            this.txtStartWorkingDate.Font = new Font("PMingLiU", 8.25f);
            this.txtStartWorkingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtStartWorkingDate.Location = new Point(0x6c, 0x18);
            this.txtStartWorkingDate.Mask = "99/99/9999";
            this.txtStartWorkingDate.Name = "txtStartWorkingDate";
            this.txtStartWorkingDate.OldValue = null;
            this.txtStartWorkingDate.Size = new Size(100, 20);
            this.txtStartWorkingDate.TabIndex = 1;
            this.txtStartWorkingDate.Value = resources.GetObject("txtStartWorkingDate.Value");
            this.lblStartWorkingDate.AutoSize = true;
            this.lblStartWorkingDate.Font = new Font("PMingLiU", 8.25f);
            this.lblStartWorkingDate.Location = new Point(12, 0x1b);
            this.lblStartWorkingDate.Name = "lblStartWorkingDate";
            this.lblStartWorkingDate.Size = new Size(0x4c, 14);
            this.lblStartWorkingDate.TabIndex = 0x62;
            this.lblStartWorkingDate.Text = "Từ ngày 00/00/0000";
            base.ClientSize = new Size(0x31a, 0x214);
            boldFontColor.DynamicBackColor = Color.White;
            boldFontColor.DynamicFontColor = Color.Black;
            boldFontColor.DynamicFontColorCondition = "ReportRecordType = 1";
            boldFontColor.DynamicFontStyle = new Font("PMingLiU", 8.25f, FontStyle.Bold);
            italicFontColor.DynamicBackColor = Color.White;
            italicFontColor.DynamicFontColor = Color.Black;
            italicFontColor.DynamicFontColorCondition = "ReportRecordType = 0";
            italicFontColor.DynamicFontStyle = new Font("PMingLiU", 8.25f, FontStyle.Italic);
            base.DynamicFontColors.Add(boldFontColor);
            base.DynamicFontColors.Add(italicFontColor);
            this.Name = "FormKQT01BViewer";
            base.UserLastKey = Keys.RButton | Keys.ShiftKey | Keys.Alt;
            base.ReportContainer.Panel1.ResumeLayout(false);
            base.ReportContainer.Panel1.PerformLayout();
            base.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            object[][] list = new object[][] { new object[] { "ReportVoucherCode", "OriginalVoucherID", "OriginalVoucherDate", null }, new object[] { "ReportVoucherCode", "OriginalVoucherCode", "AttachmentQty", null }, new object[] { "OriginalVoucherID", "OriginalVoucherDate", "ReportVoucherDate", null }, new object[] { "OriginalVoucherID", "OriginalVoucherCode", "AttachmentQty", EZInstance.TextNumericFormat.LocalAmount }, new object[] { "OriginalVoucherDate", "OriginalVoucherCode", "AttachmentQty", EZInstance.TextNumericFormat.LocalAmount } };
            base.LocalColNames = list;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts throw if either box holds no date. Writing back to EZInstance makes the
            // range the shared working period.
            EZInstance.StartWorkingDate = (DateTime) this.txtStartWorkingDate.Value;
            EZInstance.EndWorkingDate = (DateTime) this.txtEndWorkingDate.Value;
            ReportDataAccess dataAccess = new ReportDataAccess();
            // Both dates are formatted dd/MM/yyyy for the heading.
            base.DateTimeString = "Từ ngày " + string.Format("{0:dd/MM/yyyy}", this.txtStartWorkingDate.Value) + " đến ngày " + string.Format("{0:dd/MM/yyyy}", this.txtEndWorkingDate.Value);
            base.LocalTable = dataAccess.KQT01B_Get(EZInstance.Subsidiaries, this.txtStartWorkingDate.Value, this.txtEndWorkingDate.Value, EZInstance.OpeningDateOfEnterprise, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnDeclare()
        {
            base.OnDeclare();
            // Each call opens a separate, non-modal lister window.
            new FormKQT01BLister().Show();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is only filled by OnMakeReport, so before any report is made this
            // sends whatever value it held at first.
            base.StimulReport["DateReport"] = base.DateTimeString;
            base.StimulReport["Currency"] = EZInstance.DefaultCurrency;
        }
    }
}
