/*
 * Runs a two-grid picking dialog. The upper grid lists master rows loaded by CTDHDataAccess, and
 * entering a master row loads its detail lines into the lower grid. Ticking a line sets its
 * p_SL_THUC to the full p_SL_CON; unticking resets it to zero. Before each detail reload, and
 * again on OK or Ctrl+Enter, the current detail lines are merged by p_D_Key into the caller's
 * Selected_Table. The caller reads that table and CheckAccepted after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using System.Data;
using RALNOBEX.Controls.ChildGridControls;


namespace RALNOBEX.Invoices
{
    public class FormCTDHMF4Editor : FormControl
    {

        /// <summary>
        /// Header-cell checkbox for the detail tick column; its click ticks or clears every loaded
        /// detail line.
        /// </summary>
        private HeaderCheck hc;
        private EZInvoiceLib invoice;

        /// <summary>
        /// Master rows bound to grdMaster; they are replaced whenever _LoadMasterTable runs.
        /// </summary>
        private DataTable m_Master_Table;
        /// <summary>
        /// Detail lines of the current master row; they are rebuilt on each change of
        /// Selected_Value.
        /// </summary>
        private DataTable m_Detail_Table;
        /// <summary>
        /// The caller's table, written in place, so the caller's reference sees every merged line.
        /// </summary>
        private DataTable m_Selected_Table;

        private object m_ParentKey;
        private object m_ParentDate;
        private object m_Ma_Dt;

        /// <summary>
        /// Key of the master row whose details are shown; assigning a different value reloads the
        /// detail grid.
        /// </summary>
        private object m_Selected_Value;

        private CTDHDataAccess m_S32DataAccess = new CTDHDataAccess();
        /// <summary>
        /// First argument to GetMasterPOrder; btnSelectAll sets it to false and it is never set
        /// back to true.
        /// </summary>
        private bool m_Selected_All = true;

        /// <summary>
        /// Set to true only by the OK paths, so closing by Cancel or Escape leaves it false.
        /// </summary>
        private bool _checkAccepted;

        /// <summary>
        /// The order matters: the keys must be stored before _LoadMasterTable, whose query reads
        /// ParentKey, ParentDate and Ma_Dt.
        /// </summary>
        public FormCTDHMF4Editor(object ps_ParentKey, object pd_ParentDate, object ps_Ma_Dt, DataTable po_SelectedTable)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the designer's header
            // texts.
            _InitHeaderText();
            this.InvoiceCode = "INVOICE_CODE";

            this.ParentKey = ps_ParentKey;
            this.ParentDate = pd_ParentDate;
            this.Ma_Dt = ps_Ma_Dt;
            this.Selected_Table = po_SelectedTable;

            grdMaster.AutoGenerateColumns = false;
            grdDetail.AutoGenerateColumns = false;

            hc = new HeaderCheck();
            colChkCheckLine.HeaderCell = hc;
            colChkCheckLine.HeaderText = string.Empty;
            hc.OnCheckBoxClicked += new CheckBoxClickedHandler(HeaderCheck_AllCheckBoxClicked);

            preventColumn();
            _LoadMasterTable();
        }

        /// <summary>
        /// Builds each header from text ids through EZInstance.GetTextString; two-line headers join
        /// the two parts with "\r\n".
        /// </summary>
        private void _InitHeaderText()
        {
            colMaPGD_M.HeaderText = EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(284, true);

            colMaDV_M.HeaderText = EZInstance.GetTextString(495, false) + "\r\n" + EZInstance.GetTextString(270, true);

            colMaKH_M.HeaderText = EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(622, true);

            colMaHD_M.HeaderText = EZInstance.GetTextString(345, false) + "\r\n" + EZInstance.GetTextString(623, true);

            colNgay.HeaderText = EZInstance.GetTextString(325, true);

            colSoTien.HeaderText = EZInstance.GetTextString(291, true);

            colSO.HeaderText = EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(644, true);

            colNV.HeaderText = EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(1184, true);

            colNVCTD.HeaderText = EZInstance.GetTextString(340, false) + "\r\n" + EZInstance.GetTextString(334, true);

            colMaSP.HeaderText = EZInstance.GetTextString(323, true);

            colTenSP.HeaderText = EZInstance.GetTextString(324, true);

            colDVT.HeaderText = EZInstance.GetTextString(330, true);


            colSLMuon.HeaderText = EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(428, true);

            colSLThuc.HeaderText = EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(413, true);

            colSLLech.HeaderText = EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(414, true);

            colSLConLai.HeaderText = EZInstance.GetTextString(335, false) + "\r\n" + EZInstance.GetTextString(415, true);

        }

        #region Properties

        /// <summary>
        /// Creates the EZInvoiceLib on first read, so later reads return the same instance.
        /// </summary>
        private EZInvoiceLib MyInvoice
        {
            get
            {
                if (invoice == null)
                    this.MyInvoice = new EZInvoiceLib();
                return invoice;
            }
            set
            {
                invoice = value;
            }
        }

        /// <summary>
        /// Setting a non-empty code also copies the invoice's name into the form title.
        /// </summary>
        private string InvoiceCode
        {
            get
            {
                if (this.MyInvoice == null)
                    return string.Empty;
                else
                    return this.MyInvoice.InvoiceCode;
            }
            set
            {
                if (this.MyInvoice != null)
                {
                    this.MyInvoice.InvoiceCode = value;
                    if (!string.IsNullOrEmpty(this.MyInvoice.InvoiceCode))
                        this.Text = this.MyInvoice.InvoiceName;
                }
            }
        }

        private GridControl MasterGridControl
        {
            get
            {
                return grdMaster;
            }
        }

        private GridControl DetailGridControl
        {
            get
            {
                return grdDetail;
            }
        }

        private DataTable Master_Table
        {
            get
            {
                return m_Master_Table;
            }
            // Wraps the table in a new BindingSource with the table name as data member, so the
            // value must not be null.
            set
            {
                m_Master_Table = value;
                this.MasterGridControl.DataSource = new BindingSource(m_Master_Table, m_Master_Table.TableName);
            }
        }

        private DataTable Detail_Table
        {
            get
            {
                return m_Detail_Table;
            }
            // Adds the p_SL_THUC decimal column before binding. The incoming table must not
            // already have that column, or Columns.Add throws for the duplicate name.
            set
            {
                m_Detail_Table = value;
                m_Detail_Table.Columns.Add(new DataColumn("p_SL_THUC", typeof(decimal)));
                this.DetailGridControl.DataSource = new BindingSource(m_Detail_Table, m_Detail_Table.TableName);
            }
        }

        private DataTable Selected_Table
        {
            get
            {
                return m_Selected_Table;
            }
            set
            {
                m_Selected_Table = value;
            }
        }

        private object ParentKey
        {
            get
            {
                return m_ParentKey;
            }
            set
            {
                m_ParentKey = value;
            }
        }

        private object ParentDate
        {
            get
            {
                return m_ParentDate;
            }
            set
            {
                m_ParentDate = value;
            }
        }

        private object Ma_Dt
        {
            get
            {
                return m_Ma_Dt;
            }
            set
            {
                m_Ma_Dt = value;
            }
        }

        private object Selected_Value
        {
            get
            {
                return m_Selected_Value;
            }
            set
            {
                // Both sides are typed object, so this compares references; a change of reference
                // triggers the save-then-reload in _LoadDetailTable.
                if (m_Selected_Value != value)
                {
                    m_Selected_Value = value;
                    _LoadDetailTable();
                }
            }
        }

        public bool CheckAccepted
        {
            get
            {
                return _checkAccepted;
            }
            set
            {
                _checkAccepted = value;
            }
        }

        #endregion


        #region Load, create columns, DataTable, ...

        /// <summary>
        /// The column indices follow the AddRange order in InitializeComponent. Master index 3 is
        /// colMaHD_M, and detail indices 3 and 4 are colMaSP and colTenSP; the two detail columns
        /// stay visible only when their setting equals 2.
        /// </summary>
        private void preventColumn()
        {
            //No bilingual
            if (!this.MyInvoice.BilingualUsed)
            {
                this.MasterGridControl.Columns[3].Visible = false;
            }

            if (this.MyInvoice.AllowDepartmentControl != 2)
            {
                this.DetailGridControl.Columns[3].Visible = false;
            }

            if (this.MyInvoice.AllowContractControl != 2)
            {
                this.DetailGridControl.Columns[4].Visible = false;
            }
        }

        private void _LoadMasterTable()
        {
            Master_Table = m_S32DataAccess.GetMasterPOrder(m_Selected_All, EZInstance.Subsidiary, this.ParentKey, this.ParentDate, this.Ma_Dt);
        }

        /// <summary>
        /// Copies every non-deleted detail line into Selected_Table, updating the row with the same
        /// p_D_Key or adding a new one. Rows.Find requires Selected_Table to have a primary key on
        /// p_D_Key.
        /// </summary>
        private void _SaveSelectedTable()
        {
            if (Detail_Table != null && Detail_Table.Rows.Count != 0)
            {
                DataRow selectedRow;
                foreach (DataRow sRow in Detail_Table.Rows)
                {
                    if (sRow.RowState != DataRowState.Deleted)
                    {
                        // An unset quantity is stored as 0, so saved lines never carry DBNull in
                        // p_SL_THUC.
                        if (sRow["p_SL_THUC"].Equals(DBNull.Value))
                            sRow["p_SL_THUC"] = 0;

                        selectedRow = Selected_Table.Rows.Find(sRow["p_D_Key"]);
                        if (selectedRow == null)
                        {
                            selectedRow = Selected_Table.NewRow();
                        }

                        selectedRow["p_D_Key"] = sRow["p_D_Key"];
                        selectedRow["p_MA_DVT"] = sRow["p_MA_DVT"];
                        selectedRow["p_TEN_DVT"] = sRow["p_TEN_DVT"];
                        selectedRow["p_HOP_DONG"] = sRow["p_HOP_DONG"];
                        selectedRow["p_LO"] = sRow["p_LO"];
                        selectedRow["p_LO2"] = sRow["p_LO2"];
                        selectedRow["p_MA_VT"] = sRow["p_MA_VT"];
                        selectedRow["p_SL_NC"] = sRow["p_SL_NC"];
                        selectedRow["p_TEN_VT"] = sRow["p_TEN_VT"];
                        selectedRow["p_SL_THUC"] = sRow["p_SL_THUC"];
                        selectedRow["p_NT_NET"] = sRow["p_NT_NET"];

                        // A row made by NewRow stays Detached until it is added; a found row is
                        // already in the table and is updated in place.
                        if (selectedRow.RowState == DataRowState.Detached)
                            Selected_Table.Rows.Add(selectedRow);
                    }
                }
            }
        }

        /// <summary>
        /// The lines on screen are saved first, so edits to the previous master row survive the
        /// switch.
        /// </summary>
        private void _LoadDetailTable()
        {
            _SaveSelectedTable();

            Detail_Table = m_S32DataAccess.GetDetailPOrder(Selected_Value, this.ParentKey);

            foreach (DataRow sRow in Detail_Table.Rows)
            {
                if(sRow.RowState != DataRowState.Deleted)
                {   
                    // Restores earlier picks. For example, with p_SL_CON 5, a saved p_SL_THUC of 5
                    // ticks Select_Line, while a saved 3 leaves it unticked but keeps the 3.
                    DataRow row = Selected_Table.Rows.Find(sRow["p_D_Key"]);
                    if (row != null)
                    {
                        sRow["p_SL_THUC"] = row["p_SL_THUC"];
                        sRow["Select_Line"] = sRow["p_SL_CON"].Equals(sRow["p_SL_THUC"]);
                    }
                }
            }

        }

        private void _SelectAllLines(bool biSelected)
        {
            if (Detail_Table != null && Detail_Table.Rows.Count != 0)
            {
                foreach (DataRow sRow in Detail_Table.Rows)
                {
                    if (sRow.RowState != DataRowState.Deleted)
                        _SelectLine(sRow, biSelected);
                }
            }
        }

        /// <summary>
        /// The flag is the line's current state, and the call flips it. false ticks the line with
        /// p_SL_THUC = p_SL_CON; true clears it to 0. A null row is ignored.
        /// </summary>
        private void _SelectLine(DataRow po_Row, bool bi_Selected)
        {
            if (po_Row == null)
                return;

            if (!bi_Selected)
            {
                po_Row["p_SL_THUC"] = po_Row["p_SL_CON"];
                po_Row["Select_Line"] = true;
            }
            else
            {
                po_Row["p_SL_THUC"] = 0;
                po_Row["Select_Line"] = false;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Each cell entry on a master row sets Selected_Value from p_D_KEY; the setter decides
        /// whether the details reload.
        /// </summary>
        private void grdMaster_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.MasterGridControl.CurrentRow == null || this.MasterGridControl.CurrentRow.DataBoundItem == null)
                return;

            DataRow aRow = ((DataRowView)this.MasterGridControl.CurrentRow.DataBoundItem).Row;
            Selected_Value = aRow["p_D_KEY"].ToString();
        }

        /// <summary>
        /// Header checked gives _SelectAllLines(false), so every line is ticked with its full
        /// p_SL_CON; unchecked clears them all to 0.
        /// </summary>
        private void HeaderCheck_AllCheckBoxClicked(bool bi_Checked)
        {
            _SelectAllLines(!bi_Checked);
        }

        
        private void grdMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 6 is colSelectAll, bound to the master row's Select_Line.
            if (e.ColumnIndex == 6) // colSelectAll
            {
                DataRow aRow = ((DataRowView)this.MasterGridControl.CurrentRow.DataBoundItem).Row;
                // The master flag is toggled first, and its negation is passed on. A row that
                // becomes ticked therefore ticks all detail lines currently loaded, and one that
                // becomes unticked zeroes them.
                aRow["Select_Line"] = !(bool)aRow["Select_Line"];
                _SelectAllLines(!(bool)aRow["Select_Line"]);
            }
        }

        private void grdDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 10 is colChkCheckLine. A RowIndex of -1 is the header cell, which HeaderCheck
            // handles instead.
            if (e.ColumnIndex == 10 && e.RowIndex >= 0) // colChkCheckLine
            {
                DataRow rRow = ((DataRowView)this.DetailGridControl.CurrentRow.DataBoundItem).Row;
                // Passes the row's stored Select_Line, so _SelectLine flips the tick and sets the
                // quantity to match.
                _SelectLine(rRow, (bool)rRow["Select_Line"]);
            }
        }

        /// <summary>
        /// Wired to btnSelectAll's Click. It reloads the master grid with the flag false.
        /// </summary>
        private void rbtnAll_CheckedChanged(object sender, EventArgs e)
        {
            m_Selected_All = false;
            _LoadMasterTable();
        }

        /// <summary>
        /// Merges the visible lines before closing; lines from master rows left earlier were merged
        /// when the detail grid last reloaded.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _SaveSelectedTable();
            this.CheckAccepted = true;
            this.Close();
        }

        private void bntCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter repeats the OK path and Escape the Cancel path. Both still fall through
            // to the base handler afterwards.
            if (keyData == (Keys.Enter | Keys.Control))
            {
                _SaveSelectedTable();
                this.CheckAccepted = true;
                this.Close();
            }
            else if (keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both check columns bind to Select_Line, so master and detail tables both need that
        /// column. colSLConLai, bound to p_SL_THUC, is the only detail column not set read-only; it
        /// rejects negatives and accepts zero.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdMaster = new RALNOBEX.Controls.GridControl();
            this.colMaPGD_M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaDV_M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaKH_M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaHD_M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNgay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSoTien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSelectAll = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grdDetail = new RALNOBEX.Controls.GridControl();
            this.colSO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNVCTD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTenSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSLMuon = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSLThuc = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSLLech = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colSLConLai = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colChkCheckLine = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnSelectAll = new RALNOBEX.Controls.BtnControl();
            this.bntCancel = new RALNOBEX.Controls.BtnControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.splitContainer1.Panel1.Controls.Add(this.grdMaster);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdDetail);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 643);
            this.splitContainer1.SplitterDistance = 299;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // grdMaster
            // 
            this.grdMaster.AllowUserToAddRows = false;
            this.grdMaster.AllowUserToDeleteRows = false;
            this.grdMaster.CheckAutoSize = true;
            this.grdMaster.CheckColor = false;
            this.grdMaster.ColumnHeadersHeight = 46;
            this.grdMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMaPGD_M,
            this.colMaDV_M,
            this.colMaKH_M,
            this.colMaHD_M,
            this.colNgay,
            this.colSoTien,
            this.colSelectAll});
            this.grdMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMaster.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grdMaster.IsParentBrowser = false;
            this.grdMaster.Location = new System.Drawing.Point(0, 0);
            this.grdMaster.Name = "grdMaster";
            this.grdMaster.Size = new System.Drawing.Size(1006, 299);
            this.grdMaster.TabIndex = 0;
            this.grdMaster.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaster_CellEnter);
            this.grdMaster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaster_CellContentClick);
            // 
            // colMaPGD_M
            // 
            this.colMaPGD_M.DataPropertyName = "p_MA_PGD";
            this.colMaPGD_M.HeaderText = "Mã PGD 01";
            this.colMaPGD_M.Name = "colMaPGD_M";
            this.colMaPGD_M.ReadOnly = true;
            this.colMaPGD_M.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMaPGD_M.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaPGD_M.Width = 62;
            // 
            // colMaDV_M
            // 
            this.colMaDV_M.DataPropertyName = "p_MA_DV";
            this.colMaDV_M.HeaderText = "Mã DV 08";
            this.colMaDV_M.Name = "colMaDV_M";
            this.colMaDV_M.ReadOnly = true;
            this.colMaDV_M.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaDV_M.Width = 89;
            // 
            // colMaKH_M
            // 
            this.colMaKH_M.DataPropertyName = "p_MaKH";
            this.colMaKH_M.HeaderText = "Mã Khách Hàng";
            this.colMaKH_M.Name = "colMaKH_M";
            this.colMaKH_M.ReadOnly = true;
            this.colMaKH_M.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaKH_M.Width = 225;
            // 
            // colMaHD_M
            // 
            this.colMaHD_M.DataPropertyName = "p_MaBP";
            this.colMaHD_M.HeaderText = "Mã Hợp Đồng";
            this.colMaHD_M.Name = "colMaHD_M";
            this.colMaHD_M.ReadOnly = true;
            this.colMaHD_M.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaHD_M.Width = 223;
            // 
            // colNgay
            // 
            this.colNgay.DataPropertyName = "p_NGAY";
            this.colNgay.HeaderText = "Ngày";
            this.colNgay.Name = "colNgay";
            this.colNgay.ReadOnly = true;
            this.colNgay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNgay.Width = 239;
            // 
            // colSoTien
            // 
            this.colSoTien.DataPropertyName = "p_NT_CON";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSoTien.DefaultCellStyle = dataGridViewCellStyle2;
            this.colSoTien.HeaderText = "Số tiền";
            this.colSoTien.Name = "colSoTien";
            this.colSoTien.ReadOnly = true;
            this.colSoTien.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSoTien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSoTien.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colSoTien.Width = 105;
            // 
            // colSelectAll
            // 
            this.colSelectAll.DataPropertyName = "Select_Line";
            this.colSelectAll.HeaderText = "";
            this.colSelectAll.Name = "colSelectAll";
            this.colSelectAll.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSelectAll.Width = 20;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeight = 46;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSO,
            this.colNV,
            this.colNVCTD,
            this.colMaSP,
            this.colTenSP,
            this.colDVT,
            this.colSLMuon,
            this.colSLThuc,
            this.colSLLech,
            this.colSLConLai,
            this.colChkCheckLine});
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 343);
            this.grdDetail.TabIndex = 1;
            this.grdDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellContentClick);
            // 
            // colSO
            // 
            this.colSO.DataPropertyName = "p_HOP_DONG";
            this.colSO.HeaderText = "Số";
            this.colSO.Name = "colSO";
            this.colSO.ReadOnly = true;
            this.colSO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSO.Width = 78;
            // 
            // colNV
            // 
            this.colNV.DataPropertyName = "p_LO";
            this.colNV.HeaderText = "Nội Vụ";
            this.colNV.Name = "colNV";
            this.colNV.ReadOnly = true;
            this.colNV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNV.Width = 198;
            // 
            // colNVCTD
            // 
            this.colNVCTD.DataPropertyName = "p_LO2";
            this.colNVCTD.HeaderText = "NVCTĐ";
            this.colNVCTD.Name = "colNVCTD";
            this.colNVCTD.ReadOnly = true;
            this.colNVCTD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNVCTD.Width = 38;
            // 
            // colMaSP
            // 
            this.colMaSP.DataPropertyName = "p_MA_DVT";
            this.colMaSP.HeaderText = "Mã SP";
            this.colMaSP.Name = "colMaSP";
            this.colMaSP.ReadOnly = true;
            this.colMaSP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMaSP.Width = 78;
            // 
            // colTenSP
            // 
            this.colTenSP.DataPropertyName = "p_TEN_DVT";
            this.colTenSP.HeaderText = "Tên SP";
            this.colTenSP.Name = "colTenSP";
            this.colTenSP.ReadOnly = true;
            this.colTenSP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTenSP.Width = 78;
            // 
            // colDVT
            // 
            this.colDVT.DataPropertyName = "p_LO3";
            this.colDVT.HeaderText = "Lô 3";
            this.colDVT.Name = "colDVT";
            this.colDVT.ReadOnly = true;
            this.colDVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDVT.Width = 176;
            // 
            // colSLMuon
            // 
            this.colSLMuon.DataPropertyName = "p_SL_XUAT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSLMuon.DefaultCellStyle = dataGridViewCellStyle3;
            this.colSLMuon.HeaderText = "SL Không nap";
            this.colSLMuon.Name = "colSLMuon";
            this.colSLMuon.ReadOnly = true;
            this.colSLMuon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSLMuon.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSLMuon.Width = 73;
            // 
            // colSLThuc
            // 
            this.colSLThuc.DataPropertyName = "p_SL_TON";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSLThuc.DefaultCellStyle = dataGridViewCellStyle4;
            this.colSLThuc.HeaderText = "SL Thực nhận";
            this.colSLThuc.Name = "colSLThuc";
            this.colSLThuc.ReadOnly = true;
            this.colSLThuc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSLThuc.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSLThuc.Width = 73;
            // 
            // colSLLech
            // 
            this.colSLLech.DataPropertyName = "p_SL_CON";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSLLech.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSLLech.HeaderText = "SL Nap";
            this.colSLLech.Name = "colSLLech";
            this.colSLLech.ReadOnly = true;
            this.colSLLech.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSLLech.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSLLech.Width = 73;
            // 
            // colSLConLai
            // 
            this.colSLConLai.AllowNegative = false;
            this.colSLConLai.DataPropertyName = "p_SL_THUC";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSLConLai.DefaultCellStyle = dataGridViewCellStyle6;
            this.colSLConLai.HeaderText = "SL chưa nap";
            this.colSLConLai.Name = "colSLConLai";
            this.colSLConLai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSLConLai.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colSLConLai.Width = 73;
            this.colSLConLai.ZeroIsValid = true;
            // 
            // colChkCheckLine
            // 
            this.colChkCheckLine.DataPropertyName = "Select_Line";
            this.colChkCheckLine.HeaderText = "";
            this.colChkCheckLine.Name = "colChkCheckLine";
            this.colChkCheckLine.Width = 25;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(562, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(140, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.TextStringID = 339;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSelectAll.Location = new System.Drawing.Point(708, 12);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(140, 23);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Thực nhận Tất Cả";
            this.btnSelectAll.TextStringID = 275;
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.rbtnAll_CheckedChanged);
            // 
            // bntCancel
            // 
            this.bntCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bntCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bntCancel.Location = new System.Drawing.Point(854, 12);
            this.bntCancel.Name = "bntCancel";
            this.bntCancel.Size = new System.Drawing.Size(140, 23);
            this.bntCancel.TabIndex = 1;
            this.bntCancel.Text = "Hủy bỏ";
            this.bntCancel.TextStringID = 274;
            this.bntCancel.UseVisualStyleBackColor = true;
            this.bntCancel.Click += new System.EventHandler(this.bntCancel_Click);
            // 
            // FormCTDHMF4Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.bntCancel);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnOK);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTDHMF4Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnSelectAll, 0);
            this.Controls.SetChildIndex(this.bntCancel, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer container released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private GridControl grdMaster;
        private GridControl grdDetail;
        private BtnControl btnOK;
        private BtnControl btnSelectAll;
        private BtnControl bntCancel;
        private DataGridViewTextBoxColumn colMaPGD_M;
        private DataGridViewTextBoxColumn colMaDV_M;
        private DataGridViewTextBoxColumn colMaKH_M;
        private DataGridViewTextBoxColumn colMaHD_M;
        private DataGridViewTextBoxColumn colNgay;
        private NumericColumn colSoTien;
        /// <summary>
        /// Position 6 in grdMaster, the index tested in grdMaster_CellContentClick.
        /// </summary>
        private DataGridViewCheckBoxColumn colSelectAll;
        private DataGridViewTextBoxColumn colSO;
        private DataGridViewTextBoxColumn colNV;
        private DataGridViewTextBoxColumn colNVCTD;
        private DataGridViewTextBoxColumn colMaSP;
        private DataGridViewTextBoxColumn colTenSP;
        private DataGridViewTextBoxColumn colDVT;
        private NumericColumn colSLMuon;
        private NumericColumn colSLThuc;
        private NumericColumn colSLLech;
        private NumericColumn colSLConLai;
        /// <summary>
        /// Position 10 in grdDetail; its header cell is replaced by the HeaderCheck in the
        /// constructor.
        /// </summary>
        private DataGridViewCheckBoxColumn colChkCheckLine;
    }
}
