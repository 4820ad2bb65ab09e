/*
 * Builds a report as of a single end date, optionally narrowed by searches in B_Customer and
 * B_Subsidiary, on top of FormReportViewer. Only EZInstance.EndWorkingDate is shared: the
 * constructor reads it and OnMakeReport writes it back. OnGenerateColumns declares the columns,
 * OnMakeReport fills LocalTable from ReportDataAccess.KNS11_Get, and OnSendParameters passes the
 * heading built in OnMakeReport and any active filters to the Stimulsoft report.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using NorvaVel;
    using static RALNOBEX.EZInstance;
    using Stimulsoft.Report;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormKNS11Viewer : FormReportViewer
    {
        private IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl8;
        private TextDate textDateTo;
        private TextControl textControl1;
        private TextControl textControl2;
        private TextSearch textSearch1;
        private TextSearch textSearch2;

        /// <summary>
        /// The date is set after InitializeComponent, which loads a value from the form resources
        /// that would otherwise replace the shared end date.
        /// </summary>
        public FormKNS11Viewer()
        {
            this.InitializeComponent();
            this.textDateTo.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnGenerateColumns()
        {
            // All seven columns are typed NVarChar with no numeric format, including price and
            // label. Each grouped caption is two GetTextString results joined by ": ".
            object[][] localColNames = new object[][] { 
                new object[] { "SubsDefSyncName", EZInstance.GetTextString(0x142, false) + ": " + EZInstance.GetTextString(0x284, true), "NVarChar", null }, 
                new object[] { "CostDefSyncName", EZInstance.GetTextString(0x142, false) + ": " + EZInstance.GetTextString(0x4a0, true), "NVarChar", null }, 
                new object[] { "CustItemCode", EZInstance.GetTextString(0x142, false) + ": " + EZInstance.GetTextString(0x143, true), "NVarChar", null }, 
                new object[] { "FxhItemName", EZInstance.GetTextString(0x142, false) + ": " + EZInstance.GetTextString(0x82a, true), "NVarChar", null }, 
                new object[] { "PrdIsPriType", EZInstance.GetTextString(0x845, true), "NVarChar", null }, 
                new object[] { "PrdPriPrice", EZInstance.GetTextString(0x856, true), "NVarChar", null }, 
                new object[] { "SpbLabel", EZInstance.GetTextString(0x857, true), "NVarChar", null }
             };
            base.LocalColNames = localColNames;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The unboxing cast throws if the date control does not hold a DateTime. This happens
            // before the heading and the query are built.
            EZInstance.EndWorkingDate = (DateTime) this.textDateTo.Value;
            this.DateTimeString = EZInstance.GetReportString(0x110) + ": " + string.Format("{0:d}", this.textDateTo.Value);
            global::NorvaVel.ReportDataAccess access = new global::NorvaVel.ReportDataAccess();
            // KNS11_Get takes only the end date, with the subsidiaries, both filters, the currency
            // index, the language and the user name.
            base.LocalTable = access.KNS11_Get(EZInstance.Subsidiaries, this.textDateTo.Value, this.textSearch1.Value, this.textSearch2.Value, this.CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);
            base.OnMakeReport();
        }

        /// <summary>
        /// Filter1 and Filter2 are written only when the matching search value's string form is
        /// non-empty.
        /// </summary>
        protected override void OnSendParameters()
        {
            base.StimulReport["DateTimeString"] = this.DateTimeString;
            if (!string.IsNullOrEmpty(this.textSearch1.Value.ToString()))
            {
                base.StimulReport["Filter1"] = EZInstance.GetReportString(0x143) + ": " + this.textSearch1.Text + " - " + this.textControl1.Text;
            }
            if (!string.IsNullOrEmpty(this.textSearch2.Value.ToString()))
            {
                base.StimulReport["Filter2"] = EZInstance.GetReportString(0x142) + ": " + this.textSearch2.Text + " - " + this.textControl2.Text;
            }
        }

        /// <summary>
        /// The layout has the end date on the top row and the two search rows below it, with each
        /// search box showing its match in a disabled TextControl through TextDisplay.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS11Viewer));
            this.textControl1 = new TextControl();
            this.textSearch1 = new TextSearch();
            this.labelControl1 = new LabelControl();
            this.textDateTo = new TextDate();
            this.labelControl2 = new LabelControl();
            this.textControl2 = new TextControl();
            this.textSearch2 = new TextSearch();
            this.labelControl8 = new LabelControl();
            base.ReportContainer.Panel1.SuspendLayout();
            base.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            base.ReportContainer.Panel1.Controls.Add(this.textControl2);
            base.ReportContainer.Panel1.Controls.Add(this.textSearch2);
            base.ReportContainer.Panel1.Controls.Add(this.labelControl8);
            base.ReportContainer.Panel1.Controls.Add(this.textControl1);
            base.ReportContainer.Panel1.Controls.Add(this.textSearch1);
            base.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            base.ReportContainer.Panel1.Controls.Add(this.textDateTo);
            base.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.textControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textControl1.BackColor = SystemColors.Control;
            this.textControl1.BorderStyle = BorderStyle.None;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.Enabled = false;
            this.textControl1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textControl1.ForeColor = Color.Blue;
            this.textControl1.Location = new Point(0xe5, 0x2d);
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new Size(0x1ca, 13);
            this.textControl1.TabIndex = 6;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            this.textSearch1.CharacterCasing = CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "CustItemCode";
            this.textSearch1.FieldName = "";
            this.textSearch1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new Point(0x7b, 0x2a);
            this.textSearch1.MaxLength = 0x20;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new Size(100, 20);
            this.textSearch1.TabIndex = 5;
            this.textSearch1.TableName = "B_Customer";
            this.textSearch1.TextDisplay = this.textControl1;
            this.textSearch1.UserTextLength = TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("textSearch1.Value");
            this.labelControl1.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelControl1.Location = new Point(12, 0x26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(100, 0x1c);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Anonymous";
            this.labelControl1.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 0x143;
            this.textDateTo.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textDateTo.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDateTo.Location = new Point(0x7b, 10);
            this.textDateTo.Mask = "00/00/0000";
            this.textDateTo.Name = "textDate_1";
            this.textDateTo.OldValue = null;
            this.textDateTo.Size = new Size(100, 20);
            this.textDateTo.TabIndex = 3;
            this.textDateTo.Value = resources.GetObject("textDate_1.Value");
            this.labelControl2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelControl2.Location = new Point(12, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(100, 0x1c);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Anonymous";
            this.labelControl2.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 0x110;
            this.textControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textControl2.BackColor = SystemColors.Control;
            this.textControl2.BorderStyle = BorderStyle.None;
            this.textControl2.CheckTextSearched = false;
            this.textControl2.Enabled = false;
            this.textControl2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textControl2.ForeColor = Color.Blue;
            this.textControl2.Location = new Point(0xe5, 0x4d);
            this.textControl2.Name = "textControl2";
            this.textControl2.OldValue = null;
            this.textControl2.Size = new Size(0x1ca, 13);
            this.textControl2.TabIndex = 10;
            this.textControl2.Value = resources.GetObject("textControl2.Value");
            this.textSearch2.CharacterCasing = CharacterCasing.Upper;
            this.textSearch2.CheckTextSearched = false;
            this.textSearch2.DisabledForeColor = Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = "CostDefSyncName";
            this.textSearch2.FieldName = "";
            this.textSearch2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textSearch2.FoundIsValid = true;
            this.textSearch2.Location = new Point(0x7b, 0x4a);
            this.textSearch2.MaxLength = 0x20;
            this.textSearch2.Name = "textSearch2";
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new Size(100, 20);
            this.textSearch2.TabIndex = 9;
            this.textSearch2.TableName = "B_Subsidiary";
            this.textSearch2.TextDisplay = this.textControl2;
            this.textSearch2.UserTextLength = TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = TextControlTrimMode.All;
            this.textSearch2.Value = resources.GetObject("textSearch2.Value");
            this.labelControl8.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelControl8.Location = new Point(12, 0x46);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(100, 0x1c);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Anonymous";
            this.labelControl8.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 0x142;
            base.CheckDetailMost = true;
            base.ClientSize = new Size(0x3ee, 0x2b0);
            base.Name = "FormKNS11Viewer";
            base.ReportContainer.Panel1.ResumeLayout(false);
            base.ReportContainer.Panel1.PerformLayout();
            base.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
