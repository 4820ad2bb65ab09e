namespace NorvaVel
{
    /// <summary>
    /// Names of the report procedures that ReportDataAccess runs, and the message of the
    /// NotSupportedException its report methods throw.
    /// </summary>
    internal static class Constants
    {
        public const string not_Supported = "ERROR: ";

        public const string Sp_Report_KTH15 = "KTH15";
        public const string Sp_Report_KTH16 = "KTH16";
        public const string Sp_Report_KNS01 = "KNS01";
        public const string Sp_Report_KNS02 = "KNS02";
        public const string Sp_Report_KNS03 = "KNS03";
        public const string Sp_Report_KNS04 = "KNS04";
        public const string Sp_Report_KNS05 = "KNS05";
        public const string Sp_Report_KNS06 = "KNS06";
        public const string Sp_Report_KNS07 = "KNS07";
        public const string Sp_Report_KNS08 = "KNS08";
        public const string Sp_Report_KNS09 = "KNS09";
        public const string Sp_Report_KNS11 = "KNS11";
        public const string Sp_Report_KNS12 = "KNS12";
        public const string Sp_Report_KNS15 = "KNS15";
    }
}
