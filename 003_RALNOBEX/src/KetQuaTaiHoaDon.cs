/*
 * Plain data holder of three public string fields, with no logic.
 */
namespace RALNOBEX
{
    public class KetQuaTaiHoaDon
    {
        public string maketqua;
        public string motaketqua;
        public string base64pdf;
    }
}
