/*
 * Defines the grid column that hosts SearchLotNumberCell cells and shows their search settings in
 * the designer. Each property reads and writes the cell template through SearchCell, and the
 * getters throw when the template is null. The setters for the validity flags, filter, table,
 * output flag, trim mode and text length also push the value into each row: they walk the shared
 * rows, call the cell's internal SetX with the row's real index so that an editing control on that
 * row is updated, and then invalidate the column once. The color, field lists and work area change
 * only the template.
 */
namespace RALNOBEX.Controls.ChildGridControls {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using RALNOBEX;

    public class SearchLotNumberColumn : DataGridViewColumn {

        /// <summary>
        /// A fresh template is installed first, so SearchCell is never null unless a null template
        /// is assigned later.
        /// </summary>
        public SearchLotNumberColumn() {
            SearchLotNumberCell cell = new SearchLotNumberCell();
            this.CellTemplate = cell;
            // Cells are left-aligned and sorting is automatic.
            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.SortMode = DataGridViewColumnSortMode.Automatic;
        }

        public override DataGridViewCell CellTemplate {
            get { return base.CellTemplate; }
            set {
                // Null passes, after which the property getters throw InvalidOperationException;
                // any other cell type throws InvalidCastException.
                SearchLotNumberCell cell = value as SearchLotNumberCell;

                if (value != null && cell == null) {
                    throw new InvalidCastException("Must be a SearchLotNumberCell");
                }

                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Only the template changes: cells already in rows keep their color, while cells made
        /// later from the template get it through Clone.
        /// </summary>
        [DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Search column properties")]
        [Description("Get or set disabled forecolor.")]
        public Color DisabledForeColor {
            get {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                return SearchCell.DisabledForeColor;
            }
            set {
                SearchCell.DisabledForeColor = value;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(false)]
        [Category("Search column properties")]
        [Description("Indicates if the value empty valid.")]
        public bool EmptyIsValid {
            get {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                return SearchCell.EmptyIsValid;
            }
            set {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                SearchCell.EmptyIsValid = value;

                // Without a grid only the template holds the value.
                if (this.DataGridView != null) {
                    DataGridViewRowCollection rows = this.DataGridView.Rows;
                    //  For each row, get the cell corresponding to this column and set its EmptyIsValid id.

                    for (int rowIndex = rows.Count, row = 0; row < rowIndex; row++) {
                        // SharedRow reads the row without unsharing it, so a cell shared by
                        // several rows stays one object and reports RowIndex -1; that is why the
                        // loop's row index is passed to SetEmptyIsValid.
                        DataGridViewRow dataGridViewRow = rows.SharedRow(row);
                        // A row holding a different cell type in this column gives null and is
                        // skipped.
                        SearchLotNumberCell cell = dataGridViewRow.Cells[this.Index] as SearchLotNumberCell;
                        if (cell != null) {
                            cell.SetEmptyIsValid(row, value);
                        }
                    }

                    // One column-wide invalidate stands in for the per-cell refresh that the
                    // public cell setters would do.
                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(true)]
        [Category("Search column properties")]
        [Description("Indicates if the value found valid.")]
        public bool FoundIsValid {
            get {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                return SearchCell.FoundIsValid;
            }
            set {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                // Same pattern as EmptyIsValid: template first, then each row by index, then a
                // single invalidate.
                SearchCell.FoundIsValid = value;

                if (this.DataGridView != null) {
                    DataGridViewRowCollection rows = this.DataGridView.Rows;

                    // The row count is read once into rowIndex before the loop starts.
                    for (int rowIndex = rows.Count, row = 0; row < rowIndex; row++) {
                        DataGridViewRow dataGridViewRow = rows.SharedRow(row);
                        SearchLotNumberCell cell = dataGridViewRow.Cells[this.Index] as SearchLotNumberCell;
                        if (cell != null) {
                            cell.SetFoundIsValid(row, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Search column properties")]
        [Description("Get or set the fix searched expression.")]
        public string FirstFilter {
            get {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                return SearchCell.FirstFilter;
            }
            set {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                SearchCell.FirstFilter = value;

                if (this.DataGridView != null) {
                    DataGridViewRowCollection rows = this.DataGridView.Rows;
                    //  For each row, get the cell corresponding to this column and set its FirstFilter id.

                    for (int rowIndex = rows.Count, row = 0; row < rowIndex; row++) {
                        DataGridViewRow dataGridViewRow = rows.SharedRow(row);
                        SearchLotNumberCell cell = dataGridViewRow.Cells[this.Index] as SearchLotNumberCell;
                        if (cell != null) {
                            cell.SetFirstFilter(row, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// The designer default Right matches the cell field's initial value, so an unchanged
        /// column writes no assignment; the attribute and the field must stay in step.
        /// </summary>
        [DefaultValue(typeof(EZInstance.TextControlTrimMode), "Right")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Search column properties")]
        [Description("Get or set trim mode.")]
        public EZInstance.TextControlTrimMode UserTrimMode {
            get {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                return SearchCell.UserTrimMode;
            }
            set {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                SearchCell.UserTrimMode = value;

                if (this.DataGridView != null) {
                    DataGridViewRowCollection rows = this.DataGridView.Rows;

                    for (int rowIndex = rows.Count, row = 0; row < rowIndex; row++) {
                        DataGridViewRow dataGridViewRow = rows.SharedRow(row);
                        SearchLotNumberCell cell = dataGridViewRow.Cells[this.Index] as SearchLotNumberCell;
                        if (cell != null) {
                            cell.SetClientTrimMode(row, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// ItemCode matches the cell field's initial value, which keeps an unchanged column out of
        /// the designer code.
        /// </summary>
        [DefaultValue(typeof(EZInstance.TextControlLength), "ItemCode")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Search column properties")]
        [Description("Get or set max text length.")]
        public EZInstance.TextControlLength UserTextLength {
            get {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                return SearchCell.UserTextLength;
            }
            set {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                SearchCell.UserTextLength = value;

                if (this.DataGridView != null) {
                    DataGridViewRowCollection rows = this.DataGridView.Rows;

                    for (int rowIndex = rows.Count, row = 0; row < rowIndex; row++) {
                        DataGridViewRow dataGridViewRow = rows.SharedRow(row);
                        SearchLotNumberCell cell = dataGridViewRow.Cells[this.Index] as SearchLotNumberCell;
                        if (cell != null) {
                            cell.SetClientTextLength(row, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// The default true matches the cell's isOutput field.
        /// </summary>
        [DefaultValue(true)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Search column properties")]
        [Description("Get or set is output voucher to search on.")]
        public bool IsOutput {
            get {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                return SearchCell.IsOutput;
            }
            set {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                SearchCell.IsOutput = value;

                if (this.DataGridView != null) {
                    DataGridViewRowCollection rows = this.DataGridView.Rows;

                    for (int rowIndex = rows.Count, row = 0; row < rowIndex; row++) {
                        DataGridViewRow dataGridViewRow = rows.SharedRow(row);
                        SearchLotNumberCell cell = dataGridViewRow.Cells[this.Index] as SearchLotNumberCell;
                        if (cell != null) {
                            cell.SetIsOutput(row, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Search column properties")]
        [Description("Get or set tablename to search on.")]
        public string TableName {
            get {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                return SearchCell.TableName;
            }
            set {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                // The template's own setter runs first, and the loop then sets the same table name
                // on each row's cell.
                SearchCell.TableName = value;

                if (this.DataGridView != null) {
                    DataGridViewRowCollection rows = this.DataGridView.Rows;
                    //  For each row, get the cell corresponding to this column and set its TableName id.

                    for (int rowIndex = rows.Count, row = 0; row < rowIndex; row++) {
                        DataGridViewRow dataGridViewRow = rows.SharedRow(row);
                        SearchLotNumberCell cell = dataGridViewRow.Cells[this.Index] as SearchLotNumberCell;
                        if (cell != null) {
                            cell.SetTableName(row, value);
                        }
                    }

                    this.DataGridView.InvalidateColumn(this.Index);
                }
            }
        }

        /// <summary>
        /// Template only, with no row loop: cells already in rows keep their own list.
        /// </summary>
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Search column properties")]
        [Description("Get or set source fieldnames to set data.")]
        public string SourceFields {
            get {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                return SearchCell.SourceFields;
            }
            set {
                SearchCell.SourceFields = value;
            }
        }

        /// <summary>
        /// Template only, like SourceFields.
        /// </summary>
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Search column properties")]
        [Description("Get or set destination fieldnames to set data.")]
        public string DestinationFields {
            get {
                if (SearchCell == null) {
                    throw new InvalidOperationException("SearchLotNumberCell is unavailable");
                }
                return SearchCell.DestinationFields;
            }
            set {
                SearchCell.DestinationFields = value;
            }
        }

		/// <summary>
		/// Template only: existing row cells keep their work area until they are cloned again from
		/// the template.
		/// </summary>
		[DefaultValue(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Search column properties")]
        [Description("Get or set local work area.")]
        public int LocalWorkArea {
			get {
				if (SearchCell == null) {
					throw new InvalidOperationException("SearchLotNumberCell is unavailable");
				}
				return SearchCell.LocalWorkArea;
			}
			set {
				SearchCell.LocalWorkArea = value;
			}
		}

		/// <summary>
		/// A direct cast: a null template gives null, which the getters check for, and the
		/// CellTemplate setter refuses any other cell type before this cast could fail.
		/// </summary>
		private SearchLotNumberCell SearchCell {
            get { return (SearchLotNumberCell)this.CellTemplate; }
        }

        /// <summary>
        /// IsAssignableFrom is asked of the cell's own type, so only an exact SearchLotNumberCell
        /// passes. An instance of a subclass fails because the subclass type cannot take a base
        /// instance, and null passes and clears the template.
        /// </summary>
        private void SetSearchCell(SearchLotNumberCell cell) {
            if (cell != null &&
                !cell.GetType().IsAssignableFrom(typeof(SearchLotNumberCell))) {
                throw new InvalidCastException("Must be a SearchLotNumberCell");
            }
            
            this.CellTemplate = cell;
        }

    }
}
