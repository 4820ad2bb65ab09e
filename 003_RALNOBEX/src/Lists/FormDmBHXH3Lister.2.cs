/*
 * Lists the rows returned by DmBHXHDataAccess for the current subsidiary in the inherited grid
 * browser, and lets the user add, edit and delete them. OnGenerateColumns hands the column layout
 * to the base class, and OnRefresh reloads LocalTable. OnAdd and OnEdit each place a fresh
 * FormDmBHXH3Editor in LocalFormEditor before the base class runs. OnDelete removes rows from the
 * data store and from LocalTable, but leaves alone any row whose NGAYLAP is on or before
 * EZInstance.EndingDateOfEnterprise.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Summary description for FormDmBHXH3Lister.
    /// </summary>
    public class FormDmBHXH3Lister : RALNOBEX.Controls.FormOpenningLister
	{
		private System.ComponentModel.IContainer components = null;
		private const string NW = "Text"; // kind of the plain text columns in OnGenerateColumns
		/// <summary>
		/// One data-access instance serves both loading in OnRefresh and deleting in OnDelete for
		/// the life of the form.
		/// </summary>
		private NorvaVel.DmBHXHDataAccess LocalDataAccess = new NorvaVel.DmBHXHDataAccess();

        public FormDmBHXH3Lister()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Passes both flags straight to the base lister; the parameterless constructor leaves the
		/// base defaults in place.
		/// </summary>
		public FormDmBHXH3Lister(bool pb_CheckDetailMost, bool pb_WithoutParent)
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
			// FormDmBHXH3Lister
			// 
			this.ClientSize = new System.Drawing.Size(794, 532);
			this.Name = "FormDmBHXH3Lister";
			this.Text = "Lịch sử tham gia bảo hiểm của nhân viên";
			this.TextStringID = 2210;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		protected override void OnGenerateColumns()
		{
			// Each entry holds a column name, its header text, a format (the NW kind or a date
			// pattern) and a trailing null. The MA_BV, TEN_BV and DIA_CHI headers join two
			// looked-up strings with " - ".
			object[][] lk_Name = {
                                   new object[]{"NGAYLAP", EZInstance.GetTextString(284, true), "dd/MM/yyyy", null},
                                   new object[]{"MA_BV", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(644, true), NW, null},
                                   new object[]{"TEN_BV", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(1184, true), NW, null},
                                   new object[]{"DIA_CHI", EZInstance.GetTextString(322, false) + " - " + EZInstance.GetTextString(2090, true), NW, null},
                                   new object[]{"SO_ID", EZInstance.GetTextString(2117, true), NW, null},
                                   new object[]{"GHICHU", EZInstance.GetTextString(1225, true), NW, null}
                               };
			// Assigned before the base call so the layout is in place when base.OnGenerateColumns
			// runs.
			LocalColNames = lk_Name;
			base.OnGenerateColumns ();
		}

		protected override void OnRefresh()
		{
			// The second argument is an empty string, and the loaded table replaces LocalTable
			// before the base refresh runs.
			LocalTable = LocalDataAccess.GetDataTable(EZInstance.Subsidiary,"");
			base.OnRefresh();
		}

		protected override void OnAdd()
		{
			// A new editor is created on each call, so no values carry over from an earlier add or
			// edit.
			this.LocalFormEditor = new FormDmBHXH3Editor();
			base.OnAdd ();
		}

		protected override void OnEdit()
		{
			this.LocalFormEditor =new FormDmBHXH3Editor();
			base.OnEdit();
		}

		protected override void OnDelete()
		{
			// Without a current row the method exits before the confirmation prompt is shown.
			if(this.DataGridBrowser.CurrentRow == null) 
				return;

			if(MessageBox.Show(EZInstance.DeleMessage,EZInstance.SoftwareName,MessageBoxButtons.YesNo,MessageBoxIcon.Question)!= DialogResult.Yes)
				return;

			// A non-empty selection takes precedence, and every selected row is tried; the current
			// row alone is handled only when nothing is selected.
			if(this.DataGridBrowser.SelectedRows != null && this.DataGridBrowser.SelectedRows.Count > 0)
			{
				foreach(DataGridViewRow row in this.DataGridBrowser.SelectedRows)
				{
					#region "delete many row"
					DataRow selectedrow = ((DataRowView)row.DataBoundItem).Row;
                    // Locked rows are skipped here without a message, unlike the single-row path
                    // below. A row dated exactly on the ending date counts as locked, while one
                    // dated the next day may be deleted.
                    if ((DateTime)selectedrow["NGAYLAP"] <= EZInstance.EndingDateOfEnterprise)
                        continue;
					// The row leaves LocalTable only when Delete reports success, so a failed
					// delete keeps it visible.
					if(LocalDataAccess.Delete(selectedrow["ID"]))
						this.LocalTable.Rows.Remove(selectedrow);
					#endregion
				}
			}
			else
			{
				#region "delete one row"
				DataRow row = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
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
