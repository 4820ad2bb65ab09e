/*
 * Handles events for the invoice detail editor's grids. It covers entering, validating and
 * finishing edits in the detail grid and its sub-grid, choosing where the cursor goes after a
 * cell, and copying converted currency values back from a dialog. Each grid handler dispatches on
 * the column index, so the column order of DetailGridBrowser and DetailSubBrowser is part of the
 * contract: reordering columns would route edits to the wrong calculation. Cell-enter handlers
 * lock or unlock cells and reset dependent row fields, end-edit handlers call per-column helpers
 * usually followed by wob(), and validation can cancel an edit when stock checks fail. All reads
 * and writes go through the DataRow behind the current grid row, reached via DataRowView.Row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTEditor : FormEditor
    {
        /// <summary>
        /// Prepares a cell as the user enters it, keyed by column index. The bound row is read from
        /// CurrentRow without a null check, unlike CellValidating, so these branches assume a
        /// current row backed by a DataRowView.
        /// </summary>
        private void DetailGridBrowser_CellEnter(object e, DataGridViewCellEventArgs m)
        {
            if (m.ColumnIndex == 2)
            {
                // Column 2 calls dur() with no arguments; the overloads taking an int are called
                // from CellEndEdit for columns 21 and 22.
                this.dur();
            }
            else
            {
                if (m.ColumnIndex == 4)
                {
                    DataRow dataRow = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                    // When one field equals a fixed value, another field is cleared to DBNull and
                    // the cell becomes read-only; otherwise it is made editable. ReadOnly is set
                    // on every entry, so a cell locked earlier becomes editable again once the
                    // condition no longer holds.
                    if (dataRow[StringDecryptor.Get(-2038220511)].ToString() == StringDecryptor.Get(-2038272797))
                    {
                        // The field cleared here is the same one later passed as InventoryCode to
                        // the lot cell and to both stock checks, so those see DBNull for such
                        // rows.
                        dataRow[StringDecryptor.Get(-2038239194)] = DBNull.Value;
                        this.DetailGridBrowser.CurrentCell.ReadOnly = true;
                    }
                    else
                    {
                        this.DetailGridBrowser.CurrentCell.ReadOnly = false;
                    }
                }
                else
                {
                    if (m.ColumnIndex == 8)
                    {
                        // Column 8 holds a SearchLotNumberCell. Before editing, it is given the
                        // master posting value, the invoice date, the saved master and detail
                        // keys, this row's inventory and item fields, and the whole detail table,
                        // so its lookup reflects the form's current state. Each 'as' cast yields
                        // null if the cell is of another type, and the property assignment would
                        // then throw a NullReferenceException.
                        DataRow dataRow2 = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                        ((this.DetailGridBrowser.CurrentCell as SearchLotNumberCell)).InvoicePosted = this.LocalMasterRow[StringDecryptor.Get(-2038291612)];
                        ((this.DetailGridBrowser.CurrentCell as SearchLotNumberCell)).InvoiceDate = (DateTime)this.txtNgay_Ct.Value;
                        ((this.DetailGridBrowser.CurrentCell as SearchLotNumberCell)).MasterKey = this.SavedMasterOrder;
                        ((this.DetailGridBrowser.CurrentCell as SearchLotNumberCell)).DetailKey = this.SavedDetailOrder;
                        ((this.DetailGridBrowser.CurrentCell as SearchLotNumberCell)).InventoryCode = dataRow2[StringDecryptor.Get(-2038239194)];
                        ((this.DetailGridBrowser.CurrentCell as SearchLotNumberCell)).LocalItemCode = dataRow2[StringDecryptor.Get(-2038260892)];
                        ((this.DetailGridBrowser.CurrentCell as SearchLotNumberCell)).LocalDetailTable = this.LocalDetailTable;
                    }
                    else
                    {
                        if (m.ColumnIndex == 14)
                        {
                            DataRow dataRow3 = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                            // Column 14 is usable only if a certain field of the row is non-empty.
                            // When that field is empty, the cell value is forced to 0 and the cell
                            // is locked. A DBNull field gives an empty string from ToString, so it
                            // counts as empty.
                            if (string.IsNullOrEmpty(dataRow3[StringDecryptor.Get(-2038221346)].ToString()))
                            {
                                this.DetailGridBrowser.CurrentCell.Value = 0;
                                this.DetailGridBrowser.CurrentCell.ReadOnly = true;
                            }
                            else
                            {
                                this.DetailGridBrowser.CurrentCell.ReadOnly = false;
                            }
                        }
                        else
                        {
                            if (m.ColumnIndex == 24 || m.ColumnIndex == 25)
                            {
                                DataRow dataRow4 = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                                // Columns 24 and 25 share one rule: when a field matches a fixed
                                // value, five fields of the row are zeroed and the cell is locked,
                                // so no stale amounts remain for that row.
                                if (dataRow4[StringDecryptor.Get(-2038261516)].ToString() == StringDecryptor.Get(-2038291498))
                                {
                                    dataRow4[StringDecryptor.Get(-2038261542)] = 0;
                                    dataRow4[StringDecryptor.Get(-2038260827)] = 0;
                                    dataRow4[StringDecryptor.Get(-2038266085)] = 0;
                                    dataRow4[StringDecryptor.Get(-2038260844)] = 0;
                                    dataRow4[StringDecryptor.Get(-2038266089)] = 0;
                                    this.DetailGridBrowser.CurrentCell.ReadOnly = true;
                                }
                                else
                                {
                                    this.DetailGridBrowser.CurrentCell.ReadOnly = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs stock checks on the quantity column (13) before the edit is committed. The whole
        /// check is skipped when StockWarning is 0. A StockWarning of 2 makes a failed general
        /// quantity check blocking; any other nonzero value only warns.
        /// </summary>
        private void DetailGridBrowser_CellValidating(object e, DataGridViewCellValidatingEventArgs m)
        {
            if (this.EZInstance.StockWarning != 0)
            {
                if (this.DetailGridBrowser.CurrentRow != null)
                {
                    if (this.DetailGridBrowser.CurrentRow.DataBoundItem != null)
                    {
                        if (m.ColumnIndex == 13)
                        {
                            string empty = string.Empty;
                            DataRow dataRow = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                            // While the cell is still in edit mode, the typed value is not yet in
                            // the row, so it is written into the bound field first; the checks
                            // below then see the new quantity rather than the old one. For an
                            // empty entry, the fixed string from StringDecryptor is converted
                            // instead of the formatted value.
                            if (this.DetailGridBrowser.CurrentCell.IsInEditMode)
                            {
                                dataRow[this.DetailGridBrowser.Columns[m.ColumnIndex].DataPropertyName] = Convert.ToDecimal(string.IsNullOrEmpty(m.FormattedValue.ToString()) ? StringDecryptor.Get(-2038272797) : m.FormattedValue);
                                // The row is recalculated with dun(dataRow, 1, true) and wob() is
                                // called, mirroring the dun(1, true) and wob() pair that
                                // CellEndEdit runs for column 13.
                                this.dun(dataRow, 1, true);
                                this.wob();
                            }
                            // The lot check runs only for one invoice type, and its failure is
                            // always blocking. The edit is cancelled, LastControlValidating is
                            // cleared, CheckMovable is set to false on the NumericCell, and the
                            // message filled in through the ref string is shown.
                            if (this.EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295408) && !this.EZInvoiceParameters.MakeLotQtyWarningMessage(this.LocalMasterRow[StringDecryptor.Get(-2038291612)], this.SavedMasterOrder, dataRow[StringDecryptor.Get(-2038298800)], this.txtNgay_Ct.Value, this.EZInvoiceParameters.InvoiceType, dataRow[StringDecryptor.Get(-2038239194)], dataRow[StringDecryptor.Get(-2038260892)], DBNull.Value, dataRow[StringDecryptor.Get(-2038272779)], this.LocalDetailTable, ref empty))
                            {
                                m.Cancel = true;
                                this.LastControlValidating = false;
                                (this.DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = false;
                                MessageBox.Show(empty, this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            // After the lot check passes, Cancel and CheckMovable are reset before
                            // the general check, so a blocked earlier attempt does not carry over.
                            m.Cancel = false;
                            (this.DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = true;
                            // The general check gets false as its first argument and a row field
                            // as the detail key. CellEndEdit passes true and SavedDetailOrder
                            // instead, and stores the message rather than showing it.
                            if (!this.EZInvoiceParameters.MakeQtyWarningMessage(false, this.LocalMasterRow[StringDecryptor.Get(-2038291612)], this.SavedMasterOrder, dataRow[StringDecryptor.Get(-2038298800)], this.txtNgay_Ct.Value, this.EZInvoiceParameters.InvoiceType, dataRow[StringDecryptor.Get(-2038239190)], dataRow[StringDecryptor.Get(-2038239194)], dataRow[StringDecryptor.Get(-2038260892)], DBNull.Value, this.LocalDetailTable, ref empty))
                            {
                                // A StockWarning of 2 keeps the user on the cell. Other nonzero
                                // values let the edit through, but the message is shown in both
                                // cases.
                                if (this.EZInstance.StockWarning == 2)
                                {
                                    m.Cancel = true;
                                    this.LastControlValidating = false;
                                    (this.DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = false;
                                }
                                else
                                {
                                    m.Cancel = false;
                                    (this.DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = true;
                                }
                                MessageBox.Show(empty, this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls the helper tied to the edited column after an edit ends. Columns 13 and 15 to 25
        /// follow their helper with wob(); columns 0 and 2 do not, and column 14 has no helper.
        /// Helpers pair up by argument: for example, column 17 calls dup(1) and column 18 calls
        /// dup(2), while column 23 calls dup() with none.
        /// </summary>
        private void DetailGridBrowser_CellEndEdit(object e, DataGridViewCellEventArgs m)
        {
            if (m.ColumnIndex == 0)
            {
                this.duq();
            }
            else
            {
                if (m.ColumnIndex == 2)
                {
                    this.dus();
                }
                else
                {
                    if (m.ColumnIndex == 13)
                    {
                        this.dun(1, true);
                        this.wob();
                    }
                    else
                    {
                        if (m.ColumnIndex == 15)
                        {
                            this.dun(2, true);
                            this.wob();
                        }
                        else
                        {
                            if (m.ColumnIndex == 16)
                            {
                                this.dun(3, true);
                                this.wob();
                            }
                            else
                            {
                                if (m.ColumnIndex == 17)
                                {
                                    this.dup(1);
                                    this.wob();
                                }
                                else
                                {
                                    if (m.ColumnIndex == 18)
                                    {
                                        this.dup(2);
                                        this.wob();
                                    }
                                    else
                                    {
                                        if (m.ColumnIndex == 19)
                                        {
                                            this.duq(1);
                                            this.wob();
                                        }
                                        else
                                        {
                                            if (m.ColumnIndex == 20)
                                            {
                                                this.duq(2);
                                                this.wob();
                                            }
                                            else
                                            {
                                                if (m.ColumnIndex == 21)
                                                {
                                                    this.dur(1);
                                                    this.wob();
                                                }
                                                else
                                                {
                                                    if (m.ColumnIndex == 22)
                                                    {
                                                        this.dur(2);
                                                        this.wob();
                                                    }
                                                    else
                                                    {
                                                        if (m.ColumnIndex == 23)
                                                        {
                                                            this.dup();
                                                            this.wob();
                                                        }
                                                        else
                                                        {
                                                            if (m.ColumnIndex == 24)
                                                            {
                                                                this.dus(1);
                                                                this.wob();
                                                            }
                                                            else
                                                            {
                                                                if (m.ColumnIndex == 25)
                                                                {
                                                                    this.dus(2);
                                                                    this.wob();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Independently of the chain above, editing column 0 or 4 refreshes WarningMessage by
            // calling MakeQtyWarningMessage with true as its first argument. The boolean result is
            // ignored, and the message is stored in WarningMessage rather than shown here.
            if (m.ColumnIndex == 0 || m.ColumnIndex == 4)
            {
                DataRow dataRow = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                string text = string.Empty;
                this.EZInvoiceParameters.MakeQtyWarningMessage(true, this.LocalMasterRow[StringDecryptor.Get(-2038291612)], this.SavedMasterOrder, this.SavedDetailOrder, this.txtNgay_Ct.Value, this.EZInvoiceParameters.InvoiceType, dataRow[StringDecryptor.Get(-2038239190)], dataRow[StringDecryptor.Get(-2038239194)], dataRow[StringDecryptor.Get(-2038260892)], DBNull.Value, this.LocalDetailTable, ref text);
                this.WarningMessage = text;
            }
        }

        /// <summary>
        /// Decides what happens when the user moves past a cell. Normal movement is allowed when
        /// the grid has one row, the current row has a non-empty item field, or the active control
        /// holds text. Otherwise the row is treated as blank: focus leaves the grid, going to drg
        /// or to txtNgay_Ct0 depending on AllowViewPrice, and GridDetail is told to delete the
        /// current row.
        /// </summary>
        private void DetailGridBrowser_BeforeMoveNextCell(object e, EventArgs m)
        {
            if (this.DetailGridBrowser.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-2038260892)].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else
            {
                if (this.EZInvoiceParameters.AllowViewPrice)
                {
                    this.drg.Focus();
                }
                else
                {
                    this.txtNgay_Ct0.Focus();
                }
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        /// <summary>
        /// When dun(false) returns true, the cursor goes back to the first cell; otherwise it goes
        /// to the first cell of the next row.
        /// </summary>
        private void DetailGridBrowser_BeforeMoveFromLastCell(object e, EventArgs m)
        {
            if (this.dun(false))
            {
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        /// <summary>
        /// Sub-grid edits on columns 15 and 16 call duo with 2 and 3 respectively; unlike the main
        /// grid, no wob() call follows.
        /// </summary>
        private void DetailSubBrowser_CellEndEdit(object e, DataGridViewCellEventArgs m)
        {
            if (m.ColumnIndex == 15)
            {
                this.duo(2);
            }
            else
            {
                if (m.ColumnIndex == 16)
                {
                    this.duo(3);
                }
            }
        }

        /// <summary>
        /// The bound row is read before the column test, so entering any sub-grid column needs a
        /// CurrentRow backed by a DataRowView. Columns 15 and 16 are locked exactly when one field
        /// of the row equals a fixed value, and are unlocked otherwise.
        /// </summary>
        private void DetailSubBrowser_CellEnter(object e, DataGridViewCellEventArgs m)
        {
            DataRow dataRow = ((DataRowView)this.DetailSubBrowser.CurrentRow.DataBoundItem).Row;
            if (m.ColumnIndex == 15)
            {
                this.DetailSubBrowser.CurrentCell.ReadOnly = (dataRow[StringDecryptor.Get(-2038218777)].ToString() == StringDecryptor.Get(-2038289322));
            }
            else
            {
                if (m.ColumnIndex == 16)
                {
                    this.DetailSubBrowser.CurrentCell.ReadOnly = (dataRow[StringDecryptor.Get(-2038218777)].ToString() == StringDecryptor.Get(-2038289322));
                }
            }
        }

        /// <summary>
        /// The sub-grid has no blank-row handling: leaving its last cell always goes to the next
        /// row's first cell.
        /// </summary>
        private void DetailSubBrowser_BeforeMoveFromLastCell(object e, EventArgs m)
        {
            (this.DetailSubBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        /// <summary>
        /// Moving on within the sub-grid always goes to the next cell, with no row deletion.
        /// </summary>
        private void DetailSubBrowser_BeforeMoveNextCell(object e, EventArgs m)
        {
            (this.DetailSubBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }

        /// <summary>
        /// Opens the conversion dialog only when the currency in dqm differs from
        /// EZInstance.DefaultCurrency. The dialog works on a copy of the detail table whose changes
        /// have been accepted, so every row starts Unchanged and only rows the dialog edits come
        /// back Modified. Without AcceptChanges, rows already edited in the grid would be copied
        /// back even if the dialog left them alone, and newly added rows would stay Added and be
        /// skipped.
        /// </summary>
        private void EditDefaultCurrency_Click(object e, EventArgs m)
        {
            if (this.EZInstance.DefaultCurrency != this.dqm.Text)
            {
                DataTable dataTable = this.LocalDetailTable.Copy();
                dataTable.AcceptChanges();
                FormCTGTGTEditVND formCTGTGTEditVND = new FormCTGTGTEditVND(this.EZInvoiceParameters, this.LocalMasterRow, dataTable, this.dqm.Text);
                formCTGTGTEditVND.ShowDialog();
                // If the dialog is not accepted, nothing is copied and the grid keeps its values.
                if (formCTGTGTEditVND.CheckAccepted)
                {
                    BindingSource bindingSource = this.DetailGridBrowser.DataSource as BindingSource;
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (dataRow.RowState == DataRowState.Modified)
                        {
                            // Each modified copy row is matched to a grid row by DetailKeyField
                            // through the BindingSource. Find returns -1 when nothing matches, and
                            // such rows are skipped. The position from Find is used as a grid row
                            // index, which holds while grid rows follow the binding source's
                            // order.
                            int num = bindingSource.Find(this.DetailKeyField, dataRow[StringDecryptor.Get(-2038298800)]);
                            if (num > -1)
                            {
                                DataRow gridRow = ((DataRowView)this.DetailGridBrowser.Rows[num].DataBoundItem).Row;
                                // Six fields are copied back from the converted row; all other
                                // fields of the grid row stay as they were.
                                gridRow[StringDecryptor.Get(-2038266644)] = dataRow[StringDecryptor.Get(-2038266644)];
                                gridRow[StringDecryptor.Get(-2038266085)] = dataRow[StringDecryptor.Get(-2038266085)];
                                gridRow[StringDecryptor.Get(-2038266811)] = dataRow[StringDecryptor.Get(-2038266811)];
                                gridRow[StringDecryptor.Get(-2038266003)] = dataRow[StringDecryptor.Get(-2038266003)];
                                gridRow[StringDecryptor.Get(-2038266807)] = dataRow[StringDecryptor.Get(-2038266807)];
                                gridRow[StringDecryptor.Get(-2038265956)] = dataRow[StringDecryptor.Get(-2038265956)];
                            }
                        }
                    }
                    // wob() runs once after every matching row has been copied, as it does after
                    // single-cell edits.
                    this.wob();
                }
            }
        }
    }
}
