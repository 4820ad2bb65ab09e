/*
 * Adapts TextSearchCustomControl to IDataGridViewEditingControl so it can edit a grid cell in
 * place. The grid supplies the owning grid and row index through the properties and pushes the
 * cell style in, and it reads the text back as the formatted value. Each text change marks the
 * current cell dirty so the grid knows there is an edit to commit. EditingControlWantsInputKey
 * decides which keys the editor keeps and which the grid may use to move between cells.
 */
namespace RALNOBEX.Controls.ChildGridControls
{
    using System;
    using System.Windows.Forms;
    using EZInstance;

    public class SearchCustomEditing : TextSearchCustomControl, IDataGridViewEditingControl
    {
        private DataGridView editingControlDataGridView;
        private int editingControlRowIndex;
        /// <summary>
        /// Set on each text change and readable and resettable through EditingControlValueChanged.
        /// </summary>
        private bool editingControlValueChanged;

        public SearchCustomEditing() : base()
        {
        }

        #region Properties

        public virtual DataGridView EditingControlDataGridView
        {
            get
            {
                return (editingControlDataGridView);
            }
            set
            {
                editingControlDataGridView = value;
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
                // The formatted value is the plain text. Any value that is not a string makes this
                // cast throw InvalidCastException.
                this.Text = (String)value;
            }
        }

        public virtual int EditingControlRowIndex
        {
            get
            {
                return editingControlRowIndex;
            }
            set
            {
                editingControlRowIndex = value;
            }
        }

        public virtual bool EditingControlValueChanged
        {
            get
            {
                return editingControlValueChanged;
            }
            set
            {
                editingControlValueChanged = value;
            }
        }

        public virtual Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        /// <summary>
        /// Returning false tells the grid to leave the editor in place when its value changes.
        /// </summary>
        public virtual bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Methods

        public virtual void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Copies the cell's font and colors so the editor matches the cell it covers.
            this.Font = dataGridViewCellStyle.Font;
            this.BackColor = dataGridViewCellStyle.BackColor;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
        }

        public virtual bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with Keys.KeyCode drops Shift, Ctrl and Alt, so Shift+Right is treated like
            // Right.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Right:
                    {
                        TextSearchCustomControl tb = this;
                        if (tb != null)
                        {
                            // Right stays in the editor while text is selected or the caret can
                            // still move. For example, in left-to-right text "abc" with the caret
                            // at 3 and nothing selected, the test is false, so the grid's own
                            // choice decides and it can move to the next cell. In right-to-left
                            // layout the caret's far end is position 0.
                            if ((RightToLeft == RightToLeft.No && (tb.SelectionLength != 0 || tb.SelectionStart != tb.Text.Length)) ||
                                (RightToLeft == RightToLeft.Yes && (tb.SelectionLength != 0 || tb.SelectionStart != 0)))
                            {
                                return true;
                            }
                        }
                        break;
                    }
                case Keys.Left:
                    {
                        TextSearchCustomControl tb = this;
                        if (tb != null)
                        {
                            // Mirror of the Right case: in left-to-right text, Left is kept unless
                            // the caret is at 0 with nothing selected.
                            if ((RightToLeft == RightToLeft.No && (tb.SelectionLength != 0 || tb.SelectionStart != 0)) ||
                                (RightToLeft == RightToLeft.Yes && (tb.SelectionLength != 0 || tb.SelectionStart != tb.Text.Length)))
                            {
                                return true;
                            }
                        }
                        break;
                    }
                // Up, Down, Home, End, Delete, PageDown and PageUp are always kept by the editor,
                // so the grid does not use them to change rows or cells during an edit.
                case Keys.Down:
                    {
                        return true;
                    }
                case Keys.Up:
                    {
                        return true;
                    }
                case Keys.Home:
                    {
                        return true;
                    }
                case Keys.End:
                    {
                        return true;
                    }
                case Keys.Delete:
                    {
                        return true;
                    }
                case Keys.PageDown:
                    {
                        return true;
                    }
                case Keys.PageUp:
                    {
                        return true;
                    }
            }
            // Any other key goes to the editor only when the grid does not claim it.
            return !dataGridViewWantsInputKey;
        }

        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public virtual void PrepareEditingControlForEdit(bool selectAll)
        {
            // Reads the grid's font, so EditingControlDataGridView must be set before this call.
            // The selectAll argument is not used.
            this.Font = EditingControlDataGridView.Font;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // The flag is set before the grid check, so it is recorded even with no grid attached.
            editingControlValueChanged = true;
            if (EditingControlDataGridView == null)
            {
                return;
            }
            // Tells the grid the current cell holds an uncommitted change, so the grid later takes
            // the value from GetEditingControlFormattedValue.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }

        #endregion
    }
}
