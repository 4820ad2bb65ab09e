/*
 * Recomputes the derived amount columns of the rows in LocalDetailTable and, in one mode, spreads
 * a header amount from LocalMasterRow across those rows. RecalculateVat picks one of two formula
 * families from cks.Text, then acts on its mode. Modes 1 and 2 rework only the passed row, modes 3
 * and 5 rework every live row, and mode 4 fits the row amounts to a header target. Amounts are
 * first rounded to LCAmountDecimals, then divided by ExchangeRate and rounded to FCAmountDecimals.
 * When a total falls outside EZInstance.VATRange, a Yes/No MessageBox chooses between a full
 * recompute and proportional scaling.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using RestSharp;
using Newtonsoft.Json;

using NorvaVel;
using RALNOBEX.Controls;
using System.Data.SqlClient;

namespace RALNOBEX.Invoices
{
	public partial class FormCTBHEditor : RALNOBEX.Controls.FormEditor
	{
		/// <summary>
		/// Rewrites the computed columns in place and returns nothing. Any mode other than 1 to 5
		/// changes no values, but EndEdit is still called on detailRow at the end, so detailRow
		/// must never be null. Every (Decimal) and (string) cast unboxes the stored value, so a
		/// DBNull in any column that is read throws InvalidCastException. An ExchangeRate of zero
		/// throws DivideByZeroException at the first division.
		/// </summary>
		private void RecalculateVat(DataRow detailRow, int mode)
        {
            // Chooses the formula family. Here the computed amount is a percentage added on top of
            // a base: base times rate / 100. In the else branch it is taken out of an amount that
            // already contains it: amount times rate / (100 + rate).
            if (cks.Text == StringDecryptor.Get(-2038291498))
            {
                // Set only when the user answers Yes to the range prompt and everything is
                // recomputed. Mode 4 reads it to skip the final balancing of the -2038260827
                // values.
                bool flag = false;
                if (mode == 1)
                {
                    // A row gets a nonzero value only when its -2038261516 string equals the gate
                    // string; any other row gets 0. Example: -2038250876 = 100, -2038266807 = 20,
                    // -2038265956 = 0, rate -2038261542 = 10 gives 120 * 10 / 100 = 12.00 at two
                    // LCAmountDecimals. AwayFromZero turns 12.345 into 12.35.
                    detailRow[StringDecryptor.Get(-2038266085)] = ((string) detailRow[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) detailRow[StringDecryptor.Get(-2038250876)] + (Decimal) detailRow[StringDecryptor.Get(-2038266807)] + (Decimal) detailRow[StringDecryptor.Get(-2038265956)]) * (Decimal) detailRow[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                    // Must follow the line above, because it divides the -2038266085 value just
                    // written. With ExchangeRate 4: 12.00 / 4 = 3.00 at FCAmountDecimals 2.
                    detailRow[StringDecryptor.Get(-2038260827)] = ((string) detailRow[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                    // A second computed pair comes from -2038266811 alone, with the same rate and
                    // gate: 50 at 10 gives 5.00. The next line converts it with ExchangeRate in
                    // the same way as the first pair.
                    detailRow[StringDecryptor.Get(-2038266089)] = ((string) detailRow[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038266811)] * (Decimal) detailRow[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                    detailRow[StringDecryptor.Get(-2038260844)] = ((string) detailRow[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038266089)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                }
                else if (mode == 2)
                {
                    // In mode 2 the -2038260827 value on detailRow is taken as given and converted
                    // back. num1 is the total of freshly computed amounts over live rows, and num2
                    // is the total of the amounts currently stored.
                    Decimal num1 = new Decimal(0);
                    Decimal num2 = new Decimal(0);
                    // Reverse conversion, e.g. 3.00 * 4 = 12.00. The -2038266089 pair is not
                    // touched in mode 2.
                    detailRow[StringDecryptor.Get(-2038266085)] = (object) Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038260827)] * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    // If detailRow belongs to LocalDetailTable, it is counted here with the value
                    // just written, so the range test sees the edit.
                    foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                    {
                        // Deleted rows are skipped: reading current values of a deleted DataRow
                        // throws DeletedRowInaccessibleException, and such rows must not count
                        // toward any total.
                        if (row.RowState != DataRowState.Deleted)
                        {
                            // num1 uses the same gated formula as mode 1, so it is the total that
                            // would result if every row were recomputed from scratch.
                            num1 += (string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] + (Decimal) row[StringDecryptor.Get(-2038265956)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0);
                            num2 += (string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? (Decimal) row[StringDecryptor.Get(-2038266085)] : new Decimal(0);
                        }
                    }
                    // Because of short-circuiting, a zero amount is always recomputed without a
                    // prompt. Otherwise the dialog appears only when num2 lies outside num1 ±
                    // VATRange. Example: num1 = 30.00, VATRange 0.50: num2 = 30.40 keeps the edit
                    // silently, while 31.00 asks, and only Yes resets the row. No leaves the
                    // edited value as it is.
                    if ((Decimal) detailRow[StringDecryptor.Get(-2038266085)] == new Decimal(0) || (num2 < num1 - this.EZInstance.VATRange || num2 > num1 + this.EZInstance.VATRange) && MessageBox.Show(this.EZInstance.GetTextString(48), this.EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The reset uses the mode 1 formula for the -2038266085 pair only.
                        detailRow[StringDecryptor.Get(-2038266085)] = (object) Decimal.Round(((Decimal) detailRow[StringDecryptor.Get(-2038250876)] + (Decimal) detailRow[StringDecryptor.Get(-2038266807)] + (Decimal) detailRow[StringDecryptor.Get(-2038265956)]) * (Decimal) detailRow[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        detailRow[StringDecryptor.Get(-2038260827)] = (object) Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                        flag = true;
                    }
                }
                else if (mode == 3)
                {
                    // Mode 3 gives every live row the rate ckp.NumericValue, or 0 if the row fails
                    // the gate, then recomputes both computed pairs in the mode 1 order.
                    foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            // The rate is written first because every following line on this row
                            // reads it back from the row.
                            row[StringDecryptor.Get(-2038261542)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? this.ckp.NumericValue : new Decimal(0));
                            row[StringDecryptor.Get(-2038266085)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] + (Decimal) row[StringDecryptor.Get(-2038265956)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            row[StringDecryptor.Get(-2038260827)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            row[StringDecryptor.Get(-2038266089)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266811)] * (Decimal) row[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            row[StringDecryptor.Get(-2038260844)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266089)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                        }
                    }
                }
                else if (mode == 5)
                {
                    // Mode 5 keeps each rate as it is. For every live row it copies -2038250876
                    // into -2038266644 and -2038260861 into -2038266664, then recomputes both
                    // pairs with the mode 1 formulas.
                    foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            row[StringDecryptor.Get(-2038266644)] = row[StringDecryptor.Get(-2038250876)];
                            row[StringDecryptor.Get(-2038266664)] = row[StringDecryptor.Get(-2038260861)];
                            row[StringDecryptor.Get(-2038266085)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] + (Decimal) row[StringDecryptor.Get(-2038265956)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            row[StringDecryptor.Get(-2038260827)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            row[StringDecryptor.Get(-2038266089)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266811)] * (Decimal) row[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            row[StringDecryptor.Get(-2038260844)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266089)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                        }
                    }
                }
                else if (mode == 4)
                {
                    // Mode 4 locals: num1 is the computed total and num2 the header target. num3
                    // and obj track the largest amount and its -2038298800 value. num4, num5 and
                    // num6 serve the final balancing of the -2038260827 values.
                    Decimal num1 = new Decimal(0);
                    Decimal num2 = new Decimal(0);
                    Decimal num3 = new Decimal(0);
                    Decimal num4 = new Decimal(0);
                    Decimal num5 = new Decimal(0);
                    Decimal num6 = new Decimal(0);
                    object obj = (object) null;
                    // The header target is ckn.NumericValue converted with ExchangeRate and
                    // rounded, plus the header's -2038219118 value. Example: ckn 5.00,
                    // ExchangeRate 4, -2038219118 = 2.00 gives 22.00. It is stored on
                    // LocalMasterRow first and read back into num2 below.
                    this.LocalMasterRow[StringDecryptor.Get(-2038251000)] = (object) (Decimal.Round(this.ckn.NumericValue * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero) + (Decimal) this.LocalMasterRow[StringDecryptor.Get(-2038219118)]);
                    // num1 sums the formula results, not the stored amounts; rows failing the gate
                    // add 0.
                    foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                            num1 += (string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] + (Decimal) row[StringDecryptor.Get(-2038265956)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0);
                    }
                    num2 = (Decimal) this.LocalMasterRow[StringDecryptor.Get(-2038251000)];
                    // A zero target recomputes every row from the formula without a prompt. flag
                    // stays false, so the balancing at the end still runs.
                    if (num2 == new Decimal(0))
                    {
                        foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                row[StringDecryptor.Get(-2038266085)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] + (Decimal) row[StringDecryptor.Get(-2038265956)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                                row[StringDecryptor.Get(-2038260827)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            }
                        }
                    }
                    else if (num2 < num1 - this.EZInstance.VATRange || num2 > num1 + this.EZInstance.VATRange)
                    {
                        if (MessageBox.Show(this.EZInstance.GetTextString(48), this.EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                            {
                                if (row.RowState != DataRowState.Deleted)
                                {
                                    row[StringDecryptor.Get(-2038266085)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] + (Decimal) row[StringDecryptor.Get(-2038265956)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / new Decimal(100), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                                    row[StringDecryptor.Get(-2038260827)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                                }
                            }
                            flag = true;
                        }
                        else
                        {
                            foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                            {
                                if (row.RowState != DataRowState.Deleted)
                                {
                                    // Each gated row's stored amount is multiplied by num2 / num1,
                                    // and rows failing the gate get 0. Example: num1 = 30, num2 =
                                    // 33, stored 10 and 20 become 11.00 and 22.00. When num1 is 0
                                    // the amount is left as it is, which avoids dividing by zero.
                                    row[StringDecryptor.Get(-2038266085)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? (num1 == new Decimal(0) ? (Decimal) row[StringDecryptor.Get(-2038266085)] : Decimal.Round(num2 / num1 * (Decimal) row[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero)) : new Decimal(0));
                                    row[StringDecryptor.Get(-2038260827)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                                }
                            }
                            // Rounding each scaled row can leave the total off by a cent or so.
                            // This pass re-sums the stored amounts of all live rows, without the
                            // gate, and remembers the -2038298800 value of the largest.
                            num1 = new Decimal(0);
                            foreach (DataRow row2 in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                            {
                                if (row2.RowState != DataRowState.Deleted)
                                {
                                    num1 += (Decimal) row2[StringDecryptor.Get(-2038266085)];
                                    // num3 starts at 0 and the test is strict, so the first row
                                    // holding the largest positive amount wins, and a later tie
                                    // does not replace it.
                                    if ((Decimal) row2[StringDecryptor.Get(-2038266085)] > num3)
                                    {
                                        num3 = (Decimal) row2[StringDecryptor.Get(-2038266085)];
                                        obj = row2[StringDecryptor.Get(-2038298800)];
                                    }
                                }
                            }
                            // The whole remainder goes to one row. Example: three rows of 3.33,
                            // target 10.00: scaling gives 3.3333 each, rounded back to 3.33, total
                            // 9.99. The largest row, the first, becomes 3.34 and its -2038260827
                            // value is recomputed.
                            if (num1 != num2)
                            {
                                foreach (DataRow row2 in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                                {
                                    // Rows are matched by their -2038298800 value, not by
                                    // reference, and the break means that only the first live row
                                    // with an equal value is adjusted.
                                    if (row2.RowState != DataRowState.Deleted && object.Equals(row2[StringDecryptor.Get(-2038298800)], obj))
                                    {
                                        row2[StringDecryptor.Get(-2038266085)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266085)] + num2 - num1, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        row2[StringDecryptor.Get(-2038260827)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (num1 != new Decimal(0) && num2 >= num1 - this.EZInstance.VATRange && num2 <= num1 + this.EZInstance.VATRange)
                    {
                        foreach (DataRow row2 in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                        {
                            if (row2.RowState != DataRowState.Deleted)
                            {
                                row2[StringDecryptor.Get(-2038266085)] = (object) ((string) row2[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(num2 / num1 * (Decimal) row2[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                                row2[StringDecryptor.Get(-2038260827)] = (object) ((string) row2[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            }
                        }
                        num1 = new Decimal(0);
                        foreach (DataRow row2 in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                        {
                            if (row2.RowState != DataRowState.Deleted)
                            {
                                num1 += (Decimal) row2[StringDecryptor.Get(-2038266085)];
                                if ((Decimal) row2[StringDecryptor.Get(-2038266085)] > num3)
                                {
                                    num3 = (Decimal) row2[StringDecryptor.Get(-2038266085)];
                                    obj = row2[StringDecryptor.Get(-2038298800)];
                                }
                            }
                        }
                        if (num1 != num2)
                        {
                            foreach (DataRow row2 in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                            {
                                if (row2.RowState != DataRowState.Deleted && object.Equals(row2[StringDecryptor.Get(-2038298800)], obj))
                                {
                                    row2[StringDecryptor.Get(-2038266085)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266085)] + num2 - num1, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    row2[StringDecryptor.Get(-2038260827)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                    }
                    // Unless the user chose a full recompute, the -2038260827 values are forced to
                    // sum to ckn.NumericValue plus the header's -2038260966 value.
                    if (!flag)
                    {
                        foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                // num6 starts at 0, so obj is replaced only by a row whose
                                // -2038260827 value is positive and larger than any seen.
                                // Otherwise obj keeps the value chosen earlier in mode 4, or null.
                                if ((Decimal) row[StringDecryptor.Get(-2038260827)] > num6)
                                {
                                    num6 = (Decimal) row[StringDecryptor.Get(-2038260827)];
                                    obj = row[StringDecryptor.Get(-2038298800)];
                                }
                                num4 += (Decimal) row[StringDecryptor.Get(-2038260827)];
                            }
                        }
                        // Example: ckn 5.00 and -2038260966 = 0.50 give 5.50. If the rows sum to
                        // 5.49, the largest row gains 0.01.
                        num5 = this.ckn.NumericValue + (Decimal) this.LocalMasterRow[StringDecryptor.Get(-2038260966)];
                        if (num5 != num4)
                        {
                            foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                            {
                                if (row.RowState != DataRowState.Deleted && object.Equals(row[StringDecryptor.Get(-2038298800)], obj))
                                {
                                    // The difference is added without Decimal.Round, and only
                                    // -2038260827 changes; the -2038266085 amount of that row is
                                    // left as it is.
                                    row[StringDecryptor.Get(-2038260827)] = (object) ((Decimal) row[StringDecryptor.Get(-2038260827)] + num5 - num4);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Same role as the flag in the first branch: Yes in mode 4 skips the balancing of
                // the -2038260827 values.
                bool flag = false;
                if (mode == 1)
                {
                    // Inclusive formula: (-2038250876 + -2038266807 - -2038266811) * rate / (100 +
                    // rate). Example: 110 + 0 - 0 at rate 10 gives 1100 / 110 = 10.00. In this
                    // family -2038266811 reduces the base instead of feeding a second computed
                    // pair.
                    detailRow[StringDecryptor.Get(-2038266085)] = ((string) detailRow[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) detailRow[StringDecryptor.Get(-2038250876)] + (Decimal) detailRow[StringDecryptor.Get(-2038266807)] - (Decimal) detailRow[StringDecryptor.Get(-2038266811)]) * (Decimal) detailRow[StringDecryptor.Get(-2038261542)] / (new Decimal(100) + (Decimal) detailRow[StringDecryptor.Get(-2038261542)]), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                    detailRow[StringDecryptor.Get(-2038260827)] = ((string) detailRow[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                    // The remainder -2038266644 is -2038250876 minus the computed amount, e.g. 110
                    // - 10 = 100.00, and the next line gives 100 / 4 = 25.00. It is not gated: a
                    // row failing the gate has amount 0, so the remainder equals -2038250876.
                    detailRow[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038250876)] - (Decimal) detailRow[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    detailRow[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if (mode == 2)
                {
                    Decimal num1 = new Decimal(0);
                    Decimal num2 = new Decimal(0);
                    // The remainder pair is refreshed right after the back-conversion, so it
                    // matches the edited amount even when the user keeps the edit.
                    detailRow[StringDecryptor.Get(-2038266085)] = (object) Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038260827)] * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    detailRow[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038250876)] - (Decimal) detailRow[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    detailRow[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                    foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            // num1 uses the inclusive formula, so the tolerance test compares
                            // against what a full inclusive recompute would give.
                            num1 += (string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] - (Decimal) row[StringDecryptor.Get(-2038266811)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / (new Decimal(100) + (Decimal) row[StringDecryptor.Get(-2038261542)]), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0);
                            num2 += (string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? (Decimal) row[StringDecryptor.Get(-2038266085)] : new Decimal(0);
                        }
                    }
                    if ((Decimal) detailRow[StringDecryptor.Get(-2038266085)] == new Decimal(0) || (num2 < num1 - this.EZInstance.VATRange || num2 > num1 + this.EZInstance.VATRange) && MessageBox.Show(this.EZInstance.GetTextString(48), this.EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The reset recomputes the amount and then the remainder pair from it, in
                        // that order.
                        detailRow[StringDecryptor.Get(-2038266085)] = (object) Decimal.Round(((Decimal) detailRow[StringDecryptor.Get(-2038250876)] + (Decimal) detailRow[StringDecryptor.Get(-2038266807)] - (Decimal) detailRow[StringDecryptor.Get(-2038266811)]) * (Decimal) detailRow[StringDecryptor.Get(-2038261542)] / (new Decimal(100) + (Decimal) detailRow[StringDecryptor.Get(-2038261542)]), this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        detailRow[StringDecryptor.Get(-2038260827)] = (object) Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                        detailRow[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038250876)] - (Decimal) detailRow[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        detailRow[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) detailRow[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                        flag = true;
                    }
                }
                else if (mode == 3)
                {
                    foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            // Mode 3 in this family also refreshes the remainder pair for every
                            // live row, gated or not.
                            row[StringDecryptor.Get(-2038261542)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? this.ckp.NumericValue : new Decimal(0));
                            row[StringDecryptor.Get(-2038266085)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] - (Decimal) row[StringDecryptor.Get(-2038266811)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / (new Decimal(100) + (Decimal) row[StringDecryptor.Get(-2038261542)]), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            row[StringDecryptor.Get(-2038260827)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            row[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038250876)] - (Decimal) row[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            row[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                else if (mode == 5)
                {
                    foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            // Mode 5 here recomputes the amount and remainder pairs, then writes
                            // zero to the -2038266089 pair, which this family does not compute.
                            row[StringDecryptor.Get(-2038266085)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] - (Decimal) row[StringDecryptor.Get(-2038266811)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / (new Decimal(100) + (Decimal) row[StringDecryptor.Get(-2038261542)]), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            row[StringDecryptor.Get(-2038260827)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                            row[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038250876)] - (Decimal) row[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            row[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                            row[StringDecryptor.Get(-2038266089)] = (object) 0;
                            row[StringDecryptor.Get(-2038260844)] = (object) 0;
                        }
                    }
                }
                else if (mode == 4)
                {
                    Decimal num1 = new Decimal(0);
                    Decimal num2 = new Decimal(0);
                    Decimal num3 = new Decimal(0);
                    Decimal num4 = new Decimal(0);
                    Decimal num5 = new Decimal(0);
                    Decimal num6 = new Decimal(0);
                    object obj = (object) null;
                    // Unlike the first branch, the target is only the converted ckn value, with
                    // nothing added from the header. Example: 5.00 * 4 = 20.00.
                    this.LocalMasterRow[StringDecryptor.Get(-2038251000)] = (object) Decimal.Round(this.ckn.NumericValue * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                            num1 += (string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] - (Decimal) row[StringDecryptor.Get(-2038266811)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / (new Decimal(100) + (Decimal) row[StringDecryptor.Get(-2038261542)]), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0);
                    }
                    // The cases that follow match the first branch: zero target, outside the
                    // tolerance with a prompt, or inside the tolerance with silent scaling.
                    num2 = (Decimal) this.LocalMasterRow[StringDecryptor.Get(-2038251000)];
                    if (num2 == new Decimal(0))
                    {
                        foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                row[StringDecryptor.Get(-2038266085)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] - (Decimal) row[StringDecryptor.Get(-2038266811)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / (new Decimal(100) + (Decimal) row[StringDecryptor.Get(-2038261542)]), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                                row[StringDecryptor.Get(-2038260827)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                                row[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038250876)] - (Decimal) row[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                row[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (num2 < num1 - this.EZInstance.VATRange || num2 > num1 + this.EZInstance.VATRange)
                    {
                        if (MessageBox.Show(this.EZInstance.GetTextString(48), this.EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                            {
                                if (row.RowState != DataRowState.Deleted)
                                {
                                    row[StringDecryptor.Get(-2038266085)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round(((Decimal) row[StringDecryptor.Get(-2038250876)] + (Decimal) row[StringDecryptor.Get(-2038266807)] - (Decimal) row[StringDecryptor.Get(-2038266811)]) * (Decimal) row[StringDecryptor.Get(-2038261542)] / (new Decimal(100) + (Decimal) row[StringDecryptor.Get(-2038261542)]), this.LCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                                    row[StringDecryptor.Get(-2038260827)] = (object) ((string) row[StringDecryptor.Get(-2038261516)] == StringDecryptor.Get(-2038289322) ? Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : new Decimal(0));
                                    row[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038250876)] - (Decimal) row[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    row[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                }
                            }
                            flag = true;
                        }
                        else
                        {
                            foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                            {
                                if (row.RowState != DataRowState.Deleted)
                                {
                                    // This scaling has no gate check: every live row is scaled by
                                    // num2 / num1, so a row with a zero amount stays zero. The
                                    // remainder pair is refreshed per row.
                                    row[StringDecryptor.Get(-2038266085)] = (object) (num1 == new Decimal(0) ? (Decimal) row[StringDecryptor.Get(-2038266085)] : Decimal.Round(num2 / num1 * (Decimal) row[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero));
                                    row[StringDecryptor.Get(-2038260827)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    row[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038250876)] - (Decimal) row[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    row[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                }
                            }
                            // Re-sums the stored amounts after scaling to find the rounding
                            // remainder and the largest row, as in the first branch.
                            num1 = new Decimal(0);
                            foreach (DataRow row2 in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                            {
                                if (row2.RowState != DataRowState.Deleted)
                                {
                                    num1 += (Decimal) row2[StringDecryptor.Get(-2038266085)];
                                    if ((Decimal) row2[StringDecryptor.Get(-2038266085)] > num3)
                                    {
                                        num3 = (Decimal) row2[StringDecryptor.Get(-2038266085)];
                                        obj = row2[StringDecryptor.Get(-2038298800)];
                                    }
                                }
                            }
                            if (num1 != num2)
                            {
                                foreach (DataRow row2 in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                                {
                                    if (row2.RowState != DataRowState.Deleted && object.Equals(row2[StringDecryptor.Get(-2038298800)], obj))
                                    {
                                        // The row that takes the remainder also gets its remainder
                                        // pair recomputed, so -2038266644 stays equal to
                                        // -2038250876 minus the adjusted amount.
                                        row2[StringDecryptor.Get(-2038266085)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266085)] + num2 - num1, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        row2[StringDecryptor.Get(-2038260827)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        row2[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038250876)] - (Decimal) row2[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        row2[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (num1 != new Decimal(0) && num2 >= num1 - this.EZInstance.VATRange && num2 <= num1 + this.EZInstance.VATRange)
                    {
                        foreach (DataRow row2 in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                        {
                            if (row2.RowState != DataRowState.Deleted)
                            {
                                // Silent scaling inside the tolerance, again without a gate check,
                                // followed by the same remainder placement.
                                row2[StringDecryptor.Get(-2038266085)] = (object) Decimal.Round(num2 / num1 * (Decimal) row2[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                row2[StringDecryptor.Get(-2038260827)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                row2[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038250876)] - (Decimal) row2[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                row2[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        }
                        num1 = new Decimal(0);
                        foreach (DataRow row2 in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                        {
                            if (row2.RowState != DataRowState.Deleted)
                            {
                                num1 += (Decimal) row2[StringDecryptor.Get(-2038266085)];
                                if ((Decimal) row2[StringDecryptor.Get(-2038266085)] > num3)
                                {
                                    num3 = (Decimal) row2[StringDecryptor.Get(-2038266085)];
                                    obj = row2[StringDecryptor.Get(-2038298800)];
                                }
                            }
                        }
                        if (num1 != num2)
                        {
                            foreach (DataRow row2 in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                            {
                                if (row2.RowState != DataRowState.Deleted && object.Equals(row2[StringDecryptor.Get(-2038298800)], obj))
                                {
                                    row2[StringDecryptor.Get(-2038266085)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266085)] + num2 - num1, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    row2[StringDecryptor.Get(-2038260827)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266085)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    row2[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038250876)] - (Decimal) row2[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    row2[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) row2[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                    }
                    // The same balancing of the -2038260827 values as in the first branch, toward
                    // ckn.NumericValue plus the header's -2038260966 value.
                    if (!flag)
                    {
                        foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                if ((Decimal) row[StringDecryptor.Get(-2038260827)] > num6)
                                {
                                    num6 = (Decimal) row[StringDecryptor.Get(-2038260827)];
                                    obj = row[StringDecryptor.Get(-2038298800)];
                                }
                                num4 += (Decimal) row[StringDecryptor.Get(-2038260827)];
                            }
                        }
                        num5 = this.ckn.NumericValue + (Decimal) this.LocalMasterRow[StringDecryptor.Get(-2038260966)];
                        if (num5 != num4)
                        {
                            foreach (DataRow row in (InternalDataCollectionBase) this.LocalDetailTable.Rows)
                            {
                                if (row.RowState != DataRowState.Deleted && object.Equals(row[StringDecryptor.Get(-2038298800)], obj))
                                {
                                    // The remainder pair is recomputed from -2038266085, which
                                    // this step does not change, so it keeps its values.
                                    row[StringDecryptor.Get(-2038260827)] = (object) ((Decimal) row[StringDecryptor.Get(-2038260827)] + num5 - num4);
                                    row[StringDecryptor.Get(-2038266644)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038250876)] - (Decimal) row[StringDecryptor.Get(-2038266085)], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    row[StringDecryptor.Get(-2038266664)] = (object) Decimal.Round((Decimal) row[StringDecryptor.Get(-2038266644)] / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Runs for every mode, including those that write nothing to detailRow directly, so
            // any pending edit on detailRow is ended after each call.
            detailRow.EndEdit();
        }
	}
}
