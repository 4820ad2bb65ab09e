namespace RALNOBEX.Private
{
    /// <summary>
    /// Column names and the header joint of FormMoveInvoices, FormInvoiceUsed and
    /// FormInvoiceDocuments, as their other copies (*.2.cs) write them at the same places.
    /// </summary>
    internal static class DKConstant
    {
        /// <summary>Company table: shown name and value of the subsidiary box.</summary>
        public const string SUSULU = "SubsidiaryNo";
        public const string SUBSIDIARY_CODE = "SubsidiaryNoSetKey";

        /// <summary>The column the list of refused invoices is sorted by.</summary>
        public const string VAIEUT = "Used";

        /// <summary>Between the two texts of a grid header.</summary>
        public const char REMARK = ' ';

        /// <summary>Invoice row flag: 1 when its documents were saved, 0 otherwise.</summary>
        public const string DKDD = "InvDocCount";
    }
}
