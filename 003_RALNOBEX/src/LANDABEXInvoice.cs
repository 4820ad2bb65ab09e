using System.Data;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// One invoice as the LANDABEX provider receives it. The provider takes the same invoice fields
    /// as NEWInvoice (its cancel request has NEWCancelData's shape), so the invoice is built the same way.
    /// </summary>
    public class LANDABEXInvoice : NEWInvoice
    {
        public LANDABEXInvoice(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
            : base(_Lib, masterRow, detailTable)
        {
        }
    }
}
