/*
 * Builds the flat header of an invoice from a master DataRow, the EZInvoiceLib values and a detail
 * DataTable. The constructor fills every public field in one pass: buyer data comes from the
 * library, dates are written as dd/MM/yyyy text, and money totals are turned into absolute values.
 * It then reads an optional reference file as base64 and builds the detail list from the rows that
 * are not deleted. A notice line is appended last when one is set.
 */
using RALNOBEX.Invoices;
using System;
using System.Collections.Generic;
using System.Data;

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
        public string dnmua_cccd;
        public string mdvqhns;
        public string sohochieu;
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
        /// <summary>
        /// Holds one ChiTiet per detail row that is not deleted, numbered from 1, and may end with
        /// one extra notice entry.
        /// </summary>
        public IList<ChiTiet> dschitiet;

        public HoaDonInput(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            doanhnghiep_mst = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);

            loaihoadon_ma = _Lib.RedInvoiceCode.ToString();
            mauso = _Lib.RedInvoiceForm.ToString();
            kyhieu = masterRow["RedInvoiceSymbol"].ToString();
            ma_hoadon = masterRow["BillCode"].ToString();

            // hoadon_goc is set only when the adjustment type is not "None"; otherwise it stays
            // null.
            if (_Lib.InvoiceAdjustmentType.ToString() != "None")
            {
                hoadon_goc = _Lib.OriginalInvoiceKey.ToString();
            }

            // The cast throws if InvoiceDate is DBNull, so the master row must carry a date.
            ngaylap = ((DateTime)masterRow["InvoiceDate"]).ToString("dd/MM/yyyy");

            dnmua_mst = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());
            dnmua_cccd = _Lib.CustomerCC_C_Dan.ToString();
            mdvqhns = _Lib.CustomerMa_Nsach.ToString();
            sohochieu = _Lib.CustomerHo_Chieu.ToString();
            dnmua_ten = _Lib.CustomerCompanyName.ToString();
            dnmua_tennguoimua = _Lib.CustomerContactName.ToString();
            dnmua_diachi = _Lib.CustomerCompanyAddress.ToString();
            dnmua_sdt = _Lib.CustomerPhoneNumber.ToString();
            dnmua_email = _Lib.CustomerEmailAddress.ToString();
            // The dictionary indexer throws KeyNotFoundException when the payment-method text is
            // not one of its keys.
            thanhtoan_phuongthuc = BSECUS.BkavBusiness.EPaymentMethodDictionary[_Lib.CustomerPaymentMethod.ToString()];
            thanhtoan_phuongthuc_ten = _Lib.CustomerPaymentMethod.ToString();
            thanhtoan_taikhoan = _Lib.CustomerBankAccount.ToString();
            thanhtoan_nganhang = _Lib.CustomerBankName.ToString();
            tiente_ma = masterRow["CurrCode"].ToString();
            // Casting requires ExchangeRate to hold a non-null decimal.
            tygiangoaite = (decimal)masterRow["ExchangeRate"];
            thanhtoan_thoihan = masterRow["DueDate"] != DBNull.Value ? ((DateTime)masterRow["DueDate"]).ToString("dd/MM/yyyy") : string.Empty;
            // Math.Abs turns a negative discount into a positive one, so -150 is stored as 150.
            tongtien_chietkhau = Math.Abs((decimal)masterRow["SummaryDiscountMax"]);
            ghichu = string.Empty;

            //Total amount before vat (without discount)
            tongtien_chuavat = Math.Abs((decimal)masterRow["TotalAmountBeforeTax"] - (decimal)masterRow["SummaryDiscountMax"]);

            //Total tax amount
            tienthue = Math.Abs((decimal)masterRow["TaxAmount"] - (decimal)masterRow["Tax2Amount"]);

            //Total amount with vat
            tongtien_covat = Math.Abs((decimal)masterRow["TotalAmount"]);

            nguoilap = EZInstance.UserName;
            hopdong_so = _Lib.CustomerContractNumber.ToString();
            hopdong_ngayky = _Lib.CustomerContractDate != DBNull.Value ? ((DateTime)_Lib.CustomerContractDate).ToString("dd/MM/yyyy") : string.Empty;

            // file_hopdong stays null when the path is empty or no file exists there; otherwise
            // the whole file goes into the field as base64.
            if (!string.IsNullOrEmpty(_Lib.AdditionalReferenceFile.ToString()) && System.IO.File.Exists(_Lib.AdditionalReferenceFile.ToString()))
            {
                file_hopdong = Convert.ToBase64String(System.IO.File.ReadAllBytes(_Lib.AdditionalReferenceFile.ToString()));
            }

            dschitiet = new List<ChiTiet>();

            // soTT counts only the rows that are kept, so numbering has no gaps: rows A, a deleted
            // B, and C become 1 and 2.
            int soTT = 0;
            foreach (DataRow detailRow in detailTable.Rows)
            {
                // Deleted rows are skipped because reading the current values of a deleted DataRow
                // throws.
                if (detailRow.RowState != DataRowState.Deleted)
                {
                    soTT++;

                    dschitiet.Add(new ChiTiet(_Lib, soTT, masterRow["CurrCode"].ToString(), masterRow["AdjustmentType"].ToString(), detailRow));
                }
            }

            // The notice is added after all the item lines, so it is always last; it is built with
            // the parameterless constructor and only ten is set.
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                var reference = new ChiTiet();
                reference.ten = _Lib.CustomerInvoiceNotice.ToString();
                dschitiet.Add(reference);
            }
        }
    }
}
