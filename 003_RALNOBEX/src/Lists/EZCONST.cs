namespace RALNOBEX.Lists
{
    /// <summary>
    /// Names the asset editors share.
    /// </summary>
    public static class EZCONST
    {
        /// <summary>The key column of the current asset row, whose detail rows are read and saved.</summary>
        public const string LocalCurrentKeyIndexColumnName = "Ma_TS";
    }
}
