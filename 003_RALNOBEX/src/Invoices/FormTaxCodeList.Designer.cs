using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    partial class FormTaxCodeList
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
            this.dgvTaxCodeOrInforTaxCode = new RALNOBEX.Controls.GridControl();
            this.tax_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxpayer_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Link = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvTaxCodeOrSearchTaxCode = new RALNOBEX.Controls.GridControl();
            this.code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxpayer_foreigh_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxpayer_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Link2 = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxCodeOrInforTaxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxCodeOrSearchTaxCode)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTaxCodeOrInforTaxCode
            // 
            this.dgvTaxCodeOrInforTaxCode.AllowUserToAddRows = false;
            this.dgvTaxCodeOrInforTaxCode.AllowUserToDeleteRows = false;
            this.dgvTaxCodeOrInforTaxCode.CheckColor = true;
            this.dgvTaxCodeOrInforTaxCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaxCodeOrInforTaxCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tax_code,
            this.taxpayer_name,
            this.Link});
            this.dgvTaxCodeOrInforTaxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaxCodeOrInforTaxCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.dgvTaxCodeOrInforTaxCode.IsParentBrowser = false;
            this.dgvTaxCodeOrInforTaxCode.Location = new System.Drawing.Point(0, 0);
            this.dgvTaxCodeOrInforTaxCode.Name = "dgvTaxCodeOrInforTaxCode";
            this.dgvTaxCodeOrInforTaxCode.ReadOnly = true;
            this.dgvTaxCodeOrInforTaxCode.Size = new System.Drawing.Size(467, 266);
            this.dgvTaxCodeOrInforTaxCode.TabIndex = 0;
            this.dgvTaxCodeOrInforTaxCode.Visible = false;
            this.dgvTaxCodeOrInforTaxCode.DoubleClick += new System.EventHandler(this.dgvTaxCodeOrInforTaxCode_DoubleClick);
            this.dgvTaxCodeOrInforTaxCode.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTaxCodeOrInforTaxCode_CellClick);
            // 
            // tax_code
            // 
            this.tax_code.DataPropertyName = "tax_code";
            this.tax_code.HeaderText = "Mã số thuế";
            this.tax_code.Name = "tax_code";
            this.tax_code.ReadOnly = true;
            // 
            // taxpayer_name
            // 
            this.taxpayer_name.DataPropertyName = "taxpayer_name";
            this.taxpayer_name.HeaderText = "Tên giao dịch và trụ sở chính";
            this.taxpayer_name.Name = "taxpayer_name";
            this.taxpayer_name.ReadOnly = true;
            this.taxpayer_name.Width = 300;
            // 
            // Link
            // 
            this.Link.HeaderText = "";
            this.Link.Name = "Link";
            this.Link.ReadOnly = true;
            this.Link.Width = 24;
            // 
            // dgvTaxCodeOrSearchTaxCode
            // 
            this.dgvTaxCodeOrSearchTaxCode.AllowUserToAddRows = false;
            this.dgvTaxCodeOrSearchTaxCode.AllowUserToDeleteRows = false;
            this.dgvTaxCodeOrSearchTaxCode.CheckColor = true;
            this.dgvTaxCodeOrSearchTaxCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaxCodeOrSearchTaxCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code,
            this.taxpayer_foreigh_name,
            this.taxpayer_address,
            this.Link2});
            this.dgvTaxCodeOrSearchTaxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaxCodeOrSearchTaxCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.dgvTaxCodeOrSearchTaxCode.IsParentBrowser = false;
            this.dgvTaxCodeOrSearchTaxCode.Location = new System.Drawing.Point(0, 0);
            this.dgvTaxCodeOrSearchTaxCode.Name = "dgvTaxCodeOrSearchTaxCode";
            this.dgvTaxCodeOrSearchTaxCode.ReadOnly = true;
            this.dgvTaxCodeOrSearchTaxCode.Size = new System.Drawing.Size(467, 266);
            this.dgvTaxCodeOrSearchTaxCode.TabIndex = 1;
            this.dgvTaxCodeOrSearchTaxCode.Visible = false;
            this.dgvTaxCodeOrSearchTaxCode.DoubleClick += new System.EventHandler(this.dgvTaxCodeOrSearchTaxCode_DoubleClick);
            this.dgvTaxCodeOrSearchTaxCode.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTaxCodeOrSearchTaxCode_CellClick);
            // 
            // code
            // 
            this.code.DataPropertyName = "code";
            this.code.HeaderText = "Mã số thuế";
            this.code.Name = "code";
            this.code.ReadOnly = true;
            this.code.Width = 134;
            // 
            // taxpayer_foreigh_name
            // 
            this.taxpayer_foreigh_name.DataPropertyName = "name";
            this.taxpayer_foreigh_name.HeaderText = "Tên giao dịch";
            this.taxpayer_foreigh_name.Name = "taxpayer_foreigh_name";
            this.taxpayer_foreigh_name.ReadOnly = true;
            this.taxpayer_foreigh_name.Width = 133;
            // 
            // taxpayer_address
            // 
            this.taxpayer_address.DataPropertyName = "address";
            this.taxpayer_address.HeaderText = "Trụ sở chính";
            this.taxpayer_address.Name = "taxpayer_address";
            this.taxpayer_address.ReadOnly = true;
            this.taxpayer_address.Width = 133;
            // 
            // Link2
            // 
            this.Link2.HeaderText = "";
            this.Link2.Name = "Link2";
            this.Link2.ReadOnly = true;
            this.Link2.Width = 24;
            // 
            // FormTaxCodeList
            // 
            this.ClientSize = new System.Drawing.Size(467, 266);
            this.Controls.Add(this.dgvTaxCodeOrInforTaxCode);
            this.Controls.Add(this.dgvTaxCodeOrSearchTaxCode);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTaxCodeList";
            this.Text = "Tra cứu mã số thuế";
            this.TextStringID = 558;
            this.Controls.SetChildIndex(this.dgvTaxCodeOrSearchTaxCode, 0);
            this.Controls.SetChildIndex(this.dgvTaxCodeOrInforTaxCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxCodeOrInforTaxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxCodeOrSearchTaxCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RALNOBEX.Controls.GridControl dgvTaxCodeOrInforTaxCode;
        private RALNOBEX.Controls.GridControl dgvTaxCodeOrSearchTaxCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn tax_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxpayer_name;
        private System.Windows.Forms.DataGridViewButtonColumn Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxpayer_foreigh_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxpayer_address;
        private System.Windows.Forms.DataGridViewButtonColumn Link2;
    }
}
