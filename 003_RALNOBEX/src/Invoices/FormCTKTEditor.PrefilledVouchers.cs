/*
 * Fills the editor's master row and detail table from outside data. LoadInvoice loads the stored
 * record for an order and copies header columns from a source row. It then passes the source table
 * through BuildSummaryTable and turns each live summary line into entries, at most four per line,
 * according to which of its two amounts are nonzero and which accounts they share; it writes the
 * totals to the master row last. CreateNewInvoice builds a new two-entry voucher from single
 * values. Both methods write LocalMasterRow and LocalDetailTable in the same order: load, set
 * column -1796290870 before Cong_So_Ct, fill each entry, call LoadAccountDefaults, then Rows.Add.
 */
namespace RALNOBEX.Invoices
{
    using RALNOBEX.Controls;
    using NorvaVel;
    using System;

    public partial class FormCTKTEditor : FormEditor
    {
        /// <summary>
        /// Rebuilds the voucher for masterOrder, taking the header from sourceRow and the entries
        /// from sourceTable. Each summary line has two amounts, A (key -1796316391) and B (key
        /// -1796317070). Their foreign amounts are fA (-1796315293) and fB (-1796292360). Each
        /// amount has an account pair: A1/A2 (-1796316198/-1796316210) for A and B1/B2
        /// (-1796317108/-1796317119) for B. An entry on the first account of a pair gets the marker
        /// read with key -1796284839, and one on the second account gets the marker read with key
        /// -1796289685.
        /// </summary>
        private void LoadInvoice(string masterOrder, System.Data.DataRow sourceRow, System.Data.DataTable sourceTable)
        {
            // Both loads are keyed by masterOrder, and LocalMasterRow is replaced before anything
            // is written to it, so every column set below lands in the row for that order. On the
            // path that finds stored lines, master columns this method never writes keep the
            // values the load returned.
            LocalMasterRow = dataAccess.GetMasterDataRow(masterOrder);
            // The Rows.Count test below is the only point where this method tells a stored voucher
            // from a new one, so it must come after this load and before any entry is added.
            LocalDetailDataSet = dataAccess.GetDetailDataSet(masterOrder);
            // No stored lines means a new voucher, so it is initialised and takes these three
            // columns from the source. A voucher that already has lines keeps these three columns
            // as loaded, and only its lines are rebuilt.
            if (LocalDetailTable.Rows.Count == 0)
            {
                // InitializeNewInvoice runs before the three assignments that follow, so those
                // assignments replace whatever it may put in columns -1796284189, -1796290870 and
                // -1796290841.
                InitializeNewInvoice();
                // CreateNewInvoice fills this column and -1796290870 with the same voucherDate,
                // but here each is copied from its own source column, so the two can hold
                // different values.
                LocalMasterRow[StringDecryptor.Get(-1796284189)] = sourceRow[StringDecryptor.Get(-1796284189)];
                // Must stay before the numbering call, which reads this column back from the
                // master row.
                LocalMasterRow[StringDecryptor.Get(-1796290870)] = sourceRow[StringDecryptor.Get(-1796290870)];
                // Cong_So_Ct gets EZInstance.Subsidiary, InvoiceCode, DBNull in the third and
                // fifth places, and the value just written to -1796290870, and its result becomes
                // column -1796290841. CreateNewInvoice makes the same call with the same argument
                // layout, so both ways of creating a voucher number it alike.
                LocalMasterRow[StringDecryptor.Get(-1796290841)] = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, System.DBNull.Value, LocalMasterRow[StringDecryptor.Get(-1796290870)], System.DBNull.Value);
                // Rows.Clear records no deletions. This path runs only when the load found no
                // stored lines.
                LocalDetailTable.Rows.Clear();
            }
            else
            {
                // Every line is rebuilt below from sourceTable, so the loaded lines are removed
                // first.
                global::NorvaVel.NorvaVel.DataTableDeleteAllRows(LocalDetailTable);
            }
            // The master row and SavedMasterOrder both take masterOrder on either path, so they
            // stay in step.
            LocalMasterRow[StringDecryptor.Get(-1796291017)] = masterOrder;
            // SavedMasterOrder is set after the detail rows are cleared and before any entry is
            // built, so it already holds masterOrder if a later step in this method throws.
            SavedMasterOrder = masterOrder;
            // The header must be copied before the loop. Every entry copies keys -1796290592,
            // -1796290667, -1796331105, -1796282359 and -1796282170 from the master row, not from
            // the summary line. Each column read here must exist in sourceRow, or the indexer
            // throws.
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = sourceRow[StringDecryptor.Get(-1796290592)];
            // The two columns after -1796290592 are copied as the source holds them, whereas
            // CreateNewInvoice puts 1 in both of them on the master and on every entry.
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = sourceRow[StringDecryptor.Get(-1796290667)];
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = sourceRow[StringDecryptor.Get(-1796331105)];
            // Keys -1796331174 and -1796309179 are set on the master here, but each entry reads
            // these two keys from its own summary line instead, so the master value and the entry
            // values come from different rows and need not agree.
            LocalMasterRow[StringDecryptor.Get(-1796331174)] = sourceRow[StringDecryptor.Get(-1796331174)];
            LocalMasterRow[StringDecryptor.Get(-1796331121)] = sourceRow[StringDecryptor.Get(-1796331121)];
            LocalMasterRow[StringDecryptor.Get(-1796309179)] = sourceRow[StringDecryptor.Get(-1796309179)];
            LocalMasterRow[StringDecryptor.Get(-1796331136)] = sourceRow[StringDecryptor.Get(-1796331136)];
            // Keys -1796289932, -1796308065, -1796327846 and -1796327857 are the master columns
            // CreateNewInvoice fills from partyCode, partyName, partyName and partyInfo. Here each
            // takes its own source column, so -1796308065 and -1796327846 can differ.
            LocalMasterRow[StringDecryptor.Get(-1796289932)] = sourceRow[StringDecryptor.Get(-1796289932)];
            LocalMasterRow[StringDecryptor.Get(-1796308065)] = sourceRow[StringDecryptor.Get(-1796308065)];
            LocalMasterRow[StringDecryptor.Get(-1796327846)] = sourceRow[StringDecryptor.Get(-1796327846)];
            LocalMasterRow[StringDecryptor.Get(-1796327857)] = sourceRow[StringDecryptor.Get(-1796327857)];
            // CreateNewInvoice fills -1796282359 from referenceCode and does not set -1796282170
            // at all, while here both come from the source row and are then copied onto every
            // entry.
            LocalMasterRow[StringDecryptor.Get(-1796282359)] = sourceRow[StringDecryptor.Get(-1796282359)];
            LocalMasterRow[StringDecryptor.Get(-1796282170)] = sourceRow[StringDecryptor.Get(-1796282170)];
            // The last three keys are copied onto the master only. No entry built below reads
            // them, and CreateNewInvoice does not set them.
            LocalMasterRow[StringDecryptor.Get(-1796284275)] = sourceRow[StringDecryptor.Get(-1796284275)];
            LocalMasterRow[StringDecryptor.Get(-1796284228)] = sourceRow[StringDecryptor.Get(-1796284228)];
            LocalMasterRow[StringDecryptor.Get(-1796284241)] = sourceRow[StringDecryptor.Get(-1796284241)];
            // Every amount that BuildSummaryTable yields is cast straight to decimal below, so a
            // DBNull or non-decimal cell throws InvalidCastException.
            System.Data.DataTable summaryTable = this.BuildSummaryTable(sourceTable);
            // amountTotal sums A+B, foreignAmountTotal sums fA+fB, and secondAmountTotal sums B
            // alone. Example: lines (A=100, B=20) and (A=0, B=30) give amountTotal 150 and
            // secondAmountTotal 50.
            decimal amountTotal = 0;
            decimal foreignAmountTotal = 0;
            decimal secondAmountTotal = 0;
            // Entry numbers run 1, 2, 3... across the whole voucher with no gaps. The counter is
            // bumped just before each entry is created and is never reset per summary line.
            // Example: a first line that yields four entries takes 1 to 4, and a next line that
            // yields a pair takes 5 and 6.
            int lineNumber = 0;

            // detailRow is reused for every entry. Each entry starts with a fresh NewDetailRow
            // before any column is written, so an entry already passed to Rows.Add is never
            // written again through this variable.
            System.Data.DataRow detailRow;

            // The loop only adds rows to LocalDetailTable and never changes summaryTable. Entries
            // therefore appear in summary-line order, and within a line in the fixed order its
            // branch writes them.
            foreach (System.Data.DataRow row in summaryTable.Rows)
            {
                // Reading a field of a Deleted row throws DeletedRowInaccessibleException. Such
                // rows are skipped and add nothing to the totals.
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    // Totals are taken for each live line before any branch.
                    amountTotal = amountTotal + (decimal)row[StringDecryptor.Get(-1796316391)] + (decimal)row[StringDecryptor.Get(-1796317070)];
                    // The foreign total adds fA and fB for every live line, whatever branch runs
                    // below, including a line where A and B are both zero. Example: fA=10, fB=2
                    // followed by fA=5, fB=0 gives 17.
                    foreignAmountTotal = foreignAmountTotal + (decimal)row[StringDecryptor.Get(-1796315293)] + (decimal)row[StringDecryptor.Get(-1796292360)];
                    // B is added on its own here as well as inside amountTotal, so amountTotal
                    // minus secondAmountTotal equals the sum of A over all live lines.
                    secondAmountTotal+=(decimal)row[StringDecryptor.Get(-1796317070)];
                    // With both amounts nonzero, the number of entries depends on which accounts A
                    // and B share. A shared account gets one entry carrying A+B, and accounts that
                    // differ get separate entries. Equals compares the boxed cell values, so
                    // strings must match exactly, including case and trailing spaces. Two DBNull
                    // cells count as equal.
                    if ((decimal)row[StringDecryptor.Get(-1796316391)] != 0 && (decimal)row[StringDecryptor.Get(-1796317070)] != 0)
                    {
                        // Both accounts are shared, so the line yields two entries, A1 then A2,
                        // each carrying A+B and fA+fB. Example: A=100, B=20 gives 120 on A1 and
                        // 120 on A2.
                        if (row[StringDecryptor.Get(-1796316198)].Equals(row[StringDecryptor.Get(-1796317108)]) && row[StringDecryptor.Get(-1796316210)].Equals(row[StringDecryptor.Get(-1796317119)]))
                        {
                            lineNumber++;
                            detailRow = NewDetailRow();
                            // The entry number takes the counter just bumped, so numbers follow
                            // the order in which entries are added to LocalDetailTable.
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            // Column -1796315767 takes the text read with key -1796284839, the
                            // marker every first-account entry gets. The account it goes with is
                            // set on the next line.
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796284839);
                            // Only A1 is written because A1 equals B1 in this branch, so one entry
                            // covers both first accounts.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796316198)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            // Both foreign amounts are cast and added here, so a DBNull in either
                            // cell throws before the row is added. Example: fA=10, fB=2 gives 12
                            // on this entry.
                            detailRow[StringDecryptor.Get(-1796315293)] = (decimal)row[StringDecryptor.Get(-1796315293)] + (decimal)row[StringDecryptor.Get(-1796292360)];
                            detailRow[StringDecryptor.Get(-1796316391)] = (decimal)row[StringDecryptor.Get(-1796316391)] + (decimal)row[StringDecryptor.Get(-1796317070)];
                            // These four keys come from the summary line, not from the master.
                            // Entries made from different summary lines can therefore differ in
                            // them, while the keys copied from the master stay the same on every
                            // entry.
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            // LoadAccountDefaults runs on every entry in this method after its
                            // account and amounts are set and before Rows.Add.
                            LoadAccountDefaults(detailRow, true);
                            // The row is added only after LoadAccountDefaults, so the table first
                            // sees the entry with every column this method sets already in place.
                            LocalDetailTable.Rows.Add(detailRow);
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            // The second marker, read with key -1796289685, goes with the second
                            // account A2. In this branch A2 also stands for B2.
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796289685);
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796316210)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            // These are the same combined amounts as the first entry, so the pair
                            // carries equal values. A=100, B=20, fA=10 and fB=2 put 120 and 12 on
                            // both A1 and A2.
                            detailRow[StringDecryptor.Get(-1796315293)] = (decimal)row[StringDecryptor.Get(-1796315293)] + (decimal)row[StringDecryptor.Get(-1796292360)];
                            detailRow[StringDecryptor.Get(-1796316391)] = (decimal)row[StringDecryptor.Get(-1796316391)] + (decimal)row[StringDecryptor.Get(-1796317070)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                        }
                        else if (row[StringDecryptor.Get(-1796316198)].Equals(row[StringDecryptor.Get(-1796317108)]) && !row[StringDecryptor.Get(-1796316210)].Equals(row[StringDecryptor.Get(-1796317119)]))
                        {
                            // The first accounts are shared and the second differ, so the line
                            // yields three entries. A1 takes A+B, A2 takes A alone and B2 takes B
                            // alone. Example: A=100, B=20 gives 120 on A1, 100 on A2 and 20 on B2.
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796284839);
                            // A1 carries the first-account entry for both amounts, since A1 equals
                            // B1 in this branch.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796316198)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            // The amounts are combined because this single entry stands for both
                            // first accounts. Example: fA=10, fB=2 gives 12.
                            detailRow[StringDecryptor.Get(-1796315293)] = (decimal)row[StringDecryptor.Get(-1796315293)] + (decimal)row[StringDecryptor.Get(-1796292360)];
                            detailRow[StringDecryptor.Get(-1796316391)] = (decimal)row[StringDecryptor.Get(-1796316391)] + (decimal)row[StringDecryptor.Get(-1796317070)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796289685);
                            // A and B have different second accounts in this branch, so A2 gets
                            // its own entry with the second marker.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796316210)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            // Only A's own amounts go here; B's go to the next entry.
                            detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796315293)];
                            detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796316391)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796289685);
                            // B2 also takes the second marker, so two second-marker entries in a
                            // row are the expected result of this branch.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796317119)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            // This entry carries B's amounts alone. Example: B=20, fB=2 puts 20
                            // and 2 here, and with A2's 100 the two second-account entries add up
                            // to A1's 120.
                            detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796292360)];
                            detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796317070)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                        }
                        else if (!row[StringDecryptor.Get(-1796316198)].Equals(row[StringDecryptor.Get(-1796317108)]) && row[StringDecryptor.Get(-1796316210)].Equals(row[StringDecryptor.Get(-1796317119)]))
                        {
                            // The second accounts are shared and the first differ, so the line
                            // yields three entries. A1 takes A, B1 takes B and A2 takes A+B.
                            // Example: A=100, B=20 gives 100 on A1, 20 on B1 and 120 on A2.
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796284839);
                            // A1 differs from B1 in this branch, so it takes the first marker with
                            // A's own amounts.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796316198)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            // Only A's own amounts go here; B's go to B1 next.
                            detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796315293)];
                            detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796316391)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796284839);
                            // B1 also gets the first marker, so this branch writes two
                            // first-marker entries followed by one second-marker entry.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796317108)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            // This entry carries B's amounts only. Example: B=20, fB=2 gives 20
                            // and 2, and with A1's 100 the two first-account entries match A2's
                            // 120.
                            detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796292360)];
                            detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796317070)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796289685);
                            // A2 is written once because it equals B2 here, and it covers the
                            // second account of both amounts.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796316210)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            // A2 stands for both second accounts here, so it takes the combined
                            // amounts.
                            detailRow[StringDecryptor.Get(-1796315293)] = (decimal)row[StringDecryptor.Get(-1796315293)] + (decimal)row[StringDecryptor.Get(-1796292360)];
                            detailRow[StringDecryptor.Get(-1796316391)] = (decimal)row[StringDecryptor.Get(-1796316391)] + (decimal)row[StringDecryptor.Get(-1796317070)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                        }
                        else
                        {
                            // No account is shared, so the line yields four entries in the order
                            // A1, A2, B1, B2. The A pair carries A and fA, and the B pair carries
                            // B and fB.
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796284839);
                            // Each of the four entries in this branch carries one amount only,
                            // nothing combined, so A1 and A2 both hold A and fA.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796316198)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796315293)];
                            detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796316391)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            // The summary-line keys are copied identically onto all four entries,
                            // so each value from this line appears four times in the table.
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796289685);
                            // A2 closes the A pair with the second marker before the B pair
                            // starts.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796316210)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796315293)];
                            detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796316391)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796284839);
                            // The B pair starts again with the first marker on B1. Example: A=100,
                            // B=20 gives entries of 100, 100, 20 and 20 in that order.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796317108)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            // These cells are assigned without a cast. The totals above already
                            // cast both of them, so a DBNull there would have thrown before this
                            // point.
                            detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796292360)];
                            detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796317070)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                            lineNumber++;
                            detailRow = NewDetailRow();
                            detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796289685);
                            // B2 closes the B pair with the second marker.
                            detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796317119)];
                            detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                            detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                            detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                            detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796292360)];
                            detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796317070)];
                            detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                            detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                            detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                            detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                            detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                            detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                            LoadAccountDefaults(detailRow, true);
                            LocalDetailTable.Rows.Add(detailRow);
                        }
                    }
                    else if ((decimal)row[StringDecryptor.Get(-1796316391)] != 0)
                    {
                        // Only A is nonzero, so the line yields one pair, A1 and A2, each carrying
                        // A and fA. B's accounts are not used.
                        lineNumber++;
                        detailRow = NewDetailRow();
                        detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                        detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796284839);
                        // With B zero, only A's accounts are used. B1 and B2 are never read in
                        // this branch, so their values do not matter on such a line.
                        detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796316198)];
                        detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                        detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                        detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                        // A and fA are copied as they stand, and fB is not placed on either entry
                        // of this branch.
                        detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796315293)];
                        detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796316391)];
                        detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                        detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                        detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                        detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                        detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                        detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                        LoadAccountDefaults(detailRow, true);
                        LocalDetailTable.Rows.Add(detailRow);
                        lineNumber++;
                        detailRow = NewDetailRow();
                        detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                        detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796289685);
                        // A2 with the second marker completes the pair. Both entries hold the same
                        // A, so A=100 gives 100 on each.
                        detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796316210)];
                        detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                        detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                        detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                        detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796315293)];
                        detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796316391)];
                        detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                        detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                        detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                        detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                        detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                        detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                        LoadAccountDefaults(detailRow, true);
                        LocalDetailTable.Rows.Add(detailRow);
                    }
                    else if ((decimal)row[StringDecryptor.Get(-1796317070)] != 0)
                    {
                        // Only B is nonzero, so the line yields the pair B1 and B2, carrying B and
                        // fB. A line with both A and B zero falls through every branch and yields
                        // no entries.
                        lineNumber++;
                        detailRow = NewDetailRow();
                        detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                        detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796284839);
                        // B1 takes the first marker even though no A entry comes before it on this
                        // line, so marker order stays first then second inside every pair.
                        detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796317108)];
                        detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                        detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                        detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                        // fB and B are copied as they stand, and fA is not placed on either entry
                        // of this branch.
                        detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796292360)];
                        detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796317070)];
                        detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                        detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                        detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                        detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                        detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                        detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                        LoadAccountDefaults(detailRow, true);
                        LocalDetailTable.Rows.Add(detailRow);
                        lineNumber++;
                        detailRow = NewDetailRow();
                        detailRow[StringDecryptor.Get(-1796296464)] = lineNumber;
                        detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796289685);
                        // B2 with the second marker completes the pair. B=30 gives 30 on each
                        // entry.
                        detailRow[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796317119)];
                        detailRow[StringDecryptor.Get(-1796290592)] = LocalMasterRow[StringDecryptor.Get(-1796290592)];
                        detailRow[StringDecryptor.Get(-1796290667)] = LocalMasterRow[StringDecryptor.Get(-1796290667)];
                        detailRow[StringDecryptor.Get(-1796331105)] = LocalMasterRow[StringDecryptor.Get(-1796331105)];
                        detailRow[StringDecryptor.Get(-1796315293)] = row[StringDecryptor.Get(-1796292360)];
                        detailRow[StringDecryptor.Get(-1796316391)] = row[StringDecryptor.Get(-1796317070)];
                        detailRow[StringDecryptor.Get(-1796331174)] = row[StringDecryptor.Get(-1796331174)];
                        detailRow[StringDecryptor.Get(-1796309179)] = row[StringDecryptor.Get(-1796309179)];
                        detailRow[StringDecryptor.Get(-1796327200)] = row[StringDecryptor.Get(-1796327200)];
                        detailRow[StringDecryptor.Get(-1796216060)] = row[StringDecryptor.Get(-1796216060)];
                        detailRow[StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
                        detailRow[StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
                        LoadAccountDefaults(detailRow, true);
                        LocalDetailTable.Rows.Add(detailRow);
                    }
                }
            }
            // Both of these master columns take the same foreign total.
            LocalMasterRow[StringDecryptor.Get(-1796329612)] = foreignAmountTotal;
            // Column -1796329712 gets the same foreign total as the column before it. Lines whose
            // fA+fB are 12 and 5 leave 17 in both.
            LocalMasterRow[StringDecryptor.Get(-1796329712)] = foreignAmountTotal;
            // This is A+B over all live lines, including lines that yielded no entries, because
            // the totals are taken before the branches.
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = amountTotal;
            // Holds the sum of B alone, not A+B.
            LocalMasterRow[StringDecryptor.Get(-1796326949)] = secondAmountTotal;

        }

        /// <summary>
        /// Builds a new two-entry voucher from the given values instead of a source record. The
        /// currency is EZInstance.DefaultCurrency, with 1 in columns -1796290667 and -1796331105 on
        /// the master and on both entries. The single amount fills both amount columns of both
        /// entries and the master totals.
        /// </summary>
        private void CreateNewInvoice(object voucherDate, object partyCode, object partyName, object partyInfo, object referenceCode, object firstAccount, object secondAccount, object amount)
        {
            // The master row and the detail set are loaded with the same key string.
            LocalMasterRow = dataAccess.GetMasterDataRow(StringDecryptor.Get(-1796304757));
            // Unlike LoadInvoice, no order is passed in. The key read with -1796304757 decides
            // what is loaded, and no stored-line test is made.
            LocalDetailDataSet = dataAccess.GetDetailDataSet(StringDecryptor.Get(-1796304757));
            // InitializeNewInvoice runs here unconditionally and before any column is set, so the
            // writes below replace whatever it may put in those columns.
            InitializeNewInvoice();
            // Both columns take voucherDate. The numbering call reads the second one, so it must
            // be set first.
            LocalMasterRow[StringDecryptor.Get(-1796284189)] = voucherDate;
            LocalMasterRow[StringDecryptor.Get(-1796290870)] = voucherDate;
            // This is the same Cong_So_Ct call as in LoadInvoice, with voucherDate now in
            // -1796290870, and its result goes to -1796290841.
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, System.DBNull.Value, LocalMasterRow[StringDecryptor.Get(-1796290870)], System.DBNull.Value);
            // The table is cleared without checking its count. Rows.Clear leaves no Deleted rows
            // behind, so the table ends up holding only the two entries added below.
            LocalDetailTable.Rows.Clear();
            // Column -1796290592 takes EZInstance.DefaultCurrency, where LoadInvoice copies it
            // from the source row. Each entry below gets the same value set directly rather than
            // read back from the master.
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = EZInstance.DefaultCurrency;
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = 1;
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = 1;
            // partyCode goes to -1796289932, the column LoadInvoice fills from the source row
            // under the same key.
            LocalMasterRow[StringDecryptor.Get(-1796289932)] = partyCode;
            LocalMasterRow[StringDecryptor.Get(-1796308065)] = partyName;
            // partyName fills both of these columns.
            LocalMasterRow[StringDecryptor.Get(-1796327846)] = partyName;
            LocalMasterRow[StringDecryptor.Get(-1796327857)] = partyInfo;
            // referenceCode is set on the master here and again on each entry below, in place of
            // the copy from the master row that LoadInvoice makes.
            LocalMasterRow[StringDecryptor.Get(-1796282359)] = referenceCode;
            // Unlike in LoadInvoice, these entries get no values for keys -1796331174,
            // -1796309179, -1796327200, -1796216060 or -1796282170. Only the columns written below
            // are set before LoadAccountDefaults.
            System.Data.DataRow detailRow = NewDetailRow();
            // Entry numbers are fixed at 1 and 2. Entry 1 takes firstAccount with the first marker
            // and entry 2 takes secondAccount with the second marker, in the same order
            // LoadInvoice uses for a pair.
            detailRow[StringDecryptor.Get(-1796296464)] = 1;
            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796284839);
            // firstAccount goes into account column -1796315715 with the first marker, as A1 does
            // in LoadInvoice.
            detailRow[StringDecryptor.Get(-1796315715)] = firstAccount;
            // The currency and the two columns holding 1 are set directly on each entry, with the
            // same values as on the master.
            detailRow[StringDecryptor.Get(-1796290592)] = EZInstance.DefaultCurrency;
            detailRow[StringDecryptor.Get(-1796290667)] = 1;
            detailRow[StringDecryptor.Get(-1796331105)] = 1;
            // amount is assigned untyped, so a value the column type cannot hold makes the
            // assignment throw.
            detailRow[StringDecryptor.Get(-1796315293)] = amount;
            detailRow[StringDecryptor.Get(-1796316391)] = amount;
            detailRow[StringDecryptor.Get(-1796282359)] = referenceCode;
            // LoadAccountDefaults runs after the account and amounts are set and before Rows.Add,
            // the same order LoadInvoice keeps.
            LoadAccountDefaults(detailRow, true);
            LocalDetailTable.Rows.Add(detailRow);
            // A fresh row replaces the variable, so the entry just added is not written again.
            detailRow = NewDetailRow();
            detailRow[StringDecryptor.Get(-1796296464)] = 2;
            detailRow[StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796289685);
            // secondAccount takes the second marker and completes the pair.
            detailRow[StringDecryptor.Get(-1796315715)] = secondAccount;
            detailRow[StringDecryptor.Get(-1796290592)] = EZInstance.DefaultCurrency;
            detailRow[StringDecryptor.Get(-1796290667)] = 1;
            detailRow[StringDecryptor.Get(-1796331105)] = 1;
            // Both entries get the same amount in both amount columns. Amount 500 puts 500 in
            // -1796315293 and -1796316391 of each entry.
            detailRow[StringDecryptor.Get(-1796315293)] = amount;
            detailRow[StringDecryptor.Get(-1796316391)] = amount;
            detailRow[StringDecryptor.Get(-1796282359)] = referenceCode;
            LoadAccountDefaults(detailRow, true);
            LocalDetailTable.Rows.Add(detailRow);
            // The totals take amount once, not twice, just as a pair built from A in LoadInvoice
            // adds A only once. Example: amount 500 gives two entries of 500 and totals of 500.
            LocalMasterRow[StringDecryptor.Get(-1796329612)] = amount;
            LocalMasterRow[StringDecryptor.Get(-1796329712)] = amount;
            // Column -1796326949, which LoadInvoice sets to the B total, is not written by this
            // method.
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = amount;
        }
    }
}
