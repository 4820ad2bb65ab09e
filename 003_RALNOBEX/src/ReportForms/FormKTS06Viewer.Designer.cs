namespace RALNOBEX.ReportForms {
    using RALNOBEX.Controls;
    using RALNOBEX.Classes;

    partial class FormKTS06Viewer {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextControl textSubsidiariesName;
        private TextControl textWareName;
        private TextControl textBusinessName;
        private TextSearch textSubsidiaries;
        private TextSearch textWare;
        private TextSearch textBusiness;
        private LabelControl labelControl4;
        private TextDate textEndDate;
        private LabelControl labelControl5;
        private TextDate textBeginDate;
        private LabelControl labelControl6;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Drawing.Font labelControl1TextStringIDFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font labelControl2TextStringIDFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font textBusinessNameFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font textBusinessFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font textWareFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font textWareNameFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font labelControl4TextStringIDFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font textSubsidiariesFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font textSubsidiariesNameFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font labelControl5TextStringIDFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font textBeginDateFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font labelControl6TextStringIDFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.Drawing.Font textEndDateFont = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS06Viewer));
            PublicClass.DynamicFontColorClass visibleDynamic = new PublicClass.DynamicFontColorClass();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.textBusinessName = new RALNOBEX.Controls.TextControl();
            this.textBusiness = new RALNOBEX.Controls.TextSearch();
            this.textWare = new RALNOBEX.Controls.TextSearch();
            this.textWareName = new RALNOBEX.Controls.TextControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.textSubsidiaries = new RALNOBEX.Controls.TextSearch();
            this.textSubsidiariesName = new RALNOBEX.Controls.TextControl();
            this.textEndDate = new RALNOBEX.Controls.TextDate();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.textBeginDate = new RALNOBEX.Controls.TextDate();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.textBeginDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.textSubsidiariesName);
            this.ReportContainer.Panel1.Controls.Add(this.textWareName);
            this.ReportContainer.Panel1.Controls.Add(this.textBusinessName);
            this.ReportContainer.Panel1.Controls.Add(this.textSubsidiaries);
            this.ReportContainer.Panel1.Controls.Add(this.textWare);
            this.ReportContainer.Panel1.Controls.Add(this.textBusiness);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = labelControl1TextStringIDFont;
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "품목 :";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 524;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = labelControl2TextStringIDFont;
            this.labelControl2.Location = new System.Drawing.Point(12, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "거래처 :";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1238;
            // 
            // textBusinessName
            // 
            this.textBusinessName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBusinessName.BackColor = System.Drawing.SystemColors.Control;
            this.textBusinessName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBusinessName.CheckTextSearched = false;
            this.textBusinessName.Enabled = false;
            this.textBusinessName.Font = textBusinessNameFont;
            this.textBusinessName.ForeColor = System.Drawing.Color.Blue;
            this.textBusinessName.Location = new System.Drawing.Point(229, 14);
            this.textBusinessName.Name = "textWareName";
            this.textBusinessName.OldValue = null;
            this.textBusinessName.Size = new System.Drawing.Size(670, 13);
            this.textBusinessName.TabIndex = 2;
            this.textBusinessName.Value = ((object)(resources.GetObject("textSearchName.Value")));
            // 
            // textBusiness
            // 
            this.textBusiness.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBusiness.CheckTextSearched = false;
            this.textBusiness.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBusiness.EmptyIsValid = true;
            this.textBusiness.FieldDisplay = "TM_WARENAME";
            this.textBusiness.FieldName = string.Empty;
            this.textBusiness.Font = textBusinessFont;
            this.textBusiness.FoundIsValid = true;
            this.textBusiness.Location = new System.Drawing.Point(123, 10);
            this.textBusiness.MaxLength = 32;
            this.textBusiness.Name = "textWare";
            this.textBusiness.OldValue = null;
            this.textBusiness.Size = new System.Drawing.Size(100, 20);
            this.textBusiness.TabIndex = 1;
            this.textBusiness.TableName = "TBMBUSINESSINFO2";
            this.textBusiness.TextDisplay = this.textBusinessName;
            this.textBusiness.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textBusiness.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textBusiness.Value = ((object)(resources.GetObject("textBusiness.Value")));
            // 
            // textWare
            // 
            this.textWare.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textWare.CheckTextSearched = false;
            this.textWare.DisabledForeColor = System.Drawing.Color.Empty;
            this.textWare.EmptyIsValid = true;
            this.textWare.FieldDisplay = "TM_WARENAME";
            this.textWare.FieldName = string.Empty;
            this.textWare.Font = textWareFont;
            this.textWare.FoundIsValid = true;
            this.textWare.Location = new System.Drawing.Point(123, 42);
            this.textWare.MaxLength = 32;
            this.textWare.Name = "textBusiness";
            this.textWare.OldValue = null;
            this.textWare.Size = new System.Drawing.Size(100, 20);
            this.textWare.TabIndex = 4;
            this.textWare.TableName = "TBMWARE02";
            this.textWare.TextDisplay = this.textWareName;
            this.textWare.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textWare.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textWare.Value = ((object)(resources.GetObject("textSearch3.Value")));
            // 
            // textWareName
            // 
            this.textWareName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textWareName.BackColor = System.Drawing.SystemColors.Control;
            this.textWareName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textWareName.CheckTextSearched = false;
            this.textWareName.Enabled = false;
            this.textWareName.Font = textWareNameFont;
            this.textWareName.ForeColor = System.Drawing.Color.Blue;
            this.textWareName.Location = new System.Drawing.Point(229, 46);
            this.textWareName.Name = "textItemName";
            this.textWareName.OldValue = null;
            this.textWareName.Size = new System.Drawing.Size(670, 13);
            this.textWareName.TabIndex = 5;
            this.textWareName.Value = ((object)(resources.GetObject("textSearchName.Value1")));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = labelControl4TextStringIDFont;
            this.labelControl4.Location = new System.Drawing.Point(12, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "구분 :";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 1241;
            // 
            // textSubsidiaries
            // 
            this.textSubsidiaries.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSubsidiaries.CheckTextSearched = false;
            this.textSubsidiaries.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSubsidiaries.EmptyIsValid = true;
            this.textSubsidiaries.FieldDisplay = "IN_GUBUN";
            this.textSubsidiaries.FieldName = string.Empty;
            this.textSubsidiaries.Font = textSubsidiariesFont;
            this.textSubsidiaries.FoundIsValid = true;
            this.textSubsidiaries.Location = new System.Drawing.Point(123, 74);
            this.textSubsidiaries.MaxLength = 32;
            this.textSubsidiaries.Name = "textWareName";
            this.textSubsidiaries.OldValue = null;
            this.textSubsidiaries.Size = new System.Drawing.Size(100, 20);
            this.textSubsidiaries.TabIndex = 7;
            this.textSubsidiaries.TableName = "GM_COMABASEINFO1";
            this.textSubsidiaries.TextDisplay = this.textSubsidiariesName;
            this.textSubsidiaries.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSubsidiaries.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSubsidiaries.Value = ((object)(resources.GetObject("textWareName.Value")));
            // 
            // textSubsidiariesName
            // 
            this.textSubsidiariesName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textSubsidiariesName.BackColor = System.Drawing.SystemColors.Control;
            this.textSubsidiariesName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textSubsidiariesName.CheckTextSearched = false;
            this.textSubsidiariesName.Enabled = false;
            this.textSubsidiariesName.Font = textSubsidiariesNameFont;
            this.textSubsidiariesName.ForeColor = System.Drawing.Color.Blue;
            this.textSubsidiariesName.Location = new System.Drawing.Point(229, 78);
            this.textSubsidiariesName.Name = "textBusinessName";
            this.textSubsidiariesName.OldValue = null;
            this.textSubsidiariesName.Size = new System.Drawing.Size(670, 13);
            this.textSubsidiariesName.TabIndex = 8;
            this.textSubsidiariesName.Value = ((object)(resources.GetObject("textWareName.Value")));
            // 
            // textEndDate
            // 
            this.textEndDate.Font = textEndDateFont;
            this.textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textEndDate.Location = new System.Drawing.Point(351, 106);
            this.textEndDate.Mask = "0000-00-00";
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new System.Drawing.Size(100, 20);
            this.textEndDate.TabIndex = 12;
            this.textEndDate.Value = ((object)(resources.GetObject("textEndDate.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = labelControl5TextStringIDFont;
            this.labelControl5.Location = new System.Drawing.Point(245, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "종료일 :";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 272;
            // 
            // textBeginDate
            // 
            this.textBeginDate.Font = textBeginDateFont;
            this.textBeginDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textBeginDate.Location = new System.Drawing.Point(123, 106);
            this.textBeginDate.Mask = "0000-00-00";
            this.textBeginDate.Name = "textBeginDate";
            this.textBeginDate.OldValue = null;
            this.textBeginDate.Size = new System.Drawing.Size(100, 20);
            this.textBeginDate.TabIndex = 10;
            this.textBeginDate.Value = ((object)(resources.GetObject("textSearchDate1.Value")));
            // 
            // labelControl6
            // 
            this.labelControl6.Font = labelControl6TextStringIDFont;
            this.labelControl6.Location = new System.Drawing.Point(12, 102);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "시작일 :";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 273;
            // 
            // FormKTS06Viewer
            // 
            visibleDynamic.DynamicBackColor = System.Drawing.Color.White;
            visibleDynamic.DynamicFontColor = System.Drawing.Color.Black;
            visibleDynamic.DynamicFontColorCondition = "BREAK_TYPE_NO";
            visibleDynamic.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(visibleDynamic);
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKTS06Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
