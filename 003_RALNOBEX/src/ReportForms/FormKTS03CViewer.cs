/*
 * A report viewer form that takes a date range, three lookup filters and a one-letter option,
 * loads a data table through ReportDataAccess.KTS01_Get and hands it to a Stimulsoft report. The
 * constructor seeds the dates from the shared EZInstance working range. OnGenerateColumns fills
 * LocalColNames before calling the base. OnMakeReport stores the range, builds DateTimeString,
 * loads LocalTable and then calls the base. OnSendParameters reads DateTimeString, which only
 * OnMakeReport sets, so it is null until a report has been made.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using NorvaVel;
using Stimulsoft.Report.Dictionary;
namespace RALNOBEX.ReportForms
{
    public class FormKTS03CViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        /// <summary>
        /// Each TextSearch below is tied to the TextControl with the same number through
        /// TextDisplay in InitializeComponent, and that display box is read again in
        /// OnSendParameters.
        /// </summary>
        private TextControl textDisplay1;
        private TextControl textDisplay3;
        private TextControl textDisplay2;
        private TextSearch textSearch1;
        private TextSearch textSearch3;
        private TextSearch textSearch2;
        private LabelControl labelControl3;
        private TextDate textDate2;
        private LabelControl labelControl5;
        private TextDate textDate1;
        private LabelControl labelControl4;
        private LabelControl labelControl7;
        private TextOption textOption1;
        private LabelControl labelControl6;
        public FormKTS03CViewer()
        {
            this.InitializeComponent();
            // These assignments must follow InitializeComponent, which loads both date values from
            // resources and would otherwise replace the shared working range.
            this.textDate1.Value = EZInstance.StartWorkingDate;
            this.textDate2.Value = EZInstance.EndWorkingDate;
        }
        protected override void OnGenerateColumns()
        {
            // Cleared first so that running column generation again does not stack a second pair
            // of language fields.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ACCT_ID"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ACCOUNTDESCR"));
            // Each row holds the field name, a caption joined from text strings with "2" between
            // the parts, a width written as a string, and a numeric format or null.
            object[][] columns = new object[12][];
            columns[0] = new object[]
			{
				"ACCT_ID",
				EZInstance.GetTextString(1958, false) + "2" + EZInstance.GetTextString(644, true),
				"70",
				null
			};
            // This row is built in steps but ends in the same four-slot shape; slot 3 is never
            // assigned, so it keeps the null default of new object[4].
            int row = 1;
            object[] array = new object[4];
            array[0] = "ACCT_ID";
            string[] captionParts = new string[5];
            captionParts[0] = EZInstance.GetTextString(1958, false);
            captionParts[1] = "2";
            captionParts[2] = EZInstance.GetTextString(1184, false);
            captionParts[3] = "2";
            captionParts[4] = EZInstance.GetTextString(622, true);
            array[1] = string.Concat(captionParts);
            array[2] = "140";
            columns[row] = array;
            columns[2] = new object[]
			{
				"ACCOUNTDESCR",
				EZInstance.GetTextString(1958, false) + "2" + EZInstance.GetTextString(1184, false) + "2" + EZInstance.GetTextString(623, true),
				"140",
				null
			};
            columns[3] = new object[]
			{
				"LocalAmount",
				EZInstance.GetTextString(284, false) + "2" + EZInstance.GetTextString(1923, true),
				"115",
				null
			};
            columns[4] = new object[]
			{
				"ForeignAmount",
				EZInstance.GetTextString(284, false) + "2" + EZInstance.GetTextString(1757, true),
				"115",
				null
			};
            columns[5] = new object[]
			{
				"GL_ID",
				EZInstance.GetTextString(1227, true),
				"70",
				EZInstance.TextNumericFormat.IntNumber
			};
            columns[6] = new object[]
			{
				"NMAE",
				EZInstance.GetTextString(968, true),
				"70",
				EZInstance.TextNumericFormat.LocalAmount
			};
            columns[7] = new object[]
			{
				"KLS01JanamountDR",
				EZInstance.GetTextString(1757, false) + "2" + EZInstance.GetTextString(552, true),
				"70",
				EZInstance.TextNumericFormat.LocalAmount
			};
            columns[8] = new object[]
			{
				"KLS01JanamountCR",
				EZInstance.GetTextString(1757, false) + "2" + EZInstance.GetTextString(1383, true),
				"70",
				EZInstance.TextNumericFormat.LocalAmount
			};
            columns[9] = new object[]
			{
				"KLS02JanamountDR",
				EZInstance.GetTextString(1757, false) + "2" + EZInstance.GetTextString(554, true),
				"70",
				EZInstance.TextNumericFormat.LocalAmount
			};
            columns[10] = new object[]
			{
				"KLS02JanamountCR",
				EZInstance.GetTextString(416, false) + "2" + EZInstance.GetTextString(638, true),
				"70",
				null
			};
            columns[11] = new object[]
			{
				"KLS02JanamountSIGN",
				EZInstance.GetTextString(416, false) + "2" + EZInstance.GetTextString(639, true),
				"70",
				null
			};
            // The array is assigned before the base call, so the base runs with the full column
            // list already set.
            this.LocalColNames = columns;
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // These writes go back to the shared working dates, which the constructor reads, so
            // the next viewer opened starts from this range. An empty date box makes no report.
            if (!(this.textDate1.Value is System.DateTime) || !(this.textDate2.Value is System.DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (System.DateTime)this.textDate1.Value;
            EZInstance.EndWorkingDate = (System.DateTime)this.textDate2.Value;
            ReportDataAccess reportDataAccess = new ReportDataAccess();
            // Seven parts give the text "label: date: label: date", with both dates in dd/MM/yyyy
            // order taken from the boxed DateTime values checked above.
            string[] dateParts = new string[7];
            dateParts[0] = EZInstance.GetReportString(273);
            dateParts[1] = ": ";
            dateParts[2] = string.Format("{0:dd/MM/yyyy}", this.textDate1.Value);
            dateParts[3] = ": ";
            dateParts[4] = EZInstance.GetReportString(1322);
            dateParts[5] = ": ";
            dateParts[6] = string.Format("{0:dd/MM/yyyy}", this.textDate2.Value);
            this.DateTimeString = string.Concat(dateParts);
            // The search arguments go in control order 1, 2, 3, which is not the order of their
            // tab stops.
            this.LocalTable = reportDataAccess.KTS01_Get(EZInstance.Subsidiaries, this.textDate1.Value, this.textDate2.Value, this.textSearch1.Value, this.textSearch2.Value, this.textSearch3.Value, this.textOption1.Value, "22LSD03_C", EZInstance.DefLanguage);
            // The base runs only after LocalTable and DateTimeString are both set.
            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            this.StimulReport["DateTime"] = this.DateTimeString;
            // Each parameter is written only when its search box has text. It is built from a
            // report label, then MergeReportString of the display box and one looked-up field,
            // then the raw code in parentheses.
            if (!string.IsNullOrEmpty(this.textSearch1.Value.ToString()))
            {
                this.StimulReport["Param1"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(this.textDisplay1.Value, this.textSearch1.GetFieldData("ACCT_ID")) + " (" + this.textSearch1.Value + ")";
            }
            if (!string.IsNullOrEmpty(this.textSearch2.Value.ToString()))
            {
                this.StimulReport["Param2"] = EZInstance.GetReportString(1238) + ": " + EZInstance.MergeReportString(this.textDisplay2.Value, this.textSearch2.GetFieldData("NMAE")) + " (" + this.textSearch2.Value + ")";
            }
            if (!string.IsNullOrEmpty(this.textSearch3.Value.ToString()))
            {
                this.StimulReport["Param3"] = EZInstance.GetReportString(1397) + ": " + EZInstance.MergeReportString(this.textDisplay3.Value, this.textSearch3.GetFieldData("ACCOUNTDESCR")) + " (" + this.textSearch3.Value + ")";
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on the disposing path; the base call runs either
            // way.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the filter panel. The search boxes are upper-case, limited to 32 characters and
        /// accept an empty value. The date boxes use the 99/99/9999 mask. The option box starts at
        /// "N". One dynamic font rule bolds a row when both KLS01JanamountDR and KLS01JanamountCR
        /// are nonzero.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS03CViewer));
            DynamicFontColorClass item = new DynamicFontColorClass();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.textDisplay2 = new TextControl();
            this.textSearch2 = new TextSearch();
            this.textSearch3 = new TextSearch();
            this.textDisplay3 = new TextControl();
            this.labelControl3 = new LabelControl();
            this.textSearch1 = new TextSearch();
            this.textDisplay1 = new TextControl();
            this.textDate2 = new TextDate();
            this.labelControl5 = new LabelControl();
            this.textDate1 = new TextDate();
            this.labelControl4 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.textOption1 = new TextOption();
            this.labelControl6 = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.labelControl7);
            this.ReportContainer.Panel1.Controls.Add(this.textOption1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.textDate2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.textDate1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.textDisplay1);
            this.ReportContainer.Panel1.Controls.Add(this.textDisplay3);
            this.ReportContainer.Panel1.Controls.Add(this.textDisplay2);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch1);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch3);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.SplitterDistance = 136;
            this.TextValidateLastControl.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.labelControl1.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "LabelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Label Control 1";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1482;
            this.labelControl2.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.labelControl2.Location = new System.Drawing.Point(12, 6);
            this.labelControl2.Name = "LabelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Label Control 2";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1481;
            this.textDisplay2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.textDisplay2.BackColor = System.Drawing.SystemColors.Control;
            this.textDisplay2.BorderStyle = BorderStyle.None;
            this.textDisplay2.CheckTextSearched = false;
            this.textDisplay2.Enabled = false;
            this.textDisplay2.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.textDisplay2.ForeColor = System.Drawing.Color.Blue;
            this.textDisplay2.Location = new System.Drawing.Point(229, 14);
            this.textDisplay2.Name = "TextDisplay2";
            this.textDisplay2.OldValue = null;
            this.textDisplay2.Size = new System.Drawing.Size(670, 13);
            this.textDisplay2.TabIndex = 2;
            this.textDisplay2.Value = resources.GetObject("TextDisplay2.Value");
            this.textSearch2.CharacterCasing = CharacterCasing.Upper;
            this.textSearch2.CheckTextSearched = false;
            this.textSearch2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = "NMAE";
            this.textSearch2.FieldName = string.Empty;
            this.textSearch2.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.textSearch2.FoundIsValid = true;
            this.textSearch2.Location = new System.Drawing.Point(123, 10);
            this.textSearch2.MaxLength = 32;
            this.textSearch2.Name = "TextSearch2";
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new System.Drawing.Size(100, 20);
            this.textSearch2.TabIndex = 1;
            this.textSearch2.TableName = "E7_SET_KMST020";
            this.textSearch2.TextDisplay = this.textDisplay2;
            this.textSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch2.Value = resources.GetObject("TextSearch2.Value");
            this.textSearch3.CharacterCasing = CharacterCasing.Upper;
            this.textSearch3.CheckTextSearched = false;
            this.textSearch3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch3.EmptyIsValid = true;
            this.textSearch3.FieldDisplay = "ACCT_ID";
            this.textSearch3.FieldName = string.Empty;
            this.textSearch3.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.textSearch3.FoundIsValid = true;
            this.textSearch3.Location = new System.Drawing.Point(123, 42);
            this.textSearch3.MaxLength = 32;
            this.textSearch3.Name = "TextSearch3";
            this.textSearch3.OldValue = null;
            this.textSearch3.Size = new System.Drawing.Size(100, 20);
            this.textSearch3.TabIndex = 4;
            this.textSearch3.TableName = "E7_SET_KMST021";
            this.textSearch3.TextDisplay = this.textDisplay3;
            this.textSearch3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch3.Value = resources.GetObject("TextSearch3.Value");
            this.textDisplay3.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.textDisplay3.BackColor = System.Drawing.SystemColors.Control;
            this.textDisplay3.BorderStyle = BorderStyle.None;
            this.textDisplay3.CheckTextSearched = false;
            this.textDisplay3.Enabled = false;
            this.textDisplay3.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.textDisplay3.ForeColor = System.Drawing.Color.Blue;
            this.textDisplay3.Location = new System.Drawing.Point(229, 46);
            this.textDisplay3.Name = "TextDisplay3";
            this.textDisplay3.OldValue = null;
            this.textDisplay3.Size = new System.Drawing.Size(670, 13);
            this.textDisplay3.TabIndex = 5;
            this.textDisplay3.Value = resources.GetObject("TextDisplay3.Value");
            this.labelControl3.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.labelControl3.Location = new System.Drawing.Point(12, 70);
            this.labelControl3.Name = "LabelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Label Control 3";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 1241;
            this.textSearch1.CharacterCasing = CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "DESCR";
            this.textSearch1.FieldName = string.Empty;
            this.textSearch1.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new System.Drawing.Point(123, 74);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "TextSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 7;
            this.textSearch1.TableName = "MASTER_ACCT_VIEW";
            this.textSearch1.TextDisplay = this.textDisplay1;
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("TextSearch1.Value");
            this.textDisplay1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.textDisplay1.BackColor = System.Drawing.SystemColors.Control;
            this.textDisplay1.BorderStyle = BorderStyle.None;
            this.textDisplay1.CheckTextSearched = false;
            this.textDisplay1.Enabled = false;
            this.textDisplay1.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.textDisplay1.ForeColor = System.Drawing.Color.Blue;
            this.textDisplay1.Location = new System.Drawing.Point(229, 78);
            this.textDisplay1.Name = "TextDisplay1";
            this.textDisplay1.OldValue = null;
            this.textDisplay1.Size = new System.Drawing.Size(670, 13);
            this.textDisplay1.TabIndex = 8;
            this.textDisplay1.Value = resources.GetObject("TextDisplay1.Value");
            this.textDate2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textDate2.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.textDate2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(351, 106);
            this.textDate2.Mask = "99/99/9999";
            this.textDate2.Name = "TextDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 12;
            this.textDate2.Value = resources.GetObject("TextDate2.Value");
            this.labelControl5.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.labelControl5.Location = new System.Drawing.Point(245, 102);
            this.labelControl5.Name = "LabelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Label Control 5";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 272;
            this.textDate1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.textDate1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(123, 106);
            this.textDate1.Mask = "99/99/9999";
            this.textDate1.Name = "TextDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 10;
            this.textDate1.Value = resources.GetObject("TextDate1.Value");
            this.labelControl4.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.labelControl4.Location = new System.Drawing.Point(12, 102);
            this.labelControl4.Name = "LabelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Label Control 4";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 273;
            this.labelControl7.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.labelControl7.ForeColor = System.Drawing.Color.Blue;
            this.labelControl7.Location = new System.Drawing.Point(602, 102);
            this.labelControl7.Name = "LabelControl7";
            this.labelControl7.Size = new System.Drawing.Size(300, 28);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "Label Control 7";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 1834;
            this.textOption1.CharacterCasing = CharacterCasing.Upper;
            this.textOption1.CheckTextSearched = false;
            this.textOption1.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.textOption1.InputMask = "N";
            this.textOption1.Location = new System.Drawing.Point(574, 106);
            this.textOption1.Name = "TextOption1";
            this.textOption1.OldValue = null;
            this.textOption1.Size = new System.Drawing.Size(22, 20);
            this.textOption1.TabIndex = 14;
            this.textOption1.Text = "N";
            this.textOption1.TextAlign = HorizontalAlignment.Center;
            this.textOption1.Value = "N";
            this.labelControl6.Font = new System.Drawing.Font("Times New Roman", 8.25f);
            this.labelControl6.Location = new System.Drawing.Point(468, 102);
            this.labelControl6.Name = "LabelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Label Control 6";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl6.TextStringID = 1835;
            this.CheckDetailMost = true;
            base.ClientSize = new System.Drawing.Size(1006, 688);
            item.DynamicBackColor = System.Drawing.Color.White;
            item.DynamicFontColor = System.Drawing.Color.Black;
            item.DynamicFontColorCondition = "KLS01JanamountDR <> 0 AND KLS01JanamountCR <> 0";
            item.DynamicFontStyle = new System.Drawing.Font("Times New Roman", 8.25f, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(item);
            base.Name = "FormKTS03CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
