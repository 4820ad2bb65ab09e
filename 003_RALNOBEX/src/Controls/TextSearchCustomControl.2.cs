/*
 * A text box that queries a database as the user types and shows the matches in a grid owned by
 * the host form. Each user edit restarts a 250 ms timer, and the tick runs
 * GetDataSourceTextSearch. That method builds a WHERE clause from the text and the filter
 * properties, fills and sizes the shared grid, and may autocomplete the text from the first row.
 * KeyDown moves the grid's current row and copies its FieldName value into the text. Validating
 * closes the grid, fills the dynamic display boxes from the chosen row and, inside a DataGridView
 * cell, copies source fields into the grid's current row. The private flags pass state between
 * these handlers; m_IsTyping stops text set by code from starting another search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
  /// <summary>
  /// Derives from TextControl, so Value, Text and CharacterCasing come from that base. The search
  /// grid is borrowed from the host form, so FindForm must return a FormControl whenever the grid
  /// is used.
  /// </summary>
  [ToolboxBitmap("D:\\OBDETO\\ZALNODOR\\EZAPP\\BMPs\\EZ32.ico")]
  public class TextSearchCustomControl : TextControl
  {
    #region

		//---------------------------declare timer variable.
		private Timer m_Timer;

    //-----------------------declare the variable to check the key down event.
    private bool m_IsKeyDown = false;

    //-----------------------declare the variable to check the key up event.
    private bool m_IsKeyUp = false;

    //-----------------------declare the variable to check the text box being reloading.
    private bool m_IsReloading = true;

    //-----------------------declare the variable to check the text box changes..
    private bool m_IsTyping = true;

    //-----------------------declare the variable to check the search data has been loaded.
    private bool m_GridHasFocus = false;

    //-----------------------declare the variable to check the search grid being navigated by keyboard.
    private bool m_IsNavigating = false;

    //---------------------declare the variable to check the ESC key.
    private bool m_IsEsc = false;

    //------------------------declare the variable to set character casing: UPPER or NORMAL, LOWER.
    private CharacterCasing m_TextCharacterCasing = CharacterCasing.Normal;

    //--------------------------declare the variable to check the text matches the selected row.
    private bool m_CharacterCasing = false;

    /// <summary>
    /// Win32 SendMessage, used only by VM_KeyUP to pass page keys on to the search grid's window.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

    #endregion

    /// <summary>
    /// Hooks the handlers that run the search cycle: Enter prepares flags and the grid position,
    /// TextChanged starts the timer, KeyDown navigates, and Validating commits the choice.
    /// </summary>
    public TextSearchCustomControl()
    {
      Text = string.Empty;
      Enter += new EventHandler(TextSearchControl_Enter);
      TextChanged += new EventHandler(TextSearchControl_TextChanged);
      KeyDown += new KeyEventHandler(TextSearchControl_KeyDown);
      Validating += new CancelEventHandler(TextSearchControl_Validating);
      Leave += new EventHandler(TextSearchControl_Leave);
    }

    /// <summary>
    /// Stops the timer so a search queued by the last keystroke cannot fire after focus has left.
    /// It also clears m_IsNavigating so the next tick is not skipped.
    /// </summary>
    private void TextSearchControl_Leave(object sender, EventArgs e)
    {
      m_IsNavigating = false;
      TM_Timer.Stop();
    }

    /// <summary>
    /// Runs only after the user has edited since Enter (m_IsKeyDown). Escape and ReadOnly skip it,
    /// so leaving with Escape keeps the typed text without matching it.
    /// </summary>
    private void TextSearchControl_Validating(object sender, CancelEventArgs e)
    {
      //---------------------if ReadOnly, not validating.
      if (ReadOnly || m_IsEsc || !m_IsKeyDown) return;

      //-----------------------if SQLSelectCommand is empty, cancel validating.
      if (SQLSelectCommand.Equals(string.Empty))
      {
        // With no SQL command there is nothing to match against, so cancelling keeps focus in the
        // box.
        e.Cancel = true;
        return;
      }

      //--------------------if the parent is DataGridView, not keyup happens, so need to select data from datatable.
      if (m_IsKeyDown && !m_GridHasFocus) GetDataSourceTextSearch();

      // Stopping the timer first keeps a queued tick from reopening the grid after it is hidden
      // below. Setting m_IsTyping means any Text assignment from here on skips the TextChanged
      // search.
      TM_Timer.Stop();
      m_IsTyping = true;

      //--------------------search data is showing, close it.
      if (SearchGridView.Visible)
      {
        //--------------------the cell editing changed its value by keyboard.
        if (!m_IsKeyUp)
        {
          // m_IsKeyUp false means the last key moved through the grid. The text then takes
          // FieldName from the row at the form CurrencyManager's position, which is the position
          // KeyDown moved.
          CurrencyManager cm = (CurrencyManager)FindForm().BindingContext[SearchGridView.DataSource, SearchGridView.DataMember];
          Text = ((DataRowView)(cm.Current)).Row[FieldName].ToString();
        }

        // Hiding the shared grid here closes the list; its data stays bound until the next
        // TextChanged clears it.
        SearchGridView.Visible = false;
      }

      // -------------------contain correct query data in the list.
      if (!CheckTextSearch())
      {
        // ---------------------if dynamic source fields are existed.
        if (TextDisplays != null && TextDisplays.Count != 0)
        {
          // The text does not equal the selected row's value, so every dynamic display box is
          // blanked rather than left showing a stale description.
          foreach (PublicClass.DynamicFieldDisplaysClass objectClass in TextDisplays)
          {
            //--------------------if dynamic text box is existed.
            if (objectClass.DynamicTextbox != null)
            {
              objectClass.DynamicTextbox.Text = string.Empty;
            }
          }
        }
      }
      else
      {
        //------------------contain correct data in the list.
        //------------------have dynamic source fields.
        if (TextDisplays != null && TextDisplays.Count != 0 && CurrentDataRow != null)
        {
          // The text matches the selected row, so each display box gets its mapped column from
          // that row.
          foreach (PublicClass.DynamicFieldDisplaysClass objectClass in TextDisplays)
          {
            //----------------have dynamic text box.
            if (objectClass.DynamicTextbox != null)
            {
              // TextNumeric is tested before TextControl, so it always goes through its own Value
              // setter. Other TextControls also get the raw object, and plain controls get its
              // string form.
              if (objectClass.DynamicTextbox is TextNumeric)
              {
                ((TextNumeric)objectClass.DynamicTextbox).Value = CurrentDataRow[objectClass.DynamicFieldName];
              }
              else
              {
                if (objectClass.DynamicTextbox is TextControl)
                {
                  ((TextControl)objectClass.DynamicTextbox).Value = CurrentDataRow[objectClass.DynamicFieldName];
                }
                else
                {
                  objectClass.DynamicTextbox.Text = CurrentDataRow[objectClass.DynamicFieldName].ToString();
                }
              }
            }
          }
        }
      }

      // Runs after the display boxes are filled. It only acts when this box edits a DataGridView
      // cell.
      SetDataForSourceDestinationFields();

      // CheckMovable false holds focus here whatever the match result was.
      if (!CheckMovable)
      {
        e.Cancel = true;
      }

      // Selecting the whole text lets the next keystroke replace the value.
      SelectionStart = 0;
      SelectionLength = Text.Length;
    }

    /// <summary>
    /// Acts only while the grid is shown with bound data. Before the first search, and after
    /// TextChanged clears the DataSource, every key passes through untouched.
    /// </summary>
    private void TextSearchControl_KeyDown(object sender, KeyEventArgs e)
    {
      if (SearchGridView.DataSource == null || !SearchGridView.Visible) return;

      // Assumes a navigation key. m_IsNavigating makes a pending timer tick skip its search, and
      // the default case resets it for ordinary keys.
      m_IsNavigating = true;
      m_IsKeyUp = false;
      m_IsTyping = false;

      // This is the same CurrencyManager the grid's BindingSource uses, so changing Position moves
      // the grid's current row.
      CurrencyManager cm = (CurrencyManager)FindForm().BindingContext[SearchGridView.DataSource, SearchGridView.DataMember];

      switch (e.KeyCode)
      {
        // Backspace counts as an edit. m_IsKeyUp stops the row value from overwriting the text,
        // and the TextChanged search runs as normal.
        case Keys.Back:
          m_IsKeyUp = true;
          m_IsNavigating = false;
          break;
        // PageDown and PageUp are sent to the grid window so it pages through its own rows.
        case Keys.Next:
          VM_KeyUP(34);
          break;
        case Keys.Prior:
          VM_KeyUP(33);
          break;
        // The CurrencyManager clamps Position to the row range. For example, Down on the last row
        // and Up on row 0 both leave the position where it was.
        case Keys.Down:
          cm.Position = cm.Position + 1;
          break;
        case Keys.Up:
          cm.Position = cm.Position - 1;
          break;
        // Delete is an edit like Backspace but leaves m_IsNavigating true. The next tick then
        // clears the flag and skips that one search.
        case Keys.Delete:
          m_IsKeyUp = true;
          break;
        // Any other key is ordinary typing. Clearing m_IsNavigating lets the timer search started
        // by TextChanged run.
        default:
          m_IsNavigating = false;
          return;
      }

      // Only navigation keys get here with m_IsKeyUp false. They load the current row's value into
      // the text, like a preview.
      if (!m_IsKeyUp)
      {
        // m_IsTyping is set before Text changes so this assignment does not restart the search
        // timer.
        m_IsTyping = true;
        Text = ((DataRowView)(cm.Current)).Row[FieldName].ToString();
        // Puts the caret one past the trimmed text. For "ABC  " (length 5) the caret goes to 4,
        // and the TextBox clamps any value beyond the length.
        SelectionStart = Text.Trim().Length + 1;

        // Same display update as in Validating, except that every box here gets the string form of
        // the value.
        if (!CheckTextSearch())
        {
          if (TextDisplays != null && TextDisplays.Count != 0)
          {
            foreach (PublicClass.DynamicFieldDisplaysClass objectClass in TextDisplays)
            {
              if (objectClass.DynamicTextbox != null)
              {
                objectClass.DynamicTextbox.Text = string.Empty;
              }
            }
          }
        }
        else
        {
          if (TextDisplays != null && TextDisplays.Count != 0 && CurrentDataRow != null)
          {
            foreach (PublicClass.DynamicFieldDisplaysClass objectClass in TextDisplays)
            {
              if (objectClass.DynamicTextbox != null)
              {
                objectClass.DynamicTextbox.Text = CurrentDataRow[objectClass.DynamicFieldName].ToString();
              }
            }
          }
        }

        // Marking the key handled stops the arrow keys from also moving the caret in the box.
        e.Handled = true;
      }
    }

    //---------------------------set an catch for checking ESC key event.
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Reset on every command key, so m_IsEsc only reflects the most recent one when Validating
      // reads it.
      m_IsEsc = false;
      if (keyData == Keys.Escape)
      {
        m_IsEsc = true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }

    private void TextSearchControl_TextChanged(object sender, EventArgs e)
    {
      // Ignores text set by code (m_IsTyping), read-only or disabled boxes, and changes made while
      // the form is still hidden, such as during data binding at load.
      if (m_IsTyping || ReadOnly || !Enabled || !FindForm().Visible) return;

      // Unbinding the grid makes KeyDown ignore navigation until fresh results arrive.
      SearchGridView.DataSource = null;

      // m_IsReloading false lets SetDataForSourceDestinationFields write the cell once more.
      // m_IsKeyDown marks a user edit for Validating and CurrentDataRow. m_GridHasFocus false lets
      // Validating run the search itself.
      m_IsReloading = false;
      m_IsKeyDown = true;
      m_GridHasFocus = false;
      // Stop then Start restarts the 250 ms interval, so only a pause in typing queries. For
      // example, keys at 0, 100 and 200 ms give one search at about 450 ms.
      TM_Timer.Stop();
      TM_Timer.Start();
    }

    /// <summary>
    /// Prepares flags and the grid position each time the box gets focus.
    /// </summary>
    private void TextSearchControl_Enter(object sender, EventArgs e)
    {
      // ------------------if the parent is DataGridView, this is on Invoke, so need to select from database.
      if (!(Parent.Parent is DataGridView))
      {
        // A standalone box waits for typing. m_IsTyping false makes sure the first keystroke's
        // TextChanged is handled.
        m_IsNavigating = false;
        m_IsReloading = true;
        m_IsKeyDown = false;
        m_IsTyping = false;
      }
      else
      {
        // As a DataGridView cell editor (a Panel inside the grid, hence Parent.Parent), editing
        // starts with a search on the cell's existing text once the timer fires.
        m_IsNavigating = false;
        m_IsTyping = false;
        m_IsReloading = false;
        m_IsKeyDown = true;
        m_GridHasFocus = false;
        TM_Timer.Stop();
        TM_Timer.Start();
      }

      // Places the grid just below the box in form coordinates. GetVertPos and GetHorzPos add the
      // offsets of the containers between them.
      int intYLocation = Location.Y + Height + GetVertPos();
      int intXLocation = GetHorzPos();
      SearchGridView.Location = new Point(intXLocation, intYLocation);
      SearchGridView.ColumnHeadersVisible = false;
    }

    #region

    /// <summary>
    /// The sql command to get data for search.
    /// </summary>
    [Category("Searched properties")]
    [Description("SQL command to select data")]
    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.All)]
    public string SQLSelectCommand { get => m_SQLSelectCommand; set { if (!m_SQLSelectCommand.Equals(value)) { m_SQLSelectCommand = value; } } }
    /// <summary>
    /// A SELECT without a WHERE clause. The search appends " WHERE ..." and " ORDER BY ...". The
    /// setter calls Equals on the old value and stores only when the value changes.
    /// </summary>
    private string m_SQLSelectCommand = string.Empty;

    //------------------declare the variable to show the first filter condition.
    [Category("Searched properties")]
    [Description("First filter")]
    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.All)]
    public string FirstFilter { get => m_FirstFilter; set => m_FirstFilter = value; }
    /// <summary>
    /// A condition placed before the search clauses and joined to them with AND. The parentheses
    /// that follow it are closed at the end of query building.
    /// </summary>
    private string m_FirstFilter = string.Empty;

    /// <summary>
    /// Get set the field name to be returned from the dataset.
    /// </summary>
    [Category("Searched properties")]
    [Description("Field to return the result")]
    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.All)]
    public string FieldName { get => m_FieldName; set => m_FieldName = value; }
    /// <summary>
    /// The column whose value fills Text and that CheckTextSearch compares against. It also stands
    /// in for empty FilterFieldList and FieldOrders.
    /// </summary>
    private string m_FieldName = string.Empty;

    /// <summary>
    /// Get set the field orders to be ordered by.
    /// </summary>
    [Category("Searched properties")]
    [Description("Fields order")]
    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.All)]
    public string FieldOrders { get => m_FieldOrders; set => m_FieldOrders = value; }
    /// <summary>
    /// Written straight after ORDER BY. When empty, results are ordered by FieldName.
    /// </summary>
    private string m_FieldOrders = string.Empty;

    /// <summary>
    /// Get set the list of fields to be searched.
    /// </summary>
    [Category("Searched properties")]
    [Description("Fields to search")]
    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.All)]
    public string FilterFieldList { get => m_FilterFieldNames; set => m_FilterFieldNames = value; }
    /// <summary>
    /// Comma-separated columns to search, split as is without trimming. A "+" anywhere in it turns
    /// off autocompletion in GetDataSourceTextSearch.
    /// </summary>
    private string m_FilterFieldNames = string.Empty;

    /// <summary>
    /// Get set searching in left or having in record.
    /// </summary>
    [Category("Searched properties")]
    [Description("Left or include search")]
    [DefaultValue(false)]
    [RefreshProperties(RefreshProperties.All)]
    public bool FilterType { get => m_IsInclusive; set => m_IsInclusive = value; }
    /// <summary>
    /// True compares LEFT(column, length of the text) with LIKE '%text%'; false requires exact
    /// equality with the column.
    /// </summary>
    private bool m_IsInclusive = false;

    /// <summary>
    /// Get set matching the case in writting.
    /// </summary>
    [Category("Searched properties")]
    [Description("Match case")]
    [DefaultValue(false)]
    [RefreshProperties(RefreshProperties.All)]
    public bool MatchCase { get => m_MatchCase; set => m_MatchCase = value; }
    /// <summary>
    /// When false, both the column and the searched text are upper-cased, so the query ignores
    /// case.
    /// </summary>
    private bool m_MatchCase = false;

    /// <summary>
    /// Get set the starting position to search for.
    /// </summary>
    [Category("Searched properties")]
    [Description("Start position to search")]
    [DefaultValue(1)]
    [RefreshProperties(RefreshProperties.All)]
    public int StartPos { get => m_StartPos; set => m_StartPos = value; }
    /// <summary>
    /// A standalone box only searches once the caret index is at least this value. The default 1
    /// means at least one character before the caret.
    /// </summary>
    private int m_StartPos = 1;

    /// <summary>
    /// Get set if the search string should be scanned as phrase (False) or take each word separately (True).
    /// </summary>
    [Category("Searched properties")]
    [Description("Search each word or a sentence")]
    [DefaultValue(false)]
    [RefreshProperties(RefreshProperties.All)]
    public bool EachWord { get => m_EachWord; set => m_EachWord = value; }
    // Word or Sentence (False)/Treat each word separately (True)
    private bool m_EachWord = false;

    /// <summary>
    /// Get or set the fields need to be dynamically displayed.
    /// </summary>
    [Category("Searched properties")]
    [Description("The object to show description")]
    [DefaultValue(null)]
    [RefreshProperties(RefreshProperties.All)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public PublicClass.DynamicFieldDisplays TextDisplays { get => m_TextDisplays; set => m_TextDisplays = value; }
    /// <summary>
    /// Starts as an empty collection. The setter accepts null, which the loops in KeyDown and
    /// Validating check for.
    /// </summary>
    private PublicClass.DynamicFieldDisplays m_TextDisplays = new PublicClass.DynamicFieldDisplays();

    /// <summary>
    /// Get set the result as Empty Value is valid or not.
    /// </summary>
    [Category("Searched properties")]
    [Description("Indicates if the value empty valid.")]
    [DefaultValue(true)]
    [RefreshProperties(RefreshProperties.All)]
    public bool EmptyIsValid
    {
      // The result is derived, not stored. A false backing value is returned as is. Otherwise it
      // is false only when FoundIsValid is true and the text is not blank: "A" gives false, "  "
      // gives true.
      get
      {
        if (!m_EmptyIsValid) return m_EmptyIsValid;

        if (FoundIsValid && !Text.Trim().Equals(string.Empty))
        {
          return false;
        }
        else
        {
          return true;
        }
      }
      set
      {
        m_EmptyIsValid = value;
      }
    }
    /// <summary>
    /// Backing value; the getter above can still report false while this is true.
    /// </summary>
    private bool m_EmptyIsValid = true;

    /// <summary>
    /// Get set the result as Found in the Lookup list is valid or not.
    /// </summary>
    [Category("Searched properties")]
    [Description("Indicates if the value found in the list is valid.")]
    [DefaultValue(true)]
    [RefreshProperties(RefreshProperties.All)]
    public bool FoundIsValid { get => m_FoundIsValid; set => m_FoundIsValid = value; }
    /// <summary>
    /// Inside this class, only the EmptyIsValid getter reads it.
    /// </summary>
    private bool m_FoundIsValid = true;

    /// <summary>
    /// Get or set the field displayed on the grid view.
    /// </summary>
    [Category("Searched properties")]
    [Description("The field names to display data.")]
    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.All)]
    [Browsable(true)]
    public string SourceDisplayedFields { get => sourceDisplayFields; set => sourceDisplayFields = value; }
    /// <summary>
    /// Names of grid columns to show, separated by "+" and compared without case. Empty shows every
    /// column.
    /// </summary>
    private string sourceDisplayFields = string.Empty;

    /// <summary>
    /// Get or set the source field for updating data.
    /// </summary>
    [Category("Searched properties")]
    [Description("The field names to get data.")]
    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.All)]
    [Browsable(false)]
    public string SourceFields { get => sourceFields; set => sourceFields = value; }
    /// <summary>
    /// Colon-separated search-row columns, paired by position with DestinationFields.
    /// </summary>
    private string sourceFields = string.Empty;

    /// <summary>
    /// Get or set the destination field for updating data.
    /// </summary>
    [Category("Searched properties")]
    [Description("The field names to set data.")]
    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.All)]
    [Browsable(false)]
    public string DestinationFields { get => destinationFields; set => destinationFields = value; }
    /// <summary>
    /// Colon-separated columns of the host DataGridView's current row that receive the paired
    /// source values.
    /// </summary>
    private string destinationFields = string.Empty;

    /// <summary>
    /// Get or set the cell can be moved from controls.
    /// </summary>
    [Category("Searched properties")]
    [Description("Indicates if it is movable cell.")]
    [DefaultValue(true)]
    [RefreshProperties(RefreshProperties.All)]
    public bool CheckMovable { get => m_CheckMovable; set => m_CheckMovable = value; }
    /// <summary>
    /// False makes Validating cancel, so focus cannot leave the box.
    /// </summary>
    private bool m_CheckMovable = true;

    /// <summary>
    /// The setter also applies the value to the base CharacterCasing, so typed text is converted as
    /// well as stored.
    /// </summary>
    [Category("Searched properties")]
    [Description("Indicates if it is UPPER or NORMAL or UPPER case.")]
    [DefaultValue(0)]
    [RefreshProperties(RefreshProperties.All)]
    public CharacterCasing TextCharacterCasing
    {
      get
      {
        return m_TextCharacterCasing;
      }
      set
      {
        m_TextCharacterCasing = value;
        CharacterCasing = m_TextCharacterCasing;
      }
    }
    #endregion

    #region custom function, sub procedures

    /// <summary>
    /// Resolved through FindForm on every access, so the grid is shared by all search boxes on the
    /// same form. It fails if the form is not a FormControl.
    /// </summary>
    private GridControl SearchGridView { get => ((FormControl)FindForm()).GridSearchBrowser; set => ((FormControl)FindForm()).GridSearchBrowser = value; }
    /// <summary>
    /// Created on first use: a Windows Forms timer with a 250 ms interval that ticks on the UI
    /// thread and is wired to TM_Timer_Tick. The setter ignores null and the same instance, and it
    /// does not wire Tick on a replacement timer.
    /// </summary>
    private Timer TM_Timer { get { if (m_Timer == null) { m_Timer = new Timer(); m_Timer.Interval = 250; m_Timer.Stop(); m_Timer.Tick += TM_Timer_Tick; } return m_Timer; } set { if (value != null && value != m_Timer) { m_Timer = value; } } }

    //----------------------getting an instance of the selected datarow.
    private DataRow CurrentDataRow
    {
      // The data row behind the grid's current row. It is null when the text is empty, when the
      // user has not edited since Enter, or when the grid has no bound current row.
      get
      {
        if (Text.Equals(string.Empty)) return null;

        if (m_IsKeyDown && SearchGridView.CurrentRow != null && SearchGridView.CurrentRow.DataBoundItem != null)
        {
          return ((DataRowView)SearchGridView.CurrentRow.DataBoundItem).Row;
        }
        return null;
      }
    }

    //-----------------setting is valid the text search with the text cell.
    private bool CheckTextSearch()
    {
      // An exact, case-sensitive string comparison between the row's FieldName value and Text, so
      // "abc" does not match "ABC" even with MatchCase off. The result is also kept in
      // m_CharacterCasing.
      if (CurrentDataRow != null && CurrentDataRow.Table.Columns.Contains(FieldName) && CurrentDataRow[FieldName].ToString().Equals(Text))
      {
        m_CharacterCasing = true;
      }
      else
      {
        m_CharacterCasing = false;
      }

      return m_CharacterCasing;
    }

    //---------------------setting GridControl Vertical location depending on absolute control.
    private int GetVertPos()
    {
      // Adds the Top of each known container type from the parent up to the form. DataGridView
      // adds 4 more. Any other type, or running out of parents, ends the walk. Example: a Panel at
      // Top 40 inside a GroupBox at Top 100 gives 140.
      int intYLoc = 0;
      Control pRelatedCtrl = Parent;
      Form pForm = FindForm();

      while ((pRelatedCtrl as Form) != pForm)
      {
        if (pRelatedCtrl is UserControl)
        {
          intYLoc += (pRelatedCtrl as UserControl).Top;
          pRelatedCtrl = (pRelatedCtrl as UserControl).Parent;
        }
        else if (pRelatedCtrl is Panel)
        {
          intYLoc += (pRelatedCtrl as Panel).Top;
          pRelatedCtrl = (pRelatedCtrl as Panel).Parent;
        }
        else if (pRelatedCtrl is SplitterPanel)
        {
          intYLoc += (pRelatedCtrl as SplitterPanel).Top;
          pRelatedCtrl = (pRelatedCtrl as SplitterPanel).Parent;
        }
        else if (pRelatedCtrl is SplitContainer)
        {
          intYLoc += (pRelatedCtrl as SplitContainer).Top;
          pRelatedCtrl = (pRelatedCtrl as SplitContainer).Parent;
        }
        else if (pRelatedCtrl is DataGridView)
        {
          intYLoc += (pRelatedCtrl as DataGridView).Top + 4;
          pRelatedCtrl = (pRelatedCtrl as DataGridView).Parent;
        }
        else if (pRelatedCtrl is TabCtrl)
        {
          intYLoc += (pRelatedCtrl as TabCtrl).Top;
          pRelatedCtrl = (pRelatedCtrl as TabCtrl).Parent;
        }
        else if (pRelatedCtrl is GroupBox)
        {
          intYLoc += (pRelatedCtrl as GroupBox).Top;
          pRelatedCtrl = (pRelatedCtrl as GroupBox).Parent;
        }
        else
        {
          break;
        }
      }

      return intYLoc;
    }

    //---------------------setting GridControl Horizontal location depending on absolute control.
    private int GetHorzPos()
    {
      // Same walk as GetVertPos over Left, but it starts from the box's own X and a DataGridView
      // takes off 3. Example: box X 10 in a Panel at Left 20 gives 30.
      int intXLoc = Location.X;
      Control pRelatedCtrl = Parent;
      Form pForm = FindForm();

      while ((pRelatedCtrl as Form) != pForm)
      {
        if (pRelatedCtrl is UserControl)
        {
          intXLoc += (pRelatedCtrl as UserControl).Left;
          pRelatedCtrl = (pRelatedCtrl as UserControl).Parent;
        }
        else if (pRelatedCtrl is Panel)
        {
          intXLoc += (pRelatedCtrl as Panel).Left;
          pRelatedCtrl = (pRelatedCtrl as Panel).Parent;
        }
        else if (pRelatedCtrl is SplitterPanel)
        {
          intXLoc += (pRelatedCtrl as SplitterPanel).Left;
          pRelatedCtrl = (pRelatedCtrl as SplitterPanel).Parent;
        }
        else if (pRelatedCtrl is SplitContainer)
        {
          intXLoc += (pRelatedCtrl as SplitContainer).Left;
          pRelatedCtrl = (pRelatedCtrl as SplitContainer).Parent;
        }
        else if (pRelatedCtrl is DataGridView)
        {
          intXLoc += (pRelatedCtrl as DataGridView).Left - 3;
          pRelatedCtrl = (pRelatedCtrl as DataGridView).Parent;
        }
        else if (pRelatedCtrl is TabCtrl)
        {
          intXLoc += (pRelatedCtrl as TabCtrl).Left;
          pRelatedCtrl = (pRelatedCtrl as TabCtrl).Parent;
        }
        else if (pRelatedCtrl is GroupBox)
        {
          intXLoc += (pRelatedCtrl as GroupBox).Left;
          pRelatedCtrl = (pRelatedCtrl as GroupBox).Parent;
        }
        else
        {
          break;
        }
      }

      return intXLoc;
    }

    //--------------------select data from database by filter string.
    private void GetDataSourceTextSearch()
    {
      // Stops on empty text or FieldName, on text set by code, or when a standalone box's caret is
      // before StartPos.
      if (Text.Equals(string.Empty) || FieldName.Equals(string.Empty) || (SelectionStart < StartPos && !(Parent.Parent is DataGridView)) || m_IsTyping) return;

      // Marks that a search has run since the last edit, so Validating does not query again.
      m_GridHasFocus = true;

      string loo_UnderlineText = Text.Trim();
      // Doubling single quotes keeps the typed text inside the N'...' literals. The unescaped
      // length is what LEFT uses.
      string loo_SearchText = loo_UnderlineText.Replace("'", "''");
      string loo_TextLength = Convert.ToString(loo_UnderlineText.Length);
      // Search columns default to FieldName.
      string loo_FieldName = FilterFieldList.Equals(string.Empty) ? FieldName : FilterFieldList;


      // The caret is saved before autocompletion replaces the text, so the typed part can stay
      // unselected.
      int intCursor = SelectionStart;
      #region the first normalize SQL command

      string loo_Temp = SQLSelectCommand + " WHERE ";
      bool flag = true;
      bool flag1 = true;
      bool isPhrase = true;
      // EachWord with a space builds one bracketed group per word; the first field of each word
      // starts a group and the other fields are joined with OR. Example: "AB CD", fields
      // "Code,Name", equality without case: (UPPER(Code) = N'AB' OR UPPER(Name) = N'AB') AND
      // (UPPER(Code) = N'CD' OR UPPER(Name) = N'CD').
      if (EachWord && loo_SearchText.Contains(" "))
      {
        isPhrase = false;

        foreach (string Word in loo_SearchText.Split(' '))
        {
          // flag1 marks the first field of the current word. flag marks the first field of the
          // whole clause, which also writes the FirstFilter prefix.
          flag1 = true;

          foreach (string Field in loo_FieldName.Split(','))
          {
            if (flag)
            {
              flag = false;
              flag1 = false;

              if (FilterType)
              {
                if (MatchCase)
                {
                  loo_Temp += (FirstFilter.Equals(string.Empty) ? "((" : FirstFilter + " AND (((");
                  // LEFT uses the length of this word only, not of the whole text.
                  loo_Temp += "LEFT(" + Field + ", " + Convert.ToString(Word.Length) + ") LIKE N'%" + Word + "%')";
                }
                else
                {
                  loo_Temp += (FirstFilter.Equals(string.Empty) ? "((" : FirstFilter + " AND (((");
                  loo_Temp += "UPPER(LEFT(" + Field + ", " + Convert.ToString(Word.Length) + ")) LIKE N'%" + Word.ToUpper() + "%')";
                }
              }
              else
              {
                if (MatchCase)
                {
                  loo_Temp += (FirstFilter.Equals(string.Empty) ? "(" : FirstFilter + " AND ((");
                  loo_Temp += Field + " = N'" + Word + "'";
                }
                else
                {
                  loo_Temp += (FirstFilter.Equals(string.Empty) ? "(" : FirstFilter + " AND ((");
                  loo_Temp += "UPPER(" + Field + ") = N'" + Word.ToUpper() + "'";
                }

              }
            }
            else
            {
              if (flag1)
              {
                flag1 = false;

                if (FilterType)
                {
                  if (MatchCase)
                  {
                    loo_Temp += ") AND ((LEFT(" + Field + ", " + Convert.ToString(Word.Length) + ") LIKE N'%" + Word + "%')";
                  }
                  else
                  {
                    loo_Temp += ") AND ((UPPER(LEFT(" + Field + ", " + Convert.ToString(Word.Length) + ")) LIKE N'%" + Word.ToUpper() + "%')";
                  }
                }
                else
                {
                  if (MatchCase)
                  {
                    loo_Temp += ") AND (" + Field + " = N'" + Word + "'";
                  }
                  else
                  {
                    loo_Temp += ") AND (UPPER(" + Field + ") = N'" + Word.ToUpper() + "'";
                  }
                }
              }
              else
              {
                if (FilterType)
                {
                  if (MatchCase)
                  {
                    loo_Temp += " OR (LEFT(" + Field + ", " + Convert.ToString(Word.Length) + ") LIKE N'%" + Word + "%')";
                  }
                  else
                  {
                    loo_Temp += " OR (UPPER(LEFT(" + Field + ", " + Convert.ToString(Word.Length) + ")) LIKE N'%" + Word.ToUpper() + "%')";
                  }
                }
                else
                {
                  if (MatchCase)
                  {
                    loo_Temp += " OR " + Field + " = N'" + Word + "'";
                  }
                  else
                  {
                    loo_Temp += " OR UPPER(" + Field + ") = N'" + Word.ToUpper() + "'";
                  }
                }
              }
            }
          }
        }
      }
      else
      {
        // Phrase mode: one condition per field on the whole text, joined with OR. Example: "ab",
        // FieldName "Code", FilterType true, no MatchCase, no FirstFilter gives WHERE
        // (UPPER(LEFT(Code, 2)) LIKE N'%AB%') ORDER BY Code.
        foreach (string Field in loo_FieldName.Split(','))
        {
          if (flag)
          {
            flag = false;

            if (FilterType)
            {
              if (MatchCase)
              {
                loo_Temp += (FirstFilter.Equals(string.Empty) ? "(" : FirstFilter + " AND ((");
                loo_Temp += "LEFT(" + Field + ", " + loo_TextLength + ") LIKE N'%" + loo_SearchText + "%')";
              }
              else
              {
                loo_Temp += (FirstFilter.Equals(string.Empty) ? "(" : FirstFilter + " AND ((");
                loo_Temp += "UPPER(LEFT(" + Field + ", " + loo_TextLength + ")) LIKE N'%" + loo_SearchText.ToUpper() + "%')";
              }
            }
            else
            {
              if (MatchCase)
              {
                loo_Temp += (FirstFilter.Equals(string.Empty) ? "" : FirstFilter + " AND (");
                loo_Temp += Field + " = N'" + loo_SearchText + "'";
              }
              else
              {
                loo_Temp += (FirstFilter.Equals(string.Empty) ? "" : FirstFilter + " AND (");
                loo_Temp += "UPPER(" + Field + ") = N'" + loo_SearchText.ToUpper() + "'";
              }
            }
          }
          else
          {
            if (FilterType)
            {
              if (MatchCase)
              {
                loo_Temp += " OR (LEFT(" + Field + ", " + loo_TextLength + ") LIKE N'%" + loo_SearchText + "%')";
              }
              else
              {
                loo_Temp += " OR (UPPER(LEFT(" + Field + ", " + loo_TextLength + ")) LIKE N'%" + loo_SearchText.ToUpper() + "%')";
              }
            }
            else
            {
              if (MatchCase)
              {
                loo_Temp += " OR " + Field + " = N'" + loo_SearchText + "'";
              }
              else
              {
                loo_Temp += " OR UPPER(" + Field + ") = N'" + loo_SearchText.ToUpper() + "'";
              }
            }

          }
        }
      }

      // Closes the bracket opened after FirstFilter and, in word mode, the last per-word group.
      loo_Temp += (FirstFilter.Equals(string.Empty) ? string.Empty : ")") + (isPhrase ? string.Empty : ")");

      #endregion

      loo_Temp += " ORDER BY " + (FieldOrders.Equals(string.Empty) ? FieldName : FieldOrders);

      //-----------------------select data
      DataTable aDT = NorvaVel.NorvaVel.SelectTable(loo_Temp);

      // With no matches the grid is hidden and the typed text is left as it is.
      if (aDT.Rows.Count == 0)
      {
        SearchGridView.Visible = false;
        return;
      }

      // Autocomplete: after a typed character (not Backspace or Delete), the text becomes the
      // first row's FieldName and the part after the caret is selected. Example: "AB" with caret 2
      // and first row "ABCD" shows "ABCD" with "CD" selected, so the next key overwrites it.
      // m_IsTyping keeps this from starting another search.
      if (!m_IsKeyUp && !FilterFieldList.Contains("+") && !MatchCase)
      {
        m_IsTyping = true;
        Value = aDT.Rows[0][FieldName];
        SelectionStart = intCursor;
        SelectionLength = (Text.Length > intCursor ? Text.Length - intCursor : 0);
        m_IsTyping = false;
      }

      // ---------------------filling all data to gridview.
      SearchGridView.AutoGenerateColumns = false;

      // Columns are rebuilt for each result set because AutoGenerateColumns is off.
      if (SearchGridView.Columns.Count > 0)
      {
        SearchGridView.Columns.Clear();
      }

      // KeyDown and Validating later get the CurrencyManager for this BindingSource.
      SearchGridView.DataSource = new BindingSource(aDT, aDT.TableName);

      // -------------------displaying all data to gridview.
      SearchGridView.BringToFront();

      // Wrapping the list in "+" and removing "++" allows an exact, case-insensitive name test.
      // Example: "Code+Name" becomes "+CODE+NAME+", which contains "+NAME+" but not "+PRICE+".
      for (int i = 0; i < aDT.Columns.Count; i++)
      {
        if (string.IsNullOrEmpty(SourceDisplayedFields) || ("+" + SourceDisplayedFields + "+").Replace("++", string.Empty).ToUpper().Contains("+" + aDT.Columns[i].ColumnName.ToUpper() + "+"))
        {
          //------------------Numeric datacolumn.
          if (aDT.Columns[i].DataType == typeof(decimal))
          {
            // Decimal columns get the numeric column with the quantity format. DateTime and all
            // other types, except bool, get plain text columns.
            RALNOBEX.Controls.ChildGridControls.NumericColumn dataGridViewNumericColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            dataGridViewNumericColumn.DataPropertyName = aDT.Columns[i].ColumnName;
            dataGridViewNumericColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            SearchGridView.Columns.Add(dataGridViewNumericColumn);
          }
          else
          {
            //------------------Datetime time datacolumn.
            if (aDT.Columns[i].DataType == typeof(DateTime))
            {
              DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
              dataGridViewTextBoxColumn.DataPropertyName = aDT.Columns[i].ColumnName;
              SearchGridView.Columns.Add(dataGridViewTextBoxColumn);
            }
            else
            {
              //-------------------Bool datacolumn.
              if (aDT.Columns[i].DataType == typeof(bool))
              {
                DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
                dataGridViewCheckBoxColumn.DataPropertyName = aDT.Columns[i].ColumnName;
                SearchGridView.Columns.Add(dataGridViewCheckBoxColumn);
              }
              else
              {
                //--------------Textbox datacolumn.
                DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
                dataGridViewTextBoxColumn.DataPropertyName = aDT.Columns[i].ColumnName;
                SearchGridView.Columns.Add(dataGridViewTextBoxColumn);
              }
            }
          }
        }
      }

      if (!SearchGridView.Visible)
      {
        SearchGridView.Visible = true;
      }

      //--------------------Setting manual width, height for gridview.
      SearchGridView.AutoSize = false;
      // The mode ends as AllCells, so column widths follow their content, and the widths summed
      // below set the grid width.
      SearchGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      SearchGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

      //-------------------geting the position of textsearch.
      Point loc = Location;

      // m_Y is the box's top and y is just below its bottom, both in form coordinates.
      int m_Y = loc.Y + GetVertPos();
      int y = this.Location.Y + this.Height + GetVertPos();
      int x = GetHorzPos();

      int h = 0;
      int diffH = 0;
      // 8 pixels taken off when the grid has to go above a box inside a DataGridView.
      int correctedX = (Parent != null && Parent.Parent != null && Parent.Parent is DataGridView) ? 8 : 0;
      // At most 20 rows tall: btwH = rows × row height + 3. For example, 5 rows of 22 give 113.
      int rowCount = 20;
      rowCount = rowCount > aDT.Rows.Count ? aDT.Rows.Count : rowCount;
      int btwH = rowCount * SearchGridView.RowTemplate.Height + 3;


      //--------------------calculating the width of the total width of columns search.
      foreach (DataGridViewColumn loo_Column in SearchGridView.Columns)
      {
        h += loo_Column.Width;
      }

      // ---------------------checking the width is larger thant Form width.
      if (h > FindForm().ClientSize.Width)
      {
        h = FindForm().ClientSize.Width;
        x = 0;
      }
      else
      {
        // --------------------checking the width of the column search with the Horizontal of the cursor.
        if (FindForm().ClientSize.Width - x < h)
        {
          x = FindForm().ClientSize.Width - h;
        }
      }

      //------------------------setting the height of the grid search.
      if (btwH > FindForm().ClientSize.Height - y)
      {
        // Example: client height 400, y 300, btwH 443, m_Y 278. The room below is 100, so the grid
        // goes above: btwH 278, diffH 278 − 264 − 3 = 11, btwH 267. Below, y becomes 11, so the
        // grid ends at the box's top.
        if (m_Y > FindForm().ClientSize.Height - y)
        {
          if (btwH > m_Y)
          {
            y = 0;
            btwH = m_Y - correctedX;
            diffH = btwH - btwH / SearchGridView.RowTemplate.Height * SearchGridView.RowTemplate.Height - 3;
            btwH = btwH / SearchGridView.RowTemplate.Height * SearchGridView.RowTemplate.Height + 3;
          }
          else
          {
            y = m_Y - btwH - correctedX;
            diffH = btwH - btwH / SearchGridView.RowTemplate.Height * SearchGridView.RowTemplate.Height - 3;
            btwH = btwH / SearchGridView.RowTemplate.Height * SearchGridView.RowTemplate.Height + 3;
          }
        }
        else
        {
          // Example: 100 pixels below with rows of 22 gives 97, then 4 whole rows, so 91.
          btwH = (FindForm().ClientSize.Height - y) - 3;
          btwH = btwH < 60 ? 60 : btwH;
          btwH = btwH / SearchGridView.RowTemplate.Height * SearchGridView.RowTemplate.Height + 3;
        }
      }

      // diffH is the height lost to rounding. Above the box it moves the grid down so its bottom
      // stays against the box; otherwise it is taken off the height.
      if (diffH > 0)
      {
        if (y < m_Y)
        {
          y += diffH;
        }
        else
        {
          btwH -= diffH;
        }
      }

      // When not every row fits, the grid is widened by GridControl's DataGridViewScrollWidth.
      if (btwH < aDT.Rows.Count * SearchGridView.RowTemplate.Height)
      {
        h += SearchGridView.DataGridViewScrollWidth;
      }

      SearchGridView.Height = btwH;
      SearchGridView.Width = h;
      SearchGridView.Location = new Point(x, y);
    }

    //----------------------setting data for source controls and detination controls.
    private bool SetDataForSourceDestinationFields()
    {
      // An empty text that counts as valid writes nothing.
      if (EmptyIsValid && Text.Equals(string.Empty)) return false;

      // ----------------------geting data for source fields.
      if (CheckTextSearch() && !m_IsReloading && (Parent is Panel) && (Parent.Parent is DataGridView))
      {
        // Only when the text matches the selected row and the box edits a DataGridView cell.
        // m_IsReloading then makes it run once per edit, until TextChanged clears the flag.
        m_IsReloading = true;
        // ----------------------setting the current cell value to be Text.
        ((DataGridView)Parent.Parent).CurrentCell.Value = Text;

        // ---------------------setting destination fields from current record.
        if (!SourceFields.Equals(string.Empty) || !DestinationFields.Equals(string.Empty))
        {
          // A trailing ":" ends the last name, so each pass takes one name from each list. The
          // loop stops when either list runs out. Example: "Name:Price" and "ItemName:UnitPrice"
          // copy Name to ItemName and Price to UnitPrice.
          string str_1 = SourceFields + ":";
          string str_2 = DestinationFields + ":";
          string loo_SourceField = string.Empty;
          string loo_DestinationField = string.Empty;
          DataRow dataRow = ((DataRowView)((DataGridView)Parent.Parent).CurrentRow.DataBoundItem).Row;

          while (str_1.Contains(":") && str_2.Contains(":"))
          {
            loo_SourceField = str_1.Substring(0, str_1.IndexOf(':'));
            str_1 = (str_1.IndexOf(':') + 1 < str_1.Length ? str_1.Substring(str_1.IndexOf(':') + 1, str_1.Length - str_1.IndexOf(':') - 1) : string.Empty);

            loo_DestinationField = str_2.Substring(0, str_2.IndexOf(':'));
            str_2 = (str_2.IndexOf(':') + 1 < str_2.Length ? str_2.Substring(str_2.IndexOf(':') + 1, str_2.Length - str_2.IndexOf(':') - 1) : string.Empty);

            loo_SourceField = loo_SourceField.Trim();
            loo_DestinationField = loo_DestinationField.Trim();

            // GetFieldData returns DBNull, not null, for a missing source column. That DBNull is
            // written whenever the destination column exists.
            object getValue = GetFieldData(loo_SourceField);

            if (getValue != null && dataRow.Table.Columns.Contains(loo_DestinationField))
            {
              dataRow[loo_DestinationField] = getValue;
            }
          }

          // Commits the changes to the DataGridView's bound row.
          dataRow.EndEdit();
        }

        return true;
      }

      return false;
    }

    //--------------data for set the value from SourceFieldName in SourceFields.
    // Returns the value of the given field in the selected search row, or DBNull when there is
    // no selected row or the field does not exist. The value is assigned to the destination field
    // at the same position in DestinationFields.
    public object GetFieldData(string ps_FieldName)
    {
      // CurrentDataRow is worked out again on every access. It is non-null only after a user edit
      // and while the grid has a bound current row.
      if (CurrentDataRow == null || !CurrentDataRow.Table.Columns.Contains(ps_FieldName))
      {
        return DBNull.Value;
      }

      return CurrentDataRow[ps_FieldName];
    }

    //---------------------timer tick event.
    private void TM_Timer_Tick(object sender, EventArgs e)
    {
      // Navigation keys set m_IsNavigating, so their text changes are not searched; the flag is
      // cleared here. Without SQL, no query is tried.
      if (m_IsNavigating || string.IsNullOrEmpty(SQLSelectCommand))
      {
        m_IsNavigating = false;
        TM_Timer.Stop();
        return;
      }

      // Stopping first makes each burst of typing give at most one query.
      TM_Timer.Stop();
      GetDataSourceTextSearch();
    }

    //---------------------setting the KEY UP, DOWN event.
    private void VM_KeyUP(int keycode)
    {
      // Sends the key code from KeyDown to the grid's window in two SendMessage calls, so the grid
      // handles PageUp or PageDown itself.
      if (SearchGridView != null)
      {
        SendMessage(SearchGridView.Handle, 256, (IntPtr)(keycode), IntPtr.Zero);
        SendMessage(SearchGridView.Handle, 257, (IntPtr)(keycode), IntPtr.Zero);
      }
    }

    #endregion

  }
}
