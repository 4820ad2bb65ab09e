namespace RALNOBEX.Opening
{
    /// <summary>
    /// Columns of an opening card row, as FormCDNPEditor (the copy that is built) reads and
    /// writes them.
    /// </summary>
    public static class CDNP
    {
        public const string OpeningDate = "CardDate";
        public const string BookCode = "Card";
        public const string BookName = "CardName";
        public const string ByUnitQuantity = "Quantity";
        public const string MasterID = "MasterOrder";
    }
}
