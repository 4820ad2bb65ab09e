/*
 * Shows a dialog that collects a date range, a start number and a number format for resetting
 * invoice order, and returns them to the caller through read-only properties. The constructor
 * loads the dates from the shared EZInstance working period. OK or Ctrl+Enter runs
 * CheckRequiringInformation, which on success writes the dates back to EZInstance, sets
 * CheckAccepted and lets the form close. Cancel and Escape close without setting the flag, so
 * callers read CheckAccepted after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormResetInvoiceOrder : FormControl
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.BtnControl btnOk;
        private RALNOBEX.Controls.TextDate dtpToDate;
        private RALNOBEX.Controls.LabelControl lblToDate;
        private RALNOBEX.Controls.TextDate dtpFromDate;
        private RALNOBEX.Controls.LabelControl lblFromDate;
        private RALNOBEX.Controls.LabelControl labelControl1;
        public RALNOBEX.Controls.TextControl txtFormat;
        private RALNOBEX.Controls.TextNumeric txtStart;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.LabelControl labelControl2;

        public FormResetInvoiceOrder()
        {
            // InitializeComponent must run first because it creates the date controls; the two
            // assignments below then replace the resource-loaded dates with the current working
            // period.
            this.InitializeComponent();
            this.dtpFromDate.Value = this.EZInstance.StartWorkingDate;
            this.dtpToDate.Value = this.EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Starts false and becomes true only after every check in CheckRequiringInformation
        /// passes; nothing here resets it.
        /// </summary>
        private bool bSaved;

        public bool CheckAccepted
        {
            get
            {
                return this.bSaved;
            }
            set
            {
                this.bSaved = value;
            }
        }

        /// <summary>
        /// Once CheckAccepted is true, this holds a DateTime, because validation rejects DBNull and
        /// casts the value.
        /// </summary>
        public object StartDate
        {
            get
            {
                return this.dtpFromDate.Value;
            }
        }

        public object EndDate
        {
            get
            {
                return this.dtpToDate.Value;
            }
        }

        public object NumberFormat
        {
            get
            {
                return this.txtFormat.Value;
            }
        }

        public object StartNumber
        {
            get
            {
                return this.txtStart.Value;
            }
        }

        /// <summary>
        /// Stops at the first failure with a localized error. A date equal to
        /// EndingDateOfEnterprise also fails, because the test is &lt;=. A start number of 0 or
        /// less fails. Shared state changes only when all checks pass.
        /// </summary>
        private bool CheckRequiringInformation()
        {
            if (this.dtpFromDate.Value == DBNull.Value || this.dtpToDate.Value == DBNull.Value)
            {
                MessageBox.Show(this.EZInstance.GetTextString(78), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if ((DateTime)dtpFromDate.Value <= this.EZInstance.EndingDateOfEnterprise || (DateTime)dtpToDate.Value <= this.EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(this.EZInstance.GetTextString(26), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtFormat.Text))
            {
                MessageBox.Show(this.EZInstance.GetTextString(79), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (this.txtStart.NumericValue <= 0)
            {
                MessageBox.Show(this.EZInstance.GetTextString(80), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The chosen range becomes the new working period on the shared EZInstance, for any
            // other code that reads these properties.
            this.EZInstance.StartWorkingDate = (DateTime)this.dtpFromDate.Value;
            this.EZInstance.EndWorkingDate = (DateTime)this.dtpToDate.Value;
            this.CheckAccepted = true;
            return true;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (this.CheckRequiringInformation())
            {
                // On failure the dialog stays open so the user can correct the field.
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter acts as OK, and the key is still passed to the base afterwards.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                if (this.CheckRequiringInformation())
                {
                    this.Close();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel is both the form's CancelButton and returns DialogResult.Cancel, so Escape
        /// closes the form with CheckAccepted still false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormResetInvoiceOrder));
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.dtpToDate = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.dtpFromDate = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtFormat = new RALNOBEX.Controls.TextControl();
            this.txtStart = new RALNOBEX.Controls.TextNumeric();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(223, 171);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(97, 171);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "&OK";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dtpToDate
            // 
            this.dtpToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpToDate.Location = new System.Drawing.Point(131, 51);
            this.dtpToDate.Mask = "99/99/9999";
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.OldValue = null;
            this.dtpToDate.Size = new System.Drawing.Size(100, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.Value = ((object)(resources.GetObject("dtpToDate.Value")));
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(35, 47);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(80, 28);
            this.lblToDate.TabIndex = 101;
            this.lblToDate.Text = "To date";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblToDate.TextStringID = 272;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpFromDate.Location = new System.Drawing.Point(131, 19);
            this.dtpFromDate.Mask = "99/99/9999";
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.OldValue = null;
            this.dtpFromDate.Size = new System.Drawing.Size(100, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.Value = ((object)(resources.GetObject("dtpFromDate.Value")));
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(35, 15);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(80, 28);
            this.lblFromDate.TabIndex = 102;
            this.lblFromDate.Text = "From date";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(35, 111);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 28);
            this.labelControl1.TabIndex = 104;
            this.labelControl1.Text = "Number Format";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 557;
            // 
            // txtFormat
            // 
            this.txtFormat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFormat.CheckTextSearched = false;
            this.txtFormat.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFormat.Location = new System.Drawing.Point(131, 115);
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.OldValue = null;
            this.txtFormat.Size = new System.Drawing.Size(155, 20);
            this.txtFormat.TabIndex = 3;
            this.txtFormat.Text = "OXXXNNNN";
            this.txtFormat.Value = "OXXXNNNN";
            // 
            // txtStart
            // 
            this.txtStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtStart.Location = new System.Drawing.Point(131, 83);
            this.txtStart.Name = "txtStart";
            this.txtStart.NumericPrecision = 20;
            this.txtStart.NumericScaleOnFocus = 0;
            this.txtStart.NumericScaleOnLostFocus = 0;
            this.txtStart.NumericValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtStart.OldValue = null;
            this.txtStart.Size = new System.Drawing.Size(100, 20);
            this.txtStart.TabIndex = 2;
            this.txtStart.Text = "1";
            this.txtStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(35, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 28);
            this.labelControl3.TabIndex = 104;
            this.labelControl3.Text = "Start Number";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 556;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 152);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(416, 2);
            this.labelControl2.TabIndex = 104;
            // 
            // FormResetInvoiceOrder
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(440, 206);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtFormat);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormResetInvoiceOrder";
            this.Text = "RESET INVOICE ORDER";
            this.TextStringID = 555;
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblFromDate, 0);
            this.Controls.SetChildIndex(this.dtpFromDate, 0);
            this.Controls.SetChildIndex(this.lblToDate, 0);
            this.Controls.SetChildIndex(this.dtpToDate, 0);
            this.Controls.SetChildIndex(this.txtFormat, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.txtStart, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
