namespace RALNOBEX.ReportForms
{
    partial class FormKTS01Viewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS01Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.odtpDataReferenceEndDate = new RALNOBEX.Controls.TextDate();
            this.olbDataReferenceEndDate = new RALNOBEX.Controls.LabelControl();
            this.olbWORK_USER_NAME = new RALNOBEX.Controls.LabelControl();
            this.olbCUST_NAME = new RALNOBEX.Controls.LabelControl();
            this.odtbCUST_NAME = new RALNOBEX.Controls.TextControl();
            this.otbCUST_NAME = new RALNOBEX.Controls.TextSearch();
            this.otbWORK_USER_NAME = new RALNOBEX.Controls.TextSearch();
            this.odtbWORK_USER_NAME = new RALNOBEX.Controls.TextControl();
            this.olbTRANS_CODE = new RALNOBEX.Controls.LabelControl();
            this.otbTRANS_CODE = new RALNOBEX.Controls.TextSearch();
            this.odtbTRANS_CODE = new RALNOBEX.Controls.TextControl();
            this.odtpDataReferenceStartDate = new RALNOBEX.Controls.TextDate();
            this.olbDataReferenceStartDate = new RALNOBEX.Controls.LabelControl();
            this.olbRECED_FLAG_INFO = new RALNOBEX.Controls.LabelControl();
            this.otbRECED_FLAG = new RALNOBEX.Controls.TextOption();
            this.olbRECED_FLAG = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.olbRECED_FLAG_INFO);
            this.ReportContainer.Panel1.Controls.Add(this.otbRECED_FLAG);
            this.ReportContainer.Panel1.Controls.Add(this.olbRECED_FLAG);
            this.ReportContainer.Panel1.Controls.Add(this.odtpDataReferenceStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.olbDataReferenceStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.odtbTRANS_CODE);
            this.ReportContainer.Panel1.Controls.Add(this.odtbWORK_USER_NAME);
            this.ReportContainer.Panel1.Controls.Add(this.odtbCUST_NAME);
            this.ReportContainer.Panel1.Controls.Add(this.otbTRANS_CODE);
            this.ReportContainer.Panel1.Controls.Add(this.otbWORK_USER_NAME);
            this.ReportContainer.Panel1.Controls.Add(this.otbCUST_NAME);
            this.ReportContainer.Panel1.Controls.Add(this.olbTRANS_CODE);
            this.ReportContainer.Panel1.Controls.Add(this.olbCUST_NAME);
            this.ReportContainer.Panel1.Controls.Add(this.olbWORK_USER_NAME);
            this.ReportContainer.Panel1.Controls.Add(this.odtpDataReferenceEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.olbDataReferenceEndDate);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // 
            // odtpDataReferenceEndDate
            // 
            this.odtpDataReferenceEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.odtpDataReferenceEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.odtpDataReferenceEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.odtpDataReferenceEndDate.Location = new System.Drawing.Point(351, 106);
            this.odtpDataReferenceEndDate.Mask = StringDecryptor.Get(-1796285778);
            this.odtpDataReferenceEndDate.Name = StringDecryptor.Get(-1796281751);
            this.odtpDataReferenceEndDate.OldValue = null;
            this.odtpDataReferenceEndDate.Size = new System.Drawing.Size(100, 20);
            this.odtpDataReferenceEndDate.TabIndex = 12;
            this.odtpDataReferenceEndDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // olbDataReferenceEndDate
            // 
            this.olbDataReferenceEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.olbDataReferenceEndDate.Location = new System.Drawing.Point(245, 102);
            this.olbDataReferenceEndDate.Name = StringDecryptor.Get(-1796281793);
            this.olbDataReferenceEndDate.Size = new System.Drawing.Size(100, 28);
            this.olbDataReferenceEndDate.TabIndex = 11;
            this.olbDataReferenceEndDate.Text = StringDecryptor.Get(-1796281811);
            this.olbDataReferenceEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.olbDataReferenceEndDate.TextStringID = 272;
            // 
            // olbWORK_USER_NAME
            // 
            this.olbWORK_USER_NAME.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.olbWORK_USER_NAME.Location = new System.Drawing.Point(12, 38);
            this.olbWORK_USER_NAME.Name = StringDecryptor.Get(-1796418411);
            this.olbWORK_USER_NAME.Size = new System.Drawing.Size(100, 28);
            this.olbWORK_USER_NAME.TabIndex = 3;
            this.olbWORK_USER_NAME.Text = StringDecryptor.Get(-1796233217);
            this.olbWORK_USER_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.olbWORK_USER_NAME.TextStringID = 524;
            // 
            // olbCUST_NAME
            // 
            this.olbCUST_NAME.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.olbCUST_NAME.Location = new System.Drawing.Point(12, 6);
            this.olbCUST_NAME.Name = StringDecryptor.Get(-1796272868);
            this.olbCUST_NAME.Size = new System.Drawing.Size(100, 28);
            this.olbCUST_NAME.TabIndex = 0;
            this.olbCUST_NAME.Text = StringDecryptor.Get(-1796418261);
            this.olbCUST_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.olbCUST_NAME.TextStringID = 1238;
            // 
            // odtbCUST_NAME
            // 
            this.odtbCUST_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.odtbCUST_NAME.BackColor = System.Drawing.SystemColors.Control;
            this.odtbCUST_NAME.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.odtbCUST_NAME.CheckTextSearched = false;
            this.odtbCUST_NAME.Enabled = false;
            this.odtbCUST_NAME.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.odtbCUST_NAME.ForeColor = System.Drawing.Color.Blue;
            this.odtbCUST_NAME.Location = new System.Drawing.Point(229, 14);
            this.odtbCUST_NAME.Name = StringDecryptor.Get(-1796272886);
            this.odtbCUST_NAME.OldValue = null;
            this.odtbCUST_NAME.Size = new System.Drawing.Size(670, 13);
            this.odtbCUST_NAME.TabIndex = 2;
            this.odtbCUST_NAME.Value = resources.GetObject(StringDecryptor.Get(-1796272839));
            // 
            // otbCUST_NAME
            // 
            this.otbCUST_NAME.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.otbCUST_NAME.CheckTextSearched = false;
            this.otbCUST_NAME.DisabledForeColor = System.Drawing.Color.Empty;
            this.otbCUST_NAME.EmptyIsValid = true;
            this.otbCUST_NAME.FieldDisplay = StringDecryptor.Get(-1796272943);
            this.otbCUST_NAME.FieldName = string.Empty;
            this.otbCUST_NAME.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.otbCUST_NAME.FoundIsValid = true;
            this.otbCUST_NAME.Location = new System.Drawing.Point(123, 10);
            this.otbCUST_NAME.MaxLength = 32;
            this.otbCUST_NAME.Name = StringDecryptor.Get(-1796272826);
            this.otbCUST_NAME.OldValue = null;
            this.otbCUST_NAME.Size = new System.Drawing.Size(100, 20);
            this.otbCUST_NAME.TabIndex = 1;
            this.otbCUST_NAME.TableName = StringDecryptor.Get(-1796298442);
            this.otbCUST_NAME.TextDisplay = this.odtbCUST_NAME;
            this.otbCUST_NAME.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.otbCUST_NAME.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.otbCUST_NAME.Value = resources.GetObject(StringDecryptor.Get(-1796272780));
            // 
            // otbWORK_USER_NAME
            // 
            this.otbWORK_USER_NAME.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.otbWORK_USER_NAME.CheckTextSearched = false;
            this.otbWORK_USER_NAME.DisabledForeColor = System.Drawing.Color.Empty;
            this.otbWORK_USER_NAME.EmptyIsValid = true;
            this.otbWORK_USER_NAME.FieldDisplay = StringDecryptor.Get(-1796233246);
            this.otbWORK_USER_NAME.FieldName = string.Empty;
            this.otbWORK_USER_NAME.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.otbWORK_USER_NAME.FoundIsValid = true;
            this.otbWORK_USER_NAME.Location = new System.Drawing.Point(123, 42);
            this.otbWORK_USER_NAME.MaxLength = 32;
            this.otbWORK_USER_NAME.Name = StringDecryptor.Get(-1796418311);
            this.otbWORK_USER_NAME.OldValue = null;
            this.otbWORK_USER_NAME.Size = new System.Drawing.Size(100, 20);
            this.otbWORK_USER_NAME.TabIndex = 4;
            this.otbWORK_USER_NAME.TableName = StringDecryptor.Get(-1796298243);
            this.otbWORK_USER_NAME.TextDisplay = this.odtbWORK_USER_NAME;
            this.otbWORK_USER_NAME.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.otbWORK_USER_NAME.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.otbWORK_USER_NAME.Value = resources.GetObject(StringDecryptor.Get(-1796418328));
            // 
            // odtbWORK_USER_NAME
            // 
            this.odtbWORK_USER_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.odtbWORK_USER_NAME.BackColor = System.Drawing.SystemColors.Control;
            this.odtbWORK_USER_NAME.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.odtbWORK_USER_NAME.CheckTextSearched = false;
            this.odtbWORK_USER_NAME.Enabled = false;
            this.odtbWORK_USER_NAME.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.odtbWORK_USER_NAME.ForeColor = System.Drawing.Color.Blue;
            this.odtbWORK_USER_NAME.Location = new System.Drawing.Point(229, 46);
            this.odtbWORK_USER_NAME.Name = StringDecryptor.Get(-1796418428);
            this.odtbWORK_USER_NAME.OldValue = null;
            this.odtbWORK_USER_NAME.Size = new System.Drawing.Size(670, 13);
            this.odtbWORK_USER_NAME.TabIndex = 5;
            this.odtbWORK_USER_NAME.Value = resources.GetObject(StringDecryptor.Get(-1796418380));
            // 
            // olbTRANS_CODE
            // 
            this.olbTRANS_CODE.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.olbTRANS_CODE.Location = new System.Drawing.Point(12, 70);
            this.olbTRANS_CODE.Name = StringDecryptor.Get(-1796327645);
            this.olbTRANS_CODE.Size = new System.Drawing.Size(100, 28);
            this.olbTRANS_CODE.TabIndex = 6;
            this.olbTRANS_CODE.Text = StringDecryptor.Get(-1796418164);
            this.olbTRANS_CODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.olbTRANS_CODE.TextStringID = 1241;
            // 
            // otbTRANS_CODE
            // 
            this.otbTRANS_CODE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.otbTRANS_CODE.CheckTextSearched = false;
            this.otbTRANS_CODE.DisabledForeColor = System.Drawing.Color.Empty;
            this.otbTRANS_CODE.EmptyIsValid = true;
            this.otbTRANS_CODE.FieldDisplay = StringDecryptor.Get(-1796331121);
            this.otbTRANS_CODE.FieldName = string.Empty;
            this.otbTRANS_CODE.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.otbTRANS_CODE.FoundIsValid = true;
            this.otbTRANS_CODE.Location = new System.Drawing.Point(123, 74);
            this.otbTRANS_CODE.MaxLength = 32;
            this.otbTRANS_CODE.Name = StringDecryptor.Get(-1796327673);
            this.otbTRANS_CODE.OldValue = null;
            this.otbTRANS_CODE.Size = new System.Drawing.Size(100, 20);
            this.otbTRANS_CODE.TabIndex = 7;
            this.otbTRANS_CODE.TableName = StringDecryptor.Get(-1796298380);
            this.otbTRANS_CODE.TextDisplay = this.odtbTRANS_CODE;
            this.otbTRANS_CODE.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.otbTRANS_CODE.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.otbTRANS_CODE.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            // 
            // odtbTRANS_CODE
            // 
            this.odtbTRANS_CODE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.odtbTRANS_CODE.BackColor = System.Drawing.SystemColors.Control;
            this.odtbTRANS_CODE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.odtbTRANS_CODE.CheckTextSearched = false;
            this.odtbTRANS_CODE.Enabled = false;
            this.odtbTRANS_CODE.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.odtbTRANS_CODE.ForeColor = System.Drawing.Color.Blue;
            this.odtbTRANS_CODE.Location = new System.Drawing.Point(229, 78);
            this.odtbTRANS_CODE.Name = StringDecryptor.Get(-1796327781);
            this.odtbTRANS_CODE.OldValue = null;
            this.odtbTRANS_CODE.Size = new System.Drawing.Size(670, 13);
            this.odtbTRANS_CODE.TabIndex = 8;
            this.odtbTRANS_CODE.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
            // 
            // odtpDataReferenceStartDate
            // 
            this.odtpDataReferenceStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.odtpDataReferenceStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.odtpDataReferenceStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.odtpDataReferenceStartDate.Location = new System.Drawing.Point(123, 106);
            this.odtpDataReferenceStartDate.Mask = StringDecryptor.Get(-1796285778);
            this.odtpDataReferenceStartDate.Name = StringDecryptor.Get(-1796281644);
            this.odtpDataReferenceStartDate.OldValue = null;
            this.odtpDataReferenceStartDate.Size = new System.Drawing.Size(100, 20);
            this.odtpDataReferenceStartDate.TabIndex = 10;
            this.odtpDataReferenceStartDate.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
            // 
            // olbDataReferenceStartDate
            // 
            this.olbDataReferenceStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.olbDataReferenceStartDate.Location = new System.Drawing.Point(12, 102);
            this.olbDataReferenceStartDate.Name = StringDecryptor.Get(-1796281622);
            this.olbDataReferenceStartDate.Size = new System.Drawing.Size(100, 28);
            this.olbDataReferenceStartDate.TabIndex = 9;
            this.olbDataReferenceStartDate.Text = StringDecryptor.Get(-1796281704);
            this.olbDataReferenceStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.olbDataReferenceStartDate.TextStringID = 273;
            // 
            // olbRECED_FLAG_INFO
            // 
            this.olbRECED_FLAG_INFO.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.olbRECED_FLAG_INFO.ForeColor = System.Drawing.Color.Blue;
            this.olbRECED_FLAG_INFO.Location = new System.Drawing.Point(602, 102);
            this.olbRECED_FLAG_INFO.Name = StringDecryptor.Get(-1796460543);
            this.olbRECED_FLAG_INFO.Size = new System.Drawing.Size(300, 28);
            this.olbRECED_FLAG_INFO.TabIndex = 15;
            this.olbRECED_FLAG_INFO.Text = StringDecryptor.Get(-1796460497);
            this.olbRECED_FLAG_INFO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.olbRECED_FLAG_INFO.TextStringID = 1834;
            // 
            // otbRECED_FLAG
            // 
            this.otbRECED_FLAG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.otbRECED_FLAG.CheckTextSearched = false;
            this.otbRECED_FLAG.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.otbRECED_FLAG.InputMask = StringDecryptor.Get(-1796278353);
            this.otbRECED_FLAG.Location = new System.Drawing.Point(574, 106);
            this.otbRECED_FLAG.Name = StringDecryptor.Get(-1796424231);
            this.otbRECED_FLAG.OldValue = null;
            this.otbRECED_FLAG.Size = new System.Drawing.Size(22, 20);
            this.otbRECED_FLAG.TabIndex = 14;
            this.otbRECED_FLAG.Text = StringDecryptor.Get(-1796291065);
            this.otbRECED_FLAG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.otbRECED_FLAG.Value = StringDecryptor.Get(-1796291065);
            // 
            // olbRECED_FLAG
            // 
            this.olbRECED_FLAG.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.olbRECED_FLAG.Location = new System.Drawing.Point(468, 102);
            this.olbRECED_FLAG.Name = StringDecryptor.Get(-1796424250);
            this.olbRECED_FLAG.Size = new System.Drawing.Size(100, 28);
            this.olbRECED_FLAG.TabIndex = 13;
            this.olbRECED_FLAG.Text = StringDecryptor.Get(-1796459645);
            this.olbRECED_FLAG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.olbRECED_FLAG.TextStringID = 1835;
            // 
            // FormKTS01Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = StringDecryptor.Get(-1796460173);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RALNOBEX.Controls.TextDate odtpDataReferenceEndDate;
        private RALNOBEX.Controls.LabelControl olbDataReferenceEndDate;
        private RALNOBEX.Controls.LabelControl olbWORK_USER_NAME;
        private RALNOBEX.Controls.LabelControl olbCUST_NAME;
        private RALNOBEX.Controls.TextControl odtbTRANS_CODE;
        private RALNOBEX.Controls.TextControl odtbWORK_USER_NAME;
        private RALNOBEX.Controls.TextControl odtbCUST_NAME;
        private RALNOBEX.Controls.TextSearch otbTRANS_CODE;
        private RALNOBEX.Controls.TextSearch otbWORK_USER_NAME;
        private RALNOBEX.Controls.TextSearch otbCUST_NAME;
        private RALNOBEX.Controls.LabelControl olbTRANS_CODE;
        private RALNOBEX.Controls.TextDate odtpDataReferenceStartDate;
        private RALNOBEX.Controls.LabelControl olbDataReferenceStartDate;
        private RALNOBEX.Controls.LabelControl olbRECED_FLAG_INFO;
        private RALNOBEX.Controls.TextOption otbRECED_FLAG;
        private RALNOBEX.Controls.LabelControl olbRECED_FLAG;
    }
}
