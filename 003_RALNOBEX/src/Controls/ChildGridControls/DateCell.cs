/*
 * Hosts date and date-time values in grid cells, formats them by a per-cell format setting and
 * hands editing to a DateEditing control. The format lives in one field. Setting the
 * DateTimeFormat property goes through EditingControlShowing, which stores the format and pushes
 * it onto the live editor only when that editor is on the same row; the cell then repaints.
 * InitializeEditingControl copies the format and the starting text into the editor before base
 * initialization runs. GetFormattedValue rewrites the base display string, and ParseFormattedValue
 * hands DBNull straight back as the value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using static RALNOBEX.Controls.TextDate;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class DateCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Defaults to Date, which matches the column's DefaultValue. The field is written only
        /// through EditingControlShowing.
        /// </summary>
        private DateTimeFormatType format=DateTimeFormatType.Date;
        public DateCell()
            : base()
        {
        }

        private DateEditing GetEditingDate()
        {
            return this.DataGridView.EditingControl as DateEditing;
        }
        /// <summary>
        /// The grid creates or reuses an editor of this type when a cell that uses this class
        /// enters edit mode.
        /// </summary>
        public override Type EditType
        {
            get
            {
                return typeof(DateEditing);
            }
        }
        public override Type ValueType
        {
            get
            {
                return typeof(DateTime);
            }
        }
        public DateTimeFormatType DateTimeFormat
        {
            get { return format; }
            set
            {
                // An equal value does nothing, so setting the current format causes no repaint.
                if (format != value)
                {
                        // RowIndex is -1 for a template or shared cell, so in that case the editor
                        // is left alone and only the column is invalidated.
                        EditingControlShowing(RowIndex , value);
                    RepaintDateTimeRow();
                }
            }
        }
        /// <summary>
        /// DateColumn also calls this with an explicit row index, because shared rows report
        /// RowIndex -1 and could not otherwise be matched to the editor.
        /// </summary>
        internal void EditingControlShowing(int rowIndex, DateTimeFormatType format)
        {
            this.format = format;
            if (IsEditingDate(rowIndex))
            {
                GetEditingDate().DateTimeFormat = format;
            }

        }
        /// <summary>
        /// Shrinks the editor by 2 pixels on every side before the base positions it; a 100 by 24
        /// cell gives a 96 by 20 editor offset by (2, 2).
        /// </summary>
        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            cellBounds.Y += 2;
            cellBounds.Height -= 4;
            cellBounds.X += 2;
            cellBounds.Width -= 4;
            base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The editor is expected to derive from TextDate; any other editing control skips the
            // text setup and gets only base initialization.
            TextDate text = this.DataGridView.EditingControl as TextDate;
            if (text != null)
            {
                text.DateTimeFormat = DateTimeFormat;
                string formattedtime = initialFormattedValue as string;
                // When the initial formatted value isn't a string, the editor starts at today's
                // date; for non-Date formats, today's midnight time is added as 00, 00, 00 joined
                // by the control's own separators.
                if (formattedtime == null)
                {
                    text.Text = (text.DateTimeFormat == DateTimeFormatType.Date ? DateTime.Today.ToShortDateString() : DateTime.Today.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern + text.DateTimeSeparator + "HH" + text.TimeSeparator + "mm" + text.TimeSeparator + "ss"));
                }
                else
                {
                  text.Text = formattedtime  ;
                }
            }

            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }
        public override object Clone()
        {
            // The format is copied over through the property when it differs from the clone's. The
            // clone has no grid yet, so the editor update and the repaint only store the value.
            DateCell dataGridViewCell = base.Clone() as DateCell;
            if (dataGridViewCell != null)
            {
                dataGridViewCell.DateTimeFormat = DateTimeFormat;
            }
            return dataGridViewCell;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            object obj = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            string formattedValue = obj as string;
            // Only a non-empty string for a non-null value is reworked; anything else is returned
            // exactly as the base produced it.
            if (!string.IsNullOrEmpty(formattedValue) && value != null)
            {
                DateTime valueDateTime = Convert.ToDateTime(value);
                DateTime formatedDateTime = Convert.ToDateTime(formattedValue);
                // The base string must convert back to the same DateTime. If base formatting
                // dropped part of the value, such as the time, the base string is kept. Otherwise
                // non-Date formats get the short date pattern plus " HH:mm:ss", and Date gets the
                // short date only.
                if (valueDateTime == formatedDateTime)
                {
                    if (valueDateTime.ToString()!=string.Empty)
                        if (this.DateTimeFormat != DateTimeFormatType.Date)
                            return formatedDateTime.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern + ' ' + "HH" + ":" + "mm" + ":" + "ss");
                        else
                            return formatedDateTime.ToShortDateString();
                    else
                        return string.Empty;


                }
            }
            return obj;
        }
        private bool IsEditingDate(int rowIndex)
        {
            // A row index of -1 (template or shared cell) or a cell with no grid never matches an
            // editor.
            if (rowIndex == -1 || this.DataGridView == null)
            {
                return false;
            }
            DateEditing editingDate = this.DataGridView.EditingControl as DateEditing;
            return editingDate != null && rowIndex == editingDate.EditingControlRowIndex;
        }
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // DBNull is returned as is instead of going through base parsing against the DateTime
            // value type.
            if (formattedValue == System.DBNull.Value)
            {
                return System.DBNull.Value;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
        private void RepaintDateTimeRow()
        {
            // Skipped while the grid is absent, disposed or being disposed.
            if (this.DataGridView != null && (!this.DataGridView.IsDisposed && !this.DataGridView.Disposing))
            {
                // A template or shared cell has no single row, so the whole column is repainted
                // instead.
                if (this.RowIndex == -1)
                {
                    this.DataGridView.InvalidateColumn(this.ColumnIndex);
                    return;
                }
                    this.DataGridView.UpdateCellValue(this.ColumnIndex, this.RowIndex);
            }
        }
    }
}
