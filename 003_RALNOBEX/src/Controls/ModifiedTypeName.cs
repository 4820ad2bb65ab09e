namespace RALNOBEX.Controls
{
    /// <summary>
    /// Names of the e-invoice adjustment types that FormInvoiceECollection compares the invoice's
    /// adjustment type with.
    /// </summary>
    public static class ModifiedTypeName
    {
        // A discount adjustment refers to no original invoice, so its reference fields are locked.
        public const string INVOICE_DISCOUNT = "INVOICE_DISCOUNT";
    }
}
