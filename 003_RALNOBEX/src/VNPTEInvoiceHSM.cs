/*
 * Forwards customer updates and invoice publish, adjust, replace and cancel requests to
 * VNPT.BusinessService, and turns each reply or failure into a string the caller can show. The
 * service wrappers share no state, and the caller passes credentials and the service link on every
 * call. UpdateCus alone maps the service's integer reply to fixed messages. The invoice methods
 * return the service's string unchanged. A separate dictionary, filled on first read, maps keys of
 * the form Error-<number> to Vietnamese descriptions.
 */
using System;
using System.Collections.Generic;

namespace RALNOBEX
{
    /// <summary>
    /// Each method wraps one VNPT.BusinessService call and returns a string for display; any exception
    /// becomes a Vietnamese connection-failure message followed by the exception text.
    /// </summary>
    public static class VNPTEInvoiceHSM
    {
        /// <summary>
        /// Backing store for EInvoiceErrorDictionary; it starts empty and is filled on the first
        /// read of that property.
        /// </summary>
        private static Dictionary<string, string> EInvoiceErrors = new Dictionary<string, string>();

        /// <summary>
        /// Reports the result of a customer update as text, built from the integer the service
        /// returns rather than passed through.
        /// </summary>
        public static string UpdateCus(string xmlCusData, string username, string password, string linkWS)
        {
            string result = string.Empty;

            try
            {
                int number = VNPT.BusinessService.UpdateCus(xmlCusData, username, password, linkWS);

                // Codes -1 to -3 map to fixed messages about the login, registration and tax code;
                // zero or any value below -3 leaves result as the empty string.
                if (number == -1)
                {
                    result = "Tên đăng nhập hoặc mật khẩu không đúng!";
                }
                else if (number == -2)
                {
                    result = "Tài khoản chưa đăng ký là người dùng của dịch vụ hóa đơn điện tử!";
                }
                else if (number == -3)
                {
                    result = "Mã số thuế chưa được cấp phát!";
                }
                else if (number > 0)
                {
                    // A positive reply is a count placed inside the success message, e.g. a reply
                    // of 3 puts "3" between the two literal parts.
                    result = "Cập nhật khách hàng thành công. Nâng cấp thuế cho" + number.ToString() + "KH!";
                }
            }
            catch (Exception ex) // including SoapException
            {
                // Failures of any kind, SOAP or otherwise, come back as text instead of being
                // thrown, so callers must inspect the string to tell success from failure.
                result = "Không kết nối được dịch vụ F." + ex.Message;
            }

            return result;
        }
        /// <summary>
        /// Returns whatever string the service sends for the publish request; only exceptions are
        /// rewritten.
        /// </summary>
        public static string PublishInv(string Account, string ACpass, string xmlInvData, string username, string password, string pattern, string serial, string linkWS)
        {
            string result = string.Empty;

            try
            {
                result = VNPT.BusinessService.PublishInv(Account, ACpass, xmlInvData, username, password, pattern, serial, linkWS);
            }
            catch (Exception ex) // including SoapException
            {
                result = "Không kết nối được dịch vụ F." + ex.Message;
            }

            return result;

        }

        /// <summary>
        /// Compared with PublishInv, fkey is the only extra input, passed to the service alongside
        /// pattern and serial.
        /// </summary>
        public static string AdjustInvoice(string Account, string ACpass, string xmlInvData, string username, string password, string fkey, string pattern, string serial, string linkWS)
        {
            string result = string.Empty;

            try
            {
                result = VNPT.BusinessService.AdjustInvoice(Account, ACpass,  xmlInvData, username, password, fkey,pattern, serial, linkWS);
            }
            catch (Exception ex) // including SoapException
            {
                result = "Không kết nối được dịch vụ F." + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Takes the same arguments as AdjustInvoice and differs only in the service operation it
        /// calls.
        /// </summary>
        public static string ReplaceInvoice(string Account, string ACpass, string xmlInvData, string username, string password, string fkey, string pattern, string serial, string linkWS)
        {
            string result = string.Empty;

            try
            {
                result = VNPT.BusinessService.ReplaceInvoice(Account, ACpass, xmlInvData, username, password, fkey, pattern, serial, linkWS);
            }
            catch (Exception ex) // including SoapException
            {
                result = "Không kết nối được dịch vụ F." + ex.Message;
            }

            return result;
        }


        /// <summary>
        /// Returns straight from try and catch; it takes no invoice data, pattern or serial, only
        /// fkey, the account pair and the user credentials.
        /// </summary>
        public static string CancelInvoice(string Account, string ACpass, string fkey, string username, string pass, string linkWS)
        {
            try
            {
                return VNPT.BusinessService.CancelInvoice(Account, ACpass, fkey, username, pass, linkWS);
            }
            catch (Exception ex) // including SoapException
            {
                return "Không kết nối được dịch vụ F." + ex.Message;
            }
        }

        /// <summary>
        /// Supplies code-to-message lookups; every read returns the same dictionary instance, so
        /// changes a caller makes to it are seen by later readers.
        /// </summary>
        public static Dictionary<string, string> EInvoiceErrorDictionary {
            get {
                // Filling only when empty stops Add from throwing on duplicate keys during later
                // reads; if a caller clears the dictionary, the next read fills it again.
                if(EInvoiceErrors.Count == 0)
                {
                    EInvoiceErrors.Add("Error-1","Tên đăng nhập hoặc mật khẩu không đúng!");
                    EInvoiceErrors.Add("Error-102", "Không được bỏ qua thông tin về khu vực");
                    EInvoiceErrors.Add("Error-1004", "Tên tỉnh/thành phố Không xác định");
                    EInvoiceErrors.Add("Error-1005", "Tên quận/huyện Không xác định");
                    EInvoiceErrors.Add("Error-1006", "Tên phường/xã Không xác định");
                    EInvoiceErrors.Add("Error-1012", "Mã số thuế chưa được cấp phát!");
                    EInvoiceErrors.Add("Error-1016", "Không tạo mới khách hàng, nâng cấp mã số thuế và cập nhật CCCD/CMND trong máy");
                    EInvoiceErrors.Add("Error-1013", "Tài khoản chưa đăng ký là Maker/Checker của dịch vụ hóa đơn điện tử!");
                    EInvoiceErrors.Add("Error-1014", "Tài khoản (User) không hoạt động");
                    EInvoiceErrors.Add("Error-1015", "Thuế VAT hóa đơn không đồng nhất!");
                    EInvoiceErrors.Add("Error-201" , "Lỗi không xác định!");
                    EInvoiceErrors.Add("Error-204" , "Loại dịch vụ  của user không hợp lệ");
                    EInvoiceErrors.Add("Error-205" , "Thiếu thông tin chi tiết người mua trong hóa đơn trong đó nội dung không vượt quá 4000 ký tự còn KhachHang.GhiChu không vượt quá 1000 ký tự");
                    EInvoiceErrors.Add("Error-206" , "Khong duoc bo qua thong tin Ten khach hang, Song ngữ, Ten tinh, Song ngữ, Ten quan huyen, Song ngữ, Ten phuong xa, Song ngữ, Dia chi email, Di động, Ghi chu tối đa 1tr ký tự");
                    EInvoiceErrors.Add("Error-2602","Mã mẫu hóa đơn do VNPT cấp không đúng");
                    EInvoiceErrors.Add("Error-306","Mã kí hiệu hóa đơn do VNPT cấp không đúng");
                    EInvoiceErrors.Add("Error-3062", "Mã kí hiệu hóa đơn phải được cấp số lẻ");
                    EInvoiceErrors.Add("Error-209","Nội dung hóa đơn không hợp lệ");
                    EInvoiceErrors.Add("Error-2091", "Tổng tiền bằng số không bằng với giá trị tổng tiền bằng chữ");
                    EInvoiceErrors.Add("Error-2092" ,"Hóa đơn FX và FC yêu cầu có ngoại tệ");
                    EInvoiceErrors.Add("Error-3091","bộ hóa đơn liên quan không tồn tại");
                    EInvoiceErrors.Add("Error-3092", "Bộ hóa đơn liên quan đã chứa hóa đơn khác giống loại");
                }
                return EInvoiceErrors;
            }
        }

    }
}
