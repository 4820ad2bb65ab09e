/*
 * Holds one tax-rate bucket of an invoice: a rate label plus running sums of taxable amount and
 * tax amount, which Add increases in place.
 */
namespace RALNOBEX
{
    public class InvoiceTaxBreakDown
    {
        public string Percentage = "";
        public decimal TaxableAmount;
        public decimal TaxAmount;
        public InvoiceTaxBreakDown() {}

        public InvoiceTaxBreakDown(string percentage, decimal taxableAmount, decimal taxAmount)
        {
            Percentage = percentage;
            TaxableAmount = taxableAmount;
            TaxAmount = taxAmount;
        }

        /// <summary>
        /// Adds both values to the running sums without looking at Percentage, so callers must pass
        /// only amounts that belong to this bucket's rate.
        /// </summary>
        public void Add(decimal taxableAmount, decimal taxAmount)
        {
            TaxableAmount += taxableAmount;
            TaxAmount += taxAmount;
        }
    }
}
