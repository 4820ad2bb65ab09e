/*
 * Bundles an invoice number, its XML document and a dictionary of data-row views into one object,
 * so the three travel together; the constructor stores the references as given.
 */
using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace RALNOBEX.Invoices
{
    public class InvoiceBlockToVerify
    {
        public string InvoiceNumberToVerify;
        public XmlDocument InvoiceXmlToVerify;
        /// <summary>
        /// Keyed by object, so lookups rely on each key's own Equals and GetHashCode.
        /// </summary>
        public Dictionary<object, DataRowView> InvoiceMasterRows;

        public InvoiceBlockToVerify(string invoiceNumberToVerify, XmlDocument invoiceXmlToVerify, Dictionary<object, DataRowView> invoiceMasterRows)
        {
            InvoiceNumberToVerify = invoiceNumberToVerify;
            InvoiceXmlToVerify = invoiceXmlToVerify;
            InvoiceMasterRows = invoiceMasterRows;
        }
    }
}
