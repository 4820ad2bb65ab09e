using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using RALNOBEX;
using RALNOBEX.Invoices;

namespace BSECUS
{
    /// <summary>
    /// Payment methods offered on an e-invoice: name shown and picked, and the code sent to the
    /// service (the codes written in Vgeneral.paymentType's comment). Publish and Cancel post to the
    /// configured e-invoice service through LANDABEXBusiness.PostApi (same URL, Basic credentials and
    /// error handling) the invoice models that take their payment code from this dictionary:
    /// HoaDonInput to issue, GuiHoaDonHuyBoInput to cancel. The code gives no endpoint paths for this
    /// provider: the plain paths /api/publish and /api/cancel are used, as for LANDABEX and NEW.
    /// Results are saved by LANDABEX_Save under the voucher's master key. An empty msg means success.
    /// </summary>
    public static class BkavBusiness
    {
        private static Dictionary<string, int> _EPaymentMethodDictionary;

        public static Dictionary<string, int> EPaymentMethodDictionary
        {
            get
            {
                if (_EPaymentMethodDictionary == null)
                {
                    _EPaymentMethodDictionary = new Dictionary<string, int>();
                    _EPaymentMethodDictionary.Add("Chuyển khoản", 2);
                    _EPaymentMethodDictionary.Add("Tiền mặt", 3);
                    _EPaymentMethodDictionary.Add("Chuyển khoản/Tiền mặt", 4);
                }
                return _EPaymentMethodDictionary;
            }
        }

        /// <summary>
        /// Issues the invoice (for a replacement HoaDonInput names the original) and saves the number
        /// of the reply (KetQuaGuiXmlDaKy.sohoadon).
        /// </summary>
        public static bool Publish(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            string result;
            msg = LANDABEXBusiness.PostApi("/api/publish", JsonConvert.SerializeObject(new HoaDonInput(_Lib, masterRow, detailTable)), out result);
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            KetQuaGuiXmlDaKy reply = JsonConvert.DeserializeObject<KetQuaGuiXmlDaKy>(result);
            if (reply == null || string.IsNullOrEmpty(reply.sohoadon))
            {
                msg = reply == null || string.IsNullOrEmpty(reply.motaketqua) ? "Kết quả trả về rỗng!" : reply.motaketqua;
                return false;
            }
            _Lib.EZInvoiceMethod.LANDABEX_Save(_Lib.TransactionType, EZInstance.UserName, masterRow[_Lib.MasterKeyField], 1, reply.sohoadon);
            return true;
        }

        /// <summary>
        /// Cancels the invoice and records it as cancelled (11).
        /// </summary>
        public static bool Cancel(EZInvoiceLib _Lib, DataRow masterRow, out string msg)
        {
            string result;
            msg = LANDABEXBusiness.PostApi("/api/cancel", JsonConvert.SerializeObject(new GuiHoaDonHuyBoInput(_Lib, masterRow)), out result);
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            _Lib.EZInvoiceMethod.LANDABEX_Save(_Lib.TransactionType, EZInstance.UserName, masterRow[_Lib.MasterKeyField], 11, null);
            return true;
        }
    }
}
