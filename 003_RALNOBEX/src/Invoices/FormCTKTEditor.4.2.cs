/*
 * Handles edits and keys in the detail grid of a document editor, and builds detail lines
 * automatically from source tables. When a cell changes, the handler refreshes the row's rates
 * through wol, won, esx and esy, may adjust the row's tien to match the row selected in esr, calls
 * eta, and rebuilds WarningMessage. The Enter, last-cell and insert handlers set the grid's
 * UserMoveNextCell, and new rows come from whu. CreateFromSalesDetails and
 * CreateExchangeDifferenceEntries both reload the master row and detail set for LocalStrCreatedID
 * and group the source rows by a composite key. They then replace LocalDetailTable with pairs of
 * lines and write the grand total into three master totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using NorvaVel;
using RALNOBEX.Controls;
using EZAPP.Common;

using MSExcel = Microsoft.Office.Interop.Excel;
using NorvaVel.ek;
using NorvaVel.Global;
using NorvaVel.Common;
using EZControl;
using EZAPP.Reports;
using NorvaVel.DataInfoClass;

namespace RALNOBEX.Invoices
{
    public partial class FormCTKTEditor : FormEditor
    {
        /// <summary>
        /// Works on the row bound to the grid's current row. Columns 1 to 5 trigger the rate and
        /// amount refresh. Columns 1 and 8 trigger the amount warning.
        /// </summary>
        private void OnDetailCellValueChanged(object sender, DataGridViewCellEventArgs args)
        {
            DataRow currentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            if ((args.ColumnIndex == 1) || (args.ColumnIndex == 2) || (args.ColumnIndex == 3) || (args.ColumnIndex == 4) || (args.ColumnIndex == 5))
            {
                // The rate block is entered when column 2 or 4 was edited, or when wol() is DBNull
                // or differs from the row's ma_nt. Otherwise the row's existing ty_gia is passed
                // to esx unchanged.
                if (args.ColumnIndex == 2 || args.ColumnIndex == 4 || (wol() == DBNull.Value) || !wol().Equals(currentRow[HCDetailCols.ma_nt]))
                {
                    // If column 2 changed or wol() does not match the row's currency, esx gets the
                    // currency and ty_gia is replaced by won(). Only a column-4 edit with a
                    // matching currency keeps the rate the user typed.
                    if (args.ColumnIndex == 2 || wol().Equals(DBNull.Value) || !wol().Equals(currentRow[HCDetailCols.ma_nt]))
                    {
                        esx(currentRow[HCDetailCols.ma_nt]);
                        currentRow[HCDetailCols.ty_gia] = won();
                    }
                    else
                    {
                        // A rate of zero is turned into 1 before use, so ty_gia 0 is stored and
                        // passed on as 1.
                        if ((decimal)currentRow[HCDetailCols.ty_gia] == 0) currentRow[HCDetailCols.ty_gia] = 1;
                        esx((decimal)currentRow[HCDetailCols.ty_gia]);
                    }

                    // Math.Round on a decimal with no mode rounds half to even. OnInsertDetailRow
                    // rounds the same field away from zero, so the two paths can differ in the
                    // ninth decimal.
                    currentRow[HCDetailCols.ty_gia2] = Math.Round(esy(), 9);
                }
                else
                {
                    esx((decimal)currentRow[HCDetailCols.ty_gia]);
                }

                // The DataRow overload of esx runs for every edit in columns 1 to 5, after the
                // rate has been settled above.
                esx(currentRow);

                // Within the outer 1 to 5 range, this block runs for edits to column 2 or 3.
                if ((args.ColumnIndex == 0) || (args.ColumnIndex == 2) || (args.ColumnIndex == 3))
                {
                    // The balancing only applies when esr is visible and the current row's
                    // StringDecryptor.Get(-2038261079) column holds the
                    // StringDecryptor.Get(-2038287639) value.
                    if (esr.Visible && currentRow[StringDecryptor.Get(-2038261079)].Equals(StringDecryptor.Get(-2038287639)))
                    {
                        decimal totalOriginal = 0;
                        decimal totalAmount = 0;
                        DataRow sourceRow = ((DataRowView)esr.CurrentRow.DataBoundItem).Row;

                        // Sums tien_nt and tien over live detail lines that do not carry the
                        // StringDecryptor.Get(-2038289322) value and that share the ma_nt of the
                        // row selected in esr.
                        foreach (DataRow detailRow in LocalDetailTable.Rows)
                        {
                            if (detailRow.RowState != DataRowState.Deleted && !detailRow[StringDecryptor.Get(-2038261079)].Equals(StringDecryptor.Get(-2038289322)) && detailRow[HCDetailCols.ma_nt].Equals(sourceRow[HCDetailCols.ma_nt]))
                            {
                                totalOriginal += (decimal)detailRow[HCDetailCols.tien_nt];
                                totalAmount += (decimal)detailRow[HCDetailCols.tien];
                            }
                        }

                        // If the original-currency total already equals the esr row but the tien
                        // total does not, the whole gap goes onto the current row. Example: the
                        // esr row has tien 1000, the lines sum to 998 and the current row has 500,
                        // so the current row becomes 502.
                        if (sourceRow[HCDetailCols.tien_nt].Equals(totalOriginal) && !sourceRow[HCDetailCols.tien].Equals(totalAmount))
                        {
                            currentRow[HCDetailCols.tien] = (decimal)currentRow[HCDetailCols.tien] + (decimal)sourceRow[HCDetailCols.tien] - totalAmount;
                        }
                    }
                }

                // eta's result is not used here. OnDetailEnterKey uses it as a condition.
                eta();

                if (args.ColumnIndex == 1)
                {
                    // An edit to column 1 gets an extra esx call with false after eta.
                    esx(currentRow, false);
                }
            }

            if (args.ColumnIndex == 1)
            {
                string text = string.Empty;
                // The value of StringDecryptor.Get(-2038261083) goes in the sixth slot and DBNull
                // in the seventh. Column 8 swaps these roles. The text is filled by ref and always
                // overwrites WarningMessage, even when empty.
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[DocCols.ma_so_ng], SavedMasterOrder, currentRow[StringDecryptor.Get(-2038298800)], txtNgay_Ct.Value, currentRow[StringDecryptor.Get(-2038261083)], System.DBNull.Value, LocalDetailTable, ref text);
                WarningMessage = text;
            }
            else if (args.ColumnIndex == 8)
            {
                string text = string.Empty;
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[DocCols.ma_so_ng], SavedMasterOrder, currentRow[StringDecryptor.Get(-2038298800)], txtNgay_Ct.Value, System.DBNull.Value, currentRow[StringDecryptor.Get(-2038286771)], LocalDetailTable, ref text);
                WarningMessage = text;
            }
        }

        /// <summary>
        /// Decides what the grid does after Enter in a detail cell.
        /// </summary>
        private void OnDetailEnterKey(object sender, EventArgs args)
        {
            // The early path applies when the grid does not have exactly one row, the current
            // row's StringDecryptor.Get(-2038261083) value is empty, and the active control's text
            // is empty.
            if (DetailGridBrowser.Rows.Count != 1 && string.IsNullOrEmpty(((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-2038261083)].ToString()) && string.IsNullOrEmpty(ActiveControl.Text))
            {
                // Only when eta() returns true does focus move to erb and the grid mark the
                // current row for deletion. Either way the method returns without calling EndEdit.
                if (eta())
                {
                    erb.Focus();
                    ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
                }

                return;
            }

            // Commits the cell edit before telling the grid to advance normally.
            DetailGridBrowser.EndEdit();

            ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
        }

        private void OnDetailLastCell(object sender, EventArgs args)
        {
            // wop() chooses whether leaving the last cell wraps to the first cell or goes to the
            // first cell of the next row.
            if (wop())
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs args)
        {
            if (args.Control && args.KeyCode == Keys.S)
            {
                // Ctrl+S calls esz from any control that raises this KeyDown.
                esz();
            }
        }

        /// <summary>
        /// Inserts a copy of the current line directly below it, with zero amounts.
        /// </summary>
        private void OnInsertDetailRow(object sender, EventArgs args)
        {
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
            {
                return;
            }

            DataRow currentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            // Nothing is inserted when tien_nt plus tien is zero, or when
            // StringDecryptor.Get(-2038261083) is empty. Example: tien_nt 100 and tien -100 sum to
            // zero and are skipped.
            if (((decimal)currentRow[HCDetailCols.tien_nt] + (decimal)currentRow[HCDetailCols.tien] == 0) || string.IsNullOrEmpty(currentRow[StringDecryptor.Get(-2038261083)].ToString()))
            {
                return;
            }

            // Makes room for the new line number. Example: if the current line is 3, lines
            // numbered 4 and 5 become 5 and 6, and the new row takes 4.
            int newOrder = (int)currentRow[HCDetailCols.line_nbr] + 1;

            foreach (DataRow detailRow in LocalDetailTable.Rows)
            {
                if (detailRow.RowState != DataRowState.Deleted && (int)detailRow[HCDetailCols.line_nbr] >= newOrder)
                {
                    detailRow[HCDetailCols.line_nbr] = (int)detailRow[HCDetailCols.line_nbr] + 1;
                }
            }

            // Ends the pending edit so the current row's values are committed before they are
            // copied.
            DetailGridBrowser.EndEdit();

            DataRow newRow = whu();
            // Copying ItemArray overwrites every column, so the new row's own
            // StringDecryptor.Get(-2038298800) value is saved here and put back right after.
            object rowKey = newRow[StringDecryptor.Get(-2038298800)];
            newRow.ItemArray = currentRow.ItemArray;
            newRow[StringDecryptor.Get(-2038298800)] = rowKey;

            // Amounts are cleared. Currency, rates and the other keys come from the header
            // controls erz, erx, erd and erc and from ExchangeRate, not from the copied line.
            newRow[HCDetailCols.line_nbr] = newOrder;
            newRow[HCDetailCols.tien_nt] = 0;
            newRow[HCDetailCols.tien] = 0;
            newRow[HCDetailCols.ma_nt] = erz.Value;
            newRow[HCDetailCols.ty_gia] = erx.Value;
            newRow[HCDetailCols.ty_gia2] = Math.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
            newRow[HCDetailCols.stt_rec_hd] = erd.Value;
            newRow[HCDetailCols.ma_thue] = erc.Value;
            LocalDetailTable.Rows.Add(newRow);

            // Selects the new row by finding newOrder in the DetailOrderString column. The as-cast
            // yields null if DataSource is not a BindingSource.
            BindingSource bindingSource = DetailGridBrowser.DataSource as BindingSource;
            bindingSource.Position = bindingSource.Find(DetailOrderString, newOrder);

            ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
        }

        /// <summary>
        /// Rebuilds the detail lines from sales rows: one pair of lines per distinct combination of
        /// ma_vv_tt, ma_ndtt, ma_tk_cu, ma_hd and ma_bp.
        /// </summary>
        private void CreateFromSalesDetails(DateTime date, DataTable sourceTable)
        {
            // Reloads the master row and detail set for LocalStrCreatedID and calls
            // __n98362273d79a1c03b0c3eaec before the dates are stamped.
            LocalMasterRow = eqq.GetMasterDataRow(LocalStrCreatedID);
            LocalDetailDataSet = eqq.GetDetailDataSet(LocalStrCreatedID);
            __n98362273d79a1c03b0c3eaec();

            LocalMasterRow[DocCols.ngay_ct] = date;

            LocalMasterRow[DocCols.ngay_lct] = date;

            // A scratch table keyed on all five string columns, so Rows.Find can merge source rows
            // that share the same combination.
            DataTable summary = new DataTable();
            DataColumn column = new DataColumn(NorvaVel.AccCols.ma_vv_tt, typeof(string));
            summary.Columns.Add(column);
            column = new DataColumn(NorvaVel.AccCols.ma_ndtt, typeof(string));
            summary.Columns.Add(column);
            column = new DataColumn(NorvaVel.AccCols.ma_tk_cu, typeof(string));
            summary.Columns.Add(column);
            column = new DataColumn(NorvaVel.AccCols.ma_hd, typeof(string));
            summary.Columns.Add(column);
            column = new DataColumn(NorvaVel.AccCols.ma_bp, typeof(string));
            summary.Columns.Add(column);
            column = new DataColumn(HCDetailCols.tien, typeof(decimal));
            summary.Columns.Add(column);
            summary.PrimaryKey = new DataColumn[] { summary.Columns[0], summary.Columns[1], summary.Columns[2], summary.Columns[3], summary.Columns[4] };

            foreach (DataRow sourceRow in sourceTable.Rows)
            {
                if (sourceRow.RowState != DataRowState.Deleted)
                {
                    object[] key = new object[5];
                    key[0] = sourceRow[NorvaVel.AccCols.ma_vv_tt];
                    key[1] = sourceRow[NorvaVel.AccCols.ma_ndtt];
                    key[2] = sourceRow[NorvaVel.AccCols.ma_tk_cu];
                    key[3] = sourceRow[NorvaVel.AccCols.ma_hd];
                    key[4] = sourceRow[NorvaVel.AccCols.ma_bp];

                    DataRow summaryRow = summary.Rows.Find(key);

                    if (summaryRow != null)
                    {
                        // Each source row adds tien_bh + tien_cl + tien_vat + tien_ck to its
                        // group. Example: 100, 0, 10 and 5 add 115.
                        summaryRow[HCDetailCols.tien] = (decimal)summaryRow[HCDetailCols.tien] + (decimal)sourceRow[SACols.tien_bh] + (decimal)sourceRow[SACols.tien_cl] + (decimal)sourceRow[SACols.tien_vat]
                            + (decimal)sourceRow[SACols.tien_ck];
                    }
                    else
                    {
                        summaryRow = summary.NewRow();
                        summaryRow[NorvaVel.AccCols.ma_vv_tt] = sourceRow[NorvaVel.AccCols.ma_vv_tt];
                        summaryRow[NorvaVel.AccCols.ma_ndtt] = sourceRow[NorvaVel.AccCols.ma_ndtt];
                        summaryRow[NorvaVel.AccCols.ma_tk_cu] = sourceRow[NorvaVel.AccCols.ma_tk_cu];
                        summaryRow[NorvaVel.AccCols.ma_hd] = sourceRow[NorvaVel.AccCols.ma_hd];
                        summaryRow[NorvaVel.AccCols.ma_bp] = sourceRow[NorvaVel.AccCols.ma_bp];

                        summaryRow[HCDetailCols.tien] = (decimal)sourceRow[SACols.tien_bh] + (decimal)sourceRow[SACols.tien_cl] + (decimal)sourceRow[SACols.tien_vat] + (decimal)sourceRow[SACols.tien_ck];
                        summary.Rows.Add(summaryRow);
                    }
                }
            }

            // With no live source rows, the loaded detail lines are kept and the totals are not
            // touched.
            if (summary.Rows.Count > 0)
            {
                decimal total = 0;
                int lineNumber = 0;

                // Existing detail lines are removed before the pairs are added.
                LocalDetailTable.Rows.Clear();

                foreach (DataRow summaryRow in summary.Rows)
                {
                    if (summaryRow.RowState != DataRowState.Deleted)
                    {
                        // Each group yields two lines with the same amount. The first carries
                        // StringDecryptor.Get(-2038287639) with ma_vv_tt, and the second carries
                        // StringDecryptor.Get(-2038289322) with ma_ndtt. The line numbers run 1
                        // and 2, then 3 and 4, and so on.
                        total += (decimal)summaryRow[HCDetailCols.tien];

                        lineNumber++;

                        DataRow detailRow = whu();
                        detailRow[HCDetailCols.line_nbr] = lineNumber;

                        detailRow[StringDecryptor.Get(-2038261079)] = StringDecryptor.Get(-2038287639);
                        detailRow[StringDecryptor.Get(-2038261083)] = summaryRow[NorvaVel.AccCols.ma_vv_tt];

                        // Generated lines are always in EZInstance.DefaultCurrency, with both
                        // rates set to 1, so tien_nt equals tien.
                        detailRow[HCDetailCols.ma_nt] = EZInstance.DefaultCurrency;
                        detailRow[HCDetailCols.ty_gia] = 1;
                        detailRow[HCDetailCols.ty_gia2] = 1;

                        detailRow[HCDetailCols.tien_nt] = summaryRow[HCDetailCols.tien];
                        detailRow[HCDetailCols.tien] = summaryRow[HCDetailCols.tien];

                        detailRow[NorvaVel.AccCols.ma_tk_cu] = summaryRow[NorvaVel.AccCols.ma_tk_cu];
                        detailRow[NorvaVel.AccCols.ma_hd] = summaryRow[NorvaVel.AccCols.ma_hd];
                        detailRow[NorvaVel.AccCols.ma_bp] = summaryRow[NorvaVel.AccCols.ma_bp];

                        // esx runs on each generated row before it is added to the table.
                        esx(detailRow, false);

                        LocalDetailTable.Rows.Add(detailRow);

                        lineNumber++;

                        detailRow = whu();
                        detailRow[HCDetailCols.line_nbr] = lineNumber;

                        detailRow[StringDecryptor.Get(-2038261079)] = StringDecryptor.Get(-2038289322);
                        detailRow[StringDecryptor.Get(-2038261083)] = summaryRow[NorvaVel.AccCols.ma_ndtt];

                        detailRow[HCDetailCols.ma_nt] = EZInstance.DefaultCurrency;
                        detailRow[HCDetailCols.ty_gia] = 1;
                        detailRow[HCDetailCols.ty_gia2] = 1;

                        detailRow[HCDetailCols.tien_nt] = summaryRow[HCDetailCols.tien];
                        detailRow[HCDetailCols.tien] = summaryRow[HCDetailCols.tien];

                        detailRow[NorvaVel.AccCols.ma_tk_cu] = summaryRow[NorvaVel.AccCols.ma_tk_cu];
                        detailRow[NorvaVel.AccCols.ma_hd] = summaryRow[NorvaVel.AccCols.ma_hd];
                        detailRow[NorvaVel.AccCols.ma_bp] = summaryRow[NorvaVel.AccCols.ma_bp];

                        esx(detailRow, false);

                        LocalDetailTable.Rows.Add(detailRow);
                    }
                }

                // The total counts each group once, not per line. Example: groups of 115 and 40
                // give 155 in t_tien, t_tien_nt and t_nt.
                LocalMasterRow[HCDocCols.t_tien] = total;
                LocalMasterRow[HCDocCols.t_tien_nt] = total;
                LocalMasterRow[HCDocCols.t_nt] = total;
            }
        }

        /// <summary>
        /// Builds balancing lines against EZInstance.Account413 from a table of signed amounts,
        /// grouped by the first four summary columns.
        /// </summary>
        private void CreateExchangeDifferenceEntries(DateTime date, DataTable sourceTable)
        {
            LocalMasterRow = eqq.GetMasterDataRow(LocalStrCreatedID);
            LocalDetailDataSet = eqq.GetDetailDataSet(LocalStrCreatedID);
            __n98362273d79a1c03b0c3eaec();

            LocalMasterRow[DocCols.ngay_ct] = date;

            LocalMasterRow[DocCols.ngay_lct] = date;

            DataTable summary = new DataTable();
            DataColumn column = new DataColumn(StringDecryptor.Get(-2038261083), typeof(string));
            summary.Columns.Add(column);
            column = new DataColumn(NorvaVel.AccCols.ma_tk_cu, typeof(string));
            summary.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-2038239190), typeof(string));
            summary.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-2038286771), typeof(string));
            summary.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-2038220349), typeof(string));
            summary.Columns.Add(column);
            column = new DataColumn(HCDetailCols.tien, typeof(decimal));
            summary.Columns.Add(column);
            // The fifth column, StringDecryptor.Get(-2038220349), is not part of the key. A merged
            // group keeps the value from its first source row.
            summary.PrimaryKey = new DataColumn[] { summary.Columns[0], summary.Columns[1], summary.Columns[2], summary.Columns[3] };

            foreach (DataRow sourceRow in sourceTable.Rows)
            {
                if (sourceRow.RowState != DataRowState.Deleted && sourceRow[HCDetailCols.tien] != DBNull.Value)
                {
                    // Rows whose tien is DBNull or zero are skipped, so they never create a group.
                    if ((decimal)sourceRow[HCDetailCols.tien] == 0) continue;

                    object[] key = new object[4];
                    key[0] = sourceRow[StringDecryptor.Get(-2038261083)];
                    key[1] = sourceRow[NorvaVel.AccCols.ma_tk_cu];
                    key[2] = sourceRow[StringDecryptor.Get(-2038239190)];
                    key[3] = sourceRow[StringDecryptor.Get(-2038286771)];

                    DataRow summaryRow = summary.Rows.Find(key);

                    if (summaryRow != null)
                    {
                        // The amount is added when StringDecryptor.Get(-2038261079) holds the
                        // StringDecryptor.Get(-2038287639) value, and subtracted otherwise.
                        // Example: +300 and -120 in the same group net to 180.
                        summaryRow[HCDetailCols.tien] = (decimal)summaryRow[HCDetailCols.tien] + (sourceRow[StringDecryptor.Get(-2038261079)].Equals(StringDecryptor.Get(-2038287639)) ? (decimal)sourceRow[HCDetailCols.tien] : -(decimal)sourceRow[HCDetailCols.tien]);
                    }
                    else
                    {
                        summaryRow = summary.NewRow();
                        summaryRow[StringDecryptor.Get(-2038261083)] = sourceRow[StringDecryptor.Get(-2038261083)];
                        summaryRow[NorvaVel.AccCols.ma_tk_cu] = sourceRow[NorvaVel.AccCols.ma_tk_cu];
                        summaryRow[StringDecryptor.Get(-2038239190)] = sourceRow[StringDecryptor.Get(-2038239190)];
                        summaryRow[StringDecryptor.Get(-2038286771)] = sourceRow[StringDecryptor.Get(-2038286771)];
                        summaryRow[StringDecryptor.Get(-2038220349)] = sourceRow[StringDecryptor.Get(-2038220349)];
                        summaryRow[HCDetailCols.tien] = sourceRow[StringDecryptor.Get(-2038261079)].Equals(StringDecryptor.Get(-2038287639)) ? (decimal)sourceRow[HCDetailCols.tien] : -(decimal)sourceRow[HCDetailCols.tien];
                        summary.Rows.Add(summaryRow);
                    }
                }
            }

            if (summary.Rows.Count > 0)
            {
                decimal total = 0;
                int lineNumber = 0;

                // With no live non-zero source rows, the loaded detail lines stay and the totals
                // are unchanged.
                LocalDetailTable.Rows.Clear();

                // First pass, negative nets only. EZInstance.Account413 goes on the
                // StringDecryptor.Get(-2038287639) line, and the group's account and attributes go
                // on the StringDecryptor.Get(-2038289322) line. Both amounts are negated to
                // positive. Example: a net of -50 writes 50 on both lines and adds 50 to total.
                foreach (DataRow summaryRow in summary.Rows)
                {
                    if (summaryRow.RowState != DataRowState.Deleted && summaryRow[HCDetailCols.tien] != DBNull.Value && (decimal)summaryRow[HCDetailCols.tien] < 0)
                    {
                        total -= (decimal)summaryRow[HCDetailCols.tien];

                        lineNumber++;

                        DataRow detailRow = whu();
                        detailRow[HCDetailCols.line_nbr] = lineNumber;

                        detailRow[StringDecryptor.Get(-2038261079)] = StringDecryptor.Get(-2038287639);
                        detailRow[StringDecryptor.Get(-2038261083)] = EZInstance.Account413;

                        detailRow[HCDetailCols.ma_nt] = EZInstance.DefaultCurrency;
                        detailRow[HCDetailCols.ty_gia] = 1;
                        detailRow[HCDetailCols.ty_gia2] = 1;

                        detailRow[HCDetailCols.tien_nt] = -(decimal)summaryRow[HCDetailCols.tien];
                        detailRow[HCDetailCols.tien] = -(decimal)summaryRow[HCDetailCols.tien];

                        esx(detailRow, false);

                        LocalDetailTable.Rows.Add(detailRow);

                        lineNumber++;

                        detailRow = whu();
                        detailRow[HCDetailCols.line_nbr] = lineNumber;

                        detailRow[StringDecryptor.Get(-2038261079)] = StringDecryptor.Get(-2038289322);
                        detailRow[StringDecryptor.Get(-2038261083)] = summaryRow[StringDecryptor.Get(-2038261083)];

                        detailRow[HCDetailCols.ma_nt] = EZInstance.DefaultCurrency;
                        detailRow[HCDetailCols.ty_gia] = 1;
                        detailRow[HCDetailCols.ty_gia2] = 1;

                        detailRow[HCDetailCols.tien_nt] = -(decimal)summaryRow[HCDetailCols.tien];
                        detailRow[HCDetailCols.tien] = -(decimal)summaryRow[HCDetailCols.tien];

                        detailRow[NorvaVel.AccCols.ma_tk_cu] = summaryRow[NorvaVel.AccCols.ma_tk_cu];
                        detailRow[StringDecryptor.Get(-2038239190)] = summaryRow[StringDecryptor.Get(-2038239190)];
                        detailRow[StringDecryptor.Get(-2038286771)] = summaryRow[StringDecryptor.Get(-2038286771)];
                        detailRow[StringDecryptor.Get(-2038220349)] = summaryRow[StringDecryptor.Get(-2038220349)];

                        esx(detailRow, false);

                        LocalDetailTable.Rows.Add(detailRow);
                    }
                }

                // Second pass, positive nets. The sides are swapped, so the group's account and
                // attributes take the StringDecryptor.Get(-2038287639) line and Account413 takes
                // the other. Numbering continues after the negative pairs, and groups that net to
                // zero produce no lines.
                foreach (DataRow summaryRow in summary.Rows)
                {
                    if (summaryRow.RowState != DataRowState.Deleted && summaryRow[HCDetailCols.tien] != DBNull.Value && (decimal)summaryRow[HCDetailCols.tien] > 0)
                    {
                        total += (decimal)summaryRow[HCDetailCols.tien];

                        lineNumber++;

                        DataRow detailRow = whu();
                        detailRow[HCDetailCols.line_nbr] = lineNumber;

                        detailRow[StringDecryptor.Get(-2038261079)] = StringDecryptor.Get(-2038287639);
                        detailRow[StringDecryptor.Get(-2038261083)] = summaryRow[StringDecryptor.Get(-2038261083)];

                        detailRow[HCDetailCols.ma_nt] = EZInstance.DefaultCurrency;
                        detailRow[HCDetailCols.ty_gia] = 1;
                        detailRow[HCDetailCols.ty_gia2] = 1;

                        detailRow[HCDetailCols.tien_nt] = summaryRow[HCDetailCols.tien];
                        detailRow[HCDetailCols.tien] = summaryRow[HCDetailCols.tien];

                        detailRow[NorvaVel.AccCols.ma_tk_cu] = summaryRow[NorvaVel.AccCols.ma_tk_cu];
                        detailRow[StringDecryptor.Get(-2038239190)] = summaryRow[StringDecryptor.Get(-2038239190)];
                        detailRow[StringDecryptor.Get(-2038286771)] = summaryRow[StringDecryptor.Get(-2038286771)];
                        detailRow[StringDecryptor.Get(-2038220349)] = summaryRow[StringDecryptor.Get(-2038220349)];

                        esx(detailRow, false);

                        LocalDetailTable.Rows.Add(detailRow);

                        lineNumber++;

                        detailRow = whu();
                        detailRow[HCDetailCols.line_nbr] = lineNumber;

                        detailRow[StringDecryptor.Get(-2038261079)] = StringDecryptor.Get(-2038289322);
                        detailRow[StringDecryptor.Get(-2038261083)] = EZInstance.Account413;

                        detailRow[HCDetailCols.ma_nt] = EZInstance.DefaultCurrency;
                        detailRow[HCDetailCols.ty_gia] = 1;
                        detailRow[HCDetailCols.ty_gia2] = 1;

                        detailRow[HCDetailCols.tien_nt] = summaryRow[HCDetailCols.tien];
                        detailRow[HCDetailCols.tien] = summaryRow[HCDetailCols.tien];

                        esx(detailRow, false);

                        LocalDetailTable.Rows.Add(detailRow);
                    }
                }

                // The total is the sum of absolute nets. Example: nets of -50 and 180 give 230.
                LocalMasterRow[HCDocCols.t_tien] = total;
                LocalMasterRow[HCDocCols.t_tien_nt] = total;
                LocalMasterRow[HCDocCols.t_nt] = total;
            }
        }
    }
}
