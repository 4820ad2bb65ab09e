/*
 * Adapts TextSearchLotNumber to serve as the editing control that SearchLotNumberCell names as its
 * EditType. The grid gives it the row index and grid reference, reads and writes the text through
 * EditingControlFormattedValue, and asks EditingControlWantsInputKey which keys the text box
 * keeps. A text change marks the value changed and the current cell dirty, so the grid knows to
 * commit the edit.
 */
namespace RALNOBEX.Controls.ChildGridControls {
    using System.Windows.Forms;
    using System;

    public class SearchLotNumberEditing : TextSearchLotNumber, IDataGridViewEditingControl {

        private DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged;

        #region IDataGridViewEditingControl Members

        public virtual DataGridView EditingControlDataGridView {
            get { return this.dataGridView; }
            set { this.dataGridView = value; }
        }

        public virtual object EditingControlFormattedValue {
            get { return this.Text; }
            // The setter casts, so a non-string value throws InvalidCastException.
            set { this.Text = (string)value; }
        }

        public virtual int EditingControlRowIndex {
            get { return this.rowIndex; }
            set { this.rowIndex = value; }
        }

        public virtual bool EditingControlValueChanged {
            get { return this.valueChanged; }
            set { this.valueChanged = value; }
        }

        public virtual Cursor EditingPanelCursor {
            get { return base.Cursor; }
        }

        /// <summary>
        /// False: the grid keeps the control's position and size when the text changes.
        /// </summary>
        public virtual bool RepositionEditingControlOnValueChange {
            get { return false; }
        }

        /// <summary>
        /// Only the font and the colors are taken from the cell style.
        /// </summary>
        public virtual void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) {
            this.Font = dataGridViewCellStyle.Font;
            this.BackColor = dataGridViewCellStyle.BackColor;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
        }

        public virtual bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey) {
            // Let the text box handle the keys listed.

            switch (keyData & Keys.KeyCode) {
                // Right stays in the box while it can still move the caret or collapse a
                // selection. In left-to-right text "AB12" with the caret at 2 and no selection,
                // the key is kept; with the caret at 4 it falls through to the grid's choice, and
                // right-to-left text mirrors this with position 0.
                case Keys.Right:
                    TextSearchLotNumber tb = this as TextSearchLotNumber;
                    if (tb != null) {
                        if ((this.RightToLeft == RightToLeft.No && (tb.SelectionLength != 0 || tb.SelectionStart != tb.Text.Length) ||
                            (this.RightToLeft == RightToLeft.Yes && (tb.SelectionLength != 0 || tb.SelectionStart != 0)))) {
                            return true;
                        }
                    }
                    break;
                case Keys.Left:
                    tb = this as TextSearchLotNumber;
                    if (tb != null) {
                        if ((this.RightToLeft == RightToLeft.No && (tb.SelectionLength != 0 || tb.SelectionStart != 0) ||
                            (this.RightToLeft == RightToLeft.Yes && (tb.SelectionLength != 0 || tb.SelectionStart != tb.Text.Length)))) {
                            return true;
                        }
                    }
                    break;
                // These keys always stay with the text box, so while editing the grid never uses
                // them to change rows or pages.
                case Keys.Down:
                case Keys.Up:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.Next:
                case Keys.Prior:
                    return true;
            }
            // Any other key goes to the control only when the grid does not want it.
            return !dataGridViewWantsInputKey;
        }

        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) {
            return this.EditingControlFormattedValue;
        }

        /// <summary>
        /// selectAll is ignored and the font is reset to the grid's own font.
        /// </summary>
        public virtual void PrepareEditingControlForEdit(bool selectAll) {
            this.Font = this.EditingControlDataGridView.Font;
        }

        #endregion

        protected override void OnTextChanged(EventArgs e) {
            // Notify the DataGridView that the contents of the cell have changed. 
            this.valueChanged = true;
            if (this.EditingControlDataGridView == null) {
                return;
            }

            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }

    }
}
