namespace RALNOBEX.ReportForms {
    partial class FormVCD07TViewer {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextControl textGroupName;
        private RALNOBEX.Controls.TextSearch textGroupCode;
        private RALNOBEX.Controls.LabelControl labelGroupCode;
        private RALNOBEX.Controls.TextDate textEndWorkingDate;
        private RALNOBEX.Controls.LabelControl labelEndWorkingDate;
        private RALNOBEX.Controls.TextDate textStartWorkingDate;
        private RALNOBEX.Controls.LabelControl labelStartWorkingDate;
        private RALNOBEX.Controls.TextControl textSalesName;
        private RALNOBEX.Controls.TextSearch textSalesCode;
        private RALNOBEX.Controls.LabelControl labelSalesCode;
        private RALNOBEX.Controls.TextControl textCustomerName;
        private RALNOBEX.Controls.TextSearch textCustomerCode;
        private RALNOBEX.Controls.LabelControl labelCustomerCode;
        private RALNOBEX.Controls.LabelControl labelGroupByReceiptGroupNote;
        private RALNOBEX.Controls.TextOption optionGroupByReceiptGroup;
        private RALNOBEX.Controls.LabelControl labelGroupByReceiptGroup;

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD07TViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textGroupName = new RALNOBEX.Controls.TextControl();
            this.textGroupCode = new RALNOBEX.Controls.TextSearch();
            this.labelGroupCode = new RALNOBEX.Controls.LabelControl();
            this.textEndWorkingDate = new RALNOBEX.Controls.TextDate();
            this.labelEndWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.textStartWorkingDate = new RALNOBEX.Controls.TextDate();
            this.labelStartWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.textSalesName = new RALNOBEX.Controls.TextControl();
            this.textSalesCode = new RALNOBEX.Controls.TextSearch();
            this.labelSalesCode = new RALNOBEX.Controls.LabelControl();
            this.labelCustomerCode = new RALNOBEX.Controls.LabelControl();
            this.textCustomerName = new RALNOBEX.Controls.TextControl();
            this.textCustomerCode = new RALNOBEX.Controls.TextSearch();
            this.labelGroupByReceiptGroupNote = new RALNOBEX.Controls.LabelControl();
            this.optionGroupByReceiptGroup = new RALNOBEX.Controls.TextOption();
            this.labelGroupByReceiptGroup = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelGroupByReceiptGroupNote);
            this.ReportContainer.Panel1.Controls.Add(this.textSalesName);
            this.ReportContainer.Panel1.Controls.Add(this.optionGroupByReceiptGroup);
            this.ReportContainer.Panel1.Controls.Add(this.textSalesCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelGroupByReceiptGroup);
            this.ReportContainer.Panel1.Controls.Add(this.labelSalesCode);
            this.ReportContainer.Panel1.Controls.Add(this.textCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.textCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.textEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.textStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.textGroupName);
            this.ReportContainer.Panel1.Controls.Add(this.textGroupCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelGroupCode);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // textGroupName
            // 
            this.textGroupName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.textGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textGroupName.CheckTextSearched = false;
            this.textGroupName.Enabled = false;
            this.textGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textGroupName.ForeColor = System.Drawing.Color.Blue;
            this.textGroupName.Location = new System.Drawing.Point(229, 77);
            this.textGroupName.Name = "textGroupName";
            this.textGroupName.OldValue = null;
            this.textGroupName.Size = new System.Drawing.Size(458, 13);
            this.textGroupName.TabIndex = 8;
            this.textGroupName.Value = resources.GetObject("textGroupName.Value");
            // 
            // textGroupCode
            // 
            this.textGroupCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textGroupCode.CheckTextSearched = false;
            this.textGroupCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textGroupCode.EmptyIsValid = true;
            this.textGroupCode.FieldDisplay = "CUSTOMERGROUP_NMLC";
            this.textGroupCode.FieldName = string.Empty;
            this.textGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textGroupCode.FoundIsValid = true;
            this.textGroupCode.Location = new System.Drawing.Point(123, 74);
            this.textGroupCode.MaxLength = 32;
            this.textGroupCode.Name = "textGroupCode";
            this.textGroupCode.OldValue = null;
            this.textGroupCode.Size = new System.Drawing.Size(100, 20);
            this.textGroupCode.TabIndex = 7;
            this.textGroupCode.TableName = "CUSTOMERGROUP";
            this.textGroupCode.TextDisplay = this.textGroupName;
            this.textGroupCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textGroupCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textGroupCode.Value = resources.GetObject("textGroupCode.Value");
            // 
            // labelGroupCode
            // 
            this.labelGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelGroupCode.Location = new System.Drawing.Point(12, 70);
            this.labelGroupCode.Name = "labelGroupCode";
            this.labelGroupCode.Size = new System.Drawing.Size(100, 28);
            this.labelGroupCode.TabIndex = 6;
            this.labelGroupCode.Text = "Customer Group";
            this.labelGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelGroupCode.TextStringID = 332;
            // 
            // textEndWorkingDate
            // 
            this.textEndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textEndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textEndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textEndWorkingDate.Location = new System.Drawing.Point(351, 106);
            this.textEndWorkingDate.Mask = "0000/00/00";
            this.textEndWorkingDate.Name = "textEndWorkingDate";
            this.textEndWorkingDate.OldValue = null;
            this.textEndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.textEndWorkingDate.TabIndex = 12;
            this.textEndWorkingDate.Value = resources.GetObject("textEndWorkingDate.Value");
            // 
            // labelEndWorkingDate
            // 
            this.labelEndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelEndWorkingDate.Location = new System.Drawing.Point(245, 102);
            this.labelEndWorkingDate.Name = "labelEndWorkingDate";
            this.labelEndWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.labelEndWorkingDate.TabIndex = 11;
            this.labelEndWorkingDate.Text = "To Date";
            this.labelEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEndWorkingDate.TextStringID = 272;
            // 
            // textStartWorkingDate
            // 
            this.textStartWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textStartWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textStartWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textStartWorkingDate.Location = new System.Drawing.Point(123, 106);
            this.textStartWorkingDate.Mask = "0000/00/00";
            this.textStartWorkingDate.Name = "textStartWorkingDate";
            this.textStartWorkingDate.OldValue = null;
            this.textStartWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.textStartWorkingDate.TabIndex = 10;
            this.textStartWorkingDate.Value = resources.GetObject("textStartWorkingDate.Value");
            // 
            // labelStartWorkingDate
            // 
            this.labelStartWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelStartWorkingDate.Location = new System.Drawing.Point(12, 102);
            this.labelStartWorkingDate.Name = "labelStartWorkingDate";
            this.labelStartWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.labelStartWorkingDate.TabIndex = 9;
            this.labelStartWorkingDate.Text = "From Date";
            this.labelStartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStartWorkingDate.TextStringID = 273;
            // 
            // textSalesName
            // 
            this.textSalesName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textSalesName.BackColor = System.Drawing.SystemColors.Control;
            this.textSalesName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textSalesName.CheckTextSearched = false;
            this.textSalesName.Enabled = false;
            this.textSalesName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSalesName.ForeColor = System.Drawing.Color.Blue;
            this.textSalesName.Location = new System.Drawing.Point(229, 13);
            this.textSalesName.Name = "textSalesName";
            this.textSalesName.OldValue = null;
            this.textSalesName.Size = new System.Drawing.Size(458, 13);
            this.textSalesName.TabIndex = 2;
            this.textSalesName.Value = resources.GetObject("textSalesName.Value");
            // 
            // textSalesCode
            // 
            this.textSalesCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSalesCode.CheckTextSearched = false;
            this.textSalesCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSalesCode.EmptyIsValid = true;
            this.textSalesCode.FieldDisplay = "EMPLOYEE_NMLC";
            this.textSalesCode.FieldName = string.Empty;
            this.textSalesCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSalesCode.FoundIsValid = true;
            this.textSalesCode.Location = new System.Drawing.Point(123, 10);
            this.textSalesCode.MaxLength = 32;
            this.textSalesCode.Name = "textSalesCode";
            this.textSalesCode.OldValue = null;
            this.textSalesCode.Size = new System.Drawing.Size(100, 20);
            this.textSalesCode.TabIndex = 1;
            this.textSalesCode.TableName = "EMPLOYEE";
            this.textSalesCode.TextDisplay = this.textSalesName;
            this.textSalesCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSalesCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSalesCode.Value = resources.GetObject("textSalesCode.Value");
            // 
            // labelSalesCode
            // 
            this.labelSalesCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelSalesCode.Location = new System.Drawing.Point(12, 6);
            this.labelSalesCode.Name = "labelSalesCode";
            this.labelSalesCode.Size = new System.Drawing.Size(100, 28);
            this.labelSalesCode.TabIndex = 0;
            this.labelSalesCode.Text = "Salesperson";
            this.labelSalesCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSalesCode.TextStringID = 425;
            // 
            // labelCustomerCode
            // 
            this.labelCustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCustomerCode.Location = new System.Drawing.Point(12, 38);
            this.labelCustomerCode.Name = "labelCustomerCode";
            this.labelCustomerCode.Size = new System.Drawing.Size(100, 28);
            this.labelCustomerCode.TabIndex = 3;
            this.labelCustomerCode.Text = "Customer";
            this.labelCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCustomerCode.TextStringID = 426;
            // 
            // textCustomerName
            // 
            this.textCustomerName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.textCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCustomerName.CheckTextSearched = false;
            this.textCustomerName.Enabled = false;
            this.textCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.textCustomerName.Location = new System.Drawing.Point(229, 45);
            this.textCustomerName.Name = "textCustomerName";
            this.textCustomerName.OldValue = null;
            this.textCustomerName.Size = new System.Drawing.Size(458, 13);
            this.textCustomerName.TabIndex = 5;
            this.textCustomerName.Value = resources.GetObject("textCustomerName.Value");
            // 
            // textCustomerCode
            // 
            this.textCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCustomerCode.CheckTextSearched = false;
            this.textCustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCustomerCode.EmptyIsValid = true;
            this.textCustomerCode.FieldDisplay = "CUSTOMER_NMLC";
            this.textCustomerCode.FieldName = string.Empty;
            this.textCustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textCustomerCode.FoundIsValid = true;
            this.textCustomerCode.Location = new System.Drawing.Point(123, 42);
            this.textCustomerCode.MaxLength = 32;
            this.textCustomerCode.Name = "textCustomerCode";
            this.textCustomerCode.OldValue = null;
            this.textCustomerCode.Size = new System.Drawing.Size(100, 20);
            this.textCustomerCode.TabIndex = 4;
            this.textCustomerCode.TableName = "CUSTOMER";
            this.textCustomerCode.TextDisplay = this.textCustomerName;
            this.textCustomerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCustomerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textCustomerCode.Value = resources.GetObject("textCustomerCode.Value");
            // 
            // labelGroupByReceiptGroupNote
            // 
            this.labelGroupByReceiptGroupNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelGroupByReceiptGroupNote.ForeColor = System.Drawing.Color.Blue;
            this.labelGroupByReceiptGroupNote.Location = new System.Drawing.Point(691, 102);
            this.labelGroupByReceiptGroupNote.Name = "labelGroupByReceiptGroupNote";
            this.labelGroupByReceiptGroupNote.Size = new System.Drawing.Size(150, 28);
            this.labelGroupByReceiptGroupNote.TabIndex = 15;
            this.labelGroupByReceiptGroupNote.Text = "(Y/N)";
            this.labelGroupByReceiptGroupNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelGroupByReceiptGroupNote.TextStringID = 1387;
            // 
            // optionGroupByReceiptGroup
            // 
            this.optionGroupByReceiptGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.optionGroupByReceiptGroup.CheckTextSearched = false;
            this.optionGroupByReceiptGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.optionGroupByReceiptGroup.InputMask = "YN";
            this.optionGroupByReceiptGroup.Location = new System.Drawing.Point(663, 106);
            this.optionGroupByReceiptGroup.Name = "optionGroupByReceiptGroup";
            this.optionGroupByReceiptGroup.OldValue = null;
            this.optionGroupByReceiptGroup.Size = new System.Drawing.Size(22, 20);
            this.optionGroupByReceiptGroup.TabIndex = 14;
            this.optionGroupByReceiptGroup.Text = "";
            this.optionGroupByReceiptGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.optionGroupByReceiptGroup.Value = "";
            // 
            // labelGroupByReceiptGroup
            // 
            this.labelGroupByReceiptGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelGroupByReceiptGroup.Location = new System.Drawing.Point(457, 102);
            this.labelGroupByReceiptGroup.Name = "labelGroupByReceiptGroup";
            this.labelGroupByReceiptGroup.Size = new System.Drawing.Size(200, 28);
            this.labelGroupByReceiptGroup.TabIndex = 13;
            this.labelGroupByReceiptGroup.Text = "Group by Receipt Group";
            this.labelGroupByReceiptGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelGroupByReceiptGroup.TextStringID = 1386;
            // 
            // FormVCD07TViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "CUSTOMERGROUP_ID = ''";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVCD07TViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
