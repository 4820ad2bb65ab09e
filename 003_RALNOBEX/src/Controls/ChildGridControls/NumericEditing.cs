/*
 * Provides the text box the DataGridView hosts while a numeric cell is edited, adding the grid
 * editing-control contract to TextNumeric. The grid assigns EditingControlDataGridView and
 * EditingControlRowIndex, asks EditingControlWantsInputKey which keys the box keeps, and reads the
 * text back through the formatted-value members. The key handlers set isDigit and OnTextChanged
 * consumes it, so every text change sets valueChanged but only some changes notify the grid.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class NumericEditing : TextNumeric, IDataGridViewEditingControl
    {
        /// <summary>
        /// The owning grid, which is null until the grid assigns it.
        /// </summary>
        DataGridView dataGridView = null;
        private int rowIndex;
        private bool valueChanged = false;
        /// <summary>
        /// Set by the key handlers and cleared by OnTextChanged when it raises the dirty
        /// notification.
        /// </summary>
        private bool isDigit = false;

        public NumericEditing()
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
            }
        }

        public virtual object EditingControlFormattedValue
        {
            get
            {
                return Text;
            }
            set
            {
                // The cast requires a string or null; any other type throws InvalidCastException.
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
            // Only the font and colours are taken from the cell style; alignment and padding are
            // not applied to the box.
            this.Font = dataGridViewCellStyle.Font;
            this.BackColor = dataGridViewCellStyle.BackColor;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
        }

        public virtual bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Returning true keeps the key in the box, while false lets the grid use it, for
            // instance to move to another cell.
            switch (keyData & Keys.KeyCode)
            {

                case Keys.Right:
                    TextNumeric _textBox = this;
                    if (_textBox != null)
                    {
                        // Right stays in the box while a selection exists or the caret can still
                        // move. Example: with text "123", the caret at 3, no selection and
                        // left-to-right layout, the test fails and the switch breaks. The box then
                        // keeps the key only if the grid does not want it. In right-to-left
                        // layout, the text start plays the role of the end.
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

                // Up, Down, Home, End and Delete are always kept, so they never move the grid's
                // current cell while editing.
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
            }

            // Any other key, and Left or Right at the text edge, goes to the grid whenever the
            // grid wants it.
            return !dataGridViewWantsInputKey;
        }

        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public virtual void PrepareEditingControlForEdit(bool selectAll)
        {
            // selectAll is not used, and only the grid's font is applied.
            // EditingControlDataGridView must already be set, or this throws
            // NullReferenceException.
            Font = EditingControlDataGridView.Font;
        }
        #endregion

        protected override void OnTextChanged(EventArgs e)
        {
            // Set for every text change, including changes made in code, and before the grid
            // check.
            valueChanged = true;

            // Without a grid, the method returns before base.OnTextChanged, so TextChanged
            // subscribers are not raised in that case.
            if (this.EditingControlDataGridView == null)
            {
                return;
            }

            // The cell is only marked dirty after a digit, Backspace or Delete key; text set in
            // code, such as the reformatting on focus, does not raise the dirty notification here.
            if (this.isDigit == true)
            {
                this.isDigit = false;
                // The flag is reset before the notification, so one such key marks the cell dirty
                // once.
                this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Backspace and Delete change the text without a digit key. The flag is set here,
            // before TextNumeric's own key handlers, which replace a fully selected text with "0".
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                this.isDigit = true;
            }

            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Only digit characters set the flag, and only after TextNumeric's own key-press
            // handling. Other characters, such as a decimal or minus sign, leave it unset.
            if (Char.IsDigit(e.KeyChar))
            {
                this.isDigit = true;
            }
        }
    }
}
