/*
 * Carries the settings of a custom search editor on a DataGridView text cell and keeps them in
 * step with that editor. The settings are a select command, fixed filter, field names and
 * ordering, filter field list, matching options, start position, validity flags, field mappings,
 * trim and length modes, movability, character casing and disabled colour. Each setting lives in a
 * field, and its public setter ignores unchanged values, stores the new one and forwards it only
 * when the grid's editing control is a SearchCustomEditing on this cell's row and column; most
 * setters then refresh the cell. Internal SetXxxAt methods do the same store-and-forward for an
 * explicitly given row index. InitializeEditingControl copies every setting onto the editor when
 * editing begins, and Clone copies them to cells created from a template.
 */
using static RALNOBEX.EZInstance;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class SearchCustomCell : DataGridViewTextBoxCell
    {
        private bool filterType = false;
        private bool matchCase = false;
        private bool eachWord = false;
        private bool emptyIsValid = false;

        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value, CharacterCasing.Normal, until
        /// TextCharacterCasing is set.
        /// </summary>
        private CharacterCasing characterCasing;

        private Color disabledForeColor = Color.Blue;
        private string sqlSelectCommand = string.Empty;
        private string firstFilter = string.Empty;
        private string fieldName = string.Empty;
        private string fieldOrders = string.Empty;
        private string filterFieldList = string.Empty;

        /// <summary>
        /// Starts at 1. The value is only stored and forwarded with no range check, so 0 or
        /// negative numbers reach the editor unchanged.
        /// </summary>
        private int startPos = 1;
        private bool foundIsValid = true;
        private string sourceFields = string.Empty;
        private string destinationFields = string.Empty;
        private bool movable = true;
        private TextControlTrimMode userTrimMode = TextControlTrimMode.Right;
        private TextControlLength userTextLength = TextControlLength.ItemCode;


        public SearchCustomCell()
            : base()
        {

        }

        /// <summary>
        /// Does not check DataGridView for null; callers use it only after IsEditingRow has
        /// confirmed a grid and a SearchCustomEditing control.
        /// </summary>
        private SearchCustomEditing GetEditingControl()
        {
            return DataGridView.EditingControl as SearchCustomEditing;
        }

        /// <summary>
        /// The grid creates or reuses a control of this type for editing and then hands it to
        /// InitializeEditingControl.
        /// </summary>
        public override Type EditType => typeof(SearchCustomEditing);

        public override Type ValueType => typeof(string);

        public Color DisabledForeColor
        {
            get
            {
                return disabledForeColor;
            }
            set
            {
                // An unchanged colour is ignored. A new one reaches only an active editor, and the
                // cell is not refreshed afterwards.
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

        public string SQLSelectCommand
        {
            get
            {
                return sqlSelectCommand;
            }
            set
            {
                if (sqlSelectCommand != value)
                {
                    // Passes the cell's own RowIndex. For a template or shared-row cell that is
                    // -1, so the editor is skipped and RefreshCell invalidates the whole column.
                    SetSqlSelectCommandAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        /// <summary>
        /// Takes the row index explicitly, so a caller walking rows through SharedRow can still
        /// reach the editor even though a shared cell reports RowIndex -1.
        /// </summary>
        internal void SetSqlSelectCommandAt(int rowIndex, string value)
        {
            sqlSelectCommand = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().SQLSelectCommand = value;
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
                    SetFirstFilterAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        internal void SetFirstFilterAt(int rowIndex, string value)
        {
            firstFilter = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().FirstFilter = value;
            }
        }

        public string FieldName
        {
            get
            {
                return fieldName;
            }
            set
            {
                if (fieldName != value)
                {
                    // Here FieldName is a stored, settable value that is also forwarded to the
                    // editor, not a value read back from it.
                    SetFieldNameAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        internal void SetFieldNameAt(int rowIndex, string value)
        {
            fieldName = value;
            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().FieldName = value;
            }
        }

        public string FieldOrders
        {
            get
            {
                return fieldOrders;
            }
            set
            {
                if (fieldOrders != value)
                {
                    SetFieldOrdersAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        /// <summary>
        /// Like every SetXxxAt here, it does not repaint; a caller updating many rows can repaint
        /// once at the end.
        /// </summary>
        internal void SetFieldOrdersAt(int rowIndex, string value)
        {
            fieldOrders = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().FieldOrders = value;
            }
        }

        public string FilterFieldList
        {
            get
            {
                return filterFieldList;
            }
            set
            {
                if (filterFieldList != value)
                {
                    SetFilterFieldListAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        internal void SetFilterFieldListAt(int rowIndex, string value)
        {
            filterFieldList = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().FilterFieldList = value;
            }
        }

        public bool FilterType
        {
            get
            {
                return filterType;
            }
            set
            {
                if (filterType != value)
                {
                    // Store, forward to an active editor on this row, then repaint this cell or
                    // the whole column.
                    SetFilterTypeAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        internal void SetFilterTypeAt(int rowIndex, bool value)
        {
            filterType = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().FilterType = value;
            }
        }

        public bool MatchCase
        {
            get
            {
                return matchCase;
            }
            set
            {
                if (matchCase != value)
                {
                    SetMatchCaseAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        internal void SetMatchCaseAt(int rowIndex, bool value)
        {
            matchCase = value;
            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().MatchCase = value;
            }
        }

        public int StartPos
        {
            get
            {
                return startPos;
            }
            set
            {
                // Compared by value. Setting 1 on a fresh cell does nothing, while setting 3
                // stores it, forwards it to an active editor on this row and refreshes.
                if (startPos != value)
                {
                    SetStartPosAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        internal void SetStartPosAt(int rowIndex, int value)
        {
            startPos = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().StartPos = value;
            }
        }

        public bool EachWord
        {
            get
            {
                return eachWord;
            }
            set
            {
                if (eachWord != value)
                {
                    SetEachWordAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        internal void SetEachWordAt(int rowIndex, bool value)
        {
            eachWord = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().EachWord = value;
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
                if (emptyIsValid != value)
                {
                    // Stores the flag, forwards it when this row is being edited in this column,
                    // then repaints.
                    SetEmptyIsValidAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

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
                    SetFoundIsValidAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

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
                // Stored directly, with no SetXxxAt helper and no RefreshCell; only an active
                // editor on this row receives the value at once.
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
                if (destinationFields != value)
                {
                    // Handled like SourceFields: it is stored and forwarded without a repaint.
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
                    SetUserTrimModeAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }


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
                    // The helper stores and forwards the length mode; RefreshCell then repaints.
                    SetUserTextLengthAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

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

        internal void SetCheckMovableAt(int rowIndex, bool value)
        {
            movable = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().CheckMovable = value;
            }
        }
        public CharacterCasing TextCharacterCasing
        {
            get
            {
                return characterCasing;
            }
            set
            {
                if (characterCasing != value)
                {
                    // For example, setting CharacterCasing.Upper on a cell whose row is being
                    // edited in this column changes the live editor immediately, as well as later
                    // editing sessions through InitializeEditingControl.
                    SetTextCharacterCasingAt(RowIndex, value);
                    RefreshCell();
                }
            }
        }

        internal void SetTextCharacterCasingAt(int rowIndex, CharacterCasing value)
        {
            characterCasing = value;

            if (IsEditingRow(rowIndex))
            {
                GetEditingControl().TextCharacterCasing = value;
            }
        }

        /// <summary>
        /// The grid clones the template to create each new row's cell. base.Clone copies only
        /// text-box cell state, so all 18 settings are copied here. The copy has no grid yet, so
        /// IsEditingRow returns false and RefreshCell is skipped for each assignment.
        /// </summary>
        public override object Clone()
        {
            SearchCustomCell dataGridViewCalendarCell = base.Clone() as SearchCustomCell;

            if (dataGridViewCalendarCell != null)
            {
                dataGridViewCalendarCell.DisabledForeColor = DisabledForeColor;
                dataGridViewCalendarCell.SQLSelectCommand = SQLSelectCommand;
                dataGridViewCalendarCell.FirstFilter = FirstFilter;
                dataGridViewCalendarCell.FieldName = FieldName;
                dataGridViewCalendarCell.FieldOrders = FieldOrders;
                dataGridViewCalendarCell.FilterFieldList = FilterFieldList;

                dataGridViewCalendarCell.FilterType = FilterType;
                dataGridViewCalendarCell.MatchCase = MatchCase;
                dataGridViewCalendarCell.StartPos = StartPos;
                dataGridViewCalendarCell.EachWord = EachWord;
                dataGridViewCalendarCell.EmptyIsValid = EmptyIsValid;

                dataGridViewCalendarCell.FoundIsValid = FoundIsValid;
                dataGridViewCalendarCell.SourceFields = SourceFields;
                dataGridViewCalendarCell.DestinationFields = DestinationFields;
                dataGridViewCalendarCell.UserTrimMode = UserTrimMode;
                dataGridViewCalendarCell.UserTextLength = UserTextLength;
                dataGridViewCalendarCell.CheckMovable = CheckMovable;
                dataGridViewCalendarCell.TextCharacterCasing = TextCharacterCasing;
            }

            return dataGridViewCalendarCell;
        }

        /// <summary>
        /// The grid calls this each time editing starts. The single editing control may have just
        /// served another cell, so every setting is reassigned.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The base call runs first, so its own setup of the editor's style and text comes
            // before the settings written below.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // Cast to TextSearchCustomControl. If the editing control is not one, the block is
            // skipped and only the base setup applies.
            TextSearchCustomControl textSearchCustomControl = DataGridView.EditingControl as TextSearchCustomControl;

            if (textSearchCustomControl != null)
            {
                // Removes the border so the editor fits flush inside the cell.
                textSearchCustomControl.BorderStyle = BorderStyle.None;
                textSearchCustomControl.DisabledForeColor = DisabledForeColor;
                textSearchCustomControl.SQLSelectCommand = SQLSelectCommand;
                textSearchCustomControl.FirstFilter = FirstFilter;
                textSearchCustomControl.FieldName = FieldName;
                textSearchCustomControl.FieldOrders = FieldOrders;
                textSearchCustomControl.FilterFieldList = FilterFieldList;

                textSearchCustomControl.FilterType = FilterType;
                textSearchCustomControl.MatchCase = MatchCase;
                textSearchCustomControl.StartPos = StartPos;
                textSearchCustomControl.EachWord = EachWord;
                textSearchCustomControl.EmptyIsValid = EmptyIsValid;

                textSearchCustomControl.FoundIsValid = FoundIsValid;
                textSearchCustomControl.SourceFields = SourceFields;
                textSearchCustomControl.DestinationFields = DestinationFields;
                textSearchCustomControl.UserTrimMode = UserTrimMode;
                textSearchCustomControl.UserTextLength = UserTextLength;

                textSearchCustomControl.CheckMovable = CheckMovable;

                textSearchCustomControl.TextCharacterCasing = TextCharacterCasing;


                // Any initial value that is not a string, including null, gives empty text rather
                // than a null Text.
                string text = initialFormattedValue as string;

                if (text == null)
                {
                    textSearchCustomControl.Text = string.Empty;
                }
                else
                {
                    textSearchCustomControl.Text = text;
                }

            }
        }

        private void RefreshCell()
        {
            // Does nothing when the cell is outside a grid or the grid is disposed or disposing,
            // so setters called from Clone or during teardown are harmless.
            if (DataGridView != null && !DataGridView.IsDisposed && !DataGridView.Disposing)
            {
                // RowIndex -1 marks a template or shared cell that stands for many rows, so the
                // whole column is invalidated; otherwise only this cell's value is re-read and
                // repainted.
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
        /// True only when a SearchCustomEditing is active on the given row in this cell's column.
        /// Row -1 and a cell outside a grid never count as editing.
        /// </summary>
        private bool IsEditingRow(int rowIndex)
        {
            if (rowIndex == -1 || DataGridView == null)
            {
                return false;
            }

            SearchCustomEditing editingControl = DataGridView.EditingControl as SearchCustomEditing;

            // The row index is read through IDataGridViewEditingControl so an explicit
            // implementation is found. The column test keeps another SearchCustomCell column on
            // the same row from receiving this cell's settings.
            return editingControl != null && rowIndex == ((IDataGridViewEditingControl)editingControl).EditingControlRowIndex
                && DataGridView.CurrentCellAddress.X == this.ColumnIndex;
        }
    }
}
