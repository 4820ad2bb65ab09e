using System;
using System.Collections.Generic;

namespace RALNOBEX
{
    /// <summary>
    /// Class tích hợp với hóa đơn điện tử VNPT Invoice HSM qua Web Services
    /// </summary>
    public static class VNPTEInvoiceHSM
    {
        /// <summary>
        /// Update thông tin Khách hàng lên Web Services, khi phát hành hóa đơn.
        /// </summary>
        /// <param name="xmlCusData"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="linkWS"></param>
        /// <returns></returns>
        public static string UpdateCus(string xmlCusData, string username, string password, string linkWS)
        {
            // Empty means the call raised no error. A result of 0, or any negative value other
            // than -1, -2 and -3, falls through every branch and returns this empty string.
            string msg = string.Empty;
            try
            {
                int result = VNPTHSMWebService.UpdateCustomer(xmlCusData,username,password, linkWS);
                // Negative values report configuration or login problems. Positive values are
                // service error codes shown to the user as they are.
                if (result == -1)
                {
                    msg = "Tham số cấu hình cho chức năng XuLyHoaDon_VNPTHSM bị khóa";
                }
                else if (result == -2)
                {
                    msg = "Tài khoản không hợp lệ";
                }
                else if (result == -3)
                {
                    msg = "Sai mật khẩu";
                } 
                else if (result > 0)
                {
                    // The code is put into the message as a number, so the caller can match it
                    // against EInvoiceErrorDictionary if needed.
                    msg = "Phát hành hóa đơn không thành công. Mã lỗi: " + result.ToString() + ". Vui lòng liên hệ VNPT Vinaphone 0912127550 để được hổ trợ và hướng dẫn sửa lỗi.";
                }
            }
            catch (Exception ex)
            {
                // Any exception from the call, including network failures, comes back as a message
                // instead of being thrown. Callers never get an exception from this method.
                msg = "Phát hành hóa đơn không thành công " + ex.Message;
            }
            return msg;
        }

        /// <summary>
        /// Gọi lên Web Services để phát hành 1 hóa đơn
        /// </summary>
        /// <param name="Account"></param>
        /// <param name="ACpass"></param>
        /// <param name="xmlInvData"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="pattern"></param>
        /// <param name="serial"></param>
        /// <param name="linkWS"></param>
        /// <returns></returns>
        public static string PublishInv(string Account, string ACpass, string xmlInvData, string username, string password, string pattern, string serial, string linkWS)
        {
            // Call WS
            string msg = string.Empty;
            try
            {
                // The service's reply string is passed back unchanged, so the caller must read the
                // reply itself to tell success from an error.
                msg = VNPTHSMWebService.PublishInvoice(Account, ACpass, xmlInvData, username, password, pattern, serial, linkWS);
            }
            catch (Exception ex)
            {
                msg = "Phát hành hóa đơn không thành công " + ex.Message;
            }
            return msg;
        }

        /// <summary>
        /// Gọi function điều chỉnh 1 hóa đơn
        /// </summary>
        /// <param name="Account"></param>
        /// <param name="ACpass"></param>
        /// <param name="xmlInvData"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="fkey"></param>
        /// <param name="pattern"></param>
        /// <param name="serial"></param>
        /// <param name="linkWS"></param>
        /// <returns></returns>
        public static string AdjustInvoice(string Account, string ACpass, string xmlInvData, string username, string password, string fkey, string pattern, string serial, string linkWS)
        {
            // Call WS
            string msg = string.Empty;
            try
            {
                // As with publishing, the reply goes back unchanged. Fkey selects the invoice to
                // adjust.
                msg = VNPTHSMWebService.AdjustInvoice(Account, ACpass, xmlInvData, username, password, fkey, pattern, serial, linkWS);
            }
            catch (Exception ex)
            {
                msg = "Phát hành hóa đơn không thành công " + ex.Message;
            }
            return msg;
        }

        /// <summary>
        /// Gọi function thay thế 1 hóa đơn
        /// </summary>
        /// <param name="Account"></param>
        /// <param name="ACpass"></param>
        /// <param name="xmlInvData"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="fkey"></param>
        /// <param name="pattern"></param>
        /// <param name="serial"></param>
        /// <param name="linkWS"></param>
        /// <returns></returns>
        public static string ReplaceInvoice(string Account, string ACpass, string xmlInvData, string username, string password, string fkey, string pattern, string serial, string linkWS)
        {
            // Call WS
            string msg = string.Empty;
            try
            {
                // Fkey selects the invoice to replace. The reply goes back to the caller
                // unchanged.
                msg = VNPTHSMWebService.ReplaceInvoice(Account, ACpass, xmlInvData, username, password, fkey, pattern, serial, linkWS);
            }
            catch (Exception ex)
            {
                msg = "Phát hành hóa đơn không thành công " + ex.Message;
            }
            return msg;
        }

        /// <summary>
        /// Huy hóa đơn theo fkey, pattern, serial
        /// </summary>
        /// <param name="Account"></param>
        /// <param name="ACpass"></param>
        /// <param name="fkey"></param>
        /// <param name="username"></param>
        /// <param name="pass"></param>
        /// <param name="linkWS"></param>
        /// <returns></returns>
        public static string CancelInvoice(string Account, string ACpass, string fkey, string username, string pass, string linkWS)
        {
            // Unlike the other calls, this one takes no pattern or serial. The invoice to cancel
            // is chosen by fkey alone.
            try
            {
                // Call WS
                return VNPTHSMWebService.CancelInvoice(Account, ACpass, fkey,username, pass, linkWS);
            }
            catch (Exception ex)
            {
                // The failure text is the same one used for publishing, so a cancel failure reads
                // like a publish failure to the user.
                return "Phát hành hóa đơn không thành công " + ex.Message;
            }
        }

        /// <summary>
        /// Static and shared by every caller for the life of the process. It stays empty until
        /// EInvoiceErrorDictionary is first read.
        /// </summary>
        static Dictionary<string, string> errorDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Maps a service error code to its readable explanation. Both keys and texts come from
        /// hidden strings at fill time, so changing an entry means changing the ids passed to
        /// Get.
        /// </summary>
        public static Dictionary<string, string> EInvoiceErrorDictionary
        {
            get
            {
                // The table fills only on the first read while it is empty, so later reads return
                // the same instance without adding again. Add would throw on a duplicate key, so
                // this guard is what keeps repeated reads from failing.
                if (errorDictionary.Count == 0)
                {
                    // Each line pairs a key id with its text id. A second pair with the same key
                    // would make Add throw and leave the table part filled.
                    errorDictionary.Add(StringDecryptor.Get(405346909), StringDecryptor.Get(405346898));
                    errorDictionary.Add(StringDecryptor.Get(405346861), StringDecryptor.Get(405346850));
                    errorDictionary.Add(StringDecryptor.Get(405347209), StringDecryptor.Get(405347262));
                    errorDictionary.Add(StringDecryptor.Get(405347089), StringDecryptor.Get(405347077));
                    errorDictionary.Add(StringDecryptor.Get(405346538), StringDecryptor.Get(405346462));
                    errorDictionary.Add(StringDecryptor.Get(405346409), StringDecryptor.Get(405346333));
                    errorDictionary.Add(StringDecryptor.Get(405346808), StringDecryptor.Get(405346796));
                    errorDictionary.Add(StringDecryptor.Get(405346723), StringDecryptor.Get(405346647));
                    errorDictionary.Add(StringDecryptor.Get(405346658), StringDecryptor.Get(405346582));
                    errorDictionary.Add(StringDecryptor.Get(405366511), StringDecryptor.Get(405366499));
                    errorDictionary.Add(StringDecryptor.Get(405366374), StringDecryptor.Get(405366298));
                    errorDictionary.Add(StringDecryptor.Get(405366777), StringDecryptor.Get(405366766));
                    errorDictionary.Add(StringDecryptor.Get(405366647), StringDecryptor.Get(405366628));
                    errorDictionary.Add(StringDecryptor.Get(405365931), StringDecryptor.Get(405365848));
                    errorDictionary.Add(StringDecryptor.Get(405366231), StringDecryptor.Get(405366212));
                    errorDictionary.Add(StringDecryptor.Get(405366183), StringDecryptor.Get(405366100));
                    errorDictionary.Add(StringDecryptor.Get(405366061), StringDecryptor.Get(405366050));
                    errorDictionary.Add(StringDecryptor.Get(405365431), StringDecryptor.Get(405365412));
                    errorDictionary.Add(StringDecryptor.Get(405365749), StringDecryptor.Get(405365738));
                    errorDictionary.Add(StringDecryptor.Get(405365669), StringDecryptor.Get(405365594));
                    errorDictionary.Add(StringDecryptor.Get(405365557), StringDecryptor.Get(405365546));
                    errorDictionary.Add(StringDecryptor.Get(405364921), StringDecryptor.Get(405364910));
                }
                return errorDictionary;
            }
        }
    }
}
