/*
 * Four plain result classes for invoice service calls. Each carries maketqua and motaketqua plus
 * its own payload: a magiaodich code; invoice identity fields with a nullable ngaylap; a session
 * code with base64 XML; or base64 PDF content.
 */
using System;

namespace RALNOBEX
{
    #region Friend Classes : Kết quả gửi hóa đơn có mã
    public class KetQuaGuiHoaDon
    {
        public string maketqua;
        public string motaketqua;

        public string magiaodich;

        public KetQuaGuiHoaDon() { }
    }
    #endregion

    #region Friend Classes : Kết quả gửi XML hóa đơn đã ký
    public class KetQuaGuiXmlDaKy
    {
        public string maketqua;
        public string motaketqua;

        public string mahoadon;
        public string mauso;
        public string kyhieu;
        public string sohoadon;
        /// <summary>
        /// Nullable, so a date that is absent stays null rather than becoming DateTime.MinValue.
        /// </summary>
        public DateTime? ngaylap;

        public KetQuaGuiXmlDaKy() { }
    }
    #endregion

    #region Friend Classes : Kết quả tải XML hóa đơn chưa ký
    public class KetQuaTaiXmlChuaKy
    {
        public string maketqua;
        public string motaketqua;

        public string maphiengiaodich;
        /// <summary>
        /// Base64 text; decoding it gives the unsigned XML bytes.
        /// </summary>
        public string base64xml;

        public KetQuaTaiXmlChuaKy() { }
    }
    #endregion

    #region Friend Classes : Kết quả tải file pdf hóa đơn
    public class KetQuaTaiHoaDon
    {
        public string maketqua;
        public string motaketqua;

        /// <summary>
        /// Base64 text; decoding it gives the PDF file bytes.
        /// </summary>
        public string base64pdf;

        public KetQuaTaiHoaDon() { }
    }
    #endregion

}
