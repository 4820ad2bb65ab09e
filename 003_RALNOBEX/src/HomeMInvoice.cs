/*
 * Builds an invoice payload from a master DataRow, a detail DataTable and the customer settings
 * held by _Lib. The constructor copies header values from _Lib and the master row. It then walks
 * the detail rows that are not deleted, adding one product line per row and summing each row's net
 * amount and VAT into a dictionary keyed by rate string. After that it may append a discount line
 * and a notice line, and it copies each rate total into taxTotalPayments. HomeSInvoice holds one
 * rate's totals, and both its constructor and Add keep amountTotal equal to amountExcludeTax plus
 * taxAmount.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace RALNOBEX
{
    public class HomeMInvoice
    {
        public string invoiceForm;
        public string invoiceSerial;
        public string invoiceDate;
        public string toPartyName;
        public string toName;
        public string toPartyTaxId;
        public string toAddress;
        public string toEmailAddress;
        public string toTelecomNumber;
        public string accountNumber;
        public string bankName;
        public string paymentInstrumentEnumId;
        public string discountTypeEnumId;
        public string discountPercent;
        public decimal discountAmount;
        public string currencyUomId;
        public decimal exchangeRate;
        public string applyVatTaxExempt;
        public string saleTaxExemptEnumId;
        public string thirdPartyCode;
        public IList<HomeDInvoice> productItems = new List<HomeDInvoice>();
        public IList<HomeSInvoice> taxTotalPayments = new List<HomeSInvoice>();

        public HomeMInvoice(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            invoiceForm = _Lib.RedInvoiceForm.ToString();
            invoiceSerial = masterRow["InvoiceNumberReal"].ToString();
            // The cast needs a DateTime in InvoiceDate, so a DBNull there throws
            // InvalidCastException; HH gives a 24-hour clock, so 2:05 PM becomes "14:05:00".
            invoiceDate = ((DateTime)masterRow["InvoiceDate"]).ToString("yyyy-MM-dd HH:mm:ss");
            toPartyName = _Lib.CustomerCompanyName.ToString();
            toName = _Lib.CustomerContactName.ToString();
            toPartyTaxId = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());
            toAddress = _Lib.CustomerCompanyAddress.ToString();
            toEmailAddress = _Lib.CustomerEmailAddress.ToString();
            toTelecomNumber = _Lib.CustomerPhoneNumber.ToString();
            accountNumber = _Lib.CustomerBankAccount.ToString();
            bankName = _Lib.CustomerBankName.ToString();
            // Both "BANK" and "CASH&BANK" map to "CASH_BANK"; any other value, including an empty
            // string, gives "OTHER".
            paymentInstrumentEnumId = _Lib.CustomerPaymentMethod.ToString() == "VND" ? "CASH" : 
                _Lib.CustomerPaymentMethod.ToString() == "BANK" ? "CASH_BANK" : 
                _Lib.CustomerPaymentMethod.ToString() == "TRANSFER" ? "BILL_TRANSFER" : 
                _Lib.CustomerPaymentMethod.ToString() == "CASH&BANK" ? "CASH_BANK" : "OTHER";
            // Only an exact zero gives "NDT_NONE"; any nonzero value, negative included, gives
            // "NDT_OK".
            discountTypeEnumId = (decimal)masterRow["DiscountAmount"] == 0 ? "NDT_NONE" : "NDT_OK";//Không chiết khấu | Chiết khấu
            currencyUomId = masterRow["OriginalCode"].ToString();
            exchangeRate = (decimal)masterRow["ExchangeRate"];
            thirdPartyCode = masterRow["ObjectID"].ToString();

            // The key type is object, but every key comes from the string built below, so lookups
            // compare string values.
            Dictionary<object, HomeSInvoice> dicTaxRate = new Dictionary<object, HomeSInvoice>();
            // Holds the first detail row that is not deleted, so the discount line can reuse its
            // VAT percent.
            DataRow firstRow = null;

            foreach (DataRow dataRow in detailTable.Rows)
            {
                // Reading a field of a Deleted row throws DeletedRowInaccessibleException, so
                // those rows are skipped before any access.
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    if (firstRow == null) firstRow = dataRow;
                    // A master TaxKind of "KCT" or "KKK" overrides every row's VATPercent, so all
                    // rows then fall into one group.
                    var taxRateReal = masterRow["TaxKind"].ToString() == "KCT" ? "KCT" :
                        masterRow["TaxKind"].ToString() == "KKK" ? "KHAC" : PublicClass.ConvertHTKKTNumber((decimal)dataRow["VATPercent"], EZInstance.PercentDecimals);
                    //Do thuế Percent của chi tiết

                    if (dicTaxRate.Count == 0 || !dicTaxRate.ContainsKey(taxRateReal))
                    {
                        // Each figure is the absolute value of the amount minus its discount:
                        // OriginalAmount 100 and DiscountAmountOriginal 10 give 90, with VAT 10
                        // minus 1 giving 9, so the group total is 99; -100 and -10 also give 90.
                        dicTaxRate.Add(taxRateReal, new HomeSInvoice(taxRateReal, Math.Abs((decimal)dataRow["OriginalAmount"] - (decimal)dataRow["DiscountAmountOriginal"]), Math.Abs((decimal)dataRow["VATOriginalAmount"] - (decimal)dataRow["DiscountVATAmountOriginal"])));
                    }
                    else
                    {
                        HomeSInvoice items = new HomeSInvoice();
                        // The key is known to exist here, so the placeholder created above is
                        // replaced by the stored instance, and Add updates it in place.
                        dicTaxRate.TryGetValue(taxRateReal, out items);

                        items.Add(Math.Abs((decimal)dataRow["OriginalAmount"] - (decimal)dataRow["DiscountAmountOriginal"]), Math.Abs((decimal)dataRow["VATOriginalAmount"] - (decimal)dataRow["DiscountVATAmountOriginal"]));
                    }

                    productItems.Add(new HomeDInvoice(_Lib, masterRow, dataRow));
                }
            }

            // The discount line needs both a description and a nonzero master discount. It takes
            // the VAT percent from the first detail row that is not deleted, and keeps the default
            // rate when there is none.
            if (!string.IsNullOrEmpty(_Lib.CustomerDiscountContent.ToString()) && (decimal)masterRow["DiscountAmount"] != 0)
            {
                HomeDInvoice itemAdd = new HomeDInvoice();
                itemAdd.description = _Lib.CustomerDiscountContent.ToString();
                //Theo yêu cầu lấy phần trăm thuế đầu tiên
                itemAdd.taxRate = masterRow["TaxKind"].ToString() == "KCT" ? "KCT" :
                    masterRow["TaxKind"].ToString() == "KKK" ? "KHAC" : firstRow == null ? itemAdd.taxRate : PublicClass.ConvertHTKKTNumber((decimal)firstRow["VATPercent"], EZInstance.PercentDecimals);

                // The discount line's amounts come from the master row and are never added to
                // dicTaxRate, so taxTotalPayments reflects only the detail rows.
                itemAdd.taxAmount = Math.Abs((decimal)masterRow["DiscountVATAmount"]);
                itemAdd.amountTotal = Math.Abs((decimal)masterRow["DiscountAmount"]);
                productItems.Add(itemAdd);
            }

            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                // This line carries only a description, and it is added after any discount line,
                // so it ends productItems.
                HomeDInvoice itemLast = new HomeDInvoice();
                itemLast.description = _Lib.CustomerInvoiceNotice.ToString();
                productItems.Add(itemLast);
            }

            // Adds one entry per distinct rate, each a new HomeSInvoice copied from the
            // dictionary's instance.
            foreach (KeyValuePair<object, HomeSInvoice> insert in dicTaxRate)
            {
                HomeSInvoice tms = new HomeSInvoice();
                tms.taxRate = insert.Value.taxRate;
                tms.amountExcludeTax = insert.Value.amountExcludeTax;
                tms.taxAmount = insert.Value.taxAmount;
                tms.amountTotal = insert.Value.amountTotal;

                taxTotalPayments.Add(tms);
            }

        }

    }

    public class HomeSInvoice
    {
        /// <summary>
        /// The parameterless constructor leaves this default in place.
        /// </summary>
        public string taxRate = "KCT";
        public decimal taxAmount;
        public decimal amountExcludeTax;
        public decimal amountTotal;

        public HomeSInvoice()
        {

        }

        public HomeSInvoice(string taxRate, decimal amountExcludeTax, decimal taxAmount)
        {
            this.taxRate = taxRate;
            this.amountExcludeTax = amountExcludeTax;
            this.taxAmount = taxAmount;
            this.amountTotal = amountExcludeTax + taxAmount;
        }

        public void Add(decimal amountExcludeTax, decimal taxAmount)
        {
            this.amountExcludeTax += amountExcludeTax;
            this.taxAmount += taxAmount;
            // The parameters shadow the fields, so this sums the arguments: starting from 90/9/99,
            // Add(45, 4.5) gives 135/13.5/148.5.
            this.amountTotal += amountExcludeTax + taxAmount;
        }
    }
}
