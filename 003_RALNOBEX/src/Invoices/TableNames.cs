namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Names of the list tables that FormCTSXEditor searches: customers, contracts, departments
    /// and accounts.
    /// </summary>
    public static class TableNames
    {
        public const string AKhont = "AKhont";
        public const string AHopdong = "AHopdong";
        public const string APhongban = "APhongban";
        public const string ATaikhoan = "ATaikhoan";
    }
}
