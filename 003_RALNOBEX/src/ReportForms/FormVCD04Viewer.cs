/*
 * Shows a stock report that can be filtered by item group, warehouse, item code and an end working
 * date. The constructor fills the date picker from the shared EZInstance.EndWorkingDate.
 * OnGenerateColumns defines the grid columns and their captions. OnMakeReport writes the chosen
 * date back to that shared state and loads LocalTable through ReportDataAccess.VCD04_Get.
 * OnSendParameters passes DateTimeString, which OnMakeReport builds, and one range caption per
 * filter into StimulReport.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormVCD04Viewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private TextControl tdFromItemCode;
        private TextSearch tsFromItemCode;
        private LabelControl lblFromItemCode;
        private TextDate tdEndWorkingDate;
        private LabelControl lblEndWorkingDate;
        private TextControl tdFromWarehouse;
        private TextSearch tsFromWarehouse;
        private LabelControl lblFromWarehouse;
        private TextControl tdFromItemGroup;
        private TextSearch tsFromItemGroup;
        private LabelControl lblFromItemGroup;

        public FormVCD04Viewer()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which first sets the picker to an empty string, so
            // the shared working date replaces that default.
            tdEndWorkingDate.Value = EZInstance.EndWorkingDate;
        }
        protected override void OnGenerateColumns()
        {
            // Clearing first means repeated calls replace the language columns instead of adding
            // duplicates.
            this.DynamicLanguageColumns.Clear();

            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "colLocalLang"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "colForeignLang"));
            // Each row holds a column name, a caption made of text ids joined with " : ", a value
            // type, and a numeric format that is null for string columns.
            this.LocalColNames = new object[][] {
                new object[] { "NUM", EZInstance.GetTextString(340, false) + " : " + EZInstance.GetTextString(644, true), typeof(string), null },
                new object[] { "colLocalLang", EZInstance.GetTextString(340, false) + " : " + EZInstance.GetTextString(1184, false) + " : " + EZInstance.GetTextString(622, true), typeof(string), null },   // Local Language
                new object[] { "colForeignLang", EZInstance.GetTextString(340, false) + " : " + EZInstance.GetTextString(1184, false) + " : " + EZInstance.GetTextString(623, true), typeof(string), null },    // Foreign Language
                new object[] { "colItemGroup", EZInstance.GetTextString(340, false) + " : " + EZInstance.GetTextString(334, true), typeof(string), null },
                new object[] { "colLegalFormType", EZInstance.GetTextString(359, true), typeof(string), null },
                new object[] { "colItemCode", EZInstance.GetTextString(360, true), typeof(string), null },
                new object[] {"colQuantity", EZInstance.GetTextString(443, false) + " : " + EZInstance.GetTextString(335, true), typeof(decimal), EZInstance.TextNumericFormat.Quantity },
                new object[] {"colLocalAmount", EZInstance.GetTextString(443, false) + " : " + EZInstance.GetTextString(968, true), typeof(decimal), EZInstance.TextNumericFormat.LocalAmount }
            };
            // The base call comes after both lists are filled so it sees this form's column
            // definitions.
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // The cast expects the picker to hold a DateTime. Storing it back means the next
            // viewer built by the constructor starts from this date.
            EZInstance.EndWorkingDate = (DateTime)this.tdEndWorkingDate.Value;
            // The caption shows the date, the short weekday, the time and the UTC offset.
            this.DateTimeString = EZInstance.GetReportString(272) + " : " + string.Format("{0:yyyy-MM-dd (ddd) HH:mm:ss (zzz)}", this.tdEndWorkingDate.Value);
            ReportDataAccess reportObject = new ReportDataAccess();
            // Each search box passes its single code as a filter, together with the subsidiaries
            // and the default language.
            this.LocalTable = reportObject.VCD04_Get(EZInstance.Subsidiaries, this.tdEndWorkingDate.Value, this.tsFromItemGroup.Value, this.tsFromWarehouse.Value, this.tsFromItemCode.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = DateTimeString;

            // An empty filter gives an empty caption. Otherwise the caption is the label text, the
            // merged code and looked-up name, then " ~ " plus the code and "(~)".
            if (string.IsNullOrEmpty(this.tsFromWarehouse.Value.ToString()))
            {
                this.StimulReport["WarehouseRange"] = string.Empty;
            }
            else
            {
                this.StimulReport["WarehouseRange"] = EZInstance.GetReportString(1300) + " : " + EZInstance.MergeReportString(this.tdFromWarehouse.Value, this.tsFromWarehouse.GetFieldData("LocalName")) + " ~ " + this.tsFromWarehouse.Value + "(~)";
            }

            // Same pattern for the item code, except the name comes from the colForeignLang field.
            if (string.IsNullOrEmpty(this.tsFromItemCode.Value.ToString()))
            {
                this.StimulReport["ItemCodeRange"] = string.Empty;
            }
            else
            {
                this.StimulReport["ItemCodeRange"] = EZInstance.GetReportString(1301) + " : " + EZInstance.MergeReportString(this.tdFromItemCode.Value, this.tsFromItemCode.GetFieldData("colForeignLang")) + " ~ " + this.tsFromItemCode.Value + "(~)";
            }

            // Same pattern for the item group, using the ItemGroup field.
            if (string.IsNullOrEmpty(this.tsFromItemGroup.Value.ToString()))
            {
                this.StimulReport["ItemGroupRange"] = string.Empty;
            }
            else
            {
                this.StimulReport["ItemGroupRange"] = EZInstance.GetReportString(419) + " : " + EZInstance.MergeReportString(this.tdFromItemGroup.Value, this.tsFromItemGroup.GetFieldData("ItemGroup")) + " ~ " + this.tsFromItemGroup.Value + "(~)";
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
        /// Each search box points its TextDisplay at the disabled blue text box beside it, where
        /// the looked-up name for the entered code is shown. Layout is suspended while the controls
        /// are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DynamicFontColorClass dynamicFontColor = new DynamicFontColorClass();
            this.tdFromItemCode = new TextControl();
            this.tsFromItemCode = new TextSearch();
            this.lblFromItemCode = new LabelControl();
            this.tdEndWorkingDate = new TextDate();
            this.lblEndWorkingDate = new LabelControl();
            this.tdFromWarehouse = new TextControl();
            this.tsFromWarehouse = new TextSearch();
            this.lblFromWarehouse = new LabelControl();
            this.tdFromItemGroup = new TextControl();
            this.tsFromItemGroup = new TextSearch();
            this.lblFromItemGroup = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tdFromItemGroup);
            this.ReportContainer.Panel1.Controls.Add(this.tsFromItemGroup);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromItemGroup);
            this.ReportContainer.Panel1.Controls.Add(this.tdFromWarehouse);
            this.ReportContainer.Panel1.Controls.Add(this.tsFromWarehouse);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromWarehouse);
            this.ReportContainer.Panel1.Controls.Add(this.tdEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.tdFromItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.tsFromItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromItemCode);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // tdFromItemCode
            // 
            this.tdFromItemCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tdFromItemCode.BackColor = SystemColors.Control;
            this.tdFromItemCode.BorderStyle = BorderStyle.None;
            this.tdFromItemCode.CheckTextSearched = false;
            this.tdFromItemCode.DisabledForeColor = Color.Blue;
            this.tdFromItemCode.Enabled = false;
            this.tdFromItemCode.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tdFromItemCode.ForeColor = Color.Blue;
            this.tdFromItemCode.Location = new Point(229, 78);
            this.tdFromItemCode.Name = "tdFromItemCode";
            this.tdFromItemCode.OldValue = null;
            this.tdFromItemCode.Size = new Size(458, 13);
            this.tdFromItemCode.TabIndex = 5;
            this.tdFromItemCode.Value = string.Empty;
            // 
            // tsFromItemCode
            // 
            this.tsFromItemCode.CharacterCasing = CharacterCasing.Upper;
            this.tsFromItemCode.CheckTextSearched = false;
            this.tsFromItemCode.DisabledForeColor = Color.Empty;
            this.tsFromItemCode.EmptyIsValid = true;
            this.tsFromItemCode.FieldDisplay = "colLocalLang";
            this.tsFromItemCode.FieldName = string.Empty;
            this.tsFromItemCode.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tsFromItemCode.FoundIsValid = true;
            this.tsFromItemCode.Location = new Point(123, 74);
            this.tsFromItemCode.MaxLength = 32;
            this.tsFromItemCode.Name = "tsFromItemCode";
            this.tsFromItemCode.OldValue = null;
            this.tsFromItemCode.Size = new Size(100, 20);
            this.tsFromItemCode.TabIndex = 2;
            this.tsFromItemCode.TableName = "Item";
            this.tsFromItemCode.TextDisplay = this.tdFromItemCode;
            this.tsFromItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsFromItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsFromItemCode.Value = string.Empty;
            // 
            // lblFromItemCode
            // 
            this.lblFromItemCode.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblFromItemCode.Location = new Point(12, 70);
            this.lblFromItemCode.Name = "lblFromItemCode";
            this.lblFromItemCode.Size = new Size(100, 28);
            this.lblFromItemCode.TabIndex = 87;
            this.lblFromItemCode.Text = "Item Code";
            this.lblFromItemCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblFromItemCode.TextStringID = 1301;
            // 
            // tdEndWorkingDate
            // 
            this.tdEndWorkingDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.tdEndWorkingDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tdEndWorkingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.tdEndWorkingDate.Location = new Point(123, 106);
            this.tdEndWorkingDate.Mask = "0000-00-00";
            this.tdEndWorkingDate.Name = "tdEndWorkingDate";
            this.tdEndWorkingDate.OldValue = null;
            this.tdEndWorkingDate.Size = new Size(100, 20);
            this.tdEndWorkingDate.TabIndex = 3;
            this.tdEndWorkingDate.Value = string.Empty;
            // 
            // lblEndWorkingDate
            // 
            this.lblEndWorkingDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblEndWorkingDate.Location = new Point(12, 102);
            this.lblEndWorkingDate.Name = "lblEndWorkingDate";
            this.lblEndWorkingDate.Size = new Size(100, 28);
            this.lblEndWorkingDate.TabIndex = 98;
            this.lblEndWorkingDate.Text = "Working Date";
            this.lblEndWorkingDate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblEndWorkingDate.TextStringID = 272;
            // 
            // tdFromWarehouse
            // 
            this.tdFromWarehouse.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tdFromWarehouse.BackColor = SystemColors.Control;
            this.tdFromWarehouse.BorderStyle = BorderStyle.None;
            this.tdFromWarehouse.CheckTextSearched = false;
            this.tdFromWarehouse.DisabledForeColor = Color.Blue;
            this.tdFromWarehouse.Enabled = false;
            this.tdFromWarehouse.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tdFromWarehouse.ForeColor = Color.Blue;
            this.tdFromWarehouse.Location = new Point(229, 46);
            this.tdFromWarehouse.Name = "tdFromWarehouse";
            this.tdFromWarehouse.OldValue = null;
            this.tdFromWarehouse.Size = new Size(458, 13);
            this.tdFromWarehouse.TabIndex = 3;
            this.tdFromWarehouse.Value = string.Empty;
            // 
            // tsFromWarehouse
            // 
            this.tsFromWarehouse.CharacterCasing = CharacterCasing.Upper;
            this.tsFromWarehouse.CheckTextSearched = false;
            this.tsFromWarehouse.DisabledForeColor = Color.Empty;
            this.tsFromWarehouse.EmptyIsValid = true;
            this.tsFromWarehouse.FieldDisplay = "WarehouseName";
            this.tsFromWarehouse.FieldName = string.Empty;
            this.tsFromWarehouse.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tsFromWarehouse.FoundIsValid = true;
            this.tsFromWarehouse.Location = new Point(123, 42);
            this.tsFromWarehouse.MaxLength = 32;
            this.tsFromWarehouse.Name = "tsFromWarehouse";
            this.tsFromWarehouse.OldValue = null;
            this.tsFromWarehouse.Size = new Size(100, 20);
            this.tsFromWarehouse.TabIndex = 1;
            this.tsFromWarehouse.TableName = "Warehouse";
            this.tsFromWarehouse.TextDisplay = this.tdFromWarehouse;
            this.tsFromWarehouse.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsFromWarehouse.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsFromWarehouse.Value = string.Empty;
            // 
            // lblFromWarehouse
            // 
            this.lblFromWarehouse.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblFromWarehouse.Location = new Point(12, 38);
            this.lblFromWarehouse.Name = "lblFromWarehouse";
            this.lblFromWarehouse.Size = new Size(100, 28);
            this.lblFromWarehouse.TabIndex = 105;
            this.lblFromWarehouse.Text = "Warehouse";
            this.lblFromWarehouse.TextAlign = ContentAlignment.MiddleLeft;
            this.lblFromWarehouse.TextStringID = 1300;
            // 
            // tdFromItemGroup
            // 
            this.tdFromItemGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tdFromItemGroup.BackColor = SystemColors.Control;
            this.tdFromItemGroup.BorderStyle = BorderStyle.None;
            this.tdFromItemGroup.CheckTextSearched = false;
            this.tdFromItemGroup.DisabledForeColor = Color.Blue;
            this.tdFromItemGroup.Enabled = false;
            this.tdFromItemGroup.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tdFromItemGroup.ForeColor = Color.Blue;
            this.tdFromItemGroup.Location = new Point(229, 14);
            this.tdFromItemGroup.Name = "tdFromItemGroup";
            this.tdFromItemGroup.OldValue = null;
            this.tdFromItemGroup.Size = new Size(458, 13);
            this.tdFromItemGroup.TabIndex = 107;
            this.tdFromItemGroup.Value = string.Empty;
            // 
            // tsFromItemGroup
            // 
            this.tsFromItemGroup.CharacterCasing = CharacterCasing.Upper;
            this.tsFromItemGroup.CheckTextSearched = false;
            this.tsFromItemGroup.DisabledForeColor = Color.Empty;
            this.tsFromItemGroup.EmptyIsValid = true;
            this.tsFromItemGroup.FieldDisplay = "ItemGroupName";
            this.tsFromItemGroup.FieldName = string.Empty;
            this.tsFromItemGroup.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.tsFromItemGroup.FoundIsValid = true;
            this.tsFromItemGroup.Location = new Point(123, 10);
            this.tsFromItemGroup.MaxLength = 32;
            this.tsFromItemGroup.Name = "tsFromItemGroup";
            this.tsFromItemGroup.OldValue = null;
            this.tsFromItemGroup.Size = new Size(100, 20);
            this.tsFromItemGroup.TabIndex = 0;
            this.tsFromItemGroup.TableName = "ItemGroup";
            this.tsFromItemGroup.TextDisplay = this.tdFromItemGroup;
            this.tsFromItemGroup.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsFromItemGroup.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsFromItemGroup.Value = string.Empty;
            // 
            // lblFromItemGroup
            // 
            this.lblFromItemGroup.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblFromItemGroup.Location = new Point(12, 6);
            this.lblFromItemGroup.Name = "lblFromItemGroup";
            this.lblFromItemGroup.Size = new Size(100, 28);
            this.lblFromItemGroup.TabIndex = 108;
            this.lblFromItemGroup.Text = "Item Group";
            this.lblFromItemGroup.TextAlign = ContentAlignment.MiddleLeft;
            this.lblFromItemGroup.TextStringID = 419;
            // 
            // FormVCD04Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            dynamicFontColor.DynamicBackColor = Color.White;
            dynamicFontColor.DynamicFontColor = Color.Black;
            dynamicFontColor.DynamicFontColorCondition = string.Empty;
            dynamicFontColor.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor);
            this.Name = "FormVCD04Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
