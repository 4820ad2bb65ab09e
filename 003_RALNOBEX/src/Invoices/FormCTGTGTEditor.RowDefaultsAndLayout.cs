/*
 * Fills, recalculates and seeds invoice rows, and lays out the editor form to match parameter
 * flags. FillRowFromMaster and ApplyDefaultsToRow look up a detail row's entry in INFO_TABLE by
 * its INFO_COLUMN value and copy account columns chosen by InvoiceType. FillRowFromMaster then
 * calls RecalculateRowAmounts, which sets Ti_Le_Cv, one quantity from the other, Dongia and
 * Dongia_nt, and then refreshes totals. ApplyLayout assigns DetailGridBrowser and
 * DetailSubBrowser, which SetLotInputMask and RecalculateRowAmounts read, so it has to run before
 * them. InitializeNewInvoice rebuilds LocalMasterRow and the first row of LocalDetailTable, and
 * for the PURCHASE_STATUS_VALUE type it calls LoadInvoiceCodes.
 */
using System;
using System.Windows.Forms;
using System.Data;

using RALNOBEX;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices {
	public partial class FormCTGTGTEditor : FormEditor {
        // Item catalogue, lot table, voucher kinds and column names, as the other copy of this
        // class spells them.
        private const string INFO_TABLE = "@DMVT";
        private const string INFO_COLUMN = "Ma_Vt";
        private const string LOT_TABLE = "@TON103";
        private const string THUE_SUAT_GTGT = "Thue_Suat";
        /// <summary>
        /// Compared with EZInvoiceParameters.InvoiceType to pick the first account mapping in the
        /// row-fill methods, and also written as a value into Status2 and Loai_CK of a new master
        /// row.
        /// </summary>
        private const string ALL_STATUS_VALUE = "GTGT";
        /// <summary>
        /// Compared with InvoiceType to enable the discount, lot-output and header-visibility
        /// rules, and always written into the first detail row's Status, whatever the InvoiceType.
        /// </summary>
        private const string PURCHASE_STATUS_VALUE = "HBTL";
        /// <summary>
        /// Option flags are stored as the strings "1" and "0", not as numbers, in Pa_Nk_Xk,
        /// PT_NK_XK1 and Ma_Kho_Ung.
        /// </summary>
        private const string ONE_OPTION_VALUE = "1";
        private const string ZERO_OPTION_VALUE = "0";
        private const string MA_BP_COLUMN = "Ma_Bp";
        private const string MA_HD_COLUMN = "Ma_Hd";
        private const string MA_SP_COLUMN = "Ma_Sp";

        /// <summary>
        /// Fills the grid's current row from its catalogue entry: the account columns, then the
        /// optional rate columns. It then calls RecalculateRowAmounts, which in turn calls
        /// UpdateTotals. The current row must be bound through a DataRowView, or the cast throws.
        /// </summary>
        private void FillRowFromMaster( ) {
            // This reads the row through detailGrid, while RecalculateRowAmounts reads
            // DetailGridBrowser. Both name the same grid only after ApplyLayout has assigned
            // it.
            DataRow detailCurrentRow = ((DataRowView)detailGrid.CurrentRow.DataBoundItem).Row;

            // The lookup key is the row's INFO_COLUMN value as a string, so a DBNull item code is
            // looked up as an empty string.
            DataRow materialInfor = NorvaVel.NorvaVel.SelectDataRow(false, INFO_TABLE,
                                                INFO_COLUMN, detailCurrentRow[INFO_COLUMN].ToString( ), null);
            if(materialInfor == null) {
                // With no catalogue row no account or amount columns change, but the totals are
                // still refreshed, so clearing the item code is reflected in the sums.
                UpdateTotals();

                return;
            }

			// A row whose Status is the string "1" loses its Ma_Kho_i. Rows with any other Status
			// keep the value already there.
			if(detailCurrentRow["Status"].ToString( ) == "1") {
				detailCurrentRow["Ma_Kho_i"] = DBNull.Value;
			}

            // Read once and reused for several columns in both branches, so each column written
            // from it gets the same object.
            object txtMa_Kho_i_f_value = AccountCode.GetFieldData("txtMa_Kho_i_f");
            // The two branches write the same fourteen columns from different sources. When
            // changing one branch, check the matching column in the other and in
            // ApplyDefaultsToRow, which repeats this mapping.
            if(EZInvoiceParameters.InvoiceType == ALL_STATUS_VALUE) {
                detailCurrentRow["Tk_Vt"] = materialInfor["Tk"];
                detailCurrentRow["Tk_No_Vt_f"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_Du_Vt"] = materialInfor["Tk_Ck"];

                detailCurrentRow["Ma_Kho_i_f"] = txtMa_Kho_i_f_value;
                detailCurrentRow["Tk_Co_Vt_f"] = EZInstance.Account33311;
                detailCurrentRow["Tk_Co_Nt"] = txtMa_Kho_i_f_value;
                detailCurrentRow["Tk_No_Nt_f"] = txtMa_Kho_i_f_value;

                detailCurrentRow["Tk_No_Dt_f"] = materialInfor["Tk_Dt"];
                detailCurrentRow["Tk_Co_Dt_f"] = EZInstance.Account33331;
                detailCurrentRow["Tk_Du_Dt"] = materialInfor["Tk_Ck"];
                detailCurrentRow["Tk_DT_GV"] = materialInfor["Tk_Ck"];

                detailCurrentRow["Ma_Bp"] = txtMa_Kho_i_f_value;
                detailCurrentRow["Tk_Co_Bp"] = EZInstance.Account3332;
                detailCurrentRow["Tk_Gv"] = materialInfor["Tk_Ck"];
            }
            else {
                detailCurrentRow["Tk_Vt"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_No_Vt_f"] = materialInfor["Tk"];
                detailCurrentRow["Tk_Du_Vt"] = txtMa_Kho_i_f_value;

                detailCurrentRow["Ma_Kho_i_f"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_Co_Vt_f"] = txtMa_Kho_i_f_value;
                detailCurrentRow["Tk_Co_Nt"] = EZInstance.Account33311;
                detailCurrentRow["Tk_No_Nt_f"] = materialInfor["Tk_Dt"];

                detailCurrentRow["Tk_No_Dt_f"] = txtMa_Kho_i_f_value;
                detailCurrentRow["Tk_Co_Dt_f"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_Du_Dt"] = EZInstance.Account33331;
                detailCurrentRow["Tk_DT_GV"] = txtMa_Kho_i_f_value;

                detailCurrentRow["Ma_Bp"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_Co_Bp"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_Gv"] = EZInstance.Account3332;
            }

            // A DBNull rate counts as 0, and a zero rate is never written. Example: Tl_ThCh 0 in
            // the catalogue leaves any rate already typed into the row in place, while 2.5
            // overwrites it, but only when AllowInsurance is on.
            decimal tl_ThCh = materialInfor["Tl_ThCh"] == DBNull.Value ? 0m : (decimal)materialInfor["Tl_ThCh"];
            if(EZInvoiceParameters.AllowInsurance && tl_ThCh != 0m) {
                detailCurrentRow["Tl_ThCh"] = tl_ThCh;
            }
            // Same rule as the rate above: TL_CK_Hd is copied only when it is nonzero and
            // AllowDiscountAndCommission is on.
            decimal TL_CK_Hd = materialInfor["TL_CK_Hd"] == DBNull.Value ? 0m : (decimal)materialInfor["TL_CK_Hd"];
            if (EZInvoiceParameters.AllowDiscountAndCommission && TL_CK_Hd != 0m)
            {
                detailCurrentRow["TL_CK_Hd"] = TL_CK_Hd;
            }

            // Unlike the two rates above, Ma_Thue is written even when it is 0, so with
            // AllowMultiVAT on, choosing an item with no Thue_Suat resets the row's Ma_Thue to 0.
            decimal thue_suat_gtgt = materialInfor[THUE_SUAT_GTGT] == DBNull.Value ? 0m : (decimal)materialInfor[THUE_SUAT_GTGT];
            if (EZInvoiceParameters.AllowMultiVAT)
            {
                detailCurrentRow["Ma_Thue"] = thue_suat_gtgt;
            }

            // Reads the row again through DetailGridBrowser.CurrentRow, so the grid's current row
            // must still be this row here.
            RecalculateRowAmounts( );
        }

        /// <summary>
        /// Applies the same catalogue account mapping as FillRowFromMaster to a row passed in, so
        /// it does not depend on the grid's current row. It does not touch the rate columns,
        /// recalculate amounts or refresh totals. The caller decides when those run.
        /// </summary>
        private void ApplyDefaultsToRow(DataRow detailCurrentRow) {
            DataRow materialInfor;

            materialInfor = NorvaVel.NorvaVel.SelectDataRow(false, INFO_TABLE, INFO_COLUMN, detailCurrentRow[INFO_COLUMN].ToString(), null);
            // An unknown item code returns with the row untouched and, unlike FillRowFromMaster,
            // without refreshing totals.
            if (materialInfor == null) {
                return;
            }

            if (detailCurrentRow["Status"].ToString() == "1")
            {
                detailCurrentRow["Ma_Kho_i"] = DBNull.Value;
            }

            object txtMa_Kho_i_f_value = AccountCode.GetFieldData("txtMa_Kho_i_f");
            // Any edit to this mapping has to be made in FillRowFromMaster as well, or rows filled
            // by the two paths will get different accounts.
            if (EZInvoiceParameters.InvoiceType == ALL_STATUS_VALUE)
            {
                detailCurrentRow["Tk_Vt"] = materialInfor["Tk"];
                detailCurrentRow["Tk_No_Vt_f"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_Du_Vt"] = materialInfor["Tk_Ck"];

                detailCurrentRow["Ma_Kho_i_f"] = txtMa_Kho_i_f_value;
                detailCurrentRow["Tk_Co_Vt_f"] = EZInstance.Account33311;
                detailCurrentRow["Tk_Co_Nt"] = txtMa_Kho_i_f_value;
                detailCurrentRow["Tk_No_Nt_f"] = txtMa_Kho_i_f_value;

                detailCurrentRow["Tk_No_Dt_f"] = materialInfor["Tk_Dt"];
                detailCurrentRow["Tk_Co_Dt_f"] = EZInstance.Account33331;
                detailCurrentRow["Tk_Du_Dt"] = materialInfor["Tk_Ck"];
                detailCurrentRow["Tk_DT_GV"] = materialInfor["Tk_Ck"];

                detailCurrentRow["Ma_Bp"] = txtMa_Kho_i_f_value;
                detailCurrentRow["Tk_Co_Bp"] = EZInstance.Account3332;
                detailCurrentRow["Tk_Gv"] = materialInfor["Tk_Ck"];
            }
            else
            {
                detailCurrentRow["Tk_Vt"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_No_Vt_f"] = materialInfor["Tk"];
                detailCurrentRow["Tk_Du_Vt"] = txtMa_Kho_i_f_value;

                detailCurrentRow["Ma_Kho_i_f"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_Co_Vt_f"] = txtMa_Kho_i_f_value;
                detailCurrentRow["Tk_Co_Nt"] = EZInstance.Account33311;
                detailCurrentRow["Tk_No_Nt_f"] = materialInfor["Tk_Dt"];

                detailCurrentRow["Tk_No_Dt_f"] = txtMa_Kho_i_f_value;
                detailCurrentRow["Tk_Co_Dt_f"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_Du_Dt"] = EZInstance.Account33331;
                detailCurrentRow["Tk_DT_GV"] = txtMa_Kho_i_f_value;

                detailCurrentRow["Ma_Bp"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_Co_Bp"] = materialInfor["Tk_Vt"];
                detailCurrentRow["Tk_Gv"] = EZInstance.Account3332;
            }

        }

        /// <summary>
        /// Fills the current unit cell's dropdown with the catalogue units for the row's item, or
        /// makes the cell read-only when there is nothing to choose.
        /// </summary>
        private void SetLotInputMask() {
            // In double-quantity mode the unit is not picked from this cell, so the cell is locked
            // before any lookup.
            if(EZInstance.DoubleQuantityColumns) {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }

            DataRow detailCurrentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow materialInfo = NorvaVel.NorvaVel.SelectDataRow(false, INFO_TABLE, INFO_COLUMN,
                                                detailCurrentRow[INFO_COLUMN].ToString( ), null);
            // A missing catalogue row, or one with an empty Dvt, locks the cell, so an item with
            // only a base unit offers no choice.
            if (materialInfo == null || string.IsNullOrEmpty(materialInfo["Dvt"].ToString( ))) {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            // The mask joins the non-empty unit names with ";" separators and skips empty ones.
            // Example: Dvt_Goc "A", Dvt "B", Dvt1 empty, Dvt2 "C", Dvt3 empty gives "A;B;C".
            string mask = String.Concat(
                (string.IsNullOrEmpty(materialInfo["Dvt_Goc"].ToString( )) ? string.Empty : materialInfo["Dvt_Goc"].ToString( )),
                (string.IsNullOrEmpty(materialInfo["Dvt"].ToString( )) ? string.Empty : ";" + materialInfo["Dvt"].ToString( )),
                (string.IsNullOrEmpty(materialInfo["Dvt1"].ToString( )) ? string.Empty : ";" + materialInfo["Dvt1"].ToString( )),
                (string.IsNullOrEmpty(materialInfo["Dvt2"].ToString( )) ? string.Empty : ";" + materialInfo["Dvt2"].ToString( )),
                (string.IsNullOrEmpty(materialInfo["Dvt3"].ToString( )) ? string.Empty : ";" + materialInfo["Dvt3"].ToString( ))
                );
            ((Controls.ChildGridControls.OptionCell)DetailGridBrowser.CurrentCell).InputMask = mask;

            // Unlocks the cell again, because an earlier row may have left it read-only.
            DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        /// <summary>
        /// Recomputes the current grid row from its catalogue entry: the conversion ratio and
        /// derived quantity, the optional discount, then the price and foreign price. It then
        /// commits the row, converts amounts and refreshes the totals.
        /// </summary>
        private void RecalculateRowAmounts( ) {
            DataRow detailCurrentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow materialInfo = NorvaVel.NorvaVel.SelectDataRow(false, INFO_TABLE, INFO_COLUMN,
                                                detailCurrentRow[INFO_COLUMN].ToString( ), null);

            // With no catalogue row nothing is changed, and unlike FillRowFromMaster the totals
            // are not refreshed either.
            if (materialInfo == null) { return; }

            #region Nhập các thông tin khác
            // In double-quantity mode the user types Quantity02 and Quantity is derived from it.
            // Otherwise Quantity is typed and Quantity02 is derived.
            if (EZInstance.DoubleQuantityColumns) {
                // An empty Dvt leaves both Ti_Le_Cv and Quantity as they were.
                if(!string.IsNullOrEmpty(materialInfo["Dvt"].ToString( ))) {
                    // Only Ti_Le_Cv0 is used in this mode, whatever unit the row shows.
                    detailCurrentRow["Ti_Le_Cv"] = materialInfo["Ti_Le_Cv0"];
                    if (detailCurrentRow["Ti_Le_Cv"] == DBNull.Value) detailCurrentRow["Ti_Le_Cv"] = 0m;
                    // A positive ratio divides Quantity02 by it, and a non-positive one multiplies
                    // by its absolute value. Example: Quantity02 24 with ratio 12 gives Quantity
                    // 2, Quantity02 2 with ratio -12 gives 24, and ratio 0 (or empty) gives 0. The
                    // result is rounded to QuantityDecimals with halves away from zero.
                    detailCurrentRow["Quantity"] = decimal.Round((decimal)detailCurrentRow["Ti_Le_Cv"] > 0m ?
                                              (decimal)detailCurrentRow["Quantity02"] / (decimal)detailCurrentRow["Ti_Le_Cv"]
                                              : (decimal)detailCurrentRow["Quantity02"]
                                              * Math.Abs((decimal)detailCurrentRow["Ti_Le_Cv"]),
                                              QuantityDecimals, MidpointRounding.AwayFromZero);
                }
            }
            else {
                // The ratio follows whichever catalogue unit matches the row's Dvt_Goc: the base
                // unit gives 1, and Dvt to Dvt3 give Ti_Le_Cv0 to Ti_Le_Cv3. Equals compares the
                // boxed values, so type and case must match. If no unit matches, Ti_Le_Cv keeps
                // its previous value.
                if (detailCurrentRow["Dvt_Goc"].Equals(materialInfo["Dvt_Goc"])) {
                    detailCurrentRow["Ti_Le_Cv"] = 1m;
                }
                else if (detailCurrentRow["Dvt_Goc"].Equals(materialInfo["Dvt"])) {
                    detailCurrentRow["Ti_Le_Cv"] = materialInfo["Ti_Le_Cv0"];
                }
                else if (detailCurrentRow["Dvt_Goc"].Equals(materialInfo["Dvt1"])) {
                    detailCurrentRow["Ti_Le_Cv"] = materialInfo["Ti_Le_Cv1"];
                }
                else if (detailCurrentRow["Dvt_Goc"].Equals(materialInfo["Dvt2"])) {
                    detailCurrentRow["Ti_Le_Cv"] = materialInfo["Ti_Le_Cv2"];
                }
                else if(detailCurrentRow["Dvt_Goc"].Equals(materialInfo["Dvt3"])) {
                    detailCurrentRow["Ti_Le_Cv"] = materialInfo["Ti_Le_Cv3"];
                }

                // This is the inverse of the double-quantity branch: a ratio of zero or more
                // multiplies and a negative one divides by its absolute value. Example: Quantity 2
                // with ratio 12 gives 24, and Quantity 24 with ratio -12 gives 2. A zero or empty
                // ratio gives 0.
                if (detailCurrentRow["Ti_Le_Cv"] == DBNull.Value) detailCurrentRow["Ti_Le_Cv"] = 0m;
                detailCurrentRow["Quantity02"] = decimal.Round((decimal)detailCurrentRow["Ti_Le_Cv"] >= 0m ?
                                         (decimal)detailCurrentRow["Quantity"] * (decimal)detailCurrentRow["Ti_Le_Cv"]
                                         : (decimal)detailCurrentRow["Quantity"]
                                         / Math.Abs((decimal)detailCurrentRow["Ti_Le_Cv"]),
                                         QuantityDecimals, MidpointRounding.AwayFromZero);
            }

            // The discount stays 0 unless the invoice type is PURCHASE_STATUS_VALUE and discounts
            // are allowed. Only in that case is the row's TL_CK_Hd overwritten.
            decimal discount = 0m;
            if( EZInvoiceParameters.InvoiceType == PURCHASE_STATUS_VALUE
                &&EZInvoiceParameters.AllowDiscountAndCommission) {
                   // DBNull and 0 both give 0. Any other catalogue rate is used as it is, for
                   // example 5 writes 5 into the row.
                   discount =    materialInfo["TL_CK_Hd"].Equals(DBNull.Value) || (decimal)materialInfo["TL_CK_Hd"] == 0m ?
                                0m : (decimal)materialInfo["TL_CK_Hd"];
                   detailCurrentRow["TL_CK_Hd"] = discount;
            }
            #endregion

            #region Nhập hàng nước ngoài: thanh tiền ngtê ~ thanh tiền VND, Đơn giá ngtê ~ Đơn giá VND
            object designatedUOMCodeInDetail = null;
            
            // The price comes from GetTruePrice, keyed by subsidiary, invoice type, InvoiceCode,
            // voucher date, customer, item and the row's Dvt_Goc. It must return a boxed decimal,
            // because the next line casts Dongia to decimal.
            detailCurrentRow["Dongia"] = EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(EZInstance.Subsidiary,
                                        EZInvoiceParameters.InvoiceType, InvoiceCode, txtNgay_Ct.Value, CustomerCode.Value,
                                        detailCurrentRow[INFO_COLUMN], detailCurrentRow["Dvt_Goc"],
                                        ref designatedUOMCodeInDetail);
            
            // Dongia_nt is Dongia times ExchangeRate, rounded half away from zero. Example: Dongia
            // 10.125 at rate 2 gives 20.25, which becomes 20.3 when LCPriceDecimals is 1.
            detailCurrentRow["Dongia_nt"] = decimal.Round((decimal)detailCurrentRow["Dongia"] * ExchangeRate,
                                             LCPriceDecimals, MidpointRounding.AwayFromZero);
            #endregion

            // Commits the pending edits on the row before ConvertQuantityAmounts reads it.
            detailCurrentRow.EndEdit( );
            // Runs after the quantities and prices above are settled, and before the totals are
            // refreshed.
            ConvertQuantityAmounts( detailCurrentRow, 2, true );

            UpdateTotals( );
        }
		/// <summary>
		/// Adjusts the editor's controls to the parameter flags: it shows or hides header rows and
		/// closes up the gaps they leave, hides detail columns by index, and sets up the lot
		/// column. It ends with the base layout.
		/// </summary>
		internal override void ApplyLayout() {
            // Must come first: every column change below goes through DetailGridBrowser and
            // DetailSubBrowser. SetLotInputMask and RecalculateRowAmounts also read these
            // properties.
            base.DetailGridBrowser = this.detailGrid;
			base.DetailSubBrowser  = this.grdSubDetail;

			#region Flag ẩn hiện số phiếu in, ngày hóa đơn trong trường hợp Xuất
            // For the PURCHASE_STATUS_VALUE type with a nonzero InvoiceTypePrinted, the
            // original-invoice fields are shown but locked.
            if(EZInvoiceParameters.InvoiceType == PURCHASE_STATUS_VALUE && EZInstance.InvoiceTypePrinted != 0) {
                this.subSearchLabel.Visible = true;
                this.OriginalInvoiceCode.Visible = true;
                this.txtNgay_Ct0.ReadOnly	= true;
                this.txtSo_Seri0.ReadOnly	= true;
                this.txtSo_Ct0.ReadOnly		= true;
                this.subNoteLabel.Visible = true;
                this.InvoiceKind.Visible = true;
            }
			#endregion

            // Collects the vertical space freed by hidden header rows. Each hidden row adds the
            // distance from its Top to the next row's Top, and each later visible row moves up by
            // the total so far. Example: WarehouseCode.Top 16 and ContractCode.Top 40 give 24, so
            // a visible ContractCode row moves from 40 to 16.
            int _DELTA = 0;
            #region Kiểm tra các thuộc tính thư viện lọc số liệu
            // A control value of 1 shows the field in the header. The grid column for the same
            // control is shown only for value 2, as set further down.
            if(EZInvoiceParameters.AllowDepartmentControl != 1) {
                _DELTA += this.ContractCode.Top - this.WarehouseCode.Top;
                this.taxSearchLabel.Visible = false;
                this.WarehouseCode.Visible = false;
                this.WarehouseName.Visible = false;
            }
            if(EZInvoiceParameters.AllowSaleStaffControl != 1) {
                _DELTA += this.ProjectCode.Top - this.ContractCode.Top;
                this.codeSearchLabel.Visible = false;
                this.ContractCode.Visible = false;
                this.DeliveryNote.Visible = false;
            }
            else if(_DELTA != 0) {
                this.codeSearchLabel.Top = this.codeSearchLabel.Top - _DELTA;
                this.ContractCode.Top = this.ContractCode.Top - _DELTA;
                this.DeliveryNote.Top = this.DeliveryNote.Top - _DELTA;
            }

            if(EZInvoiceParameters.AllowDeliveryStaffControl != 1) {
                _DELTA += this.ItemCode.Top - this.ProjectCode.Top;
                this.nameSearchLabel.Visible = false;
                this.ProjectCode.Visible = false;
                this.DeliveryAddress.Visible = false;
            }
            else if(_DELTA != 0) {
                this.nameSearchLabel.Top = this.nameSearchLabel.Top - _DELTA;
                this.ProjectCode.Top = this.ProjectCode.Top - _DELTA;
                this.DeliveryAddress.Top = this.DeliveryAddress.Top - _DELTA;
            }

            if(EZInvoiceParameters.AllowContractControl != 1) {
                _DELTA += this.CustomerCode.Top - this.ItemCode.Top;
                this.customerSearchLabel.Visible = false;
                this.ItemCode.Visible = false;
                this.ItemName.Visible = false;
            }
            else if(_DELTA != 0) {
                this.customerSearchLabel.Top = this.customerSearchLabel.Top - _DELTA;
                this.ItemCode.Top = this.ItemCode.Top - _DELTA;
                this.ItemName.Top = this.ItemName.Top - _DELTA;
            }

            // The customer block sits below the optional rows, so it moves up by everything hidden
            // above it.
            if(_DELTA != 0) {
                this.dueDateLabel.Top = this.dueDateLabel.Top - _DELTA;
                this.CustomerCode.Top = this.CustomerCode.Top - _DELTA;
                this.CustomerName.Top = this.CustomerName.Top - _DELTA;
                this.issueDateLabel.Top = this.issueDateLabel.Top - _DELTA;
                this.CustomerAddress.Top = this.CustomerAddress.Top - _DELTA;
                this.partnerSearchLabel.Top = this.partnerSearchLabel.Top - _DELTA;
                this.CustomerTaxCode.Top = this.CustomerTaxCode.Top - _DELTA;
                this.buyerAddressLabel.Top = this.buyerAddressLabel.Top - _DELTA;
                this.ExtraInfoText.Top = this.ExtraInfoText.Top - _DELTA;
                this.buyerNameLabel.Top = this.buyerNameLabel.Top - _DELTA;
                this.ReferenceText.Top = this.ReferenceText.Top - _DELTA;
            }

            // The else branch subtracts _DELTA without checking for 0. A zero delta leaves the
            // Tops unchanged, so the result is the same.
            if(EZInvoiceParameters.AllowCategoryControl != 1) {
                _DELTA += this.AccountCode.Top - this.SalesmanCode.Top;
                this.vatRateLabel.Visible = false;
                this.SalesmanCode.Visible = false;
                this.SalesmanName.Visible = false;
            }
            else{
                this.vatRateLabel.Top = this.vatRateLabel.Top - _DELTA;
                this.SalesmanCode.Top = this.SalesmanCode.Top - _DELTA;
                this.SalesmanName.Top = this.SalesmanName.Top - _DELTA;
            }

            // The grids move up and grow by the same amount, so their bottom edges stay where they
            // were.
            if(_DELTA != 0) {
                this.vatNoteLabel.Top = this.vatNoteLabel.Top - _DELTA;
                this.AccountCode.Top = this.AccountCode.Top - _DELTA;
                this.AccountName.Top = this.AccountName.Top - _DELTA;
                this.detailGrid.Top = this.detailGrid.Top - _DELTA;
                this.detailGrid.Height = this.detailGrid.Height + _DELTA;

                this.grdSubDetail.Top = this.grdSubDetail.Top - _DELTA;
                this.grdSubDetail.Height = this.grdSubDetail.Height + _DELTA;
            }

            // Without bilingual fields, ExtraInfoText is stretched to end where ReferenceText
            // ended, and anchored on the right so it keeps stretching as the form resizes.
            if(!EZInvoiceParameters.BilingualUsed) {
                this.buyerNameLabel.Visible = false;
                this.ReferenceText.Visible = false;
                this.ExtraInfoText.Width = this.ReferenceText.Left + this.ReferenceText.Width - this.ExtraInfoText.Left;
                this.ExtraInfoText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }

            // Columns are addressed by position. Inserting or reordering designer columns would
            // hide or change the wrong ones.
            if(!EZInvoiceParameters.AllowInsurance) {
                this.DetailGridBrowser.Columns[3].Visible = false;
            }
            // Value 2 shows the per-row column, and any other value (0 or 1) hides it.
            if(EZInvoiceParameters.AllowDepartmentControl != 2) {
                this.DetailGridBrowser.Columns[5].Visible = false;
            }
            if(EZInvoiceParameters.AllowContractControl != 2) {
                this.DetailGridBrowser.Columns[6].Visible = false;
            }
            if(EZInvoiceParameters.AllowCategoryControl != 2) {
                this.DetailGridBrowser.Columns[7].Visible = false;
            }
            if(!EZInstance.LotNumberCtrl) {
                this.DetailGridBrowser.Columns[8].Visible = false;
            }
            if(!EZInstance.DeadLineCtrl) {
                this.DetailGridBrowser.Columns[9].Visible = false;
            }
            if(!EZInstance.QualityCtrl) {
                this.DetailGridBrowser.Columns[10].Visible = false;
            }
            if(!EZInstance.DampCtrl) {
                this.DetailGridBrowser.Columns[11].Visible = false;
            }
            if(!EZInstance.AlcoholCtrl) {
                this.DetailGridBrowser.Columns[12].Visible = false;
            }

            // Column 13 shows whichever quantity the user types: Quantity02 in double-quantity
            // mode, Quantity otherwise. Column 14 is shown only in that mode.
            this.DetailGridBrowser.Columns[13].DataPropertyName = ( EZInstance.DoubleQuantityColumns ? "Quantity02" : "Quantity" );
            this.DetailGridBrowser.Columns[14].Visible = EZInstance.DoubleQuantityColumns;

            if(!EZInvoiceParameters.AllowImportTax) {
                this.DetailGridBrowser.Columns[17].Visible = false;
                this.DetailGridBrowser.Columns[18].Visible = false;

                this.DetailSubBrowser.Columns[6].Visible = false;
                this.DetailSubBrowser.Columns[7].Visible = false;
            }
            if(!EZInvoiceParameters.AllowSpecialTax) {
                this.DetailGridBrowser.Columns[19].Visible = false;
                this.DetailGridBrowser.Columns[20].Visible = false;

                this.DetailSubBrowser.Columns[8].Visible = false;
                this.DetailSubBrowser.Columns[9].Visible = false;
            }

            if(!EZInvoiceParameters.AllowDiscountAndCommission) {
                this.DetailGridBrowser.Columns[21].Visible = false;
                this.DetailGridBrowser.Columns[22].Visible = false;

                this.DetailSubBrowser.Columns[10].Visible = false;
                this.DetailSubBrowser.Columns[11].Visible = false;

                this.statusLabel.Visible = false;
                this.ReceiptStatus.Visible = false;
            }

            if(!EZInvoiceParameters.AllowExpensesControl) {
                this.DetailGridBrowser.Columns[23].Visible = false;
                this.DetailSubBrowser.Columns[12].Visible = false;
                this.DetailSubBrowser.Columns[13].Visible = false;
            }
            if(!EZInvoiceParameters.AllowMultiVAT) {
                this.DetailGridBrowser.Columns[24].Visible = false;
                this.DetailGridBrowser.Columns[25].Visible = false;
            }

            // _DELTA is reassigned here, not added to, and the controls below move down by it.
            // Example: txtMa_Loai1.Top 300 and txtNgay_Ct0.Top 276 move each listed control down
            // 24 and make both grids 24 taller.
            if(EZInvoiceParameters.FreeFields <= 0) {
                _DELTA = this.txtMa_Loai1.Top - this.txtNgay_Ct0.Top;
                this.serialLabel.Top = this.serialLabel.Top + _DELTA;
                this.DiscountRate.Top = this.DiscountRate.Top + _DELTA;
                this.taxLabel.Top = this.taxLabel.Top + _DELTA;
                this.DiscountValue.Top = this.DiscountValue.Top + _DELTA;
                this.quantityLabel.Top = this.quantityLabel.Top + _DELTA;
                this.VatRate.Top = this.VatRate.Top + _DELTA;
                this.amountLabel.Top = this.amountLabel.Top + _DELTA;
                this.txtHan_Tt.Top = this.txtHan_Tt.Top + _DELTA;

                this.totalLabel.Top = this.totalLabel.Top + _DELTA;
                this.ShippingFee.Top = this.ShippingFee.Top + _DELTA;
                this.unitPriceLabel.Top = this.unitPriceLabel.Top + _DELTA;
                this.VatAmount.Top = this.VatAmount.Top + _DELTA;

                this.grossLabel.Top = this.grossLabel.Top + _DELTA;
                this.DetailPanel.Top = this.DetailPanel.Top + _DELTA;
                this.DiscountType.Top = this.DiscountType.Top + _DELTA;
                this.DiscountAmount.Top = this.DiscountAmount.Top + _DELTA;

                this.serialCaptionLabel.Top = this.serialCaptionLabel.Top + _DELTA;
                this.PaymentStatus.Top = this.PaymentStatus.Top + _DELTA;
                this.netLabel.Top = this.netLabel.Top + _DELTA;
                this.NetAmount.Top = this.NetAmount.Top + _DELTA;

                this.statusLabel.Top = this.statusLabel.Top + _DELTA;
                this.ReceiptStatus.Top = this.ReceiptStatus.Top + _DELTA;

                this.discountLabel.Top = this.discountLabel.Top + _DELTA;
                this.OtherCost.Top = this.OtherCost.Top + _DELTA;
                this.paidLabel.Top = this.paidLabel.Top + _DELTA;
                this.txtNgay_Ct0.Top = this.txtNgay_Ct0.Top + _DELTA;
                this.voucherDateLabel.Top = this.voucherDateLabel.Top + _DELTA;
                this.txtSo_Ct0.Top = this.txtSo_Ct0.Top + _DELTA;
                this.detailLabel.Top = this.detailLabel.Top + _DELTA;
                this.txtSo_Seri0.Top = this.txtSo_Seri0.Top + _DELTA;

                this.vatRateCaptionLabel.Top = this.vatRateCaptionLabel.Top + _DELTA;
                this.TotalAmount.Top = this.TotalAmount.Top + _DELTA;

                this.detailGrid.Height = this.detailGrid.Height + _DELTA;
                this.grdSubDetail.Height = this.grdSubDetail.Height + _DELTA;
            }

            #endregion

            (this.DetailGridBrowser.Columns[8] as Controls.ChildGridControls.SearchLotNumberColumn).TableName = LOT_TABLE;
            (this.DetailGridBrowser.Columns[8] as Controls.ChildGridControls.SearchLotNumberColumn).IsOutput = 
                                                                                            EZInvoiceParameters.InvoiceType == PURCHASE_STATUS_VALUE;

            // For the PURCHASE_STATUS_VALUE type the lot's other columns (9 to 12) are locked for
            // editing.
            if ( EZInvoiceParameters.InvoiceType == PURCHASE_STATUS_VALUE ) {
                this.DetailGridBrowser.Columns[9].ReadOnly = true;
                this.DetailGridBrowser.Columns[10].ReadOnly = true;
                this.DetailGridBrowser.Columns[11].ReadOnly = true;
                this.DetailGridBrowser.Columns[12].ReadOnly = true;
            }
            // Runs after all changes above, so the base layout sees the final columns and
            // positions.
            base.ApplyLayout();
		}

        /// <summary>
        /// Splits the width left after a 203-pixel margin between the address field and the
        /// tax-code field on one row. Example: ClientSize.Width 1003 gives width 800, so
        /// CustomerAddress gets 400 and CustomerTaxCode gets 400, starting 92 pixels after the
        /// address ends.
        /// </summary>
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            // Resize can be raised before the controls are created, and then CustomerAddress is
            // still null.
            if (CustomerAddress != null) {
                int width = this.ClientSize.Width - 203;
                // With an odd width the address gets the smaller half. Example: width 801 gives
                // 400 and 401.
                CustomerAddress.Width = width / 2;
                CustomerTaxCode.Left = CustomerAddress.Left + CustomerAddress.Width + 92;
                CustomerTaxCode.Width = width - CustomerAddress.Width;
                // The label sits 6 pixels to the left of the tax-code field it captions.
                partnerSearchLabel.Left = CustomerTaxCode.Left - partnerSearchLabel.Width - 6;
                // Only in bilingual mode are ExtraInfoText and ReferenceText kept in line with the
                // address and tax code columns. Otherwise ApplyLayout has anchored
                // ExtraInfoText across both.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed) {
                    ExtraInfoText.Width = CustomerAddress.Width;
                    ReferenceText.Left = CustomerTaxCode.Left;
                    ReferenceText.Width = CustomerTaxCode.Width;
                    buyerNameLabel.Left = ReferenceText.Left - buyerNameLabel.Width - 6;
                }
            }
        }

		/// <summary>
		/// Resets the editor to a fresh invoice. It numbers it from the previous voucher, fills the
		/// master defaults, and for PURCHASE_STATUS_VALUE loads the printed invoice codes. It then
		/// seeds the first detail row and applies the department, contract and category rules
		/// before the base initialisation.
		/// </summary>
		internal override void InitializeNewInvoice() {
			// The previous voucher number is read before NewMasterRow replaces LocalMasterRow,
			// because it is passed to Cong_So_Ct to number the new invoice.
			object SO_PHIEU = LocalMasterRow["So_Ct"];

			// Everything written below goes to the new row. The old row is only read for SO_PHIEU
			// above.
			LocalMasterRow = NewMasterRow();
			// The master Status is the current invoice type, while the first detail row's Status
			// is set to PURCHASE_STATUS_VALUE further down.
			LocalMasterRow["Status"] = EZInvoiceParameters.InvoiceType;

			// Numbering uses the Ngay_Ct that NewMasterRow left on the new row. The purchase
			// branch below sets Ngay_Ct to today only after this call.
			LocalMasterRow["So_Ct"] = DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode,
															LocalMasterRow["Ngay_Ct"], SO_PHIEU);
			#region Paying information
			// A new invoice starts in the default currency at rate 1, with all totals and taxes at
			// 0.
			LocalMasterRow["Ma_Nt"] = EZInstance.DefaultCurrency;
			LocalMasterRow["Ty_Gia"] = 1;
			LocalMasterRow["Ty_Gia0"] = 1;
			LocalMasterRow["Tien_Hang2"] = 0;
			LocalMasterRow["Tien_Hang"] = 0;
			LocalMasterRow["Thue2"] = 0;
			LocalMasterRow["Thue"] = 0;
			LocalMasterRow["Tien_Thue_Nk"] = 0;
			LocalMasterRow["Tien_Clc_Xkhau"] = 0;
			LocalMasterRow["Ma_Thue"] = 0;
			LocalMasterRow["T_Tt"] = 0;
			LocalMasterRow["t_tt_nt"] = 0;
			LocalMasterRow["Status2"] = ALL_STATUS_VALUE;
			LocalMasterRow["Pa_Nk_Xk"] = ONE_OPTION_VALUE;
			#endregion
			#region Warehouse information
			// Stored as the option string "1" when prices include VAT and "0" otherwise.
			LocalMasterRow["PT_NK_XK1"] = EZInstance.VATInPrice ? ONE_OPTION_VALUE : ZERO_OPTION_VALUE;
			LocalMasterRow["TL_CK_Hd2"] = 0;
			LocalMasterRow["FCY_TL_CK_Hd"] = 0;
			LocalMasterRow["Tien_CK_Hdnt"] = 0;
			LocalMasterRow["Tien_CK_Hd"] = 0;
			// DiscountType 0 gives the option string "1", and any other value gives
			// ALL_STATUS_VALUE.
			LocalMasterRow["Loai_CK"] = (EZInstance.DiscountType == 0) ? "1" : ALL_STATUS_VALUE;
			LocalMasterRow["PT_CP"] = 0;
			LocalMasterRow["FCY_PT_CP"] = 0;
			LocalMasterRow["PT_CP_Xk"] = 0;
			LocalMasterRow["PT_CP_Xk_nt"] = 0;
			LocalMasterRow["PT_NK_XK"] = 0;
			LocalMasterRow["PhanTramNK_XK"] = 0;
			LocalMasterRow["PT_Thue_TT_DB"] = 0;
			LocalMasterRow["PT_Thue_BVMT"] = 0;
			LocalMasterRow["RetailPrice"] = 0;
			LocalMasterRow["RetailPrice2"] = 0;
			LocalMasterRow["Ngay_Gh"] = 7;

			if(EZInvoiceParameters.InvoiceType == PURCHASE_STATUS_VALUE)	{
				object VatDate = DBNull.Value;
                object TaxBookDate = DBNull.Value;
                // Runs against the new row's Seri0. If LoadInvoiceCodes returns early, VatDate and
                // TaxBookDate stay DBNull and are written as such.
                LoadInvoiceCodes(LocalMasterRow["Seri0"], ref VatDate, ref TaxBookDate);
				// The chained assignment puts today's date into both Ngay_Ct and the first
				// decrypted column.
				LocalMasterRow[StringDecryptor.Get(-1796286994)] = LocalMasterRow["Ngay_Ct"] = DateTime.Today;
				// The invoice number and serial go where LoadMasterValues reads them, not into dates.
				LocalMasterRow[StringDecryptor.Get(-1796307839)] = VatDate;
				LocalMasterRow[StringDecryptor.Get(-1796290682)] = TaxBookDate;
			}
			#endregion

            // The seeding below assumes NewDetailTable leaves at least one row. With an empty
            // table, Rows[0] throws.
            NewDetailTable();

            LocalDetailTable.Rows[0]["Line_Nbr"] = 1;
            // An empty DefaultWarehouse keeps whatever Ma_Kho_i the new row already has.
            LocalDetailTable.Rows[0]["Ma_Kho_i"] = string.IsNullOrEmpty(EZInstance.DefaultWarehouse) ?
                                                   LocalDetailTable.Rows[0]["Ma_Kho_i"] : EZInstance.DefaultWarehouse;
            LocalDetailTable.Rows[0]["Status"] = PURCHASE_STATUS_VALUE;
            LocalDetailTable.Rows[0]["Pa_Nk_Xk"] = ONE_OPTION_VALUE;
            // A ratio of 1 makes Quantity and Quantity02 equal until a unit is chosen.
            LocalDetailTable.Rows[0]["Ti_Le_Cv"] = 1m;
            LocalDetailTable.Rows[0]["Quantity"] = 0m;
            LocalDetailTable.Rows[0]["Ps_Gv"] = 0m;
            LocalDetailTable.Rows[0]["Dongia"] = 0m;
            LocalDetailTable.Rows[0]["Dongia_nt"] = 0m;
            LocalDetailTable.Rows[0]["Dongia_Nt2"] = 0m;
            LocalDetailTable.Rows[0]["Quantity02"] = 0m;
            LocalDetailTable.Rows[0]["Ma_Kho_Ung"] = ONE_OPTION_VALUE;
            LocalDetailTable.Rows[0]["Thue_Nk"] = 0m;
            LocalDetailTable.Rows[0]["Thue_Tt_DB"] = 0m;
            LocalDetailTable.Rows[0]["Ps_So_Du"] = 0m;
            LocalDetailTable.Rows[0]["Ps_Qd"] = 0m;
            LocalDetailTable.Rows[0]["SubTotal"] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796327242)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796287748)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316238)] = 0m;
            LocalDetailTable.Rows[0]["Ma_Thue"] = 0m;
            LocalDetailTable.Rows[0]["Tien_Info"] = 0m;
            LocalDetailTable.Rows[0]["Tien_Chi_Phi"] = 0m;
            LocalDetailTable.Rows[0]["Pt_Xk_Nk"] = 0m;
            LocalDetailTable.Rows[0]["Ps_XNK"] = 0m;
            LocalDetailTable.Rows[0]["Ps_XNK_Nt"] = 0m;
            LocalDetailTable.Rows[0]["Tien_CLC_Xk"] = 0m;
            LocalDetailTable.Rows[0]["Tien_CLC_Nk"] = 0m;
            LocalDetailTable.Rows[0]["Tien_Tt_Db"] = 0m;
            LocalDetailTable.Rows[0]["Tl_Ck_Hd"] = 0m;
            LocalDetailTable.Rows[0]["Pt_Thue_Bvmt"] = 0m;
            LocalDetailTable.Rows[0]["Ps_Thue_Le_Phi"] = 0m;
            LocalDetailTable.Rows[0]["Ps_Thue_Bvmt"] = 0m;
            LocalDetailTable.Rows[0]["Tk_Vt_Xuat_f"] = 0m;
            LocalDetailTable.Rows[0]["Ps_Thue_Vat_Nk"] = 0m;
            LocalDetailTable.Rows[0]["Ps_Thue_Vat_Nk_Nt"] = 0m;
            LocalDetailTable.Rows[0]["Ps_Vat_Du_Thue_Nk"] = 0m;
            LocalDetailTable.Rows[0]["Ps_Vat_Du_Thue_Nk_Nt"] = 0m;
            LocalDetailTable.Rows[0]["noidungck"] = 0m;
            LocalDetailTable.Rows[0]["Ra_O365"] = 0m;


			#region StockControl

            // Setting data for Department control
            if ( EZInvoiceParameters.AllowDepartmentControl != 1 ) {
                // Value 1 copies the header's Ma_Bp and Nhan_vien into the first detail row. Value
                // 0 clears them in both rows. Any other value, such as 2, clears only the header
                // and leaves the detail row as it is.
                LocalMasterRow[MA_BP_COLUMN] = DBNull.Value;
                LocalMasterRow["Nhan_vien"] = DBNull.Value;
            }
            if ( EZInvoiceParameters.AllowDepartmentControl == 1 ) {
                LocalDetailTable.Rows[0][MA_BP_COLUMN] = LocalMasterRow[MA_BP_COLUMN];
                LocalDetailTable.Rows[0]["Nhan_vien"] = LocalMasterRow["Nhan_vien"];
            }
            else if(EZInvoiceParameters.AllowDepartmentControl == 0) {
                LocalDetailTable.Rows[0][MA_BP_COLUMN] = DBNull.Value;
                LocalDetailTable.Rows[0]["Nhan_vien"] = DBNull.Value;
            }

            // Setting data for Contract control
            if(EZInvoiceParameters.AllowContractControl != 1) {
                // Same three-way rule as the department control, for Ma_Hd and Ti_Gia_Hd.
                LocalMasterRow[MA_HD_COLUMN] = DBNull.Value;
                LocalMasterRow["Ti_Gia_Hd"] = DBNull.Value;
            }
            if(EZInvoiceParameters.AllowContractControl == 1) {
                LocalDetailTable.Rows[0][MA_HD_COLUMN] = LocalMasterRow[MA_HD_COLUMN];
                LocalDetailTable.Rows[0]["Ti_Gia_Hd"] = LocalMasterRow["Ti_Gia_Hd"];
            }
            else if(EZInvoiceParameters.AllowContractControl == 0) {
                LocalDetailTable.Rows[0][MA_HD_COLUMN] = DBNull.Value;
                LocalDetailTable.Rows[0]["Ti_Gia_Hd"] = DBNull.Value;
            }

            // Setting data for Category control
            if(EZInvoiceParameters.AllowCategoryControl != 1) {
                // Same three-way rule again, for Ma_Sp and Ma_Nh_Sp.
                LocalMasterRow[MA_SP_COLUMN] = DBNull.Value;
                LocalMasterRow["Ma_Nh_Sp"] = DBNull.Value;
            }

            if(EZInvoiceParameters.AllowCategoryControl == 1) {
                LocalDetailTable.Rows[0][MA_SP_COLUMN] = LocalMasterRow[MA_SP_COLUMN];
                LocalDetailTable.Rows[0]["Ma_Nh_Sp"] = LocalMasterRow["Ma_Nh_Sp"];
            }
            else if(EZInvoiceParameters.AllowCategoryControl == 0) {
                LocalDetailTable.Rows[0][MA_SP_COLUMN] = DBNull.Value;
                LocalDetailTable.Rows[0]["Ma_Nh_Sp"] = DBNull.Value;
            }
			#endregion

            // Runs last, so the base class sees the fully seeded master and detail rows.
            base.InitializeNewInvoice();
		}

		/// <summary>
		/// Asks Cong_So_Ct0 for the next printed invoice values for a series and hands them back
		/// through the two refs. It also sets the row limit and returns the So_Ct_Id the call
		/// leaves behind.
		/// </summary>
		private int LoadInvoiceCodes(object series, ref object VatDate, ref object TaxBookDate) {
			// When printing is on and the series is empty, it returns 0 without touching the refs
			// or the row limit, so the caller's initial values stay.
			if(EZInstance.InvoiceTypePrinted != 0 && string.IsNullOrEmpty(series.ToString()))
				return 0;

            object So_Ct = DBNull.Value;
            object Ngay_Ct = DBNull.Value;
            int CurrentSoId = 0;
            // So_Ct_Id starts as InvoiceTypePrinted and is passed by ref, so the returned value is
            // whatever Cong_So_Ct0 writes back.
            int So_Ct_Id = EZInstance.InvoiceTypePrinted;

            DataAccess.Cong_So_Ct0(EZInstance.Subsidiary, InvoiceCode, series, ref So_Ct, ref Ngay_Ct, ref CurrentSoId, ref So_Ct_Id);

			// With InvoiceTypePrinted 3, VatDate is left empty. Otherwise it takes the So_Ct value
			// returned by Cong_So_Ct0: the first ref is the invoice number, the second the serial
			// (Cong_So_Ct0 returns it in Ngay_Ct), as RefreshInvoiceNumber and OnSave read them.
			VatDate = (EZInstance.InvoiceTypePrinted == 3 ? DBNull.Value : So_Ct);
			// TaxBookDate takes Ngay_Ct as returned, even when InvoiceTypePrinted is 3.
			TaxBookDate = Ngay_Ct;
            // The row limit uses the CurrentSoId from Cong_So_Ct0, which stays 0 if the call does
            // not set it.
            SetInvoiceRowLimit(CurrentSoId);

			return So_Ct_Id;
		}
    }
}
