/*
 * Accumulates amounts from a source DataTable into a totals DataTable, and turns a table with the
 * same columns into joined strings. Each totals row is keyed by a side number (1 or 2) and a key
 * value taken from the source row. BuildAccountTotals and BuildSimpleAccountTotals walk the live
 * source rows and take pairs of key columns from each. For most pairs they add two amount columns
 * into the side-1 row for the first key and the side-2 row for the second key, creating a totals
 * row the first time a key appears. MakeTransList reads rows in DefaultView order and builds three
 * lists whose entries line up, formatting amounts through FormatAmount. FormatPlainAmount removes
 * the culture's grouping from FormatAmount's output and swaps the decimal separator.
 */
namespace RALNOBEX.Invoices
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Text;
    using System.Windows.Forms;

    public partial class EZInvoiceLib
    {
        /// <summary>
        /// Updates totalsTable in place and returns it, so totals already in the table carry over
        /// from earlier calls. Every pass below uses the same four totals columns: side
        /// (-2038261079), key (-2038261083), first amount (-2038266823) and second amount
        /// (-2038266828). The two amount ids are also read as source columns, so source and totals
        /// share those column names. Rows.Find with a two-value array throws
        /// MissingPrimaryKeyException unless totalsTable has a primary key of exactly those two
        /// columns, side first and key second.
        /// </summary>
        private DataTable BuildAccountTotals(DataTable sourceTable, DataTable totalsTable, string transactionType)
        {
            foreach (DataRow row in sourceTable.Rows)
            {
                DataRow totalRow;
                // Reading a field of a Deleted row throws DeletedRowInaccessibleException, so
                // these rows are skipped. Detached rows are skipped as well, and none of the
                // blocks below run for a skipped row.
                if ((row.RowState != DataRowState.Deleted) && (row.RowState != DataRowState.Detached))
                {
                    // This first pair uses key columns -2038266764 and -2038266784 and runs only
                    // when the source has no column -2038266788, which the later blocks use as a
                    // key. A DBNull key prints as an empty string, so a blank or null key on
                    // either side skips the pair. The first amount must be a boxed decimal and
                    // must not be zero. A DBNull there would make the unboxing cast throw.
                    if ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266764)) && sourceTable.Columns.Contains(StringDecryptor.Get(-2038266784))) && (!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266764)].ToString()) && !string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266784)].ToString())) && (((decimal)row[StringDecryptor.Get(-2038266823)]) != 0M) && !sourceTable.Columns.Contains(StringDecryptor.Get(-2038266788)))
                    {
                        // The array order (side, key) must match the order of the totals table's
                        // primary key columns.
                        object[] keyValues = new object[] { 1, row[StringDecryptor.Get(-2038266764)] };
                        totalRow = totalsTable.Rows.Find(keyValues);
                        if (totalRow == null)
                        {
                            // NewRow gives a Detached row that Find cannot see yet. Both amounts
                            // start at 0 so the += below works the same for new rows and found
                            // rows.
                            totalRow = totalsTable.NewRow();
                            totalRow[StringDecryptor.Get(-2038261079)] = 1;
                            totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266764)];
                            totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                            totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                        }
                        // The net first amount is the row's first amount, plus column -2038266807,
                        // minus -2038266811, minus -2038266703. Each optional column counts only
                        // if the source has it, which avoids a column-not-found exception. For
                        // example, a total of 100 and a row with 50, 10, 5 and 2 gives 100 + 50 +
                        // 10 - 5 - 2 = 153. Any optional column that is present must still hold a
                        // decimal, because the != 0 test unboxes it.
                        totalRow[StringDecryptor.Get(-2038266823)] = (((((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266823)]))) + ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266807)) && (((decimal)row[StringDecryptor.Get(-2038266807)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266807)]) : ((decimal)0M))) - ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266811)) && (((decimal)row[StringDecryptor.Get(-2038266811)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266811)]) : ((decimal)0M))) - ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266703)) && (((decimal)row[StringDecryptor.Get(-2038266703)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266703)]) : ((decimal)0M)));
                        // The second amount follows the same rule with its own optional columns:
                        // plus -2038266720 and minus -2038266721.
                        totalRow[StringDecryptor.Get(-2038266828)] = (((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266828)]))) + ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266720)) && (((decimal)row[StringDecryptor.Get(-2038266720)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266720)]) : ((decimal)0M))) - ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266721)) && (((decimal)row[StringDecryptor.Get(-2038266721)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266721)]) : ((decimal)0M));
                        // A row found by Find already belongs to the table, and adding it again
                        // would throw ArgumentException. Only a new, still-Detached row is added.
                        // Adding it here, before the next Find, also lets a later source row with
                        // the same key find it.
                        if (totalRow.RowState == DataRowState.Detached)
                        {
                            totalsTable.Rows.Add(totalRow);
                        }
                        // The second key column goes to side 2. Because it has a different side
                        // value, it never collides with the side-1 row just written, even when
                        // both keys are equal.
                        keyValues = new object[] { 2, row[StringDecryptor.Get(-2038266784)] };
                        totalRow = totalsTable.Rows.Find(keyValues);
                        if (totalRow == null)
                        {
                            totalRow = totalsTable.NewRow();
                            totalRow[StringDecryptor.Get(-2038261079)] = 2;
                            totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266784)];
                            totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                            totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                        }
                        // The side-2 row gets exactly the same net amounts as the side-1 row, so
                        // for this pair the totals of both sides grow by the same figure.
                        totalRow[StringDecryptor.Get(-2038266823)] = (((((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266823)]))) + ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266807)) && (((decimal)row[StringDecryptor.Get(-2038266807)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266807)]) : ((decimal)0M))) - ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266811)) && (((decimal)row[StringDecryptor.Get(-2038266811)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266811)]) : ((decimal)0M))) - ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266703)) && (((decimal)row[StringDecryptor.Get(-2038266703)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266703)]) : ((decimal)0M)));
                        totalRow[StringDecryptor.Get(-2038266828)] = (((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266828)]))) + ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266720)) && (((decimal)row[StringDecryptor.Get(-2038266720)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266720)]) : ((decimal)0M))) - ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266721)) && (((decimal)row[StringDecryptor.Get(-2038266721)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266721)]) : ((decimal)0M));
                        if (totalRow.RowState == DataRowState.Detached)
                        {
                            totalsTable.Rows.Add(totalRow);
                        }
                    }
                    // This pass needs both column -2038266738 and an exact, case-sensitive string
                    // match of transactionType. Otherwise the else branch handles keys -2038266788
                    // and -2038266625 in a different way and also runs the netting pass.
                    if (sourceTable.Columns.Contains(StringDecryptor.Get(-2038266738)) && (transactionType == StringDecryptor.Get(-2038295480)))
                    {
                        // The keys come from columns -2038266788 and -2038266625, and the zero
                        // test uses amount column -2038266644 instead of the shared first-amount
                        // column.
                        if ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266788)) && sourceTable.Columns.Contains(StringDecryptor.Get(-2038266625))) && ((!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266788)].ToString()) && !string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266625)].ToString())) && (((decimal)row[StringDecryptor.Get(-2038266644)]) != 0M)))
                        {
                            object[] keyValues = new object[] { 1, row[StringDecryptor.Get(-2038266788)] };
                            totalRow = totalsTable.Rows.Find(keyValues);
                            if (totalRow == null)
                            {
                                totalRow = totalsTable.NewRow();
                                totalRow[StringDecryptor.Get(-2038261079)] = 1;
                                totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266788)];
                                totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                                totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                            }
                            // Unlike the first pass, -2038266811 is read without a Contains check,
                            // so in this branch the source must have it. Only -2038266703 is
                            // optional. Example: a total of 0 and a row with 80, 20 and 5 gives 0
                            // + 80 - 20 - 5 = 55.
                            totalRow[StringDecryptor.Get(-2038266823)] = (((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266644)]))) - ((decimal)row[StringDecryptor.Get(-2038266811)])) - ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266703)) && (((decimal)row[StringDecryptor.Get(-2038266703)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266703)]) : ((decimal)0M));
                            // The second amount adds -2038266664 and subtracts -2038266721. Both
                            // columns are required here.
                            totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266664)]) - ((decimal)row[StringDecryptor.Get(-2038266721)]);
                            if (totalRow.RowState == DataRowState.Detached)
                            {
                                totalsTable.Rows.Add(totalRow);
                            }
                            // The side-2 row for -2038266625 gets the same two changes as the
                            // side-1 row above.
                            keyValues = new object[] { 2, row[StringDecryptor.Get(-2038266625)] };
                            totalRow = totalsTable.Rows.Find(keyValues);
                            if (totalRow == null)
                            {
                                totalRow = totalsTable.NewRow();
                                totalRow[StringDecryptor.Get(-2038261079)] = 2;
                                totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266625)];
                                totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                                totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                            }
                            totalRow[StringDecryptor.Get(-2038266823)] = (((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266644)]))) - ((decimal)row[StringDecryptor.Get(-2038266811)])) - ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266703)) && (((decimal)row[StringDecryptor.Get(-2038266703)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266703)]) : ((decimal)0M));
                            totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266664)]) - ((decimal)row[StringDecryptor.Get(-2038266721)]);
                            if (totalRow.RowState == DataRowState.Detached)
                            {
                                totalsTable.Rows.Add(totalRow);
                            }
                        }
                    }
                    else
                    {
                        // Same key columns and zero test as the branch above, but nothing is
                        // netted from -2038266811 here. That amount is posted separately by the
                        // netting block that follows.
                        if ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266788)) && sourceTable.Columns.Contains(StringDecryptor.Get(-2038266625))) && ((!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266788)].ToString()) && !string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266625)].ToString())) && (((decimal)row[StringDecryptor.Get(-2038266644)]) != 0M)))
                        {
                            object[] keyValues = new object[] { 1, row[StringDecryptor.Get(-2038266788)] };
                            totalRow = totalsTable.Rows.Find(keyValues);
                            if (totalRow == null)
                            {
                                totalRow = totalsTable.NewRow();
                                totalRow[StringDecryptor.Get(-2038261079)] = 1;
                                totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266788)];
                                totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                                totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                            }
                            // Adds -2038266644 and subtracts -2038266703 only when the source has
                            // that column and the value is not zero.
                            totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266644)]))) - ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266703)) && (((decimal)row[StringDecryptor.Get(-2038266703)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266703)]) : ((decimal)0M));
                            // The second amount is a plain sum of -2038266664, with no deductions.
                            totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266664)]);
                            if (totalRow.RowState == DataRowState.Detached)
                            {
                                totalsTable.Rows.Add(totalRow);
                            }
                            // The side-2 entry for -2038266625 gets the same amounts as the side-1
                            // entry for -2038266788.
                            keyValues = new object[] { 2, row[StringDecryptor.Get(-2038266625)] };
                            totalRow = totalsTable.Rows.Find(keyValues);
                            if (totalRow == null)
                            {
                                totalRow = totalsTable.NewRow();
                                totalRow[StringDecryptor.Get(-2038261079)] = 2;
                                totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266625)];
                                totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                                totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                            }
                            totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266644)]))) - ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266703)) && (((decimal)row[StringDecryptor.Get(-2038266703)]) != 0M)) ? ((decimal)row[StringDecryptor.Get(-2038266703)]) : ((decimal)0M));
                            totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266664)]);
                            if (totalRow.RowState == DataRowState.Detached)
                            {
                                totalsTable.Rows.Add(totalRow);
                            }
                        }
                        // This netting block uses keys -2038266665 and -2038266684 with amount
                        // -2038266811 and second amount -2038266721. It does not only add. When a
                        // key already has a total on the opposite side, the new amount is offset
                        // against that total, so each key keeps one net row.
                        if ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266665)) && sourceTable.Columns.Contains(StringDecryptor.Get(-2038266684))) && ((!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266665)].ToString()) && !string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266684)].ToString())) && (((decimal)row[StringDecryptor.Get(-2038266811)]) != 0M)))
                        {
                            // A row already on the wanted side simply grows (the else below).
                            object[] keyValues = new object[] { 1, row[StringDecryptor.Get(-2038266665)] };
                            totalRow = totalsTable.Rows.Find(keyValues);
                            if (totalRow == null)
                            {
                                // If the key only exists on side 2, that row is netted instead of
                                // a second row being created for the same key.
                                keyValues = new object[] { 2, row[StringDecryptor.Get(-2038266665)] };
                                totalRow = totalsTable.Rows.Find(keyValues);
                                if (totalRow == null)
                                {
                                    // If neither side has the key, a side-1 row starts from this
                                    // source row's amounts rather than from zero.
                                    totalRow = totalsTable.NewRow();
                                    totalRow[StringDecryptor.Get(-2038261079)] = 1;
                                    totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266665)];
                                    totalRow[StringDecryptor.Get(-2038266823)] = (decimal) row[StringDecryptor.Get(-2038266811)];
                                    totalRow[StringDecryptor.Get(-2038266828)] = (decimal) row[StringDecryptor.Get(-2038266721)];
                                }
                                else if (((decimal) totalRow[StringDecryptor.Get(-2038266823)]) > ((decimal) row[StringDecryptor.Get(-2038266811)]))
                                {
                                    // When the opposite-side total is larger than the incoming
                                    // amount, the row stays on side 2 and shrinks. For example,
                                    // 100 on side 2 and 30 incoming leaves 70 on side 2.
                                    totalRow[StringDecryptor.Get(-2038266823)] = ((decimal) totalRow[StringDecryptor.Get(-2038266823)]) - ((decimal) row[StringDecryptor.Get(-2038266811)]);
                                    totalRow[StringDecryptor.Get(-2038266828)] = ((decimal) totalRow[StringDecryptor.Get(-2038266828)]) - ((decimal) row[StringDecryptor.Get(-2038266721)]);
                                }
                                else
                                {
                                    // Otherwise the row moves to side 1 and holds the difference.
                                    // For example, 30 on side 2 and 100 incoming gives 70 on side
                                    // 1, and equal amounts give 0 on side 1. Changing the side
                                    // changes the row's primary key. Which branch runs depends
                                    // only on the first amount, and the second amount is netted in
                                    // the same direction.
                                    totalRow[StringDecryptor.Get(-2038261079)] = 1;
                                    totalRow[StringDecryptor.Get(-2038266823)] = ((decimal) row[StringDecryptor.Get(-2038266811)]) - ((decimal) totalRow[StringDecryptor.Get(-2038266823)]);
                                    totalRow[StringDecryptor.Get(-2038266828)] = ((decimal) row[StringDecryptor.Get(-2038266721)]) - ((decimal) totalRow[StringDecryptor.Get(-2038266828)]);
                                }
                            }
                            else
                            {
                                // Same-side row found: both amounts just add.
                                totalRow[StringDecryptor.Get(-2038266823)] = ((decimal) totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal) row[StringDecryptor.Get(-2038266811)]);
                                totalRow[StringDecryptor.Get(-2038266828)] = ((decimal) totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal) row[StringDecryptor.Get(-2038266721)]);
                            }
                            // Only the freshly created row is Detached. Rows found through either
                            // lookup, including ones whose side was switched, are already in the
                            // table.
                            if (totalRow.RowState == DataRowState.Detached)
                            {
                                totalsTable.Rows.Add(totalRow);
                            }
                            // The mirror case for the second key: it looks for side 2 first and
                            // falls back to an existing side-1 row.
                            keyValues = new object[] { 2, row[StringDecryptor.Get(-2038266684)] };
                            totalRow = totalsTable.Rows.Find(keyValues);
                            if (totalRow == null)
                            {
                                keyValues = new object[] { 1, row[StringDecryptor.Get(-2038266684)] };
                                totalRow = totalsTable.Rows.Find(keyValues);
                                if (totalRow == null)
                                {
                                    // If neither side has the key, a new side-2 row starts from
                                    // this source row's amounts.
                                    totalRow = totalsTable.NewRow();
                                    totalRow[StringDecryptor.Get(-2038261079)] = 2;
                                    totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266684)];
                                    totalRow[StringDecryptor.Get(-2038266823)] = (decimal) row[StringDecryptor.Get(-2038266811)];
                                    totalRow[StringDecryptor.Get(-2038266828)] = (decimal) row[StringDecryptor.Get(-2038266721)];
                                }
                                else if (((decimal) totalRow[StringDecryptor.Get(-2038266823)]) > ((decimal) row[StringDecryptor.Get(-2038266811)]))
                                {
                                    // A larger side-1 total shrinks and stays on side 1.
                                    totalRow[StringDecryptor.Get(-2038266823)] = ((decimal) totalRow[StringDecryptor.Get(-2038266823)]) - ((decimal) row[StringDecryptor.Get(-2038266811)]);
                                    totalRow[StringDecryptor.Get(-2038266828)] = ((decimal) totalRow[StringDecryptor.Get(-2038266828)]) - ((decimal) row[StringDecryptor.Get(-2038266721)]);
                                }
                                else
                                {
                                    // A smaller or equal side-1 total switches to side 2 and holds
                                    // incoming minus existing.
                                    totalRow[StringDecryptor.Get(-2038261079)] = 2;
                                    totalRow[StringDecryptor.Get(-2038266823)] = ((decimal) row[StringDecryptor.Get(-2038266811)]) - ((decimal) totalRow[StringDecryptor.Get(-2038266823)]);
                                    totalRow[StringDecryptor.Get(-2038266828)] = ((decimal) row[StringDecryptor.Get(-2038266721)]) - ((decimal) totalRow[StringDecryptor.Get(-2038266828)]);
                                }
                            }
                            else
                            {
                                totalRow[StringDecryptor.Get(-2038266823)] = ((decimal) totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal) row[StringDecryptor.Get(-2038266811)]);
                                totalRow[StringDecryptor.Get(-2038266828)] = ((decimal) totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal) row[StringDecryptor.Get(-2038266721)]);
                            }
                            if (totalRow.RowState == DataRowState.Detached)
                            {
                                totalsTable.Rows.Add(totalRow);
                            }
                        }
                    }
                    // This test looks at column -2038266738 only, not at transactionType. So this
                    // pass runs for every transaction type, and only the amount formula depends on
                    // that column being present.
                    if (sourceTable.Columns.Contains(StringDecryptor.Get(-2038266738)))
                    {
                        // Keys come from -2038266063 and -2038266066, and amount -2038266085 must
                        // not be zero.
                        if ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266063)) && sourceTable.Columns.Contains(StringDecryptor.Get(-2038266066))) && ((!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266063)].ToString()) && !string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266066)].ToString())) && (((decimal)row[StringDecryptor.Get(-2038266085)]) != 0M)))
                        {
                            object[] keyValues = new object[] { 1, row[StringDecryptor.Get(-2038266063)] };
                            totalRow = totalsTable.Rows.Find(keyValues);
                            if (totalRow == null)
                            {
                                totalRow = totalsTable.NewRow();
                                totalRow[StringDecryptor.Get(-2038261079)] = 1;
                                totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266063)];
                                totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                                totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                            }
                            // With column -2038266738 present, the first amount is -2038266085
                            // minus -2038266089. Both columns must exist and hold decimals.
                            totalRow[StringDecryptor.Get(-2038266823)] = (((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266085)]))) - ((decimal)row[StringDecryptor.Get(-2038266089)]));
                            // The second amount is -2038260827 minus -2038260844, read without
                            // Contains checks.
                            totalRow[StringDecryptor.Get(-2038266828)] = (((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038260827)]))) - ((decimal)row[StringDecryptor.Get(-2038260844)]));
                            if (totalRow.RowState == DataRowState.Detached)
                            {
                                totalsTable.Rows.Add(totalRow);
                            }
                            keyValues = new object[] { 2, row[StringDecryptor.Get(-2038266066)] };
                            totalRow = totalsTable.Rows.Find(keyValues);
                            if (totalRow == null)
                            {
                                totalRow = totalsTable.NewRow();
                                totalRow[StringDecryptor.Get(-2038261079)] = 2;
                                totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266066)];
                                totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                                totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                            }
                            totalRow[StringDecryptor.Get(-2038266823)] = (((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266085)]))) - ((decimal)row[StringDecryptor.Get(-2038266089)]));
                            totalRow[StringDecryptor.Get(-2038266828)] = (((decimal)(((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038260827)]))) - ((decimal)row[StringDecryptor.Get(-2038260844)]));
                            if (totalRow.RowState == DataRowState.Detached)
                            {
                                totalsTable.Rows.Add(totalRow);
                            }
                        }
                    }
                    else if ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266063)) && sourceTable.Columns.Contains(StringDecryptor.Get(-2038266066))) && ((!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266063)].ToString()) && !string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266066)].ToString())) && (((decimal)row[StringDecryptor.Get(-2038266085)]) != 0M)))
                    {
                        // Without column -2038266738, the same keys get plain sums: only
                        // -2038266085 and -2038260827 are added, and nothing is subtracted.
                        object[] keyValues = new object[] { 1, row[StringDecryptor.Get(-2038266063)] };
                        totalRow = totalsTable.Rows.Find(keyValues);
                        if (totalRow == null)
                        {
                            totalRow = totalsTable.NewRow();
                            totalRow[StringDecryptor.Get(-2038261079)] = 1;
                            totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266063)];
                            totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                            totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                        }
                        // For example, a total of 10 and a row amount of 15 gives 25.
                        totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266085)]);
                        totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038260827)]);
                        if (totalRow.RowState == DataRowState.Detached)
                        {
                            totalsTable.Rows.Add(totalRow);
                        }
                        keyValues = new object[] { 2, row[StringDecryptor.Get(-2038266066)] };
                        totalRow = totalsTable.Rows.Find(keyValues);
                        if (totalRow == null)
                        {
                            totalRow = totalsTable.NewRow();
                            totalRow[StringDecryptor.Get(-2038261079)] = 2;
                            totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266066)];
                            totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                            totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                        }
                        totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266085)]);
                        totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038260827)]);
                        if (totalRow.RowState == DataRowState.Detached)
                        {
                            totalsTable.Rows.Add(totalRow);
                        }
                    }
                    // A separate pair, keys -2038266109 and -2038266000, with first amount
                    // -2038266003 and second amount -2038266023. Both are added to each side
                    // unchanged.
                    if ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266109)) && sourceTable.Columns.Contains(StringDecryptor.Get(-2038266000))) && ((!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266109)].ToString()) && !string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266000)].ToString())) && (((decimal)row[StringDecryptor.Get(-2038266003)]) != 0M)))
                    {
                        object[] keyValues = new object[] { 1, row[StringDecryptor.Get(-2038266109)] };
                        totalRow = totalsTable.Rows.Find(keyValues);
                        if (totalRow == null)
                        {
                            totalRow = totalsTable.NewRow();
                            totalRow[StringDecryptor.Get(-2038261079)] = 1;
                            totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266109)];
                            totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                            totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                        }
                        // There is no netting here: a key already on the opposite side gets a
                        // separate row for this side.
                        totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266003)]);
                        totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266023)]);
                        if (totalRow.RowState == DataRowState.Detached)
                        {
                            totalsTable.Rows.Add(totalRow);
                        }
                        keyValues = new object[] { 2, row[StringDecryptor.Get(-2038266000)] };
                        totalRow = totalsTable.Rows.Find(keyValues);
                        if (totalRow == null)
                        {
                            totalRow = totalsTable.NewRow();
                            totalRow[StringDecryptor.Get(-2038261079)] = 2;
                            totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266000)];
                            totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                            totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                        }
                        totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266003)]);
                        totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266023)]);
                        if (totalRow.RowState == DataRowState.Detached)
                        {
                            totalsTable.Rows.Add(totalRow);
                        }
                    }
                    // This pair's zero test is on -2038266807, the same column the first pass adds
                    // as an optional extra. A row that qualifies for both passes therefore posts
                    // that value under both pairs of keys.
                    if ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038266040)) && sourceTable.Columns.Contains(StringDecryptor.Get(-2038266043))) && ((!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266040)].ToString()) && !string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266043)].ToString())) && (((decimal)row[StringDecryptor.Get(-2038266807)]) != 0M)))
                    {
                        object[] keyValues = new object[] { 1, row[StringDecryptor.Get(-2038266040)] };
                        totalRow = totalsTable.Rows.Find(keyValues);
                        if (totalRow == null)
                        {
                            totalRow = totalsTable.NewRow();
                            totalRow[StringDecryptor.Get(-2038261079)] = 1;
                            totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266040)];
                            totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                            totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                        }
                        // First amount grows by -2038266807 and second by -2038266720.
                        totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266807)]);
                        totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266720)]);
                        if (totalRow.RowState == DataRowState.Detached)
                        {
                            totalsTable.Rows.Add(totalRow);
                        }
                        keyValues = new object[] { 2, row[StringDecryptor.Get(-2038266043)] };
                        totalRow = totalsTable.Rows.Find(keyValues);
                        if (totalRow == null)
                        {
                            totalRow = totalsTable.NewRow();
                            totalRow[StringDecryptor.Get(-2038261079)] = 2;
                            totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266043)];
                            totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                            totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                        }
                        totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266807)]);
                        totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266720)]);
                        if (totalRow.RowState == DataRowState.Detached)
                        {
                            totalsTable.Rows.Add(totalRow);
                        }
                    }
                    // The last pair uses keys -2038265934 and -2038265937, amounts -2038265956 and
                    // -2038265976, and the same add-to-both-sides pattern.
                    if ((sourceTable.Columns.Contains(StringDecryptor.Get(-2038265934)) && sourceTable.Columns.Contains(StringDecryptor.Get(-2038265937))) && ((!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038265934)].ToString()) && !string.IsNullOrEmpty(row[StringDecryptor.Get(-2038265937)].ToString())) && (((decimal)row[StringDecryptor.Get(-2038265956)]) != 0M)))
                    {
                        object[] keyValues = new object[] { 1, row[StringDecryptor.Get(-2038265934)] };
                        totalRow = totalsTable.Rows.Find(keyValues);
                        if (totalRow == null)
                        {
                            totalRow = totalsTable.NewRow();
                            totalRow[StringDecryptor.Get(-2038261079)] = 1;
                            totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038265934)];
                            totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                            totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                        }
                        totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038265956)]);
                        totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038265976)]);
                        if (totalRow.RowState == DataRowState.Detached)
                        {
                            totalsTable.Rows.Add(totalRow);
                        }
                        keyValues = new object[] { 2, row[StringDecryptor.Get(-2038265937)] };
                        totalRow = totalsTable.Rows.Find(keyValues);
                        if (totalRow == null)
                        {
                            totalRow = totalsTable.NewRow();
                            totalRow[StringDecryptor.Get(-2038261079)] = 2;
                            totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038265937)];
                            totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                            totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                        }
                        totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038265956)]);
                        totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038265976)]);
                        if (totalRow.RowState == DataRowState.Detached)
                        {
                            totalsTable.Rows.Add(totalRow);
                        }
                    }
                }
            }
            // Returns the same instance that was passed in, not a copy.
            return totalsTable;
        }

        /// <summary>
        /// A reduced form of the first pass in BuildAccountTotals. It only uses keys -2038266764
        /// and -2038266784, adds the row's two shared amount columns unchanged, and does not check
        /// for column -2038266788. Like BuildAccountTotals, it needs the (side, key) primary key on
        /// totalsTable and updates it in place.
        /// </summary>
        private DataTable BuildSimpleAccountTotals(DataTable sourceTable, DataTable totalsTable)
        {
            foreach (DataRow row in sourceTable.Rows)
            {
                // The row-state test comes before any field read, so a deleted row is never
                // touched. The Contains tests come before the matching indexers, so a missing key
                // column skips the row instead of throwing.
                if (((((row.RowState != DataRowState.Deleted) && (row.RowState != DataRowState.Detached)) && sourceTable.Columns.Contains(StringDecryptor.Get(-2038266764))) && (sourceTable.Columns.Contains(StringDecryptor.Get(-2038266784)) && !string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266764)].ToString()))) && (!string.IsNullOrEmpty(row[StringDecryptor.Get(-2038266784)].ToString()) && (((decimal)row[StringDecryptor.Get(-2038266823)]) != 0M)))
                {
                    object[] keyValues = new object[] { 1, row[StringDecryptor.Get(-2038266764)] };
                    DataRow totalRow = totalsTable.Rows.Find(keyValues);
                    if (totalRow == null)
                    {
                        totalRow = totalsTable.NewRow();
                        totalRow[StringDecryptor.Get(-2038261079)] = 1;
                        totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266764)];
                        totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                        totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                    }
                    // For example, a total of 40 and a row of 60 gives 100 on both sides.
                    totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266823)]);
                    totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266828)]);
                    // Adds only newly created rows, as in BuildAccountTotals.
                    if (totalRow.RowState == DataRowState.Detached)
                    {
                        totalsTable.Rows.Add(totalRow);
                    }
                    keyValues = new object[] { 2, row[StringDecryptor.Get(-2038266784)] };
                    totalRow = totalsTable.Rows.Find(keyValues);
                    if (totalRow == null)
                    {
                        totalRow = totalsTable.NewRow();
                        totalRow[StringDecryptor.Get(-2038261079)] = 2;
                        totalRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038266784)];
                        totalRow[StringDecryptor.Get(-2038266823)] = 0M;
                        totalRow[StringDecryptor.Get(-2038266828)] = 0M;
                    }
                    totalRow[StringDecryptor.Get(-2038266823)] = ((decimal)totalRow[StringDecryptor.Get(-2038266823)]) + ((decimal)row[StringDecryptor.Get(-2038266823)]);
                    totalRow[StringDecryptor.Get(-2038266828)] = ((decimal)totalRow[StringDecryptor.Get(-2038266828)]) + ((decimal)row[StringDecryptor.Get(-2038266828)]);
                    if (totalRow.RowState == DataRowState.Detached)
                    {
                        totalsTable.Rows.Add(totalRow);
                    }
                }
            }
            return totalsTable;
        }

        /// <summary>
        /// Builds three joined strings from a table with side, key and first-amount columns. For
        /// each live row in po_SourceTable.DefaultView, ps_TkList gets the key followed by suffix
        /// -2038272160, ps_Tien_NtList gets the formatted amount, and ps_Tk_No_Co gets a side label
        /// or an empty entry. All three use separator -2038272206, so the nth entries line up. If
        /// there are no live rows, none of the ref strings is assigned.
        /// </summary>
        public void MakeTransList(ref string ps_Tk_No_Co, ref string ps_TkList, ref string ps_Tien_NtList, DataTable po_SourceTable)
        {
            // isFirstRow decides whether the list strings are overwritten or extended. isFirstSide
            // does the same for ps_Tk_No_Co. currentSide remembers the side of the previous live
            // row.
            bool isFirstRow = true;
            bool isFirstSide = true;
            // -1 is not a side the totals methods write, so the first row with side 1 or 2 always
            // counts as a side change.
            int currentSide = -1;
            // Rows are read through DefaultView, so its Sort and RowFilter decide the order and
            // which rows appear. Sorting by side keeps each side's label from repeating.
            foreach (DataRowView view in po_SourceTable.DefaultView)
            {
                DataRow row = view.Row;
                if ((row.RowState != DataRowState.Deleted) && (row.RowState != DataRowState.Detached))
                {
                    if (isFirstRow)
                    {
                        isFirstRow = false;
                        // The first live row replaces whatever the caller passed in rather than
                        // appending to it.
                        ps_TkList = row[StringDecryptor.Get(-2038261083)].ToString() + StringDecryptor.Get(-2038272160);
                        // Unboxing with (decimal) means the amount column must hold decimals and
                        // must not be DBNull.
                        ps_Tien_NtList = this.FormatAmount((decimal) row[StringDecryptor.Get(-2038266823)], EZInstance.LCAmountDecimals);
                    }
                    else
                    {
                        // Later rows add the separator and then their entry.
                        ps_TkList = ps_TkList + StringDecryptor.Get(-2038272206) + row[StringDecryptor.Get(-2038261083)].ToString() + StringDecryptor.Get(-2038272160);
                        ps_Tien_NtList = ps_Tien_NtList + StringDecryptor.Get(-2038272206) + this.FormatAmount((decimal) row[StringDecryptor.Get(-2038266823)], EZInstance.LCAmountDecimals);
                    }
                    // The (int) unboxing means the side column must be of type Int32.
                    if (currentSide != ((int) row[StringDecryptor.Get(-2038261079)]))
                    {
                        currentSide = (int) row[StringDecryptor.Get(-2038261079)];
                        if (((int) row[StringDecryptor.Get(-2038261079)]) == 1)
                        {
                            if (isFirstSide)
                            {
                                isFirstSide = false;
                                // Side 1 uses report string 0x27e. Only the first label in the
                                // list also gets suffix -2038285090.
                                ps_Tk_No_Co = EZInstance.GetReportString(0x27e) + StringDecryptor.Get(-2038285090);
                            }
                            else
                            {
                                ps_Tk_No_Co = ps_Tk_No_Co + StringDecryptor.Get(-2038272206) + EZInstance.GetReportString(0x27e);
                            }
                        }
                        else if (isFirstSide)
                        {
                            isFirstSide = false;
                            // Any side other than 1 gets report string 0x27f.
                            ps_Tk_No_Co = EZInstance.GetReportString(0x27f) + StringDecryptor.Get(-2038285090);
                        }
                        else
                        {
                            ps_Tk_No_Co = ps_Tk_No_Co + StringDecryptor.Get(-2038272206) + EZInstance.GetReportString(0x27f);
                        }
                    }
                    else if (isFirstSide)
                    {
                        // Reached only when the first live row has the same side value as the
                        // starting -1. Its entry is then empty.
                        isFirstSide = false;
                        ps_Tk_No_Co = string.Empty;
                    }
                    else
                    {
                        // The same side as the previous row adds an empty entry to keep the lists
                        // aligned. For example, sides 1, 1, 2 give label1 + suffix, then an empty
                        // entry, then label2.
                        ps_Tk_No_Co = ps_Tk_No_Co + StringDecryptor.Get(-2038272206);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a custom .NET numeric format string with EZInstance.NumberDigits - decimals
        /// integer placeholders, then 'decimals' zero placeholders after the point. It formats with
        /// the current culture. The comma only turns grouping on, and the culture's group sizes and
        /// separators decide the output. Integer placeholders do not cap the digits, so larger
        /// values still print in full.
        /// </summary>
        private string FormatAmount(decimal amount, int decimals)
        {
            StringBuilder style = new StringBuilder();
            // Placeholders are inserted at the front, so the string grows right to left. For
            // example, NumberDigits 8 and decimals 2 give 6 integer digits: "0", "#0", "##0",
            // ",##0", "#,##0", "##,##0", "###,##0".
            for (int i = 1; i <= (EZInstance.NumberDigits - decimals); i++)
            {
                if (i == 1)
                {
                    // Only the units digit is '0', so zero prints as "0" and not as an empty
                    // integer part. Higher digits use '#' and print only when the value needs
                    // them.
                    style.Insert(0, '0');
                }
                else
                {
                    style.Insert(0, '#');
                }
                long remainder = 0L;
                // The remainder is i % 3. A comma goes in after every third placeholder, but only
                // when another integer placeholder follows, so the string never starts with a
                // comma.
                Math.DivRem((long) i, 3L, out remainder);
                if ((remainder == 0L) && ((i + 1) <= (EZInstance.NumberDigits - decimals)))
                {
                    style.Insert(0, ',');
                }
            }
            // When decimals is 0 or less, no point is added, and the value is rounded to a whole
            // number.
            if (decimals > 0)
            {
                style.Append('.');
                // The zeros force exactly 'decimals' fractional digits. For example, 1234.5 with
                // "###,##0.00" gives "1,234.50" under a culture that groups with commas.
                for (int j = 1; j <= decimals; j++)
                {
                    style.Append('0');
                }
            }
            // If NumberDigits - decimals is 0 or less, there are no integer placeholders and only
            // the fractional part is specified.
            return amount.ToString(style.ToString());
        }

        /// <summary>
        /// Returns FormatAmount's text without group separators and with the current culture's
        /// decimal separator replaced by string -2038289375. This gives the same digits whatever
        /// the culture's separators are.
        /// </summary>
        private string FormatPlainAmount(decimal amount, int decimals)
        {
            string str = this.FormatAmount(amount, decimals);
            // CurrentInfo is the same culture that ToString used in FormatAmount, so the
            // separators searched for are the ones that were actually written. Group separators
            // are removed first. Otherwise, if the replacement string were the same as the group
            // separator, this step would also remove the new decimal separator.
            if (!string.IsNullOrEmpty(NumberFormatInfo.CurrentInfo.NumberGroupSeparator))
            {
                str = str.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);
            }
            // When the culture's decimal separator already equals the target string, the replace
            // is skipped and the text comes back unchanged apart from the grouping.
            if (NumberFormatInfo.CurrentInfo.NumberDecimalSeparator != StringDecryptor.Get(-2038289375))
            {
                str = str.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, StringDecryptor.Get(-2038289375));
            }
            return str;
        }
    }
}
