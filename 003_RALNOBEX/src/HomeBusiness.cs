/*
 * Publishes one invoice over HTTP. Publish builds a HomeMInvoice from the rows, serializes it to
 * JSON and can save a copy to disk. It then sends it through UploadString, which first gets a
 * token key and then posts the invoice with that key in a header. A response that succeeds is
 * recorded through MInvoice_Save; every failure comes back as false with msg set.
 */
using BSECUS;
using RALNOBEX.Invoices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Net;
using System.Text;

namespace RALNOBEX
{
    public class HomeBusiness
    {
        public HomeBusiness()
        { }

        static string EInvoiceSystemCode { get { return EZInstance.EInvoiceSystemCode; } }
        static string EInvoiceAuthorization { get { return EZInstance.EInvoiceAuthorization; } }
        static string EInvoiceServiceUrl { get { return EZInstance.EInvoiceServiceUrl; } }

        private static string UploadString(string url, string jsonParas)
        {
            // This setting applies to the whole process and allows TLS 1.0, 1.1 and 1.2 for the
            // requests that follow.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            WebClient httpClient = new WebClient();
            httpClient.Encoding = Encoding.UTF8;
            httpClient.Headers.Add(HttpRequestHeader.ContentType, "text/plain");

            string jsonParasTokenKey = "{\"systemcode\": \"" + EInvoiceSystemCode + "\", \"authorization\": \"" + EInvoiceAuthorization + "\"}";
            // The first call exchanges the system code and authorization for a token; every
            // publish makes this extra round trip.
            string jsonTokenKey = httpClient.UploadString(EInvoiceServiceUrl + "/api/gettokenkey", jsonParasTokenKey);
            JObject joTokenKey = JObject.Parse(jsonTokenKey);
            // A response that has no token_key gives null here, and ToString then throws.
            string key = joTokenKey["token_key"].ToString();

            WebClient httpClient2 = new WebClient();
            httpClient2.Encoding = Encoding.UTF8;
            httpClient2.Headers.Add(HttpRequestHeader.ContentType, "text/plain");
            httpClient2.Headers.Add("tokenkey", key);

            // url is added after /api/publishinvoice/, so "onlinepost" posts to
            // /api/publishinvoice/onlinepost.
            return httpClient2.UploadString(EInvoiceServiceUrl + "/api/publishinvoice/" + url, jsonParas);
        }

        public static bool Publish(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;

            var hOnlinePost = new HomeMInvoice(_Lib, masterRow, detailTable);

            string jsonParasPublish = JsonConvert.SerializeObject(hOnlinePost);

            // A copy is written as yyyyMMdd_BillCode.json only when the folder is set and already
            // exists.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && System.IO.Directory.Exists(EZInstance.XmlInvoicePath))
            {
                System.IO.File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["InvoiceDate"]).ToString("yyyyMMdd") + "_" + masterRow["BillCode"].ToString() + ".json", jsonParasPublish);
            }

            string result = UploadString("onlinepost", jsonParasPublish);

            // WebClient throws on HTTP errors, so this branch covers only a reply with an empty
            // body.
            if (string.IsNullOrEmpty(result))
            {
                msg = "Cannot connect to the IVAN Invoice Transfer Server";
                return false;
            }

            JObject joPublish = JObject.Parse(result);

            // success is compared as text, so only a value whose string form is "1" counts as
            // published.
            if (!joPublish["success"].ToString().Equals("1"))
            {
                msg = joPublish["message"].ToString();
                return false;
            }

            // The type is 2 for ReplaceEInvoice and 1 otherwise; data is padded to eight digits,
            // so "123" becomes "00000123", and when data is missing the value is "00000000".
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["BillCode"], (_Lib.TransactionType == "ReplaceEInvoice") ? 2 : 1, 
                (joPublish["data"] != null ? joPublish["data"].ToString() : "0").PadLeft(8, '0'),
                null, joPublish["code"].ToString());

            return true;
        }
    }
}
