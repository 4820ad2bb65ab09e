/*
 * A report viewer form for a warehouse, client and item code filter and a cut-off date. The
 * constructor fills the date box from EZInstance.EndWorkingDate. OnGenerateColumns declares the
 * grid columns. OnMakeReport saves the date, builds DateTimeString and loads LocalTable through
 * ReportDataAccess.WCD02_Get. OnSendParameters then writes report variables, reusing the
 * DateTimeString that OnMakeReport set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormWCD02Viewer : RALNOBEX.Controls.FormReportViewer
    {
        private IContainer components;
        private Controls.TextControl textItemName;
        /// <summary>
        /// Search box over table FD_NB whose TextDisplay is textItemName, so the read-only name box
        /// beside it belongs to this code.
        /// </summary>
        private Controls.TextSearch textItemCode;
        private Controls.LabelControl label3;
        private Controls.TextDate textDocumentToDate;
        private Controls.LabelControl label2;
        private Controls.TextControl textClientName;
        private Controls.TextSearch textClientCode;
        private Controls.LabelControl label1;
        private Controls.TextControl textWarehouseName;
        private Controls.TextSearch textWarehouseCode;
        private Controls.LabelControl label4;

        #region "Form Default"
        public FormWCD02Viewer()
        {
            // The controls must exist before the stored end date is written into the date box, and
            // that write replaces the value loaded from resources.
            InitializeComponent();
            ///
            /// Default Value
            /// 
            textDocumentToDate.Value = EZInstance.EndWorkingDate;
            
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCD02Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            this.textItemName = new RALNOBEX.Controls.TextControl();
            this.textItemCode = new RALNOBEX.Controls.TextSearch();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.textDocumentToDate = new RALNOBEX.Controls.TextDate();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.textClientName = new RALNOBEX.Controls.TextControl();
            this.textClientCode = new RALNOBEX.Controls.TextSearch();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.textWarehouseName = new RALNOBEX.Controls.TextControl();
            this.textWarehouseCode = new RALNOBEX.Controls.TextSearch();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textWarehouseName);
            this.ReportContainer.Panel1.Controls.Add(this.textWarehouseCode);
            this.ReportContainer.Panel1.Controls.Add(this.label4);
            this.ReportContainer.Panel1.Controls.Add(this.textClientName);
            this.ReportContainer.Panel1.Controls.Add(this.textClientCode);
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.Panel1.Controls.Add(this.textDocumentToDate);
            this.ReportContainer.Panel1.Controls.Add(this.label2);
            this.ReportContainer.Panel1.Controls.Add(this.textItemName);
            this.ReportContainer.Panel1.Controls.Add(this.textItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.label3);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // textItemName
            // 
            this.textItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textItemName.BackColor = System.Drawing.SystemColors.Control;
            this.textItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textItemName.CheckTextSearched = false;
            this.textItemName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textItemName.Enabled = false;
            this.textItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textItemName.ForeColor = System.Drawing.Color.Blue;
            this.textItemName.Location = new System.Drawing.Point(229, 78);
            this.textItemName.Name = "textItemName";
            this.textItemName.OldValue = null;
            this.textItemName.Size = new System.Drawing.Size(670, 13);
            this.textItemName.TabIndex = 5;
            this.textItemName.Value = ((object)(resources.GetObject("textItemName.Value")));
            // 
            // textItemCode
            // 
            this.textItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textItemCode.CheckTextSearched = false;
            this.textItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textItemCode.EmptyIsValid = true;
            this.textItemCode.FieldDisplay = "FD_NAME";
            this.textItemCode.FieldName = string.Empty;
            this.textItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textItemCode.FoundIsValid = true;
            this.textItemCode.Location = new System.Drawing.Point(123, 74);
            this.textItemCode.MaxLength = 32;
            this.textItemCode.Name = "textItemCode";
            this.textItemCode.OldValue = null;
            this.textItemCode.Size = new System.Drawing.Size(100, 20);
            this.textItemCode.TabIndex = 4;
            this.textItemCode.TableName = "FD_NB";
            this.textItemCode.TextDisplay = this.textItemName;
            this.textItemCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textItemCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textItemCode.Value = ((object)(resources.GetObject("textItemCode.Value")));
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 28);
            this.label3.TabIndex = 87;
            this.label3.Text = "供应商编码：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 332;
            // 
            // textDocumentToDate
            // 
            this.textDocumentToDate.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            this.textDocumentToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDocumentToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDocumentToDate.Location = new System.Drawing.Point(123, 106);
            this.textDocumentToDate.Mask = "0000/00/00";
            this.textDocumentToDate.Name = "textDocumentToDate";
            this.textDocumentToDate.OldValue = null;
            this.textDocumentToDate.Size = new System.Drawing.Size(100, 20);
            this.textDocumentToDate.TabIndex = 6;
            this.textDocumentToDate.Value = ((object)(resources.GetObject("textDocumentToDate.Value")));
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 28);
            this.label2.TabIndex = 98;
            this.label2.Text = "日期：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 272;
            // 
            // textClientName
            // 
            this.textClientName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textClientName.BackColor = System.Drawing.SystemColors.Control;
            this.textClientName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textClientName.CheckTextSearched = false;
            this.textClientName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textClientName.Enabled = false;
            this.textClientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textClientName.ForeColor = System.Drawing.Color.Blue;
            this.textClientName.Location = new System.Drawing.Point(229, 46);
            this.textClientName.Name = "textClientName";
            this.textClientName.OldValue = null;
            this.textClientName.Size = new System.Drawing.Size(670, 13);
            this.textClientName.TabIndex = 3;
            this.textClientName.Value = ((object)(resources.GetObject("textClientName.Value")));
            // 
            // textClientCode
            // 
            this.textClientCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textClientCode.CheckTextSearched = false;
            this.textClientCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textClientCode.EmptyIsValid = true;
            this.textClientCode.FieldDisplay = "SP_NAME";
            this.textClientCode.FieldName = string.Empty;
            this.textClientCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textClientCode.FoundIsValid = true;
            this.textClientCode.Location = new System.Drawing.Point(123, 42);
            this.textClientCode.MaxLength = 32;
            this.textClientCode.Name = "textClientCode";
            this.textClientCode.OldValue = null;
            this.textClientCode.Size = new System.Drawing.Size(100, 20);
            this.textClientCode.TabIndex = 2;
            this.textClientCode.TableName = "SP_B";
            this.textClientCode.TextDisplay = this.textClientName;
            this.textClientCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textClientCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textClientCode.Value = ((object)(resources.GetObject("textClientCode.Value")));
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 28);
            this.label1.TabIndex = 105;
            this.label1.Text = "客户编码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 426;
            // 
            // textWarehouseName
            // 
            this.textWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.textWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textWarehouseName.CheckTextSearched = false;
            this.textWarehouseName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textWarehouseName.Enabled = false;
            this.textWarehouseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.textWarehouseName.Location = new System.Drawing.Point(229, 14);
            this.textWarehouseName.Name = "textWarehouseName";
            this.textWarehouseName.OldValue = null;
            this.textWarehouseName.Size = new System.Drawing.Size(670, 13);
            this.textWarehouseName.TabIndex = 1;
            this.textWarehouseName.Value = ((object)(resources.GetObject("textWarehouseName.Value")));
            // 
            // textWarehouseCode
            // 
            this.textWarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textWarehouseCode.CheckTextSearched = false;
            this.textWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textWarehouseCode.EmptyIsValid = true;
            this.textWarehouseCode.FieldDisplay = "WH_NAME";
            this.textWarehouseCode.FieldName = string.Empty;
            this.textWarehouseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textWarehouseCode.FoundIsValid = true;
            this.textWarehouseCode.Location = new System.Drawing.Point(123, 10);
            this.textWarehouseCode.MaxLength = 32;
            this.textWarehouseCode.Name = "textWarehouseCode";
            this.textWarehouseCode.OldValue = null;
            this.textWarehouseCode.Size = new System.Drawing.Size(100, 20);
            this.textWarehouseCode.TabIndex = 0;
            this.textWarehouseCode.TableName = "WH_B";
            this.textWarehouseCode.TextDisplay = this.textWarehouseName;
            this.textWarehouseCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textWarehouseCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textWarehouseCode.Value = ((object)(resources.GetObject("textWarehouseCode.Value")));
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(12, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 28);
            this.label4.TabIndex = 108;
            this.label4.Text = "仓库：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TextStringID = 425;
            // 
            // FormWCD02Viewer
            // 
            CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "ITEM_STATUS='A'";
            dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass);
            this.Name = "FormWCD02Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region "Form Event"
        /// <summary>
        /// Each colString row holds a field name, a header, an alignment and a numeric format or
        /// null; the WAREHOUSE row also carries a fifth element, false. Headers join three text
        /// strings with "-".
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            // FD_NAME is paired with the local language and FD_NAME2 with the foreign one, and
            // Clear keeps repeated calls from adding the pairs twice.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FD_NAME"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FD_NAME2"));
            //
            object[][] colString = {
                new object[] {"txtItemCode", string.Concat(EZInstance.GetTextString(340, false), @"-", EZInstance.GetTextString(340, false), @"-", EZInstance.GetTextString(644, true)),
                    "left", null},
                new object[] {"FD_NAME", string.Concat(EZInstance.GetTextString(340, false), @"-", EZInstance.GetTextString(1184, false), @"-", EZInstance.GetTextString(622, true)),
                    "left", null},
                new object[] {"FD_NAME2", string.Concat(EZInstance.GetTextString(340, false), @"-", EZInstance.GetTextString(1184, false), @"-", EZInstance.GetTextString(623, true)),
                    "left", null},
                new object[] {"WAREHOUSE", string.Concat(EZInstance.GetTextString(340, false), @"-", EZInstance.GetTextString(340, false), @"-", EZInstance.GetTextString(334, true)),"left", null, false},
                new object[] {"QTY", EZInstance.GetTextString(443, true), "right", EZInstance.TextNumericFormat.Quantity}
            };
            //
            LocalColNames = colString;
            // LocalColNames is assigned before the base call runs.
            base.OnGenerateColumns();
        }
        /// <summary>
        /// An empty date box makes no report. Saving the date first means the next
        /// opening of this form starts with the same cut-off date.
        /// </summary>
        protected override void OnMakeReport()
        {
            // A null value or any value that is not a DateTime fails the test, so EndWorkingDate
            // and LocalTable are left as they were.
            if (!(textDocumentToDate.Value is DateTime))
                return;
            ///
            /// Save Setting
            /// 
            EZInstance.EndWorkingDate = (DateTime)textDocumentToDate.Value;

            ///
            /// Make Report
            /// 
            DateTimeString = EZInstance.GetReportString(272) + ":" + string.Format("{0:yyyy/MM/dd}", textDocumentToDate.Value);
            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            // The three code values go in as they stand, so a blank box passes an empty code
            // rather than being left out of the call.
            LocalTable = reportDataAccess.WCD02_Get(EZInstance.Subsidiaries, textDocumentToDate.Value, textWarehouseCode.Value, textClientCode.Value, textItemCode.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }
        /// <summary>
        /// Each filter variable is empty when its code box is blank; otherwise it is a report
        /// label, then the merged shown and looked-up names, then the code in brackets.
        /// </summary>
        protected override void OnSendParameters()
        {
            // This is the date text built in OnMakeReport, so it reflects the date of the last
            // report made, not whatever the box holds now.
            StimulReport["DateTimeVal"] = DateTimeString;
            //
            if (string.IsNullOrEmpty(textWarehouseCode.Value.ToString()))
                StimulReport["WarehouseVal"] = string.Empty;
            else StimulReport["WarehouseVal"] = EZInstance.GetReportString(365) + ":" +
                EZInstance.MergeReportString(textWarehouseName.Value, textWarehouseCode.GetFieldData("WH_NAME")) +
                "(" + textWarehouseCode.Value + ")";
            //
            if (string.IsNullOrEmpty(textClientCode.Value.ToString()))
                StimulReport["ClientVal"] = string.Empty;
            else StimulReport["ClientVal"] = EZInstance.GetReportString(426) + ":" +
                EZInstance.MergeReportString(textClientName.Value, textClientCode.GetFieldData("SP_NAME")) +
                "(" + textClientCode.Value + ")";

            //
            if (string.IsNullOrEmpty(textItemCode.Value.ToString()))
                StimulReport["ItemVal"] = string.Empty;
            else StimulReport["ItemVal"] = EZInstance.GetReportString(340) + ":" +
                EZInstance.MergeReportString(textItemName.Value, textItemCode.GetFieldData("FD_NAME2")) +
                "(" + textItemCode.Value + ")";
        }
        #endregion
    }
}
