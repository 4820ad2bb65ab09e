/*
 * Handles the editing events of an invoice editor form: header fields, a main detail grid and a
 * secondary grid. Header and cell changes are passed to the Calculate… methods with a numeric
 * selector, and most of these paths end with PublicSetTotalInvoiceAmount so the invoice totals
 * follow the detail rows. Entering a cell sets its read-only state or gives a lot lookup its
 * context, and leaving a quantity cell runs stock and lot checks controlled by
 * EZInstance.StockWarning. Two commands change LocalDetailTable through dialogs that work on
 * copies of the detail rows. Several handlers set GridDetail.UserMoveNextCell to decide where the
 * cursor goes next.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using RALNOBEX.Lists;

namespace RALNOBEX.Invoices
{
    public partial class FormCTMHEditor : FormEditor
    {
        private void TxtLoai_Ct_ValueChanged(object sender, EventArgs e)
        {
            // The ValueChanged flag is checked first, so an event raised without a real change of
            // fcm causes no recalculation.
            if (!fcm.ValueChanged)
                return;

            // When fcm's text equals the same string that TxtLoai_Ct_TextChanged tests, fcb is set
            // to 0 before the VAT recalculation, so the recalculation already uses the zero.
            if (fcm.Text == StringDecryptor.Get(-2038291498))
                fcb.Value = 0;

            // Selector 3 is shared with TxtPt_Tt_ValueChanged, so fcm and fcb changes recalculate
            // VAT the same way.
            CalculateVATAmount(3);
            PublicSetTotalInvoiceAmount();
        }

        private void TxtLoai_Ct_TextChanged(object sender, EventArgs e)
        {
            // fcb is editable only while fcm's text differs from this string. Together with the
            // reset in TxtLoai_Ct_ValueChanged, this keeps fcb at 0 and locked in that case.
            fcb.ReadOnly = fcm.Text == StringDecryptor.Get(-2038291498);
        }

        private void TxtPt_Tt_ValueChanged(object sender, EventArgs e)
        {
            if (!fcb.ValueChanged)
                return;

            CalculateVATAmount(3);
            PublicSetTotalInvoiceAmount();
        }

        private void TxtTy_Gia_ValueChanged(object sender, EventArgs e)
        {
            if (!fbz.ValueChanged)
                return;

            // Uses selector 4, unlike the selector 3 used for fcm and fcb.
            CalculateVATAmount(4);
            PublicSetTotalInvoiceAmount();
        }

        private void TxtT_Cp_Nt_ValueChanged(object sender, EventArgs e)
        {
            if (!fbt.ValueChanged)
                return;

            // Selector 4 of CalculateCostAmount. The detail-cell changes in
            // DetailGridBrowser_CellValueChanged use selectors 1 and 2.
            CalculateCostAmount(4);
            PublicSetTotalInvoiceAmount();
        }

        /// <summary>
        /// Runs when the user enters a detail cell. For each column it either locks or unlocks the
        /// cell, or it gives the cell the data it needs before editing starts.
        /// </summary>
        private void DetailGridBrowser_CurrentCellChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)Detail_Columns.ItemName)
            {
                // The item name can be edited only while EZInstance.Change_Item_Name is true.
                DetailGridBrowser.CurrentCell.ReadOnly = !EZInstance.Change_Item_Name;
            }
            else if (e.ColumnIndex == (int)Detail_Columns.LotNo)
            {
                CheckDetailText();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.WarehouseCode)
            {
                // DataBoundItem is a DataRowView, and its Row is the underlying DataRow, so the
                // writes below change the bound detail data directly.
                DataRow drv = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // When this field holds the given string, the field cleared below is set to DBNull
                // and the warehouse cell is locked. That same field is the InventoryCode passed to
                // the lot cell, so a locked row gives the lot lookup DBNull.
                if (drv[StringDecryptor.Get(-2038220511)].ToString() == StringDecryptor.Get(-2038272797))
                {
                    drv[StringDecryptor.Get(-2038239194)] = DBNull.Value;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                {
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
                }
            }
            else if (e.ColumnIndex == (int)Detail_Columns.LotNumber)
            {
                // The current cell must be a SearchLotNumberCell here. It receives the master
                // posted flag, the document date, the saved master and detail keys, the row's
                // codes and the whole detail table as context for its lookup.
                DataRow drv = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InvoicePosted = LocalMasterRow[StringDecryptor.Get(-2038291612)];
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InvoiceDate = (DateTime)txtNgay_Ct.Value;
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).MasterKey = SavedMasterOrder;
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).DetailKey = SavedDetailOrder;
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InventoryCode = drv[StringDecryptor.Get(-2038239194)];
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).LocalItemCode = drv[StringDecryptor.Get(-2038260892)];
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).LocalDetailTable = LocalDetailTable;
            }
            else if (e.ColumnIndex == (int)Detail_Columns.OH_NS)
            {
                DataRow drv = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // An empty value in this field zeroes the cell and makes it read-only. Any other
                // value leaves the cell editable.
                if (string.IsNullOrEmpty(drv[StringDecryptor.Get(-2038221346)].ToString()))
                {
                    DetailGridBrowser.CurrentCell.Value = 0;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                {
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
                }
            }
            else if (e.ColumnIndex == (int)Detail_Columns.VAT_Percent ||
                e.ColumnIndex == (int)Detail_Columns.VAT_Amount)
            {
                DataRow drv = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // This compares against the same string that fcm is compared with. On a match,
                // three fields of the row are zeroed and both VAT cells are locked.
                if (drv[StringDecryptor.Get(-2038261516)].ToString() == StringDecryptor.Get(-2038291498))
                {
                    drv[StringDecryptor.Get(-2038261542)] = 0;
                    drv[StringDecryptor.Get(-2038260827)] = 0;
                    drv[StringDecryptor.Get(-2038266085)] = 0;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                {
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// Checks a quantity cell as the user leaves it. When StockWarning is 0, no stock checks
        /// are made at all.
        /// </summary>
        private void DetailGridBrowser_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (EZInstance.StockWarning == 0)
                return;

            // Rows with no bound item, such as the grid's new row, are skipped.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
                return;

            // Số lượng
            if (e.ColumnIndex == (int)Detail_Columns.Quantity)
            {
                string msg = string.Empty;
                DataRow drv = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

                // While the cell is being edited, the typed value is written into the row and the
                // amounts and totals are recalculated before the checks. This way the checks see
                // the new quantity. Empty text is converted from a fixed string instead.
                if (DetailGridBrowser.CurrentCell.IsInEditMode)
                {
                    drv[DetailGridBrowser.Columns[e.ColumnIndex].DataPropertyName] = Convert.ToDecimal(string.IsNullOrEmpty(e.FormattedValue.ToString()) ? StringDecryptor.Get(-2038272797) : e.FormattedValue);
                    CalculateDetailAmount(drv, 1);
                    PublicSetTotalInvoiceAmount();
                }

                // The lot check runs only for one invoice type. A failed check cancels validation,
                // sets LastControlValidating to false and stops the cell from moving on. For other
                // types, or when the lot check passes, the flow falls through to the general
                // quantity check.
                if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295408)
                    && !EZInvoiceParameters.MakeLotQtyWarningMessage(
                        LocalMasterRow[StringDecryptor.Get(-2038291612)],
                        SavedMasterOrder,
                        drv[StringDecryptor.Get(-2038298800)],
                        txtNgay_Ct.Value,
                        EZInvoiceParameters.InvoiceType,
                        drv[StringDecryptor.Get(-2038239194)],
                        drv[StringDecryptor.Get(-2038260892)],
                        DBNull.Value,
                        drv[StringDecryptor.Get(-2038272779)],
                        LocalDetailTable,
                        ref msg))
                {
                    e.Cancel = true;
                    LastControlValidating = false;
                    ((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
                    MessageBox.Show(msg, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    e.Cancel = false;
                    ((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = true;

                    // The general quantity check passes false as its first argument and the row's
                    // detail key field. The CellValueChanged path passes true and
                    // SavedDetailOrder.
                    if (!EZInvoiceParameters.MakeQtyWarningMessage(
                        false,
                        LocalMasterRow[StringDecryptor.Get(-2038291612)],
                        SavedMasterOrder,
                        drv[StringDecryptor.Get(-2038298800)],
                        txtNgay_Ct.Value,
                        EZInvoiceParameters.InvoiceType,
                        drv[StringDecryptor.Get(-2038239190)],
                        drv[StringDecryptor.Get(-2038239194)],
                        drv[StringDecryptor.Get(-2038260892)],
                        DBNull.Value,
                        LocalDetailTable,
                        ref msg))
                    {
                        // This field is the quantity, the one read as originalQuantity when detail
                        // rows are created from inventory. With StockWarning 2 and quantity 5,
                        // leaving the cell is blocked. With StockWarning 1, or with a quantity of
                        // 0, the cell is accepted. In every case the message is shown.
                        if (EZInstance.StockWarning == 2 && (decimal)drv[StringDecryptor.Get(-2038239213)] != 0)
                        {
                            e.Cancel = true;
                            LastControlValidating = false;
                            ((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
                        }
                        else
                        {
                            e.Cancel = false;
                            ((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
                        }
                        MessageBox.Show(msg, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a detail cell's value is committed. Each column goes to its own recalculation
        /// with a selector that identifies the changed input, and then the totals are refreshed.
        /// VATPercent and VAT_Percent are separate columns with separate handling.
        /// </summary>
        private void DetailGridBrowser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)Detail_Columns.ItemCode)
            {
                DetailGridBrowser_ItemCodeCell_ValueChanged();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.LotNo)
            {
                DetailGridBrowser_LotNoCell_ValueChanged();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.Quantity)
            {
                // Số lượng
                CalculateDetailAmount(1);
                PublicSetTotalInvoiceAmount();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.Price)
            {
                CalculateDetailAmount(2);
                PublicSetTotalInvoiceAmount();

                // When ChangedPrice is on, the item's reference row is looked up by item code, and
                // its price is compared with the row's price field. A DBNull on either side counts
                // as 0, so when both are empty no dialog opens.
                if (EZInstance.ChangedPrice)
                {
                    DataRow drv = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

                    DataRow dr = NorvaVel.NorvaVel.SelectDataRow(
                        false, StringDecryptor.Get(-2038273745), StringDecryptor.Get(-2038260892), drv[StringDecryptor.Get(-2038260892)].ToString(), null);
                    decimal listValue = dr[StringDecryptor.Get(-2038232126)].Equals(DBNull.Value) ? 0 : (decimal)dr[StringDecryptor.Get(-2038232126)];
                    decimal freeValue = drv[StringDecryptor.Get(-2038221433)].Equals(DBNull.Value) ? 0 : (decimal)drv[StringDecryptor.Get(-2038221433)];

                    if (listValue != freeValue)
                    {
                        // UsedTwoSalePrice decides which price viewer is shown. Both viewers get
                        // the reference row and the price in the row.
                        if (!EZInstance.UsedTwoSalePrice)
                        {
                            FormPricesViewer fpv = new FormPricesViewer(dr, freeValue);
                            fpv.ShowDialog();
                        }
                        else
                        {
                            FormPricesViewer2 fpv = new FormPricesViewer2(dr, freeValue);
                            fpv.ShowDialog();
                        }
                    }
                }
            }
            else if (e.ColumnIndex == (int)Detail_Columns.CurrencyPrice)
            {
                CalculateDetailAmount(3);
                PublicSetTotalInvoiceAmount();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.VATPercent)
            {
                DetailGridBrowser_VATPercentCell_ValueChanged();
                PublicSetTotalInvoiceAmount();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.DiscountPercent)
            {
                CalculateDiscountAmount(1);
                PublicSetTotalInvoiceAmount();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.DiscountAmount)
            {
                CalculateDiscountAmount(2);
                PublicSetTotalInvoiceAmount();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.CP_percent)
            {
                CalculateCostAmount(1);
                PublicSetTotalInvoiceAmount();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.CP_Nt)
            {
                CalculateCostAmount(2);
                PublicSetTotalInvoiceAmount();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.Knc_Nt)
            {
                CalculateKncAmount();
                PublicSetTotalInvoiceAmount();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.VAT_Percent)
            {
                CalculateVATAmount(1);
                PublicSetTotalInvoiceAmount();
            }
            else if (e.ColumnIndex == (int)Detail_Columns.VAT_Amount)
            {
                CalculateVATAmount(2);
                PublicSetTotalInvoiceAmount();
            }

            // This is a separate if, not part of the chain above. It runs after the ItemCode
            // branch as well as on a warehouse change.
            if (e.ColumnIndex == (int)Detail_Columns.ItemCode ||
                e.ColumnIndex == (int)Detail_Columns.WarehouseCode)
            {
                DataRow drv = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                string msg = string.Empty;

                // Here the quantity check passes true and SavedDetailOrder. Its return value is
                // ignored, and the message is stored in WarningMessage instead of being shown.
                EZInvoiceParameters.MakeQtyWarningMessage(
                    true,
                    LocalMasterRow[StringDecryptor.Get(-2038291612)],
                    SavedMasterOrder,
                    SavedDetailOrder,
                    txtNgay_Ct.Value,
                    EZInvoiceParameters.InvoiceType,
                    drv[StringDecryptor.Get(-2038239190)],
                    drv[StringDecryptor.Get(-2038239194)],
                    drv[StringDecryptor.Get(-2038260892)],
                    DBNull.Value,
                    LocalDetailTable,
                    ref msg);

                WarningMessage = msg;
            }
        }
        /// <summary>
        /// Decides what happens when a cell starts editing. The grid keeps moving cell by cell when
        /// there is only one row, when the row has an item code, or when the active control has
        /// text.
        /// </summary>
        private void DetailGridBrowser_EditingControlShowing(object sender, EventArgs e)
        {
            if (DetailGridBrowser.Rows.Count == 1 ||
                !string.IsNullOrEmpty(((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-2038260892)].ToString()) ||
                !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
            }
            else
            {
                // The row is otherwise empty, so focus leaves the grid and the row is marked for
                // deletion. The target is fbn when prices may be viewed, and txtNgay_Ct0 when they
                // may not.
                if (EZInvoiceParameters.AllowViewPrice)
                    fbn.Focus();
                else
                    txtNgay_Ct0.Focus();

                ((GridDetail)DetailGridBrowser).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }
        private void DetailGridBrowser_CellLeave(object sender, EventArgs e)
        {
            // After CheckCellValueOver(false), the cursor goes to the first cell when the check
            // returns true. Otherwise it goes to the first cell of the next row.
            if (CheckCellValueOver(false))
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        /// <summary>
        /// The secondary grid always moves to the next row when its current cell changes.
        /// </summary>
        private void DetailSubBrowser_CurrentCellChanged(object sender, EventArgs e)
        {
            ((GridDetail)DetailSubBrowser).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
        }
        /// <summary>
        /// While the secondary grid is editing, it moves cell by cell instead.
        /// </summary>
        private void DetailSubBrowser_EditingControlShowing(object sender, EventArgs e)
        {
            ((GridDetail)DetailSubBrowser).UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
        }

        /// <summary>
        /// Lets the user edit foreign-currency figures in FormCTMHEditVND and copies the accepted
        /// changes back into the detail grid.
        /// </summary>
        private void DetailSubmitCommand_Execute(object sender, EventArgs e)
        {
            #region Kiểm tra mã ngoại tệ
            // Nothing happens when fat's text equals the default currency.
            if (EZInstance.DefaultCurrency == fat.Text)
                return;
            #endregion

            #region Tạo bản sao chi tiết
            DataTable dtCopyDetail = LocalDetailTable.Copy();
            // AcceptChanges marks every copied row as Unchanged. After the dialog, only rows it
            // edited are Modified, and only those rows are copied back.
            dtCopyDetail.AcceptChanges();
            #endregion

            #region Sửa đơn giá ngoại tệ
            FormCTMHEditVND frmCTMH_EditVND = new FormCTMHEditVND(EZInvoiceParameters, LocalMasterRow, dtCopyDetail, fat.Text);
            frmCTMH_EditVND.ShowDialog();
            if (frmCTMH_EditVND.CheckAccepted)
            {
                BindingSource cms = (BindingSource)DetailGridBrowser.DataSource;
                foreach (DataRow CopyDR in dtCopyDetail.Rows)
                {
                    if (CopyDR.RowState == DataRowState.Modified)
                    {
                        // Rows are matched by DetailKeyField. Find returns -1 when no row matches,
                        // and such a copy is skipped. The position found is used as an index into
                        // DetailGridBrowser.Rows, so grid rows must be in the same order as the
                        // binding source.
                        int cmsIndex = cms.Find(DetailKeyField, CopyDR[StringDecryptor.Get(-2038298800)]);
                        if (cmsIndex > -1)
                        {
                            DataRow dr = ((DataRowView)DetailGridBrowser.Rows[cmsIndex].DataBoundItem).Row;
                            // Only these five fields are copied back. Any other edits made in the
                            // dialog are discarded.
                            dr[StringDecryptor.Get(-2038266823)] = CopyDR[StringDecryptor.Get(-2038266823)];
                            dr[StringDecryptor.Get(-2038266085)] = CopyDR[StringDecryptor.Get(-2038266085)];
                            dr[StringDecryptor.Get(-2038266811)] = CopyDR[StringDecryptor.Get(-2038266811)];
                            dr[StringDecryptor.Get(-2038266807)] = CopyDR[StringDecryptor.Get(-2038266807)];
                            dr[StringDecryptor.Get(-2038265956)] = CopyDR[StringDecryptor.Get(-2038265956)];
                        }
                    }
                }

                // Totals are refreshed only when the dialog was accepted. A cancelled dialog
                // leaves the grid unchanged.
                PublicSetTotalInvoiceAmount();
            }
            #endregion
        }
        /// <summary>
        /// Replaces every detail row with rows chosen in FormCTDHMF4Editor from a copy of the
        /// current details, and computes the amounts for each new row.
        /// </summary>
        private void CreateFromInventoryCommand_Execute(object sender, EventArgs e)
        {
            #region Kiểm tra ngày hạch toán
            // The document date, faz and fbk must all be set. A missing value shows text string
            // 24, 50 or 51 and stops before anything is changed.
            if (txtNgay_Ct.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            #region  Kiểm tra mã bộ phận
            if (faz.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            #region  Kiểm tra mã kho
            if (fbk.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            #region Sao chép chi tiết
            // The working table holds only the fields the dialog needs, with the first column as
            // its primary key.
            DataTable dtDetail = new DataTable();

            DataColumn CopyDC = new DataColumn(StringDecryptor.Get(-2038220679), typeof(string));
            dtDetail.Columns.Add(CopyDC);
            CopyDC = new DataColumn(StringDecryptor.Get(-2038248770), typeof(string));
            dtDetail.Columns.Add(CopyDC);
            CopyDC = new DataColumn(StringDecryptor.Get(-2038239190), typeof(string));
            dtDetail.Columns.Add(CopyDC);
            CopyDC = new DataColumn(StringDecryptor.Get(-2038260892), typeof(string));
            dtDetail.Columns.Add(CopyDC);
            CopyDC = new DataColumn(StringDecryptor.Get(-2038260912), typeof(string));
            dtDetail.Columns.Add(CopyDC);
            CopyDC = new DataColumn(StringDecryptor.Get(-2038260915), typeof(string));
            dtDetail.Columns.Add(CopyDC);
            CopyDC = new DataColumn(StringDecryptor.Get(-2038220511), typeof(string));
            dtDetail.Columns.Add(CopyDC);
            CopyDC = new DataColumn(StringDecryptor.Get(-2038261516), typeof(string));
            dtDetail.Columns.Add(CopyDC);
            CopyDC = new DataColumn(StringDecryptor.Get(-2038221411), typeof(decimal));
            dtDetail.Columns.Add(CopyDC);
            CopyDC = new DataColumn(StringDecryptor.Get(-2038239213), typeof(decimal));
            dtDetail.Columns.Add(CopyDC);
            CopyDC = new DataColumn(StringDecryptor.Get(-2038221433), typeof(decimal));
            dtDetail.Columns.Add(CopyDC);
            // Because of this primary key, two source rows with the same key value would make
            // Rows.Add throw a ConstraintException.
            dtDetail.PrimaryKey = new DataColumn[] { dtDetail.Columns[StringDecryptor.Get(-2038220679)] };

            foreach (DataRow dr in LocalDetailTable.Rows)
            {
                // Only rows that have both an item code and a key value are passed to the dialog.
                if (dr.RowState != DataRowState.Deleted &&
                    dr.RowState != DataRowState.Deleted &&
                    !string.IsNullOrEmpty(dr[StringDecryptor.Get(-2038260892)].ToString()) &&
                    !string.IsNullOrEmpty(dr[StringDecryptor.Get(-2038220679)].ToString()))
                {
                    DataRow newDR = dtDetail.NewRow();
                    newDR[StringDecryptor.Get(-2038220679)] = dr[StringDecryptor.Get(-2038220679)];
                    newDR[StringDecryptor.Get(-2038248770)] = dr[StringDecryptor.Get(-2038248770)];
                    newDR[StringDecryptor.Get(-2038239190)] = dr[StringDecryptor.Get(-2038239190)];
                    newDR[StringDecryptor.Get(-2038260892)] = dr[StringDecryptor.Get(-2038260892)];
                    newDR[StringDecryptor.Get(-2038260912)] = dr[StringDecryptor.Get(-2038260912)];
                    newDR[StringDecryptor.Get(-2038260915)] = dr[StringDecryptor.Get(-2038260915)];
                    newDR[StringDecryptor.Get(-2038220511)] = dr[StringDecryptor.Get(-2038220511)];
                    newDR[StringDecryptor.Get(-2038261516)] = dr[StringDecryptor.Get(-2038261516)];
                    newDR[StringDecryptor.Get(-2038221411)] = dr[StringDecryptor.Get(-2038221411)];
                    newDR[StringDecryptor.Get(-2038239213)] = dr[StringDecryptor.Get(-2038239213)];
                    newDR[StringDecryptor.Get(-2038221433)] = dr[StringDecryptor.Get(-2038221433)];

                    dtDetail.Rows.Add(newDR);
                }
            }
            #endregion

            #region Hiển thị
            FormCTDHMF4Editor frmCTDH_MF = new FormCTDHMF4Editor(SavedMasterOrder, txtNgay_Ct.Value, faz.Value, dtDetail);
            frmCTDH_MF.ShowDialog();
            // On cancel the method returns before any row is deleted, so LocalDetailTable stays as
            // it was.
            if (!frmCTDH_MF.CheckAccepted)
                return;
            #endregion

            #region Chuyển giá trị từ tạm vô chi tiết hóa đơn
            // Chi tiết chứng từ
            int dtIndex = 0;
            object txtItemName = string.Empty;
            object txtWarehouseCode = string.Empty;
            decimal originalQuantity, originalPrice, originalAmount, convertedPrice, convertedAmount;
            decimal vatPercent, vatOH, vatOP;

            // Delete removes rows added since the last save outright and only marks saved rows
            // as deleted for the database update. The loop runs over a snapshot of the rows.
            foreach (DataRow dr in LocalDetailTable.Select())
            {
                if (dr.RowState != DataRowState.Deleted)
                    dr.Delete();
            }

            foreach (DataRow CopyDR in dtDetail.Rows)
            {
                // Only rows with a quantity that is not null and not zero become detail rows.
                // dtIndex therefore numbers the kept rows 1, 2, 3 and so on, with no gaps.
                if (CopyDR.RowState != DataRowState.Deleted &&
                    !CopyDR[StringDecryptor.Get(-2038239213)].Equals(DBNull.Value) &&
                    (decimal)CopyDR[StringDecryptor.Get(-2038239213)] != 0)
                {
                    #region Gán giá trị
                    dtIndex++;
                    DataRow newDR = CreateDetailRow();

                    // An empty item name falls back to far.Value, and an empty warehouse code
                    // falls back to fap.Value.
                    txtItemName = string.IsNullOrEmpty(CopyDR[StringDecryptor.Get(-2038248770)].ToString()) ? far.Value : CopyDR[StringDecryptor.Get(-2038248770)];
                    txtWarehouseCode = string.IsNullOrEmpty(CopyDR[StringDecryptor.Get(-2038239190)].ToString()) ? fap.Value : CopyDR[StringDecryptor.Get(-2038239190)];

                    originalQuantity = (decimal)CopyDR[StringDecryptor.Get(-2038239213)];               // SL Ban đầu
                    originalPrice = (decimal)CopyDR[StringDecryptor.Get(-2038221433)];                  // Đơn giá ban đầu

                    // ExchangeRate must not be zero, or the decimal division throws. For example,
                    // price 50000, quantity 3 and rate 25000 give convertedPrice 2,
                    // convertedAmount 150000 and originalAmount 6.
                    convertedPrice = Math.Round(originalPrice / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                    convertedAmount = Math.Round(originalPrice * originalQuantity, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    // originalAmount is computed from the rounded convertedAmount, not from
                    // convertedPrice times quantity, so rounding is applied once, to the total.
                    originalAmount = Math.Round(convertedAmount / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);

                    // A positive factor divides the quantity and multiplies the price. A negative
                    // one does the reverse using its absolute value. With factor 12, quantity 24
                    // and price 5000 become 2 and 60000. With factor -12, quantity 2 and price
                    // 60000 become 24 and 5000. A zero factor gives 0 for both.
                    vatOP = Math.Round((decimal)CopyDR[StringDecryptor.Get(-2038221411)] > 0 ? originalQuantity / (decimal)CopyDR[StringDecryptor.Get(-2038221411)] : originalQuantity * Math.Abs((decimal)CopyDR[StringDecryptor.Get(-2038221411)]), QuantityDecimals, MidpointRounding.AwayFromZero);
                    // vatOH does not divide for a zero factor, so it becomes 0, as noted above.
                    vatOH = Math.Round((decimal)CopyDR[StringDecryptor.Get(-2038221411)] >= 0 ? originalPrice * (decimal)CopyDR[StringDecryptor.Get(-2038221411)] : originalPrice / Math.Abs((decimal)CopyDR[StringDecryptor.Get(-2038221411)]), LCPriceDecimals, MidpointRounding.AwayFromZero);
                    // With factor 12, price 5000 and rate 25000, vatOH is 60000 and vatPercent is
                    // 2.4, before rounding to FCPriceDecimals.
                    vatPercent = Math.Round(vatOH / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);

                    newDR[StringDecryptor.Get(-2038220679)] = CopyDR[StringDecryptor.Get(-2038220679)];
                    newDR[StringDecryptor.Get(-2038261148)] = dtIndex;
                    newDR[StringDecryptor.Get(-2038260892)] = CopyDR[StringDecryptor.Get(-2038260892)];
                    newDR[StringDecryptor.Get(-2038260912)] = CopyDR[StringDecryptor.Get(-2038260912)];
                    newDR[StringDecryptor.Get(-2038260915)] = CopyDR[StringDecryptor.Get(-2038260915)];
                    newDR[StringDecryptor.Get(-2038220511)] = CopyDR[StringDecryptor.Get(-2038220511)];
                    newDR[StringDecryptor.Get(-2038261516)] = CopyDR[StringDecryptor.Get(-2038261516)];
                    newDR[StringDecryptor.Get(-2038221411)] = CopyDR[StringDecryptor.Get(-2038221411)];
                    newDR[StringDecryptor.Get(-2038248770)] = txtItemName;
                    newDR[StringDecryptor.Get(-2038239190)] = txtWarehouseCode;
                    newDR[StringDecryptor.Get(-2038260921)] = vatOP;
                    newDR[StringDecryptor.Get(-2038260809)] = vatPercent;
                    newDR[StringDecryptor.Get(-2038250871)] = vatOH;
                    // Each of the two amounts is written to two fields, here and again in the pair
                    // set a few lines below.
                    newDR[StringDecryptor.Get(-2038260861)] = originalAmount;
                    newDR[StringDecryptor.Get(-2038250876)] = convertedAmount;
                    newDR[StringDecryptor.Get(-2038239213)] = originalQuantity;
                    newDR[StringDecryptor.Get(-2038221430)] = convertedPrice;
                    newDR[StringDecryptor.Get(-2038221433)] = originalPrice;
                    newDR[StringDecryptor.Get(-2038266828)] = originalAmount;
                    newDR[StringDecryptor.Get(-2038266823)] = convertedAmount;
                    // All discount, cost, VAT and other amounts start at 0. This includes the
                    // fields that DetailSubmitCommand_Execute copies back and the fields zeroed
                    // for locked VAT cells.
                    newDR[StringDecryptor.Get(-2038261542)] = 0;
                    newDR[StringDecryptor.Get(-2038260827)] = 0;
                    newDR[StringDecryptor.Get(-2038266085)] = 0;
                    newDR[StringDecryptor.Get(-2038266023)] = 0;
                    newDR[StringDecryptor.Get(-2038266003)] = 0;
                    newDR[StringDecryptor.Get(-2038219216)] = 0;
                    newDR[StringDecryptor.Get(-2038265976)] = 0;
                    newDR[StringDecryptor.Get(-2038265956)] = 0;
                    newDR[StringDecryptor.Get(-2038266846)] = 0;
                    newDR[StringDecryptor.Get(-2038266721)] = 0;
                    newDR[StringDecryptor.Get(-2038266811)] = 0;
                    newDR[StringDecryptor.Get(-2038266720)] = 0;
                    newDR[StringDecryptor.Get(-2038266807)] = 0;
                    newDR[StringDecryptor.Get(-2038240204)] = 0;
                    newDR[StringDecryptor.Get(-2038240222)] = 0;
                    newDR[StringDecryptor.Get(-2038240239)] = 0;

                    // The lot data is filled in before the row is added to the table, so the row
                    // enters LocalDetailTable already complete.
                    DetailGridBrowser_LotNumberCell_Update(newDR);

                    LocalDetailTable.Rows.Add(newDR);
                    #endregion
                }
            }
            #endregion

            #region Hiệu chỉnh dòng hiện hành
            // The current cell and focus are reset after the rebuild, and then the totals are
            // recomputed from the new rows.
            DetailGridBrowser.CurrentCell = DetailGridBrowser.FirstDisplayedCell;
            DetailGridBrowser.Focus();
            PublicSetTotalInvoiceAmount();
            #endregion
        }

    }
}
