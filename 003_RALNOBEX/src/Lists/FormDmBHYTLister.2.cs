/*
 * Lists the BHYT rows of the current subsidiary in the inherited grid browser and opens
 * FormDmBHYTEditor for adding and editing. OnRefresh loads LocalTable through DmBHYTDataAccess,
 * and the same instance also handles deletes. OnGenerateColumns supplies eight columns to the base
 * class. OnDelete asks once for confirmation, then removes each chosen row from the data store
 * and, only on success, from LocalTable. It spares rows dated on or before
 * EZInstance.EndingDateOfEnterprise.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
	/// <summary>
	/// Summary description for FormDmBHYTLister.
	/// </summary>
	public class FormDmBHYTLister : RALNOBEX.Controls.FormOpenningLister
	{
		private System.ComponentModel.IContainer components = null;
		private const string NW = "Text"; // kind of the plain text columns in OnGenerateColumns
		private NorvaVel.DmBHYTDataAccess LocalDataAccess = new NorvaVel.DmBHYTDataAccess();

		public FormDmBHYTLister()
		{
			InitializeComponent();
		}

		public FormDmBHYTLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
		: base (pb_CheckDetailMost, pb_WithoutParent)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormDmBHYTLister
			// 
			this.ClientSize = new System.Drawing.Size(794, 532);
			this.Name = "FormDmBHYTLister";
			this.Text = "Danh sách nơi đăng ký khám chữa bệnh";
			this.TextStringID = 2220;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		protected override void OnGenerateColumns()
		{
			// Each entry gives a column name, header, format and a trailing null. The three date
			// columns use the dd/MM/yyyy pattern instead of NW, and most headers join two
			// looked-up strings with " - ".
			object[][] lk_Name = {
                                   new object[]{"MA_BV", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(644, true), NW, null},
                                   new object[]{"TEN_BV", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(1184, true), NW, null},
                                   new object[]{"DIA_CHI", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(2090, true), NW, null},
                                   new object[]{"NGAYLAP", EZInstance.GetTextString(1967, false) + " - " + EZInstance.GetTextString(284, true), "dd/MM/yyyy", null},
                                   new object[]{"SO_HIEU", EZInstance.GetTextString(1967, false) + " - " + EZInstance.GetTextString(270, true), NW, null},
                                   new object[]{"NGAY_CAP", EZInstance.GetTextString(2221, false) + " - " + EZInstance.GetTextString(273, true), "dd/MM/yyyy", null},
                                   new object[]{"HSD", EZInstance.GetTextString(2221, false) + " - " + EZInstance.GetTextString(272, true), "dd/MM/yyyy", null},
                                   new object[]{"GHICHU", EZInstance.GetTextString(1225, true), NW, null}
                               };
			// Assigned before the base call so the layout exists when base.OnGenerateColumns runs.
			LocalColNames = lk_Name;
			base.OnGenerateColumns ();
		}

		protected override void OnRefresh()
		{
			// Only the subsidiary is passed here; the loaded table replaces LocalTable before the
			// base refresh.
			LocalTable = LocalDataAccess.GetDataTable(EZInstance.Subsidiary);
			base.OnRefresh();
		}

		protected override void OnAdd()
		{
			// Each add or edit gets its own new FormDmBHYTEditor, so no values linger from an
			// earlier dialog.
			this.LocalFormEditor = new FormDmBHYTEditor();
			base.OnAdd ();
		}

		protected override void OnEdit()
		{
			this.LocalFormEditor =new FormDmBHYTEditor();
			base.OnEdit();
		}

		protected override void OnDelete()
		{
			// Without a current row the method exits before the confirmation prompt.
			if(this.DataGridBrowser.CurrentRow == null) 
				return;

			if(MessageBox.Show(EZInstance.DeleMessage,EZInstance.SoftwareName,MessageBoxButtons.YesNo,MessageBoxIcon.Question)!= DialogResult.Yes)
				return;

			// A non-empty selection takes precedence over the current row; the current row alone
			// is handled only when nothing is selected.
			if(this.DataGridBrowser.SelectedRows != null && this.DataGridBrowser.SelectedRows.Count > 0)
			{
				foreach(DataGridViewRow row in this.DataGridBrowser.SelectedRows)
				{
					#region "delete many row"
					DataRow selectedrow = ((DataRowView)row.DataBoundItem).Row;
                    // Locked rows in a multi-row delete are skipped without a message, while the
                    // single-row path below reports an error and stops.
                    if ((DateTime)selectedrow["NGAYLAP"] <= EZInstance.EndingDateOfEnterprise)
                        continue;
					// A false result from Delete leaves the row in LocalTable.
					if(LocalDataAccess.Delete(selectedrow["ID"]))
						this.LocalTable.Rows.Remove(selectedrow);
					#endregion
				}
			}
			else
			{
				#region "delete one row"
				DataRow row = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
                // An NGAYLAP equal to EndingDateOfEnterprise counts as locked; only a later date
                // can be deleted.
                if ((DateTime)row["NGAYLAP"] <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
				if(LocalDataAccess.Delete(row["ID"]))
					LocalTable.Rows.Remove(row);
				#endregion
			}

			// Accepts any changes still pending in LocalTable after the removals.
			LocalTable.AcceptChanges();
		}
	}
}
