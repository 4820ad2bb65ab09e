/*
 * Lists vouchers in a master grid above a detail grid, and runs the add, edit, copy, delete, post,
 * lock, print, filter and e-mail actions on them through FormLister overrides. Master rows come
 * from CTNBDataAccess.GetMasterTable, using the filter values held in the m_ fields, which
 * OnFilter edits through FormCTNBFilter; a drill-down instead reuses the table of LocalMasterRow.
 * Each constructor must build the designer controls and hand the two grids to MasterGridBrowser
 * and DetailGridBrowser before calling ApplyColumnVisibility, because that method finds columns by
 * position. Delete, post and lock follow one pattern: for a single row a refusal is shown in a
 * message box, while for a multi-row selection refused rows are collected in notDeleteTable and
 * shown together in FormNotDeletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCTNBLister : FormLister
    {
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private GridControl MasterGridControl;
        private GridControl DetailGridControl;
        private RALNOBEX.Controls.ChildGridControls.StatusColumn Posted;
        private RALNOBEX.Controls.ChildGridControls.StatusColumn Locked;
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Remarks;
        private DataGridViewTextBoxColumn Detail;
        private DataGridViewTextBoxColumn CreateUser;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Amount1;
        private DataGridViewTextBoxColumn DateD;
        private DataGridViewTextBoxColumn CodeD;
        private DataGridViewTextBoxColumn ObjectName;
        private DataGridViewTextBoxColumn ObjectCode;
        private DataGridViewTextBoxColumn PolyName;
        private DataGridViewTextBoxColumn PolyCode;
        private DataGridViewTextBoxColumn Tax;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Quantity;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn ObjectName2;
        private DataGridViewTextBoxColumn SecondDate;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Fix;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn TaxRate1;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn TaxRate2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn SubTotalRate;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Discount;
        private DataGridViewTextBoxColumn TransType1;
        private DataGridViewTextBoxColumn CreateDate;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn FixD;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn Amount;
        /// <summary>
        /// Collects the rows that a multi-row delete, post or lock refused, with invoice_date, sct
        /// and remarks columns. It is set back to null at the start of each such batch and created
        /// lazily by AddToNotDeleteTable, so a null or empty table after the loop means nothing was
        /// refused.
        /// </summary>
        private DataTable notDeleteTable;

        /// <summary>
        /// Data access object that every query, status check, delete, post and lock in this form
        /// goes through.
        /// </summary>
        private NorvaVel.CTNBDataAccess m_objectData = new NorvaVel.CTNBDataAccess();
        /// <summary>
        /// From here to m_nLoai3, these hold the current filter. They start as DBNull.Value, apart
        /// from the two "%" values below, and are passed unchanged to GetMasterTable. OnFilter
        /// copies them into the filter dialog and back.
        /// </summary>
        private object m_Date1 = DBNull.Value;
        private object m_Date2 = DBNull.Value;
        private object m_nSctu1 = DBNull.Value;
        private object m_nSctu2 = DBNull.Value;
        /// <summary>
        /// Starts as "%" rather than DBNull.Value, as m_objNoCo does. Whatever value is held here
        /// goes straight into the master query.
        /// </summary>
        private object m_objectCurrency = "%";
        private object m_objTK = DBNull.Value;
        private object m_objNoCo = "%";
        private object m_objDT = DBNull.Value;
        private object m_nBsthanhtien1 = DBNull.Value;
        private object m_nBsthanhtien2 = DBNull.Value;
        private object m_objectWarehouse = DBNull.Value;
        private object m_objBP = DBNull.Value;
        private object m_objectContract = DBNull.Value;
        private object m_objVT = DBNull.Value;
        private object m_nDescription = DBNull.Value;
        private object m_nBankingDetail = DBNull.Value;
        private object m_nLoai1 = DBNull.Value;
        private object m_nLoai2 = DBNull.Value;
        private object m_nLoai3 = DBNull.Value;
        /// <summary>
        /// Stored as 1 or 0, read once from EZInstance.FilterByUser when the form is built. After
        /// that it changes only through the filter dialog.
        /// </summary>
        private int m_nFilterByUser = EZInstance.FilterByUser ? 1 : 0;
        /// <summary>
        /// Initial post and lock status filters sent to GetMasterTable. Like the other filter
        /// fields, they are replaced by the dialog's Posted and Locked values when a filter is
        /// accepted.
        /// </summary>
        private int m_PostStatus = 3;
        private int m_LockStatus = 2;

        /// <summary>
        /// Opens the lister without a preset invoice code. The designer headers are replaced by
        /// localized text before the grids are wired.
        /// </summary>
        public FormCTNBLister()
        {
            InitializeComponent(); 
            InitializeFields();

            // The base class works only through MasterGridBrowser and DetailGridBrowser. These
            // must be set before anything indexes their columns.
            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = DetailGridControl;

            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;
            
            // Runs last, because it hides columns by index in the grids that were just assigned.
            ApplyColumnVisibility();
        }
       
        /// <summary>
        /// Same setup as the default constructor, but it also stores the invoice code that
        /// OnFillData later passes to GetMasterTable.
        /// </summary>
        public FormCTNBLister(string ps_InvoiceCode)
        {
            InitializeComponent();
            InitializeFields();
            InvoiceCode = ps_InvoiceCode;

            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = DetailGridControl;

            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;
            
            ApplyColumnVisibility();
        }

        /// <summary>
        /// This overload opens one voucher by its master order. The base class gets both codes, and
        /// OnViewDetail runs before the columns are hidden.
        /// </summary>
        public FormCTNBLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            // This overload does not call InitializeFields, so its column headers keep the
            // designer text.
            InitializeComponent();

            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = DetailGridControl;

            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((RALNOBEX.Controls.ChildGridControls.StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;
           
            OnViewDetail();
            ApplyColumnVisibility();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();


            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MasterGridControl = new RALNOBEX.Controls.GridControl();
            this.DetailGridControl = new RALNOBEX.Controls.GridControl();
            this.Posted = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.Locked = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Detail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DateD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodeD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PolyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PolyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fix = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.FixD = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TaxRate1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TaxRate2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.SubTotalRate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Discount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.TransType1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();


            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.MasterGridControl);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DetailGridControl);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 639);
            this.splitContainer1.SplitterDistance = 298;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 2;

            // 
            // MasterGridControl
            // 
            this.MasterGridControl.AllowUserToAddRows = false;
            this.MasterGridControl.AllowUserToDeleteRows = false;
            this.MasterGridControl.CheckAutoSize = true;
            this.MasterGridControl.CheckColor = false;
            this.MasterGridControl.ColumnHeadersHeight = 46;
            this.MasterGridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MasterGridControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Posted,
            this.Locked,
            this.Date,
            this.Code,
            this.Remarks,
            this.Detail,
            this.CreateUser,
            this.Amount1});
            this.MasterGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MasterGridControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterGridControl.IsParentBrowser = false;
            this.MasterGridControl.Location = new System.Drawing.Point(0, 0);
            this.MasterGridControl.Name = "MasterGridControl";
            this.MasterGridControl.ReadOnly = true;
            this.MasterGridControl.Size = new System.Drawing.Size(1006, 298);
            this.MasterGridControl.TabIndex = 0;
            // 
            // DetailGridControl
            // 
            this.DetailGridControl.AllowUserToAddRows = false;
            this.DetailGridControl.AllowUserToDeleteRows = false;
            this.DetailGridControl.CheckAutoSize = true;
            this.DetailGridControl.CheckColor = false;
            this.DetailGridControl.ColumnHeadersHeight = 46;
            this.DetailGridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DetailGridControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateD,
            this.CodeD,
            this.ObjectName,
            this.ObjectCode,
            this.PolyName,
            this.PolyCode,
            this.Tax,

            this.Quantity,
            this.Unit,
            this.ObjectName2,
            this.SecondDate,
            this.Fix,
            this.FixD,
            this.TaxRate1,
            this.TaxRate2,
            this.SubTotalRate,
            this.Discount,

            this.TransType1,
            this.CreateDate,
            
            this.Amount});
            this.DetailGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DetailGridControl.IsParentBrowser = false;
            this.DetailGridControl.Location = new System.Drawing.Point(0, 0);
            this.DetailGridControl.Name = "DetailGridControl";
            this.DetailGridControl.Size = new System.Drawing.Size(1006, 340);
            this.DetailGridControl.TabIndex = 16;
            // 
            // Posted
            // 
            this.Posted.DataPropertyName = "LOCKED";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            this.Posted.DefaultCellStyle = dataGridViewCellStyle1;
            this.Posted.HeaderText = "";
            this.Posted.Name = "Posted";
            this.Posted.ReadOnly = true;
            this.Posted.Resizable = DataGridViewTriState.False;
            this.Posted.StatusField = 0;
            this.Posted.Width = 22;
            // 
            // Locked
            // 
            this.Locked.DataPropertyName = "POSTED";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Locked.DefaultCellStyle = dataGridViewCellStyle2;
            this.Locked.HeaderText = "";
            this.Locked.Name = "Locked";
            this.Locked.ReadOnly = true;
            this.Locked.Resizable = DataGridViewTriState.False;
            this.Locked.StatusField = 0;
            this.Locked.Width = 22;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "invoice_date";
            this.Date.HeaderText = "Ngày CT";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Resizable = DataGridViewTriState.False;
            this.Date.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Date.Width = 62;
            // 
            // Code
            // 
            this.Code.DataPropertyName = "sct";
            this.Code.HeaderText = "Số CT";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Code.Width = 93;
            // 
            // Remarks
            // 
            this.Remarks.DataPropertyName = "remarks";
            this.Remarks.HeaderText = "Diễn Giải";
            this.Remarks.Name = "Remarks";
            this.Remarks.ReadOnly = true;
            this.Remarks.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Remarks.Width = 230;
            // 
            // Detail
            // 
            this.Detail.DataPropertyName = "detail_remarks";
            this.Detail.HeaderText = "Ghi Chú";
            this.Detail.Name = "Detail";
            this.Detail.ReadOnly = true;
            this.Detail.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Detail.Width = 228;
            // 
            // CreateUser
            // 
            this.CreateUser.DataPropertyName = "create_user";
            this.CreateUser.HeaderText = "Người Tạo";
            this.CreateUser.Name = "CreateUser";
            this.CreateUser.ReadOnly = true;
            this.CreateUser.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.CreateUser.Width = 199;
            // 
            // Amount1
            // 
            this.Amount1.DataPropertyName = "amount#1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Amount1.HeaderText = "Thành Tiền";
            this.Amount1.Name = "Amount1";
            this.Amount1.ReadOnly = true;
            this.Amount1.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Amount1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Amount1.Width = 107;
            // 
            // DateD
            // 
            this.DateD.DataPropertyName = "invoice_dateD";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DateD.DefaultCellStyle = dataGridViewCellStyle4;
            this.DateD.HeaderText = "Ngày";
            this.DateD.Name = "DateD";
            this.DateD.ReadOnly = true;
            this.DateD.Resizable = DataGridViewTriState.False;
            this.DateD.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.DateD.Width = 35;
            // 
            // CodeD
            // 
            this.CodeD.DataPropertyName = "sctD";
            this.CodeD.HeaderText = "Số";
            this.CodeD.Name = "CodeD";
            this.CodeD.ReadOnly = true;
            this.CodeD.Resizable = DataGridViewTriState.True;
            this.CodeD.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.CodeD.Width = 20;
            // 
            // ObjectName
            // 
            this.ObjectName.DataPropertyName = "object_name";
            this.ObjectName.HeaderText = "Nợ";
            this.ObjectName.Name = "ObjectName";
            this.ObjectName.ReadOnly = true;
            this.ObjectName.Resizable = DataGridViewTriState.True;
            this.ObjectName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.ObjectName.Width = 29;
            // 
            // ObjectCode
            // 
            this.ObjectCode.DataPropertyName = "object_code";
            this.ObjectCode.HeaderText = "Có";
            this.ObjectCode.Name = "ObjectCode";
            this.ObjectCode.ReadOnly = true;
            this.ObjectCode.Resizable = DataGridViewTriState.True;
            this.ObjectCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.ObjectCode.Width = 29;
            // 
            // PolyName
            // 
            this.PolyName.DataPropertyName = "poly_name";
            this.PolyName.HeaderText = "Đơn Vị";
            this.PolyName.Name = "PolyName";
            this.PolyName.ReadOnly = true;
            this.PolyName.Resizable = DataGridViewTriState.True;
            this.PolyName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.PolyName.Width = 29;
            // 
            // PolyCode
            // 
            this.PolyCode.DataPropertyName = "poly_code";
            this.PolyCode.HeaderText = "Mã Đt";
            this.PolyCode.Name = "PolyCode";
            this.PolyCode.ReadOnly = true;
            this.PolyCode.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.PolyCode.Width = 96;
            // 
            // Tax
            // 
            this.Tax.DataPropertyName = "tax_code";
            this.Tax.HeaderText = "Mã TK";
            this.Tax.Name = "Tax";
            this.Tax.ReadOnly = true;
            this.Tax.Resizable = DataGridViewTriState.True;
            this.Tax.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Tax.Width = 16;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "quantityD";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.Quantity.HeaderText = "SL";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Resizable = DataGridViewTriState.True;
            this.Quantity.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Quantity.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.Quantity.Width = 16;
            this.Quantity.ZeroIsValid = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "unit";
            this.Unit.HeaderText = "ĐVT";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = DataGridViewTriState.True;
            this.Unit.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Unit.Width = 29;
            // 
            // ObjectName2
            // 
            this.ObjectName2.DataPropertyName = "object_name2";
            this.ObjectName2.HeaderText = "ObjectName2";
            this.ObjectName2.Name = "ObjectName2";
            this.ObjectName2.ReadOnly = true;
            this.ObjectName2.Resizable = DataGridViewTriState.True;
            this.ObjectName2.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.ObjectName2.Width = 29;
            // 
            // SecondDate
            // 
            this.SecondDate.DataPropertyName = "second_date";
            this.SecondDate.HeaderText = "SecondDate";
            this.SecondDate.Name = "SecondDate";
            this.SecondDate.ReadOnly = true;
            this.SecondDate.Resizable = DataGridViewTriState.False;
            this.SecondDate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.SecondDate.Width = 62;

            this.Fix.DataPropertyName = "Fix_time#1";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Fix.DefaultCellStyle = dataGridViewCellStyle6;
            this.Fix.HeaderText = "Ngày";
            this.Fix.Name = "Fix";
            this.Fix.ReadOnly = true;
            this.Fix.Resizable = DataGridViewTriState.True;
            this.Fix.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Fix.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Fix.Width = 17;
            //
            this.FixD.DataPropertyName = "Fix_time#2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FixD.DefaultCellStyle = dataGridViewCellStyle7;
            this.FixD.HeaderText = "Ngày";
            this.FixD.Name = "FixD";
            this.FixD.ReadOnly = true;
            this.FixD.Resizable = DataGridViewTriState.True;
            this.FixD.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.FixD.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.FixD.Width = 17;
            // 
            // TaxRate1
            // 
            this.TaxRate1.DataPropertyName = "tax_rate#1";

            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TaxRate1.DefaultCellStyle = dataGridViewCellStyle8;
            this.TaxRate1.FillWeight = 90F;
            this.TaxRate1.HeaderText = "Tháng";
            this.TaxRate1.Name = "TaxRate1";
            this.TaxRate1.ReadOnly = true;
            this.TaxRate1.Resizable = DataGridViewTriState.True;
            this.TaxRate1.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.TaxRate1.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.TaxRate1.Width = 17;
            // 
            // TaxRate2
            // 
            this.TaxRate2.DataPropertyName = "quantityD";

            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TaxRate2.DefaultCellStyle = dataGridViewCellStyle9;
            this.TaxRate2.FillWeight = 90F;
            this.TaxRate2.HeaderText = "Tháng";
            this.TaxRate2.Name = "TaxRate2";
            this.TaxRate2.ReadOnly = true;
            this.TaxRate2.Resizable = DataGridViewTriState.True;
            this.TaxRate2.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.TaxRate2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.TaxRate2.Width = 40;
            // 
            // SubTotalRate
            // 
            this.SubTotalRate.DataPropertyName = "quantityD";

            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SubTotalRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.SubTotalRate.HeaderText = "Thu Nhập";
            this.SubTotalRate.Name = "SubTotalRate";
            this.SubTotalRate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.SubTotalRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.SubTotalRate.Width = 40;
            this.SubTotalRate.ZeroIsValid = true;
            // 
            // Discount
            // 
            this.Discount.DataPropertyName = "tax_rate";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle11;
            this.Discount.HeaderText = "Thuế";
            this.Discount.Name = "Discount";
            this.Discount.ReadOnly = true;
            this.Discount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Discount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.Discount.Width = 44;
            // 
            // TransType1
            // 
            this.TransType1.DataPropertyName = "remarks";
            this.TransType1.HeaderText = "Diễn Giải";
            this.TransType1.Name = "TransType1";
            this.TransType1.ReadOnly = true;
            this.TransType1.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.TransType1.Width = 174;
            // 
            // CreateDate
            // 
            this.CreateDate.DataPropertyName = "detail_remarks";
            this.CreateDate.HeaderText = "Ghi Chú";
            this.CreateDate.Name = "CreateDate";
            this.CreateDate.ReadOnly = true;
            this.CreateDate.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.CreateDate.Width = 174;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "total";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle12;
            this.Amount.HeaderText = "Tổng Cộng";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Amount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.Amount.Width = 50;
            // 
            // FormBMNKLister
            // 
            ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer1);

            this.Name = "FormBMNKLister";
            ShowPaymentButton = false;
            StoredProcedure = "spb_make_BMNK_list";
            this.Controls.SetChildIndex(TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Replaces the designer header text with localized strings from EZInstance.GetTextString.
        /// Two-part headers join their parts with Environment.NewLine so that they show on two
        /// lines.
        /// </summary>
        private void InitializeFields()
        {
            Date.HeaderText = EZInstance.GetTextString(495, false) + Environment.NewLine + EZInstance.GetTextString(284, true);
            Code.HeaderText = EZInstance.GetTextString(495, false) + Environment.NewLine + EZInstance.GetTextString(270, true);
            Remarks.HeaderText = EZInstance.GetTextString(345, false) + Environment.NewLine + EZInstance.GetTextString(622, true);
            Detail.HeaderText = EZInstance.GetTextString(345, false) + Environment.NewLine + EZInstance.GetTextString(623, true);
            CreateUser.HeaderText = EZInstance.GetTextString(325, true);
            Amount1.HeaderText = EZInstance.GetTextString(291, true);
          
            DateD.HeaderText = EZInstance.GetTextString(458, true);
            CodeD.HeaderText = EZInstance.GetTextString(416, true);
            ObjectName.HeaderText = EZInstance.GetTextString(323, true);
            ObjectCode.HeaderText = EZInstance.GetTextString(324, true);
            PolyName.HeaderText = EZInstance.GetTextString(340, false) + Environment.NewLine + EZInstance.GetTextString(644, true);
            PolyCode.HeaderText = EZInstance.GetTextString(340, false) + Environment.NewLine + EZInstance.GetTextString(1184, true);
            Tax.HeaderText = EZInstance.GetTextString(340, false) + Environment.NewLine + EZInstance.GetTextString(334, true);
            Unit.HeaderText = EZInstance.GetTextString(365, true);
            ObjectName2.HeaderText = EZInstance.GetTextString(359, true);
            SecondDate.HeaderText = EZInstance.GetTextString(360, true);
            Fix.HeaderText = EZInstance.GetTextString(366, true);
            FixD.HeaderText = EZInstance.GetTextString(367, true);
            TaxRate1.HeaderText = EZInstance.GetTextString(368, true);
            TaxRate2.HeaderText = EZInstance.GetTextString(335, true);
            Discount.HeaderText = EZInstance.GetTextString(336, true);
            Amount.HeaderText = EZInstance.GetTextString(337, true);
            Quantity.HeaderText = EZInstance.GetTextString(1698, true);
            TransType1.HeaderText = EZInstance.GetTextString(345, false) + Environment.NewLine + EZInstance.GetTextString(622, true);
            CreateDate.HeaderText = EZInstance.GetTextString(345, false) + Environment.NewLine + EZInstance.GetTextString(623, true);
            SubTotalRate.HeaderText = EZInstance.GetTextString(1799, true);
        }

        #endregion
       
        #region Overrides
        /// <summary>
        /// Rebuilds LocalMasterTable and then lets the base class bind it.
        /// </summary>
        protected override void OnFillData()
        {
            // In normal mode the master table is queried with every filter field, plus the
            // subsidiary, day filter, user name and invoice code.
            if (!CheckDrillDown)
            {
                LocalMasterTable = m_objectData.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter, m_Date1, m_Date2, m_nSctu1, m_nSctu2, InvoiceCode,
                    m_objectCurrency, m_objTK, m_objNoCo, m_objDT, m_nBsthanhtien1, m_nBsthanhtien2, m_objectWarehouse, m_objBP, m_objectContract,
                    m_objVT, m_nDescription, m_nLoai1, m_nLoai2, m_nLoai3, m_nFilterByUser, EZInstance.UserName, m_nBankingDetail, m_PostStatus, m_LockStatus);
            }
            else
            {
                // In drill-down mode no query runs. The grid shows the table that already owns
                // LocalMasterRow.
                LocalMasterTable = LocalMasterRow.Table;
            }

            base.OnFillData();
        }

        internal override void OnViewDetail()
        {
            // Both the master row and the details are fetched by MasterInvoiceOrder before
            // base.OnViewDetail consumes them.
            LocalMasterRow = m_objectData.GetMasterDataRow(MasterInvoiceOrder);
            LocalDetailDataSet = m_objectData.GetDetailDataSet(MasterInvoiceOrder);             
            base.OnViewDetail();
        }

        /// <summary>
        /// Edits the filter through a modal FormCTNBFilter that is seeded with the current values.
        /// </summary>
        protected override void OnFilter()
        {
            FormCTNBFilter loc_FormFilter = new FormCTNBFilter();
            loc_FormFilter.Ngay_Ct1 = m_Date1;
            loc_FormFilter.Ngay_Ct2 = m_Date2;
            loc_FormFilter.DocumentNumberFrom = m_nSctu1;
            loc_FormFilter.DocumentNumberTo = m_nSctu2;
            loc_FormFilter.AccountCode = m_objTK;
            loc_FormFilter.CreditAccountCode = m_objNoCo;
            loc_FormFilter.Tien1 = m_nBsthanhtien1;
            loc_FormFilter.Tien2 = m_nBsthanhtien2;
            loc_FormFilter.CurrencyCode = m_objectCurrency;
            loc_FormFilter.WarehouseCode = m_objectWarehouse;
            loc_FormFilter.DepartmentCode = m_objBP;
            loc_FormFilter.ContractCode = m_objectContract;
            loc_FormFilter.ObjectCode = m_objDT;
            loc_FormFilter.ItemCode = m_objVT;
            loc_FormFilter.Dien_Giai = m_nDescription;
            loc_FormFilter.Note = m_nBankingDetail;
            loc_FormFilter.Ma_Loai1 = m_nLoai1;
            loc_FormFilter.Ma_Loai2 = m_nLoai2;
            loc_FormFilter.Ma_Loai3 = m_nLoai3;
            loc_FormFilter.FilterByUser = m_nFilterByUser;
            loc_FormFilter.Posted = m_PostStatus;
            loc_FormFilter.Locked = m_LockStatus;

            // ShowDialog blocks, so the check below sees the dialog's final state.
            loc_FormFilter.ShowDialog();

            // On cancel, every filter field keeps its old value and base.OnFilter is not called,
            // so the list is not refreshed.
            if (loc_FormFilter.CheckAccepted == true)
            {
                m_Date1 = loc_FormFilter.Ngay_Ct1;
                m_Date2 = loc_FormFilter.Ngay_Ct2;
                m_nSctu1 = loc_FormFilter.DocumentNumberFrom;
                m_nSctu2 = loc_FormFilter.DocumentNumberTo;
                m_objTK = loc_FormFilter.AccountCode;
                m_objNoCo = loc_FormFilter.CreditAccountCode;
                m_nBsthanhtien1 = loc_FormFilter.Tien1;
                m_nBsthanhtien2 = loc_FormFilter.Tien2;
                m_objectCurrency = loc_FormFilter.CurrencyCode;
                m_objectWarehouse = loc_FormFilter.WarehouseCode;
                m_objBP = loc_FormFilter.DepartmentCode;
                m_objectContract = loc_FormFilter.ContractCode;
                m_objDT = loc_FormFilter.ObjectCode;
                m_objVT = loc_FormFilter.ItemCode;
                m_nDescription = loc_FormFilter.Dien_Giai;
                m_nBankingDetail = loc_FormFilter.Note;
                m_nLoai1 = loc_FormFilter.Ma_Loai1;
                m_nLoai2 = loc_FormFilter.Ma_Loai2;
                m_nLoai3 = loc_FormFilter.Ma_Loai3;
                m_nFilterByUser = loc_FormFilter.FilterByUser;
                m_PostStatus = loc_FormFilter.Posted;
                m_LockStatus = loc_FormFilter.Locked;
                // Called only after all fields are updated, so any reload it starts sees the new
                // filter.
                base.OnFilter();     
            }
        }

        /// <summary>
        /// Hides or rebinds columns by position, so the indices here must follow the designer
        /// AddRange order. Master columns are 0 Posted up to 7 Amount1. Detail columns are 0 DateD,
        /// 2 ObjectName, 3 ObjectCode, 4 PolyName, 7 Quantity, 9 ObjectName2, 10 SecondDate, 11
        /// Fix, 12 FixD, 13 TaxRate1, 14 TaxRate2, 15 SubTotalRate, 16 Discount, 17 TransType1, 18
        /// CreateDate and 19 Amount. Inserting or reordering a designer column shifts all of these.
        /// </summary>
        internal override void ApplyColumnVisibility()
        {
            // Without bilingual use, the master Detail column and the detail CreateDate column are
            // hidden.
            if (EZInvoiceParameters.BilingualUsed == false)
            {
                MasterGridBrowser.Columns[5].Visible = false;

                DetailGridBrowser.Columns[18].Visible = false;

            }

            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[2].Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }

            if (EZInvoiceParameters.AllowInsurance == false)
            {
                DetailGridBrowser.Columns[7].Visible = false;
            }

            if (EZInstance.LotNumberCtrl == false)
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }

            if (EZInstance.DeadLineCtrl == false)
            {
                DetailGridBrowser.Columns[10].Visible = false;
            }

            if (EZInstance.QualityCtrl == false)
            {
                DetailGridBrowser.Columns[11].Visible = false;
            }

            if (EZInstance.DampCtrl == false)
            {
                DetailGridBrowser.Columns[12].Visible = false;
            }

            if (EZInstance.AlcoholCtrl == false)
            {
                DetailGridBrowser.Columns[13].Visible = false;
            }

            // With DoubleQuantityColumns, column 14 (TaxRate2) binds to "quantity#1" and column 15
            // (SubTotalRate) is shown. Otherwise column 14 binds to "quantityD" and column 15 is
            // hidden.
            DetailGridBrowser.Columns[14].DataPropertyName = (EZInstance.DoubleQuantityColumns == true) ? "quantity#1" : "quantityD";
            DetailGridBrowser.Columns[15].Visible = EZInstance.DoubleQuantityColumns;

            // This method only ever hides columns. For PHANBOCHIPHIKD, columns 4 to 16 (PolyName
            // through Discount) are hidden and TransType1 stays visible. CreateDate also stays
            // visible unless the bilingual check above has already hidden it.
            if (EZInvoiceParameters.TransactionType == "PHANBOCHIPHIKD")
            {
                for (int loc_Index = 4; loc_Index <= 16; loc_Index++)
                {
                    DetailGridBrowser.Columns[loc_Index].Visible = false;
                }
            }
            else
            {
                // For every other transaction type, both remark columns at 17 and 18 are hidden,
                // whatever the bilingual setting is.
                DetailGridBrowser.Columns[17].Visible = false;
                DetailGridBrowser.Columns[18].Visible = false;
            }      
                     
            base.ApplyColumnVisibility();
        }

        /// <summary>
        /// Add, edit and copy each give the base class a fresh FormCTNBEditor built from the
        /// current invoice parameters, then let the base class run the editor.
        /// </summary>
        protected override void OnAdd()
        {
            LocalFormEditor = new FormCTNBEditor(EZInvoiceParameters);
            base.OnAdd();
        }
        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTNBEditor(EZInvoiceParameters);
            base.OnEdit();
        }
        /// <summary>
        /// Asks for confirmation first. Answering anything other than Yes leaves the data unchanged
        /// and skips base.OnDelete.
        /// </summary>
        protected override void OnDelete()
        {
            if (System.Windows.Forms.MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Zero or one selected row falls back to the current row. That row is checked through
            // the message-box overload, so a refusal returns early without calling base.OnDelete.
            if (MasterGridBrowser.SelectedRows == null || MasterGridBrowser.SelectedRows.Count < 2)
            {
                System.Data.DataRow loc_Row = ((System.Data.DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (CheckInvoiceStatus(loc_Row["SCTU"]) == false)
                {
                    return;
                }

                // The row is deleted in the database and then removed from LocalMasterTable, so
                // the grid no longer shows it.
                m_objectData.Delete(EZInstance.UserName, loc_Row["SCTU"]);
                LocalMasterTable.Rows.Remove(loc_Row);
            }
            else
            {
                // Multi-row path: each row is checked and deleted on its own, so one refused row
                // does not stop the others.
                notDeleteTable = null;
                string loc_title = null;
                int loc_status = 0;

                foreach (System.Windows.Forms.DataGridViewRow loc_gridRow in MasterGridBrowser.SelectedRows)
                {
                    System.Data.DataRow loc_Row = ((System.Data.DataRowView)loc_gridRow.DataBoundItem).Row;

                    if (CheckInvoiceStatus(loc_Row["SCTU"], ref loc_title, ref loc_status) == true)
                    {
                        m_objectData.Delete(EZInstance.UserName, loc_Row["SCTU"]);
                        LocalMasterTable.Rows.Remove(loc_Row);
                    }
                    else
                    {
                        AddToNotDeleteTable(loc_Row["invoice_date"], loc_Row["sct"], loc_title);
                    }
                }

                // Refused rows are listed together only when at least one row failed.
                // base.OnDelete runs either way.
                if (notDeleteTable != null && notDeleteTable.Rows.Count > 0)
                {
                    FormNotDeletes loc_Form = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), notDeleteTable);

                    loc_Form.ShowDialog();
                }
            }

            base.OnDelete();
        }
        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTNBEditor(EZInvoiceParameters);
            base.OnCopy();
        }

        /// <summary>
        /// Uses a single print call when fewer than two rows are selected or when pb_Printed is
        /// false. It passes no printer settings, together with the loaded LocalMasterRow and
        /// LocalDetailTable.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {              
            if (MasterGridBrowser.SelectedRows == null || MasterGridBrowser.SelectedRows.Count < 2 || pb_Printed == false)
            {
                EZPrintLib.OnCTNBPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                System.Drawing.Printing.PrinterSettings loc_Setting = null;
                PrintDialog loc_PrintDialog = new PrintDialog();               
                System.Windows.Forms.DialogResult loc_Result = System.Windows.Forms.DialogResult.None;
                loc_PrintDialog.UseEXDialog = true;
                // The printer is chosen once for the whole batch. Cancelling returns before
                // anything prints and before base.OnPrint runs.
                loc_Result = loc_PrintDialog.ShowDialog();

            
                if (loc_Result != System.Windows.Forms.DialogResult.OK)
                {
                    return;

                }
                loc_Setting = loc_PrintDialog.PrinterSettings;
                

                System.Data.DataView loc_MasterRows = LocalMasterRows;
                System.Data.DataRow loc_Row = null;
                System.Data.DataSet loc_DetailTable = null;

                // Walks every row of the LocalMasterRows view. For each row it fetches the master
                // row and detail set again by SCTU, and prints the first detail table with the
                // shared printer settings.
                foreach (DataRowView loc_gridRow in loc_MasterRows) 
                {   
                    loc_Row = m_objectData.GetMasterDataRow(loc_gridRow.Row["SCTU"].ToString());
                    loc_DetailTable = m_objectData.GetDetailDataSet(loc_gridRow.Row["SCTU"].ToString());
                   
                    EZPrintLib.OnCTNBPrint(pb_Printed, loc_Setting, EZInvoiceParameters, loc_Row, loc_DetailTable.Tables[0]);
                }
            }

            base.OnPrint(pb_Printed);
        }

        /// <summary>
        /// Builds the e-mail dialog from the partner address, a subject made of a fixed prefix, the
        /// short invoice date and the sct number, and the remarks as body text.
        /// </summary>
        protected override void OnSendEmail()
        {
                      
            RALNOBEX.Controls.FormInvoiceSendEmail loc_Form = new RALNOBEX.Controls.FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder, LocalMasterRow["partner_email"],
                "CHƯƠNG TRÌNH TỰ ĐỘNG GỬI EMAIL - BIÊN BẢN NGHIỆM THU ..." + ((DateTime)LocalMasterRow["invoice_date"]).ToShortDateString() +
                ", Số: " + LocalMasterRow["sct"].ToString(), LocalMasterRow["remarks"].ToString());

            loc_Form.ShowDialog();

            // The export runs only after the user accepts. base.OnSendEmail runs only when the
            // export returned a file, after that file has been added to the attachments.
            if (loc_Form.Accepted == true)
            {

               AttachedFile loc_File = EZPrintLib.OnCTNBExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                if (loc_File != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(loc_File);
                    base.OnSendEmail();
                }

            }
        }
      
        /// <summary>
        /// Sets the post state to pi_Posted. CheckInvoicePost performs the post itself when it
        /// passes, so the row edits here only mirror a change the database already holds.
        /// </summary>
        protected override void OnPost(int pi_Posted)
        {
            if (MasterGridBrowser.SelectedRows == null || MasterGridBrowser.SelectedRows.Count < 2)
            {
                System.Data.DataRow loc_Row = ((System.Data.DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (CheckInvoicePost(loc_Row["SCTU"], pi_Posted) == true)
                {
                    // In the single-row path, the grid row and the loaded LocalMasterRow are both
                    // updated.
                    loc_Row["POSTED"] = pi_Posted;
                    LocalMasterRow["POSTED"] = pi_Posted;
                }
            }
            else
            {
                notDeleteTable = null;
                string loc_title = null;
                int loc_status = 0;

                foreach (System.Windows.Forms.DataGridViewRow loc_gridRow in MasterGridBrowser.SelectedRows)
                {
                    System.Data.DataRow loc_Row = ((System.Data.DataRowView)loc_gridRow.DataBoundItem).Row;

                    if (CheckInvoicePost(loc_Row["SCTU"], pi_Posted, ref loc_title, ref loc_status) == true)
                    {
                        loc_Row["POSTED"] = pi_Posted;

                        // In the multi-row path, LocalMasterRow is updated only if it is the same
                        // voucher, found by comparing SCTU values.
                        if (LocalMasterRow["SCTU"].Equals(loc_Row["SCTU"]) == true)
                        {
                            LocalMasterRow["POSTED"] = pi_Posted;
                        }
                    }
                    else
                    {
                        AddToNotDeleteTable(loc_Row["invoice_date"], loc_Row["sct"], loc_title);
                    }
                }

                if (notDeleteTable != null && notDeleteTable.Rows.Count > 0)
                {
                    // The header of the refusal list comes from PostedTitle for the requested
                    // state.
                    FormNotDeletes loc_Form = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), notDeleteTable);

                    loc_Form.ShowDialog();
                }
            }

            base.OnPost(pi_Posted);
        }

        /// <summary>
        /// Same structure as OnPost. CheckInvoiceLock applies the lock itself when it passes, and
        /// the LOCKED cells are then set to match pb_Locked.
        /// </summary>
        protected override void OnLock(bool pb_Locked)
        {
            if (MasterGridBrowser.SelectedRows == null || MasterGridBrowser.SelectedRows.Count < 2)
            {
                System.Data.DataRow loc_Row = ((System.Data.DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (CheckInvoiceLock(loc_Row["SCTU"], pb_Locked) == true)
                {
                    loc_Row["LOCKED"] = pb_Locked;
                    LocalMasterRow["LOCKED"] = pb_Locked;
                }
            }
            else
            {
                notDeleteTable = null;
                string loc_title = null;

                foreach (System.Windows.Forms.DataGridViewRow loc_gridRow in MasterGridBrowser.SelectedRows)
                {
                    System.Data.DataRow loc_Row = ((System.Data.DataRowView)loc_gridRow.DataBoundItem).Row;

                    if (CheckInvoiceLock(loc_Row["SCTU"], pb_Locked, ref loc_title) == true)
                    {
                        loc_Row["LOCKED"] = pb_Locked;

                        if (LocalMasterRow["SCTU"].Equals(loc_Row["SCTU"]) == true)
                        {
                            LocalMasterRow["LOCKED"] = pb_Locked;
                        }
                    }
                    else
                    {
                        AddToNotDeleteTable(loc_Row["invoice_date"], loc_Row["sct"], loc_title);
                    }
                }

                if (notDeleteTable != null && notDeleteTable.Rows.Count > 0)
                {
                    FormNotDeletes loc_Form = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), notDeleteTable);

                    loc_Form.ShowDialog();
                }
            }

            base.OnLock(pb_Locked);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Message-box form of the delete check. Status 8 is shown through ShowInvoiceUsed and
        /// every other refusal in an error box. Returns false after showing it.
        /// </summary>
        private bool CheckInvoiceStatus(object i_nID)
        {
            string loc_Title = null;
            int loc_Status = 0;

            if (CheckInvoiceStatus(i_nID, ref loc_Title, ref loc_Status) == false)
            {
                if (loc_Status == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(i_nID, loc_Title);
                }
                else
                {
                    MessageBox.Show(loc_Title, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks the database for the voucher's status. Statuses 5, 6, 7, 8 and 9 refuse and fill
        /// o_Title from StatusMessage. Any other value passes. Nothing is changed here, so callers
        /// delete afterwards.
        /// </summary>
        private bool CheckInvoiceStatus(object i_nID, ref string o_Title, ref int po_Status)
        {
            po_Status = m_objectData.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, i_nID);

            if (po_Status == 9 || po_Status == 8 ||
                po_Status == 7 ||
                po_Status == 6 || po_Status == 5)
            {
                o_Title = EZInvoiceParameters.StatusMessage(po_Status);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Message-box form of the lock check. Any refusal is shown in an error box.
        /// </summary>
        private bool CheckInvoiceLock(object i_nID, bool pb_Locked)
        {
            string loc_Title = null;

            if (CheckInvoiceLock(i_nID, pb_Locked, ref loc_Title) == false)
            {
                MessageBox.Show(loc_Title, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Refuses on status 7 in both directions, on status 5 only when locking, and on status 2
        /// only when unlocking. For example, status 5 with pb_Locked false passes and the lock
        /// state is written at once. A true return therefore means the change is already done.
        /// </summary>
        private bool CheckInvoiceLock(object i_nID, bool pb_Locked, ref string o_Title)
        {
            int loc_Status = m_objectData.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, i_nID);

            if (loc_Status == 7 || 
                (loc_Status == 5 && pb_Locked == true) ||
                (loc_Status == 2 && pb_Locked == false))
            {
                o_Title = EZInvoiceParameters.LockedMessage(loc_Status, pb_Locked);

                return false;
            }

            m_objectData.Lock(EZInstance.UserName, i_nID, pb_Locked);
            return true;
        }

        /// <summary>
        /// Message-box form of the post check. It reports status 8 through ShowInvoiceUsed, as the
        /// delete check does.
        /// </summary>
        private bool CheckInvoicePost(object i_nID, int pi_Posted)
        {
            string loc_Title = null;
            int loc_Status = 0;

            if (CheckInvoicePost(i_nID, pi_Posted, ref loc_Title, ref loc_Status) == false)
            {
                if (loc_Status == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(i_nID, loc_Title);
                }
                else
                {
                    MessageBox.Show(loc_Title, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Refuses on 9, 8 and 7 always, on 6 when pi_Post is 1, on 3 when pi_Post is 2, and on -1
        /// when pi_Post is 0. For example, status 3 with pi_Post 1 passes and Post runs right away.
        /// A true return means the post has already been written.
        /// </summary>
        private bool CheckInvoicePost(object i_nID, int pi_Post, ref string o_Title, ref int o_Status)
        {
            o_Status = m_objectData.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, i_nID, pi_Post);

            if (o_Status == 9 || o_Status == 8 ||
                o_Status == 7 ||
                (o_Status == 6 && pi_Post == 1) || (o_Status == 3 && pi_Post == 2) ||
                (o_Status == -1 && pi_Post == 0))
            {
                o_Title = EZInvoiceParameters.PostedMessageKT(o_Status, pi_Post);

                return false;
            }

            m_objectData.Post(EZInstance.UserName, i_nID, pi_Post);
            return true;
        }

        /// <summary>
        /// Appends one refused row, creating the table with its three columns on first use. The
        /// refusal text is stored in the remarks column.
        /// </summary>
        private void AddToNotDeleteTable(object pd_Date, object pi_Code, object p_Title)
        {
            if (notDeleteTable == null)
            {
                notDeleteTable = new DataTable();
                notDeleteTable.Columns.Add("invoice_date", typeof(DateTime));
                notDeleteTable.Columns.Add("sct", typeof(System.String));
                notDeleteTable.Columns.Add("remarks", typeof(System.String));
            }

            DataRow loc_Row = notDeleteTable.NewRow();
            loc_Row["invoice_date"] = pd_Date;
            loc_Row["sct"] = pi_Code;
            loc_Row["remarks"] = p_Title;
            notDeleteTable.Rows.Add(loc_Row);
        }
        #endregion
    }
}
