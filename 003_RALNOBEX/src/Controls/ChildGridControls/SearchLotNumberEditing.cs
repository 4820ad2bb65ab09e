/*
 * Adapts TextSearchLotNumber to the DataGridView editing-control contract. The grid assigns the
 * host grid and row index and reads the text as the formatted value. This class decides which keys
 * the control keeps and which the grid handles, and flags the cell dirty on every text change.
 * SearchLotNumberCell fills in the search settings before editing starts.
 */
using System;
using System.Windows.Forms;
using static RALNOBEX.EZInstance;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class SearchLotNumberEditing : TextSearchLotNumber, IDataGridViewEditingControl
    {
        private DataGridView dataGridViewControl;
        private int rowIndex;
        /// <summary>
        /// Set on each text change. The grid reads and resets it through
        /// EditingControlValueChanged.
        /// </summary>
        private bool valueChanged;

        public SearchLotNumberEditing()
        {
            
        }

        #region IDataGridViewEditingControl Members

        virtual public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridViewControl;
            }
            set
            {
                dataGridViewControl = value;
            }
        }

        virtual public object EditingControlFormattedValue
        {
            get
            {
                return Text;
            }
            // A non-string value throws InvalidCastException here; null clears the text.
            set
            {
                Text = (string)value;
            }
        }

        virtual public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }

        virtual public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }

        virtual public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        virtual public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // Text changes never make the grid move or resize the editing control.
                return false;
            }
        }

        virtual public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.BackColor = dataGridViewCellStyle.BackColor;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
        }

        /// <summary>
        /// Arrow keys stay with the text box while the caret can still move in that direction.
        /// Example: text "AB12" with the caret at 4, no selection and left-to-right layout. Right
        /// falls through to the final return, so the grid moves to the next cell if it wants the
        /// key. With the caret at 2, the control keeps Right.
        /// </summary>
        virtual public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Right:
                    TextSearchLotNumber ni = (this as TextSearchLotNumber);
                    if (ni != null)
                    {
                        if (((RightToLeft == RightToLeft.No) && ((ni.SelectionLength != 0) || (ni.SelectionStart != ni.Text.Length))) || ((RightToLeft == RightToLeft.Yes) && ((ni.SelectionLength != 0) || (ni.SelectionStart != 0))))
                            return true;
                    }
                    break;
                case Keys.Left:
                    TextSearchLotNumber iii = (this as TextSearchLotNumber);
                    if (iii != null)
                    {
                        if (((RightToLeft == RightToLeft.No) && ((iii.SelectionLength != 0) || (iii.SelectionStart != 0))) || ((RightToLeft == RightToLeft.Yes) && ((iii.SelectionLength != 0) || (iii.SelectionStart != iii.Text.Length))))
                            return true;
                    }
                    break;
                // Down, Up, Home, End, Delete, PageDown (Next) and PageUp (Prior) are always kept
                // by the control, so the grid does not act on them during editing.
                case (Keys.Down) :
                    return true;
                case (Keys.Up) :
                    return true;
                case (Keys.Home) :
                    return true;
                case (Keys.End) :
                    return true;
                case (Keys.Delete) :
                    return true;
                case (Keys.Next) :
                    return true;
                case (Keys.Prior) :
                    return true;
                default :
                    break;
            }
            // For any other key, the control takes it only when the grid does not want it.
            return !dataGridViewWantsInputKey;
        }

        virtual public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        virtual public void PrepareEditingControlForEdit(bool selectAll)
        {
            // Only the font is set from the grid; selectAll is not used, so the current selection
            // stays as it is.
            this.Font = EditingControlDataGridView.Font;
        }

        #endregion

        protected override void OnTextChanged(EventArgs e)
        {
            // Notify the DataGridView that the contents of the cell have changed.
            valueChanged = true;
            // Outside a grid, the method returns before base.OnTextChanged, so TextChanged
            // handlers do not run in that state.
            if (this.EditingControlDataGridView == null)
                return;
            // Marks the current cell dirty so the grid treats the edit as pending and commits the
            // text later.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
