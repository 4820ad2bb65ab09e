using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
	partial class FormNotDeletes
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.GridControl browser;
		private DataGridViewTextBoxColumn dgvNotDelMasterOrderColumn;
		private DataGridViewTextBoxColumn dgvPaymentNOColumn;
		private DataGridViewTextBoxColumn ColumnClaimType;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.browser = new RALNOBEX.Controls.GridControl();
            this.dgvNotDelMasterOrderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPaymentNOColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnClaimType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.browser)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // browser
            // 
            this.browser.AllowUserToAddRows = false;
            this.browser.AllowUserToDeleteRows = false;
            this.browser.CheckAutoSize = true;
            this.browser.CheckColor = false;
            this.browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvNotDelMasterOrderColumn,
            this.dgvPaymentNOColumn,
            this.ColumnClaimType});
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.browser.FullRowSelect = true;
            this.browser.IsParentBrowser = false;
            this.browser.Location = new System.Drawing.Point(0, 0);
            this.browser.Name = "browser";
            this.browser.ReadOnly = true;
            this.browser.Size = new System.Drawing.Size(452, 251);
            this.browser.TabIndex = 0;
            // 
            // dgvNotDelMasterOrderColumn
            // 
            this.dgvNotDelMasterOrderColumn.DataPropertyName = "TableName";
            this.dgvNotDelMasterOrderColumn.HeaderText = "Order";
            this.dgvNotDelMasterOrderColumn.Name = "dgvNotDelMasterOrderColumn";
            this.dgvNotDelMasterOrderColumn.ReadOnly = true;
            this.dgvNotDelMasterOrderColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNotDelMasterOrderColumn.Width = 62;
            // 
            // dgvPaymentNOColumn
            // 
            this.dgvPaymentNOColumn.DataPropertyName = "PaymentNO";
            this.dgvPaymentNOColumn.HeaderText = "Entry No";
            this.dgvPaymentNOColumn.Name = "dgvPaymentNOColumn";
            this.dgvPaymentNOColumn.ReadOnly = true;
            this.dgvPaymentNOColumn.Width = 70;
            // 
            // ColumnClaimType
            // 
            this.ColumnClaimType.DataPropertyName = "ClaimType";
            this.ColumnClaimType.HeaderText = "Claim Type";
            this.ColumnClaimType.Name = "ColumnClaimType";
            this.ColumnClaimType.ReadOnly = true;
            this.ColumnClaimType.Width = 277;
            // 
            // FormNotDeletes
            // 
            this.ClientSize = new System.Drawing.Size(452, 251);
            this.Controls.Add(this.browser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNotDeletes";
            this.Controls.SetChildIndex(this.browser, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.browser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
