/*
 * Runs the KQT031 report for a chosen date range, comparison date and currency, and shows it
 * through FormReportViewer. The constructor fills the dates from the shared EZInstance working
 * dates, and OnShown restores the last currency from the NorvaVel buffer. OnMakeReport writes the
 * currency and dates back to those same places, so the next viewer opens with this run's choices.
 * It then fetches the rows with ReportDataAccess.KQT031_Get and builds DateTimeString, which
 * OnSendParameters passes to the report. OnGenerateColumns lays out the result grid, and OnDeclare
 * opens FormKQT031Lister.
 */
using System;
using PublicClass;
using NorvaVel;
using Forms.Declaration;
using System.Windows.Forms;
using RALNOBEX.ReportHelperClass.KQT031;
using ExcelHelper;
using System.Drawing;
using RALNOBEX.ReportForms;

namespace RALNOBEX.ReportForms
{
    public class FormKQT031Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Three date inputs: FromDate and ToDate bound the report period, and LastDate is passed
        /// to KQT031_Get as a third, earlier date.
        /// </summary>
        private Controls.TextDate ToDateTextDate;
        private Controls.LabelControl ToDateLabel;
        private Controls.TextDate LastDateTextDate;
        private Controls.LabelControl LastDateLabel;
        private Controls.TextDate FromDateTextDate;
        private Controls.LabelControl FromDateLabel;
        private Controls.TextControl CurrencyTextControl;
        private Controls.LabelControl CurrencyLabel;

        public FormKQT031Viewer ()
        {
            InitializeComponent ();

            // Default
            FromDateTextDate.Value = EZInstance.StartWorkingDate;   // 報告起始日
            // These defaults run after InitializeComponent and replace the resource values it
            // loaded into the date inputs.
            ToDateTextDate.Value = EZInstance.EndWorkingDate;   // 報告結束日
            // The comparison date becomes January 1 of the year before the start date: a start
            // date in year Y gives Y-1/01/01. The start value must already hold a DateTime here,
            // since it is cast before use.
            LastDateTextDate.Value = new DateTime (((DateTime)FromDateTextDate.Value).Year - 1, 1, 1);   // 上期間最終日
        }

        protected override void OnShown (EventArgs e)
        {
            // The buffer entry under KQT031_CurrencyCode is the one OnMakeReport writes, so the
            // field reopens with the currency of the last run; if the text comes back empty, TWD
            // is filled in.
            CurrencyTextControl.Value = NorvaVel.NorvaVel.GetBuffer ("KQT031_CurrencyCode");
            CurrencyTextControl.Text = string.IsNullOrEmpty(CurrencyTextControl.Text) ? "TWD": CurrencyTextControl.Text;
            base.OnShown (e);
        }

        protected override void OnGenerateColumns ()
        {
            // Dynamic language
            DynamicLanguageColumns.Clear();
            // Cleared first so repeated column generation does not register the two name fields
            // twice; FieldName follows the local language, ForeignFieldName the foreign one.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FieldName"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignFieldName"));

            // Result columns: names, table names and selected fields as text, then TargetValue and
            // LastValue in the local amount format. Each row is field, caption built from dotted
            // text strings, width string, and numeric format or null.
            LocalColNames = new object[][]
            {
                new object[] { "FieldName", EZInstance.GetTextString(1350) + "." + EZInstance.GetTextString(1387) + "." + EZInstance.GetTextString(622, true), "200", null },
                new object[] { "ForeignFieldName", EZInstance.GetTextString(1350) + "." + EZInstance.GetTextString(1387) + "." + EZInstance.GetTextString(623, true), "200", null },
                new object[] { "TableNames", EZInstance.GetTextString(1350) + "." + EZInstance.GetTextString(559, true), "200", null },
                new object[] { "SelectFields", EZInstance.GetTextString(1351, true), "200", null },
                new object[] { "TargetValue", EZInstance.GetTextString(464) + "." + EZInstance.GetTextString(1354, true), "120", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "LastValue", EZInstance.GetTextString(464) + "." + EZInstance.GetTextString(1355, true), "120", EZInstance.TextNumericFormat.LocalAmount }
            };

            // Call base
            base.OnGenerateColumns ();
        }

        protected override void OnMakeReport ()
        {
            // The currency is stored before the report is built, under the same key OnShown reads,
            // so the next viewer restores it.
            NorvaVel.NorvaVel.SetBuffer("KQT031_CurrencyCode", CurrencyTextControl.Text);

            // 檢查
            if ((DateTime)LastDateTextDate.Value > (DateTime)FromDateTextDate.Value)
            {
                // The comparison date may not be later than the start date: with a start of
                // Y/03/01 and a comparison of Y/06/30, the comparison is pulled back to Y/03/01
                // before it is used below. An equal or earlier date passes unchanged.
                LastDateTextDate.Value = FromDateTextDate.Value;
            }

            // Writing the chosen range back to EZInstance makes it the shared working period,
            // which this form's constructor reads as its defaults.
            EZInstance.StartWorkingDate = (DateTime)FromDateTextDate.Value;
            EZInstance.EndWorkingDate = (DateTime)ToDateTextDate.Value;

            // The report caption takes the form text 273, start date, text 1322, end date, each
            // date formatted with the current culture's short date pattern {0:d}.
            DateTimeString = EZInstance.GetReportString (273) + ": " + string.Format ("{0:d}", FromDateTextDate.Value) + ": " + EZInstance.GetReportString (1322) + ": " + string.Format ("{0:d}", ToDateTextDate.Value);

            var DataAccess = new ReportDataAccess ();

            // KQT031_Get receives the subsidiaries, the three dates as the controls' raw values,
            // the currency control's Value and the default language. Its table becomes LocalTable
            // before base.OnMakeReport runs, so the base call sees this run's rows and caption.
            LocalTable = DataAccess.KQT031_Get (EZInstance.Subsidiaries, FromDateTextDate.Value, ToDateTextDate.Value, LastDateTextDate.Value, CurrencyTextControl.Value, EZInstance.DefLanguage);

            // Call max base function
            base.OnMakeReport ();
        }

        protected override void OnDeclare ()
        {
            // Call base
            base.OnDeclare ();

            // Open the form
            var Lister = new FormKQT031Lister ();
            
            // Show opens the lister modelessly, so the viewer stays usable and nothing here waits
            // for the lister to close.
            Lister.Show ();
        }

        protected override void OnSendParameters ()
        {
            // Hands the caption built in OnMakeReport to the report's DateTimeString parameter.
            StimulReport ["DateTimeString"] = DateTimeString;
        }

        protected override void Dispose (bool disposing)
        {
            // Designer components are released only when disposing is true; the base form is
            // disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent ()
        {
            // resources supplies the design-time Value of each input; the dates are overwritten in
            // the constructor and the currency in OnShown.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (FormKQT031Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass ();
            this.ToDateTextDate = new Controls.TextDate ();
            this.ToDateLabel = new Controls.LabelControl ();
            this.LastDateTextDate = new Controls.TextDate ();
            this.LastDateLabel = new Controls.LabelControl ();
            this.FromDateTextDate = new Controls.TextDate ();
            this.FromDateLabel = new Controls.LabelControl ();
            this.CurrencyTextControl = new Controls.TextControl ();
            this.CurrencyLabel = new Controls.LabelControl ();
            this.ReportContainer.Panel1.SuspendLayout ();
            this.ReportContainer.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add (this.CurrencyTextControl);
            this.ReportContainer.Panel1.Controls.Add (this.CurrencyLabel);
            this.ReportContainer.Panel1.Controls.Add (this.FromDateTextDate);
            this.ReportContainer.Panel1.Controls.Add (this.FromDateLabel);
            this.ReportContainer.Panel1.Controls.Add (this.ToDateTextDate);
            this.ReportContainer.Panel1.Controls.Add (this.ToDateLabel);
            this.ReportContainer.Panel1.Controls.Add (this.LastDateTextDate);
            this.ReportContainer.Panel1.Controls.Add (this.LastDateLabel);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // ToDateTextDate
            // 
            this.ToDateTextDate.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            // Tab order runs From (0), To (1), Last (2), Currency (3), matching the top-to-bottom
            // layout.
            this.ToDateTextDate.Font = new System.Drawing.Font ("Tahoma", 8.25F);
            this.ToDateTextDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ToDateTextDate.Location = new System.Drawing.Point (123, 42);
            // The mask takes four digits, two and two separated by slashes, the same for all three
            // date inputs.
            this.ToDateTextDate.Mask = "0000/00/00";
            this.ToDateTextDate.Name = "ToDateTextDate";
            this.ToDateTextDate.OldValue = null;
            this.ToDateTextDate.Size = new System.Drawing.Size (100, 20);
            this.ToDateTextDate.TabIndex = 1;
            this.ToDateTextDate.Value = resources.GetObject ("ToDateTextDate.Value");
            // 
            // ToDateLabel
            // 
            this.ToDateLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
            this.ToDateLabel.Location = new System.Drawing.Point (12, 38);
            this.ToDateLabel.Name = "ToDateLabel";
            this.ToDateLabel.Size = new System.Drawing.Size (100, 28);
            this.ToDateLabel.TabIndex = 97;
            this.ToDateLabel.Text = "End Date";
            this.ToDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // TextStringID links the label to a localized text string; the same pattern holds for
            // the other three labels.
            this.ToDateLabel.TextStringID = 272;
            // 
            // LastDateTextDate
            // 
            this.LastDateTextDate.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            this.LastDateTextDate.Font = new System.Drawing.Font ("Tahoma", 8.25F);
            this.LastDateTextDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.LastDateTextDate.Location = new System.Drawing.Point (123, 74);
            this.LastDateTextDate.Mask = "0000/00/00";
            this.LastDateTextDate.Name = "LastDateTextDate";
            this.LastDateTextDate.OldValue = null;
            this.LastDateTextDate.Size = new System.Drawing.Size (100, 20);
            this.LastDateTextDate.TabIndex = 2;
            this.LastDateTextDate.Value = resources.GetObject ("LastDateTextDate.Value");
            // 
            // LastDateLabel
            // 
            this.LastDateLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
            this.LastDateLabel.Location = new System.Drawing.Point (12, 70);
            this.LastDateLabel.Name = "LastDateLabel";
            this.LastDateLabel.Size = new System.Drawing.Size (100, 28);
            this.LastDateLabel.TabIndex = 98;
            this.LastDateLabel.Text = "Last Period Date";
            this.LastDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LastDateLabel.TextStringID = 670;
            // 
            // FromDateTextDate
            // 
            this.FromDateTextDate.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            this.FromDateTextDate.Font = new System.Drawing.Font ("Tahoma", 8.25F);
            this.FromDateTextDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.FromDateTextDate.Location = new System.Drawing.Point (123, 10);
            this.FromDateTextDate.Mask = "0000/00/00";
            this.FromDateTextDate.Name = "FromDateTextDate";
            this.FromDateTextDate.OldValue = null;
            this.FromDateTextDate.Size = new System.Drawing.Size (100, 20);
            this.FromDateTextDate.TabIndex = 0;
            this.FromDateTextDate.Value = resources.GetObject ("FromDateTextDate.Value");
            // 
            // FromDateLabel
            // 
            this.FromDateLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
            this.FromDateLabel.Location = new System.Drawing.Point (12, 6);
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.Size = new System.Drawing.Size (100, 28);
            this.FromDateLabel.TabIndex = 100;
            this.FromDateLabel.Text = "Start Date";
            this.FromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FromDateLabel.TextStringID = 273;
            // 
            // CurrencyTextControl
            // 
            this.CurrencyTextControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CurrencyTextControl.CheckTextSearched = false;
            this.CurrencyTextControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.CurrencyTextControl.Font = new System.Drawing.Font ("Tahoma", 8.25F);
            this.CurrencyTextControl.Location = new System.Drawing.Point (123, 106);
            this.CurrencyTextControl.Name = "CurrencyTextControl";
            this.CurrencyTextControl.OldValue = null;
            this.CurrencyTextControl.Size = new System.Drawing.Size (179, 20);
            this.CurrencyTextControl.TabIndex = 3;
            this.CurrencyTextControl.Value = resources.GetObject ("CurrencyTextControl.Value");
            // 
            // CurrencyLabel
            // 
            this.CurrencyLabel.Font = new System.Drawing.Font ("Tahoma", 8.25F);
            this.CurrencyLabel.Location = new System.Drawing.Point (12, 102);
            this.CurrencyLabel.Name = "CurrencyLabel";
            this.CurrencyLabel.Size = new System.Drawing.Size (100, 28);
            this.CurrencyLabel.TabIndex = 102;
            this.CurrencyLabel.Text = "Currency";
            this.CurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CurrencyLabel.TextStringID = 672;
            // 
            // FormKQT031Viewer
            // 
            this.ClientSize = new System.Drawing.Size (1006, 688);
            // The same dynamic style as the lister: bold black Tahoma on white, tied to "Disabled
            // = True".
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Disabled = True";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add (dynamicFontColorClass1);
            this.Name = "FormKQT031Viewer";
            this.UserLastKey = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Alt;
            // Layouts resume from the inner panel outward to the container and the form, the
            // reverse of the suspend calls at the start.
            this.ReportContainer.Panel1.ResumeLayout (false);
            this.ReportContainer.Panel1.PerformLayout ();
            this.ReportContainer.ResumeLayout (false);
            this.ResumeLayout (false);
            this.PerformLayout ();
        }
    }
}
