/*
 * Manages the document files attached to one DmSp record. OnShow loads the record's documents into
 * DocumentTable and binds that table to the grid. Add picks a file from disk and appends a row. A
 * click in the delete column deletes that row. A double-click on a stored document's name fetches
 * it from the database into CommonAppDataPath and opens it. OnSave sends the whole table, with its
 * added and deleted rows, to SaveDetailTable2. OnShow must run first, because every later step
 * uses DocumentTable and the grid's BindingSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
	public class FormDmSp2Editor : Controls.FormDocuments
	{

		private System.ComponentModel.IContainer components;
		private NorvaVel.DmSpDataAccess moDB = new NorvaVel.DmSpDataAccess();
		private Controls.GridControl dgrDanhSach;
		private DataGridViewTextBoxColumn TenTaiLieu;
		private DataGridViewImageColumn Del_Document;

		public FormDmSp2Editor()
		{
			InitializeComponent();
			// Only the two designer columns are shown; TenTaiLieu binds to Ten_TaiLieu.
			dgrDanhSach.AutoGenerateColumns = false;
			TenTaiLieu.HeaderText = EZInstance.GetTextString(2164, true);
			Del_Document.HeaderText = EZInstance.GetTextString(735, true);
			dgrDanhSach.CellClick += dgrDanhSach_CellClick;
			dgrDanhSach.CellDoubleClick += dgrDanhSach_CellDoubleClick;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.dgrDanhSach = new RALNOBEX.Controls.GridControl();
			this.TenTaiLieu = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Del_Document = new System.Windows.Forms.DataGridViewImageColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgrDanhSach)).BeginInit();
			this.SuspendLayout();
			//
			//dgrDanhSach
			//
			this.dgrDanhSach.AllowUserToAddRows = false;
			this.dgrDanhSach.AllowUserToDeleteRows = false;
			this.dgrDanhSach.CheckAutoSize = true;
			this.dgrDanhSach.CheckColor = false;
			this.dgrDanhSach.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgrDanhSach.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.TenTaiLieu,
				this.Del_Document
			});
			this.dgrDanhSach.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgrDanhSach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.dgrDanhSach.IsParentBrowser = false;
			this.dgrDanhSach.Location = new System.Drawing.Point(0, 25);
			this.dgrDanhSach.Name = "dgrDanhSach";
			this.dgrDanhSach.Size = new System.Drawing.Size(519, 241);
			this.dgrDanhSach.TabIndex = 43;
			//
			//TenTaiLieu
			//
			this.TenTaiLieu.DataPropertyName = "Ten_TaiLieu";
			this.TenTaiLieu.HeaderText = "TenTaiLieu";
			this.TenTaiLieu.Name = "TenTaiLieu";
			this.TenTaiLieu.ReadOnly = true;
			this.TenTaiLieu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.TenTaiLieu.Width = 450;
			//
			//Del_Document
			//
			this.Del_Document.HeaderText = "Del";
			this.Del_Document.Image = ((System.Drawing.Image)(Properties.Resources.DELETE_16x16));
			this.Del_Document.Name = "Del_Document";
			this.Del_Document.ReadOnly = true;
			this.Del_Document.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Del_Document.Width = 26;
			//
			//FormDmSp2Editor
			//
			this.ClientSize = new System.Drawing.Size(519, 266);
			this.Controls.Add(this.dgrDanhSach);
			this.Name = "FormDmSp2Editor";
			Text = "FormDocuments";
			TextStringID = 1997;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.dgrDanhSach, 0);
			((System.ComponentModel.ISupportInitialize)(this.dgrDanhSach)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void dgrDanhSach_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 0 is the name column, and a RowIndex below 0 is the header.
			if (e.ColumnIndex == 0 && e.RowIndex >= 0)
			{
				DataRow loRow = ((DataRowView)dgrDanhSach.CurrentRow.DataBoundItem).Row;
				// Only stored rows can be fetched. A row added in this session still has its file
				// only at the path in File_TaiLieu.
				if (loRow.RowState == DataRowState.Unchanged)
				{
					NorvaVel.NorvaVel.GetFileFromDB("DmSp", "ID", loRow["ID"], "Ten_TaiLieu", "Ext_TaiLieu", Application.CommonAppDataPath);
					string lsFileName = System.IO.Path.GetFileName(loRow["Ten_TaiLieu"].ToString());
					// A blank Ten_TaiLieu leaves no file name to open.
					if (lsFileName.Length == 0)
						return;
					Process.Start(System.IO.Path.Combine(Application.CommonAppDataPath, lsFileName));
				}
			}
		}

		private void dgrDanhSach_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 1 holds the delete image. Delete removes a newly added row outright and marks
			// a stored row Deleted, so that the save can remove it.
			if (e.ColumnIndex == 1 && e.RowIndex >= 0)
			{
				DataRow loRow = ((DataRowView)dgrDanhSach.CurrentRow.DataBoundItem).Row;
				loRow.Delete();
			}
		}

		private void dgrDanhSach_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == 1)
			{
				NewDocument();
			}
		}

		private bool NewDocument()
		{
			OpenFileDialog P_OpenFileDialog = new OpenFileDialog();
			P_OpenFileDialog.InitialDirectory = string.Empty;
			P_OpenFileDialog.Filter = "All Files|*.*";
			P_OpenFileDialog.CheckFileExists = true;
			P_OpenFileDialog.ShowDialog();
			// Cancelling leaves FileName empty, so no row is added.
			if (P_OpenFileDialog.FileName.Equals(string.Empty) || System.IO.File.Exists(P_OpenFileDialog.FileName) == false)
				return false;

			// Commits any pending grid edit before the table is changed.
			dgrDanhSach.EndEdit();

			DataRow loRow = DocumentTable.NewRow();
			// ID links the document to the parent record. For C:\docs\spec.pdf, File_TaiLieu keeps
			// the full path and Ten_TaiLieu gets "spec.pdf".
			loRow["ID"] = LocalCurrentRow[LocalKeyField];
			loRow["File_TaiLieu"] = P_OpenFileDialog.FileName;
			loRow["Ten_TaiLieu"] = System.IO.Path.GetFileName(P_OpenFileDialog.FileName);
			DocumentTable.Rows.Add(loRow);
			BindingSource loBinding = dgrDanhSach.DataSource as BindingSource;
			// Moves the grid to the appended row so that it becomes current.
			loBinding.Position = loBinding.Count - 1;
			return true;
		}

		protected override void OnShow()
		{
			this.Text = EZInstance.GetTextString(1997) + @" - " + LocalCurrentRow["Ma_VV"].ToString() + @" : " + LocalCurrentRow["Ten_VV"].ToString() + @"";
			// The document list is reloaded each time the form is shown, which replaces any
			// earlier DocumentTable.
			DocumentTable = moDB.GetDetailTable2(LocalCurrentRow[LocalKeyField].ToString());
			dgrDanhSach.DataSource = new BindingSource(DocumentTable, DocumentTable.TableName);
		}

		protected override void OnAdd()
		{
			NewDocument();
			base.OnAdd();
		}

		protected override bool OnSave()
		{
			moDB.SaveDetailTable2(LocalCurrentRow[LocalKeyField], DocumentTable);
			return true;
		}
	}
}
