/*
 * Edits the detail rows of one master record in a grid. OnShow loads a DataTable for the master's
 * key field, binds it through a BindingSource and adds one blank row if the table is empty. The
 * grid's leave and remove events set grdDetail.UserMoveNextCell to tell the grid whether to append
 * a row, move on, or delete the current row. OnSave writes the whole table back through
 * dmNvDataAccess under the same key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using RALNOBEX.Properties;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmNv0Editor : FormListEditor
    {
				public FormDmNv0Editor()
				{
					InitializeComponent();
					
					// This runs after InitializeComponent, so these text-table strings replace the
					// designer's header text; Environment.NewLine splits a header over two lines.
					colMa_Cn1.HeaderText = EZInstance.GetTextString(2184, false) + Environment.NewLine + EZInstance.GetTextString(2183, true);
					colNgay_Gr.HeaderText = EZInstance.GetTextString(2184, false) + Environment.NewLine + EZInstance.GetTextString(2100, true);
					colThang_Vt.HeaderText = EZInstance.GetTextString(2175, true);
					colTinh_Trang.HeaderText = EZInstance.GetTextString(1859, true);
					colGhi_Chu.HeaderText = EZInstance.GetTextString(2185, true);
					colNgay_Cr.HeaderText = EZInstance.GetTextString(2109, false) + Environment.NewLine + EZInstance.GetTextString(272, true);
					colNgay_Vt.HeaderText = EZInstance.GetTextString(2109, false) + Environment.NewLine + EZInstance.GetTextString(273, true);
				}

        /// <summary>
        /// Quản lý lên xuống
        /// </summary>
        private void grdDetail_CellRightLeaved(object sender, System.EventArgs e)
        {
            // When AddNewRowIfLast returns true, the BindingSource is already on the new row, so
            // FirstCell places the caret in that row.
            if (AddNewRowIfLast())
            {
                grdDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                grdDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        private void grdDetail_CellBottomLeftLeaved(object sender, System.EventArgs e)
        {
            // A lone row is never removed. Otherwise a row is kept if its stored Ma_Cn1 or the
            // active editor's not-yet-committed text is non-empty; only a fully blank row is
            // deleted.
            if (grdDetail.Rows.Count == 1)
            {
                grdDetail.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else if (!string.IsNullOrEmpty(((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row["Ma_Cn1"].ToString()))
            {
                grdDetail.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else if (!string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                grdDetail.UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else
            {
                grdDetail.UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        private void grdDetail_CurrentRowsRemoved(object sender, System.EventArgs e)
        {
            // Every removal request goes through the Yes/No confirmation.
            OnDetailDelete();
        }


        private bool AddNewRowIfLast()
        {
            if (grdDetail.CurrentRow == null || grdDetail.CurrentRow.DataBoundItem == null) return false;

            System.Data.DataRow curRow = ((System.Data.DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            // A row with an empty Ma_Cn1 never gets a successor, so at most one blank row trails
            // the grid.
            if (string.IsNullOrEmpty(curRow["Ma_Cn1"].ToString()))
            {
                return false;
            }

            if (grdDetail.CurrentRow.Index != grdDetail.Rows.Count - 1)
            {
                return false;
            }

            // Ends the pending cell edit so the typed value is committed before the table changes.
            grdDetail.EndEdit();

            DataRow newRow = detailTable.NewRow();
            // Ties the new detail row to the master record's key.
            newRow["Ma_Nv"] = LocalCurrentRow[LocalFormLister.LocalKeyField];
            newRow["User_Stt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            detailTable.Rows.Add(newRow);
            BindingSource bsc = grdDetail.DataSource as BindingSource;
            // The new row is found in the binding view by its User_Stt value, because its place in
            // the view need not match its place in the table.
            bsc.Position = bsc.Find("User_Stt", newRow["User_Stt"]);

            return true;
        }

		public override void OnShow()
		{
            Text = EZInstance.GetTextString(2182) + " :" + LocalCurrentRow["Ma_Nv"].ToString() + " -" + LocalCurrentRow["Ma_Cn1"].ToString()  + "-";
            // 
            // tạo bảng
            // 
            detailTable = dmNvDataAccess.GetDetailTable0(LocalCurrentRow[LocalFormLister.LocalKeyField].ToString());
            // Gán dữ liệu
            grdDetail.DataSource = new BindingSource(detailTable, detailTable.TableName);
            // An empty table gets one blank row so the grid always has a row to type into.
            if (detailTable.Rows.Count == 0)
            {
                DataRow newRow = detailTable.NewRow();
                newRow["User_Stt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                detailTable.Rows.Add(newRow);
            }
        }

        public void OnDetailDelete()
        {
			//Xoá dòng chi tiết
			if (System.Windows.Forms.MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}
			// If the user answers Yes, the grid deletes the current row.
			grdDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
        }

        public override bool OnSave()
		{
			// The whole detail table is handed over with the master key, and true is returned
			// whatever the save does.
			dmNvDataAccess.SaveDetailTable0(LocalCurrentRow[LocalFormLister.LocalKeyField], detailTable);
			return true;
		}
    }
}
