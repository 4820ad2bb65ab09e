/*
 * Lets the user pick lines from documents listed in a master grid and enter a quantity for each
 * line, and writes those picks into a DataTable passed in by the opener. The constructor stores
 * the parent key, the date, the object code and that table, then loads the master list through
 * CTDHDataAccess. Entering a master row changes the selected number. That first copies the current
 * detail grid into the passed-in table, then loads the new row's details and restores any
 * quantities already saved there. Tick boxes on either grid either fill a line with its
 * n_Quantity3 value or clear it to 0. The choose button or Ctrl+Enter saves once more and sets
 * CheckAccepted before closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Master-detail picker form built on FormControl; all the state it keeps lives in the fields
    /// below and is reached through private Get_/Set_ pairs.
    /// </summary>
    public class FormCTDHMF4Editor : FormControl
    {
        #region Khai báo

        /// <summary>
        /// Custom header cell for Choose_v; it is cast to DataGridViewColumnHeaderCell in the
        /// constructor, and its click event drives the tick-all logic.
        /// </summary>
        private HeaderCheck _obj_CheckHeader;
        /// <summary>
        /// Created on first use by Get_CTDH_Lib, so the getter never hands back null.
        /// </summary>
        private EZInvoiceLib _obj_CTDH_Lib;
        private DataTable _tbl_Master;
        private DataTable _tbl_Detail;
        /// <summary>
        /// Target table supplied by the opener; because DataTable is a reference type, rows added
        /// or edited here are visible through the opener's reference.
        /// </summary>
        private DataTable _tbl_PXuatDetail;
        /// <summary>
        /// Holds the parent key; it is read only through Get_ParentKey and passed to both master
        /// and detail queries.
        /// </summary>
        private object _s_MangTD3;
        /// <summary>
        /// Holds the parent date passed to the master query.
        /// </summary>
        private object _s_MangTD4;
        /// <summary>
        /// Holds the object code passed to the master query.
        /// </summary>
        private object _s_MangTD5;
        /// <summary>
        /// Master_ID of the master row currently shown in the detail grid; changing it through
        /// Set_SoCT reloads the details.
        /// </summary>
        private object _s_InvoiceCode_Selected;
        /// <summary>
        /// Stays false unless the choose button or Ctrl+Enter path runs.
        /// </summary>
        private bool _b_Accepted;
        /// <summary>
        /// Passed to GetMasterPOrder; it starts true and is set to false by the refresh button, and
        /// nothing sets it back.
        /// </summary>
        private bool _b_IsFilter = true;
        private CTDHDataAccess _obj_CTDH_Data = new CTDHDataAccess(); //Tạo mới data access
        private IContainer components = null;
        private SplitContainer splitContainer1;
        private GridControl _grd_Master;
        private GridControl _grd_Detail;
        private BtnControl _btn_Delete;
        private BtnControl _btn_Refresh;
        private BtnControl _btn_Cancel;
        private DataGridViewTextBoxColumn Invoice_Code1;
        private DataGridViewTextBoxColumn n_Date;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn VInvoice;
        private DataGridViewTextBoxColumn Invoice_Code;
        private NumericColumn n_Remittance_Amount_P;
        private DataGridViewCheckBoxColumn Choose;
        private DataGridViewTextBoxColumn Commodity_ID;
        private DataGridViewTextBoxColumn Commodity_Name;
        private DataGridViewTextBoxColumn Department_ID;
        private DataGridViewTextBoxColumn Contract_ID;
        private DataGridViewTextBoxColumn COA_Debit;
        private DataGridViewTextBoxColumn COA_Credit;
        private NumericColumn n_Quantity;
        private NumericColumn n_Quantity2;
        private NumericColumn n_Quantity3;
        private NumericColumn n_Quantity4;
        private DataGridViewCheckBoxColumn Choose_v;

        #endregion

        #region Khởi tạo
        /// <summary>
        /// All four arguments are stored as given, with no checks.
        /// </summary>
        public FormCTDHMF4Editor(object ps_ParentKey, object pd_ParentDate, object ps_Ma_Dt, DataTable po_SelectedTable)
        {
            InitializeComponent();
            IniCaption();
            // The fixed code is set first so the form caption can be taken from the library's
            // InvoiceName before anything else is built.
            Set_Invoice_Code("INVOICE_CODE");
            Set_ParentKey(ps_ParentKey);
            Set_ParentDate(pd_ParentDate);
            Set_Ma_Dt(ps_Ma_Dt);
            // The target table must be stored before IniData, because loading the master grid can
            // lead into the detail path, which reads and writes this table.
            Set_PXuatDetail_Table(po_SelectedTable);
            _grd_Master.AutoGenerateColumns = false;
            _grd_Detail.AutoGenerateColumns = false;
            _obj_CheckHeader = new HeaderCheck();
            // Swaps the designer's header cell for the custom one so that clicking the column
            // header raises OnCheckBoxClicked instead of doing nothing.
            Choose_v.HeaderCell = (DataGridViewColumnHeaderCell)_obj_CheckHeader;
            Choose_v.HeaderText = string.Empty;
            _obj_CheckHeader.OnCheckBoxClicked += grdHeaderCheckClicked;
            // Runs after InitializeComponent because it hides columns by index in grids the
            // designer has just filled.
            IniTextLanguage();
            IniData();
        }

        /// <summary>
        /// Khai bao caption
        /// </summary>
        private void IniCaption()
        {
            // Replaces the designer's fixed header texts with strings looked up by numeric id;
            // paired ids are joined with one space, first with false and then with true as the
            // second argument.
            Invoice_Code1.HeaderText = EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true);
            n_Date.HeaderText = EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true);
            Description.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true);
            VInvoice.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true);
            Invoice_Code.HeaderText = EZInstance.GetTextString(325, true);
            n_Remittance_Amount_P.HeaderText = EZInstance.GetTextString(291, true);
            Commodity_ID.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
            Commodity_Name.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
            Department_ID.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);
            Contract_ID.HeaderText = EZInstance.GetTextString(323, true);
            COA_Debit.HeaderText = EZInstance.GetTextString(324, true);
            COA_Credit.HeaderText = EZInstance.GetTextString(330, true);
            n_Quantity.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(428, true);
            n_Quantity2.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(413, true);
            n_Quantity3.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(414, true);
            n_Quantity4.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(415, true);
        }
        #endregion

        #region Các hàm truy xuất đến thuốc tính
        /// <summary>
        /// Trả về đối tượng xử lý hóa đơn.
        /// </summary>
        private EZInvoiceLib Get_CTDH_Lib()
        {
            // Lazy creation: the first call builds an EZInvoiceLib and keeps it for every later
            // call.
            if (_obj_CTDH_Lib == null)
            {
                Set_CTDH_Lib(new EZInvoiceLib());
            }
            return _obj_CTDH_Lib;
        }

        /// <summary>
        /// Thiết lập đối tượng xử lý hóa đơn.
        /// </summary>
        /// <param name="CTDH_Lib">Đối tượng được sử dụng</param>
        private void Set_CTDH_Lib(EZInvoiceLib CTDH_Lib)
        {
            _obj_CTDH_Lib = CTDH_Lib;
        }

        /// <summary>
        /// Hàm trả về InvoiceCode.
        /// </summary>
        /// <returns>Trả về InvoiceCode</returns>
        private string Get_Invoice_Code()
        {
            // Get_CTDH_Lib always creates the library when missing, so in practice this returns
            // the library's InvoiceCode.
            if (Get_CTDH_Lib() == null)
            {
                return string.Empty;
            }
            else
            {
                return Get_CTDH_Lib().InvoiceCode;
            }
        }
        /// <summary>
        /// Thiết lập mã hóa đơn
        /// </summary>
        /// <param name="Invoice_Code"></param>
        private void Set_Invoice_Code(string Invoice_Code)
        {
            // Stores the code on the library, and only when that code is non-empty does it copy
            // the library's InvoiceName into the form caption.
            if (Get_CTDH_Lib() != null)
            {
                Get_CTDH_Lib().InvoiceCode = Invoice_Code;
                //Cập nhật Tiêu đề form.

                if (!string.IsNullOrEmpty(Get_CTDH_Lib().InvoiceCode))
                {
                    Text = Get_CTDH_Lib().InvoiceName;
                }
            }

        }

        /// <summary>
        /// Trả về đối tượng gridview tab master
        /// </summary>
        private GridControl Get_Master_GridView()
        {
            return _grd_Master;
        }

        /// <summary>
        /// Trả về đối tượng gridview tab detail
        /// </summary>
        private GridControl Get_Detail_GridView()
        {
            return _grd_Detail;
        }
        /// <summary>
        /// Trả về datatable của master
        /// </summary>
        private DataTable Get_Master_Table()
        {
            return _tbl_Master;
        }
        /// <summary>
        /// Thiết lập giá trị datatable của master
        /// </summary>
        /// <param name="Master_DataTable">datatble Master</param>
        private void Set_Master_Table(DataTable Master_DataTable)
        {
            // Wraps the table in a new BindingSource named after the table, so each call rebinds
            // the master grid to the new data.
            _tbl_Master = Master_DataTable;

            // Chuyen doi datatble thanh die data trc khi add vao bindingsource
            Get_Master_GridView().DataSource = new BindingSource(_tbl_Master, _tbl_Master.TableName);
        }

        /// <summary>
        /// Trả về datatable của detail
        /// </summary>
        private DataTable Get_Detail_Table()
        {
            return _tbl_Detail;
        }
        /// <summary>
        /// Thiết lập giá trị datatable của detail
        /// </summary>
        /// <param name="Detail_DataTable">datatble Detail</param>
        private void Set_Detail_Table(DataTable Detail_DataTable)
        {
            // Adds a decimal n_Quantity column that the query does not supply; the editable
            // n_Quantity4 grid column binds to it, while the n_Quantity grid column binds to
            // n_Quantity1.
            _tbl_Detail = Detail_DataTable;
            // them column giá trị nhập ở grid
            _tbl_Detail.Columns.Add(new DataColumn("n_Quantity", typeof(decimal)));

            //Chuyen doi datatble thanh die data trc khi add vao bindingsource
            Get_Detail_GridView().DataSource = new BindingSource(_tbl_Detail, _tbl_Detail.TableName);
        }

        /// <summary>
        /// Trả về datatable của tbl_PXuatDetail
        /// </summary>
        private DataTable Get_PXuatDetail_Table()
        {
            return _tbl_PXuatDetail;
        }
        /// <summary>
        /// Thiết lập giá trị datatable của tbl_PXuatDetail
        /// </summary>
        /// <param name="Detail_DataTable">datatble Detail</param>
        private void Set_PXuatDetail_Table(DataTable Detail_DataTable)
        {
            // Only the reference is kept; this table must have a primary key, because IniSaveData
            // and IniData_Detail call Rows.Find on it.
            _tbl_PXuatDetail = Detail_DataTable;
        }

        /// <summary>
        /// Trả về giá trị khóa dòng của phiếu cha đang selected
        /// </summary>
        private object Get_ParentKey()
        {
            return _s_MangTD3;
        }

        /// <summary>
        /// Thiết lập giá trị khóa dòng của phiếu cha đang selected
        /// </summary>
        /// <param name="ParentKey">Giá trị key của phiếu cha</param>
        private void Set_ParentKey(object ParentKey)
        {
            _s_MangTD3 = ParentKey;
        }
        /// <summary>
        /// Trả về ngày của phiếu cha đang selected
        /// </summary>
        private object Get_ParentDate()
        {
            return _s_MangTD4;
        }

        /// <summary>
        /// Thiết lập ngày của phiếu cha đang selected
        /// </summary>
        /// <param name="ParentDate">Ngày của phiếu cha</param>
        private void Set_ParentDate(object ParentDate)
        {
            _s_MangTD4 = ParentDate;
        }

        /// <summary>
        /// Trả về mã đối tượng
        /// </summary>
        /// <returns></returns>
        private object Get_Ma_Dt()
        {
            return _s_MangTD5;
        }
        /// <summary>
        /// Thiết lập mã đối tượng
        /// </summary>
        /// <param name="Ma_Dt"></param>
        private void Set_Ma_Dt(object Ma_Dt)
        {
            _s_MangTD5 = Ma_Dt;
        }
        /// <summary>
        /// Trả về số chứng từ đang chọn
        /// </summary>
        /// <returns></returns>
        private object Get_SoCT()
        {
            return _s_InvoiceCode_Selected;

        }
        /// <summary>
        /// Thiết lập số chứng từ đang chọn và nạp lại chi tiết
        /// </summary>
        /// <param name="SoCT"></param>

        private void Set_SoCT(object SoCT)
        {
            // Reloads only when the selection changes, so re-entering cells of the same master row
            // does not save and reload the details again.
            if (_s_InvoiceCode_Selected != SoCT)
            {
                _s_InvoiceCode_Selected = SoCT;
                // Runs only after the field is updated, because IniData_Detail reads the new
                // number through Get_SoCT.
                IniData_Detail();
            }
        }
        #endregion

        #region Thuộc tính
        /// <summary>
        /// Trả về, thiết lập giá trị chO biết form đã được accpeted hay chưa
        /// </summary>
        public bool CheckAccepted
        {
            get { return _b_Accepted; }
            set { _b_Accepted = value; }
        }

        #endregion

        #region Hàm khởi tạo dữ liệu.
        /// <summary>
        /// Hàm ẩn các cột không dùng theo thiết lập song ngữ, bộ phận và vụ việc.
        /// </summary>
        private void IniTextLanguage()
        {
            //Tiếng việt
            if (!Get_CTDH_Lib().BilingualUsed)
            {
                // Master column 3 is VInvoice; it is hidden unless BilingualUsed is true.
                _grd_Master.Columns[3].Visible = false;
            }
            // Detail columns 2 and 3 are Department_ID and Contract_ID; each stays visible only
            // when its control setting is exactly 2.
            if (Get_CTDH_Lib().AllowDepartmentControl != 2)
            {
                _grd_Detail.Columns[2].Visible = false;
            }
            if (Get_CTDH_Lib().AllowContractControl != 2)
            {
                _grd_Detail.Columns[3].Visible = false;
            }
        }

        /// <summary>
        /// Hàm khởi tạo dữ liệu
        /// </summary>
        private void IniData()
        {
            // Reloads the master list with the current filter flag and stored parent values; the
            // detail grid is left as it was until another master row is entered.
            Set_Master_Table(_obj_CTDH_Data.GetMasterPOrder(_b_IsFilter, EZInstance.Subsidiary, Get_ParentKey(), Get_ParentDate(), Get_Ma_Dt()));
        }
        /// <summary>
        /// Hàm lưu liêu
        /// </summary>
        private void IniSaveData()
        {
            // Copies every non-deleted line of the current detail grid into the target table; it
            // does nothing when no detail has been loaded yet.
            if (Get_Detail_Table() != null && Get_Detail_Table().Rows.Count != 0)
            {
                foreach (DataRow drDetail in Get_Detail_Table().Rows)
                {
                    if (drDetail.RowState != DataRowState.Deleted)
                    {
                        // An untouched quantity is DBNull; it is written as 0 so the target row
                        // always gets a number. For example, a line never edited is saved with
                        // n_Quantity 0.
                        if (drDetail["n_Quantity"].Equals(System.DBNull.Value))
                        {
                            drDetail["n_Quantity"] = 0;
                        }
                        // Looks up an existing target row by the table's primary key, using this
                        // line's Detail_ID, so saving the same line twice updates one row instead
                        // of adding a duplicate.
                        DataRow drEdit = Get_PXuatDetail_Table().Rows.Find(drDetail["Detail_ID"]);

                        if (drEdit == null)
                        {
                            // NewRow gives a Detached row, which the RowState test further down
                            // uses to tell a new row from an existing one.
                            drEdit = Get_PXuatDetail_Table().NewRow();
                        }
                        //  Chuyen du lieu sang table pxuat

                        drEdit["Ref_Detail_ID"] = drDetail["Detail_ID"];

                        drEdit["Contract_ID"] = drDetail["Contract_ID"];
                        drEdit["COA_Debit"] = drDetail["COA_Debit"];
                        drEdit["Commodity_ID"] = drDetail["Commodity_ID"];
                        drEdit["Commodity_Name"] = drDetail["Commodity_Name"];
                        drEdit["Department_ID"] = drDetail["Department_ID"];
                        drEdit["n_Amount"] = drDetail["n_Amount"];
                        drEdit["n_Amount_P"] = drDetail["n_Amount_P"];
                        drEdit["n_Discount_Percent"] = drDetail["n_Discount_Percent"];
                        drEdit["n_Quantity"] = drDetail["n_Quantity"];
                        drEdit["n_Discount_Amount_P"] = drDetail["n_Discount_Amount_P"];

                        // Only rows created above are added; a found row is already in the table,
                        // and adding it again would throw.
                        if (drEdit.RowState == DataRowState.Detached)
                        {
                            Get_PXuatDetail_Table().Rows.Add(drEdit);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Đổ dữ liệu danh sách chi tiết lên lưới.
        /// </summary>
        private void IniData_Detail()
        {
            // Saves the outgoing detail lines before the table is replaced; without this,
            // quantities typed for the previous master row would be lost.
            IniSaveData();
            // Set_Detail_Table adds the n_Quantity column, which the restore loop below writes to.
            Set_Detail_Table(_obj_CTDH_Data.GetDetailPOrder(Get_SoCT(), Get_ParentKey()));
            DataRow drEdit;
            foreach (DataRow drDetail in Get_Detail_Table().Rows)
            {
                if (drDetail.RowState != DataRowState.Deleted)
                {
                    // Lines saved earlier get their quantity back from the target table; lines
                    // never saved keep a null quantity and an unchanged Choose.
                    drEdit = Get_PXuatDetail_Table().Rows.Find(drDetail["Detail_ID"]);
                    if (drEdit != null)
                    {
                        drDetail["n_Quantity"] = drEdit["n_Quantity"];
                        // The tick shows whether the saved quantity equals the remaining quantity:
                        // n_Quantity3 5 with a saved 5 gives true, and a saved 2 gives false.
                        drDetail["Choose"] = drDetail["n_Quantity3"].Equals(drDetail["n_Quantity"]);
                    }
                }
            }
        }

        /// <summary>
        /// Hàm thay đổi số lượng cho tất cả các dòng chi tiết
        /// </summary>
        /// <param name="AllItemsChecked"></param>
        private void IniData_Details_Change(bool AllItemsChecked)
        {
            // Applies the same change to every non-deleted line; it does nothing while no detail
            // table is loaded.
            if (Get_Detail_Table() != null && Get_Detail_Table().Rows.Count != 0)
            {
                foreach (DataRow drDetail in Get_Detail_Table().Rows)
                {
                    if (drDetail.RowState != DataRowState.Deleted)
                    {
                        IniData_Detail_Change(drDetail, AllItemsChecked);
                    }
                }
            }
        }
        /// <summary>
        /// Hàm thay đổi số lượng của một dòng chi tiết
        /// </summary>
        /// <param name="drGridRow"></param>
        /// <param name="Check"></param>
        private void IniData_Detail_Change(DataRow drGridRow, bool Check)
        {
            if (drGridRow == null)
            {
                return;
            }
            // A false flag fills the line with its n_Quantity3 value and ticks it; a true flag
            // sets the quantity to 0 and unticks it. Callers pass the state to leave, not the
            // state to reach.
            if (!Check)
            {
                drGridRow["n_Quantity"] = drGridRow["n_Quantity3"];
                drGridRow["Choose"] = true;
            }
            else
            {
                drGridRow["n_Quantity"] = 0;
                drGridRow["Choose"] = false;
            }
        }

        #endregion

        #region Các sự kiện trên form																					

        /// <summary>
        /// Hàm sau khi chọn 1 dòng thì thông qua số chứng từ để lấy chi tiết
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdMaster_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Guards the moments when the grid has no current row or the row has no bound item
            // yet, such as while it is being rebound.
            if (_grd_Master.CurrentRow == null || _grd_Master.CurrentRow.DataBoundItem == null)
            {
                return;
            }

            DataRow drMaster = ((DataRowView)_grd_Master.CurrentRow.DataBoundItem).Row;

            // Master_ID is turned into a string, and Set_SoCT reloads the details only when that
            // value differs from the stored one.
            Set_SoCT(drMaster["Master_ID"].ToString());
        }

        /// <summary>
        /// Hàm chọn tất cả các dòng chi tiết
        /// </summary>
        /// <param name="AllItemsChecked"></param>
        private void grdHeaderCheckClicked(bool AllItemsChecked)
        {
            // The flag is inverted because IniData_Detail_Change treats false as "fill all lines",
            // so a header reporting true fills every line.
            IniData_Details_Change(!AllItemsChecked);
        }

        /// <summary>
        /// Hàm click thay đổi 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 6 is Choose in the master grid; its value is flipped in the row, and the new
            // value is pushed to all lines currently shown in the detail grid.
            if (e.ColumnIndex == 6)
            {
                DataRow drDetail = ((DataRowView)_grd_Master.CurrentRow.DataBoundItem).Row;
                // Thay doi gia tri
                drDetail["Choose"] = !(bool)drDetail["Choose"];
                // After the flip, Choose true passes false, which fills every detail line with
                // n_Quantity3; Choose false clears every line to 0.
                IniData_Details_Change(!(bool)drDetail["Choose"]);
            }
        }

        /// <summary>
        /// Click đổi vào áp dụng hiển thị theo số lượng.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 10 is Choose_v; the header row, with RowIndex -1, is left to the HeaderCheck
            // event.
            if (e.ColumnIndex == 10 && e.RowIndex >= 0)
            {
                DataRow drGridRow = ((DataRowView)_grd_Detail.CurrentRow.DataBoundItem).Row;
                // Passes the row's stored Choose value: true clears the quantity to 0 and unticks
                // the line, and false fills it with n_Quantity3 and ticks it.
                IniData_Detail_Change(drGridRow, (bool)drGridRow["Choose"]);
            }
        }
        #endregion

        #region Các nút trên header

        /// <summary>
        /// Sự kiện click nút Filter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdLeave(object sender, EventArgs e)
        {
            // Drops the filter for this and every later master load, then reloads the list.
            _b_IsFilter = false;
            IniData();
        }

        /// <summary>
        /// Sự kiện click nút chọn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFoundClick(object sender, EventArgs e)
        {
            // Saves first so the lines currently on screen reach the target table, then marks the
            // form as accepted and closes it.
            IniSaveData();
            CheckAccepted = true;
            Close();
        }

        /// <summary>
        /// Sự kiện click nút hủy.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelClick(object sender, EventArgs e)
        {
            // Closes without calling IniSaveData or setting CheckAccepted; lines saved earlier by
            // switching master rows stay in the target table.
            Close();
        }

        /// <summary>
        /// Ham quet phim tat
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Ctrl+Enter follows the same save, accept and close path as the choose button.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                IniSaveData();
                CheckAccepted = true;
                Close();
            }
            else if (keyData == Keys.Escape)
            {
                Close();
            }
            // The key is still passed to the base class, even after Ctrl+Enter or Escape has
            // closed the form.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Generated Code

        /// <summary>
        /// Builds the two grids inside a horizontal split. The master grid has seven columns, with
        /// Choose at index 6, and the detail grid has eleven, with Choose_v at index 10. These
        /// indices are the ones the code above uses. It also wires the CellEnter and
        /// CellContentClick handlers and the three buttons.
        /// </summary>
        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this._grd_Master = new RALNOBEX.Controls.GridControl();
            this.Invoice_Code1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Invoice_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_Remittance_Amount_P = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Choose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._grd_Detail = new RALNOBEX.Controls.GridControl();
            this.Commodity_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Commodity_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Department_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contract_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COA_Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COA_Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_Quantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.n_Quantity2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.n_Quantity3 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.n_Quantity4 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Choose_v = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._btn_Delete = new RALNOBEX.Controls.BtnControl();
            this._btn_Refresh = new RALNOBEX.Controls.BtnControl();
            this._btn_Cancel = new RALNOBEX.Controls.BtnControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grd_Master)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grd_Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer1.Location = new System.Drawing.Point(0, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this._grd_Master);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this._grd_Detail);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 643);
            this.splitContainer1.SplitterDistance = 299;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // grd_Master
            // 
            this._grd_Master.AllowUserToAddRows = false;
            this._grd_Master.AllowUserToDeleteRows = false;
            this._grd_Master.CheckAutoSize = true;
            this._grd_Master.CheckColor = false;
            this._grd_Master.ColumnHeadersHeight = 46;
            this._grd_Master.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._grd_Master.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Invoice_Code1,
            this.n_Date,
            this.Description,
            this.VInvoice,
            this.Invoice_Code,
            this.n_Remittance_Amount_P,
            this.Choose});
            this._grd_Master.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grd_Master.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._grd_Master.IsParentBrowser = false;
            this._grd_Master.Location = new System.Drawing.Point(0, 0);
            this._grd_Master.Name = "_grd_Master";
            this._grd_Master.Size = new System.Drawing.Size(1006, 299);
            this._grd_Master.TabIndex = 0;
            this._grd_Master.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaster_CellEnter);
            this._grd_Master.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaster_CellContentClick);
            // 
            // Invoice_Code1
            // 
            this.Invoice_Code1.DataPropertyName = "Invoice_Code1";
            this.Invoice_Code1.HeaderText = "Mã hóa đơn bán gốc";
            this.Invoice_Code1.Name = "Invoice_Code1";
            this.Invoice_Code1.ReadOnly = true;
            this.Invoice_Code1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Invoice_Code1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Invoice_Code1.Width = 62;
            // 
            // n_Date
            // 
            this.n_Date.DataPropertyName = "n_Date";
            this.n_Date.HeaderText = "Ngày hóa đơn bán gốc";
            this.n_Date.Name = "n_Date";
            this.n_Date.ReadOnly = true;
            this.n_Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.n_Date.Width = 89;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Nội dung";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Description.Width = 225;
            // 
            // VInvoice
            // 
            this.VInvoice.DataPropertyName = "VInvoice";
            this.VInvoice.HeaderText = "Ký hiệu hóa đơn điện tử";
            this.VInvoice.Name = "VInvoice";
            this.VInvoice.ReadOnly = true;
            this.VInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.VInvoice.Width = 223;
            // 
            // Invoice_Code
            // 
            this.Invoice_Code.DataPropertyName = "Invoice_Code";
            this.Invoice_Code.HeaderText = "Mã hóa đơn bán";
            this.Invoice_Code.Name = "Invoice_Code";
            this.Invoice_Code.ReadOnly = true;
            this.Invoice_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Invoice_Code.Width = 239;
            // 
            // n_Remittance_Amount_P
            // 
            this.n_Remittance_Amount_P.DataPropertyName = "n_Remittance_Amount_P";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_Remittance_Amount_P.DefaultCellStyle = dataGridViewCellStyle1;
            this.n_Remittance_Amount_P.HeaderText = "Nguyên tệ";
            this.n_Remittance_Amount_P.Name = "n_Remittance_Amount_P";
            this.n_Remittance_Amount_P.ReadOnly = true;
            this.n_Remittance_Amount_P.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.n_Remittance_Amount_P.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.n_Remittance_Amount_P.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.n_Remittance_Amount_P.Width = 105;
            // 
            // Choose
            // 
            this.Choose.DataPropertyName = "Choose";
            this.Choose.HeaderText = "";
            this.Choose.Name = "Choose";
            this.Choose.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Choose.Width = 20;
            // 
            // grd_Detail
            // 
            this._grd_Detail.AllowUserToAddRows = false;
            this._grd_Detail.AllowUserToDeleteRows = false;
            this._grd_Detail.CheckAutoSize = true;
            this._grd_Detail.CheckColor = false;
            this._grd_Detail.ColumnHeadersHeight = 46;
            this._grd_Detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._grd_Detail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Commodity_ID,
            this.Commodity_Name,
            this.Department_ID,
            this.Contract_ID,
            this.COA_Debit,
            this.COA_Credit,
            this.n_Quantity,
            this.n_Quantity2,
            this.n_Quantity3,
            this.n_Quantity4,
            this.Choose_v});
            this._grd_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grd_Detail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._grd_Detail.IsParentBrowser = false;
            this._grd_Detail.Location = new System.Drawing.Point(0, 0);
            this._grd_Detail.Name = "_grd_Detail";
            this._grd_Detail.Size = new System.Drawing.Size(1006, 343);
            this._grd_Detail.TabIndex = 1;
            this._grd_Detail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetail_CellContentClick);
            // 
            // Commodity_ID
            // 
            this.Commodity_ID.DataPropertyName = "Commodity_ID";
            this.Commodity_ID.HeaderText = "Mã hàng hóa, vật tư";
            this.Commodity_ID.Name = "Commodity_ID";
            this.Commodity_ID.ReadOnly = true;
            this.Commodity_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Commodity_ID.Width = 78;
            // 
            // Commodity_Name
            // 
            this.Commodity_Name.DataPropertyName = "Commodity_Name";
            this.Commodity_Name.HeaderText = "Tên hàng hóa, vật tư";
            this.Commodity_Name.Name = "Commodity_Name";
            this.Commodity_Name.ReadOnly = true;
            this.Commodity_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Commodity_Name.Width = 198;
            // 
            // Department_ID
            // 
            this.Department_ID.DataPropertyName = "Department_ID";
            this.Department_ID.HeaderText = "Mã SL";
            this.Department_ID.Name = "Department_ID";
            this.Department_ID.ReadOnly = true;
            this.Department_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Department_ID.Width = 38;
            // 
            // Contract_ID
            // 
            this.Contract_ID.DataPropertyName = "Contract_ID";
            this.Contract_ID.HeaderText = "Mã vụ việc";
            this.Contract_ID.Name = "Contract_ID";
            this.Contract_ID.ReadOnly = true;
            this.Contract_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Contract_ID.Width = 78;
            // 
            // COA_Debit
            // 
            this.COA_Debit.DataPropertyName = "COA_Debit";
            this.COA_Debit.HeaderText = "TK Nợ";
            this.COA_Debit.Name = "COA_Debit";
            this.COA_Debit.ReadOnly = true;
            this.COA_Debit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.COA_Debit.Width = 78;
            // 
            // COA_Credit
            // 
            this.COA_Credit.DataPropertyName = "COA_Credit";
            this.COA_Credit.HeaderText = "TK Có";
            this.COA_Credit.Name = "COA_Credit";
            this.COA_Credit.ReadOnly = true;
            this.COA_Credit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.COA_Credit.Width = 176;
            // 
            // n_Quantity
            // 
            this.n_Quantity.DataPropertyName = "n_Quantity1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_Quantity.DefaultCellStyle = dataGridViewCellStyle2;
            this.n_Quantity.HeaderText = "Số lượng có cần điều chỉnh";
            this.n_Quantity.Name = "n_Quantity";
            this.n_Quantity.ReadOnly = true;
            this.n_Quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.n_Quantity.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.n_Quantity.Width = 73;
            // 
            // n_Quantity2
            // 
            this.n_Quantity2.DataPropertyName = "n_Quantity2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_Quantity2.DefaultCellStyle = dataGridViewCellStyle3;
            this.n_Quantity2.HeaderText = "Số lượng đã điều chỉnh";
            this.n_Quantity2.Name = "n_Quantity2";
            this.n_Quantity2.ReadOnly = true;
            this.n_Quantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.n_Quantity2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.n_Quantity2.Width = 73;
            // 
            // n_Quantity3
            // 
            this.n_Quantity3.DataPropertyName = "n_Quantity3";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_Quantity3.DefaultCellStyle = dataGridViewCellStyle4;
            this.n_Quantity3.HeaderText = "Số lượng còn lại";
            this.n_Quantity3.Name = "n_Quantity3";
            this.n_Quantity3.ReadOnly = true;
            this.n_Quantity3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.n_Quantity3.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.n_Quantity3.Width = 73;
            // 
            // n_Quantity4
            // 
            this.n_Quantity4.AllowNegative = false;
            this.n_Quantity4.DataPropertyName = "n_Quantity";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_Quantity4.DefaultCellStyle = dataGridViewCellStyle5;
            this.n_Quantity4.HeaderText = "Số lượng nhập";
            this.n_Quantity4.Name = "n_Quantity4";
            this.n_Quantity4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.n_Quantity4.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.n_Quantity4.Width = 73;
            this.n_Quantity4.ZeroIsValid = true;
            // 
            // Choose_v
            // 
            this.Choose_v.DataPropertyName = "Choose";
            this.Choose_v.HeaderText = "";
            this.Choose_v.Name = "Choose_v";
            this.Choose_v.Width = 25;
            // 
            // _btn_Delete
            // 
            this._btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_Delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._btn_Delete.Location = new System.Drawing.Point(562, 12);
            this._btn_Delete.Name = "_btn_Delete";
            this._btn_Delete.Size = new System.Drawing.Size(140, 23);
            this._btn_Delete.TabIndex = 1;
            this._btn_Delete.Text = "&Chọn";
            this._btn_Delete.TextStringID = 339;
            this._btn_Delete.UseVisualStyleBackColor = true;
            this._btn_Delete.Click += new System.EventHandler(this.btnFoundClick);
            // 
            // _btn_Refresh
            // 
            this._btn_Refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_Refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._btn_Refresh.Location = new System.Drawing.Point(708, 12);
            this._btn_Refresh.Name = "_btn_Refresh";
            this._btn_Refresh.Size = new System.Drawing.Size(140, 23);
            this._btn_Refresh.TabIndex = 1;
            this._btn_Refresh.Text = "&Lọc hóa đơn gốc";
            this._btn_Refresh.TextStringID = 275;
            this._btn_Refresh.UseVisualStyleBackColor = true;
            this._btn_Refresh.Click += new System.EventHandler(this.grdLeave);
            // 
            // _btn_Cancel
            // 
            this._btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._btn_Cancel.Location = new System.Drawing.Point(854, 12);
            this._btn_Cancel.Name = "_btn_Cancel";
            this._btn_Cancel.Size = new System.Drawing.Size(140, 23);
            this._btn_Cancel.TabIndex = 1;
            this._btn_Cancel.Text = "Kh&ông chọn";
            this._btn_Cancel.TextStringID = 274;
            this._btn_Cancel.UseVisualStyleBackColor = true;
            this._btn_Cancel.Click += new System.EventHandler(this.btnCancelClick);
            // 
            // FormCTDHMF4Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this._btn_Cancel);
            this.Controls.Add(this._btn_Refresh);
            this.Controls.Add(this._btn_Delete);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTDHMF4Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this._btn_Delete, 0);
            this.Controls.SetChildIndex(this._btn_Refresh, 0);
            this.Controls.SetChildIndex(this._btn_Cancel, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grd_Master)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grd_Detail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
