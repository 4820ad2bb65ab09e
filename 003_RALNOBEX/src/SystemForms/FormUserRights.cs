/*
 * Loads one user's or group's rights into DataTables and binds five of them to grids on five tabs.
 * It saves every changed row back through UserDataAccess. The constructor builds the controls,
 * attaches checkbox header cells to the right columns, localizes the headers and then calls
 * GetData. Each header checkbox sets one column on every row of the table behind its grid, and
 * SaveData later picks these rows up by their Modified state. Save persists the changes and closes
 * the form. Reset asks for confirmation, resets the rights in the data layer and reloads all
 * tables.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Form that edits the rights of the user or group passed to its constructor, with one grid per
    /// rights category.
    /// </summary>
    public class FormUserRights : FormControl
    {
        /// <summary>
        /// Rows shown on the first tab; its single header checkbox writes FULLCONTROL.
        /// </summary>
        private DataTable otherUserRights;
        /// <summary>
        /// Rows behind gridControlUSRights; four header checkboxes write FULLCONTROL, WRITERIGHT,
        /// DELETERIGHT and REPORTDESIGNER.
        /// </summary>
        private DataTable uiUserRights;
        /// <summary>
        /// Rows behind gridControlER; the header checkbox writes FULLCONTROL.
        /// </summary>
        private DataTable exportUserRights;
        /// <summary>
        /// Rows behind gridControlImport; eight header checkboxes each write one of its right
        /// columns.
        /// </summary>
        private DataTable ioUserRights;
        /// <summary>
        /// Loaded in GetData and walked in SaveData like the other tables, but not assigned to any
        /// grid in this form.
        /// </summary>
        private DataTable miscRightID;
        /// <summary>
        /// Loaded with "USER" as the first GetUserRights argument, and saved with "USER" as the
        /// third SaveRights argument to match.
        /// </summary>
        private DataTable securityUserRights;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private TabCtrl tabCtrl;
        private TabPage tabPageRights;
        private TabPage tabPageOther;
        private GridControl gridControlUSRights;
        private TabPage tabPageImport;
        private TabPage tabPageExport;
        private TabPage tabPageSecurity;
        private GridControl gridControlOther;
        private GridControl gridControlImport;
        private GridControl gridControlER;
        private GridControl gridControlSecurity;
        private BtnControl btnClose;
        private BtnControl btnSave;
        private BtnControl btnReset;
        private DataGridViewTextBoxColumn ColOtherFun;
        private DataGridViewTextBoxColumn ColOtherText;
        private DataGridViewCheckBoxColumn ColOtherFullControl;
        private DataGridViewTextBoxColumn ColUSFun;
        private DataGridViewTextBoxColumn ColUSText;
        private DataGridViewCheckBoxColumn ColUSBrowseRights;
        private DataGridViewCheckBoxColumn ColUSFullControl;
        private DataGridViewCheckBoxColumn ColORFullControl;
        private DataGridViewCheckBoxColumn ColCOFullControl;
        private DataGridViewTextBoxColumn ColERFun;
        private DataGridViewTextBoxColumn ColERText;
        private DataGridViewCheckBoxColumn ColERFullControl;
        private DataGridViewTextBoxColumn ColSecFun;
        private DataGridViewTextBoxColumn ColSecText;
        private DataGridViewCheckBoxColumn ColSecFullControl;
        private DataGridViewTextBoxColumn ORItemFun;
        private DataGridViewTextBoxColumn ORItemText;
        private DataGridViewCheckBoxColumn ORReadRight;
        private DataGridViewCheckBoxColumn ORWriteRight;
        private DataGridViewCheckBoxColumn ORFullControl;
        private DataGridViewCheckBoxColumn ORReportDesigner;
        private DataGridViewCheckBoxColumn EditRight;
        private DataGridViewCheckBoxColumn DisplayRight;
        private DataGridViewCheckBoxColumn ColOpenRight;
        private DataGridViewCheckBoxColumn ORReportViewer;

        /// <summary>
        /// A single data access object serves every load, save and reset this form performs.
        /// </summary>
        UserDataAccess dataAccess = new UserDataAccess();

        /// <summary>
        /// Name of the user or group
        /// </summary>
        private string userOrGroup = "USER";
		
        /// <summary>
        /// UserOrder or GroupOrder
        /// </summary>
        private object userOrderOrGroupOrder = 0;

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="ps_UserOrGroup">User / Role</param>
        /// <param name="pi_UserOrder">Order number of the user or role</param>
        public FormUserRights(string ps_UserOrGroup, Object pi_UserOrder)
        {
            // Must run first, because the columns and grids used below are created here and are
            // null before this call.
            InitializeComponent();

            // Checkbox in Headercells	
            ColOtherFullControl.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ColOtherFullControl.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ColOtherFullControl_OnCheckBoxClicked);

            // Each HeaderCheck replaces the column's default header cell. Its OnCheckBoxClicked
            // handler receives the new checked state and copies it into every row of the table
            // behind that grid.
            ColUSBrowseRights.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ColUSBrowseRights.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ColUSBrowseRights_OnCheckBoxClicked);

            ColUSFullControl.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ColUSFullControl.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ColUSFullControl_OnCheckBoxClicked);

            ColORFullControl.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ColORFullControl.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ColORFullControl_OnCheckBoxClicked);

            ColCOFullControl.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ColCOFullControl.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ColCOFullControl_OnCheckBoxClicked);

            ORReadRight.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ORReadRight.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ORReadRight_OnCheckBoxClicked);

            ORWriteRight.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ORWriteRight.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ORWriteRight_OnCheckBoxClicked);

            ORFullControl.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ORFullControl.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ORFullControl_OnCheckBoxClicked);

            ORReportDesigner.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ORReportDesigner.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ORReportDesigner_OnCheckBoxClicked);

            EditRight.HeaderCell = new HeaderCheck();
            ((HeaderCheck)EditRight.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(EditRight_OnCheckBoxClicked);

            DisplayRight.HeaderCell = new HeaderCheck();
            ((HeaderCheck)DisplayRight.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(DisplayRight_OnCheckBoxClicked);

            ColOpenRight.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ColOpenRight.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ColOpenRight_OnCheckBoxClicked);

            ORReportViewer.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ORReportViewer.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ORReportViewer_OnCheckBoxClicked);

            ColERFullControl.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ColERFullControl.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ColERFullControl_OnCheckBoxClicked);

            ColSecFullControl.HeaderCell = new HeaderCheck();
            ((HeaderCheck)ColSecFullControl.HeaderCell).OnCheckBoxClicked += new CheckBoxClickedHandler(ColSecFullControl_OnCheckBoxClicked);

            // GridView Languages
            tabPageOther.Text = EZInstance.GetTextString(TextLanguageStrings.ID_0731_OtherUserRights);
            // Column headers use the overload that takes true as a second argument, while tab page
            // texts use the one-argument form.
            ColOtherFun.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0255_Function, true);
            ColOtherFullControl.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0732_FullControl, true);

            tabPageRights.Text = EZInstance.GetTextString(TextLanguageStrings.ID_0733_UIRights);
            ColUSFun.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0255_Function, true);
            ColUSBrowseRights.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0734_FullBrowse, true);
            ColUSFullControl.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0526_Write, true);
            ColORFullControl.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0735_Remove, true);
            ColCOFullControl.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0736_Export, true);

            tabPageImport.Text = EZInstance.GetTextString(TextLanguageStrings.ID_0737_ImportHtml);
            ORItemFun.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0255_Function, true);
            ORReadRight.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0734_FullBrowse, true);
            ORWriteRight.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0526_Write, true);
            ORFullControl.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0735_Remove, true);
            ORReportDesigner.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0738_Audit, true);
            EditRight.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0266_Edit, true);
            DisplayRight.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0263_Show, true);
            // These two columns get empty header text, unlike the other check columns.
            ColOpenRight.HeaderText = "";
            ORReportViewer.HeaderText = "";

            tabPageExport.Text = EZInstance.GetTextString(TextLanguageStrings.ID_0739_Export);
            ColERFun.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0255_Function, true);
            ColERFullControl.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0732_FullControl, true);

            tabPageSecurity.Text = EZInstance.GetTextString(TextLanguageStrings.ID_0740_Browse);
            ColSecFun.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0255_Function, true);
            ColSecFullControl.HeaderText = EZInstance.GetTextString(TextLanguageStrings.ID_0732_FullControl, true);

            // With auto-generation off, only the columns built in InitializeComponent appear, each
            // bound by its DataPropertyName. Otherwise binding would add a column for every column
            // in the table.
            gridControlOther.AutoGenerateColumns = false;
            gridControlUSRights.AutoGenerateColumns = false;
            gridControlImport.AutoGenerateColumns = false;
            gridControlER.AutoGenerateColumns = false;
            gridControlSecurity.AutoGenerateColumns = false;

            // Identity must be stored before GetData, because GetData reads both properties to
            // fetch the rows.
            UserOrGroup = ps_UserOrGroup;
            UserOrderOrGroupOrder = pi_UserOrder;
            GetData();
        }

        /// <summary>
        /// Writes through the DataRow indexer, which puts unchanged rows into the Modified state.
        /// SaveData relies on that state to decide which rows to persist.
        /// </summary>
        private void ColOtherFullControl_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in otherUserRights.Rows)
            {
                row["FULLCONTROL"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// Handler names do not match the data columns. The column's DataPropertyName decides which
        /// field is written, and here ColUSBrowseRights is bound to FULLCONTROL.
        /// </summary>
        private void ColUSBrowseRights_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in uiUserRights.Rows)
            {
                row["FULLCONTROL"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// ColUSFullControl is bound to WRITERIGHT, so its header sets that field on every row.
        /// </summary>
        private void ColUSFullControl_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in uiUserRights.Rows)
            {
                row["WRITERIGHT"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// ColORFullControl is bound to DELETERIGHT in this grid.
        /// </summary>
        private void ColORFullControl_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in uiUserRights.Rows)
            {
                row["DELETERIGHT"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// ColCOFullControl is bound to REPORTDESIGNER in this grid.
        /// </summary>
        private void ColCOFullControl_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in uiUserRights.Rows)
            {
                row["REPORTDESIGNER"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// The handlers from here through ORReportViewer all act on ioUserRights. Each writes the
        /// same field its grid column is bound to.
        /// </summary>
        private void ORReadRight_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in ioUserRights.Rows)
            {
                row["FULLCONTROL"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// Sets WRITERIGHT for all rows of the import grid's table.
        /// </summary>
        private void ORWriteRight_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in ioUserRights.Rows)
            {
                row["WRITERIGHT"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// ORFullControl is bound to DELETERIGHT, not FULLCONTROL.
        /// </summary>
        private void ORFullControl_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in ioUserRights.Rows)
            {
                row["DELETERIGHT"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// Sets REPORTDESIGNER for all rows of the import grid's table.
        /// </summary>
        private void ORReportDesigner_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in ioUserRights.Rows)
            {
                row["REPORTDESIGNER"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// Sets EDITRIGHT for all rows of the import grid's table.
        /// </summary>
        private void EditRight_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in ioUserRights.Rows)
            {
                row["EDITRIGHT"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// Sets DISPLAYRIGHT for all rows of the import grid's table.
        /// </summary>
        private void DisplayRight_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in ioUserRights.Rows)
            {
                row["DISPLAYRIGHT"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// Sets OPENRIGHT, the field behind the column whose header text is emptied in the
        /// constructor.
        /// </summary>
        private void ColOpenRight_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in ioUserRights.Rows)
            {
                row["OPENRIGHT"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// Sets REPORTVIEWER, the other column whose header text is emptied.
        /// </summary>
        private void ORReportViewer_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in ioUserRights.Rows)
            {
                row["REPORTVIEWER"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// Applies the header state to FULLCONTROL of every row on the export tab.
        /// </summary>
        private void ColERFullControl_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in exportUserRights.Rows)
            {
                row["FULLCONTROL"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// Applies the header state to FULLCONTROL of every row on the security tab.
        /// </summary>
        private void ColSecFullControl_OnCheckBoxClicked(bool useOrRoleBrowse)
        {
            foreach (DataRow row in securityUserRights.Rows)
            {
                row["FULLCONTROL"] = useOrRoleBrowse;
            }
        }

        /// <summary>
        /// Passed as the name argument to every GetUserRights, SaveRights and ResetRights call.
        /// </summary>
        private string UserOrGroup
        {
            get { return userOrGroup; }
            set { userOrGroup = value; }
        }

        /// <summary>
        /// Kept as object and handed unchanged to the data access calls, so its runtime type is
        /// whatever the caller supplied.
        /// </summary>
        private Object UserOrderOrGroupOrder
        {
            get { return userOrderOrGroupOrder; }
            set { userOrderOrGroupOrder = value; }
        }

        /// <summary>
        /// Fetches a fresh table per category and wraps each in a new BindingSource, using the
        /// table's TableName as data member. It is called from the constructor and again after
        /// Reset. Because the fields are replaced, later header clicks and saves act on the new
        /// tables, and any unsaved edits in the old tables are lost.
        /// </summary>
        private void GetData()
        {
            // The first argument is an empty string for every table except securityUserRights,
            // which passes "USER".
            otherUserRights = dataAccess.GetUserRights("", UserOrderOrGroupOrder, UserOrGroup);
            gridControlOther.DataSource = new BindingSource(otherUserRights, otherUserRights.TableName);

            uiUserRights = dataAccess.GetUserRights("", UserOrderOrGroupOrder, UserOrGroup);
            gridControlUSRights.DataSource = new BindingSource(uiUserRights, uiUserRights.TableName);

            ioUserRights = dataAccess.GetUserRights("", UserOrderOrGroupOrder, UserOrGroup);
            gridControlImport.DataSource = new BindingSource(ioUserRights, ioUserRights.TableName);

            exportUserRights = dataAccess.GetUserRights("", UserOrderOrGroupOrder, UserOrGroup);
            gridControlER.DataSource = new BindingSource(exportUserRights, exportUserRights.TableName);

            // Fetched in the same way but left unbound, so no grid edits reach this table.
            miscRightID = dataAccess.GetUserRights("", UserOrderOrGroupOrder, UserOrGroup);
            securityUserRights = dataAccess.GetUserRights("USER", UserOrderOrGroupOrder, UserOrGroup);
            gridControlSecurity.DataSource = new BindingSource(securityUserRights, securityUserRights.TableName);
        }

        /// <summary>
        /// For each table, EndEdit commits any pending edit on a row before its RowState is read.
        /// Only rows in the Modified state go to SaveRights. For example, if a table has 12 rows
        /// and the user ticks two checkboxes, the method makes two SaveRights calls for that table.
        /// If a header click changed all 12 rows, it makes twelve.
        /// </summary>
        private void SaveData()
        {
            // Rows are saved in table order: other, UI, import, export, misc, then security.
            for (int i = 0; i < otherUserRights.Rows.Count; i++)
            {
                DataRow row = otherUserRights.Rows[i];
                row.EndEdit();
                if (row.RowState == DataRowState.Modified)
                {
                    dataAccess.SaveRights(UserOrGroup, UserOrderOrGroupOrder, "", row);
                }
            }
            for (int i = 0; i < uiUserRights.Rows.Count; i++)
            {
                DataRow row = uiUserRights.Rows[i];
                row.EndEdit();
                if (row.RowState == DataRowState.Modified)
                {
                    dataAccess.SaveRights(UserOrGroup, UserOrderOrGroupOrder, "", row);
                }
            }
            for (int i = 0; i < ioUserRights.Rows.Count; i++)
            {
                DataRow row = ioUserRights.Rows[i];
                row.EndEdit();
                if (row.RowState == DataRowState.Modified)
                {
                    dataAccess.SaveRights(UserOrGroup, UserOrderOrGroupOrder, "", row);
                }
            }
            for (int i = 0; i < exportUserRights.Rows.Count; i++)
            {
                DataRow row = exportUserRights.Rows[i];
                row.EndEdit();
                if (row.RowState == DataRowState.Modified)
                {
                    dataAccess.SaveRights(UserOrGroup, UserOrderOrGroupOrder, "", row);
                }
            }
            // Uses the same empty-string argument as the load in GetData.
            for (int i = 0; i < miscRightID.Rows.Count; i++)
            {
                DataRow row = miscRightID.Rows[i];
                row.EndEdit();
                if (row.RowState == DataRowState.Modified)
                {
                    dataAccess.SaveRights(UserOrGroup, UserOrderOrGroupOrder, "", row);
                }
            }
            // The "USER" argument here mirrors the one used when this table was loaded.
            for (int i = 0; i < securityUserRights.Rows.Count; i++)
            {
                DataRow row = securityUserRights.Rows[i];
                row.EndEdit();
                if (row.RowState == DataRowState.Modified)
                {
                    dataAccess.SaveRights(UserOrGroup, UserOrderOrGroupOrder, "USER", row);
                }
            }
        }

        /// <summary>
        /// This button is also the form's CancelButton, so pressing Escape runs the same handler.
        /// </summary>
        private void btnClose_Click(Object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// If SaveData throws, Close is skipped and the form stays open with its edits still in the
        /// tables.
        /// </summary>
        private void buttonSave_Click(Object sender, EventArgs e)
        {
            SaveData();
            Close();
        }

        /// <summary>
        /// Answering No leaves everything untouched. Answering Yes resets the rights in the data
        /// layer and then reloads, so the grids show the reset state and discard any unsaved edits.
        /// </summary>
        private void btnReset_Click(Object sender, EventArgs e)
        {
            if (MessageBox.Show(EZInstance.GetTextString(TextLanguageStrings.ID_0254_ResetRights), EZInstance.SoftwareName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            dataAccess.ResetRights(UserOrGroup, UserOrderOrGroupOrder);
            GetData();
        }

        /// <summary>
        /// Disposes the component container when it exists, then lets the base form release its own
        /// resources.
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
        /// Builds the tab control with five tabs in display order, one grid per tab and the three
        /// buttons. Every grid blocks adding and deleting rows, so each table keeps the row set
        /// returned by GetUserRights. Each column's DataPropertyName names the table field it shows
        /// and edits. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabCtrl = new RALNOBEX.Controls.TabCtrl();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.gridControlOther = new RALNOBEX.Controls.GridControl();
            this.ColOtherFun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOtherText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOtherFullControl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPageRights = new System.Windows.Forms.TabPage();
            this.gridControlUSRights = new RALNOBEX.Controls.GridControl();
            this.ColUSFun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUSText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUSBrowseRights = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColUSFullControl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColORFullControl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColCOFullControl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPageImport = new System.Windows.Forms.TabPage();
            this.gridControlImport = new RALNOBEX.Controls.GridControl();
            this.ORItemFun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORItemText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORReadRight = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ORWriteRight = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ORFullControl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ORReportDesigner = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EditRight = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DisplayRight = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColOpenRight = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ORReportViewer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPageExport = new System.Windows.Forms.TabPage();
            this.gridControlER = new RALNOBEX.Controls.GridControl();
            this.ColERFun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColERText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColERFullControl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPageSecurity = new System.Windows.Forms.TabPage();
            this.gridControlSecurity = new RALNOBEX.Controls.GridControl();
            this.ColSecFun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSecText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSecFullControl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnClose = new RALNOBEX.Controls.BtnControl();
            this.btnSave = new RALNOBEX.Controls.BtnControl();
            this.btnReset = new RALNOBEX.Controls.BtnControl();
            this.tabCtrl.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOther)).BeginInit();
            this.tabPageRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUSRights)).BeginInit();
            this.tabPageImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImport)).BeginInit();
            this.tabPageExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlER)).BeginInit();
            this.tabPageSecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSecurity)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            // 
            // tabCtrl
            // 
            this.tabCtrl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.tabCtrl.Controls.Add(this.tabPageOther);
            this.tabCtrl.Controls.Add(this.tabPageRights);
            this.tabCtrl.Controls.Add(this.tabPageImport);
            this.tabCtrl.Controls.Add(this.tabPageExport);
            this.tabCtrl.Controls.Add(this.tabPageSecurity);
            this.tabCtrl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.tabCtrl.Location = new System.Drawing.Point(12, 12);
            this.tabCtrl.Name = "TabControl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(770, 479);
            this.tabCtrl.TabIndex = 0;
            // 
            // tabPageOther
            // 
            this.tabPageOther.Controls.Add(this.gridControlOther);
            this.tabPageOther.Location = new System.Drawing.Point(4, 23);
            this.tabPageOther.Name = "tab";
            this.tabPageOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOther.Size = new System.Drawing.Size(762, 452);
            this.tabPageOther.TabIndex = 0;
            this.tabPageOther.Text = "";
            this.tabPageOther.UseVisualStyleBackColor = true;
            // 
            // gridControlOther
            // 
            this.gridControlOther.AllowUserToAddRows = false;
            this.gridControlOther.AllowUserToDeleteRows = false;
            this.gridControlOther.AllowUserToOrderColumns = true;
            this.gridControlOther.AllowUserToResizeRows = false;
            this.gridControlOther.CheckColor = false;
            this.gridControlOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridControlOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColOtherFun,
            this.ColOtherText,
            this.ColOtherFullControl});
            this.gridControlOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOther.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gridControlOther.FullRowSelect = true;
            this.gridControlOther.IsParentBrowser = false;
            this.gridControlOther.Location = new System.Drawing.Point(3, 3);
            this.gridControlOther.Name = "NN_UserOther";
            this.gridControlOther.Size = new System.Drawing.Size(756, 446);
            this.gridControlOther.TabIndex = 2;
            // 
            // ColOtherFun
            // 
            this.ColOtherFun.DataPropertyName = "ITEMNUMBER";
            this.ColOtherFun.FillWeight = 58.32116F;
            this.ColOtherFun.HeaderText = "";
            this.ColOtherFun.Name = "ColOtherFun";
            this.ColOtherFun.ReadOnly = true;
            this.ColOtherFun.Width = 400;
            // 
            // ColOtherText
            // 
            this.ColOtherText.DataPropertyName = "ITEMTEXT";
            this.ColOtherText.HeaderText = "";
            this.ColOtherText.Name = "ColOtherText";
            this.ColOtherText.ReadOnly = true;
            this.ColOtherText.Width = 400;
            // 
            // ColOtherFullControl
            // 
            this.ColOtherFullControl.DataPropertyName = "FULLCONTROL";
            this.ColOtherFullControl.FillWeight = 98.24142F;
            this.ColOtherFullControl.HeaderText = "";
            this.ColOtherFullControl.Name = "ColOtherFullControl";
            this.ColOtherFullControl.Width = 80;
            // 
            // tabPageRights
            // 
            this.tabPageRights.Controls.Add(this.gridControlUSRights);
            this.tabPageRights.Location = new System.Drawing.Point(4, 23);
            this.tabPageRights.Name = "UserRights";
            this.tabPageRights.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRights.Size = new System.Drawing.Size(762, 452);
            this.tabPageRights.TabIndex = 1;
            this.tabPageRights.Text = "";
            this.tabPageRights.UseVisualStyleBackColor = true;
            // 
            // gridControlUSRights
            // 
            this.gridControlUSRights.AllowUserToAddRows = false;
            this.gridControlUSRights.AllowUserToDeleteRows = false;
            this.gridControlUSRights.AllowUserToOrderColumns = true;
            this.gridControlUSRights.AllowUserToResizeRows = false;
            this.gridControlUSRights.CheckColor = false;
            this.gridControlUSRights.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridControlUSRights.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColUSFun,
            this.ColUSText,
            this.ColUSBrowseRights,
            this.ColUSFullControl,
            this.ColORFullControl,
            this.ColCOFullControl});
            this.gridControlUSRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUSRights.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gridControlUSRights.FullRowSelect = true;
            this.gridControlUSRights.IsParentBrowser = false;
            this.gridControlUSRights.Location = new System.Drawing.Point(3, 3);
            this.gridControlUSRights.Name = "NN_USER_RIGHTS";
            this.gridControlUSRights.Size = new System.Drawing.Size(756, 446);
            this.gridControlUSRights.TabIndex = 1;
            // 
            // ColUSFun
            // 
            this.ColUSFun.DataPropertyName = "ITEMNUMBER";
            this.ColUSFun.FillWeight = 58.32116F;
            this.ColUSFun.HeaderText = "";
            this.ColUSFun.Name = "ColUSFun";
            this.ColUSFun.ReadOnly = true;
            this.ColUSFun.Width = 350;
            // 
            // ColUSText
            // 
            this.ColUSText.DataPropertyName = "ITEMTEXT";
            this.ColUSText.HeaderText = "";
            this.ColUSText.Name = "ColUSText";
            this.ColUSText.ReadOnly = true;
            this.ColUSText.Width = 350;
            // 
            // ColUSBrowseRights
            // 
            this.ColUSBrowseRights.DataPropertyName = "FULLCONTROL";
            this.ColUSBrowseRights.FillWeight = 98.24142F;
            this.ColUSBrowseRights.HeaderText = "";
            this.ColUSBrowseRights.Name = "ColUSBrowseRights";
            this.ColUSBrowseRights.Width = 80;
            // 
            // ColUSFullControl
            // 
            this.ColUSFullControl.DataPropertyName = "WRITERIGHT";
            this.ColUSFullControl.FillWeight = 83.86249F;
            this.ColUSFullControl.HeaderText = "";
            this.ColUSFullControl.Name = "ColUSFullControl";
            this.ColUSFullControl.Width = 80;
            // 
            // ColORFullControl
            // 
            this.ColORFullControl.DataPropertyName = "DELETERIGHT";
            this.ColORFullControl.FillWeight = 75.28648F;
            this.ColORFullControl.HeaderText = "";
            this.ColORFullControl.Name = "ColORFullControl";
            this.ColORFullControl.Width = 80;
            // 
            // ColCOFullControl
            // 
            this.ColCOFullControl.DataPropertyName = "REPORTDESIGNER";
            this.ColCOFullControl.FillWeight = 50F;
            this.ColCOFullControl.HeaderText = "";
            this.ColCOFullControl.Name = "ColCOFullControl";
            this.ColCOFullControl.Width = 80;
            // 
            // tabPageImport
            // 
            this.tabPageImport.Controls.Add(this.gridControlImport);
            this.tabPageImport.Location = new System.Drawing.Point(4, 23);
            this.tabPageImport.Name = "ORItems";
            this.tabPageImport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImport.Size = new System.Drawing.Size(762, 452);
            this.tabPageImport.TabIndex = 2;
            this.tabPageImport.Text = "";
            this.tabPageImport.UseVisualStyleBackColor = true;
            // 
            // gridControlImport
            // 
            this.gridControlImport.AllowUserToAddRows = false;
            this.gridControlImport.AllowUserToDeleteRows = false;
            this.gridControlImport.AllowUserToOrderColumns = true;
            this.gridControlImport.AllowUserToResizeRows = false;
            this.gridControlImport.CheckColor = false;
            this.gridControlImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridControlImport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ORItemFun,
            this.ORItemText,
            this.ORReadRight,
            this.ORWriteRight,
            this.ORFullControl,
            this.ORReportDesigner,
            this.EditRight,
            this.DisplayRight,
            this.ColOpenRight,
            this.ORReportViewer});
            this.gridControlImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlImport.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gridControlImport.FullRowSelect = true;
            this.gridControlImport.IsParentBrowser = false;
            this.gridControlImport.Location = new System.Drawing.Point(3, 3);
            this.gridControlImport.Name = "NN_USER_RIGHTSIO";
            this.gridControlImport.Size = new System.Drawing.Size(756, 446);
            this.gridControlImport.TabIndex = 3;
            // 
            // ORItemFun
            // 
            this.ORItemFun.DataPropertyName = "ITEMNUMBER";
            this.ORItemFun.FillWeight = 58.32116F;
            this.ORItemFun.HeaderText = "";
            this.ORItemFun.Name = "ORItemFun";
            this.ORItemFun.ReadOnly = true;
            this.ORItemFun.Width = 350;
            // 
            // ORItemText
            // 
            this.ORItemText.DataPropertyName = "ITEMTEXT";
            this.ORItemText.HeaderText = "";
            this.ORItemText.Name = "ORItemText";
            this.ORItemText.ReadOnly = true;
            this.ORItemText.Width = 350;
            // 
            // ORReadRight
            // 
            this.ORReadRight.DataPropertyName = "FULLCONTROL";
            this.ORReadRight.FillWeight = 98.24142F;
            this.ORReadRight.HeaderText = "";
            this.ORReadRight.Name = "ORReadRight";
            this.ORReadRight.Width = 80;
            // 
            // ORWriteRight
            // 
            this.ORWriteRight.DataPropertyName = "WRITERIGHT";
            this.ORWriteRight.HeaderText = "";
            this.ORWriteRight.Name = "ORWriteRight";
            this.ORWriteRight.Width = 80;
            // 
            // ORFullControl
            // 
            this.ORFullControl.DataPropertyName = "DELETERIGHT";
            this.ORFullControl.HeaderText = "";
            this.ORFullControl.Name = "ORFullControl";
            this.ORFullControl.Width = 80;
            // 
            // ORReportDesigner
            // 
            this.ORReportDesigner.DataPropertyName = "REPORTDESIGNER";
            this.ORReportDesigner.HeaderText = "";
            this.ORReportDesigner.Name = "ORReportDesigner";
            this.ORReportDesigner.Width = 80;
            // 
            // EditRight
            // 
            this.EditRight.DataPropertyName = "EDITRIGHT";
            this.EditRight.HeaderText = "";
            this.EditRight.Name = "EditRight";
            this.EditRight.Width = 80;
            // 
            // DisplayRight
            // 
            this.DisplayRight.DataPropertyName = "DISPLAYRIGHT";
            this.DisplayRight.HeaderText = "";
            this.DisplayRight.Name = "DisplayRight";
            this.DisplayRight.Width = 80;
            // 
            // ColOpenRight
            // 
            this.ColOpenRight.DataPropertyName = "OPENRIGHT";
            this.ColOpenRight.HeaderText = "";
            this.ColOpenRight.Name = "ColOpenRight";
            this.ColOpenRight.Width = 80;
            // 
            // ORReportViewer
            // 
            this.ORReportViewer.DataPropertyName = "REPORTVIEWER";
            this.ORReportViewer.HeaderText = "";
            this.ORReportViewer.Name = "ORReportViewer";
            this.ORReportViewer.Width = 80;
            // 
            // tabPageExport
            // 
            this.tabPageExport.Controls.Add(this.gridControlER);
            this.tabPageExport.Location = new System.Drawing.Point(4, 23);
            this.tabPageExport.Name = "tabExport";
            this.tabPageExport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExport.Size = new System.Drawing.Size(762, 452);
            this.tabPageExport.TabIndex = 3;
            this.tabPageExport.Text = "";
            this.tabPageExport.UseVisualStyleBackColor = true;
            // 
            // gridControlER
            // 
            this.gridControlER.AllowUserToAddRows = false;
            this.gridControlER.AllowUserToDeleteRows = false;
            this.gridControlER.AllowUserToOrderColumns = true;
            this.gridControlER.AllowUserToResizeRows = false;
            this.gridControlER.CheckColor = false;
            this.gridControlER.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridControlER.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColERFun,
            this.ColERText,
            this.ColERFullControl});
            this.gridControlER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlER.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gridControlER.FullRowSelect = true;
            this.gridControlER.IsParentBrowser = false;
            this.gridControlER.Location = new System.Drawing.Point(3, 3);
            this.gridControlER.Name = "NN_USER_RIGHTSEXPORT";
            this.gridControlER.Size = new System.Drawing.Size(756, 446);
            this.gridControlER.TabIndex = 2;
            // 
            // ColERFun
            // 
            this.ColERFun.DataPropertyName = "ITEMNUMBER";
            this.ColERFun.FillWeight = 58.32116F;
            this.ColERFun.HeaderText = "";
            this.ColERFun.Name = "ColERFun";
            this.ColERFun.ReadOnly = true;
            this.ColERFun.Width = 400;
            // 
            // ColERText
            // 
            this.ColERText.DataPropertyName = "ITEMTEXT";
            this.ColERText.HeaderText = "";
            this.ColERText.Name = "ColERText";
            this.ColERText.ReadOnly = true;
            this.ColERText.Width = 400;
            // 
            // ColERFullControl
            // 
            this.ColERFullControl.DataPropertyName = "FULLCONTROL";
            this.ColERFullControl.FillWeight = 98.24142F;
            this.ColERFullControl.HeaderText = "";
            this.ColERFullControl.Name = "ColERFullControl";
            this.ColERFullControl.Width = 80;
            // 
            // tabPageSecurity
            // 
            this.tabPageSecurity.Controls.Add(this.gridControlSecurity);
            this.tabPageSecurity.Location = new System.Drawing.Point(4, 23);
            this.tabPageSecurity.Name = "tabSecurity";
            this.tabPageSecurity.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSecurity.Size = new System.Drawing.Size(762, 452);
            this.tabPageSecurity.TabIndex = 5;
            this.tabPageSecurity.Text = "";
            this.tabPageSecurity.UseVisualStyleBackColor = true;
            // 
            // gridControlSecurity
            // 
            this.gridControlSecurity.AllowUserToAddRows = false;
            this.gridControlSecurity.AllowUserToDeleteRows = false;
            this.gridControlSecurity.AllowUserToOrderColumns = true;
            this.gridControlSecurity.AllowUserToResizeRows = false;
            this.gridControlSecurity.CheckColor = false;
            this.gridControlSecurity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridControlSecurity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSecFun,
            this.ColSecText,
            this.ColSecFullControl});
            this.gridControlSecurity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSecurity.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gridControlSecurity.FullRowSelect = true;
            this.gridControlSecurity.IsParentBrowser = false;
            this.gridControlSecurity.Location = new System.Drawing.Point(3, 3);
            this.gridControlSecurity.Name = "NN_USERSECURITY";
            this.gridControlSecurity.Size = new System.Drawing.Size(756, 446);
            this.gridControlSecurity.TabIndex = 2;
            // 
            // ColSecFun
            // 
            this.ColSecFun.DataPropertyName = "ITEMNUMBER";
            this.ColSecFun.FillWeight = 58.32116F;
            this.ColSecFun.HeaderText = "";
            this.ColSecFun.Name = "ColSecFun";
            this.ColSecFun.ReadOnly = true;
            this.ColSecFun.Width = 400;
            // 
            // ColSecText
            // 
            this.ColSecText.DataPropertyName = "ITEMTEXT";
            this.ColSecText.HeaderText = "";
            this.ColSecText.Name = "ColSecText";
            this.ColSecText.ReadOnly = true;
            this.ColSecText.Width = 400;
            // 
            // ColSecFullControl
            // 
            this.ColSecFullControl.DataPropertyName = "FULLCONTROL";
            this.ColSecFullControl.FillWeight = 98.24142F;
            this.ColSecFullControl.HeaderText = "";
            this.ColSecFullControl.Name = "ColSecFullControl";
            this.ColSecFullControl.Width = 80;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(662, 497);
            this.btnClose.Name = "buttonExit";
            this.btnClose.Size = new System.Drawing.Size(120, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "";
            this.btnClose.TextStringID = TextLanguageStrings.ID_0274_Exit;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnSave.Location = new System.Drawing.Point(536, 497);
            this.btnSave.Name = "buttonSave";
            this.btnSave.Size = new System.Drawing.Size(120, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "";
            this.btnSave.TextStringID = TextLanguageStrings.ID_0275_Save;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnReset.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnReset.Location = new System.Drawing.Point(410, 497);
            this.btnReset.Name = "buttonReset";
            this.btnReset.Size = new System.Drawing.Size(120, 23);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // FormUserRights
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabCtrl);
            this.MinimumSize = new System.Drawing.Size(802, 566);
            this.Name = "FormUserRights";
            this.Text = "";
            this.TextStringID = TextLanguageStrings.ID_0728_UserRights;
            this.WindowState = FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.tabCtrl, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnReset, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.tabCtrl.ResumeLayout(false);
            this.tabPageOther.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOther)).EndInit();
            this.tabPageRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUSRights)).EndInit();
            this.tabPageImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImport)).EndInit();
            this.tabPageExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlER)).EndInit();
            this.tabPageSecurity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSecurity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
