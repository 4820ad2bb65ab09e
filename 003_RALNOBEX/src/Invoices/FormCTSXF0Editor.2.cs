/*
 * Lets the user enter a quantity for each detail line under the master lines of a parent record.
 * The upper grid is bound to master lines fetched by ParentKey, and entering one of its cells
 * loads that line's detail lines into the lower grid. Quantities typed in the detail grid survive
 * switching master rows because they are kept in QuantityTable, keyed by cQtyCTMCID plus
 * InventoryCode: ColumnChanged copies them out before each reload, and LoadDetailTable copies them
 * back afterwards. Each detail edit also re-sums the detail quantities into the current master
 * row's cQuantity. Ctrl+Enter flushes pending edits and sets CheckAccepted before closing; the two
 * create buttons hand MasterRow and QuantityTable to other editors.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

#endregion	

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// This form help to edit FormCTSXF0.
    /// </summary>
    public class FormCTSXF0Editor : FormControl
    {
        #region Khai báo biến và Input/Output datasource

        private System.ComponentModel.IContainer components = null;

        SplitContainer splitContainer1;
        BtnControl btnTaoMoiCTM;
        BtnControl btnTaoMoiSX;
        BtnControl btnDongY;
        GridControl grdMaster;
        GridControl grdDetail;
        DataGridViewTextBoxColumn clmMasterInventoryCTMCID;
        DataGridViewTextBoxColumn clmMasterInventoryCTMCode;
        DataGridViewTextBoxColumn clmMasterInventoryCTMName;
        NumericColumn clmMasterTonKho;
        NumericColumn clmMasterNguyenLieu;
        NumericColumn clmMasterPhe;
        NumericColumn clmMasterKySH;
        NumericColumn clmMasterDaQuaGiai;
        NumericColumn clmMasterChuaDuyet;
        NumericColumn clmMasterGiai;
        NumericColumn clmMasterChoDuyet;
        NumericColumn clmMasterDuocSuDung;
        NumericColumn clmMasterDat;
        DataGridViewTextBoxColumn clmDtCTMCID;
        DataGridViewTextBoxColumn clmDtCTMCode;
        DataGridViewTextBoxColumn clmDtCTMName;
        NumericColumn clmDtPhe;
        NumericColumn clmDtKySH;
        NumericColumn clmDtDaQuaGiai;
        NumericColumn clmDtChuaDuyet;
        NumericColumn clmDtGiai;
        NumericColumn clmDtChoDuyet;
        NumericColumn clmDtDat;

        /// <summary>
        /// Supplies the master table for a parent key (GetMasterCommand) and the detail table for a
        /// cQtyCTMCID (GetDetailCommand).
        /// </summary>
        CTSXDataAccess m_ObjDataAccess = new CTSXDataAccess ();

        private GridControl GrdMaster
        {
            get { return grdMaster; }
        }

        private GridControl GrdDetail
        {
            get { return grdDetail; }
        }

        /// <summary>
        /// Dữ liệu tại dòng chứng từ master.
        /// </summary>
        DataRow input_MasterRow;

        /// <summary>
        /// Holds the row passed to the constructor; this form only forwards it to the editors
        /// opened by the two create buttons.
        /// </summary>
        private DataRow MasterRow
        {
            get { return input_MasterRow; }
            set { input_MasterRow = value; }
        }
  
        DataTable input_MasterTable;
        /// <summary>
        /// Dữ liệu bảng chứng từ master.
        /// </summary>
        private DataTable MasterTable
        {
            get { return input_MasterTable; }
            set 
            {	  
                input_MasterTable = value;
                // Every assignment rebinds grdMaster through a new BindingSource that uses the
                // table's own name as data member; the value must not be null, because its
                // TableName is read here.
                grdMaster.DataSource = new BindingSource (input_MasterTable, input_MasterTable.TableName);
            }
        }

        DataTable input_DetailTable;
        /// <summary>
        /// Dữ liệu bảng chứng từ con.
        /// </summary>
        private DataTable DetailTable
        {
            get { return input_DetailTable; }
            set 
            {	  
                input_DetailTable = value;
                // Adds the editable cQuantity column to whatever table is assigned, so an assigned
                // table must not already have a column by that name, or Columns.Add throws
                // DuplicateNameException; the table built by InitGridDetail does not define it.
                // The new column starts as DBNull in every existing row.
                input_DetailTable.Columns.Add (new DataColumn ("cQuantity", typeof (decimal)));
                grdDetail.DataSource = new BindingSource (input_DetailTable, input_DetailTable.TableName);
            }
        }

        /// <summary>
        /// Keeps the entered quantity of each detail line for every master row visited; unlike
        /// DetailTable, it is not rebuilt when the master row changes.
        /// </summary>
        DataTable input_QuantityTable;
        /// <summary>
        /// Số lượng đã nhập theo từng dòng chi tiết.
        /// </summary>
        private DataTable QuantityTable
        {
            get { return input_QuantityTable; }
            set { input_QuantityTable = value; }
        }

        /// <summary>
        /// Read only by FillInputData, to query the master table.
        /// </summary>
        object input_ParentKey;
        /// <summary>
        /// Khóa của đối tượng parent.
        /// </summary>
        private object ParentKey
        {
            get { return input_ParentKey; }
            set { input_ParentKey = value; }
        }

        //internalkey
        private object bsvDetailTable_InternalKey;

        private object DetailTable_InternalKey
        {
            get { return bsvDetailTable_InternalKey; }
            set
            {
                // The values are compared with the object != operator, that is by reference; when
                // they differ, the new key is stored before LoadDetailTable runs, so the reload
                // already sees it.
                if (bsvDetailTable_InternalKey != value)
                {
                    bsvDetailTable_InternalKey = value;
                    LoadDetailTable();
                }
            }
        }

        /// <summary>
        /// ghi nhận thay đổi trên Form cha
        /// </summary>
        private bool bsvCheckAccepted;

        /// <summary>
        /// Set to true only on the Ctrl+Enter path of ProcessCmdKey; the other ways of closing the
        /// form leave it unchanged.
        /// </summary>
        public bool CheckAccepted
        {
            get { return bsvCheckAccepted; }
            set { bsvCheckAccepted = value; }
        }



        #endregion

        #region Contructor / MasterDetail

        public FormCTSXF0Editor(object ps_ParentKey, DataRow po_MasterRow)
        {
            // Must run first, because SetTextAndFormatRadLabelAndGridView writes HeaderText on the
            // column objects this call creates.
            InitializeComponent();
            SetTextAndFormatRadLabelAndGridView();
            ParentKey = ps_ParentKey;
            MasterRow = po_MasterRow;

            // Set before any DataSource is assigned, so each grid shows only the designer columns,
            // which are mapped by DataPropertyName, and not one column per table field.
            grdMaster.AutoGenerateColumns = false;
            grdDetail.AutoGenerateColumns = false;

            // QuantityTable has to exist before the master grid is bound, because the master
            // grid's CellEnter handler leads to LoadDetailTable and ColumnChanged, and both look
            // up rows in QuantityTable.
            InitGridMaster();
            FillInputData();
        }

        #endregion

        #region Khởi tạo dữ liệu

        /// <summary>
        /// Tạo bảng lưu số lượng đã nhập.
        /// </summary>
        private void InitGridMaster ()
        {            
            // Creates no grid binding; it builds the empty QuantityTable that ColumnChanged fills
            // and that LoadDetailTable and the create buttons read.
            DataTable p_table = new	DataTable ();
            DataColumn p_column;
	
            p_column = new DataColumn ("cQtyCTMCID", typeof (string));
            p_table.Columns.Add (p_column);		
            p_column = new DataColumn ("cCTMCode", typeof (string));
            p_table.Columns.Add (p_column);		
            p_column = new DataColumn ("cCTMName", typeof (string));
            p_table.Columns.Add (p_column);		
            p_column = new DataColumn ("InventoryCode", typeof (string));
            p_table.Columns.Add (p_column);		
            p_column = new DataColumn ("InventoryName", typeof (string));
            p_table.Columns.Add (p_column);		
            p_column = new DataColumn ("cSpecification", typeof (string));
            p_table.Columns.Add (p_column);		
            p_column = new DataColumn ("cQuantity", typeof (decimal));
            p_table.Columns.Add (p_column);
            // With this composite key, the same InventoryCode under two different cQtyCTMCID
            // values keeps two separate quantities, and Rows.Find locates a saved row from the two
            // values. Primary key columns also refuse null values.
            p_table.PrimaryKey =new DataColumn[] {p_table.Columns["cQtyCTMCID"], p_table.Columns["InventoryCode"]};
            QuantityTable = p_table;              
        }

        private void InitGridDetail()
        {
            // Builds an empty detail table whose columns match the master fields copied in the "D"
            // branch of LoadDetailTable. Assigning it through DetailTable adds cQuantity and
            // rebinds grdDetail.
            DataTable p_table = new DataTable();
            DataColumn p_column;

            p_column = new DataColumn("cQtyCTMCID", typeof(string));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("cCTMCode", typeof(string));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("cCTMName", typeof(string));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("InventoryCode", typeof(string));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("InventoryName", typeof(string));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("cSpecification", typeof(string));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("cCTMQuantity", typeof(decimal));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("CTSXQuantity", typeof(decimal));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("TonKho", typeof(decimal));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("cQuantityDM", typeof(decimal));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("cQuantityDD", typeof(decimal));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("cQuantityDG", typeof(decimal));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("cQuantityCD", typeof(decimal));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("cQuantityKey", typeof(decimal));
            p_table.Columns.Add(p_column);
            p_column = new DataColumn("cQuantityTH", typeof(decimal));
            p_table.Columns.Add(p_column);

            DetailTable = p_table;
        }

        #endregion

        #region Public void SetTextAndFormatRadLabelAndGridView ()

        void SetTextAndFormatRadLabelAndGridView () 
        {         
            // Each header joins two localized strings from EZInstance.GetTextString with a space,
            // replacing the designer placeholder text; each detail header reuses the id pair of
            // the master column with the same suffix.
            clmMasterInventoryCTMCID.HeaderText = EZInstance.GetTextString (340, false)+" "+ EZInstance.GetTextString (644, true);
            clmMasterInventoryCTMCode.HeaderText = EZInstance.GetTextString (340, false)+" "+ EZInstance.GetTextString (1184, true);
            clmMasterInventoryCTMName.HeaderText = EZInstance.GetTextString (340, false)+" "+ EZInstance.GetTextString (334, true);
            clmMasterTonKho.HeaderText = EZInstance.GetTextString (335, false)+" "+ EZInstance.GetTextString (513, true);
            clmMasterNguyenLieu.HeaderText = EZInstance.GetTextString (335, false)+" "+ EZInstance.GetTextString (413, true);
            clmMasterPhe.HeaderText = EZInstance.GetTextString (335, false)+" "+ EZInstance.GetTextString (443, true);
            clmMasterKySH.HeaderText = EZInstance.GetTextString (335, false)+" "+ EZInstance.GetTextString (301, true);
            clmMasterDaQuaGiai.HeaderText = EZInstance.GetTextString (335, false)+" "+ EZInstance.GetTextString (444, true);
            clmMasterChuaDuyet.HeaderText = EZInstance.GetTextString (335, false)+" "+ EZInstance.GetTextString (445, true);
            clmMasterGiai.HeaderText = EZInstance.GetTextString (335, false)+" "+ EZInstance.GetTextString (446, true);
            clmMasterChoDuyet.HeaderText = EZInstance.GetTextString (335, false)+" "+ EZInstance.GetTextString (447, true);
            clmMasterDuocSuDung.HeaderText = EZInstance.GetTextString (335, false)+" "+ EZInstance.GetTextString (414, true);
            clmMasterDat.HeaderText = EZInstance.GetTextString (335, false)+" "+ EZInstance.GetTextString (448, true);
            //            
            clmDtCTMCID.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
            clmDtCTMCode.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
            clmDtCTMName.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);
            clmDtPhe.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(443, true);
            clmDtKySH.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(301, true);
            clmDtDaQuaGiai.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(444, true);
            clmDtChuaDuyet.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(445, true);
            clmDtGiai.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(446, true);
            clmDtChoDuyet.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(447, true);
            clmDtDat.HeaderText = EZInstance.GetTextString(335, false) + " " + EZInstance.GetTextString(448, true);
        }

        #endregion

        #region Nạp dữ liệu nhập của form (FillInputData)

        //	Nạp dữ liệu nhập của form
        void FillInputData()
        {
            // LoadDetailTable later reads cType, cQtyCTMCID, InventoryCode and the quantity fields
            // from the rows of this table.
            MasterTable = m_ObjDataAccess.GetMasterCommand(ParentKey);			
        }

        #endregion

        #region Nạp dữ liệu nhập của dòng DataRow--- ColumnChanged ()

        /// <summary>
        /// Ghi nhận số lượng đã nhập trên lưới chi tiết.
        /// </summary>		
        void ColumnChanged ()
        {
            // Does nothing before the first detail load, while DetailTable is still null.
            if (DetailTable != null && DetailTable.Rows.Count != 0)
            {
                foreach (DataRow p_row in DetailTable.Rows)
                {
                    if (p_row.RowState != DataRowState.Deleted)
                    {
                        // A null quantity is written back as 0 in the detail row itself, so
                        // afterwards each live detail row and its saved copy hold a number.
                        if (p_row["cQuantity"].Equals(DBNull.Value))
                        {
                            p_row["cQuantity"] = 0;
                        }

                        // Works as an upsert: it finds the saved row for the (cQtyCTMCID,
                        // InventoryCode) pair or creates a detached one, overwrites every field
                        // from the detail row, and adds only a row that is still Detached, so each
                        // pair has at most one saved row. Example: detail row (A, X) with 5 is
                        // added on the first call; after it is edited to 7, the next call finds
                        // (A, X) and stores 7.
                        DataRow p_QuantityRow = QuantityTable.Rows.Find(new object[] { p_row["cQtyCTMCID"], p_row["InventoryCode"] });
                        if (p_QuantityRow == null)
                        {
                            p_QuantityRow = QuantityTable.NewRow();
                        }

                        p_QuantityRow["cQtyCTMCID"] = p_row["cQtyCTMCID"];
                        p_QuantityRow["cCTMCode"] = p_row["cCTMCode"];
                        p_QuantityRow["cCTMName"] = p_row["cCTMName"];
                        p_QuantityRow["InventoryCode"] = p_row["InventoryCode"];
                        p_QuantityRow["InventoryName"] = p_row["InventoryName"];
                        p_QuantityRow["cSpecification"] = p_row["cSpecification"];
                        p_QuantityRow["cQuantity"] = p_row["cQuantity"];

                        if (p_QuantityRow.RowState == DataRowState.Detached)
                        {
                            QuantityTable.Rows.Add(p_QuantityRow);
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Nạp dữ liệu lưới chi tiết theo dòng master hiện tại.
        /// </summary>
        void LoadDetailTable()
        {
            // Saves the quantities of the detail lines still shown, which belong to the previous
            // master row, before DetailTable is replaced; without this step, those edits would be
            // lost when the user switches rows.
            ColumnChanged();
            // Assumes the grid has a bound current row; the only caller path, through
            // grdMaster_CurrentCellChanged, checks this before it sets the key.
            DataRow p_MasterRow = ((DataRowView)GrdMaster.CurrentRow.DataBoundItem).Row;

            // A row of type "D" gets no detail query: a one-row detail table is built from the
            // master row's own fields, with cQuantity taken from QuantityTable or set to 0. Any
            // other type fetches its details by DetailTable_InternalKey.
            if (p_MasterRow["cType"].ToString() == "D")
            {
                InitGridDetail();
                DataRow p_QuantityRow = QuantityTable.Rows.Find(new object[] { p_MasterRow["cQtyCTMCID"], p_MasterRow["InventoryCode"] });

                DataRow p_row = DetailTable.NewRow();
                p_row["cQtyCTMCID"] = p_MasterRow["cQtyCTMCID"];
                p_row["cCTMCode"] = p_MasterRow["cCTMCode"];
                p_row["cCTMName"] = p_MasterRow["cCTMName"];
                p_row["InventoryCode"] = p_MasterRow["InventoryCode"];
                p_row["InventoryName"] = p_MasterRow["InventoryName"];
                p_row["cSpecification"] = p_MasterRow["cSpecification"];
                p_row["TonKho"] = p_MasterRow["TonKho"];
                p_row["cQuantityDM"] = p_MasterRow["cQuantityDM"];
                p_row["cQuantityDD"] = p_MasterRow["cQuantityDD"];
                p_row["cQuantityDG"] = p_MasterRow["cQuantityDG"];
                p_row["cQuantityCD"] = p_MasterRow["cQuantityCD"];
                p_row["cQuantityKey"] = p_MasterRow["cQuantityKey"];

                if (p_QuantityRow != null)
                {
                    p_row["cQuantity"] = p_QuantityRow["cQuantity"];
                }
                else
                {
                    p_row["cQuantity"] = 0;
                }
                DetailTable.Rows.Add(p_row);
            }
            else
            {
                DetailTable = m_ObjDataAccess.GetDetailCommand(DetailTable_InternalKey);
            }

            // Restores saved quantities onto the newly loaded rows; a fetched row with no saved
            // pair keeps the DBNull that the DetailTable setter gave its new cQuantity column.
            foreach (DataRow p_row in DetailTable.Rows)
            {
                if (p_row.RowState != DataRowState.Deleted)
                {
                    DataRow p_QuantityRow = QuantityTable.Rows.Find(new object[] { p_row["cQtyCTMCID"], p_row["InventoryCode"] });
                    if (p_QuantityRow != null)
                    {
                        p_row["cQuantity"] = p_QuantityRow["cQuantity"];
                    }
                }
            }
        }
        
        /// <summary>
        /// cài đặt sự kiện
        /// </summary>
        private void grdMaster_CurrentCellChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores a CellEnter when the grid has no current row or that row has no bound item.
            if (GrdMaster.CurrentRow == null || GrdMaster.CurrentRow.DataBoundItem == null)
                return;

            // The cell value is converted to a string, so DetailTable_InternalKey always holds a
            // string rather than the raw cell object.
            object newInternalKey = ((DataRowView)GrdMaster.CurrentRow.DataBoundItem).Row["cQtyCTMCID"].ToString();
            this.DetailTable_InternalKey = newInternalKey;
        }

        private void grdDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes the current master row's cQuantity as the sum of all non-deleted detail
            // quantities, skipping nulls. Example: detail rows holding 2.5, null and 4 give 6.5.
            // QuantityTable is not touched here; ColumnChanged copies the values there later.
            decimal newTongSoLuong = 0;
            DataRow dr = ((DataRowView)GrdMaster.CurrentRow.DataBoundItem).Row;

            foreach (DataRow p_row in DetailTable.Rows)
            {
                if (p_row.RowState != DataRowState.Deleted)
                {
                    if (!p_row["cQuantity"].Equals(DBNull.Value))
                    {
                        newTongSoLuong = newTongSoLuong + (decimal)p_row["cQuantity"];
                    }
                }
            }

            dr["cQuantity"] = newTongSoLuong;
            // Commits the edit on the master row, so the read-only master column bound to
            // cQuantity shows the new total.
            dr.EndEdit();
        }

        private void btnTaoMoiCTM_Click(object sender, EventArgs e)
        {
            // Flushes the detail quantities into QuantityTable first, so the modeless editor
            // opened next is given current values together with this form's MasterRow.
            // InitializeComponent creates this button hidden.
            ColumnChanged();
            FormCTYCMEditor newCTYCMEditorEdit = new FormCTYCMEditor(3, this.MasterRow, this.QuantityTable);
            newCTYCMEditorEdit.Show();      
        }

        private void btnTaoMoiSX_Click(object sender, EventArgs e)
        {
            // Follows the same flush-then-open sequence as btnTaoMoiCTM_Click, but opens
            // FormCTSXEditor.
            ColumnChanged();
            FormCTSXEditor newCTSXEditorEdit = new FormCTSXEditor(3, this.MasterRow, this.QuantityTable);
            newCTSXEditorEdit.Show();
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            // Closes without setting CheckAccepted and without flushing detail edits into
            // QuantityTable.
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                // Commits the cell being edited first, so its value reaches DetailTable and
                // CellEndEdit updates the master total, before ColumnChanged copies the
                // quantities; CheckAccepted is set only after that.
                GrdDetail.EndEdit();
                ColumnChanged();

                CheckAccepted = true;
                this.Close();
            }
            else if (keyData == (Keys.Escape))
            {
                // Closes without flushing edits or changing CheckAccepted.
                this.Close();
            }
            // The key is passed on to the base class in every case, including after the form has
            // been closed above.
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

        #region Khởi tạo FormControl

        /// <summary>
        /// Khỏi tạo control.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnTaoMoiCTM = new BtnControl();
            this.btnTaoMoiSX = new BtnControl();
            this.btnDongY = new BtnControl();
            this.grdMaster = new GridControl();
            this.grdDetail = new GridControl();
            this.clmMasterInventoryCTMCID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMasterInventoryCTMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMasterInventoryCTMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMasterTonKho = new NumericColumn();
            this.clmMasterNguyenLieu = new NumericColumn();
            this.clmMasterPhe = new NumericColumn();
            this.clmMasterKySH = new NumericColumn();
            this.clmMasterDaQuaGiai = new NumericColumn();
            this.clmMasterChuaDuyet = new NumericColumn();
            this.clmMasterGiai = new NumericColumn();
            this.clmMasterChoDuyet = new NumericColumn();
            this.clmMasterDuocSuDung = new NumericColumn();
            this.clmMasterDat = new NumericColumn();
            this.clmDtCTMCID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDtCTMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDtCTMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDtPhe = new NumericColumn();
            this.clmDtKySH = new NumericColumn();
            this.clmDtDaQuaGiai = new NumericColumn();
            this.clmDtChuaDuyet = new NumericColumn();
            this.clmDtGiai = new NumericColumn();
            this.clmDtChoDuyet = new NumericColumn();
            this.clmDtDat = new NumericColumn();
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
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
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
            // btnTaoMoiCTM
            // 
            this.btnTaoMoiCTM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTaoMoiCTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTaoMoiCTM.Location = new System.Drawing.Point(562, 12);
            this.btnTaoMoiCTM.Name = "btnTaoMoiCTM";
            this.btnTaoMoiCTM.Size = new System.Drawing.Size(140, 41);
            this.btnTaoMoiCTM.TabIndex = 1;
            this.btnTaoMoiCTM.Text = "Tạo mới chứng từ mượn ";
            this.btnTaoMoiCTM.TextDoubleRows = true;
            this.btnTaoMoiCTM.TextStringID = 439;
            this.btnTaoMoiCTM.UseVisualStyleBackColor = true;
            this.btnTaoMoiCTM.Visible = false;

            this.btnTaoMoiCTM.Click += new EventHandler(btnTaoMoiCTM_Click);
            // 
            // btnTaoMoiSX
            // 
            this.btnTaoMoiSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTaoMoiSX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTaoMoiSX.Location = new System.Drawing.Point(708, 12);
            this.btnTaoMoiSX.Name = "btnTaoMoiSX";
            this.btnTaoMoiSX.Size = new System.Drawing.Size(140, 41);
            this.btnTaoMoiSX.TabIndex = 1;
            this.btnTaoMoiSX.Text = "Tạo mới chứng từ sản xuất";
            this.btnTaoMoiSX.TextDoubleRows = true;
            this.btnTaoMoiSX.TextStringID = 440;
            this.btnTaoMoiSX.UseVisualStyleBackColor = true;

            this.btnTaoMoiSX.Click += new EventHandler(btnTaoMoiSX_Click);
            // 
            // btnDongY
            // 
            this.btnDongY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDongY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDongY.Location = new System.Drawing.Point(854, 12);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new System.Drawing.Size(140, 41);
            this.btnDongY.TabIndex = 1;
            this.btnDongY.Text = "Đồng ý";
            this.btnDongY.TextDoubleRows = true;
            this.btnDongY.TextStringID = 441;
            this.btnDongY.UseVisualStyleBackColor = true;

            this.btnDongY.Click += new EventHandler(btnDongY_Click);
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
                    this.clmMasterInventoryCTMCID,
                    this.clmMasterInventoryCTMCode,
                    this.clmMasterInventoryCTMName,
                    this.clmMasterTonKho,
                    this.clmMasterNguyenLieu,
                    this.clmMasterPhe,
                    this.clmMasterKySH,
                    this.clmMasterDaQuaGiai,
                    this.clmMasterChuaDuyet,
                    this.clmMasterGiai,
                    this.clmMasterChoDuyet,
                    this.clmMasterDuocSuDung,
                    this.clmMasterDat});
            this.grdMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdMaster.IsParentBrowser = false;            
            this.grdMaster.Location = new System.Drawing.Point(0, 0);
            this.grdMaster.Name = "grdMaster";            
            this.grdMaster.Size = new System.Drawing.Size(1006, 299);
            this.grdMaster.TabIndex = 4;
            this.grdMaster.CellEnter += new DataGridViewCellEventHandler(grdMaster_CurrentCellChanged);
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
                    this.clmDtCTMCID,
                    this.clmDtCTMCode,
                    this.clmDtCTMName,
                    this.clmDtPhe,
                    this.clmDtKySH,
                    this.clmDtDaQuaGiai,
                    this.clmDtChuaDuyet,
                    this.clmDtGiai,
                    this.clmDtChoDuyet,
                    this.clmDtDat});
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdDetail.IsParentBrowser = false;            
            this.grdDetail.Location = new System.Drawing.Point(0, 0);
            this.grdDetail.Name = "grdDetail";            
            this.grdDetail.Size = new System.Drawing.Size(1006, 343);
            this.grdDetail.TabIndex = 5;
            this.grdDetail.CellEndEdit += new DataGridViewCellEventHandler(grdDetail_CellEndEdit);
            // 
            // clmMasterInventoryCTMCID
            // 
            this.clmMasterInventoryCTMCID.DataPropertyName = "InventoryCode";
            this.clmMasterInventoryCTMCID.HeaderText = "Insert column85";
            this.clmMasterInventoryCTMCID.Name = "clmMasterInventoryCTMCID";
            this.clmMasterInventoryCTMCID.ReadOnly = true;
            this.clmMasterInventoryCTMCID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterInventoryCTMCID.Width = 76;
            // 
            // clmMasterInventoryCTMCode
            // 
            this.clmMasterInventoryCTMCode.DataPropertyName = "InventoryName";
            this.clmMasterInventoryCTMCode.HeaderText = "Insert column83";
            this.clmMasterInventoryCTMCode.Name = "clmMasterInventoryCTMCode";
            this.clmMasterInventoryCTMCode.ReadOnly = true;
            this.clmMasterInventoryCTMCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterInventoryCTMCode.Width = 194;
            // 
            // clmMasterInventoryCTMName
            // 
            this.clmMasterInventoryCTMName.DataPropertyName = "cSpecification";
            this.clmMasterInventoryCTMName.HeaderText = "Insert column84";
            this.clmMasterInventoryCTMName.Name = "clmMasterInventoryCTMName";
            this.clmMasterInventoryCTMName.ReadOnly = true;
            this.clmMasterInventoryCTMName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterInventoryCTMName.Width = 37;
            // 
            // clmMasterTonKho
            // 
            this.clmMasterTonKho.DataPropertyName = "cCTMQuantity";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmMasterTonKho.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmMasterTonKho.HeaderText = "clmMasterSKU";
            this.clmMasterTonKho.Name = "clmMasterTonKho";
            this.clmMasterTonKho.ReadOnly = true;
            this.clmMasterTonKho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;            
            this.clmMasterTonKho.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmMasterTonKho.Width = 82;
            // 
            // clmMasterNguyenLieu
            // 
            this.clmMasterNguyenLieu.DataPropertyName = "CTSXQuantity";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmMasterNguyenLieu.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmMasterNguyenLieu.HeaderText = "clmMasterInventoryName";
            this.clmMasterNguyenLieu.Name = "clmMasterNguyenLieu";
            this.clmMasterNguyenLieu.ReadOnly = true;
            this.clmMasterNguyenLieu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;           
            this.clmMasterNguyenLieu.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmMasterNguyenLieu.Width = 82;
            // 
            // clmMasterPhe
            // 
            this.clmMasterPhe.DataPropertyName = "TonKho";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmMasterPhe.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmMasterPhe.HeaderText = "clmMasterDVT";
            this.clmMasterPhe.Name = "clmMasterPhe";
            this.clmMasterPhe.ReadOnly = true;
            this.clmMasterPhe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterPhe.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmMasterPhe.Width = 82;
            // 
            // clmMasterKySH
            // 
            this.clmMasterKySH.DataPropertyName = "cQuantityDM";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmMasterKySH.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmMasterKySH.HeaderText = "clmMasterGiaDuKien";
            this.clmMasterKySH.Name = "clmMasterKySH";
            this.clmMasterKySH.ReadOnly = true;
            this.clmMasterKySH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterKySH.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmMasterKySH.Visible = false;
            this.clmMasterKySH.Width = 64;
            // 
            // clmMasterDaQuaGiai
            // 
            this.clmMasterDaQuaGiai.DataPropertyName = "cQuantityDD";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmMasterDaQuaGiai.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmMasterDaQuaGiai.HeaderText = "clmMasterSL";
            this.clmMasterDaQuaGiai.Name = "clmMasterDaQuaGiai";
            this.clmMasterDaQuaGiai.ReadOnly = true;
            this.clmMasterDaQuaGiai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterDaQuaGiai.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmMasterDaQuaGiai.Width = 82;
            // 
            // clmMasterChuaDuyet
            // 
            this.clmMasterChuaDuyet.DataPropertyName = "cQuantityDG";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmMasterChuaDuyet.DefaultCellStyle = dataGridViewCellStyle6;
            this.clmMasterChuaDuyet.HeaderText = "clmMasterTinhTrang";
            this.clmMasterChuaDuyet.Name = "clmMasterChuaDuyet";
            this.clmMasterChuaDuyet.ReadOnly = true;
            this.clmMasterChuaDuyet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterChuaDuyet.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmMasterChuaDuyet.Visible = false;
            this.clmMasterChuaDuyet.Width = 64;
            // 
            // clmMasterGiai
            // 
            this.clmMasterGiai.DataPropertyName = "cQuantityCD";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmMasterGiai.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmMasterGiai.HeaderText = "clmMasterNgayTL";
            this.clmMasterGiai.Name = "clmMasterGiai";
            this.clmMasterGiai.ReadOnly = true;
            this.clmMasterGiai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterGiai.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmMasterGiai.Width = 82;
            // 
            // clmMasterChoDuyet
            // 
            this.clmMasterChoDuyet.DataPropertyName = "cQuantityKey";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmMasterChoDuyet.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmMasterChoDuyet.HeaderText = "clmMasterNgayNhapGan";
            this.clmMasterChoDuyet.Name = "clmMasterChoDuyet";
            this.clmMasterChoDuyet.ReadOnly = true;
            this.clmMasterChoDuyet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterChoDuyet.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmMasterChoDuyet.Width = 82;
            // 
            // clmMasterDuocSuDung
            // 
            this.clmMasterDuocSuDung.DataPropertyName = "cQuantityTH";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmMasterDuocSuDung.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmMasterDuocSuDung.HeaderText = "clmMasterNgayNhapGanNhat";
            this.clmMasterDuocSuDung.Name = "clmMasterDuocSuDung";
            this.clmMasterDuocSuDung.ReadOnly = true;
            this.clmMasterDuocSuDung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterDuocSuDung.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmMasterDuocSuDung.Width = 82;
            // 
            // clmMasterDat
            // 
            this.clmMasterDat.DataPropertyName = "cQuantity";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmMasterDat.DefaultCellStyle = dataGridViewCellStyle10;
            this.clmMasterDat.HeaderText = "clmMasterNguyenLieuHienTai";
            this.clmMasterDat.Name = "clmMasterDat";
            this.clmMasterDat.ReadOnly = true;
            this.clmMasterDat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmMasterDat.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmMasterDat.Width = 82;
            // 
            // clmDtCTMCID
            // 
            this.clmDtCTMCID.DataPropertyName = "InventoryCode";
            this.clmDtCTMCID.HeaderText = "Insert column85";
            this.clmDtCTMCID.Name = "clmDtCTMCID";
            this.clmDtCTMCID.ReadOnly = true;
            this.clmDtCTMCID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDtCTMCID.Width = 101;
            // 
            // clmDtCTMCode
            // 
            this.clmDtCTMCode.DataPropertyName = "InventoryName";
            this.clmDtCTMCode.HeaderText = "Insert column83";
            this.clmDtCTMCode.Name = "clmDtCTMCode";
            this.clmDtCTMCode.ReadOnly = true;
            this.clmDtCTMCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDtCTMCode.Width = 311;
            // 
            // clmDtCTMName
            // 
            this.clmDtCTMName.DataPropertyName = "cSpecification";
            this.clmDtCTMName.HeaderText = "Insert column84";
            this.clmDtCTMName.Name = "clmDtCTMName";
            this.clmDtCTMName.ReadOnly = true;
            this.clmDtCTMName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDtCTMName.Width = 41;
            // 
            // clmDtPhe
            // 
            this.clmDtPhe.DataPropertyName = "TonKho";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmDtPhe.DefaultCellStyle = dataGridViewCellStyle11;
            this.clmDtPhe.HeaderText = "clmMasterDVT";
            this.clmDtPhe.Name = "clmDtPhe";
            this.clmDtPhe.ReadOnly = true;
            this.clmDtPhe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDtPhe.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmDtPhe.Width = 102;
            // 
            // clmDtKySH
            // 
            this.clmDtKySH.DataPropertyName = "cQuantityDM";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmDtKySH.DefaultCellStyle = dataGridViewCellStyle12;
            this.clmDtKySH.HeaderText = "clmMasterGiaDuKien";
            this.clmDtKySH.Name = "clmDtKySH";
            this.clmDtKySH.ReadOnly = true;
            this.clmDtKySH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDtKySH.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmDtKySH.Visible = false;
            this.clmDtKySH.Width = 80;
            // 
            // clmDtDaQuaGiai
            // 
            this.clmDtDaQuaGiai.DataPropertyName = "cQuantityDD";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmDtDaQuaGiai.DefaultCellStyle = dataGridViewCellStyle13;
            this.clmDtDaQuaGiai.HeaderText = "clmMasterSL";
            this.clmDtDaQuaGiai.Name = "clmDtDaQuaGiai";
            this.clmDtDaQuaGiai.ReadOnly = true;
            this.clmDtDaQuaGiai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDtDaQuaGiai.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmDtDaQuaGiai.Width = 102;
            // 
            // clmDtChuaDuyet
            // 
            this.clmDtChuaDuyet.DataPropertyName = "cQuantityDG";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmDtChuaDuyet.DefaultCellStyle = dataGridViewCellStyle14;
            this.clmDtChuaDuyet.HeaderText = "clmMasterTinhTrang";
            this.clmDtChuaDuyet.Name = "clmDtChuaDuyet";
            this.clmDtChuaDuyet.ReadOnly = true;
            this.clmDtChuaDuyet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDtChuaDuyet.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmDtChuaDuyet.Visible = false;
            this.clmDtChuaDuyet.Width = 80;
            // 
            // clmDtGiai
            // 
            this.clmDtGiai.DataPropertyName = "cQuantityCD";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmDtGiai.DefaultCellStyle = dataGridViewCellStyle15;
            this.clmDtGiai.HeaderText = "clmMasterNgayTL";
            this.clmDtGiai.Name = "clmDtGiai";
            this.clmDtGiai.ReadOnly = true;
            this.clmDtGiai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDtGiai.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmDtGiai.Width = 102;
            // 
            // clmDtChoDuyet
            // 
            this.clmDtChoDuyet.DataPropertyName = "cQuantityKey";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmDtChoDuyet.DefaultCellStyle = dataGridViewCellStyle16;
            this.clmDtChoDuyet.HeaderText = "clmMasterNgayNhapGan";
            this.clmDtChoDuyet.Name = "clmDtChoDuyet";
            this.clmDtChoDuyet.ReadOnly = true;
            this.clmDtChoDuyet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDtChoDuyet.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmDtChoDuyet.Width = 102;
            // 
            // clmDtDat
            // 
            this.clmDtDat.AllowNegative = false;
            this.clmDtDat.DataPropertyName = "cQuantity";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmDtDat.DefaultCellStyle = dataGridViewCellStyle17;
            this.clmDtDat.HeaderText = "clmMasterNguyenLieuHienTai";
            this.clmDtDat.Name = "clmDtDat";
            this.clmDtDat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmDtDat.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmDtDat.Width = 102;
            this.clmDtDat.ZeroIsValid = true;

            // 
            // FormCTSXF0Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.btnDongY);
            this.Controls.Add(this.btnTaoMoiSX);
            this.Controls.Add(this.btnTaoMoiCTM);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTSXF0Editor";
            this.Text = "Nguyên liệu cần dùng";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btnTaoMoiCTM, 0);
            this.Controls.SetChildIndex(this.btnTaoMoiSX, 0);
            this.Controls.SetChildIndex(this.btnDongY, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        #endregion
    } // End Class
} // End Namespace
