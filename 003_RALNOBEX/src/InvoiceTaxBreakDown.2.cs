/*
 * Holds one tax-rate bucket of an invoice: a percentage label with running taxable and tax totals
 * that Add grows in place.
 */
namespace RALNOBEX
{
    public class InvoiceTaxBreakDown
    {
        public string Percentage = "";
        public decimal TaxableAmount;
        public decimal TaxAmount;

        public InvoiceTaxBreakDown()
        {
        }

        public InvoiceTaxBreakDown(string percentage, decimal taxableAmount, decimal taxAmount)
        {
            Percentage = percentage;
            TaxableAmount = taxableAmount;
            TaxAmount = taxAmount;
        }

        /// <summary>
        /// Accumulates without touching Percentage, e.g. starting at 100/10, Add(50, 5) leaves
        /// 150/15.
        /// </summary>
        public void Add(decimal taxableAmount, decimal taxAmount)
        {
            TaxableAmount += taxableAmount;
            TaxAmount += taxAmount;
        }
    }
}
