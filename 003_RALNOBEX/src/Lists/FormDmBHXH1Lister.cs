/*
 * Lists the DmBHXH records of the current subsidiary and opens FormDmBHXH1Editor to add or edit
 * them. Its columns match the fields that editor reads and writes, and OnRefresh reloads
 * LocalTable with the same "*" value the editor stores in Type_2 of new rows. Delete follows the
 * editor's date rule: a row can be deleted only if its Tu_ngay is after the closing date.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Editors;
using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
	public class FormDmBHXH1Lister : FormOpenningLister
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// This single data-access object both loads and deletes the records.
		/// </summary>
		private DmBHXHDataAccess LocalDmBHXH1 = new DmBHXHDataAccess();

		public FormDmBHXH1Lister()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The two flags go unchanged to the base lister.
		/// </summary>
		public FormDmBHXH1Lister(bool pb_CheckDetailMost, bool pb_WithoutParent)
			: base(pb_CheckDetailMost, pb_WithoutParent)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormDmBHXH1Lister
			// 
			this.ClientSize = new System.Drawing.Size(794, 532);
			this.Name = "FormDmBpc";
			this.Text = "Danh mục BHXH";
			TextStringID = 2195;
			this.ResumeLayout(false);
			this.PerformLayout();
        }     
		#endregion

        protected override void OnGenerateColumns()
        {
            // Each entry names the column, builds a two-line header from two text strings, and
            // adds a value from StringDecryptor.Get. No column has a numeric format, so every
            // fourth item is null.
            LocalColNames = new object[][]   {
				new object[] {"Tu_ngay",EZInstance.GetTextString(464,false) + "\n"+ EZInstance.GetTextString(284,true),StringDecryptor.Get(-1796284090), null },
				new object[] {"Ma_bh",EZInstance.GetTextString(464,false) + "\n"+ EZInstance.GetTextString(270,true),StringDecryptor.Get(-1796289685), null },
				new object[] {"Loai_VT",EZInstance.GetTextString(322,false) + "\n"+ EZInstance.GetTextString(644,true),StringDecryptor.Get(-1796289685), null },
				new object[] {"Loai_CT",EZInstance.GetTextString(322,false) + "\n"+ EZInstance.GetTextString(1184,true),StringDecryptor.Get(-1796289685), null },
				new object[] {"Kieu",EZInstance.GetTextString(322,false) + "\n"+ EZInstance.GetTextString(2090,true),StringDecryptor.Get(-1796289685), null },
				new object[] {"Ma_tke",EZInstance.GetTextString(2117,true),StringDecryptor.Get(-1796289685), null },
				new object[] {"Dien_giai",EZInstance.GetTextString(1225,true),StringDecryptor.Get(-1796289685), null } 
			};
            // The base call needs LocalColNames to be set first.
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // The "*" argument matches the Type_2 value FormDmBHXH1Editor gives new rows, so
            // records it adds show up after a refresh.
            LocalTable = LocalDmBHXH1.GetDataTable(EZInstance.Subsidiary, "*");
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // Each add gets its own editor, set before base.OnAdd runs.
            LocalFormEditor = new FormDmBHXH1Editor();
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            // Editing uses a new instance of the same editor as adding.
            LocalFormEditor = new FormDmBHXH1Editor();
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            // Nothing is current, so the delete ends before the confirmation.
            if (DataGridBrowser.CurrentRow == null)
            {
                return;
            }

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // For a multi-row selection, locked rows are skipped without a message. A row is
            // locked when its Tu_ngay is on or before the closing date, and a row is also skipped
            // when Delete fails.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow LocalRow in DataGridBrowser.SelectedRows)
                {
                    DataRow theDataRow = ((DataRowView)LocalRow.DataBoundItem).Row;
                    // Because && short-circuits, the date check runs first and a locked row is
                    // never sent to Delete. For closing date D, a row dated D stays and one dated
                    // D+1 can go.
                    if ((DateTime)theDataRow["Tu_ngay"] > EZInstance.EndingDateOfEnterprise && LocalDmBHXH1.Delete(theDataRow["CODE_1"]))
                    {
                        LocalTable.Rows.Remove(theDataRow);
                    }
                }
            }
            else
            {
                DataRow theDataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                // The single-row path reports a locked row with message 26 and stops.
                if ((DateTime)theDataRow["Tu_ngay"] <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                if (LocalDmBHXH1.Delete(theDataRow["CODE_1"]))
                {
                    // The row leaves LocalTable only after Delete reports success.
                    LocalTable.Rows.Remove(theDataRow);
                }
            }
            // Commits the table so that no pending changes remain after the removals.
            LocalTable.AcceptChanges();
 
        }
	}
}
