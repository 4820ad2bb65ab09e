/*
 * A plain container of public fields for one invoice: seller tax code and password, template and
 * serial numbers, buyer details, currency and exchange rate, discount values, totals, two decimal
 * arrays and an array of OInvoiceDetail lines. It has no logic.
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

		/// <summary>
		/// Nothing here ties the lengths of arrVatPercent and arrTotalVatAmount together. Any
		/// pairing by index is left to the code that fills them.
		/// </summary>
		public decimal[] arrVatPercent;

		public decimal[] arrTotalVatAmount;

		public OInvoiceDetail[] arrDetail;
	}
}
