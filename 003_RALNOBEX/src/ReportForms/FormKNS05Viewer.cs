/*
 * Builds an inventory report for one end date and an optional item code. Each override of the
 * FormReportViewer hooks sets its own member first and then calls the base method, so the base
 * works with the new columns or table. The end date is read from the shared EZInstance and is
 * written back to it when the report is made.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    public class FormKNS05Viewer : FormReportViewer
    {
        private IContainer components;
        private Controls.TextControl ItemCodeTextControl;
        private Controls.TextSearch ItemCodeSearch;
        private Controls.LabelControl ItemCodeLabel;
        private Controls.TextDate EndDateTextDate;
        private Controls.LabelControl EndDateLabel;

        public FormKNS05Viewer()
        {
            this.InitializeComponent();
            // This replaces the date loaded from resources, so the form opens on the shared end
            // working date.
            this.EndDateTextDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Each row holds a field name, its header text, a display kind ("text", "char" or
            // "date") and a fourth slot that is null here. Grouped headers join two looked-up
            // labels with " - ".
            this.LocalColNames = new object[][]
            {
                new object[] { "C_SUBSIDIARY_CODE", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(644, true), "text", null },
                new object[] { "C_SUBSIDIARY_NAME", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(1184, true), "text", null },
                new object[] { "C_ITEM_CODE", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(323, true), "text", null },
                new object[] { "C_ITEM_NAME", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(2090, true), "text", null },
                new object[] { "C_ACCOUNT_CODE", EZInstance.GetTextString(1054, true), "char", null },
                new object[] { "C_ACTIVATION_DATE", EZInstance.GetTextString(1944, true), "date", null },
                new object[] { "N_BEGINNING_QUANTITY", EZInstance.GetTextString(2101, false) + " - " + EZInstance.GetTextString(2117, true), "char", null },
                new object[] { "N_BEGINNING_AMOUNT", EZInstance.GetTextString(2101, false) + " - " + EZInstance.GetTextString(2118, true), "char", null },
                new object[] { "N_RECEIVING_QUANTITY", EZInstance.GetTextString(2101, false) + " - " + EZInstance.GetTextString(2119, true), "char", null },
                new object[] { "N_RECEIVING_AMOUNT", EZInstance.GetTextString(2101, false) + " - " + EZInstance.GetTextString(2120, true), "char", null },
                new object[] { "N_ISSUING_QUANTITY", EZInstance.GetTextString(2101, false) + " - " + EZInstance.GetTextString(2039, true), "char", null },
                new object[] { "N_BALANCE_QUANTITY", EZInstance.GetTextString(2102, true), "char", null }
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Writes the chosen date back to the shared instance, so later viewers start on it.
            // Nothing is written back if the date field holds no DateTime.
            if (this.EndDateTextDate.Value is DateTime)
                this.EZInstance.EndWorkingDate = (DateTime)this.EndDateTextDate.Value;
            // The {0:d} format prints the date in the current culture's short date pattern.
            this.DateTimeString = this.EZInstance.GetReportString(272) + "  :  " + string.Format("{0:d}", (object)this.EndDateTextDate.Value);
            NorvaVel.ReportDataAccess dataAccess = new NorvaVel.ReportDataAccess();
            // The item code goes in as entered and may be blank, because the search control
            // accepts an empty value. The table has to be in LocalTable before the base call
            // below.
            this.LocalTable = dataAccess.KNS05_Get((object)this.EZInstance.Subsidiaries, this.EndDateTextDate.Value, this.ItemCodeSearch.Value, this.CurrencyIndex, (object)this.EZInstance.DefLanguage, (object)this.EZInstance.UserName);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = (object)this.DateTimeString;
            // DateTimeString is always sent, but ItemCodeString is set only when an item code was
            // entered.
            if (string.IsNullOrEmpty(this.ItemCodeSearch.Value.ToString()))
                return;
            // Joins the label, the typed code and the name that the linked display control shows
            // for that code.
            this.StimulReport["ItemCodeString"] = (object)(this.EZInstance.GetReportString(323) + "  :  " + this.ItemCodeSearch.Text + "  " + this.ItemCodeTextControl.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the filter controls in the top pane of ReportContainer, with the splitter at 72.
        /// The item search looks up INVENTORY_ITEM, upper-cases what is typed and shows its match
        /// in the disabled ItemCodeTextControl. It also registers a red-font rule keyed on
        /// C_ACTIVATION_DATE.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS05Viewer));
            PublicClass.DynamicFontColorClass fontColorClass1 = new PublicClass.DynamicFontColorClass();
            TextControl textControl1 = new TextControl();
            TextSearch textSearch1 = new TextSearch();
            LabelControl labelControl1 = new LabelControl();
            TextDate textDate1 = new TextDate();
            LabelControl labelControl2 = new LabelControl();
            this.ItemCodeTextControl = textControl1;
            this.ItemCodeSearch = textSearch1;
            this.ItemCodeLabel = labelControl1;
            this.EndDateTextDate = textDate1;
            this.EndDateLabel = labelControl2;
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add((Control)textControl1);
            this.ReportContainer.Panel1.Controls.Add((Control)textSearch1);
            this.ReportContainer.Panel1.Controls.Add((Control)labelControl1);
            this.ReportContainer.Panel1.Controls.Add((Control)textDate1);
            this.ReportContainer.Panel1.Controls.Add((Control)labelControl2);
            this.ReportContainer.SplitterDistance = 72;
            textControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textControl1.BackColor = SystemColors.Control;
            textControl1.BorderStyle = BorderStyle.None;
            textControl1.CheckTextSearched = false;
            textControl1.Enabled = false;
            textControl1.Font = new Font("굴림체", 8.25f);
            textControl1.ForeColor = Color.Blue;
            textControl1.Location = new Point(229, 46);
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
            this.EndDateTextDate.Location = new Point(123, 10);
            this.EndDateTextDate.Mask = "####-##-##";
            this.EndDateTextDate.Name = "EndDateTextDate";
            this.EndDateTextDate.OldValue = (object)null;
            this.EndDateTextDate.Size = new Size(100, 20);
            this.EndDateTextDate.TabIndex = 1;
            this.EndDateTextDate.Value = resources.GetObject("EndDateTextDate.Value");
            this.EndDateLabel.Font = new Font("굴림체", 8.25f);
            this.EndDateLabel.Location = new Point(12, 6);
            this.EndDateLabel.Name = "lblEZAPP_cy";
            this.EndDateLabel.Size = new Size(100, 28);
            this.EndDateLabel.TabIndex = 0;
            this.EndDateLabel.Text = "LBLEZAPP_E";
            this.EndDateLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.EndDateLabel.TextStringID = 272;
            this.CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            fontColorClass1.DynamicBackColor = Color.White;
            fontColorClass1.DynamicFontColor = Color.Red;
            fontColorClass1.DynamicFontColorCondition = "C_ACTIVATION_DATE";
            fontColorClass1.DynamicFontStyle = new Font("굴림체", 8.25f);
            this.DynamicFontColors.Add(fontColorClass1);
            this.Name = "FormKNS05Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
