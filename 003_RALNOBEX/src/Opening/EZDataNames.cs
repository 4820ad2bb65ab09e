namespace RALNOBEX.Opening
{
    /// <summary>
    /// Columns of an opening account balance row, as the other copy of FormCDKTLister (.2) names
    /// them under the same headers.
    /// </summary>
    public static class EZDataNames
    {
        public const string Field_DMKH_MaKhoan = "MainAccount";
        public const string Field_DMKH_TenKhoan = "ForeignAccount";
        public const string Field_NGD_NoSoDu = "BeginBalanceDebit";
        public const string Field_NGD_CoSoDu = "BeginBalanceCredit";
        public const string Field_NGD_NoSoDuNT = "YearAccumulatedDebit";
        public const string Field_NGD_CoSoDuNT = "YearAccumulatedCredit";
        public const string Field_CK_NoCuoiKyKyTruoc = "PeriodEndBalanceDebit";
        public const string Field_CK_CoCuoiKyKyTruoc = "PeriodEndBalanceCredit";
    }
}
