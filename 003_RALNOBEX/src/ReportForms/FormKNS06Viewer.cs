/*
 * Builds a purchase and inventory report for a date range, with optional item-code and subsidiary
 * filters. The constructor seeds both dates from the shared EZInstance. OnMakeReport writes the
 * chosen dates back to EZInstance, builds the period header, loads the data table and then calls
 * the base. OnSendParameters passes the header to the report, plus the item and subsidiary lines
 * when those filters are filled in. Each override assigns its member before calling the base, so
 * the base sees the new column list or table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    public class FormKNS06Viewer : FormReportViewer
    {
        private IContainer components;
        private Controls.TextControl ItemCodeTextControl;
        private Controls.TextSearch ItemCodeSearch;
        private Controls.LabelControl ItemCodeLabel;
        private Controls.TextDate EndDateTextDate;
        private Controls.LabelControl EndDateLabel;
        private Controls.TextDate StartDateTextDate;
        private Controls.LabelControl StartDateLabel;
        private Controls.TextControl SubsidiaryTextControl;
        private Controls.TextSearch SubsidiarySearch;
        private Controls.LabelControl SubsidiaryLabel;

        /// <summary>
        /// Runs after InitializeComponent, so the shared start and end working dates replace
        /// whatever date values the resources loaded.
        /// </summary>
        public FormKNS06Viewer()
        {
            this.InitializeComponent();
            this.StartDateTextDate.Value = EZInstance.StartWorkingDate;
            this.EndDateTextDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Unlike a plain column list, each row's fourth slot carries a numeric format.
            // N_INBOUND_VOLUME_QUANTITY uses the Quantity format, and every other numeric column
            // here uses LocalAmount.
            this.LocalColNames = new object[][]
            {
                new object[] { "C_SUBSIDIARY_CODE", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(644, true), "text", null },
                new object[] { "C_SUBSIDIARY_NAME", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(1184, true), "text", null },
                new object[] { "C_ITEM_CODE", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(323, true), "text", null },
                new object[] { "C_ITEM_NAME", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(2090, true), "text", null },
                new object[] { "C_ITEM_CODE_INVENTORY", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(2103, true), "text", null },
                new object[] { "N_ESTIMATED_PRICE_AVERAGE", EZInstance.GetTextString(2104, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_FIRST_MONTH_PURCHASE_QUANTITY", EZInstance.GetTextString(2105, false) + " - " + EZInstance.GetTextString(2106, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_FIRST_MONTH_PURCHASE_AMOUNT", EZInstance.GetTextString(2105, false) + " - " + EZInstance.GetTextString(2107, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_SECOND_MONTH_PURCHASE_QUANTITY", EZInstance.GetTextString(2105, false) + " - " + EZInstance.GetTextString(582, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_SECOND_MONTH_PURCHASE_AMOUNT", EZInstance.GetTextString(2105, false) + " - " + EZInstance.GetTextString(424, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_SUM_PURCHASE_QUANTITY", EZInstance.GetTextString(21, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_SUM_PURCHASE_AMOUNT", EZInstance.GetTextString(2108, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_INBOUND_VOLUME_QUANTITY", EZInstance.GetTextString(2109, false) + " - " + EZInstance.GetTextString(2110, true), "char", EZInstance.TextNumericFormat.Quantity },
                new object[] { "N_INBOUND_VOLUME_AMOUNT", EZInstance.GetTextString(2109, false) + " - " + EZInstance.GetTextString(1226, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_SALES_PURCHASE_VOLUME_QUANTITY", EZInstance.GetTextString(2111, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_SALES_PURCHASE_VOLUME_AMOUNT", EZInstance.GetTextString(2112, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_PURCHASE_RATIO_QUANTITY", EZInstance.GetTextString(2113, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_PURCHASE_RATIO_AMOUNT", EZInstance.GetTextString(2114, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_INVENTORY_QUANTITY", EZInstance.GetTextString(2115, true), "char", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "N_INVENTORY_AMOUNT", EZInstance.GetTextString(2116, true), "char", EZInstance.TextNumericFormat.LocalAmount }
            };
            // Called only after LocalColNames is assigned, so the base builds from this list.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Both values are cast straight to DateTime and stored on the shared instance before
            // the header and the query use them.
            this.EZInstance.StartWorkingDate = (DateTime)this.StartDateTextDate.Value;
            this.EZInstance.EndWorkingDate = (DateTime)this.EndDateTextDate.Value;
            // Builds the header in this order: start label, start date, end label, end date, all
            // joined by "  :  ". Both dates use the culture's short date format.
            this.DateTimeString = this.EZInstance.GetReportString(273) + "  :  " + string.Format("{0:d}", (object)this.StartDateTextDate.Value) + "  :  " + this.EZInstance.GetReportString(1322) + "  :  " + string.Format("{0:d}", (object)this.EndDateTextDate.Value);
            NorvaVel.ReportDataAccess dataAccess = new NorvaVel.ReportDataAccess();
            // The start date, end date, item code and subsidiary code go in as the user entered
            // them. Either code may be blank, because both search controls accept an empty value.
            this.LocalTable = dataAccess.KNS06_Get((object)this.EZInstance.Subsidiaries, this.StartDateTextDate.Value, this.EndDateTextDate.Value, this.ItemCodeSearch.Value, this.SubsidiarySearch.Value, this.CurrencyIndex, (object)this.EZInstance.DefLanguage, (object)this.EZInstance.UserName);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = (object)this.DateTimeString;
            // Each filter line is set only when its search value's text is non-empty, and
            // DateTimeString is always sent.
            if (!string.IsNullOrEmpty(this.ItemCodeSearch.Value.ToString()))
                this.StimulReport["ItemCodeString"] = (object)(this.EZInstance.GetReportString(323) + "  :  " + this.ItemCodeSearch.Text + "  " + this.ItemCodeTextControl.Text);
            // The early return skips only the subsidiary line. Any parameter added after it would
            // also be skipped when no subsidiary is chosen.
            if (string.IsNullOrEmpty(this.SubsidiarySearch.Value.ToString()))
                return;
            this.StimulReport["SubsidiaryString"] = (object)(this.EZInstance.GetReportString(322) + "  :  " + this.SubsidiarySearch.Text + "  " + this.SubsidiaryTextControl.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the top pane of ReportContainer with four rows of controls: start date, end date,
        /// item search and subsidiary search. Tab indexes follow that order. The subsidiary search
        /// looks up SUBSIDIARY, shows C_SUBSIDIARY_NAME in the disabled SubsidiaryTextControl and
        /// reuses the item-code length setting. A bold black font rule keyed on
        /// N_PURCHASE_RATIO_AMOUNT is registered with the base viewer.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS06Viewer));
            PublicClass.DynamicFontColorClass fontColorClass1 = new PublicClass.DynamicFontColorClass();
            TextControl textControl1 = new TextControl();
            TextSearch textSearch1 = new TextSearch();
            LabelControl labelControl1 = new LabelControl();
            TextDate textDate1 = new TextDate();
            LabelControl labelControl2 = new LabelControl();
            TextDate textDate2 = new TextDate();
            LabelControl labelControl3 = new LabelControl();
            TextControl textControl2 = new TextControl();
            TextSearch textSearch2 = new TextSearch();
            LabelControl labelControl4 = new LabelControl();
            this.ItemCodeTextControl = textControl1;
            this.ItemCodeSearch = textSearch1;
            this.ItemCodeLabel = labelControl1;
            this.EndDateTextDate = textDate1;
            this.EndDateLabel = labelControl2;
            this.StartDateTextDate = textDate2;
            this.StartDateLabel = labelControl3;
            this.SubsidiaryTextControl = textControl2;
            this.SubsidiarySearch = textSearch2;
            this.SubsidiaryLabel = labelControl4;
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add((Control)textControl2);
            this.ReportContainer.Panel1.Controls.Add((Control)textSearch2);
            this.ReportContainer.Panel1.Controls.Add((Control)labelControl4);
            this.ReportContainer.Panel1.Controls.Add((Control)textControl1);
            this.ReportContainer.Panel1.Controls.Add((Control)textSearch1);
            this.ReportContainer.Panel1.Controls.Add((Control)labelControl1);
            this.ReportContainer.Panel1.Controls.Add((Control)textDate1);
            this.ReportContainer.Panel1.Controls.Add((Control)labelControl2);
            this.ReportContainer.Panel1.Controls.Add((Control)textDate2);
            this.ReportContainer.Panel1.Controls.Add((Control)labelControl3);
            textControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textControl1.BackColor = SystemColors.Control;
            textControl1.BorderStyle = BorderStyle.None;
            textControl1.CheckTextSearched = false;
            textControl1.Enabled = false;
            textControl1.Font = new Font("굴림체", 8.25f);
            textControl1.ForeColor = Color.Blue;
            textControl1.Location = new Point(229, 45);
            textControl1.Name = "ItemCodeTextControl";
            textControl1.OldValue = (object)null;
            textControl1.Size = new Size(458, 13);
            textControl1.TabIndex = 6;
            textControl1.Value = resources.GetObject("ItemCodeTextControl.Value");
            textSearch1.CharacterCasing = CharacterCasing.Upper;
            textSearch1.CheckTextSearched = false;
            textSearch1.DisabledForeColor = Color.Empty;
            textSearch1.EmptyIsValid = true;
            textSearch1.FieldDisplay = "C_ITEM_CODE";
            textSearch1.FieldName = string.Empty;
            textSearch1.Font = new Font("굴림체", 8.25f);
            textSearch1.FoundIsValid = true;
            textSearch1.Location = new Point(123, 42);
            textSearch1.MaxLength = 32;
            textSearch1.Name = "ItemCodeSearch";
            textSearch1.OldValue = (object)null;
            textSearch1.Size = new Size(100, 20);
            textSearch1.TabIndex = 5;
            textSearch1.TableName = "INVENTORY_ITEM";
            textSearch1.TextDisplay = (TextControl)textControl1;
            textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSearch1.Value = resources.GetObject("ItemCodeSearch.Value");
            this.ItemCodeLabel.Font = new Font("굴림체", 8.25f);
            this.ItemCodeLabel.Location = new Point(12, 38);
            this.ItemCodeLabel.Name = "lblEZAPP_Qk";
            this.ItemCodeLabel.Size = new Size(100, 28);
            this.ItemCodeLabel.TabIndex = 4;
            this.ItemCodeLabel.Text = "LBLEZAPP_Q";
            this.ItemCodeLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.ItemCodeLabel.TextStringID = 323;
            this.EndDateTextDate.Font = new Font("굴림체", 8.25f);
            this.EndDateTextDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.EndDateTextDate.Location = new Point(351, 10);
            this.EndDateTextDate.Mask = "####-##-##";
            this.EndDateTextDate.Name = "EndDateTextDate";
            this.EndDateTextDate.OldValue = (object)null;
            this.EndDateTextDate.Size = new Size(100, 20);
            this.EndDateTextDate.TabIndex = 3;
            this.EndDateTextDate.Value = resources.GetObject("EndDateTextDate.Value");
            this.EndDateLabel.Font = new Font("굴림체", 8.25f);
            this.EndDateLabel.Location = new Point(245, 6);
            this.EndDateLabel.Name = "lblEZAPP_Mp";
            this.EndDateLabel.Size = new Size(100, 28);
            this.EndDateLabel.TabIndex = 2;
            this.EndDateLabel.Text = "LBLEZAPP_H";
            this.EndDateLabel.TextAlign = ContentAlignment.MiddleRight;
            this.EndDateLabel.TextStringID = 272;
            this.StartDateTextDate.Font = new Font("굴림체", 8.25f);
            this.StartDateTextDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.StartDateTextDate.Location = new Point(123, 10);
            this.StartDateTextDate.Mask = "####-##-##";
            this.StartDateTextDate.Name = "StartDateTextDate";
            this.StartDateTextDate.OldValue = (object)null;
            this.StartDateTextDate.Size = new Size(100, 20);
            this.StartDateTextDate.TabIndex = 1;
            this.StartDateTextDate.Value = resources.GetObject("StartDateTextDate.Value");
            this.StartDateLabel.Font = new Font("굴림체", 8.25f);
            this.StartDateLabel.Location = new Point(12, 6);
            this.StartDateLabel.Name = "lblEZAPP_cy";
            this.StartDateLabel.Size = new Size(100, 28);
            this.StartDateLabel.TabIndex = 0;
            this.StartDateLabel.Text = "LBLEZAPP_A";
            this.StartDateLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.StartDateLabel.TextStringID = 273;
            textControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textControl2.BackColor = SystemColors.Control;
            textControl2.BorderStyle = BorderStyle.None;
            textControl2.CheckTextSearched = false;
            textControl2.Enabled = false;
            textControl2.Font = new Font("굴림체", 8.25f);
            textControl2.ForeColor = Color.Blue;
            textControl2.Location = new Point(229, 77);
            textControl2.Name = "SubsidiaryTextControl";
            textControl2.OldValue = (object)null;
            textControl2.Size = new Size(458, 13);
            textControl2.TabIndex = 10;
            textControl2.Value = resources.GetObject("SubsidiaryTextControl.Value");
            textSearch2.CharacterCasing = CharacterCasing.Upper;
            textSearch2.CheckTextSearched = false;
            textSearch2.DisabledForeColor = Color.Empty;
            textSearch2.EmptyIsValid = true;
            textSearch2.FieldDisplay = "C_SUBSIDIARY_NAME";
            textSearch2.FieldName = string.Empty;
            textSearch2.Font = new Font("굴림체", 8.25f);
            textSearch2.FoundIsValid = true;
            textSearch2.Location = new Point(123, 74);
            textSearch2.MaxLength = 32;
            textSearch2.Name = "SubsidiarySearch";
            textSearch2.OldValue = (object)null;
            textSearch2.Size = new Size(100, 20);
            textSearch2.TabIndex = 9;
            textSearch2.TableName = "SUBSIDIARY";
            textSearch2.TextDisplay = (TextControl)textControl2;
            textSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSearch2.Value = resources.GetObject("SubsidiarySearch.Value");
            this.SubsidiaryLabel.Font = new Font("굴림체", 8.25f);
            this.SubsidiaryLabel.Location = new Point(12, 70);
            this.SubsidiaryLabel.Name = "lblEZAPP_KR";
            this.SubsidiaryLabel.Size = new Size(100, 28);
            this.SubsidiaryLabel.TabIndex = 8;
            this.SubsidiaryLabel.Text = "LBLEZAPP_K";
            this.SubsidiaryLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.SubsidiaryLabel.TextStringID = 322;
            this.CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            fontColorClass1.DynamicBackColor = Color.White;
            fontColorClass1.DynamicFontColor = Color.Black;
            fontColorClass1.DynamicFontColorCondition = "N_PURCHASE_RATIO_AMOUNT";
            fontColorClass1.DynamicFontStyle = new Font("굴림체", 8.25f, FontStyle.Bold);
            this.DynamicFontColors.Add(fontColorClass1);
            this.Name = "FormKNS06Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
