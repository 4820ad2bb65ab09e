/*
 * Builds the main window's menus, toolbar, module buttons, information list and status bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Layout stays suspended until every control is configured, then resumes once.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Merhaba BA RALNOBEX");
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Merhaba BA RALNOBEX");
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Bugün ");
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("11 Şubat 2016, Perşembe");
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("11 Şubat 2016, Perşembe");
			this.msMain = new System.Windows.Forms.MenuStrip();
			this.miStartModuleMenu = new RALNOBEX.Controls.MenuItemControl();
			this.miSettings = new RALNOBEX.Controls.MenuItemControl();
			this.toolStripMenuItem75 = new System.Windows.Forms.ToolStripSeparator();
			this.miFindModule = new RALNOBEX.Controls.MenuItemControl();
			this.miRecentlyUsed = new RALNOBEX.Controls.MenuItemControl();
			this.miClearRecentlyUsed = new RALNOBEX.Controls.MenuItemControl();
			this.miConnectionList = new RALNOBEX.Controls.MenuItemControl();
			this.miSendJSonData = new RALNOBEX.Controls.MenuItemControl();
			this.miProcessJSonData = new RALNOBEX.Controls.MenuItemControl();
			this.miAddPrinter = new RALNOBEX.Controls.MenuItemControl();
			this.miStartItem1 = new RALNOBEX.Controls.MenuItemControl();
			this.toolStripMenuItem83 = new System.Windows.Forms.ToolStripSeparator();
			this.miStartBackup = new RALNOBEX.Controls.MenuItemControl();
			this.miStartItem2 = new RALNOBEX.Controls.MenuItemControl();
			this.toolStripMenuItem85 = new System.Windows.Forms.ToolStripSeparator();
			this.miStartItem3 = new RALNOBEX.Controls.MenuItemControl();
			this.toolStripMenuItem87 = new System.Windows.Forms.ToolStripSeparator();
			this.miStartItem4 = new RALNOBEX.Controls.MenuItemControl();
			this.miStartItem5 = new RALNOBEX.Controls.MenuItemControl();
			this.toolStripMenuItem89 = new System.Windows.Forms.ToolStripSeparator();
			this.miStartItem6 = new RALNOBEX.Controls.MenuItemControl();
			this.miStartItem7 = new RALNOBEX.Controls.MenuItemControl();
			this.toolStripMenuItem91 = new System.Windows.Forms.ToolStripSeparator();
			this.miStartItem8 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item1 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item2 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu2Sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu2Item3 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item4 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item5 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu2Sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu2Item6 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu2Sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu2Item7 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item8 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item9 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item10 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu2Sep4 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu2Item11 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item12 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item13 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item14 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item15 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu2Sep5 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu2Item16 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item17 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item18 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu2Item19 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu3 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu3Item1 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu3Sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu3Item2 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu3Sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu3Item3 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu3Item4 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu3Sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu3Sub1 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu3Sub1Item1 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu3Sub1Sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu3Sub1Item2 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu3Sub1Sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu3Sub1Item3 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu3Sub1Item4 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu3Sub1Sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu3Sub1Item5 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu3Sep4 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu3Sub2 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu3Sub2Item1 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu3Sub2Item2 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu3Item5 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu3Sep5 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu3Item6 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu4 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu4Item1 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu4Item2 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu4Sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu4Item3 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu4Item4 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu5 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu5Item1 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu5Item2 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu5Sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu5Item3 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu5Item4 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu5Item5 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu5Sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu5Item6 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu5Sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu5Item7 = new RALNOBEX.Controls.MenuItemControl();
			this.miMenu5Item8 = new RALNOBEX.Controls.MenuItemControl();
			this.tssMenu5Sep4 = new System.Windows.Forms.ToolStripSeparator();
			this.miMenu5Item9 = new RALNOBEX.Controls.MenuItemControl();
			this.miHelpMenu = new RALNOBEX.Controls.MenuItemControl();
			this.miHelpF1 = new RALNOBEX.Controls.MenuItemControl();
			this.miHelpContent = new RALNOBEX.Controls.MenuItemControl();
			this.toolStripMenuItem181 = new System.Windows.Forms.ToolStripSeparator();
			this.miHelpAbout = new RALNOBEX.Controls.MenuItemControl();
			this.tssHelpSep2 = new System.Windows.Forms.ToolStripSeparator();
			this.miHelpItem1 = new RALNOBEX.Controls.MenuItemControl();
			this.miHelpItem2 = new RALNOBEX.Controls.MenuItemControl();
			this.tssHelpSep3 = new System.Windows.Forms.ToolStripSeparator();
			this.miHelpItem3 = new RALNOBEX.Controls.MenuItemControl();
			this.miHelpItem4 = new RALNOBEX.Controls.MenuItemControl();
			this.tssHelpSep4 = new System.Windows.Forms.ToolStripSeparator();
			this.miHelpItem5 = new RALNOBEX.Controls.MenuItemControl();
			this.tssHelpSep5 = new System.Windows.Forms.ToolStripSeparator();
			this.miHelpItem6 = new RALNOBEX.Controls.MenuItemControl();
			this.msToolbar = new System.Windows.Forms.ToolStrip();
			this.cbModulList = new System.Windows.Forms.ToolStripComboBox();
			this.tbBack = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator76 = new System.Windows.Forms.ToolStripSeparator();
			this.TbSaveUserSettings = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator80 = new System.Windows.Forms.ToolStripSeparator();
			this.tbHelp = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmiHelpHelpContent = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator81 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiHelpCard = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator82 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator79 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiToolsMenuCommand = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmiToolsAddres = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator77 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiToolsCommand = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator78 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiToolsSql = new System.Windows.Forms.ToolStripMenuItem();
			this.TbCalculator = new System.Windows.Forms.ToolStripButton();
			this.pModul = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.btPrinter = new RALNOBEX.Controls.MainButtonControl();
			this.btnConnectionList = new RALNOBEX.Controls.MainButtonControl();
			this.btnOperatorTerminal = new RALNOBEX.Controls.MainButtonControl();
			this.btnBarcodeRead = new RALNOBEX.Controls.MainButtonControl();
			this.btnBarcode = new RALNOBEX.Controls.MainButtonControl();
			this.btnDefinitions = new RALNOBEX.Controls.MainButtonControl();
			this.btnAdministration = new RALNOBEX.Controls.MainButtonControl();
			this.btnUserSettings = new RALNOBEX.Controls.MainButtonControl();
			this.btnKBS = new RALNOBEX.Controls.MainButtonControl();
			this.btnExtraModule = new RALNOBEX.Controls.MainButtonControl();
			this.label1 = new System.Windows.Forms.Label();
			this.button14 = new System.Windows.Forms.PictureBox();
			this.button13 = new System.Windows.Forms.PictureBox();
			this.button12 = new System.Windows.Forms.PictureBox();
			this.button11 = new System.Windows.Forms.PictureBox();
			this.button10 = new System.Windows.Forms.PictureBox();
			this.button9 = new System.Windows.Forms.PictureBox();
			this.button8 = new System.Windows.Forms.PictureBox();
			this.button7 = new System.Windows.Forms.PictureBox();
			this.button6 = new System.Windows.Forms.PictureBox();
			this.button5 = new System.Windows.Forms.PictureBox();
			this.btnFooter4 = new RALNOBEX.Controls.MainButtonControl();
			this.btnFooter3 = new RALNOBEX.Controls.MainButtonControl();
			this.btnFooter2 = new RALNOBEX.Controls.MainButtonControl();
			this.btnFooter1 = new RALNOBEX.Controls.MainButtonControl();
			this.btnFooter5 = new RALNOBEX.Controls.MainButtonControl();
			this.btnHeader5 = new System.Windows.Forms.Button();
			this.btnHeader2 = new System.Windows.Forms.Button();
			this.btnHeader4 = new System.Windows.Forms.Button();
			this.btnHeader3 = new System.Windows.Forms.Button();
			this.btnHeader1 = new System.Windows.Forms.Button();
			this.btnModul0 = new RALNOBEX.Controls.MainButtonControl();
			this.btnModul7 = new RALNOBEX.Controls.MainButtonControl();
			this.btnModul6 = new RALNOBEX.Controls.MainButtonControl();
			this.btnModul5 = new RALNOBEX.Controls.MainButtonControl();
			this.btnModul4 = new RALNOBEX.Controls.MainButtonControl();
			this.btnModul3 = new RALNOBEX.Controls.MainButtonControl();
			this.btnModul2 = new RALNOBEX.Controls.MainButtonControl();
			this.btnModul1 = new RALNOBEX.Controls.MainButtonControl();
			this.lvUABInformation = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
			this.hpHelp = new System.Windows.Forms.HelpProvider();
			this.ssMain = new System.Windows.Forms.StatusStrip();
			this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslUserName = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslLink1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslLink2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.msMain.SuspendLayout();
			this.msToolbar.SuspendLayout();
			this.pModul.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.button14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.button13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.button12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.button11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.button10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.button9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.button8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.button7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.button6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.button5)).BeginInit();
			this.ssMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// msMain
			// 
			this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miStartModuleMenu,
			this.miMenu2,
			this.miMenu3,
			this.miMenu4,
			this.miMenu5,
			this.miHelpMenu});
			this.msMain.Location = new System.Drawing.Point(0, 0);
			this.msMain.Name = "msMain";
			this.msMain.Size = new System.Drawing.Size(1006, 24);
			this.msMain.TabIndex = 0;
			this.msMain.Text = "msMain";
			// 
			// miStartModuleMenu
			// 
			this.miStartModuleMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miSettings,
			this.toolStripMenuItem75,
			this.miFindModule,
			this.miRecentlyUsed,
			this.miClearRecentlyUsed,
			this.miConnectionList,
			this.miSendJSonData,
			this.miProcessJSonData,
			this.miAddPrinter,
			this.miStartItem1,
			this.toolStripMenuItem83,
			this.miStartBackup,
			this.miStartItem2,
			this.toolStripMenuItem85,
			this.miStartItem3,
			this.toolStripMenuItem87,
			this.miStartItem4,
			this.miStartItem5,
			this.toolStripMenuItem89,
			this.miStartItem6,
			this.miStartItem7,
			this.toolStripMenuItem91,
			this.miStartItem8});
			this.miStartModuleMenu.MenuItemNumber = ((long)(0));
			this.miStartModuleMenu.Name = "miStartModuleMenu";
			this.miStartModuleMenu.Size = new System.Drawing.Size(104, 20);
			this.miStartModuleMenu.Text = "miStartModuleMenu";
			this.miStartModuleMenu.TextStringID = -1;
			// 
			// miSettings
			// 
			this.miSettings.Image = global::RALNOBEX.Properties.Resources.MenuSettings;
			this.miSettings.MenuItemNumber = ((long)(0));
			this.miSettings.Name = "miSettings";
			this.miSettings.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
			this.miSettings.Size = new System.Drawing.Size(323, 22);
			this.miSettings.Text = "miSettings";
			this.miSettings.TextStringID = -1;
			this.miSettings.Click += new System.EventHandler(this.miSettings_Click);
			// 
			// toolStripMenuItem75
			// 
			this.toolStripMenuItem75.Name = "toolStripMenuItem75";
			this.toolStripMenuItem75.Size = new System.Drawing.Size(320, 6);
			// 
			// miFindModule
			// 
			this.miFindModule.MenuItemNumber = ((long)(11));
			this.miFindModule.Name = "miFindModule";
			this.miFindModule.Size = new System.Drawing.Size(323, 22);
			this.miFindModule.Text = "miFindModule";
			this.miFindModule.TextStringID = -1;
			this.miFindModule.Click += new System.EventHandler(this.miFindModule_Click);
			// 
			// miRecentlyUsed
			// 
			this.miRecentlyUsed.MenuItemNumber = ((long)(13));
			this.miRecentlyUsed.Name = "miRecentlyUsed";
			this.miRecentlyUsed.Size = new System.Drawing.Size(323, 22);
			this.miRecentlyUsed.Text = "miRecentlyUsed";
			this.miRecentlyUsed.TextStringID = -1;
			this.miRecentlyUsed.Click += new System.EventHandler(this.miRecentlyUsed_Click);
			// 
			// miClearRecentlyUsed
			// 
			this.miClearRecentlyUsed.MenuItemNumber = ((long)(16));
			this.miClearRecentlyUsed.Name = "miClearRecentlyUsed";
			this.miClearRecentlyUsed.Size = new System.Drawing.Size(323, 22);
			this.miClearRecentlyUsed.Text = "miClearRecentlyUsed";
			this.miClearRecentlyUsed.TextStringID = -1;
			this.miClearRecentlyUsed.Click += new System.EventHandler(this.miClearRecentlyUsed_Click);
			// 
			// miConnectionList
			// 
			this.miConnectionList.MenuItemNumber = ((long)(23));
			this.miConnectionList.Name = "miConnectionList";
			this.miConnectionList.Size = new System.Drawing.Size(323, 22);
			this.miConnectionList.Text = "miConnectionList";
			this.miConnectionList.TextStringID = -1;
			this.miConnectionList.Click += new System.EventHandler(this.miConnectionList_Click);
			// 
			// miSendJSonData
			// 
			this.miSendJSonData.MenuItemNumber = ((long)(25));
			this.miSendJSonData.Name = "miSendJSonData";
			this.miSendJSonData.Size = new System.Drawing.Size(323, 22);
			this.miSendJSonData.Text = "miSendJSonData";
			this.miSendJSonData.TextStringID = -1;
			this.miSendJSonData.Click += new System.EventHandler(this.miSendJSonData_Click);
			// 
			// miProcessJSonData
			// 
			this.miProcessJSonData.MenuItemNumber = ((long)(21));
			this.miProcessJSonData.Name = "miProcessJSonData";
			this.miProcessJSonData.Size = new System.Drawing.Size(323, 22);
			this.miProcessJSonData.Text = "miProcessJSonData";
			this.miProcessJSonData.TextStringID = -1;
			this.miProcessJSonData.Click += new System.EventHandler(this.miProcessJSonData_Click);
			// 
			// miAddPrinter
			// 
			this.miAddPrinter.Image = global::RALNOBEX.Properties.Resources.MenuAddPrinter;
			this.miAddPrinter.MenuItemNumber = ((long)(26));
			this.miAddPrinter.Name = "miAddPrinter";
			this.miAddPrinter.Size = new System.Drawing.Size(323, 22);
			this.miAddPrinter.Text = "miAddPrinter";
			this.miAddPrinter.TextStringID = -1;
			this.miAddPrinter.Click += new System.EventHandler(this.miAddPrinter_Click);
			// 
			// miStartItem1
			// 
			this.miStartItem1.Image = global::RALNOBEX.Properties.Resources.Calculator;
			this.miStartItem1.MenuItemNumber = ((long)(0));
			this.miStartItem1.Name = "miStartItem1";
			this.miStartItem1.Size = new System.Drawing.Size(323, 22);
			this.miStartItem1.Text = "miStartItem1";
			this.miStartItem1.TextStringID = -1;
			this.miStartItem1.Click += new System.EventHandler(this.miStartItem1_Click);
			// 
			// toolStripMenuItem83
			// 
			this.toolStripMenuItem83.Name = "toolStripMenuItem83";
			this.toolStripMenuItem83.Size = new System.Drawing.Size(320, 6);
			// 
			// miStartBackup
			// 
			this.miStartBackup.Image = global::RALNOBEX.Properties.Resources.Back;
			this.miStartBackup.MenuItemNumber = ((long)(36));
			this.miStartBackup.Name = "miStartBackup";
			this.miStartBackup.Size = new System.Drawing.Size(323, 22);
			this.miStartBackup.Text = "miStartBackup";
			this.miStartBackup.TextStringID = -1;
			this.miStartBackup.Click += new System.EventHandler(this.miStartBackup_Click);
			// 
			// miStartItem2
			// 
			this.miStartItem2.InputDataFunction = true;
			this.miStartItem2.MenuItemNumber = ((long)(41));
			this.miStartItem2.Name = "miStartItem2";
			this.miStartItem2.Size = new System.Drawing.Size(323, 22);
			this.miStartItem2.Text = "miStartItem2";
			this.miStartItem2.TextStringID = -1;
			this.miStartItem2.Click += new System.EventHandler(this.miStartItem2_Click);
			// 
			// toolStripMenuItem85
			// 
			this.toolStripMenuItem85.Name = "toolStripMenuItem85";
			this.toolStripMenuItem85.Size = new System.Drawing.Size(320, 6);
			// 
			// miStartItem3
			// 
			this.miStartItem3.MenuItemNumber = ((long)(45));
			this.miStartItem3.Name = "miStartItem3";
			this.miStartItem3.Size = new System.Drawing.Size(323, 22);
			this.miStartItem3.Text = "miStartItem3";
			this.miStartItem3.TextStringID = -1;
			this.miStartItem3.Click += new System.EventHandler(this.miStartItem3_Click);
			// 
			// toolStripMenuItem87
			// 
			this.toolStripMenuItem87.Name = "toolStripMenuItem87";
			this.toolStripMenuItem87.Size = new System.Drawing.Size(320, 6);
			// 
			// miStartItem4
			// 
			this.miStartItem4.MenuItemNumber = ((long)(46));
			this.miStartItem4.Name = "miStartItem4";
			this.miStartItem4.Size = new System.Drawing.Size(323, 22);
			this.miStartItem4.Text = "miStartItem4";
			this.miStartItem4.TextStringID = -1;
			this.miStartItem4.Click += new System.EventHandler(this.miStartItem4_Click);
			// 
			// miStartItem5
			// 
			this.miStartItem5.MenuItemNumber = ((long)(51));
			this.miStartItem5.Name = "miStartItem5";
			this.miStartItem5.Size = new System.Drawing.Size(323, 22);
			this.miStartItem5.Text = "miStartItem5";
			this.miStartItem5.TextStringID = -1;
			this.miStartItem5.Click += new System.EventHandler(this.miStartItem5_Click);
			// 
			// toolStripMenuItem89
			// 
			this.toolStripMenuItem89.Name = "toolStripMenuItem89";
			this.toolStripMenuItem89.Size = new System.Drawing.Size(320, 6);
			// 
			// miStartItem6
			// 
			this.miStartItem6.InputDataFunction = true;
			this.miStartItem6.MenuItemNumber = ((long)(52));
			this.miStartItem6.Name = "miStartItem6";
			this.miStartItem6.Size = new System.Drawing.Size(323, 22);
			this.miStartItem6.Text = "miStartItem6";
			this.miStartItem6.TextStringID = -1;
			this.miStartItem6.Click += new System.EventHandler(this.miStartItem6_Click);
			// 
			// miStartItem7
			// 
			this.miStartItem7.InputDataFunction = true;
			this.miStartItem7.MenuItemNumber = ((long)(54));
			this.miStartItem7.Name = "miStartItem7";
			this.miStartItem7.Size = new System.Drawing.Size(323, 22);
			this.miStartItem7.Text = "miStartItem7";
			this.miStartItem7.TextStringID = -1;
			this.miStartItem7.Click += new System.EventHandler(this.miStartItem7_Click);
			// 
			// toolStripMenuItem91
			// 
			this.toolStripMenuItem91.Name = "toolStripMenuItem91";
			this.toolStripMenuItem91.Size = new System.Drawing.Size(320, 6);
			// 
			// miStartItem8
			// 
			this.miStartItem8.Image = global::RALNOBEX.Properties.Resources.MenuStartItem8;
			this.miStartItem8.InputDataFunction = true;
			this.miStartItem8.MenuItemNumber = ((long)(58));
			this.miStartItem8.Name = "miStartItem8";
			this.miStartItem8.Size = new System.Drawing.Size(323, 22);
			this.miStartItem8.Text = "miStartItem8";
			this.miStartItem8.TextStringID = -1;
			this.miStartItem8.Click += new System.EventHandler(this.miStartItem8_Click);
			// 
			// miMenu2
			// 
			this.miMenu2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miMenu2Item1,
			this.miMenu2Item2,
			this.tssMenu2Sep1,
			this.miMenu2Item3,
			this.miMenu2Item4,
			this.miMenu2Item5,
			this.tssMenu2Sep2,
			this.miMenu2Item6,
			this.tssMenu2Sep3,
			this.miMenu2Item7,
			this.miMenu2Item8,
			this.miMenu2Item9,
			this.miMenu2Item10,
			this.tssMenu2Sep4,
			this.miMenu2Item11,
			this.miMenu2Item12,
			this.miMenu2Item13,
			this.miMenu2Item14,
			this.miMenu2Item15,
			this.tssMenu2Sep5,
			this.miMenu2Item16,
			this.miMenu2Item17,
			this.miMenu2Item18,
			this.miMenu2Item19});
			this.miMenu2.MenuItemNumber = ((long)(0));
			this.miMenu2.Name = "miMenu2";
			this.miMenu2.Size = new System.Drawing.Size(109, 20);
			this.miMenu2.Text = "miMenu2";
			this.miMenu2.TextStringID = -1;
			// 
			// miMenu2Item1
			// 
			this.miMenu2Item1.MenuItemNumber = ((long)(71));
			this.miMenu2Item1.Name = "miMenu2Item1";
			this.miMenu2Item1.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item1.Text = "miMenu2Item1";
			this.miMenu2Item1.TextStringID = -1;
			this.miMenu2Item1.Click += new System.EventHandler(this.miMenu2Item1_Click);
			// 
			// miMenu2Item2
			// 
			this.miMenu2Item2.MenuItemNumber = ((long)(76));
			this.miMenu2Item2.Name = "miMenu2Item2";
			this.miMenu2Item2.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item2.Text = "miMenu2Item2";
			this.miMenu2Item2.TextStringID = -1;
			this.miMenu2Item2.Click += new System.EventHandler(this.miMenu2Item2_Click);
			// 
			// tssMenu2Sep1
			// 
			this.tssMenu2Sep1.Name = "tssMenu2Sep1";
			this.tssMenu2Sep1.Size = new System.Drawing.Size(369, 6);
			// 
			// miMenu2Item3
			// 
			this.miMenu2Item3.MenuItemNumber = ((long)(86));
			this.miMenu2Item3.Name = "miMenu2Item3";
			this.miMenu2Item3.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item3.Text = "miMenu2Item3";
			this.miMenu2Item3.TextStringID = -1;
			this.miMenu2Item3.Click += new System.EventHandler(this.miMenu2Item3_Click);
			// 
			// miMenu2Item4
			// 
			this.miMenu2Item4.MenuItemNumber = ((long)(91));
			this.miMenu2Item4.Name = "miMenu2Item4";
			this.miMenu2Item4.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item4.Text = "miMenu2Item4";
			this.miMenu2Item4.TextStringID = -1;
			this.miMenu2Item4.Click += new System.EventHandler(this.miMenu2Item4_Click);
			// 
			// miMenu2Item5
			// 
			this.miMenu2Item5.Image = global::RALNOBEX.Properties.Resources.MenuItem5;
			this.miMenu2Item5.MenuItemNumber = ((long)(96));
			this.miMenu2Item5.Name = "miMenu2Item5";
			this.miMenu2Item5.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item5.Text = "miMenu2Item5";
			this.miMenu2Item5.TextStringID = -1;
			this.miMenu2Item5.Click += new System.EventHandler(this.miMenu2Item5_Click);
			// 
			// tssMenu2Sep2
			// 
			this.tssMenu2Sep2.Name = "tssMenu2Sep2";
			this.tssMenu2Sep2.Size = new System.Drawing.Size(369, 6);
			// 
			// miMenu2Item6
			// 
			this.miMenu2Item6.MenuItemNumber = ((long)(101));
			this.miMenu2Item6.Name = "miMenu2Item6";
			this.miMenu2Item6.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item6.Text = "miMenu2Item6";
			this.miMenu2Item6.TextStringID = -1;
			this.miMenu2Item6.Click += new System.EventHandler(this.miMenu2Item6_Click);
			// 
			// tssMenu2Sep3
			// 
			this.tssMenu2Sep3.Name = "tssMenu2Sep3";
			this.tssMenu2Sep3.Size = new System.Drawing.Size(369, 6);
			// 
			// miMenu2Item7
			// 
			this.miMenu2Item7.MenuItemNumber = ((long)(106));
			this.miMenu2Item7.Name = "miMenu2Item7";
			this.miMenu2Item7.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item7.Text = "miMenu2Item7";
			this.miMenu2Item7.TextStringID = -1;
			this.miMenu2Item7.Click += new System.EventHandler(this.miMenu2Item7_Click);
			// 
			// miMenu2Item8
			// 
			this.miMenu2Item8.MenuItemNumber = ((long)(111));
			this.miMenu2Item8.Name = "miMenu2Item8";
			this.miMenu2Item8.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item8.Text = "miMenu2Item8";
			this.miMenu2Item8.TextStringID = -1;
			this.miMenu2Item8.Click += new System.EventHandler(this.miMenu2Item8_Click);
			// 
			// miMenu2Item9
			// 
			this.miMenu2Item9.MenuItemNumber = ((long)(116));
			this.miMenu2Item9.Name = "miMenu2Item9";
			this.miMenu2Item9.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item9.Text = "miMenu2Item9";
			this.miMenu2Item9.TextStringID = -1;
			this.miMenu2Item9.Click += new System.EventHandler(this.miMenu2Item9_Click);
			// 
			// miMenu2Item10
			// 
			this.miMenu2Item10.MenuItemNumber = ((long)(121));
			this.miMenu2Item10.Name = "miMenu2Item10";
			this.miMenu2Item10.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item10.Text = "miMenu2Item10";
			this.miMenu2Item10.TextStringID = -1;
			this.miMenu2Item10.Click += new System.EventHandler(this.miMenu2Item10_Click);
			// 
			// tssMenu2Sep4
			// 
			this.tssMenu2Sep4.Name = "tssMenu2Sep4";
			this.tssMenu2Sep4.Size = new System.Drawing.Size(369, 6);
			// 
			// miMenu2Item11
			// 
			this.miMenu2Item11.MenuItemNumber = ((long)(126));
			this.miMenu2Item11.Name = "miMenu2Item11";
			this.miMenu2Item11.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item11.Text = "miMenu2Item11";
			this.miMenu2Item11.TextStringID = -1;
			this.miMenu2Item11.Click += new System.EventHandler(this.miMenu2Item11_Click);
			// 
			// miMenu2Item12
			// 
			this.miMenu2Item12.MenuItemNumber = ((long)(131));
			this.miMenu2Item12.Name = "miMenu2Item12";
			this.miMenu2Item12.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item12.Text = "miMenu2Item12";
			this.miMenu2Item12.TextStringID = -1;
			this.miMenu2Item12.Click += new System.EventHandler(this.miMenu2Item12_Click);
			// 
			// miMenu2Item13
			// 
			this.miMenu2Item13.MenuItemNumber = ((long)(186));
			this.miMenu2Item13.Name = "miMenu2Item13";
			this.miMenu2Item13.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item13.Text = "miMenu2Item13";
			this.miMenu2Item13.TextStringID = -1;
			this.miMenu2Item13.Click += new System.EventHandler(this.miMenu2Item13_Click);
			// 
			// miMenu2Item14
			// 
			this.miMenu2Item14.MenuItemNumber = ((long)(136));
			this.miMenu2Item14.Name = "miMenu2Item14";
			this.miMenu2Item14.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item14.Text = "miMenu2Item14";
			this.miMenu2Item14.TextStringID = -1;
			this.miMenu2Item14.Click += new System.EventHandler(this.miMenu2Item14_Click);
			// 
			// miMenu2Item15
			// 
			this.miMenu2Item15.MenuItemNumber = ((long)(141));
			this.miMenu2Item15.Name = "miMenu2Item15";
			this.miMenu2Item15.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item15.Text = "miMenu2Item15";
			this.miMenu2Item15.TextStringID = -1;
			this.miMenu2Item15.Click += new System.EventHandler(this.miMenu2Item15_Click);
			// 
			// tssMenu2Sep5
			// 
			this.tssMenu2Sep5.Name = "tssMenu2Sep5";
			this.tssMenu2Sep5.Size = new System.Drawing.Size(369, 6);
			// 
			// miMenu2Item16
			// 
			this.miMenu2Item16.MenuItemNumber = ((long)(161));
			this.miMenu2Item16.Name = "miMenu2Item16";
			this.miMenu2Item16.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item16.Text = "miMenu2Item16";
			this.miMenu2Item16.TextStringID = -1;
			this.miMenu2Item16.Click += new System.EventHandler(this.miMenu2Item16_Click);
			// 
			// miMenu2Item17
			// 
			this.miMenu2Item17.MenuItemNumber = ((long)(146));
			this.miMenu2Item17.Name = "miMenu2Item17";
			this.miMenu2Item17.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item17.Text = "miMenu2Item17";
			this.miMenu2Item17.TextStringID = -1;
			this.miMenu2Item17.Click += new System.EventHandler(this.miMenu2Item17_Click);
			// 
			// miMenu2Item18
			// 
			this.miMenu2Item18.MenuItemNumber = ((long)(156));
			this.miMenu2Item18.Name = "miMenu2Item18";
			this.miMenu2Item18.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item18.Text = "miMenu2Item18";
			this.miMenu2Item18.TextStringID = -1;
			this.miMenu2Item18.Click += new System.EventHandler(this.miMenu2Item18_Click);
			// 
			// miMenu2Item19
			// 
			this.miMenu2Item19.MenuItemNumber = ((long)(151));
			this.miMenu2Item19.Name = "miMenu2Item19";
			this.miMenu2Item19.Size = new System.Drawing.Size(372, 22);
			this.miMenu2Item19.Text = "miMenu2Item19";
			this.miMenu2Item19.TextStringID = -1;
			this.miMenu2Item19.Click += new System.EventHandler(this.miMenu2Item19_Click);
			// 
			// miMenu3
			// 
			this.miMenu3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miMenu3Item1,
			this.tssMenu3Sep1,
			this.miMenu3Item2,
			this.tssMenu3Sep2,
			this.miMenu3Item3,
			this.miMenu3Item4,
			this.tssMenu3Sep3,
			this.miMenu3Sub1,
			this.tssMenu3Sep4,
			this.miMenu3Sub2,
			this.miMenu3Item5,
			this.tssMenu3Sep5,
			this.miMenu3Item6});
			this.miMenu3.MenuItemNumber = ((long)(0));
			this.miMenu3.Name = "miMenu3";
			this.miMenu3.Size = new System.Drawing.Size(123, 20);
			this.miMenu3.Text = "miMenu3";
			this.miMenu3.TextStringID = -1;
			// 
			// miMenu3Item1
			// 
			this.miMenu3Item1.MenuItemNumber = ((long)(531));
			this.miMenu3Item1.Name = "miMenu3Item1";
			this.miMenu3Item1.Size = new System.Drawing.Size(194, 22);
			this.miMenu3Item1.SoftwareModulIndex = 8;
			this.miMenu3Item1.Text = "miMenu3Item1";
			this.miMenu3Item1.TextStringID = -1;
			this.miMenu3Item1.Click += new System.EventHandler(this.miMenu3Item1_Click);
			// 
			// tssMenu3Sep1
			// 
			this.tssMenu3Sep1.Name = "tssMenu3Sep1";
			this.tssMenu3Sep1.Size = new System.Drawing.Size(191, 6);
			// 
			// miMenu3Item2
			// 
			this.miMenu3Item2.MenuItemNumber = ((long)(536));
			this.miMenu3Item2.Name = "miMenu3Item2";
			this.miMenu3Item2.Size = new System.Drawing.Size(194, 22);
			this.miMenu3Item2.SoftwareModulIndex = 8;
			this.miMenu3Item2.Text = "miMenu3Item2";
			this.miMenu3Item2.TextStringID = -1;
			this.miMenu3Item2.Click += new System.EventHandler(this.miMenu3Item2_Click);
			// 
			// tssMenu3Sep2
			// 
			this.tssMenu3Sep2.Name = "tssMenu3Sep2";
			this.tssMenu3Sep2.Size = new System.Drawing.Size(191, 6);
			// 
			// miMenu3Item3
			// 
			this.miMenu3Item3.Image = global::RALNOBEX.Properties.Resources.Menu3Item3;
			this.miMenu3Item3.MenuItemNumber = ((long)(541));
			this.miMenu3Item3.Name = "miMenu3Item3";
			this.miMenu3Item3.Size = new System.Drawing.Size(194, 22);
			this.miMenu3Item3.SoftwareModulIndex = 8;
			this.miMenu3Item3.Text = "miMenu3Item3";
			this.miMenu3Item3.TextStringID = -1;
			this.miMenu3Item3.Click += new System.EventHandler(this.miMenu3Item3_Click);
			// 
			// miMenu3Item4
			// 
			this.miMenu3Item4.Image = global::RALNOBEX.Properties.Resources.Menu3Item4;
			this.miMenu3Item4.MenuItemNumber = ((long)(546));
			this.miMenu3Item4.Name = "miMenu3Item4";
			this.miMenu3Item4.Size = new System.Drawing.Size(194, 22);
			this.miMenu3Item4.SoftwareModulIndex = 8;
			this.miMenu3Item4.Text = "miMenu3Item4";
			this.miMenu3Item4.TextStringID = -1;
			this.miMenu3Item4.Click += new System.EventHandler(this.miMenu3Item4_Click);
			// 
			// tssMenu3Sep3
			// 
			this.tssMenu3Sep3.Name = "tssMenu3Sep3";
			this.tssMenu3Sep3.Size = new System.Drawing.Size(191, 6);
			// 
			// miMenu3Sub1
			// 
			this.miMenu3Sub1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miMenu3Sub1Item1,
			this.tssMenu3Sub1Sep1,
			this.miMenu3Sub1Item2,
			this.tssMenu3Sub1Sep2,
			this.miMenu3Sub1Item3,
			this.miMenu3Sub1Item4,
			this.tssMenu3Sub1Sep3,
			this.miMenu3Sub1Item5});
			this.miMenu3Sub1.MenuItemNumber = ((long)(0));
			this.miMenu3Sub1.Name = "miMenu3Sub1";
			this.miMenu3Sub1.Size = new System.Drawing.Size(194, 22);
			this.miMenu3Sub1.SoftwareModulIndex = 8;
			this.miMenu3Sub1.Text = "miMenu3Sub1";
			this.miMenu3Sub1.TextStringID = -1;
			// 
			// miMenu3Sub1Item1
			// 
			this.miMenu3Sub1Item1.MenuItemNumber = ((long)(551));
			this.miMenu3Sub1Item1.Name = "miMenu3Sub1Item1";
			this.miMenu3Sub1Item1.Size = new System.Drawing.Size(262, 22);
			this.miMenu3Sub1Item1.Text = "miMenu3Sub1Item1";
			this.miMenu3Sub1Item1.TextStringID = -1;
			this.miMenu3Sub1Item1.Click += new System.EventHandler(this.miMenu3Sub1Item1_Click);
			// 
			// tssMenu3Sub1Sep1
			// 
			this.tssMenu3Sub1Sep1.Name = "tssMenu3Sub1Sep1";
			this.tssMenu3Sub1Sep1.Size = new System.Drawing.Size(259, 6);
			// 
			// miMenu3Sub1Item2
			// 
			this.miMenu3Sub1Item2.MenuItemNumber = ((long)(556));
			this.miMenu3Sub1Item2.Name = "miMenu3Sub1Item2";
			this.miMenu3Sub1Item2.Size = new System.Drawing.Size(262, 22);
			this.miMenu3Sub1Item2.Text = "miMenu3Sub1Item2";
			this.miMenu3Sub1Item2.TextStringID = -1;
			this.miMenu3Sub1Item2.Click += new System.EventHandler(this.miMenu3Sub1Item2_Click);
			// 
			// tssMenu3Sub1Sep2
			// 
			this.tssMenu3Sub1Sep2.Name = "tssMenu3Sub1Sep2";
			this.tssMenu3Sub1Sep2.Size = new System.Drawing.Size(259, 6);
			// 
			// miMenu3Sub1Item3
			// 
			this.miMenu3Sub1Item3.MenuItemNumber = ((long)(561));
			this.miMenu3Sub1Item3.Name = "miMenu3Sub1Item3";
			this.miMenu3Sub1Item3.Size = new System.Drawing.Size(262, 22);
			this.miMenu3Sub1Item3.Text = "miMenu3Sub1Item3";
			this.miMenu3Sub1Item3.TextStringID = -1;
			this.miMenu3Sub1Item3.Click += new System.EventHandler(this.miMenu3Sub1Item3_Click);
			// 
			// miMenu3Sub1Item4
			// 
			this.miMenu3Sub1Item4.MenuItemNumber = ((long)(566));
			this.miMenu3Sub1Item4.Name = "miMenu3Sub1Item4";
			this.miMenu3Sub1Item4.Size = new System.Drawing.Size(262, 22);
			this.miMenu3Sub1Item4.Text = "miMenu3Sub1Item4";
			this.miMenu3Sub1Item4.TextStringID = -1;
			this.miMenu3Sub1Item4.Click += new System.EventHandler(this.miMenu3Sub1Item4_Click);
			// 
			// tssMenu3Sub1Sep3
			// 
			this.tssMenu3Sub1Sep3.Name = "tssMenu3Sub1Sep3";
			this.tssMenu3Sub1Sep3.Size = new System.Drawing.Size(259, 6);
			// 
			// miMenu3Sub1Item5
			// 
			this.miMenu3Sub1Item5.MenuItemNumber = ((long)(571));
			this.miMenu3Sub1Item5.Name = "miMenu3Sub1Item5";
			this.miMenu3Sub1Item5.Size = new System.Drawing.Size(262, 22);
			this.miMenu3Sub1Item5.Text = "miMenu3Sub1Item5";
			this.miMenu3Sub1Item5.TextStringID = -1;
			this.miMenu3Sub1Item5.Click += new System.EventHandler(this.miMenu3Sub1Item5_Click);
			// 
			// tssMenu3Sep4
			// 
			this.tssMenu3Sep4.Name = "tssMenu3Sep4";
			this.tssMenu3Sep4.Size = new System.Drawing.Size(191, 6);
			// 
			// miMenu3Sub2
			// 
			this.miMenu3Sub2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miMenu3Sub2Item1,
			this.miMenu3Sub2Item2});
			this.miMenu3Sub2.MenuItemNumber = ((long)(0));
			this.miMenu3Sub2.Name = "miMenu3Sub2";
			this.miMenu3Sub2.Size = new System.Drawing.Size(194, 22);
			this.miMenu3Sub2.SoftwareModulIndex = 8;
			this.miMenu3Sub2.Text = "miMenu3Sub2";
			this.miMenu3Sub2.TextStringID = -1;
			// 
			// miMenu3Sub2Item1
			// 
			this.miMenu3Sub2Item1.MenuItemNumber = ((long)(576));
			this.miMenu3Sub2Item1.Name = "miMenu3Sub2Item1";
			this.miMenu3Sub2Item1.Size = new System.Drawing.Size(198, 22);
			this.miMenu3Sub2Item1.Text = "miMenu3Sub2Item1";
			this.miMenu3Sub2Item1.TextStringID = -1;
			this.miMenu3Sub2Item1.Click += new System.EventHandler(this.miMenu3Sub2Item1_Click);
			// 
			// miMenu3Sub2Item2
			// 
			this.miMenu3Sub2Item2.MenuItemNumber = ((long)(581));
			this.miMenu3Sub2Item2.Name = "miMenu3Sub2Item2";
			this.miMenu3Sub2Item2.Size = new System.Drawing.Size(198, 22);
			this.miMenu3Sub2Item2.Text = "miMenu3Sub2Item2";
			this.miMenu3Sub2Item2.TextStringID = -1;
			this.miMenu3Sub2Item2.Click += new System.EventHandler(this.miMenu3Sub2Item2_Click);
			// 
			// miMenu3Item5
			// 
			this.miMenu3Item5.MenuItemNumber = ((long)(586));
			this.miMenu3Item5.Name = "miMenu3Item5";
			this.miMenu3Item5.Size = new System.Drawing.Size(194, 22);
			this.miMenu3Item5.SoftwareModulIndex = 8;
			this.miMenu3Item5.Text = "miMenu3Item5";
			this.miMenu3Item5.TextStringID = -1;
			this.miMenu3Item5.Click += new System.EventHandler(this.miMenu3Item5_Click);
			// 
			// tssMenu3Sep5
			// 
			this.tssMenu3Sep5.Name = "tssMenu3Sep5";
			this.tssMenu3Sep5.Size = new System.Drawing.Size(191, 6);
			// 
			// miMenu3Item6
			// 
			this.miMenu3Item6.Image = global::RALNOBEX.Properties.Resources.Menu3Item6;
			this.miMenu3Item6.MenuItemNumber = ((long)(516));
			this.miMenu3Item6.Name = "miMenu3Item6";
			this.miMenu3Item6.Size = new System.Drawing.Size(194, 22);
			this.miMenu3Item6.SoftwareModulIndex = 8;
			this.miMenu3Item6.Text = "miMenu3Item6";
			this.miMenu3Item6.TextStringID = -1;
			this.miMenu3Item6.Click += new System.EventHandler(this.miMenu3Item6_Click);
			// 
			// miMenu4
			// 
			this.miMenu4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miMenu4Item1,
			this.miMenu4Item2,
			this.tssMenu4Sep1,
			this.miMenu4Item3,
			this.miMenu4Item4});
			this.miMenu4.MenuItemNumber = ((long)(0));
			this.miMenu4.Name = "miMenu4";
			this.miMenu4.Size = new System.Drawing.Size(121, 20);
			this.miMenu4.Text = "miMenu4";
			this.miMenu4.TextStringID = -1;
			// 
			// miMenu4Item1
			// 
			this.miMenu4Item1.InputDataFunction = true;
			this.miMenu4Item1.MenuItemNumber = ((long)(266));
			this.miMenu4Item1.Name = "miMenu4Item1";
			this.miMenu4Item1.Size = new System.Drawing.Size(165, 22);
			this.miMenu4Item1.SoftwareModulIndex = 1;
			this.miMenu4Item1.Text = "miMenu4Item1";
			this.miMenu4Item1.TextStringID = -1;
			this.miMenu4Item1.Click += new System.EventHandler(this.miMenu4Item1_Click);
			// 
			// miMenu4Item2
			// 
			this.miMenu4Item2.InputDataFunction = true;
			this.miMenu4Item2.MenuItemNumber = ((long)(361));
			this.miMenu4Item2.Name = "miMenu4Item2";
			this.miMenu4Item2.Size = new System.Drawing.Size(165, 22);
			this.miMenu4Item2.SoftwareModulIndex = 1;
			this.miMenu4Item2.Text = "miMenu4Item2";
			this.miMenu4Item2.TextStringID = -1;
			this.miMenu4Item2.Click += new System.EventHandler(this.miMenu4Item2_Click);
			// 
			// tssMenu4Sep1
			// 
			this.tssMenu4Sep1.Name = "tssMenu4Sep1";
			this.tssMenu4Sep1.Size = new System.Drawing.Size(162, 6);
			// 
			// miMenu4Item3
			// 
			this.miMenu4Item3.InputDataFunction = true;
			this.miMenu4Item3.MenuItemNumber = ((long)(271));
			this.miMenu4Item3.Name = "miMenu4Item3";
			this.miMenu4Item3.Size = new System.Drawing.Size(165, 22);
			this.miMenu4Item3.SoftwareModulIndex = 1;
			this.miMenu4Item3.Text = "miMenu4Item3";
			this.miMenu4Item3.TextStringID = -1;
			this.miMenu4Item3.Click += new System.EventHandler(this.miMenu4Item3_Click);
			// 
			// miMenu4Item4
			// 
			this.miMenu4Item4.InputDataFunction = true;
			this.miMenu4Item4.MenuItemNumber = ((long)(366));
			this.miMenu4Item4.Name = "miMenu4Item4";
			this.miMenu4Item4.Size = new System.Drawing.Size(165, 22);
			this.miMenu4Item4.SoftwareModulIndex = 1;
			this.miMenu4Item4.Text = "miMenu4Item4";
			this.miMenu4Item4.TextStringID = -1;
			this.miMenu4Item4.Click += new System.EventHandler(this.miMenu4Item4_Click);
			// 
			// miMenu5
			// 
			this.miMenu5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miMenu5Item1,
			this.miMenu5Item2,
			this.tssMenu5Sep1,
			this.miMenu5Item3,
			this.miMenu5Item4,
			this.miMenu5Item5,
			this.tssMenu5Sep2,
			this.miMenu5Item6,
			this.tssMenu5Sep3,
			this.miMenu5Item7,
			this.miMenu5Item8,
			this.tssMenu5Sep4,
			this.miMenu5Item9});
			this.miMenu5.MenuItemNumber = ((long)(0));
			this.miMenu5.Name = "miMenu5";
			this.miMenu5.Size = new System.Drawing.Size(96, 20);
			this.miMenu5.Text = "miMenu5";
			this.miMenu5.TextStringID = -1;
			// 
			// miMenu5Item1
			// 
			this.miMenu5Item1.MenuItemNumber = ((long)(471));
			this.miMenu5Item1.Name = "miMenu5Item1";
			this.miMenu5Item1.Size = new System.Drawing.Size(297, 22);
			this.miMenu5Item1.SoftwareModulIndex = 50;
			this.miMenu5Item1.Text = "miMenu5Item1";
			this.miMenu5Item1.TextStringID = -1;
			this.miMenu5Item1.Click += new System.EventHandler(this.miMenu5Item1_Click);
			// 
			// miMenu5Item2
			// 
			this.miMenu5Item2.MenuItemNumber = ((long)(476));
			this.miMenu5Item2.Name = "miMenu5Item2";
			this.miMenu5Item2.Size = new System.Drawing.Size(297, 22);
			this.miMenu5Item2.SoftwareModulIndex = 51;
			this.miMenu5Item2.Text = "miMenu5Item2";
			this.miMenu5Item2.TextStringID = -1;
			this.miMenu5Item2.Click += new System.EventHandler(this.miMenu5Item2_Click);
			// 
			// tssMenu5Sep1
			// 
			this.tssMenu5Sep1.Name = "tssMenu5Sep1";
			this.tssMenu5Sep1.Size = new System.Drawing.Size(294, 6);
			// 
			// miMenu5Item3
			// 
			this.miMenu5Item3.MenuItemNumber = ((long)(491));
			this.miMenu5Item3.Name = "miMenu5Item3";
			this.miMenu5Item3.Size = new System.Drawing.Size(297, 22);
			this.miMenu5Item3.SoftwareModulIndex = 52;
			this.miMenu5Item3.Text = "miMenu5Item3";
			this.miMenu5Item3.TextStringID = -1;
			this.miMenu5Item3.Click += new System.EventHandler(this.miMenu5Item3_Click);
			// 
			// miMenu5Item4
			// 
			this.miMenu5Item4.MenuItemNumber = ((long)(481));
			this.miMenu5Item4.Name = "miMenu5Item4";
			this.miMenu5Item4.Size = new System.Drawing.Size(297, 22);
			this.miMenu5Item4.SoftwareModulIndex = 53;
			this.miMenu5Item4.Text = "miMenu5Item4";
			this.miMenu5Item4.TextStringID = -1;
			this.miMenu5Item4.Click += new System.EventHandler(this.miMenu5Item4_Click);
			// 
			// miMenu5Item5
			// 
			this.miMenu5Item5.MenuItemNumber = ((long)(486));
			this.miMenu5Item5.Name = "miMenu5Item5";
			this.miMenu5Item5.Size = new System.Drawing.Size(297, 22);
			this.miMenu5Item5.SoftwareModulIndex = 54;
			this.miMenu5Item5.Text = "miMenu5Item5";
			this.miMenu5Item5.TextStringID = -1;
			this.miMenu5Item5.Click += new System.EventHandler(this.miMenu5Item5_Click);
			// 
			// tssMenu5Sep2
			// 
			this.tssMenu5Sep2.Name = "tssMenu5Sep2";
			this.tssMenu5Sep2.Size = new System.Drawing.Size(294, 6);
			// 
			// miMenu5Item6
			// 
			this.miMenu5Item6.MenuItemNumber = ((long)(496));
			this.miMenu5Item6.Name = "miMenu5Item6";
			this.miMenu5Item6.Size = new System.Drawing.Size(297, 22);
			this.miMenu5Item6.SoftwareModulIndex = 55;
			this.miMenu5Item6.Text = "miMenu5Item6";
			this.miMenu5Item6.TextStringID = -1;
			this.miMenu5Item6.Click += new System.EventHandler(this.miMenu5Item6_Click);
			// 
			// tssMenu5Sep3
			// 
			this.tssMenu5Sep3.Name = "tssMenu5Sep3";
			this.tssMenu5Sep3.Size = new System.Drawing.Size(294, 6);
			// 
			// miMenu5Item7
			// 
			this.miMenu5Item7.MenuItemNumber = ((long)(501));
			this.miMenu5Item7.Name = "miMenu5Item7";
			this.miMenu5Item7.Size = new System.Drawing.Size(297, 22);
			this.miMenu5Item7.SoftwareModulIndex = 56;
			this.miMenu5Item7.Text = "miMenu5Item7";
			this.miMenu5Item7.TextStringID = -1;
			this.miMenu5Item7.Click += new System.EventHandler(this.miMenu5Item7_Click);
			// 
			// miMenu5Item8
			// 
			this.miMenu5Item8.Image = global::RALNOBEX.Properties.Resources.Menu3Item6;
			this.miMenu5Item8.MenuItemNumber = ((long)(506));
			this.miMenu5Item8.Name = "miMenu5Item8";
			this.miMenu5Item8.Size = new System.Drawing.Size(297, 22);
			this.miMenu5Item8.SoftwareModulIndex = 57;
			this.miMenu5Item8.Text = "miMenu5Item8";
			this.miMenu5Item8.TextStringID = -1;
			this.miMenu5Item8.Click += new System.EventHandler(this.miMenu5Item8_Click);
			// 
			// tssMenu5Sep4
			// 
			this.tssMenu5Sep4.Name = "tssMenu5Sep4";
			this.tssMenu5Sep4.Size = new System.Drawing.Size(294, 6);
			// 
			// miMenu5Item9
			// 
			this.miMenu5Item9.MenuItemNumber = ((long)(511));
			this.miMenu5Item9.Name = "miMenu5Item9";
			this.miMenu5Item9.Size = new System.Drawing.Size(297, 22);
			this.miMenu5Item9.SoftwareModulIndex = 58;
			this.miMenu5Item9.Text = "miMenu5Item9";
			this.miMenu5Item9.TextStringID = -1;
			this.miMenu5Item9.Click += new System.EventHandler(this.miMenu5Item9_Click);
			// 
			// miHelpMenu
			// 
			this.miHelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miHelpF1,
			this.miHelpContent,
			this.toolStripMenuItem181,
			this.miHelpAbout,
			this.tssHelpSep2,
			this.miHelpItem1,
			this.miHelpItem2,
			this.tssHelpSep3,
			this.miHelpItem3,
			this.miHelpItem4,
			this.tssHelpSep4,
			this.miHelpItem5,
			this.tssHelpSep5,
			this.miHelpItem6});
			this.miHelpMenu.MenuItemNumber = ((long)(0));
			this.miHelpMenu.Name = "miHelpMenu";
			this.miHelpMenu.Size = new System.Drawing.Size(99, 20);
			this.miHelpMenu.Text = "miHelpMenu";
			this.miHelpMenu.TextStringID = -1;
			// 
			// miHelpF1
			// 
			this.miHelpF1.Image = global::RALNOBEX.Properties.Resources.Help;
			this.miHelpF1.MenuItemNumber = ((long)(0));
			this.miHelpF1.Name = "miHelpF1";
			this.miHelpF1.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.miHelpF1.Size = new System.Drawing.Size(412, 22);
			this.miHelpF1.Text = "miHelpF1";
			this.miHelpF1.TextStringID = -1;
			this.miHelpF1.Click += new System.EventHandler(this.miHelpF1_Click);
			// 
			// miHelpContent
			// 
			this.miHelpContent.MenuItemNumber = ((long)(0));
			this.miHelpContent.Name = "miHelpContent";
			this.miHelpContent.Size = new System.Drawing.Size(412, 22);
			this.miHelpContent.Text = "miHelpContent";
			this.miHelpContent.TextStringID = -1;
			this.miHelpContent.Click += new System.EventHandler(this.miHelpContent_Click);
			// 
			// toolStripMenuItem181
			// 
			this.toolStripMenuItem181.Name = "toolStripMenuItem181";
			this.toolStripMenuItem181.Size = new System.Drawing.Size(409, 6);
			// 
			// miHelpAbout
			// 
			this.miHelpAbout.MenuItemNumber = ((long)(0));
			this.miHelpAbout.Name = "miHelpAbout";
			this.miHelpAbout.Size = new System.Drawing.Size(412, 22);
			this.miHelpAbout.Text = "miHelpAbout";
			this.miHelpAbout.TextStringID = -1;
			this.miHelpAbout.Click += new System.EventHandler(this.miHelpAbout_Click);
			// 
			// tssHelpSep2
			// 
			this.tssHelpSep2.Name = "tssHelpSep2";
			this.tssHelpSep2.Size = new System.Drawing.Size(409, 6);
			// 
			// miHelpItem1
			// 
			this.miHelpItem1.Image = global::RALNOBEX.Properties.Resources.HelpItem1;
			this.miHelpItem1.MenuItemNumber = ((long)(55));
			this.miHelpItem1.Name = "miHelpItem1";
			this.miHelpItem1.Size = new System.Drawing.Size(412, 22);
			this.miHelpItem1.Text = "miHelpItem1";
			this.miHelpItem1.TextStringID = -1;
			this.miHelpItem1.Click += new System.EventHandler(this.miHelpItem1_Click);
			// 
			// miHelpItem2
			// 
			this.miHelpItem2.MenuItemNumber = ((long)(56));
			this.miHelpItem2.Name = "miHelpItem2";
			this.miHelpItem2.Size = new System.Drawing.Size(412, 22);
			this.miHelpItem2.Text = "miHelpItem2";
			this.miHelpItem2.TextStringID = -1;
			this.miHelpItem2.Click += new System.EventHandler(this.miHelpItem2_Click);
			// 
			// tssHelpSep3
			// 
			this.tssHelpSep3.Name = "tssHelpSep3";
			this.tssHelpSep3.Size = new System.Drawing.Size(409, 6);
			// 
			// miHelpItem3
			// 
			this.miHelpItem3.MenuItemNumber = ((long)(59));
			this.miHelpItem3.Name = "miHelpItem3";
			this.miHelpItem3.Size = new System.Drawing.Size(412, 22);
			this.miHelpItem3.Text = "miHelpItem3";
			this.miHelpItem3.TextStringID = -1;
			this.miHelpItem3.Click += new System.EventHandler(this.miHelpItem3_Click);
			// 
			// miHelpItem4
			// 
			this.miHelpItem4.MenuItemNumber = ((long)(60));
			this.miHelpItem4.Name = "miHelpItem4";
			this.miHelpItem4.Size = new System.Drawing.Size(412, 22);
			this.miHelpItem4.Text = "miHelpItem4";
			this.miHelpItem4.TextStringID = -1;
			this.miHelpItem4.Click += new System.EventHandler(this.miHelpItem4_Click);
			// 
			// tssHelpSep4
			// 
			this.tssHelpSep4.Name = "tssHelpSep4";
			this.tssHelpSep4.Size = new System.Drawing.Size(409, 6);
			// 
			// miHelpItem5
			// 
			this.miHelpItem5.MenuItemNumber = ((long)(5));
			this.miHelpItem5.Name = "miHelpItem5";
			this.miHelpItem5.Size = new System.Drawing.Size(412, 22);
			this.miHelpItem5.Text = "miHelpItem5";
			this.miHelpItem5.TextStringID = -1;
			this.miHelpItem5.Click += new System.EventHandler(this.miHelpItem5_Click);
			// 
			// tssHelpSep5
			// 
			this.tssHelpSep5.Name = "tssHelpSep5";
			this.tssHelpSep5.Size = new System.Drawing.Size(409, 6);
			// 
			// miHelpItem6
			// 
			this.miHelpItem6.Image = global::RALNOBEX.Properties.Resources.HelpItem6;
			this.miHelpItem6.MenuItemNumber = ((long)(0));
			this.miHelpItem6.Name = "miHelpItem6";
			this.miHelpItem6.Size = new System.Drawing.Size(412, 22);
			this.miHelpItem6.Text = "miHelpItem6";
			this.miHelpItem6.TextStringID = -1;
			this.miHelpItem6.Click += new System.EventHandler(this.miHelpItem6_Click);
			// 
			// msToolbar
			// 
			this.msToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cbModulList,
			this.tbBack,
			this.toolStripSeparator76,
			this.TbSaveUserSettings,
			this.toolStripSeparator80,
			this.tbHelp,
			this.toolStripSeparator79,
			this.tsmiToolsMenuCommand,
			this.TbCalculator});
			this.msToolbar.Location = new System.Drawing.Point(0, 24);
			this.msToolbar.Name = "msToolbar";
			this.msToolbar.Size = new System.Drawing.Size(1006, 25);
			this.msToolbar.TabIndex = 1;
			this.msToolbar.Text = "msToolbar";
			// 
			// cbModulList
			// 
			this.cbModulList.AutoSize = false;
			this.cbModulList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbModulList.DropDownWidth = 50;
			this.cbModulList.Items.AddRange(new object[] {
			"Item 1",
			"Item 2"});
			this.cbModulList.Name = "cbModulList";
			this.cbModulList.Size = new System.Drawing.Size(50, 23);
			this.cbModulList.SelectedIndexChanged += new System.EventHandler(this.cbModulList_SelectedIndexChanged);
			// 
			// tbBack
			// 
			this.tbBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbBack.Image = global::RALNOBEX.Properties.Resources.Back;
			this.tbBack.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.tbBack.Name = "tbBack";
			this.tbBack.Size = new System.Drawing.Size(23, 22);
			this.tbBack.Text = "tbBack";
			this.tbBack.ToolTipText = "tbBackTip";
			this.tbBack.Click += new System.EventHandler(this.tbBack_Click);
			// 
			// toolStripSeparator76
			// 
			this.toolStripSeparator76.Name = "toolStripSeparator76";
			this.toolStripSeparator76.Size = new System.Drawing.Size(6, 25);
			// 
			// TbSaveUserSettings
			// 
			this.TbSaveUserSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TbSaveUserSettings.Image = global::RALNOBEX.Properties.Resources.Save;
			this.TbSaveUserSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TbSaveUserSettings.Name = "TbSaveUserSettings";
			this.TbSaveUserSettings.Size = new System.Drawing.Size(23, 22);
			this.TbSaveUserSettings.ToolTipText = "TbSaveUserSettingsTip";
			this.TbSaveUserSettings.Click += new System.EventHandler(this.TbSaveUserSettings_Click);
			// 
			// toolStripSeparator80
			// 
			this.toolStripSeparator80.Name = "toolStripSeparator80";
			this.toolStripSeparator80.Size = new System.Drawing.Size(6, 25);
			// 
			// tbHelp
			// 
			this.tbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tbHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmiHelpHelpContent,
			this.toolStripSeparator81,
			this.tsmiHelpCard,
			this.toolStripSeparator82,
			this.tsmiHelpAbout});
			this.tbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tbHelp.Image")));
			this.tbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbHelp.Name = "tbHelp";
			this.tbHelp.Size = new System.Drawing.Size(132, 22);
			this.tbHelp.Text = "tbHelp";
			// 
			// tsmiHelpHelpContent
			// 
			this.tsmiHelpHelpContent.Name = "tsmiHelpHelpContent";
			this.tsmiHelpHelpContent.Size = new System.Drawing.Size(129, 22);
			this.tsmiHelpHelpContent.Text = "tsmiHelpHelpContent";
			this.tsmiHelpHelpContent.Click += new System.EventHandler(this.tsmiHelpHelpContent_Click);
			// 
			// toolStripSeparator81
			// 
			this.toolStripSeparator81.Name = "toolStripSeparator81";
			this.toolStripSeparator81.Size = new System.Drawing.Size(126, 6);
			// 
			// tsmiHelpCard
			// 
			this.tsmiHelpCard.Name = "tsmiHelpCard";
			this.tsmiHelpCard.Size = new System.Drawing.Size(129, 22);
			this.tsmiHelpCard.Text = "tsmiHelpCard";
			this.tsmiHelpCard.Click += new System.EventHandler(this.tsmiHelpCard_Click);
			// 
			// toolStripSeparator82
			// 
			this.toolStripSeparator82.Name = "toolStripSeparator82";
			this.toolStripSeparator82.Size = new System.Drawing.Size(126, 6);
			// 
			// tsmiHelpAbout
			// 
			this.tsmiHelpAbout.Name = "tsmiHelpAbout";
			this.tsmiHelpAbout.Size = new System.Drawing.Size(129, 22);
			this.tsmiHelpAbout.Text = "tsmiHelpAbout";
			this.tsmiHelpAbout.Click += new System.EventHandler(this.tsmiHelpAbout_Click);
			// 
			// toolStripSeparator79
			// 
			this.toolStripSeparator79.Name = "toolStripSeparator79";
			this.toolStripSeparator79.Size = new System.Drawing.Size(6, 25);
			// 
			// tsmiToolsMenuCommand
			// 
			this.tsmiToolsMenuCommand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsmiToolsMenuCommand.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmiToolsAddres,
			this.toolStripSeparator77,
			this.tsmiToolsCommand,
			this.toolStripSeparator78,
			this.tsmiToolsSql});
			this.tsmiToolsMenuCommand.Image = ((System.Drawing.Image)(resources.GetObject("tsmiToolsMenuCommand.Image")));
			this.tsmiToolsMenuCommand.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsmiToolsMenuCommand.Name = "tsmiToolsMenuCommand";
			this.tsmiToolsMenuCommand.Size = new System.Drawing.Size(124, 22);
			this.tsmiToolsMenuCommand.Text = "tsmiToolsMenuCommand";
			// 
			// tsmiToolsAddres
			// 
			this.tsmiToolsAddres.Name = "tsmiToolsAddres";
			this.tsmiToolsAddres.Size = new System.Drawing.Size(129, 22);
			this.tsmiToolsAddres.Text = "tsmiHelpHelpContent";
			this.tsmiToolsAddres.Click += new System.EventHandler(this.tsmiToolsAddres_Click);
			// 
			// toolStripSeparator77
			// 
			this.toolStripSeparator77.Name = "toolStripSeparator77";
			this.toolStripSeparator77.Size = new System.Drawing.Size(126, 6);
			// 
			// tsmiToolsCommand
			// 
			this.tsmiToolsCommand.Name = "tsmiToolsCommand";
			this.tsmiToolsCommand.Size = new System.Drawing.Size(129, 22);
			this.tsmiToolsCommand.Text = "tsmiHelpCard";
			this.tsmiToolsCommand.Click += new System.EventHandler(this.tsmiToolsCommand_Click);
			// 
			// toolStripSeparator78
			// 
			this.toolStripSeparator78.Name = "toolStripSeparator78";
			this.toolStripSeparator78.Size = new System.Drawing.Size(126, 6);
			// 
			// tsmiToolsSql
			// 
			this.tsmiToolsSql.Name = "tsmiToolsSql";
			this.tsmiToolsSql.Size = new System.Drawing.Size(129, 22);
			this.tsmiToolsSql.Text = "tsmiHelpAbout";
			this.tsmiToolsSql.Click += new System.EventHandler(this.tsmiToolsSql_Click);
			// 
			// TbCalculator
			// 
			this.TbCalculator.Image = global::RALNOBEX.Properties.Resources.Calculator;
			this.TbCalculator.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TbCalculator.Name = "TbCalculator";
			this.TbCalculator.Size = new System.Drawing.Size(65, 22);
			this.TbCalculator.Text = "TbCalculator";
			this.TbCalculator.Click += new System.EventHandler(this.TbCalculator_Click);
			// 
			// pModul
			// 
			this.pModul.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.pModul.BackColor = System.Drawing.Color.Transparent;
			this.pModul.Controls.Add(this.label3);
			this.pModul.Controls.Add(this.btPrinter);
			this.pModul.Controls.Add(this.btnConnectionList);
			this.pModul.Controls.Add(this.btnOperatorTerminal);
			this.pModul.Controls.Add(this.btnBarcodeRead);
			this.pModul.Controls.Add(this.btnBarcode);
			this.pModul.Controls.Add(this.btnDefinitions);
			this.pModul.Controls.Add(this.btnAdministration);
			this.pModul.Controls.Add(this.btnUserSettings);
			this.pModul.Controls.Add(this.btnKBS);
			this.pModul.Controls.Add(this.btnExtraModule);
			this.pModul.Controls.Add(this.label1);
			this.pModul.Controls.Add(this.button14);
			this.pModul.Controls.Add(this.button13);
			this.pModul.Controls.Add(this.button12);
			this.pModul.Controls.Add(this.button11);
			this.pModul.Controls.Add(this.button10);
			this.pModul.Controls.Add(this.button9);
			this.pModul.Controls.Add(this.button8);
			this.pModul.Controls.Add(this.button7);
			this.pModul.Controls.Add(this.button6);
			this.pModul.Controls.Add(this.button5);
			this.pModul.Controls.Add(this.btnFooter4);
			this.pModul.Controls.Add(this.btnFooter3);
			this.pModul.Controls.Add(this.btnFooter2);
			this.pModul.Controls.Add(this.btnFooter1);
			this.pModul.Controls.Add(this.btnFooter5);
			this.pModul.Controls.Add(this.btnHeader5);
			this.pModul.Controls.Add(this.btnHeader2);
			this.pModul.Controls.Add(this.btnHeader4);
			this.pModul.Controls.Add(this.btnHeader3);
			this.pModul.Controls.Add(this.btnHeader1);
			this.pModul.Controls.Add(this.btnModul0);
			this.pModul.Controls.Add(this.btnModul7);
			this.pModul.Controls.Add(this.btnModul6);
			this.pModul.Controls.Add(this.btnModul5);
			this.pModul.Controls.Add(this.btnModul4);
			this.pModul.Controls.Add(this.btnModul3);
			this.pModul.Controls.Add(this.btnModul2);
			this.pModul.Controls.Add(this.btnModul1);
			this.pModul.Controls.Add(this.lvUABInformation);
			this.pModul.Location = new System.Drawing.Point(0, 49);
			this.pModul.Name = "pModul";
			this.pModul.Size = new System.Drawing.Size(1006, 639);
			this.pModul.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label3.Location = new System.Drawing.Point(443, 431);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(1, 49);
			this.label3.TabIndex = 39;
			// 
			// btPrinter
			// 
			this.btPrinter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btPrinter.BackgroundImage")));
			this.btPrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btPrinter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrinter.FlatAppearance.BorderSize = 0;
			this.btPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrinter.ForeColor = System.Drawing.Color.ForestGreen;
			this.btPrinter.Image = ((System.Drawing.Image)(resources.GetObject("btPrinter.Image")));
			this.btPrinter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btPrinter.LastButton = null;
			this.btPrinter.LastModulButton = null;
			this.btPrinter.Location = new System.Drawing.Point(444, 431);
			this.btPrinter.MenuItemNumber = ((long)(0));
			this.btPrinter.Name = "btPrinter";
			this.btPrinter.Size = new System.Drawing.Size(124, 49);
			this.btPrinter.TabIndex = 38;
			this.btPrinter.TabStop = false;
			this.btPrinter.Text = "btPrinter";
			this.btPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btPrinter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btPrinter.TextStringID = 1591;
			this.toolTipMain.SetToolTip(this.btPrinter, "btPrinterTip");
			this.btPrinter.UserActiveControl = null;
			this.btPrinter.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btPrinter.UserFocusedandMoveGroundImage")));
			this.btPrinter.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btPrinter.UserFocusedImage")));
			this.btPrinter.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btPrinter.UserMouseLeaveImage")));
			this.btPrinter.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btPrinter.UserMouseMoveImage")));
			this.btPrinter.UseVisualStyleBackColor = false;
			this.btPrinter.Click += new System.EventHandler(this.btPrinter_Click);
			// 
			// btnConnectionList
			// 
			this.btnConnectionList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConnectionList.BackgroundImage")));
			this.btnConnectionList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnConnectionList.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConnectionList.FlatAppearance.BorderSize = 0;
			this.btnConnectionList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnConnectionList.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConnectionList.ForeColor = System.Drawing.Color.ForestGreen;
			this.btnConnectionList.Image = ((System.Drawing.Image)(resources.GetObject("btnConnectionList.Image")));
			this.btnConnectionList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnConnectionList.LastButton = null;
			this.btnConnectionList.LastModulButton = null;
			this.btnConnectionList.Location = new System.Drawing.Point(293, 431);
			this.btnConnectionList.MenuItemNumber = ((long)(0));
			this.btnConnectionList.Name = "btnConnectionList";
			this.btnConnectionList.Size = new System.Drawing.Size(150, 49);
			this.btnConnectionList.TabIndex = 38;
			this.btnConnectionList.TabStop = false;
			this.btnConnectionList.Text = "btnConnectionList";
			this.btnConnectionList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnConnectionList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnConnectionList.TextStringID = 1590;
			this.toolTipMain.SetToolTip(this.btnConnectionList, "btnConnectionListTip");
			this.btnConnectionList.UserActiveControl = null;
			this.btnConnectionList.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnConnectionList.UserFocusedandMoveGroundImage")));
			this.btnConnectionList.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnConnectionList.UserFocusedImage")));
			this.btnConnectionList.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnConnectionList.UserMouseLeaveImage")));
			this.btnConnectionList.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnConnectionList.UserMouseMoveImage")));
			this.btnConnectionList.UseVisualStyleBackColor = false;
			this.btnConnectionList.Click += new System.EventHandler(this.btnConnectionList_Click);
			// 
			// btnOperatorTerminal
			// 
			this.btnOperatorTerminal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOperatorTerminal.BackgroundImage")));
			this.btnOperatorTerminal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnOperatorTerminal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOperatorTerminal.FlatAppearance.BorderSize = 0;
			this.btnOperatorTerminal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOperatorTerminal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOperatorTerminal.ForeColor = System.Drawing.Color.ForestGreen;
			this.btnOperatorTerminal.Image = ((System.Drawing.Image)(resources.GetObject("btnOperatorTerminal.Image")));
			this.btnOperatorTerminal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOperatorTerminal.LastButton = null;
			this.btnOperatorTerminal.LastModulButton = null;
			this.btnOperatorTerminal.Location = new System.Drawing.Point(293, 333);
			this.btnOperatorTerminal.MenuItemNumber = ((long)(0));
			this.btnOperatorTerminal.Name = "btnOperatorTerminal";
			this.btnOperatorTerminal.Size = new System.Drawing.Size(275, 49);
			this.btnOperatorTerminal.TabIndex = 16;
			this.btnOperatorTerminal.TabStop = false;
			this.btnOperatorTerminal.Text = "btnOperatorTerminal";
			this.btnOperatorTerminal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOperatorTerminal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnOperatorTerminal.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnOperatorTerminal, "btnOperatorTerminalTip");
			this.btnOperatorTerminal.UserActiveControl = null;
			this.btnOperatorTerminal.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnOperatorTerminal.UserFocusedandMoveGroundImage")));
			this.btnOperatorTerminal.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnOperatorTerminal.UserFocusedImage")));
			this.btnOperatorTerminal.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnOperatorTerminal.UserMouseLeaveImage")));
			this.btnOperatorTerminal.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnOperatorTerminal.UserMouseMoveImage")));
			this.btnOperatorTerminal.UseVisualStyleBackColor = false;
			this.btnOperatorTerminal.Click += new System.EventHandler(this.btnOperatorTerminal_Click);
			// 
			// btnBarcodeRead
			// 
			this.btnBarcodeRead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBarcodeRead.BackgroundImage")));
			this.btnBarcodeRead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBarcodeRead.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBarcodeRead.FlatAppearance.BorderSize = 0;
			this.btnBarcodeRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBarcodeRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBarcodeRead.ForeColor = System.Drawing.Color.ForestGreen;
			this.btnBarcodeRead.Image = ((System.Drawing.Image)(resources.GetObject("btnBarcodeRead.Image")));
			this.btnBarcodeRead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBarcodeRead.LastButton = null;
			this.btnBarcodeRead.LastModulButton = null;
			this.btnBarcodeRead.Location = new System.Drawing.Point(293, 284);
			this.btnBarcodeRead.MenuItemNumber = ((long)(0));
			this.btnBarcodeRead.Name = "btnBarcodeRead";
			this.btnBarcodeRead.Size = new System.Drawing.Size(275, 49);
			this.btnBarcodeRead.TabIndex = 15;
			this.btnBarcodeRead.TabStop = false;
			this.btnBarcodeRead.Text = "btnBarcodeRead";
			this.btnBarcodeRead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBarcodeRead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnBarcodeRead.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnBarcodeRead, "btnBarcodeReadTip");
			this.btnBarcodeRead.UserActiveControl = null;
			this.btnBarcodeRead.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnBarcodeRead.UserFocusedandMoveGroundImage")));
			this.btnBarcodeRead.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnBarcodeRead.UserFocusedImage")));
			this.btnBarcodeRead.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnBarcodeRead.UserMouseLeaveImage")));
			this.btnBarcodeRead.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnBarcodeRead.UserMouseMoveImage")));
			this.btnBarcodeRead.UseVisualStyleBackColor = false;
			this.btnBarcodeRead.Click += new System.EventHandler(this.btnBarcodeRead_Click);
			// 
			// btnBarcode
			// 
			this.btnBarcode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBarcode.BackgroundImage")));
			this.btnBarcode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBarcode.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBarcode.FlatAppearance.BorderSize = 0;
			this.btnBarcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBarcode.ForeColor = System.Drawing.Color.ForestGreen;
			this.btnBarcode.Image = ((System.Drawing.Image)(resources.GetObject("btnBarcode.Image")));
			this.btnBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBarcode.LastButton = null;
			this.btnBarcode.LastModulButton = null;
			this.btnBarcode.Location = new System.Drawing.Point(293, 236);
			this.btnBarcode.MenuItemNumber = ((long)(0));
			this.btnBarcode.Name = "btnBarcode";
			this.btnBarcode.Size = new System.Drawing.Size(275, 49);
			this.btnBarcode.TabIndex = 14;
			this.btnBarcode.TabStop = false;
			this.btnBarcode.Text = "btnBarcode";
			this.btnBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBarcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnBarcode.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnBarcode, "btnBarcodeTip");
			this.btnBarcode.UserActiveControl = null;
			this.btnBarcode.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnBarcode.UserFocusedandMoveGroundImage")));
			this.btnBarcode.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnBarcode.UserFocusedImage")));
			this.btnBarcode.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnBarcode.UserMouseLeaveImage")));
			this.btnBarcode.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnBarcode.UserMouseMoveImage")));
			this.btnBarcode.UseVisualStyleBackColor = false;
			this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
			// 
			// btnDefinitions
			// 
			this.btnDefinitions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefinitions.BackgroundImage")));
			this.btnDefinitions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnDefinitions.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDefinitions.FlatAppearance.BorderSize = 0;
			this.btnDefinitions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDefinitions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDefinitions.ForeColor = System.Drawing.Color.ForestGreen;
			this.btnDefinitions.Image = ((System.Drawing.Image)(resources.GetObject("btnDefinitions.Image")));
			this.btnDefinitions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDefinitions.LastButton = null;
			this.btnDefinitions.LastModulButton = null;
			this.btnDefinitions.Location = new System.Drawing.Point(293, 188);
			this.btnDefinitions.MenuItemNumber = ((long)(0));
			this.btnDefinitions.Name = "btnDefinitions";
			this.btnDefinitions.Size = new System.Drawing.Size(275, 49);
			this.btnDefinitions.TabIndex = 13;
			this.btnDefinitions.TabStop = false;
			this.btnDefinitions.Text = "btnDefinitions";
			this.btnDefinitions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDefinitions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnDefinitions.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnDefinitions, "btnDefinitionsTip");
			this.btnDefinitions.UserActiveControl = null;
			this.btnDefinitions.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefinitions.UserFocusedandMoveGroundImage")));
			this.btnDefinitions.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnDefinitions.UserFocusedImage")));
			this.btnDefinitions.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnDefinitions.UserMouseLeaveImage")));
			this.btnDefinitions.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnDefinitions.UserMouseMoveImage")));
			this.btnDefinitions.UseVisualStyleBackColor = false;
			this.btnDefinitions.Click += new System.EventHandler(this.btnDefinitions_Click);
			// 
			// btnAdministration
			// 
			this.btnAdministration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdministration.BackgroundImage")));
			this.btnAdministration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAdministration.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdministration.FlatAppearance.BorderSize = 0;
			this.btnAdministration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdministration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdministration.ForeColor = System.Drawing.Color.ForestGreen;
			this.btnAdministration.Image = ((System.Drawing.Image)(resources.GetObject("btnAdministration.Image")));
			this.btnAdministration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAdministration.LastButton = null;
			this.btnAdministration.LastModulButton = null;
			this.btnAdministration.Location = new System.Drawing.Point(293, 529);
			this.btnAdministration.MenuItemNumber = ((long)(0));
			this.btnAdministration.Name = "btnAdministration";
			this.btnAdministration.Size = new System.Drawing.Size(275, 49);
			this.btnAdministration.TabIndex = 20;
			this.btnAdministration.TabStop = false;
			this.btnAdministration.Text = "btnAdministration";
			this.btnAdministration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAdministration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAdministration.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnAdministration, "btnAdministrationTip");
			this.btnAdministration.UserActiveControl = null;
			this.btnAdministration.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdministration.UserFocusedandMoveGroundImage")));
			this.btnAdministration.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnAdministration.UserFocusedImage")));
			this.btnAdministration.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnAdministration.UserMouseLeaveImage")));
			this.btnAdministration.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnAdministration.UserMouseMoveImage")));
			this.btnAdministration.UseVisualStyleBackColor = false;
			this.btnAdministration.Click += new System.EventHandler(this.btnAdministration_Click);
			// 
			// btnUserSettings
			// 
			this.btnUserSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUserSettings.BackgroundImage")));
			this.btnUserSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnUserSettings.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnUserSettings.FlatAppearance.BorderSize = 0;
			this.btnUserSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUserSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnUserSettings.ForeColor = System.Drawing.Color.ForestGreen;
			this.btnUserSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnUserSettings.Image")));
			this.btnUserSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUserSettings.LastButton = null;
			this.btnUserSettings.LastModulButton = null;
			this.btnUserSettings.Location = new System.Drawing.Point(293, 480);
			this.btnUserSettings.MenuItemNumber = ((long)(0));
			this.btnUserSettings.Name = "btnUserSettings";
			this.btnUserSettings.Size = new System.Drawing.Size(275, 49);
			this.btnUserSettings.TabIndex = 19;
			this.btnUserSettings.TabStop = false;
			this.btnUserSettings.Text = "btnUserSettings";
			this.btnUserSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUserSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnUserSettings.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnUserSettings, "btnUserSettingsTip");
			this.btnUserSettings.UserActiveControl = null;
			this.btnUserSettings.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnUserSettings.UserFocusedandMoveGroundImage")));
			this.btnUserSettings.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnUserSettings.UserFocusedImage")));
			this.btnUserSettings.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnUserSettings.UserMouseLeaveImage")));
			this.btnUserSettings.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnUserSettings.UserMouseMoveImage")));
			this.btnUserSettings.UseVisualStyleBackColor = false;
			this.btnUserSettings.Click += new System.EventHandler(this.btnUserSettings_Click);
			// 
			// btnKBS
			// 
			this.btnKBS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBS.BackgroundImage")));
			this.btnKBS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnKBS.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnKBS.FlatAppearance.BorderSize = 0;
			this.btnKBS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKBS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnKBS.ForeColor = System.Drawing.Color.ForestGreen;
			this.btnKBS.Image = ((System.Drawing.Image)(resources.GetObject("btnKBS.Image")));
			this.btnKBS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKBS.LastButton = null;
			this.btnKBS.LastModulButton = null;
			this.btnKBS.Location = new System.Drawing.Point(293, 431);
			this.btnKBS.MenuItemNumber = ((long)(0));
			this.btnKBS.Name = "btnKBS";
			this.btnKBS.Size = new System.Drawing.Size(275, 49);
			this.btnKBS.TabIndex = 18;
			this.btnKBS.TabStop = false;
			this.btnKBS.Text = "btnKBS";
			this.btnKBS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKBS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnKBS.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnKBS, "btnConnectionListTip");
			this.btnKBS.UserActiveControl = null;
			this.btnKBS.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnKBS.UserFocusedandMoveGroundImage")));
			this.btnKBS.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnKBS.UserFocusedImage")));
			this.btnKBS.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnKBS.UserMouseLeaveImage")));
			this.btnKBS.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnKBS.UserMouseMoveImage")));
			this.btnKBS.UseVisualStyleBackColor = false;
			this.btnKBS.Click += new System.EventHandler(this.btnKBS_Click);
			// 
			// btnExtraModule
			// 
			this.btnExtraModule.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExtraModule.BackgroundImage")));
			this.btnExtraModule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnExtraModule.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExtraModule.FlatAppearance.BorderSize = 0;
			this.btnExtraModule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExtraModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExtraModule.ForeColor = System.Drawing.Color.ForestGreen;
			this.btnExtraModule.Image = ((System.Drawing.Image)(resources.GetObject("btnExtraModule.Image")));
			this.btnExtraModule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExtraModule.LastButton = null;
			this.btnExtraModule.LastModulButton = null;
			this.btnExtraModule.Location = new System.Drawing.Point(293, 382);
			this.btnExtraModule.MenuItemNumber = ((long)(0));
			this.btnExtraModule.Name = "btnExtraModule";
			this.btnExtraModule.Size = new System.Drawing.Size(275, 49);
			this.btnExtraModule.TabIndex = 17;
			this.btnExtraModule.TabStop = false;
			this.btnExtraModule.Text = "btnExtraModule";
			this.btnExtraModule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExtraModule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnExtraModule.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnExtraModule, "btnExtraModuleTip");
			this.btnExtraModule.UserActiveControl = null;
			this.btnExtraModule.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnExtraModule.UserFocusedandMoveGroundImage")));
			this.btnExtraModule.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnExtraModule.UserFocusedImage")));
			this.btnExtraModule.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnExtraModule.UserMouseLeaveImage")));
			this.btnExtraModule.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnExtraModule.UserMouseMoveImage")));
			this.btnExtraModule.UseVisualStyleBackColor = false;
			this.btnExtraModule.Click += new System.EventHandler(this.btnExtraModule_Click);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.CornflowerBlue;
			this.label1.Location = new System.Drawing.Point(293, 480);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(275, 1);
			this.label1.TabIndex = 37;
			// 
			// button14
			// 
			this.button14.BackgroundImage = global::RALNOBEX.Properties.Resources.HeaderBanner;
			this.button14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button14.Location = new System.Drawing.Point(293, 3);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(710, 139);
			this.button14.TabIndex = 6;
			this.button14.TabStop = false;
			// 
			// button13
			// 
			this.button13.BackgroundImage = global::RALNOBEX.Properties.Resources.Logo;
			this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button13.Location = new System.Drawing.Point(3, 3);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(288, 139);
			this.button13.TabIndex = 6;
			this.button13.TabStop = false;
			this.button13.DoubleClick += new System.EventHandler(this.button13_DoubleClick);
			// 
			// button12
			// 
			this.button12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button12.BackgroundImage")));
			this.button12.Location = new System.Drawing.Point(568, 144);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(2, 435);
			this.button12.TabIndex = 5;
			this.button12.TabStop = false;
			// 
			// button11
			// 
			this.button11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button11.BackgroundImage")));
			this.button11.Location = new System.Drawing.Point(291, 3);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(2, 633);
			this.button11.TabIndex = 5;
			this.button11.TabStop = false;
			// 
			// button10
			// 
			this.button10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button10.BackgroundImage")));
			this.button10.Location = new System.Drawing.Point(292, 579);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(711, 2);
			this.button10.TabIndex = 4;
			this.button10.TabStop = false;
			// 
			// button9
			// 
			this.button9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button9.BackgroundImage")));
			this.button9.Location = new System.Drawing.Point(3, 142);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(1000, 2);
			this.button9.TabIndex = 4;
			this.button9.TabStop = false;
			// 
			// button8
			// 
			this.button8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button8.BackgroundImage")));
			this.button8.Dock = System.Windows.Forms.DockStyle.Right;
			this.button8.Location = new System.Drawing.Point(1003, 3);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(3, 633);
			this.button8.TabIndex = 3;
			this.button8.TabStop = false;
			// 
			// button7
			// 
			this.button7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button7.BackgroundImage")));
			this.button7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.button7.Location = new System.Drawing.Point(3, 636);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(1003, 3);
			this.button7.TabIndex = 2;
			this.button7.TabStop = false;
			// 
			// button6
			// 
			this.button6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button6.BackgroundImage")));
			this.button6.Dock = System.Windows.Forms.DockStyle.Left;
			this.button6.Location = new System.Drawing.Point(0, 3);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(3, 636);
			this.button6.TabIndex = 1;
			this.button6.TabStop = false;
			// 
			// button5
			// 
			this.button5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button5.BackgroundImage")));
			this.button5.Dock = System.Windows.Forms.DockStyle.Top;
			this.button5.Location = new System.Drawing.Point(0, 0);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(1006, 3);
			this.button5.TabIndex = 0;
			this.button5.TabStop = false;
			// 
			// btnFooter4
			// 
			this.btnFooter4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFooter4.BackgroundImage")));
			this.btnFooter4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnFooter4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFooter4.FlatAppearance.BorderSize = 0;
			this.btnFooter4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFooter4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFooter4.ForeColor = System.Drawing.Color.White;
			this.btnFooter4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnFooter4.LastButton = null;
			this.btnFooter4.LastModulButton = null;
			this.btnFooter4.Location = new System.Drawing.Point(718, 582);
			this.btnFooter4.MenuItemNumber = ((long)(448));
			this.btnFooter4.Name = "btnFooter4";
			this.btnFooter4.Size = new System.Drawing.Size(142, 53);
			this.btnFooter4.TabIndex = 25;
			this.btnFooter4.TabStop = false;
			this.btnFooter4.Text = "btnFooter4";
			this.btnFooter4.TextStringID = 0;
			this.btnFooter4.UserActiveControl = null;
			this.btnFooter4.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnFooter4.UserFocusedandMoveGroundImage")));
			this.btnFooter4.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnFooter4.UserFocusedImage")));
			this.btnFooter4.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnFooter4.UserMouseLeaveImage")));
			this.btnFooter4.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnFooter4.UserMouseMoveImage")));
			this.btnFooter4.UseVisualStyleBackColor = true;
			this.btnFooter4.Click += new System.EventHandler(this.btnFooter4_Click);
			// 
			// btnFooter3
			// 
			this.btnFooter3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFooter3.BackgroundImage")));
			this.btnFooter3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnFooter3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFooter3.FlatAppearance.BorderSize = 0;
			this.btnFooter3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFooter3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFooter3.ForeColor = System.Drawing.Color.White;
			this.btnFooter3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnFooter3.LastButton = null;
			this.btnFooter3.LastModulButton = null;
			this.btnFooter3.Location = new System.Drawing.Point(576, 582);
			this.btnFooter3.MenuItemNumber = ((long)(451));
			this.btnFooter3.Name = "btnFooter3";
			this.btnFooter3.Size = new System.Drawing.Size(142, 53);
			this.btnFooter3.TabIndex = 24;
			this.btnFooter3.TabStop = false;
			this.btnFooter3.Text = "btnFooter3";
			this.btnFooter3.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnFooter3, "btnFooter3Tip");
			this.btnFooter3.UserActiveControl = null;
			this.btnFooter3.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnFooter3.UserFocusedandMoveGroundImage")));
			this.btnFooter3.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnFooter3.UserFocusedImage")));
			this.btnFooter3.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnFooter3.UserMouseLeaveImage")));
			this.btnFooter3.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnFooter3.UserMouseMoveImage")));
			this.btnFooter3.UseVisualStyleBackColor = true;
			this.btnFooter3.Click += new System.EventHandler(this.btnFooter3_Click);
			// 
			// btnFooter2
			// 
			this.btnFooter2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFooter2.BackgroundImage")));
			this.btnFooter2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnFooter2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFooter2.FlatAppearance.BorderSize = 0;
			this.btnFooter2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFooter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFooter2.ForeColor = System.Drawing.Color.White;
			this.btnFooter2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnFooter2.LastButton = null;
			this.btnFooter2.LastModulButton = null;
			this.btnFooter2.Location = new System.Drawing.Point(434, 582);
			this.btnFooter2.MenuItemNumber = ((long)(436));
			this.btnFooter2.Name = "btnFooter2";
			this.btnFooter2.Size = new System.Drawing.Size(142, 53);
			this.btnFooter2.TabIndex = 23;
			this.btnFooter2.TabStop = false;
			this.btnFooter2.Text = "btnFooter2";
			this.btnFooter2.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnFooter2, "btnFooter2Tip");
			this.btnFooter2.UserActiveControl = null;
			this.btnFooter2.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnFooter2.UserFocusedandMoveGroundImage")));
			this.btnFooter2.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnFooter2.UserFocusedImage")));
			this.btnFooter2.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnFooter2.UserMouseLeaveImage")));
			this.btnFooter2.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnFooter2.UserMouseMoveImage")));
			this.btnFooter2.UseVisualStyleBackColor = true;
			this.btnFooter2.Click += new System.EventHandler(this.btnFooter2_Click);
			// 
			// btnFooter1
			// 
			this.btnFooter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFooter1.BackgroundImage")));
			this.btnFooter1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnFooter1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFooter1.FlatAppearance.BorderSize = 0;
			this.btnFooter1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFooter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFooter1.ForeColor = System.Drawing.Color.White;
			this.btnFooter1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnFooter1.LastButton = null;
			this.btnFooter1.LastModulButton = null;
			this.btnFooter1.Location = new System.Drawing.Point(293, 582);
			this.btnFooter1.MenuItemNumber = ((long)(431));
			this.btnFooter1.Name = "btnFooter1";
			this.btnFooter1.Size = new System.Drawing.Size(141, 53);
			this.btnFooter1.TabIndex = 22;
			this.btnFooter1.TabStop = false;
			this.btnFooter1.Text = "btnFooter1";
			this.btnFooter1.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnFooter1, "btnFooter1Tip");
			this.btnFooter1.UserActiveControl = null;
			this.btnFooter1.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnFooter1.UserFocusedandMoveGroundImage")));
			this.btnFooter1.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnFooter1.UserFocusedImage")));
			this.btnFooter1.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnFooter1.UserMouseLeaveImage")));
			this.btnFooter1.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnFooter1.UserMouseMoveImage")));
			this.btnFooter1.UseVisualStyleBackColor = true;
			this.btnFooter1.Click += new System.EventHandler(this.btnFooter1_Click);
			// 
			// btnFooter5
			// 
			this.btnFooter5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFooter5.BackgroundImage")));
			this.btnFooter5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnFooter5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFooter5.FlatAppearance.BorderSize = 0;
			this.btnFooter5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFooter5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFooter5.ForeColor = System.Drawing.Color.White;
			this.btnFooter5.Image = ((System.Drawing.Image)(resources.GetObject("btnFooter5.Image")));
			this.btnFooter5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnFooter5.InputDataFunction = false;
			this.btnFooter5.LastButton = null;
			this.btnFooter5.LastModulButton = null;
			this.btnFooter5.Location = new System.Drawing.Point(860, 582);
			this.btnFooter5.MenuItemNumber = ((long)(0));
			this.btnFooter5.Name = "btnFooter5";
			this.btnFooter5.Size = new System.Drawing.Size(142, 53);
			this.btnFooter5.TabIndex = 26;
			this.btnFooter5.TabStop = false;
			this.btnFooter5.Text = "btnFooter5";
			this.btnFooter5.TextStringID = 1529;
			this.btnFooter5.UserActiveControl = null;
			this.btnFooter5.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnFooter5.UserFocusedandMoveGroundImage")));
			this.btnFooter5.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnFooter5.UserFocusedImage")));
			this.btnFooter5.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnFooter5.UserMouseLeaveImage")));
			this.btnFooter5.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnFooter5.UserMouseMoveImage")));
			this.btnFooter5.UseVisualStyleBackColor = true;
			this.btnFooter5.Click += new System.EventHandler(this.btnFooter5_Click);
			// 
			// btnHeader5
			// 
			this.btnHeader5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHeader5.BackgroundImage")));
			this.btnHeader5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnHeader5.FlatAppearance.BorderSize = 0;
			this.btnHeader5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHeader5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHeader5.ForeColor = System.Drawing.Color.Transparent;
			this.btnHeader5.Location = new System.Drawing.Point(855, 145);
			this.btnHeader5.Name = "btnHeader5";
			this.btnHeader5.Size = new System.Drawing.Size(147, 42);
			this.btnHeader5.TabIndex = 4;
			this.btnHeader5.TabStop = false;
			this.btnHeader5.Text = "btnHeader5";
			this.btnHeader5.UseVisualStyleBackColor = false;
			// 
			// btnHeader2
			// 
			this.btnHeader2.BackgroundImage = global::RALNOBEX.Properties.Resources.HeaderButton2;
			this.btnHeader2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnHeader2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHeader2.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnHeader2.FlatAppearance.BorderSize = 0;
			this.btnHeader2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHeader2.ForeColor = System.Drawing.Color.Transparent;
			this.btnHeader2.Location = new System.Drawing.Point(169, 145);
			this.btnHeader2.Name = "btnHeader2";
			this.btnHeader2.Size = new System.Drawing.Size(121, 42);
			this.btnHeader2.TabIndex = 1;
			this.btnHeader2.TabStop = false;
			this.btnHeader2.Text = "btnHeader2";
			this.toolTipMain.SetToolTip(this.btnHeader2, "btnHeader2Tip");
			this.btnHeader2.UseVisualStyleBackColor = false;
			this.btnHeader2.Click += new System.EventHandler(this.btnHeader2_Click);
			// 
			// btnHeader4
			// 
			this.btnHeader4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHeader4.BackgroundImage")));
			this.btnHeader4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnHeader4.FlatAppearance.BorderSize = 0;
			this.btnHeader4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHeader4.ForeColor = System.Drawing.Color.Transparent;
			this.btnHeader4.Location = new System.Drawing.Point(570, 145);
			this.btnHeader4.Name = "btnHeader4";
			this.btnHeader4.Size = new System.Drawing.Size(285, 42);
			this.btnHeader4.TabIndex = 3;
			this.btnHeader4.TabStop = false;
			this.btnHeader4.Text = "btnHeader4";
			this.toolTipMain.SetToolTip(this.btnHeader4, "btnHeader4Tip");
			this.btnHeader4.UseVisualStyleBackColor = false;
			// 
			// btnHeader3
			// 
			this.btnHeader3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHeader3.BackgroundImage")));
			this.btnHeader3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnHeader3.FlatAppearance.BorderSize = 0;
			this.btnHeader3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHeader3.ForeColor = System.Drawing.Color.Transparent;
			this.btnHeader3.Location = new System.Drawing.Point(293, 145);
			this.btnHeader3.Name = "btnHeader3";
			this.btnHeader3.Size = new System.Drawing.Size(274, 42);
			this.btnHeader3.TabIndex = 2;
			this.btnHeader3.TabStop = false;
			this.btnHeader3.Text = "btnHeader3";
			this.btnHeader3.UseVisualStyleBackColor = false;
			// 
			// btnHeader1
			// 
			this.btnHeader1.BackgroundImage = global::RALNOBEX.Properties.Resources.HeaderButton1;
			this.btnHeader1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnHeader1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHeader1.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnHeader1.FlatAppearance.BorderSize = 0;
			this.btnHeader1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHeader1.ForeColor = System.Drawing.Color.Transparent;
			this.btnHeader1.Location = new System.Drawing.Point(3, 145);
			this.btnHeader1.Name = "btnHeader1";
			this.btnHeader1.Size = new System.Drawing.Size(166, 42);
			this.btnHeader1.TabIndex = 0;
			this.btnHeader1.TabStop = false;
			this.btnHeader1.Text = "btnHeader1";
			this.toolTipMain.SetToolTip(this.btnHeader1, "btnHeader1Tip");
			this.btnHeader1.UseVisualStyleBackColor = false;
			this.btnHeader1.Click += new System.EventHandler(this.btnHeader1_Click);
			// 
			// btnModul0
			// 
			this.btnModul0.BackgroundImage = global::RALNOBEX.Properties.Resources.ModulButton0;
			this.btnModul0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnModul0.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModul0.FlatAppearance.BorderSize = 0;
			this.btnModul0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnModul0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnModul0.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul0.LastButton = null;
			this.btnModul0.LastModulButton = null;
			this.btnModul0.Location = new System.Drawing.Point(1, 188);
			this.btnModul0.MenuItemNumber = ((long)(0));
			this.btnModul0.Name = "btnModul0";
			this.btnModul0.Size = new System.Drawing.Size(290, 56);
			this.btnModul0.SoftwareModulIndex = 0;
			this.btnModul0.TabIndex = 5;
			this.btnModul0.TabStop = false;
			this.btnModul0.Text = "btnModul0";
			this.btnModul0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnModul0.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnModul0, "btnModul0Tip");
			this.btnModul0.UserActiveControl = null;
			this.btnModul0.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul0.UserFocusedandMoveGroundImage")));
			this.btnModul0.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnModul0.UserFocusedImage")));
			this.btnModul0.UserModulButton = true;
			this.btnModul0.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnModul0.UserMouseLeaveImage")));
			this.btnModul0.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnModul0.UserMouseMoveImage")));
			this.btnModul0.Click += new System.EventHandler(this.btnModul0_Click);
			// 
			// btnModul7
			// 
			this.btnModul7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul7.BackgroundImage")));
			this.btnModul7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnModul7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModul7.FlatAppearance.BorderSize = 0;
			this.btnModul7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnModul7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnModul7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul7.LastButton = null;
			this.btnModul7.LastModulButton = null;
			this.btnModul7.Location = new System.Drawing.Point(1, 580);
			this.btnModul7.MenuItemNumber = ((long)(0));
			this.btnModul7.Name = "btnModul7";
			this.btnModul7.Size = new System.Drawing.Size(290, 56);
			this.btnModul7.SoftwareModulIndex = 7;
			this.btnModul7.TabIndex = 12;
			this.btnModul7.TabStop = false;
			this.btnModul7.Text = "btnModul7";
			this.btnModul7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnModul7.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnModul7, "btnModul7Tip");
			this.btnModul7.UserActiveControl = null;
			this.btnModul7.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul7.UserFocusedandMoveGroundImage")));
			this.btnModul7.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnModul7.UserFocusedImage")));
			this.btnModul7.UserModulButton = true;
			this.btnModul7.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnModul7.UserMouseLeaveImage")));
			this.btnModul7.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnModul7.UserMouseMoveImage")));
			this.btnModul7.UseVisualStyleBackColor = false;
			this.btnModul7.Click += new System.EventHandler(this.btnModul7_Click);
			// 
			// btnModul6
			// 
			this.btnModul6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul6.BackgroundImage")));
			this.btnModul6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnModul6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModul6.FlatAppearance.BorderSize = 0;
			this.btnModul6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnModul6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnModul6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul6.LastButton = null;
			this.btnModul6.LastModulButton = null;
			this.btnModul6.Location = new System.Drawing.Point(1, 524);
			this.btnModul6.MenuItemNumber = ((long)(0));
			this.btnModul6.Name = "btnModul6";
			this.btnModul6.Size = new System.Drawing.Size(290, 56);
			this.btnModul6.SoftwareModulIndex = 6;
			this.btnModul6.TabIndex = 11;
			this.btnModul6.TabStop = false;
			this.btnModul6.Text = "btnModul6";
			this.btnModul6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnModul6.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnModul6, "btnModul6Tip");
			this.btnModul6.UserActiveControl = null;
			this.btnModul6.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul6.UserFocusedandMoveGroundImage")));
			this.btnModul6.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnModul6.UserFocusedImage")));
			this.btnModul6.UserModulButton = true;
			this.btnModul6.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnModul6.UserMouseLeaveImage")));
			this.btnModul6.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnModul6.UserMouseMoveImage")));
			this.btnModul6.UseVisualStyleBackColor = false;
			this.btnModul6.Click += new System.EventHandler(this.btnModul6_Click);
			// 
			// btnModul5
			// 
			this.btnModul5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul5.BackgroundImage")));
			this.btnModul5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnModul5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModul5.FlatAppearance.BorderSize = 0;
			this.btnModul5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnModul5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnModul5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul5.LastButton = null;
			this.btnModul5.LastModulButton = null;
			this.btnModul5.Location = new System.Drawing.Point(1, 468);
			this.btnModul5.MenuItemNumber = ((long)(0));
			this.btnModul5.Name = "btnModul5";
			this.btnModul5.Size = new System.Drawing.Size(290, 56);
			this.btnModul5.SoftwareModulIndex = 5;
			this.btnModul5.TabIndex = 10;
			this.btnModul5.TabStop = false;
			this.btnModul5.Text = "btnModul5";
			this.btnModul5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnModul5.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnModul5, "btnModul5Tip");
			this.btnModul5.UserActiveControl = null;
			this.btnModul5.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul5.UserFocusedandMoveGroundImage")));
			this.btnModul5.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnModul5.UserFocusedImage")));
			this.btnModul5.UserModulButton = true;
			this.btnModul5.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnModul5.UserMouseLeaveImage")));
			this.btnModul5.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnModul5.UserMouseMoveImage")));
			this.btnModul5.UseVisualStyleBackColor = false;
			this.btnModul5.Click += new System.EventHandler(this.btnModul5_Click);
			// 
			// btnModul4
			// 
			this.btnModul4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul4.BackgroundImage")));
			this.btnModul4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnModul4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModul4.FlatAppearance.BorderSize = 0;
			this.btnModul4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnModul4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnModul4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul4.LastButton = null;
			this.btnModul4.LastModulButton = null;
			this.btnModul4.Location = new System.Drawing.Point(1, 412);
			this.btnModul4.MenuItemNumber = ((long)(0));
			this.btnModul4.Name = "btnModul4";
			this.btnModul4.Size = new System.Drawing.Size(290, 56);
			this.btnModul4.SoftwareModulIndex = 4;
			this.btnModul4.TabIndex = 9;
			this.btnModul4.TabStop = false;
			this.btnModul4.Text = "btnModul4";
			this.btnModul4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnModul4.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnModul4, "btnModul4Tip");
			this.btnModul4.UserActiveControl = null;
			this.btnModul4.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul4.UserFocusedandMoveGroundImage")));
			this.btnModul4.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnModul4.UserFocusedImage")));
			this.btnModul4.UserModulButton = true;
			this.btnModul4.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnModul4.UserMouseLeaveImage")));
			this.btnModul4.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnModul4.UserMouseMoveImage")));
			this.btnModul4.UseVisualStyleBackColor = false;
			this.btnModul4.Click += new System.EventHandler(this.btnModul4_Click);
			// 
			// btnModul3
			// 
			this.btnModul3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul3.BackgroundImage")));
			this.btnModul3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnModul3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModul3.FlatAppearance.BorderSize = 0;
			this.btnModul3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnModul3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnModul3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul3.LastButton = null;
			this.btnModul3.LastModulButton = null;
			this.btnModul3.Location = new System.Drawing.Point(1, 356);
			this.btnModul3.MenuItemNumber = ((long)(0));
			this.btnModul3.Name = "btnModul3";
			this.btnModul3.Size = new System.Drawing.Size(290, 56);
			this.btnModul3.SoftwareModulIndex = 3;
			this.btnModul3.TabIndex = 8;
			this.btnModul3.TabStop = false;
			this.btnModul3.Text = "btnModul3";
			this.btnModul3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnModul3.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnModul3, "btnModul3Tip");
			this.btnModul3.UserActiveControl = null;
			this.btnModul3.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul3.UserFocusedandMoveGroundImage")));
			this.btnModul3.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnModul3.UserFocusedImage")));
			this.btnModul3.UserModulButton = true;
			this.btnModul3.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnModul3.UserMouseLeaveImage")));
			this.btnModul3.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnModul3.UserMouseMoveImage")));
			this.btnModul3.UseVisualStyleBackColor = false;
			this.btnModul3.Click += new System.EventHandler(this.btnModul3_Click);
			// 
			// btnModul2
			// 
			this.btnModul2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul2.BackgroundImage")));
			this.btnModul2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnModul2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModul2.FlatAppearance.BorderSize = 0;
			this.btnModul2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnModul2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnModul2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul2.LastButton = null;
			this.btnModul2.LastModulButton = null;
			this.btnModul2.Location = new System.Drawing.Point(1, 300);
			this.btnModul2.MenuItemNumber = ((long)(0));
			this.btnModul2.Name = "btnModul2";
			this.btnModul2.Size = new System.Drawing.Size(290, 56);
			this.btnModul2.SoftwareModulIndex = 2;
			this.btnModul2.TabIndex = 7;
			this.btnModul2.TabStop = false;
			this.btnModul2.Text = "btnModul2";
			this.btnModul2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnModul2.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnModul2, "btnModul2Tip");
			this.btnModul2.UserActiveControl = null;
			this.btnModul2.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul2.UserFocusedandMoveGroundImage")));
			this.btnModul2.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnModul2.UserFocusedImage")));
			this.btnModul2.UserModulButton = true;
			this.btnModul2.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnModul2.UserMouseLeaveImage")));
			this.btnModul2.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnModul2.UserMouseMoveImage")));
			this.btnModul2.UseVisualStyleBackColor = false;
			this.btnModul2.Click += new System.EventHandler(this.btnModul2_Click);
			// 
			// btnModul1
			// 
			this.btnModul1.BackgroundImage = global::RALNOBEX.Properties.Resources.ModulButton1;
			this.btnModul1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnModul1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnModul1.FlatAppearance.BorderSize = 0;
			this.btnModul1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnModul1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnModul1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul1.LastButton = null;
			this.btnModul1.LastModulButton = null;
			this.btnModul1.Location = new System.Drawing.Point(1, 244);
			this.btnModul1.MenuItemNumber = ((long)(0));
			this.btnModul1.Name = "btnModul1";
			this.btnModul1.Size = new System.Drawing.Size(290, 56);
			this.btnModul1.SoftwareModulIndex = 1;
			this.btnModul1.TabIndex = 6;
			this.btnModul1.TabStop = false;
			this.btnModul1.Text = "btnModul1";
			this.btnModul1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnModul1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnModul1.TextStringID = -1;
			this.toolTipMain.SetToolTip(this.btnModul1, "btnModul1Tip");
			this.btnModul1.UserActiveControl = null;
			this.btnModul1.UserFocusedandMoveGroundImage = ((System.Drawing.Image)(resources.GetObject("btnModul1.UserFocusedandMoveGroundImage")));
			this.btnModul1.UserFocusedImage = ((System.Drawing.Image)(resources.GetObject("btnModul1.UserFocusedImage")));
			this.btnModul1.UserModulButton = true;
			this.btnModul1.UserMouseLeaveImage = ((System.Drawing.Image)(resources.GetObject("btnModul1.UserMouseLeaveImage")));
			this.btnModul1.UserMouseMoveImage = ((System.Drawing.Image)(resources.GetObject("btnModul1.UserMouseMoveImage")));
			this.btnModul1.UseVisualStyleBackColor = false;
			this.btnModul1.Click += new System.EventHandler(this.btnModul1_Click);
			// 
			// lvUABInformation
			// 
			this.lvUABInformation.BackColor = System.Drawing.SystemColors.Window;
			this.lvUABInformation.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lvUABInformation.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2});
			this.lvUABInformation.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lvUABInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvUABInformation.FullRowSelect = true;
			this.lvUABInformation.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			listViewItem3.StateImageIndex = 0;
			listViewItem4.StateImageIndex = 0;
			listViewItem5.StateImageIndex = 0;
			listViewItem6.StateImageIndex = 0;
			listViewItem7.StateImageIndex = 0;
			this.lvUABInformation.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			listViewItem3,
			listViewItem4,
			listViewItem5,
			listViewItem6,
			listViewItem7});
			this.lvUABInformation.Location = new System.Drawing.Point(575, 191);
			this.lvUABInformation.MultiSelect = false;
			this.lvUABInformation.Name = "lvUABInformation";
			this.lvUABInformation.ShowItemToolTips = true;
			this.lvUABInformation.Size = new System.Drawing.Size(422, 382);
			this.lvUABInformation.TabIndex = 21;
			this.lvUABInformation.TabStop = false;
			this.toolTipMain.SetToolTip(this.lvUABInformation, "btnHeader4Tip");
			this.lvUABInformation.UseCompatibleStateImageBehavior = false;
			this.lvUABInformation.View = System.Windows.Forms.View.Details;
			this.lvUABInformation.ItemActivate += new System.EventHandler(this.lvUABInformation_ItemActivate);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 200;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 200;
			// 
			// toolTipMain
			// 
			this.toolTipMain.IsBalloon = true;
			// 
			// ssMain
			// 
			this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsslStatus,
			this.tsslUserName,
			this.tsslLabel3,
			this.tsslLabel4,
			this.tsslLabel5,
			this.tsslLink1,
			this.tsslLink2});
			this.ssMain.Location = new System.Drawing.Point(0, 664);
			this.ssMain.Name = "ssMain";
			this.ssMain.Size = new System.Drawing.Size(1006, 24);
			this.ssMain.TabIndex = 5;
			this.ssMain.Text = "ssMain";
			// 
			// tsslStatus
			// 
			this.tsslStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslStatus.Name = "tsslStatus";
			this.tsslStatus.Size = new System.Drawing.Size(64, 19);
			this.tsslStatus.Text = "tsslStatus";
			// 
			// tsslUserName
			// 
			this.tsslUserName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslUserName.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslUserName.Name = "tsslUserName";
			this.tsslUserName.Size = new System.Drawing.Size(380, 19);
			this.tsslUserName.Spring = true;
			this.tsslUserName.Text = "tsslUserName";
			this.tsslUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tsslLabel3
			// 
			this.tsslLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslLabel3.Name = "tsslLabel3";
			this.tsslLabel3.Size = new System.Drawing.Size(58, 19);
			this.tsslLabel3.Text = "tsslLabel3";
			this.tsslLabel3.Visible = false;
			// 
			// tsslLabel4
			// 
			this.tsslLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslLabel4.Name = "tsslLabel4";
			this.tsslLabel4.Size = new System.Drawing.Size(74, 19);
			this.tsslLabel4.Text = "tsslLabel4";
			// 
			// tsslLabel5
			// 
			this.tsslLabel5.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslLabel5.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslLabel5.Name = "tsslLabel5";
			this.tsslLabel5.Size = new System.Drawing.Size(74, 19);
			this.tsslLabel5.Text = "tsslLabel5";
			this.tsslLabel5.Visible = false;
			// 
			// tsslLink1
			// 
			this.tsslLink1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslLink1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslLink1.IsLink = true;
			this.tsslLink1.Name = "tsslLink1";
			this.tsslLink1.Size = new System.Drawing.Size(92, 19);
			this.tsslLink1.Text = "tsslLink1";
			this.tsslLink1.Click += new System.EventHandler(this.tsslLink1_Click);
			// 
			// tsslLink2
			// 
			this.tsslLink2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.tsslLink2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.tsslLink2.IsLink = true;
			this.tsslLink2.Name = "tsslLink2";
			this.tsslLink2.Size = new System.Drawing.Size(380, 19);
			this.tsslLink2.Spring = true;
			this.tsslLink2.Text = "tsslLink2";
			this.tsslLink2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsslLink2.Click += new System.EventHandler(this.tsslLink2_Click);
			// 
			// FormMain
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.ssMain);
			this.Controls.Add(this.pModul);
			this.Controls.Add(this.msToolbar);
			this.Controls.Add(this.msMain);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.msMain;
			this.MinimumSize = new System.Drawing.Size(1022, 726);
			this.Name = "FormMain";
			this.Text = "FormMain";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.msMain.ResumeLayout(false);
			this.msMain.PerformLayout();
			this.msToolbar.ResumeLayout(false);
			this.msToolbar.PerformLayout();
			this.pModul.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.button14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.button13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.button12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.button11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.button10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.button9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.button8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.button7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.button6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.button5)).EndInit();
			this.ssMain.ResumeLayout(false);
			this.ssMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
