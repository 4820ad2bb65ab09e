/*
 * Hosts SearchCustomCell cells in a DataGridView column and presents their search settings as
 * column properties for a designer property grid. Each setting lives on the column's cell
 * template, and the grid clones that template for rows added later. Most setters then walk the
 * rows already in the grid through shared rows, pass each cell of this column its row index and
 * the new value, and invalidate the column so it repaints. Every getter, and every setter that
 * walks rows, throws InvalidOperationException when the template is null.
 */
namespace RALNOBEX.Controls.ChildGridControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using EZInstance;

    public class SearchCustomColumn : DataGridViewColumn
    {
        /// <summary>
        /// Hands a fresh SearchCustomCell to the base as template, so SearchCustomCellTemplate is
        /// non-null right after construction. Cells are left-aligned, and clicking the column
        /// header sorts the grid by this column.
        /// </summary>
        public SearchCustomColumn() : base(new SearchCustomCell())
        {
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            SortMode = DataGridViewColumnSortMode.Automatic;
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Accepts only null or a SearchCustomCell (including subclasses), which keeps the
                // cast in SearchCustomCellTemplate from failing. For example, assigning a
                // DataGridViewTextBoxCell throws here, before the base template changes.
                if ((value is SearchCustomCell) == false && value != null)
                {
                    throw new InvalidCastException("value could not cast to SearchCustomCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Typed view of CellTemplate. It yields null when the template is null, and that null is
        /// what each 'Column is unbound' check below tests for.
        /// </summary>
        SearchCustomCell SearchCustomCellTemplate
        {
            get
            {
                return (SearchCustomCell)CellTemplate;
            }
        }
 
        /// <summary>
        /// Category and Description place and label the property in a property grid.
        /// RefreshProperties.All tells the designer to re-read every property after this one
        /// changes.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set disabled forecolor.")]
        [DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        public Color DisabledForeColor
        {
            get
            {
                // Throws a named InvalidOperationException instead of letting a null template
                // surface later as a NullReferenceException.
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.DisabledForeColor;
            }
            set
            {
                SearchCustomCellTemplate.DisabledForeColor = value;
            }
        }

        /// <summary>
        /// An empty string is the designer default, so designer serialization leaves this property
        /// out while it is empty.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set SQL command to search on.")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public string SQLSelectCommand
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.SQLSelectCommand;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // The template is updated first because cells for rows added later are cloned from
                // it. The loop below reaches only rows that already exist.
                SearchCustomCellTemplate.SQLSelectCommand = value;

                // With no grid attached, for example while the column is still being set up, only
                // the template changes.
                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        // SharedRow reads a row without unsharing it, so this pass does not create
                        // a separate row object per row. A shared row's cell can stand for many
                        // rows, so the row index is passed to the cell explicitly instead of being
                        // read from the cell.
                        DataGridViewRow row = rows.SharedRow(index);

                        // Index is this column's position in the grid. The 'as' cast makes any
                        // cell in this column that is not a SearchCustomCell get skipped rather
                        // than throw.
                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            // Each existing cell receives its row index and the new command text.
                            cell.TextSQLSelectCommand(index, value);
                        }
                    }
                    // Repaints every cell of this column so the new setting shows at once instead
                    // of at the next unrelated repaint.
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        [Category("Search column properties")]
        [Description("Get or set the fix searched expression.")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public string FirstFilter
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.FirstFilter;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // Follows the same template-then-rows order as SQLSelectCommand, so rows added
                // after this assignment inherit the filter expression from the template.
                SearchCustomCellTemplate.FirstFilter = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            // Passes each existing cell its row index together with the new filter
                            // expression.
                            cell.TextFirstFilter(index, value);
                        }
                    }
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        [Category("Search column properties")]
        [Description("Get or set the fieldname.")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public string FieldName
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.FieldName;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // Stored on the template before the grid check, so the value is kept even when the
                // column is not yet in a grid.
                SearchCustomCellTemplate.FieldName = value;
                
                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            // Gives every existing cell of this column the new field name, one row
                            // index at a time.
                            cell.TextFieldName(index, value);
                        }
                    }
                    // The grid redraws only this column, not the whole control.
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        [Category("Search column properties")]
        [Description("Get or set the field orders.")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public string FieldOrders
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.FieldOrders;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // The template keeps the order text for rows created later.
                SearchCustomCellTemplate.FieldOrders = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            // Each cell already in the grid receives the new order text with its
                            // row index.
                            cell.TextFieldOrders(index, value);
                        }
                    }
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        [Category("Search column properties")]
        [Description("Get or set the FilterFieldList.")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public string FilterFieldList
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.FilterFieldList;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // Rows added after this point take the field list from the template.
                SearchCustomCellTemplate.FilterFieldList = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            // Existing cells get the new field list along with their row index.
                            cell.TextFilterFieldList(index, value);
                        }
                    }
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        /// <summary>
        /// The designer default is false, so designer serialization writes this flag only when it
        /// is true.
        /// </summary>
        [Category("Search column properties")]
        [Description("Indicates if left search or contain search.")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        public bool FilterType
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.FilterType;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // The flag is kept on the template so rows created later start with it.
                SearchCustomCellTemplate.FilterType = value;
                
                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            cell.TextSQLSelectCommand(index, value);
                        }
                    }
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        [Category("Search column properties")]
        [Description("Indicates if match case or not.")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        public bool MatchCase
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.MatchCase;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // Like the string settings, the template is changed before any existing row is
                // visited.
                SearchCustomCellTemplate.MatchCase = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for(int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            cell.TextFirstFilter(index, value);
                        }
                    }
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        [Category("Search column properties")]
        [Description("Search each word or a sentence.")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        public bool EachWord
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.EachWord;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // With no grid attached, the assignment stops after the template is updated.
                SearchCustomCellTemplate.EachWord = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            cell.TextFieldName(index, value);
                        }
                    }
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        [Category("Search column properties")]
        [Description("Indicates if the value empty valid.")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        public bool EmptyIsValid
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.EmptyIsValid;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // A zero-row grid skips the loop but still invalidates the column.
                SearchCustomCellTemplate.EmptyIsValid = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            cell.TextFieldOrders(index, value);
                        }
                    }
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        /// <summary>
        /// The designer default here is true, unlike the other bool flags, so designer
        /// serialization writes this flag only when it is turned off.
        /// </summary>
        [Category("Search column properties")]
        [Description("Indicates if the value found valid.")]
        [DefaultValue(true)]
        [RefreshProperties(RefreshProperties.All)]
        public bool FoundIsValid
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.FoundIsValid;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                SearchCustomCellTemplate.FoundIsValid = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            cell.TextFilterFieldList(index, value);
                        }
                    }
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        /// <summary>
        /// The designer default is TextControlTrimMode.Both, an enum from the EZInstance namespace.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set trim mode.")]
        [DefaultValue(TextControlTrimMode.Both)]
        [RefreshProperties(RefreshProperties.All)]
        public TextControlTrimMode UserTrimMode
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.UserTrimMode;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                SearchCustomCellTemplate.UserTrimMode = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            cell.TextSQLSelectCommand(index, value);
                        }
                    }
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        /// <summary>
        /// The designer default is TextControlLength.Default, also from the EZInstance namespace.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set max text length.")]
        [DefaultValue(TextControlLength.Default)]
        [RefreshProperties(RefreshProperties.All)]
        public TextControlLength UserTextLength
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.UserTextLength;
            }
            set
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                SearchCustomCellTemplate.UserTextLength = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;
                    int num = rows.Count;

                    for (int index = 0; index < num; ++index)
                    {
                        DataGridViewRow row = rows.SharedRow(index);

                        SearchCustomCell cell = row.Cells[Index] as SearchCustomCell;

                        if (cell != null)
                        {
                            cell.TextSQLSelectCommand(index, value);
                        }
                    }
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        [Category("Search column properties")]
        [Description("Get or set source fieldnames to set data.")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public string SourceFields
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // The setter below only writes the template. It does not walk existing rows or
                // invalidate the column.
                return SearchCustomCellTemplate.SourceFields;
            }
            set
            {
                SearchCustomCellTemplate.SourceFields = value;
            }
        }

        [Category("Search column properties")]
        [Description("Get or set destination fieldnames to set data.")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public string DestinationFields
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                // The setter, like the one for SourceFields, changes only the template and leaves
                // existing rows and painting alone.
                return SearchCustomCellTemplate.DestinationFields;
            }
            set
            {
                SearchCustomCellTemplate.DestinationFields = value;
            }
        }

        /// <summary>
        /// CharacterCasing is the Windows Forms enum with Normal, Upper and Lower. Its designer
        /// default is Normal.
        /// </summary>
        [Category("Search column properties")]
        [Description("Get or set character casing to text editing.")]
        [DefaultValue(CharacterCasing.Normal)]
        [RefreshProperties(RefreshProperties.All)]
        public CharacterCasing TextCharacterCasing
        {
            get
            {
                if (SearchCustomCellTemplate == null)
                {
                    throw new InvalidOperationException("Column is unbound");
                }
                return SearchCustomCellTemplate.TextCharacterCasing;
            }
            set
            {
                SearchCustomCellTemplate.TextCharacterCasing = value;
            }
        }



        #region Private 

        private SearchCustomCell GetSearchCustomCellTemplate()
        {
            return (SearchCustomCell)CellTemplate;
        }

        private void SetSearchCustomCellTemplate(SearchCustomCell value)
        {
            #region Check parameters

            if (value != null && value.GetType().IsAssignableFrom(typeof(SearchCustomCell)) == false)
            {
                throw new InvalidCastException("value could not cast to SearchCustomCell");
            }

            #endregion

            CellTemplate = value;
        }

        #endregion
    }
}
