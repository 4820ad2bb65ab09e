/*
 * Shows the master invoices of one invoice code in a master grid, keeps a detail grid in step with
 * the current master row, and routes toolbar buttons, menu items and function keys to virtual
 * On... methods that derived forms can override. Setting InvoiceCode stores the code in the shared
 * EZInvoiceLib parameters, sets which menu items are visible from its history and invoice types,
 * sets the title and calls OnFillData. Entering a master cell sets MasterInvoiceOrder, which
 * rebinds the detail grid through OnRefreshDetail; entering a detail cell sets DetailInvoiceOrder.
 * The MasterOrDetail flag, shared by those two setters, decides which row hooks run. Many handlers
 * first check a permission flag on EZInvoiceParameters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RALNOBEX.Invoices;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Base invoice lister form. The empty protected and internal virtual members are hooks that do
    /// nothing here; the other members read and write the shared state kept in the fields below.
    /// </summary>
    public class FormLister : FormControl
    {
        #region Variables Declare

        /// <summary>
        /// Backs CheckDrillDown; its setter also hides the filter button, which blocks F9 as well.
        /// </summary>
        private bool _checkDrillDown;
        private FormEditor _formEditor;
        private FormHistoryLister _formHistoryLister;
        /// <summary>
        /// Table bound to the master grid; MasterGridBrowser, OnRefresh and OnFilter wrap it in a
        /// new BindingSource, so it must be set before any of them runs.
        /// </summary>
        private DataTable _masterTable;
        /// <summary>
        /// Row handed to the editor by OnEdit, OnAdd and OnCopy; read through LocalMasterRow, whose
        /// getter resets MasterInvoiceOrder when this is null.
        /// </summary>
        private DataRow _masterRow;
        /// <summary>
        /// Detail rows of the current master; LocalDetailTable reads its first table, and
        /// OnRefreshDetail binds the detail grid to it.
        /// </summary>
        private DataSet _detailDataSet;
        private DataSet _subDetailDataSet;
        /// <summary>
        /// True after a master row was handled by MasterInvoiceOrder, false after
        /// DetailInvoiceOrder; it starts true, as if a master row had just been handled.
        /// </summary>
        private bool _boolMasterOrDetail = true;
        /// <summary>
        /// Key of the current master row as text, as read from MasterKeyField; "-1" is written when
        /// there is no master row or the master table is empty.
        /// </summary>
        private string _invoiceOrder;
        /// <summary>
        /// Key of the current detail row; it starts empty, so entering a detail row whose key is
        /// empty counts as entering the same row.
        /// </summary>
        private string _detailInvoiceNo = string.Empty;
        /// <summary>
        /// Created on first read by EZInvoiceParameters and passed by reference to the editor,
        /// payment and history forms.
        /// </summary>
        private EZInvoiceLib _EZInvoiceParamerters;
        /// <summary>
        /// Created on first read by EZPrintLib.
        /// </summary>
        private EZPrintInvoiceLib _EZPrintLib;
        /// <summary>
        /// Read by the InvoiceCode setter, so CheckAccountingInvoice must be set before InvoiceCode
        /// for it to affect the post-to-accounting item.
        /// </summary>
        private bool _checkAccountingInvoice = true;
        /// <summary>
        /// The Show...Button fields only mirror what their setters last wrote. Their defaults are
        /// not pushed to the controls until a setter runs, so the designer's Visible values hold
        /// until then; for example the lock item starts hidden although this field starts true.
        /// </summary>
        private bool _showPauseButton = true;
        private bool _showPaymentButton = true;
        private bool _showBalanceButton;
        private bool _showOrderButton;
        private bool _showMoveButton;
        private bool _showDeliveryButton;
        /// <summary>
        /// Master grid; assigned only through MasterGridBrowser, which binds it and wires its
        /// events.
        /// </summary>
        private GridControl _gridMaster;
        /// <summary>
        /// Detail grid; its data source is set by OnRefreshDetail, not by its setter.
        /// </summary>
        private GridControl _gridDetail;
        /// <summary>
        /// Name of the stored procedure that OnUpdateInvoiceOrder passes to ResetInvoiceNumber;
        /// while it is empty, the renumbering is skipped.
        /// </summary>
        private string _sqlCommand = string.Empty;

        #endregion

        #region Constructors
        /// <summary>
        /// Normal lister: the window state follows EZInstance.ZalnoDorWindowState and item texts
        /// are loaded, but no invoice code is set, so nothing is filled until InvoiceCode is
        /// assigned.
        /// </summary>
        public FormLister()
        {
            InitializeComponent();
            WindowState = EZInstance.ZalnoDorWindowState ? FormWindowState.Maximized : FormWindowState.Normal;
            SetToolTipText();

        }

        /// <summary>
        /// Drill-down constructor; it does not call SetToolTipText, so the designer texts stay. The
        /// order matters: CheckDrillDown first hides the filter; MasterInvoiceOrder is then stored
        /// while no grid exists, so when NorvaVel.NorvaVel.CheckConnected is true the status label
        /// gets "-1" and OnRefreshDetail returns at once because DetailGridBrowser is null;
        /// InvoiceCode comes last and calls OnFillData with that order already in place.
        /// </summary>
        public FormLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            WindowState = EZInstance.ZalnoDorWindowState ? FormWindowState.Maximized : FormWindowState.Normal;
            CheckDrillDown = true;
            MasterInvoiceOrder = ps_MasterInvoiceOrder;
            InvoiceCode = ps_InvoiceCode;
        }

        #endregion

        #region Declare function
        /// <summary>
        /// Replaces designer texts with strings fetched by numeric ID through
        /// EZInstance.GetTextString; the mnemonic suffixes "(&amp;Z)" and "(&amp;Q)" are appended
        /// here, not held in the strings.
        /// </summary>
        private void SetToolTipText()
        {

            menuItemMain.ToolTipText = EZInstance.GetTextString(255);
            toolBarAdd.ToolTipText = EZInstance.GetTextString(256);
            toolBarEditor.ToolTipText = EZInstance.GetTextString(294);
            toolBarDelete.ToolTipText = EZInstance.GetTextString(295);
            toolBarCopy.ToolTipText = EZInstance.GetTextString(257);
            toolBarSum.ToolTipText = EZInstance.GetTextString(21) + "(&Z)";
            toolBarExportToExcel.ToolTipText = EZInstance.GetTextString(1552);
            toolBarPrinted.ToolTipText = EZInstance.GetTextString(259);
            toolBarWatched.ToolTipText = EZInstance.GetTextString(260);
            toolBarDesign.ToolTipText = EZInstance.GetTextString(261);
            toolBarFilter.ToolTipText = EZInstance.GetTextString(297);
            toolBarNacc.ToolTipText = EZInstance.GetTextString(298) + "(&Q)";
            toolBarVAT.ToolTipText = EZInstance.GetTextString(299);
            toolBarReport.ToolTipText = EZInstance.GetTextString(277);
            toolBarMove.ToolTipText = EZInstance.GetTextString(302);
            toolBarClose.ToolTipText = EZInstance.GetTextString(262);
            menuItemInvoicePostToAcc.Text = EZInstance.GetTextString(278);
            menuItemInvoiceUnPosted.Text = EZInstance.GetTextString(267);
            menuItemWaiting.Text = EZInstance.GetTextString(265);
            menuItemInvoiceLock.Text = EZInstance.GetTextString(279);
            menuItemInvoiceUnLock.Text = EZInstance.GetTextString(280);
            menuItemShowOrder.Text = EZInstance.GetTextString(281);
            menuItemDelivery.Text = EZInstance.GetTextString(434);
            // Chained assignment: the send-mail tooltip and the red invoice e-mail menu text get
            // the same string.
            toolBarSendMail.ToolTipText = toolBarRedInvoiceEmail.Text = EZInstance.GetTextString(1981);
            toolBarDoublePrint.ToolTipText = EZInstance.GetTextString(1982);
            toolBarRedInvoiceComplete.Text = EZInstance.GetTextString(1983);
            toolBarRedInvoiceSigned.Text = EZInstance.GetTextString(1984);
            toolBarRedInvoiceVerified.Text = EZInstance.GetTextString(1985);
            toolBarRedInvoicePrint.Text = EZInstance.GetTextString(1990);
            toolBarRedInvoicePrintPreview.Text = EZInstance.GetTextString(1986);
            toolBarRedInvoicePostToGL.Text = EZInstance.GetTextString(1987);
            menuItemRedInvoiceSupervisor.Text = EZInstance.GetTextString(1988);
            menuItemFunctions.Text = EZInstance.GetTextString(1989);
        }

        #endregion

        #region Submit Properties
        /// <summary>
        /// Drill-down mode hides and disables the filter button and the separator after the design
        /// button; the F9 key tests toolBarFilter.Enabled, so it stops filtering too. Setting false
        /// restores all three.
        /// </summary>
        [System.ComponentModel.DefaultValue(false), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("Show editor form when viewing report.")]
        public bool CheckDrillDown
        {
            set
            {
                _checkDrillDown = value;
                toolBarFilter.Enabled = !value;
                toolBarFilter.Visible = !value;
                toolSepEnd.Visible = !value;
            }
            get { return _checkDrillDown; }
        }

        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The editor form.")]
        public FormEditor LocalFormEditor
        {
            set { _formEditor = value; }
            get { return _formEditor; }
        }

        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The history lister form.")]
        public FormHistoryLister LocalFormHistoryLister
        {
            set { _formHistoryLister = value; }
            get { return _formHistoryLister; }
        }

        /// <summary>
        /// Write-only. A non-null array shows the Functions submenu and its separator and replaces
        /// all current entries with the given items, so an empty array shows an empty submenu. Null
        /// hides both and leaves the old entries in the collection.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("Functions.")]
        public ToolStripItem[] ToolStripFunctions
        {
            set
            {
                if (value != null)
                {
                    if (!menuItemFunctions.Visible)
                    {
                        toolSepMenuSix.Visible = true;
                        menuItemFunctions.Visible = true;
                    }

                    menuItemFunctions.DropDownItems.Clear();
                    menuItemFunctions.DropDownItems.AddRange(value);
                }
                else
                {
                    toolSepMenuSix.Visible = false;
                    menuItemFunctions.Visible = false;
                }
            }
        }

        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The master Table.")]
        public DataTable LocalMasterTable
        {
            set { _masterTable = value; }
            get { return _masterTable; }
        }

        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The selected master rows.")]
        public DataRow MasterDataGridViewRow(object masterKey)
        {
            // Assigning the primary key throws if InvId holds duplicate or null values.
            if (LocalMasterTable.PrimaryKey.Length == 0)
                LocalMasterTable.PrimaryKey = new DataColumn[] { LocalMasterTable.Columns["InvId"] };
            return LocalMasterTable.Rows.Find(masterKey);
        }

        /// <summary>
        /// Returns copies of the chosen master rows in a schema clone of LocalMasterTable, sorted
        /// by InvId. Selected rows come first in priority; with none selected the current row alone
        /// is copied; with an empty grid the view is empty. Example: selecting rows with InvId 7
        /// and 3 yields a view ordered 3, 7.
        /// </summary>
        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The selected master rows.")]
        public DataView LocalMasterRows
        {
            get
            {
                DataTable dataTable = LocalMasterTable.Clone();
                dataTable.DefaultView.Sort = "InvId";
                if (MasterGridBrowser.SelectedRows.Count != 0)
                {
                    foreach (DataGridViewRow dataGridViewRow in MasterGridBrowser.SelectedRows)
                    {
                        DataRow dataRow = dataTable.NewRow();
                        // ItemArray copies the values only, so changing the returned rows leaves
                        // the grid's table untouched.
                        dataRow.ItemArray = ((DataRowView)dataGridViewRow.DataBoundItem).Row.ItemArray;
                        dataTable.Rows.Add(dataRow);
                    }
                }
                else if (MasterGridBrowser.Rows.Count > 0)
                {
                    DataRow dataRow = dataTable.NewRow();
                    // With no selection, the grid's current row stands in for the selection.
                    dataRow.ItemArray = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row.ItemArray;
                    dataTable.Rows.Add(dataRow);
                }
                return dataTable.DefaultView;
            }
        }

        /// <summary>
        /// The getter has a side effect: when no row is set it writes "-1" to MasterInvoiceOrder,
        /// which rebinds the detail grid if the order changed, and then still returns null.
        /// </summary>
        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The master row.")]
        public DataRow LocalMasterRow
        {
            set { _masterRow = value; }
            get
            {
                if (_masterRow == null)
                    MasterInvoiceOrder = "-1";
                return _masterRow;
            }
        }

        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The detail dataset.")]
        public DataSet LocalDetailDataSet
        {
            set { _detailDataSet = value; }
            get { return _detailDataSet; }
        }

        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The detail table.")]
        public DataTable LocalDetailTable
        {
            // First table of LocalDetailDataSet; this throws if that dataset is null.
            get { return LocalDetailDataSet.Tables[0]; }
        }

        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The sub detail dataset.")]
        public DataSet LocalSubDetailDataSet
        {
            set { _subDetailDataSet = value; }
            get { return _subDetailDataSet; }
        }

        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The sub detail table.")]
        public DataTable LocalSubDetailTable
        {
            // First table of LocalSubDetailDataSet; this throws if that dataset is null.
            get { return LocalSubDetailDataSet.Tables[0]; }
        }

        /// <summary>
        /// Records which grid drove the last row change: MasterInvoiceOrder leaves it true and
        /// DetailInvoiceOrder leaves it false. Each of those setters reads the old value before
        /// overwriting it to decide which hooks to call.
        /// </summary>
        [System.ComponentModel.DefaultValue(true), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("Indicate that we are on the master grid or detail grid.")]
        public bool MasterOrDetail
        {
            set
            {
                if (_boolMasterOrDetail != value)
                    _boolMasterOrDetail = value;
            }
            get { return _boolMasterOrDetail; }
        }

        /// <summary>
        /// Key of the current master row. The setter does anything only while
        /// NorvaVel.NorvaVel.CheckConnected is true; otherwise the value is dropped. It updates the
        /// position label, stores and refreshes on a real change, runs OnUpdateMasterRow when
        /// coming from the detail side, and finishes with MasterOrDetail true.
        /// </summary>
        [System.ComponentModel.DefaultValue(""), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The current invoice order to edit or add.")]
        public string MasterInvoiceOrder
        {
            get { return _invoiceOrder; }
            set
            {
                if (NorvaVel.NorvaVel.CheckConnected)
                {
                    //invoice status
                    if (MasterGridBrowser != null && MasterGridBrowser.CurrentRow != null)
                        ToolStatusLabelControl2.Text = (MasterGridBrowser.CurrentRow.Index + 1) + "/" + MasterGridBrowser.Rows.Count;
                    else
                        ToolStatusLabelControl2.Text = "-1";

                    // A repeated or empty key skips the store and the detail refresh, so moving
                    // between cells of the same master row does not rebind the detail grid.
                    // MasterOrDetail is set false before OnRefreshDetail so the check below calls
                    // OnUpdateMasterRow for the new row.
                    if (_invoiceOrder != value && String.IsNullOrEmpty(value) == false)
                    {
                        // We are on master grid view now
                        MasterOrDetail = false;
                        _invoiceOrder = value;
                        OnRefreshDetail();
                    }

                    // This is false either after a new key above or when the last change came from
                    // DetailInvoiceOrder; returning from a detail row to the same master row
                    // therefore still runs OnUpdateMasterRow, without a detail refresh.
                    if (MasterOrDetail == false)
                    {
                        // A missing master row is skipped, so this property is not re-entered
                        // from LocalMasterRow's getter.
                        if (_masterRow != null && _masterRow.RowState != DataRowState.Detached)
                        {
                            OnUpdateMasterRow();
                        }
                    }

                    // We are on master detail view
                    MasterOrDetail = true;
                }
            }
        }

        /// <summary>
        /// Key of the current detail row. With MasterOrDetail false, a different key runs
        /// OnRefreshDetailRow and the same key runs OnUpdateDetailRow; with MasterOrDetail true,
        /// the same key runs OnRefreshDetailRow then OnUpdateDetailRow and a different key runs
        /// neither. The setter always ends with MasterOrDetail false.
        /// </summary>
        [System.ComponentModel.DefaultValue(""), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The current row detail to edit or add.")]
        public string DetailInvoiceOrder
        {
            get { return _detailInvoiceNo; }
            set
            {
                // Still the same row #
                // In case of viewing the master before
                // We will need to fill detail row
                var checkSame = _detailInvoiceNo == value;

                _detailInvoiceNo = value;
                // Example: stored key "5", then a master cell is entered and detail row "5" is
                // entered again: both hooks run. Entering "6" next runs OnRefreshDetailRow;
                // entering "6" once more runs OnUpdateDetailRow only.
                if ((MasterOrDetail == false && checkSame == false) || (MasterOrDetail && checkSame))
                    OnRefreshDetailRow();

                if (checkSame)
                    OnUpdateDetailRow();

                MasterOrDetail = false;
            }
        }

        /// <summary>
        /// Column read by the master cell-enter handler and by SetMasterInvoiceOrder's Find. The
        /// setter writes straight into EZInvoiceParameters, so a replaced parameter object must be
        /// assigned before this.
        /// </summary>
        [System.ComponentModel.DefaultValue("Stt"), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The master primary key field name.")]
        public string MasterKeyField
        {
            get
            {
                return EZInvoiceParameters == null ? string.Empty : EZInvoiceParameters.MasterKeyField;
            }
            set
            {
                if (EZInvoiceParameters != null)
                    EZInvoiceParameters.MasterKeyField = value;
            }
        }

        /// <summary>
        /// Column read by the detail cell-enter handler to build DetailInvoiceOrder.
        /// </summary>
        [System.ComponentModel.DefaultValue("Stt0"), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The detail primary key field name.")]
        public string DetailKeyField
        {
            get
            {
                return EZInvoiceParameters == null ? string.Empty : EZInvoiceParameters.DetailKeyField;
            }
            set
            {
                if (EZInvoiceParameters != null)
                    EZInvoiceParameters.DetailKeyField = value;
            }
        }

        /// <summary>
        /// A non-empty code reconfigures the form and calls OnFillData; an empty or null code is
        /// only stored. The menu rules below depend on one test, call it E: HistoryType "S", or
        /// HistoryType "C" with InvoiceType "K". The negated form !(S) &amp;&amp; (!(C) || !(K)) is
        /// simply not E.
        /// </summary>
        [System.ComponentModel.DefaultValue(""), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The current invoice code to edit or add.")]
        public string InvoiceCode
        {
            set
            {
                if (EZInvoiceParameters != null)
                {
                    EZInvoiceParameters.InvoiceCode = value;
                    if (!String.IsNullOrEmpty(EZInvoiceParameters.InvoiceCode))
                    {
                        // Double print and its separator show only for HistoryType "A".
                        toolBarDoublePrint.Visible = toolSepDoublePrint.Visible = (EZInvoiceParameters.HistoryType == "A");
                        // Post-to-accounting needs CheckAccountingInvoice, and either
                        // InvoiceTypePrinted 0 or not E.
                        menuItemInvoicePostToAcc.Visible = CheckAccountingInvoice &&
                            (EZInstance.InvoiceTypePrinted == 0 ||
                            !(EZInvoiceParameters.HistoryType == "S") && (!(EZInvoiceParameters.HistoryType == "C") || !(EZInvoiceParameters.InvoiceType == "K")));
                        // The red invoice complete, verified and supervisor items with two
                        // separators need a non-zero InvoiceTypePrinted and E.
                        toolSepMenuThree.Visible = toolBarRedInvoiceComplete.Visible = toolSepMenuFive.Visible = toolBarRedInvoiceVerified.Visible =
                            menuItemRedInvoiceSupervisor.Visible = EZInstance.InvoiceTypePrinted != 0 &&
                            (EZInvoiceParameters.HistoryType == "S" || EZInvoiceParameters.HistoryType == "C" && EZInvoiceParameters.InvoiceType == "K");
                        // The red invoice print, preview and e-mail items also exclude
                        // InvoiceTypePrinted 3. Example: HistoryType "C", InvoiceType "K",
                        // InvoiceTypePrinted 3 shows complete and verified but hides print and
                        // signed.
                        toolSepMenuFour.Visible = toolBarRedInvoicePrint.Visible = toolBarRedInvoicePrintPreview.Visible = toolBarRedInvoiceEmail.Visible =
                            EZInstance.InvoiceTypePrinted != 0 && EZInstance.InvoiceTypePrinted != 3 &&
                            (EZInvoiceParameters.HistoryType == "S" || EZInvoiceParameters.HistoryType == "C" && EZInvoiceParameters.InvoiceType == "K");
                        // Signed needs InvoiceTypePrinted 2 and E.
                        toolBarRedInvoiceSigned.Visible = EZInstance.InvoiceTypePrinted == 2 &&
                            (EZInvoiceParameters.HistoryType == "S" || EZInvoiceParameters.HistoryType == "C" && EZInvoiceParameters.InvoiceType == "K");
                        // Post to GL follows HistoryType "S" alone, whatever InvoiceTypePrinted
                        // is.
                        toolBarRedInvoicePostToGL.Visible = EZInvoiceParameters.HistoryType == "S";
                        // Unpost uses the same rule as post-to-accounting, but without
                        // CheckAccountingInvoice.
                        menuItemInvoiceUnPosted.Visible = EZInstance.InvoiceTypePrinted == 0 ||
                            !(EZInvoiceParameters.HistoryType == "S") && (!(EZInvoiceParameters.HistoryType == "C") || !(EZInvoiceParameters.InvoiceType == "K"));

                        // Under E with a non-zero InvoiceTypePrinted, the waiting item takes text
                        // 280, the same string SetToolTipText gives the unlock item; otherwise its
                        // text is left as it is.
                        menuItemWaiting.Text = EZInstance.InvoiceTypePrinted == 0 ||
                            (!(EZInvoiceParameters.HistoryType == "S") && (!(EZInvoiceParameters.HistoryType == "C") || !(EZInvoiceParameters.InvoiceType == "K")))
                            ? menuItemWaiting.Text
                            : EZInstance.GetTextString(280);

                        // The title merges the invoice name with its English name through
                        // EZInstance.MergeTextString; OnFillData runs last, after menus and title
                        // are set.
                        Text = EZInstance.MergeTextString(EZInvoiceParameters.InvoiceName, EZInvoiceParameters.EnglishInvoiceName);
                        OnFillData();
                    }
                }
            }
            get
            {
                return EZInvoiceParameters == null ? string.Empty : EZInvoiceParameters.InvoiceCode;
            }
        }

        /// <summary>
        /// Sort expression for the master BindingSource, used by MasterGridBrowser, OnRefresh and
        /// OnFilter; the default is a comma-separated column list. The getter needs no null test
        /// because EZInvoiceParameters creates itself on first read.
        /// </summary>
        [System.ComponentModel.DefaultValue("Ngay_Ct, So_Ct"), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The master order string.")]
        public string MasterOrderString
        {
            get { return EZInvoiceParameters.MasterOrderString; }
            set
            {
                if (EZInvoiceParameters != null)
                    EZInvoiceParameters.MasterOrderString = value;
            }
        }

        /// <summary>
        /// Sort expression applied to the detail BindingSource by OnRefreshDetail.
        /// </summary>
        [System.ComponentModel.DefaultValue("Stt_Nv"), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The detail order string.")]
        public string DetailOrderString
        {
            get
            {
                return EZInvoiceParameters.DetailOrderString;
            }
            set
            {
                if (EZInvoiceParameters != null)
                    EZInvoiceParameters.DetailOrderString = value;
            }
        }

        /// <summary>
        /// Created on first read through its own setter. OnEdit, OnAdd and OnCopy hand this same
        /// object to the editor, and the payment and history forms receive it too, so any change
        /// they make to it is seen here.
        /// </summary>
        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The parameters that declare by system, user, invoice code.")]
        public EZInvoiceLib EZInvoiceParameters
        {
            set { _EZInvoiceParamerters = value; }
            get
            {
                if (_EZInvoiceParamerters == null)
                    EZInvoiceParameters = new EZInvoiceLib();
                return _EZInvoiceParamerters;
            }
        }

        /// <summary>
        /// Created on first read; it provides SetReportParameters, SetRedInvoiceParameters and
        /// OnDesign.
        /// </summary>
        [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The parameters that declare by system, user, invoice code.")]
        public EZPrintInvoiceLib EZPrintLib
        {
            set { _EZPrintLib = value; }
            get
            {
                if (_EZPrintLib == null)
                    _EZPrintLib = new EZPrintInvoiceLib();
                return _EZPrintLib;
            }
        }

        /// <summary>
        /// False shows the lock item with its separator and turns the payment and VAT buttons off
        /// through ShowPaymentButton. True hides the lock item but does not turn payment back on.
        /// It shares menuItemInvoiceLock with ShowPauseButton, so whichever setter runs last
        /// decides that item's visibility.
        /// </summary>
        [System.ComponentModel.DefaultValue(true), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("Indicating that the invoice is accounting invoice or others.")]
        public bool CheckAccountingInvoice
        {
            set
            {
                _checkAccountingInvoice = value;
                menuItemInvoiceLock.Visible = CheckAccountingInvoice == false;
                toolSepMenuSecond.Visible = CheckAccountingInvoice == false;
                if (CheckAccountingInvoice == false)
                    ShowPaymentButton = false;
            }
            get { return _checkAccountingInvoice; }
        }

        /// <summary>
        /// Shows or hides the lock item and the separator above it.
        /// </summary>
        [System.ComponentModel.DefaultValue(true), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("Indicating that the pause button is shown or not.")]
        public bool ShowPauseButton
        {
            set
            {
                _showPauseButton = value;
                menuItemInvoiceLock.Visible = ShowPauseButton;
                toolSepMenuOne.Visible = ShowPauseButton;
            }
            get { return _showPauseButton; }
        }

        /// <summary>
        /// Enables and shows, or disables and hides, both the payment and the VAT buttons with
        /// their separators. When false, OnRefreshDetail skips the VAT queries because it tests
        /// Visible or Enabled, and Shift+F2 and Ctrl+Q do nothing.
        /// </summary>
        [System.ComponentModel.DefaultValue(true), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("Indicating that the invoice is accounting invoice or others.")]
        public bool ShowPaymentButton
        {
            set
            {
                _showPaymentButton = value;
                toolBarNacc.Enabled = ShowPaymentButton;
                toolBarNacc.Visible = ShowPaymentButton;
                toolSepMain7.Visible = ShowPaymentButton;
                toolBarVAT.Enabled = ShowPaymentButton;
                toolBarVAT.Visible = ShowPaymentButton;
                toolSepMain8.Visible = ShowPaymentButton;
            }
            get { return _showPaymentButton; }
        }

        /// <summary>
        /// Shows or hides the balance button and its separator; both start hidden in the designer.
        /// </summary>
        [System.ComponentModel.DefaultValue(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("Get or set balanace button visible or invisible.")]
        public bool ShowBalanceButton
        {
            set
            {
                _showBalanceButton = value;
                toolBarBalance.Visible = ShowBalanceButton;
                toolSepMainBalance.Visible = ShowBalanceButton;
            }
            get { return _showBalanceButton; }
        }

        /// <summary>
        /// Shows or hides the add-order button and its separator; both start hidden in the
        /// designer.
        /// </summary>
        [System.ComponentModel.DefaultValue(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("Get or set order button visible or invisible.")]
        public bool ShowOrderButton
        {
            set
            {
                _showOrderButton = value;
                toolBarOrder.Visible = ShowOrderButton;
                toolSepMainOrder.Visible = ShowOrderButton;
            }
            get { return _showOrderButton; }
        }

        /// <summary>
        /// Also gates F6: with the move button hidden, F6 is consumed without moving anything.
        /// </summary>
        [System.ComponentModel.DefaultValue(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("Get or set move button visible or invisible.")]
        public bool ShowMoveButton
        {
            set
            {
                _showMoveButton = value;
                toolBarMove.Visible = ShowMoveButton;
                toolSepMain10.Visible = ShowMoveButton;
            }
            get { return _showMoveButton; }
        }

        /// <summary>
        /// Shows or hides the delivery item and its separator in the drop-down menu.
        /// </summary>
        [System.ComponentModel.DefaultValue(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("Get or set delivery button visible or invisible.")]
        public bool ShowDeliveryButton
        {
            set
            {
                _showDeliveryButton = value;
                menuItemDelivery.Visible = ShowDeliveryButton;
                toolStripSeparator3.Visible = ShowDeliveryButton;
            }
            get { return _showDeliveryButton; }
        }

        /// <summary>
        /// Binding happens in the setter, so LocalMasterTable must be set before the grid is
        /// assigned. Reassigning the same grid does nothing; a new grid is bound to a fresh
        /// BindingSource sorted by MasterOrderString, gets the cell-enter, double-click, row-paint
        /// and click handlers, and is moved to its last row in sort order, e.g. Position 9 for 10
        /// rows.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The datagridview to show master invoice.")]
        public GridControl MasterGridBrowser
        {
            set
            {
                if (_gridMaster != value)
                {
                    _gridMaster = value;
                    _gridMaster.FullRowSelect = true;
                    _gridMaster.AutoGenerateColumns = false;
                    _gridMaster.DataSource = new BindingSource(LocalMasterTable, LocalMasterTable.TableName);
                    (_gridMaster.DataSource as BindingSource).Sort = MasterOrderString;
                    _gridMaster.CellEnter += OnActiveGridBrowserCellEnter;
                    _gridMaster.MouseDoubleClick += OnActiveMasterDoubleClick;
                    _gridMaster.RowPostPaint += gridMaster_RowPostPaint;
                    _gridMaster.MouseClick += OnMouseClick;
                    if (_gridMaster != null && _gridMaster.Rows.Count > 0)
                        (_gridMaster.DataSource as BindingSource).Position = _gridMaster.Rows.Count - 1;
                }
            }
            get { return _gridMaster; }
        }

        /// <summary>
        /// Only wires the cell-enter handler; the data source is set later by OnRefreshDetail.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The datagridview to show detail invoice.")]
        public GridControl DetailGridBrowser
        {
            set
            {
                if (_gridDetail != value)
                {
                    _gridDetail = value;
                    _gridDetail.AutoGenerateColumns = false;
                    _gridDetail.CellEnter += OnActiveGridBrowserCellEnterDetail;
                }
            }
            get { return _gridDetail; }
        }

        /// <summary>
        /// Write-only text of the warning label at the bottom of the form.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The warning message.")]
        public string WarningMessage
        {
            set { LabelWarning.Text = value; }
        }

        /// <summary>
        /// Bound row under the master cursor or, with no current row, a new detached row from
        /// LocalMasterTable carrying column defaults; that new row is never added to the table.
        /// </summary>
        [System.ComponentModel.Browsable(false), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The parent master datarow.")]
        public DataRow LocalParentMasterRow
        {
            get
            {
                if (MasterGridBrowser.CurrentRow != null && MasterGridBrowser.CurrentRow.DataBoundItem != null)
                    return ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                return LocalMasterTable.NewRow();
            }
        }

        /// <summary>
        /// Name of the procedure run by Ctrl+F9 to renumber invoices; empty turns that key into a
        /// no-op after the permission check.
        /// </summary>
        [System.ComponentModel.DefaultValue(""), System.ComponentModel.Category("Lister properties"), System.ComponentModel.Description("The stored procedure name to change invoice number.")]
        public string StoredProcedure
        {
            set { _sqlCommand = value; }
            get { return _sqlCommand; }
        }

        /// <summary>
        /// Read by OnRefreshDetail and OnDetailVAT to set the button's Enabled state and colour.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ToolStripButton VATToolbarButton
        {
            get { return toolBarVAT; }
        }

        #endregion

        #region Submit functions - Please override them
        /// <summary>
        /// Draws the edit image centred in the row header of any master row whose NewRow column
        /// holds a value above zero; the (int) cast needs Int32 values there. Example: header width
        /// 41 and image width 16 give an x offset of (41-16)/2 = 12 by integer division; row height
        /// 22 and image height 16 give a y offset of 3.
        /// </summary>
        private void gridMaster_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // This tests the grid's current row, not the painted one, so with no current row no
            // header image is drawn.
            if (MasterGridBrowser.CurrentRow != null && MasterGridBrowser.CurrentRow.DataBoundItem != null)
            {
                var rowCurrentIndex = ((DataRowView)(sender as DataGridView).Rows[e.RowIndex].DataBoundItem).Row;
                if (rowCurrentIndex.Table.Columns.Contains("NewRow") && rowCurrentIndex["NewRow"] != DBNull.Value && (int)rowCurrentIndex["NewRow"] > 0)
                {
                    var img = Properties.Resources.edit;
                    var pt = new Point(e.RowBounds.Left + ((sender as DataGridView).RowHeadersWidth - img.Width) / 2, e.RowBounds.Top + (e.RowBounds.Height - img.Height) / 2);
                    e.Graphics.DrawImage(img, pt);
                }
            }
        }

        /// <summary>
        /// Both grids must be assigned; each sizes its own columns.
        /// </summary>
        internal virtual void OnSetColumnWidths()
        {
            MasterGridBrowser.SetColumnWidths();
            DetailGridBrowser.SetColumnWidths();
        }

        /// <summary>
        /// Empty hook called by the InvoiceCode setter, OnRefresh and OnFilter. OnRefresh and
        /// OnFilter rebind LocalMasterTable right after it returns, so the rows an override leaves
        /// in that table are what the grid shows.
        /// </summary>
        protected virtual void OnFillData()
        {
        }

        /// <summary>
        /// Turns the current detail row's DetailKeyField value into DetailInvoiceOrder, which
        /// decides the detail hooks; rows without a bound item are ignored.
        /// </summary>
        private void OnActiveGridBrowserCellEnterDetail(object sender, DataGridViewCellEventArgs e)
        {   //Such as inventory, subinvoice ...
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
                return;

            var detailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DetailInvoiceOrder = detailRow[DetailKeyField].ToString();
        }

        /// <summary>
        /// Reloads through OnFillData, then rebinds the master grid with a new BindingSource sorted
        /// by MasterOrderString. An empty table writes "-1" to MasterInvoiceOrder, which refreshes
        /// the detail grid if the previous order differed; otherwise the cursor goes to the last
        /// row.
        /// </summary>
        protected virtual void OnRefresh()
        {
            OnFillData();
            MasterGridBrowser.DataSource = new BindingSource(LocalMasterTable, LocalMasterTable.TableName);
            (MasterGridBrowser.DataSource as BindingSource).Sort = MasterOrderString;
            if (LocalMasterTable.Rows.Count <= 0)
                MasterInvoiceOrder = "-1";
            if (MasterGridBrowser != null && MasterGridBrowser.Rows.Count > 0)
                (MasterGridBrowser.DataSource as BindingSource).Position = MasterGridBrowser.Rows.Count - 1;
        }

        /// <summary>
        /// Runs the same steps as OnRefresh; it is what F9 and the filter button call.
        /// </summary>
        protected virtual void OnFilter()
        {
            OnFillData();
            MasterGridBrowser.DataSource = new BindingSource(LocalMasterTable, LocalMasterTable.TableName);
            (MasterGridBrowser.DataSource as BindingSource).Sort = MasterOrderString;
            if (LocalMasterTable.Rows.Count <= 0)
                MasterInvoiceOrder = "-1";
            if (MasterGridBrowser != null && MasterGridBrowser.Rows.Count > 0)
                (MasterGridBrowser.DataSource as BindingSource).Position = MasterGridBrowser.Rows.Count - 1;
        }

        /// <summary>
        /// Binds the detail grid to LocalDetailDataSet with the detail table name as data member,
        /// sorted by DetailOrderString, and makes the master grid the active grid for sums and
        /// export. Returns at once with no detail grid. The VAT button is re-evaluated only while
        /// visible or enabled: its enabled state and colour come from CtVAT_Enabled_Get and
        /// CtVAT_Status_Get for the current master order.
        /// </summary>
        internal virtual void OnRefreshDetail()
        {
            if (DetailGridBrowser == null) return;
            DetailGridBrowser.DataSource = new BindingSource(LocalDetailDataSet, LocalDetailTable.TableName);
            (DetailGridBrowser.DataSource as BindingSource).Sort = DetailOrderString;
            ActiveGridBrowser = MasterGridBrowser;
            if (VATToolbarButton.Visible || VATToolbarButton.Enabled)
            {
                VATToolbarButton.Enabled = EZInvoiceParameters.CtVAT_Enabled_Get(MasterInvoiceOrder);
                if (VATToolbarButton.Enabled)
                    VATToolbarButton.ForeColor = EZInvoiceParameters.CtVAT_Status_Get(MasterInvoiceOrder);
            }
        }

        /// <summary>
        /// Empty hook run by DetailInvoiceOrder when the same detail row is entered again.
        /// </summary>
        internal virtual void OnUpdateDetailRow()
        {
        }

        /// <summary>
        /// Empty hook run by MasterInvoiceOrder after a master change or a detail change, only when
        /// the master row is set and not detached.
        /// </summary>
        internal virtual void OnUpdateMasterRow()
        {
        }

        /// <summary>
        /// Empty hook run by DetailInvoiceOrder for a new detail row after a detail change, or the
        /// same row after a master change.
        /// </summary>
        internal virtual void OnRefreshDetailRow()
        {
        }

        /// <summary>
        /// Opens the shared editor in edit mode on the current invoice. All its inputs are set
        /// before InitEditMode, which runs before Show. The master row is handed over as is, while
        /// the detail and sub detail datasets are copies with data, so edits there do not touch the
        /// lister's datasets. Reading LocalMasterRow writes "-1" to MasterInvoiceOrder when no
        /// master row is set.
        /// </summary>
        protected virtual void OnEdit()
        {
            if (EZInvoiceParameters != null && LocalFormEditor != null && MasterGridBrowser.Rows.Count > 0)
            {
                // Resets the editor's new-row and accepted flags before edit mode.
                LocalFormEditor.CheckNewRow = false;
                LocalFormEditor.CheckAccepted = false;
                LocalFormEditor.LocalFormLister = this;
                LocalFormEditor.EZInvoiceParameters = EZInvoiceParameters;
                LocalFormEditor.SavedMasterOrder = MasterInvoiceOrder;
                LocalFormEditor.LocalParentMasterRow = LocalParentMasterRow;
                LocalFormEditor.LocalMasterRow = LocalMasterRow;
                LocalFormEditor.LocalDetailDataSet = LocalDetailDataSet.Copy();
                if (LocalSubDetailDataSet != null)
                    LocalFormEditor.LocalSubDetailDataSet = LocalSubDetailDataSet.Copy();
                LocalFormEditor.InitEditMode();
                LocalFormEditor.Show();
            }
        }

        /// <summary>
        /// Opens the editor in add mode, without the row-count check that edit and copy have. The
        /// master row is row 0 of a full copy of the table that owns LocalMasterRow, and the detail
        /// dataset is a schema-only clone, so the editor starts with no detail rows; the first
        /// original detail row, when present, is passed separately as LocalDetailRow.
        /// </summary>
        protected virtual void OnAdd()
        {
            if (EZInvoiceParameters != null && LocalFormEditor != null)
            {
                LocalFormEditor.LocalFormLister = this;
                LocalFormEditor.EZInvoiceParameters = EZInvoiceParameters;
                LocalFormEditor.LocalParentMasterRow = LocalParentMasterRow;
                LocalFormEditor.LocalMasterRow = LocalMasterRow.Table.Copy().Rows[0];
                LocalFormEditor.LocalDetailDataSet = LocalDetailDataSet.Clone();
                if (LocalDetailTable != null && LocalDetailTable.Rows.Count > 0)
                    LocalFormEditor.LocalDetailRow = LocalDetailTable.Rows[0];
                if (LocalSubDetailDataSet != null)
                    LocalFormEditor.LocalSubDetailDataSet = LocalSubDetailDataSet.Clone();
                LocalFormEditor.InitAddMode();
                LocalFormEditor.Show();
            }
        }

        protected virtual void OnDelete()
        {
        }

        /// <summary>
        /// Like OnAdd, but needs at least one master row, copies the detail and sub detail data
        /// with their rows, and calls InitCopyMode.
        /// </summary>
        protected virtual void OnCopy()
        {
            if (EZInvoiceParameters != null && LocalFormEditor != null && MasterGridBrowser.Rows.Count > 0)
            {
                LocalFormEditor.LocalFormLister = this;
                LocalFormEditor.EZInvoiceParameters = EZInvoiceParameters;
                LocalFormEditor.LocalParentMasterRow = LocalParentMasterRow;
                LocalFormEditor.LocalMasterRow = LocalMasterRow.Table.Copy().Rows[0];
                LocalFormEditor.LocalDetailDataSet = LocalDetailDataSet.Copy();
                if (LocalSubDetailDataSet != null)
                    LocalFormEditor.LocalSubDetailDataSet = LocalSubDetailDataSet.Copy();
                LocalFormEditor.InitCopyMode();
                LocalFormEditor.Show();
            }
        }

        /// <summary>
        /// Empty hook. F7 and the watch button pass true, Ctrl+F7 and the print button pass false,
        /// each only after SetReportParameters returned true.
        /// </summary>
        protected virtual void OnPrint(bool blnPrinted)
        {
        }

        /// <summary>
        /// Empty hook called with true by the double print button.
        /// </summary>
        protected virtual void OnDoublePrint(bool blnPrinted)
        {
        }

        protected virtual void OnSendEmail()
        {
            Email objEMail = new Email();
            SMS objSMS = new SMS();
            var thrMessage = new ThreadStart(() =>
            {
            });
            new System.Threading.Thread(thrMessage).Start();
        }

        /// <summary>
        /// Shows a sum in a message box. With exactly one cell selected it sums that cell's whole
        /// column over every grid row; with several selected it sums only the numeric ones among
        /// them. It returns silently with no active grid or current cell, or when the single
        /// selected cell is not of a listed numeric type. With no cells selected it takes the
        /// second branch and shows 0.
        /// </summary>
        protected virtual void OnSum()
        {
            if (ActiveGridBrowser == null || ActiveGridBrowser.CurrentCell == null || (ActiveGridBrowser.SelectedCells.Count == 1 &&
                (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Byte") &&
                (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int16") &&
                (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int32") &&
                (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int64") &&
                (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Decimal") &&
                (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Double") &&
                (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Single")))
                return;

            // Digits after the point in the result come from the column's NumericScaleOnFocus when
            // it is a NumericColumn, else 0.
            decimal iSum = 0;
            var int32NumericScale = 0;
            if (ActiveGridBrowser.Columns[ActiveGridBrowser.CurrentCell.ColumnIndex] is ChildGridControls.NumericColumn)
                int32NumericScale = (ActiveGridBrowser.Columns[ActiveGridBrowser.CurrentCell.ColumnIndex] as ChildGridControls.NumericColumn).NumericScaleOnFocus;

            // Example with scale 2: a decimal 1.5 unboxes directly, an Int32 2 fails the decimal
            // unbox and is converted, giving 3.5, shown as "3.50".
            if (ActiveGridBrowser.SelectedCells.Count == 1)
            {
                for (var i = 0; i < ActiveGridBrowser.Rows.Count; i++)
                {
                    var currCell = ActiveGridBrowser[ActiveGridBrowser.CurrentCell.ColumnIndex, i];
                    if (!currCell.Value.Equals(DBNull.Value))
                    {
                        try
                        {
                            // Unboxing needs the exact boxed type. Other numeric types throw
                            // InvalidCastException on the decimal cast and are converted
                            // instead.
                            iSum += (decimal)currCell.Value;
                        }
                        catch (Exception)
                        {
                            iSum += Convert.ToDecimal(currCell.Value);
                        }
                    }
                }
            }
            else
            {
                foreach (DataGridViewCell currCell in ActiveGridBrowser.SelectedCells)
                {
                    if (!currCell.Value.Equals(DBNull.Value))
                    {
                        // Cells of other types inside a mixed selection are left out instead of
                        // stopping the sum.
                        if (currCell.ValueType.ToString() == "System.Byte" ||
                            currCell.ValueType.ToString() == "System.Int16" ||
                            currCell.ValueType.ToString() == "System.Int32" ||
                            currCell.ValueType.ToString() == "System.Int64" ||
                            currCell.ValueType.ToString() == "System.Decimal" ||
                            currCell.ValueType.ToString() == "System.Double" ||
                            currCell.ValueType.ToString() == "System.Single")
                        {
                            try
                            {
                                // Same unboxing fallback as the single-column case: decimal first,
                                // then conversion.
                                iSum += (decimal)currCell.Value;
                            }
                            catch
                            {
                                iSum += Convert.ToDecimal(currCell.Value);
                            }
                        }
                    }
                }
            }

            // Text 21 labels the result; the "N" format adds group separators, e.g. 1234.5 with
            // scale 2 shows as 1,234.50 under a culture that uses those separators.
            MessageBox.Show(EZInstance.GetTextString(21) + ": " + iSum.ToString("N" + int32NumericScale), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Opens a new non-modal payment detail form for the current master order; the toolbar
        /// handler calls it only when the grid has rows.
        /// </summary>
        protected virtual void OnPaymnet()
        {
            var pView = new FormPaymentDetail(EZInvoiceParameters, MasterInvoiceOrder);
            pView.Show();
        }

        /// <summary>
        /// Only recolours the VAT button from CtVAT_Status_Get; its enabled state is left alone.
        /// </summary>
        protected virtual void OnDetailVAT()
        {
            VATToolbarButton.ForeColor = EZInvoiceParameters.CtVAT_Status_Get(MasterInvoiceOrder);
        }

        protected virtual void OnBalance()
        {
        }

        protected virtual void OnAddOrder()
        {
        }

        /// <summary>
        /// Opens a new non-modal history lister for the current order on each call.
        /// </summary>
        protected virtual void OnShowHistory()
        {
            var pView = new FormHistoryLister(EZInvoiceParameters, MasterInvoiceOrder);
            pView.Show();
        }

        /// <summary>
        /// Empty hook. The handlers pass 1 to post, 2 to unpost and 0 for the waiting item.
        /// </summary>
        protected virtual void OnPost(int intPosted)
        {
        }

        /// <summary>
        /// Empty hook. The unlock item passes true and the item wired to OnUnlocked passes false;
        /// the lock item calls OnPause instead.
        /// </summary>
        protected virtual void OnLock(bool blnLocked)
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnDelivery()
        {
        }

        /// <summary>
        /// Passes the current bound master row and order to SetRedInvoiceParameters and returns its
        /// result, which the menu handler discards; a current master row is required.
        /// </summary>
        protected virtual bool OnRedInvoiceComplete()
        {
            return EZPrintLib.SetRedInvoiceParameters(EZInvoiceParameters, ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row, MasterInvoiceOrder);
        }

        protected virtual void OnRedInvoiceSign()
        {
        }

        protected virtual void OnRedInvoiceVerify()
        {
        }

        protected virtual void OnRedInvoicePrint(bool blnPrinted)
        {
        }

        protected virtual void OnRedInvoiceEmail()
        {
        }

        protected virtual void OnRedInvoicePostToGL()
        {
        }

        protected virtual void OnRedInvoiceSupervisor()
        {
        }

        protected virtual void OnMove()
        {
        }

        /// <summary>
        /// Moves the master cursor to the row whose MasterKeyField equals the given key and
        /// refreshes the detail grid, storing the key directly. Unlike the MasterInvoiceOrder
        /// setter it skips the connection check, the position label, MasterOrDetail and
        /// OnUpdateMasterRow.
        /// </summary>
        internal virtual void SetMasterInvoiceOrder(string masterInvoiceOrder)
        {
            _invoiceOrder = masterInvoiceOrder;
            var bindingSource = MasterGridBrowser.DataSource as BindingSource;
            bindingSource.Position = bindingSource.Find(MasterKeyField, MasterInvoiceOrder);
            OnRefreshDetail();
        }

        /// <summary>
        /// Handles the form's shortcut keys before the focused control sees them. Each listed key
        /// returns true even when the action was refused or its button is disabled, so the key
        /// never reaches the grid or the base class. Combinations are separate cases because
        /// keyData carries the modifier bits: Keys.F3 | Keys.Shift does not match Keys.F3.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F2:
                    // Mirrors the add button: the permission message first, then the button's
                    // Enabled state.
                    if (!EZInvoiceParameters.AllowAddInvoice)
                        MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                    {
                        if (toolBarAdd.Enabled)
                            OnAdd();
                    }
                    return true;
                case Keys.F3:
                    if (!EZInvoiceParameters.AllowEditInvoice)
                        MessageBox.Show(EZInstance.GetTextString(10), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                    {
                        if (MasterGridBrowser.Rows.Count > 0 && toolBarEditor.Enabled)
                            OnEdit();
                    }
                    return true;
                case Keys.F8:
                    if (!EZInvoiceParameters.AllowDeleteInvoice)
                        MessageBox.Show(EZInstance.GetTextString(11), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                    {
                        if (MasterGridBrowser.Rows.Count > 0 && toolBarDelete.Enabled)
                            OnDelete();
                    }
                    return true;
                case Keys.F4: //search text
                    toolBarTextValidate.Focus();
                    return true;
                case Keys.F6: // move to another invoice
                    if (ShowMoveButton)
                    {
                        if (!EZInvoiceParameters.AllowAddInvoice)
                            MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        else
                        {
                            if (toolBarMove.Enabled)
                                OnMove();
                        }
                    }
                    return true;
                case Keys.F7:
                    if (!EZInvoiceParameters.AllowViewInvoice)
                        MessageBox.Show(EZInstance.GetTextString(3), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                    {
                        // SetReportParameters is evaluated last, so it runs only when rows exist
                        // and the print button is enabled; a false result skips printing.
                        if (MasterGridBrowser.Rows.Count > 0 && toolBarPrinted.Enabled &&
                            EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
                            OnPrint(true);
                    }
                    return true;
                case Keys.F9:
                    if (toolBarFilter.Enabled)
                        OnFilter();
                    return true;
                // Shift+F3, Ctrl+F5 and Shift+F2 act by clicking their buttons, so the button
                // handlers' own checks apply.
                case Keys.F3 | Keys.Shift:
                    if (toolBarSum.Visible && toolBarSum.Enabled)
                        toolBarSum.PerformClick();
                    return true;
                case Keys.F5 | Keys.Control:
                    if (toolBarExportToExcel.Visible && toolBarExportToExcel.Enabled)
                        toolBarExportToExcel.PerformClick();
                    return true;
                case Keys.F2 | Keys.Shift:
                    if (toolBarNacc.Visible && toolBarNacc.Enabled)
                        toolBarNacc.PerformClick();
                    return true;
                // Ctrl+F2 copies and uses the add permission.
                case Keys.F2 | Keys.Control:
                    if (!EZInvoiceParameters.AllowAddInvoice)
                        MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                    {
                        if (MasterGridBrowser.Rows.Count > 0 && toolBarCopy.Enabled)
                            OnCopy();
                    }
                    return true;
                case Keys.F7 | Keys.Control:
                    if (!EZInvoiceParameters.AllowViewInvoice)
                        MessageBox.Show(EZInstance.GetTextString(3), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    else
                    {
                        if (MasterGridBrowser.Rows.Count > 0 && toolBarPrinted.Enabled &&
                            EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
                            OnPrint(false);
                    }
                    return true;
                case Keys.F3 | Keys.Control:
                    if (toolBarDesign.Enabled)
                        EZPrintLib.OnDesign(EZInvoiceParameters);
                    return true;
                // Ctrl+F9 has no button; OnUpdateInvoiceOrder does its own checks.
                case Keys.F9 | Keys.Control:
                    OnUpdateInvoiceOrder();
                    return true;
                // Ctrl+Q needs the VAT button enabled and visible and at least one master row.
                case Keys.Q | Keys.Control:
                    if (toolBarVAT.Enabled && toolBarVAT.Visible && MasterGridBrowser.Rows.Count > 0)
                        OnDetailVAT();
                    return true;
                case Keys.Escape:
                    Close();
                    return true;
            }
            // Any other key goes to the base form's handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Renumbers invoices through the stored procedure. The checks run in order: both post and
        /// lock permission, a non-empty StoredProcedure, a Yes answer, then an accepted reset
        /// dialog. Only the permission check shows a message, so a missing procedure returns
        /// silently.
        /// </summary>
        private void OnUpdateInvoiceOrder()
        {
            if (EZInvoiceParameters.AllowPostInvoice == false || EZInvoiceParameters.AllowLockInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(8), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (string.IsNullOrEmpty(StoredProcedure)) return;
            if (MessageBox.Show(EZInstance.GetTextString(9), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            var objReset = new FormResetInvoiceOrder();
            objReset.ShowDialog();
            if (objReset.CheckAccepted)
            {
                // Passes the subsidiary, invoice code, date range, number format and start number
                // from the dialog, then reloads with OnRefresh before the end message.
                EZInvoiceParameters.EZInvoiceMethod.ResetInvoiceNumber(StoredProcedure, EZInstance.Subsidiary, InvoiceCode, objReset.StartDate, objReset.EndDate,
                    objReset.NumberFormat, objReset.StartNumber);
                OnRefresh();
                MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Closed Subroutine

        /// <summary>
        /// Click handler of the main toolbar button; reloads the list.
        /// </summary>
        void OnRefresh(object sender, EventArgs e)
        {
            OnRefresh();
        }

        /// <summary>
        /// Runs on every cell entered in the master grid, including cells of the same row; the
        /// MasterInvoiceOrder setter then skips the detail refresh because the key is unchanged.
        /// </summary>
        void OnActiveGridBrowserCellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (MasterGridBrowser.CurrentRow == null || MasterGridBrowser.CurrentRow.DataBoundItem == null)
                return;

            var masterRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
            MasterInvoiceOrder = masterRow[MasterKeyField].ToString();
        }

        /// <summary>
        /// Button path for add: permission check only, since a disabled button raises no Click; the
        /// F2 path also tests toolBarAdd.Enabled.
        /// </summary>
        void OnAdd(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowAddInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            OnAdd();
        }

        /// <summary>
        /// Edit, like delete below, also needs at least one master row.
        /// </summary>
        void OnEdit(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowEditInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(10), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MasterGridBrowser.Rows.Count > 0)
                OnEdit();
        }

        void OnDelete(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowDeleteInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(11), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MasterGridBrowser.Rows.Count > 0)
                OnDelete();
        }

        /// <summary>
        /// Copy shares the add permission.
        /// </summary>
        void OnCopy(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowAddInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MasterGridBrowser.Rows.Count > 0)
                OnCopy();
        }

        private void OnSum(object sender, EventArgs e)
        {
            OnSum();
        }

        /// <summary>
        /// Exports the active grid, which OnRefreshDetail resets to the master grid, under the form
        /// title.
        /// </summary>
        private void OnExportToExcel(object sender, EventArgs e)
        {
            var excelExport = new FormExportToExcel(Text, ActiveGridBrowser);
            excelExport.Show();
        }

        /// <summary>
        /// The print button passes false to OnPrint; the watch button below passes true.
        /// </summary>
        private void OnPrinted(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowViewInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(3), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MasterGridBrowser.Rows.Count > 0 && EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
                OnPrint(false);
        }

        private void OnWatched(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowViewInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(3), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MasterGridBrowser.Rows.Count > 0 && EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
                OnPrint(true);
        }

        /// <summary>
        /// Needs at least two rows and two selected rows; the denial text here is a fixed literal
        /// rather than a GetTextString lookup.
        /// </summary>
        private void OnDoublePrint(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowViewInvoice)
            {
                MessageBox.Show(@"Tác nhân của bạn không có quyền xem thông tin & báo cáo của hóa đơn !", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MasterGridBrowser.Rows.Count > 1 && MasterGridBrowser.SelectedRows.Count > 1 && EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
                OnDoublePrint(true);
        }

        /// <summary>
        /// Runs SetReportParameters for the current order before OnSendEmail, and only when the
        /// grid has rows.
        /// </summary>
        private void OnSendMail(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowViewInvoice)
            {
                MessageBox.Show(@"Tác nhân của bạn không có quyền xem thông tin & báo cáo của hóa đơn !", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MasterGridBrowser.Rows.Count > 0 && EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
                OnSendEmail();
        }

        /// <summary>
        /// Design opens without any permission check.
        /// </summary>
        private void OnDesign(object sender, EventArgs e)
        {
            EZPrintLib.OnDesign(EZInvoiceParameters);
        }

        private void OnFilter(object sender, EventArgs e)
        {
            OnFilter();
        }

        /// <summary>
        /// The payment, balance, order, VAT and history handlers only require at least one master
        /// row.
        /// </summary>
        private void OnPaymnet(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                OnPaymnet();
            }
        }

        private void OnBalance(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                OnBalance();
            }
        }

        private void OnAddOrder(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                OnAddOrder();
            }
        }

        private void OnDetailVAT(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                OnDetailVAT();
            }
        }

        private void OnShowHistory(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                OnShowHistory();
            }
        }

        /// <summary>
        /// Post, unpost and waiting share the post permission but show texts 12, 13 and 14 and pass
        /// 1, 2 and 0.
        /// </summary>
        private void OnPost(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowPostInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(12), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MasterGridBrowser.Rows.Count > 0)
                OnPost(1);
        }

        private void OnUnPost(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowPostInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(13), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MasterGridBrowser.Rows.Count > 0)
                OnPost(2);
        }

        private void OnWaitingInvoice(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowPostInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(14), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MasterGridBrowser.Rows.Count > 0)
                OnPost(0);
        }

        /// <summary>
        /// The lock item leads to OnPause, not OnLock.
        /// </summary>
        private void OnLock(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowLockInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(15), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MasterGridBrowser.Rows.Count > 0)
                OnPause();
        }

        /// <summary>
        /// Unlock passes true to OnLock.
        /// </summary>
        private void OnUnLock(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowLockInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(16), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MasterGridBrowser.Rows.Count > 0)
                OnLock(true);
        }

        /// <summary>
        /// Wired to menuItemShowOrder in InitializeComponent; passes false to OnLock.
        /// </summary>
        private void OnUnlocked(object sender, EventArgs e)
        {
            if (!EZInvoiceParameters.AllowLockInvoice)
            {
                MessageBox.Show(EZInstance.GetTextString(17), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MasterGridBrowser.Rows.Count > 0)
                OnLock(false);
        }

        private void OnDelivery(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
                OnDelivery();
        }

        /// <summary>
        /// The red invoice handlers only require at least one master row; the visibility set by
        /// InvoiceCode decides which of them can be reached.
        /// </summary>
        private void OnRedInvoiceCompleteReceived(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
                OnRedInvoiceComplete();
        }

        private void OnRedInvoiceSigned(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
                OnRedInvoiceSign();
        }

        private void OnRedInvoiceVerified(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
                OnRedInvoiceVerify();
        }

        private void OnRedInvoicePrint(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
                OnRedInvoicePrint(false);
        }

        private void OnRedInvoicePrintPreview(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
                OnRedInvoicePrint(true);
        }

        private void OnRedInvoiceSendEmail(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
                OnRedInvoiceEmail();
        }

        private void OnRedInvoicePostToGL(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
                OnRedInvoicePostToGL();
        }

        private void OnSupervisor(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
                OnRedInvoiceSupervisor();
        }

        /// <summary>
        /// Move from the button has no permission or row check; F6 tests ShowMoveButton, the add
        /// permission and the button's Enabled state.
        /// </summary>
        private void OnClickMove(object sender, EventArgs e)
        {
            OnMove();
        }

        private void OnClosed(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// HitTest gives -1 for headers and empty space, so only a left double-click on a data row
        /// opens the editor, after the edit permission and the edit button's Enabled state are
        /// checked.
        /// </summary>
        private void OnActiveMasterDoubleClick(object sender, MouseEventArgs e)
        {
            if (MasterGridBrowser.HitTest(e.X, e.Y).RowIndex > -1 && e.Button == MouseButtons.Left)
            {
                if (!EZInvoiceParameters.AllowEditInvoice)
                {
                    MessageBox.Show(EZInstance.GetTextString(10), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (MasterGridBrowser.Rows.Count > 0 && toolBarEditor.Enabled)
                    OnEdit();
            }
        }

        /// <summary>
        /// A right-click on a data row of a table with a NewRow column creates a DocumentEditor for
        /// the clicked row, which need not be the current row, passing its InvId and the row, and
        /// shows it over the grid at the click point.
        /// </summary>
        private void OnMouseClick(object sender, MouseEventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                if ((e.Button == MouseButtons.Right) && (MasterGridBrowser.HitTest(e.X, e.Y).RowIndex >= 0))
                {
                    var currRow = ((DataRowView)MasterGridBrowser.Rows[MasterGridBrowser.HitTest(e.X, e.Y).RowIndex].DataBoundItem).Row;
                    if (currRow.Table.Columns.Contains("NewRow"))
                    {
                        var objContext = new DocumentEditor(currRow["InvId"], currRow);
                        objContext.Show(MasterGridBrowser, new Point(e.X, e.Y));
                    }
                }
            }
        }

        #endregion

        #region Auto Generated Code

        /// <summary>
        /// InitializeComponent never assigns this, so the null test in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip toolMenuBar;
        private ToolStripButton toolBarMain;
        private ToolStripSeparator toolSepMain;
        private ToolStripDropDownButton menuItemMain;
        private ToolStripMenuItem menuItemInvoicePostToAcc;
        private ToolStripMenuItem menuItemInvoiceUnPosted;
        private ToolStripMenuItem menuItemWaiting;
        private ToolStripSeparator toolSepMenuOne;
        private ToolStripMenuItem menuItemInvoiceLock;
        private ToolStripSeparator toolSepMenuSecond;
        private ToolStripMenuItem menuItemInvoiceUnLock;
        private ToolStripMenuItem menuItemShowOrder;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem menuItemDelivery;
        private ToolStripSeparator toolSepMenuThree;
        /// <summary>
        /// MenuItemControl items; their MenuItemNumber and TextStringID values are set in
        /// InitializeComponent.
        /// </summary>
        private MenuItemControl toolBarRedInvoiceComplete;
        private MenuItemControl toolBarRedInvoiceSigned;
        private MenuItemControl toolBarRedInvoiceVerified;
        private ToolStripSeparator toolSepMenuFour;
        private MenuItemControl toolBarRedInvoicePrint;
        private MenuItemControl toolBarRedInvoicePrintPreview;
        private MenuItemControl toolBarRedInvoiceEmail;
        private ToolStripSeparator toolSepMenuFive;
        private MenuItemControl toolBarRedInvoicePostToGL;
        private ToolStripMenuItem menuItemRedInvoiceSupervisor;
        private ToolStripSeparator toolSepMenuSix;
        private ToolStripMenuItem menuItemFunctions;
        private ToolStripSeparator toolSepMain1;
        private ToolStripButton toolBarAdd;
        private ToolStripButton toolBarEditor;
        private ToolStripButton toolBarDelete;
        private ToolStripSeparator toolSepMain2;
        /// <summary>
        /// Search box that F4 focuses.
        /// </summary>
        private TbarSearch toolBarTextValidate;
        private ToolStripSeparator toolSepMain3;
        private ToolStripButton toolBarCopy;
        private ToolStripSeparator toolSepMain4;
        private ToolStripButton toolBarSum;
        private ToolStripSeparator toolSepMain5;
        private ToolStripButton toolBarExportToExcel;
        private ToolStripButton toolBarPrinted;
        private ToolStripButton toolBarWatched;
        private ToolStripButton toolBarSendMail;
        private ToolStripSeparator toolSepDoublePrint;
        private ToolStripButton toolBarDoublePrint;
        private ToolStripSeparator toolSepDesign;
        private ToolStripButton toolBarDesign;
        private ToolStripSeparator toolSepEnd;
        private ToolStripButton toolBarFilter;
        private ToolStripSeparator toolSepMain6;
        private ToolStripButton toolBarNacc;
        private ToolStripSeparator toolSepMain7;
        private ToolStripButton toolBarVAT;
        private ToolStripSeparator toolSepMain8;
        private ToolStripButton toolBarBalance;
        private ToolStripSeparator toolSepMainBalance;
        private ToolStripButton toolBarOrder;
        private ToolStripSeparator toolSepMainOrder;
        private ToolStripButton toolBarReport;
        private ToolStripSeparator toolSepMain9;
        private ToolStripButton toolBarMove;
        private ToolStripSeparator toolSepMain10;
        private ToolStripButton toolBarClose;
        private GBoxControl GroupField;
        /// <summary>
        /// Written by WarningMessage.
        /// </summary>
        private LabelControl LabelWarning;
        private LabelControl LocalToolStatus;
        private PictureBox pictureBox1;
        /// <summary>
        /// Shows the position text written by the MasterInvoiceOrder setter.
        /// </summary>
        private LabelControl ToolStatusLabelControl2;

        /// <summary>
        /// Disposes the designer container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the drop-down under menuItemMain in display order, loads images
        /// from resources and wires each Click, including menuItemShowOrder to OnUnlocked and the
        /// payment button to OnPaymnet. Lock, delivery, signed, functions, balance, order, move and
        /// double print start hidden; the Show... setters and InvoiceCode change them later. Many
        /// texts set here are replaced by SetToolTipText in the default constructor. Each
        /// SetChildIndex(..., 0) moves one control to the front in turn, so the last one ends
        /// frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLister));
            toolMenuBar = new System.Windows.Forms.ToolStrip();
            toolBarMain = new System.Windows.Forms.ToolStripButton();
            toolSepMain = new System.Windows.Forms.ToolStripSeparator();
            menuItemMain = new System.Windows.Forms.ToolStripDropDownButton();
            menuItemInvoicePostToAcc = new System.Windows.Forms.ToolStripMenuItem();
            menuItemInvoiceUnPosted = new System.Windows.Forms.ToolStripMenuItem();
            menuItemWaiting = new System.Windows.Forms.ToolStripMenuItem();
            toolSepMenuOne = new System.Windows.Forms.ToolStripSeparator();
            menuItemInvoiceLock = new System.Windows.Forms.ToolStripMenuItem();
            toolSepMenuSecond = new System.Windows.Forms.ToolStripSeparator();
            menuItemInvoiceUnLock = new System.Windows.Forms.ToolStripMenuItem();
            menuItemShowOrder = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            menuItemDelivery = new System.Windows.Forms.ToolStripMenuItem();
            toolSepMenuThree = new System.Windows.Forms.ToolStripSeparator();
            toolBarRedInvoiceComplete = new RALNOBEX.Controls.MenuItemControl();
            toolBarRedInvoiceSigned = new RALNOBEX.Controls.MenuItemControl();
            toolBarRedInvoiceVerified = new RALNOBEX.Controls.MenuItemControl();
            toolSepMenuFour = new System.Windows.Forms.ToolStripSeparator();
            toolBarRedInvoicePrint = new RALNOBEX.Controls.MenuItemControl();
            toolBarRedInvoicePrintPreview = new RALNOBEX.Controls.MenuItemControl();
            toolBarRedInvoiceEmail = new RALNOBEX.Controls.MenuItemControl();
            toolSepMenuFive = new System.Windows.Forms.ToolStripSeparator();
            toolBarRedInvoicePostToGL = new RALNOBEX.Controls.MenuItemControl();
            menuItemRedInvoiceSupervisor = new System.Windows.Forms.ToolStripMenuItem();
            toolSepMenuSix = new System.Windows.Forms.ToolStripSeparator();
            menuItemFunctions = new System.Windows.Forms.ToolStripMenuItem();
            toolSepMain1 = new System.Windows.Forms.ToolStripSeparator();
            toolBarAdd = new System.Windows.Forms.ToolStripButton();
            toolBarEditor = new System.Windows.Forms.ToolStripButton();
            toolBarDelete = new System.Windows.Forms.ToolStripButton();
            toolSepMain2 = new System.Windows.Forms.ToolStripSeparator();
            toolBarTextValidate = new RALNOBEX.Controls.TbarSearch();
            toolSepMain3 = new System.Windows.Forms.ToolStripSeparator();
            toolBarCopy = new System.Windows.Forms.ToolStripButton();
            toolSepMain4 = new System.Windows.Forms.ToolStripSeparator();
            toolBarSum = new System.Windows.Forms.ToolStripButton();
            toolSepMain5 = new System.Windows.Forms.ToolStripSeparator();
            toolBarExportToExcel = new System.Windows.Forms.ToolStripButton();
            toolBarPrinted = new System.Windows.Forms.ToolStripButton();
            toolBarWatched = new System.Windows.Forms.ToolStripButton();
            toolBarSendMail = new System.Windows.Forms.ToolStripButton();
            toolSepDoublePrint = new System.Windows.Forms.ToolStripSeparator();
            toolBarDoublePrint = new System.Windows.Forms.ToolStripButton();
            toolSepDesign = new System.Windows.Forms.ToolStripSeparator();
            toolBarDesign = new System.Windows.Forms.ToolStripButton();
            toolSepEnd = new System.Windows.Forms.ToolStripSeparator();
            toolBarFilter = new System.Windows.Forms.ToolStripButton();
            toolSepMain6 = new System.Windows.Forms.ToolStripSeparator();
            toolBarNacc = new System.Windows.Forms.ToolStripButton();
            toolSepMain7 = new System.Windows.Forms.ToolStripSeparator();
            toolBarVAT = new System.Windows.Forms.ToolStripButton();
            toolSepMain8 = new System.Windows.Forms.ToolStripSeparator();
            toolBarBalance = new System.Windows.Forms.ToolStripButton();
            toolSepMainBalance = new System.Windows.Forms.ToolStripSeparator();
            toolBarOrder = new System.Windows.Forms.ToolStripButton();
            toolSepMainOrder = new System.Windows.Forms.ToolStripSeparator();
            toolBarReport = new System.Windows.Forms.ToolStripButton();
            toolSepMain9 = new System.Windows.Forms.ToolStripSeparator();
            toolBarMove = new System.Windows.Forms.ToolStripButton();
            toolSepMain10 = new System.Windows.Forms.ToolStripSeparator();
            toolBarClose = new System.Windows.Forms.ToolStripButton();
            GroupField = new GBoxControl();
            LabelWarning = new LabelControl();
            LocalToolStatus = new LabelControl();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            ToolStatusLabelControl2 = new LabelControl();

            toolMenuBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // toolMenuBar
            // 
            toolMenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolBarMain,
            toolSepMain,
            menuItemMain,
            toolSepMain1,
            toolBarAdd,
            toolBarEditor,
            toolBarDelete,
            toolSepMain2,
            toolBarTextValidate,
            toolSepMain3,
            toolBarCopy,
            toolSepMain4,
            toolBarSum,
            toolSepMain5,
            toolBarExportToExcel,
            toolBarPrinted,
            toolBarWatched,
            toolBarSendMail,
            toolSepDoublePrint,
            toolBarDoublePrint,
            toolSepDesign,
            toolBarDesign,
            toolSepEnd,
            toolBarFilter,
            toolSepMain6,
            toolBarNacc,
            toolSepMain7,
            toolBarVAT,
            toolSepMain8,
            toolBarBalance,
            toolSepMainBalance,
            toolBarOrder,
            toolSepMainOrder,
            toolBarReport,
            toolSepMain9,
            toolBarMove,
            toolSepMain10,
            toolBarClose});
            toolMenuBar.Location = new System.Drawing.Point(0, 0);
            toolMenuBar.Name = "toolMenuBar";
            toolMenuBar.Size = new System.Drawing.Size(1006, 25);
            toolMenuBar.TabIndex = 0;
            toolMenuBar.Text = "toolMenuBar";
            // 
            // toolBarMain
            // 
            toolBarMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarMain.Image = ((System.Drawing.Image)(resources.GetObject("toolBarMain.Image")));
            toolBarMain.Name = "toolBarMain";
            toolBarMain.Size = new System.Drawing.Size(23, 22);
            toolBarMain.Text = "&Main";
            toolBarMain.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarMain.Click += new System.EventHandler(OnRefresh);
            // 
            // toolSepMain
            // 
            toolSepMain.Name = "toolSepMain";
            toolSepMain.Size = new System.Drawing.Size(6, 25);
            // 
            // menuItemMain
            // 
            menuItemMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            menuItemMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuItemInvoicePostToAcc,
            menuItemInvoiceUnPosted,
            menuItemWaiting,
            toolSepMenuOne,
            menuItemInvoiceLock,
            toolSepMenuSecond,
            menuItemInvoiceUnLock,
            menuItemShowOrder,
            toolStripSeparator3,
            menuItemDelivery,
            toolSepMenuThree,
            toolBarRedInvoiceComplete,
            toolBarRedInvoiceSigned,
            toolBarRedInvoiceVerified,
            toolSepMenuFour,
            toolBarRedInvoicePrint,
            toolBarRedInvoicePrintPreview,
            toolBarRedInvoiceEmail,
            toolSepMenuFive,
            toolBarRedInvoicePostToGL,
            menuItemRedInvoiceSupervisor,
            toolSepMenuSix,
            menuItemFunctions});
            menuItemMain.Image = ((System.Drawing.Image)(resources.GetObject("menuItemMain.Image")));
            menuItemMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            menuItemMain.Name = "menuItemMain";
            menuItemMain.Size = new System.Drawing.Size(29, 22);
            menuItemMain.Text = "&File";
            menuItemMain.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // menuItemInvoicePostToAcc
            // 
            menuItemInvoicePostToAcc.Image = ((System.Drawing.Image)(resources.GetObject("menuItemInvoicePostToAcc.Image")));
            menuItemInvoicePostToAcc.Name = "menuItemInvoicePostToAcc";
            menuItemInvoicePostToAcc.Size = new System.Drawing.Size(232, 22);
            menuItemInvoicePostToAcc.Text = "true";
            menuItemInvoicePostToAcc.Click += new System.EventHandler(OnPost);
            // 
            // menuItemInvoiceUnPosted
            // 
            menuItemInvoiceUnPosted.Name = "menuItemInvoiceUnPosted";
            menuItemInvoiceUnPosted.Size = new System.Drawing.Size(232, 22);
            menuItemInvoiceUnPosted.Text = "false";
            menuItemInvoiceUnPosted.Click += new System.EventHandler(OnUnPost);
            // 
            // menuItemWaiting
            // 
            menuItemWaiting.Name = "menuItemWaiting";
            menuItemWaiting.Size = new System.Drawing.Size(232, 22);
            menuItemWaiting.Text = "waiting";
            menuItemWaiting.Click += new System.EventHandler(OnWaitingInvoice);
            // 
            // toolSepMenuOne
            // 
            toolSepMenuOne.Name = "toolSepMenuOne";
            toolSepMenuOne.Size = new System.Drawing.Size(229, 6);
            // 
            // menuItemInvoiceLock
            // 
            menuItemInvoiceLock.Image = ((System.Drawing.Image)(resources.GetObject("menuItemInvoiceLock.Image")));
            menuItemInvoiceLock.Name = "menuItemInvoiceLock";
            menuItemInvoiceLock.Size = new System.Drawing.Size(232, 22);
            menuItemInvoiceLock.Text = "paused";
            menuItemInvoiceLock.Visible = false;
            menuItemInvoiceLock.Click += new System.EventHandler(OnLock);
            // 
            // toolSepMenuSecond
            // 
            toolSepMenuSecond.Name = "toolSepMenuSecond";
            toolSepMenuSecond.Size = new System.Drawing.Size(229, 6);
            toolSepMenuSecond.Visible = false;
            // 
            // menuItemInvoiceUnLock
            // 
            menuItemInvoiceUnLock.Image = ((System.Drawing.Image)(resources.GetObject("menuItemInvoiceUnLock.Image")));
            menuItemInvoiceUnLock.Name = "menuItemInvoiceUnLock";
            menuItemInvoiceUnLock.Size = new System.Drawing.Size(232, 22);
            menuItemInvoiceUnLock.Text = "Lock";
            menuItemInvoiceUnLock.Click += new System.EventHandler(OnUnLock);
            // 
            // menuItemShowOrder
            // 
            menuItemShowOrder.Image = ((System.Drawing.Image)(resources.GetObject("menuItemShowOrder.Image")));
            menuItemShowOrder.Name = "menuItemShowOrder";
            menuItemShowOrder.Size = new System.Drawing.Size(232, 22);
            menuItemShowOrder.Text = "Unlocked";
            menuItemShowOrder.Click += new System.EventHandler(OnUnlocked);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(229, 6);
            toolStripSeparator3.Visible = false;
            // 
            // menuItemDelivery
            // 
            menuItemDelivery.Name = "menuItemDelivery";
            menuItemDelivery.Size = new System.Drawing.Size(232, 22);
            menuItemDelivery.Text = "Delivery";
            menuItemDelivery.Visible = false;
            menuItemDelivery.Click += new System.EventHandler(OnDelivery);
            // 
            // toolSepMenuThree
            // 
            toolSepMenuThree.Name = "toolSepMenuThree";
            toolSepMenuThree.Size = new System.Drawing.Size(229, 6);
            // 
            // toolBarRedInvoiceComplete
            // 
            toolBarRedInvoiceComplete.MenuItemNumber = 620;
            toolBarRedInvoiceComplete.Name = "toolBarRedInvoiceComplete";
            toolBarRedInvoiceComplete.Size = new System.Drawing.Size(232, 22);
            toolBarRedInvoiceComplete.Text = "Red invoice";
            toolBarRedInvoiceComplete.TextStringID = -1;
            toolBarRedInvoiceComplete.Click += new System.EventHandler(OnRedInvoiceCompleteReceived);
            // 
            // toolBarRedInvoiceSigned
            // 
            toolBarRedInvoiceSigned.Image = ((System.Drawing.Image)(resources.GetObject("toolBarRedInvoiceSigned.Image")));
            toolBarRedInvoiceSigned.MenuItemNumber = 630;
            toolBarRedInvoiceSigned.Name = "toolBarRedInvoiceSigned";
            toolBarRedInvoiceSigned.Size = new System.Drawing.Size(232, 22);
            toolBarRedInvoiceSigned.Text = "Signed";
            toolBarRedInvoiceSigned.TextStringID = -1;
            toolBarRedInvoiceSigned.Visible = false;
            toolBarRedInvoiceSigned.Click += new System.EventHandler(OnRedInvoiceSigned);
            // 
            // toolBarRedInvoiceVerified
            // 
            toolBarRedInvoiceVerified.Image = ((System.Drawing.Image)(resources.GetObject("toolBarRedInvoiceVerified.Image")));
            toolBarRedInvoiceVerified.MenuItemNumber = 640;
            toolBarRedInvoiceVerified.Name = "toolBarRedInvoiceVerified";
            toolBarRedInvoiceVerified.Size = new System.Drawing.Size(232, 22);
            toolBarRedInvoiceVerified.Text = "Verified";
            toolBarRedInvoiceVerified.TextStringID = -1;
            toolBarRedInvoiceVerified.Click += new System.EventHandler(OnRedInvoiceVerified);
            // 
            // toolSepMenuFour
            // 
            toolSepMenuFour.Name = "toolSepMenuFour";
            toolSepMenuFour.Size = new System.Drawing.Size(229, 6);
            // 
            // toolBarRedInvoicePrint
            // 
            toolBarRedInvoicePrint.Image = global::RALNOBEX.Properties.Resources.printer_32_32;
            toolBarRedInvoicePrint.MenuItemNumber = 650;
            toolBarRedInvoicePrint.Name = "toolBarRedInvoicePrint";
            toolBarRedInvoicePrint.Size = new System.Drawing.Size(232, 22);
            toolBarRedInvoicePrint.Text = "Print";
            toolBarRedInvoicePrint.TextStringID = -1;
            toolBarRedInvoicePrint.Click += new System.EventHandler(OnRedInvoicePrint);
            // 
            // toolBarRedInvoicePrintPreview
            // 
            toolBarRedInvoicePrintPreview.Image = global::RALNOBEX.Properties.Resources.find_32_32;
            toolBarRedInvoicePrintPreview.MenuItemNumber = 650;
            toolBarRedInvoicePrintPreview.Name = "toolBarRedInvoicePrintPreview";
            toolBarRedInvoicePrintPreview.Size = new System.Drawing.Size(232, 22);
            toolBarRedInvoicePrintPreview.Text = "Print preview";
            toolBarRedInvoicePrintPreview.TextStringID = -1;
            toolBarRedInvoicePrintPreview.Click += new System.EventHandler(OnRedInvoicePrintPreview);
            // 
            // toolBarRedInvoiceEmail
            // 
            toolBarRedInvoiceEmail.Image = global::RALNOBEX.Properties.Resources.mapi;
            toolBarRedInvoiceEmail.MenuItemNumber = 650;
            toolBarRedInvoiceEmail.Name = "toolBarRedInvoiceEmail";
            toolBarRedInvoiceEmail.Size = new System.Drawing.Size(232, 22);
            toolBarRedInvoiceEmail.Text = "Export EInvoice";
            toolBarRedInvoiceEmail.TextStringID = -1;
            toolBarRedInvoiceEmail.Click += new System.EventHandler(OnRedInvoiceSendEmail);
            // 
            // toolSepMenuFive
            // 
            toolSepMenuFive.Name = "toolSepMenuFive";
            toolSepMenuFive.Size = new System.Drawing.Size(229, 6);
            // 
            // toolBarRedInvoicePostToGL
            // 
            toolBarRedInvoicePostToGL.MenuItemNumber = 660;
            toolBarRedInvoicePostToGL.Name = "toolBarRedInvoicePostToGL";
            toolBarRedInvoicePostToGL.Size = new System.Drawing.Size(232, 22);
            toolBarRedInvoicePostToGL.Text = "Post";
            toolBarRedInvoicePostToGL.TextStringID = -1;
            toolBarRedInvoicePostToGL.Click += new System.EventHandler(OnRedInvoicePostToGL);
            // 
            // menuItemRedInvoiceSupervisor
            // 
            menuItemRedInvoiceSupervisor.Image = global::RALNOBEX.Properties.Resources.switch_user_icon;
            menuItemRedInvoiceSupervisor.Name = "menuItemRedInvoiceSupervisor";
            menuItemRedInvoiceSupervisor.Size = new System.Drawing.Size(232, 22);
            menuItemRedInvoiceSupervisor.Text = "Supervisor";
            menuItemRedInvoiceSupervisor.Click += new System.EventHandler(OnSupervisor);
            // 
            // toolSepMenuSix
            // 
            toolSepMenuSix.Name = "toolSepMenuSix";
            toolSepMenuSix.Size = new System.Drawing.Size(229, 6);
            toolSepMenuSix.Visible = false;
            // 
            // menuItemFunctions
            // 
            menuItemFunctions.Name = "menuItemFunctions";
            menuItemFunctions.Size = new System.Drawing.Size(232, 22);
            menuItemFunctions.Text = "Functions";
            menuItemFunctions.Visible = false;
            // 
            // toolSepMain1
            // 
            toolSepMain1.Name = "toolSepMain1";
            toolSepMain1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarAdd
            // 
            toolBarAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolBarAdd.Image")));
            toolBarAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarAdd.Name = "toolBarAdd";
            toolBarAdd.Size = new System.Drawing.Size(23, 22);
            toolBarAdd.Text = "&Add new";
            toolBarAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarAdd.ToolTipText = "Add new (F2)";
            toolBarAdd.Click += new System.EventHandler(OnAdd);
            // 
            // toolBarEditor
            // 
            toolBarEditor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarEditor.Image = ((System.Drawing.Image)(resources.GetObject("toolBarEditor.Image")));
            toolBarEditor.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarEditor.Name = "toolBarEditor";
            toolBarEditor.Size = new System.Drawing.Size(23, 22);
            toolBarEditor.Text = "&Edit";
            toolBarEditor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarEditor.ToolTipText = "Edit (F3)";
            toolBarEditor.Click += new System.EventHandler(OnEdit);
            // 
            // toolBarDelete
            // 
            toolBarDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolBarDelete.Image")));
            toolBarDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarDelete.Name = "toolBarDelete";
            toolBarDelete.Size = new System.Drawing.Size(23, 22);
            toolBarDelete.Text = "Delete";
            toolBarDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarDelete.ToolTipText = "Delete (F8)";
            toolBarDelete.Click += new System.EventHandler(OnDelete);
            // 
            // toolSepMain2
            // 
            toolSepMain2.Name = "toolSepMain2";
            toolSepMain2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarTextValidate
            // 
            toolBarTextValidate.Name = "toolBarTextValidate";
            toolBarTextValidate.Size = new System.Drawing.Size(100, 25);
            toolBarTextValidate.Text = "Search";
            toolBarTextValidate.ToolTipText = "Filter data in grid (F4)";
            // 
            // toolSepMain3
            // 
            toolSepMain3.Name = "toolSepMain3";
            toolSepMain3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarCopy
            // 
            toolBarCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolBarCopy.Image")));
            toolBarCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarCopy.Name = "toolBarCopy";
            toolBarCopy.Size = new System.Drawing.Size(23, 22);
            toolBarCopy.Text = "Copy";
            toolBarCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarCopy.ToolTipText = "Copy (CTRL+F2)";
            toolBarCopy.Click += new System.EventHandler(OnCopy);
            // 
            // toolSepMain4
            // 
            toolSepMain4.Name = "toolSepMain4";
            toolSepMain4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarSum
            // 
            toolBarSum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarSum.Image = ((System.Drawing.Image)(resources.GetObject("toolBarSum.Image")));
            toolBarSum.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarSum.Name = "toolBarSum";
            toolBarSum.Size = new System.Drawing.Size(23, 22);
            toolBarSum.Text = "Calculate sum";
            toolBarSum.ToolTipText = "Calculate sum (Shift+F3)";
            toolBarSum.Click += new System.EventHandler(OnSum);
            // 
            // toolSepMain5
            // 
            toolSepMain5.Name = "toolSepMain5";
            toolSepMain5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarExportToExcel
            // 
            toolBarExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("toolBarExportToExcel.Image")));
            toolBarExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarExportToExcel.Name = "toolBarExportToExcel";
            toolBarExportToExcel.Size = new System.Drawing.Size(23, 22);
            toolBarExportToExcel.Text = "Show data in excel format";
            toolBarExportToExcel.ToolTipText = "Show data in excel format (CTRL+F5)";
            toolBarExportToExcel.Click += new System.EventHandler(OnExportToExcel);
            // 
            // toolBarPrinted
            // 
            toolBarPrinted.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarPrinted.Image = global::RALNOBEX.Properties.Resources.printer_32_32;
            toolBarPrinted.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarPrinted.Name = "toolBarPrinted";
            toolBarPrinted.Size = new System.Drawing.Size(23, 22);
            toolBarPrinted.Text = "Printed";
            toolBarPrinted.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarPrinted.ToolTipText = "Printed (F7 / CTRL+F7)";
            toolBarPrinted.Click += new System.EventHandler(OnPrinted);
            // 
            // toolBarWatched
            // 
            toolBarWatched.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarWatched.Image = global::RALNOBEX.Properties.Resources.find_32_32;
            toolBarWatched.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarWatched.Name = "toolBarWatched";
            toolBarWatched.Size = new System.Drawing.Size(23, 22);
            toolBarWatched.Text = "Watched";
            toolBarWatched.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarWatched.ToolTipText = "Watched (F6)";
            toolBarWatched.Click += new System.EventHandler(OnWatched);
            // 
            // toolBarSendMail
            // 
            toolBarSendMail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarSendMail.Image = global::RALNOBEX.Properties.Resources.mapi;
            toolBarSendMail.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarSendMail.Name = "toolBarSendMail";
            toolBarSendMail.Size = new System.Drawing.Size(23, 22);
            toolBarSendMail.Text = "Export EInvoice";
            toolBarSendMail.ToolTipText = "Export EInvoice";
            toolBarSendMail.Click += new System.EventHandler(OnSendMail);
            // 
            // toolSepDoublePrint
            // 
            toolSepDoublePrint.Name = "toolSepDoublePrint";
            toolSepDoublePrint.Size = new System.Drawing.Size(6, 25);
            toolSepDoublePrint.Visible = false;
            // 
            // toolBarDoublePrint
            // 
            toolBarDoublePrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarDoublePrint.Image = ((System.Drawing.Image)(resources.GetObject("toolBarDoublePrint.Image")));
            toolBarDoublePrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarDoublePrint.Name = "toolBarDoublePrint";
            toolBarDoublePrint.Size = new System.Drawing.Size(23, 22);
            toolBarDoublePrint.Text = "Double print";
            toolBarDoublePrint.Visible = false;
            toolBarDoublePrint.Click += new System.EventHandler(OnDoublePrint);
            // 
            // toolSepDesign
            // 
            toolSepDesign.Name = "toolSepDesign";
            toolSepDesign.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarDesign
            // 
            toolBarDesign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarDesign.Image = global::RALNOBEX.Properties.Resources.page_gear_32_32;
            toolBarDesign.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarDesign.Name = "toolBarDesign";
            toolBarDesign.Size = new System.Drawing.Size(23, 22);
            toolBarDesign.Text = "Design";
            toolBarDesign.ToolTipText = "Design (CTRL+F3)";
            toolBarDesign.Click += new System.EventHandler(OnDesign);
            // 
            // toolSepEnd
            // 
            toolSepEnd.Name = "toolSepEnd";
            toolSepEnd.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarFilter
            // 
            toolBarFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarFilter.Image = ((System.Drawing.Image)(resources.GetObject("toolBarFilter.Image")));
            toolBarFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarFilter.Name = "toolBarFilter";
            toolBarFilter.Size = new System.Drawing.Size(23, 22);
            toolBarFilter.Text = "Filter";
            toolBarFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarFilter.ToolTipText = "Filter";
            toolBarFilter.Click += new System.EventHandler(OnFilter);
            // 
            // toolSepMain6
            // 
            toolSepMain6.Name = "toolSepMain6";
            toolSepMain6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarNacc
            // 
            toolBarNacc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarNacc.Image = global::RALNOBEX.Properties.Resources.trophy_32_32;
            toolBarNacc.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarNacc.Name = "toolBarNacc";
            toolBarNacc.Size = new System.Drawing.Size(23, 22);
            toolBarNacc.Text = "Payment";
            toolBarNacc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarNacc.ToolTipText = "Payment (SHIFT+F2)";
            toolBarNacc.Click += new System.EventHandler(OnPaymnet);
            // 
            // toolSepMain7
            // 
            toolSepMain7.Name = "toolSepMain7";
            toolSepMain7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarVAT
            // 
            toolBarVAT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolBarVAT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolBarVAT.ForeColor = System.Drawing.Color.Black;
            toolBarVAT.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarVAT.Name = "toolBarVAT";
            toolBarVAT.Size = new System.Drawing.Size(36, 22);
            toolBarVAT.Text = "Q";
            toolBarVAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarVAT.ToolTipText = "VAT detail (CTRL+Q)";
            toolBarVAT.Click += new System.EventHandler(OnDetailVAT);
            // 
            // toolSepMain8
            // 
            toolSepMain8.Name = "toolSepMain8";
            toolSepMain8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarBalance
            // 
            toolBarBalance.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarBalance.Image = ((System.Drawing.Image)(resources.GetObject("toolBarBalance.Image.2")));
            toolBarBalance.ImageTransparentColor = System.Drawing.Color.Transparent;
            toolBarBalance.Name = "toolBarBalance";
            toolBarBalance.Size = new System.Drawing.Size(23, 22);
            toolBarBalance.Text = "Balance";
            toolBarBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarBalance.Visible = false;
            toolBarBalance.Click += new System.EventHandler(OnBalance);
            // 
            // toolSepMainBalance
            // 
            toolSepMainBalance.Name = "toolSepMainBalance";
            toolSepMainBalance.Size = new System.Drawing.Size(6, 25);
            toolSepMainBalance.Visible = false;
            // 
            // toolBarOrder
            // 
            toolBarOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarOrder.Image = ((System.Drawing.Image)(resources.GetObject("toolBarOrder.Image")));
            toolBarOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarOrder.Name = "toolBarOrder";
            toolBarOrder.Size = new System.Drawing.Size(23, 22);
            toolBarOrder.Text = "Add new order";
            toolBarOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarOrder.Visible = false;
            toolBarOrder.Click += new System.EventHandler(OnAddOrder);
            // 
            // toolSepMainOrder
            // 
            toolSepMainOrder.Name = "toolSepMainOrder";
            toolSepMainOrder.Size = new System.Drawing.Size(6, 25);
            toolSepMainOrder.Visible = false;
            // 
            // toolBarReport
            // 
            toolBarReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarReport.Image = ((System.Drawing.Image)(resources.GetObject("toolBarReport.Image")));
            toolBarReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarReport.Name = "toolBarReport";
            toolBarReport.Size = new System.Drawing.Size(23, 22);
            toolBarReport.Text = "Show history";
            toolBarReport.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            toolBarReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarReport.ToolTipText = "Show history";
            toolBarReport.Click += new System.EventHandler(OnShowHistory);
            // 
            // toolSepMain9
            // 
            toolSepMain9.Name = "toolSepMain9";
            toolSepMain9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarMove
            // 
            toolBarMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarMove.Image = ((System.Drawing.Image)(resources.GetObject("toolBarMove.Image")));
            toolBarMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarMove.Name = "toolBarMove";
            toolBarMove.Size = new System.Drawing.Size(23, 22);
            toolBarMove.Text = "Move";
            toolBarMove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toolBarMove.ToolTipText = "Move (CTRL+F4)";
            toolBarMove.Visible = false;
            toolBarMove.Click += new System.EventHandler(OnClickMove);
            // 
            // toolSepMain10
            // 
            toolSepMain10.Name = "toolSepMain10";
            toolSepMain10.Size = new System.Drawing.Size(6, 25);
            toolSepMain10.Visible = false;
            // 
            // toolBarClose
            // 
            toolBarClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolBarClose.Image = ((System.Drawing.Image)(resources.GetObject("toolBarClose.Image")));
            toolBarClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBarClose.Name = "toolBarClose";
            toolBarClose.Size = new System.Drawing.Size(23, 22);
            toolBarClose.Text = "Close";
            toolBarClose.ToolTipText = "Close (ESC)";
            toolBarClose.Click += new System.EventHandler(OnClosed);
            // 
            // GroupField
            // 
            GroupField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            GroupField.Font = new System.Drawing.Font("Tahoma", 8.25F);
            GroupField.Location = new System.Drawing.Point(-3, 660);
            GroupField.Name = "GroupField";
            GroupField.Size = new System.Drawing.Size(1011, 7);
            GroupField.TabIndex = 11;
            GroupField.TabStop = false;
            // 
            // LabelWarning
            // 
            LabelWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            LabelWarning.BackColor = System.Drawing.Color.White;
            LabelWarning.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LabelWarning.ForeColor = System.Drawing.Color.Blue;
            LabelWarning.Location = new System.Drawing.Point(26, 670);
            LabelWarning.Name = "LabelWarning";
            LabelWarning.Size = new System.Drawing.Size(905, 14);
            LabelWarning.TabIndex = 10;
            // 
            // LocalToolStatus
            // 
            LocalToolStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            LocalToolStatus.BackColor = System.Drawing.Color.White;
            LocalToolStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            LocalToolStatus.ForeColor = System.Drawing.Color.Blue;
            LocalToolStatus.Location = new System.Drawing.Point(1, 667);
            LocalToolStatus.Name = "LocalToolStatus";
            LocalToolStatus.Size = new System.Drawing.Size(1004, 20);
            LocalToolStatus.TabIndex = 9;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new System.Drawing.Point(10, 672);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(11, 11);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 12;
            pictureBox1.TabStop = false;
            // 
            // ToolStatusLabelControl2
            // 
            ToolStatusLabelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ToolStatusLabelControl2.BackColor = System.Drawing.Color.White;
            ToolStatusLabelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            ToolStatusLabelControl2.ForeColor = System.Drawing.Color.Blue;
            ToolStatusLabelControl2.Location = new System.Drawing.Point(934, 670);
            ToolStatusLabelControl2.Name = "ToolStatusLabelControl2";
            ToolStatusLabelControl2.Size = new System.Drawing.Size(66, 14);
            ToolStatusLabelControl2.TabIndex = 14;
            ToolStatusLabelControl2.Text = "label2";
            ToolStatusLabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormLister
            // 
            ClientSize = new System.Drawing.Size(1006, 688);

            Controls.Add(ToolStatusLabelControl2);
            Controls.Add(pictureBox1);
            Controls.Add(GroupField);
            Controls.Add(LabelWarning);
            Controls.Add(LocalToolStatus);
            Controls.Add(toolMenuBar);
            MinimumSize = new System.Drawing.Size(1022, 726);
            Name = "FormLister";

            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(toolMenuBar, 0);
            Controls.SetChildIndex(LocalToolStatus, 0);
            Controls.SetChildIndex(LabelWarning, 0);
            Controls.SetChildIndex(GroupField, 0);
            Controls.SetChildIndex(pictureBox1, 0);
            Controls.SetChildIndex(ToolStatusLabelControl2, 0);

            toolMenuBar.ResumeLayout(false);
            toolMenuBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
