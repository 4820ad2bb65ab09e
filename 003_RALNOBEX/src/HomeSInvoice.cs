/*
 * Holds a per-tax-rate total that HomeMInvoice fills from its detail rows. Both the constructor
 * and Add keep amountTotal equal to amountExcludeTax plus taxAmount.
 */
namespace RALNOBEX
{
    /// <summary>
    /// chi tiết thuế GTGT
    /// </summary>
    public class HomeSInvoice
    {
        /// <summary>
        /// An instance made with the parameterless constructor keeps "KCT" as its rate.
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
            // For example, 100 + 10 on top of 200 + 20 gives an amountTotal of 330.
            this.amountTotal += amountExcludeTax + taxAmount;
        }
    }
}
