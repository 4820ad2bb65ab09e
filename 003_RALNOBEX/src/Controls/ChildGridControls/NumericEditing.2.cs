using System;
using System.Windows.Forms;
using System.Drawing;
using EZInstance;

namespace RALNOBEX.Controls.ChildGridControls
{
	/// <summary>
	/// Editing control hosted by the cells of a numeric column.
	/// </summary>
	public class NumericEditing : TextNumeric , IDataGridViewEditingControl
	{
		/// <summary>
		/// Editing control for NumericColumn. The DataGridView reuses a single instance, so the row
		/// index and the change flags describe only the current edit.
		/// </summary>
		private DataGridView dataGridView;
		private int rowIndex ;
		/// <summary>
		/// valueChanged is what the grid reads through EditingControlValueChanged; valueDirty is
		/// set only when a digit, Backspace or Delete is typed.
		/// </summary>
		private bool valueChanged ;
		private bool valueDirty ;

		public NumericEditing() : base()
		{
		}

        public virtual DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }
            set
            {
                dataGridView = value;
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
                this.Text = (string)value;
            }
        }

        public virtual int EditingControlRowIndex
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

        public virtual Cursor EditingPanelCursor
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

        /// <summary>
        /// Returns true when the control handles the key itself and false when the grid should
        /// handle it. Left and Right stay in the text until the caret reaches the edge of the text
        /// in the reading direction, and after that they move to the neighbouring cell.
        /// </summary>
        public virtual bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Right:
                    {
                        TextNumeric tb = this;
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
                        TextNumeric tb = this;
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
                // Up, Down, Home, End and Delete are always kept by the text box, so Up and Down
                // never move between rows while a cell is being edited.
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
            // Any other key goes to the grid unless the grid itself declines it.
            return !dataGridViewWantsInputKey;
        }

        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        /// <summary>
        /// The font comes from the grid itself rather than from the cell style, which overrides the
        /// font set in ApplyCellStyleToEditingControl. The selectAll argument is ignored.
        /// </summary>
        public virtual void PrepareEditingControlForEdit(bool selectAll)
        {
            this.Font = this.EditingControlDataGridView.Font;
        }

        /// <summary>
        /// valueChanged is set for every change, including text set in code, but the cell is marked
        /// dirty only after a digit, Backspace or Delete has been typed. Text changes without such
        /// a key, such as the reformatting on focus, do not notify the grid.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // Let the DataGridView know about the value change
            valueChanged = true;

            // Before the control is attached to a grid, base.OnTextChanged is also skipped, so
            // TextChanged handlers do not run.
            if (this.EditingControlDataGridView == null)
                return;

            if (valueDirty)
            {
                valueDirty = false;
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
                valueDirty = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The base handler runs first, so it can filter the key before the digit check marks
            // the value dirty.
            base.OnKeyPress(e);
            if (char.IsDigit(e.KeyChar))
            {
                valueDirty = true;
            }
        }
	}
}
