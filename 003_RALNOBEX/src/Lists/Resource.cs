namespace RALNOBEX.Lists
{
    /// <summary>
    /// Names FormDmTkEditor reads the account catalogue by: each constant is the column of the
    /// account row it names, and Dm_Tk the account table itself (DM_TK, as FormDmTkLister lists it).
    /// </summary>
    public static class Resource
    {
        public const string Chi_Tiet_Thep_Doi_Tuong = "Chi_Tiet_Thep_Doi_Tuong";
        public const string Chi_Tiet_Thep_Khach_Hang = "Chi_Tiet_Thep_Khach_Hang";
        public const string Cho_Phep_Trung_Tk = "Cho_Phep_Trung_Tk";
        public const string Dm_Tk = "DM_TK";
        public const string La_Tk_Cap_2 = "La_Tk_Cap_2";
        public const string La_Tk_Chiet_Khau = "La_Tk_Chiet_Khau";
        public const string La_Tk_Kho = "La_Tk_Kho";
        public const string La_Tk_No_Co = "La_Tk_No_Co";
        public const string La_Tk_Vat = "La_Tk_Vat";
        public const string La_Tk_Viet = "La_Tk_Viet";
        public const string Loai_Tk = "Loai_Tk";
        public const string Ma_Loai_1 = "Ma_Loai_1";
        public const string Ma_Loai_2 = "Ma_Loai_2";
        public const string Ma_Loai_3 = "Ma_Loai_3";
        public const string Ma_Tk = "Ma_Tk";
        public const string Ten_Tk = "Ten_Tk";
        public const string Ten_Tk_Ang = "Ten_Tk_Ang";
        public const string Ten_Tk_Cha = "Ten_Tk_Cha";
        public const string Ten_Tk_Viet = "Ten_Tk_Viet";
        public const string Tk_Cha = "Tk_Cha";
    }
}
