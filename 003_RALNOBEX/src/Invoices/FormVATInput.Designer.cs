using System;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    partial class FormVATInput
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
            this.tsMaster = new System.Windows.Forms.ToolStrip();
            this.tsButtonClose = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonNew = new System.Windows.Forms.ToolStripButton();
            this.tsButtonSave = new System.Windows.Forms.ToolStripButton();
            this.tsButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.dgvVAT = new System.Windows.Forms.DataGridView();
            this.clmInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFormNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVATObjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmObjectID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFullName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVATAnaKey1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVATAnaKey2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVATTaxLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTaxRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTaxParidLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTaxDebitLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTaxDebitExpLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVAT)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMaster
            // 
            this.tsMaster.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsButtonClose,
            this.ToolStripSeparator1,
            this.tsButtonNew,
            this.tsButtonSave,
            this.tsButtonDelete});
            this.tsMaster.Location = new System.Drawing.Point(0, 0);
            this.tsMaster.Name = "tsMaster";
            this.tsMaster.Size = new System.Drawing.Size(884, 25);
            this.tsMaster.TabIndex = 0;
            // 
            // tsButtonClose
            // 
            this.tsButtonClose.Name = "tsButtonClose";
            this.tsButtonClose.Text = "Đóng";
            this.tsButtonClose.Click += new System.EventHandler(this.tsButtonClose_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            // 
            // tsButtonNew
            // 
            this.tsButtonNew.Name = "tsButtonNew";
            this.tsButtonNew.Text = "Mới";
            this.tsButtonNew.Click += new System.EventHandler(this.tsButtonNew_Click);
            // 
            // tsButtonSave
            // 
            this.tsButtonSave.Name = "tsButtonSave";
            this.tsButtonSave.Text = "Lưu";
            this.tsButtonSave.Click += new System.EventHandler(this.tsButtonSave_Click);
            // 
            // tsButtonDelete
            // 
            this.tsButtonDelete.Name = "tsButtonDelete";
            this.tsButtonDelete.Text = "Xóa";
            this.tsButtonDelete.Click += new System.EventHandler(this.tsButtonDelete_Click);
            // 
            // dgvVAT
            // 
            this.dgvVAT.AllowUserToAddRows = false;
            this.dgvVAT.AllowUserToDeleteRows = false;
            this.dgvVAT.AutoGenerateColumns = false;
            this.dgvVAT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmInvoiceDate,
            this.clmNumber,
            this.clmFormNumber,
            this.clmSerial,
            this.clmVATObjectName,
            this.clmObjectID1,
            this.clmFullName1,
            this.clmVATAnaKey1,
            this.clmVATAnaKey2,
            this.clmVATTaxLedger,
            this.clmTaxRate,
            this.clmTaxParidLedger,
            this.clmTaxDebitLedger,
            this.clmTaxDebitExpLedger});
            this.dgvVAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVAT.Location = new System.Drawing.Point(0, 25);
            this.dgvVAT.Name = "dgvVAT";
            this.dgvVAT.Size = new System.Drawing.Size(884, 336);
            this.dgvVAT.TabIndex = 1;
            // 
            // clmInvoiceDate
            // 
            this.clmInvoiceDate.DataPropertyName = "InvoiceDate";
            this.clmInvoiceDate.HeaderText = "Ngày HĐ";
            this.clmInvoiceDate.Name = "clmInvoiceDate";
            this.clmInvoiceDate.Width = 80;
            // 
            // clmNumber
            // 
            this.clmNumber.DataPropertyName = "Number";
            this.clmNumber.HeaderText = "Số HĐ";
            this.clmNumber.Name = "clmNumber";
            this.clmNumber.Width = 80;
            // 
            // clmFormNumber
            // 
            this.clmFormNumber.DataPropertyName = "FormNumber";
            this.clmFormNumber.HeaderText = "Mẫu số";
            this.clmFormNumber.Name = "clmFormNumber";
            this.clmFormNumber.Width = 80;
            // 
            // clmSerial
            // 
            this.clmSerial.DataPropertyName = "Serial";
            this.clmSerial.HeaderText = "Ký hiệu";
            this.clmSerial.Name = "clmSerial";
            this.clmSerial.Width = 70;
            // 
            // clmVATObjectName
            // 
            this.clmVATObjectName.DataPropertyName = "VATObjectName";
            this.clmVATObjectName.HeaderText = "Mã số thuế";
            this.clmVATObjectName.Name = "clmVATObjectName";
            this.clmVATObjectName.Width = 100;
            // 
            // clmObjectID1
            // 
            this.clmObjectID1.DataPropertyName = "ObjectID1";
            this.clmObjectID1.HeaderText = "Mã đối tượng";
            this.clmObjectID1.Name = "clmObjectID1";
            this.clmObjectID1.Width = 90;
            // 
            // clmFullName1
            // 
            this.clmFullName1.DataPropertyName = "FullName1";
            this.clmFullName1.HeaderText = "Tên đối tượng";
            this.clmFullName1.Name = "clmFullName1";
            this.clmFullName1.Width = 200;
            // 
            // clmVATAnaKey1
            // 
            this.clmVATAnaKey1.DataPropertyName = "VATAnaKey1";
            this.clmVATAnaKey1.HeaderText = "Địa chỉ";
            this.clmVATAnaKey1.Name = "clmVATAnaKey1";
            this.clmVATAnaKey1.Width = 200;
            // 
            // clmVATAnaKey2
            // 
            this.clmVATAnaKey2.DataPropertyName = "VATAnaKey2";
            this.clmVATAnaKey2.HeaderText = "Diễn giải";
            this.clmVATAnaKey2.Name = "clmVATAnaKey2";
            this.clmVATAnaKey2.Width = 200;
            // 
            // clmVATTaxLedger
            // 
            this.clmVATTaxLedger.DataPropertyName = "VATTaxLedger";
            this.clmVATTaxLedger.HeaderText = "TK thuế";
            this.clmVATTaxLedger.Name = "clmVATTaxLedger";
            this.clmVATTaxLedger.Width = 70;
            // 
            // clmTaxRate
            // 
            this.clmTaxRate.DataPropertyName = "TaxRate";
            this.clmTaxRate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmTaxRate.DefaultCellStyle.Format = "N2";
            this.clmTaxRate.HeaderText = "Thuế suất";
            this.clmTaxRate.Name = "clmTaxRate";
            this.clmTaxRate.Width = 60;
            // 
            // clmTaxParidLedger
            // 
            this.clmTaxParidLedger.DataPropertyName = "TaxParidLedger";
            this.clmTaxParidLedger.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmTaxParidLedger.DefaultCellStyle.Format = "N0";
            this.clmTaxParidLedger.HeaderText = "Tiền thuế";
            this.clmTaxParidLedger.Name = "clmTaxParidLedger";
            this.clmTaxParidLedger.Width = 110;
            // 
            // clmTaxDebitLedger
            // 
            this.clmTaxDebitLedger.DataPropertyName = "TaxDebitLedger";
            this.clmTaxDebitLedger.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmTaxDebitLedger.DefaultCellStyle.Format = "N2";
            this.clmTaxDebitLedger.HeaderText = "Tiền ngoại tệ";
            this.clmTaxDebitLedger.Name = "clmTaxDebitLedger";
            this.clmTaxDebitLedger.Width = 110;
            // 
            // clmTaxDebitExpLedger
            // 
            this.clmTaxDebitExpLedger.DataPropertyName = "TaxDebitExpLedger";
            this.clmTaxDebitExpLedger.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmTaxDebitExpLedger.DefaultCellStyle.Format = "N0";
            this.clmTaxDebitExpLedger.HeaderText = "Tổng tiền";
            this.clmTaxDebitExpLedger.Name = "clmTaxDebitExpLedger";
            this.clmTaxDebitExpLedger.Width = 110;
            // 
            // FormVATInput
            // 
            this.ClientSize = new System.Drawing.Size(884, 361);
            this.Controls.Add(this.dgvVAT);
            this.Controls.Add(this.tsMaster);
            this.Name = "FormVATInput";
            this.Text = "Hóa đơn GTGT";
            this.tsMaster.ResumeLayout(false);
            this.tsMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVAT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMaster;
        private System.Windows.Forms.ToolStripButton tsButtonClose;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsButtonNew;
        private System.Windows.Forms.ToolStripButton tsButtonSave;
        private System.Windows.Forms.ToolStripButton tsButtonDelete;
        private System.Windows.Forms.DataGridView dgvVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmInvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFormNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVATObjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmObjectID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFullName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVATAnaKey1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVATAnaKey2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVATTaxLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTaxRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTaxParidLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTaxDebitLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTaxDebitExpLedger;
    }
}
