/*
 * Recomputes percentage-based amount columns on the live rows of LocalDetailTable or on the single
 * row e, in LC figures rounded to LCAmountDecimals and FC figures derived by dividing by
 * ExchangeRate and rounding to FCAmountDecimals. The text of drx picks one of two formulas: the
 * first adds a percentage on top of summed base columns, the other takes the percentage out of a
 * figure that already holds it and also stores the remainder. The mode m then picks the work: 1
 * recomputes e, 2 derives e's LC amount from its FC amount and may fall back to the formula, 3
 * applies dru's value as the rate to all rows, 5 recomputes all rows, and 4 spreads a header total
 * built from drs over the rows and balances the FC side. Rows whose RowState is Deleted are
 * skipped in every pass, modes 2 and 4 can stop for a yes/no MessageBox, and mode 4 writes to
 * LocalMasterRow.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTEditor : RALNOBEX.Controls.FormEditor
    {
        /// <summary>
        /// Columns are addressed through StringDecryptor.Get keys, named below by those keys:
        /// -2038266085 holds the LC amount, -2038260827 its FC amount, -2038261542 the percentage,
        /// -2038261516 a flag compared with the string for -2038289322, and -2038298800 a row key
        /// used to find a row again. Values of m outside 1 to 5 change no column but still end the
        /// edit on e.
        /// </summary>
        private void dur(DataRow e, int m)
        {
            // The two branches differ only in how the LC amount is derived. Here it is added on
            // top, (-2038250876 + -2038266807 + -2038265956) * rate / 100, so 100.00 at rate 20
            // gives 20.00. The else branch extracts it from an inclusive figure and also keeps the
            // remainder.
            if (drx.Text == StringDecryptor.Get(-2038291498))
            {
                // clbi marks that amounts were just rebuilt from the formula; only mode 4 reads
                // it, to skip the FC balancing at its end.
                bool clbi = false;
                if (m == 1)
                {
                    // A flagged row gets the percentage of the three summed base columns, rounded
                    // AwayFromZero to LCAmountDecimals (2.345 at two places becomes 2.35); any
                    // other row gets zero. The FC line below divides this freshly written value,
                    // so the two must stay in this order.
                    e[StringDecryptor.Get(-2038266085)] = (string)e[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)e[StringDecryptor.Get(-2038250876)] + (decimal)e[StringDecryptor.Get(-2038266807)] + (decimal)e[StringDecryptor.Get(-2038265956)]) * (decimal)e[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                    // A zero ExchangeRate makes this division throw DivideByZeroException for a
                    // flagged row, as it does on every FC line in this method.
                    e[StringDecryptor.Get(-2038260827)] = (string)e[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)e[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                    // A second pair, -2038266089 and its FC counterpart -2038260844, applies the
                    // same rate to column -2038266811 alone, again zero for unflagged rows.
                    e[StringDecryptor.Get(-2038266089)] = (string)e[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)e[StringDecryptor.Get(-2038266811)] * (decimal)e[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                    e[StringDecryptor.Get(-2038260844)] = (string)e[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)e[StringDecryptor.Get(-2038266089)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                }
                else if (m == 2)
                {
                    // CurAmt collects what the formula gives across all live flagged rows and bal
                    // what those rows currently hold, so the two totals can be compared.
                    decimal CurAmt = 0.0M, bal = 0.0M;
                    // e's LC amount is first taken as its FC amount times ExchangeRate; if e is
                    // one of the table's rows, bal below already counts this new value.
                    e[StringDecryptor.Get(-2038266085)] = Decimal.Round((decimal)e[StringDecryptor.Get(-2038260827)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    foreach (DataRow r in LocalDetailTable.Rows)
                        if (r.RowState != DataRowState.Deleted)
                        {
                            CurAmt += (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] + (decimal)r[StringDecryptor.Get(-2038265956)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            // Unflagged rows add nothing to either total, so a table with no
                            // flagged rows leaves both at zero and never prompts.
                            bal += (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? (decimal)r[StringDecryptor.Get(-2038266085)] : 0;
                        }
                    // The short-circuit order matters: a zero amount on e always brings the
                    // formula back without asking, otherwise the user is asked only when bal falls
                    // outside CurAmt plus or minus EZInstance.VATRange. With VATRange 0.05 and
                    // CurAmt 20.00, bal 20.04 passes silently, 20.10 prompts, and a No keeps the
                    // converted value.
                    if ((decimal)e[StringDecryptor.Get(-2038266085)] == 0 || ((bal < (CurAmt - EZInstance.VATRange) || bal > (CurAmt + EZInstance.VATRange)) && MessageBox.Show(EZInstance.GetTextString(48), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        // Here e gets the formula amount with no flag check, and the FC amount is
                        // then rederived from it.
                        e[StringDecryptor.Get(-2038266085)] = Decimal.Round(((decimal)e[StringDecryptor.Get(-2038250876)] + (decimal)e[StringDecryptor.Get(-2038266807)] + (decimal)e[StringDecryptor.Get(-2038265956)]) * (decimal)e[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        e[StringDecryptor.Get(-2038260827)] = Decimal.Round((decimal)e[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        clbi = true;
                    }
                }
                else if (m == 3)
                {
                    // Mode 3 first overwrites every live row's rate with dru.NumericValue (zero
                    // for unflagged rows), so each following line of the row already uses the new
                    // rate.
                    foreach (DataRow r in LocalDetailTable.Rows)
                        if (r.RowState != DataRowState.Deleted)
                        {
                            r[StringDecryptor.Get(-2038261542)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? dru.NumericValue : 0;
                            r[StringDecryptor.Get(-2038266085)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] + (decimal)r[StringDecryptor.Get(-2038265956)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            r[StringDecryptor.Get(-2038260827)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            r[StringDecryptor.Get(-2038266089)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266811)] * (decimal)r[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            r[StringDecryptor.Get(-2038260844)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266089)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                        } 
                }
                else if (m == 5)
                {
                    // Mode 5 refreshes all rows at once, recomputing both percentage pairs as mode
                    // 1 does for e.
                    foreach (DataRow r in LocalDetailTable.Rows)
                        if (r.RowState != DataRowState.Deleted)
                        {
                            // These two copies run for every live row, flagged or not, before the
                            // amounts are recomputed.
                            r[StringDecryptor.Get(-2038266644)] = r[StringDecryptor.Get(-2038250876)];
                            r[StringDecryptor.Get(-2038266664)] = r[StringDecryptor.Get(-2038260861)];
                            r[StringDecryptor.Get(-2038266085)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] + (decimal)r[StringDecryptor.Get(-2038265956)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            r[StringDecryptor.Get(-2038260827)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            r[StringDecryptor.Get(-2038266089)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266811)] * (decimal)r[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            r[StringDecryptor.Get(-2038260844)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266089)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                        }
                }
                else if (m == 4)
                {
                    // Mode 4 spreads a header total over the rows. big and vn follow the row with
                    // the largest LC amount, big1 the largest FC amount, and LCbal and FCbal are
                    // the totals compared in the last step.
                    decimal CurAmt = 0.0M, tol = 0.0M, big = 0.0M, big1 = 0.0M, LCbal = 0.0M, FCbal = 0.0M;
                    // vn holds the value of key column -2038298800 for the chosen row, not the row
                    // itself, so later loops look the row up by that value.
                    object vn = null;
                    // The header total is drs.NumericValue times ExchangeRate, rounded, plus
                    // master column -2038219118, and it is stored on LocalMasterRow before
                    // anything reads it.
                    LocalMasterRow[StringDecryptor.Get(-2038251000)] = Decimal.Round(drs.NumericValue * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero) + (decimal)LocalMasterRow[StringDecryptor.Get(-2038219118)];
                    // CurAmt here is the formula total over live flagged rows, not what the rows
                    // currently hold.
                    foreach (DataRow r in LocalDetailTable.Rows)
                        if (r.RowState != DataRowState.Deleted)
                            CurAmt += (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] + (decimal)r[StringDecryptor.Get(-2038265956)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                    // tol is read back from the master row, so it is the rounded sum just written.
                    tol = (decimal)LocalMasterRow[StringDecryptor.Get(-2038251000)];
                    // A zero total leaves nothing to spread, so each row simply gets its formula
                    // amount and clbi stays false.
                    if (tol == 0)
                    {
                        foreach (DataRow r in LocalDetailTable.Rows)
                            if (r.RowState != DataRowState.Deleted)
                            {
                                r[StringDecryptor.Get(-2038266085)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] + (decimal)r[StringDecryptor.Get(-2038265956)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                                r[StringDecryptor.Get(-2038260827)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            }
                    }
                    else if (tol < (CurAmt - EZInstance.VATRange) || tol > (CurAmt + EZInstance.VATRange))
                    {
                        // Outside the tolerance the user decides: Yes discards the header total in
                        // favour of the formula, No keeps the total and rescales the rows to match
                        // it.
                        if (MessageBox.Show(EZInstance.GetTextString(48), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (DataRow r in LocalDetailTable.Rows)
                                if (r.RowState != DataRowState.Deleted)
                                {
                                    r[StringDecryptor.Get(-2038266085)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] + (decimal)r[StringDecryptor.Get(-2038265956)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                                    r[StringDecryptor.Get(-2038260827)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                                }
                            // With clbi set, the FC balancing at the end is skipped, since each FC
                            // amount was just derived from its own row.
                            clbi = true;
                        }
                        else
                        {
                            foreach (DataRow r in LocalDetailTable.Rows)
                                if (r.RowState != DataRowState.Deleted)
                                {
                                    // Scales each row's current tax in proportion so that the
                                    // lines add up to the invoice total tol. For example, with tol
                                    // 21.00 and CurAmt 20.00, a row holding 10.00 becomes 10.50.
                                    // This divides by CurAmt, so a row keeps its current tax
                                    // when CurAmt is zero.
                                    r[StringDecryptor.Get(-2038266085)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? (CurAmt != 0 ? Decimal.Round((tol / CurAmt) * (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal)r[StringDecryptor.Get(-2038266085)]) : 0;
                                    // Unflagged rows end this pass with zero in both columns.
                                    r[StringDecryptor.Get(-2038260827)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                                }
                            // CurAmt is refilled from the rescaled values, so the check after the
                            // loop measures only the rounding left over.
                            CurAmt = 0;
                            foreach (DataRow r in LocalDetailTable.Rows)
                                if (r.RowState != DataRowState.Deleted)
                                {
                                    CurAmt += (decimal)r[StringDecryptor.Get(-2038266085)];
                                    // This pass must come after the rescale, because the largest
                                    // row and the new sum both depend on the rescaled amounts. The
                                    // variable vn holds the key of that row, so the next loop can
                                    // find it again.
                                    if ((decimal)r[StringDecryptor.Get(-2038266085)] > big)
                                    {
                                        big = (decimal)r[StringDecryptor.Get(-2038266085)];
                                        vn = r[StringDecryptor.Get(-2038298800)];
                                    }
                                }
                            // Any rounding residue goes onto the largest row. For example, tol
                            // 10.00 over three rows of 3.00 scales each to 3.33, summing 9.99; the
                            // strict > test keeps the first 3.33 seen, which becomes 3.34.
                            if (CurAmt != tol)
                                foreach (DataRow r in LocalDetailTable.Rows)
                                    if (r.RowState != DataRowState.Deleted)
                                        if (object.Equals(r[StringDecryptor.Get(-2038298800)], vn))
                                        {
                                            // The residue is added once, to the first live row
                                            // whose key equals vn, and the break ends the search.
                                            r[StringDecryptor.Get(-2038266085)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] + tol - CurAmt, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                            r[StringDecryptor.Get(-2038260827)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                            break;
                                        }
                        }
                    }
                    else if (CurAmt != 0 && tol >= (CurAmt - EZInstance.VATRange) && tol <= (CurAmt + EZInstance.VATRange))
                    {
                        // Inside the tolerance the total is applied without asking. When tol is
                        // non-zero but within VATRange of a zero CurAmt, none of the three
                        // branches runs and the rows stay as they were.
                        foreach (DataRow r in LocalDetailTable.Rows) /// Some times vat may be changed
                            if (r.RowState != DataRowState.Deleted)
                            {
                                // The branch condition guarantees CurAmt is not zero, so this
                                // division needs no guard. It scales the stored amounts, not the
                                // formula amounts: a total of 20.40 against a CurAmt of 20.00
                                // multiplies each flagged row's amount by 1.02.
                                r[StringDecryptor.Get(-2038266085)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((tol / CurAmt) * (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                                r[StringDecryptor.Get(-2038260827)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            }
                        CurAmt = 0;
                        foreach (DataRow r in LocalDetailTable.Rows)
                            if (r.RowState != DataRowState.Deleted)
                            {
                                CurAmt += (decimal)r[StringDecryptor.Get(-2038266085)];
                                // big starts at zero, so when no amount is above zero vn stays
                                // null and the matching loop below finds no row, since a DataRow
                                // indexer yields DBNull rather than null.
                                if ((decimal)r[StringDecryptor.Get(-2038266085)] > big)
                                {
                                    big = (decimal)r[StringDecryptor.Get(-2038266085)];
                                    vn = r[StringDecryptor.Get(-2038298800)];
                                }
                            }
                        // Same residue step as in the rescale path above, applied to the single
                        // largest row.
                        if (CurAmt != tol)
                            foreach (DataRow r in LocalDetailTable.Rows)
                                if (r.RowState != DataRowState.Deleted)
                                    if (object.Equals(r[StringDecryptor.Get(-2038298800)], vn))
                                    {
                                        r[StringDecryptor.Get(-2038266085)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] + tol - CurAmt, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        r[StringDecryptor.Get(-2038260827)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        break;
                                    }
                    }
                    // Unless amounts were rebuilt from the formula, the FC amounts are checked
                    // against their own target and the difference is put on one row.
                    if (!clbi)
                    {
                        // vn is reassigned to the row with the largest FC amount; if no FC amount
                        // is above zero it keeps the row found in the earlier pass, or null.
                        foreach (DataRow r in LocalDetailTable.Rows)
                            if (r.RowState != DataRowState.Deleted)
                            {
                                if ((decimal)r[StringDecryptor.Get(-2038260827)] > big1)
                                {
                                    big1 = (decimal)r[StringDecryptor.Get(-2038260827)];
                                    vn = r[StringDecryptor.Get(-2038298800)];
                                }
                                FCbal += (decimal)r[StringDecryptor.Get(-2038260827)];
                            }
                        // The FC target is drs.NumericValue plus master column -2038260966, summed
                        // without ExchangeRate.
                        LCbal = drs.NumericValue + (decimal)LocalMasterRow[StringDecryptor.Get(-2038260966)];
                        if (LCbal != FCbal)
                            foreach (DataRow r in LocalDetailTable.Rows)
                                if (r.RowState != DataRowState.Deleted)
                                    if (object.Equals(r[StringDecryptor.Get(-2038298800)], vn))
                                    {
                                        // The whole difference goes onto that row's FC amount
                                        // without rounding: with a target of 50.00 and an FC sum
                                        // of 49.99 the row gains 0.01, and its LC amount is left
                                        // as it is.
                                        r[StringDecryptor.Get(-2038260827)] = (decimal)r[StringDecryptor.Get(-2038260827)] + LCbal - FCbal;
                                        break;
                                    }
                    }
                }
            }
            else
            {
                // In this branch each LC amount is taken out of (-2038250876 + -2038266807 −
                // -2038266811), and column -2038266644 receives what is left of -2038250876, with
                // -2038266664 as its FC counterpart.
                bool clbi = false;
                if (m == 1)
                {
                    // Dividing by 100 + rate keeps the amount inside the inclusive figure: 118.00
                    // at rate 18 gives 18.00. A rate of −100 would make the divisor zero and
                    // throw.
                    e[StringDecryptor.Get(-2038266085)] = (string)e[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)e[StringDecryptor.Get(-2038250876)] + (decimal)e[StringDecryptor.Get(-2038266807)] - (decimal)e[StringDecryptor.Get(-2038266811)]) * (decimal)e[StringDecryptor.Get(-2038261542)] / (100 + (decimal)e[StringDecryptor.Get(-2038261542)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                    e[StringDecryptor.Get(-2038260827)] = (string)e[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)e[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                    // The remainder has no flag check; for an unflagged row the amount is zero, so
                    // the remainder equals column -2038250876.
                    e[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)e[StringDecryptor.Get(-2038250876)] - (decimal)e[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                    e[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)e[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if (m == 2)
                {
                    decimal CurAmt = 0.0M, bal = 0.0M;
                    // As in the first branch, e's LC amount comes from its FC amount first, and
                    // the remainder pair is refreshed from it before the totals are taken.
                    e[StringDecryptor.Get(-2038266085)] = Decimal.Round((decimal)e[StringDecryptor.Get(-2038260827)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    e[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)e[StringDecryptor.Get(-2038250876)] - (decimal)e[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                    e[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)e[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    foreach (DataRow r in LocalDetailTable.Rows)
                        if (r.RowState != DataRowState.Deleted)
                        {
                            // CurAmt uses the inclusive formula here, so the tolerance test
                            // compares like with like.
                            CurAmt += (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] - (decimal)r[StringDecryptor.Get(-2038266811)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / (100 + (decimal)r[StringDecryptor.Get(-2038261542)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            bal += (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? (decimal)r[StringDecryptor.Get(-2038266085)] : 0;
                        }
                    // Same rule as the first branch: a zero amount recomputes silently, a total
                    // outside the tolerance asks first.
                    if ((decimal)e[StringDecryptor.Get(-2038266085)] == 0 || ((bal < (CurAmt - EZInstance.VATRange) || bal > (CurAmt + EZInstance.VATRange)) && MessageBox.Show(EZInstance.GetTextString(48), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        e[StringDecryptor.Get(-2038266085)] = Decimal.Round(((decimal)e[StringDecryptor.Get(-2038250876)] + (decimal)e[StringDecryptor.Get(-2038266807)] - (decimal)e[StringDecryptor.Get(-2038266811)]) * (decimal)e[StringDecryptor.Get(-2038261542)] / (100 + (decimal)e[StringDecryptor.Get(-2038261542)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                        e[StringDecryptor.Get(-2038260827)] = Decimal.Round((decimal)e[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        // The remainder pair must follow the new amount, or -2038250876 would no
                        // longer split into amount plus remainder.
                        e[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)e[StringDecryptor.Get(-2038250876)] - (decimal)e[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                        e[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)e[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        clbi = true;
                    }
                }
                else if (m == 3)
                {
                    foreach (DataRow r in LocalDetailTable.Rows)
                        if (r.RowState != DataRowState.Deleted)
                        {
                            // Each flagged row takes dru.NumericValue as its rate, which the
                            // inclusive formula on the next line reads back.
                            r[StringDecryptor.Get(-2038261542)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? dru.NumericValue : 0;
                            r[StringDecryptor.Get(-2038266085)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] - (decimal)r[StringDecryptor.Get(-2038266811)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / (100 + (decimal)r[StringDecryptor.Get(-2038261542)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            r[StringDecryptor.Get(-2038260827)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            r[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038250876)] - (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            r[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        }
                }
                else if (m == 5)
                {
                    // Mode 5 here recomputes amount and remainder for each live row and sets the
                    // second pair to zero, since this branch does not compute it.
                    foreach (DataRow r in LocalDetailTable.Rows)
                        if (r.RowState != DataRowState.Deleted)
                        {
                            r[StringDecryptor.Get(-2038266085)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] - (decimal)r[StringDecryptor.Get(-2038266811)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / (100 + (decimal)r[StringDecryptor.Get(-2038261542)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            r[StringDecryptor.Get(-2038260827)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            r[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038250876)] - (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            r[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            r[StringDecryptor.Get(-2038266089)] = 0;
                            r[StringDecryptor.Get(-2038260844)] = 0;
                        }
                }
                else if (m == 4)
                {
                    // Same working variables as mode 4 in the first branch.
                    decimal CurAmt = 0.0M, tol = 0.0M, big = 0.0M, big1 = 0.0M, LCbal = 0.0M, FCbal = 0.0M;
                    object vn = null;
                    // Unlike the first branch, the header total is only drs.NumericValue times
                    // ExchangeRate, with no master column added.
                    LocalMasterRow[StringDecryptor.Get(-2038251000)] = Decimal.Round(drs.NumericValue * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    foreach (DataRow r in LocalDetailTable.Rows)
                        if (r.RowState != DataRowState.Deleted)
                            CurAmt += (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] - (decimal)r[StringDecryptor.Get(-2038266811)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / (100 + (decimal)r[StringDecryptor.Get(-2038261542)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                    tol = (decimal)LocalMasterRow[StringDecryptor.Get(-2038251000)];
                    // A zero total rebuilds each row from the inclusive formula, remainder
                    // included.
                    if (tol == 0)
                    {
                        foreach (DataRow r in LocalDetailTable.Rows)
                            if (r.RowState != DataRowState.Deleted)
                            {
                                r[StringDecryptor.Get(-2038266085)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] - (decimal)r[StringDecryptor.Get(-2038266811)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / (100 + (decimal)r[StringDecryptor.Get(-2038261542)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                                r[StringDecryptor.Get(-2038260827)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                                r[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038250876)] - (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                r[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                    }
                    else if (tol < (CurAmt - EZInstance.VATRange) || tol > (CurAmt + EZInstance.VATRange))
                    {
                        // Yes rebuilds every row from the formula and sets clbi; No keeps the
                        // total and rescales.
                        if (MessageBox.Show(EZInstance.GetTextString(48), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (DataRow r in LocalDetailTable.Rows)
                                if (r.RowState != DataRowState.Deleted)
                                {
                                    r[StringDecryptor.Get(-2038266085)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((decimal)r[StringDecryptor.Get(-2038250876)] + (decimal)r[StringDecryptor.Get(-2038266807)] - (decimal)r[StringDecryptor.Get(-2038266811)]) * (decimal)r[StringDecryptor.Get(-2038261542)] / (100 + (decimal)r[StringDecryptor.Get(-2038261542)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                                    r[StringDecryptor.Get(-2038260827)] = (string)r[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                                    r[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038250876)] - (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    r[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                }
                            clbi = true;
                        }
                        else
                        {
                            foreach (DataRow r in LocalDetailTable.Rows)
                                if (r.RowState != DataRowState.Deleted)
                                {
                                    // This rescale has no flag check, so unflagged rows are scaled
                                    // too instead of being set to zero; when CurAmt is zero each
                                    // row keeps its amount.
                                    r[StringDecryptor.Get(-2038266085)] = CurAmt != 0 ? Decimal.Round((tol / CurAmt) * (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal)r[StringDecryptor.Get(-2038266085)];
                                    r[StringDecryptor.Get(-2038260827)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    // The remainder is refreshed right after each amount change so
                                    // the row stays consistent before the residue pass reads it.
                                    r[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038250876)] - (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    r[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                }
                            // The rescaled amounts are summed again so the residue below is only
                            // the rounding loss.
                            CurAmt = 0;
                            foreach (DataRow r in LocalDetailTable.Rows)
                                if (r.RowState != DataRowState.Deleted)
                                {
                                    CurAmt += (decimal)r[StringDecryptor.Get(-2038266085)];
                                    if ((decimal)r[StringDecryptor.Get(-2038266085)] > big)
                                    {
                                        big = (decimal)r[StringDecryptor.Get(-2038266085)];
                                        vn = r[StringDecryptor.Get(-2038298800)];
                                    }
                                }
                            // When the rescaled sum misses tol, the largest row takes the
                            // difference, and its FC amount and remainder pair are rederived from
                            // the new LC amount.
                            if (CurAmt != tol)
                                foreach (DataRow r in LocalDetailTable.Rows)
                                    if (r.RowState != DataRowState.Deleted)
                                        if (object.Equals(r[StringDecryptor.Get(-2038298800)], vn))
                                        {
                                            r[StringDecryptor.Get(-2038266085)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] + tol - CurAmt, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                            r[StringDecryptor.Get(-2038260827)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                            r[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038250876)] - (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                            r[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                            break;
                                        }
                        }
                    }
                    else if (CurAmt != 0 && tol >= (CurAmt - EZInstance.VATRange) && tol <= (CurAmt + EZInstance.VATRange))
                    {
                        // As in the first branch, the branch condition keeps CurAmt non-zero, and
                        // every live row is scaled, flagged or not.
                        foreach (DataRow r in LocalDetailTable.Rows)
                            if (r.RowState != DataRowState.Deleted)
                            {
                                r[StringDecryptor.Get(-2038266085)] = Decimal.Round((tol / CurAmt) * (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                r[StringDecryptor.Get(-2038260827)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                r[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038250876)] - (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                r[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        // Same sum and largest-row search as the rescale path above.
                        CurAmt = 0;
                        foreach (DataRow r in LocalDetailTable.Rows)
                            if (r.RowState != DataRowState.Deleted)
                            {
                                CurAmt += (decimal)r[StringDecryptor.Get(-2038266085)];
                                if ((decimal)r[StringDecryptor.Get(-2038266085)] > big)
                                {
                                    big = (decimal)r[StringDecryptor.Get(-2038266085)];
                                    vn = r[StringDecryptor.Get(-2038298800)];
                                }
                            }
                        // The residue is put on one row, with its FC amount and remainder
                        // recomputed.
                        if (CurAmt != tol)
                            foreach (DataRow r in LocalDetailTable.Rows)
                                if (r.RowState != DataRowState.Deleted)
                                    if (object.Equals(r[StringDecryptor.Get(-2038298800)], vn))
                                    {
                                        r[StringDecryptor.Get(-2038266085)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] + tol - CurAmt, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        r[StringDecryptor.Get(-2038260827)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266085)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        r[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038250876)] - (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        r[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        break;
                                    }
                    }
                    // Same FC balancing as in the first branch, with drs.NumericValue plus master
                    // column -2038260966 as the target.
                    if (!clbi)
                    {
                        foreach (DataRow r in LocalDetailTable.Rows)
                            if (r.RowState != DataRowState.Deleted)
                            {
                                if ((decimal)r[StringDecryptor.Get(-2038260827)] > big1)
                                {
                                    big1 = (decimal)r[StringDecryptor.Get(-2038260827)];
                                    vn = r[StringDecryptor.Get(-2038298800)];
                                }
                                FCbal += (decimal)r[StringDecryptor.Get(-2038260827)];
                            }
                        LCbal = drs.NumericValue + (decimal)LocalMasterRow[StringDecryptor.Get(-2038260966)];
                        if (LCbal != FCbal)
                            foreach (DataRow r in LocalDetailTable.Rows)
                                if (r.RowState != DataRowState.Deleted)
                                    if (object.Equals(r[StringDecryptor.Get(-2038298800)], vn))
                                    {
                                        // The FC amount absorbs the difference unrounded; the
                                        // remainder pair below is recomputed from the LC amount,
                                        // which this step does not change.
                                        r[StringDecryptor.Get(-2038260827)] = (decimal)r[StringDecryptor.Get(-2038260827)] + LCbal - FCbal;
                                        r[StringDecryptor.Get(-2038266644)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038250876)] - (decimal)r[StringDecryptor.Get(-2038266085)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        r[StringDecryptor.Get(-2038266664)] = Decimal.Round((decimal)r[StringDecryptor.Get(-2038266644)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        break;
                                    }
                    }
                }
            }
            // EndEdit is called on e whatever m was and whichever branch ran.
            e.EndEdit();
        }
    }
}
