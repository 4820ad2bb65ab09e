/*
 * Report filter form that gathers an end date, three lookup codes and a class digit, and fetches
 * the year-to-date rows for a report. Controls sit on the top panel of the inherited report
 * container. OnGenerateColumns sets up the grid columns. OnMakeReport fetches the data into
 * LocalTable. OnSendParameters passes the chosen date and code captions to the report.
 */
#pragma warning disable 0109
#pragma warning disable 1591

namespace RALNOBEX.ReportForms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using RALNOBEX.Controls;

    public class FormKTS04CViewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextDate txtEndDate;
        private RALNOBEX.Controls.LabelControl RC1_rc_DATEBOX;
        private RALNOBEX.Controls.LabelControl RC1_rc_KOLONBOX;
        private RALNOBEX.Controls.LabelControl RC1_rc_PARTS;
        private RALNOBEX.Controls.TextControl txtAccCode_txt;
        private RALNOBEX.Controls.TextControl txtCorAccCode_txt;
        private RALNOBEX.Controls.TextControl txtExpCode_txt;
        /// <summary>
        /// Each search box checks its code against the table named in TableName and shows the found
        /// name in the paired TextControl given as TextDisplay. Empty input counts as valid.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtAccCode;
        private RALNOBEX.Controls.TextSearch txtCorAccCode;
        private RALNOBEX.Controls.TextSearch txtExpCode;
        private RALNOBEX.Controls.LabelControl RC1_label1;
        private RALNOBEX.Controls.LabelControl RC1_label2;
        private RALNOBEX.Controls.TextOption txtClass;
        private RALNOBEX.Controls.LabelControl RC1_label4;

        public FormKTS04CViewer()
        {
            this.InitializeComponent();

            // This must run after InitializeComponent, which creates the box. It replaces the
            // designer's resource value with the shared working date.
            this.txtEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormKTS04CViewer));
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.RC1_rc_DATEBOX = new RALNOBEX.Controls.LabelControl();
            this.RC1_rc_KOLONBOX = new RALNOBEX.Controls.LabelControl();
            this.RC1_rc_PARTS = new RALNOBEX.Controls.LabelControl();
            this.txtExpCode_txt = new RALNOBEX.Controls.TextControl();
            this.txtExpCode = new RALNOBEX.Controls.TextSearch();
            this.txtCorAccCode = new RALNOBEX.Controls.TextSearch();
            this.txtCorAccCode_txt = new RALNOBEX.Controls.TextControl();
            this.RC1_label1 = new RALNOBEX.Controls.LabelControl();
            this.txtAccCode = new RALNOBEX.Controls.TextSearch();
            this.txtAccCode_txt = new RALNOBEX.Controls.TextControl();
            this.RC1_label2 = new RALNOBEX.Controls.LabelControl();
            this.txtClass = new RALNOBEX.Controls.TextOption();
            this.RC1_label4 = new RALNOBEX.Controls.LabelControl();

            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();

            this.ReportContainer.Panel1.Controls.Add(this.RC1_label2);
            this.ReportContainer.Panel1.Controls.Add(this.txtClass);
            this.ReportContainer.Panel1.Controls.Add(this.RC1_label4);
            this.ReportContainer.Panel1.Controls.Add(this.txtAccCode_txt);
            this.ReportContainer.Panel1.Controls.Add(this.txtCorAccCode_txt);
            this.ReportContainer.Panel1.Controls.Add(this.txtExpCode_txt);
            this.ReportContainer.Panel1.Controls.Add(this.txtAccCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtCorAccCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtExpCode);
            this.ReportContainer.Panel1.Controls.Add(this.RC1_label1);
            this.ReportContainer.Panel1.Controls.Add(this.RC1_rc_PARTS);
            this.ReportContainer.Panel1.Controls.Add(this.RC1_rc_KOLONBOX);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.RC1_rc_DATEBOX);
            this.ReportContainer.SplitterDistance = 136;
            this.ReportContainer.TabIndex = 0;

            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtEndDate
            // 
            this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(123, 106);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 10;
            this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
            // 
            // RC1_rc_DATEBOX
            // 
            this.RC1_rc_DATEBOX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RC1_rc_DATEBOX.Location = new System.Drawing.Point(12, 102);
            this.RC1_rc_DATEBOX.Name = "RC1_rc_DATEBOX";
            this.RC1_rc_DATEBOX.Size = new System.Drawing.Size(100, 28);
            this.RC1_rc_DATEBOX.TabIndex = 9;
            this.RC1_rc_DATEBOX.Text = "#. Ngày nhập";
            this.RC1_rc_DATEBOX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RC1_rc_DATEBOX.TextStringID = 272;
            // 
            // RC1_rc_KOLONBOX
            // 
            this.RC1_rc_KOLONBOX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RC1_rc_KOLONBOX.Location = new System.Drawing.Point(12, 38);
            this.RC1_rc_KOLONBOX.Name = "RC1_rc_KOLONBOX";
            this.RC1_rc_KOLONBOX.Size = new System.Drawing.Size(100, 28);
            this.RC1_rc_KOLONBOX.TabIndex = 3;
            this.RC1_rc_KOLONBOX.Text = "Tài khoản đối ứng";
            this.RC1_rc_KOLONBOX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RC1_rc_KOLONBOX.TextStringID = 1482;
            // 
            // RC1_rc_PARTS
            // 
            this.RC1_rc_PARTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RC1_rc_PARTS.Location = new System.Drawing.Point(12, 6);
            this.RC1_rc_PARTS.Name = "RC1_rc_PARTS";
            this.RC1_rc_PARTS.Size = new System.Drawing.Size(100, 28);
            this.RC1_rc_PARTS.TabIndex = 0;
            this.RC1_rc_PARTS.Text = "Tài khoản tiền mặt";
            this.RC1_rc_PARTS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RC1_rc_PARTS.TextStringID = 1481;
            // 
            // txtExpCode_txt
            // 
            this.txtExpCode_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtExpCode_txt.BackColor = System.Drawing.SystemColors.Control;
            this.txtExpCode_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtExpCode_txt.CheckTextSearched = false;
            this.txtExpCode_txt.Enabled = false;
            this.txtExpCode_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtExpCode_txt.ForeColor = System.Drawing.Color.Blue;
            this.txtExpCode_txt.Location = new System.Drawing.Point(229, 14);
            this.txtExpCode_txt.Name = "txtExpCode_txt";
            this.txtExpCode_txt.OldValue = null;
            this.txtExpCode_txt.Size = new System.Drawing.Size(670, 13);
            this.txtExpCode_txt.TabIndex = 2;
            this.txtExpCode_txt.Value = resources.GetObject("txtExpCode_txt.Value");
            // 
            // txtExpCode
            // 
            this.txtExpCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExpCode.CheckTextSearched = false;
            this.txtExpCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtExpCode.EmptyIsValid = true;
            this.txtExpCode.FieldDisplay = "TxtExpCode_Txt.Text";
            this.txtExpCode.FieldName = string.Empty;
            this.txtExpCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtExpCode.FoundIsValid = true;
            this.txtExpCode.Location = new System.Drawing.Point(123, 10);
            this.txtExpCode.MaxLength = 32;
            this.txtExpCode.Name = "txtExpCode";
            this.txtExpCode.OldValue = null;
            this.txtExpCode.Size = new System.Drawing.Size(100, 20);
            this.txtExpCode.TabIndex = 1;
            this.txtExpCode.TableName = "BSxM003";
            this.txtExpCode.TextDisplay = this.txtExpCode_txt;
            this.txtExpCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtExpCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtExpCode.Value = resources.GetObject("txtExpCode.Value");
            // 
            // txtCorAccCode
            // 
            this.txtCorAccCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCorAccCode.CheckTextSearched = false;
            this.txtCorAccCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCorAccCode.EmptyIsValid = true;
            this.txtCorAccCode.FieldDisplay = "TxtExpCode_Txt.Text";
            this.txtCorAccCode.FieldName = string.Empty;
            this.txtCorAccCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCorAccCode.FoundIsValid = true;
            this.txtCorAccCode.Location = new System.Drawing.Point(123, 42);
            this.txtCorAccCode.MaxLength = 32;
            this.txtCorAccCode.Name = "txtCorAccCode";
            this.txtCorAccCode.OldValue = null;
            this.txtCorAccCode.Size = new System.Drawing.Size(100, 20);
            this.txtCorAccCode.TabIndex = 4;
            this.txtCorAccCode.TableName = "BSxT001";
            this.txtCorAccCode.TextDisplay = this.txtCorAccCode_txt;
            this.txtCorAccCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtCorAccCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCorAccCode.Value = resources.GetObject("txtCorAccCode.Value");
            // 
            // txtCorAccCode_txt
            // 
            this.txtCorAccCode_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtCorAccCode_txt.BackColor = System.Drawing.SystemColors.Control;
            this.txtCorAccCode_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCorAccCode_txt.CheckTextSearched = false;
            this.txtCorAccCode_txt.Enabled = false;
            this.txtCorAccCode_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCorAccCode_txt.ForeColor = System.Drawing.Color.Blue;
            this.txtCorAccCode_txt.Location = new System.Drawing.Point(229, 46);
            this.txtCorAccCode_txt.Name = "txtCorAccCode_txt";
            this.txtCorAccCode_txt.OldValue = null;
            this.txtCorAccCode_txt.Size = new System.Drawing.Size(670, 13);
            this.txtCorAccCode_txt.TabIndex = 5;
            this.txtCorAccCode_txt.Value = resources.GetObject("txtCorAccCode_txt.Value");
            // 
            // RC1_label1
            // 
            this.RC1_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RC1_label1.Location = new System.Drawing.Point(12, 70);
            this.RC1_label1.Name = "RC1_label1";
            this.RC1_label1.Size = new System.Drawing.Size(100, 28);
            this.RC1_label1.TabIndex = 6;
            this.RC1_label1.Text = "Mã khoản mục";
            this.RC1_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RC1_label1.TextStringID = 1241;
            // 
            // txtAccCode
            // 
            this.txtAccCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccCode.CheckTextSearched = false;
            this.txtAccCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtAccCode.EmptyIsValid = true;
            this.txtAccCode.FieldDisplay = "TxtCorAccCode_Txt.Text";
            this.txtAccCode.FieldName = string.Empty;
            this.txtAccCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAccCode.FoundIsValid = true;
            this.txtAccCode.Location = new System.Drawing.Point(123, 74);
            this.txtAccCode.MaxLength = 32;
            this.txtAccCode.Name = "txtAccCode";
            this.txtAccCode.OldValue = null;
            this.txtAccCode.Size = new System.Drawing.Size(100, 20);
            this.txtAccCode.TabIndex = 7;
            this.txtAccCode.TableName = "BSxI001";
            this.txtAccCode.TextDisplay = this.txtAccCode_txt;
            this.txtAccCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtAccCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtAccCode.Value = resources.GetObject("txtExpCode.Value");
            // 
            // txtAccCode_txt
            // 
            this.txtAccCode_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtAccCode_txt.BackColor = System.Drawing.SystemColors.Control;
            this.txtAccCode_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccCode_txt.CheckTextSearched = false;
            this.txtAccCode_txt.Enabled = false;
            this.txtAccCode_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAccCode_txt.ForeColor = System.Drawing.Color.Blue;
            this.txtAccCode_txt.Location = new System.Drawing.Point(229, 78);
            this.txtAccCode_txt.Name = "txtExpCode_txt";
            this.txtAccCode_txt.OldValue = null;
            this.txtAccCode_txt.Size = new System.Drawing.Size(670, 13);
            this.txtAccCode_txt.TabIndex = 8;
            this.txtAccCode_txt.Value = resources.GetObject("txtExpCode_txt.Value1");
            // 
            // RC1_label2
            // 
            this.RC1_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RC1_label2.ForeColor = System.Drawing.Color.Blue;
            this.RC1_label2.Location = new System.Drawing.Point(379, 102);
            this.RC1_label2.Name = "RC1_label2";
            this.RC1_label2.Size = new System.Drawing.Size(300, 28);
            this.RC1_label2.TabIndex = 13;
            this.RC1_label2.Text = ": 0 thu, 1 chi, 2 thu xuất khẩu lao động, 3 chi xuất khẩu lao động";
            this.RC1_label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RC1_label2.TextStringID = 1834;
            // 
            // txtClass
            // 
            this.txtClass.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClass.CheckTextSearched = false;
            this.txtClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtClass.InputMask = "0, 1, 2, 3";
            this.txtClass.Location = new System.Drawing.Point(351, 106);
            this.txtClass.Name = "txtClass";
            this.txtClass.OldValue = null;
            this.txtClass.Size = new System.Drawing.Size(22, 20);
            this.txtClass.TabIndex = 12;
            this.txtClass.Text = "0";
            this.txtClass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtClass.Value = "0";
            // 
            // RC1_label4
            // 
            this.RC1_label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RC1_label4.Location = new System.Drawing.Point(245, 102);
            this.RC1_label4.Name = "RC1_label4";
            this.RC1_label4.Size = new System.Drawing.Size(100, 28);
            this.RC1_label4.TabIndex = 11;
            this.RC1_label4.Text = "Phân loại";
            this.RC1_label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RC1_label4.TextStringID = 1835;
            // 
            // FormMatchJournalViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormMatchJournalViewer";

            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each row is {field, header, data type, numeric format}. The format is set only for the
        /// Numeric columns. Headers join several text strings with "\n", which gives multi-line
        /// headers. LocalColNames must be set before the base call, since the base builds the grid
        /// from it.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the local and foreign name columns
            // twice.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.LocalLanguage, "TxtExpCode_Txt.Text"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TxtExpCode_Txt.ForeignText"));

            // For example, the first header is text 1958 on one line and text 644 on the next.
            object[][] columnNames = {
                new object[]
				{
						"ExpNumber", 
						EZInstance.GetTextString(1958, false) + "\n" + EZInstance.GetTextString(644, true),
						"Code",
						null
				},
                new object[]
				{
						"TxtExpCode_Txt.Text",
						EZInstance.GetTextString(1958, false) + "\n" + EZInstance.GetTextString(1184, false) + "\n" + EZInstance.GetTextString(622, true),
						"CategoryName",
						null
				},
				new object[]
				{
						"TxtExpCode_Txt.ForeignText", 
						EZInstance.GetTextString(1958, false) + "\n" + EZInstance.GetTextString(1184, false) + "\n" + EZInstance.GetTextString(623, true),
						"CategoryName",
						null
				},
				new object[]
				{
						"ExpDate", 
						EZInstance.GetTextString(1958, false) + "\n" + EZInstance.GetTextString(334, true),
                        "Code",
						null
				},
				new object[]
				{
						"ExpDesc", 
						EZInstance.GetTextString(335, true),
                        "String",
                        null
				},
				new object[]
				{
						"AccCode", 
						EZInstance.GetTextString(1234, true),
						"String",
						null
				},
				new object[]
				{
						"AccCode_Txt.Text", 
						EZInstance.GetTextString(1235, true),
						"Code",
						null
				},
				new object[]
				{
						"CurAmount", 
						EZInstance.GetTextString(968, false) + "\n" + EZInstance.GetTextString(1249, true),
						"Numeric",
						EZInstance.TextNumericFormat.LocalAmount
				},
				new object[]
				{
						"AmountDr", 
						EZInstance.GetTextString(968, false) + "\n" + EZInstance.GetTextString(1757, false) + "\n" + EZInstance.GetTextString(1025, true),
						"Numeric",
						EZInstance.TextNumericFormat.LocalAmount
				},
				new object[]
				{
						"AmountDr", 
                       EZInstance.GetTextString(968, false) + "\n" + EZInstance.GetTextString(1757, false) + "\n" + EZInstance.GetTextString(1964, true),
					    "Numeric",
						EZInstance.TextNumericFormat.LocalAmount
				},
				new object[]
				{
						"AmountDr", 
						EZInstance.GetTextString(968, false) + "\n" + EZInstance.GetTextString(414, true),
						"Numeric",
						EZInstance.TextNumericFormat.LocalAmount
				}
			};
            this.LocalColNames = columnNames;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty date box makes no report. Writing the date back means the next form opened
            // starts on this date.
            if (!(this.txtEndDate.Value is DateTime))
            {
                return;
            }
            EZInstance.EndWorkingDate = (DateTime)this.txtEndDate.Value;
            // The range always starts on 1 January of the end date's year. An end date in March of
            // a year gives a begin date of 1 January that same year.
            DateTime beginDate = new DateTime(((DateTime)this.txtEndDate.Value).Year, 1, 1);

            // The masked text is kept as typed, in the "00/00/0000" layout, for display.
            this.DateTimeString = this.txtEndDate.Text;
            NorvaVel.ReportDataAccess rc = new NorvaVel.ReportDataAccess();
            // Empty codes pass through unchanged, since the search boxes accept empty input. The
            // class is limited to 0 through 3 by its input mask and defaults to "0".
            this.LocalTable = rc.KTS01_Get(EZInstance.Subsidiaries, beginDate, this.txtEndDate.Value, this.txtAccCode.Value, this.txtExpCode.Value, this.txtCorAccCode.Value, this.txtClass.Value, "04C", EZInstance.DefLanguage);
            // The base call runs only after LocalTable holds the fetched rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Each caption is set only when its code box is non-empty. The caption is a report heading
        /// string, a newline, the merged display and field names, " : ", and then the code.
        /// </summary>
        protected override void OnSendParameters()
        {
            // This gets the DateTime value itself, not the masked text that OnMakeReport stores in
            // DateTimeString.
            StimulReport["TimeString"] = this.txtEndDate.Value;
            if (!string.IsNullOrEmpty(this.txtAccCode.Value.ToString()))
            {
                StimulReport["VoucherName"] = EZInstance.GetReportString(323) + "\n" + EZInstance.MergeReportString(this.txtAccCode_txt.Value, this.txtAccCode.GetFieldData("AccName3")) + " : " + this.txtAccCode.Value;
            }
            if (!string.IsNullOrEmpty(this.txtExpCode.Value.ToString()))
            {
                StimulReport["CashCode"] = EZInstance.GetReportString(1238) + "\n" + EZInstance.MergeReportString(this.txtExpCode_txt.Value, this.txtExpCode.GetFieldData("BankBranch")) + " : " + this.txtExpCode.Value;
            }
            if (!string.IsNullOrEmpty(this.txtCorAccCode.Value.ToString()))
            {
                StimulReport["DepartmentCode"] = EZInstance.GetReportString(1397) + "\n" + EZInstance.MergeReportString(this.txtCorAccCode_txt.Value, this.txtCorAccCode.GetFieldData("TxtExpCode_Txt.ForeignText")) + " : " + this.txtCorAccCode.Value;
            }

        }
    }
}
