/*
 * Defines three input classes whose public fields carry invoice request data; only the
 * cancellation input fills itself, from an EZInvoiceLib object and an invoice master DataRow,
 * while the mail and signed-XML inputs start empty and callers set their fields.
 */
using System;
using System.Data;

using System.Windows.Forms;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    public class GuiHoaDonHuyBoInput
    {
        public string doanhnghiep_mst;
        public int hoadon_loai;
        public string loaihoadon_ma;
        public string mauso;
        public string kyhieu;
        /// <summary>
        /// The constructor never sets this field, so it stays null.
        /// </summary>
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
            hoadon_loai = 7;
            loaihoadon_ma = _Lib.RedInvoiceCode.ToString();
            mauso = _Lib.RedInvoiceForm.ToString();
            kyhieu = masterRow[StringDecryptor.Get(-1796290682)].ToString();
            hoadon_goc = masterRow[StringDecryptor.Get(-1796291017)].ToString();
            // Column names and the date format come from StringDecryptor.Get; a null or non-date
            // value in this column makes the DateTime cast throw.
            ngaylap = ((DateTime)masterRow[StringDecryptor.Get(-1796290870)]).ToString(StringDecryptor.Get(-1796317912));

            hopdong_so = _Lib.AdditionalReferenceDesc.ToString();
            // Uses the same format key as ngaylap; a non-DateTime value here throws
            // InvalidCastException.
            hopdong_ngayky = ((DateTime)_Lib.AdditionalReferenceDate).ToString(StringDecryptor.Get(-1796317912));
            // If the path is empty or the file is missing, file_hopdong stays null; otherwise the
            // whole file is read into memory and Base64 encoded.
            if (!String.IsNullOrEmpty(_Lib.AdditionalReferenceFile.ToString()) && System.IO.File.Exists(_Lib.AdditionalReferenceFile.ToString()))
            {
                file_hopdong = Convert.ToBase64String(System.IO.File.ReadAllBytes(_Lib.AdditionalReferenceFile.ToString()));
            }

            nguoilap = EZInstance.UserName;

        }
    }

    public class GuiMailHoaDonInput
    {
        public string doanhnghiep_mst;
        public string magd;
        public string email;

        /// <summary>
        /// All fields stay null until the caller assigns them.
        /// </summary>
        public GuiMailHoaDonInput()
        {

        }
    }

    public class GuiXmlDaKyInput
    {
        public string doanhnghiep_mst;
        public string magiaodich;
        public string base64xml;
        public string maphiengiaodich;
        public GuiXmlDaKyInput()
        {

        }
    }
}
