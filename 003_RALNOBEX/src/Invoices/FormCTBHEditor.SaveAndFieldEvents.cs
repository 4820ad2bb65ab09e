/*
 * Validates the invoice being edited, copies its header controls into LocalMasterRow and passes
 * master and detail rows to DataAccess.Save. After a successful save, it may open a FormCTKTEditor
 * and then a FormVATInput dialog for a linked VAT voucher. The other handlers react to header
 * control changes in one of two ways: they push the new value down to detail rows that held the
 * old one, or they recalculate the current row and then the master totals. Grid handlers set
 * per-cell read-only state on click and run stock and lot checks while the quantity cell is
 * validated. All of them share LocalMasterRow, LocalDetailTable, SavedMasterOrder and CheckNewRow,
 * and OnSave writes header values into LocalMasterRow only after every check has passed.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHEditor : FormEditor
    {
        #region overriden DataEditor events
        /// <summary>
        /// Luu
        /// </summary>
        protected override bool OnSave()
        {
            // Each failing check shows a GetTextString message and returns false, so the first
            // broken rule stops the save. The date is tested first because every later step casts
            // txtNgay_Ct.Value to DateTime.
            if(txtNgay_Ct.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                // A false result from LicenceDateChecked aborts the save, and this method shows no
                // message of its own for it.
                if(!EZInstance.LicenceDateChecked(txtNgay_Ct.Value)) return false;
            }
            
            // Both bounds are inclusive: only a date strictly before OpeningDateOfEnterprise or
            // strictly after EndingDateOfEnterprise is refused.
            if((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + EZInstance.HtmlFontBold + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {
                // The message shows the ending date plus one day, while the comparison itself uses
                // the unshifted ending date; an ending day N is displayed as day N+1.
                MessageBox.Show(EZInstance.GetTextString(25) + EZInstance.HtmlFontBold + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // ItemSearch must hold a value because its Value and its customer_name, address and
            // tax_code fields are copied into the master row further down.
            if(ItemSearch.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if(ItemCodeSearch.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // For type "BA" with InvoiceTypePrinted not 0, InvoiceSearch and txtSo_Seri0 are
            // required, and txtSo_Ct0 is required only when InvoiceTypePrinted is not 3. For
            // example, InvoiceTypePrinted 3 with an empty txtSo_Ct0 passes, but an empty serial
            // still fails.
            if(EZInvoiceParameters.InvoiceType == "BA" && EZInstance.InvoiceTypePrinted != 0)
            {
                if(InvoiceSearch.Value.Equals(DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1623), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if(EZInstance.InvoiceTypePrinted != 3)
                {
                    if(txtSo_Ct0.Value.Equals(DBNull.Value))
                    {
                        MessageBox.Show(EZInstance.GetTextString(1624), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                if(txtSo_Seri0.Value.Equals(DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1625), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Only an existing invoice is checked here, and only when
                // InvoiceEditedAfterPublished is off: if CheckInvoiceIssued reports that
                // SavedMasterOrder was already issued, the save is refused.
                if(!EZInstance.InvoiceEditedAfterPublished && !CheckNewRow)
                {
                    if(EZInvoiceParameters.CheckInvoiceIssued(SavedMasterOrder))
                    {
                        MessageBox.Show(EZInstance.GetTextString(2342), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // EndEdit commits a pending cell edit into LocalDetailTable, so the row loops below
            // read the value the user just typed.
            DetailGridBrowser.EndEdit();

            // Rows with account_type "GN" lose their inventory_code. Deleted rows are skipped
            // because reading a column of a deleted DataRow throws
            // DeletedRowInaccessibleException.
            foreach(DataRow drrDetail in LocalDetailTable.Rows)
                if(drrDetail.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(drrDetail["inventory_code"].ToString()) && drrDetail["account_type"].ToString() == "GN")
                    drrDetail["inventory_code"] = DBNull.Value;

            // The warehouse rule applies to type "BH", or to any type when AllowEmptyWarehouse is
            // off. Every live row with an item_code and a non-"GN" account type needs an
            // inventory_code. It runs after the clearing loop, so "GN" rows always pass with an
            // empty code.
            if(EZInvoiceParameters.InvoiceType == "BH" || !EZInstance.AllowEmptyWarehouse)
            {
                foreach(DataRow drrDetail in LocalDetailTable.Rows)
                    if(drrDetail.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(drrDetail["item_code"].ToString()) && string.IsNullOrEmpty(drrDetail["inventory_code"].ToString()) && drrDetail["account_type"].ToString() != "GN")
                    {
                        MessageBox.Show(EZInstance.GetTextString(49), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
            }

            // Only existing invoices are checked. Status 9 or 7 always blocks. Status 6 or 5
            // blocks when either AllowPostInvoice or AllowLockInvoice is off; for example, status
            // 5 with posting allowed but locking not allowed is refused. Status 8 opens
            // ShowInvoiceUsed instead, and any other status passes.
            if(!CheckNewRow)
            {
                int StatusType = DataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);

                if(StatusType == 9 || StatusType == 7 || ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (StatusType == 6 || StatusType == 5)))
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(StatusType), EZInstance.SoftwareName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if(StatusType == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(StatusType));
                    return false;
                }
            }

            // The secondary number is checked for duplicates with one of two NumberExisted0
            // overloads. InvoiceSearch.Value is included when InvoiceTypePrinted is neither 0 nor
            // 3, and left out when it is 0. With InvoiceTypePrinted 3, no check runs. On a
            // duplicate, answering No aborts, and Yes asks GenerateInvoiceNumber for a
            // replacement.
            if((EZInstance.InvoiceTypePrinted != 0 && EZInstance.InvoiceTypePrinted != 3 && DataAccess.NumberExisted0(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, InvoiceSearch.Value, txtSo_Seri0.Value, txtSo_Ct0.Value))
                || (EZInstance.InvoiceTypePrinted == 0 && DataAccess.NumberExisted0(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtSo_Seri0.Value, txtSo_Ct0.Value)))
            {
                if(MessageBox.Show(EZInstance.GetTextString(1627), EZInstance.SoftwareName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    object vSo_Ct0 = DBNull.Value;
                    object vSo_Seri0 = DBNull.Value;
                    // GenerateInvoiceNumber fills number and serial through the ref arguments. A
                    // negative result is treated as failure: both fields are cleared and the save
                    // stops. Otherwise the generated pair replaces what the user entered.
                    int i = GenerateInvoiceNumber(InvoiceSearch.Value, ref vSo_Ct0, ref vSo_Seri0);
                    if(i < 0)
                    {
                        txtSo_Ct0.Value = DBNull.Value;
                        txtSo_Seri0.Value = DBNull.Value;
                        MessageBox.Show(EZInstance.GetTextString(1628), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        txtSo_Ct0.Value = vSo_Ct0;
                        txtSo_Seri0.Value = vSo_Seri0;
                    }
                }
                else
                    return false;
            }

            // NumberExistedType sets how a duplicate txtSo_Ct for this date is handled. With 0, a
            // first Yes keeps the duplicate; No then asks again, where Yes renumbers and No
            // aborts. With 1, one question decides between renumbering and aborting. Any other
            // value renumbers without asking.
            if(DataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode,
                                txtNgay_Ct.Value, txtSo_Ct.Value))
            {

                if(EZInvoiceParameters.NumberExistedType == 0)
                {
                    if(MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if(MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The current number is the base passed to Cong_So_Ct, and its result
                            // replaces txtSo_Ct before the number is copied into invoice_number.
                            object vTemp = txtSo_Ct.Value;
                            // LocalMasterRow["invoice_date"] still holds the previously stored
                            // date here, because the master row is only filled from the controls
                            // further down, so the next number is computed against the edited
                            // date in txtNgay_Ct.
                            txtSo_Ct.Value = DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, vTemp);
                        }
                        else
                            return false;
                    }
                }
                else if(EZInvoiceParameters.NumberExistedType == 1)
                {
                    if(MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object vTemp = txtSo_Ct.Value;
                        txtSo_Ct.Value = DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, vTemp);
                    }
                    else
                        return false;
                }
                else
                {
                    object vTemp = txtSo_Ct.Value;
                    txtSo_Ct.Value = DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, txtNgay_Ct.Value, vTemp);
                }
            }

            // The debit check runs only when DebitWarning is nonzero and the amount is nonzero.
            // DebitWarning 2 blocks the save after the message, while any other nonzero level only
            // warns. customer_code still holds the stored customer here, while ItemSearch.Value
            // holds the edited one.
            string WarningMessage = string.Empty;
            if(EZInstance.DebitWarning != 0 && AmountNumeric.NumericValue != 0 && !EZInvoiceParameters.MakeAmountWarningMessage(false, LocalMasterRow["crdr"], SavedMasterOrder, DBNull.Value, txtNgay_Ct.Value, DBNull.Value, ItemSearch.Value, LocalMasterRow["customer_code"].ToString(), LocalDetailTable, ref WarningMessage))
            {
                MessageBox.Show(WarningMessage, EZInstance.SoftwareName,
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                if(EZInstance.DebitWarning == 2)
                    return false;
            }

            // The grid edit is committed again right before the rows are copied and handed to
            // DataAccess.Save.
            DetailGridBrowser.EndEdit();

            //Gan du lieu vao Row
            LocalMasterRow["document_date"] = txtNgay_Ct.Value;
            // From here on, header controls are copied into LocalMasterRow column by column. Both
            // document_date and invoice_date take the same txtNgay_Ct value.
            LocalMasterRow["invoice_date"] = txtNgay_Ct.Value;
            LocalMasterRow["invoice_number"] = txtSo_Ct.Value;
            LocalMasterRow["serial_number"] = txtSo_Seri.Value;
            // voucher_name is DBNull only for a new row when InvoiceTypePrinted is 0; every other
            // case stores InvoiceSearch.Value.
            LocalMasterRow["voucher_name"] = EZInstance.InvoiceTypePrinted == 0 && CheckNewRow ? DBNull.Value : InvoiceSearch.Value;
            LocalMasterRow["tran_currency_code"] = InvoiceTypeOption.Value;
            LocalMasterRow["department_code"] = CurrencyOption.Value;
            LocalMasterRow["employee_code"] = ExchangeRateNumeric.Value;
            // The rate is rounded to 9 decimals with midpoint away from zero; for example,
            // 1.0000000005 is stored as 1.000000001.
            LocalMasterRow["exchange_rate"] = decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
            LocalMasterRow["warehouse_code"] = DepartmentSearch.Value;
            LocalMasterRow["warehouse_code_default"] = DepartmentCodeText.Value;
            LocalMasterRow["project_code"] = CodeSearch.Value;
            LocalMasterRow["job_code"] = SaleStaffText.Value;
            LocalMasterRow["invoice_analysis4"] = DeliveryStaffSearch.Value;
            LocalMasterRow["invoice_analysis5"] = CodeText.Value;
            LocalMasterRow["bank_account"] = ContractSearch.Value;
            LocalMasterRow["bank_account_default"] = ContractCodeText.Value;
            LocalMasterRow["customer_code"] = ItemSearch.Value;
            LocalMasterRow["customer_code_company"] = ObjectNameText.Value;
            LocalMasterRow["customer_code_owner"] = AddressLeftText.Value;
            LocalMasterRow["customer_code_link"] = AddressRightText.Value;
            // These three columns come from fields of the record selected in ItemSearch, not from
            // text controls on the form.
            LocalMasterRow["customer_name"] = ItemSearch.GetFieldData("customer_name");
            LocalMasterRow["address"] = ItemSearch.GetFieldData("address");
            LocalMasterRow["tax_code"] = ItemSearch.GetFieldData("tax_code");
            LocalMasterRow["hkdn_code"] = BilingualTextLeft.Value;
            LocalMasterRow["receiver_name"] = BilingualTextRight.Value;
            LocalMasterRow["url_image"] = CategorySearch.Value;
            LocalMasterRow["employee_code_shipment"] = CategoryCodeText.Value;
            LocalMasterRow["application_code"] = ItemCodeSearch.Value;
            LocalMasterRow["invoice_analysis6"] = ItemNameText.Value;
            // subsidized_sup is stored as a bool that is true only when the field's text is "1".
            // Any other value, DBNull included, gives false.
            LocalMasterRow["subsidized_sup"] = ItemCodeSearch.GetFieldData("subsidized_sup").ToString() == "1";
            LocalMasterRow["transportation_code"] = QuantityNumeric.Value;
            LocalMasterRow["description"] = PriceNumeric2.Value;
            LocalMasterRow["object_address_specified"] = PriceNumeric.Value;
            LocalMasterRow["time_limit_process"] = txtHan_Tt.Value;
            LocalMasterRow["ppmode_code"] = BalanceNumeric.Value;
            LocalMasterRow["transalte_price"] = AmountNumeric2.Value;
            LocalMasterRow["discount_include"] = PriceOption.Value;
            LocalMasterRow["detail_desc"] = ItemCountNumeric.Value;
            LocalMasterRow["supplier"] = DocumentTypeOption.Value;
            LocalMasterRow["customer"] = CommissionOption.Value;
            LocalMasterRow["coefficient"] = DiscountAmountNumeric.Value;
            LocalMasterRow["voucher_date"] = txtNgay_Ct0.Value;
            LocalMasterRow["voucher_number"] = txtSo_Ct0.Value;
            LocalMasterRow["voucher_serial"] = txtSo_Seri0.Value;
            LocalMasterRow["invoice_amount"] = AmountNumeric.Value;
            LocalMasterRow["item_info_code_1"] = txtMa_Loai1.Value;
            LocalMasterRow["item_info_code_2"] = txtMa_Loai2.Value;
            LocalMasterRow["item_info_code_3"] = txtMa_Loai3.Value;
            // created_user is overwritten with the current user on every save, including edits of
            // an existing invoice.
            LocalMasterRow["created_user"] = EZInstance.UserName;

            GetNextVoucherNumber();

            // DispatchResult starts as true and is passed by ref. When Save fails, a false
            // DispatchResult selects message 46 for "BH" or 47 otherwise, while true selects the
            // general message 1689.
            bool DispatchResult = true;
            if(DataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName,
                        LocalMasterRow, LocalDetailTable, ref DispatchResult))
            {
                // The VAT voucher editor opens only after a successful save, and only when the
                // ItemCodeSearch record has trans_type "A022", vat_manual "1" and a non-empty
                // vat_group_code, and the amount is nonzero.
                if(ItemCodeSearch.GetFieldData("trans_type").Equals("A022") && ItemCodeSearch.GetFieldData("vat_manual").Equals("1") && !string.IsNullOrEmpty(ItemCodeSearch.GetFieldData("vat_group_code").ToString()) && AmountNumeric.NumericValue != 0)
                {
                    // FormCTKTEditor receives the group code, a fresh result of
                    // GetNextVoucherNumber and the just-saved master row and detail table.
                    // ShowDialog blocks until it is closed.
                    FormCTKTEditor cFormCTKTEditor = new FormCTKTEditor(ItemCodeSearch.GetFieldData("vat_group_code").ToString(), GetNextVoucherNumber(), LocalMasterRow, LocalDetailTable);
                    cFormCTKTEditor.ShowDialog();

                    // Linking requires InvoiceTypePrinted 0 or a type other than "BA", an accepted
                    // dialog, and either a secondary number or a nonzero PaidNumeric. The link is
                    // built from the child editor's EZInvoiceParameters and SavedMasterOrder.
                    if(EZInstance.InvoiceTypePrinted == 0 || EZInvoiceParameters.InvoiceType != "BA")
                    {
                        if(cFormCTKTEditor.CheckAccepted)
                        {
                            if(!txtSo_Ct0.Value.Equals(DBNull.Value) || PaidNumeric.NumericValue != 0)
                            {
                                LinkVatVoucher(cFormCTKTEditor.EZInvoiceParameters, cFormCTKTEditor.SavedMasterOrder);
                            }
                        }
                    }
                }
                // base.OnSave runs whether or not the VAT dialogs were shown or accepted, and its
                // result becomes the result of this save.
                return base.OnSave();
            }
            else
            {
                if(!DispatchResult)
                {
                    if(EZInvoiceParameters.InvoiceType == "BH")
                    {
                        MessageBox.Show(EZInstance.GetTextString(46), EZInstance.SoftwareName,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(EZInstance.GetTextString(47), EZInstance.SoftwareName,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
                MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
           
        }
        #endregion
       
        #region Invoice Event

        #region txtNgay_Ct
        /// <summary>
        /// For type "BA" only, a changed, non-empty txtNgay_Ct is copied into txtNgay_Ct0. Clearing
        /// the date leaves txtNgay_Ct0 as it was.
        /// </summary>
        private void SyncSecondaryInvoiceDate(object sender, EventArgs e)
        {
            if(EZInvoiceParameters.InvoiceType == "BA")
            {
                if(txtNgay_Ct.ValueChanged)
                {
                    if(txtNgay_Ct.Value != DBNull.Value)
                        txtNgay_Ct0.Value = txtNgay_Ct.Value;
                }
            }
        }
        #endregion

        #region InvoiceSearch
        /// <summary>
        /// Without a date, the handler warns, moves focus back to txtNgay_Ct and keeps the previous
        /// FirstFilter. Otherwise the filter embeds the date as eight unquoted digits in yyyyMMdd
        /// form and Subsidiary unquoted, while status_code is quoted.
        /// </summary>
        private void BuildInvoiceSearchFilter(object sender, EventArgs e)
        {
            if(txtNgay_Ct.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNgay_Ct.Select();
                return;
            }
            InvoiceSearch.FirstFilter = "subsidiary_code = " + EZInstance.Subsidiary + " and issued_date = " + ((DateTime)txtNgay_Ct.Value).ToString("yyyyMMdd") + " and status_code = 'INUSE'";
        }
        /// <summary>
        /// This uses the same generation as the duplicate branch in OnSave, except that a negative
        /// result only clears the number and serial and shows message 1628, without blocking
        /// anything.
        /// </summary>
        private void OnSearchSelectionChanged(object sender, EventArgs e)
        {
            if(InvoiceSearch.ValueChanged && !string.IsNullOrEmpty(InvoiceSearch.Text))
            {
                object vSo_Ct0 = DBNull.Value;
                object vSo_Seri0 = DBNull.Value;
                int i = GenerateInvoiceNumber(InvoiceSearch.Value, ref vSo_Ct0, ref vSo_Seri0);
                if(i < 0)
                {
                    txtSo_Ct0.Value = DBNull.Value;
                    txtSo_Seri0.Value = DBNull.Value;
                    MessageBox.Show(EZInstance.GetTextString(1628), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    txtSo_Ct0.Value = vSo_Ct0;
                    txtSo_Seri0.Value = vSo_Seri0;
                }
            }
        }
        #endregion

        #region SubRemarkText
        /// <summary>
        /// SubRemarkText is only shown or hidden; no values change.
        /// </summary>
        private void ShowSidePanel(object sender, EventArgs e)
        {
            SubRemarkText.Visible = true;
        }
        private void HideSidePanel(object sender, EventArgs e)
        {
            SubRemarkText.Visible = false;
        }
        #endregion

        #region CurrencyOption
        /// <summary>
        /// The handler does nothing until EZInvoiceParameters and LocalMasterRow are set. It stores
        /// the new currency text, resets the rate control to ExchangeRateOfBook, resyncs each live
        /// detail row with mode 2, and recalculates master totals once after all rows are updated.
        /// </summary>
        private void OnCurrencyCodeChanged(object sender, EventArgs e)
        {
            if(EZInvoiceParameters != null && LocalMasterRow != null && CurrencyOption.ValueChanged)
            {
                TranCurrencyCode = CurrencyOption.Text;
                ExchangeRateNumeric.Value = ExchangeRateOfBook;

                foreach(DataRow drrDetailRow in LocalDetailTable.Rows)
                {
                    if(drrDetailRow.RowState != DataRowState.Deleted)
                        SyncRowQuantities(drrDetailRow, 2, true);
                }
                RecalculateMasterTotals();
            }
        }
        #endregion

        #region ExchangeRateNumeric
        /// <summary>
        /// Value is unboxed as decimal, so it must hold a boxed decimal; null or DBNull makes the
        /// cast throw. The stored rate then drives the same per-row mode 2 resync and the master
        /// total recalculation.
        /// </summary>
        private void OnExchangeRateChanged(object sender, EventArgs e)
        {
            if(ExchangeRateNumeric.ValueChanged)
            {
                ExchangeRateOfBook = (decimal)ExchangeRateNumeric.Value;

                foreach(DataRow drrDetailRow in LocalDetailTable.Rows)
                {
                    if(drrDetailRow.RowState != DataRowState.Deleted)
                        SyncRowQuantities(drrDetailRow, 2, true);
                }
                RecalculateMasterTotals();
            }
        }
        #endregion

        #region DepartmentSearch
        /// <summary>
        /// Only detail rows still pointing at the previous DepartmentSearch value follow the
        /// change. For example, with old "K1" and new "K2", rows holding "K1" get "K2" plus the
        /// DepartmentCodeText value, and rows holding another code keep theirs. Because ToString is
        /// compared too, a DBNull old value also matches rows whose column is DBNull or an empty
        /// string.
        /// </summary>
        private void OnItemCodeChanged(object sender, EventArgs e)
        {
            if(!DepartmentSearch.ValueChanged)
                return;

            foreach(DataRow drrDetailRows in LocalDetailTable.Rows)
            {
                if(drrDetailRows.RowState != DataRowState.Deleted)
                {
                    if(DepartmentSearch.OldValue.Equals(drrDetailRows["warehouse_code"])|| DepartmentSearch.OldValue.ToString() == drrDetailRows["warehouse_code"].ToString())
                    {
                        drrDetailRows["warehouse_code"] = DepartmentSearch.Value;
                        drrDetailRows["warehouse_default"] = DepartmentCodeText.Value;
                    }
                }
            }
        }
        #endregion

        #region ContractSearch
        /// <summary>
        /// This follows the same old-value matching as the DepartmentSearch handler, applied to
        /// bank_account and bank_account_default from ContractSearch.
        /// </summary>
        private void OnWarehouseChanged(object sender, EventArgs e)
        {
            if(!ContractSearch.ValueChanged)
                return;

            foreach(DataRow drrDetailRows in LocalDetailTable.Rows)
            {
                if(drrDetailRows.RowState != DataRowState.Deleted)
                {
                    if(ContractSearch.OldValue.Equals(drrDetailRows["bank_account"]) || ContractSearch.OldValue.ToString() == drrDetailRows["bank_account"].ToString())
                    {
                        drrDetailRows["bank_account"] = ContractSearch.Value;
                        drrDetailRows["bank_account_default"] = ContractCodeText.Value;
                    }
                }
            }
        }

        #endregion

        #region ItemSearch
        /// <summary>
        /// MasterOrDetail is set to true, and the message built with a true first argument is
        /// stored in the WarningMessage field; the boolean result is ignored. OnSave declares its
        /// own local WarningMessage, so its message never reaches this field.
        /// </summary>
        private void ShowAmountWarning(object sender, EventArgs e)
        {
            MasterOrDetail = true;

            string TempMessage = string.Empty;
            EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow["crdr"], SavedMasterOrder, DBNull.Value, txtNgay_Ct.Value, DBNull.Value, ItemSearch.Value, LocalMasterRow["customer_code"].ToString(), LocalDetailTable, ref TempMessage);
            WarningMessage = TempMessage;
        }
        
        /// <summary>
        /// For a new row with a selected ItemSearch, the due date is the document date plus
        /// time_limit_process days; for example, 30 gives 30 days after txtNgay_Ct. A term of 0 or
        /// DBNull clears it. A nonzero term needs txtNgay_Ct set because of the DateTime cast. This
        /// part runs before the ValueChanged check.
        /// </summary>
        private void OnPaymentTermChanged(object sender, EventArgs e)
        {
            if(CheckNewRow && !string.IsNullOrEmpty(ItemSearch.Text))
            {
                if(ItemSearch.GetFieldData("time_limit_process") != DBNull.Value && (int)ItemSearch.GetFieldData("time_limit_process") != 0)
                    txtHan_Tt.Value = ((DateTime)txtNgay_Ct.Value).AddDays((int)ItemSearch.GetFieldData("time_limit_process"));
                else
                    txtHan_Tt.Value = DBNull.Value;
            }

            if(!ItemSearch.ValueChanged)
                return;

            // AddressLeftText falls back to ObjectNameText when customer_code_owner is DBNull,
            // whereas AddressRightText takes customer_code_link as is.
            AddressLeftText.Value = ItemSearch.GetFieldData("customer_code_owner").Equals(DBNull.Value) ? ObjectNameText.Value : ItemSearch.GetFieldData("customer_code_owner");
            AddressRightText.Value = ItemSearch.GetFieldData("customer_code_link");
        }
        #endregion

        #region CategorySearch
        /// <summary>
        /// This uses the same old-value matching as the other search handlers, applied to url_image
        /// and url_description from CategorySearch.
        /// </summary>
        private void OnDepartmentChanged(object sender, EventArgs e)
        {
            if(!CategorySearch.ValueChanged)
                return;

            foreach(DataRow drrDetailRow in LocalDetailTable.Rows)
            {
                if(drrDetailRow.RowState != DataRowState.Deleted)
                {
                    if(CategorySearch.OldValue.Equals(drrDetailRow["url_image"]) || CategorySearch.OldValue.ToString() == drrDetailRow["url_image"].ToString())
                    {
                        drrDetailRow["url_image"] = CategorySearch.Value;
                        drrDetailRow["url_description"] = CategoryCodeText.Value;
                    }
                }
            }
        }
        #endregion

        #region ItemCodeSearch
        /// <summary>
        /// subsidized_sup is refreshed in the row immediately, and OnSave sets it again.
        /// account_object_code is written to four columns of every live row: the credit-side
        /// columns for "BH", the debit-side columns otherwise, with total_root_account set in both
        /// cases.
        /// </summary>
        private void OnTrackingFlagChanged(object sender, EventArgs e)
        {
            if(!ItemCodeSearch.ValueChanged)
                return;

            LocalMasterRow["subsidized_sup"] = ItemCodeSearch.GetFieldData("subsidized_sup").ToString() == "1";

            object vtransaction_account = ItemCodeSearch.GetFieldData("account_object_code");
            foreach(DataRow drrDetailRow in LocalDetailTable.Rows)
            {
                if(drrDetailRow.RowState != DataRowState.Deleted)
                {
                    if(EZInvoiceParameters.InvoiceType == "BH")
                    {
                        drrDetailRow["credit_account"] = vtransaction_account;
                        drrDetailRow["total_root_account"] = vtransaction_account;
                        drrDetailRow["total_credit_account"] = vtransaction_account;
                        drrDetailRow["credit_account_value"] = vtransaction_account;
                    }
                    else
                    {
                        drrDetailRow["debit_account"] = vtransaction_account;
                        drrDetailRow["total_root_account"] = vtransaction_account;
                        drrDetailRow["total_debit_account"] = vtransaction_account;
                        drrDetailRow["debit_account_value"] = vtransaction_account;
                    }
                }
            }
        }
        #endregion

        #region RemarkText
        /// <summary>
        /// RemarkText is only shown or hidden; no values change.
        /// </summary>
        private void ShowDetailsPanel(object sender, EventArgs e)
        {
            RemarkText.Visible = true;
        }
        private void HideDetailsPanel(object sender, EventArgs e)
        {
            RemarkText.Visible = false;
        }
        #endregion

        #region PriceOption
        /// <summary>
        /// Any PriceOption text other than "1" zeroes ItemCountNumeric. The current row is then
        /// recalculated with mode 3, and the master totals after it, so the totals include the
        /// updated row.
        /// </summary>
        private void OnPaymentMethodChanged(object sender, EventArgs e)
        {
            if(!PriceOption.ValueChanged)
                return;

            if(PriceOption.Text != "1")
            {
                ItemCountNumeric.Value = 0;
            }
            RecalculateCurrentRowAmounts(3);

            RecalculateMasterTotals();
        }
        /// <summary>
        /// ItemCountNumeric is editable only while PriceOption text is "1", which matches the
        /// zeroing rule in the handler above.
        /// </summary>
        private void UpdateAmountReadOnly(object sender, EventArgs e)
        {
            ItemCountNumeric.ReadOnly = PriceOption.Text != "1";
        }
        /// <summary>
        /// An ItemCountNumeric change runs the same mode 3 row recalculation followed by the master
        /// totals.
        /// </summary>
        private void OnAmountChanged(object sender, EventArgs e)
        {
            if(!ItemCountNumeric.ValueChanged)
                return;

            RecalculateCurrentRowAmounts(3);

            RecalculateMasterTotals();
        }
        #endregion
        
        #region DocumentTypeOption
        /// <summary>
        /// A DocumentTypeOption change recalculates the current row with mode 5, then the master
        /// totals.
        /// </summary>
        private void OnTaxRateChanged(object sender, EventArgs e)
        {
            if(!DocumentTypeOption.ValueChanged)
                return;

            RecalculateCurrentRowAmounts(5);

            RecalculateMasterTotals();
        }

        #endregion

        #region PaidNumeric
        /// <summary>
        /// A PaidNumeric change recalculates the current row with mode 4, then the master totals.
        /// </summary>
        private void OnDiscountChanged(object sender, EventArgs e)
        {
            if(!PaidNumeric.ValueChanged)
                return;

            RecalculateCurrentRowAmounts(4);

            RecalculateMasterTotals();
        }
        #endregion

        #region DiscountAmountNumeric
        /// <summary>
        /// Unlike the neighbouring handlers, this one calls RecalculateCurrentRowBase with mode 4
        /// before the master totals.
        /// </summary>
        private void OnFeeChanged(object sender, EventArgs e)
        {
            if(DiscountAmountNumeric.ValueChanged)
            {
                RecalculateCurrentRowBase(4);

                RecalculateMasterTotals();
            }
        }
        #endregion

        #endregion

        #region Detail Gridview Event

        #region HandleDetailCellClick
        /// <summary>
        /// Cell rules are keyed by column position through e.ColumnIndex, so reordering the grid
        /// columns changes which rule applies to which column. Read-only state is set again on
        /// every click because the row's data can change between clicks.
        /// </summary>
        private void HandleDetailCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.ColumnIndex == 1)
            {
                // The item name cell is editable exactly when Change_Item_Name is on.
                DetailGridBrowser.CurrentCell.ReadOnly = EZInstance.Change_Item_Name ? false : true;
            }
            else if(e.ColumnIndex == 2)
            {
                ApplyInputMask();
            }
            else if(e.ColumnIndex == 4)
            {
                // The bound item is cast to DataRowView, so the grid has to be bound to a view
                // over LocalDetailTable. "GN" rows get inventory_code cleared and the cell locked,
                // matching the clearing done in OnSave.
                DataRow drrDetail = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                if(drrDetail["account_type"].ToString() == "GN")
                {
                    drrDetail["inventory_code"] = DBNull.Value;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
            }
            else if(e.ColumnIndex == 8)
            {
                // The lot search cell receives the master posted flag, the document date, both
                // saved keys, the row's inventory and item codes, and the whole detail table. The
                // DateTime cast needs txtNgay_Ct set, and the "as" casts need column 8 to be a
                // SearchLotNumberCell.
                DataRow drrDetail = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InvoicePosted = LocalMasterRow["posted"];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InvoiceDate = (DateTime)txtNgay_Ct.Value;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).MasterKey = SavedMasterOrder;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).DetailKey = SavedDetailOrder;
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).InventoryCode = drrDetail["inventory_code"];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).LocalItemCode = drrDetail["item_code"];
                (DetailGridBrowser.CurrentCell as SearchLotNumberCell).LocalDetailTable = LocalDetailTable;
            }
            else if(e.ColumnIndex == 14)
            {
                DataRow drrDetail = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // Without a tax_group_code, the cell is set to 0 and locked.
                if(string.IsNullOrEmpty(drrDetail["tax_group_code"].ToString()))
                {
                    DetailGridBrowser.CurrentCell.Value = 0;
                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
            }
            else if(e.ColumnIndex == 24 || e.ColumnIndex == 25)
            {
                DataRow drrDetail = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // With discount_include "0", the five discount and gift columns are zeroed and the
                // clicked cell is locked.
                if(drrDetail["discount_include"].ToString() == "0")
                {
                    drrDetail["discount_rate"] = 0;
                    drrDetail["discount_amount"] = 0;
                    drrDetail["discount_amount_original"] = 0;
                    drrDetail["gifts_rate"] = 0;
                    drrDetail["gifts_amount_original"] = 0;

                    DetailGridBrowser.CurrentCell.ReadOnly = true;
                }
                else
                    DetailGridBrowser.CurrentCell.ReadOnly = false;
            }           
        }
        #endregion

        #region ValidateDetailQuantity
        /// <summary>
        /// Nothing is checked when StockWarning is 0 or no bound row is current, and only column 13
        /// is validated.
        /// </summary>
        private void ValidateDetailQuantity(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if(EZInstance.StockWarning == 0)
                return;
            if(DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
                return;
            if(e.ColumnIndex == 13)
            {
                string WarningLotMessage = string.Empty, WarningMessage = string.Empty;
                DataRow drrDetail = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
                // While editing, the typed text is written into the row before any check, so
                // SyncRowQuantities mode 1, the totals and both warnings see the new quantity.
                // Empty text becomes 0, and non-numeric text makes Convert.ToDecimal throw.
                if(DetailGridBrowser.CurrentCell.IsInEditMode)
                {
                    drrDetail[DetailGridBrowser.Columns[e.ColumnIndex].DataPropertyName] = Convert.ToDecimal(string.IsNullOrEmpty(e.FormattedValue.ToString()) ? "0" : e.FormattedValue);
                    SyncRowQuantities(drrDetail, 1, true);
                    RecalculateMasterTotals();
                }
                // For type "BA", a failed lot check always cancels validation and blocks leaving
                // the cell, whatever the StockWarning level.
                if(EZInvoiceParameters.InvoiceType == "BA")
                {
                    if(!EZInvoiceParameters.MakeLotQtyWarningMessage(LocalMasterRow["posted"], SavedMasterOrder, drrDetail["SupplyJoin_SlaveOrder"], txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, drrDetail["inventory_code"], drrDetail["item_code"], DBNull.Value, drrDetail["sn_lot"], LocalDetailTable, ref WarningLotMessage))
                    {
                        e.Cancel = true;
                        LastControlValidating = false;
                        (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = false;
                        MessageBox.Show(WarningLotMessage, EZInstance.SoftwareName,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // The cell is first set back to movable, undoing a CheckMovable of false left by
                // an earlier failed validation.
                e.Cancel = false;
                (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = true;
                if(!EZInvoiceParameters.MakeQtyWarningMessage(false, LocalMasterRow["posted"], SavedMasterOrder, drrDetail["SupplyJoin_SlaveOrder"], txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, drrDetail["warehouse_code"], drrDetail["inventory_code"], drrDetail["item_code"], DBNull.Value, LocalDetailTable, ref WarningMessage))
                {
                    // Only StockWarning 2 with a nonzero stock_turnover_qty blocks; for example,
                    // level 1, or level 2 with stock_turnover_qty 0, shows the message but lets
                    // the edit stand. The decimal cast needs a non-null value in that column.
                    if(EZInstance.StockWarning == 2 && (decimal)drrDetail["stock_turnover_qty"] != 0)
                    {
                        e.Cancel = true;
                        LastControlValidating = false;
                        (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = false;
                    }
                    else
                    {
                        e.Cancel = false;
                        (DetailGridBrowser.CurrentCell as NumericCell).CheckMovable = true;
                    }
                    MessageBox.Show(WarningMessage, EZInstance.SoftwareName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion


        #endregion

        /// <summary>
        /// Collects values from the first detail row and the master row and opens a modal
        /// FormVATInput for them, using the child editor's lib and its SavedMasterOrder as filter.
        /// The first detail row must exist and must not be deleted, since its columns are read
        /// directly.
        /// </summary>
        private void LinkVatVoucher(EZInvoiceLib lib, string filter)
        {
            string ma_gd = StringDecryptor.Get(-1796289685);
            object ma_kho_nhap = string.Empty;
            object ma_kho_xuat = string.Empty;
            decimal lst_open_balance = 0;
            decimal tong_tien = 0;
            // The cast to decimal needs the master column to hold a boxed decimal.
            decimal so_ct = (decimal)LocalMasterRow[StringDecryptor.Get(-1796326968)];
            object ma_ncc_kh = string.Empty;
            object ma_lp = string.Empty;
            object ma_thue = string.Empty;
            DataRow row = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298596), StringDecryptor.Get(-1796315715), LocalDetailTable.Rows[0][StringDecryptor.Get(-1796317108)].ToString(), null);
            // When the looked-up row exists and its field equals the same value used as the
            // initial ma_gd, the two first-row columns are taken in one order and ma_gd is
            // changed. Otherwise the columns are swapped and ma_gd keeps its initial value.
            if (row != null && row[StringDecryptor.Get(-1796224789)].ToString() ==StringDecryptor.Get(-1796289685))
            {
                ma_kho_nhap = LocalDetailTable.Rows[0][StringDecryptor.Get(-1796317108)];
                ma_kho_xuat = LocalDetailTable.Rows[0][StringDecryptor.Get(-1796317119)];
                ma_gd =StringDecryptor.Get(-1796284839);
            }
            else
            {
                ma_kho_nhap = LocalDetailTable.Rows[0][StringDecryptor.Get(-1796317119)];
                ma_kho_xuat = LocalDetailTable.Rows[0][StringDecryptor.Get(-1796317108)];
                ma_gd =StringDecryptor.Get(-1796289685);
            }
            tong_tien = (decimal)LocalMasterRow[StringDecryptor.Get(-1796326949)];
            // With multiple VAT rates the balance is summed from detail lines whose
            // StringDecryptor.Get(-1796290930) value matches; otherwise the master totals are used. Example:
            // 1000 + 50 - 20 gives 1030. Null values in these columns make the decimal cast throw.
            if (EZInvoiceParameters.AllowMultiVAT)
            {
                foreach (DataRow row1 in LocalDetailTable.Rows)
                {
                    // Deleted rows are skipped because reading their columns would throw.
                    if (row1.RowState != DataRowState.Deleted)
                    {
                        if (row1[StringDecryptor.Get(-1796290930)].ToString() ==StringDecryptor.Get(-1796289685))
                            lst_open_balance += (decimal)row1[StringDecryptor.Get(-1796316238)] + (decimal)row1[StringDecryptor.Get(-1796316169)] - (decimal)row1[StringDecryptor.Get(-1796316181)];
                    }
                }
            }
            else
            {
                lst_open_balance = (decimal)LocalMasterRow[StringDecryptor.Get(-1796327138)] + (decimal)LocalMasterRow[StringDecryptor.Get(-1796330269)] - (decimal)LocalMasterRow[StringDecryptor.Get(-1796330258)];
            }

            // The lookup runs only when the master column is non-empty. ma_lp and ma_thue stay
            // empty strings when SelectDataRow returns null, while ma_ncc_kh still takes the
            // master value.
            if (!string.IsNullOrEmpty(LocalMasterRow[StringDecryptor.Get(-1796289932)].ToString()))
            {
                DataRow rowcur = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796308008), StringDecryptor.Get(-1796289932), LocalMasterRow[StringDecryptor.Get(-1796289932)].ToString(), null);
                ma_ncc_kh = LocalMasterRow[StringDecryptor.Get(-1796289932)];
                if (rowcur != null)
                {
                    ma_lp = rowcur[StringDecryptor.Get(-1796287028)];
                    ma_thue = rowcur[StringDecryptor.Get(-1796308065)];
                }
            }

            // This amount falls back only when its primary column is DBNull. The two amounts below
            // fall back whenever the primary's text is empty, so an empty string also selects the
            // fallback.
            object gr_notax_amt = LocalMasterRow[StringDecryptor.Get(-1796286994)].Equals(DBNull.Value)?LocalMasterRow[StringDecryptor.Get(-1796290870)]: LocalMasterRow[StringDecryptor.Get(-1796286994)];
            object grcl_tax_amt = string.IsNullOrEmpty(LocalMasterRow[StringDecryptor.Get(-1796307839)].ToString())
                ? LocalMasterRow[StringDecryptor.Get(-1796290841)]
                : LocalMasterRow[StringDecryptor.Get(-1796307839)];
            object gr_tax_amt = string.IsNullOrEmpty(LocalMasterRow[StringDecryptor.Get(-1796290682)].ToString())
                ? LocalMasterRow[StringDecryptor.Get(-1796224951)]
                : LocalMasterRow[StringDecryptor.Get(-1796290682)];
            // A DBNull value becomes 0, so the decimal cast never sees DBNull.
            decimal thue_tscd = LocalMasterRow[StringDecryptor.Get(-1796292408)].Equals(DBNull.Value) ? 0 : (decimal)LocalMasterRow[StringDecryptor.Get(-1796292408)];
            // The first numeric argument is unboxed as int, so that master column must hold a
            // boxed int.
            FormVATInput m_Utility = new FormVATInput(lib, filter, (int)LocalMasterRow[StringDecryptor.Get(-1796284202)], LocalMasterRow[StringDecryptor.Get(-1796290870)], LocalMasterRow[StringDecryptor.Get(-1796290841)], gr_notax_amt, grcl_tax_amt, gr_tax_amt,
                                    ma_kho_nhap, ma_kho_xuat, ma_gd,
                                    ma_ncc_kh, ma_thue, ma_lp, LocalMasterRow[StringDecryptor.Get(-1796282359)], lst_open_balance, LocalMasterRow[StringDecryptor.Get(-1796290930)],
                                    thue_tscd, tong_tien, so_ct, StringDecryptor.Get(-1796292400));
            // ShowDialog blocks until the VAT input form closes; no result of the dialog is read.
            m_Utility.ShowDialog();
        }

    }
}
