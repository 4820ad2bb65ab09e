/*
 * Makes TextSearch usable as a DataGridView in-cell editor through IDataGridViewEditingControl,
 * following the same contract as SearchCustomEditing. The grid supplies its own reference and the
 * row index, applies the cell style, and reads the current text as the formatted value. Text
 * changes mark the cell dirty, and EditingControlWantsInputKey keeps caret and paging keys inside
 * the editor while text is edited.
 */
namespace RALNOBEX.Controls.ChildGridControls
{
    using System;
    using System.Windows.Forms;
    using EZInstance;

    public class SearchEditing : TextSearch, IDataGridViewEditingControl
    {
        private DataGridView editingControlDataGridView;
        private int editingControlRowIndex;
        /// <summary>
        /// Raised by OnTextChanged and exposed through EditingControlValueChanged, where it can be
        /// read and reset.
        /// </summary>
        private bool editingControlValueChanged;

        public SearchEditing() : base()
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
                // Expects a string. Any other type throws InvalidCastException here.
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
                // The editing panel shows whatever cursor this control has.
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

        #endregion

        #region Methods

        public virtual void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Takes the font and both colors from the cell style so the editor looks like the cell
            // beneath it.
            this.Font = dataGridViewCellStyle.Font;
            this.BackColor = dataGridViewCellStyle.BackColor;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
        }

        public virtual bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Only the key code is compared, so modifier keys do not change which case applies.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Right:
                    {
                        TextSearch tb = this;
                        if (tb != null)
                        {
                            // Keeps Right while a selection exists or the caret is not yet at the
                            // text's far end. In left-to-right layout that end is Text.Length; in
                            // right-to-left layout it is 0. For example, with "ab", caret 1 and no
                            // selection, Right stays in the editor.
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
                        TextSearch tb = this;
                        if (tb != null)
                        {
                            // In left-to-right layout Left leaves the editor only when the caret
                            // sits at 0 with no selection. Right-to-left layout uses Text.Length
                            // as that end instead.
                            if ((RightToLeft == RightToLeft.No && (tb.SelectionLength != 0 || tb.SelectionStart != 0)) ||
                                (RightToLeft == RightToLeft.Yes && (tb.SelectionLength != 0 || tb.SelectionStart != tb.Text.Length)))
                            {
                                return true;
                            }
                        }
                        break;
                    }
                // These navigation and Delete keys are always claimed by the editor, so they act
                // on the text rather than on the grid.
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
            // For keys not listed above, the editor keeps the key exactly when the grid does not
            // want it.
            return !dataGridViewWantsInputKey;
        }

        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public virtual void PrepareEditingControlForEdit(bool selectAll)
        {
            // EditingControlDataGridView must already be set, since its Font is read here. The
            // selectAll argument is ignored.
            this.Font = EditingControlDataGridView.Font;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Recorded first, so the changed flag is set even when no grid is attached.
            editingControlValueChanged = true;
            if (EditingControlDataGridView == null)
            {
                return;
            }
            // Marking the current cell dirty lets the grid know an edit is pending and must be
            // committed.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }

        #endregion
    }
}
