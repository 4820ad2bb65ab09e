/*
 * Provides a text cell holding a string value, edited through OptionEditing. It keeps its own
 * disabled fore color, trim mode, text length and input mask. A change made while this cell's row
 * is in edit is also pushed to the live editing control, and InitializeEditingControl copies all
 * four onto the control when editing starts. Clone carries them to cells the grid creates from a
 * template.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EZInstance;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class OptionCell : DataGridViewTextBoxCell
    {



        private TextControlLength _userTextLength;
        private Color _disabledForeColor = Color.Blue;
        private TextControlTrimMode _userTrimMode = TextControlTrimMode.Right;
        private String _inputMask = String.Empty;

        public OptionCell()
        {

        }
        /// <summary>
        /// Returns null when the active editing control isn't an OptionEditing; the setters call it
        /// only after IsInEditMode has found one on this row.
        /// </summary>
        private OptionEditing GetEditControl()
        {
            return this.DataGridView.EditingControl as OptionEditing;
        }
        public override Type EditType
        {
            get { return typeof(OptionEditing); }
        }

        public override Type ValueType
        {
            get { return typeof(string); }
        }
        public Color DisabledForeColor
        {
            get { return this._disabledForeColor; }
            set
            {
                // Assigning the current value does nothing, so the editing control is left alone.
                if (_disabledForeColor != value)
                {
                    _disabledForeColor = value;
                    if (this.IsInEditMode(this.RowIndex))
                    {
                        GetEditControl().DisabledForeColor = value;
                    }
                }
            }
        }
        public TextControlTrimMode UserTrimMode
        {
            get { return this._userTrimMode; }
            set
            {
                if (_userTrimMode != value)
                {
                    _userTrimMode = value;
                    if (this.IsInEditMode(this.RowIndex))
                    {
                        GetEditControl().UserTrimMode = value;
                    }
                }
            }
        }

        public TextControlLength UserTextLength
        {
            get { return this._userTextLength; }
            set
            {
                if (_userTextLength != value)
                {
                    _userTextLength = value;
                    if (this.IsInEditMode(this.RowIndex))
                    {
                        GetEditControl().UserTextLength = value;
                    }
                }
            }
        }
        public String InputMask
        {
            get { return this._inputMask; }
            set
            {
                if (_inputMask != value)
                {
                    // The mask affects what the cell shows, so the cell is repainted after the
                    // stored mask and any active editor are updated.
                    SetInputMask(this.RowIndex, value);
                    RepaintCell();
                }
            }
        }
        /// <summary>
        /// Takes the row index as a parameter; OptionColumn calls it with the grid's current cell
        /// row.
        /// </summary>
        internal void SetInputMask(Int32 rowIndex, String Mask)
        {
            this._inputMask = Mask;
            if (IsInEditMode(rowIndex))
            {
                GetEditControl().InputMask = Mask;
            }
        }
        /// <summary>
        /// The copies go through the property setters; the clone has no grid, so IsInEditMode
        /// returns false and RepaintCell does nothing, and only the fields are set.
        /// </summary>
        public override Object Clone()
        {
            OptionCell clone = base.Clone() as OptionCell;
            if (clone != null)
            {
                clone.DisabledForeColor = this.DisabledForeColor;
                clone.UserTrimMode = this.UserTrimMode;
                clone.UserTextLength = this.UserTextLength;
                clone.InputMask = this.InputMask;
            }
            return clone;
        }
        public override void InitializeEditingControl(
            Int32 rowIndex, Object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Set the value of the editing control to the current cell value.
            // Sets the custom properties of the editing control.
            TextOption tb = this.DataGridView.EditingControl as TextOption;
            // Only a TextOption editing control receives the settings; the base initialization
            // runs either way.
            if (tb != null)
            {
                // The control can't have a border style, because the cell
                // already has a border.
                tb.BorderStyle = BorderStyle.None;
                tb.DisabledForeColor = this.DisabledForeColor;
                tb.UserTrimMode = this.UserTrimMode;
                tb.UserTextLength = this.UserTextLength;
                tb.InputMask = this.InputMask;
                String initialFormattedString = initialFormattedValue as String;
                // A null or non-string initial value leaves the editor empty.
                if (initialFormattedString == null) tb.Text = String.Empty;
                else
                    tb.Text = initialFormattedString;
            }
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }
        private void RepaintCell()
        {
            if (this.DataGridView != null &&
                this.DataGridView.IsDisposed == false &&
                this.DataGridView.Disposing == false)
            {
                // RowIndex is -1 for the template or a shared cell, which has no single row to
                // refresh, so the whole column is invalidated instead.
                if (this.RowIndex == -1)
                {
                    this.DataGridView.InvalidateColumn(this.ColumnIndex);
                }
                else
                {
                    this.DataGridView.UpdateCellValue(
                        this.ColumnIndex, this.RowIndex);
                }
            }
        }
        /// <summary>
        /// True only when an OptionEditing is active on the given row; the column isn't compared,
        /// so the match is by row alone.
        /// </summary>
        private Boolean IsInEditMode(Int32 rowIndex)
        {
            if (rowIndex == -1) return false;
            if (this.DataGridView == null) return false;
            OptionEditing editControl = this.DataGridView.EditingControl as OptionEditing;
            return editControl != null && rowIndex == editControl.EditingControlRowIndex;
        }
    }
}
