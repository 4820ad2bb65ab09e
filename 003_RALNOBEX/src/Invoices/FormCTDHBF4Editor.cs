/*
 * A dialog where the user picks detail lines of master documents and a quantity for each line, and
 * the picks are written into a table the caller passes in. The master grid is filled from
 * CTDHDataAccess for the caller's parent key, date and Ma_Dt. Entering a master row loads that
 * row's detail lines into the lower grid. Before each reload the keyed amounts are saved into
 * Detail2Table by F0item, and they are restored when a line shows up again. The Check button or
 * Ctrl+Enter saves once more and sets CheckAccepted, which the caller reads after the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Resource;
using RALNOBEX.Invoices;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCTDHBF4Editor : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Gives the master table (GetMasterSOrder) and, for each selected master row, its detail
        /// table (GetDetailSOrder).
        /// </summary>
        private CTDHDataAccess data = new CTDHDataAccess();
        /// <summary>
        /// Check box drawn in the header of the detail grid's check column; the constructor puts it
        /// in place and wires it to _CGridMasterCheck_HeaderChanged.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.HeaderCheck hdCheckAppyAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn docName_CT;
        private System.Windows.Forms.DataGridViewTextBoxColumn docName_F0Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEng_CT;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVie_CT;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRef_CT;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colAmount_CT;
        /// <summary>
        /// Seventh column, index 6, of the master grid; _CGridMaster_CellContentClick finds it by
        /// that index, so moving it breaks the toggle.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheckBox_CT;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem_BF4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVie_BF4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEng_BF4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate_BF4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRef_BF4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNote_BF4;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colOQuantity;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colRQuantity;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colAQuantity;
        /// <summary>
        /// Bound to AmountKeyed, the only numeric detail column not set ReadOnly, so it is where
        /// the user keys a quantity; negatives are refused and zero is accepted.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colWQuantity;
        /// <summary>
        /// Eleventh column, index 10, of the detail grid; _CGridMaster2_CellContentClick finds it
        /// by that index.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheckBox_BF4;

        /// <summary>
        /// Public contructor help to create new instance of FormCTDHBF4Editor from caller
        /// </summary>
        public FormCTDHBF4Editor(Object ps_ParentKey, Object pd_ParentDate, Object ps_Ma_Dt, DataTable po_SelectedTable)
        {
            // Must come first: InitializeInterFace and the header check setup below work on the
            // column objects created here.
            InitializeComponent();

            InitializeInterFace();
            // Setting the code also sets the form caption to the invoice name when the code is not
            // empty; the invoice settings read by SetInvoiceControl come from this same
            // InvoiceLib.
            this.InvoiceCode = RALNOBEX.Resource.ConstantVariable.aH2;

            ParentKey = ps_ParentKey;
            ParentDate = pd_ParentDate;
            Ma_Dt = ps_Ma_Dt;

            // The caller's table is kept by reference, so rows saved here show up in the caller's
            // table with no copy back.
            this.Detail2Table = po_SelectedTable;

            // With auto generation off, the grids show only the designer columns, each bound
            // through its DataPropertyName.
            this.gridMaster.AutoGenerateColumns = false;
            this.gridDetail.AutoGenerateColumns = false;

            this.hdCheckAppyAll = new RALNOBEX.Controls.ChildGridControls.HeaderCheck();
            this.colCheckBox_BF4.HeaderCell = this.hdCheckAppyAll;
            this.colCheckBox_BF4.HeaderText = string.Empty;
            // A header click reaches LockedMaster and sets every detail row on screen at once.
            this.hdCheckAppyAll.OnCheckBoxClicked += new RALNOBEX.Controls.ChildGridControls.CheckBoxClickedHandler(this._CGridMasterCheck_HeaderChanged);

            SetInvoiceControl();
            // Runs last, after columns, header and visibility are set up; binding the master grid
            // can raise CellEnter, which loads a detail table.
            RefreshMasterData();
        }

        /// <summary>
        /// Private method to initialize the column header texts
        /// </summary>
        private void InitializeInterFace()
        {
            // Two-part headers join two resource strings with ConstantVariable.aI2 between them;
            // single headers use one string. The numbers are text ids passed to
            // EZInstance.GetTextString.
            this.docName_CT.HeaderText        = EZInstance.GetTextString(495, false) + ConstantVariable.aI2 + EZInstance.GetTextString(284, true);
            this.docName_F0Item.HeaderText    = EZInstance.GetTextString(495, false) + ConstantVariable.aI2 + EZInstance.GetTextString(270, true);
            this.colEng_CT.HeaderText         = EZInstance.GetTextString(345, false) + ConstantVariable.aI2 + EZInstance.GetTextString(622, true);
            this.colVie_CT.HeaderText         = EZInstance.GetTextString(345, false) + ConstantVariable.aI2 + EZInstance.GetTextString(623, true);
            this.colRef_CT.HeaderText         = EZInstance.GetTextString(325, true);
            this.colAmount_CT.HeaderText      = EZInstance.GetTextString(291, true);

            this.colItem_BF4.HeaderText       = EZInstance.GetTextString(340, false) + ConstantVariable.aI2 + EZInstance.GetTextString(644, true);
            this.colVie_BF4.HeaderText        = EZInstance.GetTextString(340, false) + ConstantVariable.aI2 + EZInstance.GetTextString(1184, true);
            this.colEng_BF4.HeaderText        = EZInstance.GetTextString(340, false) + ConstantVariable.aI2 + EZInstance.GetTextString(334, true);
            this.colDate_BF4.HeaderText       = EZInstance.GetTextString(323, true);
            this.colRef_BF4.HeaderText        = EZInstance.GetTextString(324, true);
            this.colNote_BF4.HeaderText       = EZInstance.GetTextString(330, true);
            this.colOQuantity.HeaderText      = EZInstance.GetTextString(335, false) + ConstantVariable.aI2 + EZInstance.GetTextString(428, true);
            this.colRQuantity.HeaderText      = EZInstance.GetTextString(335, false) + ConstantVariable.aI2 + EZInstance.GetTextString(413, true);
            this.colAQuantity.HeaderText      = EZInstance.GetTextString(335, false) + ConstantVariable.aI2 + EZInstance.GetTextString(414, true);
            this.colWQuantity.HeaderText      = EZInstance.GetTextString(335, false) + ConstantVariable.aI2 + EZInstance.GetTextString(429, true);
        }

        #region Properties

        /// <summary>
        /// Private Invoice Control local variable
        /// </summary>
        private EZInvoiceLib _InvoiceLib;

        /// <summary>
        /// InvoiceLib Property get or set the EZInvoiceLib object
        /// </summary>
        private EZInvoiceLib InvoiceLib
        {
            // Created on first read, so later reads use the same instance and its invoice
            // settings.
            get { if (_InvoiceLib == null) this.InvoiceLib = new EZInvoiceLib();
                return _InvoiceLib; }
            set { _InvoiceLib = value; }
        }

        /// <summary>
        /// InvoiceCode Property get or set the Invoice code
        /// </summary>
        private string InvoiceCode
        {
            get { if (this.InvoiceLib == null) return string.Empty;
                return this.InvoiceLib.InvoiceCode; }
            set { if(this.InvoiceLib != null)
                  {
                      this.InvoiceLib.InvoiceCode = value;
                      if (!string.IsNullOrEmpty(this.InvoiceLib.InvoiceCode)) this.Text = this.InvoiceLib.InvoiceName;
                  }
            }
        }

        /// <summary>
        /// Grid Master
        /// </summary>
        private RALNOBEX.Controls.GridControl gridMaster
        {
            get { return this.gridMaster_CT; }
        }

        /// <summary>
        /// Grid Detail
        /// </summary>
        private RALNOBEX.Controls.GridControl gridDetail
        {
            get { return this.gridDetail_BF4; }
        }

        /// <summary>
        /// Private MasterTable local variable
        /// </summary>
        private DataTable _MasterTable;

        /// <summary>
        /// MasterTable Property get or set the masetr Data Table and binding it to Grid Master
        /// </summary>
        private DataTable MasterTable
        {
            get { return _MasterTable; }
            set
            {
                _MasterTable = value;
                // The table is bound through a BindingSource whose data member is the table's own
                // name; value must not be null, since TableName is read from it.
                this.gridMaster.DataSource = new System.Windows.Forms.BindingSource(_MasterTable, _MasterTable.TableName);
            }
        }

        /// <summary>
        /// Private DetailTable local variable
        /// </summary>
        private DataTable _DetailTable;

        /// <summary>
        /// Detail Table Property get or set the detail Data Table and binding it to Grid Detail
        /// </summary>
        private DataTable DetailTable
        {
            get { return _DetailTable; }
            set
            {
                _DetailTable = value;                
                // Every table assigned here gets a decimal AmountKeyed column, so it must not
                // already have one, or Add throws a DuplicateNameException. The column starts as
                // DBNull in every row.
                _DetailTable.Columns.Add(new DataColumn("AmountKeyed", typeof(decimal)));
                this.gridDetail.DataSource = new System.Windows.Forms.BindingSource(_DetailTable, _DetailTable.TableName);
            }
        }

        /// <summary>
        /// Private detail2Table local variable
        /// </summary>
        private DataTable _Detail2Table;

        /// <summary>
        /// Detail2Table Property, the table of the caller that receives the selected rows
        /// </summary>
        private DataTable Detail2Table
        {
            get { return _Detail2Table; }
            set { _Detail2Table = value; }
        }

        /// <summary>
        /// Private ParentKey local varibale
        /// </summary>
        private Object _ParentKey;

        /// <summary>
        /// ParentKey property
        /// </summary>
        private Object ParentKey
        {
            get { return _ParentKey; }
            set { _ParentKey = value; }
        }
        
        /// <summary>
        /// Private ParentDate local variable
        /// </summary>
        private Object _ParentDate;

        /// <summary>
        /// ParentDate Property
        /// </summary>
        private Object ParentDate
        {
            get { return _ParentDate; }
            set { _ParentDate = value; }
        }

        /// <summary>
        /// Private Ma_Dt local varibale
        /// </summary>
        private Object _Ma_Dt;

        /// <summary>
        /// Ma_Dt property
        /// </summary>
        private Object Ma_Dt
        {
            get { return _Ma_Dt; }
            set { _Ma_Dt = value; }
        }

        /// <summary>
        /// Private _Detail2Key local variable
        /// </summary>
        private Object _Detail2Key;

        /// <summary>
        /// _Detail2Key property
        /// </summary>
        private Object _Detail2Key_Confirm
        {
            get { return _Detail2Key; }
            set { if(_Detail2Key != value)
                  { 
                     _Detail2Key = value;
                     // Reloads the detail grid only when the setter sees a different key.
                     // CTDHBF4_DataBinding saves the old lines before it loads the new ones.
                     CTDHBF4_DataBinding();
                  }
            }
        }

        /// <summary>
        /// Search parameter passed to the master query
        /// </summary>
        private bool _SearchParamActive = true;

        /// <summary>
        /// Private CheckAccepted local variable
        /// </summary>
        private bool _CheckAccepted = false;

        /// <summary>
        /// CheckAccepted Property
        /// </summary>
        public bool CheckAccepted
        {
            get { return _CheckAccepted; }
            set { _CheckAccepted = value; }
        }

        #endregion Properties

        /// <summary>
        /// Hide the columns not used by the invoice settings
        /// </summary>
        private void SetInvoiceControl()
        {
            // Set local language
            if (!this.InvoiceLib.BilingualUsed)
            { this.gridMaster.Columns[3].Visible = false; }

            // The detail grid's date column (index 3) is shown only when AllowDepartmentControl is
            // exactly 2. The reference column (index 4) below follows the same rule with
            // AllowContractControl.
            if (this.InvoiceLib.AllowDepartmentControl != 2)
            {
                this.gridDetail.Columns[3].Visible = false;
            }
            if (this.InvoiceLib.AllowContractControl != 2)
            {
                this.gridDetail.Columns[4].Visible = false;
            }
        }

        /// <summary>
        /// Must reloader Master after headle data or searching master
        /// </summary>
        private void RefreshMasterData()
        {
            // Replaces and rebinds the master table; the detail grid and Detail2Table are left as
            // they are.
            this.MasterTable = this.data.GetMasterSOrder(_SearchParamActive, EZInstance.Subsidiary, this.ParentKey, this.ParentDate, this.Ma_Dt);
        }

        /// <summary>
        /// Save the changes of the detail rows into the Detail2 table
        /// </summary>
        private void SaveMaster2Change()
        {
            // Nothing happens before the first detail load, while DetailTable is still null.
            if (this.DetailTable != null && this.DetailTable.Rows.Count > 0)
            {
                foreach (DataRow drD in this.DetailTable.Rows)
                {
                    if (drD.RowState != DataRowState.Deleted)
                    {
                        // An empty keyed amount is stored as 0 before copying, so every copied row
                        // carries a number. Lines with 0 are still copied.
                        if (drD["AmountKeyed"].Equals(DBNull.Value)) drD["AmountKeyed"] = 0;

                        // Rows.Find needs Detail2Table to have a primary key that matches F0item.
                        // A line already there is updated in place, and a line not found gets a
                        // new row.
                        DataRow drF0Item = this.Detail2Table.Rows.Find(drD["F0item"]);
                        if (drF0Item == null) drF0Item = this.Detail2Table.NewRow();

                        drF0Item["F0item"]      = drD["F0item"];
                        drF0Item["Egidt"]       = drD["Egidt"];
                        drF0Item["ReceivedNumber"] = drD["ReceivedNumber"];
                        drF0Item["Itmcode"]     = drD["Itmcode"];
                        drF0Item["VNDescription"] = drD["VNDescription"];
                        drF0Item["Description"] = drD["Description"];
                        drF0Item["ItemRef1"]    = drD["ItemRef1"];
                        drF0Item["docName"]     = drD["docName"];
                        drF0Item["Amount_Order"]= drD["Amount_Order"];
                        drF0Item["AmountKeyed"] = drD["AmountKeyed"];
                        drF0Item["Amount_OrderReceived"] = drD["Amount_OrderReceived"];

                        // A new row is still Detached after NewRow, so only new rows are added;
                        // rows that were found are already in the table.
                        if (drF0Item.RowState == DataRowState.Detached) this.Detail2Table.Rows.Add(drF0Item);
                    }
                }
            }
        }

        private void CTDHBF4_DataBinding()
        {
            // Saves the lines now on screen before DetailTable is replaced, so keyed amounts are
            // not lost when another master row is entered.
            this.SaveMaster2Change();
            
            // Assigning through the property rebinds the detail grid and adds an empty AmountKeyed
            // column to the new table.
            this.DetailTable = data.GetDetailSOrder(_Detail2Key_Confirm, _ParentKey);

            DataRow drD2;
            foreach (DataRow drD in this.DetailTable.Rows)
            {
                if (drD.RowState != DataRowState.Deleted)
                {
                    drD2 = this.Detail2Table.Rows.Find(drD["F0item"]);

                    if (drD2 != null)
                    {
                        drD["AmountKeyed"] = drD2["AmountKeyed"];
                        // A line counts as checked only when its keyed amount equals the amount
                        // left. Left 5, keyed 5 gives true; keyed 3 gives false. Lines not in
                        // Detail2Table keep AmountKeyed as DBNull.
                        drD["Ccheck_Write"] = drD["Amount_OrderLeft"].Equals(drD["AmountKeyed"]);
                    }
                }
            } 
        }

        /// <summary>
        /// True clears every detail line on screen, and false fills each one with its whole amount
        /// left. Deleted rows are skipped.
        /// </summary>
        private void LockedMaster(bool ps_LockedCode)
        {
            if (this.DetailTable != null && this.DetailTable.Rows.Count > 0)
            {
                foreach (DataRow drD in this.DetailTable.Rows)
                {
                    if (drD.RowState != DataRowState.Deleted)
                    {
                        this.SetLockedRow(drD, ps_LockedCode);
                    }
                }
            }
        }

        /// <summary>
        /// Private a new method. It sets the keyed amount and the check of a detail row
        /// </summary>
        /// <param name="pr_Master2">Detail row object</param>
        /// <param name="ps_LockedCode">True clears the row, false takes the whole amount left</param>
        private void SetLockedRow(DataRow pr_Master2, bool ps_LockedCode)
        {
            if (pr_Master2 == null) return;

            // Example: with Amount_OrderLeft 12 and false passed, AmountKeyed becomes 12 and the
            // line is checked. With true passed, AmountKeyed becomes 0 and the line is unchecked.
            if (!ps_LockedCode)
            {
                pr_Master2["AmountKeyed"] = pr_Master2["Amount_OrderLeft"];
                pr_Master2["Ccheck_Write"] = true;
            }
            else
            {
                pr_Master2["AmountKeyed"] = 0;
                pr_Master2["Ccheck_Write"] = false;
                return;
            }
        }

        /// <summary>
        /// Private Grid Master Cell Enter event handle. Loads the detail of the current master row
        /// </summary>
        private void _CGridMaster_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs on every cell entered, also in the same row; the key setter skips the reload
            // when it sees no change.
            if (this.gridMaster.CurrentRow != null && this.gridMaster.CurrentRow.DataBoundItem != null)
            {
                DataRow dr = ((DataRowView)this.gridMaster.CurrentRow.DataBoundItem).Row;
                // The master row's docKey_CT, as a string, is the key GetDetailSOrder uses to load
                // the lines.
                _Detail2Key_Confirm = dr["docKey_CT"].ToString();
            }
        }

        /// <summary>
        /// Private Grid CCheck Header Changed event handle
        /// </summary>
        private void _CGridMasterCheck_HeaderChanged(bool pb_CheckAll)
        {
            // A checked header passes false, so every line takes its whole amount left. An
            // unchecked header clears every line.
            this.LockedMaster(!pb_CheckAll);
        }

        /// <summary>
        /// Private _CGridMaster_CellContentClick method. Handle Grid Master Cell Content Click
        /// If the check box cell is clicked, toggles it and sets all detail rows accordingly
        /// </summary>
        private void _CGridMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 6 is the master check box. Its stored flag is flipped first, and the new
            // value then drives all detail lines: now checked fills them, now unchecked clears
            // them.
            if (e.ColumnIndex == 6)
            {
                DataRow dr = ((DataRowView)this.gridMaster.CurrentRow.DataBoundItem).Row;
                dr["Ccheck_Write"] = !(bool)dr["Ccheck_Write"];
                this.LockedMaster(!(bool)dr["Ccheck_Write"]);
            }
        }

        private void _CGridMaster2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which is handled by the header check box, not here.
            if (e.ColumnIndex == 10 && e.RowIndex >= 0)
            {
                // When column checkbox has change to True(Check) or False(UnCheck), the row must changed its too.
                // Exactly the Row must has Check.
                DataRow dr = ((DataRowView)this.gridDetail.CurrentRow.DataBoundItem).Row;
                // Passes the stored flag as it reads now: true clears the line and sets it false,
                // and false fills it with the amount left and sets it true. So this call flips the
                // line's flag itself.
                SetLockedRow(dr, (bool)dr["Ccheck_Write"]);
            }
        }

        private void _CSearch_btnClick(object sender, EventArgs e)
        {
            // From here on, every master reload passes false as the search parameter.
            _SearchParamActive = false;
            RefreshMasterData();
        }

        private void _CCheck_btnClick(object sender, EventArgs e)
        {
            // Saves the lines on screen before closing, since only lines left by a master switch
            // were saved so far.
            this.SaveMaster2Change();
            this.CheckAccepted = true;
            this.Close();
        }

        /// <summary>
        /// Closes without saving the lines on screen. Lines already saved to Detail2Table by
        /// earlier master switches stay there, and CheckAccepted stays false.
        /// </summary>
        private void _CCancel_btnClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Protected bool ProcessCmdKey method. Set Short Key 
        /// Ctrl+Enter To OK
        /// Esc To Cancel
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter does the same as the Check button. Escape does the same as the Un-Check
            // button, which only closes.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.SaveMaster2Change();
                this.CheckAccepted = true;
                this.Close();
            }
            else
                if (keyData == Keys.Escape)
                {
                    this.Close();
                }
            // The base handler still runs after the form is closed, and its result is returned.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container when it exists, then lets the base form clean up.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridMaster_CT = new RALNOBEX.Controls.GridControl();
            this.gridDetail_BF4 = new RALNOBEX.Controls.GridControl();
            this.btn_Searching = new RALNOBEX.Controls.BtnControl();
            this.btn_Check = new RALNOBEX.Controls.BtnControl();
            this.btn_UnCheck = new RALNOBEX.Controls.BtnControl();
            this.docName_CT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docName_F0Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEng_CT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVie_CT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRef_CT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount_CT = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colCheckBox_CT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colItem_BF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVie_BF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEng_BF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate_BF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRef_BF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNote_BF4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colRQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colAQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colWQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colCheckBox_BF4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaster_CT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail_BF4)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridMaster_CT);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridDetail_BF4);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 643);
            this.splitContainer1.SplitterDistance = 299;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // gridMaster_CT
            // 
            this.gridMaster_CT.AllowUserToAddRows = false;
            this.gridMaster_CT.AllowUserToDeleteRows = false;
            this.gridMaster_CT.CheckAutoSize = true;
            this.gridMaster_CT.CheckColor = false;
            this.gridMaster_CT.ColumnHeadersHeight = 46;
            this.gridMaster_CT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridMaster_CT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.docName_CT,
            this.docName_F0Item,
            this.colEng_CT,
            this.colVie_CT,
            this.colRef_CT,
            this.colAmount_CT,
            this.colCheckBox_CT});
            this.gridMaster_CT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMaster_CT.Font = new System.Drawing.Font("Arial", 8.25F);
            this.gridMaster_CT.IsParentBrowser = false;
            this.gridMaster_CT.Location = new System.Drawing.Point(0, 0);
            this.gridMaster_CT.Name = "gridMaster";
            this.gridMaster_CT.Size = new System.Drawing.Size(1006, 299);
            this.gridMaster_CT.TabIndex = 0;
            this.gridMaster_CT.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._CGridMaster_CellEnter);
            this.gridMaster_CT.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._CGridMaster_CellContentClick);
            // 
            // gridDetail_BF4
            // 
            this.gridDetail_BF4.AllowUserToAddRows = false;
            this.gridDetail_BF4.AllowUserToDeleteRows = false;
            this.gridDetail_BF4.CheckAutoSize = true;
            this.gridDetail_BF4.CheckColor = false;
            this.gridDetail_BF4.ColumnHeadersHeight = 46;
            this.gridDetail_BF4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDetail_BF4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItem_BF4,
            this.colVie_BF4,
            this.colEng_BF4,
            this.colDate_BF4,
            this.colRef_BF4,
            this.colNote_BF4,
            this.colOQuantity,
            this.colRQuantity,
            this.colAQuantity,
            this.colWQuantity,
            this.colCheckBox_BF4});
            this.gridDetail_BF4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail_BF4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.gridDetail_BF4.IsParentBrowser = false;
            this.gridDetail_BF4.Location = new System.Drawing.Point(0, 0);
            this.gridDetail_BF4.Name = "gridDetail";
            this.gridDetail_BF4.Size = new System.Drawing.Size(1006, 343);
            this.gridDetail_BF4.TabIndex = 1;
            this.gridDetail_BF4.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._CGridMaster2_CellContentClick);
            // 
            // btn_Searching
            // 
            this.btn_Searching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Searching.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btn_Searching.Location = new System.Drawing.Point(562, 12);
            this.btn_Searching.Name = "btn_Searching";
            this.btn_Searching.Size = new System.Drawing.Size(140, 23);
            this.btn_Searching.TabIndex = 1;
            this.btn_Searching.Text = "Searching";
            this.btn_Searching.TextStringID = 339;
            this.btn_Searching.UseVisualStyleBackColor = true;
            this.btn_Searching.Click += new System.EventHandler(this._CSearch_btnClick);
            // 
            // btn_Check
            // 
            this.btn_Check.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Check.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btn_Check.Location = new System.Drawing.Point(708, 12);
            this.btn_Check.Name = "btn_Check";
            this.btn_Check.Size = new System.Drawing.Size(140, 23);
            this.btn_Check.TabIndex = 1;
            this.btn_Check.Text = "Check";
            this.btn_Check.TextStringID = 275;
            this.btn_Check.UseVisualStyleBackColor = true;
            this.btn_Check.Click += new System.EventHandler(this._CCheck_btnClick);
            // 
            // btn_UnCheck
            // 
            this.btn_UnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_UnCheck.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btn_UnCheck.Location = new System.Drawing.Point(854, 12);
            this.btn_UnCheck.Name = "btn_UnCheck";
            this.btn_UnCheck.Size = new System.Drawing.Size(140, 23);
            this.btn_UnCheck.TabIndex = 1;
            this.btn_UnCheck.Text = "Un-Check";
            this.btn_UnCheck.TextStringID = 274;
            this.btn_UnCheck.UseVisualStyleBackColor = true;
            this.btn_UnCheck.Click += new System.EventHandler(this._CCancel_btnClick);
            // 
            // docName_CT
            // 
            this.docName_CT.DataPropertyName = "docNo";
            this.docName_CT.HeaderText = "docName_CT";
            this.docName_CT.Name = "docName_CT";
            this.docName_CT.ReadOnly = true;
            this.docName_CT.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.docName_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.docName_CT.Width = 62;
            // 
            // docName_F0Item
            // 
            this.docName_F0Item.DataPropertyName = "docDate";
            this.docName_F0Item.HeaderText = "docName_F0Item";
            this.docName_F0Item.Name = "docName_F0Item";
            this.docName_F0Item.ReadOnly = true;
            this.docName_F0Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.docName_F0Item.Width = 89;
            // 
            // colEng_CT
            // 
            this.colEng_CT.DataPropertyName = "Mischarge";
            this.colEng_CT.HeaderText = "colEng_CT";
            this.colEng_CT.Name = "colEng_CT";
            this.colEng_CT.ReadOnly = true;
            this.colEng_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colEng_CT.Width = 225;
            // 
            // colVie_CT
            // 
            this.colVie_CT.DataPropertyName = "MischargeVN";
            this.colVie_CT.HeaderText = "colVie_CT";
            this.colVie_CT.Name = "colVie_CT";
            this.colVie_CT.ReadOnly = true;
            this.colVie_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colVie_CT.Width = 223;
            // 
            // colRef_CT
            // 
            this.colRef_CT.DataPropertyName = "ReceivedNumber";
            this.colRef_CT.HeaderText = "colRef_CT";
            this.colRef_CT.Name = "colRef_CT";
            this.colRef_CT.ReadOnly = true;
            this.colRef_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colRef_CT.Width = 239;
            // 
            // colAmount_CT
            // 
            this.colAmount_CT.DataPropertyName = "F0Amount";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAmount_CT.DefaultCellStyle = dataGridViewCellStyle1;
            this.colAmount_CT.HeaderText = "colAmount_CT";
            this.colAmount_CT.Name = "colAmount_CT";
            this.colAmount_CT.ReadOnly = true;
            this.colAmount_CT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAmount_CT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAmount_CT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colAmount_CT.Width = 105;
            // 
            // colCheckBox_CT
            // 
            this.colCheckBox_CT.DataPropertyName = "Ccheck_Write";
            this.colCheckBox_CT.HeaderText = "";
            this.colCheckBox_CT.Name = "colCheckBox_CT";
            this.colCheckBox_CT.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCheckBox_CT.Width = 20;
            // 
            // colItem_BF4
            // 
            this.colItem_BF4.DataPropertyName = "Itmcode";
            this.colItem_BF4.HeaderText = "colItem_BF4";
            this.colItem_BF4.Name = "colItem_BF4";
            this.colItem_BF4.ReadOnly = true;
            this.colItem_BF4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colItem_BF4.Width = 78;
            // 
            // colVie_BF4
            // 
            this.colVie_BF4.DataPropertyName = "VNDescription";
            this.colVie_BF4.HeaderText = "colVie_BF4";
            this.colVie_BF4.Name = "colVie_BF4";
            this.colVie_BF4.ReadOnly = true;
            this.colVie_BF4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colVie_BF4.Width = 198;
            // 
            // colEng_BF4
            // 
            this.colEng_BF4.DataPropertyName = "Description";
            this.colEng_BF4.HeaderText = "colEng_BF4";
            this.colEng_BF4.Name = "colEng_BF4";
            this.colEng_BF4.ReadOnly = true;
            this.colEng_BF4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colEng_BF4.Width = 38;
            // 
            // colDate_BF4
            // 
            this.colDate_BF4.DataPropertyName = "Egidt";
            this.colDate_BF4.HeaderText = "colDate_BF4";
            this.colDate_BF4.Name = "colDate_BF4";
            this.colDate_BF4.ReadOnly = true;
            this.colDate_BF4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDate_BF4.Width = 78;
            // 
            // colRef_BF4
            // 
            this.colRef_BF4.DataPropertyName = "ReceivedNumber";
            this.colRef_BF4.HeaderText = "colRef_BF4";
            this.colRef_BF4.Name = "colRef_BF4";
            this.colRef_BF4.ReadOnly = true;
            this.colRef_BF4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colRef_BF4.Width = 78;
            // 
            // colNote_BF4
            // 
            this.colNote_BF4.DataPropertyName = "Note";
            this.colNote_BF4.HeaderText = "colNote_BF4";
            this.colNote_BF4.Name = "colNote_BF4";
            this.colNote_BF4.ReadOnly = true;
            this.colNote_BF4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNote_BF4.Width = 176;
            // 
            // colOQuantity
            // 
            this.colOQuantity.DataPropertyName = "Amount_Order";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colOQuantity.DefaultCellStyle = dataGridViewCellStyle2;
            this.colOQuantity.HeaderText = "colOQuantity";
            this.colOQuantity.Name = "colOQuantity";
            this.colOQuantity.ReadOnly = true;
            this.colOQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colOQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colOQuantity.Width = 73;
            // 
            // colRQuantity
            // 
            this.colRQuantity.DataPropertyName = "Amount_OrderReceived";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colRQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.colRQuantity.HeaderText = "colRQuantity";
            this.colRQuantity.Name = "colRQuantity";
            this.colRQuantity.ReadOnly = true;
            this.colRQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colRQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colRQuantity.Width = 73;
            // 
            // colAQuantity
            // 
            this.colAQuantity.DataPropertyName = "Amount_OrderLeft";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAQuantity.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAQuantity.HeaderText = "colAQuantity";
            this.colAQuantity.Name = "colAQuantity";
            this.colAQuantity.ReadOnly = true;
            this.colAQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colAQuantity.Width = 73;
            // 
            // colWQuantity
            // 
            this.colWQuantity.AllowNegative = false;
            this.colWQuantity.DataPropertyName = "AmountKeyed";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colWQuantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.colWQuantity.HeaderText = "colWQuantity";
            this.colWQuantity.Name = "colWQuantity";
            this.colWQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colWQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colWQuantity.Width = 73;
            this.colWQuantity.ZeroIsValid = true;
            // 
            // colCheckBox_BF4
            // 
            this.colCheckBox_BF4.DataPropertyName = "Ccheck_Write";
            this.colCheckBox_BF4.HeaderText = "";
            this.colCheckBox_BF4.Name = "colCheckBox_BF4";
            this.colCheckBox_BF4.Width = 25;
            // 
            // FormCTDHBF4Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.btn_UnCheck);
            this.Controls.Add(this.btn_Check);
            this.Controls.Add(this.btn_Searching);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTDHBF4Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btn_Searching, 0);
            this.Controls.SetChildIndex(this.btn_Check, 0);
            this.Controls.SetChildIndex(this.btn_UnCheck, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMaster_CT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail_BF4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
            /// <summary>
            /// The gridMaster and gridDetail properties return these two grids, and the designer
            /// names them "gridMaster" and "gridDetail".
            /// </summary>
            private RALNOBEX.Controls.GridControl gridMaster_CT;
            private RALNOBEX.Controls.GridControl gridDetail_BF4;
        /// <summary>
        /// The Searching button reloads the master with the search flag off, Check saves and
        /// accepts, and Un-Check only closes.
        /// </summary>
        private RALNOBEX.Controls.BtnControl btn_Searching;
        private RALNOBEX.Controls.BtnControl btn_Check;
        private RALNOBEX.Controls.BtnControl btn_UnCheck;
    }
}
