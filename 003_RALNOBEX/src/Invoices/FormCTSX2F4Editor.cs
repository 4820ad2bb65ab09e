/*
 * Lets the user pick item quantities from a list of master records and their item lines,
 * collecting the picks into a table the caller passes in. The constructor stores the parent key,
 * parent date and target table, then loads the master grid through CTTPDataAccess. Entering a
 * master row loads its item lines into the lower grid. Before the lower grid is replaced,
 * SelectedTableChild copies its current quantities into the shared selected table, and the new
 * lines then read quantities back from it by item key. Closing through btnControl_BoQua or
 * Ctrl+Enter saves once more and sets CheckAccepted.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public class FormCTSX2F4Editor : RALNOBEX.Controls.FormControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private RALNOBEX.Controls.GridControl GridControl_PhieuXuat;
        private RALNOBEX.Controls.GridControl GridControl_MatHang;
        private BtnControl btnControl_XacNhan;
        private BtnControl btnControl_BoQua;
        private BtnControl btnControl_LayDuLieu;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumberCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameInvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContractNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContractDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormulaCode;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn BeginQty;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn InwardQty;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn OutwardQty;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn EndQty;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewCheckBoxColumn2;

        /// <summary>
        /// Header cell placed on the item grid's checkbox column; its click checks or clears every
        /// item line at once.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.HeaderCheck AllRowHeaderClickCheck;
        private EZInvoiceLib EzInvoiceLib;
        /// <summary>
        /// Caller-owned table that collects picked quantities across all master rows.
        /// SelectedTableChild and DataBindGridControl_Detail look rows up with Rows.Find, so it
        /// needs a primary key on the column that holds the item key.
        /// </summary>
        private DataTable SelectedTable_;
        private DataTable dtBindingMaster;
        private DataTable dtBindingDetail;
        /// <summary>
        /// Holds the constructor's parent key; it is sent to both the master and the detail
        /// queries.
        /// </summary>
        private object pObject_KhoHang_MHID_;
        /// <summary>
        /// Holds the constructor's parent date, despite the accessor's name; it is the fourth
        /// argument of GetMasterCommand.
        /// </summary>
        private object pObject_ChungTu_MaKho_;
        /// <summary>
        /// UniqueID text of the master row last entered; changing it reloads the item grid.
        /// </summary>
        private object pObject_ChungTu_MaChungTu_;
        /// <summary>
        /// Stays false unless the form is closed through btnControl_BoQua or Ctrl+Enter, after the
        /// selected table has been updated.
        /// </summary>
        private bool CheckAccepted_;
        private CTTPDataAccess instance = new CTTPDataAccess();
        /// <summary>
        /// First argument of GetMasterCommand; it starts true and is set false by
        /// btnControl_XacNhan before the master grid reloads.
        /// </summary>
        private bool checkget = true;
        public FormCTSX2F4Editor(object ps_ParentKey, object pd_ParentDate, DataTable po_SelectedTable)
        {
            InitializeComponent();

            DisplayTextInLanguage();
            InvoiceCode("PGNVTHSP_SX2F4");

            // The key, date and target table must be stored before DataBindGridControl_PhieuXuat
            // runs, because the master query reads them.
            PropertyParentKey(ps_ParentKey);
            PropertyParentDate(pd_ParentDate);
            PropertySelectedTable(po_SelectedTable);

            // Grid columns are declared in InitializeComponent and bound by DataPropertyName, so
            // automatic columns would add duplicates.
            GridControl_PhieuXuat.AutoGenerateColumns = false;
            GridControl_MatHang.AutoGenerateColumns = false;
            AllRowHeaderClickCheck = new RALNOBEX.Controls.ChildGridControls.HeaderCheck();
            DataGridViewCheckBoxColumn2.HeaderCell = AllRowHeaderClickCheck;
            DataGridViewCheckBoxColumn2.HeaderText = string.Empty;
            AllRowHeaderClickCheck.OnCheckBoxClicked += new RALNOBEX.Controls.ChildGridControls.CheckBoxClickedHandler(AllRowHeaderClickCheck_OnCheckBoxClicked);

            // GetMenus hides columns by index, so it relies on the column order set in
            // InitializeComponent.
            GetMenus();
            DataBindGridControl_PhieuXuat();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Đồ hoạ
        /// <summary>
        /// Splits the form horizontally: master grid on top, item grid below. In the master grid
        /// only the checkbox at index 6 is editable. In the item grid only the Qty column and the
        /// checkbox at index 9 are editable, which are the indexes the click handlers test. Header
        /// texts set here are overwritten by DisplayTextInLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GridControl_PhieuXuat = new RALNOBEX.Controls.GridControl();
            this.NumberCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GridControl_MatHang = new RALNOBEX.Controls.GridControl();
            this.ItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormulaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeginQty = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.InwardQty = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.OutwardQty = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.EndQty = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnControl_XacNhan = new RALNOBEX.Controls.BtnControl();
            this.btnControl_BoQua = new RALNOBEX.Controls.BtnControl();
            this.btnControl_LayDuLieu = new RALNOBEX.Controls.BtnControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl_PhieuXuat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl_MatHang)).BeginInit();
            this.SuspendLayout();

            //
            // TextValidateLastControl
            //
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);

            //
            // splitContainer1
            //
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;

            //
            // splitContainer1.Panel1
            //
            this.splitContainer1.Panel1.Controls.Add(this.GridControl_PhieuXuat);

            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.GridControl_MatHang);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 643);
            this.splitContainer1.SplitterDistance = 299;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;

            //
            // GridControl_PhieuXuat
            //
            this.GridControl_PhieuXuat.AllowUserToAddRows = false;
            this.GridControl_PhieuXuat.AllowUserToDeleteRows = false;
            this.GridControl_PhieuXuat.CheckAutoSize = true;
            this.GridControl_PhieuXuat.CheckColor = false;
            this.GridControl_PhieuXuat.ColumnHeadersHeight = 46;
            this.GridControl_PhieuXuat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridControl_PhieuXuat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumberCode,
            this.InvoiceNo,
            this.NameInvoiceDate,
            this.DepartmentName,
            this.ContractNo,
            this.ContractDate,
            this.DataGridViewCheckBoxColumn1});
            this.GridControl_PhieuXuat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl_PhieuXuat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GridControl_PhieuXuat.IsParentBrowser = false;
            this.GridControl_PhieuXuat.Location = new System.Drawing.Point(0, 0);
            this.GridControl_PhieuXuat.Name = "GridControl_PhieuXuat";
            this.GridControl_PhieuXuat.Size = new System.Drawing.Size(1006, 299);
            this.GridControl_PhieuXuat.TabIndex = 0;
            this.GridControl_PhieuXuat.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridControl_PhieuXuat_CellEnter);
            this.GridControl_PhieuXuat.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridControl_PhieuXuat_CellContentClick);

            //
            // NumberCode
            //
            this.NumberCode.DataPropertyName =  "NumberCode";
            this.NumberCode.HeaderText = "NumberCode";
            this.NumberCode.Name = "NumberCode";
            this.NumberCode.ReadOnly = true;
            this.NumberCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.NumberCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NumberCode.Width = 62;

            //
            // InvoiceNo
            //
            this.InvoiceNo.DataPropertyName = "NumberVouchers";
            this.InvoiceNo.HeaderText = "InvoiceNo";
            this.InvoiceNo.Name = "NumberVouchers";
            this.InvoiceNo.ReadOnly = true;
            this.InvoiceNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.InvoiceNo.Width = 89;

            //
            // NameInvoiceDate
            //
            this.NameInvoiceDate.DataPropertyName = "NameDateBill";
            this.NameInvoiceDate.HeaderText = "NameInvoiceDate";
            this.NameInvoiceDate.Name = "NameInvoiceDate";
            this.NameInvoiceDate.ReadOnly = true;
            this.NameInvoiceDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NameInvoiceDate.Width = 227;

            //
            // DepartmentName
            //
            this.DepartmentName.DataPropertyName = "NameDepartmentID";
            this.DepartmentName.HeaderText = "DepartmentName";
            this.DepartmentName.Name = "NameDepartmentID";
            this.DepartmentName.ReadOnly = true;
            this.DepartmentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DepartmentName.Width = 223;

            //
            // ContractNo
            //
            this.ContractNo.DataPropertyName = "NameObjectID";
            this.ContractNo.HeaderText = "ObjectName";
            this.ContractNo.Name = "NameObjectID";
            this.ContractNo.ReadOnly = true;
            this.ContractNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ContractNo.Width = 171;

            //
            // ContractDate
            //
            this.ContractDate.DataPropertyName = "Address";
            this.ContractDate.HeaderText =  "Address";
            this.ContractDate.Name = "Address";
            this.ContractDate.ReadOnly = true;
            this.ContractDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ContractDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ContractDate.Width = 171;

            //
            // DataGridViewCheckBoxColumn1
            //
            this.DataGridViewCheckBoxColumn1.DataPropertyName = "SelectedField";
            this.DataGridViewCheckBoxColumn1.HeaderText = string.Empty;
            this.DataGridViewCheckBoxColumn1.Name = "DataGridViewCheckBoxColumn1";
            this.DataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewCheckBoxColumn1.Width = 20;

            //
            // GridControl_MatHang
            //
            this.GridControl_MatHang.AllowUserToAddRows = false;
            this.GridControl_MatHang.AllowUserToDeleteRows = false;
            this.GridControl_MatHang.CheckAutoSize = true;
            this.GridControl_MatHang.CheckColor = false;
            this.GridControl_MatHang.ColumnHeadersHeight = 46;
            this.GridControl_MatHang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridControl_MatHang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemCode,
            this.ItemName,
            this.NameUnit,
            this.NameStock,
            this.FormulaCode,
            this.BeginQty,
            this.InwardQty,
            this.OutwardQty,
            this.EndQty,
            this.DataGridViewCheckBoxColumn2});
            this.GridControl_MatHang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl_MatHang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GridControl_MatHang.IsParentBrowser = false;
            this.GridControl_MatHang.Location = new System.Drawing.Point(0, 0);
            this.GridControl_MatHang.Name = "GridControl_MatHang";
            this.GridControl_MatHang.Size = new System.Drawing.Size(1006, 343);
            this.GridControl_MatHang.TabIndex = 0;
            this.GridControl_MatHang.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridControl_MatHang_CellContentClick);

            //
            // ItemCode
            //
            this.ItemCode.DataPropertyName = "ItemCode";
            this.ItemCode.HeaderText = "ItemCode";
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.ReadOnly = true;
            this.ItemCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemCode.Width = 89;

            //
            // ItemName
            //
            this.ItemName.DataPropertyName = "NameItem";
            this.ItemName.HeaderText = "TEN_HANG";
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            this.ItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemName.Width = 277;

            //
            // NameUnit
            //
            this.NameUnit.DataPropertyName = "NameUnitID";
            this.NameUnit.HeaderText = "UnitName";
            this.NameUnit.Name = "NameUnitID";
            this.NameUnit.ReadOnly = true;
            this.NameUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NameUnit.Width = 38;

            //
            // NameStock
            //
            this.NameStock.DataPropertyName = "NameStock";
            this.NameStock.HeaderText = "NameStock";
            this.NameStock.Name = "NameStock";
            this.NameStock.ReadOnly = true;
            this.NameStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NameStock.Width = 89;

            //
            // FormulaCode
            //
            this.FormulaCode.DataPropertyName = "NameStandard";
            this.FormulaCode.HeaderText = "NameStandard";
            this.FormulaCode.Name = "NameStandard";
            this.FormulaCode.ReadOnly = true;
            this.FormulaCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.FormulaCode.Width = 89;

            //
            // BeginQty
            //
            this.BeginQty.DataPropertyName = "OpeningQuantity";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.BeginQty.DefaultCellStyle = dataGridViewCellStyle1;
            this.BeginQty.HeaderText = "RihedllOpening";
            this.BeginQty.Name = "OpeningQuantity";
            this.BeginQty.ReadOnly = true;
            this.BeginQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.BeginQty.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.BeginQty.Width = 89;

            //
            // InwardQty
            //
            this.InwardQty.DataPropertyName = "InputQuantity";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.InwardQty.DefaultCellStyle = dataGridViewCellStyle2;
            this.InwardQty.HeaderText = "RInwardQty";
            this.InwardQty.Name = "InputQuantity";
            this.InwardQty.ReadOnly = true;
            this.InwardQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.InwardQty.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.InwardQty.Width = 89;

            //
            // OutwardQty
            //
            this.OutwardQty.DataPropertyName = "ExportQuantity";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.OutwardQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.OutwardQty.HeaderText = "ExportQuantity";
            this.OutwardQty.Name = "ExportQuantity";
            this.OutwardQty.ReadOnly = true;
            this.OutwardQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.OutwardQty.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.OutwardQty.Width = 89;

            //
            // EndQty
            //
            this.EndQty.AllowNegative = false;
            this.EndQty.DataPropertyName = "Qty";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.EndQty.DefaultCellStyle = dataGridViewCellStyle4;
            this.EndQty.HeaderText = "AmountOfHandGoods";
            this.EndQty.Name = "AmountOfHandGoods";
            this.EndQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.EndQty.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.EndQty.Width = 89;
            this.EndQty.ZeroIsValid = true;

            //
            // DataGridViewCheckBoxColumn2
            //
            this.DataGridViewCheckBoxColumn2.DataPropertyName = "SelectedField";
            this.DataGridViewCheckBoxColumn2.HeaderText = string.Empty;
            this.DataGridViewCheckBoxColumn2.Name = "DataGridViewCheckBoxColumn2";
            this.DataGridViewCheckBoxColumn2.Width = 25;

            // 
            // btnControl_XacNhan
            // 
            this.btnControl_XacNhan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnControl_XacNhan.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnControl_XacNhan.Location = new System.Drawing.Point(562, 12);
            this.btnControl_XacNhan.Name = "btnControl_XacNhan";
            this.btnControl_XacNhan.Size = new System.Drawing.Size(140, 23);
            this.btnControl_XacNhan.TabIndex = 0;
            this.btnControl_XacNhan.Text = "₫ång ý ";
            this.btnControl_XacNhan.TextStringID = 339;
            this.btnControl_XacNhan.UseVisualStyleBackColor = true;
            this.btnControl_XacNhan.Click += new System.EventHandler(this.btnControl_XacNhan_Click);

            // 
            // btnControl_BoQua
            // 
            this.btnControl_BoQua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnControl_BoQua.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnControl_BoQua.Location = new System.Drawing.Point(708, 12);
            this.btnControl_BoQua.Name = "btnControl_BoQua";
            this.btnControl_BoQua.Size = new System.Drawing.Size(140, 23);
            this.btnControl_BoQua.TabIndex = 1;
            this.btnControl_BoQua.Text = "Override";
            this.btnControl_BoQua.TextStringID = 275;
            this.btnControl_BoQua.UseVisualStyleBackColor = true;
            this.btnControl_BoQua.Click += new System.EventHandler(this.btnControl_BoQua_Click);

            // 
            // btnControl_LayDuLieu
            // 
            this.btnControl_LayDuLieu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnControl_LayDuLieu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnControl_LayDuLieu.Location = new System.Drawing.Point(854, 12);
            this.btnControl_LayDuLieu.Name = "btnControl_LayDuLieu";
            this.btnControl_LayDuLieu.Size = new System.Drawing.Size(140, 23);
            this.btnControl_LayDuLieu.TabIndex = 2;
            this.btnControl_LayDuLieu.Text = "Reset";
            this.btnControl_LayDuLieu.TextStringID = 274;
            this.btnControl_LayDuLieu.UseVisualStyleBackColor = true;
            this.btnControl_LayDuLieu.Click += new System.EventHandler(this.btnControl_LayDuLieu_Click);

            // 
            // FormCT2FCKD2Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.btnControl_LayDuLieu);
            this.Controls.Add(this.btnControl_BoQua);
            this.Controls.Add(this.btnControl_XacNhan);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCT2FCKD2Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btnControl_XacNhan, 0);
            this.Controls.SetChildIndex(this.btnControl_BoQua, 0);
            this.Controls.SetChildIndex(this.btnControl_LayDuLieu, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl_PhieuXuat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl_MatHang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        /// <summary>
        /// Replaces the designer headers with strings looked up by ID. Many headers join a group
        /// string and a column string with a dot.
        /// </summary>
        private void DisplayTextInLanguage()
        {
            this.NumberCode.HeaderText =  EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true) ;
            this.InvoiceNo.HeaderText =  EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, true);
            this.NameInvoiceDate.HeaderText =  EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(622, true) ;
            this.DepartmentName.HeaderText =  EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(623, true) ;
            this.ContractNo.HeaderText =  EZInstance.GetTextString(508, true);
            this.ContractDate.HeaderText =  EZInstance.GetTextString(509, true);
            this.ItemCode.HeaderText =  EZInstance.GetTextString(340, false) + "." + EZInstance.GetTextString(644, true) ;
            this.ItemName.HeaderText =  EZInstance.GetTextString(340, false) + "." + EZInstance.GetTextString(1184, true) ;
            this.NameUnit.HeaderText =  EZInstance.GetTextString(340, false) + "." + EZInstance.GetTextString(334, true) ;
            this.NameStock.HeaderText =  EZInstance.GetTextString(323, true);
            this.FormulaCode.HeaderText =  EZInstance.GetTextString(324, true);
            this.BeginQty.HeaderText =  EZInstance.GetTextString(335, false) + "." + EZInstance.GetTextString(428, true) ;
            this.InwardQty.HeaderText =  EZInstance.GetTextString(335, false) + "." + EZInstance.GetTextString(413, true) ;
            this.OutwardQty.HeaderText =  EZInstance.GetTextString(335, false) + "." + EZInstance.GetTextString(414, true) ;
            this.EndQty.HeaderText =  EZInstance.GetTextString(335, false) + "." + EZInstance.GetTextString(510, true) ;
        }
        #endregion

        #region Sự kiện
        /// <summary>
        /// Creates the invoice library on first use and keeps it for the form's lifetime.
        /// </summary>
        private EZInvoiceLib pEzInvoiceLib()
        {
            if (EzInvoiceLib == null)
            {
                PropertyEzInvoiceLib(new EZInvoiceLib());
            }
            return this.EzInvoiceLib;
        }
        private void PropertyEzInvoiceLib(EZInvoiceLib value)
        {
            EzInvoiceLib = value;
        }
        private string InvoiceCode()
        {
            return pEzInvoiceLib() == null ? string.Empty : pEzInvoiceLib().InvoiceCode;
        }
        /// <summary>
        /// Sets the invoice code on the library and, when the code is not empty, uses the library's
        /// invoice name as the window title.
        /// </summary>
        private void InvoiceCode(string value)
        {
            if (pEzInvoiceLib() != null)
            {
                pEzInvoiceLib().InvoiceCode = value;
                if (!string.IsNullOrEmpty(pEzInvoiceLib().InvoiceCode))
                {
                    Text = pEzInvoiceLib().InvoiceName;
                }
            }
        }
        private RALNOBEX.Controls.GridControl pGridControl_MasterKey()
        {
            return this.GridControl_PhieuXuat;
        }

        private RALNOBEX.Controls.GridControl pGridControl_DetailKey()
        {
            return this.GridControl_MatHang;
        }
        private DataTable pDataTable_Master()
        {
            return dtBindingMaster;
        }
        /// <summary>
        /// The grid binds through a BindingSource over the table itself, with an empty DataMember.
        /// </summary>
        private void PropertyDataTable_Master(DataTable value)
        {
            dtBindingMaster = value;
            pGridControl_MasterKey()
                .DataSource = new BindingSource(dtBindingMaster, string.Empty);
        }
        private DataTable pDataTable_Detail()
        {
            return dtBindingDetail;
        }
        private void PropertyDataTable_Detail(DataTable value)
        {
            dtBindingDetail = value;
            // Adds a decimal Qty column to each freshly fetched detail table, so the table must
            // not already contain one.
            dtBindingDetail.Columns.Add(new DataColumn("Qty", typeof(decimal)));
            pGridControl_DetailKey()
                .DataSource = new BindingSource(dtBindingDetail, string.Empty);
        }
        private DataTable SelectedTable()
        {
            return SelectedTable_;
        }
        private void PropertySelectedTable(DataTable value)
        {
            SelectedTable_ = value;
        }
        private object pObject_KhoHang_MHID()
        {
            return pObject_KhoHang_MHID_;
        }
        private void PropertyParentKey(object value)
        {
            pObject_KhoHang_MHID_ = value;
        }
        private object pObject_ChungTu_MaKho()
        {
            return pObject_ChungTu_MaKho_;
        }
        private void PropertyParentDate(object value)
        {
            pObject_ChungTu_MaKho_ = value;
        }
        private object pObject_ChungTu_MaChungTu()
        {
            return pObject_ChungTu_MaChungTu_;
        }
        private void PropertyObject_ChungTu_MaChungTu(object value)
        {
            // Compares with object reference equality and rebinds the item grid only when the
            // value is a different object.
            if (pObject_ChungTu_MaChungTu_ != value)
            {
                pObject_ChungTu_MaChungTu_ = value;
                DataBindGridControl_Detail();
            }
        }
        public bool CheckAccepted
        {
            get { return this.CheckAccepted_; }
            set { this.CheckAccepted_ = value; }
        }
        /// <summary>
        /// Master column 3 is the department-name column. Item columns 3 and 4 are the stock and
        /// standard columns, shown only when the matching control setting equals 2.
        /// </summary>
        private void GetMenus()
        {
            if (!pEzInvoiceLib().BilingualUsed)
            {
                pGridControl_MasterKey().Columns[3].Visible = false;
            }
            if (pEzInvoiceLib().AllowDepartmentControl != 2)
            {
                pGridControl_DetailKey().Columns[3].Visible = false;
            }
            if (pEzInvoiceLib().AllowContractControl != 2)
            {
                pGridControl_DetailKey().Columns[4].Visible = false;
            }

        }
        private void DataBindGridControl_PhieuXuat()
        {
            PropertyDataTable_Master(instance.GetMasterCommand(checkget, EZInstance.Subsidiary, pObject_KhoHang_MHID(), pObject_ChungTu_MaKho()));
        }
        /// <summary>
        /// Upserts each live item line into the selected table, keyed by ma_hang. For example, an
        /// item with an empty Qty is first set to 0; if no row exists for it, a new row is filled
        /// and added with Qty 0.
        /// </summary>
        private void SelectedTableChild()
        {
            if (pDataTable_Detail() != null && pDataTable_Detail().Rows.Count != 0)
            {
                foreach (DataRow item in pDataTable_Detail().Rows)
                {
                    if (item.RowState == DataRowState.Deleted) continue;
                    // Normalizing to 0 keeps DBNull out of the selected table, so later Equals
                    // checks compare numbers.
                    if (item["Qty"].Equals(DBNull.Value))
                    {
                        item["Qty"] = 0;
                    }
                    // A found row is updated in place. A new row stays detached until all of its
                    // fields, including the key, are set.
                    DataRow dr = SelectedTable().Rows.Find(item["ma_hang"]);
                    if (dr == null)
                    {
                        dr = SelectedTable().NewRow();
                    }
                    dr["ma_hang_id"] = item["ma_hang"];
                    dr["NameStock"] = item["NameStock"];
                    dr["NameStandard"] = item["NameStandard"];
                    dr["ItemCode"] = item["ItemCode"];
                    dr["NameItem"] = item["NameItem"];
                    dr["NameUnitID"] = item["NameUnitID"];
                    dr["so_luong"] = item["so_luong"];
                    dr["Qty"] = item["Qty"];
                    if (dr.RowState == DataRowState.Detached)
                    {
                        SelectedTable().Rows.Add(dr);
                    }
                }
            }
        }
        /// <summary>
        /// The order matters: the outgoing lines are saved before PropertyDataTable_Detail replaces
        /// them, otherwise their edited quantities would be lost.
        /// </summary>
        private void DataBindGridControl_Detail()
        {
            SelectedTableChild();
            PropertyDataTable_Detail(instance.GetDetailCommand(pObject_ChungTu_MaChungTu(), pObject_KhoHang_MHID()));
            foreach (DataRow item in pDataTable_Detail().Rows)
            {
                if (item.RowState == DataRowState.Deleted) continue;
                DataRow dr = SelectedTable().Rows.Find(item["ma_hang"]);
                if (dr != null)
                {
                    item["Qty"] = dr["Qty"];
                    // A line shows as checked only when its stored Qty equals ExportQuantity by
                    // object Equals. For example, 5 against 5 is checked, while 3 against 5 is
                    // not.
                    item["SelectedField"] = item["ExportQuantity"].Equals(item["Qty"]);
                }
            }
        }
        /// <summary>
        /// ZeroQty true sets every live line to Qty 0 and unchecked; false copies ExportQuantity
        /// into Qty and checks the line.
        /// </summary>
        private void UpdateTableChild(bool ZeroQty)
        {
            if (pDataTable_Detail() != null && pDataTable_Detail().Rows.Count != 0)
            {
                foreach (DataRow item in pDataTable_Detail().Rows)
                {
                    if (item.RowState == DataRowState.Deleted) continue;
                    UpdateTableChild(item, ZeroQty);
                }
            }
        }
        private void UpdateTableChild(DataRow drBindGridDetail, bool ZeroQty)
        {
            if (drBindGridDetail == null)
            {
                return;
            }
            if (ZeroQty)
            {
                drBindGridDetail["Qty"] = 0;
                drBindGridDetail["SelectedField"] = false;
            }
            else
            {
                drBindGridDetail["Qty"] = drBindGridDetail["ExportQuantity"];
                drBindGridDetail["SelectedField"] = true;
            }
        }
        /// <summary>
        /// Fires on every cell entry. A row without a bound item, such as during rebinding, is
        /// ignored.
        /// </summary>
        private void GridControl_PhieuXuat_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (pGridControl_MasterKey().CurrentRow == null || pGridControl_MasterKey().CurrentRow.DataBoundItem == null)
            {
                return;
            }
            DataRow dr = ((DataRowView)pGridControl_MasterKey().CurrentRow.DataBoundItem).Row;
            PropertyObject_ChungTu_MaChungTu(dr["UniqueID"].ToString());
        }
        /// <summary>
        /// Header checked (state true) fills all lines; unchecked zeroes them.
        /// </summary>
        private void AllRowHeaderClickCheck_OnCheckBoxClicked(bool state)
        {
            UpdateTableChild(!state);
        }
        /// <summary>
        /// Index 6 is the master checkbox. The click flips the row's flag and applies the new value
        /// to the item lines currently shown, which belong to the last entered master row.
        /// </summary>
        private void GridControl_PhieuXuat_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                DataRow dr = ((DataRowView)pGridControl_MasterKey().CurrentRow.DataBoundItem).Row;
                dr["SelectedField"] = !(bool)dr["SelectedField"];
                UpdateTableChild(!(bool)dr["SelectedField"]);
            }
        }
        /// <summary>
        /// Index 9 is the item checkbox. The stored flag is passed as ZeroQty, so a true flag
        /// zeroes the line and sets it false, while a false flag fills it and sets it true; each
        /// click flips the line.
        /// </summary>
        private void GridControl_MatHang_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 9 && e.RowIndex >= 0)
            {
                DataRow dr = ((DataRowView)pGridControl_DetailKey().CurrentRow.DataBoundItem).Row;
                UpdateTableChild(dr, (bool)dr["SelectedField"]);
            }
        }

        private void btnControl_XacNhan_Click(object sender, System.EventArgs e)
        {
            checkget = false;
            DataBindGridControl_PhieuXuat();
        }
        /// <summary>
        /// Closes without saving, so CheckAccepted keeps its current value.
        /// </summary>
        private void btnControl_LayDuLieu_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Saves the shown lines into the selected table before closing, so the caller sees the
        /// final quantities.
        /// </summary>
        private void btnControl_BoQua_Click(object sender, System.EventArgs e)
        {
            SelectedTableChild();
            CheckAccepted = true;
            Close();
        }
        /// <summary>
        /// Ctrl+Enter repeats the btnControl_BoQua path. Escape closes without saving.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                SelectedTableChild();
                CheckAccepted = true;
                Close();
            }
            else if (keyData == Keys.Escape)
            {
                Close();
            }
            // The key is still passed to the base handler after Close.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
