/*
 * Implements a DataGridView column whose cells must be NumericCell instances, and keeps its
 * designer-visible numeric settings on the cell template. Each getter reads the template. Each
 * setter writes to the template. The setters for negatives, precision, the two scales and the two
 * zero flags then walk every row of the attached grid, pass the new value to that row's
 * NumericCell by row index, and invalidate the column. Choosing a UserTextNumericFormat derives
 * precision and both scales from EZInstance.GlobalVar and assigns them through those same setters,
 * so the derived values reach existing rows too. A template must exist, or the guarded properties
 * throw InvalidOperationException.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using EZInstance;

namespace RALNOBEX.Controls.ChildGridControls
{
    /// <summary>
    /// Represents a Numeric column that hosts numeric values in its cells.
    /// </summary>


    public class NumericColumn : DataGridViewColumn
    {
        /// <summary>
        /// Installs a NumericCell as the template that later cells are created from, right-aligns
        /// values, and lets a header click sort the column.
        /// </summary>
        public NumericColumn()
        {
            NumericCell cell = new NumericCell();
            this.CellTemplate = cell;
         this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
          this.SortMode = DataGridViewColumnSortMode.Automatic;
           
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a NumericCell.
                if (value != null &&
                    !(value is NumericCell))
                {
                    throw new InvalidCastException("Must be a NumericCell");
                }
                // Null passes the check above, so the column can end up with no template; the
                // guarded numeric properties then throw InvalidOperationException.
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Cells already in rows are separate copies of the template, so this setter updates the
        /// template first and then each existing cell, one row at a time.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(true)]
        [Category("Numeric column properties")]
        [Description("Indicates if the value found valid.")]
        public bool AllowNegative
        {
            get
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return NumericTemplate().AllowNegative;
            }
            set
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                NumericTemplate().AllowNegative = value;

                // With no grid attached, only the template changes; rows are touched only once the
                // column belongs to a DataGridView.
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection rows =
                        this.DataGridView.Rows;
                    int rowCount = rows.Count;
                    for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                    {
                        // SharedRow reads the row without unsharing it, and a shared row's cells
                        // report RowIndex -1, so the real rowIndex is passed to Mask_Allewnegative
                        // explicitly.
                        DataGridViewRow dataGridViewRow =
                            rows.SharedRow(rowIndex);
                        // The as cast skips any cell in this column that isn't a NumericCell
                        // instead of throwing.
                        NumericCell cell = (dataGridViewRow.Cells[this.Index] as NumericCell);
                        if (cell != null)
                        {
                            cell.Mask_Allewnegative(rowIndex, value);
                        }
                    }
                    // Invalidated once after all rows are updated, so the grid repaints the whole
                    // column with the new setting.
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }


        /// <summary>
        /// Total digit count, integer and fractional together, as SetNumericFormat computes it
        /// (NumberDigits plus the format's decimals); the setter follows the same
        /// template-then-rows pattern, using Mask_Precision.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(1)]
        [Description("Get or set number of digits.")]
        [Category("Numeric column properties")]
        public int NumericPrecision
        {
            get
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return NumericTemplate().NumericPrecision;
            }
            set
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                NumericTemplate().NumericPrecision = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection rows =
                        this.DataGridView.Rows;
                    int rowCount = rows.Count;
                    for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                    {
                        DataGridViewRow dataGridViewRow =
                            rows.SharedRow(rowIndex);
                        NumericCell cell = (dataGridViewRow.Cells[this.Index] as NumericCell);
                        if (cell != null)
                        {
                            cell.Mask_Precision(rowIndex, value);
                        }
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
        /// <summary>
        /// Decimal places used while a cell has focus; existing cells receive the value through
        /// Mask_SkaleOnFocus after the template is updated.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(0)]
        [Description("Get or set number of digits after decimal symbol when set focus.")]
        [Category("Numeric column properties")]
        public int NumericScaleOnFocus
        {
            get
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return NumericTemplate().NumericScaleOnFocus;
            }
            set
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                NumericTemplate().NumericScaleOnFocus = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection rows =
                        this.DataGridView.Rows;
                    int rowCount = rows.Count;
                    for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                    {
                        DataGridViewRow dataGridViewRow =
                            rows.SharedRow(rowIndex);
                        NumericCell cell = (dataGridViewRow.Cells[this.Index] as NumericCell);
                        if (cell != null)
                        {
                            cell.Mask_SkaleOnFocus(rowIndex, value);
                        }
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// Decimal places used once a cell loses focus; SetNumericFormat gives both scales the same
        /// value, but setting them directly lets them differ.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(0)]
        [Description("Get or set number of digits after decimal symbol when lost focus.")]
        [Category("Numeric column properties")]
        public int NumericScaleOnLostFocus
        {
            get
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return NumericTemplate().NumericScaleOnLostFocus;
            }
            set
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                NumericTemplate().NumericScaleOnLostFocus = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection rows =
                        this.DataGridView.Rows;
                    int rowCount = rows.Count;
                    for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                    {
                        DataGridViewRow dataGridViewRow =
                            rows.SharedRow(rowIndex);
                        NumericCell cell = (dataGridViewRow.Cells[this.Index] as NumericCell);
                        if (cell != null)
                        {
                            cell.Mask_SkaleOnLostFocus(rowIndex, value);
                        }
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }


        /// <summary>
        /// Kept on the template like the other settings, and read back from it by the getter.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(false)]
        [Description("Indicates if the value empty valid.")]
        [Category("Numeric column properties")]
        public bool ZeroIsValid
        {
            get
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return NumericTemplate().ZeroIsValid;
            }
            set
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                NumericTemplate().ZeroIsValid = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection rows =
                        this.DataGridView.Rows;
                    int rowCount = rows.Count;
                    for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                    {
                        DataGridViewRow dataGridViewRow =
                            rows.SharedRow(rowIndex);
                        NumericCell cell = (dataGridViewRow.Cells[this.Index] as NumericCell);
                        if (cell != null)
                        {
                            cell.Mask_SkaleOnFocus(rowIndex, value);
                        }
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
        /// <summary>
        /// Stored on the template; the getter returns the template's value.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(false)]
        [Description("Indicates if the value empty shown.")]
        [Category("Numeric column properties")]
        public bool ZeroIsShown
        {
            get
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return NumericTemplate().ZeroIsShown;
            }
            set
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                NumericTemplate().ZeroIsShown = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection rows =
                        this.DataGridView.Rows;
                    int rowCount = rows.Count;
                    for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                    {
                        DataGridViewRow dataGridViewRow =
                            rows.SharedRow(rowIndex);
                        NumericCell cell = (dataGridViewRow.Cells[this.Index] as NumericCell);
                        if (cell != null)
                        {
                            cell.Mask_SkaleOnLostFocus(rowIndex, value);
                        }
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// Picking a format doesn't loop over rows itself: SetNumericFormat turns it into precision
        /// and scale values and assigns them through the properties above, whose setters update the
        /// rows.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(TextNumericFormat.None)]
        [Description("Get or set numeric format.")]
        [Category("Numeric column properties")]
        public TextNumericFormat UserTextNumericFormat
        {
            get
            {
                return NumericTemplate().UserTextNumericFormat;
            }
            set
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                NumericTemplate().UserTextNumericFormat = value;
                // Runs after the template is updated, because SetNumericFormat reads the format
                // back from the template rather than from value.
                SetNumericFormat();
            }
        }

        /// <summary>
        /// Unlike the settings above, the setter changes only the template, so cells already in the
        /// grid keep their earlier value.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(false)]
        [Description("Indicates that column is automatic total.")]
        [Category("Numeric column properties")]
        public bool IsAutoTotal
        {
            get
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return NumericTemplate().IsAutoTotal;
            }
            set
            {
                if (NumericTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                NumericTemplate().IsAutoTotal = value;
            }
        }


        /// <summary>
        /// Returns null when no template is set, which is what the null checks in the properties
        /// test; the CellTemplate setter keeps other cell types out.
        /// </summary>
        private NumericCell NumericTemplate()
        {
            return (NumericCell)this.CellTemplate;
        }
        /// <summary>
        /// Assigns through the CellTemplate property, so the NumericCell check in its setter
        /// applies on this path too.
        /// </summary>
        private void NumericTemplate(NumericCell value)
        {
            
            NumericCell _cell;
            if (value != null &&
                !value.GetType().IsAssignableFrom(typeof(NumericCell)))
            {
                throw new InvalidCastException("Value provided for CellTemplate must be of type DataGridViewNumericCell or derive from it.");
            }
            _cell  = (NumericCell)value;
            this.CellTemplate = _cell;
        }

        /// <summary>
        /// Each numeric format sets precision to NumberDigits plus that format's decimal count and
        /// sets both scales to the decimal count. For example, NumberDigits 10 with
        /// QuantityDecimals 3 gives precision 13 and scales of 3 and 3.
        /// </summary>
        private void SetNumericFormat()
        {
            // When NumberDigits is 0, nothing changes whatever the format, so the column keeps its
            // earlier precision and scales.
            if (EZInstance.GlobalVar.NumberDigits == 0) return;
            switch (NumericTemplate().UserTextNumericFormat)
            {
                case TextNumericFormat.Quantity:
                    this.NumericPrecision = EZInstance.GlobalVar.NumberDigits + EZInstance.GlobalVar.QuantityDecimals;
                    this.NumericScaleOnFocus = EZInstance.GlobalVar.QuantityDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.GlobalVar.QuantityDecimals;
                    break;
                case TextNumericFormat.NormQuantity:
                    // The format cases differ only in which GlobalVar decimal count they use.
                    this.NumericPrecision = EZInstance.GlobalVar.NumberDigits + EZInstance.GlobalVar.NormQuantity;
                    this.NumericScaleOnFocus = EZInstance.GlobalVar.NormQuantity;
                    this.NumericScaleOnLostFocus = EZInstance.GlobalVar.NormQuantity;
                    break;
                case TextNumericFormat.RatioQuantity:
                    this.NumericPrecision = EZInstance.GlobalVar.NumberDigits + EZInstance.GlobalVar.RatioFormat;
                    this.NumericScaleOnFocus = EZInstance.GlobalVar.RatioFormat;
                    this.NumericScaleOnLostFocus = EZInstance.GlobalVar.RatioFormat;
                    break;
                case TextNumericFormat.LocalPrice:
                    this.NumericPrecision = EZInstance.GlobalVar.NumberDigits + EZInstance.GlobalVar.LCPriceDecimals;
                    this.NumericScaleOnFocus = EZInstance.GlobalVar.LCPriceDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.GlobalVar.LCPriceDecimals;
                    break;
                case TextNumericFormat.ForeignPrice:
                    this.NumericPrecision = EZInstance.GlobalVar.NumberDigits + EZInstance.GlobalVar.FCPriceDecimals;
                    this.NumericScaleOnFocus = EZInstance.GlobalVar.FCPriceDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.GlobalVar.FCPriceDecimals;
                    break;
                case TextNumericFormat.LocalAmount:
                    this.NumericPrecision = EZInstance.GlobalVar.NumberDigits + EZInstance.GlobalVar.LCAmountDecimals;
                    this.NumericScaleOnFocus = EZInstance.GlobalVar.LCAmountDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.GlobalVar.LCAmountDecimals;
                    break;
                case TextNumericFormat.ForeignAmount:
                    this.NumericPrecision = EZInstance.GlobalVar.NumberDigits + EZInstance.GlobalVar.FCAmountDecimals;
                    this.NumericScaleOnFocus = EZInstance.GlobalVar.FCAmountDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.GlobalVar.FCAmountDecimals;
                    break;
                case TextNumericFormat.Percent:
                    this.NumericPrecision = EZInstance.GlobalVar.NumberDigits + EZInstance.GlobalVar.PercentDecimals;
                    this.NumericScaleOnFocus = EZInstance.GlobalVar.PercentDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.GlobalVar.PercentDecimals;
                    break;
                case TextNumericFormat.ExchangeRate:
                    this.NumericPrecision = EZInstance.GlobalVar.NumberDigits + EZInstance.GlobalVar.ExchangeFormat;
                    this.NumericScaleOnFocus = EZInstance.GlobalVar.ExchangeFormat;
                    this.NumericScaleOnLostFocus = EZInstance.GlobalVar.ExchangeFormat;
                    break;
                case TextNumericFormat.IntNumber:
                    // Whole numbers use NumberDigits alone as precision with both scales 0; for
                    // example, NumberDigits 10 gives precision 10.
                    this.NumericPrecision = EZInstance.GlobalVar.NumberDigits;
                    this.NumericScaleOnFocus = 0;
                    this.NumericScaleOnLostFocus = 0;
                    break;
                // None leaves precision and both scales as they are.
                case TextNumericFormat.None:
                    break;
            }
        }
    }
}
