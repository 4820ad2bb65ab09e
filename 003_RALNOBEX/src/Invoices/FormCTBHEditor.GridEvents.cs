/*
 * Event handlers for the invoice editor's detail grid, its sub grid, two pop-up dialogs and the F9
 * key. Clicks on the main detail grid dispatch on column index to row-level recalculations, and
 * each of those paths then recomputes the master totals. The navigation handlers do not move the
 * cursor themselves; they set the grid's UserMoveNextCell mode and leave the move to GridDetail.
 * The vendor-detail dialog edits a copy of LocalDetailTable, and only the changed values are
 * written back. The summary dialog replaces every detail row with rows rebuilt from its result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHEditor: FormEditor
    {
        #region Event Handler

        #region Detail Grid Browser

        /// <summary>
        /// Dispatches on the clicked column index. Columns 13, 15 and 16 call
        /// ApplyCurrentRowAmounts with 1, 2 and 3. The pairs 17/18, 19/20, 21/22 and 24/25 call the
        /// matching Recalculate method with 1 and 2. Every branch except 0 and 2 ends with
        /// RecalculateMasterTotals, so header totals follow the row change at once. Any other
        /// column index does nothing in this chain.
        /// </summary>
        private void OnGridCellClicked(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                RefreshDetailFromMaster();
            }
            else if (e.ColumnIndex == 2)
            {
                RecalculatePrices();
            }
            else if (e.ColumnIndex == 13)
            {
                ApplyCurrentRowAmounts(1, true);
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 15)
            {
                ApplyCurrentRowAmounts(2, true);
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 16)
            {
                ApplyCurrentRowAmounts(3, true);
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 17)
            {
                RecalculateCurrentRowVat(1);
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 18)
            {
                RecalculateCurrentRowVat(2);
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 19)
            {
                RecalculateCurrentRowTotals(1);
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 20)
            {
                RecalculateCurrentRowTotals(2);
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 21)
            {
                RecalculateCurrentRowBase(1);
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 22)
            {
                RecalculateCurrentRowBase(2);
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 23)
            {
                RecalculateCurrentRow();
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 24)
            {
                RecalculateCurrentRowAmounts(1);
                RecalculateMasterTotals();
            }
            else if (e.ColumnIndex == 25)
            {
                RecalculateCurrentRowAmounts(2);
                RecalculateMasterTotals();
            }
        
            // Column 0 runs this check as well as RefreshDetailFromMaster above, and column 4 runs
            // only this check. Both the refresh and the price recalculation happen before the
            // warning is built, so the warning sees the updated row.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 4)
            {
                // This cast needs a current row that is bound to a DataRowView; with no current
                // row it throws.
                DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                string note = string.Empty;

                // The note starts empty and is filled through the ref parameter. The value it
                // holds afterwards becomes the form's WarningMessage, so an empty note leaves an
                // empty warning.
                EZInvoiceParameters.MakeQtyWarningMessage(true,
                    LocalMasterRow["Col2"],
                    SavedMasterOrder,
                    SavedDetailOrder,
                    txtNgay_Ct.Value,
                    EZInvoiceParameters.InvoiceType,
                    row["txtItm_Id"],
                    row["txtLoai_Thung"],
                    row["txtLoai_ThungItm_Id1"],
                    DBNull.Value,
                    LocalDetailTable,
                    ref note);

                WarningMessage = note;
            }
        }

        /// <summary>
        /// The grid keeps moving to the next cell in three cases: it has a single row, the current
        /// row already has txtLoai_ThungItm_Id1, or the active editor holds text. Otherwise the
        /// current row counts as an abandoned blank row. Focus leaves the grid, and the grid is
        /// told to delete that row.
        /// </summary>
        private void DecideMainGridNextCell(object sender, EventArgs e)
        {
            if (this.DetailGridBrowser.Rows.Count == 1
                    || !string.IsNullOrEmpty(((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row["txtLoai_ThungItm_Id1"].ToString())
                    || !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else
            {
                // The focus target depends on AllowViewPrice. When it is set, focus goes to
                // QuantityNumeric; when it is not, focus goes to txtNgay_Ct0.
                if (EZInvoiceParameters.AllowViewPrice)
                {
                    QuantityNumeric.Focus();
                }
                else
                {
                    txtNgay_Ct0.Focus();
                }

                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        private void ResolveMainGridFirstCell(object sender, EventArgs e)
        {
            // When AddDetailRow(false) returns true, the cursor stays on the first cell. When it
            // returns false, the cursor moves to the first cell of the next row.
            if (AddDetailRow(false))
            {
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                (this.DetailGridBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        #endregion

        #region Detail Sub Grid Browser

        /// <summary>
        /// Only cost columns 15 and 16 trigger a sub-detail recalculation, passing 2 and 3. All
        /// other columns are ignored.
        /// </summary>
        private void HandleCostColumnClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 15)
            {
                RecalculateSubDetailAmounts(2);
            }
            else if (e.ColumnIndex == 16)
            {
                RecalculateSubDetailAmounts(3);
            }
        }

        /// <summary>
        /// Columns 15 and 16 are locked when the current sub row's abc_EZDMMTGRP is "M" and
        /// unlocked for any other value. Other columns keep whatever read-only state they already
        /// had. This is the same "M" that GenerateDetailSummary writes into each row it creates.
        /// </summary>
        private void UpdateCellReadOnlyState(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = ((DataRowView)this.DetailSubBrowser.CurrentRow.DataBoundItem).Row;

            if (e.ColumnIndex == 15)
            {
                this.DetailSubBrowser.CurrentCell.ReadOnly = (row["abc_EZDMMTGRP"].ToString() == "M");
            }
            else if (e.ColumnIndex == 16)
            {
                this.DetailSubBrowser.CurrentCell.ReadOnly = (row["abc_EZDMMTGRP"].ToString() == "M");
            }       
        }

        private void SubGridMoveToNextRow(object sender, EventArgs e)
        {
            (this.DetailSubBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        private void SubGridMoveToNextCell(object sender, EventArgs e)
        {
            (this.DetailSubBrowser as GridDetail).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }

        #endregion

        private void RecalculateDetailRows(object sender, EventArgs e)
        {
            ShowPriceViewer();
        }

        /// <summary>
        /// Nothing opens when the default currency already equals the selected currency option.
        /// </summary>
        private void EditVendorDetails(object sender, EventArgs e)
        {
            if(EZInstance.DefaultCurrency == CurrencyOption.Text)
            {
                return;
            }
            
            // The dialog works on a copy, so cancelling leaves the bound table untouched.
            // AcceptChanges first resets every copied row to Unchanged. After the dialog closes, a
            // Modified state can only mean the dialog edited that row.
            DataTable currDetailTable = LocalDetailTable.Copy();
            currDetailTable.AcceptChanges();

            FormCTBHEditVND editor = new FormCTBHEditVND(EZInvoiceParameters, LocalMasterRow, currDetailTable, CurrencyOption.Text);
            editor.ShowDialog();

            if (editor.CheckAccepted)
            {
                BindingSource bs = DetailGridBrowser.DataSource as BindingSource;
                int rowIndex;
                DataRow rowSource;

                // Rows the dialog added or deleted in the copy are ignored. Only Modified rows are
                // matched back to the grid.
                foreach(DataRow row in currDetailTable.Rows)
                {
                    if(row.RowState == DataRowState.Modified)
                    {
                        // Each changed row is found by its Col1 value in the grid's BindingSource
                        // on DetailKeyField. A miss returns -1 and the row is skipped. The index
                        // is then used on DetailGridBrowser.Rows, so this relies on the grid's row
                        // order matching the BindingSource order.
                        rowIndex = bs.Find(DetailKeyField, row["Col1"]);
                        if (rowIndex > -1)
                        {
                            rowSource = ((DataRowView)DetailGridBrowser.Rows[rowIndex].DataBoundItem).Row;

                            // Only these six columns are copied back; any other change made in the
                            // dialog is dropped.
                            rowSource["Col24"] = row["Col24"];
                            rowSource["Col26"] = row["Col26"];

                            rowSource["Col30"] = row["Col30"];
                            rowSource["Col22"] = row["Col22"];
                            
                            rowSource["Col31"] = row["Col31"];
                            rowSource["Col25"] = row["Col25"];
                        }
                    }
                }

                // Totals are recomputed once, after all rows are written back, and only when the
                // dialog was accepted.
                RecalculateMasterTotals();
            }
        }

        #endregion

        #region Form Events

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F9 opens the price viewer only while the save button is both enabled and visible.
            // The key is still passed to the base class either way.
            if (keyData == Keys.F9 &&  SaveButton.Enabled && SaveButton.Visible)
            {
                ShowPriceViewer();
            }
            
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        private void GenerateDetailSummary(object sender, EventArgs e)
        {
            // The date, item and item code are checked in that order. The first missing one shows
            // its message and stops the method before any table is built.
            if (this.txtNgay_Ct.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.ItemSearch.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (this.ItemCodeSearch.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The working table has eleven columns: eight string columns and three decimal
            // columns, of which txtQtyItm_1, txtQuantity and txtPrice_Lc are decimal.
            DataTable currTable = new DataTable();
            DataColumn currColumn = new DataColumn("txtCode", typeof(string));
            currTable.Columns.Add(currColumn);

            currColumn = new DataColumn("txtItem", typeof(string));
            currTable.Columns.Add(currColumn);

            currColumn = new DataColumn("txtItm_Id", typeof(string));
            currTable.Columns.Add(currColumn);
            currColumn = new DataColumn("txtLoai_ThungItm_Id1", typeof(string));
            currTable.Columns.Add(currColumn);
            currColumn = new DataColumn("txtDsc_Pct", typeof(string));
            currTable.Columns.Add(currColumn);
            currColumn = new DataColumn("txtVat_Pct", typeof(string));
            currTable.Columns.Add(currColumn);
            currColumn = new DataColumn("Col42", typeof(string));
            currTable.Columns.Add(currColumn);
            currColumn = new DataColumn("txtThungQty_1", typeof(string));
            currTable.Columns.Add(currColumn);

            currColumn = new DataColumn("txtQtyItm_1", typeof(decimal));
            currTable.Columns.Add(currColumn);
            currColumn = new DataColumn("txtQuantity", typeof(decimal));
            currTable.Columns.Add(currColumn);
            currColumn = new DataColumn("txtPrice_Lc", typeof(decimal));
            currTable.Columns.Add(currColumn);

            // txtCode is the primary key, so two detail rows with the same txtCode make Rows.Add
            // throw a ConstraintException.
            currTable.PrimaryKey = new DataColumn[] { currTable.Columns["txtCode"]};
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                // RowState is checked first because reading a field of a deleted row throws. Only
                // rows where both txtLoai_ThungItm_Id1 and txtCode are non-empty go to the dialog.
                if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row["txtLoai_ThungItm_Id1"].ToString()) && !string.IsNullOrEmpty(row["txtCode"].ToString()))
                {
                    DataRow newRow = currTable.NewRow();
                    newRow["txtCode"] = row["txtCode"];
                    newRow["txtItem"] = row["txtItem"];
                    newRow["txtItm_Id"] = row["txtItm_Id"];
                    newRow["txtLoai_ThungItm_Id1"] = row["txtLoai_ThungItm_Id1"];
                    newRow["txtDsc_Pct"] = row["txtDsc_Pct"];
                    newRow["txtVat_Pct"] = row["txtVat_Pct"];
                    newRow["Col42"] = row["Col42"];
                    newRow["txtThungQty_1"] = row["txtThungQty_1"];
                    newRow["txtQtyItm_1"] = row["txtQtyItm_1"];
                    newRow["txtQuantity"] = row["txtQuantity"];
                    newRow["txtPrice_Lc"] = row["txtPrice_Lc"];
                    currTable.Rows.Add(newRow);
                }
            }

            FormCTDHBF4Editor editor = new FormCTDHBF4Editor(this.SavedMasterOrder, this.txtNgay_Ct.Value, this.ItemSearch.Value, currTable);
            editor.ShowDialog();
            // The old detail rows are deleted only after the dialog is accepted, so a cancel keeps
            // the grid as it was.
            if (!editor.CheckAccepted)
            {
                return;
            }

            // MaxRow numbers the rebuilt rows 1, 2, 3 and so on into Number_E. Skipped rows do not
            // consume a number.
            int MaxRow = 0;
            object Loai_ThungItm_Id;
            object Itm_Id;
            decimal Quantity;
            decimal Price_Lc;
            decimal Convert;
            decimal Qty;
            decimal Amount_Lc;
            decimal Ori_Qty;
            decimal Price;
            decimal Convert_Unit;
            // The loop runs over a snapshot of the current rows, so Delete may remove Added rows
            // from the collection and mark stored rows without disturbing the foreach, and pending
            // deletions are kept.
            foreach (DataRow row in LocalDetailTable.Select())
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    row.Delete();
                }
            }

            foreach (DataRow currRow in currTable.Rows)
            {
                // A row whose quantity is null or zero creates no detail row, so the dialog can
                // drop an item by zeroing it.
                if (currRow.RowState != DataRowState.Deleted && !currRow["txtQuantity"].Equals(DBNull.Value) && (decimal)currRow["txtQuantity"] != (decimal)0)
                {
                    MaxRow += 1;
                    DataRow Row = NewDetailRow();
                    // An empty txtItem falls back to DepartmentSearch.Value, and an empty
                    // txtItm_Id falls back to ContractSearch.Value.
                    Loai_ThungItm_Id = string.IsNullOrEmpty(currRow["txtItem"].ToString()) ? this.DepartmentSearch.Value : currRow["txtItem"];
                    Itm_Id = string.IsNullOrEmpty(currRow["txtItm_Id"].ToString()) ? this.ContractSearch.Value : currRow["txtItm_Id"];
                    Quantity = (decimal)currRow["txtQuantity"];
                    // This unboxing needs txtPrice_Lc to hold a decimal; a DBNull value here
                    // throws.
                    Price_Lc = (decimal)currRow["txtPrice_Lc"];
                    // Convert first holds the unrounded foreign unit price, and Qty keeps it
                    // rounded. Convert is then reused for the foreign amount. Example: price 1000,
                    // quantity 3 and rate 25 give Qty 40, Amount_Lc 3000 and Convert 120. A zero
                    // ExchangeRate throws DivideByZeroException.
                    Convert = (decimal)Price_Lc / ExchangeRate;
                    Qty = decimal.Round(Convert, FCPriceDecimals, MidpointRounding.AwayFromZero);
                    Amount_Lc = decimal.Round((decimal)Price_Lc * (decimal)Quantity, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    Convert = decimal.Round((decimal)Amount_Lc / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                    // A positive txtQtyItm_1 divides the quantity and a negative one multiplies it
                    // by its absolute value. Example: quantity 24 with factor 12 gives 2, and with
                    // factor -12 gives 288. A factor of zero gives 0 here, and the price line
                    // below takes the multiply branch for it too.
                    Ori_Qty = decimal.Round((decimal)currRow["txtQtyItm_1"] > (decimal)0 ? (decimal)Quantity / (decimal)currRow["txtQtyItm_1"] : (decimal)Quantity * Math.Abs((decimal)currRow["txtQtyItm_1"]), QuantityDecimals, MidpointRounding.AwayFromZero);
                    // A zero or positive txtQtyItm_1 multiplies the price, and a negative one
                    // divides it by its absolute value. Example: price 5 with factor 12 gives 60,
                    // and with factor -12 gives 0.4166…, which is then rounded to LCPriceDecimals.
                    Price = decimal.Round((decimal)currRow["txtQtyItm_1"] >= (decimal)0 ? (decimal)Price_Lc * (decimal)currRow["txtQtyItm_1"] : (decimal)Price_Lc / Math.Abs((decimal)currRow["txtQtyItm_1"]), LCPriceDecimals, MidpointRounding.AwayFromZero);
                    // Convert_Unit is the converted price divided by the rate, rounded to
                    // FCPriceDecimals. Example: Price 60 with rate 25 gives 2.4.
                    Convert_Unit = decimal.Round((decimal)Price / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);

                    Row["txtCode"] = currRow["txtCode"];
                    Row["Number_E"] = MaxRow;
                    Row["txtLoai_ThungItm_Id1"] = currRow["txtLoai_ThungItm_Id1"];
                    Row["txtDsc_Pct"] = currRow["txtDsc_Pct"];
                    Row["txtVat_Pct"] = currRow["txtVat_Pct"];
                    Row["Col42"] = currRow["Col42"];
                    Row["txtThungQty_1"] = currRow["txtThungQty_1"];
                    Row["txtQtyItm_1"] = currRow["txtQtyItm_1"];
                    Row["txtItem"] = Loai_ThungItm_Id;
                    Row["txtItm_Id"] = Itm_Id;
                    // The Inventory fields get the converted quantity, converted price and local
                    // amount. Net_Unit gets the converted price in foreign currency.
                    Row["Inventory_Qty"] = Ori_Qty;
                    Row["Net_Unit"] = Convert_Unit;
                    Row["Inventory_Price"] = Price;
                    Row["txtFC_BaoBi"] = Convert;
                    Row["Inventory_Amount"] = Amount_Lc;
                    Row["txtQuantity"] = Quantity;
                    // The regular price, amount, discount and VAT fields all start at zero. Only
                    // Col24 carries the local amount, which is the same value as Inventory_Amount.
                    Row["txtPrice"] = (object)0;
                    Row["txtPrice_Lc"] = (object)0;
                    Row["txtAmt_Ttoan"] = (object)0;
                    Row["txtAmt_Ngoai_Te"] = (object)0;
                    // txtBk_Pr receives Qty, which holds the foreign unit price. txtBk_Qty
                    // receives the local price, and txtBk_Amt and txtFC_BaoBi receive the foreign
                    // amount.
                    Row["txtBk_Pr"] = Qty;
                    Row["txtBk_Qty"] = Price_Lc;
                    Row["txtBk_Amt"] = Convert;
                    Row["Col24"] = Amount_Lc;
                    Row["txtDsc_Amt"] = (object)0;
                    Row["txtDsc_Ngoai_Te"] = (object)0;
                    Row["Col26"] = (object)0;
                    Row["txtDsc_Amt_Ttoan"] = (object)0;
                    Row["Col96"] = (object)0;
                    Row["Col22"] = (object)0;
                    Row["Col94"] = (object)0;
                    Row["Col95"] = (object)0;
                    Row["Col25"] = (object)0;
                    Row["Col93"] = (object)0;
                    Row["Col70"] = (object)0;
                    Row["Col30"] = (object)0;
                    Row["txtVat_Amt"] = (object)0;
                    Row["txtVat_Ngoai_Te"] = (object)0;
                    Row["txtVAT_Amt_Ttoan"] = (object)0;
                    Row["Col31"] = (object)0;
                    Row["txtTCSupId"] = (object)0;
                    Row["txtTCPrId"] = (object)0;
                    Row["txtTCDeptId"] = (object)0;
                    Row["abc_EZDMMTGRP"] = "M";
                    Row["abc_JobType"] = "P";
                    // Master fields are copied into the row before it is added to
                    // LocalDetailTable.
                    CopyMasterFields(Row);
                    LocalDetailTable.Rows.Add(Row);
                }
            }

            DetailGridBrowser.CurrentCell = DetailGridBrowser.FirstDisplayedCell;
            DetailGridBrowser.Focus();

            // Totals are recomputed once, after all old rows are deleted and the new rows are
            // added.
            RecalculateMasterTotals();
        }
    }
}
