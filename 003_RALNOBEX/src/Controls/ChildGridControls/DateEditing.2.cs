/*
 * Acts as the grid's in-place editor for date cells, built on a TextDate text control and
 * implementing the grid's editing-control contract. The grid hands it the owning grid, the row
 * index and the cell style. Text changes run OnTextChanged, which flags the value as changed and
 * marks the current cell dirty so the grid will commit it. The grid reads the edited value back as
 * a string built from Value and the current DateTimeFormat, and writes values in as strings parsed
 * with DateTime.Parse. The editor keeps only navigation keys for itself and leaves all others to
 * the grid.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using TextDate;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class DateEditing : TextDate.TextDate, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private int rowIndex;
        private bool valueChanged;
        public DateEditing()
        {
        }
        public virtual DataGridView EditingControlDataGridView
        {
            get
            {
                return this.dataGridView;
            }
            set
            {
                this.dataGridView = value;
                // The handler is attached each time a grid is assigned and sets Cancel to false
                // for cells validated in that grid.
                this.dataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(this.DataGridView_CellValidating);
            }
        }

        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            e.Cancel = false;
        }
        public virtual object EditingControlFormattedValue
        {
            get
            {
                // A DBNull value is reported as DBNull, which DateCell.ParseFormattedValue passes
                // back unchanged.
                if (System.DBNull.Value.Equals(this.Value))
                {
                    return System.DBNull.Value;
                }
                // Any format other than ShortDate gets the short date pattern, then this control's
                // date-time separator, then 24-hour HH, mm and ss joined by its time separator.
                if (DateTimeFormat != DateTimeFormatType.ShortDate)
                {
                    DateTime date1 = (DateTime)this.Value;
                    return date1.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern + DateTimeSeparator + "HH" + TimeSeparator + "mm" + TimeSeparator + "ss");
                }
                return ((DateTime)this.Value).ToShortDateString();
            }
            set
            {
                string str = value as string;
                // Values that aren't strings are ignored and leave Value as it was. DateTime.Parse
                // uses the current culture and throws on text it cannot parse.
                if (str != null)
                {
                    this.Value =  DateTime.Parse (str);
                }
            }
        }
        public virtual int EditingControlRowIndex
        {
            get
            {
                return this.rowIndex;
            }
            set
            {
                this.rowIndex = value;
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
        public virtual Cursor EditingPanelCursor
        {
            get
            {
                return this.Cursor;
            }
        }
        public virtual bool RepositionEditingControlOnValueChange
        {
            get
            {
                // The editor keeps its position and size when the value changes.
                return false;
            }
        }
        public virtual void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Font and colours follow the cell style, and the border is removed because the editor
            // sits inside the cell bounds.
            this.Font = dataGridViewCellStyle.Font;
            this.BackColor = dataGridViewCellStyle.BackColor;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
        }
        public virtual bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops modifier keys, so Shift+Left also counts. Page, Home, End
            // and arrow keys are handled by the editor rather than by the grid.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Prior:
                case Keys.Next:
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    {
                        return true;
                    }
            }
            // Every other key, Tab and Enter included, is left to the grid's own handling.
            return false;
        }
        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;

        }
        public virtual void PrepareEditingControlForEdit(bool selectAll)
        {
            // selectAll is ignored; only the grid's font is applied.
            this.Font = EditingControlDataGridView.Font;
        }
        protected override void OnTextChanged(EventArgs e)
        {
            // The flag is set even when no grid is attached.
            this.valueChanged = true;
            if (EditingControlDataGridView == null)
            {
                // Without a grid, base OnTextChanged is not called either.
                return;
            }
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }

    }
}
