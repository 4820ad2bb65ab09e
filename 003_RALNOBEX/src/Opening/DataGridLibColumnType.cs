namespace RALNOBEX.Opening
{
    /// <summary>
    /// The kind of a grid column in FormCDKHO0Lister's column list (third slot): the grid aligns
    /// and formats the column by it.
    /// </summary>
    public enum DataGridLibColumnType
    {
        Text,
        Date,
        NumericEx
    }
}
