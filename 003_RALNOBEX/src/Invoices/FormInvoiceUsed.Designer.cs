namespace RALNOBEX.Invoices
{
    partial class FormInvoiceUsed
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
            this.gridBrowser = new RALNOBEX.Controls.GridControl();
            this.CustomerSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowerCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BorrowerCustomerNameE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // gridBrowser
            // 
            this.gridBrowser.AllowUserToAddRows = false;
            this.gridBrowser.AllowUserToDeleteRows = false;
            this.gridBrowser.CheckAutoSize = true;
            this.gridBrowser.CheckColor = false;
            this.gridBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CustomerSerial,
            this.InvoiceSeries,
            this.InvoiceNumber,
            this.BorrowerCustomerName,
            this.BorrowerCustomerNameE});
            this.gridBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBrowser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridBrowser.FullRowSelect = true;
            this.gridBrowser.IsParentBrowser = false;
            this.gridBrowser.Location = new System.Drawing.Point(0, 0);
            this.gridBrowser.Name = "gridBrowser";
            this.gridBrowser.ReadOnly = true;
            this.gridBrowser.Size = new System.Drawing.Size(716, 449);
            this.gridBrowser.TabIndex = 0;
            // 
            // CustomerSerial
            // 
            this.CustomerSerial.DataPropertyName = "ECCUSR";
            this.CustomerSerial.HeaderText = "CustomerSerial";
            this.CustomerSerial.Name = "CustomerSerial";
            this.CustomerSerial.ReadOnly = true;
            this.CustomerSerial.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CustomerSerial.Width = 40;
            // 
            // InvoiceSeries
            // 
            this.InvoiceSeries.DataPropertyName = "VAGHUK";
            this.InvoiceSeries.HeaderText = "InvoiceSeries";
            this.InvoiceSeries.Name = "InvoiceSeries";
            this.InvoiceSeries.ReadOnly = true;
            this.InvoiceSeries.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.InvoiceSeries.Width = 62;
            // 
            // InvoiceNumber
            // 
            this.InvoiceNumber.DataPropertyName = "VAIEUT";
            this.InvoiceNumber.HeaderText = "InvoiceNumber";
            this.InvoiceNumber.Name = "InvoiceNumber";
            this.InvoiceNumber.ReadOnly = true;
            this.InvoiceNumber.Width = 72;
            // 
            // BorrowerCustomerName
            // 
            this.BorrowerCustomerName.DataPropertyName = "ECCUNP";
            this.BorrowerCustomerName.HeaderText = "BorrowerCustomerName";
            this.BorrowerCustomerName.Name = "BorrowerCustomerName";
            this.BorrowerCustomerName.ReadOnly = true;
            this.BorrowerCustomerName.Width = 250;
            // 
            // BorrowerCustomerNameE
            // 
            this.BorrowerCustomerNameE.DataPropertyName = "ECCUAG";
            this.BorrowerCustomerNameE.HeaderText = "BorrowerCustomerNameE";
            this.BorrowerCustomerNameE.Name = "BorrowerCustomerNameE";
            this.BorrowerCustomerNameE.ReadOnly = true;
            this.BorrowerCustomerNameE.Width = 249;
            // 
            // FormInvoiceUsed
            // 
            this.ClientSize = new System.Drawing.Size(716, 449);
            this.Controls.Add(this.gridBrowser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInvoiceUsed";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gridBrowser, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.GridControl gridBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowerCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BorrowerCustomerNameE;
    }
}
