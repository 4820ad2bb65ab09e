/*
 * Turns a text box into a search-as-you-type lookup against a database table. Typing restarts a
 * short timer. When the timer ticks, the control builds a filtered query from the table's search
 * parameters and shows the matching rows in a drop-down grid that belongs to the host form. Arrow
 * keys move through that grid and copy the highlighted code into the box, and page keys are
 * forwarded to the grid. On validation the typed code is resolved to one row, or a table-specific
 * lister dialog is opened to pick one; the result fills a companion description box and, inside a
 * grid cell, the bound row. Boolean flags shared by the event handlers decide whether a text
 * change triggers a search, so the order Enter, TextChanged, KeyDown, Validating, Leave matters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System.ComponentModel;
using RALNOBEX.Lists;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// The control needs its host form to be a FormControl, because GridSearchBrowser casts
    /// FindForm() to that type on every access; on any other form the cast throws the first time
    /// the drop-down is touched.
    /// </summary>
    [ToolboxBitmapAttribute(@"D:\Source\EZAPP\BMPs\EZ32.ico")]
    public class TextSearch : TextControl
    {
        #region Khai báo biến

        /// <summary>
        /// Name of the table searched; changing it through TableName reloads all search parameters
        /// from the database.
        /// </summary>
        private string ms_TableName = string.Empty;
        /// <summary>
        /// Extra filter text put in front of the generated conditions and handed to the lister
        /// dialogs.
        /// </summary>
        private string ms_FirstFilter = string.Empty;
        /// <summary>
        /// Column whose value is the code stored in the box; ProcessBrowserSearched fills it from
        /// the table's search parameters.
        /// </summary>
        private string ms_FieldName = string.Empty;
        /// <summary>
        /// When non-empty, the query is ordered by this text instead of by FieldName.
        /// </summary>
        private string ms_NewChars = string.Empty;
        /// <summary>
        /// Comma-separated list of columns compared against the typed text; when empty, FieldName
        /// alone is compared. If it contains the BIG_COMMA resource, casing becomes Normal and
        /// autocompletion is turned off.
        /// </summary>
        private string ms_Format = string.Empty;
        /// <summary>
        /// Column list selected by the search query and therefore shown in the drop-down grid.
        /// </summary>
        private string ms_Observers = string.Empty;
        /// <summary>
        /// Column of the resolved row whose value is copied into TextDisplay.
        /// </summary>
        private string ms_FieldDisplay = string.Empty;
        /// <summary>
        /// Result of the last search query; it is bound to the drop-down grid and its first row
        /// drives autocompletion.
        /// </summary>
        private DataTable mdt_ResultTable = null;
        /// <summary>
        /// Cache of the row resolved by GetResultRow; it is reused until the text becomes empty or
        /// mb_CheckTextSearched asks for a fresh query.
        /// </summary>
        private DataRow mdr_ResultRow = null;
        /// <summary>
        /// Chooses the length-based comparison fragments, which receive the word length as a
        /// number, instead of the plain LIKE fragments.
        /// </summary>
        private bool mb_CheckLength = false;
        /// <summary>
        /// Chooses case-sensitive comparison fragments; it also disables autocompletion and the
        /// selection reset in Validating.
        /// </summary>
        private bool mb_CheckSensitiveCasing = false;
        /// <summary>
        /// Set by TextChanged and by Enter inside a grid. It makes Validating run one last search
        /// and makes GetResultRow query again instead of using its cache.
        /// </summary>
        private bool mb_CheckTextSearched = false;
        /// <summary>
        /// True while Validating resolves an unmatched code through a lister; in that state
        /// ProcessTextSearched skips the caret check and runs the exact-match query.
        /// </summary>
        private bool mb_CheckLookup = false;
        /// <summary>
        /// Set once ProcessTextSearched has run a search for the current text, so Validating does
        /// not search again; TextChanged and Enter clear it.
        /// </summary>
        private bool mb_CheckLabelCaption = false;
        /// <summary>
        /// Minimum caret position before a search starts outside a grid; ProcessBrowserSearched
        /// overwrites the default of 1 with the table's parameter.
        /// </summary>
        private int mi_SelectionStart = 1;
        /// <summary>
        /// Row limit for the query and the drop-down height; 0 means no TOP count in the query and
        /// a height of 20 rows.
        /// </summary>
        private int mi_BottomRows = 10;
        /// <summary>
        /// Set while KeyDown handles a navigation key, so the timer tick raised by the resulting
        /// text change stops without searching; Enter and Leave clear it.
        /// </summary>
        private bool mb_CheckProcessingKeyDown = false;
        /// <summary>
        /// Records that Back or Delete was the last handled key; this stops autocompletion and
        /// stops Validating from copying the highlighted grid row over the user's edit.
        /// </summary>
        private bool mb_CheckPressDelete = false;
        /// <summary>
        /// Set at the end of Validating so that the next Enter on a grid cell editor only resets
        /// state and does not start a search.
        /// </summary>
        private bool mb_CheckSetControlValue = false;
        /// <summary>
        /// Starts true and is set around programmatic Text assignments; while it is true,
        /// TextChanged ignores the change and ProcessTextSearched returns at once. Enter clears it.
        /// </summary>
        private bool mb_CheckSetControlValueChanged = true;
        /// <summary>
        /// Guards SetLabelCaption so that the cell value and the mapped fields are written only
        /// once per edit; TextChanged and Enter inside a grid clear it.
        /// </summary>
        private bool mb_CheckCellValueSet = true;
        /// <summary>
        /// True when Escape was the most recent command key; Validating then returns immediately,
        /// so leaving with Escape skips all checks.
        /// </summary>
        private bool mb_CheckProcesssCmdKeyEscape = false;
        /// <summary>
        /// Optional companion box that receives the FieldDisplay value of the resolved row and is
        /// cleared when no row matches.
        /// </summary>
        private TextBox mt_TextDisplay = null;
        /// <summary>
        /// Raw setting behind EmptyIsValid; the getter combines it with FoundIsValid and the
        /// current text.
        /// </summary>
        private bool bEmptyIsValid = false;
        /// <summary>
        /// Enables word-by-word searching when the typed text contains a space.
        /// </summary>
        private bool bCheckTableField = false;
        /// <summary>
        /// Backs FoundIsValid; when it is true, a non-blank entry must resolve to a row even if
        /// EmptyIsValid was set.
        /// </summary>
        private bool bCheckFoundIsValid = false;
        /// <summary>
        /// Result of the last CheckExisted call.
        /// </summary>
        private bool mb_CheckFormSearch = false;
        /// <summary>
        /// Result-row columns, separated by BIG_COMMA, whose values SetLabelCaption copies; they
        /// pair by position with DestinationFields.
        /// </summary>
        private string ms_SourceFields = string.Empty;
        /// <summary>
        /// Columns of the host grid's current row, separated by BIG_COMMA, that receive the
        /// SourceFields values in the same order.
        /// </summary>
        private string ms_DestinationFields = string.Empty;
        /// <summary>
        /// When false, every validation is cancelled, so focus stays in the control.
        /// </summary>
        private bool mb_CheckMovable = true;
        /// <summary>
        /// Win32 SendMessage, used only to forward page keys to the drop-down grid's window.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        #endregion

        #region Khởi tạo

        /// <summary>
        /// Uppercase input is the default; ProcessBrowserSearched switches to Normal only when the
        /// table's format asks for it.
        /// </summary>
        public TextSearch()
        {
            // Initialize dafaults values
            base.CharacterCasing = CharacterCasing.Upper;
            // mb_CheckSetControlValueChanged starts true, so any TextChanged raised here returns
            // before FindForm(), which has no form to return while the control has no parent.
            this.Text = "";
            this.Enter += new EventHandler(EnterEvent);
            this.TextChanged += new EventHandler(TextChangedEvent);
            this.KeyDown += new KeyEventHandler(KeyDownEvent);
            this.Validating += new System.ComponentModel.CancelEventHandler(ValidatingEvent);
            this.Leave += new EventHandler(LeaveEvent);
        }

        #endregion

        #region Xử lý sự kiện

        /// <summary>
        /// Xử lý sự kiện khi kiểm soát mất tiêu điểm
        /// </summary>
        private void LeaveEvent(object sender, EventArgs e)
        {
            // Clearing the flag here stops a navigation key from suppressing the first search
            // after focus comes back.
            mb_CheckProcessingKeyDown = false;
            // Stops a pending search so it cannot tick after focus has left and rebuild the shared
            // drop-down.
            Timer_Search.Stop();
        }

        /// <summary>
        /// Xử lý sự kiện khi kiểm tra giá trị kiểm soát
        /// </summary>
        private void ValidatingEvent(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Return if ReadOnly
            if (this.ReadOnly || mb_CheckProcesssCmdKeyEscape)
                return;

            // Check if TableName is empty then cancel
            if (TableName.Equals(string.Empty))
            {
                // A control with no table cancels validation, so focus cannot leave it unless it
                // is ReadOnly or Escape was pressed.
                e.Cancel = true;
                return;
            }

            // Process search, get data
            if ((mb_CheckTextSearched && (!mb_CheckLabelCaption)))
                ProcessTextSearched();

            // Stops any pending tick; otherwise it would search again after the drop-down has been
            // closed below.
            Timer_Search.Stop();
            // Both flags are set before the Text assignments below. TextChanged therefore does not
            // restart the timer, and the next Enter in a grid only resets state.
            mb_CheckSetControlValueChanged = true;
            mb_CheckSetControlValue = true;

            // The grid is the form's shared drop-down; if it is still open, its highlighted row is
            // taken as the chosen value.
            GridControl oGridControl;
            oGridControl = GridSearchBrowser;
            if (oGridControl.Visible)
            {
                // After Back or Delete the highlighted row is not copied, so the user's deletion
                // stands.
                if (!mb_CheckPressDelete)
                {
                    // In case-insensitive mode an autocompleted tail may still be selected; the
                    // selection is collapsed to the end before the text is replaced.
                    if ((!CheckSensitiveCasing) && (this.SelectionLength != 0))
                    {
                        this.SelectionStart = this.Text.Length;
                        this.SelectionLength = 0;
                    }
                    CurrencyManager oCurrencyManager;
                    // The currency manager's Current is the highlighted row, and its FieldName
                    // value replaces the typed text. For example, typing "AB" with "ABC01"
                    // highlighted stores "ABC01".
                    oCurrencyManager = (CurrencyManager)FindForm().BindingContext[oGridControl.DataSource, oGridControl.DataMember];
                    this.Text = ((DataRowView)oCurrencyManager.Current).Row[FieldName].ToString();
                    // When the box is a cell editor, its parent's parent is the DataGridView, and
                    // the cell value is written too.
                    if (Parent.Parent is DataGridView)
                        ((DataGridView)(Parent.Parent)).CurrentCell.Value = this.Text;

                }
                // The drop-down is hidden whether or not a row was copied.
                oGridControl.Visible = false;
            }

            // The row lookup is skipped only when empty is valid and the text is empty. With
            // FoundIsValid set, the EmptyIsValid getter returns false for non-blank text, so a
            // typed code must still resolve.
            if ((!EmptyIsValid) || !this.Text.Equals(string.Empty))
            {
                // Get row from this.Text
                if (GetResultRow() == null)
                {
                    // Check text sarched by name => LookUp form
                    CheckTextSearched = true;
                    // While this is true, ProcessTextSearched takes the exact-match branch if it
                    // runs.
                    mb_CheckLookup = true;
                    // Stays null for table names not listed below and for users without the
                    // required right; in that case no dialog opens.
                    FormListLister oTempFormDmLister = null;

                    // Each case skips the rights check when UserType is non-zero. For UserType 0
                    // it needs CheckUserRights to pass for the matching DsDanhMuc entry before
                    // creating that table's lister.
                    switch (TableName.ToUpper())
                    {
                        case MasterTables.DM_TAIKHOAN:
                            if (EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETTK, 1))
                                oTempFormDmLister = new FormDmTkLister();
                            break;
                        case MasterTables.DM_NHOMDOITUONG:
                            if (EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETNHDT, 1))
                                oTempFormDmLister = new FormDmNhDtLister();
                            break;
                        // With ObjectFilter set, and with rights to both the group and the object
                        // lists, a group lister is opened as parent with a child lookup. Otherwise
                        // the code continues to the plain object lister, which needs only DUYETDT.
                        case MasterTables.DM_DOITUONG:
                            if (EZInstance.ObjectFilter)
                            {
                                if ((EZInstance.UserType) != 0 || (NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETNHDT, 1) && NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETDT, 1)))
                                {
                                    oTempFormDmLister = new FormDmNhDtLister();
                                    oTempFormDmLister.IsParentForm = true;
                                    oTempFormDmLister.CheckLookupChild = true;
                                    // This break leaves the whole switch, so the plain object
                                    // lister below is not created.
                                    break;
                                }
                            }
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETDT, 1))
                                break;
                            oTempFormDmLister = new FormDmDtLister();
                            oTempFormDmLister.CheckLookupChild = true;
                            break;
                        case MasterTables.DM_SP_DAUTU:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETSP, 1))
                                break;
                            oTempFormDmLister = new FormDmSpLister();
                            break;
                        case MasterTables.DM_HOPDONG:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETHD, 1))
                                break;
                            oTempFormDmLister = new FormDmHdLister();
                            break;
                        case MasterTables.DM_KHOANMUC:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETKM, 1))
                                break;
                            oTempFormDmLister = new FormDmKmLister();
                            break;
                        case MasterTables.DM_NGUON:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETNG, 1))
                                break;
                            oTempFormDmLister = new FormDmNxLister();
                            break;
                        case MasterTables.DM_KHOVATTU:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETKHO, 1))
                                break;
                            oTempFormDmLister = new FormDmKhoLister();
                            break;
                        case MasterTables.DM_NHOMVATTU:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETNHVT, 1))
                                break;
                            oTempFormDmLister = new FormDmNhVtLister();
                            break;
                        // Works like the DM_DOITUONG case, using ItemFilter, the item group lister
                        // and the DUYETNHVT and DUYETVT rights.
                        case MasterTables.DM_VATTU:
                            if (EZInstance.ItemFilter)
                            {
                                if ((EZInstance.UserType) != 0 || (NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETNHVT, 1) && NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETVT, 1)))
                                {
                                    oTempFormDmLister = new FormDmNhVtLister();
                                    oTempFormDmLister.IsParentForm = true;
                                    oTempFormDmLister.CheckLookupChild = true;
                                    break;
                                }
                            }
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETVT, 1))
                                break;
                            oTempFormDmLister = new FormDmVtLister();
                            oTempFormDmLister.CheckLookupChild = true;
                            break;
                        case MasterTables.DM_BP_SD:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETBP_SD, 1))
                                break;
                            oTempFormDmLister = new FormDmBpLister();
                            break;
                        case MasterTables.DM_TTE:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETTTE, 1))
                                break;
                            oTempFormDmLister = new FormDmTteLister();
                            break;
                        case MasterTables.DM_NVON:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETNVON, 1))
                                break;
                            oTempFormDmLister = new FormDmNvonLister();
                            break;
                        case MasterTables.DM_MDSD:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETMDSD, 1))
                                break;
                            oTempFormDmLister = new FormDmMDSDLister();
                            break;
                        case MasterTables.DM_TGTS:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETTGTS, 1))
                                break;
                            oTempFormDmLister = new FormDmTGTSLister();
                            break;
                        case MasterTables.DM_NHOMTS:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETNHTS, 1))
                                break;
                            oTempFormDmLister = new FormDmNhTsLister();
                            break;
                        case MasterTables.DM_NHOMDM:
                            if ((EZInstance.UserType) != 0 || (NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETNHDM, 1)))
                                oTempFormDmLister = new FormDmNhDmLister();
                            break;
                        case MasterTables.DM_YEUTO:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETYT, 1))
                                break;
                            oTempFormDmLister = new FormDmYtLister();
                            break;
                        case MasterTables.DM_UYTHAC:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETUT, 1))
                                break;
                            oTempFormDmLister = new FormDmUtLister();
                            break;
                        case MasterTables.DM_NV:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETNV, 1))
                                break;
                            oTempFormDmLister = new FormDmNvLister();
                            break;
                        case MasterTables.DM_TS:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETTS, 1))
                                break;
                            oTempFormDmLister = new FormDmTsLister();
                            break;
                        case MasterTables.DM_KENH:
                            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, DsMenu.DANHMUC, (int)DsDanhMuc.DUYETKENH, 1))
                                break;
                            oTempFormDmLister = new FormDmKeLister();
                            break;
                        // This case has no rights check; the lister is given a filter cut from
                        // FirstFilter.
                        case MasterTables.DM_LOAI:
                            // Takes the text between the first and second SINGLE_AREA markers of
                            // FirstFilter. With markers at indexes 5 and 9, this is Substring(6,
                            // 3). Fewer than two markers give a negative length, and Substring
                            // then throws.
                            string sFirstFilter = FirstFilter.Substring(FirstFilter.IndexOf(RdResources.Get("SINGLE_AREA")) + 1, FirstFilter.IndexOf(RdResources.Get("SINGLE_AREA"), FirstFilter.IndexOf(RdResources.Get("SINGLE_AREA")) + 1) - FirstFilter.IndexOf(RdResources.Get("SINGLE_AREA")) - 1);
                            oTempFormDmLister = new FormDmLoaiLister(sFirstFilter, DBNull.Value);
                            break;
                    }
                    if (oTempFormDmLister != null)
                    {
                        // Passes the empty-value rule to the dialog and marks it as a lookup.
                        oTempFormDmLister.EmptyIsValid = EmptyIsValid;
                        oTempFormDmLister.CheckLookup = true;
                        // For a parent lister the child receives the filter and typed code. The
                        // dialog opens only when no child lister exists yet or that child's
                        // EnterKeyHook is false.
                        if (oTempFormDmLister.IsParentForm)
                        {
                            oTempFormDmLister.ChildFirstFilter = FirstFilter;
                            oTempFormDmLister.ChildItemCode = Text;
                            if ((oTempFormDmLister.ChildFormLister == null) || !oTempFormDmLister.ChildFormLister.EnterKeyHook)
                                oTempFormDmLister.ShowDialog();
                        }
                        else
                        {
                            oTempFormDmLister.CurrentCode = this.Text;
                            oTempFormDmLister.FirstFilter = FirstFilter;
                            oTempFormDmLister.ShowDialog();
                        }
                        // For a parent lister, the value is read from its child. If there is no
                        // child, Text is left as typed.
                        if (oTempFormDmLister.IsParentForm)
                        {
                            if (oTempFormDmLister.ChildFormLister != null)
                            {
                                this.Text = oTempFormDmLister.ChildFormLister.GetCurrentData(FieldName);
                                if (Parent.Parent is DataGridView)
                                    (Parent.Parent as DataGridView).CurrentCell.Value = this.Text;
                            }
                        }
                        else
                        {
                            // Reads the chosen row's FieldName; the assignment raises TextChanged,
                            // which returns because of the flag set before this block.
                            this.Text = oTempFormDmLister.GetCurrentData(FieldName);
                            if (Parent.Parent is DataGridView)
                                (Parent.Parent as DataGridView).CurrentCell.Value = this.Text;
                        }
                    }
                    else
                    {
                        // Without a lister, clearing this flag lets later edits trigger searches
                        // again.
                        mb_CheckSetControlValueChanged = false;
                    }
                    mb_CheckLookup = false;
                    // Validation is cancelled even after a pick, so focus stays, and the next
                    // Validating resolves the picked code through GetResultRow.
                    e.Cancel = true;
                }
            }

            // Set existed
            if (!CheckExisted())
            {
                // No row whose FieldName equals the text, so the description is cleared.
                if (TextDisplay != null)
                    TextDisplay.Text = string.Empty;
            }
            else if (TextDisplay != null)
            {
                // CheckExisted has just refreshed the cached row, so this read runs no new query.
                if (!FieldDisplay.Equals(string.Empty))
                    TextDisplay.Text = GetResultRow()[FieldDisplay].ToString();
            }

            // Set label caption
            SetLabelCaption();

            // If not movable
            if (!CheckMovable)
                e.Cancel = true;

            // Selects the whole text after validation, whether or not it was cancelled.
            this.SelectionStart = 0;
            this.SelectionLength = Text.Length;
        }

        /// <summary>
        /// Xử lý sự kiện phím trên kiểm soát tìm kiếm
        /// </summary>
        private void KeyDownEvent(object sender, KeyEventArgs e)
        {
            // Keys are handled only while the drop-down is visible and bound; otherwise they reach
            // the text box unchanged.
            if (GridSearchBrowser.DataSource == null || !GridSearchBrowser.Visible)
                return;

            //Process overflow fields from this.GridSearchBrowser
            mb_CheckPressDelete = false;
            // A handled navigation key changes Text, and TextChanged restarts the timer; this flag
            // makes that tick stop without searching.
            mb_CheckProcessingKeyDown = true;
            CurrencyManager oCurrencyManager;
            // Uses the same binding that Validating reads, so the row selected here is the one
            // Validating later copies.
            oCurrencyManager = (CurrencyManager)FindForm().BindingContext[GridSearchBrowser.DataSource, GridSearchBrowser.DataMember];
            switch (e.KeyCode)
            {
                case Keys.Down:
                    oCurrencyManager.Position += 1;
                    break;
                case Keys.Up:
                    oCurrencyManager.Position -= 1;
                    break;
                case Keys.Back:
                    mb_CheckPressDelete = true;
                    break;
                // Page keys are forwarded to the grid window, so the grid pages through its own
                // rows and moves the shared binding position.
                case Keys.Next:
                    SendParentGridKeyCode((int) Keys.Next);
                    break;
                case Keys.Prior:
                    SendParentGridKeyCode((int) Keys.Prior);
                    break;
                case Keys.Delete:
                    mb_CheckPressDelete = true;
                    break;
                // Any other key clears the flag and returns, so ordinary typing still leads to a
                // timed search.
                default:
                    mb_CheckProcessingKeyDown = false;
                    return;
            }

            // Back and Delete fall through without copying a row, and e.Handled stays false, so
            // the text box still performs the deletion.
            if (!mb_CheckPressDelete)
            {
                // Copies the code of the newly current row into the box.
                this.Text = ((DataRowView)oCurrencyManager.Current).Row[FieldName].ToString();
                // Puts the caret one position past the trimmed text. For "AB01 " the trimmed
                // length is 4, so the caret is set to 5.
                this.SelectionStart = this.Text.Trim().Length + 1;

                if (!CheckExisted())
                {
                    if (TextDisplay != null)
                        TextDisplay.Text = string.Empty;
                }
                else if (TextDisplay != null && !FieldDisplay.Equals(string.Empty) && GetResultRow() != null)
                {
                    TextDisplay.Text = GetResultRow()[FieldDisplay].ToString();
                }

                // Marks the key as handled, so the text box does not also move its caret for Up or
                // Down.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Xử lý sự kiện Esc được nhấn trên kiểm soát
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The flag is reset on every command key, so only an Escape that is the most recent
            // key makes Validating skip its checks.
            mb_CheckProcesssCmdKeyEscape = false;

            if (keyData == Keys.Escape)
            {
                mb_CheckProcesssCmdKeyEscape = true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Xử lý sự kiện khi giá trị kiểm soát thay đổi
        /// </summary>
        private void TextChangedEvent(object sender, EventArgs e)
        {
            // Clearing the description when the text is emptied happens even for programmatic
            // changes, because it comes before the guard.
            if (string.IsNullOrEmpty(Text) && TextDisplay != null)
                TextDisplay.Text = string.Empty;
            // Programmatic changes, read-only or disabled boxes, and forms not yet shown do not
            // schedule a search.
            if (mb_CheckSetControlValueChanged || this.ReadOnly || !Enabled || !FindForm().Visible)
                return;
            // Marks the text as unsearched, so Validating and GetResultRow work with fresh data.
            mb_CheckCellValueSet = false;
            mb_CheckTextSearched = true;
            mb_CheckLabelCaption = false;
            // Stop and Start together give a 250 ms debounce. Typing "A", "B" and "C" less than
            // 250 ms apart runs one search, 250 ms after "C".
            Timer_Search.Stop();
            Timer_Search.Start();
        }

        /// <summary>
        /// Xử lý sự kiện khi kiểm soát nhận tiêu điểm
        /// </summary>
        private void EnterEvent(object sender, EventArgs e)
        {
            // Outside a grid, or when re-entering right after a Validating in a grid, the flags
            // are only reset and no search is scheduled.
            if ((Parent.Parent as DataGridView) == null || mb_CheckSetControlValue)
            {
                mb_CheckSetControlValue = false;
                mb_CheckProcessingKeyDown = false;
                mb_CheckCellValueSet = true;
                mb_CheckTextSearched = false;
                mb_CheckSetControlValueChanged = false;
            }
            else
            {
                // A grid cell editor entered fresh schedules a search on the text the cell already
                // holds.
                mb_CheckProcessingKeyDown = false;
                mb_CheckSetControlValueChanged = false;
                mb_CheckCellValueSet = false;
                mb_CheckTextSearched = true;
                mb_CheckLabelCaption = false;
                Timer_Search.Stop();
                Timer_Search.Start();
            }

            // Places the drop-down just under the box in form coordinates. For example, Location.Y
            // 10, Height 20 and ancestor offsets of 100 give Y 130.
            int pointY = Location.Y + Height + GetParentControlLocationY();
            // The X helper already includes the box's own Location.X, so nothing is added here.
            int pointX = GetParentControlLocationX();
            GridSearchBrowser.Location = new Point(pointX, pointY);
            GridSearchBrowser.ColumnHeadersVisible = false;

            // The search parameters are reloaded on every Enter, so FieldName, Format and the
            // other parameters follow the current TableName.
            ProcessBrowserSearched();
        }

        #endregion

        #region Khai báo thuộc tính

        /// <summary>
        /// Tên bảng tìm kiếm
        /// </summary>
        [
        Category("Searched properties"),
        Description("Table name to search"),
        RefreshProperties(RefreshProperties.All)
        ]
        public string TableName
        {
            get { return ms_TableName; }
            set
            {
                // Parameters are reloaded only on a real change, and only when
                // NorvaVel.CheckConnected reports a connection.
                if (!ms_TableName.Equals(value))
                {
                    ms_TableName = value;
                    if (NorvaVel.NorvaVel.CheckConnected)
                        ProcessBrowserSearched();
                }
            }
        }

        /// <summary>
        /// Bộ lọc bổ xung tất cả
        /// </summary>
        [
        Category("Searched properties"),
        Description("First filter"),
        DefaultValue(""),
        RefreshProperties(RefreshProperties.All)
        ]
        public string FirstFilter
        {
            get { return ms_FirstFilter; }
            set
            {
                ms_FirstFilter = value;
            }
        }

        /// <summary>
        /// Format tìm kiếm
        /// </summary>
        private string Format
        {
            get { return ms_Format; }
            set
            {
                ms_Format = value;
            }
        }

        /// <summary>
        /// Trường trả lại giá trị trong bảng dữ liệu
        /// </summary>
        [
        Category("Searched properties"),
        Description("Field to return the result"),
        RefreshProperties(RefreshProperties.All)
        ]
        public string FieldName
        {
            get { return ms_FieldName; }
            set
            {
                ms_FieldName = value;
            }
        }

        /// <summary>
        /// Tên các trường mã hóa tiếng việt tìm kiếm
        /// </summary>
        private string NewChars
        {
            get { return ms_NewChars; }
            set
            {
                ms_NewChars = value;
            }
        }

        /// <summary>
        /// Tên các trường tìm kiếm
        /// </summary>
        private string Observers
        {
            get { return ms_Observers; }
            set
            {
                ms_Observers = value;
            }
        }

        /// <summary>
        /// Kiểm tra độ dài tối thiểu tìm kiếm
        /// </summary>
        private bool CheckLength
        {
            get { return mb_CheckLength; }
            set
            {
                mb_CheckLength = value;
            }
        }

        /// <summary>
        /// Kiểm tra tìm kiếm phân biệt chữ hoa chữ thường
        /// </summary>
        private bool CheckSensitiveCasing
        {
            get { return mb_CheckSensitiveCasing; }
            set
            {
                mb_CheckSensitiveCasing = value;
            }
        }

        /// <summary>
        /// Chiều dài xử lý
        /// </summary>
        private int SearchSelectionStart
        {
            get { return mi_SelectionStart; }
            set
            {
                mi_SelectionStart = value;
            }
        }

        /// <summary>
        /// Số dòng muốn hiện thị trên kiểm soát
        /// </summary>
        private int BottomRows
        {
            get { return mi_BottomRows; }
            set
            {
                mi_BottomRows = value;
            }
        }

        /// <summary>
        /// Textbox hiển thị mã đối tượng
        /// </summary>
        [
        Category("Searched properties"),
        Description("The object to show description"),
        RefreshProperties(RefreshProperties.All),
        DefaultValue(null)
        ]
        public TextBox TextDisplay
        {
            get { return mt_TextDisplay; }
            set
            {
                mt_TextDisplay = value;
            }
        }

        /// <summary>
        /// Tên trường hiển thị tương ứng với kiểm soát 
        /// </summary>
        [
        Category("Searched properties"),
        Description("The field name to show description"),
        RefreshProperties(RefreshProperties.All),
        DefaultValue("")
        ]
        public string FieldDisplay
        {
            get { return ms_FieldDisplay; }
            set
            {
                // null is stored as an empty string, so the Equals(string.Empty) checks on
                // FieldDisplay cannot throw.
                if (value == null)
                    value = string.Empty;
                ms_FieldDisplay = value;
            }
        }

        /// <summary>
        /// Kiểm tra đã focus hay chưa
        /// </summary>
        private bool CheckTextSearched
        {
            get { return mb_CheckTextSearched; }
            set
            {
                mb_CheckTextSearched = value;
            }
        }

        /// <summary>
        /// Dòng kết quả tìm kiếm
        /// </summary>
        private DataRow ResultRow
        {
            get { return mdr_ResultRow; }
            set
            {
                mdr_ResultRow = value;
            }
        }

        /// <summary>
        /// Giá trị trống có hợp lệ hay không
        /// </summary>
        [
        Category("Searched properties"),
        Description("Indicates if the value empty valid."),
        DefaultValue(false),
        RefreshProperties(RefreshProperties.All)
        ]
        public bool EmptyIsValid
        {
            get
            {
                // Returns false when the setting is false. When the setting is true, it returns
                // false only if FoundIsValid is set and the trimmed text is non-empty. For
                // example, with both flags true, "AB" gives false and "  " gives true.
                if (!bEmptyIsValid)
                    return bEmptyIsValid;
                if (FoundIsValid && !this.Text.Trim().Equals(string.Empty))
                    return false;
                return true;
            }
            set
            {
                bEmptyIsValid = value;
            }
        }

        /// <summary>
        /// Biến kiểm tra xem table có chứa field name cần tìm
        /// </summary>
        private bool CheckTableField
        {
            get { return bCheckTableField; }
            set
            {
                bCheckTableField = value;
            }
        }

        /// <summary>
        /// Biến kiểm tra có tìm thấy trong danh sách không - Data trong danh sách là hợp lệ
        /// </summary>
        [
        Category("Searched properties"),
        Description("Indicates if the value found in the list is valid."),
        DefaultValue(false),
        RefreshProperties(RefreshProperties.All)
        ]
        public bool FoundIsValid
        {
            get { return bCheckFoundIsValid; }
            set
            {
                bCheckFoundIsValid = value;
            }
        }

        /// <summary>
        /// Trường giá trị đầu vào
        /// </summary>
        [
        Browsable(false),
        Category("Searched properties"),
        Description("The field names to get data."),
        DefaultValue(""),
        RefreshProperties(RefreshProperties.All)
        ]
        public string SourceFields
        {
            get { return ms_SourceFields; }
            set
            {
                ms_SourceFields = value;
            }
        }

        /// <summary>
        /// Trường giá trị đầu ra
        /// </summary>
        [
        Browsable(false),
        Category("Searched properties"),
        Description("The field names to set data."),
        DefaultValue(""),
        RefreshProperties(RefreshProperties.All)
        ]
        public string DestinationFields
        {
            get { return ms_DestinationFields; }
            set
            {
                ms_DestinationFields = value;
            }
        }

        /// <summary>
        /// Kiểm tra control có di chuyển dược không
        /// </summary>
        [
        Category("Searched properties"),
        Description("Indicates if it is movable cell."),
        DefaultValue(true),
        RefreshProperties(RefreshProperties.All)
        ]
        public bool CheckMovable
        {
            get { return mb_CheckMovable; }
            set
            {
                mb_CheckMovable = value;
            }
        }

        /// <summary>
        /// GridSearchBrowser of the form
        /// </summary>
        private GridControl GridSearchBrowser
        {
            // The grid belongs to the host form, so every TextSearch on one form shares a single
            // drop-down and rebinds it on each search.
            get { return ((FormControl) FindForm()).GridSearchBrowser; }
            set
            {
                ((FormControl) FindForm()).GridSearchBrowser = value;
            }
        }

        /// <summary>
        /// Timer search
        /// </summary>
        private Timer Timer_Search
        {
            get
            {
                // The timer is created lazily with a 250 ms interval and stopped, so it runs only
                // after TextChanged or Enter starts it.
                if (mi_Search == null)
                {
                    mi_Search = new Timer {Interval = 250};
                    mi_Search.Stop();
                    mi_Search.Tick += new EventHandler(TimerTickEvent);
                }
                return mi_Search;
            }
            set
            {
                // The setter ignores null and the current timer, so the getter never returns null.
                if (value != null && value != mi_Search)
                    mi_Search = value;
            }
        }

        #endregion

        #region Các phương thức xử lý 

        /// <summary>
        /// Lấy dòng kết quả từ kiểm soát tìm kiếm
        /// </summary>
        private DataRow GetResultRow()
        {
            // Check table is exists
            if (Text.Equals(string.Empty))
            {
                // Empty text clears the cache, so the next non-empty text queries again.
                ResultRow = null;
            }
            else if ((ResultRow == null) || (mb_CheckTextSearched))
            {
                // The flag is cleared before the query, so later calls in the same pass reuse the
                // row. CheckExisted calls this three times but queries at most once.
                mb_CheckTextSearched = false;
                ResultRow = NorvaVel.NorvaVel.SelectDataRow(EmptyIsValid, TableName, FieldName, Text, FirstFilter);
            }

            return ResultRow;
        }

        /// <summary>
        /// Lấy kết quả tìm kiếm
        /// </summary>
        private bool CheckExisted()
        {
            // Requires a row that has the FieldName column and whose value string equals Text
            // exactly, including case and spaces. For example, a row "AB01" against the text
            // "ab01" gives false.
            if (GetResultRow() != null && GetResultRow().Table.Columns.Contains(FieldName) && GetResultRow()[FieldName].ToString().Equals(Text))
                mb_CheckFormSearch = true;
            else
                mb_CheckFormSearch = false;
            return mb_CheckFormSearch;
        }

        /// <summary>
        /// Lấy vị trí y của control trên form
        /// </summary>
        private int GetParentControlLocationY()
        {
            // Starts at 0 because callers add Location.Y themselves. The walk adds each known
            // container's Top until it reaches the form.
            int pointY = 0;
            object parent = Parent;
            Form form = FindForm();

            while (parent as Form != form)
            {
                if (parent is UserControl)
                {
                    pointY += ((UserControl)parent).Top;
                    parent = ((UserControl)parent).Parent;
                }
                else if (parent is Panel)
                {
                    pointY += ((Panel)parent).Top;
                    parent = ((Panel)parent).Parent;
                }
                else if (parent is SplitterPanel)
                {
                    pointY += ((SplitterPanel)parent).Top;
                    parent = ((SplitterPanel)parent).Parent;
                }
                else if (parent is SplitContainer)
                {
                    pointY += ((SplitContainer)parent).Top;
                    parent = ((SplitContainer)parent).Parent;
                }
                else if (parent is DataGridView)
                {
                    // A DataGridView parent adds 4 extra pixels to the vertical offset.
                    pointY += ((DataGridView)parent).Top + 4;
                    parent = ((DataGridView)parent).Parent;
                }
                else if (parent is TabCtrl)
                {
                    pointY += ((TabCtrl)parent).Top;
                    parent = ((TabCtrl)parent).Parent;
                }
                else if (parent is GroupBox)
                {
                    pointY += ((GroupBox) parent).Top;
                    parent = ((GroupBox) parent).Parent;
                }
                else break;
            }

            return pointY;
        }

        /// <summary>
        /// Lấy vị trí x của control trên form
        /// </summary>
        private int GetParentControlLocationX()
        {
            // Starts from the box's own Location.X, unlike the Y helper; a DataGridView parent
            // below subtracts 3 pixels.
            int pointX = Location.X;
            object parent = Parent;
            Form form = FindForm();

            while (parent as Form != form)
            {
                if (parent is UserControl)
                {
                    pointX += ((UserControl)parent).Left;
                    parent = ((UserControl)parent).Parent;
                }
                else if (parent is Panel)
                {
                    pointX += ((Panel)parent).Left;
                    parent = ((Panel)parent).Parent;
                }
                else if (parent is SplitterPanel)
                {
                    pointX += ((SplitterPanel)parent).Left;
                    parent = ((SplitterPanel)parent).Parent;
                }
                else if (parent is SplitContainer)
                {
                    pointX += ((SplitContainer)parent).Left;
                    parent = ((SplitContainer)parent).Parent;
                }
                else if (parent is DataGridView)
                {
                    pointX += ((DataGridView)parent).Left - 3;
                    parent = ((DataGridView)parent).Parent;
                }
                else if (parent is TabCtrl)
                {
                    pointX += ((TabCtrl)parent).Left;
                    parent = ((TabCtrl)parent).Parent;
                }
                else if (parent is GroupBox)
                {
                    pointX += ((GroupBox) parent).Left;
                    parent = ((GroupBox) parent).Parent;
                }
                else break;
            }

            return pointX;
        }

        /// <summary>
        /// Thiết lập thuộc tính từ bảng tìm kiếm
        /// </summary>
        private void ProcessBrowserSearched()
        {
            // With no table, casing is set back to Upper and the stored parameters are left
            // unchanged.
            if (TableName.Equals(string.Empty))
            {
                base.CharacterCasing = CharacterCasing.Upper;
                return;
            }
            // These local defaults are what gets stored if Parameter_Search_Select leaves a ref
            // argument untouched.
            string sObservers = string.Empty;
            string sFieldName = string.Empty;
            string sNewChars = string.Empty;
            string sFormat = string.Empty;
            bool bCheckLength = false;
            bool bCheckTextSearched = false;
            int iSelectionStart = 0;
            int iBottomRows = 10;
            bool bCheckTableField = false;
            // Fills every ref argument with the search parameters of TableName.
            NorvaVel.NorvaVel.Parameter_Search_Select(TableName,ref sObservers, ref sFieldName, ref sNewChars, ref sFormat, ref bCheckLength,ref bCheckTextSearched, ref iSelectionStart, ref iBottomRows, ref bCheckTableField);
            this.Observers = sObservers;
            this.FieldName = sFieldName;
            this.NewChars = sNewChars;
            this.Format = sFormat;
            this.CheckLength = bCheckLength;
            // The value returned in the bCheckTextSearched slot becomes CheckSensitiveCasing.
            this.CheckSensitiveCasing = bCheckTextSearched;
            this.SearchSelectionStart = iSelectionStart;
            this.BottomRows = iBottomRows;
            this.CheckTableField = bCheckTableField;

            // A Format containing BIG_COMMA allows mixed-case input.
            if (Format.Contains(RdResources.Get("BIG_COMMA")))
                base.CharacterCasing = CharacterCasing.Normal;
        }

        /// <summary>
        /// Xử lý kiểm tra cú pháp tìm kiếm
        /// </summary>
        private void ProcessTextSearched()
        {
            // Returns for empty text or an empty FieldName. Outside a grid and outside a lookup,
            // it also returns when the caret is before SearchSelectionStart. It returns as well
            // while a programmatic change is in progress. For example, with SearchSelectionStart 2
            // and the caret at 1 in a form box, nothing runs.
            if (this.Text.Equals(string.Empty) || this.FieldName.Equals(string.Empty) || ((this.SelectionStart < SearchSelectionStart) && !mb_CheckLookup && !((Parent.Parent as DataGridView) != null) || mb_CheckSetControlValueChanged))
                return;
            // Records that this text has been searched, so Validating does not repeat the search.
            mb_CheckLabelCaption = true;

            string sText = this.Text.Trim();
            // SINGLE_AREA is replaced by DOUBLE_AREA in the trimmed text before it is spliced into
            // the query.
            string sSql = sText.Replace(RdResources.Get("SINGLE_AREA"), RdResources.Get("DOUBLE_AREA"));
            // Length of the trimmed text before the replacement, as a string; for "AB01" it is
            // "4".
            string sSqlTem = Convert.ToString(sText.Length);
            string sSqlCheck = Format.Equals(string.Empty) ? FieldName : Format;
            // The caret is captured before autocompletion moves it, so the completed tail can be
            // selected from this point.
            int iCheckSelectionStart = this.SelectionStart;
            bool bCheckExisted = false;
            bool bCheckFirstObserver = true;
            bool bCheckLastObserver = true;

            string sSqlString = string.Empty;
            if (!mb_CheckLookup)
            {
                // BottomRows 0 uses the SELECT_TOP fragment without a count; otherwise
                // SELECT_TOP_N is followed by the row count.
                if (BottomRows == 0)
                    sSqlString = RdResources.Get("SELECT_TOP") + this.Observers + RdResources.Get("FROM") + TableName + RdResources.Get("WHERE_1");
                else
                    sSqlString = RdResources.Get("SELECT_TOP_N") + BottomRows + RdResources.Get("SINGLE_SPACE") + this.Observers + RdResources.Get("FROM") + TableName + RdResources.Get("WHERE_1");

                // Search word by word
                if (CheckTableField && sSql.Contains(RdResources.Get("SINGLE_SPACE")))
                {
                    // In word mode one more RIGHT_BRACKET is added at the end to close the word
                    // groups.
                    bCheckLastObserver = false;
                    foreach (string s in sSql.Split(' '))
                    {
                        // Each word restarts with bCheckExisted true, so its first column opens a
                        // GROUP fragment and the rest add OR fragments. For words "AB" and "CD"
                        // and columns "MA,TEN", the result is AND_FIRST MA(AB), OR TEN(AB), GROUP
                        // MA(CD), OR TEN(CD).
                        bCheckExisted = true;
                        foreach (string s1 in sSqlCheck.Split(','))
                        {
                            // Only the very first word-column pair carries FirstFilter, or
                            // AND_FIRST when there is no filter.
                            if (bCheckFirstObserver)
                            {
                                bCheckFirstObserver = false;
                                bCheckExisted = false;
                                // Length fragments receive the word's own length; for "AB" this is
                                // 2.
                                if (CheckLength)
                                {
                                    if (CheckSensitiveCasing)
                                        sSqlString += (FirstFilter.Equals(string.Empty) ? RdResources.Get("AND_FIRST") : FirstFilter + RdResources.Get("AND")) + RdResources.Get("FIRST_LENGTH") + s1 + RdResources.Get("COMMA") + Convert.ToString(s.Length) + RdResources.Get("COMMA_0") + s + RdResources.Get("SINGLE_AREA");
                                    else
                                        sSqlString += (FirstFilter.Equals(string.Empty) ? RdResources.Get("AND_FIRST") : FirstFilter + RdResources.Get("AND")) + RdResources.Get("FIRST_LENGTH_UPPER") + s1 + RdResources.Get("COMMA") + Convert.ToString(s.Length) + RdResources.Get("COMMAS_") + s.ToUpper() + RdResources.Get("SINGLE_AREA");
                                }
                                else
                                {
                                    if (CheckSensitiveCasing)
                                        sSqlString += (FirstFilter.Equals(string.Empty) ? RdResources.Get("AND_FIRST") : FirstFilter + RdResources.Get("AND")) + s1 + RdResources.Get("LIKE") + s + RdResources.Get("END_BRACKET");
                                    else
                                        sSqlString += (FirstFilter.Equals(string.Empty) ? RdResources.Get("AND_FIRST") : FirstFilter + RdResources.Get("AND")) + RdResources.Get("FIRST_UPPER") + s1 + RdResources.Get("LIKE_UPPER") + s.ToUpper() + RdResources.Get("END_BRACKET");
                                }
                            }
                            else if (bCheckExisted)
                            {
                                bCheckExisted = false;
                                if (CheckLength)
                                {
                                    if (CheckSensitiveCasing)
                                        sSqlString += RdResources.Get("GROUP_LENGTH") + s1 + RdResources.Get("COMMA") + Convert.ToString(s.Length) + RdResources.Get("COMMA_0") + s + RdResources.Get("SINGLE_AREA");
                                    else
                                        sSqlString += RdResources.Get("GROUP_LENGTH_UPPER") + s1 + RdResources.Get("COMMA") + Convert.ToString(s.Length) + RdResources.Get("COMMAS_") + s.ToUpper() + RdResources.Get("SINGLE_AREA");
                                }
                                else
                                {
                                    if (CheckSensitiveCasing)
                                        sSqlString += RdResources.Get("GROUP") + s1 + RdResources.Get("LIKE") + s + RdResources.Get("END_BRACKET");
                                    else
                                        sSqlString += RdResources.Get("GROUP_UPPER") + s1 + RdResources.Get("LIKE_UPPER") + s.ToUpper() + RdResources.Get("END_BRACKET");
                                }
                            }
                            else
                            {
                                if (CheckLength)
                                {
                                    if (CheckSensitiveCasing)
                                        sSqlString += RdResources.Get("OR_LENGTH") + s1 + RdResources.Get("COMMA") + Convert.ToString(s.Length) + RdResources.Get("COMMA_0") + s + RdResources.Get("SINGLE_AREA");
                                    else
                                        sSqlString += RdResources.Get("OR_LENGTH_UPPER") + s1 + RdResources.Get("COMMA") + Convert.ToString(s.Length) + RdResources.Get("COMMAS_") + s.ToUpper() + RdResources.Get("SINGLE_AREA");
                                }
                                else
                                {
                                    if (CheckSensitiveCasing)
                                        sSqlString += RdResources.Get("OR") + s1 + RdResources.Get("LIKE") + s + RdResources.Get("END_BRACKET");
                                    else
                                        sSqlString += RdResources.Get("OR_UPPER") + s1 + RdResources.Get("LIKE_UPPER") + s.ToUpper() + RdResources.Get("END_BRACKET");
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Phrase mode adds one condition per column on the whole text. The first
                    // condition is prefixed with FirstFilter and AND_, or with nothing when there
                    // is no filter; the rest are joined with OR.
                    foreach (string s in sSqlCheck.Split(','))
                    {
                        if (bCheckFirstObserver)
                        {
                            bCheckFirstObserver = false;
                            if (CheckLength)
                            {
                                if (CheckSensitiveCasing)
                                    sSqlString += (FirstFilter.Equals(string.Empty) ? string.Empty : FirstFilter + RdResources.Get("AND_")) + RdResources.Get("FIRST_LENGTH") + s + RdResources.Get("COMMA") + sSqlTem + RdResources.Get("COMMA_0") + sSql + RdResources.Get("SINGLE_AREA");
                                else
                                    sSqlString += (FirstFilter.Equals(string.Empty) ? string.Empty : FirstFilter + RdResources.Get("AND_")) + RdResources.Get("FIRST_LENGTH_UPPER") + s + RdResources.Get("COMMA") + sSqlTem + RdResources.Get("COMMAS_") + sSql.ToUpper() + RdResources.Get("SINGLE_AREA");
                            }
                            else
                            {
                                if (CheckSensitiveCasing)
                                    sSqlString += (FirstFilter.Equals(string.Empty) ? string.Empty : FirstFilter + RdResources.Get("AND_")) + s + RdResources.Get("LIKE") + sSql + RdResources.Get("END_BRACKET");
                                else
                                    sSqlString += (FirstFilter.Equals(string.Empty) ? string.Empty : FirstFilter + RdResources.Get("AND_")) + RdResources.Get("FIRST_UPPER") + s + RdResources.Get("LIKE_UPPER") + sSql.ToUpper() + RdResources.Get("END_BRACKET");
                            }
                        }
                        else
                        {
                            if (CheckLength)
                            {
                                if (CheckSensitiveCasing)
                                    sSqlString += RdResources.Get("OR_LENGTH") + s + RdResources.Get("COMMA") + sSqlTem + RdResources.Get("COMMA_0") + sSql + RdResources.Get("SINGLE_AREA");
                                else
                                    sSqlString += RdResources.Get("OR_LENGTH_UPPER") + s + RdResources.Get("COMMA") + sSqlTem + RdResources.Get("COMMAS_") + sSql.ToUpper() + RdResources.Get("SINGLE_AREA");
                            }
                            else
                            {
                                if (CheckSensitiveCasing)
                                    sSqlString += RdResources.Get("OR") + s + RdResources.Get("LIKE") + sSql + RdResources.Get("END_BRACKET");
                                else
                                    sSqlString += RdResources.Get("OR_UPPER") + s + RdResources.Get("LIKE_UPPER") + sSql.ToUpper() + RdResources.Get("END_BRACKET");
                            }
                        }
                    }
                }

                // One RIGHT_BRACKET closes the FirstFilter group when a filter exists, and another
                // closes the word groups in word mode.
                sSqlString += (FirstFilter.Equals(string.Empty) ? string.Empty : RdResources.Get("RIGHT_BRACKET")) + (bCheckLastObserver ? string.Empty : RdResources.Get("RIGHT_BRACKET"));
                // Orders by NewChars when it is set, otherwise by FieldName.
                sSqlString += (RdResources.Get("ORDER_BY")) + (NewChars.Equals(string.Empty) ? FieldName : NewChars);

                mdt_ResultTable = NorvaVel.NorvaVel.SelectTable(sSqlString);

                // With no match, the drop-down is hidden and the text is left as typed.
                if (mdt_ResultTable.Rows.Count == 0)
                {
                    GridSearchBrowser.Visible = false;
                    return;
                }

                // Cat chuoi ky tu
                if (!mb_CheckPressDelete && !Format.Contains(RdResources.Get("BIG_COMMA")) && !CheckSensitiveCasing)
                {
                    // Autocompletes from the first row and selects the added tail, with the flag
                    // keeping TextChanged quiet. For example, typed "AB" with the caret at 2 and
                    // first row "ABC01" gives Text "ABC01", SelectionStart 2, SelectionLength 3.
                    mb_CheckSetControlValueChanged = true;
                    this.Value = mdt_ResultTable.Rows[0][FieldName];
                    this.SelectionStart = iCheckSelectionStart;
                    this.SelectionLength = Text.Length > iCheckSelectionStart ? Text.Length - iCheckSelectionStart : 0;
                    mb_CheckSetControlValueChanged = false;
                }

                // Columns are rebuilt on every search from the result's column types, because the
                // shared grid may have been bound by another control.
                GridSearchBrowser.AutoGenerateColumns = false;
                GridSearchBrowser.Columns.Clear();
                GridSearchBrowser.DataSource = new BindingSource(mdt_ResultTable, mdt_ResultTable.TableName);
                GridSearchBrowser.BringToFront();
                for (int i = 0; i < mdt_ResultTable.Columns.Count; ++i)
                {
                    if (mdt_ResultTable.Columns[i].DataType == typeof (decimal))
                    {
                        // Decimal columns use NumericColumn with the quantity number format.
                        var col = new NumericColumn();
                        col.DataPropertyName = mdt_ResultTable.Columns[i].ColumnName;
                        col.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
                        GridSearchBrowser.Columns.Add(col);
                    }
                    else if (mdt_ResultTable.Columns[i].DataType == typeof(DateTime))
                    {
                        var col = new DataGridViewTextBoxColumn();
                        col.DataPropertyName = mdt_ResultTable.Columns[i].ColumnName;
                        GridSearchBrowser.Columns.Add(col);
                    }
                    else if (mdt_ResultTable.Columns[i].DataType == typeof(bool))
                    {
                        var col = new DataGridViewCheckBoxColumn();
                        col.DataPropertyName = mdt_ResultTable.Columns[i].ColumnName;
                        GridSearchBrowser.Columns.Add(col);
                    }
                    else
                    {
                        var col = new DataGridViewTextBoxColumn();
                        col.DataPropertyName = mdt_ResultTable.Columns[i].ColumnName;
                        GridSearchBrowser.Columns.Add(col);
                    }
                }
                if (!GridSearchBrowser.Visible)
                    GridSearchBrowser.Visible = true;
                GridSearchBrowser.AutoSize = false;
                GridSearchBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Fill is set first, then AllCells; AllCells is what stays in effect, and the
                // resulting column widths are summed below to size the drop-down.
                GridSearchBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                #region Thay đổi vị trí và kích thước của bảng kết quả

                int iPointY = 0;
                int iPointY1 = 0;
                int iPointX = 0;
                int iWidth = 0;
                int iHeight = 0;
                int iChangePoint = 0;
                // Extra 8-pixel gap used when the box is a cell editor inside a DataGridView.
                int iChangePoint0 = (Parent != null && Parent.Parent != null && (Parent.Parent as DataGridView) != null ? 8 : 0);
                // Shows BottomRows rows, or 20 when BottomRows is 0, capped at the result count.
                // For example, a limit of 10, 4 result rows and a row height of 22 give 4*22+3 =
                // 91 pixels.
                int iRows = (BottomRows == 0 ? 20 : BottomRows);
                iRows = iRows > mdt_ResultTable.Rows.Count ? mdt_ResultTable.Rows.Count : iRows;
                int iYet = iRows*GridSearchBrowser.RowTemplate.Height + 3;

                // iPointY is the box's top and iPointY1 its bottom, both in form coordinates; the
                // drop-down opens at the bottom by default.
                iPointY = Location.Y + GetParentControlLocationY();
                iPointY1 = Location.Y + Height + GetParentControlLocationY();
                iPointX = GetParentControlLocationX();

                foreach (DataGridViewColumn dataGridViewColumn in GridSearchBrowser.Columns)
                {
                    iWidth += dataGridViewColumn.Width;
                }

                // A grid wider than the form is clamped to the form width and aligned to the left
                // edge.
                if (iWidth > FindForm().ClientSize.Width)
                {
                    iWidth = FindForm().ClientSize.Width;
                    iPointX = 0;
                }
                else if (FindForm().ClientSize.Width - iPointX < iWidth)
                {
                    iPointX = FindForm().ClientSize.Width - iWidth;
                }
                // The full height does not fit below the box, so the grid is placed above it when
                // more room is there, otherwise it is shrunk below.
                if (iYet > FindForm().ClientSize.Height - iPointY1)
                {
                    if (iPointY > (FindForm().ClientSize.Height - iPointY1))
                    {
                        // Still too tall above, so it fills the room above, rounded down to whole
                        // rows plus 3. For example, with iPointY 100, no gap and row height 22,
                        // the height is 91 and the leftover is 9.
                        if (iYet > iPointY)
                        {
                            iPointY1 = 0;
                            iYet = iPointY - iChangePoint0;
                            iChangePoint = iYet - iYet/GridSearchBrowser.RowTemplate.Height*GridSearchBrowser.RowTemplate.Height - 3;
                            iYet = iYet/GridSearchBrowser.RowTemplate.Height*GridSearchBrowser.RowTemplate.Height + 3;
                        }
                        else
                        {
                            // Fits above: the bottom edge sits the gap above the box's top. The
                            // height is already whole rows plus 3, so the leftover is 0.
                            iPointY1 = iPointY - iYet - iChangePoint0;
                            iChangePoint = iYet - iYet/GridSearchBrowser.RowTemplate.Height*GridSearchBrowser.RowTemplate.Height - 3;
                            iYet = iYet/GridSearchBrowser.RowTemplate.Height*GridSearchBrowser.RowTemplate.Height + 3;
                        }
                    }
                    else
                    {
                        // Below the box it uses the remaining height minus 3, at least 60, rounded
                        // to whole rows plus 3. For example, 47 pixels of room becomes 60 and then
                        // 2*22+3 = 47.
                        iYet = FindForm().ClientSize.Height - iPointY1 - 3;
                        iYet = iYet < 60 ? 60 : iYet;
                        iYet = iYet/GridSearchBrowser.RowTemplate.Height*GridSearchBrowser.RowTemplate.Height + 3;
                    }
                }
                // A grid placed above is moved down by the leftover, so that its bottom meets the
                // box's top. With the numbers above it is placed at 9, 91 pixels high. Otherwise
                // the height is trimmed.
                if (iChangePoint > 0)
                {
                    if (iPointY1 < iPointY)
                    {
                        iPointY1 += iChangePoint;
                    }
                    else
                    {
                        iYet = iYet - iChangePoint;
                    }
                }

                // When not all result rows fit in the height, the width grows by the grid's
                // DataGridViewScrollWidth.
                if (iYet < mdt_ResultTable.Rows.Count*GridSearchBrowser.RowTemplate.Height)
                {
                    iWidth = iWidth + GridSearchBrowser.DataGridViewScrollWidth;
                }

                GridSearchBrowser.Height = iYet;
                GridSearchBrowser.Width = iWidth;
                GridSearchBrowser.Location = new Point(iPointX, iPointY1);

                #endregion
            }
            else
            {
                // Lookup mode runs an exact-match query on FieldName and binds the drop-down
                // without showing or resizing it.
                sSqlString = RdResources.Get("SELECT_TOP") + this.Observers + RdResources.Get("FROM") + TableName + RdResources.Get("WHERE_1") + FieldName + RdResources.Get("EQUAL_") + Text.Replace(RdResources.Get("SINGLE_AREA"), RdResources.Get("DOUBLE_AREA")) + RdResources.Get("SINGLE_AREA");
                mdt_ResultTable = NorvaVel.NorvaVel.SelectTable(sSqlString);
                GridSearchBrowser.DataSource = new BindingSource(mdt_ResultTable, mdt_ResultTable.TableName);
                mb_CheckLookup = false;
            }
        }

        /// <summary>
        /// Xử lý hiển thị mã code khác khi cùng dòng
        /// </summary>
        private void SetLabelCaption()
        {
            // Runs only when a non-empty, existing code is committed from a grid cell editor,
            // whose parent is a Panel inside a DataGridView. mb_CheckCellValueSet limits this to
            // once per edit.
            if (!EmptyIsValid && CheckExisted() && !mb_CheckCellValueSet && !Text.Equals(string.Empty) && Parent is Panel && Parent.Parent is DataGridView)
            {
                mb_CheckCellValueSet = true;
                (Parent.Parent as DataGridView).CurrentCell.Value = Text;
                if (!SourceFields.Equals(string.Empty) || !DestinationFields.Equals(string.Empty))
                {
                    // A BIG_COMMA is appended, so each list ends with a separator and the loop
                    // consumes every entry.
                    string pfs_SourceFields = SourceFields + RdResources.Get("BIG_COMMA");
                    string pfs_DestinationFields = DestinationFields + RdResources.Get("BIG_COMMA");
                    string s_FieldName = string.Empty;
                    string s_DisplayName = string.Empty;
                    // The target is the DataRow bound to the host grid's current row.
                    DataRow pdr_This = ((DataRowView)(Parent.Parent as DataGridView).CurrentRow.DataBoundItem).Row;
                    // Entries pair by position until either list runs out, and extra entries in
                    // the longer list are ignored. With source columns A and B and destination
                    // columns X and Y, X receives the result row's A and Y receives its B.
                    while (pfs_SourceFields.Contains(RdResources.Get("BIG_COMMA")) && pfs_DestinationFields.Contains(RdResources.Get("BIG_COMMA")))
                    {
                        s_FieldName = pfs_SourceFields.Substring(0, pfs_SourceFields.IndexOf(RdResources.Get("BIG_COMMA")));
                        pfs_SourceFields = pfs_SourceFields.IndexOf(RdResources.Get("BIG_COMMA")) + 1 < pfs_SourceFields.Length ? pfs_SourceFields.Substring(pfs_SourceFields.IndexOf(RdResources.Get("BIG_COMMA")) + 1, pfs_SourceFields.Length - pfs_SourceFields.IndexOf(RdResources.Get("BIG_COMMA")) - 1) : string.Empty;
                        s_DisplayName = pfs_DestinationFields.Substring(0, pfs_DestinationFields.IndexOf(RdResources.Get("BIG_COMMA")));
                        pfs_DestinationFields = pfs_DestinationFields.IndexOf(RdResources.Get("BIG_COMMA")) + 1 < pfs_DestinationFields.Length ? pfs_DestinationFields.Substring(pfs_DestinationFields.IndexOf(RdResources.Get("BIG_COMMA")) + 1, pfs_DestinationFields.Length - pfs_DestinationFields.IndexOf(RdResources.Get("BIG_COMMA")) - 1) : string.Empty;
                        s_FieldName = s_FieldName.Trim();
                        s_DisplayName = s_DisplayName.Trim();
                        // GetFieldData returns DBNull.Value rather than null for a missing row or
                        // column, so in that case the destination column receives DBNull.
                        object pf_FieldData = GetFieldData(s_FieldName);
                        if (pf_FieldData != null && pdr_This.Table.Columns.Contains(s_DisplayName))
                        {
                            pdr_This[s_DisplayName] = pf_FieldData;
                        }
                    }
                    // Ends the edit on the host grid's bound row after all mapped columns are
                    // written.
                    pdr_This.EndEdit();
                }
            }
        }

        /// <summary>
        /// Lấy giá trị theo field name
        /// </summary>
        /// <returns></returns>
        public object GetFieldData(string ps_FieldName)
        {
            // Returns DBNull.Value when no row is resolved or when the column is absent; otherwise
            // returns the value from the cached result row.
            if (GetResultRow() == null || !GetResultRow().Table.Columns.Contains(ps_FieldName))
                return DBNull.Value;
            return GetResultRow()[ps_FieldName];
        }

        #endregion
        #region TIMER

        /// <summary>
        /// Khai báo timer xử lý tìm kiếm
        /// </summary>
        private Timer mi_Search;

        /// <summary>
        /// Xử lý sự kiện từng bước timer xử lý tìm kiếm
        /// </summary>
        private void TimerTickEvent(object sender, EventArgs e)
        {
            // A tick caused by a navigation key, or one with no table, only stops the timer and
            // clears the flag.
            if (mb_CheckProcessingKeyDown || string.IsNullOrEmpty(TableName))
            {
                mb_CheckProcessingKeyDown = false;
                Timer_Search.Stop();
                return;
            }

            // The timer is stopped before searching, so each burst of typing gives a single
            // search.
            Timer_Search.Stop();
            ProcessTextSearched();
        }

        #endregion

        #region Gửi message

        /// <summary>
        /// Sends two messages with the given key code as wParam to the drop-down grid's window, so
        /// the grid handles the page key itself.
        /// </summary>
        private void SendParentGridKeyCode(int i_KeyCode)
        {
            // Reading GridSearchBrowser already casts FindForm() to FormControl; the null check
            // covers a form whose drop-down grid is not set.
            if (GridSearchBrowser != null)
            {
                SendMessage(GridSearchBrowser.Handle, 0X100, (IntPtr)i_KeyCode, (IntPtr)0);
                SendMessage(GridSearchBrowser.Handle, 0X101, (IntPtr)i_KeyCode, (IntPtr)0);
            }
        }

        #endregion
    }
}
