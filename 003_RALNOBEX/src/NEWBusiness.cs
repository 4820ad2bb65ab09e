using Newtonsoft.Json;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// Issues, replaces, adjusts and cancels invoices at the NEW provider: each call posts the invoice
    /// as JSON to the configured e-invoice service (LANDABEXBusiness.PostApi: same URL, Basic credentials
    /// and error handling) and reads the reply as NEWDataUpdate. An empty msg means success.
    /// </summary>
    public static class NEWBusiness
    {
        public static bool Publish(EZInvoiceLib _Lib, NEWInvoice invoice, out string msg)
        {
            return Send(_Lib, "/api/publish", invoice, out msg);
        }

        /// <summary>
        /// invoice.InvoiceId names the invoice replaced.
        /// </summary>
        public static bool Replace(EZInvoiceLib _Lib, NEWInvoice invoice, out string msg)
        {
            return Send(_Lib, "/api/replace", invoice, out msg);
        }

        /// <summary>
        /// invoice.InvoiceId names the invoice adjusted, invoice.InvType is 2 (increase) or 3 (decrease).
        /// </summary>
        public static bool Adjust(EZInvoiceLib _Lib, NEWInvoice invoice, out string msg)
        {
            return Send(_Lib, "/api/adjust", invoice, out msg);
        }

        /// <summary>
        /// Cancels the invoice whose id is invoice.InvoiceId and records it as cancelled (11).
        /// </summary>
        public static bool Cancel(EZInvoiceLib _Lib, NEWInvoice invoice, out string msg)
        {
            NEWCancelData data = new NEWCancelData();
            data.InvPattern = invoice.Pattern;
            data.InvSerial = invoice.Serial;
            data.Items.Add(invoice.InvoiceId);
            string result;
            msg = LANDABEXBusiness.PostApi("/api/cancel", JsonConvert.SerializeObject(data), out result);
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            _Lib.EZInvoiceMethod.LANDABEX_Save(_Lib.TransactionType, EZInstance.UserName, invoice.Fkey, 11, null);
            return true;
        }

        /// <summary>
        /// Saves the number and id the service gave the invoice (status 1, as the lister shows it).
        /// </summary>
        private static bool Send(EZInvoiceLib _Lib, string action, NEWInvoice invoice, out string msg)
        {
            string result;
            msg = LANDABEXBusiness.PostApi(action, JsonConvert.SerializeObject(invoice), out result);
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            NEWDataUpdate reply = JsonConvert.DeserializeObject<NEWDataUpdate>(result);
            if (reply == null || reply.Data == null)
            {
                msg = reply == null || string.IsNullOrEmpty(reply.Message) ? "Kết quả trả về rỗng!" : reply.Message;
                return false;
            }
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, invoice.Fkey, 1, reply.Data.InvoiceNo, null, reply.Data.InvoiceId.ToString());
            return true;
        }
    }
}
