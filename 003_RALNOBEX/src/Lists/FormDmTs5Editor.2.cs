/*
 * Manages the files attached to the record chosen in the lister, shown in a two-column grid bound
 * to DocumentTable. Add opens a file dialog and appends a row that holds the chosen path and file
 * name. A double-click on a saved row pulls its content into the common application-data folder
 * and opens it there. A click on the image column deletes the row. Save passes the table and the
 * record key to SaveDetailTable5.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Danh mục mã thống kê bậc 5
    /// </summary>
    public class FormDmTs5Editor : FormDocuments
    {
        #region VARIABLE
        private IContainer components = null;
        private DmTsDataAccess dataAccess = new DmTsDataAccess();
        public FormDmTs5Editor()
        {
            InitializeComponent();
            // Only the two designer columns are shown, not every column of the bound table.
            dgvDocument.AutoGenerateColumns = false;
            this.FileName.HeaderText = EZInstance.GetTextString(2164, true);
            this.DeleteX.HeaderText = EZInstance.GetTextString(735, true);
            this.dgvDocument.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocument_CellClick);
            this.dgvDocument.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocument_CellDoubleClick);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region METHOD
        private void dgvDocument_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the file column. A negative RowIndex is a header click.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataRow currRow = ((DataRowView)dgvDocument.CurrentRow.DataBoundItem).Row;
                // Only rows loaded from the database and not modified are opened. Rows added in
                // this session exist only as local paths.
                if (currRow.RowState == DataRowState.Unchanged)
                {
                    // Writes the stored file content into Application.CommonAppDataPath, using the
                    // row's value in the column named by GetSMaxColName.
                    NorvaVel.NorvaVel.GetFileFromDB(EZInstance.GetFilePathFieldName, EZInstance.GetSMaxColName, currRow[EZInstance.GetSMaxColName], EZInstance.GetFileNameFieldName, EZInstance.GetFileContentFieldName, Application.CommonAppDataPath);
                    Process.Start(Application.CommonAppDataPath + Path.DirectorySeparatorChar + currRow[EZInstance.GetFileNameFieldName].ToString());
                }
            }
        }
        private void dgvDocument_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the DeleteX image column.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                DataRow currRow = ((DataRowView)dgvDocument.CurrentRow.DataBoundItem).Row;
                // An added row is removed outright. A loaded row is marked Deleted so that the
                // save can act on it.
                currRow.Delete();
            }
        }
        private bool Add_File()
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.InitialDirectory = String.Empty;
            fd.Filter = "Document Files (*.doc;*.docx;*.xls;*.xlsx;*.pdf;*.jpg;*.png;*.bmp;*.gif;)|" +
                        "*.doc;*.docx;*.xls;*.xlsx;*.pdf;*.jpg;*.png;*.bmp;*.gif;|" +
                        "All Files(*.*)|*.*";
            fd.CheckFileExists = true;
            fd.ShowDialog();
            // A cancelled dialog leaves FileName empty, so nothing is added.
            if (fd.FileName.Equals(String.Empty) || !System.IO.File.Exists(fd.FileName))
            {
                return false;
            }

            dgvDocument.EndEdit();
            DataRow newRow = DocumentTable.NewRow();
            // Links the new row to the record being edited.
            newRow[EZInstance.GetKeyFieldName] = LocalCurrentRow[LocalKeyField];
            newRow[EZInstance.GetSMaxColName] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            // The content field holds the full local path. That field is also what the grid
            // displays.
            newRow[EZInstance.GetFileContentFieldName] = fd.FileName;
            newRow[EZInstance.GetFileNameFieldName] = Path.GetFileName(fd.FileName);
            DocumentTable.Rows.Add(newRow);
            BindingSource bind = (BindingSource)this.dgvDocument.DataSource;
            // Moves the grid's current row onto the new row by matching the value just assigned.
            bind.Position = bind.Find(EZInstance.GetSMaxColName, newRow[EZInstance.GetSMaxColName]);
            return true;
        }
        protected override void OnShow()
        {
            // Builds the caption from a localised prefix and the record's Ma_Ts and Ten_Ts.
            this.Text = EZInstance.GetTextString(1997) + " : " + LocalCurrentRow["Ma_Ts"].ToString() + " - " + LocalCurrentRow["Ten_Ts"].ToString() + ")";
            base.DocumentTable = dataAccess.GetDetailTable5(LocalCurrentRow[LocalKeyField].ToString());
            this.dgvDocument.DataSource = new BindingSource((DataTable)base.DocumentTable, base.DocumentTable.TableName);
        }
        protected override void OnAdd()
        {
            // Add_File's result is ignored, so base.OnAdd runs even when no file was chosen.
            Add_File();
            base.OnAdd();
        }
        protected override bool OnSave()
        {
            dataAccess.SaveDetailTable5(LocalCurrentRow[LocalKeyField], (DataTable)DocumentTable);
            return true;
        }
        #endregion
        #region Generate Form Code
        private RALNOBEX.Controls.GridControl dgvDocument;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewImageColumn DeleteX;
        //
        //InitializeComponent
        //
        private void InitializeComponent()
        {
            this.dgvDocument = new RALNOBEX.Controls.GridControl();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteX = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocument)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDocument
            // 
            this.dgvDocument.AllowUserToAddRows = false;
            this.dgvDocument.AllowUserToDeleteRows = false;
            this.dgvDocument.CheckAutoSize = true;
            this.dgvDocument.CheckColor = false;
            this.dgvDocument.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDocument.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileName,
            this.DeleteX});
            this.dgvDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDocument.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvDocument.IsParentBrowser = false;
            this.dgvDocument.Location = new System.Drawing.Point(0, 25);
            this.dgvDocument.Name = "dgvDocument";
            this.dgvDocument.Size = new System.Drawing.Size(519, 241);
            this.dgvDocument.TabIndex = 42;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "File_Content";
            this.FileName.HeaderText = "Tập tin";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.FileName.Width = 450;
            // 
            // DeleteX
            // 
            this.DeleteX.HeaderText = "";
            this.DeleteX.Image = global::RALNOBEX.Properties.Resources.delete8;
            this.DeleteX.Name = "DeleteX";
            this.DeleteX.ReadOnly = true;
            this.DeleteX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeleteX.Width = 26;
            // 
            // FormDmTs5Editor
            // 
            this.ClientSize = new System.Drawing.Size(519, 266);
            this.Controls.Add(this.dgvDocument);
            this.Name = "FormDmTs5Editor";
            this.Text = "Khách hàng";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.dgvDocument, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocument)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
