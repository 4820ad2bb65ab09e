/*
 * Recomputes the money columns of invoice detail rows in an editor form and spreads a header
 * discount across those rows. CalculateLineAmounts rebuilds one row's quantity, foreign and local
 * amounts, totals and unit cost from the field chosen by its mode. It then chains into
 * CalculateTradeDiscount, CalculateDiscount and RecalculateAmounts. The VAT, trade discount and
 * land cost methods each convert one column pair with ExchangeRate and then call
 * RecalculateAmounts. CalculateDiscount's bulk modes walk the non-deleted rows of LocalDetailTable
 * and give any rounding remainder to the line with the largest share. All five methods round away
 * from zero with the form's decimal counts and finish with row.EndEdit().
 */
using RALNOBEX.Controls;
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public partial class FormCTMHEditor : FormEditor
    {
        #region Write data
        /// <summary>
        /// The mode i picks the recalculation. Mode 1 converts between LQuantity and
        /// OriginalQuantity through the LLastBalance factor and then rebuilds the amounts. Mode 2
        /// rebuilds the local price and the amounts from FUnitPrice. Mode 3 reconciles FAmount with
        /// FUnitPrice. With any other value of i the row's own columns are left alone, and only the
        /// discount chain at the end runs.
        /// </summary>
        private void CalculateLineAmounts(DataRow row, int i)
        {
            // The driving quantity is read once, before mode 1 overwrites the other quantity
            // column, so all later math uses the pre-conversion value. Both columns must hold
            // decimals, because a DBNull cell would make the cast throw.
            var _quantity = (!EZInstance.DoubleQuantityColumns)
                ? (decimal)row["LQuantity"]
                : (decimal)row["OriginalQuantity"];

            if (i == 1)
            {
                if (!EZInstance.DoubleQuantityColumns)
                {
                    // DBNull.ToString() gives an empty string, so a blank factor skips the
                    // conversion. A zero factor is skipped as well. A positive factor multiplies
                    // and a negative one divides by its absolute value. For example, LQuantity 3
                    // with factor 12 gives OriginalQuantity 36, and LQuantity 10 with factor -4
                    // gives 2.5.
                    if (!string.IsNullOrEmpty(row["LLastBalance"].ToString()) && (decimal)row["LLastBalance"] != 0)
                    {
                        row["OriginalQuantity"] = (((decimal)row["LLastBalance"] > 0)
                            ? _quantity * (decimal)row["LLastBalance"]
                            : _quantity / Math.Abs((decimal)row["LLastBalance"]));
                        // The conversion is rounded to QuantityDecimals. For example, 10 divided
                        // by factor -3 gives 3.333…, which becomes 3.33 when QuantityDecimals is
                        // 2.
                        row["OriginalQuantity"] = decimal.Round((decimal)row["OriginalQuantity"], QuantityDecimals, MidpointRounding.AwayFromZero);
                    }
                }
                else if (!string.IsNullOrEmpty(row["LLastBalance"].ToString()))
                {
                    // This is the reverse direction, where OriginalQuantity drives LQuantity.
                    // OriginalQuantity 36 with factor 12 gives 3, and 2.5 with factor -4 gives 10.
                    row["LQuantity"] = (((decimal)row["LLastBalance"] > 0)
                        ? _quantity / (decimal)row["LLastBalance"]
                        : _quantity * Math.Abs((decimal)row["LLastBalance"]));
                    row["LQuantity"] = decimal.Round((decimal)row["LQuantity"], QuantityDecimals, MidpointRounding.AwayFromZero);
                }

                // When the driving quantity is 0, the amounts, totals and unit cost keep whatever
                // values they already had.
                if (_quantity != 0)
                {
                    // The local amount is built from the already rounded foreign amount, not from
                    // quantity times price. For example, 3 × 1.255 = 3.765 becomes 3.77 with two
                    // foreign decimals, and at rate 100 with zero local decimals that gives 377.
                    row["FAmount"] = decimal.Round(_quantity * (decimal)row["FUnitPrice"], FCAmountDecimals, MidpointRounding.AwayFromZero);
                    row["LAmount"] = decimal.Round((decimal)row["FAmount"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);

                    // The totals start as plain copies of the amounts. The trade discount and line
                    // discount steps below read TLAmount, so these copies must be in place before
                    // the chain at the end runs.
                    row["TFAmount"] = row["FAmount"];
                    row["TLAmount"] = row["LAmount"];

                    // Unit cost is always per OriginalQuantity, whichever column drives the price.
                    // The local figure is then derived from the rounded foreign one.
                    // With a zero or blank factor OriginalQuantity keeps its old value, which can be
                    // 0, so unit cost then falls back to 0 as in the price branch below.
                    row["FUnitCost"] = ((decimal)row["OriginalQuantity"] != 0)
                        ? decimal.Round((decimal)row["TFAmount"] / (decimal)row["OriginalQuantity"], FCPriceDecimals, MidpointRounding.AwayFromZero)
                        : 0;
                    row["LUnitCost"] = decimal.Round((decimal)row["FUnitCost"] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
            }
            else if (i == 2)
            {
                // Mode 2 does no quantity conversion and has no zero-quantity check. A zero
                // quantity simply yields zero amounts and, through the guard below, a unit cost of
                // 0 when OriginalQuantity is also 0.
                row["LUnitPrice"] = decimal.Round((decimal)row["FUnitPrice"] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);

                row["FAmount"] = decimal.Round(_quantity * (decimal)row["FUnitPrice"], FCAmountDecimals, MidpointRounding.AwayFromZero);
                row["LAmount"] = decimal.Round((decimal)row["FAmount"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);

                row["TFAmount"] = row["FAmount"];
                row["TLAmount"] = row["LAmount"];

                // The guard matches the one in mode 1. Unit cost is still taken per
                // OriginalQuantity, even when LQuantity drove the amount.
                row["FUnitCost"] = ((decimal)row["OriginalQuantity"] != 0)
                    ? decimal.Round((decimal)row["TFAmount"] / (decimal)row["OriginalQuantity"], FCPriceDecimals, MidpointRounding.AwayFromZero)
                    : 0;

                row["LUnitCost"] = decimal.Round((decimal)row["FUnitCost"] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
            }
            else if (i == 3)
            {
                // With no quantity, the typed FAmount is kept as entered. Only its local figure
                // and the totals follow, while the unit price and unit cost stay unchanged.
                if (_quantity == 0)
                {
                    row["LAmount"] = decimal.Round((decimal)row["FAmount"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    row["TFAmount"] = row["FAmount"];
                    row["TLAmount"] = row["LAmount"];
                }
                else if ((decimal)row["FAmount"] == 0)  // Da nhap don gia, khong co thanh tien
                {
                    // This case has a quantity and a price but no amount, so the amount is built
                    // from them exactly as in mode 2.
                    row["FAmount"] = decimal.Round(_quantity * (decimal)row["FUnitPrice"], FCAmountDecimals, MidpointRounding.AwayFromZero);
                    row["LAmount"] = decimal.Round((decimal)row["FAmount"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    row["TFAmount"] = row["FAmount"];
                    row["TLAmount"] = row["LAmount"];

                    row["FUnitCost"] = decimal.Round((decimal)row["TFAmount"] / (decimal)row["OriginalQuantity"], FCPriceDecimals, MidpointRounding.AwayFromZero);
                    row["LUnitCost"] = decimal.Round((decimal)row["FUnitCost"] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)row["FUnitPrice"] == 0)  // Da nhap so luong, khong co don gia
                {
                    // This case has an amount and a quantity but no price, so the price is derived
                    // from them. For example, FAmount 100 over quantity 8 gives FUnitPrice 12.5.
                    // The local amount is built from the typed FAmount first.
                    row["LAmount"] = decimal.Round((decimal)row["FAmount"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    row["FUnitPrice"] = decimal.Round((decimal)row["FAmount"] / _quantity, FCPriceDecimals, MidpointRounding.AwayFromZero);
                    row["LUnitPrice"] = decimal.Round((decimal)row["FUnitPrice"] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                    row["TFAmount"] = row["FAmount"];
                    row["TLAmount"] = row["LAmount"];

                    row["FUnitCost"] = decimal.Round((decimal)row["TFAmount"] / (decimal)row["OriginalQuantity"], FCPriceDecimals, MidpointRounding.AwayFromZero);
                    row["LUnitCost"] = decimal.Round((decimal)row["FUnitCost"] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else // Da nhap den didu
                {
                    // Both an amount and a price are present, so the typed amount is compared with
                    // quantity × price, allowing DiffAmountRange either way. For example, with
                    // quantity 3, price 10 and range 0.5, an FAmount of 30.4 is accepted. An
                    // FAmount of 31 makes the price 31 / 3, rounded to FCPriceDecimals.
                    decimal cost = decimal.Round(_quantity * (decimal)row["FUnitPrice"], FCAmountDecimals, MidpointRounding.AwayFromZero);
                    if ((decimal)row["FAmount"] < cost - DiffAmountRange || (decimal)row["FAmount"] > cost + DiffAmountRange)
                    {
                        row["LAmount"] = decimal.Round((decimal)row["FAmount"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        row["FUnitPrice"] = decimal.Round((decimal)row["FAmount"] / _quantity, FCPriceDecimals, MidpointRounding.AwayFromZero);
                        row["LUnitPrice"] = decimal.Round((decimal)row["FUnitPrice"] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                        row["TFAmount"] = row["FAmount"];
                        row["TLAmount"] = row["LAmount"];

                        row["FUnitCost"] = decimal.Round((decimal)row["TFAmount"] / (decimal)row["OriginalQuantity"], FCPriceDecimals, MidpointRounding.AwayFromZero);
                        row["LUnitCost"] = decimal.Round((decimal)row["FUnitCost"] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // Inside the tolerance, both the typed amount and the typed price are
                        // kept. The stored FAmount can therefore differ from quantity × price by
                        // up to DiffAmountRange.
                        row["LAmount"] = decimal.Round((decimal)row["FAmount"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        row["TFAmount"] = row["FAmount"];
                        row["TLAmount"] = row["LAmount"];

                        row["FUnitCost"] = decimal.Round((decimal)row["TFAmount"] / (decimal)row["OriginalQuantity"], FCPriceDecimals, MidpointRounding.AwayFromZero);
                        row["LUnitCost"] = decimal.Round((decimal)row["FUnitCost"] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                }
            }

            // Both discount steps read the freshly set TLAmount, so they must follow the amount
            // work above. Each helper also calls RecalculateAmounts and EndEdit itself, so
            // RecalculateAmounts runs three times for one call of this method.
            CalculateTradeDiscount(row, 1);
            CalculateDiscount(row, 1); // Tinh thanh tien ck dong
            RecalculateAmounts(row, 1);

            row.EndEdit();
        }

        /// <summary>
        /// The VAT pair is converted by dividing by ExchangeRate and rounding to FCAmountDecimals,
        /// while line amounts are converted by multiplying. For example, a TFVATAmount of 1000 at
        /// rate 25 gives 40. The trade discount is recomputed afterwards because its base includes
        /// TFVATAmount.
        /// </summary>
        private void CalculateVATAmount(DataRow row)
        {
            row["TLVATAmount"] = decimal.Round((decimal)row["TFVATAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
            CalculateTradeDiscount(row, 1);
            RecalculateAmounts(row, 1);

            row.EndEdit();
        }

        /// <summary>
        /// With i == 1, the trade discount is rebuilt from TradeDiscountRate. With any other i, the
        /// TFTradeDiscount already in the row is kept, and only its converted TLTradeDiscount and
        /// the totals are refreshed.
        /// </summary>
        private void CalculateTradeDiscount(DataRow row, int i)
        {
            if (i == 1)
                row["TFTradeDiscount"] = decimal.Round(((decimal)row["TLAmount"] + (decimal)row["TFVATAmount"]) * (decimal)row["TradeDiscountRate"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);

            row["TLTradeDiscount"] = decimal.Round((decimal)row["TFTradeDiscount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);

            RecalculateAmounts(row, 1);

            row.EndEdit();
        }

        /// <summary>
        /// Mode 1 rebuilds one row from its DiscountRate. Mode 2 takes a typed DIFAMOUNT for one
        /// row and checks the table total against the rate-based total. Mode 3 rebuilds every live
        /// row from its rate. Any other mode spreads the header amount from discountNumeric over
        /// the rows.
        /// </summary>
        private void CalculateDiscount(DataRow row, int i)
        {
            if (i == 1)
            {
                // The local discount is a percentage of TLAmount, and DIFAMOUNT is that figure
                // divided by ExchangeRate. For example, TLAmount 1000 at rate 3 gives 30, and at
                // rate 25 the DIFAMOUNT is 1.2.
                row["TFDiscountAmount"] = decimal.Round((decimal)row["TLAmount"] * (decimal)row["DiscountRate"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                row["DIFAMOUNT"] = decimal.Round((decimal)row["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                RecalculateAmounts(row, 1);
            }
            else
            {
                if (i == 2)
                {
                    decimal originalAmount = 0;
                    decimal discountAmount = 0;

                    // Here DIFAMOUNT is the input, so it is converted by multiplying. The loop
                    // then totals two figures over live rows: the rate-based discount each row
                    // would have, and the discount each row actually holds.
                    row["TFDiscountAmount"] = decimal.Round((decimal)row["DIFAMOUNT"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    foreach (DataRow detail in LocalDetailTable.Rows)
                    {
                        if (detail.RowState != DataRowState.Deleted)
                        {
                            originalAmount += decimal.Round((decimal)detail["TLAmount"] * (decimal)detail["DiscountRate"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                            discountAmount += (decimal)detail["TFDiscountAmount"];
                        }
                    }

                    // A zero entry falls back to the rate-based amount without asking. Because ||
                    // and && short-circuit, the question is asked only when the held total lies
                    // outside the rate-based total ± DiscountRange. The row is reset only if the
                    // user answers Yes, otherwise the typed amount stays.
                    if ((decimal)row["TFDiscountAmount"] == 0 || ((discountAmount < (originalAmount - EZInstance.DiscountRange) || discountAmount > (originalAmount + EZInstance.DiscountRange))
                            && MessageBox.Show(EZInstance.GetTextString(1715), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
                    {
                        row["TFDiscountAmount"] = decimal.Round((decimal)row["TLAmount"] * (decimal)row["DiscountRate"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        row["DIFAMOUNT"] = decimal.Round((decimal)row["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    }

                    RecalculateAmounts(row, 1);
                }
                else if (i == 3)
                {
                    // Every live row is rebuilt from its own rate. Mode 3 of RecalculateAmounts is
                    // called once, after all rows have changed, instead of once per row.
                    foreach (DataRow detail in LocalDetailTable.Rows)
                    {
                        if (detail.RowState != DataRowState.Deleted)
                        {
                            detail["TFDiscountAmount"] = decimal.Round((decimal)detail["TLAmount"] * (decimal)detail["DiscountRate"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                            detail["DIFAMOUNT"] = decimal.Round((decimal)detail["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        }
                    }

                    RecalculateAmounts(row, 3);
                }
                else
                {
                    // Spreads the header discount entered in discountNumeric over the live lines.
                    // masterDiscountAmount is the header amount in local currency, and cost first
                    // holds the sum of each line's rate-based discount. Deleted rows are always
                    // skipped, so the shares add up only over the rows still visible.
                    decimal cost = 0, masterDiscountAmount = 0, maxCost = 0, totalCost = 0, masterFAmount = 0;
                    // This flag stays true when no live row has a nonzero DiscountRate, including
                    // when the table has no live rows. In that case the header amount is split by
                    // line value instead of by rates.
                    bool defaultFlag = true;

                    // The header amount is typed in foreign currency and converted by multiplying
                    // with ExchangeRate. The foreign figure is kept in masterFAmount for the final
                    // foreign-currency remainder step.
                    LocalMasterRow["TFDiscountAmount"] = decimal.Round(discountNumeric.NumericValue * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    masterFAmount = discountNumeric.NumericValue;
                    masterDiscountAmount = (decimal)LocalMasterRow["TFDiscountAmount"];

                    foreach (DataRow detail in LocalDetailTable.Rows)
                    {
                        if (detail.RowState != DataRowState.Deleted)
                        {
                            // Two totals are built here. cost is the sum of the rate-based
                            // discounts, and totalCost is the sum of TLAmount, which serves as the
                            // weight for a split by value.
                            cost += decimal.Round((decimal)detail["TLAmount"] * (decimal)detail["DiscountRate"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                            totalCost += (decimal)detail["TLAmount"];
                            if (defaultFlag && ((decimal)detail["DiscountRate"] != 0))
                            {
                                defaultFlag = false;
                            }
                        }
                    }
                    // Xu ly khong co tien chiet khau/hang dong
                    if (masterDiscountAmount == 0)
                    {
                        // When the header amount is 0, each live row falls back to its own
                        // rate-based discount, the same as mode 3.
                        foreach (DataRow detail in LocalDetailTable.Rows)
                        {
                            if (detail.RowState != DataRowState.Deleted)
                            {
                                detail["TFDiscountAmount"] = decimal.Round((decimal)detail["TLAmount"] * (decimal)detail["DiscountRate"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                detail["DIFAMOUNT"] = decimal.Round((decimal)detail["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        }

                        RecalculateAmounts(row, 3);
                    }
                    else
                    {
                        if (defaultFlag) // Moi truong hop: chua co dong hang nao chiet khau, cac dong deu mac dinh va co tien chiet khau/hang dong
                        {
                            cost = 0;
                            foreach (DataRow detail in LocalDetailTable.Rows)
                            {
                                if (detail.RowState != DataRowState.Deleted)
                                {
                                    // Each line's share is its TLAmount over the total, times the
                                    // header amount. For example, a header of 100 split over three
                                    // equal lines gives 33.33 each. When totalCost is 0, every
                                    // share is 0.
                                    detail["TFDiscountAmount"] = (totalCost != 0)
                                        ? decimal.Round((decimal)detail["TLAmount"] * masterDiscountAmount / totalCost, LCAmountDecimals, MidpointRounding.AwayFromZero)
                                        : 0;
                                    detail["DIFAMOUNT"] = decimal.Round((decimal)detail["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    cost += (decimal)detail["TFDiscountAmount"];
                                    if ((decimal)detail["TFDiscountAmount"] > maxCost)
                                    {
                                        maxCost = (decimal)detail["TFDiscountAmount"];
                                    }
                                }
                            }

                            RecalculateAmounts(row, 3);

                            // Rounding can leave the sum short or over. With three shares of
                            // 33.33, the sum is 99.99, so the first line whose share equals the
                            // largest becomes 33.34. When every share is 0, maxCost stays 0, and
                            // the first live line takes the whole header amount.
                            if (cost != masterDiscountAmount)
                            {
                                foreach (DataRow detail in LocalDetailTable.Rows)
                                {
                                    if (detail.RowState != DataRowState.Deleted)
                                    {
                                        if ((decimal)detail["TFDiscountAmount"] == maxCost)
                                        {
                                            detail["TFDiscountAmount"] = decimal.Round((decimal)detail["TFDiscountAmount"] + masterDiscountAmount - cost, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                            detail["DIFAMOUNT"] = decimal.Round((decimal)detail["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                            // Only the adjusted line is refreshed here, because
                                            // the bulk recalculation above ran before the
                                            // remainder was added. The break makes sure at most
                                            // one line absorbs the difference.
                                            RecalculateAmounts(detail, 1);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Some lines carry rates, so the header is compared with the
                            // rate-based total ± DiscountRange. Outside that band, the user
                            // chooses between two outcomes. Yes puts every line back on its own
                            // rate, which leaves the header figure undistributed. No scales the
                            // lines to the header.
                            if (masterDiscountAmount < (cost - EZInstance.DiscountRange) || (masterDiscountAmount > (cost + EZInstance.DiscountRange)))
                            {
                                if (MessageBox.Show(EZInstance.GetTextString(1715), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    foreach (DataRow detail in LocalDetailTable.Rows)
                                    {
                                        if (detail.RowState != DataRowState.Deleted)
                                        {
                                            detail["TFDiscountAmount"] = decimal.Round((decimal)detail["TLAmount"] * (decimal)detail["DiscountRate"] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                            detail["DIFAMOUNT"] = decimal.Round((decimal)detail["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        }
                                    }

                                    RecalculateAmounts(row, 3);
                                }
                                else
                                {
                                    foreach (DataRow detail in LocalDetailTable.Rows)
                                    {
                                        if (detail.RowState != DataRowState.Deleted)
                                        {
                                            // Each line's stored discount is scaled by the header
                                            // over the rate-based total. For example, stored
                                            // shares of 20 and 30 with a total of 50 and a header
                                            // of 60 become 24 and 36. When cost is 0, the stored
                                            // amount is kept.
                                            detail["TFDiscountAmount"] = (cost != 0)
                                                ? decimal.Round((decimal)detail["TFDiscountAmount"] * masterDiscountAmount / cost, LCAmountDecimals, MidpointRounding.AwayFromZero)
                                                : (decimal)detail["TFDiscountAmount"];
                                            detail["DIFAMOUNT"] = decimal.Round((decimal)detail["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        }
                                    }

                                    RecalculateAmounts(row, 3);

                                    // The scaled shares are summed again and their largest is
                                    // found, so the rounding remainder can be handed to exactly
                                    // one line, as in the value-based split.
                                    cost = 0;
                                    foreach (DataRow detail in LocalDetailTable.Rows)
                                    {
                                        if (detail.RowState != DataRowState.Deleted)
                                        {
                                            cost += (decimal)detail["TFDiscountAmount"];
                                            if ((decimal)detail["TFDiscountAmount"] > maxCost)
                                            {
                                                maxCost = (decimal)detail["TFDiscountAmount"];
                                            }
                                        }
                                    }

                                    if (cost != masterDiscountAmount)
                                    {
                                        foreach (DataRow detail in LocalDetailTable.Rows)
                                        {
                                            if (detail.RowState != DataRowState.Deleted)
                                            {
                                                if ((decimal)detail["TFDiscountAmount"] == maxCost)
                                                {
                                                    detail["TFDiscountAmount"] = decimal.Round((decimal)detail["TFDiscountAmount"] + masterDiscountAmount - cost, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                                    detail["DIFAMOUNT"] = decimal.Round((decimal)detail["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                                    RecalculateAmounts(detail, 1);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (cost != 0 && masterDiscountAmount >= (cost - EZInstance.DiscountRange) && masterDiscountAmount <= (cost + EZInstance.DiscountRange))
                            {
                                // Inside the band with a nonzero total, the lines are scaled to
                                // the header without asking. When cost is 0 and the header lies
                                // within DiscountRange of 0, neither branch runs. The lines then
                                // keep their amounts even though the header was set above.
                                foreach (DataRow detail in LocalDetailTable.Rows)
                                {
                                    if (detail.RowState != DataRowState.Deleted)
                                    {
                                        detail["TFDiscountAmount"] = decimal.Round((decimal)detail["TFDiscountAmount"] * masterDiscountAmount / cost, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                        detail["DIFAMOUNT"] = decimal.Round((decimal)detail["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    }
                                }

                                RecalculateAmounts(row, 3);

                                cost = 0;
                                foreach (DataRow detail in LocalDetailTable.Rows)
                                {
                                    if (detail.RowState != DataRowState.Deleted)
                                    {
                                        cost += (decimal)detail["TFDiscountAmount"];
                                        if ((decimal)detail["TFDiscountAmount"] > maxCost)
                                        {
                                            maxCost = (decimal)detail["TFDiscountAmount"];
                                        }
                                    }
                                }

                                if (cost != masterDiscountAmount)
                                {
                                    foreach (DataRow detail in LocalDetailTable.Rows)
                                    {
                                        if (detail.RowState != DataRowState.Deleted)
                                        {
                                            if ((decimal)detail["TFDiscountAmount"] == maxCost)
                                            {
                                                detail["TFDiscountAmount"] = decimal.Round((decimal)detail["TFDiscountAmount"] + masterDiscountAmount - cost, LCAmountDecimals, MidpointRounding.AwayFromZero);
                                                detail["DIFAMOUNT"] = decimal.Round((decimal)detail["TFDiscountAmount"] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                                RecalculateAmounts(detail, 1);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // This repeats the remainder step in foreign currency, so the lines' DIFAMOUNT
                    // adds up exactly to the header foreign amount. It runs only when numExchangeRate is
                    // neither 0 nor 1 and a foreign header amount was entered. It changes only
                    // DIFAMOUNT and leaves TFDiscountAmount as it is.
                    if (numExchangeRate.NumericValue != 0 && numExchangeRate.NumericValue != 1 && masterFAmount != 0)
                    {
                        // The totals are recounted from DIFAMOUNT. For example, a foreign header
                        // of 10 over lines of 3.33, 3.33 and 3.33 sums to 9.99, so the first 3.33
                        // becomes 3.34. No RecalculateAmounts call follows this adjustment.
                        totalCost = 0;
                        maxCost = 0;
                        foreach (DataRow detail in LocalDetailTable.Rows)
                        {
                            if (detail.RowState != DataRowState.Deleted)
                            {
                                totalCost += (decimal)detail["DIFAMOUNT"];
                                if ((decimal)detail["DIFAMOUNT"] > maxCost)
                                {
                                    maxCost = (decimal)detail["DIFAMOUNT"];
                                }
                            }
                        }

                        if (totalCost != masterFAmount)
                        {
                            foreach (DataRow detail in LocalDetailTable.Rows)
                            {
                                if (detail.RowState != DataRowState.Deleted)
                                {
                                    if ((decimal)detail["DIFAMOUNT"] == maxCost)
                                    {
                                        detail["DIFAMOUNT"] = decimal.Round((decimal)detail["DIFAMOUNT"] + masterFAmount - totalCost, FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Only the row passed in is ended here. The detail rows changed in the loops get no
            // EndEdit call in this method.
            row.EndEdit();
        }

        /// <summary>
        /// Land cost converts by multiplying, like the line amounts and unlike the VAT and trade
        /// discount pairs, which divide. For example, a TFLANDCost of 12.5 at rate 4 gives a
        /// TLLANDCost of 50 before the totals are refreshed.
        /// </summary>
        private void CalculateLandCost(DataRow row)
        {
            row["TLLANDCost"] = decimal.Round((decimal)row["TFLANDCost"] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
            RecalculateAmounts(row, 1);

            row.EndEdit();
        }
        #endregion
    }
}
