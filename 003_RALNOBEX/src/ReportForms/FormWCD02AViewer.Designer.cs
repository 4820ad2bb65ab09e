namespace RALNOBEX.ReportForms
{
    partial class FormWCD02AViewer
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCD02AViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.ctbCustomerName = new RALNOBEX.Controls.TextControl();
            this.ctbCustomer = new RALNOBEX.Controls.TextSearch();
            this.clbCustomer = new RALNOBEX.Controls.LabelControl();
            this.cControlDate = new RALNOBEX.Controls.TextDate();
            this.clbDate = new RALNOBEX.Controls.LabelControl();
            this.ctbBankName = new RALNOBEX.Controls.TextControl();
            this.ctbBank = new RALNOBEX.Controls.TextSearch();
            this.clbBank = new RALNOBEX.Controls.LabelControl();
            this.ctbParameterName = new RALNOBEX.Controls.TextControl();
            this.ctbParameter = new RALNOBEX.Controls.TextSearch();
            this.clbParameter = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.ctbParameterName);
            this.ReportContainer.Panel1.Controls.Add(this.ctbParameter);
            this.ReportContainer.Panel1.Controls.Add(this.clbParameter);
            this.ReportContainer.Panel1.Controls.Add(this.ctbBankName);
            this.ReportContainer.Panel1.Controls.Add(this.ctbBank);
            this.ReportContainer.Panel1.Controls.Add(this.clbBank);
            this.ReportContainer.Panel1.Controls.Add(this.cControlDate);
            this.ReportContainer.Panel1.Controls.Add(this.clbDate);
            this.ReportContainer.Panel1.Controls.Add(this.ctbCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.ctbCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.clbCustomer);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // ctbCustomerName
            // 
            this.ctbCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctbCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.ctbCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctbCustomerName.CheckTextSearched = false;
            this.ctbCustomerName.Enabled = false;
            this.ctbCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctbCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.ctbCustomerName.Location = new System.Drawing.Point(229, 78);
            this.ctbCustomerName.Name = "ctbCustomerName";
            this.ctbCustomerName.OldValue = null;
            this.ctbCustomerName.Size = new System.Drawing.Size(670, 13);
            this.ctbCustomerName.TabIndex = 5;
            this.ctbCustomerName.Value = resources.GetObject("ctbCustomerName.Value");
            // 
            // ctbCustomer
            // 
            this.ctbCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctbCustomer.CheckTextSearched = false;
            this.ctbCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctbCustomer.EmptyIsValid = true;
            this.ctbCustomer.FieldDisplay = "FLDITMCD";
            this.ctbCustomer.FieldName = string.Empty;
            this.ctbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctbCustomer.FoundIsValid = true;
            this.ctbCustomer.Location = new System.Drawing.Point(123, 74);
            this.ctbCustomer.MaxLength = 32;
            this.ctbCustomer.Name = "ctbCustomer";
            this.ctbCustomer.OldValue = null;
            this.ctbCustomer.Size = new System.Drawing.Size(100, 20);
            this.ctbCustomer.TabIndex = 4;
            this.ctbCustomer.TableName = "CUSTOMER";
            this.ctbCustomer.TextDisplay = this.ctbCustomerName;
            this.ctbCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ctbCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ctbCustomer.Value = resources.GetObject("ctbCustomer.Value");
            // 
            // clbCustomer
            // 
            this.clbCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.clbCustomer.Location = new System.Drawing.Point(12, 70);
            this.clbCustomer.Name = "clbCustomer";
            this.clbCustomer.Size = new System.Drawing.Size(100, 28);
            this.clbCustomer.TabIndex = 87;
            this.clbCustomer.Text = "Customer";
            this.clbCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clbCustomer.TextStringID = 332;
            // 
            // cControlDate
            // 
            this.cControlDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.cControlDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cControlDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cControlDate.Location = new System.Drawing.Point(123, 106);
            this.cControlDate.Mask = "00-00-0000";
            this.cControlDate.Name = "cControlDate";
            this.cControlDate.OldValue = null;
            this.cControlDate.Size = new System.Drawing.Size(100, 20);
            this.cControlDate.TabIndex = 6;
            this.cControlDate.Value = resources.GetObject("cControlDate.Value");
            // 
            // clbDate
            // 
            this.clbDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.clbDate.Location = new System.Drawing.Point(12, 102);
            this.clbDate.Name = "clbDate";
            this.clbDate.Size = new System.Drawing.Size(100, 28);
            this.clbDate.TabIndex = 98;
            this.clbDate.Text = "Date";
            this.clbDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clbDate.TextStringID = 272;
            // 
            // ctbBankName
            // 
            this.ctbBankName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctbBankName.BackColor = System.Drawing.SystemColors.Control;
            this.ctbBankName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctbBankName.CheckTextSearched = false;
            this.ctbBankName.Enabled = false;
            this.ctbBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctbBankName.ForeColor = System.Drawing.Color.Blue;
            this.ctbBankName.Location = new System.Drawing.Point(229, 46);
            this.ctbBankName.Name = "ctbBankName";
            this.ctbBankName.OldValue = null;
            this.ctbBankName.Size = new System.Drawing.Size(670, 13);
            this.ctbBankName.TabIndex = 3;
            this.ctbBankName.Value = resources.GetObject("ctbBankName.Value");
            // 
            // ctbBank
            // 
            this.ctbBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctbBank.CheckTextSearched = false;
            this.ctbBank.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctbBank.EmptyIsValid = true;
            this.ctbBank.FieldDisplay = "FLDBNKNM";
            this.ctbBank.FieldName = string.Empty;
            this.ctbBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctbBank.FoundIsValid = true;
            this.ctbBank.Location = new System.Drawing.Point(123, 42);
            this.ctbBank.MaxLength = 32;
            this.ctbBank.Name = "ctbBank";
            this.ctbBank.OldValue = null;
            this.ctbBank.Size = new System.Drawing.Size(100, 20);
            this.ctbBank.TabIndex = 2;
            this.ctbBank.TableName = "BANK";
            this.ctbBank.TextDisplay = this.ctbBankName;
            this.ctbBank.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ctbBank.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ctbBank.Value = resources.GetObject("ctbBank.Value");
            // 
            // clbBank
            // 
            this.clbBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.clbBank.Location = new System.Drawing.Point(12, 38);
            this.clbBank.Name = "clbBank";
            this.clbBank.Size = new System.Drawing.Size(100, 28);
            this.clbBank.TabIndex = 105;
            this.clbBank.Text = "Bank";
            this.clbBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clbBank.TextStringID = 426;
            // 
            // ctbParameterName
            // 
            this.ctbParameterName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctbParameterName.BackColor = System.Drawing.SystemColors.Control;
            this.ctbParameterName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctbParameterName.CheckTextSearched = false;
            this.ctbParameterName.Enabled = false;
            this.ctbParameterName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctbParameterName.ForeColor = System.Drawing.Color.Blue;
            this.ctbParameterName.Location = new System.Drawing.Point(229, 14);
            this.ctbParameterName.Name = "ctbParameterName";
            this.ctbParameterName.OldValue = null;
            this.ctbParameterName.Size = new System.Drawing.Size(670, 13);
            this.ctbParameterName.TabIndex = 1;
            this.ctbParameterName.Value = resources.GetObject("ctbParameterName.Value");
            // 
            // ctbParameter
            // 
            this.ctbParameter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctbParameter.CheckTextSearched = false;
            this.ctbParameter.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctbParameter.EmptyIsValid = true;
            this.ctbParameter.FieldDisplay = "FLDCPTLD";
            this.ctbParameter.FieldName = string.Empty;
            this.ctbParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctbParameter.FoundIsValid = true;
            this.ctbParameter.Location = new System.Drawing.Point(123, 10);
            this.ctbParameter.MaxLength = 32;
            this.ctbParameter.Name = "ctbParameter";
            this.ctbParameter.OldValue = null;
            this.ctbParameter.Size = new System.Drawing.Size(100, 20);
            this.ctbParameter.TabIndex = 0;
            this.ctbParameter.TableName = "PARAMETER";
            this.ctbParameter.TextDisplay = this.ctbParameterName;
            this.ctbParameter.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ctbParameter.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ctbParameter.Value = resources.GetObject("ctbParameter.Value");
            // 
            // clbParameter
            // 
            this.clbParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.clbParameter.Location = new System.Drawing.Point(12, 6);
            this.clbParameter.Name = "clbParameter";
            this.clbParameter.Size = new System.Drawing.Size(100, 28);
            this.clbParameter.TabIndex = 108;
            this.clbParameter.Text = "Parameter";
            this.clbParameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clbParameter.TextStringID = 425;
            // 
            // FormWCD02AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "FLDMIXCY = 1";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormWCD02AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RALNOBEX.Controls.TextControl ctbCustomerName;
        private RALNOBEX.Controls.TextSearch ctbCustomer;
        private RALNOBEX.Controls.LabelControl clbCustomer;
        private RALNOBEX.Controls.TextDate cControlDate;
        private RALNOBEX.Controls.LabelControl clbDate;
        private RALNOBEX.Controls.TextControl ctbBankName;
        private RALNOBEX.Controls.TextSearch ctbBank;
        private RALNOBEX.Controls.LabelControl clbBank;
        private RALNOBEX.Controls.TextControl ctbParameterName;
        private RALNOBEX.Controls.TextSearch ctbParameter;
        private RALNOBEX.Controls.LabelControl clbParameter;
    }
}
