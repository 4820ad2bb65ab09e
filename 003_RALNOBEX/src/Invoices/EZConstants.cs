namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Separators, voucher kinds and column names shared by the voucher editors.
    /// </summary>
    public static class EZConstants
    {
        public const string Space = " ";
        public const string Vert = "|";

        /// <summary>Voucher kinds: goods in, goods out, and the delivery (PX) voucher.</summary>
        public const string Receipt = "I";
        public const string Issue = "O";
        public const string PX = "PX";

        public const string InvoicePosted = "InvoicePosted";
        public const string DetailOrder = "DetailOrder";
        public const string InventoryCode = "InventoryCode";
        public const string ExportDate = "ExportDate";
        public const string Unit = "Unit";

        /// <summary>The KHAU_TRU value of a personal deduction line.</summary>
        public const string PERSONAL_DEDUCT = "PERSONAL_DEDUCT";
    }
}
