namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Display formats the KTH08 viewers use in their report's date line.
    /// </summary>
    public static class EZDefine
    {
        // A date shown in the short date pattern of the current culture.
        public const string DispShortDateTimeFormatString = "{0:d}";
    }
}
