/*
 * Lets the user choose quantities to transfer from rows tied to a parent key and date. The upper
 * grid holds master rows from the data access object, and entering one loads its detail rows into
 * the lower grid. There the Transfer column is typed into directly, or filled by row, header or
 * master check boxes. Each switch of master row, and each accept, first copies the current detail
 * edits into the update table supplied to the constructor, keyed by the detail Column0. Reloaded
 * detail rows take their saved transfer values back from that table. CheckAccepted becomes true
 * only through OK or Ctrl+Enter.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using System.Data;

namespace RALNOBEX.Invoices
{
    public partial class FormCTSX0F4Editor : FormControl
    {
        #region Variables Decleration

        /// <summary>
        /// Checkbox header cell control.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.HeaderCheck headerCell = null;
        /// <summary>
        /// Created on first use by Var_Invoice, so callers of Var_Invoice never see null.
        /// </summary>
        private EZInvoiceLib objInvoice = null;
        private System.Data.DataTable masterTable = null;
        private System.Data.DataTable detailTable = null;
        /// <summary>
        /// Supplied by the constructor's caller and filled in place by Grid_Set_File_Details_Data;
        /// Rows.Find on it needs a primary key that holds detail Column0 values.
        /// </summary>
        private System.Data.DataTable updateTable = null;
        private object parentKey = null;
        private object parentDate = null;
        private object parentSerial = null;
        /// <summary>
        /// Set true only by OK or Ctrl+Enter, just before the form closes.
        /// </summary>
        private bool checkAccept = false;
        /// <summary>
        /// Starts true and is passed to GetMasterCommand; the Unused button sets it false and
        /// reloads the master rows.
        /// </summary>
        private bool unusedFlag = true;
        private NorvaVel.CTNXDataAccess objDA = new NorvaVel.CTNXDataAccess();


     
        #endregion

        #region Form Constructor Functions
        /// <summary>
        /// The update table must be stored before any master row is entered, because that loads
        /// details and searches it. The master grid is filled last, after the parent values are
        /// stored and the optional columns are hidden.
        /// </summary>
        public FormCTSX0F4Editor(object ps_ParentKey, Object pd_ParentDate, DataTable po_SelectedTable)
        {
            InitializeComponent();

            ComponentItems_Text_Events();

            Var_InvoiceCode_Set("INVOICE_CODE");
            Var_ParentKey_Set(ps_ParentKey);
            Var_ParentDate_Set(pd_ParentDate);
            Var_Table_Update_Set(po_SelectedTable);

            // Without this, binding would add a grid column for every data column rather than keep
            // only the designer columns.
            gridMaster.AutoGenerateColumns = false;
            gridDetail.AutoGenerateColumns = false;

            // Replaces the header of the detail check column with a header check box whose click
            // sets every detail row at once.
            headerCell = new Controls.ChildGridControls.HeaderCheck();
            clmnUsed.HeaderCell = headerCell;
           
            clmnUsed.HeaderText = "";
            headerCell.OnCheckBoxClicked += grid_Detail_HeaderCheckBox_Clicked;

            Var_Invoice_Set_Data();
            Grid_Set_Invoice();
           
        }

        /// <summary>
        /// Each header text comes from localized string IDs; two-part headers join two strings with
        /// a hyphen.
        /// </summary>
        private void ComponentItems_Text_Events()
        {
            clmnCode.HeaderText = EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(284, true);
            clmnName.HeaderText = EZInstance.GetTextString(495, false) + "-" + EZInstance.GetTextString(270, true);
            clmnToAccountCode.HeaderText = EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(622, true);
            clmnToAccountName.HeaderText = EZInstance.GetTextString(345, false) + "-" + EZInstance.GetTextString(623, true);
            clmnToAccountSerial.HeaderText = EZInstance.GetTextString(508, true);
            clmnDirection.HeaderText = EZInstance.GetTextString(509, true);
            clmnDetailCode.HeaderText = EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(644, true);
            clmnDetailName.HeaderText = EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(1184, true);
            clmnDetailToAccountCode.HeaderText = EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(334, true);
            clmnMasterQuantity.HeaderText = EZInstance.GetTextString(323, true);
            clmnUsedQuantity.HeaderText = EZInstance.GetTextString(324, true);
            clmnMasterSubAccountQuantity.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(428, true);
            clmnMasterAccountQuantity.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(413, true);
            clmnMasterAllDetailQuantity.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(414, true);
            clmnQuantity.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(510, true);
        }

        #endregion

        #region Propertys Functions
        /// <summary>
        /// Value of Invoice
        /// </summary>
        private EZInvoiceLib Var_Invoice()
        {
            if (objInvoice == null)
            {
                Var_Invoice_Set(new EZInvoiceLib());
            }
            return objInvoice;
        }
        /// <summary>
        /// Value of Invoice
        /// </summary>
        private void Var_Invoice_Set(EZInvoiceLib value)
        {
            objInvoice = value;
        }

        /// <summary>
        /// Value of InvoiceCode in Invoice
        /// </summary>
        private string Var_InvoiceCode()
        {
            if (Var_Invoice() == null)
            {
                return string.Empty;
            }
            else
            {
                return Var_Invoice().InvoiceCode;
            }
        }
        /// <summary>
        /// Value of InvoiceCode in Invoice
        /// </summary>
        private void Var_InvoiceCode_Set(string value)
        {
            // Setting the code also sets the form caption to the invoice name, but only when the
            // stored code is not empty.
            if (Var_Invoice() != null)
            {
                Var_Invoice().InvoiceCode = value;
                if (!string.IsNullOrEmpty(Var_Invoice().InvoiceCode))
                {
                    this.Text = Var_Invoice().InvoiceName;
                }
            }
        }
        /// <summary>
        /// Value of Grid Master
        /// </summary>
        private RALNOBEX.Controls.GridControl Var_Grid_Master()
        {
            return gridMaster;
        }
        /// <summary>
        /// Value of Grid Detail
        /// </summary>
        private RALNOBEX.Controls.GridControl Var_Grid_Detail()
        {
            return gridDetail;
        }
        /// <summary>
        /// Value of MasterTable 
        /// </summary>
        private System.Data.DataTable Var_Table_Master()
        {
            return masterTable;
        }
        /// <summary>
        /// Value of MasterTable
        /// </summary>
        private void Var_Table_Master_Set(System.Data.DataTable value)
        {
            masterTable = value;
            // Every call rebinds the master grid to a new BindingSource over the given table.
            Var_Grid_Master().DataSource = new System.Windows.Forms.BindingSource(masterTable, masterTable.TableName);
         
        }
        /// <summary>
        /// Value of DetailTable 
        /// </summary>
        private System.Data.DataTable Var_Table_Detail()
        {
            return detailTable;
        }
        /// <summary>
        /// Value of DetailTable
        /// </summary>
        private void Var_Table_Detail_Set(System.Data.DataTable value)
        {
            detailTable = value;
            // Adds the decimal Transfer column that clmnQuantity binds to through its
            // DataPropertyName. The table passed in must not already have a column of that name,
            // since DataColumnCollection.Add throws on a duplicate.
            detailTable.Columns.Add(new DataColumn("TX_TXTMWLAC_1_FormMWPA0D2_Hafif", System.Type.GetType("System.Decimal")));
            Var_Grid_Detail().DataSource = new System.Windows.Forms.BindingSource(detailTable, detailTable.TableName);
        }
        /// <summary>
        /// Value of UpdateTable
        /// </summary>
        private System.Data.DataTable Var_Table_Update()
        {
            return updateTable;
        }
        /// <summary>
        /// Value of UpdateTable
        /// </summary>
        private void Var_Table_Update_Set(System.Data.DataTable value)
        {
            updateTable = value;
        }
        /// <summary>
        /// Value of ParentKey
        /// </summary>
        private object Var_ParentKey()
        {
            return parentKey;
        }
        /// <summary>
        /// Value of ParentKey
        /// </summary>
        private void Var_ParentKey_Set(object value)
        {
            parentKey = value;
        }

        /// <summary>
        /// Value of ParentDate
        /// </summary>
        private object Var_ParentDate()
        {
            return parentDate;
        }
        /// <summary>
        /// Value of ParentDate
        /// </summary>
        private void Var_ParentDate_Set(object value)
        {
            parentDate = value;
        }
        private object  Var_ParentSerial()
        {
            return parentSerial;
        }
        /// <summary>
        /// Value of ParentSerial
        /// </summary>
        private void Var_ParentSerial_Set(object value)
        {
            // Both operands are typed object, so != compares references here; when they differ,
            // the value is stored and the detail grid is saved and reloaded.
            if (parentSerial != value)
            {
                parentSerial = value;
                Grid_Set_File_Details();
            }
        }

        /// <summary>
        /// Value of CheckAccepted
        /// </summary>
        public bool CheckAccepted
        {
            get { return checkAccept; }
            set { checkAccept = value; }
        }
        #endregion

        #region Functions

        private void Var_Invoice_Set_Data()
        {
            // Indexes follow the designer column order: master column 3 is the account name, and
            // detail columns 3 and 4 are the department and contract columns.
            if (Var_Invoice().BilingualUsed == false)
            {
                Var_Grid_Master().Columns[3].Visible = false;
            }

            if (Var_Invoice().AllowDepartmentControl != 2)
            {
                Var_Grid_Detail().Columns[3].Visible = false;
            }

            if (Var_Invoice().AllowContractControl != 2)
            {
                Var_Grid_Detail().Columns[4].Visible = false;
            }
        }



        private void Grid_Set_Invoice()
        {
            // unusedFlag decides which master rows the data access object returns; the detail grid
            // is not touched here.
            Var_Table_Master_Set(objDA.GetMasterCommand(unusedFlag, EZInstance.Subsidiary, Var_ParentKey(), Var_ParentDate()));
        }

        private void Grid_Set_File_Details_Data()
        {
            // Saves every non-deleted detail row into the update table: an existing row with the
            // same key is overwritten, and otherwise a new row is added. Saving the same rows
            // again therefore never adds duplicates.
            if ((Var_Table_Detail() != null) && (Var_Table_Detail().Rows.Count > 0))
            {
                foreach (DataRow iReader in Var_Table_Detail().Rows)
                {
                    if (iReader.RowState != DataRowState.Deleted)
                    {
                        // An empty transfer becomes 0 in the detail row itself before it is
                        // copied, so saved rows never carry DBNull there.
                        if (iReader["TX_TXTMWLAC_1_FormMWPA0D2_Hafif"].Equals(DBNull.Value))
                        {
                            iReader["TX_TXTMWLAC_1_FormMWPA0D2_Hafif"] = 0;
                        }

                        // Rows.Find searches the update table's primary key. A new row stores the
                        // detail Column0 value under InvoiceCode, so a later save of the same
                        // detail row finds it again.
                        DataRow jReader = Var_Table_Update().Rows.Find(iReader["Column0"]);
                        if (jReader == null)
                        {
                            jReader = Var_Table_Update().NewRow();
                        }

                        jReader["InvoiceCode"] = iReader["Column0"];
                        jReader["FormOrder"] = iReader["FormOrder"];
                        jReader["FormDocNo"] = iReader["FormDocNo"];
                        jReader["DocNo"] = iReader["DocNo"];
                        jReader["InStockNo"] = iReader["InStockNo"];
                        jReader["InvoiceNo"] = iReader["InvoiceNo"];
                        jReader["InvoiceText"] = iReader["InvoiceText"];
                        jReader["UsedQuantity"] = iReader["UsedQuantity"];
                        jReader["TX_TXTMWLAC_1_FormMWPA0D2_Hafif"] = iReader["TX_TXTMWLAC_1_FormMWPA0D2_Hafif"];

                        // A row made by NewRow stays detached until added; a row returned by Find
                        // is already in the table and is updated in place.
                        if (jReader.RowState == DataRowState.Detached)
                        {
                            Var_Table_Update().Rows.Add(jReader);
                        }
                    }
                }
            }
        }

        private void Grid_Set_File_Details()
        {
            // The outgoing detail rows must be saved before the table is replaced; otherwise edits
            // made under the previous master row would be lost.
            Grid_Set_File_Details_Data();
            Var_Table_Detail_Set(objDA.GetDetailCommand(Var_ParentSerial(), Var_ParentKey()));

            foreach (DataRow iReader in Var_Table_Detail().Rows)
            {
                if (iReader.RowState != DataRowState.Deleted)
                {
                    // Restores the transfer value saved for this key. The row is shown as checked
                    // when that value equals Column4: with Column4 = 5, a saved 5 checks it, while
                    // a saved 2 leaves it unchecked.
                    DataRow jReader = Var_Table_Update().Rows.Find(iReader["Column0"]);
                    if (jReader != null)
                    {
                        iReader["TX_TXTMWLAC_1_FormMWPA0D2_Hafif"] = jReader["TX_TXTMWLAC_1_FormMWPA0D2_Hafif"];
                        iReader["Column10"] = (((bool)(iReader["Column4"].Equals(iReader["TX_TXTMWLAC_1_FormMWPA0D2_Hafif"]))));
                    }
                }
            }
        }

        private void Grid_Detail_CheckBox(bool pb_Checked)
        {
            if ((Var_Table_Detail() != null) && (Var_Table_Detail().Rows.Count > 0))
            {
                foreach (DataRow iReader in Var_Table_Detail().Rows)
                {
                    if (iReader.RowState != DataRowState.Deleted)
                    {
                        Grid_Detail_CheckBoxRow(iReader, pb_Checked);
                    }
                }
            }
        }

        /// <summary>
        /// The flag is the row's state before the toggle. Passing false fills Transfer with the
        /// Column4 value and checks the row; passing true sets Transfer to 0 and unchecks it. For
        /// example, an unchecked row with Column4 = 5 becomes Transfer 5, checked.
        /// </summary>
        private void Grid_Detail_CheckBoxRow(DataRow pr_Detail, bool pb_Checked)
        {
            if (pr_Detail == null)
            {
                return;
            }

            if (pb_Checked == false)
            {
                pr_Detail["TX_TXTMWLAC_1_FormMWPA0D2_Hafif"] = pr_Detail["Column4"];
                pr_Detail["Column10"] = true;
                return;
            }

            pr_Detail["TX_TXTMWLAC_1_FormMWPA0D2_Hafif"] = 0;
            pr_Detail["Column10"] = false;
        }


        #endregion

        #region Events Functions
        private void grid_Master_CellEnter(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Skips the event when no bound row is current, such as while the grid is being
            // rebound.
            if (!((Var_Grid_Master().CurrentRow != null) && (Var_Grid_Master().CurrentRow.DataBoundItem != null)))
            {
                return;
            }
            DataRow iReader = ((DataRowView)Var_Grid_Master().CurrentRow.DataBoundItem).Row;
            // The serial is passed as a string, and Var_ParentSerial_Set decides whether the
            // detail grid is reloaded.
            Var_ParentSerial_Set((iReader["Serial"].ToString()));
        }

        private void grid_Detail_HeaderCheckBox_Clicked(bool checkValue)
        {
            // The value is inverted because Grid_Detail_CheckBox takes the old state: a header set
            // to checked fills every row, and a header set to unchecked clears them.
            Grid_Detail_CheckBox(!checkValue);
        }

        private void grid_Master_CellContentClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Index 6 is the master check column. The master flag is flipped first, and the new
            // value then drives all rows currently in the detail grid: checked fills each Transfer
            // from Column4, unchecked sets each to 0.
            if (e.ColumnIndex == 6)
            {
                DataRow iReader = ((DataRowView)Var_Grid_Master().CurrentRow.DataBoundItem).Row;

                iReader["Column10"] = !((bool)iReader["Column10"]);
                Grid_Detail_CheckBox(!((bool)iReader["Column10"]));
            }
        }
        private void grid_Detail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 9 is the detail check column, and the row index test skips clicks on the
            // header. The row's stored flag is passed as its old state, so Grid_Detail_CheckBoxRow
            // writes the opposite flag and the matching transfer.
            if (e.ColumnIndex == 9 && e.RowIndex >= 0)
            {
                DataRow iReader = ((DataRowView)Var_Grid_Detail().CurrentRow.DataBoundItem).Row; 
                Grid_Detail_CheckBoxRow(iReader, ((bool)iReader["Column10"]));
            }
        }
        private void Button_Unused_Click(object sender, EventArgs e)
        {
            // Only the master grid is reloaded; the detail grid keeps its rows until another
            // master row is entered.
            unusedFlag = false;
            Grid_Set_Invoice();
        }

        private void Button_Ok_Click(object sender, EventArgs e)
        {
            // Saves the visible detail rows into the update table before marking the form accepted
            // and closing it.
            Grid_Set_File_Details_Data();
            CheckAccepted = true;
            Close();
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter repeats the OK steps and Escape closes like Cancel. The base handler is
            // still called after Close.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                Grid_Set_File_Details_Data();
                CheckAccepted = true;
                Close();
            }
            else if (keyData == Keys.Escape)
            {
                Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Dispose Functions
        /// <summary>
        /// The Dispose pattern method reclaims the used memory.
        /// </summary>
        protected override void  Dispose(bool disposing)
        {
             // Disposes the designer components container, when present, before the base form
             // cleans up.
             if (disposing && (components != null))
			{
                 components.Dispose();
            }
             base.Dispose(disposing);
	     }
        #endregion
    }
}
