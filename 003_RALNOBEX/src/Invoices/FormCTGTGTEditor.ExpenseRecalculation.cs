/*
 * Recalculates the amount columns of detail rows, either for one edited row or by spreading the
 * OtherCost total across all rows of LocalDetailTable that are not deleted. A line's standard
 * local amount is its base column times its percent column over 100, rounded to LCAmountDecimals.
 * Its foreign amount is that local amount divided by ExchangeRate, rounded to FCAmountDecimals.
 * When the lines drift from a target total by more than EZInstance.DiscountRange, the user is
 * asked whether to fall back to the percent figures; otherwise lines are scaled to the total and
 * the rounding leftover goes to the largest line. Changed rows are passed to
 * ConvertQuantityAmounts after their amounts are set, and RefreshRow derives a local value from a
 * foreign one before recalculating.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTEditor : FormEditor
    {
        /// <summary>
        /// Mode 1 recomputes the given row from its percent, mode 2 takes the row's foreign amount
        /// as entered, and mode 3 recomputes every live detail row; any other value spreads the
        /// OtherCost total. Row is read or written only in modes 1 and 2, but it is always
        /// committed at the end.
        /// </summary>
        private void RecalculateExpenseAmounts(DataRow row, int mode)
        {
			if (mode == 1)
			{
				// Example: base 250.00 and percent 12 give 30.00 local; with ExchangeRate 4 the
				// next line stores 7.50 foreign.
				row[StringDecryptor.Get(-2038266811)] = Math.Round(((decimal)row[StringDecryptor.Get(-2038250876)]) * ((decimal)row[StringDecryptor.Get(-2038266738)]) / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
				// The foreign figure is derived from the already rounded local figure, so it
				// inherits that rounding rather than coming from the raw product.
				row[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)row[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
				ConvertQuantityAmounts(row, 1, false);
			}
			else if (mode == 2)
			{
				// computedTotal sums what the percent rule would give each live line, while
				// currentTotal sums the local amounts the lines hold now, including this row's new
				// value when row belongs to LocalDetailTable.
				decimal computedTotal = 0;
				decimal currentTotal = 0;
				// Here the entered foreign amount drives the local amount, the reverse of mode 1.
				row[StringDecryptor.Get(-2038266811)] = Math.Round((decimal)row[StringDecryptor.Get(-2038266721)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
				foreach (DataRow detailRow in LocalDetailTable.Rows)
				{
					// Rows marked Deleted are skipped because reading their current values throws;
					// every loop below keeps the same filter.
					if (detailRow.RowState != DataRowState.Deleted)
					{
						computedTotal += Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038250876)]) * ((decimal)detailRow[StringDecryptor.Get(-2038266738)]) / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
						currentTotal += (decimal)detailRow[StringDecryptor.Get(-2038266811)];
					}
				}
				// Because && binds tighter than ||, a zero local amount resets the row to its
				// percent figures without asking. A nonzero amount prompts only when currentTotal
				// falls outside computedTotal plus or minus DiscountRange, and the reset happens
				// only on Yes. Example: computed 100 and range 1 with current 102 prompts, while
				// current 100.50 keeps the entered value.
				if ((decimal)row[StringDecryptor.Get(-2038266811)] == 0 || (currentTotal < computedTotal - EZInstance.DiscountRange || currentTotal > computedTotal + EZInstance.DiscountRange) && MessageBox.Show(EZInstance.GetTextString(45), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					row[StringDecryptor.Get(-2038266811)] = Math.Round(((decimal)row[StringDecryptor.Get(-2038250876)]) * ((decimal)row[StringDecryptor.Get(-2038266738)]) / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
					row[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)row[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
				}
				// Runs whether or not the row was reset, so the quantity figures follow whichever
				// amounts the row ended with.
				ConvertQuantityAmounts(row, 1, false);
			}
			else if (mode == 3)
			{
				// Overwrites every live line with its percent figures, discarding any earlier
				// scaling or manual amounts.
				foreach (DataRow detailRow in LocalDetailTable.Rows)
					{
					if (detailRow.RowState != DataRowState.Deleted)
						{
						detailRow[StringDecryptor.Get(-2038266811)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038250876)]) * ((decimal)detailRow[StringDecryptor.Get(-2038266738)]) / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
						detailRow[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
						ConvertQuantityAmounts(detailRow, 1, false);
					}
					}
			}
			else
			{
				// maxAmount tracks the largest local amount, and later the largest foreign amount,
				// so that one line can absorb a rounding leftover.
				decimal computedTotal = 0;
				decimal masterAmount = 0;
				decimal foreignSum = 0;
				decimal maxAmount = 0;
				decimal foreignTotal = 0;
				decimal baseTotal = 0;
				bool allRatesZero = true;
				// The total is stored in local currency by converting OtherCost at ExchangeRate,
				// while foreignTotal keeps the unconverted value for the foreign balancing step at
				// the end.
				LocalMasterRow[StringDecryptor.Get(-2038250499)] = Math.Round(OtherCost.NumericValue * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
				foreignTotal = OtherCost.NumericValue;
				masterAmount = (decimal)LocalMasterRow[StringDecryptor.Get(-2038250499)];
				// One pass gathers the percent-based sum, the sum of base values, and whether any
				// live line has a nonzero percent.
				foreach (DataRow detailRow in LocalDetailTable.Rows)
				{
					if (detailRow.RowState != DataRowState.Deleted)
						{
						computedTotal += Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038250876)]) * ((decimal)detailRow[StringDecryptor.Get(-2038266738)]) / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
							baseTotal += (decimal)detailRow[StringDecryptor.Get(-2038250876)];
							if (allRatesZero && (decimal)detailRow[StringDecryptor.Get(-2038266738)] != 0)
							allRatesZero = false;
					}
				}
				// With no total to spread, lines fall back to their percent figures and no
				// balancing against the master is needed.
				if (masterAmount == 0)
				{
					foreach (DataRow detailRow in LocalDetailTable.Rows)
						{
						    if (detailRow.RowState != DataRowState.Deleted)
						    {
						        detailRow[StringDecryptor.Get(-2038266811)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038250876)]) * ((decimal)detailRow[StringDecryptor.Get(-2038266738)]) / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
						        detailRow[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
						        ConvertQuantityAmounts(detailRow, 1, false);
							}
					}
				}
				else
					{
					// With every percent zero the percent rule would give nothing, so the total is
					// shared in proportion to each line's base. Example: master 100.00 with bases
					// 1, 1 and 1 gives 33.33 each, for a sum of 99.99.
					if (allRatesZero)
					{
						computedTotal = 0;
						foreach (DataRow detailRow in LocalDetailTable.Rows)
						{
							if (detailRow.RowState != DataRowState.Deleted)
							{
								// If all live bases sum to zero the lines get zero here and the leftover step below
								// gives the whole total to one line.
								detailRow[StringDecryptor.Get(-2038266811)] = baseTotal != 0 ? Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038250876)]) * masterAmount / baseTotal, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0m;
								detailRow[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
								computedTotal += (decimal)detailRow[StringDecryptor.Get(-2038266811)];
								if ((decimal)detailRow[StringDecryptor.Get(-2038266811)] > maxAmount)
									maxAmount = (decimal)detailRow[StringDecryptor.Get(-2038266811)];
								ConvertQuantityAmounts(detailRow, 1, false);
							}
						}
						// The leftover, 0.01 in the example, is added to the first live line
						// holding the largest amount, which becomes 33.34, so the lines sum
						// exactly to masterAmount.
						if (computedTotal != masterAmount)
						{
							foreach (DataRow detailRow in LocalDetailTable.Rows)
							{
								if (detailRow.RowState != DataRowState.Deleted && (decimal)detailRow[StringDecryptor.Get(-2038266811)] == maxAmount)
								{
									detailRow[StringDecryptor.Get(-2038266811)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) + masterAmount - computedTotal, LCAmountDecimals, MidpointRounding.AwayFromZero);
									detailRow[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
									ConvertQuantityAmounts(detailRow, 1, false);
									break;
								}
							}
						}
					}
					else if (masterAmount < computedTotal - EZInstance.DiscountRange || masterAmount > computedTotal + EZInstance.DiscountRange)
						{
						    // The prompt appears only when masterAmount differs from the percent
						    // sum by more than DiscountRange. On Yes the lines keep their percent
						    // figures, so they then do not add up to masterAmount.
						    if (MessageBox.Show(EZInstance.GetTextString(45), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						    {
						        foreach (DataRow detailRow in LocalDetailTable.Rows)
						        {
						            if (detailRow.RowState != DataRowState.Deleted)
						            {
						                detailRow[StringDecryptor.Get(-2038266811)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038250876)]) * ((decimal)detailRow[StringDecryptor.Get(-2038266738)]) / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
						                detailRow[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
						                ConvertQuantityAmounts(detailRow, 1, false);
						            }
						        }
						    }
							else
						{
							foreach (DataRow detailRow in LocalDetailTable.Rows)
							{
								if (detailRow.RowState != DataRowState.Deleted)
								{
									// Scaling by total over computed sum keeps each line's share;
									// with a zero computed sum the lines keep their amounts.
									if (computedTotal != 0)
										detailRow[StringDecryptor.Get(-2038266811)] = Math.Round(Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038250876)]) * ((decimal)detailRow[StringDecryptor.Get(-2038266738)]) / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) * masterAmount / computedTotal, LCAmountDecimals, MidpointRounding.AwayFromZero);
									detailRow[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
									ConvertQuantityAmounts(detailRow, 1, false);
								}
							}
							// The sum is rebuilt from the scaled and rounded amounts, because
							// rounding each line separately can leave it off masterAmount by a few
							// units of the last decimal.
							computedTotal = 0;
							foreach (DataRow detailRow in LocalDetailTable.Rows)
							{
								if (detailRow.RowState != DataRowState.Deleted)
								{
									computedTotal += (decimal)detailRow[StringDecryptor.Get(-2038266811)];
									if ((decimal)detailRow[StringDecryptor.Get(-2038266811)] > maxAmount)
										maxAmount = (decimal)detailRow[StringDecryptor.Get(-2038266811)];
								}
							}
							// As in the zero-percent case, the first live line holding the largest
							// amount takes the difference.
							if (computedTotal != masterAmount)
							{
								foreach (DataRow detailRow in LocalDetailTable.Rows)
								{
                                    if (detailRow.RowState != DataRowState.Deleted && (decimal)detailRow[StringDecryptor.Get(-2038266811)] == maxAmount)
									{
										detailRow[StringDecryptor.Get(-2038266811)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) + masterAmount - computedTotal, LCAmountDecimals, MidpointRounding.AwayFromZero);
										detailRow[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
										ConvertQuantityAmounts(detailRow, 1, false);
										break;
									}
								}
							}
						}
					}
					else if (computedTotal != 0 && masterAmount >= (computedTotal - EZInstance.DiscountRange) && masterAmount <= (computedTotal + EZInstance.DiscountRange))
					{
						// Within the tolerance, lines are scaled to masterAmount without asking.
						// Example: percent figures of 120.00 and 80.00 sum to 200.00, and a master
						// of 201.00 with DiscountRange 5 gives a factor of 1.005, so 120.60 and
						// 80.40. When computedTotal is zero and masterAmount lies within the
						// range, no branch matches and the local amounts stay unchanged.
						foreach (DataRow detailRow in LocalDetailTable.Rows)
						{
							if (detailRow.RowState != DataRowState.Deleted)
							{
								detailRow[StringDecryptor.Get(-2038266811)] = Math.Round(Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038250876)]) * ((decimal)detailRow[StringDecryptor.Get(-2038266738)]) / 100, LCAmountDecimals, MidpointRounding.AwayFromZero) * masterAmount / computedTotal, LCAmountDecimals, MidpointRounding.AwayFromZero);
								detailRow[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
								ConvertQuantityAmounts(detailRow, 1, false);
							}
						}
						// Recounts the rounded amounts and finds the largest one for the leftover
						// step below.
						computedTotal = 0;
						foreach (DataRow detailRow in LocalDetailTable.Rows)
						{
							if (detailRow.RowState != DataRowState.Deleted)
							{
								computedTotal += (decimal)detailRow[StringDecryptor.Get(-2038266811)];
								if ((decimal)detailRow[StringDecryptor.Get(-2038266811)] > maxAmount)
									maxAmount = (decimal)detailRow[StringDecryptor.Get(-2038266811)];
							}
						}
						if (computedTotal != masterAmount)
						{
							foreach (DataRow detailRow in LocalDetailTable.Rows)
							{
								if (detailRow.RowState != DataRowState.Deleted && (decimal)detailRow[StringDecryptor.Get(-2038266811)] == maxAmount)
								{
									detailRow[StringDecryptor.Get(-2038266811)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) + masterAmount - computedTotal, LCAmountDecimals, MidpointRounding.AwayFromZero);
									detailRow[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266811)]) / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
									ConvertQuantityAmounts(detailRow, 1, false);
										break;
								}
							}
						}
					}
					// Foreign balancing runs only when the rate is neither 0 nor 1 and a foreign
					// total exists; the largest foreign line absorbs the rounding left by
					// converting each line separately, and is not passed to ConvertQuantityAmounts afterwards.
					if (ExchangeRateNumeric.NumericValue != 0 && ExchangeRateNumeric.NumericValue != 1 && foreignTotal != 0)
					{
						// The foreign sum and maximum are recomputed from scratch, because each
						// line's foreign value was rounded on its own after dividing its local
						// amount. Example: two lines at 33.33 against a foreignTotal of 66.67
						// leave 0.01, which moves the first of them to 33.34.
						foreignSum = 0;
						maxAmount = 0;
						foreach (DataRow detailRow in LocalDetailTable.Rows)
						{
							if (detailRow.RowState != DataRowState.Deleted)
							{
								foreignSum += (decimal)detailRow[StringDecryptor.Get(-2038266721)];
								if ((decimal)detailRow[StringDecryptor.Get(-2038266721)] > maxAmount)
									maxAmount = (decimal)detailRow[StringDecryptor.Get(-2038266721)];
							}
						}
						// Only the foreign column is adjusted here, so the adjusted line's foreign
						// value may differ slightly from its local amount divided by ExchangeRate.
						if (foreignSum != foreignTotal)
						{
							foreach (DataRow detailRow in LocalDetailTable.Rows)
							{
								if (detailRow.RowState != DataRowState.Deleted && (decimal)detailRow[StringDecryptor.Get(-2038266721)] == maxAmount)
								{
									detailRow[StringDecryptor.Get(-2038266721)] = Math.Round(((decimal)detailRow[StringDecryptor.Get(-2038266721)]) + foreignTotal - foreignSum, FCAmountDecimals, MidpointRounding.AwayFromZero);
									break;
								}
							}
						}
					}
				}
			}
            // Commits the edit on the row passed in; rows changed inside the loops rely on ConvertQuantityAmounts to
            // commit their own edits.
            row.EndEdit();
        }
        /// <summary>
        /// Commits after recalculating, like the end of RecalculateExpenseAmounts, but applies no
        /// tolerance check or prompt. It works on a different pair of columns from those used
        /// above.
        /// </summary>
        private void RefreshRow(DataRow row)
        {
            // The local value is derived from the foreign value at the current exchange rate, then
            // RecalculateAmounts recalculates the dependent figures before the edit is committed.
            row[StringDecryptor.Get(-2038266807)] = Math.Round((decimal)row[StringDecryptor.Get(-2038266720)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
            RecalculateAmounts(row, 1);
            row.EndEdit();
        }
    }
}
