namespace RALNOBEX
{
    /// <summary>
    /// Shared constant values. TAXDECLARATION_TY054 is the TaxDeclaration code of the TY054 tax
    /// declaration, compared with an invoice's TaxDeclaration when the VNPT invoice XML is built.
    /// </summary>
    public static class CommonParams
    {
        public const string TAXDECLARATION_TY054 = "TY054";
    }
}
