/*
 * Integer codes for the original, replacement and cancellation sends.
 */
namespace RALNOBEX
{
    public class HoaDonType
    {
        public const int GuiHoaDonGoc = 1;
        public const int GuiHoaDonThayThe = 2;
        public const int GuiHoaDonHuyBo = 3;
    }
}
