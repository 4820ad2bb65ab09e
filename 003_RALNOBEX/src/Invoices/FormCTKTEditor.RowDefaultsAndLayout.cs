/*
 * Fills, checks and totals the detail lines of the CTKT voucher editor. It also arranges the
 * header controls and grid to match the EZInvoiceParameters switches. LoadAccountDefaults copies
 * flag columns from an account record into a line, then clears or defaults each dimension pair,
 * and calls LoadPaymentTermDate, which reads two of those copied flags back from the line.
 * RoundRowAmounts derives the local amount from the transaction amount, and UpdateTotals sums live
 * lines into the header totals and a master column. ApplyLayout and OnResize hide and shift
 * controls, InitializeNewInvoice builds a fresh master row and first line, and LoadMasterValues
 * pushes master columns into the header controls. All of them share LocalMasterRow,
 * LocalDetailTable and EZInvoiceParameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// A form used for editing details in CTKT table.
    /// </summary>
    public partial class FormCTKTEditor : FormEditor
    {
        #region Auxiliary

        /// <summary>
        /// Sets a detail row's flags from its account record, then clears or defaults each
        /// dimension pair. When fromMaster is true, defaults come from LocalMasterRow; otherwise they come
        /// from the header controls. With an empty account, or no matching record, only pairs whose
        /// feature is switched off are cleared, and other values stay in the row.
        /// </summary>
        private void LoadAccountDefaults(DataRow row, bool fromMaster)
        {
            // An account that is DBNull or an empty string counts as missing, so a line whose
            // account was cleared is treated like a line that never had one.
            if (System.DBNull.Value.Equals(row[StringDecryptor.Get(-1796315715)]) || string.IsNullOrEmpty(row[StringDecryptor.Get(-1796315715)].ToString()))
            {
                // Only 0 clears the pair; ApplyLayout treats 1 as header entry and 2 as grid
                // entry, and with either value the line keeps what it holds.
                if (EZInvoiceParameters.AllowDepartmentControl == 0)
                {
                    row[StringDecryptor.Get(-1796331174)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796331121)] = System.DBNull.Value;
                }

                if (EZInvoiceParameters.AllowContractControl == 0)
                {
                    row[StringDecryptor.Get(-1796309179)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796331136)] = System.DBNull.Value;
                }

                if (!EZInvoiceParameters.AllowPaymentTerm)
                    row[StringDecryptor.Get(-1796315332)] = System.DBNull.Value;

                if (EZInvoiceParameters.AllowCategoryControl == 0)
                {
                    row[StringDecryptor.Get(-1796327200)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796225528)] = System.DBNull.Value;
                }

                if (!EZInvoiceParameters.AllowProductControl)
                {
                    row[StringDecryptor.Get(-1796216060)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796216008)] = System.DBNull.Value;
                }

                // Returning here skips the account lookup, the flag copy and LoadPaymentTermDate,
                // so the flag columns and any term date already in the line stay as they were.
                return;
            }

            // Looks up the account by the line's value of column -1796315715 in table -1796298596;
            // a null result is handled below.
            DataRow accountRecord = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298596), StringDecryptor.Get(-1796315715), row[StringDecryptor.Get(-1796315715)].ToString(), null);
            // An account code with no record gets the same clears as an empty account, so an
            // unknown code and a blank one leave the line in the same state.
            if (accountRecord == null)
            {
                if (EZInvoiceParameters.AllowDepartmentControl == 0)
                {
                    row[StringDecryptor.Get(-1796331174)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796331121)] = System.DBNull.Value;
                }

                if (EZInvoiceParameters.AllowContractControl == 0)
                {
                    row[StringDecryptor.Get(-1796309179)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796331136)] = System.DBNull.Value;
                }

                if (!EZInvoiceParameters.AllowPaymentTerm)
                    row[StringDecryptor.Get(-1796315332)] = System.DBNull.Value;

                if (EZInvoiceParameters.AllowCategoryControl == 0)
                {
                    row[StringDecryptor.Get(-1796327200)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796225528)] = System.DBNull.Value;
                }

                if (!EZInvoiceParameters.AllowProductControl)
                {
                    row[StringDecryptor.Get(-1796216060)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796216008)] = System.DBNull.Value;
                }
            }
            else
            {
                // Nine flag columns are copied as they stand. They must be set before
                // LoadPaymentTermDate is called below, because it reads -1796216523 and
                // -1796216551 from the line, not from accountRecord.
                row[StringDecryptor.Get(-1796216501)] = accountRecord[StringDecryptor.Get(-1796216501)];
                row[StringDecryptor.Get(-1796216451)] = accountRecord[StringDecryptor.Get(-1796216451)];
                row[StringDecryptor.Get(-1796216463)] = accountRecord[StringDecryptor.Get(-1796216463)];
                row[StringDecryptor.Get(-1796216475)] = accountRecord[StringDecryptor.Get(-1796216475)];
                row[StringDecryptor.Get(-1796216551)] = accountRecord[StringDecryptor.Get(-1796216551)];
                row[StringDecryptor.Get(-1796216563)] = accountRecord[StringDecryptor.Get(-1796216563)];
                row[StringDecryptor.Get(-1796216575)] = accountRecord[StringDecryptor.Get(-1796216575)];
                row[StringDecryptor.Get(-1796216523)] = accountRecord[StringDecryptor.Get(-1796216523)];
                row[StringDecryptor.Get(-1796224789)] = accountRecord[StringDecryptor.Get(-1796224789)];

                // The pair is cleared when the feature is 0 or the account flag differs from the
                // value of -1796289685; a DBNull flag never equals that string, so it clears too.
                // Otherwise the pair is filled only when its first column is empty, so a value
                // already in the line is kept.
                if (EZInvoiceParameters.AllowDepartmentControl == 0 || !accountRecord[StringDecryptor.Get(-1796216463)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796331174)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796331121)] = System.DBNull.Value;
                }
                else if (System.DBNull.Value.Equals(row[StringDecryptor.Get(-1796331174)]) || string.IsNullOrEmpty(row[StringDecryptor.Get(-1796331174)].ToString()))
                {
                    // fromMaster true reads LocalMasterRow, as InitializeNewInvoice does; false
                    // reads the header controls. Only the first column is tested for emptiness,
                    // and the second column is overwritten with it.
                    row[StringDecryptor.Get(-1796331174)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-1796331174)] : DepartmentSearch.Value;
                    row[StringDecryptor.Get(-1796331121)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-1796331121)] : DepartmentCodeText.Value;
                }

                // Same rule as the department pair, driven by AllowContractControl and the account
                // flag -1796216475.
                if (EZInvoiceParameters.AllowContractControl == 0 || !accountRecord[StringDecryptor.Get(-1796216475)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796309179)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796331136)] = System.DBNull.Value;
                }
                else if (System.DBNull.Value.Equals(row[StringDecryptor.Get(-1796309179)]) || string.IsNullOrEmpty(row[StringDecryptor.Get(-1796309179)].ToString()))
                {
                    row[StringDecryptor.Get(-1796309179)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-1796309179)] : ContractSearchCode.Value;
                    row[StringDecryptor.Get(-1796331136)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-1796331136)] : ContractCodeText.Value;
                }

                // This pair has no parameter switch and depends only on account flag -1796216551,
                // which is also one of the two flags LoadPaymentTermDate tests.
                if (!accountRecord[StringDecryptor.Get(-1796216551)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796289932)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796308065)] = System.DBNull.Value;
                }
                else if (System.DBNull.Value.Equals(row[StringDecryptor.Get(-1796289932)]) || string.IsNullOrEmpty(row[StringDecryptor.Get(-1796289932)].ToString()))
                {
                    // Column -1796289932 filled here is the key LoadPaymentTermDate uses to find
                    // the term record, so it must be defaulted before that call.
                    row[StringDecryptor.Get(-1796289932)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-1796289932)] : ContractSearch.Value;
                    row[StringDecryptor.Get(-1796308065)] = fromMaster ? LocalMasterRow[StringDecryptor.Get(-1796308065)] : ContractNumberText.Value;
                }

                // Runs after the flag copy and the -1796289932 default above, since it depends on
                // both.
                LoadPaymentTermDate(row, fromMaster);

                // The category and product pairs are only ever cleared here, never defaulted, so a
                // kept pair holds whatever the line already had.
                if (EZInvoiceParameters.AllowCategoryControl == 0 || !accountRecord[StringDecryptor.Get(-1796216563)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796327200)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796225528)] = System.DBNull.Value;
                }

                if (!EZInvoiceParameters.AllowProductControl || !accountRecord[StringDecryptor.Get(-1796216575)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796216060)] = System.DBNull.Value;
                    row[StringDecryptor.Get(-1796216008)] = System.DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Sets the term date column -1796315332 of a line from the record found by the line's
        /// -1796289932 value in table -1796308008. With no matching record nothing changes. A date
        /// already in the line is never replaced, but it is cleared when the feature is off, the
        /// flags fail or the sides disagree.
        /// </summary>
        private void LoadPaymentTermDate(DataRow row, bool fromMaster)
        {
            // Because && binds tighter than ||, this reads "feature off, or both flags differ from
            // -1796289685". For example, with the feature on and only -1796216551 matching, the
            // method goes on to the lookup.
            if (!EZInvoiceParameters.AllowPaymentTerm ||
                !row[StringDecryptor.Get(-1796216523)].Equals(StringDecryptor.Get(-1796289685)) && !row[StringDecryptor.Get(-1796216551)].Equals(StringDecryptor.Get(-1796289685)))
            {
                row[StringDecryptor.Get(-1796315332)] = System.DBNull.Value;
                return;
            }

            DataRow termRecord = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796308008), StringDecryptor.Get(-1796289932), row[StringDecryptor.Get(-1796289932)].ToString(), null);
            if (termRecord != null)
            {
                // A line on side -1796284839, which UpdateTotals counts as debit, needs record
                // side -1796291065. A line on side -1796289685 needs record side -1796289148. Any
                // other pairing of those two line sides clears the date, and other line sides skip
                // this check.
                if ((row[StringDecryptor.Get(-1796315767)].ToString() == StringDecryptor.Get(-1796284839) && termRecord[StringDecryptor.Get(-1796315767)].ToString() != StringDecryptor.Get(-1796291065)) ||
                    (row[StringDecryptor.Get(-1796315767)].ToString() == StringDecryptor.Get(-1796289685) && termRecord[StringDecryptor.Get(-1796315767)].ToString() != StringDecryptor.Get(-1796289148)))
                {
                    row[StringDecryptor.Get(-1796315332)] = System.DBNull.Value;
                    return;
                }

                // Fills only a DBNull date from a non-null record value, so a date the user
                // already set, or one from an earlier pass, stays.
                if (System.DBNull.Value.Equals(row[StringDecryptor.Get(-1796315332)]) && !System.DBNull.Value.Equals(termRecord[StringDecryptor.Get(-1796315332)]))
                {
                    // The record's value is unboxed with (int), so it must be stored as a boxed
                    // int; any other numeric type throws InvalidCastException. It is taken as a
                    // day count and added to the voucher date, which comes from LocalMasterRow
                    // when fromMaster is true and from txtNgay_Ct otherwise. A count of 30 gives the
                    // voucher date plus 30 days.
                    row[StringDecryptor.Get(-1796315332)] = ((fromMaster ? (DateTime)LocalMasterRow[StringDecryptor.Get(-1796290870)] : (DateTime)txtNgay_Ct.Value).Add(
                        new TimeSpan((int)termRecord[StringDecryptor.Get(-1796315332)], 0, 0, 0)));
                }
            }
        }

        /// <summary>
        /// Sums live lines into the four header totals, split by side, and stores in master column
        /// -1796326949 the absolute net local amount of lines flagged by -1796224789. It returns
        /// whether local debit equals local credit. Example: a flagged debit line with local 100
        /// and a flagged credit line with local 60 give false and a master value of 40.
        /// </summary>
        private bool UpdateTotals()
        {
            decimal debitTotal = new decimal(0);
            decimal creditTotal = new decimal(0);
            decimal debitTotalLocal = new decimal(0);
            decimal creditTotalLocal = new decimal(0);
            decimal flaggedDebitLocal = new decimal(0);
            decimal flaggedCreditLocal = new decimal(0);

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                // Deleted rows are skipped first because reading their current values throws.
                // Lines with an empty account or either amount DBNull are skipped, and the
                // (decimal) casts below need both amounts stored as boxed decimals.
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row[StringDecryptor.Get(-1796315715)].ToString()) && !System.DBNull.Value.Equals(row[StringDecryptor.Get(-1796315293)]) && !System.DBNull.Value.Equals(row[StringDecryptor.Get(-1796316391)]))
                {
                    // Any side other than -1796284839, including an empty one, is counted as
                    // credit.
                    if (row[StringDecryptor.Get(-1796315767)].ToString() == StringDecryptor.Get(-1796284839))
                    {
                        debitTotal += (decimal)row[StringDecryptor.Get(-1796315293)];
                        debitTotalLocal += (decimal)row[StringDecryptor.Get(-1796316391)];
                    }
                    else
                    {
                        creditTotal += (decimal)row[StringDecryptor.Get(-1796315293)];
                        creditTotalLocal += (decimal)row[StringDecryptor.Get(-1796316391)];
                    }

                    // The flag column -1796224789 is the one LoadAccountDefaults copies from the
                    // account record.
                    if (row[StringDecryptor.Get(-1796224789)].ToString() == StringDecryptor.Get(-1796289685))
                    {
                        if (row[StringDecryptor.Get(-1796315767)].ToString() == StringDecryptor.Get(-1796284839))
                            flaggedDebitLocal += (decimal)row[StringDecryptor.Get(-1796316391)];
                        else
                            flaggedCreditLocal += (decimal)row[StringDecryptor.Get(-1796316391)];
                    }
                }
            }

            // Math.Abs stores only the size of the difference, so debit 60 and credit 100 give 40,
            // the same as the reverse. Only local amounts take part.
            LocalMasterRow[StringDecryptor.Get(-1796326949)] = Math.Abs(flaggedDebitLocal - flaggedCreditLocal);
            DebitTotal.Value = debitTotal;
            DebitTotalLocal.Value = debitTotalLocal;
            CreditTotal.Value = creditTotal;
            CreditTotalLocal.Value = creditTotalLocal;
            // Only the local totals decide the result, so transaction-currency totals may differ
            // while this still returns true.
            return debitTotalLocal == creditTotalLocal;
        }

        /// <summary>
        /// Sets DBNull amounts to 0, then derives local amount -1796316391 from transaction amount
        /// -1796315293 and GetExchangeRate(). It multiplies when GetExchangeFlag() is true and
        /// divides otherwise, rounding to LCAmountDecimals away from zero, and ends by committing
        /// the row's edit.
        /// </summary>
        private void RoundRowAmounts(DataRow row)
        {
            // The int 0 becomes a decimal only through the column's DataType, and the (decimal)
            // unboxing below needs a boxed decimal.
            if (System.DBNull.Value.Equals(row[StringDecryptor.Get(-1796315293)]))
                row[StringDecryptor.Get(-1796315293)] = 0;

            if (System.DBNull.Value.Equals(row[StringDecryptor.Get(-1796316391)]))
                row[StringDecryptor.Get(-1796316391)] = 0;

            // In the default currency the transaction amount itself is rounded, and local is
            // always recomputed by multiplying, whatever GetExchangeFlag says. Example: 10.005
            // with 2 decimals becomes 10.01.
            if (row[StringDecryptor.Get(-1796290592)].ToString() == EZInstance.DefaultCurrency)
            {
                row[StringDecryptor.Get(-1796315293)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796315293)], EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                row[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796315293)] * GetExchangeRate(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if ((decimal)row[StringDecryptor.Get(-1796316391)] == 0)
            {
                if (GetExchangeFlag())
                    row[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796315293)] * GetExchangeRate(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                else
                    row[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796315293)] / GetExchangeRate(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (GetExchangeFlag())
            {
                if ((decimal)row[StringDecryptor.Get(-1796315293)] != 0 && (decimal)row[StringDecryptor.Get(-1796290667)] != 1 &&
                    ((decimal)row[StringDecryptor.Get(-1796316391)] < decimal.Round((decimal)row[StringDecryptor.Get(-1796315293)] * GetExchangeRate(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero) - EZInstance.AmountRange || 
                    (decimal)row[StringDecryptor.Get(-1796316391)] > decimal.Round((decimal)row[StringDecryptor.Get(-1796315293)] * GetExchangeRate(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero) + EZInstance.AmountRange))
                {
                    row[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796315293)] * GetExchangeRate(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                }
            }
            else if ((decimal)row[StringDecryptor.Get(-1796315293)] != 0 && (decimal)row[StringDecryptor.Get(-1796290667)] != 1 &&
                     ((decimal)row[StringDecryptor.Get(-1796316391)] < decimal.Round((decimal)row[StringDecryptor.Get(-1796315293)] / GetExchangeRate(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero) - EZInstance.AmountRange || 
                     (decimal)row[StringDecryptor.Get(-1796316391)] > decimal.Round((decimal)row[StringDecryptor.Get(-1796315293)] / GetExchangeRate(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero) + EZInstance.AmountRange))
            {
                row[StringDecryptor.Get(-1796316391)] = decimal.Round((decimal)row[StringDecryptor.Get(-1796315293)] / GetExchangeRate(), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            row.EndEdit();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Hides the department and contract header rows unless their switch is 1, moves the
        /// controls below up by the freed height, and hides grid columns by fixed index. Gaps are
        /// measured from the controls' current Top values, so the designer layout must already be
        /// in place. The base layout runs last.
        /// </summary>
        internal override void ApplyLayout()
        {
            DetailGridBrowser = grdDetail;

            // The gaps are the distances between row tops. Example: department, contract-code and
            // contract rows at 40, 64 and 88 with both hidden give llInc 48.
            int llInc = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                llInc += ContractSearchCode.Top - DepartmentSearch.Top;
                DepartmentLabel.Visible = false;
                DepartmentSearch.Visible = false;
                DepartmentCodeText.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                llInc += ContractSearch.Top - ContractSearchCode.Top;
                ContractCodeLabel.Visible = false;
                ContractSearchCode.Visible = false;
                ContractCodeText.Visible = false;
            }

            if (llInc != 0)
            {
                // The contract-code row moves up only when it stays visible; when hidden it keeps
                // its place.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    ContractCodeLabel.Top -= llInc;
                    ContractSearchCode.Top -= llInc;
                    ContractCodeText.Top -= llInc;
                }

                ContractLabel.Top -= llInc;
                ContractSearch.Top -= llInc;
                ContractNumberText.Top -= llInc;
                ContractNumberLabel.Top -= llInc;
                LeftNote.Top -= llInc;
                RightNoteLabel.Top -= llInc;
                RightNote.Top -= llInc;
                LeftNoteLabel.Top -= llInc;
                DescriptionText.Top -= llInc;
                ForeignDescriptionLabel.Top -= llInc;
                ForeignDescription.Top -= llInc;
                grdDetail.Top -= llInc;
                // The grid grows by the same amount it moves up, so its bottom edge stays where it
                // was.
                grdDetail.Height += llInc;
            }

            // Without a second language the description box stretches over the area of both boxes
            // and is anchored left and right, so it widens with the form; grid column 13 is
            // hidden.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                ForeignDescriptionLabel.Visible = false;
                ForeignDescription.Visible = false;
                DescriptionText.Width = (ForeignDescription.Left + ForeignDescription.Width) - DescriptionText.Left;
                DescriptionText.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                grdDetail.Columns[13].Visible = false;
            }

            // Columns are hidden by position, so reordering the grid's columns changes which ones
            // disappear.
            if (!EZInvoiceParameters.AllowMultiCurrencies)
            {
                grdDetail.Columns[2].Visible = false;
                grdDetail.Columns[4].Visible = false;

            }
            // Department and contract grid columns show only at setting 2, while the header
            // controls show only at 1, so 0 hides both places. Category's column shows only at 1.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[6].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[7].Visible = false;
            }
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                DetailGridBrowser.Columns[10].Visible = false;
            }
            if (!EZInvoiceParameters.AllowProductControl)
            {
                DetailGridBrowser.Columns[11].Visible = false;
            }
            if (!EZInvoiceParameters.AllowPaymentTerm)
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }

            // llInc is reused here and overwrites the earlier sum. The lower controls and the
            // grid's height both change by the same difference, so the grid's bottom keeps its
            // distance to the moved controls.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                llInc = txtMa_Loai1.Top - ExchangeRateNote.Top;
                ExchangeRateCaption.Top += llInc;
                RateNoteAmount.Top += llInc;
                RateNoteLabel.Top += llInc;
                ExchangeRateNote.Top += llInc;
                FreeFieldLabel.Top += llInc;
                FreeFieldText.Top += llInc;
                FreeFieldCaption.Top += llInc;
                TotalLabel.Top += llInc;

                DebitTotal.Top += llInc;
                DebitTotalLocal.Top += llInc;
                ExchangeRateLabel.Top += llInc;
                CreditTotal.Top += llInc;
                CreditTotalLocal.Top += llInc;

                DetailGridBrowser.Height = DetailGridBrowser.Height + llInc;
            }

            base.ApplyLayout();
        }

        /// <summary>
        /// Splits the width left after 203 pixels between the two note boxes and places the right
        /// box 92 pixels after the left. Example: client width 803 gives 600, so each box is 300
        /// wide; width 804 gives left 300 and right 301 through integer division.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // LeftNote is null until the controls exist, so resize events raised earlier do
            // nothing beyond the base call.
            if (LeftNote != null)
            {
                int notesWidth = ClientSize.Width - 203;
                LeftNote.Width = notesWidth / 2;

                RightNote.Left = LeftNote.Left + LeftNote.Width + 92;
                RightNote.Width = notesWidth - LeftNote.Width;

                RightNoteLabel.Left = RightNote.Left - RightNoteLabel.Width - 6;

                // EZInvoiceParameters is tested for null because a resize can come before it is
                // set. When it is set and bilingual, the description boxes track the note boxes'
                // widths and positions.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    DescriptionText.Width = LeftNote.Width;

                    ForeignDescription.Left = RightNote.Left;
                    ForeignDescription.Width = RightNote.Width;

                    ForeignDescriptionLabel.Left = ForeignDescription.Left - ForeignDescriptionLabel.Width - 6;
                }
            }
        }

        /// <summary>
        /// Builds a new master row with the default currency, rates of 1 and zero totals, then
        /// seeds the first detail line from it. The department and contract pairs go to the master
        /// at setting 1, are cleared at 0, and are left as NewDetailTable made them at 2. A default
        /// account may be applied last.
        /// </summary>
        internal override void InitializeNewInvoice()
        {
            // The old voucher number must be read before NewMasterRow replaces LocalMasterRow; it
            // is passed to Cong_So_Ct together with the new row's date column.
            object llSomsg = LocalMasterRow[StringDecryptor.Get(-1796290841)];
            object llSoctgoc = DBNull.Value;

            LocalMasterRow = NewMasterRow();

            LocalMasterRow[StringDecryptor.Get(-1796315663)] = EZInvoiceParameters.InvoiceType;
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, llSoctgoc, LocalMasterRow[StringDecryptor.Get(-1796290870)], llSomsg);
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = EZInstance.DefaultCurrency;
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = 1;
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = 1;
            LocalMasterRow[StringDecryptor.Get(-1796329612)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796329712)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796326949)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796326968)] = 0;
            NewDetailTable();

            // Rows[0] must exist after NewDetailTable(), or this indexer throws IndexOutOfRangeException. The
            // first line starts on side gp(-1796284839), which UpdateTotals counts as debit, in
            // the default currency with rates 1 and zero amounts.
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796296464)] = 1;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796315767)] = StringDecryptor.Get(-1796284839);
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796290592)] = EZInstance.DefaultCurrency;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796290667)] = 1;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331105)] = 1;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796315293)] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316391)] = 0;
            // The description columns and the term key -1796289932 are copied from the new master
            // row.
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796282359)] = LocalMasterRow[StringDecryptor.Get(-1796282359)];
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796282170)] = LocalMasterRow[StringDecryptor.Get(-1796282170)];
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796289932)] = LocalMasterRow[StringDecryptor.Get(-1796289932)];

            // Any setting other than 1 clears the header pair in the master row, and setting 2
            // leaves the detail pair unchanged.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                LocalMasterRow[StringDecryptor.Get(-1796331174)] = DBNull.Value;
                LocalMasterRow[StringDecryptor.Get(-1796331121)] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331174)] = LocalMasterRow[StringDecryptor.Get(-1796331174)];
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331121)] = LocalMasterRow[StringDecryptor.Get(-1796331121)];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331174)] = DBNull.Value;
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331121)] = DBNull.Value;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                LocalMasterRow[StringDecryptor.Get(-1796309179)] = DBNull.Value;
                LocalMasterRow[StringDecryptor.Get(-1796331136)] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796309179)] = LocalMasterRow[StringDecryptor.Get(-1796309179)];
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331136)] = LocalMasterRow[StringDecryptor.Get(-1796331136)];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796309179)] = DBNull.Value;
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331136)] = DBNull.Value;
            }

            // The default account is written to the line before LoadAccountDefaults runs, because
            // that method reads it from the line and, with fromMaster true, takes defaults from
            // LocalMasterRow.
            if (EZInvoiceParameters.DefaultActivate == StringDecryptor.Get(-1796284839))
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796315715)] = EZInvoiceParameters.DefaultAccountCode;
                LoadAccountDefaults(LocalDetailTable.Rows[0], true);
                LoadPaymentTermDate(LocalDetailTable.Rows[0], true);
            }
            else
            {
                // Without a default account, the line's term key and term date start empty.
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796289932)] = DBNull.Value;
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796315332)] = DBNull.Value;
            }

            // The base runs only after the master row and first line are complete.
            base.InitializeNewInvoice();
        }

        /// <summary>
        /// After the base call, a new number is derived from the current number and the voucher
        /// date column, written to the master row and shown in txtSo_Ct.
        /// </summary>
        internal override void RefreshInvoiceNumber()
        {
            base.RefreshInvoiceNumber();

            object llSomsg = LocalMasterRow[StringDecryptor.Get(-1796290841)];
            object llSoctgoc = DBNull.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, llSoctgoc, LocalMasterRow[StringDecryptor.Get(-1796290870)], llSomsg);
            txtSo_Ct.Value = LocalMasterRow[StringDecryptor.Get(-1796290841)];
        }

        /// <summary>
        /// After the base call, copies master columns into the header controls. TranCurrencyCode is
        /// taken from CurrencyOption.Text once its value is set. ExchangeRateOfBook is set only
        /// when CheckNewRow is false, and the (decimal) cast needs AmountNumeric.Value to hold a
        /// boxed decimal.
        /// </summary>
        internal override void LoadMasterValues()
        {
            base.LoadMasterValues();

            CurrencyOption.Value = LocalMasterRow[StringDecryptor.Get(-1796290592)];
            AmountNumeric.Value = LocalMasterRow[StringDecryptor.Get(-1796290667)];
            DepartmentSearch.Value = LocalMasterRow[StringDecryptor.Get(-1796331174)];
            DepartmentCodeText.Value = LocalMasterRow[StringDecryptor.Get(-1796331121)];
            ContractSearchCode.Value = LocalMasterRow[StringDecryptor.Get(-1796309179)];
            ContractCodeText.Value = LocalMasterRow[StringDecryptor.Get(-1796331136)];
            ContractSearch.Value = LocalMasterRow[StringDecryptor.Get(-1796289932)];
            ContractNumberText.Value = LocalMasterRow[StringDecryptor.Get(-1796308065)];
            LeftNote.Value = LocalMasterRow[StringDecryptor.Get(-1796327846)];
            RightNote.Value = LocalMasterRow[StringDecryptor.Get(-1796327857)];
            DescriptionText.Value = LocalMasterRow[StringDecryptor.Get(-1796282359)];
            ForeignDescription.Value = LocalMasterRow[StringDecryptor.Get(-1796282170)];
            RateNoteAmount.Value = LocalMasterRow[StringDecryptor.Get(-1796216535)];
            ExchangeRateNote.Value = LocalMasterRow[StringDecryptor.Get(-1796216360)];
            FreeFieldText.Value = LocalMasterRow[StringDecryptor.Get(-1796216373)];
            DebitTotal.Value = LocalMasterRow[StringDecryptor.Get(-1796329612)];
            DebitTotalLocal.Value = LocalMasterRow[StringDecryptor.Get(-1796329817)];
            CreditTotal.Value = LocalMasterRow[StringDecryptor.Get(-1796329712)];
            CreditTotalLocal.Value = LocalMasterRow[StringDecryptor.Get(-1796329817)];

            TranCurrencyCode = CurrencyOption.Text;
            if (!CheckNewRow)
                ExchangeRateOfBook = (decimal)AmountNumeric.Value;
        }

        internal override void UpdateQtyWarning()
        {
            // Reads the grid's current line through its DataRowView; a null CurrentRow or a
            // differently bound item throws here.
            DataRow currentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            string ls_Warning = string.Empty;
            // MakeAmountWarningMessage writes its text into ls_Warning by ref, and the result is
            // stored in WarningMessage before the currency is switched to the line's currency.
            EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[StringDecryptor.Get(-1796284202)], SavedMasterOrder,
                currentRow[StringDecryptor.Get(-1796308187)], txtNgay_Ct.Value, currentRow[StringDecryptor.Get(-1796315715)], currentRow[StringDecryptor.Get(-1796289932)], LocalDetailTable, ref ls_Warning);

            WarningMessage = ls_Warning;

            SetCurrency(currentRow[StringDecryptor.Get(-1796290592)]);

            // The base call runs only after WarningMessage and the currency are set from the
            // current line.
            base.UpdateQtyWarning();
        }

        #endregion
    }
}
