using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing;

namespace RALNOBEX.Invoices
{
    partial class FormResetInvoiceOrder
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code

        private RALNOBEX.Controls.BtnControl btnAccept;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.TextDate dteEndDate;
        private RALNOBEX.Controls.LabelControl lblEndDate;
        private RALNOBEX.Controls.TextDate dteStartDate;
        private RALNOBEX.Controls.LabelControl lblStartDate;
        private RALNOBEX.Controls.LabelControl lblNumberFormat;
        public RALNOBEX.Controls.TextControl txtFormat;
        private RALNOBEX.Controls.TextNumeric numStartNumber;
        private RALNOBEX.Controls.LabelControl lblStartNumber;

        private RALNOBEX.Controls.LabelControl lblBorder;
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormResetInvoiceOrder));
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.dteEndDate = new RALNOBEX.Controls.TextDate();
            this.lblEndDate = new RALNOBEX.Controls.LabelControl();
            this.dteStartDate = new RALNOBEX.Controls.TextDate();
            this.lblStartDate = new RALNOBEX.Controls.LabelControl();
            this.lblNumberFormat = new RALNOBEX.Controls.LabelControl();
            this.txtFormat = new RALNOBEX.Controls.TextControl();
            this.numStartNumber = new RALNOBEX.Controls.TextNumeric();
            this.lblStartNumber = new RALNOBEX.Controls.LabelControl();
            this.lblBorder = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAccept.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(223, 171);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Save";
            this.btnAccept.TextStringID = 274;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(97, 171);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextStringID = 275;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dteEndDate
            // 
            this.dteEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dteEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.dteEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dteEndDate.Location = new System.Drawing.Point(131, 51);
            this.dteEndDate.Mask = "00/00/0000";
            this.dteEndDate.Name = "dteEndDate";
            this.dteEndDate.OldValue = null;
            this.dteEndDate.Size = new System.Drawing.Size(100, 20);
            this.dteEndDate.TabIndex = 1;
            this.dteEndDate.Value = ((object)(resources.GetObject("dteEndDate.Value")));
            // 
            // lblEndDate
            // 
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblEndDate.Location = new System.Drawing.Point(35, 47);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(80, 28);
            this.lblEndDate.TabIndex = 101;
            this.lblEndDate.Text = "End Date";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEndDate.TextStringID = 272;
            // 
            // dteStartDate
            // 
            this.dteStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dteStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.dteStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dteStartDate.Location = new System.Drawing.Point(131, 19);
            this.dteStartDate.Mask = "00/00/0000";
            this.dteStartDate.Name = "dteStartDate";
            this.dteStartDate.OldValue = null;
            this.dteStartDate.Size = new System.Drawing.Size(100, 20);
            this.dteStartDate.TabIndex = 0;
            this.dteStartDate.Value = ((object)(resources.GetObject("dteStartDate.Value")));
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblStartDate.Location = new System.Drawing.Point(35, 15);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(80, 28);
            this.lblStartDate.TabIndex = 102;
            this.lblStartDate.Text = "Start Date";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartDate.TextStringID = 273;
            // 
            // lblNumberFormat
            // 
            this.lblNumberFormat.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblNumberFormat.Location = new System.Drawing.Point(35, 111);
            this.lblNumberFormat.Name = "lblNumberFormat";
            this.lblNumberFormat.Size = new System.Drawing.Size(80, 28);
            this.lblNumberFormat.TabIndex = 104;
            this.lblNumberFormat.Text = "Number Format";
            this.lblNumberFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumberFormat.TextStringID = 557;
            // 
            // txtFormat
            // 
            this.txtFormat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormat.CheckTextSearched = false;
            this.txtFormat.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtFormat.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtFormat.Location = new System.Drawing.Point(131, 115);
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.OldValue = null;
            this.txtFormat.Size = new System.Drawing.Size(155, 20);
            this.txtFormat.TabIndex = 3;
            this.txtFormat.Text = "SO-FY{0}-{1:000}";
            this.txtFormat.Value = "SO-FY{0}-{1:000}";
            // 
            // numStartNumber
            // 
            this.numStartNumber.Font = new System.Drawing.Font("Arial", 8.25F);
            this.numStartNumber.Location = new System.Drawing.Point(131, 83);
            this.numStartNumber.Name = "numStartNumber";
            this.numStartNumber.NumericPrecision = ((System.Byte)(20));
            this.numStartNumber.NumericScaleOnFocus = ((System.Byte)(0));
            this.numStartNumber.NumericScaleOnLostFocus = ((System.Byte)(0));
            this.numStartNumber.NumericValue = ((decimal)(1));
            this.numStartNumber.OldValue = null;
            this.numStartNumber.Size = new System.Drawing.Size(100, 20);
            this.numStartNumber.TabIndex = 2;
            this.numStartNumber.Text = "1";
            this.numStartNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numStartNumber.Value = ((decimal)(1));
            // 
            // lblStartNumber
            // 
            this.lblStartNumber.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblStartNumber.Location = new System.Drawing.Point(35, 79);
            this.lblStartNumber.Name = "lblStartNumber";
            this.lblStartNumber.Size = new System.Drawing.Size(80, 28);
            this.lblStartNumber.TabIndex = 104;
            this.lblStartNumber.Text = "Start Number";
            this.lblStartNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartNumber.TextStringID = 556;
            // 
            // lblBorder
            // 
            this.lblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBorder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBorder.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblBorder.Location = new System.Drawing.Point(12, 152);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(416, 2);
            this.lblBorder.TabIndex = 104;
            // 
            // FormResetInvoiceOrder
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(440, 206);
            this.Controls.Add(this.numStartNumber);
            this.Controls.Add(this.lblStartNumber);
            this.Controls.Add(this.lblBorder);
            this.Controls.Add(this.lblNumberFormat);
            this.Controls.Add(this.txtFormat);
            this.Controls.Add(this.dteEndDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.dteStartDate);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormResetInvoiceOrder";
            this.Text = "Reset Invoice";
            this.TextStringID = 555;
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.lblStartDate, 0);
            this.Controls.SetChildIndex(this.dteStartDate, 0);
            this.Controls.SetChildIndex(this.lblEndDate, 0);
            this.Controls.SetChildIndex(this.dteEndDate, 0);
            this.Controls.SetChildIndex(this.txtFormat, 0);
            this.Controls.SetChildIndex(this.lblNumberFormat, 0);
            this.Controls.SetChildIndex(this.lblBorder, 0);
            this.Controls.SetChildIndex(this.lblStartNumber, 0);
            this.Controls.SetChildIndex(this.numStartNumber, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
