/*
 * Event handlers for a partial editor form that drives a detail grid and a sub-detail grid. Click
 * handlers branch on column index: one set locks, clears or zeroes fields before editing, and
 * another recalculates the current row and then the form totals. Validation of detail column 13
 * writes the typed quantity into the row, recalculates it, and then runs lot and stock checks that
 * may cancel the edit depending on EZInstance.StockWarning. Enter and leave handlers set
 * GridDetail.UserMoveNextCell to steer keyboard movement. The currency handler edits a copy of the
 * detail table in a dialog and copies changed price and amount columns back into the matching grid
 * rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Edit VAT delivery voucher
    /// </summary>
    public partial class FormCTGTGTEditor : FormEditor
    {
        #region Manual event inside

        /// <summary>
        /// Prepares the clicked detail cell by column index, and every branch returns, so at most
        /// one branch applies; columns not listed, such as 3, are left unchanged.
        /// </summary>
        void HandleDetailCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                SetLotInputMask();
                return;
            }
            if (e.ColumnIndex == 4)
            {
                DataRow dr = (DetailGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
                // A CK value of "0" clears InventoryCode and locks the cell, while any other CK
                // value unlocks it.
                if (dr["CK"].ToString() == "0")
                {
                    dr[EZConstants.InventoryCode] = DBNull.Value;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                    return;
                }
                DetailGridBrowser.CurrentCell.ReadOnly = false;
                return;
            }
            // Column 8 is treated as a SearchLotNumberCell and is given the posted flag, the date
            // from txtNgay_Ct, the saved master and detail keys, this row's inventory and item
            // codes, and the detail table.
            if (e.ColumnIndex == 8)
            {
                DataRow dr = (DetailGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InvoicePosted = LocalMasterRow[EZConstants.InvoicePosted];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InvoiceDate = (DateTime)txtNgay_Ct.Value;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).MasterKey = SavedMasterOrder;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).DetailKey = SavedDetailOrder;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InventoryCode = dr[EZConstants.InventoryCode];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).LocalItemCode = dr["ITEM_CODE"];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).LocalDetailTable = LocalDetailTable;
                return;
            }
            if (e.ColumnIndex == 14)
            {
                DataRow dr = (DetailGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
                // A null or DBNull ExportDate turns into an empty string, so column 14 is set to 0
                // and locked; it can be edited only once ExportDate has a value.
                if (String.IsNullOrEmpty(dr[EZConstants.ExportDate].ToString()))
                {
                    DetailGridBrowser.CurrentCell.Value = 0;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                    return;
                }
                DetailGridBrowser.CurrentCell.ReadOnly = false;
                return;
            }
            if (e.ColumnIndex == 24 ||
                e.ColumnIndex == 25)
            {
                DataRow dr = (DetailGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
                // When CK is "1", columns 24 and 25 zero all six price, discount and amount fields
                // in both original and local form and lock the cell; any other CK unlocks it.
                if (dr["CK"].ToString() == "1")
                {
                    dr["ORIGINAL_PRICE"] = 0m;
                    dr["LOCAL_PRICE"] = 0m;
                    dr["DISCOUNT_AMOUNT"] = 0m;
                    dr["LOCAL_DISCOUNT_AMOUNT"] = 0m;
                    dr["ORIGINAL_AMOUNT"] = 0m;
                    dr["LOCAL_ORIGINAL_AMOUNT"] = 0m;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                    return;
                }
                DetailGridBrowser.CurrentCell.ReadOnly = false;
            }
        }

        /// <summary>
        /// Checks only detail column 13, and only when StockWarning is nonzero and the grid has a
        /// bound current row.
        /// </summary>
        void ValidateDetailCell(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (EZInstance.StockWarning == 0)
            {
                return;
            }
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            if (e.ColumnIndex == 13)
            {
                string message = string.Empty;
                DataRow dr = (DetailGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
                // While the cell is in edit mode, the typed value is stored in the row before the
                // checks run, so the checks see the new quantity. An empty entry is stored as 0,
                // and the row and the totals are then recomputed.
                if (DetailGridBrowser.CurrentCell.IsInEditMode == true)
                {
                    dr[DetailGridBrowser.Columns[e.ColumnIndex].DataPropertyName] = Convert.ToDecimal(String.IsNullOrEmpty(e.FormattedValue.ToString()) ? "0" : e.FormattedValue);
                    ConvertQuantityAmounts(dr, 1, true);
                    UpdateTotals();
                }
                // The lot check runs only for invoice type PX. Its failure blocks leaving the cell
                // whatever the StockWarning level: it sets Cancel, clears LastControlValidating
                // and CheckMovable, and shows the message.
                if (EZInvoiceParameters.InvoiceType == (EZConstants.PX) &&
                    !EZInvoiceParameters.MakeLotQtyWarningMessage(LocalMasterRow[EZConstants.InvoicePosted], SavedMasterOrder, dr[EZConstants.DetailOrder],
                               txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, dr[EZConstants.InventoryCode], dr["ITEM_CODE"],
                               DBNull.Value, dr[EZConstants.Unit], LocalDetailTable, ref message))
                {
                    e.Cancel = true;
                    LastControlValidating = false;
                    (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = false;
                    MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Allows the move again before the stock check, so a block left by an earlier
                // failure does not remain.
                e.Cancel = false;
                (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = true;
                // This stock check passes false as its first argument and writes into the same
                // message variable by ref.
                if (!EZInvoiceParameters.MakeQtyWarningMessage(
                              false,
                              LocalMasterRow[EZConstants.InvoicePosted],
                              SavedMasterOrder,
                              dr[EZConstants.DetailOrder],
                              txtNgay_Ct.Value,
                              EZInvoiceParameters.InvoiceType,
                              dr["WAREHOUSE_CODE"],
                              dr[EZConstants.InventoryCode],
                              dr["ITEM_CODE"],
                              DBNull.Value,
                              LocalDetailTable,
                              ref message))
                {
                    // A StockWarning of 2 blocks the edit, while any other nonzero level, such as
                    // 1, only shows the message and keeps the value.
                    if (EZInstance.StockWarning == 2)
                    {
                        e.Cancel = true;
                        LastControlValidating = false;
                        (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = false;
                    }
                    else
                    {
                        e.Cancel = false;
                        (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = true;
                    }
                    MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Picks the recalculation for a detail column. Columns 13, 15 and 16 pass modes 1, 2 and 3
        /// to RecalculateCurrentRow, and the pairs 17/18, 19/20, 21/22 and 24/25 pass 1 and 2.
        /// Every branch except columns 0 and 2 then calls UpdateTotals.
        /// </summary>
        void DispatchDetailCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                FillRowFromMaster();
            }
            else if (e.ColumnIndex == 2)
            {
                RecalculateRowAmounts();
            }
            else if (e.ColumnIndex == 13)
            {
                RecalculateCurrentRow(1, true);
                UpdateTotals();
            }
            else if (e.ColumnIndex == 15)
            {
                RecalculateCurrentRow(2, true);
                UpdateTotals();
            }
            else if (e.ColumnIndex == 16)
            {
                RecalculateCurrentRow(3, true);
                UpdateTotals();
            }
            else if (e.ColumnIndex == 17)
            {
                RecalculateTaxOnCurrentRow(1);
                UpdateTotals();
            }
            else if (e.ColumnIndex == 18)
            {
                RecalculateTaxOnCurrentRow(2);
                UpdateTotals();
            }
            else if (e.ColumnIndex == 19)
            {
                RecalculateTotalOnCurrentRow(1);
                UpdateTotals();
            }
            else if (e.ColumnIndex == 20)
            {
                RecalculateTotalOnCurrentRow(2);
                UpdateTotals();
            }
            else if (e.ColumnIndex == 21)
            {
                RecalculateLinkedOnCurrentRow(1);
                UpdateTotals();
            }
            else if (e.ColumnIndex == 22)
            {
                RecalculateLinkedOnCurrentRow(2);
                UpdateTotals();
            }
            else if (e.ColumnIndex == 23)
            {
                RefreshCurrentRow();
                UpdateTotals();
            }
            else if (e.ColumnIndex == 24)
            {
                RecalculateAllOnCurrentRow(1);
                UpdateTotals();
            }
            else if (e.ColumnIndex == 25)
            {
                RecalculateAllOnCurrentRow(2);
                UpdateTotals();
            }
            // Column 4 has no recalculation branch but still reaches this check. For columns 0 and
            // 4 the check runs with true, uses SavedDetailOrder, ignores the return value and
            // keeps the message in WarningMessage without showing it.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 4)
            {
                DataRow dr = (DetailGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
                string message = string.Empty;
                EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow[EZConstants.InvoicePosted], SavedMasterOrder, SavedDetailOrder,
                    txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, dr["WAREHOUSE_CODE"], dr[EZConstants.InventoryCode], dr["ITEM_CODE"], DBNull.Value,
                    LocalDetailTable, ref message);
                WarningMessage = message;
            }
        }

        /// <summary>
        /// Before moving to next cell
        /// </summary>
        void OnDetailEnter(object sender, EventArgs e)
        {
            // Normal next-cell movement is kept when the grid has a single row, the current row
            // has an ITEM_CODE, or the active control holds text.
            if (DetailGridBrowser.Rows.Count == 1 ||
                !String.IsNullOrEmpty((DetailGridBrowser.CurrentRow.DataBoundItem as DataRowView).Row["ITEM_CODE"].ToString()) ||
                      !String.IsNullOrEmpty(this.ActiveControl.Text))
            {
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else
            {
                // Otherwise focus leaves the grid, going to DiscountRate when prices may be viewed
                // and to txtNgay_Ct0 otherwise, and the pending move is set to delete the current
                // row.
                if (EZInvoiceParameters.AllowViewPrice)
                {
                    DiscountRate.Focus();
                }
                else
                {
                    txtNgay_Ct0.Focus();
                }
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }
        void OnDetailLeave(object sender, EventArgs e)
        {
            // AddDetailRow(false) decides the move: true sends the cursor to the first cell, and
            // false sends it to the first cell of the next row.
            if (AddDetailRow(false))
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            else
                (DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        /// <summary>
        /// Sub-detail columns 15 and 16 recalculate the sub row with modes 2 and 3, and other
        /// columns are ignored.
        /// </summary>
        void OnQtyCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 15)
            {
                RecalculateSubDetailRow(2);
            }
            else if (e.ColumnIndex == 16)
            {
                RecalculateSubDetailRow(3);
            }
        }
        /// <summary>
        /// Control edited when editing
        /// </summary>
        void UpdateSubCellReadOnly(object sender, DataGridViewCellEventArgs e)
        {
            // The row is read before the column is tested, so a click in any column needs a bound
            // current row.
            DataRow dr = (DetailSubBrowser.CurrentRow.DataBoundItem as DataRowView).Row;
            if (e.ColumnIndex == 15)
            {
                // Columns 15 and 16 are locked when KHAU_TRU equals PERSONAL_DEDUCT and are
                // unlocked for any other value.
                DetailSubBrowser.CurrentCell.ReadOnly = dr["KHAU_TRU"].ToString() == EZConstants.PERSONAL_DEDUCT;
                return;
            }
            if (e.ColumnIndex == 16)
            {
                DetailSubBrowser.CurrentCell.ReadOnly = dr["KHAU_TRU"].ToString() == EZConstants.PERSONAL_DEDUCT;
                return;
            }
        }

        /// <summary>
        /// Moves next cell
        /// </summary>
        void OnSubDetailEnter(object sender, EventArgs e)
        {
            (DetailSubBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }
        /// <summary>
        /// Moves next cell
        /// </summary>
        void OnSubDetailLeave(object sender, EventArgs e)
        {
            (DetailSubBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }
        #endregion

        /// <summary>
        /// Changes foreign currency
        /// </summary>
        void EditForeignCurrency(object sender, System.EventArgs e)
        {
            // Does nothing when the selected currency is the default currency.
            if (EZInstance.DefaultCurrency == CurrencyCode.Text)
            {
                return;
            }

            // The copy lets the dialog edit freely without touching the grid's table.
            // AcceptChanges marks every copied row Unchanged, so only rows the dialog edits become
            // Modified, and the loop below filters on that state.
            System.Data.DataTable dtbForeignCurrency = LocalDetailTable.Copy();
            dtbForeignCurrency.AcceptChanges();

            FormCTGTGTEditVND form = new FormCTGTGTEditVND(EZInvoiceParameters, LocalMasterRow, dtbForeignCurrency, CurrencyCode.Text);
            form.ShowDialog();
            // If the dialog closes without CheckAccepted, the edited copy is discarded.
            if (form.CheckAccepted)
            {
                BindingSource sourceOrg = (DetailGridBrowser.DataSource as BindingSource);

                foreach (System.Data.DataRow row in dtbForeignCurrency.Rows)
                {
                    if (row.RowState == System.Data.DataRowState.Modified)
                    {
                        // Looks up the row by DetailKeyField in the binding source and then uses
                        // that index on DetailGridBrowser.Rows. A result of -1, meaning no match,
                        // skips the row.
                        int findedIndex = sourceOrg.Find(DetailKeyField, row[EZConstants.DetailOrder]);

                        if (findedIndex > -1)
                        {
                            System.Data.DataRow orgRow = (DetailGridBrowser.Rows[findedIndex].DataBoundItem as DataRowView).Row;
                            // Only these six price, discount and amount columns are copied back,
                            // so other edits made in the copy are dropped.
                            orgRow["DISCOUNT_AMOUNT"] = row["DISCOUNT_AMOUNT"];
                            orgRow["LOCAL_DISCOUNT_AMOUNT"] = row["LOCAL_DISCOUNT_AMOUNT"];
                            orgRow["ORIGINAL_AMOUNT"] = row["ORIGINAL_AMOUNT"];
                            orgRow["LOCAL_ORIGINAL_AMOUNT"] = row["LOCAL_ORIGINAL_AMOUNT"];
                            orgRow["ORIGINAL_PRICE"] = row["ORIGINAL_PRICE"];
                            orgRow["LOCAL_PRICE"] = row["LOCAL_PRICE"];
                        }
                    }
                }

                // Totals are recomputed once, after all matching rows have been updated.
                UpdateTotals();
            }
        }
    }
}
