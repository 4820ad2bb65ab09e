/*
 * Fills, converts and prices invoice detail lines, and lays out the editor form from invoice
 * parameters and instance settings. Once a line has an item code, AutoFillItemData looks the item
 * up in "@DMVT" and copies its columns into the IP_ fields according to the invoice type.
 * CalculateItemData then converts between units, fetches a price, and recomputes the line amount
 * and then the document totals. InitializeCustomizedControls points DetailGridBrowser and
 * DetailSubBrowser at the form's two grids, then hides or shifts controls and columns, so the grid
 * methods read grdDetail through that reference. InitializeCustomizedData builds a fresh master
 * row and first detail line with defaults, numbering the document through voucherNumbering, and
 * for "HBTL" also through AddSerialNumber.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTEditor : RALNOBEX.Controls.FormEditor
    {

        /// <summary>
        /// Fills the detail grid's current line from its catalogue item, then recalculates that
        /// line and the totals. It assumes the grid has a current row bound to a DataRowView.
        /// </summary>
        private void AutoFillItemData()
        {
            // The row is taken from the bound DataRowView, so every write below lands directly in
            // the detail table the grid shows.
            var item = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            // Looks the item up by Ma_Vt using the line's item code as text. A null result is
            // treated as "item not found".
            var dmvt = NorvaVel.NorvaVel.SelectDataRow(false, "@DMVT", "Ma_Vt", item["Ma_Vt"].ToString(), null);
            if (dmvt == null)
            {
                // With no catalogue item the line's fields are left as they are, but the totals
                // are still refreshed so the footer matches the grid.
                GetTotalAmount();
                return;
            }
            // Only a Ma_CP of exactly "0" clears the line's warehouse. Any other value keeps
            // Ma_Kho_I.
            if (item["Ma_CP"].ToString() == "0")
            {
                item["Ma_Kho_I"] = DBNull.Value;
            }
            // The customer code from the Ma_Dt lookup box feeds several IP_ columns in both
            // branches below.
            var accountingObjectCode = txtMa_Dt.GetFieldData("Ma_KH");
            // Only invoice type "GTGT" takes this mapping. Every other type, "HBTL" included,
            // takes the else branch, which fills the same IP_ columns from different sources such
            // as Tk_Hang_Bi_Tra_Lai and swaps which account goes to IP_Tk_Co and which to
            // IP_Tk_Dt.
            if (EZInvoiceParameters.InvoiceType == "GTGT")
            {
                item["IP_Tk_Co"] = dmvt["Tk_Dt"];
                item["IP_Tk_Dt"] = dmvt["Tk_Gv"];
                item["IP_Tk_Cpbh"] = dmvt["Ma_Ku"];
                item["IP_Ma_Bpht"] = accountingObjectCode;
                item["IP_Tk_Vt"] = EZInstance.Account33311;
                item["IP_Ma_Sp"] = accountingObjectCode;
                item["IP_Ma_Ku"] = accountingObjectCode;
                item["IP_Ten_Vt"] = dmvt["Ten_Vt"];
                item["IP_Tk_Cpnk"] = EZInstance.Account33331;
                item["IP_Ma_Kh_I"] = dmvt["Ma_Ku"];
                item["IP_Tk_Cba"] = dmvt["Ma_Ku"];
                item["IP_Ma_Vv"] = accountingObjectCode;
                item["IP_Tk_Tt"] = EZInstance.Account3332;
                item["IP_Ma_Hd"] = dmvt["Ma_Ku"];
            }
            else
            {
                item["IP_Tk_Co"] = dmvt["Tk_Gv"];
                item["IP_Tk_Dt"] = dmvt["Tk_Dt"];
                item["IP_Tk_Cpbh"] = accountingObjectCode;
                item["IP_Ma_Bpht"] = dmvt["Tk_Hang_Bi_Tra_Lai"];
                item["IP_Tk_Vt"] = accountingObjectCode;
                item["IP_Ma_Sp"] = EZInstance.Account33311;
                item["IP_Ma_Ku"] = dmvt["Ten_Vt"];
                item["IP_Ten_Vt"] = accountingObjectCode;
                item["IP_Tk_Cpnk"] = dmvt["Tk_Hang_Bi_Tra_Lai"];
                item["IP_Ma_Kh_I"] = EZInstance.Account33331;
                item["IP_Tk_Cba"] = accountingObjectCode;
                item["IP_Ma_Vv"] = dmvt["Tk_Hang_Bi_Tra_Lai"];
                item["IP_Tk_Tt"] = dmvt["Tk_Hang_Bi_Tra_Lai"];
                item["IP_Ma_Hd"] = EZInstance.Account3332;
            }
            // A DBNull catalogue value becomes 0, and 0 is never written. A line therefore keeps
            // an amount already on it when the catalogue has none. The cast requires the column to
            // hold a decimal.
            var discountAmount = dmvt["Ck_Nt"] == DBNull.Value ? 0 : (decimal)dmvt["Ck_Nt"];
            if (EZInvoiceParameters.AllowInsurance && discountAmount != 0)
                item["Ck_Nt"] = discountAmount;
            // Same rule as Ck_Nt, but gated by AllowDiscountAndCommission instead of
            // AllowInsurance.
            var commissionAmount = dmvt["Tl_Ck"] == DBNull.Value ? 0 : (decimal)dmvt["Tl_Ck"];
            if (EZInvoiceParameters.AllowDiscountAndCommission && commissionAmount != 0)
                item["Tl_Ck"] = commissionAmount;
            var vatPercentage = dmvt["Thue_Suat"] == DBNull.Value ? 0 : (decimal)dmvt["Thue_Suat"];
            // Unlike the two amounts above, the rate is written even when it is 0. So whenever
            // AllowMultiVAT is on, an empty catalogue rate resets the line's Thue_Vat to 0.
            if (EZInvoiceParameters.AllowMultiVAT)
                item["Thue_Vat"] = vatPercentage;
            // CalculateItemData reads DetailGridBrowser's current row. After
            // InitializeCustomizedControls that is grdDetail, so it recalculates the same line
            // filled above.
            CalculateItemData();
        }

        /// <summary>
        /// Fills a given row rather than the grid's current line, using the same invoice-type
        /// mapping as the parameterless version. It does not copy Ck_Nt, Tl_Ck or Thue_Vat,
        /// recalculate, or refresh totals, so callers that need those must run them themselves.
        /// </summary>
        private void AutoFillItemData(DataRow item)
        {
            var dmvt = NorvaVel.NorvaVel.SelectDataRow(false, "@DMVT", "Ma_Vt", item["Ma_Vt"].ToString(), null);
            // A missing item returns with the row untouched and, unlike the other overload,
            // without refreshing the totals.
            if (dmvt == null)
                return;

            if (item["Ma_CP"].ToString() == "0")
            {
                item["Ma_Kho_I"] = DBNull.Value;
            }
            var accountingObjectCode = txtMa_Dt.GetFieldData("Ma_KH");
            if (EZInvoiceParameters.InvoiceType == "GTGT")
            {
                item["IP_Tk_Co"] = dmvt["Tk_Dt"];
                item["IP_Tk_Dt"] = dmvt["Tk_Gv"];
                item["IP_Tk_Cpbh"] = dmvt["Ma_Ku"];
                item["IP_Ma_Bpht"] = accountingObjectCode;
                item["IP_Tk_Vt"] = EZInstance.Account33311;
                item["IP_Ma_Sp"] = accountingObjectCode;
                item["IP_Ma_Ku"] = accountingObjectCode;
                item["IP_Ten_Vt"] = dmvt["Ten_Vt"];
                item["IP_Tk_Cpnk"] = EZInstance.Account33331;
                item["IP_Ma_Kh_I"] = dmvt["Ma_Ku"];
                item["IP_Tk_Cba"] = dmvt["Ma_Ku"];
                item["IP_Ma_Vv"] = accountingObjectCode;
                item["IP_Tk_Tt"] = EZInstance.Account3332;
                item["IP_Ma_Hd"] = dmvt["Ma_Ku"];
            }
            else
            {
                item["IP_Tk_Co"] = dmvt["Tk_Gv"];
                item["IP_Tk_Dt"] = dmvt["Tk_Dt"];
                item["IP_Tk_Cpbh"] = accountingObjectCode;
                item["IP_Ma_Bpht"] = dmvt["Tk_Hang_Bi_Tra_Lai"];
                item["IP_Tk_Vt"] = accountingObjectCode;
                item["IP_Ma_Sp"] = EZInstance.Account33311;
                item["IP_Ma_Ku"] = dmvt["Ten_Vt"];
                item["IP_Ten_Vt"] = accountingObjectCode;
                item["IP_Tk_Cpnk"] = dmvt["Tk_Hang_Bi_Tra_Lai"];
                item["IP_Ma_Kh_I"] = EZInstance.Account33331;
                item["IP_Tk_Cba"] = accountingObjectCode;
                item["IP_Ma_Vv"] = dmvt["Tk_Hang_Bi_Tra_Lai"];
                item["IP_Tk_Tt"] = dmvt["Tk_Hang_Bi_Tra_Lai"];
                item["IP_Ma_Hd"] = EZInstance.Account3332;
            }
        }

        /// <summary>
        /// Decides whether the current unit cell can be edited and, if so, which unit names it
        /// offers.
        /// </summary>
        private void SetInputMask()
        {
            // In double-quantity mode the unit cell is always locked, since CalculateItemData then
            // takes the conversion only from He_So_3.
            if (EZInstance.DoubleQuantityColumns)
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            var item = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            var dmvt = NorvaVel.NorvaVel.SelectDataRow(false, "@DMVT", "Ma_Vt", item["Ma_Vt"].ToString(), null);
            // An item with no first alternative unit has only its base unit to offer, so the cell
            // is locked as well.
            if (dmvt == null || string.IsNullOrEmpty(dmvt["Dvt_Qd1"].ToString()))
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            // Joins the base unit and each non-empty alternative unit with slashes, in order. For
            // example, Dvt "box", Dvt_Qd1 "pack", an empty Dvt_Qd2, Dvt_Qd3 "piece" and an empty
            // Dvt_Tpca give "box/pack/piece".
            var inputMask = string.Concat(
                dmvt["Dvt"].ToString(),
                string.IsNullOrEmpty(dmvt["Dvt_Qd1"].ToString()) ? string.Empty : @"/" + dmvt["Dvt_Qd1"],
                string.IsNullOrEmpty(dmvt["Dvt_Qd2"].ToString()) ? string.Empty : @"/" + dmvt["Dvt_Qd2"],
                string.IsNullOrEmpty(dmvt["Dvt_Qd3"].ToString()) ? string.Empty : @"/" + dmvt["Dvt_Qd3"],
                string.IsNullOrEmpty(dmvt["Dvt_Tpca"].ToString()) ? string.Empty : @"/" + dmvt["Dvt_Tpca"]);
            (DetailGridBrowser.CurrentCell as OptionCell).InputMask = inputMask;
            // The cell is unlocked only after its mask is set, so it never offers a stale unit
            // list.
            DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        /// <summary>
        /// Recomputes the grid's current line in two modes. With DoubleQuantityColumns on, So_Luong
        /// is the typed quantity and Sl_Quy_Ttt is derived through He_So_3. With it off, the unit
        /// in Dvt picks a factor and So_Luong is derived from the typed Sl_Quy_Ttt. Price, line
        /// amount and totals follow in both modes.
        /// </summary>
        private void CalculateItemData()
        {
            {
                // Tính số lượng quy đổi
                var item = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // A missing item returns before pricing, so neither the line amount nor the totals
                // are refreshed.
                var dmvt = NorvaVel.NorvaVel.SelectDataRow(false, "@DMVT", "Ma_Vt", item["Ma_Vt"].ToString(), null);
                if (dmvt == null)
                    return;
                if (EZInstance.DoubleQuantityColumns)
                {
                    // Items without a first alternative unit skip the conversion, leaving
                    // Sl_Quy_Doi and Sl_Quy_Ttt at their earlier values.
                    if (!string.IsNullOrEmpty(dmvt["Dvt_Qd1"].ToString()))
                    {
                        item["Sl_Quy_Doi"] = dmvt["He_So_3"];
                        if (item["Sl_Quy_Doi"] == DBNull.Value) item["Sl_Quy_Doi"] = 0;
                        // Sl_Quy_Doi's sign picks the direction. A positive factor divides and a
                        // negative one multiplies by its magnitude: 24 with factor 12 gives 2, and
                        // 24 with factor -12 gives 288. A zero or empty factor gives 0.
                        item["Sl_Quy_Ttt"] = decimal.Round(((decimal)item["Sl_Quy_Doi"] > 0 ? (decimal)item["So_Luong"] / (decimal)item["Sl_Quy_Doi"] : (decimal)item["So_Luong"] * Math.Abs((decimal)item["Sl_Quy_Doi"])), QuantityDecimals, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // The line unit is compared against the catalogue units in order: Dvt,
                    // Dvt_Qd1, Dvt_Qd2, Dvt_Qd3, Dvt_Tpca. The first match wins, so if two units
                    // share a name the earlier factor is used. Matching the base unit gives factor
                    // 1, which makes So_Luong equal to Sl_Quy_Ttt.
                    if (item["Dvt"].Equals(dmvt["Dvt"]))
                    {
                        item["Sl_Quy_Doi"] = 1;
                    }
                    else if (item["Dvt"].Equals(dmvt["Dvt_Qd1"]))
                    {
                        item["Sl_Quy_Doi"] = dmvt["He_So_3"];
                    }
                    else if (item["Dvt"].Equals(dmvt["Dvt_Qd2"]))
                    {
                        item["Sl_Quy_Doi"] = dmvt["He_So_4"];
                    }
                    else if (item["Dvt"].Equals(dmvt["Dvt_Qd3"]))
                    {
                        item["Sl_Quy_Doi"] = dmvt["He_So_5"];
                    }
                    else if (item["Dvt"].Equals(dmvt["Dvt_Tpca"]))
                    {
                        item["Sl_Quy_Doi"] = dmvt["He_So_8"];
                    }
                    // This is the inverse of the conversion above, back to the base quantity.
                    // Sl_Quy_Ttt 2 with factor 12 gives 24, and 2 with factor -4 gives 0.5; a zero
                    // or empty factor gives 0. When no unit matched, the factor from the previous
                    // pass is reused.
                    if (item["Sl_Quy_Doi"] == DBNull.Value) item["Sl_Quy_Doi"] = 0;
                    // The result is rounded to QuantityDecimals with halves away from zero. With 2
                    // decimals, Sl_Quy_Ttt 1 and factor -3 give 0.333…, stored as 0.33.
                    item["So_Luong"] = decimal.Round(((decimal)item["Sl_Quy_Doi"] >= 0 ? (decimal)item["Sl_Quy_Ttt"] * (decimal)item["Sl_Quy_Doi"] : (decimal)item["Sl_Quy_Ttt"] / Math.Abs((decimal)item["Sl_Quy_Doi"])), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
                // For "HBTL" with discounts enabled, Tl_Ck is overwritten from the catalogue on
                // every recalculation, becoming 0 when the catalogue value is empty or zero. Any
                // rate typed on the line is therefore replaced.
                if (EZInvoiceParameters.InvoiceType == "HBTL" && EZInvoiceParameters.AllowDiscountAndCommission)
                {
                    item["Tl_Ck"] = !dmvt["Tl_Ck"].Equals(DBNull.Value) && (decimal)dmvt["Tl_Ck"] != 0 ? dmvt["Tl_Ck"] : 0;
                }

                // Tính đơn giá
                object sourceCurrency = null;
                // The price is looked up from the subsidiary, invoice type, invoice code, document
                // date, tax code, item and unit. Changing any of these and recalculating can
                // change Don_Gia_Goc, whose value must be a decimal for the cast on the next step.
                item["Don_Gia_Goc"] = EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(
                    EZInstance.Subsidiary
                    , EZInvoiceParameters.InvoiceType
                    , InvoiceCode
                    , txtNgay_Ct.Value
                    , txtMa_Thue.Value
                    , item["Ma_Vt"]
                    , item["Dvt"]
                    , ref sourceCurrency);
                // Converts the price with ExchangeRate and rounds it to LCPriceDecimals, halves
                // away from zero. For example, 10.125 at rate 3 with 2 decimals gives 30.375,
                // stored as 30.38.
                item["Don_Gia"] = decimal.Round((decimal)item["Don_Gia_Goc"] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                // Ends the row's edit so the new quantity and prices are committed before the
                // amount is recomputed from them.
                item.EndEdit();
                // The line amount is recomputed before the totals, so GetTotalAmount sums the
                // updated line.
                CalculateItemAmount(item, 2, true);
                GetTotalAmount();
            }
        }

        /// <summary>
        /// Binds the two detail grids to DetailGridBrowser and DetailSubBrowser. It then shows,
        /// hides, moves and resizes header controls and grid columns according to invoice
        /// parameters and instance flags. Only after that does it call the base initialisation.
        /// </summary>
        internal override void InitializeCustomizedControls()
        {
            DetailGridBrowser = grdDetail;
            DetailSubBrowser = grdSubDetail;
            // For "HBTL" with a nonzero InvoiceTypePrinted, it shows two labels and two buttons
            // and makes the date, serial and number boxes read-only.
            if (EZInvoiceParameters.InvoiceType == "HBTL" && EZInstance.InvoiceTypePrinted != 0)
            {
                lbl2_Ngay_ct.Visible = true;
                lbl2_So_ctu.Visible = true;
                txtNgay_Ct0.ReadOnly = true;
                txtSo_Seri0.ReadOnly = true;
                txtSo_Ct0.ReadOnly = true;
                btnCtypes1.Visible = true;
                btnCtypes2.Visible = true;
            }

            // extraHeight accumulates the vertical space freed by each hidden header row, and
            // every shown row below a hidden one moves up by the running total. If the department
            // row is hidden and the rows are 25 px apart, the sale-staff row moves up 25.
            var extraHeight = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // A row's height is measured as the distance from its box to the next row's box,
                // so hiding it leaves no gap.
                extraHeight += txtMa_Nvbh.Top - txtMa_Bp.Top;
                label20.Visible = false;
                txtMa_Bp.Visible = false;
                lblTen_Bp.Visible = false;
            }
            if (EZInvoiceParameters.AllowSaleStaffControl != 1)
            {
                extraHeight += txtMa_Nvgh.Top - txtMa_Nvbh.Top;
                label25.Visible = false;
                txtMa_Nvbh.Visible = false;
                label21.Visible = false;
            }
            else if (extraHeight != 0)
            {
                label25.Top = label25.Top - extraHeight;
                txtMa_Nvbh.Top = txtMa_Nvbh.Top - extraHeight;
                label21.Top = label21.Top - extraHeight;
            }
            if (EZInvoiceParameters.AllowDeliveryStaffControl != 1)
            {
                extraHeight += txtMa_Hd.Top - txtMa_Nvgh.Top;
                label26.Visible = false;
                txtMa_Nvgh.Visible = false;
                label24.Visible = false;
            }
            else if (extraHeight != 0)
            {
                label26.Top = label26.Top - extraHeight;
                txtMa_Nvgh.Top = txtMa_Nvgh.Top - extraHeight;
                label24.Top = label24.Top - extraHeight;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                extraHeight += txtMa_Thue.Top - txtMa_Hd.Top;
                label12.Visible = false;
                txtMa_Hd.Visible = false;
                lblTen_Hd.Visible = false;
            }
            else if (extraHeight != 0)
            {
                label12.Top = label12.Top - extraHeight;
                txtMa_Hd.Top = txtMa_Hd.Top - extraHeight;
                lblTen_Hd.Top = lblTen_Hd.Top - extraHeight;
            }
            // The tax, contact, address and description rows all sit below the contract row, so
            // they shift by the full total.
            if (extraHeight != 0)
            {
                lblMa_Thue.Top = lblMa_Thue.Top - extraHeight;
                txtMa_Thue.Top = txtMa_Thue.Top - extraHeight;
                lblTen_Thue.Top = lblTen_Thue.Top - extraHeight;
                lblOng_Ba.Top = lblOng_Ba.Top - extraHeight;
                txtOng_Ba.Top = txtOng_Ba.Top - extraHeight;
                lblDia_Chi.Top = lblDia_Chi.Top - extraHeight;
                txtDia_Chi.Top = txtDia_Chi.Top - extraHeight;
                lblDien_Giai.Top = lblDien_Giai.Top - extraHeight;
                txtDien_Giai.Top = txtDien_Giai.Top - extraHeight;
                lblDien_Giai2.Top = lblDien_Giai2.Top - extraHeight;
                txtDien_Giai2.Top = txtDien_Giai2.Top - extraHeight;
            }
            // The category row is handled after the rows above were moved. Its freed height
            // therefore moves only the Ma_Dt row and the grids. In the else branch, subtracting a
            // zero extraHeight leaves the row where it was.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                extraHeight += txtMa_Dt.Top - txtMa_Vv.Top;
                label19.Visible = false;
                txtMa_Vv.Visible = false;
                lblTen_Vv.Visible = false;
            }
            else
            {
                label19.Top = label19.Top - extraHeight;
                txtMa_Vv.Top = txtMa_Vv.Top - extraHeight;
                lblTen_Vv.Top = lblTen_Vv.Top - extraHeight;
            }
            if (extraHeight != 0)
            {
                lblMa_Dt.Top = lblMa_Dt.Top - extraHeight;
                txtMa_Dt.Top = txtMa_Dt.Top - extraHeight;
                lblTen_Dt.Top = lblTen_Dt.Top - extraHeight;
                // Each grid moves up and grows by the same amount, so its bottom edge stays in
                // place.
                grdDetail.Top = grdDetail.Top - extraHeight;
                grdDetail.Height = grdDetail.Height + extraHeight;
                grdSubDetail.Top = grdSubDetail.Top - extraHeight;
                grdSubDetail.Height = grdSubDetail.Height + extraHeight;
            }
            // Without bilingual descriptions, the first description box stretches to where the
            // second box's right edge was. It is also anchored right so it keeps growing with the
            // form.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblDien_Giai2.Visible = false;
                txtDien_Giai2.Visible = false;
                txtDien_Giai.Width = txtDien_Giai2.Left + txtDien_Giai2.Width - txtDien_Giai.Left;
                txtDien_Giai.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            }
            // Columns are addressed by position, so reordering the grid columns changes which
            // column each setting hides.
            if (!EZInvoiceParameters.AllowInsurance)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }
            // Department, contract and category control are each a mode. A value of 1 shows the
            // header field, 2 shows the per-line column, and any other value hides both.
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
            // Column 13 binds to whichever quantity CalculateItemData treats as typed in the
            // current mode. Column 14 is shown only in double-quantity mode.
            DetailGridBrowser.Columns[13].DataPropertyName = EZInstance.DoubleQuantityColumns ? "So_Luong" : "Sl_Quy_Ttt";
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
                label8.Visible = false;
                label10.Visible = false;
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

            // With no free fields, the lower block moves down by the gap between txtMa_Loai1 and
            // txtNgay_Ct0, and both grids grow by the same amount. extraHeight is reassigned here,
            // not added to.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                extraHeight = txtMa_Loai1.Top - txtNgay_Ct0.Top;
                label32.Top = label32.Top + extraHeight;
                label31.Top = label31.Top + extraHeight;
                label39.Top = label39.Top + extraHeight;
                label40.Top = label40.Top + extraHeight;
                label34.Top = label34.Top + extraHeight;
                label33.Top = label33.Top + extraHeight;
                label45.Top = label45.Top + extraHeight;
                txtHan_Tt.Top = txtHan_Tt.Top + extraHeight;
                label41.Top = label41.Top + extraHeight;
                label42.Top = label42.Top + extraHeight;
                label30.Top = label30.Top + extraHeight;
                label29.Top = label29.Top + extraHeight;
                label43.Top = label43.Top + extraHeight;
                txtGhi_Chu.Top = txtGhi_Chu.Top + extraHeight;
                label14.Top = label14.Top + extraHeight;
                label44.Top = label44.Top + extraHeight;
                label47.Top = label47.Top + extraHeight;
                label46.Top = label46.Top + extraHeight;
                label36.Top = label36.Top + extraHeight;
                label35.Top = label35.Top + extraHeight;
                label8.Top = label8.Top + extraHeight;
                label10.Top = label10.Top + extraHeight;
                label37.Top = label37.Top + extraHeight;
                label38.Top = label38.Top + extraHeight;
                label48.Top = label48.Top + extraHeight;
                txtNgay_Ct0.Top = txtNgay_Ct0.Top + extraHeight;
                label49.Top = label49.Top + extraHeight;
                txtSo_Ct0.Top = txtSo_Ct0.Top + extraHeight;
                label51.Top = label51.Top + extraHeight;
                txtSo_Seri0.Top = txtSo_Seri0.Top + extraHeight;
                txtSummary1.Top = txtSummary1.Top + extraHeight;
                txtSummary2.Top = txtSummary2.Top + extraHeight;
                grdDetail.Height = grdDetail.Height + extraHeight;
                grdSubDetail.Height = grdSubDetail.Height + extraHeight;
            }

            // Column 8 must be a SearchLotNumberColumn: the as-cast yields null otherwise, and the
            // next line would throw. For "HBTL", IsOutput is true and columns 9 to 12 become
            // read-only.
            var searchColumn = (DetailGridBrowser.Columns[8] as SearchLotNumberColumn);
            searchColumn.TableName = "@TON103";
            searchColumn.IsOutput = EZInvoiceParameters.InvoiceType=="HBTL";
            if (EZInvoiceParameters.InvoiceType=="HBTL")
            {
                DetailGridBrowser.Columns[9].ReadOnly = true;
                DetailGridBrowser.Columns[10].ReadOnly = true;
                DetailGridBrowser.Columns[11].ReadOnly = true;
                DetailGridBrowser.Columns[12].ReadOnly = true;
            }
            // The base initialisation runs last, after the grid references, column visibility and
            // bindings are in place.
            base.InitializeCustomizedControls();
        }

        /// <summary>
        /// Splits the header width between the contact and address boxes, and between the two
        /// description boxes when bilingual. For example, a client width of 1003 gives tempSpace
        /// 800: txtOng_Ba gets 400, and txtDia_Chi starts 92 px past it with width 400.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Skips the layout for resize events that arrive before the text box exists.
            if (txtOng_Ba != null)
            {
                var tempSpace = this.ClientSize.Width - 203;
                // Integer division gives any odd pixel to the address box. A tempSpace of 801
                // yields widths of 400 and 401.
                txtOng_Ba.Width = tempSpace / 2;
                txtDia_Chi.Left = txtOng_Ba.Left + txtOng_Ba.Width + 92;
                txtDia_Chi.Width = tempSpace - txtOng_Ba.Width;
                lblDia_Chi.Left = txtDia_Chi.Left - lblDia_Chi.Width - 6;
                // EZInvoiceParameters can still be null on an early resize. When bilingual, the
                // description boxes copy the widths and left edge of the two boxes above them.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    txtDien_Giai.Width = txtOng_Ba.Width;
                    txtDien_Giai2.Left = txtDia_Chi.Left;
                    txtDien_Giai2.Width = txtDia_Chi.Width;
                    lblDien_Giai2.Left = txtDien_Giai2.Left - lblDien_Giai2.Width - 6;
                }
            }
        }

        /// <summary>
        /// Starts a new document: it builds a fresh master row with zeroed amounts and defaults,
        /// numbers it, then sets defaults on the first detail line. It then copies or clears
        /// department, contract and category codes according to their control modes.
        /// </summary>
        internal override void InitializeCustomizedData()
        {
            // The previous IP_SoCT is read before the master row is replaced, and is passed to
            // Cong_So_Ct together with the new row's Ngay_Ct.
            var invoiceCode = LocalMasterRow["IP_SoCT"];
            LocalMasterRow = NewMasterRow();
            LocalMasterRow["Ma_Ct"] = EZInvoiceParameters.InvoiceType;
            LocalMasterRow["IP_SoCT"] = voucherNumbering.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ngay_Ct"], invoiceCode);
            LocalMasterRow["Ma_Nt"] = EZInstance.DefaultCurrency;
            LocalMasterRow["Ty_Gia"] = 1;
            LocalMasterRow["Ngoai_Te"] = 1;
            LocalMasterRow["TGNT_KM"] = 0;
            LocalMasterRow["Tien0_KM"] = 0;
            LocalMasterRow["Thue_NKNT"] = 0;
            LocalMasterRow["Thue_TTDBNT"] = 0;
            LocalMasterRow["Tien2"] = 0;
            LocalMasterRow["Tien_Ptnt"] = 0;
            LocalMasterRow["Thue_Vat"] = 0;
            LocalMasterRow["Loai_Ck"] = "GTGT";
            LocalMasterRow["Ma_Thue"] = "1";
            // LOAI_GD is "1" when VATInPrice is set, otherwise "0".
            LocalMasterRow["LOAI_GD"] = EZInstance.VATInPrice ? "1" : "0";
            LocalMasterRow["Tien_Chi_Phi"] = 0;
            LocalMasterRow["Thue_CP"] = 0;
            LocalMasterRow["Tien_Phi_Nt0"] = 0;
            LocalMasterRow["TGNT_PB"] = 0;
            LocalMasterRow["TGNT_MB"] = 0;
            LocalMasterRow["TGNT_CK"] = 0;
            LocalMasterRow["Loai_Hd"] = EZInstance.DiscountType == 0 ? "0" : "GTGT";
            LocalMasterRow["Tien_CKNT"] = 0;
            LocalMasterRow["Tien_Phi"] = 0;
            LocalMasterRow["Tien_Cp"] = 0;
            LocalMasterRow["Tien_BHNT"] = 0;
            LocalMasterRow["Tien_Phi_Nt"] = 0;
            LocalMasterRow["Tien_NK_Nt"] = 0;
            LocalMasterRow["Tien_Tt_Nt"] = 0;
            LocalMasterRow["Tien_Gtgtnt"] = 0;
            LocalMasterRow["Ttdb0"] = 0;
            LocalMasterRow["Ttdb"] = 0;
            LocalMasterRow["Tien_Bhnt00"] = 7;
            // For "HBTL", the number and serial returned through AddSerialNumber's ref arguments
            // fill IP_So_Ct0 and Seri2. Its return value is not used.
            if (EZInvoiceParameters.InvoiceType == "HBTL")
            {
                object masterObjectName = DBNull.Value;
                object objectAdded = DBNull.Value;
                AddSerialNumber(LocalMasterRow["IP_Type"], ref masterObjectName, ref objectAdded);
                // The chained assignment sets both Ngay_Ct and IP_Ngay_Ct2 to today's date.
                LocalMasterRow["IP_Ngay_Ct2"] = LocalMasterRow["Ngay_Ct"] = DateTime.Today;
                LocalMasterRow["IP_So_Ct0"] = masterObjectName;
                LocalMasterRow["Seri2"] = objectAdded;
            }
            // The detail defaults below all index Rows[0], so the detail table must hold at least
            // one row by this point.
            CreateDefaultMasterData();
            LocalDetailTable.Rows[0]["Stt"] = 1;
            // DefaultWarehouse replaces the line's warehouse only when it is non-empty.
            LocalDetailTable.Rows[0]["Ma_Kho_I"] = string.IsNullOrEmpty(EZInstance.DefaultWarehouse) ? LocalDetailTable.Rows[0]["Ma_Kho_I"] : EZInstance.DefaultWarehouse;
            LocalDetailTable.Rows[0]["Ma_CP"] = "HBTL";
            LocalDetailTable.Rows[0]["Ma_Thue"] = "1";
            LocalDetailTable.Rows[0]["Sl_Quy_Doi"] = 1;
            LocalDetailTable.Rows[0]["Sl_Quy_Ttt"] = 0;
            LocalDetailTable.Rows[0]["Don_Gia_Goc"] = 0;
            LocalDetailTable.Rows[0]["Don_Gia"] = 0;
            LocalDetailTable.Rows[0]["Thue_TTDB_Nt0"] = 0;
            LocalDetailTable.Rows[0]["Thue_TTDB_Nt"] = 0;
            LocalDetailTable.Rows[0]["So_Luong"] = 0;
            LocalDetailTable.Rows[0]["TS_NK"] = "1";
            LocalDetailTable.Rows[0]["Thue_NK_Nt0"] = 0;
            LocalDetailTable.Rows[0]["Thue_NK_Nt"] = 0;
            LocalDetailTable.Rows[0]["CK02_NT"] = 0;
            LocalDetailTable.Rows[0]["Thue_Suat"] = 0;
            LocalDetailTable.Rows[0]["Tra_Gop"] = 0;
            LocalDetailTable.Rows[0]["Tien_Ck_Nt"] = 0;
            LocalDetailTable.Rows[0]["Hoa_Hong"] = 0;
            LocalDetailTable.Rows[0]["Tien_Phi_Nt"] = 0;
            LocalDetailTable.Rows[0]["Thue_Vat"] = 0;
            LocalDetailTable.Rows[0]["Tien_BHNT"] = 0;
            LocalDetailTable.Rows[0]["Tien_CP_Nt"] = 0;
            LocalDetailTable.Rows[0]["Tien_NK_Nt"] = 0;
            LocalDetailTable.Rows[0]["Tien_Gtgt_Nt"] = 0;
            LocalDetailTable.Rows[0]["TS_TTdb"] = 0;
            LocalDetailTable.Rows[0]["Tien_Thue_Nt"] = 0;
            LocalDetailTable.Rows[0]["Tien_Nt"] = 0;
            LocalDetailTable.Rows[0]["CK01_NT"] = 0;
            LocalDetailTable.Rows[0]["Tl_Ck"] = 0;
            LocalDetailTable.Rows[0]["MA_BHXH"] = 0;
            LocalDetailTable.Rows[0]["Tien_Chi_Phi"] = 0;
            LocalDetailTable.Rows[0]["Ngoai_Te"] = 0;
            LocalDetailTable.Rows[0]["Tien_KM_Nt"] = 0;
            LocalDetailTable.Rows[0]["Tien_Ptnt"] = 0;
            LocalDetailTable.Rows[0]["Tien_Ptnt0"] = 0;
            LocalDetailTable.Rows[0]["IP_Tk_Ck"] = 0;
            LocalDetailTable.Rows[0]["IP_Tk_Km"] = 0;
            LocalDetailTable.Rows[0]["IP_Tk_Gv"] = 0;
            LocalDetailTable.Rows[0]["IP_Tk_Pt"] = 0;

            // For each control mode, a value other than 1 clears the master codes. Mode 1 copies
            // the master codes onto the first line, and mode 0 clears the line's codes. Mode 2, or
            // any other value, leaves the line's own codes as they were.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                LocalMasterRow["Ma_Bp"] = DBNull.Value;
                LocalMasterRow["Ma_HDong"] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowDepartmentControl==1)
            {
                LocalDetailTable.Rows[0]["Ma_Bp"] = LocalMasterRow["Ma_Bp"];
                LocalDetailTable.Rows[0]["Ma_HDong"] = LocalMasterRow["Ma_HDong"];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                LocalDetailTable.Rows[0]["Ma_Bp"] = DBNull.Value;
                LocalDetailTable.Rows[0]["Ma_HDong"] = DBNull.Value;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                LocalMasterRow["Ma_Hd"] = DBNull.Value;
                LocalMasterRow["Ma_Thong_Ke"] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                LocalDetailTable.Rows[0]["Ma_Hd"] = LocalMasterRow["Ma_Hd"];
                LocalDetailTable.Rows[0]["Ma_Thong_Ke"] = LocalMasterRow["Ma_Thong_Ke"];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                LocalDetailTable.Rows[0]["Ma_Hd"] = DBNull.Value;
                LocalDetailTable.Rows[0]["Ma_Thong_Ke"] = DBNull.Value;
            }

            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                LocalMasterRow["Ma_Lo"] = DBNull.Value;
                LocalMasterRow["T_Ma_Lo"] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowCategoryControl == 1)
            {
                LocalDetailTable.Rows[0]["Ma_Lo"] = LocalMasterRow["Ma_Lo"];
                LocalDetailTable.Rows[0]["T_Ma_Lo"] = LocalMasterRow["T_Ma_Lo"];
            }
            else if (EZInvoiceParameters.AllowCategoryControl == 0)
            {
                LocalDetailTable.Rows[0]["Ma_Lo"] = DBNull.Value;
                LocalDetailTable.Rows[0]["T_Ma_Lo"] = DBNull.Value;
            }
            // The base initialisation runs only after the master row and first line are fully set.
            base.InitializeCustomizedData();
        }

        /// <summary>
        /// Fetches the next invoice number and serial for the given report index from
        /// voucherNumbering.Cong_So_Ct0. It returns them through the ref arguments and returns the
        /// print status that call leaves in its local copy.
        /// </summary>
        private int AddSerialNumber(object reportIndex, ref object invoiceCode, ref object serialNumber)
        {
            // When InvoiceTypePrinted is nonzero and the report index is empty, it returns 0
            // without touching the ref arguments. In InitializeCustomizedData those arguments then
            // stay DBNull.
            if (EZInstance.InvoiceTypePrinted != 0 && string.IsNullOrEmpty(reportIndex.ToString()))
                return 0;
            object masterObjectName = DBNull.Value;
            object objectAdded = DBNull.Value;
            int num = 0;
            int printStatus = EZInstance.InvoiceTypePrinted;
            voucherNumbering.Cong_So_Ct0(EZInstance.Subsidiary, InvoiceCode, reportIndex, ref masterObjectName, ref objectAdded, ref num, ref printStatus);
            // With InvoiceTypePrinted 3 the invoice code comes back as DBNull, and only the serial
            // is passed on.
            invoiceCode = (EZInstance.InvoiceTypePrinted != 3 ? masterObjectName : DBNull.Value);
            serialNumber = objectAdded;
            // AddStockCard receives the num value that Cong_So_Ct0 set, before the status is
            // returned.
            AddStockCard(num);
            return printStatus;
        }
    }
}
