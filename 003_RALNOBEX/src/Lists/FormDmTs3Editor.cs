/*
 * Edits the detail lines of the current list record in a grid. OnShow loads the lines into
 * detailTable and binds them, and OnSave writes the same table back under the same key, so OnShow
 * must run before any grid event or save. The edit handlers recompute each line's amount, and the
 * cell-leave handlers decide whether the grid moves on, wraps to a newly appended row or drops an
 * empty row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmTs3Editor : Controls.FormListEditor
    {
        /// <summary>
        /// One data-access instance serves both the load in OnShow and the save in OnSave.
        /// </summary>
        NorvaVel.DmTsDataAccess dmtsDataAccess = new NorvaVel.DmTsDataAccess();
        /// <summary>
        /// Null until OnShow runs; IsLastRowReached and OnSave both depend on it being loaded.
        /// </summary>
        DataTable detailTable;

        public FormDmTs3Editor()
        {
            InitializeComponent();
            AddTitleText = RALNOBEX.EZInstance.GetTextString(1228);
            EditTitleText = RALNOBEX.EZInstance.GetTextString(1228);
            dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(1229,true);
            dataGridViewTextBoxColumn4.HeaderText = EZInstance.GetTextString(606,true);
            dataGridViewTextBoxColumn5.HeaderText = EZInstance.GetTextString(334,true);
            numericGridColumn7.HeaderText = EZInstance.GetTextString(335,true);
            numericGridColumn8.HeaderText = EZInstance.GetTextString(336,true);
            numericGridColumn9.HeaderText = EZInstance.GetTextString(337,true);
        }

        private void gridDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // In the designer's column order, indexes 3 and 4 are So_Luong and Don_Gia_NT, so only
            // a change to quantity or price recomputes the amount.
            if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                DataRow curr = ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row;
                if (curr["So_Luong"] != DBNull.Value && curr["Don_Gia_NT"] != DBNull.Value)
                {
                    // For example, So_Luong 3 and Don_Gia_NT 2.5 set Thanh_Tien to 7.5; the column
                    // for this value is read-only, so this is the only place it changes.
                    curr["Thanh_Tien"] = (decimal)curr["So_Luong"] * (decimal)curr["Don_Gia_NT"];
                    gridDetail.Refresh();
                }
            }
        }

        private void grid_CellRightLeaved(object sender, EventArgs e)
        {
            // IsLastRowReached may append a row. When it does, the grid jumps to the first cell,
            // which is now on that new row.
            if (IsLastRowReached())
                gridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            else
                gridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
        }

        private void grid_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            // Keeps the row when it is the only row, when it already has a Ma_Tro, or when the
            // active editor holds text; otherwise the grid is asked to remove the blank row.
            if (gridDetail.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row["Ma_Tro"].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
                gridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
            else
                gridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
        }

        private void gridDetail_CurrentRowsRemoved(object sender, EventArgs e)
        {
            OnDetailDelete();
        }

        private bool IsLastRowReached()
        {
            // Returns true only after appending a row: the current row must be the last one and
            // must have a non-zero quantity. For example, with two rows, index 1 and So_Luong 5, a
            // third row is added.
            if (gridDetail.CurrentRow == null || gridDetail.CurrentRow.DataBoundItem == null)
                return false;

            DataRow curr = ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row;
            if (curr["So_Luong"] == DBNull.Value || (decimal)curr["So_Luong"] == 0)
                return false;
            if (gridDetail.CurrentRow.Index != gridDetail.Rows.Count - 1)
                return false;

            // Commits the pending edit before the table changes.
            gridDetail.EndEdit();
            DataRow newrow = detailTable.NewRow();
            newrow["STT_Rec"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            newrow["So_Luong"] = 0;
            newrow["Don_Gia_NT"] = 0;
            newrow["Thanh_Tien"] = 0;
            detailTable.Rows.Add(newrow);

            BindingSource bindingSrc = gridDetail.DataSource as BindingSource;
            // Moves the binding to the new row by its key so that the grid's current row follows
            // it.
            bindingSrc.Position = bindingSrc.Find("STT_Rec", newrow["STT_Rec"]);
            return true;
        }

        public override void OnShow()
        {
            detailTable = dmtsDataAccess.GetDetailTable3((object)LocalCurrentRow[LocalFormLister.LocalKeyField].ToString());
            gridDetail.DataSource = new BindingSource((object)detailTable, detailTable.TableName);

            // The grid does not let users add rows, so an empty table is seeded with one
            // zero-valued line to edit.
            if (detailTable.Rows.Count == 0)
            {
                DataRow newrow = detailTable.NewRow();
                newrow["STT_Rec"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                newrow["So_Luong"] = 0;
                newrow["Don_Gia_NT"] = 0;
                newrow["Thanh_Tien"] = 0;
                detailTable.Rows.Add(newrow);
            }
        }

        public void OnDetailDelete()
        {
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            gridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
        }

        public override bool OnSave()
        {
            // Returns true whatever the save does, so a failure can only surface as an exception
            // from Save3.
            dmtsDataAccess.Save3(LocalCurrentRow[LocalFormLister.LocalKeyField], detailTable);
            return true;
        }
    }
}
