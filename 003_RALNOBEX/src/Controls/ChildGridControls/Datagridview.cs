/*
 * A DataGridView date cell, plus an event-args type that carries a header checkbox's checked
 * state. DateCell declares DateEditing as its editing control and DateTime as its value type, and
 * keeps a per-cell TextDate.DateTimeFormatType. When the format changes it is pushed to the live
 * editor if this cell's row is being edited, and the grid is told to redraw. At edit start the
 * TextDate editor is seeded with the formatted value or today's date. For display, the base text
 * is rewritten as a short date or as a short date plus HH:mm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace RALNOBEX.Controls.ChildGridControls
{
    /// <summary>
    /// Immutable: the checked state is fixed at construction and exposed only through a read-only
    /// property.
    /// </summary>
    public class DataGridViewCheckBoxHeaderCellEventArgs : EventArgs
    {
        private bool _bChecked;
        /// <param name="bChecked">Trạng thái CheckBox</param>
        public DataGridViewCheckBoxHeaderCellEventArgs(bool bChecked)
        {
            _bChecked = bChecked;
        }

        public bool Checked
        {
            get { return _bChecked; }
        }
    }

    public class DateCell : DataGridViewTextBoxCell
    {
        public DateCell()
            : base()
        {
        }

        /// <summary>
        /// Returns null when no editor is active or it is not a DateEditing, so callers check
        /// IsOwnerEditingCellGridView before using it.
        /// </summary>
        private DateEditing dateEditingControl()
        {
            return DataGridView.EditingControl as DateEditing;
        }

        public override Type EditType
        {
            get { return typeof(DateEditing); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        private TextDate.DateTimeFormatType _DateTimeFormat;
        public TextDate.DateTimeFormatType DateTimeFormat
        {
            get { return _DateTimeFormat; }
            set
            {
                // The backing field is written inside UpdateControlFormat, not here; assigning the
                // same value skips both the update and the redraw.
                if (_DateTimeFormat != value)
                {
                    // For a template or shared cell RowIndex is -1, so only the field changes, and
                    // NotifyDataGridViewOfValueChange then invalidates the whole column.
                    UpdateControlFormat(this.RowIndex, value);
                    NotifyDataGridViewOfValueChange();
                }
            }
        }

        /// <summary>
        /// Stores the format and, when this row is in edit, switches the live editor too, so the
        /// change shows without ending the edit.
        /// </summary>
        internal void UpdateControlFormat(int rowIndex, TextDate.DateTimeFormatType dateTimeFormat)
        {
            _DateTimeFormat = dateTimeFormat;
            if (IsOwnerEditingCellGridView(rowIndex))
                dateEditingControl().DateTimeFormat = dateTimeFormat;
        }

        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip,
                                                    DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            // Insets the editor by 2 px on every side: a 100x22 cell at (10,5) hosts a 96x18
            // editor at (12,7).
            cellBounds.Y += 2;
            cellBounds.Height -= 4;
            cellBounds.X += 2;
            cellBounds.Width -= 4;
            base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // When the active editor is not a TextDate, seeding is skipped and only the base
            // initialization runs.
            TextDate dtp = DataGridView.EditingControl as TextDate;
            if (dtp != null)
            {
                dtp.DateTimeFormat = this.DateTimeFormat;
                string defaultStringText = initialFormattedValue as string;

                // No formatted text, as with an empty cell, seeds today's date. In ShortDate mode
                // that is the short date string; otherwise the pattern is joined by
                // dtp.DateTimeSeparator and "HH:mm", which shows 00:00 because Today carries no
                // time.
                if (defaultStringText == null)
                {
                    dtp.Text = (dtp.DateTimeFormat == TextDate.DateTimeFormatType.ShortDate) ?
                    DateTime.Today.ToShortDateString() :
                    DateTime.Today.ToString(System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern + dtp.DateTimeSeparator + "HH:mm");
                }
                else
                {
                    dtp.Text = defaultStringText;
                }
            }
            // Runs after Text has been set, so the base class works on an editor that already
            // holds the seeded value.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }

        public override object Clone()
        {
            // base.Clone copies only base-class state, so the format is copied here through the
            // setter. A default-valued format is filtered out by the setter's inequality check.
            DateCell newCell = base.Clone() as DateCell;
            if (newCell != null)
                newCell.DateTimeFormat = DateTimeFormat;
            return newCell;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter,
                                                    System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            object originalFormattedValue = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            string strFormattedValue = originalFormattedValue as string;
            // Reformatting is tried only when there is both a raw value and non-empty base text.
            // Convert.ToDateTime throws if either cannot be read as a date under the current
            // culture.
            if (!string.IsNullOrEmpty(strFormattedValue) && value != null)
            {
                DateTime dtFormatedVal = Convert.ToDateTime(value);
                DateTime dt = Convert.ToDateTime(strFormattedValue);
                // The base text is reused only if it round-trips to the same instant. For example,
                // a value at 14:30:45 whose base text shows just 14:30 does not match, so the base
                // text is returned unchanged.
                if (dtFormatedVal == dt)
                {
                    if (dtFormatedVal.ToString() != string.Empty)
                    {
                        // ShortDate drops the time. Other formats append " HH:mm" with a literal
                        // space, while the editor uses dtp.DateTimeSeparator.
                        return (DateTimeFormat == TextDate.DateTimeFormatType.ShortDate) ?
                            dt.ToShortDateString() :
                            dt.ToString(System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern + " HH:mm");
                    }
                    else
                        return string.Empty;                   
                }
            }
            return originalFormattedValue;
        }

        private bool IsOwnerEditingCellGridView(int rowIndex)
        {
            // A template cell (row -1) or a cell not attached to a grid is never the one being
            // edited.
            if (rowIndex == -1 || this.DataGridView == null)
                return false;

            DateEditing editingCell = DataGridView.EditingControl as DateEditing;
            // Only the row is compared, not the column, so any DateEditing editor in the same row
            // counts as a match.
            return (editingCell != null && rowIndex == editingCell.EditingControlRowIndex);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            // DBNull is returned as-is so that emptied cells store DBNull instead of going through
            // base parsing.
            if (formattedValue == DBNull.Value)
                return DBNull.Value;
            else
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
        private void NotifyDataGridViewOfValueChange()
        {
            // Nothing is refreshed while the cell is detached or the grid is being disposed.
            if (DataGridView != null && !DataGridView.IsDisposed && !DataGridView.Disposing)
            {
                // A row index of -1 means a template or shared cell: the whole column is
                // repainted, otherwise only this cell's value is refreshed.
                if (RowIndex == -1)
                {
                    DataGridView.InvalidateColumn(ColumnIndex);
                }
                else
                {
                    DataGridView.UpdateCellValue(ColumnIndex, RowIndex);
                }
            }
        }
    }
}
