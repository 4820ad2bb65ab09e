/*
 * Runs a report filtered by project, customer, item and date range, and shows the resulting table.
 * The constructor fills the date boxes from the EZInstance working dates, and OnShown restores the
 * last project filter from the "ReportProject" buffer. OnGenerateColumns hands the column layout
 * to the base viewer. OnMakeReport writes the dates and the project back to that shared state,
 * builds the date caption and loads LocalTable before the base runs. OnSendParameters then passes
 * the caption, plus customer and item subtitles when those filters are filled, to the report.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKCD20Viewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// textControl1, textControl2 and textControl3 are disabled display boxes;
        /// InitializeComponent links them as TextDisplay of textItem, textCustomer and textProject,
        /// and OnSendParameters reads them for subtitle names.
        /// </summary>
        private TextControl textControl1;
        private TextSearch textItem;
        private LabelControl labelItem;
        private TextControl textControl2;
        private TextSearch textCustomer;
        private LabelControl labelCustomer;
        private TextDate endDT;
        private LabelControl labelEndDT;
        private TextDate startDT;
        private LabelControl labelStartDT;
        private TextControl textControl3;
        private TextSearch textProject;
        private LabelControl labelProject;

        #region ítem khởi tạo
        public FormKCD20Viewer()
        {
            InitializeComponent();
            // These are the same values OnMakeReport assigns, so a viewer built after a report was
            // made starts with that report's date range.
            startDT.Value = EZInstance.StartWorkingDate;
            endDT.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnShown(EventArgs e)
        {
            // GetBuffer is called twice: once to test its text and once for the value itself. An
            // empty buffer gives "%" instead. This is set before base.OnShown so the filter is in
            // place when the base handler runs.
            textProject.Value = string.IsNullOrEmpty(((object)NorvaVel.NorvaVel.GetBuffer("ReportProject")).ToString()) ? "%" : (object)NorvaVel.NorvaVel.GetBuffer("ReportProject");
            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            #region Tạo ngôn ngữ dynamic
            // Cleared first so that repeated column generation does not add duplicate language
            // entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEXTSTRING"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEXTSTRING8"));
            #endregion

            #region Tạo cột
            // Each row holds a field name, header text whose parts are joined with ";", an
            // alignment and a numeric format (null for the first three rows). Row "0" carries the
            // title text rather than a data field.
            object[][] arrColList =
            {
                //<!-- 0.Title -->
                new object[]{ "0",
                    EZInstance.GetTextString(463, false) + ";" + EZInstance.GetTextString(644),
                    PublicClass.ReportColumnPosition.MiddleCenter,
                    null
                },

                //<!-- 1.Column TEXTSTRING -->  Nếu có Column nối may bỏ vào column
                new object[]{"TEXTSTRING", EZInstance.GetTextString(463, false)+";"+EZInstance.GetTextString(1184, false)+";"+EZInstance.GetTextString(622), PublicClass.ReportColumnPosition.MiddleCenter, null},

                //<!-- 2.Column TEXTSTRING8 -->  Nếu có Column nối may bỏ vào column
                new object[]{"TEXTSTRING8", EZInstance.GetTextString(463, false)+";"+EZInstance.GetTextString(1184, false)+";"+EZInstance.GetTextString(623), PublicClass.ReportColumnPosition.MiddleCenter, null},

                //<!-- 3.Column ITEM -->  Nếu có Column nối may bỏ vào column
                new object[]{"ITEM", EZInstance.GetTextString(463, false)+";"+EZInstance.GetTextString(334), PublicClass.ReportColumnPosition.MiddleCenter, null},

                //<!-- 4.Column TEXTITEMTYPENAME-->
                new object[]{"TEXTITEMTYPENAME", EZInstance.GetTextString(989), PublicClass.ReportColumnPosition.MiddleLeft, EZInstance.TextNumericFormat.LocalAmount},

                //<!-- 5.Column TEXTLOTNO-->
                new object[]{"TEXTLOTNO", EZInstance.GetTextString(464), PublicClass.ReportColumnPosition.MiddleLeft, EZInstance.TextNumericFormat.LocalAmount},

                //<!-- 6.Column QUANTITYAMT-->
                new object[]{"QUANTITYAMT", EZInstance.GetTextString(548), PublicClass.ReportColumnPosition.MiddleLeft, EZInstance.TextNumericFormat.Quantity},

                //<!-- 7.Column UNITPRICE-->
                new object[]{"UNITPRICE", EZInstance.GetTextString(336), PublicClass.ReportColumnPosition.MiddleLeft, EZInstance.TextNumericFormat.LocalPrice},

                //<!-- 8.Column AMOUNT-->
                new object[]{"AMOUNT", EZInstance.GetTextString(553), PublicClass.ReportColumnPosition.MiddleLeft, EZInstance.TextNumericFormat.LocalAmount},

                //<!-- 9.Column TEXTITEMUNIT-->
                new object[]{"TEXTITEMUNIT", EZInstance.GetTextString(1953, false)+";"+EZInstance.GetTextString(335), PublicClass.ReportColumnPosition.MiddleLeft, EZInstance.TextNumericFormat.Quantity},

                //<!-- 10.Column TAX_RATE -->
                new object[]{"TAX_RATE", EZInstance.GetTextString(1953, false)+";TAX_RATE", PublicClass.ReportColumnPosition.MiddleLeft, EZInstance.TextNumericFormat.Percent},

                //<!-- 11.Column TEXTWEMARK-->
                new object[]{"TEXTWEMARK", EZInstance.GetTextString(1332), PublicClass.ReportColumnPosition.MiddleLeft, EZInstance.TextNumericFormat.LocalAmount},
                #endregion

            };
            // Assigned before the base call so that the base method works on this list.
            LocalColNames = arrColList;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            
            #region get report Table
            EZInstance.StartWorkingDate = (DateTime)startDT.Value;
            EZInstance.EndWorkingDate = (DateTime)endDT.Value;
            // Stores Text, not Value; OnShown reads this back into textProject.Value the next time
            // the form is shown.
            NorvaVel.NorvaVel.SetBuffer("ReportProject", textProject.Text);
            // Produces "<start label>: yyyy/MM/dd: <end label>: yyyy/MM/dd" from report strings
            // 273 and 1322 and the two date boxes.
            DateTimeString = EZInstance.GetReportString(273) + ": " + String.Format("{0:yyyy/MM/dd}", startDT.Value) + ": " + EZInstance.GetReportString(1322) + ": " + String.Format("{0:yyyy/MM/dd}", endDT.Value);
            
            ReportDataAccess vJournalDataAccess = new ReportDataAccess();
            
            // Filter values are passed as they stand; customer and item boxes accept empty input
            // (EmptyIsValid).
            LocalTable = vJournalDataAccess.KCD20_Get(EZInstance.Subsidiaries, startDT.Value, endDT.Value, textProject.Value, textCustomer.Value, textItem.Value);
            #endregion

            // Runs after LocalTable is filled, so the base works on the fresh table.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString comes from the last OnMakeReport call.
            StimulReport["DateTimeString"] = DateTimeString;

            //subtitle
            if (!string.IsNullOrEmpty(textCustomer.Value.ToString()))
                StimulReport["subtitle1"] = EZInstance.GetReportString(540) + @": " + EZInstance.MergeReportString(textControl2.Value, textCustomer.GetFieldData("TEXTSTRING8"))
                                    + "(" + textCustomer.Value + ")";
            // Like the customer subtitle, the item subtitle is set only when a code is entered. It
            // merges the displayed name with the TEXTSTRING8 field and appends the code in
            // parentheses.
            if (!string.IsNullOrEmpty(textItem.Value.ToString()))
                StimulReport["subtitle2"] = EZInstance.GetReportString(463) + @": " + EZInstance.MergeReportString(textControl1.Value, textItem.GetFieldData("TEXTSTRING8")) 
                                    + "(" + textItem.Value + ")";
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Every TextSearch is paired with a disabled TextControl through TextDisplay to show the
        /// looked-up name, and labels take their captions from TextStringID. The DynamicFontColors
        /// entry renders rows whose ITEM equals a single space in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            #region Khởi tạo
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCD20Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            textControl1 = new RALNOBEX.Controls.TextControl();
            textItem = new RALNOBEX.Controls.TextSearch();
            labelItem = new RALNOBEX.Controls.LabelControl();
            textControl2 = new RALNOBEX.Controls.TextControl();
            textCustomer = new RALNOBEX.Controls.TextSearch();
            labelCustomer = new RALNOBEX.Controls.LabelControl();
            endDT = new RALNOBEX.Controls.TextDate();
            labelEndDT = new RALNOBEX.Controls.LabelControl();
            startDT = new RALNOBEX.Controls.TextDate();
            labelStartDT = new RALNOBEX.Controls.LabelControl();
            textControl3 = new RALNOBEX.Controls.TextControl();
            textProject = new RALNOBEX.Controls.TextSearch();
            labelProject = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            #endregion

            #region DisplayPanel
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(this.textControl3);
            ReportContainer.Panel1.Controls.Add(this.textProject);
            ReportContainer.Panel1.Controls.Add(this.labelProject);
            ReportContainer.Panel1.Controls.Add(this.endDT);
            ReportContainer.Panel1.Controls.Add(this.labelEndDT);
            ReportContainer.Panel1.Controls.Add(this.startDT);
            ReportContainer.Panel1.Controls.Add(this.labelStartDT);
            ReportContainer.Panel1.Controls.Add(this.textControl2);
            ReportContainer.Panel1.Controls.Add(this.textCustomer);
            ReportContainer.Panel1.Controls.Add(this.labelCustomer);
            ReportContainer.Panel1.Controls.Add(this.textControl1);
            ReportContainer.Panel1.Controls.Add(this.textItem);
            ReportContainer.Panel1.Controls.Add(this.labelItem);
            ReportContainer.SplitterDistance = 136;
            #endregion

            #region textControl1
            // 
            // textControl1
            // 
            textControl1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            textControl1.BackColor = System.Drawing.SystemColors.Control;
            textControl1.BorderStyle = BorderStyle.None;
            textControl1.CheckTextSearched = false;
            textControl1.DisabledForeColor = System.Drawing.Color.Blue;
            textControl1.Enabled = false;
            textControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textControl1.ForeColor = System.Drawing.Color.Blue;
            textControl1.Location = new System.Drawing.Point(229, 78);
            textControl1.Name = "textControl1";
            textControl1.OldValue = null;
            textControl1.Size = new System.Drawing.Size(670, 13);
            textControl1.TabIndex = 90;
            textControl1.Value = ((object)(resources.GetObject("textControl1.Value")));
            #endregion

            #region textItem
            // 
            // textItem
            // 
            textItem.CharacterCasing = CharacterCasing.Upper;
            textItem.CheckTextSearched = false;
            textItem.DisabledForeColor = System.Drawing.Color.Empty;
            textItem.EmptyIsValid = true;
            textItem.FieldDisplay = "TEXTSTRING";
            textItem.FieldName = string.Empty;
            textItem.FirstFilter = "ITEMTYPE3='1'";
            textItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textItem.FoundIsValid = true;
            textItem.Location = new System.Drawing.Point(123, 74);
            textItem.MaxLength = 32;
            textItem.Name = "textItem";
            textItem.OldValue = null;
            textItem.Size = new System.Drawing.Size(100, 20);
            textItem.TabIndex = 2;
            textItem.TableName = "CBCUSTOMER";
            textItem.TextDisplay = textControl1;
            textItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textItem.Value = ((object)(resources.GetObject("textItem.Value")));
            #endregion

            #region labelItem
            // 
            // labelItem
            // 
            labelItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelItem.Location = new System.Drawing.Point(12, 70);
            labelItem.Name = "labelItem";
            labelItem.Size = new System.Drawing.Size(100, 28);
            labelItem.TabIndex = 89;
            labelItem.Text = "TEXTSTRING:";
            labelItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelItem.TextStringID = 463;
            #endregion

            #region textControl2
            // 
            // textControl2
            // 
            textControl2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            textControl2.BackColor = System.Drawing.SystemColors.Control;
            textControl2.BorderStyle = BorderStyle.None;
            textControl2.CheckTextSearched = false;
            textControl2.DisabledForeColor = System.Drawing.Color.Blue;
            textControl2.Enabled = false;
            textControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textControl2.ForeColor = System.Drawing.Color.Blue;
            textControl2.Location = new System.Drawing.Point(229, 46);
            textControl2.Name = "textControl2";
            textControl2.OldValue = null;
            textControl2.Size = new System.Drawing.Size(670, 13);
            textControl2.TabIndex = 95;
            textControl2.Value = ((object)(resources.GetObject("textControl2.Value")));
            #endregion

            #region textCustomer
            // 
            // textCustomer
            // 
            textCustomer.CharacterCasing = CharacterCasing.Upper;
            textCustomer.CheckTextSearched = false;
            textCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            textCustomer.EmptyIsValid = true;
            textCustomer.FieldDisplay = "TEXTSTRING";
            textCustomer.FieldName = string.Empty;
            textCustomer.FirstFilter = "CUSTOMER_TYPE='1'";
            textCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textCustomer.FoundIsValid = true;
            textCustomer.Location = new System.Drawing.Point(123, 42);
            textCustomer.MaxLength = 32;
            textCustomer.Name = "textCustomer";
            textCustomer.OldValue = null;
            textCustomer.Size = new System.Drawing.Size(100, 20);
            textCustomer.TabIndex = 1;
            textCustomer.TableName = "CBCUSTOMER";
            textCustomer.TextDisplay = textControl2;
            textCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textCustomer.Value = ((object)(resources.GetObject("textCustomer.Value")));
            #endregion

            #region labelCustomer
            // 
            // labelCustomer
            // 
            labelCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelCustomer.Location = new System.Drawing.Point(12, 38);
            labelCustomer.Name = "labelCustomer";
            labelCustomer.Size = new System.Drawing.Size(100, 28);
            labelCustomer.TabIndex = 94;
            labelCustomer.Text = "CUSTOMER:";
            labelCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelCustomer.TextStringID = 540;
            #endregion

            #region endDT
            // 
            // endDT
            // 
            endDT.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            endDT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            endDT.InsertKeyMode = InsertKeyMode.Overwrite;
            endDT.Location = new System.Drawing.Point(351, 106);
            endDT.Mask = "yyyy/MM/dd";
            endDT.Name = "endDT";
            endDT.OldValue = null;
            endDT.Size = new System.Drawing.Size(100, 20);
            endDT.TabIndex = 4;
            endDT.Value = ((object)(resources.GetObject("endDT.Value")));
            #endregion

            #region labelEndDT
            // 
            // labelEndDT
            // 
            labelEndDT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelEndDT.Location = new System.Drawing.Point(245, 102);
            labelEndDT.Name = "labelEndDT";
            labelEndDT.Size = new System.Drawing.Size(100, 28);
            labelEndDT.TabIndex = 97;
            labelEndDT.Text = "ENDDATE:";
            labelEndDT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelEndDT.TextStringID = 272;
            #endregion

            #region startDT
            // 
            // startDT
            // 
            startDT.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            startDT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            startDT.InsertKeyMode = InsertKeyMode.Overwrite;
            startDT.Location = new System.Drawing.Point(123, 106);
            startDT.Mask = "yyyy/MM/dd";
            startDT.Name = "startDT";
            startDT.OldValue = null;
            startDT.Size = new System.Drawing.Size(100, 20);
            startDT.TabIndex = 3;
            startDT.Value = ((object)(resources.GetObject("startDT.Value")));
            #endregion

            #region labelStartDT
            // 
            // labelStartDT
            // 
            labelStartDT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelStartDT.Location = new System.Drawing.Point(12, 102);
            labelStartDT.Name = "labelStartDT";
            labelStartDT.Size = new System.Drawing.Size(100, 28);
            labelStartDT.TabIndex = 98;
            labelStartDT.Text = "STARTDATE:";
            labelStartDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelStartDT.TextStringID = 273;
            #endregion

            #region textControl3
            // 
            // textControl3
            // 
            textControl3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            textControl3.BackColor = System.Drawing.SystemColors.Control;
            textControl3.BorderStyle = BorderStyle.None;
            textControl3.CheckTextSearched = false;
            textControl3.DisabledForeColor = System.Drawing.Color.Blue;
            textControl3.Enabled = false;
            textControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textControl3.ForeColor = System.Drawing.Color.Blue;
            textControl3.Location = new System.Drawing.Point(229, 14);
            textControl3.Name = "textControl3";
            textControl3.OldValue = null;
            textControl3.Size = new System.Drawing.Size(670, 13);
            textControl3.TabIndex = 101;
            textControl3.Value = ((object)(resources.GetObject("textControl3.Value")));
            #endregion

            #region textProject
            // 
            // textProject
            // 
            textProject.CharacterCasing = CharacterCasing.Upper;
            textProject.CheckTextSearched = false;
            textProject.DisabledForeColor = System.Drawing.Color.Empty;
            textProject.FieldDisplay = "PJ_NAME";
            textProject.FieldName = string.Empty;
            textProject.Font = new System.Drawing.Font("Tahoma", 8.25F);
            textProject.FoundIsValid = true;
            textProject.Location = new System.Drawing.Point(123, 10);
            textProject.MaxLength = 32;
            textProject.Name = "textProject";
            textProject.OldValue = null;
            textProject.Size = new System.Drawing.Size(100, 20);
            textProject.TabIndex = 0;
            textProject.TableName = "CBPROJECT";
            textProject.TextDisplay = textControl3;
            textProject.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textProject.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textProject.Value = ((object)(resources.GetObject("textProject.Value")));
            #endregion

            #region labelProject
            // 
            // labelProject
            // 
            labelProject.Font = new System.Drawing.Font("Tahoma", 8.25F);
            labelProject.Location = new System.Drawing.Point(12, 6);
            labelProject.Name = "labelProject";
            labelProject.Size = new System.Drawing.Size(100, 28);
            labelProject.TabIndex = 100;
            labelProject.Text = "PJ_NAME:";
            labelProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelProject.TextStringID = 416;
            #endregion

            #region ReportStandard_ClientSize
            // 
            // FormKCD20Viewer
            // 
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "ITEM==\" \"";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(dynamicFontColorClass1);
            Name = "FormKCD20Viewer";
            #endregion

            #region Kết thúc.
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            #endregion
        }
        #endregion

    }
}
