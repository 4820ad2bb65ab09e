namespace RALNOBEX
{
    /// <summary>
    /// Red invoice codes (EZInvoiceLib.RedInvoiceCode, read from the database). No file gives them
    /// values, so each takes its own name; the database schema matches them.
    /// </summary>
    public static class C_INVOICETYPE
    {
        public const string WDXKNKNB_C94_3T = "WDXKNKNB_C94_3T";
        public const string WDXKNKNB_C94_3T_BNS_XMN = "WDXKNKNB_C94_3T_BNS_XMN";
        public const string WDXKNKNB_C94_3B_BNS = "WDXKNKNB_C94_3B_BNS";
        public const string WDXKNKNB_C94_3B = "WDXKNKNB_C94_3B";
        public const string WDXKNKNB_C94_3A4 = "WDXKNKNB_C94_3A4";
        public const string GTTT_25E00_11A_1A = "GTTT_25E00_11A_1A";
    }
}
