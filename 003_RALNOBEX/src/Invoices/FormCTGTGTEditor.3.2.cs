/*
 * Sets the captions of a detail grid, adds ordered rows to that grid, computes the money columns
 * of a detail row and totals all rows into a master row and some summary controls. Each row holds
 * its amounts and prices in pairs, the FC and LC members of a pair are linked by ExchangeRate, and
 * each is rounded away from zero to its own count of decimals. CalculateDetailRow first fixes
 * quantity, price and amount. It then computes tax from the base amount, and then a percentage on
 * base plus tax, each step reading what the step before it wrote. The Recalculate wrappers run
 * these calculators on the grid's current row, and UpdateMasterTotals sums the results over every
 * non-deleted row. AddDetailRow keeps the rows in sequence through an integer order column,
 * shifting later rows when it inserts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using EZAPP.EZData;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTEditor : FormEditor
    {
        /// <summary>
        /// Sets the captions of the listed grid columns from texts looked up by number through
        /// EZInstance.GetTextString. Captions built from several pieces are joined with the
        /// separator returned for -2038289375. When a caption ends in a looked-up text, only that
        /// last lookup passes true. Captions that end in the fixed suffix for -2038220481 or
        /// -2038220504 pass true nowhere. Only captions change, so calling this again just rewrites
        /// them.
        /// </summary>
        private void SetGridColumnHeaders()
        {
            // These three captions share the prefix text 340 and differ only in their last piece:
            // 644, 1184 or 334.
            dsn.HeaderText = EZInstance.GetTextString(340) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644, true);
            dso.HeaderText = EZInstance.GetTextString(340) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, true);
            dsp.HeaderText = EZInstance.GetTextString(340) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(334, true);
            dsr.HeaderText = EZInstance.GetTextString(365, true);
            dss.HeaderText = EZInstance.GetTextString(323, true);
            dst.HeaderText = EZInstance.GetTextString(324, true);
            dsu.HeaderText = EZInstance.GetTextString(363, true);
            dsv.HeaderText = EZInstance.GetTextString(359, true);
            dsw.HeaderText = EZInstance.GetTextString(360, true);
            dsx.HeaderText = EZInstance.GetTextString(366, true);
            dsy.HeaderText = EZInstance.GetTextString(367, true);
            dsz.HeaderText = EZInstance.GetTextString(368, true);
            dta.HeaderText = EZInstance.GetTextString(335, true);
            dtc.HeaderText = EZInstance.GetTextString(336, true);
            dtd.HeaderText = EZInstance.GetTextString(337, true);
            // From here the captions come in pairs that share a prefix text (380, 372, 354, 374).
            // One caption of each pair ends in the fixed suffix and the other ends in the
            // separator plus text 337.
            dte.HeaderText = EZInstance.GetTextString(380) + StringDecryptor.Get(-2038220481);
            dtf.HeaderText = EZInstance.GetTextString(380) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(337, true);
            dtg.HeaderText = EZInstance.GetTextString(372) + StringDecryptor.Get(-2038220481);
            dth.HeaderText = EZInstance.GetTextString(372) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(337, true);
            dti.HeaderText = EZInstance.GetTextString(354) + StringDecryptor.Get(-2038220481);
            dtj.HeaderText = EZInstance.GetTextString(354) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(337, true);
            dtk.HeaderText = EZInstance.GetTextString(338, true);
            dtl.HeaderText = EZInstance.GetTextString(374) + StringDecryptor.Get(-2038220481);
            dtm.HeaderText = EZInstance.GetTextString(374) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(337, true);
            dts.HeaderText = EZInstance.GetTextString(333, true);
            // The twelve captions for dtu to duf each have five parts: text 416, the separator, a
            // middle text, the separator, then text 638 or 639. Each middle text (353, 374, 380,
            // 372, 354, 338) is used twice, once ending in 638 and once in 639.
            SearchColumn searchColumn1 = dtu;
            string[] parts1 = new string[5];
            parts1[0] = EZInstance.GetTextString(416);
            parts1[1] = StringDecryptor.Get(-2038289375);
            parts1[2] = EZInstance.GetTextString(353);
            parts1[3] = StringDecryptor.Get(-2038289375);
            parts1[4] = EZInstance.GetTextString(638, true);
            searchColumn1.HeaderText = string.Concat(parts1);
            SearchColumn searchColumn2 = dtv;
            string[] parts2 = new string[5];
            parts2[0] = EZInstance.GetTextString(416);
            parts2[1] = StringDecryptor.Get(-2038289375);
            parts2[2] = EZInstance.GetTextString(353);
            parts2[3] = StringDecryptor.Get(-2038289375);
            parts2[4] = EZInstance.GetTextString(639, true);
            searchColumn2.HeaderText = string.Concat(parts2);
            SearchColumn searchColumn3 = dtw;
            string[] parts3 = new string[5];
            parts3[0] = EZInstance.GetTextString(416);
            parts3[1] = StringDecryptor.Get(-2038289375);
            parts3[2] = EZInstance.GetTextString(374);
            parts3[3] = StringDecryptor.Get(-2038289375);
            parts3[4] = EZInstance.GetTextString(638, true);
            searchColumn3.HeaderText = string.Concat(parts3);
            SearchColumn searchColumn4 = dtx;
            string[] parts4 = new string[5];
            parts4[0] = EZInstance.GetTextString(416);
            parts4[1] = StringDecryptor.Get(-2038289375);
            parts4[2] = EZInstance.GetTextString(374);
            parts4[3] = StringDecryptor.Get(-2038289375);
            parts4[4] = EZInstance.GetTextString(639, true);
            searchColumn4.HeaderText = string.Concat(parts4);
            SearchColumn searchColumn5 = dty;
            string[] parts5 = new string[5];
            parts5[0] = EZInstance.GetTextString(416);
            parts5[1] = StringDecryptor.Get(-2038289375);
            parts5[2] = EZInstance.GetTextString(380);
            parts5[3] = StringDecryptor.Get(-2038289375);
            parts5[4] = EZInstance.GetTextString(638, true);
            searchColumn5.HeaderText = string.Concat(parts5);
            SearchColumn searchColumn6 = dtz;
            string[] parts6 = new string[5];
            parts6[0] = EZInstance.GetTextString(416);
            parts6[1] = StringDecryptor.Get(-2038289375);
            parts6[2] = EZInstance.GetTextString(380);
            parts6[3] = StringDecryptor.Get(-2038289375);
            parts6[4] = EZInstance.GetTextString(639, true);
            searchColumn6.HeaderText = string.Concat(parts6);
            SearchColumn searchColumn7 = dua;
            string[] parts7 = new string[5];
            parts7[0] = EZInstance.GetTextString(416);
            parts7[1] = StringDecryptor.Get(-2038289375);
            parts7[2] = EZInstance.GetTextString(372);
            parts7[3] = StringDecryptor.Get(-2038289375);
            parts7[4] = EZInstance.GetTextString(638, true);
            searchColumn7.HeaderText = string.Concat(parts7);
            SearchColumn searchColumn8 = dub;
            string[] parts8 = new string[5];
            parts8[0] = EZInstance.GetTextString(416);
            parts8[1] = StringDecryptor.Get(-2038289375);
            parts8[2] = EZInstance.GetTextString(372);
            parts8[3] = StringDecryptor.Get(-2038289375);
            parts8[4] = EZInstance.GetTextString(639, true);
            searchColumn8.HeaderText = string.Concat(parts8);
            SearchColumn searchColumn9 = duc;
            string[] parts9 = new string[5];
            parts9[0] = EZInstance.GetTextString(416);
            parts9[1] = StringDecryptor.Get(-2038289375);
            parts9[2] = EZInstance.GetTextString(354);
            parts9[3] = StringDecryptor.Get(-2038289375);
            parts9[4] = EZInstance.GetTextString(638, true);
            searchColumn9.HeaderText = string.Concat(parts9);
            SearchColumn searchColumn10 = dud;
            string[] parts10 = new string[5];
            parts10[0] = EZInstance.GetTextString(416);
            parts10[1] = StringDecryptor.Get(-2038289375);
            parts10[2] = EZInstance.GetTextString(354);
            parts10[3] = StringDecryptor.Get(-2038289375);
            parts10[4] = EZInstance.GetTextString(639, true);
            searchColumn10.HeaderText = string.Concat(parts10);
            SearchColumn searchColumn11 = due;
            string[] parts11 = new string[5];
            parts11[0] = EZInstance.GetTextString(416);
            parts11[1] = StringDecryptor.Get(-2038289375);
            parts11[2] = EZInstance.GetTextString(338);
            parts11[3] = StringDecryptor.Get(-2038289375);
            parts11[4] = EZInstance.GetTextString(638, true);
            searchColumn11.HeaderText = string.Concat(parts11);
            SearchColumn searchColumn12 = duf;
            string[] parts12 = new string[5];
            parts12[0] = EZInstance.GetTextString(416);
            parts12[1] = StringDecryptor.Get(-2038289375);
            parts12[2] = EZInstance.GetTextString(338);
            parts12[3] = StringDecryptor.Get(-2038289375);
            parts12[4] = EZInstance.GetTextString(639, true);
            searchColumn12.HeaderText = string.Concat(parts12);
            // The captions of dug, duh and dui start with text 403. The captions of duj and duk
            // put 416 after 403 and end in 638 or 639, like the search captions above.
            dug.HeaderText = EZInstance.GetTextString(403) + StringDecryptor.Get(-2038220504);
            duh.HeaderText = EZInstance.GetTextString(403) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(336, true);
            dui.HeaderText = EZInstance.GetTextString(403) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(337, true);
            SearchColumn searchColumn13 = duj;
            string[] parts13 = new string[5];
            parts13[0] = EZInstance.GetTextString(403);
            parts13[1] = StringDecryptor.Get(-2038289375);
            parts13[2] = EZInstance.GetTextString(416);
            parts13[3] = StringDecryptor.Get(-2038289375);
            parts13[4] = EZInstance.GetTextString(638, true);
            searchColumn13.HeaderText = string.Concat(parts13);
            SearchColumn searchColumn14 = duk;
            string[] parts14 = new string[5];
            parts14[0] = EZInstance.GetTextString(403);
            parts14[1] = StringDecryptor.Get(-2038289375);
            parts14[2] = EZInstance.GetTextString(416);
            parts14[3] = StringDecryptor.Get(-2038289375);
            parts14[4] = EZInstance.GetTextString(639, true);
            searchColumn14.HeaderText = string.Concat(parts14);
            // The last three captions are each a single looked-up text.
            dsq.HeaderText = EZInstance.GetTextString(1698, true);
            dtb.HeaderText = EZInstance.GetTextString(1799, true);
            dtt.HeaderText = EZInstance.GetTextString(2302, true);
        }

        /// <summary>
        /// Gives the row limit that AddDetailRow enforces. When EZInstance.InvoiceTypePrinted is
        /// nonzero, the limit is the value stored in dum by SetMaxInvoiceRows; otherwise it is
        /// EZInstance.MaxRowsInvoice. A result of zero or less turns the limit off in AddDetailRow.
        /// </summary>
        private int GetMaxInvoiceRows()
        {
            if (EZInstance.InvoiceTypePrinted != 0)
            {
                return dum;
            }
            return EZInstance.MaxRowsInvoice;
        }

        /// <summary>
        /// The stored value only matters while EZInstance.InvoiceTypePrinted is nonzero, because
        /// GetMaxInvoiceRows ignores dum otherwise.
        /// </summary>
        private void SetMaxInvoiceRows(int value)
        {
            dum = value;
        }

        /// <summary>
        /// Adds a detail row, either right after the grid's current row (insertAfterCurrent) or at
        /// the end. It returns false without changes when there is no bound current row or that row
        /// is blank. It also returns false when, in append mode, the current row is not the last by
        /// order. At the row limit it adds nothing, moves focus instead and returns true.
        /// </summary>
        private bool AddDetailRow(bool insertAfterCurrent)
        {
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
            {
                return false;
            }
            // Commits the pending cell edit, so the values read from the current row below include
            // what was just typed.
            DetailGridBrowser.EndEdit();
            DataRow currentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // A row whose six checked decimal columns are all zero counts as blank, and no row is
            // added after it. Every new row made below starts with these same six columns at 0, so
            // adding again from a fresh row does nothing until one of them is filled. The casts
            // need non-null decimals in all six columns.
            if ((decimal)currentRow[StringDecryptor.Get(-2038260921)] == new decimal(0) && (decimal)currentRow[StringDecryptor.Get(-2038239213)] == new decimal(0) && (decimal)currentRow[StringDecryptor.Get(-2038260861)] == new decimal(0) && (decimal)currentRow[StringDecryptor.Get(-2038250876)] == new decimal(0) && (decimal)currentRow[StringDecryptor.Get(-2038266721)] == new decimal(0) && (decimal)currentRow[StringDecryptor.Get(-2038266811)] == new decimal(0))
            {
                return false;
            }
            int lastOrder;
            object headerValue1, headerValue2, headerValue3, vatRate, copiedValue1, copiedValue2, copiedValue3;
            DataRow newRow;
            int newOrder;
            BindingSource bindingSource;
            // The limit applies only when EZInvoiceParameters.InvoiceType equals the value for
            // -2038295408, which is also written into each new row below. It also needs
            // GetMaxInvoiceRows to be above zero. Example: with a limit of 10 and 10 grid rows,
            // the limit is reached.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295408) && GetMaxInvoiceRows() > 0 && DetailGridBrowser.Rows.Count >= GetMaxInvoiceRows())
            {
                // At the limit, if any non-deleted row comes after the current row by order, the
                // method returns false. From the last row, focus moves to drg when AllowViewPrice
                // is set, otherwise to txtNgay_Ct0, and true is returned though no row is added.
                foreach (DataRow detailRow in LocalDetailTable.Rows)
                {
                    if (detailRow.RowState != DataRowState.Deleted && (int)detailRow[StringDecryptor.Get(-2038261148)] > (int)currentRow[StringDecryptor.Get(-2038261148)])
                    {
                        return false;
                    }
                }
                if (EZInvoiceParameters.AllowViewPrice)
                {
                    drg.Focus();
                }
                else
                {
                    txtNgay_Ct0.Focus();
                }
                return true;
            }
            lastOrder = 0;
            // The column keyed by -2038261148 holds each row's integer order. Inserting takes the
            // current row's order and moves every later non-deleted row up by one, which opens the
            // next slot. Example: orders 1, 2, 3 with the current row at 2 become 1, 2, 4, and the
            // new row gets 3.
            if (insertAfterCurrent)
            {
                lastOrder = (int)currentRow[StringDecryptor.Get(-2038261148)];
                foreach (DataRow detailRow in LocalDetailTable.Rows)
                {
                    if (detailRow.RowState != DataRowState.Deleted && (int)detailRow[StringDecryptor.Get(-2038261148)] > lastOrder)
                    {
                        detailRow[StringDecryptor.Get(-2038261148)] = (object)((int)detailRow[StringDecryptor.Get(-2038261148)] + 1);
                    }
                }
            }
            else
            {
                // Appending finds the highest order among non-deleted rows, starting from 0, and
                // only the last row may append. Example: with orders 1 to 5 and the current row at
                // 3, the method returns false; at 5, the new row gets 6. Both loops skip deleted
                // rows because a deleted DataRow's current fields cannot be read.
                foreach (DataRow detailRow in LocalDetailTable.Rows)
                {
                    if (detailRow.RowState != DataRowState.Deleted && (int)detailRow[StringDecryptor.Get(-2038261148)] > lastOrder)
                    {
                        lastOrder = (int)detailRow[StringDecryptor.Get(-2038261148)];
                    }
                }
                if ((int)currentRow[StringDecryptor.Get(-2038261148)] < lastOrder)
                {
                    return false;
                }
            }
            // Each of these three values comes from its header control (dqk, dqi, dra) when the
            // control has text. Otherwise it is copied from the current row, so with an empty
            // header field a new row inherits the value of the row it follows.
            headerValue1 = string.IsNullOrEmpty(dqk.Text) ? currentRow[StringDecryptor.Get(-2038248770)] : dqk.Value;
            headerValue2 = string.IsNullOrEmpty(dqi.Text) ? currentRow[StringDecryptor.Get(-2038239190)] : dqi.Value;
            headerValue3 = string.IsNullOrEmpty(dra.Text) ? currentRow[StringDecryptor.Get(-2038218773)] : dra.Value;
            // With AllowMultiVAT set, the new row copies this value from the current row.
            // Otherwise it takes the NumericValue of dru.
            vatRate = EZInvoiceParameters.AllowMultiVAT ? currentRow[StringDecryptor.Get(-2038261542)] : (object)dru.NumericValue;
            // These three columns are copied unchanged. The column keyed by -2038219216 is the
            // percentage that CalculatePercentAmount applies, so a new row starts with the same
            // percentage as the current row.
            copiedValue1 = currentRow[StringDecryptor.Get(-2038239194)];
            copiedValue2 = currentRow[StringDecryptor.Get(-2038219216)];
            copiedValue3 = currentRow[StringDecryptor.Get(-2038266738)];
            DetailGridBrowser.EndEdit();
            newRow = whu();
            // The new order is the slot opened by the shift when inserting, or one past the
            // highest order when appending.
            newOrder = lastOrder + 1;
            newRow[StringDecryptor.Get(-2038261148)] = (object)newOrder;
            newRow[StringDecryptor.Get(-2038220511)] = (object)StringDecryptor.Get(-2038295408);
            newRow[StringDecryptor.Get(-2038261516)] = (object)StringDecryptor.Get(-2038289322);
            // The factor column starts at 1, so mode 1 of CalculateDetailRow passes quantities
            // between the two quantity columns unchanged until the factor is edited.
            newRow[StringDecryptor.Get(-2038221411)] = (object)1;
            newRow[StringDecryptor.Get(-2038248770)] = headerValue1;
            newRow[StringDecryptor.Get(-2038239190)] = headerValue2;
            newRow[StringDecryptor.Get(-2038218773)] = headerValue3;
            newRow[StringDecryptor.Get(-2038239194)] = copiedValue1;
            // Quantities, prices and amounts start at 0, including all six columns that the
            // blank-row check reads.
            newRow[StringDecryptor.Get(-2038260921)] = (object)0;
            newRow[StringDecryptor.Get(-2038260809)] = (object)0;
            newRow[StringDecryptor.Get(-2038250871)] = (object)0;
            newRow[StringDecryptor.Get(-2038260861)] = (object)0;
            newRow[StringDecryptor.Get(-2038250876)] = (object)0;
            newRow[StringDecryptor.Get(-2038239213)] = (object)0;
            newRow[StringDecryptor.Get(-2038218777)] = (object)StringDecryptor.Get(-2038289322);
            newRow[StringDecryptor.Get(-2038221430)] = (object)0;
            newRow[StringDecryptor.Get(-2038221433)] = (object)0;
            newRow[StringDecryptor.Get(-2038266828)] = (object)0;
            newRow[StringDecryptor.Get(-2038266823)] = (object)0;
            newRow[StringDecryptor.Get(-2038218793)] = (object)0;
            newRow[StringDecryptor.Get(-2038218811)] = (object)0;
            newRow[StringDecryptor.Get(-2038266664)] = (object)0;
            newRow[StringDecryptor.Get(-2038266644)] = (object)0;
            newRow[StringDecryptor.Get(-2038261542)] = vatRate;
            newRow[StringDecryptor.Get(-2038260827)] = (object)0;
            newRow[StringDecryptor.Get(-2038266085)] = (object)0;
            newRow[StringDecryptor.Get(-2038220513)] = (object)0;
            newRow[StringDecryptor.Get(-2038266023)] = (object)0;
            newRow[StringDecryptor.Get(-2038266003)] = (object)0;
            newRow[StringDecryptor.Get(-2038219216)] = copiedValue2;
            newRow[StringDecryptor.Get(-2038265976)] = (object)0;
            newRow[StringDecryptor.Get(-2038265956)] = (object)0;
            newRow[StringDecryptor.Get(-2038266738)] = copiedValue3;
            newRow[StringDecryptor.Get(-2038266721)] = (object)0;
            newRow[StringDecryptor.Get(-2038266811)] = (object)0;
            newRow[StringDecryptor.Get(-2038260844)] = (object)0;
            newRow[StringDecryptor.Get(-2038266089)] = (object)0;
            newRow[StringDecryptor.Get(-2038266720)] = (object)0;
            newRow[StringDecryptor.Get(-2038266807)] = (object)0;
            newRow[StringDecryptor.Get(-2038240204)] = (object)0;
            newRow[StringDecryptor.Get(-2038240222)] = (object)0;
            newRow[StringDecryptor.Get(-2038240239)] = (object)0;
            newRow[StringDecryptor.Get(-2038219232)] = (object)StringDecryptor.Get(-2038272797);
            // After the row is added, the binding source moves to the row whose DetailOrderString
            // column equals newOrder. This makes the new row current even when it was inserted in
            // the middle. This step expects the grid's DataSource to be a BindingSource.
            LocalDetailTable.Rows.Add(newRow);
            bindingSource = DetailGridBrowser.DataSource as BindingSource;
            bindingSource.Position = bindingSource.Find(DetailOrderString, (object)newOrder);
            return true;
        }

        /// <summary>
        /// Rebuilds the master row's totals from the detail rows and shows the FC sums in the
        /// summary controls. A row counts only if it is not deleted and its column keyed by
        /// -2038260892 has text. Each pair of sums adds one column in FC and its LC partner, and
        /// the per-row calculators keep these linked through ExchangeRate. The method always
        /// returns true.
        /// </summary>
        private bool UpdateMasterTotals()
        {
            decimal amountFC = new decimal(0);
            decimal amountLC = new decimal(0);
            decimal goodsFC = new decimal(0);
            decimal goodsLC = new decimal(0);
            decimal chargeFC = new decimal(0);
            decimal chargeLC = new decimal(0);
            decimal discountFC = new decimal(0);
            decimal discountLC = new decimal(0);
            decimal taxFC = new decimal(0);
            decimal taxLC = new decimal(0);
            decimal additionFC = new decimal(0);
            decimal additionLC = new decimal(0);
            decimal reductionFC = new decimal(0);
            decimal reductionLC = new decimal(0);
            decimal percentFC = new decimal(0);
            decimal percentLC = new decimal(0);
            foreach (DataRow detailRow in LocalDetailTable.Rows)
            {
                // Every summed column of a counted row must hold a non-null decimal for these
                // casts to work.
                if (detailRow.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(detailRow[StringDecryptor.Get(-2038260892)].ToString()))
                {
                    // Tax sums come from the columns CalculateTaxAmount writes, and percent sums
                    // from CalculatePercentAmount. Goods sums come from the columns
                    // CalculateDetailRow fills when called with recalculate false.
                    amountFC += (decimal)detailRow[StringDecryptor.Get(-2038266828)];
                    amountLC += (decimal)detailRow[StringDecryptor.Get(-2038266823)];
                    goodsFC += (decimal)detailRow[StringDecryptor.Get(-2038266664)];
                    goodsLC += (decimal)detailRow[StringDecryptor.Get(-2038266644)];
                    chargeFC += (decimal)detailRow[StringDecryptor.Get(-2038260827)];
                    chargeLC += (decimal)detailRow[StringDecryptor.Get(-2038266085)];
                    discountFC += (decimal)detailRow[StringDecryptor.Get(-2038266721)];
                    discountLC += (decimal)detailRow[StringDecryptor.Get(-2038266811)];
                    taxFC += (decimal)detailRow[StringDecryptor.Get(-2038266023)];
                    taxLC += (decimal)detailRow[StringDecryptor.Get(-2038266003)];
                    additionFC += (decimal)detailRow[StringDecryptor.Get(-2038266720)];
                    additionLC += (decimal)detailRow[StringDecryptor.Get(-2038266807)];
                    reductionFC += (decimal)detailRow[StringDecryptor.Get(-2038260844)];
                    reductionLC += (decimal)detailRow[StringDecryptor.Get(-2038266089)];
                    percentFC += (decimal)detailRow[StringDecryptor.Get(-2038265976)];
                    percentLC += (decimal)detailRow[StringDecryptor.Get(-2038265956)];
                }
            }
            LocalMasterRow[StringDecryptor.Get(-2038295289)] = (object)amountFC;
            LocalMasterRow[StringDecryptor.Get(-2038251466)] = (object)amountLC;
            LocalMasterRow[StringDecryptor.Get(-2038260934)] = (object)goodsFC;
            LocalMasterRow[StringDecryptor.Get(-2038219173)] = (object)goodsLC;
            LocalMasterRow[StringDecryptor.Get(-2038260950)] = (object)chargeFC;
            LocalMasterRow[StringDecryptor.Get(-2038251000)] = (object)chargeLC;
            LocalMasterRow[StringDecryptor.Get(-2038261558)] = (object)discountFC;
            LocalMasterRow[StringDecryptor.Get(-2038250499)] = (object)discountLC;
            LocalMasterRow[StringDecryptor.Get(-2038260966)] = (object)reductionFC;
            LocalMasterRow[StringDecryptor.Get(-2038219118)] = (object)reductionLC;
            LocalMasterRow[StringDecryptor.Get(-2038250956)] = (object)taxFC;
            LocalMasterRow[StringDecryptor.Get(-2038250521)] = (object)taxLC;
            LocalMasterRow[StringDecryptor.Get(-2038250556)] = (object)additionFC;
            LocalMasterRow[StringDecryptor.Get(-2038250518)] = (object)additionLC;
            LocalMasterRow[StringDecryptor.Get(-2038219083)] = (object)percentFC;
            LocalMasterRow[StringDecryptor.Get(-2038219099)] = (object)percentLC;
            // The combined total is goods + charge + addition − discount − reduction. Tax and
            // percent sums are stored but left out of it. Example: 1,000 + 50 + 20 − 30 − 10 =
            // 1,030.
            LocalMasterRow[StringDecryptor.Get(-2038260982)] = (object)(goodsFC + chargeFC + additionFC - discountFC - reductionFC);
            LocalMasterRow[StringDecryptor.Get(-2038250835)] = (object)(goodsLC + chargeLC + additionLC - discountLC - reductionLC);
            // This field holds only chargeLC − reductionLC; no FC partner for it is written here.
            LocalMasterRow[StringDecryptor.Get(-2038219121)] = (object)(chargeLC - reductionLC);
            // The controls get FC values only. drs shows charge minus reduction and dqx shows the
            // combined total, the same as the master row.
            dro.Value = (object)goodsFC;
            drs.Value = (object)(chargeFC - reductionFC);
            drm.Value = (object)discountFC;
            drq.Value = (object)taxFC;
            dri.Value = (object)additionFC;
            drk.Value = (object)percentFC;
            dqx.Value = (object)(goodsFC + chargeFC + additionFC - discountFC - reductionFC);
            return true;
        }

        /// <summary>
        /// These wrappers, down to RecalculateTotalAmount, take the DataRow bound to a grid's
        /// current row and pass it on with the given mode. That grid must have a bound current row,
        /// or the cast throws. This one reads grdSubDetail; the others read dsa.
        /// </summary>
        private void RecalculateSubDetail(int mode)
        {
            DataRow row = ((DataRowView)grdSubDetail.CurrentRow.DataBoundItem).Row;
            CalculateSubDetailRow(row, mode);
        }

        /// <summary>
        /// The sub-detail step runs second, in mode 1, on the same row. It therefore builds its
        /// amount from the second quantity column after CalculateDetailRow may have rewritten that
        /// column.
        /// </summary>
        private void RecalculateDetail(int mode, bool recalculate)
        {
            DataRow row = ((DataRowView)dsa.CurrentRow.DataBoundItem).Row;
            CalculateDetailRow(row, mode, recalculate);
            CalculateSubDetailRow(row, 1);
        }

        private void RecalculateTax(int mode)
        {
            DataRow row = ((DataRowView)dsa.CurrentRow.DataBoundItem).Row;
            CalculateTaxAmount(row, mode);
        }

        private void RecalculatePercent(int mode)
        {
            DataRow row = ((DataRowView)dsa.CurrentRow.DataBoundItem).Row;
            CalculatePercentAmount(row, mode);
        }

        private void RecalculateExtraAmount(int mode)
        {
            DataRow row = ((DataRowView)dsa.CurrentRow.DataBoundItem).Row;
            duq(row, mode);
        }

        /// <summary>
        /// dun gets the current row with no mode; duq and dur above also get a mode.
        /// </summary>
        private void RefreshCurrentDetailRow()
        {
            DataRow row = ((DataRowView)dsa.CurrentRow.DataBoundItem).Row;
            dun(row);
        }

        private void RecalculateTotalAmount(int mode)
        {
            DataRow row = ((DataRowView)dsa.CurrentRow.DataBoundItem).Row;
            dur(row, mode);
        }

        /// <summary>
        /// Keeps the second quantity (-2038239213), the LC and FC prices (-2038221433, -2038221430)
        /// and the LC and FC amounts (-2038266823, -2038266828) consistent: amount = quantity × LC
        /// price. The LC amount comes first, and FC is LC / ExchangeRate, so ExchangeRate must not
        /// be zero. Any mode other than 1, 2 or 3 only ends the edit.
        /// </summary>
        private void CalculateSubDetailRow(DataRow row, int mode)
        {
            // In mode 1 a zero quantity leaves the amounts as they are. Example: quantity 3, LC
            // price 50,000, ExchangeRate 25,000, 0 LC and 2 FC amount decimals give an LC amount
            // of 150,000 and an FC amount of 6.00.
            if (mode == 1 && (decimal)row[StringDecryptor.Get(-2038239213)] != new decimal(0))
            {
                row[StringDecryptor.Get(-2038266823)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038239213)] * (decimal)row[StringDecryptor.Get(-2038221433)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                row[StringDecryptor.Get(-2038266828)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (mode == 2)
            {
                // Mode 2 first turns the LC price into the FC price, then rebuilds both amounts
                // from quantity and LC price.
                row[StringDecryptor.Get(-2038221430)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038221433)] / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                row[StringDecryptor.Get(-2038266823)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038239213)] * (decimal)row[StringDecryptor.Get(-2038221433)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                row[StringDecryptor.Get(-2038266828)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (mode == 3)
            {
                // Mode 3 takes the LC amount as given and applies the first case that matches. A
                // zero quantity only converts the amount to FC. A zero amount is rebuilt from
                // quantity × price. A zero FC price makes both prices get worked back from amount
                // / quantity. The quantity is nonzero in every case that divides by it.
                if ((decimal)row[StringDecryptor.Get(-2038239213)] == new decimal(0))
                {
                    row[StringDecryptor.Get(-2038266828)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)row[StringDecryptor.Get(-2038266823)] == new decimal(0))
                {
                    row[StringDecryptor.Get(-2038266823)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038239213)] * (decimal)row[StringDecryptor.Get(-2038221433)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                    row[StringDecryptor.Get(-2038266828)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)row[StringDecryptor.Get(-2038221430)] == new decimal(0))
                {
                    row[StringDecryptor.Get(-2038266828)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    row[StringDecryptor.Get(-2038221433)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / (decimal)row[StringDecryptor.Get(-2038239213)], LCPriceDecimals, MidpointRounding.AwayFromZero);
                    row[StringDecryptor.Get(-2038221430)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038221433)] / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // An entered amount within DiffAmountRange of quantity × price, bounds
                    // included, keeps the price. Outside that range the prices are worked back
                    // from the amount. Example: quantity 3, price 10, range 1 gives an expected
                    // 30. Entries from 29 to 31 keep price 10, while 33 sets the price to 11.
                    decimal expectedAmount = decimal.Round((decimal)row[StringDecryptor.Get(-2038239213)] * (decimal)row[StringDecryptor.Get(-2038221433)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                    decimal enteredAmount = (decimal)row[StringDecryptor.Get(-2038266823)];
                    if (enteredAmount < expectedAmount - DiffAmountRange || enteredAmount > expectedAmount + DiffAmountRange)
                    {
                        row[StringDecryptor.Get(-2038266828)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        row[StringDecryptor.Get(-2038221433)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / (decimal)row[StringDecryptor.Get(-2038239213)], LCPriceDecimals, MidpointRounding.AwayFromZero);
                        row[StringDecryptor.Get(-2038221430)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038221433)] / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        row[StringDecryptor.Get(-2038266828)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266823)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                }
            }
            row.EndEdit();
        }

        /// <summary>
        /// With recalculate true, works out quantities, prices and amounts for the given mode and
        /// then calls duq. With false, it copies the amounts into the columns UpdateMasterTotals
        /// sums as goods. Either way it then runs tax, percentage and dur and ends the edit. Here
        /// the FC amount comes first and LC = FC × ExchangeRate, the reverse of
        /// CalculateSubDetailRow.
        /// </summary>
        private void CalculateDetailRow(DataRow row, int mode, bool recalculate)
        {
            if (recalculate)
            {
                // The source quantity is the second column (-2038239213) when
                // DoubleQuantityColumns is set, otherwise the first (-2038260921). It is read
                // once. Mode 1 rewrites only the other quantity column, and the amounts use this
                // source value.
                decimal quantity = !EZInstance.DoubleQuantityColumns ? (decimal)row[StringDecryptor.Get(-2038260921)] : (decimal)row[StringDecryptor.Get(-2038239213)];
                if (mode == 1)
                {
                    if (!EZInstance.DoubleQuantityColumns)
                    {
                        // A factor of zero or more multiplies and a negative one divides by its
                        // absolute value. For example, factor 12 turns 2 into 24, and factor −12
                        // turns 24 into 2. A factor of 0 gives 0.
                        row[StringDecryptor.Get(-2038239213)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038221411)] >= new decimal(0) ? quantity * (decimal)row[StringDecryptor.Get(-2038221411)] : quantity / Math.Abs((decimal)row[StringDecryptor.Get(-2038221411)]), QuantityDecimals, MidpointRounding.AwayFromZero);
                    }
                    else if (!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038221346)].ToString()))
                    {
                        // In double-column mode the factor works the other way. A positive factor
                        // divides; zero or a negative factor multiplies by its absolute value.
                        // Factor 12 turns 24 into 2, factor −12 turns 2 into 24, and 0 gives 0.
                        // This runs only when the column keyed by -2038221346 has text.
                        row[StringDecryptor.Get(-2038260921)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038221411)] > new decimal(0) ? quantity / (decimal)row[StringDecryptor.Get(-2038221411)] : quantity * Math.Abs((decimal)row[StringDecryptor.Get(-2038221411)]), QuantityDecimals, MidpointRounding.AwayFromZero);
                    }
                    // With a zero source quantity the amounts stay as they are. Example: quantity
                    // 2, FC price 10.50 and ExchangeRate 25,000 give an FC amount of 21.00 and an
                    // LC amount of 525,000.
                    if (quantity != new decimal(0))
                    {
                        row[StringDecryptor.Get(-2038260861)] = (object)decimal.Round(quantity * (decimal)row[StringDecryptor.Get(-2038260809)], FCAmountDecimals, MidpointRounding.AwayFromZero);
                        row[StringDecryptor.Get(-2038250876)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260861)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                }
                else if (mode == 2)
                {
                    // Mode 2 converts the FC price to the LC price, then rebuilds the FC amount
                    // from the quantity and the LC amount from it.
                    row[StringDecryptor.Get(-2038250871)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260809)] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                    row[StringDecryptor.Get(-2038260861)] = (object)decimal.Round(quantity * (decimal)row[StringDecryptor.Get(-2038260809)], FCAmountDecimals, MidpointRounding.AwayFromZero);
                    row[StringDecryptor.Get(-2038250876)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260861)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if (mode == 3)
                {
                    // Mode 3 works like the amount cases of CalculateSubDetailRow, but on the FC
                    // side. A zero quantity only converts the amount, and a zero amount is
                    // rebuilt. A zero FC price is worked back from the amount, and otherwise the
                    // amount is checked against quantity × price within DiffAmountRange.
                    if (quantity == new decimal(0))
                    {
                        row[StringDecryptor.Get(-2038250876)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260861)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                    else if ((decimal)row[StringDecryptor.Get(-2038260861)] == new decimal(0))
                    {
                        row[StringDecryptor.Get(-2038260861)] = (object)decimal.Round(quantity * (decimal)row[StringDecryptor.Get(-2038260809)], FCAmountDecimals, MidpointRounding.AwayFromZero);
                        row[StringDecryptor.Get(-2038250876)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260861)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                    else if ((decimal)row[StringDecryptor.Get(-2038260809)] == new decimal(0))
                    {
                        row[StringDecryptor.Get(-2038250876)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260861)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        row[StringDecryptor.Get(-2038260809)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260861)] / quantity, FCPriceDecimals, MidpointRounding.AwayFromZero);
                        row[StringDecryptor.Get(-2038250871)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260809)] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        decimal expectedAmount = decimal.Round(quantity * (decimal)row[StringDecryptor.Get(-2038260809)], FCAmountDecimals, MidpointRounding.AwayFromZero);
                        if ((decimal)row[StringDecryptor.Get(-2038260861)] < expectedAmount - DiffAmountRange || (decimal)row[StringDecryptor.Get(-2038260861)] > expectedAmount + DiffAmountRange)
                        {
                            row[StringDecryptor.Get(-2038250876)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260861)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                            row[StringDecryptor.Get(-2038260809)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260861)] / quantity, FCPriceDecimals, MidpointRounding.AwayFromZero);
                            row[StringDecryptor.Get(-2038250871)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260809)] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            row[StringDecryptor.Get(-2038250876)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038260861)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        }
                    }
                }
            }
            else
            {
                // The amounts are copied as they are. A per-unit value is then worked out by
                // dividing by the second quantity column, whatever DoubleQuantityColumns says.
                // When that quantity is 0, the unit columns keep their old values.
                row[StringDecryptor.Get(-2038266664)] = row[StringDecryptor.Get(-2038260861)];
                row[StringDecryptor.Get(-2038266644)] = row[StringDecryptor.Get(-2038250876)];
                if ((decimal)row[StringDecryptor.Get(-2038239213)] != new decimal(0))
                {
                    row[StringDecryptor.Get(-2038218793)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266664)] / (decimal)row[StringDecryptor.Get(-2038239213)], FCPriceDecimals, MidpointRounding.AwayFromZero);
                    row[StringDecryptor.Get(-2038218811)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038218793)] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
            }
            // The order matters: the tax step reads column -2038266644, and the percentage step
            // reads that column plus the tax just computed. CalculatePercentAmount itself ends by
            // calling dur(row, 1), so dur runs twice on this path.
            if (recalculate)
            {
                duq(row, 1);
            }
            CalculateTaxAmount(row, 1);
            CalculatePercentAmount(row, 1);
            dur(row, 1);
            row.EndEdit();
        }

        /// <summary>
        /// In mode 1, LC tax = LC base (-2038266644) × rate (-2038220513) / 100. Any other mode
        /// keeps the LC tax as entered. Every mode then sets the FC tax to LC / ExchangeRate.
        /// Example: a base of 200,000 at rate 10 gives 20,000, which at ExchangeRate 25,000 is
        /// 0.80.
        /// </summary>
        private void CalculateTaxAmount(DataRow row, int mode)
        {
            if (mode == 1)
            {
                row[StringDecryptor.Get(-2038266003)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266644)] * (decimal)row[StringDecryptor.Get(-2038220513)] / new decimal(100), LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            row[StringDecryptor.Get(-2038266023)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038266003)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
            row.EndEdit();
        }

        /// <summary>
        /// In mode 1 the LC amount is (LC base + LC tax) × the percentage in -2038219216 / 100, so
        /// tax must be computed first. Other modes keep the LC value and only convert it to FC.
        /// Example: base 200,000, tax 20,000 and percentage 2 give 4,400. This method ends with
        /// dur(row, 1) and does not call row.EndEdit.
        /// </summary>
        private void CalculatePercentAmount(DataRow row, int mode)
        {
            if (mode == 1)
            {
                row[StringDecryptor.Get(-2038265956)] = (object)decimal.Round(((decimal)row[StringDecryptor.Get(-2038266644)] + (decimal)row[StringDecryptor.Get(-2038266003)]) * (decimal)row[StringDecryptor.Get(-2038219216)] / new decimal(100), LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            row[StringDecryptor.Get(-2038265976)] = (object)decimal.Round((decimal)row[StringDecryptor.Get(-2038265956)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
            dur(row, 1);
        }
    }
}
