/*
 * Groups an invoice number, its XML document and a dictionary of master data rows into one holder.
 */
using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace RALNOBEX
{
    public class InvoiceBlockToVerify
    {
        public string InvoiceNumberToVerify;
        public XmlDocument InvoiceXmlToVerify;
        public Dictionary<object, DataRowView> InvoiceMasterRows;

        /// <summary>
        /// Stores the three references as passed, without copying or null checks, so later changes
        /// to the dictionary or XML show here.
        /// </summary>
        public InvoiceBlockToVerify(string invoiceNumberToVerify, XmlDocument invoiceXmlToVerify, Dictionary<object, DataRowView> invoiceMasterRows) {
            this.InvoiceNumberToVerify = invoiceNumberToVerify;
            this.InvoiceXmlToVerify = invoiceXmlToVerify;
            this.InvoiceMasterRows = invoiceMasterRows;
        }
    }
}
