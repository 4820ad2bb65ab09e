/*
 * Offers database lookup in a text box. As the user types, it queries a table and lists matching
 * rows in a drop-down grid that the whole form shares, then checks the typed code when focus
 * leaves. Each text change restarts a 250 ms timer. The timer's tick builds a SELECT from
 * per-table search parameters loaded by _GetParameterFromDataBase, binds the result to the form's
 * GridSearchBrowser, and sizes and places that grid next to the box. Up, Down, PageUp and PageDown
 * move through the grid and copy the highlighted row's code into the text. On Validating, a code
 * with no matching row opens a table-specific lister dialog, and a found row can fill fields of
 * the hosting DataGridView's current row, so the order in which the many flags are set and cleared
 * matters.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using RALNOBEX.Lists;

namespace RALNOBEX.Controls
{
    /// <summary>
    ///     Search Item
    /// </summary>
    [ToolboxBitmap(@"D:\jdoe\ZALNODOR\RALNOBEX\BMPs\EZ32.ico")]

    public class TextSearch : TextControl
    {
        /// <summary>
        /// Created lazily by SearchTimer. The Disposed handler reads this field directly, so
        /// disposing the control never creates a timer just to stop it.
        /// </summary>
        private Timer _searchTimer;

        private bool _checkTextChanged, //Compare the Text of current selected when processing _textSearch_ValidatingTextSearch
                     _checkTextKeyPressed; //Checking textSearch_KeyDown(KeyEventArgs e), for movableCell to grid;

        /// <summary>
        /// Result of the latest query from _textChanged_EditValidated, rebuilt on every run and
        /// bound to the shared grid.
        /// </summary>
        private System.Data.DataTable _tableSource;
        /// <summary>
        /// Cache behind TextSearchedRow; it is reloaded from the database only when null or when
        /// _checkTextChanged is set.
        /// </summary>
        private DataRow _currentRow;
        /// <summary>
        /// While true, TextChanged starts no search and _textChanged_EditValidated returns at once.
        /// Validation sets it, autocomplete sets it around its own text change, and Enter clears
        /// it.
        /// </summary>
        private bool _checkTextChange = true;
        /// <summary>
        /// Set once a search has run for the current edit so Validating does not repeat it; each
        /// user text change clears it again.
        /// </summary>
        private bool _checkTextValidatedChange;
        /// <summary>
        /// Set when Backspace or Delete is pressed with the drop-down open. While set, the
        /// highlighted grid row is not copied into the text and the first match is not
        /// autocompleted.
        /// </summary>
        private bool _focus;
        /// <summary>
        /// Backing value for EmptyIsValid; the getter can still report false while this is true.
        /// </summary>
        private bool _emptyIsValid;
        private bool _foundIsValid;
        /// <summary>
        /// While _checkListerCodeChange is true, _parentGridCellValueChanged does nothing, so row
        /// values reach the hosting grid once per edit. _checkMovableCell marks the first Enter
        /// after a validation so that Enter does not start a search at once.
        /// </summary>
        private bool _checkListerCodeChange = true, _checkMovableCell = true;
        /// <summary>
        /// True only while Validating is looking for a lister. In that window
        /// _textChanged_EditValidated runs an exact-match query instead of a LIKE search, and its
        /// caret-position check is skipped.
        /// </summary>
        private bool _checkTextCancelled;
        /// <summary>
        /// Set for Escape and cleared for any other command key in ProcessCmdKey; Validating skips
        /// every check while it is set.
        /// </summary>
        private bool _checkEscapeKeyPressed;
        /// <summary>
        /// Holds the result of the last _currentRowTextSearchedEqualText call.
        /// </summary>
        private bool _checkListerCodeIsSelected;
        private string _tableName = string.Empty;
        private string _fieldDisplay = string.Empty;

        public TextSearch()
        {
            // Upper case is the default; _GetParameterFromDataBase switches to normal casing when
            // the table searches more than one field.
            CharacterCasing = CharacterCasing.Upper;
            Text = string.Empty;
            Enter += Search_Enter;
            TextChanged += TextSearch_TextChanged;
            KeyDown += textSearch_KeyDown;
            // WinForms raises Leave before Validating, so TextSearch_Leave stops a pending timer
            // before validation runs its own search.
            Validating += _textSearch_ValidatingTextSearch;
            Leave += TextSearch_Leave;
            // Stops a timer that may still be running so that no tick reaches a disposed control.
            Disposed += (s, e) => _searchTimer?.Stop();
        }

        /// <summary>
        /// Clears the navigation flag so that a flag left over from arrow keys cannot swallow the
        /// first search after the user comes back.
        /// </summary>
        private void TextSearch_Leave(object sender, EventArgs e)
        {
            _checkTextKeyPressed = false;
            SearchTimer.Stop();
        }

        /// <summary>
        /// Runs the final check when focus leaves. It finishes any pending search, takes the
        /// highlighted drop-down row, opens a lister dialog when no row matches a required code,
        /// refreshes TextDisplay, and pushes values into a hosting DataGridView row. Setting
        /// e.Cancel keeps focus in the box.
        /// </summary>
        private void _textSearch_ValidatingTextSearch(object sender, CancelEventArgs e)
        {
            // Read-only boxes and Escape skip every check, so focus can leave without a valid
            // code.
            if (ReadOnly || _checkEscapeKeyPressed) return;
            // With no table there is nothing to look up, so the cancel keeps focus here.
            if (TableName.Equals(string.Empty))
            {
                e.Cancel = true;
                return;
            }
            // Searches now for an edit whose timer has not fired yet. This has to run before
            // TextSearchedRow is read below, because reading that property clears
            // _checkTextChanged.
            if (_checkTextChanged && !_checkTextValidatedChange) _textChanged_EditValidated();
            SearchTimer.Stop();
            // Text set later in this handler must not start a new search. _checkMovableCell makes
            // the next Enter skip its immediate search.
            _checkTextChange = true;
            _checkMovableCell = true;
            // When the drop-down is open, the highlighted row's code replaces what was typed,
            // unless Backspace or Delete was the last key.
            if (TextSearchedGridView.Visible)
            {
                if (!_focus)
                {
                    // In prefix mode autocomplete leaves the completed tail selected. Collapsing
                    // the selection to the end keeps the whole text instead of treating the tail
                    // as pending input.
                    if (!_textSearchContain && SelectionLength != 0)
                    {
                        SelectionStart = Text.Length;
                        SelectionLength = 0;
                    }
                    // The form's CurrencyManager for the grid's source tracks the row that the
                    // arrow keys moved to.
                    var bm = FindForm().BindingContext[TextSearchedGridView.DataSource, TextSearchedGridView.DataMember] as CurrencyManager;

                    Text = ((DataRowView)bm.Current).Row[FieldName].ToString();
                    // When the box is the editor inside a grid, the current cell gets the same
                    // code.
                    if (Parent.Parent is DataGridView)
                    {
                        ((DataGridView)Parent.Parent).CurrentCell.Value = Text;
                    }
                }
                // Hides the drop-down on every validation in which it was open, whether or not its
                // row was taken.
                TextSearchedGridView.Visible = false;
            }
            // A value is required unless EmptyIsValid holds and the text is empty; for example,
            // EmptyIsValid true with Text "" skips the lister step.
            if (!EmptyIsValid || !Text.Equals(string.Empty))
            {
                // No row matches the text (or the text is empty while EmptyIsValid is false), so a
                // lister dialog for the table is offered.
                if (TextSearchedRow == null)
                {
                    CheckTextSearched = true;
                    // Switches _textChanged_EditValidated to its exact-match query until the
                    // lister step ends below.
                    _checkTextCancelled = true;
                    FormListLister lister = null;
                    // Each case builds the lister for one table name. When UserType is 0 and
                    // CheckUserRights fails for the number given, the case breaks with lister
                    // still null, so no dialog opens.
                    switch (TableName.ToUpper())
                    {
                        case "DM_TK":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 71, 1)) break;
                            lister = new FormDmTkLister();
                            break;
                        case "DM_NHDT":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 86, 1)) break;
                            lister = new FormDmNhDtLister();
                            break;
                        case "DM_DT":
                            // When ObjectFilter is on and the user passes both rights checks (or
                            // UserType is not 0), FormDmNhDtLister opens as a parent form with
                            // child lookup. Otherwise FormDmDtLister is used if right 91 passes.
                            if (EZInstance.ObjectFilter &&
                                ((EZInstance.UserType == 0 && NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 86, 1) &&
                                  NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 91, 1)) ||
                                 EZInstance.UserType != 0))
                            {
                                lister = new FormDmNhDtLister {IsParentForm = true, CheckLookupChild = true};
                                break;
                            }
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 91, 1)) break;
                            lister = new FormDmDtLister {CheckLookupChild = true};
                            break;
                        case "DM_SP":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 121, 1)) break;
                            lister = new FormDmSpLister();
                            break;
                        case "DM_HD":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 96, 1)) break;
                            lister = new FormDmHdLister();
                            break;
                        case "DM_KM":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 116, 1)) break;
                            lister = new FormDmKmLister();
                            break;
                        case "DM_NX":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 126, 1)) break;
                            lister = new FormDmNxLister();
                            break;
                        case "DM_KHO":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 131, 1)) break;
                            lister = new FormDmKhoLister();
                            break;
                        case "DM_NHVT":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 136, 1)) break;
                            lister = new FormDmNhVtLister();
                            break;
                        case "DM_VT":
                            // Same split as the DM_DT case: with ItemFilter on and both rights
                            // granted (or UserType not 0), FormDmNhVtLister opens as a parent
                            // form; otherwise FormDmVtLister opens if right 141 passes.
                            if (EZInstance.ItemFilter &&
                                ((EZInstance.UserType == 0 && NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 136, 1) &&
                                  NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 141, 1)) ||
                                 EZInstance.UserType != 0))
                            {
                                lister = new FormDmNhVtLister {IsParentForm = true, CheckLookupChild = true};
                                break;
                            }
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 141, 1)) break;
                            lister = new FormDmVtLister {CheckLookupChild = true};
                            break;
                        case "DM_BP":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 101, 1)) break;
                            lister = new FormDmBpLister();
                            break;
                        case "DM_TTE":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 76, 1)) break;
                            lister = new FormDmTteLister();
                            break;
                        case "DM_NVON":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 146, 1)) break;
                            lister = new FormDmNvonLister();
                            break;
                        case "DM_MDSD":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 156, 1)) break;
                            lister = new FormDmMDSDLister();
                            break;
                        case "DM_TGTS":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 151, 1)) break;
                            lister = new FormDmTGTSLister();
                            break;
                        case "DM_NHTS":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 161, 1)) break;
                            lister = new FormDmNhTsLister();
                            break;
                        case "DM_NHDM":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 111, 1)) break;
                            lister = new FormDmNhDmLister();
                            break;
                        case "DM_YT":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 106, 1)) break;
                            lister = new FormDmYtLister();
                            break;
                        case "DM_UT":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 81, 1)) break;
                            lister = new FormDmUtLister();
                            break;
                        case "DM_NV":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 191, 1)) break;
                            lister = new FormDmNvLister();
                            break;
                        case "DM_TS":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 166, 1)) break;
                            lister = new FormDmTsLister();
                            break;
                        case "DM_KE":
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, NorvaVel.NorvaVel.EntityBO, 186, 1)) break;
                            lister = new FormDmKeLister();
                            break;
                        case "DM_LOAI":
                            // Takes the text between the first and second single quote of
                            // FirstFilter, so FirstFilter must contain at least two quotes. For
                            // example, FirstFilter "KIND = 'AB'" gives "AB".
                            string tableName = FirstFilter.Substring(FirstFilter.IndexOf("'") + 1, FirstFilter.IndexOf("'", FirstFilter.IndexOf("'") + 1) - FirstFilter.IndexOf("'") - 1);
                            lister = new FormDmLoaiLister(tableName, DBNull.Value);
                            break;
                    }
                    // A lister was built, so it gets the current code, the filter and the empty
                    // rule, and runs as a modal lookup.
                    if (lister != null)
                    {
                        lister.EmptyIsValid = EmptyIsValid;
                        lister.CheckLookup = true;
                        // A parent-form lister takes the code as ChildItemCode and shows no dialog
                        // when its child lister already has EnterKeyHook set.
                        if (lister.IsParentForm)
                        {
                            lister.ChildFirstFilter = FirstFilter;
                            lister.ChildItemCode = Text;
                            if (lister.ChildFormLister == null ||
                                !lister.ChildFormLister.EnterKeyHook) lister.ShowDialog();
                        }
                        else
                        {
                            lister.CurrentCode = Text;
                            lister.FirstFilter = FirstFilter;
                            lister.ShowDialog();
                        }
                        // The chosen code comes from the child lister for parent forms and from
                        // the lister itself otherwise, and is mirrored into a hosting grid cell.
                        if (lister.IsParentForm)
                        {
                            if (lister.ChildFormLister != null)
                            {
                                Text = lister.ChildFormLister.GetCurrentData(FieldName);
                                if (Parent.Parent is DataGridView)
                                {
                                    ((DataGridView)Parent.Parent).CurrentCell.Value = Text;
                                }
                            }
                        }
                        else
                        {
                            Text = lister.GetCurrentData(FieldName);
                            if (Parent.Parent is DataGridView)
                            {
                                ((DataGridView)Parent.Parent).CurrentCell.Value = Text;
                            }
                        }
                    }
                    else _checkTextChange = false;
                    // When no lister could be built, _checkTextChange was reset so typing can
                    // start searches again. The exact-match window ends here in both cases.
                    _checkTextCancelled = false;
                    // Keeps focus in the box whether or not a dialog opened, so the code picked in
                    // the lister is checked again on the next attempt to leave.
                    e.Cancel = true;
                }
            }
            // TextDisplay shows the FieldDisplay value only when the found row's code equals the
            // text exactly; otherwise it is cleared.
            if (!_currentRowTextSearchedEqualText())
            {
                if (TextDisplay != null) TextDisplay.Text = string.Empty;
            }
            else
            {
                if (TextDisplay != null && !FieldDisplay.Equals(string.Empty)) TextDisplay.Text = TextSearchedRow[FieldDisplay].ToString();
            }
            // An empty text sets the hosting row's DestinationFields to DBNull. Any other text
            // copies SourceFields into them when the row matches.
            if (Text.Equals(string.Empty)) _parentGridCellSetNull();
            else
                _parentGridCellValueChanged();
            // With CheckMovable false, validation always cancels, so focus never leaves through a
            // successful validation.
            if (!CheckMovable) e.Cancel = true;
            // Selects the whole text so the next keystroke replaces the code.
            SelectionStart = 0;
            SelectionLength = Text.Length;
        }

        #region _TextSearch_KeyDown

        /// <summary>
        /// Navigates the open drop-down from the keyboard and copies the highlighted row's code
        /// into the box. Keys it does not handle fall through to normal editing.
        /// </summary>
        private void textSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys act only while the shared grid is bound and visible; otherwise the text box
            // handles them as usual.
            if (TextSearchedGridView.DataSource == null || !TextSearchedGridView.Visible) return;
            // _checkTextKeyPressed tells the next timer tick that the text changed through
            // navigation, so the tick stops without searching.
            _focus = false; _checkTextKeyPressed = true;
            var bm = FindForm().BindingContext[TextSearchedGridView.DataSource, TextSearchedGridView.DataMember] as CurrencyManager;
            switch (e.KeyCode)
            {
                // Backspace and Delete keep the typed text; _focus stops the row copy below and
                // the next autocomplete.
                case Keys.Back:
                case Keys.Delete:
                    _focus = true;
                    break;
                case Keys.Down:
                    // Moves the grid's current row down by one through its CurrencyManager; Up
                    // does the same upwards.
                    bm.Position += 1;
                    break;
                case Keys.PageDown:
                    // PageDown and PageUp are posted to the grid as key messages, so the grid
                    // scrolls by its own page size.
                    SendMessageSearched((int)Keys.PageDown);
                    break;
                case Keys.Up:
                    bm.Position -= 1;
                    break;
                case Keys.PageUp:
                    SendMessageSearched((int)Keys.PageUp);
                    break;
                default:
                    // Any other key is ordinary typing. Clearing the flag lets the timer's next
                    // tick search again.
                    _checkTextKeyPressed = false;
                    return;
            }
            if (_focus) return;
            // Setting Text raises TextChanged and restarts the timer, but the flag set above makes
            // that tick stop without a query.
            Text = ((DataRowView)bm.Current).Row[FieldName].ToString();
            // Puts the caret just past the trimmed code so that typing continues after it.
            SelectionStart = Text.Trim().Length + 1;
            if (!_currentRowTextSearchedEqualText())
            {
                if (TextDisplay != null) TextDisplay.Text = string.Empty;
            }
            else
            {
                if (TextDisplay != null && !FieldDisplay.Equals(string.Empty) && TextSearchedRow != null)
                    TextDisplay.Text = TextSearchedRow[FieldDisplay].ToString();
            }
            // Marks the key as handled so the text box does not also act on it.
            e.Handled = true;
        }

        /// <summary>
        /// Records whether the latest command key was Escape, because the Validating handler has no
        /// other way to see that focus is leaving through Escape.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            _checkEscapeKeyPressed = false;
            if (keyData == Keys.Escape) _checkEscapeKeyPressed = true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region TextSearch_TextChanged & Search_Enter

        /// <summary>
        /// Debounces typing: each real edit restarts SearchTimer, whose tick runs the search.
        /// </summary>
        private void TextSearch_TextChanged(object sender, EventArgs e)
        {
            // Clears the description even when searching is suppressed, so an empty box never
            // shows an old description.
            if (string.IsNullOrEmpty(Text) && TextDisplay != null) TextDisplay.Text = string.Empty;
            // Programmatic changes (flag set), read-only or disabled boxes, and hidden forms start
            // no search.
            if (_checkTextChange || ReadOnly || !Enabled || !FindForm().Visible) return;
            _checkListerCodeChange = false; _checkTextChanged = true;
            _checkTextValidatedChange = false;
            // Stop then Start restarts the 250 ms interval, so a search runs only after typing
            // pauses. For example, keys at 0, 100 and 200 ms give one search at about 450 ms.
            SearchTimer.Stop();
            SearchTimer.Start();
        }

        /// <summary>
        /// Resets edit flags on entry, places the shared grid below the box and reloads the search
        /// parameters.
        /// </summary>
        private void Search_Enter(object sender, EventArgs e)
        {
            // A standalone box, or the first entry after validation, only resets flags.
            // Re-entering a grid editor in any other state searches its current text as soon as
            // the timer fires.
            if (!(Parent.Parent is DataGridView) || _checkMovableCell)
            {
                _checkMovableCell = false; _checkTextKeyPressed = false; _checkListerCodeChange = true; _checkTextChanged = false; _checkTextChange = false;
            }
            else
            {
                _checkTextKeyPressed = false;
                _checkTextChange = false;
                _checkListerCodeChange = false;
                _checkTextChanged = true;
                _checkTextValidatedChange = false;
                SearchTimer.Stop();
                SearchTimer.Start();
            }
            // gridLocationX is the vertical position here: the box's bottom edge plus the summed
            // tops of its containers.
            var gridLocationX = Location.Y + Height + _getYLocationSearch();
            var locationX = _getXLocationSearch();
            TextSearchedGridView.Location = new Point(locationX, gridLocationX);
            TextSearchedGridView.ColumnHeadersVisible = false;
            // Reloads parameters on every entry, so FieldName and the search options follow the
            // database settings.
            _GetParameterFromDataBase();
        }
        #endregion

        /// <summary>
        ///     Определяет таблицу, в которой будет осуществляться поиск
        /// </summary>
        [Category("Searched properties")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("Table name to search")]
        public string TableName
        {
            get => _tableName;
            set
            {
                // An unchanged name skips the database round trip.
                if (_tableName.Equals(value)) return;
                _tableName = value;
                // Loads parameters only with a live connection, so assigning the name in the
                // designer does not query.
                if (NorvaVel.NorvaVel.CheckConnected) _GetParameterFromDataBase();
            }
        }

        /// <summary>
        ///     Первый тип фильтра
        /// </summary>
        [Description("First filter")]
        [Category("Searched properties")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public string FirstFilter { get; set; } = string.Empty;

        /// <summary>
        /// Column list placed after SELECT DISTINCT in both search queries; it is loaded from the
        /// database.
        /// </summary>
        private string TextSearchedContents { get; set; } = string.Empty;

        /// <summary>
        ///     The field name to get the text in the string
        /// </summary>
        [Description("Field to return the result")]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Searched properties")]
        public string FieldName { get; set; } = string.Empty;

        /// <summary>
        ///     The field names the searched rows are ordered by
        /// </summary>
        private string OrderByField { get; set; } = string.Empty;

        /// <summary>
        ///     The field names the text is searched in
        /// </summary>
        private string SearchByField { get; set; } = string.Empty;

        /// <summary>
        /// When true, the LIKE pattern carries the text's length before the text and has no
        /// trailing wildcard.
        /// </summary>
        private bool _caseSensitive;

        /// <summary>
        /// When true, the search text keeps its case and first-match autocomplete is off. When
        /// false, the text is upper-cased and the first match autocompletes.
        /// </summary>
        private bool _textSearchContain;

        //Start character searching, by default is 1

        private int _textSearchStart = 1;
        //Maximum rows, by default is 10

        private int _maximumRows = 10;

        /// <summary>
        ///     Searches each word of the text on its own
        /// </summary>
        private bool _searchByWords;

        /// <summary>
        ///     Text box to show the description of the found item
        /// </summary>
        [Description("The object to show description")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(null)]
        [Category("Searched properties")]
        public TextBox TextDisplay { get; set; }

        /// <summary>
        ///     Display on:  textDisplay // grid
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("")]
        [Category("Searched properties")]
        [Description("The field name to show description")]
        public string FieldDisplay
        {
            get => _fieldDisplay;
            // Null becomes an empty string so the Equals(string.Empty) checks never run on null.
            set => _fieldDisplay = value ?? string.Empty;
        }

        /// <summary>
        ///     Indicates if the value empty valid
        /// </summary>
        [Description("Indicates if the value empty valid.")]
        [DefaultValue(false)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Searched properties")]
        public bool EmptyIsValid
        {
            get
            {
                // With the backing value false this returns false. With it true, it returns false
                // only when FoundIsValid is set and the text is not blank; for example,
                // FoundIsValid true and Text "A1" gives false.
                if (!_emptyIsValid) return _emptyIsValid;
                return !(FoundIsValid && !Text.Trim().Equals(string.Empty));
            }
            set => _emptyIsValid = value;
        }

        /// <summary>
        ///     Indicates if the value you search and found is valid
        /// </summary>
        [Description("Indicates if the value found in the list is valid.")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(false)]
        [Category("Searched properties")]
        public bool FoundIsValid
        {
            get => _foundIsValid;
            set => _foundIsValid = value;
        }

        /// <summary>
        ///     The field name to retreive a certain value from TextSearch
        /// </summary>
        [Category("Searched properties")]
        [Description("The field names to get data.")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("")]
        [Browsable(false)]
        public string SourceFields { get; set; } = string.Empty;

        /// <summary>
        ///     The field name to fill a certain value in grid
        /// </summary>
        [DefaultValue("")]
        [Category("Searched properties")]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The field names to set data.")]
        [Browsable(false)]
        public string DestinationFields { get; set; } = string.Empty;

        /// <summary>
        ///     Specifies if it is movable cell
        /// </summary>
        [Category("Searched properties")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(true)]
        [Description("Indicates if it is movable cell.")]
        public bool CheckMovable { get; set; } = true;

        /// <summary>
        ///     Grid contain text filled when TextSearch is selected
        /// </summary>
        private GridControl TextSearchedGridView
        {
            // The drop-down grid belongs to the form, so FindForm must return a FormControl. Every
            // TextSearch on that form rebinds and moves the same grid.
            get => ((FormControl)FindForm()).GridSearchBrowser;
            set => ((FormControl)FindForm()).GridSearchBrowser = value;
        }

        private Timer SearchTimer
        {
            get
            {
                if (_searchTimer != null) return _searchTimer;
                // Attaches the Tick handler once, when the timer is first created; the interval is
                // 250 ms.
                _searchTimer = new Timer {Interval = 250}; _searchTimer.Stop(); _searchTimer.Tick += _searchTimer_TextSearch;
                return _searchTimer;
            }
            set
            {
                // Null or the same instance is ignored, so the current timer and its handler stay
                // in place.
                if (value == null || ReferenceEquals(value, _searchTimer)) return;
                _searchTimer = value;
            }
        }

        private DataRow TextSearchedRow
        {
            get
            {
                // An empty text drops the cache and returns null without a query.
                if (Text.Equals(string.Empty))
                {
                    _currentRow = null;
                }
                else
                {
                    {
                        // Requeries after each edit. Clearing _checkTextChanged here means a read
                        // of this property consumes the pending-edit flag.
                        if (_currentRow == null || _checkTextChanged)
                        {
                            _checkTextChanged = false;
                            // The lookup uses the table, key field, current text, filter and
                            // EmptyIsValid, and the row it returns becomes the cache.
                            _currentRow = NorvaVel.NorvaVel.SelectDataRow(EmptyIsValid, TableName, FieldName, Text, FirstFilter);
                        }
                    }
                }
                return _currentRow;
            }
            set => _currentRow = value;
        }

        /// <summary>
        /// Compares the found row's key column with the text and stores the result in
        /// _checkListerCodeIsSelected as well as returning it.
        /// </summary>
        private bool _currentRowTextSearchedEqualText()
        {
            // The comparison is exact and case-sensitive; a row lacking the FieldName column
            // counts as no match.
            if (TextSearchedRow != null && TextSearchedRow.Table.Columns.Contains(FieldName) && TextSearchedRow[FieldName].ToString().Equals(Text))
                _checkListerCodeIsSelected = true;
            else
                _checkListerCodeIsSelected = false;
            return _checkListerCodeIsSelected;
        }


        /// <summary>
        /// Sums the Top of each known container between the box and its form. The caller adds the
        /// box's own Location.Y.
        /// </summary>
        private int _getYLocationSearch()
        {
            var locationY = 0;
            var obj = Parent;
            var parentForm = FindForm();
            // Stops at the form. A container of any other type ends the walk early with the sum
            // reached so far.
            while (obj as Form != parentForm)
                if (obj is UserControl control2)
                {
                    locationY += control2.Top;
                    obj = control2.Parent;
                }
                else if (obj is Panel panel1)
                {
                    locationY += panel1.Top;
                    obj = panel1.Parent;
                }
                else if (obj is SplitterPanel panel)
                {
                    locationY += panel.Top;
                    obj = panel.Parent;
                }
                else if (obj is SplitContainer container)
                {
                    locationY += container.Top;
                    obj = container.Parent;
                }
                else if (obj is DataGridView gridView)
                {
                    // A DataGridView host adds 4 pixels on top of its Top.
                    locationY = locationY + gridView.Top + 4;
                    obj = gridView.Parent;
                }
                else if (obj is TabCtrl ctrl)
                {
                    locationY += ctrl.Top;
                    obj = ctrl.Parent;
                }
                else
                {
                    if (!(obj is GroupBox box)) break;
                    locationY += box.Top;
                    obj = box.Parent;
                }

            return locationY;
        }

        /// <summary>
        /// Same walk as _getYLocationSearch, summing Left, but it starts from the box's own
        /// Location.X.
        /// </summary>
        private int _getXLocationSearch()
        {
            var locationX = Location.X;
            var obj = Parent;
            var myParent = FindForm();
            while (obj as Form != myParent)
                if (obj is UserControl control2)
                {
                    locationX += control2.Left;
                    obj = control2.Parent;
                }
                else if (obj is Panel panel1)
                {
                    locationX += panel1.Left;
                    obj = panel1.Parent;
                }
                else if (obj is SplitterPanel panel)
                {
                    locationX += panel.Left;
                    obj = panel.Parent;
                }
                else if (obj is SplitContainer container)
                {
                    locationX += container.Left;
                    obj = container.Parent;
                }
                else if (obj is DataGridView gridView)
                {
                    // A DataGridView host shifts the drop-down 3 pixels to the left.
                    locationX = locationX + gridView.Left - 3;
                    obj = gridView.Parent;
                }
                else if (obj is TabCtrl ctrl)
                {
                    locationX += ctrl.Left;
                    obj = ctrl.Parent;
                }
                else
                {
                    if (!(obj is GroupBox box)) break;
                    locationX += box.Left;
                    obj = box.Parent;
                }

            return locationX;
        }

        #region GetParameterFromDataBase

        /// <summary>
        /// Loads the search settings for TableName into the fields used by the query builder. An
        /// empty table name only restores upper-case input.
        /// </summary>
        private void _GetParameterFromDataBase()
        {
            if (TableName.Equals(string.Empty))
            {
                CharacterCasing = CharacterCasing.Upper;
                return;
            }
            //Get parameters from database
            var filter = string.Empty;
            var findByField = string.Empty;
            var returnFields = string.Empty;
            var searchByField = string.Empty;
            var specialSign = false;
            var textIsRandomOrEqual = false;
            var startCer = 0;
            var maximumRow = 10;
            var textCanStartFromEntering = false;
            // Each ref local receives one setting from the database, starting from the defaults
            // above.
            NorvaVel.NorvaVel.Parameter_Search_Select(TableName, ref filter, ref findByField, ref returnFields, ref searchByField, ref specialSign,
                ref textIsRandomOrEqual, ref startCer, ref maximumRow, ref textCanStartFromEntering);
            TextSearchedContents = filter;
            // Overwrites any FieldName set in the designer with the table's configured key field.
            FieldName = findByField;
            OrderByField = returnFields;
            SearchByField = searchByField;
            _caseSensitive = specialSign;
            _textSearchContain = textIsRandomOrEqual;
            _textSearchStart = startCer;
            _maximumRows = maximumRow;
            _searchByWords = textCanStartFromEntering;
            // Several search fields (comma-separated) allow mixed-case input.
            if (SearchByField.Contains(",")) CharacterCasing = CharacterCasing.Normal;
        }

        #endregion

        #region TextChanged

        /// <summary>
        /// Builds and runs the search. In normal mode it makes a LIKE query, autocompletes the
        /// first hit and sizes the drop-down to fit the form. During the lister step it runs an
        /// exact-match query and only rebinds the grid.
        /// </summary>
        private void _textChanged_EditValidated()
        {
            // && binds tighter than ||, so the caret check applies only outside the lister step
            // and outside grid hosting. For example, with _textSearchStart 2 and one character
            // typed (caret 1), no search runs.
            if (Text.Equals(string.Empty) || FieldName.Equals(string.Empty) ||
                SelectionStart < _textSearchStart && !_checkTextCancelled && !(Parent.Parent is DataGridView) ||
                _checkTextChange) return;
            _checkTextValidatedChange = true;
            var buffer = Text.Trim();
            // Doubles single quotes so the typed text stays inside the SQL string literal.
            var content = buffer.Replace("'", "''");
            // Length text used only by the case-sensitive patterns.
            var contentLength = Convert.ToString(buffer.Length);
            // Searches SearchByField when it is set, otherwise the key field.
            var field = SearchByField.Equals(string.Empty) ? FieldName : SearchByField;
            var selectionStart = SelectionStart;
            var searchCommandOrder = string.Empty;
            var beginWith = true;
            var beginWithWord = true;
            var firstStatement = true;
            //**************
            if (!_checkTextCancelled)
            {
                // _maximumRows 0 means no TOP clause; for example, 10 gives "SELECT DISTINCT TOP
                // 10 ...".
                if (_maximumRows == 0)
                    searchCommandOrder = "SELECT DISTINCT " + TextSearchedContents + " FROM " + TableName + " WHERE ";
                else
                    searchCommandOrder = "SELECT DISTINCT TOP " + _maximumRows + " " + TextSearchedContents + " FROM " + TableName + " WHERE ";
                // In word mode each space-separated word is matched against every search field,
                // and the terms are ORed inside parentheses.
                if (_searchByWords && content.Contains(" "))
                {
                    beginWith = false;
                    searchCommandOrder = searchCommandOrder + "(";
                    // Split on single spaces, so two spaces in a row yield an empty word and an
                    // extra term.
                    var strArray = content.Split(' ');
                    foreach (var t in strArray)
                    {
                        beginWithWord = true;
                        var strArray2 = field.Split(',');
                        foreach (var t1 in strArray2)
                        {
                            // Only the very first term is prefixed with FirstFilter; every later
                            // term is joined with OR.
                            if (firstStatement)
                            {
                                firstStatement = false;
                                beginWithWord = false;
                                // Case-sensitive patterns look like "% 2 ab" for the word "ab".
                                // The others look like "% AB%", upper-cased unless contain mode is
                                // on.
                                if (_caseSensitive)
                                    if (_textSearchContain)
                                        searchCommandOrder = searchCommandOrder + FirstFilter + t1 + " LIKE N'% " +
                                                             Convert.ToString(t.Length) + " " + t + "'";
                                    else
                                        searchCommandOrder = searchCommandOrder + FirstFilter + t1 + " LIKE N'% " +
                                                             Convert.ToString(t.Length) + " " + t.ToUpper() + "'";
                                else if (_textSearchContain)
                                    searchCommandOrder = searchCommandOrder + FirstFilter + t1 + " LIKE N'% " + t + "%'";
                                else
                                    searchCommandOrder = searchCommandOrder + FirstFilter + t1 + " LIKE N'% " + t.ToUpper() + "%'";
                            }
                            else if (beginWithWord)
                            {
                                beginWithWord = false;
                                if (_caseSensitive)
                                    if (_textSearchContain)
                                        searchCommandOrder = searchCommandOrder + " OR " + t1 + " LIKE N'% " +
                                                             Convert.ToString(t.Length) + " " + t + "'";
                                    else
                                        searchCommandOrder = searchCommandOrder + " OR " + t1 + " LIKE N'% " +
                                                             Convert.ToString(t.Length) + " " + t.ToUpper() + "'";
                                else if (_textSearchContain)
                                    searchCommandOrder = searchCommandOrder + " OR " + t1 + " LIKE N'% " + t + "%'";
                                else
                                    searchCommandOrder = searchCommandOrder + " OR " + t1 + " LIKE N'% " + t.ToUpper() + "%'";
                            }
                            else if (_caseSensitive)
                            {
                                if (_textSearchContain)
                                    searchCommandOrder = searchCommandOrder + " OR " + t1 + " LIKE N'% " +
                                                         Convert.ToString(t.Length) + " " + t + "'";
                                else
                                    searchCommandOrder = searchCommandOrder + " OR " + t1 + " LIKE N'% " +
                                                         Convert.ToString(t.Length) + " " + t.ToUpper() + "'";
                            }
                            else if (_textSearchContain)
                            {
                                searchCommandOrder = searchCommandOrder + " OR " + t1 + " LIKE N'% " + t + "%'";
                            }
                            else
                            {
                                searchCommandOrder = searchCommandOrder + " OR " + t1 + " LIKE N'% " + t.ToUpper() + "%'";
                            }
                        }
                    }
                }
                else
                {
                    // Single-text mode ORs one term per field. With field CODE and text "ab" the
                    // clause is CODE LIKE N'% AB%'.
                    var strArray3 = field.Split(',');
                    foreach (var t in strArray3)
                    {
                        if (firstStatement)
                        {
                            firstStatement = false;
                            if (_caseSensitive)
                            {
                                if (_textSearchContain)
                                    searchCommandOrder = searchCommandOrder + FirstFilter + t + " LIKE N'% " +
                                                         contentLength + " " + content + "'";
                                else
                                    searchCommandOrder = searchCommandOrder + FirstFilter + t + " LIKE N'% " +
                                                         contentLength + " " + content.ToUpper() + "'";
                            }
                            else if (_textSearchContain)
                            {
                                searchCommandOrder = searchCommandOrder + FirstFilter + t + " LIKE N'% " + content + "%'";
                            }
                            else
                            {
                                searchCommandOrder = searchCommandOrder + FirstFilter + t + " LIKE N'% " + content.ToUpper() + "%'";
                            }
                        }
                        else if (_caseSensitive)
                        {
                            if (_textSearchContain)
                            {
                                searchCommandOrder = searchCommandOrder + " OR " + t + " LIKE N'% " + contentLength + " " + content + "'";
                            }
                            else
                            {
                                searchCommandOrder = searchCommandOrder + " OR " + t + " LIKE N'% " + contentLength + " " + content.ToUpper() + "'";
                            }
                        }
                        else if (_textSearchContain)
                        {
                            searchCommandOrder = searchCommandOrder + " OR " + t + " LIKE N'% " + content + "%'";
                        }
                        else
                        {
                            searchCommandOrder = searchCommandOrder + " OR " + t + " LIKE N'% " + content.ToUpper() + "%'";
                        }
                    }
                }
                // A closing parenthesis is appended only when FirstFilter is non-empty, so
                // FirstFilter must open one for the clause to balance.
                searchCommandOrder = searchCommandOrder + (FirstFilter.Equals(string.Empty) ? string.Empty : ")");
                searchCommandOrder = searchCommandOrder + (beginWith ? string.Empty : ")");
                // For example, a finished query might read SELECT DISTINCT TOP 10 cols FROM T
                // WHERE CODE LIKE N'% AB%' ORDER BY CODE.
                searchCommandOrder = searchCommandOrder + " ORDER BY " + (OrderByField.Equals(string.Empty)
                                                           ? FieldName
                                                           : OrderByField);
                _tableSource = NorvaVel.NorvaVel.SelectTable(searchCommandOrder);
                // No hits hides the drop-down and leaves the text as typed.
                if (_tableSource.Rows.Count == 0)
                {
                    TextSearchedGridView.Visible = false;
                    return;
                }

                // Autocomplete runs only for a single search field in prefix mode when the last
                // key was not Backspace or Delete. The flag around it keeps the Value change from
                // starting another search.
                if (!_focus && !SearchByField.Contains(",") && !_textSearchContain)
                {
                    _checkTextChange = true;
                    Value = _tableSource.Rows[0][FieldName];
                    SelectionStart = selectionStart;
                    // Selects the completed tail; for example, Text ABC123 with the caret at 2
                    // selects 4 characters.
                    SelectionLength = Text.Length > selectionStart ? Text.Length - selectionStart : 0;
                    _checkTextChange = false;
                }

                // Columns are cleared and generated here by type, so the grid shows only the
                // query's columns in order.
                TextSearchedGridView.AutoGenerateColumns = false;
                TextSearchedGridView.Columns.Clear();
                TextSearchedGridView.DataSource = new BindingSource(_tableSource, _tableSource.TableName);
                TextSearchedGridView.BringToFront();
                // decimal columns get NumericColumn with the quantity format, bool columns get
                // check boxes, and all others get text boxes.
                for (var i = 0; i < _tableSource.Columns.Count; i++)
                    if (_tableSource.Columns[i].DataType == typeof(decimal))
                    {
                        var col = new NumericColumn
                        {
                            DataPropertyName = _tableSource.Columns[i].ColumnName,
                            UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity
                        };
                        TextSearchedGridView.Columns.Add(col);
                    }
                    else if (_tableSource.Columns[i].DataType == typeof(DateTime))
                    {
                        var col = new DataGridViewTextBoxColumn {DataPropertyName = _tableSource.Columns[i].ColumnName};
                        TextSearchedGridView.Columns.Add(col);
                    }
                    else if (_tableSource.Columns[i].DataType == typeof(bool))
                    {
                        var col = new DataGridViewCheckBoxColumn {DataPropertyName = _tableSource.Columns[i].ColumnName};
                        TextSearchedGridView.Columns.Add(col);
                    }
                    else
                    {
                        var col = new DataGridViewTextBoxColumn {DataPropertyName = _tableSource.Columns[i].ColumnName};
                        TextSearchedGridView.Columns.Add(col);
                    }

                if (!TextSearchedGridView.Visible)
                    TextSearchedGridView.Visible = true;
                TextSearchedGridView.AutoSize = false;
                TextSearchedGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                TextSearchedGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                var controlLocation = Location;
                var locationY = controlLocation.Y + _getYLocationSearch();
                var gridLocationY = Location.Y + Height + _getYLocationSearch();
                var gridLocationX = _getXLocationSearch();
                var yLocation = 0;
                var adjust = 0;
                // adjust1 is an 8-pixel margin used when the box sits in a grid editor.
                var adjust1 = Parent != null && Parent.Parent != null && Parent.Parent is DataGridView ? 8 : 0;
                // Visible rows are capped by _maximumRows (20 when it is 0) and by the hit count.
                var maximumVisibleRow = _maximumRows == 0 ? 20 : _maximumRows;
                maximumVisibleRow = maximumVisibleRow > _tableSource.Rows.Count
                                        ? _tableSource.Rows.Count
                                        : maximumVisibleRow;
                // For example, 10 rows with a 22-pixel template give a height of 223.
                var gridHeight = maximumVisibleRow * TextSearchedGridView.RowTemplate.Height + 3;
                // yLocation holds the drop-down width, the sum of its column widths.
                foreach (DataGridViewColumn col in TextSearchedGridView.Columns)
                    yLocation += col.Width;
                // A grid wider than the form is clamped to the form width at X 0; one that only
                // overflows on the right is shifted left.
                if (yLocation > FindForm().ClientSize.Width)
                {
                    yLocation = FindForm().ClientSize.Width;
                    gridLocationX = 0;
                }
                else if (FindForm().ClientSize.Width - gridLocationX < yLocation)
                {
                    gridLocationX = FindForm().ClientSize.Width - yLocation;
                }

                // Not enough room below the box: if there is more room above, the grid opens
                // upward, otherwise it shrinks to fit below.
                if (gridHeight > FindForm().ClientSize.Height - gridLocationY)
                {
                    if (locationY > FindForm().ClientSize.Height - gridLocationY)
                    {
                        if (gridHeight > locationY)
                        {
                            gridLocationY = 0;
                            gridHeight = locationY - adjust1;
                            // adjust is the leftover beyond whole rows. For example, height 235
                            // with 22-pixel rows gives 235-220-3 = 12, and the height becomes 223.
                            adjust = gridHeight - gridHeight / TextSearchedGridView.RowTemplate.Height *
                                     TextSearchedGridView.RowTemplate.Height - 3;

                            gridHeight = gridHeight / TextSearchedGridView.RowTemplate.Height *
                                         TextSearchedGridView.RowTemplate.Height + 3;
                        }
                        else
                        {
                            gridLocationY = locationY - gridHeight - adjust1;
                            adjust = gridHeight - gridHeight / TextSearchedGridView.RowTemplate.Height *
                                     TextSearchedGridView.RowTemplate.Height - 3;

                            gridHeight = gridHeight / TextSearchedGridView.RowTemplate.Height *
                                         TextSearchedGridView.RowTemplate.Height + 3;
                        }
                    }
                    else
                    {
                        // For example, client height 400 and gridLocationY 300 give 97, which
                        // rounds down to 88+3 = 91; the height never drops below 60 before
                        // rounding.
                        gridHeight = FindForm().ClientSize.Height - gridLocationY - 3;
                        gridHeight = gridHeight < 60 ? 60 : gridHeight;
                        gridHeight = gridHeight / TextSearchedGridView.RowTemplate.Height *
                                     TextSearchedGridView.RowTemplate.Height + 3;
                    }
                }

                // The leftover pixels either push an upward grid down toward the box or trim a
                // downward grid.
                if (adjust > 0)
                {
                    if (gridLocationY < locationY)
                        gridLocationY += adjust;
                    else gridHeight -= adjust;
                }

                // When fewer rows fit than were found, the grid is widened by its scrollbar width.
                if (gridHeight < _tableSource.Rows.Count * TextSearchedGridView.RowTemplate.Height)
                    yLocation += TextSearchedGridView.DataGridViewScrollWidth;
                TextSearchedGridView.Height = gridHeight;
                TextSearchedGridView.Width = yLocation;
                TextSearchedGridView.Location = new Point(gridLocationX, gridLocationY);
                return;
            }

            // During the lister step the key field is matched exactly, and the grid is rebound
            // without being shown or resized.
            searchCommandOrder = "SELECT DISTINCT " + TextSearchedContents + " FROM " + TableName + " WHERE " +
                                 FieldName + " = '" +
                                 Text.Replace("'", "''") + "'";
            _tableSource = NorvaVel.NorvaVel.SelectTable(searchCommandOrder);
            TextSearchedGridView.DataSource = new BindingSource(_tableSource, _tableSource.TableName);
            _checkTextCancelled = false;
        }

        /// <summary>
        /// Copies the found row's SourceFields into the hosting grid's current row once per edit,
        /// when the text matches a row and no empty value is allowed.
        /// </summary>
        private void _parentGridCellValueChanged()
        {
            // Applies only when the box sits on a Panel inside a DataGridView and the text equals
            // the found row's key.
            if (!EmptyIsValid && _currentRowTextSearchedEqualText() && !_checkListerCodeChange && !Text.Equals(string.Empty) &&
                Parent is Panel && Parent.Parent is DataGridView)
            {
                // Setting the flag blocks repeat copies until the next text change or grid
                // re-entry.
                _checkListerCodeChange = true;
                ((DataGridView)Parent.Parent).CurrentCell.Value = Text;

                if (!SourceFields.Equals(string.Empty) || !DestinationFields.Equals(string.Empty))
                {
                    // The trailing comma makes the last name parse like the others.
                    var sourceFields = SourceFields + ",";
                    var destinationFields = DestinationFields + ",";
                    var sourceField = string.Empty;
                    var destinationField = string.Empty;
                    var currentRow = ((DataRowView)((DataGridView)Parent.Parent).CurrentRow.DataBoundItem).Row;
                    // Names are paired by position and the loop ends when either list runs out.
                    // For example, SourceFields "A,B" with DestinationFields "X" only sets X from
                    // A.
                    while (sourceFields.Contains(",") && destinationFields.Contains(","))
                    {
                        sourceField = sourceFields.Substring(0, sourceFields.IndexOf(","));
                        sourceFields = sourceFields.IndexOf(",") + 1 < sourceFields.Length
                                           ? sourceFields.Substring(sourceFields.IndexOf(",") + 1,
                                                                    sourceFields.Length - sourceFields.IndexOf(",") - 1)
                                           : string.Empty;

                        destinationField = destinationFields.Substring(0, destinationFields.IndexOf(","));
                        destinationFields = destinationFields.IndexOf(",") + 1 < destinationFields.Length
                                                ? destinationFields.Substring(destinationFields.IndexOf(",") + 1,
                                                                              destinationFields.Length - destinationFields.IndexOf(",") - 1)
                                                : string.Empty;
                        sourceField = sourceField.Trim();
                        destinationField = destinationField.Trim();
                        // GetFieldData returns DBNull.Value for a missing column, which is not
                        // null, so the destination is then set to DBNull.
                        var objectSource = GetFieldData(sourceField);
                        if (objectSource != null && currentRow.Table.Columns.Contains(destinationField))
                            currentRow[destinationField] = objectSource;
                    }
                    // Ends the edit so the copied values are committed to the bound row.
                    currentRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// Sets each DestinationFields column of the hosting grid's current row to DBNull when the
        /// code is cleared.
        /// </summary>
        private void _parentGridCellSetNull()
        {
            if (DestinationFields.Equals(string.Empty)) return;
            var destinationFields = DestinationFields + ",";
            var destinationField = string.Empty;
            // Reads the current row through Parent.Parent as a DataGridView whenever
            // DestinationFields is non-empty.
            var currentRow = ((DataRowView)((DataGridView)Parent.Parent).CurrentRow.DataBoundItem).Row;
            while (destinationFields.Contains(","))
            {
                destinationField = destinationFields.Substring(0, destinationFields.IndexOf(",")).Trim();
                destinationFields = destinationFields.IndexOf(",") + 1 < destinationFields.Length
                                        ? destinationFields.Substring(destinationFields.IndexOf(",") + 1, destinationFields.Length - destinationFields.IndexOf(",") - 1)
                                        : string.Empty;
                // Names with no matching column are skipped.
                if (currentRow.Table.Columns.Contains(destinationField)) currentRow[destinationField] = DBNull.Value;
            }
            currentRow.EndEdit();
        }

        #endregion

        #region TextSearchSource

        /// <summary>
        /// Returns a column of the row matched by the current text, or DBNull.Value when there is
        /// no match or no such column.
        /// </summary>
        public object GetFieldData(string ps_FieldName)
        {
            if (TextSearchedRow == null || !TextSearchedRow.Table.Columns.Contains(ps_FieldName)) return DBNull.Value;
            return TextSearchedRow[ps_FieldName];
        }

        #endregion

        private void _searchTimer_TextSearch(object sender, EventArgs e)
        {
            // A tick caused by arrow-key navigation, or one without a table, only stops the timer
            // and clears the flag.
            if (_checkTextKeyPressed || string.IsNullOrEmpty(TableName))
            {
                _checkTextKeyPressed = false;
                SearchTimer.Stop();
                return;
            }
            // Stops first so each burst of typing runs one search.
            SearchTimer.Stop();
            _textChanged_EditValidated();
        }

        #region Send message to grid to move up or down

        /// <summary>
        /// Win32 SendMessage, used to deliver key messages straight to the grid's window.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessageSearched(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private void SendMessageSearched(int iParam)
        {
            if (TextSearchedGridView == null) return;
            // Sending both the down and up messages makes the grid handle the key as a full
            // keystroke.
            SendMessageSearched(TextSearchedGridView.Handle, 0x0100 /*KEYDOWN*/, (IntPtr) iParam, IntPtr.Zero);
            SendMessageSearched(TextSearchedGridView.Handle, 0x0101 /*KEYUP*/, (IntPtr) iParam, IntPtr.Zero);
        }
        #endregion
    }
}
