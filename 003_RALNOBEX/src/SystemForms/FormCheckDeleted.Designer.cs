namespace RALNOBEX.SystemForms
{
    public partial class FormCheckDeleted : RALNOBEX.Controls.FormControl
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

        #region Dekstop Windows Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new RALNOBEX.Controls.GridControl();
            this.cColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.AllowUserToAddRows = false;
            this.gridControl1.AllowUserToDeleteRows = false;
            this.gridControl1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridControl1.CheckColor = false;
            this.gridControl1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cColumn});
            this.gridControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridControl1.IsParentBrowser = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReadOnly = true;
            this.gridControl1.Size = new System.Drawing.Size(539, 277);
            this.gridControl1.TabIndex = 0;
            // 
            // cColumn
            // 
            this.cColumn.HeaderText = "";
            this.cColumn.Name = "cColumn";
            this.cColumn.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(12, 286);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(515, 28);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 600;
            // 
            // FormCheckDeleted
            // 
            this.ClientSize = new System.Drawing.Size(539, 323);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCheckDeleted";
            this.ShowInTaskbar = false;
            this.Text = "FormCheckDeleted";
            this.TextStringID = 305;
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RALNOBEX.Controls.GridControl gridControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cColumn;
        private RALNOBEX.Controls.LabelControl labelControl1;
    }
}
