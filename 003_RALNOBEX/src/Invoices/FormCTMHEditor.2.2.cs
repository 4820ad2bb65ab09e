/*
 * Recomputes the money columns of detail rows, converting between foreign (FC) and local (HC/Lc)
 * values through ExchangeRate and rounding each result away from zero to the configured decimals.
 * Each method reads a numeric type argument to choose which column is the source (quantity, price,
 * line amount, a percentage or a typed total) and derives the rest from it. They then cascade into
 * tax, management discount and UpdateAmounts_WhTaxLine, so the dependent columns follow, and end
 * with EndEdit on the row passed in. Management discount is either line-driven from SalesDisc1Perc
 * or header-driven from the total in fbt, spread over all live lines with any rounding residual
 * put on the largest line.
 */
using NorvaVel;
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
	public partial class FormCTMHEditor: RALNOBEX.Controls.FormEditor
	{
		/// <summary>
		/// nDiscountType picks the driving value: 1 means the quantity changed, 2 means the foreign
		/// price changed, 3 means the foreign line amount changed. Any other value skips straight
		/// to the tax, management-discount and withholding cascade.
		/// </summary>
		private void UpdateAmounts_HeaderDiscount(DataRow dr, int nDiscountType)
		{
			// Despite its name, dAmountFC holds a quantity. It is the standard quantity when both
			// quantity columns are in use, otherwise the other quantity column.
			decimal dAmountFC = EZInstance.DoubleQuantityColumns ? (decimal)dr[FC.QuantityStd] : (decimal)dr[FC.QuantityDec];
			if (nDiscountType == 1)
			{
				if (!EZInstance.DoubleQuantityColumns)
				{
					// A positive MultFactor multiplies and a negative one divides by its absolute
					// value. Example: a quantity of 10 with factor -4 gives a standard quantity of
					// 2.5. A zero or blank factor leaves the standard quantity as it is.
					if (!string.IsNullOrEmpty(dr[FC.MultFactor].ToString()) && (decimal) dr[FC.MultFactor] != 0)
						dr[FC.QuantityStd] = Math.Round((decimal) dr[FC.MultFactor] > 0 ? dAmountFC * (decimal) dr[FC.MultFactor] : dAmountFC / Math.Abs((decimal) dr[FC.MultFactor]), QuantityDecimals, MidpointRounding.AwayFromZero);
				}
				else if (!string.IsNullOrEmpty(dr[FC.MultRate].ToString()))
				{
					// This is the inverse of the conversion above, from standard quantity back to
					// the other column. A positive factor divides and a negative one multiplies by
					// its absolute value. Example: a standard quantity of 2.5 with factor -4 gives
					// 10.
					dr[FC.QuantityDec] = Math.Round((decimal) dr[FC.MultFactor] > 0 ? dAmountFC / (decimal) dr[FC.MultFactor] : dAmountFC * Math.Abs((decimal) dr[FC.MultFactor]), QuantityDecimals, MidpointRounding.AwayFromZero);
				}
				// With a zero quantity the existing amounts and prices are left as they are
				// instead of being zeroed.
				if (dAmountFC != 0)
				{
					// Example: quantity 3 at price 2.50 gives 7.50, and at ExchangeRate 1.2 the
					// local amount is 9.00. The GO columns then copy these line amounts.
					dr[FC.AmountLine] = Math.Round(dAmountFC * (decimal) dr[FC.PriceFC], FCAmountDecimals, MidpointRounding.AwayFromZero);
					dr[FC.AmountHCLine] = Math.Round((decimal) dr[FC.AmountLine] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
					dr[FC.GOAmountFCLine] = dr[FC.AmountLine];
					dr[FC.GOAmountHCLine] = dr[FC.AmountHCLine];
					// PriceStd is the whole foreign line amount per standard unit, so it stays
					// consistent when the two quantity columns differ. When the standard quantity
					// is zero it is set to 0 rather than dividing.
					dr[FC.PriceStd] = (decimal) dr[FC.QuantityStd] != 0 ? Math.Round((decimal) dr[FC.GOAmountFCLine] / (decimal) dr[FC.QuantityStd], FCPriceDecimals, MidpointRounding.AwayFromZero) : 0;
					dr[FC.PriceStdHC] = Math.Round((decimal) dr[FC.PriceStd] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
				}
			}
			else if (nDiscountType == 2)
			{
				// When the price is the driver, the local price is refreshed first and the line
				// amount is rebuilt even for a zero quantity, which then yields a zero amount.
				dr[FC.PriceHC] = Math.Round((decimal) dr[FC.PriceFC] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
				dr[FC.AmountLine] = Math.Round(dAmountFC * (decimal) dr[FC.PriceFC], FCAmountDecimals, MidpointRounding.AwayFromZero);
				dr[FC.AmountHCLine] = Math.Round((decimal) dr[FC.AmountLine] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
				dr[FC.GOAmountFCLine] = dr[FC.AmountLine];
				dr[FC.GOAmountHCLine] = dr[FC.AmountHCLine];
				dr[FC.PriceStd] = (decimal) dr[FC.QuantityStd] != 0 ? Math.Round((decimal) dr[FC.GOAmountFCLine] / (decimal) dr[FC.QuantityStd], FCPriceDecimals, MidpointRounding.AwayFromZero) : 0;
				dr[FC.PriceStdHC] = Math.Round((decimal) dr[FC.PriceStd] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
			}
			else if (nDiscountType == 3)
			{
				// A typed amount with no quantity is kept as entered and only converted; no unit
				// price can be derived from it.
				if (dAmountFC == 0)
				{
					dr[FC.AmountHCLine] = Math.Round((decimal) dr[FC.AmountLine] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
					dr[FC.GOAmountFCLine] = dr[FC.AmountLine];
					dr[FC.GOAmountHCLine] = dr[FC.AmountHCLine];
				}
				else if ((decimal) dr[FC.AmountLine] == 0)
				{
					// An empty (zero) amount is filled from quantity times price, just as when the
					// quantity drives.
					dr[FC.AmountLine] = Math.Round(dAmountFC * (decimal) dr[FC.PriceFC], FCAmountDecimals, MidpointRounding.AwayFromZero);
					dr[FC.AmountHCLine] = Math.Round((decimal) dr[FC.AmountLine] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
					dr[FC.GOAmountFCLine] = dr[FC.AmountLine];
					dr[FC.GOAmountHCLine] = dr[FC.AmountHCLine];
					dr[FC.PriceStd] = Math.Round((decimal) dr[FC.GOAmountFCLine] / (decimal) dr[FC.QuantityStd], FCPriceDecimals, MidpointRounding.AwayFromZero);
					dr[FC.PriceStdHC] = Math.Round((decimal) dr[FC.PriceStd] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
				}
				else if ((decimal) dr[FC.PriceFC] == 0)
				{
					dr[FC.AmountHCLine] = Math.Round((decimal) dr[FC.AmountLine] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
					// With a typed amount but no price, the price is derived from the amount.
					// Example: amount 12.00 over quantity 4 gives 3.00.
					dr[FC.PriceFC] = Math.Round((decimal) dr[FC.AmountLine] / dAmountFC, FCPriceDecimals, MidpointRounding.AwayFromZero);
					dr[FC.PriceHC] = Math.Round((decimal) dr[FC.PriceFC] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
					dr[FC.GOAmountFCLine] = dr[FC.AmountLine];
					dr[FC.GOAmountHCLine] = dr[FC.AmountHCLine];
					dr[FC.PriceStd] = Math.Round((decimal) dr[FC.GOAmountFCLine] / (decimal) dr[FC.QuantityStd], FCPriceDecimals, MidpointRounding.AwayFromZero);
					dr[FC.PriceStdHC] = Math.Round((decimal) dr[FC.PriceStd] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
				}
				else
				{
					// dAmount is what quantity times price would give. The typed amount is
					// compared against it with a tolerance of DiffAmountRange on either side.
					decimal dAmount = Math.Round(dAmountFC * (decimal) dr[FC.PriceFC], FCAmountDecimals, MidpointRounding.AwayFromZero);
					// Example: quantity 4 at 2.50 gives 10.00. With a range of 0.05, a typed 10.03
					// is kept with the price unchanged, while a typed 12.00 wins and the price is
					// recomputed to 3.00.
					if ((decimal) dr[FC.AmountLine] < dAmount - DiffAmountRange || (decimal) dr[FC.AmountLine] > dAmount + DiffAmountRange)
					{
						dr[FC.AmountHCLine] = Math.Round((decimal) dr[FC.AmountLine] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
						dr[FC.PriceFC] = Math.Round((decimal) dr[FC.AmountLine] / dAmountFC, FCPriceDecimals, MidpointRounding.AwayFromZero);
						dr[FC.PriceHC] = Math.Round((decimal) dr[FC.PriceFC] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
						dr[FC.GOAmountFCLine] = dr[FC.AmountLine];
						dr[FC.GOAmountHCLine] = dr[FC.AmountHCLine];
						dr[FC.PriceStd] = Math.Round((decimal) dr[FC.GOAmountFCLine] / (decimal) dr[FC.QuantityStd], FCPriceDecimals, MidpointRounding.AwayFromZero);
						dr[FC.PriceStdHC] = Math.Round((decimal) dr[FC.PriceStd] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
					}
					else
					{
						// Within tolerance the typed amount is kept as entered and the foreign
						// price is not touched. Only the local and standard-price columns are
						// refreshed.
						dr[FC.AmountHCLine] = Math.Round((decimal) dr[FC.AmountLine] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
						dr[FC.GOAmountFCLine] = dr[FC.AmountLine];
						dr[FC.GOAmountHCLine] = dr[FC.AmountHCLine];
						dr[FC.PriceStd] = Math.Round((decimal) dr[FC.GOAmountFCLine] / (decimal) dr[FC.QuantityStd], FCPriceDecimals, MidpointRounding.AwayFromZero);
						dr[FC.PriceStdHC] = Math.Round((decimal) dr[FC.PriceStd] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
					}
				}
			}
			// The order matters. Tax is computed from the GO amounts just written, management
			// discount type 1 is recalculated from the line percentage, and withholding runs last
			// over the settled values.
			UpdateAmounts_TaxLine(dr, 1);
			UpdateAmounts_ManagementDisc(dr, 1);
			UpdateAmounts_WhTaxLine(dr, 1);
			dr.EndEdit();
		}
		/// <summary>
		/// Used when the foreign header-discount share on a line is edited. After conversion it
		/// reruns line tax, which includes that share, and withholding.
		/// </summary>
		private void UpdateAmounts_HeaderDiscountFC(DataRow dr)
		{
			// The foreign header-discount share typed on the line is authoritative, and the local
			// value is derived from it by multiplying by ExchangeRate.
			dr[FC.GODiscAmountHCLine] = Math.Round((decimal) dr[FC.GODiscAmountFCLine] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
			UpdateAmounts_TaxLine(dr, 1);
			UpdateAmounts_WhTaxLine(dr, 1);
			dr.EndEdit();
		}
		/// <summary>
		/// nAmountType 1 recomputes the local tax from the line's local GO amount plus its local
		/// header-discount share. Any other value keeps the local tax already in the row, for
		/// example one typed by the user, and only refreshes the foreign tax from it.
		/// </summary>
		private void UpdateAmounts_TaxLine(DataRow dr, int nAmountType)
		{
			if (nAmountType == 1)
			{
				// Example: 100.00 plus a share of 0 at TaxPerc 20 gives 20.00 local tax.
				dr[FC.TaxAmountHCLine] = Math.Round(((decimal) dr[FC.GOAmountHCLine] + (decimal) dr[FC.GODiscAmountHCLine]) * (decimal) dr[FC.TaxPerc] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
			}
			// The foreign tax is always derived from the local tax by dividing by ExchangeRate,
			// e.g. 20.00 / 1.25 = 16.00.
			dr[FC.TaxAmountFCLine] = Math.Round((decimal) dr[FC.TaxAmountHCLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
			UpdateAmounts_WhTaxLine(dr, 1);
			dr.EndEdit();
		}
		/// <summary>
		/// nDiscountType 1 recomputes this line from its percentage and 2 takes a typed foreign
		/// amount for this line. 3 recomputes every live line from its percentage. Any other value
		/// spreads the header total from fbt across all live lines.
		/// </summary>
		private void UpdateAmounts_ManagementDisc(DataRow dr, int nDiscountType)
		{
			if (nDiscountType == 1)
			{
				// Example: a local GO amount of 200.00 at SalesDisc1Perc 5 gives 10.00 local
				// discount, which is 8.00 foreign at ExchangeRate 1.25.
				dr[FC.ManagementDiscAmountLcLine] = Math.Round((decimal) dr[FC.GOAmountHCLine] * (decimal) dr[FC.SalesDisc1Perc] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
				dr[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) dr[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
				UpdateAmounts_WhTaxLine(dr, 1);
			}
			else if (nDiscountType == 2)
			{
				decimal dDiscountAmountTotal = 0, dDiscountPercTotal = 0;
				// The typed foreign amount is authoritative here, and the local value is derived
				// from it by multiplying by ExchangeRate.
				dr[FC.ManagementDiscAmountLcLine] = Math.Round((decimal) dr[FC.ManagementPostDiscAmountFCLine] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
				// dDiscountAmountTotal collects what the percentages would give, and
				// dDiscountPercTotal collects the amounts actually stored, including this row's
				// new value. Deleted rows are skipped because their values cannot be read
				// normally.
				foreach (DataRow drLine in LocalDetailTable.Rows)
				{
					if (drLine.RowState != DataRowState.Deleted)
					{
						dDiscountAmountTotal += Math.Round((decimal) drLine[FC.GOAmountHCLine] * (decimal) drLine[FC.SalesDisc1Perc] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
						dDiscountPercTotal += (decimal) drLine[FC.ManagementDiscAmountLcLine];
					}
				}
				// Because && binds tighter than ||, a zero local amount resets the line to its
				// percentage value without asking. The prompt only appears when the stored total
				// strays from the percentage total by more than DiscountRange, and a Yes answer
				// resets the line.
				if ((decimal) dr[FC.ManagementDiscAmountLcLine] == 0 || (dDiscountPercTotal < dDiscountAmountTotal - EZInstance.DiscountRange || dDiscountPercTotal > dDiscountAmountTotal + EZInstance.DiscountRange) && MessageBox.Show(EZInstance.GetTextString(1715), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					dr[FC.ManagementDiscAmountLcLine] = Math.Round((decimal) dr[FC.GOAmountHCLine] * (decimal) dr[FC.SalesDisc1Perc] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
					dr[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) dr[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
				}
				UpdateAmounts_WhTaxLine(dr, 1);
			}
			else if (nDiscountType == 3)
			{
				// Every live line is reset from its own percentage. The parameterless withholding
				// overload then runs once for all lines.
				foreach (DataRow drLine in LocalDetailTable.Rows)
				{
					if (drLine.RowState != DataRowState.Deleted)
					{
						drLine[FC.ManagementDiscAmountLcLine] = Math.Round((decimal) drLine[FC.GOAmountHCLine] * (decimal) drLine[FC.SalesDisc1Perc] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
						drLine[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
					}
				}
				UpdateAmounts_WhTaxLine(3);
			}
			else
			{
				// dDiscountPercTotal becomes the target local total taken from fbt, and
				// dDiscountAmountTotal the total the percentages would give. dMaxQuantity sums the
				// lines' local GO amounts and is used as the weight for spreading.
				decimal dDiscountAmountTotal = 0, dDiscountPercTotal = 0, dMaxDiscount = 0, dDiscountFCTotal = 0, dGOAmountFCTotal = 0, dMaxQuantity = 0;
				bool bLinesSameDiscount = true;
				LocalMasterRow[FC.ManagementDiscAmountLcMaster] = Math.Round(fbt.NumericValue * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
				dDiscountFCTotal = fbt.NumericValue;
				dDiscountPercTotal = (decimal) LocalMasterRow[FC.ManagementDiscAmountLcMaster];
				foreach (DataRow drLine in LocalDetailTable.Rows)
				{
					if (drLine.RowState != DataRowState.Deleted)
					{
						dDiscountAmountTotal += Math.Round((decimal) drLine[FC.GOAmountHCLine] * (decimal) drLine[FC.SalesDisc1Perc] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
						dMaxQuantity += (decimal) drLine[FC.GOAmountHCLine];
						// bLinesSameDiscount stays true only while every live line has a zero
						// percentage.
						if (bLinesSameDiscount && ((decimal) drLine[FC.SalesDisc1Perc] != 0)) bLinesSameDiscount = false;
					}
				}
				// A zero header total falls back to the per-line percentages.
				if (dDiscountPercTotal == 0)
				{
					foreach (DataRow drLine in LocalDetailTable.Rows)
					{
						if (drLine.RowState != DataRowState.Deleted)
						{
							drLine[FC.ManagementDiscAmountLcLine] = Math.Round((decimal) drLine[FC.GOAmountHCLine] * (decimal) drLine[FC.SalesDisc1Perc] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
							drLine[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
						}
					}
					UpdateAmounts_WhTaxLine(3);
				}
				else if (bLinesSameDiscount)
				{
					dDiscountAmountTotal = 0;
					foreach (DataRow drLine in LocalDetailTable.Rows)
					{
						if (drLine.RowState != DataRowState.Deleted)
						{
							// With no percentages, the target is spread in proportion to each
							// line's local GO amount. Example: a target of 10.00 over three lines
							// of 100.00 gives 3.33 each, 9.99 in total.
							drLine[FC.ManagementDiscAmountLcLine] = dMaxQuantity != 0 ? Math.Round((decimal) drLine[FC.GOAmountHCLine] * dDiscountPercTotal / dMaxQuantity, LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
							drLine[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
							dDiscountAmountTotal += (decimal) drLine[FC.ManagementDiscAmountLcLine];
							if ((decimal) drLine[FC.ManagementDiscAmountLcLine] > dMaxDiscount) dMaxDiscount = (decimal) drLine[FC.ManagementDiscAmountLcLine];
						}
					}
					UpdateAmounts_WhTaxLine(3);
					// The rounding residual, 0.01 in that example, is added to the first line
					// holding the largest share, and only that line's withholding is rerun.
					if (dDiscountAmountTotal != dDiscountPercTotal)
					{
						foreach (DataRow drLine in LocalDetailTable.Rows)
						{
							if (drLine.RowState != DataRowState.Deleted && (decimal) drLine[FC.ManagementDiscAmountLcLine] == dMaxDiscount)
							{
								drLine[FC.ManagementDiscAmountLcLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] + dDiscountPercTotal - dDiscountAmountTotal, LCAmountDecimals, MidpointRounding.AwayFromZero);
								drLine[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
								UpdateAmounts_WhTaxLine(drLine, 1);
								break;
							}
						}
					}
				}
				else if (dDiscountPercTotal < dDiscountAmountTotal - EZInstance.DiscountRange || dDiscountPercTotal > dDiscountAmountTotal + EZInstance.DiscountRange)
				{
					// When the target is outside the tolerance of the percentage total, the user
					// chooses. Yes resets the lines to their percentages. No keeps the typed total
					// and scales the stored line amounts by target / percentage total, leaving
					// them unchanged if that total is zero.
					if (MessageBox.Show(EZInstance.GetTextString(1715), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						foreach (DataRow drLine in LocalDetailTable.Rows)
						{
							if (drLine.RowState != DataRowState.Deleted)
							{
								drLine[FC.ManagementDiscAmountLcLine] = Math.Round((decimal) drLine[FC.GOAmountHCLine] * (decimal) drLine[FC.SalesDisc1Perc] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
								drLine[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
							}
						}
						UpdateAmounts_WhTaxLine(3);
					}
					else
					{
						foreach (DataRow drLine in LocalDetailTable.Rows)
						{
							if (drLine.RowState != DataRowState.Deleted)
							{
								drLine[FC.ManagementDiscAmountLcLine] = dDiscountAmountTotal != 0 ? Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] * dDiscountPercTotal / dDiscountAmountTotal, LCAmountDecimals, MidpointRounding.AwayFromZero) : (decimal) drLine[FC.ManagementDiscAmountLcLine];
								drLine[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
							}
						}
						UpdateAmounts_WhTaxLine(3);
						// After scaling, the line amounts are summed again so the rounding
						// residual can be pushed onto the largest line, as in the equal-weight
						// case.
						dDiscountAmountTotal = 0;
						foreach (DataRow drLine in LocalDetailTable.Rows)
						{
							if (drLine.RowState != DataRowState.Deleted)
							{
								dDiscountAmountTotal += (decimal) drLine[FC.ManagementDiscAmountLcLine];
								if ((decimal) drLine[FC.ManagementDiscAmountLcLine] > dMaxDiscount) dMaxDiscount = (decimal) drLine[FC.ManagementDiscAmountLcLine];
							}
						}
						if (dDiscountAmountTotal != dDiscountPercTotal)
						{
							foreach (DataRow drLine in LocalDetailTable.Rows)
							{
								if (drLine.RowState != DataRowState.Deleted && (decimal) drLine[FC.ManagementDiscAmountLcLine] == dMaxDiscount)
								{
									drLine[FC.ManagementDiscAmountLcLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] + dDiscountPercTotal - dDiscountAmountTotal, LCAmountDecimals, MidpointRounding.AwayFromZero);
									drLine[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
									UpdateAmounts_WhTaxLine(drLine, 1);
									break;
								}
							}
						}
					}
				}
				else if (dDiscountAmountTotal != 0 && dDiscountPercTotal >= dDiscountAmountTotal - EZInstance.DiscountRange && dDiscountPercTotal <= dDiscountAmountTotal + EZInstance.DiscountRange)
				{
					foreach (DataRow drLine in LocalDetailTable.Rows)
					{
						if (drLine.RowState != DataRowState.Deleted)
						{
							drLine[FC.ManagementDiscAmountLcLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] * dDiscountPercTotal / dDiscountAmountTotal, LCAmountDecimals, MidpointRounding.AwayFromZero);
							drLine[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
						}
					}
					UpdateAmounts_WhTaxLine(3);
					dDiscountAmountTotal = 0;
					foreach (DataRow drLine in LocalDetailTable.Rows)
					{
						if (drLine.RowState != DataRowState.Deleted)
						{
							dDiscountAmountTotal += (decimal) drLine[FC.ManagementDiscAmountLcLine];
							if ((decimal) drLine[FC.ManagementDiscAmountLcLine] > dMaxDiscount) dMaxDiscount = (decimal) drLine[FC.ManagementDiscAmountLcLine];
						}
					}
					if (dDiscountAmountTotal != dDiscountPercTotal)
					{
						foreach (DataRow drLine in LocalDetailTable.Rows)
						{
							if (drLine.RowState != DataRowState.Deleted && (decimal) drLine[FC.ManagementDiscAmountLcLine] == dMaxDiscount)
							{
								drLine[FC.ManagementDiscAmountLcLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] + dDiscountPercTotal - dDiscountAmountTotal, LCAmountDecimals, MidpointRounding.AwayFromZero);
								drLine[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) drLine[FC.ManagementDiscAmountLcLine] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
								UpdateAmounts_WhTaxLine(drLine, 1);
								break;
							}
						}
					}
				}
				// Each foreign line value was derived by dividing a rounded local value, so their
				// sum can drift from the typed foreign total. This block closes that gap only when
				// fau's NumericValue is neither 0 nor 1 and the foreign total is nonzero.
				if (fau.NumericValue != 0 && fau.NumericValue != 1 && dDiscountFCTotal != 0)
				{
					dGOAmountFCTotal = 0;
					dMaxDiscount = 0;
					foreach (DataRow drLine in LocalDetailTable.Rows)
					{
						if (drLine.RowState != DataRowState.Deleted)
						{
							dGOAmountFCTotal += (decimal) drLine[FC.ManagementPostDiscAmountFCLine];
							if ((decimal) drLine[FC.ManagementPostDiscAmountFCLine] > dMaxDiscount) dMaxDiscount = (decimal) drLine[FC.ManagementPostDiscAmountFCLine];
						}
					}
					if (dGOAmountFCTotal != dDiscountFCTotal)
					{
						foreach (DataRow drLine in LocalDetailTable.Rows)
						{
							if (drLine.RowState != DataRowState.Deleted && (decimal) drLine[FC.ManagementPostDiscAmountFCLine] == dMaxDiscount)
							{
								// Only the foreign column of the largest line is adjusted. That
								// line's local value and withholding are not recomputed here.
								drLine[FC.ManagementPostDiscAmountFCLine] = Math.Round((decimal) drLine[FC.ManagementPostDiscAmountFCLine] + dDiscountFCTotal - dGOAmountFCTotal, FCAmountDecimals, MidpointRounding.AwayFromZero);
								break;
							}
						}
					}
				}
			}
			// EndEdit applies only to the row passed in. Other detail rows changed above were
			// edited directly.
			dr.EndEdit();
		}
		/// <summary>
		/// The foreign management amount on this line is the source. The local value is its product
		/// with ExchangeRate, after which withholding is refreshed.
		/// </summary>
		private void UpdateAmounts_ManagementDiscFC(DataRow dr)
		{
			dr[FC.ManagementAmountLcLine] = Math.Round((decimal) dr[FC.ManagementAmountFCLine] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
			UpdateAmounts_WhTaxLine(dr, 1);
			dr.EndEdit();
		}
	}
}
