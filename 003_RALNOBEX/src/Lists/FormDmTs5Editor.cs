/*
 * Manages the files attached to the current record through a two-column grid bound to
 * DocumentTable. OnShow loads and binds the table, OnAdd appends a file picked from disk, the
 * delete column marks a row deleted, and OnSave passes the whole table to SaveDetailTable5.
 * Double-clicking a stored file's name copies it out of the database and opens it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.IO;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmTs5Editor : Controls.FormDocuments
    {
        DmTsDataAccess dmtsDataAccess = new DmTsDataAccess();

        public FormDmTs5Editor()
        {
            InitializeComponent();
            grdFileList.AutoGenerateColumns = false;
            FilePathAndNameCol.HeaderText = RALNOBEX.EZInstance.GetTextString(2164, true);
            OpenFileColumn.HeaderText = RALNOBEX.EZInstance.GetTextString(735,true);
            grdFileList.CellDoubleClick += new DataGridViewCellEventHandler(grdFileList_CellDoubleClick);
            grdFileList.CellClick += new DataGridViewCellEventHandler(grdFileList_CellClick);
        }

        private void grdFileList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the name column of a data row responds; header clicks have RowIndex -1.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataRow dr = ((DataRowView)grdFileList.CurrentRow.DataBoundItem).Row;
                // Rows that are added or changed but not yet saved are skipped, so only files
                // already in the database are fetched.
                if (dr.RowState == DataRowState.Unchanged)
                {
                    NorvaVel.NorvaVel.GetFileFromDB("Document", "STT_Rec0", dr["STT_Rec0"], "File_Name", "File_Path", Application.CommonAppDataPath);
                    // The file is read from the same folder it was just written to, which is why
                    // both calls use CommonAppDataPath.
                    System.Diagnostics.Process.Start(Application.CommonAppDataPath + @"\" + dr["File_Name"].ToString());
                }
            }
        }

        private void grdFileList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                DataRow dr = ((DataRowView)grdFileList.CurrentRow.DataBoundItem).Row;
                // A row added in this session is removed outright, while a stored row stays as
                // Deleted until OnSave.
                dr.Delete();
            }
        }

        private bool AddNewFile()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = string.Empty;
            dlg.Filter = "(All files (*.*)|*.*";
            dlg.CheckFileExists = true;
            dlg.ShowDialog();

            // A cancelled dialog leaves FileName empty, so nothing is added.
            if (dlg.FileName.Equals(string.Empty) || !File.Exists(dlg.FileName))
                return false;

            grdFileList.EndEdit();
            DataRow newrow = DocumentTable.NewRow();
            newrow["Ma_Ct"] = LocalCurrentRow[LocalKeyField];
            // STT_Rec0 is the key used both to select the new row here and to fetch the file
            // later.
            newrow["STT_Rec0"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            newrow["File_Path"] = dlg.FileName;
            newrow["File_Name"] = Path.GetFileName(dlg.FileName);
            DocumentTable.Rows.Add(newrow);

            BindingSource bindingSrc = grdFileList.DataSource as BindingSource;
            bindingSrc.Position = bindingSrc.Find("STT_Rec0", newrow["STT_Rec0"]);
            return true;
        }

        protected override void OnShow()
        {
            this.Text = RALNOBEX.EZInstance.GetTextString(1997) + @" (" + LocalCurrentRow["Ma_Ct"].ToString() + @" - " + LocalCurrentRow["Ten_Ct"].ToString() + @")";
            // The table is keyed by LocalKeyField, the same value that OnSave and new rows use.
            DocumentTable = dmtsDataAccess.GetDetailTable5(LocalCurrentRow[LocalKeyField].ToString());
            grdFileList.DataSource = new BindingSource((object)DocumentTable, DocumentTable.TableName);
        }

        protected override void OnAdd()
        {
            // The result is ignored, so base.OnAdd runs even when no file was picked.
            AddNewFile();
            base.OnAdd();
        }

        protected override bool OnSave()
        {
            dmtsDataAccess.SaveDetailTable5(LocalCurrentRow[LocalKeyField], DocumentTable);
            return true;
        }
    }
}
