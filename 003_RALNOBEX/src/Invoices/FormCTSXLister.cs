/*
 * Lists CTSX documents in a two-pane WinForms browser, with a master grid on top and a detail grid
 * below, both handed to the FormLister base as MasterGridBrowser and DetailGridBrowser. OnFillData
 * loads the master table through CTSXDataAccess from the filter values held in this form's fields,
 * which OnFilter edits through a FormCTSXFilter dialog before calling the base. Add, edit and copy
 * create a FormCTSXEditor for the base to use. Delete, post and lock check each document's status
 * with the data layer first, and in a multi-row batch they collect refused rows into LocalMasterI
 * and show them afterwards. Printing, e-mail, pause and balance work from LocalMasterRow, the
 * master row loaded for MasterInvoiceOrder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// FormCTSXLister
    /// </summary>
    public class FormCTSXLister : FormLister
    {        
        #region Data Declarations

        /// <summary>
        /// Data access for master rows, detail sets, status checks and the delete, post and lock
        /// writes; one instance serves the whole life of the form.
        /// </summary>
        private CTSXDataAccess LocalCTSX = new CTSXDataAccess();
        private IContainer components;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Top pane; columns 0 and 1 are the lock and posted status columns, and both the
        /// constructors and ApplyColumnVisibility index this grid by position.
        /// </summary>
        private GridControl MasterGridControl;
        /// <summary>
        /// Bottom pane; ApplyColumnVisibility hides its columns 3 and 4 by index, so reordering the
        /// AddRange list in LocalInitializeComponent changes which columns those settings affect.
        /// </summary>
        private GridControl GridControlCT;
        private StatusColumn StatusLockField;
        private StatusColumn StatusPostedField;
        private DataGridViewTextBoxColumn OrderDateField;
        private DataGridViewTextBoxColumn OrderNumberField;
        private DataGridViewTextBoxColumn CurrenciesField;
        private DataGridViewTextBoxColumn OrderExplanationField;
        private DataGridViewTextBoxColumn OrderInChargeField;
        private DataGridViewTextBoxColumn ObjectNameField;
        private DataGridViewTextBoxColumn ObjectIdField;
        private DataGridViewTextBoxColumn TaxIdField;
        private DataGridViewTextBoxColumn PersonalIdField;
        private DataGridViewTextBoxColumn PersonalIDDateField;
        private DataGridViewTextBoxColumn PersonalIDPlaceField;
        private NumericColumn TotalAmount0Field;
        /// <summary>
        /// Rows refused during a multi-row delete, post or lock; reset to null at the start of each
        /// batch and created lazily by LocalAbnormalCasesReporter.
        /// </summary>
        private DataTable LocalMasterI = null;
        #endregion Data Declarations

        #region Variable Definitions

        /// <summary>
        /// Filter criteria passed to GetMasterTable and round-tripped through FormCTSXFilter; they
        /// start as DBNull.Value and change only when the filter dialog is accepted.
        /// </summary>
        object Ngay_Ct1 = DBNull.Value;
        object Ngay_Ct2 = DBNull.Value;
        object So_Ct1 = DBNull.Value;
        object So_Ct2 = DBNull.Value;
        object Ma_YC = DBNull.Value;
        object Ma_NN = DBNull.Value;
        object Ma_Bp = DBNull.Value;
        object Ma_Hd = DBNull.Value;
        object Ma_Vt = DBNull.Value;
        object Dien_Giai = DBNull.Value;
        object Ghi_Chu = DBNull.Value;
        object Ma_Loai1 = DBNull.Value;
        object Ma_Loai2 = DBNull.Value;
        object Ma_Loai3 = DBNull.Value;
        /// <summary>
        /// 1 when EZInstance.FilterByUser is set, otherwise 0; evaluated once per form instance and
        /// afterwards replaced only by an accepted filter dialog.
        /// </summary>
        int Filter_User = (EZInstance.FilterByUser) ? 1 : 0;
        /// <summary>
        /// Posted and Locked start at 3 and 2 and reach GetMasterTable unchanged until a filter
        /// dialog is accepted.
        /// </summary>
        int Posted = 3;
        int Locked = 2;

        #endregion Variable Definitions

        #region Form Constructor
        /// <summary>
        /// FormCTSXLister Constructor 
        /// </summary>
        public FormCTSXLister()
        {
            // Components must exist before LocalLanguage rewrites their headers and before the
            // grids are handed to the base.
            LocalInitializeComponent();
            LocalLanguage();
            // After the grids are handed to the base, the status columns get StatusField 0 and 1,
            // replacing the 0 that both columns received in LocalInitializeComponent.
            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = GridControlCT;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            // Runs last, so it works on grids whose columns are already in place.
            ApplyColumnVisibility();
        }

        /// <summary>
        /// FormCTSXLister 
        /// </summary>
        /// <param name="ps_InvoiceCode"></param>
        public FormCTSXLister(String ps_InvoiceCode)
        {
            LocalInitializeComponent();
            LocalLanguage();
            // Stored here so that OnFillData later passes this code to GetMasterTable.
            InvoiceCode = ps_InvoiceCode;
            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = GridControlCT;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            ApplyColumnVisibility();
        }

        /// <summary>
        /// FormCTSXLister 
        /// </summary>
        /// <param name="ps_InvoiceCode"></param>
        /// <param name="ps_MasterInvoiceOrder"></param>
        public FormCTSXLister(String ps_InvoiceCode, String ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            // The base constructor gets the invoice code and master order; this overload does not
            // call LocalLanguage, so the headers keep the texts set in LocalInitializeComponent.
            LocalInitializeComponent();
            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = GridControlCT;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            // Loads the master row and detail data for MasterInvoiceOrder straight away, before
            // column visibility is applied.
            OnViewDetail();
            ApplyColumnVisibility();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, then lets the base release
            // its own resources.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion Form Constructor

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void LocalInitializeComponent()
        {
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MasterGridControl = new RALNOBEX.Controls.GridControl();
            this.GridControlCT = new RALNOBEX.Controls.GridControl();
            this.StatusLockField = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.StatusPostedField = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.OrderDateField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNumberField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrenciesField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderExplanationField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderInChargeField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectNameField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectIdField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxIdField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersonalIdField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersonalIDDateField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersonalIDPlaceField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmount0Field = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlCT)).BeginInit();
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
            this.splitContainer1.Panel2.Controls.Add(this.GridControlCT);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 639);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 13;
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
            this.StatusLockField,
            this.StatusPostedField,
            this.OrderDateField,
            this.OrderNumberField,
            this.CurrenciesField,
            this.OrderExplanationField,
            this.OrderInChargeField,
            this.ObjectNameField});
            this.MasterGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Red;
            dynamicFontColorClass1.DynamicFontColorCondition = "Completed";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MasterGridControl.DynamicFontColors.Add(dynamicFontColorClass1);
            this.MasterGridControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterGridControl.IsParentBrowser = false;
            this.MasterGridControl.Location = new System.Drawing.Point(0, 0);
            this.MasterGridControl.Name = "MasterGridControl";
            this.MasterGridControl.ReadOnly = true;
            this.MasterGridControl.Size = new System.Drawing.Size(1006, 300);
            this.MasterGridControl.TabIndex = 0;
            // 
            // GridControlCT
            // 
            this.GridControlCT.AllowUserToAddRows = false;
            this.GridControlCT.AllowUserToDeleteRows = false;
            this.GridControlCT.CheckAutoSize = true;
            this.GridControlCT.CheckColor = false;
            this.GridControlCT.ColumnHeadersHeight = 46;
            this.GridControlCT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridControlCT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ObjectIdField,
            this.TaxIdField,
            this.PersonalIdField,
            this.PersonalIDDateField,
            this.PersonalIDPlaceField,
            this.TotalAmount0Field});
            this.GridControlCT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GridControlCT.IsParentBrowser = false;
            this.GridControlCT.Location = new System.Drawing.Point(0, 0);
            this.GridControlCT.Name = "GridControlCT";
            this.GridControlCT.Size = new System.Drawing.Size(1006, 338);
            this.GridControlCT.TabIndex = 0;
            // 
            // StatusLockField
            // 
            this.StatusLockField.DataPropertyName = "Locked";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StatusLockField.DefaultCellStyle = dataGridViewCellStyle1;
            this.StatusLockField.HeaderText = "";
            this.StatusLockField.Name = "StatusLockField";
            this.StatusLockField.ReadOnly = true;
            this.StatusLockField.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StatusLockField.StatusField = 0;
            this.StatusLockField.Width = 22;
            // 
            // StatusPostedField
            // 
            this.StatusPostedField.DataPropertyName = "Posted";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StatusPostedField.DefaultCellStyle = dataGridViewCellStyle2;
            this.StatusPostedField.HeaderText = "";
            this.StatusPostedField.Name = "StatusPostedField";
            this.StatusPostedField.ReadOnly = true;
            this.StatusPostedField.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StatusPostedField.StatusField = 0;
            this.StatusPostedField.Width = 22;
            // 
            // OrderDateField
            // 
            this.OrderDateField.DataPropertyName = "OrderDate";
            this.OrderDateField.HeaderText = "Ngày CT";
            this.OrderDateField.Name = "OrderDateField";
            this.OrderDateField.ReadOnly = true;
            this.OrderDateField.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OrderDateField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.OrderDateField.Width = 62;
            // 
            // OrderNumberField
            // 
            this.OrderNumberField.DataPropertyName = "OrderNumber";
            this.OrderNumberField.HeaderText = "Số CT";
            this.OrderNumberField.Name = "OrderNumberField";
            this.OrderNumberField.ReadOnly = true;
            this.OrderNumberField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.OrderNumberField.Width = 93;
            // 
            // CurrenciesField
            // 
            this.CurrenciesField.DataPropertyName = "CurrencyId";
            this.CurrenciesField.HeaderText = "Nguyên tệ";
            this.CurrenciesField.Name = "CurrenciesField";
            this.CurrenciesField.ReadOnly = true;
            this.CurrenciesField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CurrenciesField.Width = 197;
            // 
            // OrderExplanationField
            // 
            this.OrderExplanationField.DataPropertyName = "OrderExplanation";
            this.OrderExplanationField.HeaderText = "Diễn giải";
            this.OrderExplanationField.Name = "OrderExplanationField";
            this.OrderExplanationField.ReadOnly = true;
            this.OrderExplanationField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.OrderExplanationField.Width = 195;
            // 
            // OrderInChargeField
            // 
            this.OrderInChargeField.DataPropertyName = "OrderInCharge";
            this.OrderInChargeField.HeaderText = "Ghi chú";
            this.OrderInChargeField.Name = "OrderInChargeField";
            this.OrderInChargeField.ReadOnly = true;
            this.OrderInChargeField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.OrderInChargeField.Width = 186;
            // 
            // ObjectNameField
            // 
            this.ObjectNameField.DataPropertyName = "ObjectName";
            this.ObjectNameField.HeaderText = "Người liên hệ";
            this.ObjectNameField.Name = "ObjectNameField";
            this.ObjectNameField.ReadOnly = true;
            this.ObjectNameField.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ObjectNameField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ObjectNameField.Width = 186;
            // 
            // ObjectIdField
            // 
            this.ObjectIdField.DataPropertyName = "ObjectId";
            this.ObjectIdField.HeaderText = "Bộ phận";
            this.ObjectIdField.Name = "ObjectIdField";
            this.ObjectIdField.ReadOnly = true;
            this.ObjectIdField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ObjectIdField.Width = 102;
            // 
            // TaxIdField
            // 
            this.TaxIdField.DataPropertyName = "TaxId";
            this.TaxIdField.HeaderText = "Hợp đồng";
            this.TaxIdField.Name = "TaxIdField";
            this.TaxIdField.ReadOnly = true;
            this.TaxIdField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TaxIdField.Width = 453;
            // 
            // PersonalIdField
            // 
            this.PersonalIdField.DataPropertyName = "PersonalId";
            this.PersonalIdField.HeaderText = "Mã hàng";
            this.PersonalIdField.Name = "PersonalIdField";
            this.PersonalIdField.ReadOnly = true;
            this.PersonalIdField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PersonalIdField.Width = 76;
            // 
            // PersonalIDDateField
            // 
            this.PersonalIDDateField.DataPropertyName = "PersonalIdDate";
            this.PersonalIDDateField.HeaderText = "Tên hàng";
            this.PersonalIDDateField.Name = "PersonalIDDateField";
            this.PersonalIDDateField.ReadOnly = true;
            this.PersonalIDDateField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PersonalIDDateField.Width = 102;
            // 
            // PersonalIDPlaceField
            // 
            this.PersonalIDPlaceField.DataPropertyName = "PersonalIdPlace";
            this.PersonalIDPlaceField.HeaderText = "Hình thức áp dụng";
            this.PersonalIDPlaceField.Name = "PersonalIDPlaceField";
            this.PersonalIDPlaceField.ReadOnly = true;
            this.PersonalIDPlaceField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PersonalIDPlaceField.Width = 102;
            // 
            // TotalAmount0Field
            // 
            this.TotalAmount0Field.DataPropertyName = "Amount0";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TotalAmount0Field.DefaultCellStyle = dataGridViewCellStyle3;
            this.TotalAmount0Field.HeaderText = "Tổng nguyên tệ";
            this.TotalAmount0Field.Name = "TotalAmount0Field";
            this.TotalAmount0Field.ReadOnly = true;
            this.TotalAmount0Field.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TotalAmount0Field.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.TotalAmount0Field.Width = 128;
            // 
            // FormCTSXLister
            // 
            this.CheckAccountingInvoice = false;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormCTSXLister";
            this.ShowBalanceButton = true;
            this.ShowPaymentButton = false;
            this.StoredProcedure = "spAPP_CTSX_I";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlCT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// Replaces the designer header texts with entries from EZInstance.GetTextString; most
        /// headers join two entries with a slash, fetching the first with false and the last with
        /// true.
        /// </summary>
        private void LocalLanguage()
        {
            OrderDateField.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true);
            OrderNumberField.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true);
            CurrenciesField.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true);
            OrderExplanationField.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true);
            OrderInChargeField.HeaderText = EZInstance.GetTextString(508, true);
            ObjectNameField.HeaderText = EZInstance.GetTextString(509, true);

            ObjectIdField.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true);
            TaxIdField.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, true);
            PersonalIdField.HeaderText = EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true);
            PersonalIDDateField.HeaderText = EZInstance.GetTextString(323, true);
            PersonalIDPlaceField.HeaderText = EZInstance.GetTextString(324, true);
            TotalAmount0Field.HeaderText = EZInstance.GetTextString(335, true);
        }

        /// <summary>
        /// In normal mode, queries GetMasterTable with the subsidiary, the day filter, every stored
        /// criterion, InvoiceCode and the user name. In drill-down mode, reuses the table that owns
        /// LocalMasterRow, so no query runs. base.OnFillData then continues with the table set
        /// here.
        /// </summary>
        protected override void OnFillData()
        {
            if (!CheckDrillDown)
            {
                LocalMasterTable = LocalCTSX.GetMasterTable(EZInstance.Subsidiary,
                EZInstance.DaysFilter, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, InvoiceCode,
                Ma_YC, Ma_NN, Ma_Bp, Ma_Hd, Ma_Vt, Dien_Giai, Ma_Loai1,
                Ma_Loai2, Ma_Loai3, Filter_User, EZInstance.UserName, Ghi_Chu, Posted, Locked);
            }
            else
            {
                // Drill-down needs LocalMasterRow to be loaded already, since its Table is read
                // directly.
                LocalMasterTable = LocalMasterRow.Table;
            }
            base.OnFillData();
        }

        internal override void OnViewDetail()
        {
            // Both the master row and the detail data are read for MasterInvoiceOrder before
            // base.OnViewDetail runs.
            LocalMasterRow = LocalCTSX.GetMasterDataRow(MasterInvoiceOrder);
            LocalDetailDataSet = LocalCTSX.GetDetailDataSet(MasterInvoiceOrder);

            // Called last so the base sees the freshly loaded row and detail set.
            base.OnViewDetail();
        }

        /// <summary>
        /// Copies every stored criterion into a FormCTSXFilter, shows it modally, and copies the
        /// values back only when CheckAccepted is true; cancelling leaves both the fields and the
        /// list untouched.
        /// </summary>
        protected override void OnFilter()
        {
            FormCTSXFilter frm = new FormCTSXFilter();
            frm.Ngay_Ct1 = Ngay_Ct1;
            frm.Ngay_Ct2 = Ngay_Ct2;
            frm.So_Ct1 = So_Ct1;
            frm.So_Ct2 = So_Ct2;
            frm.Ma_YC = Ma_YC;
            frm.Ma_NN = Ma_NN;
            frm.Ma_Bp = Ma_Bp;
            frm.Ma_Hd = Ma_Hd;
            frm.Ma_Vt = Ma_Vt;
            frm.Dien_Giai = Dien_Giai;
            frm.Ghi_Chu = Ghi_Chu;
            frm.Ma_Loai1 = Ma_Loai1;
            frm.Ma_Loai2 = Ma_Loai2;
            frm.Ma_Loai3 = Ma_Loai3;
            // The dialog receives the int Filter_User, so it sees the 1 or 0 computed at field
            // initialization.
            frm.FilterByUser = Filter_User;
            frm.Posted = Posted;
            frm.Locked = Locked;

            frm.ShowDialog();

            if (frm.CheckAccepted)
            {
                Ngay_Ct1 = frm.Ngay_Ct1;
                Ngay_Ct2 = frm.Ngay_Ct2;
                So_Ct1 = frm.So_Ct1;
                So_Ct2 = frm.So_Ct2;
                Ma_YC = frm.Ma_YC;
                Ma_NN = frm.Ma_NN;
                Ma_Bp = frm.Ma_Bp;
                Ma_Hd = frm.Ma_Hd;
                Ma_Vt = frm.Ma_Vt;
                Dien_Giai = frm.Dien_Giai;
                Ghi_Chu = frm.Ghi_Chu;
                Ma_Loai1 = frm.Ma_Loai1;
                Ma_Loai2 = frm.Ma_Loai2;
                Ma_Loai3 = frm.Ma_Loai3;
                Filter_User = frm.FilterByUser;
                Posted = frm.Posted;
                Locked = frm.Locked;

                // Called only after every field is updated, so whatever the base does next uses
                // the new criteria.
                base.OnFilter();
            }
        }

        /// <summary>
        /// Hides columns by fixed index: master column 5 (OrderExplanationField) unless bilingual
        /// text is used, detail column 3 (PersonalIDDateField) unless AllowDepartmentControl is
        /// exactly 2, and detail column 4 (PersonalIDPlaceField) unless AllowContractControl is
        /// exactly 2. This method only hides columns.
        /// </summary>
        internal override void ApplyColumnVisibility()
        {
            if (!EZInvoiceParameters.BilingualUsed)
            {
                MasterGridBrowser.Columns[5].Visible = false;
            }

            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[4].Visible = false;
            }

            base.ApplyColumnVisibility();
        }

        /// <summary>
        /// A new editor is left in LocalFormEditor for base.OnAdd to use; OnEdit and OnCopy follow
        /// the same pattern.
        /// </summary>
        protected override void OnAdd()
        {
            LocalFormEditor = new FormCTSXEditor(EZInvoiceParameters);

            base.OnAdd();
        }

        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTSXEditor(EZInvoiceParameters);

            base.OnEdit();
        }

        /// <summary>
        /// Any answer other than Yes ends the method before the base call.
        /// </summary>
        protected override void OnDelete()
        {
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Zero or one selected row takes the single path, which acts on CurrentRow rather than
            // on the selection; with more rows, each selected row is checked and deleted on its
            // own.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                // CurrentRow must be bound to a DataRowView, or this cast fails.
                DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // On refusal, this overload shows its own message, and the return also skips
                // base.OnDelete.
                if (!LocalCheckInvoice(drMaster["OrderInvoice"]))
                    return;
                // The database delete runs before the row leaves LocalMasterTable, so the grid
                // loses a row only after its Delete call has returned.
                LocalCTSX.Delete(EZInstance.UserName, drMaster["OrderInvoice"]);
                LocalMasterTable.Rows.Remove(drMaster);
            }
            else
            {
                // Reset so that the refusal list covers only this batch.
                LocalMasterI = null;
                String strMessage = null;
                int intStatus = 0;
                foreach (DataGridViewRow dr in MasterGridBrowser.SelectedRows)
                {
                    DataRow drMaster = ((DataRowView)dr.DataBoundItem).Row;
                    // The ref overload returns its message instead of showing it, so one refusal
                    // does not stop the loop; refused rows are recorded with their date and
                    // number.
                    if (LocalCheckInvoice(drMaster["OrderInvoice"], ref strMessage, ref intStatus))
                    {
                        LocalCTSX.Delete(EZInstance.UserName, drMaster["OrderInvoice"]);
                        LocalMasterTable.Rows.Remove(drMaster);
                    }
                    else
                        LocalAbnormalCasesReporter(drMaster["OrderDate"], drMaster["OrderNumber"], strMessage);
                }

                // The refusal dialog appears only when at least one row was refused.
                if (LocalMasterI != null && LocalMasterI.Rows.Count > 0)
                {
                    RALNOBEX.Controls.FormNotDeletes frm = new RALNOBEX.Controls.FormNotDeletes(EZInvoiceParameters.DeletedMessage(), LocalMasterI);
                    frm.ShowDialog();
                }
            }

            // Reached after either path, including a batch in which every row was refused.
            base.OnDelete();
        }

        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTSXEditor(EZInvoiceParameters);

            base.OnCopy();
        }

        /// <summary>
        /// One selected row, or pb_Printed false, prints LocalMasterRow with LocalDetailTable and
        /// no printer settings. Otherwise the user picks a printer once, and every row of
        /// LocalMasterRows is re-read from the data layer and printed with those settings.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            if ((MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) || !pb_Printed)
            {
                EZPrintLib.OnCTSXPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                PrintDialog spd = new PrintDialog();
                spd.UseEXDialog = true;
                // Cancelling the printer dialog returns before base.OnPrint.
                if (spd.ShowDialog() != DialogResult.OK)
                    return;
                PrinterSettings ActivePrinter = spd.PrinterSettings;

                // The rows printed come from LocalMasterRows, not SelectedRows; each OrderInvoice
                // is converted to a string to fetch its master row and detail set.
                DataView dv = LocalMasterRows;
                DataRow drM = null;
                DataSet dsD = null;
                foreach (DataRowView dr in dv)
                {
                    drM = LocalCTSX.GetMasterDataRow(dr.Row["OrderInvoice"].ToString());
                    dsD = LocalCTSX.GetDetailDataSet(dr.Row["OrderInvoice"].ToString());
                    // Only the first table of each detail set is printed.
                    EZPrintLib.OnCTSXPrint(pb_Printed, ActivePrinter, EZInvoiceParameters, drM, dsD.Tables[0]);
                }
            }

            base.OnPrint(pb_Printed);
        }

        /// <summary>
        /// Builds the subject from a fixed prefix, the short date form of OrderDate and
        /// OrderNumber, and passes CurrencyId as the last argument; OrderDate must hold a DateTime
        /// for the cast to succeed.
        /// </summary>
        protected override void OnSendEmail()
        {
            RALNOBEX.Controls.FormInvoiceSendEmail frm = new RALNOBEX.Controls.FormInvoiceSendEmail(EZInvoiceParameters,
                MasterInvoiceOrder, DBNull.Value, "Báo giá số "
                + ((DateTime)LocalMasterRow["OrderDate"]).ToShortDateString() + " "
                + LocalMasterRow["OrderNumber"].ToString(), LocalMasterRow["CurrencyId"].ToString());
            frm.ShowDialog();

            if (frm.Accepted)
            {
                // The export runs only after the dialog is accepted, and base.OnSendEmail is
                // reached only once the exported file has been added to EZMailAttachedFiles.
                AttachedFile attachedFile = EZPrintLib.OnCTSXExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                if (attachedFile != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(attachedFile);
                    base.OnSendEmail();
                }
            }
        }

        /// <summary>
        /// The check overloads call Post themselves when they pass, so a grid row's Posted value
        /// changes only after the database post.
        /// </summary>
        protected override void OnPost(int pi_Posted)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (LocalCheckInvoice(drMaster["OrderInvoice"], pi_Posted))
                {
                    drMaster["Posted"] = pi_Posted;
                    // Kept in step with the grid row so LocalMasterRow shows the new value without
                    // a reload.
                    LocalMasterRow["Posted"] = pi_Posted;
                }
            }
            else
            {
                LocalMasterI = null;
                String strMessage = null;
                int intStatus = 0;
                foreach (DataGridViewRow dr in MasterGridBrowser.SelectedRows)
                {
                    DataRow drMaster = ((DataRowView)dr.DataBoundItem).Row;
                    if (LocalCheckInvoice(drMaster["OrderInvoice"], pi_Posted, ref strMessage, ref intStatus))
                    {
                        drMaster["Posted"] = pi_Posted;
                        // In a batch, LocalMasterRow is updated only for the row whose
                        // OrderInvoice matches it.
                        if (LocalMasterRow["OrderInvoice"].Equals(drMaster["OrderInvoice"]))
                            LocalMasterRow["Posted"] = pi_Posted;
                    }
                    else
                        LocalAbnormalCasesReporter(drMaster["OrderDate"], drMaster["OrderNumber"], strMessage);
                }

                // Refused rows are listed under the title PostedTitle returns for the requested
                // value.
                if (LocalMasterI != null && LocalMasterI.Rows.Count > 0)
                {
                    RALNOBEX.Controls.FormNotDeletes frm = new RALNOBEX.Controls.FormNotDeletes(
                        EZInvoiceParameters.PostedTitle(pi_Posted), LocalMasterI);
                    frm.ShowDialog();
                }
            }

            base.OnPost(pi_Posted);
        }

        /// <summary>
        /// Same flow as OnPost, but the lock check has no status out parameter, so a refusal always
        /// goes to a plain message box or, in a batch, to the refusal list.
        /// </summary>
        protected override void OnLock(bool pb_Locked)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (LocalCheckInvoice(drMaster["OrderInvoice"], pb_Locked))
                {
                    // The bool is written straight into the Locked column.
                    drMaster["Locked"] = pb_Locked;
                    LocalMasterRow["Locked"] = pb_Locked;
                }
            }
            else
            {
                LocalMasterI = null;
                String strMessage = null;
                foreach (DataGridViewRow dr in MasterGridBrowser.SelectedRows)
                {
                    DataRow drMaster = ((DataRowView)dr.DataBoundItem).Row;
                    if (LocalCheckInvoice(drMaster["OrderInvoice"], pb_Locked, ref strMessage))
                    {
                        drMaster["Locked"] = pb_Locked;
                        if (LocalMasterRow["OrderInvoice"].Equals(drMaster["OrderInvoice"]))
                            LocalMasterRow["Locked"] = pb_Locked;
                    }
                    else
                        LocalAbnormalCasesReporter(drMaster["OrderDate"], drMaster["OrderNumber"], strMessage);
                }

                // The refusal dialog appears only when at least one row was refused, titled by
                // LockedTitle for the requested state.
                if (LocalMasterI != null && LocalMasterI.Rows.Count > 0)
                {
                    RALNOBEX.Controls.FormNotDeletes frm = new RALNOBEX.Controls.FormNotDeletes(
                        EZInvoiceParameters.LockedTitle(pb_Locked), LocalMasterI);
                    frm.ShowDialog();
                }
            }

            base.OnLock(pb_Locked);
        }

        /// <summary>
        /// Returns silently on an empty grid or with no master row loaded; the date test uses
        /// &lt;=, so an OrderDate equal to EZInstance.EndingDateOfEnterprise is also refused with
        /// text 26.
        /// </summary>
        protected override void OnPause()
        {
            if (MasterGridBrowser.Rows.Count <= 0 || LocalMasterRow == null)
                return;

            if ((DateTime)LocalMasterRow["OrderDate"] <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Taken before the dialog, so the updates below go to the row that was current when
            // the dialog opened.
            DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

            FormCTSXPause frm = new FormCTSXPause();
            frm.MasterKey = MasterInvoiceOrder;
            frm.ShowDialog();
            // -1 leaves the row unchanged; 2 sets Completed and stores OrderPausingDate in
            // OrderReviewDate; any other value clears Completed and sets OrderReviewDate to
            // DBNull. The master grid's dynamic font rule is keyed on Completed.
            if (frm.Accepted != -1)
            {
                // Cap nhat lai khi bi thay doi
                drMaster["Completed"] = (frm.Accepted == 2);
                drMaster["OrderReviewDate"] = (frm.Accepted == 2) ? (object)frm.OrderPausingDate : DBNull.Value;
            }

            base.OnPause();
        }

        /// <summary>
        /// Refuses with text 70 when ToAddress is DBNull; otherwise opens FormCTSXF0Editor
        /// modelessly. base.OnBalance is not called on either path.
        /// </summary>
        protected override void OnBalance()
        {
            if (LocalMasterRow["ToAddress"].Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(70), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FormCTSXF0Editor frm = new FormCTSXF0Editor(MasterInvoiceOrder, LocalMasterRow);
            frm.Show();
        }

        #region Common Functions

        /// <summary>
        /// Interactive status check: status 8 goes to ShowInvoiceUsed, any other refusal to an
        /// error box; returns true only when the check passed.
        /// </summary>
        private bool LocalCheckInvoice(object pv_Key)
        {
            String strMessage = null;
            int intStatus = 0;

            if (!LocalCheckInvoice(pv_Key, ref strMessage, ref intStatus))
            {
                if (intStatus == 8) 
                    EZInvoiceParameters.ShowInvoiceUsed(pv_Key, strMessage);
                else
                {
                    MessageBox.Show(strMessage, EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refuses statuses 5, 6, 7, 8 and 9, filling ps_Message from StatusMessage; any other
        /// status, for example 4, passes with nothing written.
        /// </summary>
        private bool LocalCheckInvoice(object pv_Key, ref String ps_Message, ref int pi_Status)
        {
            pi_Status = LocalCTSX.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, pv_Key);
            if (pi_Status == 9 || pi_Status == 8 || pi_Status == 7 || pi_Status == 6 || pi_Status == 5)
            {
                ps_Message = EZInvoiceParameters.StatusMessage(pi_Status);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Interactive lock check; a refusal shows the message, and a pass means the lock has
        /// already been written.
        /// </summary>
        private bool LocalCheckInvoice(object pv_Key, bool pb_Locked)
        {
            String strMessage = null;

            if (!LocalCheckInvoice(pv_Key, pb_Locked, ref strMessage))
            {
                MessageBox.Show(strMessage, EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refuses status 7 always, status 5 when locking and status 2 when unlocking; for example,
        /// status 2 with pb_Locked true passes. A pass calls Lock here, so callers do not lock
        /// again.
        /// </summary>
        private bool LocalCheckInvoice(object pv_Key, bool pb_Locked, ref String ps_Message)
        {
            int intStatus = LocalCTSX.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, pv_Key);
            if (intStatus == 7 || (intStatus == 5 && pb_Locked == true) ||
                (intStatus == 2 && pb_Locked == false))
            {
                ps_Message = EZInvoiceParameters.LockedMessage(intStatus, pb_Locked);
                return false;
            }
            LocalCTSX.Lock(EZInstance.UserName, pv_Key, pb_Locked);
            return true;
        }

        /// <summary>
        /// Interactive post check with the same message split as the status check.
        /// </summary>
        private bool LocalCheckInvoice(object pv_Key, int pi_Posted)
        {
            String strMessage = null;
            int intStatus = 0;

            if (!LocalCheckInvoice(pv_Key, pi_Posted, ref strMessage, ref intStatus))
            {
                if (intStatus == 8)
                    EZInvoiceParameters.ShowInvoiceUsed(pv_Key, strMessage);
                else
                {
                    MessageBox.Show(strMessage, EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Refuses statuses 7, 8 and 9 always, status 6 when pi_Posted is 2, and status 3 when
        /// pi_Posted is 0; for example, status 3 with pi_Posted 2 passes. A pass calls Post before
        /// returning true.
        /// </summary>
        private bool LocalCheckInvoice(object pv_Key, int pi_Posted, ref String ps_Message, ref int pi_Status)
        {
            pi_Status = LocalCTSX.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pv_Key);
            if (pi_Status == 9 || pi_Status == 8 || pi_Status == 7 || (pi_Status == 6 && pi_Posted == 2) ||
                (pi_Status == 3 && pi_Posted == 0))
            {
                ps_Message = EZInvoiceParameters.PostedMessage(pi_Status, pi_Posted);
                return false;
            }
            LocalCTSX.Post(EZInstance.UserName, pv_Key, pi_Posted);
            return true;
        }

        /// <summary>
        /// Appends one refused document to LocalMasterI, creating its three columns on first use;
        /// the third argument, the refusal message, is stored in the CurrencyId column.
        /// </summary>
        private void LocalAbnormalCasesReporter(object pv_OrderDate, object pv_OrderNumber,
            object pv_SoftwareName)
        {
            if (LocalMasterI == null)
            {
                LocalMasterI = new DataTable();
                // Because OrderDate is typed DateTime, assigning a value that is neither DBNull
                // nor convertible to DateTime throws.
                LocalMasterI.Columns.Add("OrderDate", typeof(DateTime));
                LocalMasterI.Columns.Add("OrderNumber", typeof(string));
                LocalMasterI.Columns.Add("CurrencyId", typeof(string));
            }
            DataRow drM = LocalMasterI.NewRow();
            drM["OrderDate"] = pv_OrderDate;
            drM["OrderNumber"] = pv_OrderNumber;
            drM["CurrencyId"] = pv_SoftwareName;

            LocalMasterI.Rows.Add(drM);
        }
        #endregion Common Functions
    }
}
