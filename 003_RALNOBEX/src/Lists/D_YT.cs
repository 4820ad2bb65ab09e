namespace RALNOBEX.Lists
{
    /// <summary>
    /// The columns of a DM_YT_SX row (as FormDmYtLister lists it): C_ID is its code, ID_MA_YT;
    /// C_TYPE1-3 its classification codes, Ma_Loai1-3, as in the other catalogues; the other
    /// constants name the columns after themselves.
    /// </summary>
    public static class D_YT
    {
        public const string C_ID = "ID_MA_YT";
        public const string C_NAME = "C_NAME";
        public const string C_TYPE1 = "Ma_Loai1";
        public const string C_TYPE2 = "Ma_Loai2";
        public const string C_TYPE3 = "Ma_Loai3";
        public const string C_USERCOLUMN1 = "C_USERCOLUMN1";
        public const string C_USERCOLUMN2 = "C_USERCOLUMN2";
        public const string C_USERCOLUMN3 = "C_USERCOLUMN3";
        public const string C_USERCOLUMN4 = "C_USERCOLUMN4";
    }
}
