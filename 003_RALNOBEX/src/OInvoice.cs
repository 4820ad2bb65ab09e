/*
 * Holds one invoice as public fields, with no logic of its own. It keeps seller and buyer details
 * and dates as strings, money amounts as decimals, VAT rates with their totals in two arrays, and
 * the line items in arrDetail.
 */
namespace RALNOBEX
{
    public class OInvoice
    {
        public string invoiceId;
        public string sellerTaxCode;
        public string password;
        public string templateNo;
        public string serialNo;
        public string invoiceDate;
        public string buyerTaxCode;
        public string buyerName;
        public string buyerCompanyName;
        public string buyerAddressLine;
        public string buyerBankAccount;
        public string paymentMethod;
        public string description;
        public string displayNote;
        public string buyerEmail;
        public string currency;
        public decimal exchangeRate;
        public decimal invoiceDiscountPercent;
        public decimal invoiceDiscountAmount;
        public string invoiceDiscountNote;
        public decimal totalAmount;
        public decimal totalPaymentAmount;
        public string receiptCode;

        //các thông tin bỏ sung khác
        public decimal[] arrVatPercent;
        /// <summary>
        /// Nothing in this class makes this array's length or order match arrVatPercent.
        /// </summary>
        public decimal[] arrTotalVatAmount;


        /// <summary>
        /// Like the other array fields, this stays null until a caller assigns it.
        /// </summary>
        public OInvoiceDetail[] arrDetail;
    }
}
