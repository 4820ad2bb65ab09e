/*
 * Recomputes the discount columns of invoice detail rows after the user edits a discount-related
 * field. The LC discount (fdStrLCOriginDiscountAmount) and its counterpart divided by ExchangeRate
 * (fdStrLCOriginTotalAmount) are kept in step on each line, and with the total read from dww when
 * a header total is entered. CalculateAmounts picks a branch from strType. It only changes rows of
 * LocalDetailTable that are not deleted, rounds with MidpointRounding.AwayFromZero, and calls
 * CalculateRowAmounts on each row it changes. Rounding remainders go to the first row holding the
 * largest value, so the lines add up to the total exactly.
 */
using RALNOBEX.Controls;
using System;
using System.Windows.Forms;
using System.Data;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTEditor : FormEditor
    {
        /// <summary>
        /// > Phương thức để điều chỉnh lại Giá trị theo ý người dùng Nhập (Origin Điều Chỉnh là trường được người dùng Nhập )
        /// </summary>
        /// <param name="detailRow">Chi tiết hóa đơn</param>
        /// <param name="strType"> Giá trị trường người dùng nhập vào :::: Thành Tiền là 1; Giá trị Tiền là 2; Phải trả là 3; Phí Vận chuyển là 4; Chiết Khấu là 5; Tổng chiết Khấu là 6</param>
        private void CalculateAmounts(DataRow detailRow, int strType)
        {
            // strType 1 ignores any stored discount and rebuilds this line from amount × rate /
            // 100. Example: amount 1,000,000 at rate 5 gives 50,000; with ExchangeRate 25,000 and
            // two FC decimals the converted value is 2.00.
            if (strType == 1)
            {
                // Each (decimal) cast needs the column to hold a boxed decimal; a DBNull there
                // throws InvalidCastException. AwayFromZero turns 12.345 into 12.35 at two
                // decimals, where the default banker's rounding would give 12.34.
                detailRow[fdStrLCOriginDiscountAmount] = decimal.Round((decimal)detailRow[fdStrLCOriginAmount] * (decimal)detailRow[fdOriginDiscountRate] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                // ExchangeRate must be non-zero here and in every later division, or the decimal
                // division throws DivideByZeroException.
                detailRow[fdStrLCOriginTotalAmount] = decimal.Round((decimal)detailRow[fdStrLCOriginDiscountAmount] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                // Thực hiện Tính Amount cho hàng
                CalculateRowAmounts(detailRow, 1, false);
            }
            else if (strType == 2)
            {
                // lcAmt collects the rate-based discounts of the live lines, and lcDiscount
                // collects their stored discounts. The stored sum already includes this row's
                // freshly derived value, because that value is written before the loop.
                decimal lcAmt = 0;
                decimal lcDiscount = 0;
                // strType 2 starts from the converted value, so the LC discount is derived back
                // from it by multiplying with ExchangeRate.
                detailRow[fdStrLCOriginDiscountAmount] = decimal.Round((decimal)detailRow[fdStrLCOriginTotalAmount] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                // Tính toán lại Giá đãi hạn cho thay đổi 
                foreach (DataRow dr in LocalDetailTable.Rows)
                {
                    // Reading a deleted DataRow's current values throws, so every loop in this
                    // method filters on RowState first.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // Each line is rounded before it is added, so lcAmt equals the sum that
                        // branch 1 would store line by line.
                        lcAmt += decimal.Round((decimal)dr[fdStrLCOriginAmount] * (decimal)dr[fdOriginDiscountRate] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        lcDiscount += (decimal)dr[fdStrLCOriginDiscountAmount];
                    }
                }
                // A zero derived value resets the line to its rate-based discount without asking.
                // Otherwise the prompt appears only when the stored sum lies outside lcAmt ±
                // EZInstance.DiscountRange. Yes resets the line and No keeps the entered value.
                // Example: lcAmt 1,000 with range 10 prompts at 1,020 but stays silent at 1,005.
                if ((decimal)detailRow[fdStrLCOriginDiscountAmount] == 0
                        || ((lcDiscount < lcAmt - EZInstance.DiscountRange || lcDiscount > lcAmt + EZInstance.DiscountRange) && MessageBox.Show(EZInstance.GetTextString(45), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    detailRow[fdStrLCOriginDiscountAmount] = decimal.Round((decimal)detailRow[fdStrLCOriginAmount] * (decimal)detailRow[fdOriginDiscountRate] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    detailRow[fdStrLCOriginTotalAmount] = decimal.Round((decimal)detailRow[fdStrLCOriginDiscountAmount] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                // Runs in every case of this branch, whether or not the line was reset.
                CalculateRowAmounts(detailRow, 1, false);
            }
            else if (strType == 3)
            {
                // Duyệt Qua dòng và tính giá trị lại 
                foreach (DataRow dr in LocalDetailTable.Rows)
                {
                    // strType 3 resets every live line to its rate-based discount and converted
                    // value, not only detailRow.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        dr[fdStrLCOriginDiscountAmount] = decimal.Round((decimal)dr[fdStrLCOriginAmount] * (decimal)dr[fdOriginDiscountRate] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        dr[fdStrLCOriginTotalAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        CalculateRowAmounts(dr, 1, false);
                    }
                }
            }
            else
            {
                // lcDiscount_max and maxfcDiscount start at zero and can only rise. When no line
                // is positive, the later search for the first row equal to the maximum therefore
                // matches a row holding 0.
                decimal lcDiscount = 0;
                decimal lcDiscountTotal = 0;
                decimal lcDiscount_max = 0;
                decimal totalAmt = 0;
                decimal fcDiscountTotal = 0;
                decimal fcDiscount = 0;
                decimal maxfcDiscount = 0;
                // isChanged is cleared at the first live line with a non-zero rate, so it stays
                // true only when all live lines have rate 0 or there are none.
                bool isChanged = true;
                // Any other strType treats dww.NumericValue as a header total. It is converted by
                // ExchangeRate, stored on LocalMasterRow, and then spread over the lines.
                LocalMasterRow[fmDecLCDiscountAmount] = decimal.Round(dww.NumericValue * (decimal)ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                fcDiscountTotal = dww.NumericValue;
                lcDiscountTotal = (decimal)LocalMasterRow[fmDecLCDiscountAmount];


                foreach (DataRow dr in LocalDetailTable.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // This first pass only sums the rate-based discounts and the line amounts;
                        // no row is written yet.
                        lcDiscount += decimal.Round((decimal)dr[fdStrLCOriginAmount] * (decimal)dr[fdOriginDiscountRate] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        totalAmt += (decimal)dr[fdStrLCOriginAmount];
                        if (isChanged && (decimal)dr[fdOriginDiscountRate] != 0)
                        {
                            isChanged = false;
                        }
                    }
                }
                // A zero header total lets the lines follow their own rates, exactly as strType 3
                // does.
                if (lcDiscountTotal == 0)
                {
                    foreach (DataRow dr in LocalDetailTable.Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            dr[fdStrLCOriginDiscountAmount] = decimal.Round((decimal)dr[fdStrLCOriginAmount] * (decimal)dr[fdOriginDiscountRate] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                            dr[fdStrLCOriginTotalAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            CalculateRowAmounts(dr, 1, false);
                        }
                    }
                }
                else
                {
                    // With no rates to go by, the total is split by each line's share of the
                    // summed amounts.
                    if (isChanged)
                    {
                        lcDiscount = 0;
                        foreach (DataRow dr in LocalDetailTable.Rows)
                        {
                            if (dr.RowState != DataRowState.Deleted)
                            {
                                // Spread the header discount over the lines in proportion to each
                                // line's amount. Example: a total of 100 over lines of 300 and 700
                                // gives 30 and 70. This branch is only reached when no line has a
                                // non-zero rate and the total is non-zero. totalAmt is zero if
                                // every line amount is zero, and the lines then get zero here,
                                // leaving the whole total to the leftover step below.
                                dr[fdStrLCOriginDiscountAmount] = totalAmt != 0 ? decimal.Round((decimal)dr[fdStrLCOriginAmount] * lcDiscountTotal / totalAmt, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
                                dr[fdStrLCOriginTotalAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                lcDiscount += (decimal)dr[fdStrLCOriginDiscountAmount];
                                // Tracks the largest line value so the remainder step below knows
                                // which row receives the difference.
                                if ((decimal)dr[fdStrLCOriginDiscountAmount] > lcDiscount_max)
                                    lcDiscount_max = (decimal)dr[fdStrLCOriginDiscountAmount];
                                CalculateRowAmounts(dr, 1, false);
                            }
                        }


                        // Per-line rounding can leave the sum a few units of the last decimal off
                        // the total. The whole difference is added to the first live row equal to
                        // the largest value, and break stops after that one row. Example: 100 over
                        // three equal lines gives 33.33 each, a sum of 99.99, so the first line
                        // becomes 33.34.
                        if (lcDiscount != lcDiscountTotal)
                        {
                            foreach (DataRow dr in LocalDetailTable.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted && (decimal)dr[fdStrLCOriginDiscountAmount] == lcDiscount_max)
                                {
                                    dr[fdStrLCOriginDiscountAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount] + lcDiscountTotal - lcDiscount, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    dr[fdStrLCOriginTotalAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    CalculateRowAmounts(dr, 1, false);
                                    break;
                                }
                            }
                        }
                    }
                    else if (lcDiscountTotal < lcDiscount - EZInstance.DiscountRange || lcDiscountTotal > lcDiscount + EZInstance.DiscountRange)
                    {
                        // The header total differs from the rate-based sum by more than
                        // DiscountRange, so the user chooses. Yes discards the entered total and
                        // resets the lines to their rates. No rescales the lines to match the
                        // total.
                        if (MessageBox.Show(EZInstance.GetTextString(45), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (DataRow dr in LocalDetailTable.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    dr[fdStrLCOriginDiscountAmount] = decimal.Round((decimal)dr[fdStrLCOriginAmount] * (decimal)dr[fdOriginDiscountRate] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    dr[fdStrLCOriginTotalAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    // Thực hiện Tính Amount cho hàng
                                    CalculateRowAmounts(dr, 1, false);
                                }
                            }
                        }
                        else
                        {
                            foreach (DataRow dr in LocalDetailTable.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    // Rescale each line's rate-based discount by total / rate-based
                                    // sum so the lines follow the entered total. lcDiscount here
                                    // is the rate-based sum from the first loop, not the sum of
                                    // the current line values.
                                    if (lcDiscount != 0)
                                        dr[fdStrLCOriginDiscountAmount] = decimal.Round(decimal.Round((decimal)dr[fdStrLCOriginAmount] * (decimal)dr[fdOriginDiscountRate] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) * lcDiscountTotal / lcDiscount, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    // When lcDiscount is 0 the discount column keeps its old
                                    // value, but its converted value and row amounts are still
                                    // refreshed.
                                    dr[fdStrLCOriginTotalAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    CalculateRowAmounts(dr, 1, false);
                                }
                            }
                            // The rescaled values are summed again, because rounding during the
                            // rescale means they need not add up to lcDiscountTotal.
                            lcDiscount = 0;
                            foreach (DataRow dr_1 in LocalDetailTable.Rows)
                            {
                                if (dr_1.RowState != DataRowState.Deleted)
                                {
                                    lcDiscount += (decimal)dr_1[fdStrLCOriginDiscountAmount];
                                    if ((decimal)dr_1[fdStrLCOriginDiscountAmount] > lcDiscount_max)
                                        lcDiscount_max = (decimal)dr_1[fdStrLCOriginDiscountAmount];
                                }
                            }


                            // Same remainder step as after the proportional split: one row absorbs
                            // the whole difference.
                            if (lcDiscount != lcDiscountTotal)
                            {
                                foreach (DataRow dr in LocalDetailTable.Rows)
                                {
                                    if (dr.RowState != DataRowState.Deleted && (decimal)dr[fdStrLCOriginDiscountAmount] == lcDiscount_max)
                                    {
                                        dr[fdStrLCOriginDiscountAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount]
                                            + lcDiscountTotal - lcDiscount, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        dr[fdStrLCOriginTotalAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount]
                                            / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        CalculateRowAmounts(dr, 1, false);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (lcDiscount != 0 && lcDiscountTotal >= lcDiscount - EZInstance.DiscountRange && lcDiscountTotal <= lcDiscount + EZInstance.DiscountRange)
                    {
                        // Inside the range no prompt is shown and the lines are rescaled silently.
                        // Example: rate-based lines of 40 and 60 against a total of 110, with a
                        // range of at least 10, give a factor of 1.1. The lines become 44 and 66,
                        // their sum is exact, and no remainder step is needed.
                        foreach (DataRow dr in LocalDetailTable.Rows)
                        {
                            if (dr.RowState != DataRowState.Deleted)
                            {
                                dr[fdStrLCOriginDiscountAmount] = decimal.Round(decimal.Round((decimal)dr[fdStrLCOriginAmount] * (decimal)dr[fdOriginDiscountRate] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) * lcDiscountTotal / lcDiscount, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                dr[fdStrLCOriginTotalAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                CalculateRowAmounts(dr, 1, false);
                            }
                        }
                        // Re-sums the stored values after the rescale; lcDiscount_max still holds
                        // its starting zero here and is raised by this pass.
                        lcDiscount = 0;
                        foreach (DataRow dr in LocalDetailTable.Rows)
                        {
                            if (dr.RowState != DataRowState.Deleted)
                            {
                                lcDiscount += (decimal)dr[fdStrLCOriginDiscountAmount];
                                if ((decimal)dr[fdStrLCOriginDiscountAmount] > lcDiscount_max)
                                    lcDiscount_max = (decimal)dr[fdStrLCOriginDiscountAmount];
                            }
                        }


                        if (lcDiscount != lcDiscountTotal)
                        {
                            foreach (DataRow dr in LocalDetailTable.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted && (decimal)dr[fdStrLCOriginDiscountAmount] == lcDiscount_max)
                                {
                                    dr[fdStrLCOriginDiscountAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount] + lcDiscountTotal - lcDiscount, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    dr[fdStrLCOriginTotalAmount] = decimal.Round((decimal)dr[fdStrLCOriginDiscountAmount]
                                        / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    CalculateRowAmounts(dr, 1, false);
                                    break;
                                }
                            }
                        }
                    }
                    // After the LC work, the converted values are reconciled separately with the
                    // entered figure. Dividing each rounded LC value by ExchangeRate and rounding
                    // again can drift from fcDiscountTotal. This step runs only when
                    // dvx.NumericValue is neither 0 nor 1 and the entered total is non-zero,
                    // including after a Yes reset.
                    if (dvx.NumericValue != 0 && dvx.NumericValue != 1 && fcDiscountTotal != 0)
                    {
                        fcDiscount = 0;
                        maxfcDiscount = 0;
                        foreach (DataRow dr in LocalDetailTable.Rows)
                        {
                            if (dr.RowState != DataRowState.Deleted)
                            {
                                // fcDiscount is the sum of the converted values, and maxfcDiscount
                                // is the largest one, found the same way as in the LC passes.
                                fcDiscount += (decimal)dr[fdStrLCOriginTotalAmount];
                                if ((decimal)dr[fdStrLCOriginTotalAmount] > maxfcDiscount)
                                    maxfcDiscount = (decimal)dr[fdStrLCOriginTotalAmount];
                            }
                        }


                        if (fcDiscount != fcDiscountTotal)
                        {
                            foreach (DataRow dr in LocalDetailTable.Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted && (decimal)dr[fdStrLCOriginTotalAmount] == maxfcDiscount)
                                {
                                    // Only the converted column of this row is changed. Its LC
                                    // discount stays as it was, and CalculateRowAmounts is not
                                    // called again for it.
                                    dr[fdStrLCOriginTotalAmount] = decimal.Round((decimal)dr[fdStrLCOriginTotalAmount] + fcDiscountTotal - fcDiscount, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                    }
                }
           }
            // End Edit
            detailRow.EndEdit();
        }
        /// <summary>
        /// Converts detailRow's fdStrAmount into fdStrLCAmount by multiplying with ExchangeRate,
        /// rounded away from zero to LCAmountDecimals. RecalculateDetail with mode 1 then handles
        /// the follow-on recalculation, and the row's edit is ended once it returns, as
        /// CalculateAmounts does at its end.
        /// </summary>
        private void CalculateDiscountbyAmount(DataRow detailRow)
        {
            detailRow[fdStrLCAmount] = decimal.Round((decimal)detailRow[fdStrAmount] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
            RecalculateDetail(detailRow, 1);
            // End Edit
            detailRow.EndEdit();
        }
    }
}
