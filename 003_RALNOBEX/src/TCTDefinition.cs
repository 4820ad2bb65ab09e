namespace RALNOBEX
{
    /// <summary>
    /// Invoice kinds (LoaiHD) of the tax authority's XML, as the adjustment types the program
    /// writes (TCTInvoice: "2" corrects an invoice, "3" and "4" adjust it, "5" replaces it).
    /// </summary>
    public static class TCTDefinition
    {
        public const string ModifyInvoice1 = "2";
        public const string AdjustInvoice1 = "3";
        public const string AdjustInvoice2 = "4";
    }
}
