/*
 * Builds an invoice request object from a master DataRow, a detail DataTable and the invoice
 * library's settings and customer data. The constructor fills the header fields, formats dates as
 * dd/MM/yyyy and stores totals as absolute values. It can embed a contract file as Base64 text. It
 * then turns every detail row that is not deleted into a numbered ChiTiet line and can append a
 * note line at the end. HoaDonType only holds three integer codes for the kinds of send.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace RALNOBEX
{
    public class HoaDonInput
    {
        public string doanhnghiep_mst;
        public string loai_hd_dacthu;
        public string loaihoadon_ma;
        public string mauso;
        public string kyhieu;
        public string ma_hoadon;
        public string hoadon_goc;
        public string ngaylap;
        public string dnmua_mst;
        public string dnmua_ten;
        public string dnmua_tennguoimua;
        public string dnmua_diachi;
        public string dnmua_sdt;
        public string dnmua_email;
        public int? thanhtoan_phuongthuc;
        public string thanhtoan_phuongthuc_ten;
        public string thanhtoan_taikhoan;
        public string thanhtoan_nganhang;
        public string tiente_ma;
        public decimal? tygiangoaite;
        public string thanhtoan_thoihan;
        public decimal? tongtien_chietkhau;
        public string ghichu;
        public decimal? tongtien_chuavat;
        public decimal? tienthue;
        public decimal? tongtien_covat;
        public string nguoilap;
        public string hopdong_so;
        public string hopdong_ngayky;
        public string file_hopdong;

        public IList<ChiTiet> dschitiet;

        /// <summary>
        /// The master columns ngayphathanh, tigia, tongchietkhau, tongtien, tongtienthue,
        /// tongtiennt and tongtt are cast directly, so each must hold a non-null value of that
        /// type; DBNull there makes the cast throw InvalidCastException.
        /// </summary>
        public HoaDonInput(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            doanhnghiep_mst = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
            loaihoadon_ma = _Lib.RedInvoiceCode.ToString();
            mauso = _Lib.RedInvoiceForm.ToString();
            kyhieu = masterRow["hoadon_so"].ToString();
            ma_hoadon = masterRow["ma_hoadon"].ToString();

            // hoadon_goc is filled only when the adjustment type differs from
            // PublicClass.DN_To_KH; otherwise it stays null.
            if (_Lib.InvoiceAdjustmentType.ToString() != PublicClass.DN_To_KH)
            {// xử lý trường hợp hóa đơn thay thế
                hoadon_goc = _Lib.OriginalInvoiceKey.ToString();
            }

            ngaylap = ((DateTime)masterRow["ngayphathanh"]).ToString("dd/MM/yyyy");            
            dnmua_mst = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());
            dnmua_ten = _Lib.CustomerCompanyName.ToString();
            dnmua_tennguoimua = _Lib.CustomerContactName.ToString();
            dnmua_diachi = _Lib.CustomerCompanyAddress.ToString();
            dnmua_sdt = _Lib.CustomerPhoneNumber.ToString();
            dnmua_email = _Lib.CustomerEmailAddress.ToString();
            // The dictionary indexer throws KeyNotFoundException when the payment method text is
            // not one of its keys, so that text must match a key exactly.
            thanhtoan_phuongthuc = BSECUS.BkavBusiness.EPaymentMethodDictionary[_Lib.CustomerPaymentMethod.ToString()];
            thanhtoan_phuongthuc_ten = _Lib.CustomerPaymentMethod.ToString();
            thanhtoan_taikhoan = _Lib.CustomerBankAccount.ToString();
            thanhtoan_nganhang = _Lib.CustomerBankName.ToString();
            tiente_ma = masterRow["tiente_ma"].ToString();
            tygiangoaite = (decimal)masterRow["tigia"];
            // The payment deadline is optional; DBNull gives an empty string instead of a date.
            thanhtoan_thoihan = masterRow["hantt"] != DBNull.Value ? ((DateTime)masterRow["hantt"]).ToString("dd/MM/yyyy") : string.Empty;
            // Math.Abs makes every total non-negative, so negative amounts are sent as positive
            // ones.
            tongtien_chietkhau = Math.Abs((decimal)masterRow["tongchietkhau"]);
            ghichu = string.Empty;
            // Net of discount, for example |1,000,000 − 50,000| = 950,000.
            tongtien_chuavat = Math.Abs((decimal)masterRow["tongtien"] - (decimal)masterRow["tongchietkhau"]);
            tienthue = Math.Abs((decimal)masterRow["tongtienthue"] - (decimal)masterRow["tongtiennt"]);
            tongtien_covat = Math.Abs((decimal)masterRow["tongtt"]);
            nguoilap = EZInstance.UserName;
            hopdong_so = _Lib.CustomerContractNumber.ToString();
            // A missing contract date gives an empty string, the same as the payment deadline.
            hopdong_ngayky = _Lib.CustomerContractDate != DBNull.Value ? ((DateTime)_Lib.CustomerContractDate).ToString("dd/MM/yyyy") : string.Empty;

            // The file is read only when the path is non-empty and exists; otherwise file_hopdong
            // stays null. The whole file is loaded into memory before encoding.
            if (!string.IsNullOrEmpty(_Lib.AdditionalReferenceFile.ToString()) && File.Exists(_Lib.AdditionalReferenceFile.ToString()))
            {
                file_hopdong = Convert.ToBase64String(File.ReadAllBytes(_Lib.AdditionalReferenceFile.ToString()));
            }

            dschitiet = new List<ChiTiet>();
            // iRow counts only kept rows, so numbering has no gaps: rows [A, deleted, B] give A =
            // 1 and B = 2.
            int iRow = 0;
            foreach (DataRow rData in detailTable.Rows)
            {
                // Reading fields of a deleted DataRow throws DeletedRowInaccessibleException, so
                // such rows must be skipped before their fields are used.
                if (rData.RowState == DataRowState.Deleted) continue;
                iRow++;
                dschitiet.Add(new ChiTiet(_Lib, iRow, masterRow["loaihoadon"].ToString(), rData));
            }

            // The note line goes after all item lines. It is built with the parameterless ChiTiet
            // and only its ten is set.
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {//ghi chú hóa đơn
                ChiTiet noteItem = new ChiTiet();
                noteItem.ten = _Lib.CustomerInvoiceNotice.ToString();
                dschitiet.Add(noteItem);
            }
        }
    }

    public class HoaDonType
    {
        public const int GuiHoaDonGoc = 1;
        public const int GuiHoaDonThayThe = 2;
        public const int GuiHoaDonHuyBo = 3;
    }
}
