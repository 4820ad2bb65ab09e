/*
 * Builds the JSON request body for an electronic invoice web service and sends it over HTTP to
 * publish or replace invoices. Vbuyer, VdeliveryInfo and Vgeneral copy values from an EZInvoiceLib
 * and a master DataRow into properties that Newtonsoft.Json can serialize. ViettelBusiness mirrors
 * the service URL, user name and authorization from EZInstance and clears its stored token
 * whenever one of them changes. Publish serializes a ViettelInvoice and then takes one of two
 * paths: it previews, signs the returned hash locally and posts the signature, or it posts to a
 * server-side signing endpoint. It then records the returned invoice number through MInvoice_Save.
 * PostApi reports failures as returned text instead of throwing, and every caller treats a
 * non-empty return as failure.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Text;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    //1
    public class TraThongTinHoaDonInput
    {
        /// <summary>
        /// Plain public fields with no logic; both stay null until a caller assigns them.
        /// </summary>
        public string doanhnghiep_mst;
        public string magd;
        public TraThongTinHoaDonInput()
        {
        }
    }

    //2
    public class Vbuyer
    {
        private string _buyerName;
        private string _buyerLegalName;
        private string _buyerTaxCode;
        private string _buyerCode;
        private string _buyerAddressLine;
        private string _buyerPhoneNumber;
        private string _buyerFaxNumber;
        private string _buyerEmail;
        private string _buyerBankName;
        private string _buyerBankAccount;
        private string _buyerDistrictName;
        private string _buyerCityName;
        private string _buyerCountryCode;
        private string _buyerIdNo;
        private string _buyerIdType;
        private string _buyerBirthDay;
        /// <summary>
        /// Copies customer data from _Lib into the buyer properties. buyerCode is the one value
        /// read from the master row instead of _Lib.
        /// </summary>
        public Vbuyer(EZInvoiceLib _Lib, DataRow row)
        {
            this.buyerName = _Lib.CustomerContactName.ToString();
            this.buyerLegalName = _Lib.CustomerCompanyName.ToString();
            this.buyerTaxCode = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());
            // A non-empty CustomerCC_C_Dan wins and gives type "1". Otherwise a non-empty
            // CustomerHo_Chieu gives "HCC". If both are empty the type is null. The next line uses
            // the same precedence, so the type and the number always come from the same field.
            // Example: with both fields filled, the type is "1" and the number is the
            // CustomerCC_C_Dan value.
            this.buyerIdType = !string.IsNullOrEmpty(_Lib.CustomerCC_C_Dan.ToString()) ? "1" : !string.IsNullOrEmpty(_Lib.CustomerHo_Chieu.ToString()) ? "HCC" : null;
            this.buyerIdNo = !string.IsNullOrEmpty(_Lib.CustomerCC_C_Dan.ToString()) ? _Lib.CustomerCC_C_Dan.ToString() : !string.IsNullOrEmpty(_Lib.CustomerHo_Chieu.ToString()) ? _Lib.CustomerHo_Chieu.ToString() : null;
            // The DataRow string indexer throws ArgumentException if the row has no CustomerCode
            // column.
            this.buyerCode = row["CustomerCode"].ToString();
            this.buyerAddressLine = _Lib.CustomerCompanyAddress.ToString();
            this.buyerPhoneNumber = _Lib.CustomerPhoneNumber.ToString();
            this.buyerFaxNumber = _Lib.CustomerFaxNumber.ToString();
            this.buyerEmail = _Lib.CustomerEmailAddress.ToString();
            this.buyerBankName = _Lib.CustomerBankName.ToString();
            this.buyerBankAccount = _Lib.CustomerBankAccount.ToString();
            // District, city, country code and birthday are always sent as empty strings, whatever
            // _Lib holds.
            this.buyerDistrictName = string.Empty;
            this.buyerCityName = string.Empty;
            this.buyerCountryCode = string.Empty;
            this.buyerBirthDay = string.Empty;
        }

        public string buyerName
        {
            get { return _buyerName; }
            set { _buyerName = value; }
        }
        public string buyerLegalName
        {
            get { return _buyerLegalName; }
            set { _buyerLegalName = value; }
        }
        public string buyerTaxCode
        {
            get { return _buyerTaxCode; }
            set { _buyerTaxCode = value; }
        }
        public string buyerCode
        {
            get { return _buyerCode; }
            set { _buyerCode = value; }
        }
        public string buyerAddressLine
        {
            get { return _buyerAddressLine; }
            set { _buyerAddressLine = value; }
        }
        public string buyerPhoneNumber
        {
            get { return _buyerPhoneNumber; }
            set { _buyerPhoneNumber = value; }
        }
        public string buyerFaxNumber
        {
            get { return _buyerFaxNumber; }
            set { _buyerFaxNumber = value; }
        }
        public string buyerEmail
        {
            get { return _buyerEmail; }
            set { _buyerEmail = value; }
        }
        public string buyerBankName
        {
            get { return _buyerBankName; }
            set { _buyerBankName = value; }
        }
        public string buyerBankAccount
        {
            get { return _buyerBankAccount; }
            set { _buyerBankAccount = value; }
        }
        public string buyerDistrictName
        {
            get { return _buyerDistrictName; }
            set { _buyerDistrictName = value; }
        }
        public string buyerCityName
        {
            get { return _buyerCityName; }
            set { _buyerCityName = value; }
        }
        public string buyerCountryCode
        {
            get { return _buyerCountryCode; }
            set { _buyerCountryCode = value; }
        }
        public string buyerIdNo
        {
            get { return _buyerIdNo; }
            set { _buyerIdNo = value; }
        }
        public string buyerIdType
        {
            get { return _buyerIdType; }
            set { _buyerIdType = value; }
        }
        public string buyerBirthDay
        {
            get { return _buyerBirthDay; }
            set { _buyerBirthDay = value; }
        }
    }

    //3
    public class VdeliveryInfo
    {
        private string _deliveryOrderNumber;
        private string _deliveryOrderDate;
        private string _deliveryOrderBy;
        private string _deliveryBy;
        private string _fromWarehouseName;
        private string _toWarehouseName;
        private string _transportationMethod;
        private string _containerNumber;
        private string _deliveryOrderContent;

        /// <summary>
        /// Fills delivery data from _Lib. transportationMethod is never assigned here, so it stays
        /// null.
        /// </summary>
        public VdeliveryInfo(EZInvoiceLib _Lib)
        {
            this.deliveryOrderNumber = _Lib.CustomerBillOfLadingNumber.ToString();
            // An empty CustomerContractDate gives an empty string. Any other value is unboxed as
            // DateTime and written day/month/year with slashes.
            this.deliveryOrderDate = !string.IsNullOrEmpty(_Lib.CustomerContractDate.ToString()) ? ((DateTime)_Lib.CustomerContractDate).ToString("dd/MM/yyyy") : string.Empty;
            this.deliveryOrderBy = _Lib.CustomerDeliveryBy.ToString();
            this.deliveryBy = _Lib.CustomerTransportCompany.ToString();
            this.fromWarehouseName = _Lib.CustomerPortOfLoading.ToString();
            this.toWarehouseName = _Lib.CustomerFinalDestination.ToString();
            this.containerNumber = _Lib.CustomerContainerNumber.ToString();
            this.deliveryOrderContent = _Lib.CustomerDeliveryContent.ToString();
        }
        public string deliveryOrderNumber
        {
            get { return _deliveryOrderNumber; }
            set { _deliveryOrderNumber = value; }
        }
        public string deliveryOrderDate
        {
            get { return _deliveryOrderDate; }
            set { _deliveryOrderDate = value; }
        }
        public string deliveryOrderBy
        {
            get { return _deliveryOrderBy; }
            set { _deliveryOrderBy = value; }
        }
        public string deliveryBy
        {
            get { return _deliveryBy; }
            set { _deliveryBy = value; }
        }
        public string fromWarehouseName
        {
            get { return _fromWarehouseName; }
            set { _fromWarehouseName = value; }
        }
        public string toWarehouseName
        {
            get { return _toWarehouseName; }
            set { _toWarehouseName = value; }
        }
        public string transportationMethod
        {
            get { return _transportationMethod; }
            set { _transportationMethod = value; }
        }
        public string containerNumber
        {
            get { return _containerNumber; }
            set { _containerNumber = value; }
        }
        public string deliveryOrderContent
        {
            get { return _deliveryOrderContent; }
            set { _deliveryOrderContent = value; }
        }
    }

    //4
    public class Vdiscount
    {
        /// <summary>
        /// Declares no fields or properties, so an instance carries no data.
        /// </summary>
        public Vdiscount()
        {

        }
    }

    //5
    public class VextAttribute
    {
        /// <summary>
        /// Like Vdiscount, this type has no members beyond its parameterless constructor.
        /// </summary>
        public VextAttribute()
        {

        }
    }

    //6
    public class Vgeneral
    {
        private string _invoiceType;
        private string _templateCode;
        private string _invoiceSeries;
        private string _transactionUuid;
        private string _invoiceIssuedDate;
        private string _currencyCode;
        private decimal _exchangeRate;
        private string _adjustmentType;
        private string _invoiceNo;
        private string _invoiceNote;
        private string _originalInvoiceId;
        private string _adjustmentInvoiceType;
        private string _originalInvoiceIssueDate;
        private string _additionalReferenceDesc;
        private string _additionalReferenceDate;

        /// <summary>
        /// Both flags default to true, and the constructor sets them to true again.
        /// </summary>
        private bool _paymentStatus = true;
        private string _paymentType;
        private string _paymentTypeName;
        private bool _cusGetInvoiceRight = true;
        private string _userName;
        private string _certificateSerial;

        /// <summary>
        /// Builds the general invoice header. The issue-date format, the adjustment fields and the
        /// certificate serial depend on EZInstance settings and on _Lib's adjustment type.
        /// </summary>
        public Vgeneral(EZInvoiceLib _Lib, DataRow row)
        {
            this.invoiceType = _Lib.RedInvoiceCode.ToString();
            this.templateCode = _Lib.RedInvoiceForm.ToString();
            this.invoiceSeries = row["InvoiceSeries"].ToString();
            this.transactionUuid = row["TransactionUuid"].ToString();
            // When Invoice_UAT_32_78 is 32, the date is written as yyyy-MM-dd. Otherwise it is the
            // number of milliseconds since the Unix epoch, taken from the row value as-is with no
            // time-zone conversion. Example: a value exactly one day after the epoch gives
            // "86400000".
            this.invoiceIssuedDate = EZInstance.Invoice_UAT_32_78 == 32 ? ((DateTime)row["InvoiceDate"]).ToString("yyyy-MM-dd") : ((DateTime)row["InvoiceDate"]).Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds.ToString();
            this.currencyCode = row["CurrencyID"].ToString();
            //exchangeRate
            this.exchangeRate = Math.Round((decimal)row["ExchangeRate"], 2);
            // Type "1" on a posted master invoice sets adjustmentType "1" and skips every
            // original-invoice and reference field. Type "1" on an unposted master falls to the
            // else branch but matches neither "2" nor "3". In that case adjustmentType stays null,
            // yet the reference dates are still filled.
            if (_Lib.InvoiceAdjustmentType.ToString() == "1" && (int)_Lib.MasterInvoicePosted != 0)
            {
                this.adjustmentType = "1";
            }
            else
            {
                // Only the exact types "2" and "3" take this branch.
                if (_Lib.InvoiceAdjustmentType.ToString() == "2" || _Lib.InvoiceAdjustmentType.ToString() == "3")
                {
                    // Here the type is "2" or "3", so the last fallback is never reached. Type "3"
                    // gives adjustmentType "3" and an empty adjustmentInvoiceType. Type "2" gives
                    // adjustmentType "4" and adjustmentInvoiceType "1".
                    this.adjustmentType = "3".Contains(_Lib.InvoiceAdjustmentType.ToString()) ? "3" : "2".Contains(_Lib.InvoiceAdjustmentType.ToString()) ? "4" : _Lib.InvoiceAdjustmentType.ToString();
                    this.adjustmentInvoiceType = "2".Contains(_Lib.InvoiceAdjustmentType.ToString()) ? "1" : string.Empty;
                    // Series and number are joined with no separator. Example: series "K22TAA" and
                    // number "123" give "K22TAA123".
                    this.originalInvoiceId = _Lib.OriginalInvoiceSeries.ToString() + _Lib.OriginalInvoiceNumber.ToString();
                    this.invoiceNote = row["InvoiceNote"].ToString();
                }
                // An empty OriginalInvoiceDate gives an empty string. Any other value must be a
                // DateTime.
                this.originalInvoiceIssueDate = !string.IsNullOrEmpty(_Lib.OriginalInvoiceDate.ToString()) ? ((DateTime)_Lib.OriginalInvoiceDate).ToString("dd/MM/yyyy") : string.Empty;
                this.additionalReferenceDesc = _Lib.AdditionalReferenceDesc.ToString();
                // Uses the same empty-or-DateTime rule as the original invoice date.
                this.additionalReferenceDate = !string.IsNullOrEmpty(_Lib.AdditionalReferenceDate.ToString()) ? ((DateTime)_Lib.AdditionalReferenceDate).ToString("dd/MM/yyyy") : string.Empty;
            }
            this.cusGetInvoiceRight = true;
            this.paymentStatus = true;
            // Both payment fields receive the same CustomerPaymentMethod text.
            this.paymentType = _Lib.CustomerPaymentMethod.ToString();
            this.paymentTypeName = _Lib.CustomerPaymentMethod.ToString();
            // Reading ViettelBusiness.UserName can clear the stored token if the system code in
            // EZInstance has changed.
            this.userName = ViettelBusiness.UserName;
            // The serial is set only in mode 0, the same mode in which Publish signs the hash
            // locally. In any other mode it stays null.
            if (EZInstance.InvoiceTokenOrHsm == 0)
            {
                this.certificateSerial = EZInstance.UserCertificate.GetSerialNumberString();
            }
        }
        public string invoiceType
        {
            get { return _invoiceType; }
            set { _invoiceType = value; }
        }
        public string templateCode
        {
            get { return _templateCode; }
            set { _templateCode = value; }
        }
        public string invoiceSeries
        {
            get { return _invoiceSeries; }
            set { _invoiceSeries = value; }
        }
        public string transactionUuid
        {
            get { return _transactionUuid; }
            set { _transactionUuid = value; }
        }
        public string invoiceIssuedDate
        {
            get { return _invoiceIssuedDate; }
            set { _invoiceIssuedDate = value; }
        }
        public string currencyCode
        {
            get { return _currencyCode; }
            set { _currencyCode = value; }
        }
        public decimal exchangeRate
        {
            get { return _exchangeRate; }
            set { _exchangeRate = value; }
        }
        public string adjustmentType
        {
            get { return _adjustmentType; }
            set { _adjustmentType = value; }
        }
        public string invoiceNo
        {
            get { return _invoiceNo; }
            set { _invoiceNo = value; }
        }
        public string invoiceNote
        {
            get { return _invoiceNote; }
            set { _invoiceNote = value; }
        }
        public string originalInvoiceId
        {
            get { return _originalInvoiceId; }
            set { _originalInvoiceId = value; }
        }
        public string adjustmentInvoiceType
        {
            get { return _adjustmentInvoiceType; }
            set { _adjustmentInvoiceType = value; }
        }
        public string originalInvoiceIssueDate
        {
            get { return _originalInvoiceIssueDate; }
            set { _originalInvoiceIssueDate = value; }
        }
        public string additionalReferenceDesc
        {
            get { return _additionalReferenceDesc; }
            set { _additionalReferenceDesc = value; }
        }
        public string additionalReferenceDate
        {
            get { return _additionalReferenceDate; }
            set { _additionalReferenceDate = value; }
        }
        public bool paymentStatus
        {
            get { return _paymentStatus; }
            set { _paymentStatus = value; }
        }
        public string paymentType
        {
            get { return _paymentType; }
            set { _paymentType = value; }
        }
        public string paymentTypeName
        {
            get { return _paymentTypeName; }
            set { _paymentTypeName = value; }
        }
        public bool cusGetInvoiceRight
        {
            get { return _cusGetInvoiceRight; }
            set { _cusGetInvoiceRight = value; }
        }
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public string certificateSerial
        {
            get { return _certificateSerial; }
            set { _certificateSerial = value; }
        }
    }

    public static class ViettelBusiness
    {
        /// <summary>
        /// Each of these three fields mirrors an EZInstance setting. Its accessor compares the
        /// field with the setting and, on a difference, copies the setting and clears _Token.
        /// </summary>
        private static string _ApiUrl;
        private static string _UserName;
        private static string _Authorization;
        private static string _Token;
        /// <summary>
        /// Created once by InitiateSSLTrust and reused on every later call.
        /// </summary>
        private static RemoteCertificateValidationCallback _RemoteCertificateValidationCallbackInstance;

        /// <summary>
        /// The first call sees a null field, so it copies the configured URL and clears the token,
        /// unless the setting itself is null.
        /// </summary>
        static string ApiUrl()
        {
            if (_ApiUrl != EZInstance.EInvoiceServiceUrl)
            {
                _ApiUrl = EZInstance.EInvoiceServiceUrl;
                Token(string.Empty);
            }
            return _ApiUrl;
        }

        public static string UserName
        {
            get
            {
                if (_UserName != EZInstance.EInvoiceSystemCode)
                {
                    _UserName = EZInstance.EInvoiceSystemCode;
                    Token(string.Empty);
                }
                return _UserName;
            }
        }

        /// <summary>
        /// Follows the same compare, copy and clear pattern as ApiUrl and UserName.
        /// </summary>
        static string Authorization()
        {
            if (_Authorization != EZInstance.EInvoiceAuthorization)
            {
                _Authorization = EZInstance.EInvoiceAuthorization;
                Token(string.Empty);
            }
            return _Authorization;
        }

        /// <summary>
        /// In mode 32, returns the Base64 of the UTF-8 text "user:authorization", which PostApi
        /// prefixes with "Basic ". Example: "u" and "p" give "dTpw". Otherwise it calls Token(), so
        /// a new login request is sent on every call. UserName and Authorization() run before the
        /// assignment, so any clearing they do is overwritten by the new value.
        /// </summary>
        static string GetToken()
        {
            _Token = EZInstance.Invoice_UAT_32_78 == 32 ? Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Concat(ViettelBusiness.UserName, ":", Authorization()))) : ViettelBusiness.Token();
            return _Token;
        }

        /// <summary>
        /// Only writes _Token. The settings accessors call it with an empty string.
        /// </summary>
        private static void Token(string _token)
        {
            _Token = _token;
        }

        /// <summary>
        /// Logs in by posting a JSON user name and password and returns "access_token=" followed by
        /// the token from the reply. If the request fails before the reply is read, it returns an
        /// empty string. In mode 78, PostApi sends the whole returned string, prefix included, as
        /// the access-token header.
        /// </summary>
        public static string Token()
        {
            string result = string.Empty;
            try
            {
                // Both settings are process-wide on ServicePointManager and affect every later
                // request made through it, not only this one.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                //
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(ApiUrl()), "auth/login").ToString());
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Accept = "application/json";
                httpWebRequest.Method = "POST";
                // Replaces the default system proxy with an empty WebProxy for this request.
                httpWebRequest.Proxy = new WebProxy();
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    // Reads the user name and authorization through their accessors, which may
                    // clear the stored token if either setting changed.
                    var _data = "{\"username\":\"" + UserName + "\",\"password\":\"" + Authorization() + "\"}";
                    streamWriter.Write(_data);
                    streamWriter.Flush();
                    streamWriter.Close();
                }
                //
                InitiateSSLTrust();
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }
                // The reply must contain an access_token property. A missing one makes the indexer
                // return null and ToString throw, which lands in the catch block.
                JObject _data1 = JsonConvert.DeserializeObject<JObject>(result);
                result = "access_token=" + _data1["access_token"].ToString();
            }
            catch (Exception _ex)
            {
            }
            return result;
        }

        /// <summary>
        /// Returns an empty string on success, with the response body in result. On any exception
        /// it returns "Error: " + message + "!" and result stays empty. GetResponse throws
        /// WebException for HTTP error statuses, so those also come back as error text.
        /// </summary>
        public static string PostApi(string pzUrl, string pzData, string pzAuthorization, string pzMethod, string pzContentType, out string result)
        {
            result = string.Empty;
            try
            {
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                //
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(pzUrl);
                httpWebRequest.ContentType = pzContentType;
                httpWebRequest.Method = pzMethod;
                // Mode 32 uses Basic authentication. Every other mode sends the token in an
                // access-token header.
                if (EZInstance.Invoice_UAT_32_78 == 32)
                    httpWebRequest.Headers.Add("Authorization", "Basic " + pzAuthorization);
                else
                    httpWebRequest.Headers.Add("access-token", pzAuthorization);
                httpWebRequest.Proxy = new WebProxy();
                // A null or empty pzData sends no request body at all.
                if (!string.IsNullOrEmpty(pzData))
                {
                    using (var _streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                    {
                        var _data = pzData;
                        _streamWriter.Write(_data);
                        _streamWriter.Flush();
                        _streamWriter.Close();
                    }
                }
                InitiateSSLTrust();
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }
                return string.Empty;
            }
            catch (Exception _ex)
            {
                return "Error: " + _ex.Message + "!";
            }
        }

        /// <summary>
        /// Installs the shared callback as the process-wide ServerCertificateValidationCallback on
        /// every call, replacing any callback set elsewhere. Exceptions are discarded.
        /// </summary>
        public static void InitiateSSLTrust()
        {
            try
            {
                if (_RemoteCertificateValidationCallbackInstance == null)
                {
                    _RemoteCertificateValidationCallbackInstance = new RemoteCertificateValidationCallback(CheckValidationResult);
                }
                System.Net.ServicePointManager.ServerCertificateValidationCallback = _RemoteCertificateValidationCallbackInstance;
            }
            catch (Exception _ex)
            {
            }
        }

        /// <summary>
        /// Serializes the invoice and then sends it. In mode 0 it takes preview, local hash signing
        /// and sign; otherwise it takes a single create-hsm call. On success it saves the invoice
        /// number and transaction ID and returns true. On failure it returns false with the reason
        /// in msg.
        /// </summary>
        public static bool Publish(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;
            var _object_Card = new ViettelInvoice(_Lib, masterRow, detailTable);
            string _data = JsonConvert.SerializeObject(_object_Card);
            // The request is written to disk only if the path is set and exists. The directory is
            // joined by plain concatenation: a path ending in a separator puts the file inside
            // that folder, and one without puts it beside the folder with the folder name as a
            // prefix.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
                File.WriteAllText(EZInstance.XmlInvoicePath + "_request_" + ((DateTime)masterRow["InvoiceDate"]).ToString("yyyyMMdd") + "_" + masterRow["DocumentGuid"].ToString() + ".txt", _data);
            //
            var _result = string.Empty;
            Vresult _Vresult = null;
            // Mode 0 signs locally with EZInstance.UserCertificate. Any other value lets the
            // service sign.
            if (EZInstance.InvoiceTokenOrHsm == 0)
            {
                string _result1 = string.Empty;
                // Mode 32 appends paths straight to the base URL, while the other modes insert
                // "/api/". Example: in mode 78 the URL is base + "/api/invoice/preview/" +
                // converted tax code.
                msg = ViettelBusiness.PostApi(ApiUrl() + (EZInstance.Invoice_UAT_32_78 == 32 ? string.Empty : "/api/") + "invoice/preview/" + PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise), _data, GetToken(), "POST", "application/json", out _result1);
                if (!string.IsNullOrEmpty(msg))
                {
                    return false;
                }
                var _Vresult1 = JsonConvert.DeserializeObject<Vresult>(_result1);
                // Mode 32 requires a null errorCode and mode 78 requires "200". For any other mode
                // value neither test fails, so the reply is accepted.
                if ((EZInstance.Invoice_UAT_32_78 == 32 && _Vresult1.errorCode != null) || (EZInstance.Invoice_UAT_32_78 == 78 && _Vresult1.errorCode != "200"))
                {
                    msg = string.IsNullOrEmpty(_Vresult1.description) ? "errorCode: " + _Vresult1.errorCode + "!" : _Vresult1.description + "; errorCode: " + _Vresult1.errorCode + "!";
                    return false;
                }
                //
                Vsigned _data_ = new Vsigned();
                _data_.supplierTaxCode = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
                _data_.templateCode = _Lib.RedInvoiceForm.ToString();
                _data_.hashString = _Vresult1.result.hashString;
                // The hash returned by preview is signed with the user certificate and posted back
                // to invoice/sign with the supplier tax code, template code and hash.
                _data_.signature = LANDABEXBusiness.SignHash(_Vresult1.result.hashString, EZInstance.UserCertificate);
                msg = ViettelBusiness.PostApi(ApiUrl() + (EZInstance.Invoice_UAT_32_78 == 32 ? string.Empty : "/api/") + "invoice/sign", JsonConvert.SerializeObject(_data_), GetToken(), "POST", "application/json", out _result);
            }
            else
            {
                msg = ViettelBusiness.PostApi(ApiUrl() + (EZInstance.Invoice_UAT_32_78 == 32 ? string.Empty : "/api/") + "invoice/create-hsm/" + PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise), _data, GetToken(), "POST", "application/json", out _result);
            }
            // Covers the sign and create-hsm calls. A preview failure has already returned above.
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            _Vresult = JsonConvert.DeserializeObject<Vresult>(_result);
            // && binds tighter than ||, so this reads as (32 and errorCode set) or (78 and
            // errorCode not "200") or result null. A null result therefore fails in every mode.
            if ((EZInstance.Invoice_UAT_32_78 == 32 && _Vresult.errorCode != null) || (EZInstance.Invoice_UAT_32_78 == 78 && _Vresult.errorCode != "200" || _Vresult.result == null))
            {
                msg = string.IsNullOrEmpty(_Vresult.description) ? "errorCode: " + _Vresult.errorCode + "!" : _Vresult.description + "; errorCode: " + _Vresult.errorCode + "!";
                return false;
            }
            // Drops the first six characters of invoiceNo and left-pads to eight digits with
            // zeros. Example: "K22TAA123" gives "123", then "00000123". A number shorter than six
            // characters makes Substring throw. BIV_1 transactions are saved with status 2, all
            // others with 1.
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["TransactionUuid"], (_Lib.TransactionType == "BIV_1" ? 2 : 1), _Vresult.result.invoiceNo.Substring(6).PadLeft(8, '0'), null, _Vresult.result.transactionID);
            return true;
        }

        /// <summary>
        /// Posts a form-encoded replace request for the invoice in masterRow. On success it records
        /// status 11 through MInvoice_Save. Unlike Publish, it does not reject a reply whose result
        /// is null.
        /// </summary>
        public static bool Cancel(EZInvoiceLib _Lib, DataRow masterRow, out string msg)
        {
            msg = string.Empty;
            //
            var _data = "supplierTaxCode=" + System.Web.HttpUtility.UrlEncode(PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise)) + "&invoiceNo=" + System.Web.HttpUtility.UrlEncode(masterRow["InvoiceSeries"].ToString() + masterRow["InvoiceNumber"].ToString()) + "&strIssueDate=" + System.Web.HttpUtility.UrlEncode(((DateTime)masterRow["InvoiceDate"]).ToString("yyyyMMdd")) + "&additionalReferenceDesc=" + System.Web.HttpUtility.UrlEncode(_Lib.AdditionalReferenceDesc.ToString()) + "&additionalReferenceDate=" + System.Web.HttpUtility.UrlEncode(((DateTime)_Lib.AdditionalReferenceDate).ToString("yyyyMMdd"));
            var _result = string.Empty;
            Vresult _Vresult = null;
            msg = ViettelBusiness.PostApi(ApiUrl() + (EZInstance.Invoice_UAT_32_78 == 32 ? string.Empty : "/api/") + "invoice/replace", _data, GetToken(), "POST", "application/x-www-form-urlencoded", out _result);
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            _Vresult = JsonConvert.DeserializeObject<Vresult>(_result);
            if ((EZInstance.Invoice_UAT_32_78 == 32 && _Vresult.errorCode != null) || (EZInstance.Invoice_UAT_32_78 == 78 && _Vresult.errorCode != "200"))
            {
                msg = string.IsNullOrEmpty(_Vresult.description) ? "errorCode: " + _Vresult.errorCode + "!" : _Vresult.description + "; errorCode: " + _Vresult.errorCode + "!";
                return false;
            }
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["TransactionUuid"], 11, null, null, null);
            return true;
        }

        /// <summary>
        /// Accepts a server certificate only when no SslPolicyErrors are reported.
        /// </summary>
        static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors) { return policyErrors == SslPolicyErrors.None; }
    }
}
