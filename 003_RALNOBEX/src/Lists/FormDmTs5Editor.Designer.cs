namespace RALNOBEX.Lists
{
    partial class FormDmTs5Editor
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
            this.grdFileList = new RALNOBEX.Controls.GridControl();
            this.FilePathAndNameCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpenFileColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdFileList)).BeginInit();
            this.SuspendLayout();
            // 
            // grdFileList
            // 
            this.grdFileList.AllowUserToAddRows = false;
            this.grdFileList.AllowUserToDeleteRows = false;
            this.grdFileList.CheckAutoSize = true;
            this.grdFileList.CheckColor = false;
            this.grdFileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdFileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FilePathAndNameCol,
            this.OpenFileColumn});
            this.grdFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFileList.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdFileList.IsParentBrowser = false;
            this.grdFileList.Location = new System.Drawing.Point(0, 25);
            this.grdFileList.Name = "grdFileList";
            this.grdFileList.Size = new System.Drawing.Size(519, 241);
            this.grdFileList.TabIndex = 42;
            // 
            // FilePathAndNameCol
            // 
            this.FilePathAndNameCol.DataPropertyName = "File_Name";
            this.FilePathAndNameCol.HeaderText = "Đường dẫn tên file";
            this.FilePathAndNameCol.Name = "FilePathAndNameCol";
            this.FilePathAndNameCol.ReadOnly = true;
            this.FilePathAndNameCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.FilePathAndNameCol.Width = 450;
            // 
            // OpenFileColumn
            // 
            this.OpenFileColumn.HeaderText = "Xóa";
            this.OpenFileColumn.Image = ((System.Drawing.Image)(Resources2.DeleteIcon()));
            this.OpenFileColumn.Name = "OpenFileColumn";
            this.OpenFileColumn.ReadOnly = true;
            this.OpenFileColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OpenFileColumn.Width = 26;
            // 
            // FormDmTs5Editor
            // 
            this.ClientSize = new System.Drawing.Size(519, 266);
            this.Controls.Add(this.grdFileList);
            this.Name = "FormDmTs5Editor";
            this.Text = "Kho quản lý tập tin khuôn mẫu";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grdFileList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdFileList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RALNOBEX.Controls.GridControl grdFileList;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePathAndNameCol;
        private System.Windows.Forms.DataGridViewImageColumn OpenFileColumn;
    }
}
