/*
 * Configures the sales invoice editor from invoice parameters and instance flags, and keeps detail
 * rows in line with the item catalogue. ApplyLayout hides optional header rows and moves later
 * controls up by the space they free. It also hides or locks grid columns by their position, and
 * OnResize splits the address fields across the form width. The private methods read the grid's
 * current row, look up its item by ma_vt in "dmvt" with SelectDataRow, and copy accounts, unit
 * masks, conversion factors and prices into that row. RefreshDetailFromMaster ends by calling
 * RecalculatePrices, which ends with SyncRowQuantities and then RecalculateMasterTotals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
	#region Hóa đơn bán hàng
	public partial class FormCTBHEditor : FormEditor
	{
		#region Initialize
        /// <summary>
        /// Runs every show, hide and move before base.ApplyLayout. Positions are read from designer
        /// Top values, so each gap is measured before the controls that bound it are moved.
        /// </summary>
        internal override void ApplyLayout()
		{
            // The two aliases are what every later column index refers to. Those indices are
            // positions in designer order, so reordering or inserting columns in the designer
            // shifts which column each rule hides or locks.
            DetailGridBrowser = DetailGrid;
            DetailSubBrowser = grdSubDetail;

            // Holds the total height freed by hidden header rows. Each visible row below is raised
            // by the sum of everything hidden above it. The value is not reset between sections,
            // so the category row and the grids inherit it.
            int offset = 0;

            // These four controls, and the three read-only boxes set at the end, share one test:
            // InvoiceTypePrinted must be nonzero and the invoice type must be "BH".
            PrintedNumberLabel.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "BH";
            InvoiceSearch.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "BH";
            PrintedLabel.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "BH";
            InvoiceTypeOption.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "BH";

            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // Both Tops are still at their designed values here, so the difference is the
                // designed row pitch. For example, DepartmentSearch at 30 and CodeSearch at 55
                // give an offset of 25.
                offset = CodeSearch.Top - DepartmentSearch.Top;
                CurrencyLabel.Visible = false;
                DepartmentSearch.Visible = false;
                DepartmentCodeText.Visible = false;
            }

            if (EZInvoiceParameters.AllowSaleStaffControl != 1)
            {
                // A second hidden row adds its own pitch. With the department row already hidden
                // (25) and a 24-pixel pitch here, the offset becomes 49.
                offset += DeliveryStaffSearch.Top - CodeSearch.Top;
                CodeLabel.Visible = false;
                CodeSearch.Visible = false;
                SaleStaffText.Visible = false;
            }
            else if (offset != 0)
            {
                // A visible row moves up only by what was hidden above it. When nothing was hidden
                // the offset is 0 and the row stays where it is.
                CodeLabel.Top -= offset;
                CodeSearch.Top -= offset;
                SaleStaffText.Top -= offset;
            }

            if (EZInvoiceParameters.AllowDeliveryStaffControl != 1)
            {
                offset += ContractSearch.Top - DeliveryStaffSearch.Top;
                DeliveryStaffLabel.Visible = false;
                DeliveryStaffSearch.Visible = false;
                CodeText.Visible = false;
            }
            else if (offset != 0)
            {
                DeliveryStaffLabel.Top -= offset;
                DeliveryStaffSearch.Top -= offset;
                CodeText.Top -= offset;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                offset += ItemSearch.Top - ContractSearch.Top;
                AddressLabel.Visible = false;
                ContractSearch.Visible = false;
                ContractCodeText.Visible = false;
            }
            else if (offset != 0)
            {
                AddressLabel.Top -= offset;
                ContractSearch.Top -= offset;
                ContractCodeText.Top -= offset;
            }

            // These are the fixed rows below the four optional ones. They are raised once by the
            // full accumulated offset.
            if (offset != 0)
            {
                DateLabel.Top -= offset;
                ItemSearch.Top -= offset;
                ObjectNameText.Top -= offset;
                DescriptionLabel.Top -= offset;
                AddressLeftText.Top -= offset;
                SecondaryAddressLabel.Top -= offset;
                AddressRightText.Top -= offset;
                CustomerNameLabel.Top -= offset;
                BilingualTextLeft.Top -= offset;
                BilingualLabelRight.Top -= offset;
                BilingualTextRight.Top -= offset;
            }

            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                // Category hiding keeps adding to the same offset, so the controls below it move
                // by every hidden row above them, both header and category.
                offset += ItemCodeSearch.Top - CategorySearch.Top;
                CategoryLabel.Visible = false;
                CategorySearch.Visible = false;
                CategoryCodeText.Visible = false;
            }
            else
            {
                // This branch runs even with a zero offset, which leaves the row in place.
                CategoryLabel.Top -= offset;
                CategorySearch.Top -= offset;
                CategoryCodeText.Top -= offset;
            }

            // Each grid moves up and grows by the same amount, so its bottom edge stays fixed. An
            // offset of 49 lowers Top by 49 and adds 49 to Height.
            if (offset != 0)
            {
                UnitLabel.Top -= offset;
                ItemCodeSearch.Top -= offset;
                ItemNameText.Top -= offset;
                SaveButton.Top -= offset;
                DetailGrid.Top -= offset;
                DetailGrid.Height += offset;
                grdSubDetail.Top -= offset;
                grdSubDetail.Height += offset;
            }

            if (!EZInvoiceParameters.BilingualUsed)
            {
                BilingualLabelRight.Visible = false;
                BilingualTextRight.Visible = false;
                // Without bilingual text, the left box is widened to reach the right edge of the
                // hidden right box. The right anchor then makes it follow the form width.
                BilingualTextLeft.Width = BilingualTextRight.Left + BilingualTextRight.Width - BilingualTextLeft.Left;
                BilingualTextLeft.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }

            if (!EZInvoiceParameters.AllowInsurance)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }

            // Department, contract and category each use a three-way setting. A value of 1 shows
            // the header field, 2 shows the grid column, and any other value shows neither.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[5].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[6].Visible = false;
            }
            if (EZInvoiceParameters.AllowCategoryControl != 2)
            {
                DetailGridBrowser.Columns[7].Visible = false;
            }
            if (!EZInstance.LotNumberCtrl)
            {
                DetailGridBrowser.Columns[8].Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }
            if (!EZInstance.QualityCtrl)
            {
                DetailGridBrowser.Columns[10].Visible = false;
            }
            if (!EZInstance.DampCtrl)
            {
                DetailGridBrowser.Columns[11].Visible = false;
            }
            if (!EZInstance.AlcoholCtrl)
            {
                DetailGridBrowser.Columns[12].Visible = false;
            }
            // In two-quantity mode, column 13 binds so_luong and column 14 is shown. Otherwise
            // column 13 binds so_luong1 alone, which matches the two directions of conversion in
            // RecalculatePrices.
            DetailGridBrowser.Columns[13].DataPropertyName = EZInstance.DoubleQuantityColumns ? "so_luong" : "so_luong1";
            DetailGridBrowser.Columns[14].Visible = EZInstance.DoubleQuantityColumns;

            if (!EZInvoiceParameters.AllowImportTax)
            {
                DetailGridBrowser.Columns[17].Visible = false;
                DetailGridBrowser.Columns[18].Visible = false;
                DetailSubBrowser.Columns[6].Visible = false;
                DetailSubBrowser.Columns[7].Visible = false;
            }

            if (!EZInvoiceParameters.AllowSpecialTax)
            {
                DetailGridBrowser.Columns[19].Visible = false;
                DetailGridBrowser.Columns[20].Visible = false;
                DetailSubBrowser.Columns[8].Visible = false;
                DetailSubBrowser.Columns[9].Visible = false;
            }

            if (!EZInvoiceParameters.AllowDiscountAndCommission)
            {
                DetailGridBrowser.Columns[21].Visible = false;
                DetailGridBrowser.Columns[22].Visible = false;
                DetailSubBrowser.Columns[10].Visible = false;
                DetailSubBrowser.Columns[11].Visible = false;
                CommissionLabel.Visible = false;
                CommissionOption.Visible = false;
            }

            if (!EZInvoiceParameters.AllowExpensesControl)
            {
                DetailGridBrowser.Columns[23].Visible = false;
                DetailSubBrowser.Columns[12].Visible = false;
                DetailSubBrowser.Columns[13].Visible = false;
            }

            if (!EZInvoiceParameters.AllowMultiVAT)
            {
                DetailGridBrowser.Columns[24].Visible = false;
                DetailGridBrowser.Columns[25].Visible = false;
            }

            // Here offset is reassigned, not added to. The footer controls shift by the distance
            // between txtMa_Loai1 and txtNgay_Ct0, and both grid heights change by the same
            // amount.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                offset = txtMa_Loai1.Top - txtNgay_Ct0.Top;
                ItemNameLabel.Top += offset;
                QuantityNumeric.Top += offset;
                PriceLabel.Top += offset;
                PriceNumeric2.Top += offset;
                QuantityLabel.Top += offset;
                PriceNumeric.Top += offset;
                DueDateLabel.Top += offset;
                txtHan_Tt.Top += offset;
                TotalLabel.Top += offset;
                BalanceNumeric.Top += offset;
                CostLabel.Top += offset;
                AmountNumeric2.Top += offset;
                PaidLabel.Top += offset;
                RemarkText.Top += offset;
                PriceOption.Top += offset;
                ItemCountNumeric.Top += offset;
                DocumentTypeLabel.Top += offset;
                DocumentTypeOption.Top += offset;
                BalanceLabel.Top += offset;
                PaidNumeric.Top += offset;
                CommissionLabel.Top += offset;
                CommissionOption.Top += offset;
                DiscountLabel.Top += offset;
                DiscountAmountNumeric.Top += offset;
                SecondaryDateLabel.Top += offset;
                txtNgay_Ct0.Top += offset;
                DocumentNoLabel.Top += offset;
                txtSo_Ct0.Top += offset;
                SerialLabel.Top += offset;
                txtSo_Seri0.Top += offset;
                AmountLabel.Top += offset;
                AmountNumeric.Top += offset;
                DetailGrid.Height += offset;
                grdSubDetail.Height += offset;
            }

            (DetailGridBrowser.Columns[8] as RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn).TableName = "so_lo";
            (DetailGridBrowser.Columns[8] as RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn).IsOutput = EZInvoiceParameters.InvoiceType == "BH";

            // For "BH", columns 9 to 12 become read-only, and the lot column set up just above
            // works in output mode.
            if (EZInvoiceParameters.InvoiceType == "BH")
            {
                DetailGridBrowser.Columns[9].ReadOnly = true;
                DetailGridBrowser.Columns[10].ReadOnly = true;
                DetailGridBrowser.Columns[11].ReadOnly = true;
                DetailGridBrowser.Columns[12].ReadOnly = true;
            }

            // Only users with UserType 0 are checked for the "CTBHLOT" right. Users of any other
            // type keep the save button and sub-grid columns 14 to 18.
            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, "CTBHLOT", 276, 1))
            {
                SaveButton.Visible = false;
                DetailSubBrowser.Columns[14].Visible = false;
                DetailSubBrowser.Columns[15].Visible = false;
                DetailSubBrowser.Columns[16].Visible = false;
                DetailSubBrowser.Columns[17].Visible = false;
                DetailSubBrowser.Columns[18].Visible = false;
            }

            // Hides every price column and the footer totals. Sub-grid columns 14 to 16 may
            // already be hidden by the rights check above, and hiding them again is harmless.
            if (!EZInvoiceParameters.AllowViewPrice)
            {
                ConvertCurrencyButton.Visible = false;
                DetailGridBrowser.Columns[15].Visible = false;
                DetailGridBrowser.Columns[16].Visible = false;
                DetailGridBrowser.Columns[17].Visible = false;
                DetailGridBrowser.Columns[18].Visible = false;
                DetailGridBrowser.Columns[19].Visible = false;
                DetailGridBrowser.Columns[20].Visible = false;
                DetailGridBrowser.Columns[21].Visible = false;
                DetailGridBrowser.Columns[22].Visible = false;
                DetailGridBrowser.Columns[23].Visible = false;
                DetailGridBrowser.Columns[24].Visible = false;
                DetailGridBrowser.Columns[25].Visible = false;
                DetailSubBrowser.Columns[14].Visible = false;
                DetailSubBrowser.Columns[15].Visible = false;
                DetailSubBrowser.Columns[16].Visible = false;
                ItemNameLabel.Visible = false;
                QuantityNumeric.Visible = false;
                PriceLabel.Visible = false;
                PriceNumeric2.Visible = false;
                QuantityLabel.Visible = false;
                PriceNumeric.Visible = false;
                DueDateLabel.Visible = false;
                txtHan_Tt.Visible = false;
                CommissionLabel.Visible = false;
                CommissionOption.Visible = false;
                TotalLabel.Visible = false;
                BalanceNumeric.Visible = false;
                CostLabel.Visible = false;
                AmountNumeric2.Visible = false;
                PaidLabel.Visible = false;
                RemarkText.Visible = false;
                PriceOption.Visible = false;
                ItemCountNumeric.Visible = false;
                DocumentTypeLabel.Visible = false;
                DocumentTypeOption.Visible = false;
                BalanceLabel.Visible = false;
                PaidNumeric.Visible = false;
                DiscountLabel.Visible = false;
                DiscountAmountNumeric.Visible = false;
                AmountLabel.Visible = false;
                AmountNumeric.Visible = false;
                // The chained assignment gives both grids the main grid's height plus the gap from
                // QuantityNumeric down to txtNgay_Ct0. The FreeFields block moves both controls by
                // the same offset, so the gap is the same whether or not that block ran.
                DetailGridBrowser.Height = DetailSubBrowser.Height = DetailGridBrowser.Height + txtNgay_Ct0.Top - QuantityNumeric.Top;
            }

            // Prices stay visible but cannot be typed over. The currency conversion button is
            // hidden, as it is when prices are hidden.
            if (!EZInvoiceParameters.AllowEditPrice)
            {
                ConvertCurrencyButton.Visible = false;
                DetailGridBrowser.Columns[15].ReadOnly = true;
                DetailGridBrowser.Columns[16].ReadOnly = true;
                DetailGridBrowser.Columns[17].ReadOnly = true;
                DetailGridBrowser.Columns[18].ReadOnly = true;
                DetailGridBrowser.Columns[19].ReadOnly = true;
                DetailGridBrowser.Columns[20].ReadOnly = true;
                DetailGridBrowser.Columns[23].ReadOnly = true;
                DetailGridBrowser.Columns[24].ReadOnly = true;
                DetailGridBrowser.Columns[25].ReadOnly = true;
                DetailSubBrowser.Columns[14].ReadOnly = true;
                DetailSubBrowser.Columns[15].ReadOnly = true;
                DetailSubBrowser.Columns[16].ReadOnly = true;
            }

            // Uses the same printed-invoice test as the four controls at the top.
            txtNgay_Ct0.ReadOnly = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "BH";
            txtSo_Ct0.ReadOnly = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "BH";
            txtSo_Seri0.ReadOnly = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "BH";


            // The base layout runs last, so it sees the final visibility and positions.
            base.ApplyLayout();
		}

		/// <summary>
		/// Splits the space left after a fixed 203-pixel margin between the two address boxes, and
		/// lines the bilingual boxes up with them.
		/// </summary>
		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
            // Resizing can happen while AddressLeftText is still null, and this check skips the
            // layout in that case.
            if (AddressLeftText != null)
            {
                // With a client width of 803, width is 600. The left box gets 300, the right box
                // starts 92 pixels past the left box's end and gets the other 300. With 804, the
                // split is 300 and 301, because integer division leaves the extra pixel to the
                // right box.
                int width = this.ClientSize.Width - 203;
                AddressLeftText.Width = width / 2;
                AddressRightText.Left = AddressLeftText.Left + AddressLeftText.Width + 92;
                AddressRightText.Width = width - AddressLeftText.Width;
                SecondaryAddressLabel.Left = AddressRightText.Left - SecondaryAddressLabel.Width - 6;
                // EZInvoiceParameters can still be null during early resizes, so the bilingual
                // boxes are only aligned once it is set and bilingual text is in use.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    BilingualTextLeft.Width = AddressLeftText.Width;
                    BilingualTextRight.Left = AddressRightText.Left;
                    BilingualTextRight.Width = AddressRightText.Width;
                    BilingualLabelRight.Left = BilingualTextRight.Left - BilingualLabelRight.Width - 6;
                }
            }
		}

        #endregion

        #region Private methods
        /// <summary>
        /// Assumes DetailGrid has a current row with a DataRowView behind it, because there is no
        /// null check. If the item is not in "dmvt", only the master totals are recalculated and
        /// the row's accounts and prices stay as they were.
        /// </summary>
        private void RefreshDetailFromMaster()
        {
            DataRow drChild = ((DataRowView)this.DetailGrid.CurrentRow.DataBoundItem).Row;
            DataRow drParent = NorvaVel.NorvaVel.SelectDataRow(false, "dmvt", "ma_vt", drChild["ma_vt"].ToString(), null);
            if (drParent == null)
            {
                RecalculateMasterTotals();
                return;
            }
            // A ps_codinh of "P" clears css to DBNull before anything else is copied.
            if (drChild["ps_codinh"].ToString() == "P") drChild["css"] = DBNull.Value;
            // objMaSp comes from the header selection, so every row refreshed under the same
            // header receives the same value.
            object objMaSp = ItemCodeSearch.GetFieldData("ma_sp");
            // The column mapping depends on whether the type is "VC". Within each branch, the
            // later write to tk_cpbh_km is the one that stays.
            if (EZInvoiceParameters.InvoiceType == "VC")
            {
                drChild["tk_vt"] = drParent["tk_vt"];
                drChild["tk_cpbh"] = drParent["tk_ck"];
                drChild["tk_dt"] = drParent["tk_du_km"];
                drChild["ma_sp"] = objMaSp;
                drChild["tk_km"] = EZInstance.Account33311;
                drChild["ma_sp_km"] = objMaSp;
                drChild["ma_sp_ck"] = objMaSp;
                drChild["tk_cpbh_km"] = drParent["tk_cpbh"];
                drChild["tk_cpbh_km"] = EZInstance.Account33331;
                drChild["tk_du_km"] = drParent["tk_du_km"];
                drChild["tk_ck"] = drParent["tk_du_km"];
                drChild["ma_sp_thue"] = objMaSp;
                drChild["tk_thue_no"] = EZInstance.Account3332;
                drChild["ma_sp_tthu"] = drParent["tk_du_km"];
            }
            else
            {
                drChild["tk_vt"] = drParent["tk_ck"];
                drChild["tk_cpbh"] = drParent["tk_vt"];
                drChild["tk_dt"] = objMaSp;
                drChild["ma_sp"] = drParent["tk_vt"];
                drChild["tk_km"] = objMaSp;
                drChild["ma_sp_km"] = EZInstance.Account33311;
                drChild["ma_sp_ck"] = drParent["tk_cpbh"];
                drChild["tk_cpbh_km"] = objMaSp;
                drChild["tk_cpbh_km"] = drParent["tk_vt"];
                drChild["tk_du_km"] = EZInstance.Account33331;
                drChild["tk_ck"] = objMaSp;
                drChild["ma_sp_thue"] = drParent["tk_vt"];
                drChild["tk_thue_no"] = drParent["tk_vt"];
                drChild["ma_sp_tthu"] = EZInstance.Account3332;
            }

            // DBNull counts as 0, and a value of 0 leaves the row's tk_bh unchanged instead of
            // clearing it. tl_ck on the next lines follows the same rule.
            decimal decVATAccountValue = drParent["tk_bh"] == DBNull.Value ? 0 : (decimal)drParent["tk_bh"];
            if (EZInvoiceParameters.AllowInsurance && decVATAccountValue != 0) drChild["tk_bh"] = decVATAccountValue;

            decimal decDiscountAccountValue = drParent["tl_ck"] == DBNull.Value ? 0 : (decimal)drParent["tl_ck"];
            if (EZInvoiceParameters.AllowDiscountAndCommission && decDiscountAccountValue != 0) drChild["tl_ck"] = decDiscountAccountValue;

            decimal decContraAccountValue = drParent["tk_vt"] == DBNull.Value ? 0 : (decimal)drParent["tk_vt"];
            // Unlike the two fields above, tk_thue_co is always written when AllowMultiVAT is on,
            // including 0 when the catalogue holds DBNull.
            if (EZInvoiceParameters.AllowMultiVAT) drChild["tk_thue_co"] = decContraAccountValue;

            // Works on the same row, because DetailGridBrowser is an alias of DetailGrid. It
            // recalculates quantity, price and totals with the accounts just copied.
            RecalculatePrices();
        }

        /// <summary>
        /// Applies the same account mapping as RefreshDetailFromMaster, but to the row it is given
        /// rather than the grid's current row. It copies no rate fields and triggers no
        /// recalculation. An item missing from "dmvt" makes it return without changes.
        /// </summary>
        private void CopyMasterFields(DataRow drChild)
		{
            DataRow dr = NorvaVel.NorvaVel.SelectDataRow(false, "dmvt", "ma_vt", drChild["ma_vt"].ToString(), null);
			if (dr == null) return;
            if (drChild["ps_codinh"].ToString() == "P") drChild["css"] = DBNull.Value;
            object objMaSp = ItemCodeSearch.GetFieldData("ma_sp");
            if (EZInvoiceParameters.InvoiceType == "VC")
            {
                drChild["tk_vt"] = dr["tk_vt"];
                drChild["tk_cpbh"] = dr["tk_ck"];
                drChild["tk_dt"] = dr["tk_du_km"];
                drChild["ma_sp"] = objMaSp;
                drChild["tk_km"] = EZInstance.Account33311;
                drChild["ma_sp_km"] = objMaSp;
                drChild["ma_sp_ck"] = objMaSp;
                drChild["tk_cpbh_km"] = dr["tk_cpbh"];
                drChild["tk_cpbh_km"] = EZInstance.Account33331;
                drChild["tk_du_km"] = dr["tk_du_km"];
                drChild["tk_ck"] = dr["tk_du_km"];
                drChild["ma_sp_thue"] = objMaSp;
                drChild["tk_thue_no"] = EZInstance.Account3332;
                drChild["ma_sp_tthu"] = dr["tk_du_km"];
            }
            else
            {
                drChild["tk_vt"] = dr["tk_ck"];
                drChild["tk_cpbh"] = dr["tk_vt"];
                drChild["tk_dt"] = objMaSp;
                drChild["ma_sp"] = dr["tk_vt"];
                drChild["tk_km"] = objMaSp;
                drChild["ma_sp_km"] = EZInstance.Account33311;
                drChild["ma_sp_ck"] = dr["tk_cpbh"];
                drChild["tk_cpbh_km"] = objMaSp;
                drChild["tk_cpbh_km"] = dr["tk_vt"];
                drChild["tk_du_km"] = EZInstance.Account33331;
                drChild["tk_ck"] = objMaSp;
                drChild["ma_sp_thue"] = dr["tk_vt"];
                drChild["tk_thue_no"] = dr["tk_vt"];
                drChild["ma_sp_tthu"] = EZInstance.Account3332;
            }
        }

        /// <summary>
        /// Controls whether the current unit cell can be edited. In two-quantity mode it is always
        /// locked. Otherwise it opens only for catalogue items that have an ma_qd unit.
        /// </summary>
        private void ApplyInputMask()
        {
            if (EZInstance.DoubleQuantityColumns)
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            DataRow drCurrent = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow drMaster = NorvaVel.NorvaVel.SelectDataRow(false, "dmvt", "ma_vt", drCurrent["ma_vt"].ToString(), null);
            if (drMaster == null || string.IsNullOrEmpty(drMaster["ma_qd"].ToString()))
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
            }
            else
            {
                // Builds a pipe-separated list of the units that are present, skipping empty ones.
                // Units "A", "B" and "C" in ma_dvt, ma_qd and ma_vt_qd1, with ma_qd1 empty, give
                // "A|B|C". An empty ma_dvt makes the list start with "|". The current cell must be
                // an OptionCell, or the as-cast yields null and setting InputMask throws.
                string strInputMask = (string.IsNullOrEmpty(drMaster["ma_dvt"].ToString()) ? string.Empty : drMaster["ma_dvt"].ToString()) +
                                      (string.IsNullOrEmpty(drMaster["ma_qd"].ToString()) ? string.Empty : "|" + drMaster["ma_qd"].ToString()) +
                                      (string.IsNullOrEmpty(drMaster["ma_qd1"].ToString()) ? string.Empty : "|" + drMaster["ma_qd1"].ToString()) +
                                      (string.IsNullOrEmpty(drMaster["ma_vt_qd1"].ToString()) ? string.Empty : "|" + drMaster["ma_vt_qd1"].ToString()) +
                                      (string.IsNullOrEmpty(drMaster["ma_vt_qd2"].ToString()) ? string.Empty : "|" + drMaster["ma_vt_qd2"].ToString());
                (DetailGridBrowser.CurrentCell as RALNOBEX.Controls.ChildGridControls.OptionCell).InputMask = strInputMask;
                // The cell is unlocked only after its mask is set, so it never accepts a unit
                // without a list to choose from.
                DetailGridBrowser.CurrentCell.ReadOnly = false;
            }
        }

        /// <summary>
        /// Recomputes the current row's conversion factor, quantity, discount rate and price from
        /// the catalogue item, then syncs quantities and totals. A missing item leaves the row
        /// untouched and skips the totals.
        /// </summary>
        private void RecalculatePrices()
		{
			DataRow drCurrent = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			DataRow drMaster = NorvaVel.NorvaVel.SelectDataRow(false, "dmvt", "ma_vt", drCurrent["ma_vt"].ToString(), null);
			if (drMaster == null) return;
			if (EZInstance.DoubleQuantityColumns)
			{
				// In two-quantity mode the factor is refreshed only when the item has an ma_qd
				// unit. Otherwise he_so and so_luong1 keep their existing values.
				if (!string.IsNullOrEmpty(drMaster["ma_qd"].ToString()))
				{
					drCurrent["he_so"] = drMaster["gia_nt2"];
					if (drCurrent["he_so"] == DBNull.Value) drCurrent["he_so"] = 0;
                    // This is the inverse of the single-column case: so_luong is the entered
                    // quantity and so_luong1 is derived. With so_luong 24 and he_so 12, so_luong1
                    // is 2; with he_so -12 it is 288. A zero or empty factor falls to the multiply
                    // branch and yields 0. Rounding is away from zero, so 2.5 at zero decimals
                    // gives 3, not 2.
                    drCurrent["so_luong1"] = Math.Round((decimal)(drCurrent["he_so"]) > 0 ?
                        (decimal)(drCurrent["so_luong"]) / (decimal)(drCurrent["he_so"]) :
                        (decimal)(drCurrent["so_luong"]) * Math.Abs((decimal)(drCurrent["he_so"])), QuantityDecimals, MidpointRounding.AwayFromZero);
				}
			}
			else
			{
				// The row's unit is compared with the five catalogue unit columns in order, and
				// the first match picks the factor column. The base unit gives 1. When no column
				// matches, he_so keeps whatever it held before.
				if (drCurrent["ma_dvt"].Equals(drMaster["ma_dvt"]))
                    drCurrent["he_so"] = 1;
				else if (drCurrent["ma_dvt"].Equals(drMaster["ma_qd"]))
					drCurrent["he_so"] = drMaster["gia_nt2"];
				else if (drCurrent["ma_dvt"].Equals(drMaster["ma_qd1"]))
					drCurrent["he_so"] = drMaster["he_so"];
				else if (drCurrent["ma_dvt"].Equals(drMaster["ma_vt_qd1"]))
					drCurrent["he_so"] = drMaster["he_so1"];
				else if (drCurrent["ma_dvt"].Equals(drMaster["ma_vt_qd2"]))
					drCurrent["he_so"] = drMaster["gia2"];

                // The sign of he_so picks the direction. A positive factor multiplies the entered
                // quantity; a negative one divides by its magnitude. With so_luong1 2 and he_so
                // 12, so_luong is 24; with so_luong1 24 and he_so -12, it is 2. A zero or empty
                // factor takes the multiply branch and yields 0.
                if (drCurrent["he_so"] == DBNull.Value) drCurrent["he_so"] = 0;
                drCurrent["so_luong"] = Math.Round((decimal)(drCurrent["he_so"]) >= 0 ?
                    (decimal)(drCurrent["so_luong1"]) * (decimal)(drCurrent["he_so"]) :
                    (decimal)(drCurrent["so_luong1"]) / Math.Abs((decimal)(drCurrent["he_so"])), QuantityDecimals, MidpointRounding.AwayFromZero);
			}

			// For "BH" with discounts allowed, the catalogue rate is copied, with DBNull or zero
			// written as 0. Unlike RefreshDetailFromMaster, a zero here does overwrite the row.
			if (EZInvoiceParameters.InvoiceType == "BH" && EZInvoiceParameters.AllowDiscountAndCommission)
			{
				drCurrent["tl_ck"] = drMaster["tl_ck"].Equals(DBNull.Value) || (decimal)(drMaster["tl_ck"]) == 0 ? (object)0 : drMaster["tl_ck"];
			}

			object objDiscountRate = null;
			// The price is looked up from subsidiary, invoice type, InvoiceCode, document date,
			// ItemSearch.Value, item and unit. GetTruePrice must return a boxed decimal, or the
			// cast on the next line throws.
			drCurrent["gia_nt01"] = EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(EZInstance.Subsidiary, EZInvoiceParameters.InvoiceType,
				InvoiceCode, txtNgay_Ct.Value, ItemSearch.Value, drCurrent["ma_vt"], drCurrent["ma_dvt"], ref objDiscountRate);

			// Converts to the local price with ExchangeRate, rounding away from zero. A price of
			// 12.345 at a rate of 23000 gives 283935 at zero decimals.
			drCurrent["gia_nt0"] = Math.Round((decimal)(drCurrent["gia_nt01"]) * this.ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);

            // Commits the row's pending edits before the quantity sync and total recalculation
            // read it.
            drCurrent.EndEdit();

			// Quantities are synced before the master totals, so the totals read the updated row.
			SyncRowQuantities(drCurrent, 2, true);
			RecalculateMasterTotals();
		}

		/// <summary>
		/// Does nothing when no row is current or it has no bound item. Otherwise it opens a
		/// non-modal price viewer for the row's css and ma_vt, so the editor stays usable.
		/// </summary>
		private void ShowPriceViewer()
		{
			if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) return;
			DataRow drChild = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			FormCTBHPriceViewer fCTBHPriceViewer = new FormCTBHPriceViewer(drChild["css"], drChild["ma_vt"]);
			fCTBHPriceViewer.Show();
		}

		/// <summary>
		/// Returns a number only when the header selection has template "S", tc "1", a non-empty
		/// so_seri and a nonzero amount.
		/// </summary>
		private string GetNextVoucherNumber()
		{
			if (ItemCodeSearch.GetFieldData("template").Equals("S") &&
				ItemCodeSearch.GetFieldData("tc").Equals("1") &&
				!string.IsNullOrEmpty(ItemCodeSearch.GetFieldData("so_seri").ToString()) && AmountNumeric.NumericValue != 0)
			{
                // A number is taken from Cong_So_Tt only while so_ctn is DBNull. Later calls
                // return the stored value, so repeated saves do not consume new numbers.
                if (LocalMasterRow["so_ctn"].Equals(DBNull.Value))
                {
                    LocalMasterRow["so_ctn"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                }
                return LocalMasterRow["so_ctn"].ToString();
            }
			// When the conditions fail, LocalMasterRow is left unchanged and an empty string tells
			// the caller that no number applies.
			return string.Empty;
		}
        #endregion
    }
    #endregion
}
