/*
 * Defines the grid cell for a lot-number search column. It stores the search settings, hands them
 * to the hosted SearchLotNumberEditing control when an edit begins, and forwards later changes to
 * that control while it edits this cell's row. Each public setter acts only on a change: it stores
 * the value through an internal SetX method and then refreshes the display, and the column also
 * calls SetX directly for each row with an explicit row index. IsEditing decides whether a live
 * control should get the new value, by matching the row index against the control's
 * EditingControlRowIndex. Clone and InitializeEditingControl each copy every setting through the
 * same properties, so a new setting must be added to both.
 */
namespace RALNOBEX.Controls.ChildGridControls {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    public class SearchLotNumberCell : DataGridViewTextBoxCell {
        /// <summary>
        /// Color handed to the editing control's DisabledForeColor; blue until set.
        /// </summary>
        private Color disabledForeColor = Color.Blue;
        private bool isOutput = true;
        private string tableName = string.Empty;
        private string firstFilter = string.Empty;
        /// <summary>
        /// False by default while foundIsValid starts true; the cell only stores these flags and
        /// passes them on, and the editing control interprets them.
        /// </summary>
        private bool emptyIsValid;
        private bool foundIsValid = true;
        private string sourceFields = string.Empty;
        private string destinationFields = string.Empty;
        private bool checkMovable = true;
        /// <summary>
        /// Held as a boxed int 1, so the object comparison in the setter treats any other boxed 1
        /// as a different value.
        /// </summary>
        private object invoicePosted = 1;
        private EZInstance.TextControlTrimMode userTrimMode = EZInstance.TextControlTrimMode.Right;
        private EZInstance.TextControlLength userTextLength = EZInstance.TextControlLength.ItemCode;
        /// <summary>
        /// Uninitialized, so it is DateTime.MinValue until set; masterKey, detailKey and the object
        /// codes below start as null.
        /// </summary>
        private DateTime invoiceDate;
        private string masterKey;
        private string detailKey;
        private object inventoryCode;
        private object inventoryInputCode;
        private object rackNumber;
        private object localItemCode;
        private DataTable localDetailTable;
        private int localWorkArea;
        /// <summary>
        /// Null when the grid is editing with another control type or not editing at all; each
        /// caller reaches it only after IsEditing has confirmed a SearchLotNumberEditing on the
        /// right row.
        /// </summary>
        private SearchLotNumberEditing SearchLotNumberEditingControl {
            get { return DataGridView.EditingControl as SearchLotNumberEditing; }
        }
        /// <summary>
        /// The grid creates an instance of this type when editing begins, which is why
        /// InitializeEditingControl can cast the editing control to its base TextSearchLotNumber.
        /// </summary>
        public override Type EditType {
            get { return typeof(SearchLotNumberEditing); }
        }
        /// <summary>
        /// Values are held and edited as strings; InitializeEditingControl treats a non-string
        /// formatted value as empty text.
        /// </summary>
        public override Type ValueType {
            get { return typeof(string); }
        }
        public Color DisabledForeColor {
            get { return this.disabledForeColor; }
            // Unlike most setters here, a change goes straight to the field and the live control
            // without calling RefreshCell, so the cell is not repainted.
            set {
                if (this.disabledForeColor != value) {
                    this.disabledForeColor = value;
                    if (this.IsEditing(this.RowIndex)) {
                        SearchLotNumberEditingControl.DisabledForeColor = value;
                    }
                }
            }
        }
        public bool IsOutput {
            get { return this.isOutput; }
            // On a shared or template cell RowIndex is -1, so IsEditing returns false and only the
            // field changes; the column reaches a live control by calling SetIsOutput with the
            // real row index.
            set {
                if (this.isOutput != value) {
                    this.SetIsOutput(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        /// <summary>
        /// Stores and forwards without a refresh, so a caller that changes many rows can repaint
        /// once afterwards.
        /// </summary>
        internal void SetIsOutput(int iRow, bool value) {
            this.isOutput = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.IsOutput = value;
            }
        }
        public string TableName {
            get { return this.tableName; }
            set {
                // Strings compare by value, so assigning the same text again is not a change and
                // causes no refresh.
                if (this.tableName != value) {
                    this.SetTableName(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetTableName(int iRow, string value) {
            this.tableName = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.TableName = value;
            }
        }
        public string FirstFilter {
            get { return this.firstFilter; }
            set {
                if (this.firstFilter != value) {
                    this.SetFirstFilter(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetFirstFilter(int iRow, string value) {
            this.firstFilter = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.FirstFilter = value;
            }
        }
        public bool EmptyIsValid {
            get { return this.emptyIsValid; }
            set {
                if (this.emptyIsValid != value) {
                    this.SetEmptyIsValid(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetEmptyIsValid(int iRow, bool value) {
            this.emptyIsValid = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.EmptyIsValid = value;
            }
        }
        public bool FoundIsValid {
            get { return this.foundIsValid; }
            set {
                if (this.foundIsValid != value) {
                    this.SetFoundIsValid(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetFoundIsValid(int iRow, bool value) {
            this.foundIsValid = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.FoundIsValid = value;
            }
        }
        public string SourceFields {
            get { return this.sourceFields; }
            // There is no internal setter and no refresh; a running edit receives the new list
            // only when this cell is on the editing row.
            set {
                if (this.sourceFields != value) {
                    this.sourceFields = value;
                    if (this.IsEditing(this.RowIndex)) {
                        SearchLotNumberEditingControl.SourceFields = value;
                    }
                }
            }
        }
        public string DestinationFields {
            get { return this.destinationFields; }
            set {
                if (this.destinationFields != value) {
                    this.destinationFields = value;
                    if (this.IsEditing(this.RowIndex)) {
                        SearchLotNumberEditingControl.DestinationFields = value;
                    }
                }
            }
        }
        public EZInstance.TextControlTrimMode UserTrimMode {
            get { return this.userTrimMode; }
            set {
                if (this.userTrimMode != value) {
                    // The trim mode is stored and forwarded through SetClientTrimMode, the name
                    // the column's row loop also uses.
                    this.SetClientTrimMode(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetClientTrimMode(int iRow, EZInstance.TextControlTrimMode value) {
            this.userTrimMode = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.UserTrimMode = value;
            }
        }
        public EZInstance.TextControlLength UserTextLength {
            get { return this.userTextLength; }
            set {
                if (this.userTextLength != value) {
                    this.SetClientTextLength(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetClientTextLength(int iRow, EZInstance.TextControlLength value) {
            this.userTextLength = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.UserTextLength = value;
            }
        }
        public bool CheckMovable {
            get { return this.checkMovable; }
            set {
                if (this.checkMovable != value) {
                    this.SetCheckMovable(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetCheckMovable(int iRow, bool value) {
            this.checkMovable = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.CheckMovable = value;
            }
        }
        
        public object InvoicePosted {
            get { return this.invoicePosted; }
            set {
                // The != on object compares references, so a boxed value equal to the current one
                // still counts as a change and triggers SetInvoicePosted and a refresh.
                if (this.invoicePosted != value) {
                    this.SetInvoicePosted(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetInvoicePosted(int iRow, object value) {
            this.invoicePosted = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.InvoicePosted = value;
            }
        }

        public DateTime InvoiceDate {
            get { return this.invoiceDate; }
            set {
                // DateTime compares by value, so the same date assigned again does nothing.
                if (this.invoiceDate != value) {
                    this.SetInvoiceDate(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetInvoiceDate(int iRow, DateTime value) {
            this.invoiceDate = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.InvoiceDate = value;
            }
        }
        public string MasterKey {
            get { return this.masterKey; }
            set {
                if (this.masterKey != value) {
                    this.SetMasterKey(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetMasterKey(int iRow, string value) {
            this.masterKey = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.MasterKey = value;
            }
        }
        public string DetailKey {
            get { return this.detailKey; }
            set {
                if (this.detailKey != value) {
                    this.SetDetailKey(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetDetailKey(int iRow, string value) {
            this.detailKey = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.DetailKey = value;
            }
        }
        public object InventoryCode {
            get { return this.inventoryCode; }
            set {
                // Reference comparison again: a separately boxed equal code still counts as a
                // change.
                if (this.inventoryCode != value) {
                    this.SetInventoryCode(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetInventoryCode(int iRow, object value) {
            this.inventoryCode = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.InventoryCode = value;
            }
        }
        public object InventoryInputCode {
            get { return this.inventoryInputCode; }
            set {
                if (this.inventoryInputCode != value) {
                    this.SetInventoryInputCode(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetInventoryInputCode(int iRow, object value) {
            this.inventoryInputCode = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.InventoryInputCode = value;
            }
        }
        public object RackNumber {
            get { return this.rackNumber; }
            set {
                if (this.rackNumber != value) {
                    this.SetRackNumber(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetRackNumber(int iRow, object value) {
            this.rackNumber = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.RackNumber = value;
            }
        }
        public object LocalItemCode {
            get { return this.localItemCode; }
            set {
                if (this.localItemCode != value) {
                    this.SetLocalItemCode(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetLocalItemCode(int iRow, object value) {
            this.localItemCode = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.LocalItemCode = value;
            }
        }

        public DataTable LocalDetailTable {
            get { return this.localDetailTable; }
            set {
                // Compares references so that a different table with the same content counts as a
                // change and the same table never does.
                if (!object.ReferenceEquals(this.localDetailTable, value)) {
                    this.SetLocalDetailTable(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetLocalDetailTable(int iRow, DataTable value) {
            this.localDetailTable = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.LocalDetailTable = value;
            }
        }
        public int LocalWorkArea {
            get { return this.localWorkArea; }
            set {
                if (this.localWorkArea != value) {
                    this.SetLocalWorkArea(this.RowIndex, value);
                    RefreshCell();
                }
            }
        }
        internal void SetLocalWorkArea(int iRow, int value) {
            this.localWorkArea = value;
            if (this.IsEditing(iRow)) {
                SearchLotNumberEditingControl.LocalWorkArea = value;
            }
        }
        /// <summary>
        /// The base clone does not carry this class's fields, so each is copied through its public
        /// setter. The clone has no grid yet, so RefreshCell and IsEditing do nothing there, and
        /// setters whose value matches the clone's default are skipped. LocalDetailTable and the
        /// object codes end up shared by reference with the original.
        /// </summary>
        public override object Clone() {
            SearchLotNumberCell c = base.Clone() as SearchLotNumberCell;

            if (c != null) {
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
                c.LocalDetailTable = this.LocalDetailTable;
                c.LocalWorkArea = this.LocalWorkArea;
            }
            return c;
        }

        public override void InitializeEditingControl(int rowIndex,
            object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle) {
            // The base call comes first so the grid's own setup of the control is in place before
            // this cell's settings are copied over it.
            base.InitializeEditingControl(rowIndex, initialFormattedValue,
                dataGridViewCellStyle);

            // Null when the grid's editing control is not a TextSearchLotNumber, in which case
            // nothing is copied.
            TextSearchLotNumber ctl = DataGridView.EditingControl as TextSearchLotNumber;

            // Every setting is assigned, not just the changed ones, so the control shows this
            // cell's values whatever it held before.
            if (ctl != null) {
                // Without a border the text box fits inside the cell's bounds.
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

                // A null or non-string formatted value leaves the box empty rather than throwing.
                string formattedString = initialFormattedValue as string;

                if (formattedString == null) {
                    ctl.Text = string.Empty;
                } else {
                    ctl.Text = formattedString;
                }
            }
        }

        /// <summary>
        /// Repaints only while a live grid exists, which also covers a clone not yet added to one.
        /// </summary>
        private void RefreshCell() {
            if (this.DataGridView != null &&
                !this.DataGridView.IsDisposed && !this.DataGridView.Disposing) {
                // Template and shared cells report RowIndex -1 and cannot be updated one by one,
                // so the whole column is invalidated; otherwise only this cell's value is re-read
                // and repainted.
                if (this.RowIndex == -1) {
                    this.DataGridView.InvalidateColumn(this.ColumnIndex);
                } else {
                    this.DataGridView.UpdateCellValue(this.ColumnIndex, this.RowIndex);
                }
            }
        }

        /// <summary>
        /// True only for a real row of a grid whose current editing control is a
        /// SearchLotNumberEditing on that row. With the control editing row 4, iRow 4 gives true,
        /// while iRow 3 or -1 gives false.
        /// </summary>
        private bool IsEditing(int iRow) {
            if (iRow == -1 || this.DataGridView == null) {
                return false;
            }

            SearchLotNumberEditing currentBox = DataGridView.EditingControl as SearchLotNumberEditing;
            return currentBox != null && iRow == currentBox.EditingControlRowIndex;
        }

    }
}
