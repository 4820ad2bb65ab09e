/*
 * Manages the PDF attachments of the record in LocalCurrentRow. OnShow loads the attachments by
 * the record's key into DocumentTable and binds them to a two-column grid. OnAdd appends a row for
 * a file picked from disk, and clicking the second column deletes the current row. Double-clicking
 * the name of a row loaded from the database copies that file out and opens it. OnSave hands the
 * key and the whole table to SaveDetailTable2.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using RALNOBEX.Controls;
using NorvaVel;
using EZLIB;

namespace RALNOBEX.Lists
{
    #region FormDmSp2Editor

    /// <summary>
    /// Summary description for FormDmSp2Editor.
    /// </summary>
    public class FormDmSp2Editor : FormDocuments
    {
        #region "Variables"

        /// <summary>
        /// Used by OnShow to load the attachment table and by OnSave to store it.
        /// </summary>
        DmSpDataAccess mpoDmSpDataAccess = new DmSpDataAccess();

        #endregion

        #region "Event Procedures"

        public FormDmSp2Editor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Without this the grid would add a column for every DocumentTable field; only the
            // name and attach columns are wanted.
            grbList.AutoGenerateColumns = false;
            dGName.HeaderText = EZInstance.GetTextString(2164, true);
            dGButton.HeaderText = EZInstance.GetTextString(735, true);
        
            // The column indexes the handlers test follow the AddRange order: 0 is the file name,
            // 1 is the image column.
            grbList.CellClick += new DataGridViewCellEventHandler(grbList_CellClick);
            grbList.CellDoubleClick += new DataGridViewCellEventHandler(FormDmSp2Editor_CellDoubleClick);
        }
        #endregion

        #region "Functions"

        /// <summary>
        /// Only Unchanged rows, the ones loaded from the database, are opened. A row just added by
        /// ActionAddFile is in the Added state and is skipped. RowIndex &gt;= 0 ignores header
        /// clicks.
        /// </summary>
        private void FormDmSp2Editor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)//Chon file of nut Link
            {
                DataRow loRow = ((DataRowView)grbList.CurrentRow.DataBoundItem).Row;
                if (loRow.RowState == DataRowState.Unchanged)
                {
                    NorvaVel.NorvaVel.GetFileFromDB(@"Document2", "File_Name", loRow["File_Name"], EZTEXT.Filemame, EZTEXT.File_Extension, Application.CommonAppDataPath);
                    // The file is opened by name from the folder it was just written to, so the
                    // two paths must match.
                    Process.Start(Application.CommonAppDataPath + @"\" + loRow[EZTEXT.Filemame].ToString());
                }
            }
        }

        /// <summary>
        /// DataRow.Delete removes an Added row outright and marks a loaded row as Deleted, so the
        /// change stays in DocumentTable for OnSave.
        /// </summary>
        private void grbList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)//Xoa Row
            {
                DataRow loRow = ((DataRowView)grbList.CurrentRow.DataBoundItem).Row;
                loRow.Delete();
            }
        }
        private void grbList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                ActionAddFile();
            }
        }
        /// <summary>
        /// Returns false when the dialog is cancelled or the file is gone. For a pick of
        /// C:\docs\a.pdf, FilePath keeps the full path and Filemame gets "a.pdf". It needs OnShow
        /// to have bound the grid first, because it reads the BindingSource.
        /// </summary>
        private bool ActionAddFile()
        {
            OpenFileDialog opdowload = new OpenFileDialog();
            opdowload.InitialDirectory = string.Empty;
            opdowload.Filter = @"PDF (*.PDF)|*.PDF";
            opdowload.CheckFileExists = true;
            opdowload.ShowDialog();

            if (opdowload.FileName.Equals(string.Empty) || !File.Exists(opdowload.FileName))
                return false;
            // EndEdit commits any open grid edit before the table is changed.
            grbList.EndEdit();
            DataRow newdatarow = DocumentTable.NewRow();
            newdatarow[EZTEXT.Ma_DieuKien] = LocalCurrentRow[LocalKeyField];
            newdatarow[EZTEXT.FilePath] = opdowload.FileName;
            newdatarow[EZTEXT.Filemame] = Path.GetFileName(opdowload.FileName);
            DocumentTable.Rows.Add(newdatarow);
            BindingSource loBindingSource = grbList.DataSource as BindingSource;
            // Moves the grid to the last position, which selects the row just appended.
            loBindingSource.Position = loBindingSource.Count - 1;

            return true;
        }
        
        
        
        #endregion

        #region FormDMCusomer Interface

        /// <summary>
        /// The caption has the form "text:[code - name]", built from the record's Ma_KhoanMuc and
        /// Ten_KhoanMuc.
        /// </summary>
        protected override void OnShow()
        {
            //Load Document
            this.Text = EZInstance.GetTextString(1997) +
                                    ":[" + LocalCurrentRow[EZTEXT.Ma_KhoanMuc].ToString() +
                                    " - " + LocalCurrentRow[EZTEXT.Ten_KhoanMuc].ToString() + "]";

            
            // DocumentTable is replaced on each show, so unsaved additions or deletions from
            // before are lost.
            DocumentTable = mpoDmSpDataAccess.GetDetailTable2(LocalCurrentRow[LocalKeyField].ToString());
            grbList.DataSource = new BindingSource((DataTable)DocumentTable, string.Empty);
        }
        /// <summary>
        /// The file dialog opens before base.OnAdd runs, whether or not a file was picked.
        /// </summary>
        protected override void OnAdd()
        {
            ActionAddFile();
            base.OnAdd();
            
        }
        
        /// <summary>
        /// Always returns true; the result of SaveDetailTable2 is not checked.
        /// </summary>
        protected override bool OnSave()
        {
            mpoDmSpDataAccess.SaveDetailTable2(LocalCurrentRow[LocalKeyField], DocumentTable);
            return true;
        }

        #endregion





        #region Designer generated code

        #region Windows Form Designer generated fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Bound through a BindingSource that OnShow creates over DocumentTable.
        /// </summary>
        private RALNOBEX.Controls.GridControl grbList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dGName;
        /// <summary>
        /// A read-only image cell; the click handler treats it as the delete action for the current
        /// row.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn dGButton;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never created in InitializeComponent, so the null check prevents a
            // failure here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }   

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbList = new RALNOBEX.Controls.GridControl();
            this.dGName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dGButton = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)this.grbList).BeginInit();
            this.SuspendLayout();
            // 
            // grbList
            // 
            this.grbList.AllowUserToAddRows = false;
            this.grbList.AllowUserToDeleteRows = false;
            this.grbList.CheckAutoSize = true;
            this.grbList.CheckColor = false;
            this.grbList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grbList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dGName,
            this.dGButton});
            this.grbList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbList.IsParentBrowser = false;
            this.grbList.Location = new System.Drawing.Point(0, 25);
            this.grbList.Name = "grbList";
            this.grbList.Size = new System.Drawing.Size(519, 241);
            this.grbList.TabIndex = 43;
            // 
            // dGName
            // 
            this.dGName.DataPropertyName = "File_Name";
            this.dGName.HeaderText = "Name";
            this.dGName.Name = "dGName";
            this.dGName.ReadOnly = true;
            this.dGName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dGName.Width = 450;
            // 
            // dGButton
            // 
            this.dGButton.HeaderText = "Attach";
            this.dGButton.Image = (System.Drawing.Image)Resources2.Folder();
            this.dGButton.Name = "dGButton";
            this.dGButton.ReadOnly = true;
            this.dGButton.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dGButton.Width = 26;
            // 
            // FormDmSp2Editor
            // 
            this.ClientSize = new System.Drawing.Size(519, 266);
            this.Controls.Add(this.grbList);
            this.Name = "FormDmSp2Editor";
            this.Text = "Attach files";
            this.TextStringID = 1997;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grbList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grbList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
        #endregion

    }
    #endregion
}
