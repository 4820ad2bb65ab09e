/*
 * Lets the user re-import a document's detail lines through a FormCTMHF4Editor dialog, and
 * separately prepares and opens a FormVATInput dialog. btnHH_Click checks three header fields,
 * puts the usable rows of LocalDetailTable into a keyed DataTable and hands it to the dialog. Only
 * when the dialog reports acceptance does it delete the current detail lines and rebuild them from
 * that table, rescaling amounts and converting them by ExchangeRate. DoVat reads LocalMasterRow
 * and the first detail row to choose an account pair, a base amount and partner values before
 * opening the VAT form. Both methods work on LocalDetailTable, and Dispose releases ffs before the
 * base form's cleanup.
 */
#region Imported namespaces

using System;
using System.Data;
using System.Windows.Forms;

using NorvaVel;

using RALNOBEX.Controls;

#endregion

namespace RALNOBEX.Invoices
{
    public partial class FormCTMHEditor : FormEditor
    {
        #region "Import HH"

        /// <summary>
        /// The import runs in four stages: guard checks, building the exchange table, the modal
        /// dialog, then the rebuild of the detail lines. LocalDetailTable is not changed until the
        /// dialog is accepted, so a cancelled import leaves the existing lines as they were.
        /// </summary>
        private void btnHH_Click(object sender, EventArgs e)
        {
            // Each guard stops the import with an error box before any table is built. txtNgay_Ct,
            // fgj and fgu are checked in that order, so only the first one without a value is
            // reported.
            if (txtNgay_Ct.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (fgj.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (fgu.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // xRefTable is both the table handed to the dialog and the one read back afterwards.
            // Every column that either loop below reads must be declared here, or the column
            // indexer throws.
            DataTable xRefTable = new DataTable();
            DataColumn xRefColumn;

            // Column [348] is created first because it becomes the primary key. Every column here
            // is filled from the LocalDetailTable column with the same StringResource name, so a
            // name added here must also exist there.
            xRefColumn = new DataColumn(EZInvariables.StringResource[348], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[783], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[792], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[789], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[532], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[793], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[774], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[764], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[776], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[829], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[470], typeof(string)); xRefTable.Columns.Add(xRefColumn);

            //------------------------------------------------
            xRefColumn = new DataColumn(EZInvariables.StringResource[587], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            // The decimal groups are read back by the rebuild loop, and the loop casts them to
            // decimal, so they must not be left as DBNull by the dialog.
            xRefColumn = new DataColumn(EZInvariables.StringResource[645], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[791], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[557], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[506], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[648], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            //-------------------------------------------------
            xRefColumn = new DataColumn(EZInvariables.StringResource[588], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[649], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[636], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[662], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[663], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[561], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            //-------------------------------------------------
            xRefColumn = new DataColumn(EZInvariables.StringResource[589], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            // From here on the columns are mostly strings, plus one DateTime column at [608] and
            // three decimals.
            xRefColumn = new DataColumn(EZInvariables.StringResource[650], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[651], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[795], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[796], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[637], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[429], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[668], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[610], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[660], typeof(string)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[608], typeof(DateTime)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[609], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[671], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);
            xRefColumn = new DataColumn(EZInvariables.StringResource[611], typeof(decimal)); xRefTable.Columns.Add(xRefColumn);

            // Keying on [348] makes each exported row addressable by that value, and it also
            // requires that value to be unique among the exported rows.
            xRefTable.PrimaryKey = new DataColumn[] { xRefTable.Columns[EZInvariables.StringResource[348]] };

            // Only rows that are not deleted and have non-empty [774] and [348] are exported. Rows
            // missing either value are still deleted after an accepted import but never come back,
            // because the rebuild reads only xRefTable.
            foreach (DataRow r in LocalDetailTable.Rows)
            {
                if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Deleted)
                {
                    // ToString turns a DBNull cell into an empty string, so null and blank values
                    // are both skipped by this test.
                    if (!string.IsNullOrEmpty(r[EZInvariables.StringResource[774]].ToString()) && !string.IsNullOrEmpty(r[EZInvariables.StringResource[348]].ToString()))
                    {
                        DataRow d = xRefTable.NewRow();
                        d[EZInvariables.StringResource[348]] = r[EZInvariables.StringResource[348]];
                        d[EZInvariables.StringResource[783]] = r[EZInvariables.StringResource[783]];
                        d[EZInvariables.StringResource[792]] = r[EZInvariables.StringResource[792]];
                        d[EZInvariables.StringResource[789]] = r[EZInvariables.StringResource[789]];
                        d[EZInvariables.StringResource[532]] = r[EZInvariables.StringResource[532]];
                        d[EZInvariables.StringResource[793]] = r[EZInvariables.StringResource[793]];
                        d[EZInvariables.StringResource[774]] = r[EZInvariables.StringResource[774]];
                        d[EZInvariables.StringResource[764]] = r[EZInvariables.StringResource[764]];
                        d[EZInvariables.StringResource[776]] = r[EZInvariables.StringResource[776]];
                        d[EZInvariables.StringResource[829]] = r[EZInvariables.StringResource[829]];
                        d[EZInvariables.StringResource[470]] = r[EZInvariables.StringResource[470]];
                        d[EZInvariables.StringResource[587]] = r[EZInvariables.StringResource[587]];
                        // [645] is filled from [791], so every exported row starts with the two
                        // equal. The rebuild's equality test then takes amounts unscaled unless
                        // the dialog changes one of them.
                        d[EZInvariables.StringResource[645]] = r[EZInvariables.StringResource[791]];
                        d[EZInvariables.StringResource[791]] = r[EZInvariables.StringResource[791]];
                        d[EZInvariables.StringResource[557]] = r[EZInvariables.StringResource[557]];
                        d[EZInvariables.StringResource[506]] = r[EZInvariables.StringResource[506]];
                        d[EZInvariables.StringResource[648]] = r[EZInvariables.StringResource[648]];
                        d[EZInvariables.StringResource[588]] = r[EZInvariables.StringResource[588]];
                        d[EZInvariables.StringResource[649]] = r[EZInvariables.StringResource[649]];
                        d[EZInvariables.StringResource[636]] = r[EZInvariables.StringResource[636]];
                        d[EZInvariables.StringResource[662]] = r[EZInvariables.StringResource[662]];
                        d[EZInvariables.StringResource[663]] = r[EZInvariables.StringResource[663]];
                        d[EZInvariables.StringResource[561]] = r[EZInvariables.StringResource[561]];
                        d[EZInvariables.StringResource[589]] = r[EZInvariables.StringResource[589]];
                        d[EZInvariables.StringResource[650]] = r[EZInvariables.StringResource[650]];
                        d[EZInvariables.StringResource[651]] = r[EZInvariables.StringResource[651]];
                        d[EZInvariables.StringResource[795]] = r[EZInvariables.StringResource[795]];
                        d[EZInvariables.StringResource[796]] = r[EZInvariables.StringResource[796]];
                        d[EZInvariables.StringResource[637]] = r[EZInvariables.StringResource[637]];
                        d[EZInvariables.StringResource[429]] = r[EZInvariables.StringResource[429]];
                        d[EZInvariables.StringResource[668]] = r[EZInvariables.StringResource[668]];
                        d[EZInvariables.StringResource[610]] = r[EZInvariables.StringResource[610]];
                        d[EZInvariables.StringResource[660]] = r[EZInvariables.StringResource[660]];
                        d[EZInvariables.StringResource[608]] = r[EZInvariables.StringResource[608]];
                        d[EZInvariables.StringResource[609]] = r[EZInvariables.StringResource[609]];
                        d[EZInvariables.StringResource[671]] = r[EZInvariables.StringResource[671]];
                        d[EZInvariables.StringResource[611]] = r[EZInvariables.StringResource[611]];

                        // Because [348] is the primary key, a second source row with the same
                        // [348] value makes this Add throw a ConstraintException.
                        xRefTable.Rows.Add(d);
                    }
                }
            }

            {
                // The dialog receives SavedMasterOrder, the txtNgay_Ct and fgj values and
                // xRefTable itself. The rebuild below reads xRefTable, so any rows or values the
                // dialog changes there are what gets imported.
                FormCTMHF4Editor childForm = new FormCTMHF4Editor(this.SavedMasterOrder, txtNgay_Ct.Value, fgj.Value, xRefTable);
                childForm.ShowDialog();

                // CheckAccepted is the only result read from the dialog. When it is false the
                // method returns before any detail row is touched.
                if (!childForm.CheckAccepted)
                    return;
                {
                    int VV = 0;
                    // These working values are overwritten for every imported row before use, so
                    // their initial zeros and empty strings never reach a row.
                    object strMa_Vv = string.Empty;
                    object strMa_Pj = string.Empty;
                    object xQuantity1 = 0;
                    object xQuantity = 0;
                    object xUnitPrice = 0;
                    object xFCUnitPrice = 0;
                    object xLCAmount = 0;
                    object xFCAmount = 0;
                    object xUnitPrice1 = 0;
                    object xFCUnitPrice1 = 0;
                    object xLCAmount2 = 0;
                    object xFCAmount2 = 0;
                    object xLCAmount3 = 0;
                    object xFCAmount3 = 0;
                    object xLCAmount4 = 0;
                    object xFCAmount4 = 0;
                    object xLCAmount5 = 0;
                    object xFCAmount5 = 0;
                    object xLCAmount6 = 0;
                    object xFCAmount6 = 0;

                    // largestOrder starts at 0. As a result fhl gets 0 when nothing is imported,
                    // and it never goes below 0 even if every [648] is negative.
                    decimal largestOrder = new decimal(0);
                    // The loop runs over a snapshot of the rows: Delete removes rows added since
                    // the last save outright and only marks saved rows Deleted for the database
                    // update, while pending deletions are kept.
                    foreach (DataRow dRow in LocalDetailTable.Select())
                    {
                        if (dRow.RowState != DataRowState.Deleted)
                            dRow.Delete();
                    }

                    // xRefTable holds its own rows, so deleting the detail lines above does not
                    // remove what the dialog returned.
                    foreach (DataRow r in xRefTable.Rows)
                    {
                        // A row is imported only when [791] holds a nonzero value. The && order
                        // runs the DBNull test before the decimal cast, which would otherwise
                        // throw.
                        if (r.RowState != DataRowState.Deleted && !r[EZInvariables.StringResource[791]].Equals(DBNull.Value) && (decimal)r[EZInvariables.StringResource[791]] != 0)
                        {
                            VV++;
                            // Values are computed one row at a time. If a cast or division throws
                            // partway, the old lines are already deleted and only the rows added
                            // so far remain.
                            DataRow drNew = GetNewDetailRow();
                            // A blank [783] or [792] on the returned row falls back to the current
                            // fgb or ffz value, so an imported line still carries one even when
                            // the dialog left it empty.
                            strMa_Vv = string.IsNullOrEmpty(r[EZInvariables.StringResource[783]].ToString()) ? fgb.Value : r[EZInvariables.StringResource[783]];
                            strMa_Pj = string.IsNullOrEmpty(r[EZInvariables.StringResource[792]].ToString()) ? ffz.Value : r[EZInvariables.StringResource[792]];
                            xQuantity = r[EZInvariables.StringResource[791]];
                            xUnitPrice = r[EZInvariables.StringResource[557]];
                            // The FC unit price is the local unit price divided by ExchangeRate,
                            // rounded half away from zero to FCPriceDecimals. Example: 100 / 8
                            // with 2 decimals gives 12.50. A zero ExchangeRate throws
                            // DivideByZeroException here.
                            xFCUnitPrice = decimal.Round((decimal)xUnitPrice / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                            // When [645] equals [791], the amount [506] is used as it is.
                            // Otherwise it is prorated as [506] * [791] / [645] and rounded to
                            // LCAmountDecimals. Example: [506] 1000, [645] 4, [791] 3 gives 750.
                            // The same rule is repeated below for [588], [649], [662], [561] and
                            // [589], and it needs [645] to be nonzero whenever it differs from
                            // [791].
                            xLCAmount = r[EZInvariables.StringResource[645]].Equals(r[EZInvariables.StringResource[791]]) ? r[EZInvariables.StringResource[506]] : (object)decimal.Round((decimal)r[EZInvariables.StringResource[506]] * (decimal)xQuantity / (decimal)r[EZInvariables.StringResource[645]], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            // Each FC amount is computed after its LC amount, so it is the
                            // prorated figure divided by ExchangeRate and rounded to
                            // FCAmountDecimals.
                            xFCAmount = decimal.Round((decimal)xLCAmount / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            // The sign of [587] decides the direction of the conversion. A
                            // positive value divides the quantity; zero or a negative value
                            // multiplies it by the absolute value. Example: quantity 24 with [587]
                            // 12 gives 2, quantity 2 with [587] -12 gives 24, and [587] 0 gives 0.
                            xQuantity1 = decimal.Round((decimal)r[EZInvariables.StringResource[587]] > 0 ? (decimal)xQuantity / (decimal)r[EZInvariables.StringResource[587]] : (decimal)xQuantity * Math.Abs((decimal)r[EZInvariables.StringResource[587]]), QuantityDecimals, MidpointRounding.AwayFromZero);
                            // The unit price moves the opposite way, so quantity times price is
                            // kept before rounding. A non-negative [587] multiplies; a negative
                            // one divides by its absolute value. Example: price 5 with [587] 12
                            // gives 60 (24 × 5 = 2 × 60), and price 60 with [587] -12 gives 5.
                            xUnitPrice1 = decimal.Round((decimal)r[EZInvariables.StringResource[587]] >= 0 ? (decimal)xUnitPrice * (decimal)r[EZInvariables.StringResource[587]] : (decimal)xUnitPrice / Math.Abs((decimal)r[EZInvariables.StringResource[587]]), LCPriceDecimals, MidpointRounding.AwayFromZero);
                            // The price is converted from the already rounded xUnitPrice1, so the
                            // FC figure carries the LCPriceDecimals rounding as well.
                            xFCUnitPrice1 = decimal.Round((decimal)xUnitPrice1 / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                            xLCAmount2 = r[EZInvariables.StringResource[645]].Equals(r[EZInvariables.StringResource[791]]) ? r[EZInvariables.StringResource[588]] : (object)decimal.Round((decimal)r[EZInvariables.StringResource[588]] * (decimal)xQuantity / (decimal)r[EZInvariables.StringResource[645]], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            xFCAmount2 = decimal.Round((decimal)xLCAmount2 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            xLCAmount3 = r[EZInvariables.StringResource[645]].Equals(r[EZInvariables.StringResource[791]]) ? r[EZInvariables.StringResource[649]] : (object)decimal.Round((decimal)r[EZInvariables.StringResource[649]] * (decimal)xQuantity / (decimal)r[EZInvariables.StringResource[645]], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            xFCAmount3 = decimal.Round((decimal)xLCAmount3 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            xLCAmount4 = r[EZInvariables.StringResource[645]].Equals(r[EZInvariables.StringResource[791]]) ? r[EZInvariables.StringResource[662]] : (object)decimal.Round((decimal)r[EZInvariables.StringResource[662]] * (decimal)xQuantity / (decimal)r[EZInvariables.StringResource[645]], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            xFCAmount4 = decimal.Round((decimal)xLCAmount4 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            xLCAmount5 = r[EZInvariables.StringResource[645]].Equals(r[EZInvariables.StringResource[791]]) ? r[EZInvariables.StringResource[561]] : (object)decimal.Round((decimal)r[EZInvariables.StringResource[561]] * (decimal)xQuantity / (decimal)r[EZInvariables.StringResource[645]], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            xFCAmount5 = decimal.Round((decimal)xLCAmount5 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            xLCAmount6 = r[EZInvariables.StringResource[645]].Equals(r[EZInvariables.StringResource[791]]) ? r[EZInvariables.StringResource[589]] : (object)decimal.Round((decimal)r[EZInvariables.StringResource[589]] * (decimal)xQuantity / (decimal)r[EZInvariables.StringResource[645]], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            xFCAmount6 = decimal.Round((decimal)xLCAmount6 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            //Xac dinh SO.THU TU
                            if ((decimal)r[EZInvariables.StringResource[648]] > largestOrder)
                            {
                                largestOrder = (decimal)r[EZInvariables.StringResource[648]];
                            }

                            // The new row's column names differ from xRefTable in places. The
                            // derived quantity and unit prices go to [402], [400] and [399], and
                            // xFCAmount and xLCAmount are each written to two columns: [418]/[421]
                            // and [343]/[506].
                            drNew[EZInvariables.StringResource[348]] = r[EZInvariables.StringResource[348]];
                            drNew[EZInvariables.StringResource[762]] = VV;
                            drNew[EZInvariables.StringResource[774]] = r[EZInvariables.StringResource[774]];
                            drNew[EZInvariables.StringResource[764]] = r[EZInvariables.StringResource[764]];
                            drNew[EZInvariables.StringResource[776]] = r[EZInvariables.StringResource[776]];
                            drNew[EZInvariables.StringResource[829]] = r[EZInvariables.StringResource[829]];
                            drNew[EZInvariables.StringResource[470]] = r[EZInvariables.StringResource[470]];
                            drNew[EZInvariables.StringResource[587]] = r[EZInvariables.StringResource[587]];
                            drNew[EZInvariables.StringResource[783]] = strMa_Vv;
                            drNew[EZInvariables.StringResource[792]] = strMa_Pj;
                            drNew[EZInvariables.StringResource[789]] = r[EZInvariables.StringResource[789]];
                            drNew[EZInvariables.StringResource[532]] = r[EZInvariables.StringResource[532]];
                            drNew[EZInvariables.StringResource[793]] = r[EZInvariables.StringResource[793]];
                            drNew[EZInvariables.StringResource[402]] = xQuantity1;
                            drNew[EZInvariables.StringResource[400]] = xFCUnitPrice1;
                            drNew[EZInvariables.StringResource[399]] = xUnitPrice1;
                            drNew[EZInvariables.StringResource[418]] = xFCAmount;
                            drNew[EZInvariables.StringResource[343]] = xLCAmount;
                            drNew[EZInvariables.StringResource[791]] = xQuantity;
                            drNew[EZInvariables.StringResource[504]] = xFCUnitPrice;
                            drNew[EZInvariables.StringResource[557]] = xUnitPrice;
                            drNew[EZInvariables.StringResource[421]] = xFCAmount;
                            drNew[EZInvariables.StringResource[506]] = xLCAmount;
                            // [648] is set on each line as it stands, while the loop separately
                            // tracks the largest value for fhl.
                            drNew[EZInvariables.StringResource[648]] = r[EZInvariables.StringResource[648]];
                            drNew[EZInvariables.StringResource[375]] = xFCAmount2;
                            drNew[EZInvariables.StringResource[588]] = xLCAmount2;
                            drNew[EZInvariables.StringResource[360]] = xFCAmount3;
                            drNew[EZInvariables.StringResource[649]] = xLCAmount3;
                            drNew[EZInvariables.StringResource[636]] = r[EZInvariables.StringResource[636]];
                            drNew[EZInvariables.StringResource[395]] = xFCAmount4;
                            drNew[EZInvariables.StringResource[662]] = xLCAmount4;
                            drNew[EZInvariables.StringResource[663]] = r[EZInvariables.StringResource[663]];
                            drNew[EZInvariables.StringResource[368]] = xFCAmount5;
                            drNew[EZInvariables.StringResource[561]] = xLCAmount5;
                            drNew[EZInvariables.StringResource[379]] = xFCAmount6;
                            drNew[EZInvariables.StringResource[589]] = xLCAmount6;
                            drNew[EZInvariables.StringResource[609]] = r[EZInvariables.StringResource[609]];
                            drNew[EZInvariables.StringResource[671]] = r[EZInvariables.StringResource[671]];
                            drNew[EZInvariables.StringResource[611]] = r[EZInvariables.StringResource[611]];
                            // UpdateDetailRow runs while drNew is still detached, before Rows.Add,
                            // so whatever it sets is in place by the time the row joins
                            // LocalDetailTable.
                            UpdateDetailRow(drNew);

                            LocalDetailTable.Rows.Add(drNew);
                        }
                    }

                    // fhl is written once, after the loop. It holds the largest [648] among the
                    // imported lines only, or 0 when there were none.
                    fhl.Value = largestOrder;
                    // The grid is repositioned and focused only after every row is added, then
                    // ViewLastRow is called last.
                    DetailGridBrowser.CurrentCell = DetailGridBrowser.FirstDisplayedCell;
                    DetailGridBrowser.Focus();

                    ViewLastRow();
                }
            }
        }

        #endregion

        #region Disposing and Finalizing

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // ffs is disposed only on an explicit Dispose call, when disposing is true and it
            // exists. base.Dispose runs in every case.
            if (disposing && ffs != null)
            {
                ffs.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region VATdialog
        /// <summary>
        /// Gathers the values FormVATInput needs and opens it modally, passing xInvoiceLib and BA
        /// straight through. It reads LocalDetailTable.Rows[0] without a state check, so the table
        /// needs at least one row and its first row must not be deleted, or the access throws.
        /// </summary>
        private void DoVat(EZInvoiceLib xInvoiceLib, string BA)
        {
            // loai_ct is reassigned in both branches below, so this initial value never reaches
            // the form.
            string loai_ct = "XUATHANG";
            object TaiKhoanCo = string.Empty;
            object TaiKhoanNo = string.Empty;

            // The direct casts here and at [401] require those master cells to hold decimals.
            // DBNull there throws InvalidCastException.
            decimal xTagAmount1 = (decimal)LocalMasterRow[EZInvariables.StringResource[315]];
            decimal xVirVATRate9 = 0;
            object strTK_Cong_No = string.Empty;
            object strMa_Dt = string.Empty;
            object strMa_Dv = string.Empty;

            // The lookup key is the first detail row's [795] value, read as a string. A null
            // result sends control to the else branch.
            DataRow dr1 = NorvaVel.NorvaVel.SelectDataRow(false, EZInvariables.StringResource[831], EZInvariables.StringResource[518], LocalDetailTable.Rows[0][EZInvariables.StringResource[795]].ToString(), null);

            // The branch decides which of [795] and [796] becomes TaiKhoanNo and which becomes
            // TaiKhoanCo. A lookup row whose [0] equals StringResource[398] keeps [795] as
            // TaiKhoanNo with "XUATHANG". Anything else swaps the pair and uses
            // StringResource[398].
            if (dr1 != null && dr1[EZInvariables.StringResource[0]].ToString() == EZInvariables.StringResource[398])
            {
                TaiKhoanNo = LocalDetailTable.Rows[0][EZInvariables.StringResource[795]];
                TaiKhoanCo = LocalDetailTable.Rows[0][EZInvariables.StringResource[796]];
                loai_ct = "XUATHANG";
            }
            else
            {
                TaiKhoanNo = LocalDetailTable.Rows[0][EZInvariables.StringResource[796]];
                TaiKhoanCo = LocalDetailTable.Rows[0][EZInvariables.StringResource[795]];
                loai_ct = EZInvariables.StringResource[398];
            }

            xVirVATRate9 = (decimal)LocalMasterRow[EZInvariables.StringResource[401]];

            decimal xAmount1 = 0;


            // With AllowMultiVAT the base amount is rebuilt from the detail lines. Otherwise it is
            // taken from totals on the master row.
            if (EZInvoiceParameters.AllowMultiVAT)
            {
                foreach (DataRow dr in LocalDetailTable.Rows)
                {
                    // Only live lines whose [470] equals StringResource[398] are summed, each
                    // adding [506] + [649] + [662] + [589] - [561]. Example: 1000 + 50 + 20 + 10 -
                    // 30 adds 1050. A DBNull in any of these cells throws on the cast.
                    if (dr.RowState != DataRowState.Deleted && dr[EZInvariables.StringResource[470]].ToString() == EZInvariables.StringResource[398])
                    {
                        xAmount1 = xAmount1 + (decimal)dr[EZInvariables.StringResource[506]] + (decimal)dr[EZInvariables.StringResource[649]] + (decimal)dr[EZInvariables.StringResource[662]] + (decimal)dr[EZInvariables.StringResource[589]] - (decimal)dr[EZInvariables.StringResource[561]];
                    }
                }
            }
            else
            {
                // The master-level base follows the same pattern: four totals added and [393]
                // subtracted, with no filter on [470].
                xAmount1 = (decimal)LocalMasterRow[EZInvariables.StringResource[207]] + (decimal)LocalMasterRow[EZInvariables.StringResource[232]] + (decimal)LocalMasterRow[EZInvariables.StringResource[204]] + (decimal)LocalMasterRow[EZInvariables.StringResource[230]] - (decimal)LocalMasterRow[EZInvariables.StringResource[393]];
            }

            {
                DataRow dr;

                // The partner lookup runs only when master [573] is non-empty. Otherwise strMa_Dt,
                // strMa_Dv and strTK_Cong_No stay empty strings.
                if (!string.IsNullOrEmpty(LocalMasterRow[EZInvariables.StringResource[573]].ToString()))
                {
                    dr = NorvaVel.NorvaVel.SelectDataRow(false, EZInvariables.StringResource[363], EZInvariables.StringResource[573], LocalMasterRow[EZInvariables.StringResource[573]].ToString(), null);
                    // strMa_Dt is set from the master row even when the lookup returns null. In
                    // that case only strMa_Dv and strTK_Cong_No stay empty.
                    strMa_Dt = (object)LocalMasterRow[EZInvariables.StringResource[573]];

                    if (dr != null)
                    {
                        strMa_Dv = dr[EZInvariables.StringResource[556]];
                        strTK_Cong_No = dr[EZInvariables.StringResource[359]];

                    }
                }

                // Ma_Ct prefers master [570] and falls back to [391] when [570] is DBNull. The
                // next line turns a DBNull [648] into 0, so its decimal cast cannot fail.
                object Ma_Ct = LocalMasterRow[EZInvariables.StringResource[570]].Equals(DBNull.Value) ? LocalMasterRow[EZInvariables.StringResource[391]] : LocalMasterRow[EZInvariables.StringResource[570]];
                decimal IVendorInvoiceAmount = LocalMasterRow[EZInvariables.StringResource[648]].Equals(DBNull.Value) ? 0 : (decimal)LocalMasterRow[EZInvariables.StringResource[648]];

                // The (int) cast needs [490] to hold a boxed int; DBNull or any other numeric type
                // there throws InvalidCastException. The arguments are positional, so their order
                // must match the FormVATInput constructor.
                FormVATInput xform = new FormVATInput(xInvoiceLib, BA, (int)LocalMasterRow[EZInvariables.StringResource[490]], LocalMasterRow[EZInvariables.StringResource[391]], LocalMasterRow[EZInvariables.StringResource[390]], Ma_Ct, LocalMasterRow[EZInvariables.StringResource[396]], LocalMasterRow[EZInvariables.StringResource[394]], TaiKhoanNo, TaiKhoanCo, loai_ct, strMa_Dt, strTK_Cong_No, strMa_Dv, LocalMasterRow[EZInvariables.StringResource[389]], xAmount1, LocalMasterRow[EZInvariables.StringResource[470]], IVendorInvoiceAmount, xVirVATRate9, xTagAmount1, EZInvariables.StringResource[291]);
                // The dialog's result is not read here, so the method simply ends when the form
                // closes.
                xform.ShowDialog();
            }
        }

        #endregion
    }
}
