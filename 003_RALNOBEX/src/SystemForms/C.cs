namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Column names of the report list (ReportDataAccess.GetReportList, spt_Reports_SelectOnUser),
    /// in the order the main window reads them (FormReportLister reads the same columns).
    /// </summary>
    internal static class C
    {
        public const string REP_OPENING_TEXT = "bar";
        public const string REP_INPUT_TEXT = "barE";
        public const string REP_NAME_1 = "title";
        public const string REP_NAME_0 = "titleE";
        public const string REP_TEXT_INDEX = "form";
        public const string REP_FILE_NAME = "repo";
        public const string REP_SOFTWARE_MODULITEM_COMMENTS = "groups";
        public const string REPM_FILE_SERIAL = "series";
        public const string CLIENT_REPORTS = "alwaysTop";
        public const string REP_MODULITEM_TAGS = "sequence";
        public const string REP_MODULITEM_IMAGE_INDEX = "index_n";
    }
}
