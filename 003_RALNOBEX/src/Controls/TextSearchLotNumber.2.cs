/*
 * Looks up lot-number rows as the user types, lists them in a form-owned drop-down grid, and on
 * validation copies fields of the chosen row into the DataGridView row being edited. Enter reloads
 * the table's search settings and places the grid. Each text change restarts a 250 ms timer whose
 * tick calls Search_LoadLookup to build the lot table, auto-complete the text, bind the grid and
 * size it to the form. KeyDown moves the highlighted row, and Validating hides the grid, fills
 * TextDisplay and runs FindValueInList. Private flags shared by these handlers tell programmatic
 * text changes from typing and keep each lookup and write-back to one per edit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using NorvaVel;
using System.Linq;
using RALNOBEX.Controls.ChildGridControls;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;
namespace RALNOBEX.Controls
{
    [ToolboxBitmap(@"D:\devuser\ZALNODOR\RALNOBEX\BMPs\EZ32.ico")]
    public class TextSearchLotNumber : TextControl
    {
        #region Properties

        [Description("Output or Input")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Searched properties")]
        public bool IsOutput { get; set; } = true;

        [Description("Table name to search")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Searched properties")]
        public string TableName
        {
            get => EZ_TableName;
            set
            {
                if (EZ_TableName != value)
                {
                    EZ_TableName = value;
                    // When a connection is up, the field names and search limits for the new table
                    // are loaded at once. Otherwise they are loaded on the next Enter, which
                    // always calls Search_RefreshFromTable.
                    if (NorvaVel.NorvaVel.CheckConnected) { Search_RefreshFromTable(); }
                }
            }
        }

        [Description("First filter")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Searched properties")]
        [DefaultValue("")]
        public string FirstFilter
        {
            get => firstFilter;
            set
            {
                firstFilter = value;
            }
        }

        [Description("The object to show description")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Searched properties")]
        [DefaultValue((string)null)]
        public TextBoxBase TextDisplay
        {
            get => sm_TextDisplay;
            set
            {
                sm_TextDisplay = value;
            }
        }

        [Description("The field name to show description")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Searched properties")]
        [DefaultValue("")]
        public string FieldDisplay
        {
            get => sm_FieldDisplay;
            set
            {
                if (value == null) { value = string.Empty; }
                sm_FieldDisplay = value;
            }
        }

        [Description("Indicates if the value empty valid.")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Searched properties")]
        [DefaultValue(false)]
        public bool EmptyIsValid
        {
            get
            {
                // When set to false this always reads false. When set to true it still reads false
                // if FoundIsValid is true and the trimmed text is non-empty, so a typed value has
                // to match a row. It reads true only for blank text or when FoundIsValid is false.
                if (sm_emptyIsValid == false) { return sm_emptyIsValid; }
                if (FoundIsValid == true && !Text.Trim().Equals(string.Empty)) { return false; }
                return true;
            }
            set
            {
                sm_emptyIsValid = value;
            }
        }

        [Description("Indicates if the value found in the list is valid.")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Searched properties")]
        [DefaultValue(true)]
        public bool FoundIsValid
        {
            get => sm_foundIsValid;
            set
            {
                sm_foundIsValid = value;
            }
        }

        [Description("The field names to get data.")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [Category("Searched properties")]
        [DefaultValue("")]
        public string SourceFields
        {
            get => sm_sourceFields;
            set
            {
                sm_sourceFields = value;
            }
        }

        [Description("The field names to set data.")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [Category("Searched properties")]
        [DefaultValue("")]
        public string DestinationFields
        {
            get => sm_destinationFields;
            set
            {
                sm_destinationFields = value;
            }
        }


        [Description("Indicates if it is movable cell.")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Searched properties")]
        [DefaultValue(true)]
        public bool CheckMovable
        {
            // Read in Validating: when false and a matched value has just been written back, the
            // validation is cancelled and focus stays in the control.
            get => sm_bl_CheckMovable;
            set
            {
                sm_bl_CheckMovable = value;
            }
        }

        public object InvoicePosted { get; set; }

        public DateTime InvoiceDate { get; set; }

        public string MasterKey { get; set; }

        public string DetailKey { get; set; }

        public object InventoryCode { get; set; }

        /// <summary>
        /// Sent to MakeLotQtyTable and MakeStockLotQtyTable but not to MakeOutLotQtyTable.
        /// </summary>
        public object InventoryInputCode { get; set; } = DBNull.Value;

        /// <summary>
        /// Sent only to MakeStockLotQtyTable, which is used when LocalWorkArea is neither 0 nor 1.
        /// </summary>
        public object RackNumber { get; set; } = DBNull.Value;

        public object LocalItemCode { get; set; }

        /// <summary>
        /// Passed to each lot table builder. When it is null, Validating skips the match and
        /// write-back step entirely.
        /// </summary>
        public DataTable LocalDetailTable { get; set; } = null;

        /// <summary>
        /// Selects the lot table builder: 0 uses MakeLotQtyTable, 1 uses MakeOutLotQtyTable, and
        /// any other value uses MakeStockLotQtyTable.
        /// </summary>
        public int LocalWorkArea { get; set; } = 0;
        #endregion
        #region Privates
        /// <summary>
        /// Used by SendMessageToSearchBrowser to send paging keys to the drop-down grid as window
        /// messages.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Pixels added to the grid height beyond a whole number of rows, so the last row is not
        /// clipped by the border.
        /// </summary>
        private const int sm_i_extraHeight = 3;
        /// <summary>
        /// Lower limit on the grid height when it has to shrink to fit below the control and will
        /// scroll.
        /// </summary>
        private const int sm_i_minimumHeightWhenIsScroll = 60;

        private string EZ_TableName = string.Empty;
        private string firstFilter = string.Empty;
        private string sm_EZ_Key = string.Empty;
        private string sm_EZ_Code = string.Empty;
        private string sm_EZ_Name = string.Empty;
        private string sm_EZ_Extend = string.Empty;
        private bool sm_bl_CustomQuery = false;
        private bool sm_bl_SearchBrowser = false;
        private bool sm_bl_UseProgramID = false;
        /// <summary>
        /// Minimum caret position before typing starts a lookup. It is overwritten on each
        /// Search_RefreshFromTable, which defaults it to 0.
        /// </summary>
        private int sm_minChar = 1;
        private int sm_maxVisibleRow = 10;
        private System.Windows.Forms.Timer sm_tmrSearch;
        private DataTable sm_dt_find;
        private DataRow sm_dr_selected;
        private bool sm_hasChangeValue = false;
        /// <summary>
        /// Set by navigation keys in KeyDown so the timer tick caused by the text assignment there
        /// is swallowed and the list is not rebuilt.
        /// </summary>
        private bool m_stop = false;
        /// <summary>
        /// Set by ProcessCmdKey only for Escape, so losing focus through Escape skips every check
        /// in Validating.
        /// </summary>
        private bool sm_isSkipValidating;
        /// <summary>
        /// True once Search_LoadLookup has run for the current edit. TextChanged clears it, and
        /// Validating reloads only while it is false.
        /// </summary>
        private bool sm_b_isKeyPress = false;
        /// <summary>
        /// Starts true so text set before the first Enter does not start a search. It is also
        /// raised around programmatic text assignments.
        /// </summary>
        private bool m_isSkipTextChanged = true;
        /// <summary>
        /// Cleared by typing and set again by FindValueInList, so the write-back into the host grid
        /// happens at most once per edit.
        /// </summary>
        private bool m_enter = true;
        /// <summary>
        /// Set by Validating so that the next Enter inside a grid cell takes the plain path instead
        /// of starting a search.
        /// </summary>
        private bool m_hasKeyDown = false;
        private bool sm_b_currentRowIsValid = false;
        private TextBoxBase sm_TextDisplay = null;
        private string sm_FieldDisplay = string.Empty;
        private bool sm_emptyIsValid = true;
        private bool sm_foundIsValid = true;
        private string sm_sourceFields = "Item_ID";
        private string sm_destinationFields = "Item_ID";
        private bool sm_bl_CheckMovable = true;

        private bool m_isKeyEvent = false;

        private string FieldNameKey
        {
            get => sm_EZ_Key;
            set => sm_EZ_Key = value;
        }

        private string FieldNameText
        {
            get => sm_EZ_Code;
            set => sm_EZ_Code = value;
        }

        private string FieldNameDescription
        {
            get => sm_EZ_Name;
            set => sm_EZ_Name = value;
        }

        private string ExtendProperties
        {
            get => sm_EZ_Extend;
            set => sm_EZ_Extend = value;
        }

        private bool IsCustomQuery
        {
            get => sm_bl_CustomQuery;
            set => sm_bl_CustomQuery = value;
        }

        private bool IsSearchBrowser
        {
            get => sm_bl_SearchBrowser;
            set => sm_bl_SearchBrowser = value;
        }

        private int MinimumCharacterSearch
        {
            get => sm_minChar;
            set => sm_minChar = value;
        }

        private int MaximumVisibleRow
        {
            get => sm_maxVisibleRow;
            set => sm_maxVisibleRow = value;
        }

        private bool UseProgramID
        {
            get => sm_bl_UseProgramID;
            set => sm_bl_UseProgramID = value;
        }

        /// <summary>
        /// The drop-down grid belongs to the hosting form, which must be a FormControl. With any
        /// other form the as-cast gives null and access throws NullReferenceException.
        /// </summary>
        private GridControl GridSearchBrowser
        {
            get => (this.FindForm() as FormControl).GridSearchBrowser;
            set => (this.FindForm() as FormControl).GridSearchBrowser = value;
        }

        /// <summary>
        /// Created on first use with a 250 ms interval. Restarting it on every change means the
        /// lookup runs only after typing pauses. The setter ignores null or the same timer.
        /// </summary>
        private System.Windows.Forms.Timer TmrSearch
        {
            get
            {
                if (sm_tmrSearch == null)
                {
                    sm_tmrSearch = new System.Windows.Forms.Timer();
                    sm_tmrSearch.Interval = 250;
                    sm_tmrSearch.Stop();
                    sm_tmrSearch.Tick += new EventHandler(OnTmrSearchTick);
                }
                return sm_tmrSearch;
            }
            set
            {
                if (value != null && value != sm_tmrSearch) { sm_tmrSearch = value; }
            }
        }

        private DataRow CurrentRow
        {
            get
            {
                // Reading this has a side effect: blank text drops the selection. Otherwise the
                // grid's current bound row is re-read only when nothing is cached or a change is
                // pending, and only if the lookup table has rows. Doing so clears
                // sm_hasChangeValue, so callers must test that flag before reading CurrentRow.
                if (Text.Equals(string.Empty))
                {
                    sm_dr_selected = null;
                }
                else if (sm_dr_selected == null || sm_hasChangeValue)
                {
                    if (sm_dt_find != null && sm_dt_find.Rows.Count > 0)
                    {
                        sm_hasChangeValue = false;
                        sm_dr_selected = ((DataRowView)GridSearchBrowser.CurrentRow.DataBoundItem).Row;
                    }
                }
                return sm_dr_selected;
            }
            set => sm_dr_selected = value;
        }

        private bool CurrentRow_IsValid
        {
            get
            {
                // Valid only when the row has the text column and its value equals the control
                // text exactly. For example, a row value of "LOT01" does not match the text "LOT01
                // ".
                if (CurrentRow != null && CurrentRow.Table.Columns.Contains(FieldNameText)
                   && CurrentRow[FieldNameText].ToString().Equals(Text))
                {
                    sm_b_currentRowIsValid = true;
                }
                else
                { sm_b_currentRowIsValid = false; }
                return sm_b_currentRowIsValid;
            }
        }

        #endregion
        #region Constructor
        public TextSearchLotNumber()
        {
            // Upper casing is the default. Search_RefreshFromTable switches it to Normal when the
            // table's extend properties contain AutoCapital=False.
            CharacterCasing = CharacterCasing.Upper;
            Text = string.Empty;
            this.Validating += new CancelEventHandler(TextSearch_Validating);
            this.TextChanged += new EventHandler(TextSearch_TextChanged);
            this.KeyDown += new KeyEventHandler(TextSearch_KeyDown);
            this.Enter += new EventHandler(TextSearch_Enter);
            this.Leave += new EventHandler(TextSearch_Leave);

        }
        private void TextSearch_Leave(object sender, EventArgs e)
        {
            // Cancels any pending search and clears the stop flag, so the next Enter starts from a
            // clean state.
            m_stop = false;
            TmrSearch.Stop();
        }
        private void TextSearch_Validating(object sender, CancelEventArgs e)
        {

          
            // Read-only mode and Escape both bypass the lookup, display and write-back steps.
            if (ReadOnly || sm_isSkipValidating) { return; }

            if (TableName.Equals(string.Empty))
            {
                // No table means no lookup rules, so the entry is accepted as it is.
                return;
            }
            // A change typed before the timer fired is looked up now, so matching uses the current
            // text. This has to run before CurrentRow is read, because that getter clears
            // sm_hasChangeValue.
            if (sm_hasChangeValue && !sm_b_isKeyPress)
            {
                Search_LoadLookup(); //Kiểm tra nếu có sự thay đổi -> load lại lookup
            }

            TmrSearch.Stop();

            // Makes the text assignments below programmatic so they do not restart the timer. It
            // also records for the next Enter that validation has just happened.
            m_isSkipTextChanged = true;
            m_hasKeyDown = true;

            if (GridSearchBrowser.Visible)
            {
                // Unless the last key was Delete or Backspace, the highlighted grid row's text
                // replaces what was typed when focus leaves.
                if (!m_isKeyEvent)
                {
                    CurrencyManager _cm = (CurrencyManager)this.FindForm().BindingContext[GridSearchBrowser.DataSource, GridSearchBrowser.DataMember];
                    Text = ((DataRowView)_cm.Current).Row[FieldNameText].ToString();
                }
                GridSearchBrowser.Visible = false;
            }
            //Display field if it has been defined.--------------------------------------------------------
            if (!CurrentRow_IsValid)
            {
                if (TextDisplay != null) { TextDisplay.Text = string.Empty; }

            }
            else if (TextDisplay != null && !FieldDisplay.Equals(string.Empty))
            {
                // TextNumeric and TextControl displays receive the raw column value through Value.
                // Any other text box gets its string form.
                if (TextDisplay is TextNumeric) { (TextDisplay as TextNumeric).Value = CurrentRow[FieldDisplay]; }
                else if (TextDisplay is TextControl) { (TextDisplay as TextControl).Value = CurrentRow[FieldDisplay]; }
                else { TextDisplay.Text = CurrentRow[FieldDisplay].ToString(); }
            }

            //End Diplaying field.--------------------------------------------------------------------------
            if (LocalDetailTable != null)
            {
                // A successful write-back into the host grid, combined with CheckMovable being
                // false, cancels validation and keeps focus in the cell.
                if (FindValueInList())
                {
                    if (!CheckMovable) { e.Cancel = true; }
                }
                else if (!EmptyIsValid && IsOutput)
                {
                    // The editing control sits in a panel inside the DataGridView, so
                    // Parent.Parent reaches the grid whose cell is cleared together with the
                    // control.
                    if (this.Parent.Parent is DataGridView)
                    {
                        (this.Parent.Parent as DataGridView).CurrentCell.Value = DBNull.Value;

                    }
                    Value = DBNull.Value;

                }
            }
            // Selects the whole text, so the next keystroke replaces it.
            this.SelectionStart = 0;
            this.SelectionLength = Text.Length;
        }
 


        private void TextSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are handled here only while the drop-down grid is bound and shown. Otherwise
            // the text box behaves normally.
            if (GridSearchBrowser.DataSource == null || !GridSearchBrowser.Visible) { return; }
            m_isKeyEvent = false;
            // Assumes a navigation key. The default branch resets the flag, so ordinary typing
            // still reaches the timer.
            m_stop = true;
            CurrencyManager _cm = (CurrencyManager)this.FindForm().BindingContext[GridSearchBrowser.DataSource, GridSearchBrowser.DataMember];

            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Moving the CurrencyManager position moves the grid's highlighted row. The
                    // CurrencyManager keeps the position within the list.
                    _cm.Position += 1;
                    break;
                case Keys.Up:
                    _cm.Position -= 1;
                    break;
                case Keys.Next:
                    // Page Down and Page Up are forwarded to the grid, so it scrolls by its own
                    // page size.
                    SendMessageToSearchBrowser(34);
                    break;
                case Keys.Prior:
                    SendMessageToSearchBrowser(33);
                    break;
                case Keys.Delete:
                case Keys.Back:
                    // Delete and Backspace are marked so the highlighted row's text does not
                    // overwrite the edit here, in Validating or in the auto-complete step.
                    m_isKeyEvent = true;
                    break;

                default:
                    m_stop = false;
                    return;
            }
            if (!m_isKeyEvent)
            {
                // This assignment raises TextChanged and restarts the timer. m_stop, set above,
                // makes the next tick stop instead of rebuilding the list.
                Text = ((DataRowView)_cm.Current).Row[FieldNameText].ToString();
                this.SelectionStart = Text.Trim().Length + 1;
                if (!CurrentRow_IsValid)
                {
                    if (TextDisplay != null) { TextDisplay.Text = string.Empty; }
                }
                else if (TextDisplay != null && !FieldDisplay.Equals(string.Empty) && CurrentRow != null)
                {
                    TextDisplay.Text = CurrentRow[FieldDisplay].ToString();
                }

                // Stops the text box from also acting on the arrow or paging key.
                e.Handled = true;
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Every command key resets the flag, so only an Escape that is immediately followed by
            // focus loss skips validation.
            sm_isSkipValidating = false;
            if (keyData == Keys.Escape) { sm_isSkipValidating = true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void TextSearch_TextChanged(object sender, EventArgs e)
        {
            // Ignores programmatic changes, read-only or disabled states, and a hidden form.
            // Stopping and then starting the timer restarts its full 250 ms interval.
            if (m_isSkipTextChanged || this.ReadOnly || !this.Enabled || !this.FindForm().Visible) { return; }
            m_enter = false;
            sm_hasChangeValue = true;
            sm_b_isKeyPress = false;
            TmrSearch.Stop();
            TmrSearch.Start();
        }

        private void TextSearch_Enter(object sender, EventArgs e)
        {
            // A standalone box, or re-entry right after validation, only resets state. The first
            // entry into a grid cell treats the existing value as changed and starts the timer, so
            // the list opens for it.
            if (!(this.Parent.Parent is DataGridView) || m_hasKeyDown)
            {
                m_hasKeyDown = false;
                m_stop = false;
                m_enter = true;
                sm_hasChangeValue = false;
                m_isSkipTextChanged = false;
            }
            else
            {
                m_stop = false;
                m_isSkipTextChanged = false;
                m_enter = false;
                sm_hasChangeValue = true;
                sm_b_isKeyPress = false;
                TmrSearch.Stop();
                TmrSearch.Start();
            }
            // Places the grid just below the control in form client coordinates. Search_LoadLookup
            // may move it again once the row count is known.
            int smChangeYPosition = this.Location.Y + this.Height + GetYPostionCorrection();
            int smChangeXPosition = GetXPostionCorrection();
            GridSearchBrowser.Location = new Point(smChangeXPosition, smChangeYPosition);
            GridSearchBrowser.ColumnHeadersVisible = false;
            // Reloaded on every entry, so changes to the table's search settings take effect
            // without recreating the control.
            Search_RefreshFromTable();
        }




        #endregion
        #region Methods

        /// <summary>
        /// Converts the control's Y into form coordinates by adding the Top of each known container
        /// up to the form. A DataGridView adds 4 more, and any other container type ends the walk.
        /// The control's own Y is left to the caller. Example: a control in a Panel at Top 50
        /// inside a GroupBox at Top 20 returns 70.
        /// </summary>
        private int GetYPostionCorrection()
        {
            int i_YPostionCorrection = 0;
            Control m_p = this.Parent;
            Form f_p = this.FindForm();

            while ((m_p as Form) != f_p)
            {
                if (m_p is UserControl)
                {
                    i_YPostionCorrection += (m_p as UserControl).Top;
                    m_p = (m_p as UserControl).Parent;
                }
                else if (m_p is Panel)
                {
                    i_YPostionCorrection += (m_p as Panel).Top;
                    m_p = (m_p as Panel).Parent;
                }
                else if (m_p is SplitterPanel)
                {
                    i_YPostionCorrection += (m_p as SplitterPanel).Top;
                    m_p = (m_p as SplitterPanel).Parent;
                }
                else if (m_p is SplitContainer)
                {
                    i_YPostionCorrection += (m_p as SplitContainer).Top;
                    m_p = (m_p as SplitContainer).Parent;
                }
                else if (m_p is DataGridView)
                {
                    i_YPostionCorrection += (m_p as DataGridView).Top + 4;
                    m_p = (m_p as DataGridView).Parent;
                }
                else if (m_p is TabCtrl)
                {
                    i_YPostionCorrection += (m_p as TabCtrl).Top;
                    m_p = (m_p as TabCtrl).Parent;
                }
                else if (m_p is GroupBox)
                {
                    i_YPostionCorrection += (m_p as GroupBox).Top;
                    m_p = (m_p as GroupBox).Parent;
                }
                else break;
            }
            return i_YPostionCorrection;
        }

        /// <summary>
        /// Same walk as GetYPostionCorrection, but this one starts from the control's own X and
        /// subtracts 3 for a DataGridView. Example: X 5 in a Panel at Left 100 returns 105.
        /// </summary>
        private int GetXPostionCorrection()
        {
            int i_XPostionCorrection = this.Location.X;
            Control m_p = this.Parent;
            Form f_p = this.FindForm();

            while ((m_p as Form) != f_p)
            {
                if (m_p is UserControl)
                {
                    i_XPostionCorrection += (m_p as UserControl).Left;
                    m_p = (m_p as UserControl).Parent;
                }
                else if (m_p is Panel)
                {
                    i_XPostionCorrection += (m_p as Panel).Left;
                    m_p = (m_p as Panel).Parent;
                }
                else if (m_p is SplitterPanel)
                {
                    i_XPostionCorrection += (m_p as SplitterPanel).Left;
                    m_p = (m_p as SplitterPanel).Parent;
                }
                else if (m_p is SplitContainer)
                {
                    i_XPostionCorrection += (m_p as SplitContainer).Left;
                    m_p = (m_p as SplitContainer).Parent;
                }
                else if (m_p is DataGridView)
                {
                    i_XPostionCorrection += (m_p as DataGridView).Left - 3;
                    m_p = (m_p as DataGridView).Parent;
                }
                else if (m_p is TabCtrl)
                {
                    i_XPostionCorrection += (m_p as TabCtrl).Left;
                    m_p = (m_p as TabCtrl).Parent;
                }
                else if (m_p is GroupBox)
                {
                    i_XPostionCorrection += (m_p as GroupBox).Left;
                    m_p = (m_p as GroupBox).Parent;
                }
                else break;
            }
            return i_XPostionCorrection;
        }

        private void Search_RefreshFromTable()
        {
            if (TableName.Equals(string.Empty)) { return; }
            string sm_EZ_Key = string.Empty;
            string sm_EZ_Code = string.Empty;
            string sm_EZ_Name = string.Empty;
            string sm_EZ_Extend = string.Empty;
            bool sm_bl_CustomQuery = false;
            bool sm_bl_SearchBrowser = false;
            int sm_minChar = 0;
            int sm_maxVisibleRow = 10;
            bool sm_bl_UseProgramID = false;
            // The values are read into locals and then copied to the fields, so the fields change
            // only after the call returns. The local defaults, such as minChar 0, apply when the
            // call leaves a value unchanged.
            NorvaVel.NorvaVel.Parameter_Search_Select(TableName, ref sm_EZ_Key, ref sm_EZ_Code, ref sm_EZ_Name, ref sm_EZ_Extend,
                                        ref sm_bl_CustomQuery, ref sm_bl_SearchBrowser, ref sm_minChar, ref sm_maxVisibleRow, ref sm_bl_UseProgramID);
            this.sm_EZ_Key = sm_EZ_Key;
            this.sm_EZ_Code = sm_EZ_Code;
            this.sm_EZ_Name = sm_EZ_Name;
            this.sm_EZ_Extend = sm_EZ_Extend;
            this.sm_bl_CustomQuery = sm_bl_CustomQuery;
            this.sm_bl_SearchBrowser = sm_bl_SearchBrowser;
            this.sm_minChar = sm_minChar;
            this.sm_maxVisibleRow = sm_maxVisibleRow;
            this.sm_bl_UseProgramID = sm_bl_UseProgramID;
            // Only switches to Normal casing. This method never restores Upper.
            if (sm_EZ_Extend.Contains("AutoCapital=False"))
            {
                CharacterCasing = CharacterCasing.Normal;
            }
        }
           
        #region ----- Making Lot Number Table -----
        private void Search_LoadLookup()
        {
            //Kiểm tra rỗng của Text, FieldNameText, Lượng chữ nhập tối thiểu.
            //Nếu kiểm tra OK:
            //-----------------------------------------------------------------
            if (Text.Equals(string.Empty) || FieldNameText.Equals(string.Empty) || (this.SelectionStart < MinimumCharacterSearch && !(Parent.Parent is DataGridView)) || m_isSkipTextChanged) { return; }

            // Marks the lookup as done for this edit, so Validating does not repeat it.
            sm_b_isKeyPress = true;
            // The caret is saved because assigning Value below moves it.
            int smLocalSelectionStart = SelectionStart;

            // The hosting form must be a FormEditor. All three builders take the current text and
            // LocalDetailTable.
            if (LocalWorkArea == 0)
            {
                sm_dt_find = ((FormEditor)FindForm()).EZInvoiceParameters.MakeLotQtyTable(IsOutput, MaximumVisibleRow, InvoicePosted, MasterKey, DetailKey, InvoiceDate,InventoryCode, LocalItemCode, InventoryInputCode, Text, LocalDetailTable);           
            }
            else if (LocalWorkArea == 1)
            {
                sm_dt_find = ((FormEditor) FindForm()).EZInvoiceParameters.MakeOutLotQtyTable(IsOutput, MaximumVisibleRow, InvoicePosted, MasterKey, DetailKey,  InvoiceDate,
                                                                                                       InventoryCode, LocalItemCode, Text, LocalDetailTable);
            }
            else
            {
                sm_dt_find = ((FormEditor)FindForm()).EZInvoiceParameters.MakeStockLotQtyTable(IsOutput, MaximumVisibleRow, InvoicePosted, MasterKey, DetailKey, InvoiceDate,
                                                                                                        InventoryCode, RackNumber,LocalItemCode, InventoryInputCode, Text, LocalDetailTable);
            }


            //Trỏ Selection trở về sau khi thay đổi Text. Do ngay sau khi thực hiện thì bị thay đổi text 2 lần làm texbox mất dấu nháy
            if (sm_dt_find == null || sm_dt_find.Rows.Count == 0)
            { GridSearchBrowser.Visible = false; return; }
            // Auto-completes with the first row unless the last key was Delete or Backspace,
            // AutoCapital=False is set, or browser mode is on. Example: with "LO" typed, the caret
            // at 2 and a first row of "LOT01", the text becomes "LOT01" with "T01" selected, so
            // further typing replaces the suggestion.
            if (!m_isKeyEvent && !ExtendProperties.Contains("AutoCapital=False") && !IsSearchBrowser)
            {
                m_isSkipTextChanged = true;
                Value = sm_dt_find.Rows[0][FieldNameText];
                SelectionStart = smLocalSelectionStart;
                SelectionLength = Text.Length > smLocalSelectionStart ? Text.Length - smLocalSelectionStart : 0;
                m_isSkipTextChanged = false;
            }            
                // Columns are rebuilt from the table schema on every lookup, because each builder
                // may return different columns.
                GridSearchBrowser.AutoGenerateColumns = false;
                GridSearchBrowser.Columns.Clear();
            
            GridSearchBrowser.DataSource = new BindingSource(sm_dt_find, sm_dt_find.TableName);
            GridSearchBrowser.BringToFront();
            for (int i = 0; i < sm_dt_find.Columns.Count; i++)
            {
                // Decimal columns get a numeric column with quantity formatting, DateTime columns
                // a text column, bool columns a check box, and every other type a plain text
                // column.
                if (sm_dt_find.Columns[i].DataType == typeof(decimal))
                {
                    NumericColumn numericColumn = new NumericColumn();
                    numericColumn.DataPropertyName = sm_dt_find.Columns[i].ColumnName;
                    numericColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
                    GridSearchBrowser.Columns.Add(numericColumn);
                    continue;
                }
                if (sm_dt_find.Columns[i].DataType == typeof(DateTime))
                {
                    DataGridViewTextBoxColumn columnDateTime = new DataGridViewTextBoxColumn();
                    columnDateTime.DataPropertyName = sm_dt_find.Columns[i].ColumnName;
                    GridSearchBrowser.Columns.Add(columnDateTime);
                    continue;
                }
                if (sm_dt_find.Columns[i].DataType == typeof(bool))
                {
                    DataGridViewCheckBoxColumn columnboolean = new DataGridViewCheckBoxColumn();
                    columnboolean.DataPropertyName = sm_dt_find.Columns[i].ColumnName;
                    GridSearchBrowser.Columns.Add(columnboolean);
                    continue;
                }
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = sm_dt_find.Columns[i].ColumnName;
                GridSearchBrowser.Columns.Add(column);
            }
            if (!GridSearchBrowser.Visible)
            {
                GridSearchBrowser.Visible = true;
            }
            GridSearchBrowser.AutoSize = false;
            GridSearchBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The last mode wins, so columns size to their contents before their widths are summed
            // below.
            GridSearchBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            int smChangeYPosition, smChangeYPositionTemp, smChangeXPosition, smGridWithTemp,
                smBorderYCorrection, i_extraHeightEndEdge, smMaximumVisibleRow, smMaximumRowHeight, iDivideEndEdge;
            // smChangeYPosition is the control's top in form coordinates and measures the room
            // above. smChangeYPositionTemp is its bottom and is the default top of the grid.
            smChangeYPosition = Location.Y + GetYPostionCorrection();
            smChangeYPositionTemp = this.Location.Y + this.Height + GetYPostionCorrection();
            smChangeXPosition = GetXPostionCorrection();
            smGridWithTemp = 0;
            smBorderYCorrection = 0;
            // Adds an 8-pixel margin when the control edits a DataGridView cell.
            i_extraHeightEndEdge = (this.Parent != null && this.Parent.Parent != null && this.Parent.Parent is DataGridView) ? 8 : 0;
            // A limit of 0 means 20 rows, and the count is capped at the rows found. Example: a
            // limit of 10, 4 rows and a row height of 22 give 4*22+3 = 91 pixels.
            smMaximumVisibleRow = (MaximumVisibleRow == 0 ? 20 : MaximumVisibleRow);
            smMaximumVisibleRow = smMaximumVisibleRow > sm_dt_find.Rows.Count ? sm_dt_find.Rows.Count : smMaximumVisibleRow;
            smMaximumRowHeight = smMaximumVisibleRow * GridSearchBrowser.RowTemplate.Height + sm_i_extraHeight;

            foreach (DataGridViewColumn col in GridSearchBrowser.Columns)
            {
                smGridWithTemp += col.Width;
            }

            // A grid wider than the form is clipped to the form width at X 0. Otherwise it is
            // shifted left just enough to end at the form's right edge.
            if (smGridWithTemp > FindForm().ClientSize.Width)
            {
                smGridWithTemp = FindForm().ClientSize.Width;
                smChangeXPosition = 0;
            }
            else if (FindForm().ClientSize.Width - smChangeXPosition < smGridWithTemp)
            {
                smChangeXPosition = FindForm().ClientSize.Width - smGridWithTemp;
            }

            // If the grid does not fit below and there is more room above, it opens above the
            // control, and is cut to the space above with its top at 0 if even that is too small.
            // Otherwise it stays below and shrinks to the remaining space, at least 60 pixels,
            // rounded down to whole rows.
            if (smMaximumRowHeight > FindForm().ClientSize.Height - smChangeYPositionTemp)
            {
                if (smChangeYPosition > FindForm().ClientSize.Height - smChangeYPositionTemp)
                {
                    if (smMaximumRowHeight > smChangeYPosition)
                    {
                        smChangeYPositionTemp = 0;
                        smMaximumRowHeight = smChangeYPosition - i_extraHeightEndEdge;
                        // iDivideEndEdge is the pixels left over after whole rows. Less the extra
                        // height, this becomes the border correction applied below.
                        iDivideEndEdge = smMaximumRowHeight - (smMaximumRowHeight / GridSearchBrowser.RowTemplate.Height) * GridSearchBrowser.RowTemplate.Height;
                        smBorderYCorrection = iDivideEndEdge - sm_i_extraHeight;
                        smMaximumRowHeight = (smMaximumRowHeight / GridSearchBrowser.RowTemplate.Height) * GridSearchBrowser.RowTemplate.Height + sm_i_extraHeight;
                    }
                    else
                    {
                        smChangeYPositionTemp = smChangeYPosition - smMaximumRowHeight - i_extraHeightEndEdge;
                        iDivideEndEdge = smMaximumRowHeight - (smMaximumRowHeight / GridSearchBrowser.RowTemplate.Height) * GridSearchBrowser.RowTemplate.Height;
                        smBorderYCorrection = iDivideEndEdge - sm_i_extraHeight;
                        smMaximumRowHeight = (smMaximumRowHeight / GridSearchBrowser.RowTemplate.Height) * GridSearchBrowser.RowTemplate.Height + sm_i_extraHeight;
                    }
                }
                else
                {
                    smMaximumRowHeight = FindForm().ClientSize.Height - smChangeYPositionTemp - sm_i_extraHeight;
                    smMaximumRowHeight = smMaximumRowHeight < sm_i_minimumHeightWhenIsScroll ? sm_i_minimumHeightWhenIsScroll : smMaximumRowHeight;
                    // Example: client height 400, grid top 300 and row height 22 give 400-300-3 =
                    // 97, then 97/22 = 4 rows, so 88+3 = 91.
                    smMaximumRowHeight = (smMaximumRowHeight / GridSearchBrowser.RowTemplate.Height) * GridSearchBrowser.RowTemplate.Height + sm_i_extraHeight;
                }
            }

            // A positive leftover moves a grid placed above the control down by that amount. A
            // grid placed below is made shorter by it instead.
            if (smBorderYCorrection > 0)
            {
                if (smChangeYPositionTemp < smChangeYPosition)
                {
                    smChangeYPositionTemp += smBorderYCorrection;
                }
                else
                {
                    smMaximumRowHeight -= smBorderYCorrection;
                }
            }
            // The scrollbar width is added only when not all rows fit in the chosen height.
            if (smMaximumRowHeight < sm_dt_find.Rows.Count * GridSearchBrowser.RowTemplate.Height)
            {
                smGridWithTemp += GridSearchBrowser.DataGridViewScrollWidth;      
            }
            GridSearchBrowser.Height = smMaximumRowHeight;
            GridSearchBrowser.Width = smGridWithTemp;
            GridSearchBrowser.Location = new Point(smChangeXPosition, smChangeYPositionTemp);
        }
        #endregion

        private bool FindValueInList()
        {
            // Runs only for a control editing a DataGridView cell, once per edit, when the text
            // matches the selected row and a blank value is not allowed. It then writes the text
            // into the cell.
            if (!EmptyIsValid && CurrentRow_IsValid && !m_enter && !Text.Equals(string.Empty)&& Parent is Panel&&Parent.Parent is DataGridView)
            {
                
                m_enter = true;
                (Parent.Parent as DataGridView).CurrentCell.Value = Text;
                if (!SourceFields.Equals(string.Empty) || !DestinationFields.Equals(string.Empty))
                {
                    // The appended ";" lets the last name be parsed. Names pair by position, and
                    // the loop stops when either list runs out. Example: "Item_ID;Lot" with
                    // "ItemId;LotNo" copies Item_ID to ItemId and Lot to LotNo.
                    string src_f = SourceFields + ";";
                    string dest_f = DestinationFields + ";";
                    string src = string.Empty;
                    string dest = string.Empty;
                    DataRow dr_current = ((Parent.Parent as DataGridView).CurrentRow.DataBoundItem as DataRowView).Row;
                    while (src_f.Contains(";") && dest_f.Contains(";"))
                    {
                        src = src_f.Substring(0, src_f.IndexOf(";"));
                        src_f = src_f.IndexOf(";") + 1 < src_f.Length ?
                                   src_f.Substring(src_f.IndexOf(";") + 1, src_f.Length - src_f.IndexOf(";") - 1)
                                 : string.Empty;

                        dest = dest_f.Substring(0, dest_f.IndexOf(";"));
                        dest_f = dest_f.IndexOf(";") + 1 < dest_f.Length ?
                                   dest_f.Substring(dest_f.IndexOf(";") + 1, dest_f.Length - dest_f.IndexOf(";") - 1)
                                 : string.Empty;
                        src = src.Trim();
                        dest = dest.Trim();

                        object retval = GetFieldData(src);
                        // GetFieldData returns DBNull, not null, for a source column the lookup
                        // row lacks, so such a destination is set to DBNull. Destination names
                        // missing from the grid row are skipped.
                        if (retval != null && dr_current.Table.Columns.Contains(dest))
                        {
                            dr_current[dest] = retval;
                        }
                    }
                    // Commits the copied values to the grid's bound row.
                    dr_current.EndEdit();
                }
                return true;
            }
            return false;
        }
        public object GetFieldData(string ps_FieldName)
        {

            // Reading CurrentRow may refresh the selection from the grid first. DBNull is returned
            // when there is no row or no such column.
            if (CurrentRow == null || !CurrentRow.Table.Columns.Contains(ps_FieldName))
            {
                return DBNull.Value;
            }
            return CurrentRow[ps_FieldName];
        }
        private void OnTmrSearchTick(object sender, EventArgs e)
        {
           
            // A pending stop from a navigation key is consumed here, so only the tick it caused is
            // cancelled.
            if (m_stop || string.IsNullOrEmpty(TableName) )
            {
                m_stop = false;
                TmrSearch.Stop();
                return;
            }
            TmrSearch.Stop();
            Search_LoadLookup();
        }

        private void SendMessageToSearchBrowser(int LocalEventCode)
        {
            if (GridSearchBrowser != null)
            {
                // Sends a key-down and then a key-up message with the same key code, so the grid
                // handles it like a real key press.
                SendMessage(GridSearchBrowser.Handle, 0x0100, (IntPtr)LocalEventCode, IntPtr.Zero);
                SendMessage(GridSearchBrowser.Handle, 0x0101, (IntPtr)LocalEventCode, IntPtr.Zero);
            }
        }

        #endregion
    }

}
