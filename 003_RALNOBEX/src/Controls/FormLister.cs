using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using RALNOBEX.Controls;
using NorvaVel;
using RALNOBEX.Invoices;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Summary description for FormLister.
    /// </summary>
    public class FormLister : FormControl
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip tbarFunctions;
        private ToolStripButton buttonRefresh;
        private ToolStripButton buttonAdd;
        private ToolStripSeparator separator1;
        private ToolStripButton buttonEdit;
        private ToolStripButton buttonDelete;
        private ToolStripButton buttonCopy;
        private ToolStripSeparator separator2;
        private TbarSearch textSearch;
        private ToolStripSeparator separator3;
        private ToolStripSeparator separator4;
        private ToolStripButton buttonPrint;
        private ToolStripSeparator separator5;
        private ToolStripButton buttonExport;
        private ToolStripButton buttonDesign;
        private ToolStripSeparator separator6;
        private ToolStripButton buttonSum;
        private ToolStripSeparator separator7;
        private ToolStripButton buttonEmail;
        private ToolStripButton buttonFilter;
        private ToolStripSeparator separator8;
        private ToolStripDropDownButton buttonPost;
        private ToolStripMenuItem MenuItemPost;
        private ToolStripMenuItem MenuItemUnPost;
        private ToolStripMenuItem MenuItemCancelPost;
        private ToolStripSeparator separator9;
        private ToolStripMenuItem MenuItemPause;
        private ToolStripSeparator separator10;
        private ToolStripMenuItem MenuItemLock;
        private ToolStripMenuItem MenuItemUnLock;
        private ToolStripSeparator separator11;
        private ToolStripButton buttonDoublePrint;
        private GBoxControl lineMessage;
        private LabelControl lblWarningMessage;
        private LabelControl lblMessage;
        private PictureBox picture;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton buttonDetailVAT;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton buttonHistory;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton buttonPayment;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem MenuItemDelivery;
        private ToolStripButton buttonBalance;
        private ToolStripButton buttonOrder;
        private ToolStripSeparator separator13;
        private ToolStripSeparator separator14;
        private ToolStripButton buttonMove;
        private LabelControl lblRowCount;
        private ToolStripSeparator separator12;
        private MenuItemControl MenuItemRedInvoiceCompleted;
        private MenuItemControl MenuItemRedInvoiceSign;
        private MenuItemControl MenuItemRedInvoiceVerify;
        private ToolStripSeparator separatorRedInvoice1;
        private MenuItemControl MenuItemRedInvoicePrint;
        private MenuItemControl MenuItemRedInvoicePrintPreview;
        private MenuItemControl MenuItemRedInvoicePostGL;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem MenuItemRedInvoiceSupervisor;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem MenuItemRedInvoice;
        private MenuItemControl MenuItemRedInvoiceEmail;
        private ToolStripButton buttonExit;
        private ToolStripButton buttonMultiPrint;
        private bool checkFormDrillDown;
        private FormEditor localFormEditor;
        private FormHistoryLister localFormHistoryLister;
        private DataTable localMasterTable;
        private DataRow localMasterRow;
        private DataSet localDetailDataSet;
        private DataSet localSubDetailDataSet;
        private bool checkMasterOrDetail = true;
        private string localMasterInvoiceOrder;
        private string localDetailInvoiceOrder = string.Empty;
        private EZInvoiceLib localInvoiceParameters;
        private EZPrintInvoiceLib localEZPrintParameters;
        private bool checkAccountingInvoice = true;
        private bool checkShowPause = true;
        private bool checkShowPayment = true;
        private bool checkShowBalance = false;
        private bool checkShowOrder = false;
        private bool checkShowMove = false;
        private bool checkShowDelivery = false;
        private GridControl gridMaster;
        private GridControl gridDetail;
        private string storedProcedure = string.Empty;

        public FormLister()
        {
            InitializeComponent();
            // The window state follows the global setting.
            this.WindowState = (EZInstance.ZalnoDorWindowState ? FormWindowState.Maximized : FormWindowState.Normal);
            SetToolTip();
        }
        public FormLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            this.WindowState = (EZInstance.ZalnoDorWindowState ? FormWindowState.Maximized : FormWindowState.Normal);
            // The drill-down flag is set before the order and code, so filtering is already hidden
            // when the code loads data.
            CheckDrillDown = true;
            // The order is set before any data loads, so the matching detail is shown once the
            // code fills the tables.
            MasterInvoiceOrder = ps_MasterInvoiceOrder;
            InvoiceCode = ps_InvoiceCode;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLister));
            this.tbarFunctions = new ToolStrip();
            this.buttonRefresh = new ToolStripButton();
            this.separator1 = new ToolStripSeparator();
            this.buttonPost = new ToolStripDropDownButton();
            this.MenuItemPost = new ToolStripMenuItem();
            this.MenuItemUnPost = new ToolStripMenuItem();
            this.MenuItemCancelPost = new ToolStripMenuItem();
            this.separator10 = new ToolStripSeparator();
            this.MenuItemPause = new ToolStripMenuItem();
            this.separator9 = new ToolStripSeparator();
            this.MenuItemLock = new ToolStripMenuItem();
            this.MenuItemUnLock = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.MenuItemDelivery = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.MenuItemRedInvoiceCompleted = new MenuItemControl();
            this.MenuItemRedInvoiceSign = new MenuItemControl();
            this.MenuItemRedInvoiceVerify = new MenuItemControl();
            this.separatorRedInvoice1 = new ToolStripSeparator();
            this.MenuItemRedInvoicePrint = new MenuItemControl();
            this.MenuItemRedInvoicePrintPreview = new MenuItemControl();
            this.MenuItemRedInvoiceEmail = new MenuItemControl();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.MenuItemRedInvoicePostGL = new MenuItemControl();
            this.MenuItemRedInvoiceSupervisor = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.MenuItemRedInvoice = new ToolStripMenuItem();
            this.separator2 = new ToolStripSeparator();
            this.buttonAdd = new ToolStripButton();
            this.buttonEdit = new ToolStripButton();
            this.buttonDelete = new ToolStripButton();
            this.separator3 = new ToolStripSeparator();
            this.textSearch = new TbarSearch();
            this.separator4 = new ToolStripSeparator();
            this.buttonCopy = new ToolStripButton();
            this.separator6 = new ToolStripSeparator();
            this.buttonSum = new ToolStripButton();
            this.separator7 = new ToolStripSeparator();
            this.buttonExport = new ToolStripButton();
            this.buttonPrint = new ToolStripButton();
            this.buttonDoublePrint = new ToolStripButton();
            this.buttonEmail = new ToolStripButton();
            this.separator12 = new ToolStripSeparator();
            this.buttonMultiPrint = new ToolStripButton();
            this.separator11 = new ToolStripSeparator();
            this.buttonDesign = new ToolStripButton();
            this.separator5 = new ToolStripSeparator();
            this.buttonFilter = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.buttonPayment = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.buttonDetailVAT = new ToolStripButton();
            this.separator8 = new ToolStripSeparator();
            this.buttonBalance = new ToolStripButton();
            this.separator14 = new ToolStripSeparator();
            this.buttonOrder = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.buttonHistory = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.buttonMove = new ToolStripButton();
            this.separator13 = new ToolStripSeparator();
            this.buttonExit = new ToolStripButton();
            this.lineMessage = new GBoxControl();
            this.lblWarningMessage = new LabelControl();
            this.lblMessage = new LabelControl();
            this.picture = new PictureBox();
            this.lblRowCount = new LabelControl();
            this.tbarFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // tbarFunctions
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.tbarFunctions.Items.AddRange(new ToolStripItem[] {
            this.buttonRefresh,
            this.separator1,
            this.buttonPost,
            this.separator2,
            this.buttonAdd,
            this.buttonEdit,
            this.buttonDelete,
            this.separator3,
            this.textSearch,
            this.separator4,
            this.buttonCopy,
            this.separator6,
            this.buttonSum,
            this.separator7,
            this.buttonExport,
            this.buttonPrint,
            this.buttonDoublePrint,
            this.buttonEmail,
            this.separator12,
            this.buttonMultiPrint,
            this.separator11,
            this.buttonDesign,
            this.separator5,
            this.buttonFilter,
            this.toolStripSeparator3,
            this.buttonPayment,
            this.toolStripSeparator2,
            this.buttonDetailVAT,
            this.separator8,
            this.buttonBalance,
            this.separator14,
            this.buttonOrder,
            this.toolStripSeparator7,
            this.buttonHistory,
            this.toolStripSeparator5,
            this.buttonMove,
            this.separator13,
            this.buttonExit});
            this.tbarFunctions.Location = new System.Drawing.Point(0, 0);
            this.tbarFunctions.Name = "tbarFunctions";
            this.tbarFunctions.Size = new System.Drawing.Size(1006, 25);
            this.tbarFunctions.TabIndex = 0;
            this.tbarFunctions.Text = "toolBar1";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefresh.Image")));
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(23, 22);
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonPost
            // 
            this.buttonPost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonPost.DropDownItems.AddRange(new ToolStripItem[] {
            this.MenuItemPost,
            this.MenuItemUnPost,
            this.MenuItemCancelPost,
            this.separator10,
            this.MenuItemPause,
            this.separator9,
            this.MenuItemLock,
            this.MenuItemUnLock,
            this.toolStripSeparator6,
            this.MenuItemDelivery,
            this.toolStripSeparator1,
            this.MenuItemRedInvoiceCompleted,
            this.MenuItemRedInvoiceSign,
            this.MenuItemRedInvoiceVerify,
            this.separatorRedInvoice1,
            this.MenuItemRedInvoicePrint,
            this.MenuItemRedInvoicePrintPreview,
            this.MenuItemRedInvoiceEmail,
            this.toolStripSeparator4,
            this.MenuItemRedInvoicePostGL,
            this.MenuItemRedInvoiceSupervisor,
            this.toolStripSeparator8,
            this.MenuItemRedInvoice});
            this.buttonPost.Image = ((System.Drawing.Image)(resources.GetObject("buttonPost.Image")));
            this.buttonPost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPost.Name = "buttonPost";
            this.buttonPost.Size = new System.Drawing.Size(29, 22);
            this.buttonPost.Text = "PostMenu";
            this.buttonPost.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // MenuItemPost
            // 
            this.MenuItemPost.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPost.Image")));
            this.MenuItemPost.Name = "MenuItemPost";
            this.MenuItemPost.Size = new System.Drawing.Size(232, 22);
            this.MenuItemPost.Text = "PostInvoice";
            this.MenuItemPost.Click += new System.EventHandler(this.MenuItemPost_Click);
            // 
            // MenuItemUnPost
            // 
            this.MenuItemUnPost.Name = "MenuItemUnPost";
            this.MenuItemUnPost.Size = new System.Drawing.Size(232, 22);
            this.MenuItemUnPost.Text = "UnPostInvoice";
            this.MenuItemUnPost.Click += new System.EventHandler(this.MenuItemUnPost_Click);
            // 
            // MenuItemCancelPost
            // 
            this.MenuItemCancelPost.Name = "MenuItemCancelPost";
            this.MenuItemCancelPost.Size = new System.Drawing.Size(232, 22);
            this.MenuItemCancelPost.Text = "CancelPostInvoice";
            this.MenuItemCancelPost.Click += new System.EventHandler(this.MenuItemCancelPost_Click);
            // 
            // separator10
            // 
            this.separator10.Name = "separator10";
            this.separator10.Size = new System.Drawing.Size(229, 6);
            // 
            // MenuItemPause
            // 
            this.MenuItemPause.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemPause.Image")));
            this.MenuItemPause.Name = "MenuItemPause";
            this.MenuItemPause.Size = new System.Drawing.Size(232, 22);
            this.MenuItemPause.Text = "PauseInvoice";
            this.MenuItemPause.Visible = false;
            this.MenuItemPause.Click += new System.EventHandler(this.MenuItemPause_Click);
            // 
            // separator9
            // 
            this.separator9.Name = "separator9";
            this.separator9.Size = new System.Drawing.Size(229, 6);
            this.separator9.Visible = false;
            // 
            // MenuItemLock
            // 
            this.MenuItemLock.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemLock.Image")));
            this.MenuItemLock.Name = "MenuItemLock";
            this.MenuItemLock.Size = new System.Drawing.Size(232, 22);
            this.MenuItemLock.Text = "LockInvoice";
            this.MenuItemLock.Click += new System.EventHandler(this.MenuItemLock_Click);
            // 
            // MenuItemUnLock
            // 
            this.MenuItemUnLock.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemUnLock.Image")));
            this.MenuItemUnLock.Name = "MenuItemUnLock";
            this.MenuItemUnLock.Size = new System.Drawing.Size(232, 22);
            this.MenuItemUnLock.Text = "UnLockInvoice";
            this.MenuItemUnLock.Click += new System.EventHandler(this.MenuItemUnLock_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(229, 6);
            this.toolStripSeparator6.Visible = false;
            // 
            // MenuItemDelivery
            // 
            this.MenuItemDelivery.Name = "MenuItemDelivery";
            this.MenuItemDelivery.Size = new System.Drawing.Size(232, 22);
            this.MenuItemDelivery.Text = "Delivery";
            this.MenuItemDelivery.Visible = false;
            this.MenuItemDelivery.Click += new System.EventHandler(this.MenuItemDelivery_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(229, 6);
            // 
            // MenuItemRedInvoiceComplete
            // 
            this.MenuItemRedInvoiceCompleted.MenuItemNumber = 620;
            this.MenuItemRedInvoiceCompleted.Name = "MenuItemRedInvoiceComplete";
            this.MenuItemRedInvoiceCompleted.Size = new System.Drawing.Size(232, 22);
            this.MenuItemRedInvoiceCompleted.Text = "RedInvoiceComplete";
            this.MenuItemRedInvoiceCompleted.TextStringID = -1;
            this.MenuItemRedInvoiceCompleted.Click += new System.EventHandler(this.MenuItemRedInvoiceComplete_Click);
            // 
            // MenuItemRedInvoiceSign
            // 
            this.MenuItemRedInvoiceSign.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemRedInvoiceSign.Image")));
            this.MenuItemRedInvoiceSign.MenuItemNumber = 630;
            this.MenuItemRedInvoiceSign.Name = "MenuItemRedInvoiceSign";
            this.MenuItemRedInvoiceSign.Size = new System.Drawing.Size(232, 22);
            this.MenuItemRedInvoiceSign.Text = "RedInvoiceSign";
            this.MenuItemRedInvoiceSign.TextStringID = -1;
            this.MenuItemRedInvoiceSign.Visible = false;
            this.MenuItemRedInvoiceSign.Click += new System.EventHandler(this.MenuItemRedInvoiceSign_Click);
            // 
            // MenuItemRedInvoiceVerify
            // 
            this.MenuItemRedInvoiceVerify.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemRedInvoiceVerify.Image")));
            this.MenuItemRedInvoiceVerify.MenuItemNumber = 640;
            this.MenuItemRedInvoiceVerify.Name = "MenuItemRedInvoiceVerify";
            this.MenuItemRedInvoiceVerify.Size = new System.Drawing.Size(232, 22);
            this.MenuItemRedInvoiceVerify.Text = "RedInvoiceVerify";
            this.MenuItemRedInvoiceVerify.TextStringID = -1;
            this.MenuItemRedInvoiceVerify.Click += new System.EventHandler(this.MenuItemRedInvoiceVerify_Click);
            // 
            // separatorRedInvoice1
            // 
            this.separatorRedInvoice1.Name = "separatorRedInvoice1";
            this.separatorRedInvoice1.Size = new System.Drawing.Size(229, 6);
            // 
            // MenuItemRedInvoicePrint
            // 
            this.MenuItemRedInvoicePrint.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemRedInvoicePrint.Image")));
            this.MenuItemRedInvoicePrint.MenuItemNumber = 650;
            this.MenuItemRedInvoicePrint.Name = "MenuItemRedInvoicePrint";
            this.MenuItemRedInvoicePrint.Size = new System.Drawing.Size(232, 22);
            this.MenuItemRedInvoicePrint.Text = "RedInvoicePrint";
            this.MenuItemRedInvoicePrint.TextStringID = -1;
            this.MenuItemRedInvoicePrint.Click += new System.EventHandler(this.MenuItemRedInvoicePrint_Click);
            // 
            // MenuItemRedInvoicePrintPreview
            // 
            this.MenuItemRedInvoicePrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemRedInvoicePrintPreview.Image")));
            this.MenuItemRedInvoicePrintPreview.MenuItemNumber = 650;
            this.MenuItemRedInvoicePrintPreview.Name = "MenuItemRedInvoicePrintPreview";
            this.MenuItemRedInvoicePrintPreview.Size = new System.Drawing.Size(232, 22);
            this.MenuItemRedInvoicePrintPreview.Text = "RedInvoicePrintPreview";
            this.MenuItemRedInvoicePrintPreview.TextStringID = -1;
            this.MenuItemRedInvoicePrintPreview.Click += new System.EventHandler(this.MenuItemRedInvoicePrintPreview_Click);
            // 
            // MenuItemRedInvoiceEmail
            // 
            this.MenuItemRedInvoiceEmail.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemRedInvoiceEmail.Image")));
            this.MenuItemRedInvoiceEmail.MenuItemNumber = 650;
            this.MenuItemRedInvoiceEmail.Name = "MenuItemRedInvoiceEmail";
            this.MenuItemRedInvoiceEmail.Size = new System.Drawing.Size(232, 22);
            this.MenuItemRedInvoiceEmail.Text = "RedInvoiceEmail";
            this.MenuItemRedInvoiceEmail.TextStringID = -1;
            this.MenuItemRedInvoiceEmail.Click += new System.EventHandler(this.MenuItemRedInvoiceEmail_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(229, 6);
            // 
            // MenuItemRedInvoicePostGL
            // 
            this.MenuItemRedInvoicePostGL.MenuItemNumber = 660;
            this.MenuItemRedInvoicePostGL.Name = "MenuItemRedInvoicePostGL";
            this.MenuItemRedInvoicePostGL.Size = new System.Drawing.Size(232, 22);
            this.MenuItemRedInvoicePostGL.Text = "RedInvoicePostToGL";
            this.MenuItemRedInvoicePostGL.TextStringID = -1;
            this.MenuItemRedInvoicePostGL.Click += new System.EventHandler(this.MenuItemRedInvoicePostGL_Click);
            // 
            // MenuItemRedInvoiceSupervisor
            // 
            this.MenuItemRedInvoiceSupervisor.Image = ((System.Drawing.Image)(resources.GetObject("MenuItemRedInvoiceSupervisor.Image")));
            this.MenuItemRedInvoiceSupervisor.Name = "MenuItemRedInvoiceSupervisor";
            this.MenuItemRedInvoiceSupervisor.Size = new System.Drawing.Size(232, 22);
            this.MenuItemRedInvoiceSupervisor.Text = "RedInvoiceSupervisor";
            this.MenuItemRedInvoiceSupervisor.Click += new System.EventHandler(this.MenuItemRedInvoiceSupervisor_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(229, 6);
            this.toolStripSeparator8.Visible = false;
            // 
            // MenuItemRedInvoice
            // 
            this.MenuItemRedInvoice.Name = "MenuItemRedInvoice";
            this.MenuItemRedInvoice.Size = new System.Drawing.Size(232, 22);
            this.MenuItemRedInvoice.Text = "RedInvoice";
            this.MenuItemRedInvoice.Visible = false;
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonAdd
            // 
            this.buttonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(23, 22);
            this.buttonAdd.Text = "NewInvoices";
            this.buttonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonAdd.ToolTipText = "NewInvoiceF2";
            this.buttonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonEdit.Image = ((System.Drawing.Image)(resources.GetObject("buttonEdit.Image")));
            this.buttonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(23, 22);
            this.buttonEdit.Text = "EditInvoice";
            this.buttonEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonEdit.ToolTipText = "EditInvoiceF3";
            this.buttonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(23, 22);
            this.buttonDelete.Text = "DeleteInvoice";
            this.buttonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonDelete.ToolTipText = "DeleteInvoiceF8";
            this.buttonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // separator3
            // 
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(6, 25);
            // 
            // textSearch
            // 
            this.textSearch.Name = "textSearch";
            this.textSearch.Size = new System.Drawing.Size(100, 25);
            this.textSearch.Text = "tbFilter";
            this.textSearch.ToolTipText = "Search";
            // 
            // separator4
            // 
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonCopy
            // 
            this.buttonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonCopy.Image = ((System.Drawing.Image)(resources.GetObject("buttonCopy.Image")));
            this.buttonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(23, 22);
            this.buttonCopy.Text = "CopyInvoice";
            this.buttonCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonCopy.ToolTipText = "CopyInvoiceCtrlF2";
            this.buttonCopy.Click += new System.EventHandler(this.ButtonCopy_Click);
            // 
            // separator6
            // 
            this.separator6.Name = "separator6";
            this.separator6.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonSum
            // 
            this.buttonSum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSum.Image = ((System.Drawing.Image)(resources.GetObject("btnSum.Image")));
            this.buttonSum.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSum.Name = "buttonSum";
            this.buttonSum.Size = new System.Drawing.Size(23, 22);
            this.buttonSum.Text = "Sum";
            this.buttonSum.ToolTipText = "SumShiftF3";
            this.buttonSum.Click += new System.EventHandler(this.ButtonSum_Click);
            // 
            // separator7
            // 
            this.separator7.Name = "separator7";
            this.separator7.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonExport
            // 
            this.buttonExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.buttonExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(23, 22);
            this.buttonExport.Text = "ExportExcel";
            this.buttonExport.ToolTipText = "ExportExcel";
            this.buttonExport.Click += new System.EventHandler(this.ButtonExport_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrint.Image")));
            this.buttonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(23, 22);
            this.buttonPrint.Text = "Priview";
            this.buttonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonPrint.ToolTipText = "PriviewCtrlF7";
            this.buttonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
            // 
            // buttonDoublePrint
            // 
            this.buttonDoublePrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDoublePrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonDoublePrint.Image")));
            this.buttonDoublePrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDoublePrint.Name = "buttonDoublePrint";
            this.buttonDoublePrint.Size = new System.Drawing.Size(23, 22);
            this.buttonDoublePrint.Text = "DoublePrint";
            this.buttonDoublePrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonDoublePrint.ToolTipText = "DoublePrintShiftF2";
            this.buttonDoublePrint.Click += new System.EventHandler(this.ButtonDoublePrint_Click);
            // 
            // buttonEmail
            // 
            this.buttonEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonEmail.Image = ((System.Drawing.Image)(resources.GetObject("buttonEmail.Image")));
            this.buttonEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonEmail.Name = "buttonEmail";
            this.buttonEmail.Size = new System.Drawing.Size(23, 22);
            this.buttonEmail.Text = "SendSMSEmail";
            this.buttonEmail.ToolTipText = "SendSMSEmail";
            this.buttonEmail.Click += new System.EventHandler(this.ButtonSendEmail_Click);
            // 
            // separator12
            // 
            this.separator12.Name = "separator12";
            this.separator12.Size = new System.Drawing.Size(6, 25);
            this.separator12.Visible = false;
            // 
            // buttonMultiPrint
            // 
            this.buttonMultiPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMultiPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonMultiPrint.Image")));
            this.buttonMultiPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMultiPrint.Name = "buttonMultiPrint";
            this.buttonMultiPrint.Size = new System.Drawing.Size(23, 22);
            this.buttonMultiPrint.Text = "MultiPrint";
            this.buttonMultiPrint.Visible = false;
            this.buttonMultiPrint.Click += new System.EventHandler(this.ButtonMultiPrint_Click);
            // 
            // separator11
            // 
            this.separator11.Name = "separator11";
            this.separator11.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonDesign
            // 
            this.buttonDesign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDesign.Image = ((System.Drawing.Image)(resources.GetObject("buttonDesign.Image")));
            this.buttonDesign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDesign.Name = "buttonDesign";
            this.buttonDesign.Size = new System.Drawing.Size(23, 22);
            this.buttonDesign.Text = "DesignReport";
            this.buttonDesign.ToolTipText = "DesignReportCtrlF3";
            this.buttonDesign.Click += new System.EventHandler(this.ButtonDesign_Click);
            // 
            // separator5
            // 
            this.separator5.Name = "separator5";
            this.separator5.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonFilter
            // 
            this.buttonFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonFilter.Image = ((System.Drawing.Image)(resources.GetObject("buttonFilter.Image")));
            this.buttonFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(23, 22);
            this.buttonFilter.Text = "Search";
            this.buttonFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonFilter.ToolTipText = "SearchCtrlF9";
            this.buttonFilter.Click += new System.EventHandler(this.ButtonFilter_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonPayment
            // 
            this.buttonPayment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonPayment.Image = ((System.Drawing.Image)(resources.GetObject("buttonPayment.Image")));
            this.buttonPayment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPayment.Name = "buttonPayment";
            this.buttonPayment.Size = new System.Drawing.Size(23, 22);
            this.buttonPayment.Text = "Payment";
            this.buttonPayment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonPayment.ToolTipText = "PaymentShiftF7";
            this.buttonPayment.Click += new System.EventHandler(this.ButtonPayment_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonDetailVAT
            // 
            this.buttonDetailVAT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonDetailVAT.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDetailVAT.ForeColor = System.Drawing.Color.Black;
            this.buttonDetailVAT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDetailVAT.Name = "btnFunction";
            this.buttonDetailVAT.Size = new System.Drawing.Size(36, 22);
            this.buttonDetailVAT.Text = "VAT";
            this.buttonDetailVAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonDetailVAT.ToolTipText = "MenuFunctionsCtrlQ";
            this.buttonDetailVAT.Click += new System.EventHandler(this.ButtonDetailVAT_Click);
            // 
            // separator8
            // 
            this.separator8.Name = "separator8";
            this.separator8.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonBalance
            // 
            this.buttonBalance.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonBalance.Image = ((System.Drawing.Image)(resources.GetObject("buttonBalance.Image")));
            this.buttonBalance.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.buttonBalance.Name = "buttonBalance";
            this.buttonBalance.Size = new System.Drawing.Size(23, 22);
            this.buttonBalance.Text = "Balance";
            this.buttonBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonBalance.Visible = false;
            this.buttonBalance.Click += new System.EventHandler(this.ButtonBalance_Click);
            // 
            // separator14
            // 
            this.separator14.Name = "separator14";
            this.separator14.Size = new System.Drawing.Size(6, 25);
            this.separator14.Visible = false;
            // 
            // buttonOrder
            // 
            this.buttonOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonOrder.Image = ((System.Drawing.Image)(resources.GetObject("buttonOrder.Image")));
            this.buttonOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonOrder.Name = "buttonOrder";
            this.buttonOrder.Size = new System.Drawing.Size(23, 22);
            this.buttonOrder.Text = "AddOrder";
            this.buttonOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonOrder.Visible = false;
            this.buttonOrder.Click += new System.EventHandler(this.buttonOrder_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator7.Visible = false;
            // 
            // buttonHistory
            // 
            this.buttonHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonHistory.Image = ((System.Drawing.Image)(resources.GetObject("buttonHistory.Image")));
            this.buttonHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonHistory.Name = "buttonHistory";
            this.buttonHistory.Size = new System.Drawing.Size(23, 22);
            this.buttonHistory.Text = "History";
            this.buttonHistory.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.buttonHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonHistory.ToolTipText = "HistoryCtrlF5";
            this.buttonHistory.Click += new System.EventHandler(this.ButtonHistory_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonMove
            // 
            this.buttonMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMove.Image = ((System.Drawing.Image)(resources.GetObject("buttonMove.Image")));
            this.buttonMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMove.Name = "buttonMove";
            this.buttonMove.Size = new System.Drawing.Size(23, 22);
            this.buttonMove.Text = "Move";
            this.buttonMove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonMove.ToolTipText = "MoveCtrlF4";
            this.buttonMove.Visible = false;
            this.buttonMove.Click += new System.EventHandler(this.ButtonMove_Click);
            // 
            // separator13
            // 
            this.separator13.Name = "separator13";
            this.separator13.Size = new System.Drawing.Size(6, 25);
            this.separator13.Visible = false;
            // 
            // buttonExit
            // 
            this.buttonExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonExit.Image = ((System.Drawing.Image)(resources.GetObject("buttonExit.Image")));
            this.buttonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(23, 22);
            this.buttonExit.Text = "Exit";
            this.buttonExit.ToolTipText = "ExitForm";
            this.buttonExit.Click += new System.EventHandler(this.ButtonExit_Click);
            // 
            // lineMessage
            // 
            this.lineMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lineMessage.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.lineMessage.Location = new System.Drawing.Point(-3, 660);
            this.lineMessage.Name = "lineMessage";
            this.lineMessage.Size = new System.Drawing.Size(1011, 7);
            this.lineMessage.TabIndex = 11;
            this.lineMessage.TabStop = false;
            // 
            // lblWarningMessage
            // 
            this.lblWarningMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWarningMessage.BackColor = Color.White;
            this.lblWarningMessage.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.lblWarningMessage.ForeColor = Color.Blue;
            this.lblWarningMessage.Location = new System.Drawing.Point(26, 670);
            this.lblWarningMessage.Name = "lblWarningMessage";
            this.lblWarningMessage.Size = new System.Drawing.Size(905, 14);
            this.lblWarningMessage.TabIndex = 10;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = Color.White;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.lblMessage.ForeColor = Color.Blue;
            this.lblMessage.Location = new System.Drawing.Point(1, 667);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(1004, 20);
            this.lblMessage.TabIndex = 9;
            // 
            // picGarbage
            // 
            this.picture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picture.Image = ((System.Drawing.Image)(resources.GetObject("picGarbage.Image")));
            this.picture.Location = new System.Drawing.Point(10, 672);
            this.picture.Name = "picGarbage";
            this.picture.Size = new System.Drawing.Size(11, 11);
            this.picture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picture.TabIndex = 12;
            this.picture.TabStop = false;
            // 
            // lblRowCount
            // 
            this.lblRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRowCount.BackColor = Color.White;
            this.lblRowCount.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.lblRowCount.ForeColor = Color.Blue;
            this.lblRowCount.Location = new System.Drawing.Point(934, 670);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(66, 14);
            this.lblRowCount.TabIndex = 14;
            this.lblRowCount.Text = "0/0";
            this.lblRowCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormLister
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.lblRowCount);
            this.Controls.Add(this.picture);
            this.Controls.Add(this.lineMessage);
            this.Controls.Add(this.lblWarningMessage);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.tbarFunctions);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormLister";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.tbarFunctions, 0);
            this.Controls.SetChildIndex(this.lblMessage, 0);
            this.Controls.SetChildIndex(this.lblWarningMessage, 0);
            this.Controls.SetChildIndex(this.lineMessage, 0);
            this.Controls.SetChildIndex(this.picture, 0);
            this.Controls.SetChildIndex(this.lblRowCount, 0);
            this.tbarFunctions.ResumeLayout(false);
            this.tbarFunctions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void SetToolTip()
        {
            this.buttonPost.ToolTipText = EZInstance.GetTextString(255);
            this.buttonAdd.ToolTipText = EZInstance.GetTextString(256);
            this.buttonEdit.ToolTipText = EZInstance.GetTextString(294);
            this.buttonDelete.ToolTipText = EZInstance.GetTextString(295);
            this.buttonCopy.ToolTipText = EZInstance.GetTextString(257);
            this.buttonSum.ToolTipText = EZInstance.GetTextString(21) + "F3";
            this.buttonExport.ToolTipText = EZInstance.GetTextString(1552);
            this.buttonPrint.ToolTipText = EZInstance.GetTextString(259);
            this.buttonDoublePrint.ToolTipText = EZInstance.GetTextString(260);
            this.buttonDesign.ToolTipText = EZInstance.GetTextString(261);
            this.buttonFilter.ToolTipText = EZInstance.GetTextString(297);
            this.buttonPayment.ToolTipText = EZInstance.GetTextString(298) + "+EnterShift";
            this.buttonDetailVAT.ToolTipText = EZInstance.GetTextString(299);
            this.buttonHistory.ToolTipText = EZInstance.GetTextString(277);
            this.buttonMove.ToolTipText = EZInstance.GetTextString(302);
            this.buttonExit.ToolTipText = EZInstance.GetTextString(262);
            //MenuItem
            this.MenuItemPost.Text = EZInstance.GetTextString(278);
            this.MenuItemUnPost.Text = EZInstance.GetTextString(267);
            this.MenuItemCancelPost.Text = EZInstance.GetTextString(265);
            this.MenuItemPause.Text = EZInstance.GetTextString(279);
            this.MenuItemLock.Text = EZInstance.GetTextString(280);
            this.MenuItemUnLock.Text = EZInstance.GetTextString(281);
            this.MenuItemDelivery.Text = EZInstance.GetTextString(434);
            this.buttonEmail.ToolTipText = this.MenuItemRedInvoiceEmail.Text = EZInstance.GetTextString(1981);
            this.buttonMultiPrint.ToolTipText = EZInstance.GetTextString(1982);
            this.MenuItemRedInvoiceCompleted.Text = EZInstance.GetTextString(1983);
            this.MenuItemRedInvoiceSign.Text = EZInstance.GetTextString(1984);
            this.MenuItemRedInvoiceVerify.Text = EZInstance.GetTextString(1985);
            this.MenuItemRedInvoicePrint.Text = EZInstance.GetTextString(1990);
            this.MenuItemRedInvoicePrintPreview.Text = EZInstance.GetTextString(1986);
            this.MenuItemRedInvoicePostGL.Text = EZInstance.GetTextString(1987);
            this.MenuItemRedInvoiceSupervisor.Text = EZInstance.GetTextString(1988);
            this.MenuItemRedInvoice.Text = EZInstance.GetTextString(1989);
        }
        #region 1. Properties
        /// <summary>
        /// Display the detail form when new, edit, copy by click button add, edit or copy.
        /// In this case, the form editor cannot display in the grid detail.
        /// This properties is declared by design, cannot view using windows API.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Description("Show editor form when viewing report.")]
        [DefaultValue(false)]
        public bool CheckDrillDown
        {
            // Drill-down mode hides and disables filtering.
            set
            {
                checkFormDrillDown = value;
                buttonFilter.Enabled = !value;
                buttonFilter.Visible = !value;
                separator5.Visible = !value;
            }
            get
            {
                return checkFormDrillDown;
            }
        }
        /// <summary>
        /// Get or set form editor used to refresh the Invoice order
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]

        [DefaultValue(null)]
        [System.ComponentModel.Description("The editor form.")]
        public FormEditor LocalFormEditor
        {
            set
            {
                localFormEditor = value;
            }
            get
            {
                return localFormEditor;
            }
        }
        /// <summary>
        /// Get or set form history lister used to indicate where the form is opened from the history lister.
        /// Some validations in the editors are different when load from this paremeter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]
        [DefaultValue(null)]
        [System.ComponentModel.Description("The history lister form.")]
        public FormHistoryLister LocalFormHistoryLister
        {
            set
            {
                localFormHistoryLister = value;
            }
            get
            {
                return localFormHistoryLister;
            }
        }
        /// <summary>
        /// The list that declare in the toolstrip functions
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]

        [System.ComponentModel.Description("Functions.")]
        public ToolStripItem[] ToolStripFunctions
        {
            // Setting null hides the extra functions submenu. Otherwise its items are replaced,
            // not added to.
            set
            {
                if (value != null)
                {
                    if (!MenuItemRedInvoice.Visible)
                    {
                        toolStripSeparator8.Visible = true;
                        MenuItemRedInvoice.Visible = true;
                    }
                    MenuItemRedInvoice.DropDownItems.Clear();
                    MenuItemRedInvoice.DropDownItems.AddRange(value);
                }
                else
                {
                    toolStripSeparator8.Visible = false;
                    MenuItemRedInvoice.Visible = false;
                }
            }
        }
        /// <summary>
        /// The data table that contains information of all invoices, created by SQL statement from Local SQL Server.
        /// </summary>
        [DefaultValue(null)]
        [System.ComponentModel.Description("The master Table.")]
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Browsable(false)]
        public DataTable LocalMasterTable
        {
            set
            {
                localMasterTable = value;
            }
            get
            {
                return localMasterTable;
            }
        }
        /// <summary>
        /// Get selected master data rows with primary key.
        /// This property is created base-on the invoice's order.
        /// The DataRow is safety than others.
        /// </summary>
        [DefaultValue(null)]
        [System.ComponentModel.Description("The selected master rows.")]
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Browsable(false)]
        public DataRow MasterDataGridViewRow(object masterKey)
        {
            // A primary key is needed for Rows.Find. When none is set, "Stt" becomes the key, and
            // this changes the shared master table itself.
            if (LocalMasterTable.PrimaryKey.Length == 0)
            {
                LocalMasterTable.PrimaryKey = new DataColumn[] { LocalMasterTable.Columns["Stt"] };
            }

            return LocalMasterTable.Rows.Find(masterKey);
        }
        /// <summary>
        /// Get or set the Master Rows selected, base-on the clicks on the grid.
        /// Return a DataView but not DataRows for very easy to use in local function.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("The selected master rows.")]
        [DefaultValue(null)]
        [System.ComponentModel.Category("Lister properties")]
        public DataView LocalMasterRows
        {
            get
            {
                // Clone copies only the schema. The rows below are copies, so edits to this view
                // never reach the master table.
                DataTable localView = LocalMasterTable.Clone();
                localView.DefaultView.Sort = "Stt ASC";
                // Selected rows take priority. With no selection the current row is used alone. An
                // empty grid gives an empty view.
                if (MasterGridBrowser.SelectedRows.Count != 0)
                {
                    foreach (DataGridViewRow gridRow in MasterGridBrowser.SelectedRows)
                    {
                        DataRow newRow = localView.NewRow();
                        newRow.ItemArray = ((DataRowView)gridRow.DataBoundItem).Row.ItemArray;
                        localView.Rows.Add(newRow);
                    }
                }
                else if (MasterGridBrowser.Rows.Count > 0)
                {
                    DataRow newRow = localView.NewRow();
                    newRow.ItemArray = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row.ItemArray;
                    localView.Rows.Add(newRow);

                }

                return localView.DefaultView;
            }
        }
        /// <summary>
        /// Get or set the Master Row selected, base-on the clicks on the grid.
        /// </summary>
        [DefaultValue(null)]
        [System.ComponentModel.Description("The master row.")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]
        public DataRow LocalMasterRow
        {
            set
            {
                localMasterRow = value;
            }
            get
            {
                // With no stored row, the getter resets the current order to "0" and still returns
                // null.
                if (localMasterRow == null)
                {
                    MasterInvoiceOrder = "0";
                }

                return localMasterRow;
            }
        }
        /// <summary>
        /// Get or set the Detail Table full information of all invoices.
        /// This table created by SQL statement from Local SQL Server.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("The detail dataset.")]
        [DefaultValue(null)]
        [System.ComponentModel.Category("Lister properties")]
        public DataSet LocalDetailDataSet
        {
            set
            {
                localDetailDataSet = value;
            }
            get
            {
                return localDetailDataSet;
            }
        }
        /// <summary>
        /// Get the Detail DataTable, base-on the declared of Detail DataSet.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("The detail table.")]
        [DefaultValue(null)]
        [System.ComponentModel.Category("Lister properties")]
        public DataTable LocalDetailTable
        {
            get
            {
                return this.LocalDetailDataSet.Tables[0];
            }
        }
        /// <summary>
        /// Get or set the third DataTable, that understand as the detail of detail.
        /// Used for Stock Form only
        /// </summary>
        [DefaultValue(null)]
        [System.ComponentModel.Description("The sub detail dataset.")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]
        public DataSet LocalSubDetailDataSet
        {
            set
            {
                localSubDetailDataSet = value;
            }
            get
            {
                return localSubDetailDataSet;
            }
        }
        /// <summary>
        /// Get the Third DataTable, base-on the declared of Third DataSet.
        /// Used for Stock Form only
        /// </summary>
        [DefaultValue(null)]
        [System.ComponentModel.Description("The sub detail table.")]
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Browsable(false)]
        public DataTable LocalSubDetailTable
        {
            get
            {
                return this.LocalSubDetailDataSet.Tables[0];
            }
        }
        /// <summary>
        /// Get or set the indicator to show that we are working on the master or detail grid.
        /// Value is true when with the master grid.
        /// Value is false when with the detail grid.
        /// </summary>
        [DefaultValue(true)]
        [System.ComponentModel.Description("Indicate that we are on the master grid or detail grid.")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]
        public bool MasterOrDetail
        {
            set
            {
                if (checkMasterOrDetail != value)
                {
                    checkMasterOrDetail = value;
                }
            }
            get
            {
                return checkMasterOrDetail;
            }
        }
        /// <summary>
        /// Get or set the current invoice to edit or add.
        /// Value declared in the master grid's click.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Description("The current invoice order to edit or add.")]
        [DefaultValue("")]
        public string MasterInvoiceOrder
        {
            set
            {
                // Nothing updates while disconnected, including the row counter label.
                if (NorvaVel.NorvaVel.CheckConnected == true)
                {
                    //Show the row count on the grid master.
                    if (MasterGridBrowser != null && MasterGridBrowser.CurrentRow != null)
                    {
                        // The label shows a 1-based position, for example the third of ten rows
                        // shows "3/10".
                        lblRowCount.Text = (MasterGridBrowser.CurrentRow.Index + 1).ToString() + "/" + MasterGridBrowser.Rows.Count.ToString();
                    }
                    else
                    {
                        lblRowCount.Text = "0/0";
                    }

                    // Detail grid refresh runs only when the key really changes and is not empty.
                    // Re-entering the same cell does not reload the detail grid.
                    if (localMasterInvoiceOrder != value && !String.IsNullOrEmpty(value))
                    {
                        //Show the information of the Detail DataTable.
                        MasterOrDetail = false;
                        localMasterInvoiceOrder = value;
                        this.OnViewDetail();
                    }
                    // The editor refreshes only when a master row is stored and still attached.
                    if (!MasterOrDetail && localMasterRow != null && LocalMasterRow.RowState != DataRowState.Detached)
                    {
                        this.OnViewFormEditor();
                    }
                    //Reset the flag.
                    MasterOrDetail = true;
                }
            }
            get
            {
                return localMasterInvoiceOrder;
            }
        }
        /// <summary>
        /// Get or set the current invoice to edit or add.
        /// Value declared in the detail grid's click.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Description("The current row detail to edit or add.")]
        [DefaultValue("")]
        public string DetailInvoiceOrder
        {
            set
            {
                // A repeated value means the same detail row was entered again. A new value means
                // the current detail row changed.
                Boolean checkEquals = (localDetailInvoiceOrder == value);
                localDetailInvoiceOrder = value;
                // The sub detail refreshes for a new detail row that follows a detail-grid change,
                // or for a repeated row right after a master change. A repeated row alone after a
                // detail change does not refresh it.
                if ((!MasterOrDetail && !checkEquals) || (MasterOrDetail && checkEquals == true))
                {
                    this.OnViewSubDetail();
                }
                if (checkEquals)
                {
                    this.OnDetailChange();
                }
                //Reset the flag.
                MasterOrDetail = false;
            }
            get
            {
                return localDetailInvoiceOrder;
            }
        }
        /// <summary>
        /// Get or set the master primary key field.
        /// Default master primary Key's field is "Stt"
        /// </summary>
        [DefaultValue("Stt")]
        [System.ComponentModel.Description("The master primary key field name.")]
        [System.ComponentModel.Category("Lister properties")]
        public string MasterKeyField
        {
            set
            {
                if (EZInvoiceParameters != null)
                {
                    EZInvoiceParameters.MasterKeyField = value;
                }
            }
            get
            {
                if (EZInvoiceParameters == null)
                {
                    return string.Empty;
                }

                return EZInvoiceParameters.MasterKeyField;
            }
        }
        /// <summary>
        /// Get or set the detail primary key field.
        /// Default detail primary key's field is "Stt0"
        /// </summary>

        [System.ComponentModel.Category("Lister properties")]
        [DefaultValue("Stt0")]
        [System.ComponentModel.Description("The detail primary key field name.")]
        public string DetailKeyField
        {
            set
            {
                if (EZInvoiceParameters != null)
                {
                    EZInvoiceParameters.DetailKeyField = value;
                }
            }
            get
            {
                if (EZInvoiceParameters == null)
                {
                    return string.Empty;
                }

                return EZInvoiceParameters.DetailKeyField;
            }
        }
        /// <summary>
        /// Get or set the current invoice code.
        /// The InvoiceCode contains 3 ASCII to declare which invoice will be manupulated in this lister form.
        /// </summary>
        [DefaultValue("")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("The current invoice code to edit or add.")]
        [System.ComponentModel.Category("Lister properties")]

        public string InvoiceCode
        {
            set
            {
                if (EZInvoiceParameters != null)
                {
                    EZInvoiceParameters.InvoiceCode = value;
                    // An empty code leaves menus, title and data unchanged.
                    if (!String.IsNullOrEmpty(EZInvoiceParameters.InvoiceCode))
                    {
                        //Multi print button
                        buttonMultiPrint.Visible = separator12.Visible = (EZInvoiceParameters.HistoryType == "History");
                        // Post is shown for accounting invoices unless electronic invoicing is
                        // active for an MV2 history type or a CtNK history type with HHUB invoice
                        // type. In those cases the electronic-invoice items below replace it.
                        MenuItemPost.Visible = CheckAccountingInvoice && (EZInstance.InvoiceTypePrinted == 0 || (EZInvoiceParameters.HistoryType != "MV2") && (EZInvoiceParameters.HistoryType != "CtNK" || EZInvoiceParameters.InvoiceType != "HHUB"));

                        //Complete, verify and supervisor actions.
                        toolStripSeparator1.Visible = MenuItemRedInvoiceCompleted.Visible = toolStripSeparator4.Visible = MenuItemRedInvoiceVerify.Visible = MenuItemRedInvoiceSupervisor.Visible = EZInstance.InvoiceTypePrinted != 0 &&
                            ((EZInvoiceParameters.HistoryType == "MV2") || (EZInvoiceParameters.HistoryType == "CtNK" && EZInvoiceParameters.InvoiceType == "HHUB"));

                        //Print, preview and email actions.
                        separatorRedInvoice1.Visible = MenuItemRedInvoicePrint.Visible = MenuItemRedInvoicePrintPreview.Visible = MenuItemRedInvoiceEmail.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInstance.InvoiceTypePrinted != 3 &&
                            ((EZInvoiceParameters.HistoryType == "MV2") || (EZInvoiceParameters.HistoryType == "CtNK" && EZInvoiceParameters.InvoiceType == "HHUB"));

                        //This for once time printing, just hiding when print or reprint.
                        MenuItemRedInvoiceSign.Visible = EZInstance.InvoiceTypePrinted == 2 &&
                            ((EZInvoiceParameters.HistoryType == "MV2") || (EZInvoiceParameters.HistoryType == "CtNK" && EZInvoiceParameters.InvoiceType == "HHUB"));

                        //Post VATGL action only for MV2 invoice type
                        MenuItemRedInvoicePostGL.Visible = EZInvoiceParameters.HistoryType == "MV2";

                        // Unpost follows the same rule as Post, without the accounting check.
                        MenuItemUnPost.Visible = EZInstance.InvoiceTypePrinted == 0 || (EZInvoiceParameters.HistoryType != "MV2") && (EZInvoiceParameters.HistoryType != "CtNK" || EZInvoiceParameters.InvoiceType != "HHUB");
                        //Change Cancel Post text for the red invoice types
                        MenuItemCancelPost.Text = EZInstance.InvoiceTypePrinted == 0 || (EZInvoiceParameters.HistoryType != "MV2") && (EZInvoiceParameters.HistoryType != "CtNK" || EZInvoiceParameters.InvoiceType != "HHUB") ? MenuItemCancelPost.Text : EZInstance.GetTextString(1991);

                        this.Text = EZInstance.MergeTextString(EZInvoiceParameters.InvoiceName, EZInvoiceParameters.EnglishInvoiceName);
                        //Fill Date
                        this.OnFillData();
                    }
                }
            }
            get
            {
                if (EZInvoiceParameters == null)
                {
                    return string.Empty;
                }

                return EZInvoiceParameters.InvoiceCode;
            }
        }
        /// <summary>
        /// Get or set the order statement of Master datasource.
        /// </summary>
        [DefaultValue("Ngay_Ct, So_Ct")]
        [System.ComponentModel.Description("The master order string.")]
        [System.ComponentModel.Category("Lister properties")]
        public string MasterOrderString
        {
            set
            {
                if (EZInvoiceParameters != null)
                {
                    EZInvoiceParameters.MasterOrderString = value;
                }
            }
            get
            {
                return EZInvoiceParameters.MasterOrderString;
            }
        }
        /// <summary>
        /// Get or set the order statement of detail datasource.
        /// </summary>

        [System.ComponentModel.Category("Lister properties")]
        [DefaultValue("Stt_Nv")]
        [System.ComponentModel.Description("The detail order string.")]
        public string DetailOrderString
        {
            set
            {
                if (EZInvoiceParameters != null)
                {
                    EZInvoiceParameters.DetailOrderString = value;
                }
            }
            get
            {
                return EZInvoiceParameters.DetailOrderString;
            }
        }
        /// <summary>
        /// Get or set the object EZInvoiceLib which contains the all settings for an invoice.
        /// Such as: AllowAdd, AllowEdit, Save Table Name, Store Procedure Name, Permission .......
        /// More information in EZInvoiceLib.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Description("The parameters that declare by system, user, invoice code.")]
        [DefaultValue(null)]
        public EZInvoiceLib EZInvoiceParameters
        {
            set
            {
                localInvoiceParameters = value;
            }
            get
            {
                // The parameters are created lazily, so the null checks elsewhere in this class
                // never see null once this getter has run.
                if (localInvoiceParameters == null)
                {
                    EZInvoiceParameters = new EZInvoiceLib();
                }

                return localInvoiceParameters;
            }
        }
        /// <summary>
        /// Get or set the object EZPrintInvoiceLib which contains the all settings for Print document.
        /// Such as: Save Table Name, Store Procedure Name, Report Name .......
        /// More information in EZPrintInvoiceLib.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("The parameters that declare by system, user, invoice code.")]
        [DefaultValue(null)]
        [System.ComponentModel.Category("Lister properties")]
        public EZPrintInvoiceLib EZPrintLib
        {
            set
            {
                localEZPrintParameters = value;
            }
            get
            {
                if (localEZPrintParameters == null)
                {
                    localEZPrintParameters = new EZPrintInvoiceLib();
                }

                return localEZPrintParameters;
            }
        }
        /// <summary>
        /// Get or set the variable that indicates that whether the accouting invoice or others.
        /// This value is declared in Invoice's setting.
        /// </summary>
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Description("Indicating that the invoice is accounting invoice or others.")]
        [DefaultValue(true)]
        public bool CheckAccountingInvoice
        {
            get
            {
                return checkAccountingInvoice;
            }
            set
            {
                checkAccountingInvoice = value;
                // Pause is offered only for non-accounting invoices. A non-accounting invoice also
                // hides payment and VAT.
                MenuItemPause.Visible = !CheckAccountingInvoice;
                separator9.Visible = !CheckAccountingInvoice;
                if (!CheckAccountingInvoice)
                {
                    ShowPaymentButton = false;
                }
            }
        }
        /// <summary>
        /// Show pause button or not 
        /// </summary>
        [System.ComponentModel.Description("Indicating that the pause button is shown or not.")]
        [System.ComponentModel.Category("Lister properties")]
        [DefaultValue(true)]
        public bool ShowPauseButton
        {
            get
            {
                return checkShowPause;
            }
            set
            {
                this.checkShowPause = value;
                MenuItemPause.Visible = ShowPauseButton;
                separator10.Visible = ShowPauseButton;
            }
        }
        /// <summary>
        /// Get or set the variable that indicates that whether the payment and VAT buttons are shown.
        /// </summary>
        [DefaultValue(true)]
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Description("Indicating that the invoice is accounting invoice or others.")]
        public bool ShowPaymentButton
        {
            get
            {
                return checkShowPayment;
            }
            set
            {
                checkShowPayment = value;
                buttonPayment.Enabled = ShowPaymentButton;
                buttonPayment.Visible = ShowPaymentButton;
                toolStripSeparator2.Visible = ShowPaymentButton;
                buttonDetailVAT.Enabled = ShowPaymentButton;
                buttonDetailVAT.Visible = ShowPaymentButton;
                separator8.Visible = ShowPaymentButton;
            }
        }
        /// <summary>
        /// Get or set the variable that indicates that whether the print preview grid balance or others.
        /// If the value is true, there will be "Balance" button set the grid verion 2.5x
        /// </summary>
        [System.ComponentModel.Description("Get or set balanace button visible or invisible.")]
        [System.ComponentModel.Category("Lister properties")]
        [DefaultValue(false)]
        public bool ShowBalanceButton
        {
            get
            {
                return checkShowBalance;
            }
            set
            {
                checkShowBalance = value;
                buttonBalance.Visible = ShowBalanceButton;
                separator14.Visible = ShowBalanceButton;
            }
        }
        /// <summary>
        /// Get or set the variable that indicates that whether the print preview grid balance or others.
        /// If the value is true, there will be "Order" button set the grid verion 2.5x
        /// </summary>
        [System.ComponentModel.Description("Get or set order button visible or invisible.")]
        [System.ComponentModel.Category("Lister properties")]
        [DefaultValue(false)]
        public bool ShowOrderButton
        {
            get
            {
                return checkShowOrder;
            }
            set
            {
                checkShowOrder = value;
                buttonOrder.Visible = ShowOrderButton;
                toolStripSeparator7.Visible = ShowOrderButton;
            }
        }
        /// <summary>
        /// Get or set the value that indicates that whether the print preview for shaming perform or not.
        /// If the value is true, there will be "Move" button set the form verion 2.5x
        /// </summary>
        [DefaultValue(false)]
        [System.ComponentModel.Description("Get or set move button visible or invisible.")]
        [System.ComponentModel.Category("Lister properties")]
        public bool ShowMoveButton
        {
            get
            {
                return checkShowMove;
            }
            set
            {
                checkShowMove = value;
                buttonMove.Visible = ShowMoveButton;
                separator13.Visible = ShowMoveButton;
            }
        }
        /// <summary>
        /// Get or set the value that indicates that whether the print preview for delivering note perform or not.
        /// If the value is true, there will be "Delivery" menuitem for the button post
        /// </summary>
        [DefaultValue(false)]
        [System.ComponentModel.Description("Get or set delivery button visible or invisible.")]
        [System.ComponentModel.Category("Lister properties")]
        public bool ShowDeliveryButton
        {
            get
            {
                return checkShowDelivery;
            }
            set
            {
                checkShowDelivery = value;
                MenuItemDelivery.Visible = ShowDeliveryButton;
                toolStripSeparator6.Visible = ShowDeliveryButton;
            }
        }
        /// <summary>
        /// Get or set the control or datagridview that show the master rows.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Description("The datagridview to show master invoice.")]
        public GridControl MasterGridBrowser
        {
            get
            {
                return gridMaster;
            }
            set
            {
                if (gridMaster != value)
                {
                    gridMaster = value;
                    gridMaster.FullRowSelect = true;
                    gridMaster.AutoGenerateColumns = false;
                    // The grid is rebound to the master table as it is now. The setter therefore
                    // has to run after LocalMasterTable is set, or the call fails.
                    gridMaster.DataSource = new BindingSource(this.LocalMasterTable, LocalMasterTable.TableName);
                    ((BindingSource)gridMaster.DataSource).Sort = this.MasterOrderString;
                    // Handlers are attached only when a different grid is assigned. Setting the
                    // same grid again does not attach duplicate handlers.
                    gridMaster.CellEnter += new DataGridViewCellEventHandler(this.MasterGridBrowser_CellEnter);
                    gridMaster.MouseDoubleClick += new MouseEventHandler(MasterGridBrowser_MouseDoubleClick);
                    gridMaster.RowPostPaint += new DataGridViewRowPostPaintEventHandler(MasterGridBrowser_RowPostPaint);
                    gridMaster.MouseClick += new MouseEventHandler(MasterGridBrowser_MouseClick);
                    // The last row in sort order becomes current. With the default sort this is
                    // the newest document.
                    if (gridMaster != null && gridMaster.Rows.Count > 0)
                    {
                        ((BindingSource)gridMaster.DataSource).Position = gridMaster.Rows.Count - 1;
                    }
                }
            }
        }
        /// <summary>
        /// Get or set the control or datagridview that show the detail rows.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Description("The datagridview to show detail invoice.")]
        public GridControl DetailGridBrowser
        {
            get
            {
                return gridDetail;
            }
            set
            {
                if (gridDetail != value)
                {
                    // Unlike the master grid, the detail grid gets no data source here.
                    // OnViewDetail binds it each time the master order changes.
                    gridDetail = value;
                    gridDetail.AutoGenerateColumns = false;
                    gridDetail.CellEnter += new DataGridViewCellEventHandler(this.DetailGridBrowser_CellEnter);
                }
            }
        }
        /// <summary>
        /// Show the warning message for this Lister Form.
        /// This property is declared in the implement. Please check the sample.
        /// </summary>
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Description("The warning message.")]
        [System.ComponentModel.Browsable(false)]
        public string WarningMessage
        {
            set
            {
                lblWarningMessage.Text = value;
            }
        }
        #endregion
        /// <summary>
        /// Get the parent master row info.
        /// This property is supported many children forms.
        /// </summary>
        [System.ComponentModel.Category("Lister properties")]
        [System.ComponentModel.Description("The parent master datarow.")]
        [System.ComponentModel.Browsable(false)]
        public DataRow LocalParentMasterRow
        {
            get
            {
                if (MasterGridBrowser.CurrentRow != null && MasterGridBrowser.CurrentRow.DataBoundItem != null)
                {
                    return ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                }
                else
                {
                    // When there is no current row, an empty detached row is returned, not null.
                    return LocalMasterTable.NewRow();
                }
            }
        }
        /// <summary>
        /// The StoredProcedure that declared in the implementation of inheritance.
        /// </summary>
        [DefaultValue("")]
        [System.ComponentModel.Description("The stored procedure name to change invoice number.")]
        [System.ComponentModel.Category("Lister properties")]

        public string StoredProcedure
        {
            get
            {
                return storedProcedure;
            }
            set
            {
                storedProcedure = value;
            }
        }


        /// <summary>
        /// Paint button "Detail VAT" for paym purposes
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ToolStripButton VATToolbarButton
        {
            get
            {
                return buttonDetailVAT;
            }
        }
        #region 2. Overloaing
        internal virtual void ApplyColumnVisibility()
        {
            // The grids must be assigned before load, or these calls fail.
            MasterGridBrowser.SetColumnWidths();
            DetailGridBrowser.SetColumnWidths();
        }
        protected virtual void OnRefresh()
        {
            this.OnFillData();
            // The master table is rebound after filling, because OnFillData may replace
            // LocalMasterTable.
            MasterGridBrowser.DataSource = new BindingSource(LocalMasterTable, LocalMasterTable.TableName);
            ((BindingSource)MasterGridBrowser.DataSource).Sort = this.MasterOrderString;

            // An empty result resets the current order to "0".
            if (LocalMasterTable.Rows.Count <= 0)
            {
                MasterInvoiceOrder = "0";
            }

            if (MasterGridBrowser != null && MasterGridBrowser.Rows.Count > 0)
            {
                ((BindingSource)MasterGridBrowser.DataSource).Position = MasterGridBrowser.Rows.Count - 1;
            }
        }
        /// <summary>
        /// Fill data for two datatables Master, Detail by books or by the information of invoice.
        /// </summary>
        protected virtual void OnFillData()
        {
        }
        /// <summary>
        /// For Filter Record
        /// This function is comming from the click button Filter.
        /// </summary>
        protected virtual void OnFilter()
        {
            this.OnFillData();
            MasterGridBrowser.DataSource = new BindingSource(LocalMasterTable, LocalMasterTable.TableName);
            ((BindingSource)MasterGridBrowser.DataSource).Sort = this.MasterOrderString;

            if (LocalMasterTable.Rows.Count <= 0)
            {
                MasterInvoiceOrder = "0";
            }

            if (MasterGridBrowser != null && MasterGridBrowser.Rows.Count > 0)
            {
                ((BindingSource)MasterGridBrowser.DataSource).Position = MasterGridBrowser.Rows.Count - 1;
            }
        }
        /// <summary>
        /// This function show the items in the detail grid, base on the two master and detail datatables.
        /// </summary>
        internal virtual void OnViewDetail()
        {
            if (DetailGridBrowser == null)
            {
                return;
            }
            // This requires LocalDetailDataSet to hold at least one table. It binds to the first
            // table by name.
            DetailGridBrowser.DataSource = new BindingSource(LocalDetailDataSet, LocalDetailTable.TableName);
            ((BindingSource)gridDetail.DataSource).Sort = this.DetailOrderString;
            ActiveGridBrowser = MasterGridBrowser;
            // The VAT button is re-enabled and recoloured for each master order, but only while it
            // is visible or enabled.
            if (VATToolbarButton.Visible || VATToolbarButton.Enabled)
            {
                VATToolbarButton.Enabled = EZInvoiceParameters.CtVAT_Enabled_Get(MasterInvoiceOrder);
                if (VATToolbarButton.Enabled)
                {
                    VATToolbarButton.ForeColor = EZInvoiceParameters.CtVAT_Status_Get(MasterInvoiceOrder);
                }
            }

        }
        /// <summary>
        /// This function refresh the datasoure for third grid.
        /// This utilize to the form Stock Lister
        /// </summary>
        internal virtual void OnDetailChange()
        {

        }
        /// <summary>
        /// Refresh all row information into the FormEditor.
        /// </summary>
        internal virtual void OnViewFormEditor()
        {

        }
        /// <summary>
        /// Called when the current row in the detail grid changes.
        /// </summary>
        internal virtual void OnViewSubDetail()
        {

        }
        /// <summary>
        /// For Edit New Record.
        /// This function is comming from the click button Edit on the toolstrip.
        /// </summary>
        protected virtual void OnEdit()
        {
            if ((EZInvoiceParameters != null) && (LocalFormEditor != null) && (MasterGridBrowser.Rows.Count > 0))
            {
                LocalFormEditor.CheckNewRow = false;
                LocalFormEditor.CheckAccepted = false;
                LocalFormEditor.LocalFormLister = this;
                LocalFormEditor.EZInvoiceParameters = EZInvoiceParameters;
                LocalFormEditor.SavedMasterOrder = MasterInvoiceOrder;
                LocalFormEditor.LocalParentMasterRow = LocalParentMasterRow;
                LocalFormEditor.LocalMasterRow = LocalMasterRow;
                // The editor gets a copy of the detail data, so its edits do not touch the
                // lister's tables until it saves.
                LocalFormEditor.LocalDetailDataSet = LocalDetailDataSet.Copy();
                if (LocalSubDetailDataSet != null)
                {
                    LocalFormEditor.LocalSubDetailDataSet = LocalSubDetailDataSet.Copy();
                }
                LocalFormEditor.ShowEditor();
                LocalFormEditor.Show();
            }
        }
        /// <summary>
        /// For Add New Record.
        /// This function is comming from the click button Add on the toolstrip.
        /// </summary>
        protected virtual void OnAdd()
        {
            if ((EZInvoiceParameters != null) && (LocalFormEditor != null))
            {
                LocalFormEditor.LocalFormLister = this;
                LocalFormEditor.EZInvoiceParameters = EZInvoiceParameters;
                LocalFormEditor.LocalParentMasterRow = LocalParentMasterRow;
                // This takes the first row of a copied table, not the current row. An empty master
                // table makes this index fail, and a null LocalMasterRow fails before it.
                LocalFormEditor.LocalMasterRow = LocalMasterRow.Table.Copy().Rows[0];
                // Clone keeps the schema without rows, so a new document starts with empty
                // details.
                LocalFormEditor.LocalDetailDataSet = LocalDetailDataSet.Clone();
                if (LocalDetailTable != null && LocalDetailTable.Rows.Count > 0)
                {
                    LocalFormEditor.LocalDetailRow = LocalDetailTable.Rows[0];
                }
                if (LocalSubDetailDataSet != null)
                {
                    LocalFormEditor.LocalSubDetailDataSet = LocalSubDetailDataSet.Clone();
                }
                LocalFormEditor.ShowNewRow();
                LocalFormEditor.Show();
            }
        }
        /// <summary>
        /// For Delete Record
        /// This function is comming from the click button Delete on the toolstrip.
        /// </summary>
        protected virtual void OnDelete()
        {

        }
        /// <summary>
        /// For Copy Record
        /// This function is comming from the click button Copy on the toolstrip.
        /// </summary>
        protected virtual void OnCopy()
        {
            if ((EZInvoiceParameters != null) && (LocalFormEditor != null) && (MasterGridBrowser.Rows.Count > 0))
            {
                LocalFormEditor.LocalFormLister = this;
                LocalFormEditor.EZInvoiceParameters = EZInvoiceParameters;
                LocalFormEditor.LocalParentMasterRow = LocalParentMasterRow;
                // Copying starts from the first row of a copied master table, with all details
                // copied.
                LocalFormEditor.LocalMasterRow = LocalMasterRow.Table.Copy().Rows[0];
                LocalFormEditor.LocalDetailDataSet = LocalDetailDataSet.Copy();
                if (LocalSubDetailDataSet != null)
                {
                    LocalFormEditor.LocalSubDetailDataSet = LocalSubDetailDataSet.Copy();
                }
                LocalFormEditor.ShowCopyRow();
                LocalFormEditor.Show();
            }
        }
        /// <summary>
        /// For Print Report
        /// This function is comming from the click button Print on the toolstrip.
        /// </summary>
        /// <param name="pb_Printed">indicating that this function is refresh or print</param>
        protected virtual void OnPrint(bool pb_Printed)
        { }
        /// <summary>
        /// For Double Print Report
        /// This function is comming from the click button MultiPrint on the toolstrip.
        /// </summary>
        /// <param name="pb_Printed">indicating that this function is refresh or print</param>
        protected virtual void OnDoublePrint(bool pb_Printed)
        { }
        /// <summary>
        /// For smS and eMail
        /// This function is comming from the click button SendEmail on the toolstrip.
        /// </summary>
        protected virtual void OnSendEmail()
        {
            Email localEmail = new Email();
            SMS localSMS = new SMS();

            // Sending runs on a separate thread so the form stays responsive. The delegate gets
            // this form, so any UI access from SendMail happens off the UI thread.
            ThreadStart threadMethod =
                delegate { SendMail(this, localSMS, localEmail); };
            Thread t = new Thread(threadMethod);
            t.Start();
        }
        /// <summary>
        /// Sends the invoice's prepared mail (addresses, subject, body and attached files set by
        /// FormInvoiceSendEmail) and, when asked, an SMS to its mobiles. The attached files are
        /// cleared afterwards, so the next send starts empty.
        /// </summary>
        private void SendMail(FormLister form, SMS localSMS, Email localEmail)
        {
            EZInvoiceLib invoice = form.EZInvoiceParameters;
            try
            {
                localEmail.Send(invoice.EZMailAddresses, invoice.EZMailSubject, invoice.EZMailBody, invoice.EZMailAttachedFiles, invoice.EZMailWithSignature);
                if (invoice.EZSendSms && !string.IsNullOrEmpty(invoice.EZSmsMobiles))
                {
                    localSMS.Send(invoice.EZSmsMobiles, invoice.EZMailSubject);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (invoice.EZMailAttachedFiles != null) invoice.EZMailAttachedFiles.Clear();
            }
        }
        /// <summary>
        /// For Summary
        /// This function is comming from the click button Sum on the toolstrip.
        /// </summary>
        protected virtual void OnSum()
        {
            // A single selected cell must be numeric. It then sums the whole column. Several
            // selected cells sum only the numeric ones among them.
            if (ActiveGridBrowser == null ||
                ActiveGridBrowser.CurrentCell == null ||
                (
                  (ActiveGridBrowser.SelectedCells.Count == 1) &&
                  (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int32") &&
                  (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Decimal") &&
                  (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int16") &&
                  (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int64") &&
                  (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Decimal") &&
                  (ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int32"))
                )
            {
                return;
            }

            decimal totalSum = 0;
            int decimalPlace = 0;
            // Decimal places come from the column's focus scale. Other columns show whole numbers,
            // for example 1234.5 is shown as "1,235".
            if (ActiveGridBrowser.Columns[ActiveGridBrowser.CurrentCell.ColumnIndex] is Controls.ChildGridControls.NumericColumn)
            {
                decimalPlace = (ActiveGridBrowser.Columns[ActiveGridBrowser.CurrentCell.ColumnIndex] as Controls.ChildGridControls.NumericColumn).NumericScaleOnFocus;
            }
            if (ActiveGridBrowser.SelectedCells.Count == 1)
            {
                // The whole column is summed, including rows outside the selection.
                for (int rowindex = 0; rowindex < ActiveGridBrowser.Rows.Count; rowindex++)
                {
                    DataGridViewCell gridcell = ActiveGridBrowser[ActiveGridBrowser.CurrentCell.ColumnIndex, rowindex];
                    if (!gridcell.Value.Equals(System.DBNull.Value))
                    {
                        // A boxed value unboxes only to its exact type. Decimal is tried first,
                        // then other integer types are converted to decimal.
                        try
                        {
                            totalSum += (decimal)gridcell.Value;
                        }
                        catch
                        {
                            totalSum += Convert.ToDecimal(gridcell.Value);
                        }
                    }
                }
            }
            else
            {
                foreach (DataGridViewCell gridcell in ActiveGridBrowser.SelectedCells)
                {
                    if (!gridcell.Value.Equals(System.DBNull.Value))
                    {
                        if (
                            (gridcell.ValueType.ToString() != "System.Int32") &&
                            (gridcell.ValueType.ToString() != "System.Decimal") &&
                            (gridcell.ValueType.ToString() != "System.Int16") &&
                            (gridcell.ValueType.ToString() != "System.Int64") &&
                            (gridcell.ValueType.ToString() != "System.Decimal") &&
                            (gridcell.ValueType.ToString() != "System.Int32")
                        )
                        {
                            continue;
                        }
                        try
                        {
                            totalSum += (decimal)gridcell.Value;
                        }
                        catch
                        {
                            totalSum += Convert.ToDecimal(gridcell.Value);
                        }
                    }
                }
            }

            // "N" with a scale gives grouped digits, for example N2 shows 1234.5 as "1,234.50".
            MessageBox.Show(EZInstance.GetTextString(21) + ": " + totalSum.ToString("N" + decimalPlace), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// For Payment
        /// This function is comming from the click button Payment on the toolstrip.
        /// </summary>
        protected virtual void OnPaymnet()
        {
            // The payment dialog is modeless and receives the current order when it opens.
            FormPaymentDetail dialog = new FormPaymentDetail(EZInvoiceParameters, MasterInvoiceOrder);
            dialog.LocalFormLister = this;
            dialog.Show();
        }
        /// <summary>
        /// For Detail Vat option only for trading
        /// </summary>
        protected virtual void OnDetailVAT()
        {
            VATToolbarButton.ForeColor = EZInvoiceParameters.CtVAT_Status_Get(MasterInvoiceOrder);
        }
        /// <summary>
        /// For Balance
        /// This function is comming from the click button Balance on the toolstrip.
        /// </summary>
        protected virtual void OnBalance()
        {

        }
        /// <summary>
        /// For AddOrder in History Sale Bill.
        /// This function is comming from the click button AddOrder on the toolstrip.
        /// </summary>
        protected virtual void OnAddOrder()
        {

        }
        /// <summary>
        /// For ShowHistory
        /// This function is comming from the click button ShowHistory on the toolstrip.
        /// </summary>
        protected virtual void OnShowHistory()
        {
            FormHistoryLister frmHistory = new FormHistoryLister(EZInvoiceParameters, MasterInvoiceOrder);
            frmHistory.LocalFormLister = this;
            frmHistory.Show();
        }
        /// <summary>
        /// For Post Record
        /// This function is comming from the click button Post on the toolstrip.
        /// </summary>
        /// <param name="pi_Posted">indicating that the invoice has not posted yet, or this is a copy invoice</param>
        protected virtual void OnPost(int pi_Posted)
        {

        }
        /// <summary>
        /// For Lock Record
        /// This function is comming from the click button Lock on the toolstrip.
        /// </summary>
        /// <param name="pb_Locked">indicating that the invoice has not locked yet</param>
        protected virtual void OnLock(bool pb_Locked)
        {

        }
        /// <summary>
        /// For Pause
        /// This function is comming from the click button Pause on the toolstrip.
        /// </summary>
        protected virtual void OnPause()
        {

        }
        /// <summary>
        /// For Delivery Record
        /// This function is comming from the click button Delivery on the toolstrip.
        /// </summary>
        protected virtual void OnDelivery()
        {

        }
        #endregion

        #region 3. EdocFpt overload
        /// <summary>
        /// Red Invoice Parameters setup
        /// </summary>
        /// <returns></returns>
        protected virtual bool OnRedInvoiceComplete()
        {
            // Setup new parameters for RedInvoiceLibrary
            return EZPrintLib.SetRedInvoiceParameters(this.EZInvoiceParameters, ((DataRowView)this.MasterGridBrowser.CurrentRow.DataBoundItem).Row, MasterInvoiceOrder);
        }
        /// <summary>
        /// For RedInvoice signing invoice
        /// This function is comming from the click button RedInvoiceSign on the toolstrip.
        /// </summary>
        protected virtual void OnRedInvoiceSign()
        {

        }
        /// <summary>
        /// For RedInvoice Verify invoice
        /// This function is comming from the click button RedInvoiceVerify on the toolstrip.
        /// </summary>
        protected virtual void OnRedInvoiceVerify()
        {

        }
        /// <summary>
        /// Sent Data to report for RedInvoice
        /// This function is comming from the click button RedInvoicePrint on the toolstrip.
        /// </summary>
        /// <param name="pb_Printed">yes | no </param>
        protected virtual void OnRedInvoicePrint(bool pb_Printed)
        {

        }
        /// <summary>
        /// Send Email to the recipient
        /// This function is comming from the click button RedInvoiceEmail on the toolstrip.
        /// </summary>
        protected virtual void OnRedInvoiceEmail()
        {

        }
        /// <summary>
        /// For RedInvoice Post to GL
        /// This function is comming from the click button RedInvoicePostGL on the toolstrip.
        /// </summary>
        protected virtual void OnRedInvoicePostToGL()
        {

        }
        /// <summary>
        /// For RedInvoice Supervisor
        /// This function is comming from the click button RedInvoiceSupervisor on the toolstrip.
        /// </summary>
        protected virtual void OnRedInvoiceSupervisor()
        {

        }
        /// <summary>
        /// For move button
        /// </summary>
        protected virtual void OnMove()
        {

        }
        #endregion
        #region 4. Routines
        /// <summary>
        /// Refresh the row changed value when user add, or edit.
        /// </summary>
        /// <param name="ps_MasterInvoiceOrder"></param>
        internal virtual void OnViewMaster(string ps_MasterInvoiceOrder)
        {
            // The backing field is set directly so the setter's refresh logic does not run twice.
            // OnViewDetail is called below on purpose.
            this.localMasterInvoiceOrder = ps_MasterInvoiceOrder;
            BindingSource source = MasterGridBrowser.DataSource as BindingSource;
            // If the key is not found, Find returns -1. The binding source then moves to the first
            // row.
            source.Position = source.Find(this.MasterKeyField, MasterInvoiceOrder);
            this.OnViewDetail();
        }
        /// <summary>
        /// Reset the invoice numbers by the declared stored procedure.
        /// This function is comming from the key CTRL+F9.
        /// </summary>
        private void ResetInvoiceOrder()
        {
            // Renumbering needs both post and lock rights.
            if (EZInvoiceParameters.AllowPostInvoice == false || EZInvoiceParameters.AllowLockInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(8), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Without a stored procedure, the key does nothing and shows no message.
            if (String.IsNullOrEmpty(StoredProcedure))
            {
                return;
            }

            if (MessageBox.Show(EZInstance.GetTextString(9), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            FormResetInvoiceOrder lclForm = new FormResetInvoiceOrder();
            lclForm.ShowDialog();
            if (lclForm.CheckAccepted)
            {
                EZInvoiceParameters.EZInvoiceMethod.ResetInvoiceNumber(this.StoredProcedure, EZInstance.Subsidiary,
                    this.InvoiceCode, lclForm.StartDate, lclForm.EndDate, lclForm.NumberFormat, lclForm.StartNumber);
                this.OnRefresh();
                MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// CTRL+F[1-9] action in keyboard
        /// </summary>
        /// <param name="msg">Current Windows Message</param>
        /// <param name="keyData">Key Data</param>
        /// <returns>true | false</returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {

            // Each case returns true so the key is not passed on to the grid or toolbar, even when
            // the action is refused.
            switch (keyData)
            {
                case System.Windows.Forms.Keys.F2:
                    if (EZInvoiceParameters.AllowAddInvoice == false)
                    {
                        MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (buttonAdd.Enabled)
                    {
                        OnAdd();
                    }
                    return true;
                case System.Windows.Forms.Keys.F3:
                    if (EZInvoiceParameters.AllowEditInvoice == false)
                    {
                        MessageBox.Show(EZInstance.GetTextString(10), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (MasterGridBrowser.Rows.Count > 0 && buttonEdit.Enabled)
                    {
                        OnEdit();
                    }
                    return true;
                case System.Windows.Forms.Keys.F8:
                    if (EZInvoiceParameters.AllowDeleteInvoice == false)
                    {
                        MessageBox.Show(EZInstance.GetTextString(11), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (MasterGridBrowser.Rows.Count > 0 && buttonDelete.Enabled)
                    {
                        OnDelete();
                    }
                    return true;
                case System.Windows.Forms.Keys.F4:
                    this.textSearch.Focus();
                    return true;
                // F6 does nothing unless the move button is shown. It checks the add right, not a
                // separate move right.
                case System.Windows.Forms.Keys.F6:
                    // Move
                    if (this.ShowMoveButton == true)
                    {
                        if (EZInvoiceParameters.AllowAddInvoice == false)
                        {
                            MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (buttonMove.Enabled)
                        {
                            this.OnMove();
                        }
                    }
                    return true;
                // Ctrl+F7 previews (false) and plain F7 prints (true). Both need view rights and
                // report parameters.
                case System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Control:
                    if (EZInvoiceParameters.AllowViewInvoice == false)
                    {
                        MessageBox.Show(EZInstance.GetTextString(3), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (MasterGridBrowser.Rows.Count > 0 && buttonPrint.Enabled == true && EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
                    {
                        this.OnPrint(false);
                    }
                    return true;
                case System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control:
                    if (buttonDesign.Enabled)
                    {
                        EZPrintLib.OnDesign(EZInvoiceParameters);
                    }
                    return true;
                case System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control:
                    this.ResetInvoiceOrder();
                    return true;
                case System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control:
                    if (buttonDetailVAT.Enabled && buttonDetailVAT.Visible && MasterGridBrowser.Rows.Count > 0)
                    {
                        OnDetailVAT();
                    }
                    return true;
                case System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Shift:
                    if (buttonSum.Visible && buttonSum.Enabled)
                    {
                        buttonSum.PerformClick();
                    }
                    return true;
                case System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control:
                    if (buttonExport.Visible && buttonExport.Enabled)
                    {
                        buttonExport.PerformClick();
                    }
                    return true;
                case System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Shift:
                    if (buttonPayment.Visible && buttonPayment.Enabled)
                    {
                        buttonPayment.PerformClick();
                    }
                    return true;
                // Copying needs the add right, since it creates a new document.
                case System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control:
                    if (EZInvoiceParameters.AllowAddInvoice == false)
                    {
                        MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (MasterGridBrowser.Rows.Count > 0 && buttonCopy.Enabled)
                    {
                        OnCopy();
                    }
                    return true;
                case System.Windows.Forms.Keys.F7:
                    if (EZInvoiceParameters.AllowViewInvoice == false)
                    {
                        MessageBox.Show(EZInstance.GetTextString(3), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (MasterGridBrowser.Rows.Count > 0 && buttonPrint.Enabled && EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
                    {
                        this.OnPrint(true);
                    }
                    return true;
                case System.Windows.Forms.Keys.F9:
                    if (buttonFilter.Enabled)
                    {
                        OnFilter();
                    }
                    return true;
                // Escape closes the whole form, even while a grid cell is being edited.
                case System.Windows.Forms.Keys.Escape:
                    Close();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Refresh all values follows from the row selected in grid master.
        /// Refresh for Master Datatable and Detail Datatable in this lister.
        /// This function is comming from the click button refresh on the toolstrip
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonRefresh_Click(object sender, EventArgs e)
        {
            this.OnRefresh();
        }
        /// <summary>
        /// For AddNewRecord
        /// This function is comming from the click button AddNewItem on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonAdd_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowAddInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                OnAdd();
            }
        }
        /// <summary>
        /// For EditRecord
        /// This function is comming from the click button EditItem on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonEdit_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowEditInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(10), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0)
            {
                OnEdit();
            }
        }
        /// <summary>
        /// For DeleteRecord
        /// This function is comming from the click button DeleteItem on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonDelete_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowDeleteInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(11), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0)
            {
                OnDelete();
            }
        }
        /// <summary>
        /// For CopyRecord
        /// This function is comming from the click button CopyItem on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonCopy_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowAddInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0)
            {
                OnCopy();
            }
        }
        /// <summary>
        /// Sum up the amount of rows that selected on the grid.
        /// This function is comming from the click button Sum on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonSum_Click(object sender, System.EventArgs e)
        {
            OnSum();
        }
        /// <summary>
        /// For Exporting on the grid to Excel file.
        /// This function is comming from the click button Export on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonExport_Click(object sender, System.EventArgs e)
        {
            // The export uses the grid that is active now, which OnViewDetail sets to the master
            // grid.
            FormExportToExcel dialog = new FormExportToExcel(this.Text, this.ActiveGridBrowser);
            dialog.Show();
        }
        /// <summary>
        /// For Print Report
        /// This function is comming from the click button Print on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonPrint_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowViewInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(3), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0 && EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
            {
                OnPrint(false);
            }
        }
        /// <summary>
        /// For Double Print Report
        /// This function is comming from the click button DoublePrint on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonDoublePrint_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowViewInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(3), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0 && EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
            {
                OnPrint(true);
            }
        }
        /// <summary>
        /// For printing several selected invoices.
        /// This function is comming from the click button MultiPrint on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonMultiPrint_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowViewInvoice == false)
            {
                // String 21 is used here as the message text, the same as in the sum box.
                MessageBox.Show(EZInstance.GetTextString(21), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 1 && MasterGridBrowser.SelectedRows.Count > 1 && EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
            {
                OnDoublePrint(true);
            }
        }
        /// <summary>
        /// For SMS and eMail.
        /// This function is comming from the click button SendEmail on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonSendEmail_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowViewInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(21), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0 && EZPrintLib.SetReportParameters(EZInvoiceParameters, MasterInvoiceOrder))
            {
                OnSendEmail();
            }
        }
        /// <summary>
        /// For modify Report Style
        /// This function is comming from the click button DesignReport on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonDesign_Click(object sender, EventArgs e)
        {
            EZPrintLib.OnDesign(EZInvoiceParameters);
        }
        /// <summary>
        /// For Filtering Record
        /// This function is comming from the click button Filter on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonFilter_Click(object sender, EventArgs e)
        {
            OnFilter();
        }
        /// <summary>
        /// For Payment
        /// This function is comming from the click button Payment on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonPayment_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnPaymnet();
            }
        }
        /// <summary>
        /// For Balance
        /// This function is comming from the click button Balance on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonBalance_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnBalance();
            }
        }
        /// <summary>
        /// For AddOrder in History Sale Bill.
        /// This function is comming from the click button AddOrder on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void buttonOrder_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnAddOrder();
            }
        }
        /// <summary>
        /// For Detail VAT.
        /// This function is comming from the click button VAT on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonDetailVAT_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnDetailVAT();
            }
        }
        /// <summary>
        /// For ShowHistory
        /// This function is comming from the click button ShowHistory on the toolstrip.
        /// </summary>
        /// <param name="sernder">object</param>
        /// <param name="e">event args</param>
        private void ButtonHistory_Click(object sernder, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnShowHistory();
            }
        }
        /// <summary>
        /// For Post Record
        /// This function is comming from the click button Post And UnPost on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemPost_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowPostInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(12), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0)
            {
                // The post mode is 1 to post, 2 to unpost and 0 to cancel posting, passed to the
                // OnPost override.
                this.OnPost(1);
            }
        }
        /// <summary>
        /// For Cancel Record
        /// This function is comming from the click button Post on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemUnPost_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowPostInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(13), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0)
            {
                OnPost(2);
            }
        }
        /// <summary>
        /// For Reset Record
        /// This function is comming from the click button Post on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemCancelPost_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowPostInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(14), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnPost(0);
            }
        }
        /// <summary>
        /// For Pause Invoice
        /// This function is comming from the click button Post on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemPause_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowLockInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(15), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnPause();
            }
        }
        /// <summary>
        /// For Lock Record
        /// This function is comming from the click button Post on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemLock_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowLockInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(16), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnLock(true);
            }
        }
        /// <summary>
        /// For Unlock Record
        /// This function is comming from the click button Post on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemUnLock_Click(object sender, System.EventArgs e)
        {
            if (EZInvoiceParameters.AllowLockInvoice == false)
            {
                MessageBox.Show(EZInstance.GetTextString(17), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnLock(false);
            }
        }
        /// <summary>
        /// For Delivery Record
        /// This function is comming from the click button Delivery on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemDelivery_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnDelivery();
            }
        }
        /// <summary>
        /// For RedInvoice Preview invoice
        /// This function is comming from the click button RedInvoiceComplete on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemRedInvoiceComplete_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnRedInvoiceComplete();
            }
        }
        /// <summary>
        /// For RedInvoice signing invoice
        /// This function is comming from the click button RedInvoiceSign on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemRedInvoiceSign_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnRedInvoiceSign();
            }
        }
        /// <summary>
        /// For RedInvoice Verify invoice
        /// This function is comming from the click button RedInvoiceVerify on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemRedInvoiceVerify_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnRedInvoiceVerify();
            }
        }
        /// <summary>
        /// For RedInvoice Document
        /// This function is comming from the click button RedInvoicePrint on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemRedInvoicePrint_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnRedInvoicePrint(false);
            }
        }
        /// <summary>
        /// For RedInvoice printPerview
        /// This function is comming from the click button RedInvoicePrintPreview on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemRedInvoicePrintPreview_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnRedInvoicePrint(true);
            }
        }
        private void MenuItemRedInvoiceEmail_Click(object sender, EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnRedInvoiceEmail();
            }
        }
        /// <summary>
        /// For RedInvoice Post to GL
        /// This function is comming from the click button RedInvoicePostGL on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemRedInvoicePostGL_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnRedInvoicePostToGL();
            }
        }
        /// <summary>
        /// For RedInvoice Supervisor
        /// This function is comming from the click button RedInvoiceSupervisor on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MenuItemRedInvoiceSupervisor_Click(object sender, System.EventArgs e)
        {
            if (MasterGridBrowser.Rows.Count > 0)
            {
                this.OnRedInvoiceSupervisor();
            }
        }
        /// <summary>
        /// For move button
        /// </summary>
        /// <param name="sender">Move</param>
        /// <param name="e">event args</param>
        private void ButtonMove_Click(object sender, System.EventArgs e)
        {
            this.OnMove();
        }
        /// <summary>
        /// For Close Lister Form
        /// This function is comming from the click button CloseForm on the toolstrip.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void ButtonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Refresh all values in Datatables and the DetailGrid.
        /// Copy all values in the master row, pres into the detail grid and the local value.
        /// This function is comming from the event CellEnter. 
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event args</param>
        private void MasterGridBrowser_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((MasterGridBrowser.CurrentRow == null) || (MasterGridBrowser.CurrentRow.DataBoundItem == null))
            {
                return;
            }
            DataRow masterRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
            // Entering any cell sets the order. The setter ignores a repeated key, so moving
            // across columns in the same row does not reload the details.
            MasterInvoiceOrder = masterRow[this.MasterKeyField].ToString();
        }
        /// <summary>
        /// When user right clicks a row in the grid Master, the document editor of that row is shown.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">mouse event args</param>
        private void MasterGridBrowser_MouseClick(object sender, MouseEventArgs e)
        {
            if ((MasterGridBrowser.Rows.Count <= 0) ||
                (e.Button != MouseButtons.Right) ||
                (MasterGridBrowser.HitTest(e.X, e.Y).RowIndex < 0))
            {
                return;
            }
            DataRow masterRow = ((DataRowView)MasterGridBrowser.Rows[MasterGridBrowser.HitTest(e.X, e.Y).RowIndex].DataBoundItem).Row;
            // The document editor opens only for tables that have the System_Stt_Rec0 column.
            if (masterRow.Table.Columns.Contains("System_Stt_Rec0"))
            {
                DocumentEditor f = new DocumentEditor(masterRow["Stt"], masterRow);
                f.Show(MasterGridBrowser, new System.Drawing.Point(e.X, e.Y));
            }
        }
        /// <summary>
        /// Show user an form editor to edit or copy invoice
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">mouse event args</param>
        private void MasterGridBrowser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (MasterGridBrowser.HitTest(e.X, e.Y).RowIndex > -1 && e.Button == MouseButtons.Left)
            {
                if (EZInvoiceParameters.AllowEditInvoice == false)
                {
                    MessageBox.Show(EZInstance.GetTextString(10), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (MasterGridBrowser.Rows.Count > 0 && buttonEdit.Enabled)
                {
                    OnEdit();
                }
            }
        }
        /// <summary>
        /// Refresh pic on the top right corder at the row header
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">mouse event args</param>
        private void MasterGridBrowser_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            if (MasterGridBrowser.CurrentRow != null && MasterGridBrowser.CurrentRow.DataBoundItem != null)
            {
                // The row being painted is used, not the current row. The current-row check only
                // guards the case where there is no bound row yet.
                DataRow masterRow = ((DataRowView)(sender as DataGridView).Rows[e.RowIndex].DataBoundItem).Row;

                // Rows with a positive System_Stt_Rec0 get the header icon, centred in the row
                // header.
                if (masterRow.Table.Columns.Contains("System_Stt_Rec0") && masterRow["System_Stt_Rec0"] != System.DBNull.Value
                    && (int)masterRow["System_Stt_Rec0"] > 0)
                {
                    Image img = Properties.Resources.garbage;
                    Point p;
                    p = new Point(e.RowBounds.Left + ((sender as DataGridView).RowHeadersWidth - img.Width) / 2,
                        e.RowBounds.Top + (e.RowBounds.Height - img.Height) / 2);
                    e.Graphics.DrawImage(img, p);
                }
            }
        }
        /// <summary>
        /// Event when the current row changes in the detail grid.
        /// Refresh the local detail invoice order.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">mouse event args</param>
        private void DetailGridBrowser_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((DetailGridBrowser.CurrentRow == null) || (DetailGridBrowser.CurrentRow.DataBoundItem == null))
            {
                return;
            }
            DataRow detailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // Going through the setter runs the sub detail and detail-change hooks.
            DetailInvoiceOrder = detailRow[this.DetailKeyField].ToString();
        }
        #endregion

    }
}
