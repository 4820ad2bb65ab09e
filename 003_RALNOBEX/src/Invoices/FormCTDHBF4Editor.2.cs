/*
 * Lets the user pick quantities from order lines. The master grid lists orders fetched for the
 * parent key, date and Ma_Dt, and entering a master row with a new Ma_Vt loads its lines into the
 * detail grid. Each detail row has a PR_Chon quantity and a kt_dongy flag: ticking copies SL into
 * PR_Chon, and unticking sets it to 0. Before each detail reload and on accept, detail rows are
 * merged into the caller's PDetailTable, looked up by Ma_Vt, and values found there are restored
 * after a reload, so choices survive switching master rows. Accepting sets CheckAccepted and
 * closes the form.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public class FormCTDHBF4Editor : Controls.FormControl
    {
        #region Constructors and Destructors

        public FormCTDHBF4Editor(object ps_ParentKey, object pd_ParentDate, object ps_Ma_Dt, DataTable po_SelectedTable)
        {
            // InitializeText must follow InitializeComponent, because it overwrites the
            // placeholder header texts the designer assigns.
            InitializeComponent();
            InitializeText();
            // Setting InvoiceCode also sets the form caption from the header's InvoiceName when
            // the code is non-empty.
            InvoiceCode = "CTDH";
            ParentKey = ps_ParentKey;
            ParentDate = pd_ParentDate;
            Ma_Dt = ps_Ma_Dt;
            // PDetailTable is the caller's own table, so rows added or changed here are visible to
            // the caller after the form closes.
            PDetailTable = po_SelectedTable;
            grdMaster.AutoGenerateColumns = false;
            grdDetail.AutoGenerateColumns = false;
            // The pr_chon column gets a custom header cell whose checkbox drives select-all over
            // the detail grid.
            pChkCol = new HeaderCheck();
            pr_chon.HeaderCell = pChkCol;
            pr_chon.HeaderText = string.Empty;
            pChkCol.OnCheckBoxClicked += SelectAllRows_OnCheckBoxClicked;
            // an bot cac cot so du lieu
            InitializeControl();
            // Loading runs last because GetMasterSOrder reads ParentKey, ParentDate and Ma_Dt,
            // which are set above. The detail grid stays empty until a master cell is entered.
            LoadDataControl();
        }

        #endregion

        #region Text

        private void InitializeText()
        {
            // Each compound header joins two text resources with "/", for example resource 495 and
            // resource 284 for the first column.
            kyHieuDTC.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true);
            soDTC.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true);
            tenDoiTuongC.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true);
            tenDoiTuongE.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true);
            ngayDTC.HeaderText = EZInstance.GetTextString(325, true);
            soTien.HeaderText = EZInstance.GetTextString(291, true);

            soLo.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true);
            soHieu.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, true);
            ngayHetHan.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true);
            tenHang.HeaderText = EZInstance.GetTextString(323, true);
            tenHangE.HeaderText = EZInstance.GetTextString(324, true);
            tenDonVi.HeaderText = EZInstance.GetTextString(330, true);

            soLuongNhap.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(428, true);
            soLuongXuat.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(413, true);
            slHangDaXuat.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(414, true);
            soLuongDaXuat.HeaderText = EZInstance.GetTextString(335, false) + "/" + EZInstance.GetTextString(429, true);
        }

        #endregion

        #region Properties

        private EZInvoiceLib __InvoiceHeader;

        private EZInvoiceLib PInvoiceHeader
        {
            get
            {
                // Created lazily on first read, so this getter never returns null and the null
                // checks in InvoiceCode never fail.
                if (__InvoiceHeader == null) PInvoiceHeader = new EZInvoiceLib();
                return __InvoiceHeader;
            }
            set { __InvoiceHeader = value; }
        }

        private string InvoiceCode
        {
            get { return PInvoiceHeader == null ? string.Empty : PInvoiceHeader.InvoiceCode; }
            set
            {
                if (PInvoiceHeader != null)
                {
                    PInvoiceHeader.InvoiceCode = value;

                    if (!String.IsNullOrEmpty(PInvoiceHeader.InvoiceCode))
                    {
                        Text = PInvoiceHeader.InvoiceName;
                    }
                }
            }
        }

        private GridControl grdMasterControl
        {
            get { return grdMaster; }

        }
        private GridControl grdDetailControl
        {
            get { return grdDetail; }

        }

        private DataTable __Master;

        private DataTable PGridMaster
        {
            get { return __Master; }
            set
            {
                __Master = value;
                // The BindingSource uses the table's own name as its data member, and a null table
                // throws here on TableName.
                grdMasterControl.DataSource = new BindingSource(__Master, __Master.TableName);
            }
        }

        private DataTable __Detail;

        private DataTable PGridDetail
        {
            get { return __Detail; }
            set
            {
                __Detail = value;
                // PR_Chon is added to every table assigned, so a table that already has a PR_Chon
                // column makes Columns.Add throw.
                __Detail.Columns.Add(new DataColumn("PR_Chon", typeof(decimal)));
                grdDetailControl.DataSource = new BindingSource(__Detail, __Detail.TableName);
            }
        }

        private DataTable PDetailTable;
        private object ParentKey;
        private object ParentDate;
        private object Ma_Dt;
        private object __Ma_Vt;
        private object Ma_Vt
        {
            get { return __Ma_Vt; }
            set
            {
                // Only a changed value triggers JournalChanged, which saves the current detail
                // selections and reloads the detail grid.
                if (__Ma_Vt != value)
                {
                    __Ma_Vt = value;
                    JournalChanged();
                }
            }
        }

        /// <summary>
        /// Supplies both the master rows and the detail rows for the selected Ma_Vt.
        /// </summary>
        private CTDHDataAccess GetDataAccess = new CTDHDataAccess();
        /// <summary>
        /// Passed as the first argument to GetMasterSOrder. It starts true and btnHienThi sets it
        /// to false, and nothing sets it back.
        /// </summary>
        private Boolean PHienThi = true;
        /// <summary>
        /// Set to true only when the user accepts with the button or Ctrl+Enter. Cancelling leaves
        /// it false.
        /// </summary>
        public Boolean CheckAccepted { get; set; }

        #endregion

        #region Methods, events

        private void InitializeControl()
        {
            // Columns are hidden by position. Master index 3 is tenDoiTuongE, and detail indexes 3
            // and 4 are tenHang and tenHangE, so reordering the designer's AddRange calls changes
            // which columns these checks hide.
            if (!PInvoiceHeader.BilingualUsed)
            {
                grdMasterControl.Columns[3].Visible = false;

            }
            if (PInvoiceHeader.AllowDepartmentControl != 2)
            {
                grdDetailControl.Columns[3].Visible = false;
            }
            if (PInvoiceHeader.AllowContractControl != 2)
            {
                grdDetailControl.Columns[4].Visible = false;
            }
        }

        private void LoadDataControl()
        {
            // Master
            PGridMaster = GetDataAccess.GetMasterSOrder(PHienThi, EZInstance.Subsidiary, ParentKey, ParentDate, Ma_Dt);
        }

        private void UpdateGridDetailToPopUp()
        {
            if (PGridDetail != null && PGridDetail.Rows.Count != 0)
            {
                DataRow __rowParent;
                foreach (DataRow _data in PGridDetail.Rows)
                {
                    if (_data.RowState != DataRowState.Deleted)
                    {
                        // A null PR_Chon is stored as 0 first, so the copy below never writes
                        // DBNull into PDetailTable.
                        if (_data["PR_Chon"].Equals(DBNull.Value)) _data["PR_Chon"] = 0;
                        // Rows.Find needs PDetailTable to have a primary key. If no row matches
                        // the Ma_Vt value, a new row is created and its Ma_Vt is stored in
                        // Bang_Phu.
                        __rowParent = PDetailTable.Rows.Find(_data["Ma_Vt"]);
                        if (__rowParent == null) __rowParent = PDetailTable.NewRow();

                        __rowParent["Bang_Phu"] = _data["Ma_Vt"];
                        __rowParent["Ten_Vt"] = _data["Ten_Vt"];
                        __rowParent["Ten"] = _data["Ten"];
                        __rowParent["So_lo"] = _data["So_lo"];
                        __rowParent["ma_sp"] = _data["ma_sp"];
                        __rowParent["Ngay_hh"] = _data["Ngay_hh"];
                        __rowParent["TK_Vt"] = _data["TK_Vt"];
                        __rowParent["TK_Du"] = _data["TK_Du"];
                        __rowParent["Ma_Dvcs"] = _data["Ma_Dvcs"];
                        __rowParent["PR_Chon"] = _data["PR_Chon"];
                        __rowParent["Ma_Hd"] = _data["Ma_Hd"];
                        // Only a row created above is still detached. Rows that were found are
                        // updated in place and are not added again.
                        if (__rowParent.RowState == DataRowState.Detached) PDetailTable.Rows.Add(__rowParent);
                    }
                }
            }
        }

        private void JournalChanged()
        {
            // thực hiện đẩy dữ liệu về bảng detail
            UpdateGridDetailToPopUp();
            // lấy dữ liệu theo hàng hóa chọn
            PGridDetail = GetDataAccess.GetDetailSOrder(Ma_Vt, ParentKey);

            // chỉnh số lượng tự động theo số còn lại
            foreach (DataRow _data in PGridDetail.Rows)
            {
                if (_data.RowState != DataRowState.Deleted)
                {
                    DataRow _row = PDetailTable.Rows.Find(_data["Ma_Vt"]);
                    if (_row != null)
                    {
                        // Rows with no saved entry keep PR_Chon as DBNull and keep their loaded
                        // kt_dongy.
                        _data["PR_Chon"] = _row["PR_Chon"];

                        // auto check - if SL_Con = SL ban ghi
                        _data["kt_dongy"] = (bool)_data["SL"].Equals(_data["PR_Chon"]);
                    }
                }
            }
        }

        private void UpdateGrid(bool pbCheckedAll)
        {
            if (PGridDetail != null && PGridDetail.Rows.Count != 0)
            {
                foreach (DataRow _data in PGridDetail.Rows)
                {
                    if (_data.RowState != DataRowState.Deleted)
                    {
                        SetRowChecked(_data, pbCheckedAll);
                    }
                }
            }
        }

        /// <summary>
        /// The flag is inverted: false selects the row with its full SL and ticks it, and true
        /// clears PR_Chon to 0 and unticks it.
        /// </summary>
        private void SetRowChecked(DataRow row, bool pbCheckAll)
        {
            if (row == null) return;
            if (!pbCheckAll)
            {
                row["PR_Chon"] = row["SL"];
                row["kt_dongy"] = true;
            }
            else
            {
                row["PR_Chon"] = 0;
                row["kt_dongy"] = false;
            }
        }

        private void grdMaster_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdMaster.CurrentRow == null || grdMaster.CurrentRow.DataBoundItem == null) return;
            var row = ((DataRowView)grdMaster.CurrentRow.DataBoundItem).Row;
            // Stored as a string, and the Ma_Vt setter decides whether to reload the detail grid.
            Ma_Vt = row["Ma_Vt"].ToString();
        }

        private void SelectAllRows_OnCheckBoxClicked(bool bChecked)
        {
            // A ticked header (bChecked true) calls UpdateGrid(false), which fills every detail
            // row with its SL.
            UpdateGrid(!bChecked);
        }

        private void grdMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != chkSelectAll.Index) return;
            var row = ((DataRowView)grdMaster.CurrentRow.DataBoundItem).Row;
            // Flips the master row's own flag, then applies the new state to all detail rows:
            // ticked fills each row with its SL, and unticked clears each row to 0.
            row["kt_dongy"] = !(bool)(row["kt_dongy"]);
            UpdateGrid(!(bool)(row["kt_dongy"]));
        }

        private void grdDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != grdDetail.Columns["pr_chon"].Index || e.RowIndex < 0) return;
            var row = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            // Passes the row's current kt_dongy flag, so a ticked row is cleared and an unticked
            // row is filled. This toggles the row.
            SetRowChecked(row, (bool)(row["kt_dongy"]));
        }

        private void btnHienThi_Click(object sender, EventArgs e)
        {
            PHienThi = false;
            // Reloads only the master grid, and the detail grid keeps its current rows.
            LoadDataControl();

        }
        private void btnXem_Click(object sender, EventArgs e)
        {
            // Copies the visible detail rows into PDetailTable before closing, because the last
            // Ma_Vt shown has not been saved yet.
            UpdateGridDetailToPopUp();
            CheckAccepted = true;
            Close();
        }

        private void btnBoQua_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // nhan ctrl + enter => xem
            if (keyData == (Keys.LButton
                             | Keys.MButton
                             | Keys.Back
                             | Keys.Control)
                )
            {
                UpdateGridDetailToPopUp();
                CheckAccepted = true;
                Close();
            }
            // nhan esc nhu nhan nut dong
            else if (keyData == Keys.Escape)
            {
                Close();
            }
            // The base handler still runs after Close, so the key is not marked as handled here.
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

        #region Component Designer generated code

        private IContainer components;

        /// <summary>
        /// The check columns in both grids bind to kt_dongy, and soLuongDaXuat binds to PR_Chon,
        /// which exists only after the PGridDetail setter adds it.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdMaster = new RALNOBEX.Controls.GridControl();
            this.grdDetail = new RALNOBEX.Controls.GridControl();
            this.btnHienThi = new RALNOBEX.Controls.BtnControl();
            this.btnXem = new RALNOBEX.Controls.BtnControl();
            this.btnBoQua = new RALNOBEX.Controls.BtnControl();
            this.kyHieuDTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soDTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tenDoiTuongC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tenDoiTuongE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ngayDTC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soTien = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.chkSelectAll = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.soLo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soHieu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ngayHetHan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tenHang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tenHangE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tenDonVi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soLuongNhap = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.soLuongXuat = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.slHangDaXuat = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.soLuongDaXuat = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.pr_chon = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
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
            this.kyHieuDTC,
            this.soDTC,
            this.tenDoiTuongC,
            this.tenDoiTuongE,
            this.ngayDTC,
            this.soTien,
            this.chkSelectAll});
            this.grdMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdMaster.IsParentBrowser = false;
            this.grdMaster.Location = new System.Drawing.Point(0, 0);
            this.grdMaster.Name = "grdMaster";
            this.grdMaster.Size = new System.Drawing.Size(1006, 299);
            this.grdMaster.TabIndex = 0;
            this.grdMaster.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaster_CellEnter);
            this.grdMaster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaster_CellContentClick);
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
            this.soLo,
            this.soHieu,
            this.ngayHetHan,
            this.tenHang,
            this.tenHangE,
            this.tenDonVi,
            this.soLuongNhap,
            this.soLuongXuat,
            this.slHangDaXuat,
            this.soLuongDaXuat,
            this.pr_chon});
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 343);
            this.grdDetail.TabIndex = 1;
            this.grdDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellContentClick);
            // 
            // btnHienThi
            // 
            this.btnHienThi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHienThi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnHienThi.Location = new System.Drawing.Point(562, 12);
            this.btnHienThi.Name = "btnHienThi";
            this.btnHienThi.Size = new System.Drawing.Size(140, 23);
            this.btnHienThi.TabIndex = 1;
            this.btnHienThi.Text = "Ch&ỉ hiển thị số còn lại";
            this.btnHienThi.TextStringID = 339;
            this.btnHienThi.UseVisualStyleBackColor = true;
            this.btnHienThi.Click += new System.EventHandler(this.btnHienThi_Click);
            // 
            // btnXem
            // 
            this.btnXem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnXem.Location = new System.Drawing.Point(708, 12);
            this.btnXem.Name = "btnXem";
            this.btnXem.Size = new System.Drawing.Size(140, 23);
            this.btnXem.TabIndex = 1;
            this.btnXem.Text = "Xe&m";
            this.btnXem.TextStringID = 275;
            this.btnXem.UseVisualStyleBackColor = true;
            this.btnXem.Click += new System.EventHandler(this.btnXem_Click);
            // 
            // btnBoQua
            // 
            this.btnBoQua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBoQua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBoQua.Location = new System.Drawing.Point(854, 12);
            this.btnBoQua.Name = "btnBoQua";
            this.btnBoQua.Size = new System.Drawing.Size(140, 23);
            this.btnBoQua.TabIndex = 1;
            this.btnBoQua.Text = "a";
            this.btnBoQua.TextStringID = 274;
            this.btnBoQua.UseVisualStyleBackColor = true;
            this.btnBoQua.Click += new System.EventHandler(this.btnBoQua_Click);
            // 
            // kyHieuDTC
            // 
            this.kyHieuDTC.DataPropertyName = "Ma_Dt";
            this.kyHieuDTC.HeaderText = "a";
            this.kyHieuDTC.Name = "kyHieuDTC";
            this.kyHieuDTC.ReadOnly = true;
            this.kyHieuDTC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kyHieuDTC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.kyHieuDTC.Width = 62;
            // 
            // soDTC
            // 
            this.soDTC.DataPropertyName = "So_Ct";
            this.soDTC.HeaderText = "b";
            this.soDTC.Name = "soDTC";
            this.soDTC.ReadOnly = true;
            this.soDTC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.soDTC.Width = 89;
            // 
            // tenDoiTuongC
            // 
            this.tenDoiTuongC.DataPropertyName = "Ten_Dt";
            this.tenDoiTuongC.HeaderText = "c";
            this.tenDoiTuongC.Name = "tenDoiTuongC";
            this.tenDoiTuongC.ReadOnly = true;
            this.tenDoiTuongC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tenDoiTuongC.Width = 225;
            // 
            // tenDoiTuongE
            // 
            this.tenDoiTuongE.DataPropertyName = "Ten_Dte";
            this.tenDoiTuongE.HeaderText = "d";
            this.tenDoiTuongE.Name = "tenDoiTuongE";
            this.tenDoiTuongE.ReadOnly = true;
            this.tenDoiTuongE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tenDoiTuongE.Width = 223;
            // 
            // ngayDTC
            // 
            this.ngayDTC.DataPropertyName = "Ngay_Ct";
            this.ngayDTC.HeaderText = "e";
            this.ngayDTC.Name = "ngayDTC";
            this.ngayDTC.ReadOnly = true;
            this.ngayDTC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ngayDTC.Width = 239;
            // 
            // soTien
            // 
            this.soTien.DataPropertyName = "Tien";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.soTien.DefaultCellStyle = dataGridViewCellStyle1;
            this.soTien.HeaderText = "f";
            this.soTien.Name = "soTien";
            this.soTien.ReadOnly = true;
            this.soTien.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.soTien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.soTien.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.soTien.Width = 105;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.DataPropertyName = "kt_dongy";
            this.chkSelectAll.HeaderText = "";
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chkSelectAll.Width = 20;
            // 
            // soLo
            // 
            this.soLo.DataPropertyName = "So_lo";
            this.soLo.HeaderText = "g";
            this.soLo.Name = "soLo";
            this.soLo.ReadOnly = true;
            this.soLo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.soLo.Width = 78;
            // 
            // soHieu
            // 
            this.soHieu.DataPropertyName = "ma_sp";
            this.soHieu.HeaderText = "h";
            this.soHieu.Name = "soHieu";
            this.soHieu.ReadOnly = true;
            this.soHieu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.soHieu.Width = 198;
            // 
            // ngayHetHan
            // 
            this.ngayHetHan.DataPropertyName = "Ngay_hh";
            this.ngayHetHan.HeaderText = "i";
            this.ngayHetHan.Name = "ngayHetHan";
            this.ngayHetHan.ReadOnly = true;
            this.ngayHetHan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ngayHetHan.Width = 38;
            // 
            // tenHang
            // 
            this.tenHang.DataPropertyName = "Ten_Vt";
            this.tenHang.HeaderText = "j";
            this.tenHang.Name = "tenHang";
            this.tenHang.ReadOnly = true;
            this.tenHang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tenHang.Width = 78;
            // 
            // tenHangE
            // 
            this.tenHangE.DataPropertyName = "Ten";
            this.tenHangE.HeaderText = "k";
            this.tenHangE.Name = "tenHangE";
            this.tenHangE.ReadOnly = true;
            this.tenHangE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tenHangE.Width = 78;
            // 
            // tenDonVi
            // 
            this.tenDonVi.DataPropertyName = "Ten_Vi";
            this.tenDonVi.HeaderText = "l";
            this.tenDonVi.Name = "tenDonVi";
            this.tenDonVi.ReadOnly = true;
            this.tenDonVi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tenDonVi.Width = 176;
            // 
            // soLuongNhap
            // 
            this.soLuongNhap.DataPropertyName = "slnhap";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.soLuongNhap.DefaultCellStyle = dataGridViewCellStyle2;
            this.soLuongNhap.HeaderText = "m";
            this.soLuongNhap.Name = "soLuongNhap";
            this.soLuongNhap.ReadOnly = true;
            this.soLuongNhap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.soLuongNhap.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.soLuongNhap.Width = 73;
            // 
            // soLuongXuat
            // 
            this.soLuongXuat.DataPropertyName = "slxuat";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.soLuongXuat.DefaultCellStyle = dataGridViewCellStyle3;
            this.soLuongXuat.HeaderText = "n";
            this.soLuongXuat.Name = "soLuongXuat";
            this.soLuongXuat.ReadOnly = true;
            this.soLuongXuat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.soLuongXuat.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.soLuongXuat.Width = 73;
            // 
            // slHangDaXuat
            // 
            this.slHangDaXuat.DataPropertyName = "SL";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.slHangDaXuat.DefaultCellStyle = dataGridViewCellStyle4;
            this.slHangDaXuat.HeaderText = "o";
            this.slHangDaXuat.Name = "slHangDaXuat";
            this.slHangDaXuat.ReadOnly = true;
            this.slHangDaXuat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.slHangDaXuat.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.slHangDaXuat.Width = 73;
            // 
            // soLuongDaXuat
            // 
            this.soLuongDaXuat.AllowNegative = false;
            this.soLuongDaXuat.DataPropertyName = "PR_Chon";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.soLuongDaXuat.DefaultCellStyle = dataGridViewCellStyle5;
            this.soLuongDaXuat.HeaderText = "p";
            this.soLuongDaXuat.Name = "soLuongDaXuat";
            this.soLuongDaXuat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.soLuongDaXuat.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.soLuongDaXuat.Width = 73;
            this.soLuongDaXuat.ZeroIsValid = true;
            // 
            // pr_chon
            // 
            this.pr_chon.DataPropertyName = "kt_dongy";
            this.pr_chon.HeaderText = "";
            this.pr_chon.Name = "pr_chon";
            this.pr_chon.Width = 25;
            // 
            // FormCTDHBF4Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.btnBoQua);
            this.Controls.Add(this.btnXem);
            this.Controls.Add(this.btnHienThi);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTDHBF4Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btnHienThi, 0);
            this.Controls.SetChildIndex(this.btnXem, 0);
            this.Controls.SetChildIndex(this.btnBoQua, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private SplitContainer splitContainer1;
        /// <summary>
        /// Created in the constructor rather than in InitializeComponent, and it replaces the
        /// header cell of pr_chon.
        /// </summary>
        private HeaderCheck pChkCol;
        private GridControl grdMaster;
        private GridControl grdDetail;
        private BtnControl btnHienThi;
        private BtnControl btnXem;
        private BtnControl btnBoQua;
        private DataGridViewTextBoxColumn kyHieuDTC;
        private DataGridViewTextBoxColumn soDTC;
        private DataGridViewTextBoxColumn tenDoiTuongC;
        private DataGridViewTextBoxColumn tenDoiTuongE;
        private DataGridViewTextBoxColumn ngayDTC;
        private Controls.ChildGridControls.NumericColumn soTien;
        private DataGridViewCheckBoxColumn chkSelectAll;
        private DataGridViewTextBoxColumn soLo;
        private DataGridViewTextBoxColumn soHieu;
        private DataGridViewTextBoxColumn ngayHetHan;
        private DataGridViewTextBoxColumn tenHang;
        private DataGridViewTextBoxColumn tenHangE;
        private DataGridViewTextBoxColumn tenDonVi;
        private Controls.ChildGridControls.NumericColumn soLuongNhap;
        private Controls.ChildGridControls.NumericColumn soLuongXuat;
        private Controls.ChildGridControls.NumericColumn slHangDaXuat;
        private Controls.ChildGridControls.NumericColumn soLuongDaXuat;
        private DataGridViewCheckBoxColumn pr_chon;

        #endregion
    }
}
