/*
 * Lets a user spread a payment across the detail lines of each funding order on one master invoice
 * order. The top grid lists the funding orders and the bottom grid lists the detail lines of
 * whichever funding order is current. Detail lines are first loaded from EZInvoiceMethod and then
 * kept in an in-memory backup table, keyed by MasterInvoiceOrder and ContractSequenceNumber. When
 * the user moves to another funding order, the edits are written back to that table, and Save
 * sends the master table and the backup table together. Check boxes allocate the funding order's
 * remaining amount to the lines in grid order, and the funding order's totals are then recomputed
 * from its lines.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public partial class FormPaymentDetail : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Rows bound to the top grid, one per funding order. They carry both the payment totals
        /// and the IsNotLine flag that says whether the order's lines now live in the backup table.
        /// </summary>
        DataTable oMasterDataTable;
        /// <summary>
        /// Lines of the current funding order, bound to the bottom grid. The table is replaced on
        /// every fetch from EZInvoiceMethod but only cleared and refilled when restored from the
        /// backup table.
        /// </summary>
        DataTable oDetailDataTable;
        EZInvoiceLib oEZInvoiceLib = null;
        string ms_InvoiceOrder = "";

        /// <summary>
        /// 做寫回動作的Row
        /// </summary>
        private DataRow mo_SelectedRow = null;
        /// <summary>
        /// Backing store for oBackupTable. It holds detail lines for every funding order, each row
        /// stamped with its MasterInvoiceOrder, and is what ChangeDataBack saves.
        /// </summary>
        private DataTable mo_BackupTable = null;

        /// <summary>
        /// InitializeComponent must run first so the columns exist. SetControlDataSource must run
        /// last because it needs EZInvoiceLib and MasterInvoiceOrder to be set.
        /// </summary>
        public FormPaymentDetail(EZInvoiceLib po_EZInvoiceLib, string ps_MasterInvoiceOrder)
        {
            InitializeComponent();

            #region Setting DataGridView

            // With auto-generation off, binding shows only the designer columns and uses their
            // DataPropertyName mappings.
            dgvHeadNumberInfo.AutoGenerateColumns = false;
            dgvBodyAssetInfo.AutoGenerateColumns = false;
            #endregion

            EZInvoiceLib = po_EZInvoiceLib;
            MasterInvoiceOrder = ps_MasterInvoiceOrder;

            // The indexes refer to the designer's column order: top grid column 6 is Description,
            // and bottom grid column 3 is the body Description.
            if (!EZInvoiceLib.BilingualUsed)
            {
                dgvHeadNumberInfo.Columns[6].Visible = false;
                dgvBodyAssetInfo.Columns[3].Visible = false;
            }

            // Top grid column 2 is the Contract ID column, hidden unless this setting equals 2.
            if (EZInvoiceLib.AllowDepartmentControl != 2)
            {
                dgvHeadNumberInfo.Columns[2].Visible = false;
            }
            //是否有合約控管
            if (EZInvoiceLib.AllowContractControl != 2)
            {
                // Top grid column 3 is the Contract No column.
                dgvHeadNumberInfo.Columns[3].Visible = false;
            }

            // The custom header cell puts a check box on the bottom grid's select column. Clicking
            // it calls mb_InitControl with the new checked state, which fills or clears every
            // line.
            clmSelectHeaderCheck = new HeaderCheck();
            clmBodySelect.HeaderCell = clmSelectHeaderCheck;
            clmBodySelect.HeaderText = string.Empty;
            clmSelectHeaderCheck.OnCheckBoxClicked += new CheckBoxClickedHandler(mb_InitControl);


            SetTextString();
            SetControlDataSource();
        }

        private void SetTextString()
        {
            // Replaces the designer header texts with looked-up text strings. Several headers join
            // two lookups with "#".
            clmSequenceNumber.HeaderText = EZInstance.GetTextString(495, false) + "#" + EZInstance.GetTextString(284, true);
            clmTransactionNumberAndLinel.HeaderText = EZInstance.GetTextString(495, false) + "#" + EZInstance.GetTextString(270, true);
            clmTaskID.HeaderText = EZInstance.GetTextString(325, true);
            clmAccount.HeaderText = EZInstance.GetTextString(345, false) + "#" + EZInstance.GetTextString(622, true);
            clmDescription.HeaderText = EZInstance.GetTextString(345, false) + "#" + EZInstance.GetTextString(623, true);
            clmCurrencyCode.HeaderText = EZInstance.GetTextString(375, false) + "#" + EZInstance.GetTextString(644, true);
            clmExchangeRate.HeaderText = EZInstance.GetTextString(375, false) + "#" + EZInstance.GetTextString(461, true);
            clmPaidAmount.HeaderText = EZInstance.GetTextString(536, true);
            clmElectedAmount.HeaderText = EZInstance.GetTextString(537, true);

            this.clmCheckBox1.HeaderText = EZInstance.GetTextString(495, false) + "#" + EZInstance.GetTextString(284, true);
            this.clmTransactionNumber.HeaderText = EZInstance.GetTextString(495, false) + "#" + EZInstance.GetTextString(270, true);
            this.clmBodyAccount.HeaderText = EZInstance.GetTextString(345, false) + "#" + EZInstance.GetTextString(622, true);
            this.clmBodyDescription.HeaderText = EZInstance.GetTextString(345, false) + "#" + EZInstance.GetTextString(623, true);
            this.clmBodyCurrencyCode.HeaderText = EZInstance.GetTextString(462, true);
            this.clmBodyExchangeRate.HeaderText = EZInstance.GetTextString(461, true);
            this.clmOriginalAmount.HeaderText = EZInstance.GetTextString(291, true);
            this.clmBodyPaidAmount.HeaderText = EZInstance.GetTextString(538, true);
            this.clmNotYetPaidAmount.HeaderText = EZInstance.GetTextString(414, true);
            this.clmBodyElectedAmount.HeaderText = EZInstance.GetTextString(537, true);
            this.clmContractID.HeaderText = EZInstance.GetTextString(323, true);
            this.clmContractNo.HeaderText = EZInstance.GetTextString(324, true);
        }

        /// <summary>
        /// The getter never returns null: if no library was passed in, it creates a default
        /// EZInvoiceLib and stores it.
        /// </summary>
        private EZInvoiceLib EZInvoiceLib
        {
            get
            {
                //防止null, 若為null, 則new新物件
                if (oEZInvoiceLib == null)
                {
                    EZInvoiceLib = new EZInvoiceLib();
                }
                return oEZInvoiceLib;
            }
            set
            {
                oEZInvoiceLib = value;
            }
        }

        /// <summary>
        /// Null or empty values are ignored, so the previous order number stays in place.
        /// </summary>
        private string MasterInvoiceOrder
        {
            get
            {
                return ms_InvoiceOrder;
            }
            set
            {
                if (ms_InvoiceOrder != value && !string.IsNullOrEmpty(value))
                {
                    ms_InvoiceOrder = value;
                }
            }
        }

        #region Method
        /// <summary>
        /// Loads the head rows, prefills the backup table with every funding order's lines, binds
        /// the top grid, and then applies the read-only state for the invoice status.
        /// </summary>
        private void SetControlDataSource()
        {
            oMasterDataTable = EZInvoiceLib.EZInvoiceMethod.GetPaymentMasterTable(MasterInvoiceOrder);
            CreateDetailDataTable();
            dgvHeadNumberInfo.DataSource = new BindingSource(oMasterDataTable, oMasterDataTable.TableName);
            ButtonStatus();
        }

        //建立完整Detail DataTable
        private void CreateDetailDataTable()
        {
            //假如BackupTable已經被建立過, 則讓它先被清空再做動作
            if (oBackupTable != null)
            {
                // The table is cleared rather than recreated, so its schema stays and any reload
                // starts with no lines.
                oBackupTable.Clear();
            }

            //可能因為沒有Paid的源頭
            if (oMasterDataTable == null || oMasterDataTable.Rows.Count == 0)
            {
                return;
            }

            foreach (DataRow FundingOrder in oMasterDataTable.Rows)
            {
                // Fetches each funding order's lines with that order's key fields. Copying them
                // into the backup table now means every order has lines to save even if the user
                // never opens it.
                DataTable oDetailTemp = EZInvoiceLib.EZInvoiceMethod.GetPaymentDetailTable(EZInstance.Subsidiary, MasterInvoiceOrder, FundingOrder["FundingOrderNumber"], FundingOrder["FundingOrderLineNumber"], FundingOrder["ContractNo"], FundingOrder["ContractID"], FundingOrder["TaskID"], FundingOrder["TaskNo"], FundingOrder["Description"], FundingOrder["Account"]);
                if (oBackupTable == null)
                {
                    // The schema is cloned from the first fetched table, so all later copies must
                    // share its column layout for ItemArray to fit.
                    oBackupTable = oDetailTemp.Clone();
                }
                for (int index = 0; index < oDetailTemp.Rows.Count; index++)
                {
                    DataRow OldRow = oDetailTemp.Rows[index];
                    DataRow NewRow = oBackupTable.NewRow();
                    NewRow.ItemArray = OldRow.ItemArray;
                    // Stamps each line with its funding order's MasterInvoiceOrder, which is the
                    // key that GetAllModelByMemoryRow and WriteBackMemoryTable match on.
                    NewRow["MasterInvoiceOrder"] = FundingOrder["MasterInvoiceOrder"];
                    oBackupTable.Rows.Add(NewRow);
                }
            }
        }

        /// <summary>
        /// 若InvoiceStatus為7,8,9則不能異動
        /// </summary>
        private bool ButtonStatus()
        {
            // The return value is true when the invoice is locked. ChangeDataBack calls this again
            // at save time, so a status change since opening blocks the save.
            int LnInvoiceStatus = EZInvoiceLib.EZInvoiceMethod.InvoiceStatus(EZInstance.Subsidiary, EZInvoiceLib.TransactionType, EZInstance.UserName, MasterInvoiceOrder);
            if (LnInvoiceStatus == 7 || LnInvoiceStatus == 8 || LnInvoiceStatus == 9)
            {
                clmSelect.ReadOnly = true;
                clmBodyElectedAmount.ReadOnly = true;
                clmBodySelect.ReadOnly = true;

                tsButtonSave.Enabled = false;
                tsButtonUndo.Enabled = false;
                return true;
            }
            else
            {
                clmSelect.ReadOnly = false;
                clmBodyElectedAmount.ReadOnly = false;
                clmBodySelect.ReadOnly = false;

                tsButtonSave.Enabled = true;
                tsButtonUndo.Enabled = true;
                return false;
            }
        }

        /// <summary>
        /// 取得明細DataSource
        /// </summary>
        private void GetControlDetailModelDataSource()
        {
            // Called only for funding orders not yet written back; this fetches fresh lines from
            // the data source instead of the backup table.
            if (CurrentRow == null)
            {
                return;
            }
            oDetailDataTable = EZInvoiceLib.EZInvoiceMethod.GetPaymentDetailTable(EZInstance.Subsidiary, MasterInvoiceOrder, CurrentRow["FundingOrderNumber"], CurrentRow["FundingOrderLineNumber"], CurrentRow["ContractNo"], CurrentRow["ContractID"], CurrentRow["TaskID"], CurrentRow["TaskNo"], CurrentRow["Description"], CurrentRow["Account"]);

            // Sorting by LineNumber keeps the bottom grid in line order, which is also the order
            // the allocation loops fill lines in.
            dgvBodyAssetInfo.DataSource = new BindingSource(oDetailDataTable, oDetailDataTable.TableName);
            (dgvBodyAssetInfo.DataSource as BindingSource).Sort = "LineNumber";

        }

        /// <summary>
        /// Setting a different row is what switches the bottom grid. The rows are compared by
        /// reference, so re-entering a cell of the same row does nothing.
        /// </summary>
        private DataRow CurrentRow
        {
            get
            {
                return mo_SelectedRow;
            }
            set
            {
                if (mo_SelectedRow == value)//避免重複的位置被呼叫
                {
                    return;
                }
                if (mo_SelectedRow != null)
                {
                    // The outgoing order's lines are saved to the backup table before being
                    // replaced. Setting IsNotLine to 1 makes later visits restore them from that
                    // table instead of refetching.
                    WriteBackMemoryTable();
                    mo_SelectedRow["IsNotLine"] = 1;
                }
                mo_SelectedRow = value;
                // IsNotLine false means the row has never been left, so its lines come from the
                // data source; otherwise they come from the backup table.
                if (!(bool)mo_SelectedRow["IsNotLine"])
                {
                    GetControlDetailModelDataSource();
                }
                else
                {
                    GetAllModelByMemoryRow();
                }
            }
        }

        private DataTable oBackupTable
        {
            get
            {
                return mo_BackupTable;
            }
            set
            {
                mo_BackupTable = value;
            }
        }

        //寫回暫存Table
        //將DataTable裡的某些Rows寫回暫存檔，整批寫回
        private void WriteBackMemoryTable()
        {
            // The loop is nested, comparing each detail line against every backup row, so it costs
            // detail lines times backup rows.
            if (oDetailDataTable == null)
            {
                return;
            }

            bool lb_Exist = false;
            if (oBackupTable == null)
            {
                oBackupTable = oDetailDataTable.Clone();
            }
            //寫回的時候, 假如是重複的資料, 一律算新的值直接複寫過去
            //Backup Table相等於暫存區, 回算時會讀取暫存區的資料
            for (int index = 0; index < oDetailDataTable.Rows.Count; index++)
            {
                lb_Exist = false;
                DataRow dataRow = oDetailDataTable.Rows[index];
                DataRow tableRow = null;
                for (int index1 = 0; index1 < oBackupTable.Rows.Count; index1++)
                {
                    tableRow = oBackupTable.Rows[index1];
                    // A backup row matches when it belongs to the current funding order and has
                    // the same ContractSequenceNumber. Only the first match is updated.
                    if ((int)tableRow["MasterInvoiceOrder"] == (int)CurrentRow["MasterInvoiceOrder"] && (int)dataRow["ContractSequenceNumber"] == (int)tableRow["ContractSequenceNumber"])
                    {
                        lb_Exist = true;
                        break;
                    }
                }
                if (lb_Exist && tableRow != null)
                {
                    // A match takes only the edited PaidAmount and TaxAmount; all other columns in
                    // the backup keep their loaded values.
                    tableRow["PaidAmount"] = dataRow["PaidAmount"];
                    tableRow["TaxAmount"] = dataRow["TaxAmount"];
                }
                else
                {
                    // Lines with no match are appended as full copies stamped with the current
                    // funding order's MasterInvoiceOrder.
                    tableRow = oBackupTable.NewRow();
                    tableRow.ItemArray = dataRow.ItemArray;
                    tableRow["MasterInvoiceOrder"] = CurrentRow["MasterInvoiceOrder"];
                    oBackupTable.Rows.Add(tableRow);
                }
            }
        }

        //取出Row的值來做計算
        private void GetAllModelByMemoryRow()
        {
            // This needs oDetailDataTable from an earlier fetch, because the rows are copied into
            // that table's existing schema.
            if (oDetailDataTable == null)
            {
                return;
            }

            oDetailDataTable.Clear();

            DataRow myCurrenctRow;
            DataRow oNewRow;
            for (int i = 0; i < oBackupTable.Rows.Count; i++)
            {

                myCurrenctRow = oBackupTable.Rows[i];
                // Keeps only the backup rows stamped with the current funding order's
                // MasterInvoiceOrder. For example, orders 1 and 2 with three lines each yield
                // three rows when order 2 is current.
                if ((int)myCurrenctRow["MasterInvoiceOrder"] == (int)CurrentRow["MasterInvoiceOrder"])
                {
                    oNewRow = oDetailDataTable.NewRow();
                    oNewRow.ItemArray = myCurrenctRow.ItemArray;
                    oDetailDataTable.Rows.Add(oNewRow);
                }
            }
            dgvBodyAssetInfo.DataSource = new BindingSource(oDetailDataTable, oDetailDataTable.TableName);
            (dgvBodyAssetInfo.DataSource as BindingSource).Sort = "LineNumber";
        }
        #endregion

        #region EventHandler

        private void dgvHeadNumberInfo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header or unbound rows have nothing to load, so entering them is ignored.
            if (dgvHeadNumberInfo.CurrentRow == null || dgvHeadNumberInfo.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            CurrentRow = (dgvHeadNumberInfo.CurrentRow.DataBoundItem as DataRowView).Row;
        }

        private void tsButtonClose_Click(object sender, EventArgs e)
        {
            // Reloads the head table and rebuilds the backup table from the data source, replacing
            // in-memory amounts that have not been saved.
            SetControlDataSource();
        }

        private void tsButtonUndo_Click(object sender, EventArgs e)
        {
            // Undo restores the current funding order's lines from wherever CurrentRow would load
            // them. A row that has never been left is refetched; otherwise the backup copy from
            // the last write-back is used. The head totals are then recomputed.
            if (CurrentRow == null)
            {
                return;
            }
            if (!(bool)CurrentRow["IsNotLine"])
            {
                GetControlDetailModelDataSource();
            }
            else
            {
                GetAllModelByMemoryRow();
            }
            GetMasterRowData();
        }

        private void tsButtonSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved or closed while no funding order's lines have been loaded.
            if (oDetailDataTable == null || oDetailDataTable.Rows.Count == 0)
            {
                return;
            }
            ValidateLastControl();
            ChangeDataBack();
            // The lister that opened the dialog shows the saved voucher again.
            if (LocalFormLister != null)
            {
                LocalFormLister.OnViewMaster(MasterInvoiceOrder);
            }
            Close();
        }

        /// <summary>
        /// The lister the dialog was opened from.
        /// </summary>
        public RALNOBEX.Controls.FormLister LocalFormLister { get; set; }

        /// <summary>
        /// WriteBackMemoryTable runs first so the current funding order's unsaved grid edits reach
        /// the backup table before it is sent with the master table.
        /// </summary>
        private void ChangeDataBack()
        {
            if (!ButtonStatus())
            {
                WriteBackMemoryTable();
                //傳回暫存區
                EZInvoiceLib.EZInvoiceMethod.Save(EZInstance.ExchangeRate, EZInvoiceLib.TransactionType, MasterInvoiceOrder, oMasterDataTable, oBackupTable);
            }
        }

        private void tsButtonLog_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving.
            Close();
        }

        private void dgvHeadNumberInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (oDetailDataTable == null)
            {
                return;
            }
            // Does nothing when the invoice is locked or the current funding order has no lines.
            if (clmSelect.ReadOnly || dgvBodyAssetInfo.Rows.Count == 0)
            {
                return;
            }
            // Column 11 is the select check box of the top grid, which toggles the current funding
            // order's IsCheck field.
            if (e.ColumnIndex == 11)
            {
                if ((bool)CurrentRow["IsCheck"])
                {
                    CurrentRow["IsCheck"] = false;
                }
                else
                {
                    CurrentRow["IsCheck"] = true;
                }

                // Amounts are allocated in grid order. For example, with InvoiceAmount 1000,
                // PaidAmount 300 and lines of OriginalAmount 400 and 500, the first line gets 400
                // and is checked, and the second gets the remaining 300 and stays unchecked. Any
                // further line gets 0.
                decimal lnPaidAmount = (decimal)CurrentRow["InvoiceAmount"] - (decimal)CurrentRow["PaidAmount"];
                decimal lnTaxAmount = (decimal)CurrentRow["Tax"] - (decimal)CurrentRow["TaxAmount"];
                for (int i = 0; i < dgvBodyAssetInfo.Rows.Count; i++)
                {
                    DataRow dataRow = (dgvBodyAssetInfo.Rows[i].DataBoundItem as DataRowView).Row;
                    if (dataRow.RowState != DataRowState.Deleted)
                    {
                        if ((bool)CurrentRow["IsCheck"])
                        {
                            if (lnPaidAmount >= (decimal)dataRow["OriginalAmount"])
                            {
                                dataRow["PaidAmount"] = dataRow["OriginalAmount"];
                                lnPaidAmount = lnPaidAmount - (decimal)dataRow["OriginalAmount"];
                                dataRow["TaxAmount"] = dataRow["TaxBase"];
                                lnTaxAmount = lnTaxAmount - (decimal)dataRow["TaxBase"];
                                dataRow["IsCheck"] = true;
                            }
                            else
                            {
                                dataRow["PaidAmount"] = lnPaidAmount;
                                lnPaidAmount = 0;
                                dataRow["TaxAmount"] = lnTaxAmount;
                                lnTaxAmount = 0;
                            }
                        }
                        else
                        {
                            // Unchecking clears every line, and GetMasterRowData then sets the
                            // head PaidAmount to 0.
                            dataRow["PaidAmount"] = 0;
                            dataRow["TaxAmount"] = 0;
                            dataRow["IsCheck"] = false;
                        }
                    }
                }
                GetMasterRowData();
            }
        }

        private void dgvBodyAssetInfo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (oDetailDataTable == null)
            {
                return;
            }
            if (clmBodySelect.ReadOnly == true)
            {
                return;
            }
            // Column 9 is the Elected Amount column; editing it only refreshes the head totals.
            if (e.ColumnIndex == 9)
            {
                GetMasterRowData();
            }
        }

        private void dgvBodyAssetInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (oDetailDataTable == null)
            {
                return;
            }
            if (clmBodySelect.ReadOnly == true)
            {
                return;
            }
            // Column 10 is the select check box of the bottom grid. EndEdit commits the row before
            // its IsCheck value is read.
            if (e.ColumnIndex == 10)
            {
                DataRow dataRow = (dgvBodyAssetInfo.CurrentRow.DataBoundItem as DataRowView).Row;
                dataRow.EndEdit();
                if ((bool)dataRow["IsCheck"])
                {
                    dataRow["IsCheck"] = false;
                    dataRow["PaidAmount"] = 0;
                    dataRow["TaxAmount"] = 0;
                }
                else
                {
                    // A line is checked only when the order's remaining amount covers its
                    // OriginalAmount. For example, with 250 remaining and OriginalAmount 400,
                    // PaidAmount becomes 250 and IsCheck stays false. In that case TaxAmount takes
                    // the order's whole remaining tax.
                    dataRow["IsCheck"] = ((decimal)CurrentRow["InvoiceAmount"] - (decimal)CurrentRow["PaidAmount"] >= (decimal)dataRow["OriginalAmount"]) ? true : false;
                    dataRow["PaidAmount"] = ((decimal)CurrentRow["InvoiceAmount"] - (decimal)CurrentRow["PaidAmount"] >= (decimal)dataRow["OriginalAmount"]) ? dataRow["OriginalAmount"] : ((decimal)CurrentRow["InvoiceAmount"] - (decimal)CurrentRow["PaidAmount"]);
                    dataRow["TaxAmount"] = ((decimal)CurrentRow["InvoiceAmount"] - (decimal)CurrentRow["PaidAmount"] >= (decimal)dataRow["OriginalAmount"]) ? dataRow["TaxBase"] : ((decimal)CurrentRow["Tax"] - (decimal)CurrentRow["TaxAmount"]);
                }
                GetMasterRowData();
            }
        }

        /// <summary>
        /// Rolls the non-deleted lines up into the current head row. For example, lines paid 400
        /// and 300 give PaidAmount 700 and IsCheck true, while a sum of 0 gives IsCheck false.
        /// EndEdit commits the change to the bound row.
        /// </summary>
        private void GetMasterRowData()
        {
            if (oDetailDataTable == null)
            {
                return;
            }
            decimal lnInvoiceSum = 0m;
            decimal lnTaxAmountSum = 0m;
            foreach (DataRow myDataRow in oDetailDataTable.Rows)
            {
                if (myDataRow.RowState != DataRowState.Deleted)
                {
                    lnInvoiceSum = lnInvoiceSum + (decimal)myDataRow["PaidAmount"];
                    lnTaxAmountSum = lnTaxAmountSum + (decimal)myDataRow["TaxAmount"];
                }
            }
            CurrentRow["PaidAmount"] = lnInvoiceSum;
            CurrentRow["TaxAmount"] = lnTaxAmountSum;
            CurrentRow["IsCheck"] = (lnInvoiceSum == 0) ? false : true;
            CurrentRow.EndEdit();
        }

        /// <summary>
        /// Works like the top grid's check box but takes its state from the header check box: true
        /// allocates the remaining amount line by line and false clears every line.
        /// </summary>
        private void mb_InitControl(bool pb_IsClickHeader)
        {
            if (oDetailDataTable == null || oDetailDataTable.Rows.Count == 0)
            {
                return;
            }
            decimal ln_PaidAmount = (decimal)CurrentRow["InvoiceAmount"] - (decimal)CurrentRow["PaidAmount"];
            decimal ln_TaxAmount = (decimal)CurrentRow["Tax"] - (decimal)CurrentRow["TaxAmount"];
            for (int i = 0; i < dgvBodyAssetInfo.Rows.Count; i++)
            {
                DataRow CurrentDetailRow = (dgvBodyAssetInfo.Rows[i].DataBoundItem as DataRowView).Row;
                if (CurrentDetailRow.RowState != DataRowState.Deleted)
                {
                    if (pb_IsClickHeader)
                    {
                        if (ln_PaidAmount >= (decimal)CurrentDetailRow["OriginalAmount"])
                        {
                            CurrentDetailRow["PaidAmount"] = CurrentDetailRow["OriginalAmount"];
                            ln_PaidAmount = ln_PaidAmount - (decimal)CurrentDetailRow["OriginalAmount"];
                            CurrentDetailRow["TaxAmount"] = CurrentDetailRow["TaxBase"];
                            ln_TaxAmount = ln_TaxAmount - (decimal)CurrentDetailRow["TaxBase"];
                            CurrentDetailRow["IsCheck"] = true;
                        }
                        else
                        {
                            CurrentDetailRow["PaidAmount"] = ln_PaidAmount;
                            ln_PaidAmount = 0;
                            CurrentDetailRow["TaxAmount"] = ln_TaxAmount;
                            ln_TaxAmount = 0;
                        }
                    }
                    else
                    {
                        CurrentDetailRow["PaidAmount"] = 0;
                        CurrentDetailRow["TaxAmount"] = 0;
                        CurrentDetailRow["IsCheck"] = false;
                    }

                }
            }
            GetMasterRowData();
        }
        #endregion

        #region Override Method

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the dialog without saving anything.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Enter))
            {
                // Unlike the toolbar Save, this path saves only when ValidateLastControl returns
                // true, closes even when nothing was saved, and does not call
                // LocalFormLister.OnViewMaster.
                if (tsButtonSave.Enabled && ValidateLastControl())
                {
                    ChangeDataBack();
                }
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
