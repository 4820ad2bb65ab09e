/*
 * Publishes one invoice to a remote JSON web service. Publish builds a HomeMInvoice, serializes it
 * with Json.NET and can save a copy to disk. It then calls Post, which logs in to get a token and
 * sends the body with that token. On a "Success" result the invoice is recorded through
 * MInvoice_Save; otherwise Publish returns false with the service's message in msg.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using System.Data;
using Newtonsoft.Json.Linq;

namespace RALNOBEX
{
    public class HomeBusiness
    {
        private static String getSystemCode()
        {
            return EZInstance.EInvoiceSystemCode;
        }

        private static String getAuthorization()
        {
            return EZInstance.EInvoiceAuthorization;
        }

        private static String getServiceUrl()
        {
            return EZInstance.EInvoiceServiceUrl;
        }

        /// <summary>
        /// Each call makes two requests, a login and then the real post, so a new token is fetched
        /// every time. WebClient throws WebException on an HTTP error status, and that exception is
        /// not caught here or in Publish.
        /// </summary>
        private static String Post(String postUrl, String jsonBody)
        {
            // ServicePointManager.SecurityProtocol is process-wide, so this setting affects every
            // later connection in the process.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            var clientLogin = new WebClient();
            clientLogin.Encoding = System.Text.Encoding.UTF8;
            clientLogin.Headers.Add(HttpRequestHeader.ContentType, "application/json");
            String loginbody = "{\"username\": \"" + getSystemCode() + "\",\"password\":\"" + getAuthorization() + "\"}";
            String responseLogin = clientLogin.UploadString(getServiceUrl() + "/api/AuthLogin", loginbody);
            JObject joLogin = JObject.Parse(responseLogin);
            // The token is the login response's "Object" field. If the field is missing, the
            // indexer returns null and ToString throws NullReferenceException.
            String tokenString = joLogin["Object"].ToString();

            var clientPost = new WebClient();
            clientPost.Encoding = System.Text.Encoding.UTF8;
            clientPost.Headers.Add(HttpRequestHeader.ContentType, "application/json");
            clientPost.Headers.Add("Authorization", tokenString);
            String responsePost = clientPost.UploadString(getServiceUrl() + "/api/" + postUrl, jsonBody);

            return responsePost;
        }

        public static bool Publish(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = String.Empty;
            HomeMInvoice mInvoice = new HomeMInvoice(_Lib, masterRow, detailTable);
            // The same JSON string is saved and posted. The copy goes into a yyyyMMdd subfolder of
            // the base folder, named hoadon_so + ".txt". Only the base folder is checked, and
            // File.WriteAllText does not create the subfolder.
            string json = JsonConvert.SerializeObject(mInvoice);

            /// nếu đường dẫn lưu xml tồn tại thì lưu lại json phát hành lên Home
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
                File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["ngayphathanh"]).ToString("yyyyMMdd") + @"\" + masterRow["hoadon_so"].ToString() + ".txt", json);

            string responsePost = Post("publishInvoice/Save?code=", json);

            if (string.IsNullOrEmpty(responsePost))
            {
                msg = "Kết quả trả về rỗng!"; return false;
            }

            JObject joPost = JObject.Parse(responsePost);

            // Any Result other than exactly "Success" counts as failure, and the service's
            // "Object" text becomes msg.
            if (!joPost["Result"].ToString().Equals("Success"))
            {
                msg = joPost["Object"].ToString(); return false;
            }
            // Transaction type "5" maps to 2 and any other to 1. The returned Object is
            // left-padded to seven digits, for example "42" becomes "0000042", and a missing
            // Object gives "0000001".
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["ma_hoadon"],
                _Lib.TransactionType == "5" ? 2 : 1, (joPost["Object"] != null ? joPost["Object"].ToString() : "1").PadLeft(7, '0'),
                null, joPost["Message"].ToString());

            return true;
        }
    }
}
