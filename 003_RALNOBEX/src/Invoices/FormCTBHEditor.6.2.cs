/*
 * Validates and saves one invoice header with its detail rows, and keeps the detail rows in step
 * with header edits while the form is open. OnSave runs a fixed chain of checks and stops at the
 * first failure, showing a message and returning false before anything is written. After all
 * checks pass, it copies the header controls into LocalMasterRow and calls InvoiceData.Save. On
 * success it may open a FormCTKTEditor dialog, then defers to base.OnSave. The change handlers
 * push new header values, currency and exchange rate into every non-deleted row of
 * LocalDetailTable and recompute totals. The grid handlers set per-column read-only state and stop
 * quantity edits that fail stock checks.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using EZAPP.Reports;

using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Summary description for FormCTBH.
    /// </summary>
    public partial class FormCTBHEditor : FormEditor
    {
        #region Protected Methods
        /// <summary>
        /// The check order matters: date, licence, the open date range, required customer and
        /// clearing codes, goods-invoice number fields, lot numbers, invoice status, number
        /// clashes, then the debit warning. Only when all pass are values copied into
        /// LocalMasterRow and saved. Some checks can change txtSo_Ct0, txtSo_Seri0 or txtSo_Ct
        /// before the copy, so the saved number can differ from the one the user typed.
        /// </summary>
        protected override bool OnSave()
        {
            // Kiem tra ngay
            if (txtNgay_Ct.Value.Equals(System.DBNull.Value))
            {
                // An empty date stops the save at once. The later DateTime casts depend on this
                // check having run first.
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // If the licence check fails, no message box is shown here and the save simply returns
            // false.
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
                return false;

            // The cast is valid because a DBNull date was rejected above. A date before
            // OpeningDateOfEnterprise is refused, and the message names that opening date.
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + " > " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                // A date on or before EndingDateOfEnterprise is also refused. The message names
                // the day after it as the lower limit: if the ending date is day D, every date up
                // to D fails and the text shows D + 1.
                if ((DateTime)txtNgay_Ct.Value <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(EZInstance.GetTextString(25) + " > " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Kiem tra ma khach hang
            if (txtCustomerCode.Value.Equals(DBNull.Value))
            {
                // A customer code is required, whatever the invoice type.
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Kiem tra ma nguyen te
            if (txtClearingCode.Value.Equals(DBNull.Value))
            {
                // A clearing code is required; its lookup data later drives InputTax and the bank
                // follow-up dialog.
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Xet quyen nhap mat hang
            if (EZInvoiceParameters.InvoiceType == PublicConstant.Invoice_Type_Goods && EZInstance.InvoiceTypePrinted != 0)
            {
                // These checks apply only to goods invoices when InvoiceTypePrinted is not 0. The
                // invoice type and serial are then always required.
                if (txtInvoiceType.Value.Equals(DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1623), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // When InvoiceTypePrinted is 3, txtSo_Ct0 may stay empty; for any other non-zero
                // value it is required.
                if (EZInstance.InvoiceTypePrinted != 3 && txtSo_Ct0.Value.Equals(DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1624), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (txtSo_Seri0.Value.Equals(DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1625), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // For an existing invoice only, CheckInvoiceIssued returning true blocks the save.
                // New rows skip this check.
                if (!CheckNewRow && EZInvoiceParameters.CheckInvoiceIssued(SavedMasterOrder))
                {
                    MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Commits any cell still in edit so the row checks below read the value the user just
            // typed.
            DetailGridBrowser.EndEdit();

            // Clear gia tri mat hang trong dong tong thue
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                // Deleted rows are skipped because reading a field of a deleted DataRow throws.
                if (row.RowState == DataRowState.Deleted)
                    continue;

                // VAT-total rows must not carry a lot number. Clearing it here also keeps these
                // rows out of the empty-lot check that follows.
                if (!string.IsNullOrEmpty(row[PublicConstant.Field_LotNumber].ToString()) && row[PublicConstant.Field_DisplayStyle].ToString() == PublicConstant.Display_Style_VATTotal)
                    row[PublicConstant.Field_LotNumber] = DBNull.Value;
            }

            // Kiem tra so seri kho rong
            if (EZInvoiceParameters.InvoiceType == PublicConstant.Invoice_Type_Service || !EZInstance.AllowEmptyWarehouse)
            {
                // For service invoices, or when empty warehouses are not allowed, any non-deleted
                // row with an item code but no lot number stops the save. VAT-total rows are
                // exempt.
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;

                    if (!string.IsNullOrEmpty(row[PublicConstant.Field_LocalItemCode].ToString()) && string.IsNullOrEmpty(row[PublicConstant.Field_LotNumber].ToString()) && row[PublicConstant.Field_DisplayStyle].ToString() != PublicConstant.Display_Style_VATTotal)
                    {
                        MessageBox.Show(EZInstance.GetTextString(49), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // Kiem tra trang thai he thong
            if (!CheckNewRow)
            {
                // Status is checked only for rows already saved, by SavedMasterOrder, for the
                // current subsidiary and user.
                int invoiceStatus = InvoiceData.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
                // Statuses 9 and 7 always block. Statuses 6 and 5 block unless both
                // AllowPostInvoice and AllowLockInvoice are true. Other values pass this test.
                if (invoiceStatus == 9 || invoiceStatus == 7
                    || ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (invoiceStatus == 6 || invoiceStatus == 5)))
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(invoiceStatus), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (invoiceStatus == 8)
                {
                    // Status 8 is reported through ShowInvoiceUsed instead of a plain message box,
                    // and the save still stops.
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(invoiceStatus));
                    return false;
                }
            }

            // Kiem tra so chung tu hien hanh
            if (((EZInstance.InvoiceTypePrinted != 0 && EZInstance.InvoiceTypePrinted != 3)
                && InvoiceData.NumberExisted0(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtInvoiceType.Value, txtSo_Seri0.Value, txtSo_Ct0.Value))
                || (EZInstance.InvoiceTypePrinted == 0
                && InvoiceData.NumberExisted0(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtSo_Seri0.Value, txtSo_Ct0.Value)))
            {
                // Reached when txtSo_Ct0 with txtSo_Seri0 already exists. When InvoiceTypePrinted
                // is 0, the lookup ignores the invoice type; for values other than 0 and 3 it
                // includes it; when it is 3, this check never runs. Answering Yes asks for a fresh
                // number and serial; answering No stops the save.
                if (MessageBox.Show(EZInstance.GetTextString(1627), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    object maxNumber0 = DBNull.Value;
                    object maxSerial0 = DBNull.Value;

                    // A negative result means no next number could be found. Both fields are then
                    // cleared so a clashing number is not left in place, and the save stops.
                    if (GetNextNumberAndSerial0(txtInvoiceType.Value, ref maxNumber0, ref maxSerial0) < 0)
                    {
                        txtSo_Ct0.Value = DBNull.Value;
                        txtSo_Seri0.Value = DBNull.Value;
                        MessageBox.Show(EZInstance.GetTextString(1628), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        // The replacement number and serial are not checked again with
                        // NumberExisted0; the flow moves straight on to the txtSo_Ct check.
                        txtSo_Ct0.Value = maxNumber0;
                        txtSo_Seri0.Value = maxSerial0;
                    }
                }
                else
                {
                    return false;
                }
            }

            // This is a second, separate clash check on txtSo_Ct for the current date.
            // NumberExistedType decides whether the user is asked once, twice or not at all before
            // Cong_So_Ct replaces the number.
            if (InvoiceData.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                // With type 0, answering Yes to the first question keeps the clashing number and
                // goes on; only a No leads to the second question.
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    // So phieu xu dung tren tat ca chi nhanh
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Yes replaces the number through Cong_So_Ct; No stops the save.
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object tmpObj = txtSo_Ct.Value;
                            // Cong_So_Ct is passed the date now in txtNgay_Ct, which is only
                            // copied to the master row further down.
                            txtSo_Ct.Value = InvoiceData.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, tmpObj);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    // Cau hoi co muon thay ma tu dong khong
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // With type 1 there is a single question: Yes replaces the number and No
                        // stops the save.
                        object tmpObj = txtSo_Ct.Value;
                        txtSo_Ct.Value = InvoiceData.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, tmpObj);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Any other NumberExistedType replaces the number without asking.
                    object tmpObj = txtSo_Ct.Value;
                    txtSo_Ct.Value = InvoiceData.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, tmpObj);
                }
            }

            // Kiem tra tien qua muc quy dinh
            string message = string.Empty;
            // Runs only when DebitWarning is not 0 and the service charge rate is not 0.
            // MakeAmountWarningMessage fills message through ref and returns false when the amount
            // is over its limit.
            if (EZInstance.DebitWarning != 0 && (decimal)txtServiceChargeRate.NumericValue != 0 && !EZInvoiceParameters.MakeAmountWarningMessage(false, LocalMasterRow[PublicConstant.Field_Posted], SavedMasterOrder, DBNull.Value,
                txtNgay_Ct.Value, DBNull.Value, txtCustomerCode.Value, LocalMasterRow[PublicConstant.Field_ClearingAccount].ToString(), LocalDetailTable, ref message))
            {
                // The message is always shown. Only DebitWarning 2 stops the save; any other
                // non-zero level is a warning and saving goes on.
                MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (EZInstance.DebitWarning == 2)
                    return false;
            }

            // Chuyen gia tri ve 2 bang nguon
            DetailGridBrowser.EndEdit();

            // InvoiceDate and OrderDate both take the same document date.
            LocalMasterRow[PublicConstant.Field_InvoiceDate] = txtNgay_Ct.Value;
            LocalMasterRow[PublicConstant.Field_OrderDate] = txtNgay_Ct.Value;
            LocalMasterRow[PublicConstant.Field_InvoiceNumber] = txtSo_Ct.Value;
            LocalMasterRow[PublicConstant.Field_SerialNumber] = txtSo_Seri.Value;
            // A new row saved while InvoiceTypePrinted is 0 stores no invoice type; otherwise the
            // control value is kept.
            LocalMasterRow[PublicConstant.Field_InvoiceType] = EZInstance.InvoiceTypePrinted == 0 && CheckNewRow ? DBNull.Value : txtInvoiceType.Value;
            LocalMasterRow[PublicConstant.Field_StaffCode] = txtStaffCode.Value;
            LocalMasterRow[PublicConstant.Field_ShippingCode] = txtCurrencyCode.Value;
            LocalMasterRow[PublicConstant.Field_CurrencyCode] = txtExchangeRate.Value;
            // The rate is rounded to 9 decimals with midpoint away from zero, so a computed value
            // of 1.0000000005 is stored as 1.000000001.
            LocalMasterRow[PublicConstant.Field_ExchangeRate] = Math.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
            LocalMasterRow[PublicConstant.Field_ConditionCode] = txtConditionCode.Value;
            LocalMasterRow[PublicConstant.Field_ConditionNote] = txtConditionNote.Value;
            LocalMasterRow[PublicConstant.Field_Note] = txtNote.Value;
            LocalMasterRow[PublicConstant.Field_Message] = txtMessage.Value;
            LocalMasterRow[PublicConstant.Field_Branch] = txtBranch.Value;
            LocalMasterRow[PublicConstant.Field_Office] = txtOffice.Value;
            LocalMasterRow[PublicConstant.Field_Explanation] = txtExplanation.Value;
            LocalMasterRow[PublicConstant.Field_WarrantyDate] = txtWarrantyDate.Value;
            LocalMasterRow[PublicConstant.Field_CustomerCode] = txtCustomerCode.Value;
            LocalMasterRow[PublicConstant.Field_ClearingNote] = txtClearingNote.Value;
            LocalMasterRow[PublicConstant.Field_CreditCardNumber] = txtCreditCardNumber.Value;
            LocalMasterRow[PublicConstant.Field_CreditCardExpireDate] = txtCreditCardExpireDate.Value;
            // Email, phone and name come from the customer lookup's data row, not from editable
            // controls. They follow whichever customer is selected at save time.
            LocalMasterRow[PublicConstant.Field_Email] = txtCustomerCode.GetFieldData(PublicConstant.Field_Email);
            LocalMasterRow[PublicConstant.Field_CustomerTel] = txtCustomerCode.GetFieldData(PublicConstant.Field_CustomerTel);
            LocalMasterRow[PublicConstant.Field_CustomerName] = txtCustomerCode.GetFieldData(PublicConstant.Field_CustomerName);
            LocalMasterRow[PublicConstant.Field_RefereredBy] = txtReferredBy.Value;
            LocalMasterRow[PublicConstant.Field_BuyerName] = txtBuyerName.Value;
            LocalMasterRow[PublicConstant.Field_Address] = txtAddress.Value;
            LocalMasterRow[PublicConstant.Field_OrgReceiptCode] = txtOrgReceiptCode.Value;
            LocalMasterRow[PublicConstant.Field_ClearingCode] = txtClearingCode.Value;
            LocalMasterRow[PublicConstant.Field_CreditCard] = txtCreditCard.Value;
            // InputTax is true only when the clearing code's BankAccount field equals N_Y_Yes as a
            // string; an empty or other value gives false. txtClearingCode_ValueChanged sets the
            // same flag with the same rule.
            LocalMasterRow[PublicConstant.Field_InputTax] = (txtClearingCode.GetFieldData(PublicConstant.Field_BankAccount).ToString() == PublicConstant.N_Y_Yes) ? true : false;
            LocalMasterRow[PublicConstant.Field_ProjectCode] = txtProjectCode.Value;
            LocalMasterRow[PublicConstant.Field_ReceiptDate] = txtReceiptDate.Value;
            LocalMasterRow[PublicConstant.Field_WarehouseClosingDate] = txtWarehouseClosingDate.Value;
            LocalMasterRow[PublicConstant.Field_DueDate] = txtHan_Tt.Value;
            LocalMasterRow[PublicConstant.Field_ExspectedClearingDate] = txtExpectedClearingDate.Value;
            LocalMasterRow[PublicConstant.Field_DiscountRate] = txtDiscountRate.Value;
            LocalMasterRow[PublicConstant.Field_DiscountAmount] = txtDiscountAmount.Value;
            LocalMasterRow[PublicConstant.Field_DiscountAmountNoVAT] = txtDiscountAmountNoVAT.Value;
            LocalMasterRow[PublicConstant.Field_ClearingRefNumber] = txtClearingRefNumber.Value;
            LocalMasterRow[PublicConstant.Field_ClearingAccount] = txtClearingAccount.Value;
            LocalMasterRow[PublicConstant.Field_FreightCode] = txtFreightCode.Value;
            LocalMasterRow[PublicConstant.Field_SubcontractedDate] = txtNgay_Ct0.Value;
            LocalMasterRow[PublicConstant.Field_SubcontractedNumber] = txtSo_Ct0.Value;
            LocalMasterRow[PublicConstant.Field_SubcontractedSerial] = txtSo_Seri0.Value;
            LocalMasterRow[PublicConstant.Field_ServiceChargeRate] = txtServiceChargeRate.Value;
            LocalMasterRow[PublicConstant.Field_SpareItemAreaCode] = txtMa_Loai1.Value;
            LocalMasterRow[PublicConstant.Field_CutoffCode] = txtMa_Loai2.Value;
            LocalMasterRow[PublicConstant.Field_PayTypeCode] = txtMa_Loai3.Value;
            // Every save stamps the current user as the updating user.
            LocalMasterRow[PublicConstant.Field_UpdatedUser] = EZInstance.UserName;

            // Runs after the master row is filled and before Save. Its result is not used here,
            // but a second call supplies an argument to FormCTKTEditor below.
            UpdateRowsNo();

            // Luu vao database
            bool saveError = true;
            // saveError starts true and is passed by ref. When Save fails, its final value picks
            // between the type-specific messages and the general one.
            if (InvoiceData.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable, ref saveError))
            {
                // The bank follow-up opens only after a successful save, and only when BankAccount
                // is N, BankFlag is Y, a Bank code is present and the service charge rate is not
                // 0.
                if (txtClearingCode.GetFieldData(PublicConstant.Field_BankAccount).Equals(PublicConstant.N_Y_No) && txtClearingCode.GetFieldData(PublicConstant.Field_BankFlag).Equals(PublicConstant.N_Y_Yes)
                    && !string.IsNullOrEmpty(txtClearingCode.GetFieldData(PublicConstant.Field_Bank).ToString()) && (decimal)txtServiceChargeRate.NumericValue != 0)
                {
                    // The dialog gets the bank code, the result of another UpdateRowsNo call, and
                    // the same master row and detail table, then runs modally.
                    FormCTKTEditor frm = new FormCTKTEditor(txtClearingCode.GetFieldData(PublicConstant.Field_Bank).ToString(), UpdateRowsNo(), LocalMasterRow, LocalDetailTable);
                    frm.ShowDialog();
                    // After the dialog is accepted, the two-argument GetNextNumberAndSerial0 runs
                    // with the dialog's own parameters and key. It runs only when
                    // InvoiceTypePrinted is 0 or the invoice is not goods, and when either
                    // txtSo_Ct0 is set or the other amount is not 0.
                    if ((EZInstance.InvoiceTypePrinted == 0 || EZInvoiceParameters.InvoiceType != PublicConstant.Invoice_Type_Goods) && frm.CheckAccepted
                        && (!txtSo_Ct0.Value.Equals(DBNull.Value) || (decimal)txtOtherAmount.NumericValue != 0))
                    {
                        GetNextNumberAndSerial0(frm.EZInvoiceParameters, frm.SavedMasterOrder);
                    }
                }
                // base.OnSave is reached only on a successful InvoiceData.Save, whether or not the
                // bank dialog was shown.
                return base.OnSave();
            }
            else
            {
                // saveError false gives a message chosen by invoice type, service or otherwise.
                // saveError true gives the general message. Both paths return false.
                if (!saveError)
                {
                    if (EZInvoiceParameters.InvoiceType == PublicConstant.Invoice_Type_Service)
                        MessageBox.Show(EZInstance.GetTextString(46), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(EZInstance.GetTextString(47), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }
        #endregion

        #region Other Event Handling Methods
        #region Global
        /// <summary>
        /// For goods invoices, a real change to a non-empty document date is copied into
        /// txtNgay_Ct0 so both dates move together. Clearing the date leaves txtNgay_Ct0 as it was.
        /// </summary>
        private void txtNgay_Ct_ValueChanged(object sender, EventArgs e)
        {
            if (EZInvoiceParameters.InvoiceType == PublicConstant.Invoice_Type_Goods)
            {
                if (txtNgay_Ct.ValueChanged && txtNgay_Ct.Value != DBNull.Value)
                    txtNgay_Ct0.Value = txtNgay_Ct.Value;
            }
        }

        /// <summary>
        /// Before the invoice type lookup opens, a date is required, because the filter below keeps
        /// only types whose ngaybd to ngaykt range contains it. Without a date, focus returns to
        /// the date control and no filter is set.
        /// </summary>
        private void txtInvoiceType_Opening(object sender, EventArgs e)
        {
            if (txtNgay_Ct.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNgay_Ct.Select();
                return;
            }

            // The filter keeps rows with sua_dl = 0 for the current Subsidiary. The date is
            // formatted with Date_Format_Generic so the between comparison reads it as the lookup
            // expects.
            txtInvoiceType.FirstFilter = "sua_dl = 0 and magiodl = '" + EZInstance.Subsidiary + "' and '" + ((DateTime)txtNgay_Ct.Value).ToString(PublicConstant.Date_Format_Generic) + "' between ngaybd and ngaykt";
        }

        /// <summary>
        /// Choosing a non-empty invoice type fills txtSo_Ct0 and txtSo_Seri0 from
        /// GetNextNumberAndSerial0. On a negative result both are cleared and an error is shown,
        /// the same as in OnSave.
        /// </summary>
        private void txtInvoiceType_ValueChanged(object sender, EventArgs e)
        {
            if (txtInvoiceType.ValueChanged && !string.IsNullOrEmpty(txtInvoiceType.Text))
            {
                object maxNumber0 = DBNull.Value;
                object maxSerial0 = DBNull.Value;

                if (GetNextNumberAndSerial0(txtInvoiceType.Value, ref maxNumber0, ref maxSerial0) < 0)
                {
                    txtSo_Ct0.Value = DBNull.Value;
                    txtSo_Seri0.Value = DBNull.Value;
                    MessageBox.Show(EZInstance.GetTextString(1628), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    txtSo_Ct0.Value = maxNumber0;
                    txtSo_Seri0.Value = maxSerial0;
                }
            }
        }

        /// <summary>
        /// Opening the message lookup shows its popup panel; cancelling it hides the panel again.
        /// </summary>
        private void txtMessage_Opening(object sender, EventArgs e)
        {
            pnlMessagePopup.Visible = true;
        }

        private void txtMessage_Cancelling(object sender, EventArgs e)
        {
            pnlMessagePopup.Visible = false;
        }

        /// <summary>
        /// The guard skips work while parameters or the master row are not yet set. On a real
        /// change, the exchange rate is reset to ExchangeRateOfBook, every non-deleted row is
        /// recomputed, and then the totals are recomputed.
        /// </summary>
        private void txtCurrencyCode_ValueChanged(object sender, EventArgs e)
        {
            if (EZInvoiceParameters == null || LocalMasterRow == null)
                return;

            if (txtCurrencyCode.ValueChanged)
            {
                TranCurrencyCode = txtCurrencyCode.Text;
                txtExchangeRate.Value = ExchangeRateOfBook;

                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;

                    ProcessGridDataChange(row, 2, true);
                }
                Calculate_VATCurrency_Amount_VND();
            }
        }

        /// <summary>
        /// The control value is unboxed as decimal, so it must hold a decimal when the change flag
        /// is set. The new rate becomes ExchangeRateOfBook, and each non-deleted row is recomputed
        /// before the totals.
        /// </summary>
        private void txtExchangeRate_ValueChanged(object sender, EventArgs e)
        {
            if (txtExchangeRate.ValueChanged)
            {
                ExchangeRateOfBook = (decimal)txtExchangeRate.Value;
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;

                    ProcessGridDataChange(row, 2, true);
                }
                Calculate_VATCurrency_Amount_VND();
            }
        }

        /// <summary>
        /// Only detail rows that still hold the old header value are updated, so rows the user
        /// changed by hand keep their own code. Matching also compares strings, so an old empty
        /// text matches rows holding DBNull, because DBNull prints as an empty string.
        /// </summary>
        private void txtConditionCode_ValueChanged(object sender, EventArgs e)
        {
            if (!txtConditionCode.ValueChanged)
                return;

            foreach (DataRow detailRow in LocalDetailTable.Rows)
            {
                if (detailRow.RowState == DataRowState.Deleted)
                    continue;

                // Either comparison is enough; ConditionNote is carried along with the code for
                // each matched row.
                if (txtConditionCode.OldValue.Equals(detailRow[PublicConstant.Field_ConditionCode]) || txtConditionCode.OldValue.ToString() == detailRow[PublicConstant.Field_ConditionCode].ToString())
                {
                    detailRow[PublicConstant.Field_ConditionCode] = txtConditionCode.Value;
                    detailRow[PublicConstant.Field_ConditionNote] = txtConditionNote.Value;
                }
            }
        }

        /// <summary>
        /// Same propagation rule as the condition code: rows still equal to the old explanation get
        /// the new explanation and the header's warranty date.
        /// </summary>
        private void txtExplanation_ValueChanged(object sender, EventArgs e)
        {
            if (!txtExplanation.ValueChanged)
                return;

            foreach (DataRow detailRow in LocalDetailTable.Rows)
            {
                if (detailRow.RowState == DataRowState.Deleted)
                    continue;

                if (txtExplanation.OldValue.Equals(detailRow[PublicConstant.Field_Explanation]) || txtExplanation.OldValue.ToString() == detailRow[PublicConstant.Field_Explanation].ToString())
                {
                    detailRow[PublicConstant.Field_Explanation] = txtExplanation.Value;
                    detailRow[PublicConstant.Field_WarrantyDate] = txtWarrantyDate.Value;
                }
            }
        }

        /// <summary>
        /// When the customer lookup opens, MakeAmountWarningMessage runs in its first mode, with
        /// the boolean true. Its return value is ignored; only the message it fills is kept in
        /// WarningMessage. MasterOrDetail is set to true before the call.
        /// </summary>
        private void txtCustomerCode_Opening(object sender, EventArgs e)
        {
            MasterOrDetail = true;
            string message = string.Empty;

            EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[PublicConstant.Field_Posted], SavedMasterOrder, DBNull.Value,
                txtNgay_Ct.Value, DBNull.Value, txtCustomerCode.Value, LocalMasterRow[PublicConstant.Field_ClearingAccount].ToString(), LocalDetailTable, ref message);

            WarningMessage = message;
        }

        /// <summary>
        /// For new rows with a customer, the due date is the document date plus the customer's
        /// DueDate days; for example, 30 days after the document date. A DBNull or 0 DueDate clears
        /// it. This runs even without the change flag, and it needs a non-empty document date for
        /// the cast.
        /// </summary>
        private void txtCustomerCode_ValueChanged(object sender, EventArgs e)
        {
            if (CheckNewRow && !string.IsNullOrEmpty(txtCustomerCode.Text))
            {
                if (txtCustomerCode.GetFieldData(PublicConstant.Field_DueDate) != DBNull.Value && (int)txtCustomerCode.GetFieldData(PublicConstant.Field_DueDate) != 0)
                    txtHan_Tt.Value = ((DateTime)txtNgay_Ct.Value).AddDays((int)txtCustomerCode.GetFieldData(PublicConstant.Field_DueDate));
                else
                    txtHan_Tt.Value = DBNull.Value;
            }

            if (!txtCustomerCode.ValueChanged)
                return;

            // The card number and expiry date are refilled from the customer's lookup data only on
            // a real change.
            txtCreditCardNumber.Value = txtCustomerCode.GetFieldData(PublicConstant.Field_CreditCardNum).Equals(DBNull.Value) ? txtClearingNote.Value : txtCustomerCode.GetFieldData(PublicConstant.Field_CreditCardNum);
            txtCreditCardExpireDate.Value = txtCustomerCode.GetFieldData(PublicConstant.Field_CreditCardExpireDate);
        }

        /// <summary>
        /// Same propagation rule for the address: rows still holding the old address get the new
        /// address and OrgReceiptCode.
        /// </summary>
        private void txtAddress_ValueChanged(object sender, EventArgs e)
        {
            if (!txtAddress.ValueChanged)
                return;

            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                if (txtAddress.OldValue.Equals(row[PublicConstant.Field_Address]) || txtAddress.OldValue.ToString() == row[PublicConstant.Field_Address].ToString())
                {
                    row[PublicConstant.Field_Address] = txtAddress.Value;
                    row[PublicConstant.Field_OrgReceiptCode] = txtOrgReceiptCode.Value;
                }
            }
        }

        /// <summary>
        /// On a real change, InputTax is recomputed, then the clearing code's DebitAccount is
        /// written to four account columns of every non-deleted row. Service invoices use the
        /// expense, revenue, sales receipt and VAT columns; other invoices use the inventory, goods
        /// revenue, return or discount and goods VAT columns.
        /// </summary>
        private void txtClearingCode_ValueChanged(object sender, EventArgs e)
        {
            if (!txtClearingCode.ValueChanged)
                return;

            LocalMasterRow[PublicConstant.Field_InputTax] = (txtClearingCode.GetFieldData(PublicConstant.Field_BankAccount).ToString() == PublicConstant.N_Y_Yes) ? true : false;

            object tmp;
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                tmp = txtClearingCode.GetFieldData(PublicConstant.Field_DebitAccount);
                if (EZInvoiceParameters.InvoiceType == PublicConstant.Invoice_Type_Service)
                {
                    row[PublicConstant.Field_ExpenseAccountCode] = tmp;
                    row[PublicConstant.Field_RevenueAccountCode] = tmp;
                    row[PublicConstant.Field_SalesReceiptAccountCode] = tmp;
                    row[PublicConstant.Field_VATAccountCode] = tmp;
                }
                else
                {
                    row[PublicConstant.Field_InventoryAccountCode] = tmp;
                    row[PublicConstant.Field_GoodsRevenueAccountCode] = tmp;
                    row[PublicConstant.Field_SalesReturnOrDiscountAccountCode] = tmp;
                    row[PublicConstant.Field_GoodsVATAccountCode] = tmp;
                }
            }
        }

        private void txtBranch_Opening(object sender, EventArgs e)
        {
            pnlBranchPopup.Visible = true;
        }

        private void txtBranch_Cancelling(object sender, EventArgs e)
        {
            pnlBranchPopup.Visible = false;
        }

        /// <summary>
        /// When the discount text is anything but N_Y_Yes, the no-VAT discount is forced to 0. The
        /// difference and then the totals are recomputed afterwards.
        /// </summary>
        private void txtDiscountAmount_ValueChanged(object sender, EventArgs e)
        {
            if (txtDiscountAmount.ValueChanged)
            {
                if (txtDiscountAmount.Text != PublicConstant.N_Y_Yes)
                    txtDiscountAmountNoVAT.Value = 0;

                Calculate_DiscountAmountNoVAT_Difference(3);
                Calculate_VATCurrency_Amount_VND();
            }
        }

        /// <summary>
        /// The no-VAT discount is editable only while the discount text equals N_Y_Yes.
        /// </summary>
        private void txtDiscountAmountNoVAT_ReadOnlyChanged(object sender, EventArgs e)
        {
            txtDiscountAmountNoVAT.ReadOnly = txtDiscountAmount.Text != PublicConstant.N_Y_Yes;
        }

        /// <summary>
        /// The same recomputation as for the discount field, with the same selector value 3.
        /// </summary>
        private void txtDiscountAmountNoVAT_ValueChanged(object sender, EventArgs e)
        {
            if (txtDiscountAmountNoVAT.ValueChanged)
            {
                Calculate_DiscountAmountNoVAT_Difference(3);
                Calculate_VATCurrency_Amount_VND();
            }
        }

        /// <summary>
        /// The clearing reference number recomputes the difference with selector 5, then the
        /// totals.
        /// </summary>
        private void txtClearingRefNumber_ValueChanged(object sender, EventArgs e)
        {
            if (txtClearingRefNumber.ValueChanged)
            {
                Calculate_DiscountAmountNoVAT_Difference(5);
                Calculate_VATCurrency_Amount_VND();
            }
        }

        /// <summary>
        /// The other amount recomputes with selector 4, then the totals.
        /// </summary>
        private void txtOtherAmount_ValueChanged(object sender, EventArgs e)
        {
            if (txtOtherAmount.ValueChanged)
            {
                Calculate_DiscountAmountNoVAT_Difference(4);
                Calculate_VATCurrency_Amount_VND();
            }
        }

        /// <summary>
        /// The freight code runs the freight difference calculation instead, then the totals.
        /// </summary>
        private void txtFreightCode_ValueChanged(object sender, EventArgs e)
        {
            if (txtFreightCode.ValueChanged)
            {
                Calculate_FreightAmount_Difference(4);
                Calculate_VATCurrency_Amount_VND();
            }
        }
        #endregion

        #region Detail
        # region Grid Events
        /// <summary>
        /// Per-column rules run as a cell becomes current. Column 1 is editable only when
        /// Change_Item_Name is set, and column 2 cancels any open detail lookup. Columns 4, 14, 24
        /// and 25 lock or unlock the cell from values in its bound row.
        /// </summary>
        private void DetailGridBrowser_CurrentCellChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DetailGridBrowser.CurrentCell.ReadOnly = !EZInstance.Change_Item_Name;
            }
            else if (e.ColumnIndex == 2)
            {
                CancelDetailLookup();
            }
            else if (e.ColumnIndex == 4)
            {
                DataRow localDetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // On VAT-total rows the lot cell is cleared and locked, matching the clearing done
                // in OnSave.
                if (localDetailRow[PublicConstant.Field_DisplayStyle].ToString() == PublicConstant.Display_Style_VATTotal)
                {
                    localDetailRow[PublicConstant.Field_LotNumber] = DBNull.Value;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                {
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
                }
            }
            else if (e.ColumnIndex == 8)
            {
                // The column 8 cell is cast to SearchLotNumberCell and given the posted flag,
                // date, keys, lot, item and the detail table before its search runs. This needs a
                // non-empty document date for the cast.
                DataRow localDetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InvoicePosted = LocalMasterRow[PublicConstant.Field_Posted];
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InvoiceDate = (DateTime)txtNgay_Ct.Value;
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).MasterKey = SavedMasterOrder;
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).DetailKey = SavedDetailOrder;
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).InventoryCode = localDetailRow[PublicConstant.Field_LotNumber];
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).LocalItemCode = localDetailRow[PublicConstant.Field_LocalItemCode];
                ((SearchLotNumberCell)DetailGridBrowser.CurrentCell).LocalDetailTable = LocalDetailTable;
            }
            else if (e.ColumnIndex == 14)
            {
                DataRow localDetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // With no sales account, the column 14 value is set to 0 and locked.
                if (string.IsNullOrEmpty(localDetailRow[PublicConstant.Field_SalesAccountCode].ToString()))
                {
                    DetailGridBrowser.CurrentCell.Value = 0;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                {
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
                }
            }
            else if (e.ColumnIndex == 24 || e.ColumnIndex == 25)
            {
                DataRow localDetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // When the row's discount flag is N_Y_No, all promoted amounts and the no-VAT
                // discount are zeroed, and columns 24 and 25 are locked.
                if (localDetailRow[PublicConstant.Field_DiscountAmount].ToString() == PublicConstant.N_Y_No)
                {
                    localDetailRow[PublicConstant.Field_DiscountAmountNoVAT] = 0;
                    localDetailRow[PublicConstant.Field_PromotedVATAmount] = 0;
                    localDetailRow[PublicConstant.Field_PromotedAmountVND] = 0;
                    localDetailRow[PublicConstant.Field_PromotedVATAmountVND] = 0;
                    localDetailRow[PublicConstant.Field_PromotedUnitPrice] = 0;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                {
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Only column 13 is validated. Nothing runs when StockWarning is 0 or when no bound row is
        /// current.
        /// </summary>
        private void DetailGridBrowser_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (EZInstance.StockWarning == 0)
                return;

            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
                return;

            if (e.ColumnIndex == 13)
            {
                string message = string.Empty;
                DataRow localDetailRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

                // While editing, the typed value is written into the row and the row and totals
                // are recomputed first, so the stock checks below see the new quantity rather than
                // the old one.
                if (DetailGridBrowser.CurrentCell.IsInEditMode)
                {
                    localDetailRow[DetailGridBrowser.Columns[e.ColumnIndex].DataPropertyName] = Convert.ToDecimal(string.IsNullOrEmpty(e.FormattedValue.ToString()) ? PublicConstant.Display_Style_VATTotal : e.FormattedValue);
                    ProcessGridDataChange(localDetailRow, 1, true);
                    Calculate_VATCurrency_Amount_VND();
                }

                // For goods invoices, a failed lot quantity check always cancels the edit,
                // whatever the StockWarning level. CheckMovable false keeps the cell from being
                // left.
                if (EZInvoiceParameters.InvoiceType == PublicConstant.Invoice_Type_Goods && !EZInvoiceParameters.MakeLotQtyWarningMessage(LocalMasterRow[PublicConstant.Field_Posted], SavedMasterOrder, localDetailRow[PublicConstant.Field_UnitCode],
                    txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, localDetailRow[PublicConstant.Field_LotNumber], localDetailRow[PublicConstant.Field_LocalItemCode], DBNull.Value, localDetailRow[PublicConstant.Field_ConversionRate],
                    LocalDetailTable, ref message))
                {
                    e.Cancel = true;
                    LastControlValidating = false;
                    ((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = false;
                    MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    e.Cancel = false;
                    ((NumericCell)DetailGridBrowser.CurrentCell).CheckMovable = true;
                }

                // A failed quantity check cancels only when StockWarning is 2 and OriginQty is not
                // 0. At any other level the edit is kept and only the message is shown.
                if (!EZInvoiceParameters.MakeQtyWarningMessage(false, LocalMasterRow[PublicConstant.Field_Posted], SavedMasterOrder, localDetailRow[PublicConstant.Field_UnitCode],
                    txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, localDetailRow[PublicConstant.Field_Explanation], localDetailRow[PublicConstant.Field_LotNumber], localDetailRow[PublicConstant.Field_LocalItemCode], DBNull.Value,
                    LocalDetailTable, ref message))
                {
                    // OriginQty is unboxed as decimal, so the column must hold a decimal and not
                    // DBNull when this branch runs.
                    if (EZInstance.StockWarning == 2 && (decimal)localDetailRow[PublicConstant.Field_OriginQty] != 0)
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
                    MessageBox.Show(message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
