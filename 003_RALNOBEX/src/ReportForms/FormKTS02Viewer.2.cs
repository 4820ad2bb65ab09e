/*
 * Report filter form that collects three lookup codes, a date range and a one-character option,
 * then loads and prints a report. The constructor fills the dates from the shared working dates in
 * EZInstance. OnMakeReport checks both dates and writes them back to EZInstance. It then builds
 * DateTimeString and fills LocalTable through KTS02_Get. OnSendParameters reads DateTimeString, so
 * it depends on OnMakeReport having already set it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKTS02Viewer : FormReportViewer
    {
        private IContainer components;

        private LabelControl labelTopic;

        private LabelControl label1;

        /// <summary>
        /// Read-only display fields: disabled, borderless and blue, each filled by the TextSearch
        /// that names it as its TextDisplay.
        /// </summary>
        private TextControl textFirstItem;

        private TextControl textFirstSupplier;

        private TextControl textFirstDoc;

        /// <summary>
        /// Looks up codes in table ITEM and shows field SUPPLIER_NAME in textFirstItem; an empty
        /// value is valid and means no filter.
        /// </summary>
        private TextSearch textFirstItemNumber;

        private TextSearch textSecondItemNumber;

        private TextSearch textFirstSupplierNumber;

        private LabelControl label2;

        private TextDate textDateEnd;

        private LabelControl label3;

        private TextDate textDateStart;

        private LabelControl labelDateFromTo;

        private LabelControl labelToDate;

        /// <summary>
        /// One-character option field that starts as "-" and goes to KTS02_Get unchanged.
        /// </summary>
        private TextOption textType;

        private LabelControl label19;

        public FormKTS02Viewer()
        {
            InitializeComponent();
            // OnMakeReport writes these dates back to EZInstance, so a range the user confirms
            // becomes the default for the next form that reads them.
            textDateStart.Value = EZInstance.StartWorkingDate;
            textDateEnd.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two layout details matter here: the splitter distance of 136 gives the filter panel its
        /// height, and the DynamicFontColorClass item draws rows where BALANCE_QTY = 0 in bold
        /// black on white.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTS02Viewer));
            PublicClass.DynamicFontColorClass item = new PublicClass.DynamicFontColorClass();
            labelTopic = new LabelControl();
            label1 = new LabelControl();
            textFirstItem = new TextControl();
            textFirstItemNumber = new TextSearch();
            textSecondItemNumber = new TextSearch();
            textFirstSupplier = new TextControl();
            label2 = new LabelControl();
            textFirstSupplierNumber = new TextSearch();
            textFirstDoc = new TextControl();
            textDateEnd = new TextDate();
            labelToDate = new LabelControl();
            textDateStart = new TextDate();
            label3 = new LabelControl();
            labelDateFromTo = new LabelControl();
            textType = new TextOption();
            label19 = new LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();

            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(labelDateFromTo);
            ReportContainer.Panel1.Controls.Add(textType);
            ReportContainer.Panel1.Controls.Add(label19);
            ReportContainer.Panel1.Controls.Add(textDateEnd);
            ReportContainer.Panel1.Controls.Add(labelToDate);
            ReportContainer.Panel1.Controls.Add(textDateStart);
            ReportContainer.Panel1.Controls.Add(label3);
            ReportContainer.Panel1.Controls.Add(textFirstDoc);
            ReportContainer.Panel1.Controls.Add(textFirstSupplier);
            ReportContainer.Panel1.Controls.Add(textFirstItem);
            ReportContainer.Panel1.Controls.Add(textFirstSupplierNumber);
            ReportContainer.Panel1.Controls.Add(textSecondItemNumber);
            ReportContainer.Panel1.Controls.Add(textFirstItemNumber);
            ReportContainer.Panel1.Controls.Add(label2);
            ReportContainer.Panel1.Controls.Add(label1);
            ReportContainer.Panel1.Controls.Add(labelTopic);
            ReportContainer.SplitterDistance = 136;

            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);

            // 
            // labelTopic
            // 
            labelTopic.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelTopic.Location = new System.Drawing.Point(12, 38);
            labelTopic.Name = "labelTopic";
            labelTopic.Size = new System.Drawing.Size(100, 28);
            labelTopic.TabIndex = 3;
            labelTopic.Text = "TOPIC";
            labelTopic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelTopic.TextStringID = 524;

            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label1.Location = new System.Drawing.Point(12, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 28);
            label1.TabIndex = 0;
            label1.Text = "FROMVALUE";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label1.TextStringID = 1238;

            // 
            // textFirstItem
            // 
            textFirstItem.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            textFirstItem.BackColor = System.Drawing.SystemColors.Control;
            textFirstItem.BorderStyle = BorderStyle.None;
            textFirstItem.CheckTextSearched = false;
            textFirstItem.Enabled = false;
            textFirstItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textFirstItem.ForeColor = System.Drawing.Color.Blue;
            textFirstItem.Location = new System.Drawing.Point(229, 14);
            textFirstItem.Name = "textFirstItem";
            textFirstItem.OldValue = null;
            textFirstItem.Size = new System.Drawing.Size(670, 13);
            textFirstItem.TabIndex = 2;
            textFirstItem.Value = resources.GetObject("textFirstItem.Value");

            // 
            // textFirstItemNumber
            // 
            textFirstItemNumber.CharacterCasing = CharacterCasing.Upper;
            textFirstItemNumber.CheckTextSearched = false;
            textFirstItemNumber.DisabledForeColor = System.Drawing.Color.Empty;
            textFirstItemNumber.EmptyIsValid = true;
            textFirstItemNumber.FieldDisplay = "SUPPLIER_NAME";
            textFirstItemNumber.FieldName = string.Empty;
            textFirstItemNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textFirstItemNumber.FoundIsValid = true;
            textFirstItemNumber.Location = new System.Drawing.Point(123, 10);
            textFirstItemNumber.MaxLength = 32;
            textFirstItemNumber.Name = "textFirstItemNumber";
            textFirstItemNumber.OldValue = null;
            textFirstItemNumber.Size = new System.Drawing.Size(100, 20);
            textFirstItemNumber.TabIndex = 1;
            textFirstItemNumber.TableName = "ITEM";
            textFirstItemNumber.TextDisplay = textFirstItem;
            textFirstItemNumber.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textFirstItemNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textFirstItemNumber.Value = resources.GetObject("textFirstItemNumber.Value");

            // 
            // textSecondItemNumber
            // 
            textSecondItemNumber.CharacterCasing = CharacterCasing.Upper;
            textSecondItemNumber.CheckTextSearched = false;
            textSecondItemNumber.DisabledForeColor = System.Drawing.Color.Empty;
            textSecondItemNumber.EmptyIsValid = true;
            textSecondItemNumber.FieldDisplay = "ITEM_NAME";
            textSecondItemNumber.FieldName = string.Empty;
            textSecondItemNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textSecondItemNumber.FoundIsValid = true;
            textSecondItemNumber.Location = new System.Drawing.Point(123, 42);
            textSecondItemNumber.MaxLength = 32;
            textSecondItemNumber.Name = "textSecondItemNumber";
            textSecondItemNumber.OldValue = null;
            textSecondItemNumber.Size = new System.Drawing.Size(100, 20);
            textSecondItemNumber.TabIndex = 4;
            textSecondItemNumber.TableName = "SUPPLIER";
            textSecondItemNumber.TextDisplay = textFirstSupplier;
            textSecondItemNumber.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textSecondItemNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textSecondItemNumber.Value = resources.GetObject("textSecondItemNumber.Value");

            // 
            // textFirstSupplier
            // 
            textFirstSupplier.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            textFirstSupplier.BackColor = System.Drawing.SystemColors.Control;
            textFirstSupplier.BorderStyle = BorderStyle.None;
            textFirstSupplier.CheckTextSearched = false;
            textFirstSupplier.Enabled = false;
            textFirstSupplier.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textFirstSupplier.ForeColor = System.Drawing.Color.Blue;
            textFirstSupplier.Location = new System.Drawing.Point(229, 46);
            textFirstSupplier.Name = "textFirstSupplier";
            textFirstSupplier.OldValue = null;
            textFirstSupplier.Size = new System.Drawing.Size(670, 13);
            textFirstSupplier.TabIndex = 5;
            textFirstSupplier.Value = resources.GetObject("textFirstSupplier.Value");

            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label2.Location = new System.Drawing.Point(12, 70);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 28);
            label2.TabIndex = 6;
            label2.Text = "ITEMCODE";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label2.TextStringID = 1241;

            // 
            // textFirstSupplierNumber
            // 
            textFirstSupplierNumber.CharacterCasing = CharacterCasing.Upper;
            textFirstSupplierNumber.CheckTextSearched = false;
            textFirstSupplierNumber.DisabledForeColor = System.Drawing.Color.Empty;
            textFirstSupplierNumber.EmptyIsValid = true;
            textFirstSupplierNumber.FieldDisplay = "ADDRESS";
            textFirstSupplierNumber.FieldName = string.Empty;
            textFirstSupplierNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textFirstSupplierNumber.FoundIsValid = true;
            textFirstSupplierNumber.Location = new System.Drawing.Point(123, 74);
            textFirstSupplierNumber.MaxLength = 32;
            textFirstSupplierNumber.Name = "textFirstSupplierNumber";
            textFirstSupplierNumber.OldValue = null;
            textFirstSupplierNumber.Size = new System.Drawing.Size(100, 20);
            textFirstSupplierNumber.TabIndex = 7;
            textFirstSupplierNumber.TableName = "USER";
            textFirstSupplierNumber.TextDisplay = textFirstDoc;
            textFirstSupplierNumber.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textFirstSupplierNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textFirstSupplierNumber.Value = resources.GetObject("textFirstSupplierNumber.Value");

            //
            // textFirstDoc
            //
            textFirstDoc.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            textFirstDoc.BackColor = System.Drawing.SystemColors.Control;
            textFirstDoc.BorderStyle = BorderStyle.None;
            textFirstDoc.CheckTextSearched = false;
            textFirstDoc.Enabled = false;
            textFirstDoc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textFirstDoc.ForeColor = System.Drawing.Color.Blue;
            textFirstDoc.Location = new System.Drawing.Point(229, 78);
            textFirstDoc.Name = "textFirstDoc";
            textFirstDoc.OldValue = null;
            textFirstDoc.Size = new System.Drawing.Size(670, 13);
            textFirstDoc.TabIndex = 8;
            textFirstDoc.Value = resources.GetObject("textFirstDoc.Value");

            //
            // textDateEnd
            //
            textDateEnd.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            textDateEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textDateEnd.InsertKeyMode = InsertKeyMode.Overwrite;
            textDateEnd.Location = new System.Drawing.Point(351, 106);
            textDateEnd.Mask = "00/00/0000";
            textDateEnd.Name = "textDateEnd";
            textDateEnd.OldValue = null;
            textDateEnd.Size = new System.Drawing.Size(100, 20);
            textDateEnd.TabIndex = 12;
            textDateEnd.Value = resources.GetObject("textDateEnd.Value");

            //
            // labelToDate
            //
            labelToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelToDate.Location = new System.Drawing.Point(245, 102);
            labelToDate.Name = "labelToDate";
            labelToDate.Size = new System.Drawing.Size(100, 28);
            labelToDate.TabIndex = 11;
            labelToDate.Text = "TODATE";
            labelToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelToDate.TextStringID = 272;

            //
            // textDateStart
            //
            textDateStart.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            textDateStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textDateStart.InsertKeyMode = InsertKeyMode.Overwrite;
            textDateStart.Location = new System.Drawing.Point(123, 106);
            textDateStart.Mask = "00/00/0000";
            textDateStart.Name = "textDateStart";
            textDateStart.OldValue = null;
            textDateStart.Size = new System.Drawing.Size(100, 20);
            textDateStart.TabIndex = 10;
            textDateStart.Value = resources.GetObject("textDateStart.Value");

            //
            // label3
            //
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label3.Location = new System.Drawing.Point(12, 102);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(100, 28);
            label3.TabIndex = 9;
            label3.Text = "BYDATE";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label3.TextStringID = 273;

            //
            // labelDateFromTo
            //
            labelDateFromTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelDateFromTo.ForeColor = System.Drawing.Color.Blue;
            labelDateFromTo.Location = new System.Drawing.Point(602, 102);
            labelDateFromTo.Name = "labelDateFromTo";
            labelDateFromTo.Size = new System.Drawing.Size(300, 28);
            labelDateFromTo.TabIndex = 15;
            labelDateFromTo.Text = "-";
            labelDateFromTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelDateFromTo.TextStringID = 1834;

            //
            // textType
            //
            textType.CharacterCasing = CharacterCasing.Upper;
            textType.CheckTextSearched = false;
            textType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textType.InputMask = "-";
            textType.Location = new System.Drawing.Point(574, 106);
            textType.Name = "textType";
            textType.OldValue = null;
            textType.Size = new System.Drawing.Size(22, 20);
            textType.TabIndex = 14;
            textType.Text = "-";
            textType.TextAlign = HorizontalAlignment.Center;
            textType.Value = "-";

            //
            // label19
            //
            label19.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label19.Location = new System.Drawing.Point(468, 102);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(100, 28);
            label19.TabIndex = 13;
            label19.Text = "-";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label19.TextStringID = 1835;

            // 
            // FormReportViewer
            // 
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);

            //  Dynamics Varibles
            item.DynamicBackColor = System.Drawing.Color.White;
            item.DynamicFontColor = System.Drawing.Color.Black;
            item.DynamicFontColorCondition = "BALANCE_QTY = 0";
            item.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(item);

            // 
            // FormKTS02Viewer
            // 
            Name = "FormStockInHandReportByItems";

            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Cleared first so that calling this again does not add the two language columns
            // twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ITEM_NAME"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ITEM_NAME2"));

            // Each row holds a column name, a header joined from localized strings with "/", a
            // third value (either "ASC" or a column name) and a numeric format or null.
            LocalColNames = new[]
                                {
                                    new object[] {"ITEM_NAME", EZInstance.GetTextString(1397, false) + "/" + EZInstance.GetTextString(644, true), "ASC", null}, 
                                    new object[] {"ITEM_NAME", EZInstance.GetTextString(1397, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "ITEM_NAME2", null}, 
                                    new object[] {"ITEM_NAME2", EZInstance.GetTextString(1397, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "ITEM_NAME2", null}, 
                                    new object[] {"NUM", EZInstance.GetTextString(1243, true), "ITEM_NUMBER", null}, 
                                    new object[] {"CODE1", EZInstance.GetTextString(552, false) + "/" + EZInstance.GetTextString(1249, true), "ITEM_NUMBER", EZInstance.TextNumericFormat.LocalAmount}, 
                                    new object[] {"CODE2", EZInstance.GetTextString(552, false) + "/" + EZInstance.GetTextString(1757, true), "ITEM_NUMBER", EZInstance.TextNumericFormat.LocalAmount}, 
                                    new object[] {"CODE3", EZInstance.GetTextString(552, false) + "/" + EZInstance.GetTextString(414, true), "ITEM_NUMBER", EZInstance.TextNumericFormat.LocalAmount}, 
                                    new object[] {"REFNO", EZInstance.GetTextString(1227, true), "ITEM_NUMBER", EZInstance.TextNumericFormat.IntNumber}, 
                                    new object[] {"REF", EZInstance.GetTextString(1400, true), "ITEM_NUMBER", EZInstance.TextNumericFormat.LocalAmount}, 
                                    new object[] {"CODE4", EZInstance.GetTextString(554, false) + "/" + EZInstance.GetTextString(1249, true), "ITEM_NUMBER", EZInstance.TextNumericFormat.LocalAmount}, 
                                    new object[] {"CODE5", EZInstance.GetTextString(554, false) + "/" + EZInstance.GetTextString(1757, true), "ITEM_NUMBER", EZInstance.TextNumericFormat.LocalAmount}, 
                                    new object[] {"CODE6", EZInstance.GetTextString(554, false) + "/" + EZInstance.GetTextString(414, true), "ITEM_NUMBER", EZInstance.TextNumericFormat.LocalAmount}
                                };

            // Called last so the base class sees the column lists just built.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // If either masked date is not a valid DateTime, the method returns without calling
            // base. LocalTable and DateTimeString then keep their earlier values.
            if (!(textDateStart.Value is DateTime) || !(textDateEnd.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)textDateStart.Value;
            EZInstance.EndWorkingDate = (DateTime)textDateEnd.Value;
            // {0:F} uses the current culture's full date and time pattern.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:F}", textDateStart.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:F}", textDateEnd.Value);

            NorvaVel.ReportDataAccess dm = new NorvaVel.ReportDataAccess();
            // The filter codes go in as entered; an empty code is passed through just as it is.
            LocalTable = dm.KTS02_Get(EZInstance.Subsidiaries, textDateStart.Value, textDateEnd.Value, textFirstSupplierNumber.Value, textFirstItemNumber.Value, textSecondItemNumber.Value, textType.Value, "ASC", EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTime"] = DateTimeString;
            StimulReport["FirstDate"] = textDateStart.Value;
            StimulReport["LastDate"] = textDateEnd.Value;
            // Each caption is set only when its code is non-empty. FirstItem uses
            // textFirstSupplierNumber and textFirstDoc, FirstSupplier uses textFirstItemNumber and
            // textFirstItem, and FirstDoc uses textSecondItemNumber and textFirstSupplier.
            if (!string.IsNullOrEmpty(textFirstSupplierNumber.Value.ToString()))
                StimulReport["FirstItem"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(textFirstDoc.Value, textFirstSupplierNumber.GetFieldData("ITEM_CODE")) + ": " + textFirstSupplierNumber.Value + " ";
            if (!string.IsNullOrEmpty(textFirstItemNumber.Value.ToString()))
                StimulReport["FirstSupplier"] = EZInstance.GetReportString(1238) + ": " + EZInstance.MergeReportString(textFirstItem.Value, textFirstItemNumber.GetFieldData("SUPPLIER_CODE")) + ": " + textFirstItemNumber.Value + " ";
            if (!string.IsNullOrEmpty(textSecondItemNumber.Value.ToString()))
                StimulReport["FirstDoc"] = EZInstance.GetReportString(1397) + ": " + EZInstance.MergeReportString(textFirstSupplier.Value, textSecondItemNumber.GetFieldData("ITEM_NAME2")) + ": " + textSecondItemNumber.Value + " ";
        }
    }
}
