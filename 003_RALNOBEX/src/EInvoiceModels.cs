/*
 * Holds the JSON shapes exchanged with the e-invoice service; Newtonsoft serializes each field
 * under its own name. ChiTiet fills one detail line from a DataRow, and GetTokenResponse is what
 * GetAccessToken reads from the login reply's data. GuiXmlDaKyInput is the body that
 * GetFileSignedRequestContent sends, and GuiHoaDonHuyBoInput fills a cancel body from _Lib and the
 * master row. The other classes are plain field holders.
 */
using System;
using System.Linq;
using System.Data;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    public class ChiTiet
    {
        public int? stt;
        public int? hanghoa_loai;
        public int? khuyenmai;
        public int dieuchinh_tanggiam;
        public string ma;
        public string ten;
        public string donvitinh;
        public decimal? soluong;
        public decimal? dongia;
        public decimal? phantram_chietkhau;
        public decimal? tongtien_chietkhau;
        public decimal? tongtien_chuathue;
        public string mathue;
        public decimal? tongtien_cothue;
        public decimal? mucbhtra;
        public decimal? bhtra;
        public decimal? benhnhantra;

        public ChiTiet() 
        { 
        }

        /// <summary>
        /// index is copied into stt unchanged. Each of the two flags is 1 when its column's text
        /// equals a fixed value and 0 otherwise.
        /// </summary>
        public ChiTiet(EZInvoiceLib _Lib, int index, string vat_ck, DataRow row)
        {
            stt = index;
            hanghoa_loai = row[StringDecryptor.Get(405549793)].ToString() == StringDecryptor.Get(405547247) ? 1 : 0;
            khuyenmai = row[StringDecryptor.Get(405549719)].ToString() == StringDecryptor.Get(405546629) ? 1 : 0;
            ma = row[StringDecryptor.Get(405547987)].ToString();
            // EInvoiceItemNameWithLotandDate picks the name suffix. 1 adds a prefix and a text
            // column when that text is non-empty, and 2 adds a formatted date when the date column
            // is not DBNull. 3 adds both when both are present and otherwise whichever one is, and
            // any other value keeps the bare name.
            if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
            {
                ten = row[StringDecryptor.Get(405545211)].ToString() + (!string.IsNullOrEmpty(row[StringDecryptor.Get(405544964)].ToString()) ? StringDecryptor.Get(405547975) + row[StringDecryptor.Get(405544964)].ToString() : string.Empty);
            }
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
            {
                ten = row[StringDecryptor.Get(405545211)].ToString() + (row[StringDecryptor.Get(405545018)] != DBNull.Value ? StringDecryptor.Get(405548017) + ((DateTime)row[StringDecryptor.Get(405545018)]).ToString(StringDecryptor.Get(405548323)) : string.Empty);
            }
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
            {
                ten = row[StringDecryptor.Get(405545211)].ToString() + (!string.IsNullOrEmpty(row[StringDecryptor.Get(405544964)].ToString()) && row[StringDecryptor.Get(405545018)] != DBNull.Value ? StringDecryptor.Get(405547975) + row[StringDecryptor.Get(405544964)].ToString() + StringDecryptor.Get(405547920) + ((DateTime)row[StringDecryptor.Get(405545018)]).ToString(StringDecryptor.Get(405548323)) : !string.IsNullOrEmpty(row[StringDecryptor.Get(405544964)].ToString()) ? StringDecryptor.Get(405547975) + row[StringDecryptor.Get(405544964)].ToString() : row[StringDecryptor.Get(405545018)] != DBNull.Value ? StringDecryptor.Get(405548017) + ((DateTime)row[StringDecryptor.Get(405545018)]).ToString(StringDecryptor.Get(405548323)) : string.Empty);
            }
            else
            {
                ten = row[StringDecryptor.Get(405545211)].ToString();
            }
            // DoubleQuantityColumns chooses which quantity column is read. A zero quantity blanks
            // the unit, and quantity, price and pre-tax amount are sent as absolute values.
            donvitinh = (decimal)row[EZInstance.DoubleQuantityColumns ? StringDecryptor.Get(405545112) : StringDecryptor.Get(405545192)] != 0 ? row[StringDecryptor.Get(405545103)].ToString() : string.Empty;
            soluong = Math.Abs((decimal)row[EZInstance.DoubleQuantityColumns ? StringDecryptor.Get(405545112) : StringDecryptor.Get(405545192)]);
            dongia = Math.Abs((decimal)row[StringDecryptor.Get(405545089)]);
            tongtien_chuathue = Math.Abs((decimal)row[StringDecryptor.Get(405545143)]);
            // Two special vat_ck values map to fixed tax codes; any other value formats the row's
            // rate with PercentDecimals decimals.
            mathue = vat_ck == StringDecryptor.Get(405545126) ? StringDecryptor.Get(405547793) : vat_ck == StringDecryptor.Get(405545054) ? StringDecryptor.Get(405547800) : PublicClass.ConvertHTKKTNumber((decimal)row[StringDecryptor.Get(405545046)], EZInstance.PercentDecimals);
            // The with-tax amount is the absolute value of the sum: -200 and -20 give 220, but
            // -200 and 20 give 180.
            tongtien_cothue = Math.Abs((decimal)row[StringDecryptor.Get(405545143)] + (decimal)row[StringDecryptor.Get(405545030)]);
            // string.Contains is a substring test, so an empty adjustment type is found in the
            // first list and gives 1. A type in neither list leaves the field at its default of 0.
            if (StringDecryptor.Get(405545001).Contains(_Lib.InvoiceAdjustmentType.ToString()))
            {
                dieuchinh_tanggiam = 1;
            }
            else if (StringDecryptor.Get(405549701).Contains(_Lib.InvoiceAdjustmentType.ToString()))
            {
                dieuchinh_tanggiam = 0;
            }
        }
    }

    public class GetTokenResponse
    {
        public string access_token;
        public string encrypted_access_token;
        public int expire_in_seconds;
        public string token_type;
    }

    public class GuiMailHoaDonInput
    {
        public string doanhnghiep_mst;
        public string magd;
        public string email;
    }

    public class ChuyenDoiHoaDonInput
    {
        public string doanhnghiep_mst;
        public string magd;
    }

    public class GuiXmlDaKyInput
    {
        public string doanhnghiep_mst;
        public string magiaodich;
        public string base64xml;
        public string maphiengiaodich;
    }

    public class GuiHoaDonHuyBoInput
    {
        public string doanhnghiep_mst;
        public int hoadon_loai;
        public string loaihoadon_ma;
        public string mauso;
        public string kyhieu;
        public string ma_hoadon;
        public string hoadon_goc;
        public string ngaylap;
        public string hopdong_so;
        public string hopdong_ngayky;
        public string file_hopdong;
        public string nguoilap;

        public GuiHoaDonHuyBoInput(EZInvoiceLib _Lib, DataRow masterRow)
        {
            doanhnghiep_mst = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
            // hoadon_loai is always the InvoiceAdjustRedAllocationTable value, whatever the master
            // row holds.
            hoadon_loai = (int)EZInvoiceLib.EInvoiceType.InvoiceAdjustRedAllocationTable;
            loaihoadon_ma = _Lib.RedInvoiceCode.ToString();
            mauso = _Lib.RedInvoiceForm.ToString();
            kyhieu = masterRow[StringDecryptor.Get(405546756)].ToString();
            hoadon_goc = masterRow[StringDecryptor.Get(405546677)].ToString();
            ngaylap = ((DateTime)masterRow[StringDecryptor.Get(405546568)]).ToString(StringDecryptor.Get(405585390));
            hopdong_so = _Lib.AdditionalReferenceDesc.ToString();
            // AdditionalReferenceDate must hold a DateTime, because a null or DBNull value makes
            // the cast throw. Both dates use the same format string.
            hopdong_ngayky = ((DateTime)_Lib.AdditionalReferenceDate).ToString(StringDecryptor.Get(405585390));
            // file_hopdong carries the whole file as base64 only when the path is non-empty and
            // the file exists; otherwise it stays null.
            if (!string.IsNullOrEmpty(_Lib.AdditionalReferenceFile.ToString()) && System.IO.File.Exists(_Lib.AdditionalReferenceFile.ToString()))
            {
                file_hopdong = Convert.ToBase64String(System.IO.File.ReadAllBytes(_Lib.AdditionalReferenceFile.ToString()));
            }
            nguoilap = EZInstance.UserName;
        }
    }    
}
