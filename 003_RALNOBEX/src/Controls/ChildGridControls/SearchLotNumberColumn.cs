/*
 * Hosts SearchLotNumberCell in a grid column and exposes the cell settings at column level, mainly
 * for the designer. The template cell holds the column's values. Getters read from it and throw
 * InvalidOperationException when there is no template. Most setters also walk every row through
 * SharedRow, which leaves shared rows shared. They call the cell's internal Set method with the
 * real row index, so the editing control on that row is updated too, and then invalidate the
 * column once. DisabledForeColor, SourceFields, DestinationFields and LocalWorkArea change the
 * template only.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using static RALNOBEX.EZInstance;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class SearchLotNumberColumn : DataGridViewColumn
    {
        /// <summary>
        /// Assigns the template through the overridden setter below, which checks its type. Also
        /// sets left-middle alignment and automatic sorting for all cells of the column.
        /// </summary>
        public SearchLotNumberColumn()
        {
            SearchLotNumberCell cell = new SearchLotNumberCell();
            CellTemplate = cell;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            SortMode = DataGridViewColumnSortMode.Automatic;
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Null is accepted and clears the template. Any cell that is not a
                // SearchLotNumberCell is rejected with InvalidCastException before the base
                // template changes.
                SearchLotNumberCell cell = value as SearchLotNumberCell;
                if (value != null && cell == null)
                    throw new InvalidCastException("Value must be derived from SearchLotNumberCell");
                base.CellTemplate = value;
            }
        }


        #region Public Properties

        [DefaultValue(0)]
        [Category("Search column properties")]
        [Description("Get or set disabled forecolor.")]
        [RefreshProperties(RefreshProperties.All)]
        public Color DisabledForeColor
        {
            // The getter throws when there is no template. The setter has no such check, so with a
            // null template it fails on the member access instead.
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.DisabledForeColor;
            }
            set
            {
                // Only the template changes. Cells already created in existing rows are not
                // visited and keep their previous colour.
                SearchLotNumberCellTemplate.DisabledForeColor = value;
            }
        }

        [Category("Search column properties")]
        [DefaultValue(false)]
        [Description("Indicates if the value empty valid.")]
        [RefreshProperties(RefreshProperties.All)]
        public bool EmptyIsValid
        {
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.EmptyIsValid;
            }
            set
            {
                // Checked before writing, so a column without a template throws
                // InvalidOperationException instead of a null reference error.
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                // Goes through the template's public setter. The template has no DataGridView, so
                // its own repaint step returns at once.
                SearchLotNumberCellTemplate.EmptyIsValid = value;
                // A column not yet added to a grid has no rows, so only the template changes. Rows
                // created later take the value from the template.
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection itemRow = this.DataGridView.Rows;
                    int len = itemRow.Count;
                    for (int i = 0; i < len; i++)
                    {
                        // SharedRow returns the row without unsharing it. For a shared row the
                        // cell may be one object used by several rows, so one call can change them
                        // all. The loop index i still tells the cell which row to match against
                        // the editing control.
                        DataGridViewRow row = itemRow.SharedRow(i);
                        // Cells of any other type in this column are skipped without error.
                        SearchLotNumberCell cell = (row.Cells[this.Index] as SearchLotNumberCell);
                        if (cell != null)
                            cell.SetEmptyIsValid(i, value);
                    }
                    // The internal Set methods do not repaint. A single invalidation after the
                    // loop redraws the whole column instead of one refresh per row.
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [DefaultValue(true)]
        [Category("Search column properties")]
        [Description("Indicates if the value found valid.")]
        [RefreshProperties(RefreshProperties.All)]
        public bool FoundIsValid
        {
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.FoundIsValid;
            }
            set
            {
                // Same flow as EmptyIsValid: template first, then every row's cell through
                // SetFoundIsValid with its index, then one column invalidation. The cell default
                // is true.
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                SearchLotNumberCellTemplate.FoundIsValid = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection itemRow = this.DataGridView.Rows;
                    int len = itemRow.Count;
                    for (int i = 0; i < len; i++)
                    {
                        DataGridViewRow row = itemRow.SharedRow(i);
                        SearchLotNumberCell cell = (row.Cells[this.Index] as SearchLotNumberCell);
                        if (cell != null)
                            cell.SetFoundIsValid(i, value);
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [DefaultValue("")]
        [Category("Search column properties")]
        [Description("Get or set the fix searched expression.")]
        [RefreshProperties(RefreshProperties.All)]
        public string FirstFilter
        {
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.FirstFilter;
            }
            set
            {
                // The fixed filter expression propagates like EmptyIsValid. A row currently being
                // edited gets the new filter in its editing control at once, through
                // SetFirstFilter.
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                SearchLotNumberCellTemplate.FirstFilter = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection itemRow = this.DataGridView.Rows;
                    int len = itemRow.Count;
                    for (int i = 0; i < len; i++)
                    {
                        DataGridViewRow row = itemRow.SharedRow(i);
                        SearchLotNumberCell cell = (row.Cells[this.Index] as SearchLotNumberCell);
                        if (cell != null)
                            cell.SetFirstFilter(i, value);
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// The string given in DefaultValue is converted to TextControlTrimMode by the designer
        /// when it checks whether the value must be serialised.
        /// </summary>
        [DefaultValue(typeof(TextControlTrimMode), "2")]
        [Category("Search column properties")]
        [Description("Get or set trim mode.")]
        [RefreshProperties(RefreshProperties.All)]
        public TextControlTrimMode UserTrimMode
        {
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.UserTrimMode;
            }
            set
            {
                // Trim mode propagates the same way. Each cell forwards it to the editing control
                // only when i is the editing row.
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                SearchLotNumberCellTemplate.UserTrimMode = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection itemRow = this.DataGridView.Rows;
                    int len = itemRow.Count;
                    for (int i = 0; i < len; i++)
                    {
                        DataGridViewRow row = itemRow.SharedRow(i);
                        SearchLotNumberCell cell = (row.Cells[this.Index] as SearchLotNumberCell);
                        if (cell != null)
                            cell.SetUserTrimMode(i, value);
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [DefaultValue(typeof(TextControlLength), "3")]
        [Category("Search column properties")]
        [Description("Get or set max text length.")]
        [RefreshProperties(RefreshProperties.All)]
        public TextControlLength UserTextLength
        {
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.UserTextLength;
            }
            set
            {
                // The maximum-length setting propagates row by row like the settings above, and
                // one column invalidation follows.
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                SearchLotNumberCellTemplate.UserTextLength = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection itemRow = this.DataGridView.Rows;
                    int len = itemRow.Count;
                    for (int i = 0; i < len; i++)
                    {
                        DataGridViewRow row = itemRow.SharedRow(i);
                        SearchLotNumberCell cell = (row.Cells[this.Index] as SearchLotNumberCell);
                        if (cell != null)
                            cell.SetUserTextLength(i, value);
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [DefaultValue(true)]
        [Category("Search column properties")]
        [Description("Get or set is output voucher to search on.")]
        [RefreshProperties(RefreshProperties.All)]
        public bool IsOutput
        {
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.IsOutput;
            }
            set
            {
                // Changes the template and every row's cell through SetIsOutput. Unlike the public
                // cell setter, SetIsOutput receives the real row index, so shared rows still reach
                // the editing control.
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                SearchLotNumberCellTemplate.IsOutput = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection itemRow = this.DataGridView.Rows;
                    int len = itemRow.Count;
                    for (int i = 0; i < len; i++)
                    {
                        DataGridViewRow row = itemRow.SharedRow(i);
                        SearchLotNumberCell cell = (row.Cells[this.Index] as SearchLotNumberCell);
                        if (cell != null)
                            cell.SetIsOutput(i, value);
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [DefaultValue("")]
        [Category("Search column properties")]
        [Description("Get or set tablename to search on.")]
        [RefreshProperties(RefreshProperties.All)]
        public string TableName
        {
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.TableName;
            }
            set
            {
                // The table name propagates to every row like EmptyIsValid. A null template throws
                // InvalidOperationException before anything changes.
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                SearchLotNumberCellTemplate.TableName = value;
                if (this.DataGridView != null)
                {
                    DataGridViewRowCollection itemRow = this.DataGridView.Rows;
                    int len = itemRow.Count;
                    for (int i = 0; i < len; i++)
                    {
                        DataGridViewRow row = itemRow.SharedRow(i);
                        SearchLotNumberCell cell = (row.Cells[this.Index] as SearchLotNumberCell);
                        if (cell != null)
                            cell.SetTableName(i, value);
                    }
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [DefaultValue("")]
        [Category("Search column properties")]
        [Description("Get or set source fieldnames to set data.")]
        [RefreshProperties(RefreshProperties.All)]
        public string SourceFields
        {
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.SourceFields;
            }
            set
            {
                // Only the template changes. The cell has no internal per-row setter for this
                // value, and existing rows are neither visited nor invalidated.
                SearchLotNumberCellTemplate.SourceFields = value;
            }
        }

        [DefaultValue("")]
        [Category("Search column properties")]
        [Description("Get or set destination fieldnames to set data.")]
        [RefreshProperties(RefreshProperties.All)]
        public string DestinationFields
        {
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.DestinationFields;
            }
            set
            {
                // Like SourceFields, this changes only the template. Rows already in the grid keep
                // their old destination fields.
                SearchLotNumberCellTemplate.DestinationFields = value;
            }
        }

        [DefaultValue(0)]
        [Category("Search column properties")]
        [Description("Get or set local work area.")]
        [RefreshProperties(RefreshProperties.All)]
        public int LocalWorkArea
        {
            get
            {
                if (SearchLotNumberCellTemplate == null)
                    throw new InvalidOperationException("Operation cannot be completed because this DataGridViewColumn does not yet have a CellTemplate.");

                return SearchLotNumberCellTemplate.LocalWorkArea;
            }
            set
            {
                // Template only, even though the cell offers SetLocalWorkArea. Existing rows keep
                // their work area.
                SearchLotNumberCellTemplate.LocalWorkArea = value;
            }
        }

        #endregion


        /// <summary>
        /// A direct cast: it returns null when there is no template, which the getters above test
        /// for. The CellTemplate setter only lets a SearchLotNumberCell in, so the cast does not
        /// meet another type through that path.
        /// </summary>
        private SearchLotNumberCell SearchLotNumberCellTemplate
        {
            get
            {
                return (SearchLotNumberCell)CellTemplate;
            }
        }

        private void SetSearchLotNumberCellTemplate(SearchLotNumberCell value)
        {
            if (value != null && !value.GetType().IsAssignableFrom(typeof(SearchLotNumberCell)))
                throw new InvalidCastException("Value must be derived from SearchLotNumberCell");
            base.CellTemplate = value;
        }
    }
}
