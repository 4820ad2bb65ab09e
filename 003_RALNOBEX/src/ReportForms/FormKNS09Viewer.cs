/*
 * Builds a report over a date range, optionally narrowed by two search filters, on top of
 * FormReportViewer. The constructor seeds both dates from the shared working dates in EZInstance,
 * and OnMakeReport writes the chosen dates back there, so FormKNS11Viewer and other forms created
 * later start from the same range. OnGenerateColumns declares the grid columns, OnMakeReport fills
 * LocalTable from ReportDataAccess.KNS09_Get, and OnSendParameters passes the heading and any
 * active filters to the Stimulsoft report, reading the DateTimeString that OnMakeReport last
 * built.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using NorvaVel;
    using static RALNOBEX.EZInstance;
    using static RALNOBEX.PublicClass;
    using Stimulsoft.Report;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormKNS09Viewer : FormReportViewer
    {
        private IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl8;
        private TextDate textDateTo;
        private TextDate textDateFrom;
        private TextControl textControl1;
        private TextControl textControl2;
        /// <summary>
        /// Searches B_Customer in upper case, at most 32 characters, and shows the match in
        /// textControl1 through TextDisplay; an empty value is accepted.
        /// </summary>
        private TextSearch textSearch1;
        private TextSearch textSearch2;

        /// <summary>
        /// The dates are set after InitializeComponent because that method loads each date's Value
        /// from the form resources, which would otherwise replace the shared working dates.
        /// </summary>
        public FormKNS09Viewer()
        {
            this.InitializeComponent();
            this.textDateFrom.Value = EZInstance.StartWorkingDate;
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

        /// <summary>
        /// Each row is {column name, caption, type name, numeric format}: text columns have a null
        /// format and money columns use LocalAmount. A caption joins two GetTextString results with
        /// ": ", for example GetTextString(0x850) + ": " + GetTextString(0x851) for RcpSumAmount.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            object[][] localColNames = new object[][] { 
                new object[] { "SubsDefSyncName", EZInstance.GetTextString(0x142, false) + ": " + EZInstance.GetTextString(0x284, true), "NVarChar", null }, 
                new object[] { "CostDefSyncName", EZInstance.GetTextString(0x142, false) + ": " + EZInstance.GetTextString(0x4a0, true), "NVarChar", null }, 
                new object[] { "CustItemCode", EZInstance.GetTextString(0x142, false) + ": " + EZInstance.GetTextString(0x143, true), "NVarChar", null }, 
                new object[] { "FxhItemName", EZInstance.GetTextString(0x142, false) + ": " + EZInstance.GetTextString(0x82a, true), "NVarChar", null }, 
                new object[] { "StpLocalPrice", EZInstance.GetTextString(0x6ce, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "RcpSumAmount", EZInstance.GetTextString(0x850, false) + ": " + EZInstance.GetTextString(0x851, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "RcpWfsAmount", EZInstance.GetTextString(0x850, false) + ": " + EZInstance.GetTextString(0x852, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "RcpHfsAmount", EZInstance.GetTextString(0x850, false) + ": " + EZInstance.GetTextString(0x853, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "RcpChfAmount", EZInstance.GetTextString(0x850, false) + ": " + EZInstance.GetTextString(0x854, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "RcpSumMount", EZInstance.GetTextString(0x850, false) + ": " + EZInstance.GetTextString(0x1bf, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "DlvSumAmount", EZInstance.GetTextString(0x855, false) + ": " + EZInstance.GetTextString(0x851, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "DlvWfsAmount", EZInstance.GetTextString(0x855, false) + ": " + EZInstance.GetTextString(0x852, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "DlvHfsAmount", EZInstance.GetTextString(0x855, false) + ": " + EZInstance.GetTextString(0x853, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "DlvChfAmount", EZInstance.GetTextString(0x855, false) + ": " + EZInstance.GetTextString(0x854, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "DlvSumMount", EZInstance.GetTextString(0x855, false) + ": " + EZInstance.GetTextString(0x1bf, true), "Money", EZInstance.TextNumericFormat.LocalAmount }, 
                new object[] { "SpbLabel", EZInstance.GetTextString(0x15, true), "Money", EZInstance.TextNumericFormat.LocalAmount }
             };
            base.LocalColNames = localColNames;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Unboxing Value to DateTime throws if the control does not hold a DateTime, so a bad
            // date stops the build before any data is fetched.
            EZInstance.StartWorkingDate = (DateTime) this.textDateFrom.Value;
            EZInstance.EndWorkingDate = (DateTime) this.textDateTo.Value;
            // The heading is label, from-date, label, to-date, with each date in the current
            // culture's short date pattern ({0:d}).
            this.DateTimeString = EZInstance.GetReportString(0x111) + ": " + string.Format("{0:d}", this.textDateFrom.Value) + ": " + EZInstance.GetReportString(0x52a) + ": " + string.Format("{0:d}", this.textDateTo.Value);
            global::NorvaVel.ReportDataAccess access = new global::NorvaVel.ReportDataAccess();
            // The query gets the subsidiaries, both dates, both filter values, the currency index,
            // the language and the user name, and the rows are stored before the base build runs.
            base.LocalTable = access.KNS09_Get(EZInstance.Subsidiaries, this.textDateFrom.Value, this.textDateTo.Value, this.textSearch1.Value, this.textSearch2.Value, this.CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);
            base.OnMakeReport();
        }

        /// <summary>
        /// A filter parameter is set only when its search value's string form is non-empty, so an
        /// unused filter leaves it untouched; the text reads "label: code - description".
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
        /// Controls are added to ReportContainer.Panel1 between SuspendLayout and ResumeLayout, so
        /// layout runs once at the end, and each search box is linked to a disabled blue
        /// TextControl that shows its match.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS09Viewer));
            DynamicFontColorClass item = new DynamicFontColorClass();
            this.textControl1 = new TextControl();
            this.textSearch1 = new TextSearch();
            this.labelControl1 = new LabelControl();
            this.textDateTo = new TextDate();
            this.labelControl2 = new LabelControl();
            this.textDateFrom = new TextDate();
            this.labelControl3 = new LabelControl();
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
            base.ReportContainer.Panel1.Controls.Add(this.textDateFrom);
            base.ReportContainer.Panel1.Controls.Add(this.labelControl3);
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
            this.textDateTo.Location = new Point(0x15f, 10);
            this.textDateTo.Mask = "00/00/0000";
            this.textDateTo.Name = "textDate_1";
            this.textDateTo.OldValue = null;
            this.textDateTo.Size = new Size(100, 20);
            this.textDateTo.TabIndex = 3;
            this.textDateTo.Value = resources.GetObject("textDate_1.Value");
            this.labelControl2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelControl2.Location = new Point(0xf5, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(100, 0x1c);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Anonymous";
            this.labelControl2.TextAlign = ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 0x110;
            this.textDateFrom.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textDateFrom.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDateFrom.Location = new Point(0x7b, 10);
            this.textDateFrom.Mask = "00/00/0000";
            this.textDateFrom.Name = "textDate_2";
            this.textDateFrom.OldValue = null;
            this.textDateFrom.Size = new Size(100, 20);
            this.textDateFrom.TabIndex = 1;
            this.textDateFrom.Value = resources.GetObject("textDate_2.Value");
            this.labelControl3.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelControl3.Location = new Point(12, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(100, 0x1c);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Anonymous";
            this.labelControl3.TextAlign = ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 0x111;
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
            item.DynamicBackColor = Color.White;
            item.DynamicFontColor = Color.Black;
            item.DynamicFontColorCondition = "false";
            item.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            base.DynamicFontColors.Add(item);
            base.Name = "FormKNS09Viewer";
            base.ReportContainer.Panel1.ResumeLayout(false);
            base.ReportContainer.Panel1.PerformLayout();
            base.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
