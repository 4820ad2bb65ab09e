/*
 * Defines a DataGridView column whose cells are SearchCustomCell instances and exposes the search
 * settings of those cells as column properties for the designer. Each property reads from and
 * writes to the column's template cell, so rows added later are cloned with the same settings.
 * Most setters then visit every existing row of the owning grid and hand the new value and the row
 * index to the cell in this column. After that loop they invalidate the column so it repaints. A
 * template must be present before any guarded property is used, and the CellTemplate setter keeps
 * that template a SearchCustomCell or null.
 */
namespace RALNOBEX.Controls.ChildGridControls
{
    using static EZInstance;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A search column used on DataGridView control that display text box with custom search functions.
    /// </summary>
    public class SearchCustomColumn : DataGridViewColumn
    {
        /// <summary>
        /// Default condstructor
        /// </summary>
        public SearchCustomColumn()
        {
            //base cell template must be of type SearchCustomCell
            SearchCustomCell cell = new SearchCustomCell();
            // Assigning through the overridden CellTemplate setter, not through base, runs its
            // type check; every guarded property below relies on this template and throws
            // InvalidOperationException when it is missing.
            this.CellTemplate = cell;
            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Automatic sort mode lets a click on the column header sort the grid by this column's
            // values.
            this.SortMode = DataGridViewColumnSortMode.Automatic;
        }

        /// <summary>
        /// Overrides base CellTemplate property to check that it is always of type SearchCustomCell.
        /// </summary>
        public override DataGridViewCell CellTemplate { get => base.CellTemplate; set {
                // The as-cast yields null for anything that is not a SearchCustomCell or a
                // subclass of it, so a subclass is accepted and a plain DataGridViewTextBoxCell,
                // for example, is rejected.
                SearchCustomCell _cell = value as SearchCustomCell;
                // Null is let through, so the template can be cleared; from then on every guarded
                // getter and setter in this column throws InvalidOperationException.
                if (value != null && _cell == null)
                    throw new InvalidCastException("Value provided for CellTemplate must be of type EZControl.DataGridViewTextBoxCell2 or derive from it.");
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Gets or sets disabled forecolor.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set disabled forecolor.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue(0)]
        public Color DisabledForeColor
        {
            get
            {
                // Like the other getters here, it throws instead of returning a default value when
                // no template exists.
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");

                return CurrentTemplateCell.DisabledForeColor;
            }
            set
            {               
                // Only the template changes here: cells already in the grid keep their colour,
                // only cells cloned from the template later get the new one, and the column is not
                // invalidated.
                CurrentTemplateCell.DisabledForeColor = value;
            }
        }

        /// <summary>
        /// Get or set SQL select command to search.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set SQL command to search on.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string SQLSelectCommand
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.SQLSelectCommand;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                // The template is written first so that rows added after this call are cloned with
                // the new command; the loop below updates rows that already exist.
                CurrentTemplateCell.SQLSelectCommand = value;
                // A column that has not been added to a grid has no rows, so in that case only the
                // template changes and nothing is repainted.
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    // The row count is read once before the loop; with zero rows the loop body
                    // never runs, but the column is still invalidated.
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        // SharedRow returns the row without unsharing it. A shared row's cells can
                        // stand for several rows and do not know their own index, so the index is
                        // passed explicitly to SetSqlSelectCommandAt.
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        // Cells[this.Index] selects the cell in this column; the as-cast makes the
                        // loop skip a cell of another type instead of throwing.
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetSqlSelectCommandAt(_rowIdx, value);
                    }
                    // Repaints the whole column so every visible row shows the new setting.
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// Get or set the fix searched expression.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set the fix searched expression.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string FirstFilter
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.FirstFilter;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                // Same order as SQLSelectCommand: the template first, then each existing cell
                // through SetFirstFilterAt, then a repaint of this column.
                CurrentTemplateCell.FirstFilter = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        // Example: with three rows, SetFirstFilterAt is called with indexes 0, 1
                        // and 2 on the cells in this column, each with the same value.
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetFirstFilterAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }                
            }
        }

        /// <summary>
        /// Get or set the fieldname.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set the fieldname.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string FieldName
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.FieldName;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                // The string goes to the template and to every existing cell unchanged; this class
                // does not check it, so an empty or null name is forwarded as it is.
                CurrentTemplateCell.FieldName = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetFieldNameAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
      
        /// <summary>
        /// Get or set the field orders.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set the field orders.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string FieldOrders
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.FieldOrders;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                // Forwarded through SetFieldOrdersAt without being parsed or checked in this
                // class.
                CurrentTemplateCell.FieldOrders = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetFieldOrdersAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
        
        /// <summary>
        /// Get or set the FilterFieldList.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set the FilterFieldList.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string FilterFieldList
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.FilterFieldList;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                // Each set visits every row of the grid once, so the cost grows with the row count
                // even when the value is unchanged.
                CurrentTemplateCell.FilterFieldList = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetFilterFieldListAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
        
        /// <summary>
        /// Indicates if left search or contain search.
        /// </summary>
        [Category("Search column properties")]
        [Description("Indicates if left search or contain search.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue(false)]
        public bool FilterType
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.FilterType;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                CurrentTemplateCell.FilterType = value;
                // DataGridView stays null until the column belongs to a grid; this test keeps the
                // row loop from running without one.
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetFilterTypeAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// Indicates if match case or not.
        /// </summary>
        [Category("Search column properties")]
        [Description("Indicates if match case or not.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue(false)]
        public bool MatchCase
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.MatchCase;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                CurrentTemplateCell.MatchCase = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        // Rows whose cell in this column is not a SearchCustomCell keep their old
                        // setting.
                        if (_cell != null)
                            _cell.SetMatchCaseAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// Search each word or a sentence.
        /// </summary>
        [Category("Search column properties")]
        [Description("Search each word or a sentence.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue(false)]
        public bool EachWord
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.EachWord;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");

                // The template is updated before the row loop, so it already holds the new value
                // even if a cell call inside the loop throws.
                CurrentTemplateCell.EachWord = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetEachWordAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// Indicates if the value empty valid.
        /// </summary>
        [Category("Search column properties")]
        [Description("Indicates if the value empty valid.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue(false)]
        public bool EmptyIsValid
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.EmptyIsValid;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                // The flag reaches existing cells through SetEmptyIsValidAt; the designer compares
                // it with the DefaultValue of false to decide whether to serialize it.
                CurrentTemplateCell.EmptyIsValid = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetEmptyIsValidAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
                
        /// <summary>
        /// Indicates if the value found valid.
        /// </summary>
        [Category("Search column properties")]
        [Description("Indicates if the value found valid.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue(true)]
        public bool FoundIsValid
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.FoundIsValid;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                // Unlike EmptyIsValid, this flag has a designer default of true, so only a false
                // value differs from the default.
                CurrentTemplateCell.FoundIsValid = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetFoundIsValidAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
        
        /// <summary>
        /// Get or set trim mode.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set trim mode.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue(TextControlTrimMode.All)]
        public TextControlTrimMode UserTrimMode
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.UserTrimMode;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                // The enum value is forwarded unchanged; no range check is made here, so an
                // undefined TextControlTrimMode value would also be passed to every cell.
                CurrentTemplateCell.UserTrimMode = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetUserTrimModeAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }
        
        /// <summary>
        /// Get or set max text length.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set max text length.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue(TextControlLength.None)]
        public TextControlLength UserTextLength
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.UserTextLength;
            }
            set
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                // Forwarded to the template and, through SetUserTextLengthAt, to each existing
                // cell, without a range check in this class.
                CurrentTemplateCell.UserTextLength = value;
                if (DataGridView != null)
                {
                    DataGridViewRowCollection _rows = DataGridView.Rows;
                    for (int _rowIdx = 0, _rowCount = _rows.Count; _rowIdx < _rowCount; _rowIdx++)
                    {
                        DataGridViewRow _row = _rows.SharedRow(_rowIdx);
                        SearchCustomCell _cell = _row.Cells[this.Index] as SearchCustomCell;
                        if (_cell != null)
                            _cell.SetUserTextLengthAt(_rowIdx, value);
                    }
                    DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// Get or set source fieldnames to set data.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set source fieldnames to set data.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string SourceFields
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.SourceFields;
            }
            set
            {
                // As with DisabledForeColor, only the template changes; cells already in the grid
                // keep their old source field list and the column is not repainted.
                CurrentTemplateCell.SourceFields = value;
            }
        }
        
        /// <summary>
        /// Get or set destination fieldnames to set data.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set destination fieldnames to set data.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string DestinationFields
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.DestinationFields;
            }
            set
            {
                // Like SourceFields, this setter updates only the template, so only rows created
                // afterwards receive the new destination list.
                CurrentTemplateCell.DestinationFields = value;
            }
        }

        /// <summary>
        /// Get or set character casing to text editing.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set character casing to text editing.")]
        [RefreshProperties(RefreshProperties.All), DefaultValue(CharacterCasing.Normal)]
        public CharacterCasing TextCharacterCasing
        {
            get
            {
                if (CurrentTemplateCell == null)
                    throw new InvalidOperationException("No template cell defined for this column.");
                return CurrentTemplateCell.TextCharacterCasing;
            }
            set
            {
                // Only the template is set; the new casing reaches cells only when they are cloned
                // from the template for new rows.
                CurrentTemplateCell.TextCharacterCasing = value;
            }
        }

        /// <summary>
        /// Casts the stored base template directly. Values stored through the CellTemplate setter
        /// are SearchCustomCell or null, and the guarded properties test for null before using the
        /// result.
        /// </summary>
        private SearchCustomCell CurrentTemplateCell
        {
            get
            {
                return (SearchCustomCell)base.CellTemplate;
            }
        }
        
        private void SetCurrentCellTemplate(SearchCustomCell value)
        {
            if (value != null && !value.GetType().IsAssignableFrom(typeof(SearchCustomCell)))
                throw new InvalidCastException("Value provided for CellTemplate must be of type " + typeof(SearchCustomCell).FullName + " or derive from it.");
            base.CellTemplate = value;
        }
    }
}
