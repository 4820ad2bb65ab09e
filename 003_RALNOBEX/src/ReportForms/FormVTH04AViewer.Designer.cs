namespace RALNOBEX.ReportForms
{
    partial class FormVTH04AViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH04AViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.ma_dvcs_ten = new RALNOBEX.Controls.TextControl();
            this.ma_dvcs = new RALNOBEX.Controls.TextSearch();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.dtpEnd_Date = new RALNOBEX.Controls.TextDate();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.dtpStart_Date = new RALNOBEX.Controls.TextDate();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.ma_kho_ten = new RALNOBEX.Controls.TextControl();
            this.ma_kho = new RALNOBEX.Controls.TextSearch();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.ma_rule_ten = new RALNOBEX.Controls.TextControl();
            this.ma_rule = new RALNOBEX.Controls.TextSearch();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.ma_gd = new RALNOBEX.Controls.TextSearch();
            this.ma_gd_ten = new RALNOBEX.Controls.TextControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.ma_rule_ten);
            this.ReportContainer.Panel1.Controls.Add(this.ma_rule);
            this.ReportContainer.Panel1.Controls.Add(this.label6);
            this.ReportContainer.Panel1.Controls.Add(this.ma_kho_ten);
            this.ReportContainer.Panel1.Controls.Add(this.ma_kho);
            this.ReportContainer.Panel1.Controls.Add(this.label5);
            this.ReportContainer.Panel1.Controls.Add(this.dtpEnd_Date);
            this.ReportContainer.Panel1.Controls.Add(this.label2);
            this.ReportContainer.Panel1.Controls.Add(this.dtpStart_Date);
            this.ReportContainer.Panel1.Controls.Add(this.label3);
            this.ReportContainer.Panel1.Controls.Add(this.ma_gd_ten);
            this.ReportContainer.Panel1.Controls.Add(this.ma_dvcs_ten);
            this.ReportContainer.Panel1.Controls.Add(this.ma_gd);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.ma_dvcs);
            this.ReportContainer.Panel1.Controls.Add(this.label4);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // ma_dvcs_ten
            // 
            this.ma_dvcs_ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ma_dvcs_ten.BackColor = System.Drawing.SystemColors.Control;
            this.ma_dvcs_ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ma_dvcs_ten.CheckTextSearched = false;
            this.ma_dvcs_ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.ma_dvcs_ten.Enabled = false;
            this.ma_dvcs_ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_dvcs_ten.ForeColor = System.Drawing.Color.Blue;
            this.ma_dvcs_ten.Location = new System.Drawing.Point(229, 78);
            this.ma_dvcs_ten.Name = "ma_dvcs_ten";
            this.ma_dvcs_ten.OldValue = null;
            this.ma_dvcs_ten.Size = new System.Drawing.Size(670, 13);
            this.ma_dvcs_ten.TabIndex = 7;
            this.ma_dvcs_ten.Value = resources.GetObject("ma_dvcs_ten.Value");
            // 
            // ma_dvcs
            // 
            this.ma_dvcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_dvcs.CheckTextSearched = false;
            this.ma_dvcs.DisabledForeColor = System.Drawing.Color.Empty;
            this.ma_dvcs.EmptyIsValid = true;
            this.ma_dvcs.FieldDisplay = "ma_dvcs";
            this.ma_dvcs.FieldName = "";
            this.ma_dvcs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_dvcs.FoundIsValid = true;
            this.ma_dvcs.Location = new System.Drawing.Point(123, 74);
            this.ma_dvcs.MaxLength = 32;
            this.ma_dvcs.Name = "ma_dvcs";
            this.ma_dvcs.OldValue = null;
            this.ma_dvcs.Size = new System.Drawing.Size(100, 20);
            this.ma_dvcs.TabIndex = 3;
            this.ma_dvcs.TableName = "tDVCS";
            this.ma_dvcs.TextDisplay = this.ma_dvcs_ten;
            this.ma_dvcs.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ma_dvcs.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ma_dvcs.Value = resources.GetObject("ma_dvcs.Value");
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(12, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 28);
            this.label4.TabIndex = 87;
            this.label4.Text = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TextStringID = 426;
            // 
            // dtpEnd_Date
            // 
            this.dtpEnd_Date.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpEnd_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpEnd_Date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpEnd_Date.Location = new System.Drawing.Point(351, 10);
            this.dtpEnd_Date.Mask = "00/00/0000";
            this.dtpEnd_Date.Name = "dtpEnd_Date";
            this.dtpEnd_Date.OldValue = null;
            this.dtpEnd_Date.Size = new System.Drawing.Size(100, 20);
            this.dtpEnd_Date.TabIndex = 1;
            this.dtpEnd_Date.Value = resources.GetObject("dtpEnd_Date.Value");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(245, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 28);
            this.label2.TabIndex = 97;
            this.label2.Text = "label2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.TextStringID = 272;
            // 
            // dtpStart_Date
            // 
            this.dtpStart_Date.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpStart_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpStart_Date.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpStart_Date.Location = new System.Drawing.Point(123, 10);
            this.dtpStart_Date.Mask = "00/00/0000";
            this.dtpStart_Date.Name = "dtpStart_Date";
            this.dtpStart_Date.OldValue = null;
            this.dtpStart_Date.Size = new System.Drawing.Size(100, 20);
            this.dtpStart_Date.TabIndex = 0;
            this.dtpStart_Date.Value = resources.GetObject("dtpStart_Date.Value");
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 28);
            this.label3.TabIndex = 98;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 273;
            // 
            // ma_kho_ten
            // 
            this.ma_kho_ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ma_kho_ten.BackColor = System.Drawing.SystemColors.Control;
            this.ma_kho_ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ma_kho_ten.CheckTextSearched = false;
            this.ma_kho_ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.ma_kho_ten.Enabled = false;
            this.ma_kho_ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_kho_ten.ForeColor = System.Drawing.Color.Blue;
            this.ma_kho_ten.Location = new System.Drawing.Point(229, 142);
            this.ma_kho_ten.Name = "ma_kho_ten";
            this.ma_kho_ten.OldValue = null;
            this.ma_kho_ten.Size = new System.Drawing.Size(670, 13);
            this.ma_kho_ten.TabIndex = 5;
            this.ma_kho_ten.Value = resources.GetObject("ma_kho_ten.Value");
            // 
            // ma_kho
            // 
            this.ma_kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_kho.CheckTextSearched = false;
            this.ma_kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.ma_kho.EmptyIsValid = true;
            this.ma_kho.FieldDisplay = "ten_kho";
            this.ma_kho.FieldName = "";
            this.ma_kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_kho.FoundIsValid = true;
            this.ma_kho.Location = new System.Drawing.Point(123, 138);
            this.ma_kho.MaxLength = 32;
            this.ma_kho.Name = "ma_kho";
            this.ma_kho.OldValue = null;
            this.ma_kho.Size = new System.Drawing.Size(100, 20);
            this.ma_kho.TabIndex = 5;
            this.ma_kho.TableName = "tKho";
            this.ma_kho.TextDisplay = this.ma_kho_ten;
            this.ma_kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ma_kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ma_kho.Value = resources.GetObject("ma_kho.Value");
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 28);
            this.label5.TabIndex = 105;
            this.label5.Text = "label5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 427;
            // 
            // ma_rule_ten
            // 
            this.ma_rule_ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ma_rule_ten.BackColor = System.Drawing.SystemColors.Control;
            this.ma_rule_ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ma_rule_ten.CheckTextSearched = false;
            this.ma_rule_ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.ma_rule_ten.Enabled = false;
            this.ma_rule_ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_rule_ten.ForeColor = System.Drawing.Color.Blue;
            this.ma_rule_ten.Location = new System.Drawing.Point(229, 46);
            this.ma_rule_ten.Name = "ma_rule_ten";
            this.ma_rule_ten.OldValue = null;
            this.ma_rule_ten.Size = new System.Drawing.Size(670, 13);
            this.ma_rule_ten.TabIndex = 9;
            this.ma_rule_ten.Value = resources.GetObject("ma_rule_ten.Value");
            // 
            // ma_rule
            // 
            this.ma_rule.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_rule.CheckTextSearched = false;
            this.ma_rule.DisabledForeColor = System.Drawing.Color.Empty;
            this.ma_rule.EmptyIsValid = true;
            this.ma_rule.FieldDisplay = "ten_rule";
            this.ma_rule.FieldName = "";
            this.ma_rule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_rule.FoundIsValid = true;
            this.ma_rule.Location = new System.Drawing.Point(123, 42);
            this.ma_rule.MaxLength = 32;
            this.ma_rule.Name = "ma_rule";
            this.ma_rule.OldValue = null;
            this.ma_rule.Size = new System.Drawing.Size(100, 20);
            this.ma_rule.TabIndex = 2;
            this.ma_rule.TableName = "tRule";
            this.ma_rule.TextDisplay = this.ma_rule_ten;
            this.ma_rule.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ma_rule.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ma_rule.Value = resources.GetObject("ma_rule.Value");
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(12, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 28);
            this.label6.TabIndex = 108;
            this.label6.Text = "label6";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.TextStringID = 425;
            // 
            // AdvanceLabel7
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 102);
            this.labelControl3.Name = "AdvanceLabel7";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 87;
            this.labelControl3.Text = "advanceLabel7";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 332;
            // 
            // ma_gd
            // 
            this.ma_gd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_gd.CheckTextSearched = false;
            this.ma_gd.DisabledForeColor = System.Drawing.Color.Empty;
            this.ma_gd.EmptyIsValid = true;
            this.ma_gd.FieldDisplay = "tien_te";
            this.ma_gd.FieldName = "";
            this.ma_gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_gd.FoundIsValid = true;
            this.ma_gd.Location = new System.Drawing.Point(123, 106);
            this.ma_gd.MaxLength = 32;
            this.ma_gd.Name = "ma_gd";
            this.ma_gd.OldValue = null;
            this.ma_gd.Size = new System.Drawing.Size(100, 20);
            this.ma_gd.TabIndex = 4;
            this.ma_gd.TableName = "tTien_Te";
            this.ma_gd.TextDisplay = this.ma_gd_ten;
            this.ma_gd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ma_gd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ma_gd.Value = resources.GetObject("ma_gd.Value");
            // 
            // ma_gd_ten
            // 
            this.ma_gd_ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ma_gd_ten.BackColor = System.Drawing.SystemColors.Control;
            this.ma_gd_ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ma_gd_ten.CheckTextSearched = false;
            this.ma_gd_ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.ma_gd_ten.Enabled = false;
            this.ma_gd_ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_gd_ten.ForeColor = System.Drawing.Color.Blue;
            this.ma_gd_ten.Location = new System.Drawing.Point(229, 110);
            this.ma_gd_ten.Name = "ma_gd_ten";
            this.ma_gd_ten.OldValue = null;
            this.ma_gd_ten.Size = new System.Drawing.Size(670, 13);
            this.ma_gd_ten.TabIndex = 7;
            this.ma_gd_ten.Value = resources.GetObject("ma_gd_ten.Value");
            // 
            // FormVTH04AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "tk like \'211%\'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVTH04AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Controls.TextControl ma_dvcs_ten;
        private Controls.TextSearch ma_dvcs;
        private Controls.LabelControl label4;
        private Controls.TextDate dtpEnd_Date;
        private Controls.LabelControl label2;
        private Controls.TextDate dtpStart_Date;
        private Controls.LabelControl label3;
        private Controls.TextControl ma_kho_ten;
        private Controls.TextSearch ma_kho;
        private Controls.LabelControl label5;
        private Controls.TextControl ma_rule_ten;
        private Controls.TextSearch ma_rule;
        private Controls.LabelControl label6;
        private Controls.LabelControl labelControl3;
        private Controls.TextSearch ma_gd;
        private Controls.TextControl ma_gd_ten;
    }
}
