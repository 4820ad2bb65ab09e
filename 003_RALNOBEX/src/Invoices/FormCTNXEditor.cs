/*
 * Edits the lines of a stock receipt or issue voucher in a grid and saves the voucher through one
 * CTNXDataAccess instance. InitializeNewInvoice builds a fresh master row and a detail table with
 * one seeded line, and LoadMasterValues copies the master row into the header controls. The
 * delivery constructor first loads an existing voucher, then renumbers it as new and fills it with
 * lines copied from the selected delivery vouchers. While the user edits, grid events recompute
 * amounts and append lines. OnSave validates the header, the lines and the voucher number, writes
 * the header controls back into LocalMasterRow and hands both rows and lines to the data-access
 * Save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Chi tiết chứng từ nhập xuất (NX)
    /// </summary>
    public partial class FormCTNXEditor : FormEditor
    {
        /// <summary>
        /// Shared by every method here for loading, numbering, status checks and saving, so all of
        /// them work against the same data-access object.
        /// </summary>
        private CTNXDataAccess mo_CtNxDA = new CTNXDataAccess();

        /// <summary>
        /// Chi tiết chứng từ nhập xuất
        /// </summary>
        public FormCTNXEditor()
        {
            InitializeComponent();
            GridStructure();
        }

        /// <summary>
        /// Chi tiết chứng từ nhập xuất, mở từ FormCTNXLister (thêm, sửa, sao chép)
        /// </summary>
        public FormCTNXEditor(EZInvoiceLib po_EZInvoiceLib)
            : base(po_EZInvoiceLib)
        {
            InitializeComponent();
            GridStructure();
            InvoiceCode = po_EZInvoiceLib.InvoiceCode;
        }

        /// <summary>
        /// Chứng từ xuất điều chuyển mới, lập từ các phiếu giao hàng (XN) đã chọn: ngày, kho xuất
        /// và mã nghiệp vụ do FormCTNXDelivery cho. Mỗi dòng của các phiếu được chép sang, xuất
        /// từ kho đã chọn, và giữ khóa dòng gốc trong Stt_Rec_PX.
        /// </summary>
        /// <param name="po_Invoices">Các Stt_Rec của phiếu đã chọn</param>
        public FormCTNXEditor(DataTable po_Invoices, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Nx)
            : this()
        {
            // The delivery button is shown only on the lister of the delivery vouchers (XN).
            InvoiceCode = "XN";
            // Rows[0] needs at least one selected voucher; the first one supplies the master row
            // and detail layout that InitializeNewInvoice then turns into a new voucher with a new
            // number.
            string ls_FirstInvoice = po_Invoices.Rows[0]["Stt_Rec"].ToString();
            LocalMasterRow = mo_CtNxDA.GetMasterDataRow(ls_FirstInvoice);
            LocalMasterRow["Ngay_Ct"] = pd_Ngay_Ct;
            LocalDetailDataSet = mo_CtNxDA.GetDetailDataSet(ls_FirstInvoice);
            InitializeNewInvoice();
            // Set only after InitializeNewInvoice, because that method replaces LocalMasterRow
            // with NewMasterRow(), so a value put on the earlier row would not reach the new
            // voucher.
            LocalMasterRow["Ma_Nx"] = ps_Ma_Nx;

            // InitializeNewInvoice leaves one seeded line in the new detail table; it is kept here
            // so it can be dropped once copied lines exist.
            DataRow lr_EmptyLine = LocalDetailTable.Rows[0];
            foreach (DataRow lr_Invoice in po_Invoices.Rows) {
                foreach (DataRow lr_Line in mo_CtNxDA.GetDetailDataSet(lr_Invoice["Stt_Rec"].ToString()).Tables[0].Rows) {
                    DataRow lr_New = LocalDetailTable.NewRow();
                    // The copy takes every column of the source line, and the next lines overwrite
                    // the ones that must differ: the owning voucher key, the cleared Stt_Rec_PS,
                    // the source link and the warehouse.
                    lr_New.ItemArray = lr_Line.ItemArray;
                    lr_New["Stt_Rec"] = LocalMasterRow["Stt_Rec"];
                    lr_New["Stt_Rec_PS"] = DBNull.Value;
                    lr_New["Stt_Rec_PX"] = lr_Line["Stt_Rec_PS"];
                    lr_New["Ma_Kho"] = ps_Ma_Kho;
                    LocalDetailTable.Rows.Add(lr_New);
                }
            }
            // If the selected vouchers had no lines, the seeded line stays so the grid still has a
            // row to edit.
            if (LocalDetailTable.Rows.Count > 1) {
                LocalDetailTable.Rows.Remove(lr_EmptyLine);
            }
            // Marks the voucher as new, so OnSave skips the status check and NumberExisted and
            // Save treat it as an insert.
            CheckNewRow = true;
            LoadMasterValues();
        }

        #region GridDetail IndisibleColumns Code
        /// <summary>
        /// Builds the column headers from EZInstance texts; the item code, name and unit headers
        /// each join text 340 with a second text.
        /// </summary>
        void GridStructure()
        {
            colMa_Vt.HeaderText = EZInstance.GetTextString(340, false) +
                " " + EZInstance.GetTextString(644, true);
            colTen_Vt.HeaderText = EZInstance.GetTextString(340, false) +
                " " + EZInstance.GetTextString(1184, true);
            colDvt.HeaderText = EZInstance.GetTextString(340, false) +
                " " + EZInstance.GetTextString(334, true);
            colMa_Kho.HeaderText = EZInstance.GetTextString(365, true);
            colMa_Bp.HeaderText = EZInstance.GetTextString(323, true);
            colMa_Hd.HeaderText = EZInstance.GetTextString(324, true);
            colMa_Km.HeaderText = EZInstance.GetTextString(363, true);
            colMa_Sp.HeaderText = EZInstance.GetTextString(463, true);
            colSo_Luong.HeaderText = EZInstance.GetTextString(335, true);
            colGia_Nt.HeaderText = EZInstance.GetTextString(336, true);
            colTien_Nt.HeaderText = EZInstance.GetTextString(337, true);
            colGhi_Chu.HeaderText = EZInstance.GetTextString(330, true);
        }
        #endregion

        #region GridDetail DependCell Code

        /// <summary>
        /// A new line keeps the warehouse of the line before it; the amounts the save reads as
        /// decimals start at zero.
        /// </summary>
        void NewDetailRow(DataRow po_Row, object po_WareHouse)
        {
            // The caller passes the warehouse: the default warehouse for the first line, or the
            // previous line's Ma_Kho when a line is appended.
            po_Row["Ma_Kho"] = po_WareHouse;
            po_Row["So_Luong"] = 0;
            po_Row["Gia_Nt"] = 0;
            po_Row["Gia"] = 0;
            po_Row["Tien_Nt"] = 0;
            po_Row["Tien"] = 0;
            po_Row["Thue_Suat"] = 0;
            po_Row["Thanh_Tien3"] = 0;
        }

        /// <summary>
        /// Tien_Nt is quantity times price in the voucher's currency; Gia and Tien are the price
        /// and amount in the home currency at the voucher's rate.
        /// </summary>
        void CalcAmount(DataRow po_Row, bool pb_AmountKeyed)
        {
            // When the user typed Tien_Nt directly it is kept and only converted below. Otherwise
            // it is quantity times price, rounded half away from zero: with 2 decimals, 3 × 2.505
            // = 7.515 gives 7.52. The home-currency decimals apply when the voucher currency is
            // the default one, the foreign ones otherwise.
            if (!pb_AmountKeyed) {
                po_Row["Tien_Nt"] = decimal.Round(ToDecimal(po_Row["So_Luong"]) * ToDecimal(po_Row["Gia_Nt"]),
                    TranCurrencyCode == EZInstance.DefaultCurrency ? LCAmountDecimals : FCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            // Both home-currency values come from the voucher-currency values times ExchangeRate,
            // so they follow whatever Tien_Nt holds at this point, typed or computed.
            po_Row["Gia"] = decimal.Round(ToDecimal(po_Row["Gia_Nt"]) * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
            po_Row["Tien"] = decimal.Round(ToDecimal(po_Row["Tien_Nt"]) * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Empty cells count as zero, so a line with no price yet gets zero amounts instead of a
        /// conversion error.
        /// </summary>
        static decimal ToDecimal(object po_Value)
        {
            return po_Value == DBNull.Value ? 0m : Convert.ToDecimal(po_Value);
        }

        #endregion

        internal override void ApplyLayout()
        {
            // The grid is assigned before base.ApplyLayout runs, because the rest of this form
            // works through DetailGridBrowser.
            this.DetailGridBrowser = grdDetail;
            // The department, contract and category columns appear only when their parameter
            // equals 2, the product column is hidden on XN vouchers, and the price and amount
            // columns follow AllowViewPrice.
            colMa_Bp.Visible = EZInvoiceParameters.AllowDepartmentControl == 2;
            colMa_Hd.Visible = EZInvoiceParameters.AllowContractControl == 2;
            colMa_Km.Visible = EZInvoiceParameters.AllowCategoryControl == 2;
            colMa_Sp.Visible = EZInvoiceParameters.AllowProductControl && InvoiceCode != "XN";
            colGia_Nt.Visible = EZInvoiceParameters.AllowViewPrice;
            colTien_Nt.Visible = EZInvoiceParameters.AllowViewPrice;
            base.ApplyLayout();
        }

        internal override void InitializeNewInvoice()
        {
            // The old number is captured before the master row is replaced, so Cong_So_Ct can
            // derive the new number from it.
            object InvoiceNumber = LocalMasterRow["So_Ct"];
            LocalMasterRow = NewMasterRow();
            LocalMasterRow["Ma_Ct"] = InvoiceCode;
            // A new voucher starts in the default currency at rate 1, so Gia equals Gia_Nt and
            // Tien equals Tien_Nt until the rate changes.
            LocalMasterRow["Ma_Tte"] = EZInstance.DefaultCurrency;
            LocalMasterRow["Ty_Gia"] = 1;
            LocalMasterRow["Ma_Loai_NX1"] = EZInvoiceParameters.FirstFreeCode;
            LocalMasterRow["Ma_Loai_NX2"] = EZInvoiceParameters.SecondFreeCode;
            LocalMasterRow["Ma_Loai_NX3"] = EZInvoiceParameters.ThirdFreeCode;
            LocalMasterRow["So_Ct"] = mo_CtNxDA.Cong_So_Ct(
                EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ct"], InvoiceNumber);
            NewDetailTable();
            // NewDetailTable must run first so that Rows[0] is the first line of the new table.
            NewDetailRow(LocalDetailTable.Rows[0], EZInstance.DefaultWarehouse);
            base.InitializeNewInvoice();
        }

        internal override void RefreshInvoiceNumber()
        {
            base.RefreshInvoiceNumber();
            // Renumbers from the current So_Ct after the base refresh and shows the result in
            // txtSo_Ct, so the control and the row agree.
            object InvoiceNumber = LocalMasterRow["So_Ct"];
            LocalMasterRow["So_Ct"] = mo_CtNxDA.Cong_So_Ct(
                EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ct"], InvoiceNumber);
            txtSo_Ct.Value = LocalMasterRow["So_Ct"];
        }

        internal override void LoadMasterValues()
        {
            base.LoadMasterValues();
            // TranCurrencyCode decides which decimals CalcAmount uses; it must be set before any
            // line is recalculated.
            TranCurrencyCode = LocalMasterRow["Ma_Tte"].ToString();
            // An empty Ty_Gia leaves ExchangeRateOfBook at its previous value instead of failing
            // the conversion.
            if (LocalMasterRow["Ty_Gia"] != DBNull.Value) {
                ExchangeRateOfBook = Convert.ToDecimal(LocalMasterRow["Ty_Gia"]);
            }
            txtMa_Dt.Value = LocalMasterRow["Ma_Dt"];
            txtTen_Dt.Value = LocalMasterRow["Ten_Dt"];
            txtDia_Chi.Value = LocalMasterRow["Dia_Chi"];
            txtMa_Nx.Value = LocalMasterRow["Ma_Nx"];
            txtDien_Giai.Value = LocalMasterRow["Dien_Giai"];
            txtMa_Loai1.Value = LocalMasterRow["Ma_Loai_NX1"];
            txtMa_Loai2.Value = LocalMasterRow["Ma_Loai_NX2"];
            txtMa_Loai3.Value = LocalMasterRow["Ma_Loai_NX3"];
        }

        protected override bool OnSave()
        {
            // Checks run in order and the first failure shows its message and returns false before
            // anything is written to the row.
            if (txtNgay_Ct.Value == System.DBNull.Value) {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value)) {
                return false;
            }
            // Once the date is not DBNull it is cast to DateTime; the allowed range runs from the
            // opening date to the ending date inclusive, and a later date reports the day after
            // the ending date.
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise) {
                MessageBox.Show(EZInstance.GetTextString(25) + "\n" +
                    EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise) {
                MessageBox.Show(EZInstance.GetTextString(25) + "\n" +
                   EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_Nx.Text)) {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Every line that is not deleted needs a warehouse.
            foreach (DataRow dataRow in LocalDetailTable.Rows) {
                if (dataRow.RowState != DataRowState.Deleted && string.IsNullOrEmpty(dataRow["Ma_Kho"].ToString())) {
                    MessageBox.Show(EZInstance.GetTextString(49), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Only a saved voucher has a status. Statuses 9 and 7 always refuse; 6 and 5 refuse
            // unless both AllowPostInvoice and AllowLockInvoice are set; 8 opens ShowInvoiceUsed
            // instead of a message box.
            if (CheckNewRow == false) {
                int InvoiceStatus = mo_CtNxDA.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
                if (InvoiceStatus == 9 || InvoiceStatus == 7 ||
                    (!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (InvoiceStatus == 6 || InvoiceStatus == 5)) {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(InvoiceStatus), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                } else if (InvoiceStatus == 8) {
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(InvoiceStatus));
                    return false;
                }
            }
            if (mo_CtNxDA.NumberExisted(EZInstance.Subsidiary,
                CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value)) {
                // As the other vouchers: 0 may keep the duplicate or renumber, 1 may renumber or
                // cancel, any other value renumbers silently.
                if (EZInvoiceParameters.NumberExistedType == 0) {
                    // With type 0, Yes keeps the duplicate number; No asks a second question,
                    // whose Yes renumbers and whose No cancels the save.
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                            return false;
                        }
                        txtSo_Ct.Value = mo_CtNxDA.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value);
                    }
                } else if (EZInvoiceParameters.NumberExistedType == 1) {
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                        return false;
                    }
                    txtSo_Ct.Value = mo_CtNxDA.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value);
                } else {
                    txtSo_Ct.Value = mo_CtNxDA.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value);
                }
            }
            // Commits a cell still in edit into LocalDetailTable before Save reads the lines.
            DetailGridBrowser.EndEdit();

            LocalMasterRow["Ngay_Ct"] = txtNgay_Ct.Value;
            LocalMasterRow["So_Ct"] = txtSo_Ct.Value;
            LocalMasterRow["Ma_Dt"] = txtMa_Dt.Value;
            LocalMasterRow["Ten_Dt"] = txtTen_Dt.Value;
            LocalMasterRow["Dia_Chi"] = txtDia_Chi.Value;
            LocalMasterRow["Ma_Nx"] = txtMa_Nx.Value;
            LocalMasterRow["Dien_Giai"] = txtDien_Giai.Value;
            LocalMasterRow["Ty_Gia"] = ExchangeRateOfBook;
            LocalMasterRow["Ma_Loai_NX1"] = txtMa_Loai1.Value;
            LocalMasterRow["Ma_Loai_NX2"] = txtMa_Loai2.Value;
            LocalMasterRow["Ma_Loai_NX3"] = txtMa_Loai3.Value;
            LocalMasterRow["User_Id"] = EZInstance.UserName;
            // Save may change this flag through ref; on failure its value picks the message, text
            // 1689 when true and text 64 when false.
            bool lb_CheckOverFlow = true;
            if (mo_CtNxDA.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow,
                EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable, ref lb_CheckOverFlow)) {
                // On success the result of the base save becomes the result of this one.
                return base.OnSave();
            }
            MessageBox.Show(EZInstance.GetTextString(lb_CheckOverFlow ? 1689 : 64), EZInstance.SoftwareName,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// A changed partner brings its address, as on the other vouchers.
        /// </summary>
        private void txtMa_Dt_Validated(object sender, EventArgs e)
        {
            // Only a changed partner replaces the address, so leaving the field unchanged keeps an
            // address the user typed.
            if (txtMa_Dt.ValueChanged) {
                txtDia_Chi.Value = txtMa_Dt.GetFieldData("Dia_Chi");
            }
        }

        private void grdDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // No current row, or the grid's unbound new-row placeholder, means there is no DataRow
            // to recalculate.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) {
                return;
            }
            DataRow lo_DetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // Only quantity, price and amount edits trigger a recalculation; an edit of Tien_Nt
            // keeps the typed amount.
            if (e.ColumnIndex == colSo_Luong.Index || e.ColumnIndex == colGia_Nt.Index || e.ColumnIndex == colTien_Nt.Index) {
                CalcAmount(lo_DetailRow, e.ColumnIndex == colTien_Nt.Index);
            }
        }

        /// <summary>
        /// Leaving the last cell of the last line that has an item appends a new line, which
        /// keeps the warehouse of that line.
        /// </summary>
        private void grdDetail_CellRightLeaved(object sender, EventArgs e)
        {
            // Moving to the first cell of the next row is the default whenever no line is appended
            // here.
            grdDetail.UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
            // Nothing is appended unless the current row is the last grid row and already has an
            // item code.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null ||
                DetailGridBrowser.CurrentRow.Index != DetailGridBrowser.Rows.Count - 1) {
                return;
            }
            DataRow lo_DetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            if (string.IsNullOrEmpty(lo_DetailRow["Ma_Vt"].ToString())) {
                return;
            }
            // The pending edit is committed first so the copied warehouse and the existing lines
            // hold their final values.
            DetailGridBrowser.EndEdit();
            DataRow lo_NewRow = NewDetailRow();
            NewDetailRow(lo_NewRow, lo_DetailRow["Ma_Kho"]);
            LocalDetailTable.Rows.Add(lo_NewRow);
            // The new line's place in the binding source can differ from its place in the table,
            // so the loop searches for it and makes that position current.
            BindingSource lo_BindingSource = DetailGridBrowser.DataSource as BindingSource;
            for (int i = 0; i < lo_BindingSource.Count; i++) {
                if (((DataRowView)lo_BindingSource[i]).Row == lo_NewRow) {
                    lo_BindingSource.Position = i;
                }
            }
            // With the new line current, the move mode is switched to FirstCell for the cursor.
            grdDetail.UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
        }
    }
}
