/*
 * Shows a master/detail browser of invoice records over two grids: master rows come from
 * CTDHDataAccess.GetMasterTable using filter criteria held in fields, and a single record's master
 * row and details come from GetMasterDataRow and GetDetailDataSet. OnFilter round-trips those
 * criteria through FormCTDHFilter before the next refresh. Delete, post and lock act on the
 * current row when at most one row is selected, reporting failures in a message box. With several
 * rows selected, failures are gathered in mtbNotDeletes and shown once in FormNotDeletes. The
 * CheckStatus overloads read status codes from the data access; the lock and post variants also
 * apply the change when the check passes.
 */
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Most overrides prepare data or state and then call the base method last. OnBalance never
    /// does, and OnFilter, OnDelete, OnPrint, OnSendEmail and OnPause skip it on some early exits.
    /// </summary>
    public class FormCTDHLister : FormLister
    {
        /// <summary>
        /// Failure list for the latest multi-row delete, post or lock. It is reset to null at the
        /// start of each run and created on the first failure by SetNotDeleteValue, so a null or
        /// empty table means every selected row passed.
        /// </summary>
        private DataTable mtbNotDeletes;

        private IContainer components = null; //Required by the Windows Form Designer
        private SplitContainer splitContainer;
        private GridControl MasterGridControl;
        private GridControl DetailGridControl;

        //Conditions
        readonly CTDHDataAccess mobjCTDH = new CTDHDataAccess();
        /// <summary>
        /// Filter criteria kept between refreshes. Unset criteria are DBNull.Value and are passed
        /// as such to GetMasterTable.
        /// </summary>
        object Ngay_Ct1 = DBNull.Value;
        object Ngay_Ct2 = DBNull.Value;
        object So_Ct1 = DBNull.Value;
        object So_Ct2 = DBNull.Value;
        /// <summary>
        /// Starts as EZVariableString.EMPTY_VALUE instead of DBNull.Value, unlike the other
        /// criteria.
        /// </summary>
        object Ma_Tte = EZVariableString.EMPTY_VALUE;
        object Ma_Nv = DBNull.Value;
        object Ma_Dt = DBNull.Value;
        object Ma_Bp = DBNull.Value;
        object Ma_Hd = DBNull.Value;
        object Ma_Vt = DBNull.Value;
        object Dien_Giai = DBNull.Value;
        object Ghi_Chu = DBNull.Value;
        object Ma_Loai1 = DBNull.Value;
        object Ma_Loai2 = DBNull.Value;
        object Ma_Loai3 = DBNull.Value;
        /// <summary>
        /// Stored as 1 or 0 from EZInstance.FilterByUser and sent together with EZInstance.UserName
        /// to GetMasterTable.
        /// </summary>
        int FilterByUser = EZInstance.FilterByUser ? 1 : 0;
        /// <summary>
        /// Posted and Locked start at 3 and 2 and are passed unchanged to the filter dialog and to
        /// GetMasterTable until the dialog is accepted.
        /// </summary>
        int Posted = 3;
        int Locked = 2;

        /// <summary>
        /// These columns are created and ordered in InitializeComponent. The constructors and
        /// ApplyColumnVisibility index the grids by that order, so reordering columns changes which
        /// column each index reaches.
        /// </summary>
        private StatusColumn registerField;
        private StatusColumn postedField;
        private DataGridViewTextBoxColumn invoiceDateField;
        private DataGridViewTextBoxColumn invoiceCodeField;
        private DataGridViewTextBoxColumn invoiceDescriptionField;
        private DataGridViewTextBoxColumn invoiceNameField;
        private DataGridViewTextBoxColumn customerNameField;
        private NumericColumn totalAmountField;
        private DataGridViewTextBoxColumn inventoryItemDescriptionField;
        private DataGridViewTextBoxColumn voucherTypeCodeField;
        private DataGridViewTextBoxColumn budgetCodeField;
        private DataGridViewTextBoxColumn contractCodeField;
        private DataGridViewTextBoxColumn currencyCodeField;
        private DataGridViewTextBoxColumn convertRateField;
        private NumericColumn quantityField;
        private NumericColumn foreignPriceField;
        private NumericColumn foreignAmountField;
        private NumericColumn amountField;

        /// <summary>
        /// Builds the grids and localizes the headers; no data is loaded here.
        /// </summary>
        public FormCTDHLister()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes HeaderText on the column
            // objects that method creates.
            InitializeFormControl();
            
            MasterGridBrowser = MasterGridControl;
            // The StatusField assignments that follow assume registerField and postedField are
            // master columns 0 and 1. If either is moved, the as-cast yields null and the
            // assignment throws.
            DetailGridBrowser = DetailGridControl;
            (MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;

            // Runs only after the browsers are assigned, since it reads the columns through
            // MasterGridBrowser and DetailGridBrowser.
            ApplyColumnVisibility();
        }

        public FormCTDHLister(string ps_InvoiceCode)
        {
            InitializeComponent();
            InitializeFormControl();

            // Stored before the grids are wired so OnFillData later passes it to GetMasterTable as
            // the invoice code argument.
            InvoiceCode = ps_InvoiceCode;

            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = DetailGridControl;
            (MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;

            ApplyColumnVisibility();
        }

        /// <summary>
        /// Opens directly on one record. The base constructor receives the code and master order,
        /// and LoadSourceData fetches that record's master row and details at once.
        /// InitializeFormControl is not called here, so the column headers keep their designer
        /// text.
        /// </summary>
        public FormCTDHLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();

            MasterGridBrowser = MasterGridControl;
            DetailGridBrowser = DetailGridControl;
            (MasterGridBrowser.Columns[0] as StatusColumn).StatusField = 0;
            (MasterGridBrowser.Columns[1] as StatusColumn).StatusField = 1;

            LoadSourceData();
            ApplyColumnVisibility();
        }

        /// <summary>
        /// Each header comes from EZInstance.GetTextString entries. Several are two entries joined
        /// by EZConstNumeric.CHAR_SLASH; the rest use a single entry.
        /// </summary>
        private void InitializeFormControl()
        {
            invoiceDateField.HeaderText = EZInstance.GetTextString(495, false)
                + EZConstNumeric.CHAR_SLASH + EZInstance.GetTextString(284, true);

            invoiceCodeField.HeaderText = EZInstance.GetTextString(495, false)
                + EZConstNumeric.CHAR_SLASH + EZInstance.GetTextString(270, true);

            invoiceDescriptionField.HeaderText = EZInstance.GetTextString(345, false)
                + EZConstNumeric.CHAR_SLASH + EZInstance.GetTextString(622, true);

            invoiceNameField.HeaderText = EZInstance.GetTextString(345, false)
                + EZConstNumeric.CHAR_SLASH + EZInstance.GetTextString(623, true);

            customerNameField.HeaderText = EZInstance.GetTextString(325, true);

            totalAmountField.HeaderText = EZInstance.GetTextString(291, true);

            inventoryItemDescriptionField.HeaderText = EZInstance.GetTextString(340, false)
                + EZConstNumeric.CHAR_SLASH + EZInstance.GetTextString(644, true);

            voucherTypeCodeField.HeaderText = EZInstance.GetTextString(340, false)
                + EZConstNumeric.CHAR_SLASH + EZInstance.GetTextString(1184, true);

            budgetCodeField.HeaderText = EZInstance.GetTextString(340, false)
                + EZConstNumeric.CHAR_SLASH + EZInstance.GetTextString(334, true);

            contractCodeField.HeaderText = EZInstance.GetTextString(323, true);

            currencyCodeField.HeaderText = EZInstance.GetTextString(324, true);

            convertRateField.HeaderText = EZInstance.GetTextString(330, true);

            quantityField.HeaderText = EZInstance.GetTextString(335, true);

            foreignPriceField.HeaderText = EZInstance.GetTextString(336, true);

            foreignAmountField.HeaderText = EZInstance.GetTextString(337, true);

            amountField.HeaderText = EZInstance.GetTextString(338, true);
        }

        //Nhấn nút [F5]
        protected override void OnFillData()
        {
            // In drill-down zoom, the master table is taken from the table that already holds
            // LocalMasterRow instead of querying again. Otherwise, every stored criterion is sent
            // in GetMasterTable's positional order, together with the subsidiary, day filter and
            // user name.
            if (!CheckDrillDown) //Không trong trường hợp nhấn nút [Zoom] ở chức năng Drill-Down
            {
                //Lấy dữ liệu: Master
                LocalMasterTable = mobjCTDH.GetMasterTable(
                    EZInstance.Subsidiary, EZInstance.DaysFilter,
                    Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, InvoiceCode, Ma_Tte,
                    Ma_Nv, Ma_Bp, Ma_Hd, Ma_Vt,
                    Ma_Dt, Dien_Giai, Ma_Loai1, Ma_Loai2, Ma_Loai3, FilterByUser,
                    EZInstance.UserName, Ghi_Chu,
                    Posted, Locked);
            }
            else
            {
                LocalMasterTable = LocalMasterRow.Table;
            }

            // Base processing runs after LocalMasterTable has been set in either branch.
            base.OnFillData();
        }

        /// <summary>
        /// Both LocalMasterRow and LocalDetailDataSet are set for MasterInvoiceOrder before
        /// base.LoadSourceData runs, so the base sees the current record.
        /// </summary>
        internal override void LoadSourceData()
        {
            //- Lấy dòng dữ liệu Master
            LocalMasterRow = mobjCTDH.GetMasterDataRow(MasterInvoiceOrder);

            //- Lấy bảng dữ liệu Detail
            LocalDetailDataSet = mobjCTDH.GetDetailDataSet(MasterInvoiceOrder);

            base.LoadSourceData();
        }

        //Lọc điều kiện dữ liệu
        protected override void OnFilter()
        {
            // The dialog is seeded with the current criteria, so it opens showing the last
            // accepted filter.
            FormCTDHFilter frm = new FormCTDHFilter();

            frm.Ngay_Ct1 = Ngay_Ct1;
            frm.Ngay_Ct2 = Ngay_Ct2;
            frm.So_Ct1 = So_Ct1;
            frm.So_Ct2 = So_Ct2;
            frm.Ma_Tte = Ma_Tte;
            frm.Ma_Nv = Ma_Nv;
            frm.Ma_Dt = Ma_Dt;
            frm.Ma_Bp = Ma_Bp;
            frm.Ma_Hd = Ma_Hd;
            frm.Ma_Vt = Ma_Vt;
            frm.Dien_Giai = Dien_Giai;
            frm.Ghi_Chu = Ghi_Chu;
            frm.Ma_Loai1 = Ma_Loai1;
            frm.Ma_Loai2 = Ma_Loai2;
            frm.Ma_Loai3 = Ma_Loai3;
            frm.FilterByUser = FilterByUser;
            frm.Posted = Posted;
            frm.Locked = Locked;

            frm.ShowDialog();
            // Criteria are copied back, and the base filter runs, only when the dialog reports
            // acceptance. A cancel leaves every criterion and the grid unchanged.
            if (frm.CheckAccepted)
            {
                Ngay_Ct1 = frm.Ngay_Ct1;
                Ngay_Ct2 = frm.Ngay_Ct2;
                So_Ct1 = frm.So_Ct1;
                So_Ct2 = frm.So_Ct2;
                Ma_Tte = frm.Ma_Tte;
                Ma_Nv = frm.Ma_Nv;
                Ma_Dt = frm.Ma_Dt;
                Ma_Bp = frm.Ma_Bp;
                Ma_Hd = frm.Ma_Hd;
                Ma_Vt = frm.Ma_Vt;
                Dien_Giai = frm.Dien_Giai;
                Ghi_Chu = frm.Ghi_Chu;
                Ma_Loai1 = frm.Ma_Loai1;
                Ma_Loai2 = frm.Ma_Loai2;
                Ma_Loai3 = frm.Ma_Loai3;
                FilterByUser = frm.FilterByUser;
                Posted = frm.Posted;
                Locked = frm.Locked;

                base.OnFilter();
            }
        }

        /// <summary>
        /// Indexes follow the designer order: master 5 is invoiceNameField, and detail 3, 4 and 9
        /// are contractCodeField, currencyCodeField and amountField. For example, with
        /// AllowContractControl = 1 the currency column (detail 4) is hidden. This method only
        /// hides columns and never shows them.
        /// </summary>
        internal override void ApplyColumnVisibility()
        {
            if (!EZInvoiceParameters.BilingualUsed)
                MasterGridBrowser.Columns[5].Visible = false;
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
                DetailGridBrowser.Columns[3].Visible = false;
            if (EZInvoiceParameters.AllowContractControl != 2)
                DetailGridBrowser.Columns[4].Visible = false;
            if (!EZInvoiceParameters.AllowExpensesControl)
                DetailGridBrowser.Columns[9].Visible = false;

            base.ApplyColumnVisibility();
        }
        #region Public Methods
        //Nhấn nút [Add/Nhấn nút [Ins]
        protected override void OnAdd()
        {
            // A fresh editor is created for each add, edit or copy and handed to the base through
            // LocalFormEditor.
            LocalFormEditor = new FormCTDHEditor(EZInvoiceParameters);
            base.OnAdd();
        }

        //Nhấn nút [Edit]
        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTDHEditor(EZInvoiceParameters);
            base.OnEdit();
        }

        //Nhấn nút [Del]
        protected override void OnDelete()
        {
            // Nothing is checked or deleted unless the user answers Yes.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // With zero or one selected row, the grid's current row is used and a failed check is
            // reported at once. On success the record is deleted through CTDHDataAccess and then
            // removed from LocalMasterTable, so the grid drops it without a reload.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow dr = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                //- Kiểm tra trạng thái
                if (!CheckStatus(dr[ColumnNames.InvoiceOrderField])) return;

                mobjCTDH.Delete(EZInstance.UserName, dr[ColumnNames.InvoiceOrderField]);

                LocalMasterTable.Rows.Remove(dr);
            }
            else
            {
                // Each selected row is checked on its own. Deletable rows are deleted and removed,
                // and the rest are recorded with their date, code and rejection message for one
                // summary dialog after the loop.
                mtbNotDeletes = null;
                string Message = null;
                int Status = 0;
                foreach (DataGridViewRow dgr in MasterGridBrowser.SelectedRows)
                {
                    DataRow dr = ((DataRowView)dgr.DataBoundItem).Row;

                    if (CheckStatus(dr[ColumnNames.InvoiceOrderField], ref Message, ref Status))
                    {
                        mobjCTDH.Delete(EZInstance.UserName, dr[ColumnNames.InvoiceOrderField]);

                        LocalMasterTable.Rows.Remove(dr);
                    }
                    else
                    {
                        SetNotDeleteValue(dr[ColumnNames.InvoiceDateField], dr[ColumnNames.InvoiceCodeField], Message);
                    }
                }
                if (mtbNotDeletes != null && mtbNotDeletes.Rows.Count > 0)
                {
                    FormNotDeletes frm = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), mtbNotDeletes);
                    frm.ShowDialog();
                }
            }

            base.OnDelete();
        }

        //Nhấn nút [Copy]
        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTDHEditor(EZInvoiceParameters);
            base.OnCopy();
        }

        //Nhấn nút [Print]
        protected override void OnPrint(bool pb_Printed)
        {
            // && binds tighter than ||, so the single-record path runs when at most one row is
            // selected or when pb_Printed is false. For example, three selected rows with
            // pb_Printed false still output only LocalMasterRow, with null printer settings.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1 || !pb_Printed)
            {
                //- Xuất ra máy in
                EZPrintLib.OnCTDHPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                //- Chọn máy in
                PrintDialog prtDialog = new PrintDialog();
                prtDialog.UseEXDialog = true;
                // Cancelling the printer dialog returns before base.OnPrint.
                if (prtDialog.ShowDialog() != DialogResult.OK) return;
                PrinterSettings prtSettings = prtDialog.PrinterSettings;

                // Every row of the LocalMasterRows view is printed. Each row is re-fetched by
                // invoice order, so master and detail data come from CTDHDataAccess rather than
                // from the grid cells.
                DataView dvwMasterDataView = LocalMasterRows;
                DataRow drwMasterDataRow = null;
                DataSet dstDetailDataSet = null;
                foreach (DataRowView drv in dvwMasterDataView)
                {
                    drwMasterDataRow = mobjCTDH.GetMasterDataRow(drv.Row[ColumnNames.InvoiceOrderField].ToString());
                    dstDetailDataSet = mobjCTDH.GetDetailDataSet(drv.Row[ColumnNames.InvoiceOrderField].ToString());

                    EZPrintLib.OnCTDHPrint(pb_Printed, prtSettings, EZInvoiceParameters, drwMasterDataRow, dstDetailDataSet.Tables[0]);
                }
            }

            base.OnPrint(pb_Printed);
        }

        //Nhấn nút [Email]
        protected override void OnSendEmail()
        {
            // The subject is a dash, the short date, then " (" and the invoice code; the body is
            // the invoice description. The date cell is cast to DateTime, so it must hold a date
            // value.
            FormInvoiceSendEmail frm = new FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder, LocalMasterRow[ColumnNames.InvoiceNameField],
                EZVariableString.CHAR_DASH + ((DateTime)LocalMasterRow[ColumnNames.InvoiceDateField]).ToShortDateString() + " (" + LocalMasterRow[ColumnNames.InvoiceCodeField].ToString()   //Subject
                , LocalMasterRow[ColumnNames.InvoiceDescriptionField].ToString());    //Body
            frm.ShowDialog();

            //Export
            AttachedFile mobjAttachedFile;
            // Export happens only after the dialog is accepted. The file is queued on
            // EZInvoiceParameters.EZMailAttachedFiles and base.OnSendEmail is called only when the
            // export returns a file.
            if (frm.Accepted)
            {
                mobjAttachedFile = EZPrintLib.OnCTDHExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                if (mobjAttachedFile != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(mobjAttachedFile);

                    base.OnSendEmail();
                }
            }
        }

        //Nhấn nút [Pause Purchase]
        protected override void OnPause()
        {
            // Returns silently on an empty grid or when no record is loaded. It returns with a
            // message when the record's date is on or before EZInstance.EndingDateOfEnterprise.
            if (MasterGridBrowser.Rows.Count <= 0 || LocalMasterRow == null) return;
            if ((DateTime)LocalMasterRow[ColumnNames.InvoiceDateField] <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DataRow drw = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
            FormCTDHPause frm = new FormCTDHPause();
            //Set properties
            frm.MasterKey = MasterInvoiceOrder;

            frm.ShowDialog();
            // An Accepted value of -1 leaves the row as it is. A value of 2 marks it paused with
            // the dialog's date; any other value clears the flag and sets the date to DBNull. For
            // example, Accepted = 0 gives paused false and date DBNull.
            if (frm.Accepted != -1)
            {
                drw[ColumnNames.PurchasePausedField] = (frm.Accepted == 2);
                drw[ColumnNames.PurchasePausingDateField] = frm.Accepted == 2 ? frm.PurchasePausingDate : DBNull.Value;
            }
            base.OnPause();
        }

        //Nhấn nút [Post]
        protected override void OnPost(int pi_Posted)
        {
            // The check overload also performs the post. On success, the new Posted value is
            // written to both the grid row and LocalMasterRow so that the two agree.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow drw = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (CheckStatus(drw[ColumnNames.InvoiceOrderField], pi_Posted))
                {
                    drw[ColumnNames.PostedField] = pi_Posted;
                    LocalMasterRow[ColumnNames.PostedField] = pi_Posted;
                }
            }
            else
            {
                // Same collection pattern as multi-row delete. The Posted value is written only to
                // rows whose check, and therefore whose post, succeeded.
                mtbNotDeletes = null;
                string Message = null;
                int Status = 0;
                foreach (DataGridViewRow dgr in MasterGridBrowser.SelectedRows)
                {
                    DataRow dr = ((DataRowView)dgr.DataBoundItem).Row;

                    if (CheckStatus(dr[ColumnNames.InvoiceOrderField], pi_Posted, ref Message, ref Status))
                    {
                        dr[ColumnNames.PostedField] = pi_Posted;
                        // LocalMasterRow is updated only when it is the same invoice as the
                        // processed row, keeping the loaded record consistent with the grid.
                        if (LocalMasterRow[ColumnNames.InvoiceOrderField].Equals(dr[ColumnNames.InvoiceOrderField]))
                        {
                            LocalMasterRow[ColumnNames.PostedField] = pi_Posted;
                        }
                    }
                    else
                    {
                        SetNotDeleteValue(dr[ColumnNames.InvoiceDateField], dr[ColumnNames.InvoiceCodeField], Message);
                    }
                }
                if (mtbNotDeletes != null && mtbNotDeletes.Rows.Count > 0)
                {
                    FormNotDeletes frm = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), mtbNotDeletes);
                    frm.ShowDialog();
                }
            }

            base.OnPost(pi_Posted);
        }

        //Nhấn nút [Lock]
        protected override void OnLock(bool pb_Locked)
        {
            // The check overload also applies the lock. On success, the lock flag is written to
            // RegisterField on both the grid row and LocalMasterRow.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow drw = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;

                if (CheckStatus(drw[ColumnNames.InvoiceOrderField], pb_Locked))
                {
                    drw[ColumnNames.RegisterField] = pb_Locked;
                    LocalMasterRow[ColumnNames.RegisterField] = pb_Locked;
                }
            }
            else
            {
                // Each selected row is locked or unlocked independently. Rows whose check fails
                // keep their flag and are listed in the summary dialog.
                mtbNotDeletes = null;
                string  Message = null;
                foreach (DataGridViewRow dgr in MasterGridBrowser.SelectedRows)
                {
                    DataRow dr = ((DataRowView)dgr.DataBoundItem).Row;

                    if (CheckStatus(dr[ColumnNames.InvoiceOrderField], pb_Locked, ref Message))
                    {
                        dr[ColumnNames.RegisterField] = pb_Locked;
                        if (LocalMasterRow[ColumnNames.InvoiceOrderField].Equals(dr[ColumnNames.InvoiceOrderField]))
                        {
                            LocalMasterRow[ColumnNames.RegisterField] = pb_Locked;
                        }
                    }
                    else
                    {
                        SetNotDeleteValue(dr[ColumnNames.InvoiceDateField], dr[ColumnNames.InvoiceCodeField], Message);
                    }
                }
                if (mtbNotDeletes != null && mtbNotDeletes.Rows.Count > 0)
                {
                    FormNotDeletes frm = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), mtbNotDeletes);
                    frm.ShowDialog();
                }
            }

            base.OnLock(pb_Locked);
        }

        //Nhấn nút [Balance]
        protected override void OnBalance()
        {
            // Opened modeless with Show, and the base is not called.
            FormCTDHF0Editor frm = new FormCTDHF0Editor(MasterInvoiceOrder, LocalMasterRow);
            frm.Show();
        }
        #endregion Public Methods
        #region Private Methods
        //Kiểm tra trạng thái sửa xóa
        private bool CheckStatus(object invoiceOrder)
        {
            // Interactive wrapper used for single-row delete. Status 8 is shown through
            // ShowInvoiceUsed; any other rejection goes to a message box.
            string Message = null;
            int Status = 0;
            if (!CheckStatus(invoiceOrder, ref Message, ref Status))
            {
                if (Status == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(invoiceOrder, Message);
                }
                else
                {
                    MessageBox.Show(Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the invoice status from CTDHDataAccess. Codes 5 to 9 reject with
        /// EZInvoiceParameters.StatusMessage; any other code passes. For example, 4 returns true
        /// and leaves ps_Message unchanged. ps_Status is assigned before the test, so callers can
        /// branch on it.
        /// </summary>
        private bool CheckStatus(object invoiceOrder, ref string ps_Message, ref int ps_Status)
        {
            ps_Status = mobjCTDH.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, invoiceOrder);
            if (ps_Status == 9 || ps_Status == 8 || ps_Status == 7 || ps_Status == 6 || ps_Status == 5)
            {
                ps_Message = EZInvoiceParameters.StatusMessage(ps_Status);
                return false;
            }
            return true;
        }

        //Kiểm tra khóa sửa xóa dữ liệu
        private bool CheckStatus(object invoiceOrder, bool pb_Locked)
        {
            // Interactive wrapper for single-row lock; any rejection is shown in a message box.
            string Message = null;
            if (!CheckStatus(invoiceOrder, pb_Locked, ref Message))
            {
                MessageBox.Show(Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Not a pure check: on success it calls mobjCTDH.Lock, so the lock is applied before the
        /// caller updates the grid. Code 7 always rejects, 5 rejects only when locking, and 2 only
        /// when unlocking. For example, result 5 with pb_Locked false passes and unlocks.
        /// </summary>
        private bool CheckStatus(object invoiceOrder, bool pb_Locked, ref string ps_Message)
        {
            int result = mobjCTDH.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, invoiceOrder);
            if (result == 7 || (result == 5 && pb_Locked == true) || (result == 2 && pb_Locked == false))
            {
                ps_Message = EZInvoiceParameters.LockedMessage(result, pb_Locked);
                return false;
            }

            //Khóa chứng từ
            mobjCTDH.Lock(EZInstance.UserName, invoiceOrder, pb_Locked);
            return true;
        }

        //Kiểm tra trạng thái Ghi sổ
        private bool CheckStatus(object invoiceOrder, int pi_Posted)
        {
            // Interactive wrapper for single-row post, routing status 8 to ShowInvoiceUsed as the
            // delete check does.
            string Message = null;
            int Status = 0;
            if (!CheckStatus(invoiceOrder, pi_Posted, ref Message, ref Status))
            {
                if (Status == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(invoiceOrder, Message);
                }
                else
                {
                    MessageBox.Show(Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rejects 9, 8 and 7 outright, 6 when pi_Posted is 2, and 3 when pi_Posted is 0; otherwise
        /// it calls mobjCTDH.Post. A false return from Post fails the check only when pi_Posted is
        /// nonzero, so with pi_Posted 0 the method returns true whatever Post returns. For example,
        /// result 6 with pi_Posted 1 reaches Post.
        /// </summary>
        private bool CheckStatus(object invoiceOrder, int pi_Posted, ref string ps_Message, ref int result)
        {
            result = mobjCTDH.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, invoiceOrder);
            if (result == 9
                || result == 8
                || result == 7
                || (result == 6 && pi_Posted == 2)
                || (result == 3 && pi_Posted == 0))
            {
                ps_Message = EZInvoiceParameters.PostedMessage(result, pi_Posted);
                return false;
            }

            //Kiểm tra trong số liệu hệ thống
            if (!mobjCTDH.Post(EZInstance.UserName, invoiceOrder, pi_Posted) && pi_Posted != 0) //Nếu ghi sổ và không hợp lệ thì thông báo lỗi
            {
                ps_Message = EZInstance.GetTextString(29);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends one failure row (date, code, message) to mtbNotDeletes, creating the table with
        /// its three typed columns on first use. The message is stored in the
        /// InvoiceDescriptionField column.
        /// </summary>
        private void SetNotDeleteValue(object column1, object column2, object column3)
        {
            if (mtbNotDeletes == null)
            {
                mtbNotDeletes = new DataTable();
                mtbNotDeletes.Columns.Add(ColumnNames.InvoiceDateField, typeof(DateTime));
                mtbNotDeletes.Columns.Add(ColumnNames.InvoiceCodeField, typeof(string));
                mtbNotDeletes.Columns.Add(ColumnNames.InvoiceDescriptionField, typeof(string));
            }
            DataRow dr = mtbNotDeletes.NewRow();
            dr[ColumnNames.InvoiceDateField] = column1;
            dr[ColumnNames.InvoiceCodeField] = column2;
            dr[ColumnNames.InvoiceDescriptionField] = column3;
            mtbNotDeletes.Rows.Add(dr);
        }
        #endregion Private Methods

        #region VS Generated Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, before the base
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.MasterGridControl = new RALNOBEX.Controls.GridControl();
            this.DetailGridControl = new RALNOBEX.Controls.GridControl();
            this.registerField = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.postedField = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.invoiceDateField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceCodeField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceDescriptionField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceNameField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerNameField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalAmountField = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.inventoryItemDescriptionField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voucherTypeCodeField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.budgetCodeField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractCodeField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currencyCodeField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.convertRateField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityField = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.foreignPriceField = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.foreignAmountField = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.amountField = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 24);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.MasterGridControl);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.DetailGridControl);
            this.splitContainer.Size = new System.Drawing.Size(1006, 639);
            this.splitContainer.SplitterDistance = 300;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 13;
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
            this.registerField,
            this.postedField,
            this.invoiceDateField,
            this.invoiceCodeField,
            this.invoiceDescriptionField,
            this.invoiceNameField,
            this.customerNameField,
            this.totalAmountField});
            this.MasterGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MasterGridControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MasterGridControl.IsParentBrowser = false;
            this.MasterGridControl.Location = new System.Drawing.Point(0, 0);
            this.MasterGridControl.Name = "MasterGridControl";
            this.MasterGridControl.ReadOnly = true;
            this.MasterGridControl.Size = new System.Drawing.Size(1006, 300);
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
            this.inventoryItemDescriptionField,
            this.voucherTypeCodeField,
            this.budgetCodeField,
            this.contractCodeField,
            this.currencyCodeField,
            this.convertRateField,
            this.quantityField,
            this.foreignPriceField,
            this.foreignAmountField,
            this.amountField});
            this.DetailGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DetailGridControl.IsParentBrowser = false;
            this.DetailGridControl.Location = new System.Drawing.Point(0, 0);
            this.DetailGridControl.Name = "DetailGridControl";
            this.DetailGridControl.Size = new System.Drawing.Size(1006, 338);
            this.DetailGridControl.TabIndex = 0;
            // 
            // registerField
            // 
            this.registerField.DataPropertyName = "Locked";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.registerField.DefaultCellStyle = dataGridViewCellStyle1;
            this.registerField.HeaderText = "";
            this.registerField.Name = "registerField";
            this.registerField.ReadOnly = true;
            this.registerField.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.registerField.StatusField = 0;
            this.registerField.Width = 22;
            // 
            // postedField
            // 
            this.postedField.DataPropertyName = "Posted";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.postedField.DefaultCellStyle = dataGridViewCellStyle2;
            this.postedField.HeaderText = "";
            this.postedField.Name = "postedField";
            this.postedField.ReadOnly = true;
            this.postedField.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.postedField.StatusField = 0;
            this.postedField.Width = 22;
            // 
            // invoiceDateField
            // 
            this.invoiceDateField.DataPropertyName = "InvoiceDate";
            this.invoiceDateField.HeaderText = "NT";
            this.invoiceDateField.Name = "invoiceDateField";
            this.invoiceDateField.ReadOnly = true;
            this.invoiceDateField.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.invoiceDateField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.invoiceDateField.Width = 62;
            // 
            // invoiceCodeField
            // 
            this.invoiceCodeField.DataPropertyName = "InvoiceCode";
            this.invoiceCodeField.HeaderText = "SCT";
            this.invoiceCodeField.Name = "invoiceCodeField";
            this.invoiceCodeField.ReadOnly = true;
            this.invoiceCodeField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.invoiceCodeField.Width = 93;
            // 
            // invoiceDescriptionField
            // 
            this.invoiceDescriptionField.DataPropertyName = "InvoiceDescription";
            this.invoiceDescriptionField.HeaderText = "Diễn giải";
            this.invoiceDescriptionField.Name = "invoiceDescriptionField";
            this.invoiceDescriptionField.ReadOnly = true;
            this.invoiceDescriptionField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.invoiceDescriptionField.Width = 230;
            // 
            // invoiceNameField
            // 
            this.invoiceNameField.DataPropertyName = "InvoiceName";
            this.invoiceNameField.HeaderText = "Diễn giải HĐ";
            this.invoiceNameField.Name = "invoiceNameField";
            this.invoiceNameField.ReadOnly = true;
            this.invoiceNameField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.invoiceNameField.Width = 228;
            // 
            // customerNameField
            // 
            this.customerNameField.DataPropertyName = "CustomerName";
            this.customerNameField.HeaderText = "NCC";
            this.customerNameField.Name = "customerNameField";
            this.customerNameField.ReadOnly = true;
            this.customerNameField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.customerNameField.Width = 199;
            // 
            // totalAmountField
            // 
            this.totalAmountField.DataPropertyName = "AmountTotal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.totalAmountField.DefaultCellStyle = dataGridViewCellStyle3;
            this.totalAmountField.HeaderText = "Tổng tiền";
            this.totalAmountField.Name = "totalAmountField";
            this.totalAmountField.ReadOnly = true;
            this.totalAmountField.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.totalAmountField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.totalAmountField.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.totalAmountField.Width = 107;
            // 
            // inventoryItemDescriptionField
            // 
            this.inventoryItemDescriptionField.DataPropertyName = "InventoryItemDescription";
            this.inventoryItemDescriptionField.HeaderText = "VT/DV";
            this.inventoryItemDescriptionField.Name = "inventoryItemDescriptionField";
            this.inventoryItemDescriptionField.ReadOnly = true;
            this.inventoryItemDescriptionField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.inventoryItemDescriptionField.Width = 79;
            // 
            // voucherTypeCodeField
            // 
            this.voucherTypeCodeField.DataPropertyName = "VoucherTypeCode";
            this.voucherTypeCodeField.HeaderText = "Mã TK";
            this.voucherTypeCodeField.Name = "voucherTypeCodeField";
            this.voucherTypeCodeField.ReadOnly = true;
            this.voucherTypeCodeField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.voucherTypeCodeField.Width = 173;
            // 
            // budgetCodeField
            // 
            this.budgetCodeField.DataPropertyName = "BudgetCode";
            this.budgetCodeField.HeaderText = "ĐT";
            this.budgetCodeField.Name = "budgetCodeField";
            this.budgetCodeField.ReadOnly = true;
            this.budgetCodeField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.budgetCodeField.Width = 38;
            // 
            // contractCodeField
            // 
            this.contractCodeField.DataPropertyName = "ContractCode";
            this.contractCodeField.HeaderText = "Hợp đồng";
            this.contractCodeField.Name = "contractCodeField";
            this.contractCodeField.ReadOnly = true;
            this.contractCodeField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.contractCodeField.Width = 79;
            // 
            // currencyCodeField
            // 
            this.currencyCodeField.DataPropertyName = "CurrencyCode";
            this.currencyCodeField.HeaderText = "NT";
            this.currencyCodeField.Name = "currencyCodeField";
            this.currencyCodeField.ReadOnly = true;
            this.currencyCodeField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.currencyCodeField.Width = 79;
            // 
            // convertRateField
            // 
            this.convertRateField.DataPropertyName = "ConvertRate";
            this.convertRateField.HeaderText = "Tỷ giá";
            this.convertRateField.Name = "convertRateField";
            this.convertRateField.ReadOnly = true;
            this.convertRateField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.convertRateField.Width = 166;
            // 
            // quantityField
            // 
            this.quantityField.DataPropertyName = "Quantity";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityField.DefaultCellStyle = dataGridViewCellStyle4;
            this.quantityField.HeaderText = "Số lượng";
            this.quantityField.Name = "quantityField";
            this.quantityField.ReadOnly = true;
            this.quantityField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.quantityField.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.quantityField.Width = 74;
            // 
            // foreignPriceField
            // 
            this.foreignPriceField.DataPropertyName = "PriceForeignExchange";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.foreignPriceField.DefaultCellStyle = dataGridViewCellStyle5;
            this.foreignPriceField.HeaderText = "Đơn giá NT";
            this.foreignPriceField.Name = "foreignPriceField";
            this.foreignPriceField.ReadOnly = true;
            this.foreignPriceField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.foreignPriceField.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.foreignPriceField.Width = 83;
            // 
            // foreignAmountField
            // 
            this.foreignAmountField.DataPropertyName = "ForeignValue";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.foreignAmountField.DefaultCellStyle = dataGridViewCellStyle6;
            this.foreignAmountField.HeaderText = "Thành tiền NT";
            this.foreignAmountField.Name = "foreignAmountField";
            this.foreignAmountField.ReadOnly = true;
            this.foreignAmountField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.foreignAmountField.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.foreignAmountField.Width = 96;
            // 
            // amountField
            // 
            this.amountField.DataPropertyName = "ConvertValue";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amountField.DefaultCellStyle = dataGridViewCellStyle7;
            this.amountField.HeaderText = "Thành tiền";
            this.amountField.Name = "amountField";
            this.amountField.ReadOnly = true;
            this.amountField.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.amountField.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.amountField.Width = 96;
            // 
            // FormCTDHLister
            // 
            this.CheckAccountingInvoice = false;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.splitContainer);
            this.Name = "FormCTDHLister";
            this.ShowBalanceButton = true;
            this.ShowPaymentButton = false;
            this.StoredProcedure = "spd_CTDHGetMasterData";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer, 0);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
