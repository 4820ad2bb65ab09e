/*
 * Supplies the editor control that a DataGridView places over a cell during editing, derived from
 * TextSearch and implementing IDataGridViewEditingControl. The grid gives it the owning grid, the
 * row index and the cell style, sets its text from the cell value, and reads the text back when
 * the edit is committed. Text changes raise the control's changed flag and report the current cell
 * as dirty, and key handling keeps caret movement inside the editor until the caret reaches an
 * edge.
 */
namespace RALNOBEX.Controls.ChildGridControls
{
    using System.Windows.Forms;

    public class SearchEditing : TextSearch, IDataGridViewEditingControl
    {
        private DataGridView dataGridViewControl;
        private int rowIndexNum;
        /// <summary>
        /// Raised by OnTextChanged and exposed to the grid, which reads and clears it through
        /// EditingControlValueChanged.
        /// </summary>
        private bool valueChanged;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SearchEditing()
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
                // Only a string or null can be assigned; another type makes the cast throw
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
            // Modifiers are removed before the switch, so Ctrl+Left is treated as Left.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Right:
                    if (this.RightToLeft == RightToLeft.No && (this.SelectionLength != 0 || this.SelectionStart != this.Text.Length))
                        return true;
                    if (this.RightToLeft == RightToLeft.Yes && (this.SelectionLength != 0 || this.SelectionStart != 0))
                        return true;
                    break;
                case Keys.Left:
                    // In left-to-right text, Left is kept unless the caret is at position 0 with
                    // no selection; at position 0 the key falls through so the grid can move to
                    // the previous cell. Right-to-left text compares against the text length
                    // instead.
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
                    // These navigation and delete keys are always handled by the editor, never by
                    // the grid.
                    return true;
            }
            // Remaining keys reach the editor only if the grid does not claim them.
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
            // With no grid attached, the method leaves before base.OnTextChanged, so subscribers
            // to TextChanged are not notified.
            if (this.EditingControlDataGridView == null)
                return;

            // Reporting the cell as dirty lets the grid know an uncommitted change exists before
            // it ends the edit.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
