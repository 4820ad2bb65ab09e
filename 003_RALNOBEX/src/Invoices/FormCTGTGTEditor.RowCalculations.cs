/*
 * Fills the detail grid's column headers with localized text, adds or duplicates invoice detail
 * rows, and keeps each row's quantities, prices and amounts consistent across the FC and LC
 * currency columns before summing them into the master row and the form's total fields. Each
 * RecalculateXxx wrapper takes the DataRow behind the grid's current row and passes it to a
 * calculation method. ConvertQuantityAmounts then chains tax, tax-inclusive total and
 * RecalculateAmounts, and ConvertCurrencyAmounts ends by calling UpdateTotals, so an edit to a row
 * reaches the master totals. All conversions share ExchangeRate, the FC/LC decimal-place settings
 * and DiffAmountRange, and every branch divides by ExchangeRate, so it must not be zero.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;


namespace RALNOBEX.Invoices
{
    #region Editor
    public partial class FormCTGTGTEditor : FormEditor
    {
        //Hàm gán nội dung các header trên lưới
        private void SetColumnHeaders()
        {
            // A compound header is built from a leading text, a fixed separator string and a
            // trailing text. Every GetTextString call that ends a header passes true, and every
            // piece followed by more text passes false.
            itemSearchColumn.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true);
            descriptionColumn.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true);
            unitOptionColumn.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(334, true);
            warehouseColumn.HeaderText = EZInstance.GetTextString(365, true);
            accountColumn.HeaderText = EZInstance.GetTextString(323, true);
            costCenterColumn.HeaderText = EZInstance.GetTextString(324, true);
            projectColumn.HeaderText = EZInstance.GetTextString(363, true);
            lotNumberColumn.HeaderText = EZInstance.GetTextString(359, true);
            expiryDateColumn.HeaderText = EZInstance.GetTextString(360, true);
            priceColumn.HeaderText = EZInstance.GetTextString(366, true);
            discountColumn.HeaderText = EZInstance.GetTextString(367, true);
            vatColumn.HeaderText = EZInstance.GetTextString(368, true);
            netColumn.HeaderText = EZInstance.GetTextString(335, true);
            costColumn.HeaderText = EZInstance.GetTextString(336, true);
            weightColumn.HeaderText = EZInstance.GetTextString(337, true);
            // These columns come in neighbouring pairs that share one leading text. The first of
            // each pair adds a fixed suffix string, and the second adds the separator and another
            // text.
            volumeColumn.HeaderText = EZInstance.GetTextString(380, false) + StringDecryptor.Get(-1796224018);
            unitCountColumn.HeaderText = EZInstance.GetTextString(380, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true);
            packColumn.HeaderText = EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796224018);
            stockColumn.HeaderText = EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true);
            reserveColumn.HeaderText = EZInstance.GetTextString(354, false) + StringDecryptor.Get(-1796224018);
            orderColumn.HeaderText = EZInstance.GetTextString(354, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true);
            receivedColumn.HeaderText = EZInstance.GetTextString(338, true);
            returnedColumn.HeaderText = EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796224018);
            balanceColumn.HeaderText = EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true);
            subDescriptionColumn.HeaderText = EZInstance.GetTextString(333, true);
            // Sub-detail headers have three parts. The leading text 416 is shared by ten columns,
            // the middle text changes every two columns, and the last text alternates between 638
            // and 639, so paired columns differ only in their final piece.
            subWarehouseColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(353, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            subAccountColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(353, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            subCostCenterColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            subProjectColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            subItemColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(380, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            subLocationColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(380, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            subBatchColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            subSupplierColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            subCustomerColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(354, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            subContractColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(354, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            subDepartmentColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(338, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            subGroupColumn.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(338, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            // The sub tax, quantity and price columns use text 403 as their leading piece, built
            // the same way as the headers above.
            subTypeColumn.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796224025);
            subQuantityColumn.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(336, true);
            subPriceColumn.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(337, true);
            subTaxCodeColumn.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            subTaxRateColumn.HeaderText = EZInstance.GetTextString(403, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);
            // The last three headers each come from a single text.
            quantityColumn.HeaderText = EZInstance.GetTextString(1698, true);
            totalColumn.HeaderText = EZInstance.GetTextString(1799, true);
            subUnitColumn.HeaderText = EZInstance.GetTextString(2302, true);
        }

        /// <summary>
        /// Hàm trả về số dòng hóa đơn tối đa (dành riêng cho báo cáo xuất hóa đơn theo quy định và đã máy đang in hóa đơn, công ty có qui đinh in số dòng hóa đơn cố đinh)
        /// </summary>
        /// <returns>Số dòng hóa đơn tối đa</returns>
        private int GetMaxInvoiceRows()
        {
            // When InvoiceTypePrinted is nonzero, the limit is whatever SetInvoiceRowLimit last
            // stored in rowIndex; otherwise it is the global MaxRowsInvoice. AddDetailRow treats a
            // result of zero or less as "no limit".
            if (EZInstance.InvoiceTypePrinted != 0)
            {
                return rowIndex;
            }
            else
            {
                return EZInstance.MaxRowsInvoice;
            }
        }
        /// <summary>
        /// Hàm nhập số dòng hóa đơn tối đa (dành riêng cho báo cáo xuất hóa đơn theo quy định và đã máy đang in hóa đơn, công ty có qui đinh in số dòng hóa đơn cố đinh)
        /// </summary>
        private void SetInvoiceRowLimit(int FixRowInvoice)
        {
            // Stored here and read back only through GetMaxInvoiceRows, and only while
            // InvoiceTypePrinted is nonzero.
            rowIndex = FixRowInvoice;
        }

        /// <summary>
        /// Hàm thêm dòng chi tiết và Insert/Duplicate chi tiết
        /// </summary>
        /// <param name="Duplicate">Duplicate dòng chi tiết</param>
        /// <returns></returns>
        private bool AddDetailRow(bool Duplicate)
        {
            // Returns false and adds nothing unless the grid has a current row backed by a data
            // item, because the rest of the method reads that DataRow.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
            {
                return false;
            }

            // Commits any pending cell edit, so that the values read from drCur include what the
            // user just typed.
            DetailGridBrowser.EndEdit();
            DataRow drCur = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            // If all six numeric columns of the current row are zero, the row counts as empty and
            // no new row is added after it.
            if ((decimal)drCur[StringDecryptor.Get(-1796292578)] == 0 && (decimal)drCur[StringDecryptor.Get(-1796292594)] == 0 && (decimal)drCur[StringDecryptor.Get(-1796292567)] == 0 && (decimal)drCur[StringDecryptor.Get(-1796329991)] == 0 && (decimal)drCur[StringDecryptor.Get(-1796292469)] == 0 && (decimal)drCur[StringDecryptor.Get(-1796316181)] == 0)
            {
                return false;
            }

            // The row limit is enforced only for one invoice type code; other types skip straight
            // to adding a row.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148))
            {
                // Example with a limit of 10 and 10 grid rows: if any live row has a higher order
                // number than the current row, the method returns false. Otherwise focus leaves
                // the grid and true is returned, but no row is added.
                if (GetMaxInvoiceRows() > 0 && DetailGridBrowser.Rows.Count >= GetMaxInvoiceRows())
                {
                    foreach (DataRow dr in LocalDetailTable.Rows)
                    {
                        // Deleted rows are skipped because their current values cannot be read. A
                        // later live row means the current row is not the last one.
                        if (dr.RowState != DataRowState.Deleted && (int)dr[StringDecryptor.Get(-1796296464)] > (int)drCur[StringDecryptor.Get(-1796296464)])
                        {
                            return false;
                        }
                    }

                    // Focus moves to DiscountRate when prices are visible, otherwise to
                    // txtNgay_Ct0, so entry continues in the header fields.
                    if (EZInvoiceParameters.AllowViewPrice)
                    {
                        DiscountRate.Focus();
                    }
                    else
                    {
                        txtNgay_Ct0.Focus();
                    }

                    // True here signals success to the caller even though no row was created.
                    return true;
                }
            }

            // Holds the order number the new row will follow; the new row gets this value plus
            // one.
            int iMaxPosition = 0;

            if (Duplicate)
            {
                // Duplicate inserts right after the current row by shifting every live row with a
                // larger order number up by one. Example: orders 1,2,3,4 with current 2 become
                // 1,2,4,5, and the new row takes 3.
                iMaxPosition = (int)drCur[StringDecryptor.Get(-1796296464)];

                foreach (DataRow dr in LocalDetailTable.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted && (int)dr[StringDecryptor.Get(-1796296464)] > iMaxPosition)
                    {
                        dr[StringDecryptor.Get(-1796296464)] = (int)dr[StringDecryptor.Get(-1796296464)] + 1;
                    }
                }
            }
            else
            {
                // Without Duplicate, this loop finds the largest order number among live rows.
                foreach (DataRow dr in LocalDetailTable.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted && (int)dr[StringDecryptor.Get(-1796296464)] > iMaxPosition)
                    {
                        iMaxPosition = (int)dr[StringDecryptor.Get(-1796296464)];
                    }
                }

                // A plain new row may only be added from the last row. Example: with orders 1 to
                // 5, current 3 returns false, and current 5 produces a new row numbered 6.
                if ((int)drCur[StringDecryptor.Get(-1796296464)] < iMaxPosition)
                {
                    return false;
                }
            }

            // Warehouse, item and salesman come from the header control when its text is filled
            // in, otherwise they are copied from the current row.
            var objWarehouseCode = string.IsNullOrEmpty(WarehouseCode.Text) ? drCur[StringDecryptor.Get(-1796331174)] : WarehouseCode.Value;
            var objItemCode = string.IsNullOrEmpty(ItemCode.Text) ? drCur[StringDecryptor.Get(-1796309179)] : ItemCode.Value;
            var objSalesmanCode = string.IsNullOrEmpty(SalesmanCode.Text) ? drCur[StringDecryptor.Get(-1796327200)] : SalesmanCode.Value;
            // With AllowMultiVAT the current row's value is copied; otherwise the numeric value of
            // DiscountAmount is used.
            var objVatCode = EZInvoiceParameters.AllowMultiVAT ? drCur[StringDecryptor.Get(-1796292408)] : (object)DiscountAmount.NumericValue;
            // These three values are copied from the current row unchanged.
            var objDescription = drCur[StringDecryptor.Get(-1796309127)];
            var objTaxRate = drCur[StringDecryptor.Get(-1796327251)];
            var objOriginalVoucherNumber = drCur[StringDecryptor.Get(-1796292454)];

            DetailGridBrowser.EndEdit();
            var drNew = NewDetailRow();
            var iNewPosition = iMaxPosition + 1;
            // The new number is free in both branches: the duplicate branch opened a gap there,
            // and the other branch uses one past the maximum.
            drNew[StringDecryptor.Get(-1796296464)] = iNewPosition;
            drNew[StringDecryptor.Get(-1796287784)] = StringDecryptor.Get(-1796289148);
            drNew[StringDecryptor.Get(-1796290930)] = StringDecryptor.Get(-1796289685);
            // This is the factor that ConvertQuantityAmounts uses between the two quantity
            // columns. Starting it at 1 keeps the quantities equal until the user changes it.
            drNew[StringDecryptor.Get(-1796331186)] = 1;
            drNew[StringDecryptor.Get(-1796331174)] = objWarehouseCode;
            drNew[StringDecryptor.Get(-1796309179)] = objItemCode;
            drNew[StringDecryptor.Get(-1796327200)] = objSalesmanCode;
            drNew[StringDecryptor.Get(-1796309127)] = objDescription;
            // The calculation methods read these numeric columns with (decimal) casts. Setting
            // them to 0 here keeps those casts from meeting DBNull on a fresh row.
            drNew[StringDecryptor.Get(-1796292578)] = 0;
            drNew[StringDecryptor.Get(-1796292553)] = 0;
            drNew[StringDecryptor.Get(-1796330046)] = 0;
            drNew[StringDecryptor.Get(-1796292567)] = 0;
            drNew[StringDecryptor.Get(-1796329991)] = 0;
            drNew[StringDecryptor.Get(-1796292594)] = 0;
            drNew[StringDecryptor.Get(-1796327276)] = StringDecryptor.Get(-1796289685);
            drNew[StringDecryptor.Get(-1796331197)] = 0;
            drNew[StringDecryptor.Get(-1796331148)] = 0;
            drNew[StringDecryptor.Get(-1796315293)] = 0;
            drNew[StringDecryptor.Get(-1796316391)] = 0;
            drNew[StringDecryptor.Get(-1796327292)] = 0;
            drNew[StringDecryptor.Get(-1796327242)] = 0;
            drNew[StringDecryptor.Get(-1796287748)] = 0;
            drNew[StringDecryptor.Get(-1796316238)] = 0;
            drNew[StringDecryptor.Get(-1796292408)] = objVatCode;
            drNew[StringDecryptor.Get(-1796292360)] = 0;
            drNew[StringDecryptor.Get(-1796317070)] = 0;
            drNew[StringDecryptor.Get(-1796226328)] = 0;
            drNew[StringDecryptor.Get(-1796317132)] = 0;
            drNew[StringDecryptor.Get(-1796317184)] = 0;
            drNew[StringDecryptor.Get(-1796327251)] = objTaxRate;
            drNew[StringDecryptor.Get(-1796316953)] = 0;
            drNew[StringDecryptor.Get(-1796316941)] = 0;
            drNew[StringDecryptor.Get(-1796292454)] = objOriginalVoucherNumber;
            drNew[StringDecryptor.Get(-1796292469)] = 0;
            drNew[StringDecryptor.Get(-1796316181)] = 0;
            drNew[StringDecryptor.Get(-1796292373)] = 0;
            drNew[StringDecryptor.Get(-1796317082)] = 0;
            drNew[StringDecryptor.Get(-1796316274)] = 0;
            drNew[StringDecryptor.Get(-1796316169)] = 0;
            drNew[StringDecryptor.Get(-1796339031)] = 0;
            drNew[StringDecryptor.Get(-1796338853)] = 0;
            drNew[StringDecryptor.Get(-1796338870)] = 0;
            drNew[StringDecryptor.Get(-1796287798)] = StringDecryptor.Get(-1796290526);
            // Adds the row to the table behind the grid, so the binding shows it and UpdateTotals
            // will include it.
            LocalDetailTable.Rows.Add(drNew);

            var oBindingSource = DetailGridBrowser.DataSource as System.Windows.Forms.BindingSource;
            // Finds the new row by its order value in the DetailOrderString column and makes it
            // the current position, so the grid selects the row just added.
            oBindingSource.Position = oBindingSource.Find(DetailOrderString, iNewPosition);

            return true;
        }

        /// <summary>
        /// Hàm tinh tổng hợp số liệu lên master
        /// </summary>
        /// <returns></returns>
        private bool UpdateTotals()
        {
            // There are eight amount kinds, each with an FC and an LC total, all recomputed from
            // scratch on every call.
            decimal TotalCostFC = 0;
            decimal TotalCostLC = 0;
            decimal TotalAmountFC = 0;
            decimal TotalAmountLC = 0;
            decimal TotalChargeFC = 0;
            decimal TotalChargeLC = 0;
            decimal TotalOtherFC = 0;
            decimal TotalOtherLC = 0;
            decimal TotalTaxFC = 0;
            decimal TotalTaxLC = 0;
            decimal TotalAddedFC = 0;
            decimal TotalAddedLC = 0;
            decimal TotalDeductedFC = 0;
            decimal TotalDeductedLC = 0;
            decimal TotalVatFC = 0;
            decimal TotalVatLC = 0;

            foreach (DataRow dr in this.LocalDetailTable.Rows)
            {
                // Skips deleted rows, whose values cannot be read, and rows whose key column is
                // empty, so blank lines add nothing.
                if (dr.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(dr[StringDecryptor.Get(-1796292487)].ToString()))
                {
                    TotalCostFC = TotalCostFC + (decimal)dr[StringDecryptor.Get(-1796315293)];
                    TotalCostLC = TotalCostLC + (decimal)dr[StringDecryptor.Get(-1796316391)];
                    TotalAmountFC = TotalAmountFC + (decimal)dr[StringDecryptor.Get(-1796287748)];
                    TotalAmountLC = TotalAmountLC + (decimal)dr[StringDecryptor.Get(-1796316238)];
                    TotalChargeFC = TotalChargeFC + (decimal)dr[StringDecryptor.Get(-1796292360)];
                    TotalChargeLC = TotalChargeLC + (decimal)dr[StringDecryptor.Get(-1796317070)];
                    TotalOtherFC = TotalOtherFC + (decimal)dr[StringDecryptor.Get(-1796292469)];
                    TotalOtherLC = TotalOtherLC + (decimal)dr[StringDecryptor.Get(-1796316181)];
                    TotalTaxFC = TotalTaxFC + (decimal)dr[StringDecryptor.Get(-1796317132)];
                    TotalTaxLC = TotalTaxLC + (decimal)dr[StringDecryptor.Get(-1796317184)];
                    TotalAddedFC = TotalAddedFC + (decimal)dr[StringDecryptor.Get(-1796316274)];
                    TotalAddedLC = TotalAddedLC + (decimal)dr[StringDecryptor.Get(-1796316169)];
                    TotalDeductedFC = TotalDeductedFC + (decimal)dr[StringDecryptor.Get(-1796292373)];
                    TotalDeductedLC = TotalDeductedLC + (decimal)dr[StringDecryptor.Get(-1796317082)];
                    TotalVatFC = TotalVatFC + (decimal)dr[StringDecryptor.Get(-1796316953)];
                    TotalVatLC = TotalVatLC + (decimal)dr[StringDecryptor.Get(-1796316941)];
                }
            }

            // Each sum overwrites its master column, so the master always reflects the current
            // detail rows rather than adding to older totals.
            LocalMasterRow[StringDecryptor.Get(-1796278696)] = TotalCostFC;
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = TotalCostLC;
            LocalMasterRow[StringDecryptor.Get(-1796290130)] = TotalAmountFC;
            LocalMasterRow[StringDecryptor.Get(-1796327138)] = TotalAmountLC;
            LocalMasterRow[StringDecryptor.Get(-1796286882)] = TotalChargeFC;
            LocalMasterRow[StringDecryptor.Get(-1796330171)] = TotalChargeLC;
            LocalMasterRow[StringDecryptor.Get(-1796290941)] = TotalOtherFC;
            LocalMasterRow[StringDecryptor.Get(-1796330258)] = TotalOtherLC;
            LocalMasterRow[StringDecryptor.Get(-1796290502)] = TotalDeductedFC;
            LocalMasterRow[StringDecryptor.Get(-1796327130)] = TotalDeductedLC;
            LocalMasterRow[StringDecryptor.Get(-1796330327)] = TotalTaxFC;
            LocalMasterRow[StringDecryptor.Get(-1796330348)] = TotalTaxLC;
            LocalMasterRow[StringDecryptor.Get(-1796330311)] = TotalAddedFC;
            LocalMasterRow[StringDecryptor.Get(-1796330269)] = TotalAddedLC;
            LocalMasterRow[StringDecryptor.Get(-1796327163)] = TotalVatFC;
            LocalMasterRow[StringDecryptor.Get(-1796327115)] = TotalVatLC;
            // The grand total is amount + charge + added − other − deducted. Example: 1000 + 50 +
            // 100 − 30 − 20 = 1100.
            LocalMasterRow[StringDecryptor.Get(-1796286898)] = TotalAmountFC + TotalChargeFC + TotalAddedFC - TotalOtherFC - TotalDeductedFC;
            LocalMasterRow[StringDecryptor.Get(-1796330018)] = TotalAmountLC + TotalChargeLC + TotalAddedLC - TotalOtherLC - TotalDeductedLC;
            // This master column is LC only: charge minus deducted, the same formula NetAmount
            // shows in FC.
            LocalMasterRow[StringDecryptor.Get(-1796326949)] = TotalChargeLC - TotalDeductedLC;
            // The form's fields show only the FC totals; the LC totals exist only in the master
            // row.
            DiscountValue.Value = TotalAmountFC;
            NetAmount.Value = TotalChargeFC - TotalDeductedFC;
            OtherCost.Value = TotalOtherFC;
            ShippingFee.Value = TotalTaxFC;
            VatRate.Value = TotalAddedFC;
            VatAmount.Value = TotalVatFC;
            TotalAmount.Value = TotalAmountFC + TotalChargeFC + TotalAddedFC - TotalOtherFC - TotalDeductedFC;

            // Always returns true; no path reports failure.
            return true;
        }

        /// <summary>
        /// Works on grdSubDetail's current row, which must be bound to a DataRowView; the mode is
        /// passed on unchanged to ConvertCurrencyAmounts.
        /// </summary>
        private void RecalculateSubDetailRow(int Recalculate)
        {
            var dr = ((DataRowView)grdSubDetail.CurrentRow.DataBoundItem).Row;
            ConvertCurrencyAmounts(dr, Recalculate);
        }

        private void RecalculateCurrentRow(int Recalculate, bool ExpenseMode)
        {
            // detailGrid must have a current row bound to a DataRowView, or this cast fails.
            var dr = ((DataRowView)detailGrid.CurrentRow.DataBoundItem).Row;
            ConvertQuantityAmounts(dr, Recalculate, ExpenseMode);
            // After the quantity step, the currency step always runs in mode 1, which also
            // refreshes the master totals.
            ConvertCurrencyAmounts(dr, 1);
        }

        private void RecalculateTaxOnCurrentRow(int Recalculate)
        {
            var dr = ((DataRowView)detailGrid.CurrentRow.DataBoundItem).Row;
            // Runs the tax calculation in the caller's mode on the current detail row.
            CalculateTaxAmount(dr, Recalculate);
        }

        private void RecalculateTotalOnCurrentRow(int Recalculate)
        {
            var dr = ((DataRowView)detailGrid.CurrentRow.DataBoundItem).Row;
            // Runs the tax-inclusive total in the caller's mode; that method also calls
            // RecalculateAmounts.
            CalculateTotalWithTax(dr, Recalculate);
        }

        private void RecalculateLinkedOnCurrentRow(int Recalculate)
        {
            var dr = ((DataRowView)detailGrid.CurrentRow.DataBoundItem).Row;
            // Passes the current detail row straight to RecalculateExpenseAmounts with the
            // caller's mode.
            RecalculateExpenseAmounts(dr, Recalculate);
        }

        private void RefreshCurrentRow()
        {
            var dr = ((DataRowView)detailGrid.CurrentRow.DataBoundItem).Row;
            // Hands the current detail row to RefreshRow with no mode.
            RefreshRow(dr);
        }

        private void RecalculateAllOnCurrentRow(int Recalculate)
        {
            var dr = ((DataRowView)detailGrid.CurrentRow.DataBoundItem).Row;
            // Passes the current detail row to RecalculateAmounts with the caller's mode.
            RecalculateAmounts(dr, Recalculate);
        }

        private void ConvertCurrencyAmounts(DataRow drCur, int RefreshAmount)
        {
            // Mode 1 (quantity changed) recomputes the cost pair that UpdateTotals adds into
            // TotalCostFC/LC, but only when the quantity is nonzero. LC cost is quantity × LC
            // price, and FC cost is LC cost ÷ ExchangeRate. Example: 3 × 25,000 = 75,000 LC; with
            // a rate of 25,000 that is 3 FC.
            if (RefreshAmount == 1 && (decimal)drCur[StringDecryptor.Get(-1796292594)] != 0)
            {
                drCur[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292594)] * (decimal)drCur[StringDecryptor.Get(-1796331148)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                drCur[StringDecryptor.Get(-1796315293)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (RefreshAmount == 2)
            {
                // Mode 2 (LC price changed) first derives the FC price from the LC price, then
                // recomputes both cost amounts as in mode 1, even when the quantity is zero.
                drCur[StringDecryptor.Get(-1796331197)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796331148)] / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                drCur[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292594)] * (decimal)drCur[StringDecryptor.Get(-1796331148)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                drCur[StringDecryptor.Get(-1796315293)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (RefreshAmount == 3)
            {
                // Mode 3 (LC cost entered). With zero quantity, no price can be derived, so only
                // the FC cost follows the LC cost.
                if ((decimal)drCur[StringDecryptor.Get(-1796292594)] == 0)
                {
                    drCur[StringDecryptor.Get(-1796315293)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)drCur[StringDecryptor.Get(-1796316391)] == 0)
                {
                    drCur[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292594)] * (decimal)drCur[StringDecryptor.Get(-1796331148)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                    drCur[StringDecryptor.Get(-1796315293)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if ((decimal)drCur[StringDecryptor.Get(-1796331197)] == 0)
                {
                    drCur[StringDecryptor.Get(-1796315293)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    drCur[StringDecryptor.Get(-1796331148)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316391)] / (decimal)drCur[StringDecryptor.Get(-1796292594)], LCPriceDecimals, MidpointRounding.AwayFromZero);
                    drCur[StringDecryptor.Get(-1796331197)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796331148)] / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // The entered cost is compared with quantity × LC price within
                    // ±DiffAmountRange. Example: 3 × 25,000 = 75,000 with a range of 1: an entry
                    // of 75,001 keeps the price, while 80,000 re-derives it as 26,666.67 when
                    // LCPriceDecimals is 2.
                    decimal PriceValue = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292594)] * (decimal)drCur[StringDecryptor.Get(-1796331148)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                    decimal CurValue = (decimal)drCur[StringDecryptor.Get(-1796316391)];
                    if ((PriceValue - DiffAmountRange <= CurValue && CurValue <= PriceValue + DiffAmountRange) == false)
                    {
                        drCur[StringDecryptor.Get(-1796315293)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                        drCur[StringDecryptor.Get(-1796331148)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316391)] / (decimal)drCur[StringDecryptor.Get(-1796292594)], LCPriceDecimals, MidpointRounding.AwayFromZero);
                        drCur[StringDecryptor.Get(-1796331197)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796331148)] / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        drCur[StringDecryptor.Get(-1796315293)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316391)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                }
            }

            // Every mode, including an unmatched one, refreshes the master totals before ending
            // the row's edit.
            UpdateTotals();
            drCur.EndEdit();
        }

        private void ConvertQuantityAmounts(DataRow drCur, int RefreshAmount, bool ExpenseMode)
        {
            if (ExpenseMode)
            {
                // Which quantity column drives the calculation depends on DoubleQuantityColumns:
                // the first column when it is false, the second when it is true.
                decimal dQuantity = EZInstance.DoubleQuantityColumns == false ? (decimal)drCur[StringDecryptor.Get(-1796292578)] : (decimal)drCur[StringDecryptor.Get(-1796292594)];
                if (RefreshAmount == 1)
                {
                    if (EZInstance.DoubleQuantityColumns == false)
                    {
                        // A factor of zero or more multiplies and a negative one divides by its
                        // size. Example with 2 decimals: quantity 10 with factor 12 gives 120; with
                        // factor −12 it gives 0.83; with factor 0 it gives 0.
                        drCur[StringDecryptor.Get(-1796292594)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796331186)] >= 0 ? dQuantity * (decimal)drCur[StringDecryptor.Get(-1796331186)] : dQuantity / Math.Abs((decimal)drCur[StringDecryptor.Get(-1796331186)]), QuantityDecimals, MidpointRounding.AwayFromZero);
                    }
                    else if (!string.IsNullOrEmpty(drCur[StringDecryptor.Get(-1796331216)].ToString()))
                    {
                        // This is the inverse of the conversion above: a positive factor divides
                        // and zero or a negative one multiplies by its size. Example: 120 with
                        // factor 12 gives 10, with −12 gives 1440, and with 0 gives 0. It runs
                        // only when the column checked above is non-empty.
                        drCur[StringDecryptor.Get(-1796292578)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796331186)] > 0 ? dQuantity / (decimal)drCur[StringDecryptor.Get(-1796331186)] : dQuantity * Math.Abs((decimal)drCur[StringDecryptor.Get(-1796331186)]), QuantityDecimals, MidpointRounding.AwayFromZero);
                    }

                    // Unlike ConvertCurrencyAmounts, this conversion runs from FC to LC: FC amount
                    // = quantity × FC price, then LC amount = FC amount × ExchangeRate. Zero
                    // quantity leaves both amounts as they were.
                    if (dQuantity != 0)
                    {
                        drCur[StringDecryptor.Get(-1796292567)] = decimal.Round(dQuantity * (decimal)drCur[StringDecryptor.Get(-1796292553)], FCAmountDecimals, MidpointRounding.AwayFromZero);
                        drCur[StringDecryptor.Get(-1796329991)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292567)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                }
                else if (RefreshAmount == 2)
                {
                    // Mode 2 (FC price changed) sets the LC price from the FC price, then rebuilds
                    // both amounts from the quantity.
                    drCur[StringDecryptor.Get(-1796330046)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292553)] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                    drCur[StringDecryptor.Get(-1796292567)] = decimal.Round(dQuantity * (decimal)drCur[StringDecryptor.Get(-1796292553)], FCAmountDecimals, MidpointRounding.AwayFromZero);
                    drCur[StringDecryptor.Get(-1796329991)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292567)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                }
                else if (RefreshAmount == 3)
                {
                    // Mode 3 mirrors the currency version on the FC side. With zero quantity, only
                    // the LC amount is refreshed.
                    if (dQuantity == 0)
                    {
                        drCur[StringDecryptor.Get(-1796329991)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292567)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                    else if ((decimal)drCur[StringDecryptor.Get(-1796292567)] == 0)
                    {
                        drCur[StringDecryptor.Get(-1796292567)] = decimal.Round(dQuantity * (decimal)drCur[StringDecryptor.Get(-1796292553)], FCAmountDecimals, MidpointRounding.AwayFromZero);
                        drCur[StringDecryptor.Get(-1796329991)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292567)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    }
                    else if ((decimal)drCur[StringDecryptor.Get(-1796292553)] == 0)
                    {
                        drCur[StringDecryptor.Get(-1796329991)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292567)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        drCur[StringDecryptor.Get(-1796292553)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292567)] / dQuantity, FCPriceDecimals, MidpointRounding.AwayFromZero);
                        drCur[StringDecryptor.Get(-1796330046)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292553)] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // Example: quantity 4 × FC price 2.50 = 10.00 with DiffAmountRange 0.05.
                        // An entered 10.03 keeps the price and only refreshes LC, while 11.00 sets
                        // the price to 2.75 and its LC price.
                        decimal PriceValue = decimal.Round(dQuantity * (decimal)drCur[StringDecryptor.Get(-1796292553)], FCAmountDecimals, MidpointRounding.AwayFromZero);
                        if ((decimal)drCur[StringDecryptor.Get(-1796292567)] < (PriceValue - DiffAmountRange) || (decimal)drCur[StringDecryptor.Get(-1796292567)] > PriceValue + DiffAmountRange)
                        {
                            drCur[StringDecryptor.Get(-1796329991)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292567)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                            drCur[StringDecryptor.Get(-1796292553)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292567)] / dQuantity, FCPriceDecimals, MidpointRounding.AwayFromZero);
                            drCur[StringDecryptor.Get(-1796330046)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292553)] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            drCur[StringDecryptor.Get(-1796329991)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796292567)] * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        }
                    }
                }
            }
            else
            {
                // Outside expense mode, the entered amount pair is copied into the pair
                // UpdateTotals sums as TotalAmountFC/LC. If the second quantity is nonzero, a unit
                // price is derived from it. Example: 150 ÷ 4 = 37.50 with 2 FC price decimals, and
                // the LC price is then that × ExchangeRate.
                drCur[StringDecryptor.Get(-1796287748)] = drCur[StringDecryptor.Get(-1796292567)];
                drCur[StringDecryptor.Get(-1796316238)] = drCur[StringDecryptor.Get(-1796329991)];
                if ((decimal)drCur[StringDecryptor.Get(-1796292594)] != 0)
                {
                    drCur[StringDecryptor.Get(-1796327292)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796287748)] / (decimal)drCur[StringDecryptor.Get(-1796292594)], FCPriceDecimals, MidpointRounding.AwayFromZero);
                    drCur[StringDecryptor.Get(-1796327242)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796327292)] * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
            }

            // In expense mode, the expense amounts are refreshed before tax, so tax uses the
            // updated values.
            if (ExpenseMode)
            {
                RecalculateExpenseAmounts(drCur, 1);
            }

            // The order matters: tax is computed from the LC amount, and the tax-inclusive total
            // then reads that tax.
            CalculateTaxAmount(drCur, 1);
            CalculateTotalWithTax(drCur, 1);
            RecalculateAmounts(drCur, 1);

            drCur.EndEdit();
        }

        private void CalculateTaxAmount(DataRow drCur, int RefreshTax)
        {
            if (RefreshTax == 1)
            {
                // In mode 1, LC tax = LC amount × rate ÷ 100. Example: 1,000,000 × 10 ÷ 100 =
                // 100,000. Other modes keep the LC tax already in the row.
                drCur[StringDecryptor.Get(-1796317184)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316238)] * (decimal)drCur[StringDecryptor.Get(-1796226328)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            // The FC tax is always re-derived from the LC tax. Example: 100,000 ÷ 25,000 = 4 FC.
            drCur[StringDecryptor.Get(-1796317132)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796317184)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);

            drCur.EndEdit();
        }

        private void CalculateTotalWithTax(DataRow drCur, int CalcVATAmount)
        {
            if (CalcVATAmount == 1)
            {
                // In mode 1, the pair UpdateTotals sums as TotalVatLC is (LC amount + LC tax) ×
                // rate ÷ 100. Example: (1,000,000 + 100,000) × 10 ÷ 100 = 110,000. Other modes
                // keep the entered LC value.
                drCur[StringDecryptor.Get(-1796316941)] = decimal.Round(((decimal)drCur[StringDecryptor.Get(-1796316238)] + (decimal)drCur[StringDecryptor.Get(-1796317184)]) * (decimal)drCur[StringDecryptor.Get(-1796327251)] / 100, LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            // The FC value is always derived from the LC value by dividing by ExchangeRate.
            drCur[StringDecryptor.Get(-1796316953)] = decimal.Round((decimal)drCur[StringDecryptor.Get(-1796316941)] / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);

            // Runs the overall row recalculation in mode 1 after the VAT pair is set.
            RecalculateAmounts(drCur, 1);
        }
    }
    #endregion
}
