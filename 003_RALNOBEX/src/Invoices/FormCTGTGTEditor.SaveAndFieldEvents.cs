/*
 * Moves invoice header values between the master DataRow (LocalMasterRow), the detail table
 * (LocalDetailTable) and the form's input controls, checks them before saving, and reacts to edits
 * of single fields. LoadMasterValues copies master columns into controls, and OnSave writes the
 * same columns back, so a field added to one must also be added to the other. OnSave runs a chain
 * of checks, any of which shows a message box and returns false; only after all of them pass does
 * it write the row and hand master and detail to DataAccess.Save. The change handlers copy header
 * values (warehouse, item, salesman, account) into detail rows, reconvert amounts after currency
 * or rate edits, and keep the original-invoice fields txtSo_Ct0, txtSo_Seri0 and txtNgay_Ct0 in
 * step with OriginalInvoiceCode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTEditor : FormEditor
    {
        /// <summary>
        /// Sets up the number and defaults for a fresh invoice, writing first into LocalMasterRow
        /// and then copying the result into the date, number and original-invoice controls.
        /// </summary>
        internal override void RefreshInvoiceNumber()
        {
            // Runs the base refresh first, so the date and number read below are whatever the base
            // class leaves in LocalMasterRow.
            base.RefreshInvoiceNumber();
            // The current number column is both an argument and the target, so the new number is
            // derived by DataAccess.Cong_So_Ct from the number already in the row together with
            // the row's date.
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], LocalMasterRow[StringDecryptor.Get(-1796290841)]);
            // Fixed defaults for a new row: the kind column gets the same value that InvoiceType
            // is compared with in OnSave and OnAccountCodeChanged, and two other columns get 0 and
            // 7.
            LocalMasterRow[StringDecryptor.Get(-1796327149)] = StringDecryptor.Get(-1796291065);
            LocalMasterRow[StringDecryptor.Get(-1796326935)] = 0;
            LocalMasterRow[StringDecryptor.Get(-1796329940)] = 7;
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148))
            {
                // Both start as DBNull, so whatever LoadInvoiceCodes leaves in them, DBNull
                // included, is what gets stored in the original number and serial columns.
                object originalNumber = System.DBNull.Value;
                object originalSerial = System.DBNull.Value;
                LoadInvoiceCodes(LocalMasterRow[StringDecryptor.Get(-1796330984)], ref originalNumber, ref originalSerial);
                // The chained assignment gives the original-date column and the invoice date
                // column the same value, today's date with no time part.
                LocalMasterRow[StringDecryptor.Get(-1796286994)] = LocalMasterRow[StringDecryptor.Get(-1796290870)] = System.DateTime.Today;
                // Save numbers of invoice indicated
                LocalMasterRow[StringDecryptor.Get(-1796307839)] = originalNumber;
                LocalMasterRow[StringDecryptor.Get(-1796290682)] = originalSerial;
            }

            // Save datas to controls

            txtNgay_Ct.Value = LocalMasterRow[StringDecryptor.Get(-1796290870)];
            // The controls are filled only after every column above has been set, so they show the
            // final refreshed values.
            txtSo_Ct.Value = LocalMasterRow[StringDecryptor.Get(-1796290841)];

            // The three original-invoice controls are refreshed here as well, so they never keep
            // values from a previously edited invoice.
            txtNgay_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-1796290870)];
            txtSo_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-1796307839)];
            txtSo_Seri0.Value = LocalMasterRow[StringDecryptor.Get(-1796290682)];
        }

        /// <summary>
        /// Copies each master column into its control after the base load; the column keys match
        /// the ones OnSave writes, so a round trip through load and save leaves the row unchanged.
        /// </summary>
        internal override void LoadMasterValues()
        {
            base.LoadMasterValues();
            txtSo_Seri.Value = LocalMasterRow[StringDecryptor.Get(-1796224951)];
            CurrencyCode.Value = LocalMasterRow[StringDecryptor.Get(-1796290592)];
            ExchangeRateNumeric.Value = LocalMasterRow[StringDecryptor.Get(-1796290667)];
            OriginalInvoiceCode.Value = LocalMasterRow[StringDecryptor.Get(-1796330984)];
            InvoiceKind.Value = LocalMasterRow[StringDecryptor.Get(-1796327149)];
            WarehouseCode.Value = LocalMasterRow[StringDecryptor.Get(-1796331174)];
            WarehouseName.Value = LocalMasterRow[StringDecryptor.Get(-1796331121)];
            ContractCode.Value = LocalMasterRow[StringDecryptor.Get(-1796224901)];
            DeliveryNote.Value = LocalMasterRow[StringDecryptor.Get(-1796224915)];
            ProjectCode.Value = LocalMasterRow[StringDecryptor.Get(-1796224996)];
            DeliveryAddress.Value = LocalMasterRow[StringDecryptor.Get(-1796225010)];
            ItemCode.Value = LocalMasterRow[StringDecryptor.Get(-1796309179)];
            ItemName.Value = LocalMasterRow[StringDecryptor.Get(-1796331136)];
            CustomerCode.Value = LocalMasterRow[StringDecryptor.Get(-1796289932)];
            CustomerName.Value = LocalMasterRow[StringDecryptor.Get(-1796308065)];
            CustomerAddress.Value = LocalMasterRow[StringDecryptor.Get(-1796327846)];
            CustomerTaxCode.Value = LocalMasterRow[StringDecryptor.Get(-1796327857)];
            ExtraInfoText.Value = LocalMasterRow[StringDecryptor.Get(-1796282359)];
            ReferenceText.Value = LocalMasterRow[StringDecryptor.Get(-1796282170)];
            SalesmanCode.Value = LocalMasterRow[StringDecryptor.Get(-1796327200)];
            SalesmanName.Value = LocalMasterRow[StringDecryptor.Get(-1796225528)];
            AccountCode.Value = LocalMasterRow[StringDecryptor.Get(-1796327226)];
            AccountName.Value = LocalMasterRow[StringDecryptor.Get(-1796225403)];
            DiscountRate.Value = LocalMasterRow[StringDecryptor.Get(-1796326919)];
            DiscountValue.Value = LocalMasterRow[StringDecryptor.Get(-1796290130)];
            VatRate.Value = LocalMasterRow[StringDecryptor.Get(-1796330311)];
            txtHan_Tt.Value = LocalMasterRow[StringDecryptor.Get(-1796315332)];
            ShippingFee.Value = LocalMasterRow[StringDecryptor.Get(-1796330327)];
            VatAmount.Value = LocalMasterRow[StringDecryptor.Get(-1796327163)];
            DiscountType.Value = LocalMasterRow[StringDecryptor.Get(-1796290930)];
            DiscountAmount.Value = LocalMasterRow[StringDecryptor.Get(-1796292408)];
            PaymentStatus.Value = LocalMasterRow[StringDecryptor.Get(-1796315371)];
            // NetAmount has no column of its own: it is one column minus another, e.g. 1000 minus
            // 150 shows 850. Both columns must hold decimals, because the direct casts fail on
            // DBNull or any other type.
            NetAmount.Value = (decimal)LocalMasterRow[StringDecryptor.Get(-1796286882)] - (decimal)LocalMasterRow[StringDecryptor.Get(-1796290502)];
            ReceiptStatus.Value = LocalMasterRow[StringDecryptor.Get(-1796330081)];
            OtherCost.Value = LocalMasterRow[StringDecryptor.Get(-1796290941)];

            txtNgay_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-1796286994)];
            txtSo_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-1796307839)];
            txtSo_Seri0.Value = LocalMasterRow[StringDecryptor.Get(-1796290682)];

            TotalAmount.Value = LocalMasterRow[StringDecryptor.Get(-1796286898)];
            // TranCurrencyCode takes the control's Text, not its Value, the same as
            // OnCurrencyChanged does.
            TranCurrencyCode = CurrencyCode.Text;
            // Ngoai te
            if (!CheckNewRow)
                ExchangeRateOfBook = (decimal) ExchangeRateNumeric.Value;

            // Only for saved invoices when InvoiceTypePrinted is non-zero: an original-invoice
            // code that is already filled becomes read-only, and while the invoice is not yet
            // issued the detail row limit is set from an integer master column.
            if (EZInstance.InvoiceTypePrinted != 0 && !CheckNewRow)
            {
                OriginalInvoiceCode.ReadOnly = !string.IsNullOrEmpty(OriginalInvoiceCode.Text);
                if (!EZInvoiceParameters.CheckInvoiceIssued(SavedMasterOrder))
                {
                    SetInvoiceRowLimit((int)LocalMasterRow[StringDecryptor.Get(-1796218269)]);
                }
            }

        }

        /// <summary>
        /// Builds the quantity warning for the grid's current row; the grid must have a current row
        /// bound to a DataRowView, or the cast and the property access fail.
        /// </summary>
        internal override void UpdateQtyWarning()
        {
            DataRow row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            string message = string.Empty;
            // The first argument is true here, while OnSave's amount check passes false to the
            // matching amount method; the item column and two other detail columns come from the
            // current row, and the whole LocalDetailTable is passed as well.
            EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow[StringDecryptor.Get(-1796284202)], SavedMasterOrder, SavedDetailOrder,
                txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, row[StringDecryptor.Get(-1796309179)], row[StringDecryptor.Get(-1796309127)],
                row[StringDecryptor.Get(-1796292487)], System.DBNull.Value, LocalDetailTable, ref message);
            // WarningMessage is set before the base call, so base.UpdateQtyWarning works with the
            // message just built.
            WarningMessage = message;
            base.UpdateQtyWarning();
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure returns false. Some steps change the
        /// form before a later check can still fail: detail cells cleared in the first loop, and
        /// txtSo_Ct0, txtSo_Seri0 or txtSo_Ct reassigned. Those changes stay on the form even when
        /// the save is refused.
        /// </summary>
        protected override bool OnSave()
        {
            // The date must be present before anything else, because the checks that follow cast
            // txtNgay_Ct.Value to DateTime.
            if (txtNgay_Ct.Value == System.DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // No message is shown here on failure; a false result simply stops the save.
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
            {
                return false;
            }

            // A date earlier than the enterprise opening date is refused, and the message names
            // the opening date.
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + StringDecryptor.Get(-1796285374) + EZInstance.OpeningDateOfEnterprise.ToShortDateString(),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A date on or before EndingDateOfEnterprise is refused. If the ending date is day D,
            // D itself fails and the message names D plus one day, the earliest date that passes.
            if ((DateTime)txtNgay_Ct.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + StringDecryptor.Get(-1796285374) + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (CustomerCode.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (AccountCode.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Extra checks for one invoice type when InvoiceTypePrinted is non-zero. The original
            // code and serial are always required. The original number is required unless
            // InvoiceTypePrinted is 3. An already issued, saved invoice may be changed only when
            // InvoiceEditedAfterPublished allows it.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148) && EZInstance.InvoiceTypePrinted != 0)
            {
                if (OriginalInvoiceCode.Value.Equals(System.DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1623), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (EZInstance.InvoiceTypePrinted != 3 && txtSo_Ct0.Value.Equals(System.DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1624), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (txtSo_Seri0.Value.Equals(System.DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1625), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (!EZInstance.InvoiceEditedAfterPublished && !CheckNewRow && EZInvoiceParameters.CheckInvoiceIssued(SavedMasterOrder))
                {
                    MessageBox.Show(EZInstance.GetTextString(1626), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Commits any pending grid edit, so the loops below see the value the user last typed.
            DetailGridBrowser.EndEdit();
            // For live rows whose type column equals the marker value, the other column is cleared
            // to DBNull. The required-value check below skips the same marker, so those rows are
            // never flagged.
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row[StringDecryptor.Get(-1796309127)].ToString()) &&
                    row[StringDecryptor.Get(-1796287784)].ToString() == StringDecryptor.Get(-1796290526))
                {
                    row[StringDecryptor.Get(-1796309127)] = System.DBNull.Value;
                }
            }

            // The check runs when InvoiceType matches that value or when AllowEmptyWarehouse is
            // false. A live, non-marker row with a filled column but an empty one fails, and the
            // first such row stops the save.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796291065) || !EZInstance.AllowEmptyWarehouse)
            {
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row[StringDecryptor.Get(-1796292487)].ToString()) &&
                        string.IsNullOrEmpty(row[StringDecryptor.Get(-1796309127)].ToString()) &&
                        row[StringDecryptor.Get(-1796287784)].ToString() != StringDecryptor.Get(-1796290526))
                    {
                        MessageBox.Show(EZInstance.GetTextString(49), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // Status checks apply only to invoices already saved. GetInvoiceStatus must give 4 to
            // 7 inclusive: 3 or 8 is refused, while 4 or 7 passes.
            if (!CheckNewRow)
            {
                int extraStatus = -1;
                int invoiceStatus = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder, ref extraStatus);
                if (invoiceStatus < 4 || invoiceStatus > 7)
                {
                    MessageBox.Show(EZInstance.GetTextString(2303), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                int checkStatus = DataAccess.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
                // Since && binds tighter than ||, statuses 9 and 7 are always refused, but 5 and 6
                // are refused only when either AllowPostInvoice or AllowLockInvoice is false.
                if (checkStatus == 9 || checkStatus == 7 ||
                    (!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (checkStatus == 6 || checkStatus == 5))
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(checkStatus), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Status 8 shows the invoice-used dialog instead of a plain message, and still
                // refuses the save.
                if (checkStatus == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(checkStatus));
                    return false;
                }
            }

            // When the original code, serial and number are already taken, the user may reload
            // them with LoadInvoiceCodes. A negative result clears both fields and refuses the
            // save, and answering No refuses it too. After a reload the save goes on without
            // checking again.
            if (DataAccess.NumberExisted0(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, OriginalInvoiceCode.Value, txtSo_Seri0.Value, txtSo_Ct0.Value))
            {
                if (MessageBox.Show(EZInstance.GetTextString(1627), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    object invoiceNumber = System.DBNull.Value;
                    object serialNumber = System.DBNull.Value;
                    if (LoadInvoiceCodes(OriginalInvoiceCode.Value, ref invoiceNumber, ref serialNumber) < 0)
                    {
                        txtSo_Ct0.Value = System.DBNull.Value;
                        txtSo_Seri0.Value = System.DBNull.Value;
                        MessageBox.Show(EZInstance.GetTextString(1628), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    txtSo_Ct0.Value = invoiceNumber;
                    txtSo_Seri0.Value = serialNumber;
                }
                else
                {
                    return false;
                }
            }

            // How a number that already exists is handled depends on NumberExistedType.
            if (DataAccess.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                // With NumberExistedType 0, answering Yes to the first question keeps the number
                // that already exists. Answering No leads to a second question, where Yes takes
                // the next number and No cancels.
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object currentNumber = txtSo_Ct.Value;
                            // The date passed in comes from LocalMasterRow, which still holds its
                            // value from before this save, because txtNgay_Ct is copied into the
                            // row only further down.
                            txtSo_Ct.Value = DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], currentNumber);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    // NumberExistedType 1 asks once: Yes takes the next number, No cancels.
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object currentNumber = txtSo_Ct.Value;
                        txtSo_Ct.Value = DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], currentNumber);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Any other NumberExistedType takes the next number without asking.
                    object currentNumber = txtSo_Ct.Value;
                    txtSo_Ct.Value = DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], currentNumber);
                }
            }

            string warning = string.Empty;
            // The amount check runs only when DebitWarning is non-zero and the total is non-zero.
            // When MakeAmountWarningMessage returns false, its message is shown. DebitWarning 2
            // then blocks the save, and any other non-zero value only warns.
            if (EZInstance.DebitWarning != 0 && TotalAmount.NumericValue != 0m &&
                !EZInvoiceParameters.MakeAmountWarningMessage(false, LocalMasterRow[StringDecryptor.Get(-1796284202)], SavedMasterOrder, System.DBNull.Value,
                    txtNgay_Ct.Value, System.DBNull.Value, CustomerCode.Value, LocalMasterRow[StringDecryptor.Get(-1796330081)].ToString(), LocalDetailTable, ref warning))
            {
                MessageBox.Show(warning, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (EZInstance.DebitWarning == 2)
                {
                    return false;
                }
            }

            // A second EndEdit, after all the dialogs, commits anything the grid still holds
            // before the row is written.
            DetailGridBrowser.EndEdit();
            // From here on the checks have passed and every control is copied into LocalMasterRow,
            // using the keys LoadMasterValues reads; the first two columns both receive
            // txtNgay_Ct.
            LocalMasterRow[StringDecryptor.Get(-1796284189)] = txtNgay_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290870)] = txtNgay_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = txtSo_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-1796224951)] = txtSo_Seri.Value;
            // A new row stores DBNull as the original code when InvoiceTypePrinted is 0, whatever
            // the control shows.
            LocalMasterRow[StringDecryptor.Get(-1796330984)] = EZInstance.InvoiceTypePrinted == 0 && CheckNewRow ? System.DBNull.Value : OriginalInvoiceCode.Value;
            LocalMasterRow[StringDecryptor.Get(-1796327149)] = InvoiceKind.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = CurrencyCode.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = ExchangeRateNumeric.Value;
            // The base ExchangeRate is stored rounded to 9 decimals with midpoints away from zero,
            // e.g. 1.2345678905 becomes 1.234567891.
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = decimal.Round(base.ExchangeRate, 9, MidpointRounding.AwayFromZero);
            LocalMasterRow[StringDecryptor.Get(-1796331174)] = WarehouseCode.Value;
            LocalMasterRow[StringDecryptor.Get(-1796331121)] = WarehouseName.Value;
            LocalMasterRow[StringDecryptor.Get(-1796224901)] = ContractCode.Value;
            LocalMasterRow[StringDecryptor.Get(-1796224915)] = DeliveryNote.Value;
            LocalMasterRow[StringDecryptor.Get(-1796224996)] = ProjectCode.Value;
            LocalMasterRow[StringDecryptor.Get(-1796225010)] = DeliveryAddress.Value;
            LocalMasterRow[StringDecryptor.Get(-1796309179)] = ItemCode.Value;
            LocalMasterRow[StringDecryptor.Get(-1796331136)] = ItemName.Value;
            LocalMasterRow[StringDecryptor.Get(-1796289932)] = CustomerCode.Value;
            LocalMasterRow[StringDecryptor.Get(-1796308065)] = CustomerName.Value;
            LocalMasterRow[StringDecryptor.Get(-1796327846)] = CustomerAddress.Value;
            LocalMasterRow[StringDecryptor.Get(-1796327857)] = CustomerTaxCode.Value;
            // These three columns have no control of their own; they are read from the fields of
            // the customer lookup.
            LocalMasterRow[StringDecryptor.Get(-1796308017)] = CustomerCode.GetFieldData(StringDecryptor.Get(-1796308017));
            LocalMasterRow[StringDecryptor.Get(-1796327212)] = CustomerCode.GetFieldData(StringDecryptor.Get(-1796327212));
            LocalMasterRow[StringDecryptor.Get(-1796286952)] = CustomerCode.GetFieldData(StringDecryptor.Get(-1796286952));
            LocalMasterRow[StringDecryptor.Get(-1796282359)] = ExtraInfoText.Value;
            LocalMasterRow[StringDecryptor.Get(-1796282170)] = ReferenceText.Value;
            LocalMasterRow[StringDecryptor.Get(-1796327200)] = SalesmanCode.Value;
            LocalMasterRow[StringDecryptor.Get(-1796225528)] = SalesmanName.Value;
            LocalMasterRow[StringDecryptor.Get(-1796327226)] = AccountCode.Value;
            LocalMasterRow[StringDecryptor.Get(-1796225403)] = AccountName.Value;
            // A boolean column set by the same comparison as in OnAccountCodeChanged, so saving
            // refreshes it even if the account handler did not run.
            LocalMasterRow[StringDecryptor.Get(-1796327016)] = AccountCode.GetFieldData(StringDecryptor.Get(-1796327174)).ToString() == StringDecryptor.Get(-1796289685);
            LocalMasterRow[StringDecryptor.Get(-1796326919)] = DiscountRate.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290130)] = DiscountValue.Value;
            LocalMasterRow[StringDecryptor.Get(-1796330311)] = VatRate.Value;
            LocalMasterRow[StringDecryptor.Get(-1796315332)] = txtHan_Tt.Value;
            LocalMasterRow[StringDecryptor.Get(-1796330327)] = ShippingFee.Value;
            LocalMasterRow[StringDecryptor.Get(-1796327163)] = VatAmount.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290930)] = DiscountType.Value;
            LocalMasterRow[StringDecryptor.Get(-1796292408)] = DiscountAmount.Value;
            LocalMasterRow[StringDecryptor.Get(-1796315371)] = PaymentStatus.Value;
            LocalMasterRow[StringDecryptor.Get(-1796330081)] = ReceiptStatus.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290941)] = OtherCost.Value;
            LocalMasterRow[StringDecryptor.Get(-1796286994)] = txtNgay_Ct0.Value;
            LocalMasterRow[StringDecryptor.Get(-1796307839)] = txtSo_Ct0.Value;
            LocalMasterRow[StringDecryptor.Get(-1796290682)] = txtSo_Seri0.Value;
            LocalMasterRow[StringDecryptor.Get(-1796286898)] = TotalAmount.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284275)] = txtMa_Loai1.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284228)] = txtMa_Loai2.Value;
            LocalMasterRow[StringDecryptor.Get(-1796284241)] = txtMa_Loai3.Value;
            // Stamps the current user name on the row at every save.
            LocalMasterRow[StringDecryptor.Get(-1796284164)] = EZInstance.UserName;

            // DataAccess.Save reports through statusValid by reference. When Save succeeds, the
            // result of base.OnSave is returned. When it fails, a false statusValid shows the
            // status message, and otherwise a general error is shown.
            bool statusValid = true;
            if (DataAccess.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable, ref statusValid))
            {
                return base.OnSave();
            }

            if (!statusValid)
            {
                MessageBox.Show(EZInstance.GetTextString(2304), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// For one invoice type only, an actual change to a non-empty invoice date is copied into
        /// txtNgay_Ct0, so the original-invoice date follows it.
        /// </summary>
        private void OnInvoiceDateChanged(object sender, EventArgs e)
        {
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148) && txtNgay_Ct.ValueChanged)
            {
                if (txtNgay_Ct.Value != System.DBNull.Value)
                {
                    txtNgay_Ct0.Value = txtNgay_Ct.Value;
                }
            }
        }

        /// <summary>
        /// Needs an invoice date and shows a message otherwise; the filter for the original-invoice
        /// lookup is built from the subsidiary and the invoice date, formatted with a pattern given
        /// by StringDecryptor.Get.
        /// </summary>
        private void SetOriginalInvoiceFilter(object sender, EventArgs e)
        {
            if (txtNgay_Ct.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNgay_Ct.Select();
                return;
            }

            OriginalInvoiceCode.FirstFilter = StringDecryptor.Get(-1796277565) + EZInstance.Subsidiary + StringDecryptor.Get(-1796225023) +
                                  ((DateTime)txtNgay_Ct.Value).ToString(StringDecryptor.Get(-1796224807)) + StringDecryptor.Get(-1796290806);
        }

        /// <summary>
        /// Runs only after a real change to a non-empty code, and then fills the original number
        /// and serial the same way OnSave does for a duplicate. A negative result from
        /// LoadInvoiceCodes clears both and shows an error.
        /// </summary>
        private void OnOriginalInvoiceChanged(object sender, EventArgs e)
        {
            if (!(OriginalInvoiceCode.ValueChanged && !string.IsNullOrEmpty(OriginalInvoiceCode.Text)))
            {
                return;
            }

            object invoiceNumber = System.DBNull.Value;
            object serialNumber = System.DBNull.Value;
            if (LoadInvoiceCodes((object) OriginalInvoiceCode.Value, ref invoiceNumber, ref serialNumber) < 0)
            {
                txtSo_Ct0.Value = System.DBNull.Value;
                txtSo_Seri0.Value = System.DBNull.Value;
                MessageBox.Show(EZInstance.GetTextString(1628), EZInstance.SoftwareName, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            txtSo_Ct0.Value = invoiceNumber;
            txtSo_Seri0.Value = serialNumber;
        }

        private void ShowFilterPanel(object sender, EventArgs e)
        {
            FilterPanel.Visible = true;
        }

        private void HideFilterPanel(object sender, EventArgs e)
        {
            FilterPanel.Visible = false;
        }
        /// <summary>
        /// Does nothing while EZInvoiceParameters or LocalMasterRow is null. On a real currency
        /// change it resets the exchange rate control to ExchangeRateOfBook, reconverts every live
        /// detail row, and then recomputes the totals once.
        /// </summary>
        private void OnCurrencyChanged(object sender, EventArgs e)
        {
            if (EZInvoiceParameters == null)
            {
                return;
            }

            if (!Equals(null, LocalMasterRow))
            {
                if (CurrencyCode.ValueChanged)
                {
                    // Ngoai te
                    TranCurrencyCode = CurrencyCode.Text;
                    ExchangeRateNumeric.Value = ExchangeRateOfBook;
                    foreach (DataRow row in LocalDetailTable.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            ConvertQuantityAmounts(row, 2, true);
                        }
                    }
                    UpdateTotals();
                }
            }

        }

        /// <summary>
        /// ExchangeRateOfBook is updated before the rows are reconverted, and UpdateTotals runs
        /// only after every live row has been handled.
        /// </summary>
        private void OnExchangeRateChanged(object sender, EventArgs e)
        {
            if (ExchangeRateNumeric.ValueChanged)
            {
                ExchangeRateOfBook = (decimal)ExchangeRateNumeric.Value;
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ConvertQuantityAmounts(row, 2, true);
                    }
                }
                UpdateTotals();
            }
        }

        /// <summary>
        /// Copies a changed header warehouse into the rows that still hold the old header value.
        /// Matching uses Equals or the string form, so an old value of DBNull also matches
        /// empty-string cells, because DBNull turns into an empty string. Rows set to some other
        /// warehouse keep it.
        /// </summary>
        private void OnWarehouseCodeChanged(object sender, EventArgs e)
        {
            if (WarehouseCode.ValueChanged)
            {
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (Equals(WarehouseCode.OldValue, row[StringDecryptor.Get(-1796331174)]) ||
                            WarehouseCode.OldValue.ToString() == row[StringDecryptor.Get(-1796331174)].ToString())
                        {
                            row[StringDecryptor.Get(-1796331174)] = WarehouseCode.Value;
                            row[StringDecryptor.Get(-1796331121)] = WarehouseName.Value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same propagation as for the warehouse: only rows whose item equals the old header item,
        /// by value or by string form, take the new code and name.
        /// </summary>
        private void OnItemCodeChanged(object sender, EventArgs e)
        {
            if (ItemCode.ValueChanged)
            {
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (Equals(ItemCode.OldValue, row[StringDecryptor.Get(-1796309179)]) ||
                            ItemCode.OldValue.ToString() == row[StringDecryptor.Get(-1796309179)].ToString())
                        {
                            row[StringDecryptor.Get(-1796309179)] = ItemCode.Value;
                            row[StringDecryptor.Get(-1796331136)] = ItemName.Value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the amount warning on request with the first argument true; MasterOrDetail is set
        /// first, and the boolean result is ignored, only the message being kept.
        /// </summary>
        private void OnAmountWarningRequested(object sender, EventArgs e)
        {
            MasterOrDetail = true;
            string message = string.Empty;
            EZInvoiceParameters.MakeAmountWarningMessage(true, LocalMasterRow[StringDecryptor.Get(-1796284202)],
                 SavedMasterOrder, System.DBNull.Value, txtNgay_Ct.Value, System.DBNull.Value, CustomerCode.Value,
                 LocalMasterRow[StringDecryptor.Get(-1796330081)].ToString(), LocalDetailTable, ref message);
            WarningMessage = message;
        }

        /// <summary>
        /// For new rows only, and even when the code did not change, sets the due date to the
        /// invoice date plus the customer's day count, e.g. plus 30 days. A count of DBNull or 0
        /// clears it.
        /// </summary>
        private void OnCustomerCodeChanged(object sender, EventArgs e)
        {
            if (CheckNewRow)
            {
                if (!string.IsNullOrEmpty(CustomerCode.Text))
                {
                    object dueDays = CustomerCode.GetFieldData(StringDecryptor.Get(-1796315332));
                    if (dueDays != System.DBNull.Value && (int)dueDays != 0)
                    {
                        txtHan_Tt.Value = ((DateTime)txtNgay_Ct.Value).AddDays((int)dueDays);
                    }
                    else
                    {
                        txtHan_Tt.Value = System.DBNull.Value;
                    }
                }
            }

            // The rest runs only after a real change, so reselecting the same customer keeps any
            // address or tax code typed in by hand.
            if (!CustomerCode.ValueChanged)
            {
                return;
            }

            // The address comes from the lookup field, and CustomerName is used in its place when
            // that field is DBNull.
            CustomerAddress.Value = (CustomerCode.GetFieldData(StringDecryptor.Get(-1796327837))).Equals(System.DBNull.Value) ? CustomerName.Value : CustomerCode.GetFieldData(StringDecryptor.Get(-1796327837));
            CustomerTaxCode.Value = CustomerCode.GetFieldData(StringDecryptor.Get(-1796327857));
        }
        /// <summary>
        /// Same propagation for the salesman: rows holding the old header code, by value or by
        /// string form, receive the new code and name.
        /// </summary>
        private void OnSalesmanCodeChanged(object sender, EventArgs e)
        {
            if (SalesmanCode.ValueChanged)
            {
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (Equals(SalesmanCode.OldValue, row[StringDecryptor.Get(-1796327200)]) ||
                            SalesmanCode.OldValue.ToString() == row[StringDecryptor.Get(-1796327200)].ToString())
                        {
                            row[StringDecryptor.Get(-1796327200)] = SalesmanCode.Value;
                            row[StringDecryptor.Get(-1796225528)] = SalesmanName.Value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On a real change it refreshes the boolean master column, then writes one field of the
        /// account lookup into four columns of every live row. Which four columns get it depends on
        /// whether InvoiceType matches the value tested.
        /// </summary>
        private void OnAccountCodeChanged(object sender, EventArgs e)
        {
            if (AccountCode.ValueChanged)
            {
                LocalMasterRow[StringDecryptor.Get(-1796327016)] = AccountCode.GetFieldData(StringDecryptor.Get(-1796327174)).ToString() == StringDecryptor.Get(-1796289685);
                foreach (DataRow row in LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        object accountValue = AccountCode.GetFieldData(StringDecryptor.Get(-1796315715));
                        if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796291065))
                        {
                            row[StringDecryptor.Get(-1796316287)] = accountValue;
                            row[StringDecryptor.Get(-1796317119)] = accountValue;
                            row[StringDecryptor.Get(-1796316250)] = accountValue;
                            row[StringDecryptor.Get(-1796316968)] = accountValue;
                        }
                        else
                        {
                            row[StringDecryptor.Get(-1796316222)] = accountValue;
                            row[StringDecryptor.Get(-1796317108)] = accountValue;
                            row[StringDecryptor.Get(-1796317093)] = accountValue;
                            row[StringDecryptor.Get(-1796317145)] = accountValue;
                        }
                    }
                }
            }
        }

        private void ShowDetailPanel(object sender, EventArgs e)
        {
            DetailPanel.Visible = true;
        }

        private void HideDetailPanel(object sender, EventArgs e)
        {
            DetailPanel.Visible = false;
        }
        /// <summary>
        /// A real change to any type other than the marker resets DiscountAmount to 0 before the
        /// current row and the totals are recalculated, so a stale amount is never applied.
        /// </summary>
        private void OnDiscountTypeChanged(object sender, EventArgs e)
        {
            if (DiscountType.ValueChanged)
            {
                if (DiscountType.Text != StringDecryptor.Get(-1796289685))
                {
                    DiscountAmount.Value = 0;
                }
                RecalculateAllOnCurrentRow(3);
                UpdateTotals();
            }
        }
        /// <summary>
        /// DiscountAmount can be edited only while DiscountType shows the marker value, the same
        /// value that keeps it from being reset to zero.
        /// </summary>
        private void UpdateDiscountAmountReadOnly(object sender, EventArgs e)
        {
            DiscountAmount.ReadOnly = DiscountType.Text != StringDecryptor.Get(-1796289685);
        }
        /// <summary>
        /// Each amount handler below runs only on a real change: it recalculates the current row
        /// with the code it passes, then recomputes the totals.
        /// </summary>
        private void OnDiscountAmountChanged(object sender, EventArgs e)
        {
            if (DiscountAmount.ValueChanged)
            {
                RecalculateAllOnCurrentRow(3);
                UpdateTotals();
            }
        }
        private void OnPaymentStatusChanged(object sender, EventArgs e)
        {
            if (PaymentStatus.ValueChanged)
            {
                RecalculateAllOnCurrentRow(5);
                UpdateTotals();
            }
        }
        private void OnNetAmountChanged(object sender, EventArgs e)
        {
            if (NetAmount.ValueChanged)
            {
                RecalculateAllOnCurrentRow(4);
                UpdateTotals();
            }

        }

        /// <summary>
        /// Unlike the handlers above, this one calls RecalculateLinkedOnCurrentRow rather than
        /// RecalculateAllOnCurrentRow, before updating the totals.
        /// </summary>
        private void OnOtherCostChanged(object sender, EventArgs e)
        {
            if (OtherCost.ValueChanged)
            {
                RecalculateLinkedOnCurrentRow(4);
                UpdateTotals();
            }
        }
    }
}
