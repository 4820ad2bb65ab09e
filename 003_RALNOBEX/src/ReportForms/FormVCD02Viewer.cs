/*
 * Builds a report viewer form where the user picks three people by ID and a date, loads the report
 * table for them and fills the Stimulsoft report's header parameters. Each ID lookup box looks the
 * ID up in vw_User and shows the name in its paired read-only box through TextDisplay. The date
 * starts from the shared EZInstance.EndWorkingDate, and OnMakeReport writes the chosen date back
 * to it. OnSendParameters reads DateTimeString, which only OnMakeReport sets, so that string is
 * unset if parameters are sent before a report is made.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using EZInstance = RuntimeSystem.Shared.Public;

namespace RALNOBEX.ReportForms
{
    public class FormVCD02Viewer : Controls.FormReportViewer
    {
        #region "Private data members"
        private System.ComponentModel.IContainer components = null;
        private Controls.TextControl yourName_txt;
        private Controls.TextSearch yourID_txt;
        private Controls.LabelControl label9;
        private Controls.TextDate txt_date;
        private Controls.LabelControl label10;
        private Controls.TextControl adminName_txt;
        private Controls.TextSearch adminID_txt;
        private Controls.LabelControl label14;
        private Controls.TextControl checkName_txt;
        private Controls.TextSearch checkID_txt;
        private Controls.LabelControl label15;
        #endregion

        #region "Conatructors"
        public FormVCD02Viewer()
        {
            InitializeComponent();
            // Starts from the shared end working date, so a date chosen in an earlier run is
            // offered again.
            txt_date.Value = EZInstance.EndWorkingDate;
        }
        #endregion

        #region "Dispose"
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container; the base call runs in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Windows Form Designer generated code"
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD02Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.yourName_txt = new RALNOBEX.Controls.TextControl();
            this.yourID_txt = new RALNOBEX.Controls.TextSearch();
            this.label9 = new RALNOBEX.Controls.LabelControl();
            this.txt_date = new RALNOBEX.Controls.TextDate();
            this.label10 = new RALNOBEX.Controls.LabelControl();
            this.adminName_txt = new RALNOBEX.Controls.TextControl();
            this.adminID_txt = new RALNOBEX.Controls.TextSearch();
            this.label14 = new RALNOBEX.Controls.LabelControl();
            this.checkName_txt = new RALNOBEX.Controls.TextControl();
            this.checkID_txt = new RALNOBEX.Controls.TextSearch();
            this.label15 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.checkName_txt);
            this.ReportContainer.Panel1.Controls.Add(this.checkID_txt);
            this.ReportContainer.Panel1.Controls.Add(this.label15);
            this.ReportContainer.Panel1.Controls.Add(this.adminName_txt);
            this.ReportContainer.Panel1.Controls.Add(this.adminID_txt);
            this.ReportContainer.Panel1.Controls.Add(this.label14);
            this.ReportContainer.Panel1.Controls.Add(this.txt_date);
            this.ReportContainer.Panel1.Controls.Add(this.label10);
            this.ReportContainer.Panel1.Controls.Add(this.yourName_txt);
            this.ReportContainer.Panel1.Controls.Add(this.yourID_txt);
            this.ReportContainer.Panel1.Controls.Add(this.label9);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // yourName_txt
            // 
            this.yourName_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.yourName_txt.BackColor = System.Drawing.SystemColors.Control;
            this.yourName_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yourName_txt.CheckTextSearched = false;
            this.yourName_txt.DisabledForeColor = System.Drawing.Color.Blue;
            this.yourName_txt.Enabled = false;
            this.yourName_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.yourName_txt.ForeColor = System.Drawing.Color.Blue;
            this.yourName_txt.Location = new System.Drawing.Point(229, 78);
            this.yourName_txt.Name = "yourName_txt";
            this.yourName_txt.OldValue = null;
            this.yourName_txt.Size = new System.Drawing.Size(670, 13);
            this.yourName_txt.TabIndex = 5;
            this.yourName_txt.Value = resources.GetObject("yourName_txt.Value");
            // 
            // yourID_txt
            // 
            this.yourID_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.yourID_txt.CheckTextSearched = false;
            this.yourID_txt.DisabledForeColor = System.Drawing.Color.Empty;
            this.yourID_txt.EmptyIsValid = true;
            this.yourID_txt.FieldDisplay = "txt_empName";
            this.yourID_txt.FieldName = "";
            this.yourID_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.yourID_txt.FoundIsValid = true;
            this.yourID_txt.Location = new System.Drawing.Point(123, 74);
            this.yourID_txt.MaxLength = 32;
            this.yourID_txt.Name = "yourID_txt";
            this.yourID_txt.OldValue = null;
            this.yourID_txt.Size = new System.Drawing.Size(100, 20);
            this.yourID_txt.TabIndex = 4;
            this.yourID_txt.TableName = "vw_User";
            this.yourID_txt.TextDisplay = this.yourName_txt;
            this.yourID_txt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.yourID_txt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.yourID_txt.Value = resources.GetObject("yourID_txt.Value");
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(12, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 28);
            this.label9.TabIndex = 87;
            this.label9.Text = "선임자";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.TextStringID = 332;
            // 
            // txt_date
            // 
            this.txt_date.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_date.Location = new System.Drawing.Point(123, 106);
            this.txt_date.Mask = "0000-00-00";
            this.txt_date.Name = "txt_date";
            this.txt_date.OldValue = null;
            this.txt_date.Size = new System.Drawing.Size(100, 20);
            this.txt_date.TabIndex = 6;
            this.txt_date.Value = resources.GetObject("txt_date.Value");
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new System.Drawing.Point(12, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 28);
            this.label10.TabIndex = 98;
            this.label10.Text = "작성일";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.TextStringID = 272;
            // 
            // adminName_txt
            // 
            this.adminName_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.adminName_txt.BackColor = System.Drawing.SystemColors.Control;
            this.adminName_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.adminName_txt.CheckTextSearched = false;
            this.adminName_txt.DisabledForeColor = System.Drawing.Color.Blue;
            this.adminName_txt.Enabled = false;
            this.adminName_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.adminName_txt.ForeColor = System.Drawing.Color.Blue;
            this.adminName_txt.Location = new System.Drawing.Point(229, 46);
            this.adminName_txt.Name = "adminName_txt";
            this.adminName_txt.OldValue = null;
            this.adminName_txt.Size = new System.Drawing.Size(670, 13);
            this.adminName_txt.TabIndex = 3;
            this.adminName_txt.Value = resources.GetObject("adminName_txt.Value");
            // 
            // adminID_txt
            // 
            this.adminID_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.adminID_txt.CheckTextSearched = false;
            this.adminID_txt.DisabledForeColor = System.Drawing.Color.Empty;
            this.adminID_txt.EmptyIsValid = true;
            this.adminID_txt.FieldDisplay = "txt_name";
            this.adminID_txt.FieldName = "";
            this.adminID_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.adminID_txt.FoundIsValid = true;
            this.adminID_txt.Location = new System.Drawing.Point(123, 42);
            this.adminID_txt.MaxLength = 32;
            this.adminID_txt.Name = "adminID_txt";
            this.adminID_txt.OldValue = null;
            this.adminID_txt.Size = new System.Drawing.Size(100, 20);
            this.adminID_txt.TabIndex = 2;
            this.adminID_txt.TableName = "vw_User";
            this.adminID_txt.TextDisplay = this.adminName_txt;
            this.adminID_txt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.adminID_txt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.adminID_txt.Value = resources.GetObject("adminID_txt.Value");
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label14.Location = new System.Drawing.Point(12, 38);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 28);
            this.label14.TabIndex = 105;
            this.label14.Text = "경영관리팀";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.TextStringID = 426;
            // 
            // checkName_txt
            // 
            this.checkName_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkName_txt.BackColor = System.Drawing.SystemColors.Control;
            this.checkName_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkName_txt.CheckTextSearched = false;
            this.checkName_txt.DisabledForeColor = System.Drawing.Color.Blue;
            this.checkName_txt.Enabled = false;
            this.checkName_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkName_txt.ForeColor = System.Drawing.Color.Blue;
            this.checkName_txt.Location = new System.Drawing.Point(229, 14);
            this.checkName_txt.Name = "checkName_txt";
            this.checkName_txt.OldValue = null;
            this.checkName_txt.Size = new System.Drawing.Size(670, 13);
            this.checkName_txt.TabIndex = 1;
            this.checkName_txt.Value = resources.GetObject("checkName_txt.Value");
            // 
            // checkID_txt
            // 
            this.checkID_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.checkID_txt.CheckTextSearched = false;
            this.checkID_txt.DisabledForeColor = System.Drawing.Color.Empty;
            this.checkID_txt.EmptyIsValid = true;
            this.checkID_txt.FieldDisplay = "txt_name";
            this.checkID_txt.FieldName = "";
            this.checkID_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkID_txt.FoundIsValid = true;
            this.checkID_txt.Location = new System.Drawing.Point(123, 10);
            this.checkID_txt.MaxLength = 32;
            this.checkID_txt.Name = "checkID_txt";
            this.checkID_txt.OldValue = null;
            this.checkID_txt.Size = new System.Drawing.Size(100, 20);
            this.checkID_txt.TabIndex = 0;
            this.checkID_txt.TableName = "vw_User";
            this.checkID_txt.TextDisplay = this.checkName_txt;
            this.checkID_txt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.checkID_txt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.checkID_txt.Value = resources.GetObject("checkID_txt.Value");
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label15.Location = new System.Drawing.Point(12, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 28);
            this.label15.TabIndex = 108;
            this.label15.Text = "대표이사";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.TextStringID = 425;
            // 
            // FormVCD02Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass2.DynamicFontColorCondition = "checkOut_tinyint = \'0\'";
            dynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass2);
            this.Name = "Form_VCD02_Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region "User Methods"
        /// <summary>
        /// Each row gives a column name, a caption joined from text strings and the literal "명", a
        /// style key, and a numeric format or null.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Sets Report Language Columns
            this.DynamicLanguageColumns.Clear();
            // The local and foreign language modes pick txt_empName and txt_empEName, which are
            // also the two "dyn_colored" rows below.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "txt_empName"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "txt_empEName"));

            // Sets Column Names
            this.LocalColNames = new object[][] 
            {                
                new object[] {ReportDef.colEmpName, EZInstance.GetTextString(340, false) + "명" + EZInstance.GetTextString(644, true), "txt_checkError", null},
                new object[] {"txt_empName", EZInstance.GetTextString(340, false) + "명" + EZInstance.GetTextString(1184, false) + "명" + EZInstance.GetTextString(622, true), "dyn_colored", null},
                new object[] {"txt_empEName", EZInstance.GetTextString(340, false) + "명" + EZInstance.GetTextString(1184, false) + "명" + EZInstance.GetTextString(623, true), "dyn_colored", null},
                new object[] {ReportDef.colVcdCnt, EZInstance.GetTextString(340, false) + "명" + EZInstance.GetTextString(334, true), "txt_checkError", null},
                new object[] {ReportDef.colVcdHRS, EZInstance.GetTextString(443, false) + "명" + EZInstance.GetTextString(335, true), "txt_checkError", EZInstance.TextNumericFormat.Quantity },
                new object[] {ReportDef.colVcdPAY, EZInstance.GetTextString(443, false) + "명" + EZInstance.GetTextString(968, true), "txt_checkError", EZInstance.TextNumericFormat.LocalAmount }
            };

            // Invoke the base implementation.
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // The cast throws if the date box holds no DateTime; storing it makes this date the
            // default for later viewers.
            EZInstance.EndWorkingDate = (DateTime)this.txt_date.Value;
            // The format writes year, month and day joined by dots after the caption from report
            // string 272.
            this.DateTimeString = EZInstance.GetReportString(272) + " : " + String.Format("{0:yyyy.MM.dd}",this.txt_date.Value);
            NorvaVel.ReportDataAccess access = new NorvaVel.ReportDataAccess();
            // IDs go in the order check, admin, your; an empty ID is still passed because the
            // boxes accept empty values.
            this.LocalTable = access.VCD02_Get(EZInstance.Subsidiaries, this.txt_date.Value,this.checkID_txt.Value,
                this.adminID_txt.Value,this.yourID_txt.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            StimulReport["pm_regDate"] = this.DateTimeString;
            // Each parameter is set only when its ID is non-empty; otherwise the report keeps
            // whatever value that parameter already has.
            if (!String.IsNullOrEmpty(this.checkID_txt.Value.ToString()))
                StimulReport["pm_yourInfo"] = EZInstance.GetReportString(365) + " : " + EZInstance.MergeReportString(checkName_txt.Value, checkID_txt.GetFieldData("emp_name")) + "(" + this.checkID_txt.Value + ")";
            if (!String.IsNullOrEmpty(this.adminID_txt.Value.ToString()))
                StimulReport["pm_adminInfo"] = EZInstance.GetReportString(426) + " : " + EZInstance.MergeReportString(adminName_txt.Value, adminID_txt.GetFieldData("emp_name")) + "(" + this.adminID_txt.Value + ")";
            // This one looks up "txt_empEName" where the other two look up "emp_name".
            if (!String.IsNullOrEmpty(this.yourID_txt.Value.ToString()))
                StimulReport["pm_checkInfo"] = EZInstance.GetReportString(340) + " : " + EZInstance.MergeReportString(yourName_txt.Value, yourID_txt.GetFieldData("txt_empEName")) + "(" + this.yourID_txt.Value + ")";
        }
        #endregion
    }
}
