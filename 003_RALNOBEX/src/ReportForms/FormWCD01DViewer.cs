/*
 * Collects filters, runs an item-quantity report and opens a detail report for the chosen item.
 * The constructor seeds the date range from the EZInstance working dates. OnGenerateColumns sets
 * headers with empty unit suffixes. OnMakeReport rebuilds them with the two unit boxes' text,
 * writes the dates back to EZInstance and fills LocalTable from ReportDataAccess.WCD01_Get using
 * the three search boxes. OnSendParameters hands the date string, unit text and each non-empty
 * filter label to StimulReport. Validating textSearch1 copies unit fields from the found record
 * into the two unit boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormWCD01DViewer : FormReportViewer
    {
        /// <summary>
        /// Owned container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl textControl1;
        /// <summary>
        /// Search box over the iGetGroupItem table. It shows its match in textControl1, and its
        /// Validating handler fills textWCD01D4 and textWCD01D8.
        /// </summary>
        private RALNOBEX.Controls.TextSearch textSearch1;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextDate textDate2;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.TextDate textDate1;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextControl textControl2;
        /// <summary>
        /// Search box over _iGetGroup, shown in textControl2, and the first of the three search
        /// filters passed to WCD01_Get.
        /// </summary>
        private RALNOBEX.Controls.TextSearch textSearch2;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.TextControl textControl3;
        /// <summary>
        /// Search box over iGetSubGroup, shown in textControl3, and the second search filter passed
        /// to WCD01_Get.
        /// </summary>
        private RALNOBEX.Controls.TextSearch textSearch3;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.LabelControl labelWCD01D7;
        /// <summary>
        /// Its text ends every ItemQuantityCS* header and is sent as the "Username" report
        /// parameter.
        /// </summary>
        private RALNOBEX.Controls.TextControl textWCD01D8;
        /// <summary>
        /// Its text ends every plain ItemQuantity* header and is sent as the "ItemNCode" report
        /// parameter.
        /// </summary>
        private RALNOBEX.Controls.TextControl textWCD01D4;

        public FormWCD01DViewer()
        {
            // Must run first: it creates textDate1 and textDate2 and loads resource values that
            // the next two lines then replace.
            InitializeComponent();

            //Set default value
            textDate1.Value = EZInstance.StartWorkingDate;
            // OnMakeReport writes the chosen range back to these EZInstance properties, so a later
            // viewer opens with the last range used.
            textDate2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may stay null when no component registered with it, so it is checked
            // before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the filter panel in ReportContainer.Panel1 with layout suspended until every
        /// control is added. It registers one DynamicFontColors rule with condition "Yes".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCD01DViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
           this.textControl1 = new RALNOBEX.Controls.TextControl();
            this.textSearch1 = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.textControl2 = new RALNOBEX.Controls.TextControl();
            this.textSearch2 = new RALNOBEX.Controls.TextSearch();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.textControl3 = new RALNOBEX.Controls.TextControl();
            this.textSearch3 = new RALNOBEX.Controls.TextSearch();
            this.labelWCD01D7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.textWCD01D8 = new RALNOBEX.Controls.TextControl();
            this.textWCD01D4 = new RALNOBEX.Controls.TextControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelWCD01D7);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.textWCD01D8);
            this.ReportContainer.Panel1.Controls.Add(this.textWCD01D4);
            this.ReportContainer.Panel1.Controls.Add(this.textControl2);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.textControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.textDate2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.textDate1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.textControl1);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // textControl1
            // 
            this.textControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl1.BackColor = System.Drawing.SystemColors.Control;
            this.textControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.Enabled = false;
            this.textControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.textControl1.ForeColor = System.Drawing.Color.Blue;
            this.textControl1.Location = new System.Drawing.Point(229, 78);
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(458, 13);
            this.textControl1.TabIndex = 8;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "ItemGCode";
            this.textSearch1.FieldName = "";
            this.textSearch1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new System.Drawing.Point(123, 74);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 7;
            this.textSearch1.TableName = "iGetGroupItem";
            this.textSearch1.TextDisplay = this.textControl1;
            this.textSearch1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("textSearch1.Value");
            this.textSearch1.Validating += new System.ComponentModel.CancelEventHandler(this.textSearch1_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.labelControl1.Location = new System.Drawing.Point(12, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "หมวดสินค้า";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 332;
            // 
            // textDate2
            // 
            this.textDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(351, 138);
            this.textDate2.Mask = "00/00/0000";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 16;
            this.textDate2.Value = resources.GetObject("textDate2.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.labelControl2.Location = new System.Drawing.Point(245, 134);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "ถึงวันที่";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 272;
            // 
            // textDate1
            // 
            this.textDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(123, 138);
            this.textDate1.Mask = "00/00/0000";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 14;
            this.textDate1.Value = resources.GetObject("textDate1.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.labelControl3.Location = new System.Drawing.Point(12, 134);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "ณ วันที่";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 273;
            // 
            // textControl2
            // 
            this.textControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl2.BackColor = System.Drawing.SystemColors.Control;
            this.textControl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl2.CheckTextSearched = false;
            this.textControl2.Enabled = false;
            this.textControl2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.textControl2.ForeColor = System.Drawing.Color.Blue;
            this.textControl2.Location = new System.Drawing.Point(229, 14);
            this.textControl2.Name = "textControl2";
            this.textControl2.OldValue = null;
            this.textControl2.Size = new System.Drawing.Size(458, 13);
            this.textControl2.TabIndex = 2;
            this.textControl2.Value = resources.GetObject("textControl2.Value");
            // 
            // textSearch2
            // 
            this.textSearch2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch2.CheckTextSearched = false;
            this.textSearch2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = "GroupCode";
            this.textSearch2.FieldName = "";
            this.textSearch2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.textSearch2.FoundIsValid = true;
            this.textSearch2.Location = new System.Drawing.Point(123, 10);
            this.textSearch2.MaxLength = 32;
            this.textSearch2.Name = "textSearch2";
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new System.Drawing.Size(100, 20);
            this.textSearch2.TabIndex = 1;
            this.textSearch2.TableName = "_iGetGroup";
            this.textSearch2.TextDisplay = this.textControl2;
            this.textSearch2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textSearch2.Value = resources.GetObject("textSearch2.Value");
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.labelControl4.Location = new System.Drawing.Point(12, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "ประเภทสินค้า";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 425;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.labelControl6.Location = new System.Drawing.Point(12, 38);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "กลุ่มสินค้า";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 426;
            // 
            // textControl3
            // 
            this.textControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl3.BackColor = System.Drawing.SystemColors.Control;
            this.textControl3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl3.CheckTextSearched = false;
            this.textControl3.Enabled = false;
            this.textControl3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.textControl3.ForeColor = System.Drawing.Color.Blue;
            this.textControl3.Location = new System.Drawing.Point(229, 46);
            this.textControl3.Name = "textControl3";
            this.textControl3.OldValue = null;
            this.textControl3.Size = new System.Drawing.Size(458, 13);
            this.textControl3.TabIndex = 5;
            this.textControl3.Value = resources.GetObject("textControl3.Value");
            // 
            // textSearch3
            // 
            this.textSearch3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch3.CheckTextSearched = false;
            this.textSearch3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch3.EmptyIsValid = true;
            this.textSearch3.FieldDisplay = "GroupDesc";
            this.textSearch3.FieldName = "";
            this.textSearch3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.textSearch3.FoundIsValid = true;
            this.textSearch3.Location = new System.Drawing.Point(123, 42);
            this.textSearch3.MaxLength = 32;
            this.textSearch3.Name = "textSearch3";
            this.textSearch3.OldValue = null;
            this.textSearch3.Size = new System.Drawing.Size(100, 20);
            this.textSearch3.TabIndex = 4;
            this.textSearch3.TableName = "iGetSubGroup";
            this.textSearch3.TextDisplay = this.textControl3;
            this.textSearch3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textSearch3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textSearch3.Value = resources.GetObject("textSearch3.Value");
            // 
            // labelWCD01D7
            // 
            this.labelWCD01D7.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.labelWCD01D7.Location = new System.Drawing.Point(245, 103);
            this.labelWCD01D7.Name = "labelWCD01D7";
            this.labelWCD01D7.Size = new System.Drawing.Size(100, 28);
            this.labelWCD01D7.TabIndex = 11;
            this.labelWCD01D7.Text = "เป็นต้นไป/หน่วย";
            this.labelWCD01D7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelWCD01D7.TextStringID = 1273;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.labelControl5.Location = new System.Drawing.Point(12, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "สถานะสินค้า";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 422;
            // 
            // textWCD01D8
            // 
            this.textWCD01D8.CheckTextSearched = false;
            this.textWCD01D8.DisabledForeColor = System.Drawing.Color.Empty;
            this.textWCD01D8.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.textWCD01D8.Location = new System.Drawing.Point(351, 107);
            this.textWCD01D8.MaxLength = 20;
            this.textWCD01D8.Name = "textWCD01D8";
            this.textWCD01D8.OldValue = null;
            this.textWCD01D8.Size = new System.Drawing.Size(100, 20);
            this.textWCD01D8.TabIndex = 12;
            this.textWCD01D8.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemUnit;
            this.textWCD01D8.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textWCD01D8.Value = resources.GetObject("textWCD01D8.Value");
            // 
            // textWCD01D4
            // 
            this.textWCD01D4.CheckTextSearched = false;
            this.textWCD01D4.DisabledForeColor = System.Drawing.Color.Empty;
            this.textWCD01D4.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)));
            this.textWCD01D4.Location = new System.Drawing.Point(123, 106);
            this.textWCD01D4.MaxLength = 20;
            this.textWCD01D4.Name = "textWCD01D4";
            this.textWCD01D4.OldValue = null;
            this.textWCD01D4.Size = new System.Drawing.Size(100, 20);
            this.textWCD01D4.TabIndex = 10;
            this.textWCD01D4.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemUnit;
            this.textWCD01D4.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textWCD01D4.Value = resources.GetObject("textWCD01D4.Value");
            // 
            // FormWCD01DViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "Yes";
            dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), ((float)(8.25F)), System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "FormWCD01DViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region "Override methods"

        /// <summary>
        /// Runs before any report is made, when the unit boxes hold nothing meaningful, so the
        /// quantity headers end in " / " with no unit.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.LocalLanguage, "ItemGCode"));
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignName"));

            // Each entry holds a field name, a header joined with " / " from text strings, an "L",
            // "R" or looked-up code, and a numeric format or null. The eight quantity columns form
            // four pairs, plain and CS, and both columns of a pair share a text id.
            object[][] loColumn = new object[][] { 
					new object[] { "ItemCode", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(644, true), "L", null }, 
					new object[] { "ItemGCode", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(622, true), "R", null }, 
					new object[] { "ForeignName", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(623, true), "R", null },                    
					new object[] { "ItemNCode", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(334, true), "L", null },
					new object[] { "ItemQuantity", EZInstance.GetTextString(1406, false) + " / ", StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantityCS", EZInstance.GetTextString(1406, false) + " / ", StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantity2", EZInstance.GetTextString(412, false) + " / ", StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantityCS2", EZInstance.GetTextString(412, false) + " / ", StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantity3", EZInstance.GetTextString(1901, false) + " / ", StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantityCS3", EZInstance.GetTextString(1901, false) + " / ", StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                    new object[] { "ItemQuantity4", EZInstance.GetTextString(1412, false) + " / ", StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantityCS4", EZInstance.GetTextString(1412, false) + " / ", StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity }};
            // base.OnGenerateColumns reads LocalColNames, so it must be assigned first.
            this.LocalColNames = loColumn;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Same list and order as OnGenerateColumns, but the unit text is appended. If
            // textWCD01D4 holds "PCS", the ItemQuantity header becomes text 1406 + " / PCS".
            object[][] loColumn = new object[][] { 
					new object[] { "ItemCode", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(644, true), "L", null }, 
					new object[] { "ItemGCode", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(622, true), "R", null }, 
					new object[] { "ForeignName", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(623, true), "R", null },                    
					new object[] { "ItemNCode", EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(334, true), "L", null },
					new object[] { "ItemQuantity", EZInstance.GetTextString(1406, false) + " / " + textWCD01D4.Text, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantityCS", EZInstance.GetTextString(1406, false) + " / " + textWCD01D8.Text, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantity2", EZInstance.GetTextString(412, false) + " / " + textWCD01D4.Text, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantityCS2", EZInstance.GetTextString(412, false) + " / " + textWCD01D8.Text, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantity3", EZInstance.GetTextString(1901, false) + " / " + textWCD01D4.Text, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantityCS3", EZInstance.GetTextString(1901, false) + " / " + textWCD01D8.Text, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                    new object[] { "ItemQuantity4", EZInstance.GetTextString(1412, false) + " / " + textWCD01D4.Text, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
					new object[] { "ItemQuantityCS4", EZInstance.GetTextString(1412, false) + " / " + textWCD01D8.Text, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity }};
            this.LocalColNames = loColumn;
            // Calls the base method, not this class's override, which would reset the headers to
            // empty unit suffixes.
            base.OnGenerateColumns();

            //Get report data
            EZInstance.StartWorkingDate = (DateTime)textDate1.Value;
            // Both casts need DateTime values in the date boxes; any other boxed value throws
            // before data is fetched.
            EZInstance.EndWorkingDate = (DateTime)textDate2.Value;
            // Dates are formatted dd/MM/yyyy and placed between report strings 273 and 1322.
            // OnSendParameters later reads this string.
            this.DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", textDate1.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", textDate2.Value);
            ReportDataAccess lact = new ReportDataAccess();
            // Search values go through even when empty, since each search box has EmptyIsValid
            // set.
            this.LocalTable = lact.WCD01_Get(EZInstance.Subsidiaries, textDate1.Value, textDate2.Value, textSearch2.Value, textSearch3.Value, textSearch1.Value, EZInstance.UserName, EZInstance.DefLanguage);
            // Called only after LocalTable is assigned, so the base class builds the report from
            // the new data.
            base.OnMakeReport();
        }
 
        protected override void OnShowDetail()
        {
            // Reads the selected grid row through its DataRowView. This requires a current row
            // bound to a DataView.
            DataRow loRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object loItemCode = loRow["ItemCode"];
            object loItemGCode = loRow["ItemGCode"];
            // Rows with an empty ItemCode, or an ItemGCode equal to "L", open nothing.
            if (string.IsNullOrEmpty(loItemCode.ToString()) || loItemGCode.ToString() == "L")
                return;
            // The detail viewer gets the same date range, the _iGetGroup filter, the row's item
            // code and this viewer's CurrencyIndex.
            FormWCT01Viewer loForm = new FormWCT01Viewer(textDate1.Value, textDate2.Value, textSearch2.Value, loItemCode, CurrencyIndex);
            loForm.TitleText = EZInstance.GetTextString(1425);
            loForm.ReportTitle = EZInstance.GetReportString(1425);
            loForm.ReportFile = "WCT01A";
            loForm.Show();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is set in OnMakeReport, so this value reflects the last report run.
            this.StimulReport["txtDateTime"] = this.DateTimeString;
            this.StimulReport["ItemNCode"] = this.textWCD01D4.Text;
            this.StimulReport["Username"] = this.textWCD01D8.Text;
            // Each filter label is set only when its search box has a value. Value.ToString() is
            // called on each box, so Value must not be null.
            if (!string.IsNullOrEmpty(textSearch2.Value.ToString()))
                this.StimulReport["ParameterLabel1"] = EZInstance.GetReportString(365) + " : " + EZInstance.MergeReportString(textControl2.Value, textSearch2.GetFieldData("Username")) + " ( " + textSearch2.Value + " ) ";
            if (!string.IsNullOrEmpty(textSearch3.Value.ToString()))
                this.StimulReport["ParameterLabel3"] = EZInstance.GetReportString(426) + " : " + EZInstance.MergeReportString(textControl3.Value, textSearch3.GetFieldData("GroupDesc")) + " ( " + textSearch3.Value + " ) ";
            if (!string.IsNullOrEmpty(textSearch1.Value.ToString()))
                this.StimulReport["ParameterLabel2"] = EZInstance.GetReportString(340) + " : " + EZInstance.MergeReportString(textControl1.Value, textSearch1.GetFieldData("ForeignName")) + " ( " + textSearch1.Value + " ) ";
        }

        #endregion
        #region "event procedures"

        private void textSearch1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs only when the value changed and the text is non-empty. Clearing the box leaves
            // the unit boxes unchanged.
            if (textSearch1.ValueChanged && !textSearch1.Text.Equals(string.Empty))
            {
                this.textWCD01D4.Value = textSearch1.GetFieldData("ItemNCode");
                this.textWCD01D8.Value = textSearch1.GetFieldData("Username");
            }
        }
        
        #endregion
    }
}
