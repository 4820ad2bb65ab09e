/*
 * Keeps an invoice editor's detail rows consistent. It sets localized grid headers, builds the
 * form's single toolstrip function and appends detail rows. It also recomputes each row's
 * quantities, prices, amounts, VAT and VAT base on an Fc side and an Lc side that differ by
 * ExchangeRate. The small wrappers take the current row of DetailGrid or grdSubDetail and pass it
 * to ConvertRowAmounts or SyncRowQuantities. SyncRowQuantities chains into the VAT, VAT-base and
 * RecalculateAmounts steps, and ConvertRowAmounts finishes by rolling every row up into
 * LocalMasterRow through RecalculateMasterTotals. These methods share LocalDetailTable,
 * LocalMasterRow, ExchangeRate, DiffAmountRange and the decimal-place settings, so ExchangeRate
 * must be nonzero before any recalculation runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHEditor : FormEditor
    {

        #region private function

        /// <summary>
        /// Sets every column header from text resources read through EZInstance.GetTextString. Many
        /// headers are several resource texts joined by a string from StringDecryptor.Get. The
        /// column fields must already be constructed, because each one is dereferenced directly.
        /// </summary>
        private void ApplyGridHeaders()
        {
            // These three headers share resource text 340 as a first piece, followed by the common
            // joining string and then a second text. Within a joined header, the earlier pieces
            // pass false as the second argument and the last piece passes true.
            ItemCodeColumn.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true);
            DescriptionColumn.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true);
            UnitOptionColumn.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(334, true);
            AccountColumn.HeaderText = EZInstance.GetTextString(365, true);
            WarehouseColumn.HeaderText = EZInstance.GetTextString(323, true);
            ProjectColumn.HeaderText = EZInstance.GetTextString(324, true);
            DepartmentColumn.HeaderText = EZInstance.GetTextString(363, true);
            LotNumberColumn.HeaderText = EZInstance.GetTextString(359, true);
            ExpiryDateColumn.HeaderText = EZInstance.GetTextString(360, true);
            PriceColumn.HeaderText = EZInstance.GetTextString(366, true);
            AmountColumn.HeaderText = EZInstance.GetTextString(367, true);
            DiscountColumn.HeaderText = EZInstance.GetTextString(368, true);
            DiscountAmountColumn.HeaderText = EZInstance.GetTextString(335, true);
            TaxAmountColumn.HeaderText = EZInstance.GetTextString(336, true);
            NetAmountColumn.HeaderText = EZInstance.GetTextString(337, true);
            // Headers come in pairs from here on. The first of a pair is one text plus a fixed
            // suffix string. The second is the same text plus the joining string and text 337, so
            // both columns of a pair share a leading word.
            CostColumn.HeaderText = EZInstance.GetTextString(380, false) + StringDecryptor.Get(-1796224018);
            StockQuantityColumn.HeaderText = EZInstance.GetTextString(380, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true);
            FreeQuantityColumn.HeaderText = EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796224018);
            ReturnQuantityColumn.HeaderText = EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true);
            WeightColumn.HeaderText = EZInstance.GetTextString(354, false) + StringDecryptor.Get(-1796224018);
            VolumeColumn.HeaderText = EZInstance.GetTextString(354, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true);
            CommissionColumn.HeaderText = EZInstance.GetTextString(338, true);
            RebateColumn.HeaderText = EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796224018);
            AdjustmentColumn.HeaderText = EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true);
            SubDescriptionColumn.HeaderText = EZInstance.GetTextString(333, true);

            // Each sub-column header has three pieces: text 416, a middle text, and then 638 or
            // 639. Consecutive columns therefore differ only in their last piece. Editing one text
            // id changes every header that uses it.
            SubAccountColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(353, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            SubWarehouseColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(353, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            SubProjectColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            SubDepartmentColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            SubLotColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(380, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            SubCostCenterColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(380, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            SubContractColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            SubOrderColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            SubTaxGroupColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(354, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            SubPartnerColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(354, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            SubEmployeeColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(338, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            SubBranchColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(338, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);

            // Same pattern, led by text 403. The first of these uses a third suffix string rather
            // than the joining string.
            SubStatusColumn.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796224025);
            SubQuantityColumn.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(336, true);
            SubAmountColumn.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true);
            SubReferenceColumn.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            SubNoteColumn.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);

            // These three headers are plain single-text lookups with no joined pieces.
            QuantityColumn.HeaderText = EZInstance.GetTextString(1698, true);
            TaxRateColumn.HeaderText = EZInstance.GetTextString(1799, true);
            SubUnitColumn.HeaderText = EZInstance.GetTextString(2302, true);

        }

        /// <summary>
        /// Returns the row cap that AddDetailRow enforces. When EZInstance.InvoiceTypePrinted is
        /// nonzero, the cap is whatever SelectedRowIndex holds; otherwise it is
        /// EZInstance.MaxRowsInvoice. A result of 0 or less means AddDetailRow applies no cap.
        /// </summary>
        private int GetMaxInvoiceRows()
        {
            if (EZInstance.InvoiceTypePrinted != 0)
                return SelectedRowIndex;
            else
                return EZInstance.MaxRowsInvoice;
        }

        /// <summary>
        /// Stores the value in SelectedRowIndex. GetMaxInvoiceRows reads that value back only while
        /// EZInstance.InvoiceTypePrinted is nonzero, so with a zero setting this call has no effect
        /// on the cap.
        /// </summary>
        private void SetMaxInvoiceRows(int value)
        {
            SelectedRowIndex = value;
        }

        /// <summary>
        /// Fills ToolStripFunctions. When InvoiceType equals the compared string, the form exposes
        /// no functions. Otherwise it exposes exactly one auto-sized menu item wired to
        /// GenerateDetailSummary.
        /// </summary>
        private void BuildToolStripItems()
        {
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148))
                ToolStripFunctions = null;
            else
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.AutoSize = true;

                if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148))
                {
                    item.Text = EZInstance.GetTextString(388);
                    item.Click += new EventHandler(GenerateDetailSummary);
                }
                else
                {
                    // Resource text 389 labels the item, and a click on it runs
                    // GenerateDetailSummary.
                    item.Text = EZInstance.GetTextString(389);
                    item.Click += new EventHandler(GenerateDetailSummary);
                }

                // Assigning a new one-element array replaces any items set earlier, so calling
                // this again does not add duplicates.
                ToolStripFunctions = new ToolStripItem[] { item };
            }
        }

        /// <summary>
        /// Adds a detail row after the grid's current row and gives it the next order number. It
        /// returns false when nothing can be added, and true either after adding a row or when a
        /// full grid only moves focus. With pbKeepOrderNo the new row is slotted directly after the
        /// current one. Without it, a row is added only when the current row is last in order.
        /// </summary>
        private bool AddDetailRow(bool pbKeepOrderNo)
        {
            // Returns false with no current row or no bound item, since every later step reads
            // fields from the current row.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
                return false;
            // The current row is the template: several of its fields are copied into the new row
            // below.
            DataRow oldRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            // A current row whose six checked decimal columns are all zero counts as empty, so no
            // further row is added after it. Each of these columns must hold a decimal value,
            // because a DBNull value would make the cast throw.
            if ((decimal)oldRow[StringDecryptor.Get(-1796292578)] == 0 &&
                (decimal)oldRow[StringDecryptor.Get(-1796292594)] == 0 &&
                (decimal)oldRow[StringDecryptor.Get(-1796292567)] == 0 &&
                (decimal)oldRow[StringDecryptor.Get(-1796329991)] == 0 &&
                (decimal)oldRow[StringDecryptor.Get(-1796292469)] == 0 &&
                (decimal)oldRow[StringDecryptor.Get(-1796316181)] == 0)
                return false;

            // The row cap applies only to the matching invoice type and only when
            // GetMaxInvoiceRows is positive. GetMaxInvoiceRows is called twice here, so both calls
            // read the same settings.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148)
                && GetMaxInvoiceRows() > 0
                && DetailGridBrowser.Rows.Count >= GetMaxInvoiceRows())
            {
                // With the grid full, any live row ordered after the current one means the user is
                // not on the last line, so the method refuses.
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    // Deleted rows are skipped here and in the later loops, because reading a
                    // field of a deleted DataRow throws.
                    if (row.RowState != DataRowState.Deleted &&
                        (int)row[StringDecryptor.Get(-1796296464)] > (int)oldRow[StringDecryptor.Get(-1796296464)])
                        return false;
                }
                // On the last line of a full grid, no row is added; focus moves to the quantity
                // input, or to txtNgay_Ct0 when prices are hidden.
                if (EZInvoiceParameters.AllowViewPrice)
                    QuantityNumeric.Focus();
                else
                    txtNgay_Ct0.Focus();

                // Returns true although no row was added, so callers treat a full grid as handled
                // rather than failed.
                return true;
            }

            // maxNo ends as the order value just below the new row's slot, and the new row takes
            // maxNo + 1.
            int maxNo = 0;
            if (pbKeepOrderNo)
            {
                // Example: with orders 1, 2, 3 and the current row at 2, maxNo is 2 and the loop
                // below moves row 3 to 4. That frees order 3 for the new row, directly after the
                // current one.
                maxNo = (int)oldRow[StringDecryptor.Get(-1796296464)];

                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    // Every live row ordered after the current one shifts up by one, which keeps
                    // the order numbers unique and gap-free.
                    if (row.RowState != DataRowState.Deleted &&
                        (int)row[StringDecryptor.Get(-1796296464)] > maxNo)
                        row[StringDecryptor.Get(-1796296464)] = (int)row[StringDecryptor.Get(-1796296464)] + 1;
                }
            }
            else //move to end
            {
                // Finds the highest live order number, so the new row goes to the end. Example:
                // with orders 1, 2, 3, maxNo becomes 3 and the new row gets 4.
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && (int)row[StringDecryptor.Get(-1796296464)] > maxNo)
                        maxNo = (int)row[StringDecryptor.Get(-1796296464)];
                }

                // Appending is allowed only from the last row. From any earlier row the method
                // returns false and leaves the table unchanged.
                if ((int)oldRow[StringDecryptor.Get(-1796296464)] < maxNo)
                    return false;
            }

            // Department, contract and category are taken from the header search controls when
            // they hold text, and otherwise inherited from the current row. This way an empty
            // search box does not blank the value on the new line.
            object departmentValue;
            if (string.IsNullOrEmpty(DepartmentSearch.Text))
                departmentValue = oldRow[StringDecryptor.Get(-1796331174)];
            else
                departmentValue = DepartmentSearch.Value;

            object contractValue;
            if (string.IsNullOrEmpty(ContractSearch.Text))
                contractValue = oldRow[StringDecryptor.Get(-1796309179)];
            else
                contractValue = ContractSearch.Value;

            object categoryValue;
            if (string.IsNullOrEmpty(CategorySearch.Text))
                categoryValue = oldRow[StringDecryptor.Get(-1796327200)];
            else
                categoryValue = CategorySearch.Value;

            // With AllowMultiVAT the item-count value is inherited from the current row; otherwise
            // every new row takes the form's ItemCountNumeric value.
            object itemCountValue;
            if (EZInvoiceParameters.AllowMultiVAT)
                itemCountValue = oldRow[StringDecryptor.Get(-1796292408)];
            else
                itemCountValue = ItemCountNumeric.NumericValue;

            // These three values, including the percentage that CalculateVatBase applies, are
            // always copied from the current row and never taken from the form's controls.
            object inheritedValue;
            inheritedValue = oldRow[StringDecryptor.Get(-1796309127)];

            object vatBaseRate;
            vatBaseRate = oldRow[StringDecryptor.Get(-1796327251)];

            object inheritedLink;
            inheritedLink = oldRow[StringDecryptor.Get(-1796292454)];

            // Commits any pending cell edit in the grid before the table gains a row.
            DetailGridBrowser.EndEdit();

            DataRow newRow = NewDetailRow();
            // This order number is also the key used below to find and select the new row in the
            // binding source.
            int orderno = maxNo + 1;
            newRow[StringDecryptor.Get(-1796296464)] = orderno;
            newRow[StringDecryptor.Get(-1796287784)] = StringDecryptor.Get(-1796289148);
            newRow[StringDecryptor.Get(-1796290930)] = StringDecryptor.Get(-1796289685);
            // This column is the unit factor that SyncRowQuantities multiplies or divides by.
            // Starting it at 1 makes the two quantities equal until the factor changes.
            newRow[StringDecryptor.Get(-1796331186)] = 1;
            newRow[StringDecryptor.Get(-1796331174)] = departmentValue;
            newRow[StringDecryptor.Get(-1796309179)] = contractValue;
            newRow[StringDecryptor.Get(-1796327200)] = categoryValue;
            newRow[StringDecryptor.Get(-1796309127)] = inheritedValue;
            // The numeric fields start at 0 rather than DBNull. The decimal casts in the
            // recalculation methods and in the empty-row check above then read real values.
            newRow[StringDecryptor.Get(-1796292578)] = 0;
            newRow[StringDecryptor.Get(-1796292553)] = 0;
            newRow[StringDecryptor.Get(-1796330046)] = 0;
            newRow[StringDecryptor.Get(-1796292567)] = 0;
            newRow[StringDecryptor.Get(-1796329991)] = 0;
            newRow[StringDecryptor.Get(-1796292594)] = 0;
            newRow[StringDecryptor.Get(-1796327276)] = StringDecryptor.Get(-1796289685);
            newRow[StringDecryptor.Get(-1796331197)] = 0;
            newRow[StringDecryptor.Get(-1796331148)] = 0;
            newRow[StringDecryptor.Get(-1796315293)] = 0;
            newRow[StringDecryptor.Get(-1796316391)] = 0;
            newRow[StringDecryptor.Get(-1796327292)] = 0;
            newRow[StringDecryptor.Get(-1796327242)] = 0;
            newRow[StringDecryptor.Get(-1796287748)] = 0;
            newRow[StringDecryptor.Get(-1796316238)] = 0;
            // The item count chosen above, either inherited or taken from the form.
            newRow[StringDecryptor.Get(-1796292408)] = itemCountValue;
            newRow[StringDecryptor.Get(-1796292360)] = 0;
            newRow[StringDecryptor.Get(-1796317070)] = 0;
            newRow[StringDecryptor.Get(-1796226328)] = 0;
            newRow[StringDecryptor.Get(-1796317132)] = 0;
            newRow[StringDecryptor.Get(-1796317184)] = 0;
            // The inherited percentage that CalculateVatBase applies to net amount plus VAT.
            newRow[StringDecryptor.Get(-1796327251)] = vatBaseRate;
            newRow[StringDecryptor.Get(-1796316953)] = 0;
            newRow[StringDecryptor.Get(-1796316941)] = 0;
            newRow[StringDecryptor.Get(-1796292454)] = inheritedLink;
            newRow[StringDecryptor.Get(-1796292469)] = 0;
            newRow[StringDecryptor.Get(-1796316181)] = 0;
            newRow[StringDecryptor.Get(-1796292373)] = 0;
            newRow[StringDecryptor.Get(-1796317082)] = 0;
            newRow[StringDecryptor.Get(-1796316274)] = 0;
            newRow[StringDecryptor.Get(-1796316169)] = 0;
            newRow[StringDecryptor.Get(-1796339031)] = 0;
            newRow[StringDecryptor.Get(-1796338853)] = 0;
            newRow[StringDecryptor.Get(-1796338870)] = 0;
            newRow[StringDecryptor.Get(-1796287798)] = StringDecryptor.Get(-1796290526);

            // Adding the row to LocalDetailTable is what makes it appear in the grid through its
            // data binding.
            LocalDetailTable.Rows.Add(newRow);

            BindingSource bs = DetailGridBrowser.DataSource as BindingSource;
            // Moves the grid selection to the new row by searching the DetailOrderString property
            // for the order number assigned above.
            bs.Position = bs.Find(DetailOrderString, orderno);

            return true;
        }

        /// <summary>
        /// Rebuilds the master totals from scratch on every call. It sums sixteen Fc and Lc columns
        /// over the counted detail rows, writes them into LocalMasterRow and mirrors the Fc figures
        /// in the summary numeric controls. It always returns true.
        /// </summary>
        private bool RecalculateMasterTotals()
        {
            decimal totalFcAmount = 0;
            decimal totalLcAmount = 0;
            decimal totalFcNetAmount = 0;
            decimal totalLcNetAmount = 0;
            decimal totalFcCharge1 = 0;
            decimal totalLcCharge1 = 0;
            decimal totalFcDeduction1 = 0;
            decimal totalLcDeduction1 = 0;
            decimal totalFcVat = 0;
            decimal totalLcVat = 0;
            decimal totalFcCharge2 = 0;
            decimal totalLcCharge2 = 0;
            decimal totalFcDeduction2 = 0;
            decimal totalLcDeduction2 = 0;
            decimal totalFcVatBase = 0;
            decimal totalLcVatBase = 0;

            foreach (DataRow goodsrow in LocalDetailTable.Rows)
            {
                // A row counts only when it is not deleted and its key column has text, so rows
                // with that column still empty add nothing.
                if (goodsrow.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(goodsrow[StringDecryptor.Get(-1796292487)].ToString()))
                {
                    totalFcAmount += (decimal)goodsrow[StringDecryptor.Get(-1796315293)];
                    totalLcAmount += (decimal)goodsrow[StringDecryptor.Get(-1796316391)];
                    totalFcNetAmount += (decimal)goodsrow[StringDecryptor.Get(-1796287748)];
                    totalLcNetAmount += (decimal)goodsrow[StringDecryptor.Get(-1796316238)];
                    totalFcCharge1 += (decimal)goodsrow[StringDecryptor.Get(-1796292360)];
                    totalLcCharge1 += (decimal)goodsrow[StringDecryptor.Get(-1796317070)];
                    totalFcDeduction1 += (decimal)goodsrow[StringDecryptor.Get(-1796292469)];
                    totalLcDeduction1 += (decimal)goodsrow[StringDecryptor.Get(-1796316181)];
                    totalFcVat += (decimal)goodsrow[StringDecryptor.Get(-1796317132)];
                    totalLcVat += (decimal)goodsrow[StringDecryptor.Get(-1796317184)];
                    totalFcCharge2 += (decimal)goodsrow[StringDecryptor.Get(-1796316274)];
                    totalLcCharge2 += (decimal)goodsrow[StringDecryptor.Get(-1796316169)];
                    totalFcDeduction2 += (decimal)goodsrow[StringDecryptor.Get(-1796292373)];
                    totalLcDeduction2 += (decimal)goodsrow[StringDecryptor.Get(-1796317082)];
                    totalFcVatBase += (decimal)goodsrow[StringDecryptor.Get(-1796316953)];
                    totalLcVatBase += (decimal)goodsrow[StringDecryptor.Get(-1796316941)];
                }
            }

            LocalMasterRow[StringDecryptor.Get(-1796278696)] = totalFcAmount;
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = totalLcAmount;
            LocalMasterRow[StringDecryptor.Get(-1796290130)] = totalFcNetAmount;
            LocalMasterRow[StringDecryptor.Get(-1796327138)] = totalLcNetAmount;
            LocalMasterRow[StringDecryptor.Get(-1796286882)] = totalFcCharge1;
            LocalMasterRow[StringDecryptor.Get(-1796330171)] = totalLcCharge1;
            LocalMasterRow[StringDecryptor.Get(-1796290941)] = totalFcDeduction1;
            LocalMasterRow[StringDecryptor.Get(-1796330258)] = totalLcDeduction1;
            LocalMasterRow[StringDecryptor.Get(-1796290502)] = totalFcDeduction2;
            LocalMasterRow[StringDecryptor.Get(-1796327130)] = totalLcDeduction2;
            LocalMasterRow[StringDecryptor.Get(-1796330327)] = totalFcVat;
            LocalMasterRow[StringDecryptor.Get(-1796330348)] = totalLcVat;
            LocalMasterRow[StringDecryptor.Get(-1796330311)] = totalFcCharge2;
            LocalMasterRow[StringDecryptor.Get(-1796330269)] = totalLcCharge2;
            LocalMasterRow[StringDecryptor.Get(-1796327163)] = totalFcVatBase;
            LocalMasterRow[StringDecryptor.Get(-1796327115)] = totalLcVatBase;
            // Grand total = net + charge 1 + charge 2 − deduction 1 − deduction 2. Example: net
            // 1000, charges 50 and 20, deductions 30 and 10 give 1030.
            LocalMasterRow[StringDecryptor.Get(-1796286898)] = totalFcNetAmount + totalFcCharge1 + totalFcCharge2
                                                                     - totalFcDeduction1 - totalFcDeduction2;
            LocalMasterRow[StringDecryptor.Get(-1796330018)] = totalLcNetAmount + totalLcCharge1 + totalLcCharge2
                                                                     - totalLcDeduction1 - totalLcDeduction2;
            // Stores the Lc charge 1 minus Lc deduction 2 as its own master field; PaidNumeric
            // below shows the same difference on the Fc side.
            LocalMasterRow[StringDecryptor.Get(-1796326949)] = totalLcCharge1 - totalLcDeduction2;

            // The on-screen controls receive only the Fc totals, each matching a value just
            // written to the master row.
            PriceNumeric2.Value = totalFcNetAmount;
            PaidNumeric.Value = totalFcCharge1 - totalFcDeduction2;
            DiscountAmountNumeric.Value = totalFcDeduction1;
            BalanceNumeric.Value = totalFcVat;
            PriceNumeric.Value = totalFcCharge2;
            AmountNumeric2.Value = totalFcVatBase;
            // Same grand-total formula as the master row, computed again from the Fc sums.
            AmountNumeric.Value = totalFcNetAmount + totalFcCharge1 + totalFcCharge2
                                - totalFcDeduction1 - totalFcDeduction2;

            return true;
        }

        #region HandlePrice

        /// <summary>
        /// Recomputes the current sub-detail row in ConvertRowAmounts mode pQty. That run ends by
        /// refreshing the master totals. grdSubDetail must have a bound current row, or the cast
        /// and dereference throw.
        /// </summary>
        private void RecalculateSubDetailAmounts(int pQty)
        {
            DataRow row = ((DataRowView)grdSubDetail.CurrentRow.DataBoundItem).Row;
            ConvertRowAmounts(row, pQty);
        }

        /// <summary>
        /// Runs the full quantity and price cascade on the current detail row. It then calls
        /// ConvertRowAmounts in mode 1, which rebuilds the amounts from quantity × price when the
        /// quantity is nonzero and refreshes the master totals.
        /// </summary>
        private void ApplyCurrentRowAmounts(int pQty, bool pbEditQty)
        {
            DataRow row = ((DataRowView)DetailGrid.CurrentRow.DataBoundItem).Row;
            SyncRowQuantities(row, pQty, pbEditQty);
            ConvertRowAmounts(row, 1);
        }

        /// <summary>
        /// Recomputes only the VAT of the current detail row. Flag 1 derives it from the net amount
        /// and the rate; any other flag keeps the stored Lc VAT.
        /// </summary>
        private void RecalculateCurrentRowVat(int Flag_Cal)
        {
            DataRow row = ((DataRowView)DetailGrid.CurrentRow.DataBoundItem).Row;
            CalculateVatAmount(row, Flag_Cal);
        }

        /// <summary>
        /// Recomputes the VAT base of the current detail row, which also runs RecalculateAmounts on
        /// that row.
        /// </summary>
        private void RecalculateCurrentRowTotals(int Flag_Cal)
        {
            DataRow row = ((DataRowView)DetailGrid.CurrentRow.DataBoundItem).Row;
            CalculateVatBase(row, Flag_Cal);
        }

        /// <summary>
        /// Passes the current detail row to RecalculateRowBase. Like the other wrappers, this needs
        /// DetailGrid to have a bound current row.
        /// </summary>
        private void RecalculateCurrentRowBase(int Flag_Cal)
        {
            DataRow row = ((DataRowView)DetailGrid.CurrentRow.DataBoundItem).Row;
            RecalculateRowBase(row, Flag_Cal);
        }

        /// <summary>
        /// Passes the current detail row to RecalculateRow, with no mode argument.
        /// </summary>
        private void RecalculateCurrentRow()
        {
            DataRow row = ((DataRowView)DetailGrid.CurrentRow.DataBoundItem).Row;
            RecalculateRow(row);
        }

        /// <summary>
        /// Passes the current detail row to RecalculateAmounts in the given mode.
        /// </summary>
        private void RecalculateCurrentRowAmounts(int Flag_Cal)
        {
            DataRow row = ((DataRowView)DetailGrid.CurrentRow.DataBoundItem).Row;
            RecalculateAmounts(row, Flag_Cal);
        }

        #endregion

        /// <summary>
        /// Keeps quantity, price and amount consistent on one row. The Lc amount is built as
        /// quantity × Lc price, and the Fc values are the Lc values ÷ ExchangeRate. pQty picks what
        /// drives the calculation: 1 is quantity, 2 is price, 3 is an entered amount. Any other
        /// value leaves the row unchanged, but the master totals are still recomputed.
        /// </summary>
        private void ConvertRowAmounts(DataRow pRow, int pQty)
        {
            // Mode 1 with quantity 0 skips the recalculation, so an existing amount is not wiped.
            if (pQty == 1 && (decimal)pRow[StringDecryptor.Get(-1796292594)] != 0)
            {
                pRow[StringDecryptor.Get(-1796316391)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292594)] * (decimal)pRow[StringDecryptor.Get(-1796331148)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                // Example: quantity 4 × price 2500 gives an Lc amount of 10000; with ExchangeRate
                // 4 the Fc amount is 2500. An ExchangeRate of 0 throws DivideByZeroException.
                pRow[StringDecryptor.Get(-1796315293)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (pQty == 2) //gia
            {
                // In mode 2 the Fc price is first derived from the Lc price, and then both amounts
                // are rebuilt from quantity × price.
                pRow[StringDecryptor.Get(-1796331197)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796331148)] / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                pRow[StringDecryptor.Get(-1796316391)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292594)] * (decimal)pRow[StringDecryptor.Get(-1796331148)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                pRow[StringDecryptor.Get(-1796315293)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (pQty == 3) //thanh tien
            {
                // With quantity 0, a price cannot be derived, so the entered amount is kept and
                // only its Fc copy is refreshed.
                if ((decimal)pRow[StringDecryptor.Get(-1796292594)] == 0)
                {
                    pRow[StringDecryptor.Get(-1796315293)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)pRow[StringDecryptor.Get(-1796316391)] == 0) //thanh tien = 0 thi tinh theo so luong va gia
                {
                    // An amount of 0 falls back to quantity × price, which keeps the row from
                    // being left with a price but no amount.
                    pRow[StringDecryptor.Get(-1796316391)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292594)] * (decimal)pRow[StringDecryptor.Get(-1796331148)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                    pRow[StringDecryptor.Get(-1796315293)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)pRow[StringDecryptor.Get(-1796331197)] == 0)// gia = 0 thi tinh theo thanh tien va so luong
                {
                    pRow[StringDecryptor.Get(-1796315293)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    // With no Fc price, the price is derived backwards as amount ÷ quantity.
                    // Example: 10000 ÷ 4 gives 2500.
                    pRow[StringDecryptor.Get(-1796331148)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316391)] / (decimal)pRow[StringDecryptor.Get(-1796292594)], LCPriceDecimals, MidpointRounding.AwayFromZero);
                    pRow[StringDecryptor.Get(-1796331197)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796331148)] / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // With quantity, price and amount all set, the entered amount is compared with
                    // the rounded quantity × price. A price is re-derived from the amount only
                    // when the two differ by more than DiffAmountRange. This keeps rounding noise
                    // from overwriting a typed price.
                    decimal thanhtien_bk = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292594)] * (decimal)pRow[StringDecryptor.Get(-1796331148)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                    decimal invoice_amount = (decimal)pRow[StringDecryptor.Get(-1796316391)];

                    // Example: quantity 3, price 3.33 and LCAmountDecimals 0 give an expected
                    // amount of 10. An entered amount of 10 keeps the price. An entered 12 with a
                    // range of 1 lies outside 9 to 11, so the price becomes 12 ÷ 3 = 4.
                    if ((invoice_amount < (thanhtien_bk - DiffAmountRange)) || (invoice_amount > (thanhtien_bk + DiffAmountRange)))
                    {
                        pRow[StringDecryptor.Get(-1796315293)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        pRow[StringDecryptor.Get(-1796331148)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316391)] / (decimal)pRow[StringDecryptor.Get(-1796292594)], LCPriceDecimals, MidpointRounding.AwayFromZero);
                        pRow[StringDecryptor.Get(-1796331197)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796331148)] / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        pRow[StringDecryptor.Get(-1796315293)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                }
            }

            // The master totals are rebuilt after every call, whichever branch ran.
            RecalculateMasterTotals();

            pRow.EndEdit();
        }

        /// <summary>
        /// Keeps the per-line quantity, price and amount columns consistent, then cascades into the
        /// row base, VAT, VAT base and the other row amounts. pbEditQty true means a quantity,
        /// price or amount was edited, and pQty 1, 2 or 3 picks which one. pbEditQty false copies
        /// the current amounts into the net columns and derives a net price from them.
        /// </summary>
        private void SyncRowQuantities(DataRow pRow, int pQty, bool pbEditQty)
        {
            if (pbEditQty) //so luong
            {
                decimal quantityconverter;

                // With one quantity column, the first quantity drives the calculation; with
                // EZInstance.DoubleQuantityColumns, the second one does.
                if (!EZInstance.DoubleQuantityColumns) //only one quantity
                    quantityconverter = (decimal)pRow[StringDecryptor.Get(-1796292578)];
                else
                    quantityconverter = (decimal)pRow[StringDecryptor.Get(-1796292594)];

                if (pQty == 1) // Line
                {
                    if (!EZInstance.DoubleQuantityColumns)
                    {
                        // The entered quantity drives the second one through the unit factor. A
                        // positive factor multiplies and a negative one divides by its absolute
                        // value. Example: factor 12 turns 2 into 24, and factor -12 turns 24 into
                        // 2. A factor of zero takes the multiply branch and yields 0.
                        pRow[StringDecryptor.Get(-1796292594)] = Decimal.Round(((decimal)pRow[StringDecryptor.Get(-1796331186)] >= 0) ?
                                                                                quantityconverter * (decimal)pRow[StringDecryptor.Get(-1796331186)] :
                                                                                quantityconverter / Math.Abs((decimal)pRow[StringDecryptor.Get(-1796331186)]),
                                                                                QuantityDecimals, MidpointRounding.AwayFromZero);
                    }
                    else if (!string.IsNullOrEmpty(pRow[StringDecryptor.Get(-1796331216)].ToString()))
                    {
                        // In double-quantity mode, the first quantity is derived from the second
                        // when the column checked above has text. A positive factor divides, and a
                        // factor of zero or below multiplies by its absolute value. Example:
                        // factor 12 turns 24 into 2, and factor −12 turns 2 into 24.
                        pRow[StringDecryptor.Get(-1796292578)] = Decimal.Round(((decimal)pRow[StringDecryptor.Get(-1796331186)] > 0) ?
                                                                quantityconverter / (decimal)pRow[StringDecryptor.Get(-1796331186)] :
                                                                quantityconverter * Math.Abs((decimal)pRow[StringDecryptor.Get(-1796331186)]),
                                                                QuantityDecimals, MidpointRounding.AwayFromZero);

                    }

                    // A quantity of 0 leaves the amounts as they are rather than zeroing them.
                    if (quantityconverter != 0) //recalculate Amount if new quantity
                    {
                        // Amount = quantity × line price rounded to FCAmountDecimals, and its
                        // counterpart is that amount × ExchangeRate. Example: 5 × 20 = 100, and
                        // with ExchangeRate 3 the counterpart is 300.
                        pRow[StringDecryptor.Get(-1796292567)] = Decimal.Round(quantityconverter * (decimal)pRow[StringDecryptor.Get(-1796292553)],
                                                                    FCAmountDecimals, MidpointRounding.AwayFromZero);
                        pRow[StringDecryptor.Get(-1796329991)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292567)] * ExchangeRate,
                                                                             LCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                }
                else if (pQty == 2) //Price, recalculate Amount
                {
                    // A price edit refreshes the price's counterpart first, and then rebuilds both
                    // amounts from it.
                    pRow[StringDecryptor.Get(-1796330046)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292553)] * ExchangeRate,
                                                                           LCPriceDecimals, MidpointRounding.AwayFromZero);
                    pRow[StringDecryptor.Get(-1796292567)] = Decimal.Round(quantityconverter * (decimal)pRow[StringDecryptor.Get(-1796292553)],
                                                                FCAmountDecimals, MidpointRounding.AwayFromZero);
                    pRow[StringDecryptor.Get(-1796329991)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292567)] * ExchangeRate,
                                                                         LCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if (pQty == 3) // Amount
                {
                    // With quantity 0, the typed amount is kept and only its counterpart is
                    // refreshed, because amount ÷ quantity would divide by zero.
                    if (quantityconverter == 0)
                        pRow[StringDecryptor.Get(-1796329991)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292567)] * ExchangeRate,
                                                                            LCAmountDecimals, MidpointRounding.AwayFromZero);
                    else if ((decimal)pRow[StringDecryptor.Get(-1796292567)] == 0) // Amount = 0, then calculating base on quantity and exch_price
                    {
                        // An amount of 0 falls back to quantity × price.
                        pRow[StringDecryptor.Get(-1796292567)] = Decimal.Round(quantityconverter * (decimal)pRow[StringDecryptor.Get(-1796292553)],
                                                                FCAmountDecimals, MidpointRounding.AwayFromZero);
                        pRow[StringDecryptor.Get(-1796329991)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292567)] * ExchangeRate,
                                                                         LCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                    else if ((decimal)pRow[StringDecryptor.Get(-1796292553)] == 0) // Exch_price = 0, calculating base on Line_Amount and quantity
                    {
                        pRow[StringDecryptor.Get(-1796329991)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292567)] * ExchangeRate,
                                                                             LCAmountDecimals, MidpointRounding.AwayFromZero);
                        // With no price, it is derived as amount ÷ quantity. Example: 100 ÷ 5
                        // gives 20.
                        pRow[StringDecryptor.Get(-1796292553)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292567)] / quantityconverter,
                                                                            FCPriceDecimals, MidpointRounding.AwayFromZero);
                        pRow[StringDecryptor.Get(-1796330046)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292553)] * ExchangeRate,
                                                                                LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else //rounding Unit Price based on Line_Amount
                    {
                        // Same tolerance rule as ConvertRowAmounts mode 3, applied to these line
                        // columns, with the multiplication by ExchangeRate going the other way.
                        // The price is re-derived only when the typed amount lies outside
                        // DiffAmountRange of quantity × price.
                        decimal thanhtien_bk = Decimal.Round(quantityconverter * (decimal)pRow[StringDecryptor.Get(-1796292553)],
                                                             FCAmountDecimals, MidpointRounding.AwayFromZero);
                        decimal amount = (decimal)pRow[StringDecryptor.Get(-1796292567)];

                        if ((amount < (thanhtien_bk - DiffAmountRange)) || (amount > (thanhtien_bk + DiffAmountRange)))
                        {
                            pRow[StringDecryptor.Get(-1796329991)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292567)] * ExchangeRate,
                                                                                LCAmountDecimals, MidpointRounding.AwayFromZero);
                            pRow[StringDecryptor.Get(-1796292553)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292567)] / quantityconverter,
                                                                                    FCPriceDecimals, MidpointRounding.AwayFromZero);
                            pRow[StringDecryptor.Get(-1796330046)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292553)] * ExchangeRate,
                                                                                LCPriceDecimals, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            pRow[StringDecryptor.Get(-1796329991)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796292567)] * ExchangeRate,
                                                                                LCAmountDecimals, MidpointRounding.AwayFromZero);
                        }
                    }
                }
            }
            else //edit price, no recalculation for quantity
            {
                // Copies the line amounts into the net amount columns, which
                // RecalculateMasterTotals sums as NetAmount. A price edit therefore restarts net
                // from the full amount.
                pRow[StringDecryptor.Get(-1796287748)] = pRow[StringDecryptor.Get(-1796292567)];
                pRow[StringDecryptor.Get(-1796316238)] = pRow[StringDecryptor.Get(-1796329991)];

                // A net price is derived only with a nonzero quantity, which avoids dividing by
                // zero. Example: net 300 ÷ 4 gives 75, and × ExchangeRate 2 gives 150.
                if ((decimal)pRow[StringDecryptor.Get(-1796292594)] != 0)
                {
                    pRow[StringDecryptor.Get(-1796327292)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796287748)] / (decimal)pRow[StringDecryptor.Get(-1796292594)],
                                                                         FCPriceDecimals, MidpointRounding.AwayFromZero);
                    pRow[StringDecryptor.Get(-1796327242)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796327292)] * ExchangeRate,
                                                                      LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
            }

            // RecalculateRowBase runs only on the quantity path. The VAT, VAT base and amount
            // steps follow for both paths, in this order, because VAT base reads the VAT just
            // written.
            if (pbEditQty)
                RecalculateRowBase(pRow, 1);
            CalculateVatAmount(pRow, 1);
            CalculateVatBase(pRow, 1);
            RecalculateAmounts(pRow, 1);
            pRow.EndEdit();
        }

        private void CalculateVatAmount(DataRow pRow, int Flag_CalAmt)
        {
            if (Flag_CalAmt == 1)
            {
                // Lc VAT = Lc net × VAT rate ÷ 100. Example: net 1000 at rate 10 gives 100, and
                // with ExchangeRate 4 the Fc VAT below is 25.
                pRow[StringDecryptor.Get(-1796317184)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316238)] * (decimal)pRow[StringDecryptor.Get(-1796226328)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
            }

            // Runs for every flag, so the Fc VAT always follows the stored Lc VAT even when the
            // flag keeps that Lc value.
            pRow[StringDecryptor.Get(-1796317132)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796317184)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);

            pRow.EndEdit();
        }

        private void CalculateVatBase(DataRow pRow, int Flag_CalAmt)
        {
            if (Flag_CalAmt == 1)
            {
                // Lc VAT base = (Lc net + Lc VAT) × the row's copied percentage ÷ 100. Example:
                // net 1000 and VAT 100 at 2 give 22.
                pRow[StringDecryptor.Get(-1796316941)] = Decimal.Round(((decimal)pRow[StringDecryptor.Get(-1796316238)] + (decimal)pRow[StringDecryptor.Get(-1796317184)]) * (decimal)pRow[StringDecryptor.Get(-1796327251)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
            }

            // As with the VAT, the Fc value is always refreshed from the Lc one.
            pRow[StringDecryptor.Get(-1796316953)] = Decimal.Round((decimal)pRow[StringDecryptor.Get(-1796316941)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);

            // Recalculating the VAT base also refreshes the row's other amounts through
            // RecalculateAmounts in mode 1.
            RecalculateAmounts(pRow, 1);
        }

        #endregion

    }
}
