/*
 * Hosts the in-cell editor for OptionCell columns, implementing IDataGridViewEditingControl on top
 * of TextOption. With an input mask set, it leaves Space and every key outside its explicit cases
 * to the grid; on Space it first sets Value from SearchString and records the text length in
 * _msk_anchor. OnTextChanged uses that mark to rewrite Value once the text grows past it. Every
 * text change marks the current cell dirty.
 */
using System;
using System.Windows.Forms;
namespace RALNOBEX.Controls.ChildGridControls
{
    /// <summary>
    /// Editing control hosted by the cells of an option column.
    /// </summary>
    public class OptionEditing : TextOption, IDataGridViewEditingControl
    {
        private DataGridView _dataGridView;
        
        private Int32 _rowIndex;
        private Boolean _valueChanged;
        /// <summary>
        /// -1 means no rewrite is pending; otherwise it holds the text length right after Space set
        /// Value.
        /// </summary>
        private Int32 _msk_anchor = -1;
        public OptionEditing()
        {

        }
        public virtual DataGridView EditingControlDataGridView
        {
            get
            {

                return _dataGridView;
            }
            set
            {
                _dataGridView = value;
                _dataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(_dataGridView_CellValidating);
            }
        }

        /// <summary>
        /// Setting Cancel to false undoes a cancel set by CellValidating handlers that ran before
        /// this one.
        /// </summary>
        void _dataGridView_CellValidating(Object sender, DataGridViewCellValidatingEventArgs e)
        {
            e.Cancel = false;
        }

        public virtual Object EditingControlFormattedValue
        {
            get
            {
                return Text;
            }
            set
            {
                Text= (String)value;
            }
        }

        public virtual Int32 EditingControlRowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                _rowIndex = value;
            }
        }

        public virtual Boolean EditingControlValueChanged
        {
            get
            {
                return _valueChanged;
            }
            set
            {
                _valueChanged = value;
            }
        }

        public virtual Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        public virtual Boolean RepositionEditingControlOnValueChange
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

        public virtual Boolean EditingControlWantsInputKey(Keys keyData, Boolean dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                // The control keeps Right while there is a selection or the caret isn't at the
                // trailing edge. With text "123", the caret at 3 and no selection, it falls
                // through to return !dataGridViewWantsInputKey.
                case Keys.Right:
                    {
                        TextOption tb = this;
                        if (tb != null)
                        {
                            if ((this.RightToLeft == RightToLeft.No &&
                                (tb.SelectionLength != 0 || tb.SelectionStart != tb.Text.Length)) ||
                                (this.RightToLeft == RightToLeft.Yes && (tb.SelectionLength != 0 || tb.SelectionStart != 0)))
                            {
                                return true;
                            }
                        }
                        break;
                    }
                case Keys.Left:
                    {
                        TextOption tb = this;
                        if (tb != null)
                        {
                            if ((this.RightToLeft == RightToLeft.No &&
                                (tb.SelectionLength != 0 || tb.SelectionStart != 0)) ||
                                (this.RightToLeft == RightToLeft.Yes && (tb.SelectionLength != 0 || tb.SelectionStart != tb.Text.Length)))
                            {
                                return true;
                            }
                        }
                        break;
                    }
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
                // Returning false hands the key to the grid; without a mask, the control keeps
                // Space.
                case Keys.Space:
                    if (!String.IsNullOrEmpty(InputMask))
                    {
                        this.Value = this.SearchString();
                        _msk_anchor = this.Text.Length;
                        return false;
                    }
                    else
                        return true;
                // Every remaining key returns here, so the final return is reached only when Right
                // or Left break out.
                default:
                    if (!String.IsNullOrEmpty(InputMask))
                    {
                        return false;
                    }
                    else
                        return true;

            }
            return !dataGridViewWantsInputKey;
        }

        public virtual Object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public virtual void PrepareEditingControlForEdit(Boolean selectAll)
        {
            this.Font = this.EditingControlDataGridView.Font;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // After a masked Space, the first change that makes the text longer than the mark sets
            // Value to the text minus its first character and clears the mark. For example, a mark
            // of 2 and new text of 3 characters give a 2-character Value.
            if (_msk_anchor != -1)
            {
                if (this.Text.Length > _msk_anchor)
                {
                    this.Value = this.Text.Substring(1);
                    _msk_anchor = -1;
                }

            }
            // Let the DataGridView know about the value change
            _valueChanged = true;

            // Without a grid, the method returns early and base.OnTextChanged doesn't run either.
            if (this.EditingControlDataGridView == null)
                return;
            // Marked dirty on every change, including text set in code.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);


        }
    }
}
