/*
 * A TextDate control that the DataGridView hosts while a date cell is being edited. The grid hands
 * it the grid, the row index and the cell style, and reads the typed date back through
 * EditingControlFormattedValue. It learns of edits through OnTextChanged, which marks the control
 * as changed and flags the current cell dirty. Formatting and parsing follow the current culture.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Security.Permissions;
using System.Windows.Forms;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class DateEditing : TextDate, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged = false;

        public DateEditing()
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
                // Each assignment adds one more handler. The handler resets Cancel to false, which
                // undoes a cancellation set by any handler that ran before it.
                dataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(CellValidating);
            }
        }

        void CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            e.Cancel = false;
        }

        public virtual object EditingControlFormattedValue
        {
            get
            {
                // An empty value goes to the cell as DBNull, because the DateTime casts below
                // would fail on it.
                if (DBNull.Value.Equals(this.Value))
                {
                    return DBNull.Value;
                }

                // Any format other than Date gives the short date, DateTimeSeparator, then a
                // 24-hour time, so 14:05:09 shows as 14:05:09.
                if (DateTimeFormat != DateTimeFormatType.Date)
                {
                    DateTime dateTimeValue = (DateTime)this.Value;
                    return dateTimeValue.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern + DateTimeSeparator + "HH:mm:ss");
                }
                else
                {
                    // The Date format returns only the culture's short date and drops the time
                    // part.
                    return ((DateTime)this.Value).ToShortDateString();
                }
            }
            set
            {
                string stringValue = value as string;
                // Only strings are accepted, and any other value leaves Value unchanged.
                // DateTime.Parse uses the current culture and throws FormatException on text it
                // cannot read.
                if (stringValue != null)
                {
                    this.Value = DateTime.Parse(stringValue);//Have to reformat the value for the typed parameter
                }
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
            // Set the style on the editing control.
            this.Font = dataGridViewCellStyle.Font;
            this.BackColor = dataGridViewCellStyle.BackColor;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BorderStyle = BorderStyle.None;
        }

        public virtual bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with Keys.KeyCode drops Shift, Ctrl and Alt, so Shift+Left is also kept by
            // the control. The listed navigation keys move through the text, and every other key,
            // such as Tab or Enter, is left to the grid.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.PageDown:
                case Keys.PageUp:
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    return true;
            }
            return false;
        }

        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public virtual void PrepareEditingControlForEdit(bool selectAll)
        {
            this.Font = EditingControlDataGridView.Font;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            valueChanged = true;
            // When no grid hosts the control, it returns before base.OnTextChanged, so TextChanged
            // handlers are not raised.
            if (EditingControlDataGridView == null) return;
            // Marking the cell dirty tells the grid that the value changed, so the grid commits
            // the edit when the cell is left.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
