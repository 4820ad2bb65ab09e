/*
 * Runs a database lookup while the user types and shows the matching rows in a grid that belongs
 * to the hosting form, placed under the text box. Each text change restarts a 250 ms timer, and
 * its tick calls a_FillFullWord. That method builds a command from SQLSelectCommand, the filter
 * fields, the typed text and StringDecryptor fragments, runs it through SelectTable,
 * auto-completes the first result, then builds, sizes and places the grid. While the grid shows,
 * l_KeyDown moves through it and copies the current row into the text. l_Validating closes the
 * grid, fills the TextDisplays boxes and, when the box is a DataGridView cell editor, writes into
 * or clears the bound row's destination columns. Boolean fields carry state between these events;
 * ab_TextNoChanged is raised around the control's own Text writes so they do not start another
 * search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Text box that searches data while typing and shows the results in a grid
    /// </summary>
    /// 
    [ToolboxBitmap(@"D:\OBDETO\ZALNODOR\EZAPP\BMPs\EZ32.ico")]
    public class TextSearchCustomControl : TextControl
    {
        /// <summary>The show box time
        /// Time to show box
        /// </summary>
        /// 
        private Timer ac_ShowBoxTime;

        /// <summary>The is filled
        /// Indicate if filled full words
        /// </summary>
        /// 
        private bool ab_IsFilled;

        /// <summary>The text no changed
        /// Indicates if the text is not changed
        /// </summary>
        /// 
        private bool ab_TextNoChanged = true;

        /// <summary>The is move
        /// Indicates if it is move form
        /// </summary>
        /// 
        private bool ab_IsMove = true;

        /// <summary>The text out of system
        /// Indicates if getting out of the form
        /// </summary>
        /// 
        private bool ab_TextOutOfSystem;

        /// <summary>The is delete
        /// Indicates if it is a delete key
        /// </summary>
        /// 
        private bool ab_IsDelete;

        /// <summary>The text changed from out
        /// Indicate if it is changed from out of control
        /// </summary>
        /// 
        private bool ab_TextChangedFromOut;

        /// <summary>The value is found
        /// Indicates if the typed value was found in the list
        /// </summary>
        /// 
        private bool ab_ValueIsFound;

        /// <summary>The text CHR38 pressed
        /// Indicates if a CHR38 key is pressed
        /// </summary>
        /// 
        private bool ab_TextCHR38Pressed;

        /// <summary>
        /// The text character casing
        /// </summary>
        /// 
        private CharacterCasing ef_TextCharacterCasing;

        /// <summary>
        /// Sends a window message.
        /// </summary>
        /// <param name="p0">The window handle.</param>
        /// <param name="p1">The message.</param>
        /// <param name="p2">The first message parameter.</param>
        /// <param name="p3">The second message parameter.</param>
        /// <returns>A int</returns>
        /// 
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(System.IntPtr p0, uint p1, System.IntPtr p2, System.IntPtr p3);

        /// <summary>The SQL select command</summary>
        private string as_SQLSelectCommand = string.Empty;

        /// <summary>The first filter</summary>
        private string as_FirstFilter = string.Empty;

        /// <summary>The field name</summary>
        private string as_FieldName = string.Empty;

        /// <summary>The field orders</summary>
        private string as_FieldOrders = string.Empty;

        /// <summary>The filter field list</summary>
        private string as_FilterFieldList = string.Empty;

        /// <summary>The filter type</summary>
        private bool ab_FilterType;

        /// <summary>The match case</summary>
        private bool ab_MatchCase;

        /// <summary>The start position</summary>
        private int ai_StartPos = 1;

        /// <summary>The each word</summary>
        private bool ab_EachWord;

        /// <summary>The text displays</summary>
        private PublicClass.DynamicFieldDisplays aw_TextDisplays = new PublicClass.DynamicFieldDisplays();

        /// <summary>The empty value is valid</summary>
        private bool ab_ValueIsValid = true;

        /// <summary>The found value is valid</summary>
        private bool ab_FoundValueIsValid = true;

        /// <summary>The source displayed fields</summary>
        private string aj_SourceDisplayedFields = string.Empty;

        /// <summary>The source fields</summary>
        private string ak_SourceFields = string.Empty;

        /// <summary>The destination fields</summary>
        private string al_DestinationFields = string.Empty;

        /// <summary>The check movable</summary>
        private bool am_CheckMovable = true;

        /// <summary>Initializes a new instance of the <see cref="TextSearchCustomControl"/> class.
        /// Initial control properties
        /// </summary>
        /// 
        public TextSearchCustomControl()
            : base()
        {
            // Handlers are attached once here. The grid and timer are not created here: the grid
            // is fetched from the hosting form and the timer is built lazily by a_ShowBoxTime.
            // ab_TextNoChanged starts true, so a TextChanged raised by this assignment returns in
            // l_TextChanged before it reaches FindForm(), which has no form to return while the
            // control is being built.
            Text = string.Empty;
            Enter += new EventHandler(l_Enter);
            TextChanged += new EventHandler(l_TextChanged);
            KeyDown += new KeyEventHandler(l_KeyDown);
            Validating += new System.ComponentModel.CancelEventHandler(l_Validating);
            Leave += new EventHandler(l_Leave);
        }

        /// <summary>Handles the Leave event of the l control.
        /// Processing when losing focus
        /// </summary>
        private void l_Leave(object e, EventArgs m)
        {
            // Clearing the navigation flag keeps a later search from being skipped by f_TimerTick.
            // Stopping the timer drops a search still pending from the last keystroke, so it does
            // not run after focus has gone.
            ab_TextCHR38Pressed = false;
            a_ShowBoxTime().Stop();
        }

        /// <summary>Handles the Validating event of the l control.
        /// Processing when validating information
        /// </summary>
        private void l_Validating(object e, System.ComponentModel.CancelEventArgs m)
        {
            // Skips all processing when the box is read-only, when Escape was the latest command
            // key (ProcessCmdKey sets ab_TextOutOfSystem), or when nothing was typed since entry
            // outside a grid. ab_TextChangedFromOut is set only by l_TextChanged, or by l_Enter
            // when the box is inside a grid.
            if (ReadOnly || ab_TextOutOfSystem || !ab_TextChangedFromOut)
            {
                return;
            }

            // With no select command there is nothing to look the value up in, so validation is
            // cancelled and focus stays in the box.
            if (SQLSelectCommand.Equals(string.Empty))
            {
                m.Cancel = true;
                return;
            }

            // If focus leaves before the 250 ms timer fires, ab_IsFilled is still false, so the
            // search runs here synchronously. The grid and its current row then exist for the
            // steps below.
            if (ab_TextChangedFromOut && !ab_IsFilled)
            {
                a_FillFullWord();
            }

            a_ShowBoxTime().Stop();

            // Raised before any Text assignment below so that l_TextChanged ignores those writes
            // and does not clear the grid or restart the timer.
            ab_TextNoChanged = true;

            // While the result grid is open, its current row, which Up and Down move in l_KeyDown,
            // decides the final text. If the latest key handled with the grid open was Delete or
            // Backspace, the typed text is kept instead. The grid is hidden in both cases.
            if (a_ChildGridControl().Visible)
            {
                if (!ab_IsDelete)
                {
                    // The CurrencyManager is taken from the form's BindingContext with the same
                    // DataSource and DataMember the grid binds to, so its Current is the row
                    // selected in the grid.
                    var dataManager = FindForm().BindingContext[a_ChildGridControl().DataSource, a_ChildGridControl().DataMember] as CurrencyManager;
                    Text = ((DataRowView)dataManager.Current).Row[FieldName].ToString();
                }

                a_ChildGridControl().Visible = false;
            }

            // ab_ValueIsChanged is true only when the grid's current row holds exactly this text
            // in FieldName. Otherwise every linked display box is emptied, so none keeps showing
            // data from another row.
            if (!ab_ValueIsChanged())
            {
                if (TextDisplays != null && TextDisplays.Count > 0)
                {
                    foreach (PublicClass.DynamicFieldDisplaysClass ls_dynamicTextBox in TextDisplays)
                    {
                        if (ls_dynamicTextBox.DynamicTextbox != null)
                        {
                            ls_dynamicTextBox.DynamicTextbox.Text = string.Empty;
                        }
                    }
                }
            }
            else if (TextDisplays != null && TextDisplays.Count > 0 && a_FoundDataRow() != null)
            {
                // Each display receives the found row's column named by DynamicFieldName.
                // TextNumeric and TextControl boxes get the raw value through Value, and other
                // boxes get its string form. The TextNumeric test comes first, so a box that would
                // pass both tests is handled as TextNumeric.
                foreach (PublicClass.DynamicFieldDisplaysClass ls_dynamicTextBox in TextDisplays)
                {
                    if (ls_dynamicTextBox.DynamicTextbox != null)
                    {
                        if (ls_dynamicTextBox.DynamicTextbox is TextNumeric)
                        {
                            (ls_dynamicTextBox.DynamicTextbox as TextNumeric).Value = a_FoundDataRow()[ls_dynamicTextBox.DynamicFieldName];
                        }
                        else if (ls_dynamicTextBox.DynamicTextbox is TextControl)
                        {
                            (ls_dynamicTextBox.DynamicTextbox as TextControl).Value = a_FoundDataRow()[ls_dynamicTextBox.DynamicFieldName];
                        }
                        else
                        {
                            ls_dynamicTextBox.DynamicTextbox.Text = a_FoundDataRow()[ls_dynamicTextBox.DynamicFieldName].ToString();
                        }
                    }
                }
            }

            // An empty text clears the row's destination columns. Otherwise a_PutDataDestination
            // copies the found values, and it changes nothing unless the box is a DataGridView
            // cell editor and the text matches the found row.
            if (Text.Equals(string.Empty))
            {
                a_ClearDataDestination();
            }
            else
            {
                a_PutDataDestination();
            }

            // With CheckMovable false, validation is cancelled every time execution reaches here,
            // even for a valid value, so focus stays in the box. The early returns above still let
            // focus leave.
            if (!CheckMovable)
            {
                m.Cancel = true;
            }

            // Selecting the whole text makes the next keystroke replace it instead of appending to
            // it.
            this.SelectionStart = 0;
            this.SelectionLength = Text.Length;
        }

        /// <summary>Handles the KeyDown event of the l control.
        /// Processing when pressing the keys
        /// </summary>
        private void l_KeyDown(object e, KeyEventArgs m)
        {
            // a_ChildGridControl reads GridSearchBrowser from the hosting form, which must be a
            // FormControl, so all search boxes on one form share one grid. Keys are taken over
            // only while that grid is shown and bound. l_TextChanged sets its DataSource to null
            // on each change that passes its guard, so until a new search fills the grid, keys
            // reach the text box as usual.
            if (a_ChildGridControl().DataSource == null || !a_ChildGridControl().Visible)
            {
                return;
            }

            // Any key pressed while the grid is visible resets ab_IsDelete and clears
            // ab_TextNoChanged, so the next TextChanged can search again. ab_TextCHR38Pressed is
            // raised so that f_TimerTick skips a tick still pending; the default branch lowers it
            // again for keys not handled here.
            ab_IsDelete = false;
            ab_TextCHR38Pressed = true;
            ab_TextNoChanged = false;

            var dataManager = FindForm().BindingContext[a_ChildGridControl().DataSource, a_ChildGridControl().DataMember] as CurrencyManager;

            // Down and Up move the binding position by one row. Next and Prior are forwarded to
            // the grid window through a_GridProcessKey with 34 and 33. Delete and Backspace only
            // set ab_IsDelete; Handled stays false for them, so the text box still edits the text.
            switch (m.KeyCode)
            {
                case Keys.Down:
                    dataManager.Position += 1;
                    break;
                case Keys.Up:
                    dataManager.Position -= 1;
                    break;
                case Keys.Delete:
                    ab_IsDelete = true;
                    break;
                case Keys.Back:
                    ab_IsDelete = true;
                    break;
                case Keys.Next:
                    a_GridProcessKey(34);
                    break;
                case Keys.Prior:
                    a_GridProcessKey(33);
                    break;
                // Any other key is left to the text box and returns before a row is copied into
                // the text.
                default:
                    ab_TextCHR38Pressed = false;
                    return;
            }

            // After a move, the selected row's FieldName value replaces the text. ab_TextNoChanged
            // is raised first so that assignment does not clear the grid or restart the search.
            if (!ab_IsDelete)
            {
                ab_TextNoChanged = true;
                Text = ((DataRowView)dataManager.Current).Row[FieldName].ToString();
                // The caret goes one past the trimmed length. For a value "AB  " the trimmed
                // length is 2, so the caret lands at 3, inside the trailing spaces.
                SelectionStart = Text.Trim().Length + 1;

                // Linked displays follow the selected row. When its FieldName equals the new text,
                // they receive its columns as strings; otherwise they are emptied. Unlike
                // l_Validating, every box here is filled through Text.
                if (!ab_ValueIsChanged())
                {
                    if (TextDisplays != null && TextDisplays.Count > 0)
                    {
                        foreach (PublicClass.DynamicFieldDisplaysClass ls_dynamicTextBox in TextDisplays)
                        {
                            if (ls_dynamicTextBox.DynamicTextbox != null)
                            {
                                ls_dynamicTextBox.DynamicTextbox.Text = string.Empty;
                            }
                        }
                    }
                }
                else if (TextDisplays != null && TextDisplays.Count > 0 && a_FoundDataRow() != null)
                {
                    foreach (PublicClass.DynamicFieldDisplaysClass ls_dynamicTextBox in TextDisplays)
                    {
                        if (ls_dynamicTextBox.DynamicTextbox != null)
                        {
                            ls_dynamicTextBox.DynamicTextbox.Text = a_FoundDataRow()[ls_dynamicTextBox.DynamicFieldName].ToString();
                        }
                    }
                }

                // Marking the key handled keeps the text box from also acting on Up, Down, Next or
                // Prior after the text was replaced.
                m.Handled = true;
            }
        }

        /// <summary>Use pressing processing keys when changing focus
        /// Processes ProcessCmdKey 
        /// </summary>
        ///
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each command key first clears ab_TextOutOfSystem, so only an Escape pressed as the
            // latest command key makes l_Validating skip its work. Every key is still passed to
            // the base handler.
            ab_TextOutOfSystem = false;

            if (keyData == Keys.Escape)
            {
                ab_TextOutOfSystem = true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Handles the TextChanged event of the l control.
        /// Processing when search
        /// </summary>
        ///
        private void l_TextChanged(object e, EventArgs m)
        {
            // Changes made by the control itself (ab_TextNoChanged raised), changes in a read-only
            // or disabled box, and changes while the form is hidden start no search.
            if (ab_TextNoChanged || ReadOnly || !Enabled || !FindForm().Visible)
            {
                return;
            }

            // Unbinding the grid makes l_KeyDown ignore navigation keys until new results arrive.
            // ab_IsMove false lets a_PutDataDestination write once more. ab_TextChangedFromOut
            // lets a_FoundDataRow return a row. ab_IsFilled false tells l_Validating that the
            // search for this text has not run yet.
            a_ChildGridControl().DataSource = null;
            ab_IsMove = false;
            ab_TextChangedFromOut = true;
            ab_IsFilled = false;

            // Stopping before starting restarts the 250 ms countdown. Typing "abc" quickly
            // therefore yields one search after the last letter, not three.
            a_ShowBoxTime().Stop();
            a_ShowBoxTime().Start();
        }

        /// <summary>Handles the Enter event of the l control.
        /// Processing when entering a control
        /// </summary>
        private void l_Enter(object e, EventArgs m)
        {
            // A box whose parent's parent is a DataGridView is treated as a cell editor. A
            // standalone box only resets its state and waits for typing. Inside a grid, the
            // existing text counts as typed and a search is scheduled at once, so the lookup list
            // opens when the editor appears.
            if (!(Parent.Parent is DataGridView))
            {
                ab_TextCHR38Pressed = false;
                ab_IsMove = true;
                ab_TextChangedFromOut = false;
                ab_TextNoChanged = false;
            }
            else
            {
                ab_TextCHR38Pressed = false;
                ab_TextNoChanged = false;
                ab_IsMove = false;
                ab_TextChangedFromOut = true;
                ab_IsFilled = false;

                a_ShowBoxTime().Stop();
                a_ShowBoxTime().Start();
            }

            // The grid is placed right under the box. Its top is the box's Y plus its height plus
            // the Top offsets of its containers; its left is the box's X plus their Left offsets.
            // A box at Y 40 with height 20 inside a panel at Top 100 gives a grid top of 160.
            int li_Top = Location.Y + Height + l_SumParentTop();
            int li_Left = l_SumParentLeft();

            a_ChildGridControl().Location = new System.Drawing.Point(li_Left, li_Top);
            a_ChildGridControl().ColumnHeadersVisible = false;
        }

        /// <summary>Gets or sets the q_ SQL select command
        /// The select command used to look for data
        /// </summary>
        ///
        [Category("Searched properties"), Description("SQL command to select data"), RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string SQLSelectCommand
        {
            get { return as_SQLSelectCommand; }
            set
            {
                // The field is replaced only when the new value differs from the stored one.
                if (!as_SQLSelectCommand.Equals(value))
                {
                    as_SQLSelectCommand = value;
                }
            }
        }

        /// <summary>Gets or sets the q_ first filter
        /// First filter to look for data
        /// </summary>
        ///
        [Category("Searched properties"), Description("First filter"), RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string FirstFilter
        {
            // A non-empty value is placed before the first search condition, joined by a
            // StringDecryptor fragment. A closing fragment is then appended after all conditions.
            get { return as_FirstFilter; }
            set { as_FirstFilter = value; }
        }

        /// <summary>Gets or sets the q_ field name
        /// Field name returned
        /// </summary>
        ///
        [Category("Searched properties"), Description("Field to return the result"), RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string FieldName
        {
            get { return as_FieldName; }
            set { as_FieldName = value; }
        }

        /// <summary>Gets or sets the q_ field orders
        /// Field orders for search
        /// </summary>
        ///
        [Category("Searched properties"), Description("Fields order"), RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string FieldOrders
        {
            // An empty value makes a_FillFullWord order results by FieldName.
            get { return as_FieldOrders; }
            set { as_FieldOrders = value; }
        }

        /// <summary>Gets or sets the q_ filter field list
        /// Field list will be checked by StartWith or Include for WHERE command
        /// </summary>
        ///
        [Category("Searched properties"), Description("Fields to search"), RefreshProperties(RefreshProperties.All), DefaultValue("")]
        public string FilterFieldList
        {
            // When empty, a_FillFullWord searches FieldName alone. Otherwise the list is split at
            // commas and each name gets its own search condition.
            get { return as_FilterFieldList; }
            set { as_FilterFieldList = value; }
        }

        /// <summary>Gets or sets the q_ filter type
        /// Include or start with for search. True for Start search, false for Include..
        /// </summary>
        ///
        [Category("Searched properties"), Description("Left or include search"), RefreshProperties(RefreshProperties.All), DefaultValue(false)]
        public bool FilterType
        {
            get { return ab_FilterType; }
            set { ab_FilterType = value; }
        }

        /// <summary>Gets or sets the q_ match case
        /// Indicate if watching for case sensitive
        /// </summary>
        ///
        [Category("Searched properties"), Description("Match case"), RefreshProperties(RefreshProperties.All), DefaultValue(false)]
        public bool MatchCase
        {
            // When false, a_FillFullWord upper-cases the search text and uses other fragments
            // around the field name. When true, it also turns off auto-completion of the first
            // result.
            get { return ab_MatchCase; }
            set { ab_MatchCase = value; }
        }

        /// <summary>Gets or sets the q_ start position
        /// Start position to search
        /// </summary>
        ///
        [Category("Searched properties"), Description("Start position to search"), RefreshProperties(RefreshProperties.All), DefaultValue(1)]
        public int StartPos
        {
            // Used by a_FillFullWord outside a grid, where no search runs while SelectionStart is
            // below this value. The default 1 therefore blocks searching only with the caret at
            // position 0.
            get { return ai_StartPos; }
            set { ai_StartPos = value; }
        }

        /// <summary>Gets or sets a value indicating whether this instance.
        /// Indicates whether each word is searched separately
        /// </summary>
        ///
        [Category("Searched properties"), Description("Search each word or a sentence"), RefreshProperties(RefreshProperties.All), DefaultValue(false)]
        public bool EachWord
        {
            // Per-word search in a_FillFullWord needs this flag and also needs the text to contain
            // the StringDecryptor fragment it tests for. Otherwise the whole text is one search
            // term.
            get { return ab_EachWord; }
            set { ab_EachWord = value; }
        }

        /// <summary>Gets or sets the q_ text displays.
        /// Displays data to textbox
        /// </summary>
        /// 
        [Category("Searched properties"), Description("The object to show description"), DefaultValue((string)null), RefreshProperties(RefreshProperties.All), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PublicClass.DynamicFieldDisplays TextDisplays
        {
            // Each entry pairs a box with a column name. l_Validating and l_KeyDown fill or clear
            // these boxes from the found row.
            get { return aw_TextDisplays; }
            set { aw_TextDisplays = value; }
        }

        /// <summary>Gets or sets the empty is valid.
        /// Indicates if an empty value is valid
        /// </summary>
        /// 
        [Category("Searched properties"), Description("Indicates if the value empty valid."), DefaultValue(true), RefreshProperties(RefreshProperties.All)]
        public bool EmptyIsValid
        {
            // The stored flag can only lower the result: when it is false, the getter returns
            // false. When it is true, a non-empty text with FoundIsValid true also yields false.
            // Example: stored true, FoundIsValid true, text "A" gives false, while text "  " gives
            // true.
            get
            {
                if (!ab_ValueIsValid)
                {
                    return ab_ValueIsValid;
                }

                if (FoundIsValid && !Text.Trim().Equals(string.Empty))
                {
                    return false;
                }

                return true;
            }
            set { ab_ValueIsValid = value; }
        }

        /// <summary>Gets or sets the found is valid.
        /// Indicates if the value found in the list is valid
        /// </summary>
        /// 
        [Category("Searched properties"), Description("Indicates if the value found in the list is valid."), DefaultValue(true), RefreshProperties(RefreshProperties.All)]
        public bool FoundIsValid
        {
            // Read by EmptyIsValid: when true, a non-blank text makes EmptyIsValid false.
            get { return ab_FoundValueIsValid; }
            set { ab_FoundValueIsValid = value; }
        }

        /// <summary>
        /// Gets or sets the q_ source displayed fields.
        /// Get the field names to display data
        /// </summary>
        /// 
        [Category("Searched properties"), Description("The field names to display data."), DefaultValue(""), RefreshProperties(RefreshProperties.All), Browsable(true)]
        public string SourceDisplayedFields
        {
            // Empty shows every result column. Otherwise only the listed names are shown, matched
            // without regard to case.
            get { return aj_SourceDisplayedFields; }
            set { aj_SourceDisplayedFields = value; }
        }

        /// <summary>
        /// Gets or sets the q_ SourceFields.
        /// Sets the field names to get data
        /// </summary>
        /// 
        [Category("Searched properties"), Description("The field names to get data."), DefaultValue(""), RefreshProperties(RefreshProperties.All), Browsable(false)]
        public string SourceFields
        {
            get { return ak_SourceFields; }
            set { ak_SourceFields = value; }
        }

        /// <summary>
        /// Gets or sets the q_ destination fields.
        /// Sets the field names to set data
        /// </summary>
        /// 
        [Category("Searched properties"), Description("The field names to set data."), DefaultValue(""), RefreshProperties(RefreshProperties.All), Browsable(false)]
        public string DestinationFields
        {
            // Paired by position with SourceFields in a_PutDataDestination, and set to DBNull by
            // a_ClearDataDestination.
            get { return al_DestinationFields; }
            set { al_DestinationFields = value; }
        }

        /// <summary>
        /// Gets or sets the q_ check movable.
        /// Sets whether control must filled before leaving control.
        /// </summary>
        /// 
        [Category("Searched properties"), Description("Indicates if it is movable cell."), DefaultValue(true), RefreshProperties(RefreshProperties.All)]
        public bool CheckMovable
        {
            // False makes l_Validating cancel every time, keeping focus in the box.
            get { return am_CheckMovable; }
            set { am_CheckMovable = value; }
        }

        /// <summary>
        /// To set or get character casing of a control.
        /// </summary>
        /// 
        [Category("Searched properties"), Description("Indicates if it is UPPER or NORMAL or UPPER case."), RefreshProperties(RefreshProperties.All), DefaultValue(CharacterCasing.Normal)]
        public CharacterCasing TextCharacterCasing
        {
            get { return ef_TextCharacterCasing; }
            set
            {
                // The value is kept in the field and also pushed into the text box's own
                // CharacterCasing. The getter reads the field, not the text box.
                ef_TextCharacterCasing = value;
                this.CharacterCasing = ef_TextCharacterCasing;
            }
        }

        /// <summary>Gets the c_ grid search box of the form.
        /// Gets the search grid of the form
        /// </summary>
        /// <returns>The Grid control of the form</returns>
        /// 
        private GridControl a_ChildGridControl() => (FindForm() as FormControl).GridSearchBrowser;

        /// <summary>
        /// Sets the c_ grid search box of the form.
        /// Sets the search grid of the form
        /// </summary>
        /// 
        private void a_ChildGridControl(GridControl value) => (FindForm() as FormControl).GridSearchBrowser = value;

        /// <summary>Gets the showbox time of the control.
        /// Gets the show box timer of the control
        /// </summary>
        ///
        private Timer a_ShowBoxTime()
        {
            // The timer is created on first use and then reused, so every caller shares one
            // instance and Stop followed by Start restarts the same countdown. Tick is wired to
            // f_TimerTick only here.
            if (ac_ShowBoxTime == null)
            {
                //Show box time
                ac_ShowBoxTime = new Timer();
                // 250 ms is the pause after the last change before the search runs.
                ac_ShowBoxTime.Interval = 250;
                ac_ShowBoxTime.Stop();

                //Add event
                ac_ShowBoxTime.Tick += new EventHandler(f_TimerTick);
            }

            return ac_ShowBoxTime;
        }

        /// <summary>
        /// Sets the showbox time of the control.
        /// Sets the show box timer of the control
        /// </summary>
        ///
        private void a_ShowBoxTime(Timer value)
        {
            // A null or identical timer is ignored. A replacement is stored as given, without the
            // f_TimerTick handler that the getter attaches to the timer it creates.
            if (value != null && value != ac_ShowBoxTime)
            {
                ac_ShowBoxTime = value;
            }
        }

        /// <summary>Gets the found data.
        /// Gets the data which was found
        /// </summary>
        /// <returns>The data row</returns>
        /// 
        private DataRow a_FoundDataRow()
        {
            // No text means no match. Otherwise the result is the grid's current bound row, but
            // only once text was typed or the box was entered inside a grid
            // (ab_TextChangedFromOut). The row is not compared with the text here;
            // ab_ValueIsChanged does that.
            if (Text.Equals(string.Empty))
            {
                return null;
            }

            return ab_TextChangedFromOut && a_ChildGridControl().CurrentRow != null && a_ChildGridControl().CurrentRow.DataBoundItem != null
                ? ((DataRowView)a_ChildGridControl().CurrentRow.DataBoundItem).Row
                : (DataRow)null;
        }

        /// <summary>
        /// Indicates the value is typed.
        /// </summary>
        /// <returns>A bool</returns>
        /// 
        private bool ab_ValueIsChanged()
        {
            // True only when a found row exists, has a FieldName column, and that value as a
            // string equals Text exactly, case included. A row value "ABC" against the text "abc"
            // gives false. The result is also kept in ab_ValueIsFound.
            ab_ValueIsFound = a_FoundDataRow() != null && a_FoundDataRow().Table.Columns.Contains(FieldName) && a_FoundDataRow()[FieldName].ToString().Equals(Text);

            return ab_ValueIsFound;
        }

        /// <summary>
        /// Calculates top position of the control belong to parent's container.
        /// </summary>
        /// 
        private int l_SumParentTop()
        {
            // Starts at 0 because callers add the box's own Location.Y.
            int li_top = 0;

            object local_parent = Parent;

            Form local_thisForm = FindForm();

            // The walk climbs Parent links until it reaches the form, adding each listed
            // container's Top. A DataGridView adds 4 more pixels. Any other container type ends
            // the walk, so offsets of containers above it are left out.
            while (local_parent as Form != local_thisForm)
            {
                if (local_parent is UserControl)
                {
                    li_top += (local_parent as UserControl).Top;
                    local_parent = (local_parent as UserControl).Parent;
                }
                else if (local_parent is Panel)
                {
                    li_top += (local_parent as Panel).Top;
                    local_parent = (local_parent as Panel).Parent;
                }
                else if (local_parent is SplitterPanel)
                {
                    li_top += (local_parent as SplitterPanel).Top;
                    local_parent = (local_parent as SplitterPanel).Parent;
                }
                else if (local_parent is SplitContainer)
                {
                    li_top += (local_parent as SplitContainer).Top;
                    local_parent = (local_parent as SplitContainer).Parent;
                }
                else if (local_parent is DataGridView)
                {
                    li_top += (local_parent as DataGridView).Top + 4;
                    local_parent = (local_parent as DataGridView).Parent;
                }
                else if (local_parent is TabCtrl)
                {
                    li_top += (local_parent as TabCtrl).Top;
                    local_parent = (local_parent as TabCtrl).Parent;
                }
                else if (local_parent is GroupBox)
                {
                    li_top += (local_parent as GroupBox).Top;
                    local_parent = (local_parent as GroupBox).Parent;
                }
                else
                {
                    break;
                }
            }

            return li_top;
        }

        /// <summary>
        /// Calculates left position of the control belong to parent's container.
        /// </summary>
        /// 
        private int l_SumParentLeft()
        {
            // Starts from the box's own X and adds each container's Left up to the form. Example:
            // a box at X 10 in a GroupBox at Left 5 inside a Panel at Left 20 gives 35. A
            // DataGridView contributes its Left minus 3.
            int li_left = Location.X;

            object local_parent = Parent;

            Form local_thisForm = FindForm();

            while (local_parent as Form != local_thisForm)
            {
                if (local_parent is UserControl)
                {
                    li_left += (local_parent as UserControl).Left;
                    local_parent = (local_parent as UserControl).Parent;
                }
                else if (local_parent is Panel)
                {
                    li_left += (local_parent as Panel).Left;
                    local_parent = (local_parent as Panel).Parent;
                }
                else if (local_parent is SplitterPanel)
                {
                    li_left += (local_parent as SplitterPanel).Left;
                    local_parent = (local_parent as SplitterPanel).Parent;
                }
                else if (local_parent is SplitContainer)
                {
                    li_left += (local_parent as SplitContainer).Left;
                    local_parent = (local_parent as SplitContainer).Parent;
                }
                else if (local_parent is DataGridView)
                {
                    li_left += (local_parent as DataGridView).Left - 3;
                    local_parent = (local_parent as DataGridView).Parent;
                }
                else if (local_parent is TabCtrl)
                {
                    li_left += (local_parent as TabCtrl).Left;
                    local_parent = (local_parent as TabCtrl).Parent;
                }
                else if (local_parent is GroupBox)
                {
                    li_left += (local_parent as GroupBox).Left;
                    local_parent = (local_parent as GroupBox).Parent;
                }
                else
                {
                    break;
                }
            }

            return li_left;
        }

        /// <summary>
        /// Makes searched data.
        /// </summary>
        /// 
        private void a_FillFullWord()
        {
            // No search runs when the text or FieldName is empty, or when a control-made change is
            // in effect (ab_TextNoChanged). Outside a grid, none runs while the caret is before
            // StartPos either; inside a grid the caret position is ignored.
            if (Text.Equals(string.Empty) || FieldName.Equals(string.Empty) || ((SelectionStart < StartPos) && !(Parent.Parent is DataGridView)) || ab_TextNoChanged)
            {
                return;
            }

            // ab_IsFilled is raised before the query so l_Validating does not repeat the search
            // for this text.
            ab_IsFilled = true;
            string ls_Text = Text.Trim();
            // The trimmed text goes through a Replace between two StringDecryptor fragments. The
            // length embedded in start-type conditions is the trimmed length taken before that
            // Replace. The caret is saved here for the auto-completion selection.
            string ls_TextMulti = ls_Text.Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136));
            string ls_TextLength = Convert.ToString(ls_Text.Length);
            string ls_FilterFieldList = FilterFieldList.Equals(string.Empty) ? FieldName : FilterFieldList;
            int li_CursorPosition = SelectionStart;

            // The command starts from SQLSelectCommand followed by a fragment. Conditions are
            // appended one per field, or one per word and field.
            string ls_SearchCommand = SQLSelectCommand + StringDecryptor.Get(-1796298358);

            // lb_IsFirst marks the very first condition of the whole command, and lb_IsSecond
            // marks the first field of each later word. lb_IsKongSearch stays true unless the
            // per-word branch runs. Together they pick the joining fragment placed before each
            // condition.
            bool lb_IsFirst = true;
            bool lb_IsSecond = true;
            bool lb_IsKongSearch = true;

            // In per-word mode, each space-separated word gets one condition per filter field.
            // With words w1 and w2 and fields A and B, the order is w1/A (first, with
            // FirstFilter), w1/B (other), w2/A (second), w2/B (other), each kind with its own
            // leading fragment.
            if (EachWord && ls_TextMulti.Contains(StringDecryptor.Get(-1796285374)))
            {
                lb_IsKongSearch = false;

                foreach (string ls_each in ls_TextMulti.Split(' '))
                {
                    lb_IsSecond = true;

                    foreach (string ls_WHERE in ls_FilterFieldList.Split(','))
                    {
                        if (lb_IsFirst)
                        {
                            lb_IsFirst = false;
                            lb_IsSecond = false;

                            // FilterType true embeds the word's length between fragments; false
                            // uses fragments without a length. MatchCase false upper-cases the
                            // word and uses other fragments around the field name.
                            if (FilterType)
                            {
                                if (MatchCase)
                                {
                                    ls_SearchCommand += (FirstFilter.Equals(string.Empty) ? StringDecryptor.Get(-1796286316) : FirstFilter + StringDecryptor.Get(-1796298326))
                                        + StringDecryptor.Get(-1796295076) + ls_WHERE + StringDecryptor.Get(-1796308180) + Convert.ToString(ls_each.Length) + StringDecryptor.Get(-1796295088) + ls_each + StringDecryptor.Get(-1796290806);
                                }
                                else
                                {
                                    ls_SearchCommand += (FirstFilter.Equals(string.Empty) ? StringDecryptor.Get(-1796286316) : FirstFilter + StringDecryptor.Get(-1796298326))
                                        + StringDecryptor.Get(-1796295099) + ls_WHERE + StringDecryptor.Get(-1796308180) + Convert.ToString(ls_each.Length) + StringDecryptor.Get(-1796301526) + ls_each.ToUpper() + StringDecryptor.Get(-1796290806);
                                }
                            }
                            else
                            {
                                if (MatchCase)
                                {
                                    ls_SearchCommand += (FirstFilter.Equals(string.Empty) ? StringDecryptor.Get(-1796286316) : FirstFilter + StringDecryptor.Get(-1796298326))
                                        + ls_WHERE + StringDecryptor.Get(-1796295053) + ls_each + StringDecryptor.Get(-1796286161);
                                }
                                else
                                {
                                    ls_SearchCommand += (FirstFilter.Equals(string.Empty) ? StringDecryptor.Get(-1796286316) : FirstFilter + StringDecryptor.Get(-1796298326))
                                        + StringDecryptor.Get(-1796295069) + ls_WHERE + StringDecryptor.Get(-1796295148) + ls_each.ToUpper() + StringDecryptor.Get(-1796286161);
                                }
                            }
                        }
                        else if (lb_IsSecond)
                        {
                            // lb_IsSecond is set back to true at the start of each word's loop, so
                            // only that word's first field takes this branch.
                            lb_IsSecond = false;

                            if (FilterType)
                            {
                                if (MatchCase)
                                {
                                    ls_SearchCommand += StringDecryptor.Get(-1796295163) + ls_WHERE + StringDecryptor.Get(-1796308180) + Convert.ToString(ls_each.Length) + StringDecryptor.Get(-1796295088) + ls_each + StringDecryptor.Get(-1796290806);
                                }
                                else
                                {
                                    ls_SearchCommand += StringDecryptor.Get(-1796295120) + ls_WHERE + StringDecryptor.Get(-1796308180) + Convert.ToString(ls_each.Length) + StringDecryptor.Get(-1796301526) + ls_each.ToUpper() + StringDecryptor.Get(-1796290806);
                                }
                            }
                            else
                            {
                                if (MatchCase)
                                {
                                    ls_SearchCommand += StringDecryptor.Get(-1796294951) + ls_WHERE + StringDecryptor.Get(-1796295053) + ls_each + StringDecryptor.Get(-1796286161);
                                }
                                else
                                {
                                    ls_SearchCommand += StringDecryptor.Get(-1796294965) + ls_WHERE + StringDecryptor.Get(-1796295148) + ls_each.ToUpper() + StringDecryptor.Get(-1796286161);
                                }
                            }
                        }
                        else
                        {
                            // The remaining fields of a word use the same leading fragments as the
                            // later fields in single-term mode below.
                            if (FilterType)
                            {
                                if (MatchCase)
                                {
                                    ls_SearchCommand += StringDecryptor.Get(-1796294921) + ls_WHERE + StringDecryptor.Get(-1796308180) + Convert.ToString(ls_each.Length) + StringDecryptor.Get(-1796295088) + ls_each + StringDecryptor.Get(-1796290806);
                                }
                                else
                                {
                                    ls_SearchCommand += StringDecryptor.Get(-1796294937) + ls_WHERE + StringDecryptor.Get(-1796308180) + Convert.ToString(ls_each.Length) + StringDecryptor.Get(-1796301526) + ls_each.ToUpper() + StringDecryptor.Get(-1796290806);
                                }
                            }
                            else
                            {
                                if (MatchCase)
                                {
                                    ls_SearchCommand += StringDecryptor.Get(-1796286273) + ls_WHERE + StringDecryptor.Get(-1796295053) + ls_each + StringDecryptor.Get(-1796286161);
                                }
                                else
                                {
                                    ls_SearchCommand += StringDecryptor.Get(-1796295023) + ls_WHERE + StringDecryptor.Get(-1796295148) + ls_each.ToUpper() + StringDecryptor.Get(-1796286161);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // In single-term mode, the whole text is one term tested against every filter
                // field. The first field carries FirstFilter with its own joining fragment, or
                // nothing when FirstFilter is empty, whereas per-word mode inserts a fragment in
                // that case.
                foreach (string ls_WHERE in ls_FilterFieldList.Split(','))
                {
                    if (lb_IsFirst)
                    {
                        lb_IsFirst = false;

                        if (FilterType)
                        {
                            if (MatchCase)
                            {
                                ls_SearchCommand += (FirstFilter.Equals(string.Empty) ? string.Empty : FirstFilter + StringDecryptor.Get(-1796286114))
                                    + StringDecryptor.Get(-1796295076) + ls_WHERE + StringDecryptor.Get(-1796308180) + ls_TextLength + StringDecryptor.Get(-1796295088) + ls_TextMulti + StringDecryptor.Get(-1796290806);
                            }
                            else
                            {
                                ls_SearchCommand += (FirstFilter.Equals(string.Empty) ? string.Empty : FirstFilter + StringDecryptor.Get(-1796286114))
                                    + StringDecryptor.Get(-1796295099) + ls_WHERE + StringDecryptor.Get(-1796308180) + ls_TextLength + StringDecryptor.Get(-1796301526) + ls_TextMulti.ToUpper() + StringDecryptor.Get(-1796290806);
                            }
                        }
                        else
                        {
                            if (MatchCase)
                            {
                                ls_SearchCommand += (FirstFilter.Equals(string.Empty) ? string.Empty : FirstFilter + StringDecryptor.Get(-1796286114))
                                    + ls_WHERE + StringDecryptor.Get(-1796295053) + ls_TextMulti + StringDecryptor.Get(-1796286161);
                            }
                            else
                            {
                                ls_SearchCommand += (FirstFilter.Equals(string.Empty) ? string.Empty : FirstFilter + StringDecryptor.Get(-1796286114))
                                    + StringDecryptor.Get(-1796295069) + ls_WHERE + StringDecryptor.Get(-1796295148) + ls_TextMulti.ToUpper() + StringDecryptor.Get(-1796286161);
                            }
                        }
                    }
                    else
                    {
                        if (FilterType)
                        {
                            if (MatchCase)
                            {
                                ls_SearchCommand += StringDecryptor.Get(-1796294921) + ls_WHERE + StringDecryptor.Get(-1796308180) + ls_TextLength + StringDecryptor.Get(-1796295088) + ls_TextMulti + StringDecryptor.Get(-1796290806);
                            }
                            else
                            {
                                ls_SearchCommand += StringDecryptor.Get(-1796294937) + ls_WHERE + StringDecryptor.Get(-1796308180) + ls_TextLength + StringDecryptor.Get(-1796301526) + ls_TextMulti.ToUpper() + StringDecryptor.Get(-1796290806);
                            }
                        }
                        else
                        {
                            if (MatchCase)
                            {
                                ls_SearchCommand += StringDecryptor.Get(-1796286273) + ls_WHERE + StringDecryptor.Get(-1796295053) + ls_TextMulti + StringDecryptor.Get(-1796286161);
                            }
                            else
                            {
                                ls_SearchCommand += StringDecryptor.Get(-1796295023) + ls_WHERE + StringDecryptor.Get(-1796295148) + ls_TextMulti.ToUpper() + StringDecryptor.Get(-1796286161);
                            }
                        }
                    }
                }
            }

            // The fragment from -1796286286 is appended once when FirstFilter was used and once
            // more in per-word mode. With both it appears twice; with neither it is not added.
            ls_SearchCommand = ls_SearchCommand + (FirstFilter.Equals(string.Empty) ? string.Empty : StringDecryptor.Get(-1796286286)) + (lb_IsKongSearch ? string.Empty : StringDecryptor.Get(-1796286286));

            // Ordering uses FieldOrders, or FieldName when FieldOrders is empty, placed after a
            // fragment.
            ls_SearchCommand = ls_SearchCommand + StringDecryptor.Get(-1796294978) + (FieldOrders.Equals(string.Empty) ? FieldName : FieldOrders);

            // SelectTable runs the built command. Its result's Rows, Columns and TableName are
            // read below.
            var ldt_Data = NorvaVel.NorvaVel.SelectTable(ls_SearchCommand);

            // No rows hides the grid and leaves the text and the displays unchanged.
            if (ldt_Data.Rows.Count == 0)
            {
                a_ChildGridControl().Visible = false;
                return;
            }

            // Auto-completion runs only when the latest handled key was not Delete or Backspace,
            // FilterFieldList lacks the delimiter fragment, and MatchCase is off. The first row's
            // FieldName value goes in through Value with ab_TextNoChanged raised, and the part
            // after the saved caret is selected. Typed "ab" with the caret at 2 and result "abcd"
            // selects "cd", so the next letter overwrites it.
            if (!ab_IsDelete && !FilterFieldList.Contains(StringDecryptor.Get(-1796284267)) && !MatchCase)
            {
                ab_TextNoChanged = true;
                Value = ldt_Data.Rows[0][FieldName];

                SelectionStart = li_CursorPosition;
                SelectionLength = Text.Length > li_CursorPosition ? Text.Length - li_CursorPosition : 0;
                ab_TextNoChanged = false;
            }

            // Columns are rebuilt for each result. Automatic generation is off and old columns are
            // removed before binding, so only the columns added below appear.
            a_ChildGridControl().AutoGenerateColumns = false;
            a_ChildGridControl().Columns.Clear();

            a_ChildGridControl().DataSource = new BindingSource(ldt_Data, ldt_Data.TableName);

            a_ChildGridControl().BringToFront();

            for (int i = 0; i < ldt_Data.Columns.Count; i++)
            {
                // A column is shown when SourceDisplayedFields is empty or names it. The list is
                // wrapped in the delimiter fragment at both ends, stripped of the fragment tested
                // in per-word mode, upper-cased, and searched for delimiter plus NAME plus
                // delimiter. The match is therefore by whole name, without regard to case.
                if (string.IsNullOrEmpty(SourceDisplayedFields) ||
                    (StringDecryptor.Get(-1796284267) + SourceDisplayedFields + StringDecryptor.Get(-1796284267)).Replace(StringDecryptor.Get(-1796285374), string.Empty).ToUpper().Contains(StringDecryptor.Get(-1796284267) + ldt_Data.Columns[i].ColumnName.ToUpper() + StringDecryptor.Get(-1796284267)))
                {
                    // Decimal columns use NumericColumn with the Quantity format, bool columns a
                    // check box, and DateTime and other types a plain text column. Each column
                    // binds to its source column through DataPropertyName.
                    if (ldt_Data.Columns[i].DataType == typeof(decimal))
                    {
                        var ls_Column = new Controls.ChildGridControls.NumericColumn
                        {
                            DataPropertyName = ldt_Data.Columns[i].ColumnName,
                            UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity,
                        };

                        a_ChildGridControl().Columns.Add(ls_Column);
                    }
                    else if (ldt_Data.Columns[i].DataType == typeof(DateTime))
                    {
                        var ls_Column = new DataGridViewTextBoxColumn
                        {
                            DataPropertyName = ldt_Data.Columns[i].ColumnName,
                        };

                        a_ChildGridControl().Columns.Add(ls_Column);
                    }
                    else if (ldt_Data.Columns[i].DataType == typeof(bool))
                    {
                        var ls_Column = new DataGridViewCheckBoxColumn
                        {
                            DataPropertyName = ldt_Data.Columns[i].ColumnName,
                        };

                        a_ChildGridControl().Columns.Add(ls_Column);
                    }
                    else
                    {
                        var ls_Column = new DataGridViewTextBoxColumn
                        {
                            DataPropertyName = ldt_Data.Columns[i].ColumnName,
                        };

                        a_ChildGridControl().Columns.Add(ls_Column);
                    }
                }
            }

            if (!a_ChildGridControl().Visible)
            {
                a_ChildGridControl().Visible = true;
            }

            // Columns end sized to their cell contents; their widths are summed below to set the
            // grid width.
            a_ChildGridControl().AutoSize = false;
            a_ChildGridControl().AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            a_ChildGridControl().AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // li_HeightTop is the box's top offset within the form, which is the room above it.
            // li_Top is the top just below the box. li_MoveHeight will hold the total width, and
            // li_Rest the leftover pixels after rounding to whole rows. li_HeaderColumn is an
            // 8-pixel margin used for a grid cell editor.
            System.Drawing.Point thisLocation = Location;
            int li_HeightTop = thisLocation.Y + l_SumParentTop();
            int li_Top = Location.Y + Height + l_SumParentTop();
            int li_Left = l_SumParentLeft();
            int li_Height = 0;
            int li_MoveHeight = 0;
            int li_Rest = 0;
            int li_HeaderColumn = Parent != null && Parent.Parent != null && Parent.Parent is DataGridView ? 8 : 0;
            int li_Rows = 20;

            // The height allows for at most 20 rows plus 3 pixels. With a row height of 22, 7 rows
            // give 7 * 22 + 3 = 157, and 50 rows give 20 * 22 + 3 = 443.
            li_Rows = li_Rows > ldt_Data.Rows.Count ? ldt_Data.Rows.Count : li_Rows;
            li_Height = li_Rows * a_ChildGridControl().RowTemplate.Height + 3;

            // The grid width is the sum of the column widths.
            foreach (DataGridViewColumn col_Width in a_ChildGridControl().Columns)
            {
                li_MoveHeight += col_Width.Width;
            }

            // A grid wider than the form's client area is cut to that width and moved to the left
            // edge. One that only overruns the right edge is shifted left: client width 800, left
            // 600 and width 300 give left 500.
            if (li_MoveHeight > FindForm().ClientSize.Width)
            {
                li_MoveHeight = FindForm().ClientSize.Width;
                li_Left = 0;
            }
            else if ((FindForm().ClientSize.Width - li_Left) < li_MoveHeight)
            {
                li_Left = FindForm().ClientSize.Width - li_MoveHeight;
            }

            // When the grid does not fit below the box and there is more room above, it moves
            // above the box and is trimmed to whole rows. Otherwise it stays below, shrunk to the
            // remaining room minus 3, at least 60, then rounded down to whole rows plus 3.
            if (li_Height > (FindForm().ClientSize.Height - li_Top))
            {
                if (li_HeightTop > FindForm().ClientSize.Height - li_Top)
                {
                    // Example above a grid cell editor: 300 pixels of room, row height 22 and 443
                    // needed. The top becomes 0 and the height 300 - 8 = 292. Rounding gives
                    // li_Rest = 292 - 286 - 3 = 3 and a height of 289.
                    if (li_Height > li_HeightTop)
                    {
                        li_Top = 0;
                        li_Height = li_HeightTop - li_HeaderColumn;
                    }
                    else
                    {
                        li_Top = li_HeightTop - li_Height - li_HeaderColumn;
                    }

                    li_Rest = li_Height - li_Height / a_ChildGridControl().RowTemplate.Height * a_ChildGridControl().RowTemplate.Height - 3;
                    li_Height = li_Height / a_ChildGridControl().RowTemplate.Height * a_ChildGridControl().RowTemplate.Height + 3;
                }
                else
                {
                    li_Height = FindForm().ClientSize.Height - li_Top - 3;
                    li_Height = li_Height < 60 ? 60 : li_Height;
                    li_Height = li_Height / a_ChildGridControl().RowTemplate.Height * a_ChildGridControl().RowTemplate.Height + 3;
                }
            }

            // When the grid's top is above the box's top, the leftover pixels move it down;
            // otherwise they come off its height. In the example above, the top moves from 0 to 3.
            if (li_Rest > 0)
            {
                if (li_Top < li_HeightTop)
                {
                    li_Top += li_Rest;
                }
                else
                {
                    li_Height -= li_Rest;
                }
            }

            // If not all result rows fit in the height, the width grows by
            // DataGridViewScrollWidth.
            if (li_Height < (ldt_Data.Rows.Count * a_ChildGridControl().RowTemplate.Height))
            {
                li_MoveHeight += a_ChildGridControl().DataGridViewScrollWidth;
            }

            // Size and location are applied together, after all adjustments.
            a_ChildGridControl().Height = li_Height;
            a_ChildGridControl().Width = li_MoveHeight;
            a_ChildGridControl().Location = new System.Drawing.Point(li_Left, li_Top);
        }

        /// <summary>
        /// To make data when validating.
        /// After use controls will call this method to use filled information.
        /// </summary>
        /// 
        private bool a_PutDataDestination()
        {
            // Returns false and changes nothing when an empty text is allowed and the text is
            // empty, or when the text differs from the found row's FieldName. The same happens
            // when values were already written since the last change (ab_IsMove true), or when the
            // box is not in a Panel whose parent is a DataGridView.
            if ((this.EmptyIsValid && (this.Text.Equals(string.Empty))) || (!ab_ValueIsChanged()) || (this.ab_IsMove) || !(this.Parent is System.Windows.Forms.Panel) || !(this.Parent.Parent is System.Windows.Forms.DataGridView))
            {
                return false;
            }

            // ab_IsMove is raised at once, so repeated validations write only once until
            // l_TextChanged or grid-mode l_Enter lowers it.
            this.ab_IsMove = true;

            var ar_DataGrid = (this.Parent.Parent as DataGridView);
            // The text goes into the grid's current cell. The found row's columns are then copied
            // into the bound row.
            ar_DataGrid.CurrentCell.Value = this.Text;

            // Copying runs when at least one of SourceFields and DestinationFields is set.
            if (!(this.SourceFields.Equals(string.Empty) && this.DestinationFields.Equals(string.Empty)))
            {
                // A delimiter fragment is appended to both lists so the last name ends like the
                // others. Each pass takes one name from each list, pairing them by position, and
                // the loop ends when either list runs out. For lists of three and two names, two
                // pairs are copied.
                string ls_SourceFields = this.SourceFields + StringDecryptor.Get(-1796284267);
                string ls_DestinationFields = this.DestinationFields + StringDecryptor.Get(-1796284267);
                string ls_DataName = string.Empty;
                string ls_DataKey = string.Empty;

                var ar_DataRowArray = (ar_DataGrid.CurrentRow.DataBoundItem as System.Data.DataRowView).Row;

                while (ls_SourceFields.Contains(StringDecryptor.Get(-1796284267)) && ls_DestinationFields.Contains(StringDecryptor.Get(-1796284267)))
                {
                    ls_DataName = ls_SourceFields.Substring(0, ls_SourceFields.IndexOf(StringDecryptor.Get(-1796284267)));
                    ls_SourceFields = ls_SourceFields.IndexOf(StringDecryptor.Get(-1796284267)) + 1 < ls_SourceFields.Length
                        ? ls_SourceFields.Substring(ls_SourceFields.IndexOf(StringDecryptor.Get(-1796284267)) + 1, ls_SourceFields.Length - ls_SourceFields.IndexOf(StringDecryptor.Get(-1796284267)) - 1)
                        : string.Empty;

                    ls_DataKey = ls_DestinationFields.Substring(0, ls_DestinationFields.IndexOf(StringDecryptor.Get(-1796284267)));
                    ls_DestinationFields = ls_DestinationFields.IndexOf(StringDecryptor.Get(-1796284267)) + 1 < ls_DestinationFields.Length
                        ? ls_DestinationFields.Substring(ls_DestinationFields.IndexOf(StringDecryptor.Get(-1796284267)) + 1, ls_DestinationFields.Length - ls_DestinationFields.IndexOf(StringDecryptor.Get(-1796284267)) - 1)
                        : string.Empty;

                    ls_DataName = ls_DataName.Trim();
                    ls_DataKey = ls_DataKey.Trim();

                    // GetFieldData returns DBNull.Value, not null, for a column missing from the
                    // found row, so such a name writes DBNull into its destination. A destination
                    // name absent from the bound table is skipped.
                    object lo_Data = GetFieldData(ls_DataName);

                    if (lo_Data != null && ar_DataRowArray.Table.Columns.Contains(ls_DataKey))
                    {
                        ar_DataRowArray[ls_DataKey] = lo_Data;
                    }
                }

                // EndEdit commits the assignments to the bound DataRow.
                ar_DataRowArray.EndEdit();
            }

            return true;
        }

        /// <summary>
        /// To clear data.
        /// Another way is to use this function to clear data.
        /// </summary>
        /// 
        private void a_ClearDataDestination()
        {
            // Acts only for a grid cell editor that has destination fields; Parent?.Parent gives
            // null instead of throwing when there is no parent.
            if (DestinationFields.Equals(string.Empty) || !(Parent?.Parent is DataGridView))
            {
                return;
            }

            // Each destination name taken from the list is trimmed and set to DBNull.Value when
            // the bound row's table has that column; unknown names are skipped. The appended
            // fragment makes the last name end in a delimiter like the others.
            string ls_DestinationFields = DestinationFields + StringDecryptor.Get(-1796284267);
            string ls_DataKey = string.Empty;

            var ar_DataRowArray = (Parent.Parent as DataGridView).CurrentRow.DataBoundItem as System.Data.DataRowView;
            var ar_DataRow = ar_DataRowArray.Row;

            while (ls_DestinationFields.Contains(StringDecryptor.Get(-1796284267)))
            {
                ls_DataKey = ls_DestinationFields.Substring(0, ls_DestinationFields.IndexOf(StringDecryptor.Get(-1796284267))).Trim();
                ls_DestinationFields = ls_DestinationFields.IndexOf(StringDecryptor.Get(-1796284267)) + 1 < ls_DestinationFields.Length
                    ? ls_DestinationFields.Substring(ls_DestinationFields.IndexOf(StringDecryptor.Get(-1796284267)) + 1, ls_DestinationFields.Length - ls_DestinationFields.IndexOf(StringDecryptor.Get(-1796284267)) - 1)
                    : string.Empty;

                if (ar_DataRow.Table.Columns.Contains(ls_DataKey))
                {
                    ar_DataRow[ls_DataKey] = System.DBNull.Value;
                }
            }

            ar_DataRow.EndEdit();
        }

        /// <summary>
        /// Gets data to data destination.
        /// </summary>
        /// 
        public object GetFieldData(string ps_FieldName)
        {
            // Returns the found row's column value, or DBNull.Value when no row is found or the
            // column is missing, so the result is never null. a_PutDataDestination relies on that
            // when it writes.
            return a_FoundDataRow() == null || !a_FoundDataRow().Table.Columns.Contains(ps_FieldName) ? System.DBNull.Value : (object)a_FoundDataRow()[ps_FieldName];
        }

        /// <summary>Processes the t_ ick.
        /// Use timer to wait for searching
        /// </summary>
        ///
        private void f_TimerTick(object e, EventArgs m)
        {
            // A tick is dropped when a navigation key was pressed while the grid was shown
            // (ab_TextCHR38Pressed) or when there is no select command. The flag is cleared so the
            // next tick can search.
            if (ab_TextCHR38Pressed || string.IsNullOrEmpty(SQLSelectCommand))
            {
                ab_TextCHR38Pressed = false;
                a_ShowBoxTime().Stop();
                return;
            }

            // Stopping first makes the timer fire once per restart. a_FillFullWord then runs the
            // query on the UI thread that raised the tick.
            a_ShowBoxTime().Stop();
            a_FillFullWord();
        }

        /// <summary>
        /// Moves items in datagrid's selection.
        /// </summary>
        /// 
        private void a_GridProcessKey(int pi_ControlKey)
        {
            // Sends two messages, 0x0100 then 0x0101, to the grid's window handle, with the given
            // key code as the first parameter and zero as the second. The text box keeps focus
            // while the grid receives them.
            if (a_ChildGridControl() != null)
            {
                SendMessage(a_ChildGridControl().Handle, 0x0100, (System.IntPtr)pi_ControlKey, System.IntPtr.Zero);
                SendMessage(a_ChildGridControl().Handle, 0x0101, (System.IntPtr)pi_ControlKey, System.IntPtr.Zero);
            }
        }
    }
}
