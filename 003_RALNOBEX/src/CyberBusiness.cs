/*
 * Signs in to a remote e-invoice service, then publishes or cancels invoices with a chain of JSON
 * POSTs, signing the invoice XML along the way. Publish and Cancel both send the invoice (or
 * cancellation) to get a transaction code. They then either fetch the unsigned XML, sign it
 * locally through DaKyInput and send it back, or ask the service to sign it. Last, they record the
 * result through MInvoice_Save. Every request goes through PostString, which attaches a bearer
 * token that is cached in static state and fetched again when it expires or when the URL, system
 * code or credentials read from EZInstance change.
 */
namespace RALNOBEX
{
    using System;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Web.Services.Protocols;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Security.Cryptography;
    using System.Xml;
    using RALNOBEX.Invoices;
    using System.Security.Cryptography.Xml;
    using System.Security.Cryptography.X509Certificates;

    #region " Hàm tương tác app invoice giải pháp Cyber "

    public static class CyberBusiness
    {
        #region " Properties "

        /// <summary>
        /// Cached copies of the EZInstance settings, used only to notice that a setting has changed
        /// since the last read.
        /// </summary>
        private static string _authenUrl;
        private static string _systemCode;
        private static string _authenInfo;
        private static string _bearerToken;
        /// <summary>
        /// Starts at DateTime.MaxValue, so until a login reports a positive lifetime the cached
        /// token never expires on its own.
        /// </summary>
        private static DateTime _bearerTokenExpiry = DateTime.MaxValue;

        /// <summary>
        /// Each read compares against the live EZInstance value; on a change the cache is updated
        /// and the token is emptied so the next BearerToken read logs in again with the new
        /// setting.
        /// </summary>
        private static string AuthenUrl
        {
            get
            {
                if (_authenUrl != EZInstance.EInvoiceServiceUrl)
                {
                    _authenUrl = EZInstance.EInvoiceServiceUrl;

                    BearerToken = string.Empty;
                }

                return _authenUrl;
            }
        }

        private static string SystemCode
        {
            get
            {
                if (_systemCode != EZInstance.EInvoiceSystemCode)
                {
                    _systemCode = EZInstance.EInvoiceSystemCode;

                    BearerToken = string.Empty;
                }

                return _systemCode;
            }
        }

        private static string AuthenInfo
        {
            get
            {
                if (_authenInfo != EZInstance.EInvoiceAuthorization)
                {
                    _authenInfo = EZInstance.EInvoiceAuthorization;

                    BearerToken = string.Empty;
                }

                return _authenInfo;
            }
        }

        /// <summary>
        /// The getter logs in lazily when no token is cached or the expiry has passed. It may
        /// return null if login fails, which callers treat as not signed in.
        /// </summary>
        private static string BearerToken
        {
            get
            {
                if (string.IsNullOrEmpty(_bearerToken) || DateTime.UtcNow >= _bearerTokenExpiry)
                {
                    _bearerToken = CyberTokenInfo();
                }

                return _bearerToken;
            }

            set
            {
                _bearerToken = value;
            }
        }

        #endregion

        #region " Method "

        /// <summary>
        /// Posts the login JSON and reads access_token from the response's data object. The time is
        /// taken before the call, so a lifetime of 3600 seconds requested at 10:00:00 expires at
        /// 11:00:00 even if the reply is slow. Returns null on any failure, leaving the old expiry
        /// in place.
        /// </summary>
        private static string CyberTokenInfo()
        {
            string msg = string.Empty;
            var requestedAt = DateTime.UtcNow;

            var strInput = CybLoginInput();

            // Reading AuthenUrl here, and SystemCode and AuthenInfo inside CybLoginInput, may
            // empty the cached token. That is harmless, because the caller stores the returned
            // token afterwards.
            var response = PostString(AuthenUrl + "/api/Login/Login", strInput, out msg);

            if (response != null)
            {
                GetTokenResponse res = JsonConvert.DeserializeObject<GetTokenResponse>(response["data"].ToString());
                if (res != null && !string.IsNullOrEmpty(res.access_token))
                {
                    _bearerTokenExpiry = res.expire_in_seconds > 0 ? requestedAt.AddSeconds(res.expire_in_seconds) : DateTime.MaxValue;
                    return res.access_token;
                }
            }

            return null;
        }

        /// <summary>
        /// Sends postData as UTF-8 JSON and returns the parsed reply only when its success flag is
        /// true and its data member is not empty. Otherwise it returns null, with msg set to
        /// ERR_UNKNOW_ERROR for an unsuccessful reply or to the exception text for a failed request
        /// or unparsable body.
        /// </summary>
        private static JObject PostString(string url, string postData, out string msg)
        {
            msg = string.Empty;

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);

            // Login requests must not read BearerToken: with no token cached, that read would call
            // CyberTokenInfo, which posts here again and recurses without end.
            if (!url.Contains("/Login"))
            {
                httpWebRequest.Headers.Add("Authorization", "Bearer " + BearerToken);
            }

            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/json; charset=UTF-8";
            httpWebRequest.KeepAlive = true;
            httpWebRequest.UseDefaultCredentials = true;
            httpWebRequest.PreAuthenticate = true;
            httpWebRequest.Credentials = CredentialCache.DefaultCredentials;
            var bytes = Encoding.UTF8.GetBytes(postData);
            // The request body is written before the try block, so an exception while opening or
            // writing the request stream reaches the caller instead of becoming msg.
            using (Stream stream1 = httpWebRequest.GetRequestStream())
            {
                using (var stream = new BufferedStream(stream1, bytes.Length))
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }

            try
            {
                var response = httpWebRequest.GetResponse();

                using (Stream stream = response.GetResponseStream() ?? Stream.Null)
                {
                    using (StreamReader streamReader = new StreamReader(stream))
                    {
                        string res = streamReader.ReadToEnd();

                        JObject job = JObject.Parse(res);

                        // A missing success member makes the cast throw, which the catch turns
                        // into msg. A missing data member would also throw there.
                        if (job != null && (bool)job["success"] && !string.IsNullOrEmpty(job["data"].ToString()))
                        {
                            return job;
                        }

                    }
                }

                msg = C_MESSAGE.ERR_UNKNOW_ERROR;

                return null;
            }
            catch (Exception ex)
            {
                msg = ex.Message;

                return null;
            }
        }

        /// <summary>
        /// Returns true only after the whole chain succeeds and the invoice number is saved. On
        /// each early exit msg holds either the service's motaketqua text or the message from
        /// PostString.
        /// </summary>
        public static bool Publish(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;

            // Reading BearerToken here triggers the login if needed, so a login failure stops the
            // call before any invoice data is built.
            if (string.IsNullOrEmpty(BearerToken))
            {
                msg = C_MESSAGE.ERR_UNKNOW_ERROR;

                return false;
            }

            var funcName = "/api/externalService/getDataAggregate";

            // The adjustment type picks the endpoint. ADJUST_AMOUNT and INC_INFORMATION have their
            // own routes, and every other type uses getDataAggregate.
            if (_Lib.InvoiceAdjustmentType.ToString() == C_CODE.InvoiceAdjustmentType.ADJUST_AMOUNT.ToString())
            {
                funcName = "/api/Invoice68/Sync";
            }
            else if (_Lib.InvoiceAdjustmentType.ToString() == C_CODE.InvoiceAdjustmentType.INC_INFORMATION.ToString())
            {
                funcName = "/api/Invoice68/AddInformation";
            }

            var url = AuthenUrl + funcName;

            var postData = InvoiceDataInput(_Lib, masterRow, detailTable);

            // When the folder setting points to an existing directory, the outgoing JSON is kept
            // under a name such as 20240115_0000123.xml, built from the voucher date and number.
            // This happens before sending, so the file exists even if the request fails.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                File.WriteAllText(EZInstance.XmlInvoicePath + "\\" + ((DateTime)masterRow[EZInvoiceFieldName.MasterKey.VoucherDate]).ToString("yyyyMMdd") + "_" + masterRow[EZInvoiceFieldName.MasterKey.VoucherNo].ToString() + ".xml", postData);
            }

            var jobPublish = PostString(url, postData, out msg);

            if (jobPublish != null)
            {
                KetQuaGuiHoaDon ketQuaGuiHoaDon = JsonConvert.DeserializeObject<KetQuaGuiHoaDon>(jobPublish["data"].ToString());
                if (ketQuaGuiHoaDon == null)
                {
                    msg = C_MESSAGE.ERR_UNKNOW_ERROR;

                    return false;
                }

                // A reply without magiaodich is a rejection, and its description becomes the error
                // message. The code is the key for every later step.
                if (string.IsNullOrEmpty(ketQuaGuiHoaDon.magiaodich))
                {
                    msg = ketQuaGuiHoaDon.motaketqua;

                    return false;
                }

                JObject jobGLXMLDaky = null;

                // A value of 0 means the XML is signed locally: fetch the unsigned XML with its
                // session code, sign it in DaKyInput, and send it back. Any other value asks the
                // service to sign and send in one call with the same input.
                if (EZInstance.InvoiceTokenOrHsm == 0)
                {
                    url = AuthenUrl + "/api/externalService/getXmlNotSigned";

                    var jobXmlNotSigned = PostString(url, TaiXmlChuaKyInput(ketQuaGuiHoaDon.magiaodich), out msg);
                    // If fetching the unsigned XML fails, jobGLXMLDaky stays null and the method
                    // falls through to return false, with msg already set by PostString.
                    if (jobXmlNotSigned != null)
                    {
                        KetQuaTaiXmlChuaKy ketQuaTaiXmlChuaKy = JsonConvert.DeserializeObject<KetQuaTaiXmlChuaKy>(jobXmlNotSigned["data"].ToString());
                        if (ketQuaTaiXmlChuaKy == null)
                        {
                            msg = C_MESSAGE.ERR_UNKNOW_ERROR;

                            return false;
                        }

                        if (string.IsNullOrEmpty(ketQuaTaiXmlChuaKy.maphiengiaodich))
                        {
                            msg = ketQuaTaiXmlChuaKy.motaketqua;

                            return false;
                        }

                        url = AuthenUrl + "/api/externalService/sendSignedXml";

                        jobGLXMLDaky = PostString(url, DaKyInput(ketQuaGuiHoaDon.magiaodich, ketQuaTaiXmlChuaKy.maphiengiaodich, ketQuaTaiXmlChuaKy.base64xml), out msg);
                    }
                }
                else
                {
                    url = AuthenUrl + "/api/externalService/signAndSendEmail";

                    jobGLXMLDaky = PostString(url, TaiXmlChuaKyInput(ketQuaGuiHoaDon.magiaodich), out msg);
                }

                if (jobGLXMLDaky != null)
                {
                    KetQuaGuiXmlDaKy ketQuaGuiXmlDaKy = JsonConvert.DeserializeObject<KetQuaGuiXmlDaKy>(jobGLXMLDaky["data"].ToString());
                    if (ketQuaGuiXmlDaKy == null)
                    {
                        msg = C_MESSAGE.ERR_UNKNOW_ERROR;

                        return false;
                    }

                    // The final step counts as done only when an invoice number comes back.
                    if (string.IsNullOrEmpty(ketQuaGuiXmlDaKy.sohoadon))
                    {
                        msg = ketQuaGuiXmlDaKy.motaketqua;

                        return false;
                    }

                    // The number is left-padded to eight digits ("123" becomes "00000123"). The
                    // original flag depends on whether the transaction type is ORIGINAL_CODE, and
                    // the transaction code is stored with it.
                    _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow[EZInvoiceFieldName.Sec_Code], _Lib.TransactionType == C_CODE.TransactionType.ORIGINAL_CODE ? C_CODE.OriginalOrNotModified.ORIGINAL_YES : C_CODE.OriginalOrNotModified.ORIGINAL_NO, ketQuaGuiXmlDaKy.sohoadon.PadLeft(8, '0'), null, ketQuaGuiHoaDon.magiaodich);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Follows the same chain as Publish with the xoaget endpoint and the cancellation payload,
        /// and records the voucher as cancelled with no invoice number or transaction code.
        /// </summary>
        public static bool Cancel(EZInvoiceLib _Lib, DataRow masterRow, out string msg)
        {
            msg = string.Empty;

            if (string.IsNullOrEmpty(BearerToken))
            {
                msg = C_MESSAGE.ERR_UNKNOW_ERROR;

                return false;
            }

            var url = AuthenUrl + "/api/externalService/xoaget";

            var postData = CancelBillInput(_Lib, masterRow);

            // Uses the same file name formula as Publish, so for the same voucher this replaces
            // the file saved when it was published.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                File.WriteAllText(EZInstance.XmlInvoicePath + "\\" + ((DateTime)masterRow[EZInvoiceFieldName.MasterKey.VoucherDate]).ToString("yyyyMMdd") + "_" + masterRow[EZInvoiceFieldName.MasterKey.VoucherNo].ToString() + ".xml", postData);
            }

            var jobCancel = PostString(url, postData, out msg);

            if (jobCancel != null)
            {
                KetQuaGuiHoaDon ketQuaGuiHoaDon = JsonConvert.DeserializeObject<KetQuaGuiHoaDon>(jobCancel["data"].ToString());
                if (ketQuaGuiHoaDon == null)
                {
                    msg = C_MESSAGE.ERR_UNKNOW_ERROR;

                    return false;
                }

                if (string.IsNullOrEmpty(ketQuaGuiHoaDon.magiaodich))
                {
                    msg = ketQuaGuiHoaDon.motaketqua;

                    return false;
                }

                JObject jobSendXML = null;

                if (EZInstance.InvoiceTokenOrHsm == 0)
                {
                    url = AuthenUrl + "/api/externalService/getXmlNotSigned";

                    var jobXmlNotSigned = PostString(url, TaiXmlChuaKyInput(ketQuaGuiHoaDon.magiaodich), out msg);
                    if (jobXmlNotSigned != null)
                    {
                        KetQuaTaiXmlChuaKy ketQuaTaiXmlChuaKy = JsonConvert.DeserializeObject<KetQuaTaiXmlChuaKy>(jobXmlNotSigned["data"].ToString());
                        if (ketQuaTaiXmlChuaKy == null)
                        {
                            msg = C_MESSAGE.ERR_UNKNOW_ERROR;

                            return false;
                        }

                        if (string.IsNullOrEmpty(ketQuaTaiXmlChuaKy.maphiengiaodich))
                        {
                            msg = ketQuaTaiXmlChuaKy.motaketqua;

                            return false;
                        }

                        url = AuthenUrl + "/api/externalService/sendSignedXml";

                        jobSendXML = PostString(url, DaKyInput(ketQuaGuiHoaDon.magiaodich, ketQuaTaiXmlChuaKy.maphiengiaodich, ketQuaTaiXmlChuaKy.base64xml), out msg);
                    }
                }
                else
                {
                    url = AuthenUrl + "/api/externalService/signAndSendEmail";

                    jobSendXML = PostString(url, TaiXmlChuaKyInput(ketQuaGuiHoaDon.magiaodich), out msg);
                }

                if (jobSendXML != null)
                {
                    KetQuaGuiXmlDaKy ketQuaGuiXmlDaKy = JsonConvert.DeserializeObject<KetQuaGuiXmlDaKy>(jobSendXML["data"].ToString());
                    if (ketQuaGuiXmlDaKy == null)
                    {
                        msg = C_MESSAGE.ERR_UNKNOW_ERROR;

                        return false;
                    }

                    if (string.IsNullOrEmpty(ketQuaGuiXmlDaKy.sohoadon))
                    {
                        msg = ketQuaGuiXmlDaKy.motaketqua;

                        return false;
                    }

                    _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow[EZInvoiceFieldName.Sec_Code], C_CODE.OriginalOrNotModified.INVOICE_WAS_CANCELLED, null, null, null);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the login JSON from the converted enterprise tax code and the system code and
        /// credentials. Reading those properties may reset the cached token.
        /// </summary>
        private static string CybLoginInput()
        {
            LoginInput loginInput = new LoginInput();
            loginInput.doanhnghiep_mst = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
            loginInput.username = SystemCode;
            loginInput.password = AuthenInfo;

            string jsonG68 = JsonConvert.SerializeObject(loginInput);

            return jsonG68;
        }

        private static string InvoiceDataInput(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            HoaDonInput hdInput = new HoaDonInput(_Lib, masterRow, detailTable);

            string jsonG68 = JsonConvert.SerializeObject(hdInput);

            return jsonG68;
        }

        /// <summary>
        /// The same JSON (tax code plus transaction code) serves both the unsigned-XML request and
        /// the sign-and-send request.
        /// </summary>
        private static string TaiXmlChuaKyInput(string magiaodich)
        {
            TaiXmlChuaKyInput taiXmlInput = new TaiXmlChuaKyInput();
            taiXmlInput.doanhnghiep_mst = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
            taiXmlInput.magiaodich = magiaodich;

            string jsonG68 = JsonConvert.SerializeObject(taiXmlInput);

            return jsonG68;
        }

        /// <summary>
        /// filedata is base64 UTF-8 XML, and the result is the JSON for sendSignedXml with the
        /// signed XML in base64 again. The setting value 32 selects the enveloped signature from
        /// SignXml. Any other value appends the element returned by
        /// LANDABEXBusiness.GetSingleSignature, given the id "ID" plus the transaction code, under
        /// the first HDon element.
        /// </summary>
        private static string DaKyInput(string magiaodich, string maphiengiaodich, string filedata)
        {
            string newFileData = string.Empty;
            if (EZInstance.Invoice_UAT_32_78 == 32)
            {
                newFileData = SignXml(filedata, EZInstance.UserCertificate);
            }
            else
            {
                XmlDocument document = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched. PreserveWhitespace
                // keeps the text byte-for-byte, which a signature over it depends on.
                document.XmlResolver = null;
                document.PreserveWhitespace = true;
                document.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(filedata)));
                XmlElement signature = LANDABEXBusiness.GetSingleSignature(document.OuterXml, "ID" + magiaodich, null, null, EZInstance.UserCertificate, "SCO Digital Signing Service", "CAPU");

                // If the document has no HDon element, SelectSingleNode returns null and
                // AppendChild throws.
                var invoiceNode = document.SelectSingleNode(@"//HDon");
                invoiceNode.AppendChild(document.ImportNode(signature, true));

                newFileData = Convert.ToBase64String(Encoding.UTF8.GetBytes(document.OuterXml));
            }

            if (newFileData == null)
            {
                return null;
            }

            GuiXmlDaKyInput guiXmlDaKyInput = new GuiXmlDaKyInput();
            guiXmlDaKyInput.doanhnghiep_mst = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
            guiXmlDaKyInput.magiaodich = magiaodich;
            guiXmlDaKyInput.base64xml = newFileData;
            guiXmlDaKyInput.maphiengiaodich = maphiengiaodich;

            string jsonG68 = JsonConvert.SerializeObject(guiXmlDaKyInput);

            return jsonG68;
        }

        private static string CancelBillInput(EZInvoiceLib _Lib, DataRow masterRow)
        {
            GuiHoaDonHuyBoInput guiHoaDonHuyBoInput = new GuiHoaDonHuyBoInput(_Lib, masterRow);

            string jsonG68 = JsonConvert.SerializeObject(guiHoaDonHuyBoInput);

            return jsonG68;
        }

        /// <summary>
        /// Signs the whole decoded document with the certificate's private key, using an enveloped
        /// signature. It appends the Signature element as the last child of the root, and returns
        /// the result re-encoded as base64 UTF-8.
        /// </summary>
        public static string SignXml(string fileData, X509Certificate2 cert)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.PreserveWhitespace = true;
            doc.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(fileData)));

            SignedXml sxml = new SignedXml(doc);

            sxml.SigningKey = cert.PrivateKey;

            sxml.Signature.Id = "SigningSigned";

            Reference reference = new Reference();
            // An empty URI references the whole document. The enveloped transform leaves the
            // Signature element out of what is digested, so appending it afterwards does not
            // change the digest.
            reference.Uri = string.Empty;

            XmlDsigEnvelopedSignatureTransform tranform = new XmlDsigEnvelopedSignatureTransform(true);
            reference.AddTransform(tranform);

            KeyInfo keyInfo = new KeyInfo();
            KeyInfoX509Data keyInfoData = new KeyInfoX509Data(cert);
            KeyInfoName keyInfoName = new KeyInfoName();
            keyInfoName.Value = cert.Subject;

            // The cast throws InvalidCastException unless the certificate's public key is an
            // RSACryptoServiceProvider. The RSA key value and the X509 certificate data both go
            // into KeyInfo.
            RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)cert.PublicKey.Key;
            RSAKeyValue rsaKeyInfo = new RSAKeyValue(rsa);
            keyInfo.AddClause(rsaKeyInfo);

            keyInfo.AddClause(keyInfoData);

            sxml.KeyInfo = keyInfo;
            sxml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigCanonicalizationUrl;

            sxml.AddReference(reference);

            sxml.ComputeSignature();

            // The generated element is rewritten with the ds prefix and loaded back. The signature
            // value is then computed again and written into ds:SignatureValue of that prefixed
            // element before it is imported into the document.
            XmlElement xmlSignature = sxml.GetXml();
            SignMaker("ds", xmlSignature);
            sxml.LoadXml(xmlSignature);
            sxml.SignedInfo.References.Clear();
            sxml.ComputeSignature();
            string signValue = Convert.ToBase64String(sxml.SignatureValue);
            SetValueSign(xmlSignature, signValue);
            doc.DocumentElement.AppendChild(doc.ImportNode(xmlSignature, true));

            // A copy of the signed XML is saved under a timestamp name when the folder setting is
            // valid.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                doc.Save(EZInstance.XmlInvoicePath + "\\" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".xml");
            }

            return Convert.ToBase64String(Encoding.UTF8.GetBytes(doc.OuterXml));
        }

        /// <summary>
        /// Sets the prefix on the node and recurses through all its child nodes depth-first, so the
        /// whole subtree is rewritten.
        /// </summary>
        static void SignMaker(string prefixCA, XmlNode xmlNode)
        {
            xmlNode.Prefix = prefixCA;

            foreach (XmlNode xmlItem in xmlNode.ChildNodes)
            {
                SignMaker(prefixCA, xmlItem);
            }
        }

        /// <summary>
        /// Looks only for a direct ds:SignatureValue child of the element, with ds bound to the
        /// XML-DSig namespace. It throws if there is none, and replaces the node's content with the
        /// base64 value.
        /// </summary>
        private static void SetValueSign(XmlElement xmlSignature, string signValue)
        {
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(xmlSignature.OwnerDocument.NameTable);
            namespaceManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

            XmlNode xmlSignatureValue = xmlSignature.SelectSingleNode("ds:SignatureValue", namespaceManager);
            if (xmlSignatureValue == null)
                throw new Exception("Not found node SignatureValue in xml sign.");
            xmlSignatureValue.InnerXml = signValue;
        }

        #endregion
    }
    #endregion
}
