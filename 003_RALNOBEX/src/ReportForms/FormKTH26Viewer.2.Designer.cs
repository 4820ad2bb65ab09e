namespace RALNOBEX.ReportForms
{
    partial class FormKTH26Viewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormKTH26Viewer()
        {
            InitializeComponent();

            // Default Value
            TbxDateTimeStart.Value = EZInstance.StartWorkingDate;
            TbxDateTimeEnd.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH26Viewer));
            var styleDynamicCell = new PublicClass.DynamicFontColorClass();
            this.TbxDateTimeEnd = new RALNOBEX.Controls.TextDate();
            this.Label1 = new RALNOBEX.Controls.LabelControl();
            this.TbxDateTimeStart = new RALNOBEX.Controls.TextDate();
            this.Label2 = new RALNOBEX.Controls.LabelControl();
            this.TbxFromSubName = new RALNOBEX.Controls.TextControl();
            this.TbxToSubName = new RALNOBEX.Controls.TextControl();
            this.TbxEmployeeEnd = new RALNOBEX.Controls.TextSearch();
            this.Label3 = new RALNOBEX.Controls.LabelControl();
            this.TbxEmployeeStart = new RALNOBEX.Controls.TextSearch();
            this.Label5 = new RALNOBEX.Controls.LabelControl();
            this.Label10 = new RALNOBEX.Controls.LabelControl();
            this.TbxCurr = new RALNOBEX.Controls.TextOption();
            this.TbxToOfficialName = new RALNOBEX.Controls.TextControl();
            this.TbxFromOfficialName = new RALNOBEX.Controls.TextControl();
            this.TbxToOfficial = new RALNOBEX.Controls.TextSearch();
            this.TbxFromOfficial = new RALNOBEX.Controls.TextSearch();
            this.Label6 = new RALNOBEX.Controls.LabelControl();
            this.Label7 = new RALNOBEX.Controls.LabelControl();
            this.Label8 = new RALNOBEX.Controls.LabelControl();
            this.Label9 = new RALNOBEX.Controls.LabelControl();
            this.TbxSalaryMethod = new RALNOBEX.Controls.TextOption();
            this.Label4 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.Label9);
            this.ReportContainer.Panel1.Controls.Add(this.TbxSalaryMethod);
            this.ReportContainer.Panel1.Controls.Add(this.Label4);
            this.ReportContainer.Panel1.Controls.Add(this.TbxDateTimeEnd);
            this.ReportContainer.Panel1.Controls.Add(this.Label1);
            this.ReportContainer.Panel1.Controls.Add(this.TbxDateTimeStart);
            this.ReportContainer.Panel1.Controls.Add(this.Label2);
            this.ReportContainer.Panel1.Controls.Add(this.TbxFromSubName);
            this.ReportContainer.Panel1.Controls.Add(this.TbxToSubName);
            this.ReportContainer.Panel1.Controls.Add(this.TbxEmployeeEnd);
            this.ReportContainer.Panel1.Controls.Add(this.Label3);
            this.ReportContainer.Panel1.Controls.Add(this.TbxEmployeeStart);
            this.ReportContainer.Panel1.Controls.Add(this.Label5);
            this.ReportContainer.Panel1.Controls.Add(this.Label10);
            this.ReportContainer.Panel1.Controls.Add(this.TbxCurr);
            this.ReportContainer.Panel1.Controls.Add(this.TbxToOfficialName);
            this.ReportContainer.Panel1.Controls.Add(this.TbxFromOfficialName);
            this.ReportContainer.Panel1.Controls.Add(this.TbxToOfficial);
            this.ReportContainer.Panel1.Controls.Add(this.TbxFromOfficial);
            this.ReportContainer.Panel1.Controls.Add(this.Label6);
            this.ReportContainer.Panel1.Controls.Add(this.Label8);
            this.ReportContainer.Panel1.Controls.Add(this.Label7);
            this.ReportContainer.SplitterDistance = 232;
            // 
            // TbxDateTimeEnd
            // 
            this.TbxDateTimeEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxDateTimeEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TbxDateTimeEnd.Location = new System.Drawing.Point(351, 10);
            this.TbxDateTimeEnd.Mask = "30/09/9999";
            this.TbxDateTimeEnd.Name = "TbxDateTimeEnd";
            this.TbxDateTimeEnd.OldValue = null;
            this.TbxDateTimeEnd.Size = new System.Drawing.Size(100, 20);
            this.TbxDateTimeEnd.TabIndex = 3;
            this.TbxDateTimeEnd.Value = resources.GetObject("TbxDateTimeEnd.Value");
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label1.Location = new System.Drawing.Point(245, 6);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 28);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "ถึงวันที่";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label1.TextStringID = 272;
            // 
            // TbxDateTimeStart
            // 
            this.TbxDateTimeStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxDateTimeStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TbxDateTimeStart.Location = new System.Drawing.Point(123, 10);
            this.TbxDateTimeStart.Mask = "30/09/9999";
            this.TbxDateTimeStart.Name = "TbxDateTimeStart";
            this.TbxDateTimeStart.OldValue = null;
            this.TbxDateTimeStart.Size = new System.Drawing.Size(100, 20);
            this.TbxDateTimeStart.TabIndex = 1;
            this.TbxDateTimeStart.Value = resources.GetObject("TbxDateTimeStart.Value");
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label2.Location = new System.Drawing.Point(12, 6);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 28);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "ตั้งแต่วันที่";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label2.TextStringID = 273;
            // 
            // TbxFromSubName
            // 
            this.TbxFromSubName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TbxFromSubName.BackColor = System.Drawing.SystemColors.Control;
            this.TbxFromSubName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TbxFromSubName.CheckTextSearched = false;
            this.TbxFromSubName.Enabled = false;
            this.TbxFromSubName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxFromSubName.ForeColor = System.Drawing.Color.Blue;
            this.TbxFromSubName.Location = new System.Drawing.Point(229, 174);
            this.TbxFromSubName.Name = "TbxFromSubName";
            this.TbxFromSubName.OldValue = null;
            this.TbxFromSubName.Size = new System.Drawing.Size(670, 13);
            this.TbxFromSubName.TabIndex = 18;
            this.TbxFromSubName.Value = resources.GetObject("TbxFromSubName.Value");
            // 
            // TbxToSubName
            // 
            this.TbxToSubName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TbxToSubName.BackColor = System.Drawing.SystemColors.Control;
            this.TbxToSubName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TbxToSubName.CheckTextSearched = false;
            this.TbxToSubName.Enabled = false;
            this.TbxToSubName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxToSubName.ForeColor = System.Drawing.Color.Blue;
            this.TbxToSubName.Location = new System.Drawing.Point(229, 78);
            this.TbxToSubName.Name = "TbxToSubName";
            this.TbxToSubName.OldValue = null;
            this.TbxToSubName.Size = new System.Drawing.Size(670, 13);
            this.TbxToSubName.TabIndex = 9;
            this.TbxToSubName.Value = resources.GetObject("TbxToSubName.Value");
            // 
            // TbxEmployeeEnd
            // 
            this.TbxEmployeeEnd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbxEmployeeEnd.CheckTextSearched = false;
            this.TbxEmployeeEnd.DisabledForeColor = System.Drawing.Color.Empty;
            this.TbxEmployeeEnd.EmptyIsValid = true;
            this.TbxEmployeeEnd.FieldDisplay = "EMP_NAME";
            this.TbxEmployeeEnd.FieldName = string.Empty;
            this.TbxEmployeeEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxEmployeeEnd.FoundIsValid = true;
            this.TbxEmployeeEnd.Location = new System.Drawing.Point(123, 170);
            this.TbxEmployeeEnd.MaxLength = 32;
            this.TbxEmployeeEnd.Name = "TbxEmployeeEnd";
            this.TbxEmployeeEnd.OldValue = null;
            this.TbxEmployeeEnd.Size = new System.Drawing.Size(100, 20);
            this.TbxEmployeeEnd.TabIndex = 17;
            this.TbxEmployeeEnd.TableName = "EMPLOYEE";
            this.TbxEmployeeEnd.TextDisplay = this.TbxFromSubName;
            this.TbxEmployeeEnd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TbxEmployeeEnd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TbxEmployeeEnd.Value = resources.GetObject("TbxEmployeeEnd.Value");
            // 
            // Label3
            // 
            this.Label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label3.Location = new System.Drawing.Point(12, 166);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(100, 28);
            this.Label3.TabIndex = 16;
            this.Label3.Text = "ถึงพนักงาน";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label3.TextStringID = 1335;
            // 
            // TbxEmployeeStart
            // 
            this.TbxEmployeeStart.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbxEmployeeStart.CheckTextSearched = false;
            this.TbxEmployeeStart.DisabledForeColor = System.Drawing.Color.Empty;
            this.TbxEmployeeStart.EmptyIsValid = true;
            this.TbxEmployeeStart.FieldDisplay = "EMP_NAME";
            this.TbxEmployeeStart.FieldName = string.Empty;
            this.TbxEmployeeStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxEmployeeStart.FoundIsValid = true;
            this.TbxEmployeeStart.Location = new System.Drawing.Point(123, 74);
            this.TbxEmployeeStart.MaxLength = 32;
            this.TbxEmployeeStart.Name = "TbxEmployeeStart";
            this.TbxEmployeeStart.OldValue = null;
            this.TbxEmployeeStart.Size = new System.Drawing.Size(100, 20);
            this.TbxEmployeeStart.TabIndex = 8;
            this.TbxEmployeeStart.TableName = "EMPLOYEE";
            this.TbxEmployeeStart.TextDisplay = this.TbxToSubName;
            this.TbxEmployeeStart.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TbxEmployeeStart.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TbxEmployeeStart.Value = resources.GetObject("TbxEmployeeStart.Value");
            // 
            // Label5
            // 
            this.Label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label5.Location = new System.Drawing.Point(12, 70);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(100, 28);
            this.Label5.TabIndex = 7;
            this.Label5.Text = "ตั้งแต่พนักงาน";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label5.TextStringID = 325;
            // 
            // Label10
            // 
            this.Label10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label10.ForeColor = System.Drawing.Color.Blue;
            this.Label10.Location = new System.Drawing.Point(151, 102);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(670, 28);
            this.Label10.TabIndex = 12;
            this.Label10.Text = "ถึงรหัส";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label10.TextStringID = 500;
            // 
            // TbxCurr
            // 
            this.TbxCurr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbxCurr.CheckTextSearched = false;
            this.TbxCurr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxCurr.InputMask = "LFB";
            this.TbxCurr.Location = new System.Drawing.Point(123, 106);
            this.TbxCurr.Name = "TbxCurr";
            this.TbxCurr.OldValue = null;
            this.TbxCurr.Size = new System.Drawing.Size(22, 20);
            this.TbxCurr.TabIndex = 11;
            this.TbxCurr.Text = "L";
            this.TbxCurr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbxCurr.Value = "L";
            // 
            // TbxToOfficialName
            // 
            this.TbxToOfficialName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TbxToOfficialName.BackColor = System.Drawing.SystemColors.Control;
            this.TbxToOfficialName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TbxToOfficialName.CheckTextSearched = false;
            this.TbxToOfficialName.Enabled = false;
            this.TbxToOfficialName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxToOfficialName.ForeColor = System.Drawing.Color.Blue;
            this.TbxToOfficialName.Location = new System.Drawing.Point(229, 142);
            this.TbxToOfficialName.Name = "TbxToOfficialName";
            this.TbxToOfficialName.OldValue = null;
            this.TbxToOfficialName.Size = new System.Drawing.Size(670, 13);
            this.TbxToOfficialName.TabIndex = 15;
            this.TbxToOfficialName.Value = resources.GetObject("TbxToOfficialName.Value");
            // 
            // TbxFromOfficialName
            // 
            this.TbxFromOfficialName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TbxFromOfficialName.BackColor = System.Drawing.SystemColors.Control;
            this.TbxFromOfficialName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TbxFromOfficialName.CheckTextSearched = false;
            this.TbxFromOfficialName.Enabled = false;
            this.TbxFromOfficialName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxFromOfficialName.ForeColor = System.Drawing.Color.Blue;
            this.TbxFromOfficialName.Location = new System.Drawing.Point(229, 46);
            this.TbxFromOfficialName.Name = "TbxFromOfficialName";
            this.TbxFromOfficialName.OldValue = null;
            this.TbxFromOfficialName.Size = new System.Drawing.Size(670, 13);
            this.TbxFromOfficialName.TabIndex = 6;
            this.TbxFromOfficialName.Value = resources.GetObject("TbxFromOfficialName.Value");
            // 
            // TbxToOfficial
            // 
            this.TbxToOfficial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbxToOfficial.CheckTextSearched = false;
            this.TbxToOfficial.DisabledForeColor = System.Drawing.Color.Empty;
            this.TbxToOfficial.EmptyIsValid = true;
            this.TbxToOfficial.FieldDisplay = "EMP_CODE";
            this.TbxToOfficial.FieldName = string.Empty;
            this.TbxToOfficial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxToOfficial.FoundIsValid = true;
            this.TbxToOfficial.Location = new System.Drawing.Point(123, 138);
            this.TbxToOfficial.MaxLength = 32;
            this.TbxToOfficial.Name = "TbxToOfficial";
            this.TbxToOfficial.OldValue = null;
            this.TbxToOfficial.Size = new System.Drawing.Size(100, 20);
            this.TbxToOfficial.TabIndex = 14;
            this.TbxToOfficial.TableName = "OFFICIAL";
            this.TbxToOfficial.TextDisplay = this.TbxToOfficialName;
            this.TbxToOfficial.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TbxToOfficial.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TbxToOfficial.Value = resources.GetObject("TbxToOfficial.Value");
            // 
            // TbxFromOfficial
            // 
            this.TbxFromOfficial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbxFromOfficial.CheckTextSearched = false;
            this.TbxFromOfficial.DisabledForeColor = System.Drawing.Color.Empty;
            this.TbxFromOfficial.FieldDisplay = "EMP_CODE";
            this.TbxFromOfficial.FieldName = string.Empty;
            this.TbxFromOfficial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxFromOfficial.FoundIsValid = true;
            this.TbxFromOfficial.Location = new System.Drawing.Point(123, 42);
            this.TbxFromOfficial.MaxLength = 32;
            this.TbxFromOfficial.Name = "TbxFromOfficial";
            this.TbxFromOfficial.OldValue = null;
            this.TbxFromOfficial.Size = new System.Drawing.Size(100, 20);
            this.TbxFromOfficial.TabIndex = 5;
            this.TbxFromOfficial.TableName = "OFFICIAL";
            this.TbxFromOfficial.TextDisplay = this.TbxFromOfficialName;
            this.TbxFromOfficial.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TbxFromOfficial.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TbxFromOfficial.Value = resources.GetObject("TbxFromOfficial.Value");
            // 
            // Label6
            // 
            this.Label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label6.Location = new System.Drawing.Point(12, 134);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(100, 28);
            this.Label6.TabIndex = 13;
            this.Label6.Text = "ถึงสาขา";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label6.TextStringID = 417;
            // 
            // Label7
            // 
            this.Label7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label7.Location = new System.Drawing.Point(12, 38);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(100, 28);
            this.Label7.TabIndex = 4;
            this.Label7.Text = "ตั้งแต่สาขา";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label7.TextStringID = 416;
            // 
            // Label8
            // 
            this.Label8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label8.Location = new System.Drawing.Point(12, 102);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(100, 28);
            this.Label8.TabIndex = 10;
            this.Label8.Text = "หน่วยเงิน";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label8.TextStringID = 464;
            // 
            // Label9
            // 
            this.Label9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label9.ForeColor = System.Drawing.Color.Blue;
            this.Label9.Location = new System.Drawing.Point(151, 198);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(840, 28);
            this.Label9.TabIndex = 21;
            this.Label9.Text = "1 - เต็มรายการ  2 - รับสุทธิ";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label9.TextStringID = 1892;
            // 
            // TbxSalaryMethod
            // 
            this.TbxSalaryMethod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TbxSalaryMethod.CheckTextSearched = false;
            this.TbxSalaryMethod.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TbxSalaryMethod.InputMask = "01234567";
            this.TbxSalaryMethod.Location = new System.Drawing.Point(123, 202);
            this.TbxSalaryMethod.Name = "TbxSalaryMethod";
            this.TbxSalaryMethod.OldValue = null;
            this.TbxSalaryMethod.Size = new System.Drawing.Size(22, 20);
            this.TbxSalaryMethod.TabIndex = 20;
            this.TbxSalaryMethod.Text = "1";
            this.TbxSalaryMethod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TbxSalaryMethod.Value = "1";
            // 
            // Label4
            // 
            this.Label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Label4.Location = new System.Drawing.Point(12, 198);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 28);
            this.Label4.TabIndex = 19;
            this.Label4.Text = "รูปแบบการจ่าย";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label4.TextStringID = 1835;
            // 
            // FormKTH26Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            styleDynamicCell.DynamicBackColor = System.Drawing.Color.White;
            styleDynamicCell.DynamicFontColor = System.Drawing.Color.Black;
            styleDynamicCell.DynamicFontColorCondition = "VARSEG_S_L_0990 = '1'";
            styleDynamicCell.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(styleDynamicCell);
            this.Name = "FormKTH26Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.TextDate TbxDateTimeEnd;
        private RALNOBEX.Controls.LabelControl Label1;
        private RALNOBEX.Controls.TextDate TbxDateTimeStart;
        private RALNOBEX.Controls.LabelControl Label2;
        private RALNOBEX.Controls.TextControl TbxFromSubName;
        private RALNOBEX.Controls.TextControl TbxToSubName;
        private RALNOBEX.Controls.TextSearch TbxEmployeeEnd;
        private RALNOBEX.Controls.LabelControl Label3;
        private RALNOBEX.Controls.TextSearch TbxEmployeeStart;
        private RALNOBEX.Controls.LabelControl Label5;
        private RALNOBEX.Controls.LabelControl Label10;
        private RALNOBEX.Controls.TextOption TbxCurr;
        private RALNOBEX.Controls.TextControl TbxToOfficialName;
        private RALNOBEX.Controls.TextControl TbxFromOfficialName;
        private RALNOBEX.Controls.TextSearch TbxToOfficial;
        private RALNOBEX.Controls.TextSearch TbxFromOfficial;
        private RALNOBEX.Controls.LabelControl Label6;
        private RALNOBEX.Controls.LabelControl Label7;
        private RALNOBEX.Controls.LabelControl Label8;
        private RALNOBEX.Controls.LabelControl Label9;
        private RALNOBEX.Controls.TextOption TbxSalaryMethod;
        private RALNOBEX.Controls.LabelControl Label4;
    }
}
