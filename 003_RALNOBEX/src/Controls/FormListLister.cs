/*
 * Shows the first table of a DataSet in a read-only grid through a BindingSource, and gives the
 * user a toolbar and function keys to add, edit, delete, merge, search, sum, export to Excel and
 * print, preview or design a report. Callers or derived forms set ColNames, LocalDataSet,
 * LocalTableName, LocalFieldName and an editor form. OnFillData and OnRefresh then build the
 * binding and the columns, and each click or key handler checks the user's rights before it calls
 * a virtual On* method that does the work. Two listers can be linked as parent and child: the
 * child reloads whenever it is handed a parent row, and CurrentCode on the child can move the
 * parent to the matching code. In lookup mode Enter and Escape close the form and set EnterKeyHook
 * or EscapeKeyHook for the caller to read. Printing loads a report template from the user report
 * path, registers the grid's filtered rows and fills the report variables from the EZInstance
 * settings.
 */
namespace RALNOBEX.Controls
{
    using RALNOBEX;
    using RALNOBEX.SystemForms;
    using NorvaVel;
    using RALNOBEX.Controls.ChildGridControls;
    using Stimulsoft.Report;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    public class FormListLister : FormControl
    {
        private IContainer components = null;
        private ToolStrip toolStripMain;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sepEditButtons;
        private TbarSearch tbarSearch;
        private ToolStripSeparator sepSearch;
        private ToolStripButton btnPreview;
        private ToolStripButton btnPrint;
        private GridControl gridBrowser;
        private ToolStripButton btnMerge;
        private ToolStripSeparator sepSum;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator sepRefresh;
        private ToolStripSeparator sepClose;
        private ToolStripButton btnClose;
        private ToolStripButton btnDone;
        private ToolStripSeparator sepDone;
        private ToolStripButton btnExportExcel;
        private ToolStripSeparator sepHistory;
        private ToolStripButton btnHistory;
        private ToolStripSeparator sepMerge;
        private ToolStripButton btnSum;
        private ToolStripSplitButton btnPMProfile;
        private ToolStripMenuItem mnuStartDate;
        private ToolStripMenuItem mnuDependentList;
        private ToolStripMenuItem mnuUpdateInfo;
        private ToolStripSeparator sepPMProfile;
        private ToolStripSeparator mnuSeparator2;
        private ToolStripMenuItem mnuChildrenList;
        private ToolStripMenuItem mnuStopDate;
        private ToolStripMenuItem mnuDocuments;
        private ToolStripSeparator mnuSeparator3;
        private ToolStripSeparator mnuSeparator1;
        private ToolStripButton btnSubContract;
        private ToolStripSeparator sepSubContract;
        private ToolStripSeparator sepDesign;
        private ToolStripButton btnDesign;
        private ToolStripButton btnDocuments;
        private ToolStripSeparator sepDocuments;
        private ToolStripButton btnAgree;
        private ToolStripSeparator sepAgree;
        private ToolStripSeparator sepPause;
        private ToolStripButton btnPause;
        private ToolStripButton btnSettle;
        private ToolStripSeparator sepSettle;
        /// <summary>
        /// Created on first use by GetGridStructure and then reused for column setup, column
        /// ordering and the column-header menu, so every caller works on the same column state.
        /// </summary>
        private GridStructureClass gridStructure;
        /// <summary>
        /// Handed to GridStructureClass to restore and edit which language-dependent columns are
        /// hidden.
        /// </summary>
        private PublicClass.InterfaceLanguageFields dynamicLanguageColumns = new PublicClass.InterfaceLanguageFields();
        /// <summary>
        /// Rights flags start as false and are filled by RefreshUserRights when LocalTableName
        /// changes for a validated user. Every click and key handler checks them before calling the
        /// matching On* hook.
        /// </summary>
        private bool allowAddItem = false;
        private bool allowEditItem = false;
        private bool allowDeleteItem = false;
        private bool allowMergeItem = false;
        /// <summary>
        /// The first four flags default to true and the rest to false, to match which buttons
        /// InitializeComponent leaves visible. The setters touch the controls only when the flag
        /// changes, so a default that disagrees with the designer state would leave a button
        /// showing the wrong way.
        /// </summary>
        private bool showAddButton = true;
        private bool showEditButton = true;
        private bool showDeleteButton = true;
        private bool showMergeButton = true;
        private bool showDoneButton = false;
        private bool showHistoryButton = false;
        private bool showPMProfileButton = false;
        private bool showPMSubContractButton = false;
        private bool showDocumentsButton = false;
        private bool showPauseButton = false;
        private bool showSettleButton = false;
        private bool showAgreeButton = false;
        /// <summary>
        /// Read by LocalFieldCount and by the LocalTableName setter to decide whether the numbered
        /// free-field columns are added.
        /// </summary>
        private bool showFreeFields = true;
        /// <summary>
        /// When true, OnDelete asks NorvaVel.CheckInUsed whether a code is still referenced before
        /// it deletes the code.
        /// </summary>
        private bool checkCodeInUsed = true;
        /// <summary>
        /// Key column that OnDelete passes to NorvaVel.Delete and that is handed on to the
        /// documents form; its default comes from a stored string.
        /// </summary>
        private string localKeyField = StringDecryptor.Get(-1796291017);
        private bool emptyIsValid = true;
        /// <summary>
        /// Both hooks are set in ProcessCmdKey just before the form closes or ignores the key, so a
        /// caller that opened this lister as a lookup can tell how it ended.
        /// </summary>
        private bool escapeKeyHook = false;
        private bool enterKeyHook = false;
        /// <summary>
        /// The last code assigned through CurrentCode; null becomes an empty string.
        /// </summary>
        private string currentCode = string.Empty;
        private bool refreshAfterChanged = false;
        private bool sortByColumn = true;
        /// <summary>
        /// Row filter that is put on the BindingSource again after every OnRefresh and that
        /// prefixes the fallback search in OnSetPosition.
        /// </summary>
        private string firstFilter = string.Empty;
        private bool checkLookup = false;
        private string localTableName = string.Empty;
        /// <summary>
        /// Sort expression for BindingSource.Sort, applied after OnFillData and after the refresh
        /// button; also used as the sort of LocalSelectedRows.
        /// </summary>
        private string orderFieldNames = string.Empty;
        private string localFieldName = string.Empty;
        /// <summary>
        /// -1 means the free-field count has not been read yet; LocalFieldCount loads it on first
        /// read.
        /// </summary>
        private int localFieldCount = -1;
        private DataSet localDataSet;
        private DataRow localCurrentRow;
        private string reportFile;
        private string reportTitle;
        private string reportSerial;
        /// <summary>
        /// Cached report object, created lazily by the StimulReport getter and cleared by OnDesign
        /// so that the next print starts from a fresh object.
        /// </summary>
        private StiReport stimulReport = null;
        private FormListEditor localFormEditor = null;
        private FormDocuments localFormDocuments = null;
        /// <summary>
        /// Column definitions handed to GridStructureClass; while it is null or empty, OnFillData
        /// builds nothing.
        /// </summary>
        private object[][] colNames = null;
        /// <summary>
        /// Four free slots that the constructors fill and that derived forms may read, for example
        /// in an OnFillData override.
        /// </summary>
        private object userDefined1;
        private object userDefined2;
        private object userDefined3;
        private object userDefined4;
        /// <summary>
        /// Together with CheckLookup and IsChildForm, decides whether Escape closes this form.
        /// </summary>
        private bool checkLookupChild = false;
        /// <summary>
        /// Set only by the parent-taking constructor; it switches on the parent-code lookup in the
        /// CurrentCode setter.
        /// </summary>
        private bool isChildForm = false;
        private bool isParentForm = false;
        private FormListLister childFormLister;
        private FormListLister parentFormLister;
        private string childItemCode;
        private string childFirstFilter = string.Empty;

        /// <summary>
        /// Builds the controls and their localized texts, makes the grid read-only with only
        /// explicitly defined columns, and calls OnFillData, which does nothing until ColNames
        /// holds entries. This constructor, unlike the others, also attaches the type-to-search key
        /// handler. OnFillData is virtual, so an override runs before the derived constructor's own
        /// body.
        /// </summary>
        public FormListLister()
        {
            this.InitializeComponent();
            this.InitializeLanguage();
            this.gridBrowser.AutoGenerateColumns = false;
            this.gridBrowser.ReadOnly = true;
            this.gridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridBrowser.AllowUserToOrderColumns = this.SortByColumn;
            this.gridBrowser.KeyPress += new KeyPressEventHandler(this.gridBrowser_KeyPress);
            this.OnFillData();
        }

        /// <summary>
        /// The UserDefined values are stored before OnFillData runs, so an override of OnFillData
        /// can already read them.
        /// </summary>
        public FormListLister(object poUserDefined1, object poUserDefined2)
        {
            this.InitializeComponent();
            this.InitializeLanguage();
            this.gridBrowser.AutoGenerateColumns = false;
            this.gridBrowser.ReadOnly = true;
            this.gridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridBrowser.AllowUserToOrderColumns = this.SortByColumn;
            this.UserDefined1 = poUserDefined1;
            this.UserDefined2 = poUserDefined2;
            this.OnFillData();
        }

        /// <summary>
        /// Same setup as the two-value constructor, with a third caller value stored before the
        /// data is filled.
        /// </summary>
        public FormListLister(object poUserDefined1, object poUserDefined2, object poUserDefined3)
        {
            this.InitializeComponent();
            this.InitializeLanguage();
            this.gridBrowser.AutoGenerateColumns = false;
            this.gridBrowser.ReadOnly = true;
            this.gridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridBrowser.AllowUserToOrderColumns = this.SortByColumn;
            this.UserDefined1 = poUserDefined1;
            this.UserDefined2 = poUserDefined2;
            this.UserDefined3 = poUserDefined3;
            this.OnFillData();
        }

        /// <summary>
        /// Same setup, with four caller values stored before the data is filled.
        /// </summary>
        public FormListLister(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
        {
            this.InitializeComponent();
            this.InitializeLanguage();
            this.gridBrowser.AutoGenerateColumns = false;
            this.gridBrowser.ReadOnly = true;
            this.gridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridBrowser.AllowUserToOrderColumns = this.SortByColumn;
            this.UserDefined1 = poUserDefined1;
            this.UserDefined2 = poUserDefined2;
            this.UserDefined3 = poUserDefined3;
            this.UserDefined4 = poUserDefined4;
            this.OnFillData();
        }

        /// <summary>
        /// Links this lister to a parent lister. ParentFormLister must be assigned first because
        /// the next two lines read from it. Setting CheckLookup also updates the grid's
        /// parent-browser flag. Assigning ParentCurrentRow calls OnFillData only when the parent
        /// has a current row, so a parent with no selection leaves this list unfilled.
        /// </summary>
        public FormListLister(FormListLister po_ParentForm)
        {
            this.InitializeComponent();
            this.InitializeLanguage();
            this.gridBrowser.AutoGenerateColumns = false;
            this.gridBrowser.ReadOnly = true;
            this.gridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.gridBrowser.AllowUserToOrderColumns = this.SortByColumn;
            this.IsChildForm = true;
            this.ParentFormLister = po_ParentForm;
            this.CheckLookup = this.ParentFormLister.CheckLookup;
            this.ParentCurrentRow = this.ParentFormLister.LocalCurrentRow;
        }

        /// <summary>
        /// Disposes the component container when called with disposing true, then lets the base
        /// class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, its split-button menu and the grid. Layout is suspended during the
        /// build so the many property changes cause a single layout pass. The done, profile,
        /// documents, sub-contract, pause, settle, agree and history buttons and their separators
        /// start hidden and are revealed by the Show* properties. The grid is brought to the front
        /// last, so that with Fill docking it takes the space left below the toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormListLister));
            this.toolStripMain = new ToolStrip();
            this.btnRefresh = new ToolStripButton();
            this.sepRefresh = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.sepEditButtons = new ToolStripSeparator();
            this.btnDone = new ToolStripButton();
            this.sepDone = new ToolStripSeparator();
            this.btnPMProfile = new ToolStripSplitButton();
            this.mnuDocuments = new ToolStripMenuItem();
            this.mnuSeparator1 = new ToolStripSeparator();
            this.mnuDependentList = new ToolStripMenuItem();
            this.mnuChildrenList = new ToolStripMenuItem();
            this.mnuSeparator2 = new ToolStripSeparator();
            this.mnuStartDate = new ToolStripMenuItem();
            this.mnuUpdateInfo = new ToolStripMenuItem();
            this.mnuSeparator3 = new ToolStripSeparator();
            this.mnuStopDate = new ToolStripMenuItem();
            this.sepPMProfile = new ToolStripSeparator();
            this.btnDocuments = new ToolStripButton();
            this.sepDocuments = new ToolStripSeparator();
            this.btnSubContract = new ToolStripButton();
            this.sepPause = new ToolStripSeparator();
            this.btnPause = new ToolStripButton();
            this.sepSubContract = new ToolStripSeparator();
            this.btnSettle = new ToolStripButton();
            this.sepSettle = new ToolStripSeparator();
            this.btnAgree = new ToolStripButton();
            this.sepAgree = new ToolStripSeparator();
            this.tbarSearch = new TbarSearch();
            this.sepSearch = new ToolStripSeparator();
            this.btnMerge = new ToolStripButton();
            this.sepMerge = new ToolStripSeparator();
            this.btnSum = new ToolStripButton();
            this.sepSum = new ToolStripSeparator();
            this.btnExportExcel = new ToolStripButton();
            this.btnPreview = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.sepDesign = new ToolStripSeparator();
            this.btnDesign = new ToolStripButton();
            this.sepHistory = new ToolStripSeparator();
            this.btnHistory = new ToolStripButton();
            this.sepClose = new ToolStripSeparator();
            this.btnClose = new ToolStripButton();
            this.gridBrowser = new GridControl();
            this.toolStripMain.SuspendLayout();
            ((ISupportInitialize)this.gridBrowser).BeginInit();
            base.SuspendLayout();
            this.TextValidateLastControl.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.toolStripMain.Items.AddRange(new ToolStripItem[] { this.btnRefresh, this.sepRefresh, this.btnAdd, this.btnEdit, this.btnDelete, this.sepEditButtons, this.btnDone, this.sepDone, this.btnPMProfile, this.sepPMProfile, this.btnDocuments, this.sepDocuments, this.btnSubContract, this.sepPause, this.btnPause, this.sepSubContract, this.btnSettle, this.sepSettle, this.btnAgree, this.sepAgree, this.tbarSearch, this.sepSearch, this.btnMerge, this.sepMerge, this.btnSum, this.sepSum, this.btnExportExcel, this.btnPreview, this.btnPrint, this.sepDesign, this.btnDesign, this.sepHistory, this.btnHistory, this.sepClose, this.btnClose });
            this.toolStripMain.Location = new Point(0, 0);
            this.toolStripMain.Name = StringDecryptor.Get(-1796283375);
            this.toolStripMain.Size = new Size(0x31a, 0x19);
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Text = StringDecryptor.Get(-1796283375);
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = (Image)resources.GetObject(StringDecryptor.Get(-1796306863));
            this.btnRefresh.Name = StringDecryptor.Get(-1796306824);
            this.btnRefresh.Size = new Size(0x17, 0x16);
            this.btnRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.sepRefresh.Name = StringDecryptor.Get(-1796302956);
            this.sepRefresh.Size = new Size(6, 0x19);
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = (Image)resources.GetObject(StringDecryptor.Get(-1796283159));
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = StringDecryptor.Get(-1796283244);
            this.btnAdd.Size = new Size(0x17, 0x16);
            this.btnAdd.Text = StringDecryptor.Get(-1796282640);
            this.btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = StringDecryptor.Get(-1796282640);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = (Image)Resources2.cc();
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = StringDecryptor.Get(-1796306234);
            this.btnEdit.Size = new Size(0x17, 0x16);
            this.btnEdit.Text = StringDecryptor.Get(-1796306184);
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = StringDecryptor.Get(-1796306195);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (Image)Resources2.bx();
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = StringDecryptor.Get(-1796306284);
            this.btnDelete.Size = new Size(0x17, 0x16);
            this.btnDelete.Text = StringDecryptor.Get(-1796304427);
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = StringDecryptor.Get(-1796306246);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.sepEditButtons.Name = StringDecryptor.Get(-1796283146);
            this.sepEditButtons.Size = new Size(6, 0x19);
            this.btnDone.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDone.Image = (Image)Resources2.cb();
            this.btnDone.ImageTransparentColor = Color.Magenta;
            this.btnDone.Name = StringDecryptor.Get(-1796304437);
            this.btnDone.Size = new Size(0x17, 0x16);
            this.btnDone.ToolTipText = StringDecryptor.Get(-1796304387);
            this.btnDone.Visible = false;
            this.btnDone.Click += new EventHandler(this.btnDone_Click);
            this.sepDone.Name = StringDecryptor.Get(-1796303747);
            this.sepDone.Size = new Size(6, 0x19);
            this.sepDone.Visible = false;
            this.btnPMProfile.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnPMProfile.DropDownItems.AddRange(new ToolStripItem[] { this.mnuDocuments, this.mnuSeparator1, this.mnuDependentList, this.mnuChildrenList, this.mnuSeparator2, this.mnuStartDate, this.mnuUpdateInfo, this.mnuSeparator3, this.mnuStopDate });
            this.btnPMProfile.ImageTransparentColor = Color.Magenta;
            this.btnPMProfile.Name = StringDecryptor.Get(-1796304490);
            this.btnPMProfile.Size = new Size(0x3d, 0x16);
            this.btnPMProfile.Text = StringDecryptor.Get(-1796304506);
            this.btnPMProfile.Visible = false;
            this.mnuDocuments.Name = StringDecryptor.Get(-1796304463);
            this.mnuDocuments.Size = new Size(0xe9, 0x16);
            this.mnuDocuments.Text = StringDecryptor.Get(-1796301222);
            this.mnuDocuments.Click += new EventHandler(this.mnuDocuments_Click);
            this.mnuSeparator1.Name = StringDecryptor.Get(-1796304012);
            this.mnuSeparator1.Size = new Size(230, 6);
            this.mnuDependentList.Name = StringDecryptor.Get(-1796301187);
            this.mnuDependentList.Size = new Size(0xe9, 0x16);
            this.mnuDependentList.Text = StringDecryptor.Get(-1796301209);
            this.mnuDependentList.Click += new EventHandler(this.mnuDependentList_Click);
            this.mnuChildrenList.Name = StringDecryptor.Get(-1796301276);
            this.mnuChildrenList.Size = new Size(0xe9, 0x16);
            this.mnuChildrenList.Text = StringDecryptor.Get(-1796301103);
            this.mnuChildrenList.Click += new EventHandler(this.mnuChildrenList_Click);
            this.mnuSeparator2.Name = StringDecryptor.Get(-1796304213);
            this.mnuSeparator2.Size = new Size(230, 6);
            this.mnuStartDate.Name = StringDecryptor.Get(-1796301063);
            this.mnuStartDate.Size = new Size(0xe9, 0x16);
            this.mnuStartDate.Text = StringDecryptor.Get(-1796301087);
            this.mnuStartDate.Click += new EventHandler(this.mnuStartDate_Click);
            this.mnuUpdateInfo.Name = StringDecryptor.Get(-1796301152);
            this.mnuUpdateInfo.Size = new Size(0xe9, 0x16);
            this.mnuUpdateInfo.Text = StringDecryptor.Get(-1796300977);
            this.mnuUpdateInfo.Click += new EventHandler(this.mnuUpdateInfo_Click);
            this.mnuSeparator3.Name = StringDecryptor.Get(-1796306562);
            this.mnuSeparator3.Size = new Size(230, 6);
            this.mnuStopDate.Name = StringDecryptor.Get(-1796301046);
            this.mnuStopDate.Size = new Size(0xe9, 0x16);
            this.mnuStopDate.Text = StringDecryptor.Get(-1796301003);
            this.mnuStopDate.Click += new EventHandler(this.mnuStopDate_Click);
            this.sepPMProfile.Name = StringDecryptor.Get(-1796304226);
            this.sepPMProfile.Size = new Size(6, 0x19);
            this.sepPMProfile.Visible = false;
            this.btnDocuments.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnDocuments.ImageTransparentColor = Color.Magenta;
            this.btnDocuments.Name = StringDecryptor.Get(-1796300846);
            this.btnDocuments.Size = new Size(0x31, 0x16);
            this.btnDocuments.Text = StringDecryptor.Get(-1796300863);
            this.btnDocuments.Visible = false;
            this.btnDocuments.Click += new EventHandler(this.btnDocuments_Click);
            this.sepDocuments.Name = StringDecryptor.Get(-1796304891);
            this.sepDocuments.Size = new Size(6, 0x19);
            this.sepDocuments.Visible = false;
            this.btnSubContract.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnSubContract.ImageTransparentColor = Color.Magenta;
            this.btnSubContract.Name = StringDecryptor.Get(-1796300824);
            this.btnSubContract.Size = new Size(0x33, 0x16);
            this.btnSubContract.Text = StringDecryptor.Get(-1796300908);
            this.btnSubContract.Visible = false;
            this.btnSubContract.Click += new EventHandler(this.btnSubContract_Click);
            this.sepPause.Name = StringDecryptor.Get(-1796303824);
            this.sepPause.Size = new Size(6, 0x19);
            this.sepPause.Visible = false;
            this.btnPause.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPause.Image = (Image)Resources2.dc();
            this.btnPause.ImageTransparentColor = Color.Magenta;
            this.btnPause.Name = StringDecryptor.Get(-1796306698);
            this.btnPause.Size = new Size(0x17, 0x16);
            this.btnPause.ToolTipText = StringDecryptor.Get(-1796300927);
            this.btnPause.Visible = false;
            this.btnPause.Click += new EventHandler(this.btnPause_Click);
            this.sepSubContract.Name = StringDecryptor.Get(-1796303568);
            this.sepSubContract.Size = new Size(6, 0x19);
            this.sepSubContract.Visible = false;
            this.btnSettle.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnSettle.ImageTransparentColor = Color.Magenta;
            this.btnSettle.Name = StringDecryptor.Get(-1796300888);
            this.btnSettle.Size = new Size(70, 0x16);
            this.btnSettle.Text = StringDecryptor.Get(-1796301736);
            this.btnSettle.Visible = false;
            this.btnSettle.Click += new EventHandler(this.btnSettle_Click);
            this.sepSettle.Name = StringDecryptor.Get(-1796303537);
            this.sepSettle.Size = new Size(6, 0x19);
            this.sepSettle.Visible = false;
            this.btnAgree.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnAgree.ImageTransparentColor = Color.Magenta;
            this.btnAgree.Name = StringDecryptor.Get(-1796301697);
            this.btnAgree.Size = new Size(0x4b, 0x16);
            this.btnAgree.Text = StringDecryptor.Get(-1796301714);
            this.btnAgree.Visible = false;
            this.btnAgree.Click += new EventHandler(this.btnAgree_Click);
            this.sepAgree.Name = StringDecryptor.Get(-1796304287);
            this.sepAgree.Size = new Size(6, 0x19);
            this.sepAgree.Visible = false;
            this.tbarSearch.Name = StringDecryptor.Get(-1796302969);
            this.tbarSearch.Size = new Size(100, 0x19);
            this.tbarSearch.Text = StringDecryptor.Get(-1796302921);
            this.tbarSearch.ToolTipText = StringDecryptor.Get(-1796302942);
            this.sepSearch.Name = StringDecryptor.Get(-1796283033);
            this.sepSearch.Size = new Size(6, 0x19);
            this.btnMerge.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnMerge.Image = (Image)Resources2.cv();
            this.btnMerge.ImageTransparentColor = Color.Magenta;
            this.btnMerge.Name = StringDecryptor.Get(-1796301803);
            this.btnMerge.Size = new Size(0x17, 0x16);
            this.btnMerge.Text = StringDecryptor.Get(-1796301820);
            this.btnMerge.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnMerge.ToolTipText = StringDecryptor.Get(-1796301773);
            this.btnMerge.Click += new EventHandler(this.btnMerge_Click);
            this.sepMerge.Name = StringDecryptor.Get(-1796303460);
            this.sepMerge.Size = new Size(6, 0x19);
            this.btnSum.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSum.Image = (Image)Resources2.dt();
            this.btnSum.ImageTransparentColor = Color.Magenta;
            this.btnSum.Name = StringDecryptor.Get(-1796303764);
            this.btnSum.Size = new Size(0x17, 0x16);
            this.btnSum.Text = StringDecryptor.Get(-1796283255);
            this.btnSum.ToolTipText = StringDecryptor.Get(-1796303775);
            this.btnSum.Click += new EventHandler(this.btnSum_Click);
            this.sepSum.Name = StringDecryptor.Get(-1796283786);
            this.sepSum.Size = new Size(6, 0x19);
            this.btnExportExcel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportExcel.Image = (Image)Resources2.ce();
            this.btnExportExcel.ImageTransparentColor = Color.Magenta;
            this.btnExportExcel.Name = StringDecryptor.Get(-1796303837);
            this.btnExportExcel.Size = new Size(0x17, 0x16);
            this.btnExportExcel.Text = StringDecryptor.Get(-1796283255);
            this.btnExportExcel.ToolTipText = StringDecryptor.Get(-1796281285);
            this.btnExportExcel.Click += new EventHandler(this.btnExportExcel_Click);
            this.btnPreview.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPreview.Image = (Image)Resources2.dg();
            this.btnPreview.ImageTransparentColor = Color.Magenta;
            this.btnPreview.Name = StringDecryptor.Get(-1796282888);
            this.btnPreview.Size = new Size(0x17, 0x16);
            this.btnPreview.Text = StringDecryptor.Get(-1796303681);
            this.btnPreview.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPreview.ToolTipText = StringDecryptor.Get(-1796282903);
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            this.btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = (Image)Resources2.dh();
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = StringDecryptor.Get(-1796282964);
            this.btnPrint.Size = new Size(0x17, 0x16);
            this.btnPrint.Text = StringDecryptor.Get(-1796303691);
            this.btnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrint.ToolTipText = StringDecryptor.Get(-1796303702);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.sepDesign.Name = StringDecryptor.Get(-1796303912);
            this.sepDesign.Size = new Size(6, 0x19);
            this.btnDesign.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDesign.Image = (Image)Resources2.bz();
            this.btnDesign.ImageTransparentColor = Color.Magenta;
            this.btnDesign.Name = StringDecryptor.Get(-1796283799);
            this.btnDesign.Size = new Size(0x17, 0x16);
            this.btnDesign.Text = StringDecryptor.Get(-1796283255);
            this.btnDesign.ToolTipText = StringDecryptor.Get(-1796283879);
            this.btnDesign.Click += new EventHandler(this.btnDesign_Click);
            this.sepHistory.Name = StringDecryptor.Get(-1796303581);
            this.sepHistory.Size = new Size(6, 0x19);
            this.sepHistory.Visible = false;
            this.btnHistory.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnHistory.Image = (Image)Resources2.cl();
            this.btnHistory.ImageTransparentColor = Color.Magenta;
            this.btnHistory.Name = StringDecryptor.Get(-1796301612);
            this.btnHistory.Size = new Size(0x17, 0x16);
            this.btnHistory.Text = StringDecryptor.Get(-1796283255);
            this.btnHistory.ToolTipText = StringDecryptor.Get(-1796301631);
            this.btnHistory.Visible = false;
            this.btnHistory.Click += new EventHandler(this.btnHistory_Click);
            this.sepClose.Name = StringDecryptor.Get(-1796303781);
            this.sepClose.Size = new Size(6, 0x19);
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClose.Image = (Image)Resources2.bt();
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = StringDecryptor.Get(-1796283695);
            this.btnClose.Size = new Size(0x17, 0x16);
            this.btnClose.Text = StringDecryptor.Get(-1796301670);
            this.btnClose.ToolTipText = StringDecryptor.Get(-1796282521);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.gridBrowser.AllowUserToAddRows = false;
            this.gridBrowser.AllowUserToDeleteRows = false;
            this.gridBrowser.CheckColor = false;
            this.gridBrowser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridBrowser.Dock = DockStyle.Fill;
            this.gridBrowser.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.gridBrowser.FullRowSelect = true;
            this.gridBrowser.IsParentBrowser = false;
            this.gridBrowser.Location = new Point(0, 0x19);
            this.gridBrowser.Name = StringDecryptor.Get(-1796301682);
            this.gridBrowser.Size = new Size(0x31a, 0x1fb);
            this.gridBrowser.TabIndex = 1;
            this.gridBrowser.MouseClick += new MouseEventHandler(this.gridBrowser_MouseClick);
            this.gridBrowser.MouseDoubleClick += new MouseEventHandler(this.gridBrowser_MouseDoubleClick);
            base.ClientSize = new Size(0x31a, 0x214);
            base.Controls.Add(this.gridBrowser);
            base.Controls.Add(this.toolStripMain);
            base.MinimumSize = new Size(0x322, 0x236);
            base.Name = StringDecryptor.Get(-1796301633);
            base.WindowState = FormWindowState.Maximized;
            base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            base.Controls.SetChildIndex(this.toolStripMain, 0);
            base.Controls.SetChildIndex(this.gridBrowser, 0);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            ((ISupportInitialize)this.gridBrowser).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Replaces the texts and tooltips set in InitializeComponent with strings from the
        /// localized text table, looked up by number. It must run after InitializeComponent because
        /// it writes into those controls. Each menu item text is a fixed prefix followed by the
        /// localized word.
        /// </summary>
        private void InitializeLanguage()
        {
            this.btnAdd.ToolTipText = this.EZInstance.GetTextString(0x100);
            this.btnEdit.ToolTipText = this.EZInstance.GetTextString(0x126);
            this.btnDelete.ToolTipText = this.EZInstance.GetTextString(0x127);
            this.btnDone.ToolTipText = this.EZInstance.GetTextString(0x12f);
            this.btnMerge.ToolTipText = this.EZInstance.GetTextString(0x130);
            this.btnSum.ToolTipText = this.EZInstance.GetTextString(0x15) + StringDecryptor.Get(-1796304702);
            this.btnExportExcel.ToolTipText = this.EZInstance.GetTextString(0x610);
            this.btnPreview.ToolTipText = this.EZInstance.GetTextString(0x103);
            this.btnPrint.ToolTipText = this.EZInstance.GetTextString(260);
            this.btnHistory.ToolTipText = this.EZInstance.GetTextString(0x6fe);
            this.btnClose.ToolTipText = this.EZInstance.GetTextString(0x106);
            this.btnPMProfile.Text = this.EZInstance.GetTextString(0x27d);
            this.btnDocuments.Text = this.EZInstance.GetTextString(0x7cd);
            this.btnSubContract.Text = this.EZInstance.GetTextString(0x7ce);
            this.btnSettle.Text = this.EZInstance.GetTextString(0x7cf);
            this.btnAgree.Text = this.EZInstance.GetTextString(0x7d0);
            this.mnuDocuments.Text = StringDecryptor.Get(-1796301656) + this.EZInstance.GetTextString(0x7cd);
            this.mnuDependentList.Text = StringDecryptor.Get(-1796301473) + this.EZInstance.GetTextString(0x7d1);
            this.mnuChildrenList.Text = StringDecryptor.Get(-1796301486) + this.EZInstance.GetTextString(0x7d2);
            this.mnuStartDate.Text = StringDecryptor.Get(-1796301495) + this.EZInstance.GetTextString(0x7d3);
            this.btnPause.ToolTipText = this.EZInstance.GetTextString(0x7d6);
            this.mnuUpdateInfo.Text = StringDecryptor.Get(-1796301444) + this.EZInstance.GetTextString(0x7d4);
            this.mnuStopDate.Text = StringDecryptor.Get(-1796301453) + this.EZInstance.GetTextString(0x7d5);
        }

        /// <summary>
        /// Has no storage of its own; it reads and writes the grid's own font-colour rules
        /// directly.
        /// </summary>
        [Browsable(true), Description("The condition to set font color for DataGridViewRow."), DefaultValue((string)null), Category("Dynamic DataGridViewRow Style"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PublicClass.DynamicFontColors DynamicFontColors
        {
            get
            {
                return this.gridBrowser.DynamicFontColors;
            }
            set
            {
                this.gridBrowser.DynamicFontColors = value;
            }
        }

        /// <summary>
        /// Creates the structure helper once, passing the SortByColumn value current at that
        /// moment; later changes reach it through SetOrderByColumn.
        /// </summary>
        private GridStructureClass GetGridStructure()
        {
            if (this.gridStructure == null)
            {
                this.gridStructure = new GridStructureClass(this, this.gridBrowser, this.SortByColumn);
            }
            return this.gridStructure;
        }

        [Description("Dynamic columns whether show or not show."), Browsable(false), Category("Dynamic DataGridViewColumn Style"), DefaultValue((string)null), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PublicClass.InterfaceLanguageFields DynamicLanguageColumns
        {
            get
            {
                return this.dynamicLanguageColumns;
            }
            set
            {
                this.dynamicLanguageColumns = value;
            }
        }

        /// <summary>
        /// The four Allow* properties have no side effects. RefreshUserRights overwrites them
        /// whenever the table name changes for a validated user, so values set before
        /// LocalTableName can be replaced.
        /// </summary>
        [Browsable(false), Description("Allow this user add new item."), DefaultValue(false), Category("Browser properties")]
        public bool AllowAddItem
        {
            get
            {
                return this.allowAddItem;
            }
            set
            {
                this.allowAddItem = value;
            }
        }

        [DefaultValue(false), Browsable(false), Category("Browser properties"), Description("Allow this user edit current item.")]
        public bool AllowEditItem
        {
            get
            {
                return this.allowEditItem;
            }
            set
            {
                this.allowEditItem = value;
            }
        }

        [Browsable(false), DefaultValue(false), Category("Browser properties"), Description("Allow this user delete current item.")]
        public bool AllowDeleteItem
        {
            get
            {
                return this.allowDeleteItem;
            }
            set
            {
                this.allowDeleteItem = value;
            }
        }

        [DefaultValue(false), Description("Allow this user to merge current item."), Browsable(false), Category("Browser properties")]
        public bool AllowMergeItem
        {
            get
            {
                return this.allowMergeItem;
            }
            set
            {
                this.allowMergeItem = value;
            }
        }

        /// <summary>
        /// Any UserType other than 0 gets every right. For type 0, each flag comes from
        /// NorvaVel.CheckUserRights with the user name, a fixed right group, the table name and an
        /// action number: 1 add, 2 edit, 3 delete, 4 merge. For example, a type-0 user granted only
        /// actions 1 and 2 can add and edit, and the delete and merge buttons and keys show the
        /// refusal message.
        /// </summary>
        internal void RefreshUserRights()
        {
            this.AllowAddItem = (this.EZInstance.UserType != 0) || NorvaVel.CheckUserRights(this.EZInstance.UserName, StringDecryptor.Get(-1796301466), this.LocalTableName, 1);
            this.AllowEditItem = (this.EZInstance.UserType != 0) || NorvaVel.CheckUserRights(this.EZInstance.UserName, StringDecryptor.Get(-1796301466), this.LocalTableName, 2);
            this.AllowDeleteItem = (this.EZInstance.UserType != 0) || NorvaVel.CheckUserRights(this.EZInstance.UserName, StringDecryptor.Get(-1796301466), this.LocalTableName, 3);
            this.AllowMergeItem = (this.EZInstance.UserType != 0) || NorvaVel.CheckUserRights(this.EZInstance.UserName, StringDecryptor.Get(-1796301466), this.LocalTableName, 4);
        }

        /// <summary>
        /// Changing add, edit or delete recomputes their shared separator, which stays visible
        /// while at least one of the three buttons is shown. For example, hiding edit and delete
        /// while add is still shown keeps it visible. OnAdd and the F2 key also do nothing while
        /// this is false.
        /// </summary>
        [Category("Browser properties"), DefaultValue(true), Description("Whether show the add button or hide.")]
        public bool ShowAddButton
        {
            get
            {
                return this.showAddButton;
            }
            set
            {
                if (this.showAddButton != value)
                {
                    this.showAddButton = value;
                    this.btnAdd.Visible = this.ShowAddButton;
                    this.sepEditButtons.Visible = ((this.ShowAddButton || this.ShowEditButton) || this.ShowDeleteButton) || false;
                }
            }
        }

        [Category("Browser properties"), Description("Whether show the edit button or hide."), DefaultValue(true)]
        public bool ShowEditButton
        {
            get
            {
                return this.showEditButton;
            }
            set
            {
                if (this.showEditButton != value)
                {
                    this.showEditButton = value;
                    this.btnEdit.Visible = this.ShowEditButton;
                    this.sepEditButtons.Visible = ((this.ShowAddButton || this.ShowEditButton) || this.ShowDeleteButton) || false;
                }
            }
        }

        [Category("Browser properties"), DefaultValue(true), Description("Whether show the delete button or hide.")]
        public bool ShowDeleteButton
        {
            get
            {
                return this.showDeleteButton;
            }
            set
            {
                if (this.showDeleteButton != value)
                {
                    this.showDeleteButton = value;
                    this.btnDelete.Visible = this.ShowDeleteButton;
                    this.sepEditButtons.Visible = ((this.ShowAddButton || this.ShowEditButton) || this.ShowDeleteButton) || false;
                }
            }
        }

        /// <summary>
        /// Shows or hides the merge button together with its separator. btnMerge_Click and F6 also
        /// do nothing while this is false.
        /// </summary>
        [DefaultValue(true), Description("Whether show the merge button or hide."), Category("Browser properties")]
        public bool ShowMergeButton
        {
            get
            {
                return this.showMergeButton;
            }
            set
            {
                if (this.showMergeButton != value)
                {
                    this.showMergeButton = value;
                    this.btnMerge.Visible = this.ShowMergeButton;
                    this.sepMerge.Visible = this.ShowMergeButton;
                }
            }
        }

        /// <summary>
        /// The done button and its separator start hidden; F10 acts only while this is true.
        /// </summary>
        [Description("Whether show the done button or hide."), DefaultValue(false), Category("Browser properties")]
        public bool ShowDoneButton
        {
            get
            {
                return this.showDoneButton;
            }
            set
            {
                if (this.showDoneButton != value)
                {
                    this.showDoneButton = value;
                    this.btnDone.Visible = this.ShowDoneButton;
                    this.sepDone.Visible = this.ShowDoneButton;
                }
            }
        }

        /// <summary>
        /// Only shows or hides the history button and its separator; OnShowHistory does nothing
        /// until it is overridden.
        /// </summary>
        [Category("Browser properties"), DefaultValue(false), Description("Whether show the history button or hide.")]
        public bool ShowHistoryButton
        {
            get
            {
                return this.showHistoryButton;
            }
            set
            {
                if (this.showHistoryButton != value)
                {
                    this.showHistoryButton = value;
                    this.btnHistory.Visible = this.ShowHistoryButton;
                    this.sepHistory.Visible = this.ShowHistoryButton;
                }
            }
        }

        /// <summary>
        /// Hiding the split button also hides all of its drop-down menu items.
        /// </summary>
        [Category("Browser properties"), DefaultValue(false), Description("Whether show the personal management profile button or hide.")]
        public bool ShowPMProfileButton
        {
            get
            {
                return this.showPMProfileButton;
            }
            set
            {
                if (this.showPMProfileButton != value)
                {
                    this.showPMProfileButton = value;
                    this.btnPMProfile.Visible = this.showPMProfileButton;
                    this.sepPMProfile.Visible = this.showPMProfileButton;
                }
            }
        }

        [Category("Browser properties"), DefaultValue(false), Description("Whether show the personal management sub-contract button or hide.")]
        public bool ShowPMSubContractButton
        {
            get
            {
                return this.showPMSubContractButton;
            }
            set
            {
                if (this.showPMSubContractButton != value)
                {
                    this.showPMSubContractButton = value;
                    this.btnSubContract.Visible = this.showPMSubContractButton;
                    this.sepSubContract.Visible = this.showPMSubContractButton;
                }
            }
        }

        /// <summary>
        /// Only the toolbar button is affected; the documents entry in the profile menu follows the
        /// profile button instead.
        /// </summary>
        [Description("Whether show the attact documents button or hide."), DefaultValue(false), Category("Browser properties")]
        public bool ShowDocumentsButton
        {
            get
            {
                return this.showDocumentsButton;
            }
            set
            {
                if (this.showDocumentsButton != value)
                {
                    this.showDocumentsButton = value;
                    this.btnDocuments.Visible = value;
                    this.sepDocuments.Visible = value;
                }
            }
        }

        [Category("Browser properties"), DefaultValue(false), Description("Whether show the pause button or hide.")]
        public bool ShowPauseButton
        {
            get
            {
                return this.showPauseButton;
            }
            set
            {
                if (this.showPauseButton != value)
                {
                    this.showPauseButton = value;
                    this.btnPause.Visible = value;
                    this.sepPause.Visible = value;
                }
            }
        }

        [Description("Whether show the settle button or hide."), Category("Browser properties"), DefaultValue(false)]
        public bool ShowSettleButton
        {
            get
            {
                return this.showSettleButton;
            }
            set
            {
                if (this.showSettleButton != value)
                {
                    this.showSettleButton = value;
                    this.btnSettle.Visible = value;
                    this.sepSettle.Visible = value;
                }
            }
        }

        [Category("Browser properties"), DefaultValue(false), Description("Whether show the agree button or hide.")]
        public bool ShowAgreeButton
        {
            get
            {
                return this.showAgreeButton;
            }
            set
            {
                if (this.showAgreeButton != value)
                {
                    this.showAgreeButton = value;
                    this.btnAgree.Visible = value;
                    this.sepAgree.Visible = value;
                }
            }
        }

        /// <summary>
        /// Read only when LocalTableName changes and by LocalFieldCount. Set it before the table
        /// name for it to affect the free-field columns: flipping it later neither adds nor removes
        /// columns.
        /// </summary>
        [Description("Whether show the free fields or hide."), DefaultValue(true), Category("Browser properties")]
        public bool ShowFreeFields
        {
            get
            {
                return this.showFreeFields;
            }
            set
            {
                if (this.showFreeFields != value)
                {
                    this.showFreeFields = value;
                }
            }
        }

        /// <summary>
        /// When true, OnDelete refuses codes that NorvaVel.CheckInUsed reports as referenced.
        /// </summary>
        [DefaultValue(true), Description("Whether check or not check code is in used."), Category("Browser properties")]
        public bool CheckCodeInUsed
        {
            get
            {
                return this.checkCodeInUsed;
            }
            set
            {
                if (this.checkCodeInUsed != value)
                {
                    this.checkCodeInUsed = value;
                }
            }
        }

        /// <summary>
        /// Column passed to NorvaVel.Delete as the row's key and handed to the documents form.
        /// </summary>
        [Category("Browser properties")]
        public string LocalKeyField
        {
            get
            {
                return this.localKeyField;
            }
            set
            {
                this.localKeyField = value;
            }
        }

        /// <summary>
        /// In lookup mode, true lets Enter close the form even when no row is current.
        /// </summary>
        [Browsable(false), Category("Browser properties")]
        public bool EmptyIsValid
        {
            get
            {
                return this.emptyIsValid;
            }
            set
            {
                this.emptyIsValid = value;
            }
        }

        /// <summary>
        /// Set by the Escape branch of ProcessCmdKey whether or not the form closes.
        /// </summary>
        [Category("Browser properties"), Browsable(false)]
        public bool EscapeKeyHook
        {
            get
            {
                return this.escapeKeyHook;
            }
            set
            {
                this.escapeKeyHook = value;
            }
        }

        /// <summary>
        /// Set by the Enter branch of ProcessCmdKey just before a lookup form closes.
        /// </summary>
        [Category("Browser properties"), Browsable(false)]
        public bool EnterKeyHook
        {
            get
            {
                return this.enterKeyHook;
            }
            set
            {
                this.enterKeyHook = value;
            }
        }

        /// <summary>
        /// Moves the grid to the row whose LocalFieldName equals the given code. A child form whose
        /// parent has no current row first runs a query on LocalTableName, comparing LocalFieldName
        /// against the upper-cased code with its single quotes doubled and the code's length
        /// written into the command. If a row comes back, its ParentFieldName value is set as the
        /// parent's CurrentCode, and re-reading the parent row reloads this child before its own
        /// position is set.
        /// </summary>
        [Category("Browser properties"), Browsable(false)]
        public string CurrentCode
        {
            get
            {
                return this.currentCode;
            }
            set
            {
                if (value == null)
                {
                    value = string.Empty;
                }
                if (this.IsChildForm && ((this.ParentCurrentRow == null) && !value.Equals(string.Empty)))
                {
                    string cmdString = StringDecryptor.Get(-1796301538) + this.LocalTableName + StringDecryptor.Get(-1796301563) + this.LocalFieldName + StringDecryptor.Get(-1796308180) + value.Length.ToString() + StringDecryptor.Get(-1796301526) + value.ToUpper().Replace("'", "''") + StringDecryptor.Get(-1796290806);
                    DataTable table = NorvaVel.SelectTable(cmdString);
                    // With no match the parent stays where it is and only this list is positioned.
                    if (table.Rows.Count > 0)
                    {
                        this.ParentFormLister.CurrentCode = table.Rows[0][this.ParentFieldName].ToString();
                        // The ParentCurrentRow setter stores nothing; assigning a non-null row
                        // here is what triggers OnFillData.
                        this.ParentCurrentRow = this.ParentFormLister.LocalCurrentRow;
                    }
                }
                this.currentCode = value;
                this.OnSetPosition(this.LocalFieldName, this.currentCode);
            }
        }

        [Category("Browser properties")]
        public bool RefreshAfterChanged
        {
            get
            {
                return this.refreshAfterChanged;
            }
            set
            {
                this.refreshAfterChanged = value;
            }
        }

        /// <summary>
        /// Stores the flag and forwards it to the column helper, creating the helper if needed. The
        /// grid's AllowUserToOrderColumns is set from this value only in the constructors.
        /// </summary>
        [Category("Browser properties")]
        public bool SortByColumn
        {
            get
            {
                return this.sortByColumn;
            }
            set
            {
                this.sortByColumn = value;
                this.GetGridStructure().SetOrderByColumn(value);
            }
        }

        /// <summary>
        /// Null becomes an empty string, and the filter is applied straight to the grid's
        /// BindingSource. The grid's data source must already be the BindingSource created by
        /// OnRefresh, or the cast throws.
        /// </summary>
        [Browsable(false), Category("Browser properties")]
        public string FirstFilter
        {
            get
            {
                return this.firstFilter;
            }
            set
            {
                if (value == null)
                {
                    value = string.Empty;
                }
                this.firstFilter = value;
                ((BindingSource)this.gridBrowser.DataSource).Filter = value;
            }
        }

        /// <summary>
        /// The grid is marked as a parent browser when this lister is either a parent form or a
        /// lookup.
        /// </summary>
        [Browsable(false), Category("Browser properties")]
        public bool CheckLookup
        {
            get
            {
                return this.checkLookup;
            }
            set
            {
                this.checkLookup = value;
                this.gridBrowser.IsParentBrowser = this.IsParentForm || this.CheckLookup;
            }
        }

        /// <summary>
        /// Acts only on a real change. With free fields on and a live connection it appends the
        /// numbered free-field columns, reading the count lazily. Otherwise it sets LocalFieldCount
        /// to 0, which also stops any later lazy read. User rights are then refreshed for a
        /// validated user.
        /// </summary>
        [Category("Browser properties")]
        public string LocalTableName
        {
            get
            {
                return this.localTableName;
            }
            set
            {
                if (this.localTableName != value)
                {
                    this.localTableName = value;
                    if (this.ShowFreeFields && NorvaVel.CheckConnected)
                    {
                        this.AddFreeFieldColumns();
                    }
                    else
                    {
                        this.LocalFieldCount = 0;
                    }
                    if (this.EZInstance.UserValidated)
                    {
                        this.RefreshUserRights();
                    }
                }
            }
        }

        /// <summary>
        /// Null becomes an empty string, which means no sort is applied after a refresh.
        /// </summary>
        [Category("Browser properties")]
        public string OrderFieldNames
        {
            get
            {
                return this.orderFieldNames;
            }
            set
            {
                if (value == null)
                {
                    value = string.Empty;
                }
                this.orderFieldNames = value;
            }
        }

        /// <summary>
        /// The code column: it drives positioning, type-to-search, the in-use check, merging and
        /// the child-to-parent query.
        /// </summary>
        [Category("Browser properties")]
        public string LocalFieldName
        {
            get
            {
                return this.localFieldName;
            }
            set
            {
                this.localFieldName = value;
            }
        }

        /// <summary>
        /// Reads the free-field count from NorvaVel.GetFreeFields on first access while the cached
        /// value is -1. A failing read is swallowed and leaves -1, so the next access tries again.
        /// The setter is ignored while LocalTableName is empty.
        /// </summary>
        [Browsable(false), Category("Browser properties")]
        public int LocalFieldCount
        {
            get
            {
                if (this.ShowFreeFields && (this.localFieldCount == -1))
                {
                    try
                    {
                        this.localFieldCount = NorvaVel.GetFreeFields(this.LocalTableName);
                    }
                    catch
                    {
                    }
                }
                return this.localFieldCount;
            }
            set
            {
                if (!string.IsNullOrEmpty(this.LocalTableName))
                {
                    this.localFieldCount = value;
                }
            }
        }

        [Browsable(false), Category("Browser properties")]
        public DataSet LocalDataSet
        {
            get
            {
                return this.localDataSet;
            }
            set
            {
                this.localDataSet = value;
            }
        }

        /// <summary>
        /// First table of LocalDataSet, or null when there is no dataset or it holds no tables;
        /// most actions check this before doing anything.
        /// </summary>
        [Category("Browser properties"), Browsable(false)]
        public DataTable LocalTable
        {
            get
            {
                if ((this.LocalDataSet != null) && (this.LocalDataSet.Tables.Count != 0))
                {
                    return this.LocalDataSet.Tables[0];
                }
                return null;
            }
        }

        /// <summary>
        /// Each read recomputes the row from the grid's current row and returns null when there is
        /// none or when its bound item is not a DataRowView. An assigned value is therefore
        /// replaced on the next read.
        /// </summary>
        [Category("Browser properties"), Browsable(false)]
        public DataRow LocalCurrentRow
        {
            get
            {
                try
                {
                    if ((this.LocalGridBrowser.CurrentRow == null) || (this.LocalGridBrowser.CurrentRow.DataBoundItem == null))
                    {
                        this.localCurrentRow = null;
                    }
                    else
                    {
                        this.localCurrentRow = ((DataRowView)this.LocalGridBrowser.CurrentRow.DataBoundItem).Row;
                    }
                }
                catch
                {
                    this.localCurrentRow = null;
                }
                return this.localCurrentRow;
            }
            set
            {
                this.localCurrentRow = value;
            }
        }

        /// <summary>
        /// Copies the selected rows into a new table with LocalTable's schema and returns its
        /// default view, sorted by OrderFieldNames. With no selection but at least one row, the
        /// current row alone is copied, and an empty grid gives an empty view. LocalTable must not
        /// be null.
        /// </summary>
        [Description("The selected rows."), DefaultValue((string)null), Browsable(false), Category("Browser properties")]
        public DataView LocalSelectedRows
        {
            get
            {
                DataRow row;
                DataTable table = this.LocalTable.Clone();
                table.DefaultView.Sort = this.OrderFieldNames;
                if (this.LocalGridBrowser.SelectedRows.Count != 0)
                {
                    foreach (DataGridViewRow row2 in this.LocalGridBrowser.SelectedRows)
                    {
                        row = table.NewRow();
                        row.ItemArray = ((DataRowView)row2.DataBoundItem).Row.ItemArray;
                        table.Rows.Add(row);
                    }
                    return table.DefaultView;
                }
                if (this.LocalGridBrowser.Rows.Count > 0)
                {
                    row = table.NewRow();
                    row.ItemArray = ((DataRowView)this.LocalGridBrowser.CurrentRow.DataBoundItem).Row.ItemArray;
                    table.Rows.Add(row);
                }
                return table.DefaultView;
            }
        }

        /// <summary>
        /// Bare report name. It is combined with UserReportPath and a fixed suffix to find the
        /// template file.
        /// </summary>
        [Description("Report file."), Category("Browser properties")]
        public string ReportFile
        {
            get
            {
                return this.reportFile;
            }
            set
            {
                if (this.reportFile != value)
                {
                    this.reportFile = value;
                }
            }
        }

        /// <summary>
        /// Upper-cased into a report variable by UpdateParameters; null becomes an empty string
        /// there.
        /// </summary>
        [Category("Browser properties"), Description("Report title.")]
        public string ReportTitle
        {
            get
            {
                return this.reportTitle;
            }
            set
            {
                if (this.reportTitle != value)
                {
                    this.reportTitle = value;
                }
            }
        }

        /// <summary>
        /// When set, UpdateParameters adds a serial line to the report and may add the three header
        /// rows.
        /// </summary>
        [Description("Report serial."), Category("Browser properties")]
        public string ReportSerial
        {
            get
            {
                return this.reportSerial;
            }
            set
            {
                if (this.reportSerial != value)
                {
                    this.reportSerial = value;
                }
            }
        }

        /// <summary>
        /// Returns null when ReportFile is empty or its template file does not exist; otherwise
        /// returns the cached report, creating it on first use. The file check runs on every read,
        /// including each read inside UpdateParameters.
        /// </summary>
        [Browsable(false)]
        public StiReport StimulReport
        {
            get
            {
                if (string.IsNullOrEmpty(this.ReportFile))
                {
                    return null;
                }
                if (!File.Exists((this.EZInstance.UserReportPath + this.ReportFile) + StringDecryptor.Get(-1796301348)))
                {
                    return null;
                }
                if (this.stimulReport == null)
                {
                    this.stimulReport = new StiReport();
                }
                return this.stimulReport;
            }
            set
            {
                if (this.stimulReport != value)
                {
                    this.stimulReport = value;
                }
            }
        }

        [Browsable(false), Category("Browser properties")]
        public GridControl LocalGridBrowser
        {
            get
            {
                return this.gridBrowser;
            }
        }

        /// <summary>
        /// When this is null, OnAdd and OnEdit show nothing but still return true.
        /// </summary>
        [Browsable(false), Category("Browser properties")]
        public FormListEditor LocalFormEditor
        {
            get
            {
                return this.localFormEditor;
            }
            set
            {
                this.localFormEditor = value;
            }
        }

        /// <summary>
        /// Shown as a modal dialog by OnDocumentsAttached when it is set.
        /// </summary>
        [Browsable(false), Category("Browser properties")]
        public FormDocuments LocalFormDocuments
        {
            get
            {
                return this.localFormDocuments;
            }
            set
            {
                this.localFormDocuments = value;
            }
        }

        /// <summary>
        /// A jagged array of column definitions handed to InitDataGridColumns and to the header
        /// menu; its layout is defined by GridStructureClass.
        /// </summary>
        [Browsable(false), Category("Browser properties")]
        public object[][] ColNames
        {
            get
            {
                return this.colNames;
            }
            set
            {
                this.colNames = value;
            }
        }

        [Browsable(false)]
        public object UserDefined1
        {
            get
            {
                return this.userDefined1;
            }
            set
            {
                this.userDefined1 = value;
            }
        }

        [Browsable(false)]
        public object UserDefined2
        {
            get
            {
                return this.userDefined2;
            }
            set
            {
                this.userDefined2 = value;
            }
        }

        [Browsable(false)]
        public object UserDefined3
        {
            get
            {
                return this.userDefined3;
            }
            set
            {
                this.userDefined3 = value;
            }
        }

        [Browsable(false)]
        public object UserDefined4
        {
            get
            {
                return this.userDefined4;
            }
            set
            {
                this.userDefined4 = value;
            }
        }

        /// <summary>
        /// With CheckLookup, decides in ProcessCmdKey whether Escape closes this form.
        /// </summary>
        [Browsable(false)]
        public bool CheckLookupChild
        {
            get
            {
                return this.checkLookupChild;
            }
            set
            {
                this.checkLookupChild = value;
            }
        }

        [Browsable(false)]
        public bool IsChildForm
        {
            get
            {
                return this.isChildForm;
            }
            set
            {
                this.isChildForm = value;
            }
        }

        /// <summary>
        /// Besides storing the flag, this updates the grid's parent-browser flag; while it is true,
        /// Enter opens the child form through OnShowChildForm.
        /// </summary>
        [Browsable(false)]
        public bool IsParentForm
        {
            get
            {
                return this.isParentForm;
            }
            set
            {
                this.isParentForm = value;
                this.gridBrowser.IsParentBrowser = this.IsParentForm || this.CheckLookup;
            }
        }

        /// <summary>
        /// Always false in this class; a derived lister may override it.
        /// </summary>
        [Browsable(false)]
        protected virtual bool IsContainChilds
        {
            get
            {
                return false;
            }
        }

        [Browsable(false)]
        public FormListLister ChildFormLister
        {
            get
            {
                return this.childFormLister;
            }
            set
            {
                this.childFormLister = value;
            }
        }

        [Browsable(false)]
        public FormListLister ParentFormLister
        {
            get
            {
                return this.parentFormLister;
            }
            set
            {
                this.parentFormLister = value;
            }
        }

        /// <summary>
        /// Reads the parent's code column, so ParentFormLister must be set.
        /// </summary>
        [Browsable(false)]
        public string ParentFieldName
        {
            get
            {
                return this.ParentFormLister.LocalFieldName;
            }
        }

        /// <summary>
        /// The getter reads the parent's current row at the time of the call and returns null
        /// without a parent. The setter stores nothing: a non-null value only reloads this list
        /// through OnFillData, and any error thrown during that reload is swallowed.
        /// </summary>
        [Browsable(false)]
        public DataRow ParentCurrentRow
        {
            get
            {
                if (this.ParentFormLister != null)
                {
                    return this.ParentFormLister.LocalCurrentRow;
                }
                return null;
            }
            set
            {
                try
                {
                    if (value != null)
                    {
                        this.OnFillData();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Setting a code also calls OnShowChildForm with it, which does nothing until it is
        /// overridden.
        /// </summary>
        [Browsable(false)]
        public string ChildItemCode
        {
            get
            {
                return this.childItemCode;
            }
            set
            {
                this.childItemCode = value;
                this.OnShowChildForm(this.childItemCode);
            }
        }

        /// <summary>
        /// Null becomes an empty string.
        /// </summary>
        [Browsable(false), Category("Browser properties")]
        public string ChildFirstFilter
        {
            get
            {
                return this.childFirstFilter;
            }
            set
            {
                if (value == null)
                {
                    value = string.Empty;
                }
                this.childFirstFilter = value;
            }
        }

        /// <summary>
        /// On the first paint while the grid is visible, measures each column under DisplayedCells
        /// sizing, then switches auto-size off and puts those widths back as fixed widths. Because
        /// the mode is then None, later paints skip this block, and scrolling to longer values does
        /// not resize the columns.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.gridBrowser.Visible && (this.gridBrowser.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.None))
            {
                // Widths are saved by column index before the mode change, because changing the
                // mode can alter the widths.
                Hashtable hashtable = new Hashtable();
                this.gridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                for (int i = 0; i < this.gridBrowser.Columns.Count; i++)
                {
                    hashtable.Add(i, this.gridBrowser.Columns[i].Width);
                }
                this.gridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                for (int j = 0; j < this.gridBrowser.Columns.Count; j++)
                {
                    this.gridBrowser.Columns[j].Width = (int) hashtable[j];
                }
            }
        }

        /// <summary>
        /// Creates a new BindingSource over LocalTable inside LocalDataSet, which drops any
        /// previous filter and sort, so FirstFilter is applied again here. Callers such as
        /// OnFillData and the refresh button apply OrderFieldNames afterwards. LocalTable must not
        /// be null.
        /// </summary>
        public virtual void OnRefresh()
        {
            this.gridBrowser.DataSource = new BindingSource(this.LocalDataSet, this.LocalTable.TableName);
            if (!string.IsNullOrEmpty(this.FirstFilter))
            {
                ((BindingSource)this.gridBrowser.DataSource).Filter = this.FirstFilter;
            }
            // Rebuilds the grid columns against the current table schema.
            this.GetGridStructure().ResetDataGridColumns(this.LocalTable, true);
        }

        /// <summary>
        /// Does nothing until ColNames has at least one entry. Then it binds the data, sorts by
        /// OrderFieldNames when that is set, sets up the columns from ColNames and hides the
        /// language columns marked as hidden.
        /// </summary>
        public virtual void OnFillData()
        {
            if ((this.ColNames != null) && (this.ColNames.GetLength(0) != 0))
            {
                this.OnRefresh();
                if ((this.LocalTable != null) && !this.OrderFieldNames.Equals(string.Empty))
                {
                    ((BindingSource)this.gridBrowser.DataSource).Sort = this.OrderFieldNames;
                }
                this.GetGridStructure().InitDataGridColumns(0, this.ColNames, null, null);
                this.GetGridStructure().RestoreHideColumns(this.DynamicLanguageColumns);
            }
        }

        /// <summary>
        /// Returns true without doing anything when the add button is hidden. Otherwise it opens
        /// the editor modelessly in new-item mode, passes it the current row and links it back to
        /// this lister.
        /// </summary>
        public virtual bool OnAdd()
        {
            if (!this.ShowAddButton)
            {
                return true;
            }
            if (this.LocalFormEditor != null)
            {
                this.LocalFormEditor.LocalFormLister = this;
                this.LocalFormEditor.NewChecked = true;
                this.LocalFormEditor.LocalCurrentRow = this.LocalCurrentRow;
                this.LocalFormEditor.Show();
            }
            return true;
        }

        /// <summary>
        /// Returns false only when there are no rows; a hidden edit button or a missing editor
        /// still returns true. The editor opens modelessly with the current row and its new-item
        /// flag cleared.
        /// </summary>
        public virtual bool OnEdit()
        {
            if (!this.ShowEditButton)
            {
                return true;
            }
            if ((this.LocalTable == null) || (this.LocalTable.Rows.Count == 0))
            {
                return false;
            }
            if (this.LocalFormEditor != null)
            {
                this.LocalFormEditor.LocalFormLister = this;
                this.LocalFormEditor.NewChecked = false;
                this.LocalFormEditor.LocalCurrentRow = this.LocalCurrentRow;
                this.LocalFormEditor.Show();
            }
            return true;
        }

        /// <summary>
        /// Asks for confirmation, then deletes in the database by LocalKeyField and removes each
        /// deleted row from LocalTable. Returns false when there are no rows, when the user
        /// declines, or when a blocked single code is shown in FormCheckDeleted.
        /// </summary>
        public virtual bool OnDelete()
        {
            if (!this.ShowDeleteButton)
            {
                return true;
            }
            if (this.LocalGridBrowser.Rows.Count == 0)
            {
                return false;
            }
            if (MessageBox.Show(this.EZInstance.DeleMessage, this.EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }
            // With a row selection, each selected row is processed; otherwise the current row
            // alone is used.
            if (this.LocalGridBrowser.SelectedRows.Count > 0)
            {
                // With exactly one selected row, a referenced code stops the whole delete and its
                // references are listed. With several, referenced rows are skipped without notice
                // and the rest are deleted. For example, with three selected codes of which one is
                // in use, two are deleted.
                bool flag = this.LocalGridBrowser.SelectedRows.Count == 1;
                foreach (DataGridViewRow row in this.LocalGridBrowser.SelectedRows)
                {
                    if (this.CheckCodeInUsed)
                    {
                        DataTable table = NorvaVel.CheckInUsed(this.LocalFieldName, ((DataRowView)row.DataBoundItem).Row[this.LocalFieldName]);
                        if (flag && (table.Rows.Count != 0))
                        {
                            FormCheckDeleted deleted = new FormCheckDeleted();
                            deleted.LocalTable = table;
                            deleted.ShowDialog();
                            return false;
                        }
                        if (table.Rows.Count != 0)
                        {
                            continue;
                        }
                    }
                    DataRow dataRow = ((DataRowView)row.DataBoundItem).Row;
                    // A row leaves LocalTable only if the database delete reports success, so a
                    // failed delete keeps it in the grid.
                    if (NorvaVel.Delete(this.LocalTableName, dataRow[this.LocalKeyField]))
                    {
                        this.LocalTable.Rows.Remove(dataRow);
                    }
                }
            }
            else
            {
                // The single-row path always shows the references and aborts when the code is in
                // use.
                if (this.CheckCodeInUsed)
                {
                    DataTable table2 = NorvaVel.CheckInUsed(this.LocalFieldName, this.LocalCurrentRow[this.LocalFieldName]);
                    if (table2.Rows.Count != 0)
                    {
                        FormCheckDeleted deleted2 = new FormCheckDeleted();
                        deleted2.LocalTable = table2;
                        deleted2.ShowDialog();
                        return false;
                    }
                }
                if (NorvaVel.Delete(this.LocalTableName, this.LocalCurrentRow[this.LocalKeyField]))
                {
                    this.LocalTable.Rows.Remove(this.LocalCurrentRow);
                }
            }
            // Commits the table's pending changes so the remaining rows read as unchanged.
            this.LocalTable.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Shows the end message only; a derived form overrides it for real work.
        /// </summary>
        public virtual void OnDone()
        {
            MessageBox.Show(this.EZInstance.EndMessage, this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Opens the documents form as a modal dialog for the current row and key column, and only
        /// when rows exist and a documents form is set.
        /// </summary>
        public virtual void OnDocumentsAttached()
        {
            if ((this.LocalTable != null) && (this.LocalTable.Rows.Count != 0))
            {
                if (this.LocalFormDocuments != null)
                {
                    this.LocalFormDocuments.LocalCurrentRow = this.LocalCurrentRow;
                    this.LocalFormDocuments.LocalKeyField = this.LocalKeyField;
                    this.LocalFormDocuments.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same hand-off as OnEdit, but the editor opens as a modal dialog, so this call returns
        /// only after the editor closes.
        /// </summary>
        public virtual void OnPMDependentList()
        {
            if ((this.LocalTable != null) && (this.LocalTable.Rows.Count != 0))
            {
                if (this.LocalFormEditor != null)
                {
                    this.LocalFormEditor.LocalFormLister = this;
                    this.LocalFormEditor.NewChecked = false;
                    this.LocalFormEditor.LocalCurrentRow = this.LocalCurrentRow;
                    this.LocalFormEditor.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same modal hand-off as OnPMDependentList.
        /// </summary>
        public virtual void OnPMChildrenList()
        {
            if ((this.LocalTable != null) && (this.LocalTable.Rows.Count != 0))
            {
                if (this.LocalFormEditor != null)
                {
                    this.LocalFormEditor.LocalFormLister = this;
                    this.LocalFormEditor.NewChecked = false;
                    this.LocalFormEditor.LocalCurrentRow = this.LocalCurrentRow;
                    this.LocalFormEditor.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The hooks from here to OnAgree do nothing in this class. The menu and button handlers
        /// below call them after the edit-right check, so a derived lister overrides them to give
        /// them an effect.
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


        /// <summary>
        /// Needs at least two rows. It opens the merge dialog modally for the current row's code in
        /// LocalFieldName.
        /// </summary>
        public virtual void OnMerge()
        {
            if ((this.LocalTable != null) && (this.LocalTable.Rows.Count >= 2))
            {
                FormMerge2Code f = new FormMerge2Code(this.LocalTableName, this.LocalFieldName, this.LocalCurrentRow[this.LocalFieldName]);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Empty hook for derived forms.
        /// </summary>
        public virtual void OnFilter()
        {
        }

        /// <summary>
        /// Only runs when a report template exists and a table is loaded. Old data sources are
        /// cleared and the grid's rows are registered under the report name: a filtered grid sends
        /// a snapshot copy of the filtered rows, otherwise the whole table is sent.
        /// UpdateParameters then loads and compiles the template and fills its variables,
        /// OnSendParameters lets a derived form add more, and the report is printed or previewed.
        /// </summary>
        public virtual void OnPrint(bool pb_Printed)
        {
            if (this.StimulReport != null)
            {
                if (this.LocalTable != null)
                {
                    this.StimulReport.DataStore.Clear();
                    BindingSource dataSource = this.gridBrowser.DataSource as BindingSource;
                    // The grid's filter is copied onto LocalTable.DefaultView and stays on that
                    // view after printing.
                    if ((dataSource != null) && !string.IsNullOrEmpty(dataSource.Filter))
                    {
                        this.LocalTable.DefaultView.RowFilter = dataSource.Filter;
                        this.StimulReport.RegData(this.ReportFile, this.LocalTable.DefaultView.ToTable());
                    }
                    else
                    {
                        this.StimulReport.RegData(this.ReportFile, this.LocalTable);
                    }
                    this.UpdateParameters();
                    this.OnSendParameters();
                    // Lets pending UI messages run before the report engine takes over the thread.
                    Application.DoEvents();
                    if (pb_Printed)
                    {
                        this.StimulReport.Print();
                    }
                    else
                    {
                        this.StimulReport.Show();
                    }
                }
            }
        }

        /// <summary>
        /// The overloading method of Printing report.
        /// </summary>
        /// <param name="pb_Printed">Whether print or preview.</param>
        /// <param name="printer">The printer's settings.</param>
        public void OnPrint(bool pb_Printed, PrinterSettings printer)
        {
            // Skips the data and variable setup and prints or previews StimulReport as it is, so
            // ReportFile must point to an existing template or the call fails on a null report. A
            // null printer sends the report to the default printer.
            Application.DoEvents();

            if (pb_Printed)
            {
                if (printer == null)
                    this.StimulReport.Print();
                else
                    this.StimulReport.Print(false, printer);
            }
            else
            {
                this.StimulReport.Show();
            }
        }

        /// <summary>
        /// Skipped for a trial version or when there is no template. After the designer closes, the
        /// cached report is dropped so that the next print or design creates a fresh object and
        /// reads the file again, picking up any saved changes.
        /// </summary>
        protected virtual void OnDesign()
        {
            if (!this.EZInstance.CheckTrialVersion && (this.StimulReport != null))
            {
                this.StimulReport.Load((this.EZInstance.UserReportPath + this.ReportFile) + StringDecryptor.Get(-1796301348));
                this.StimulReport.Design();
                this.StimulReport = null;
            }
        }

        /// <summary>
        /// Empty hook behind the history button.
        /// </summary>
        public virtual void OnShowHistory()
        {
        }

        /// <summary>
        /// Called by Enter when this is a parent form; empty here.
        /// </summary>
        protected virtual void OnShowChildForm()
        {
        }

        /// <summary>
        /// Called by the ChildItemCode setter with the new code; empty here.
        /// </summary>
        protected virtual void OnShowChildForm(string ps_ChildItemCode)
        {
        }

        /// <summary>
        /// Adds up numeric cells in the active grid and shows the total. With one cell selected it
        /// sums that whole column over all rows. With several cells selected it sums only the
        /// selected cells whose value type is one of the accepted numeric type names. DBNull cells
        /// are skipped.
        /// </summary>
        protected virtual void OnSum()
        {

            // Returns when there is no active grid or current cell, or when exactly one cell is
            // selected and its type matches none of the accepted type names. With several cells
            // selected this check is skipped and the loop filters by type instead.
            if ((this.ActiveGridBrowser == null) || (this.ActiveGridBrowser.CurrentCell == null) ||
                (this.ActiveGridBrowser.SelectedCells.Count == 1
                && !this.ActiveGridBrowser.CurrentCell.ValueType.ToString().Equals(StringDecryptor.Get(-1796286015))
                && !this.ActiveGridBrowser.CurrentCell.ValueType.ToString().Equals(StringDecryptor.Get(-1796304568))
                && !this.ActiveGridBrowser.CurrentCell.ValueType.ToString().Equals(StringDecryptor.Get(-1796286058))
                && !this.ActiveGridBrowser.CurrentCell.ValueType.ToString().Equals(StringDecryptor.Get(-1796286075))
                && !this.ActiveGridBrowser.CurrentCell.ValueType.ToString().Equals(StringDecryptor.Get(-1796286032))
                && !this.ActiveGridBrowser.CurrentCell.ValueType.ToString().Equals(StringDecryptor.Get(-1796286058))))
            {
                return;
            }
            decimal num = 0M;
            int numericScaleOnFocus = 0;
            // The number of decimals in the result comes from a NumericColumn's focus scale, or 0
            // for any other column. For example, a scale of 2 puts "2" at the end of the format
            // string.
            if (this.ActiveGridBrowser.Columns[this.ActiveGridBrowser.CurrentCell.ColumnIndex] is NumericColumn)
            {
                numericScaleOnFocus = (this.ActiveGridBrowser.Columns[this.ActiveGridBrowser.CurrentCell.ColumnIndex] as NumericColumn).NumericScaleOnFocus;
            }
            // Example: one selected cell in a column holding 1.5, DBNull and 2.25 gives a total of
            // 3.75.
            if (this.ActiveGridBrowser.SelectedCells.Count == 1)
            {
                for (int i = 0; i < this.ActiveGridBrowser.Rows.Count; i++)
                {
                    DataGridViewCell cell2 = this.ActiveGridBrowser[this.ActiveGridBrowser.CurrentCell.ColumnIndex, i];
                    if (!cell2.Value.Equals(DBNull.Value))
                    {
                        try
                        {
                            // Boxed values are unboxed as decimal first; a cell holding any other
                            // numeric type falls through to a conversion.
                            num += (decimal)cell2.Value;
                        }
                        catch
                        {
                            num += Convert.ToDecimal(cell2.Value);
                        }
                    }
                }
            }
            else
            {
                // Each cell is checked for its own type here, so a mixed selection adds only its
                // numeric cells.
                foreach (DataGridViewCell cell3 in this.ActiveGridBrowser.SelectedCells)
                {
                    if (!cell3.Value.Equals(DBNull.Value) && (cell3.ValueType.ToString().Equals(StringDecryptor.Get(-1796286015)) || cell3.ValueType.ToString().Equals(StringDecryptor.Get(-1796304568)) || cell3.ValueType.ToString().Equals(StringDecryptor.Get(-1796286058)) || cell3.ValueType.ToString().Equals(StringDecryptor.Get(-1796286075)) || cell3.ValueType.ToString().Equals(StringDecryptor.Get(-1796286032)) || cell3.ValueType.ToString().Equals(StringDecryptor.Get(-1796286058))))
                    {
                        try
                        {
                            // A decimal is unboxed directly; any other boxed numeric type throws
                            // and falls back to Convert.ToDecimal.
                            num += (decimal)cell3.Value;
                        }
                        catch
                        {
                            num += Convert.ToDecimal(cell3.Value);
                        }
                    }
                }
            }
            // The message is the localized sum label and a separator followed by the total
            // formatted with the column's scale.
            MessageBox.Show(this.EZInstance.GetTextString(0x15) + StringDecryptor.Get(-1796304519) + num.ToString(StringDecryptor.Get(-1796284839) + numericScaleOnFocus.ToString()), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Called by OnPrint after UpdateParameters, so a derived form can set its own report
        /// variables on a compiled report.
        /// </summary>
        protected virtual void OnSendParameters()
        {
        }

        /// <summary>
        /// Loads the template file, lets PublicClass.ReportRepairer adjust the report and compiles
        /// it. It then writes enterprise, number-format, signature and date settings into the
        /// report variables. Some variables are always written; the others are written only if the
        /// template declares them.
        /// </summary>
        protected virtual void UpdateParameters()
        {
            if (this.StimulReport != null)
            {
                this.StimulReport.Load((this.EZInstance.UserReportPath + this.ReportFile) + StringDecryptor.Get(-1796301348));
                this.StimulReport = PublicClass.ReportRepairer(this.StimulReport);
                this.StimulReport.Compile();
                // The logo is set only when the template declares it and a logo exists.
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796301357)) && (this.EZInstance.LogoOfEnterpriese != null))
                {
                    this.StimulReport[StringDecryptor.Get(-1796301357)] = this.EZInstance.LogoOfEnterpriese;
                }
                this.StimulReport[StringDecryptor.Get(-1796301320)] = this.EZInstance.DEMOString;
                // The date-time flag is true only when ShowDateTime is 2 or 3.
                this.StimulReport[StringDecryptor.Get(-1796301335)] = (this.EZInstance.ShowDateTime == 2) || (this.EZInstance.ShowDateTime == 3);
                this.StimulReport[StringDecryptor.Get(-1796301417)] = (this.ReportTitle != null) ? this.ReportTitle.ToUpper() : string.Empty;
                // When a parent enterprise name is set and differs from the enterprise's own name,
                // ignoring case, three header slots receive parent name, own name and address.
                // Otherwise the first slot takes the own name and the second takes the address,
                // and the third is left unset.
                if (!string.IsNullOrEmpty(this.EZInstance.NameOfParentEnterprise) && (this.EZInstance.NameOfEnterprise.ToUpper() != this.EZInstance.NameOfParentEnterprise.ToUpper()))
                {
                    this.StimulReport[StringDecryptor.Get(-1796301435)] = this.EZInstance.NameOfParentEnterprise;
                    this.StimulReport[StringDecryptor.Get(-1796301389)] = this.EZInstance.NameOfEnterprise;
                    this.StimulReport[StringDecryptor.Get(-1796302244)] = this.EZInstance.AddressOfEnterprise;
                }
                else
                {
                    this.StimulReport[StringDecryptor.Get(-1796301435)] = this.EZInstance.NameOfEnterprise;
                    this.StimulReport[StringDecryptor.Get(-1796301389)] = this.EZInstance.AddressOfEnterprise;
                }
                // Separators and the negative-number pattern come from the current thread's
                // culture, so the report matches the user's number format.
                this.StimulReport[StringDecryptor.Get(-1796302268)] = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                this.StimulReport[StringDecryptor.Get(-1796302224)] = NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
                this.StimulReport[StringDecryptor.Get(-1796302307)] = this.EZInstance.QuantityDecimals;
                this.StimulReport[StringDecryptor.Get(-1796302329)] = this.EZInstance.NormQuantity;
                this.StimulReport[StringDecryptor.Get(-1796302289)] = this.EZInstance.RatioFormat;
                this.StimulReport[StringDecryptor.Get(-1796302121)] = NumberFormatInfo.CurrentInfo.NumberNegativePattern;
                this.StimulReport[StringDecryptor.Get(-1796302143)] = this.EZInstance.LCPriceDecimals;
                this.StimulReport[StringDecryptor.Get(-1796302098)] = this.EZInstance.FCPriceDecimals;
                this.StimulReport[StringDecryptor.Get(-1796302182)] = this.EZInstance.ExchangeFormat;
                this.StimulReport[StringDecryptor.Get(-1796302202)] = this.EZInstance.LCAmountDecimals;
                this.StimulReport[StringDecryptor.Get(-1796302156)] = this.EZInstance.FCAmountDecimals;
                this.StimulReport[StringDecryptor.Get(-1796302175)] = this.EZInstance.Director_Position;
                this.StimulReport[StringDecryptor.Get(-1796302007)] = this.EZInstance.Chief_Accountant_Position;
                this.StimulReport[StringDecryptor.Get(-1796301975)] = this.EZInstance.Cashier_Position;
                this.StimulReport[StringDecryptor.Get(-1796302064)] = this.EZInstance.Stock_Keeper_Position;
                this.StimulReport[StringDecryptor.Get(-1796302028)] = this.EZInstance.Creator_Position_Report;
                this.StimulReport[StringDecryptor.Get(-1796301857)] = this.EZInstance.Name_Signature;
                this.StimulReport[StringDecryptor.Get(-1796301880)] = this.EZInstance.Name_Signature_Stemp;
                this.StimulReport[StringDecryptor.Get(-1796301841)] = this.EZInstance.DateTime_String;
                // From here on each variable is written only if the template declares it, so
                // templates without these fields still compile and print.
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796301927)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796301927)] = this.EZInstance.PercentDecimals;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796301945)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796301945)] = this.EZInstance.ShowSignatures;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796301908)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796301908)] = this.EZInstance.Director_Name;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302760)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302760)] = this.EZInstance.Chief_Accountant;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302781)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302781)] = this.EZInstance.Cashier_Name;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302738)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302738)] = this.EZInstance.Stock_Keeper;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302819)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302819)] = this.EZInstance.FullName;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796301357)) && (this.EZInstance.LogoOfEnterpriese != null))
                {
                    this.StimulReport[StringDecryptor.Get(-1796301357)] = this.EZInstance.LogoOfEnterpriese;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302840)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302840)] = this.EZInstance.TaxCodeOfEnterprise;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302795)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302795)] = this.EZInstance.PhoneNumbers;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302815)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302815)] = this.EZInstance.FaxNumbers;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302644)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302644)] = this.EZInstance.WebsiteAddress;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302599)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302599)] = this.EZInstance.EmailAddress;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302620)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302620)] = this.EZInstance.BankAccount;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302707)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302707)] = this.EZInstance.BankName;
                }
                if (this.StimulReport.Dictionary.Variables.Contains(StringDecryptor.Get(-1796302665)))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302665)] = this.EZInstance.BankCapital;
                }
                // With a serial, a localized label and a separator are put in front of it in its
                // own variable.
                if (!string.IsNullOrEmpty(this.ReportSerial))
                {
                    this.StimulReport[StringDecryptor.Get(-1796302687)] = this.EZInstance.GetReportString(0x231) + StringDecryptor.Get(-1796304519) + this.ReportSerial;
                    // When the serial has at least four characters and its trimmed, upper-cased
                    // first four differ from a fixed prefix, the three configured header rows are
                    // added as well.
                    if ((this.ReportSerial.Length >= 4) && (this.ReportSerial.Trim().ToUpper().Substring(0, 4) != StringDecryptor.Get(-1796302519)))
                    {
                        this.StimulReport[StringDecryptor.Get(-1796302468)] = this.EZInstance.FirstRowReport;
                        this.StimulReport[StringDecryptor.Get(-1796302494)] = this.EZInstance.SecondRowReport;
                        this.StimulReport[StringDecryptor.Get(-1796302583)] = this.EZInstance.ThirdRowReport;
                    }
                }
            }
        }



        /// <summary>
        /// Returns the current row's value as text, or an empty string when there is no current
        /// row; a DBNull value also gives an empty string.
        /// </summary>
        [Browsable(false)]
        public string GetCurrentData(string ps_FieldName)
        {
            if (this.LocalCurrentRow != null)
            {
                return this.LocalCurrentRow[ps_FieldName].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Moves the grid to the first row whose field equals the searched value. When no exact
        /// match is found, a row filter built from the field and the searched text is used on the
        /// table's original rows, prefixed by FirstFilter when that is set, and the first hit's own
        /// stored value is searched again. Nothing happens while LocalTable is null.
        /// </summary>
        [Browsable(false)]
        public void OnSetPosition(string ps_FieldName, object ps_SearchedText)
        {
            if (this.LocalTable != null)
            {
                int position = 0;
                BindingSource dataSource = this.LocalGridBrowser.DataSource as BindingSource;
                // BindingSource.Find returns -1 when no row matches exactly.
                position = dataSource.Find(ps_FieldName, ps_SearchedText);
                if (position < 0)
                {
                    DataTable table = ((DataSet)dataSource.DataSource).Tables[0];
                    // Single quotes in the searched text are replaced before it goes into the
                    // filter expression.
                    DataView view = new DataView(table, ((this.FirstFilter.Equals(string.Empty) ? string.Empty : (this.FirstFilter + StringDecryptor.Get(-1796288305))) + ps_FieldName) + StringDecryptor.Get(-1796302545) + ps_SearchedText.ToString().Replace(StringDecryptor.Get(-1796290806), StringDecryptor.Get(-1796288136)) + StringDecryptor.Get(-1796302559), string.Empty, DataViewRowState.OriginalRows);
                    if (view.Count > 0)
                    {
                        position = dataSource.Find(ps_FieldName, view[0][ps_FieldName]);
                    }
                }
                // A miss in both searches leaves the position unchanged.
                if (position >= 0)
                {
                    // Setting the position to the value it already has raises no change, so a
                    // match at row 0 first moves to the last row and then back. For example, with
                    // 10 rows it goes to 9 and then to 0; with one row both steps are 0.
                    if (position == 0)
                    {
                        dataSource.Position = dataSource.Count - 1;
                        dataSource.Position = position;
                    }
                    else
                    {
                        dataSource.Position = position;
                    }
                }
            }
        }

        /// <summary>
        /// Appends one text column per free field, numbered from 1. For example, a count of 3 adds
        /// three columns bound to the free-field prefix followed by 1, 2 and 3, with headers made
        /// of the localized label, a separator and the number. Reading LocalFieldCount here may
        /// trigger its lazy load.
        /// </summary>
        private void AddFreeFieldColumns()
        {
            if (this.LocalFieldCount > 0)
            {
                for (int i = 1; i <= this.LocalFieldCount; i++)
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.DataPropertyName = StringDecryptor.Get(-1796302378) + i.ToString();
                    column.HeaderText = this.EZInstance.GetTextString(0x10f, true) + StringDecryptor.Get(-1796290763) + i.ToString();
                    // Free-field columns follow the lister's sorting setting like the other
                    // columns.
                    if (!this.SortByColumn)
                    {
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    this.LocalGridBrowser.Columns.Add(column);
                }
            }
        }

        /// <summary>
        /// OnRefresh creates a new BindingSource, so the sort must be applied again after it.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.OnRefresh();
            if (!this.OrderFieldNames.Equals(string.Empty))
            {
                ((BindingSource)this.LocalGridBrowser.DataSource).Sort = this.OrderFieldNames;
            }
        }

        /// <summary>
        /// Without the add right the user gets a refusal message and OnAdd is never called; F2
        /// follows the same path.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!this.AllowAddItem)
            {
                MessageBox.Show(this.EZInstance.GetTextString(7), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.OnAdd();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!this.AllowEditItem)
            {
                MessageBox.Show(this.EZInstance.GetTextString(0x12), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.OnEdit();
            }
        }

        /// <summary>
        /// Deleting needs the delete right; OnDelete then still asks the user to confirm.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!this.AllowDeleteItem)
            {
                MessageBox.Show(this.EZInstance.GetTextString(0x13), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.OnDelete();
            }
        }


        private void btnDone_Click(object sender, EventArgs e)
        {
            this.OnDone();
        }

        /// <summary>
        /// Acts only while the merge button is meant to be shown, then checks the merge right.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            if (this.ShowMergeButton)
            {
                if (!this.AllowMergeItem)
                {
                    MessageBox.Show(this.EZInstance.GetTextString(20), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    this.OnMerge();
                }
            }
        }

        private void btnSum_Click(object sender, EventArgs e)
        {
            this.OnSum();
        }

        /// <summary>
        /// Opens the Excel export modelessly with the form caption and the grid as shown, so the
        /// export follows the grid's current columns and rows.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            FormExportToExcel excel = new FormExportToExcel(this.Text, this.LocalGridBrowser);
            excel.Show();
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            this.OnDesign();
        }

        /// <summary>
        /// Printing and preview need a loaded table; OnPrint also needs a report template.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.LocalTable != null)
            {
                this.OnPrint(true);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (this.LocalTable != null)
            {
                this.OnPrint(false);
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            this.OnShowHistory();
        }

        /// <summary>
        /// Close the form; a lookup caller reads the hook flags afterwards.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When the typed character belongs to a fixed set, focus moves to the code column of the
        /// current row and then to the search box. The box is seeded with that character and the
        /// caret is put after it, so the rest of the typing goes into the search.
        /// </summary>
        private void gridBrowser_KeyPress(object sender, KeyPressEventArgs e)
        {
            string str = StringDecryptor.Get(-1796302392);
            if (str.IndexOf(e.KeyChar) >= 0)
            {
                foreach (DataGridViewColumn column in this.gridBrowser.Columns)
                {
                    if ((this.gridBrowser.CurrentRow != null) && (column.DataPropertyName.ToUpper() == this.LocalFieldName.ToUpper()))
                    {
                        this.gridBrowser.CurrentCell = this.gridBrowser[column.Index, this.gridBrowser.CurrentRow.Index];
                        break;
                    }
                }
                this.tbarSearch.Focus();
                this.tbarSearch.Text = e.KeyChar.ToString();
                this.tbarSearch.SelectionStart = 1;
            }
        }

        /// <summary>
        /// A right-click on a column header, where the hit row is -1 but the column is real, opens
        /// the column-structure menu for that column; this works only while the table has rows.
        /// </summary>
        private void gridBrowser_MouseClick(object sender, MouseEventArgs e)
        {
            if ((this.LocalTable != null) && ((this.LocalTable.Rows.Count > 0) && ((this.LocalGridBrowser.HitTest(e.X, e.Y).RowIndex == -1) && (this.LocalGridBrowser.HitTest(e.X, e.Y).ColumnIndex != -1) && (e.Button == MouseButtons.Right))))
            {
                this.GetGridStructure().Show(new Point(e.X, e.Y), 0, this.ColNames, null, null, this.LocalGridBrowser.Columns[this.LocalGridBrowser.HitTest(e.X, e.Y).ColumnIndex], this.LocalTable, this.DynamicLanguageColumns);
            }
        }

        /// <summary>
        /// A left double-click on a data row opens the editor only with the edit right, and shows
        /// no message when that right is missing.
        /// </summary>
        private void gridBrowser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (((this.LocalGridBrowser.HitTest(e.X, e.Y).RowIndex > -1) && (e.Button == MouseButtons.Left)) && this.AllowEditItem)
            {
                this.OnEdit();
            }
        }

        /// <summary>
        /// Maps function keys to the toolbar actions: F2 add, F3 edit, F8 delete, F10 done, F4
        /// search, F6 merge, F7 print, Ctrl+F7 preview, Ctrl+F3 design, Ctrl+F5 export and Shift+F3
        /// sum. Each of these keys is consumed even when its action is hidden or disabled, so it
        /// never reaches the grid.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While a drop-down list is open every key goes to the base class, so Enter and Escape
            // act on the list and not on this form.
            if (this.IsDropDownListVisibled)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keys keys = keyData;

            switch (keys)
            {
                case Keys.F2:
                    {
                        // Mirrors btnAdd_Click, but also needs the button to be shown and enabled.
                        if (ShowAddButton && btnAdd.Enabled)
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
                    }
                case Keys.F3:
                    {
                        if (ShowEditButton && btnEdit.Enabled)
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
                    }
                case Keys.F8:
                    {
                        if (ShowDeleteButton && btnDelete.Enabled)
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
                    }
                case Keys.F10:
                    {
                        if (ShowDoneButton && btnDone.Enabled)
                        {
                            OnDone();
                        }
                        return true;
                    }
                case Keys.F4:
                    {
                        tbarSearch.Focus();
                        return true;
                    }
                case Keys.F6:
                    {
                        if (ShowMergeButton && btnMerge.Enabled)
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
                    }
                // These keys go through PerformClick, so the button handlers' own checks still
                // apply.
                case Keys.F7 | Keys.Control:
                    {
                        if (btnPreview.Visible && btnPreview.Enabled)
                        {
                            btnPreview.PerformClick();
                        }
                        return true;
                    }
                case Keys.F7:
                    {
                        if (btnPrint.Visible && btnPrint.Enabled)
                        {
                            btnPrint.PerformClick();
                        }
                        return true;
                    }
                case Keys.F3 | Keys.Control:
                    {
                        if (btnDesign.Visible && btnDesign.Enabled)
                        {
                            OnDesign();
                        }
                        return true;
                    }
                case Keys.F5 | Keys.Control:
                    {
                        if (btnExportExcel.Visible && btnExportExcel.Enabled)
                        {
                            btnExportExcel.PerformClick();
                        }
                        return true;
                    }
                case Keys.F3 | Keys.Shift:
                    {
                        if (btnSum.Visible && btnSum.Enabled)
                        {
                            btnSum.PerformClick();
                        }
                        return true;
                    }
                // Closes a plain list, and also closes a lookup that is a child form without a
                // lookup child. Any other lookup stays open. The hook is set in every case.
                case Keys.Escape:
                    {
                        if ((!CheckLookup && !CheckLookupChild) || (CheckLookup && !CheckLookupChild && IsChildForm))
                        {
                            Close();
                        }
                        EscapeKeyHook = true;
                        return true;
                    }
                // In a lookup that is not a parent, Enter closes the form only if a row is current
                // or empty results are allowed; the key is consumed either way.
                case Keys.Return:
                    {
                        if (CheckLookup && !IsParentForm)
                        {
                            if (EmptyIsValid || LocalCurrentRow != null)
                            {
                                EnterKeyHook = true;
                                Close();
                            }
                            return true;
                        }
                        // A parent form opens its child on Enter; any other form passes Enter on
                        // to the base class.
                        if (IsParentForm)
                        {
                            OnShowChildForm();
                            return true;
                        }
                        break;
                    }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Attaching documents through the profile menu needs the edit right, like the toolbar
        /// button.
        /// </summary>
        private void mnuDocuments_Click(object sender, EventArgs e)
        {
            if (!this.AllowEditItem)
            {
                MessageBox.Show(this.EZInstance.GetTextString(0x7c7), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.OnDocumentsAttached();
            }
        }

        /// <summary>
        /// The profile menu items call their hooks directly, with no rights check.
        /// </summary>
        private void mnuStartDate_Click(object sender, EventArgs e)
        {
            this.OnStartDate();
        }

        private void mnuStopDate_Click(object sender, EventArgs e)
        {
            this.OnStopDate();
        }

        private void mnuDependentList_Click(object sender, EventArgs e)
        {
            this.OnPMDependentList();
        }

        private void mnuChildrenList_Click(object sender, EventArgs e)
        {
            this.OnPMChildrenList();
        }

        private void mnuUpdateInfo_Click(object sender, EventArgs e)
        {
            this.OnPMUpdateInfo();
        }

        /// <summary>
        /// Sub-contract, documents, pause, settle and agree all need the edit right and each shows
        /// its own refusal text when it is missing.
        /// </summary>
        private void btnSubContract_Click(object sender, EventArgs e)
        {
            if (!this.AllowEditItem)
            {
                MessageBox.Show(this.EZInstance.GetTextString(0x7c8), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.OnPMSubContract();
            }
        }

        private void btnDocuments_Click(object sender, EventArgs e)
        {
            if (!this.AllowEditItem)
            {
                MessageBox.Show(this.EZInstance.GetTextString(0x7c9), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.OnDocumentsAttached();
            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            if (!this.AllowEditItem)
            {
                MessageBox.Show(this.EZInstance.GetTextString(0x7ca), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.OnPause();
            }
        }

        private void btnSettle_Click(object sender, EventArgs e)
        {
            if (!this.AllowEditItem)
            {
                MessageBox.Show(this.EZInstance.GetTextString(0x7cb), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.OnSettle();
            }
        }

        private void btnAgree_Click(object sender, EventArgs e)
        {
            if (!this.AllowEditItem)
            {
                MessageBox.Show(this.EZInstance.GetTextString(0x7cc), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                this.OnAgree();
            }
        }
    }
}
