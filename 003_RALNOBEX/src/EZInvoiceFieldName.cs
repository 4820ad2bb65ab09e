namespace RALNOBEX
{
    /// <summary>
    /// Column names of the e-invoice detail rows and (MasterKey) master rows. No file gives them
    /// values, so each takes its own name; the database schema matches them.
    /// </summary>
    public static class EZInvoiceFieldName
    {
        public const string Order = "Order";
        public static readonly string Sec_Code = EZInvoiceRepository.rt.go(405546677);

        public static class MasterKey
        {
            public const string InvoiceDiscount = "InvoiceDiscount";
            public const string VATAmount = "VATAmount";
            public static readonly string VoucherDate = EZInvoiceRepository.rt.go(405546568);
            public static readonly string VoucherNo = EZInvoiceRepository.rt.go(405546597);
        }
    }
}
