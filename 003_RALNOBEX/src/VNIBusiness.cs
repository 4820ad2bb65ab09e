/*
 * Sends invoices to an e-invoice web service and records the outcome locally. Publish, Replace,
 * Adjust and Cancel each build a payload object from the invoice's master row and detail table or
 * from _Lib, serialize it with Json.NET, optionally write a copy to disk, and pass it to PostApi.
 * PostApi logs in again through MakeAuthentication on every call, then posts the payload with the
 * returned bearer token. It hands back the raw response body or a plain error text. When the
 * response reports success, Publish, Replace and Adjust save the service's id, number and
 * reservation code through _Lib.EZInvoiceMethod.MInvoice_Save, while Cancel saves the local key;
 * SignHash stands apart as an RSA signing helper.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using RALNOBEX.Invoices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace RALNOBEX
{
    public static class VNIBusiness
    {
        /// <summary>
        /// Thin accessors over EZInstance settings; they are read on each call, so a changed
        /// setting applies to the next request.
        /// </summary>
        private static string __EINVOICE_SYSTEM_CODE()
        {
            return EZInstance.EInvoiceSystemCode;
        }

        private static string __EINVOICE_AUTHORIZATION()
        {
            return EZInstance.EInvoiceAuthorization;
        }

        private static string __EINVOICE_SERVICE_URL()
        {
            return EZInstance.EInvoiceServiceUrl;
        }

        /// <summary>
        /// Publishes one new invoice. Returns true only after the service reports success and the
        /// result has been saved locally; on any other outcome msg holds the reason and nothing is
        /// saved.
        /// </summary>
        public static bool Publish(EZInvoiceLib _Lib, System.Data.DataRow masterRow, System.Data.DataTable detailTable, out string msg)
        {
            // msg is assigned up front so callers can read it on every return path.
            msg = string.Empty;

            VNIMaster master = new VNIMaster(_Lib, masterRow, detailTable);
            string data = JsonConvert.SerializeObject(master);

            #region XML INVOICE

            // A copy is written only when a path is configured and the folder already exists. The
            // file name is the invoice date as ddMMyyyy followed directly by the invoice number,
            // so number 42 gives a name like ddMMyyyy42.json, and a later call with the same date
            // and number overwrites it.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                File.WriteAllText((EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["VMInvoiceDate"]).ToString("ddMMyyyy") + masterRow["VMInvoiceNo"].ToString() + ".json"), data);
            }

            #endregion XML INVOICE

            // The publish endpoint takes an array, so the single invoice is wrapped in brackets;
            // the response's result is likewise read as an array at index 0.
            string result = PostApi(VNIPUBLIC.publish__invoice, "[" + data + "]", __EINVOICE_SYSTEM_CODE(), __EINVOICE_AUTHORIZATION());

            // An empty body means either the login or the post returned no content.
            if (string.IsNullOrEmpty(result))
            {
                msg = "lỗi kết nối";
                return false;
            }

            // An "Unauthorized" or non-JSON result from PostApi reaches this point and is returned
            // as the message.
            JObject jo;
            try
            {
                jo = JObject.Parse(result);
            }
            catch (JsonReaderException)
            {
                msg = result;
                return false;
            }

            // A parsed reply with success false carries the service's own explanation in message.
            if (!(bool)jo["success"])
            {
                msg = jo["message"].ToString();
                return false;
            }

            // Saves the service's invoice id, the invoice number left-padded with zeros to eight
            // characters ("42" becomes "00000042"), and the reservation code; the status argument
            // is 2 for an InvoiceReplace transaction type and 1 otherwise.
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, jo["result"][0]["id"].ToString(), _Lib.TransactionType == TTypes.InvoiceReplace ? 2 : 1, jo["result"][0]["invoiceNo"].ToString().PadLeft(8, '0'), null, jo["result"][0]["reservationCode"].ToString());

            return true;
        }

        /// <summary>
        /// Sends a replacement for an existing invoice. The flow matches Publish, except that the
        /// payload is a single object rather than an array and the response's result is read as an
        /// object.
        /// </summary>
        public static bool Replace(EZInvoiceLib _Lib, System.Data.DataRow masterRow, System.Data.DataTable detailTable, out string msg)
        {
            msg = string.Empty;

            VNIReplaceMaster master = new VNIReplaceMaster(_Lib, masterRow, detailTable);
            string data = JsonConvert.SerializeObject(master);

            #region XML INVOICE

            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                File.WriteAllText((EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["VMInvoiceDate"]).ToString("ddMMyyyy") + masterRow["VMInvoiceNo"].ToString() + ".json"), data);
            }

            #endregion XML INVOICE

            string result = PostApi(VNIPUBLIC.replace__invoice, data, __EINVOICE_SYSTEM_CODE(), __EINVOICE_AUTHORIZATION());

            if (string.IsNullOrEmpty(result))
            {
                msg = "lỗi kết nối";
                return false;
            }

            JObject jo;
            try
            {
                jo = JObject.Parse(result);
            }
            catch (JsonReaderException)
            {
                msg = result;
                return false;
            }

            if (!(bool)jo["success"])
            {
                msg = jo["message"].ToString();
                return false;
            }

            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, jo["result"]["id"].ToString(), _Lib.TransactionType == TTypes.InvoiceReplace ? 2 : 1, jo["result"]["invoiceNo"].ToString().PadLeft(8, '0'), null, jo["result"]["reservationCode"].ToString());

            return true;
        }

        /// <summary>
        /// Sends an adjustment payload to adjust_invoice; the response handling and the save call
        /// mirror Replace.
        /// </summary>
        public static bool Adjust(EZInvoiceLib _Lib, System.Data.DataRow masterRow, System.Data.DataTable detailTable, out string msg)
        {
            msg = string.Empty;

            VNIAdjustMaster master = new VNIAdjustMaster(_Lib, masterRow, detailTable);
            string data = JsonConvert.SerializeObject(master);

            #region XML INVOICE

            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                File.WriteAllText((EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["VMInvoiceDate"]).ToString("ddMMyyyy") + masterRow["VMInvoiceNo"].ToString() + ".json"), data);
            }

            #endregion XML INVOICE

            string result = PostApi(VNIPUBLIC.adjust_invoice, data, __EINVOICE_SYSTEM_CODE(), __EINVOICE_AUTHORIZATION());

            if (string.IsNullOrEmpty(result))
            {
                msg = "lỗi kết nối";
                return false;
            }

            JObject jo;
            try
            {
                jo = JObject.Parse(result);
            }
            catch (JsonReaderException)
            {
                msg = result;
                return false;
            }

            if (!(bool)jo["success"])
            {
                msg = jo["message"].ToString();
                return false;
            }

            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, jo["result"]["id"].ToString(), _Lib.TransactionType == TTypes.InvoiceReplace ? 2 : 1, jo["result"]["invoiceNo"].ToString().PadLeft(8, '0'), null, jo["result"]["reservationCode"].ToString());

            return true;
        }

        /// <summary>
        /// Cancels the invoice that masterRow's VMKey identifies; the payload carries only the
        /// cancellation record taken from _Lib.
        /// </summary>
        public static bool Cancel(EZInvoiceLib _Lib, System.Data.DataRow masterRow, System.Data.DataTable detailTable, out string msg)
        {
            msg = string.Empty;

            VNICancelMaster master = new VNICancelMaster(_Lib);
            string data = JsonConvert.SerializeObject(master);

            #region XML INVOICE

            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                File.WriteAllText((EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["VMInvoiceDate"]).ToString("ddMMyyyy") + masterRow["VMInvoiceNo"].ToString() + ".json"), data);
            }

            #endregion XML INVOICE

            // The invoice key is appended directly to the cancel endpoint string with no separator
            // added here.
            string result = PostApi(VNIPUBLIC.cancel__invoice + masterRow["VMKey"].ToString(), data, __EINVOICE_SYSTEM_CODE(), __EINVOICE_AUTHORIZATION());

            if (string.IsNullOrEmpty(result))
            {
                msg = "lỗi kết nối";
                return false;
            }

            JObject jo;
            try
            {
                jo = JObject.Parse(result);
            }
            catch (JsonReaderException)
            {
                msg = result;
                return false;
            }

            if (!(bool)jo["success"])
            {
                msg = jo["message"].ToString();
                return false;
            }

            // On success the local record is saved with the invoice's own VMKey and status 11, and
            // with no number, XML node or reservation code.
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["VMKey"], 11, (string)null, (System.Xml.XmlNode)null, (string)null);

            return true;
        }

        /// <summary>
        /// Performs a fresh login, then posts data to action, relative to the service URL, with the
        /// login token as a bearer header. Returns the raw response body, "Unauthorized" for a 401,
        /// the login result unchanged if it was empty or "Unauthorized", or a plain message if the
        /// login reported failure.
        /// </summary>
        public static string PostApi(string action, string data, string username, string password)
        {
            string result = string.Empty;

            result = MakeAuthentication(__EINVOICE_SERVICE_URL(), __EINVOICE_SYSTEM_CODE(), __EINVOICE_AUTHORIZATION());

            if (string.IsNullOrEmpty(result) || result.Contains("Unauthorized"))
            {
                return result;
            }

            // A login body that is not empty, not "Unauthorized" and not JSON makes this parse
            // throw out of PostApi; callers catch parse errors only from their own parse.
            JObject jo = JObject.Parse(result);

            if (!(bool)jo["success"])
            {
                // A failed login returns a plain message instead of JSON, and callers report it
                // as the message.
                return "Không xác nhận được quyền đăng nhập (" + jo["message"].ToString() + ")!";
            }

            // A new RestClient is created for each request, and the token from the login just made
            // is used once.
            var client = new RestClient(__EINVOICE_SERVICE_URL());
            var request = new RestRequest(action);
            request.Method = Method.POST;
            request.AddHeader("Accept", "application/json");
            request.AddHeader("Authorization", "Bearer " + jo["result"]["token"].ToString());
            // A null data posts the request with no body.
            if (data != null)
            {
                request.AddParameter("application/json", data, ParameterType.RequestBody);
            }
            var response = client.Execute(request);
            result = response.Content;
            // A 401 status replaces the body with "Unauthorized"; other statuses keep the
            // service's own body.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                result = "Unauthorized";
            }
            return result;
        }

        /// <summary>
        /// Posts a VNILogin body to /login on the configured service URL; __url is used only to
        /// derive the login's domain name. Returns the response body, or "Unauthorized" on a 401.
        /// </summary>
        public static string MakeAuthentication(string __url, string __username, string __password)
        {
            VNILogin login = new VNILogin(__username, __password, __url);

            var client = new RestClient(__EINVOICE_SERVICE_URL());
            var request = new RestRequest("/login");
            request.Method = Method.POST;
            request.AddHeader("Accept", "application/json");
            request.AddParameter("application/json", JsonConvert.SerializeObject(login), ParameterType.RequestBody);
            var response = client.Execute(request);
            string result = response.Content;

            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                result = "Unauthorized";
            }

            return result;
        }

        /// <summary>
        /// Signs an already computed, base64-encoded SHA-256 hash with the certificate's RSA
        /// private key and returns the base64 signature. Any exception yields null, for example
        /// invalid base64, a missing private key, or a key that is not an RSACryptoServiceProvider.
        /// </summary>
        public static string SignHash(string hash, X509Certificate2 cert)
        {
            try
            {
                byte[] convert_hash = Convert.FromBase64String(hash);
                RSACryptoServiceProvider csp = (RSACryptoServiceProvider)cert.PrivateKey;
                return Convert.ToBase64String(csp.SignHash(convert_hash, "SHA256"));
            }
            catch
            {
                return null;
            }
        }
    }
}
