/*
 * Lists opening rows for the subsidiary, a date and a key, and controls changes to them. The three
 * user-defined values go to the base constructor. OnRefresh loads LocalTable through
 * CDZDataAccess, and OnAdd and OnEdit open a FormCDZ1Editor with the same three values. Add, edit
 * and delete first run the same date test the editor runs on save. That test needs UserDefined1 to
 * equal the enterprise opening date and UserDefined2 to be after the ending date. A delete removes
 * a row from LocalTable only when CDZDataAccess.Delete returns true for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Opening
{
	public class FormCDZ1Lister : Controls.FormOpenningLister
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The same data-access instance serves both refresh and delete.
		/// </summary>
		private readonly CDZDataAccess goCDZDataAccess = new CDZDataAccess();

		public FormCDZ1Lister()
		{
			InitializeComponent();
		}

		public FormCDZ1Lister(bool pb_CheckDetailMost, bool pb_WithoutParent, object poUserDefine1, object poUserDefined2, object poUserDefined3) : base( pb_CheckDetailMost,  pb_WithoutParent, poUserDefine1, poUserDefined2, poUserDefined3)
		{
			InitializeComponent();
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
			this.SuspendLayout();
			// 
			// ClientSize
			// 
			ClientSize = new System.Drawing.Size(794, 528);
			this.Name = "FormCDZ1Lister";
			Text = "FormCDZ1Lister";
			this.TextStringID = 700;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		protected override void OnGenerateColumns()
		{
			// The column names are those the editor writes into each row, so a row saved there
			// shows in these columns without a reload. Each caption joins two text strings with a
			// dot.
			LocalColNames = new object[][] {
              new object[] { "ODZ1_TITEM_CODE", EZInstance.GetTextString(504, false) + "." + EZInstance.GetTextString(644, true), "System.String", null, false, 60 },
              new object[] { "TIT_CODE", EZInstance.GetTextString(504, false) + "."+ EZInstance.GetTextString(1184, true), "System.String", null, false, 250 },
              new object[] { "CJO_CODE", EZInstance.GetTextString(913, false) + "." + EZInstance.GetTextString(644, true), "System.String", null, false, 80 },
              new object[] { "CDZ___CJO_LIBELLE", EZInstance.GetTextString(913, false) + "."+ EZInstance.GetTextString(1184, true), "System.String", null, false, 250 },
              new object[] { "ODZ1_TIERS_ZK_CODE", EZInstance.GetTextString(913, false) + "."+ EZInstance.GetTextString(334, true), "System.String", null, false, 40 },
              new object[] { "ODZ1_TIERS_CODE", EZInstance.GetTextString(463, false) + "." + EZInstance.GetTextString(644, true), "System.String", null, false, 80 },
              new object[] { "TIE_CODE", EZInstance.GetTextString(463, false) + "."+ EZInstance.GetTextString(1184, true), "System.String", null, false, 250 },
              new object[] { "ODZ1_Amount2", EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(335, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity, false, 90 },
              new object[] { "ODZ1_Amount1", EZInstance.GetTextString(989, false) + "."+ EZInstance.GetTextString(337, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 }
            };

			base.OnGenerateColumns();
		}

		protected override void OnRefresh()
		{
			if (LocalParentRow == null)
			{
				// The date passed is UserDefined1 minus one day, which matches the CDZ___DTE value
				// the editor stores. For example, the first day of a month selects rows dated the
				// last day of the previous month.
				LocalTable = goCDZDataAccess.GetDataTable(EZInstance.Subsidiary, System.Convert.ToDateTime(UserDefined1).AddDays(-1), UserDefined3);
			}
			else
			{
				LocalTable = goCDZDataAccess.GetDataTable(EZInstance.Subsidiary, System.Convert.ToDateTime(UserDefined1).AddDays(-1), UserDefined3);
			}
			
			base.OnRefresh();
		}

		protected override void OnAdd()
		{
			// If the date test fails, message 26 is shown and no editor is opened.
			if (System.Convert.ToDateTime(UserDefined1) != EZInstance.OpeningDateOfEnterprise || System.Convert.ToDateTime(UserDefined2) < EZInstance.OpeningDateOfEnterprise || System.Convert.ToDateTime(UserDefined2) <= EZInstance.EndingDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			// The editor gets the same three values, so its own date test, the date it stores and
			// the ODZ1_GUID it writes all match this list.
			LocalFormEditor = new FormCDZ1Editor(UserDefined1, UserDefined2, UserDefined3);
            
            base.OnAdd();
		}

		protected override void OnEdit()
		{
			if (System.Convert.ToDateTime(UserDefined1) != EZInstance.OpeningDateOfEnterprise || System.Convert.ToDateTime(UserDefined2) < EZInstance.OpeningDateOfEnterprise || System.Convert.ToDateTime(UserDefined2) <= EZInstance.EndingDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}

			LocalFormEditor = new FormCDZ1Editor(UserDefined1, UserDefined2, UserDefined3);
			
			base.OnEdit();
		}

		protected override void OnDelete()
		{
			if (System.Convert.ToDateTime(UserDefined1) != EZInstance.OpeningDateOfEnterprise || System.Convert.ToDateTime(UserDefined2) < EZInstance.OpeningDateOfEnterprise || System.Convert.ToDateTime(UserDefined2) <= EZInstance.EndingDateOfEnterprise)
			{
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
			}

			// With no current row the method returns before asking for confirmation.
			if (DataGridBrowser.CurrentRow == null)
			{
				return;
			}
				
			// Any answer other than Yes cancels the delete.
			if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}

            // When rows are selected, each selected row is deleted by its CDZ___NUM. Otherwise
            // only the current row is deleted.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count != 0)
            {
                foreach (DataGridViewRow oDataGridViewRow in DataGridBrowser.SelectedRows)
                {
                    // The grid item is a DataRowView, and its Row is the row inside LocalTable, so
                    // the same object can be removed from the table.
                    DataRow oDataRow = ((DataRowView)oDataGridViewRow.DataBoundItem).Row;
                    // A row whose Delete returns false stays in the table and in the grid.
                    if (goCDZDataAccess.Delete(oDataRow["CDZ___NUM"]))
                        LocalTable.Rows.Remove(oDataRow);
                }
            }
            else
            {
                DataRow oDataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

                if (goCDZDataAccess.Delete(oDataRow["CDZ___NUM"]))
                    LocalTable.Rows.Remove(oDataRow);
            }

			// AcceptChanges runs after the removals and leaves LocalTable with no pending changes.
			LocalTable.AcceptChanges();
		}
	}
}
