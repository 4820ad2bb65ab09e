/*
 * Talks to the e-invoice web service through JSON POST requests: it logs in for a bearer token,
 * then publishes or cancels an invoice in two or three calls and records the outcome through
 * MInvoice_Save. All connection state lives in static fields of CyberBusiness. The three settings
 * properties compare their cached copies with EZInstance on every read and drop the token when any
 * copy differs, so the next AccessToken read logs in again. Each call goes through
 * GetRequestResponse, which adds the bearer header, posts the body and returns the parsed reply
 * only when it reports success with data. The EASY classes are request and reply shapes, and
 * SignXml with its helpers adds an enveloped XML signature to a base64 XML document.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data;
using System.Web.Services;
using System.Security.Cryptography.X509Certificates;
using RALNOBEX.Invoices;
using System.Data.SqlClient;
using System.Net;

namespace EASY
{   
    public class EInvoiceInput
    {
        public string XmlData; 
        public string Pattern;          
        public string Serial;  

        //Chỉ dùng cho token
        public string CertString;

        public string Ikey;

        public EInvoiceInput()
        {
        }

        public EInvoiceInput(string xml, string pattern, string serial, string ikey)
        {
            XmlData = xml;
            Pattern = pattern;
            Serial = serial;
            Ikey = ikey;
            //Chỉ dùng cho token
            if (RALNOBEX.EZInstance.InvoiceTokenOrHsm == 0 && !string.IsNullOrEmpty(xml))
            {
                CertString = Convert.ToBase64String(RALNOBEX.EZInstance.UserCertificate.RawData);
            }
        }
    }

    public class EInvoiceSignInput
    {
        //Chỉ dùng cho token
        public string Pattern;
        public string Serial;
        public IDictionary<string, string> Signature;
        public string Ikey;

        public EInvoiceSignInput()
        {
        }

        /// <summary>
        /// Builds Signature with the same keys as digest, each value replaced by SignHash of the
        /// digest value under the user certificate; Ikey stays null here. An empty digest gives an
        /// empty dictionary.
        /// </summary>
        public EInvoiceSignInput(string pattern, string serial, IDictionary<string, string> digest)
        {
            Pattern = pattern;
            Serial = serial;
            Signature = new Dictionary<string, string>();
            foreach (var digestItem in digest)
            {
                Signature.Add(new KeyValuePair<string, string>(digestItem.Key,
                RALNOBEX.LANDABEXBusiness.SignHash(digestItem.Value, RALNOBEX.EZInstance.UserCertificate)));
            }
        }

        /// <summary>
        /// Runs the same signing loop as the three-argument constructor and also sets Ikey.
        /// </summary>
        public EInvoiceSignInput(string pattern, string serial, IDictionary<string, string> digest, string ikey)
        {
            Pattern = pattern;
            Serial = serial;
            Ikey = ikey;
            Signature = new Dictionary<string, string>();
            foreach (var digestItem in digest)
            {
                Signature.Add(new KeyValuePair<string, string>(digestItem.Key,
                RALNOBEX.LANDABEXBusiness.SignHash(digestItem.Value, RALNOBEX.EZInstance.UserCertificate)));
            }
        }
    }

    public class EInvoiceOutput
    {
        public int Status;
        public string Message;
        public EInvoiceResult Data;
    }

    public class EInvoiceResult
    {
        public string Pattern;
        public string Serial;
        public Dictionary<string, string> KeyInvoiceNo;
        public Dictionary<string, string> DigestData;
    }

    public class EInvoiceNumber
    {
        public string ikey;
        public string value;
    }

    public class EInvoiceExtra
    {
        public string Pos;
        public string Lot;
        public string Date;

        public EInvoiceExtra(string pos, string lot, string date)
        {
            Pos = pos;
            Lot = lot;
            Date = date;
        }
    }
}

namespace RALNOBEX
{
    /// <summary>
    /// Every member is static, so the cached settings, the token and its expiry are shared by all
    /// callers in the process.
    /// </summary>
    public static class CyberBusiness
    {
        private static string _eInvoiceServiceUrl;
        private static string _eInvoiceSystemCode;
        private static string _eInvoiceAuthorization;
        private static string _accessToken;
        /// <summary>
        /// Starts at MaxValue, meaning no expiry check. Each successful login sets it again, either
        /// from a numeric expire_in_seconds or back to MaxValue.
        /// </summary>
        private static DateTime _accessTokenExpiry = DateTime.MaxValue;

        private static string EInvoiceServiceUrl
        {
            get
            {
                // Compares the cached copy with the live setting on every read. On a change the
                // token is cleared through the setter, not the getter, so no login happens here,
                // and the next AccessToken read logs in against the new URL.
                if (_eInvoiceServiceUrl != EZInstance.EInvoiceServiceUrl)
                {
                    _eInvoiceServiceUrl = EZInstance.EInvoiceServiceUrl;
                    AccessToken = null;
                }
                return _eInvoiceServiceUrl;
            }
        }

        private static string EInvoiceSystemCode
        {
            get
            {
                // Same refresh rule as EInvoiceServiceUrl: a changed system code clears the token,
                // because GetTokenRequestContent sends it as the login username.
                if (_eInvoiceSystemCode != EZInstance.EInvoiceSystemCode)
                {
                    _eInvoiceSystemCode = EZInstance.EInvoiceSystemCode;
                    AccessToken = null;
                }
                return _eInvoiceSystemCode;
            }
        }

        private static string EInvoiceAuthorization
        {
            get
            {
                // A changed EInvoiceAuthorization also clears the token; GetTokenRequestContent
                // sends it as the login password.
                if (_eInvoiceAuthorization != EZInstance.EInvoiceAuthorization)
                {
                    _eInvoiceAuthorization = EZInstance.EInvoiceAuthorization;
                    AccessToken = null;
                }
                return _eInvoiceAuthorization;
            }
        }

        /// <summary>
        /// The token is fetched lazily and cached. It is discarded when one of the three settings
        /// changes, someone sets it to null, or the expire_in_seconds lifetime reported at login
        /// has passed. While login keeps failing, every read makes a new login request.
        /// </summary>
        private static string AccessToken
        {
            get
            {
                // The expiry check uses UTC, matching the UTC time that GetAccessToken stores, so
                // local clock changes such as daylight saving do not shift it.
                if (string.IsNullOrEmpty(_accessToken) || DateTime.UtcNow >= _accessTokenExpiry)
                {
                    _accessToken = GetAccessToken();
                }
                return _accessToken;
            }
            set
            {
                _accessToken = value;
            }
        }

        private static string GetAccessToken()
        {
            var err = string.Empty;
            // The time is taken before the request is sent, so the lifetime counts from before the
            // reply arrives. With expire_in_seconds 3600 and a request sent at time t, the token
            // is renewed on the first read at or after t plus 3600 seconds.
            var requestedAt = DateTime.UtcNow;
            // When GetRequestResponse returns null on any failure, this method returns null and
            // leaves the expiry untouched.
            var res = GetRequestResponse(EInvoiceServiceUrl + StringDecryptor.Get(405558410), GetTokenRequestContent(), out err);
            if (res != null)
            {
                // data is read twice: once into GetTokenResponse for access_token, and once as a
                // raw JObject so the type of expire_in_seconds can be checked. Only an Integer or
                // Float value sets the expiry, and a fraction such as 3599.5 is kept; any other
                // type, or a missing key, gives MaxValue.
                var getToken = Newtonsoft.Json.JsonConvert.DeserializeObject<GetTokenResponse>(res["data"].ToString());
                if (getToken != null && !string.IsNullOrEmpty(getToken.access_token))
                {
                    var data = res["data"] as Newtonsoft.Json.Linq.JObject;
                    var expireIn = data != null ? data["expire_in_seconds"] : null;
                    _accessTokenExpiry = expireIn != null && (expireIn.Type == Newtonsoft.Json.Linq.JTokenType.Integer || expireIn.Type == Newtonsoft.Json.Linq.JTokenType.Float)
                        ? requestedAt.AddSeconds((double)expireIn)
                        : DateTime.MaxValue;
                    return getToken.access_token;
                }
            }
            return null;
        }

        private static Newtonsoft.Json.Linq.JObject GetRequestResponse(string url, string requestContent, out string err)
        {
            err = string.Empty;

            // This sets the process-wide protocol list on every call, so it also applies to any
            // other web request the process makes afterwards.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            System.Net.HttpWebRequest httpWReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            // A URL containing the fragment from StringDecryptor.Get(405558346) is sent without
            // the Authorization header, and AccessToken is not read for it. For every other URL,
            // reading AccessToken here may itself start a login.
            if (!url.Contains(StringDecryptor.Get(405558346)))
            {
                httpWReq.Headers.Add("Authorization", "Bearer " + AccessToken);
            }
            httpWReq.Method = "POST";
            httpWReq.ContentType = "application/json";         
            httpWReq.KeepAlive = true;
            // Besides the bearer token, the request also offers the default network credentials of
            // the current security context.
            httpWReq.UseDefaultCredentials = true;
            httpWReq.PreAuthenticate = true;
            httpWReq.Credentials = CredentialCache.DefaultCredentials;

            // requestContent must be non-empty. A null string fails in GetBytes, and an empty
            // string gives a zero buffer size, which the BufferedStream constructor rejects. Both
            // failures happen before the try below, so they reach the caller as exceptions.
            var _bytedata = System.Text.Encoding.UTF8.GetBytes(requestContent);
            using (var writeStream = httpWReq.GetRequestStream())
            {
                // Disposing the BufferedStream in the finally flushes any bytes still held in its
                // buffer to the request stream before the using block closes that stream.
                var bufferedWriter = new System.IO.BufferedStream(writeStream, _bytedata.Length);
                try
                {
                    bufferedWriter.Write(_bytedata, 0, _bytedata.Length);
                }
                finally
                {
                    ((IDisposable)bufferedWriter).Dispose();
                }
            }

            try
            {
                // GetResponse throws WebException for error status codes and network failures. The
                // catch below turns those, and any parse or cast error, into err and a null
                // result.
                System.Net.WebResponse webResponse = httpWReq.GetResponse();
                using (var responseStream = webResponse.GetResponseStream() ?? System.IO.Stream.Null)
                {
                    System.IO.StreamReader streamReader = new System.IO.StreamReader(responseStream);
                    try
                    {
                        string resultStr = streamReader.ReadToEnd();
                        var res = Newtonsoft.Json.Linq.JObject.Parse(resultStr);
                        // A reply counts as success only when it has a true success flag and a
                        // non-empty data value. A missing success or data key throws, and the
                        // catch reports it. A reply that parses but fails this test falls through
                        // to the generic error text.
                        if (res != null && (bool)res["success"] && !string.IsNullOrEmpty(res["data"].ToString()))
                        {
                            return res;
                        }
                    }
                    finally
                    {
                        ((IDisposable)streamReader).Dispose();
                    }
                }
                err = "Lỗi_gọi_web_service";
                return null;
            }
            catch (Exception e)
            {
                err = e.Message;
                return null;
            }
        } 

        /// <summary>
        /// Flow: create a draft, which yields magiaodich. With a token (InvoiceTokenOrHsm 0) it
        /// then requests a session code, signs the returned XML and sends it; with an HSM only the
        /// draft's code is sent (guiketquadaky) and the service signs. Both paths end in the same
        /// result check before MInvoice_Save.
        /// </summary>
        public static bool Publish(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;

            // Reading AccessToken here logs in if needed. A failed login stops the method before
            // any invoice call, with the generic error text.
            if (string.IsNullOrEmpty(AccessToken))
            {
                msg = "Lỗi_gọi_web_service";
                return false;
            }

            //Tạo hóa đơn nháp trên cổng
            var requestUrl = EInvoiceServiceUrl + "api/taohoadon";
            // The default endpoint is taohoadon. Two values of InvoiceAdjustmentType, compared as
            // strings, switch to one of the other two endpoints.
            if (_Lib.InvoiceAdjustmentType.ToString() == StringDecryptor.Get(405546629))
            {
                requestUrl = EInvoiceServiceUrl + "api/taohoadontheotbth";
            }
            else if (_Lib.InvoiceAdjustmentType.ToString() == StringDecryptor.Get(405546685))
            {
                requestUrl = EInvoiceServiceUrl + "api/taohoadondieuchinhtangtien";
            }

            var apiContentAddUpdate = GetCreateOrUpdateContent(_Lib, masterRow, detailTable);
            // When XmlInvoicePath names an existing folder, the JSON body is written there before
            // it is sent. The file name comes from two master-row columns, the first a formatted
            // date, so a repeat for the same row overwrites the file. Cancel builds the same name,
            // so its body replaces this one.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && System.IO.Directory.Exists(EZInstance.XmlInvoicePath))
            {
                System.IO.File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow[StringDecryptor.Get(405546568)]).ToString(StringDecryptor.Get(405546622)) + StringDecryptor.Get(405546605) + masterRow[StringDecryptor.Get(405546597)].ToString() + StringDecryptor.Get(405546521), apiContentAddUpdate);
            }
            // From here on, msg holds the err of the latest GetRequestResponse call, so a failing
            // step leaves its own error text when the method returns false.
            var resAddUpdate = GetRequestResponse(requestUrl, apiContentAddUpdate, out msg);
            if (resAddUpdate != null)
            {
                // Each reply is checked the same way: an unreadable data block gives a fixed
                // message, and a missing key field gives the service's motaketqua text.
                var kqAddUpdate = Newtonsoft.Json.JsonConvert.DeserializeObject<KetQuaGuiHoaDon>(resAddUpdate["data"].ToString());
                if (kqAddUpdate == null)
                {
                    msg = StringDecryptor.Get(405548530);
                    return false;
                }
                else if (string.IsNullOrEmpty(kqAddUpdate.magiaodich))
                {
                    msg = kqAddUpdate.motaketqua;
                    return false;
                }                

                Newtonsoft.Json.Linq.JObject resPost = null;
                if (EZInstance.InvoiceTokenOrHsm == 0)
                {
                    //Lấy mã phiên giao dịch
                    var resPostPhien = GetRequestResponse(EInvoiceServiceUrl + "api/laymaphiengiaodich", GetPhienGiaoDichRequestContent(kqAddUpdate.magiaodich), out msg);
                    // If the session call fails, resPost stays null and the method reaches the
                    // final return false with that call's msg.
                    if (resPostPhien != null)
                    {
                        var kqGetPhienGiaoDich = Newtonsoft.Json.JsonConvert.DeserializeObject<KetQuaTaiXmlChuaKy>(resPostPhien["data"].ToString());
                        if (kqGetPhienGiaoDich == null)
                        {
                            msg = StringDecryptor.Get(405548530);
                            return false;
                        }
                        else if (string.IsNullOrEmpty(kqGetPhienGiaoDich.maphiengiaodich))
                        {
                            msg = kqGetPhienGiaoDich.motaketqua;
                            return false;
                        }
                        else
                        {
                            // GetFileSignedRequestContent signs base64xml locally with the user
                            // certificate before sending, so the certificate's private key must be
                            // usable at this point.
                            resPost = GetRequestResponse(EInvoiceServiceUrl + "api/guiketqua", GetFileSignedRequestContent(kqAddUpdate.magiaodich, kqGetPhienGiaoDich.maphiengiaodich, kqGetPhienGiaoDich.base64xml), out msg);
                        }
                    }
                }
                else
                {
                    // HSM mode: only the draft's code is sent, and the service signs.
                    resPost = GetRequestResponse(EInvoiceServiceUrl + "api/guiketquadaky", GetPhienGiaoDichRequestContent(kqAddUpdate.magiaodich), out msg);
                }

                if (resPost != null)
                {
                    var kqPostKetQua = Newtonsoft.Json.JsonConvert.DeserializeObject<KetQuaGuiXmlDaKy>(resPost["data"].ToString());
                    if (kqPostKetQua == null)
                    {
                        msg = StringDecryptor.Get(405548530);
                        return false;
                    }
                    else if (string.IsNullOrEmpty(kqPostKetQua.sohoadon))
                    {
                        msg = kqPostKetQua.motaketqua;
                        return false;
                    }
                    else
                    {
                        // sohoadon is left-padded with zeros to 7 characters: 42 becomes 0000042,
                        // and longer numbers pass unchanged. The magiaodich from the first call is
                        // stored with it. The status argument is 2 when TransactionType equals one
                        // fixed value and 1 otherwise.
                        _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, RALNOBEX.EZInstance.UserName, masterRow[StringDecryptor.Get(405546677)], _Lib.TransactionType == StringDecryptor.Get(405546671) ? 2 : 1, kqPostKetQua.sohoadon.PadLeft(7, '0'), null, kqAddUpdate.magiaodich);
                        return true;
                    }
                }
            }
            return false;
        }

        public static bool Cancel(EZInvoiceLib _Lib, DataRow masterRow, out string msg)
        {
            msg = string.Empty;

            // Cancel follows Publish step for step. It differs only in the first request, which
            // posts GetDeleteContent to huyhoadon, and in what it saves at the end.
            if (string.IsNullOrEmpty(AccessToken))
            {
                msg = "Lỗi_gọi_web_service";
                return false;
            }

            //Hủy hoá đơn
            var requestUrl = EInvoiceServiceUrl + "api/huyhoadon";
            var apiContentDel = GetDeleteContent(_Lib, masterRow);
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && System.IO.Directory.Exists(EZInstance.XmlInvoicePath))
            {
                System.IO.File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow[StringDecryptor.Get(405546568)]).ToString(StringDecryptor.Get(405546622)) + StringDecryptor.Get(405546605) + masterRow[StringDecryptor.Get(405546597)].ToString() + StringDecryptor.Get(405546521), apiContentDel);
            }
            var resDel = GetRequestResponse(requestUrl, apiContentDel, out msg);
            if (resDel != null)
            {
                var kqDel = Newtonsoft.Json.JsonConvert.DeserializeObject<KetQuaGuiHoaDon>(resDel["data"].ToString());
                if (kqDel == null)
                {
                    msg = StringDecryptor.Get(405548530);
                    return false;
                }
                else if (string.IsNullOrEmpty(kqDel.magiaodich))
                {
                    msg = kqDel.motaketqua;
                    return false;
                }

                Newtonsoft.Json.Linq.JObject resPost = null;

                if (EZInstance.InvoiceTokenOrHsm == 0)
                {
                    //Lấy mã phiên giao dịch
                    var resPostPhien = GetRequestResponse(EInvoiceServiceUrl + "api/laymaphiengiaodich", GetPhienGiaoDichRequestContent(kqDel.magiaodich), out msg);
                    if (resPostPhien != null)
                    {
                        var kqGetPhienGiaoDich = Newtonsoft.Json.JsonConvert.DeserializeObject<KetQuaTaiXmlChuaKy>(resPostPhien["data"].ToString());
                        if (kqGetPhienGiaoDich == null)
                        {
                            msg = StringDecryptor.Get(405548530);
                            return false;
                        }
                        else if (string.IsNullOrEmpty(kqGetPhienGiaoDich.maphiengiaodich))
                        {
                            msg = kqGetPhienGiaoDich.motaketqua;
                            return false;
                        }
                        else
                        {
                            resPost = GetRequestResponse(EInvoiceServiceUrl + "api/guiketqua", GetFileSignedRequestContent(kqDel.magiaodich, kqGetPhienGiaoDich.maphiengiaodich, kqGetPhienGiaoDich.base64xml), out msg);
                        }
                    }
                }
                else
                {
                    resPost = GetRequestResponse(EInvoiceServiceUrl + "api/guiketquadaky", GetPhienGiaoDichRequestContent(kqDel.magiaodich), out msg);
                }

                if (resPost != null)
                {
                    var kqPostKetQua = Newtonsoft.Json.JsonConvert.DeserializeObject<KetQuaGuiXmlDaKy>(resPost["data"].ToString());
                    if (kqPostKetQua == null)
                    {
                        msg = StringDecryptor.Get(405548530);
                        return false;
                    }
                    // The final reply must carry sohoadon even for a cancel; without it the method
                    // fails with motaketqua.
                    if (string.IsNullOrEmpty(kqPostKetQua.sohoadon))
                    {
                        msg = kqPostKetQua.motaketqua;
                        return false;
                    }
                    else
                    {
                        // On success the row is saved with the Cancelled status and with null
                        // number and transaction code, unlike Publish, which stores both.
                        _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, RALNOBEX.EZInstance.UserName, masterRow[StringDecryptor.Get(405546677)], (int)RALNOBEX.Invoices.EZInvoiceLib.EInvoiceStatus.Cancelled, null, null, null);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reading EInvoiceSystemCode and EInvoiceAuthorization here refreshes their cached copies.
        /// A change clears the token that the running login is about to replace anyway.
        /// </summary>
        private static string GetTokenRequestContent()
        {
            var obj = new LoginInput();
            obj.doanhnghiep_mst = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
            obj.username = EInvoiceSystemCode;
            obj.password = EInvoiceAuthorization;
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }

        private static string GetCreateOrUpdateContent(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            var obj = new HoaDonInput(_Lib, masterRow, detailTable);
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }
        private static string GetPhienGiaoDichRequestContent(string magiaodich)
        {
            var obj = new TaiXmlChuaKyInput();
            obj.doanhnghiep_mst = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
            obj.magiaodich = magiaodich;
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }

        private static string GetFileSignedRequestContent(string magiaodich, string maphiengiaodich, string base64XmlUnsigned)
        {
            var base64Xml = string.Empty;
            // When Invoice_UAT_32_78 is 32, the whole document is signed through SignXml. Any
            // other value uses GetSingleSignature with the reference id Ref plus magiaodich, so
            // magiaodich ABC gives RefABC, and appends the result under the HDon root.
            if (EZInstance.Invoice_UAT_32_78 == 32)
            {
                base64Xml = SignXml(base64XmlUnsigned, EZInstance.UserCertificate);
            }
            else
            {
                var xmlToSign = new XmlDocument();
                // PreserveWhitespace keeps the decoded text exactly as received, so the content
                // that is signed matches what is encoded and sent afterwards.
                xmlToSign.PreserveWhitespace = true;
                xmlToSign.LoadXml(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(base64XmlUnsigned)));

                var xmlElementSigned = LANDABEXBusiness.GetSingleSignature(xmlToSign.OuterXml, "Ref" + magiaodich, null, null, EZInstance.UserCertificate, "seller", "signingTime");

                // The unsigned XML must have HDon as its root; otherwise SelectSingleNode returns
                // null and this line throws.
                xmlToSign.SelectSingleNode("/HDon").AppendChild(xmlToSign.ImportNode(xmlElementSigned, true));
                base64Xml = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(xmlToSign.OuterXml));
            }

            if (base64Xml == null)
                return null;

            var obj = new GuiXmlDaKyInput();
            obj.doanhnghiep_mst = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
            obj.magiaodich = magiaodich;
            obj.base64xml = base64Xml;
            obj.maphiengiaodich = maphiengiaodich;
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }

        private static string GetDeleteContent(EZInvoiceLib _Lib, DataRow masterRow)
        {
            var obj = new GuiHoaDonHuyBoInput(_Lib, masterRow);
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// Decodes fileData as base64 UTF-8 XML, adds one enveloped signature over the whole
        /// document using the certificate's private key, and returns the signed document as base64
        /// UTF-8. When the XmlInvoicePath folder exists, a copy is also saved there under a
        /// time-stamped name.
        /// </summary>
        public static string SignXml(string fileData, X509Certificate2 cert) 
        {
            var xdoc = new System.Xml.XmlDocument();
            xdoc.PreserveWhitespace = true;
            xdoc.LoadXml(System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(fileData)));

            var sxml = new System.Security.Cryptography.Xml.SignedXml(xdoc);

            // cert must carry an accessible private key, and its public key must be an
            // RSACryptoServiceProvider, or the cast further down throws InvalidCastException.
            sxml.SigningKey = cert.PrivateKey;

            sxml.Signature.Id = "SigValue";
            System.Security.Cryptography.Xml.Reference reference = new System.Security.Cryptography.Xml.Reference();

            // An empty Uri references the whole document. The enveloped transform leaves the
            // Signature element out of the digest, which lets the signature be appended inside the
            // signed document afterwards.
            reference.Uri = string.Empty;
            System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform env = new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform(true);

            reference.AddTransform(env);
            System.Security.Cryptography.Xml.KeyInfo keyInfo = new System.Security.Cryptography.Xml.KeyInfo();

            System.Security.Cryptography.Xml.KeyInfoX509Data keyInfoData = new System.Security.Cryptography.Xml.KeyInfoX509Data(cert);

            System.Security.Cryptography.Xml.KeyInfoName keyInfoName = new System.Security.Cryptography.Xml.KeyInfoName();

            keyInfoName.Value = "";

            System.Security.Cryptography.RSACryptoServiceProvider Key = (System.Security.Cryptography.RSACryptoServiceProvider)cert.PublicKey.Key;

            System.Security.Cryptography.Xml.RSAKeyValue keyValue = new System.Security.Cryptography.Xml.RSAKeyValue(Key);

            // KeyInfo carries the RSA key value first and then the certificate data.
            keyInfo.AddClause(keyValue);

            keyInfo.AddClause(keyInfoData);

            sxml.KeyInfo = keyInfo;
            sxml.SignedInfo.CanonicalizationMethod = StringDecryptor.Get(405557828);

            sxml.AddReference(reference);

            sxml.ComputeSignature();

            // The serialized signature gets the prefix default on every node and is loaded back.
            // References are cleared before the second ComputeSignature, and SetInnerText writes
            // the new SignatureValue into the prefixed element, because signature was serialized
            // before this second computation and still holds the first value.
            System.Xml.XmlElement signature = sxml.GetXml();
            SetPrefix("default", signature);
            sxml.LoadXml(signature);
            sxml.SignedInfo.References.Clear();
            sxml.ComputeSignature();

            var signatureValue = System.Convert.ToBase64String(sxml.SignatureValue);
            SetInnerText(signature, signatureValue);

            // ImportNode is needed because signature belongs to the document that GetXml created.
            // The copy is appended as the last child of the root.
            xdoc.DocumentElement.AppendChild(xdoc.ImportNode(signature, true));

            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && System.IO.Directory.Exists(EZInstance.XmlInvoicePath))
            {
                xdoc.Save(EZInstance.XmlInvoicePath + @"\" + System.DateTime.Now.ToString(StringDecryptor.Get(405557786)) + StringDecryptor.Get(405546521));
            }

            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(xdoc.OuterXml));
        }      

        /// <summary>
        /// Walks ChildNodes only, so attributes keep their names while every element below node
        /// gets the prefix.
        /// </summary>
        private static void SetPrefix(String prefix, XmlNode node)
        {
            node.Prefix = prefix;
            foreach (XmlNode n in node.ChildNodes)
            {
                SetPrefix(prefix, n);
            }
        }

        /// <summary>
        /// Looks only among the direct children of xmlSig and matches SignatureValue by the xmldsig
        /// namespace bound to the prefix default. A missing element throws, and the base64 value
        /// needs no escaping when set as InnerXml.
        /// </summary>
        private static void SetInnerText(XmlElement xmlSig, string signatureValue)
        {
            var nsMgr = new XmlNamespaceManager(xmlSig.OwnerDocument.NameTable);
            nsMgr.AddNamespace("default", "http://www.w3.org/2000/09/xmldsig#");
            var signatureValueRoot = xmlSig.SelectSingleNode("default:SignatureValue", nsMgr);
            if (signatureValueRoot == null)
            {
                throw new Exception("SignatureValue not found");
            }
            signatureValueRoot.InnerXml = signatureValue;
        }
    }
}
