/*
 * Validates and saves a purchase-style invoice master and its detail lines, and keeps the detail
 * lines in step with changes made on the master fields. OnSave checks the date, licence,
 * enterprise period, customer, account, detail codes, invoice status and duplicate number, then
 * copies the controls into LocalMasterRow and passes it with LocalDetailTable to dataAccess.Save.
 * A successful save may open a linked editor and then Make_CTMH, which opens a VAT input dialog.
 * The event handlers share LocalMasterRow, LocalDetailTable, ExchangeRateOfBook and CheckNewRow:
 * they push master values into matching detail rows, recompute line amounts and call
 * RecalculateTotals. ImportFromReference replaces the detail lines from a chosen reference, and
 * DistributeImportTax spreads one tax amount over the lines and corrects the rounding remainder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;

/// <summary>
/// EZAPP.Invoices is a namespace, which includes classes of Invoices screens
/// </summary>
namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Form for editting / preview SALE invoice master
    /// </summary>
    public partial class FormCTMHEditor : FormEditor
    {

        #region FORM METHODS

        /// <summary>
        /// Save changes and refresh underlying DataGridView (if any)
        /// </summary>
        /// <returns>TRUE if no error and the FormEditor parameters are valid; FALSE otherwise</returns>
        protected override bool OnSave()
        {
            // The checks run in a fixed order and each failure returns false before the master row
            // is filled or dataAccess.Save is called. The empty-date test comes first because the
            // later checks cast txtNgay_Ct.Value to DateTime.
            if (txtNgay_Ct.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // cheking the invoice date with the licencing condition?
            if (EZInstance.LicenceDateChecked(txtNgay_Ct.Value) == false)
            {
                // No message is shown here on failure, unlike the neighbouring checks.
                return false;
            }

            // The comparison is strict, so a date equal to OpeningDateOfEnterprise is accepted.
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {
                // The message shows the ending date plus one day, while a date equal to
                // EndingDateOfEnterprise still passes the strict greater-than test. For an ending
                // date D, the message names D+1 as the first date that is refused.
                MessageBox.Show(EZInstance.GetTextString(25) + " " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Both the customer and the account lookups must hold a value, because their field
            // data is read later when the master row is filled and after the save.
            if (customerSearch.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (AccountSearch.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Clear Ma_sp on rows with zero quantity
            if (InvoiceCode != "PKTE")
            {
                // Rows in the Deleted state are skipped, because reading a column of a deleted
                // DataRow throws. Every loop over LocalDetailTable in this file uses the same
                // guard.
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // A line that has a product code but a quantity of "0" keeps its place and
                        // loses only Ma_sp. The quantity is compared through its string form.
                        if (!string.IsNullOrEmpty(row["Ma_sp"].ToString()) && row["Sl_nhap"].ToString() == "0")
                        {
                            row["Ma_sp"] = DBNull.Value;
                        }

                        // check empty materials
                        else if (!string.IsNullOrEmpty(row["Sl_ton"].ToString()) && string.IsNullOrEmpty(row["Ma_sp"].ToString()) && row["Sl_nhap"].ToString() != "0")
                        {
                            // A line with Sl_ton set, no Ma_sp and a non-zero quantity stops the
                            // save. Because this is the else branch, a line whose code was cleared
                            // just above is never reported here.
                            MessageBox.Show(EZInstance.GetTextString(49), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
            }

            // Kiem tra trang thai chung tu
            if (!CheckNewRow)
            {
                // post and lock

                int StatusCode = dataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
                // This applies only to an existing invoice. Status codes 9 and 7 always block the
                // save. Codes 6 and 5 block it only when posting or locking is not allowed in
                // EZInvoiceParameters.
                if (StatusCode == 9 || StatusCode == 7 || ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (StatusCode == 6 || StatusCode == 5)))
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(StatusCode), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (StatusCode == 8) // is in use?
                {
                    // ShowInvoiceUsed gets the saved order together with the status text, and the
                    // save is refused.
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(StatusCode));
                    return false;
                }
            }

            // Check existed invoice number, then suggest to change or get a new one
            if (dataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder,
                InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                // NumberExistedType decides how a duplicate So_ct is handled: 0 asks up to two
                // questions, 1 asks one, and any other value renumbers without asking.
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    // Answering Yes to the first question keeps the duplicate number and the save
                    // continues. Only No leads to the second question, which offers a new number.
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Yes replaces So_ct with the number Cong_So_Ct derives from the typed
                        // one. No aborts the save.
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The typed number is held in TempSo_Ct so it can be passed to
                            // Cong_So_Ct as its base before the control is overwritten.
                            object TempSo_Ct = txtSo_Ct.Value;
                            // The date typed in txtNgay_Ct is passed, because it is only
                            // written to the master row further down.
                            txtSo_Ct.Value = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode,
                                txtNgay_Ct.Value, TempSo_Ct);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    // This is the same renumbering as above, but behind a single question.
                    // Declining aborts the save.
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object TempSo_Ct = txtSo_Ct.Value;
                        txtSo_Ct.Value = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode,
                            txtNgay_Ct.Value, TempSo_Ct);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Any NumberExistedType other than 0 or 1 ends up here and renumbers silently.
                    object TempSo_Ct = txtSo_Ct.Value;
                    txtSo_Ct.Value = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode,
                        txtNgay_Ct.Value, TempSo_Ct);
                }
            }

            // Check Warning Messages
            // Checking Ton Kho, Tien No, ...
            string LocalMessageString = string.Empty;
            // Because && short-circuits, MakeAmountWarningMessage is not called at all when
            // DebitWarning or the amount is zero. It returns false when a warning applies and
            // fills LocalMessageString through ref. Here its first argument is false, whereas
            // UpdateWarningMessage passes true.
            if (EZInstance.DebitWarning != 0 && amountInput.NumericValue != 0 && EZInvoiceParameters.MakeAmountWarningMessage(false, LocalMasterRow["Ma_kh"], SavedMasterOrder, DBNull.Value,
                txtNgay_Ct.Value, DBNull.Value, customerSearch.Value, LocalDetailTable, ref LocalMessageString) == false)
            {
                // A DebitWarning of 2 makes the warning blocking. Any other non-zero setting only
                // shows the warning and lets the save go on.
                MessageBox.Show(LocalMessageString, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (EZInstance.DebitWarning == 2)
                {
                    return false;
                }
            }
            

            // Assigning value to MasterRow
            // Database is not updated yet, updating in datatable
            DetailGridBrowser.EndEdit();

            // The DetailGridBrowser.EndEdit call just above commits any pending grid edit into
            // LocalDetailTable before the rows are saved. Ngay_hd and Ngay_ct both receive the
            // typed date.
            LocalMasterRow["Ngay_hd"] = txtNgay_Ct.Value;
            LocalMasterRow["Ngay_ct"] = txtNgay_Ct.Value;
            // So_ct is read after the duplicate-number handling, so it may already be the
            // renumbered value.
            LocalMasterRow["So_ct"] = txtSo_Ct.Value; 
            LocalMasterRow["Ma_nt"] = currencyOption.Value;
            LocalMasterRow["Ty_gia"] = numExchangeRate.Value;
            // The system rate is stored rounded to 9 decimals, away from zero. For example,
            // 1.0000000005 is stored as 1.000000001.
            LocalMasterRow["Ty_gia_ht"] = Math.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);

            // Column names do not follow control names in this mapping. To move a field, change
            // both the control and the column side, and also the handlers below that write the
            // same columns.
            LocalMasterRow["Ma_bp"] = descriptionSearch.Value;
            LocalMasterRow["Ma_vv"] = itemUnit.Value;
            LocalMasterRow["Ma_phi"] = searchReference1.Value;
            LocalMasterRow["Ma_vc"] = itemName.Value;
            LocalMasterRow["Ma_kh"] = customerSearch.Value;
            LocalMasterRow["Ma_gd"] = customerNameDefault.Value;
            LocalMasterRow["Deliver"] = customerName.Value;
            LocalMasterRow["Tk_thue_no"] = customerContact.Value;
            // The customer name, address and tax code come from the customer lookup's field data
            // at save time, not from editable controls.
            LocalMasterRow["Ten_kh"] = customerSearch.GetFieldData("Ten_kh");
            LocalMasterRow["Dia_chi"] = customerSearch.GetFieldData("Dia_chi");
            LocalMasterRow["Ma_so_thue"] = customerSearch.GetFieldData("Ma_so_thue");
            LocalMasterRow["Ma_tt"] = partnerAddress.Value;
            LocalMasterRow["Ma_lsx"] = remarks.Value;

            LocalMasterRow["Ma_ku"] = itemGroupSearch.Value;
            LocalMasterRow["Thue_suat"] = itemGroupName.Value;
            LocalMasterRow["Ma_pbh"] = AccountSearch.Value;
            LocalMasterRow["Ma_td"] = accountName.Value;
            // Ong_ba is true only when the account's Ong_ba field prints as "N". Any other value,
            // DBNull included, stores false. OnAccountChanged sets the same flag when the account
            // changes.
            LocalMasterRow["Ong_ba"] = (AccountSearch.GetFieldData("Ong_ba").ToString() == "N") ? true : false;

            LocalMasterRow["Tong_tien2"] = numQuantity.Value;
            LocalMasterRow["Status"] = netAmount.Value;
            LocalMasterRow["Ma_ngv"] = numPrice.Value;
            LocalMasterRow["Han_tt"] = txtHan_Tt.Value;
            LocalMasterRow["T_tien_nt3"] = grossAmount.Value;
            LocalMasterRow["Ma_nx"] = numDiscount.Value;
            LocalMasterRow["Ma_lo"] = discountTypeOption.Value;
            LocalMasterRow["T_ck"] = numVatRate.Value;
            LocalMasterRow["Ma_nvch"] = optInvoiceType.Value;
            LocalMasterRow["Thue"] = ForeignAmountInput.Value;
            LocalMasterRow["Tt"] = discountNumeric.Value;

            
            // Saving the sub-invoice information if any
            LocalMasterRow["Ngay_ct0"] = txtNgay_Ct0.Value;
            LocalMasterRow["So_ct0"] = txtSo_Ct0.Value;
            LocalMasterRow["So_seri0"] = txtSo_Seri0.Value;
            // amountInput is also what gates the debit warning above and the linked editor after
            // the save.
            LocalMasterRow["Tong_tt"] = amountInput.Value;


            LocalMasterRow["T_sl"] = GetPendingValue();
            LocalMasterRow["Ma_loai1"] = txtMa_Loai1.Value;
            LocalMasterRow["Ma_loai2"] = txtMa_Loai2.Value;
            LocalMasterRow["Ma_loai3"] = txtMa_Loai3.Value;
            // Aid1 is stamped with the current user name on every save, whether the invoice is new
            // or existing.
            LocalMasterRow["Aid1"] = EZInstance.UserName;

            // The return value is discarded here. GetMasterSerialNumber is called again after the
            // save to pass a value to FormCTKTEditor.
            GetMasterSerialNumber();

            // Saving to database
            bool LocalRecalledSP = true;
            // LocalRecalledSP starts as true and is passed by ref. When Save returns false, this
            // flag selects which error message is shown.
            if (dataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName,
                    LocalMasterRow, LocalDetailTable, ref LocalRecalledSP))
            {
                // check if this invoice is linked with sub-sale invoice
                if (AccountSearch.GetFieldData("Ong_ba").Equals("N") && AccountSearch.GetFieldData("Loai_pb").Equals("N") &&
                    !string.IsNullOrEmpty(AccountSearch.GetFieldData("Ma_sc").ToString()) && amountInput.NumericValue != 0)
                {
                    // The linked editor opens only when the account's Ong_ba and Loai_pb fields
                    // are both "N", Ma_sc is non-empty and the amount is non-zero. It receives the
                    // just-saved master row and detail table.
                    FormCTKTEditor f60Window = new FormCTKTEditor(AccountSearch.GetFieldData("Ma_sc").ToString(), GetMasterSerialNumber(), LocalMasterRow, LocalDetailTable);
                    f60Window.ShowDialog();
                    // Make_CTMH runs only if that dialog was accepted and either So_ct0 has a
                    // value or the foreign amount is non-zero. It receives the dialog's parameters
                    // and its saved order.
                    if (f60Window.CheckAccepted)
                    {
                        if (!txtSo_Ct0.Value.Equals(DBNull.Value) || ForeignAmountInput.NumericValue != 0)
                        {
                            Make_CTMH(f60Window.EZInvoiceParameters, f60Window.SavedMasterOrder);
                        }
                    }
                }

                // base.OnSave runs only after a successful save and after any linked dialogs have
                // closed. Its result becomes the result of this method.
                return base.OnSave();
            }
            else
            {
                // A false LocalRecalledSP shows one of two messages, chosen by whether the invoice
                // type is "PN". Otherwise a single general message is shown.
                if (!LocalRecalledSP)
                {
                    if (EZInvoiceParameters.InvoiceType == "PN")
                    {
                        MessageBox.Show(EZInstance.GetTextString(58), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(EZInstance.GetTextString(59), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // On failure the form stays open, and LocalMasterRow already holds the values
                // copied from the controls.
                return false;
            }
        }

        #endregion

        #region CONTROL REACTION REGION

        /// <summary>
        /// Assign Ngay_ct0 = Ngay_ct
        /// </summary>
        private void CopyInvoiceDate(object sender, EventArgs e)
        {
            // The date is copied only for "PN" invoices on a new row, and only when the date
            // really changed and is not empty. Editing an existing invoice never overwrites
            // Ngay_ct0.
            if (EZInvoiceParameters.InvoiceType == "PN" && CheckNewRow && txtNgay_Ct.ValueChanged && txtNgay_Ct.Value != DBNull.Value)
            {
                txtNgay_Ct0.Value = txtNgay_Ct.Value;
            }
        }

        /// <summary>
        /// When currency changed, change all the prices
        /// </summary>
        private void OnCurrencyChanged(object sender, EventArgs e)
        {
            // The handler does nothing until both EZInvoiceParameters and LocalMasterRow are set
            // and the currency value has actually changed.
            if (EZInvoiceParameters != null && LocalMasterRow != null && currencyOption.ValueChanged)
            {
                TranCurrencyCode = currencyOption.Text;
                // The rate control is reset to ExchangeRateOfBook. Every live line is then
                // recomputed with CalculateLineAmounts mode 2, and the totals are recomputed once
                // at the end.
                numExchangeRate.Value = ExchangeRateOfBook;
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        CalculateLineAmounts(row, 2);
                    }
                }
                RecalculateTotals();
            }
        }

        /// <summary>
        /// When exchange rage changed, change all the local equivalent amount
        /// </summary>
        private void OnExchangeRateChanged(object sender, EventArgs e)
        {
            // The handler acts only when the rate control reports a real change.
            if (!numExchangeRate.ValueChanged)
            {
                return;
            }
            // ExchangeRateOfBook is updated before the rows are recomputed, so CalculateLineAmounts
            // sees the new rate.
            ExchangeRateOfBook = (decimal)numExchangeRate.Value;
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    CalculateLineAmounts(row, 2);
                }
            }
            RecalculateTotals();
        }

        /// <summary>
        /// Update warehouse for all items when changed on master
        /// </summary>
        private void OnProductChanged(object sender, EventArgs e)
        {
            // Only lines whose Ma_bp equals the previous master value move to the new value,
            // together with Ma_vv from itemUnit. For example, when the master changes from A to B,
            // lines holding A become B and lines holding C are left as they are.
            if (!descriptionSearch.ValueChanged)
            {
                return;
            }
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // The check matches by Equals or by string form. This lets an empty old value
                    // match a DBNull line value, and lets values of different types with the same
                    // text match.
                    if (descriptionSearch.OldValue.Equals(row["Ma_bp"]) || descriptionSearch.OldValue.ToString() == row["Ma_bp"].ToString())
                    {
                        row["Ma_bp"] = descriptionSearch.Value;
                        row["Ma_vv"] = itemUnit.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Update project for all items when changed on master
        /// </summary>
        private void OnWarehouseChanged(object sender, EventArgs e)
        {
            // This follows the same pattern for Ma_phi: only lines that held the old master value
            // take the new Ma_phi, plus Ma_vc from itemName.
            if (!searchReference1.ValueChanged)
            {
                return;
            }
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (searchReference1.OldValue.Equals(row["Ma_phi"]) || searchReference1.OldValue.ToString() == row["Ma_phi"].ToString())
                    {
                        row["Ma_phi"] = searchReference1.Value;
                        row["Ma_vc"] = itemName.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Checking inventory and buyer balance when changed on master 
        /// </summary>
        private void UpdateWarningMessage(object sender, EventArgs e)
        {
            // MasterOrDetail is set to true before the message is built. Unlike OnSave, the
            // boolean result is ignored, and only the message text is kept in WarningMessage.
            MasterOrDetail = true;
            string LocalMessage = string.Empty;
            EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow["Ma_kh"], SavedMasterOrder, DBNull.Value,
                txtNgay_Ct.Value, DBNull.Value, customerSearch.Value, LocalDetailTable, ref LocalMessage);
            WarningMessage = LocalMessage;
        }

        /// <summary>
        /// Calculate so_ngay_tt for new invoice
        /// </summary>
        private void OnCustomerChanged(object sender, EventArgs e)
        {
            // For a new invoice with a customer chosen, the due date is the document date plus the
            // customer's Han_tt days; a Han_tt of 30 gives a date 30 days later. An empty or zero
            // Han_tt clears the due date. This part runs even when the customer value did not
            // change.
            if (CheckNewRow && !string.IsNullOrEmpty(customerSearch.Text))
            {
                // Update so_ngay_tt
                if (customerSearch.GetFieldData("Han_tt") != DBNull.Value && (int)customerSearch.GetFieldData("Han_tt") != 0)
                {
                    txtHan_Tt.Value = ((DateTime)txtNgay_Ct.Value).AddDays((int)customerSearch.GetFieldData("Han_tt"));
                }
                else
                {
                    txtHan_Tt.Value = DBNull.Value;
                }
            }
            // The delivery and contact fields below are updated only when the customer value
            // really changed.
            if (!customerSearch.ValueChanged)
            {
                return;
            }
            // customerName falls back to customerNameDefault when the customer has no Deliver
            // value.
            customerName.Value = (customerSearch.GetFieldData("Deliver").Equals(DBNull.Value))
                ? customerNameDefault.Value : customerSearch.GetFieldData("Deliver");
            customerContact.Value = customerSearch.GetFieldData("Tk_thue_no");
        }

        /// <summary>
        /// Changed vat value on each item row when changed vat rage at master
        /// </summary>
        private void OnItemGroupChanged(object sender, EventArgs e)
        {
            // This uses the same old-value matching as above: lines that held the old Ma_ku take
            // the new Ma_ku and the Thue_suat shown in itemGroupName.
            if (!itemGroupSearch.ValueChanged)
            {
                return;
            }
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (itemGroupSearch.OldValue.Equals(row["Ma_ku"]) || itemGroupSearch.OldValue.ToString() == row["Ma_ku"].ToString())
                    {
                        row["Ma_ku"] = itemGroupSearch.Value;
                        row["Thue_suat"] = itemGroupName.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Changed attribute of vat value at master for all items
        /// </summary>
        private void OnAccountChanged(object sender, EventArgs e)
        {
            if (!AccountSearch.ValueChanged)
            {
                return;
            }
            // The master's Ong_ba flag is updated immediately here, not only at save time.
            LocalMasterRow["Ong_ba"] = (AccountSearch.GetFieldData("Ong_ba").ToString() == "N") ? true : false;
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // For "PN" invoices the account's Tk_vt_co goes to Tk_no_ntd, otherwise to
                    // Tk_co_ntd. When Ong_ba is "N", the Tk_du and Tk_thue_no pair is used;
                    // otherwise EZInstance.Account1331 and Tk_vt_co are used. The co and no sides
                    // are swapped between the two invoice types.
                    if (EZInvoiceParameters.InvoiceType == "PN")
                    {
                        row["Tk_no_ntd"] = AccountSearch.GetFieldData("Tk_vt_co");
                        row["Tk_du_ps_co"] = AccountSearch.GetFieldData("Ong_ba").ToString() == "N"
                            ? AccountSearch.GetFieldData("Tk_du") : EZInstance.Account1331;
                        row["Tk_du_ps_no"] = AccountSearch.GetFieldData("Ong_ba").ToString() == "N"
                            ? AccountSearch.GetFieldData("Tk_thue_no") : AccountSearch.GetFieldData("Tk_vt_co");
                    }
                    else
                    {
                        row["Tk_co_ntd"] = AccountSearch.GetFieldData("Tk_vt_co");
                        row["Tk_du_ps_co"] = AccountSearch.GetFieldData("Ong_ba").ToString() == "N"
                            ? AccountSearch.GetFieldData("Tk_thue_no") : AccountSearch.GetFieldData("Tk_vt_co");
                        row["Tk_du_ps_no"] = AccountSearch.GetFieldData("Ong_ba").ToString() == "N"
                            ? AccountSearch.GetFieldData("Tk_du") : EZInstance.Account1331;
                    }
                }
            }
        }

        /// <summary>
        /// Opend F1 box for referential invoice
        /// </summary>
        private void ImportFromReference(object sender, EventArgs e)
        {
            // Importing requires an account, and shows the same message that OnSave uses when the
            // account is missing.
            if (string.IsNullOrEmpty(AccountSearch.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The filter dialog is seeded with the current document date.
            FormCtMHPBCPFilter referenceFilter = new FormCtMHPBCPFilter(txtNgay_Ct.Value);
            referenceFilter.ShowDialog();
            if (referenceFilter.CheckAccepted)
            {
                // get temporary saved order
                SetPendingValue(((referenceFilter.Stt_CTMH_Reference.ToString()).Replace("V146B4668", string.Empty).Length > 20)
                    ? (referenceFilter.Stt_CTMH_Reference.ToString()).Replace("V146B4668", string.Empty).Substring(0, 20)
                    : (referenceFilter.Stt_CTMH_Reference.ToString()).Replace("V146B4668", string.Empty));

                // SetPendingValue, just above, received the reference order as a string with a
                // fixed marker removed, cut to its first 20 characters; a 25-character remainder
                // keeps only its first 20. The currency, rate and ExchangeRateOfBook are then
                // taken from the reference.
                DataTable referenceLines = referenceFilter.LocalTable;
                currencyOption.Value = referenceFilter.LocalCurrency;
                TranCurrencyCode = referenceFilter.LocalCurrency.ToString();
                numExchangeRate.Value = referenceFilter.LocalExchangeRate;
                ExchangeRateOfBook = (decimal)numExchangeRate.Value;

                // The master VAT rate is reset to 0 for imported lines.
                numVatRate.Value = 0;

                // first, clear all items in detail
                NorvaVel.NorvaVel.DataTableDeleteAllRows(LocalDetailTable);

                // second, insert new items into detail
                for (int i = 0; i < referenceLines.Rows.Count; i++)
                {
                    // The detail table is emptied just before this loop, so importing replaces the
                    // lines rather than appending to them. Stt numbers the new lines from 1, in
                    // the reference order.
                    DataRow fromRow = referenceLines.Rows[i];
                    DataRow toRow = LocalDetailTable.NewRow();

                    toRow["Stt"] = i + 1;
                    toRow["Ma_vt"] = fromRow["Ma_vt"];
                    toRow["Sl_ton"] = fromRow["Sl_ton"];
                    toRow["Ten_vt"] = fromRow["Ten_vt"];

                    toRow["Dvt"] = fromRow["Dvt"];
                    toRow["Sl_nhap"] = fromRow["Sl_nhap"];
                    toRow["Ma_lo"] = fromRow["Ma_lo"];
                    toRow["So_luong"] = 1;
                    // Ma_bp, Ma_phi and Ma_ku come from the current master controls, not from the
                    // reference line.
                    toRow["Ma_bp"] = descriptionSearch.Value;

                    toRow["Ma_phi"] = searchReference1.Value;
                    toRow["Ma_ku"] = itemGroupSearch.Value;
                    toRow["Ma_sp"] = fromRow["Ma_sp"];

                    // Discounts, prices and taxes start at zero. Tien and Tien_nt take the
                    // reference Tien_hang and Tien_tt, and Gia0 and Tien_nt0 repeat those two.
                    // So_luong is fixed at 1.
                    toRow["Tl_ck"] = 0;
                    toRow["Ck"] = 0;
                    toRow["Ck_nt"] = 0;
                    toRow["Tien"] = fromRow["Tien_hang"];
                    toRow["Tien_nt"] = fromRow["Tien_tt"];

                    toRow["Gia_nt0"] = 0;
                    toRow["Gia_nt2"] = 0;
                    toRow["Gia2"] = 0;
                    toRow["Gia0"] = fromRow["Tien_hang"];
                    toRow["Tien_nt0"] = fromRow["Tien_tt"];

                    toRow["T_ck"] = 0;
                    toRow["Tien_vnd"] = 0;
                    toRow["Tien_tt_nt"] = 0;
                    toRow["Thue_nt"] = 0;
                    toRow["Thue"] = 0;

                    toRow["Gia0t"] = 0;
                    toRow["Tien_vcct"] = 0;
                    toRow["Gia_ton"] = 0;
                    toRow["Gia_ban_l"] = 0;
                    toRow["Tl_ck_yt"] = 0;

                    toRow["Ck_nt0"] = 0;
                    toRow["Gia_nguyente"] = 0;
                    toRow["Gia_nguyente0"] = 0;
                    toRow["Ten_vt3"] = fromRow["Ten_vt3"];
                    toRow["Nh_sd"] = fromRow["Nh_sd"];

                    toRow["Co_hd"] = 0;
                    toRow["Co_dh"] = 0;
                    toRow["Heso"] = 0;

                    // Each line is added to the table before ApplyItemDefaults runs on it.
                    // RecalculateTotals then runs once after all lines are added.
                    LocalDetailTable.Rows.Add(toRow);
                    ApplyItemDefaults(toRow);
                }
                RecalculateTotals();
            }
        }

        /// <summary>
        /// Distribute the import tax over the detail rows
        /// </summary>
        private void DistributeImportTax(object sender, EventArgs e)
        {
            // The dialog receives the default currency and the master customer, and returns the
            // tax amount together with a type that selects the weighting.
            FormCtMHTNK formcTMHTNK = new FormCtMHTNK(EZInstance.DefaultCurrency, LocalMasterRow["Ma_kh"]);
            formcTMHTNK.ShowDialog();
            if (formcTMHTNK.CheckAccepted)
            {
                decimal ImportTax = formcTMHTNK.ImportTaxValue;
                string ImportTaxType = formcTMHTNK.ImportTaxType;
                decimal SumOfAmount = 0;
                decimal LocalMaximumAmount = 0;
                object LocalMaximumProduct = null;

                // Chuan hoa CT009-MH (can chinh lai thue)
                if (ImportTaxType == "PN")
                {
                    // For type "PN" each line's weight is Gia0. Every other type uses Gia_nt0 in
                    // the branch below.
                    foreach(DataRow row in LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            SumOfAmount += (decimal)row["Gia0"];
                        }
                    }
                    // A zero total weight skips the proportional pass, which avoids a division by
                    // zero.
                    if (SumOfAmount != 0)
                    {
                        foreach (DataRow row in LocalDetailTable.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                // Each share is Gia0 times ImportTax divided by the total weight,
                                // rounded to LCAmountDecimals. For example, weights of 200 and 300
                                // sharing a tax of 100 give 40 and 60. Thue_nt is Thue divided by
                                // ExchangeRate, rounded to FCAmountDecimals.
                                row["Thue"] = Math.Round(((decimal)row["Gia0"] * ImportTax) / SumOfAmount, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                row["Thue_nt"] = Math.Round(((decimal)row["Thue"] / ExchangeRate), FCAmountDecimals, MidpointRounding.AwayFromZero);
                                RecalculateAmounts(row, 1);
                        }
                        }

                        // After all lines are set, ValidateCurrentRow(3) and RecalculateTotals run
                        // once.
                        ValidateCurrentRow(3);
                        RecalculateTotals();
                        
                    }

                    // Lam tron thue
                    SumOfAmount = 0;

                    // This pass finds the line with the largest Thue and sums all the shares.
                    // Because the comparison is strict, the first line wins a tie.
                    foreach(DataRow row in LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            if ((decimal)row["Thue"] > LocalMaximumAmount)
                            {
                                LocalMaximumAmount = (decimal)row["Thue"];
                                LocalMaximumProduct = row;
                            }
                            SumOfAmount += (decimal)row["Thue"];
                        }
                    }

                    // Rounding residue: three equal rows sharing a tax of 100 at 0 decimals get 33
                    // each, so the sum is 99. The missing 1 goes to the row held in
                    // LocalMaximumProduct, so the tax lines add up to exactly ImportTax.
                    if (SumOfAmount != ImportTax)
                    {
                        foreach (DataRow row in LocalDetailTable.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                if (row.Equals(LocalMaximumProduct))
                                {
                                    // The correction can be negative when rounding overshoots. For
                                    // example, shares totalling 101 for a tax of 100 take 1 off
                                    // the largest line. Thue_nt is then recomputed from the
                                    // corrected Thue.
                                    row["Thue"] = (decimal)row["Thue"] + ImportTax - SumOfAmount;
                                    row["Thue_nt"] = Math.Round(((decimal)row["Thue"] / ExchangeRate), FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    RecalculateAmounts(row, 1);
                                }
                                // These two calls run for every live line in this loop, not only
                                // for the corrected one.
                                ValidateCurrentRow(3);
                                RecalculateTotals();
                            }
                        }
                    }
                }

                // PC002-MH
                else
                {
                    // This is the same proportional split as the "PN" branch, weighted by Gia_nt0
                    // instead of Gia0.
                    foreach (DataRow row in LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            SumOfAmount += (decimal)row["Gia_nt0"];
                        }
                    }
                    if (SumOfAmount != 0)
                    {
                        foreach (DataRow row in LocalDetailTable.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                // For example, Gia_nt0 values of 1 and 3 sharing a tax of 80 give
                                // 20 and 60.
                                row["Thue"] = Math.Round(((decimal)row["Gia_nt0"] * ImportTax) / SumOfAmount, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                                row["Thue_nt"] = Math.Round(((decimal)row["Thue"] / ExchangeRate), FCAmountDecimals, MidpointRounding.AwayFromZero);
                                RecalculateAmounts(row, 1);
                            }
                        }
                        ValidateCurrentRow(3);
                        RecalculateTotals();
                    }

                    // Lam tron thue
                    SumOfAmount = 0;

                    foreach (DataRow row in LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            if ((decimal)row["Thue"] > LocalMaximumAmount)
                            {
                                LocalMaximumAmount = (decimal)row["Thue"];
                                LocalMaximumProduct = row;
                            }
                            SumOfAmount += (decimal)row["Thue"];
                        }
                    }

                    // The same residue correction is applied to the largest line, so that the
                    // shares add up to ImportTax.
                    if (SumOfAmount != ImportTax)
                    {
                        foreach (DataRow row in LocalDetailTable.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                if (row.Equals(LocalMaximumProduct))
                                {
                                    row["Thue"] = (decimal)row["Thue"] + ImportTax - SumOfAmount;
                                    row["Thue_nt"] = Math.Round(((decimal)row["Thue"] / ExchangeRate), FCAmountDecimals, MidpointRounding.AwayFromZero);
                                    RecalculateAmounts(row, 1);
                                }
                                ValidateCurrentRow(3);
                                RecalculateTotals();
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Gathers values from the saved master row, from the first detail line and from two lookup
        /// tables, then opens FormVATInput as a modal dialog with them.
        /// </summary>
        private void Make_CTMH(EZInvoiceLib ezInvoice, string vatCode)
        {
            var input = "PXKVCNB";
            object objA = string.Empty;
            object objA1 = string.Empty;
            var num = new decimal();
            var num1 = new decimal();
            var num2 = (decimal)LocalMasterRow["T_So_Luong"];
            object objA2 = string.Empty;
            object objA3 = string.Empty;
            object objA4 = string.Empty;
            // The first line's Ma_Xuat is looked up in A20DMLVCC. When its Ma_Loai_Vc is "KDT",
            // Ma_Xuat and Ma_Nx are passed in that order and input stays "PXKVCNB". Otherwise the
            // two are swapped and input becomes "KDT".
            var dataRow = NorvaVel.NorvaVel.SelectDataRow(false, "A20DMLVCC", "Ma_Loai_Vc", LocalDetailTable.Rows[0]["Ma_Xuat"].ToString(), null);
            if (dataRow != null && dataRow["Ma_Loai_Vc"].ToString() == "KDT")
            {
                objA = LocalDetailTable.Rows[0]["Ma_Xuat"];
                objA1 = LocalDetailTable.Rows[0]["Ma_Nx"];
                input = "PXKVCNB";
            }
            else
            {
                objA = LocalDetailTable.Rows[0]["Ma_Nx"];
                objA1 = LocalDetailTable.Rows[0]["Ma_Xuat"];
                input = "KDT";
            }
            num1 = (decimal)LocalMasterRow["Tien_Thue"];
            // With AllowMultiVAT, the amount sums only live lines whose Ma_Vv is "KDT", each
            // adding So_Tien_Nt + Tien_Cp_Nt + Tien_Cpng_Nt + Tien_Thue_Nt − Tien_Ck_Nt; for
            // example, 100 + 5 + 0 + 10 − 3 gives 112. Otherwise the same formula is applied to
            // the master totals.
            if (EZInvoiceParameters.AllowMultiVAT)
            {
                foreach (DataRow dataRow1 in LocalDetailTable.Rows)
                {
                    if (dataRow1.RowState == DataRowState.Deleted || dataRow1["Ma_Vv"].ToString() != "KDT")
                    {
                        continue;
                    }
                    num = num + (decimal)dataRow1["So_Tien_Nt"] + (decimal)dataRow1["Tien_Cp_Nt"] + (decimal)dataRow1["Tien_Cpng_Nt"] + (decimal)dataRow1["Tien_Thue_Nt"] - (decimal)dataRow1["Tien_Ck_Nt"];
                }
            }
            else
            {
                num = (decimal)LocalMasterRow["T_So_Tien_Nt"] + (decimal)LocalMasterRow["T_Cp_Nt"] + (decimal)LocalMasterRow["T_Cpng_Nt"] + (decimal)LocalMasterRow["tien_thue_Nt"] - (decimal)LocalMasterRow["T_Ck_Nt"];
            }
            // The unit name and address are read from A20DM_DVCS only when MA_DVCS is set and
            // found. Otherwise they stay as empty strings.
            if (!string.IsNullOrEmpty(LocalMasterRow["MA_DVCS"].ToString()))
            {
                var dataRow2 = NorvaVel.NorvaVel.SelectDataRow(false, "A20DM_DVCS", "MA_DVCS", LocalMasterRow["MA_DVCS"].ToString(), null);
                objA2 = LocalMasterRow["MA_DVCS"];
                if (dataRow2 != null)
                {
                    objA3 = dataRow2["TEN_DVCS"];
                    objA4 = dataRow2["DIA_CHI"];
                }
            }
            // The description falls back to So_Ct0 when DIEN_GIAI is null, and the VAT rate falls
            // back to 0.
            var obj = LocalMasterRow["DIEN_GIAI"].Equals(DBNull.Value) ? LocalMasterRow["So_Ct0"] : LocalMasterRow["DIEN_GIAI"];
            var num3 = LocalMasterRow["Thue_Suat"].Equals(DBNull.Value) ? new decimal(0) : (decimal)LocalMasterRow["Thue_Suat"];
            // The dialog is modal, and this method reads nothing back from it after it closes.
            var formVatInput = new FormVATInput(ezInvoice, vatCode, (int)LocalMasterRow["LanIn"], LocalMasterRow["So_Ct0"], LocalMasterRow["Ngay_Ct"], obj, LocalMasterRow["Ngay_Ct0"], LocalMasterRow["Ong_Ba"], objA, objA1, input, objA2, objA4, objA3, LocalMasterRow["Ma_Dvcs"], num, LocalMasterRow["Ma_Vv"], num3, num1, num2, "A20PXKVCNB");
            formVatInput.ShowDialog();
        }

    }
}
