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

        private DataTable BuildSummaryTable(DataTable e) {
            // When the input has this column, a suffix is appended to some source column names.
            // Otherwise the plain names are read.
            string m = e.Columns.Contains(StringResolver.gp(-1796316222))
            ? StringResolver.gp(-1796289148) : string.Empty;

            DataTable @as = new DataTable();
            DataColumn by = new DataColumn(StringResolver.gp(-1796316198), typeof(string));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796316210), typeof(string));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796317108), typeof(string));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796317119), typeof(string));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796331174), typeof(string));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796309179), typeof(string));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796327200), typeof(string));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796216060), typeof(string));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796316391), typeof(decimal));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796315293), typeof(decimal));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796317070), typeof(decimal));
            @as.Columns.Add(by);
            by = new DataColumn(StringResolver.gp(-1796292360), typeof(decimal));
            @as.Columns.Add(by);

            DataTable key = @as;
            // The eight text columns form the primary key, so Rows.Find can locate a summary row
            // and detail lines sharing all eight values merge into one row.
            key.PrimaryKey = new DataColumn[] { @as.Columns[0], @as.Columns[1], @as.Columns[2],
            @as.Columns[3], @as.Columns[4], @as.Columns[5], @as.Columns[6], @as.Columns[7] };

            // These start empty, and the two optional key parts keep that value when the input
            // lacks their columns, so the key always has eight values.
            object @do, id, @if, @in, @is, ma, on, @or;
            @do = string.Empty; id = string.Empty; @if = string.Empty; @in = string.Empty;
            @is = string.Empty; ma = string.Empty;
            on = string.Empty; @or = string.Empty;
            DataRow @add;
            object[] col;
            foreach (DataRow @and in e.Rows) {
                @do = @and[StringResolver.gp(-1796316198) + m]; id = @and[StringResolver.gp(-1796316210) + m];
                @if = @and[StringResolver.gp(-1796317108)]; @in = @and[StringResolver.gp(-1796317119)];
                // A line is skipped if any of the first four key parts is empty. DBNull also
                // counts as empty, since its ToString gives an empty string.
                if (!string.IsNullOrEmpty(@do.ToString())
                    && !string.IsNullOrEmpty(id.ToString())
                    && !string.IsNullOrEmpty(@if.ToString())
                    && !string.IsNullOrEmpty(@in.ToString())) {
                    @is = @and[StringResolver.gp(-1796331174)].ToString(); ma = @and[StringResolver.gp(-1796309179)].ToString();
                    if (e.Columns.Contains(StringResolver.gp(-1796327200)))
                        on = @and[StringResolver.gp(-1796327200)].ToString();
                    if (e.Columns.Contains(StringResolver.gp(-1796216060)))
                        @or = @and[StringResolver.gp(-1796216060)].ToString();

                    col = new object[] { @do, id, @if, @in, @is, ma, on, @or };
                    @add = @as.Rows.Find(col);
                    if (@add != null) {
                        // Each decimal column adds the line's base amount, plus one column, minus
                        // another. For example, an existing 100 with a line of 50 + 10 - 5 becomes
                        // 155. The casts require non-null decimal values in the source columns.
                        @add[StringResolver.gp(-1796316391)] = (decimal)@add[StringResolver.gp(-1796316391)] + (decimal)@and[StringResolver.gp(-1796316391) + m] + (decimal)@and[StringResolver.gp(-1796316169)] - (decimal)@and[StringResolver.gp(-1796316181)];
                        @add[StringResolver.gp(-1796315293)] = (decimal)@add[StringResolver.gp(-1796315293)] + (decimal)@and[StringResolver.gp(-1796315293) + m] + (decimal)@and[StringResolver.gp(-1796316274)] - (decimal)@and[StringResolver.gp(-1796292469)];
                        // The deduction applies only when the input carries that column. Otherwise
                        // it subtracts 0.
                        @add[StringResolver.gp(-1796317070)] = (decimal)@add[StringResolver.gp(-1796317070)] + (decimal)@and[StringResolver.gp(-1796317070)]
                            - (e.Columns.Contains(StringResolver.gp(-1796317082)) ? (decimal)@and[StringResolver.gp(-1796317082)] : 0);
                        @add[StringResolver.gp(-1796292360)] = (decimal)@add[StringResolver.gp(-1796292360)] + (decimal)@and[StringResolver.gp(-1796292360)]
                            - (e.Columns.Contains(StringResolver.gp(-1796292373)) ? (decimal)@and[StringResolver.gp(-1796292373)] : 0);
                    }

                    else {
                        // The first line for a key seeds the row with the same formulas, without a
                        // prior amount.
                        @add = @as.NewRow();
                        @add[StringResolver.gp(-1796316198)] = @do; @add[StringResolver.gp(-1796316210)] = id;
                        @add[StringResolver.gp(-1796317108)] = @if; @add[StringResolver.gp(-1796317119)] = @in;
                        @add[StringResolver.gp(-1796331174)] = @is; @add[StringResolver.gp(-1796309179)] = ma;
                        @add[StringResolver.gp(-1796327200)] = on; @add[StringResolver.gp(-1796216060)] = @or;
                        @add[StringResolver.gp(-1796316391)] = (decimal)@and[StringResolver.gp(-1796316391) + m] + (decimal)@and[StringResolver.gp(-1796316169)] - (decimal)@and[StringResolver.gp(-1796316181)];
                        @add[StringResolver.gp(-1796315293)] = (decimal)@and[StringResolver.gp(-1796315293) + m] + (decimal)@and[StringResolver.gp(-1796316274)] - (decimal)@and[StringResolver.gp(-1796292469)];
                        @add[StringResolver.gp(-1796317070)] = (decimal)@and[StringResolver.gp(-1796317070)]
                            - (e.Columns.Contains(StringResolver.gp(-1796317082)) ? (decimal)@and[StringResolver.gp(-1796317082)] : 0);
                        @add[StringResolver.gp(-1796292360)] = (decimal)@and[StringResolver.gp(-1796292360)]
                            - (e.Columns.Contains(StringResolver.gp(-1796292373)) ? (decimal)@and[StringResolver.gp(-1796292373)] : 0);
                        @as.Rows.Add(@add);
                    }
                }
            }
            return @as;
        }

        private DataTable GetRateTable() {
            return detailTable;
        }

        private void SetRateTable(DataTable e) {
            detailTable = e;
        }
        private void LoadDefaultAccountRates() {
            // Only the first three characters of the default account code are used as the filter,
            // so "12345" becomes "123". Shorter codes pass whole.
            string @do = EZInvoiceParameters.DefaultAccountCode.Length > 3
                ? EZInvoiceParameters.DefaultAccountCode.Substring(0, 3) : EZInvoiceParameters.DefaultAccountCode;
            LoadExchangeRates(CurrencyOption.Value, @do);
        }

        private void LoadExchangeRates(object e, object m)
        {
            // The grid is cleared first, so a null or empty lookup returns with the grid hidden
            // and no rate table held.
            ClearRateGrid();
            SetRateTable(EZInvoiceParameters.EZInvoiceMethod.ExchangeRate(EZInstance.Subsidiary, txtNgay_Ct.Value, e, SavedMasterOrder, m));
            if (GetRateTable() == null || GetRateTable().Rows.Count == 0) {
                return;
            }
            SubDetailGrid.DataSource = new BindingSource(GetRateTable(), GetRateTable().TableName);
            SubDetailGrid.Visible = true;
            SubDetailGrid.Focus();
        }

        private void ClearRateGrid() {
            SubDetailGrid.DataSource = null;
            SubDetailGrid.Visible = false;
            SetRateTable(null);
        }

        /// <summary>
        /// Return and the arrow keys are handled only once parameters and the master row exist.
        /// Every other case goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (EZInvoiceParameters != null && LocalMasterRow != null) {
                switch (keyData) {
                case Keys.Return:
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    if (ActiveControl == CurrencyOption) {
                        // With no exchange rate, or with the default currency, the rate is applied
                        // directly, and only if the currency value changed.
                        if (EZInstance.ExchangeRate == 0 || CurrencyOption.Text == EZInstance.DefaultCurrency) {
                            if (CurrencyOption.ValueChanged) {
                                ClearRateGrid();
                                ApplyExchangeRate();
                            }
                        } else if (EZInstance.ExchangeRate != 0
                            && EZInvoiceParameters.InvoiceType == StringResolver.gp(-1796289148)) {
                            // Only Return, Right and Down load rates. The list is reloaded only
                            // when the currency changed or the grid is hidden, so an open list is
                            // kept.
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
                        // Return on the grid takes the rate from the selected row. Returning true
                        // consumes the key, so the base handler never sees it.
                        TranCurrencyCode = CurrencyOption.Text;
                        ExchangeRateOfBook = ( decimal ) (((System.Data.DataRowView)SubDetailGrid.CurrentRow.DataBoundItem)
                            .Row[StringResolver.gp(-1796290667)]);
                        ApplyExchangeRate();
                        AmountNumeric.Focus();
                        return true;
                    }
                    break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void ApplyExchangeRate() {
            TranCurrencyCode = CurrencyOption.Text;
            AmountNumeric.Value = ExchangeRateOfBook;
            CurrencyCode = TranCurrencyCode;

            SetExchangeFlag(ExchangeType);
            SetExchangeRate(ExchangeRateOfBook);

            // Deleted rows are skipped because reading their fields throws.
            foreach (DataRow @as in LocalDetailTable.Rows) {
                if (@as.RowState != DataRowState.Deleted) {
                    // A line matches on either Equals or text equality, so a boxed value of
                    // another type with the same text still matches.
                    if (CurrencyOption.OldValue.Equals(@as[StringResolver.gp(-1796290592)])
                        || CurrencyOption.OldValue.ToString() == @as[StringResolver.gp(-1796290592)].ToString()) {
                        @as[StringResolver.gp(-1796290592)] = CurrencyOption.Value;
                        @as[StringResolver.gp(-1796290667)] = ExchangeRateOfBook;
                        // The rate is stored rounded to 9 decimals, away from zero, so
                        // 1.2345678905 becomes 1.234567891.
                        @as[StringResolver.gp(-1796331105)] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
                        RoundRowAmounts(@as);
                    }
                }
            }
            // Totals are recomputed once, after all lines are updated.
            UpdateTotals();
        }
    }
}
