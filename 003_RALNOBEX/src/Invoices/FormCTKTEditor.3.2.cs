/*
 * Edits a voucher made of one master row and a grid of detail rows. One override resets the master
 * row to defaults and seeds the first detail row from it. Another renumbers So_Ct, another copies
 * master fields into the header controls, and another refreshes the warning text for the grid's
 * current row. Header ValueChanged handlers push a new header value down to every live detail row
 * that still holds the old one, and two ValidateGrid handlers lock cells and enforce debit
 * warnings by column. OnSave checks date, status, accounts and number in that order, copies the
 * header controls back into LocalMasterRow, and only then calls eqq.Save.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{

    public partial class FormCTKTEditor : FormEditor
    {
        /// <summary>
        /// Resets the editor for a new voucher: the master row is rebuilt from InitialMasterRow,
        /// amounts are zeroed at an exchange rate of 1 in the default currency, and exactly one
        /// detail row is created and filled from the master before the base implementation runs.
        /// </summary>
        internal override void __n98362273d79a1c03b0c3eaec()
        {
            // Captured before LocalMasterRow is replaced on the next lines, so the previous number
            // can still be passed to Cong_So_Ct as its last argument; read after the reset, it
            // would come from the fresh row.
            object eqs = LocalMasterRow["So_Ct"];
            object etv = DBNull.Value;

            LocalMasterRow = InitialMasterRow();
            LocalMasterRow["Ma_Ct"] = EZInvoiceParameters.InvoiceType;
            // Passes DBNull as the date argument, while the KH_So_Ct value comes from the freshly
            // initialised row, not from the previous voucher.
            LocalMasterRow["So_Ct"] = eqq.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, etv, LocalMasterRow["KH_So_Ct"], eqs);
            LocalMasterRow["Ma_Nt"] = EZInstance.DefaultCurrency;
            LocalMasterRow["Ty_Gia"] = 1;
            LocalMasterRow["Tg_Nt"] = 1;
            LocalMasterRow["Tien_Nt"] = 0;
            LocalMasterRow["Tien"] = 0;
            LocalMasterRow["Tong_TT_Nt"] = 0;
            LocalMasterRow["Tong_Tien_Tt"] = 0;
            LocalMasterRow["Tong_Tien_Tt_Nt"] = 0;

            // Every Rows[0] access below relies on InsertDetailRow having left the new row at
            // index 0 of LocalDetailTable.
            InsertDetailRow();

            // Loai_Ct is the value OnSave looks up with DetailOrderString to move the grid to an
            // offending row, so the seeded row takes 1.
            LocalDetailTable.Rows[0]["Loai_Ct"] = 1;
            LocalDetailTable.Rows[0]["N_ID"] = "N";
            LocalDetailTable.Rows[0]["Ma_Nt"] = EZInstance.DefaultCurrency;
            LocalDetailTable.Rows[0]["Ty_Gia"] = 1;
            LocalDetailTable.Rows[0]["Tg_Nt"] = 1;
            LocalDetailTable.Rows[0]["Tien_NT2"] = 0;
            LocalDetailTable.Rows[0]["Tien2"] = 0;
            // These three fields are copied from the master row as InitialMasterRow left it; Ma_Kh
            // may be cleared again further down when DefaultActivate is not "N".
            LocalDetailTable.Rows[0]["Ma_Phi"] = LocalMasterRow["Ma_Phi"];
            LocalDetailTable.Rows[0]["Ma_Loc"] = LocalMasterRow["Ma_Loc"];
            LocalDetailTable.Rows[0]["Ma_Kh"] = LocalMasterRow["Ma_Kh"];

            #region DepartmentControl------------------
            // The master pair is cleared for every setting other than 1, but the detail block
            // below only handles 1 and 0, so any other value clears the master and leaves the
            // detail row's pair as InsertDetailRow set it.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                LocalMasterRow["DebitDepartment"] = DBNull.Value;
                LocalMasterRow["DebitFundSource"] = DBNull.Value;
            }
            #endregion

            #region Department
            if (EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                LocalDetailTable.Rows[0]["DebitDepartment"] = LocalMasterRow["DebitDepartment"];
                LocalDetailTable.Rows[0]["DebitFundSource"] = LocalMasterRow["DebitFundSource"];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                LocalDetailTable.Rows[0]["DebitDepartment"] = DBNull.Value;
                LocalDetailTable.Rows[0]["DebitFundSource"] = DBNull.Value;
            }
            #endregion

            #region ContractControl
            // Same split as for departments: the master contract pair is cleared for any setting
            // but 1, while the detail row is only written for 1 or 0.
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                LocalMasterRow["CreditContractCode"] = DBNull.Value;
                LocalMasterRow["CreditOrderCode"] = DBNull.Value;
            }
            #endregion

            #region Contract
            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                LocalDetailTable.Rows[0]["CreditContractCode"] = LocalMasterRow["CreditContractCode"];
                LocalDetailTable.Rows[0]["CreditOrderCode"] = LocalMasterRow["CreditOrderCode"];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                LocalDetailTable.Rows[0]["CreditContractCode"] = DBNull.Value;
                LocalDetailTable.Rows[0]["CreditOrderCode"] = DBNull.Value;
            }
            #endregion

            #region DefaultAccount
            // With "N" the row gets the configured default account and both debit and credit
            // controls are enabled for it; with any other value the customer copied above and
            // Ma_Hd are cleared, and Tk_Tt is left as inserted.
            if (EZInvoiceParameters.DefaultActivate == "N")
            {
                LocalDetailTable.Rows[0]["Tk_Tt"] = EZInvoiceParameters.DefaultAccountCode;
                EnableDebitControl(LocalDetailTable.Rows[0], true);
                EnableCreditControl(LocalDetailTable.Rows[0], true);
            }
            else
            {
                LocalDetailTable.Rows[0]["Ma_Kh"] = DBNull.Value;
                LocalDetailTable.Rows[0]["Ma_Hd"] = DBNull.Value;
            }
            #endregion

            // The base call comes last, after the master and detail defaults are in place.
            base.__n98362273d79a1c03b0c3eaec();
        }

        /// <summary>
        /// Issues a new So_Ct from the current one. The base call runs first, and the new number is
        /// written to both the master row and txtSo_Ct so the text box matches the row.
        /// </summary>
        internal override void __n33e3057fdecaa0eb372e6413()
        {
            base.__n33e3057fdecaa0eb372e6413();

            object eqs = LocalMasterRow["So_Ct"];
            object etu = DBNull.Value;

            LocalMasterRow["So_Ct"] = eqq.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, etu, LocalMasterRow["KH_So_Ct"], eqs);
            txtSo_Ct.Value = LocalMasterRow["So_Ct"];
        }

        /// <summary>
        /// Loads the header controls from LocalMasterRow after the base call; OnSave copies most of
        /// these controls back into the same columns, so the two lists must stay in step.
        /// </summary>
        internal override void __n8ef0e04bcbed3e0e737ebf32()
        {
            base.__n8ef0e04bcbed3e0e737ebf32();
            erz.Value = LocalMasterRow["Ma_Nt"];
            erx.Value = LocalMasterRow["Ty_Gia"];
            erv.Value = LocalMasterRow["DebitDepartment"];
            eri.Value = LocalMasterRow["DebitFundSource"];
            ert.Value = LocalMasterRow["CreditContractCode"];
            erh.Value = LocalMasterRow["CreditOrderCode"];
            ern.Value = LocalMasterRow["Ma_Kh"];
            erg.Value = LocalMasterRow["CreditSubAccount"];
            erf.Value = LocalMasterRow["DebitProject"];
            ere.Value = LocalMasterRow["CreditProject"];
            erd.Value = LocalMasterRow["Ma_Phi"];
            erc.Value = LocalMasterRow["Ma_Loc"];
            erb.Value = LocalMasterRow["DebitStatistics"];
            era.Value = LocalMasterRow["CreditStatistics"];
            esb.Value = LocalMasterRow["ExpenseCode"];
            eqx.Value = LocalMasterRow["Tien_Nt"];
            eqz.Value = LocalMasterRow["Tong_TT_Nt"];
            eqw.Value = LocalMasterRow["Tien"];
            eqy.Value = LocalMasterRow["Tong_TT_Nt"];

            // TranCurrencyCode is taken from the currency control's displayed text, not from its
            // Value.
            TranCurrencyCode = erz.Text;
            // For an existing voucher, the book rate comes from the stored Ty_Gia; new vouchers
            // keep whatever ExchangeRateOfBook already holds.
            if (!CheckNewRow) ExchangeRateOfBook = (decimal)erx.Value;
        }

        /// <summary>
        /// Refreshes WarningMessage for the detail row under the grid cursor, using its
        /// AccountCode, Tk_Tt and Ma_Kh together with the location, saved order, voucher date and
        /// the whole detail table, then enables debit controls for that row's currency before the
        /// base call.
        /// </summary>
        internal override void __n67808c7cc05ed74f899c9743()
        {
            // Assumes the grid has a current row bound to a DataRowView; unlike ValidateGrid,
            // there is no null check here.
            DataRow defaultRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            string warning = string.Empty;
            EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow["LocationCode"], SavedMasterOrder, defaultRow["AccountCode"], txtNgay_Ct.Value, defaultRow["Tk_Tt"], defaultRow["Ma_Kh"], LocalDetailTable, ref warning);
            WarningMessage = warning;

            EnableDebitControl(defaultRow["Ma_Nt"]);

            base.__n67808c7cc05ed74f899c9743();
        }

        /// <summary>
        /// Returns false at the first failed check, usually after an error box, and returns
        /// base.OnSave only after eqq.Save succeeds. The order matters: edits are committed before
        /// account checks, and the header is copied into LocalMasterRow only after every check has
        /// passed.
        /// </summary>
        protected override bool OnSave()
        {
            if (txtNgay_Ct.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Nothing is shown here on failure; any message is left to LicenceDateChecked.
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
                return false;

            #region Period
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + "\n" + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The error text shows the day after the ending date; for an ending date of 31 Dec,
            // the box reads 1 Jan of the next year.
            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + "\n" + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion

            #region StatusAndPermit
            int invoiceStatus;

            // Status is only checked when editing a saved voucher; a new one has no
            // SavedMasterOrder to look up yet.
            if (!CheckNewRow)
            {
                invoiceStatus = eqq.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);

                // && binds tighter than ||, so statuses 9 and 7 always block, while 6 and 5 block
                // only when posting or locking is not allowed. For example, status 6 with both
                // allowed passes; status 6 with locking off is refused.
                if (invoiceStatus == 9 || invoiceStatus == 7
                 || (!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice)
                 && (invoiceStatus == 6 || invoiceStatus == 5))
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(invoiceStatus), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Status 8 is reported through ShowInvoiceUsed with the status text, not through a
                // plain message box, and also stops the save.
                if (invoiceStatus == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(invoiceStatus));
                    return false;
                }
            }
            #endregion

            // Commits any cell still being edited, so CheckAccountData and the row loop below see
            // the value the user just typed.
            DetailGridBrowser.EndEdit();
            if (!this.CheckAccountData())
            {
                MessageBox.Show(EZInstance.GetTextString(55), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #region TaiKhoan_No&Co
            BindingSource bindingSource;
            // Deleted rows are skipped in both tests, because reading columns of a deleted DataRow
            // throws.
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                // A row with an account whose AccountStatisticCode is "Y" must carry a Ma_Kh; when
                // it doesn't, the grid's binding source is moved to that row by its Loai_Ct before
                // the error, so the user lands on it.
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row["Tk_Tt"].ToString()) && row["AccountStatisticCode"].Equals("Y") && string.IsNullOrEmpty(row["Ma_Kh"].ToString()))
                {
                    bindingSource = DetailGridBrowser.DataSource as BindingSource;
                    bindingSource.Position = bindingSource.Find(DetailOrderString, row["Loai_Ct"]);

                    MessageBox.Show(EZInstance.GetTextString(56), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row["Tk_Tt"].ToString()) && !row["ContractStatisticCode"].Equals("Y"))
                {
                    bindingSource = DetailGridBrowser.DataSource as BindingSource;
                    bindingSource.Position = bindingSource.Find(DetailOrderString, row["Loai_Ct"]);

                    MessageBox.Show(EZInstance.GetTextString(57), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            #endregion

            #region SoCT
            // When NumberExisted reports a clash, NumberExistedType picks the reaction: 0 asks
            // twice, 1 asks once, any other value renumbers silently.
            if (eqq.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, DBNull.Value, txtSo_Ct.Value))
            {
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    // Type 0: answering Yes to the first question keeps the clashing number and
                    // goes on with the save; answering No leads to a second question, where Yes
                    // issues a new number and No cancels.
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object so_Ct = txtSo_Ct.Value;
                            object ngay_Ct = DBNull.Value;
                            txtSo_Ct.Value = eqq.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, ngay_Ct, LocalMasterRow["KH_So_Ct"], so_Ct);
                        }
                        else return false;
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    // Type 1: Yes takes a new number from Cong_So_Ct, No cancels the save.
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object so_Ct = txtSo_Ct.Value;
                        object ngay_Ct = DBNull.Value;
                        txtSo_Ct.Value = eqq.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, ngay_Ct, LocalMasterRow["KH_So_Ct"], so_Ct);
                    }
                    else return false;
                }
                else
                {
                    // Any other type replaces the number without asking. Like the branches above,
                    // it passes DBNull as the date and the typed number as the previous one.
                    object so_Ct = txtSo_Ct.Value;
                    object ngay_Ct = DBNull.Value;
                    txtSo_Ct.Value = eqq.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, ngay_Ct, LocalMasterRow["KH_So_Ct"], so_Ct);
                }
            }
            #endregion

            // Called again after the number dialogs, which may have moved focus out of the grid
            // during an edit.
            DetailGridBrowser.EndEdit();

            #region Data
            // From here the checks are over, and the header controls are written back into
            // LocalMasterRow, in the same columns that __n8ef0e04bcbed3e0e737ebf32 loaded them
            // from.
            LocalMasterRow["KH_Ngay_Ct"] = txtNgay_Ct.Value;
            LocalMasterRow["KH_So_Ct"] = txtNgay_Ct.Value;
            LocalMasterRow["So_Ct"] = txtSo_Ct.Value;

            LocalMasterRow["Ma_Nt"] = erz.Value;
            LocalMasterRow["Ty_Gia"] = erx.Value;
            // Tg_Nt is rounded to 9 decimals, with halves going away from zero: 1.0000000005
            // becomes 1.000000001 and -1.0000000005 becomes -1.000000001.
            LocalMasterRow["Tg_Nt"] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
            LocalMasterRow["DebitDepartment"] = erv.Value;
            LocalMasterRow["DebitFundSource"] = eri.Value;
            LocalMasterRow["CreditContractCode"] = ert.Value;
            LocalMasterRow["CreditOrderCode"] = erh.Value;
            LocalMasterRow["Ma_Kh"] = ern.Value;
            LocalMasterRow["CreditSubAccount"] = erg.Value;
            LocalMasterRow["DebitProject"] = erf.Value;
            LocalMasterRow["CreditProject"] = ere.Value;
            LocalMasterRow["Ma_Phi"] = erd.Value;
            LocalMasterRow["Ma_Loc"] = erc.Value;
            LocalMasterRow["DebitStatistics"] = erb.Value;
            LocalMasterRow["CreditStatistics"] = era.Value;
            LocalMasterRow["ExpenseCode"] = esb.Value;

            LocalMasterRow["Tien_Nt"] = eqx.Value;
            LocalMasterRow["Tien"] = eqw.Value;
            LocalMasterRow["Tong_TT_Nt"] = eqz.Value;

            LocalMasterRow["SubsidiaryFlag"] = txtMa_Loai1.Value;
            LocalMasterRow["StoreFlag"] = txtMa_Loai2.Value;
            LocalMasterRow["DepartmentFlag"] = txtMa_Loai3.Value;
            // Stamps the current user on the row; this is the last change before the master row
            // and detail table are handed to eqq.Save.
            LocalMasterRow["UpdateID"] = EZInstance.UserName;
            #endregion

            // Master and detail are saved in one call together with the history setting, new-row
            // flag, subsidiary and user. Only on success does the base OnSave run; otherwise an
            // error box is shown and the form stays open.
            if (eqq.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable))
            {
                return base.OnSave();              
            }
            else
            {
                MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region Controls

        /// <summary>
        /// Fires for the header exchange-rate control. When erx really changed, the new book rate
        /// is applied to every live detail row whose Ma_Nt matches the header currency, either its
        /// current value or its previous one, and then CheckAccountData runs.
        /// </summary>
        private void DebitDepartment_ValueChanged(object sender, EventArgs e)
        {
            if (!erx.ValueChanged) return;

            ExchangeRateOfBook = (decimal)erx.Value;

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // The comparison is done both by Equals and as text, so a DBNull previous
                    // value also matches a row whose Ma_Nt reads as an empty string.
                    if (erz.Value.Equals(row["Ma_Nt"]) || erz.OldValue.ToString() == row["Ma_Nt"].ToString())
                    {   
                        row["Ty_Gia"] = ExchangeRateOfBook;
                        // Uses the same 9-decimal rounding as OnSave, so the rows and the master
                        // agree on Tg_Nt.
                        row["Tg_Nt"] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);

                        EnableDebitControl(ExchangeRateOfBook);
                        EnableDebitControl(row);
                    }
                }
            }

            CheckAccountData();
        }

        /// <summary>
        /// When erv changed, rows still carrying the previous header department take the new
        /// department together with the header's current fund source; rows the user set to a
        /// different department keep theirs.
        /// </summary>
        private void CreditDepartment_ValueChanged(object sender, EventArgs e)
        {
            if (!erv.ValueChanged) return;

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (erv.OldValue.Equals(row["DebitDepartment"]) || erv.OldValue.ToString() == row["DebitDepartment"].ToString())
                    {
                        row["DebitDepartment"] = erv.Value;
                        row["DebitFundSource"] = eri.Value;
                    }
                }
            }
        }

        #region Contract
        /// <summary>
        /// Same pattern for contracts: only rows whose CreditContractCode equals erh's partner
        /// ert's previous value get the new contract and the header's current order code.
        /// </summary>
        private void CreditContract_ValueChanged(object sender, EventArgs e)
        {
            if (!ert.ValueChanged) return;

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (ert.OldValue.Equals(row["CreditContractCode"]) || ert.OldValue.ToString() == row["CreditContractCode"].ToString())
                    {
                        row["CreditContractCode"] = ert.Value;
                        row["CreditOrderCode"] = erh.Value;
                    }
                }
            }
        }
        #endregion

        #region Account
        /// <summary>
        /// When ern changed, the two project controls are filled from the record ern selected, and
        /// the new customer is then pushed to the matching detail rows.
        /// </summary>
        private void CreditAccount_ValueChanged(object sender, EventArgs e)
        {
            if (!ern.ValueChanged) return;

            // If the selected record has no DebitProject, erf falls back to erg's current value
            // instead of staying empty.
            erf.Value = ern.GetFieldData("DebitProject").Equals(DBNull.Value) ? erg.Value : ern.GetFieldData("DebitProject");
            ere.Value = ern.GetFieldData("CreditProject");


            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (ern.OldValue.Equals(row["Ma_Kh"]) || ern.OldValue.ToString() == row["Ma_Kh"].ToString())
                    {
                        // Among rows that held the old customer, only those whose account requires
                        // a customer (AccountStatisticCode "Y") or that have no account yet are
                        // changed; other rows keep their Ma_Kh.
                        if (row["AccountStatisticCode"].ToString() == "Y" || string.IsNullOrEmpty(row["Tk_Tt"].ToString()))
                        {
                            row["Ma_Kh"] = ern.Value;
                            row["CreditSubAccount"] = erg.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rows whose Ma_Phi still equals the previous header value follow the new one; the text
        /// comparison lets DBNull and empty values match each other.
        /// </summary>
        private void Ma_Phi_ValueChanged(object sender, EventArgs e)
        {
            if (!erd.ValueChanged) return;

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (erd.OldValue.Equals(row["Ma_Phi"]) || erd.OldValue.ToString() == row["Ma_Phi"].ToString())
                    {
                        row["Ma_Phi"] = erd.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Same follow-the-header rule as Ma_Phi, applied to Ma_Loc.
        /// </summary>
        private void Ma_Loc_ValueChanged(object sender, EventArgs e)
        {
            if (!erc.ValueChanged) return;

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (erc.OldValue.Equals(row["Ma_Loc"]) || erc.OldValue.ToString() == row["Ma_Loc"].ToString())
                    {
                        row["Ma_Loc"] = erc.Value;
                    }
                }
            }
        }
        #endregion

        #region ValidateGrid
        /// <summary>
        /// Runs for a grid cell event: columns 1 and 8 rebuild WarningMessage for the current row,
        /// and columns 5 to 11 decide whether the cell is editable. Where a cell is locked, the
        /// row's dependent fields are cleared first, so a locked cell never keeps a stale value.
        /// </summary>
        private void ValidateGrid(object sender, DataGridViewCellEventArgs e)
        {
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) return;
            DataRow defaultRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            #region WarningMessageTexBox
            // Column 1 builds the warning from the row's Tk_Tt with no customer; column 8 builds
            // it from Ma_Kh with no account, so each column warns about the value it holds.
            if (e.ColumnIndex == 1)
            {
                string warning = string.Empty;
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow["LocationCode"], SavedMasterOrder, defaultRow["AccountCode"], txtNgay_Ct.Value, defaultRow["Tk_Tt"], DBNull.Value, LocalDetailTable, ref warning);
                WarningMessage = warning;
            }
            else if (e.ColumnIndex == 8)
            {
                string warning = string.Empty;
                EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow["LocationCode"], SavedMasterOrder, defaultRow["AccountCode"], txtNgay_Ct.Value, DBNull.Value, defaultRow["Ma_Kh"], LocalDetailTable, ref warning);
                WarningMessage = warning;
            }
            #endregion
            #region ReadOnlyCells
            // Column 5 is locked when the row is in the default currency and editable for any
            // other currency.
            if (e.ColumnIndex == 5)
            {
                if (defaultRow["Ma_Nt"].Equals(EZInstance.DefaultCurrency))
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                else
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
            }

            if (e.ColumnIndex == 6)
            {
                if (defaultRow["DepartmentStatisticCode"].Equals("Y"))
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                else
                {
                    defaultRow["DebitDepartment"] = DBNull.Value;
                    defaultRow["DebitFundSource"] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
            }

            if (e.ColumnIndex == 7)
            {
                if (defaultRow["ContractStatisticCode"].Equals("Y"))
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                else
                {
                    defaultRow["CreditContractCode"] = DBNull.Value;
                    defaultRow["CreditOrderCode"] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
            }

            if (e.ColumnIndex == 8)
            {
                if (defaultRow["AccountStatisticCode"].Equals("Y"))
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                else
                {
                    defaultRow["Ma_Kh"] = DBNull.Value;
                    defaultRow["CreditSubAccount"] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
            }

            // Column 9 stays editable if either the account or the debit account requires
            // statistics; only when neither is "Y" is Ma_Hd cleared and the cell locked.
            if (e.ColumnIndex == 9)
            {
                if (defaultRow["AccountStatisticCode"].Equals("Y") || defaultRow["DebitAccountStatisticCode"].Equals("Y"))
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                else
                {
                    defaultRow["Ma_Hd"] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
            }

            if (e.ColumnIndex == 10)
            {
                if (defaultRow["AccountStatisticCode"].Equals("Y"))
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                else
                {
                    defaultRow["CreditStatistics"] = DBNull.Value;
                    defaultRow["ExpenseCode"] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
            }

            if (e.ColumnIndex == 11)
            {
                if (defaultRow["ContractStatisticCode"].Equals("Y"))
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                else
                {
                    defaultRow["CreditCustomer"] = DBNull.Value;
                    defaultRow["CreditSubCustomer"] = DBNull.Value;
                    ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// Validating handler. Setting e.Cancel keeps focus in the cell, and every place that
        /// cancels also sets LastControlValidating to false and clears CheckMovable on the cell,
        /// while each path that lets the value through sets CheckMovable back to true.
        /// </summary>
        private void ValidateGrid(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null) return;

            string warning = string.Empty;
            DataRow defaultRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            if (e.ColumnIndex == 1 || e.ColumnIndex == 8)
            {
                // Column 1 may not be left empty while the row has a nonzero Tien_NT2. The cast
                // assumes Tien_NT2 holds a decimal, and the SearchCell cast assumes column 1 is a
                // search cell.
                if (e.ColumnIndex == 1 && string.IsNullOrEmpty(DetailGridBrowser.CurrentCell.Value.ToString()) && (decimal)defaultRow["Tien_NT2"] != 0)
                {
                    e.Cancel = true;
                    LastControlValidating = false;
                    ((Controls.ChildGridControls.SearchCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
                    return;
                }
                else
                {
                    e.Cancel = false;
                    ((Controls.ChildGridControls.SearchCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
                }
            }

            // Debit warnings apply to columns 3 and 8 only when DebitWarning is nonzero and the
            // row's account requires statistics.
            if (e.ColumnIndex == 8 || e.ColumnIndex == 3)
            {
                if (EZInstance.DebitWarning != 0 && defaultRow["AccountStatisticCode"].Equals("Y"))
                {
                    if (e.ColumnIndex == 3)
                    {
                        // While the amount cell in column 3 is still being edited, debit controls
                        // are refreshed for the row before the warning check.
                        if (DetailGridBrowser.CurrentCell.IsInEditMode) EnableDebitControl(defaultRow);

                        // MakeAmountWarningMessage is called with false and returns false when the
                        // amount needs a warning, filling warning. The check is skipped when
                        // Tien_NT2 is zero.
                        if (EZInstance.DebitWarning != 0 && (decimal)defaultRow["Tien_NT2"] != 0 && !EZInvoiceParameters.MakeAmountWarningMessage(false, LocalMasterRow["LocationCode"], SavedMasterOrder, defaultRow["AccountCode"], txtNgay_Ct.Value, DBNull.Value, defaultRow["Ma_Kh"], LocalDetailTable, ref warning))
                        {
                            // DebitWarning 2 blocks leaving the cell; any other nonzero value only
                            // shows the message and accepts the value.
                            if (EZInstance.DebitWarning == 2)
                            {
                                e.Cancel = true;
                                LastControlValidating = false;
                                ((Controls.ChildGridControls.NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
                            }
                            else
                            {
                                e.Cancel = false;
                                ((Controls.ChildGridControls.NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
                            }

                            MessageBox.Show(warning, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            e.Cancel = false;
                            ((Controls.ChildGridControls.NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
                        }
                    }
                    else if (e.ColumnIndex == 8)
                    {
                        // For column 8, the cell's pending value is passed as the customer,
                        // because the row has not taken the new Ma_Kh yet while validating.
                        if (EZInstance.DebitWarning != 0 && (decimal)defaultRow["Tien_NT2"] != 0 && !EZInvoiceParameters.MakeAmountWarningMessage(false,LocalMasterRow["LocationCode"],SavedMasterOrder, defaultRow["AccountCode"], txtNgay_Ct.Value, DBNull.Value, DetailGridBrowser.CurrentCell.Value, LocalDetailTable, ref warning))
                        {
                            if (EZInstance.DebitWarning == 2)
                            {
                                e.Cancel = true;
                                LastControlValidating = false;
                                ((Controls.ChildGridControls.SearchCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
                            }
                            else
                            {
                                e.Cancel = false;
                                ((Controls.ChildGridControls.SearchCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
                            }

                            MessageBox.Show(warning, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
