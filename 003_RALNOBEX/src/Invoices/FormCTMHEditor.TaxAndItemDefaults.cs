/*
 * Keeps invoice detail rows consistent with their item and with the tax figures typed into the
 * form. RecalculateAmounts computes LC and FC tax per line from one base formula, or spreads a
 * typed FC tax total across the lines and puts the rounding remainder on the largest line.
 * LoadItemDefaults and ApplyItemDefaults look up the row's item through
 * NorvaVel.NorvaVel.SelectDataRow and fill eight account columns, with the sources swapped by
 * invoice type. LoadItemDefaults then hands off to RecalculatePrice, which sets the factor,
 * converts the quantity and prices, then commits the row and refreshes line amounts and totals.
 * ConfigureInputMask builds the current cell's input mask from the same item lookup, and
 * GetMasterSerialNumber fills a master-row number once and returns it.
 */
namespace RALNOBEX.Invoices
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Security.Policy;
    using System.Windows.Forms;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using RALNOBEX.Controls;
    using RALNOBEX.Controls.ChildGridControls;

    public partial class FormCTMHEditor : FormEditor
    {
        /// <summary>
        /// Recomputes tax on detailRow, or on every non-deleted row of LocalDetailTable, with the
        /// case chosen by triggerFieldIndex (1 to 4); any other value only reaches the closing
        /// EndEdit. The base tax used throughout is (LC_CashAmount + the column from
        /// StringDecryptor.Get(-1796317184) + LC_OtherAmount + LC_TradeDiscount - LC_NetSaleAmount)
        /// * TaxRate / 100, rounded away from zero to LCAmountDecimals. FC tax is LC tax /
        /// ExchangeRate rounded to FCAmountDecimals, so a zero ExchangeRate throws
        /// DivideByZeroException wherever FC is computed.
        /// </summary>
        private void RecalculateAmounts(DataRow detailRow, int triggerFieldIndex)
        {
            // Set when lines were rebuilt from the base formula; case 4 reads it to skip the FC
            // balancing at its end.
            bool flag = false;
            if (triggerFieldIndex == 1)
            {
                // Only a row whose TAX_ID equals the value from StringDecryptor.Get(-1796289685)
                // gets tax, and any other row gets 0 in both columns. Example: cash 1000, other
                // parts 0, TaxRate 10 and two LC decimals give 100.00.
                detailRow["LC_TaxAmount"] = ((string)detailRow["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? decimal.Round((((decimal)detailRow["LC_CashAmount"]) + ((decimal)detailRow[StringDecryptor.Get(-1796317184)]) + ((decimal)detailRow["LC_OtherAmount"]) + ((decimal)detailRow["LC_TradeDiscount"]) - ((decimal)detailRow["LC_NetSaleAmount"])) * ((decimal)detailRow["TaxRate"]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                // Reads back the LC value written just above, so these two assignments must stay
                // in this order. Example: 100000 / ExchangeRate 25000 with two FC decimals gives
                // 4.00.
                detailRow["FC_TaxAmount"] = ((string)detailRow["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? decimal.Round(((decimal)detailRow["LC_TaxAmount"]) / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
            }
            else if (triggerFieldIndex == 2)
            {
                decimal vat1 = 0M;
                decimal vat2 = 0M;
                // Here the FC tax is the input and LC follows it, e.g. 4.00 * 25000 = 100000.
                detailRow["LC_TaxAmount"] = decimal.Round(((decimal)detailRow["FC_TaxAmount"]) * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                // vat1 sums the base tax and vat2 the stored LC tax of matching rows; vat2
                // includes detailRow's new value when detailRow is in LocalDetailTable. Deleted
                // rows are skipped because reading their current values throws
                // DeletedRowInaccessibleException.
                foreach (DataRow row in this.LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        vat1 += ((string)row["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? decimal.Round((((decimal)row["LC_CashAmount"]) + ((decimal)row[StringDecryptor.Get(-1796317184)]) + ((decimal)row["LC_OtherAmount"]) + ((decimal)row["LC_TradeDiscount"]) - ((decimal)row["LC_NetSaleAmount"])) * ((decimal)row["TaxRate"]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                        vat2 += ((string)row["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? ((decimal)row["LC_TaxAmount"]) : 0;
                    }
                }
                // Short-circuits: a zero LC tax is rebuilt without asking. Otherwise the prompt
                // appears only when vat2 lies outside vat1 ± EZInstance.VATRange, and Yes rebuilds
                // the line. Example: VATRange 5 and vat1 100 prompt for vat2 108, while vat2 103
                // keeps the typed value.
                if ((((decimal)detailRow["LC_TaxAmount"]) == 0M) || (((vat2 < (vat1 - EZInstance.VATRange)) || (vat2 > (vat1 + EZInstance.VATRange))) && (MessageBox.Show(EZInstance.GetTextString(0x30), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)))
                {
                    // Unlike case 1, this rebuild does not check TAX_ID, so TaxRate alone decides
                    // the amount.
                    detailRow["LC_TaxAmount"] = decimal.Round((((decimal)detailRow["LC_CashAmount"]) + ((decimal)detailRow[StringDecryptor.Get(-1796317184)]) + ((decimal)detailRow["LC_OtherAmount"]) + ((decimal)detailRow["LC_TradeDiscount"]) - ((decimal)detailRow["LC_NetSaleAmount"])) * ((decimal)detailRow["TaxRate"]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    detailRow["FC_TaxAmount"] = decimal.Round(((decimal)detailRow["LC_TaxAmount"]) / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                    flag = true;
                }
            }
            else if (triggerFieldIndex == 3)
            {
                // Applies numVatRate to every non-deleted row: matching rows take its value and
                // others take 0. TaxRate is written first because the LC line reads it back from
                // the row, and FC then reads the new LC.
                foreach (DataRow row2 in this.LocalDetailTable.Rows)
                {
                    if (row2.RowState != DataRowState.Deleted)
                    {
                        row2["TaxRate"] = ((string)row2["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? this.numVatRate.NumericValue : 0M;
                        row2["LC_TaxAmount"] = ((string)row2["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? decimal.Round((((decimal)row2["LC_CashAmount"]) + ((decimal)row2[StringDecryptor.Get(-1796317184)]) + ((decimal)row2["LC_OtherAmount"]) + ((decimal)row2["LC_TradeDiscount"]) - ((decimal)row2["LC_NetSaleAmount"])) * ((decimal)row2["TaxRate"]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                        row2["FC_TaxAmount"] = ((string)row2["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? decimal.Round(((decimal)row2["LC_TaxAmount"]) / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                    }
                }
            }
            else if (triggerFieldIndex == 4)
            {
                // num2 starts as the base-tax sum of matching rows and is later reused for the sum
                // of scaled LC tax; maxTax and maxTaxID track the line that takes the rounding
                // remainder.
                decimal num2 = 0M, enteredTotalTax = 0M, maxTax = 0M, vatTotal = 0M, fcVatTotal = 0M;
                object maxTaxID = null;
                // The typed FC total is converted and stored on the master row, then read back
                // into enteredTotalTax, so the comparisons below use the rounded LC value.
                this.LocalMasterRow["LC_QrInvoiceTaxAmount"] = decimal.Round(this.ForeignAmountInput.NumericValue * this.ExchangeRate, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                foreach (DataRow row3 in this.LocalDetailTable.Rows)
                {
                    if (row3.RowState != DataRowState.Deleted)
                    {
                        num2 += ((string)row3["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? decimal.Round((((decimal)row3["LC_CashAmount"]) + ((decimal)row3[StringDecryptor.Get(-1796317184)]) + ((decimal)row3["LC_OtherAmount"]) + ((decimal)row3["LC_TradeDiscount"]) - ((decimal)row3["LC_NetSaleAmount"])) * ((decimal)row3["TaxRate"]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                    }
                }
                enteredTotalTax = (decimal)this.LocalMasterRow["LC_QrInvoiceTaxAmount"];
                // A zero total means no override: every line is rebuilt from its base, and flag
                // skips the FC balancing.
                if (enteredTotalTax == 0)
                {
                    foreach (DataRow row4 in this.LocalDetailTable.Rows)
                    {
                        if (row4.RowState != DataRowState.Deleted)
                        {
                            row4["LC_TaxAmount"] = ((string)row4["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? decimal.Round((((decimal)row4["LC_CashAmount"]) + ((decimal)row4[StringDecryptor.Get(-1796317184)]) + ((decimal)row4["LC_OtherAmount"]) + ((decimal)row4["LC_TradeDiscount"]) - ((decimal)row4["LC_NetSaleAmount"])) * ((decimal)row4["TaxRate"]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            row4["FC_TaxAmount"] = ((string)row4["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? decimal.Round(((decimal)row4["LC_TaxAmount"]) / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                        }
                    }
                    flag = true;
                }
                else if ((enteredTotalTax < (num2 - EZInstance.VATRange)) || (enteredTotalTax > (num2 + EZInstance.VATRange)))
                {
                    // Reached when the typed total lies outside num2 ± EZInstance.VATRange. Yes
                    // rebuilds every line from its base, and No forces the typed total onto the
                    // lines anyway.
                    if (MessageBox.Show(EZInstance.GetTextString(0x30), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (DataRow row5 in this.LocalDetailTable.Rows)
                        {
                            if (row5.RowState != DataRowState.Deleted)
                            {
                                row5["LC_TaxAmount"] = ((string)row5["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? decimal.Round((((decimal)row5["LC_CashAmount"]) + ((decimal)row5[StringDecryptor.Get(-1796317184)]) + ((decimal)row5["LC_OtherAmount"]) + ((decimal)row5["LC_TradeDiscount"]) - ((decimal)row5["LC_NetSaleAmount"])) * ((decimal)row5["TaxRate"]) / 100M, this.LCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                                row5["FC_TaxAmount"] = ((string)row5["TAX_ID"] == StringDecryptor.Get(-1796289685)) ? decimal.Round(((decimal)row5["LC_TaxAmount"]) / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero) : 0;
                            }
                        }
                        flag = true;
                    }
                    else
                    {
                        foreach (DataRow row6 in this.LocalDetailTable.Rows)
                        {
                            if (row6.RowState != DataRowState.Deleted)
                            {
                                // Each line's stored LC tax is scaled by enteredTotalTax / num2,
                                // where num2 is the base-tax sum. If num2 is zero, every line
                                // becomes 0.
                                row6["LC_TaxAmount"] = decimal.Round((num2 != 0) ? ((enteredTotalTax / num2) * ((decimal)row6["LC_TaxAmount"])) : 0, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                row6["FC_TaxAmount"] = decimal.Round(((decimal)row6["LC_TaxAmount"]) / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                            }
                        }
                        // Re-sums the rounded LC tax and finds the largest line. Because maxTax
                        // starts at 0, only a positive line can be picked, and ties keep the
                        // first.
                        num2 = 0M;
                        foreach (DataRow row7 in this.LocalDetailTable.Rows)
                        {
                            if (row7.RowState != DataRowState.Deleted)
                            {
                                num2 += (decimal)row7["LC_TaxAmount"];
                                if (((decimal)row7["LC_TaxAmount"]) > maxTax)
                                {
                                    maxTax = (decimal)row7["LC_TaxAmount"];
                                    maxTaxID = row7["WH_ID"];
                                }
                            }
                        }
                        // The rounding remainder goes to the first non-deleted row whose WH_ID
                        // equals maxTaxID. Example: three lines of 33, base sum 99, typed 100 and
                        // zero decimals; each scales to 33.33 and rounds to 33, the sum is 99, so
                        // the picked line becomes 34. If maxTaxID is null, no row matches, since
                        // an empty DataRow field holds DBNull.Value.
                        if (num2 != enteredTotalTax)
                        {
                            foreach (DataRow row8 in this.LocalDetailTable.Rows)
                            {
                                if ((row8.RowState != DataRowState.Deleted) && object.Equals(row8["WH_ID"], maxTaxID))
                                {
                                    row8["LC_TaxAmount"] = decimal.Round((((decimal)row8["LC_TaxAmount"]) + enteredTotalTax) - num2, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                    row8["FC_TaxAmount"] = decimal.Round(((decimal)row8["LC_TaxAmount"]) / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (((num2 != 0M) && (enteredTotalTax >= (num2 - EZInstance.VATRange))) && (enteredTotalTax <= (num2 + EZInstance.VATRange)))
                {
                    // Reached when num2 is nonzero and the typed total lies within num2 ±
                    // VATRange, so the total is spread without asking. A zero num2 skips this
                    // branch because num2 is the divisor, and the lines then keep their values.
                    foreach (DataRow row9 in this.LocalDetailTable.Rows)
                    {
                        if (row9.RowState != DataRowState.Deleted)
                        {
                            row9["LC_TaxAmount"] = decimal.Round((enteredTotalTax / num2) * ((decimal)row9["LC_TaxAmount"]), this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            row9["FC_TaxAmount"] = decimal.Round(((decimal)row9["LC_TaxAmount"]) / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                        }
                    }
                    // Same remainder step as in the No branch, so the LC column sums exactly to
                    // enteredTotalTax.
                    num2 = 0M;
                    foreach (DataRow row10 in this.LocalDetailTable.Rows)
                    {
                        if (row10.RowState != DataRowState.Deleted)
                        {
                            num2 += (decimal)row10["LC_TaxAmount"];
                            if (((decimal)row10["LC_TaxAmount"]) > maxTax)
                            {
                                maxTax = (decimal)row10["LC_TaxAmount"];
                                maxTaxID = row10["WH_ID"];
                            }
                        }
                    }
                    if (num2 != enteredTotalTax)
                    {
                        foreach (DataRow row11 in this.LocalDetailTable.Rows)
                        {
                            if ((row11.RowState != DataRowState.Deleted) && object.Equals(row11["WH_ID"], maxTaxID))
                            {
                                row11["LC_TaxAmount"] = decimal.Round((((decimal)row11["LC_TaxAmount"]) + enteredTotalTax) - num2, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                row11["FC_TaxAmount"] = decimal.Round(((decimal)row11["LC_TaxAmount"]) / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                break;
                            }
                        }
                    }
                }
                // This runs unless the lines were rebuilt from their base above. It makes the FC
                // column sum exactly to
                // ForeignAmountInput, because converting each line on its own can drift from the
                // typed total. Here fcVatTotal holds the largest single FC amount and vatTotal
                // holds the FC sum. Since fcVatTotal starts at zero, maxTaxID is replaced only
                // when some line has positive FC tax. Otherwise the line picked in the LC pass, or
                // null, is kept.
                if (!flag)
                {
                    foreach (DataRow row12 in this.LocalDetailTable.Rows)
                    {
                        if (row12.RowState != DataRowState.Deleted)
                        {
                            if (((decimal)row12["FC_TaxAmount"]) > fcVatTotal)
                            {
                                fcVatTotal = (decimal)row12["FC_TaxAmount"];
                                maxTaxID = row12["WH_ID"];
                            }
                            vatTotal += (decimal)row12["FC_TaxAmount"];
                        }
                    }
                    decimal formTotalTax = this.ForeignAmountInput.NumericValue;
                    if (formTotalTax != vatTotal)
                    {
                        foreach (DataRow row13 in this.LocalDetailTable.Rows)
                        {
                            if ((row13.RowState != DataRowState.Deleted) && object.Equals(row13["WH_ID"], maxTaxID))
                            {
                                row13["FC_TaxAmount"] = ((decimal)row13["FC_TaxAmount"]) + formTotalTax - vatTotal;
                                break;
                            }
                        }
                    }
                }
            }
            // Commits any pending edit on detailRow after every case; rows changed in the loops
            // get no EndEdit call here.
            detailRow.EndEdit();
        }

        /// <summary>
        /// Fills the current InvoiceGrid row from its item, found by
        /// NorvaVel.NorvaVel.SelectDataRow using the row's own key column. With no item it only
        /// calls RecalculateTotals and leaves the row as is. Otherwise it sets the account columns,
        /// insurance and tax rate, then calls RecalculatePrice.
        /// </summary>
        private void LoadItemDefaults()
        {
            DataRow detailRow = ((DataRowView)this.InvoiceGrid.CurrentRow.DataBoundItem).Row;
            DataRow itemRow = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298431), StringDecryptor.Get(-1796292487), detailRow[StringDecryptor.Get(-1796292487)].ToString(), null);
            if (itemRow == null)
            {
                this.RecalculateTotals();
                return;
            }
            // When the column from StringDecryptor.Get(-1796287784) holds the value from
            // StringDecryptor.Get(-1796290526), the column from StringDecryptor.Get(-1796309127)
            // is cleared to DBNull.
            if (detailRow[StringDecryptor.Get(-1796287784)].ToString() == StringDecryptor.Get(-1796290526))
            {
                detailRow[StringDecryptor.Get(-1796309127)] = DBNull.Value;
            }
            // Both branches write the same eight columns as four pairs with the sources swapped:
            // what this branch puts in one column of a pair, the else branch puts in the other.
            // The item's column from StringDecryptor.Get(-1796327087) fills one side of each pair,
            // and AccountSearch fields or EZInstance accounts fill the other.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796291065))
            {
                detailRow[StringDecryptor.Get(-1796316198)] = itemRow[StringDecryptor.Get(-1796327087)];
                detailRow[StringDecryptor.Get(-1796316210)] = this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796315715));
                // The AccountSearch field from StringDecryptor.Get(-1796213414) is compared with
                // the same value that marks TAX_ID in RecalculateAmounts. When it matches, the two
                // AccountSearch fields are used; otherwise EZInstance.Account1331 and the field
                // from StringDecryptor.Get(-1796315715) are used.
                detailRow[StringDecryptor.Get(-1796317108)] = (this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213414)).ToString() == StringDecryptor.Get(-1796289685)) ? this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213425)) : EZInstance.Account1331;
                detailRow[StringDecryptor.Get(-1796317119)] = (this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213414)).ToString() == StringDecryptor.Get(-1796289685)) ? this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213380)) : this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796315715));
                detailRow[StringDecryptor.Get(-1796317158)] = itemRow[StringDecryptor.Get(-1796327087)];
                detailRow[StringDecryptor.Get(-1796317169)] = EZInstance.Account33332;
                detailRow[StringDecryptor.Get(-1796316979)] = itemRow[StringDecryptor.Get(-1796327087)];
                detailRow[StringDecryptor.Get(-1796316930)] = EZInstance.Account3332;
            }
            else
            {
                detailRow[StringDecryptor.Get(-1796316198)] = this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796315715));
                detailRow[StringDecryptor.Get(-1796316210)] = itemRow[StringDecryptor.Get(-1796327087)];
                detailRow[StringDecryptor.Get(-1796317108)] = (this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213414)).ToString() == StringDecryptor.Get(-1796289685)) ? this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213380)) : this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796315715));
                detailRow[StringDecryptor.Get(-1796317119)] = (this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213414)).ToString() == StringDecryptor.Get(-1796289685)) ? this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213425)) : EZInstance.Account1331;
                detailRow[StringDecryptor.Get(-1796317158)] = EZInstance.Account33332;
                detailRow[StringDecryptor.Get(-1796317169)] = itemRow[StringDecryptor.Get(-1796327087)];
                detailRow[StringDecryptor.Get(-1796316979)] = EZInstance.Account3332;
                detailRow[StringDecryptor.Get(-1796316930)] = itemRow[StringDecryptor.Get(-1796327087)];
            }
            // A DBNull insurance value reads as 0, and 0 is never copied, so the row keeps what it
            // held. The row also keeps its value when AllowInsurance is off.
            decimal insuranceValue = (itemRow[StringDecryptor.Get(-1796225626)] == DBNull.Value) ? 0M : (decimal)itemRow[StringDecryptor.Get(-1796225626)];
            if (EZInvoiceParameters.AllowInsurance && insuranceValue != 0M)
            {
                detailRow[StringDecryptor.Get(-1796225626)] = insuranceValue;
            }
            // Unlike insurance, the tax rate is copied even when it is 0 (DBNull included), but
            // only under AllowMultiVAT; otherwise the row keeps its TaxRate.
            decimal itemTaxRate = (itemRow[StringDecryptor.Get(-1796224114)] == DBNull.Value) ? 0M : (decimal)itemRow[StringDecryptor.Get(-1796224114)];
            if (EZInvoiceParameters.AllowMultiVAT)
            {
                detailRow["TaxRate"] = itemTaxRate;
            }
            // RecalculatePrice re-reads its row from DetailGridBrowser.CurrentRow rather than
            // InvoiceGrid, and it commits the row and refreshes totals itself.
            this.RecalculatePrice();
        }

        /// <summary>
        /// Uses the same item lookup and account layout as LoadItemDefaults but on a given row. It
        /// sets no insurance, tax rate or price, calls no recalculation, and returns silently when
        /// the item is not found.
        /// </summary>
        private void ApplyItemDefaults(DataRow detailRow)
        {
            DataRow itemRow = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298431), StringDecryptor.Get(-1796292487), detailRow[StringDecryptor.Get(-1796292487)].ToString(), null);
            if (itemRow == null)
            {
                return;
            }
            if (detailRow[StringDecryptor.Get(-1796287784)].ToString() == StringDecryptor.Get(-1796290526))
            {
                detailRow[StringDecryptor.Get(-1796309127)] = DBNull.Value;
            }
            bool sameInvoiceType = EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796291065);
            if (sameInvoiceType)
            {
                detailRow[StringDecryptor.Get(-1796316198)] = itemRow[StringDecryptor.Get(-1796327087)];
                detailRow[StringDecryptor.Get(-1796316210)] = this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796315715));
                detailRow[StringDecryptor.Get(-1796317108)] = (this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213414)).ToString() == StringDecryptor.Get(-1796289685)) ? this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213425)) : EZInstance.Account1331;
                detailRow[StringDecryptor.Get(-1796317119)] = (this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213414)).ToString() == StringDecryptor.Get(-1796289685)) ? this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213380)) : this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796315715));
                detailRow[StringDecryptor.Get(-1796317158)] = itemRow[StringDecryptor.Get(-1796327087)];
                detailRow[StringDecryptor.Get(-1796317169)] = EZInstance.Account33332;
                detailRow[StringDecryptor.Get(-1796316979)] = itemRow[StringDecryptor.Get(-1796327087)];
                detailRow[StringDecryptor.Get(-1796316930)] = EZInstance.Account3332;
            }
            else
            {
                detailRow[StringDecryptor.Get(-1796316198)] = this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796315715));
                detailRow[StringDecryptor.Get(-1796316210)] = itemRow[StringDecryptor.Get(-1796327087)];
                detailRow[StringDecryptor.Get(-1796317108)] = (this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213414)).ToString() == StringDecryptor.Get(-1796289685)) ? this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213380)) : this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796315715));
                detailRow[StringDecryptor.Get(-1796317119)] = (this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213414)).ToString() == StringDecryptor.Get(-1796289685)) ? this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796213425)) : EZInstance.Account1331;
                detailRow[StringDecryptor.Get(-1796317158)] = EZInstance.Account33332;
                detailRow[StringDecryptor.Get(-1796317169)] = itemRow[StringDecryptor.Get(-1796327087)];
                detailRow[StringDecryptor.Get(-1796316979)] = EZInstance.Account3332;
                detailRow[StringDecryptor.Get(-1796316930)] = itemRow[StringDecryptor.Get(-1796327087)];
            }
        }

        /// <summary>
        /// Decides whether the current DetailGridBrowser cell can be edited and, if so, sets its
        /// input mask from the item's columns. The cell is made read-only under
        /// DoubleQuantityColumns, when no item is found, or when the item's column from
        /// StringDecryptor.Get(-1796331216) is empty.
        /// </summary>
        private void ConfigureInputMask()
        {
            if (EZInstance.DoubleQuantityColumns)
            {
                this.DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            DataRow detailRow = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow itemRow = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298431), StringDecryptor.Get(-1796292487), detailRow[StringDecryptor.Get(-1796292487)].ToString(), null);
            if (itemRow == null || string.IsNullOrEmpty(itemRow[StringDecryptor.Get(-1796331216)].ToString()))
            {
                this.DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            // Part 0 is the item's column from StringDecryptor.Get(-1796292607) as it stands.
            // Parts 1 to 4 each get the separator from StringDecryptor.Get(-1796284267) as a
            // prefix and are dropped entirely when empty. Part 1 is never empty here, because the
            // check above already returned. Example: values a, b, empty, c, d with separator s
            // give "asbscsd".
            string[] maskParts = new string[5];
            maskParts[0] = string.IsNullOrEmpty(itemRow[StringDecryptor.Get(-1796292607)].ToString()) ? string.Empty : itemRow[StringDecryptor.Get(-1796292607)].ToString();
            maskParts[1] = string.IsNullOrEmpty(itemRow[StringDecryptor.Get(-1796331216)].ToString()) ? string.Empty : StringDecryptor.Get(-1796284267) + itemRow[StringDecryptor.Get(-1796331216)].ToString();
            maskParts[2] = string.IsNullOrEmpty(itemRow[StringDecryptor.Get(-1796331225)].ToString()) ? string.Empty : StringDecryptor.Get(-1796284267) + itemRow[StringDecryptor.Get(-1796331225)].ToString();
            maskParts[3] = string.IsNullOrEmpty(itemRow[StringDecryptor.Get(-1796331046)].ToString()) ? string.Empty : StringDecryptor.Get(-1796284267) + itemRow[StringDecryptor.Get(-1796331046)].ToString();
            maskParts[4] = string.IsNullOrEmpty(itemRow[StringDecryptor.Get(-1796331055)].ToString()) ? string.Empty : StringDecryptor.Get(-1796284267) + itemRow[StringDecryptor.Get(-1796331055)].ToString();
            // The cell must be an OptionCell, because the as-cast gives null for any other cell
            // type and setting InputMask then throws NullReferenceException.
            string inputMask = string.Concat(maskParts);
            ((object)this.DetailGridBrowser.CurrentCell as OptionCell).InputMask = inputMask;
            this.DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        /// <summary>
        /// Works on DetailGridBrowser's current row and sets the factor column from
        /// StringDecryptor.Get(-1796331186). It then converts between the two quantity columns and
        /// fetches the price with its LC copy, before committing the row and recalculating line
        /// amounts and totals. It returns without changes when no item is found.
        /// </summary>
        private void RecalculatePrice()
        {
            DataRow detailRow = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow itemRow = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298431), StringDecryptor.Get(-1796292487), detailRow[StringDecryptor.Get(-1796292487)].ToString(), null);
            if (itemRow == null)
            {
                return;
            }
            // Under DoubleQuantityColumns the factor comes from one item column, and the column
            // from StringDecryptor.Get(-1796292578) is derived from the one from
            // StringDecryptor.Get(-1796292594). A positive factor divides and a negative one
            // multiplies by its absolute value. Example: factor 12 turns 36 into 3, factor -12
            // turns 3 into 36, and factor 0 gives 0. Nothing changes here if the item's column
            // from StringDecryptor.Get(-1796331216) is empty.
            if (EZInstance.DoubleQuantityColumns)
            {
                if (!string.IsNullOrEmpty(itemRow[StringDecryptor.Get(-1796331216)].ToString()))
                {
                    detailRow[StringDecryptor.Get(-1796331186)] = itemRow[StringDecryptor.Get(-1796331068)];
                    detailRow[StringDecryptor.Get(-1796292578)] = decimal.Round((((decimal)detailRow[StringDecryptor.Get(-1796331186)]) > 0M) ? (((decimal)detailRow[StringDecryptor.Get(-1796292594)]) / ((decimal)detailRow[StringDecryptor.Get(-1796331186)])) : (((decimal)detailRow[StringDecryptor.Get(-1796292594)]) * Math.Abs((decimal)detailRow[StringDecryptor.Get(-1796331186)])), this.QuantityDecimals, MidpointRounding.AwayFromZero);
                }
            }
            else
            {
                // The row's column from StringDecryptor.Get(-1796292607) is matched against five
                // item columns in order, and the first match picks the factor: 1 for the first
                // match, otherwise the paired item column. With no match the factor keeps its
                // previous value. Equals compares boxed values, so the types must agree as well as
                // the content.
                if (detailRow[StringDecryptor.Get(-1796292607)].Equals(itemRow[StringDecryptor.Get(-1796292607)]))
                {
                    detailRow[StringDecryptor.Get(-1796331186)] = 1;
                }
                else if (detailRow[StringDecryptor.Get(-1796292607)].Equals(itemRow[StringDecryptor.Get(-1796331216)]))
                {
                    detailRow[StringDecryptor.Get(-1796331186)] = itemRow[StringDecryptor.Get(-1796331068)];
                }
                else if (detailRow[StringDecryptor.Get(-1796292607)].Equals(itemRow[StringDecryptor.Get(-1796331225)]))
                {
                    detailRow[StringDecryptor.Get(-1796331186)] = itemRow[StringDecryptor.Get(-1796331015)];
                }
                else if (detailRow[StringDecryptor.Get(-1796292607)].Equals(itemRow[StringDecryptor.Get(-1796331046)]))
                {
                    detailRow[StringDecryptor.Get(-1796331186)] = itemRow[StringDecryptor.Get(-1796331030)];
                }
                else if (detailRow[StringDecryptor.Get(-1796292607)].Equals(itemRow[StringDecryptor.Get(-1796331055)]))
                {
                    detailRow[StringDecryptor.Get(-1796331186)] = itemRow[StringDecryptor.Get(-1796224066)];
                }
                // This is the inverse of the double-quantity case: a positive factor multiplies
                // and a negative one divides by its absolute value. Example: factor 12 turns 3
                // into 36. A zero factor gives 0, as in the double-quantity case.
                detailRow[StringDecryptor.Get(-1796292594)] = decimal.Round((((decimal)detailRow[StringDecryptor.Get(-1796331186)]) > 0M) ? (((decimal)detailRow[StringDecryptor.Get(-1796292578)]) * ((decimal)detailRow[StringDecryptor.Get(-1796331186)])) : (((decimal)detailRow[StringDecryptor.Get(-1796331186)]) == 0M) ? 0M : (((decimal)detailRow[StringDecryptor.Get(-1796292578)]) / Math.Abs((decimal)detailRow[StringDecryptor.Get(-1796331186)])), this.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            object priceDetail = null;
            // The price depends on subsidiary, invoice type, InvoiceCode, date, customer, item key
            // and the row's column from StringDecryptor.Get(-1796292607). The LC price below is
            // that price times ExchangeRate, rounded to LCPriceDecimals.
            detailRow[StringDecryptor.Get(-1796292553)] = EZInvoiceParameters.EZInvoiceMethod.GetTruePrice(EZInstance.Subsidiary, EZInvoiceParameters.InvoiceType, this.InvoiceCode, this.txtNgay_Ct.Value, this.customerSearch.Value, detailRow[StringDecryptor.Get(-1796292487)], detailRow[StringDecryptor.Get(-1796292607)], ref priceDetail);
            detailRow[StringDecryptor.Get(-1796330046)] = decimal.Round(((decimal)detailRow[StringDecryptor.Get(-1796292553)]) * this.ExchangeRate, this.LCPriceDecimals, MidpointRounding.AwayFromZero);
            // Commits unit, quantity and prices before CalculateLineAmounts is called.
            detailRow.EndEdit();
            this.CalculateLineAmounts(detailRow, 2);
            this.RecalculateTotals();
        }

        /// <summary>
        /// Returns the master row's number when AccountSearch meets three conditions, and an empty
        /// string otherwise. NorvaVel.NorvaVel.Cong_So_Tt supplies the number only while the master
        /// column is DBNull, so later calls return the same stored value.
        /// </summary>
        private string GetMasterSerialNumber()
        {
            // The field from StringDecryptor.Get(-1796327174) must equal the value from
            // StringDecryptor.Get(-1796292400). The field from StringDecryptor.Get(-1796224077)
            // must equal the value that marks TAX_ID in RecalculateAmounts, and the field from
            // StringDecryptor.Get(-1796224089) must be non-empty.
            if (this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796327174)).Equals(StringDecryptor.Get(-1796292400))
                && this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796224077)).Equals(StringDecryptor.Get(-1796289685))
                && !string.IsNullOrEmpty(this.AccountSearch.GetFieldData(StringDecryptor.Get(-1796224089)).ToString()))
            {
                if (this.LocalMasterRow[StringDecryptor.Get(-1796224938)].Equals(DBNull.Value))
                {
                    this.LocalMasterRow[StringDecryptor.Get(-1796224938)] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                }
                return this.LocalMasterRow[StringDecryptor.Get(-1796224938)].ToString();
            }
            return string.Empty;
        }
    }
}
