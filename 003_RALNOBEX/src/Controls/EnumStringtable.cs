namespace RALNOBEX.Controls
{
    /// <summary>
    /// Numbers of the text-table messages of the invoice information dialog, for
    /// EZInstance.GetTextString.
    /// </summary>
    public static class EnumStringtable
    {
        public const int InvalidCustomerTaxCodeError = 83;
        public const int InvalidCustomerEmailAddressError = 2333;
        public const int InvalidOriginalInvoiceNumberError = 2024;
        public const int InvalidAdditionalReferenceDescError = 2025;
        public const int InvalidAdditionalReferenceDateError = 2026;
    }
}
