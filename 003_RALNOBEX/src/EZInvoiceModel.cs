/*
 * Plain data holders that pair a field value with its field definition id, attached either to an
 * invoice header by Guid or to an invoice detail by int id.
 */
using System;
using RALNOBEX.Invoices;

#region VNI

namespace RALNOBEX
{
    public class VNIMasterExtra
    {
        public int Id { set; get; }
        public string FieldValue { set; get; }
        public Guid IdInvoiceHeader { set; get; }
        public int IdInvoiceHeaderField { set; get; }
    }

    public class VNIDetailExtra
    {
        public int id { set; get; }

        public string fieldValue { set; get; }

        public int idInvoiceDetail { set; get; }

        public int idInvoiceDetailField { set; get; }
    }
}

#endregion VNI
