/*
 * Lists the records for the current subsidiary in a grid, with FormDmBHYTEditor as the editor for
 * both add and edit. OnRefresh fills LocalTable from the dmBHYTdt data access object, which
 * OnDelete also uses, while the editor saves through its own DmBHYTDataAccess instance.
 * OnGenerateColumns supplies eight column descriptors before calling the base. Deletion is limited
 * to records whose Date is later than EZInstance.EndingDateOfEnterprise, the same limit the editor
 * enforces when saving.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using NorvaVel;
using RALNOBEX.Controls;
namespace RALNOBEX.Lists
{
	/// <summary>
	/// Summary description for FormDmBHYT.
	/// </summary>
	public class FormDmBHYTLister : FormOpenningLister
	{	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Shared by OnRefresh and OnDelete for the life of the form.
		/// </summary>
		private DmBHYTDataAccess dmBHYTdt = new DmBHYTDataAccess();
		#region Khoi tao
		public FormDmBHYTLister()
		{
			InitializeComponent();
		}
        public FormDmBHYTLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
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
			// FormDmBHYTLister
			// 
			this.ClientSize = new System.Drawing.Size(794, 532);
			this.Name = "FormDmBHYTLister";
			this.Text = "FormDmBHYTLister";
			this.TextStringID = 2220;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
		#region OnGenerateColumns
		protected override void OnGenerateColumns()
		{
			// Each entry is field name, header text, alignment and a trailing null. Date,
			// FieldDate3 and FieldDate2 are centered and the rest left-aligned. Most headers join
			// two text strings with GlobalVariables.SpecialSeperator.
			LocalColNames = new object[][]
							{
								new object[] {GlobalVariables.FieldNames.ItemCode, EZInstance.GetTextString((int)SpecialTextID.Equipments,false)+GlobalVariables.SpecialSeperator+EZInstance.GetTextString((int)SpecialTextID.Ma,true),GlobalVariables.Alignment.Left, null},
                                new object[] {GlobalVariables.FieldNames.ItemDescription, EZInstance.GetTextString((int)SpecialTextID.Equipments,false)+GlobalVariables.SpecialSeperator+EZInstance.GetTextString((int)SpecialTextID.Ten,true),GlobalVariables.Alignment.Left, null},
								new object[] {GlobalVariables.FieldNames.FieldCode, EZInstance.GetTextString((int)SpecialTextID.Equipments,false)+GlobalVariables.SpecialSeperator+EZInstance.GetTextString((int)SpecialTextID.LoaiDoiTuong,true),GlobalVariables.Alignment.Left, null},
                                new object[] {GlobalVariables.FieldNames.Date, EZInstance.GetTextString((int)SpecialTextID.Ngay, false)+GlobalVariables.SpecialSeperator+EZInstance.GetTextString((int)SpecialTextID.Tu,true),GlobalVariables.Alignment.Center, null},
								new object[] {GlobalVariables.FieldNames.FieldText2, EZInstance.GetTextString((int)SpecialTextID.Ngay, false)+GlobalVariables.SpecialSeperator+EZInstance.GetTextString((int)SpecialTextID.So,true),GlobalVariables.Alignment.Left, null},
								new object[] {GlobalVariables.FieldNames.FieldDate3, EZInstance.GetTextString(2221, false)+GlobalVariables.SpecialSeperator+EZInstance.GetTextString((int)SpecialTextID.Den,true),GlobalVariables.Alignment.Center, null},
								new object[] {GlobalVariables.FieldNames.FieldDate2, EZInstance.GetTextString(2221, false)+GlobalVariables.SpecialSeperator+EZInstance.GetTextString(272,true),GlobalVariables.Alignment.Center, null},
                                new object[] {GlobalVariables.FieldNames.FieldText1, EZInstance.GetTextString(1225,true),GlobalVariables.Alignment.Left, null}
							};
			base.OnGenerateColumns();
		}
		#endregion
		#region OnRefresh
		protected override void OnRefresh()
		{
			// Unlike FormDmBHXH3Lister, no in-use flag is passed, so only the subsidiary filters
			// the rows. base.OnRefresh runs after LocalTable is replaced.
			LocalTable = dmBHYTdt.GetDataTable(EZInstance.Subsidiary);
			base.OnRefresh();
		}
		#endregion
		#region OnAdd
		protected override void OnAdd()
		{
			// A fresh editor for each add, assigned before base.OnAdd is called.
			LocalFormEditor = new FormDmBHYTEditor();
			base.OnAdd();
		}
		#endregion
		#region OnEdit
		protected override void OnEdit()
		{
			// Also a fresh editor, so values from an earlier add or edit do not carry over.
			LocalFormEditor = new FormDmBHYTEditor();
			base.OnEdit();
		}
		#endregion
		#region OnDelete
		protected override void OnDelete()
		{
			// A current row is required even when rows are selected.
			if(DataGridBrowser.CurrentRow==null) return;
			// Nothing is deleted unless the user answers Yes.
			if(MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,MessageBoxButtons.YesNo, MessageBoxIcon.Question)!= DialogResult.Yes) return;
			// With a selection, every selected row is tried. Rows dated on or before the closing
			// date are skipped without a message, and a row stays in LocalTable whenever Delete
			// returns false.
			if(DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 0)
			{
				foreach (DataGridViewRow rowSelected in DataGridBrowser.SelectedRows)
				{
					DataRow row = ((DataRowView)rowSelected.DataBoundItem).Row;
                    if ((DateTime)row[GlobalVariables.FieldNames.Date] > EZInstance.EndingDateOfEnterprise)
                        if (dmBHYTdt.Delete(row[GlobalVariables.FieldNames.OrderMaster]))
                            LocalTable.Rows.Remove(row);
				}
			}
			else
			{
				// With no selection, only the current row is considered.
				DataRow row=((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                // Here a locked date is reported as an error before any delete is attempted,
                // unlike the silent skip in the selection branch.
                if ((DateTime)row[GlobalVariables.FieldNames.Date] <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(EZInstance.GetTextString((int)SpecialTextID.NgayKhongHopLe), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
				// The row leaves LocalTable only if the store reports a successful delete.
				if (dmBHYTdt.Delete(row[GlobalVariables.FieldNames.OrderMaster]))
					LocalTable.Rows.Remove(row);
			}

			// Marks the remaining rows unchanged once deletion has been attempted.
			LocalTable.AcceptChanges(); 
		}
		#endregion
	}
}
