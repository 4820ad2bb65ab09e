/*
 * Lets the user pick purchase detail rows and quantities into a table the caller supplies. The
 * constructor loads master rows into the top grid. Entering a master row loads its detail rows
 * into the bottom grid. Checking a row or editing its total sets the TongSoLuong quantity. Before
 * each detail reload, and on accept, the visible detail rows are copied into the selected table
 * keyed by Sales_Order_Detail_iKey; on reload, saved totals are copied back, so earlier choices
 * survive switching masters. OK or Ctrl+Enter does a final save and sets CheckAccepted; Cancel or
 * Escape closes without it, though rows saved while switching masters stay in the table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

using NorvaVel;

namespace RALNOBEX.Invoices
{
    public class FormCTMHF4Editor : RALNOBEX.Controls.FormControl
    {
        #region Private Variables

        /// <summary>
        /// Header cell of the detail check column; a click on it checks or clears every detail row
        /// at once.
        /// </summary>
        private HeaderCheck _Hc;
        private EZInvoiceLib  _EZInvoicelib;
        private DataTable     _MasterTable;
        private DataTable     _DetailTable;
        /// <summary>
        /// Owned by the caller and filled in place. Rows are only added or updated here, never
        /// removed, so a detail set back to 0 stays in it with a total of 0.
        /// </summary>
        private DataTable     _SelectedTable;

        private object        _ParentKey;
        private object        _ParentDate;
        private object        _Ma_Dt;
        /// <summary>
        /// Key of the master row whose details are shown, as the string taken from the master row's
        /// Sales_Order_Detail_iKey.
        /// </summary>
        private object        _MasterKey;

        private bool _CheckAccepted;

        /// <summary>
        /// Stays true until Load is first clicked. While true, the master query gets blank dates,
        /// and the date boxes are filled with the working period afterwards.
        /// </summary>
        private bool _IsOpenning = true;

        private CTMHDataAccess _CTMHData = new CTMHDataAccess();
        
        #endregion
        #region Constructors

        /// <summary>
        /// The parent key, date and Ma_Dt are stored before GetMasterData, whose query reads them.
        /// The column hiding uses grid column indices, so it must follow InitializeComponent.
        /// </summary>
        public FormCTMHF4Editor(object ps_ParentKey, object pd_ParentDate, object ps_Ma_Dt, DataTable po_SelectedTable)
        {
            InitializeComponent();

            LoadSetText();

            // Sets the invoice code on the lazily created EZInvoiceLib. Because the code is
            // non-empty, the window title is then read from its InvoiceName.
            Ma_HD("CTMH");
            ParentKey(ps_ParentKey);
            ParentDate(pd_ParentDate);
            Ma_Dt(ps_Ma_Dt);
            SelectedTable(po_SelectedTable);

            gridControl1.AutoGenerateColumns = false;
            gridControl2.AutoGenerateColumns = false;

            // col_CheckRow with a lower-case c is the detail check box column, not the ETD text
            // column Col_CheckRow. Its header is replaced so that one click there toggles all
            // rows, and the text is blanked so only the box shows.
            _Hc = new HeaderCheck();
            col_CheckRow.HeaderCell = _Hc;
            col_CheckRow.HeaderText = string.Empty;
            this._Hc.OnCheckBoxClicked += new CheckBoxClickedHandler(_Hc_OnCheckBoxClicked);
            
            CheckShowHideColumnByTableSetup();
            GetMasterData();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces the designer's placeholder header names with EZInstance text strings, most of
        /// them two ids joined by a space.
        /// </summary>
        private void LoadSetText()
        {
            Col_CheckBoxNoi.HeaderText = EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true);
            Col_CheckBoxNgoai.HeaderText = EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true);
            Col_Ma_Dv.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true);
            col_TenDv.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true);
            Col_TenVT_CP.HeaderText = EZInstance.GetTextString(325, true);
            Col_So_Luong_Yeu_Cau.HeaderText = EZInstance.GetTextString(291, true);
            Col_CheckRow.HeaderText = EZInstance.GetTextString(340,false)+" " +EZInstance.GetTextString(644,true);
            Column2.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
            Column3.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);
            Col_KieuDang.HeaderText = EZInstance.GetTextString(323, true);
            Column4.HeaderText = EZInstance.GetTextString(324, true);
            Column7.HeaderText = EZInstance.GetTextString(335,false)+" "+EZInstance.GetTextString(412,true);
            Column9.HeaderText = EZInstance.GetTextString(335,false)+" "+EZInstance.GetTextString(413,true);
            Column1.HeaderText = EZInstance.GetTextString(335,false)+" "+EZInstance.GetTextString(414,true);
            Col_NhapKho.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(429, true);
        }

        /// <summary>
        /// Creates the library object on first use and caches it in _EZInvoicelib, so later calls
        /// share the same instance.
        /// </summary>
        private EZInvoiceLib EZInvoicelib()
        {
            if (_EZInvoicelib == null) EZInvoicelib(new EZInvoiceLib());
            return _EZInvoicelib;
        }
        private void EZInvoicelib(EZInvoiceLib plg)
        {
            _EZInvoicelib = plg;
        }

        private string Ma_HD()
        {
            if (EZInvoicelib() == null)
                return string.Empty;
            return EZInvoicelib().InvoiceCode;
        }
        private void Ma_HD(string ps_Ma_HD)
        {
            if (EZInvoicelib() != null)
            {
                EZInvoicelib().InvoiceCode = ps_Ma_HD;
                if (!string.IsNullOrEmpty(EZInvoicelib().InvoiceCode))
                    this.Text = EZInvoicelib().InvoiceName;
            }
        }

        private GridControl MasterGrid()
        {
            return gridControl1;
        }
        private GridControl DetailGrid()
        {
            return gridControl2;
        }

        private DataTable MasterTable()
        {
            return _MasterTable;
        }
        /// <summary>
        /// Rebinds the top grid through a new BindingSource on each call. po_Table must not be
        /// null, because its TableName is read.
        /// </summary>
        private void MasterTable(DataTable po_Table)
        {
            _MasterTable = po_Table;
            MasterGrid().DataSource = new BindingSource(_MasterTable, _MasterTable.TableName);
        }
        private DataTable DetailTable()
        {
            return _DetailTable;
        }
        /// <summary>
        /// Adds the decimal TongSoLuong column to each freshly fetched table before binding, so the
        /// table passed in must not already have one, since a duplicate column name throws. The
        /// column is DBNull in every row until GetDetailData restores it or a check sets it.
        /// </summary>
        private void DetailTable(DataTable po_Table)
        {
            _DetailTable = po_Table;
            _DetailTable.Columns.Add(new DataColumn("TongSoLuong", typeof(decimal)));
            DetailGrid().DataSource = new BindingSource(_DetailTable, _DetailTable.TableName);
        }
        private DataTable SelectedTable()
        {
            return _SelectedTable;
        }
        private void SelectedTable(DataTable po_Table)
        {
            _SelectedTable = po_Table;
        }

        private object ParentKey()
        {
            return _ParentKey;
        }
        private void ParentKey(object value)
        {
            _ParentKey = value;
        }
        private object ParentDate()
        {
            return _ParentDate;
        }
        private void ParentDate(object value)
        {
            _ParentDate = value;
        }
        private object Ma_Dt()
        {
            return _Ma_Dt;
        }
        private void Ma_Dt(object value)
        {
            _Ma_Dt = value;
        }
        private object MasterKey()
        {
            return _MasterKey;
        }
        /// <summary>
        /// Reloads the details only when value is not the same object as the stored key; both sides
        /// are object, so != compares references.
        /// </summary>
        private void MasterKey(object value)
        {
            if (_MasterKey != value)
            {
                _MasterKey = value;
                GetDetailData();
            }
        }
        /// <summary>
        /// Set to true only by OK or Ctrl+Enter, after the final save. Any other way of closing
        /// leaves it as it was, false unless set from outside.
        /// </summary>
        public bool CheckAccepted
        {
            get { return _CheckAccepted; }
            set { _CheckAccepted = value; }
        }

        /// <summary>
        /// Indices follow the AddRange order in InitializeComponent: master 3 is the Ten_Dv column,
        /// and detail 3 and 4 are the Warehouse_Code and Detail_Code columns. The two detail
        /// columns stay visible only when the setting equals 2. Reordering the columns silently
        /// hides the wrong ones.
        /// </summary>
        private void CheckShowHideColumnByTableSetup()
        {
            if (!(EZInvoicelib().BilingualUsed))
                MasterGrid().Columns[3].Visible = false;

            if (EZInvoicelib().AllowDepartmentControl != 2)
                DetailGrid().Columns[3].Visible = false;
            if (EZInvoicelib().AllowContractControl != 2)
                DetailGrid().Columns[4].Visible = false;
        }

        private void GetMasterData()
        {
            // The first query runs with both date boxes cleared to DBNull, and _IsOpenning is
            // passed along so the query can tell this case apart.
            if (_IsOpenning)
            {
                dateTextBox1.Value = System.DBNull.Value;
                dateTextBox2.Value = System.DBNull.Value;
            }

            MasterTable(_CTMHData.GetMasterPurchase(_IsOpenning,
                                                    EZInstance.Subsidiary,
                                                    ParentKey(),
                                                    ParentDate(),
                                                    dateTextBox1.Value,
                                                    dateTextBox2.Value,
                                                    Ma_Dt()));
            // The working period is shown only after the query, so it limits later Load queries
            // but not the first one.
            if (_IsOpenning)
            {
                dateTextBox1.Value = EZInstance.StartWorkingDate;
                dateTextBox2.Value = EZInstance.EndWorkingDate;
            }

        }

        /// <summary>
        /// Copies every non-deleted detail row into the selected table, matched by
        /// Sales_Order_Detail_iKey. The selected table must have all the copied columns and must
        /// not be null whenever details are loaded.
        /// </summary>
        private void SaveSelectedRows()
        {
            if (DetailTable() != null && DetailTable().Rows.Count != 0)
            {
                foreach (DataRow row in DetailTable().Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // A blank total is written back as 0 in the detail row itself, so both the
                        // copy and the grid show 0.
                        if (row["TongSoLuong"].Equals(System.DBNull.Value))
                        {
                            row["TongSoLuong"] = 0;
                        }

                        // Rows.Find needs a primary key on the selected table. A row with the same
                        // key is overwritten in place; otherwise a new detached row is filled.
                        DataRow LastDetailRow = SelectedTable().Rows.Find(row["Sales_Order_Detail_iKey"]);
                        if (LastDetailRow == null)
                            LastDetailRow = SelectedTable().NewRow();

                        LastDetailRow["Sales_Order_Detail_iKey"] = row["Sales_Order_Detail_iKey"];
                        LastDetailRow["Warehouse_Code"] = row["Warehouse_Code"];
                        LastDetailRow["Detail_Code"] = row["Detail_Code"];
                        LastDetailRow["Detail_Name"] = row["Detail_Name"];
                        LastDetailRow["Description"] = row["Description"];
                        LastDetailRow["Lot_S"] = row["Lot_S"];
                        LastDetailRow["ETD"] = row["ETD"];
                        LastDetailRow["ETA"] = row["ETA"];
                        LastDetailRow["Ngoai_te"] = row["Ngoai_te"];
                        LastDetailRow["Ty_Gia"] = row["Ty_Gia"];
                        LastDetailRow["Warehouse_Code"] = row["Warehouse_Code"];
                        LastDetailRow["So_Luong_Yeu_Cau"] = row["So_Luong_Yeu_Cau"];
                        LastDetailRow["Field13"] = row["Field13"];
                        LastDetailRow["TongSoLuong"] = row["TongSoLuong"];
                        LastDetailRow["So_Luong"] = row["So_Luong"];

                        LastDetailRow["CheckBoxNgoai"] = row["CheckBoxNgoai"];
                        LastDetailRow["CheckBoxNoi"] = row["CheckBoxNoi"];
                        LastDetailRow["Note"] = row["Note"];
                        LastDetailRow["PO_So"] = row["PO_So"];
                        LastDetailRow["ModelRefNo"] = row["ModelRefNo"];

                        LastDetailRow["IANum1"] = row["IANum1"];
                        LastDetailRow["IANum2"] = row["IANum2"];
                        LastDetailRow["IANum3"] = row["IANum3"];
                        LastDetailRow["StyleNo"] = row["StyleNo"];
                        LastDetailRow["Colorway"] = row["Colorway"];
                        
                        LastDetailRow["Order_Currency"] = row["Order_Currency"];
                        LastDetailRow["Order_Exchange_Rate"] = row["Order_Exchange_Rate"];
                        LastDetailRow["Order_Unit_Price"] = row["Order_Unit_Price"];

                        LastDetailRow["Field29"] = row["Field29"];
                        LastDetailRow["Field30"] = row["Field30"];
                        LastDetailRow["Field31"] = row["Field31"];
                        LastDetailRow["Field32"] = row["Field32"];
                        LastDetailRow["Field33"] = row["Field33"];
                        LastDetailRow["Field34"] = row["Field34"];
                        LastDetailRow["Field35"] = row["Field35"];
                        
                        LastDetailRow["AuditID"] = row["AuditID"];
                        LastDetailRow["AuditDate"] = row["AuditDate"];

                        // Only rows made by NewRow are still Detached here, so rows found by key
                        // are not added a second time.
                        if (LastDetailRow.RowState == DataRowState.Detached)
                            SelectedTable().Rows.Add(LastDetailRow);
                    }
                }
            }
        }

        /// <summary>
        /// Switching masters saves the old rows, fetches the new master's details, then restores
        /// totals and check marks from the selection.
        /// </summary>
        private void GetDetailData()
        {
            // This must run first, while DetailTable still holds the previous master's rows; the
            // next line replaces them.
            SaveSelectedRows();
            DetailTable(_CTMHData.GetDetailPurchase(MasterKey(), ParentKey()));

            DataRow masterRow;
            foreach (DataRow row in DetailTable().Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    masterRow = SelectedTable().Rows.Find(row["Sales_Order_Detail_iKey"]);
                    if (masterRow != null)
                    {
                        row["TongSoLuong"] = masterRow["TongSoLuong"];
                        // The check mark is derived with object Equals, so both values must be the
                        // same boxed type. Example: requested 10 with a saved total of 10 gives
                        // checked, and a saved total of 4 gives unchecked.
                        row["Col_CheckRow2"] = row["So_Luong_Yeu_Cau"].Equals(row["TongSoLuong"]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies CheckDetailRow to every non-deleted detail row. It does nothing when no details
        /// are loaded.
        /// </summary>
        private void CheckAllDetailRows(bool value)
        {
            if (DetailTable() != null && DetailTable().Rows.Count != 0)
            {
                foreach (DataRow rowMaster in DetailTable().Rows)
                {
                    if (rowMaster.RowState != DataRowState.Deleted)
                    {
                        CheckDetailRow(rowMaster, value);
                    }
                }
            }
        }
        /// <summary>
        /// value is the check state before the click, and the row is set to its opposite. Example:
        /// requested 12 with value false gives total 12 and checked; value true gives total 0 and
        /// unchecked.
        /// </summary>
        private void CheckDetailRow(DataRow row, bool value)
        {
            if (row == null)
                return;
            if (value == false)
            {
                row["TongSoLuong"] = row["So_Luong_Yeu_Cau"];
                row["Col_CheckRow2"] = true;
            }
            else
            {
                row["TongSoLuong"] = 0;
                row["Col_CheckRow2"] = false;
            }
        }

        /// <summary>
        /// Every cell entry in the master grid passes the row's key to MasterKey. The guard skips
        /// the moments when the grid has no current row or the row is unbound.
        /// </summary>
        private void gridControl1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (MasterGrid().CurrentRow == null || MasterGrid().CurrentRow.DataBoundItem == null)
            {
                return;
            }

            DataRow currentRow = ((DataRowView)MasterGrid().CurrentRow.DataBoundItem).Row;
            MasterKey(currentRow["Sales_Order_Detail_iKey"].ToString());
        }

        private void _Hc_OnCheckBoxClicked(bool bCheck)
        {
            // bCheck is the new header state, so its negation is passed as the old state: a true
            // header state fills every requested quantity and a false one sets every quantity to 0.
            CheckAllDetailRows(!bCheck);
        }
        private void gridControl1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 6 is col_CheckMaster. The master flag is flipped first, then its negation is
            // passed as the old state: a flag that becomes true fills every detail row with its
            // requested quantity, and a flag that becomes false sets every total to 0.
            if (e.ColumnIndex == 6)
            {
                DataRow currentRow = ((DataRowView)MasterGrid().CurrentRow.DataBoundItem).Row;
                currentRow["Col_CheckRow2"] = !(bool)currentRow["Col_CheckRow2"];
                CheckAllDetailRows(!(bool)currentRow["Col_CheckRow2"]);
            }
        }
        private void gridControl2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 9 is col_CheckRow. The row's stored Col_CheckRow2 is passed as the state
            // before the click, which CheckDetailRow inverts.
            if (e.ColumnIndex == 9)
            {
                DataRow currentRow = ((DataRowView)DetailGrid().CurrentRow.DataBoundItem).Row;
                CheckDetailRow(currentRow, (bool)currentRow["Col_CheckRow2"]);
            }

        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Leaves opening mode for good, so this query and every later one use the dates typed
            // in the boxes.
            _IsOpenning = false;
            GetMasterData();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The save must come before the flag and Close, so that the rows shown last reach the
            // selected table.
            SaveSelectedRows();
            CheckAccepted = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ctrl+Enter repeats the OK steps and Escape the Cancel step. The key is still passed to
        /// the base handler afterwards, and its result is returned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                SaveSelectedRows();
                CheckAccepted = true;
                Close();
            }
            else if (keyData == Keys.Escape)
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private RALNOBEX.Controls.GridControl gridControl1;
        private RALNOBEX.Controls.GridControl gridControl2;
        private RALNOBEX.Controls.BtnControl btnLoad;
        private RALNOBEX.Controls.BtnControl btnOK;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.TextDate dateTextBox1;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextDate dateTextBox2;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_CheckBoxNoi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_CheckBoxNgoai;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Ma_Dv;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_TenDv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_TenVT_CP;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Col_So_Luong_Yeu_Cau;
        /// <summary>
        /// Master check box bound to Col_CheckRow2; a click on it drives all detail rows through
        /// gridControl1_CellContentClick.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_CheckMaster;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_CheckRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_KieuDang;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Column7;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Column9;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Column1;
        /// <summary>
        /// Bound to TongSoLuong and left editable, unlike the other detail value columns, which are
        /// read-only. It rejects negatives but accepts 0.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Col_NhapKho;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_CheckRow;

        /// <summary>
        /// The order of the two AddRange calls fixes the column indices used by
        /// CheckShowHideColumnByTableSetup (3, 3 and 4) and by the click handlers (6 and 9). Both
        /// check columns are bound to Col_CheckRow2, which the master and detail tables must both
        /// contain.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTMHF4Editor));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridControl1 = new RALNOBEX.Controls.GridControl();
            this.Col_CheckBoxNoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_CheckBoxNgoai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Ma_Dv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_TenDv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_TenVT_CP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_So_Luong_Yeu_Cau = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col_CheckMaster = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gridControl2 = new RALNOBEX.Controls.GridControl();
            this.Col_CheckRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_KieuDang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Column9 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Column1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Col_NhapKho = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col_CheckRow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnLoad = new RALNOBEX.Controls.BtnControl();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.dateTextBox1 = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.dateTextBox2 = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.splitContainer1.Panel1.Controls.Add(this.gridControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl2);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 643);
            this.splitContainer1.SplitterDistance = 299;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 5;
            // 
            // gridControl1
            // 
            this.gridControl1.AllowUserToAddRows = false;
            this.gridControl1.AllowUserToDeleteRows = false;
            this.gridControl1.CheckAutoSize = true;
            this.gridControl1.CheckColor = false;
            this.gridControl1.ColumnHeadersHeight = 46;
            this.gridControl1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridControl1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_CheckBoxNoi,
            this.Col_CheckBoxNgoai,
            this.Col_Ma_Dv,
            this.col_TenDv,
            this.Col_TenVT_CP,
            this.Col_So_Luong_Yeu_Cau,
            this.col_CheckMaster});
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridControl1.IsParentBrowser = false;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1006, 299);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridControl1_CellEnter);
            this.gridControl1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridControl1_CellContentClick);
            // 
            // Col_CheckBoxNoi
            // 
            this.Col_CheckBoxNoi.DataPropertyName = "CheckBoxNoi";
            this.Col_CheckBoxNoi.HeaderText = "Col_CheckBoxNoi";
            this.Col_CheckBoxNoi.Name = "Col_CheckBoxNoi";
            this.Col_CheckBoxNoi.ReadOnly = true;
            this.Col_CheckBoxNoi.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_CheckBoxNoi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CheckBoxNoi.Width = 62;
            // 
            // Col_CheckBoxNgoai
            // 
            this.Col_CheckBoxNgoai.DataPropertyName = "CheckBoxNgoai";
            this.Col_CheckBoxNgoai.HeaderText = "Col_CheckBoxNgoai";
            this.Col_CheckBoxNgoai.Name = "Col_CheckBoxNgoai";
            this.Col_CheckBoxNgoai.ReadOnly = true;
            this.Col_CheckBoxNgoai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CheckBoxNgoai.Width = 89;
            // 
            // Col_Ma_Dv
            // 
            this.Col_Ma_Dv.DataPropertyName = "Ma_Dv";
            this.Col_Ma_Dv.HeaderText = "Col_Ma_Dv";
            this.Col_Ma_Dv.Name = "Col_Ma_Dv";
            this.Col_Ma_Dv.ReadOnly = true;
            this.Col_Ma_Dv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_Ma_Dv.Width = 225;
            // 
            // col_TenDv
            // 
            this.col_TenDv.DataPropertyName = "Ten_Dv";
            this.col_TenDv.HeaderText = "col_TenDv";
            this.col_TenDv.Name = "col_TenDv";
            this.col_TenDv.ReadOnly = true;
            this.col_TenDv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_TenDv.Width = 223;
            // 
            // Col_TenVT_CP
            // 
            this.Col_TenVT_CP.DataPropertyName = "TenVT_CP";
            this.Col_TenVT_CP.HeaderText = "Col_TenVT_CP";
            this.Col_TenVT_CP.Name = "Col_TenVT_CP";
            this.Col_TenVT_CP.ReadOnly = true;
            this.Col_TenVT_CP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_TenVT_CP.Width = 239;
            // 
            // Col_So_Luong_Yeu_Cau
            // 
            this.Col_So_Luong_Yeu_Cau.DataPropertyName = "So_Luong_Yeu_Cau";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_So_Luong_Yeu_Cau.DefaultCellStyle = dataGridViewCellStyle1;
            this.Col_So_Luong_Yeu_Cau.HeaderText = "Col_So_Luong_Yeu_Cau";
            this.Col_So_Luong_Yeu_Cau.Name = "Col_So_Luong_Yeu_Cau";
            this.Col_So_Luong_Yeu_Cau.ReadOnly = true;
            this.Col_So_Luong_Yeu_Cau.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col_So_Luong_Yeu_Cau.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_So_Luong_Yeu_Cau.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Col_So_Luong_Yeu_Cau.Width = 105;
            // 
            // col_CheckMaster
            // 
            this.col_CheckMaster.DataPropertyName = "Col_CheckRow2";
            this.col_CheckMaster.HeaderText = string.Empty;
            this.col_CheckMaster.Name = "col_CheckMaster";
            this.col_CheckMaster.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_CheckMaster.Width = 20;
            // 
            // gridControl2
            // 
            this.gridControl2.AllowUserToAddRows = false;
            this.gridControl2.AllowUserToDeleteRows = false;
            this.gridControl2.CheckAutoSize = true;
            this.gridControl2.CheckColor = false;
            this.gridControl2.ColumnHeadersHeight = 46;
            this.gridControl2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridControl2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_CheckRow,
            this.Column2,
            this.Column3,
            this.Col_KieuDang,
            this.Column4,
            this.Column7,
            this.Column9,
            this.Column1,
            this.Col_NhapKho,
            this.col_CheckRow});
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridControl2.IsParentBrowser = false;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1006, 343);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridControl2_CellContentClick);
            // 
            // Col_CheckRow
            // 
            this.Col_CheckRow.DataPropertyName = "ETD";
            this.Col_CheckRow.HeaderText = "Col_CheckRow";
            this.Col_CheckRow.Name = "Col_CheckRow";
            this.Col_CheckRow.ReadOnly = true;
            this.Col_CheckRow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_CheckRow.Width = 89;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ETA";
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Column2.Width = 277;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Ngoai_te";
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Column3.Width = 38;
            // 
            // Col_KieuDang
            // 
            this.Col_KieuDang.DataPropertyName = "Warehouse_Code";
            this.Col_KieuDang.HeaderText = "Col_KieuDang";
            this.Col_KieuDang.Name = "Col_KieuDang";
            this.Col_KieuDang.ReadOnly = true;
            this.Col_KieuDang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_KieuDang.Width = 89;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Detail_Code";
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Column4.Width = 89;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "Field13";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column7.HeaderText = "Column7";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Column7.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Column7.Width = 89;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "Field38";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column9.HeaderText = "Column9";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Column9.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Column9.Width = 89;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "So_Luong_Yeu_Cau";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Column1.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Column1.Width = 89;
            // 
            // Col_NhapKho
            // 
            this.Col_NhapKho.AllowNegative = false;
            this.Col_NhapKho.DataPropertyName = "TongSoLuong";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col_NhapKho.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col_NhapKho.HeaderText = "Col_NhapKho";
            this.Col_NhapKho.Name = "Col_NhapKho";
            this.Col_NhapKho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Col_NhapKho.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.Col_NhapKho.Width = 89;
            this.Col_NhapKho.ZeroIsValid = true;
            // 
            // col_CheckRow
            // 
            this.col_CheckRow.DataPropertyName = "Col_CheckRow2";
            this.col_CheckRow.HeaderText = string.Empty;
            this.col_CheckRow.Name = "col_CheckRow";
            this.col_CheckRow.Width = 25;
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnLoad.Location = new System.Drawing.Point(562, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(140, 23);
            this.btnLoad.TabIndex = 2;
            this.btnLoad.Text = "Load";
            this.btnLoad.TextStringID = 339;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(708, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(140, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(854, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dateTextBox1
            // 
            this.dateTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateTextBox1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateTextBox1.Location = new System.Drawing.Point(118, 13);
            this.dateTextBox1.Mask = "00/00/0000";
            this.dateTextBox1.Name = "dateTextBox1";
            this.dateTextBox1.OldValue = null;
            this.dateTextBox1.Size = new System.Drawing.Size(80, 20);
            this.dateTextBox1.TabIndex = 0;
            this.dateTextBox1.Value = resources.GetObject("dateTextBox1.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "From date";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 487;
            // 
            // dateTextBox2
            // 
            this.dateTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateTextBox2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateTextBox2.Location = new System.Drawing.Point(290, 13);
            this.dateTextBox2.Mask = "00/00/0000";
            this.dateTextBox2.Name = "dateTextBox2";
            this.dateTextBox2.OldValue = null;
            this.dateTextBox2.Size = new System.Drawing.Size(80, 20);
            this.dateTextBox2.TabIndex = 1;
            this.dateTextBox2.Value = resources.GetObject("dateTextBox2.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(204, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 28);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "To date";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 272;
            // 
            // FormCTMHF4Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.dateTextBox2);
            this.Controls.Add(this.dateTextBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTMHF4Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.dateTextBox1, 0);
            this.Controls.SetChildIndex(this.dateTextBox2, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        #endregion
    }
}
