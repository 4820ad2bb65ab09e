/*
 * Declares two input classes, each holding two public string fields and no logic.
 */
namespace RALNOBEX
{
    public class TaiHoaDonPdfInput
    {
        public string doanhnghiep_mst;
        public string magd;
    }
    public class TaiXmlChuaKyInput
    {
        public string doanhnghiep_mst;
        public string magiaodich;
    }
}
