/*
 * A report form takes an item group, an item subgroup, an item code and a date, and fills a
 * Stimulsoft report with item quantities. The constructor starts the date from
 * EZInstance.EndWorkingDate. OnGenerateColumns sets out the columns, and OnMakeReport loads
 * LocalTable through ReportDataAccess.WCD03_Get. OnSendParameters passes the report parameters,
 * reading the DateTimeString that OnMakeReport sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    public class FormWCD03Viewer : FormReportViewer
    {
        private IContainer components;
        private TextControl txtToItemCode_Name;
        /// <summary>
        /// Each _Code30 search box is linked to the disabled _Name box beside it through
        /// TextDisplay in InitializeComponent. The _Name box shows the name found for the typed
        /// code.
        /// </summary>
        private TextSearch txtToItemCode_Code30;
        private LabelControl lblToItemCode;
        private TextDate txtDate;
        private LabelControl lblDate;
        private TextControl txtToItemGroupCode_Name;
        private TextSearch txtToItemGroupCode_Code30;
        private LabelControl lblToItemGroupCode;
        private TextControl txtToItemSubGroupCode_Name;
        private TextSearch txtToItemSubGroupCode_Code30;
        private LabelControl lblToItemSubGroupCode;

        public FormWCD03Viewer()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the shared working date replaces the value
            // the designer loaded from resources.
            this.txtDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // The list is cleared first so that calling this again does not add the two language
            // columns twice.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Local_Name"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Name"));

            // Each row holds a field name, a caption joined from text strings, a string setting
            // and a numeric format. Only the three quantity rows carry a format (Quantity); the
            // text rows pass null.
            this.LocalColNames = new object[][]
            {
                new object[] {StringDecryptor.Get(-1796292487), EZInstance.GetTextString(340) + " " + EZInstance.GetTextString(340) + " " + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null},
                new object[] {"Local_Name", EZInstance.GetTextString(340) + " " + EZInstance.GetTextString(1184) + " " + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796317901), null},
                new object[] {"Name", EZInstance.GetTextString(340) + " " + EZInstance.GetTextString(1184) + " " + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796317901), null},
                new object[] {"Local_Address", EZInstance.GetTextString(340) + " " + EZInstance.GetTextString(340) + " " + EZInstance.GetTextString(334, true), StringDecryptor.Get(-1796289685), null},

                new object[] {"First_Qty", EZInstance.GetTextString(443) + " " + EZInstance.GetTextString(1973, true), "200", EZInstance.TextNumericFormat.Quantity},
                new object[] {"Last_Qty", EZInstance.GetTextString(443) + " " + EZInstance.GetTextString(1950, true), "200", EZInstance.TextNumericFormat.Quantity},
                new object[] {"Balance_Qty", EZInstance.GetTextString(1386, true), "200", EZInstance.TextNumericFormat.Quantity},
            };

            // The base call comes last so that it sees the columns set above.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Saves the chosen date as the shared working date, so the next time this form opens
            // the constructor starts from it. An empty date box makes no report.
            if (!(this.txtDate.Value is DateTime))
            {
                return;
            }
            EZInstance.EndWorkingDate = (DateTime)this.txtDate.Value;

            // The date is written as day-month-year with 24-hour time and seconds, after the
            // caption for text string 272.
            this.DateTimeString = EZInstance.GetReportString(272) + ": " + string.Format("{0:dd-MM-yyyy HH:mm:ss}", this.txtDate.Value);
            NorvaVel.ReportDataAccess accReport = new NorvaVel.ReportDataAccess();
            // The filters are passed in the order group, subgroup, item, next to the subsidiaries,
            // user name and default language. The code boxes are set with EmptyIsValid, so a
            // filter may be empty.
            this.LocalTable = accReport.WCD03_Get(EZInstance.Subsidiaries, this.txtDate.Value, this.txtToItemGroupCode_Code30.Value, this.txtToItemSubGroupCode_Code30.Value, this.txtToItemCode_Code30.Value, EZInstance.UserName, EZInstance.DefLanguage);
            // LocalTable must be filled before the base method runs, because the base builds the
            // report from it.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["P_DateTimeString"] = this.DateTimeString;

            // A filter parameter is set only when its code is not empty. For code A1 the text
            // reads "caption: merged name [A1] ", with a trailing space.
            if (!string.IsNullOrEmpty(this.txtToItemGroupCode_Code30.Value.ToString()))
            {
                this.StimulReport["P_Filter1"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(this.txtToItemGroupCode_Name.Value, this.txtToItemGroupCode_Code30.GetFieldData(StringDecryptor.Get(-1796244658))) + " [" + this.txtToItemGroupCode_Code30.Value + "] ";
            }

            if (!string.IsNullOrEmpty(this.txtToItemSubGroupCode_Code30.Value.ToString()))
            {
                this.StimulReport["P_Filter2"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(this.txtToItemSubGroupCode_Name.Value, this.txtToItemSubGroupCode_Code30.GetFieldData(StringDecryptor.Get(-1796273847))) + " [" + this.txtToItemSubGroupCode_Code30.Value + "] ";
            }

            if (!string.IsNullOrEmpty(this.txtToItemCode_Code30.Value.ToString()))
            {
                this.StimulReport["P_Filter3"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(this.txtToItemCode_Name.Value, this.txtToItemCode_Code30.GetFieldData("Name")) + " [" + this.txtToItemCode_Code30.Value + "] ";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's container is disposed here; the controls are released through
            // base.Dispose.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are laid out in rows: group at y 10, subgroup at 42, item at 74 and date at
        /// 106. All of them sit in Panel1, whose splitter is at 136. Layout is suspended while
        /// properties are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormWCD03Viewer));
            DynamicFontColorClass dynamicFontColorClass1 = new DynamicFontColorClass();
            this.txtToItemCode_Name = new TextControl();
            this.txtToItemCode_Code30 = new TextSearch();
            this.lblToItemCode = new LabelControl();
            this.txtDate = new TextDate();
            this.lblDate = new LabelControl();
            this.txtToItemGroupCode_Name = new TextControl();
            this.txtToItemGroupCode_Code30 = new TextSearch();
            this.lblToItemGroupCode = new LabelControl();
            this.lblToItemSubGroupCode = new LabelControl();
            this.txtToItemSubGroupCode_Name = new TextControl();
            this.txtToItemSubGroupCode_Code30 = new TextSearch();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtToItemGroupCode_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txtToItemGroupCode_Code30);
            this.ReportContainer.Panel1.Controls.Add(this.lblToItemGroupCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtToItemSubGroupCode_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txtToItemSubGroupCode_Code30);
            this.ReportContainer.Panel1.Controls.Add(this.lblToItemSubGroupCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtToItemCode_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txtToItemCode_Code30);
            this.ReportContainer.Panel1.Controls.Add(this.lblToItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txtToItemCode_Name
            // 
            this.txtToItemCode_Name.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtToItemCode_Name.BackColor = SystemColors.Control;
            this.txtToItemCode_Name.BorderStyle = BorderStyle.None;
            this.txtToItemCode_Name.CheckTextSearched = false;
            this.txtToItemCode_Name.Enabled = false;
            this.txtToItemCode_Name.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtToItemCode_Name.ForeColor = Color.Blue;
            this.txtToItemCode_Name.Location = new Point(229, 78);
            this.txtToItemCode_Name.Name = StringDecryptor.Get(-1796325551);
            this.txtToItemCode_Name.OldValue = null;
            this.txtToItemCode_Name.Size = new Size(670, 13);
            this.txtToItemCode_Name.TabIndex = 5;
            this.txtToItemCode_Name.Value = resources.GetObject(StringDecryptor.Get(-1796325567));
            // 
            // txtToItemCode_Code30
            // 
            this.txtToItemCode_Code30.CharacterCasing = CharacterCasing.Upper;
            this.txtToItemCode_Code30.CheckTextSearched = false;
            this.txtToItemCode_Code30.DisabledForeColor = Color.Empty;
            this.txtToItemCode_Code30.EmptyIsValid = true;
            this.txtToItemCode_Code30.FieldDisplay = "Local_Name";
            this.txtToItemCode_Code30.FieldName = string.Empty;
            this.txtToItemCode_Code30.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtToItemCode_Code30.FoundIsValid = true;
            this.txtToItemCode_Code30.Location = new Point(123, 74);
            this.txtToItemCode_Code30.MaxLength = 32;
            this.txtToItemCode_Code30.Name = StringDecryptor.Get(-1796325525);
            this.txtToItemCode_Code30.OldValue = null;
            this.txtToItemCode_Code30.Size = new Size(100, 20);
            this.txtToItemCode_Code30.TabIndex = 4;
            this.txtToItemCode_Code30.TableName = StringDecryptor.Get(-1796298431);
            this.txtToItemCode_Code30.TextDisplay = this.txtToItemCode_Name;
            this.txtToItemCode_Code30.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToItemCode_Code30.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToItemCode_Code30.Value = resources.GetObject(StringDecryptor.Get(-1796325606));
            // 
            // lblToItemCode
            // 
            this.lblToItemCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblToItemCode.Location = new Point(12, 70);
            this.lblToItemCode.Name = StringDecryptor.Get(-1796325625);
            this.lblToItemCode.Size = new Size(100, 28);
            this.lblToItemCode.TabIndex = 87;
            this.lblToItemCode.Text = StringDecryptor.Get(-1796328946);
            this.lblToItemCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblToItemCode.TextStringID = 332;
            // 
            // txtDate
            // 
            this.txtDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtDate.Location = new Point(123, 106);
            this.txtDate.Mask = StringDecryptor.Get(-1796285778);
            this.txtDate.Name = StringDecryptor.Get(-1796281751);
            this.txtDate.OldValue = null;
            this.txtDate.Size = new Size(100, 20);
            this.txtDate.TabIndex = 7;
            this.txtDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // lblDate
            // 
            this.lblDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblDate.Location = new Point(12, 102);
            this.lblDate.Name = StringDecryptor.Get(-1796281793);
            this.lblDate.Size = new Size(100, 28);
            this.lblDate.TabIndex = 97;
            this.lblDate.Text = StringDecryptor.Get(-1796281811);
            this.lblDate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDate.TextStringID = 272;
            // 
            // txtToItemGroupCode_Name
            // 
            this.txtToItemGroupCode_Name.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtToItemGroupCode_Name.BackColor = SystemColors.Control;
            this.txtToItemGroupCode_Name.BorderStyle = BorderStyle.None;
            this.txtToItemGroupCode_Name.CheckTextSearched = false;
            this.txtToItemGroupCode_Name.Enabled = false;
            this.txtToItemGroupCode_Name.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtToItemGroupCode_Name.ForeColor = Color.Blue;
            this.txtToItemGroupCode_Name.Location = new Point(229, 14);
            this.txtToItemGroupCode_Name.Name = StringDecryptor.Get(-1796222057);
            this.txtToItemGroupCode_Name.OldValue = null;
            this.txtToItemGroupCode_Name.Size = new Size(670, 13);
            this.txtToItemGroupCode_Name.TabIndex = 1;
            this.txtToItemGroupCode_Name.Value = resources.GetObject(StringDecryptor.Get(-1796222076));
            // 
            // txtToItemGroupCode_Code30
            // 
            this.txtToItemGroupCode_Code30.CharacterCasing = CharacterCasing.Upper;
            this.txtToItemGroupCode_Code30.CheckTextSearched = false;
            this.txtToItemGroupCode_Code30.DisabledForeColor = Color.Empty;
            this.txtToItemGroupCode_Code30.EmptyIsValid = true;
            this.txtToItemGroupCode_Code30.FieldDisplay = StringDecryptor.Get(-1796330003);
            this.txtToItemGroupCode_Code30.FieldName = string.Empty;
            this.txtToItemGroupCode_Code30.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtToItemGroupCode_Code30.FoundIsValid = true;
            this.txtToItemGroupCode_Code30.Location = new Point(123, 10);
            this.txtToItemGroupCode_Code30.MaxLength = 32;
            this.txtToItemGroupCode_Code30.Name = StringDecryptor.Get(-1796222033);
            this.txtToItemGroupCode_Code30.OldValue = null;
            this.txtToItemGroupCode_Code30.Size = new Size(100, 20);
            this.txtToItemGroupCode_Code30.TabIndex = 0;
            this.txtToItemGroupCode_Code30.TableName = StringDecryptor.Get(-1796298408);
            this.txtToItemGroupCode_Code30.TextDisplay = this.txtToItemGroupCode_Name;
            this.txtToItemGroupCode_Code30.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToItemGroupCode_Code30.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToItemGroupCode_Code30.Value = resources.GetObject(StringDecryptor.Get(-1796222881));
            // 
            // lblToItemGroupCode
            // 
            this.lblToItemGroupCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblToItemGroupCode.Location = new Point(12, 6);
            this.lblToItemGroupCode.Name = StringDecryptor.Get(-1796222903);
            this.lblToItemGroupCode.Size = new Size(100, 28);
            this.lblToItemGroupCode.TabIndex = 108;
            this.lblToItemGroupCode.Text = StringDecryptor.Get(-1796220293);
            this.lblToItemGroupCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblToItemGroupCode.TextStringID = 425;
            // 
            // lblToItemSubGroupCode
            // 
            this.lblToItemSubGroupCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblToItemSubGroupCode.Location = new Point(12, 38);
            this.lblToItemSubGroupCode.Name = StringDecryptor.Get(-1796328283);
            this.lblToItemSubGroupCode.Size = new Size(100, 28);
            this.lblToItemSubGroupCode.TabIndex = 105;
            this.lblToItemSubGroupCode.Text = StringDecryptor.Get(-1796220265);
            this.lblToItemSubGroupCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblToItemSubGroupCode.TextStringID = 426;
            // 
            // txtToItemSubGroupCode_Name
            // 
            this.txtToItemSubGroupCode_Name.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtToItemSubGroupCode_Name.BackColor = SystemColors.Control;
            this.txtToItemSubGroupCode_Name.BorderStyle = BorderStyle.None;
            this.txtToItemSubGroupCode_Name.CheckTextSearched = false;
            this.txtToItemSubGroupCode_Name.Enabled = false;
            this.txtToItemSubGroupCode_Name.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtToItemSubGroupCode_Name.ForeColor = Color.Blue;
            this.txtToItemSubGroupCode_Name.Location = new Point(229, 46);
            this.txtToItemSubGroupCode_Name.Name = StringDecryptor.Get(-1796220401);
            this.txtToItemSubGroupCode_Name.OldValue = null;
            this.txtToItemSubGroupCode_Name.Size = new Size(670, 13);
            this.txtToItemSubGroupCode_Name.TabIndex = 3;
            this.txtToItemSubGroupCode_Name.Value = resources.GetObject(StringDecryptor.Get(-1796220358));
            // 
            // txtToItemSubGroupCode_Code30
            // 
            this.txtToItemSubGroupCode_Code30.CharacterCasing = CharacterCasing.Upper;
            this.txtToItemSubGroupCode_Code30.CheckTextSearched = false;
            this.txtToItemSubGroupCode_Code30.DisabledForeColor = Color.Empty;
            this.txtToItemSubGroupCode_Code30.EmptyIsValid = true;
            this.txtToItemSubGroupCode_Code30.FieldDisplay = StringDecryptor.Get(-1796220381);
            this.txtToItemSubGroupCode_Code30.FieldName = string.Empty;
            this.txtToItemSubGroupCode_Code30.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtToItemSubGroupCode_Code30.FoundIsValid = true;
            this.txtToItemSubGroupCode_Code30.Location = new Point(123, 42);
            this.txtToItemSubGroupCode_Code30.MaxLength = 32;
            this.txtToItemSubGroupCode_Code30.Name = StringDecryptor.Get(-1796220205);
            this.txtToItemSubGroupCode_Code30.OldValue = null;
            this.txtToItemSubGroupCode_Code30.Size = new Size(100, 20);
            this.txtToItemSubGroupCode_Code30.TabIndex = 2;
            this.txtToItemSubGroupCode_Code30.TableName = StringDecryptor.Get(-1796298420);
            this.txtToItemSubGroupCode_Code30.TextDisplay = this.txtToItemSubGroupCode_Name;
            this.txtToItemSubGroupCode_Code30.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToItemSubGroupCode_Code30.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToItemSubGroupCode_Code30.Value = resources.GetObject(StringDecryptor.Get(-1796220223));
            // 
            // FormWCD03Viewer
            // 
            this.ClientSize = new Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = Color.White;
            dynamicFontColorClass1.DynamicFontColor = Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = StringDecryptor.Get(-1796283972);
            dynamicFontColorClass1.DynamicFontStyle = new Font(StringDecryptor.Get(-1796285428), 8.25f, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = StringDecryptor.Get(-1796355920);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
