/*
 * Rebuilds the editor's detail lines from a modal dialog. The handler ctp first requires
 * txtNgay_Ct, cor and cpc to hold values. It then copies qualifying rows of LocalDetailTable into
 * a fresh keyed DataTable and hands that table, with SavedMasterOrder and two of the checked
 * values, to a FormCTBHF4Editor dialog. If the dialog reports acceptance, the live detail rows are
 * deleted and one new row is built for each table row whose chosen quantity is nonzero; amounts
 * are scaled to that quantity and converted by ExchangeRate using the form's decimal settings. The
 * largest value of one column over the new rows goes to cpt.Value, the grid is focused and ycx
 * runs last.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHEditor : RALNOBEX.Controls.FormEditor
    {
        /// <summary>
        /// Event handler; sender and e are not read. The three checks run in a fixed order and stop
        /// at the first empty value, so the user sees one message at a time. Nothing in
        /// LocalDetailTable changes before the dialog has been accepted.
        /// </summary>
        private void ctp(object sender, EventArgs e)
        {
            // Only DBNull counts as missing here: any other Value, including an empty string,
            // passes this test.
            if (txtNgay_Ct.Value.Equals(DBNull.Value))
            {
                // Shows text 24 from EZInstance with a Hand icon and returns before the order
                // table is built. The next two checks follow the same pattern with texts 50 and
                // 51.
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (cor.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (cpc.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The snapshot table is created anew on every call, so nothing from an earlier dialog
            // carries over. Column types matter later: each column declared decimal is read back
            // with a (Decimal) cast during the rebuild. Changing one of them to another numeric
            // type would make those unboxing casts throw InvalidCastException.
            DataTable LocalOrderTable = new DataTable();
            DataColumn LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796224826), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796331174), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796309179), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796327200), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796309127), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796292487), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796292499), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796292607), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796287784), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796290930), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796331186), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796224773), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796292594), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796327276), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316391), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796327242), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316238), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796292408), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796317070), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796226328), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796317184), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796327251), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316941), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796292454), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316181), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796317082), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316169), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316198), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316210), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316222), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316287), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796317108), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796317119), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796317158), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796317169), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316979), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316930), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316250), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796317093), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796317145), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796316968), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796292422), typeof(string));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796292436), typeof(DateTime));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796339031), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796338853), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);
            LocalOrderColumn = new DataColumn(StringDecryptor.Get(-1796338870), typeof(decimal));
            LocalOrderTable.Columns.Add(LocalOrderColumn);

            // The first column is the primary key. Its values must therefore be unique and cannot
            // be null; the empty-key test below already keeps DBNull keys out, because
            // DBNull.ToString() returns an empty string.
            LocalOrderTable.PrimaryKey = new DataColumn[] { LocalOrderTable.Columns[StringDecryptor.Get(-1796224826)] };

            // Only live detail lines that have both a value in StringDecryptor.Get(-1796292487) and a key are
            // copied into the snapshot; others never reach the dialog and are dropped by the
            // rebuild below.
            foreach (DataRow v_DataRow in LocalDetailTable.Rows)
            {
                if (v_DataRow.RowState != DataRowState.Deleted && v_DataRow.RowState != DataRowState.Deleted)
                {
                    if (!string.IsNullOrEmpty(v_DataRow[StringDecryptor.Get(-1796292487)].ToString()))
                    {
                        if (!string.IsNullOrEmpty(v_DataRow[StringDecryptor.Get(-1796224826)].ToString()))
                        {
                            // Each snapshot column is filled from the detail column of the same
                            // name, with one exception noted below. LocalDetailTable must
                            // therefore have every one of these columns, or the DataRow indexer
                            // throws ArgumentException.
                            DataRow dr = LocalOrderTable.NewRow();
                            dr[StringDecryptor.Get(-1796224826)] = v_DataRow[StringDecryptor.Get(-1796224826)];
                            dr[StringDecryptor.Get(-1796331174)] = v_DataRow[StringDecryptor.Get(-1796331174)];
                            dr[StringDecryptor.Get(-1796309179)] = v_DataRow[StringDecryptor.Get(-1796309179)];
                            dr[StringDecryptor.Get(-1796327200)] = v_DataRow[StringDecryptor.Get(-1796327200)];
                            dr[StringDecryptor.Get(-1796309127)] = v_DataRow[StringDecryptor.Get(-1796309127)];
                            dr[StringDecryptor.Get(-1796292487)] = v_DataRow[StringDecryptor.Get(-1796292487)];
                            dr[StringDecryptor.Get(-1796292499)] = v_DataRow[StringDecryptor.Get(-1796292499)];
                            dr[StringDecryptor.Get(-1796292607)] = v_DataRow[StringDecryptor.Get(-1796292607)];
                            dr[StringDecryptor.Get(-1796287784)] = v_DataRow[StringDecryptor.Get(-1796287784)];
                            dr[StringDecryptor.Get(-1796290930)] = v_DataRow[StringDecryptor.Get(-1796290930)];
                            dr[StringDecryptor.Get(-1796331186)] = v_DataRow[StringDecryptor.Get(-1796331186)];
                            // This is the only copy that crosses columns. The baseline column
                            // receives the current value of StringDecryptor.Get(-1796292594)
                            // rather than its own detail value, so both columns agree before the
                            // dialog opens. The rebuild later compares them to decide whether
                            // amounts need rescaling.
                            dr[StringDecryptor.Get(-1796224773)] = v_DataRow[StringDecryptor.Get(-1796292594)];
                            dr[StringDecryptor.Get(-1796292594)] = v_DataRow[StringDecryptor.Get(-1796292594)];
                            dr[StringDecryptor.Get(-1796327276)] = v_DataRow[StringDecryptor.Get(-1796327276)];
                            dr[StringDecryptor.Get(-1796316391)] = v_DataRow[StringDecryptor.Get(-1796316391)];
                            dr[StringDecryptor.Get(-1796327242)] = v_DataRow[StringDecryptor.Get(-1796327242)];
                            dr[StringDecryptor.Get(-1796316238)] = v_DataRow[StringDecryptor.Get(-1796316238)];
                            dr[StringDecryptor.Get(-1796292408)] = v_DataRow[StringDecryptor.Get(-1796292408)];
                            dr[StringDecryptor.Get(-1796317070)] = v_DataRow[StringDecryptor.Get(-1796317070)];
                            dr[StringDecryptor.Get(-1796226328)] = v_DataRow[StringDecryptor.Get(-1796226328)];
                            dr[StringDecryptor.Get(-1796317184)] = v_DataRow[StringDecryptor.Get(-1796317184)];
                            dr[StringDecryptor.Get(-1796327251)] = v_DataRow[StringDecryptor.Get(-1796327251)];
                            dr[StringDecryptor.Get(-1796316941)] = v_DataRow[StringDecryptor.Get(-1796316941)];
                            dr[StringDecryptor.Get(-1796292454)] = v_DataRow[StringDecryptor.Get(-1796292454)];
                            dr[StringDecryptor.Get(-1796316181)] = v_DataRow[StringDecryptor.Get(-1796316181)];
                            dr[StringDecryptor.Get(-1796317082)] = v_DataRow[StringDecryptor.Get(-1796317082)];
                            dr[StringDecryptor.Get(-1796316169)] = v_DataRow[StringDecryptor.Get(-1796316169)];
                            dr[StringDecryptor.Get(-1796316198)] = v_DataRow[StringDecryptor.Get(-1796316198)];
                            dr[StringDecryptor.Get(-1796316210)] = v_DataRow[StringDecryptor.Get(-1796316210)];
                            dr[StringDecryptor.Get(-1796316222)] = v_DataRow[StringDecryptor.Get(-1796316222)];
                            dr[StringDecryptor.Get(-1796316287)] = v_DataRow[StringDecryptor.Get(-1796316287)];
                            dr[StringDecryptor.Get(-1796317108)] = v_DataRow[StringDecryptor.Get(-1796317108)];
                            dr[StringDecryptor.Get(-1796317119)] = v_DataRow[StringDecryptor.Get(-1796317119)];
                            dr[StringDecryptor.Get(-1796317158)] = v_DataRow[StringDecryptor.Get(-1796317158)];
                            dr[StringDecryptor.Get(-1796317169)] = v_DataRow[StringDecryptor.Get(-1796317169)];
                            dr[StringDecryptor.Get(-1796316979)] = v_DataRow[StringDecryptor.Get(-1796316979)];
                            dr[StringDecryptor.Get(-1796316930)] = v_DataRow[StringDecryptor.Get(-1796316930)];
                            dr[StringDecryptor.Get(-1796316250)] = v_DataRow[StringDecryptor.Get(-1796316250)];
                            dr[StringDecryptor.Get(-1796317093)] = v_DataRow[StringDecryptor.Get(-1796317093)];
                            dr[StringDecryptor.Get(-1796317145)] = v_DataRow[StringDecryptor.Get(-1796317145)];
                            dr[StringDecryptor.Get(-1796316968)] = v_DataRow[StringDecryptor.Get(-1796316968)];
                            dr[StringDecryptor.Get(-1796292422)] = v_DataRow[StringDecryptor.Get(-1796292422)];
                            dr[StringDecryptor.Get(-1796292436)] = v_DataRow[StringDecryptor.Get(-1796292436)];
                            dr[StringDecryptor.Get(-1796339031)] = v_DataRow[StringDecryptor.Get(-1796339031)];
                            dr[StringDecryptor.Get(-1796338853)] = v_DataRow[StringDecryptor.Get(-1796338853)];
                            dr[StringDecryptor.Get(-1796338870)] = v_DataRow[StringDecryptor.Get(-1796338870)];
                            // Two detail rows with the same key make this Add throw
                            // ConstraintException. That happens before the dialog opens and before
                            // any detail row is deleted, so the detail list is left as it was.
                            LocalOrderTable.Rows.Add(dr);
                        }
                    }
                }
            }

            // LocalOrderTable is a reference type, so the dialog works on this same table object.
            // Whatever the dialog leaves in it, not the original detail rows, is what the rebuild
            // loop below reads.
            FormCTBHF4Editor m_Utility = new FormCTBHF4Editor(SavedMasterOrder, txtNgay_Ct.Value, cor.Value, LocalOrderTable);
            // ShowDialog blocks until the dialog closes. Its DialogResult is not used;
            // CheckAccepted alone decides whether the rebuild happens.
            m_Utility.ShowDialog();
            // A refusal leaves LocalDetailTable exactly as it was, because deletion only starts
            // after this test.
            if (!m_Utility.CheckAccepted)
            { return; }

            int serial = 0;
            object so_seri = string.Empty;
            object ma_phi = string.Empty;
            Decimal ton = 0;
            Decimal sl = 0;
            // tt, gia and tien1 to tien7 are typed object because each holds either the stored
            // boxed value, when the quantity is unchanged, or a freshly rounded decimal. They are
            // cast back to Decimal for the currency conversions. All these locals are overwritten
            // on each iteration and carry nothing from one row to the next.
            object tt = 0;
            Decimal tt_nt = 0;
            Decimal dg = 0;
            Decimal dg_nt = 0;
            object gia = 0;
            Decimal gia_nt = 0;
            object tien1 = 0;
            Decimal tien1_nt = 0;
            Decimal gia_quy_doi = 0;
            Decimal gia_quy_doi_nt = 0;
            object tien2 = 0;
            Decimal tien2_nt = 0;
            object tien3 = 0;
            Decimal tien3_nt = 0;
            object tien4 = 0;
            Decimal tien4_nt = 0;
            object tien5 = 0;
            Decimal tien5_nt = 0;
            object tien6 = 0;
            Decimal tien6_nt = 0;
            object tien7 = 0;
            Decimal tien7_nt = 0;
            // maxdongia starts at 0, so only positive values can raise it. If no row is rebuilt,
            // or every value is zero or negative, cpt.Value ends up as 0.
            Decimal maxdongia = 0;
            // Every current detail line is deleted and the list is rebuilt from the dialog result;
            // lines not chosen there are lost from the invoice. The loop runs over a snapshot, so
            // Delete may remove Added rows, and pending deletions are kept.
            foreach (DataRow x in LocalDetailTable.Select())
            {
                if (x.RowState != DataRowState.Deleted)
                {
                    x.Delete();
                }
            }

            // The loop writes field values into these rows (the baseline column) but never adds or
            // removes rows, so enumerating Rows directly stays valid.
            foreach (DataRow v_DataRow in LocalOrderTable.Rows)
            {
                if (v_DataRow.RowState != DataRowState.Deleted)
                {
                    // Rows whose chosen quantity is DBNull or 0 produce no line. This also keeps
                    // the divisions by ton below from dividing by zero. A negative quantity passes
                    // the test and is used as it is.
                    if(!v_DataRow[StringDecryptor.Get(-1796292594)].Equals(DBNull.Value))
                        if (!((Decimal)v_DataRow[StringDecryptor.Get(-1796292594)] == 0))
                        {
                            serial++;
                            DataRow dr = NewDetailRow();
                            // When StringDecryptor.Get(-1796331174) is empty, the line falls back
                            // to coi.Value; likewise an empty StringDecryptor.Get(-1796309179)
                            // falls back to cog.Value. DBNull counts as empty here because its
                            // ToString() is an empty string.
                            so_seri = string.IsNullOrEmpty(v_DataRow[StringDecryptor.Get(-1796331174)].ToString()) ? coi.Value : v_DataRow[StringDecryptor.Get(-1796331174)];
                            ma_phi = string.IsNullOrEmpty(v_DataRow[StringDecryptor.Get(-1796309179)].ToString()) ? cog.Value : v_DataRow[StringDecryptor.Get(-1796309179)];
                            ton = (Decimal)v_DataRow[StringDecryptor.Get(-1796292594)];
                            // When the original row quantity (StringDecryptor.Get(-1796224773), set from
                            // StringDecryptor.Get(-1796292594) when the order table is built) still equals the
                            // chosen quantity, the stored amount is kept exactly; otherwise it is
                            // scaled by chosen/original and rounded to LCAmountDecimals. Example:
                            // amount 1000, original 4, chosen 3 gives 750. Keeping the unscaled
                            // value avoids a rounding drift on untouched lines.
                            if (v_DataRow[StringDecryptor.Get(-1796224773)].Equals(DBNull.Value) || (Decimal)v_DataRow[StringDecryptor.Get(-1796224773)] == 0)
                                v_DataRow[StringDecryptor.Get(-1796224773)] = v_DataRow[StringDecryptor.Get(-1796292594)];
                            // Equals compares the two boxed decimals by value, so 4 and 4.00 count
                            // as equal and the stored amount is kept. A DBNull or zero baseline
                            // was replaced by ton just above, so the divisor in the scaling branch
                            // is never zero.
                            tt = v_DataRow[StringDecryptor.Get(-1796224773)].Equals(v_DataRow[StringDecryptor.Get(-1796292594)]) ? v_DataRow[StringDecryptor.Get(-1796316391)] : (object)Decimal.Round((Decimal)v_DataRow[StringDecryptor.Get(-1796316391)] * ton / (Decimal)v_DataRow[StringDecryptor.Get(-1796224773)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            // The foreign amount is the local amount divided by ExchangeRate and
                            // rounded to FCAmountDecimals; for example, 750 at a rate of 25 gives
                            // 30. ExchangeRate must be nonzero, and the stored amount must hold a
                            // value, because unboxing DBNull to Decimal throws
                            // InvalidCastException.
                            tt_nt = Decimal.Round((Decimal)tt / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            // The unit price is derived from the possibly scaled amount, not
                            // copied from the row. For example, 750 over a chosen 3 gives 250,
                            // rounded to LCPriceDecimals. ton is known to be nonzero here.
                            dg = Decimal.Round((Decimal)tt / ton, LCPriceDecimals, MidpointRounding.AwayFromZero);
                            dg_nt = Decimal.Round(dg / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                            // The stored price is taken unscaled, because only amounts depend on
                            // the chosen quantity. Its foreign value uses the same ExchangeRate
                            // rule as dg_nt, rounded to FCPriceDecimals.
                            gia = v_DataRow[StringDecryptor.Get(-1796327242)];
                            gia_nt = Decimal.Round((Decimal)gia / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                            // tien1, and tien2 to tien7 below, follow the same keep-or-scale rule
                            // as tt, each from its own stored column. Each also gets a foreign
                            // value rounded to FCAmountDecimals.
                            tien1 = v_DataRow[StringDecryptor.Get(-1796224773)].Equals(v_DataRow[StringDecryptor.Get(-1796292594)]) ? v_DataRow[StringDecryptor.Get(-1796316238)] : (object)Decimal.Round((Decimal)v_DataRow[StringDecryptor.Get(-1796316238)] * ton / (Decimal)v_DataRow[StringDecryptor.Get(-1796224773)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien1_nt = Decimal.Round((Decimal)tien1 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            // The conversion factor in StringDecryptor.Get(-1796331186) works both ways by sign:
                            // a positive factor divides the quantity, a negative one multiplies by
                            // its absolute value. Example: chosen 12 with factor 6 gives 2; with
                            // factor -6 gives 72. A zero factor falls into the multiply branch and
                            // yields 0 rather than throwing.
                            sl = Decimal.Round((Decimal)v_DataRow[StringDecryptor.Get(-1796331186)] > 0 ? ton / (Decimal)v_DataRow[StringDecryptor.Get(-1796331186)] : ton * Math.Abs((Decimal)v_DataRow[StringDecryptor.Get(-1796331186)]), QuantityDecimals, MidpointRounding.AwayFromZero);
                            // The converted price uses the inverse of the quantity rule so that
                            // converted quantity times converted price stays close to the chosen
                            // amount. Example: price 10 with factor 6 gives 60; with factor -6
                            // gives about 1.67. A zero factor falls into the multiply branch and yields 0.
                            gia_quy_doi = Decimal.Round((Decimal)v_DataRow[StringDecryptor.Get(-1796331186)] >= 0 ? (Decimal)gia * (Decimal)v_DataRow[StringDecryptor.Get(-1796331186)] : (Decimal)gia / Math.Abs((Decimal)v_DataRow[StringDecryptor.Get(-1796331186)]), LCPriceDecimals, MidpointRounding.AwayFromZero);
                            // The converted price is converted on its own, after rounding in local
                            // currency. Its foreign value can therefore differ in the last place
                            // from converting the unrounded figure.
                            gia_quy_doi_nt = Decimal.Round(gia_quy_doi / ExchangeRate, FCPriceDecimals, MidpointRounding.AwayFromZero);
                            tien2 = v_DataRow[StringDecryptor.Get(-1796224773)].Equals(v_DataRow[StringDecryptor.Get(-1796292594)]) ? v_DataRow[StringDecryptor.Get(-1796317070)] : (object)Decimal.Round((Decimal)v_DataRow[StringDecryptor.Get(-1796317070)] * ton / (Decimal)v_DataRow[StringDecryptor.Get(-1796224773)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien2_nt = Decimal.Round((Decimal)tien2 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien3 = v_DataRow[StringDecryptor.Get(-1796224773)].Equals(v_DataRow[StringDecryptor.Get(-1796292594)]) ? v_DataRow[StringDecryptor.Get(-1796317184)] : (object)Decimal.Round((Decimal)v_DataRow[StringDecryptor.Get(-1796317184)] * ton / (Decimal)v_DataRow[StringDecryptor.Get(-1796224773)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien3_nt = Decimal.Round((Decimal)tien3 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien4 = v_DataRow[StringDecryptor.Get(-1796224773)].Equals(v_DataRow[StringDecryptor.Get(-1796292594)]) ? v_DataRow[StringDecryptor.Get(-1796316941)] : (object)Decimal.Round((Decimal)v_DataRow[StringDecryptor.Get(-1796316941)] * ton / (Decimal)v_DataRow[StringDecryptor.Get(-1796224773)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien4_nt = Decimal.Round((Decimal)tien4 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien5 = v_DataRow[StringDecryptor.Get(-1796224773)].Equals(v_DataRow[StringDecryptor.Get(-1796292594)]) ? v_DataRow[StringDecryptor.Get(-1796316181)] : (object)Decimal.Round((Decimal)v_DataRow[StringDecryptor.Get(-1796316181)] * ton / (Decimal)v_DataRow[StringDecryptor.Get(-1796224773)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien5_nt = Decimal.Round((Decimal)tien5 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien6 = v_DataRow[StringDecryptor.Get(-1796224773)].Equals(v_DataRow[StringDecryptor.Get(-1796292594)]) ? v_DataRow[StringDecryptor.Get(-1796316169)] : (object)Decimal.Round((Decimal)v_DataRow[StringDecryptor.Get(-1796316169)] * ton / (Decimal)v_DataRow[StringDecryptor.Get(-1796224773)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien6_nt = Decimal.Round((Decimal)tien6 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien7 = v_DataRow[StringDecryptor.Get(-1796224773)].Equals(v_DataRow[StringDecryptor.Get(-1796292594)]) ? v_DataRow[StringDecryptor.Get(-1796317082)] : (object)Decimal.Round((Decimal)v_DataRow[StringDecryptor.Get(-1796317082)] * ton / (Decimal)v_DataRow[StringDecryptor.Get(-1796224773)], LCAmountDecimals, MidpointRounding.AwayFromZero);
                            tien7_nt = Decimal.Round((Decimal)tien7 / ExchangeRate, FCAmountDecimals, MidpointRounding.AwayFromZero);
                            // Only rebuilt rows can raise the maximum; skipped rows never count.
                            // The column must hold a value on every rebuilt row for the cast to
                            // succeed.
                            if ((Decimal)v_DataRow[StringDecryptor.Get(-1796292408)] > maxdongia)
                                maxdongia = (Decimal)v_DataRow[StringDecryptor.Get(-1796292408)];

                            // Descriptive and key values are copied straight from the dialog row.
                            // Derived values come from the locals computed above, and so_seri and
                            // ma_phi carry the fallbacks chosen earlier.
                            dr[StringDecryptor.Get(-1796224826)] = v_DataRow[StringDecryptor.Get(-1796224826)];
                            // The gap-free serial from the counter is written into
                            // StringDecryptor.Get(-1796296464).
                            dr[StringDecryptor.Get(-1796296464)] = serial;
                            dr[StringDecryptor.Get(-1796292487)] = v_DataRow[StringDecryptor.Get(-1796292487)];
                            dr[StringDecryptor.Get(-1796292499)] = v_DataRow[StringDecryptor.Get(-1796292499)];
                            dr[StringDecryptor.Get(-1796292607)] = v_DataRow[StringDecryptor.Get(-1796292607)];
                            dr[StringDecryptor.Get(-1796287784)] = v_DataRow[StringDecryptor.Get(-1796287784)];
                            dr[StringDecryptor.Get(-1796290930)] = v_DataRow[StringDecryptor.Get(-1796290930)];
                            dr[StringDecryptor.Get(-1796331186)] = v_DataRow[StringDecryptor.Get(-1796331186)];
                            dr[StringDecryptor.Get(-1796331174)] = so_seri;
                            dr[StringDecryptor.Get(-1796309179)] = ma_phi;
                            dr[StringDecryptor.Get(-1796327200)] = v_DataRow[StringDecryptor.Get(-1796327200)];
                            dr[StringDecryptor.Get(-1796309127)] = v_DataRow[StringDecryptor.Get(-1796309127)];
                            dr[StringDecryptor.Get(-1796292578)] = sl;
                            dr[StringDecryptor.Get(-1796292553)] = gia_quy_doi_nt;
                            dr[StringDecryptor.Get(-1796330046)] = gia_quy_doi;
                            // tien1_nt and tien1 are each written to two columns: here, and again
                            // under StringDecryptor.Get(-1796287748) and
                            // StringDecryptor.Get(-1796316238). Both pairs hold the same figures
                            // when the line is created.
                            dr[StringDecryptor.Get(-1796292567)] = tien1_nt;
                            dr[StringDecryptor.Get(-1796329991)] = tien1;
                            // Writing ton back makes the new line's quantity equal to the chosen
                            // one. On a later run of this handler, the snapshot copies it into the
                            // baseline as well, so the line counts as unchanged and its amounts
                            // are kept.
                            dr[StringDecryptor.Get(-1796292594)] = ton;
                            dr[StringDecryptor.Get(-1796327276)] = v_DataRow[StringDecryptor.Get(-1796327276)];
                            dr[StringDecryptor.Get(-1796331197)] = dg_nt;
                            dr[StringDecryptor.Get(-1796331148)] = dg;
                            dr[StringDecryptor.Get(-1796315293)] = tt_nt;
                            // tt is either the original boxed amount or the scaled one, so an
                            // unchanged line keeps its exact stored amount in this column.
                            dr[StringDecryptor.Get(-1796316391)] = tt;
                            dr[StringDecryptor.Get(-1796327292)] = gia_nt;
                            dr[StringDecryptor.Get(-1796327242)] = gia;
                            dr[StringDecryptor.Get(-1796287748)] = tien1_nt;
                            dr[StringDecryptor.Get(-1796316238)] = tien1;
                            dr[StringDecryptor.Get(-1796292408)] = v_DataRow[StringDecryptor.Get(-1796292408)];
                            dr[StringDecryptor.Get(-1796292360)] = tien2_nt;
                            dr[StringDecryptor.Get(-1796317070)] = tien2;
                            dr[StringDecryptor.Get(-1796226328)] = v_DataRow[StringDecryptor.Get(-1796226328)];
                            dr[StringDecryptor.Get(-1796317132)] = tien3_nt;
                            dr[StringDecryptor.Get(-1796317184)] = tien3;
                            dr[StringDecryptor.Get(-1796327251)] = v_DataRow[StringDecryptor.Get(-1796327251)];
                            dr[StringDecryptor.Get(-1796316953)] = tien4_nt;
                            dr[StringDecryptor.Get(-1796316941)] = tien4;
                            dr[StringDecryptor.Get(-1796292454)] = v_DataRow[StringDecryptor.Get(-1796292454)];
                            dr[StringDecryptor.Get(-1796292469)] = tien5_nt;
                            dr[StringDecryptor.Get(-1796316181)] = tien5;
                            dr[StringDecryptor.Get(-1796316274)] = tien6_nt;
                            dr[StringDecryptor.Get(-1796316169)] = tien6;
                            dr[StringDecryptor.Get(-1796292373)] = tien7_nt;
                            dr[StringDecryptor.Get(-1796317082)] = tien7;
                            dr[StringDecryptor.Get(-1796339031)] = v_DataRow[StringDecryptor.Get(-1796339031)];
                            dr[StringDecryptor.Get(-1796338853)] = v_DataRow[StringDecryptor.Get(-1796338853)];
                            dr[StringDecryptor.Get(-1796338870)] = v_DataRow[StringDecryptor.Get(-1796338870)];
                            // Every rebuilt line gets the same fixed value in
                            // StringDecryptor.Get(-1796287798), whatever the source line held.
                            dr[StringDecryptor.Get(-1796287798)] = StringDecryptor.Get(-1796290526);
                            // cso receives the row while it is still detached, before Rows.Add.
                            // Anything it sets is therefore already in place when the row joins
                            // LocalDetailTable.
                            cso(dr);
                            // DataTable change tracking now holds the old lines as Deleted (or
                            // removed, if they had only been added) and the new ones as Added,
                            // rather than as modified rows.
                            LocalDetailTable.Rows.Add(dr);
                        }
                }
            }
            // This is set once after the loop, so it reflects only the lines just rebuilt.
            cpt.Value = maxdongia;
            // Moves the current cell to the first displayed cell and gives the grid focus, so
            // editing resumes on the rebuilt list.
            DetailGridBrowser.CurrentCell = DetailGridBrowser.FirstDisplayedCell;
            DetailGridBrowser.Focus();

            // ycx runs only after every new line is in LocalDetailTable and cpt.Value has been
            // set.
            ycx();

        }
    }
}
