namespace RALNOBEX.ReportForms
{
    partial class FormKTS01CViewer
    {
        private System.ComponentModel.IContainer components;

        private RALNOBEX.Controls.TextDate TextToDate;

        private RALNOBEX.Controls.LabelControl LabelToDate;

        private RALNOBEX.Controls.LabelControl LabelItemCode;

        private RALNOBEX.Controls.LabelControl LabelWhNo;

        private RALNOBEX.Controls.TextControl TextItemCodeName;

        private RALNOBEX.Controls.TextControl TextWhName;

        private RALNOBEX.Controls.TextControl TextWorkingGroupName;

        private RALNOBEX.Controls.TextSearch TextItemCode;

        private RALNOBEX.Controls.TextSearch TextWhNo;

        private RALNOBEX.Controls.TextSearch TextWorkingGroup;

        private RALNOBEX.Controls.LabelControl LabelWorkingGroup;

        private RALNOBEX.Controls.TextDate TextFromDate;

        private RALNOBEX.Controls.LabelControl LabelFromDate;

        private RALNOBEX.Controls.LabelControl LabelTo1Date;

        private RALNOBEX.Controls.TextOption TextNNType1;

        private RALNOBEX.Controls.LabelControl LabelQC;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS01CViewer));
            this.TextToDate = new RALNOBEX.Controls.TextDate();
            this.LabelToDate = new RALNOBEX.Controls.LabelControl();
            this.LabelItemCode = new RALNOBEX.Controls.LabelControl();
            this.LabelWhNo = new RALNOBEX.Controls.LabelControl();
            this.TextWhName = new RALNOBEX.Controls.TextControl();
            this.TextItemCodeName = new RALNOBEX.Controls.TextControl();
            this.TextWorkingGroupName = new RALNOBEX.Controls.TextControl();
            this.TextWhNo = new RALNOBEX.Controls.TextSearch();
            this.TextItemCode = new RALNOBEX.Controls.TextSearch();
            this.TextWorkingGroup = new RALNOBEX.Controls.TextSearch();
            this.LabelWorkingGroup = new RALNOBEX.Controls.LabelControl();
            this.TextFromDate = new RALNOBEX.Controls.TextDate();
            this.LabelFromDate = new RALNOBEX.Controls.LabelControl();
            this.LabelTo1Date = new RALNOBEX.Controls.LabelControl();
            this.TextNNType1 = new RALNOBEX.Controls.TextOption();
            this.LabelQC = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LabelTo1Date);
            this.ReportContainer.Panel1.Controls.Add(this.TextNNType1);
            this.ReportContainer.Panel1.Controls.Add(this.LabelQC);
            this.ReportContainer.Panel1.Controls.Add(this.TextFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextWorkingGroupName);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.TextWhName);
            this.ReportContainer.Panel1.Controls.Add(this.TextWorkingGroup);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextWhNo);
            this.ReportContainer.Panel1.Controls.Add(this.LabelWorkingGroup);
            this.ReportContainer.Panel1.Controls.Add(this.LabelWhNo);
            this.ReportContainer.Panel1.Controls.Add(this.LabelItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextToDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelToDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("굴림체", 8.25F);
            // 
            // TextToDate
            // 
            this.TextToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextToDate.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.TextToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextToDate.Location = new System.Drawing.Point(351, 106);
            this.TextToDate.Mask = "0000-00-00";
            this.TextToDate.Name = "TextToDate";
            this.TextToDate.OldValue = null;
            this.TextToDate.Size = new System.Drawing.Size(100, 20);
            this.TextToDate.TabIndex = 12;
            this.TextToDate.Value = ((object)(resources.GetObject("TextToDate.Value")));
            // 
            // LabelToDate
            // 
            this.LabelToDate.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.LabelToDate.Location = new System.Drawing.Point(245, 102);
            this.LabelToDate.Name = "LabelToDate";
            this.LabelToDate.Size = new System.Drawing.Size(100, 28);
            this.LabelToDate.TabIndex = 11;
            this.LabelToDate.Text = "~ 체크날짜";
            this.LabelToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelToDate.TextStringID = 272;
            // 
            // LabelItemCode
            // 
            this.LabelItemCode.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.LabelItemCode.Location = new System.Drawing.Point(12, 38);
            this.LabelItemCode.Name = "LabelItemCode";
            this.LabelItemCode.Size = new System.Drawing.Size(100, 28);
            this.LabelItemCode.TabIndex = 3;
            this.LabelItemCode.Text = "품목";
            this.LabelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItemCode.TextStringID = 1482;
            // 
            // LabelWhNo
            // 
            this.LabelWhNo.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.LabelWhNo.Location = new System.Drawing.Point(12, 6);
            this.LabelWhNo.Name = "LabelWhNo";
            this.LabelWhNo.Size = new System.Drawing.Size(100, 28);
            this.LabelWhNo.TabIndex = 0;
            this.LabelWhNo.Text = "창고";
            this.LabelWhNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelWhNo.TextStringID = 1481;
            // 
            // TextWhName
            // 
            this.TextWhName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextWhName.BackColor = System.Drawing.SystemColors.Control;
            this.TextWhName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextWhName.CheckTextSearched = false;
            this.TextWhName.Enabled = false;
            this.TextWhName.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.TextWhName.ForeColor = System.Drawing.Color.Blue;
            this.TextWhName.Location = new System.Drawing.Point(229, 14);
            this.TextWhName.Name = "TextWhName";
            this.TextWhName.OldValue = null;
            this.TextWhName.Size = new System.Drawing.Size(670, 13);
            this.TextWhName.TabIndex = 2;
            this.TextWhName.Value = ((object)(resources.GetObject("TextWhName.Value")));
            // 
            // TextItemCodeName
            // 
            this.TextItemCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItemCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemCodeName.CheckTextSearched = false;
            this.TextItemCodeName.Enabled = false;
            this.TextItemCodeName.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.TextItemCodeName.ForeColor = System.Drawing.Color.Blue;
            this.TextItemCodeName.Location = new System.Drawing.Point(229, 46);
            this.TextItemCodeName.Name = "TextItemCodeName";
            this.TextItemCodeName.OldValue = null;
            this.TextItemCodeName.Size = new System.Drawing.Size(670, 13);
            this.TextItemCodeName.TabIndex = 5;
            this.TextItemCodeName.Value = ((object)(resources.GetObject("TextItemCodeName.Value")));
            // 
            // TextWorkingGroupName
            // 
            this.TextWorkingGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextWorkingGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.TextWorkingGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextWorkingGroupName.CheckTextSearched = false;
            this.TextWorkingGroupName.Enabled = false;
            this.TextWorkingGroupName.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.TextWorkingGroupName.ForeColor = System.Drawing.Color.Blue;
            this.TextWorkingGroupName.Location = new System.Drawing.Point(229, 78);
            this.TextWorkingGroupName.Name = "TextWorkingGroupName";
            this.TextWorkingGroupName.OldValue = null;
            this.TextWorkingGroupName.Size = new System.Drawing.Size(670, 13);
            this.TextWorkingGroupName.TabIndex = 8;
            this.TextWorkingGroupName.Value = ((object)(resources.GetObject("TextWorkingGroupName.Value")));
            // 
            // TextWhNo
            // 
            this.TextWhNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextWhNo.CheckTextSearched = false;
            this.TextWhNo.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextWhNo.EmptyIsValid = true;
            this.TextWhNo.FieldDisplay = "WhNoName";
            this.TextWhNo.FieldName = "";
            this.TextWhNo.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.TextWhNo.FoundIsValid = true;
            this.TextWhNo.Location = new System.Drawing.Point(123, 10);
            this.TextWhNo.MaxLength = 32;
            this.TextWhNo.Name = "TextWhNo";
            this.TextWhNo.OldValue = null;
            this.TextWhNo.Size = new System.Drawing.Size(100, 20);
            this.TextWhNo.TabIndex = 1;
            this.TextWhNo.TableName = "BA010T";
            this.TextWhNo.TextDisplay = this.TextWhName;
            this.TextWhNo.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextWhNo.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextWhNo.Value = ((object)(resources.GetObject("TextWhNo.Value")));
            // 
            // TextItemCode
            // 
            this.TextItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextItemCode.CheckTextSearched = false;
            this.TextItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextItemCode.EmptyIsValid = true;
            this.TextItemCode.FieldDisplay = "ItemCodeName";
            this.TextItemCode.FieldName = "";
            this.TextItemCode.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.TextItemCode.FoundIsValid = true;
            this.TextItemCode.Location = new System.Drawing.Point(123, 42);
            this.TextItemCode.MaxLength = 32;
            this.TextItemCode.Name = "TextItemCode";
            this.TextItemCode.OldValue = null;
            this.TextItemCode.Size = new System.Drawing.Size(100, 20);
            this.TextItemCode.TabIndex = 4;
            this.TextItemCode.TableName = "BA020T";
            this.TextItemCode.TextDisplay = this.TextItemCodeName;
            this.TextItemCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextItemCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextItemCode.Value = ((object)(resources.GetObject("TextItemCode.Value")));
            // 
            // TextWorkingGroup
            // 
            this.TextWorkingGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextWorkingGroup.CheckTextSearched = false;
            this.TextWorkingGroup.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextWorkingGroup.EmptyIsValid = true;
            this.TextWorkingGroup.FieldDisplay = "WorkingGroupName";
            this.TextWorkingGroup.FieldName = "";
            this.TextWorkingGroup.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.TextWorkingGroup.FoundIsValid = true;
            this.TextWorkingGroup.Location = new System.Drawing.Point(123, 74);
            this.TextWorkingGroup.MaxLength = 32;
            this.TextWorkingGroup.Name = "TextWorkingGroup";
            this.TextWorkingGroup.OldValue = null;
            this.TextWorkingGroup.Size = new System.Drawing.Size(100, 20);
            this.TextWorkingGroup.TabIndex = 7;
            this.TextWorkingGroup.TableName = "BA003T";
            this.TextWorkingGroup.TextDisplay = this.TextWorkingGroupName;
            this.TextWorkingGroup.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextWorkingGroup.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextWorkingGroup.Value = ((object)(resources.GetObject("TextWorkingGroup.Value")));
            // 
            // LabelWorkingGroup
            // 
            this.LabelWorkingGroup.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.LabelWorkingGroup.Location = new System.Drawing.Point(12, 70);
            this.LabelWorkingGroup.Name = "LabelWorkingGroup";
            this.LabelWorkingGroup.Size = new System.Drawing.Size(100, 28);
            this.LabelWorkingGroup.TabIndex = 6;
            this.LabelWorkingGroup.Text = "근무조";
            this.LabelWorkingGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelWorkingGroup.TextStringID = 1241;
            // 
            // TextFromDate
            // 
            this.TextFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextFromDate.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.TextFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextFromDate.Location = new System.Drawing.Point(123, 106);
            this.TextFromDate.Mask = "0000-00-00";
            this.TextFromDate.Name = "TextFromDate";
            this.TextFromDate.OldValue = null;
            this.TextFromDate.Size = new System.Drawing.Size(100, 20);
            this.TextFromDate.TabIndex = 10;
            this.TextFromDate.Value = ((object)(resources.GetObject("TextFromDate.Value")));
            // 
            // LabelFromDate
            // 
            this.LabelFromDate.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.LabelFromDate.Location = new System.Drawing.Point(12, 102);
            this.LabelFromDate.Name = "LabelFromDate";
            this.LabelFromDate.Size = new System.Drawing.Size(100, 28);
            this.LabelFromDate.TabIndex = 9;
            this.LabelFromDate.Text = "체크날짜";
            this.LabelFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelFromDate.TextStringID = 273;
            // 
            // LabelTo1Date
            // 
            this.LabelTo1Date.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.LabelTo1Date.ForeColor = System.Drawing.Color.Blue;
            this.LabelTo1Date.Location = new System.Drawing.Point(602, 102);
            this.LabelTo1Date.Name = "LabelTo1Date";
            this.LabelTo1Date.Size = new System.Drawing.Size(300, 28);
            this.LabelTo1Date.TabIndex = 15;
            this.LabelTo1Date.Text = "해당일까지";
            this.LabelTo1Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelTo1Date.TextStringID = 1834;
            // 
            // TextNNType1
            // 
            this.TextNNType1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextNNType1.CheckTextSearched = false;
            this.TextNNType1.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.TextNNType1.InputMask = "1";
            this.TextNNType1.Location = new System.Drawing.Point(574, 106);
            this.TextNNType1.Name = "TextNNType1";
            this.TextNNType1.OldValue = null;
            this.TextNNType1.Size = new System.Drawing.Size(22, 20);
            this.TextNNType1.TabIndex = 14;
            this.TextNNType1.Text = "N";
            this.TextNNType1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextNNType1.Value = "N";
            // 
            // LabelQC
            // 
            this.LabelQC.Font = new System.Drawing.Font("굴림체", 8.25F);
            this.LabelQC.Location = new System.Drawing.Point(468, 102);
            this.LabelQC.Name = "LabelQC";
            this.LabelQC.Size = new System.Drawing.Size(100, 28);
            this.LabelQC.TabIndex = 13;
            this.LabelQC.Text = "해당일";
            this.LabelQC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelQC.TextStringID = 1835;
            // 
            // FormKTS01CViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKTS01CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
