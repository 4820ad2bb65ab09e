/*
 * Runs the detail lines of the invoice editor. It fills posting accounts and tax rates from the
 * item catalog (DMVT), converts quantities between units, fetches cost prices and hands each
 * recalculated row on for totals. It also issues the approval sequence number, lays out the form
 * from configuration switches, and sizes the paired header fields on resize. The usual path is
 * SelectPriceGrid filling the current row and then calling GridDetail_CellValueChanged, which
 * derives the quantity, prices the row, calls Grid_CellValueChanged and UpdateSummaryInformation.
 * SelectPriceGrid reads ckv while the other methods read DetailGridBrowser, and these are the same
 * grid only once InitializeProperties has run. Each method looks the item up again by MA_VT rather
 * than sharing a cached row.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using NorvaVel;
using EZInvoiceAPIs;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHEditor : FormEditor
    {
        /// <summary>
        /// Fills the current grid row from its item's catalog record and then recalculates it.
        /// CurrentRow must be non-null and bound to a DataRowView, or the cast throws.
        /// </summary>
        private void SelectPriceGrid()
        {
            DataRow detailRow = ((DataRowView)ckv.CurrentRow.DataBoundItem).Row;
            DataRow inventory = NorvaVel.NorvaVel.SelectDataRow(false, Tables.DMVT, Columns.MA_VT, detailRow[Columns.MA_VT].ToString(), null);
            // For an unknown item code no field is filled, but the totals are still refreshed
            // before returning.
            if (inventory == null)
            {
                UpdateSummaryInformation();
                return;
            }
            // A lot column holding Values.YES clears the warehouse on the row.
            if (detailRow[Columns.MA_LO].ToString() == Values.YES)
            {
                detailRow[Columns.MA_KHO] = DBNull.Value;
            }
            // The customer code is read once from the header field cjy and reused in several
            // columns of both branches.
            object customerCode = cjy.GetFieldData(Columns.MA_KH);
            // Purchase invoices and every other invoice type use separate column-by-column
            // mappings. The same column can receive an item account, the customer code or a fixed
            // EZInstance account depending on the branch, so an edit to one branch must be checked
            // against the other.
            if (EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Purchase)
            {
                detailRow[Columns.TK_DU_NO] = inventory[Columns.TK_VON];
                detailRow[Columns.TK_VT] = inventory[Columns.TK_DOANH_THU];
                detailRow[Columns.TK_CHIET_KHAU] = inventory[Columns.TK_CK];
                detailRow[Columns.MA_KH_CT] = customerCode;
                detailRow[Columns.TK_CHI_PHI] = EZInstance.Account33311;
                detailRow[Columns.MA_KH_HDCP] = customerCode;
                detailRow[Columns.MA_KH_GNH] = customerCode;
                detailRow[Columns.TK_CHIETKHAU_TM] = inventory[Columns.TK_CHIET_KHAU_TM];
                detailRow[Columns.TK_KM] = EZInstance.Account33331;
                detailRow[Columns.TK_KHAU_TRU] = inventory[Columns.TK_CK];
                detailRow[Columns.TK_GIAM] = inventory[Columns.TK_CK];
                detailRow[Columns.MA_KH_KMGV] = customerCode;
                detailRow[Columns.TK_GIAM_KMGV] = EZInstance.Account3332;
                detailRow[Columns.MA_KH_KHAUTRU] = inventory[Columns.TK_CK];
            }
            else
            {
                detailRow[Columns.TK_DU_NO] = inventory[Columns.TK_DOANH_THU];
                detailRow[Columns.TK_VT] = inventory[Columns.TK_VON];
                detailRow[Columns.TK_CHIET_KHAU] = customerCode;
                detailRow[Columns.MA_KH_CT] = inventory[Columns.TK_TL];
                detailRow[Columns.TK_CHI_PHI] = customerCode;
                detailRow[Columns.MA_KH_HDCP] = EZInstance.Account33311;
                detailRow[Columns.MA_KH_GNH] = inventory[Columns.TK_CHIET_KHAU_TM];
                detailRow[Columns.TK_CHIETKHAU_TM] = customerCode;
                detailRow[Columns.TK_KM] = inventory[Columns.TK_TL];
                detailRow[Columns.TK_KHAU_TRU] = EZInstance.Account33331;
                detailRow[Columns.TK_GIAM] = customerCode;
                detailRow[Columns.MA_KH_KMGV] = inventory[Columns.TK_TL];
                detailRow[Columns.TK_GIAM_KMGV] = inventory[Columns.TK_TL];
                detailRow[Columns.MA_KH_KHAUTRU] = EZInstance.Account3332;
            }
            // An empty catalog value counts as 0. The unboxing cast needs the stored value to be a
            // decimal. The rate is copied only when insurance is enabled and the rate is non-zero,
            // so a zero rate leaves the row's existing value in place.
            decimal insuranceRate = inventory[Columns.BH_THUE_SUAT] == DBNull.Value ? 0 : (decimal)inventory[Columns.BH_THUE_SUAT];
            if (EZInvoiceParameters.AllowInsurance && insuranceRate != 0)
            {
                detailRow[Columns.BH_THUE_SUAT] = insuranceRate;
            }

            // Same rule as the insurance rate: the percentage is copied only when the feature is
            // on and the catalog value is non-zero.
            decimal discountAndCommissionAmount = inventory[Columns.PT_CK_GV] == DBNull.Value ? 0 : (decimal)inventory[Columns.PT_CK_GV];
            if (EZInvoiceParameters.AllowDiscountAndCommission && discountAndCommissionAmount != 0)
            {
                detailRow[Columns.PT_CK_GV] = discountAndCommissionAmount;
            }

            // Unlike the two values above, the VAT rate is written whenever AllowMultiVAT is on,
            // including a rate of 0 that overwrites a rate already on the row.
            decimal vatRate = inventory[Columns.THUE_SUAT] == DBNull.Value ? 0 : (decimal)inventory[Columns.THUE_SUAT];
            if (EZInvoiceParameters.AllowMultiVAT)
            {
                detailRow[Columns.TS_GTGT] = vatRate;
            }
            // Recomputes quantity, prices and totals from the values just filled in.
            GridDetail_CellValueChanged();
        }

        /// <summary>
        /// Same account mapping for a row the caller supplies. It has no current-row lookup, no tax
        /// or discount copies, and no recalculation or summary update. An unknown item returns
        /// silently, so the caller must recalculate afterwards.
        /// </summary>
        private void SelectPriceGrid(DataRow detailRow)
        {
            DataRow inventory = NorvaVel.NorvaVel.SelectDataRow(false, Tables.DMVT, Columns.MA_VT, detailRow[Columns.MA_VT].ToString(), null);
            if (inventory == null)
            {
                return;
            }
            if (detailRow[Columns.MA_LO].ToString() == Values.YES)
            {
                detailRow[Columns.MA_KHO] = DBNull.Value;
            }
            // The customer code is read from the header on every call, so rows filled in a loop
            // all take the header's current value.
            object customerCode = cjy.GetFieldData(Columns.MA_KH);
            if (EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Purchase)
            {
                detailRow[Columns.TK_DU_NO] = inventory[Columns.TK_VON];
                detailRow[Columns.TK_VT] = inventory[Columns.TK_DOANH_THU];
                detailRow[Columns.TK_CHIET_KHAU] = inventory[Columns.TK_CK];
                detailRow[Columns.MA_KH_CT] = customerCode;
                detailRow[Columns.TK_CHI_PHI] = EZInstance.Account33311;
                detailRow[Columns.MA_KH_HDCP] = customerCode;
                detailRow[Columns.MA_KH_GNH] = customerCode;
                detailRow[Columns.TK_CHIETKHAU_TM] = inventory[Columns.TK_CHIET_KHAU_TM];
                detailRow[Columns.TK_KM] = EZInstance.Account33331;
                detailRow[Columns.TK_KHAU_TRU] = inventory[Columns.TK_CK];
                detailRow[Columns.TK_GIAM] = inventory[Columns.TK_CK];
                detailRow[Columns.MA_KH_KMGV] = customerCode;
                detailRow[Columns.TK_GIAM_KMGV] = EZInstance.Account3332;
                detailRow[Columns.MA_KH_KHAUTRU] = inventory[Columns.TK_CK];
            }
            else
            {
                detailRow[Columns.TK_DU_NO] = inventory[Columns.TK_DOANH_THU];
                detailRow[Columns.TK_VT] = inventory[Columns.TK_VON];
                detailRow[Columns.TK_CHIET_KHAU] = customerCode;
                detailRow[Columns.MA_KH_CT] = inventory[Columns.TK_TL];
                detailRow[Columns.TK_CHI_PHI] = customerCode;
                detailRow[Columns.MA_KH_HDCP] = EZInstance.Account33311;

                detailRow[Columns.MA_KH_GNH] = inventory[Columns.TK_CHIET_KHAU_TM];
                detailRow[Columns.TK_CHIETKHAU_TM] = customerCode;
                detailRow[Columns.TK_KM] = inventory[Columns.TK_TL];
                detailRow[Columns.TK_KHAU_TRU] = EZInstance.Account33331;

                detailRow[Columns.TK_GIAM] = customerCode;
                detailRow[Columns.MA_KH_KMGV] = inventory[Columns.TK_TL];
                detailRow[Columns.TK_GIAM_KMGV] = inventory[Columns.TK_TL];
                detailRow[Columns.MA_KH_KHAUTRU] = EZInstance.Account3332;
            }
        }

        /// <summary>
        /// Decides whether the unit cell of the current row can be edited, and fills its choice
        /// list.
        /// </summary>
        private void SetDetailGridEnableQuantity()
        {
            // In two-quantity-column mode the unit is not chosen per row, so the cell is always
            // locked.
            if (EZInstance.DoubleQuantityColumns)
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            DataRow detailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow inventory = NorvaVel.NorvaVel.SelectDataRow(false, Tables.DMVT, Columns.MA_VT, detailRow[Columns.MA_VT].ToString(), null);
            // With no TEN_DVT the item has no alternate unit to choose, so the cell is locked as
            // it is for an unknown item.
            if (inventory == null || string.IsNullOrEmpty(inventory[Columns.TEN_DVT].ToString()))
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            // The list is a pipe-separated string with the base unit first and each non-empty
            // alternate appended with a leading "|". For example, MA_DVT "A", TEN_DVT "B", an
            // empty TEN_DVT_QD1, TEN_DVT_QD2 "C" and an empty TEN_DVT0 give "A|B|C". An empty
            // MA_DVT makes the string start with "|".
            string inputMask = (string.IsNullOrEmpty(inventory[Columns.MA_DVT].ToString()) ? string.Empty : inventory[Columns.MA_DVT].ToString())
                              + (string.IsNullOrEmpty(inventory[Columns.TEN_DVT].ToString()) ? string.Empty : "|" + inventory[Columns.TEN_DVT].ToString())
                              + (string.IsNullOrEmpty(inventory[Columns.TEN_DVT_QD1].ToString()) ? string.Empty : "|" + inventory[Columns.TEN_DVT_QD1].ToString())
                              + (string.IsNullOrEmpty(inventory[Columns.TEN_DVT_QD2].ToString()) ? string.Empty : "|" + inventory[Columns.TEN_DVT_QD2].ToString())
                              + (string.IsNullOrEmpty(inventory[Columns.TEN_DVT0].ToString()) ? string.Empty : "|" + inventory[Columns.TEN_DVT0].ToString());
            ((OptionCell)DetailGridBrowser.CurrentCell).InputMask = inputMask;
            // The cell is unlocked only after its choices are set, and the cast requires the
            // current cell to be an OptionCell.
            DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        /// <summary>
        /// Recomputes the current row: unit rate and derived quantity, the sale commission
        /// percentage, and cost price in both currencies. It then passes the row on and refreshes
        /// the totals. An unknown item returns before any of this, and the totals are not
        /// refreshed.
        /// </summary>
        private void GridDetail_CellValueChanged()
        {
            DataRow detailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow inventory = NorvaVel.NorvaVel.SelectDataRow(false, Tables.DMVT, Columns.MA_VT, detailRow[Columns.MA_VT].ToString(), null);
            if (inventory == null)
            {
                return;
            }
            // The mode decides the direction of the conversion. Two-column mode derives
            // SO_LUONG_VT from SO_LUONG, and single-column mode derives SO_LUONG from SO_LUONG_VT,
            // matching the column that InitializeProperties binds for editing.
            if (EZInstance.DoubleQuantityColumns)
            {
                // Without an alternate unit the row's rate and SO_LUONG_VT are left untouched.
                if (!string.IsNullOrEmpty(inventory[Columns.TEN_DVT].ToString()))
                {
                    // In this mode the rate always comes from GIA_TRI_QD2, whatever unit the row
                    // shows.
                    detailRow[Columns.TY_GIA_RA] = inventory[Columns.GIA_TRI_QD2];
                    if (detailRow[Columns.TY_GIA_RA] == DBNull.Value) detailRow[Columns.TY_GIA_RA] = 0;
                    // A positive rate divides and a negative rate multiplies by its absolute
                    // value. For example, SO_LUONG 120 at rate 12 gives 10, and at rate -4 gives
                    // 480. A zero or empty rate takes the multiply branch and yields 0. The result
                    // is rounded half away from zero to QuantityDecimals.
                    detailRow[Columns.SO_LUONG_VT] = Math.Round((decimal)detailRow[Columns.TY_GIA_RA] > 0 ? (decimal)detailRow[Columns.SO_LUONG] / (decimal)detailRow[Columns.TY_GIA_RA] : (decimal)detailRow[Columns.SO_LUONG] * Math.Abs((decimal)detailRow[Columns.TY_GIA_RA]), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
            }
            else
            {
                //Cập nhật tỷ giá
                if (detailRow[Columns.MA_DVT].Equals(inventory[Columns.MA_DVT]))
                {
                    // The chain is tried in order and the first unit that matches wins. The base
                    // unit gets rate 1, and each alternate unit gets its own conversion field. If
                    // no unit matches, TY_GIA_RA keeps whatever value the row already had.
                    detailRow[Columns.TY_GIA_RA] = 1;
                }
                else if (detailRow[Columns.MA_DVT].Equals(inventory[Columns.TEN_DVT]))
                {
                    detailRow[Columns.TY_GIA_RA] = inventory[Columns.GIA_TRI_QD2];
                }
                else if (detailRow[Columns.MA_DVT].Equals(inventory[Columns.TEN_DVT_QD1]))
                {
                    detailRow[Columns.TY_GIA_RA] = inventory[Columns.GIA_TRI_QD3];
                }
                else if (detailRow[Columns.MA_DVT].Equals(inventory[Columns.TEN_DVT_QD2]))
                {
                    detailRow[Columns.TY_GIA_RA] = inventory[Columns.GIA_TRI_QD4];
                }
                else if (detailRow[Columns.MA_DVT].Equals(inventory[Columns.TEN_DVT0]))
                {
                    detailRow[Columns.TY_GIA_RA] = inventory[Columns.TL_PB01];
                }
                // The inverse of the two-column formula: SO_LUONG is derived from SO_LUONG_VT. For
                // example, 10 boxes at rate 12 gives 120, and at rate -4 gives 2.5. A zero or empty
                // rate takes the multiply branch and yields 0. The quantities are cast to decimal, so
                // a null quantity throws.
                if (detailRow[Columns.TY_GIA_RA] == DBNull.Value) detailRow[Columns.TY_GIA_RA] = 0;
                detailRow[Columns.SO_LUONG] = Math.Round((decimal)detailRow[Columns.TY_GIA_RA] >= 0 ? (decimal)detailRow[Columns.SO_LUONG_VT] * (decimal)detailRow[Columns.TY_GIA_RA] : (decimal)detailRow[Columns.SO_LUONG_VT] / Math.Abs((decimal)detailRow[Columns.TY_GIA_RA]), QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            // On sale invoices with discounts enabled, every recalculation overwrites the row's
            // commission percentage with the catalog value, or with 0 when that value is empty or
            // zero. Any manual edit is discarded.
            if (EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Sale && EZInvoiceParameters.AllowDiscountAndCommission)
            {
                detailRow[Columns.PT_CK_GV] = !inventory[Columns.PT_CK_GV].Equals(DBNull.Value) && (decimal)inventory[Columns.PT_CK_GV] != 0 ? inventory[Columns.PT_CK_GV] : 0;
            }
            // Receives the price method chosen by GetTruePrice through the ref argument. It is not
            // read afterwards.
            object priceMethodCode = null;
            // The cost price is looked up by subsidiary, invoice type, invoice code, the document
            // date, the value of cjn, the item and the row's unit. A change of unit therefore can
            // change the price.
            detailRow[Columns.GIA_VON] = EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(EZInstance.Subsidiary, EZInvoiceParameters.InvoiceType, InvoiceCode, txtNgay_Ct.Value, cjn.Value, detailRow[Columns.MA_VT], detailRow[Columns.MA_DVT], ref priceMethodCode);
            // Converts to local currency and rounds half away from zero to LCPriceDecimals. For
            // example, 2.5 at ExchangeRate 24000 gives 60000.
            detailRow[Columns.GIA_TON] = Math.Round((decimal)detailRow[Columns.GIA_VON] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
            // Ends the row's edit so the values written above are committed before the row is
            // handed on.
            detailRow.EndEdit();
            Grid_CellValueChanged(detailRow, 2, true);
            UpdateSummaryInformation();
        }

        /// <summary>
        /// Chỉnh sửa giá của mặt hàng tại dòng hiện tại.
        /// </summary>
        private void ChangePrice()
        {
            // Nothing happens when no row is selected or the row is not yet bound, such as the
            // new-row placeholder.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            DataRow detailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            FormCTBHPriceViewer priceForm = new FormCTBHPriceViewer(detailRow[Columns.MA_KHO], detailRow[Columns.MA_VT]);
            // Opens the price viewer for the row's warehouse and item modelessly, so the editor
            // stays usable and nothing is read back from it.
            priceForm.Show();
        }

        /// <summary>
        /// Sinh số thứ tự xét duyệt.
        /// </summary>
        private string GetSoThuTuXetDuyet()
        {
            // A number is issued only when the document needs approval, approval runs in order,
            // the voucher type is set and cjs holds a non-zero amount. Otherwise the result is an
            // empty string.
            if (cjy.GetFieldData(Columns.TRANG_THAI).Equals(Values.NEED_APPROVE) && cjy.GetFieldData(Columns.KIEU_XET_DUYET).Equals(Values.ORDER) && !string.IsNullOrEmpty(cjy.GetFieldData(Columns.LOAI_CT).ToString()) && cjs.NumericValue != 0)
            {
                // The number is drawn once and stored on the master row, so repeated calls return
                // the same number instead of advancing the counter.
                if (LocalMasterRow[Columns.SO_THU_TU_XD].Equals(DBNull.Value))
                {
                    LocalMasterRow[Columns.SO_THU_TU_XD] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                }
                return LocalMasterRow[Columns.SO_THU_TU_XD].ToString();
            }
            return string.Empty;
        }
        /// <summary>
        /// Configures the form from invoice parameters and instance settings before the base
        /// initialization. It hides header controls and grid columns, closes the vertical gaps left
        /// by hidden controls, and locks price fields where needed.
        /// </summary>
        internal override void InitializeProperties()
        {
            // These assignments must come first, because every later column access goes through
            // DetailGridBrowser and DetailSubBrowser.
            DetailGridBrowser = ckv;
            DetailSubBrowser = grdSubDetail;
            int differenceMarginTop = 0;

            // These four controls are shown only for sale invoices when a printed invoice type is
            // configured.
            cmn.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Sale;
            cmk.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Sale;
            cml.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Sale;
            cmm.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Sale;

            /*
             * Sử dụng các biến differenceMarginTop để điều chỉnh các khoảng cách giữa các controls bị ẩn đi
             */
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // differenceMarginTop accumulates the height of each hidden header row, measured
                // as the distance to the next row. For example, with department and sale staff
                // both hidden and rows 25 pixels apart, it reaches 50. Every row still shown below
                // moves up by that total. A value other than 1 hides the header controls.
                differenceMarginTop += cle.Top - cjf.Top;
                cjg.Visible = false;
                cjf.Visible = false;
                cja.Visible = false;
            }
            if (EZInvoiceParameters.AllowSaleStaffControl != 1)
            {
                differenceMarginTop += clg.Top - cle.Top;
                clf.Visible = false;
                cle.Visible = false;
                clc.Visible = false;
            }
            else if (differenceMarginTop != 0)
            {
                // This row is kept, so it moves up by the height of the rows hidden above it.
                clf.Top = clf.Top - differenceMarginTop;
                cle.Top = cle.Top - differenceMarginTop;
                clc.Top = clc.Top - differenceMarginTop;
            }
            if (EZInvoiceParameters.AllowDeliveryStaffControl != 1)
            {
                differenceMarginTop += cjd.Top - clg.Top;
                clh.Visible = false;
                clg.Visible = false;
                cld.Visible = false;
            }
            else if (differenceMarginTop != 0)
            {
                clh.Top = clh.Top - differenceMarginTop;
                clg.Top = clg.Top - differenceMarginTop;
                cld.Top = cld.Top - differenceMarginTop;
            }
            // The contract row is the last toggleable row in this group. After it, the fixed rows
            // below shift by the accumulated total.
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                differenceMarginTop += cjn.Top - cjd.Top;
                cje.Visible = false;
                cjd.Visible = false;
                ciz.Visible = false;
            }
            else if (differenceMarginTop != 0)
            {
                cje.Top = cje.Top - differenceMarginTop;
                cjd.Top = cjd.Top - differenceMarginTop;
                ciz.Top = ciz.Top - differenceMarginTop;
            }
            // These rows are never hidden here. They only close the gap left by whatever was
            // hidden above.
            if (differenceMarginTop != 0)
            {
                cjq.Top = cjq.Top - differenceMarginTop;
                cjn.Top = cjn.Top - differenceMarginTop;
                cjl.Top = cjl.Top - differenceMarginTop;
                cjp.Top = cjp.Top - differenceMarginTop;
                cjk.Top = cjk.Top - differenceMarginTop;
                cjo.Top = cjo.Top - differenceMarginTop;
                cjj.Top = cjj.Top - differenceMarginTop;
                cjc.Top = cjc.Top - differenceMarginTop;
                ciy.Top = ciy.Top - differenceMarginTop;
                cjb.Top = cjb.Top - differenceMarginTop;
                cix.Top = cix.Top - differenceMarginTop;
            }
            // The category row adds to the same running total. Its else branch shifts without
            // checking, which is harmless when the total is 0.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                differenceMarginTop += cjy.Top - cjv.Top;
                cju.Visible = false;
                cjv.Visible = false;
                cjw.Visible = false;
            }
            else
            {
                cju.Top = cju.Top - differenceMarginTop;
                cjv.Top = cjv.Top - differenceMarginTop;
                cjw.Top = cjw.Top - differenceMarginTop;
            }
            // Moves the last header row and both grids up by the total.
            if (differenceMarginTop != 0)
            {
                cjx.Top = cjx.Top - differenceMarginTop;
                cjy.Top = cjy.Top - differenceMarginTop;
                cjz.Top = cjz.Top - differenceMarginTop;
                cla.Top = cla.Top - differenceMarginTop;
                ckv.Top = ckv.Top - differenceMarginTop;
                // Each grid grows by the same amount its top moved, so its bottom edge stays where
                // it was.
                ckv.Height = ckv.Height + differenceMarginTop;
                grdSubDetail.Top = grdSubDetail.Top - differenceMarginTop;
                grdSubDetail.Height = grdSubDetail.Height + differenceMarginTop;
            }

            // Without bilingual fields, the first-language field ciy is stretched to the right
            // edge of the hidden second field and anchored right so it follows later resizes.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                cjb.Visible = false;
                cix.Visible = false;
                ciy.Width = cix.Left + cix.Width - ciy.Left;
                ciy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
            // Columns are addressed by position, so these indices depend on the column order
            // defined for the grids. Reordering columns means updating every index in this method.
            if (!EZInvoiceParameters.AllowInsurance)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }
            // A switch value of 2 shows the per-line grid column and a value of 1 shows the header
            // controls. Any other value hides both.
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
            // Column 13 is the editable quantity. It binds SO_LUONG in two-column mode and
            // SO_LUONG_VT otherwise, matching the direction GridDetail_CellValueChanged converts
            // in. Column 14 is shown only in two-column mode.
            DetailGridBrowser.Columns[13].DataPropertyName = EZInstance.DoubleQuantityColumns ? Columns.SO_LUONG : Columns.SO_LUONG_VT;
            DetailGridBrowser.Columns[14].Visible = EZInstance.DoubleQuantityColumns;
            // Each tax or discount feature hides its pair of columns in both grids. Disabling
            // discounts also hides the header fields ckx and cky.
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
                ckx.Visible = false;
                cky.Visible = false;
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

            // differenceMarginTop is reassigned here, not accumulated. The earlier shifts are
            // already applied, and this separate offset moves the lower header block by the
            // distance between txtMa_Loai1 and txtNgay_Ct0.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                differenceMarginTop = txtMa_Loai1.Top - txtNgay_Ct0.Top;
                cka.Top = cka.Top + differenceMarginTop;
                ckb.Top = ckb.Top + differenceMarginTop;
                cki.Top = cki.Top + differenceMarginTop;
                ckj.Top = ckj.Top + differenceMarginTop;
                ckc.Top = ckc.Top + differenceMarginTop;
                ckd.Top = ckd.Top + differenceMarginTop;
                cjr.Top = cjr.Top + differenceMarginTop;
                txtHan_Tt.Top = txtHan_Tt.Top + differenceMarginTop;
                ckk.Top = ckk.Top + differenceMarginTop;
                ckl.Top = ckl.Top + differenceMarginTop;
                cke.Top = cke.Top + differenceMarginTop;
                ckf.Top = ckf.Top + differenceMarginTop;
                cko.Top = cko.Top + differenceMarginTop;
                cli.Top = cli.Top + differenceMarginTop;
                clb.Top = clb.Top + differenceMarginTop;
                ckp.Top = ckp.Top + differenceMarginTop;
                ckt.Top = ckt.Top + differenceMarginTop;
                cks.Top = cks.Top + differenceMarginTop;
                ckm.Top = ckm.Top + differenceMarginTop;
                ckn.Top = ckn.Top + differenceMarginTop;
                ckx.Top = ckx.Top + differenceMarginTop;
                cky.Top = cky.Top + differenceMarginTop;
                ckg.Top = ckg.Top + differenceMarginTop;
                ckh.Top = ckh.Top + differenceMarginTop;
                ckq.Top = ckq.Top + differenceMarginTop;
                txtNgay_Ct0.Top = txtNgay_Ct0.Top + differenceMarginTop;
                ckr.Top = ckr.Top + differenceMarginTop;
                txtSo_Ct0.Top = txtSo_Ct0.Top + differenceMarginTop;
                cku.Top = cku.Top + differenceMarginTop;
                txtSo_Seri0.Top = txtSo_Seri0.Top + differenceMarginTop;
                cjt.Top = cjt.Top + differenceMarginTop;
                cjs.Top = cjs.Top + differenceMarginTop;
                // The grids only grow here, since their tops are not moved by this block.
                ckv.Height = ckv.Height + differenceMarginTop;
                grdSubDetail.Height = grdSubDetail.Height + differenceMarginTop;
            }
            ((SearchLotNumberColumn)DetailGridBrowser.Columns[8]).TableName = Tables.DMVT0;
            ((SearchLotNumberColumn)DetailGridBrowser.Columns[8]).IsOutput = EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Sale;

            if (EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Sale)
            {
                // On sale invoices the lot attribute columns 9 to 12 are read-only.
                DetailGridBrowser.Columns[9].ReadOnly = true;
                DetailGridBrowser.Columns[10].ReadOnly = true;
                DetailGridBrowser.Columns[11].ReadOnly = true;
                DetailGridBrowser.Columns[12].ReadOnly = true;
            }
            // Costing columns are hidden only for users of type 0 who fail the rights check. Any
            // other user type keeps them.
            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, Functions.FORM_VIEW_COSTING, 276L, 1))
            {
                cla.Visible = false;
                DetailSubBrowser.Columns[14].Visible = false;
                DetailSubBrowser.Columns[15].Visible = false;
                DetailSubBrowser.Columns[16].Visible = false;
                DetailSubBrowser.Columns[17].Visible = false;
                DetailSubBrowser.Columns[18].Visible = false;
            }
            // Hiding prices removes every price, tax and discount column and the footer amount
            // controls.
            if (!EZInvoiceParameters.AllowViewPrice)
            {
                ckz.Visible = false;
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
                cka.Visible = false;
                ckb.Visible = false;
                cki.Visible = false;
                ckj.Visible = false;
                ckc.Visible = false;
                ckd.Visible = false;
                cjr.Visible = false;
                txtHan_Tt.Visible = false;
                ckx.Visible = false;
                cky.Visible = false;
                ckk.Visible = false;
                ckl.Visible = false;
                cke.Visible = false;
                ckf.Visible = false;
                cko.Visible = false;
                cli.Visible = false;
                clb.Visible = false;
                ckp.Visible = false;
                ckt.Visible = false;
                cks.Visible = false;
                ckm.Visible = false;
                ckn.Visible = false;
                ckg.Visible = false;
                ckh.Visible = false;
                cjt.Visible = false;
                cjs.Visible = false;
                // Both grids receive the same height, computed from the detail grid's height plus
                // the space between ckb and txtNgay_Ct0, which the hidden footer no longer uses.
                DetailGridBrowser.Height = DetailSubBrowser.Height = DetailGridBrowser.Height + txtNgay_Ct0.Top - ckb.Top;
            }
            // When prices cannot be edited, the same columns stay visible but become read-only,
            // along with the editable footer fields.
            if (!EZInvoiceParameters.AllowEditPrice)
            {
                ckz.Visible = false;
                DetailGridBrowser.Columns[15].ReadOnly = true;
                DetailGridBrowser.Columns[16].ReadOnly = true;
                DetailGridBrowser.Columns[17].ReadOnly = true;
                DetailGridBrowser.Columns[18].ReadOnly = true;

                DetailGridBrowser.Columns[19].ReadOnly = true;
                DetailGridBrowser.Columns[20].ReadOnly = true;

                DetailGridBrowser.Columns[21].ReadOnly = true;
                DetailGridBrowser.Columns[22].ReadOnly = true;

                DetailGridBrowser.Columns[23].ReadOnly = true;
                DetailGridBrowser.Columns[24].ReadOnly = true;
                DetailGridBrowser.Columns[25].ReadOnly = true;

                DetailSubBrowser.Columns[14].ReadOnly = true;
                DetailSubBrowser.Columns[15].ReadOnly = true;
                DetailSubBrowser.Columns[16].ReadOnly = true;
                ckb.ReadOnly = true;

                txtHan_Tt.ReadOnly = true;
                cky.ReadOnly = true;
                ckb.ReadOnly = true;
                clb.ReadOnly = true;
                ckp.ReadOnly = true;
                cks.ReadOnly = true;
                ckn.ReadOnly = true;
                ckh.ReadOnly = true;
            }

            // Printed sale invoices take their date, number and serial from the printed invoice
            // type, so these fields are locked for them.
            txtNgay_Ct0.ReadOnly = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Sale;
            txtSo_Ct0.ReadOnly = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Sale;
            txtSo_Seri0.ReadOnly = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == EZGenerals.EZInvoiceTypes.Sale;
            // The base initialization runs last, after every column and control has been
            // configured.
            base.InitializeProperties();
        }
        /// <summary>
        /// Splits the width left by the fixed labels and margins between the two fields of each
        /// paired header row.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The null check skips resizes raised before the child controls exist, such as while
            // the designer code sets the form size.
            if (cjk != null)
            {
                // Despite its name, this value is the width shared by both fields. For example, a
                // client width of 1003 gives 800, so cjk and cjj each get 400. A width of 1004
                // gives 801, split as 400 and 401, with the odd pixel going to cjj.
                int halfOfParentWidth = ClientSize.Width - 203;
                cjk.Width = halfOfParentWidth / 2;
                // cjj starts 92 pixels after cjk ends, and its label cjo sits 6 pixels to its
                // left.
                cjj.Left = cjk.Left + cjk.Width + 92;
                cjj.Width = halfOfParentWidth - cjk.Width;
                cjo.Left = cjj.Left - cjo.Width - 6;
                // The second-language row copies the same widths and positions only when bilingual
                // fields are in use. The parameters may not be set yet during early resizes.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    ciy.Width = cjk.Width;
                    cix.Left = cjj.Left;
                    cix.Width = cjj.Width;
                    cjb.Left = cix.Left - cjb.Width - 6;
                }
            }
        }
    }
}
