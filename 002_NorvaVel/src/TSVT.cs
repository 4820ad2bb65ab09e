/*
 * Holds column names for DmTsDataAccess as string constants in three static classes: TSVT for
 * master rows, TSVT_TH for posting rows and TSVT_PS for detail rows. Every value matches its
 * constant's name except TSVT_PS.KeyCode. So a member name gives the column name directly, apart
 * from that one case.
 */
namespace NorvaVel
{
    /// <summary>
    /// Column names of the fixed asset master rows DmTsDataAccess reads and saves.
    /// </summary>
    internal static class TSVT
    {
        public const string Ma_Ts = "Ma_Ts";
        public const string Ma_Dvcs = "Ma_Dvcs";
        public const string Ten_Ts = "Ten_Ts";
        public const string Ten_Nv = "Ten_Nv";
        public const string ID_Loai_Ts = "ID_Loai_Ts";
        public const string Ma_Bp = "Ma_Bp";
        public const string Loai_Ts = "Loai_Ts";
        public const string Ma_Vt = "Ma_Vt";
        public const string So_CT_Tg = "So_CT_Tg";
        public const string Ngay_CT_Tg = "Ngay_CT_Tg";
        public const string Dien_Giai = "Dien_Giai";
        public const string Ma_Khu_Vuc = "Ma_Khu_Vuc";
        public const string ParentCode = "ParentCode";
        public const string Nguyen_Gia = "Nguyen_Gia";
        public const string Nguyen_Gia_Kt = "Nguyen_Gia_Kt";
        public const string Gia_Tri_Dc = "Gia_Tri_Dc";
        public const string Da_Ghi_Giam = "Da_Ghi_Giam";
        public const string Gia_Tri_Kh = "Gia_Tri_Kh";
        public const string Gia_Tri_Kh_Kt = "Gia_Tri_Kh_Kt";
        public const string Tk_Tscd = "Tk_Tscd";
        public const string Ngay_Su_Dung = "Ngay_Su_Dung";
        public const string Ngay_Kh_Tt = "Ngay_Kh_Tt";
        public const string UserID = "UserID";
        public const string Post_Hachtoan = "Post_Hachtoan";
        public const string Sl_Kh = "Sl_Kh";
        public const string Sl_Su_Dung = "Sl_Su_Dung";
        public const string Dkh_Thang = "Dkh_Thang";
        public const string ma_tsdv = "ma_tsdv";
        /// <summary>
        /// Tk_Cp_Kh and TK_Cpkh further down are different strings, so they name two separate
        /// columns. They must not be used in place of each other.
        /// </summary>
        public const string Tk_Cp_Kh = "Tk_Cp_Kh";
        public const string Ma_Qtac = "Ma_Qtac";
        public const string Status = "Status";
        public const string fmBasicSalary = "fmBasicSalary";
        public const string fmAllowance = "fmAllowance";
        /// <summary>
        /// DataXml05, DataXml45 and DataXml03 are three separate columns, each with its own
        /// constant.
        /// </summary>
        public const string DataXml05 = "DataXml05";
        public const string DataXml45 = "DataXml45";
        public const string DataXml03 = "DataXml03";
        public const string Ma_Tsql = "Ma_Tsql";
        public const string PhanBo_XML = "PhanBo_XML";
        public const string Source_Mst = "Source_Mst";
        public const string Ngay_Ct = "Ngay_Ct";
        public const string Ma_Loai_Nx = "Ma_Loai_Nx";
        public const string Ma_Dt_Tsch = "Ma_Dt_Tsch";
        public const string TS_Cd = "TS_Cd";
        public const string TS_Cpkh = "TS_Cpkh";
        public const string TK_Cpkh = "TK_Cpkh";
        public const string EstDepDay = "EstDepDay";
    }

    /// <summary>
    /// Column names of the fixed asset posting rows DmTsDataAccess saves.
    /// </summary>
    internal static class TSVT_TH
    {
        /// <summary>
        /// Posting-row columns. Ma_Vt repeats the value of TSVT.Ma_Vt, so either constant reaches
        /// the same column.
        /// </summary>
        public const string Post_Gl = "Post_Gl";
        public const string Tk_no = "Tk_no";
        public const string Tk_Co = "Tk_Co";
        public const string Ma_Dt_No = "Ma_Dt_No";
        public const string Co_Nhieu_Nguon = "Co_Nhieu_Nguon";
        public const string Nguon_Cp_Xml = "Nguon_Cp_Xml";
        public const string Ma_Vt = "Ma_Vt";
        /// <summary>
        /// KeyCode here names the column "KeyCode", while TSVT_PS.KeyCode names "Ma_CT". Which
        /// class qualifies the constant decides the column.
        /// </summary>
        public const string KeyCode = "KeyCode";
    }

    /// <summary>
    /// Column names of the fixed asset detail rows DmTsDataAccess saves.
    /// </summary>
    internal static class TSVT_PS
    {
        /// <summary>
        /// The value "Ma_CT" differs from the constant's name, so a detail-row lookup through
        /// TSVT_PS.KeyCode reads column Ma_CT, not a column called KeyCode.
        /// </summary>
        public const string KeyCode = "Ma_CT";
    }
}
