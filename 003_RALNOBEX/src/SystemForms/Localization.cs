namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Texts of the main window that are not report data: the refusal of a function the session
    /// may not use (the text the rights checks show), and the marks of the report list's
    /// alwaysTop column (as FormReportLister shows them).
    /// </summary>
    internal static class Localization
    {
        public static string NOT_ALLOW_USING_SYSTEM
        {
            get { return EZInstance.GetTextString(22); }
        }

        public const string CLIENT = "Y";
        public const string SERVER = "N";
    }
}
