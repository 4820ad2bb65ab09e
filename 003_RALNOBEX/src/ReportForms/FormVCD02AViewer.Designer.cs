namespace RALNOBEX.ReportForms
{
    partial class FormVCD02AViewer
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD02AViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtModelItem = new RALNOBEX.Controls.TextControl();
            this.tsModelItem = new RALNOBEX.Controls.TextSearch();
            this.lblModelItem = new RALNOBEX.Controls.LabelControl();
            this.tdReportDateTo = new RALNOBEX.Controls.TextDate();
            this.lblReportDateTo = new RALNOBEX.Controls.LabelControl();
            this.txtGroup = new RALNOBEX.Controls.TextControl();
            this.tsGroup = new RALNOBEX.Controls.TextSearch();
            this.lblGroup = new RALNOBEX.Controls.LabelControl();
            this.txtCurrent = new RALNOBEX.Controls.TextControl();
            this.tsCurrent = new RALNOBEX.Controls.TextSearch();
            this.lblCurrent = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtCurrent);
            this.ReportContainer.Panel1.Controls.Add(this.tsCurrent);
            this.ReportContainer.Panel1.Controls.Add(this.lblCurrent);
            this.ReportContainer.Panel1.Controls.Add(this.txtGroup);
            this.ReportContainer.Panel1.Controls.Add(this.tsGroup);
            this.ReportContainer.Panel1.Controls.Add(this.lblGroup);
            this.ReportContainer.Panel1.Controls.Add(this.tdReportDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.lblReportDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.txtModelItem);
            this.ReportContainer.Panel1.Controls.Add(this.tsModelItem);
            this.ReportContainer.Panel1.Controls.Add(this.lblModelItem);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txtModelItem
            // 
            this.txtModelItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModelItem.BackColor = System.Drawing.SystemColors.Control;
            this.txtModelItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModelItem.CheckTextSearched = false;
            this.txtModelItem.Enabled = false;
            this.txtModelItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtModelItem.ForeColor = System.Drawing.Color.Blue;
            this.txtModelItem.Location = new System.Drawing.Point(229, 78);
            this.txtModelItem.Name = "txtModelItem";
            this.txtModelItem.OldValue = null;
            this.txtModelItem.Size = new System.Drawing.Size(670, 13);
            this.txtModelItem.TabIndex = 5;
            this.txtModelItem.Value = resources.GetObject("txtModelItem.Value");
            // 
            // tsModelItem
            // 
            this.tsModelItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsModelItem.CheckTextSearched = false;
            this.tsModelItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsModelItem.EmptyIsValid = true;
            this.tsModelItem.FieldDisplay = "Local_Name";
            this.tsModelItem.FieldName = string.Empty;
            this.tsModelItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsModelItem.FoundIsValid = true;
            this.tsModelItem.Location = new System.Drawing.Point(123, 74);
            this.tsModelItem.MaxLength = 32;
            this.tsModelItem.Name = "tsModelItem";
            this.tsModelItem.OldValue = null;
            this.tsModelItem.Size = new System.Drawing.Size(100, 20);
            this.tsModelItem.TabIndex = 4;
            this.tsModelItem.TableName = "ModelItem";
            this.tsModelItem.TextDisplay = this.txtModelItem;
            this.tsModelItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsModelItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsModelItem.Value = resources.GetObject("tsModelItem.Value");
            // 
            // lblModelItem
            // 
            this.lblModelItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblModelItem.Location = new System.Drawing.Point(12, 70);
            this.lblModelItem.Name = "lblModelItem";
            this.lblModelItem.Size = new System.Drawing.Size(100, 28);
            this.lblModelItem.TabIndex = 87;
            this.lblModelItem.Text = "Model Item";
            this.lblModelItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblModelItem.TextStringID = 332;
            // 
            // tdReportDateTo
            // 
            this.tdReportDateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdReportDateTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tdReportDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdReportDateTo.Location = new System.Drawing.Point(123, 106);
            this.tdReportDateTo.Mask = "00/00/0000";
            this.tdReportDateTo.Name = "tdReportDateTo";
            this.tdReportDateTo.OldValue = null;
            this.tdReportDateTo.Size = new System.Drawing.Size(100, 20);
            this.tdReportDateTo.TabIndex = 6;
            this.tdReportDateTo.Value = resources.GetObject("tdReportDateTo.Value");
            // 
            // lblReportDateTo
            // 
            this.lblReportDateTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblReportDateTo.Location = new System.Drawing.Point(12, 102);
            this.lblReportDateTo.Name = "lblReportDateTo";
            this.lblReportDateTo.Size = new System.Drawing.Size(100, 28);
            this.lblReportDateTo.TabIndex = 98;
            this.lblReportDateTo.Text = "Date To";
            this.lblReportDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportDateTo.TextStringID = 272;
            // 
            // txtGroup
            // 
            this.txtGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroup.BackColor = System.Drawing.SystemColors.Control;
            this.txtGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroup.CheckTextSearched = false;
            this.txtGroup.Enabled = false;
            this.txtGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtGroup.ForeColor = System.Drawing.Color.Blue;
            this.txtGroup.Location = new System.Drawing.Point(229, 46);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.OldValue = null;
            this.txtGroup.Size = new System.Drawing.Size(670, 13);
            this.txtGroup.TabIndex = 3;
            this.txtGroup.Value = resources.GetObject("txtGroup.Value");
            // 
            // tsGroup
            // 
            this.tsGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsGroup.CheckTextSearched = false;
            this.tsGroup.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsGroup.EmptyIsValid = true;
            this.tsGroup.FieldDisplay = "GroupName";
            this.tsGroup.FieldName = string.Empty;
            this.tsGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsGroup.FoundIsValid = true;
            this.tsGroup.Location = new System.Drawing.Point(123, 42);
            this.tsGroup.MaxLength = 32;
            this.tsGroup.Name = "tsGroup";
            this.tsGroup.OldValue = null;
            this.tsGroup.Size = new System.Drawing.Size(100, 20);
            this.tsGroup.TabIndex = 2;
            this.tsGroup.TableName = "Group";
            this.tsGroup.TextDisplay = this.txtGroup;
            this.tsGroup.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsGroup.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsGroup.Value = resources.GetObject("tsGroup.Value");
            // 
            // lblGroup
            // 
            this.lblGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGroup.Location = new System.Drawing.Point(12, 38);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(100, 28);
            this.lblGroup.TabIndex = 105;
            this.lblGroup.Text = "Group";
            this.lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroup.TextStringID = 426;
            // 
            // txtCurrent
            // 
            this.txtCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrent.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrent.CheckTextSearched = false;
            this.txtCurrent.Enabled = false;
            this.txtCurrent.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCurrent.ForeColor = System.Drawing.Color.Blue;
            this.txtCurrent.Location = new System.Drawing.Point(229, 14);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.OldValue = null;
            this.txtCurrent.Size = new System.Drawing.Size(670, 13);
            this.txtCurrent.TabIndex = 1;
            this.txtCurrent.Value = resources.GetObject("txtCurrent.Value");
            // 
            // tsCurrent
            // 
            this.tsCurrent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsCurrent.CheckTextSearched = false;
            this.tsCurrent.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsCurrent.EmptyIsValid = true;
            this.tsCurrent.FieldDisplay = "CurrentName";
            this.tsCurrent.FieldName = string.Empty;
            this.tsCurrent.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsCurrent.FoundIsValid = true;
            this.tsCurrent.Location = new System.Drawing.Point(123, 10);
            this.tsCurrent.MaxLength = 32;
            this.tsCurrent.Name = "tsCurrent";
            this.tsCurrent.OldValue = null;
            this.tsCurrent.Size = new System.Drawing.Size(100, 20);
            this.tsCurrent.TabIndex = 0;
            this.tsCurrent.TableName = "Current";
            this.tsCurrent.TextDisplay = this.txtCurrent;
            this.tsCurrent.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsCurrent.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsCurrent.Value = resources.GetObject("tsCurrent.Value");
            // 
            // lblCurrent
            // 
            this.lblCurrent.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCurrent.Location = new System.Drawing.Point(12, 6);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(100, 28);
            this.lblCurrent.TabIndex = 108;
            this.lblCurrent.Text = "Current";
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrent.TextStringID = 425;
            // 
            // FormVCD02AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "[Depth] = 1";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVCD02AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.TextControl txtModelItem;
        private RALNOBEX.Controls.TextSearch tsModelItem;
        private RALNOBEX.Controls.LabelControl lblModelItem;
        private RALNOBEX.Controls.TextDate tdReportDateTo;
        private RALNOBEX.Controls.LabelControl lblReportDateTo;
        private RALNOBEX.Controls.TextControl txtGroup;
        private RALNOBEX.Controls.TextSearch tsGroup;
        private RALNOBEX.Controls.LabelControl lblGroup;
        private RALNOBEX.Controls.TextControl txtCurrent;
        private RALNOBEX.Controls.TextSearch tsCurrent;
        private RALNOBEX.Controls.LabelControl lblCurrent;
    }
}
