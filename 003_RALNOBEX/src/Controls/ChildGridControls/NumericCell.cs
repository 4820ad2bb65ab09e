/*
 * Defines a DataGridView text cell that holds decimal values and keeps numeric input settings:
 * sign, precision, scale on focus and lost focus, zero handling, format and a movable check. Each
 * public setter acts only on a changed value. It stores the value through an internal Set method,
 * which also passes it to the live editor when that editor is on the given row, and then asks the
 * grid to repaint. When editing begins, InitializeEditingControl copies these settings (all but
 * IsAutoTotal) and the formatted text into the editor. When the grid formats a value,
 * GetFormattedValue redraws numbers at the lost-focus scale and can blank zeros.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static RALNOBEX.EZInstance;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class NumericCell : DataGridViewTextBoxCell
    {
        private int _numericScaleOnLostFocus;
        private int _numericScaleOnFocus;
        /// <summary>
        /// Precision starts at 1, and negatives and the movable check start enabled; the other
        /// settings start at their type defaults (0, false, and the enum's zero value).
        /// </summary>
        private int _numericPrecision = 1;
        private bool _allowNegative = true;
        private bool _zeroIsValid;
        private bool _zeroIsShown;
        /// <summary>
        /// IsAutoTotal is held only by the cell: it is never passed to the editor, and its setter
        /// causes no repaint.
        /// </summary>
        private bool _isAutoTotal = false;
        private bool _checkMovable = true;
        private TextNumericFormat _textNumericFormat;

        public NumericCell()
        {
        }

        private NumericEditing GetEditingControl()
        {
            // Yields null when the grid's current editing control is not a NumericEditing; the Set
            // methods call this only after IsEditingCell has made the same check.
            return DataGridView.EditingControl as NumericEditing;
        }

        public override Type EditType
        {
            get { return typeof(NumericEditing); }
        }

        /// <summary>
        /// Because the value type is decimal, GetFormattedValue converts incoming values with
        /// Convert.ToDecimal.
        /// </summary>
        public override Type ValueType
        {
            get { return typeof(decimal); }
        }

        public bool AllowNegative
        {
            get { return _allowNegative; }
            set
            {
                // An unchanged value returns early, so assigning the same value neither touches
                // the editor nor repaints.
                if (_allowNegative != value)
                {
                    SetAllowNegative(RowIndex, value);
                    ApplyChanges();
                }
            }
        }
        /// <summary>
        /// Stores the value and forwards it only when the live editor belongs to rowIndex, so an
        /// open edit picks it up at once; no repaint happens here, unlike in the public setter. The
        /// other Set methods below follow the same pattern.
        /// </summary>
        internal void SetAllowNegative(int rowIndex, bool value)
        {
            _allowNegative = value;
            if (IsEditingCell(rowIndex))
            {
                GetEditingControl().AllowNegative = value;
            }
        }

        public int NumericPrecision
        {
            get { return _numericPrecision; }
            set
            {
                if (_numericPrecision != value)
                {
                    SetNumericPrecision(RowIndex, value);
                    ApplyChanges();
                }
            }
        }
        internal void SetNumericPrecision(int rowIndex, int value)
        {
            _numericPrecision = value;
            if (IsEditingCell(rowIndex))
            {
                GetEditingControl().NumericPrecision = value;
            }
        }

        public int NumericScaleOnFocus
        {
            get { return _numericScaleOnFocus; }
            set
            {
                if (_numericScaleOnFocus != value)
                {
                    SetNumericScaleOnFocus(RowIndex, value);
                    ApplyChanges();
                }
            }
        }
        internal void SetNumericScaleOnFocus(int rowIndex, int value)
        {
            _numericScaleOnFocus = value;
            if (IsEditingCell(rowIndex))
            {
                GetEditingControl().NumericScaleOnFocus = value;
            }
        }

        public int NumericScaleOnLostFocus
        {
            get { return _numericScaleOnLostFocus; }
            set
            {
                if (_numericScaleOnLostFocus != value)
                {
                    SetNumericScaleOnLostFocus(RowIndex, value);
                    ApplyChanges();
                }
            }
        }
        internal void SetNumericScaleOnLostFocus(int rowIndex, int value)
        {
            _numericScaleOnLostFocus = value;
            if (IsEditingCell(rowIndex))
            {
                GetEditingControl().NumericScaleOnLostFocus = value;
            }
        }

        public bool ZeroIsValid
        {
            get { return _zeroIsValid; }
            set
            {
                if (_zeroIsValid != value)
                {
                    SetZeroIsValid(RowIndex, value);
                    ApplyChanges();
                }
            }
        }
        internal void SetZeroIsValid(int rowIndex, bool value)
        {
            _zeroIsValid = value;
            if (IsEditingCell(rowIndex))
            {
                GetEditingControl().ZeroIsValid = value;
            }
        }

        public bool ZeroIsShown
        {
            get { return _zeroIsShown; }
            set
            {
                if (_zeroIsShown != value)
                {
                    SetZeroIsShown(RowIndex, value);
                    ApplyChanges();
                }
            }
        }
        internal void SetZeroIsShown(int rowIndex, bool value)
        {
            _zeroIsShown = value;
            if (IsEditingCell(rowIndex))
            {
                GetEditingControl().ZeroIsShown = value;
            }
        }

        public bool IsAutoTotal
        {
            get { return _isAutoTotal; }
            set
            {
                if (_isAutoTotal != value)
                {
                    _isAutoTotal = value;
                }
            }
        }

        public bool CheckMovable
        {
            get { return _checkMovable; }
            set
            {
                if (_checkMovable != value)
                {
                    SetCheckMovable(RowIndex, value);
                    ApplyChanges();
                }
            }
        }
        internal void SetCheckMovable(int rowIndex, bool value)
        {
            _checkMovable = value;
            if (IsEditingCell(rowIndex))
            {
                GetEditingControl().CheckMovable = value;
            }
        }

        [DefaultValue(TextNumericFormat.None)]
        public TextNumericFormat UserTextNumericFormat
        {
            get { return _textNumericFormat; }
            set
            {
                if (_textNumericFormat != value)
                {
                    SetTextNumericFormat(RowIndex, value);
                    ApplyChanges();
                }
            }
        }

        internal void SetTextNumericFormat(int rowIndex, TextNumericFormat value)
        {
            _textNumericFormat = value;
            if (IsEditingCell(rowIndex))
            {
                GetEditingControl().UserTextNumericFormat = value;
            }
        }

        /// <summary>
        /// The copy gets its settings through the public setters. A cloned cell has no
        /// DataGridView, so ApplyChanges and the editor push do nothing there. IsAutoTotal is
        /// copied as well.
        /// </summary>
        public override object Clone()
        {
            // base.Clone copies the base cell state; if the clone is not a NumericCell the cast
            // yields null, and null is returned.
            NumericCell cell = base.Clone() as NumericCell;
            if (cell != null)
            {
                cell.AllowNegative = AllowNegative;
                cell.NumericPrecision = NumericPrecision;
                cell.NumericScaleOnFocus = NumericScaleOnFocus;
                cell.NumericScaleOnLostFocus = NumericScaleOnLostFocus;
                cell.ZeroIsValid = ZeroIsValid;
                cell.UserTextNumericFormat = UserTextNumericFormat;
                cell.ZeroIsShown = ZeroIsShown;
                cell.CheckMovable = CheckMovable;
                cell.IsAutoTotal = IsAutoTotal;
            }

            return cell;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            object result = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter,
                                                   formattedValueTypeConverter, context);

            string formattedValue = (result as string);

            // A rewrite is tried only when the base produced text and there is a value; a null
            // value or empty base text passes through unchanged.
            if (!string.IsNullOrEmpty(formattedValue) && value != null)
            {
                decimal dValue = Convert.ToDecimal(value);
                decimal dFormattedValue;

                // The base text is parsed back and compared with the value, so the rewrite happens
                // only when that text still denotes the same number; text that does not parse, or
                // parses to another number, is returned as the base produced it.
                if (decimal.TryParse(formattedValue, out dFormattedValue) && dValue == dFormattedValue)
                {
                    if (this.ZeroIsShown || dValue != 0)
                    {
                        // Example: value 12.5 with NumericScaleOnLostFocus 2 gives "12.50", and 3
                        // with scale 1 gives "3.0", using the current culture's decimal separator.
                        // A zero value gives an empty string unless ZeroIsShown is set.
                        return dFormattedValue.ToString("F" + this.NumericScaleOnLostFocus.ToString());
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }

            return result;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // If the editing control is not a TextNumeric, nothing beyond the base initialization
            // is applied.
            TextNumeric textNumeric = DataGridView.EditingControl as TextNumeric;

            if (textNumeric != null)
            {
                // No border, so the editor sits flush inside the cell bounds.
                textNumeric.BorderStyle = BorderStyle.None;
                textNumeric.AllowNegative = AllowNegative;
                textNumeric.NumericPrecision = NumericPrecision;
                textNumeric.NumericScaleOnFocus = NumericScaleOnFocus;
                textNumeric.NumericScaleOnLostFocus = NumericScaleOnLostFocus;
                textNumeric.ZeroIsValid = ZeroIsValid;
                textNumeric.UserTextNumericFormat = UserTextNumericFormat;
                textNumeric.ZeroIsShown = ZeroIsShown;
                textNumeric.CheckMovable = CheckMovable;

                // A null or non-string initial value leaves the editor empty rather than showing
                // earlier text.
                string value = (initialFormattedValue as string);
                if (value == null)
                {
                    textNumeric.Text = string.Empty;
                }
                else
                {
                    textNumeric.Text = value;
                }
            }
        }

        private void ApplyChanges()
        {
            // Does nothing while the cell is not in a grid or the grid is disposing or disposed,
            // for example on a cloned cell.
            if (DataGridView != null && !DataGridView.IsDisposed && !DataGridView.Disposing)
            {
                // DataGridView reports RowIndex -1 for a shared cell or a column template, which
                // has no single row to refresh, so the whole column is invalidated; otherwise only
                // this cell's value is refreshed.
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

        private bool IsEditingCell(int rowIndex)
        {
            // A shared cell (rowIndex -1) or a cell outside a grid never counts as being edited.
            if (rowIndex == -1 || DataGridView == null)
            {
                return false;
            }
            NumericEditing control = DataGridView.EditingControl as NumericEditing;
            // The editor's row is read through IDataGridViewEditingControl, so only an editor
            // sitting on rowIndex receives pushed settings.
            return (control != null && rowIndex == ((IDataGridViewEditingControl)control).EditingControlRowIndex);
        }
    }
}
