namespace RALNOBEX.Opening
{
    /// <summary>
    /// The kind of a grid column in the opening listers' column lists (third slot): the grid
    /// aligns and formats the column by it.
    /// </summary>
    public enum K
    {
        Text,
        Decimal,
        Date
    }
}
