/*
 * Runs a report up to a single end date, with an optional item code and a one-letter option. The
 * constructor fills the date from EZInstance.EndWorkingDate, and OnMakeReport writes it back,
 * builds the caption and loads LocalTable through ReportDataAccess.KNS08_Get. OnSendParameters
 * passes that caption and any chosen item to StimulReport. OnGenerateColumns defines eleven
 * columns, and the six IN_ and OUT_ columns among them use the Quantity format.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKNS08Viewer : FormReportViewer
    {
        private IContainer components;

        private TextControl textItemName;

        private LabelControl labelItemCode;

        private TextSearch textItemCode;

        private TextDate textToDate;

        private LabelControl labelToDate;

        private LabelControl labelOptionNote;

        private LabelControl labelOption;

        private TextOption textOption;

        public FormKNS08Viewer()
        {
            // This must follow InitializeComponent, which otherwise sets Value from the resources.
            InitializeComponent();
            textToDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Each row holds a field name, a header, a width and a format. The IN_ headers start
            // with text 2124 and the OUT_ headers with text 2127, and they differ after the dot:
            // IN_STORE, for example, is text 2124, '.', text 2125.
            object[][] arrs = new object[11][];
            arrs[0] = new object[] { "STARTQTY", String.Concat(EZInstance.GetTextString(322, false), ".", EZInstance.GetTextString(644, true)), EZInstance.SizeMedium, null };
            arrs[1] = new object[] { "KINDNAME", String.Concat(EZInstance.GetTextString(322, false), ".", EZInstance.GetTextString(1184, true)), EZInstance.SizeMedium, null };
            arrs[2] = new object[] { "ITEMCODE", String.Concat(EZInstance.GetTextString(322, false), ".", EZInstance.GetTextString(323, true)), EZInstance.SizeMedium, null };
            arrs[3] = new object[] { "ITEMNAME", String.Concat(EZInstance.GetTextString(322, false), ".", EZInstance.GetTextString(2090, true)), EZInstance.SizeMedium, null };
            arrs[4] = new object[] { "PNCODE", EZInstance.GetTextString(2117, true), EZInstance.SizeMedium, null };
            arrs[5] = new object[] { "IN_STORE", String.Concat(EZInstance.GetTextString(2124, false), ".", EZInstance.GetTextString(2125, true)), EZInstance.SizeLarge, EZInstance.TextNumericFormat.Quantity };
            arrs[6] = new object[] { "IN_CENTRAL", String.Concat(EZInstance.GetTextString(2124, false), ".", EZInstance.GetTextString(2126, true)), EZInstance.SizeLarge, EZInstance.TextNumericFormat.Quantity };
            arrs[7] = new object[] { "IN_TOTAL_QTY", String.Concat(EZInstance.GetTextString(2124, false), ".", EZInstance.GetTextString(447, true)), EZInstance.SizeLarge, EZInstance.TextNumericFormat.Quantity };
            arrs[8] = new object[] { "OUT_STORE", String.Concat(EZInstance.GetTextString(2127, false), ".", EZInstance.GetTextString(2125, true)), EZInstance.SizeLarge, EZInstance.TextNumericFormat.Quantity };
            arrs[9] = new object[] { "OUT_CENTRAL", String.Concat(EZInstance.GetTextString(2127, false), ".", EZInstance.GetTextString(2126, true)), EZInstance.SizeLarge, EZInstance.TextNumericFormat.Quantity };
            arrs[10] = new object[] { "OUT_TOTAL_QTY", String.Concat(EZInstance.GetTextString(2127, false), ".", EZInstance.GetTextString(447, true)), EZInstance.SizeLarge, EZInstance.TextNumericFormat.Quantity };
            LocalColNames = arrs;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Without a DateTime the method returns before EZInstance, LocalTable or
            // base.OnMakeReport are touched.
            if (!(textToDate.Value is DateTime))
            {
                return;
            }
            EZInstance.EndWorkingDate = (DateTime)textToDate.Value;
            // The caption has two lines: report string 272, then the date as MM/dd/yyyy.
            base.DateTimeString = EZInstance.GetReportString(272) + Environment.NewLine + String.Format("{0:MM/dd/yyyy}", textToDate.Value);
            ReportDataAccess rda = new ReportDataAccess();
            // The option letter goes to the query as textOption.Value, which starts as 'N'.
            LocalTable = rda.KNS08_Get(EZInstance.Subsidiaries, textToDate.Value, textItemCode.Value, textOption.Value, CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // This relies on the DateTimeString set in OnMakeReport.
            StimulReport["FromTo"] = base.DateTimeString;
            // Custom is set only for a non-empty item code. It holds the item label, then 'code \
            // name' taken from the search box and its linked name box.
            if (!string.IsNullOrEmpty(textItemCode.Value.ToString()))
            {
                StimulReport["Custom"] = String.Concat(new string[] { EZInstance.GetReportString(323), Environment.NewLine, textItemCode.Text, @" \ ", textItemName.Text });
            }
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
        /// Builds the filter panel: the To date, the item code search box linked to the disabled
        /// name box, and the option box. The option box's '&gt;L' mask takes a single letter in
        /// upper case, and the box starts with the value 'N'.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS08Viewer));
            textItemName = new TextControl();
            textItemCode = new TextSearch();
            labelItemCode = new LabelControl();
            textToDate = new TextDate();
            labelToDate = new LabelControl();
            labelOptionNote = new LabelControl();
            textOption = new TextOption();
            labelOption = new LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();

            ReportContainer.Panel1.Controls.Add(labelOptionNote);
            ReportContainer.Panel1.Controls.Add(textOption);
            ReportContainer.Panel1.Controls.Add(labelOption);
            ReportContainer.Panel1.Controls.Add(textItemName);
            ReportContainer.Panel1.Controls.Add(textItemCode);
            ReportContainer.Panel1.Controls.Add(labelItemCode);
            ReportContainer.Panel1.Controls.Add(textToDate);
            ReportContainer.Panel1.Controls.Add(labelToDate);

            textItemName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textItemName.BackColor = SystemColors.Control;
            textItemName.BorderStyle = BorderStyle.None;
            textItemName.CheckTextSearched = false;
            textItemName.Enabled = false;
            textItemName.Font = new Font("Microsoft Sans Serif", 8.25f);
            textItemName.ForeColor = Color.Blue;
            textItemName.Location = new Point(229, 45);
            textItemName.Name = "textItemName";
            textItemName.OldValue = null;
            textItemName.Size = new Size(458, 13);
            textItemName.TabIndex = 6;
            textItemName.Value = resources.GetObject("textItemName.Value");

            textItemCode.CharacterCasing = CharacterCasing.Upper;
            textItemCode.CheckTextSearched = false;
            textItemCode.DisabledForeColor = Color.Empty;
            textItemCode.EmptyIsValid = true;
            textItemCode.FieldDisplay = "ITEMCODE";
            textItemCode.FieldName = string.Empty;
            textItemCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            textItemCode.FoundIsValid = true;
            textItemCode.Location = new Point(123, 42);
            textItemCode.MaxLength = 32;
            textItemCode.Name = "textItemCode";
            textItemCode.OldValue = null;
            textItemCode.Size = new Size(100, 20);
            textItemCode.TabIndex = 5;
            textItemCode.TableName = "ITEM";
            textItemCode.TextDisplay = textItemName;
            textItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textItemCode.Value = resources.GetObject("textItemCode.Value");

            labelItemCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            labelItemCode.Location = new Point(12, 38);
            labelItemCode.Name = "labelItemCode";
            labelItemCode.Size = new Size(100, 28);
            labelItemCode.TabIndex = 4;
            labelItemCode.Text = "Item Code";
            labelItemCode.TextAlign = ContentAlignment.MiddleLeft;
            labelItemCode.TextStringID = 323;

            textToDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            textToDate.InsertKeyMode = InsertKeyMode.Overwrite;
            textToDate.Location = new Point(123, 10);
            textToDate.Mask = "00/00/0000";
            textToDate.Name = "textToDate";
            textToDate.OldValue = null;
            textToDate.Size = new Size(100, 20);
            textToDate.TabIndex = 1;
            textToDate.Value = resources.GetObject("textToDate.Value");

            labelToDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            labelToDate.Location = new Point(12, 6);
            labelToDate.Name = "labelToDate";
            labelToDate.Size = new Size(100, 28);
            labelToDate.TabIndex = 0;
            labelToDate.Text = "To Date";
            labelToDate.TextAlign = ContentAlignment.MiddleLeft;
            labelToDate.TextStringID = 272;

            labelOptionNote.Font = new Font("Microsoft Sans Serif", 8.25f);
            labelOptionNote.ForeColor = Color.Blue;
            labelOptionNote.Location = new Point(151, 70);
            labelOptionNote.Name = "labelOptionNote";
            labelOptionNote.Size = new Size(400, 28);
            labelOptionNote.TabIndex = 9;
            labelOptionNote.Text = "Option Note";
            labelOptionNote.TextAlign = ContentAlignment.MiddleLeft;
            labelOptionNote.TextStringID = 2123;

            textOption.CharacterCasing = CharacterCasing.Upper;
            textOption.CheckTextSearched = false;
            textOption.Font = new Font("Microsoft Sans Serif", 8.25f);
            textOption.InputMask = ">L";
            textOption.Location = new Point(123, 74);
            textOption.Name = "textOption";
            textOption.OldValue = null;
            textOption.Size = new Size(22, 20);
            textOption.TabIndex = 8;
            textOption.Text = "N";
            textOption.TextAlign = HorizontalAlignment.Center;
            textOption.Value = "N";

            labelOption.Font = new Font("Microsoft Sans Serif", 8.25f);
            labelOption.Location = new Point(12, 70);
            labelOption.Name = "labelOption";
            labelOption.Size = new Size(100, 28);
            labelOption.TabIndex = 7;
            labelOption.Text = "Option";
            labelOption.TextAlign = ContentAlignment.MiddleLeft;
            labelOption.TextStringID = 1696;

            CheckDetailMost = true;
            ClientSize = new Size(1006, 688);
            Name = "FormKNS08Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
