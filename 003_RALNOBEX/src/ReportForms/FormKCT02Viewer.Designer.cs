namespace RALNOBEX.ReportForms
{
    partial class FormKCT02Viewer
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT02Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.ctxCOST_CODEText = new RALNOBEX.Controls.TextControl();
            this.ctxCOST_DESCText = new RALNOBEX.Controls.TextControl();
            this.ctxCOST_CENTER = new RALNOBEX.Controls.TextSearch();
            this.ctxCOST_BUDG = new RALNOBEX.Controls.TextSearch();
            this.lblCOST_BUDG = new RALNOBEX.Controls.LabelControl();
            this.lblCOST_CENTER = new RALNOBEX.Controls.LabelControl();
            this.ctxCOST_TYPDES = new RALNOBEX.Controls.TextControl();
            this.ctxCOST_TYP = new RALNOBEX.Controls.TextSearch();
            this.lblCOST_TYP = new RALNOBEX.Controls.LabelControl();
            this.ctlBUDG_USEDAT = new RALNOBEX.Controls.TextDate();
            this.lblBUDG_USEDAT = new RALNOBEX.Controls.LabelControl();
            this.ctlBUDG_RELDAT = new RALNOBEX.Controls.TextDate();
            this.lblBUDG_RELDAT = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.ctlBUDG_USEDAT);
            this.ReportContainer.Panel1.Controls.Add(this.lblBUDG_USEDAT);
            this.ReportContainer.Panel1.Controls.Add(this.ctlBUDG_RELDAT);
            this.ReportContainer.Panel1.Controls.Add(this.lblBUDG_RELDAT);
            this.ReportContainer.Panel1.Controls.Add(this.ctxCOST_TYPDES);
            this.ReportContainer.Panel1.Controls.Add(this.ctxCOST_TYP);
            this.ReportContainer.Panel1.Controls.Add(this.lblCOST_TYP);
            this.ReportContainer.Panel1.Controls.Add(this.ctxCOST_CODEText);
            this.ReportContainer.Panel1.Controls.Add(this.ctxCOST_DESCText);
            this.ReportContainer.Panel1.Controls.Add(this.ctxCOST_CENTER);
            this.ReportContainer.Panel1.Controls.Add(this.ctxCOST_BUDG);
            this.ReportContainer.Panel1.Controls.Add(this.lblCOST_BUDG);
            this.ReportContainer.Panel1.Controls.Add(this.lblCOST_CENTER);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // ctxCOST_CODEText
            // 
            this.ctxCOST_CODEText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctxCOST_CODEText.BackColor = System.Drawing.SystemColors.Control;
            this.ctxCOST_CODEText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxCOST_CODEText.CheckTextSearched = false;
            this.ctxCOST_CODEText.DisabledForeColor = System.Drawing.Color.Blue;
            this.ctxCOST_CODEText.Enabled = false;
            this.ctxCOST_CODEText.Font = new System.Drawing.Font("굴림", 8.25F);
            this.ctxCOST_CODEText.ForeColor = System.Drawing.Color.Blue;
            this.ctxCOST_CODEText.Location = new System.Drawing.Point(229, 78);
            this.ctxCOST_CODEText.Name = "ctxCOST_CODEText";
            this.ctxCOST_CODEText.OldValue = null;
            this.ctxCOST_CODEText.Size = new System.Drawing.Size(458, 13);
            this.ctxCOST_CODEText.TabIndex = 90;
            this.ctxCOST_CODEText.Value = ((object)(resources.GetObject("ctxCOST_CODEText.Value")));
            // 
            // ctxCOST_DESCText
            // 
            this.ctxCOST_DESCText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctxCOST_DESCText.BackColor = System.Drawing.SystemColors.Control;
            this.ctxCOST_DESCText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxCOST_DESCText.CheckTextSearched = false;
            this.ctxCOST_DESCText.DisabledForeColor = System.Drawing.Color.Blue;
            this.ctxCOST_DESCText.Enabled = false;
            this.ctxCOST_DESCText.Font = new System.Drawing.Font("굴림", 8.25F);
            this.ctxCOST_DESCText.ForeColor = System.Drawing.Color.Blue;
            this.ctxCOST_DESCText.Location = new System.Drawing.Point(229, 14);
            this.ctxCOST_DESCText.Name = "ctxCOST_DESCText";
            this.ctxCOST_DESCText.OldValue = null;
            this.ctxCOST_DESCText.Size = new System.Drawing.Size(458, 13);
            this.ctxCOST_DESCText.TabIndex = 91;
            this.ctxCOST_DESCText.Value = ((object)(resources.GetObject("ctxCOST_DESCText.Value")));
            // 
            // ctxCOST_CENTER
            // 
            this.ctxCOST_CENTER.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctxCOST_CENTER.CheckTextSearched = false;
            this.ctxCOST_CENTER.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctxCOST_CENTER.EmptyIsValid = true;
            this.ctxCOST_CENTER.FieldDisplay = "COST_CODENAME";
            this.ctxCOST_CENTER.FieldName = "";
            this.ctxCOST_CENTER.FirstFilter = "COST_CODE IN (\'CCT\', \'CAD\', \'CEX\', \'CMF\')";
            this.ctxCOST_CENTER.Font = new System.Drawing.Font("굴림", 8.25F);
            this.ctxCOST_CENTER.FoundIsValid = true;
            this.ctxCOST_CENTER.Location = new System.Drawing.Point(123, 74);
            this.ctxCOST_CENTER.MaxLength = 32;
            this.ctxCOST_CENTER.Name = "ctxCOST_CENTER";
            this.ctxCOST_CENTER.OldValue = null;
            this.ctxCOST_CENTER.Size = new System.Drawing.Size(100, 20);
            this.ctxCOST_CENTER.TabIndex = 3;
            this.ctxCOST_CENTER.TableName = "COST_C_VIEW";
            this.ctxCOST_CENTER.TextDisplay = this.ctxCOST_CODEText;
            this.ctxCOST_CENTER.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.ctxCOST_CENTER.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.ctxCOST_CENTER.Value = ((object)(resources.GetObject("ctxCOST_CENTER.Value")));
            // 
            // ctxCOST_BUDG
            // 
            this.ctxCOST_BUDG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctxCOST_BUDG.CheckTextSearched = false;
            this.ctxCOST_BUDG.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctxCOST_BUDG.EmptyIsValid = true;
            this.ctxCOST_BUDG.FieldDisplay = "BUDG_NO";
            this.ctxCOST_BUDG.FieldName = "";
            this.ctxCOST_BUDG.Font = new System.Drawing.Font("굴림", 8.25F);
            this.ctxCOST_BUDG.FoundIsValid = true;
            this.ctxCOST_BUDG.Location = new System.Drawing.Point(123, 10);
            this.ctxCOST_BUDG.MaxLength = 32;
            this.ctxCOST_BUDG.Name = "ctxCOST_BUDG";
            this.ctxCOST_BUDG.OldValue = null;
            this.ctxCOST_BUDG.Size = new System.Drawing.Size(100, 20);
            this.ctxCOST_BUDG.TabIndex = 0;
            this.ctxCOST_BUDG.TableName = "COST_A_VIEW";
            this.ctxCOST_BUDG.TextDisplay = this.ctxCOST_DESCText;
            this.ctxCOST_BUDG.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.ctxCOST_BUDG.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.ctxCOST_BUDG.Value = ((object)(resources.GetObject("ctxCOST_BUDG.Value")));
            // 
            // lblCOST_BUDG
            // 
            this.lblCOST_BUDG.Font = new System.Drawing.Font("굴림", 8.25F);
            this.lblCOST_BUDG.Location = new System.Drawing.Point(12, 70);
            this.lblCOST_BUDG.Name = "lblCOST_BUDG";
            this.lblCOST_BUDG.Size = new System.Drawing.Size(100, 28);
            this.lblCOST_BUDG.TabIndex = 89;
            this.lblCOST_BUDG.Text = "예산센타코드";
            this.lblCOST_BUDG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCOST_BUDG.TextStringID = 463;
            // 
            // lblCOST_CENTER
            // 
            this.lblCOST_CENTER.Font = new System.Drawing.Font("굴림", 8.25F);
            this.lblCOST_CENTER.Location = new System.Drawing.Point(12, 6);
            this.lblCOST_CENTER.Name = "lblCOST_CENTER";
            this.lblCOST_CENTER.Size = new System.Drawing.Size(100, 28);
            this.lblCOST_CENTER.TabIndex = 87;
            this.lblCOST_CENTER.Text = "원가센타";
            this.lblCOST_CENTER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCOST_CENTER.TextStringID = 504;
            // 
            // ctxCOST_TYPDES
            // 
            this.ctxCOST_TYPDES.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctxCOST_TYPDES.BackColor = System.Drawing.SystemColors.Control;
            this.ctxCOST_TYPDES.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctxCOST_TYPDES.CheckTextSearched = false;
            this.ctxCOST_TYPDES.DisabledForeColor = System.Drawing.Color.Blue;
            this.ctxCOST_TYPDES.Enabled = false;
            this.ctxCOST_TYPDES.Font = new System.Drawing.Font("굴림", 8.25F);
            this.ctxCOST_TYPDES.ForeColor = System.Drawing.Color.Blue;
            this.ctxCOST_TYPDES.Location = new System.Drawing.Point(229, 46);
            this.ctxCOST_TYPDES.Name = "ctxCOST_TYPDES";
            this.ctxCOST_TYPDES.OldValue = null;
            this.ctxCOST_TYPDES.Size = new System.Drawing.Size(458, 13);
            this.ctxCOST_TYPDES.TabIndex = 95;
            this.ctxCOST_TYPDES.Value = ((object)(resources.GetObject("ctxCOST_TYPDES.Value")));
            // 
            // ctxCOST_TYP
            // 
            this.ctxCOST_TYP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctxCOST_TYP.CheckTextSearched = false;
            this.ctxCOST_TYP.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctxCOST_TYP.EmptyIsValid = true;
            this.ctxCOST_TYP.FieldDisplay = "COST_CODENAME";
            this.ctxCOST_TYP.FieldName = "";
            this.ctxCOST_TYP.FirstFilter = "COST_CODE IN (\'CTY\')";
            this.ctxCOST_TYP.Font = new System.Drawing.Font("굴림", 8.25F);
            this.ctxCOST_TYP.FoundIsValid = true;
            this.ctxCOST_TYP.Location = new System.Drawing.Point(123, 42);
            this.ctxCOST_TYP.MaxLength = 32;
            this.ctxCOST_TYP.Name = "ctxCOST_TYP";
            this.ctxCOST_TYP.OldValue = null;
            this.ctxCOST_TYP.Size = new System.Drawing.Size(100, 20);
            this.ctxCOST_TYP.TabIndex = 1;
            this.ctxCOST_TYP.TableName = "COST_C_VIEW";
            this.ctxCOST_TYP.TextDisplay = this.ctxCOST_TYPDES;
            this.ctxCOST_TYP.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.ctxCOST_TYP.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.ctxCOST_TYP.Value = ((object)(resources.GetObject("ctxCOST_TYP.Value")));
            // 
            // lblCOST_TYP
            // 
            this.lblCOST_TYP.Font = new System.Drawing.Font("굴림", 8.25F);
            this.lblCOST_TYP.Location = new System.Drawing.Point(12, 38);
            this.lblCOST_TYP.Name = "lblCOST_TYP";
            this.lblCOST_TYP.Size = new System.Drawing.Size(100, 28);
            this.lblCOST_TYP.TabIndex = 94;
            this.lblCOST_TYP.Text = "예산유형";
            this.lblCOST_TYP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCOST_TYP.TextStringID = 540;
            // 
            // ctlBUDG_USEDAT
            // 
            this.ctlBUDG_USEDAT.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ctlBUDG_USEDAT.Font = new System.Drawing.Font("굴림", 8.25F);
            this.ctlBUDG_USEDAT.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ctlBUDG_USEDAT.Location = new System.Drawing.Point(351, 106);
            this.ctlBUDG_USEDAT.Mask = "####-##-##";
            this.ctlBUDG_USEDAT.Name = "ctlBUDG_USEDAT";
            this.ctlBUDG_USEDAT.OldValue = null;
            this.ctlBUDG_USEDAT.Size = new System.Drawing.Size(100, 20);
            this.ctlBUDG_USEDAT.TabIndex = 6;
            this.ctlBUDG_USEDAT.Value = ((object)(resources.GetObject("ctlBUDG_USEDAT.Value")));
            // 
            // lblBUDG_USEDAT
            // 
            this.lblBUDG_USEDAT.Font = new System.Drawing.Font("굴림", 8.25F);
            this.lblBUDG_USEDAT.Location = new System.Drawing.Point(245, 102);
            this.lblBUDG_USEDAT.Name = "lblBUDG_USEDAT";
            this.lblBUDG_USEDAT.Size = new System.Drawing.Size(100, 28);
            this.lblBUDG_USEDAT.TabIndex = 97;
            this.lblBUDG_USEDAT.Text = "사용일자";
            this.lblBUDG_USEDAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBUDG_USEDAT.TextStringID = 272;
            // 
            // ctlBUDG_RELDAT
            // 
            this.ctlBUDG_RELDAT.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ctlBUDG_RELDAT.Font = new System.Drawing.Font("굴림", 8.25F);
            this.ctlBUDG_RELDAT.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ctlBUDG_RELDAT.Location = new System.Drawing.Point(123, 106);
            this.ctlBUDG_RELDAT.Mask = "####-##-##";
            this.ctlBUDG_RELDAT.Name = "ctlBUDG_RELDAT";
            this.ctlBUDG_RELDAT.OldValue = null;
            this.ctlBUDG_RELDAT.Size = new System.Drawing.Size(100, 20);
            this.ctlBUDG_RELDAT.TabIndex = 5;
            this.ctlBUDG_RELDAT.Value = ((object)(resources.GetObject("ctlBUDG_RELDAT.Value")));
            // 
            // lblBUDG_RELDAT
            // 
            this.lblBUDG_RELDAT.Font = new System.Drawing.Font("굴림", 8.25F);
            this.lblBUDG_RELDAT.Location = new System.Drawing.Point(12, 102);
            this.lblBUDG_RELDAT.Name = "lblBUDG_RELDAT";
            this.lblBUDG_RELDAT.Size = new System.Drawing.Size(100, 28);
            this.lblBUDG_RELDAT.TabIndex = 98;
            this.lblBUDG_RELDAT.Text = "집행일자";
            this.lblBUDG_RELDAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBUDG_RELDAT.TextStringID = 273;
            // 
            // FormKCT02Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "RN % 2 <> 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT02Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RALNOBEX.Controls.TextControl ctxCOST_CODEText;
        private RALNOBEX.Controls.TextControl ctxCOST_DESCText;
        private RALNOBEX.Controls.TextSearch ctxCOST_CENTER;
        private RALNOBEX.Controls.TextSearch ctxCOST_BUDG;
        private RALNOBEX.Controls.LabelControl lblCOST_BUDG;
        private RALNOBEX.Controls.LabelControl lblCOST_CENTER;
        private RALNOBEX.Controls.TextControl ctxCOST_TYPDES;
        private RALNOBEX.Controls.TextSearch ctxCOST_TYP;
        private RALNOBEX.Controls.LabelControl lblCOST_TYP;
        private RALNOBEX.Controls.TextDate ctlBUDG_USEDAT;
        private RALNOBEX.Controls.LabelControl lblBUDG_USEDAT;
        private RALNOBEX.Controls.TextDate ctlBUDG_RELDAT;
        private RALNOBEX.Controls.LabelControl lblBUDG_RELDAT;
    }
}
