/*
 * Validates and saves a voucher that is made of one master row and a detail table, and keeps the
 * detail grid in step with edits to the header and to grid cells. OnSave runs its checks in a
 * fixed order: date present, licence, enterprise date range, stored status, totals, per-line
 * rules, then number clash. Only after all of them pass does it copy the header controls into
 * LocalMasterRow and pass both the row and LocalDetailTable to dataAccess.Save before calling the
 * base save. The private handlers push changed header values into the lines that still held the
 * old value, lock or clear grid cells, build amount warnings, rework rates and totals, and insert
 * lines. They share LocalMasterRow, LocalDetailTable, the grid's BindingSource and WarningMessage,
 * and they skip Deleted rows, whose current values cannot be read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTKTEditor : FormEditor
    {
        #region [ Protected Override Methods ]

        /// <summary>
        /// Returns false at the first failed check, after a message box or the ShowInvoiceUsed
        /// dialog, so nothing is written. It returns base.OnSave() only when dataAccess.Save
        /// succeeds.
        /// </summary>
        protected override bool OnSave()
        {
            // An empty date stops the save here, before the DateTime casts below, which would
            // throw on DBNull.
            if (txtNgay_Ct.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(024), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A false result refuses the date, and this method shows no message of its own for it.
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value)) { return false; }

            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(025) + StringDecryptor.Get(-1796285374) + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {
                // The message shows the day after EndingDateOfEnterprise, while the test rejects
                // only dates strictly later than it. For an end date D, the user reads D+1, and D
                // itself is accepted.
                MessageBox.Show(EZInstance.GetTextString(025) + StringDecryptor.Get(-1796285374) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            int num;

            // Only a voucher that is already stored has a status to check, so a new row skips this
            // block.
            if (!CheckNewRow)
            {
                num = dataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
                // Codes 9 and 7 always block the save. Codes 6 and 5 block it when either posting
                // or locking is disallowed, so they pass only when both are allowed.
                if (
                    num == 9 ||
                    num == 7 ||
                    ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (num == 6 || num == 5))
                )
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(num), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Code 8 is reported through ShowInvoiceUsed with SavedMasterOrder rather than
                // through a plain message box.
                if (num == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(num));
                    return false;
                }
            }

            // A pending cell edit is committed first, and the totals are recalculated before any
            // check or write, so the master totals stored below match the lines.
            DetailGridBrowser.EndEdit();
            // A false result from UpdateTotals stops the save with message 055.
            if (!UpdateTotals())
            {
                MessageBox.Show(EZInstance.GetTextString(055), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            BindingSource source;
            // Each live line with a non-empty Get(-1796315715) value is tested against two rules.
            // On the first failure, the grid's BindingSource is moved to that line, found by its
            // Get(-1796296464) order value through DetailOrderString, so that the line is shown
            // before the save stops.
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                // First rule: when Get(-1796216551) equals Get(-1796289685), the line's
                // Get(-1796289932) value must not be empty; otherwise message 056 is shown.
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row[StringDecryptor.Get(-1796315715)].ToString()) && row[StringDecryptor.Get(-1796216551)].Equals(StringDecryptor.Get(-1796289685)) && string.IsNullOrEmpty(row[StringDecryptor.Get(-1796289932)].ToString()))
                {
                    source = (DetailGridBrowser.DataSource as BindingSource);
                    source.Position = source.Find(DetailOrderString, row[StringDecryptor.Get(-1796296464)]);
                    MessageBox.Show(EZInstance.GetTextString(056), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Second rule: Get(-1796216501) must equal that same value on every such line;
                // otherwise message 057 is shown.
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row[StringDecryptor.Get(-1796315715)].ToString()) && !row[StringDecryptor.Get(-1796216501)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    source = (DetailGridBrowser.DataSource as BindingSource);
                    source.Position = source.Find(DetailOrderString, row[StringDecryptor.Get(-1796296464)]);
                    MessageBox.Show(EZInstance.GetTextString(057), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // NumberExisted tests txtSo_Ct with the subsidiary, the new-row flag,
            // SavedMasterOrder, InvoiceCode and the date. On a clash, the reaction depends on
            // NumberExistedType.
            if (dataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, DBNull.Value, txtSo_Ct.Value))
            {
                // CheckAndSuggest: Yes to the first question keeps the clashing number and goes
                // on. No leads to a second question, where Yes replaces the number and No cancels
                // the save.
                if (EZInvoiceParameters.NumberExistedType == (int)EZInvoiceLib.NumberExistedTypes.CheckAndSuggest)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(031), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(032), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            object currentNumber = txtSo_Ct.Value;
                            object emptyValue = DBNull.Value;
                            // Cong_So_Ct receives the clashing number and the master row's current
                            // Get(-1796290870) value, and its result becomes the number that is
                            // saved. That master value is read before the header copy below
                            // overwrites the column with txtNgay_Ct.
                            txtSo_Ct.Value = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, emptyValue, LocalMasterRow[StringDecryptor.Get(-1796290870)], currentNumber);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == (int)EZInvoiceLib.NumberExistedTypes.Suggest)
                {
                    // Suggest: a single question, where Yes takes the new number and No cancels
                    // the save.
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        object currentNumber = txtSo_Ct.Value;
                        object emptyValue = DBNull.Value;
                        txtSo_Ct.Value = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, emptyValue, LocalMasterRow[StringDecryptor.Get(-1796290870)], currentNumber);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Any other NumberExistedType replaces the number without asking.
                    object currentNumber = txtSo_Ct.Value;
                    object emptyValue = DBNull.Value;
                    txtSo_Ct.Value = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, emptyValue, LocalMasterRow[StringDecryptor.Get(-1796290870)], currentNumber);
                }
            }


            // Commits any edit still open before LocalDetailTable goes to dataAccess.Save.
            DetailGridBrowser.EndEdit();

            // The header is copied only after every check has passed, so a refused save leaves
            // these master columns as they were. txtNgay_Ct is written to two columns.
            LocalMasterRow[StringDecryptor.Get(-1796284189)] = txtNgay_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290870)] = txtNgay_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = txtSo_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = CurrencyOption.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = AmountNumeric.Value;
            // Rounds half away from zero to 9 places; for example, 23500.1234567895 becomes
            // 23500.123456790.
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
            LocalMasterRow[StringDecryptor.Get(-1796331174)] = DepartmentSearch.Value;
            LocalMasterRow[StringDecryptor.Get(-1796331121)] = DepartmentCodeText.Value;
            LocalMasterRow[StringDecryptor.Get(-1796309179)] = ContractSearchCode.Value;
            LocalMasterRow[StringDecryptor.Get(-1796331136)] = ContractCodeText.Value;
            LocalMasterRow[StringDecryptor.Get(-1796289932)] = ContractSearch.Value;
            LocalMasterRow[StringDecryptor.Get(-1796308065)] = ContractNumberText.Value;
            LocalMasterRow[StringDecryptor.Get(-1796327846)] = LeftNote.Value;
            LocalMasterRow[StringDecryptor.Get(-1796327857)] = RightNote.Value;
            LocalMasterRow[StringDecryptor.Get(-1796282359)] = DescriptionText.Value;
            LocalMasterRow[StringDecryptor.Get(-1796282170)] = ForeignDescription.Value;
            LocalMasterRow[StringDecryptor.Get(-1796216535)] = RateNoteAmount.Value;
            LocalMasterRow[StringDecryptor.Get(-1796216360)] = ExchangeRateNote.Value;
            LocalMasterRow[StringDecryptor.Get(-1796216373)] = FreeFieldText.Value;
            // The totals are read from their controls after the UpdateTotals call earlier in this
            // method.
            LocalMasterRow[StringDecryptor.Get(-1796329612)] = DebitTotal.Value;
            LocalMasterRow[StringDecryptor.Get(-1796329712)] = CreditTotal.Value;
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = DebitTotalLocal.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284275)] = txtMa_Loai1.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284228)] = txtMa_Loai2.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284241)] = txtMa_Loai3.Value;
            // The saving user's name is stamped just before the write.
            LocalMasterRow[StringDecryptor.Get(-1796284164)] = EZInstance.UserName;


            // The full detail table goes to dataAccess.Save, Deleted rows included, together with
            // the InvoiceHistory setting and the new-row flag.
            if (dataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable))
            {
                return base.OnSave();
            }
            // A failed write shows message 1689 and returns false without running the base save.
            MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        #endregion

        #region [ Private Methods ]

        /// <summary>
        /// Acts only when AmountNumeric reports ValueChanged. Its value becomes ExchangeRateOfBook
        /// and is pushed into each live line whose currency equals CurrencyOption's value or, as
        /// text, its old value; totals are recalculated once at the end.
        /// </summary>
        private void OnExchangeRateChanged(object sender, EventArgs e)
        {
            if (!AmountNumeric.ValueChanged) { return; }

            // The cast requires AmountNumeric to hold a decimal.
            ExchangeRateOfBook = (decimal)AmountNumeric.Value;

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // Matching on the old currency as well also updates lines that still carry the
                    // previous header currency.
                    if (CurrencyOption.Value.Equals(row[StringDecryptor.Get(-1796290592)]) || CurrencyOption.OldValue.ToString() == row[StringDecryptor.Get(-1796290592)].ToString())
                    {
                        row[StringDecryptor.Get(-1796290667)] = ExchangeRateOfBook;
                        row[StringDecryptor.Get(-1796331105)] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
                        // The new rate is set before RoundRowAmounts, so each matching line's
                        // amounts are rounded with it in effect.
                        SetExchangeRate(ExchangeRateOfBook);
                        RoundRowAmounts(row);
                    }
                }
            }

            // The result of UpdateTotals is not checked here.
            UpdateTotals();
        }

        /// <summary>
        /// Acts only when DepartmentSearch reports ValueChanged. Each live line whose
        /// Get(-1796331174) value equals the old DepartmentSearch value, either as an object or as
        /// text, takes the new value and DepartmentCodeText; lines holding any other value keep it.
        /// </summary>
        private void OnVatAccountChanged(object sender, EventArgs e)
        {
            if (!DepartmentSearch.ValueChanged) { return; }
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (DepartmentSearch.OldValue.Equals(row[StringDecryptor.Get(-1796331174)]) || DepartmentSearch.OldValue.ToString() == row[StringDecryptor.Get(-1796331174)].ToString())
                    {
                        row[StringDecryptor.Get(-1796331174)] = DepartmentSearch.Value;
                        row[StringDecryptor.Get(-1796331121)] = DepartmentCodeText.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when ContractSearchCode reports ValueChanged. Lines matching its old value
        /// take the new value and ContractCodeText; others keep their own.
        /// </summary>
        private void OnAccountChanged(object sender, EventArgs e)
        {
            if (!ContractSearchCode.ValueChanged) { return; }
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (ContractSearchCode.OldValue.Equals(row[StringDecryptor.Get(-1796309179)]) || ContractSearchCode.OldValue.ToString() == row[StringDecryptor.Get(-1796309179)].ToString())
                    {
                        row[StringDecryptor.Get(-1796309179)] = ContractSearchCode.Value;
                        row[StringDecryptor.Get(-1796331136)] = ContractCodeText.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when ContractSearch reports ValueChanged. Both notes are refreshed from the
        /// selected record before the lines are updated.
        /// </summary>
        private void OnItemSearchChanged(object sender, EventArgs e)
        {
            if (!ContractSearch.ValueChanged) { return; }

            // LeftNote falls back to ContractNumberText when the record's Get(-1796327837) field
            // is DBNull.
            LeftNote.Value = (ContractSearch.GetFieldData(StringDecryptor.Get(-1796327837)).Equals(DBNull.Value)) ? ContractNumberText.Value : ContractSearch.GetFieldData(StringDecryptor.Get(-1796327837));
            RightNote.Value = ContractSearch.GetFieldData(StringDecryptor.Get(-1796327857));

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (ContractSearch.OldValue.Equals(row[StringDecryptor.Get(-1796289932)]) || ContractSearch.OldValue.ToString() == row[StringDecryptor.Get(-1796289932)].ToString())
                    {
                        // Among lines matching the old value, only those whose Get(-1796216551)
                        // equals Get(-1796289685), or whose Get(-1796315715) is empty, follow the
                        // header.
                        if ((row[StringDecryptor.Get(-1796216551)].ToString() == StringDecryptor.Get(-1796289685)) || string.IsNullOrEmpty(row[StringDecryptor.Get(-1796315715)].ToString()))
                        {
                            row[StringDecryptor.Get(-1796289932)] = ContractSearch.Value;
                            row[StringDecryptor.Get(-1796308065)] = ContractNumberText.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when DescriptionText reports ValueChanged. Lines whose Get(-1796282359)
        /// matches its old value take the new text; edited lines keep theirs.
        /// </summary>
        private void OnLineReferenceChanged(object sender, EventArgs e)
        {
            if (!DescriptionText.ValueChanged) { return; }

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (DescriptionText.OldValue.Equals(row[StringDecryptor.Get(-1796282359)]) || DescriptionText.OldValue.ToString() == row[StringDecryptor.Get(-1796282359)].ToString())
                    {
                        row[StringDecryptor.Get(-1796282359)] = DescriptionText.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when ForeignDescription reports ValueChanged, and updates lines whose
        /// Get(-1796282170) matches its old value in the same way.
        /// </summary>
        private void OnLineDescriptionChanged(object sender, EventArgs e)
        {
            if (!ForeignDescription.ValueChanged) { return; }

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (ForeignDescription.OldValue.Equals(row[StringDecryptor.Get(-1796282170)]) || ForeignDescription.OldValue.ToString() == row[StringDecryptor.Get(-1796282170)].ToString())
                    {
                        row[StringDecryptor.Get(-1796282170)] = ForeignDescription.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Acts on a detail-grid cell event using the grid's current row. Columns 1 and 8 rebuild
        /// WarningMessage, and columns 5 to 11 are made read-only or editable from the row's
        /// values, with linked values cleared when a cell is locked.
        /// </summary>
        private void UpdateDetailCellState(object sender, DataGridViewCellEventArgs e)
        {
            // A missing current row or bound item ends the call before the casts below.
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) { return; }

            DataRow row = (DataRow)((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            // Column 1 passes the line's Get(-1796315715) value with DBNull, while column 8 passes
            // DBNull with the line's Get(-1796289932) value. Only the warning text is kept; the
            // return value is ignored.
            if (e.ColumnIndex == 1)
            {
                string warning = string.Empty;
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[StringDecryptor.Get(-1796284202)], SavedMasterOrder, row[StringDecryptor.Get(-1796308187)], txtNgay_Ct.Value, row[StringDecryptor.Get(-1796315715)], DBNull.Value, LocalDetailTable, ref warning);
                WarningMessage = warning;
            }
            else if (e.ColumnIndex == 8)
            {
                string warning = string.Empty;
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[StringDecryptor.Get(-1796284202)], SavedMasterOrder, row[StringDecryptor.Get(-1796308187)], txtNgay_Ct.Value, DBNull.Value, row[StringDecryptor.Get(-1796289932)], LocalDetailTable, ref warning);
                WarningMessage = warning;
            }

            if (e.ColumnIndex == 5)
            {
                // Column 5 is editable only when the line's currency differs from
                // EZInstance.DefaultCurrency, and it clears nothing.
                if (row[StringDecryptor.Get(-1796290592)].Equals(EZInstance.DefaultCurrency))
                {
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
                else
                {
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                }
            }
            // Columns 6, 7, 8, 10 and 11 each follow one column of the row. When it does not equal
            // Get(-1796289685), the cell is locked and its two linked values are set to DBNull, so
            // a locked cell keeps no earlier value.
            if (e.ColumnIndex == 6)
            {
                if (!row[StringDecryptor.Get(-1796216463)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796331174)] = DBNull.Value;
                    row[StringDecryptor.Get(-1796331121)] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
                else
                {
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                }
            }
            if (e.ColumnIndex == 7)
            {
                if (!row[StringDecryptor.Get(-1796216475)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796309179)] = DBNull.Value;
                    row[StringDecryptor.Get(-1796331136)] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
                else
                {
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                }
            }
            if (e.ColumnIndex == 8)
            {
                if (!row[StringDecryptor.Get(-1796216551)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796289932)] = DBNull.Value;
                    row[StringDecryptor.Get(-1796308065)] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
                else
                {
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                }
            }

            // Column 9 is locked only when neither of its two columns equals Get(-1796289685), and
            // then only one value is cleared.
            if (e.ColumnIndex == 9)
            {
                if (!row[StringDecryptor.Get(-1796327099)].Equals(StringDecryptor.Get(-1796289685)) && !row[StringDecryptor.Get(-1796216325)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796315332)] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
                else
                {
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                }
            }

            if (e.ColumnIndex == 10)
            {
                if (!row[StringDecryptor.Get(-1796216563)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796327200)] = DBNull.Value;
                    row[StringDecryptor.Get(-1796225528)] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
                else
                {
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                }
            }

            if (e.ColumnIndex == 11)
            {
                if (!row[StringDecryptor.Get(-1796216575)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    row[StringDecryptor.Get(-1796216060)] = DBNull.Value;
                    row[StringDecryptor.Get(-1796216008)] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
                else
                {
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps focus in the cell. Each cancel here also sets
        /// LastControlValidating to false and the cell's CheckMovable to false, while acceptance
        /// sets CheckMovable to true.
        /// </summary>
        private void ValidateDetailCell(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) { return; }

            string warning = string.Empty;

            DataRow row = (DataRow)((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            if (e.ColumnIndex == 1 || e.ColumnIndex == 8)
            {
                // Column 1 may not be left empty while the line's Get(-1796315293) amount is
                // non-zero. For example, an amount of 500 with an empty cell cancels, while an
                // amount of 0 lets the cell pass.
                if ((e.ColumnIndex == 1) && string.IsNullOrEmpty(DetailGridBrowser.CurrentCell.Value.ToString()) && (decimal)row[StringDecryptor.Get(-1796315293)] != 0)
                {
                    e.Cancel = true;
                    LastControlValidating = false;
                    ((SearchCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
                    return;
                }
                else
                {
                    e.Cancel = false;
                    ((SearchCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
                }
            }

            if (e.ColumnIndex == 8 || e.ColumnIndex == 3)
            {
                // Columns 3 and 8 are checked only when DebitWarning is not DoNotCheck and the
                // line's Get(-1796216551) equals Get(-1796289685).
                if (EZInstance.DebitWarning != (int)EZInstance.DebitWarningLevels.DoNotCheck && row[StringDecryptor.Get(-1796216551)].Equals(StringDecryptor.Get(-1796289685)))
                {
                    if (e.ColumnIndex == 3)
                    {
                        // While column 3 is still being edited, the row is rounded first, so the
                        // check below reads rounded amounts.
                        if (DetailGridBrowser.CurrentCell.IsInEditMode) { RoundRowAmounts(row); }
                        // A zero amount skips the check. A false result from
                        // MakeAmountWarningMessage is treated as a warning, with its text returned
                        // through warning.
                        if (EZInstance.DebitWarning != (int)EZInstance.DebitWarningLevels.DoNotCheck && ((decimal)row[StringDecryptor.Get(-1796315293)] != 0) && !EZInvoiceParameters.MakeAmountWarningMessage(false, LocalMasterRow[StringDecryptor.Get(-1796284202)], SavedMasterOrder, row[StringDecryptor.Get(-1796308187)], txtNgay_Ct.Value, DBNull.Value, row[StringDecryptor.Get(-1796289932)], LocalDetailTable, ref warning))
                        {
                            // At the Control level the edit is refused; at any other level it is
                            // accepted. In both cases the warning is shown.
                            if (EZInstance.DebitWarning == (int)EZInstance.DebitWarningLevels.Control)
                            {
                                e.Cancel = true;
                                LastControlValidating = false;
                                ((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
                            }
                            else
                            {
                                e.Cancel = false;
                                ((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
                            }
                            MessageBox.Show(warning, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            e.Cancel = false;
                            ((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
                        }
                    }
                    else if (e.ColumnIndex == 8)
                    {
                        // Column 8 passes the cell's Value instead of the row's column. When there
                        // is no warning, e.Cancel and CheckMovable stay as the column 1 and 8
                        // block above set them.
                        if (((decimal)row[StringDecryptor.Get(-1796315293)] != 0) && (!EZInvoiceParameters.MakeAmountWarningMessage(false, LocalMasterRow[StringDecryptor.Get(-1796284202)], SavedMasterOrder, row[StringDecryptor.Get(-1796308187)], txtNgay_Ct.Value, DBNull.Value, DetailGridBrowser.CurrentCell.Value, LocalDetailTable, ref warning) && EZInstance.DebitWarning != (int)EZInstance.DebitWarningLevels.DoNotCheck))
                        {
                            if (EZInstance.DebitWarning == (int)EZInstance.DebitWarningLevels.Control)
                            {
                                e.Cancel = true;
                                LastControlValidating = false;
                                ((SearchCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
                            }
                            else
                            {
                                e.Cancel = false;
                                ((SearchCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
                            }
                            MessageBox.Show(warning, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a cell in columns 1 to 5 is committed. It aligns the form's currency and rate
        /// with the line, stores the book rate, rounds the amounts, balances against the sub-detail
        /// row, and recalculates totals; column 1 also loads account defaults. Columns 1 and 8 then
        /// refresh WarningMessage.
        /// </summary>
        private void RecalculateRowOnCellEnd(object sender, DataGridViewCellEventArgs e)
        {
            DataRow row = (DataRow)((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            if ((e.ColumnIndex == 1) || (e.ColumnIndex == 2) || (e.ColumnIndex == 3) || (e.ColumnIndex == 4) || (e.ColumnIndex == 5))
            {
                // The rate is reworked when column 2 or 4 changed, or when the form's currency is
                // DBNull or differs from the line's. Otherwise, the line's own rate is applied as
                // it stands.
                if ((e.ColumnIndex == 2) || (e.ColumnIndex == 4) || GetCurrency() == DBNull.Value || !GetCurrency().Equals(row[StringDecryptor.Get(-1796290592)]))
                {
                    // Column 2, or a currency mismatch, sets the form's currency to the line's and
                    // copies the resulting rate into the line. Column 4 with a matching currency
                    // keeps the line's rate, except that a rate of 0 is saved and applied as 1.
                    if (e.ColumnIndex == 2 || GetCurrency().Equals(DBNull.Value) || !GetCurrency().Equals(row[StringDecryptor.Get(-1796290592)]))
                    {
                        SetCurrency(row[StringDecryptor.Get(-1796290592)]);
                        row[StringDecryptor.Get(-1796290667)] = GetExchangeRate();
                    }
                    else
                    {
                        if ((decimal)row[StringDecryptor.Get(-1796290667)] == 0) { row[StringDecryptor.Get(-1796290667)] = 1; }
                        SetExchangeRate((decimal)row[StringDecryptor.Get(-1796290667)]);
                    }
                    // This decimal.Round uses the default half-to-even mode, whereas the other
                    // writes to this column use AwayFromZero. For example, 1.0000000005 gives
                    // 1.000000000 here but 1.000000001 there.
                    row[StringDecryptor.Get(-1796331105)] = decimal.Round(GetBookRate(), 9);
                }
                else
                {
                    SetExchangeRate((decimal)row[StringDecryptor.Get(-1796290667)]);
                }
                RoundRowAmounts(row);

                if ((e.ColumnIndex == 0) || (e.ColumnIndex == 2) || (e.ColumnIndex == 3))
                {
                    // Applies when the sub-detail grid is visible and the line's Get(-1796315767)
                    // equals Get(-1796284839). Both amounts are summed over live lines whose
                    // Get(-1796315767) is not Get(-1796289685) and whose currency matches the
                    // current sub-detail row.
                    if (SubDetailGrid.Visible && row[StringDecryptor.Get(-1796315767)].Equals(StringDecryptor.Get(-1796284839)))
                    {
                        decimal num = 0;
                        decimal num2 = 0;
                        DataRow row1 = ((DataRowView)SubDetailGrid.CurrentRow.DataBoundItem).Row;
                        foreach (DataRow row2 in LocalDetailTable.Rows)
                        {
                            if (row2.RowState != DataRowState.Deleted && !row2[StringDecryptor.Get(-1796315767)].Equals(StringDecryptor.Get(-1796289685)) && row2[StringDecryptor.Get(-1796290592)].Equals(row1[StringDecryptor.Get(-1796290592)]))
                            {
                                num += (decimal)row2[StringDecryptor.Get(-1796315293)];
                                num2 += (decimal)row2[StringDecryptor.Get(-1796316391)];
                            }
                        }
                        // If the first sums agree but the second do not, this line absorbs the
                        // gap. For example, with a sub-detail second amount of 1000 and a line sum
                        // of 998, a line holding 300 becomes 302.
                        if (row1[StringDecryptor.Get(-1796315293)].Equals(num) && !row1[StringDecryptor.Get(-1796316391)].Equals(num2))
                        {
                            row[StringDecryptor.Get(-1796316391)] = (decimal)row[StringDecryptor.Get(-1796316391)] + (decimal)row1[StringDecryptor.Get(-1796316391)] - num2;
                        }
                    }
                }

                UpdateTotals();

                if (e.ColumnIndex == 1)
                {
                    // Account defaults are loaded only for column 1, after the totals have been
                    // updated.
                    LoadAccountDefaults(row, false);
                }
            }

            // Same warning refresh as in UpdateDetailCellState, now run with the committed value.
            if (e.ColumnIndex == 1)
            {
                string warning = string.Empty;
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[StringDecryptor.Get(-1796284202)], SavedMasterOrder, row[StringDecryptor.Get(-1796308187)], txtNgay_Ct.Value, row[StringDecryptor.Get(-1796315715)], DBNull.Value, LocalDetailTable, ref warning);
                WarningMessage = warning;
            }
            else if (e.ColumnIndex == 8)
            {
                string warning = string.Empty;
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[StringDecryptor.Get(-1796284202)], SavedMasterOrder, row[StringDecryptor.Get(-1796308187)], txtNgay_Ct.Value, DBNull.Value, row[StringDecryptor.Get(-1796289932)], LocalDetailTable, ref warning);
                WarningMessage = warning;
            }
        }

        /// <summary>
        /// When the grid has more than one row and both the line's Get(-1796315715) and the active
        /// control's text are empty, the line is dropped. Totals are refreshed, focus moves to
        /// RateNoteAmount and the grid is told to delete the row; if UpdateTotals fails, nothing
        /// changes. Otherwise the edit is committed and the grid moves to the next cell.
        /// </summary>
        private void PrepareNextCell(object sender, EventArgs e)
        {
            if (DetailGridBrowser.Rows.Count != 1 && string.IsNullOrEmpty(((DataRow)((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row)[StringDecryptor.Get(-1796315715)].ToString()) && string.IsNullOrEmpty(ActiveControl.Text))
            {
                if (!UpdateTotals()) { return; }
                RateNoteAmount.Focus();
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
            else
            {
                DetailGridBrowser.EndEdit();
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
        }

        /// <summary>
        /// The result of InsertDetailLine picks between the first cell and the first cell of the
        /// next row.
        /// </summary>
        private void ChooseNextCell(object sender, EventArgs e)
        {
            if (InsertDetailLine())
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        /// <summary>
        /// Ctrl+S calls AdjustDetailAmounts; the key is not marked as handled here.
        /// </summary>
        private void HandleSaveShortcut(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S) { AdjustDetailAmounts(); }
        }

        /// <summary>
        /// Inserts a copy of the current line directly after it, with zeroed amounts and the
        /// header's currency, rate and descriptions. Nothing happens when the two amounts sum to
        /// zero (for example, 100 and -100) or when Get(-1796315715) is empty.
        /// </summary>
        private void InsertRowAfterCurrent(object sender, EventArgs e)
        {
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) { return; }
            DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            if (((decimal)row[StringDecryptor.Get(-1796315293)] + (decimal)row[StringDecryptor.Get(-1796316391)]) == 0 || string.IsNullOrEmpty(row[StringDecryptor.Get(-1796315715)].ToString()))
            {
                return;
            }
            int num = (int)row[StringDecryptor.Get(-1796296464)] + 1;
            foreach (DataRow row2 in LocalDetailTable.Rows)
            {
                if (row2.RowState != DataRowState.Deleted && ((int)row2[StringDecryptor.Get(-1796296464)] >= num))
                {
                    row2[StringDecryptor.Get(-1796296464)] = (int)row2[StringDecryptor.Get(-1796296464)] + 1;
                }
            }
            DetailGridBrowser.EndEdit();
            DataRow row3 = NewDetailRow();
            // The new row's own Get(-1796308187) value is saved before ItemArray copies every
            // column from the source, then restored, so the copy keeps its fresh value in that
            // column.
            object COLUMN_TRAN = row3[StringDecryptor.Get(-1796308187)];
            row3.ItemArray = row.ItemArray;
            row3[StringDecryptor.Get(-1796308187)] = COLUMN_TRAN;
            row3[StringDecryptor.Get(-1796296464)] = num;
            row3[StringDecryptor.Get(-1796315293)] = (decimal)0;
            row3[StringDecryptor.Get(-1796316391)] = (decimal)0;
            row3[StringDecryptor.Get(-1796290592)] = CurrencyOption.Value;
            row3[StringDecryptor.Get(-1796290667)] = AmountNumeric.Value;
            row3[StringDecryptor.Get(-1796331105)] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
            row3[StringDecryptor.Get(-1796282359)] = DescriptionText.Value;
            row3[StringDecryptor.Get(-1796282170)] = ForeignDescription.Value;
            LocalDetailTable.Rows.Add(row3);
            BindingSource source = (BindingSource)DetailGridBrowser.DataSource;
            // The BindingSource finds the inserted line by its order value and selects it, and the
            // grid then moves to its first cell.
            source.Position = source.Find(DetailOrderString, num);
            ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
        }

        #endregion
    }
}
