/*
 * Recalculates the amount columns of the detail rows in LocalDetailTable. A row's local amount is
 * either derived from two of its columns (their product over 100) or scaled so that the live rows
 * add up to a target taken from the master row, and its foreign amount is then that local amount
 * divided by ExchangeRate. RecalculateRowBase picks the path by mode and calls SyncRowQuantities
 * after most of the rows it rewrites. RecalculateRow instead derives one local column from a
 * foreign one and passes the row to RecalculateAmounts. Wherever rows are scaled, the rounding
 * residue goes onto the row with the largest amount, so the sum matches the target exactly.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;
using RALNOBEX.Controls;
using System.Web;
using System.Net.Mail;
using System.Web.Services.Protocols;


namespace RALNOBEX.Invoices
{
    public partial class FormCTBHEditor : FormEditor
    {
        /// <summary>
        /// Recalculates line amounts by mode: 1 derives this row from its share, 2 keeps this
        /// row's entered foreign amount, 3 rederives every live row, anything else spreads the
        /// header total over the lines. Deleted rows are always skipped, because reading a deleted
        /// DataRow's current values throws.
        /// </summary>
        private void RecalculateRowBase(DataRow Detail_Row, int mode)
		{
			if (mode == 1)
			{
				// Worked example: factors 1000 and 15 give a local amount of 150, and at an
				// ExchangeRate of 1.5 the next line gives a foreign amount of 100. AwayFromZero
				// rounds 2.345 to 2.35 at two decimals, where banker's rounding would give 2.34.
				Detail_Row[StringDecryptor.Get(-1796316181)] = decimal.Round(((decimal)Detail_Row[StringDecryptor.Get(-1796329991)] * (decimal)Detail_Row[StringDecryptor.Get(-1796292454)]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
				// The local amount must be written first, because the foreign amount is computed
				// from its rounded value.
				Detail_Row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)Detail_Row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
				// Each row that modes 1 to 3 rewrite is passed to SyncRowQuantities with the same
				// arguments, 1 and false.
				this.SyncRowQuantities(Detail_Row, 1, false);
			}
			else if (mode == 2)
			{
				decimal calculatedTotal = 0M;
				decimal enteredTotal = 0M;
				// The entered foreign amount is converted at the current rate, so 100 at 1.5 gives
				// 150. If Detail_Row belongs to LocalDetailTable, the loop below counts this new
				// value.
				Detail_Row[StringDecryptor.Get(-1796316181)] = decimal.Round(((decimal)Detail_Row[StringDecryptor.Get(-1796292469)] * this.ExchangeRate), this.LCAmountDecimals, MidpointRounding.AwayFromZero);
				foreach (DataRow row in this.LocalDetailTable.Rows)
				{
					if (row.RowState != DataRowState.Deleted)
					{
						// calculatedTotal sums what each row would hold if derived, while
						// enteredTotal sums what is stored now.
						calculatedTotal += decimal.Round(((decimal)row[StringDecryptor.Get(-1796329991)] * (decimal)row[StringDecryptor.Get(-1796292454)]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
						enteredTotal += (decimal)row[StringDecryptor.Get(-1796316181)];
					}
				}
				// Short-circuiting decides the flow. A zero local amount resets the row without
				// asking, and the Yes/No prompt appears only when enteredTotal lies outside
				// calculatedTotal plus or minus DiscountRange. With calculatedTotal 500 and a
				// range of 1, 503 prompts but 500.5 does not. Answering No keeps the entered
				// amount.
				if ((decimal)Detail_Row[StringDecryptor.Get(-1796316181)] == 0M || ((enteredTotal < calculatedTotal - EZInstance.DiscountRange || enteredTotal > calculatedTotal + EZInstance.DiscountRange) && MessageBox.Show(EZInstance.GetTextString(45), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
				{
					Detail_Row[StringDecryptor.Get(-1796316181)] = decimal.Round(((decimal)Detail_Row[StringDecryptor.Get(-1796329991)] * (decimal)Detail_Row[StringDecryptor.Get(-1796292454)]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
					Detail_Row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)Detail_Row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
				}
				// This runs whether or not the row was reset.
				this.SyncRowQuantities(Detail_Row, 1, false);
			}
			else if (mode == 3)
			{
				// Mode 3 ignores Detail_Row and rederives every live row from its own factors.
				foreach (DataRow row in this.LocalDetailTable.Rows)
				{
					if (row.RowState != DataRowState.Deleted)
					{
						row[StringDecryptor.Get(-1796316181)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796329991)] * (decimal)row[StringDecryptor.Get(-1796292454)]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
						row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
						this.SyncRowQuantities(row, 1, false);
					}
				}
			}
			else
			{
				decimal lcTotal = 0M;
				decimal targetLcTotal = 0M;
				decimal largestAmount = 0M;
				decimal fcTotal = 0M;
				decimal targetFcTotal = 0M;
				decimal baseTotal = 0M;
				bool allPercentsZero = true;
				// The master-row column receives DiscountAmountNumeric converted at the rate and
				// becomes the local target. The numeric's own value is the foreign target.
				this.LocalMasterRow[StringDecryptor.Get(-1796330258)] = decimal.Round((this.DiscountAmountNumeric.NumericValue * this.ExchangeRate), this.LCAmountDecimals, MidpointRounding.AwayFromZero);
				targetFcTotal = this.DiscountAmountNumeric.NumericValue;
				targetLcTotal = (decimal)this.LocalMasterRow[StringDecryptor.Get(-1796330258)];
				// This first pass writes nothing. lcTotal sums the derived amounts, baseTotal sums
				// the first factor column, and allPercentsZero stays true only if every live row's
				// second factor is zero.
				foreach (DataRow row in this.LocalDetailTable.Rows)
				{
					if (row.RowState != DataRowState.Deleted)
					{
						lcTotal += decimal.Round(((decimal)row[StringDecryptor.Get(-1796329991)] * (decimal)row[StringDecryptor.Get(-1796292454)]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
						baseTotal += (decimal)row[StringDecryptor.Get(-1796329991)];
						if (allPercentsZero && (decimal)row[StringDecryptor.Get(-1796292454)] != 0M)
						{
							allPercentsZero = false;
						}
					}
				}
				// With a zero target there is nothing to spread, so each row gets its derived
				// amounts, as in mode 3.
				if (targetLcTotal == 0M)
				{
					foreach (DataRow row in this.LocalDetailTable.Rows)
					{
						if (row.RowState != DataRowState.Deleted)
						{
							row[StringDecryptor.Get(-1796316181)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796329991)] * (decimal)row[StringDecryptor.Get(-1796292454)]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
							row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
							this.SyncRowQuantities(row, 1, false);
						}
					}
				}
				else
				{
					// If every second factor is zero, all derived amounts would be zero, so the
					// target is split in proportion to the first factor column instead.
					if (allPercentsZero && baseTotal != 0M)
					{
						// lcTotal is reset because it must now count the proportional amounts
						// actually written, not the derived ones from the first pass.
						lcTotal = 0M;
						foreach (DataRow row in this.LocalDetailTable.Rows)
						{
							if (row.RowState != DataRowState.Deleted)
							{
								// Proportional to base: 300 of a 1000 base with a target of 500
								// gives 150. This branch only runs with a nonzero
								// baseTotal.
								row[StringDecryptor.Get(-1796316181)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796329991)] * targetLcTotal) / baseTotal, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
								row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
								lcTotal += (decimal)row[StringDecryptor.Get(-1796316181)];
								if ((decimal)row[StringDecryptor.Get(-1796316181)] > largestAmount)
								{
									largestAmount = (decimal)row[StringDecryptor.Get(-1796316181)];
								}
								this.SyncRowQuantities(row, 1, false);
							}
						}
						// Rounding can leave a residue. Three equal bases sharing 100 at two
						// decimals give 33.33 each, or 99.99 in total, so the 0.01 goes to the
						// first row holding 33.33, which becomes 33.34. The break keeps the change
						// to that one row.
						if (lcTotal != targetLcTotal)
						{
							foreach (DataRow row in this.LocalDetailTable.Rows)
							{
								if (row.RowState != DataRowState.Deleted && (decimal)row[StringDecryptor.Get(-1796316181)] == largestAmount)
								{
									row[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796316181)] + targetLcTotal - lcTotal, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
									row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
									this.SyncRowQuantities(row, 1, false);
									break;
								}
							}
						}
					}
					else if (targetLcTotal < lcTotal - EZInstance.DiscountRange || targetLcTotal > lcTotal + EZInstance.DiscountRange)
					{
						// The target lies outside the tolerance band. Yes replaces every row with
						// its derived amounts and leaves the target unmet, while No keeps the
						// target and scales the rows toward it.
						if (MessageBox.Show(EZInstance.GetTextString(45), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							foreach (DataRow row in this.LocalDetailTable.Rows)
							{
								if (row.RowState != DataRowState.Deleted)
								{
									row[StringDecryptor.Get(-1796316181)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796329991)] * (decimal)row[StringDecryptor.Get(-1796292454)]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
									row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
									this.SyncRowQuantities(row, 1, false);
								}
							}
						}
						else if (lcTotal != 0M)
						{
							foreach (DataRow row in this.LocalDetailTable.Rows)
							{
								if (row.RowState != DataRowState.Deleted)
								{
									// Scales each line by target over current total. For example,
									// 200 with a target of 990 over a total of 1000 gives 198.
									// This divides by lcTotal, so it is skipped when every share
									// rounds to zero.
									row[StringDecryptor.Get(-1796316181)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] * targetLcTotal) / lcTotal, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
									row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
									this.SyncRowQuantities(row, 1, false);
								}
							}
							// The totals are rebuilt from the stored, already rounded values, so
							// the residue step works on what was actually written.
							lcTotal = 0M;
							foreach (DataRow row in this.LocalDetailTable.Rows)
							{
								if (row.RowState != DataRowState.Deleted)
								{
									lcTotal += (decimal)row[StringDecryptor.Get(-1796316181)];
									if ((decimal)row[StringDecryptor.Get(-1796316181)] > largestAmount)
									{
										largestAmount = (decimal)row[StringDecryptor.Get(-1796316181)];
									}
								}
							}
							if (lcTotal != targetLcTotal)
							{
								foreach (DataRow row in this.LocalDetailTable.Rows)
								{
									if (row.RowState != DataRowState.Deleted && (decimal)row[StringDecryptor.Get(-1796316181)] == largestAmount)
									{
										row[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796316181)] + targetLcTotal - lcTotal, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
										row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
										this.SyncRowQuantities(row, 1, false);
										break;
									}
								}
							}
						}
					}
					else if (lcTotal != 0M && targetLcTotal >= lcTotal - EZInstance.DiscountRange && targetLcTotal <= lcTotal + EZInstance.DiscountRange)
					{
						// Inside the band the same scaling and residue step run without a prompt.
						foreach (DataRow row in this.LocalDetailTable.Rows)
						{
							if (row.RowState != DataRowState.Deleted)
							{
								row[StringDecryptor.Get(-1796316181)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] * targetLcTotal) / lcTotal, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
								row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
								this.SyncRowQuantities(row, 1, false);
							}
						}
						lcTotal = 0M;
						foreach (DataRow row in this.LocalDetailTable.Rows)
						{
							if (row.RowState != DataRowState.Deleted)
							{
								lcTotal += (decimal)row[StringDecryptor.Get(-1796316181)];
								if ((decimal)row[StringDecryptor.Get(-1796316181)] > largestAmount)
								{
									largestAmount = (decimal)row[StringDecryptor.Get(-1796316181)];
								}
							}
						}
						if (lcTotal != targetLcTotal)
						{
							foreach (DataRow row in this.LocalDetailTable.Rows)
							{
								if (row.RowState != DataRowState.Deleted && (decimal)row[StringDecryptor.Get(-1796316181)] == largestAmount)
								{
									row[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796316181)] + targetLcTotal - lcTotal, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
									row[StringDecryptor.Get(-1796292469)] = decimal.Round(((decimal)row[StringDecryptor.Get(-1796316181)] / this.ExchangeRate), this.FCAmountDecimals, MidpointRounding.AwayFromZero);
									this.SyncRowQuantities(row, 1, false);
									break;
								}
							}
						}
					}
					// A second residue step handles the foreign column. It runs only when the
					// ExchangeRateNumeric value is neither 0 nor 1 and the foreign target is
					// nonzero.
					if (this.ExchangeRateNumeric.NumericValue != 0M && this.ExchangeRateNumeric.NumericValue != 1M && targetFcTotal != 0M)
					{
						fcTotal = 0M;
						// largestAmount is reset because from here on it tracks foreign amounts,
						// not local ones.
						largestAmount = 0M;
						foreach (DataRow row in this.LocalDetailTable.Rows)
						{
							if (row.RowState != DataRowState.Deleted)
							{
								fcTotal += (decimal)row[StringDecryptor.Get(-1796292469)];
								if ((decimal)row[StringDecryptor.Get(-1796292469)] > largestAmount)
								{
									largestAmount = (decimal)row[StringDecryptor.Get(-1796292469)];
								}
							}
						}
						if (fcTotal != targetFcTotal)
						{
							foreach (DataRow row in this.LocalDetailTable.Rows)
							{
								if (row.RowState != DataRowState.Deleted && (decimal)row[StringDecryptor.Get(-1796292469)] == largestAmount)
								{
									// With a foreign target of 100 and three rows of 33.33,
									// fcTotal is 99.99, so 0.01 is added to the first row holding
									// 33.33. Only its foreign amount changes, and
									// SyncRowQuantities is not called here.
									row[StringDecryptor.Get(-1796292469)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796292469)] + targetFcTotal - fcTotal, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
									break;
								}
							}
						}
					}
				}
			}
			// Only Detail_Row is passed to EndEdit, even in mode 3 and in the spread, where other
			// rows were written too.
			Detail_Row.EndEdit();
		}

		/// <summary>
		/// This method only multiplies by ExchangeRate, so a zero rate gives a zero amount here,
		/// whereas RecalculateRowBase divides by the rate.
		/// </summary>
		private void RecalculateRow(DataRow row)
		{
			// Derives the local value of this column from its foreign counterpart at the current
			// exchange rate before RecalculateAmounts runs, so it sees the updated amount.
			row[StringDecryptor.Get(-1796316169)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796316274)] * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
			this.RecalculateAmounts(row, 1);
			// EndEdit comes last, so it follows both the assignment above and the
			// RecalculateAmounts call.
			row.EndEdit();
		}
    }
}
