namespace RALNOBEX.Lists
{
    /// <summary>
    /// Column kinds of the item lister's grid (the third entry of a column description).
    /// </summary>
    public static class DBConstants
    {
        /// <summary>A number column, right aligned, shown in the format given beside it.</summary>
        public const string AutoFormatFormulaValue = "Number";
    }
}
