/*
 * Handles editing events for an invoice editor's detail grid and sub grid, and the buttons that
 * load or adjust its detail lines. Grid edits are dispatched by column index to helper calls, and
 * most branches then call wmj. Navigation handlers steer the GridDetail control by setting
 * UserMoveNextCell. The two dialog handlers work on a separate DataTable and write results back
 * into LocalDetailTable only when the dialog reports CheckAccepted. The F9 key and the process
 * button both run cnn.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHEditor : FormEditor
    {
        /// <summary>
        /// Only one branch of the else-if chain runs. Columns 0 and 2 call the parameterless cnk
        /// and cnm without wmj. Columns 13, 15 and 16 pass 1, 2 and 3 to cnh. The pairs 17/18,
        /// 19/20, 21/22 and 24/25 pass 1 or 2 to a single overload. Column 23 calls cnj with no
        /// argument. Every branch from column 13 on ends with wmj. Columns not listed, such as 1, 3
        /// or 14, skip the chain.
        /// </summary>
        private void DetailGridBrowser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                cnk();
            }
            else if (e.ColumnIndex == 2)
            {
                cnm();
            }
            else if (e.ColumnIndex == 13)
            {
                this.cnh(1, true);
                this.wmj();
            }
            else if (e.ColumnIndex == 15)
            {
                this.cnh(2, true);
                this.wmj();
            }
            else if (e.ColumnIndex == 16)
            {
                this.cnh(3, true);
                this.wmj();
            }
            else if (e.ColumnIndex == 17)
            {
                this.cnj(1);
                this.wmj();
            }
            else if (e.ColumnIndex == 18)
            {
                this.cnj(2);
                this.wmj();
            }
            else if (e.ColumnIndex == 19)
            {
                this.cnk(1);
                this.wmj();
            }
            else if (e.ColumnIndex == 20)
            {
                this.cnk(2);
                this.wmj();
            }
            else if (e.ColumnIndex == 21)
            {
                this.cnl(1);
                this.wmj();
            }
            else if (e.ColumnIndex == 22)
            {
                this.cnl(2);
                this.wmj();
            }
            else if (e.ColumnIndex == 23)
            {
                this.cnj();
                this.wmj();
            }
            else if (e.ColumnIndex == 24)
            {
                this.cnm(1);
                this.wmj();
            }
            else if (e.ColumnIndex == 25)
            {
                this.cnm(2);
                this.wmj();
            }

            // This test is separate from the chain above, so column 0 runs cnk() and then this
            // step, while column 4 reaches only this step. CurrentRow must be non-null and bound
            // to a DataRowView, or the cast fails.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 4)
            {
                DataRow row = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // The warning starts empty and is passed by ref. Whatever MakeQtyWarningMessage
                // leaves in it is assigned to WarningMessage, even when the result is still empty.
                string warning = string.Empty;
                EZInvoiceParameters.MakeQtyWarningMessage(true, this.LocalMasterRow[StringDecryptor.Get(-2038291612)], this.SavedMasterOrder, this.SavedDetailOrder, this.txtNgay_Ct.Value, this.EZInvoiceParameters.InvoiceType, row[StringDecryptor.Get(-2038239190)], row[StringDecryptor.Get(-2038239194)], row[StringDecryptor.Get(-2038260892)], DBNull.Value, this.LocalDetailTable, ref warning);
                this.WarningMessage = warning;
            }
        }

        /// <summary>
        /// Sets where the cursor goes when the user leaves an item cell. The grid moves to the next
        /// cell when there is only one row, when the current row's checked field has a value, or
        /// when the active control holds text. Otherwise focus leaves the grid and the current row
        /// is deleted.
        /// </summary>
        private void DetailGridBrowser_ItemCellMoveNext(object sender, EventArgs e)
        {
            // Rows.Count == 1 is tested first, so the grid's only row is never deleted through
            // this path.
            if (this.DetailGridBrowser.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-2038260892)].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
                return;
            }
            // The focus target depends on AllowViewPrice: ckb when prices may be viewed,
            // txtNgay_Ct0 otherwise.
            if (this.EZInvoiceParameters.AllowViewPrice)
                this.ckb.Focus();
            else
                this.txtNgay_Ct0.Focus();
            ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
        }

        /// <summary>
        /// When cnh(false) returns true, the cursor wraps to the first cell of the same row.
        /// Otherwise it moves to the first cell of the next row.
        /// </summary>
        private void DetailGridBrowser_LastCellMoveNext(object sender, EventArgs e)
        {
            if (this.cnh(false))
            {
                ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
                return;
            }
            ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        /// <summary>
        /// In the sub grid, column 15 passes 2 to cni and column 16 passes 3. The return keeps
        /// column 15 from reaching the second test. All other columns do nothing.
        /// </summary>
        private void DetailSubBrowser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 15)
            {
                this.cni(2);
                return;
            }
            if (e.ColumnIndex == 16)
                this.cni(3);
        }

        /// <summary>
        /// ReadOnly is reassigned every time one of these cells is entered, so it is recomputed for
        /// each row and is set back to false when the field no longer matches.
        /// SelectOrdersButton_Click writes this same compared string into this field for the rows
        /// it creates, so those rows open columns 15 and 16 read-only when they appear in this
        /// grid.
        /// </summary>
        private void DetailSubBrowser_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataRow dataRow = ((DataRowView)this.DetailSubBrowser.CurrentRow.DataBoundItem).Row;
            if (e.ColumnIndex == 15)
            {
                this.DetailSubBrowser.CurrentCell.ReadOnly = dataRow[StringDecryptor.Get(-2038218777)].ToString() == StringDecryptor.Get(-2038289322);
                return;
            }
            if (e.ColumnIndex == 16)
                this.DetailSubBrowser.CurrentCell.ReadOnly = dataRow[StringDecryptor.Get(-2038218777)].ToString() == StringDecryptor.Get(-2038289322);
        }

        /// <summary>
        /// Unlike the main grid, the sub grid has no delete-on-leave rule: its last cell always
        /// moves to the first cell of the next row.
        /// </summary>
        private void DetailSubBrowser_LastCellMoveNext(object sender, EventArgs e)
        {
            ((GridDetail)this.DetailSubBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
        }

        private void DetailSubBrowser_CellMoveNext(object sender, EventArgs e)
        {
            ((GridDetail)this.DetailSubBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }

        /// <summary>
        /// Does the same work as F9 in ProcessCmdKey, but without the Enabled and Visible check on
        /// cla.
        /// </summary>
        private void ProcessButton_Click(object sender, EventArgs e)
        {
            this.cnn();
        }

        /// <summary>
        /// Does nothing when cjh.Text equals the default currency. Otherwise it lets a dialog edit
        /// a copy of the detail lines and copies six fields back into the bound rows.
        /// </summary>
        private void EditLocalAmountsButton_Click(object sender, EventArgs e)
        {
            if (this.EZInstance.DefaultCurrency == this.cjh.Text)
                return;
            // Working on a copy means a cancelled dialog leaves the bound table untouched.
            DataTable dataTable = this.LocalDetailTable.Copy();
            // AcceptChanges turns Added and Modified rows into Unchanged and drops Deleted rows
            // from the copy. As a result, RowState == Modified below marks only rows changed after
            // this point.
            dataTable.AcceptChanges();
            FormCTBHEditVND formCtbhEditVnd = new FormCTBHEditVND(this.EZInvoiceParameters, this.LocalMasterRow, dataTable, this.cjh.Text);
            formCtbhEditVnd.ShowDialog();
            if (!formCtbhEditVnd.CheckAccepted)
                return;
            // The grid's DataSource must be a BindingSource here, because the result is used
            // without a null check.
            BindingSource dataSource = this.DetailGridBrowser.DataSource as BindingSource;
            foreach (DataRow row1 in dataTable.Rows)
            {
                if (row1.RowState == DataRowState.Modified)
                {
                    // Find returns -1 when no row has the key, and such rows are skipped. A found
                    // position is used as an index into the grid's Rows, which relies on the grid
                    // rows following the binding source's order.
                    int rowIndex = dataSource.Find(this.DetailKeyField, row1[StringDecryptor.Get(-2038298800)]);
                    if (rowIndex > -1)
                    {
                        // Writing into the bound row, not the copy, is what makes the grid and
                        // LocalDetailTable show the edited values.
                        DataRow row2 = ((DataRowView)this.DetailGridBrowser.Rows[rowIndex].DataBoundItem).Row;
                        row2[StringDecryptor.Get(-2038266644)] = row1[StringDecryptor.Get(-2038266644)];
                        row2[StringDecryptor.Get(-2038266085)] = row1[StringDecryptor.Get(-2038266085)];
                        row2[StringDecryptor.Get(-2038266811)] = row1[StringDecryptor.Get(-2038266811)];
                        row2[StringDecryptor.Get(-2038266003)] = row1[StringDecryptor.Get(-2038266003)];
                        row2[StringDecryptor.Get(-2038266807)] = row1[StringDecryptor.Get(-2038266807)];
                        row2[StringDecryptor.Get(-2038265956)] = row1[StringDecryptor.Get(-2038265956)];
                    }
                }
            }
            // wmj runs once, after all copied values are in place.
            this.wmj();
        }

        /// <summary>
        /// F9 runs cnn only while cla is both enabled and visible. The key is still passed to the
        /// base class, and the base class's return value is what this method returns.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F9 && this.cla.Enabled && this.cla.Visible)
                this.cnn();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Checks three header values in turn, shows the message for the first one that is DBNull,
        /// and stops there. Only when all three are set does it build the selection table.
        /// </summary>
        private void SelectOrdersButton_Click(object sender, EventArgs e)
        {
            if (this.txtNgay_Ct.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(this.EZInstance.GetTextString(24), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.cjn.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(this.EZInstance.GetTextString(50), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (this.cjy.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(this.EZInstance.GetTextString(51), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The selection table has eleven columns: the first eight are strings and the last
                // three are decimals.
                DataTable dataTable = new DataTable();
                DataColumn column1 = new DataColumn(StringDecryptor.Get(-2038220679), typeof(string));
                dataTable.Columns.Add(column1);
                DataColumn column2 = new DataColumn(StringDecryptor.Get(-2038248770), typeof(string));
                dataTable.Columns.Add(column2);
                DataColumn column3 = new DataColumn(StringDecryptor.Get(-2038239190), typeof(string));
                dataTable.Columns.Add(column3);
                DataColumn column4 = new DataColumn(StringDecryptor.Get(-2038260892), typeof(string));
                dataTable.Columns.Add(column4);
                DataColumn column5 = new DataColumn(StringDecryptor.Get(-2038260912), typeof(string));
                dataTable.Columns.Add(column5);
                DataColumn column6 = new DataColumn(StringDecryptor.Get(-2038260915), typeof(string));
                dataTable.Columns.Add(column6);
                DataColumn column7 = new DataColumn(StringDecryptor.Get(-2038220511), typeof(string));
                dataTable.Columns.Add(column7);
                DataColumn column8 = new DataColumn(StringDecryptor.Get(-2038261516), typeof(string));
                dataTable.Columns.Add(column8);
                DataColumn column9 = new DataColumn(StringDecryptor.Get(-2038221411), typeof(decimal));
                dataTable.Columns.Add(column9);
                DataColumn column10 = new DataColumn(StringDecryptor.Get(-2038239213), typeof(decimal));
                dataTable.Columns.Add(column10);
                DataColumn column11 = new DataColumn(StringDecryptor.Get(-2038221433), typeof(decimal));
                dataTable.Columns.Add(column11);
                DataTable keyedTable = dataTable;
                DataColumn[] keyColumns = new DataColumn[1];
                int index = 0;
                DataColumn keyColumn = keyedTable.Columns[StringDecryptor.Get(-2038220679)];
                keyColumns[index] = keyColumn;
                // The first column becomes the primary key. Two detail rows with the same value in
                // it would make Rows.Add throw a ConstraintException.
                keyedTable.PrimaryKey = keyColumns;
                foreach (DataRow row1 in this.LocalDetailTable.Rows)
                {
                    // A row is copied only when it is not deleted and both tested fields are
                    // non-empty. ToString turns DBNull into an empty string, so null values count
                    // as empty.
                    if (row1.RowState != DataRowState.Deleted && row1.RowState != DataRowState.Deleted && (!string.IsNullOrEmpty(row1[StringDecryptor.Get(-2038260892)].ToString()) && !string.IsNullOrEmpty(row1[StringDecryptor.Get(-2038220679)].ToString())))
                    {
                        DataRow row2 = dataTable.NewRow();
                        row2[StringDecryptor.Get(-2038220679)] = row1[StringDecryptor.Get(-2038220679)];
                        row2[StringDecryptor.Get(-2038248770)] = row1[StringDecryptor.Get(-2038248770)];
                        row2[StringDecryptor.Get(-2038239190)] = row1[StringDecryptor.Get(-2038239190)];
                        row2[StringDecryptor.Get(-2038260892)] = row1[StringDecryptor.Get(-2038260892)];
                        row2[StringDecryptor.Get(-2038260912)] = row1[StringDecryptor.Get(-2038260912)];
                        row2[StringDecryptor.Get(-2038260915)] = row1[StringDecryptor.Get(-2038260915)];
                        row2[StringDecryptor.Get(-2038220511)] = row1[StringDecryptor.Get(-2038220511)];
                        row2[StringDecryptor.Get(-2038261516)] = row1[StringDecryptor.Get(-2038261516)];
                        row2[StringDecryptor.Get(-2038221411)] = row1[StringDecryptor.Get(-2038221411)];
                        row2[StringDecryptor.Get(-2038239213)] = row1[StringDecryptor.Get(-2038239213)];
                        row2[StringDecryptor.Get(-2038221433)] = row1[StringDecryptor.Get(-2038221433)];
                        dataTable.Rows.Add(row2);
                    }
                }
                // The dialog receives this table and may change its rows. The loop below reads the
                // rows back from the same table.
                FormCTDHBF4Editor ctdhbF4Editor = new FormCTDHBF4Editor(this.SavedMasterOrder, this.txtNgay_Ct.Value, this.cjn.Value, dataTable);
                ctdhbF4Editor.ShowDialog();
                // Cancelling returns before any detail rows are deleted, so the current lines
                // survive.
                if (!ctdhbF4Editor.CheckAccepted)
                    return;
                // lineNumber counts only the rows actually added, starting at 1. The other locals
                // are overwritten for each row.
                int lineNumber = 0;
                object primaryCode = string.Empty;
                object secondaryCode = string.Empty;
                object quantity = 0;
                object localPrice = 0;
                object foreignPrice = 0;
                object convertedQuantity = 0;
                object localAmount = 0;
                object foreignAmount = 0;
                object convertedForeignPrice = 0;
                // The loop runs over a snapshot of the current rows, so Delete may remove Added
                // rows from the collection and mark stored rows without disturbing the foreach,
                // and pending deletions are kept.
                foreach (DataRow row1 in this.LocalDetailTable.Select())
                {
                    if (row1.RowState != DataRowState.Deleted)
                        row1.Delete();
                }
                foreach (DataRow row1 in dataTable.Rows)
                {
                    // A returned row whose quantity is DBNull or zero produces no detail line. The
                    // cast relies on that column having been created as decimal.
                    if (row1.RowState != DataRowState.Deleted && !row1[StringDecryptor.Get(-2038239213)].Equals(DBNull.Value) && !((decimal)row1[StringDecryptor.Get(-2038239213)] == new Decimal(0)))
                    {
                        ++lineNumber;
                        // The row from whu is filled first and added at the end. Rows.Add requires
                        // it to be detached and built from LocalDetailTable's schema.
                        DataRow row2 = this.whu();
                        // An empty code in the returned row falls back to the form's cjf value,
                        // and the next line falls back to cjd in the same way.
                        primaryCode = string.IsNullOrEmpty(row1[StringDecryptor.Get(-2038248770)].ToString()) ? this.cjf.Value : row1[StringDecryptor.Get(-2038248770)];
                        secondaryCode = string.IsNullOrEmpty(row1[StringDecryptor.Get(-2038239190)].ToString()) ? this.cjd.Value : row1[StringDecryptor.Get(-2038239190)];
                        quantity = row1[StringDecryptor.Get(-2038239213)];
                        localPrice = row1[StringDecryptor.Get(-2038221433)];
                        // For example, a local price of 25000 with ExchangeRate 23000 and two FC
                        // price decimals gives 1.0869… rounded to 1.09. A zero ExchangeRate would
                        // throw DivideByZeroException.
                        foreignPrice = Decimal.Round((Decimal)localPrice / this.ExchangeRate, this.FCPriceDecimals, MidpointRounding.AwayFromZero);
                        // For example, 25000 × 3 = 75000. The foreign amount on the next line is
                        // then 75000 / 23000 = 3.26. It is taken from the rounded local amount,
                        // not from 1.09 × 3 = 3.27, so the two can differ.
                        localAmount = Decimal.Round((Decimal)localPrice * (Decimal)quantity, this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        foreignAmount = Decimal.Round((Decimal)localAmount / this.ExchangeRate, this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                        // A positive factor divides the quantity and a negative one multiplies by
                        // its absolute value. For example, quantity 24 with factor 12 gives 2, and
                        // quantity 2 with factor -12 gives 24. A zero factor takes the multiply
                        // branch and gives 0. A DBNull factor fails the cast.
                        convertedQuantity = Decimal.Round((Decimal)row1[StringDecryptor.Get(-2038221411)] > new Decimal(0) ? (Decimal)quantity / (Decimal)row1[StringDecryptor.Get(-2038221411)] : (Decimal)quantity * Math.Abs((Decimal)row1[StringDecryptor.Get(-2038221411)]), this.QuantityDecimals, MidpointRounding.AwayFromZero);
                        // The price is converted the opposite way to the quantity, so the line
                        // value is kept. For example, price 25000 with factor 12 gives 300000, and
                        // 2 × 300000 equals 24 × 25000. A zero factor yields a price of 0.
                        object convertedLocalPrice = Decimal.Round((Decimal)row1[StringDecryptor.Get(-2038221411)] < new Decimal(0) ? (Decimal)localPrice / Math.Abs((Decimal)row1[StringDecryptor.Get(-2038221411)]) : (Decimal)localPrice * (Decimal)row1[StringDecryptor.Get(-2038221411)], this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                        // Computed from the already rounded converted local price, not from
                        // foreignPrice.
                        convertedForeignPrice = Decimal.Round((Decimal)convertedLocalPrice / this.ExchangeRate, this.FCPriceDecimals, MidpointRounding.AwayFromZero);
                        row2[StringDecryptor.Get(-2038220679)] = row1[StringDecryptor.Get(-2038220679)];
                        row2[StringDecryptor.Get(-2038261148)] = lineNumber;
                        row2[StringDecryptor.Get(-2038260892)] = row1[StringDecryptor.Get(-2038260892)];
                        row2[StringDecryptor.Get(-2038260912)] = row1[StringDecryptor.Get(-2038260912)];
                        row2[StringDecryptor.Get(-2038260915)] = row1[StringDecryptor.Get(-2038260915)];
                        row2[StringDecryptor.Get(-2038220511)] = row1[StringDecryptor.Get(-2038220511)];
                        row2[StringDecryptor.Get(-2038261516)] = row1[StringDecryptor.Get(-2038261516)];
                        row2[StringDecryptor.Get(-2038221411)] = row1[StringDecryptor.Get(-2038221411)];
                        row2[StringDecryptor.Get(-2038248770)] = primaryCode;
                        row2[StringDecryptor.Get(-2038239190)] = secondaryCode;
                        // The converted quantity and prices go into one set of fields, while the
                        // raw quantity and prices are written further down. Both amounts are
                        // written twice, once for each set.
                        row2[StringDecryptor.Get(-2038260921)] = convertedQuantity;
                        row2[StringDecryptor.Get(-2038260809)] = convertedForeignPrice;
                        row2[StringDecryptor.Get(-2038250871)] = convertedLocalPrice;
                        row2[StringDecryptor.Get(-2038260861)] = foreignAmount;
                        row2[StringDecryptor.Get(-2038250876)] = localAmount;
                        row2[StringDecryptor.Get(-2038239213)] = quantity;
                        row2[StringDecryptor.Get(-2038221430)] = 0;
                        row2[StringDecryptor.Get(-2038221433)] = 0;
                        row2[StringDecryptor.Get(-2038266828)] = 0;
                        row2[StringDecryptor.Get(-2038266823)] = 0;
                        row2[StringDecryptor.Get(-2038218793)] = foreignPrice;
                        row2[StringDecryptor.Get(-2038218811)] = localPrice;
                        row2[StringDecryptor.Get(-2038266664)] = foreignAmount;
                        row2[StringDecryptor.Get(-2038266644)] = localAmount;
                        row2[StringDecryptor.Get(-2038261542)] = 0;
                        row2[StringDecryptor.Get(-2038260827)] = 0;
                        row2[StringDecryptor.Get(-2038266085)] = 0;
                        row2[StringDecryptor.Get(-2038220513)] = 0;
                        row2[StringDecryptor.Get(-2038266023)] = 0;
                        row2[StringDecryptor.Get(-2038266003)] = 0;
                        row2[StringDecryptor.Get(-2038219216)] = 0;
                        row2[StringDecryptor.Get(-2038265976)] = 0;
                        row2[StringDecryptor.Get(-2038265956)] = 0;
                        row2[StringDecryptor.Get(-2038266738)] = 0;
                        row2[StringDecryptor.Get(-2038266721)] = 0;
                        row2[StringDecryptor.Get(-2038266811)] = 0;
                        row2[StringDecryptor.Get(-2038260844)] = 0;
                        row2[StringDecryptor.Get(-2038266089)] = 0;
                        row2[StringDecryptor.Get(-2038266720)] = 0;
                        row2[StringDecryptor.Get(-2038266807)] = 0;
                        row2[StringDecryptor.Get(-2038240204)] = 0;
                        row2[StringDecryptor.Get(-2038240222)] = 0;
                        row2[StringDecryptor.Get(-2038240239)] = 0;
                        // This is the same value that DetailSubBrowser_CellEnter compares against
                        // when it decides whether columns 15 and 16 are read-only.
                        row2[StringDecryptor.Get(-2038218777)] = StringDecryptor.Get(-2038289322);
                        row2[StringDecryptor.Get(-2038219232)] = StringDecryptor.Get(-2038272797);
                        // cni receives the row before it is added to the table.
                        this.cni(row2);
                        this.LocalDetailTable.Rows.Add(row2);
                    }
                }
                this.DetailGridBrowser.CurrentCell = this.DetailGridBrowser.FirstDisplayedCell;
                this.DetailGridBrowser.Focus();
                // wmj runs once, after all the replacement rows have been added.
                this.wmj();
            }
        }
    }
}
