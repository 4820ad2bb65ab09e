/*
 * Lists master/detail documents loaded through CTNBDataAccess on a FormLister base. The master
 * grid shows the rows and the detail grid shows their lines. The private filter fields are passed
 * on every OnFillData query, and OnFilter changes them only when the FormCTNBFilter dialog is
 * accepted. Delete, post and lock act on the current row, or on each selected row when several are
 * selected. The CheckProcess overloads check each document's status code; the post and lock checks
 * also perform the action once it is allowed. Rows that fail are gathered in UnDeleteDataTable and
 * shown afterwards in one FormNotDeletes dialog. Printing and e-mail export go through EZPrintLib.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EZInvoiceLib;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
namespace RALNOBEX.Invoices
{
    public class FormCTNBLister : FormLister
    {
        /// <summary>
        /// Holds the rows that failed in the current multi-row delete, post or lock. It is set to
        /// null at the start of each batch and created lazily by AddUnDeleteTable, so it is null
        /// when nothing has failed yet.
        /// </summary>
        private DataTable UnDeleteDataTable = null;
        private CTNBDataAccess _CTNBDataAccess = new CTNBDataAccess();
        /// <summary>
        /// These filter values start as DBNull.Value and are replaced only by an accepted filter
        /// dialog. OnFillData passes them to GetMasterTable unchanged.
        /// </summary>
        private object _BeginDate = DBNull.Value;
        private object _EndDate = DBNull.Value;
        private object _BeginOrder = DBNull.Value;
        private object _EndOrder = DBNull.Value;
        /// <summary>
        /// Unlike the other filters, the currency starts from the instance's record currency rather
        /// than DBNull.Value.
        /// </summary>
        private object _CurrencyCode = EZInstance.RecordCurrency;
        private object _Account = DBNull.Value;
        private object _DebitCredit = DBNull.Value;
        private object _ObjectCode = DBNull.Value;
        private object _BeginAmount = DBNull.Value;
        private object _EndAmount = DBNull.Value;
        private object _WarehouseCode = DBNull.Value;
        private object _DepartmentCode = DBNull.Value;
        private object _ContractCode = DBNull.Value;
        private object _MaterialCode = DBNull.Value;
        private object _Description = DBNull.Value;
        private object _Note = DBNull.Value;
        private object _Type1Code = DBNull.Value;
        private object _Type2Code = DBNull.Value;
        private object _Type3Code = DBNull.Value;
        /// <summary>
        /// The boolean setting is turned into 1 or 0 because the filter dialog and GetMasterTable
        /// take it as an int.
        /// </summary>
        private int _FilterByUser = EZInstance.FilterByUser ? 1 : 0;
        /// <summary>
        /// Default Posted and Locked filter codes, passed unchanged to the filter dialog and the
        /// master query.
        /// </summary>
        private int _Posted = 3;
        private int _Locked = 2;

        public FormCTNBLister()
        {
            // InitializeComponent must run first, because it creates the grids and columns that
            // the following lines cast and configure.
            InitializeComponent();
            InitializeControlsText();
            MasterGridBrowser = masterGridBrowser;
            DetailGridBrowser = detailGridBrowser;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;
            InitializeViewControls();
        }
        public FormCTNBLister(string ps_InvoiceCode)
        {
            // Same set-up as the parameterless constructor, but InvoiceCode is stored before the
            // view controls are configured.
            InitializeComponent();
            InitializeControlsText();
            InvoiceCode = ps_InvoiceCode;
            MasterGridBrowser = masterGridBrowser;
            DetailGridBrowser = detailGridBrowser;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;
            InitializeViewControls();
        }
        /// <summary>
        /// Opens the lister on one known document. The base receives the invoice code and the
        /// master order.
        /// </summary>
        public FormCTNBLister(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
                : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            MasterGridBrowser = masterGridBrowser;
            DetailGridBrowser = detailGridBrowser;
            ((StatusColumn)MasterGridBrowser.Columns[0]).StatusField = 0;
            ((StatusColumn)MasterGridBrowser.Columns[1]).StatusField = 1;
            // Loads the single master row and its detail set before the view controls are set up.
            // OnFillData then reuses that row's table when drill-down is active.
            LocalFillData();
            InitializeViewControls();
        }
        private void InitializeControlsText()
        {
            // Header texts come from EZInstance.GetTextString by numeric id and replace the
            // captions set in the designer. Compound headers join two strings with OrderHeaderText
            // between them.
            this.MasterInvoiceDateColumn.HeaderText = EZInstance.GetTextString(495, false) + EZInstance.OrderHeaderText + EZInstance.GetTextString(284, true);
            this.MasterInvoiceOrderColumn.HeaderText = EZInstance.GetTextString(495, false) + EZInstance.OrderHeaderText + EZInstance.GetTextString(270, true);
            this.MasterDebitAccColumn.HeaderText = EZInstance.GetTextString(345, false) + EZInstance.OrderHeaderText + EZInstance.GetTextString(622, true);
            this.MasterCreditAccColumn.HeaderText = EZInstance.GetTextString(345, false) + EZInstance.OrderHeaderText + EZInstance.GetTextString(623, true);
            this.MasterCurrencyCodeColumn.HeaderText = EZInstance.GetTextString(325, true);
            this.MasterExchangeRateColumn.HeaderText = EZInstance.GetTextString(291, true);
            this.MasterDescriptionColumn.HeaderText = EZInstance.GetTextString(458, true);
            this.MasterContractColumn.HeaderText = EZInstance.GetTextString(416, true);
            this.MasterDepartmentColumn.HeaderText = EZInstance.GetTextString(323, true);
            this.MasterDimension1Column.HeaderText = EZInstance.GetTextString(324, true);
            this.MasterDimension2Column.HeaderText = EZInstance.GetTextString(340, false) + EZInstance.OrderHeaderText + EZInstance.GetTextString(644, true);
            this.MasterDebitInvoiceOrderColumn.HeaderText = EZInstance.GetTextString(340, false) + EZInstance.OrderHeaderText + EZInstance.GetTextString(1184, true);
            this.MasterCreditInvoiceOrderColumn.HeaderText = EZInstance.GetTextString(340, false) + EZInstance.OrderHeaderText + EZInstance.GetTextString(334, true);

            this.MasterExpensePlanColumn.HeaderText = EZInstance.GetTextString(365, true);
            this.MasterInvoiceOriginColumn.HeaderText = EZInstance.GetTextString(359, true);
            this.MasterObjectElementColumn.HeaderText = EZInstance.GetTextString(360, true);
            this.MasterSubtotalColumn.HeaderText = EZInstance.GetTextString(366, true);
            this.MasterPriceGroupColumn.HeaderText = EZInstance.GetTextString(367, true);
            this.MasterPolicyColumn.HeaderText = EZInstance.GetTextString(368, true);
            this.MasterPaymentTermColumn.HeaderText = EZInstance.GetTextString(335, true);
            this.MasterDeliveryTypeColumn.HeaderText = EZInstance.GetTextString(336, true);
            this.MasterTotalForeignActualColumn.HeaderText = EZInstance.GetTextString(337, true);
            this.MasterTotalColumn.HeaderText = EZInstance.GetTextString(1698, true);
            this.MasterVATCode.HeaderText = EZInstance.GetTextString(345, false) + EZInstance.OrderHeaderText + EZInstance.GetTextString(622, true);
            this.MasterInvoiceDescriptionColumn.HeaderText = EZInstance.GetTextString(345, false) + EZInstance.OrderHeaderText + EZInstance.GetTextString(623, true);
            this.MasterDiscountTypeColumn.HeaderText = EZInstance.GetTextString(1799, true);
        }
        protected override void OnFillData()
        {
            // Without drill-down, the master table is re-queried with every filter field plus the
            // subsidiary, days filter and user name. With drill-down, the table owning the row
            // loaded by LocalFillData is reused, so no query is made.
            if (!CheckDrillDown)
            {
                LocalMasterTable = _CTNBDataAccess.GetMasterTable(EZInstance.Subsidiary, EZInstance.DaysFilter, _BeginDate, _EndDate, _BeginOrder, _EndOrder, InvoiceCode, _CurrencyCode, _Account, _DebitCredit, _ObjectCode, _BeginAmount, _EndAmount, _WarehouseCode, _DepartmentCode, _ContractCode, _MaterialCode, _Description, _Type1Code, _Type2Code, _Type3Code, _FilterByUser, EZInstance.UserName, _Note, _Posted, _Locked);
            }
            else
            {
                LocalMasterTable = LocalMasterRow.Table;
            }

            base.OnFillData();
        }
        internal override void LocalFillData()
        {
            // Both loads are keyed by MasterInvoiceOrder and finish before the base LocalFillData
            // runs.
            LocalMasterRow = this._CTNBDataAccess.GetMasterDataRow(MasterInvoiceOrder);
            LocalDetailDataSet = this._CTNBDataAccess.GetDetailDataSet(MasterInvoiceOrder);

            base.LocalFillData();
        }
        protected override void OnFilter()
        {
            // The dialog is seeded with the current filter values, so reopening it shows the last
            // accepted settings.
            FormCTNBFilter lInstance = new FormCTNBFilter();

            lInstance.Ngay_Ct1 = _BeginDate;
            lInstance.Ngay_Ct2 = _EndDate;
            lInstance.So_Ct1 = _BeginOrder;
            lInstance.So_Ct2 = _EndOrder;
            lInstance.Tk = _Account;
            lInstance.No_Co = _DebitCredit;
            lInstance.Tien1 = _BeginAmount;
            lInstance.Tien2 = _EndAmount;
            lInstance.Ma_Tte = _CurrencyCode;
            lInstance.Ma_Kho = _WarehouseCode;
            lInstance.Ma_Bp = _DepartmentCode;
            lInstance.Ma_Hd = _ContractCode;
            lInstance.Ma_Dt = _ObjectCode;
            lInstance.Ma_Vt = _MaterialCode;
            lInstance.Dien_Giai = _Description;
            lInstance.Ghi_Chu = _Note;
            lInstance.Ma_Loai1 = _Type1Code;
            lInstance.Ma_Loai2 = _Type2Code;
            lInstance.Ma_Loai3 = _Type3Code;
            lInstance.FilterByUser = _FilterByUser;
            lInstance.Posted = _Posted;
            lInstance.Locked = _Locked;

            // The dialog is modal, so the read-back below runs only after it closes.
            lInstance.ShowDialog();

            // Values are copied back and the base OnFilter runs only when the dialog was accepted.
            // A cancel leaves both the filters and the list unchanged.
            if (lInstance.CheckAccepted)
            {
                _BeginDate = lInstance.Ngay_Ct1;
                _EndDate = lInstance.Ngay_Ct2;
                _BeginOrder = lInstance.So_Ct1;
                _EndOrder = lInstance.So_Ct2;
                _Account = lInstance.Tk;
                _DebitCredit = lInstance.No_Co;
                _BeginAmount = lInstance.Tien1;
                _EndAmount = lInstance.Tien2;
                _CurrencyCode = lInstance.Ma_Tte;
                _WarehouseCode = lInstance.Ma_Kho;
                _DepartmentCode = lInstance.Ma_Bp;
                _ContractCode = lInstance.Ma_Hd;
                _ObjectCode = lInstance.Ma_Dt;
                _MaterialCode = lInstance.Ma_Vt;
                _Description = lInstance.Dien_Giai;
                _Note = lInstance.Ghi_Chu;
                _Type1Code = lInstance.Ma_Loai1;
                _Type2Code = lInstance.Ma_Loai2;
                _Type3Code = lInstance.Ma_Loai3;
                _FilterByUser = lInstance.FilterByUser;
                _Posted = lInstance.Posted;
                _Locked = lInstance.Locked;

                base.OnFilter();
            }
        }

        internal override void InitializeViewControls()
        {
            // Column indices are positions in the designer's AddRange arrays. For example, master
            // column 5 is the "dien_giai" column and detail column 17 is the "ten_kh" column, so
            // reordering those arrays changes which columns these lines hide.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                this.MasterGridBrowser.Columns[5].Visible = false;
                this.DetailGridBrowser.Columns[17].Visible = false;
            }

            // Detail columns 2 and 3 stay visible only when the matching control setting equals
            // exactly 2.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                this.DetailGridBrowser.Columns[2].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                this.DetailGridBrowser.Columns[3].Visible = false;
            }

            if (!EZInvoiceParameters.AllowInsurance)
            {
                this.DetailGridBrowser.Columns[7].Visible = false;
            }

            if (!EZInstance.LotNumberCtrl)
            {
                this.DetailGridBrowser.Columns[9].Visible = false;
            }

            if (!EZInstance.DeadLineCtrl)
            {
                this.DetailGridBrowser.Columns[10].Visible = false;
            }

            if (!EZInstance.QualityCtrl)
            {
                this.DetailGridBrowser.Columns[11].Visible = false;
            }

            if (!EZInstance.DampCtrl)
            {
                this.DetailGridBrowser.Columns[12].Visible = false;
            }

            if (!EZInstance.AlcoholCtrl)
            {
                this.DetailGridBrowser.Columns[13].Visible = false;
            }

            // Column 14 is rebound at run time: to "ma_nt" when double quantity columns are on,
            // and otherwise to "vv_ttd".
            this.DetailGridBrowser.Columns[14].DataPropertyName = EZInstance.DoubleQuantityColumns ? "ma_nt" : "vv_ttd";

            this.DetailGridBrowser.Columns[15].Visible = EZInstance.DoubleQuantityColumns;

            // This branch runs after the toggles above, so it overrides them. For example, with
            // DoubleQuantityColumns true and TransactionType "MQ", column 15 is first made visible
            // and then hidden here. In the other branch, columns 17 and 18 are always hidden.
            // Column 19 is never changed in this method.
            if (EZInvoiceParameters.TransactionType == "MQ")
            {
                this.DetailGridBrowser.Columns[4].Visible = false;
                this.DetailGridBrowser.Columns[5].Visible = false;
                this.DetailGridBrowser.Columns[6].Visible = false;
                this.DetailGridBrowser.Columns[7].Visible = false;
                this.DetailGridBrowser.Columns[8].Visible = false;
                this.DetailGridBrowser.Columns[9].Visible = false;
                this.DetailGridBrowser.Columns[10].Visible = false;
                this.DetailGridBrowser.Columns[11].Visible = false;
                this.DetailGridBrowser.Columns[12].Visible = false;
                this.DetailGridBrowser.Columns[13].Visible = false;
                this.DetailGridBrowser.Columns[14].Visible = false;
                this.DetailGridBrowser.Columns[15].Visible = false;
                this.DetailGridBrowser.Columns[16].Visible = false;
            }
            else
            {
                this.DetailGridBrowser.Columns[17].Visible = false;
                this.DetailGridBrowser.Columns[18].Visible = false;
            }

            base.InitializeViewControls();
        }
        protected override void OnAdd()
        {
            // A new editor is built from EZInvoiceParameters on each call and assigned to
            // LocalFormEditor before the base handler runs.
            LocalFormEditor = new FormCTNBEditor(EZInvoiceParameters);
            base.OnAdd();
        }
        protected override void OnEdit()
        {
            LocalFormEditor = new FormCTNBEditor(EZInvoiceParameters);
            base.OnEdit();
        }
        protected override void OnDelete()
        {
            // Anything other than Yes returns before any deletion, and the base OnDelete is then
            // not called.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Zero or one selected row takes this path, which works on CurrentRow rather than on
            // SelectedRows.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow currentRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // This overload shows its own error message, so a failed check simply returns; the
                // base OnDelete is not called in that case.
                if (!CheckProcess(currentRow["ct_so"]))
                {
                    return;
                }
                // The data access deletes by the "ct_so" key. The row is then removed from
                // LocalMasterTable so the grid matches without a reload.
                _CTNBDataAccess.Delete(EZInstance.UserName, currentRow["ct_so"]);

                LocalMasterTable.Rows.Remove(currentRow);
            }
            else
            {
                UnDeleteDataTable = null;
                string vs_ErrorMessage = null;
                int vi_Result = 0;
                DataRow lDataRow;

                foreach (DataGridViewRow lRow in MasterGridBrowser.SelectedRows)
                {
                    lDataRow = ((DataRowView)lRow.DataBoundItem).Row;
                    // In a multi-row delete, no message is shown per row. Each failed row is
                    // recorded with its date, number and error text, and the whole list is shown
                    // once after the loop.
                    if (CheckProcess(lDataRow["ct_so"], ref vs_ErrorMessage, ref vi_Result))
                    {
                        _CTNBDataAccess.Delete(EZInstance.UserName, lDataRow["ct_so"]);

                        LocalMasterTable.Rows.Remove(lDataRow);
                    }
                    else
                    {
                        AddUnDeleteTable(lDataRow["ngay_lap"], lDataRow["so_ct"], vs_ErrorMessage);
                    }
                }

                // The summary dialog appears only when at least one row was refused.
                if (UnDeleteDataTable != null && UnDeleteDataTable.Rows.Count > 0)
                {
                    FormNotDeletes lInstance = new FormNotDeletes(EZInvoiceParameters.DeletedMessage(), UnDeleteDataTable);
                    lInstance.ShowDialog();
                }
            }

            base.OnDelete();
        }
        protected override void OnCopy()
        {
            LocalFormEditor = new FormCTNBEditor(EZInvoiceParameters);

            base.OnCopy();
        }
        protected override void OnPrint(bool pb_Printed)
        {
            // && binds tighter than ||, so this reads as (at most one selected row) or (pb_Printed
            // is false). Either way only the current LocalMasterRow and LocalDetailTable are
            // passed, with null printer settings.
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1 || pb_Printed == false)
            {
                EZPrintLib.OnCTNBPrint(pb_Printed, null, EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
            }
            else
            {
                PrintDialog lInstance = new PrintDialog();

                // When several rows are selected and pb_Printed is true, the printer is chosen
                // once. Cancelling the dialog returns before any printing and before the base
                // OnPrint.
                lInstance.UseEXDialog = true;

                if (lInstance.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                System.Drawing.Printing.PrinterSettings lSet = lInstance.PrinterSettings;
                DataView lMasterRows = LocalMasterRows;
                DataRow lMasterTable = null;
                DataSet lDetailDateSet = null;

                // Each row of LocalMasterRows is reloaded by its "ct_so" key, and its detail set's
                // first table is printed with the shared printer settings.
                foreach (DataRowView lRow in lMasterRows)
                {
                    lMasterTable = _CTNBDataAccess.GetMasterDataRow(lRow.Row["ct_so"].ToString());
                    lDetailDateSet = _CTNBDataAccess.GetDetailDataSet(lRow.Row["ct_so"].ToString());

                    EZPrintLib.OnCTNBPrint(pb_Printed, lSet, EZInvoiceParameters, lMasterTable, lDetailDateSet.Tables[0]);
                }
            }

            base.OnPrint(pb_Printed);
        }

        protected override void OnSendEmail()
        {
            // The dialog receives the parameters, the current order, the row's "letter_code", a
            // subject built from the row's "ngay_lap" date and "so_ct", and the "ten_kh" name.
            RALNOBEX.Controls.FormInvoiceSendEmail lInstance = new RALNOBEX.Controls.FormInvoiceSendEmail(EZInvoiceParameters, MasterInvoiceOrder, LocalMasterRow["letter_code"], "Hóa đơn bán hàng (Số:" + ((DateTime)LocalMasterRow["ngay_lap"]).ToShortDateString() + " ; Ngày:" + LocalMasterRow["so_ct"].ToString(), LocalMasterRow["ten_kh"].ToString());
            lInstance.ShowDialog();
            AttachedFile lAttachedFile;
            if (lInstance.Accepted)
            {
                // The export runs only after the dialog is accepted. The file is attached and the
                // base OnSendEmail called only when the export returns a file, so a null result
                // ends the call silently.
                lAttachedFile = EZPrintLib.OnCTNBExport(EZInvoiceParameters, LocalMasterRow, LocalDetailTable);
                if (lAttachedFile != null)
                {
                    EZInvoiceParameters.EZMailAttachedFiles.Add(lAttachedFile);
                    base.OnSendEmail();
                }
            }
        }
        protected override void OnPost(int pi_Posted)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow currentRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // This check also performs the post. On success, the new status is written to both
                // the grid row and LocalMasterRow so the status column updates without a reload.
                if (CheckProcess(currentRow["ct_so"], pi_Posted))
                {
                    currentRow["status"] = pi_Posted;
                    LocalMasterRow["status"] = pi_Posted;
                }
            }
            else
            {
                UnDeleteDataTable = null;
                string vs_ErrorMessage = null;
                int vi_Result = 0;
                DataRow lDataRow;

                foreach (DataGridViewRow lRow in MasterGridBrowser.SelectedRows)
                {
                    lDataRow = ((DataRowView)lRow.DataBoundItem).Row;
                    // In the multi-row case, LocalMasterRow is updated only when its "ct_so"
                    // matches the row just posted.
                    if (CheckProcess(lDataRow["ct_so"], pi_Posted, ref vs_ErrorMessage, ref vi_Result))
                    {
                        lDataRow["status"] = pi_Posted;
                        if (LocalMasterRow["ct_so"].Equals(lDataRow["ct_so"]))
                        {
                            LocalMasterRow["status"] = pi_Posted;
                        }
                    }
                    else
                    {
                        AddUnDeleteTable(lDataRow["ngay_lap"], lDataRow["so_ct"], vs_ErrorMessage);
                    }
                }
                if (UnDeleteDataTable != null && UnDeleteDataTable.Rows.Count > 0)
                {
                    // The summary dialog title comes from PostedTitle for the requested posting
                    // value.
                    FormNotDeletes lInstance = new FormNotDeletes(EZInvoiceParameters.PostedTitle(pi_Posted), UnDeleteDataTable);
                    lInstance.ShowDialog();
                }
            }

            // The base OnPost runs in both paths, whether or not any row was posted.
            base.OnPost(pi_Posted);
        }
        protected override void OnLock(bool pb_Locked)
        {
            if (MasterGridBrowser.SelectedRows != null && MasterGridBrowser.SelectedRows.Count <= 1)
            {
                DataRow currentRow = ((DataRowView)MasterGridBrowser.CurrentRow.DataBoundItem).Row;
                // This check also performs the lock or unlock. The new flag is then mirrored into
                // the "island" field of the grid row and LocalMasterRow.
                if (CheckProcess(currentRow["ct_so"], pb_Locked))
                {
                    currentRow["island"] = pb_Locked;
                    LocalMasterRow["island"] = pb_Locked;
                }
            }
            else
            {
                UnDeleteDataTable = null;
                string vs_ErrorMessage = null;
                DataRow lDataRow;

                foreach (DataGridViewRow lRow in MasterGridBrowser.SelectedRows)
                {
                    lDataRow = ((DataRowView)lRow.DataBoundItem).Row;
                    // Failed rows are recorded with the lock error text, the same way as failed
                    // deletes.
                    if (CheckProcess(lDataRow["ct_so"], pb_Locked, ref vs_ErrorMessage))
                    {
                        lDataRow["island"] = pb_Locked;
                        if (LocalMasterRow["ct_so"].Equals(lDataRow["ct_so"]))
                        {
                            LocalMasterRow["island"] = pb_Locked;
                        }
                    }
                    else
                    {
                        AddUnDeleteTable(lDataRow["ngay_lap"], lDataRow["so_ct"], vs_ErrorMessage);
                    }
                }
                if (UnDeleteDataTable != null && UnDeleteDataTable.Rows.Count > 0)
                {
                    FormNotDeletes lInstance = new FormNotDeletes(EZInvoiceParameters.LockedTitle(pb_Locked), UnDeleteDataTable);
                    lInstance.ShowDialog();
                }
            }

            // The base OnLock runs in both paths.
            base.OnLock(pb_Locked);
        }
        /// <summary>
        /// Wraps the status check for a single delete and shows the error itself: result 8 goes to
        /// ShowInvoiceUsed, and any other refusal gets a message box.
        /// </summary>
        private bool CheckProcess(object pr_InvoiceOrder)
        {
            string vs_ErrorMessage = null;
            int vi_Result = 0;
            if (!CheckProcess(pr_InvoiceOrder, ref vs_ErrorMessage, ref vi_Result))
            {
                if (vi_Result == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pr_InvoiceOrder, vs_ErrorMessage);
                }
                else
                {
                    MessageBox.Show(vs_ErrorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            return true;
        }
        private bool CheckProcess(object pr_InvoiceOrder, ref string ps_ErrorMessage, ref int pi_Result)
        {
            // Only codes 5 through 9 refuse the document. Any other code, including 0 to 4 or
            // negative values, passes. This check does not delete; the caller calls Delete
            // afterwards.
            pi_Result = _CTNBDataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, pr_InvoiceOrder);
            if (pi_Result == 9 || pi_Result == 8 || pi_Result == 7 || pi_Result == 6 || pi_Result == 5)
            {
                ps_ErrorMessage = EZInvoiceParameters.StatusMessage(pi_Result);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Wraps the lock check for a single row and shows the refusal text in a message box.
        /// </summary>
        private bool CheckProcess(object pr_InvoiceOrder, bool pb_Locked)
        {
            string vs_ErrorMessage = null;
            if (!CheckProcess(pr_InvoiceOrder, pb_Locked, ref vs_ErrorMessage))
            {
                MessageBox.Show(vs_ErrorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        private bool CheckProcess(object pr_InvoiceOrder, bool pb_Locked, ref string ps_ErrorMessage)
        {
            // Code 7 always refuses. Code 5 refuses only a lock, and code 2 refuses only an
            // unlock. For example, code 5 with pb_Locked false passes and the unlock below is
            // carried out.
            int vi_Result = _CTNBDataAccess.CheckInvoiceLock(EZInstance.Subsidiary, EZInstance.UserName, pr_InvoiceOrder);
            if (vi_Result == 7 || (vi_Result == 5 && (pb_Locked != false)) || (vi_Result == 2 && pb_Locked == false))
            {
                ps_ErrorMessage = EZInvoiceParameters.LockedMessage(vi_Result, pb_Locked);
                return false;
            }
            // The lock is written as part of the check, so a true result means the change is
            // already stored.
            _CTNBDataAccess.Lock(EZInstance.UserName, pr_InvoiceOrder, pb_Locked);

            return true;
        }
        /// <summary>
        /// Wraps the post check for a single row. It needs vi_Result back through ref so that code
        /// 8 can be sent to ShowInvoiceUsed instead of a plain message box.
        /// </summary>
        private bool CheckProcess(object pr_InvoiceOrder, int pi_Posted)
        {
            string vs_ErrorMessage = null;
            int vi_Result = 0;
            if (!CheckProcess(pr_InvoiceOrder, pi_Posted, ref vs_ErrorMessage, ref vi_Result))
            {
                if (vi_Result == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(pr_InvoiceOrder, vs_ErrorMessage);
                }
                else
                {
                    MessageBox.Show(vs_ErrorMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }
            return true;
        }
        private bool CheckProcess(object pr_InvoiceOrder, int pi_Posted, ref string ps_ErrorMessage, ref int pi_Result)
        {
            // Codes 9, 8 and 7 always refuse. Code 6 refuses only when pi_Posted is 1, code 3 only
            // when it is 2, and code -1 only when it is 0. For example, code 6 with pi_Posted 2
            // passes and Post runs.
            pi_Result = _CTNBDataAccess.CheckInvoicePost(EZInstance.Subsidiary, EZInstance.UserName, pr_InvoiceOrder, pi_Posted);
            if (pi_Result == 9 || pi_Result == 8 || pi_Result == 7 || (pi_Result == 6 && pi_Posted == 1) || (pi_Result == 3 && pi_Posted == 2) || (pi_Result == -1 && pi_Posted == 0))
            {
                ps_ErrorMessage = EZInvoiceParameters.PostedMessageKT(pi_Result, pi_Posted);
                return false;
            }
            // Posting happens inside the check, so a true result means the new posting value is
            // already stored.
            _CTNBDataAccess.Post(EZInstance.UserName, pr_InvoiceOrder, pi_Posted);
            return true;
        }

        /// <summary>
        /// Appends one failed row to UnDeleteDataTable, creating the table with its three columns
        /// on first use.
        /// </summary>
        private void AddUnDeleteTable(object p1, object p2, object p3)
        {
            if (UnDeleteDataTable == null)
            {
                UnDeleteDataTable = new DataTable();
                // "ngay_lap" is typed DateTime, so p1 must be a date or DBNull; the DataTable
                // rejects any other value.
                UnDeleteDataTable.Columns.Add("ngay_lap", typeof(DateTime));
                UnDeleteDataTable.Columns.Add("so_ct", typeof(string));
                UnDeleteDataTable.Columns.Add("ten_kh", typeof(string));
            }

            DataRow lRow = UnDeleteDataTable.NewRow();
            lRow["ngay_lap"] = p1;
            lRow["so_ct"] = p2;
            // The third column keeps the name "ten_kh" but receives the error text passed as p3,
            // and FormNotDeletes shows it from that column.
            lRow["ten_kh"] = p3;
            UnDeleteDataTable.Rows.Add(lRow);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on the explicit path. base.Dispose runs in
            // both cases.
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
            this.spcMaster = new System.Windows.Forms.SplitContainer();
            this.masterGridBrowser = new RALNOBEX.Controls.GridControl();
            this.detailGridBrowser = new RALNOBEX.Controls.GridControl();
            this.statusColumn1 = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.statusColumn2 = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.MasterInvoiceDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterInvoiceOrderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterDebitAccColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterCreditAccColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterCurrencyCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterExchangeRateColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterContractColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterDepartmentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterDimension1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterDimension2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterDebitInvoiceOrderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterCreditInvoiceOrderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterTotalColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterExpensePlanColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterInvoiceOriginColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterObjectElementColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterSubtotalColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterPriceGroupColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterPolicyColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterPaymentTermColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterDiscountTypeColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterDeliveryTypeColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterVATCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterInvoiceDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterTotalForeignActualColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.spcMaster.Panel1.SuspendLayout();
            this.spcMaster.Panel2.SuspendLayout();
            this.spcMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.masterGridBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // spcMaster
            // 
            this.spcMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.spcMaster.IsSplitterFixed = true;
            this.spcMaster.Location = new System.Drawing.Point(0, 24);
            this.spcMaster.Name = "spcMaster";
            this.spcMaster.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcMaster.Panel1
            // 
            this.spcMaster.Panel1.Controls.Add(this.masterGridBrowser);
            // 
            // spcMaster.Panel2
            // 
            this.spcMaster.Panel2.Controls.Add(this.detailGridBrowser);
            this.spcMaster.Size = new System.Drawing.Size(1006, 639);
            this.spcMaster.SplitterDistance = 298;
            this.spcMaster.SplitterWidth = 1;
            this.spcMaster.TabIndex = 2;
            // 
            // masterGridBrowser
            // 
            this.masterGridBrowser.AllowUserToAddRows = false;
            this.masterGridBrowser.AllowUserToDeleteRows = false;
            this.masterGridBrowser.CheckAutoSize = true;
            this.masterGridBrowser.CheckColor = false;
            this.masterGridBrowser.ColumnHeadersHeight = 46;
            this.masterGridBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.masterGridBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusColumn1,
            this.statusColumn2,
            this.MasterInvoiceDateColumn,
            this.MasterInvoiceOrderColumn,
            this.MasterDebitAccColumn,
            this.MasterCreditAccColumn,
            this.MasterCurrencyCodeColumn,
            this.MasterExchangeRateColumn});
            this.masterGridBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.masterGridBrowser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.masterGridBrowser.IsParentBrowser = false;
            this.masterGridBrowser.Location = new System.Drawing.Point(0, 0);
            this.masterGridBrowser.Name = "masterGridBrowser";
            this.masterGridBrowser.ReadOnly = true;
            this.masterGridBrowser.Size = new System.Drawing.Size(1006, 298);
            this.masterGridBrowser.TabIndex = 0;
            // 
            // detailGridBrowser
            // 
            this.detailGridBrowser.AllowUserToAddRows = false;
            this.detailGridBrowser.AllowUserToDeleteRows = false;
            this.detailGridBrowser.CheckAutoSize = true;
            this.detailGridBrowser.CheckColor = false;
            this.detailGridBrowser.ColumnHeadersHeight = 46;
            this.detailGridBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detailGridBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MasterDescriptionColumn,
            this.MasterContractColumn,
            this.MasterDepartmentColumn,
            this.MasterDimension1Column,
            this.MasterDimension2Column,
            this.MasterDebitInvoiceOrderColumn,
            this.MasterCreditInvoiceOrderColumn,
            this.MasterTotalColumn,
            this.MasterExpensePlanColumn,
            this.MasterInvoiceOriginColumn,
            this.MasterObjectElementColumn,
            this.MasterSubtotalColumn,
            this.MasterPriceGroupColumn,
            this.MasterPolicyColumn,
            this.MasterPaymentTermColumn,
            this.MasterDiscountTypeColumn,
            this.MasterDeliveryTypeColumn,
            this.MasterVATCode,
            this.MasterInvoiceDescriptionColumn,
            this.MasterTotalForeignActualColumn});
            this.detailGridBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGridBrowser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailGridBrowser.IsParentBrowser = false;
            this.detailGridBrowser.Location = new System.Drawing.Point(0, 0);
            this.detailGridBrowser.Name = "detailGridBrowser";
            this.detailGridBrowser.Size = new System.Drawing.Size(1006, 340);
            this.detailGridBrowser.TabIndex = 16;
            // 
            // statusColumn1
            // 
            this.statusColumn1.DataPropertyName = "island";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.statusColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.statusColumn1.HeaderText = "";
            this.statusColumn1.Name = "statusColumn1";
            this.statusColumn1.ReadOnly = true;
            this.statusColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.statusColumn1.StatusField = 0;
            this.statusColumn1.Width = 22;
            // 
            // statusColumn2
            // 
            this.statusColumn2.DataPropertyName = "status";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.statusColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.statusColumn2.HeaderText = "";
            this.statusColumn2.Name = "statusColumn2";
            this.statusColumn2.ReadOnly = true;
            this.statusColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.statusColumn2.StatusField = 0;
            this.statusColumn2.Width = 22;
            // 
            // MasterInvoiceDateColumn
            // 
            this.MasterInvoiceDateColumn.DataPropertyName = "ngay_lap";
            this.MasterInvoiceDateColumn.HeaderText = "Ngày lập";
            this.MasterInvoiceDateColumn.Name = "MasterInvoiceDateColumn";
            this.MasterInvoiceDateColumn.ReadOnly = true;
            this.MasterInvoiceDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MasterInvoiceDateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterInvoiceDateColumn.Width = 62;
            // 
            // MasterInvoiceOrderColumn
            // 
            this.MasterInvoiceOrderColumn.DataPropertyName = "so_ct";
            this.MasterInvoiceOrderColumn.HeaderText = "Số HĐ";
            this.MasterInvoiceOrderColumn.Name = "MasterInvoiceOrderColumn";
            this.MasterInvoiceOrderColumn.ReadOnly = true;
            this.MasterInvoiceOrderColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterInvoiceOrderColumn.Width = 93;
            // 
            // MasterDebitAccColumn
            // 
            this.MasterDebitAccColumn.DataPropertyName = "ten_kh";
            this.MasterDebitAccColumn.HeaderText = "Đối tượng";
            this.MasterDebitAccColumn.Name = "MasterDebitAccColumn";
            this.MasterDebitAccColumn.ReadOnly = true;
            this.MasterDebitAccColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterDebitAccColumn.Width = 230;
            // 
            // MasterCreditAccColumn
            // 
            this.MasterCreditAccColumn.DataPropertyName = "dien_giai";
            this.MasterCreditAccColumn.HeaderText = "Diễn giải";
            this.MasterCreditAccColumn.Name = "MasterCreditAccColumn";
            this.MasterCreditAccColumn.ReadOnly = true;
            this.MasterCreditAccColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterCreditAccColumn.Width = 228;
            // 
            // MasterCurrencyCodeColumn
            // 
            this.MasterCurrencyCodeColumn.DataPropertyName = "ma_tte";
            this.MasterCurrencyCodeColumn.HeaderText = "Loại  tiền";
            this.MasterCurrencyCodeColumn.Name = "MasterCurrencyCodeColumn";
            this.MasterCurrencyCodeColumn.ReadOnly = true;
            this.MasterCurrencyCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterCurrencyCodeColumn.Width = 199;
            // 
            // MasterExchangeRateColumn
            // 
            this.MasterExchangeRateColumn.DataPropertyName = "ty_gia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterExchangeRateColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.MasterExchangeRateColumn.HeaderText = "Thành tiền";
            this.MasterExchangeRateColumn.Name = "MasterExchangeRateColumn";
            this.MasterExchangeRateColumn.ReadOnly = true;
            this.MasterExchangeRateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterExchangeRateColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.MasterExchangeRateColumn.Width = 107;
            // 
            // MasterDescriptionColumn
            // 
            this.MasterDescriptionColumn.DataPropertyName = "symbol";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MasterDescriptionColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.MasterDescriptionColumn.HeaderText = "Ký hiệu";
            this.MasterDescriptionColumn.Name = "MasterDescriptionColumn";
            this.MasterDescriptionColumn.ReadOnly = true;
            this.MasterDescriptionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MasterDescriptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterDescriptionColumn.Width = 35;
            // 
            // MasterContractColumn
            // 
            this.MasterContractColumn.DataPropertyName = "order_mode";
            this.MasterContractColumn.HeaderText = "CT";
            this.MasterContractColumn.Name = "MasterContractColumn";
            this.MasterContractColumn.ReadOnly = true;
            this.MasterContractColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterContractColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterContractColumn.Width = 20;
            // 
            // MasterDepartmentColumn
            // 
            this.MasterDepartmentColumn.DataPropertyName = "dim10";
            this.MasterDepartmentColumn.HeaderText = "DP";
            this.MasterDepartmentColumn.Name = "MasterDepartmentColumn";
            this.MasterDepartmentColumn.ReadOnly = true;
            this.MasterDepartmentColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterDepartmentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterDepartmentColumn.Width = 29;
            // 
            // MasterDimension1Column
            // 
            this.MasterDimension1Column.DataPropertyName = "dim30";
            this.MasterDimension1Column.HeaderText = "D1";
            this.MasterDimension1Column.Name = "MasterDimension1Column";
            this.MasterDimension1Column.ReadOnly = true;
            this.MasterDimension1Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterDimension1Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterDimension1Column.Width = 29;
            // 
            // MasterDimension2Column
            // 
            this.MasterDimension2Column.DataPropertyName = "dim20";
            this.MasterDimension2Column.HeaderText = "D2";
            this.MasterDimension2Column.Name = "MasterDimension2Column";
            this.MasterDimension2Column.ReadOnly = true;
            this.MasterDimension2Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterDimension2Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterDimension2Column.Width = 29;
            // 
            // MasterDebitInvoiceOrderColumn
            // 
            this.MasterDebitInvoiceOrderColumn.DataPropertyName = "dim40";
            this.MasterDebitInvoiceOrderColumn.HeaderText = "D3";
            this.MasterDebitInvoiceOrderColumn.Name = "MasterDebitInvoiceOrderColumn";
            this.MasterDebitInvoiceOrderColumn.ReadOnly = true;
            this.MasterDebitInvoiceOrderColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterDebitInvoiceOrderColumn.Width = 96;
            // 
            // MasterCreditInvoiceOrderColumn
            // 
            this.MasterCreditInvoiceOrderColumn.DataPropertyName = "tk_no";
            this.MasterCreditInvoiceOrderColumn.HeaderText = "TK nợ";
            this.MasterCreditInvoiceOrderColumn.Name = "MasterCreditInvoiceOrderColumn";
            this.MasterCreditInvoiceOrderColumn.ReadOnly = true;
            this.MasterCreditInvoiceOrderColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterCreditInvoiceOrderColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterCreditInvoiceOrderColumn.Width = 16;
            // 
            // MasterTotalColumn
            // 
            this.MasterTotalColumn.DataPropertyName = "tk_co";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterTotalColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.MasterTotalColumn.HeaderText = "TK có";
            this.MasterTotalColumn.Name = "MasterTotalColumn";
            this.MasterTotalColumn.ReadOnly = true;
            this.MasterTotalColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterTotalColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterTotalColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.MasterTotalColumn.Width = 16;
            this.MasterTotalColumn.ZeroIsValid = true;
            // 
            // MasterExpensePlanColumn
            // 
            this.MasterExpensePlanColumn.DataPropertyName = "qty01";
            this.MasterExpensePlanColumn.HeaderText = "Tình trạng";
            this.MasterExpensePlanColumn.Name = "MasterExpensePlanColumn";
            this.MasterExpensePlanColumn.ReadOnly = true;
            this.MasterExpensePlanColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterExpensePlanColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterExpensePlanColumn.Width = 29;
            // 
            // MasterInvoiceOriginColumn
            // 
            this.MasterInvoiceOriginColumn.DataPropertyName = "qty02";
            this.MasterInvoiceOriginColumn.HeaderText = "Ht trước";
            this.MasterInvoiceOriginColumn.Name = "MasterInvoiceOriginColumn";
            this.MasterInvoiceOriginColumn.ReadOnly = true;
            this.MasterInvoiceOriginColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterInvoiceOriginColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterInvoiceOriginColumn.Width = 29;
            // 
            // MasterObjectElementColumn
            // 
            this.MasterObjectElementColumn.DataPropertyName = "qty03";
            this.MasterObjectElementColumn.HeaderText = "Đến ngày";
            this.MasterObjectElementColumn.Name = "MasterObjectElementColumn";
            this.MasterObjectElementColumn.ReadOnly = true;
            this.MasterObjectElementColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MasterObjectElementColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterObjectElementColumn.Width = 62;
            // 
            // MasterSubtotalColumn
            // 
            this.MasterSubtotalColumn.DataPropertyName = "vv_amd";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterSubtotalColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.MasterSubtotalColumn.HeaderText = "Chiết khấu";
            this.MasterSubtotalColumn.Name = "MasterSubtotalColumn";
            this.MasterSubtotalColumn.ReadOnly = true;
            this.MasterSubtotalColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterSubtotalColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterSubtotalColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.MasterSubtotalColumn.Width = 17;
            // 
            // MasterPriceGroupColumn
            // 
            this.MasterPriceGroupColumn.DataPropertyName = "tl_ck";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterPriceGroupColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.MasterPriceGroupColumn.HeaderText = "Thuế GTGT";
            this.MasterPriceGroupColumn.Name = "MasterPriceGroupColumn";
            this.MasterPriceGroupColumn.ReadOnly = true;
            this.MasterPriceGroupColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterPriceGroupColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterPriceGroupColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.MasterPriceGroupColumn.Width = 17;
            // 
            // MasterPolicyColumn
            // 
            this.MasterPolicyColumn.DataPropertyName = "tl_thue";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterPolicyColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.MasterPolicyColumn.FillWeight = 90F;
            this.MasterPolicyColumn.HeaderText = "Tiền thuế";
            this.MasterPolicyColumn.Name = "MasterPolicyColumn";
            this.MasterPolicyColumn.ReadOnly = true;
            this.MasterPolicyColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterPolicyColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterPolicyColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.MasterPolicyColumn.Width = 17;
            // 
            // MasterPaymentTermColumn
            // 
            this.MasterPaymentTermColumn.DataPropertyName = "vv_ttd";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterPaymentTermColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.MasterPaymentTermColumn.FillWeight = 90F;
            this.MasterPaymentTermColumn.HeaderText = "Tổng thanh toán";
            this.MasterPaymentTermColumn.Name = "MasterPaymentTermColumn";
            this.MasterPaymentTermColumn.ReadOnly = true;
            this.MasterPaymentTermColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MasterPaymentTermColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterPaymentTermColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.MasterPaymentTermColumn.Width = 40;
            // 
            // MasterDiscountTypeColumn
            // 
            this.MasterDiscountTypeColumn.DataPropertyName = "vv_ttd";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterDiscountTypeColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.MasterDiscountTypeColumn.HeaderText = "Quy ngoại tệ";
            this.MasterDiscountTypeColumn.Name = "MasterDiscountTypeColumn";
            this.MasterDiscountTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterDiscountTypeColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.MasterDiscountTypeColumn.Width = 40;
            this.MasterDiscountTypeColumn.ZeroIsValid = true;
            // 
            // MasterDeliveryTypeColumn
            // 
            this.MasterDeliveryTypeColumn.DataPropertyName = "vv_ttd_nt";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterDeliveryTypeColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.MasterDeliveryTypeColumn.HeaderText = "Tổng TT ngoại tệ";
            this.MasterDeliveryTypeColumn.Name = "MasterDeliveryTypeColumn";
            this.MasterDeliveryTypeColumn.ReadOnly = true;
            this.MasterDeliveryTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterDeliveryTypeColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.MasterDeliveryTypeColumn.Width = 44;
            // 
            // MasterVATCode
            // 
            this.MasterVATCode.DataPropertyName = "ten_kh";
            this.MasterVATCode.HeaderText = "Đối tượng";
            this.MasterVATCode.Name = "MasterVATCode";
            this.MasterVATCode.ReadOnly = true;
            this.MasterVATCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterVATCode.Width = 174;
            // 
            // MasterInvoiceDescriptionColumn
            // 
            this.MasterInvoiceDescriptionColumn.DataPropertyName = "dien_giai";
            this.MasterInvoiceDescriptionColumn.HeaderText = "Diễn giải";
            this.MasterInvoiceDescriptionColumn.Name = "MasterInvoiceDescriptionColumn";
            this.MasterInvoiceDescriptionColumn.ReadOnly = true;
            this.MasterInvoiceDescriptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterInvoiceDescriptionColumn.Width = 174;
            // 
            // MasterTotalForeignActualColumn
            // 
            this.MasterTotalForeignActualColumn.DataPropertyName = "vt_ngoaite";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterTotalForeignActualColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.MasterTotalForeignActualColumn.HeaderText = "DT trước thế";
            this.MasterTotalForeignActualColumn.Name = "MasterTotalForeignActualColumn";
            this.MasterTotalForeignActualColumn.ReadOnly = true;
            this.MasterTotalForeignActualColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.MasterTotalForeignActualColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.MasterTotalForeignActualColumn.Width = 50;
            // 
            // FormCTNBLister
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.spcMaster);
            this.Name = "FormCTNBLister";
            this.ShowPaymentButton = false;
            this.StoredProcedure = "EZ_IV_LIST";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.spcMaster, 0);
            this.spcMaster.Panel1.ResumeLayout(false);
            this.spcMaster.Panel2.ResumeLayout(false);
            this.spcMaster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.masterGridBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer spcMaster;
        /// <summary>
        /// These two grids are handed to MasterGridBrowser and DetailGridBrowser in every
        /// constructor, and all later code reaches them through those properties.
        /// </summary>
        private GridControl masterGridBrowser;
        private GridControl detailGridBrowser;
        /// <summary>
        /// statusColumn1 shows "island" and statusColumn2 shows "status", the two fields that
        /// OnLock and OnPost write directly.
        /// </summary>
        private StatusColumn statusColumn1;
        private StatusColumn statusColumn2;
        private DataGridViewTextBoxColumn MasterInvoiceDateColumn;
        private DataGridViewTextBoxColumn MasterInvoiceOrderColumn;
        private DataGridViewTextBoxColumn MasterDebitAccColumn;
        private DataGridViewTextBoxColumn MasterCreditAccColumn;
        private DataGridViewTextBoxColumn MasterCurrencyCodeColumn;
        private NumericColumn MasterExchangeRateColumn;
        /// <summary>
        /// The detail grid's column order follows the designer's AddRange array rather than this
        /// field list, and InitializeViewControls depends on that order by index.
        /// </summary>
        private DataGridViewTextBoxColumn MasterDescriptionColumn;
        private DataGridViewTextBoxColumn MasterContractColumn;
        private DataGridViewTextBoxColumn MasterDepartmentColumn;
        private DataGridViewTextBoxColumn MasterDimension1Column;
        private DataGridViewTextBoxColumn MasterDimension2Column;
        private DataGridViewTextBoxColumn MasterDebitInvoiceOrderColumn;
        private DataGridViewTextBoxColumn MasterCreditInvoiceOrderColumn;
        private NumericColumn MasterTotalColumn;
        private DataGridViewTextBoxColumn MasterExpensePlanColumn;
        private DataGridViewTextBoxColumn MasterInvoiceOriginColumn;
        private DataGridViewTextBoxColumn MasterObjectElementColumn;
        private NumericColumn MasterSubtotalColumn;
        private NumericColumn MasterPriceGroupColumn;
        private NumericColumn MasterPolicyColumn;
        /// <summary>
        /// This column is detail index 14, whose binding InitializeViewControls switches. The next
        /// field, index 15, is also bound to "vv_ttd" by default, and its visibility follows
        /// DoubleQuantityColumns.
        /// </summary>
        private NumericColumn MasterPaymentTermColumn;
        private NumericColumn MasterDiscountTypeColumn;
        private NumericColumn MasterDeliveryTypeColumn;
        private DataGridViewTextBoxColumn MasterVATCode;
        private DataGridViewTextBoxColumn MasterInvoiceDescriptionColumn;
        private NumericColumn MasterTotalForeignActualColumn;
    }
}
