namespace RALNOBEX.Lists
{
    /// <summary>
    /// The asset group catalogue (DM_NHTS, as FormDmNhTsLister lists it) and the columns of its rows.
    /// </summary>
    public static class DmNhTsDefinition
    {
        public const string LOAI_NH = "LOAI_NH";
        public const string MA_LOAI1 = "MA_LOAI1";
        public const string MA_LOAI2 = "MA_LOAI2";
        public const string MA_NH = "MA_NH";
        public const string TABLE_NAME = "DM_NHTS";
        public const string TEN_NH = "TEN_NH";
        public const string TEN_NH2 = "TEN_NH2";
        public const string TEN_NH_LIENTAC = "TEN_NH_LIENTAC";
        public const string TK_NH = "TK_NH";
    }
}
