namespace RALNOBEX.Invoices
{
    partial class FormMoveInvoices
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMoveInvoices));
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.txtStartDate = new RALNOBEX.Controls.TextDate();
            this.lbEndDate = new RALNOBEX.Controls.LabelControl();
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.lbStartDate = new RALNOBEX.Controls.LabelControl();
            this.lbLine = new RALNOBEX.Controls.LabelControl();
            this.cboSubsidiary = new RALNOBEX.Controls.CBoxControl();
            this.lblSubsidiary = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(223, 149);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&Cancel";
            this.btnOK.TextStringID = 274;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(97, 149);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "O&K";
            this.btnCancel.TextStringID = 275;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtStartDate
            // 
            this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(131, 51);
            this.txtStartDate.Mask = "00/00/0000";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 1;
            this.txtStartDate.Value = ((object)(resources.GetObject("txtStartDate.Value")));
            // 
            // lbEndDate
            // 
            this.lbEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbEndDate.Location = new System.Drawing.Point(35, 47);
            this.lbEndDate.Name = "lbEndDate";
            this.lbEndDate.Size = new System.Drawing.Size(80, 28);
            this.lbEndDate.TabIndex = 101;
            this.lbEndDate.Text = "End date :";
            this.lbEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbEndDate.TextStringID = 272;
            // 
            // txtEndDate
            // 
            this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(131, 19);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 0;
            this.txtEndDate.Value = ((object)(resources.GetObject("txtEndDate.Value")));
            // 
            // lbStartDate
            // 
            this.lbStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbStartDate.Location = new System.Drawing.Point(35, 15);
            this.lbStartDate.Name = "lbStartDate";
            this.lbStartDate.Size = new System.Drawing.Size(80, 28);
            this.lbStartDate.TabIndex = 102;
            this.lbStartDate.Text = "Start date : ";
            this.lbStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStartDate.TextStringID = 273;
            // 
            // lbLine
            // 
            this.lbLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbLine.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbLine.Location = new System.Drawing.Point(12, 130);
            this.lbLine.Name = "lbLine";
            this.lbLine.Size = new System.Drawing.Size(416, 2);
            this.lbLine.TabIndex = 104;
            // 
            // cboSubsidiary
            // 
            this.cboSubsidiary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubsidiary.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboSubsidiary.FormattingEnabled = true;
            this.cboSubsidiary.Location = new System.Drawing.Point(38, 93);
            this.cboSubsidiary.Name = "cboSubsidiary";
            this.cboSubsidiary.Size = new System.Drawing.Size(365, 22);
            this.cboSubsidiary.TabIndex = 2;
            // 
            // lblSubsidiary
            // 
            this.lblSubsidiary.AutoSize = true;
            this.lblSubsidiary.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSubsidiary.Location = new System.Drawing.Point(35, 79);
            this.lblSubsidiary.Name = "lblSubsidiary";
            this.lblSubsidiary.Size = new System.Drawing.Size(98, 14);
            this.lblSubsidiary.TabIndex = 101;
            this.lblSubsidiary.Text = "Factory Subsidiary ";
            this.lblSubsidiary.TextDoubleRows = false;
            this.lblSubsidiary.TextStringID = 533;
            // 
            // FormMoveAcc
            // 
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(440, 184);
            this.Controls.Add(this.cboSubsidiary);
            this.Controls.Add(this.lbLine);
            this.Controls.Add(this.txtStartDate);
            this.Controls.Add(this.lblSubsidiary);
            this.Controls.Add(this.lbEndDate);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.lbStartDate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMoveAcc";
            this.Text = "Move";
            this.TextStringID = 534;
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.lbStartDate, 0);
            this.Controls.SetChildIndex(this.txtEndDate, 0);
            this.Controls.SetChildIndex(this.lbEndDate, 0);
            this.Controls.SetChildIndex(this.lblSubsidiary, 0);
            this.Controls.SetChildIndex(this.txtStartDate, 0);
            this.Controls.SetChildIndex(this.lbLine, 0);
            this.Controls.SetChildIndex(this.cboSubsidiary, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.BtnControl btnOK;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.TextDate txtStartDate;
        private RALNOBEX.Controls.LabelControl lbEndDate;
        private RALNOBEX.Controls.TextDate txtEndDate;
        private RALNOBEX.Controls.LabelControl lbStartDate;
        private RALNOBEX.Controls.LabelControl lbLine;
        private RALNOBEX.Controls.CBoxControl cboSubsidiary;
        private RALNOBEX.Controls.LabelControl lblSubsidiary;
    }
}
