/*
 * Edits the files attached to one record, shown in a grid bound to a DocumentTable that is loaded
 * by the record's key. The grid has a file-name column and a delete image column. Adding opens a
 * file picker and appends a row whose document_stream holds the picked path. Clicking the delete
 * column deletes the row. Double-clicking the name of an unchanged row extracts the stored file
 * into the common application data folder and opens it. OnShow must run first because it loads and
 * binds DocumentTable. OnSave passes the whole table, with its added and deleted rows, to the data
 * access object.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmHd2Editor : RALNOBEX.Controls.FormDocuments
    {
        private NorvaVel.DmHdDataAccess LocalDmHdDataAccess = new NorvaVel.DmHdDataAccess();

        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.GridControl LocalGridBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn filenameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn deleteDataGridViewImageColumn;

        public FormDmHd2Editor()
        {
            InitializeComponent();
            LocalGridBrowser.AutoGenerateColumns = false;
            filenameDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(2164, true);
            deleteDataGridViewImageColumn.HeaderText = EZInstance.GetTextString(735, true);
            LocalGridBrowser.CellDoubleClick += new DataGridViewCellEventHandler(LocalGridBrowser_CellDoubleClick);
            LocalGridBrowser.CellClick += new DataGridViewCellEventHandler(LocalGridBrowser_CellClick);
        }

        private void LocalGridBrowser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the delete image column, and RowIndex >= 0 excludes the header row.
            // Deleting an Added row removes it outright, while a loaded row is only marked Deleted
            // until the save.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                System.Data.DataRow mdBrowserRow = ((System.Data.DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row;
                mdBrowserRow.Delete();
            }
        }

        private void LocalGridBrowser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                System.Data.DataRow mdBrowserRow = ((System.Data.DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row;

                // Only Unchanged rows are opened, since rows added here hold just a local path in
                // document_stream until they are saved.
                if (mdBrowserRow.RowState == System.Data.DataRowState.Unchanged)
                {
                    // Fetches the stored file for the row's Stt into the common application data
                    // folder. The next line then starts the copy named by the row's filename.
                    NorvaVel.NorvaVel.GetFileFromDB("DmHd3", "Stt", mdBrowserRow["Stt"], "filename", "document_stream", System.Windows.Forms.Application.CommonAppDataPath);
                    System.Diagnostics.Process.Start(System.Windows.Forms.Application.CommonAppDataPath + @"\" + mdBrowserRow["filename"].ToString());
                }
            }
        }

        private bool UploadFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = string.Empty;
            openFileDialog.Filter = "All Files (*.*)|*.*";
            openFileDialog.CheckFileExists = true;
            openFileDialog.ShowDialog();

            // A cancelled dialog leaves FileName empty, so nothing is added.
            if ((openFileDialog.FileName.Equals(string.Empty)) || !System.IO.File.Exists(openFileDialog.FileName))
            {
                return false;
            }
            // Any pending grid edit is ended before the new row is built. The new row links to the
            // current record through Stt_Rec and takes its Stt from Cong_So_Tt for the subsidiary.
            LocalGridBrowser.EndEdit();
            System.Data.DataRow mr = DocumentTable.NewRow();
            mr["Stt_Rec"] = LocalCurrentRow[LocalKeyField];
            mr["Stt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            mr["document_stream"] = openFileDialog.FileName;
            mr["filename"] = System.IO.Path.GetFileName(openFileDialog.FileName);
            DocumentTable.Rows.Add(mr);
            // Moves the grid to the new row by finding its Stt. This relies on the grid's
            // DataSource being the BindingSource that OnShow sets.
            System.Windows.Forms.BindingSource bindingSource = LocalGridBrowser.DataSource as System.Windows.Forms.BindingSource;
            bindingSource.Position = bindingSource.Find("Stt", mr["Stt"]);
            return true;
        }

        protected override void OnShow()
        {
            // The title combines a localized text string with the record's maKH and SoHopDong
            // values.
            Text = EZInstance.GetTextString(1997) + " " + LocalCurrentRow["maKH"] + "/" + LocalCurrentRow["SoHopDong"];
            DocumentTable = LocalDmHdDataAccess.GetDetailTable2(LocalCurrentRow[LocalKeyField].ToString());
            LocalGridBrowser.DataSource = new System.Windows.Forms.BindingSource(DocumentTable, DocumentTable.TableName);
        }

        protected override void OnAdd()
        {
            // The base add runs whether or not a file was chosen.
            UploadFile();
            base.OnAdd();
        }

        protected override bool OnSave()
        {
            LocalDmHdDataAccess.SaveDetailTable2(LocalCurrentRow[LocalKeyField], DocumentTable);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LocalGridBrowser = new RALNOBEX.Controls.GridControl();
            this.filenameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.LocalGridBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // LocalGridBrowser
            // 
            this.LocalGridBrowser.AllowUserToAddRows = false;
            this.LocalGridBrowser.AllowUserToDeleteRows = false;
            this.LocalGridBrowser.CheckAutoSize = true;
            this.LocalGridBrowser.CheckColor = false;
            this.LocalGridBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.LocalGridBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.filenameDataGridViewTextBoxColumn,
            this.deleteDataGridViewImageColumn});
            this.LocalGridBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocalGridBrowser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LocalGridBrowser.IsParentBrowser = false;
            this.LocalGridBrowser.Location = new System.Drawing.Point(0, 25);
            this.LocalGridBrowser.Name = "LocalGridBrowser";
            this.LocalGridBrowser.Size = new System.Drawing.Size(519, 241);
            this.LocalGridBrowser.TabIndex = 40;
            // 
            // filenameDataGridViewTextBoxColumn
            // 
            this.filenameDataGridViewTextBoxColumn.DataPropertyName = "filename";
            this.filenameDataGridViewTextBoxColumn.HeaderText = "filename";
            this.filenameDataGridViewTextBoxColumn.Name = "filenameDataGridViewTextBoxColumn";
            this.filenameDataGridViewTextBoxColumn.ReadOnly = true;
            this.filenameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.filenameDataGridViewTextBoxColumn.Width = 450;
            // 
            // deleteDataGridViewImageColumn
            // 
            this.deleteDataGridViewImageColumn.HeaderText = "Delete";
            this.deleteDataGridViewImageColumn.Image = ((System.Drawing.Image)(Resources2.delete_16x16));
            this.deleteDataGridViewImageColumn.Name = "deleteDataGridViewImageColumn";
            this.deleteDataGridViewImageColumn.ReadOnly = true;
            this.deleteDataGridViewImageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.deleteDataGridViewImageColumn.Width = 26;
            // 
            // FormDmHd2Editor
            // 
            this.ClientSize = new System.Drawing.Size(519, 266);
            this.Controls.Add(this.LocalGridBrowser);
            this.Name = "FormDmHd2Editor";
            this.Text = "Document";
            this.TextStringID = 1997;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.LocalGridBrowser, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LocalGridBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
