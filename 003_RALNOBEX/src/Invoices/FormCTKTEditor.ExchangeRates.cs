/*
 * Groups posting rows into a summary table and drives exchange-rate selection for the invoice
 * editor. BuildSummaryTable keeps only source rows whose four account values are all filled,
 * groups them by an eight-column string key, and adds up four decimal totals for each key.
 * ProcessCmdKey watches navigation keys on CurrencyOption and, depending on
 * EZInstance.ExchangeRate and the invoice type, either applies the rate at once or loads a rate
 * list into SubDetailGrid through LoadExchangeRates. Pressing Return on that grid takes the chosen
 * row's rate and calls ApplyExchangeRate, which writes it into the header and matching detail
 * rows. The exchangeRateTable field is shared state, set by SetRateTable and cleared together with
 * the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX.Controls;
using System.Drawing.Printing;
namespace RALNOBEX.Invoices
{
	public partial class FormCTKTEditor : FormEditor {

        private DataTable BuildSummaryTable(DataTable sourceTable) {
            // When the source has the tested column, this suffix is appended to the first two key
            // column names and to the first two amount column names, so those values come from
            // alternative columns; otherwise the plain names are read.
            string columnSuffix = sourceTable.Columns.Contains(StringDecryptor.Get(-1796316222))
            ? StringDecryptor.Get(-1796289148) : string.Empty;

            // The first eight columns are string grouping keys and the last four are decimal
            // totals.
            DataTable summaryTable = new DataTable();
            DataColumn column = new DataColumn(StringDecryptor.Get(-1796316198), typeof(string));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796316210), typeof(string));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796317108), typeof(string));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796317119), typeof(string));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796331174), typeof(string));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796309179), typeof(string));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796327200), typeof(string));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796216060), typeof(string));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796316391), typeof(decimal));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796315293), typeof(decimal));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796317070), typeof(decimal));
            summaryTable.Columns.Add(column);
            column = new DataColumn(StringDecryptor.Get(-1796292360), typeof(decimal));
            summaryTable.Columns.Add(column);

            // A primary key over all eight string columns lets Rows.Find merge rows with equal
            // keys. Adding a duplicate key without the Find check would throw a
            // ConstraintException.
            summaryTable.PrimaryKey = new DataColumn[] { summaryTable.Columns[0], summaryTable.Columns[1], summaryTable.Columns[2],
            summaryTable.Columns[3], summaryTable.Columns[4], summaryTable.Columns[5], summaryTable.Columns[6], summaryTable.Columns[7] };

            object accountA1, accountA2, accountB1, accountB2, departmentCode, contractCode, categoryCode, productCode;
            // The category and product values keep this empty default for every row when their
            // optional columns are absent. When the columns are present, both are overwritten on
            // each qualifying row.
            accountA1 = string.Empty; accountA2 = string.Empty; accountB1 = string.Empty; accountB2 = string.Empty;
            departmentCode = string.Empty; contractCode = string.Empty;
            categoryCode = string.Empty; productCode = string.Empty;
            DataRow summaryRow;
            object[] col;
            foreach (DataRow sourceRow in sourceTable.Rows) {
                accountA1 = sourceRow[StringDecryptor.Get(-1796316198) + columnSuffix]; accountA2 = sourceRow[StringDecryptor.Get(-1796316210) + columnSuffix];
                accountB1 = sourceRow[StringDecryptor.Get(-1796317108)]; accountB2 = sourceRow[StringDecryptor.Get(-1796317119)];
                // A row is skipped if any of the four account values is null or empty. A DBNull
                // value is also skipped, because its ToString result is empty.
                if (!string.IsNullOrEmpty(accountA1.ToString())
                    && !string.IsNullOrEmpty(accountA2.ToString())
                    && !string.IsNullOrEmpty(accountB1.ToString())
                    && !string.IsNullOrEmpty(accountB2.ToString())) {
                    departmentCode = sourceRow[StringDecryptor.Get(-1796331174)].ToString(); contractCode = sourceRow[StringDecryptor.Get(-1796309179)].ToString();
                    if (sourceTable.Columns.Contains(StringDecryptor.Get(-1796327200)))
                        categoryCode = sourceRow[StringDecryptor.Get(-1796327200)].ToString();
                    if (sourceTable.Columns.Contains(StringDecryptor.Get(-1796216060)))
                        productCode = sourceRow[StringDecryptor.Get(-1796216060)].ToString();

                    // The order of these values must match the primary key's column order for Find
                    // to work.
                    col = new object[] { accountA1, accountA2, accountB1, accountB2, departmentCode, contractCode, categoryCode, productCode };
                    summaryRow = summaryTable.Rows.Find(col);
                    if (summaryRow != null) {
                        // Each total accumulates a base amount plus one column minus another. For
                        // example, an existing total of 100 with source values 50, 10 and 5
                        // becomes 100 + 50 + 10 − 5 = 155. A DBNull in any of these cells makes
                        // the decimal cast throw.
                        summaryRow[StringDecryptor.Get(-1796316391)] = (decimal)summaryRow[StringDecryptor.Get(-1796316391)] + (decimal)sourceRow[StringDecryptor.Get(-1796316391) + columnSuffix] + (decimal)sourceRow[StringDecryptor.Get(-1796316169)] - (decimal)sourceRow[StringDecryptor.Get(-1796316181)];
                        summaryRow[StringDecryptor.Get(-1796315293)] = (decimal)summaryRow[StringDecryptor.Get(-1796315293)] + (decimal)sourceRow[StringDecryptor.Get(-1796315293) + columnSuffix] + (decimal)sourceRow[StringDecryptor.Get(-1796316274)] - (decimal)sourceRow[StringDecryptor.Get(-1796292469)];
                        // The subtracted column is read only if the source table has it; otherwise
                        // 0 is subtracted.
                        summaryRow[StringDecryptor.Get(-1796317070)] = (decimal)summaryRow[StringDecryptor.Get(-1796317070)] + (decimal)sourceRow[StringDecryptor.Get(-1796317070)]
                            - (sourceTable.Columns.Contains(StringDecryptor.Get(-1796317082)) ? (decimal)sourceRow[StringDecryptor.Get(-1796317082)] : 0);
                        summaryRow[StringDecryptor.Get(-1796292360)] = (decimal)summaryRow[StringDecryptor.Get(-1796292360)] + (decimal)sourceRow[StringDecryptor.Get(-1796292360)]
                            - (sourceTable.Columns.Contains(StringDecryptor.Get(-1796292373)) ? (decimal)sourceRow[StringDecryptor.Get(-1796292373)] : 0);
                    }

                    else {
                        // The first row for a key uses the same formulas as the merge branch,
                        // without a prior total.
                        summaryRow = summaryTable.NewRow();
                        summaryRow[StringDecryptor.Get(-1796316198)] = accountA1; summaryRow[StringDecryptor.Get(-1796316210)] = accountA2;
                        summaryRow[StringDecryptor.Get(-1796317108)] = accountB1; summaryRow[StringDecryptor.Get(-1796317119)] = accountB2;
                        summaryRow[StringDecryptor.Get(-1796331174)] = departmentCode; summaryRow[StringDecryptor.Get(-1796309179)] = contractCode;
                        summaryRow[StringDecryptor.Get(-1796327200)] = categoryCode; summaryRow[StringDecryptor.Get(-1796216060)] = productCode;
                        summaryRow[StringDecryptor.Get(-1796316391)] = (decimal)sourceRow[StringDecryptor.Get(-1796316391) + columnSuffix] + (decimal)sourceRow[StringDecryptor.Get(-1796316169)] - (decimal)sourceRow[StringDecryptor.Get(-1796316181)];
                        summaryRow[StringDecryptor.Get(-1796315293)] = (decimal)sourceRow[StringDecryptor.Get(-1796315293) + columnSuffix] + (decimal)sourceRow[StringDecryptor.Get(-1796316274)] - (decimal)sourceRow[StringDecryptor.Get(-1796292469)];
                        summaryRow[StringDecryptor.Get(-1796317070)] = (decimal)sourceRow[StringDecryptor.Get(-1796317070)]
                            - (sourceTable.Columns.Contains(StringDecryptor.Get(-1796317082)) ? (decimal)sourceRow[StringDecryptor.Get(-1796317082)] : 0);
                        summaryRow[StringDecryptor.Get(-1796292360)] = (decimal)sourceRow[StringDecryptor.Get(-1796292360)]
                            - (sourceTable.Columns.Contains(StringDecryptor.Get(-1796292373)) ? (decimal)sourceRow[StringDecryptor.Get(-1796292373)] : 0);
                        summaryTable.Rows.Add(summaryRow);
                    }
                }
            }
            // Returns an empty table when no source row qualifies. The source table itself is not
            // modified.
            return summaryTable;
        }

        private DataTable GetRateTable() {
            return exchangeRateTable;
        }

        private void SetRateTable(DataTable value) {
            exchangeRateTable = value;
        }
        private void LoadDefaultAccountRates() {
            // Takes the first three characters of the default account code as a prefix, so "13111"
            // becomes "131". A code of three characters or fewer is used whole.
            string accountPrefix = EZInvoiceParameters.DefaultAccountCode.Length > 3
                ? EZInvoiceParameters.DefaultAccountCode.Substring(0, 3) : EZInvoiceParameters.DefaultAccountCode;
            LoadExchangeRates(CurrencyOption.Value, accountPrefix);
        }

        private void LoadExchangeRates(object currencyCode, object accountPrefix)
        {
            ClearRateGrid();
            // The rate query is keyed by subsidiary, document date, currency, the saved master
            // order and the account prefix.
            SetRateTable(EZInvoiceParameters.EZInvoiceMethod.ExchangeRate(EZInstance.Subsidiary, txtNgay_Ct.Value, currencyCode, SavedMasterOrder, accountPrefix));
            // When the query returns nothing, the grid stays hidden with no data source, as
            // ClearRateGrid left it.
            if (GetRateTable() == null || GetRateTable().Rows.Count == 0) {
                return;
            }
            // The table name is passed as the BindingSource data member.
            SubDetailGrid.DataSource = new BindingSource(GetRateTable(), GetRateTable().TableName);
            SubDetailGrid.Visible = true;
            SubDetailGrid.Focus();
        }

        /// <summary>
        /// Called before every load so rates from an earlier currency never stay bound or visible.
        /// </summary>
        private void ClearRateGrid() {
            SubDetailGrid.DataSource = null;
            SubDetailGrid.Visible = false;
            SetRateTable(null);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // Key handling applies only once parameters and a master row exist; otherwise keys go
            // straight to the base class.
            if (EZInvoiceParameters != null && LocalMasterRow != null) {
                switch (keyData) {
                case Keys.Return:
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    // There are three branches. If the rate is zero or the currency is the
                    // default, the rate is applied only when the currency changed. If the rate is
                    // nonzero and the invoice type matches the tested value, the rate list is
                    // shown. In every other case the rate is applied directly.
                    if (ActiveControl == CurrencyOption) {
                        if (EZInstance.ExchangeRate == 0 || CurrencyOption.Text == EZInstance.DefaultCurrency) {
                            if (CurrencyOption.ValueChanged) {
                                ClearRateGrid();
                                ApplyExchangeRate();
                            }
                        } else if (EZInstance.ExchangeRate != 0
                            && EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148)) {
                            // The list reloads only on forward keys, and only if the currency
                            // changed or the grid is hidden, so moving back does not re-query.
                            if (keyData == Keys.Return || keyData == Keys.Right || keyData == Keys.Down) {
                                if (CurrencyOption.ValueChanged || !SubDetailGrid.Visible) {
                                    LoadDefaultAccountRates();
                                }
                            }
                            if (SubDetailGrid.Visible) {
                                if (keyData == Keys.Return)
                                    SubDetailGrid.Focus();
                                else
                                    SubDetailGrid.Focus();
                            }
                        } else
                            ApplyExchangeRate();
                    } else if (ActiveControl == SubDetailGrid && keyData == Keys.Return) {
                        // Return on the grid copies the selected row's rate column into
                        // ExchangeRateOfBook before applying it.
                        TranCurrencyCode = CurrencyOption.Text;
                        ExchangeRateOfBook = ( decimal ) (((System.Data.DataRowView)SubDetailGrid.CurrentRow.DataBoundItem)
                            .Row[StringDecryptor.Get(-1796290667)]);
                        ApplyExchangeRate();
                        AmountNumeric.Focus();
                        // Returning true stops the base class from also handling this Return.
                        return true;
                    }
                    // Every other case falls through to the base class, so normal navigation still
                    // happens.
                    break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void ApplyExchangeRate() {
            TranCurrencyCode = CurrencyOption.Text;
            // The amount box receives the book rate itself.
            AmountNumeric.Value = ExchangeRateOfBook;
            CurrencyCode = TranCurrencyCode;

            SetExchangeFlag(ExchangeType);
            SetExchangeRate(ExchangeRateOfBook);

            // Deleted rows are skipped because reading their fields throws
            // DeletedRowInaccessibleException.
            foreach (DataRow detailRow in LocalDetailTable.Rows) {
                if (detailRow.RowState != DataRowState.Deleted) {
                    // A detail row is updated when its currency equals the old value either as
                    // objects or as strings, which covers cells whose stored type differs from the
                    // option's value.
                    if (CurrencyOption.OldValue.Equals(detailRow[StringDecryptor.Get(-1796290592)])
                        || CurrencyOption.OldValue.ToString() == detailRow[StringDecryptor.Get(-1796290592)].ToString()) {
                        detailRow[StringDecryptor.Get(-1796290592)] = CurrencyOption.Value;
                        detailRow[StringDecryptor.Get(-1796290667)] = ExchangeRateOfBook;
                        // Rounded to 9 decimals away from zero, so 1.0000000005 becomes
                        // 1.000000001.
                        detailRow[StringDecryptor.Get(-1796331105)] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
                        // Each changed row is rounded here, and the totals are recomputed once
                        // after the loop.
                        RoundRowAmounts(detailRow);
                    }
                }
            }
            UpdateTotals();
        }
    }
}
