/*
 * Lets the user pick quantities from sales reports and writes them into a DataTable supplied by
 * the caller. The constructor stores the filter values and the caller's table, sets up the columns
 * and loads the master grid through CTBHDataAccess. Entering a master row sets MasterSelectedKey,
 * which first writes the current detail rows into InvoiceTable and then loads that report's
 * details, restoring quantities chosen earlier. Checkbox clicks in either grid or in the detail
 * header set each detail row's pd_quantity either to its remainder or to zero. Accept (button or
 * Ctrl+Enter) writes the details once more and sets CheckAccepted before closing, while Cancel or
 * Escape only closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHF4Editor : FormControl
    {
        /// <summary>
        /// Columns copied one by one from a detail row to its invoice row in CreateInvoiceTable;
        /// each name must exist in both DetailTable and InvoiceTable, or the DataRow indexer throws
        /// ArgumentException. Every name but pd_quantity comes from StringDecryptor.Get, and
        /// pd_quantity is the column the DetailTable setter adds.
        /// </summary>
        private static readonly string[] CopiedColumnNames =
        {
            StringDecryptor.Get(-1796331174),
            StringDecryptor.Get(-1796309179),
            StringDecryptor.Get(-1796327200),
            StringDecryptor.Get(-1796309127),
            StringDecryptor.Get(-1796292487),
            StringDecryptor.Get(-1796292499),
            StringDecryptor.Get(-1796292607),
            StringDecryptor.Get(-1796287784),
            StringDecryptor.Get(-1796290930),
            StringDecryptor.Get(-1796331186),
            StringDecryptor.Get(-1796224773),
            "pd_quantity",
            StringDecryptor.Get(-1796327276),
            StringDecryptor.Get(-1796316391),
            StringDecryptor.Get(-1796327242),
            StringDecryptor.Get(-1796316238),
            StringDecryptor.Get(-1796292408),
            StringDecryptor.Get(-1796317070),
            StringDecryptor.Get(-1796226328),
            StringDecryptor.Get(-1796317184),
            StringDecryptor.Get(-1796327251),
            StringDecryptor.Get(-1796316941),
            StringDecryptor.Get(-1796292454),
            StringDecryptor.Get(-1796316181),
            StringDecryptor.Get(-1796317082),
            StringDecryptor.Get(-1796316169),
            StringDecryptor.Get(-1796316198),
            StringDecryptor.Get(-1796316210),
            StringDecryptor.Get(-1796316222),
            StringDecryptor.Get(-1796316287),
            StringDecryptor.Get(-1796317108),
            StringDecryptor.Get(-1796317119),
            StringDecryptor.Get(-1796317158),
            StringDecryptor.Get(-1796317169),
            StringDecryptor.Get(-1796316979),
            StringDecryptor.Get(-1796316930),
            StringDecryptor.Get(-1796316250),
            StringDecryptor.Get(-1796317093),
            StringDecryptor.Get(-1796317145),
            StringDecryptor.Get(-1796316968),
            StringDecryptor.Get(-1796292422),
            StringDecryptor.Get(-1796292436),
            StringDecryptor.Get(-1796339031),
            StringDecryptor.Get(-1796338853),
            StringDecryptor.Get(-1796338870)
        };

        /// <summary>
        /// Header cell of the detail checkbox column; its click event drives CheckAll over every
        /// detail row.
        /// </summary>
        private HeaderCheck _headerCheck;
        private CTBHDataAccess _ctbhDataAccess = new CTBHDataAccess();
        private EZInvoiceLib _invoiceLib;
        private DataTable _masterTable;
        private DataTable _detailTable;
        /// <summary>
        /// The caller's table, which is written in place, so its rows change during the dialog;
        /// Rows.Find on it needs a primary key, otherwise it throws MissingPrimaryKeyException.
        /// </summary>
        private DataTable _invoiceTable;
        private object _filterDepartmentID;
        private object _filterCCToolsID;
        private object _filterMa_Dt;
        private object _masterSelectedKey;
        /// <summary>
        /// True until the filter button is pressed; while it is true, LoadData queries without
        /// dates and then fills the date boxes with the working period.
        /// </summary>
        private bool _checkFilter = true;

        public FormCTBHF4Editor(object ps_ParentKey, object pd_ParentDate, object ps_Ma_Dt,
            DataTable po_SelectedTable)
        {
            InitializeComponent();
            InitializeTextString();

            // Setting InvoiceCode creates InvoiceLib on first access and, when the code is
            // non-empty, sets the window title to the invoice name.
            InvoiceCode = StringDecryptor.Get(-1796308832);
            FilterDepartmentID = ps_ParentKey;
            FilterCCToolsID = pd_ParentDate;
            FilterMa_Dt = ps_Ma_Dt;
            InvoiceTable = po_SelectedTable;
            // Only the designer's columns are shown; bound fields without a matching column get no
            // generated column.
            _masterGridControl.AutoGenerateColumns = false;
            _detailGridControl.AutoGenerateColumns = false;

            // Replaces the header of the detail checkbox column with a HeaderCheck so that one
            // click on it can set or clear every detail row.
            _headerCheck = new HeaderCheck();
            _sttRecColumn.HeaderCell = _headerCheck;
            _sttRecColumn.HeaderText = string.Empty;
            _headerCheck.OnCheckBoxClicked += new CheckBoxClickedHandler(_headerCheckBoxClick);


            // InitializeObject reads InvoiceLib settings, and LoadData needs the filter values
            // stored above, so both come last.
            InitializeObject();
            LoadData();
        }

        //Chèn ngôn ngữ
        private void InitializeTextString()
        {
            // Overwrites the designer header texts with localized ones; most are two text-string
            // entries joined by the same separator from StringDecryptor.
            _invoiceDateColumn.HeaderText = EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true);
            _invoiceNoColumn.HeaderText = EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true);
            _departmentIDColumn.HeaderText = EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true);
            _departmentNameColumn.HeaderText = EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true);
            _descriptionColumn.HeaderText = EZInstance.GetTextString(325);
            _amount2Column.HeaderText = EZInstance.GetTextString(291);
            _inventoryIDColumn.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true);
            _inventoryNameColumn.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true);
            _unitColumn.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(334, true);
            _unitPriceColumn.HeaderText = EZInstance.GetTextString(323);
            _amountColumn.HeaderText = EZInstance.GetTextString(324);
            _quantity1Column.HeaderText = EZInstance.GetTextString(335, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(412);
            _quantity2Column.HeaderText = EZInstance.GetTextString(335, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(413);
            _quantity3Column.HeaderText = EZInstance.GetTextString(335, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(414);
            _quantity4Column.HeaderText = EZInstance.GetTextString(335, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(415);

        }

        //Khởi tạo dữ liệu
        private EZInvoiceLib InvoiceLib
        {
            get
            {
                // Created through the setter on first read, so the getter never returns null.
                if (_invoiceLib == null)
                {
                    InvoiceLib = new EZInvoiceLib();
                }
                return _invoiceLib;
            }
            set { _invoiceLib = value; }
        }
        private string InvoiceCode
        {
            get { return InvoiceLib == null ? string.Empty : InvoiceLib.InvoiceCode; }
            set
            {
                if (InvoiceLib != null)
                {
                    InvoiceLib.InvoiceCode = value;
                    // The title changes only when the library holds a non-empty code after the
                    // assignment.
                    if (!string.IsNullOrEmpty(InvoiceLib.InvoiceCode))
                    {
                        Text = InvoiceLib.InvoiceName;
                    }
                }
            }
        }

        private GridControl _masterGridControl1
        {
            get { return _masterGridControl; }
        }

        private GridControl _detailGridControl1
        {
            get { return _detailGridControl; }
        }

        private DataTable MasterTable
        {
            get { return _masterTable; }
            set
            {
                _masterTable = value;
                // The grid is rebound on every assignment, with the table's own name as data
                // member; a null value throws on TableName.
                _masterGridControl1.DataSource = new BindingSource(_masterTable, _masterTable.TableName);
            }
        }

        private DataTable DetailTable
        {
            get { return _detailTable; }
            set
            {
                _detailTable = value;
                // Each assigned table gets a new decimal pd_quantity column, so it must not
                // already have one, since Columns.Add throws DuplicateNameException on a duplicate
                // name; the new column starts as DBNull in every row.
                _detailTable.Columns.Add(new DataColumn("pd_quantity", typeof (decimal)));
                _detailGridControl1.DataSource = new BindingSource(_detailTable, _detailTable.TableName);
            }
        }

        private DataTable InvoiceTable
        {
            get { return _invoiceTable; }
            set { _invoiceTable = value; }
        }

        private object FilterDepartmentID
        {
            get { return _filterDepartmentID; }
            set { _filterDepartmentID = value; }
        }

        private object FilterCCToolsID
        {
            get { return _filterCCToolsID; }
            set { _filterCCToolsID = value; }
        }

        private object FilterMa_Dt
        {
            get { return _filterMa_Dt; }
            set { _filterMa_Dt = value; }
        }

        private object MasterSelectedKey
        {
            get { return _masterSelectedKey; }
            set
            {
                // A new key reloads the details, and LoadDetailData first writes the rows still
                // shown for the previous key into InvoiceTable.
                if (_masterSelectedKey != value)
                {
                    _masterSelectedKey = value;
                    LoadDetailData();
                }
            }
        }

        /// <summary>
        /// Read by the caller after the form closes; only the accept paths set it to true.
        /// </summary>
        public bool CheckAccepted
        {
            get { return _checkAccepted; }
            set { _checkAccepted = value; }
        }

        private bool _checkAccepted;

        private void InitializeObject()
        {
            // Indexes follow the AddRange order in the designer: master 3 is the department name
            // column, detail 3 and 4 are the unit price and amount columns, so reordering columns
            // there changes what gets hidden.
            if (!InvoiceLib.BilingualUsed)
            {
                _masterGridControl1.Columns[3].Visible = false;
            }
            if (InvoiceLib.AllowDepartmentControl != 2)
            {
                _detailGridControl1.Columns[3].Visible = false;
            }
            if (InvoiceLib.AllowContractControl != 2)
            {
                _detailGridControl1.Columns[4].Visible = false;
            }
        }

        /// <summary>
        /// Load dữ liệu
        /// </summary>
        private void LoadData()
        {
            // On the first load the dates are cleared so the query runs without them, and only
            // afterwards are the boxes filled with the working period; once _checkFilter is false
            // the typed dates are passed as they are.
            if (_checkFilter)
            {
                _dateControlFrom.Value = DBNull.Value;
                _dateControlTo.Value = DBNull.Value;
            }
            MasterTable = _ctbhDataAccess.GetMasterSales(_checkFilter,
                        EZInstance.Subsidiary, FilterDepartmentID,
                        FilterCCToolsID, _dateControlFrom.Value, _dateControlTo.Value, FilterMa_Dt
                        );

            if (_checkFilter)
            {
                _dateControlFrom.Value = EZInstance.StartWorkingDate;
                _dateControlTo.Value = EZInstance.EndWorkingDate;
            }
        }

        /// <summary>
        /// Chuyển thông tin được chọn của phiếu bán hàng vào chứng từ bán lẻ
        /// </summary>
        private void CreateInvoiceTable()
        {
            // Runs on every master change and on accept, so repeated calls must agree: invoice
            // rows found by voucher_id are overwritten and only unseen vouchers add rows.
            if (DetailTable != null && DetailTable.Rows.Count > 0)
            {
                DataRow invoiceRow;
                foreach (DataRow detailRow in DetailTable.Rows)
                {
                    if (detailRow.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

					// A row no checkbox has touched still holds DBNull and is written as 0, so
					// every shown detail row reaches InvoiceTable, unchecked ones with quantity 0.
					if (detailRow["pd_quantity"].Equals(DBNull.Value))
					{
						detailRow["pd_quantity"] = 0;
					}


                    // Example: voucher V1 already in InvoiceTable with pd_quantity 3 and now shown
                    // with 5 is found and overwritten to 5; an unseen voucher gets a fresh row
                    // from NewRow.
                    invoiceRow = InvoiceTable.Rows.Find(detailRow["voucher_id"]);
                    if (invoiceRow == null)
                    {
                        invoiceRow = InvoiceTable.NewRow();
                    }

                    invoiceRow[StringDecryptor.Get(-1796224826)] = detailRow["voucher_id"];
                    foreach (string columnName in CopiedColumnNames)
                    {
                        invoiceRow[columnName] = detailRow[columnName];
                    }
                    // NewRow gives a Detached row while a found row is not detached, so only new
                    // rows are added and none is added twice.
                    if (invoiceRow.RowState == DataRowState.Detached)
                    {
                        InvoiceTable.Rows.Add(invoiceRow);
                    }
                }
            }
        }

        private void LoadDetailData()
        {
            // Saves the rows of the previous master before they are replaced; on the first call
            // DetailTable is null and nothing is written.
            CreateInvoiceTable();
            DetailTable = _ctbhDataAccess.GetDetailSales(MasterSelectedKey, FilterDepartmentID);
            DataRow invoiceRow;
            foreach (DataRow detailRow in DetailTable.Rows)
            {
                if (detailRow.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                invoiceRow = InvoiceTable.Rows.Find(detailRow["voucher_id"]);
                if (invoiceRow != null)
                {
                    // Restores the quantity chosen earlier for this voucher and checks the row
                    // only when it equals the full remainder: remainder 5 with a saved 5 is
                    // checked, a saved 2 or 0 is not.
                    detailRow["pd_quantity"] = invoiceRow["pd_quantity"];
                    detailRow["CheckboxColumn"] = detailRow["quantity_remainder"].Equals(detailRow["pd_quantity"]);
                }
            }
        }

        /// <summary>
        /// The argument is the rows' current state, not the target: false fills each non-deleted
        /// row with its remainder and checks it, true sets it to zero and clears it.
        /// </summary>
        private void CheckAll(bool ai_CheckValue)
        {
            if (DetailTable == null || DetailTable.Rows.Count <= 0)
            {
                return;
            }
            foreach (DataRow dr in DetailTable.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                CheckValue(dr, ai_CheckValue);
            }
        }

        /// <summary>
        /// Example: remainder 7 with checkValue false gives pd_quantity 7 and a checked box;
        /// checkValue true gives 0 and an empty box. A null row is ignored.
        /// </summary>
        private void CheckValue(DataRow dr, bool checkValue)
        {
            if (dr == null)
            {
                return;
            }
            if (!checkValue)
            {
                dr["pd_quantity"] = dr["quantity_remainder"];
                dr["CheckboxColumn"] = true;
                return;
            }
            dr["pd_quantity"] = 0;
            dr["CheckboxColumn"] = false;
        }

        #region Nhóm control events

        private void _masterGridControl1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (_masterGridControl1.CurrentRow == null || _masterGridControl1.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            DataRow selectedRow = ((DataRowView)_masterGridControl1.CurrentRow.DataBoundItem).Row;
            // The key is the row's sales_report_id as text, and the MasterSelectedKey setter
            // decides whether the details reload.
            MasterSelectedKey = selectedRow["sales_report_id"].ToString();
        }

        private void _headerCheckBoxClick(bool ab_State)
        {
            // Negating the header state means a true state fills every detail row with its
            // remainder and checks it, while false zeroes and clears them all.
            CheckAll(!ab_State);
        }

        private void _masterGridControl1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 6 is _checkColumn; the master row's own flag is toggled first, then checking
            // it fills every shown detail row and unchecking zeroes them. The flag must hold a
            // bool, since a DBNull value makes the cast throw.
            if (e.ColumnIndex == 6)
            {
                DataRow selectedRow = ((DataRowView)_masterGridControl1.CurrentRow.DataBoundItem).Row;
                selectedRow["CheckboxColumn"] = !(bool)selectedRow["CheckboxColumn"];
                CheckAll(!(bool)selectedRow["CheckboxColumn"]);
            }
        }

        private void _detailGridControl1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 9 is _sttRecColumn, and the RowIndex test skips header clicks; CheckValue
            // receives the row's stored flag and writes the opposite state, so quantity and
            // checkbox flip together.
            if (e.ColumnIndex == 9 && e.RowIndex >= 0)
            {
                DataRow selectedRow = ((DataRowView)_detailGridControl.CurrentRow.DataBoundItem).Row;
                CheckValue(selectedRow, (bool)selectedRow["CheckboxColumn"]);
            }
        }

        private void _btnFilter_Click(object sender, EventArgs e)
        {
            //Điều kiện lọc tất cả
            _checkFilter = false;
            // From here on the typed dates narrow the master query, and no path sets _checkFilter
            // back to true.
            LoadData();
        }

        private void _btnAccepted_Click(object sender, EventArgs e)
        {
            // Writes the rows still shown, which no master change has saved yet, before
            // CheckAccepted tells the caller to use InvoiceTable.
            CreateInvoiceTable();
            CheckAccepted = true;
            Close();
        }

        private void _btnCancelled_Click(object sender, EventArgs e)
        {
            // Nothing is rolled back: rows written to InvoiceTable on earlier master changes
            // remain, and CheckAccepted stays false.
            Close();
        }

        #endregion

        #region Overrides

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter repeats the accept steps and Escape closes like Cancel; the key still
            // goes to the base class afterwards, and its result is returned.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                CreateInvoiceTable();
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

    }
}
