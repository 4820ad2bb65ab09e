using System;
using System.Windows.Forms;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    partial class FormInvoiceDocuments
    {

        private System.ComponentModel.IContainer components  = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgLawBrowser = new RALNOBEX.Controls.GridControl();
            this.colAttachedDate = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.colAttachedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFilename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelete = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLawBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgLawBrowser
            // 
            this.dtgLawBrowser.AllowUserToAddRows = false;
            this.dtgLawBrowser.AllowUserToDeleteRows = false;
            this.dtgLawBrowser.CheckAutoSize = true;
            this.dtgLawBrowser.CheckColor = false;
            this.dtgLawBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dtgLawBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAttachedDate,
            this.colAttachedBy,
            this.colFilename,
            this.colDelete});
            this.dtgLawBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgLawBrowser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtgLawBrowser.IsParentBrowser = false;
            this.dtgLawBrowser.Location = new System.Drawing.Point(0, 25);
            this.dtgLawBrowser.Name = "dtgLawBrowser";
            this.dtgLawBrowser.Size = new System.Drawing.Size(619, 241);
            this.dtgLawBrowser.TabIndex = 3;
            this.dtgLawBrowser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLawBrowser_CellDoubleClick);
            this.dtgLawBrowser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtgLawBrowser_MouseClick);
            // 
            // colAttachedDate
            // 
            this.colAttachedDate.DataPropertyName = "DocumentUploadTime";
            this.colAttachedDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAttachedDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.colAttachedDate.HeaderText = "colAttachedDate";
            this.colAttachedDate.Name = "colAttachedDate";
            this.colAttachedDate.ReadOnly = true;
            this.colAttachedDate.Width = 92;
            // 
            // colAttachedBy
            // 
            this.colAttachedBy.DataPropertyName = "UploadedBy";
            this.colAttachedBy.HeaderText = "colAttachedBy";
            this.colAttachedBy.Name = "colAttachedBy";
            this.colAttachedBy.ReadOnly = true;
            this.colAttachedBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // colFilename
            // 
            this.colFilename.DataPropertyName = "DocumentFileName";
            this.colFilename.HeaderText = "colFilename";
            this.colFilename.Name = "colFilename";
            this.colFilename.ReadOnly = true;
            this.colFilename.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colFilename.Width = 358;
            // 
            // colDelete
            // 
            this.colDelete.HeaderText = "";
            this.colDelete.Image = (System.Drawing.Image)Resources2.bx();
            this.colDelete.Name = "colDelete";
            this.colDelete.ReadOnly = true;
            this.colDelete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelete.Width = 26;
            // 
            // FormInvoiceDocuments
            // 
            this.ClientSize = new System.Drawing.Size(619, 266);
            this.Controls.Add(this.dtgLawBrowser);
            this.Name = "FormInvoiceDocuments";
            this.Text = "colAttachDoc";
            this.TextStringID =  1997;
            this.Controls.SetChildIndex(this.dtgLawBrowser, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLawBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.GridControl dtgLawBrowser;
        private RALNOBEX.Controls.ChildGridControls.DateColumn colAttachedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAttachedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFilename;
        private System.Windows.Forms.DataGridViewImageColumn colDelete;
    }
}
