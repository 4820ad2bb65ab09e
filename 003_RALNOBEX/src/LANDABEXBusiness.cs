using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// Signing helpers of the LANDABEX provider, shared by the EASY and Viettel flows.
    /// </summary>
    public static class LANDABEXBusiness
    {
        /// <summary>
        /// Signs a hash the service computed (Base64) with the user's certificate and returns the
        /// signature in Base64, or null on any failure, as VNIBusiness.SignHash does. The hash
        /// algorithm follows the hash's length: 32 bytes is SHA256, otherwise SHA1.
        /// </summary>
        public static string SignHash(string hash, X509Certificate2 cert)
        {
            try
            {
                byte[] data = Convert.FromBase64String(hash);
                RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)cert.PrivateKey;
                return Convert.ToBase64String(rsa.SignHash(data, data.Length == 32 ? "SHA256" : "SHA1"));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The Authorization header value: Basic credentials, "Basic " and the Base64 of
        /// "user:password", as ViettelBusiness sends them. Nothing in the files shows another layout;
        /// method names the kind of request and is not part of the Basic form.
        /// </summary>
        public static string makeAuthenticationString(string method, string username, string password)
        {
            return "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
        }

        /// <summary>
        /// An enveloped XML signature (RSA-SHA1, C14N) of the element whose Id is referenceId in xml,
        /// with the certificate in KeyInfo. signatureId and propertyId, when given, become the Id of the
        /// Signature element and of the signing-time object (an element named signingTimeName, when given);
        /// signerName goes into KeyName. The element is returned for the caller to place. An empty
        /// referenceId signs the whole document.
        /// </summary>
        public static XmlElement GetSingleSignature(string xml, string referenceId, string signatureId, string propertyId, X509Certificate2 cert, string signerName, string signingTimeName)
        {
            XmlDocument document = new XmlDocument();
            document.PreserveWhitespace = true;
            document.LoadXml(xml);
            SignedXml signedXml = new SignedXml(document);
            signedXml.SigningKey = cert.PrivateKey;
            if (!string.IsNullOrEmpty(signatureId))
            {
                signedXml.Signature.Id = signatureId;
            }
            Reference reference = new Reference(string.IsNullOrEmpty(referenceId) ? string.Empty : "#" + referenceId);
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigC14NTransform());
            signedXml.AddReference(reference);

            // The signing time goes in a signed object named signingTimeName, when one is given.
            if (!string.IsNullOrEmpty(signingTimeName))
            {
                XmlElement time = document.CreateElement(signingTimeName);
                time.InnerText = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
                DataObject dataObject = new DataObject();
                dataObject.Id = string.IsNullOrEmpty(propertyId) ? signingTimeName : propertyId;
                dataObject.Data = time.SelectNodes(".");
                signedXml.AddObject(dataObject);
                signedXml.AddReference(new Reference("#" + dataObject.Id));
            }

            KeyInfo keyInfo = new KeyInfo();
            if (!string.IsNullOrEmpty(signerName))
            {
                keyInfo.AddClause(new KeyInfoName(signerName));
            }
            keyInfo.AddClause(new KeyInfoX509Data(cert));
            signedXml.KeyInfo = keyInfo;
            signedXml.ComputeSignature();
            return signedXml.GetXml();
        }

        /// <summary>
        /// Issues the invoices under pattern and serial. With a token (InvoiceTokenOrHsm 0) the
        /// service first answers the hash of each invoice (LANDABEXResultDigest), which is signed here
        /// with the user's certificate and sent back (LANDABEXSignedData); with an HSM the service signs
        /// in one call. The final reply maps each invoice key (Fkey) to its number, saved by
        /// LANDABEX_Save. An empty msg means success.
        /// </summary>
        public static bool Publish(EZInvoiceLib _Lib, string pattern, string serial, List<LANDABEXInvoice> invoices, out string msg)
        {
            return Send(_Lib, "/api/publish", pattern, serial, invoices, null, out msg);
        }

        /// <summary>
        /// Replaces the invoice pattern-serial-number with the new invoice, in the same way as Publish.
        /// </summary>
        public static bool ReplateInv(EZInvoiceLib _Lib, string pattern, string serial, string invoiceNo, LANDABEXInvoice invoice, out string msg)
        {
            JObject original = new JObject();
            original["OriginalPattern"] = pattern;
            original["OriginalSerial"] = serial;
            original["OriginalNo"] = invoiceNo;
            return Send(_Lib, "/api/replace", invoice.Pattern, invoice.Serial, new List<LANDABEXInvoice> { invoice }, original, out msg);
        }

        /// <summary>
        /// Adjusts the invoice pattern-serial-number by the new invoice; adjustType is 2 for an
        /// increase and 3 for a decrease (LANDABEXDefinition.EZAdjustType).
        /// </summary>
        public static bool Adjust(EZInvoiceLib _Lib, string pattern, string serial, string invoiceNo, int adjustType, LANDABEXInvoice invoice, out string msg)
        {
            JObject original = new JObject();
            original["OriginalPattern"] = pattern;
            original["OriginalSerial"] = serial;
            original["OriginalNo"] = invoiceNo;
            original["AdjustType"] = adjustType;
            return Send(_Lib, "/api/adjust", invoice.Pattern, invoice.Serial, new List<LANDABEXInvoice> { invoice }, original, out msg);
        }

        /// <summary>
        /// Cancels the listed invoices of pattern and serial (NEWCancelData's shape) and records the
        /// invoice invoiceOrder as cancelled (11).
        /// </summary>
        public static bool CancelInv(EZInvoiceLib _Lib, object invoiceOrder, string pattern, string serial, List<string> items, out string msg)
        {
            NEWCancelData data = new NEWCancelData();
            data.InvPattern = pattern;
            data.InvSerial = serial;
            data.Items = items;
            string result;
            msg = PostApi("/api/cancel", JsonConvert.SerializeObject(data), out result);
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            _Lib.EZInvoiceMethod.LANDABEX_Save(_Lib.TransactionType, EZInstance.UserName, invoiceOrder, 11, null);
            return true;
        }

        private static bool Send(EZInvoiceLib _Lib, string action, string pattern, string serial, List<LANDABEXInvoice> invoices, JObject original, out string msg)
        {
            LANDABEXInvoiceModels model = new LANDABEXInvoiceModels(pattern, serial, null, JArray.FromObject(invoices));
            string result;
            if (EZInstance.InvoiceTokenOrHsm == 0)
            {
                model.CertBase64String = Convert.ToBase64String(EZInstance.UserCertificate.RawData);
                msg = PostApi(action + "/hash", Body(model, original), out result);
                if (!string.IsNullOrEmpty(msg))
                {
                    return false;
                }
                LANDABEXSignedData signedData = new LANDABEXSignedData();
                signedData.InvPattern = pattern;
                signedData.InvSerial = serial;
                signedData.Items = new List<LANDABEXSignedItem>();
                foreach (LANDABEXResultDigest digest in JsonConvert.DeserializeObject<List<LANDABEXResultDigest>>(result))
                {
                    string signed = SignHash(digest.Hash, EZInstance.UserCertificate);
                    if (signed == null)
                    {
                        msg = "Không ký được hóa đơn " + digest.Key + ".";
                        return false;
                    }
                    signedData.Items.Add(new LANDABEXSignedItem(digest.Key, signed));
                }
                msg = PostApi(action + "/sign", JsonConvert.SerializeObject(signedData), out result);
            }
            else
            {
                msg = PostApi(action, Body(model, original), out result);
            }
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            Dictionary<string, string> numbers = JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
            foreach (LANDABEXInvoice invoice in invoices)
            {
                string number;
                numbers.TryGetValue(invoice.Fkey, out number);
                _Lib.EZInvoiceMethod.LANDABEX_Save(_Lib.TransactionType, EZInstance.UserName, invoice.Fkey, 1, number);
            }
            return true;
        }

        private static string Body(LANDABEXInvoiceModels model, JObject original)
        {
            JObject body = JObject.FromObject(model);
            if (original != null)
            {
                body.Merge(original);
            }
            return body.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// Posts JSON to the configured e-invoice service. Returns an empty string on HTTP 200 and
        /// otherwise the reply's Message (or the HTTP code); the body comes back in result.
        /// </summary>
        internal static string PostApi(string action, string data, out string result)
        {
            RestSharp.RestClient client = new RestSharp.RestClient(EZInstance.EInvoiceServiceUrl);
            RestSharp.RestRequest request = new RestSharp.RestRequest(action, RestSharp.Method.POST);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("Authorization", makeAuthenticationString("POST", EZInstance.EInvoiceSystemCode, EZInstance.EInvoiceAuthorization));
            request.AddParameter("application/json", data, RestSharp.ParameterType.RequestBody);
            RestSharp.IRestResponse response = client.Execute(request);
            result = response.Content;
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return string.Empty;
            }
            string message = null;
            try
            {
                message = (string)JObject.Parse(response.Content)["Message"];
            }
            catch (Exception)
            {
            }
            if (!string.IsNullOrEmpty(message))
            {
                return message;
            }
            return response.ErrorException != null ? "Đã xảy ra lỗi: " + response.ErrorException.Message + "." : "HTTP CODE " + ((int)response.StatusCode).ToString() + ". ";
        }
    }
}
