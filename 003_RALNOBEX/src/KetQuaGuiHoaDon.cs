namespace RALNOBEX
{
    /// <summary>
    /// Class dùng cho tờ khai hóa đơn điện tử
    /// </summary>
    public class KetQuaGuiHoaDon
    {
        /// <summary>
        /// Result of sending an invoice to the second provider.
        /// </summary>
        public string maketqua;
        public string motaketqua;
        public string magiaodich;
    }
}
