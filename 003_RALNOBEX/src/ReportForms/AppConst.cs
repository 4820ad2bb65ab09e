namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Column names of the KQT01A declaration rows read and written by FormKQT01AEditor.
    /// Each constant holds the column name its own name carries after "Col_".
    /// </summary>
    public static class AppConst
    {
        public const string Col_ID_Bao_Cao = "ID_Bao_Cao";
        public const string Col_Ma_Bao_Cao = "Ma_Bao_Cao";
        public const string Col_Dien_Giai = "Dien_Giai";
        public const string Col_Dien_Giai_Ngoai_Te = "Dien_Giai_Ngoai_Te";
        public const string Col_Tieu_De_Bao_Cao = "Tieu_De_Bao_Cao";
        public const string Col_Ten_Viet_Tat_Cong_Ty = "Ten_Viet_Tat_Cong_Ty";
        public const string Col_Dieu_Khien_Logic = "Dieu_Khien_Logic";
        public const string Col_Bao_Gom_TK = "Bao_Gom_TK";
        public const string Col_Ngoai_Tru_TK = "Ngoai_Tru_TK";
        public const string Col_Danh_Sach_TK = "Danh_Sach_TK";
        public const string Col_Ma_So = "Ma_So";
        public const string Col_Ma_Nhom_1 = "Ma_Nhom_1";
        public const string Col_Ma_So_Thue = "Ma_So_Thue";
        public const string Col_Phat_Sinh_Doi_Ung_Voi_Nhieu_Nhom = "Phat_Sinh_Doi_Ung_Voi_Nhieu_Nhom";
        public const string Col_Khong_Lay_So_Phat_Sinh_Dau_Ky = "Khong_Lay_So_Phat_Sinh_Dau_Ky";
        public const string Col_Lay_Dong_Phat_Sinh_Doi_Ung = "Lay_Dong_Phat_Sinh_Doi_Ung";
    }
}
