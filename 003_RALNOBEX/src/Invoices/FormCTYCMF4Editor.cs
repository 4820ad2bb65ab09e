/*
 * A dialog for choosing order lines from request documents, with the chosen quantities written
 * into a table that the caller supplies. The upper grid is filled from GetMasterRequire, using the
 * branch and warehouse codes passed in. Entering one of its rows loads that document's lines into
 * the lower grid through GetDetailRequire. Before each reload, the lines on screen are merged into
 * the selected table by POrderDetailGUID. After the reload, the stored quantities are copied back,
 * so edits survive switching between documents. Check boxes set a line's chosen quantity to its
 * full POrderQuantity or to zero, and OK merges once more and sets CheckAccepted before closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using EZInstance = NorvaVel.EZInstance;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public class FormCTYCMF4Editor : FormControl
    {
        #region Khai báo biến
        /// <summary>
        /// One data-access object serves both the upper-grid and lower-grid loads for the life of
        /// the form.
        /// </summary>
        private CTDHDataAccess ctdhDataAccess = new CTDHDataAccess();
        /// <summary>
        /// Passed as the first argument to GetMasterRequire. It starts true, and the only other
        /// assignment in this class sets it to false when btOrdered is clicked, so every later
        /// reload passes false.
        /// </summary>
        private bool checkResultGetPhieuMua = true;
        private HeaderCheck _headerCheck;
        private EZInvoiceLib _invoice;
        private DataTable _tableDocument;
        private DataTable _tableOrder;
        /// <summary>
        /// This is the caller's table, kept by reference and changed in place, so the caller sees
        /// the merged rows after the dialog closes. Rows.Find on it needs a primary key matching
        /// POrderDetailGUID, or it throws MissingPrimaryKeyException.
        /// </summary>
        private DataTable _tableSelected;
        private object _branchCode;
        private object _wareHouseCode;
        /// <summary>
        /// Holds the NotifyOrderGUID of the document row last entered, and that value chooses which
        /// lines GetDetailRequire returns.
        /// </summary>
        private object _notifyName;
        /// <summary>
        /// Set only by OK, so the caller can tell acceptance apart from Cancel, Esc or any other
        /// close.
        /// </summary>
        private bool _checkAccepted;

        private IContainer components = null;
        private SplitContainer splitContainer;
        private GridControl dgridDocument;
        private GridControl dgridOrder;
        private BtnControl btOrdered;
        private BtnControl btOK;
        private BtnControl btCancel;
        private DataGridViewTextBoxColumn colBilingualName;
        private DataGridViewTextBoxColumn colSaleProgramName;
        private DataGridViewTextBoxColumn colProductCode;
        private DataGridViewTextBoxColumn colProductName;
        private DataGridViewTextBoxColumn colUnitName;
        private DataGridViewTextBoxColumn colBarCode;
        private DataGridViewCheckBoxColumn colDocumentSelect;
        private DataGridViewTextBoxColumn colAccountingObjectCode;
        private DataGridViewTextBoxColumn colOrderProductCode;
        private DataGridViewTextBoxColumn colOrderDepartmentCode;
        private DataGridViewTextBoxColumn colOrderContractCode;
        private DataGridViewTextBoxColumn colPOrderCode;
        private DataGridViewTextBoxColumn colGLProjectCode;
        private NumericColumn colPOrderQuantity;
        private NumericColumn colDocumentQuantity;
        private NumericColumn colRemainQuantity;
        private NumericColumn colSelectQuantity;
        private DataGridViewCheckBoxColumn colSelect;
        #endregion
        #region Hàm khởi tạo
        //constructor
        public FormCTYCMF4Editor(object ps_ParentKey, object pd_ParentDate, DataTable po_SelectedTable)
        {
            //Init form component
            InitializeComponent();
            // Runs after InitializeComponent because the columns must already exist, and so the
            // localized headers replace the designer's English ones.
            CustomTextHeader();

            //Init property
            SetInvoiceCode(string.Empty);
            // The parent key is stored as the branch code and the parent date as the warehouse
            // code, and both go unchanged to the data-access calls.
            SetBranchCode(ps_ParentKey);
            SetWareHouseCode(pd_ParentDate);
            // The selected table must be set before any row is entered, because AddOrderedData and
            // SetDetailRequire search it.
            SetSelectedTable(po_SelectedTable);

            //Set appearance data grid
            dgridDocument.AutoGenerateColumns = false;
            dgridOrder.AutoGenerateColumns = false;

            // The select column's header is replaced by a HeaderCheck whose clicks arrive in
            // _headerCheck_OnCheckBoxClicked with a bool state.
            _headerCheck = new HeaderCheck();
            colSelect.HeaderCell = _headerCheck;
            colSelect.HeaderText = string.Empty;
            _headerCheck.OnCheckBoxClicked += new CheckBoxClickedHandler(_headerCheck_OnCheckBoxClicked);

            //Process appearance invoice Control
            InitInvoice();
            //Load data
            LoadMasterRequire();
        }
        #endregion
        #region Hàm tùy chỉnh

        //Tuy bien text header
        private void CustomTextHeader()
        {
            // Two-line headers are built by joining two localized strings with a newline.
            colBilingualName.HeaderText = EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(284, true);
            colSaleProgramName.HeaderText = EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(270, true);
            colProductCode.HeaderText = EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(622, true);
            colProductName.HeaderText = EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(623, true);
            colUnitName.HeaderText = EZInstance.GetTextString(508, true);
            colBarCode.HeaderText = EZInstance.GetTextString(509, true);
            colOrderDepartmentCode.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true);
            colOrderContractCode.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, true);
            colPOrderCode.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true);
            colOrderContractCode.HeaderText = EZInstance.GetTextString(323, true);
            colPOrderCode.HeaderText = EZInstance.GetTextString(324, true);
            colGLProjectCode.HeaderText = EZInstance.GetTextString(330, true);
            colPOrderQuantity.HeaderText = EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(428, true);
            colDocumentQuantity.HeaderText = EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(413, true);
            colRemainQuantity.HeaderText = EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(414, true);
            colSelectQuantity.HeaderText = EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(438, true);
        }

        //Lấy giá trị Invoice
        private EZInvoiceLib GetInvoice()
        {
            // Creates the invoice lazily on first use, so this getter returns a non-null object
            // once called.
            if (_invoice == null)
                SetInvoice(new EZInvoiceLib());

            return _invoice;
        }

        //Gán giá trị cho Invoice
        private void SetInvoice(EZInvoiceLib po_Invoice)
        {
            _invoice = po_Invoice;
        }

        //Lấy giá trị Invoice
        private string GetInvoiceCode()
        {
            if (GetInvoice() == null)
                return string.Empty;

            return GetInvoice().InvoiceCode;
        }

        //Gán giá trị Invoice
        private void SetInvoiceCode(string ps_InvoiceCode)
        {
            // The form title changes only for a non-empty code, and the constructor passes an
            // empty string, so the title stays as designed.
            if (GetInvoice() != null)
            {
                GetInvoice().InvoiceCode = ps_InvoiceCode;

                //Nếu mã chứng từ khác rỗng thì gán tên chứng từ
                if (!string.IsNullOrEmpty(GetInvoice().InvoiceCode))
                    Text = GetInvoice().InvoiceName;
            }
        }

        //Lấy giá trị grid document
        private GridControl GetGridDocument()
        {
            return dgridDocument;
        }

        //Lấy giá trị grid order
        private GridControl GetGridOrder()
        {
            return dgridOrder;
        }

        //Lấy giá trị table document
        private DataTable GetDocumentTable()
        {
            return _tableDocument;
        }

        //Gán giá trị table document
        private void SetDocumentTable(DataTable po_TableDocument)
        {
            _tableDocument = po_TableDocument;
            // A new BindingSource replaces whatever binding the upper grid had before.
            GetGridDocument().DataSource = new BindingSource(_tableDocument, _tableDocument.TableName);
        }

        //Lấy giá trị table order
        private DataTable GetOrderTable()
        {
            return _tableOrder;
        }

        //Gán giá trị table order
        private void SetOrderTable(DataTable po_TableOrder)
        {
            _tableOrder = po_TableOrder;
            // Ordered is added as a decimal column to each freshly loaded table, so a table that
            // already had an Ordered column would make Add throw DuplicateNameException. Its cells
            // start as DBNull until they are copied from the selected table or set by a check box.
            _tableOrder.Columns.Add(new DataColumn("Ordered", typeof(decimal)));

            //Cambinding view
            GetGridOrder().DataSource = new BindingSource(_tableOrder, _tableOrder.TableName);
        }

        //Lấy giá trị table selected
        private DataTable GetSelectedTable()
        {
            return _tableSelected;
        }

        //Gán giá trị table selected
        private void SetSelectedTable(DataTable po_TableSelected)
        {
            _tableSelected = po_TableSelected;
        }

        //Lấy giá trị ma chi nhanh
        private object GetBranchCode()
        {
            return _branchCode;
        }

        //Gán giá trị ma chi nhanh
        private void SetBranchCode(object ps_BranchCode)
        {
            _branchCode = ps_BranchCode;
        }

        //Lay gia tri ma kho
        private object GetWareHouseCode()
        {
            return _wareHouseCode;
        }

        //Gan gia tri ma kho
        private void SetWareHouseCode(object ps_WareHouseCode)
        {
            _wareHouseCode = ps_WareHouseCode;
        }

        //Lay gia tri ma thong bao
        private object GetNotifyName()
        {
            return _notifyName;
        }

        //Gan gia tri ma thong bao, thay doi thi nap lai chi tiet
        private void SetNotifyName(object ps_NotifyName)
        {
            // The two values are compared as object references. When they are different objects,
            // the new one is stored and the lower grid is reloaded.
            if (_notifyName != ps_NotifyName)
            {
                _notifyName = ps_NotifyName;
                SetDetailRequire();
            }
        }

        //Gán giá trị cho flag gán giá
        public bool CheckAccepted
        {
            get => _checkAccepted;
            set => _checkAccepted = value;
        }
        #endregion
        #region Hàm thiết lập hiển thị lưới
        //Khởi tạp thông tin chứng từ
        private void InitInvoice()
        {
            //Appear grid document
            if (!GetInvoice().BilingualUsed)
                GetGridDocument().Columns[0].Visible = false;

            //Appear grid order
            //record column visible depart
            if (GetInvoice().AllowDepartmentControl != 2)
                GetGridOrder().Columns[3].Visible = false;

            //Appear grid order
            //record column visible contract
            if (GetInvoice().AllowContractControl != 2)
                GetGridOrder().Columns[4].Visible = false;
        }

        //Lấy thông tin chứng từ yêu cầu
        private void LoadMasterRequire()
        {
            // Reloads only the upper grid, using the current flag, the session's Subsidiary and
            // the stored codes; the lower grid keeps its lines until another row is entered.
            SetDocumentTable(ctdhDataAccess.GetMasterRequire(checkResultGetPhieuMua, EZInstance.Subsidiary,
                GetBranchCode(), GetWareHouseCode()));
        }


        //Thêm số lượng đã chọn
        private void AddOrderedData()
        {
            // Copies each non-deleted line of the current order table into the selected table,
            // matched by POrderDetailGUID. A found row is overwritten field by field, and a
            // missing one is created. Nothing happens before the first order table is loaded or
            // when it has no rows.
            if (GetOrderTable() != null && GetOrderTable().Rows.Count != 0)
            {
                DataRow dr;
                foreach (DataRow drOrder in GetOrderTable().Rows)
                {
                    if (drOrder.RowState != DataRowState.Deleted)
                    {
                        dr = GetSelectedTable().Rows.Find(drOrder["POrderDetailGUID"]);
                        if (dr == null)
                            dr = GetSelectedTable().NewRow();

                        dr["POrderDetailGUID"] = drOrder["POrderDetailGUID"];
                        dr["DepartmentCode"] = drOrder["DepartmentCode"];
                        dr["ContractCode"] = drOrder["ContractCode"];
                        dr["AccountingObjectCode"] = drOrder["AccountingObjectCode"];
                        dr["ProductCode"] = drOrder["ProductCode"];
                        dr["ProductName"] = drOrder["ProductName"];
                        dr["UnitName"] = drOrder["UnitName"];
                        dr["POrderQuantity"] = drOrder["POrderQuantity"];
                        dr["Ordered"] = drOrder["Ordered"];

                        // NewRow gives a Detached row, so only newly created rows are added here,
                        // while found rows were already updated in place.
                        if (dr.RowState == DataRowState.Detached)
                            GetSelectedTable().Rows.Add(dr);
                    }
                }
            }
        }

        //Hiển thị thông tin nhập điều chỉnh chứng từ
        private void SetDetailRequire()
        {
            //Gọi phương thức thêm số lượng đã đặt hàng
            AddOrderedData();

            //Lấy thông tin đặt hàng
            SetOrderTable(ctdhDataAccess.GetDetailRequire(GetNotifyName(), GetBranchCode()));

            // After the reload, each line with a stored row takes its Ordered value from there,
            // and Select is set when that value equals POrderQuantity.
            DataRow dr;
            foreach (DataRow drOrder in GetOrderTable().Rows)
            {
                if (drOrder.RowState != DataRowState.Deleted)
                {
                    dr = GetSelectedTable().Rows.Find(drOrder["POrderDetailGUID"]);
                    if (dr != null)
                    {
                        drOrder["Ordered"] = dr["Ordered"];
                        // Equals compares the boxed values, so it is true only when both hold the
                        // same type and value. For example, POrderQuantity 5 with Ordered 5, both
                        // decimal, gives true, while Ordered 3 gives false. Lines with no stored
                        // row keep the Select returned by the query and a DBNull Ordered.
                        drOrder["Select"] = drOrder["POrderQuantity"].Equals(drOrder["Ordered"]);
                    }
                }
            }
        }

        //Thay đổi trạng thái nhập điều chỉnh chứng từ
        private void ChangeSelectedQuantity(bool pc_SelectedCheck)
        {
            // Applies the per-row method with the same flag to every non-deleted line, and does
            // nothing before an order table is loaded or when it is empty.
            if (GetOrderTable() != null && GetOrderTable().Rows.Count != 0)
                foreach (DataRow dr in GetOrderTable().Rows)
                    if (dr.RowState != DataRowState.Deleted)
                        ChangeSelectedQuantity(dr, pc_SelectedCheck);
        }

        //Thay đổi số lượng cho mỗi dong
        private void ChangeSelectedQuantity(DataRow pd_DocumentRow, bool pc_SelectedCheck)
        {
            // The flag is the state being left, and the method toggles it. False sets Ordered to
            // the full POrderQuantity and Select to true. True sets Ordered to 0 and Select to
            // false. For example, a line with POrderQuantity 8 and flag false ends with Ordered 8
            // and Select true.
            if (pd_DocumentRow == null)
                return;

            //Check di
            if (!pc_SelectedCheck)
            {
                //gan gia tri order quantity vao select quantity
                pd_DocumentRow["Ordered"] = pd_DocumentRow["POrderQuantity"];
                pd_DocumentRow["Select"] = true;
            }
            else
            {
                pd_DocumentRow["Ordered"] = 0;
                pd_DocumentRow["Select"] = false;
            }
        }
        //Khi mouse click vào
        private void GridDocument_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the event when no bound row is current.
            if (GetGridDocument().CurrentRow == null || GetGridDocument().CurrentRow.DataBoundItem == null)
                return;

            DataRow dr;
            dr = ((DataRowView)GetGridDocument().CurrentRow.DataBoundItem).Row;
            // Entering a document row loads its lines into the lower grid through SetNotifyName.
            SetNotifyName(dr["NotifyOrderGUID"].ToString());
        }

        //Gọi thay đổi trạng thái nhập điều chỉnh chứng từ
        private void _headerCheck_OnCheckBoxClicked(bool state)
        {
            // The header passes its new state; the per-row method takes the state being left, so
            // it is negated and ticking the header selects every line of the current order table.
            ChangeSelectedQuantity(!state);
        }

        //Thay đổi trạng thái checkbox chọn
        private void GridDocument_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 6 is colDocumentSelect, the last of the seven upper-grid columns, so this
            // index must follow any change to the designer's column order.
            if (e.ColumnIndex == 6)
            {
                DataRow dr = ((DataRowView)GetGridDocument().CurrentRow.DataBoundItem).Row;
                // The document's Select is flipped first and its negation is passed on. Ticking a
                // document therefore sets every line currently in the lower grid to full quantity,
                // and clearing it sets them to zero. Select must hold a bool, or the cast throws.
                dr["Select"] = !(bool)dr["Select"];
                ChangeSelectedQuantity(!(bool)dr["Select"]);
            }
        }

        //Thay đổi số lượng & số lượng chọn
        private void GridOrder_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 10 is colSelect, the last of the eleven lower-grid columns. A RowIndex below 0
            // is the header, which HeaderCheck handles instead.
            if (e.ColumnIndex == 10 && e.RowIndex >= 0)
            {
                DataRow dr = ((DataRowView)GetGridOrder().CurrentRow.DataBoundItem).Row;
                // Passes the row's bound Select value, which the per-row method treats as the
                // state to leave.
                ChangeSelectedQuantity(dr, (bool)dr["Select"]);
            }
        }

        //Tải lại dữ liệu
        private void chkOrdered_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is cleared before the reload so that GetMasterRequire receives false.
            checkResultGetPhieuMua = false;
            LoadMasterRequire();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Lines on screen are otherwise merged only when another document is entered, so they
            // are merged here before accepting. Cancel skips this step, but merges already made on
            // earlier document changes stay in the caller's table.
            AddOrderedData();
            CheckAccepted = true;
            Close();
        }

        //Đóng form
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //Nhan tat ca cac phim
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //Chek phim ctrl + enter, phim esc
            if (keyData == (Keys.Control | Keys.Enter))
                btOK_Click(btOK, EventArgs.Empty);
            else if (keyData == Keys.Escape)
                btCancel_Click(btCancel, EventArgs.Empty);

            //ngược lại base lại
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region Designer
        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two grids in a horizontal split. The order in which columns are added fixes
        /// the indexes 0, 3, 4, 6 and 10 used elsewhere. Each column's DataPropertyName, not its
        /// name, decides which field it shows. In the lower grid, only the check box and the
        /// select-quantity column, which is bound to Ordered, rejects negatives and accepts zero,
        /// are left editable.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            splitContainer = new SplitContainer();
            dgridDocument = new GridControl();
            colBilingualName = new DataGridViewTextBoxColumn();
            colSaleProgramName = new DataGridViewTextBoxColumn();
            colProductCode = new DataGridViewTextBoxColumn();
            colProductName = new DataGridViewTextBoxColumn();
            colUnitName = new DataGridViewTextBoxColumn();
            colBarCode = new DataGridViewTextBoxColumn();
            colDocumentSelect = new DataGridViewCheckBoxColumn();
            dgridOrder = new GridControl();
            colAccountingObjectCode = new DataGridViewTextBoxColumn();
            colOrderProductCode = new DataGridViewTextBoxColumn();
            colOrderDepartmentCode = new DataGridViewTextBoxColumn();
            colOrderContractCode = new DataGridViewTextBoxColumn();
            colPOrderCode = new DataGridViewTextBoxColumn();
            colGLProjectCode = new DataGridViewTextBoxColumn();
            colPOrderQuantity = new NumericColumn();
            colDocumentQuantity = new NumericColumn();
            colRemainQuantity = new NumericColumn();
            colSelectQuantity = new NumericColumn();
            colSelect = new DataGridViewCheckBoxColumn();
            btOrdered = new BtnControl();
            btOK = new BtnControl();
            btCancel = new BtnControl();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            ((ISupportInitialize)dgridDocument).BeginInit();
            ((ISupportInitialize)dgridOrder).BeginInit();
            SuspendLayout();
            //
            // TextValidateLastControl
            //
            TextValidateLastControl.Font = new Font("Tahoma", 8.25f);
            //
            // splitContainer
            //
            splitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            splitContainer.Location = new Point(0, 45);
            splitContainer.Name = "splitContainer";
            splitContainer.Orientation = Orientation.Horizontal;
            splitContainer.Panel1.Controls.Add(dgridDocument);
            splitContainer.Panel2.Controls.Add(dgridOrder);
            splitContainer.Size = new Size(794, 487);
            splitContainer.SplitterDistance = 227;
            splitContainer.SplitterWidth = 1;
            splitContainer.TabIndex = 0;
            //
            // dgridDocument
            //
            dgridDocument.AllowUserToAddRows = false;
            dgridDocument.AllowUserToDeleteRows = false;
            dgridDocument.CheckAutoSize = true;
            dgridDocument.CheckColor = false;
            dgridDocument.ColumnHeadersHeight = 46;
            dgridDocument.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgridDocument.Columns.AddRange(new DataGridViewColumn[] {
                colBilingualName,
                colSaleProgramName,
                colProductCode,
                colProductName,
                colUnitName,
                colBarCode,
                colDocumentSelect});
            dgridDocument.Dock = DockStyle.Fill;
            dgridDocument.Font = new Font("Tahoma", 8.25f);
            dgridDocument.IsParentBrowser = false;
            dgridDocument.Location = new Point(0, 0);
            dgridDocument.Name = "dgridDocument";
            dgridDocument.Size = new Size(794, 227);
            dgridDocument.TabIndex = 0;
            dgridDocument.CellEnter += new DataGridViewCellEventHandler(GridDocument_CellEnter);
            dgridDocument.CellContentClick += new DataGridViewCellEventHandler(GridDocument_CellContentClick);
            //
            // colBilingualName
            //
            colBilingualName.DataPropertyName = "BilingualName";
            colBilingualName.HeaderText = "Bilingual name";
            colBilingualName.Name = "colBilingualName";
            colBilingualName.ReadOnly = true;
            colBilingualName.Resizable = DataGridViewTriState.False;
            colBilingualName.SortMode = DataGridViewColumnSortMode.Programmatic;
            colBilingualName.Width = 62;
            //
            // colSaleProgramName
            //
            colSaleProgramName.DataPropertyName = "SaleProgramName";
            colSaleProgramName.HeaderText = "Sale program";
            colSaleProgramName.Name = "colSaleProgramName";
            colSaleProgramName.ReadOnly = true;
            colSaleProgramName.SortMode = DataGridViewColumnSortMode.Programmatic;
            colSaleProgramName.Width = 68;
            //
            // colProductCode
            //
            colProductCode.DataPropertyName = "ProductCode";
            colProductCode.HeaderText = "Product code";
            colProductCode.Name = "colProductCode";
            colProductCode.ReadOnly = true;
            colProductCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colProductCode.Width = 171;
            //
            // colProductName
            //
            colProductName.DataPropertyName = "ProductName";
            colProductName.HeaderText = "Product name";
            colProductName.Name = "colProductName";
            colProductName.ReadOnly = true;
            colProductName.SortMode = DataGridViewColumnSortMode.Programmatic;
            colProductName.Width = 170;
            //
            // colUnitName
            //
            colUnitName.DataPropertyName = "UnitName";
            colUnitName.HeaderText = "Unit";
            colUnitName.Name = "colUnitName";
            colUnitName.ReadOnly = true;
            colUnitName.SortMode = DataGridViewColumnSortMode.Programmatic;
            colUnitName.Width = 130;
            //
            // colBarCode
            //
            colBarCode.DataPropertyName = "BarCode";
            colBarCode.HeaderText = "Bar code";
            colBarCode.Name = "colBarCode";
            colBarCode.ReadOnly = true;
            colBarCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colBarCode.Width = 130;
            //
            // colDocumentSelect
            //
            colDocumentSelect.DataPropertyName = "Select";
            colDocumentSelect.HeaderText = string.Empty;
            colDocumentSelect.Name = "colDocumentSelect";
            colDocumentSelect.Resizable = DataGridViewTriState.False;
            colDocumentSelect.Width = 20;
            //
            // dgridOrder
            //
            dgridOrder.AllowUserToAddRows = false;
            dgridOrder.AllowUserToDeleteRows = false;
            dgridOrder.CheckAutoSize = true;
            dgridOrder.CheckColor = false;
            dgridOrder.ColumnHeadersHeight = 57;
            dgridOrder.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgridOrder.Columns.AddRange(new DataGridViewColumn[] {
                colAccountingObjectCode,
                colOrderProductCode,
                colOrderDepartmentCode,
                colOrderContractCode,
                colPOrderCode,
                colGLProjectCode,
                colPOrderQuantity,
                colDocumentQuantity,
                colRemainQuantity,
                colSelectQuantity,
                colSelect});
            dgridOrder.Dock = DockStyle.Fill;
            dgridOrder.Font = new Font("Tahoma", 8.25f);
            dgridOrder.IsParentBrowser = false;
            dgridOrder.Location = new Point(0, 0);
            dgridOrder.Name = "dgridOrder";
            dgridOrder.Size = new Size(794, 259);
            dgridOrder.TabIndex = 1;
            dgridOrder.CellContentClick += new DataGridViewCellEventHandler(GridOrder_CellContentClick);
            //
            // colAccountingObjectCode
            //
            colAccountingObjectCode.DataPropertyName = "AccountingObjectCode";
            colAccountingObjectCode.HeaderText = "Object code";
            colAccountingObjectCode.Name = "colAccountingObjectCode";
            colAccountingObjectCode.ReadOnly = true;
            colAccountingObjectCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colAccountingObjectCode.Width = 61;
            //
            // colOrderProductCode
            //
            colOrderProductCode.DataPropertyName = "ProductCode";
            colOrderProductCode.HeaderText = "Product code";
            colOrderProductCode.Name = "colOrderProductCode";
            colOrderProductCode.ReadOnly = true;
            colOrderProductCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colOrderProductCode.Width = 152;
            //
            // colOrderDepartmentCode
            //
            colOrderDepartmentCode.DataPropertyName = "ProductName";
            colOrderDepartmentCode.HeaderText = "Product name";
            colOrderDepartmentCode.Name = "colOrderDepartmentCode";
            colOrderDepartmentCode.ReadOnly = true;
            colOrderDepartmentCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colOrderDepartmentCode.Width = 30;
            //
            // colOrderContractCode
            //
            colOrderContractCode.DataPropertyName = "DepartmentCode";
            colOrderContractCode.HeaderText = "Department";
            colOrderContractCode.Name = "colOrderContractCode";
            colOrderContractCode.ReadOnly = true;
            colOrderContractCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colOrderContractCode.Width = 61;
            //
            // colPOrderCode
            //
            colPOrderCode.DataPropertyName = "ContractCode";
            colPOrderCode.HeaderText = "Contract";
            colPOrderCode.Name = "colPOrderCode";
            colPOrderCode.ReadOnly = true;
            colPOrderCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colPOrderCode.Width = 61;
            //
            // colGLProjectCode
            //
            colGLProjectCode.DataPropertyName = "POrderQuantity";
            colGLProjectCode.HeaderText = "Project";
            colGLProjectCode.Name = "colGLProjectCode";
            colGLProjectCode.ReadOnly = true;
            colGLProjectCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            colGLProjectCode.Width = 138;
            //
            // colPOrderQuantity
            //
            colPOrderQuantity.DataPropertyName = "OrderQuantity";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            colPOrderQuantity.DefaultCellStyle = dataGridViewCellStyle1;
            colPOrderQuantity.HeaderText = "Order quantity";
            colPOrderQuantity.Name = "colPOrderQuantity";
            colPOrderQuantity.ReadOnly = true;
            colPOrderQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colPOrderQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colPOrderQuantity.Width = 57;
            //
            // colDocumentQuantity
            //
            colDocumentQuantity.DataPropertyName = "DocumentQuantity";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDocumentQuantity.DefaultCellStyle = dataGridViewCellStyle2;
            colDocumentQuantity.HeaderText = "Document quantity";
            colDocumentQuantity.Name = "colDocumentQuantity";
            colDocumentQuantity.ReadOnly = true;
            colDocumentQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colDocumentQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colDocumentQuantity.Width = 57;
            //
            // colRemainQuantity
            //
            colRemainQuantity.DataPropertyName = "POrderQuantity";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            colRemainQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            colRemainQuantity.HeaderText = "Remain quantity";
            colRemainQuantity.Name = "colRemainQuantity";
            colRemainQuantity.ReadOnly = true;
            colRemainQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colRemainQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colRemainQuantity.Width = 57;
            //
            // colSelectQuantity
            //
            colSelectQuantity.AllowNegative = false;
            colSelectQuantity.DataPropertyName = "Ordered";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            colSelectQuantity.DefaultCellStyle = dataGridViewCellStyle4;
            colSelectQuantity.HeaderText = "Select quantity";
            colSelectQuantity.Name = "colSelectQuantity";
            colSelectQuantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            colSelectQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            colSelectQuantity.Width = 57;
            colSelectQuantity.ZeroIsValid = true;
            //
            // colSelect
            //
            colSelect.DataPropertyName = "Select";
            colSelect.HeaderText = string.Empty;
            colSelect.Name = "colSelect";
            colSelect.Width = 20;
            //
            // btOrdered
            //
            btOrdered.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btOrdered.Font = new Font("Tahoma", 8.25f);
            btOrdered.Location = new Point(470, 12);
            btOrdered.Name = "btOrdered";
            btOrdered.Size = new Size(100, 23);
            btOrdered.TabIndex = 1;
            btOrdered.Text = "Ordered";
            btOrdered.TextStringID = 339;
            btOrdered.UseVisualStyleBackColor = true;
            btOrdered.Click += new EventHandler(chkOrdered_CheckedChanged);
            //
            // btOK
            //
            btOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btOK.Font = new Font("Tahoma", 8.25f);
            btOK.Location = new Point(576, 12);
            btOK.Name = "btOK";
            btOK.Size = new Size(100, 23);
            btOK.TabIndex = 1;
            btOK.Text = "OK";
            btOK.TextStringID = 275;
            btOK.UseVisualStyleBackColor = true;
            btOK.Click += new EventHandler(btOK_Click);
            //
            // btCancel
            //
            btCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btCancel.Font = new Font("Tahoma", 8.25f);
            btCancel.Location = new Point(682, 12);
            btCancel.Name = "btCancel";
            btCancel.Size = new Size(100, 23);
            btCancel.TabIndex = 1;
            btCancel.Text = "Cancel";
            btCancel.TextStringID = 274;
            btCancel.UseVisualStyleBackColor = true;
            btCancel.Click += new EventHandler(btCancel_Click);
            //
            // FormCTYCMF4Editor
            //
            ClientSize = new Size(794, 532);
            Controls.Add(btCancel);
            Controls.Add(btOK);
            Controls.Add(btOrdered);
            Controls.Add(splitContainer);
            MinimumSize = new Size(802, 566);
            Name = "FormCTYCMF4Editor";
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(splitContainer, 0);
            Controls.SetChildIndex(btOrdered, 0);
            Controls.SetChildIndex(btOK, 0);
            Controls.SetChildIndex(btCancel, 0);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            ((ISupportInitialize)dgridDocument).EndInit();
            ((ISupportInitialize)dgridOrder).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
