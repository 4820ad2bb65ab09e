/*
 * Shows a two-level picker: a master grid filled by m_CTDHDataAccess.GetMasterQuotation for the
 * parent key, date and Ma_Dt, and a detail grid that reloads from GetDetailQuotation for the ma_vv
 * of whichever master row the cursor enters. Rows are marked through their Chon column, set either
 * from the master row's checkbox or from the header checkbox over the detail grid.
 * UpdateSelectedProperty copies the checked detail rows into the DataTable the caller passed in.
 * That copy runs before every detail reload and again on OK or Ctrl+Enter, which also set
 * CheckAccepted; Cancel and Escape only close. The EZInvoiceLib from GetInvoiceParentObject
 * decides which columns are hidden and which invoice type is queried.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
namespace RALNOBEX.Invoices
{

    public class FormCTBGF4Editor : FormControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitMain;
        /// <summary>
        /// The six master columns are added in the order Ma_VV, Ma_phi, Ma_SP, Ten_SP,
        /// so_luong_da_xac_nhan, Chon, and ApplyParentProperties hides them by those positions.
        /// </summary>
        private Controls.GridControl gridMasterQuotation;
        /// <summary>
        /// The eleven detail columns are added in the order Ma_Dt, Ten_Dt, T_So_Luong, Ngay_Ct,
        /// So_Ct, Dien_giai, so_luong, gia_nt2, tien_nt2, ck_nt, Chon, and ApplyParentProperties
        /// relies on these positions.
        /// </summary>
        private Controls.GridControl gridDetailQuotation;
        private Controls.BtnControl btnSelect;
        private Controls.BtnControl btnOK;
        private Controls.BtnControl btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private Controls.ChildGridControls.NumericColumn Column38;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column37;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private Controls.ChildGridControls.NumericColumn Column4;
        private Controls.ChildGridControls.NumericColumn Column5;
        private Controls.ChildGridControls.NumericColumn Column6;
        private Controls.ChildGridControls.NumericColumn Column7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        /// <summary>
        /// Replaces the header cell of the detail Chon column; its click event sets Chon on every
        /// loaded detail row.
        /// </summary>
        private Controls.ChildGridControls.HeaderCheck m_HeaderCheck;
        private NorvaVel.CTDHDataAccess m_CTDHDataAccess = new NorvaVel.CTDHDataAccess();
        /// <summary>
        /// Passed as the first argument of every master query; it starts true, and once
        /// btnSelect_Click sets it false nothing sets it back.
        /// </summary>
        private bool NotUseActiveFlag = true;
        public FormCTBGF4Editor(string ps_InvoiceType, object ps_ParentKey, object pd_ParentDate, object ps_Ma_Dt, DataTable po_SelectedTable)
        {
            // InitializeComponent creates the columns, so it must run before InitializeFormControl
            // and before the header cell is swapped below.
            InitializeComponent();
            InitializeFormControl();
            // Any type other than Receipt is stored as Issue; the setter also changes the window
            // title.
            Invoice_InvoiceType = ps_InvoiceType == EZConstants.Receipt ? EZConstants.Receipt : EZConstants.Issue;
            Invoice_ParentKey = ps_ParentKey;
            Invoice_ParentDate = pd_ParentDate;
            Invoice_Ma_Dt = ps_Ma_Dt;
            // Only the reference is kept, so rows that UpdateSelectedProperty adds or updates
            // appear in the caller's own table.
            SetSelectorDataTable(po_SelectedTable);
            gridMasterQuotation.AutoGenerateColumns = false;
            gridDetailQuotation.AutoGenerateColumns = false;
            m_HeaderCheck = new Controls.ChildGridControls.HeaderCheck();
            Column3.HeaderCell = (DataGridViewColumnHeaderCell)m_HeaderCheck;
            Column3.HeaderText = string.Empty;
            m_HeaderCheck.OnCheckBoxClicked += m_HeaderCheck_OnCheckBoxClicked;
            ApplyParentProperties();
            // Runs last because the query reads the parent key, date and Ma_Dt assigned above.
            GetMasterQuotation();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            splitMain = new System.Windows.Forms.SplitContainer();
            gridMasterQuotation = new Controls.GridControl();
            gridDetailQuotation = new Controls.GridControl();
            btnSelect = new Controls.BtnControl();
            btnOK = new Controls.BtnControl();
            btnCancel = new Controls.BtnControl();
            Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column4 = new Controls.ChildGridControls.NumericColumn();
            Column5 = new Controls.ChildGridControls.NumericColumn();
            Column6 = new Controls.ChildGridControls.NumericColumn();
            Column7 = new Controls.ChildGridControls.NumericColumn();
            Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column38 = new Controls.ChildGridControls.NumericColumn();
            Column37 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            splitMain.Panel1.SuspendLayout();
            splitMain.Panel2.SuspendLayout();
            splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridMasterQuotation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridDetailQuotation).BeginInit();
            SuspendLayout();
            TextValidateLastControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            splitMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            splitMain.Location = new System.Drawing.Point(0, 45);
            splitMain.Name = "splitMain";
            splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitMain.Panel1.Controls.Add(gridMasterQuotation);
            splitMain.Panel2.Controls.Add(gridDetailQuotation);
            splitMain.Size = new System.Drawing.Size(1006, 643);
            splitMain.SplitterDistance = 299;
            splitMain.SplitterWidth = 1;
            splitMain.TabIndex = 0;
            gridMasterQuotation.AllowUserToAddRows = false;
            gridMasterQuotation.AllowUserToDeleteRows = false;
            gridMasterQuotation.CheckAutoSize = true;
            gridMasterQuotation.CheckColor = false;
            gridMasterQuotation.ColumnHeadersHeight = 46;
            gridMasterQuotation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridMasterQuotation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column22, Column23, Column24, Column25, Column38, Column37 });
            gridMasterQuotation.Dock = System.Windows.Forms.DockStyle.Fill;
            gridMasterQuotation.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gridMasterQuotation.IsParentBrowser = false;
            gridMasterQuotation.Location = new System.Drawing.Point(0, 0);
            gridMasterQuotation.Name = "gridMasterQuotation";
            gridMasterQuotation.Size = new System.Drawing.Size(1006, 299);
            gridMasterQuotation.TabIndex = 0;
            gridMasterQuotation.CellEndEdit += gridMasterQuotation_CellEndEdit;
            gridMasterQuotation.CellEnter += gridMasterQuotation_CellEnter;
            gridDetailQuotation.AllowUserToAddRows = false;
            gridDetailQuotation.AllowUserToDeleteRows = false;
            gridDetailQuotation.CheckAutoSize = true;
            gridDetailQuotation.CheckColor = false;
            gridDetailQuotation.ColumnHeadersHeight = 46;
            gridDetailQuotation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridDetailQuotation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column15, Column21, Column20, Column17, Column18, Column30, Column4, Column5, Column6, Column7, Column3 });
            gridDetailQuotation.Dock = System.Windows.Forms.DockStyle.Fill;
            gridDetailQuotation.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gridDetailQuotation.IsParentBrowser = false;
            gridDetailQuotation.Location = new System.Drawing.Point(0, 0);
            gridDetailQuotation.Name = "gridDetailQuotation";
            gridDetailQuotation.Size = new System.Drawing.Size(1006, 343);
            gridDetailQuotation.TabIndex = 1;
            gridDetailQuotation.CellEndEdit += gridDetailQuotation_CellEndEdit;
            btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSelect.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            btnSelect.Location = new System.Drawing.Point(562, 12);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new System.Drawing.Size(140, 23);
            btnSelect.TabIndex = 1;
            btnSelect.Text = "Select all";
            btnSelect.TextStringID = 339;
            btnSelect.UseVisualStyleBackColor = true;
            btnSelect.Click += btnSelect_Click;
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOK.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            btnOK.Location = new System.Drawing.Point(708, 12);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(140, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "&OK";
            btnOK.TextStringID = 275;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            btnCancel.Location = new System.Drawing.Point(854, 12);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(140, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "&Cancel";
            btnCancel.TextStringID = 274;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            Column15.DataPropertyName = "Ma_Dt";
            Column15.HeaderText = "Mã KH";
            Column15.Name = "Column15";
            Column15.ReadOnly = true;
            Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column15.Width = 78;
            Column21.DataPropertyName = "Ten_Dt";
            Column21.HeaderText = "Tên khách hàng";
            Column21.Name = "Column21";
            Column21.ReadOnly = true;
            Column21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column21.Width = 201;
            Column20.DataPropertyName = "T_So_Luong";
            Column20.HeaderText = "ĐVT";
            Column20.Name = "Column20";
            Column20.ReadOnly = true;
            Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column20.Width = 38;
            Column17.DataPropertyName = "Ngay_Ct";
            Column17.HeaderText = "Ngày";
            Column17.Name = "Column17";
            Column17.ReadOnly = true;
            Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column17.Width = 78;
            Column18.DataPropertyName = "So_Ct";
            Column18.HeaderText = "Số";
            Column18.Name = "Column18";
            Column18.ReadOnly = true;
            Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column18.Width = 78;
            Column30.DataPropertyName = "Dien_giai";
            Column30.HeaderText = "Diễn giải";
            Column30.Name = "Column30";
            Column30.ReadOnly = true;
            Column30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column30.Width = 178;
            Column4.AllowNegative = false;
            Column4.DataPropertyName = "so_luong";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Column4.DefaultCellStyle = dataGridViewCellStyle1;
            Column4.HeaderText = "Số lượng";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column4.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            Column4.Width = 73;
            Column4.ZeroIsValid = true;
            Column5.AllowNegative = false;
            Column5.DataPropertyName = "gia_nt2";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Column5.DefaultCellStyle = dataGridViewCellStyle2;
            Column5.HeaderText = "Đơn giá NT";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            Column5.Width = 73;
            Column5.ZeroIsValid = true;
            Column6.AllowNegative = false;
            Column6.DataPropertyName = "tien_nt2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Column6.DefaultCellStyle = dataGridViewCellStyle3;
            Column6.HeaderText = "Tiền NT";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column6.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            Column6.Width = 73;
            Column6.ZeroIsValid = true;
            Column7.AllowNegative = false;
            Column7.DataPropertyName = "ck_nt";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Column7.DefaultCellStyle = dataGridViewCellStyle4;
            Column7.HeaderText = "CK";
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column7.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            Column7.Width = 73;
            Column7.ZeroIsValid = true;
            Column3.DataPropertyName = "Chon";
            Column3.FalseValue = string.Empty;
            Column3.HeaderText = string.Empty;
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column3.TrueValue = string.Empty;
            Column3.Width = 20;
            Column22.DataPropertyName = "Ma_VV";
            Column22.HeaderText = "Mã HĐ";
            Column22.Name = "Column22";
            Column22.ReadOnly = true;
            Column22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column22.Width = 62;
            Column23.DataPropertyName = "Ma_phi";
            Column23.HeaderText = "Mã chi phí";
            Column23.Name = "Column23";
            Column23.ReadOnly = true;
            Column23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column23.Width = 89;
            Column24.DataPropertyName = "Ma_SP";
            Column24.HeaderText = "Mã hàng";
            Column24.Name = "Column24";
            Column24.ReadOnly = true;
            Column24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column24.Width = 332;
            Column25.DataPropertyName = "Ten_SP";
            Column25.HeaderText = "Tên hàng";
            Column25.Name = "Column25";
            Column25.ReadOnly = true;
            Column25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column25.Width = 329;
            Column38.DataPropertyName = "so_luong_da_xac_nhan";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Column38.DefaultCellStyle = dataGridViewCellStyle5;
            Column38.HeaderText = "Số lượng khách hàng đặt";
            Column38.Name = "Column38";
            Column38.ReadOnly = true;
            Column38.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Column38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Column38.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            Column38.Width = 131;
            Column37.DataPropertyName = "Chon";
            Column37.HeaderText = string.Empty;
            Column37.Name = "Column37";
            Column37.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column37.Width = 20;
            ClientSize = new System.Drawing.Size(1006, 688);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(btnSelect);
            Controls.Add(splitMain);
            MinimumSize = new System.Drawing.Size(1022, 726);
            Name = "FormCTBGF4Editor";
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(splitMain, 0);
            Controls.SetChildIndex(btnSelect, 0);
            Controls.SetChildIndex(btnOK, 0);
            Controls.SetChildIndex(btnCancel, 0);
            splitMain.Panel1.ResumeLayout(false);
            splitMain.Panel2.ResumeLayout(false);
            splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridMasterQuotation).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridDetailQuotation).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private void InitializeFormControl()
        {
            // Builds localized captions from text IDs and overwrites the designer captions, which
            // is why it must follow InitializeComponent.
            Column22.HeaderText = EZInstance.GetTextString(495, false) + " (" + EZInstance.GetTextString(284, true);
            Column23.HeaderText = EZInstance.GetTextString(495, false) + " (" + EZInstance.GetTextString(270, true);
            Column24.HeaderText = EZInstance.GetTextString(345, false) + " (" + EZInstance.GetTextString(622, true);
            Column25.HeaderText = EZInstance.GetTextString(345, false) + " (" + EZInstance.GetTextString(623, true);
            Column38.HeaderText = EZInstance.GetTextString(291, true);
            Column15.HeaderText = EZInstance.GetTextString(340, false) + " (" + EZInstance.GetTextString(644, true);
            Column21.HeaderText = EZInstance.GetTextString(340, false) + " (" + EZInstance.GetTextString(1184, true);
            Column20.HeaderText = EZInstance.GetTextString(340, false) + " (" + EZInstance.GetTextString(334, true);
            Column17.HeaderText = EZInstance.GetTextString(323, true);
            Column18.HeaderText = EZInstance.GetTextString(324, true);
            Column30.HeaderText = EZInstance.GetTextString(330, true);
            Column4.HeaderText = EZInstance.GetTextString(335, true);
            Column5.HeaderText = EZInstance.GetTextString(336, true);
            Column6.HeaderText = EZInstance.GetTextString(337, true);
            Column7.HeaderText = EZInstance.GetTextString(338, true);
        }
        #region Properties
        private EZInvoiceLib Invoice_ParentObject;
        /// <summary>
        /// Creates the object on first call and returns that same instance afterwards, so the code
        /// written by Invoice_InvoiceType is seen by ApplyParentProperties and the queries.
        /// </summary>
        private EZInvoiceLib GetInvoiceParentObject()
        {
            if (Invoice_ParentObject == null) SetInvoiceParentObject(new EZInvoiceLib());
            return Invoice_ParentObject;
        }
        private void SetInvoiceParentObject(EZInvoiceLib value)
        {
            Invoice_ParentObject = value;
        }
        /// <summary>
        /// The setter writes InvoiceCode and, when that code is not empty, uses InvoiceName as the
        /// window title.
        /// </summary>
        private string Invoice_InvoiceType
        {
            get
            {
                if (GetInvoiceParentObject() == null) return string.Empty;
                return GetInvoiceParentObject().InvoiceCode;
            }
            set
            {
                if (GetInvoiceParentObject() != null)
                {
                    GetInvoiceParentObject().InvoiceCode = value;
                    if (!string.IsNullOrEmpty(GetInvoiceParentObject().InvoiceCode))
                    {
                        Text = GetInvoiceParentObject().InvoiceName;
                    }
                }
            }
        }
        private Controls.GridControl GetMasterQuotationGridControl()
        {
            return gridMasterQuotation;
        }
        private Controls.GridControl GetDetailQuotationGridControl()
        {
            return gridDetailQuotation;
        }
        private DataTable DetailQuotationDataTable;
        private DataTable GetDetailQuotationDataTable()
        {
            return DetailQuotationDataTable;
        }
        /// <summary>
        /// Each call wraps the table in a new BindingSource, with the table name as data member; a
        /// null table throws when TableName is read.
        /// </summary>
        private void SetDetailQuotationDataTable(DataTable value)
        {
            DetailQuotationDataTable = value;
            this.GetDetailQuotationGridControl().DataSource = new BindingSource(DetailQuotationDataTable, DetailQuotationDataTable.TableName);
        }
        private DataTable DetailContractDataTable;
        private DataTable GetContractDataTable()
        {
            return DetailContractDataTable;
        }
        /// <summary>
        /// Same binding scheme as the detail setter, applied to the master grid; each master reload
        /// replaces the binding.
        /// </summary>
        private void SetContractDataTable(DataTable value)
        {
            DetailContractDataTable = value;
            this.GetMasterQuotationGridControl().DataSource = new BindingSource(DetailContractDataTable, DetailContractDataTable.TableName);
        }
        private DataTable G80DetailDataTable;
        private DataTable GetSelectorDataTable()
        {
            return G80DetailDataTable;
        }
        private void SetSelectorDataTable(DataTable value)
        {
            G80DetailDataTable = value;
        }
        private object Invoice_ParentKey;
        private object GetInvoiceParentKey()
        {
            return Invoice_ParentKey;
        }
        private void SetInvoiceParentKey(object value)
        {
            Invoice_ParentKey = value;
        }
        private object Invoice_ParentDate;
        private object GetInvoiceParentDate()
        {
            return Invoice_ParentDate;
        }
        private void SetInvoiceParentDate(object value)
        {
            Invoice_ParentDate = value;
        }
        private object Invoice_Ma_Dt;
        private object GetInvoiceMa_Dt()
        {
            return Invoice_Ma_Dt;
        }
        private void SetInvoiceMa_Dt(object value)
        {
            Invoice_Ma_Dt = value;
        }
        private object Detail_Ma_vv;
        private object GetDetailMa_vv()
        {
            return Detail_Ma_vv;
        }
        /// <summary>
        /// Uses the object != operator, which compares references. Entering another cell of the
        /// same master row passes the same string instance from that row, so the detail grid is not
        /// reloaded.
        /// </summary>
        private void SetMaster_Ma_vv(object value)
        {
            if (Detail_Ma_vv != value)
            {
                Detail_Ma_vv = value;
                GetDetailQuotation();
            }
        }
        /// <summary>
        /// False until OK or Ctrl+Enter, so after the form closes the caller can tell acceptance
        /// apart from Cancel, Escape or closing the window.
        /// </summary>
        public bool CheckAccepted
        {
            get { return CheckAcceptedValue; }
            set { CheckAcceptedValue = value; }
        }
        private bool CheckAcceptedValue = false;
        #endregion
        /// <summary>
        /// Hides columns by position: master 3 is Ten_SP, detail 3 and 4 are Ngay_Ct and So_Ct,
        /// master 4 is so_luong_da_xac_nhan, detail 6 and 8 are so_luong and tien_nt2, and detail 9
        /// is ck_nt. Reordering the AddRange lists changes which columns get hidden.
        /// </summary>
        private void ApplyParentProperties()
        {
            if (!GetInvoiceParentObject().BilingualUsed) { GetMasterQuotationGridControl().Columns[3].Visible = false; }
            if (GetInvoiceParentObject().AllowDepartmentControl != 2) { GetDetailQuotationGridControl().Columns[3].Visible = false; }
            if (GetInvoiceParentObject().AllowContractControl != 2) { GetDetailQuotationGridControl().Columns[4].Visible = false; }
            if (!GetInvoiceParentObject().AllowQuantityControl)
            {
                GetMasterQuotationGridControl().Columns[4].Visible = false;
                GetDetailQuotationGridControl().Columns[6].Visible = false;
                GetDetailQuotationGridControl().Columns[8].Visible = false;
            }
            if (!GetInvoiceParentObject().AllowExpensesControl)
            {
                GetDetailQuotationGridControl().Columns[9].Visible = false;
            }
        }
        private void GetMasterQuotation()
        {
            // The returned table replaces the master grid's data, while the detail table and the
            // selector table keep their contents.
            SetContractDataTable(m_CTDHDataAccess.GetMasterQuotation(NotUseActiveFlag, EZInstance.Subsidiary, GetInvoiceParentKey(), GetInvoiceParentObject().InvoiceType, GetInvoiceParentDate(), GetInvoiceMa_Dt()));
        }
        /// <summary>
        /// Merges checked detail rows into the caller's table, keyed by ma_dt. Unchecked rows never
        /// remove an entry already present, and a row with no detail data loaded does nothing.
        /// </summary>
        private void UpdateSelectedProperty()
        {
            if (GetDetailQuotationDataTable() != null && GetDetailQuotationDataTable().Rows.Count > 0)
            {
                foreach (DataRow detailRow in GetDetailQuotationDataTable().Rows)
                {
                    if (detailRow.RowState != DataRowState.Deleted)
                    {
                        // Rows.Find searches by primary key, so the caller's table must have one
                        // on the ma_dt value, or Find throws MissingPrimaryKeyException.
                        DataRow selectedRow = GetSelectorDataTable().Rows.Find(detailRow["ma_dt"]);
                        // Chon must hold a bool here; a DBNull value makes the cast throw.
                        if ((bool)detailRow["Chon"])
                        {
                            // A matching row is overwritten only when it moves so_luong1 the way
                            // the invoice type allows. For a Receipt, a stored 10 and a detail 8
                            // give 10 > 8, so the row is replaced with 8. For an Issue, a stored 5
                            // and a detail 8 give 5 < 8, so it is replaced. Equal values leave it
                            // unchanged.
                            if ((selectedRow == null) ||
                                (GetInvoiceParentObject().InvoiceType == EZConstants.Receipt && (decimal)selectedRow["so_luong1"] > (decimal)detailRow["so_luong1"]) ||
                                (GetInvoiceParentObject().InvoiceType == EZConstants.Issue && (decimal)selectedRow["so_luong1"] < (decimal)detailRow["so_luong1"])
                                )
                            {
                                if (selectedRow == null) { selectedRow = GetSelectorDataTable().NewRow(); }
                                selectedRow["so_ct"] = detailRow["so_ct"];
                                selectedRow["ngay_ct"] = detailRow["ngay_ct"];
                                selectedRow["ten_vv"] = detailRow["ten_vv"];
                                selectedRow["so_ct"] = detailRow["so_ct"];
                                selectedRow["ma_vv"] = detailRow["ma_vv"];
                                selectedRow["ma_dt"] = detailRow["ma_dt"];
                                selectedRow["Ten_dt"] = detailRow["Ten_dt"];
                                selectedRow["T_So_Luong"] = detailRow["T_So_Luong"];
                                selectedRow["dien_giai"] = detailRow["dien_giai"];
                                selectedRow["tien_nt"] = detailRow["tien_nt"];
                                selectedRow["so_luong"] = detailRow["so_luong"];
                                selectedRow["gia_nt2"] = detailRow["gia_nt2"];
                                selectedRow["Tien_hang_nt"] = detailRow["Tien_hang_nt"];
                                selectedRow["so_luong2"] = detailRow["so_luong2"];
                                selectedRow["gia_nt1"] = detailRow["gia_nt1"];
                                selectedRow["so_luong1"] = detailRow["so_luong1"];
                                selectedRow["tien_nt2"] = detailRow["tien_nt2"];
                                selectedRow["ck_nt2"] = detailRow["ck_nt2"];
                                selectedRow["ck_nt"] = detailRow["ck_nt"];
                                selectedRow["ten_dt"] = detailRow["ten_dt"];
                                // A row from NewRow is still Detached, so it is added once; a row
                                // returned by Find is already in the table and is updated in
                                // place.
                                if (selectedRow.RowState == DataRowState.Detached) { GetSelectorDataTable().Rows.Add(selectedRow); }
                            }
                        }
                    }
                }
            }
        }
        private void GetDetailQuotation()
        {
            // Copies checks from the detail rows being replaced first; without this step, checks
            // made for the previous master row would be lost when the table is swapped.
            UpdateSelectedProperty();
            SetDetailQuotationDataTable(m_CTDHDataAccess.GetDetailQuotation(GetDetailMa_vv()));
        }
        /// <summary>
        /// Skips deleted rows, because reading a field of a deleted DataRow throws.
        /// </summary>
        private void ChangeDetailCheckStatus(bool value)
        {
            if (GetDetailQuotationDataTable() != null && GetDetailQuotationDataTable().Rows.Count > 0)
            {
                foreach (DataRow detailrow in GetDetailQuotationDataTable().Rows)
                {
                    if (detailrow.RowState != DataRowState.Deleted)
                    {
                        this.ChangeDetailCheckStatus(detailrow, value);
                    }
                }
            }
        }
        /// <summary>
        /// Within this form, detail Chon changes only through this method, since the detail
        /// checkbox column is read-only.
        /// </summary>
        private void ChangeDetailCheckStatus(DataRow e, bool value)
        {
            if (e == null) { return; }
            if (value) { e["Chon"] = true; }
            else { e["Chon"] = false; }
        }
        #region Event
        private void gridMasterQuotation_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The event can fire while no bound row is current, for example while the grid is
            // being rebound.
            if (GetMasterQuotationGridControl().CurrentRow == null || GetMasterQuotationGridControl().CurrentRow.DataBoundItem == null)
            {
                return;
            }
            DataRow currentdatarow = ((DataRowView)GetMasterQuotationGridControl().CurrentRow.DataBoundItem).Row;
            SetMaster_Ma_vv(currentdatarow["ma_vv"].ToString());
        }
        private void m_HeaderCheck_OnCheckBoxClicked(bool value)
        {
            this.ChangeDetailCheckStatus(value);
        }
        /// <summary>
        /// Column37 (Chon) is the only master column that is not read-only, so this follows a
        /// checkbox edit. The master row's Chon is copied to every loaded detail row, and those
        /// rows belong to the master row last entered.
        /// </summary>
        private void gridMasterQuotation_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRow currentdatarow = ((DataRowView)GetMasterQuotationGridControl().CurrentRow.DataBoundItem).Row;
            this.ChangeDetailCheckStatus((bool)currentdatarow["Chon"]);
        }
        private void gridDetailQuotation_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRow currentdatarow = ((DataRowView)GetDetailQuotationGridControl().CurrentRow.DataBoundItem).Row;
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Repeats the master query with the flag false; the result replaces the master grid's
            // data.
            NotUseActiveFlag = false;
            GetMasterQuotation();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Runs a final merge so that checks in the currently shown detail rows reach the
            // caller's table before acceptance is signalled.
            UpdateSelectedProperty();
            CheckAccepted = true;
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Skips the final merge and leaves CheckAccepted false, but the caller's table may
            // already hold rows copied during earlier detail reloads.
            this.Close();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter follows the same steps as the OK button.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                UpdateSelectedProperty();
                CheckAccepted = true;
                this.Close();
            }
            else if (keyData == Keys.Escape)
            {
                this.Close();
            }
            // The key is still passed to the base handler after closing, and its result is
            // returned.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
