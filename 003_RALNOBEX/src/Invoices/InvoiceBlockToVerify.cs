/*
 * Groups what one invoice verification needs: the invoice number, its XML document and a
 * dictionary of master data rows keyed by object. The constructor only stores the three references
 * as given.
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
        public Dictionary<object, DataRowView> InvoiceMasterRows;

        public InvoiceBlockToVerify(string invoiceNumberToVerify, XmlDocument invoiceXmlToVerify, Dictionary<object, DataRowView> invoiceMasterRows)
        {
            InvoiceNumberToVerify = invoiceNumberToVerify;
            InvoiceXmlToVerify = invoiceXmlToVerify;
            InvoiceMasterRows = invoiceMasterRows;
        }
    }
}
