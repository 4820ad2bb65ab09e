namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// The separators the KTH08 viewers put between the texts of a header or a date line.
    /// </summary>
    public static class EZString
    {
        public const string dot = ".";
        public const string space = " ";
    }
}
