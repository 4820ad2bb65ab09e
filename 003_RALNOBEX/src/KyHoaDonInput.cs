/*
 * Plain data holder with two public string fields, doanhnghiep_mst and magd, and an empty
 * constructor.
 */
using System;

namespace RALNOBEX
{
    #region Friend Classes : Dữ liệu yêu cầu ký hóa đơn
    public class KyHoaDonInput
    {
        public string doanhnghiep_mst;
        public String magd;

        public KyHoaDonInput() { }
    }
    #endregion
}
