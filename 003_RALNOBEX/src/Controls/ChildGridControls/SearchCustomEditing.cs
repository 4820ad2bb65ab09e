/*
 * Provides the in-place editor that a DataGridView hosts while a search cell is edited, built on
 * TextSearchCustomControl and implementing IDataGridViewEditingControl. The grid assigns the
 * hosting grid and row index, pushes the cell style and value in, and reads the text back as the
 * formatted value. Typing marks the editor as changed and tells the grid the current cell is
 * dirty, while key routing decides which navigation keys stay in the editor.
 */
namespace RALNOBEX.Controls.ChildGridControls
{
    using System.Windows.Forms;

    public class SearchCustomEditing : TextSearchCustomControl, IDataGridViewEditingControl
    {
        private DataGridView dataGridViewControl;
        private int rowIndexNum;
        /// <summary>
        /// Set on every text change; the grid reads and clears it through
        /// EditingControlValueChanged.
        /// </summary>
        private bool valueChanged;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SearchCustomEditing()
        {
        }

        public virtual DataGridView EditingControlDataGridView
        {
            get
            {
                return this.dataGridViewControl;
            }
            set
            {
                this.dataGridViewControl = value;
            }
        }

        public virtual object EditingControlFormattedValue
        {
            get
            {
                return this.Text;
            }
            set
            {
                // The cast accepts only strings or null; any other value throws
                // InvalidCastException.
                this.Text = (string)value;
            }
        }

        public virtual int EditingControlRowIndex
        {
            get
            {
                return this.rowIndexNum;
            }
            set
            {
                this.rowIndexNum = value;
            }
        }

        public virtual bool EditingControlValueChanged
        {
            get
            {
                return this.valueChanged;
            }
            set
            {
                this.valueChanged = value;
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
            // Masking with Keys.KeyCode drops modifier bits, so Shift+Right is routed the same way
            // as Right.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Right:
                    // In left-to-right text, Right stays in the editor unless the caret is at the
                    // end with nothing selected; with text "abc" and the caret at 3 the key falls
                    // through. Right-to-left text checks position 0 instead.
                    if (this.RightToLeft == RightToLeft.No && (this.SelectionLength != 0 || this.SelectionStart != this.Text.Length))
                        return true;
                    if (this.RightToLeft == RightToLeft.Yes && (this.SelectionLength != 0 || this.SelectionStart != 0))
                        return true;
                    break;
                case Keys.Left:
                    if (this.RightToLeft == RightToLeft.No && (this.SelectionLength != 0 || this.SelectionStart != 0))
                        return true;
                    if (this.RightToLeft == RightToLeft.Yes && (this.SelectionLength != 0 || this.SelectionStart != this.Text.Length))
                        return true;
                    break;
                case Keys.Down:
                case Keys.Up:
                case Keys.Home:
                case Keys.End:
                case Keys.Prior:
                case Keys.Next:
                case Keys.Delete:
                    // Up, Down, Home, End, PageUp, PageDown and Delete always stay in the editor.
                    return true;
            }
            // Any other key goes to the editor only when the grid does not want it.
            return !dataGridViewWantsInputKey;
        }

        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.EditingControlFormattedValue;
        }

        public virtual void PrepareEditingControlForEdit(bool selectAll)
        {
            this.Font = this.EditingControlDataGridView.Font;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            // Notify the DataGridView that the contents of the cell have changed.
            this.valueChanged = true;
            // Without a hosting grid the method returns before base.OnTextChanged, so TextChanged
            // handlers are not raised in that case.
            if (this.EditingControlDataGridView == null)
                return;

            // Marking the cell dirty makes the grid treat the edit as pending, to be committed
            // through GetEditingControlFormattedValue.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
