#pragma warning disable 1591

namespace RALNOBEX.ReportForms
{
    partial class FormVCD01NBViewer
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗體設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD01NBViewer));
            PublicClass.DynamicFontColorClass dynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            this.textVendorName = new RALNOBEX.Controls.TextControl();
            this.textVendorCode = new RALNOBEX.Controls.TextSearch();
            this.labelStartDate = new RALNOBEX.Controls.LabelControl();
            this.textEndDate = new RALNOBEX.Controls.TextDate();
            this.labelEndDate = new RALNOBEX.Controls.LabelControl();
            this.textStartDate = new RALNOBEX.Controls.TextDate();
            this.labelSiteCode = new RALNOBEX.Controls.LabelControl();
            this.textSiteName = new RALNOBEX.Controls.TextControl();
            this.textSiteCode = new RALNOBEX.Controls.TextSearch();
            this.labelVendorCode = new RALNOBEX.Controls.LabelControl();
            this.labelVendorName = new RALNOBEX.Controls.LabelControl();
            this.textLocalName = new RALNOBEX.Controls.TextControl();
            this.textLocalCode = new RALNOBEX.Controls.TextSearch();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textSiteName);
            this.ReportContainer.Panel1.Controls.Add(this.textSiteCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelVendorCode);
            this.ReportContainer.Panel1.Controls.Add(this.textLocalName);
            this.ReportContainer.Panel1.Controls.Add(this.textLocalCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelVendorName);
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.textStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelSiteCode);
            this.ReportContainer.Panel1.Controls.Add(this.textVendorName);
            this.ReportContainer.Panel1.Controls.Add(this.textVendorCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelStartDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // textVendorName
            // 
            this.textVendorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textVendorName.BackColor = System.Drawing.SystemColors.Control;
            this.textVendorName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textVendorName.CheckTextSearched = false;
            this.textVendorName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textVendorName.Enabled = false;
            this.textVendorName.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.textVendorName.ForeColor = System.Drawing.Color.Blue;
            this.textVendorName.Location = new System.Drawing.Point(229, 78);
            this.textVendorName.Name = "textVendorName";
            this.textVendorName.OldValue = null;
            this.textVendorName.Size = new System.Drawing.Size(458, 13);
            this.textVendorName.TabIndex = 5;
            this.textVendorName.Value = resources.GetObject("textVendorName.Value");
            // 
            // textVendorCode
            // 
            this.textVendorCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textVendorCode.CheckTextSearched = false;
            this.textVendorCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textVendorCode.EmptyIsValid = true;
            this.textVendorCode.FieldDisplay = "VendorName";
            this.textVendorCode.FieldName = string.Empty;
            this.textVendorCode.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.textVendorCode.FoundIsValid = true;
            this.textVendorCode.Location = new System.Drawing.Point(123, 74);
            this.textVendorCode.MaxLength = 32;
            this.textVendorCode.Name = "textVendorCode";
            this.textVendorCode.OldValue = null;
            this.textVendorCode.Size = new System.Drawing.Size(100, 20);
            this.textVendorCode.TabIndex = 4;
            this.textVendorCode.TableName = "VM09M";
            this.textVendorCode.TextDisplay = this.textVendorName;
            this.textVendorCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textVendorCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textVendorCode.Value = resources.GetObject("textVendorCode.Value");
            // 
            // labelStartDate
            // 
            this.labelStartDate.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.labelStartDate.Location = new System.Drawing.Point(12, 70);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(100, 28);
            this.labelStartDate.TabIndex = 87;
            this.labelStartDate.Text = "契約者代碼";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStartDate.TextStringID = 332;
            // 
            // textEndDate
            // 
            this.textEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textEndDate.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textEndDate.Location = new System.Drawing.Point(351, 106);
            this.textEndDate.Mask = "0000/00/00";
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new System.Drawing.Size(100, 20);
            this.textEndDate.TabIndex = 7;
            this.textEndDate.Value = resources.GetObject("textEndDate.Value");
            // 
            // labelEndDate
            // 
            this.labelEndDate.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.labelEndDate.Location = new System.Drawing.Point(245, 102);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(100, 28);
            this.labelEndDate.TabIndex = 97;
            this.labelEndDate.Text = "日期迄";
            this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEndDate.TextStringID = 272;
            // 
            // textStartDate
            // 
            this.textStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textStartDate.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.textStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textStartDate.Location = new System.Drawing.Point(123, 106);
            this.textStartDate.Mask = "0000/00/00";
            this.textStartDate.Name = "textStartDate";
            this.textStartDate.OldValue = null;
            this.textStartDate.Size = new System.Drawing.Size(100, 20);
            this.textStartDate.TabIndex = 6;
            this.textStartDate.Value = resources.GetObject("textStartDate.Value");
            // 
            // labelSiteCode
            // 
            this.labelSiteCode.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.labelSiteCode.Location = new System.Drawing.Point(12, 102);
            this.labelSiteCode.Name = "labelSiteCode";
            this.labelSiteCode.Size = new System.Drawing.Size(100, 28);
            this.labelSiteCode.TabIndex = 98;
            this.labelSiteCode.Text = "日期起";
            this.labelSiteCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSiteCode.TextStringID = 273;
            // 
            // textSiteName
            // 
            this.textSiteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSiteName.BackColor = System.Drawing.SystemColors.Control;
            this.textSiteName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textSiteName.CheckTextSearched = false;
            this.textSiteName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textSiteName.Enabled = false;
            this.textSiteName.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.textSiteName.ForeColor = System.Drawing.Color.Blue;
            this.textSiteName.Location = new System.Drawing.Point(229, 14);
            this.textSiteName.Name = "textSiteName";
            this.textSiteName.OldValue = null;
            this.textSiteName.Size = new System.Drawing.Size(458, 13);
            this.textSiteName.TabIndex = 1;
            this.textSiteName.Value = resources.GetObject("textSiteName.Value");
            // 
            // textSiteCode
            // 
            this.textSiteCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSiteCode.CheckTextSearched = false;
            this.textSiteCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSiteCode.EmptyIsValid = true;
            this.textSiteCode.FieldDisplay = "單據來源別";
            this.textSiteCode.FieldName = string.Empty;
            this.textSiteCode.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.textSiteCode.FoundIsValid = true;
            this.textSiteCode.Location = new System.Drawing.Point(123, 10);
            this.textSiteCode.MaxLength = 32;
            this.textSiteCode.Name = "textSiteCode";
            this.textSiteCode.OldValue = null;
            this.textSiteCode.Size = new System.Drawing.Size(100, 20);
            this.textSiteCode.TabIndex = 0;
            this.textSiteCode.TableName = "CD10M";
            this.textSiteCode.TextDisplay = this.textSiteName;
            this.textSiteCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSiteCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSiteCode.Value = resources.GetObject("textSiteCode.Value");
            // 
            // labelVendorCode
            // 
            this.labelVendorCode.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.labelVendorCode.Location = new System.Drawing.Point(12, 6);
            this.labelVendorCode.Name = "labelVendorCode";
            this.labelVendorCode.Size = new System.Drawing.Size(100, 28);
            this.labelVendorCode.TabIndex = 108;
            this.labelVendorCode.Text = "單據來源別";
            this.labelVendorCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVendorCode.TextStringID = 425;
            // 
            // labelVendorName
            // 
            this.labelVendorName.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.labelVendorName.Location = new System.Drawing.Point(12, 38);
            this.labelVendorName.Name = "labelVendorName";
            this.labelVendorName.Size = new System.Drawing.Size(100, 28);
            this.labelVendorName.TabIndex = 105;
            this.labelVendorName.Text = "單號";
            this.labelVendorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelVendorName.TextStringID = 426;
            // 
            // textLocalName
            // 
            this.textLocalName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textLocalName.BackColor = System.Drawing.SystemColors.Control;
            this.textLocalName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textLocalName.CheckTextSearched = false;
            this.textLocalName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textLocalName.Enabled = false;
            this.textLocalName.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.textLocalName.ForeColor = System.Drawing.Color.Blue;
            this.textLocalName.Location = new System.Drawing.Point(229, 46);
            this.textLocalName.Name = "textLocalName";
            this.textLocalName.OldValue = null;
            this.textLocalName.Size = new System.Drawing.Size(458, 13);
            this.textLocalName.TabIndex = 3;
            this.textLocalName.Value = resources.GetObject("textLocalName.Value");
            // 
            // textLocalCode
            // 
            this.textLocalCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textLocalCode.CheckTextSearched = false;
            this.textLocalCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textLocalCode.EmptyIsValid = true;
            this.textLocalCode.FieldDisplay = "產品種類名稱";
            this.textLocalCode.FieldName = string.Empty;
            this.textLocalCode.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.textLocalCode.FoundIsValid = true;
            this.textLocalCode.Location = new System.Drawing.Point(123, 42);
            this.textLocalCode.MaxLength = 32;
            this.textLocalCode.Name = "textLocalCode";
            this.textLocalCode.OldValue = null;
            this.textLocalCode.Size = new System.Drawing.Size(100, 20);
            this.textLocalCode.TabIndex = 2;
            this.textLocalCode.TableName = "VCDP";
            this.textLocalCode.TextDisplay = this.textLocalName;
            this.textLocalCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textLocalCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textLocalCode.Value = resources.GetObject("textLocalCode.Value");
            // 
            // FormVCD01NBViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = "[ND-BalancePrePayMoney]<>0";
            dynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("PMingLiU", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor1);
            this.Name = "FormVCD01NBViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RALNOBEX.Controls.TextControl textVendorName;
        private RALNOBEX.Controls.TextSearch textVendorCode;
        private RALNOBEX.Controls.LabelControl labelStartDate;
        private RALNOBEX.Controls.TextDate textEndDate;
        private RALNOBEX.Controls.LabelControl labelEndDate;
        private RALNOBEX.Controls.TextDate textStartDate;
        private RALNOBEX.Controls.LabelControl labelSiteCode;
        private RALNOBEX.Controls.TextControl textSiteName;
        private RALNOBEX.Controls.TextSearch textSiteCode;
        private RALNOBEX.Controls.LabelControl labelVendorCode;
        private RALNOBEX.Controls.LabelControl labelVendorName;
        private RALNOBEX.Controls.TextControl textLocalName;
        private RALNOBEX.Controls.TextSearch textLocalCode;
    }
}
#pragma warning restore 1591
