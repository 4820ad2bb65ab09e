namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Column names of the production voucher (CTSX) rows that FormCTSXEditor reads and writes,
    /// and the lookup settings of its customer column. Where CTSXDataAccess names the same
    /// column, its name is used; the number is FormEditor's So_Ct, which its number box shows.
    /// </summary>
    public static class CTSXData
    {
        public static class ColumnNames
        {
            public const string Ngay_Ct = "InvoiceDate";
            public const string So_Ct = "So_Ct";
            public const string Dien_giai = "ExplainDetail";
            public const string UserID = "LastModifiedByUserId";
            public const string Ma_PB = "Ma_Bp";
            public const string Ma_HD = "Ma_Hd";
            public const string So_luong = "So_luong";
            public const string Ma_Loai1 = "Ma_Loai1";
            public const string Ma_Loai2 = "Ma_Loai2";
            public const string Ma_Loai3 = "Ma_Loai3";
            public const string Ngay_Ps = "Ngay_Ps";
            public const string Ngay_KC = "Ngay_KC";
            public const string Ngay_PT = "Ngay_PT";
            public const string Tran_Type = "Tran_Type";
            public const string Tk_No = "Tk_No";
            public const string Ten_Tk_No = "Ten_Tk_No";
            public const string Tk_Co = "Tk_Co";
            public const string Ten_Tk_Co = "Ten_Tk_Co";
            public const string Tk_PT = "Tk_PT";
            public const string Ten_Tk_PT = "Ten_Tk_PT";
            public const string Tk_Ps = "Tk_Ps";
            public const string Ten_Tk = "Ten_Tk";
            public const string Ten_PB = "Ten_PB";
            public const string Ten_HD = "Ten_HD";
            public const string Ten_Dvcs = "Ten_Dvcs";
            public const string Ten_DVCS2 = "Ten_DVCS2";
            public const string Ma_Kh = "Ma_Kh";
            public const string Ten_Kh = "Ten_Kh";
            public const string Ma_Nt = "Ma_Nt";
            public const string Ma_Ngv = "Ma_Ngv";
            public const string Sotien = "Sotien";
            public const string MaCP = "MaCP";
            public const string SourceMaCP = "SourceMaCP";
            public const string RateS2 = "RateS2";
            public const string RateS3 = "RateS3";
            public const string RateS9 = "RateS9";
            public const string RateSr = "RateSr";
            public const string RateSt2 = "RateSt2";
            public const string RateSt3 = "RateSt3";
            public const string RateSt9 = "RateSt9";
        }

        /// <summary>
        /// The customer fields the customer column copies into the detail line: its name and
        /// its base currency.
        /// </summary>
        public const string CustomerLookupFields = ColumnNames.Ten_Kh + "," + ColumnNames.Ma_Nt;

        /// <summary>
        /// The customer column lists every customer.
        /// </summary>
        public const string CustomerFilter = "";
    }
}
