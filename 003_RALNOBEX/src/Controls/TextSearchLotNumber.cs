/*
 * A text box that offers matching lot numbers while the user types. Each text change restarts a
 * 250 ms timer; when it fires, the form's parameters object builds a lot-quantity table, chosen by
 * LocalWorkArea, and that table is bound to a search grid the host form owns. The search fills in
 * the first match and then sizes and places the grid below or above the box. While the list is
 * open, Up, Down, PageUp and PageDown move its current row and copy that row's search field into
 * the text. Validating accepts the current row, fills the optional display box and, when the box
 * edits a DataGridView cell and a detail table is set, copies or clears paired fields of the bound
 * row. Search settings come from NewSearch_this on Enter, or when TableName changes while
 * connected.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using RALNOBEX.Controls;

namespace RALNOBEX.Controls
{
    [ToolboxBitmap("D:\\DEVUSER\\ZALNODOR\\RALNOBEX\\BMPs\\EZ32.ico")]
    public class TextSearchLotNumber : RALNOBEX.Controls.TextControl
    {
        #region Fields

        /// <summary>
        /// Backing field for pop_timer, which creates it on first use; one timer per control holds
        /// back searches until typing pauses.
        /// </summary>
        private System.Windows.Forms.Timer ilbtimer;
        /// <summary>
        /// Result of the last pop_SearchLists call. pop_selectedRow only reads the grid's current
        /// row when this table has rows.
        /// </summary>
        private DataTable pop_SearchListTable;
        /// <summary>
        /// Row cached by pop_selectedRow. It is cleared whenever the text is empty and refreshed
        /// from the grid after a text change.
        /// </summary>
        private DataRow ableEmptyCase;
        /// <summary>
        /// Set by each typed change. It makes Validating run a missed search and makes
        /// pop_selectedRow reread the grid's current row.
        /// </summary>
        private bool ablmustSearchAgain;
        /// <summary>
        /// Set once pop_SearchLists gets past its early exits for the current text, so Validating
        /// does not search a second time.
        /// </summary>
        private bool ablfoundInquery;
        /// <summary>
        /// Passed to every table builder. It also gates clearing the value in Validating when the
        /// text is invalid.
        /// </summary>
        private bool itmIsOutput = true;
        private string pop_connectiontable = string.Empty;
        private string ilbfirstFilter = string.Empty;
        private string pop_searchTable = string.Empty;
        private string pop_fieldname = string.Empty;
        private string pop_primaryKeyField = string.Empty;
        private string pop_filterCondition = string.Empty;
        private bool pop_QueryIfEmpty;
        private bool pop_IgnoreQuoteChracter;
        /// <summary>
        /// Minimum caret position before a search runs outside a grid.
        /// </summary>
        private int pop_SearchParts = 1;
        /// <summary>
        /// Number of list rows to show; the sizing code treats 0 as 20.
        /// </summary>
        private int pop_MaxResult = 10;
        private bool ablMultiSearch;
        /// <summary>
        /// Set by Back or Delete while the list is open. It stops list navigation and the search's
        /// fill-in from overwriting what the user is deleting.
        /// </summary>
        private bool ilbothercontrolcontrol;
        /// <summary>
        /// True only when the last command key was Escape, which makes Validating skip every check.
        /// </summary>
        private bool ilbEsc;
        /// <summary>
        /// While true, TextChanged starts no search and pop_SearchLists exits at once. It starts
        /// true, is cleared on Enter and is raised around text the code sets itself.
        /// </summary>
        private bool ilbnoEvents = true;
        /// <summary>
        /// Raised by the list navigation keys. The next timer tick clears it and does no search, so
        /// text copied from the list does not trigger a new query.
        /// </summary>
        private bool ablInListControl;
        /// <summary>
        /// Cleared by typing. CheckValid requires it false and sets it true, so the row copy
        /// happens once per edit.
        /// </summary>
        private bool ilbground = true;
        /// <summary>
        /// Set in Validating so that the next Enter inside a grid takes the quiet path and does not
        /// restart a search.
        /// </summary>
        private bool ilbothercontrolenter;
        private TextBoxBase pop_Display;
        private string pop_FieldDisplay = string.Empty;
        private bool ablEmptyIsValid = true;
        private bool ablFoundIsValid = true;
        private string pop_SourceFields = string.Empty;
        private string pop_DestinationFields = string.Empty;
        private bool ablCheckMovable = true;
        private object pop_invoicePosted;
        private DateTime pop_invoiceDate;
        private string pop_masterKey;
        private string pop_detailKey;
        private object pop_inventoryCode;
        private object pop_inventoryInputCode = DBNull.Value;
        private object pop_rackNumber = DBNull.Value;
        private object pop_itemCode;
        private DataTable pop_detailTable;
        private int pop_workArea;
        /// <summary>
        /// Result of the latest CheckFound call.
        /// </summary>
        private bool ablInRecords;

        #endregion

        #region Constructor

        /// <summary>        
        /// Constructor
        /// </summary>
        public TextSearchLotNumber()
            : base()
        {            
            // Input is uppercased by default. NewSearch_this switches back to normal casing when
            // the filter contains "/".
            this.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text = string.Empty;

            // Add event handlers
            this.Enter += new EventHandler(pop_enter);
            this.TextChanged += new EventHandler(pop_textChanged);
            this.KeyDown += new KeyEventHandler(pop_KeyDown);
            // Validating accepts or rejects the entry and writes into the hosting grid row.
            this.Validating += new CancelEventHandler(pop_Validating);
            
            // For changing color
            this.Leave += new EventHandler(pop_Leave);
        }

        #endregion

        #region Events

        private void pop_Leave(object sender, EventArgs e)
        {
            // Stopping the timer here keeps a pending search from firing after focus has moved
            // away.
            this.ablInListControl = false;
            this.pop_timer.Stop();
        }

        /// <summary>
        /// Check empty is correct or not
        /// Check value in the list if set
        /// Enter event of all lookup setting
        /// </summary>
        private void pop_Validating(object sender, CancelEventArgs e)
        {
            // Read-only boxes skip the check, and so does a validation reached by pressing Escape.
            if (this.ReadOnly || this.ilbEsc) 
                return;

            // Without a search table there is nothing to check against, so the entry is accepted
            // as it is.
            if (this.TableName.Equals(string.Empty)) 
            { 
                return; 
            }

            // Text changed but the timer has not yet searched, so search now and check against the
            // current text.
            if (this.ablmustSearchAgain && !this.ablfoundInquery)
                this.pop_SearchLists();

            // Make events when search interupt
            this.pop_timer.Stop();
            // Text assigned below must not start a new search, and re-entering the cell must not
            // restart one either.
            this.ilbnoEvents = true;
            this.ilbothercontrolenter = true;

            // Check list and find
            if (pop_gridSearchList.Visible)
            {                
                // Unless the last list key was Back or Delete, the list's current row is accepted
                // by copying its search field into Text.
                if (!this.ilbothercontrolcontrol)
                {
                    System.Windows.Forms.CurrencyManager cm = (System.Windows.Forms.CurrencyManager)this.FindForm().BindingContext[pop_gridSearchList.DataSource, pop_gridSearchList.DataMember];
                    Text = ((System.Data.DataRowView)cm.Current).Row[this.pop_fieldname].ToString();
                }
                pop_gridSearchList.Visible = false;
            }

            // Show specify column of found record if define TextDisplay
            if (!CheckFound())
            {
                // Text that does not match the selected row's search field clears the display box.
                if (this.TextDisplay != null)
                    this.TextDisplay.Text = string.Empty;
            }
            else
            {
                if (this.TextDisplay != null && !this.FieldDisplay.Equals(string.Empty))
                {
                    // Numeric and control boxes receive the raw value through Value, so they apply
                    // their own formatting; any other box gets the string.
                    if (this.TextDisplay is TextNumeric)
                        ((TextNumeric)this.TextDisplay).Value = pop_selectedRow()[this.FieldDisplay];                        
                    else if (this.TextDisplay is TextControl)
                        ((TextControl)this.TextDisplay).Value = pop_selectedRow()[this.FieldDisplay];
                    else
                        this.TextDisplay.Text = pop_selectedRow()[this.FieldDisplay].ToString();
                }
            }

            // Make events for detail table if define
            if (LocalDetailTable != null)
            {
                // Empty text clears the destination fields of the current row. A valid match
                // copies the source fields, and when CheckMovable is false it cancels so focus
                // stays. Any other text clears the cell and Value only when EmptyIsValid is false
                // and the box is an output.
                if (this.Text.Equals(string.Empty))
                    this.pop_EmptyDetailValues_this();
                else if (this.CheckValid())
                {
                    if (!this.CheckMovable)
                        e.Cancel = true;
                }
                else 
                {
                    if (!this.EmptyIsValid && this.itmIsOutput)
                    {
                        // Parent.Parent is a DataGridView when this box is hosted as the grid's
                        // editing control.
                        if (this.Parent.Parent is DataGridView)
                            ((DataGridView)this.Parent.Parent).CurrentCell.Value = DBNull.Value;

                        this.Value = DBNull.Value;
                    }
                }
            }            
            // Selecting all of the text lets the next keystroke replace it.
            this.SelectionStart = 0;
            this.SelectionLength = Text.Length;
        }

        #region Key Down

        /// <summary>
        /// Keydown event for move current column
        /// </summary>
        private void pop_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only while the shared grid is bound and visible; otherwise keys reach the text
            // box unchanged.
            if (pop_gridSearchList.DataSource == null || !pop_gridSearchList.Visible) 
                return;

            // Reset on every key, so only a Back or Delete just pressed blocks the copy from the
            // list.
            this.ilbothercontrolcontrol = false;
            this.ablInListControl = true;

            // A CurrencyManager for the grid's own DataSource and DataMember, so changing Position
            // moves the grid's current row.
            System.Windows.Forms.CurrencyManager cm = (System.Windows.Forms.CurrencyManager)this.FindForm().BindingContext[pop_gridSearchList.DataSource, pop_gridSearchList.DataMember];

            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Back:

                    this.ilbothercontrolcontrol = true;
                    break;

                case System.Windows.Forms.Keys.Down:
                    
                    cm.Position += 1;
                    break;

                case System.Windows.Forms.Keys.Up:
                    
                    cm.Position -= 1;
                    break;

                case System.Windows.Forms.Keys.Delete:

                    this.ilbothercontrolcontrol = true;
                    break;

                // Page keys are sent to the grid as window key messages so the grid pages itself.
                // The values 34 and 33 are Keys.Next and Keys.Prior.
                case System.Windows.Forms.Keys.Next:

                    pop_KeyDown(34);
                    break;

                case System.Windows.Forms.Keys.Prior:
                    
                    pop_KeyDown(33);
                    break;

                // Any other key leaves list mode and is not marked handled, so it is typed
                // normally and restarts the search timer.
                default:

                    this.ablInListControl = false;
                    return;
            }

            // Copying the row's text raises TextChanged and restarts the timer. Because
            // ablInListControl is true, that tick clears the flag and does no search.
            if (!this.ilbothercontrolcontrol)
            {                
                Text = ((System.Data.DataRowView)cm.Current).Row[this.pop_fieldname].ToString();
                // Puts the caret just after the trimmed text.
                this.SelectionStart = Text.Trim().Length + 1;

                if (!this.CheckFound())
                {
                    if (this.TextDisplay != null)
                        this.TextDisplay.Text = string.Empty;
                }
                else
                {
                    if (this.TextDisplay != null && !this.FieldDisplay.Equals(string.Empty) && this.pop_selectedRow() != null)
                        this.TextDisplay.Text = this.pop_selectedRow()[this.FieldDisplay].ToString();
                }

                // Marked handled so the arrow or page key does not also move the caret in the box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Processing to escape
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Reset on every command key, so only an Escape pressed just before validation skips
            // it.
            this.ilbEsc = false;
            if (keyData == Keys.Escape) this.ilbEsc = true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        /// <summary>
        /// TextChanged event
        /// </summary>
        private void pop_textChanged(object sender, EventArgs e)
        {
            // Skips text set while events are suppressed, and read-only, disabled or hidden boxes.
            if (this.ilbnoEvents || this.ReadOnly || !this.Enabled || !this.FindForm().Visible) 
                return;

            this.ilbground = false;
            this.ablmustSearchAgain = true;
            this.ablfoundInquery = false;
            // Stop then Start restarts the interval, so typing "ABC" quickly gives one search
            // about 250 ms after the last key.
            pop_timer.Stop();
            pop_timer.Start();
        }

        /// <summary>
        /// Show other controls for search is selected
        /// </summary>
        private void pop_enter(object sender, EventArgs e)
        {
            // Outside a grid, or when coming back after this box's own Validating, the box is
            // entered quietly with no search pending. Entering a grid cell fresh starts a search
            // at once for the cell's existing text.
            if (!(this.Parent.Parent is DataGridView) || this.ilbothercontrolenter)
            {
                this.ilbothercontrolenter = false;
                this.ablInListControl = false;
                this.ilbground = true;
                this.ablmustSearchAgain = false;
                this.ilbnoEvents = false;
            }
            else
            {
                this.ablInListControl = false;                
                this.ilbnoEvents = false;
                this.ilbground = false;
                this.ablmustSearchAgain = true;
                this.ablfoundInquery = false;
                pop_timer.Stop();
                pop_timer.Start();
            }

            // lmX is the vertical and lmY the horizontal position, passed to Point(lmY, lmX). For
            // example, a box at Y 40 with height 20 inside containers adding 100 puts the list top
            // at 160.
            int lmX = this.Location.Y + this.Height + StackRows();
            int lmY = StackCols();

            pop_gridSearchList.Location = new Point(lmY, lmX);
            pop_gridSearchList.ColumnHeadersVisible = false;

            // Search settings are reloaded on every entry.
            NewSearch_this();
        }             

        #endregion
        
        #region Properties
        
        /// <summary>
        /// Indicates if input or output
        /// </summary>
        [Category("Searched properties")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Output or Input")]
        public bool IsOutput { get { return itmIsOutput; } set { itmIsOutput = value; } }

        /// <summary>
        /// The table name to search
        /// </summary>
        [Category("Searched properties")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Table name to search")]
        public string TableName 
        { 
            // The setter reloads settings only when the value actually changes and a connection is
            // up; otherwise they load on the next Enter.
            get { return pop_connectiontable; }
            set 
            { 
                if (!this.pop_connectiontable.Equals(value)) 
                { 
                    this.pop_connectiontable = value;
                    // While no connection is up, the new table name is stored but settings wait
                    // for the next Enter.
                    if (NorvaVel.NorvaVel.CheckConnected)
                    {
                        NewSearch_this();
                    }                 
                    
                } 
            }
        }

        /// <summary>
        /// The filter first time for querry and show the list
        /// </summary>
        [Category("Searched properties")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("First filter")]
        public string FirstFilter { get { return this.ilbfirstFilter; } set { this.ilbfirstFilter = value; } }        

        /// <summary>
        /// The table name given by the search settings
        /// </summary>
        private string SearchTable { get { return this.pop_searchTable; } set { this.pop_searchTable = value; } }

        /// <summary>
        /// The field name to search
        /// </summary>
        private string FieldSearch { get { return this.pop_fieldname; } set { this.pop_fieldname = value; } }

        /// <summary>
        /// The field name as unique key
        /// </summary>
        private string UniqueKeyField { get { return this.pop_primaryKeyField; } set { this.pop_primaryKeyField = value; } }

        /// <summary>
        /// Filter string for search
        /// </summary>
        private string FilterCondition { get { return this.pop_filterCondition; } set { this.pop_filterCondition = value; } }

        /// <summary>
        /// Indicates if empty then query without filter after per second
        /// </summary>
        private bool CanEmptySearch { get { return this.pop_QueryIfEmpty; } set { this.pop_QueryIfEmpty = value; } }

        /// <summary>
        /// How many recrods searched per times
        /// </summary>
        private int SearchParts { get { return this.pop_SearchParts; } set { this.pop_SearchParts = value; } }

        /// <summary>
        /// Default max record show in list when empty
        /// </summary>
        private int ResultAtTime { get { return this.pop_MaxResult; } set { this.pop_MaxResult = value; } }

        /// <summary>
        /// Indicates if Ignore single quote chracter
        /// </summary>
        private bool IgnoreQuoteChar { get { return this.pop_IgnoreQuoteChracter; } set { this.pop_IgnoreQuoteChracter = value; } }

        /// <summary>
        /// Indicates if search on many fields
        /// </summary>
        private bool MultiSearch { get { return this.ablMultiSearch; } set { this.ablMultiSearch = value; } }

        /// <summary>
        /// The object to show description
        /// </summary>
        [Category("Searched properties")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The object to show description")]
        [DefaultValue(null)]
        public TextBoxBase TextDisplay { get { return this.pop_Display; } set { this.pop_Display = value; } }

        /// <summary>
        /// The field name to show description
        /// </summary>
        [Category("Searched properties")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The field name to show description")]
        public string FieldDisplay 
        { 
            // Returns the field name that Validating and KeyDown read from the selected row into
            // TextDisplay.
            get { return this.pop_FieldDisplay; } 
            set 
            {
                // A null name becomes empty because callers compare it with Equals(string.Empty).
                if (value == null) value = string.Empty;
                this.pop_FieldDisplay = value; 
            }
        }

        /// <summary>
        /// Indicates if the value empty valid.
        /// </summary>
        [Category("Searched properties")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Indicates if the value empty valid.")]
        public bool EmptyIsValid 
        {
            // Returns false when set false. When set true it still returns false if FoundIsValid
            // is true and the text is not blank: with "L01" typed it yields false, and true only
            // for blank text or when FoundIsValid is off. CheckValid and Validating depend on
            // this.
            get
            {
                if (!this.ablEmptyIsValid) return this.ablEmptyIsValid;
                // Blank means empty after trimming, so "  " counts as empty here.
                if (this.FoundIsValid && !this.Text.Trim().Equals(string.Empty))
                    return false;
                else
                    return true;
            }
            set { this.ablEmptyIsValid = value; } 
        }

        /// <summary>
        /// Indicates if the value found in the list is valid.
        /// </summary>
        [Category("Searched properties")]
        [DefaultValue(true)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Indicates if the value found in the list is valid.")]
        public bool FoundIsValid 
        { 
            // Read only through EmptyIsValid's getter.
            get { return this.ablFoundIsValid; } 
            set { this.ablFoundIsValid = value; } 
        }

        /// <summary>
        /// The field names to get data as separated by '/'
        /// </summary>
        [Category("Searched properties")]
        [DefaultValue("")]
        [Description("The field names to get data.")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        public string SourceFields 
        { 
            // Slash-separated list that CheckValid pairs by position with DestinationFields.
            get { return this.pop_SourceFields; } 
            set { this.pop_SourceFields = value; } 
        }

        /// <summary>
        /// The field names to set data as separated by '/'
        /// </summary>
        [Category("Searched properties")]
        [DefaultValue("")]
        [Description("The field names to set data.")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        public string DestinationFields
        {
            // Slash-separated column names in the hosting grid's bound row, filled by CheckValid
            // and cleared by pop_EmptyDetailValues_this.
            get { return this.pop_DestinationFields; }
            set { this.pop_DestinationFields = value; }
        }

        /// <summary>
        /// Indicates if it is movable cell.
        /// </summary>
        [Category("Searched properties")]
        [DefaultValue(true)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Indicates if it is movable cell.")]
        public bool CheckMovable { get { return this.ablCheckMovable; } set { this.ablCheckMovable = value; } }

        /// <summary>
        /// Invoice Posted
        /// </summary>
        public object InvoicePosted { get { return this.pop_invoicePosted; } set { this.pop_invoicePosted = value; } }

        /// <summary>
        /// Invoice Date
        /// </summary>
        public DateTime InvoiceDate { get { return this.pop_invoiceDate; } set { this.pop_invoiceDate = value; } }

        /// <summary>
        /// Master key
        /// </summary>
        public string MasterKey { get { return this.pop_masterKey; } set { this.pop_masterKey = value; } }

        /// <summary>
        /// Detail key
        /// </summary>
        public string DetailKey { get { return this.pop_detailKey; } set { this.pop_detailKey = value; } }

        /// <summary>
        /// Inventory Code
        /// </summary>
        public object InventoryCode { get { return this.pop_inventoryCode; } set { this.pop_inventoryCode = value; } }

        /// <summary>
        /// Nhap xuat ton
        /// </summary>
        public object InventoryInputCode { get { return this.pop_inventoryInputCode; } set { this.pop_inventoryInputCode = value; } }

        /// <summary>
        /// Rack number
        /// </summary>
        public object RackNumber { get { return this.pop_rackNumber; } set { this.pop_rackNumber = value; } }

        /// <summary>
        /// Item code
        /// </summary>
        public object LocalItemCode { get { return this.pop_itemCode; } set { this.pop_itemCode = value; } }

        /// <summary>
        /// Detail table
        /// </summary>
        public DataTable LocalDetailTable { get { return this.pop_detailTable; } set { this.pop_detailTable = value; } }

        /// <summary>
        /// Work Area
        /// 0: EZInvoice | 1: EZShip | 2: EZStock
        /// </summary>
        public int LocalWorkArea { get { return this.pop_workArea; } set { this.pop_workArea = value; } }

        // Win 32 API

        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// The drop-down list belongs to the host form, which is cast to FormControl on every
        /// access, so this box must sit on such a form.
        /// </summary>
        GridControl pop_gridSearchList { get { return ((FormControl)this.FindForm()).GridSearchBrowser; } set { ((FormControl)this.FindForm()).GridSearchBrowser = value; } }
        
        /// <summary>
        /// Created on first use with a 250 ms interval and the tick handler attached. The setter
        /// ignores null and the same instance.
        /// </summary>
        System.Windows.Forms.Timer pop_timer
        {
            get 
            {
                if (ilbtimer == null)
                {
                    ilbtimer = new System.Windows.Forms.Timer();
                    ilbtimer.Interval = 250;
                    ilbtimer.Stop();
                    ilbtimer.Tick += new EventHandler(pop_timer_tick);
                }

                return ilbtimer;
            }
            set
            {
                if (value != null && value != this.ilbtimer)
                    this.ilbtimer = value;
            }
        }
        
        /// <summary>
        /// When the text is empty the cache is cleared. When the cache is empty or the text changed
        /// and the last search returned rows, the grid's current row is taken and the flag is
        /// cleared; otherwise the earlier row is returned.
        /// </summary>
        DataRow pop_selectedRow() 
        { 
            if (Text.Equals(string.Empty)) 
                this.ableEmptyCase = null; 

            else if (this.ableEmptyCase == null || this.ablmustSearchAgain) 
                if (pop_SearchListTable != null && pop_SearchListTable.Rows.Count > 0)
                {
                    this.ablmustSearchAgain = false;
                    this.ableEmptyCase = ((System.Data.DataRowView)pop_gridSearchList.CurrentRow.DataBoundItem).Row;
                }

            return this.ableEmptyCase; 
        }

        /// <summary>
        /// Overload that stores a row straight into the cache used by the getter overload.
        /// </summary>
        void pop_selectedRow(DataRow value) { this.ableEmptyCase = value; }

        /// <summary>
        /// True only when the selected row has the search column and its string equals Text
        /// exactly, case and spaces included. A row "LOT1" with text "LOT1 " gives false.
        /// </summary>
        bool CheckFound()
        {
            if (pop_selectedRow() != null && pop_selectedRow().Table.Columns.Contains(this.pop_fieldname) && pop_selectedRow()[this.pop_fieldname].ToString().Equals(this.Text))
                this.ablInRecords = true;
            else
                this.ablInRecords = false;

            return this.ablInRecords;
        }

        /// <summary>
        /// Sums the Top offsets of recognised containers from the parent up to the form, turning
        /// the box's Y into a form coordinate. A DataGridView adds 4 more, and an unrecognised
        /// container ends the walk early.
        /// </summary>
        int StackRows()
        {
            int result = 0;
            object ctrl = this.Parent;

            Form parent = this.FindForm();

            while (ctrl as Form != parent)
            {
                if (ctrl is UserControl)
                {
                    result += ((UserControl)ctrl).Top;
                    ctrl = ((UserControl)ctrl).Parent;
                }
                else if (ctrl is Panel)
                {
                    result += ((Panel)ctrl).Top;
                    ctrl = ((Panel)ctrl).Parent;
                }
                else if (ctrl is SplitterPanel)
                {
                    result += ((SplitterPanel)ctrl).Top;
                    ctrl = ((SplitterPanel)ctrl).Parent;
                }
                else if (ctrl is SplitContainer)
                {
                    result += ((SplitContainer)ctrl).Top;
                    ctrl = ((SplitContainer)ctrl).Parent;
                }
                else if (ctrl is DataGridView)
                {
                    result += ((DataGridView)ctrl).Top + 4;
                    ctrl = ((DataGridView)ctrl).Parent;
                }
                else if (ctrl is TabCtrl)
                {
                    result += ((TabCtrl)ctrl).Top;
                    ctrl = ((TabCtrl)ctrl).Parent;
                }
                else if (ctrl is GroupBox)
                {
                    result += ((GroupBox)ctrl).Top;
                    ctrl = ((GroupBox)ctrl).Parent;
                }
                else
                    break;
            }

            return result;
        }

        /// <summary>
        /// Same walk as StackRows for X, starting from the box's own Location.X. A DataGridView
        /// subtracts 3.
        /// </summary>
        int StackCols()
        {
            int result = this.Location.X;            
            object ctrl = this.Parent;

            Form parent = this.FindForm();

            while (ctrl as Form != parent)
            {
                if (ctrl is UserControl)
                {
                    result += ((UserControl)ctrl).Left;
                    ctrl = ((UserControl)ctrl).Parent;
                }
                else if (ctrl is Panel)
                {
                    result += ((Panel)ctrl).Left;
                    ctrl = ((Panel)ctrl).Parent;
                }
                else if (ctrl is SplitterPanel)
                {
                    result += ((SplitterPanel)ctrl).Left;
                    ctrl = ((SplitterPanel)ctrl).Parent;
                }
                else if (ctrl is SplitContainer)
                {
                    result += ((SplitContainer)ctrl).Left;
                    ctrl = ((SplitContainer)ctrl).Parent;
                }
                else if (ctrl is DataGridView)
                {
                    result += ((DataGridView)ctrl).Left - 3;
                    ctrl = ((DataGridView)ctrl).Parent;
                }
                else if (ctrl is TabCtrl)
                {
                    result += ((TabCtrl)ctrl).Left;
                    ctrl = ((TabCtrl)ctrl).Parent;
                }
                else if (ctrl is GroupBox)
                {
                    result += ((GroupBox)ctrl).Left;
                    ctrl = ((GroupBox)ctrl).Parent;
                }
                else
                    break;
            }

            return result;
        }

        /// <summary>
        /// Looks up the search settings for TableName through NorvaVel.Parameter_Search_Select. Any
        /// value the lookup leaves as it is keeps the local defaults shown here.
        /// </summary>
        void NewSearch_this()
        {
            if (TableName.Equals(string.Empty)) 
                return;

            string ls_TableName = string.Empty;
            string ls_FieldName = string.Empty;
            string ls_FilterCondition = string.Empty;
            string ls_PrimaryField = string.Empty;
            bool ilb_QueryIfEmpty = false;
            bool ilb_IgnoreQuoteChracter = false;
            int li_SearchParts = 0;
            int li_MaxResult = 10;
            bool ilb_multiSearch = false;


            NorvaVel.NorvaVel.Parameter_Search_Select(TableName,
                                                            ref ls_TableName,
                                                            ref ls_FieldName,
                                                            ref ls_PrimaryField,
                                                            ref ls_FilterCondition,
                                                            ref ilb_QueryIfEmpty,
                                                            ref ilb_IgnoreQuoteChracter,
                                                            ref li_SearchParts,
                                                            ref li_MaxResult,
                                                            ref ilb_multiSearch);

            // The first base properties
            this.SearchTable = ls_TableName;
            this.FieldSearch = ls_FieldName;
            this.UniqueKeyField = ls_PrimaryField;
            this.FilterCondition = ls_FilterCondition;
            this.CanEmptySearch = ilb_QueryIfEmpty;
            this.IgnoreQuoteChar = ilb_IgnoreQuoteChracter;
            this.SearchParts = li_SearchParts;
            this.ResultAtTime = li_MaxResult;
            this.MultiSearch = ilb_multiSearch;

            // A "/" in the filter keeps input in normal case, and it also turns off filling in the
            // first match in pop_SearchLists.
            if (this.FilterCondition.Contains("/"))
                this.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        }

        void pop_SearchLists()
        {
            // No search with empty text, no search field, events suppressed, or, outside a grid, a
            // caret before SearchParts. With SearchParts 3 and the caret at 2 nothing happens.
            if (this.Text.Equals(string.Empty) || this.FieldSearch.Equals(string.Empty) || 
                (this.SelectionStart < this.SearchParts && !(this.Parent.Parent is DataGridView)) || 
                this.ilbnoEvents) 
                    return;            

            // Marks this text as searched so Validating does not repeat the query.
            this.ablfoundInquery = true;

            // The caret is saved so it can be restored after the first match is filled in.
            int li_sp = this.SelectionStart;

            // ----------------------------------------------------
            if (this.LocalWorkArea == 0)
            {
                // The builder depends on LocalWorkArea: 0 passes the inventory input code, 1
                // passes neither it nor the rack number, and any other value passes both. The host
                // form must be a FormEditor.
                pop_SearchListTable = ((FormEditor)this.FindForm()).EZInvoiceParameters.MakeLotQtyTable
                (
                    this.IsOutput,
                    this.ResultAtTime,
                    this.InvoicePosted,
                    this.MasterKey,
                    this.DetailKey,
                    this.InvoiceDate,
                    this.InventoryCode,
                    this.LocalItemCode,
                    this.InventoryInputCode, 
                    this.Text, 
                    this.LocalDetailTable
                );
            }
            else if (this.LocalWorkArea == 1)
            {
                pop_SearchListTable = ((FormEditor)this.FindForm()).EZInvoiceParameters.MakeOutLotQtyTable
                (
                   this.IsOutput,
                   this.ResultAtTime,
                   this.InvoicePosted,
                   this.MasterKey,
                   this.DetailKey,
                   this.InvoiceDate,
                   this.InventoryCode,
                   this.LocalItemCode,
                   this.Text,
                   this.LocalDetailTable
                );
            }
            else
            {
                pop_SearchListTable = ((FormEditor)this.FindForm()).EZInvoiceParameters.MakeStockLotQtyTable
                (
                    this.IsOutput,
                    this.ResultAtTime,
                    this.InvoicePosted,
                    this.MasterKey,
                    this.DetailKey,
                    this.InvoiceDate,
                    this.InventoryCode,
                    this.RackNumber, 
                    this.LocalItemCode,
                    this.InventoryInputCode,
                    this.Text,
                    this.LocalDetailTable
                );
            }
            // ----------------------------------------------------

            if (pop_SearchListTable == null || pop_SearchListTable.Rows.Count == 0)
            {
                // With no rows the list is hidden and the typed text stays as it is.
                pop_gridSearchList.Visible = false;
                return;
            }
            else
            {
                // Fills in the first row's search field with events blocked and selects the part
                // after the caret, so further typing overwrites it. "LO" typed with caret 2 and
                // first row "LOT01" gives "LOT01" with "T01" selected (start 2, length 3).
                if (!this.ilbothercontrolcontrol && !this.FilterCondition.Contains("/") && !this.IgnoreQuoteChar) 
                {
                    this.ilbnoEvents = true;
                    Value = pop_SearchListTable.Rows[0][this.FieldSearch];
                    this.SelectionStart = li_sp;
                    this.SelectionLength = (Text.Length > li_sp)? Text.Length - li_sp : 0;
                    this.ilbnoEvents = false;
                }
            }

            // Columns are rebuilt on every search from the result table alone, with automatic
            // generation off.
            pop_gridSearchList.AutoGenerateColumns = false;
            pop_gridSearchList.Columns.Clear();

            pop_gridSearchList.DataSource = new BindingSource(pop_SearchListTable, pop_SearchListTable.TableName);
            pop_gridSearchList.BringToFront();
            
            for (int i = 0; i < pop_SearchListTable.Columns.Count; i++)
            {
                // Decimal columns get quantity formatting, bool columns show check boxes, and
                // every other type shows as text.
                if (pop_SearchListTable.Columns[i].DataType == typeof(decimal))
                {
                    RALNOBEX.Controls.ChildGridControls.NumericColumn col = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
                    col.DataPropertyName = pop_SearchListTable.Columns[i].ColumnName;                    
                    col.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
                    pop_gridSearchList.Columns.Add(col);                  
                }
                else if (pop_SearchListTable.Columns[i].DataType == typeof(System.DateTime))
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.DataPropertyName = pop_SearchListTable.Columns[i].ColumnName;                    
                    pop_gridSearchList.Columns.Add(col);                 
                }
                else if (pop_SearchListTable.Columns[i].DataType == typeof(bool))
                {
                    DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
                    col.DataPropertyName = pop_SearchListTable.Columns[i].ColumnName;
                    pop_gridSearchList.Columns.Add(col);                    
                }
                else
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.DataPropertyName = pop_SearchListTable.Columns[i].ColumnName;
                    pop_gridSearchList.Columns.Add(col);
                }
            }

            if (!pop_gridSearchList.Visible)
                pop_gridSearchList.Visible = true;

            // The final mode is AllCells, so each column's Width fits its content before the
            // widths are summed below.
            pop_gridSearchList.AutoSize = false;
            pop_gridSearchList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            pop_gridSearchList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;

            // Caculate form size
            int lih_FormSpace, lmX, lmY, li_width, li_Movex;

            System.Drawing.Point sp = this.Location;
            // lih_FormSpace is the room above the box's top in form coordinates; lmX is the list's
            // top just below the box.
            lih_FormSpace = sp.Y + StackRows();
            lmX = this.Location.Y + this.Height + StackRows();
            lmY = StackCols();

            li_Movex = 0;

            // 8 pixels are kept free when the box is hosted in a grid.
            int li_scroll = this.Parent != null && this.Parent.Parent != null && this.Parent.Parent is DataGridView ? 8 : 0;
            // Visible rows are capped by the limit and by the row count. With 25 rows,
            // ResultAtTime 10 and rows 22 high, the height is 10 × 22 + 3 = 223.
            int li_limit = this.ResultAtTime == 0 ? 20 : this.ResultAtTime;
            int li_records = li_limit > pop_SearchListTable.Rows.Count ? pop_SearchListTable.Rows.Count : li_limit;
            int li_height = li_records * pop_gridSearchList.RowTemplate.Height + 3;

            li_width = 0;
            foreach (DataGridViewColumn col in pop_gridSearchList.Columns)
            {
                li_width += col.Width;
            }

            // for super width
            if (li_width > this.FindForm().ClientSize.Width)
            {
                li_width = this.FindForm().ClientSize.Width;
                lmY = 0;                
            }
            else
            {
                if (this.FindForm().ClientSize.Width - lmY < li_width)
                {
                    lmY = this.FindForm().ClientSize.Width - li_width;
                }
            }


            // for super height
            if (li_height > this.FindForm().ClientSize.Height - lmX)
            {                
                if (lih_FormSpace > this.FindForm().ClientSize.Height - lmX)
                {
                    if (li_height > lih_FormSpace)
                    {
                        lmX = 0;
                        li_height = lih_FormSpace - li_scroll;
                        // li_Movex is the pixels lost by rounding down to whole rows, used just
                        // below.
                        li_Movex = li_height - li_height / pop_gridSearchList.RowTemplate.Height * pop_gridSearchList.RowTemplate.Height - 3;
                        li_height = li_height / pop_gridSearchList.RowTemplate.Height * pop_gridSearchList.RowTemplate.Height + 3;
                    }
                    else
                    {
                        lmX = lih_FormSpace - li_height - li_scroll;
                        li_Movex = li_height - li_height / pop_gridSearchList.RowTemplate.Height * pop_gridSearchList.RowTemplate.Height - 3;
                        li_height = li_height / pop_gridSearchList.RowTemplate.Height * pop_gridSearchList.RowTemplate.Height + 3;
                    
                    }
                }
                else
                {
                    li_height = this.FindForm().ClientSize.Height - lmX - 3;
                    li_height = li_height < 60 ? 60 : li_height;
                    li_height = li_height / pop_gridSearchList.RowTemplate.Height * pop_gridSearchList.RowTemplate.Height + 3;
                }
            }           

            // A list placed above the box is moved down by the lost pixels so it still meets the
            // box; otherwise its height is trimmed by them.
            if (li_Movex > 0)
            {
                if (lmX < lih_FormSpace)
                {
                    lmX += li_Movex;
                }
                else
                {
                    li_height -= li_Movex;
                }
            }

            // When not all rows fit, the width grows by the scroll bar's width so the bar does not
            // cover columns.
            if (li_height < pop_SearchListTable.Rows.Count * pop_gridSearchList.RowTemplate.Height)
            {
                li_width += pop_gridSearchList.DataGridViewScrollWidth;
            }

            pop_gridSearchList.Height = li_height;
            pop_gridSearchList.Width = li_width;
            pop_gridSearchList.Location = new Point(lmY, lmX);
        }

        /// <summary>
        /// Check valid text field
        /// </summary>
        bool CheckValid()
        {
            // Succeeds only as a grid-hosted editor whose Parent is a Panel, with text matching
            // the selected row, EmptyIsValid false and the text edited since the last success. It
            // then writes the text into the current cell.
            if 
            (
                !this.EmptyIsValid 
                && this.CheckFound() 
                && !this.ilbground 
                && !this.Text.Equals(string.Empty)
                && this.Parent is Panel
                && this.Parent.Parent is DataGridView
            ) 
            {
                // Set before writing, so validating again without new typing returns false and
                // copies nothing.
                this.ilbground = true;

                ((DataGridView)this.Parent.Parent).CurrentCell.Value = this.Text;
                // Source "A/B" with destination "X/Y" copies A into X and B into Y. Pairing stops
                // when either list runs out, and destinations the row lacks are skipped.
                if (!this.SourceFields.Equals(string.Empty) || !this.DestinationFields.Equals(string.Empty))
                {
                    string str = this.SourceFields + "/";
                    string dest = this.DestinationFields + "/";
                    string srcVal = string.Empty;
                    string destVal = string.Empty;
                    DataRow dr = ((DataRowView)((DataGridView)this.Parent.Parent).CurrentRow.DataBoundItem).Row;

                    while (str.Contains("/") && dest.Contains("/"))
                    {
                        srcVal = str.Substring(0, str.IndexOf("/"));
                        // The rest of the list after the first slash, or empty once the trailing
                        // slash is consumed.
                        str = (str.IndexOf("/") + 1 < str.Length) ? str.Substring(str.IndexOf("/") + 1, str.Length - (str.IndexOf("/") + 1)) : string.Empty;
                        destVal = dest.Substring(0, dest.IndexOf("/"));
                        dest = (dest.IndexOf("/") + 1 < dest.Length) ? dest.Substring(dest.IndexOf("/") + 1, dest.Length - (dest.IndexOf("/") + 1)) : string.Empty;

                        srcVal = srcVal.Trim();
                        destVal = destVal.Trim();

                        // GetFieldData returns DBNull for a missing source column, which is not
                        // null, so that destination is set to DBNull.
                        object value = this.GetFieldData(srcVal);
                        if (value != null && dr.Table.Columns.Contains(destVal))
                        {
                            dr[destVal] = value;
                        }
                    }
                    // Ends the edit on the bound row so the copied values are committed.
                    dr.EndEdit();
                    
                }

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Sets every listed destination column that the current bound row has to DBNull. It
        /// requires the box to be hosted in a grid whose current row is bound to a DataRowView.
        /// </summary>
        void pop_EmptyDetailValues_this()
        {
            if (!this.DestinationFields.Equals(string.Empty))
            {
                string dest = this.DestinationFields + "/";
                string destVal = string.Empty;

                DataRow dr = ((DataRowView)((DataGridView)this.Parent.Parent).CurrentRow.DataBoundItem).Row;

                while (dest.Contains("/"))
                {
                    destVal = dest.Substring(0, dest.IndexOf("/")).Trim();
                    dest = (dest.IndexOf("/") + 1 < dest.Length) ? dest.Substring(dest.IndexOf("/") + 1, dest.Length - (dest.IndexOf("/") + 1)) : string.Empty;

                    if (dr.Table.Columns.Contains(destVal))
                    {
                        dr[destVal] = DBNull.Value;
                    }
                }

                dr.EndEdit();
            }
        }

        /// <summary>
        /// Fast get field value from seleted row
        /// </summary>
        /// <param name="ps_FieldName">the field name</param>
        /// <returns>the value</returns>
        public object GetFieldData(string ps_FieldName)
        {
            // Returns DBNull when there is no selected row or the column is missing. Each call
            // goes through pop_selectedRow, which may reread the grid's current row.
            if (pop_selectedRow() == null || !pop_selectedRow().Table.Columns.Contains(ps_FieldName)) return DBNull.Value;
            return pop_selectedRow()[ps_FieldName];
        }

        /// <summary>
        /// Search
        /// </summary>
        void pop_timer_tick(object sender, EventArgs e)
        {
            // A tick after list navigation is swallowed and clears the flag; with no table name
            // set the timer just stops.
            if (this.ablInListControl || string.IsNullOrEmpty(this.pop_connectiontable))
            {
                this.ablInListControl = false;
                pop_timer.Stop();
                return;
            }
            
            // Stopped first so each burst of typing gives only one search.
            pop_timer.Stop();
            pop_SearchLists();
        }

        /// <summary>
        /// Send keyown to search grid
        /// </summary>
        /// <param name="key"></param>
        void pop_KeyDown(int key)
        {
            // Sends a Win32 key-down (0x0100) and key-up (0x0101) message with the key code
            // straight to the grid's window handle.
            if (pop_gridSearchList != null)
            {
                SendMessage(pop_gridSearchList.Handle, 0x0100, (IntPtr)key, IntPtr.Zero);
                SendMessage(pop_gridSearchList.Handle, 0x0101, (IntPtr)key, IntPtr.Zero);
            }
        }

        #endregion
    }
}
