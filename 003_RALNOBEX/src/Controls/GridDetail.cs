/*
 * Detail-entry grid that turns certain keys into events for the host form and lets code move the
 * current cell by setting UserMoveNextCell. Validating runs first, and the current cell, if it is
 * one of four search or numeric cell types, must report CheckMovable. If both hold, ProcessCmdKey
 * raises events for Enter on the bottom-right cell, on the bottom-left cell or in the last visible
 * column, and for F8 and Insert. Delete clears the bound DataRow value of the current column
 * rather than removing a row. Setting FirstColumnIndex to -1 turns this key handling off.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
 
namespace RALNOBEX.Controls
{
    [DefaultEvent("NewRowAdded")]
    public class GridDetail: GridControl
    {
        /// <summary>
        /// Targets for UserMoveNextCell; DeleteCurrentRow also deletes the bound row after moving
        /// up.
        /// </summary>
        public enum MoveNextType
        {
            NoMovable = 0,
            FirstCell = 1,
            PreviousCell = 2,
            NextCell = 3,
            LastCell = 4,
            FirstCellNextRow = 5,
            LastCellPrevioucRow = 6,
            NextRow = 7,
            PreviousRow = 8,
            DeleteCurrentRow = 9
        }

        /// <summary>
        /// Column that counts as the bottom-left cell for Enter; -1 disables the custom keys.
        /// </summary>
        private int _FirstColumnIndex = 0;
        /// <summary>
        /// Backing delegates for the explicit events below; each On... method raises its event only
        /// when handlers are attached.
        /// </summary>
        private EventHandler _CellBottomRightLeavedEvent;
        private EventHandler _CurrentRowsRemovedEvent;
        private EventHandler _CellBottomLeftLeavedEvent;
        private EventHandler _CellRightLeavedEvent;
		private EventHandler _InsertDataRowEvent;

        public GridDetail()
            : base()
        {
            // The grid itself neither creates columns nor adds or deletes rows; Insert and F8 only
            // raise events.
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        public event EventHandler CellBottomRightLeaved
        {
            add
            {
                _CellBottomRightLeavedEvent += value;
            }
            remove
            {
                _CellBottomRightLeavedEvent -= value;
            }
        }

        public event EventHandler CurrentRowsRemoved
        {
            add
            {
                _CurrentRowsRemovedEvent += value;
            }

            remove
            {
                _CurrentRowsRemovedEvent -= value;
            }
        }

        public event EventHandler CellBottomLeftLeaved
        {
            add
            {
                _CellBottomLeftLeavedEvent += value;
            }

            remove
            {
                _CellBottomLeftLeavedEvent -= value;
            }
        }

        public event EventHandler CellRightLeaved
        {
            add
            {
                _CellRightLeavedEvent += value;
            }
            remove
            {
                _CellRightLeavedEvent -= value;
            }
        }

        public event EventHandler InsertDataRow
        {
            add
            {
                _InsertDataRowEvent += value;
            }
            remove
            {
                _InsertDataRowEvent -= value;
            }
        }
        /// <summary>
        /// True only on the last row when the column equals FirstColumnIndex, which need not be the
        /// first visible column; false without a current cell or with a negative index.
        /// </summary>
        private bool IsInFirstLeftCell()
        {
            if (CurrentCell == null || CurrentCell.RowIndex < 0 || CurrentCell.ColumnIndex < 0)
            {
                return false;
            }
            
            if (CurrentCell.RowIndex == Rows.Count - 1 && CurrentCell.ColumnIndex == FirstColumnIndex)
            {
                return true;
            }
            
            return false;
        } 

        /// <summary>
        /// True only on the last row in the highest-indexed visible column.
        /// </summary>
        private bool IsInLastRightCell()
        {
            if (CurrentCell == null || CurrentCell.RowIndex < 0 || CurrentCell.ColumnIndex < 0)
            {
                return false;
            }
            
            if (CurrentCell.RowIndex == Rows.Count - 1 && CurrentCell.ColumnIndex == GetLastColumnIndex())
            {
                return true;
            }
            
            return false;
        }
        
        /// <summary>
        /// Any row in the last visible column; ProcessCmdKey tests it after IsInLastRightCell, so
        /// it only catches rows above the last.
        /// </summary>
        private bool IsInLastRightColumn()
        {
            if (CurrentCell == null || CurrentCell.RowIndex < 0 || CurrentCell.ColumnIndex < 0)
            {
                return false;
            }
            
            if (CurrentCell.ColumnIndex == GetLastColumnIndex())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Highest Index among visible columns, going by Index rather than DisplayIndex: visible 0,
        /// 2 and 5 give 5, and no visible column gives 0.
        /// </summary>
        private int GetLastColumnIndex()
        {
            int idx = 0;
            foreach (DataGridViewColumn col in Columns)
            {
                if (col.Visible && col.Index > idx)
                {
                    idx = col.Index;
                }
            }

            return idx;
        }

        /// <summary>
        /// Starts at the last visible column and walks down to the lowest visible one: visible 2
        /// and 5 give 2, and no visible column gives 0.
        /// </summary>
        private int GetFirstColumnIndex()
        {
            int idx = GetLastColumnIndex();
            foreach (DataGridViewColumn col in Columns)
            {
                if (col.Visible && col.Index < idx)
                {
                    idx = col.Index;
                }
            }

            return idx;
        }
        /// <summary>
        /// -1 makes ProcessCmdKey pass every key straight to the base grid; any other value is only
        /// compared with the current column on the last row.
        /// </summary>
        [DefaultValue(0)]
        [Description("The first column index that enter to fire a user's method.")]
        public int FirstColumnIndex
        {
            get { return _FirstColumnIndex; }
            set { _FirstColumnIndex = value; }
        }

        protected void OnCellBottomLeftLeaved(EventArgs e)
        {
            if (_CellBottomLeftLeavedEvent != null)
            {
                _CellBottomLeftLeavedEvent(this, e);
            }
        }

        protected void OnCellBottomRightLeaved(EventArgs e)
        {
            if (_CellBottomRightLeavedEvent != null)
            {
                _CellBottomRightLeavedEvent(this, e);
            }
        }

        protected void OnCellRightLeaved(EventArgs e)
        {
            if (_CellRightLeavedEvent != null)
            {
                _CellRightLeavedEvent(this, e);
            }
        }

        protected void OnCurrentRowsRemoved(EventArgs e)
        {
            // CurrentSelectionRows is non-null only when rows are selected or a current cell
            // exists outside edit mode.
            if (_CurrentRowsRemovedEvent != null && CurrentSelectionRows != null)
            {
                _CurrentRowsRemovedEvent(this, e);
            }
        }

        protected void OnInsertDataRow(EventArgs e)
        {
            if (_InsertDataRowEvent != null)
            {
                _InsertDataRowEvent(this, e);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (FirstColumnIndex == -1)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // Bottom-right is tested first because that cell also lies in the last column; when a
            // gate fails, no event is raised and Enter gets the base handling.
            if (keyData == Keys.Return)
            {
                if (IsInLastRightCell())
                {
                    OnValidating(new CancelEventArgs());
                    // Validating is raised before CheckMovable is read. A cell that is not a
                    // SearchCell, SearchLotNumberCell, SearchCustomCell or NumericCell passes all
                    // four tests; one of them passes only when its CheckMovable is true. The same
                    // gate guards every event below.
                    if (!(CurrentCell is Controls.ChildGridControls.SearchCell) || (CurrentCell as Controls.ChildGridControls.SearchCell).CheckMovable)
                    {
                        if (!(CurrentCell is Controls.ChildGridControls.SearchLotNumberCell) || (CurrentCell as Controls.ChildGridControls.SearchLotNumberCell).CheckMovable)
                        {
                            if (!(CurrentCell is Controls.ChildGridControls.SearchCustomCell) || (CurrentCell as Controls.ChildGridControls.SearchCustomCell).CheckMovable)
                            {
                                if (!(CurrentCell is Controls.ChildGridControls.NumericCell) || (CurrentCell as Controls.ChildGridControls.NumericCell).CheckMovable)
                                {
                                    // EndEdit commits the value before handlers run.
                                    // CellRightLeaved then CellBottomRightLeaved is raised, and
                                    // true keeps the base grid from moving the cell.
                                    EndEdit();
                                    OnCellRightLeaved(new EventArgs());
                                    OnCellBottomRightLeaved(new EventArgs());
                                    return true;
                                }
                            }
                        }
                    }
                }
                else if (IsInFirstLeftCell())
                {
                    OnValidating(new CancelEventArgs());
                    if (!(CurrentCell is Controls.ChildGridControls.SearchCell) || (CurrentCell as Controls.ChildGridControls.SearchCell).CheckMovable)
                    {
                        if (!(CurrentCell is Controls.ChildGridControls.SearchLotNumberCell) || (CurrentCell as Controls.ChildGridControls.SearchLotNumberCell).CheckMovable)
                        {
                            if (!(CurrentCell is Controls.ChildGridControls.SearchCustomCell) || (CurrentCell as Controls.ChildGridControls.SearchCustomCell).CheckMovable)
                            {
                                if (!(CurrentCell is Controls.ChildGridControls.NumericCell) || (CurrentCell as Controls.ChildGridControls.NumericCell).CheckMovable)
                                {
                                    // No EndEdit here; only CellBottomLeftLeaved is raised and
                                    // Enter is consumed.
                                    OnCellBottomLeftLeaved(new EventArgs());
                                    return true;
                                }
                            }
                        }
                    }
                }
                else if (IsInLastRightColumn())
                {
                    OnValidating(new CancelEventArgs());
                    if (!(CurrentCell is Controls.ChildGridControls.SearchCell) || (CurrentCell as Controls.ChildGridControls.SearchCell).CheckMovable)
                    {
                        if (!(CurrentCell is Controls.ChildGridControls.SearchLotNumberCell) || (CurrentCell as Controls.ChildGridControls.SearchLotNumberCell).CheckMovable)
                        {
                            if (!(CurrentCell is Controls.ChildGridControls.SearchCustomCell) || (CurrentCell as Controls.ChildGridControls.SearchCustomCell).CheckMovable)
                            {
                                if (!(CurrentCell is Controls.ChildGridControls.NumericCell) || (CurrentCell as Controls.ChildGridControls.NumericCell).CheckMovable)
                                {

                                    // On rows above the last, only CellRightLeaved is raised and
                                    // Enter is consumed.
                                    OnCellRightLeaved(new EventArgs());
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            else if (keyData == Keys.F8) 		
            {
                // After raising CurrentRowsRemoved this does not return, so F8 still reaches the
                // base grid.
                OnValidating(new CancelEventArgs());
                if (!(CurrentCell is Controls.ChildGridControls.SearchCell) || (CurrentCell as Controls.ChildGridControls.SearchCell).CheckMovable)
                {
                    if (!(CurrentCell is Controls.ChildGridControls.SearchLotNumberCell) || (CurrentCell as Controls.ChildGridControls.SearchLotNumberCell).CheckMovable)
                    {
                        if (!(CurrentCell is Controls.ChildGridControls.SearchCustomCell) || (CurrentCell as Controls.ChildGridControls.SearchCustomCell).CheckMovable)
                        {
                            if (!(CurrentCell is Controls.ChildGridControls.NumericCell) || (CurrentCell as Controls.ChildGridControls.NumericCell).CheckMovable)
                            {
                                OnCurrentRowsRemoved(new EventArgs());
                            }
                        }
                    }
                }
            }
            else if (keyData == Keys.Insert)
            {
                
                // Needs a cell outside edit mode, at least two rows and a current row that is not
                // the last: with 3 rows, row 1 raises the event and row 2 does not.
                if (CurrentCell != null && CurrentCell.IsInEditMode == false && Rows.Count > 1 && CurrentCell.RowIndex < (Rows.Count -1))
                {

                    OnValidating(new CancelEventArgs());
                    if (!(CurrentCell is Controls.ChildGridControls.SearchCell) || (CurrentCell as Controls.ChildGridControls.SearchCell).CheckMovable)
                    {
                        if (!(CurrentCell is Controls.ChildGridControls.SearchLotNumberCell) || (CurrentCell as Controls.ChildGridControls.SearchLotNumberCell).CheckMovable)
                        {
                            if (!(CurrentCell is Controls.ChildGridControls.SearchCustomCell) || (CurrentCell as Controls.ChildGridControls.SearchCustomCell).CheckMovable)
                            {
                                if (!(CurrentCell is Controls.ChildGridControls.NumericCell) || (CurrentCell as Controls.ChildGridControls.NumericCell).CheckMovable)
                                {
                                    OnInsertDataRow(new EventArgs());
                                }
                            }
                        }
                    }
                }
            }
            else if (keyData == Keys.Delete)
            { 
                //校验单元格是否处于编辑状态,可读状态
                if (CurrentCell != null && CurrentCell.IsInEditMode == false && CurrentCell.ReadOnly == false)
                {
                    // Only cells bound through a DataRowView are cleared; the row itself stays.
                    if (CurrentRow != null && CurrentRow.DataBoundItem != null)
                    {
                        DataRow rowSel = ((DataRowView)CurrentRow.DataBoundItem).Row;
                        // The branch follows the run-time type name of the value now in the row,
                        // not the column type. A number or Boolean becomes 0 and the editor opens,
                        // and a string becomes empty. Anything else, including a value already
                        // DBNull ("System.DBNull"), becomes DBNull.
                        if (rowSel != null && !string.IsNullOrEmpty(Columns[CurrentCell.ColumnIndex].DataPropertyName))
                        { 
                            //单元格类型判断

                            if (rowSel[Columns[CurrentCell.ColumnIndex].DataPropertyName].GetType().ToString() == "System.Int16"
                               || rowSel[Columns[CurrentCell.ColumnIndex].DataPropertyName].GetType().ToString() == "System.Int32"
                               || rowSel[Columns[CurrentCell.ColumnIndex].DataPropertyName].GetType().ToString() == "System.Int64"
                               || rowSel[Columns[CurrentCell.ColumnIndex].DataPropertyName].GetType().ToString() == "System.Boolean"
                               || rowSel[Columns[CurrentCell.ColumnIndex].DataPropertyName].GetType().ToString() == "System.Double"
                               || rowSel[Columns[CurrentCell.ColumnIndex].DataPropertyName].GetType().ToString() == "System.Int64")
                            {
                                rowSel[Columns[CurrentCell.ColumnIndex].DataPropertyName] = 0;

                                BeginEdit(false);
                                
                            }
                            else if (rowSel[Columns[CurrentCell.ColumnIndex].DataPropertyName].GetType().ToString() == "System.String")
                            {
                                //自定义Cell,空
                                if (!(Columns[CurrentCell.ColumnIndex] is Controls.ChildGridControls.OptionColumn))
                                {
                                    // Cells in an OptionColumn keep their string value.
                                    rowSel[Columns[CurrentCell.ColumnIndex].DataPropertyName] = string.Empty;
                                    // Queues End and then Shift+Home to the focused control,
                                    // selecting its text.
                                    SendKeys.Send("{End}"); //结尾
                                    SendKeys.Send("+{Home}"); //选择光标之间字符串
                                }
                            }
                            else
                            {
                                rowSel[Columns[CurrentCell.ColumnIndex].DataPropertyName] = DBNull.Value;
                            }
                            // Commits the change on the DataRow; the Delete key then still goes to
                            // the base grid.
                            rowSel.EndEdit();
                        }
                    }
                }
            }
            else if (keyData == (Keys.Space | Keys.Control))
            {
                //校验单元格是否处于编辑状态,可读状态
                if (CurrentCell != null && CurrentCell.IsInEditMode == false && CurrentCell.ReadOnly == false)
                {
                    // Opens the editor without selecting all its content.
                    BeginEdit(false);
                } 
            }
            // Every key not consumed above, including F8, Insert, Delete and Ctrl+Space after
            // their work, gets the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns the SelectedRows collection when any row is selected. Otherwise it returns
        /// CurrentRow if a current cell exists outside edit mode, else null. The type is object, so
        /// callers must check which they got.
        /// </summary>
        [Browsable(false)]
        public object CurrentSelectionRows
        {
            get
            {
                if (SelectedRows.Count > 0)
                {
                    return SelectedRows; 
                }
                else if (Rows.Count > 0)
                {
                    if (CurrentCell != null && CurrentCell.RowIndex >= 0 && CurrentCell.ColumnIndex >= 0 && CurrentCell.IsInEditMode == false)
                    {
                        return CurrentRow;
                    }
                }

                return null;
            }
        }
        /// <summary>
        /// Write-only: assigning a value moves the current cell relative to where it is now.
        /// </summary>
        public MoveNextType UserMoveNextCell
        {
            set
            {
                // Nothing happens unless there is a current cell on a row bound to a data item.
                if (Columns.Count < 0 || Rows.Count < 0 || CurrentCell == null || CurrentRow == null || CurrentRow.DataBoundItem == null)
                {
                    return ;
                }

                switch (value)
                {
                    case MoveNextType.FirstCell:

                        // Uses the lowest visible column, not FirstColumnIndex.
                        CurrentCell = this[GetFirstColumnIndex(), CurrentCell.RowIndex];

                        break;
                    case MoveNextType.PreviousCell:

                        // With visible columns 0, 2 and 5, current 5 gives 2; current 0 stays 0.
                        CurrentCell = this[GetPreviousColumnIndex(CurrentCell.ColumnIndex), CurrentRow.Index];
                        break;
                    case MoveNextType.NextCell:
                        {
                            // With visible columns 0, 2 and 5, current 0 gives 2; current 5 stays
                            // 5.
                            CurrentCell = this[GetNextColumnIndex(CurrentCell.ColumnIndex), CurrentRow.Index];
                        } 

                        break;

                    case MoveNextType.LastCell:
                        {
                            CurrentCell = this[GetLastColumnIndex(), CurrentRow.Index];
                        } 

                        break;

                    case MoveNextType.FirstCellNextRow:

                        // On the last row the cell does not move.
                        if (Rows.Count > (CurrentCell.RowIndex + 1))
                        {
                            CurrentCell = this[GetFirstColumnIndex(), CurrentCell.RowIndex + 1];
                        }

                        break;
                    case MoveNextType.LastCellPrevioucRow:

                        // On the first row the cell does not move.
                        if (CurrentCell.RowIndex >= 1)
                        {

                            CurrentCell = this[GetLastColumnIndex(), CurrentCell.RowIndex - 1];
                        }

                        break;

                    case MoveNextType.PreviousRow:

                        if (CurrentCell.RowIndex >= 1)
                        {
                            CurrentCell = this[CurrentCell.ColumnIndex, CurrentCell.RowIndex - 1];
                        }

                        break;
                    case MoveNextType.NextRow:

                        if (Rows.Count > (CurrentCell.RowIndex + 1))
                        {
                            CurrentCell = this[CurrentCell.ColumnIndex, CurrentCell.RowIndex + 1];
                        }

                        break;
                    case MoveNextType.DeleteCurrentRow:
                        { 
                            // The DataRow is taken before the cell moves, so the deleted row is
                            // the one that was current. On row 0 the cell does not move first.
                            DataRow rowSel = ((DataRowView)CurrentRow.DataBoundItem).Row;
                            if (CurrentCell.RowIndex > 0)
                            {
                                CurrentCell = this[GetFirstColumnIndex(), CurrentCell.RowIndex - 1];
                            } 
                            rowSel.Delete(); 
                        }

                        break;
                    case MoveNextType.NoMovable:
                        break;
                }
            }
        }
        //询问上一个单元格列
        private int GetPreviousColumnIndex(int columnIndex)
        {
            // Largest visible Index below columnIndex, floored at the first visible column.
            int idx = GetFirstColumnIndex();
            foreach (DataGridViewColumn col in Columns)
            {
                if (col.Visible && col.Index < columnIndex && col.Index > idx)
                {
                    idx = col.Index;
                }
            }

            return idx;
        }

        //询问下一个单元格列
        private int GetNextColumnIndex(int columnIndex)
        {
            // Smallest visible Index above columnIndex, capped at the last visible column.
            int idx = GetLastColumnIndex();
            foreach (DataGridViewColumn col in Columns)
            {
                if (col.Visible && col.Index > columnIndex && col.Index < idx)
                {
                    idx = col.Index;
                }
            }

            return idx;
        }
    }
}
