/*
 * Holds the per-cell editing settings of an option column (disabled fore colour, trim mode, text
 * length and input mask) and hands them to the OptionEditing control the grid hosts. Each setter
 * stores its value and, when the grid's editing control is an OptionEditing on this cell's row,
 * copies it to that control too. InitializeEditingControl pushes the four settings into the
 * control when editing starts, and Clone carries them to cells created from a template.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class OptionCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// These defaults are what a new cell, and so a new template, starts with.
        /// </summary>
        private Color disabledForeColor = Color.Blue;
        private EZInstance.TextControlTrimMode userTrimMode = EZInstance.TextControlTrimMode.Right;
        private EZInstance.TextControlLength userTextLength;
        private string inputMask = string.Empty;

        public OptionCell()
        {
        }

        /// <summary>
        /// Requires DataGridView to be non-null; callers use this property only after
        /// EditingTextBoxExists has returned true.
        /// </summary>
        private OptionEditing Control
        {
            get
            {
                return this.DataGridView.EditingControl as OptionEditing;
            }
        }
        
        public override Type EditType
        {
            get
            {
                return typeof(OptionEditing);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }

        public Color DisabledForeColor
        {
            get
            {
                return this.disabledForeColor;
            }

            set
            {
                // Unchanged values are ignored, so repeated assignments do not reach the editing
                // control.
                if (!this.disabledForeColor.Equals(value))
                {
                    this.disabledForeColor = value;
                    if (EditingTextBoxExists(this.RowIndex))
                    {
                        this.Control.DisabledForeColor = value;
                    }
                }
            }
        }
        
        public EZInstance.TextControlTrimMode UserTrimMode
        {
            get
            {
                return this.userTrimMode;
            }
            set
            {
                if (this.userTrimMode != value)
                {
                    this.userTrimMode = value;
                    if (EditingTextBoxExists(this.RowIndex))
                    {
                        this.Control.UserTrimMode = value;
                    }
                }
            }
        }

        public EZInstance.TextControlLength UserTextLength
        {
            get
            {
                return this.userTextLength;
            }
            set
            {
                if (this.userTextLength != value)
                {
                    this.userTextLength = value;
                    if (EditingTextBoxExists(this.RowIndex))
                    {
                        this.Control.UserTextLength = value;
                    }
                }
            }
        }

        public string InputMask
        {
            get
            {
                return this.inputMask;
            }

            set
            {
                // Unlike the other settings, a changed mask also refreshes the display through
                // UpdateInputMask.
                if (this.inputMask != value)
                {
                    this.SetInputMaskRowValue(this.RowIndex, value);
                    this.UpdateInputMask();
                }
            }
        }

        /// <summary>
        /// The row index comes from the caller because a shared or template cell reports RowIndex
        /// -1 and would never match the editing control. OptionColumn passes the current cell's row
        /// here.
        /// </summary>
        internal void SetInputMaskRowValue(int rowIndex, string s)
        {
            this.inputMask = s;
            if (EditingTextBoxExists(rowIndex))
            {
                this.Control.InputMask = s;
            }
        }

        public override object Clone()
        {
            // base.Clone creates an instance of the runtime type, so the cast holds. The copies go
            // through the public setters. The clone has no grid, so none of them reaches an
            // editing control, and an empty mask equals the clone's default and is skipped.
            OptionCell cell = base.Clone() as OptionCell;
            if (cell != null)
            {
                cell.DisabledForeColor = this.DisabledForeColor;
                cell.UserTrimMode = this.UserTrimMode;
                cell.UserTextLength = this.UserTextLength;
                cell.InputMask = this.InputMask;
            }
            return cell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The hosted control is cast to TextOption, the base of OptionEditing. When it is some
            // other control, the settings are skipped and only the base initialization runs.
            TextOption textBox = this.DataGridView.EditingControl as TextOption;
            if (textBox != null)
            {
                textBox.BorderStyle = BorderStyle.None;
                // All settings are assigned before the text.
                textBox.DisabledForeColor = this.DisabledForeColor;
                textBox.UserTrimMode = this.UserTrimMode;
                textBox.UserTextLength = this.UserTextLength;
                textBox.InputMask = this.InputMask;
                string text = initialFormattedValue as string;
                // A null or non-string initial value becomes empty text.
                if (text == null)
                {
                    textBox.Text = string.Empty;
                }
                else
                {
                    textBox.Text = text;
                }
            }
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }

        private void UpdateInputMask()
        {
            // Nothing is refreshed while the cell is outside a grid or while the grid is being
            // disposed.
            if (this.DataGridView != null && !this.DataGridView.IsDisposed && !this.DataGridView.Disposing)
            {
                // RowIndex -1 means a template or shared cell with no single row to refresh, so
                // the whole column is repainted instead.
                if (RowIndex == -1)
                {
                    this.DataGridView.InvalidateColumn(ColumnIndex);
                }
                else
                {
                    this.DataGridView.UpdateCellValue(ColumnIndex, RowIndex);
                }
            }
        }

        private bool EditingTextBoxExists(int rowIndex)
        {
            // Only row indices are compared, so this is true whenever the grid is editing with an
            // OptionEditing on the same row.
            if (rowIndex == -1 || this.DataGridView == null)
            {
                return false;
            }
            OptionEditing editing = this.DataGridView.EditingControl as OptionEditing;
            return editing != null && rowIndex == editing.EditingControlRowIndex;
        }
    }
}
