namespace RALNOBEX
{
    /// <summary>
    /// Codes of the e-invoice services (CyberBusiness); the same ids and values as EASY/EInvoiceAPI.cs.
    /// </summary>
    public static class C_CODE
    {
        public static class InvoiceAdjustmentType
        {
            public static readonly string ADJUST_AMOUNT = StringDecryptor.Get(405546629);
            public static readonly string INC_INFORMATION = StringDecryptor.Get(405546685);
        }

        public static class TransactionType
        {
            public static readonly string ORIGINAL_CODE = StringDecryptor.Get(405546671);
        }

        /// <summary>invoicePosted values of MInvoice_Save.</summary>
        public static class OriginalOrNotModified
        {
            public const int ORIGINAL_NO = 1;
            public const int ORIGINAL_YES = 2;
            public const int INVOICE_WAS_CANCELLED = 11;
        }
    }
}
