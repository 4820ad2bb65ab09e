namespace RALNOBEX.ReportForms
{
    partial class FormKTH03DViewer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03CViewer));
            this.txtItemName = new RALNOBEX.Controls.TextControl();
            this.txtItemCode = new RALNOBEX.Controls.TextSearch();
            this.txtItemCodeLabel = new RALNOBEX.Controls.LabelControl();
            this.txtItemName2 = new RALNOBEX.Controls.TextControl();
            this.txtItemCode2 = new RALNOBEX.Controls.TextSearch();
            this.txtItemCodeLabel2 = new RALNOBEX.Controls.LabelControl();
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.lableEndDate = new RALNOBEX.Controls.LabelControl();
            this.txtStartDate = new RALNOBEX.Controls.TextDate();
            this.labelStartDate = new RALNOBEX.Controls.LabelControl();
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lableEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemName2);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCode2);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCodeLabel2);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemName);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCodeLabel);
            // 
            // txtItemName
            // 
            this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName.CheckTextSearched = false;
            this.txtItemName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Enabled = false;
            this.txtItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Location = new System.Drawing.Point(229, 46);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.OldValue = null;
            this.txtItemName.Size = new System.Drawing.Size(670, 13);
            this.txtItemName.TabIndex = 90;
            this.txtItemName.Value = resources.GetObject("txtItemName.Value");
            // 
            // txtItemCode
            // 
            this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.CheckTextSearched = false;
            this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCode.EmptyIsValid = true;
            this.txtItemCode.FieldDisplay = "F15";
            this.txtItemCode.FieldName = "";
            this.txtItemCode.FirstFilter = "(Type='0' Or Type='1') And CostObject = '1'";
            this.txtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCode.FoundIsValid = true;
            this.txtItemCode.Location = new System.Drawing.Point(123, 42);
            this.txtItemCode.MaxLength = 32;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size(100, 20);
            this.txtItemCode.TabIndex = 1;
            this.txtItemCode.TableName = "VEZDM001";
            this.txtItemCode.TextDisplay = this.txtItemName;
            this.txtItemCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = resources.GetObject("txtItemCode.Value");
            // 
            // txtItemCodeLabel
            // 
            this.txtItemCodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCodeLabel.Location = new System.Drawing.Point(12, 38);
            this.txtItemCodeLabel.Name = "txtItemCodeLabel";
            this.txtItemCodeLabel.Size = new System.Drawing.Size(100, 28);
            this.txtItemCodeLabel.TabIndex = 89;
            this.txtItemCodeLabel.Text = "Type1";
            this.txtItemCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtItemCodeLabel.TextStringID = 463;
            // 
            // txtItemName2
            // 
            this.txtItemName2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName2.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName2.CheckTextSearched = false;
            this.txtItemName2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtItemName2.Enabled = false;
            this.txtItemName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemName2.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName2.Location = new System.Drawing.Point(229, 14);
            this.txtItemName2.Name = "txtItemName2";
            this.txtItemName2.OldValue = null;
            this.txtItemName2.Size = new System.Drawing.Size(670, 13);
            this.txtItemName2.TabIndex = 95;
            this.txtItemName2.Value = resources.GetObject("txtItemName2.Value");
            // 
            // txtItemCode2
            // 
            this.txtItemCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode2.CheckTextSearched = false;
            this.txtItemCode2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCode2.EmptyIsValid = true;
            this.txtItemCode2.FieldDisplay = "F15";
            this.txtItemCode2.FieldName = "";
            this.txtItemCode2.FirstFilter = "(Type='0' Or Type='1') And CostObject = '1'";
            this.txtItemCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCode2.FoundIsValid = true;
            this.txtItemCode2.Location = new System.Drawing.Point(123, 10);
            this.txtItemCode2.MaxLength = 32;
            this.txtItemCode2.Name = "txtItemCode2";
            this.txtItemCode2.OldValue = null;
            this.txtItemCode2.Size = new System.Drawing.Size(100, 20);
            this.txtItemCode2.TabIndex = 0;
            this.txtItemCode2.TableName = "VEZDM001";
            this.txtItemCode2.TextDisplay = this.txtItemName2;
            this.txtItemCode2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtItemCode2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtItemCode2.Value = resources.GetObject("txtItemCode2.Value");
            // 
            // txtItemCodeLabel2
            // 
            this.txtItemCodeLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCodeLabel2.Location = new System.Drawing.Point(12, 6);
            this.txtItemCodeLabel2.Name = "txtItemCodeLabel2";
            this.txtItemCodeLabel2.Size = new System.Drawing.Size(100, 28);
            this.txtItemCodeLabel2.TabIndex = 94;
            this.txtItemCodeLabel2.Text = "Type";
            this.txtItemCodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtItemCodeLabel2.TextStringID = 540;
            // 
            // txtEndDate
            // 
            this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(351, 74);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 6;
            this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
            // 
            // lableEndDate
            // 
            this.lableEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lableEndDate.Location = new System.Drawing.Point(245, 70);
            this.lableEndDate.Name = "lableEndDate";
            this.lableEndDate.Size = new System.Drawing.Size(100, 28);
            this.lableEndDate.TabIndex = 97;
            this.lableEndDate.Text = "DenNgay";
            this.lableEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lableEndDate.TextStringID = 272;
            // 
            // txtStartDate
            // 
            this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(123, 74);
            this.txtStartDate.Mask = "00/00/0000";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 5;
            this.txtStartDate.Value = resources.GetObject("txtStartDate.Value");
            // 
            // labelStartDate
            // 
            this.labelStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelStartDate.Location = new System.Drawing.Point(12, 70);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(100, 28);
            this.labelStartDate.TabIndex = 98;
            this.labelStartDate.Text = "TuNgay";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStartDate.TextStringID = 273;
            // 
            // FormKTH03DViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Type1 = \'1\'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH03CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.TextControl txtItemName;
        private RALNOBEX.Controls.TextSearch txtItemCode;
        private RALNOBEX.Controls.LabelControl txtItemCodeLabel;
        private RALNOBEX.Controls.TextControl txtItemName2;
        private RALNOBEX.Controls.TextSearch txtItemCode2;
        private RALNOBEX.Controls.LabelControl txtItemCodeLabel2;
        private RALNOBEX.Controls.TextDate txtEndDate;
        private RALNOBEX.Controls.LabelControl lableEndDate;
        private RALNOBEX.Controls.TextDate txtStartDate;
        private RALNOBEX.Controls.LabelControl labelStartDate;
    }
}
