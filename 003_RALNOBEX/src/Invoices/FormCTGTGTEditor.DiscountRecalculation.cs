/*
 * Recomputes percentage-based amounts on invoice rows in a local and a foreign currency, either
 * for the passed row or for every non-deleted row of LocalDetailTable, depending on Type. The text
 * of PaymentStatus picks one of two formula families. The first takes rate/100 of a summed base.
 * The second takes rate/(100+rate) out of a gross base and also refreshes a remaining amount in
 * both currencies. Types 1 and 2 change only dr, Types 3 and 5 rewrite every detail row, and Type
 * 4 spreads the total held in LocalMasterRow across the detail rows and pushes rounding residues
 * onto the largest row so the parts sum to the master in both currencies. Any answer to the
 * confirmation MessageBox decides between a full formula recalculation and a proportional rescale,
 * and the passed row is ended with EndEdit whatever Type ran.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTEditor : FormEditor
    {
        /// <summary>
        /// dr is the edited row and is read and written only by Types 1 and 2; Types 3, 4 and 5
        /// work on LocalDetailTable and LocalMasterRow instead. A Type outside 1 to 5 changes
        /// nothing and only reaches the final EndEdit. Every Math.Round call needs LCAmountDecimals
        /// and FCAmountDecimals between 0 and 28, and ExchangeRate must be non-zero because decimal
        /// division by zero throws.
        /// </summary>
        private void RecalculateAmounts(DataRow dr, int Type)
        {
            // Set to true only when a full formula recalculation replaced the stored values. Type
            // 4 reads it to skip the foreign-currency balancing pass after such a recalculation.
            bool isRecalc;

            // The == comparison on strings is ordinal and case-sensitive, so any other
            // PaymentStatus text, including an empty box, falls into the second formula family at
            // the else branch.
            if (PaymentStatus.Text == StringDecryptor.Get(-1796292400))
            {
                // Each branch resets the flag itself, because the variable has no initializer and
                // the compiler needs it assigned before Type 4 reads it.
                isRecalc = false;
                // Type 1 recomputes just the passed row from its own columns, with no user prompt
                // and no look at other rows.
                if (Type == 1)
                {
                    // A row counts only when column -1796290930 equals the string from key
                    // -1796289685; otherwise it gets 0. Worked example: bases 1000, 200 and 0 with
                    // rate 5 give (1200)*5/100 = 60, rounded away from zero, so with 2 decimals
                    // 2.345 would become 2.35 rather than 2.34. The flag column must hold a
                    // string, since a DBNull value fails the cast.
                    dr[StringDecryptor.Get(-1796317070)] = (String)dr[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685) ?
                        Math.Round(((decimal)dr[StringDecryptor.Get(-1796329991)] +
                                    (decimal)dr[StringDecryptor.Get(-1796316169)] +
                                    (decimal)dr[StringDecryptor.Get(-1796316941)]) *
                                   (decimal)dr[StringDecryptor.Get(-1796292408)] / 100, LCAmountDecimals,
                        MidpointRounding.AwayFromZero)
                        : 0;
                    // The foreign value is derived from the already rounded local value, so the
                    // order of these two assignments matters. With the example's 60 and
                    // ExchangeRate 25 it is 2.4.
                    dr[StringDecryptor.Get(-1796292360)] = (String)dr[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                        ? Math.Round((decimal)dr[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals,
                        MidpointRounding.AwayFromZero)
                        : 0;

                    //; ckGTGT
                    dr[StringDecryptor.Get(-1796317082)] = (String)dr[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                        ? Math.Round((decimal)dr[StringDecryptor.Get(-1796316181)] * (decimal)dr[StringDecryptor.Get(-1796292408)] / 100,
                        LCAmountDecimals, MidpointRounding.AwayFromZero)
                        : 0;
                    // The column from key -1796317082, set just above, takes the same rate over
                    // 100 but of column -1796316181 alone, for example 200 at rate 5 gives 10.
                    // This line then converts it to foreign currency as 10/25 = 0.4. Both columns
                    // read the value the previous line wrote.
                    dr[StringDecryptor.Get(-1796292373)] = (String)dr[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                        ? Math.Round((decimal)dr[StringDecryptor.Get(-1796317082)] / ExchangeRate, FCAmountDecimals,
                        MidpointRounding.AwayFromZero)
                        : 0;

                    // end ckGTGT
                }
                else if (Type == 2)
                {
                    // totalAmount collects what the formula would give for every live detail row,
                    // and totalChietKhau collects what those rows currently store, so the two can
                    // be compared.
                    decimal totalAmount = 0, totalChietKhau = 0;
                    // Type 2 starts from the foreign value the user entered and converts it back,
                    // e.g. 2.4 * 25 = 60 local, rounded to LCAmountDecimals.
                    dr[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)dr[StringDecryptor.Get(-1796292360)] * ExchangeRate, LCAmountDecimals,
                        MidpointRounding.AwayFromZero);
                    // If dr is itself one of these detail rows, the value written just above is
                    // already part of the stored total.
                    foreach (DataRow inv in LocalDetailTable.Rows)
                    {
                        // Deleted rows are skipped because reading their current values would
                        // throw DeletedRowInaccessibleException.
                        if (inv.RowState != DataRowState.Deleted)
                        {
                            // Same percentage formula as Type 1, evaluated for every flagged live
                            // row and summed. Rows failing the flag test add 0.
                            totalAmount += ((String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round(((decimal)inv[StringDecryptor.Get(-1796329991)] +
                                              (decimal)inv[StringDecryptor.Get(-1796316169)] +
                                              (decimal)inv[StringDecryptor.Get(-1796316941)]) *
                                             (decimal)inv[StringDecryptor.Get(-1796292408)] / 100, LCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0);
                            // Stored local amounts of flagged rows only, so the comparison below
                            // checks like against like.
                            totalChietKhau += ((String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? (decimal)inv[StringDecryptor.Get(-1796317070)]
                                : 0);
                        }
                    }
                    // When the converted value is 0, the row is recalculated without asking.
                    // Otherwise the user is asked only if the stored total lies outside
                    // totalAmount ± VATRange; the || and && short-circuit keep the MessageBox from
                    // showing in any other case. Example: totalAmount 60, VATRange 1, stored 62
                    // lies outside, so the user is asked, and only Yes recalculates.
                    if ((decimal)dr[StringDecryptor.Get(-1796317070)] == 0 ||
                        ((totalChietKhau < totalAmount - EZInstance.VATRange ||
                          totalChietKhau > totalAmount + EZInstance.VATRange) &&
                         MessageBox.Show(
                             EZInstance.GetTextString(48), EZInstance.SoftwareName,
                             MessageBoxButtons.YesNo,
                             MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        // Full recalculation of the passed row from its bases, which discards the
                        // value the user converted from the foreign side.
                        dr[StringDecryptor.Get(-1796317070)] = Math.Round(((decimal)dr[StringDecryptor.Get(-1796329991)] +
                                                         (decimal)dr[StringDecryptor.Get(-1796316169)] +
                                                         (decimal)dr[StringDecryptor.Get(-1796316941)]) *
                                                        (decimal)dr[StringDecryptor.Get(-1796292408)] / 100,
                                                        LCAmountDecimals, MidpointRounding.AwayFromZero);
                        // The foreign value is rebuilt from the new local value so the two columns
                        // stay consistent. The columns derived from key -1796316181 are left as
                        // they were in this Type.
                        dr[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)dr[StringDecryptor.Get(-1796317070)] / ExchangeRate,
                                                        FCAmountDecimals,
                                                        MidpointRounding.AwayFromZero);
                        // Type 2 never reads this flag after setting it.
                        isRecalc = true;
                    }
                }
                else if (Type == 3)
                {
                    // Type 3 applies the single rate typed into DiscountAmount to every live
                    // detail row and then recomputes each of them.
                    foreach (DataRow inv in LocalDetailTable.Rows)
                    {
                        if (inv.RowState != DataRowState.Deleted)
                        {
                            // The rate is written first because the next lines read it back from
                            // the row; rows failing the flag test get rate 0.
                            inv[StringDecryptor.Get(-1796292408)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? DiscountAmount.NumericValue
                                : 0;
                            // Same formula as Type 1, now using the rate that was just applied.
                            inv[StringDecryptor.Get(-1796317070)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round(((decimal)inv[StringDecryptor.Get(-1796329991)] +
                                              (decimal)inv[StringDecryptor.Get(-1796316169)] +
                                              (decimal)inv[StringDecryptor.Get(-1796316941)]) *
                                             (decimal)inv[StringDecryptor.Get(-1796292408)] / 100, LCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0;
                            // Foreign value from the rounded local one, e.g. 60/25 = 2.4.
                            inv[StringDecryptor.Get(-1796292360)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round((decimal)inv[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0;

                            //; ckGTGT
                            inv[StringDecryptor.Get(-1796317082)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round((decimal)inv[StringDecryptor.Get(-1796316181)] *
                                             (decimal)inv[StringDecryptor.Get(-1796292408)] / 100, LCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0;
                            // The column from key -1796317082 is recomputed just above from column
                            // -1796316181 and the new rate, and this line converts it to the
                            // foreign currency.
                            inv[StringDecryptor.Get(-1796292373)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round((decimal)inv[StringDecryptor.Get(-1796317082)] / ExchangeRate,
                                    FCAmountDecimals, MidpointRounding.AwayFromZero)
                                : 0;

                            //end ckGTGT
                        }
                    }
                }
                else if (Type == 5)
                {
                    // Type 5 resets two columns of each live row from their source columns and
                    // then recomputes the amounts as Type 1 does, keeping the rate each row
                    // already holds.
                    foreach (DataRow inv in LocalDetailTable.Rows)
                    {
                        if (inv.RowState != DataRowState.Deleted)
                        {
                            // Copies the value of column -1796329991 into column -1796316238. The
                            // copy is made for every live row, whether or not the row passes the
                            // flag test.
                            inv[StringDecryptor.Get(-1796316238)] = inv[StringDecryptor.Get(-1796329991)];
                            // Same kind of copy, from the column of key -1796292567 into the one
                            // of key -1796287748.
                            inv[StringDecryptor.Get(-1796287748)] = inv[StringDecryptor.Get(-1796292567)];
                            // Recomputed from the row's unchanged bases and existing rate, so
                            // running Type 5 twice gives the same result.
                            inv[StringDecryptor.Get(-1796317070)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round(((decimal)inv[StringDecryptor.Get(-1796329991)] +
                                              (decimal)inv[StringDecryptor.Get(-1796316169)] +
                                              (decimal)inv[StringDecryptor.Get(-1796316941)]) *
                                             (decimal)inv[StringDecryptor.Get(-1796292408)] / 100, LCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0;
                            // Foreign value from the rounded local value, as in the other Types.
                            inv[StringDecryptor.Get(-1796292360)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round((decimal)inv[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0;

                            //; ckGTGT
                            inv[StringDecryptor.Get(-1796317082)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round((decimal)inv[StringDecryptor.Get(-1796316181)] *
                                             (decimal)inv[StringDecryptor.Get(-1796292408)] / 100, LCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0;
                            // Last of the four amounts; it depends on the column of key
                            // -1796317082 written just above.
                            inv[StringDecryptor.Get(-1796292373)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round((decimal)inv[StringDecryptor.Get(-1796317082)] / ExchangeRate,
                                    FCAmountDecimals, MidpointRounding.AwayFromZero)
                                : 0;

                            //; end ckGTGT
                        }
                    }
                }
                else if (Type == 4)
                {
                    // Working totals for Type 4. amountTemp and fcMaxTemp track the largest local
                    // and foreign row values, starting at 0 so that only positive rows can be
                    // picked. totalChietKhau starts at 0 and is used only in the final foreign
                    // pass.
                    decimal totalAmount = 0, totalChietKhau = 0, ckMasterAmount = 0, amountTemp = 0, fcAmountTemp = 0, fcMaxTemp = 0;
                    // Holds the value of column -1796308187 of the row that receives rounding
                    // residues. It stays null if no row qualifies.
                    object maxAmountKey = null;
                    // The master total is NetAmount converted to local currency and rounded, plus
                    // the value the master row already holds under key -1796327130. Example:
                    // NetAmount 4, rate 25 and an addend of 0 give 100.
                    LocalMasterRow[StringDecryptor.Get(-1796330171)] = Math.Round(NetAmount.NumericValue * ExchangeRate,
                                                                             LCAmountDecimals,
                                                                             MidpointRounding.AwayFromZero) +
                                                                  (decimal)LocalMasterRow[StringDecryptor.Get(-1796327130)];
                    // Sums the formula result over flagged live rows, which gives the natural
                    // total to compare with the master total.
                    foreach (DataRow dr1 in LocalDetailTable.Rows)
                    {
                        if (dr1.RowState != DataRowState.Deleted)
                        {
                            // Same per-row formula as Type 1; rows failing the flag test add 0.
                            totalAmount += (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round(((decimal)dr1[StringDecryptor.Get(-1796329991)] +
                                              (decimal)dr1[StringDecryptor.Get(-1796316169)] +
                                              (decimal)dr1[StringDecryptor.Get(-1796316941)]) *
                                             (decimal)dr1[StringDecryptor.Get(-1796292408)] / 100, LCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0;
                        }
                    }
                    // Read back from the row just written, so it equals the rounded sum computed
                    // above.
                    ckMasterAmount = (decimal)LocalMasterRow[StringDecryptor.Get(-1796330171)];
                    // A zero master total means there is nothing to distribute, so every row
                    // simply gets its own formula value with no prompt and no residue step.
                    if (ckMasterAmount == 0)
                    {
                        // Only the local and foreign amounts are rewritten here; the columns
                        // derived from key -1796316181 stay as they are.
                        foreach (DataRow dr1 in LocalDetailTable.Rows)
                        {
                            if (dr1.RowState != DataRowState.Deleted)
                            {
                                // Per-row formula value for flagged rows, 0 for the rest.
                                dr1[StringDecryptor.Get(-1796317070)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                    ? Math.Round(((decimal)dr1[StringDecryptor.Get(-1796329991)] +
                                                  (decimal)dr1[StringDecryptor.Get(-1796316169)] +
                                                  (decimal)dr1[StringDecryptor.Get(-1796316941)]) *
                                                 (decimal)dr1[StringDecryptor.Get(-1796292408)] / 100, LCAmountDecimals,
                                        MidpointRounding.AwayFromZero)
                                    : 0;
                                // Foreign counterpart, derived from the rounded local value.
                                dr1[StringDecryptor.Get(-1796292360)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                    ? Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals,
                                        MidpointRounding.AwayFromZero)
                                    : 0;
                            }
                        }
                    }
                    else
                    {
                        // The master total differs from the formula total by more than VATRange in
                        // either direction. Example: total 90 and VATRange 2 accept masters from
                        // 88 to 92 only.
                        if (ckMasterAmount < totalAmount - EZInstance.VATRange ||
                            ckMasterAmount > totalAmount + EZInstance.VATRange)
                        {
                            // Yes keeps the formula values and drops the master total; No rescales
                            // the stored values so they add up to it.
                            if (MessageBox.Show(
                                    EZInstance.GetTextString(48),
                                    EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                DialogResult.Yes)
                            {
                                // Same rewrite as the zero-master case, chosen by the user this
                                // time.
                                foreach (DataRow dr1 in LocalDetailTable.Rows)
                                {
                                    if (dr1.RowState != DataRowState.Deleted)
                                    {
                                        // Each flagged row's formula value replaces whatever it
                                        // stored.
                                        dr1[StringDecryptor.Get(-1796317070)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                            ? Math.Round(((decimal)dr1[StringDecryptor.Get(-1796329991)] +
                                                          (decimal)dr1[StringDecryptor.Get(-1796316169)] +
                                                          (decimal)dr1[StringDecryptor.Get(-1796316941)]) *
                                                         (decimal)dr1[StringDecryptor.Get(-1796292408)] / 100,
                                                         LCAmountDecimals,
                                                         MidpointRounding.AwayFromZero)
                                            : 0;
                                        // Foreign value follows the new local one.
                                        dr1[StringDecryptor.Get(-1796292360)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                            ? Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] / ExchangeRate,
                                                         FCAmountDecimals, MidpointRounding.AwayFromZero)
                                            : 0;
                                    }
                                }
                                // Marks that the formula values stand, so the foreign balancing
                                // pass at the end is skipped.
                                isRecalc = true;
                            }
                            else
                            {
                                // Rescales the stored local amounts by master/total so they
                                // approach the master total before the residue fix below.
                                foreach (DataRow dr1 in LocalDetailTable.Rows)
                                {
                                    if (dr1.RowState != DataRowState.Deleted)
                                    {
                                        // The ratio is kept unrounded and each product is rounded
                                        // on its own. If totalAmount is 0 the ratio falls back to
                                        // 1, which leaves stored values unchanged instead of
                                        // dividing by zero. Example: master 100, total 90, row 30
                                        // gives 33.333..., stored as 33.33.
                                        dr1[StringDecryptor.Get(-1796317070)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                            ? Math.Round((totalAmount != 0 ? ckMasterAmount / totalAmount : 1) * (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                                         LCAmountDecimals,
                                                         MidpointRounding.AwayFromZero)
                                            : 0;
                                        // Foreign value from the rescaled, rounded local value.
                                        dr1[StringDecryptor.Get(-1796292360)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                            ? Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] / ExchangeRate,
                                                         FCAmountDecimals, MidpointRounding.AwayFromZero)
                                            : 0;
                                    }
                                }
                                // Resets the total so it can be rebuilt from the rounded stored
                                // values rather than from the formula.
                                totalAmount = 0;
                                foreach (DataRow dr1 in LocalDetailTable.Rows)
                                {
                                    if (dr1.RowState != DataRowState.Deleted)
                                    {
                                        // Sums what the rows now actually hold after rounding.
                                        totalAmount += (decimal)dr1[StringDecryptor.Get(-1796317070)];
                                        // The strict > keeps the first of several equal largest
                                        // rows; rows of 0 or less never become the target.
                                        if ((decimal)dr1[StringDecryptor.Get(-1796317070)] > amountTemp)
                                        {
                                            amountTemp = (decimal)dr1[StringDecryptor.Get(-1796317070)];
                                            // The key is stored rather than the row, and the row
                                            // is found again by comparing keys below.
                                            maxAmountKey = dr1[StringDecryptor.Get(-1796308187)];
                                        }
                                    }
                                }
                                // Exact decimal comparison: any rounding residue, however small,
                                // triggers the adjustment.
                                if (totalAmount != ckMasterAmount)
                                {
                                    foreach (DataRow dr1 in LocalDetailTable.Rows)
                                    {
                                        // object.Equals compares boxed values, so keys of the same
                                        // type and value match. A null key never equals a DataRow
                                        // value, which uses DBNull for empty, so when no row was
                                        // positive nothing is adjusted.
                                        if (dr1.RowState != DataRowState.Deleted &&
                                            object.Equals(dr1[StringDecryptor.Get(-1796308187)], maxAmountKey))
                                        {
                                            // Adds the whole residue to the largest row. Example:
                                            // three rows of 30 scaled to 33.33 each sum to 99.99,
                                            // so the first largest becomes 33.34 and the rows
                                            // total 100.
                                            dr1[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] +
                                                                             ckMasterAmount - totalAmount,
                                                                             LCAmountDecimals,
                                                                             MidpointRounding.AwayFromZero);
                                            // The adjusted row's foreign value is rebuilt from its
                                            // new local value.
                                            dr1[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] /
                                                                            ExchangeRate, FCAmountDecimals,
                                                                            MidpointRounding.AwayFromZero);
                                            // Only the first row with the matching key takes the
                                            // residue; adjusting more than one would overshoot the
                                            // master total.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else if (totalAmount != 0 && ckMasterAmount >= totalAmount - EZInstance.VATRange &&
                                 ckMasterAmount <= totalAmount + EZInstance.VATRange)
                        {
                            // The master lies within VATRange of a non-zero total, so the stored
                            // values are rescaled without asking the user.
                            foreach (DataRow dr1 in LocalDetailTable.Rows)
                            {
                                if (dr1.RowState != DataRowState.Deleted)
                                {
                                    // Same unrounded ratio as the No branch; totalAmount is known
                                    // to be non-zero here, so no fallback is needed. Rows failing
                                    // the flag test become 0.
                                    dr1[StringDecryptor.Get(-1796317070)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                        ? Math.Round(ckMasterAmount / totalAmount * (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                                     LCAmountDecimals,
                                                     MidpointRounding.AwayFromZero)
                                        : 0;
                                    dr1[StringDecryptor.Get(-1796292360)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                        ? Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] / ExchangeRate,
                                                     FCAmountDecimals, MidpointRounding.AwayFromZero)
                                        : 0;
                                }
                            }
                            // Rebuilds the total from the rounded values for the residue check.
                            totalAmount = 0;
                            foreach (DataRow dr1 in LocalDetailTable.Rows)
                            {
                                if (dr1.RowState != DataRowState.Deleted)
                                {
                                    totalAmount += (decimal)dr1[StringDecryptor.Get(-1796317070)];
                                    if ((decimal)dr1[StringDecryptor.Get(-1796317070)] > amountTemp)
                                    {
                                        amountTemp = (decimal)dr1[StringDecryptor.Get(-1796317070)];
                                        maxAmountKey = dr1[StringDecryptor.Get(-1796308187)];
                                    }
                                }
                            }
                            // Same residue fix as in the No branch, driven by the largest positive
                            // local value found just above.
                            if (totalAmount != ckMasterAmount)
                            {
                                foreach (DataRow dr1 in LocalDetailTable.Rows)
                                {
                                    if (dr1.RowState != DataRowState.Deleted &&
                                        object.Equals(dr1[StringDecryptor.Get(-1796308187)], maxAmountKey))
                                    {
                                        // Puts the difference to the master total on the chosen
                                        // row so the local column sums exactly to ckMasterAmount.
                                        dr1[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] +
                                                                         ckMasterAmount - totalAmount,
                                                                         LCAmountDecimals,
                                                                         MidpointRounding.AwayFromZero);
                                        dr1[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] / ExchangeRate,
                                                                        FCAmountDecimals,
                                                                        MidpointRounding.AwayFromZero);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // This pass runs after the zero-master path, the in-range rescale and the No
                    // answer, and is skipped only after a Yes recalculation.
                    if (!isRecalc)
                    {
                        // Sums the foreign column and finds its largest positive row,
                        // independently of the local residue target.
                        foreach (DataRow inv in LocalDetailTable.Rows)
                        {
                            if (inv.RowState != DataRowState.Deleted)
                            {
                                // maxAmountKey is overwritten here, so the foreign residue may go
                                // to a different row than the local one.
                                if ((decimal)inv[StringDecryptor.Get(-1796292360)] > fcMaxTemp)
                                {
                                    fcMaxTemp = (decimal)inv[StringDecryptor.Get(-1796292360)];
                                    maxAmountKey = inv[StringDecryptor.Get(-1796308187)];
                                }
                                // Reuses totalChietKhau, still 0 in Type 4, as the foreign-column
                                // sum.
                                totalChietKhau += (decimal)inv[StringDecryptor.Get(-1796292360)];
                            }
                        }
                        // The foreign target is NetAmount plus the value the master row holds
                        // under key -1796290502. It is compared with the sum of the rows, which
                        // were each rounded on their own.
                        fcAmountTemp = NetAmount.NumericValue + (decimal)LocalMasterRow[StringDecryptor.Get(-1796290502)];
                        // Exact comparison: even a single unit of FCAmountDecimals of difference
                        // moves to the largest row.
                        if (fcAmountTemp != totalChietKhau)
                        {
                            foreach (DataRow dr1 in LocalDetailTable.Rows)
                            {
                                // Same key match and null behaviour as the local residue step.
                                if (dr1.RowState != DataRowState.Deleted &&
                                    object.Equals(dr1[StringDecryptor.Get(-1796308187)], maxAmountKey))
                                {
                                    // The difference is added without rounding so the foreign
                                    // column sums exactly to the target. Example: target 4.00 and
                                    // sum 3.99 add 0.01 to the largest row. Its local value is
                                    // left unchanged.
                                    dr1[StringDecryptor.Get(-1796292360)] = (decimal)dr1[StringDecryptor.Get(-1796292360)] + fcAmountTemp -
                                                         totalChietKhau;
                                    // Stops after the first matching row so the residue is applied
                                    // only once.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The second formula family treats the bases as gross figures and takes out the
                // rate's share with rate/(100+rate). It also keeps columns -1796316238 and
                // -1796287748 as the local and foreign remainders.
                isRecalc = false;
                // Type 1 recomputes only the passed row, with no prompt.
                if (Type == 1)
                {
                    // Unlike the first family, this subtracts column -1796316181 and leaves out
                    // column -1796316941. Example: (1100 + 0 - 0) * 10 / 110 = 100. A rate of -100
                    // would make the divisor zero and throw.
                    dr[StringDecryptor.Get(-1796317070)] = (String)dr[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685) ?
                        Math.Round(((decimal)dr[StringDecryptor.Get(-1796329991)] +
                                    (decimal)dr[StringDecryptor.Get(-1796316169)] - (decimal)dr[StringDecryptor.Get(-1796316181)]) *
                                   (decimal)dr[StringDecryptor.Get(-1796292408)] / (100 + (decimal)dr[StringDecryptor.Get(-1796292408)]),
                                   LCAmountDecimals, MidpointRounding.AwayFromZero)
                        : 0;
                    // Foreign share from the rounded local share, e.g. 100/25 = 4.
                    dr[StringDecryptor.Get(-1796292360)] = (String)dr[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                        ? Math.Round((decimal)dr[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals,
                        MidpointRounding.AwayFromZero)
                        : 0;
                    // Remainder is base minus share, e.g. 1100 - 100 = 1000; it reads the share
                    // written two lines above, so the order of the steps matters.
                    dr[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)dr[StringDecryptor.Get(-1796329991)] - (decimal)dr[StringDecryptor.Get(-1796317070)],
                                                           LCAmountDecimals,
                                                           MidpointRounding.AwayFromZero);
                    // Foreign remainder from the rounded local remainder, e.g. 1000/25 = 40.
                    dr[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)dr[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals,
                        MidpointRounding.AwayFromZero);
                }
                else if (Type == 2)
                {
                    // Same comparison setup as Type 2 of the first family, with the gross formula.
                    decimal totalAmount = 0, totalChietKhau = 0;
                    // Converts the user's foreign value back to local, then derives both
                    // remainders from it before any check, so they are already consistent if the
                    // user declines.
                    dr[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)dr[StringDecryptor.Get(-1796292360)] * ExchangeRate, LCAmountDecimals,
                        MidpointRounding.AwayFromZero);
                    // Local remainder from the back-converted share.
                    dr[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)dr[StringDecryptor.Get(-1796329991)] - (decimal)dr[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                    dr[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)dr[StringDecryptor.Get(-1796316238)] / ExchangeRate, FCAmountDecimals,
                        MidpointRounding.AwayFromZero);
                    // Collects the formula total and the stored total over flagged live rows.
                    foreach (DataRow inv in LocalDetailTable.Rows)
                    {
                        if (inv.RowState != DataRowState.Deleted)
                        {
                            // Gross formula per flagged row, the same one used in Type 1 of this
                            // family.
                            totalAmount += ((String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round(((decimal)inv[StringDecryptor.Get(-1796329991)] +
                                              (decimal)inv[StringDecryptor.Get(-1796316169)] - (decimal)inv[StringDecryptor.Get(-1796316181)]) *
                                             (decimal)inv[StringDecryptor.Get(-1796292408)] /
                                             (100 + (decimal)inv[StringDecryptor.Get(-1796292408)]),
                                             LCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0);
                            // Stored shares of flagged rows; if dr is among these rows, its
                            // converted value is included.
                            totalChietKhau += ((String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? (decimal)inv[StringDecryptor.Get(-1796317070)]
                                : 0);
                        }
                    }
                    // A zero share forces recalculation without asking; otherwise the prompt
                    // appears only when the stored total lies outside totalAmount ± VATRange.
                    if ((decimal)dr[StringDecryptor.Get(-1796317070)] == 0 ||
                        ((totalChietKhau < totalAmount - EZInstance.VATRange ||
                          totalChietKhau > totalAmount + EZInstance.VATRange) &&
                         MessageBox.Show(
                             EZInstance.GetTextString(48), EZInstance.SoftwareName,
                             MessageBoxButtons.YesNo,
                             MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        // Replaces the converted value with the formula value for the passed row.
                        dr[StringDecryptor.Get(-1796317070)] = Math.Round(((decimal)dr[StringDecryptor.Get(-1796329991)] +
                                                         (decimal)dr[StringDecryptor.Get(-1796316169)] -
                                                         (decimal)dr[StringDecryptor.Get(-1796316181)]) *
                                                        (decimal)dr[StringDecryptor.Get(-1796292408)] /
                                                        (100 + (decimal)dr[StringDecryptor.Get(-1796292408)]),
                                                        LCAmountDecimals, MidpointRounding.AwayFromZero);
                        dr[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)dr[StringDecryptor.Get(-1796317070)] / ExchangeRate,
                                                        FCAmountDecimals,
                                                        MidpointRounding.AwayFromZero);
                        // Remainders are rebuilt after the share changes so they keep matching it.
                        dr[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)dr[StringDecryptor.Get(-1796329991)] - (decimal)dr[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                        dr[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)dr[StringDecryptor.Get(-1796316238)] / ExchangeRate,
                                                             FCAmountDecimals,
                                                             MidpointRounding.AwayFromZero);
                        // Like the first family's Type 2, nothing reads this flag afterwards.
                        isRecalc = true;
                    }
                }
                else if (Type == 3)
                {
                    // Applies the single rate from DiscountAmount to every live detail row and
                    // recomputes the share and the remainders.
                    foreach (DataRow inv in LocalDetailTable.Rows)
                    {
                        if (inv.RowState != DataRowState.Deleted)
                        {
                            // The rate must be written before the next line, which reads it back.
                            // Rows failing the flag test get rate 0 and therefore a share of 0 and
                            // a remainder equal to their base.
                            inv[StringDecryptor.Get(-1796292408)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? DiscountAmount.NumericValue
                                : 0;
                            // Gross formula using the rate just applied; for a rate-0 row the
                            // divisor is 100 and the result is 0.
                            inv[StringDecryptor.Get(-1796317070)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round(((decimal)inv[StringDecryptor.Get(-1796329991)] +
                                              (decimal)inv[StringDecryptor.Get(-1796316169)] -
                                              (decimal)inv[StringDecryptor.Get(-1796316181)]) *
                                             (decimal)inv[StringDecryptor.Get(-1796292408)] /
                                             (100 + (decimal)inv[StringDecryptor.Get(-1796292408)]),
                                             LCAmountDecimals, MidpointRounding.AwayFromZero)
                                : 0;
                            inv[StringDecryptor.Get(-1796292360)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round((decimal)inv[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0;
                            // Local remainder from the share just written.
                            inv[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)inv[StringDecryptor.Get(-1796329991)] - (decimal)inv[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                            inv[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)inv[StringDecryptor.Get(-1796316238)] / ExchangeRate,
                                                                  FCAmountDecimals,
                                                                  MidpointRounding.AwayFromZero);
                        }
                    }
                }
                else if (Type == 5)
                {
                    // Recomputes share and remainders for every live row with the rates they
                    // already hold.
                    foreach (DataRow inv in LocalDetailTable.Rows)
                    {
                        if (inv.RowState != DataRowState.Deleted)
                        {
                            // Same gross formula as Type 1 of this family.
                            inv[StringDecryptor.Get(-1796317070)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round(((decimal)inv[StringDecryptor.Get(-1796329991)] +
                                              (decimal)inv[StringDecryptor.Get(-1796316169)] -
                                              (decimal)inv[StringDecryptor.Get(-1796316181)]) *
                                             (decimal)inv[StringDecryptor.Get(-1796292408)] /
                                             (100 + (decimal)inv[StringDecryptor.Get(-1796292408)]),
                                             LCAmountDecimals, MidpointRounding.AwayFromZero)
                                : 0;
                            inv[StringDecryptor.Get(-1796292360)] = (String)inv[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round((decimal)inv[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals,
                                    MidpointRounding.AwayFromZero)
                                : 0;
                            // Remainder from the share just written, with the same order
                            // dependency as before.
                            inv[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)inv[StringDecryptor.Get(-1796329991)] - (decimal)inv[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                            inv[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)inv[StringDecryptor.Get(-1796316238)] / ExchangeRate,
                                                                  FCAmountDecimals,
                                                                  MidpointRounding.AwayFromZero);
                            // Zeroes the two columns that the first family's Types 1, 3 and 5
                            // derive from column -1796316181, so no stale values from that family
                            // remain in these rows.
                            inv[StringDecryptor.Get(-1796317082)] = 0;
                            inv[StringDecryptor.Get(-1796292373)] = 0;
                        }
                    }
                }
                else if (Type == 4)
                {
                    // Same working set as Type 4 of the first family.
                    decimal totalAmount = 0, totalChietKhau = 0, ckMasterAmount = 0, amountTemp = 0, fcAmountTemp = 0, fcMaxTemp = 0;
                    object maxAmountKey = null;
                    // The master total here is just NetAmount converted and rounded, without the
                    // addend of key -1796327130 that the first family includes.
                    LocalMasterRow[StringDecryptor.Get(-1796330171)] = Math.Round(NetAmount.NumericValue * ExchangeRate,
                                                                             LCAmountDecimals,
                                                                             MidpointRounding.AwayFromZero);
                    foreach (DataRow dr1 in LocalDetailTable.Rows)
                    {
                        if (dr1.RowState != DataRowState.Deleted)
                        {
                            // Gross-formula total over flagged live rows.
                            totalAmount += (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                ? Math.Round(((decimal)dr1[StringDecryptor.Get(-1796329991)] +
                                              (decimal)dr1[StringDecryptor.Get(-1796316169)] - (decimal)dr1[StringDecryptor.Get(-1796316181)]) *
                                             (decimal)dr1[StringDecryptor.Get(-1796292408)] /
                                             (100 + (decimal)dr1[StringDecryptor.Get(-1796292408)]),
                                             LCAmountDecimals, MidpointRounding.AwayFromZero)
                                : 0;
                        }
                    }
                    // Read back from the master row just written.
                    ckMasterAmount = (decimal)LocalMasterRow[StringDecryptor.Get(-1796330171)];
                    // A zero master total means every row gets its own formula share and
                    // remainders, with no prompt and no residue step.
                    if (ckMasterAmount == 0)
                    {
                        foreach (DataRow dr1 in LocalDetailTable.Rows)
                        {
                            if (dr1.RowState != DataRowState.Deleted)
                            {
                                // Gross formula per flagged row, 0 for the others.
                                dr1[StringDecryptor.Get(-1796317070)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                    ? Math.Round(((decimal)dr1[StringDecryptor.Get(-1796329991)] +
                                                  (decimal)dr1[StringDecryptor.Get(-1796316169)] -
                                                  (decimal)dr1[StringDecryptor.Get(-1796316181)]) *
                                                 (decimal)dr1[StringDecryptor.Get(-1796292408)] /
                                                 (100 + (decimal)dr1[StringDecryptor.Get(-1796292408)]),
                                                 LCAmountDecimals, MidpointRounding.AwayFromZero)
                                    : 0;
                                dr1[StringDecryptor.Get(-1796292360)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                    ? Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] / ExchangeRate, FCAmountDecimals,
                                        MidpointRounding.AwayFromZero)
                                    : 0;
                                // Remainders follow the new share.
                                dr1[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796329991)] - (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                                dr1[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796316238)] / ExchangeRate,
                                                                      FCAmountDecimals,
                                                                      MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else
                    {
                        // Outside the tolerance window around the formula total, the user decides.
                        if (ckMasterAmount < totalAmount - EZInstance.VATRange ||
                            ckMasterAmount > totalAmount + EZInstance.VATRange)
                        {
                            // Yes recalculates every row from the formula; No rescales the stored
                            // shares toward the master total.
                            if (MessageBox.Show(
                                    EZInstance.GetTextString(48),
                                    EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                DialogResult.Yes)
                            {
                                foreach (DataRow dr1 in LocalDetailTable.Rows)
                                {
                                    if (dr1.RowState != DataRowState.Deleted)
                                    {
                                        // Formula share for flagged rows.
                                        dr1[StringDecryptor.Get(-1796317070)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                            ? Math.Round(((decimal)dr1[StringDecryptor.Get(-1796329991)] +
                                                          (decimal)dr1[StringDecryptor.Get(-1796316169)] -
                                                          (decimal)dr1[StringDecryptor.Get(-1796316181)]) *
                                                         (decimal)dr1[StringDecryptor.Get(-1796292408)] /
                                                         (100 +
                                                          (decimal)dr1[StringDecryptor.Get(-1796292408)]),
                                                         LCAmountDecimals,
                                                         MidpointRounding.AwayFromZero)
                                            : 0;
                                        dr1[StringDecryptor.Get(-1796292360)] = (String)dr1[StringDecryptor.Get(-1796290930)] == StringDecryptor.Get(-1796289685)
                                            ? Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] / ExchangeRate,
                                                         FCAmountDecimals, MidpointRounding.AwayFromZero)
                                            : 0;
                                        dr1[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796329991)] - (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                                        dr1[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796316238)] / ExchangeRate,
                                                          FCAmountDecimals,
                                                          MidpointRounding.AwayFromZero);
                                    }
                                }
                                // Skips the foreign balancing pass, as in the first family.
                                isRecalc = true;
                            }
                            else
                            {
                                // Proportional rescale of the stored shares, followed by a residue
                                // fix.
                                foreach (DataRow dr1 in LocalDetailTable.Rows)
                                {
                                    if (dr1.RowState != DataRowState.Deleted)
                                    {
                                        // Unlike the first family, there is no flag test here, so
                                        // rows failing it are rescaled rather than set to 0. The
                                        // ratio falls back to 1 when totalAmount is 0.
                                        dr1[StringDecryptor.Get(-1796317070)] = Math.Round((totalAmount != 0 ? ckMasterAmount / totalAmount : 1) * (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                                         LCAmountDecimals,
                                                         MidpointRounding.AwayFromZero);
                                        dr1[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] / ExchangeRate,
                                                         FCAmountDecimals, MidpointRounding.AwayFromZero);
                                        dr1[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796329991)] - (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                                        dr1[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796316238)] / ExchangeRate,
                                                          FCAmountDecimals,
                                                          MidpointRounding.AwayFromZero);
                                    }
                                }
                                // Rebuilds the total from the rounded shares and finds the largest
                                // positive one.
                                totalAmount = 0;
                                foreach (DataRow dr1 in LocalDetailTable.Rows)
                                {
                                    if (dr1.RowState != DataRowState.Deleted)
                                    {
                                        totalAmount += (decimal)dr1[StringDecryptor.Get(-1796317070)];
                                        if ((decimal)dr1[StringDecryptor.Get(-1796317070)] > amountTemp)
                                        {
                                            amountTemp = (decimal)dr1[StringDecryptor.Get(-1796317070)];
                                            maxAmountKey = dr1[StringDecryptor.Get(-1796308187)];
                                        }
                                    }
                                }
                                // Any exact mismatch sends the residue to the largest row.
                                if (totalAmount != ckMasterAmount)
                                {
                                    foreach (DataRow dr1 in LocalDetailTable.Rows)
                                    {
                                        if (dr1.RowState != DataRowState.Deleted &&
                                            object.Equals(dr1[StringDecryptor.Get(-1796308187)], maxAmountKey))
                                        {
                                            // Residue added to the largest share; e.g. 99.99
                                            // against 100 adds 0.01.
                                            dr1[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] +
                                                                             ckMasterAmount - totalAmount,
                                                                             LCAmountDecimals,
                                                                             MidpointRounding.AwayFromZero);
                                            dr1[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] /
                                                                            ExchangeRate, FCAmountDecimals,
                                                                            MidpointRounding.AwayFromZero);
                                            // That row's remainders are recomputed so they keep
                                            // matching its adjusted share.
                                            dr1[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796329991)] - (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                                            dr1[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796316238)] / ExchangeRate,
                                                              FCAmountDecimals,
                                                              MidpointRounding.AwayFromZero);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else if (totalAmount != 0 && ckMasterAmount >= totalAmount - EZInstance.VATRange &&
                                 ckMasterAmount <= totalAmount + EZInstance.VATRange)
                        {
                            // Within tolerance of a non-zero total, the shares are rescaled
                            // without asking.
                            foreach (DataRow dr1 in LocalDetailTable.Rows)
                            {
                                if (dr1.RowState != DataRowState.Deleted)
                                {
                                    // No flag test here either; totalAmount is non-zero, so the
                                    // division is defined.
                                    dr1[StringDecryptor.Get(-1796317070)] = Math.Round(ckMasterAmount / totalAmount * (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                                     LCAmountDecimals,
                                                     MidpointRounding.AwayFromZero);
                                    dr1[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] / ExchangeRate,
                                                     FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    dr1[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796329991)] - (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                                    dr1[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796316238)] / ExchangeRate,
                                                      FCAmountDecimals,
                                                      MidpointRounding.AwayFromZero);
                                }
                            }
                            // Rebuilds the rounded total and the residue target, as in the branch
                            // above.
                            totalAmount = 0;
                            foreach (DataRow dr1 in LocalDetailTable.Rows)
                            {
                                if (dr1.RowState != DataRowState.Deleted)
                                {
                                    totalAmount += (decimal)dr1[StringDecryptor.Get(-1796317070)];
                                    if ((decimal)dr1[StringDecryptor.Get(-1796317070)] > amountTemp)
                                    {
                                        amountTemp = (decimal)dr1[StringDecryptor.Get(-1796317070)];
                                        maxAmountKey = dr1[StringDecryptor.Get(-1796308187)];
                                    }
                                }
                            }
                            // Same exact-match residue step, including the remainders of the
                            // adjusted row.
                            if (totalAmount != ckMasterAmount)
                            {
                                foreach (DataRow dr1 in LocalDetailTable.Rows)
                                {
                                    if (dr1.RowState != DataRowState.Deleted &&
                                        object.Equals(dr1[StringDecryptor.Get(-1796308187)], maxAmountKey))
                                    {
                                        dr1[StringDecryptor.Get(-1796317070)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] +
                                                                         ckMasterAmount - totalAmount,
                                                                         LCAmountDecimals,
                                                                         MidpointRounding.AwayFromZero);
                                        dr1[StringDecryptor.Get(-1796292360)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796317070)] / ExchangeRate,
                                                                        FCAmountDecimals,
                                                                        MidpointRounding.AwayFromZero);
                                        dr1[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796329991)] - (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                                        dr1[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796316238)] / ExchangeRate,
                                                                      FCAmountDecimals,
                                                                      MidpointRounding.AwayFromZero);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Foreign balancing runs unless the user accepted a full recalculation.
                    if (!isRecalc)
                    {
                        foreach (DataRow inv in LocalDetailTable.Rows)
                        {
                            if (inv.RowState != DataRowState.Deleted)
                            {
                                if ((decimal)inv[StringDecryptor.Get(-1796292360)] > fcMaxTemp)
                                {
                                    fcMaxTemp = (decimal)inv[StringDecryptor.Get(-1796292360)];
                                    maxAmountKey = inv[StringDecryptor.Get(-1796308187)];
                                }
                                totalChietKhau += (decimal)inv[StringDecryptor.Get(-1796292360)];
                            }
                        }
                        // Foreign target is NetAmount plus the master value under key -1796290502.
                        // Unlike the local master total, this family adds that value here as well.
                        fcAmountTemp = NetAmount.NumericValue + (decimal)LocalMasterRow[StringDecryptor.Get(-1796290502)];
                        if (fcAmountTemp != totalChietKhau)
                        {
                            foreach (DataRow dr1 in LocalDetailTable.Rows)
                            {
                                if (dr1.RowState != DataRowState.Deleted &&
                                    object.Equals(dr1[StringDecryptor.Get(-1796308187)], maxAmountKey))
                                {
                                    // Unrounded foreign residue goes to the row with the largest
                                    // positive foreign share.
                                    dr1[StringDecryptor.Get(-1796292360)] = (decimal)dr1[StringDecryptor.Get(-1796292360)] + fcAmountTemp - totalChietKhau;
                                    // The remainders are refreshed from the local share, which
                                    // this pass does not change, so only the foreign share takes
                                    // the residue.
                                    dr1[StringDecryptor.Get(-1796316238)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796329991)] - (decimal)dr1[StringDecryptor.Get(-1796317070)],
                                           LCAmountDecimals,
                                           MidpointRounding.AwayFromZero);
                                    dr1[StringDecryptor.Get(-1796287748)] = Math.Round((decimal)dr1[StringDecryptor.Get(-1796316238)] / ExchangeRate,
                                                          FCAmountDecimals,
                                                          MidpointRounding.AwayFromZero);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // Ends any pending edit on the passed row whatever Type ran; the detail rows changed
            // in the loops are not ended here.
            dr.EndEdit();
        }
    }
}
