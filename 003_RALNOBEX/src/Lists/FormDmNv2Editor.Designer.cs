namespace RALNOBEX.Lists
{
    partial class FormDmNv2Editor
    {
        /// <summary>
        /// Biến số cần thiết cho trình thiết kế.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.GridControl gridDocument;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileNameColumn;
        private System.Windows.Forms.DataGridViewImageColumn ViewFileColumn;
        private NorvaVel.DmNvDataAccess DocumentsTabale = new NorvaVel.DmNvDataAccess();

        /// <summary>
        /// Giãi phóng mọi tài nguyên đang sử dụng.
        /// </summary>
        /// <param name="disposing">true nếu là Managed và false nếu ngược lại.</param>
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
        /// Yêu cầu cần thiết cho trình thiết kế - không sửa chữa phương thức này bằng trình soạn thảo mã.
        /// </summary>
        private void InitializeComponent()
        {
          this.gridDocument = new RALNOBEX.Controls.GridControl();
          this.FileNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.ViewFileColumn = new System.Windows.Forms.DataGridViewImageColumn();
          ((System.ComponentModel.ISupportInitialize)(this.gridDocument)).BeginInit();
          this.SuspendLayout();
          // 
          // gridDocument
          // 
          this.gridDocument.AllowUserToAddRows = false;
          this.gridDocument.AllowUserToDeleteRows = false;
          this.gridDocument.CheckAutoSize = true;
          this.gridDocument.CheckColor = false;
          this.gridDocument.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
          this.gridDocument.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileNameColumn,
            this.ViewFileColumn});
          this.gridDocument.Dock = System.Windows.Forms.DockStyle.Fill;
          this.gridDocument.Font = new System.Drawing.Font("Tahoma", 8.25F);
          this.gridDocument.IsParentBrowser = false;
          this.gridDocument.Location = new System.Drawing.Point(0, 25);
          this.gridDocument.Name = "gridDocument";
          this.gridDocument.Size = new System.Drawing.Size(519, 241);
          this.gridDocument.TabIndex = 41;
          // 
          // FileNameColumn
          // 
          this.FileNameColumn.DataPropertyName = "File_Name";
          this.FileNameColumn.HeaderText = "Tên đính kèm";
          this.FileNameColumn.Name = "FileNameColumn";
          this.FileNameColumn.ReadOnly = true;
          this.FileNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
          this.FileNameColumn.Width = 450;
          // 
          // ViewFileColumn
          // 
          this.ViewFileColumn.HeaderText = "Xem";
          this.ViewFileColumn.Image = global::RALNOBEX.Properties.Resources.AttachedFile;
          this.ViewFileColumn.Name = "ViewFileColumn";
          this.ViewFileColumn.ReadOnly = true;
          this.ViewFileColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
          this.ViewFileColumn.Width = 26;
          // 
          // FormDmNv2Editor
          // 
          this.ClientSize = new System.Drawing.Size(519, 266);
          this.Controls.Add(this.gridDocument);
          this.Name = "FormDmNv2Editor";
          this.Text = "Danh sách tên đình kèm";
          this.TextStringID = 1997;
          this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
          this.Controls.SetChildIndex(this.gridDocument, 0);
          ((System.ComponentModel.ISupportInitialize)(this.gridDocument)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

        }
        #endregion
    }
}
