namespace RALNOBEX.ReportForms
{
    #region Using

    using System.ComponentModel;
    using System.Windows.Forms;

    using NorvaVel;

    #endregion Using

    partial class FormKCT06Viewer
    {
        #region Components

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #endregion Components

        #region Standard Functions

        /// <summary>
        /// Release the resources used.
        /// </summary>
        /// <param name="disposing">Set to True to clear the components.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Standard Functions

        #region Initialize Component

        /// <summary>
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormKCT06Viewer));
            PublicClass.DynamicFontColorClass preference = new PublicClass.DynamicFontColorClass();
            this.txtLocalSubsidiaryName = new RALNOBEX.Controls.TextControl();
            this.txtAccountCode = new RALNOBEX.Controls.TextSearch();
            this.lblAccountCode = new RALNOBEX.Controls.LabelControl();
            this.lblAccountName = new RALNOBEX.Controls.LabelControl();
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.lblEndDate = new RALNOBEX.Controls.LabelControl();
            this.txtStartDate = new RALNOBEX.Controls.TextDate();
            this.lblStartDate = new RALNOBEX.Controls.LabelControl();
            this.txtRefNo1 = new RALNOBEX.Controls.TextControl();
            this.txtRefNo2 = new RALNOBEX.Controls.TextControl();
            this.lblRefNo = new RALNOBEX.Controls.LabelControl();
            this.txtRefCode = new RALNOBEX.Controls.TextControl();
            this.lblRefCode = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtRefCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblRefCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtRefNo2);
            this.ReportContainer.Panel1.Controls.Add(this.lblRefNo);
            this.ReportContainer.Panel1.Controls.Add(this.txtRefNo1);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtLocalSubsidiaryName);
            this.ReportContainer.Panel1.Controls.Add(this.txtAccountCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblAccountName);
            this.ReportContainer.Panel1.Controls.Add(this.lblAccountCode);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txtLocalSubsidiaryName
            // 
            this.txtLocalSubsidiaryName.Anchor =
                System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.txtLocalSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
            this.txtLocalSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalSubsidiaryName.CheckTextSearched = false;
            this.txtLocalSubsidiaryName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtLocalSubsidiaryName.Enabled = false;
            this.txtLocalSubsidiaryName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtLocalSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
            this.txtLocalSubsidiaryName.Location = new System.Drawing.Point(229, 110);
            this.txtLocalSubsidiaryName.Name = "txtLocalSubsidiaryName";
            this.txtLocalSubsidiaryName.OldValue = null;
            this.txtLocalSubsidiaryName.Size = new System.Drawing.Size(670, 13);
            this.txtLocalSubsidiaryName.TabIndex = 6;
            this.txtLocalSubsidiaryName.Value = resources.GetObject("txtLocalSubsidiaryName.Value");
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccountCode.CheckTextSearched = false;
            this.txtAccountCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtAccountCode.EmptyIsValid = true;
            this.txtAccountCode.FieldDisplay = "LDescription";
            this.txtAccountCode.FieldName = "";
            this.txtAccountCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtAccountCode.FoundIsValid = true;
            this.txtAccountCode.Location = new System.Drawing.Point(123, 106);
            this.txtAccountCode.MaxLength = 32;
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.OldValue = null;
            this.txtAccountCode.Size = new System.Drawing.Size(100, 20);
            this.txtAccountCode.TabIndex = 5;
            this.txtAccountCode.TableName = "YY1ChartOfAccounts";
            this.txtAccountCode.TextDisplay = this.txtLocalSubsidiaryName;
            this.txtAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtAccountCode.Value = resources.GetObject("txtAccountCode.Value");
            // 
            // lblAccountCode
            // 
            this.lblAccountCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblAccountCode.Location = new System.Drawing.Point(12, 102);
            this.lblAccountCode.Name = "lblAccountCode";
            this.lblAccountCode.Size = new System.Drawing.Size(100, 28);
            this.lblAccountCode.TabIndex = 87;
            this.lblAccountCode.Text = "lblAccountCode";
            this.lblAccountCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccountCode.TextStringID = 416;
            // 
            // lblAccountName
            // 
            this.lblAccountName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblAccountName.Location = new System.Drawing.Point(12, 70);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(100, 28);
            this.lblAccountName.TabIndex = 88;
            this.lblAccountName.Text = "lblAccountName";
            this.lblAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccountName.TextStringID = 1433;
            // 
            // txtEndDate
            // 
            this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(351, 10);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 1;
            this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
            // 
            // lblEndDate
            // 
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblEndDate.Location = new System.Drawing.Point(245, 6);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(100, 28);
            this.lblEndDate.TabIndex = 97;
            this.lblEndDate.Text = "lblEndDate";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndDate.TextStringID = 272;
            // 
            // txtStartDate
            // 
            this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(123, 10);
            this.txtStartDate.Mask = "00/00/0000";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 0;
            this.txtStartDate.Value = resources.GetObject("txtStartDate.Value");
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblStartDate.Location = new System.Drawing.Point(12, 6);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(100, 28);
            this.lblStartDate.TabIndex = 98;
            this.lblStartDate.Text = "lblStartDate";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartDate.TextStringID = 273;
            // 
            // txtRefNo1
            // 
            this.txtRefNo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefNo1.CheckTextSearched = false;
            this.txtRefNo1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtRefNo1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtRefNo1.Location = new System.Drawing.Point(123, 74);
            this.txtRefNo1.Name = "txtRefNo1";
            this.txtRefNo1.OldValue = null;
            this.txtRefNo1.Size = new System.Drawing.Size(100, 20);
            this.txtRefNo1.TabIndex = 4;
            this.txtRefNo1.Value = resources.GetObject("txtRefNo1.Value");
            // 
            // txtRefNo2
            // 
            this.txtRefNo2.CheckTextSearched = false;
            this.txtRefNo2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtRefNo2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtRefNo2.Location = new System.Drawing.Point(123, 42);
            this.txtRefNo2.Name = "txtRefNo2";
            this.txtRefNo2.OldValue = null;
            this.txtRefNo2.Size = new System.Drawing.Size(100, 20);
            this.txtRefNo2.TabIndex = 2;
            this.txtRefNo2.Value = resources.GetObject("txtRefNo2.Value");
            // 
            // lblRefNo
            // 
            this.lblRefNo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblRefNo.Location = new System.Drawing.Point(12, 38);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(100, 28);
            this.lblRefNo.TabIndex = 100;
            this.lblRefNo.Text = "lblRefNo";
            this.lblRefNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRefNo.TextStringID = 341;
            // 
            // txtRefCode
            // 
            this.txtRefCode.CheckTextSearched = false;
            this.txtRefCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtRefCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtRefCode.Location = new System.Drawing.Point(351, 42);
            this.txtRefCode.Name = "txtRefCode";
            this.txtRefCode.OldValue = null;
            this.txtRefCode.Size = new System.Drawing.Size(100, 20);
            this.txtRefCode.TabIndex = 3;
            this.txtRefCode.Value = resources.GetObject("txtRefCode.Value");
            // 
            // lblRefCode
            // 
            this.lblRefCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblRefCode.Location = new System.Drawing.Point(245, 38);
            this.lblRefCode.Name = "lblRefCode";
            this.lblRefCode.Size = new System.Drawing.Size(100, 28);
            this.lblRefCode.TabIndex = 102;
            this.lblRefCode.Text = "lblRefCode";
            this.lblRefCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRefCode.TextStringID = 342;
            // 
            // FormKCT06Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            preference.DynamicBackColor = System.Drawing.Color.White;
            preference.DynamicFontColor = System.Drawing.Color.Black;
            preference.DynamicFontColorCondition = "!";
            preference.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(preference);
            this.Name = "FormKCT06Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Initialize Component

        #region Controls

        private RALNOBEX.Controls.TextControl txtLocalSubsidiaryName;
        private RALNOBEX.Controls.TextSearch txtAccountCode;
        private RALNOBEX.Controls.LabelControl lblAccountName;
        private RALNOBEX.Controls.LabelControl lblAccountCode;
        private RALNOBEX.Controls.TextDate txtEndDate;
        private RALNOBEX.Controls.LabelControl lblEndDate;
        private RALNOBEX.Controls.TextDate txtStartDate;
        private RALNOBEX.Controls.LabelControl lblStartDate;
        private RALNOBEX.Controls.TextControl txtRefNo1;
        private RALNOBEX.Controls.TextControl txtRefNo2;
        private RALNOBEX.Controls.LabelControl lblRefNo;
        private RALNOBEX.Controls.TextControl txtRefCode;
        private RALNOBEX.Controls.LabelControl lblRefCode;

        #endregion Controls
    }
}
