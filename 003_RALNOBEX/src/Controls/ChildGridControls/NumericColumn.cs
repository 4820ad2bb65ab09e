/*
 * Defines a DataGridView column whose cells are NumericCell instances and whose numeric settings
 * are held on the cell template. Each setting getter reads the template. Most setters write the
 * template first. When the column belongs to a grid, they then copy the value into each existing
 * row's cell in this column through that cell's row-indexed setter, and repaint the column.
 * Choosing UserTextNumericFormat derives NumericPrecision and both scale settings from the
 * EZInstance settings and assigns them through those same setters, so the template must already
 * hold a NumericCell before any setting is used.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Controls.ChildGridControls
{
    /// <summary>
    /// Represents numeric column.
    /// </summary>
    public class NumericColumn : DataGridViewColumn
    {

        /// <summary>
        /// Creates a new instance of this class
        /// </summary>
        public NumericColumn() : base()
        {
            // Rows added later clone this template, so the column's cells start as NumericCell.
            // Numbers are right-aligned by default, and a cell style may still override this.
            NumericCell _cell = new NumericCell();
            this.CellTemplate = _cell;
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
                // A null template is accepted and stored, while any other cell type throws. This
                // keeps the NumericCellTemplate cast valid. With a null template, the setting
                // accessors below throw InvalidOperationException instead.
                NumericCell _celltemplate = value as NumericCell;
                if (value != null && _celltemplate == null)
                {
                    throw new InvalidCastException("Must be a NumericCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Settings written to the template reach rows created afterwards, while rows already in
        /// the grid keep their own copy. That is why the setter also walks the existing rows.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Indicates if the value found valid.")]
        [DefaultValue(true)]
        [Category("Numeric column properties")]
        public bool AllowNegative
        {
            get
            {
                // NumericCellTemplate only casts base.CellTemplate, so without this check a null
                // template would fail later with NullReferenceException rather than this clearer
                // exception.
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                return NumericCellTemplate.AllowNegative;
            }
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                // The template is written before the rows, so a row added while the loop runs
                // still receives the new value from the template.
                NumericCellTemplate.AllowNegative = value;

                // Update owning grid's rows, and invalidate the column
                if (this.DataGridView != null)
                {
                    // When the column is not in a grid, only the template changes, and cells
                    // created later pick the value up from it.
                    DataGridViewRowCollection _rows = this.DataGridView.Rows;

                    int _rowCount = _rows.Count;
                    for (int _rowIndex = 0; _rowIndex < _rowCount; _rowIndex++)
                    {
                        // SharedRow returns the row without unsharing it, so its cells report
                        // RowIndex -1. For that reason the loop index is passed to
                        // SetAllowNegative explicitly.
                        DataGridViewRow _row = _rows.SharedRow(_rowIndex);
                        // The cell is found by this column's Index, and a cell of another type at
                        // that index is skipped.
                        NumericCell _cell = _row.Cells[this.Index] as NumericCell;
                        if (_cell != null)
                        {
                            _cell.SetAllowNegative(_rowIndex, value);
                        }
                    }

                    // The column is repainted so the displayed values reflect the new setting in
                    // every row.
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [DefaultValue(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Numeric column properties")]
        [Description("Get or set number of digits.")]
        public int NumericPrecision
        {
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                return NumericCellTemplate.NumericPrecision;
            }
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                // The value reaches the template and each NumericCell as given, because this
                // setter does no range check of its own.
                NumericCellTemplate.NumericPrecision = value;

                // Update owning grid's rows, and invalidate the column
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection _rows = this.DataGridView.Rows;

                    // The row count is read once before the loop. With no rows, only the template
                    // and the repaint are affected.
                    int _rowCount = _rows.Count;
                    for (int _rowIndex = 0; _rowIndex < _rowCount; _rowIndex++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIndex);
                        NumericCell _cell = _row.Cells[this.Index] as NumericCell;
                        if (_cell != null)
                        {
                            _cell.SetNumericPrecision(_rowIndex, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// UpdateTextNumericFormatRow sets this scale and NumericScaleOnLostFocus to the same
        /// decimal count, but they can also be set apart here.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(0)]
        [Description("Get or set number of digits after decimal symbol when set focus.")]
        [Category("Numeric column properties")]
        public int NumericScaleOnFocus
        {
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                return NumericCellTemplate.NumericScaleOnFocus;
            }
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                // Same sequence as the other settings: the template first, then each existing
                // NumericCell in this column by row index, then a repaint.
                NumericCellTemplate.NumericScaleOnFocus = value;

                // Update owning grid's rows, and invalidate the column
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection _rows = this.DataGridView.Rows;

                    int _rowCount = _rows.Count;
                    for (int _rowIndex = 0; _rowIndex < _rowCount; _rowIndex++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIndex);
                        NumericCell _cell = _row.Cells[this.Index] as NumericCell;
                        if (_cell != null)
                        {
                            _cell.SetNumericScaleOnFocus(_rowIndex, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [Description("Get or set number of digits after decimal symbol when lost focus.")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Numeric column properties")]
        [DefaultValue(0)]
        public int NumericScaleOnLostFocus
        {
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                return NumericCellTemplate.NumericScaleOnLostFocus;
            }
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                // The lost-focus scale can differ from the focus scale, so a value may be edited
                // with one number of decimals and shown with another.
                NumericCellTemplate.NumericScaleOnLostFocus = value;

                // Update owning grid's rows, and invalidate the column
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection _rows = this.DataGridView.Rows;

                    int _rowCount = _rows.Count;
                    for (int _rowIndex = 0; _rowIndex < _rowCount; _rowIndex++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIndex);
                        NumericCell _cell = _row.Cells[this.Index] as NumericCell;
                        if (_cell != null)
                        {
                            _cell.SetNumericScaleOnLostFocus(_rowIndex, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [DefaultValue(false)]
        [Description("Indicates if the value empty valid.")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Numeric column properties")]
        public bool ZeroIsValid
        {
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }
                return NumericCellTemplate.ZeroIsValid;
            }
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                // Stored on the template and copied into every existing NumericCell of this
                // column. No other setting changes with it.
                NumericCellTemplate.ZeroIsValid = value;

                // Update owning grid's rows, and invalidate the column
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection _rows = this.DataGridView.Rows;

                    int _rowCount = _rows.Count;
                    for (int _rowIndex = 0; _rowIndex < _rowCount; _rowIndex++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIndex);
                        NumericCell _cell = _row.Cells[this.Index] as NumericCell;
                        if (_cell != null)
                        {
                            _cell.SetZeroIsValid(_rowIndex, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [Description("Indicates if the value empty shown.")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Numeric column properties")]
        public bool ZeroIsShown
        {
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }
                return NumericCellTemplate.ZeroIsShown;
            }
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                // Like ZeroIsValid, this is copied to existing cells by row index, so it takes
                // effect on rows already loaded and not only on new ones.
                NumericCellTemplate.ZeroIsShown = value;

                // Update owning grid's rows, and invalidate the column
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection _rows = this.DataGridView.Rows;

                    int _rowCount = _rows.Count;
                    for (int _rowIndex = 0; _rowIndex < _rowCount; _rowIndex++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIndex);
                        NumericCell _cell = _row.Cells[this.Index] as NumericCell;
                        if (_cell != null)
                        {
                            _cell.SetZeroIsShown(_rowIndex, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// Unlike the other settings, this one is not copied to existing cells directly. Instead,
        /// the setter recomputes precision and scales, and their own setters update every row.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(EZInstance.TextNumericFormat.None)]
        [Category("Numeric column properties")]
        [Description("Get or set numeric format.")]
        public EZInstance.TextNumericFormat UserTextNumericFormat
        {
            get
            {
                return NumericCellTemplate.UserTextNumericFormat;
            }
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                // The template must be updated first, because UpdateTextNumericFormatRow reads the
                // format back through the getter to choose its case.
                NumericCellTemplate.UserTextNumericFormat = value;
                UpdateTextNumericFormatRow();
            }
        }

        /// <summary>
        /// Stored on the template only: no existing row is updated and the column is not repainted,
        /// so only cells cloned from the template afterwards carry the new value.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Indicates that column is automatic total.")]
        [Category("Numeric column properties")]
        [DefaultValue(false)]
        public bool IsAutoTotal
        {
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                return NumericCellTemplate.IsAutoTotal;
            }
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }
                NumericCellTemplate.IsAutoTotal = value;
            }
        }

        #region Privacy
        /// <summary>
        /// The CellTemplate override admits only NumericCell or null, so this cast does not throw.
        /// A null template yields null.
        /// </summary>
        private NumericCell NumericCellTemplate
        {
            get
            {
                return (NumericCell)base.CellTemplate;
            }
        }
        private void SetNumericCellTemplate(NumericCell value)
        {
            if (value != null &&
                !value.GetType().IsAssignableFrom(typeof(NumericCell)))
            {
                throw new InvalidCastException("Value provided for CellTemplate must be of type M7GridControls.DataGridViewNumericButtonCell or derive from it.");
            }
            base.CellTemplate = value;
        }
        #endregion

        /// <summary>
        /// Derives the column's digit settings from the EZInstance settings for the selected
        /// format. Precision is the integer-digit count plus the format's decimal count, and both
        /// scales equal that decimal count. For example, with NumberDigits 10 and QuantityDecimals
        /// 3, the Quantity format gives precision 13 and both scales 3.
        /// </summary>
        private void UpdateTextNumericFormatRow()
        {
            // When NumberDigits is 0, nothing is changed, so the column keeps whatever precision
            // and scales it already had.
            if (EZInstance.NumberDigits == 0)
            {
                return;
            }

            // Each assignment goes through the public setter, so each one walks every row and
            // repaints the column: three passes per format change. A format with no case here,
            // such as None, leaves all three settings untouched.
            switch (this.UserTextNumericFormat)
            {
                case EZInstance.TextNumericFormat.Quantity:
                    this.NumericPrecision = EZInstance.NumberDigits + EZInstance.QuantityDecimals;
                    this.NumericScaleOnFocus = EZInstance.QuantityDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.QuantityDecimals;
                    break;
                case EZInstance.TextNumericFormat.NormQuantity:
                    this.NumericPrecision = EZInstance.NumberDigits + EZInstance.NormQuantity;
                    this.NumericScaleOnFocus = EZInstance.NormQuantity;
                    this.NumericScaleOnLostFocus = EZInstance.NormQuantity;
                    break;
                case EZInstance.TextNumericFormat.RatioQuantity:
                    this.NumericPrecision = EZInstance.NumberDigits + EZInstance.RatioFormat;
                    this.NumericScaleOnFocus = EZInstance.RatioFormat;
                    this.NumericScaleOnLostFocus = EZInstance.RatioFormat;
                    break;
                case EZInstance.TextNumericFormat.LocalPrice:
                    this.NumericPrecision = EZInstance.NumberDigits + EZInstance.LCPriceDecimals;
                    this.NumericScaleOnFocus = EZInstance.LCPriceDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.LCPriceDecimals;
                    break;
                case EZInstance.TextNumericFormat.ForeignPrice:
                    this.NumericPrecision = EZInstance.NumberDigits + EZInstance.FCPriceDecimals;
                    this.NumericScaleOnFocus = EZInstance.FCPriceDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.FCPriceDecimals;
                    break;
                case EZInstance.TextNumericFormat.LocalAmount:
                    this.NumericPrecision = EZInstance.NumberDigits + EZInstance.LCAmountDecimals;
                    this.NumericScaleOnFocus = EZInstance.LCAmountDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.LCAmountDecimals;
                    break;
                case EZInstance.TextNumericFormat.ForeignAmount:
                    this.NumericPrecision = EZInstance.NumberDigits + EZInstance.FCAmountDecimals;
                    this.NumericScaleOnFocus = EZInstance.FCAmountDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.FCAmountDecimals;
                    break;
                case EZInstance.TextNumericFormat.Percent:
                    this.NumericPrecision = EZInstance.NumberDigits + EZInstance.PercentDecimals;
                    this.NumericScaleOnFocus = EZInstance.PercentDecimals;
                    this.NumericScaleOnLostFocus = EZInstance.PercentDecimals;
                    break;
                case EZInstance.TextNumericFormat.ExchangeRate:
                    this.NumericPrecision = EZInstance.NumberDigits + EZInstance.ExchangeFormat;
                    this.NumericScaleOnFocus = EZInstance.ExchangeFormat;
                    this.NumericScaleOnLostFocus = EZInstance.ExchangeFormat;
                    break;
                // IntNumber uses NumberDigits alone with no decimal places. For example,
                // NumberDigits 10 gives precision 10 and both scales 0.
                case EZInstance.TextNumericFormat.IntNumber:
                    this.NumericPrecision = EZInstance.NumberDigits;
                    this.NumericScaleOnFocus = 0;
                    this.NumericScaleOnLostFocus = 0;
                    break;
            }
        }
    }
}
