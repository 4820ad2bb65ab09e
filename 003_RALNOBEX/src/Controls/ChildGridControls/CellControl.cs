/*
 * Hosts a search text editor inside a DataGridView cell and keeps its lookup settings in step with
 * that editor. The settings are the table, fixed filter, validity flags, field mappings, trim and
 * length modes, movability and disabled colour. Each setting is a field of SearchCell whose setter
 * stores the value and copies it onto the grid's editing control only when that control is editing
 * this cell's row and column, and most setters then refresh the cell. SearchColumn exposes the
 * settings to the designer by reading and writing its template cell, and for most of them it also
 * pushes the value into every row's cell through shared rows before invalidating the column once.
 * When editing begins, InitializeEditingControl copies every setting onto the reused editor, and
 * Clone copies them onto cells created from the template.
 */
using static RALNOBEX.EZInstance;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class SearchCell : DataGridViewTextBoxCell
    {
      
        private Color disabledForeColor = Color.Blue;
        private string tableName = string.Empty;
        private string firstFilter = string.Empty;
        /// <summary>
        /// The defaults false and true match the column's DefaultValue attributes, so the designer
        /// writes a column setting into generated code only when it differs from these.
        /// </summary>
        private bool emptyIsValid = false;
        private bool foundIsValid = true;
        private string sourceFields = string.Empty;
        private string destinationFields = string.Empty;
        /// <summary>
        /// Exposed as CheckMovable; SearchColumn has no matching property, so this is set per cell
        /// or through the template directly.
        /// </summary>
        private bool movable = true;
        /// <summary>
        /// The defaults Right and ItemCode match the DefaultValue attributes on
        /// SearchColumn.UserTrimMode and UserTextLength.
        /// </summary>
        private TextControlTrimMode userTrimMode = TextControlTrimMode.Right;
        private TextControlLength userTextLength = TextControlLength.ItemCode;

        public SearchCell() : base()
        {
        }

        /// <summary>
        /// Does not check DataGridView for null; every caller reaches it only after IsEditingRow
        /// returned true, which has already checked the grid and the type of the editing control.
        /// </summary>
        private SearchEditing GetEditingControl()
        {
            return DataGridView.EditingControl as SearchEditing;
        }

        /// <summary>
        /// The grid creates or reuses an editing control of this type when editing starts in the
        /// cell, then calls InitializeEditingControl to configure it.
        /// </summary>
        public override Type EditType => typeof(SearchEditing);

        /// <summary>
        /// Values are stored and formatted as strings, which is why InitializeEditingControl reads
        /// the initial value with an as-string cast.
        /// </summary>
        public override Type ValueType => typeof(string);

        public Color DisabledForeColor
        {
            get
            {
                return disabledForeColor;
            }
            set
            {
                // An equal colour returns early. A new colour reaches only an active editor on
                // this row, and no RefreshCell follows, unlike the other settings.
                if (disabledForeColor != value)
                {
                    disabledForeColor = value;

                    if (IsEditingRow(RowIndex))
                    {
                        GetEditingControl().DisabledForeColor = value;
                    }
                }
            }
        }

        public string TableName
        {
            get
            {
                return tableName;
            }
            set
            {
                // Reassigning the same name returns here, so it causes neither an editor update
                // nor a repaint.
                if (tableName != value)
                {
                    // Passes the cell's own RowIndex. A template or shared-row cell reports -1, so
                    // only the field changes and RefreshCell invalidates the whole column instead
                    // of one cell.
                    SetTableNameAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        // Metoda slouží k synchronizaci hodnoty vlastnosti TableName s editačním kontrolním prvkem buňky.
        internal void SetTableNameAt(int rowIndex, string value)
        {
            tableName = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().TableName = value;
            }
        }

        public string FieldName
        {
            get
            {
                // The value comes only from the live editor. With no active editor on this row and
                // column the result is an empty string, and nothing is stored on the cell.
                if (IsEditingRow(RowIndex))
                {
                    return GetEditingControl().FieldName;
                }

                return string.Empty;
            }
        }

        public string FirstFilter
        {
            get
            {
                return firstFilter;
            }
            set
            {
                if (firstFilter != value)
                {
                    // Stores and forwards through the helper, then repaints. When the value is
                    // unchanged, none of this runs.
                    SetFirstFilterAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        /// <summary>
        /// SearchColumn.FirstFilter calls this with each row's index. A cell taken from a shared
        /// row reports RowIndex -1, so the public setter alone could never reach the editor for it.
        /// </summary>
        internal void SetFirstFilterAt(int rowIndex, string value)
        {
            firstFilter = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().FirstFilter = value;
            }
        }

        public bool EmptyIsValid
        {
            get
            {
                return emptyIsValid;
            }
            set
            {
                // An unchanged flag is ignored; a changed one is stored, sent to an active editor
                // on this row and repainted.
                if (emptyIsValid != value)
                {
                    SetEmptyIsValidAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        /// <summary>
        /// Does not repaint. The column's setter calls this for every row and then invalidates the
        /// column once.
        /// </summary>
        internal void SetEmptyIsValidAt(int rowIndex, bool value)
        {
            emptyIsValid = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().EmptyIsValid = value;
            }
        }

        public bool FoundIsValid
        {
            get
            {
                return foundIsValid;
            }
            set
            {
                if (foundIsValid != value)
                {
                    // Same store, forward and refresh sequence as EmptyIsValid, for the
                    // found-value flag.
                    SetFoundIsValidAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        /// <summary>
        /// Used by SearchColumn.FoundIsValid with an explicit row index, for the same shared-row
        /// reason as SetFirstFilterAt.
        /// </summary>
        internal void SetFoundIsValidAt(int rowIndex, bool value)
        {
            foundIsValid = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().FoundIsValid = value;
            }
        }

        public string SourceFields
        {
            get
            {
                return sourceFields;
            }
            set
            {
                // Stored directly rather than through a SetXxxAt helper and without RefreshCell.
                // SearchColumn.SourceFields writes only the template, so cells already in rows
                // keep their previous value.
                if (sourceFields != value)
                {
                    sourceFields = value;

                    if (IsEditingRow(RowIndex))
                    {
                        GetEditingControl().SourceFields = value;
                    }
                }
            }
        }

        public string DestinationFields
        {
            get
            {
                return destinationFields;
            }
            set
            {
                // Same handling as SourceFields: there is no helper and no refresh, and the value
                // reaches the editor only when this row is being edited.
                if (destinationFields != value)
                {
                    destinationFields = value;
                    if (IsEditingRow(RowIndex))
                    {
                        GetEditingControl().DestinationFields = value;
                    }
                }
            }
        }

        public TextControlTrimMode UserTrimMode
        {
            get
            {
                return userTrimMode;
            }
            set
            {
                if (userTrimMode != value)
                {
                    // The helper updates the field and any active editor; RefreshCell then
                    // repaints this cell, or the whole column when RowIndex is -1.
                    SetUserTrimModeAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }


        /// <summary>
        /// Called per row by SearchColumn.UserTrimMode with the row index taken from the loop.
        /// </summary>
        internal void SetUserTrimModeAt(int rowIndex, TextControlTrimMode value)
        {
            userTrimMode = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().UserTrimMode = value;
            }
        }


        public TextControlLength UserTextLength
        {
            get
            {
                return userTextLength;
            }
            set
            {
                if (userTextLength != value)
                {
                    SetUserTextLengthAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        /// <summary>
        /// Called per row by SearchColumn.UserTextLength; it changes the editor only when rowIndex
        /// is the editing row in this column.
        /// </summary>
        internal void SetUserTextLengthAt(int rowIndex, TextControlLength value)
        {
            userTextLength = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().UserTextLength = value;
            }
        }
        public bool CheckMovable
        {
            get
            {
                return movable;
            }
            set
            {
                if (movable != value)
                {
                    SetCheckMovableAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        /// <summary>
        /// No caller in SearchColumn uses this. It still takes an explicit row index so a
        /// shared-row caller could reach the editor.
        /// </summary>
        internal void SetCheckMovableAt(int rowIndex, bool value)
        {
            movable = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().CheckMovable = value;
            }
        }
     
        /// <summary>
        /// The grid clones the template to make the cell for each new row. base.Clone copies only
        /// text-box cell state, so every setting is copied here through its property. The copy
        /// belongs to no grid yet, so each setter's IsEditingRow returns false and RefreshCell does
        /// nothing.
        /// </summary>
        public override object Clone()
        {
            SearchCell dataGridViewCalendarCell = base.Clone() as SearchCell;

            if (dataGridViewCalendarCell != null)
            {
                dataGridViewCalendarCell.DisabledForeColor = DisabledForeColor;
                dataGridViewCalendarCell.EmptyIsValid = EmptyIsValid;
                dataGridViewCalendarCell.FoundIsValid = FoundIsValid;
                dataGridViewCalendarCell.TableName = TableName;
                dataGridViewCalendarCell.FirstFilter = FirstFilter;
                dataGridViewCalendarCell.SourceFields = SourceFields;
                dataGridViewCalendarCell.DestinationFields = DestinationFields;
                dataGridViewCalendarCell.UserTrimMode = UserTrimMode;
                dataGridViewCalendarCell.UserTextLength = UserTextLength;
                dataGridViewCalendarCell.CheckMovable = CheckMovable;
            }

            return dataGridViewCalendarCell;
        }

        /// <summary>
        /// The grid calls this each time editing starts in this cell. One editing control can serve
        /// many cells in turn, so every setting is reassigned instead of only those that differ.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The base call runs first, so its setup of the editor's style and text comes before
            // the settings written below.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // Cast to TextSearch, not SearchEditing. When the editing control is not a TextSearch,
            // the block is skipped and the editor keeps only the base setup.
            TextSearch textSearch = DataGridView.EditingControl as TextSearch;

            if (textSearch != null)
            {
                // Removes the text box border so the editor fits flush inside the cell bounds.
                textSearch.BorderStyle = BorderStyle.None;
                textSearch.DisabledForeColor = DisabledForeColor;
                textSearch.EmptyIsValid = EmptyIsValid;
                textSearch.FoundIsValid = FoundIsValid;
                textSearch.TableName = TableName;
                textSearch.FirstFilter = FirstFilter;
                textSearch.SourceFields = SourceFields;
                textSearch.DestinationFields = DestinationFields;
                textSearch.UserTrimMode = UserTrimMode;
                textSearch.UserTextLength = UserTextLength;
                textSearch.CheckMovable = CheckMovable;

                // initialFormattedValue is an object. Anything that is not a string, including
                // null, gives empty text rather than a null Text.
                string text = initialFormattedValue as string;

                if (text == null)
                {
                    textSearch.Text = string.Empty;
                }
                else
                {
                    textSearch.Text = text;
                }

            }
        }

        /// <summary>
        /// Called by the public setters after they store a value.
        /// </summary>
        private void RefreshCell()
        {
            // Skipped while the cell is outside a grid or the grid is disposed or disposing, so
            // setters run during Clone or teardown touch no window.
            if (DataGridView != null && !DataGridView.IsDisposed && !DataGridView.Disposing)
            {
                // Row -1 is a template or shared cell with no single row, so the whole column is
                // invalidated; otherwise UpdateCellValue re-reads and repaints just this cell.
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

        /// <summary>
        /// True only when a SearchEditing is active on the given row in this cell's column. Row -1
        /// (template or shared cell) and a cell outside a grid are never treated as editing.
        /// </summary>
        private bool IsEditingRow(int rowIndex)
        {
            if (rowIndex == -1 || DataGridView == null)
            {
                return false;
            }

            SearchEditing editingControl = DataGridView.EditingControl as SearchEditing;

            // EditingControlRowIndex is read through IDataGridViewEditingControl, so the call
            // works even if the editor implements it explicitly. The column test matters because a
            // row can hold several search cells, and the grid's single editor belongs only to the
            // current cell's column.
            return editingControl != null && rowIndex == ((IDataGridViewEditingControl)editingControl).EditingControlRowIndex
                && DataGridView.CurrentCellAddress.X == this.ColumnIndex;
        }
    }

    /// <summary>
    /// A designer-facing column whose properties pass through to its template cell. The getters
    /// throw InvalidOperationException once the template has been set to null.
    /// </summary>
    public class SearchColumn : DataGridViewColumn
    {
     
        public SearchColumn()
        {
            // Every property below casts the template through GetCellTemplate, so it must be a
            // SearchCell from construction on.
            SearchCell dataGridViewCustomCalendarCell = new SearchCell();
            CellTemplate = dataGridViewCustomCalendarCell;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Automatic sort mode lets a header click sort the column by its string values.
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
                SearchCell pickerCell = value as SearchCell;

                // Null is accepted and only makes later property reads throw. Any other cell type
                // is rejected, which keeps the cast in GetCellTemplate from failing.
                if (value != null && pickerCell == null)
                {
                    throw new InvalidCastException(StringDecryptor.Get(-1796284781));
                }

                base.CellTemplate = value;
            }
        }
        /// <summary>
        /// Category, Description and DefaultValue drive the designer's property grid;
        /// RefreshProperties.All makes it re-read every property after this one changes.
        /// </summary>
        [Category("Search column properties")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Get or set disabled forecolor.")]
        [DefaultValue(0)]
        public Color DisabledForeColor
        {
            get
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                return GetCellTemplate().DisabledForeColor;
            }
            set
            {
                // Writes only the template cell; new rows cloned from it get the colour, while
                // cells already in rows keep theirs.
                GetCellTemplate().DisabledForeColor = value;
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
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                return GetCellTemplate().EmptyIsValid;
            }
            set
            {
                // Checked before writing because GetCellTemplate returns null once the template is
                // cleared.
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                // The template is updated first so rows added later through Clone inherit the
                // value.
                GetCellTemplate().EmptyIsValid = value;

                // A column not yet added to a grid changes only its template.
                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;

                    int rowCount = rows.Count;

                    for (int rowIndex = 0; rowIndex < rowCount; ++rowIndex)
                    {
                        // SharedRow reads a row without unsharing it. A shared row's cells report
                        // RowIndex -1, which is why the loop's rowIndex is passed to the helper
                        // instead of using the cell's own setter.
                        DataGridViewRow row = rows.SharedRow(rowIndex);

                        SearchCell cell = row.Cells[Index] as SearchCell;

                        if (cell != null)
                        {

                            // The helper does not repaint, so a 500-row grid gets one
                            // InvalidateColumn below instead of 500 cell refreshes.
                            cell.SetEmptyIsValidAt(rowIndex, value);
                        }
                    }

                    DataGridView.InvalidateColumn(Index);
                }
            }
        }
        [Category("Search column properties")]
        [DefaultValue(true)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Indicates if the value found valid.")]
        public bool FoundIsValid
        {
            get
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                return GetCellTemplate().FoundIsValid;
            }
            set
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                // Goes through the template's setter, so for a template outside a grid RefreshCell
                // does nothing and only the field changes.
                GetCellTemplate().FoundIsValid = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;

                    int rowCount = rows.Count;

                    for (int rowIndex = 0; rowIndex < rowCount; ++rowIndex)
                    {
                        DataGridViewRow row = rows.SharedRow(rowIndex);

                        SearchCell cell = row.Cells[Index] as SearchCell;

                        if (cell != null)
                        {

                            // Updates each row's stored flag and, for the row being edited in this
                            // column, the live editor as well.
                            cell.SetFoundIsValidAt(rowIndex, value);
                        }
                    }

                    DataGridView.InvalidateColumn(Index);
                }
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        [Category("Search column properties")]
        [DefaultValue("")]
        [Description("Get or set the fix searched expression.")]
        public string FirstFilter
        {
            get
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                return GetCellTemplate().FirstFilter;
            }
            set
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                GetCellTemplate().FirstFilter = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;

                    int rowCount = rows.Count;

                    for (int rowIndex = 0; rowIndex < rowCount; ++rowIndex)
                    {
                        DataGridViewRow row = rows.SharedRow(rowIndex);

                        SearchCell cell = row.Cells[Index] as SearchCell;

                        if (cell != null)
                        {

                            // Example: while row 3 is being edited in this column, only the call
                            // with rowIndex 3 also sets the editor's FirstFilter; the other rows
                            // change only their stored field.
                            cell.SetFirstFilterAt(rowIndex, value);
                        }
                    }

                    // A single repaint for the whole column after all rows have been updated.
                    DataGridView.InvalidateColumn(Index);
                }
            }
        }
        [Category("Search column properties")]
        [Description("Get or set trim mode.")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(TextControlTrimMode.Right)]
        public TextControlTrimMode UserTrimMode
        {
            get
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                return GetCellTemplate().UserTrimMode;
            }
            set
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                // The template keeps the mode for future rows; the loop below applies it to
                // existing ones.
                GetCellTemplate().UserTrimMode = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;

                    int rowCount = rows.Count;

                    for (int rowIndex = 0; rowIndex < rowCount; ++rowIndex)
                    {
                        DataGridViewRow row = rows.SharedRow(rowIndex);

                        SearchCell cell = row.Cells[Index] as SearchCell;

                        if (cell != null)
                        {

                            // Row cells whose type is not SearchCell are skipped by the as-cast
                            // above, so mixed cell types in this column do not throw.
                            cell.SetUserTrimModeAt(rowIndex, value);
                        }
                    }

                    DataGridView.InvalidateColumn(Index);
                }
            }
        }
        [DefaultValue(TextControlLength.ItemCode)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Get or set max text length.")]
        [Category("Search column properties")]
        public TextControlLength UserTextLength
        {
            get
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                return GetCellTemplate().UserTextLength;
            }
            set
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                // Stored on the template before the loop, so Clone gives rows added later the same
                // length mode.
                GetCellTemplate().UserTextLength = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;

                    int rowCount = rows.Count;

                    for (int rowIndex = 0; rowIndex < rowCount; ++rowIndex)
                    {
                        DataGridViewRow row = rows.SharedRow(rowIndex);

                        SearchCell cell = row.Cells[Index] as SearchCell;

                        if (cell != null)
                        {

                            // A value equal to a cell's current one is still written, because
                            // SetUserTextLengthAt has no equality check.
                            cell.SetUserTextLengthAt(rowIndex, value);
                        }
                    }

                    DataGridView.InvalidateColumn(Index);
                }
            }
        }
        [Category("Search column properties")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Get or set tablename to search on.")]
        [DefaultValue("")]
        public string TableName
        {
            get
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                return GetCellTemplate().TableName;
            }
            set
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                // The template's TableName setter ignores an unchanged name, but the row loop
                // below still runs for every row.
                GetCellTemplate().TableName = value;

                if (DataGridView != null)
                {
                    DataGridViewRowCollection rows = DataGridView.Rows;

                    int rowCount = rows.Count;

                    for (int rowIndex = 0; rowIndex < rowCount; ++rowIndex)
                    {
                        DataGridViewRow row = rows.SharedRow(rowIndex);

                        SearchCell cell = row.Cells[Index] as SearchCell;

                        if (cell != null)
                        {

                            // Forwards the table name to the editor only on the editing row of
                            // this column; other rows just store it.
                            cell.SetTableNameAt(rowIndex, value);
                        }
                    }

                    DataGridView.InvalidateColumn(Index);
                }
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("")]
        [Category("Search column properties")]
        [Description("Get or set source fieldnames to set data.")]
        public string SourceFields
        {
            get
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                return GetCellTemplate().SourceFields;
            }
            set
            {
                // Only the template is written and there is no row loop. New rows cloned from it
                // get the value, while existing row cells keep theirs.
                GetCellTemplate().SourceFields = value;
            }
        }

        [Category("Search column properties")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Get or set destination fieldnames to set data.")]
        [DefaultValue("")]
        public string DestinationFields
        {
            get
            {
                if (GetCellTemplate() == null)
                {
                    throw new InvalidOperationException(StringDecryptor.Get(-1796287531));
                }

                return GetCellTemplate().DestinationFields;
            }
            set
            {
                // Like SourceFields, this changes only the template; cells already in rows are not
                // touched.
                GetCellTemplate().DestinationFields = value;
            }
        }

        /// <summary>
        /// A direct cast that yields null when the template is null. The CellTemplate setter
        /// ensures any non-null template is a SearchCell, so the cast itself cannot fail.
        /// </summary>
        private SearchCell GetCellTemplate()
        {
            return (SearchCell)base.CellTemplate;
        }

        private void SetCellTemplate(SearchCell cell)
        {
            if (cell != null && !cell.GetType().IsAssignableFrom(typeof(SearchCell)))
            {
                throw new InvalidCastException(StringDecryptor.Get(-1796284662));
            }

            base.CellTemplate = cell;
        }
    }
}
