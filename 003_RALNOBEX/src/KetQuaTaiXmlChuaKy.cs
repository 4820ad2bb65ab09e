/*
 * Plain data holder of four public string fields, with no logic.
 */
namespace RALNOBEX
{
    public class KetQuaTaiXmlChuaKy
    {
        public string maketqua;
        public string motaketqua;
        public string maphiengiaodich;
        public string base64xml;
    }
}
