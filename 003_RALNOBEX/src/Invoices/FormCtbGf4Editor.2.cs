/*
 * Lets the user pick quotation detail lines and merge them into a table supplied by the caller.
 * The constructor stores the parent key, date and Ma_Dt, then loads a master list from
 * CTDHDataAccess into the top grid. Entering a master row loads that row's details into the bottom
 * grid, after first merging the checked lines of the previous details into the selected table. The
 * header checkbox, or editing a master row's checkbox, sets the chon flag on every detail row.
 * Accepting by button or Ctrl+Enter merges the current details once more, sets CheckAccepted and
 * closes; Escape or the return button closes without setting it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using RALNOBEX.Controls;
using RALNOBEX.Controls.Reports;
using RALNOBEX.Controls.ChildGridControls;


using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Màn hình chọn chi tiết báo giá
    /// </summary>
    public class FormCTBGF4Editor : FormControl
    {
        #region Thành viên
        /// <summary>
        /// Checkbox header placed on the detail grid's chon column; its click event ticks or
        /// unticks all detail rows.
        /// </summary>
        private HeaderCheck MaHeader = null;

        CTDHDataAccess MasterDA = new CTDHDataAccess();

        /// <summary>
        /// Backing field for Invoice, which creates it on first read.
        /// </summary>
        EZInvoiceLib ObjInvoice = null;                                 // Hóa đơn đích
        DataTable MasterTable = null;                                   // Datatable chính được hiển thị lưới nhập liệu
        DataTable DetailTable = null;                                   // Datatable chi tiết
        /// <summary>
        /// The caller's own table, kept by reference, so every row added or changed here is visible
        /// to the caller after the form closes.
        /// </summary>
        DataTable SelectedTable = null;                                 // Datatable đã chọn

        Object ParentKey = null;                                        // ParentKey
        Object ParentDate = null;                                       // ParentDate
        Object Ma_Dt = null;                                            // Ma_Dt
        /// <summary>
        /// Key of the master row whose details are loaded; changing it through AssignCurrentMaVt
        /// triggers a merge and reload.
        /// </summary>
        Object CurrentMaVt = null;                                      // CurrentMaVt
        /// <summary>
        /// Starts true for the first load and is passed to GetMasterQuotation; cmdFromBG_Click sets
        /// it to false.
        /// </summary>
        bool IsCheckAll = true;

        ///<summary>
        ///Tham ck nhận giá trị đã được ấn nút Điền
        ///</summary>
        private bool _CheckAccepted = false;
        #endregion Thành viên

        /// <summary>
        /// Tạo mới
        /// </summary>
        public FormCTBGF4Editor(string ps_InvoiceType, object ps_ParentKey, object pd_ParentDate, object ps_Ma_Dt, DataTable po_SelectedTable)
        {
            InitializeComponent();
            
            ResetColumnHeader();
            // Maps the caller's flag: "I" becomes "006" and any other value, null included,
            // becomes "008"; the setter also updates the form title.
            InvoiceType = ps_InvoiceType == "I" ? "006" : "008";
            AssignParentKey(ps_ParentKey);
            AssignParentDate(pd_ParentDate);
            AssignMa_Dt(ps_Ma_Dt);
            // Rows.Find in TransferToSelectedTable needs this table to have a single-column
            // primary key matched against ma_vt values.
            ProcessSelectedTable = po_SelectedTable;

            // Đặt các tùy chọn
            GridTable.AutoGenerateColumns = false;
            DetailGridTable.AutoGenerateColumns = false;

            // Swaps the header cell of the detail grid's chon column for a checkbox header and
            // routes its clicks to CheckOrUnCheckAll.
            MaHeader = new HeaderCheck();
            chon.HeaderCell = (DataGridViewColumnHeaderCell)MaHeader;
            chon.HeaderText = string.Empty;
            MaHeader.OnCheckBoxClicked += new CheckBoxClickedHandler(MaHeader_OnCheckBoxClicked);


            // Columns are hidden by index here, so this must run after InitializeComponent has
            // added them.
            ConfigContron();
            // The first load runs with IsCheckAll still true.
            refresh_data();
        }

        /// <summary>
        /// Đặt lại tên cột
        /// </summary>
        private void ResetColumnHeader()
        {
            // Designer header texts are overwritten with localized strings from EZInstance;
            // compound headers join two text ids with TextConnect.
            ma_dmqt.HeaderText = EZInstance.GetTextString(495, false) + EZInstance.TextConnect + EZInstance.GetTextString(284, true);
            ten_dmqt.HeaderText = EZInstance.GetTextString(495, false) + EZInstance.TextConnect + EZInstance.GetTextString(270, true);
            ma_sp.HeaderText = EZInstance.GetTextString(345, false) + EZInstance.TextConnect + EZInstance.GetTextString(622, true);
            ten_sp.HeaderText = EZInstance.GetTextString(345, false) + EZInstance.TextConnect + EZInstance.GetTextString(623, true);
            stt.HeaderText = EZInstance.GetTextString(291, true);
            ma_vt.HeaderText = EZInstance.GetTextString(340, false) + EZInstance.TextConnect + EZInstance.GetTextString(644, true);
            ten_vt.HeaderText = EZInstance.GetTextString(340, false) + EZInstance.TextConnect + EZInstance.GetTextString(1184, true);
            dvt.HeaderText = EZInstance.GetTextString(340, false) + EZInstance.TextConnect + EZInstance.GetTextString(334, true);
            gia_goc_nt.HeaderText = EZInstance.GetTextString(323, true);
            gia_nt1.HeaderText = EZInstance.GetTextString(324, true);
            tien_nt1.HeaderText = EZInstance.GetTextString(330, true);

            F1_ND.HeaderText = EZInstance.GetTextString(335, true);
            F2_ND.HeaderText = EZInstance.GetTextString(336, true);
            F3_ND.HeaderText = EZInstance.GetTextString(337, true);
            F4_ND.HeaderText = EZInstance.GetTextString(338, true);
        }

        /// <summary>
        /// Hóa đơn chính
        /// </summary>
        private EZInvoiceLib Invoice
        {
            set
            {
                ObjInvoice = value;
            }
            get
            {
                // Lazy creation means every later access, including the InvoiceType setter, sees a
                // non-null instance.
                if (ObjInvoice == null)
                    Invoice = new EZInvoiceLib();

                return ObjInvoice;
            }
        }

        /// <summary>
        /// Đặt loại hóa đơn.
        /// </summary>
        private string InvoiceType
        {
            set
            {
                if (Invoice != null)
                {
                    Invoice.InvoiceCode = value;

                    // The title changes only when a non-empty code was set.
                    if (!string.IsNullOrEmpty(Invoice.InvoiceCode))
                        this.Text = Invoice.InvoiceName;
                }
            }
            get
            {
                if (Invoice == null)
                    return string.Empty;

                return Invoice.InvoiceCode;
            }
        }

        /// <summary>
        /// Lưới nhập liệu.
        /// </summary>
        private GridControl GridTable
        {
            get
            {
                return this.chon_dh;
            }
        }

        /// <summary>
        /// Lưới nhập liệu chi tiết
        /// </summary>
        private GridControl DetailGridTable
        {
            get
            {
                return this.ctdh;
            }
        }


        /// <summary>
        /// Bảng chứa dữ liệu chính.
        /// </summary>
        private DataTable ProcessMasterTable
        {
            set
            {
                this.MasterTable = value;
                // The BindingSource uses the table's name as its data member; a null table throws
                // here because TableName is read.
                this.GridTable.DataSource = new BindingSource(this.MasterTable, this.MasterTable.TableName);
            }
            get
            {
                return this.MasterTable;
            }
        }

        /// <summary>
        /// Bảng chứa dữ liệu chi tiết.
        /// </summary>
        private DataTable ProcessDetailTable
        {
            set
            {
                this.DetailTable = value;
                this.DetailGridTable.DataSource = new BindingSource(this.DetailTable, this.DetailTable.TableName);
            }
            get
            {
                return this.DetailTable;
            }
        }

        /// <summary>
        /// Bảng chứa dữ liệu đã được chọn.
        /// </summary>
        private DataTable ProcessSelectedTable
        {
            set
            {
                this.SelectedTable = value;
            }
            get
            {
                return this.SelectedTable;
            }
        }


        /// <summary>
        /// Giá trị Parent Key.
        /// </summary>
        private object AssignParentKey(object value)
        {
            ParentKey = value;
            return ParentKey;
        }
        /// <summary>
        /// Giá trị Parent Date.
        /// </summary>
        private object AssignParentDate(object value)
        {
            ParentDate = value;
            return ParentDate;
        }

        /// <summary>
        /// Giá trị Ma_Dt.
        /// </summary>
        private object AssignMa_Dt(object value)
        {
            Ma_Dt = value;
            return Ma_Dt;
        }

        /// <summary>
        /// Giá trị CurrentMaVt.
        /// </summary>
        private object AssignCurrentMaVt(object value)
        {
            // Only a changed value triggers the reload, so re-entering cells of the same master
            // row keeps the current detail table and its checkmarks.
            if (CurrentMaVt != value)
            {
                CurrentMaVt = value;
                OnCurrentMaVtChanged();
            }
            return CurrentMaVt;
        }

        /// <summary>
        /// Tham ck nhận giá trị đã được ấn nút Điền
        /// </summary>
        public bool CheckAccepted { get { return _CheckAccepted; } set { _CheckAccepted = value; } }

        /// <summary>
        /// Cấu hình giao diện lưới nhập liệu.
        /// </summary>
        private void ConfigContron()
        {
            // Indices follow the order of Columns.AddRange in InitializeComponent: in the master
            // grid 3 is ten_sp and 4 is stt; in the detail grid 3 is gia_goc_nt, 4 gia_nt1, 6
            // F1_ND, 8 F3_ND and 9 F4_ND. Reordering the designer columns changes which column
            // each flag hides.
            if (!Invoice.BilingualUsed)
                GridTable.Columns[3].Visible = false;

            // Department and contract columns stay visible only when their setting equals 2; any
            // other value hides them.
            if (Invoice.AllowDepartmentControl != 2)
                DetailGridTable.Columns[3].Visible = false;

            if (Invoice.AllowContractControl != 2)
                DetailGridTable.Columns[4].Visible = false;

            // Without quantity control the master column bound to tien_bg and the detail columns
            // bound to gia_goc_nt and tien_nt are hidden.
            if (!Invoice.AllowQuantityControl)
            {
                GridTable.Columns[4].Visible = false;

                DetailGridTable.Columns[6].Visible = false;
                DetailGridTable.Columns[8].Visible = false;
            }
            if (!Invoice.AllowExpensesControl)
                DetailGridTable.Columns[9].Visible = false;
        }


        #region Một số chức năng chính
        /// <summary>
        /// Đặt giá trị Báo giá dựa trên lưới hiện tại.
        /// </summary>
        private void refresh_data()
        {
            // Replacing the master table rebinds the top grid but leaves the detail grid and
            // CurrentMaVt as they were.
            ProcessMasterTable = MasterDA.GetMasterQuotation(IsCheckAll, EZInstance.Subsidiary, ParentKey, Invoice.InvoiceType, ParentDate, Ma_Dt);
        }

        /// <summary>
        /// Dữ liệu sẽ được nhập vào lưới dữ liệu đã chọn
        /// </summary>
        private void TransferToSelectedTable()
        {
            if (this.DetailTable == null || this.DetailTable.Rows.Count == 0)
                return;

            DataRow check_row;
            // Unchecked rows are skipped and never removed, so unticking a line after an earlier
            // merge leaves it in the selected table.
            foreach (DataRow sel_Row in this.DetailTable.Rows)
            {
                if (sel_Row.RowState != DataRowState.Deleted)
                {
                    // Rows.Find searches by primary key and throws when SelectedTable has none; a
                    // null result means this ma_vt is not selected yet.
                    check_row = ProcessSelectedTable.Rows.Find(sel_Row[F.ma_vt]);
                    // chon must hold a bool; a DBNull value makes this cast throw.
                    if ((bool)sel_Row[F.chon])
                    {
                        // A row is written when its ma_vt is new, or when it exists and the new
                        // gia_nt1 beats the stored one: lower when Invoice.InvoiceType is "I",
                        // higher when it is "008". Example: stored 100, detail 90, type "I" gives
                        // 100 > 90, so the row is overwritten; with type "008" it is kept. Both
                        // prices are cast to decimal only when a stored row exists.
                        if (check_row == null || (Invoice.InvoiceType == "I" && (decimal)check_row[F.gia_nt1] > (decimal)sel_Row[F.gia_nt1]) || (Invoice.InvoiceType == "008" && (decimal)check_row[F.gia_nt1] < (decimal)sel_Row[F.gia_nt1]))
                        {
                            // A new row is filled while still detached, so its key column is set
                            // before Rows.Add checks uniqueness.
                            if (check_row == null)
                                check_row = ProcessSelectedTable.NewRow();

                            check_row[F.ten_vt] = sel_Row["ten_vt"];
                            check_row["ma_bp"] = sel_Row["ma_bp"];
                            check_row["ma_hd"] = sel_Row["ma_hd"];
                            check_row["ma_vv"] = sel_Row["ma_vv"];
                            check_row["ma_td1"] = sel_Row["ma_td1"];
                            check_row[F.ma_vt] = sel_Row[F.ma_vt];
                            check_row["ma_dmqt"] = sel_Row["ma_dmqt"];
                            check_row["ma_sp"] = sel_Row["ma_sp"];
                            check_row["stt"] = sel_Row["stt"];
                            check_row["dvt"] = sel_Row["dvt"];
                            check_row["gia_goc_nt"] = sel_Row["gia_goc_nt"];
                            check_row["gia_nt1"] = sel_Row["gia_nt1"];
                            check_row["tien_nt1"] = sel_Row["tien_nt1"];
                            check_row["ngc_2_nd"] = sel_Row["ngc_2_nd"];
                            check_row["ngc_1_nd"] = sel_Row["ngc_1_nd"];
                            check_row[F.gia_nt1] = sel_Row[F.gia_nt1];
                            check_row["tien_nt"] = sel_Row["tien_nt"];
                            check_row["tien"] = sel_Row["tien"];
                            check_row["cp_nt"] = sel_Row["cp_nt"];
                            check_row["cp"] = sel_Row["cp"];

                            // Existing rows were edited in place; only a freshly created, still
                            // detached row needs adding.
                            if (check_row.RowState == DataRowState.Detached)
                                ProcessSelectedTable.Rows.Add(check_row);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Tiêu đề header check được click
        /// </summary>
        private void CheckOrUnCheckAll(bool ischeckall)
        {
            // Nothing loaded yet means nothing to tick.
            if (this.DetailTable == null || this.DetailTable.Rows.Count == 0)
                return;

            for (int indexrow = 0; indexrow < this.DetailTable.Rows.Count; indexrow++)
            {
                DataRow check_row = this.DetailTable.Rows[indexrow];
                // Deleted rows are skipped because reading or writing their fields throws.
                if (check_row.RowState != DataRowState.Deleted)
                    CheckRowAt(check_row, ischeckall);
            }
        }

        /// <summary>
        /// Kiểm tra 1 dòng tại chỉ số
        /// </summary>
        private void CheckRowAt(DataRow row, bool ischeck)
        {
            // A null row is ignored.
            if (row == null)
                return;

            if (ischeck)
                row[F.chon] = true;
            else
                row[F.chon] = false;
        }

        /// <summary>
        /// Xử lý khi giá trị vật tư hiện tại thay đổi.
        /// </summary>
        private void OnCurrentMaVtChanged()
        {
            // Merges the checked lines of the outgoing detail table first; once the next line
            // replaces that table, its checkmarks would be lost.
            TransferToSelectedTable();
            // The detail list is fetched by the master row's ma_vt.
            ProcessDetailTable = MasterDA.GetDetailQuotation(CurrentMaVt);
        }
        #endregion Một số chức năng chính

        #region Xử lý biến cố
        private void chon_dh_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Returns when the grid has no current row or the row is not bound to data.
            if (GridTable.CurrentRow == null || GridTable.CurrentRow.DataBoundItem == null)
                return;

            // The row's ma_vt, converted to a string, decides which quotation details are loaded.
            DataRow CurrentRow = ((DataRowView)GridTable.CurrentRow.DataBoundItem).Row;
            // Đặt lại báo giá
            AssignCurrentMaVt(CurrentRow[F.ma_vt].ToString());
        }

        /// <summary>
        /// The header checkbox state is applied to every detail row.
        /// </summary>
        private void MaHeader_OnCheckBoxClicked(bool state)
        {
            CheckOrUnCheckAll(state);
        }

        /// <summary>
        /// Copies the edited master row's chon value to every detail row. CellEnter has already
        /// loaded this row's details, so the flag lands on them. chon must hold a bool here.
        /// </summary>
        private void chon_dh_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Xét trường hợp click check/uncheck record
            DataRow CurrentRow = ((DataRowView)GridTable.CurrentRow.DataBoundItem).Row;

            // Hàm kiểm tra
            CheckOrUnCheckAll((bool)CurrentRow[F.chon]);
        }

        private void ctdh_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRow CurrentRow = ((DataRowView)DetailGridTable.CurrentRow.DataBoundItem).Row;

        }

        /// <summary>
        /// Reloads the master list with IsCheckAll false; the shown code never sets it back to
        /// true.
        /// </summary>
        private void cmdFromBG_Click(object sender, EventArgs e)
        {
            IsCheckAll = false;
            refresh_data();
        }

        /// <summary>
        /// Merging before setting CheckAccepted means that, once the form closes, the caller can
        /// read both the flag and the updated table it passed in.
        /// </summary>
        private void cmdAcept_Click(object sender, EventArgs e)
        {
            TransferToSelectedTable();

            this.CheckAccepted = true;

            this.Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter repeats cmdAcept_Click and Escape repeats cmdClose_Click; in both cases
            // the key is still passed to the base class afterwards.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                TransferToSelectedTable();

                this.CheckAccepted = true;

                this.Close();
            }
            else if (keyData == (Keys.Escape))
            {
                this.Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Xử lý biến cố

        #region Designer
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Horizontal split with the master grid chon_dh in the top panel and the detail grid ctdh
        /// in the bottom panel.
        /// </summary>
        private System.Windows.Forms.SplitContainer chiaBG;
        private RALNOBEX.Controls.GridControl chon_dh;
        private RALNOBEX.Controls.GridControl ctdh;
        private RALNOBEX.Controls.BtnControl cmdFromBG;
        private RALNOBEX.Controls.BtnControl cmdAcept;
        private RALNOBEX.Controls.BtnControl cmdClose;
        /// <summary>
        /// Column field names do not match the data they show; each column's DataPropertyName in
        /// InitializeComponent decides the bound field. For example, ten_vt shows ma_dmqt and stt
        /// shows tien_bg.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ma_dmqt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ten_dmqt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ma_sp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ten_sp;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn stt;
        /// <summary>
        /// Master checkbox bound to the row's chon field; ending an edit here fires
        /// chon_dh_CellEndEdit.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn chon_bg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ma_vt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ten_vt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dvt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gia_goc_nt;
        private System.Windows.Forms.DataGridViewTextBoxColumn gia_nt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tien_nt1;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn F1_ND;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn F2_ND;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn F3_ND;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn F4_ND;
        /// <summary>
        /// Detail checkbox bound to chon and marked ReadOnly in the designer;
        /// TransferToSelectedTable reads this field to decide which lines to merge.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn chon;

        /// <summary>
        /// Clean up any resources being used.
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
            this.chiaBG = new System.Windows.Forms.SplitContainer();
            this.chon_dh = new RALNOBEX.Controls.GridControl();
            this.ctdh = new RALNOBEX.Controls.GridControl();
            this.cmdFromBG = new RALNOBEX.Controls.BtnControl();
            this.cmdAcept = new RALNOBEX.Controls.BtnControl();
            this.cmdClose = new RALNOBEX.Controls.BtnControl();
            this.ma_vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ten_vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gia_goc_nt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gia_nt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tien_nt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F1_ND = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.F2_ND = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.F3_ND = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.F4_ND = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.chon = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ma_dmqt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ten_dmqt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ma_sp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ten_sp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.chon_bg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chiaBG.Panel1.SuspendLayout();
            this.chiaBG.Panel2.SuspendLayout();
            this.chiaBG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chon_dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctdh)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // chiaBG
            // 
            this.chiaBG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chiaBG.Location = new System.Drawing.Point(0, 45);
            this.chiaBG.Name = "chiaBG";
            this.chiaBG.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // chiaBG.Panel1
            // 
            this.chiaBG.Panel1.Controls.Add(this.chon_dh);
            // 
            // chiaBG.Panel2
            // 
            this.chiaBG.Panel2.Controls.Add(this.ctdh);
            this.chiaBG.Size = new System.Drawing.Size(1006, 643);
            this.chiaBG.SplitterDistance = 299;
            this.chiaBG.SplitterWidth = 1;
            this.chiaBG.TabIndex = 0;
            // 
            // chon_dh
            // 
            this.chon_dh.AllowUserToAddRows = false;
            this.chon_dh.AllowUserToDeleteRows = false;
            this.chon_dh.CheckAutoSize = true;
            this.chon_dh.CheckColor = false;
            this.chon_dh.ColumnHeadersHeight = 46;
            this.chon_dh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.chon_dh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ma_dmqt,
            this.ten_dmqt,
            this.ma_sp,
            this.ten_sp,
            this.stt,
            this.chon_bg});
            this.chon_dh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chon_dh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chon_dh.IsParentBrowser = false;
            this.chon_dh.Location = new System.Drawing.Point(0, 0);
            this.chon_dh.Name = "chon_dh";
            this.chon_dh.Size = new System.Drawing.Size(1006, 299);
            this.chon_dh.TabIndex = 0;
            this.chon_dh.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.chon_dh_CellEndEdit);
            this.chon_dh.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.chon_dh_CellEnter);
            // 
            // ctdh
            // 
            this.ctdh.AllowUserToAddRows = false;
            this.ctdh.AllowUserToDeleteRows = false;
            this.ctdh.CheckAutoSize = true;
            this.ctdh.CheckColor = false;
            this.ctdh.ColumnHeadersHeight = 46;
            this.ctdh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ctdh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ma_vt,
            this.ten_vt,
            this.dvt,
            this.gia_goc_nt,
            this.gia_nt1,
            this.tien_nt1,
            this.F1_ND,
            this.F2_ND,
            this.F3_ND,
            this.F4_ND,
            this.chon});
            this.ctdh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctdh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctdh.IsParentBrowser = false;
            this.ctdh.Location = new System.Drawing.Point(0, 0);
            this.ctdh.Name = "ctdh";
            this.ctdh.Size = new System.Drawing.Size(1006, 343);
            this.ctdh.TabIndex = 1;
            this.ctdh.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.ctdh_CellEndEdit);
            // 
            // cmdFromBG
            // 
            this.cmdFromBG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdFromBG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdFromBG.Location = new System.Drawing.Point(562, 12);
            this.cmdFromBG.Name = "cmdFromBG";
            this.cmdFromBG.Size = new System.Drawing.Size(140, 23);
            this.cmdFromBG.TabIndex = 1;
            this.cmdFromBG.Text = "Chọn từ báo giá";
            this.cmdFromBG.TextStringID = 339;
            this.cmdFromBG.UseVisualStyleBackColor = true;
            this.cmdFromBG.Click += new System.EventHandler(this.cmdFromBG_Click);
            // 
            // cmdAcept
            // 
            this.cmdAcept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAcept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdAcept.Location = new System.Drawing.Point(708, 12);
            this.cmdAcept.Name = "cmdAcept";
            this.cmdAcept.Size = new System.Drawing.Size(140, 23);
            this.cmdAcept.TabIndex = 1;
            this.cmdAcept.Text = "Điền";
            this.cmdAcept.TextStringID = 275;
            this.cmdAcept.UseVisualStyleBackColor = true;
            this.cmdAcept.Click += new System.EventHandler(this.cmdAcept_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmdClose.Location = new System.Drawing.Point(854, 12);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(140, 23);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "Trở về";
            this.cmdClose.TextStringID = 274;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // ma_vt
            // 
            this.ma_vt.DataPropertyName = F.ma_vt;
            this.ma_vt.HeaderText = "Mã báo giá";
            this.ma_vt.Name = "ma_vt";
            this.ma_vt.ReadOnly = true;
            this.ma_vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ma_vt.Width = 78;
            // 
            // ten_vt
            // 
            this.ten_vt.DataPropertyName = "ma_dmqt";
            this.ten_vt.HeaderText = "Mã khách hàng";
            this.ten_vt.Name = "ten_vt";
            this.ten_vt.ReadOnly = true;
            this.ten_vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ten_vt.Width = 201;
            // 
            // dvt
            // 
            this.dvt.DataPropertyName = "ma_sp";
            this.dvt.HeaderText = "Khách hàng";
            this.dvt.Name = "dvt";
            this.dvt.ReadOnly = true;
            this.dvt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dvt.Width = 38;
            // 
            // gia_goc_nt
            // 
            this.gia_goc_nt.DataPropertyName = "ma_bp";
            this.gia_goc_nt.HeaderText = "Địa chỉ";
            this.gia_goc_nt.Name = "gia_goc_nt";
            this.gia_goc_nt.ReadOnly = true;
            this.gia_goc_nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.gia_goc_nt.Width = 78;
            // 
            // gia_nt1
            // 
            this.gia_nt1.DataPropertyName = "ma_vv";
            this.gia_nt1.HeaderText = "Tổng số";
            this.gia_nt1.Name = "gia_nt1";
            this.gia_nt1.ReadOnly = true;
            this.gia_nt1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.gia_nt1.Width = 78;
            // 
            // tien_nt1
            // 
            this.tien_nt1.DataPropertyName = "stt";
            this.tien_nt1.HeaderText = "Số thứ tự";
            this.tien_nt1.Name = "tien_nt1";
            this.tien_nt1.ReadOnly = true;
            this.tien_nt1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tien_nt1.Width = 178;
            // 
            // F1_ND
            // 
            this.F1_ND.AllowNegative = false;
            this.F1_ND.DataPropertyName = "gia_goc_nt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.F1_ND.DefaultCellStyle = dataGridViewCellStyle1;
            this.F1_ND.HeaderText = "Số lượng";
            this.F1_ND.Name = "F1_ND";
            this.F1_ND.ReadOnly = true;
            this.F1_ND.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.F1_ND.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.F1_ND.Width = 73;
            this.F1_ND.ZeroIsValid = true;
            // 
            // F2_ND
            // 
            this.F2_ND.AllowNegative = false;
            this.F2_ND.DataPropertyName = "gia_nt1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.F2_ND.DefaultCellStyle = dataGridViewCellStyle2;
            this.F2_ND.HeaderText = "Giá";
            this.F2_ND.Name = "F2_ND";
            this.F2_ND.ReadOnly = true;
            this.F2_ND.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.F2_ND.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
            this.F2_ND.Width = 73;
            this.F2_ND.ZeroIsValid = true;
            // 
            // F3_ND
            // 
            this.F3_ND.AllowNegative = false;
            this.F3_ND.DataPropertyName = "tien_nt";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.F3_ND.DefaultCellStyle = dataGridViewCellStyle3;
            this.F3_ND.HeaderText = "Tiền";
            this.F3_ND.Name = "F3_ND";
            this.F3_ND.ReadOnly = true;
            this.F3_ND.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.F3_ND.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.F3_ND.Width = 73;
            this.F3_ND.ZeroIsValid = true;
            // 
            // F4_ND
            // 
            this.F4_ND.AllowNegative = false;
            this.F4_ND.DataPropertyName = "cp_nt";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.F4_ND.DefaultCellStyle = dataGridViewCellStyle4;
            this.F4_ND.HeaderText = "Chi phí";
            this.F4_ND.Name = "F4_ND";
            this.F4_ND.ReadOnly = true;
            this.F4_ND.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.F4_ND.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.F4_ND.Width = 73;
            this.F4_ND.ZeroIsValid = true;
            // 
            // chon
            // 
            this.chon.DataPropertyName = "chon";
            this.chon.FalseValue = "";
            this.chon.HeaderText = "";
            this.chon.Name = "chon";
            this.chon.ReadOnly = true;
            this.chon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chon.TrueValue = "";
            this.chon.Width = 20;
            // 
            // ma_dmqt
            // 
            this.ma_dmqt.DataPropertyName = "ma_sp";
            this.ma_dmqt.HeaderText = "Mã sản phẩm";
            this.ma_dmqt.Name = "ma_dmqt";
            this.ma_dmqt.ReadOnly = true;
            this.ma_dmqt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ma_dmqt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ma_dmqt.Width = 62;
            // 
            // ten_dmqt
            // 
            this.ten_dmqt.DataPropertyName = "ten_sp";
            this.ten_dmqt.HeaderText = "Tên sản phẩm";
            this.ten_dmqt.Name = "ten_dmqt";
            this.ten_dmqt.ReadOnly = true;
            this.ten_dmqt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ten_dmqt.Width = 89;
            // 
            // ma_sp
            // 
            this.ma_sp.DataPropertyName = "ngc_2_nd";
            this.ma_sp.HeaderText = "Ngành hàng";
            this.ma_sp.Name = "ma_sp";
            this.ma_sp.ReadOnly = true;
            this.ma_sp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ma_sp.Width = 332;
            // 
            // ten_sp
            // 
            this.ten_sp.DataPropertyName = "ngc_1_nd";
            this.ten_sp.HeaderText = "Nhóm hàng";
            this.ten_sp.Name = "ten_sp";
            this.ten_sp.ReadOnly = true;
            this.ten_sp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ten_sp.Width = 329;
            // 
            // stt
            // 
            this.stt.DataPropertyName = "tien_bg";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.stt.DefaultCellStyle = dataGridViewCellStyle5;
            this.stt.HeaderText = "Đơn giá";
            this.stt.Name = "stt";
            this.stt.ReadOnly = true;
            this.stt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.stt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.stt.Width = 131;
            // 
            // chon_bg
            // 
            this.chon_bg.DataPropertyName = "chon";
            this.chon_bg.HeaderText = "";
            this.chon_bg.Name = "chon_bg";
            this.chon_bg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chon_bg.Width = 20;
            // 
            // frmBG_DH_KH
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdAcept);
            this.Controls.Add(this.cmdFromBG);
            this.Controls.Add(this.chiaBG);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "frmBG_DH_KH";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.chiaBG, 0);
            this.Controls.SetChildIndex(this.cmdFromBG, 0);
            this.Controls.SetChildIndex(this.cmdAcept, 0);
            this.Controls.SetChildIndex(this.cmdClose, 0);
            this.chiaBG.Panel1.ResumeLayout(false);
            this.chiaBG.Panel2.ResumeLayout(false);
            this.chiaBG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chon_dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctdh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Designer
    }
}
