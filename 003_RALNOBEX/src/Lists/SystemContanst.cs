namespace RALNOBEX.Lists
{
    /// <summary>
    /// Settings shared by the catalogue forms' designers.
    /// </summary>
    public static class SystemContanst
    {
        /// <summary>The font the forms' controls are drawn in.</summary>
        public const string SystemFontName = "Tahoma";
    }
}
