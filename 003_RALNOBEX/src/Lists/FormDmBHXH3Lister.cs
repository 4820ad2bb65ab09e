/*
 * Lists one table's records for the current subsidiary in a grid and routes add, edit and delete.
 * OnRefresh fills LocalTable through the BHXHdt data access object. OnGenerateColumns hands the
 * base lister its column descriptors. OnAdd and OnEdit give the base class a fresh
 * FormDmBHXH3Editor before calling it. OnDelete removes a record from the store and from
 * LocalTable only when its Date is later than EZInstance.EndingDateOfEnterprise.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;
using System.Drawing;
using RALNOBEX.Controls;
namespace RALNOBEX.Lists
{
	/// <summary>
	/// Summary description for FormDmBHXH3.
	/// </summary>
	public class FormDmBHXH3Lister : FormOpenningLister
	{	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// One data access instance serves both loading in OnRefresh and deleting in OnDelete for
		/// the life of the form.
		/// </summary>
		private DmBHXHDataAccess BHXHdt = new DmBHXHDataAccess();
		#region Khoi tao
		public FormDmBHXH3Lister()
		{
			InitializeComponent();
		}
        public FormDmBHXH3Lister(bool pb_CheckDetailMost, bool pb_WithoutParent)
            : base(pb_CheckDetailMost, pb_WithoutParent)
		{
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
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
		#region Component Designer generated code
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
			this.Text = "FormDmBHXH3Lister";
			this.TextStringID = 2210;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
		#region OnGenerateColumns
		protected override void OnGenerateColumns()
		{
			// Each entry is field name, header text, alignment and a trailing null. Most headers
			// join two text strings with GlobalVariables.SpecialSeperator. The array is set before
			// base.OnGenerateColumns is called.
			LocalColNames = new object[][]
							{
                                new object[] {GlobalVariables.FieldNames.Date, EZInstance.GetTextString(284, true), GlobalVariables.Alignment.Center, null},
                                new object[] {GlobalVariables.FieldNames.ItemCode, EZInstance.GetTextString((int)SpecialTextID.Equipments,false)+GlobalVariables.SpecialSeperator+EZInstance.GetTextString((int)SpecialTextID.Ma,true),GlobalVariables.Alignment.Left, null},
                                new object[] {GlobalVariables.FieldNames.ItemDescription, EZInstance.GetTextString((int)SpecialTextID.Equipments,false)+GlobalVariables.SpecialSeperator+EZInstance.GetTextString((int)SpecialTextID.Ten,true),GlobalVariables.Alignment.Left, null},
                                new object[] {GlobalVariables.FieldNames.FieldCode, EZInstance.GetTextString((int)SpecialTextID.Equipments,false)+GlobalVariables.SpecialSeperator+EZInstance.GetTextString((int)SpecialTextID.LoaiDoiTuong,true),GlobalVariables.Alignment.Left, null},
								new object[] {GlobalVariables.FieldNames.FieldDate7, EZInstance.GetTextString(2117, true),GlobalVariables.Alignment.Left, null},
                                new object[] {GlobalVariables.FieldNames.FieldText1, EZInstance.GetTextString(1225, true),GlobalVariables.Alignment.Left, null}
							};
            
			base.OnGenerateColumns();
		}
		#endregion
		#region OnRefresh
		protected override void OnRefresh()
		{
			// Loads only rows for EZInstance.Subsidiary, further filtered by
			// GlobalVariables.InUsed.Enable. base.OnRefresh is called after LocalTable has been
			// replaced.
			LocalTable = BHXHdt.GetDataTable(EZInstance.Subsidiary,GlobalVariables.InUsed.Enable);
			base.OnRefresh();
		}
		#endregion
		#region OnAdd
		protected override void OnAdd()
		{
			// A new editor is created for each add and assigned before base.OnAdd is called.
			LocalFormEditor = new FormDmBHXH3Editor();
			base.OnAdd();
		}
		#endregion
		#region OnEdit
		protected override void OnEdit()
		{
			// As with add, a fresh editor is assigned before base.OnEdit, so no control values
			// carry over from an earlier use.
			LocalFormEditor = new FormDmBHXH3Editor();
			base.OnEdit();
		}
		#endregion
		#region OnDelete
		protected override void OnDelete()
		{
			// A current row is required even when several rows are selected.
			if (DataGridBrowser.CurrentRow == null) return;
			// Nothing is deleted unless the user answers Yes.
			if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			// With a selection, each selected row is tried in turn. Rows dated on or before the
			// closing date are skipped with no message, and a row stays in LocalTable when Delete
			// returns false.
			if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
			{
				foreach (DataGridViewRow rowSelected in DataGridBrowser.SelectedRows)
				{
					DataRow row = ((DataRowView)rowSelected.DataBoundItem).Row;
                    if ((DateTime)row[GlobalVariables.FieldNames.Date] > EZInstance.EndingDateOfEnterprise)
                        if (BHXHdt.Delete(row[GlobalVariables.FieldNames.OrderMaster]))
                            LocalTable.Rows.Remove(row);
				}
			}
			else
			{
				DataRow row = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                // With no selection, only the current row is handled. A date on or before the
                // closing date is reported as an error, not skipped silently.
                if ((DateTime)row[GlobalVariables.FieldNames.Date] <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(EZInstance.GetTextString((int)SpecialTextID.NgayKhongHopLe), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
				if (BHXHdt.Delete(row[GlobalVariables.FieldNames.OrderMaster]))
					LocalTable.Rows.Remove(row);
			}

			// Reached on both branches once deletion has been attempted, marking the table's
			// remaining rows unchanged.
			LocalTable.AcceptChanges(); 
		}
		#endregion
	}
}
