/*
 * Recomputes per-row percentage amounts of a detail table in a local and a foreign currency and
 * reconciles them with header totals. It also fills a detail row from a looked-up record when the
 * row's key is left, refreshes unit conversion and price for the grid's current row, and hands out
 * a header number. The methods share LocalDetailTable, LocalMasterRow, ExchangeRate, the
 * rounding-precision properties and the bound controls fbk, fbz and fcb. txtMa_Dt_Leave writes
 * accounts and rates into the row and then calls UpdateGiaTrenChungTu, which converts quantities,
 * fetches a price, calls UpdateDetailAmount and finishes with CheckInvoice. UpdateAmount runs one
 * branch per caller code; codes other than 1 to 4 change nothing and only end the row's edit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTMHEditor : FormEditor
    {
        #region private method

        #region UpdateAmount
        /// <summary>
        /// Every branch uses the same formula. A row is marked when its column -2038261516 equals
        /// the value from -2038289322. For a marked row, the local amount (column -2038266085) is
        /// the sum of four base columns minus column -2038266811, times the rate column
        /// -2038261542, divided by 100, and rounded away from zero to LCAmountDecimals; unmarked
        /// rows get 0. The foreign amount (column -2038260827) is the local amount divided by
        /// ExchangeRate, rounded to FCAmountDecimals. Example: bases 100, 20, 0, 0 minus 10 at rate
        /// 10 give 11.00, and ExchangeRate 25 gives 0.44.
        /// </summary>
        private void UpdateAmount(DataRow row, int caller)
        {
            // isUpdated is read only in branch 4, where it decides whether the closing
            // foreign-currency reconciliation runs.
            bool isUpdated = false;

            // Code 1 recomputes just the passed row from its base columns and overwrites both of
            // its amounts.
            if (caller == 1)
            {
                #region 1: Lam roi Tien thue
                // An unmarked row gets a zero local amount, so a row switched to unmarked drops
                // out of any totals built below.
                row[StringDecryptor.Get(-2038266085)] = (string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Math.Round(((decimal) row[StringDecryptor.Get(-2038266823)] + (decimal) row[StringDecryptor.Get(-2038266003)] + (decimal) row[StringDecryptor.Get(-2038265956)] + (decimal) row[StringDecryptor.Get(-2038266807)] - (decimal) row[StringDecryptor.Get(-2038266811)])*(decimal) row[StringDecryptor.Get(-2038261542)]/100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                // The foreign amount is derived from the freshly rounded local value, so it must
                // be written after it; an ExchangeRate of zero makes this decimal division throw.
                row[StringDecryptor.Get(-2038260827)] = (string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Math.Round((decimal) row[StringDecryptor.Get(-2038266085)]/ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal) 0;
                #endregion
            }
            else if (caller == 2)
            {
                #region 2: Lam roi Tien thue NT
                // Code 2 starts from the foreign amount typed into the passed row: it converts
                // that amount to local, then compares the stored local amounts of all marked rows
                // with what the formula would give.
                decimal tongTien_CT = 0;
                decimal tongTien_Thue = 0;

                // Example: foreign 0.44 at ExchangeRate 25 gives a local amount of 11.00, rounded
                // to LCAmountDecimals.
                row[StringDecryptor.Get(-2038266085)] = Math.Round((decimal) row[StringDecryptor.Get(-2038260827)]*ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);

                // Deleted rows are skipped because reading a field of a deleted DataRow's current
                // version throws.
                foreach (DataRow R in LocalDetailTable.Rows)
                {
                    if (R.RowState != DataRowState.Deleted)
                    {
                        // tongTien_CT is the formula total over marked rows, rebuilt from the base
                        // columns rather than read from stored amounts.
                        tongTien_CT += (string) R[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Math.Round(((decimal) R[StringDecryptor.Get(-2038266823)] + (decimal) R[StringDecryptor.Get(-2038266003)] + (decimal) R[StringDecryptor.Get(-2038265956)] + (decimal) R[StringDecryptor.Get(-2038266807)] - (decimal) R[StringDecryptor.Get(-2038266811)])*(decimal) R[StringDecryptor.Get(-2038261542)]/100, LCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal) 0;
                        // tongTien_Thue totals the stored local amounts of marked rows; if the
                        // passed row is one of them, this includes the value just written.
                        tongTien_Thue += (string) R[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? (decimal) R[StringDecryptor.Get(-2038266085)] : (decimal) 0;
                    }
                }

                // Because && binds tighter than ||, a zero local amount on the passed row triggers
                // the recompute with no prompt. Otherwise the question (text 48) appears only when
                // tongTien_Thue lies outside tongTien_CT ± VATRange, and only Yes recomputes.
                // Example: formula total 110, stored 112 and VATRange 1 put 112 outside 109..111,
                // so the question is asked.
                if ((decimal)row[StringDecryptor.Get(-2038266085)] == 0 || (tongTien_Thue < tongTien_CT - EZInstance.VATRange || tongTien_Thue > tongTien_CT + EZInstance.VATRange) && MessageBox.Show(EZInstance.GetTextString(48), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The recompute replaces the typed values: the local amount comes from the
                    // formula and the foreign amount is derived back from it, so the user's
                    // foreign entry is discarded.
                    row[StringDecryptor.Get(-2038266085)] = Math.Round(((decimal) row[StringDecryptor.Get(-2038266823)] + (decimal) row[StringDecryptor.Get(-2038266003)] + (decimal) row[StringDecryptor.Get(-2038265956)] + (decimal) row[StringDecryptor.Get(-2038266807)] - (decimal) row[StringDecryptor.Get(-2038266811)])*(decimal) row[StringDecryptor.Get(-2038261542)]/100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    row[StringDecryptor.Get(-2038260827)] = Math.Round((decimal) row[StringDecryptor.Get(-2038266085)]/ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    isUpdated = true;
                }

                #endregion
            }
            else if (caller == 3)
            {
                #region  3: Lam roi dong Tien thue NT
                // Code 3 applies the rate from fcb to every non-deleted row and recomputes both
                // amounts row by row; the passed row is used only for the closing EndEdit.
                foreach (DataRow R in LocalDetailTable.Rows)
                {
                    if (R.RowState != DataRowState.Deleted)
                    {
                        // Marked rows get fcb.NumericValue as their rate and unmarked rows get 0.
                        // This must come before the amount line, which reads the rate just
                        // written.
                        R[StringDecryptor.Get(-2038261542)] = (string) R[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? fcb.NumericValue : (decimal) 0;
                        R[StringDecryptor.Get(-2038266085)] = (string) R[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322)
                            ? Math.Round(((decimal) R[StringDecryptor.Get(-2038266823)] + (decimal) R[StringDecryptor.Get(-2038266003)] + (decimal) R[StringDecryptor.Get(-2038265956)] + (decimal) R[StringDecryptor.Get(-2038266807)] - (decimal) R[StringDecryptor.Get(-2038266811)])*(decimal) R[StringDecryptor.Get(-2038261542)]/100, LCAmountDecimals, MidpointRounding.AwayFromZero)
                            : (decimal) 0;
                        R[StringDecryptor.Get(-2038260827)] = (string) R[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Math.Round((decimal) R[StringDecryptor.Get(-2038266085)]/ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal) 0;
                    }
                }
                #endregion
            }
            else if (caller == 4)
            {
                #region 4: Lam roi Tien thue va tien hang
                // Code 4 reconciles the detail amounts with a header total entered in fbz in the
                // foreign currency and converted to local.
                decimal tongTien_CT = 0;
                decimal tongTien_Hang_Master = 0;
                decimal tongTien_CT_Hang = 0;
                decimal tongTien_Max = 0;
                decimal tongTien_Max_Hang = 0;
                object columnHasMax = null;

                // The header's local total (column -2038251000) is fbz.NumericValue times
                // ExchangeRate; example: 40 at 25 gives 1,000.
                LocalMasterRow[StringDecryptor.Get(-2038251000)] = Math.Round(fbz.NumericValue*ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);

                foreach (DataRow R in LocalDetailTable.Rows)
                {
                    if (R.RowState != DataRowState.Deleted)
                    {
                        // This formula total over marked rows is the reference the header is
                        // compared with.
                        tongTien_CT += (string) R[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Math.Round(((decimal) R[StringDecryptor.Get(-2038266823)] + (decimal) R[StringDecryptor.Get(-2038266003)] + (decimal) R[StringDecryptor.Get(-2038265956)] + (decimal) R[StringDecryptor.Get(-2038266807)] - (decimal) R[StringDecryptor.Get(-2038266811)])*(decimal) R[StringDecryptor.Get(-2038261542)]/100, LCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal) 0;
                    }
                }

                tongTien_Hang_Master = (decimal) LocalMasterRow[StringDecryptor.Get(-2038251000)];

                // A zero header total leaves nothing to reconcile against, so every row is
                // recomputed from the formula and the foreign pass at the end is skipped.
                if (tongTien_Hang_Master == 0)
                {
                    foreach (DataRow R in LocalDetailTable.Rows)
                    {
                        if (R.RowState != DataRowState.Deleted)
                        {
                            R[StringDecryptor.Get(-2038266085)] = (string) R[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322)
                                ? Math.Round(((decimal) R[StringDecryptor.Get(-2038266823)] + (decimal) R[StringDecryptor.Get(-2038266003)] + (decimal) R[StringDecryptor.Get(-2038265956)] + (decimal) R[StringDecryptor.Get(-2038266807)] - (decimal) R[StringDecryptor.Get(-2038266811)])*(decimal) R[StringDecryptor.Get(-2038261542)]/100, LCAmountDecimals, MidpointRounding.AwayFromZero)
                                : (decimal) 0;
                            R[StringDecryptor.Get(-2038260827)] = (string) R[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Math.Round((decimal) R[StringDecryptor.Get(-2038266085)]/ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal) 0;
                        }
                    }
                    isUpdated = true;
                }
                else if (tongTien_Hang_Master < (tongTien_CT - EZInstance.VATRange) || tongTien_Hang_Master > (tongTien_CT + EZInstance.VATRange))
                {
                    // The header lies outside the formula total ± VATRange. Yes recomputes every
                    // row from the formula; No keeps the existing row amounts and scales them to
                    // the header.
                    if (MessageBox.Show(EZInstance.GetTextString(48), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        #region OK
                        foreach (DataRow R in LocalDetailTable.Rows)
                        {
                            if (R.RowState != DataRowState.Deleted)
                            {
                                R[StringDecryptor.Get(-2038266085)] = (string) R[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322)
                                    ? Math.Round(((decimal) R[StringDecryptor.Get(-2038266823)] + (decimal) R[StringDecryptor.Get(-2038266003)] + (decimal) R[StringDecryptor.Get(-2038265956)] + (decimal) R[StringDecryptor.Get(-2038266807)] - (decimal) R[StringDecryptor.Get(-2038266811)])*(decimal) R[StringDecryptor.Get(-2038261542)]/100, LCAmountDecimals, MidpointRounding.AwayFromZero)
                                    : (decimal) 0;
                                R[StringDecryptor.Get(-2038260827)] = (string) R[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Math.Round((decimal) R[StringDecryptor.Get(-2038266085)]/ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal) 0;
                            }
                        }

                        isUpdated = true;
                        #endregion
                    }
                    else
                    {
                        // In the No case, rows are scaled proportionally, then the rounding drift
                        // is pushed into one row so that the local amounts sum exactly to the
                        // header.
                        foreach (DataRow R in LocalDetailTable.Rows)
                        {
                            if (R.RowState != DataRowState.Deleted)
                            {
                                // Scale each row's existing tax by header/detail ratio. Example:
                                // header 1,000 and rows 600 and 400.4 give ratio 1000/1000.4, so
                                // the rows become 599.76 and 400.24 after rounding to 2 decimals.
                                // This branch runs only when the totals differ by more than
                                // VATRange; tongTien_CT can still be zero here if the header is
                                // nonzero, and the row's tax is then kept as it is.
                                R[StringDecryptor.Get(-2038266085)] = tongTien_CT != 0 ? Math.Round(tongTien_Hang_Master/tongTien_CT*(decimal) R[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal) R[StringDecryptor.Get(-2038266085)];
                                R[StringDecryptor.Get(-2038260827)] = Math.Round((decimal) R[StringDecryptor.Get(-2038266085)]/ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        }

                        // The total is reset and rebuilt from the scaled, rounded amounts; the
                        // formula total computed earlier is no longer used.
                        tongTien_CT = 0;

                        #region Hieu chinh ve dung tong tien cua Master
                        foreach (DataRow R in LocalDetailTable.Rows)
                        {
                            if (R.RowState != DataRowState.Deleted)
                            {
                                tongTien_CT += (decimal) R[StringDecryptor.Get(-2038266085)];
                                // Strict > with tongTien_Max starting at 0 picks the first row
                                // holding the largest positive amount. Ties keep the earlier row,
                                // and if no amount is above zero, columnHasMax stays null.
                                if ((decimal) R[StringDecryptor.Get(-2038266085)] > tongTien_Max)
                                {
                                    tongTien_Max = (decimal) R[StringDecryptor.Get(-2038266085)];
                                    // The row is remembered by its value in column -2038298800,
                                    // not by reference, so the adjustment loop below finds it
                                    // again by that value.
                                    columnHasMax = R[StringDecryptor.Get(-2038298800)];
                                }
                            }
                        }

                        // Example: header 1,000.00 and scaled rows 333.33, 333.33 and 333.33 sum
                        // to 999.99, so the first row becomes 333.34.
                        if (tongTien_CT != tongTien_Hang_Master)
                        {
                            foreach (DataRow R in LocalDetailTable.Rows)
                            {
                                // The earliest non-deleted row whose column -2038298800 equals
                                // that value takes the whole difference, and the loop stops there.
                                if (R.RowState != DataRowState.Deleted && object.Equals(R[StringDecryptor.Get(-2038298800)], columnHasMax))
                                {
                                    // That row's foreign amount is then derived again from its
                                    // corrected local amount.
                                    R[StringDecryptor.Get(-2038266085)] = Math.Round((decimal) R[StringDecryptor.Get(-2038266085)] + tongTien_Hang_Master - tongTien_CT, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    R[StringDecryptor.Get(-2038260827)] = Math.Round((decimal) R[StringDecryptor.Get(-2038266085)]/ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                        #endregion
                    }
                }
                else
                {
                    // This branch runs when the header is within tongTien_CT ± VATRange. The range
                    // is tested again together with tongTien_CT != 0, so the ratio below never
                    // divides by zero; a zero formula total leaves the rows untouched.
                    if (tongTien_CT != 0 && tongTien_Hang_Master >= tongTien_CT - EZInstance.VATRange && tongTien_Hang_Master <= tongTien_CT + EZInstance.VATRange)
                    {
                        foreach (DataRow R in LocalDetailTable.Rows)
                        {
                            if (R.RowState != DataRowState.Deleted)
                            {
                                // This is the same proportional scale as in the No case: each
                                // stored local amount times the header over the formula total.
                                // Example: header 1,000, total 1,000.40 and row 400.40 give
                                // 400.24.
                                R[StringDecryptor.Get(-2038266085)] = Math.Round(tongTien_Hang_Master/tongTien_CT*(decimal) R[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                R[StringDecryptor.Get(-2038260827)] = Math.Round((decimal) R[StringDecryptor.Get(-2038266085)]/ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        }

                        // The total is rebuilt and the largest row found again so that the same
                        // exact-sum correction can run.
                        tongTien_CT = 0;

                        #region Hieu chinh ve dung tong tien cua Master
                        foreach (DataRow R in LocalDetailTable.Rows)
                        {
                            if (R.RowState != DataRowState.Deleted)
                            {
                                tongTien_CT += (decimal) R[StringDecryptor.Get(-2038266085)];
                                if ((decimal) R[StringDecryptor.Get(-2038266085)] > tongTien_Max)
                                {
                                    tongTien_Max = (decimal) R[StringDecryptor.Get(-2038266085)];
                                    columnHasMax = R[StringDecryptor.Get(-2038298800)];
                                }
                            }
                        }

                        // The rounding residual lands entirely on the largest row.
                        if (tongTien_CT != tongTien_Hang_Master)
                        {
                            foreach (DataRow R in LocalDetailTable.Rows)
                            {
                                if (R.RowState != DataRowState.Deleted && object.Equals(R[StringDecryptor.Get(-2038298800)], columnHasMax))
                                {
                                    R[StringDecryptor.Get(-2038266085)] = Math.Round((decimal) R[StringDecryptor.Get(-2038266085)] + tongTien_Hang_Master - tongTien_CT, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    R[StringDecryptor.Get(-2038260827)] = Math.Round((decimal) R[StringDecryptor.Get(-2038266085)]/ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                        #endregion
                    }
                }

                // This pass runs when rows were scaled rather than recomputed, or when the
                // in-range branch did nothing. It makes the foreign amounts sum exactly to
                // fbz.NumericValue.
                if (!isUpdated)
                {
                    foreach (DataRow R in LocalDetailTable.Rows)
                    {
                        if (R.RowState != DataRowState.Deleted)
                        {
                            // The largest row is chosen again, this time by foreign amount. If no
                            // foreign amount exceeds zero, columnHasMax keeps the value found in
                            // the local pass, or null if that pass did not run.
                            if ((decimal) R[StringDecryptor.Get(-2038260827)] > tongTien_Max_Hang)
                            {
                                tongTien_Max_Hang = (decimal) R[StringDecryptor.Get(-2038260827)];
                                columnHasMax = R[StringDecryptor.Get(-2038298800)];
                            }
                            tongTien_CT_Hang += (decimal) R[StringDecryptor.Get(-2038260827)];
                        }
                    }

                    // The foreign header is compared directly, with no round trip through
                    // ExchangeRate.
                    tongTien_Hang_Master = fbz.NumericValue;

                    if (tongTien_Hang_Master != tongTien_CT_Hang)
                    {
                        foreach (DataRow R in LocalDetailTable.Rows)
                        {
                            if (R.RowState != DataRowState.Deleted && object.Equals(R[StringDecryptor.Get(-2038298800)], columnHasMax))
                            {
                                // The difference is added as it is, with no Math.Round. Example:
                                // header 40.00 and rows summing to 39.99 raise the largest row by
                                // 0.01.
                                R[StringDecryptor.Get(-2038260827)] = (decimal) R[StringDecryptor.Get(-2038260827)] + tongTien_Hang_Master - tongTien_CT_Hang;
                                break;
                            }
                        }
                    }
                }
                #endregion
            }
            // This ends the pending edit on the passed row only; rows changed inside the loops of
            // codes 3 and 4 are not ended here.
            row.EndEdit();
        }
        #endregion
        /// <summary>
        /// Looks up the record for the key (column -2038260892) of the current fch row and copies
        /// account and rate values into the row, choosing sides by EZInvoiceParameters.InvoiceType.
        /// When no record matches, only CheckInvoice runs. It ends with UpdateGiaTrenChungTu, which
        /// reads its row from DetailGridBrowser.CurrentRow rather than from fch.
        /// </summary>
        private void txtMa_Dt_Leave()
        {
            DataRow R = ((DataRowView) fch.CurrentRow.DataBoundItem).Row;

            // The key is matched by its string form, so a DBNull key is looked up as an empty
            // string; a null result means no record matched.
            DataRow rt = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-2038273745), StringDecryptor.Get(-2038260892), R[StringDecryptor.Get(-2038260892)].ToString(), null);

            if (rt == null)
            {
                CheckInvoice();
                return;
            }

            // When column -2038220511 equals the value from -2038272797, column -2038239194 is
            // cleared to DBNull before anything else is written.
            if ((R[StringDecryptor.Get(-2038220511)].ToString()) == StringDecryptor.Get(-2038272797))
            {
                R[StringDecryptor.Get(-2038239194)] = DBNull.Value;
            }

            // Both branches write the same eight columns with the sides swapped. In the first, the
            // record's column -2038219254 goes to -2038266764, -2038266109 and -2038265934, and
            // the fbk or EZInstance values go to their partner columns; the else branch reverses
            // each pair.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295480))
            {
                R[StringDecryptor.Get(-2038266764)] = rt[StringDecryptor.Get(-2038219254)];

                R[StringDecryptor.Get(-2038266784)] = fbk.GetFieldData(StringDecryptor.Get(-2038261083));

                // When fbk field -2038232150 equals the marked value, dedicated fbk fields are
                // used. Otherwise the code falls back to EZInstance.Account1331 here and to fbk
                // field -2038261083 on the next assignment.
                R[StringDecryptor.Get(-2038266063)] = fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)
                                ? fbk.GetFieldData(StringDecryptor.Get(-2038232153))
                                : EZInstance.Account1331;

                R[StringDecryptor.Get(-2038266066)] = fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)
                                ? fbk.GetFieldData(StringDecryptor.Get(-2038232184))
                                : fbk.GetFieldData(StringDecryptor.Get(-2038261083));

                R[StringDecryptor.Get(-2038266109)] = rt[StringDecryptor.Get(-2038219254)];
                R[StringDecryptor.Get(-2038266000)] = EZInstance.Account33332;

                R[StringDecryptor.Get(-2038265934)] = rt[StringDecryptor.Get(-2038219254)];
                R[StringDecryptor.Get(-2038265937)] = EZInstance.Account3332;
            }
            else
            {
                // This mirrors the branch above: each column pair receives the same two values in
                // reverse order.
                R[StringDecryptor.Get(-2038266764)] = fbk.GetFieldData(StringDecryptor.Get(-2038261083));

                R[StringDecryptor.Get(-2038266784)] = rt[StringDecryptor.Get(-2038219254)];

                R[StringDecryptor.Get(-2038266063)] = fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)
                                ? fbk.GetFieldData(StringDecryptor.Get(-2038232184))
                                : fbk.GetFieldData(StringDecryptor.Get(-2038261083));

                R[StringDecryptor.Get(-2038266066)] = fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)
                                ? fbk.GetFieldData(StringDecryptor.Get(-2038232153))
                                : EZInstance.Account1331;

                R[StringDecryptor.Get(-2038266109)] = EZInstance.Account33332;
                R[StringDecryptor.Get(-2038266000)] = rt[StringDecryptor.Get(-2038219254)];

                R[StringDecryptor.Get(-2038265934)] = EZInstance.Account3332;
                R[StringDecryptor.Get(-2038265937)] = rt[StringDecryptor.Get(-2038219254)];
            }

            // A DBNull in the record is read as zero, so the decimal cast cannot fail.
            decimal chietKhauNhaCC = rt[StringDecryptor.Get(-2038220421)] == DBNull.Value ? (decimal) 0 : (decimal) rt[StringDecryptor.Get(-2038220421)];

            // Zero counts as no value, so a zero from the record never overwrites what the row
            // already holds.
            if (EZInvoiceParameters.AllowInsurance && chietKhauNhaCC != 0)
            {
                R[StringDecryptor.Get(-2038220421)] = chietKhauNhaCC;
            }

            decimal thueSuatNhaCC = rt[StringDecryptor.Get(-2038220438)] == DBNull.Value ? (decimal) 0 : (decimal) rt[StringDecryptor.Get(-2038220438)];

            // Unlike the value above, this rate is copied even when it is zero; it is the rate
            // column that UpdateAmount multiplies by.
            if (EZInvoiceParameters.AllowMultiVAT)
            {
                R[StringDecryptor.Get(-2038261542)] = thueSuatNhaCC;
            }

            // This call must come after the copies above, because it recomputes quantity, price
            // and detail amounts from the row as now filled.
            UpdateGiaTrenChungTu();
        }

        /// <summary>
        /// Rewrites the same eight columns as txtMa_Dt_Leave for the given row, with the same
        /// InvoiceType swap and fbk fallbacks. It copies no discount or rate, does not refresh the
        /// price and does not call CheckInvoice. An unmatched key returns with the row unchanged.
        /// </summary>
        private void UpdateKhacMaThueSuat(DataRow R)
        {
            DataRow rt = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-2038273745), StringDecryptor.Get(-2038260892), R[StringDecryptor.Get(-2038260892)].ToString(), null);
            if (rt == null)
            {
                return;
            }

            if ((R[StringDecryptor.Get(-2038220511)].ToString()) == StringDecryptor.Get(-2038272797))
            {
                R[StringDecryptor.Get(-2038239194)] = DBNull.Value;
            }

            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295480))
            {
                R[StringDecryptor.Get(-2038266764)] = rt[StringDecryptor.Get(-2038219254)];

                R[StringDecryptor.Get(-2038266784)] = fbk.GetFieldData(StringDecryptor.Get(-2038261083));

                R[StringDecryptor.Get(-2038266063)] = fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)
                                ? fbk.GetFieldData(StringDecryptor.Get(-2038232153))
                                : EZInstance.Account1331;

                R[StringDecryptor.Get(-2038266066)] = fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)
                                ? fbk.GetFieldData(StringDecryptor.Get(-2038232184))
                                : fbk.GetFieldData(StringDecryptor.Get(-2038261083));

                R[StringDecryptor.Get(-2038266109)] = rt[StringDecryptor.Get(-2038219254)];
                R[StringDecryptor.Get(-2038266000)] = EZInstance.Account33332;

                R[StringDecryptor.Get(-2038265934)] = rt[StringDecryptor.Get(-2038219254)];
                R[StringDecryptor.Get(-2038265937)] = EZInstance.Account3332;
            }
            else
            {
                R[StringDecryptor.Get(-2038266764)] = fbk.GetFieldData(StringDecryptor.Get(-2038261083));

                R[StringDecryptor.Get(-2038266784)] = rt[StringDecryptor.Get(-2038219254)];

                R[StringDecryptor.Get(-2038266063)] = fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)
                                ? fbk.GetFieldData(StringDecryptor.Get(-2038232184))
                                : fbk.GetFieldData(StringDecryptor.Get(-2038261083));

                R[StringDecryptor.Get(-2038266066)] = fbk.GetFieldData(StringDecryptor.Get(-2038232150)).ToString() == StringDecryptor.Get(-2038289322)
                                ? fbk.GetFieldData(StringDecryptor.Get(-2038232153))
                                : EZInstance.Account1331;

                R[StringDecryptor.Get(-2038266109)] = EZInstance.Account33332;
                R[StringDecryptor.Get(-2038266000)] = rt[StringDecryptor.Get(-2038219254)];

                R[StringDecryptor.Get(-2038265934)] = EZInstance.Account3332;
                R[StringDecryptor.Get(-2038265937)] = rt[StringDecryptor.Get(-2038219254)];
            }
        }

        /// <summary>
        /// Decides whether the current DetailGridBrowser cell can be edited and, if so, sets its
        /// input mask to the unit choices of the record found by the row's key.
        /// </summary>
        private void EnabledDVT()
        {
            // In double-quantity mode, the cell is locked without any lookup.
            if (EZInstance.DoubleQuantityColumns)
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }

            DataRow R = ((DataRowView) DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            DataRow rt = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-2038273745), StringDecryptor.Get(-2038260892), R[StringDecryptor.Get(-2038260892)].ToString(), null);

            // A missing record or an empty column -2038221346 also locks the cell, so the mask
            // below always has at least that second entry.
            if (rt == null || string.IsNullOrEmpty(rt[StringDecryptor.Get(-2038221346)].ToString()))
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }

            string formatDVT;
            // The mask joins column -2038260915 with up to four further columns, each prefixed by
            // the separator from -2038291563 and skipped when empty. Example: values A, B, empty,
            // C, empty give A + sep + B + sep + C. An empty first value makes the mask start with
            // the separator.
            formatDVT = string.Concat(string.IsNullOrEmpty(rt[StringDecryptor.Get(-2038260915)].ToString()) ? string.Empty : rt[StringDecryptor.Get(-2038260915)].ToString(),
                                      string.IsNullOrEmpty(rt[StringDecryptor.Get(-2038221346)].ToString()) ? string.Empty : (StringDecryptor.Get(-2038291563) + rt[StringDecryptor.Get(-2038221346)].ToString()),
                                      string.IsNullOrEmpty(rt[StringDecryptor.Get(-2038221367)].ToString()) ? string.Empty : (StringDecryptor.Get(-2038291563) + rt[StringDecryptor.Get(-2038221367)].ToString()),
                                      string.IsNullOrEmpty(rt[StringDecryptor.Get(-2038221372)].ToString()) ? string.Empty : (StringDecryptor.Get(-2038291563) + rt[StringDecryptor.Get(-2038221372)].ToString()),
                                      string.IsNullOrEmpty(rt[StringDecryptor.Get(-2038221761)].ToString()) ? string.Empty : (StringDecryptor.Get(-2038291563) + rt[StringDecryptor.Get(-2038221761)].ToString()));

            (DetailGridBrowser.CurrentCell as RALNOBEX.Controls.ChildGridControls.OptionCell).InputMask = formatDVT;

            // The cell is unlocked only after the mask is set, which the as-cast above requires
            // the cell to be an OptionCell.
            DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        #region UpdateGiaTrenChungTu
        /// <summary>
        /// Converts between the two quantity columns of the current DetailGridBrowser row using the
        /// conversion factor of its unit. It then fetches a price through GetTruePrice, converts it
        /// to local currency, and runs UpdateDetailAmount with code 2 followed by CheckInvoice. An
        /// unmatched key stops before any change.
        /// </summary>
        private void UpdateGiaTrenChungTu()
        {
            #region UpdateGiaTrenChungTu

            DataRow R = ((DataRowView) DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            DataRow rt = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-2038273745), StringDecryptor.Get(-2038260892), R[StringDecryptor.Get(-2038260892)].ToString(), null);

            if (rt == null)
            {
                return;
            }

            // In double-quantity mode, the factor comes from the record's column -2038221782 and
            // column -2038260921 is derived from -2038239213; otherwise the direction is reversed.
            if (EZInstance.DoubleQuantityColumns == true)
            {
                if (!string.IsNullOrEmpty(rt[StringDecryptor.Get(-2038221346)].ToString()))
                {
                    R[StringDecryptor.Get(-2038221411)] = rt[StringDecryptor.Get(-2038221782)];

                    // A positive factor divides; a zero or negative factor multiplies by its
                    // absolute value. The result is rounded to QuantityDecimals. Example: 24 with
                    // factor 12 gives 2, with factor -4 gives 96, and with factor 0 gives 0.
                    R[StringDecryptor.Get(-2038260921)] = Math.Round((decimal) R[StringDecryptor.Get(-2038221411)] > 0
                                                             ? (decimal) R[StringDecryptor.Get(-2038239213)]/(decimal) R[StringDecryptor.Get(-2038221411)]
                                                             : (decimal) R[StringDecryptor.Get(-2038239213)]*(Math.Abs((decimal) R[StringDecryptor.Get(-2038221411)])), QuantityDecimals, MidpointRounding.AwayFromZero);
                }
            }
            else
            {
                // The row's unit (column -2038260915) is matched against the record's base unit
                // and four alternates. The base unit gives factor 1, each alternate gives its own
                // factor column, and no match leaves the existing factor.
                if (R[StringDecryptor.Get(-2038260915)].Equals(rt[StringDecryptor.Get(-2038260915)]))
                {
                    R[StringDecryptor.Get(-2038221411)] = 1;
                }
                else if (R[StringDecryptor.Get(-2038260915)].Equals(rt[StringDecryptor.Get(-2038221346)]))
                {
                    R[StringDecryptor.Get(-2038221411)] = rt[StringDecryptor.Get(-2038221782)];
                }
                else if (R[StringDecryptor.Get(-2038260915)].Equals(rt[StringDecryptor.Get(-2038221367)]))
                {
                    R[StringDecryptor.Get(-2038221411)] = rt[StringDecryptor.Get(-2038221785)];
                }
                else if (R[StringDecryptor.Get(-2038260915)].Equals(rt[StringDecryptor.Get(-2038221372)]))
                {
                    R[StringDecryptor.Get(-2038221411)] = rt[StringDecryptor.Get(-2038221804)];
                }
                else if (R[StringDecryptor.Get(-2038260915)].Equals(rt[StringDecryptor.Get(-2038221761)]))
                {
                    R[StringDecryptor.Get(-2038221411)] = rt[StringDecryptor.Get(-2038220454)];
                }

                // The nested ternary reads as factor > 0 ? q*factor : (factor == 0 ? 0 :
                // q/|factor|), so a negative factor divides. Example: q of 10 with factor 12 gives
                // 120 and with factor -4 gives 2.5, rounded to QuantityDecimals.
                R[StringDecryptor.Get(-2038239213)] = Math.Round((decimal) R[StringDecryptor.Get(-2038221411)] > 0
                                                     ? (decimal) R[StringDecryptor.Get(-2038260921)]*(decimal) R[StringDecryptor.Get(-2038221411)]
                                                     : (decimal) R[StringDecryptor.Get(-2038221411)] == 0 ? (decimal) 0 : (decimal) R[StringDecryptor.Get(-2038260921)]/(Math.Abs((decimal) R[StringDecryptor.Get(-2038221411)])), QuantityDecimals, MidpointRounding.AwayFromZero);
            }


            object _dieutiet = null;
            // _dieutiet is passed by ref as GetTruePrice requires, and what it returns is not used
            // here. The price stored in column -2038260809 depends on the document date, the value
            // of faz, the key and the unit.
            R[StringDecryptor.Get(-2038260809)] = EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(EZInstance.Subsidiary, (object)EZInvoiceParameters.InvoiceType, (object)InvoiceCode, txtNgay_Ct.Value, faz.Value,
                                                                                         R[StringDecryptor.Get(-2038260892)], R[StringDecryptor.Get(-2038260915)], ref _dieutiet);

            // The local price is the price times ExchangeRate, rounded to LCPriceDecimals;
            // example: 2.50 at 25 gives 62.50.
            R[StringDecryptor.Get(-2038250871)] = Math.Round((decimal) R[StringDecryptor.Get(-2038260809)]*ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);

            // The row's edit is ended before the row goes to UpdateDetailAmount with code 2 and
            // before CheckInvoice runs.
            R.EndEdit();

            UpdateDetailAmount(R, 2);

            CheckInvoice();
            #endregion
        }
        #endregion


        /// <summary>
        /// Returns a header number only when fbk field -2038218879 equals the string from
        /// -2038291498, field -2038220457 equals the marked value, and field -2038220477 is not
        /// empty; in every other case it returns an empty string.
        /// </summary>
        private string SO_CT_MH()
        {
            if (fbk.GetFieldData(StringDecryptor.Get(-2038218879)).Equals(StringDecryptor.Get(-2038291498)) && fbk.GetFieldData(StringDecryptor.Get(-2038220457)).Equals(StringDecryptor.Get(-2038289322)) && !string.IsNullOrEmpty(fbk.GetFieldData(StringDecryptor.Get(-2038220477)).ToString()))
            {
                // A number is drawn from NorvaVel.Cong_So_Tt only while the header column is
                // DBNull, so repeated calls reuse the first number instead of drawing a new one.
                if (LocalMasterRow[StringDecryptor.Get(-2038220366)].Equals(DBNull.Value))
                {
                    LocalMasterRow[StringDecryptor.Get(-2038220366)] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                }

                // The stored value is returned in its string form.
                return LocalMasterRow[StringDecryptor.Get(-2038220366)].ToString();
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion
    }
}
