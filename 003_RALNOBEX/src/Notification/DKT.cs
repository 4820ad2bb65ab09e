namespace RALNOBEX.Notification
{
    /// <summary>
    /// Constants of the notification window: the separator between the two texts of a column header (the one
    /// EZInstance.TextFieldSeperator joins header texts with) and the form-serial kind of a VAT invoice, whose
    /// rows open the VAT invoice list rather than the sales list.
    /// </summary>
    internal static class DKT
    {
        public static readonly string NGANCACH_GACH_V = EZInstance.TextFieldSeperator;

        public const string CTTGGTGIATRGT = "GTGT";
    }
}
