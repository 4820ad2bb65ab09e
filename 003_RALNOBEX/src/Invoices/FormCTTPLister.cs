/*
 * Shows finished-product vouchers in a master grid above a detail grid and overrides the base
 * lister's actions for them. The filter criteria are kept in fields. They go into the filter
 * dialog, come back only when it is accepted, and feed the master query in OnFillData. Delete,
 * post and lock work the same way: with one selected row, a refusal is shown in a message box;
 * with several, each row is checked in turn and each refusal is added to LocalMasterI, which one
 * dialog shows at the end. The post and lock checks write the change to the database themselves
 * when they pass, so callers only update the in-memory rows after a true result.
 */
using System;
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
    /// Lists the finished-product vouchers (CTTP) in a master grid with their lines below. The
    /// vouchers are read, checked, posted, locked and deleted through CTTPDataAccess; FormCTTPFilter
    /// sets the criteria and FormCTTPEditor adds, edits and copies.
    /// </summary>
    public class FormCTTPLister : FormLister
    {
        #region Data Declarations

        /// <summary>
        /// The single data-access object behind every query, status check, delete, post and lock in
        /// this form.
        /// </summary>
        private CTTPDataAccess LocalCTTP = new CTTPDataAccess();
        private IContainer components;
        private SplitContainer splitContainer1;
        private GridControl MasterGridControl;
        private GridControl GridControlCT;
        /// <summary>
        /// The constructors address the two status columns as master columns 0 and 1. They are
        /// bound to Locked and Posted and must stay first in the master AddRange.
        /// </summary>
        private StatusColumn StatusLockField;
        private StatusColumn StatusPostedField;
        private DataGridViewTextBoxColumn Ngay_CtField;
        private DataGridViewTextBoxColumn So_CtField;
        private DataGridViewTextBoxColumn Dien_GiaiField;
        private DataGridViewTextBoxColumn Ma_BpField;
        private DataGridViewTextBoxColumn Ma_HdField;
        private DataGridViewTextBoxColumn Ma_HangField;
        private DataGridViewTextBoxColumn Ten_HangField;
        private DataGridViewTextBoxColumn Ma_DvtField;
        private NumericColumn So_LuongField;
        private NumericColumn Gia_Nt2Field;
        private NumericColumn Tien_Hang2Field;
        /// <summary>
        /// Failure summary of the current batch; null while nothing has failed.
        /// </summary>
        private DataTable LocalMasterI = null;
        #endregion Data Declarations

        #region Variable Definitions

        /// <summary>
        /// Every criterion starts as DBNull.Value and then holds the value last accepted in the
        /// filter dialog.
        /// </summary>
        object Ngay_Ct1 = DBNull.Value;
        object Ngay_Ct2 = DBNull.Value;
        object So_Ct1 = DBNull.Value;
        object So_Ct2 = DBNull.Value;
        object Ma_YC = DBNull.Value;
        object Ma_NN = DBNull.Value;
        object Ma_Bp = DBNull.Value;
        object Ma_Hd = DBNull.Value;
        object Ma_Sp = DBNull.Value;
        object Ma_Yt = DBNull.Value;
        object Ma_Vt = DBNull.Value;
        object Dien_Giai = DBNull.Value;
        object Ghi_Chu = DBNull.Value;
        object Ma_Loai1 = DBNull.Value;
        object Ma_Loai2 = DBNull.Value;
        object Ma_Loai3 = DBNull.Value;
        /// <summary>
        /// Stored as 1 or 0 because GetMasterTable and the filter dialog take an int, not a bool.
        /// </summary>
        int Filter_User = (EZInstance.FilterByUser) ? 1 : 0;
        /// <summary>
        /// These start at 3 and 2 and travel with the other criteria into the dialog and the query.
        /// This class gives no other meaning to the numbers.
        /// </summary>
        int Posted = 3;
        int Locked = 2;

        #endregion Variable Definitions

        #region Form Constructor

        /// <summary>
        /// The grids are built and given translated headers, then both grids are handed to the base
        /// lister. This must come before the status-column casts and ApplyColumnVisibility, which
        /// reach the columns through MasterGridBrowser.
        /// </summary>
        public FormCTTPLister()
        {
            LocalInitializeComponent();
            LocalLanguage();
            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = GridControlCT;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            // This runs last because it hides columns by position on MasterGridBrowser, which is
            // set only a few lines above.
            ApplyColumnVisibility();
        }

        /// <summary>
        /// This is the same sequence as the default constructor, plus InvoiceCode, which OnFillData
        /// passes to GetMasterTable.
        /// </summary>
        public FormCTTPLister(String ps_InvoiceCode)
        {
            LocalInitializeComponent();
            LocalLanguage();
            InvoiceCode = ps_InvoiceCode;
            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = GridControlCT;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            ApplyColumnVisibility();
        }

        /// <summary>
        /// Opens the one voucher named by ps_MasterInvoiceOrder (drill-down).
        /// </summary>
        public FormCTTPLister(String ps_InvoiceCode, String ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            // This constructor does not call LocalLanguage, so the date, number and explanation
            // headers keep the text set in LocalInitializeComponent.
            LocalInitializeComponent();
            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = GridControlCT;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;

            // The named voucher's master row and detail set are loaded right away. When
            // CheckDrillDown is set, OnFillData takes its master table from that row instead of
            // querying.
            OnViewDetail();
            ApplyColumnVisibility();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion Form Constructor

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out a fixed horizontal splitter with the read-only master grid of seven columns
        /// above and the detail grid of six columns below. Other methods index the master columns
        /// by position, so their order here matters.
        /// </summary>
        private void LocalInitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MasterGridControl = new RALNOBEX.Controls.GridControl();
            this.GridControlCT = new RALNOBEX.Controls.GridControl();
            this.StatusLockField = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.StatusPostedField = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.Ngay_CtField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.So_CtField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dien_GiaiField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_BpField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_HdField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_HangField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ten_HangField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_DvtField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.So_LuongField = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Gia_Nt2Field = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Tien_Hang2Field = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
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
            this.splitContainer1.Panel1.Controls.Add(this.MasterGridControl);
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
            this.Ngay_CtField,
            this.So_CtField,
            this.Dien_GiaiField,
            this.Ma_BpField,
            this.Ma_HdField});
            this.MasterGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.Ma_HangField,
            this.Ten_HangField,
            this.Ma_DvtField,
            this.So_LuongField,
            this.Gia_Nt2Field,
            this.Tien_Hang2Field});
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
            this.StatusPostedField.DefaultCellStyle = dataGridViewCellStyle1;
            this.StatusPostedField.HeaderText = "";
            this.StatusPostedField.Name = "StatusPostedField";
            this.StatusPostedField.ReadOnly = true;
            this.StatusPostedField.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StatusPostedField.StatusField = 0;
            this.StatusPostedField.Width = 22;
            // 
            // Ngay_CtField
            // 
            this.Ngay_CtField.DataPropertyName = "Ngay_Ct";
            this.Ngay_CtField.HeaderText = "Ngày CT";
            this.Ngay_CtField.Name = "Ngay_CtField";
            this.Ngay_CtField.ReadOnly = true;
            this.Ngay_CtField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ngay_CtField.Width = 80;
            // 
            // So_CtField
            // 
            this.So_CtField.DataPropertyName = "So_Ct";
            this.So_CtField.HeaderText = "Số CT";
            this.So_CtField.Name = "So_CtField";
            this.So_CtField.ReadOnly = true;
            this.So_CtField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_CtField.Width = 93;
            // 
            // Dien_GiaiField
            // 
            this.Dien_GiaiField.DataPropertyName = "Dien_Giai";
            this.Dien_GiaiField.HeaderText = "Diễn giải";
            this.Dien_GiaiField.Name = "Dien_GiaiField";
            this.Dien_GiaiField.ReadOnly = true;
            this.Dien_GiaiField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Dien_GiaiField.Width = 390;
            // 
            // Ma_BpField
            // 
            this.Ma_BpField.DataPropertyName = "Ma_Bp";
            this.Ma_BpField.HeaderText = "Bộ phận";
            this.Ma_BpField.Name = "Ma_BpField";
            this.Ma_BpField.ReadOnly = true;
            this.Ma_BpField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_BpField.Width = 102;
            // 
            // Ma_HdField
            // 
            this.Ma_HdField.DataPropertyName = "Ma_Hd";
            this.Ma_HdField.HeaderText = "Hợp đồng";
            this.Ma_HdField.Name = "Ma_HdField";
            this.Ma_HdField.ReadOnly = true;
            this.Ma_HdField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_HdField.Width = 102;
            // 
            // Ma_HangField
            // 
            this.Ma_HangField.DataPropertyName = "Ma_Hang";
            this.Ma_HangField.HeaderText = "Mã hàng";
            this.Ma_HangField.Name = "Ma_HangField";
            this.Ma_HangField.ReadOnly = true;
            this.Ma_HangField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_HangField.Width = 102;
            // 
            // Ten_HangField
            // 
            this.Ten_HangField.DataPropertyName = "Ten_Hang";
            this.Ten_HangField.HeaderText = "Tên hàng";
            this.Ten_HangField.Name = "Ten_HangField";
            this.Ten_HangField.ReadOnly = true;
            this.Ten_HangField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_HangField.Width = 300;
            // 
            // Ma_DvtField
            // 
            this.Ma_DvtField.DataPropertyName = "Ma_Dvt";
            this.Ma_DvtField.HeaderText = "ĐVT";
            this.Ma_DvtField.Name = "Ma_DvtField";
            this.Ma_DvtField.ReadOnly = true;
            this.Ma_DvtField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_DvtField.Width = 60;
            // 
            // So_LuongField
            // 
            this.So_LuongField.DataPropertyName = "So_Luong";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_LuongField.DefaultCellStyle = dataGridViewCellStyle2;
            this.So_LuongField.HeaderText = "Số lượng";
            this.So_LuongField.Name = "So_LuongField";
            this.So_LuongField.ReadOnly = true;
            this.So_LuongField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_LuongField.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.So_LuongField.Width = 100;
            // 
            // Gia_Nt2Field
            // 
            this.Gia_Nt2Field.DataPropertyName = "Gia_Nt2";
            this.Gia_Nt2Field.DefaultCellStyle = dataGridViewCellStyle2;
            this.Gia_Nt2Field.HeaderText = "Đơn giá";
            this.Gia_Nt2Field.Name = "Gia_Nt2Field";
            this.Gia_Nt2Field.ReadOnly = true;
            this.Gia_Nt2Field.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Gia_Nt2Field.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.Gia_Nt2Field.Width = 110;
            // 
            // Tien_Hang2Field
            // 
            this.Tien_Hang2Field.DataPropertyName = "Tien_Hang2";
            this.Tien_Hang2Field.DefaultCellStyle = dataGridViewCellStyle2;
            this.Tien_Hang2Field.HeaderText = "Thành tiền";
            this.Tien_Hang2Field.Name = "Tien_Hang2Field";
            this.Tien_Hang2Field.ReadOnly = true;
            this.Tien_Hang2Field.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Tien_Hang2Field.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.Tien_Hang2Field.Width = 128;
            // 
            // FormCTTPLister
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormCTTPLister";
            this.ShowPaymentButton = false;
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
        /// This replaces the designer headers of the date, number and explanation columns. Each
        /// header joins two translated texts with a slash.
        /// </summary>
        private void LocalLanguage()
        {
            // The same text ids as the sibling voucher listers for date, number and explanation.
            Ngay_CtField.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true);
            So_CtField.HeaderText = EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true);
            Dien_GiaiField.HeaderText = EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true);
        }

        /// <summary>
        /// Chooses where the master table comes from, then lets the base class take over with
        /// LocalMasterTable already set.
        /// </summary>
        protected override void OnFillData()
        {
            // The normal mode queries with the stored criteria plus subsidiary, days filter and
            // user name. Drill-down mode reuses the table that owns the row loaded by
            // OnViewDetail, so no criteria apply.
            if (!CheckDrillDown)
            {
                // Arguments in GetMasterTable's parameter order; Ghi_Chu goes after the user name.
                LocalMasterTable = LocalCTTP.GetMasterTable(EZInstance.Subsidiary,
                EZInstance.DaysFilter, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, InvoiceCode,
                Ma_YC, Ma_NN, Ma_Bp, Ma_Hd, Ma_Sp, Ma_Yt, Ma_Vt, Dien_Giai, Ma_Loai1,
                Ma_Loai2, Ma_Loai3, Filter_User, EZInstance.UserName, Ghi_Chu, Posted, Locked);
            }
            else
            {
                LocalMasterTable = LocalMasterRow.Table;
            }
            base.OnFillData();
        }

        /// <summary>
        /// Both the master row and the detail data set are fetched again on every call, using the
        /// current MasterInvoiceOrder, before the base class shows them.
        /// </summary>
        internal override void OnViewDetail()
        {
            LocalMasterRow = LocalCTTP.GetMasterDataRow(MasterInvoiceOrder);
            LocalDetailDataSet = LocalCTTP.GetDetailDataSet(MasterInvoiceOrder);

            base.OnViewDetail();
        }

        protected override void OnFilter()
        {
            // The criteria are copied back only when the dialog is accepted.
            FormCTTPFilter frm = new FormCTTPFilter();
            frm.Ngay_Ct1 = Ngay_Ct1;
            frm.Ngay_Ct2 = Ngay_Ct2;
            frm.So_Ct1 = So_Ct1;
            frm.So_Ct2 = So_Ct2;
            frm.Ma_YC = Ma_YC;
            frm.Ma_NN = Ma_NN;
            frm.Ma_Bp = Ma_Bp;
            frm.Ma_Hd = Ma_Hd;
            frm.Ma_Sp = Ma_Sp;
            frm.Ma_Yt = Ma_Yt;
            frm.Ma_Vt = Ma_Vt;
            frm.Dien_Giai = Dien_Giai;
            frm.Ghi_Chu = Ghi_Chu;
            frm.Ma_Loai1 = Ma_Loai1;
            frm.Ma_Loai2 = Ma_Loai2;
            frm.Ma_Loai3 = Ma_Loai3;
            frm.FilterByUser = Filter_User;
            frm.Posted = Posted;
            frm.Locked = Locked;

            // The dialog is modal. If it is cancelled, every criterion stays as it was and
            // base.OnFilter is never reached.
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
                Ma_Sp = frm.Ma_Sp;
                Ma_Yt = frm.Ma_Yt;
                Ma_Vt = frm.Ma_Vt;
                Dien_Giai = frm.Dien_Giai;
                Ghi_Chu = frm.Ghi_Chu;
                Ma_Loai1 = frm.Ma_Loai1;
                Ma_Loai2 = frm.Ma_Loai2;
                Ma_Loai3 = frm.Ma_Loai3;
                Filter_User = frm.FilterByUser;
                Posted = frm.Posted;
                Locked = frm.Locked;

                // This is reached only after all nineteen values are stored, so whatever the base
                // does next sees the new criteria.
                base.OnFilter();
            }
        }

        internal override void ApplyColumnVisibility()
        {
            // Master columns 5 and 6 are Ma_BpField and Ma_HdField (order of the AddRange above).
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                // The department column stays visible only when AllowDepartmentControl is exactly
                // 2. Any other value, including 0 or 1, hides it.
                MasterGridBrowser.Columns[5].Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                // The contract column follows the same rule through AllowContractControl. Nothing
                // in this class makes either column visible again.
                MasterGridBrowser.Columns[6].Visible = false;
            }

            base.ApplyColumnVisibility();
        }

        protected override void OnAdd()
        {
            // A fresh editor is put into LocalFormEditor before the base add runs. Edit and copy
            // do the same, so no editor is reused between actions.
            LocalFormEditor = new FormCTTPEditor(EZInvoiceParameters);

            base.OnAdd();
        }

        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTTPEditor(EZInvoiceParameters);

            base.OnEdit();
        }

        protected override void OnDelete()
        {
            // Any answer other than Yes leaves at once, before any check, delete or base call.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // One selected row is checked and deleted at once; a batch gathers its refusals into
            // one summary.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                // With zero or one selected row, the current row is used rather than the
                // selection, so a single highlighted row still works.
                DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // The one-argument check has already shown its refusal. Returning here also skips
                // base.OnDelete.
                if (!LocalCheckInvoice(drMaster["Order_Id"]))
                    return;
                // The database delete runs before the row is removed from the bound table, so the
                // list only loses rows whose delete call came back.
                LocalCTTP.Delete(EZInstance.UserName, drMaster["Order_Id"]);
                LocalMasterTable.Rows.Remove(drMaster);
            }
            else
            {
                // Cleared so that the summary holds only this batch's refusals and not those of an
                // earlier action.
                LocalMasterI = null;
                String strMessage = null;
                int intStatus = 0;
                foreach (DataGridViewRow dr in MasterGridBrowser.SelectedRows)
                {
                    DataRow drMaster = ((DataRowView)dr.DataBoundItem).Row;
                    // The ref overload shows nothing. Its message goes into the summary instead,
                    // so a batch raises at most one dialog.
                    if (LocalCheckInvoice(drMaster["Order_Id"], ref strMessage, ref intStatus))
                    {
                        LocalCTTP.Delete(EZInstance.UserName, drMaster["Order_Id"]);
                        LocalMasterTable.Rows.Remove(drMaster);
                    }
                    else
                        LocalAbnormalCasesReporter(drMaster["Ngay_Ct"], drMaster["So_Ct"], strMessage);
                }

                // The summary dialog appears only when at least one selected voucher was refused.
                if (LocalMasterI != null && LocalMasterI.Rows.Count > 0)
                {
                    RALNOBEX.Controls.FormNotDeletes frm = new RALNOBEX.Controls.FormNotDeletes(EZInvoiceParameters.DeletedMessage(), LocalMasterI);
                    frm.ShowDialog();
                }
            }

            base.OnDelete();
        }

        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTTPEditor(EZInvoiceParameters);

            base.OnCopy();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            // One selected row, or a preview, prints the loaded record; otherwise the printer is
            // chosen once and every listed voucher is read again and printed to it.
            if ((MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1) || !pb_Printed)
            {
                // This prints LocalMasterRow and LocalDetailTable, the voucher loaded now,
                // whatever the selection is. pb_Printed false takes this branch even with many
                // rows selected.
                EZPrintLib.OnCTTPPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                PrintDialog spd = new PrintDialog();
                spd.UseEXDialog = true;
                // Cancelling the printer choice returns before base.OnPrint.
                if (spd.ShowDialog() != DialogResult.OK)
                    return;
                PrinterSettings ActivePrinter = spd.PrinterSettings;

                // The loop walks LocalMasterRows, the whole listed view, not the selected rows.
                // Each voucher's master row and details are fetched again by Order_Id, passed as a
                // string.
                DataView dv = LocalMasterRows;
                DataRow drM = null;
                DataSet dsD = null;
                foreach (DataRowView dr in dv)
                {
                    drM = LocalCTTP.GetMasterDataRow(dr.Row["Order_Id"].ToString());
                    dsD = LocalCTTP.GetDetailDataSet(dr.Row["Order_Id"].ToString());
                    // The detail lines are taken from the first table of the fetched data set.
                    EZPrintLib.OnCTTPPrint(pb_Printed, ActivePrinter, EZInvoiceParameters, drM, dsD.Tables[0]);
                }
            }

            base.OnPrint(pb_Printed);
        }

        protected override void OnSendEmail()
        {
            // The caption is the invoice title, the voucher date as a short date string and the
            // voucher number, with the explanation passed after it. The cast requires Ngay_Ct to
            // hold a DateTime.
            RALNOBEX.Controls.FormInvoiceSendEmail frm = new RALNOBEX.Controls.FormInvoiceSendEmail(EZInvoiceParameters,
                MasterInvoiceOrder, DBNull.Value, EZInvoiceParameters.InvoiceTitle + " "
                + ((DateTime)LocalMasterRow["Ngay_Ct"]).ToShortDateString() + " "
                + LocalMasterRow["So_Ct"].ToString(), LocalMasterRow["Dien_Giai"].ToString());
            frm.ShowDialog();

            if (frm.Accepted)
            {
                // The export runs only after the dialog is accepted. A null attachment ends the
                // method without adding a file or calling base.OnSendEmail.
                AttachedFile attachedFile = EZPrintLib.OnCTTPExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                if (attachedFile != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(attachedFile);
                    base.OnSendEmail();
                }
            }
        }

        /// <summary>
        /// pi_Posted is the target post state. The check compares it with the current status before
        /// writing it.
        /// </summary>
        protected override void OnPost(int pi_Posted)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // A passing check has already posted in the database, so only the grid row and the
                // loaded voucher row are updated here, keeping the list and the detail view in
                // step.
                if (LocalCheckInvoice(drMaster["Order_Id"], pi_Posted))
                {
                    drMaster["Posted"] = pi_Posted;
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
                    if (LocalCheckInvoice(drMaster["Order_Id"], pi_Posted, ref strMessage, ref intStatus))
                    {
                        drMaster["Posted"] = pi_Posted;
                        // In a batch, LocalMasterRow is updated only when the selected row has the
                        // same Order_Id as the loaded voucher.
                        if (LocalMasterRow["Order_Id"].Equals(drMaster["Order_Id"]))
                            LocalMasterRow["Posted"] = pi_Posted;
                    }
                    else
                        LocalAbnormalCasesReporter(drMaster["Ngay_Ct"], drMaster["So_Ct"], strMessage);
                }

                if (LocalMasterI != null && LocalMasterI.Rows.Count > 0)
                {
                    // The same summary dialog is used as for deletes, titled for the target post
                    // state.
                    RALNOBEX.Controls.FormNotDeletes frm = new RALNOBEX.Controls.FormNotDeletes(
                        EZInvoiceParameters.PostedTitle(pi_Posted), LocalMasterI);
                    frm.ShowDialog();
                }
            }

            base.OnPost(pi_Posted);
        }

        /// <summary>
        /// Follows OnPost step for step, but with a bool target and a check that returns no status.
        /// </summary>
        protected override void OnLock(bool pb_Locked)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow drMaster = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                if (LocalCheckInvoice(drMaster["Order_Id"], pb_Locked))
                {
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
                    // The lock overload gives no status back, so a refused lock always goes to the
                    // summary and never to the invoice-used view.
                    if (LocalCheckInvoice(drMaster["Order_Id"], pb_Locked, ref strMessage))
                    {
                        drMaster["Locked"] = pb_Locked;
                        if (LocalMasterRow["Order_Id"].Equals(drMaster["Order_Id"]))
                            LocalMasterRow["Locked"] = pb_Locked;
                    }
                    else
                        LocalAbnormalCasesReporter(drMaster["Ngay_Ct"], drMaster["So_Ct"], strMessage);
                }

                if (LocalMasterI != null && LocalMasterI.Rows.Count > 0)
                {
                    RALNOBEX.Controls.FormNotDeletes frm = new RALNOBEX.Controls.FormNotDeletes(
                        EZInvoiceParameters.LockedTitle(pb_Locked), LocalMasterI);
                    frm.ShowDialog();
                }
            }

            base.OnLock(pb_Locked);
        }

        #region Common Functions

        /// <summary>
        /// Wraps the delete check for a single row. Status 8 opens the invoice-used view with the
        /// message; any other refusal shows an error box.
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
        /// Statuses 5 to 9 block the delete; the check itself changes nothing.
        /// </summary>
        private bool LocalCheckInvoice(object pv_Key, ref String ps_Message, ref int pi_Status)
        {
            // For example, status 4 passes with ps_Message untouched, while each of 5, 6, 7, 8 and
            // 9 sets the message and returns false.
            pi_Status = LocalCTTP.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, pv_Key);
            if (pi_Status == 9 || pi_Status == 8 || pi_Status == 7 || pi_Status == 6 || pi_Status == 5)
            {
                ps_Message = EZInvoiceParameters.StatusMessage(pi_Status);
                return false;
            }
            return true;
        }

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
        /// A passing check also writes the lock. Status 7 always refuses, 5 refuses locking and 2
        /// refuses unlocking.
        /// </summary>
        private bool LocalCheckInvoice(object pv_Key, bool pb_Locked, ref String ps_Message)
        {
            // For example, intStatus 5 with pb_Locked false passes and unlocks, and 5 with true is
            // refused. Status 2 refuses only an unlock.
            int intStatus = LocalCTTP.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, pv_Key);
            if (intStatus == 7 || (intStatus == 5 && pb_Locked == true) ||
                (intStatus == 2 && pb_Locked == false))
            {
                ps_Message = EZInvoiceParameters.LockedMessage(intStatus, pb_Locked);
                return false;
            }
            // Writing here means a true result has already changed the database. Callers must not
            // lock again.
            LocalCTTP.Lock(EZInstance.UserName, pv_Key, pb_Locked);
            return true;
        }

        /// <summary>
        /// Wraps the post check for a single row and shows its refusal the same way as the delete
        /// wrapper, including the status-8 view.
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
        /// A passing check also writes the post. Statuses 9, 8 and 7 always refuse; 6 refuses a
        /// target of 2 and 3 a target of 0.
        /// </summary>
        private bool LocalCheckInvoice(object pv_Key, int pi_Posted, ref String ps_Message, ref int pi_Status)
        {
            // For example, status 6 with a target of 0 or 3 passes and is posted, and 6 with a
            // target of 2 is refused. Status 3 refuses only a target of 0.
            pi_Status = LocalCTTP.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pv_Key);
            if (pi_Status == 9 || pi_Status == 8 || pi_Status == 7 || (pi_Status == 6 && pi_Posted == 2) ||
                (pi_Status == 3 && pi_Posted == 0))
            {
                ps_Message = EZInvoiceParameters.PostedMessage(pi_Status, pi_Posted);
                return false;
            }
            // The post is written only after every refusal case has been ruled out, so a false
            // result leaves the voucher unchanged.
            LocalCTTP.Post(EZInstance.UserName, pv_Key, pi_Posted);
            return true;
        }

        /// <summary>
        /// Builds the failure summary lazily: date, number and the refusal message.
        /// </summary>
        private void LocalAbnormalCasesReporter(object pv_Ngay_Ct, object pv_So_Ct, object pv_Message)
        {
            // Callers reset LocalMasterI to null at the start of each batch, so the table is built
            // again on the first refusal.
            if (LocalMasterI == null)
            {
                LocalMasterI = new DataTable();
                // Ngay_Ct is typed DateTime, so the date passed in must convert to a date for
                // Rows.Add to accept it.
                LocalMasterI.Columns.Add("Ngay_Ct", typeof(DateTime));
                LocalMasterI.Columns.Add("So_Ct", typeof(string));
                LocalMasterI.Columns.Add("Dien_Giai", typeof(string));
            }
            DataRow drM = LocalMasterI.NewRow();
            drM["Ngay_Ct"] = pv_Ngay_Ct;
            drM["So_Ct"] = pv_So_Ct;
            // The refusal message is stored under Dien_Giai, next to the voucher's date and
            // number.
            drM["Dien_Giai"] = pv_Message;

            LocalMasterI.Rows.Add(drM);
        }
        #endregion Common Functions
    }
}
