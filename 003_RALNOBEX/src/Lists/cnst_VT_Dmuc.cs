namespace RALNOBEX.Lists
{
    /// <summary>
    /// The item catalogue table and its code column, for new item codes (as FormDmVtEditor asks
    /// NewDictionaryCode for them).
    /// </summary>
    public static class cnst_VT_Dmuc
    {
        public const string TABLENAME = "DMVT";
        public const string Ma_VT = "Ma_Vt";
    }
}
