namespace RALNOBEX.Lists
{
    /// <summary>
    /// The code and name columns of an account row (DmTkDataAccess), as FormDmTkEditor reads them.
    /// </summary>
    public static class D_TK
    {
        public const string C_ID = "Ma_Tk";
        public const string C_NAME = "Ten_Tk";
    }
}
