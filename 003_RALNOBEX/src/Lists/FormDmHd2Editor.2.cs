/*
 * An editor window listing the files attached to one record, with file names in a grid and a
 * delete icon column. OnShow loads the attachment rows for the current record's key and binds them
 * to the grid. OnAdd lets the user pick a file and adds a row holding its path and name. Clicking
 * the icon deletes a row, and OnSave passes the whole table back for saving. Double-clicking a
 * saved file name calls GetFileFromDB with the common application data folder and then opens the
 * file at the checked path in that folder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using NorvaVel;

namespace RALNOBEX.Lists
{
	public class FormDmHd2Editor : Controls.FormDocuments
	{
		#region Member variable
		private System.ComponentModel.Container components = null;
		private RALNOBEX.Controls.GridControl dgrdName;
		private System.Windows.Forms.DataGridViewTextBoxColumn TEN_HD;
		private System.Windows.Forms.DataGridViewImageColumn DocKindColumn2;
		/// <summary>
		/// One data-access object serves both loading in OnShow and saving in OnSave.
		/// </summary>
		private DmHdDataAccess m_DmHdDataAccess = new DmHdDataAccess();
		#endregion

		#region Constructor
		public FormDmHd2Editor()
		{
			InitializeComponent();
			// Turned off so only the two designer columns appear, whatever columns DocumentTable
			// has.
			dgrdName.AutoGenerateColumns = false;
			TEN_HD.HeaderText = EZInstance.GetTextString(2164, true);
			DocKindColumn2.HeaderText = EZInstance.GetTextString(735, true);
			dgrdName.CellClick += new DataGridViewCellEventHandler(dgrdName_CellClick);
			dgrdName.CellDoubleClick += new DataGridViewCellEventHandler(LocalGrid_CellDoubleClick);
		}
		#endregion

		#region Dispose
		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing ); 
		}
		#endregion

		#region InitializeComponent. Don't modify code in this region
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmHd2Editor));
			dgrdName = new RALNOBEX.Controls.GridControl();
			TEN_HD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			DocKindColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
			((System.ComponentModel.ISupportInitialize)(dgrdName)).BeginInit();
			this.SuspendLayout();
			// dgrdName
			dgrdName.AllowUserToAddRows = false;
			dgrdName.AllowUserToDeleteRows = false;
			dgrdName.CheckAutoSize = true;
			dgrdName.CheckColor = false;
			dgrdName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dgrdName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {	this.TEN_HD, this.DocKindColumn2});
			dgrdName.Dock = System.Windows.Forms.DockStyle.Fill;
			dgrdName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dgrdName.IsParentBrowser = false;
			dgrdName.Location = new System.Drawing.Point(0, 25);
			dgrdName.Name = "dgrdName";
			dgrdName.Size = new System.Drawing.Size(519, 241);
			dgrdName.TabIndex = 40;
			// TEN_HD
			TEN_HD.DataPropertyName = "TEN_HD";
			TEN_HD.HeaderText = "File name";
			TEN_HD.Name = "TEN_HD";
			TEN_HD.ReadOnly = true;
			TEN_HD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			TEN_HD.Width = 450;
			// DocKindColumn2
			DocKindColumn2.HeaderText = "Column2";
			DocKindColumn2.Image = ((System.Drawing.Image)(resources.GetObject("DocKindColumn2.Image")));
			DocKindColumn2.Name = "DocKindColumn2";
			DocKindColumn2.ReadOnly = true;
			DocKindColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			DocKindColumn2.Width = 26;
			// FormDmHd2Editor
			ClientSize = new System.Drawing.Size(519, 266);
			this.Controls.Add(dgrdName);
			this.Name = "FormDmHd2Editor";
			this.Text = "Attached document";
			TextStringID = 1997;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(dgrdName, 0);
			((System.ComponentModel.ISupportInitialize)(dgrdName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region LocalGrid_CellDoubleClick
		private void LocalGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only the name column (index 0) of a real row reacts; header clicks arrive with
			// RowIndex -1.
			if (e.ColumnIndex == 0 && e.RowIndex >= 0)
			{
				DataRow m_Row=((DataRowView)dgrdName.CurrentRow.DataBoundItem).Row;
				// Only rows unchanged since loading are opened; a row added or edited in this
				// session is skipped.
				if (m_Row.RowState==DataRowState.Unchanged)
				{
					// The name is resolved and checked first, so a rejected name returns before
					// anything is fetched or started.
					string m_FilePath = GetPathInFolder(System.Windows.Forms.Application.CommonAppDataPath, m_Row["TEN_HD"].ToString());
					if (m_FilePath == null)
					{
						return;
					}
					// Uses the same folder as the path checked above, and the row is looked up by
					// its MA_HD2 value.
					NorvaVel.NorvaVel.GetFileFromDB(EZInstance.Subsidiary, "MA_HD2", m_Row["MA_HD2"], "TEN_HD", "ATT_FILE",System.Windows.Forms.Application.CommonAppDataPath);
					System.Diagnostics.Process.Start(m_FilePath);
				}
			}
		}
		#endregion

		// Returns the full path of the file inside the folder, or null if the name leads outside it.
		private static string GetPathInFolder(string p_Folder, string p_FileName)
		{
			// Trailing separators are trimmed and exactly one is added, so folder C:\Data matches
			// C:\Data\a.txt but not C:\DataX\a.txt.
			string m_Folder = System.IO.Path.GetFullPath(p_Folder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
			string m_Full = System.IO.Path.GetFullPath(System.IO.Path.Combine(m_Folder, p_FileName));
			// The prefix test ignores case. A name that resolves to the folder itself, such as "."
			// or an empty name, gives m_Full the same length as m_Folder and is rejected too.
			if (!m_Full.StartsWith(m_Folder, StringComparison.OrdinalIgnoreCase) || m_Full.Length == m_Folder.Length)
			{
				return null;
			}
			return m_Full;
		}

		void dgrdName_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 1 is the icon column; clicking it deletes the row at once, with no prompt.
			if (e.ColumnIndex == 1 && e.RowIndex >= 0)
			{
				DataRow m_Row = ((DataRowView)dgrdName.CurrentRow.DataBoundItem).Row;
				// Delete on an Added row removes it from the table, while a loaded row is only
				// marked Deleted and stays in DocumentTable for SaveDetailTable2.
				m_Row.Delete();
			}
		}
		
		#region fncOpenFile
		private bool fncOpenFile()
		{
			System.Windows.Forms.OpenFileDialog m_OpenDialog2 = new OpenFileDialog();
			m_OpenDialog2.InitialDirectory = string.Empty;
			m_OpenDialog2.Filter = "All files (*.*) | *.*";
			m_OpenDialog2.CheckFileExists = true;
			m_OpenDialog2.ShowDialog();

			// Cancelling leaves FileName empty, so nothing is added; the dialog's return value
			// itself is not checked.
			if (m_OpenDialog2.FileName.Equals(string.Empty) == true || System.IO.File.Exists(m_OpenDialog2.FileName) == false)
			{
				return false;
			}

			// Save recently data
			dgrdName.EndEdit();
			
			// create new row
			DataRow m_Row2 = DocumentTable.NewRow();
			// The new row is linked to the edited record through the same key field that OnShow
			// used to load the table.
			m_Row2["MA_HD"] = LocalCurrentRow[LocalKeyField];
			m_Row2["MA_HD2"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
			m_Row2["ATT_FILE"] = m_OpenDialog2.FileName;
			m_Row2["TEN_HD"] = System.IO.Path.GetFileName(m_OpenDialog2.FileName);
			DocumentTable.Rows.Add(m_Row2);
			// set currentrow for datagrid
			BindingSource source = dgrdName.DataSource as BindingSource;
			// Moves the grid selection to the new row by its MA_HD2 value.
			source.Position = source.Find("MA_HD2", m_Row2["MA_HD2"]);
			
			return true;
		}
		#endregion
		
		#region OnShow
		protected override void OnShow()
		{
			// Caption
			this.Text = EZInstance.GetTextString(1997) + " : " + LocalCurrentRow["MA_HD"].ToString() + " - " + LocalCurrentRow["Ten_HD"].ToString();
			// Create the data 
			DocumentTable = m_DmHdDataAccess.GetDetailTable2(LocalCurrentRow[LocalKeyField].ToString());

			// DocumentTable is replaced on each OnShow, so unsaved rows from an earlier show are
			// dropped.
			dgrdName.DataSource = new BindingSource(DocumentTable, DocumentTable.TableName);
		}
		#endregion

		#region OnAdd
		protected override void OnAdd()
		{
			// The result of fncOpenFile is ignored; base.OnAdd runs whether or not a file was
			// chosen.
			fncOpenFile();
			base.OnAdd();
		}
		#endregion
		
		#region OnSave
		protected override bool OnSave()
		{
			// The whole table, including added and deleted rows, is passed in, and the method then
			// returns true unconditionally.
			m_DmHdDataAccess.SaveDetailTable2(LocalCurrentRow[LocalKeyField], DocumentTable);
			return true;
		}
		#endregion
	}
}
