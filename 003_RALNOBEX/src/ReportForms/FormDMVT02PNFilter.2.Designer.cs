#pragma warning disable 1591

namespace RALNOBEX.ReportForms
{
    partial class FormDMVT02PNFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDMVT02PNFilter));
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.btnRun = new RALNOBEX.Controls.BtnControl();
            this.txtEndWorkingDate = new RALNOBEX.Controls.TextDate();
            this.lblEndWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.txtStartWorkingDate = new RALNOBEX.Controls.TextDate();
            this.lblStartWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.txtType_ID_List = new RALNOBEX.Controls.TextControl();
            this.lblItemDescription = new RALNOBEX.Controls.LabelControl();
            this.txtJobName = new RALNOBEX.Controls.TextControl();
            this.txtContractName = new RALNOBEX.Controls.TextControl();
            this.txtSectionName = new RALNOBEX.Controls.TextControl();
            this.txtItemNameItemName = new RALNOBEX.Controls.TextControl();
            this.txtBudget2Name = new RALNOBEX.Controls.TextControl();
            this.txtBudget1Name = new RALNOBEX.Controls.TextControl();
            this.txtJobCode = new RALNOBEX.Controls.TextSearch();
            this.lblJobCode = new RALNOBEX.Controls.LabelControl();
            this.txtContractCode = new RALNOBEX.Controls.TextSearch();
            this.lblContractCode = new RALNOBEX.Controls.LabelControl();
            this.txtBudget2Code = new RALNOBEX.Controls.TextSearch();
            this.lblBudget2Code = new RALNOBEX.Controls.LabelControl();
            this.txtTagBudget1Code = new RALNOBEX.Controls.TextSearch();
            this.lblTagBudget1Code = new RALNOBEX.Controls.LabelControl();
            this.txtBudget1Code = new RALNOBEX.Controls.TextSearch();
            this.lblBudget1Code = new RALNOBEX.Controls.LabelControl();
            this.txtSectionCode = new RALNOBEX.Controls.TextSearch();
            this.lblSectionCode = new RALNOBEX.Controls.LabelControl();
            this.txtInvoiceTo = new RALNOBEX.Controls.TextControl();
            this.lblInvoiceTo = new RALNOBEX.Controls.LabelControl();
            this.txtInvoiceNumber = new RALNOBEX.Controls.TextControl();
            this.lblInvoiceNumber = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(441, 306);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(118, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelOnClick);
            // 
            // btnRun
            // 
            this.btnRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRun.Location = new System.Drawing.Point(12, 306);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(118, 23);
            this.btnRun.TabIndex = 12;
            this.btnRun.Text = "&Run";
            this.btnRun.TextStringID = 275;
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.BtnRunOnClick);
            // 
            // txtEndWorkingDate
            // 
            this.txtEndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndWorkingDate.Location = new System.Drawing.Point(302, 13);
            this.txtEndWorkingDate.Mask = "00/00/0000";
            this.txtEndWorkingDate.Name = "txtEndWorkingDate";
            this.txtEndWorkingDate.OldValue = null;
            this.txtEndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndWorkingDate.TabIndex = 1;
            this.txtEndWorkingDate.Value = ((object)(resources.GetObject("txtEndWorkingDate.Value")));
            // 
            // lblEndWorkingDate
            // 
            this.lblEndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblEndWorkingDate.Location = new System.Drawing.Point(214, 9);
            this.lblEndWorkingDate.Name = "lblEndWorkingDate";
            this.lblEndWorkingDate.Size = new System.Drawing.Size(82, 28);
            this.lblEndWorkingDate.TabIndex = 101;
            this.lblEndWorkingDate.Text = "To :";
            this.lblEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndWorkingDate.TextStringID = 272;
            // 
            // txtStartWorkingDate
            // 
            this.txtStartWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtStartWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartWorkingDate.Location = new System.Drawing.Point(108, 13);
            this.txtStartWorkingDate.Mask = "00/00/0000";
            this.txtStartWorkingDate.Name = "txtStartWorkingDate";
            this.txtStartWorkingDate.OldValue = null;
            this.txtStartWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartWorkingDate.TabIndex = 0;
            this.txtStartWorkingDate.Value = ((object)(resources.GetObject("txtStartWorkingDate.Value")));
            // 
            // lblStartWorkingDate
            // 
            this.lblStartWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblStartWorkingDate.Location = new System.Drawing.Point(12, 9);
            this.lblStartWorkingDate.Name = "lblStartWorkingDate";
            this.lblStartWorkingDate.Size = new System.Drawing.Size(82, 28);
            this.lblStartWorkingDate.TabIndex = 102;
            this.lblStartWorkingDate.Text = "From";
            this.lblStartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartWorkingDate.TextStringID = 273;
            // 
            // txtJobName
            // 
            this.txtJobName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJobName.BackColor = System.Drawing.SystemColors.Control;
            this.txtJobName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtJobName.Enabled = false;
            this.txtJobName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtJobName.ForeColor = System.Drawing.Color.Blue;
            this.txtJobName.Location = new System.Drawing.Point(214, 241);
            this.txtJobName.Name = "txtJobName";
            this.txtJobName.OldValue = null;
            this.txtJobName.Size = new System.Drawing.Size(315, 13);
            this.txtJobName.TabIndex = 109;
            this.txtJobName.Value = ((object)(resources.GetObject("txtJobName.Value")));
            // 
            // txtContractName
            // 
            this.txtContractName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContractName.BackColor = System.Drawing.SystemColors.Control;
            this.txtContractName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContractName.Enabled = false;
            this.txtContractName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtContractName.ForeColor = System.Drawing.Color.Blue;
            this.txtContractName.Location = new System.Drawing.Point(214, 209);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.OldValue = null;
            this.txtContractName.Size = new System.Drawing.Size(315, 13);
            this.txtContractName.TabIndex = 109;
            this.txtContractName.Value = ((object)(resources.GetObject("txtContractName.Value")));
            // 
            // txtSectionName
            // 
            this.txtSectionName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSectionName.BackColor = System.Drawing.SystemColors.Control;
            this.txtSectionName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSectionName.Enabled = false;
            this.txtSectionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSectionName.ForeColor = System.Drawing.Color.Blue;
            this.txtSectionName.Location = new System.Drawing.Point(214, 177);
            this.txtSectionName.Name = "txtSectionName";
            this.txtSectionName.OldValue = null;
            this.txtSectionName.Size = new System.Drawing.Size(315, 13);
            this.txtSectionName.TabIndex = 109;
            this.txtSectionName.Value = ((object)(resources.GetObject("txtSectionName.Value")));
            // 
            // txtItemNameItemName
            // 
            this.txtItemNameItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemNameItemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemNameItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemNameItemName.Enabled = false;
            this.txtItemNameItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemNameItemName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemNameItemName.Location = new System.Drawing.Point(214, 145);
            this.txtItemNameItemName.Name = "txtItemNameItemName";
            this.txtItemNameItemName.OldValue = null;
            this.txtItemNameItemName.Size = new System.Drawing.Size(315, 13);
            this.txtItemNameItemName.TabIndex = 109;
            this.txtItemNameItemName.Value = ((object)(resources.GetObject("txtItemNameItemName.Value")));
            // 
            // txtBudget2Name
            // 
            this.txtBudget2Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBudget2Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtBudget2Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBudget2Name.Enabled = false;
            this.txtBudget2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBudget2Name.ForeColor = System.Drawing.Color.Blue;
            this.txtBudget2Name.Location = new System.Drawing.Point(214, 81);
            this.txtBudget2Name.Name = "txtBudget2Name";
            this.txtBudget2Name.OldValue = null;
            this.txtBudget2Name.Size = new System.Drawing.Size(315, 13);
            this.txtBudget2Name.TabIndex = 109;
            this.txtBudget2Name.Value = ((object)(resources.GetObject("txtBudget2Name.Value")));
            // 
            // txtBudget1Name
            // 
            this.txtBudget1Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBudget1Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtBudget1Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBudget1Name.Enabled = false;
            this.txtBudget1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBudget1Name.ForeColor = System.Drawing.Color.Blue;
            this.txtBudget1Name.Location = new System.Drawing.Point(214, 113);
            this.txtBudget1Name.Name = "txtBudget1Name";
            this.txtBudget1Name.OldValue = null;
            this.txtBudget1Name.Size = new System.Drawing.Size(315, 13);
            this.txtBudget1Name.TabIndex = 110;
            this.txtBudget1Name.Value = ((object)(resources.GetObject("txtBudget1Name.Value")));
            // 
            // txtJobCode
            // 
            this.txtJobCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtJobCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtJobCode.EmptyIsValid = true;
            this.txtJobCode.FieldDisplay = "c_Code";
            this.txtJobCode.FieldName = "";
            this.txtJobCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtJobCode.Location = new System.Drawing.Point(108, 237);
            this.txtJobCode.MaxLength = 32;
            this.txtJobCode.Name = "txtJobCode";
            this.txtJobCode.OldValue = null;
            this.txtJobCode.Size = new System.Drawing.Size(100, 20);
            this.txtJobCode.TabIndex = 9;
            this.txtJobCode.TableName = "IT1558";
            this.txtJobCode.TextDisplay = this.txtJobName;
            this.txtJobCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtJobCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtJobCode.Value = ((object)(resources.GetObject("txtJobCode.Value")));
            // 
            // lblJobCode
            // 
            this.lblJobCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblJobCode.Location = new System.Drawing.Point(12, 233);
            this.lblJobCode.Name = "lblJobCode";
            this.lblJobCode.Size = new System.Drawing.Size(82, 28);
            this.lblJobCode.TabIndex = 112;
            this.lblJobCode.Text = "Jobs(-)";
            this.lblJobCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblJobCode.TextStringID = 426;
            // 
            // txtContractCode
            // 
            this.txtContractCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContractCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtContractCode.EmptyIsValid = true;
            this.txtContractCode.FieldDisplay = "c_Code";
            this.txtContractCode.FieldName = "";
            this.txtContractCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtContractCode.Location = new System.Drawing.Point(108, 205);
            this.txtContractCode.MaxLength = 32;
            this.txtContractCode.Name = "txtContractCode";
            this.txtContractCode.OldValue = null;
            this.txtContractCode.Size = new System.Drawing.Size(100, 20);
            this.txtContractCode.TabIndex = 8;
            this.txtContractCode.TableName = "IT1530";
            this.txtContractCode.TextDisplay = this.txtContractName;
            this.txtContractCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtContractCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtContractCode.Value = ((object)(resources.GetObject("txtContractCode.Value")));
            // 
            // lblContractCode
            // 
            this.lblContractCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblContractCode.Location = new System.Drawing.Point(12, 201);
            this.lblContractCode.Name = "lblContractCode";
            this.lblContractCode.Size = new System.Drawing.Size(82, 28);
            this.lblContractCode.TabIndex = 112;
            this.lblContractCode.Text = "Contracts(-)";
            this.lblContractCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContractCode.TextStringID = 419;
            // 
            // txtBudget2Code
            // 
            this.txtBudget2Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBudget2Code.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtBudget2Code.EmptyIsValid = true;
            this.txtBudget2Code.FieldDisplay = "c_Code";
            this.txtBudget2Code.FieldName = "";
            this.txtBudget2Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBudget2Code.Location = new System.Drawing.Point(108, 173);
            this.txtBudget2Code.MaxLength = 32;
            this.txtBudget2Code.Name = "txtBudget2Code";
            this.txtBudget2Code.OldValue = null;
            this.txtBudget2Code.Size = new System.Drawing.Size(100, 20);
            this.txtBudget2Code.TabIndex = 7;
            this.txtBudget2Code.TableName = "IT1552";
            this.txtBudget2Code.TextDisplay = this.txtSectionName;
            this.txtBudget2Code.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtBudget2Code.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtBudget2Code.Value = ((object)(resources.GetObject("txtBudget2Code.Value")));
            // 
            // lblBudget2Code
            // 
            this.lblBudget2Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBudget2Code.Location = new System.Drawing.Point(12, 169);
            this.lblBudget2Code.Name = "lblBudget2Code";
            this.lblBudget2Code.Size = new System.Drawing.Size(82, 28);
            this.lblBudget2Code.TabIndex = 112;
            this.lblBudget2Code.Text = "Budget2(-)";
            this.lblBudget2Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBudget2Code.TextStringID = 364;
            // 
            // txtTagBudget1Code
            // 
            this.txtTagBudget1Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTagBudget1Code.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTagBudget1Code.EmptyIsValid = true;
            this.txtTagBudget1Code.FieldDisplay = "c_Code";
            this.txtTagBudget1Code.FieldName = "";
            this.txtTagBudget1Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTagBudget1Code.Location = new System.Drawing.Point(108, 141);
            this.txtTagBudget1Code.MaxLength = 32;
            this.txtTagBudget1Code.Name = "txtTagBudget1Code";
            this.txtTagBudget1Code.OldValue = null;
            this.txtTagBudget1Code.Size = new System.Drawing.Size(100, 20);
            this.txtTagBudget1Code.TabIndex = 6;
            this.txtTagBudget1Code.TableName = "IT1546";
            this.txtTagBudget1Code.TextDisplay = this.txtItemNameItemName;
            this.txtTagBudget1Code.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTagBudget1Code.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTagBudget1Code.Value = ((object)(resources.GetObject("txtTagBudget1Code.Value")));
            // 
            // lblTagBudget1Code
            // 
            this.lblTagBudget1Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTagBudget1Code.Location = new System.Drawing.Point(12, 137);
            this.lblTagBudget1Code.Name = "lblTagBudget1Code";
            this.lblTagBudget1Code.Size = new System.Drawing.Size(82, 28);
            this.lblTagBudget1Code.TabIndex = 112;
            this.lblTagBudget1Code.Text = "Tags(-)";
            this.lblTagBudget1Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTagBudget1Code.TextStringID = 325;
            // 
            // txtBudget1Code
            // 
            this.txtBudget1Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBudget1Code.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtBudget1Code.EmptyIsValid = true;
            this.txtBudget1Code.FieldDisplay = "c_Code";
            this.txtBudget1Code.FieldName = "";
            this.txtBudget1Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBudget1Code.Location = new System.Drawing.Point(108, 77);
            this.txtBudget1Code.MaxLength = 32;
            this.txtBudget1Code.Name = "txtBudget1Code";
            this.txtBudget1Code.OldValue = null;
            this.txtBudget1Code.Size = new System.Drawing.Size(100, 20);
            this.txtBudget1Code.TabIndex = 4;
            this.txtBudget1Code.TableName = "IT1550";
            this.txtBudget1Code.TextDisplay = this.txtBudget2Name;
            this.txtBudget1Code.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtBudget1Code.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtBudget1Code.Value = ((object)(resources.GetObject("txtBudget1Code.Value")));
            // 
            // lblBudget1Code
            // 
            this.lblBudget1Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBudget1Code.Location = new System.Drawing.Point(12, 73);
            this.lblBudget1Code.Name = "lblBudget1Code";
            this.lblBudget1Code.Size = new System.Drawing.Size(82, 28);
            this.lblBudget1Code.TabIndex = 112;
            this.lblBudget1Code.Text = "Budget1(-)";
            this.lblBudget1Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBudget1Code.TextStringID = 323;
            // 
            // txtSectionCode
            // 
            this.txtSectionCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSectionCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSectionCode.EmptyIsValid = true;
            this.txtSectionCode.FieldDisplay = "c_Code";
            this.txtSectionCode.FieldName = "";
            this.txtSectionCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSectionCode.Location = new System.Drawing.Point(108, 109);
            this.txtSectionCode.MaxLength = 32;
            this.txtSectionCode.Name = "txtSectionCode";
            this.txtSectionCode.OldValue = null;
            this.txtSectionCode.Size = new System.Drawing.Size(100, 20);
            this.txtSectionCode.TabIndex = 5;
            this.txtSectionCode.TableName = "IT1551";
            this.txtSectionCode.TextDisplay = this.txtBudget1Name;
            this.txtSectionCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtSectionCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtSectionCode.Value = ((object)(resources.GetObject("txtSectionCode.Value")));
            // 
            // lblSectionCode
            // 
            this.lblSectionCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSectionCode.Location = new System.Drawing.Point(12, 105);
            this.lblSectionCode.Name = "lblSectionCode";
            this.lblSectionCode.Size = new System.Drawing.Size(82, 28);
            this.lblSectionCode.TabIndex = 111;
            this.lblSectionCode.Text = "Sections(-)";
            this.lblSectionCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSectionCode.TextStringID = 324;
            // 
            // txtInvoiceTo
            // 
            this.txtInvoiceTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoiceTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtInvoiceTo.Location = new System.Drawing.Point(302, 45);
            this.txtInvoiceTo.MaxLength = 20;
            this.txtInvoiceTo.Name = "txtInvoiceTo";
            this.txtInvoiceTo.OldValue = null;
            this.txtInvoiceTo.Size = new System.Drawing.Size(100, 20);
            this.txtInvoiceTo.TabIndex = 3;
            this.txtInvoiceTo.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtInvoiceTo.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtInvoiceTo.Value = ((object)(resources.GetObject("txtInvoiceTo.Value")));
            // 
            // lblInvoiceTo
            // 
            this.lblInvoiceTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblInvoiceTo.Location = new System.Drawing.Point(214, 41);
            this.lblInvoiceTo.Name = "lblInvoiceTo";
            this.lblInvoiceTo.Size = new System.Drawing.Size(82, 28);
            this.lblInvoiceTo.TabIndex = 105;
            this.lblInvoiceTo.Text = "Voucher To :";
            this.lblInvoiceTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInvoiceTo.TextStringID = 342;
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtInvoiceNumber.Location = new System.Drawing.Point(108, 45);
            this.txtInvoiceNumber.MaxLength = 20;
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.OldValue = null;
            this.txtInvoiceNumber.Size = new System.Drawing.Size(100, 20);
            this.txtInvoiceNumber.TabIndex = 2;
            this.txtInvoiceNumber.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtInvoiceNumber.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtInvoiceNumber.Value = ((object)(resources.GetObject("txtInvoiceNumber.Value")));
            // 
            // lblInvoiceNumber
            // 
            this.lblInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblInvoiceNumber.Location = new System.Drawing.Point(12, 41);
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            this.lblInvoiceNumber.Size = new System.Drawing.Size(82, 28);
            this.lblInvoiceNumber.TabIndex = 104;
            this.lblInvoiceNumber.Text = "Voucher#(-) :";
            this.lblInvoiceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInvoiceNumber.TextStringID = 341;
            // 
            // txtType_ID_List
            // 
            this.txtType_ID_List.ButtonIsShowed = true;
            this.txtType_ID_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtType_ID_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtType_ID_List.Location = new System.Drawing.Point(108, 269);
            this.txtType_ID_List.MaxLength = 128;
            this.txtType_ID_List.Name = "txtType_ID_List";
            this.txtType_ID_List.OldValue = null;
            this.txtType_ID_List.Size = new System.Drawing.Size(451, 20);
            this.txtType_ID_List.TabIndex = 10;
            this.txtType_ID_List.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtType_ID_List.Value = ((object)(resources.GetObject("txtType_ID_List.Value")));
            this.txtType_ID_List.ButtonInTextboxClicked += new System.EventHandler(this.BtnBonusDetailViewOnClick);
            // 
            // lblItemDescription
            // 
            this.lblItemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItemDescription.Location = new System.Drawing.Point(12, 265);
            this.lblItemDescription.Name = "lblItemDescription";
            this.lblItemDescription.Size = new System.Drawing.Size(82, 28);
            this.lblItemDescription.TabIndex = 114;
            this.lblItemDescription.Text = "Loại CT";
            this.lblItemDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemDescription.TextStringID = 493;
            // 
            // FormDMVT02PNFilter
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(571, 341);
            this.Controls.Add(this.txtType_ID_List);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblItemDescription);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.txtJobName);
            this.Controls.Add(this.txtStartWorkingDate);
            this.Controls.Add(this.txtContractName);
            this.Controls.Add(this.txtEndWorkingDate);
            this.Controls.Add(this.txtSectionName);
            this.Controls.Add(this.lblEndWorkingDate);
            this.Controls.Add(this.txtItemNameItemName);
            this.Controls.Add(this.lblStartWorkingDate);
            this.Controls.Add(this.txtBudget2Name);
            this.Controls.Add(this.lblInvoiceNumber);
            this.Controls.Add(this.txtBudget1Name);
            this.Controls.Add(this.txtInvoiceNumber);
            this.Controls.Add(this.txtJobCode);
            this.Controls.Add(this.lblInvoiceTo);
            this.Controls.Add(this.lblJobCode);
            this.Controls.Add(this.txtInvoiceTo);
            this.Controls.Add(this.txtContractCode);
            this.Controls.Add(this.lblSectionCode);
            this.Controls.Add(this.lblContractCode);
            this.Controls.Add(this.txtSectionCode);
            this.Controls.Add(this.txtBudget2Code);
            this.Controls.Add(this.lblBudget1Code);
            this.Controls.Add(this.lblBudget2Code);
            this.Controls.Add(this.txtBudget1Code);
            this.Controls.Add(this.txtTagBudget1Code);
            this.Controls.Add(this.lblTagBudget1Code);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDMVT02PNFilter";
            this.Text = "DMVT02PN 1.00";
            this.TextStringID = 1306;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblTagBudget1Code, 0);
            this.Controls.SetChildIndex(this.txtTagBudget1Code, 0);
            this.Controls.SetChildIndex(this.txtBudget1Code, 0);
            this.Controls.SetChildIndex(this.lblBudget2Code, 0);
            this.Controls.SetChildIndex(this.lblBudget1Code, 0);
            this.Controls.SetChildIndex(this.txtBudget2Code, 0);
            this.Controls.SetChildIndex(this.txtSectionCode, 0);
            this.Controls.SetChildIndex(this.lblContractCode, 0);
            this.Controls.SetChildIndex(this.lblSectionCode, 0);
            this.Controls.SetChildIndex(this.txtContractCode, 0);
            this.Controls.SetChildIndex(this.txtInvoiceTo, 0);
            this.Controls.SetChildIndex(this.lblJobCode, 0);
            this.Controls.SetChildIndex(this.lblInvoiceTo, 0);
            this.Controls.SetChildIndex(this.txtJobCode, 0);
            this.Controls.SetChildIndex(this.txtInvoiceNumber, 0);
            this.Controls.SetChildIndex(this.txtBudget1Name, 0);
            this.Controls.SetChildIndex(this.lblInvoiceNumber, 0);
            this.Controls.SetChildIndex(this.txtBudget2Name, 0);
            this.Controls.SetChildIndex(this.lblStartWorkingDate, 0);
            this.Controls.SetChildIndex(this.txtItemNameItemName, 0);
            this.Controls.SetChildIndex(this.lblEndWorkingDate, 0);
            this.Controls.SetChildIndex(this.txtSectionName, 0);
            this.Controls.SetChildIndex(this.txtEndWorkingDate, 0);
            this.Controls.SetChildIndex(this.txtContractName, 0);
            this.Controls.SetChildIndex(this.txtStartWorkingDate, 0);
            this.Controls.SetChildIndex(this.txtJobName, 0);
            this.Controls.SetChildIndex(this.btnRun, 0);
            this.Controls.SetChildIndex(this.lblItemDescription, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtType_ID_List, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.BtnControl btnRun;
        private RALNOBEX.Controls.TextDate txtEndWorkingDate;
        private RALNOBEX.Controls.LabelControl lblEndWorkingDate;
        private RALNOBEX.Controls.TextDate txtStartWorkingDate;
        private RALNOBEX.Controls.LabelControl lblStartWorkingDate;
        private RALNOBEX.Controls.TextControl txtJobName;
        private RALNOBEX.Controls.TextControl txtContractName;
        private RALNOBEX.Controls.TextControl txtSectionName;
        private RALNOBEX.Controls.TextControl txtItemNameItemName;
        private RALNOBEX.Controls.TextControl txtBudget2Name;
        private RALNOBEX.Controls.TextControl txtBudget1Name;
        private RALNOBEX.Controls.TextSearch txtJobCode;
        private RALNOBEX.Controls.LabelControl lblJobCode;
        private RALNOBEX.Controls.TextSearch txtContractCode;
        private RALNOBEX.Controls.LabelControl lblContractCode;
        private RALNOBEX.Controls.TextSearch txtBudget2Code;
        private RALNOBEX.Controls.LabelControl lblBudget2Code;
        private RALNOBEX.Controls.TextSearch txtTagBudget1Code;
        private RALNOBEX.Controls.LabelControl lblTagBudget1Code;
        private RALNOBEX.Controls.TextSearch txtBudget1Code;
        private RALNOBEX.Controls.LabelControl lblBudget1Code;
        private RALNOBEX.Controls.TextSearch txtSectionCode;
        private RALNOBEX.Controls.LabelControl lblSectionCode;
        private RALNOBEX.Controls.TextControl txtInvoiceTo;
        private RALNOBEX.Controls.LabelControl lblInvoiceTo;
        private RALNOBEX.Controls.TextControl txtInvoiceNumber;
        private RALNOBEX.Controls.LabelControl lblInvoiceNumber;
        private RALNOBEX.Controls.TextControl txtType_ID_List;
        private RALNOBEX.Controls.LabelControl lblItemDescription;
    }
}
