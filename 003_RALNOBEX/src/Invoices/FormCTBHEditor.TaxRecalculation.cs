/*
 * Recomputes tax amounts held in the columns of a master/detail set of DataRows. Each amount is
 * first worked out in local currency, rounded to LCAmountDecimals, and then converted by dividing
 * by ExchangeRate and rounding to FCAmountDecimals. DocumentTypeOption.Text picks one of two
 * formula families: rate/100 applied to a base sum, or rate/(100+rate) applied to a base that
 * already contains the tax. An integer mode sets the scope: the one row passed in, every
 * non-deleted row of LocalDetailTable, or a reconciliation of detail sums against master totals
 * built from PaidNumeric and LocalMasterRow. Reconciliation may ask the user through a MessageBox,
 * rescales rows proportionally and pushes any leftover rounding difference into a single row.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using Res = RALNOBEX.Properties.Resources;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHEditor : FormEditor
    {
        /// <summary>
        /// Mode 1 recomputes the given row. Mode 2 derives the row's LC value from its FC value and
        /// may reset it. Mode 3 stamps ItemCountNumeric.NumericValue as the rate on flagged detail
        /// rows and recomputes them. Mode 5 recomputes all detail rows with their stored rates.
        /// Mode 4 fits the detail rows to a master total. Any other mode changes nothing before
        /// row.EndEdit(). Every column read is cast directly to decimal or string, so a DBNull
        /// value throws InvalidCastException. An ExchangeRate of 0 throws DivideByZeroException on
        /// the decimal divisions.
        /// </summary>
        private void RecalculateAmounts(DataRow row, int mode)
        {
            // Holds the key value (column -1796308187) of the detail row with the largest tax
            // amount found so far. Rounding residuals in mode 4 go to the first non-deleted row
            // carrying this value. It stays null when no row value exceeds 0. A DataRow indexer
            // returns DBNull.Value rather than null, so in that case no row matches and no
            // residual is applied.
            object largestTaxId;
            // Set only when the user answers Yes to a prompt in mode 2 or 4. In mode 4 it skips
            // the final FC balancing, because the rows were then recomputed from their own bases
            // rather than fitted to the master total.
            bool vatRecalculated;
            // Mode 2 sums. Expected is what the formula gives for each flagged detail row; entered
            // is what those rows currently hold in column -1796317070.
            decimal expectedVatLC;
            decimal enteredVatLC;
            // Mode 4 working totals: the detail sum (recomputed between passes), the master
            // target, and the largest single row value in LC and FC, used to pick the row that
            // absorbs rounding differences.
            decimal detailVatLC;
            decimal masterVatLC;
            decimal largestVatLC;
            decimal detailVatFC;
            decimal largestVatFC;
            decimal masterVatFC;
            // Counterparts of the variables above for the tax-inclusive branch; they are separate
            // variables but play the same roles.
            bool inclusiveVatRecalculated;
            decimal expectedInclusiveVatLC;
            decimal enteredInclusiveVatLC;
            decimal detailInclusiveVatLC;
            decimal masterInclusiveVatLC;
            decimal largestInclusiveVatLC;
            decimal detailInclusiveVatFC;
            decimal masterInclusiveVatFC;
            decimal largestInclusiveVatFC;
            object largestInclusiveTaxId;
            // Equality with this fixed string selects the tax-on-top formulas, tax = base × rate /
            // 100. Any other document type takes the else branch, whose tax-inclusive formulas use
            // tax = base × rate / (100 + rate).
            if (DocumentTypeOption.Text == StringDecryptor.Get(-1796292400))
            {
                vatRecalculated = false;
                // Mode 1 touches only the passed row. A row is flagged when its column -1796290930
                // equals the string StringDecryptor.Get(-1796289685); unflagged rows get 0 in all
                // four target columns.
                if (mode == 1)
                {
                    // LC tax = round((A + B + C) × rate / 100), where A, B and C are columns
                    // -1796329991, -1796316169 and -1796316941, and the rate is column
                    // -1796292408. Example: 150 + 30 + 20 = 200 at rate 10 gives 20.00 with two LC
                    // decimals. MidpointRounding.AwayFromZero turns 0.125 into 0.13, where
                    // banker's rounding would give 0.12.
                    row[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)row[StringDecryptor.Get(-1796290930)] ? Math.Round((((decimal)row[StringDecryptor.Get(-1796329991)] + (decimal)row[StringDecryptor.Get(-1796316169)] + (decimal)row[StringDecryptor.Get(-1796316941)]) * (decimal)row[StringDecryptor.Get(-1796292408)]) / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                    // The FC value is derived from the already rounded LC value just written, so
                    // this line must stay after the one above. With ExchangeRate 4, the 20.00 LC
                    // becomes 5.00 FC.
                    row[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)row[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)row[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                    // A second amount, from column -1796316181 at the same rate, is kept
                    // separately in column -1796317082 and is not added into the base above.
                    // Example: 50 at rate 10 gives 5.00.
                    row[StringDecryptor.Get(-1796317082)] = StringDecryptor.Get(-1796289685) == (string)row[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)row[StringDecryptor.Get(-1796316181)] * (decimal)row[StringDecryptor.Get(-1796292408)] / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                    // FC counterpart of the second amount, again read back from the rounded LC
                    // value written on the previous line.
                    row[StringDecryptor.Get(-1796292373)] = StringDecryptor.Get(-1796289685) == (string)row[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)row[StringDecryptor.Get(-1796317082)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                }
                else if (mode == 2)
                {
                    // Both sums restart at zero on each call. They cover every non-deleted flagged
                    // detail row, not only the passed one.
                    expectedVatLC = 0m;
                    enteredVatLC = 0m;
                    // In mode 2 the FC value (column -1796292360) is the input, and LC is derived
                    // by multiplying: 5.00 FC at ExchangeRate 4 gives 20.00 LC. This happens
                    // before the loop, so if the passed row belongs to LocalDetailTable, the
                    // entered sum already includes the new value.
                    row[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)row[StringDecryptor.Get(-1796292360)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    foreach (DataRow detailRow in LocalDetailTable.Rows)
                    {
                        // Deleted rows are skipped in every loop, because reading their current
                        // values throws DeletedRowInaccessibleException.
                        if (detailRow.RowState != DataRowState.Deleted)
                        {
                            expectedVatLC += StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)] + (decimal)detailRow[StringDecryptor.Get(-1796316941)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            // Unflagged rows add 0 to both sums, so on their own they never push
                            // the totals outside the tolerance.
                            enteredVatLC += StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? (decimal)detailRow[StringDecryptor.Get(-1796317070)] : 0m;
                        }
                    }
                    // Short-circuit order matters. A zero LC result resets the row at once without
                    // asking. Otherwise the prompt appears only when the entered sum lies outside
                    // expected ± EZInstance.VATRange, and the reset happens only on Yes. Example:
                    // expected 100.00, VATRange 0.25: entered 100.30 prompts, entered 100.20 is
                    // kept as typed. The bounds are inclusive, so a difference of exactly VATRange
                    // is accepted.
                    if ((decimal)row[StringDecryptor.Get(-1796317070)] == 0m || ((enteredVatLC < expectedVatLC - EZInstance.VATRange || enteredVatLC > expectedVatLC + EZInstance.VATRange) && MessageBox.Show(EZInstance.GetTextString(48), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        // The reset uses the same formula as mode 1 but without the flag test, so
                        // it also applies to a row whose flag column does not match.
                        row[StringDecryptor.Get(-1796317070)] = Math.Round((((decimal)row[StringDecryptor.Get(-1796329991)] + (decimal)row[StringDecryptor.Get(-1796316169)] + (decimal)row[StringDecryptor.Get(-1796316941)]) * (decimal)row[StringDecryptor.Get(-1796292408)]) / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        // The FC value is rebuilt from the reset LC value, replacing the FC figure
                        // that was typed.
                        row[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)row[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        vatRecalculated = true;
                    }
                }
                else if (mode == 3)
                {
                    // Mode 3 does not use the passed row's values; it rewrites every non-deleted
                    // detail row.
                    foreach (DataRow detailRow in LocalDetailTable.Rows)
                    {
                        if (detailRow.RowState != DataRowState.Deleted)
                        {
                            // The rate comes from ItemCountNumeric.NumericValue for flagged rows
                            // and is forced to 0 for the others. It is written first because the
                            // four following lines read it back from the row.
                            detailRow[StringDecryptor.Get(-1796292408)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? ItemCountNumeric.NumericValue : 0m;
                            // The same four computations as mode 1 then run for each row, each FC
                            // value derived from the LC value written just before it.
                            detailRow[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)] + (decimal)detailRow[StringDecryptor.Get(-1796316941)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            detailRow[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            detailRow[StringDecryptor.Get(-1796317082)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316181)] * (decimal)detailRow[StringDecryptor.Get(-1796292408)] / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            detailRow[StringDecryptor.Get(-1796292373)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317082)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                        }
                    }
                }
                else if (mode == 5)
                {
                    // Mode 5 recomputes every non-deleted detail row with each row's own stored
                    // rate, whereas mode 3 overwrites the rate.
                    foreach (DataRow detailRow in LocalDetailTable.Rows)
                    {
                        if (detailRow.RowState != DataRowState.Deleted)
                        {
                            // Before recomputing, column -1796316238 receives a copy of column
                            // -1796329991, and column -1796287748 a copy of column -1796292567. In
                            // this branch these are plain copies; the tax-inclusive branch derives
                            // them by subtracting the tax.
                            detailRow[StringDecryptor.Get(-1796316238)] = detailRow[StringDecryptor.Get(-1796329991)];
                            detailRow[StringDecryptor.Get(-1796287748)] = detailRow[StringDecryptor.Get(-1796292567)];
                            detailRow[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)] + (decimal)detailRow[StringDecryptor.Get(-1796316941)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            detailRow[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            detailRow[StringDecryptor.Get(-1796317082)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316181)] * (decimal)detailRow[StringDecryptor.Get(-1796292408)] / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            detailRow[StringDecryptor.Get(-1796292373)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317082)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                        }
                    }
                }
                else if (mode == 4)
                {
                    // Mode 4 totals start at zero and largestTaxId at null on each call, so no
                    // state carries over from earlier calls.
                    detailVatLC = 0m;
                    masterVatLC = 0m;
                    largestVatLC = 0m;
                    detailVatFC = 0m;
                    masterVatFC = 0m;
                    largestVatFC = 0m;
                    largestTaxId = null;
                    // The target LC total for the details is the paid amount from PaidNumeric,
                    // converted at ExchangeRate and rounded, plus master column -1796327130. It is
                    // stored in master column -1796330171 and read back below. Example: paid 25.00
                    // at rate 4 is 100.00, plus 1.00 gives 101.00.
                    LocalMasterRow[StringDecryptor.Get(-1796330171)] = Math.Round((PaidNumeric.NumericValue * ExchangeRate), LCAmountDecimals, MidpointRounding.AwayFromZero) + (decimal)LocalMasterRow[StringDecryptor.Get(-1796327130)];
                    foreach (DataRow detailRow in LocalDetailTable.Rows)
                    {
                        if (detailRow.RowState != DataRowState.Deleted)
                        {
                            // Here detailVatLC is the sum the formula would give, not the sum
                            // currently stored in the rows; the stored values are what gets scaled
                            // later.
                            detailVatLC += StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)] + (decimal)detailRow[StringDecryptor.Get(-1796316941)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                        }
                    }
                    masterVatLC = (decimal)LocalMasterRow[StringDecryptor.Get(-1796330171)];
                    // Three outcomes follow. A target of 0 recomputes all rows from their bases. A
                    // target outside detail ± VATRange asks the user. A target inside that range,
                    // with a nonzero detail sum, rescales the rows to hit it exactly.
                    if (masterVatLC == 0m)
                    {
                        // With a zero target, rows are recomputed without any prompt and
                        // vatRecalculated stays false, so the FC balancing further down still
                        // runs.
                        foreach (DataRow detailRow in LocalDetailTable.Rows)
                        {
                            if (detailRow.RowState != DataRowState.Deleted)
                            {
                                detailRow[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)] + (decimal)detailRow[StringDecryptor.Get(-1796316941)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                                detailRow[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            }
                        }
                    }
                    else if (masterVatLC < detailVatLC - EZInstance.VATRange || masterVatLC > detailVatLC + EZInstance.VATRange)
                    {
                        // Yes recomputes every row from its own base and leaves the total unequal
                        // to the target. No keeps the target and fits the rows to it.
                        if (MessageBox.Show(EZInstance.GetTextString(48), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (DataRow detailRow in LocalDetailTable.Rows)
                            {
                                if (detailRow.RowState != DataRowState.Deleted)
                                {
                                    detailRow[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)] + (decimal)detailRow[StringDecryptor.Get(-1796316941)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / 100m, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                                    detailRow[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                                }
                            }
                            vatRecalculated = true;
                        }
                        else
                        {
                            foreach (DataRow detailRow in LocalDetailTable.Rows)
                            {
                                if (detailRow.RowState != DataRowState.Deleted)
                                {
                                    // Proportional scaling multiplies each stored LC value by
                                    // target / formula sum. Example: target 101.00 and sum 100.00
                                    // turn rows of 60.00 and 40.00 into 60.60 and 40.40. With a
                                    // zero formula sum, the stored value is kept so that nothing
                                    // is divided by zero.
                                    detailRow[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? (detailVatLC != 0m ? Math.Round((masterVatLC / detailVatLC) * (decimal)detailRow[StringDecryptor.Get(-1796317070)], LCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal)detailRow[StringDecryptor.Get(-1796317070)]) : 0m;
                                    detailRow[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                                }
                            }
                            // The rows are summed again because each scaled row was rounded
                            // separately, and the rounded parts need not add up to the target.
                            // Example: target 100.00 over three rows of 33.33 (sum 99.99) leaves
                            // each at 33.33 after scaling, so a residual of 0.01 remains.
                            detailVatLC = 0m;
                            foreach (DataRow detailRow in LocalDetailTable.Rows)
                            {
                                if (detailRow.RowState != DataRowState.Deleted)
                                {
                                    detailVatLC += (decimal)detailRow[StringDecryptor.Get(-1796317070)];
                                    // Strict greater-than keeps the first row among equals. Values
                                    // of 0 or less never qualify, because largestVatLC starts at
                                    // 0.
                                    if ((decimal)detailRow[StringDecryptor.Get(-1796317070)] > largestVatLC)
                                    {
                                        largestVatLC = (decimal)detailRow[StringDecryptor.Get(-1796317070)];
                                        largestTaxId = detailRow[StringDecryptor.Get(-1796308187)];
                                    }
                                }
                            }
                            // The whole residual goes to one row so that the detail sum equals the
                            // target exactly; in the three-row example the first 33.33 row becomes
                            // 33.34.
                            if (detailVatLC != masterVatLC)
                            {
                                foreach (DataRow detailRow in LocalDetailTable.Rows)
                                {
                                    // The row is found again by its key column, so if several rows
                                    // share that key value, the first of them in table order
                                    // receives the residual. The break stops after one adjustment.
                                    if (detailRow.RowState != DataRowState.Deleted && object.Equals(detailRow[StringDecryptor.Get(-1796308187)], largestTaxId))
                                    {
                                        // The corrected LC value is rounded again, and its FC
                                        // value is rebuilt from it on the next line.
                                        detailRow[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] + masterVatLC - detailVatLC, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        detailRow[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (detailVatLC != 0m && masterVatLC >= detailVatLC - EZInstance.VATRange && masterVatLC <= detailVatLC + EZInstance.VATRange)
                    {
                        foreach (DataRow detailRow in LocalDetailTable.Rows)
                        {
                            if (detailRow.RowState != DataRowState.Deleted)
                            {
                                // Unflagged rows are set to 0, and flagged rows are scaled by
                                // target / formula sum; the condition above guarantees the divisor
                                // is nonzero.
                                detailRow[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((masterVatLC / detailVatLC) * (decimal)detailRow[StringDecryptor.Get(-1796317070)], LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                                detailRow[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            }
                        }
                        detailVatLC = 0m;
                        foreach (DataRow detailRow in LocalDetailTable.Rows)
                        {
                            if (detailRow.RowState != DataRowState.Deleted)
                            {
                                // The sum here includes every non-deleted row, flagged or not,
                                // which is safe only because the previous pass just set unflagged
                                // rows to 0.
                                detailVatLC += (decimal)detailRow[StringDecryptor.Get(-1796317070)];
                                if ((decimal)detailRow[StringDecryptor.Get(-1796317070)] > largestVatLC)
                                {
                                    largestVatLC = (decimal)detailRow[StringDecryptor.Get(-1796317070)];
                                    largestTaxId = detailRow[StringDecryptor.Get(-1796308187)];
                                }
                            }
                        }
                        if (detailVatLC != masterVatLC)
                        {
                            foreach (DataRow detailRow in LocalDetailTable.Rows)
                            {
                                if (detailRow.RowState != DataRowState.Deleted && object.Equals(detailRow[StringDecryptor.Get(-1796308187)], largestTaxId))
                                {
                                    detailRow[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] + masterVatLC - detailVatLC, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    detailRow[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                    }
                    // FC balancing runs unless the user chose to recompute. It makes the FC column
                    // sum equal PaidNumeric.NumericValue plus master column -1796290502,
                    // independently of the LC fit.
                    if (!vatRecalculated)
                    {
                        foreach (DataRow detailRow in LocalDetailTable.Rows)
                        {
                            if (detailRow.RowState != DataRowState.Deleted)
                            {
                                // largestTaxId is reused from the LC pass and is replaced only
                                // when some FC value exceeds largestVatFC, which starts at 0. The
                                // FC residual therefore goes to the row with the largest FC value,
                                // or to the LC choice if no FC value is positive.
                                if ((decimal)detailRow[StringDecryptor.Get(-1796292360)] > largestVatFC)
                                {
                                    largestVatFC = (decimal)detailRow[StringDecryptor.Get(-1796292360)];
                                    largestTaxId = detailRow[StringDecryptor.Get(-1796308187)];
                                }
                                detailVatFC += (decimal)detailRow[StringDecryptor.Get(-1796292360)];
                            }
                        }
                        // The FC target is taken directly from PaidNumeric without conversion.
                        // Example: paid 25.00 plus 0.25 gives 25.25. If the rows hold 15.15 and
                        // 10.09 (sum 25.24), the larger row becomes 15.16.
                        masterVatFC = PaidNumeric.NumericValue + (decimal)LocalMasterRow[StringDecryptor.Get(-1796290502)];
                        if (masterVatFC != detailVatFC)
                        {
                            foreach (DataRow detailRow in LocalDetailTable.Rows)
                            {
                                if (detailRow.RowState != DataRowState.Deleted && object.Equals(detailRow[StringDecryptor.Get(-1796308187)], largestTaxId))
                                {
                                    // The residual is added without Math.Round, so the row keeps
                                    // whatever precision the difference has. The LC value of that
                                    // row is not changed.
                                    detailRow[StringDecryptor.Get(-1796292360)] = (decimal)detailRow[StringDecryptor.Get(-1796292360)] + masterVatFC - detailVatFC;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // In the tax-inclusive branch the base (columns -1796329991 + -1796316169 −
                // -1796316181) is taken to already contain the tax. Each step also maintains
                // column -1796316238 = column -1796329991 − LC tax, and its FC form in column
                // -1796287748.
                inclusiveVatRecalculated = false;
                if (mode == 1)
                {
                    // LC tax = round(base × rate / (100 + rate)). Example: 100 + 20 − 10 = 110 at
                    // rate 10 gives 110 × 10 / 110 = 10.00. A rate of −100 would make the divisor
                    // zero.
                    row[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)row[StringDecryptor.Get(-1796290930)] ? Math.Round(((((decimal)row[StringDecryptor.Get(-1796329991)] + (decimal)row[StringDecryptor.Get(-1796316169)]) - (decimal)row[StringDecryptor.Get(-1796316181)]) * (decimal)row[StringDecryptor.Get(-1796292408)]) / (100m + (decimal)row[StringDecryptor.Get(-1796292408)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                    row[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)row[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)row[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                    // The net value must follow the tax line because it reads the tax just
                    // written: 100 − 10.00 = 90.00 in the example. Unflagged rows have tax 0, so
                    // for them this equals column -1796329991.
                    row[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)row[StringDecryptor.Get(-1796329991)] - (decimal)row[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                    // The FC net is taken from the rounded LC net: 90.00 / 4 = 22.50.
                    row[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)row[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if (mode == 2)
                {
                    expectedInclusiveVatLC = 0m;
                    enteredInclusiveVatLC = 0m;
                    // As in the other branch, the FC tax is the input. The LC tax and the net pair
                    // are derived from it before the detail sums are taken.
                    row[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)row[StringDecryptor.Get(-1796292360)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    row[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)row[StringDecryptor.Get(-1796329991)] - (decimal)row[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                    row[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)row[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    foreach (DataRow detailRow in LocalDetailTable.Rows)
                    {
                        if (detailRow.RowState != DataRowState.Deleted)
                        {
                            // Expected uses the inclusive formula, while entered sums the stored
                            // LC tax of flagged rows.
                            expectedInclusiveVatLC += StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round(((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)]) - (decimal)detailRow[StringDecryptor.Get(-1796316181)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / (100m + (decimal)detailRow[StringDecryptor.Get(-1796292408)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            enteredInclusiveVatLC += StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? (decimal)detailRow[StringDecryptor.Get(-1796317070)] : 0m;
                        }
                    }
                    // The short-circuit works as in the other branch: a zero tax resets silently,
                    // an out-of-tolerance total asks, and Yes resets. On No, or when within range,
                    // the typed value is kept together with the net pair derived from it above.
                    if ((decimal)row[StringDecryptor.Get(-1796317070)] == 0m || ((enteredInclusiveVatLC < expectedInclusiveVatLC - EZInstance.VATRange || enteredInclusiveVatLC > expectedInclusiveVatLC + EZInstance.VATRange) && MessageBox.Show(EZInstance.GetTextString(48), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        // The reset applies without the flag test, like its counterpart in the
                        // other branch, and the net pair is rebuilt after it.
                        row[StringDecryptor.Get(-1796317070)] = Math.Round((((decimal)row[StringDecryptor.Get(-1796329991)] + (decimal)row[StringDecryptor.Get(-1796316169)] - (decimal)row[StringDecryptor.Get(-1796316181)]) * (decimal)row[StringDecryptor.Get(-1796292408)]) / (100m + (decimal)row[StringDecryptor.Get(-1796292408)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                        row[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)row[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        row[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)row[StringDecryptor.Get(-1796329991)] - (decimal)row[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                        row[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)row[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        inclusiveVatRecalculated = true;
                    }
                }
                else if (mode == 3)
                {
                    foreach (DataRow detailRow in LocalDetailTable.Rows)
                    {
                        if (detailRow.RowState != DataRowState.Deleted)
                        {
                            // Mode 3 stamps the rate exactly as in the other branch; the tax, its
                            // FC form and the net pair are then rebuilt in that order, each from
                            // the value before it.
                            detailRow[StringDecryptor.Get(-1796292408)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? ItemCountNumeric.NumericValue : 0m;
                            detailRow[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round(((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)]) - (decimal)detailRow[StringDecryptor.Get(-1796316181)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / (100m + (decimal)detailRow[StringDecryptor.Get(-1796292408)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            detailRow[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            detailRow[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-1796329991)] - (decimal)detailRow[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                            detailRow[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                else if (mode == 5)
                {
                    foreach (DataRow detailRow in LocalDetailTable.Rows)
                    {
                        if (detailRow.RowState != DataRowState.Deleted)
                        {
                            // Mode 5 recomputes each non-deleted detail row with its own stored
                            // rate, then rebuilds the net pair from the new tax.
                            detailRow[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round(((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)]) - (decimal)detailRow[StringDecryptor.Get(-1796316181)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / (100m + (decimal)detailRow[StringDecryptor.Get(-1796292408)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            detailRow[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                            detailRow[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-1796329991)] - (decimal)detailRow[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                            detailRow[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            // Unlike the other branch, the second amount pair (columns -1796317082
                            // and -1796292373) is set to 0 here instead of being computed.
                            detailRow[StringDecryptor.Get(-1796317082)] = 0;
                            detailRow[StringDecryptor.Get(-1796292373)] = 0;
                        }
                    }
                }
                else if (mode == 4)
                {
                    // The reconciliation here has the same shape as in the other branch, using its
                    // own variables.
                    detailInclusiveVatLC = 0m;
                    masterInclusiveVatLC = 0m;
                    largestInclusiveVatLC = 0m;
                    detailInclusiveVatFC = 0m;
                    masterInclusiveVatFC = 0m;
                    largestInclusiveVatFC = 0m;
                    largestInclusiveTaxId = null;
                    // Here the LC target is only the converted paid amount, and nothing from
                    // master column -1796327130 is added. The FC target below still adds master
                    // column -1796290502. Example: paid 27.50 at rate 4 gives 110.00.
                    LocalMasterRow[StringDecryptor.Get(-1796330171)] = Math.Round(PaidNumeric.NumericValue * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    foreach (DataRow detailRow in LocalDetailTable.Rows)
                    {
                        if (detailRow.RowState != DataRowState.Deleted)
                        {
                            detailInclusiveVatLC += StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round(((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)]) - (decimal)detailRow[StringDecryptor.Get(-1796316181)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / (100m + (decimal)detailRow[StringDecryptor.Get(-1796292408)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                        }
                    }
                    masterInclusiveVatLC = (decimal)LocalMasterRow[StringDecryptor.Get(-1796330171)];
                    // There are three cases, as in the other branch, and every path that changes a
                    // tax also rebuilds the net pair from it.
                    if (masterInclusiveVatLC == 0m)
                    {
                        foreach (DataRow detailRow in LocalDetailTable.Rows)
                        {
                            if (detailRow.RowState != DataRowState.Deleted)
                            {
                                detailRow[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round(((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)]) - (decimal)detailRow[StringDecryptor.Get(-1796316181)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / (100m + (decimal)detailRow[StringDecryptor.Get(-1796292408)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                                detailRow[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                                detailRow[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-1796329991)] - (decimal)detailRow[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                                detailRow[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (masterInclusiveVatLC < detailInclusiveVatLC - EZInstance.VATRange || masterInclusiveVatLC > detailInclusiveVatLC + EZInstance.VATRange)
                    {
                        // Yes recomputes each row with the inclusive formula and sets the flag
                        // that skips FC balancing.
                        if (MessageBox.Show(EZInstance.GetTextString(48), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (DataRow detailRow in LocalDetailTable.Rows)
                            {
                                if (detailRow.RowState != DataRowState.Deleted)
                                {
                                    detailRow[StringDecryptor.Get(-1796317070)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((((decimal)detailRow[StringDecryptor.Get(-1796329991)] + (decimal)detailRow[StringDecryptor.Get(-1796316169)] - (decimal)detailRow[StringDecryptor.Get(-1796316181)]) * (decimal)detailRow[StringDecryptor.Get(-1796292408)]) / (100m + (decimal)detailRow[StringDecryptor.Get(-1796292408)]), LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                                    detailRow[StringDecryptor.Get(-1796292360)] = StringDecryptor.Get(-1796289685) == (string)detailRow[StringDecryptor.Get(-1796290930)] ? Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                                    detailRow[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-1796329991)] - (decimal)detailRow[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    detailRow[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                }
                            }
                            inclusiveVatRecalculated = true;
                        }
                        else
                        {
                            foreach (DataRow detailRow in LocalDetailTable.Rows)
                            {
                                if (detailRow.RowState != DataRowState.Deleted)
                                {
                                    // There is no flag test here, so every non-deleted row's
                                    // stored value is scaled by target / formula sum, unflagged
                                    // rows included. A zero formula sum keeps the values
                                    // unchanged.
                                    detailRow[StringDecryptor.Get(-1796317070)] = detailInclusiveVatLC == 0m ? (decimal)detailRow[StringDecryptor.Get(-1796317070)] : Math.Round((masterInclusiveVatLC / detailInclusiveVatLC) * (decimal)detailRow[StringDecryptor.Get(-1796317070)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    detailRow[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    detailRow[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-1796329991)] - (decimal)detailRow[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    detailRow[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                }
                            }
                            // The tax values are summed again after the per-row rounding, and the
                            // row with the largest LC tax is recorded, as in the other branch.
                            detailInclusiveVatLC = 0m;
                            foreach (DataRow detailRow in LocalDetailTable.Rows)
                            {
                                if (detailRow.RowState != DataRowState.Deleted)
                                {
                                    detailInclusiveVatLC += (decimal)detailRow[StringDecryptor.Get(-1796317070)];
                                    if ((decimal)detailRow[StringDecryptor.Get(-1796317070)] > largestInclusiveVatLC)
                                    {
                                        largestInclusiveVatLC = (decimal)detailRow[StringDecryptor.Get(-1796317070)];
                                        largestInclusiveTaxId = detailRow[StringDecryptor.Get(-1796308187)];
                                    }
                                }
                            }
                            // The residual goes to one row, and that row's FC tax and net pair are
                            // rebuilt after the change so the columns stay consistent.
                            if (detailInclusiveVatLC != masterInclusiveVatLC)
                            {
                                foreach (DataRow detailRow in LocalDetailTable.Rows)
                                {
                                    if (detailRow.RowState != DataRowState.Deleted && object.Equals(detailRow[StringDecryptor.Get(-1796308187)], largestInclusiveTaxId))
                                    {
                                        detailRow[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] + masterInclusiveVatLC - detailInclusiveVatLC, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        detailRow[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        detailRow[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-1796329991)] - (decimal)detailRow[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        detailRow[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (detailInclusiveVatLC != 0m && masterInclusiveVatLC >= detailInclusiveVatLC - EZInstance.VATRange && masterInclusiveVatLC <= detailInclusiveVatLC + EZInstance.VATRange)
                    {
                        foreach (DataRow detailRow in LocalDetailTable.Rows)
                        {
                            if (detailRow.RowState != DataRowState.Deleted)
                            {
                                // With no flag test, an unflagged row is scaled like the others;
                                // the condition above guarantees a nonzero divisor.
                                detailRow[StringDecryptor.Get(-1796317070)] = Math.Round((masterInclusiveVatLC / detailInclusiveVatLC) * (decimal)detailRow[StringDecryptor.Get(-1796317070)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                                detailRow[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                detailRow[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-1796329991)] - (decimal)detailRow[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                                detailRow[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        }
                        detailInclusiveVatLC = 0m;
                        foreach (DataRow detailRow in LocalDetailTable.Rows)
                        {
                            if (detailRow.RowState != DataRowState.Deleted)
                            {
                                detailInclusiveVatLC += (decimal)detailRow[StringDecryptor.Get(-1796317070)];
                                if ((decimal)detailRow[StringDecryptor.Get(-1796317070)] > largestInclusiveVatLC)
                                {
                                    largestInclusiveVatLC = (decimal)detailRow[StringDecryptor.Get(-1796317070)];
                                    largestInclusiveTaxId = detailRow[StringDecryptor.Get(-1796308187)];
                                }
                            }
                        }
                        if (detailInclusiveVatLC != masterInclusiveVatLC)
                        {
                            foreach (DataRow detailRow in LocalDetailTable.Rows)
                            {
                                if (detailRow.RowState != DataRowState.Deleted && object.Equals(detailRow[StringDecryptor.Get(-1796308187)], largestInclusiveTaxId))
                                {
                                    detailRow[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] + masterInclusiveVatLC - detailInclusiveVatLC, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    detailRow[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    detailRow[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-1796329991)] - (decimal)detailRow[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    detailRow[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                    }
                    // FC balancing for this branch uses the same target, PaidNumeric.NumericValue
                    // plus master column -1796290502, and the same largest-row rule.
                    if (!inclusiveVatRecalculated)
                    {
                        foreach (DataRow detailRow in LocalDetailTable.Rows)
                        {
                            if (detailRow.RowState != DataRowState.Deleted)
                            {
                                // largestInclusiveTaxId is replaced only by a row whose FC tax
                                // exceeds the running maximum, which starts at 0; otherwise the LC
                                // choice stands.
                                if ((decimal)detailRow[StringDecryptor.Get(-1796292360)] > largestInclusiveVatFC)
                                {
                                    largestInclusiveVatFC = (decimal)detailRow[StringDecryptor.Get(-1796292360)];
                                    largestInclusiveTaxId = detailRow[StringDecryptor.Get(-1796308187)];
                                }
                                detailInclusiveVatFC += (decimal)detailRow[StringDecryptor.Get(-1796292360)];
                            }
                        }
                        masterInclusiveVatFC = PaidNumeric.NumericValue + (decimal)LocalMasterRow[StringDecryptor.Get(-1796290502)];
                        if (masterInclusiveVatFC != detailInclusiveVatFC)
                        {
                            foreach (DataRow detailRow in LocalDetailTable.Rows)
                            {
                                if (detailRow.RowState != DataRowState.Deleted && object.Equals(detailRow[StringDecryptor.Get(-1796308187)], largestInclusiveTaxId))
                                {
                                    // The FC residual is added unrounded. The net pair is then
                                    // recomputed from the row's LC tax, which this step does not
                                    // change.
                                    detailRow[StringDecryptor.Get(-1796292360)] = (decimal)detailRow[StringDecryptor.Get(-1796292360)] + masterInclusiveVatFC - detailInclusiveVatFC;
                                    detailRow[StringDecryptor.Get(-1796316238)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-1796329991)] - (decimal)detailRow[StringDecryptor.Get(-1796317070)]), LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    detailRow[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)detailRow[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Commits the edit on the passed row in every mode, including modes 3 to 5, where the
            // loops write only to LocalDetailTable rows. No separate EndEdit call is made for
            // those detail rows.
            row.EndEdit();
        }
    }
}
