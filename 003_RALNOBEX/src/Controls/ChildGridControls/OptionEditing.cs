/*
 * Provides the text box the DataGridView hosts while an option cell is edited, adding the grid
 * editing-control contract to TextOption. When an input mask is set, Space replaces Value with the
 * result of SearchString and records the text length in lastTextLength. OnTextChanged then uses
 * that length to trim the next text that grows past it. Every text change, whether typed or set in
 * code, marks the current cell dirty, and assigning the grid also subscribes this control to the
 * grid's CellValidating event.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class OptionEditing : TextOption, IDataGridViewEditingControl
    {
        DataGridView dataGridView = null;
        private int rowIndex;
        private bool valueChanged = false;
        /// <summary>
        /// -1 means no length is recorded; otherwise this holds the text length right after a Space
        /// search.
        /// </summary>
        private int lastTextLength = -1;

        public OptionEditing()
        {
        }

        #region IDataGridViewEditingControl Members

        public virtual DataGridView EditingControlDataGridView
        {
            get
            {
                return this.dataGridView;
            }
            set
            {
                this.dataGridView = value;
                // A null grid throws here at the subscription, and each assignment adds the
                // handler once more.
                this.dataGridView.CellValidating += this.dataGridView_CellValidating;
            }
        }

        private void dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Runs for every cell the grid validates, not only option cells, and clears any cancel
            // set by handlers that ran before it.
            e.Cancel = false;
        }

        public virtual object EditingControlFormattedValue
        {
            get
            {
                return Text;
            }
            set
            {
                Text = (string)value;
            }
        }

        public virtual int EditingControlRowIndex
        {
            get
            {
                return this.rowIndex;
            }
            set
            {
                this.rowIndex = value;
            }
        }

        public virtual bool EditingControlValueChanged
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

        public virtual System.Windows.Forms.Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        public virtual bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        public virtual void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.BackColor = dataGridViewCellStyle.BackColor;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
        }

        public virtual bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Unlike the numeric editor, this one also routes Space and all remaining keys
            // according to whether an input mask is set.
            switch (keyData & Keys.KeyCode)
            {

                case Keys.Right:
                    TextOption _textBox = this;
                    if (_textBox != null)
                    {
                        if ((RightToLeft == RightToLeft.No &&
                            (_textBox.SelectionLength != 0 || _textBox.SelectionStart != _textBox.Text.Length))
                            || (RightToLeft == RightToLeft.Yes &&
                            (_textBox.SelectionLength != 0 || _textBox.SelectionStart != 0)))
                        {
                            return true;
                        }
                    }
                    break;

                case Keys.Left:
                    _textBox = this;
                    if (_textBox != null)
                    {
                        if ((RightToLeft == RightToLeft.No &&
                            (_textBox.SelectionLength != 0 || _textBox.SelectionStart != 0))
                            || (RightToLeft == RightToLeft.Yes &&
                            (_textBox.SelectionLength != 0 || _textBox.SelectionStart != _textBox.Text.Length)))
                        {
                            return true;
                        }
                    }
                    break;

                case Keys.Down:
                    return true;

                case Keys.Up:
                    return true;

                case Keys.Home:
                    return true;

                case Keys.End:
                    return true;

                case Keys.Delete:
                    return true;

                case Keys.Space:
                    // With a mask, Space runs the search, records the resulting text length and
                    // returns false, so the grid receives the key. Without a mask, the box keeps
                    // Space.
                    if (!string.IsNullOrEmpty(this.InputMask))
                    {
                        this.Value = this.SearchString();
                        this.lastTextLength = this.Text.Length;
                    }
                    else
                    {
                        return true;
                    }
                    return false;

                default:
                    // With a mask, every other key is left to the grid; without one, the box keeps
                    // every other key. The final return is therefore reached only by Left and
                    // Right at the text edge.
                    if (!string.IsNullOrEmpty(this.InputMask))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
            }

            return !dataGridViewWantsInputKey;
        }

        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public virtual void PrepareEditingControlForEdit(bool selectAll)
        {
            Font = EditingControlDataGridView.Font;
        }
        #endregion

        protected override void OnTextChanged(EventArgs e)
        {
            // After a Space search, the first change that makes the text longer than the recorded
            // length drops the first character. Example: the search leaves 4 characters and a
            // typed key makes 5, so Value becomes characters 2 to 5. Substring(1) cannot fail,
            // since the text is longer than a length of at least 0.
            if (this.lastTextLength != -1)
            {
                if (this.Text.Length > this.lastTextLength)
                {
                    this.Value = this.Text.Substring(1);
                    // The marker is cleared after the assignment, so only one growth after each
                    // search is trimmed.
                    this.lastTextLength = -1;
                    
                }
            }

            // Set before the grid check, so it is true even without a grid.
            valueChanged = true;

            if (EditingControlDataGridView == null)
            {
                return;
            }

            // Every text change marks the cell dirty, including changes made in code such as the
            // Value assignments above.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);

            base.OnTextChanged(e);
        }
    }
}
