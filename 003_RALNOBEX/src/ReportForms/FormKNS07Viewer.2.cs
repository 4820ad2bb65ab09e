/*
 * Runs a report over a date range with an optional item code. The constructor fills both dates
 * from EZInstance, and OnMakeReport writes them back, builds the caption and loads LocalTable
 * through ReportDataAccess.KNS07_Get. OnSendParameters then hands that caption and any chosen item
 * to StimulReport. Because the dates go back into EZInstance, the next viewer that reads them
 * opens with the range last run here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKNS07Viewer : FormReportViewer
    {
        private IContainer components;

        private TextControl textItemName;

        private LabelControl labelItemCode;

        private TextSearch textItemCode;

        private TextDate textToDate;

        private LabelControl labelToDate;

        private TextDate textFromDate;

        private LabelControl labelFromDate;

        public FormKNS07Viewer()
        {
            // These assignments must follow InitializeComponent, which otherwise sets each Value
            // from the resources.
            InitializeComponent();
            textFromDate.Value = EZInstance.StartWorkingDate;
            textToDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Lays out the two date boxes and the item code search box. The search box writes the
        /// found item into the disabled textItemName beside it. The DynamicFontColors entry draws
        /// rows where IMPORTYN = 'Y' in red on white.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS07Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColor = new PublicClass.DynamicFontColorClass();
            textItemName = new TextControl();
            textItemCode = new TextSearch();
            labelItemCode = new LabelControl();
            textToDate = new TextDate();
            labelToDate = new LabelControl();
            textFromDate = new TextDate();
            labelFromDate = new LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();

            ReportContainer.Panel1.Controls.Add(textItemName);
            ReportContainer.Panel1.Controls.Add(textItemCode);
            ReportContainer.Panel1.Controls.Add(labelItemCode);
            ReportContainer.Panel1.Controls.Add(textToDate);
            ReportContainer.Panel1.Controls.Add(labelToDate);
            ReportContainer.Panel1.Controls.Add(textFromDate);
            ReportContainer.Panel1.Controls.Add(labelFromDate);
            ReportContainer.SplitterDistance = 72;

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
            textToDate.Location = new Point(351, 10);
            textToDate.Mask = "00/00/0000";
            textToDate.Name = "textToDate";
            textToDate.OldValue = null;
            textToDate.Size = new Size(100, 20);
            textToDate.TabIndex = 3;
            textToDate.Value = resources.GetObject("textToDate.Value");

            labelToDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            labelToDate.Location = new Point(245, 6);
            labelToDate.Name = "labelToDate";
            labelToDate.Size = new Size(100, 28);
            labelToDate.TabIndex = 2;
            labelToDate.Text = "To Date";
            labelToDate.TextAlign = ContentAlignment.MiddleRight;
            labelToDate.TextStringID = 272;

            textFromDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            textFromDate.InsertKeyMode = InsertKeyMode.Overwrite;
            textFromDate.Location = new Point(123, 10);
            textFromDate.Mask = "00/00/0000";
            textFromDate.Name = "textFromDate";
            textFromDate.OldValue = null;
            textFromDate.Size = new Size(100, 20);
            textFromDate.TabIndex = 1;
            textFromDate.Value = resources.GetObject("textFromDate.Value");

            labelFromDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            labelFromDate.Location = new Point(12, 6);
            labelFromDate.Name = "labelFromDate";
            labelFromDate.Size = new Size(100, 28);
            labelFromDate.TabIndex = 0;
            labelFromDate.Text = "From Date";
            labelFromDate.TextAlign = ContentAlignment.MiddleLeft;
            labelFromDate.TextStringID = 273;

            CheckDetailMost = true;
            ClientSize = new Size(1006, 688);
            dynamicFontColor.DynamicBackColor = Color.White;
            dynamicFontColor.DynamicFontColor = Color.Red;
            dynamicFontColor.DynamicFontColorCondition = "IMPORTYN = 'Y'";
            dynamicFontColor.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f);
            DynamicFontColors.Add(dynamicFontColor);
            Name = "FormKNS07Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Each row holds a field name, a header, a width and a numeric format, or null for no
            // format. The concatenated headers read as first text, a dot, then second text, so
            // StartQty shows text 322, '.', text 644.
            object[][] arrs = new object[12][];
            arrs[0] = new object[] { "StartQty", String.Concat(EZInstance.GetTextString(322, false), ".", EZInstance.GetTextString(644, true)), EZInstance.SizeMedium, null };
            arrs[1] = new object[] { "KINDNAME", String.Concat(EZInstance.GetTextString(322, false), ".", EZInstance.GetTextString(1184, true)), EZInstance.SizeMedium, null };
            arrs[2] = new object[] { "ITEMCODE", String.Concat(EZInstance.GetTextString(322, false), ".", EZInstance.GetTextString(323, true)), EZInstance.SizeMedium, null };
            arrs[3] = new object[] { "ITEMNAME", String.Concat(EZInstance.GetTextString(322, false), ".", EZInstance.GetTextString(2090, true)), EZInstance.SizeMedium, null };
            arrs[4] = new object[] { "PNCODE", EZInstance.GetTextString(2117, true), EZInstance.SizeMedium, null };
            arrs[5] = new object[] { "STATUS", EZInstance.GetTextString(2100, true), EZInstance.SizeSmall, null };
            arrs[6] = new object[] { "ITEMUNIT", EZInstance.GetTextString(2118, true), EZInstance.SizeMedium, null };
            // Only the two STARTAMOUNT columns carry a format, LocalAmount.
            arrs[7] = new object[] { "STARTAMOUNT1", String.Concat(EZInstance.GetTextString(2120, false), ".", EZInstance.GetTextString(2121, true)), EZInstance.SizeLarge, EZInstance.TextNumericFormat.LocalAmount };
            arrs[8] = new object[] { "STARTAMOUNT2", String.Concat(EZInstance.GetTextString(2120, false), ".", EZInstance.GetTextString(2122, true)), EZInstance.SizeLarge, EZInstance.TextNumericFormat.LocalAmount };
            arrs[9] = new object[] { "COST_CODE", EZInstance.GetTextString(284, true), EZInstance.SizeSmall, null };
            arrs[10] = new object[] { "IMPORTYN", EZInstance.GetTextString(2119, true), EZInstance.SizeMedium, null };
            arrs[11] = new object[] { "REMARK2", EZInstance.GetTextString(1225, true), EZInstance.SizeMedium, null };
            LocalColNames = arrs;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // If either box lacks a DateTime, the method returns before EZInstance, LocalTable or
            // base.OnMakeReport are touched.
            if (!(textFromDate.Value is DateTime) || !(textToDate.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)textFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)textToDate.Value;
            // The caption has four lines: report string 273, the from date, report string 1322 and
            // the to date, with both dates formatted MM/dd/yyyy.
            base.DateTimeString = String.Concat(new string[] { EZInstance.GetReportString(273), Environment.NewLine, String.Format("{0:MM/dd/yyyy}", textFromDate.Value), Environment.NewLine, EZInstance.GetReportString(1322), Environment.NewLine, String.Format("{0:MM/dd/yyyy}", textToDate.Value) });
            ReportDataAccess rda = new ReportDataAccess();
            // The item code may be empty because EmptyIsValid is set, and its Value is passed
            // unchanged.
            LocalTable = rda.KNS07_Get(EZInstance.Subsidiaries, textFromDate.Value, textToDate.Value, textItemCode.Value, base.CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is the caption OnMakeReport built, so this relies on that method
            // having run first.
            StimulReport["FromTo"] = base.DateTimeString;
            // Custom is set only for a non-empty item code. It holds the item label, a line break,
            // then the code text, ' \ ' and the linked name text.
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
    }
}
