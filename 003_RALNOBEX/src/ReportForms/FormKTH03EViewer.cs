/*
 * A report screen where the user enters an item code, an item group code, three one-letter options
 * and a date range, then gets a report built from them. OnGenerateColumns defines the report's
 * column headings. OnMakeReport checks the dates, stores them as the working period and loads
 * LocalTable through ReportDataAccess.KTH03E_Get. OnSendParameters then passes captions to
 * StimulReport. The date caption it sends is the DateTimeString that OnMakeReport built on its
 * last successful run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKTH03EViewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Read-only blue box that is set as the TextDisplay of textSearchFromItemGroup, where the
        /// looked-up description of the entered code appears.
        /// </summary>
        private RALNOBEX.Controls.TextControl textControlFromItemGroup;
        private RALNOBEX.Controls.TextSearch textSearchFromItemGroup;
        private RALNOBEX.Controls.LabelControl labelControl11;
        private RALNOBEX.Controls.TextControl textControlFromItem;
        private RALNOBEX.Controls.TextSearch textSearchFromItem;
        private RALNOBEX.Controls.LabelControl labelControl12;
        private RALNOBEX.Controls.TextDate textDateEndDate;
        private RALNOBEX.Controls.LabelControl labelControl36;
        private RALNOBEX.Controls.TextDate textDateFrom;
        private RALNOBEX.Controls.LabelControl labelControl7;
        private RALNOBEX.Controls.LabelControl labelControl29;
        private RALNOBEX.Controls.LabelControl labelControl30;
        private RALNOBEX.Controls.LabelControl labelControl31;
        /// <summary>
        /// The option boxes hold one letter each, defaulting to I, N and G, and are passed to
        /// KTH03E_Get as typed.
        /// </summary>
        private RALNOBEX.Controls.TextOption textOptionToItemGroup;
        private RALNOBEX.Controls.LabelControl labelControl32;
        private RALNOBEX.Controls.TextOption textOptionFromItemGroup;
        private RALNOBEX.Controls.LabelControl labelControl33;
        private RALNOBEX.Controls.TextOption textOptionToItem;
        private RALNOBEX.Controls.LabelControl labelControl34;

        public FormKTH03EViewer()
        {
            InitializeComponent();

            // These run after InitializeComponent so the stored working period replaces the date
            // values loaded from resources.
            textDateFrom.Value = EZInstance.StartWorkingDate;
            textDateEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not on finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this adds one DynamicFontColors rule that draws rows matching the
        /// condition SA = 'S' in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03EViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass5 = new PublicClass.DynamicFontColorClass();
            this.textControlFromItemGroup = new RALNOBEX.Controls.TextControl();
            this.textSearchFromItemGroup = new RALNOBEX.Controls.TextSearch();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.textControlFromItem = new RALNOBEX.Controls.TextControl();
            this.textSearchFromItem = new RALNOBEX.Controls.TextSearch();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.textDateEndDate = new RALNOBEX.Controls.TextDate();
            this.labelControl36 = new RALNOBEX.Controls.LabelControl();
            this.textDateFrom = new RALNOBEX.Controls.TextDate();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl34 = new RALNOBEX.Controls.LabelControl();
            this.textOptionToItem = new RALNOBEX.Controls.TextOption();
            this.labelControl31 = new RALNOBEX.Controls.LabelControl();
            this.labelControl33 = new RALNOBEX.Controls.LabelControl();
            this.textOptionToItemGroup = new RALNOBEX.Controls.TextOption();
            this.labelControl29 = new RALNOBEX.Controls.LabelControl();
            this.labelControl32 = new RALNOBEX.Controls.LabelControl();
            this.textOptionFromItemGroup = new RALNOBEX.Controls.TextOption();
            this.labelControl30 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelControl30);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl29);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl34);
            this.ReportContainer.Panel1.Controls.Add(this.textOptionFromItemGroup);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl32);
            this.ReportContainer.Panel1.Controls.Add(this.textOptionToItemGroup);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl33);
            this.ReportContainer.Panel1.Controls.Add(this.textOptionToItem);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl31);
            this.ReportContainer.Panel1.Controls.Add(this.textDateEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl36);
            this.ReportContainer.Panel1.Controls.Add(this.textDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.textControlFromItem);
            this.ReportContainer.Panel1.Controls.Add(this.textSearchFromItem);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl12);
            this.ReportContainer.Panel1.Controls.Add(this.textControlFromItemGroup);
            this.ReportContainer.Panel1.Controls.Add(this.textSearchFromItemGroup);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl11);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // textControlFromItemGroup
            // 
            this.textControlFromItemGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlFromItemGroup.BackColor = System.Drawing.SystemColors.Control;
            this.textControlFromItemGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlFromItemGroup.CheckTextSearched = false;
            this.textControlFromItemGroup.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlFromItemGroup.Enabled = false;
            this.textControlFromItemGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControlFromItemGroup.ForeColor = System.Drawing.Color.Blue;
            this.textControlFromItemGroup.Location = new System.Drawing.Point(239, 46);
            this.textControlFromItemGroup.Name = "textControlFromItemGroup";
            this.textControlFromItemGroup.OldValue = null;
            this.textControlFromItemGroup.Size = new System.Drawing.Size(670, 13);
            this.textControlFromItemGroup.TabIndex = 90;
            this.textControlFromItemGroup.Value = ((object)(resources.GetObject("textControlFromItemGroup.Value")));
            // 
            // textSearchFromItemGroup
            // 
            this.textSearchFromItemGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchFromItemGroup.CheckTextSearched = false;
            this.textSearchFromItemGroup.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchFromItemGroup.EmptyIsValid = true;
            this.textSearchFromItemGroup.FieldDisplay = "ITEM_GROUP_CODE";
            this.textSearchFromItemGroup.FieldName = "";
            this.textSearchFromItemGroup.FirstFilter = "ITEM_GROUP_CODE";
            this.textSearchFromItemGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchFromItemGroup.FoundIsValid = true;
            this.textSearchFromItemGroup.Location = new System.Drawing.Point(133, 42);
            this.textSearchFromItemGroup.MaxLength = 32;
            this.textSearchFromItemGroup.Name = "textSearchFromItemGroup";
            this.textSearchFromItemGroup.OldValue = null;
            this.textSearchFromItemGroup.Size = new System.Drawing.Size(100, 20);
            this.textSearchFromItemGroup.TabIndex = 1;
            this.textSearchFromItemGroup.TableName = "SE_ITEM_GROUP";
            this.textSearchFromItemGroup.TextDisplay = this.textControlFromItemGroup;
            this.textSearchFromItemGroup.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchFromItemGroup.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchFromItemGroup.Value = ((object)(resources.GetObject("textSearchFromItemGroup.Value")));
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 38);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(110, 28);
            this.labelControl11.TabIndex = 89;
            this.labelControl11.Text = "ITEM_GROUP_CODE";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 463;
            // 
            // textControlFromItem
            // 
            this.textControlFromItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControlFromItem.BackColor = System.Drawing.SystemColors.Control;
            this.textControlFromItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlFromItem.CheckTextSearched = false;
            this.textControlFromItem.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlFromItem.Enabled = false;
            this.textControlFromItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControlFromItem.ForeColor = System.Drawing.Color.Blue;
            this.textControlFromItem.Location = new System.Drawing.Point(239, 14);
            this.textControlFromItem.Name = "textControlFromItem";
            this.textControlFromItem.OldValue = null;
            this.textControlFromItem.Size = new System.Drawing.Size(670, 13);
            this.textControlFromItem.TabIndex = 95;
            this.textControlFromItem.Value = ((object)(resources.GetObject("textControlFromItem.Value")));
            // 
            // textSearchFromItem
            // 
            this.textSearchFromItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchFromItem.CheckTextSearched = false;
            this.textSearchFromItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchFromItem.EmptyIsValid = true;
            this.textSearchFromItem.FieldDisplay = "ITEM_GROUP_CODE";
            this.textSearchFromItem.FieldName = "";
            this.textSearchFromItem.FirstFilter = "ITEM_CODE";
            this.textSearchFromItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearchFromItem.FoundIsValid = true;
            this.textSearchFromItem.Location = new System.Drawing.Point(133, 10);
            this.textSearchFromItem.MaxLength = 32;
            this.textSearchFromItem.Name = "textSearchFromItem";
            this.textSearchFromItem.OldValue = null;
            this.textSearchFromItem.Size = new System.Drawing.Size(100, 20);
            this.textSearchFromItem.TabIndex = 0;
            this.textSearchFromItem.TableName = "SE_ITEM_GROUP";
            this.textSearchFromItem.TextDisplay = this.textControlFromItem;
            this.textSearchFromItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchFromItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchFromItem.Value = ((object)(resources.GetObject("textSearchFromItem.Value")));
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(12, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 28);
            this.labelControl12.TabIndex = 94;
            this.labelControl12.Text = "ITEM_CODE";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 540;
            // 
            // textDateEndDate
            // 
            this.textDateEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDateEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDateEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDateEndDate.Location = new System.Drawing.Point(361, 170);
            this.textDateEndDate.Mask = "00/00/0000";
            this.textDateEndDate.Name = "textDateEndDate";
            this.textDateEndDate.OldValue = null;
            this.textDateEndDate.Size = new System.Drawing.Size(100, 20);
            this.textDateEndDate.TabIndex = 6;
            this.textDateEndDate.Value = ((object)(resources.GetObject("textDateEndDate.Value")));
            // 
            // labelControl36
            // 
            this.labelControl36.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl36.Location = new System.Drawing.Point(245, 166);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(110, 28);
            this.labelControl36.TabIndex = 97;
            this.labelControl36.Text = "ENDING";
            this.labelControl36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl36.TextStringID = 272;
            // 
            // textDateFrom
            // 
            this.textDateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDateFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDateFrom.Location = new System.Drawing.Point(133, 170);
            this.textDateFrom.Mask = "00/00/0000";
            this.textDateFrom.Name = "textDateFrom";
            this.textDateFrom.OldValue = null;
            this.textDateFrom.Size = new System.Drawing.Size(100, 20);
            this.textDateFrom.TabIndex = 5;
            this.textDateFrom.Value = ((object)(resources.GetObject("textDateFrom.Value")));
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 166);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 28);
            this.labelControl7.TabIndex = 98;
            this.labelControl7.Text = "BEGINING";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 273;
            // 
            // labelControl34
            // 
            this.labelControl34.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl34.ForeColor = System.Drawing.Color.Blue;
            this.labelControl34.Location = new System.Drawing.Point(162, 70);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(670, 28);
            this.labelControl34.TabIndex = 101;
            this.labelControl34.Text = "TO ITEM PRICE GROUP";
            this.labelControl34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl34.TextStringID = 1475;
            // 
            // textOptionToItem
            // 
            this.textOptionToItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOptionToItem.CheckTextSearched = false;
            this.textOptionToItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.textOptionToItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textOptionToItem.InputMask = "T";
            this.textOptionToItem.Location = new System.Drawing.Point(133, 74);
            this.textOptionToItem.Name = "textOptionToItem";
            this.textOptionToItem.OldValue = null;
            this.textOptionToItem.Size = new System.Drawing.Size(23, 20);
            this.textOptionToItem.TabIndex = 2;
            this.textOptionToItem.Text = "I";
            this.textOptionToItem.Value = "I";
            // 
            // labelControl31
            // 
            this.labelControl31.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl31.Location = new System.Drawing.Point(12, 70);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(110, 28);
            this.labelControl31.TabIndex = 99;
            this.labelControl31.Text = "OPTION TO";
            this.labelControl31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl31.TextStringID = 1474;
            // 
            // labelControl33
            // 
            this.labelControl33.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl33.Location = new System.Drawing.Point(12, 102);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(110, 28);
            this.labelControl33.TabIndex = 99;
            this.labelControl33.Text = "OPTION TO";
            this.labelControl33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl33.TextStringID = 1476;
            // 
            // textOptionToItemGroup
            // 
            this.textOptionToItemGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOptionToItemGroup.CheckTextSearched = false;
            this.textOptionToItemGroup.DisabledForeColor = System.Drawing.Color.Empty;
            this.textOptionToItemGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textOptionToItemGroup.InputMask = "V";
            this.textOptionToItemGroup.Location = new System.Drawing.Point(133, 106);
            this.textOptionToItemGroup.Name = "textOptionToItemGroup";
            this.textOptionToItemGroup.OldValue = null;
            this.textOptionToItemGroup.Size = new System.Drawing.Size(23, 20);
            this.textOptionToItemGroup.TabIndex = 3;
            this.textOptionToItemGroup.Text = "N";
            this.textOptionToItemGroup.Value = "N";
            // 
            // labelControl29
            // 
            this.labelControl29.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl29.ForeColor = System.Drawing.Color.Blue;
            this.labelControl29.Location = new System.Drawing.Point(162, 102);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(670, 28);
            this.labelControl29.TabIndex = 101;
            this.labelControl29.Text = "TO ITEM GROUP GROUP";
            this.labelControl29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl29.TextStringID = 1477;
            // 
            // labelControl32
            // 
            this.labelControl32.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl32.Location = new System.Drawing.Point(12, 134);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(110, 28);
            this.labelControl32.TabIndex = 99;
            this.labelControl32.Text = "OPTION TO";
            this.labelControl32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl32.TextStringID = 1478;
            // 
            // textOptionFromItemGroup
            // 
            this.textOptionFromItemGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOptionFromItemGroup.CheckTextSearched = false;
            this.textOptionFromItemGroup.DisabledForeColor = System.Drawing.Color.Empty;
            this.textOptionFromItemGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textOptionFromItemGroup.InputMask = "U";
            this.textOptionFromItemGroup.Location = new System.Drawing.Point(133, 138);
            this.textOptionFromItemGroup.Name = "textOptionFromItemGroup";
            this.textOptionFromItemGroup.OldValue = null;
            this.textOptionFromItemGroup.Size = new System.Drawing.Size(23, 20);
            this.textOptionFromItemGroup.TabIndex = 4;
            this.textOptionFromItemGroup.Text = "G";
            this.textOptionFromItemGroup.Value = "G";
            // 
            // labelControl30
            // 
            this.labelControl30.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl30.ForeColor = System.Drawing.Color.Blue;
            this.labelControl30.Location = new System.Drawing.Point(162, 134);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(670, 28);
            this.labelControl30.TabIndex = 101;
            this.labelControl30.Text = "TO ITEM PRICE GROUP GROUP";
            this.labelControl30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl30.TextStringID = 1479;
            // 
            // FormKTH03EViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);

            dynamicFontColorClass5.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass5.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass5.DynamicFontColorCondition = "SA = 'S'";
            dynamicFontColorClass5.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass5);

            this.Name = "FormKTH03EViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the two language columns twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ITEM_GROUP_CODE"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ITEM_GROUP_NAME"));

            // Each row holds a field name, a header, an alignment or type word and a numeric
            // format or null. Header parts are text strings joined by '*', for example text 463,
            // then '*', then text 644 for the first row.
            LocalColNames = new object[][]
            {
                new object[] {"ITEM_GROUP_CODE", EZInstance.GetTextString(463, false) + "*" + EZInstance.GetTextString(644, true), "string", null },
                new object[] {"ITEM_GROUP_CODE", EZInstance.GetTextString(463, false) + "*" + EZInstance.GetTextString(1184, false) + "*" + EZInstance.GetTextString(622, true), "center", null },
                new object[] {"ITEM_GROUP_NAME", EZInstance.GetTextString(463, false) + "*" + EZInstance.GetTextString(1184, false) + "*" + EZInstance.GetTextString(623, true), "center", null },
                new object[] {"ITEM_CODE", EZInstance.GetTextString(463, false) + "*" + EZInstance.GetTextString(334, true), "string", null },
                new object[] {"ITEM_NAME", EZInstance.GetTextString(335, false) + "*" + EZInstance.GetTextString(1740, true), "string", EZInstance.TextNumericFormat.Quantity },
                new object[] {"ITEM_NAME", EZInstance.GetTextString(335, false) + "*" + EZInstance.GetTextString(1741, true), "string", EZInstance.TextNumericFormat.Quantity },
                new object[] {"STANDARD_PRICE", EZInstance.GetTextString(336, true), "string", EZInstance.TextNumericFormat.LocalPrice },
                new object[] {"PRODUCT", EZInstance.GetTextString(337, true), "string", EZInstance.TextNumericFormat.LocalAmount }
            };

            // Called last so the base sees the arrays built above.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty date box makes no report. Saving the range here makes it the working period
            // that the constructor loads the next time this screen opens.
            if (!(textDateFrom.Value is DateTime) || !(textDateEndDate.Value is DateTime))
            {
                // Returning before base.OnMakeReport leaves LocalTable and DateTimeString as they
                // were.
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)textDateFrom.Value;
            EZInstance.EndWorkingDate = (DateTime)textDateEndDate.Value;

            // The result reads text 273, the start date as dd/MM/yyyy, text 1322, then the end
            // date in the same format.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", textDateFrom.Value) + " "
                + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", textDateEndDate.Value);

            NorvaVel.ReportDataAccess dataAccess = new NorvaVel.ReportDataAccess();
            // Arguments are passed by position: subsidiaries, both dates, the item box, the group
            // box, the three options in screen order, 0, then the language.
            LocalTable = dataAccess.KTH03E_Get(EZInstance.Subsidiaries, textDateFrom.Value, textDateEndDate.Value, textSearchFromItem.Value,
                textSearchFromItemGroup.Value, textOptionToItem.Value, textOptionToItemGroup.Value, textOptionFromItemGroup.Value, 0, EZInstance.DefLanguage);

            // Runs only after LocalTable holds the new data.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateText"] = DateTimeString;

            // A caption is assigned only when its search box is non-empty; otherwise this method
            // sets nothing for that key.
            if (!string.IsNullOrEmpty(textSearchFromItem.Value.ToString()))
            {
                // Built as text 540, the merged description, the entered code and text 131,
                // separated by spaces.
                StimulReport["ItemGroupCode"] = EZInstance.GetReportString(540) + " "
                        + EZInstance.MergeReportString(textControlFromItem.Value, textSearchFromItem.GetFieldData(("ITEM_GROUP_NAME"))) + " "
                        + textSearchFromItem.Value + " "
                        + EZInstance.GetReportString(131);
            }

            if (!string.IsNullOrEmpty(textSearchFromItemGroup.Value.ToString()))
            {
                // Built in the same way from the group search box, starting with text 463.
                StimulReport["ItemCode"] = EZInstance.GetReportString(463) + " "
                        + EZInstance.MergeReportString(textControlFromItemGroup.Value, textSearchFromItemGroup.GetFieldData(("ITEM_GROUP_NAME"))) + " "
                        + textSearchFromItemGroup.Value + " "
                        + EZInstance.GetReportString(131);
            }
        }
    }
}
