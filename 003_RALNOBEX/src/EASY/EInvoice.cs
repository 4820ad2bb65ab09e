/*
 * Data-transfer types for an electronic-invoice exchange, plus ChiTiet, which maps one DataRow
 * into an invoice line item. EInvoiceInput bundles the invoice XML with pattern, serial and key.
 * It attaches the user certificate in Base64 only when EZInstance.InvoiceTokenOrHsm is 0 and XML
 * is present. EInvoiceSignInput signs each digest value with the user certificate through
 * LANDABEXBusiness.SignHash, under the same key. EInvoiceOutput and EInvoiceResult carry the
 * status, message and per-key dictionaries back. ChiTiet reads quantities, prices, tax and totals
 * from named columns, stores absolute values, and derives an adjustment flag from the library's
 * adjustment type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security;
using System.Xml;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace EASY
{
    public class EInvoiceInput {
        public string XmlData;
        public string Pattern;
        public string Serial;
        public string CertString;
        public string Ikey;

        public EInvoiceInput() { }

        public EInvoiceInput(string xml, string pattern, string serial, string ikey)
        {
            this.XmlData = xml;
            this.Pattern = pattern;
            this.Serial = serial;
            this.Ikey = ikey;

            // In any other mode, or with empty XML, CertString stays null; in mode 0 the user
            // certificate must already be loaded, or RawData access fails.
            if (RALNOBEX.EZInstance.InvoiceTokenOrHsm == 0 && !string.IsNullOrEmpty(xml))
                this.CertString = Convert.ToBase64String(RALNOBEX.EZInstance.UserCertificate.RawData);
        }
    }

    public class EInvoiceNumber
    {
        public string ikey;
        public string value;
        public EInvoiceNumber() { }
    }

    public class EInvoiceSignInput {
        public string Pattern;
        public string Serial;
        public IDictionary<string, string> Signature;
        public string Ikey;

        public EInvoiceSignInput() { }

        public EInvoiceSignInput(string pattern, string serial, IDictionary<string, string> digest)
        {
            this.Pattern = pattern;
            this.Serial = serial;
            this.Signature = new Dictionary<string, string>();

            // Signature keys mirror the digest keys one to one. A null digest, or a SignHash
            // failure on any entry, aborts construction.
            foreach (KeyValuePair<string, string> pair in digest)
                this.Signature.Add(pair.Key, RALNOBEX.LANDABEXBusiness.SignHash(pair.Value, RALNOBEX.EZInstance.UserCertificate));
        }

        /// <summary>
        /// Same as the three-argument constructor, but it also records Ikey.
        /// </summary>
        public EInvoiceSignInput(string pattern, string serial, IDictionary<string, string> digest, string ikey)
        {
            this.Pattern = pattern;
            this.Serial = serial;
            this.Ikey = ikey;
            this.Signature = new Dictionary<string, string>();

            foreach (KeyValuePair<string, string> pair in digest)
                this.Signature.Add(pair.Key, RALNOBEX.LANDABEXBusiness.SignHash(pair.Value, RALNOBEX.EZInstance.UserCertificate));
        }
    }

    public class EInvoiceResult
    {
        public string Pattern;
        public string Serial;
        public Dictionary<string, string> KeyInvoiceNo;
        public Dictionary<string, string> DigestData;
        public EInvoiceResult() { }
    }

    public class EInvoiceOutput
    {
        public int Status;
        public string Message;
        public EInvoiceResult Data;

        public EInvoiceOutput()
        {
        }
    }

    public class EInvoiceExtra
    {
        public string Pos;
        public string Lot;
        public string Date;

        public EInvoiceExtra(string pos, string lot, string date)
        {
            this.Pos = pos;
            this.Lot = lot;
            this.Date = date;
        }
    }
}

namespace RALNOBEX
{
    public class ChiTiet
    {
        /// <summary>
        /// With the parameterless constructor the nullable members stay null; dieuchinh_tanggiam is
        /// a plain int and defaults to 0.
        /// </summary>
        public int? stt = null;
        public int? hanghoa_loai = null;
        public int? khuyenmai = null;
        public int dieuchinh_tanggiam;
        public string ma;
        public string ten;
        public string donvitinh;
        public decimal? soluong = null;
        public decimal? dongia = null;
        public decimal? phantram_chietkhau = null;
        public decimal? tongtien_chietkhau = null;
        public decimal? tongtien_chuathue = null;
        public string mathue;
        public decimal? tongtien_cothue = null;
        public decimal? mucbhtra = null;
        public decimal? bhtra = null;
        public decimal? benhnhantra = null;

        public ChiTiet() { }

        public ChiTiet(Invoices.EZInvoiceLib _Lib, int index, string vat_ck, string gia_thue, DataRow row)
        {
            this.stt = index;
            // The two flags are 1 only for the exact texts "Y" and "2"; anything else, including
            // DBNull, gives 0.
            this.hanghoa_loai = row["deleted"].ToString() == "Y" ? 1 : 0;
            this.khuyenmai = row["loaigia"].ToString() == "2" ? 1 : 0;
            this.ma = row["masp"].ToString();

            // Mode 1 appends vidu_soluong and mode 2 appends tgiahd_tontai as dd/MM/yyyy. Mode 3
            // appends whichever of the two is present, both in that order, each after " | ". For
            // example, mode 3 with vidu_soluong "L01" and no date gives "name | L01".
            if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
                this.ten = row["tensp"].ToString() + (!string.IsNullOrEmpty(row["vidu_soluong"].ToString()) ? " | " + row["vidu_soluong"].ToString() : string.Empty);
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
                this.ten = row["tensp"].ToString() + (row["tgiahd_tontai"] != DBNull.Value ? " | " + ((DateTime)row["tgiahd_tontai"]).ToString("dd/MM/yyyy") : string.Empty);
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
                this.ten = row["tensp"].ToString() +
                    (!string.IsNullOrEmpty(row["vidu_soluong"].ToString()) && row["tgiahd_tontai"] != DBNull.Value ? " | " + row["vidu_soluong"].ToString() + " | " + ((DateTime)row["tgiahd_tontai"]).ToString("dd/MM/yyyy") :
                    !string.IsNullOrEmpty(row["vidu_soluong"].ToString()) ? " | " + row["vidu_soluong"].ToString() :
                    row["tgiahd_tontai"] != DBNull.Value ? " | " + ((DateTime)row["tgiahd_tontai"]).ToString("dd/MM/yyyy") : string.Empty);
            else
                this.ten = row["tensp"].ToString();

            // The unit is left blank when the quantity is zero; DoubleQuantityColumns chooses
            // which quantity column is read, and a DBNull there makes the decimal cast throw.
            this.donvitinh = (decimal)row[EZInstance.DoubleQuantityColumns ? "soluongdt" : "soluong"] != 0 ? row["donvitinh"].ToString() : string.Empty;
            this.soluong = Math.Abs((decimal)row[EZInstance.DoubleQuantityColumns ? "soluongdt" : "soluong"]);
            // When gia_thue is "0", the tax is backed out of giatinh: 110 at a rate of 10 gives
            // 110*100/110 = 100, rounded to FCPriceDecimals. Otherwise giatinh is used as is.
            this.dongia = Math.Abs(gia_thue != "0" ? (decimal)row["giatinh"] : Decimal.Round((decimal)row["giatinh"] * 100 / ((decimal)100 + (decimal)row["thue_suat_v2"]), EZInstance.FCPriceDecimals));
            this.tongtien_chuathue = Math.Abs((decimal)row["thanh_tien"]);
            // The vat_ck argument "-1" maps to "KCT" and "-2" to "KKK"; any other value formats
            // thue_suat_v2 through ConvertHTKKTNumber with PercentDecimals.
            this.mathue = vat_ck == "-1" ? "KCT" : vat_ck == "-2" ? "KKK" : PublicClass.ConvertHTKKTNumber(((decimal)row["thue_suat_v2"]), EZInstance.PercentDecimals);
            // Total with tax is net plus VAT minus the vat_ck column: 100 + 10 - 2 gives 108,
            // stored as an absolute value.
            this.tongtien_cothue = Math.Abs((decimal)row["thanh_tien"] + (decimal)row["thuegtgt"] - (decimal)row["vat_ck"]);

            // The flag is set to 1 when the adjustment type's text occurs in "5,15,17", and to 0
            // when it occurs in "8,18"; otherwise it keeps its default 0.
            if ("5,15,17".Contains(_Lib.InvoiceAdjustmentType.ToString()))
                this.dieuchinh_tanggiam = 1;
            else if ("8,18".Contains(_Lib.InvoiceAdjustmentType.ToString()))
                this.dieuchinh_tanggiam = 0;
        }
    }

    public class ChuyenDoiHoaDonInput
    {
        public string doanhnghiep_mst;
        public string magd;
        public ChuyenDoiHoaDonInput() { }
    }
}
