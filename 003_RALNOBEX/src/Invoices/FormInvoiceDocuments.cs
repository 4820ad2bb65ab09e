/*
 * Shows the documents attached to one master record in a grid and lets the user add, open and
 * delete them. The constructor stores the master key and row, then LoadDocuments fetches the
 * inherited DocumentTable through dataAccess and binds it via a BindingSource. Add, delete and
 * open all work on rows of that one table: new rows hold the chosen file's local path in VACIJP,
 * and deleted rows stay in the table until save. OnSave passes the whole table to CTDocuments_Save
 * and writes the outcome into the master row.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using NorvaVel;
using RALNOBEX.Private;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public partial class FormInvoiceDocuments : RALNOBEX.Controls.FormDocuments
    {
        /// <summary>
        /// One instance serves both the load in LoadDocuments and the save in OnSave.
        /// </summary>
        private NorvaVel.EZInvoiceLibDataAccess dataAccess = new NorvaVel.EZInvoiceLibDataAccess();
        private object documentMasterKey;
        private DataRow documentMasterRow;

        /// <summary>
        /// Attached Documents
        /// </summary>
        /// <param name="documentMasterKey">the key of the document</param>
        /// <param name="documentMasterRow">row of the document</param>
        public FormInvoiceDocuments(object documentMasterKey, DataRow documentMasterRow)
        {
            this.InitializeComponent();

            // With generation off, only the four designer columns show, bound by DataPropertyName;
            // columns such as VACIKY and VACIJP stay hidden but remain readable on each row.
            this.dtgLawBrowser.AutoGenerateColumns = false;
            this.colAttachedDate.HeaderText = EZInstance.GetTextString(1903, true);
            this.colAttachedBy.HeaderText = EZInstance.GetTextString(2273, true);
            this.colFilename.HeaderText = EZInstance.GetTextString(2164, true);
            this.colDelete.HeaderText = EZInstance.GetTextString(735, true);
            // Both values must be stored before LoadDocuments, which queries by DocumentMasterKey;
            // the row is used only later by OnSave.
            this.DocumentMasterKey = documentMasterKey;
            this.DocumentMasterRow = documentMasterRow;
            this.LoadDocuments();
        }

        #region PROPERTY DECLARATION 
        private object DocumentMasterKey
        {
            get
            {
                return this.documentMasterKey;
            }
            set
            {
                this.documentMasterKey = value;
            }
        }

        private DataRow DocumentMasterRow
        {
            get
            {
                return this.documentMasterRow;
            }
            set
            {
                this.documentMasterRow = value;
            }
        }
        #endregion

        #region Function

        private void LoadDocuments()
        {
            // Replaces the whole table, so rows added or deleted but not yet saved are dropped.
            this.DocumentTable = this.dataAccess.CTDocuments_Get(this.DocumentMasterKey);
            this.BindDocuments();
        }

        private void BindDocuments()
        {
            // AddDocument later casts the grid's DataSource back to BindingSource, so the grid
            // must stay bound this way.
            BindingSource lo_BinbindingSource = new BindingSource();
            lo_BinbindingSource.DataSource = this.DocumentTable;
            this.dtgLawBrowser.DataSource = lo_BinbindingSource;
        }

        /// <summary>
        /// Handle click event
        /// </summary>
        /// <param name="sender">parameter</param>
        /// <param name="e">parameter</param>
        private void dtgLawBrowser_MouseClick(object sender, MouseEventArgs e)
        {
            // HitTest gives RowIndex -1 on the header or empty space. Column 3 is colDelete, the
            // fourth column added in the designer.
            if (this.dtgLawBrowser.HitTest(e.X, e.Y).RowIndex >= 0)
            {
                if (this.dtgLawBrowser.HitTest(e.X, e.Y).ColumnIndex == 3)
                {                   
                    DataRow lo_DataRow = ((DataRowView)this.dtgLawBrowser.CurrentRow.DataBoundItem).Row;
                    this.DeleteDocument(lo_DataRow);
                }
            }
        }

        /// <summary>
        /// Handle double click event
        /// </summary>
        /// <param name="sender">parameter</param>
        /// <param name="e">parameter</param>
        private void dtgLawBrowser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 to 2 are the date, uploader and file name columns, so a double-click on
            // the delete image does not open anything; RowIndex -1 is the header.
            if (e.ColumnIndex < 3 && e.RowIndex >= 0)
            {
                DataRow lo_Row = ((DataRowView)this.dtgLawBrowser.CurrentRow.DataBoundItem).Row;
                // Unchanged rows came from the database, so the file is first fetched into
                // CommonAppDataPath, and the next line opens it there under its DocumentFileName.
                // Added or modified rows instead open from the local path stored in VACIJP.
                if (lo_Row.RowState == DataRowState.Unchanged)
                {
                    NorvaVel.NorvaVel.GetFileFromDB("VACIDC", "VACIKY", lo_Row["VACIKY"], "DocumentFileName", "VACIIG", Application.CommonAppDataPath);
                    Process.Start(Application.CommonAppDataPath + "\\" + lo_Row["DocumentFileName"].ToString());
                }
                else
                    Process.Start(lo_Row["VACIJP"].ToString());
            }

        }
      
        /// <summary>
        /// Open dialog to choose a file and add it as a new document row
        /// </summary>
        private bool AddDocument()
        {
            OpenFileDialog m_DialogOld = new OpenFileDialog();
            m_DialogOld.InitialDirectory = string.Empty;
            m_DialogOld.Filter = "All files (*.*)|*.*";
            m_DialogOld.CheckFileExists = true;
            // The dialog result is ignored; cancelling leaves FileName empty, which the next test
            // turns into a false return.
            m_DialogOld.ShowDialog();
            if (m_DialogOld.FileName.Equals(string.Empty) || File.Exists(m_DialogOld.FileName) == false)
            {
                return false;
            }
            else
            {
                // Commits any pending grid edit before the table gains a row.
                this.dtgLawBrowser.EndEdit();
                DataRow lo_NewRow = this.DocumentTable.NewRow();
                // VACICI ties the row to the master record; VACIKY is also the key used by Find
                // below, which returns the first matching row.
                lo_NewRow["VACICI"] = this.DocumentMasterKey;
                lo_NewRow["VACIKY"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                // Seconds are dropped: 14:37:52 is stored as 14:37:00.
                lo_NewRow["DocumentUploadTime"] = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, 0);
                lo_NewRow["VACIJP"] = m_DialogOld.FileName;
                lo_NewRow["DocumentFileName"] = System.IO.Path.GetFileName(m_DialogOld.FileName);
                lo_NewRow["UploadedBy"] = EZInstance.UserName;

                this.DocumentTable.Rows.Add(lo_NewRow);

                BindingSource lo_BindingSource = this.dtgLawBrowser.DataSource as BindingSource;
                // Moves the grid's current row onto the new document.
                lo_BindingSource.Position = lo_BindingSource.Find("VACIKY", lo_NewRow["VACIKY"]);
                return true;
            }
        }

        protected override void OnAdd()
        {
            // The result of AddDocument is ignored, so base.OnAdd runs even when the dialog was
            // cancelled.
            this.AddDocument();
            base.OnAdd();
        }

        protected override bool OnSave()
        {
            // The master row's DKDD flag records the save outcome, 1 on success and 0 otherwise.
            // False also comes back when only deletions (or nothing) were written; only a file
            // that was to be written and was not keeps the form open.
            if (this.dataAccess.CTDocuments_Save(this.DocumentMasterKey, this.DocumentTable))
                this.DocumentMasterRow[DKConstant.DKDD] = 1;
            else
            {
                this.DocumentMasterRow[DKConstant.DKDD] = 0;
                // The RowState test comes first, so the && never reads VACIJP from a Deleted row,
                // whose values cannot be read.
                foreach (DataRow row in this.DocumentTable.Rows)
                    if ((row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified) && !string.IsNullOrEmpty(row["VACIJP"].ToString()))
                        return false;
            }
            return true;
        }


        /// <summary>
        /// Delete an attached document
        /// </summary>
        /// <param name="pv_DocRow">Dong chi tiet du lieu</param>
        private void DeleteDocument(DataRow pv_DocRow)
        {   
            // UserType 0 is refused; any other value gets a Yes/No confirmation. Delete on an
            // Added row removes it at once; on a loaded row it only marks it Deleted, which hides
            // it from the grid and leaves it for CTDocuments_Save.
            if (EZInstance.UserType!=0)
            {
                if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                pv_DocRow.Delete();
            }
            else
            {
                // Refusal message; the row is left untouched.
                MessageBox.Show(EZInstance.GetTextString(2272), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
