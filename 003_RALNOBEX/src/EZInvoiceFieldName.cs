namespace RALNOBEX
{
    /// <summary>
    /// Column names of the e-invoice detail rows and (MasterKey) master rows. No file gives them
    /// values, so each takes its own name; the database schema matches them.
    /// </summary>
    public static class EZInvoiceFieldName
    {
        public const string Order = "Order";
        public static readonly string Sec_Code = StringDecryptor.Get(405546677);

        public static class MasterKey
        {
            public const string InvoiceDiscount = "InvoiceDiscount";
            public const string VATAmount = "VATAmount";
            public static readonly string VoucherDate = StringDecryptor.Get(405546568);
            public static readonly string VoucherNo = StringDecryptor.Get(405546597);
        }
    }
}
