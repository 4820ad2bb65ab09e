/*
 * Plain data holder of two public string fields, with no logic.
 */
namespace RALNOBEX
{
    public class KyHoaDonInput
    {
        public string doanhnghiep_mst;
        public string magd;
    }
}
