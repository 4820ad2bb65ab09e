using System.Data;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// One line of the M provider's adjustment (DAdjustInvoice.data): the same line as MProduct; the
    /// kind of adjustment goes with the invoice (MBusiness.Adjust).
    /// </summary>
    public class MAdjustProduct : MProduct
    {
        public MAdjustProduct(EZInvoiceLib _Lib, DataRow masterRow, DataRow detailRow) : base(_Lib, masterRow, detailRow)
        {
        }

        public MAdjustProduct(string name) : base(name)
        {
        }
    }
}
