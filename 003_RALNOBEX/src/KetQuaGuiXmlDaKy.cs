/*
 * Plain result holder with a code, a description and invoice identifiers. ngaylap is nullable, so
 * a missing date can stay null.
 */
using System;

namespace RALNOBEX
{
    public class KetQuaGuiXmlDaKy
    {
        public string maketqua;
        public string motaketqua;
        public string mahoadon;
        public string mauso;
        public string kyhieu;
        public string sohoadon;
        public DateTime? ngaylap;
    }
}
