/*
 * Shows one database table in a read-only grid and routes the toolbar buttons and function keys to
 * virtual On... methods that subclasses override to add, edit, delete, merge, print, sum or export
 * rows. Setting LocalTableName adds any free-field columns and loads the user's rights. OnFillData
 * binds nothing until ColNames is set; it then binds LocalDataSet through a new BindingSource,
 * applies FirstFilter and OrderFieldNames, and lays out the columns through a GridStructureClass
 * that is created on first use. Two listers can be linked as parent and child: the child reads the
 * parent's current row and refills when it gets one. In lookup mode, Enter and Escape set hook
 * flags and close the window. Reports are loaded from UserReportPath and given the grid's filtered
 * rows before they are printed or previewed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace RALNOBEX.Controls
{
    public class FormListLister : FormControl
    {
        #region Private variable ...
        /// <summary>
        /// Passed to GridStructureClass through DynamicLanguageColumns, so hidden columns can be
        /// restored after each fill and edited from the header menu.
        /// </summary>
        PublicClass.InterfaceLanguageFields interfaceLanguageFields = new RALNOBEX.PublicClass.InterfaceLanguageFields();
        /// <summary>
        /// Backing fields for the Show...Button properties. Their starting values match the Visible
        /// settings made in InitializeComponent. This matters because each setter changes the
        /// toolbar only when the value differs, so a field that disagreed with the designer state
        /// could never make its button appear or disappear.
        /// </summary>
        bool showAddButton = true;
        bool showEditButton = true;
        bool showDeleteButton = true;

        bool showMergeButton = true;
        bool showDoneButton = false;
        bool showHistoryButton = false;
        bool showPMProfileButton = false;
        bool showPMSubContractButton = false;

        bool showDocumentsButton = false;
        bool showPauseButton = false;
        bool showSettleButton = false;
        bool showAgreeButton = false;
        bool showFreeFields = true;

        /// <summary>
        /// Read by OnDelete; when true, each row is checked with NorvaVel.CheckInUsed before it is
        /// deleted.
        /// </summary>
        bool checkCodeInUsed = true;
        /// <summary>
        /// Key column whose value is passed to NorvaVel.Delete and handed to the documents form; it
        /// is kept separate from LocalFieldName, which holds the searchable code column.
        /// </summary>
        string localKeyField = "ItemID";
        /// <summary>
        /// In lookup mode, lets Enter close the window even when no row is current.
        /// </summary>
        bool emptyIsValid = true;
        /// <summary>
        /// Set to true by ProcessCmdKey on Escape and Enter. Nothing in this class sets them back
        /// to false, so they show whether that key was pressed at least once.
        /// </summary>
        bool escapeKeyHook = false;
        bool enterKeyHook = false;

        string currentCode = string.Empty;
        bool refreshAfterChanged = false;
        bool sortByColumn = true;
        /// <summary>
        /// A BindingSource filter expression. It is reapplied on every OnRefresh and put in front
        /// of the search filter built by OnSetPosition.
        /// </summary>
        string firstFilter = string.Empty;
        bool checkLookup = false;

        string localTableName = string.Empty;
        string orderFieldNames = string.Empty;
        string localFieldName = string.Empty;
        /// <summary>
        /// The value -1 means the free-field count has not been asked for yet. The LocalFieldCount
        /// getter replaces it on first read, and any value of 0 or more stops further queries.
        /// </summary>
        int localFieldCount = -1;
        DataSet localDataSet = null;

        /// <summary>
        /// A cache that the LocalCurrentRow getter overwrites from the grid on every read.
        /// </summary>
        DataRow localCurrentRow = null;
        string reportFile;
        string reportTitle;
        string reportSerial;

        /// <summary>
        /// Created on demand by StimulReport and set back to null after OnDesign, so the next read
        /// starts from a fresh report object.
        /// </summary>
        Stimulsoft.Report.StiReport stiReport = null;
        FormListEditor formEditor;
        FormDocuments formDocuments;
        /// <summary>
        /// Column layout handed to GridStructureClass. OnFillData does nothing while this is null
        /// or has no outer elements.
        /// </summary>
        object[][] colNames;

        /// <summary>
        /// Opaque values from the constructors. They are stored before OnFillData runs, so an
        /// override of OnFillData can already read them.
        /// </summary>
        object userDefined1, userDefined2, userDefined3, userDefined4;
        /// <summary>
        /// Read only by the Escape branch of ProcessCmdKey, where it decides whether the window
        /// closes.
        /// </summary>
        bool childCheckLookup;
        bool isChildForm = false;
        bool isParentForm = false;

        /// <summary>
        /// Links to the paired lister. The child constructor fills parentFormLister; this class
        /// never assigns childFormLister itself.
        /// </summary>
        FormListLister childFormLister;
        FormListLister parentFormLister;
        string childItemCode;
        string childFirstFilter = string.Empty;
        #endregion

        #region Designer variables ...
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolBarAdd;
        private System.Windows.Forms.ToolStripButton toolBarEdit;
        private System.Windows.Forms.ToolStripButton toolBarDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private TbarSearch toolBarFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolBarPrintPreview;
        private System.Windows.Forms.ToolStripButton toolBarPrint;
        private GridControl localGridBrowser;
        private System.Windows.Forms.ToolStripButton toolBarMerge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolBarExit;
        private System.Windows.Forms.ToolStripButton toolBarDone;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton toolStripExportExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripHistory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripSum;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuStartDate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuDependentList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuStopDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuChildrenList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuStatus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuAttachedDocuments;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripShowPause;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripUserDesign;
        private System.Windows.Forms.ToolStripButton toolStripShowAgree;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton toolStripShowDone;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton toolStripStartButton;
        private System.Windows.Forms.ToolStripButton toolStripShowSettle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        #endregion

        #region Constructors ...
        public FormListLister()
        {
            // InitializeComponent must run first, because MyInitiallizeComponent writes localized
            // text into the toolbar items it creates.
            InitializeComponent();
            MyInitiallizeComponent();
            // Columns come only from ColNames through GridStructureClass and from
            // AddDataSourceColumns, never from the bound table's schema.
            LocalGridBrowser.AutoGenerateColumns = false;
            LocalGridBrowser.ReadOnly = true;
            LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            // SortByColumn still holds its field default of true here, because no property setter
            // has run yet.
            LocalGridBrowser.AllowUserToOrderColumns = SortByColumn;

            // Only this constructor attaches the KeyPress handler. With the other constructors,
            // typing in the grid does not jump to the search box.
            LocalGridBrowser.KeyPress += new KeyPressEventHandler(LocalGridBrowser_KeyPress);

            // OnFillData is virtual, so this call runs a derived override before the derived
            // constructor body has run. The base version returns at once because ColNames is still
            // null.
            OnFillData();
        }

        public FormListLister(object poUserDefined1, object poUserDefined2)
        {
            InitializeComponent();
            MyInitiallizeComponent();
            LocalGridBrowser.AutoGenerateColumns = false;
            LocalGridBrowser.ReadOnly = true;
            LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            LocalGridBrowser.AllowUserToOrderColumns = SortByColumn;

            // Stored before OnFillData so that an override sees these values during the first
            // fill.
            UserDefined1 = poUserDefined1;
            UserDefined2 = poUserDefined2;
            OnFillData();
        }

        public FormListLister(object poUserDefined1, object poUserDefined2, object poUserDefined3)
        {
            InitializeComponent();
            MyInitiallizeComponent();
            LocalGridBrowser.AutoGenerateColumns = false;
            LocalGridBrowser.ReadOnly = true;
            LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            LocalGridBrowser.AllowUserToOrderColumns = SortByColumn;

            UserDefined1 = poUserDefined1;
            UserDefined2 = poUserDefined2;
            UserDefined3 = poUserDefined3;
            OnFillData();
        }

        public FormListLister(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
        {
            InitializeComponent();
            MyInitiallizeComponent();
            LocalGridBrowser.AutoGenerateColumns = false;
            LocalGridBrowser.ReadOnly = true;
            LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            LocalGridBrowser.AllowUserToOrderColumns = SortByColumn;

            UserDefined1 = poUserDefined1;
            UserDefined2 = poUserDefined2;
            UserDefined3 = poUserDefined3;
            UserDefined4 = poUserDefined4;
            OnFillData();
        }

        // Hàm tạo dùng cho Form Child (Nếu là form Child thì khai báo thêm thế này)
        public FormListLister(FormListLister po_ParentForm)
        {
            // This constructor never calls OnFillData directly. The first fill happens in the
            // ParentCurrentRow assignment below, and only if the parent has a current row.
            InitializeComponent();
            MyInitiallizeComponent();
            LocalGridBrowser.AutoGenerateColumns = false;
            LocalGridBrowser.ReadOnly = true;
            LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            LocalGridBrowser.AllowUserToOrderColumns = SortByColumn;

            // IsChildForm must be set before CurrentCode is used, because the CurrentCode setter
            // only looks up the parent when this flag is set.
            IsChildForm = true;
            ParentFormLister = po_ParentForm;
            // Copying the parent's lookup flag also sets the grid's IsParentBrowser through the
            // CheckLookup setter.
            CheckLookup = ParentFormLister.CheckLookup;
            // The setter does not store the row. A non-null parent row triggers OnFillData, and
            // any exception from it is swallowed; a null row leaves the grid empty.
            ParentCurrentRow = ParentFormLister.LocalCurrentRow;
        }
        #endregion

        #region Private methods ... 
        /// <summary>
        /// Replaces the designer's English texts with strings from EZInstance.GetTextString. The
        /// drop-down menu items get a leading space in front of the text.
        /// </summary>
        private void MyInitiallizeComponent()
        {
            this.toolBarAdd.ToolTipText = EZInstance.GetTextString(256);
            this.toolBarEdit.ToolTipText = EZInstance.GetTextString(294);
            this.toolBarDelete.ToolTipText = EZInstance.GetTextString(295);

            this.toolBarDone.ToolTipText = EZInstance.GetTextString(303);
            this.toolBarMerge.ToolTipText = EZInstance.GetTextString(304);
            this.toolStripSum.ToolTipText = EZInstance.GetTextString(21) + " (SUMMARY)";
            this.toolStripExportExcel.ToolTipText = EZInstance.GetTextString(1552);

            this.toolBarPrintPreview.ToolTipText = EZInstance.GetTextString(259);
            this.toolBarPrint.ToolTipText = EZInstance.GetTextString(260);
            this.toolStripHistory.ToolTipText = EZInstance.GetTextString(1790);
            this.toolBarExit.ToolTipText = EZInstance.GetTextString(262);

            this.toolStripSplitButton1.Text = EZInstance.GetTextString(637);

            this.toolStripShowAgree.Text = EZInstance.GetTextString(1997);
            this.toolStripShowPause.Text = EZInstance.GetTextString(1998);
            this.toolStripShowSettle.Text = EZInstance.GetTextString(1999);
            this.toolStripShowDone.Text = EZInstance.GetTextString(2000);

            this.toolStripMenuAttachedDocuments.Text = " " + EZInstance.GetTextString(1997);
            this.toolStripMenuDependentList.Text = " " + EZInstance.GetTextString(2001);
            this.toolStripMenuChildrenList.Text = " " + EZInstance.GetTextString(2002);
            this.toolStripMenuStartDate.Text = " " + EZInstance.GetTextString(2003);
            this.toolStripStartButton.ToolTipText = EZInstance.GetTextString(2006);
            this.toolStripMenuStopDate.Text = " " + EZInstance.GetTextString(2004);
            this.toolStripMenuStatus.Text = " " + EZInstance.GetTextString(2005);
        }
        #endregion

        [System.ComponentModel.Category("Dynamic DataGridViewRow Style")]
        [System.ComponentModel.Description("The condition to set font color for DataGridViewRow.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]

        public PublicClass.DynamicFontColors DynamicFontColors
        {
            // Passes straight through to the grid; this form keeps no copy of the value.
            get { return LocalGridBrowser.DynamicFontColors; }

            set { LocalGridBrowser.DynamicFontColors = value; }
        }

        #region GridStructure ... 
        GridStructureClass gridStructureClass;

        /// <summary>
        /// Creates the helper on first call and reuses it afterwards. It is built with the
        /// SortByColumn value current at that moment, and the SortByColumn setter itself calls this
        /// method.
        /// </summary>
        private GridStructureClass GridStructure()
        {
            if (gridStructureClass == null)
            {
                gridStructureClass = new GridStructureClass(this, this.LocalGridBrowser, SortByColumn);
            }
            return gridStructureClass;
        }

        [System.ComponentModel.Category("Dynamic DataGridViewColumn Style")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Description("Dynamic columns whether show or not show.")]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Browsable(false)]

        public PublicClass.InterfaceLanguageFields DynamicLanguageColumns
        {
            // The same object is given to RestoreHideColumns in OnFillData and to the header menu
            // in LocalGridBrowser_MouseClick.
            get { return interfaceLanguageFields; }

            set { interfaceLanguageFields = value; }
        }

        #endregion

        #region Public properties ...
        [System.ComponentModel.Description("Allow this user add new item.")]
        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        public bool AllowAddItem { get; set; }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        [System.ComponentModel.Description("Allow this user edit current item.")]
        public bool AllowEditItem { get; set; }

        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Allow this user delete current item.")]
        public bool AllowDeleteItem { get; set; }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Allow this user to merge current item.")]
        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        [System.ComponentModel.Category("Browser properties")]

        public bool AllowMergeItem { get; set; }

        internal void OnCheckUserRights()
        {
            // A UserType other than 0 gets every right. For UserType 0, each right comes from
            // CheckUserRights for LocalTableName, with codes 1 to 4 matching add, edit, delete and
            // merge in the order assigned here.
            AllowAddItem = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, "TRUE", LocalTableName, 1);
            AllowEditItem = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, "TRUE", LocalTableName, 2);
            AllowDeleteItem = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, "TRUE", LocalTableName, 3);
            AllowMergeItem = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, "TRUE", LocalTableName, 4);
        }

        [System.ComponentModel.DefaultValue(typeof(bool), "true")]
        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Description("Whether show the add button or hide.")]
        public bool ShowAddButton
        {
            get { return showAddButton; }

            set
            {
                // The toolbar changes only when the value changes. Separator 2 stays visible while
                // any of add, edit or delete is shown; for example, hiding add while edit is still
                // shown keeps the separator.
                if (showAddButton != value)
                {
                    showAddButton = value;
                    this.toolBarAdd.Visible = ShowAddButton;
                    toolStripSeparator2.Visible = ShowAddButton || ShowEditButton || ShowDeleteButton;
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Description("Whether show the edit button or hide.")]
        [System.ComponentModel.DefaultValue(typeof(bool), "true")]
        public bool ShowEditButton
        {
            get { return showEditButton; }

            set
            {
                if (showEditButton != value)
                {
                    showEditButton = value;
                    this.toolBarEdit.Visible = ShowEditButton;
                    toolStripSeparator2.Visible = ShowAddButton || ShowEditButton || ShowDeleteButton;
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Description("Whether show the delete button or hide.")]
        [System.ComponentModel.DefaultValue(typeof(bool), "true")]
        public bool ShowDeleteButton
        {
            get { return showDeleteButton; }

            set
            {
                if (showDeleteButton != value)
                {
                    showDeleteButton = value;
                    this.toolBarDelete.Visible = ShowDeleteButton;
                    toolStripSeparator2.Visible = ShowAddButton || ShowEditButton || ShowDeleteButton;
                }
            }
        }

        [System.ComponentModel.DefaultValue(typeof(bool), "true")]
        [System.ComponentModel.Description("Whether show the merge button or hide.")]
        [System.ComponentModel.Category("Browser properties")]
        public bool ShowMergeButton
        {
            get { return showMergeButton; }

            set
            {
                if (showMergeButton != value)
                {
                    showMergeButton = value;
                    this.toolBarMerge.Visible = ShowMergeButton;
                    // Unlike the add, edit and delete group, the merge button has a separator of
                    // its own that follows it exactly.
                    toolStripSeparator5.Visible = ShowMergeButton;
                }
            }
        }

        [System.ComponentModel.Description("Whether show the done button or hide.")]
        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        [System.ComponentModel.Category("Browser properties")]
        public bool ShowDoneButton
        {
            get { return showDoneButton; }

            set
            {
                if (showDoneButton != value)
                {
                    showDoneButton = value;
                    this.toolBarDone.Visible = ShowDoneButton;
                    toolStripSeparator19.Visible = ShowDoneButton;
                }
            }
        }

        [System.ComponentModel.Description("Whether show the history button or hide.")]
        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        public bool ShowHistoryButton
        {
            get { return showHistoryButton; }

            set
            {
                if (showHistoryButton != value)
                {
                    showHistoryButton = value;
                    this.toolStripHistory.Visible = ShowHistoryButton;
                    toolStripSeparator7.Visible = ShowHistoryButton;
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        [System.ComponentModel.Description("Whether show the personal management profile button or hide.")]
        public bool ShowPMProfileButton
        {
            get { return showPMProfileButton; }

            set
            {
                if (showPMProfileButton != value)
                {
                    showPMProfileButton = value;
                    // The PM profile setting shows or hides the whole drop-down split button
                    // together with its separator, and with it every menu item inside.
                    this.toolStripSplitButton1.Visible = showPMProfileButton;
                    toolStripSeparator22.Visible = showPMProfileButton;
                }
            }
        }

        [System.ComponentModel.Description("Whether show the personal management sub-contract button or hide.")]
        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        public bool ShowPMSubContractButton
        {
            get { return showPMSubContractButton; }

            set
            {
                if (showPMSubContractButton != value)
                {
                    showPMSubContractButton = value;
                    // The sub-contract setting controls toolStripShowPause, whose Click is wired
                    // to toolStripMenuSubContract_Click.
                    this.toolStripShowPause.Visible = showPMSubContractButton;
                    toolStripSeparator6.Visible = showPMSubContractButton;
                }
            }
        }

        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Description("Whether show the attact documents button or hide.")]
        public bool ShowDocumentsButton
        {
            get { return showDocumentsButton; }

            set
            {
                if (showDocumentsButton != value)
                {
                    showDocumentsButton = value;
                    // The documents setting controls toolStripShowAgree, whose Click is wired to
                    // toolStripShowDone_Click, and that handler runs OnDocumentsAttached.
                    toolStripShowAgree.Visible = value;
                    toolStripSeparator15.Visible = value;
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        [System.ComponentModel.Description("Whether show the pause button or hide.")]
        public bool ShowPauseButton
        {
            get { return showPauseButton; }

            set
            {
                if (showPauseButton != value)
                {
                    showPauseButton = value;
                    // The pause setting controls toolStripStartButton, whose Click is wired to
                    // toolStripShowPause_Click, and that handler runs OnPause.
                    this.toolStripStartButton.Visible = value;
                    toolStripSeparator18.Visible = value;
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Description("Whether show the settle button or hide.")]
        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        public bool ShowSettleButton
        {
            get { return showSettleButton; }

            set
            {
                if (showSettleButton != value)
                {
                    showSettleButton = value;
                    this.toolStripShowSettle.Visible = value;
                    toolStripSeparator17.Visible = value;
                }
            }
        }

        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        [System.ComponentModel.Description("Whether show the agree button or hide.")]
        [System.ComponentModel.Category("Browser properties")]
        public bool ShowAgreeButton
        {
            get { return showAgreeButton; }

            set
            {
                if (showAgreeButton != value)
                {
                    showAgreeButton = value;
                    // The agree setting controls toolStripShowDone, whose Click is wired to
                    // toolStripShowAgree_Click, and that handler runs OnAgree.
                    this.toolStripShowDone.Visible = value;
                    toolStripSeparator16.Visible = value;
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.DefaultValue(typeof(bool), "true")]
        [System.ComponentModel.Description("Whether show the free fields or hide.")]
        public bool ShowFreeFields
        {
            get { return showFreeFields; }

            set
            {
                if (showFreeFields != value)
                {
                    // Only LocalFieldCount and the LocalTableName setter read this value, so it
                    // must be set before LocalTableName to change which columns are added.
                    showFreeFields = value;
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Description("Whether check or not check code is in used.")]
        [System.ComponentModel.DefaultValue(typeof(bool), "true")]
        public bool CheckCodeInUsed
        {
            get { return checkCodeInUsed; }

            set
            {
                if (checkCodeInUsed != value)
                {
                    checkCodeInUsed = value;
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        public string LocalKeyField
       {
            get { return localKeyField; }

            set { localKeyField = value; }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Browsable(false)]
        public bool EmptyIsValid
        {
            get { return emptyIsValid; }

            set { emptyIsValid = value; }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Browsable(false)]
        public bool EscapeKeyHook
        {
            get { return escapeKeyHook; }

            set { escapeKeyHook = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Browser properties")]
        public bool EnterKeyHook
        {
            get { return enterKeyHook; }

            set { enterKeyHook = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Browser properties")]
        public string CurrentCode
        {
            get { return currentCode; }

            set
            {
                // A null value is stored as an empty string, so currentCode is never null.
                if (value == null) value = string.Empty;

                // A child that has no parent row yet finds the parent from the code. It takes the
                // first row of its own table whose LocalFieldName starts with the value, ignoring
                // case, moves the parent to that row's ParentFieldName value, and then refills
                // itself from the parent's new row.
                if (IsChildForm && ParentCurrentRow == null && !value.Equals(string.Empty))
                {
                    // Single quotes are doubled and the SQL wildcard is added at the end. For
                    // example, the value ab'c becomes the pattern AB''C followed by the wildcard,
                    // compared against UPPER of the code column.
                    string sqlString = "SELECT * FROM " + LocalTableName + " WHERE UPPER(" + LocalFieldName
                         + ") LIKE N'" + value.ToUpper().Replace("'", "''") + NorvaVel.EZConstant.cSQLWildCharValue + "'";

                    DataTable dtbl = NorvaVel.NorvaVel.SelectTable(sqlString);
                    if (dtbl.Rows.Count > 0)
                    {
                        // Row 0 is simply the first row the query returns, because no ORDER BY is
                        // given.
                        ParentFormLister.CurrentCode = dtbl.Rows[0][ParentFieldName].ToString();
                        ParentCurrentRow = ParentFormLister.LocalCurrentRow;
                    }
                }

                currentCode = value;
                // Moves the grid to the code, falling back to a prefix match when there is no
                // exact match; an empty code is searched like any other value.
                OnSetPosition(LocalFieldName, currentCode);
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        public bool RefreshAfterChanged
        {
            get { return refreshAfterChanged; }

            set { refreshAfterChanged = value; }
        }

        [System.ComponentModel.Category("Browser properties")]
        public bool SortByColumn
        {
            get { return sortByColumn; }

            set
            {
                sortByColumn = value;
                // Calling GridStructure here creates the helper if it does not exist yet, so
                // setting this property even once ties GridStructureClass to this form.
                GridStructure().SetOrderByColumn(value);
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Browser properties")]
        public string FirstFilter
        {
            get { return firstFilter; }

            set
            {
                if (value == null) value = string.Empty;
                // The filter is applied to the grid's BindingSource at once. The grid must already
                // be bound by OnRefresh, because the cast gives null on an unbound grid.
                firstFilter = value;
                (LocalGridBrowser.DataSource as BindingSource).Filter = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Browser properties")]
        public bool CheckLookup
        {
            get { return checkLookup; }

            set
            {
                checkLookup = value;
                // Uses the same formula as the IsParentForm setter, so the grid flag is correct
                // whichever of the two properties is set last.
                LocalGridBrowser.IsParentBrowser = IsParentForm || CheckLookup;
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        public string LocalTableName
        {
            get { return localTableName; }

            set
            {
                // Assigning the same name again does nothing, so the free-field columns are not
                // added twice for one table.
                if (localTableName != value)
                {
                    localTableName = value;
                    if (ShowFreeFields && NorvaVel.NorvaVel.CheckConnected)
                    {
                        // AddDataSourceColumns reads LocalFieldCount, which may query the
                        // free-field count for the new table at this point.
                        AddDataSourceColumns();
                    }
                    else
                    {
                        // A count of 0 stops the getter from querying later. The setter ignores
                        // this when the table name is empty, and in that case the count stays at
                        // -1.
                        LocalFieldCount = 0;
                    }
                    if (EZInstance.UserValidated)
                    {
                        // Rights are loaded only after the user has been validated. A table name
                        // set before that leaves all four Allow... properties at false.
                        OnCheckUserRights();
                    }
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        public string OrderFieldNames
        {
            get { return orderFieldNames; }

            set
            {
                // Calling Equals on a null value throws, so an empty string, not null, turns the
                // sort off. The value is used as a BindingSource.Sort string.
                if (value.Equals(string.Empty))
                {
                    value = string.Empty;
                }
                orderFieldNames = value;
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        public string LocalFieldName
        {
            get { return localFieldName; }

            set { localFieldName = value; }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Browsable(false)]
        public int LocalFieldCount
        { 
            get 
            {
                // The free-field count is queried once. A failing query is swallowed and leaves
                // -1, so the next read tries again. While ShowFreeFields is false the getter
                // returns -1, and AddDataSourceColumns then adds nothing.
                if (showFreeFields && localFieldCount == -1)
                {
                    try
                    {
                        localFieldCount = NorvaVel.NorvaVel.GetFreeFields(LocalTableName);
                    }
                    catch
                    { 
                    }
                }
                return localFieldCount; 
            }

            set 
            {
                // Ignored until LocalTableName holds a name, which keeps the -1 "not queried"
                // state for a form with no table.
                if (!string.IsNullOrEmpty(LocalTableName))
                {
                    localFieldCount = value;
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Browsable(false)]
        public DataSet LocalDataSet
        {
            get { return localDataSet; }

            set { localDataSet = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Browser properties")]

        public DataTable LocalTable
        {
            get
            {
                // Only the first table of the DataSet counts; any other tables are never bound or
                // printed.
                if (LocalDataSet == null || LocalDataSet.Tables.Count == 0)
                {
                    return null;
                }
                return LocalDataSet.Tables[0];
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Browser properties")]

        public DataRow LocalCurrentRow
        {
            get
            {
                // Always read again from the grid's current row, so a value given to the setter
                // lasts only until the next read. If the row cannot be read, the result is null
                // instead of an exception.
                try
                {
                    if (LocalGridBrowser.CurrentRow == null || LocalGridBrowser.CurrentRow.DataBoundItem == null)
                    {
                        localCurrentRow = null;
                    }
                    else
                        localCurrentRow = (LocalGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
                }
                catch
                {
                    localCurrentRow = null;
                }
                return localCurrentRow;
            }

            set { localCurrentRow = value; }
        }

        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("The selected rows.")]

        public DataView LocalSelectedRows
        {
            get
            {
                // Clone copies only the schema. Each selected grid row is copied by value into the
                // new table, so editing the returned view never changes LocalTable. With no
                // selection, the current row alone is copied; an empty grid gives an empty view.
                DataTable dataTemp = LocalTable.Clone();
                // The copies come out in SelectedRows order, but the view is sorted by
                // OrderFieldNames. For example, three selected rows come back as three rows in
                // sort order.
                dataTemp.DefaultView.Sort = OrderFieldNames;
                DataRow dataRow;
                if (LocalGridBrowser.SelectedRows.Count != 0)
                {
                    foreach (DataGridViewRow Row in LocalGridBrowser.SelectedRows)
                    {
                        dataRow = dataTemp.NewRow();
                        dataRow.ItemArray = (Row.DataBoundItem as DataRowView).Row.ItemArray;
                        dataTemp.Rows.Add(dataRow);
                    }
                }
                else if (LocalGridBrowser.Rows.Count > 0)
                {
                    dataRow = dataTemp.NewRow();
                    dataRow.ItemArray = (LocalGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row.ItemArray;
                    dataTemp.Rows.Add(dataRow);
                }

                return dataTemp.DefaultView;
            }
        }

        [System.ComponentModel.Description("Report file.")]
        [System.ComponentModel.Category("Browser properties")]

        public string ReportFile
        {
            get { return reportFile; }

            set
            {
                if (reportFile != value)
                {
                    reportFile = value;
                }
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Description("Report title.")]

        public string ReportTitle
        {
            get { return reportTitle; }

            set
            {
                if (reportTitle != value)
                {
                    reportTitle = value;
                }
            }
        }

        [System.ComponentModel.Description("Report serial.")]
        [System.ComponentModel.Category("Browser properties")]

        public string ReportSerial
        {
            get { return reportSerial; }

            set
            {
                if (reportSerial != value)
                {
                    reportSerial = value;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]

        public Stimulsoft.Report.StiReport StimulReport
        {
            get
            {
                // Returns null when no report file is set or when the file at UserReportPath +
                // ReportFile + ReportExtension is missing. Each read checks the file again.
                if (string.IsNullOrEmpty(ReportFile))
                    return null;

                if (!System.IO.File.Exists(EZInstance.UserReportPath + ReportFile + EZInstance.ReportExtension))
                    return null;

                // The report created here is empty; UpdateParameters and OnDesign load the file
                // into it.
                if (stiReport == null)
                    stiReport = new Stimulsoft.Report.StiReport();
                return stiReport;
            }

            set
            {
                if (stiReport != value)
                {
                    stiReport = value;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Browser properties")]

        public GridControl LocalGridBrowser
        {
            get { return this.localGridBrowser; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Browser properties")]

        public FormListEditor LocalFormEditor
        {
            get { return formEditor; }

            set { formEditor = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Browser properties")]

        public FormDocuments LocalFormDocuments
        {
            get { return formDocuments; }

            set { formDocuments = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Browser properties")]
        public object[][] ColNames
        {
            get { return colNames; }

            set { colNames = value; }
        }
       
        [System.ComponentModel.Browsable(false)]
        public object UserDefined1
        {
            get { return userDefined1; }

            set { userDefined1 = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public object UserDefined2
        {
            get { return userDefined2; }

            set { userDefined2 = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public object UserDefined3
        {
            get { return userDefined3; }

            set { userDefined3 = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public object UserDefined4
        {
            get { return userDefined4; }

            set { userDefined4 = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool CheckLookupChild
        {
            get { return childCheckLookup; }

            set { childCheckLookup = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsChildForm
        {
            get { return isChildForm; }

            set { isChildForm = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsParentForm
        {
            get { return isParentForm; }
            set
            {
                isParentForm = value;
                this.LocalGridBrowser.IsParentBrowser = IsParentForm || CheckLookup;
            }
        }

        [System.ComponentModel.Browsable(false)]
        protected virtual bool IsContainChilds
        {
            get { return false; }
        }

        [System.ComponentModel.Browsable(false)]

        public FormListLister ChildFormLister
        {
            get { return childFormLister; }

            set { childFormLister = value; }
        }  
        
        [System.ComponentModel.Browsable(false)]

        public FormListLister ParentFormLister
        {
            get { return parentFormLister; }

            set { parentFormLister = value; }
        }

        [System.ComponentModel.Browsable(false)]

        public string ParentFieldName
        {
            // Requires ParentFormLister. This is the parent's code column, which the CurrentCode
            // setter reads from the child's own query row.
            get { return ParentFormLister.LocalFieldName; }
        }

        [System.ComponentModel.Browsable(false)]

        public DataRow ParentCurrentRow
        {
            get 
            {
                if (ParentFormLister != null)
                {
                    // Read live from the parent grid each time, so it always follows the parent's
                    // current row.
                    return ParentFormLister.LocalCurrentRow;
                }
                return null;
            }

            set
            {
                // The value only acts as a trigger and is never stored: a non-null row refills
                // this lister from the start, and errors are swallowed so the parent can go on.
                try
                {
                    if (value != null)
                    {
                        OnFillData();
                    }
                }
                catch
                { 
                }
            }
        }

        [System.ComponentModel.Browsable(false)]

        public string ChildItemCode
        {
            get { return childItemCode; }
            set
            {
                childItemCode = value;
                // Setting the code passes it to OnShowChildForm, which does nothing in this class.
                this.OnShowChildForm(childItemCode);
            }
        }

        [System.ComponentModel.Category("Browser properties")]
        [System.ComponentModel.Browsable(false)]
        public string ChildFirstFilter
        {
            get { return childFirstFilter; }

            set 
            {
                if (value == null) value = string.Empty;
                // Only stored here; nothing in this class reads it back except the getter.
                childFirstFilter = value;
            }
        }

        #endregion

        #region Overridable events and methods ...
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // When autosizing is still on, the widths measured for the visible cells are saved,
            // autosizing is turned off, and the saved widths are set again. This keeps the
            // computed widths and lets the user resize columns; later paints skip this block
            // because the mode is then None.
            if ((this.LocalGridBrowser.Visible == true) && (this.LocalGridBrowser.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.None))
            {
                System.Collections.Hashtable htbl = new System.Collections.Hashtable();
                this.LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                for (int k = 0; k < this.LocalGridBrowser.Columns.Count; k++)
                {
                    htbl.Add(k, this.LocalGridBrowser.Columns[k].Width);
                }
                this.LocalGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                for (int k = 0; k < this.LocalGridBrowser.Columns.Count; k++)
                {
                    this.LocalGridBrowser.Columns[k].Width = (int)htbl[k];
                }
            }
        }

        public virtual void OnRefresh()
        {
            // Each refresh builds a new BindingSource over the first table, which drops any
            // previous filter and sort. LocalTable must not be null here.
            LocalGridBrowser.DataSource = new BindingSource(LocalDataSet, LocalTable.TableName);
            // FirstFilter is applied again because the new BindingSource starts with no filter.
            if (!string.IsNullOrEmpty(FirstFilter))
            {
                (LocalGridBrowser.DataSource as BindingSource).Filter = FirstFilter;
            }
            GridStructure().ResetDataGridColumns(LocalTable, true);
        }

        public virtual void OnFillData()
        {
            // GetLength(0) is the length of the outer array, so an empty layout array stops the
            // fill in the same way as null.
            if (ColNames == null || ColNames.GetLength(0) == 0)
                return;

            // The sort is set after OnRefresh because OnRefresh replaces the BindingSource that
            // holds it.
            OnRefresh();
            if (LocalTable != null && !OrderFieldNames.Equals(string.Empty))
            {
                (LocalGridBrowser.DataSource as BindingSource).Sort = OrderFieldNames;
            }

            // Columns are built from ColNames first, and only then are the hidden columns
            // restored, so the restore acts on the columns just built.
            GridStructure().InitDataGridColumns(0, ColNames, null, null);
            GridStructure().RestoreHideColumns(DynamicLanguageColumns);
        }

        public virtual bool OnAdd()
        {
            // A hidden add button counts as success with no action, so a handler can call this
            // without checking visibility first.
            if (!ShowAddButton) return true;

            if (LocalFormEditor != null)
            {
                // The one editor is reused. It gets this lister, the new-item flag and the current
                // row even for a new item, and it opens modeless, so this method returns before
                // the user has finished.
                LocalFormEditor.LocalFormLister = this;
                LocalFormEditor.NewChecked = true;
                LocalFormEditor.LocalCurrentRow = LocalCurrentRow;
                LocalFormEditor.Show();
            }
            return true;
        }

        public virtual bool OnEdit()
        {
            if (!ShowEditButton)
                return true;

            // An empty or unbound table returns false without opening the editor, because there is
            // no row to edit.
            if (LocalTable == null || LocalTable.Rows.Count == 0)
            {
                return false;
            }
            if (LocalFormEditor != null)
            {
                LocalFormEditor.LocalFormLister = this;
                LocalFormEditor.NewChecked = false;
                LocalFormEditor.LocalCurrentRow = LocalCurrentRow;
                LocalFormEditor.Show();
            }
            return true;
        }

        public virtual bool OnDelete()
        {
            if (!ShowDeleteButton)
                return true;

            // An empty grid, or a No answer to the confirmation, returns false and deletes
            // nothing.
            if (LocalGridBrowser.Rows.Count == 0)
            {
                return false;
            }

            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;

            bool isInputCurrentDeleting;
            DataTable dTable;
            SystemForms.FormCheckDeleted formCheckDelete;
            DataRow dataRow;
            DataTable dTable2;
            SystemForms.FormCheckDeleted formCheckDelete2;

            if (LocalGridBrowser.SelectedRows.Count > 0)
            {
                // The strict "in use" rule applies only when exactly one row is selected. With
                // several rows, the rows that are in use are skipped and no message is shown.
                isInputCurrentDeleting = LocalGridBrowser.SelectedRows.Count == 1;
                foreach (DataGridViewRow Row in LocalGridBrowser.SelectedRows)
                {
                    if (CheckCodeInUsed)
                    {
                        dTable = NorvaVel.NorvaVel.CheckInUsed(LocalFieldName, (Row.DataBoundItem as DataRowView).Row[LocalFieldName]);
                        // For a single selected row that is in use, the list of places using it is
                        // shown in a modal dialog and the whole delete stops.
                        if (isInputCurrentDeleting && dTable.Rows.Count != 0)
                        {
                            formCheckDelete = new RALNOBEX.SystemForms.FormCheckDeleted();
                            formCheckDelete.LocalTable = dTable;
                            formCheckDelete.ShowDialog();
                            return false;
                        }
                        if (dTable.Rows.Count != 0) continue;
                    }

                    dataRow = (Row.DataBoundItem as DataRowView).Row;
                    // The row is removed from LocalTable only when the database delete reports
                    // success, so the grid never drops a row that still exists in the database.
                    // For example, of 3 selected rows with 1 in use, 2 are removed and the method
                    // returns true.
                    if (NorvaVel.NorvaVel.Delete(LocalTableName, dataRow[LocalKeyField]))
                    {
                        LocalTable.Rows.Remove(dataRow);
                    }
                }
            }
            else
            {
                // With no selected rows, the current row is checked, and a code that is in use
                // always stops the delete.
                if (CheckCodeInUsed)
                {
                    dTable2 = NorvaVel.NorvaVel.CheckInUsed(LocalFieldName, LocalCurrentRow[LocalFieldName]);
                    if (dTable2.Rows.Count != 0)
                    {
                        formCheckDelete2 = new RALNOBEX.SystemForms.FormCheckDeleted();
                        formCheckDelete2.LocalTable = dTable2;
                        formCheckDelete2.ShowDialog();
                        return false;
                    }
                }

                if (NorvaVel.NorvaVel.Delete(LocalTableName, LocalCurrentRow[LocalKeyField]))
                {
                    LocalTable.Rows.Remove(LocalCurrentRow);
                }
            }
            // Marks all of LocalTable as unchanged after the removals, so no pending changes are
            // left in the table.
            LocalTable.AcceptChanges();
            return true;
        }

        public virtual void OnDone()
        {
            // The base version only shows EndMessage; subclasses override it to do the actual
            // work.
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public virtual void OnDocumentsAttached()
        {
            // Does nothing on an empty table or when no documents form is set. The form opens
            // modally with the current row and LocalKeyField.
            if (LocalTable == null || LocalTable.Rows.Count == 0)
            {
                return;
            }
            if (LocalFormDocuments != null)
            {
                LocalFormDocuments.LocalCurrentRow = LocalCurrentRow;
                LocalFormDocuments.LocalKeyField = LocalKeyField;
                LocalFormDocuments.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the shared editor modally in edit mode for the current row, where OnEdit opens it
        /// modeless.
        /// </summary>
        public virtual void OnPMDependentList()
        {
            if (LocalTable == null || LocalTable.Rows.Count == 0)
            {
                return;
            }
            if (LocalFormEditor != null)
            {
                LocalFormEditor.LocalFormLister = this;
                LocalFormEditor.NewChecked = false;
                LocalFormEditor.LocalCurrentRow = LocalCurrentRow;
                LocalFormEditor.ShowDialog();
            }
        }

        /// <summary>
        /// The base version does the same as OnPMDependentList; each can be overridden on its own.
        /// </summary>
        public virtual void OnPMChildrenList()
        {
            if (LocalTable == null || LocalTable.Rows.Count == 0)
            {
                return;
            }
            if (LocalFormEditor != null)
            {
                LocalFormEditor.LocalFormLister = this;
                LocalFormEditor.NewChecked = false;
                LocalFormEditor.LocalCurrentRow = LocalCurrentRow;
                LocalFormEditor.ShowDialog();
            }
        }

        /// <summary>
        /// These empty hooks are called by the profile menu items and the extra buttons; a subclass
        /// decides what they do.
        /// </summary>
        public virtual void OnStartDate()
        {
        }
        public virtual void OnStopDate()
        {
        }
        public virtual void OnPMUpdateInfo()
        {
        }
        public virtual void OnPMSubContract()
        {
        }
        public virtual void OnPause()
        {
        }
        public virtual void OnSettle()
        {
        }
        public virtual void OnAgree()
        {
        }
        public virtual void OnMerge()
        {
            // Merging needs at least two rows. The current row's code is passed to the merge
            // dialog, which opens modally.
            if (LocalTable == null || LocalTable.Rows.Count < 2)
            {
                return;
            }
            SystemForms.FormMerge2Code formMerge = new RALNOBEX.SystemForms.FormMerge2Code(LocalTableName, LocalFieldName, LocalCurrentRow[LocalFieldName]);
            formMerge.ShowDialog();
        }

        public virtual void OnFilter()
        {
        }

        public virtual void OnPrint(bool pb_Printed)
        {
            // With no report file on disk this returns without any message.
            if (StimulReport == null) return;

            if (LocalTable != null)
            {
                // Clearing DataStore first means the report sees only the data registered below,
                // and nothing from an earlier print.
                StimulReport.DataStore.Clear();

                BindingSource source;
                source = LocalGridBrowser.DataSource as BindingSource;

                // When the grid is filtered, the same filter is set on LocalTable.DefaultView, and
                // a copy made with ToTable is registered, so the report holds only the rows the
                // user can see. That RowFilter stays on the DefaultView afterwards.
                if (source != null && !string.IsNullOrEmpty(source.Filter))
                {
                    LocalTable.DefaultView.RowFilter = source.Filter;
                    StimulReport.RegData(ReportFile, LocalTable.DefaultView.ToTable());
                }
                else
                    StimulReport.RegData(ReportFile, LocalTable);

                // The base parameters are loaded and compiled first, so an OnSendParameters
                // override works on the compiled report.
                UpdateParameters();
                OnSendParameters();

                // DoEvents lets the window repaint before the print or the preview takes control.
                System.Windows.Forms.Application.DoEvents();
                if (pb_Printed)
                    StimulReport.Print();
                else
                    StimulReport.Show();
            }
        }

        /// <summary>
        /// This overload loads no file and registers no data; it prints or shows StimulReport as it
        /// stands, which must not be null. A null printer uses the default Print call.
        /// </summary>
        public void OnPrint(bool pb_Printed, System.Drawing.Printing.PrinterSettings printer)
        {
            System.Windows.Forms.Application.DoEvents();
            if (pb_Printed)
            {
                if (printer == null)
                    StimulReport.Print();
                else
                    StimulReport.Print(false, printer);
            }
            else
                StimulReport.Show();
        }

        protected virtual void OnDesign()
        {
            // Does nothing in the trial version or without a report file. After Design closes, the
            // report object is dropped, so the next print loads the changed file into a new
            // object.
            if (EZInstance.CheckTrialVersion || StimulReport == null)
                return;

            StimulReport.Load(EZInstance.UserReportPath + ReportFile + EZInstance.ReportExtension);
            StimulReport.Design();
            StimulReport = null;
        }

        public virtual void OnShowHistory()
        {
        }

        protected virtual void OnShowChildForm()
        {
        }

        protected virtual void OnShowChildForm(string ps_ChildItemCode)
        {
        }

        protected virtual void OnSum()
        {
            // Returns with no message when there is no active grid or current cell, or when a
            // single selected cell has a type whose name is not in the numeric list. With several
            // cells selected, the current cell's type is not checked here.
            int scale = 0;
            if (ActiveGridBrowser == null ||
                ActiveGridBrowser.CurrentCell == null ||
                (ActiveGridBrowser.SelectedCells.Count == 1 &&
                    (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Double") &&
                    (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Decimal") &&
                    (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Float") &&
                    (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int16") &&
                    (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int32") &&
                    (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Float")))
                return;

            decimal sum = 0;
            if (ActiveGridBrowser.Columns[ActiveGridBrowser.CurrentCell.ColumnIndex] is ChildGridControls.NumericColumn)
            {
                // Numeric columns set the number of decimals shown; any other column formats with
                // N0.
                scale = (ActiveGridBrowser.Columns[ActiveGridBrowser.CurrentCell.ColumnIndex] as ChildGridControls.NumericColumn).NumericScaleOnFocus;
            }
            //Nếu chỉ chọn 1 cell thì tính tổng toàn cột
            if (ActiveGridBrowser.SelectedCells.Count == 1)
            {
                // A single selected cell sums its whole column and skips DBNull. For example,
                // values 1.5 and 2.25 give 3.75, shown as 4 with N0 or as 3.75 with N2.
                for (int i = 0; i < ActiveGridBrowser.Rows.Count; i++)
                {
                    DataGridViewCell cell = ActiveGridBrowser[ActiveGridBrowser.CurrentCell.ColumnIndex, i];
                    if (!cell.Value.Equals(System.DBNull.Value))
                    {
                        try
                        {
                            // The value is converted rather than unboxed, so any boxed numeric
                            // type such as Double or Int16 is added without an exact type
                            // match.
                            sum = sum + Convert.ToDecimal(cell.Value);
                        }
                        catch
                        {
                            sum = sum + (int)cell.Value;
                        }
                    }
                }
            }
            else
            {
                //Nếu nhiều hơn 1 cell thì tính tổng trong phạm vi được chọn
                foreach (DataGridViewCell cell in ActiveGridBrowser.SelectedCells)
                {
                    // With several cells selected, only cells whose type name is in the numeric
                    // list are added, so text cells in the selection are ignored.
                    if (!cell.Value.Equals(System.DBNull.Value))
                    {
                        if (cell.ValueType.ToString() == "System.Double" ||
                            cell.ValueType.ToString() == "System.Decimal" ||
                            cell.ValueType.ToString() == "System.Float" ||
                            cell.ValueType.ToString() == "System.Int16" ||
                            cell.ValueType.ToString() == "System.Int32" ||
                            cell.ValueType.ToString() == "System.Float")
                        {
                            try
                            {
                                sum = sum + Convert.ToDecimal(cell.Value);
                            }
                            catch
                            {
                                sum = sum + (int)cell.Value;
                            }
                        }
                    }
                }
            }
            // The total is shown in a message box and not stored anywhere.
            MessageBox.Show(EZInstance.GetTextString(21) + ": " + sum.ToString("N" + scale.ToString()), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        protected virtual void OnSendParameters()
        {
        }

        protected virtual void UpdateParameters()
        {
            if (StimulReport != null)
            {
                // Loads the file, passes the report through ReportReparer and keeps the object it
                // returns, compiles it, and then sets the title and serial variables on the
                // compiled report.
                StimulReport.Load(EZInstance.UserReportPath + ReportFile + EZInstance.ReportExtension);
                StimulReport = PublicClass.ReportRepairer(StimulReport);
                StimulReport.Compile();
                PublicClass.SetReportVariables(StimulReport, ReportTitle, ReportSerial);
            }
        }

        [System.ComponentModel.Browsable(false)]

        public string GetCurrentData(string ps_FieldName)
        {
            // Gives an empty string when there is no current row; a DBNull field also gives an
            // empty string through ToString.
            if (LocalCurrentRow != null)
            {
                return LocalCurrentRow[ps_FieldName].ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public void OnSetPosition(string ps_FieldName, object ps_SearchedText)
        {
            // An unbound grid or a missing table leaves the position unchanged.
            if (LocalTable == null) return;

            int pos = 0;
            // Tìm theo các đặc tính của kiểu column
            BindingSource source = LocalGridBrowser.DataSource as BindingSource;
            // Tries an exact match on the bound property first.
            pos = source.Find(ps_FieldName, ps_SearchedText);
            if (pos < 0)
            {
                // The filter is built as "<FirstFilter> AND <field> <like operator>
                // '<text><wildcard>'". With an empty FirstFilter it is only the field clause. The
                // search text has its SQL wildcard character swapped for the DataView wildcard
                // character before the trailing wildcard is added.
                DataView view = new DataView(
                    ((DataSet)source.DataSource).Tables[0],
                    (FirstFilter.Equals(string.Empty) ? string.Empty : (FirstFilter + " AND "))
                    + ps_FieldName + " " + NorvaVel.EZConstant.cLikeOrder + " '"
                    + ps_SearchedText.ToString().Replace("'", "''").Replace(NorvaVel.EZConstant.cSQLWildCharValue, NorvaVel.EZConstant.cWildCharValue) + NorvaVel.EZConstant.cSQLWildCharValue + "'",
                    string.Empty,
                    DataViewRowState.OriginalRows);

                if (view.Count > 0)
                {
                    // The first matching row of the unsorted view is located again in the
                    // BindingSource by its exact value, because view and source can order rows
                    // differently.
                    pos = source.Find(ps_FieldName, view[0][ps_FieldName]);
                }
            }
            //Nếu tìm thấy thì chuyển đến dòng đó
            if (pos >= 0)
            {
                // For position 0 the source first jumps to the last row and then back, so the move
                // counts as a change even when the source is already at 0.
                if (pos == 0)
                {
                    source.Position = source.Count - 1;
                    source.Position = pos;
                }
                else
                    source.Position = pos;
            }
        }
        #endregion

        #region Controls events ...

        private void AddDataSourceColumns()
        {
            // Reading LocalFieldCount may query the database. Only a count above 0 adds columns.
            if (LocalFieldCount > 0)
            {
                for (int i = 1; i <= LocalFieldCount; i++)
                {
                    DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
                    // Column i is bound to the free-field name followed by i, and its header is
                    // the localized text followed by _i. For example, a count of 2 adds two
                    // columns ending in 1 and 2.
                    textBoxColumn.DataPropertyName = NorvaVel.EZTableName.FreeFieldName + i.ToString();
                    textBoxColumn.HeaderText = EZInstance.GetTextString(271, true) + "_" + i.ToString();
                    // When column sorting is off, the new columns are made not sortable, so they
                    // match the rest of the grid.
                    if (!SortByColumn)
                    {
                        textBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    LocalGridBrowser.Columns.Add(textBoxColumn);
                }
            }
        }

        private void toolStripRefresh_Click(object sender, EventArgs e)
        {
            // Unlike OnFillData, this only rebinds and sorts again; it does not rebuild columns
            // from ColNames. The base OnRefresh rebinds LocalDataSet as it stands.
            OnRefresh();
            if (!OrderFieldNames.Equals(string.Empty))
            {
                (LocalGridBrowser.DataSource as BindingSource).Sort = OrderFieldNames;
            }
        }

        private void toolBarAdd_Click(object sender, System.EventArgs e)
        {
            //Check username được phép Them mới hay không
            if (!AllowAddItem)
            {
                MessageBox.Show(EZInstance.GetTextString(7), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            OnAdd();
        }

        private void toolBarEdit_Click(object sender, System.EventArgs e)
        {
            if (!AllowEditItem)
            {
                MessageBox.Show(EZInstance.GetTextString(18), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            OnEdit();
        }

        private void toolbarDelete_Click(object sender, System.EventArgs e)
        {
            if (!AllowDeleteItem)
            {
                MessageBox.Show(EZInstance.GetTextString(19), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            OnDelete();
        }

        private void toolBarDone_Click(object sender, System.EventArgs e)
        {
            OnDone();
        }

        private void toolBarMerge_Click(object sender, System.EventArgs e)
        {
            // A hidden merge button does nothing, without any message.
            if (ShowMergeButton)
            {
                if (!AllowMergeItem)
                {
                    MessageBox.Show(EZInstance.GetTextString(20), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                OnMerge();
            }
        }

        private void toolStripSum_Click(object sender, EventArgs e)
        {
            OnSum();
        }

        private void toolStripExportExcel_Click(object sender, EventArgs e)
        {
            // The form's caption and the grid, as it is shown, go to a modeless export window.
            FormExportToExcel formExportToExcel = new FormExportToExcel(this.Text, this.LocalGridBrowser);
            formExportToExcel.Show();
        }

        private void toolStripDesign_Click(object sender, EventArgs e)
        {
            OnDesign();
        }

        private void toolBarPrint_Click(object sender, System.EventArgs e)
        {
            // Both print buttons return when there is no bound table, before OnPrint looks up the
            // report.
            if (LocalTable == null) return;
            OnPrint(true);
        }
        private void toolBarPrintPreview_Click(object sender, System.EventArgs e)
        {
            if (LocalTable == null) return;
            OnPrint(false);
        }

        private void toolStripHistory_Click(object sender, EventArgs e)
        {
            OnShowHistory();
        }

        private void toolBarExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void LocalGridBrowser_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The constant is used as a list of allowed characters through IndexOf, not as a
            // pattern.
            string validChars = NorvaVel.EZConstant.cValidCharRegx;
            if (validChars.IndexOf(e.KeyChar) >= 0)
            {
                //Tìm column mã hàng và set giá trị cho nó
                foreach (DataGridViewColumn column in LocalGridBrowser.Columns)
                {
                    // Moves the current cell to the code column of the same row, so the search
                    // that follows applies to that column.
                    if (LocalGridBrowser.CurrentRow != null && column.DataPropertyName.ToUpper() == localFieldName.ToUpper())
                    {
                        this.LocalGridBrowser.CurrentCell = LocalGridBrowser[column.Index, LocalGridBrowser.CurrentRow.Index];
                        break;
                    }
                }

                // The typed character becomes the whole search text, and the caret goes after it.
                // For example, pressing a moves to the code column and leaves "a" in the search
                // box.
                toolBarFilter.Focus();
                toolBarFilter.Text = e.KeyChar.ToString();
                toolBarFilter.SelectionStart = 1;
            }
        }

        private void LocalGridBrowser_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click on a column header (row -1, valid column) of a table with rows opens
            // the layout menu for that column at the click point.
            if (LocalTable != null && LocalTable.Rows.Count > 0 &&
                LocalGridBrowser.HitTest(e.X, e.Y).RowIndex == -1 &&
                LocalGridBrowser.HitTest(e.X, e.Y).ColumnIndex != -1 &&
                e.Button == MouseButtons.Right)
            {
                GridStructure().Show(new System.Drawing.Point(e.X, e.Y), 0, ColNames, null, null, LocalGridBrowser.Columns[LocalGridBrowser.HitTest(e.X, e.Y).ColumnIndex], LocalTable, DynamicLanguageColumns);
            }
        }

        private void LocalGridBrowser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click on a data row opens the editor, but only with edit rights;
            // unlike the toolbar, it gives no message when the right is missing.
            if (this.LocalGridBrowser.HitTest(e.X, e.Y).RowIndex > -1 && e.Button == MouseButtons.Left && AllowEditItem)
            {
                OnEdit();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While a drop-down list is open, every key goes to the base class, so F keys and
            // Enter act on the list.
            if (IsDropDownListVisibled)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // Each key handled here returns true even when its button is hidden or disabled, so
            // the grid never receives it. Key combinations must match exactly: Ctrl+Shift+F3 fits
            // no case and goes to the base class.
            switch (keyData)
            {
                case Keys.F2:
                    if (ShowAddButton && toolBarAdd.Enabled)
                    {
                        if (!AllowAddItem)
                        {
                            MessageBox.Show(EZInstance.GetTextString(7), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            OnAdd();
                        }
                    }
                    return true;
                case Keys.F3:
                    if (ShowEditButton && toolBarEdit.Enabled)
                    {
                        if (!AllowEditItem)
                        {
                            MessageBox.Show(EZInstance.GetTextString(18), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            OnEdit();
                        }
                    }
                    return true;
                case Keys.F8:
                    if (ShowDeleteButton && toolBarDelete.Enabled)
                    {
                        if (!AllowDeleteItem)
                        {
                            MessageBox.Show(EZInstance.GetTextString(19), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            OnDelete();
                        }
                    }
                    return true;
                case Keys.F10:
                    if (ShowDoneButton && toolBarDone.Enabled)
                    {
                        OnDone();
                    }
                    return true;
                case Keys.F4:
                    toolBarFilter.Focus(); return true;
                case Keys.F6:
                    if (ShowMergeButton && toolBarMerge.Enabled)
                    {
                        if (!AllowMergeItem)
                        {
                            MessageBox.Show(EZInstance.GetTextString(20), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            OnMerge();
                        }
                    }
                    return true;
                // Ctrl+F7, Ctrl+F5 and Shift+F3 use PerformClick, so the click handlers' own
                // checks still apply; Ctrl+F3 calls OnDesign directly.
                case Keys.F7 | Keys.Control:
                    if (toolBarPrintPreview.Visible && toolBarPrintPreview.Enabled)
                    {
                        toolBarPrintPreview.PerformClick();
                    }
                    return true;
                case Keys.F7:
                    if (toolBarPrint.Visible && toolBarPrint.Enabled)
                    {
                        toolBarPrint.PerformClick();
                    }
                    return true;
                case Keys.F3 | Keys.Control:
                    if (toolStripUserDesign.Visible && toolStripUserDesign.Enabled)
                    {
                        OnDesign();
                    }
                    return true;
                case Keys.F5 | Keys.Control:
                    if (toolStripExportExcel.Visible && toolStripExportExcel.Enabled)
                    {
                        toolStripExportExcel.PerformClick();
                    }
                    return true;
                case Keys.F3 | Keys.Shift:
                    if (toolStripSum.Visible && toolStripSum.Enabled)
                    {
                        toolStripSum.PerformClick();
                    }
                    return true;
                case Keys.Escape:
                    // The && operators bind tighter than ||. The window closes in a normal list,
                    // or in a lookup child that is not a child lookup; a plain lookup parent stays
                    // open. EscapeKeyHook is set whether or not the window closes.
                    if (!CheckLookup && !CheckLookupChild || (CheckLookup && !CheckLookupChild && IsChildForm))
                    {
                        Close();
                    }
                    EscapeKeyHook = true;
                    return true;
                case Keys.Return:
                    // A lookup window that is not a parent closes on Enter when an empty choice is
                    // allowed or a row is current; otherwise Enter is swallowed. A parent form
                    // opens its child instead, and in any other form Enter falls through to the
                    // grid.
                    if (CheckLookup && !IsParentForm)
                    {
                        if (EmptyIsValid || LocalCurrentRow != null)
                        {
                            EnterKeyHook = true;
                            Close();
                        }
                        return true;
                    }
                    else if (IsParentForm)
                    {
                        OnShowChildForm();
                        return true;
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void toolStripMenuAttachedDocuments_Click(object sender, EventArgs e)
        {
            // Each of these handlers needs the edit right and shows its own message text when the
            // user does not have it.
            if (!AllowEditItem)
            {
                MessageBox.Show(EZInstance.GetTextString(1991), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            OnDocumentsAttached();
        }

        private void toolStripMenuStartDate_Click(object sender, EventArgs e)
        {
            OnStartDate();
        }

        private void toolStripMenuStopDate_Click(object sender, EventArgs e)
        {
            OnStopDate();
        }

        private void toolStripMenuDependentList_Click(object sender, EventArgs e)
        {
            OnPMDependentList();
        }

        private void toolStripMenuChildrenList_Click(object sender, EventArgs e)
        {
            OnPMChildrenList();
        }

        private void toolStripMenuStatus_Click(object sender, EventArgs e)
        {
            OnPMUpdateInfo();
        }

        private void toolStripMenuSubContract_Click(object sender, EventArgs e)
        {
            if (!AllowEditItem)
            {
                MessageBox.Show(EZInstance.GetTextString(1992), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            OnPMSubContract();
        }

        /// <summary>
        /// Wired to toolStripShowAgree and runs OnDocumentsAttached.
        /// </summary>
        private void toolStripShowDone_Click(object sender, EventArgs e)
        {
            if (!AllowEditItem)
            {
                MessageBox.Show(EZInstance.GetTextString(1993), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            OnDocumentsAttached();
        }

        /// <summary>
        /// Wired to toolStripStartButton.
        /// </summary>
        private void toolStripShowPause_Click(object sender, EventArgs e)
        {
            if (!AllowEditItem)
            {
                MessageBox.Show(EZInstance.GetTextString(1994), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            OnPause();
        }

        private void toolStripShowSettle_Click(object sender, EventArgs e)
        {
            if (!AllowEditItem)
            {
                MessageBox.Show(EZInstance.GetTextString(1995), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            OnSettle();
        }

        /// <summary>
        /// Wired to toolStripShowDone.
        /// </summary>
        private void toolStripShowAgree_Click(object sender, EventArgs e)
        {
            if (!AllowEditItem)
            {
                MessageBox.Show(EZInstance.GetTextString(1996), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            this.OnAgree();
        }
        #endregion

        #region Designer ...
        /// <summary>
        /// components stays null in this form, so only the base class releases resources here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the grid. The closing SetChildIndex calls put the grid at the
        /// front of the z-order; docking runs from back to front, so the grid fills the space left
        /// below the toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListLister));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarAdd = new System.Windows.Forms.ToolStripButton();
            this.toolBarEdit = new System.Windows.Forms.ToolStripButton();
            this.toolBarDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarDone = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuAttachedDocuments = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuDependentList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuChildrenList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuStartDate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuStopDate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripShowAgree = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripShowPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStartButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripShowSettle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripShowDone = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarFilter = new TbarSearch();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarMerge = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSum = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripExportExcel = new System.Windows.Forms.ToolStripButton();
            this.toolBarPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.toolBarPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripUserDesign = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripHistory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBarExit = new System.Windows.Forms.ToolStripButton();
            this.localGridBrowser = new GridControl();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.localGridBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripRefresh,
            this.toolStripSeparator1,
            this.toolBarAdd,
            this.toolBarEdit,
            this.toolBarDelete,
            this.toolStripSeparator2,
            this.toolBarDone,
            this.toolStripSeparator19,
            this.toolStripSplitButton1,
            this.toolStripSeparator22,
            this.toolStripShowAgree,
            this.toolStripSeparator15,
            this.toolStripShowPause,
            this.toolStripSeparator18,
            this.toolStripStartButton,
            this.toolStripSeparator6,
            this.toolStripShowSettle,
            this.toolStripSeparator17,
            this.toolStripShowDone,
            this.toolStripSeparator16,
            this.toolBarFilter,
            this.toolStripSeparator3,
            this.toolBarMerge,
            this.toolStripSeparator5,
            this.toolStripSum,
            this.toolStripSeparator4,
            this.toolStripExportExcel,
            this.toolBarPrintPreview,
            this.toolBarPrint,
            this.toolStripSeparator12,
            this.toolStripUserDesign,
            this.toolStripSeparator7,
            this.toolStripHistory,
            this.toolStripSeparator8,
            this.toolBarExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(794, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripRefresh
            // 
            this.toolStripRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripRefresh.Image")));
            this.toolStripRefresh.Name = "toolStripRefresh";
            this.toolStripRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolStripRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripRefresh.Click += new System.EventHandler(this.toolStripRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarAdd
            // 
            this.toolBarAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolBarAdd.Image")));
            this.toolBarAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBarAdd.Name = "toolBarAdd";
            this.toolBarAdd.Size = new System.Drawing.Size(23, 22);
            this.toolBarAdd.Text = "Add";
            this.toolBarAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBarAdd.ToolTipText = "Add";
            this.toolBarAdd.Click += new System.EventHandler(this.toolBarAdd_Click);
            // 
            // toolBarEdit
            // 
            this.toolBarEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarEdit.Image = global::RALNOBEX.Properties.Resources.Edit;
            this.toolBarEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBarEdit.Name = "toolBarEdit";
            this.toolBarEdit.Size = new System.Drawing.Size(23, 22);
            this.toolBarEdit.Text = "Edit";
            this.toolBarEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBarEdit.ToolTipText = "Edit item";
            this.toolBarEdit.Click += new System.EventHandler(this.toolBarEdit_Click);
            // 
            // toolBarDelete
            // 
            this.toolBarDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarDelete.Image = global::RALNOBEX.Properties.Resources.Delete;
            this.toolBarDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBarDelete.Name = "toolBarDelete";
            this.toolBarDelete.Size = new System.Drawing.Size(23, 22);
            this.toolBarDelete.Text = "Delete";
            this.toolBarDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBarDelete.ToolTipText = "Delete item";
            this.toolBarDelete.Click += new System.EventHandler(this.toolbarDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarDone
            // 
            this.toolBarDone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarDone.Image = global::RALNOBEX.Properties.Resources.Done;
            this.toolBarDone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBarDone.Name = "toolBarDone";
            this.toolBarDone.Size = new System.Drawing.Size(23, 22);
            this.toolBarDone.ToolTipText = "Done";
            this.toolBarDone.Visible = false;
            this.toolBarDone.Click += new System.EventHandler(this.toolBarDone_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator19.Visible = false;
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuAttachedDocuments,
            this.toolStripSeparator9,
            this.toolStripMenuDependentList,
            this.toolStripMenuChildrenList,
            this.toolStripSeparator10,
            this.toolStripMenuStartDate,
            this.toolStripMenuStopDate,
            this.toolStripSeparator11,
            this.toolStripMenuStatus});
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(61, 22);
            this.toolStripSplitButton1.Text = "Profile";
            this.toolStripSplitButton1.Visible = false;
            // 
            // toolStripMenuAttachedDocuments
            // 
            this.toolStripMenuAttachedDocuments.Name = "toolStripMenuAttachedDocuments";
            this.toolStripMenuAttachedDocuments.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuAttachedDocuments.Text = "Attached documents";
            this.toolStripMenuAttachedDocuments.Click += new System.EventHandler(this.toolStripMenuAttachedDocuments_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(230, 6);
            // 
            // toolStripMenuDependentList
            // 
            this.toolStripMenuDependentList.Name = "toolStripMenuDependentList";
            this.toolStripMenuDependentList.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuDependentList.Text = "Dependent list";
            this.toolStripMenuDependentList.Click += new System.EventHandler(this.toolStripMenuDependentList_Click);
            // 
            // toolStripMenuChildrenList
            // 
            this.toolStripMenuChildrenList.Name = "toolStripMenuChildrenList";
            this.toolStripMenuChildrenList.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuChildrenList.Text = "Children list";
            this.toolStripMenuChildrenList.Click += new System.EventHandler(this.toolStripMenuChildrenList_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(230, 6);
            // 
            // toolStripMenuStartDate
            // 
            this.toolStripMenuStartDate.Name = "toolStripMenuStartDate";
            this.toolStripMenuStartDate.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuStartDate.Text = "Start date";
            this.toolStripMenuStartDate.Click += new System.EventHandler(this.toolStripMenuStartDate_Click);
            // 
            // toolStripMenuStopDate
            // 
            this.toolStripMenuStopDate.Name = "toolStripMenuStopDate";
            this.toolStripMenuStopDate.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuStopDate.Text = "Stop date";
            this.toolStripMenuStopDate.Click += new System.EventHandler(this.toolStripMenuStopDate_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(230, 6);
            // 
            // toolStripMenuStatus
            // 
            this.toolStripMenuStatus.Name = "toolStripMenuStatus";
            this.toolStripMenuStatus.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuStatus.Text = "Status";
            this.toolStripMenuStatus.Click += new System.EventHandler(this.toolStripMenuStatus_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator22.Visible = false;
            // 
            // toolStripShowAgree
            // 
            this.toolStripShowAgree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripShowAgree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripShowAgree.Name = "toolStripShowAgree";
            this.toolStripShowAgree.Size = new System.Drawing.Size(49, 22);
            this.toolStripShowAgree.Text = "Documents";
            this.toolStripShowAgree.Visible = false;
            this.toolStripShowAgree.Click += new System.EventHandler(this.toolStripShowDone_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator15.Visible = false;
            // 
            // toolStripShowPause
            // 
            this.toolStripShowPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripShowPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripShowPause.Name = "toolStripShowPause";
            this.toolStripShowPause.Size = new System.Drawing.Size(51, 22);
            this.toolStripShowPause.Text = "Sub-contract";
            this.toolStripShowPause.Visible = false;
            this.toolStripShowPause.Click += new System.EventHandler(this.toolStripMenuSubContract_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator18.Visible = false;
            // 
            // toolStripStartButton
            // 
            this.toolStripStartButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStartButton.Image = global::RALNOBEX.Properties.Resources.Start;
            this.toolStripStartButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripStartButton.Name = "toolStripStartButton";
            this.toolStripStartButton.Size = new System.Drawing.Size(23, 22);
            this.toolStripStartButton.ToolTipText = "Pause";
            this.toolStripStartButton.Visible = false;
            this.toolStripStartButton.Click += new System.EventHandler(this.toolStripShowPause_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator6.Visible = false;
            // 
            // toolStripShowSettle
            // 
            this.toolStripShowSettle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripShowSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripShowSettle.Name = "toolStripShowSettle";
            this.toolStripShowSettle.Size = new System.Drawing.Size(70, 22);
            this.toolStripShowSettle.Text = "Settle";
            this.toolStripShowSettle.Visible = false;
            this.toolStripShowSettle.Click += new System.EventHandler(this.toolStripShowSettle_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator17.Visible = false;
            // 
            // toolStripShowDone
            // 
            this.toolStripShowDone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripShowDone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripShowDone.Name = "toolStripShowDone";
            this.toolStripShowDone.Size = new System.Drawing.Size(75, 22);
            this.toolStripShowDone.Text = "Agree";
            this.toolStripShowDone.Visible = false;
            this.toolStripShowDone.Click += new System.EventHandler(this.toolStripShowAgree_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator16.Visible = false;
            // 
            // toolBarFilter
            // 
            this.toolBarFilter.Name = "toolBarFilter";
            this.toolBarFilter.Size = new System.Drawing.Size(100, 25);
            this.toolBarFilter.Text = string.Empty;
            this.toolBarFilter.ToolTipText = "Search";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarMerge
            // 
            this.toolBarMerge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarMerge.Image = global::RALNOBEX.Properties.Resources.Merge;
            this.toolBarMerge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBarMerge.Name = "toolBarMerge";
            this.toolBarMerge.Size = new System.Drawing.Size(23, 22);
            this.toolBarMerge.Text = "Merge";
            this.toolBarMerge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBarMerge.ToolTipText = "Merge items";
            this.toolBarMerge.Click += new System.EventHandler(this.toolBarMerge_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSum
            // 
            this.toolStripSum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSum.Image = global::RALNOBEX.Properties.Resources.Sum;
            this.toolStripSum.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSum.Name = "toolStripSum";
            this.toolStripSum.Size = new System.Drawing.Size(23, 22);
            this.toolStripSum.Text = "toolStripButton";
            this.toolStripSum.ToolTipText = "Sum";
            this.toolStripSum.Click += new System.EventHandler(this.toolStripSum_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripExportExcel
            // 
            this.toolStripExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripExportExcel.Image = global::RALNOBEX.Properties.Resources.Excel;
            this.toolStripExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripExportExcel.Name = "toolStripExportExcel";
            this.toolStripExportExcel.Size = new System.Drawing.Size(23, 22);
            this.toolStripExportExcel.Text = "toolStripButton";
            this.toolStripExportExcel.ToolTipText = "Export to Excel";
            this.toolStripExportExcel.Click += new System.EventHandler(this.toolStripExportExcel_Click);
            // 
            // toolBarPrintPreview
            // 
            this.toolBarPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarPrintPreview.Image = global::RALNOBEX.Properties.Resources.PrintPreview;
            this.toolBarPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBarPrintPreview.Name = "toolBarPrintPreview";
            this.toolBarPrintPreview.Size = new System.Drawing.Size(23, 22);
            this.toolBarPrintPreview.Text = "Preview";
            this.toolBarPrintPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBarPrintPreview.ToolTipText = "Print preview";
            this.toolBarPrintPreview.Click += new System.EventHandler(this.toolBarPrintPreview_Click);
            // 
            // toolBarPrint
            // 
            this.toolBarPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarPrint.Image = global::RALNOBEX.Properties.Resources.Print;
            this.toolBarPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBarPrint.Name = "toolBarPrint";
            this.toolBarPrint.Size = new System.Drawing.Size(23, 22);
            this.toolBarPrint.Text = "Print";
            this.toolBarPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBarPrint.ToolTipText = "Print report";
            this.toolBarPrint.Click += new System.EventHandler(this.toolBarPrint_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripUserDesign
            // 
            this.toolStripUserDesign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripUserDesign.Image = global::RALNOBEX.Properties.Resources.Design;
            this.toolStripUserDesign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripUserDesign.Name = "toolStripUserDesign";
            this.toolStripUserDesign.Size = new System.Drawing.Size(23, 22);
            this.toolStripUserDesign.Text = "toolStripButton";
            this.toolStripUserDesign.ToolTipText = "Design report";
            this.toolStripUserDesign.Click += new System.EventHandler(this.toolStripDesign_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator7.Visible = false;
            // 
            // toolStripHistory
            // 
            this.toolStripHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripHistory.Image = global::RALNOBEX.Properties.Resources.History;
            this.toolStripHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripHistory.Name = "toolStripHistory";
            this.toolStripHistory.Size = new System.Drawing.Size(23, 22);
            this.toolStripHistory.Text = "toolStripButton";
            this.toolStripHistory.ToolTipText = "History";
            this.toolStripHistory.Visible = false;
            this.toolStripHistory.Click += new System.EventHandler(this.toolStripHistory_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBarExit
            // 
            this.toolBarExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBarExit.Image = global::RALNOBEX.Properties.Resources.Exit;
            this.toolBarExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBarExit.Name = "toolBarExit";
            this.toolBarExit.Size = new System.Drawing.Size(23, 22);
            this.toolBarExit.Text = "Exit";
            this.toolBarExit.ToolTipText = "Close window";
            this.toolBarExit.Click += new System.EventHandler(this.toolBarExit_Click);
            // 
            // localGridBrowser
            // 
            this.localGridBrowser.AllowUserToAddRows = false;
            this.localGridBrowser.AllowUserToDeleteRows = false;
            this.localGridBrowser.CheckColor = false;
            this.localGridBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.localGridBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.localGridBrowser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.localGridBrowser.FullRowSelect = true;
            this.localGridBrowser.IsParentBrowser = false;
            this.localGridBrowser.Location = new System.Drawing.Point(0, 25);
            this.localGridBrowser.Name = "localGridBrowser";
            this.localGridBrowser.Size = new System.Drawing.Size(794, 507);
            this.localGridBrowser.TabIndex = 1;
            this.localGridBrowser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LocalGridBrowser_MouseClick);
            this.localGridBrowser.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LocalGridBrowser_MouseDoubleClick);
            // 
            // FormListLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Controls.Add(this.localGridBrowser);
            this.Controls.Add(this.toolStrip1);
            this.MinimumSize = new System.Drawing.Size(802, 566);
            this.Name = "FormListLister";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.localGridBrowser, 0);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.localGridBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
