/*
 * Groups an invoice number, its XML document and a dictionary of master rows so they can travel
 * together as one unit. The constructor stores the three values as given, without checks or
 * copies.
 */
using System.Collections.Generic;
using System.Data;
using System.Xml;


namespace RALNOBEX
{
    public class InvoiceBlockToVerify
    {
        public string InvoiceNumberToVerify;
        public System.Xml.XmlDocument InvoiceXmlToVerify;
        /// <summary>
        /// InvoiceSNExtend, InvoiceNumberExtend, InvoiceDateExtend, CustomerEmailAddress
        /// </summary>
        public System.Collections.Generic.Dictionary<object, System.Data.DataRowView> InvoiceMasterRows;

        /// <summary>
        /// Only references are stored, so later changes to the XmlDocument or the dictionary show
        /// through these fields.
        /// </summary>
        public InvoiceBlockToVerify(string invoiceNumberToVerify, System.Xml.XmlDocument invoiceXmlToVerify, System.Collections.Generic.Dictionary<object, System.Data.DataRowView> invoiceMasterRows)
        {
            InvoiceNumberToVerify = invoiceNumberToVerify;
            InvoiceXmlToVerify = invoiceXmlToVerify;
            InvoiceMasterRows = invoiceMasterRows;
        }
    }
}
