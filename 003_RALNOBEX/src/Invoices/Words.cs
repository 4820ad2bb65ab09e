namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Separators put between the parts of a caption: Vrgl (virgule) a comma, Tire (tiret) a dash.
    /// </summary>
    internal static class Words
    {
        public const string Vrgl = ",";
        public const string Tire = "-";
    }
}
