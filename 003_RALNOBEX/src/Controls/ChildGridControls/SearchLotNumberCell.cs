/*
 * Keeps one grid cell's search settings and hands them to the SearchLotNumberEditing control
 * whenever that control is editing the cell's row. Most properties follow one pattern. The public
 * setter ignores an unchanged value, calls an internal Set method with the cell's own RowIndex,
 * then repaints. The internal Set method stores the field and copies the value into the editing
 * control if it is on that row. SearchLotNumberColumn calls the internal Set methods directly with
 * real row indexes. InitializeEditingControl copies every setting into the control each time
 * editing starts.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using static RALNOBEX.EZInstance;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class SearchLotNumberCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Default values a new cell starts with. Clone and InitializeEditingControl carry them
        /// forward unchanged unless a setter replaces them.
        /// </summary>
        private Color disabledForeColor = Color.Blue;
        private bool emptyIsValid;
        private bool isOutput = true;
        private string tableName = string.Empty;
        private string firstFilter = string.Empty;
        private DateTime invoiceDate;
        private string masterKey;
        private string detailKey;
        private bool foundIsValid = true;
        private string sourceFields = string.Empty;
        private string destinationFields = string.Empty;
        private TextControlTrimMode userTrimMode = TextControlTrimMode.Right;
        private TextControlLength userTextLength = TextControlLength.ItemCode;
        private bool checkMovable = true;
        /// <summary>
        /// Starts as a boxed int 1. The object-typed setters below compare with !=, which compares
        /// references. A newly boxed 1 assigned over this one therefore still counts as a change
        /// and repaints.
        /// </summary>
        private object invoicePosted = 1;
        private object inventoryCode;
        private object inventoryInputCode;
        private object rackNumber;
        private object localItemCode;
        /// <summary>
        /// Holds a reference to a table owned elsewhere. Clone and InitializeEditingControl share
        /// the same table and do not copy it.
        /// </summary>
        private DataTable localDetailTable;
        private int localWorkArea;


        public SearchLotNumberCell()
        {
        }

        /// <summary>
        /// Returns null when the grid has no editing control or its editing control is another
        /// type. Every caller first checks IsEditingControlRow, which proves the cast succeeds.
        /// </summary>
        private SearchLotNumberEditing EditingControlData()
        {
            return DataGridView.EditingControl as SearchLotNumberEditing;
        }


        #region Public Properties

        /// <summary>
        /// The grid creates or reuses a control of this type when editing begins.
        /// InitializeEditingControl then loads it with this cell's settings.
        /// </summary>
        public override Type EditType
        {
            get { return typeof(SearchLotNumberEditing); }
        }

        /// <summary>
        /// Cell values are handled as strings. InitializeEditingControl shows a non-string
        /// formatted value as empty text.
        /// </summary>
        public override Type ValueType
        {
            get { return typeof(string); }
        }

        public Color DisabledForeColor
        {
            get { return disabledForeColor; }
            // Unlike most setters here, this one does not repaint and has no internal row-index
            // form, so the column can only change it on the template.
            set
            {
                if (disabledForeColor != value)
                {
                    disabledForeColor = value;
                    if (IsEditingControlRow(this.RowIndex))
                        EditingControlData().DisabledForeColor = value;
                }
            }
        }

        public bool IsOutput
        {
            get { return isOutput; }
            // A shared cell has RowIndex -1, so this path never reaches the editing control for a
            // shared row. SearchLotNumberColumn passes the real index to SetIsOutput to cover that
            // case.
            set
            {
                if (isOutput != value)
                {
                    SetIsOutput(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        /// <summary>
        /// Takes the row index from the caller because a cell in a shared row cannot know which row
        /// it is drawn for. Stores the value and does not repaint; the caller decides when to
        /// invalidate.
        /// </summary>
        internal void SetIsOutput(int rowIndex, bool input)
        {
            isOutput = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().IsOutput = input;
        }

        public string TableName
        {
            get { return tableName; }
            set
            {
                // String != compares contents, so assigning an equal string does nothing. Changing
                // the name updates the editing control on this row and refreshes the cell.
                if (tableName != value)
                {
                    SetTableName(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetTableName(int rowIndex, string input)
        {
            tableName = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().TableName = input;
        }

        public string FirstFilter
        {
            get { return firstFilter; }
            set
            {
                if (firstFilter != value)
                {
                    SetFirstFilter(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetFirstFilter(int rowIndex, string input)
        {
            firstFilter = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().FirstFilter = input;
        }

        public bool EmptyIsValid
        {
            get { return emptyIsValid; }
            set
            {
                if (emptyIsValid != value)
                {
                    SetEmptyIsValid(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetEmptyIsValid(int rowIndex, bool input)
        {
            emptyIsValid = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().EmptyIsValid = input;
        }

        public bool FoundIsValid
        {
            get { return foundIsValid; }
            set
            {
                if (foundIsValid != value)
                {
                    SetFoundIsValid(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetFoundIsValid(int rowIndex, bool input)
        {
            foundIsValid = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().FoundIsValid = input;
        }

        public string SourceFields
        {
            get { return sourceFields; }
            // Only updates the field and, if editing on this row, the control. No repaint is
            // triggered and no internal per-row setter exists.
            set
            {
                if (sourceFields != value)
                {
                    sourceFields = value;
                    if (IsEditingControlRow(this.RowIndex))
                        EditingControlData().SourceFields = value;
                }
            }
        }

        public string DestinationFields
        {
            get { return destinationFields; }
            set
            {
                if (destinationFields != value)
                {
                    destinationFields = value;
                    if (IsEditingControlRow(this.RowIndex))
                        EditingControlData().DestinationFields = value;
                }
            }
        }

        public TextControlTrimMode UserTrimMode
        {
            get { return userTrimMode; }
            set
            {
                if (userTrimMode != value)
                {
                    SetUserTrimMode(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetUserTrimMode(int rowIndex, TextControlTrimMode input)
        {
            userTrimMode = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().UserTrimMode = input;
        }

        public TextControlLength UserTextLength
        {
            get { return userTextLength; }
            set
            {
                if (userTextLength != value)
                {
                    SetUserTextLength(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetUserTextLength(int rowIndex, TextControlLength input)
        {
            userTextLength = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().UserTextLength = input;
        }

        public bool CheckMovable
        {
            get { return checkMovable; }
            set
            {
                if (checkMovable != value)
                {
                    SetCheckMovable(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetCheckMovable(int rowIndex, bool input)
        {
            checkMovable = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().CheckMovable = input;
        }

        /// <summary>
        /// Because the value is typed object, the inequality test compares references and not boxed
        /// contents. For example, setting 1 while the field already holds a different boxed 1 still
        /// calls SetInvoicePosted and SetRepaint.
        /// </summary>
        public object InvoicePosted
        {
            get { return invoicePosted; }
            set
            {
                if (invoicePosted != value)
                {
                    SetInvoicePosted(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetInvoicePosted(int rowIndex, object input)
        {
            invoicePosted = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().InvoicePosted = input;
        }

        /// <summary>
        /// The field is never initialised, so it starts at DateTime.MinValue until a date is
        /// assigned.
        /// </summary>
        public DateTime InvoiceDate
        {
            get { return invoiceDate; }
            set
            {
                if (invoiceDate != value)
                {
                    SetInvoiceDate(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetInvoiceDate(int rowIndex, DateTime input)
        {
            invoiceDate = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().InvoiceDate = input;
        }

        /// <summary>
        /// masterKey and detailKey start as null. Assigning an empty string still counts as a
        /// change, because null != "" is true.
        /// </summary>
        public string MasterKey
        {
            get { return masterKey; }
            set
            {
                if (masterKey != value)
                {
                    SetMasterKey(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetMasterKey(int rowIndex, string input)
        {
            masterKey = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().MasterKey = input;
        }

        public string DetailKey
        {
            get { return detailKey; }
            set
            {
                if (detailKey != value)
                {
                    SetDetailKey(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetDetailKey(int rowIndex, string input)
        {
            detailKey = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().DetailKey = input;
        }

        /// <summary>
        /// The inventory, rack and item codes are compared by reference like InvoicePosted. Equal
        /// values boxed separately are treated as a change.
        /// </summary>
        public object InventoryCode
        {
            get { return inventoryCode; }
            set
            {
                if (inventoryCode != value)
                {
                    SetInventoryCode(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetInventoryCode(int rowIndex, object input)
        {
            inventoryCode = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().InventoryCode = input;
        }

        public object InventoryInputCode
        {
            get { return inventoryInputCode; }
            set
            {
                if (inventoryInputCode != value)
                {
                    SetInventoryInputCode(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetInventoryInputCode(int rowIndex, object input)
        {
            inventoryInputCode = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().InventoryInputCode = input;
        }

        public object RackNumber
        {
            get { return rackNumber; }
            set
            {
                if (rackNumber != value)
                {
                    SetRackNumber(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetRackNumber(int rowIndex, object input)
        {
            rackNumber = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().RackNumber = input;
        }

        public object LocalItemCode
        {
            get { return localItemCode; }
            set
            {
                if (localItemCode != value)
                {
                    SetLocalItemCode(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetLocalItemCode(int rowIndex, object input)
        {
            localItemCode = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().LocalItemCode = input;
        }

        /// <summary>
        /// Reference comparison: assigning the same table instance again does nothing, while any
        /// other instance replaces it and repaints.
        /// </summary>
        public DataTable LocalDetailTable
        {
            get { return localDetailTable; }
            set
            {
                if (localDetailTable != value)
                {
                    SetLocalDetailTable(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetLocalDetailTable(int rowIndex, DataTable input)
        {
            localDetailTable = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().LocalDetailTable = input;
        }

        /// <summary>
        /// Compared by value. The default is 0, and the column also exposes this setting, but it
        /// changes only the template.
        /// </summary>
        public int LocalWorkArea
        {
            get { return localWorkArea; }
            set
            {
                if (localWorkArea != value)
                {
                    SetLocalWorkArea(RowIndex, value);
                    SetRepaint();
                }
            }
        }

        internal void SetLocalWorkArea(int rowIndex, int input)
        {
            localWorkArea = input;
            if (IsEditingControlRow(rowIndex))
                EditingControlData().LocalWorkArea = input;
        }

        #endregion


        /// <summary>
        /// Copies every setting onto the new cell by calling the public setters. The clone has no
        /// DataGridView and a RowIndex of -1, so IsEditingControlRow returns false and SetRepaint
        /// returns at once; only the fields are assigned.
        /// </summary>
        public override object Clone()
        {
            // The as-cast yields null if the base clone is not a SearchLotNumberCell, and then the
            // copies are skipped.
            SearchLotNumberCell c = base.Clone() as SearchLotNumberCell;
            if (c != null)
            {
                c.DisabledForeColor = this.DisabledForeColor;
                c.EmptyIsValid = this.EmptyIsValid;
                c.FoundIsValid = this.FoundIsValid;
                c.IsOutput = this.IsOutput;
                c.TableName = this.TableName;
                c.FirstFilter = this.FirstFilter;
                c.SourceFields = this.SourceFields;
                c.DestinationFields = this.DestinationFields;
                c.UserTrimMode = this.UserTrimMode;
                c.UserTextLength = this.UserTextLength;
                c.CheckMovable = this.CheckMovable;
                c.InvoicePosted = this.InvoicePosted;
                c.InvoiceDate = this.InvoiceDate;
                c.MasterKey = this.MasterKey;
                c.DetailKey = this.DetailKey;
                c.InventoryCode = this.InventoryCode;
                c.InventoryInputCode = this.InventoryInputCode;
                c.RackNumber = this.RackNumber;
                c.LocalItemCode = this.LocalItemCode;
                // Reference values such as LocalDetailTable and the object codes end up shared
                // between the original and the clone, not duplicated.
                c.LocalDetailTable = this.LocalDetailTable;
                c.LocalWorkArea = this.LocalWorkArea;
            }
            return c;
        }

        /// <summary>
        /// The base runs first, then every setting is pushed into the editing control. A control
        /// reused from another row or column therefore starts with this cell's values rather than
        /// whatever it held before.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // Casts to the base type TextSearchLotNumber, so any control of that family is
            // configured. If the editing control is another type, nothing below runs.
            TextSearchLotNumber ctl = DataGridView.EditingControl as TextSearchLotNumber;
            if (ctl != null)
            {
                // Removes the border so the hosted text box lies flush inside the cell rectangle.
                ctl.BorderStyle = BorderStyle.None;
                ctl.DisabledForeColor = this.DisabledForeColor;
                ctl.EmptyIsValid = this.EmptyIsValid;
                ctl.FoundIsValid = this.FoundIsValid;
                ctl.IsOutput = this.IsOutput;
                ctl.TableName = this.TableName;
                ctl.FirstFilter = this.FirstFilter;
                ctl.SourceFields = this.SourceFields;
                ctl.DestinationFields = this.DestinationFields;
                ctl.UserTrimMode = this.UserTrimMode;
                ctl.UserTextLength = this.UserTextLength;
                ctl.CheckMovable = this.CheckMovable;
                ctl.InvoicePosted = this.InvoicePosted;
                ctl.InvoiceDate = this.InvoiceDate;
                ctl.MasterKey = this.MasterKey;
                ctl.DetailKey = this.DetailKey;
                ctl.InventoryCode = this.InventoryCode;
                ctl.InventoryInputCode = this.InventoryInputCode;
                ctl.RackNumber = this.RackNumber;
                ctl.LocalItemCode = this.LocalItemCode;
                ctl.LocalDetailTable = this.LocalDetailTable;
                ctl.LocalWorkArea = this.LocalWorkArea;

                // A null or non-string formatted value becomes empty text instead of throwing.
                string initial = initialFormattedValue as string;
                if (initial == null)
                {
                    ctl.Text = string.Empty;
                }
                else
                {
                    ctl.Text = initial;
                }
            }
        }


        /// <summary>
        /// Skips everything when the cell is not in a grid, as with a template or a fresh clone, or
        /// when the grid is being disposed. A shared cell (RowIndex -1) invalidates its whole
        /// column, because it may be drawn in many rows. A cell in an unshared row, say at row 4,
        /// refreshes only cell (ColumnIndex, 4).
        /// </summary>
        private void SetRepaint()
        {
            if (DataGridView == null || DataGridView.IsDisposed || DataGridView.Disposing)
                return;
            if (RowIndex == -1)
            {
                DataGridView.InvalidateColumn(ColumnIndex);
            }
            else
            {
                DataGridView.UpdateCellValue(ColumnIndex, RowIndex);
            }
        }

        /// <summary>
        /// True only when the grid's editing control is a SearchLotNumberEditing whose
        /// EditingControlRowIndex equals rowIndex. For example, with editing on row 3, rowIndex 3
        /// gives true, while rowIndex 5 or -1 gives false.
        /// </summary>
        private bool IsEditingControlRow(int rowIndex)
        {
            if (rowIndex == -1 || DataGridView == null)
                return false;
            SearchLotNumberEditing editingCtl = DataGridView.EditingControl as SearchLotNumberEditing;
            return editingCtl != null && rowIndex == editingCtl.EditingControlRowIndex;
        }
    }
}
