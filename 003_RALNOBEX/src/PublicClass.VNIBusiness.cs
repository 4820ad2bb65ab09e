/*
 * Sends sales invoices built from DataRow and DataTable records to an e-invoice web service and
 * records the service's answer. Publish, Replace, Adjust and Cancel each turn the records into a
 * payload object, serialize it with Json.NET, optionally write that JSON to a dated file, and hand
 * it to PostApi. PostApi logs in through MakeAuthentication for a bearer token on every call
 * before posting. All four read shared settings from EZInstance, report failure through a bool and
 * an out message, and save the returned id and number through MInvoice_Save only on success. The
 * other classes are payload shapes whose property names become the JSON keys.
 */
using RALNOBEX.Invoices;

using NorvaVel;

using Microsoft.Win32;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using RestSharp;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;

namespace RALNOBEX
{
    public static class VNIBusiness
    {
        /// <summary>
        /// These properties read EZInstance on every access, so changed settings take effect on the
        /// next call; the class keeps no state of its own.
        /// </summary>
        static string _EInvoiceSystemCode => EZInstance.EInvoiceSystemCode;
        static string _EInvoiceAuthorization => EZInstance.EInvoiceAuthorization;
        static string _EInvoiceServiceUrl => EZInstance.EInvoiceServiceUrl;

        /// <summary>
        /// Builds the invoice payload and sends it to /api/publish as the single element of a
        /// "master" array. Returns false with msg set to a fixed no-response message when PostApi
        /// returns nothing, or to the server's error text when success is false.
        /// </summary>
        public static bool Publish(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;
            // VNIMaster reads master and detail columns by fixed names, so a missing column or a
            // DBNull in a cast field throws here, before anything is sent.
            VNIMaster testq = new VNIMaster(_Lib, masterRow, detailTable);

            string output = JsonConvert.SerializeObject(testq);
            // The JSON copy is written only when the configured folder exists, named as invoice
            // date yyyyMMdd, underscore, InvoiceKey and .json. WriteAllText overwrites, and
            // Replace, Adjust and Cancel use the same name, so a later action on the same invoice
            // replaces the earlier copy.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
                File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["InvoiceDate"]).ToString("yyyyMMdd") + @"_" + masterRow["InvoiceKey"].ToString() + ".json", output);


            // PostApi receives the system code and authorization settings as its credential
            // arguments.
            string json = PostApi("/api/publish", @"{ ""master"": [" + output + "]}", _EInvoiceSystemCode, _EInvoiceAuthorization);

            if (string.IsNullOrEmpty(json))
            {
                msg = "Không nhận được phản hồi từ server hóa đơn điện tử";
                return false;
            }
            // Failures produced inside PostApi already have the {success, error} shape, so they
            // surface through the same success check as server errors.
            JObject jsondata = JObject.Parse(json);

            // On success the publish response's data is an array, and only element 0 is read. Its
            // invoiceNo is left-padded with zeros to seven characters, so 123 becomes 0000123. The
            // flag passed to the save is 2 for transaction type HoaDonMTT and 1 otherwise.
            if (!(bool)jsondata["success"])
            {
                msg = jsondata["error"].ToString();
                return false;
            }
            //Publish Success;

            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName,
                                    jsondata["data"][0]["id"].ToString(),
                                    _Lib.TransactionType == "HoaDonMTT" ? 2 : 1,
                                    jsondata["data"][0]["invoiceNo"].ToString().PadLeft(7, '0'), null, jsondata["data"][0]["idTransaction"].ToString());
            return true;

        }

        /// <summary>
        /// Same flow as Publish, but a VNIReplaceMaster payload is posted bare to /api/replace
        /// without the master array wrapper. The response's data is read as a single object, not an
        /// array.
        /// </summary>
        public static bool Replace(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;
            VNIReplaceMaster testq = new VNIReplaceMaster(_Lib, masterRow, detailTable);

            string output = JsonConvert.SerializeObject(testq);

            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
                File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["InvoiceDate"]).ToString("yyyyMMdd") + @"_" + masterRow["InvoiceKey"].ToString() + ".json", output);

            string json = PostApi("/api/replace", output, _EInvoiceSystemCode, _EInvoiceAuthorization);

            if (string.IsNullOrEmpty(json))
            {
                msg = "Không nhận được phản hồi từ server hóa đơn điện tử";
                return false;
            }
            JObject jsondata = JObject.Parse(json);

            if (!(bool)jsondata["success"])
            {
                msg = jsondata["error"].ToString();
                return false;
            }
            //Publish Success;

            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName,
                                    jsondata["data"]["id"].ToString(),
                                    _Lib.TransactionType == "HoaDonMTT" ? 2 : 1,
                                    jsondata["data"]["invoiceNo"].ToString().PadLeft(7, '0'), null, jsondata["data"]["idTransaction"].ToString());
            return true;

        }
        /// <summary>
        /// Mirrors Replace against /api/adjust with a VNIAdjustMaster payload, and also reads the
        /// response data as one object.
        /// </summary>
        public static bool Adjust(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;
            VNIAdjustMaster testq = new VNIAdjustMaster(_Lib, masterRow, detailTable);

            string output = JsonConvert.SerializeObject(testq);

            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
                File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["InvoiceDate"]).ToString("yyyyMMdd") + @"_" + masterRow["InvoiceKey"].ToString() + ".json", output);

            string json = PostApi("/api/adjust", output, _EInvoiceSystemCode, _EInvoiceAuthorization);

            if (string.IsNullOrEmpty(json))
            {
                msg = "Không nhận được phản hồi từ server hóa đơn điện tử";
                return false;
            }
            JObject jsondata = JObject.Parse(json);

            if (!(bool)jsondata["success"])
            {
                msg = jsondata["error"].ToString();
                return false;
            }
            //Publish Success;

            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName,
                                    jsondata["data"]["id"].ToString(),
                                    _Lib.TransactionType == "HoaDonMTT" ? 2 : 1,
                                    jsondata["data"]["invoiceNo"].ToString().PadLeft(7, '0'), null, jsondata["data"]["idTransaction"].ToString());
            return true;

        }

        /// <summary>
        /// Sends only the cancellation record built from _Lib, posting to /api/cancel/ followed by
        /// the row's IDTransaction, so that column must hold the service's transaction id. On
        /// success it saves the IDTransaction value itself with the code 11 and nulls, and reads
        /// nothing from the response data.
        /// </summary>
        public static bool Cancel(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;
            VNICancelMaster testq = new VNICancelMaster(_Lib);

            string output = JsonConvert.SerializeObject(testq);
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
                File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["InvoiceDate"]).ToString("yyyyMMdd") + @"_" + masterRow["InvoiceKey"].ToString() + ".json", output);

            string json = PostApi("/api/cancel/" + masterRow["IDTransaction"].ToString(), output, _EInvoiceSystemCode, _EInvoiceAuthorization);

            if (string.IsNullOrEmpty(json))
            {
                msg = "Không nhận được phản hồi từ server hóa đơn điện tử";
                return false;
            }
            JObject jsondata = JObject.Parse(json);

            if (!(bool)jsondata["success"])
            {
                msg = jsondata["error"].ToString();
                return false;
            }
            //Publish Success;

            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["IDTransaction"], 11, (string)null, (XmlNode)null, (string)null);

            return true;
        }

        /// <summary>
        /// Produces the same {success, error} shape the service returns, so callers handle local
        /// and server failures with one check.
        /// </summary>
        private static string FailureJson(string error)
        {
            return new JObject(new JProperty("success", false), new JProperty("error", error)).ToString();
        }

        /// <summary>
        /// Logs in again on every call, then posts data with the returned token. The result is
        /// always a string: the server body on status 200, or a failure object built by FailureJson
        /// otherwise.
        /// </summary>
        public static string PostApi(string action, string data, string username, string password)
        {
            string loginResponse = string.Empty;
            loginResponse = MakeAuthentication(_EInvoiceServiceUrl, _EInvoiceSystemCode, _EInvoiceAuthorization);
            // MakeAuthentication returns "Exception" on a 401; any login response containing that
            // word is passed back to the caller as a failure result.
            if(loginResponse.Contains("Exception"))
            {
                return FailureJson(loginResponse);
            }
            JObject loginObj;
            try
            {
                // A login body that is not JSON becomes a failure result that carries the raw
                // text.
                loginObj = JObject.Parse(loginResponse);
            }
            catch (JsonException)
            {
                return FailureJson("Lỗi đăng nhập hệ thống: " + loginResponse + @" Vui lòng thử lại");
            }
            if (!(bool)loginObj["success"])
            {
                // A failed login comes back as a failure result carrying the error text.
                return FailureJson("Lỗi đăng nhập hệ thống: " + loginObj["error"].ToString() + @" Vui lòng thử lại");
            }

            var client = new RestClient(_EInvoiceServiceUrl);
            var request = new RestRequest(action, Method.POST);
            request.AddHeader("Content-Type", "application/json");
            // The bearer token is read from data.token in the parsed login response.
            request.AddHeader("Authorization", "Bearer " + loginObj["data"]["token"].ToString());
            // A null data value sends the POST with no body.
            if (data != null)
            {
                request.AddParameter("application/json", data, ParameterType.RequestBody);
            }

            // Execute returns a response object for HTTP error statuses rather than throwing, and
            // the status check below turns any non-200 response into a failure result.
            IRestResponse response = client.Execute(request);

            loginResponse = response.Content;
            // Any status other than 200 replaces the body with a failure result carrying the
            // status and the server's body.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                loginResponse = FailureJson("Exception: " + response.StatusCode.ToString() + " " + response.Content);
            }
            
            return loginResponse;

        }

        /// <summary>
        /// Posts userName, password and domainName to /api/login. The request always goes to the
        /// configured service URL, while __url is used only to derive domainName. Only a 401 maps
        /// to the marker "Exception"; every other status returns the raw body for PostApi to parse.
        /// </summary>
        public static string MakeAuthentication(string __url, string __username, string __password)
        {
            VNILogin vniLogin = new VNILogin(__username, __password, __url);

            var client = new RestClient(_EInvoiceServiceUrl);
            var request = new RestRequest("/api/login", Method.POST);
            request.AddHeader("Content-Type", "application/json");

            request.AddParameter("application/json", JsonConvert.SerializeObject(vniLogin), ParameterType.RequestBody);

            IRestResponse response = client.Execute(request);

            string loginResponse = response.Content;
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                loginResponse = "Exception";
            }

            return loginResponse;
        }

        /// <summary>
        /// Decodes a Base64 hash, signs it with the certificate's RSA private key using SHA1 as the
        /// hash algorithm name, and returns the signature as Base64. Any failure, such as bad
        /// Base64, a missing private key or a key of another provider type, returns null instead of
        /// throwing.
        /// </summary>
        public static string SignHash(string hash, X509Certificate2 cert)
        {
            try
            {
                byte[] data = Convert.FromBase64String(hash);
                RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)cert.PrivateKey;
                return Convert.ToBase64String(rsa.SignHash(data, "SHA1"));
            }
            catch
            {
                return null;
            }
        }


    }
    /// <summary>
    /// Cancellation record holding a number, a yyyy-MM-dd date, a reason, and an optional attached
    /// file. The file is sent inline as Base64 together with its bare file name.
    /// </summary>
    public class VNICancelMaster
    {
        public VNICancelMaster(EZInvoiceLib _Lib)
        {
            this.recordNo = _Lib.AdditionalReferenceDesc.ToString();
            this.recordDate = ((DateTime)_Lib.AdditionalReferenceDate).ToString("yyyy-MM-dd");
            this.reason = _Lib.AdditionalReferenceNote.ToString();
            // When the path is empty or the file does not exist, both file properties stay null
            // and serialize as null.
            if (!string.IsNullOrEmpty(_Lib.AdditionalReferenceFile.ToString()) && File.Exists(_Lib.AdditionalReferenceFile.ToString()))
            {
                this.fileOfRecord = Convert.ToBase64String(File.ReadAllBytes(_Lib.AdditionalReferenceFile.ToString()));
                this.fileNameOfRecord = Path.GetFileName(_Lib.AdditionalReferenceFile.ToString());
            }
        }

        public string recordNo { get; set; }

        public string recordDate { get; set; }

        public string reason { get; set; }

        public string fileNameOfRecord { get; set; }

        public string fileOfRecord { get; set; }
    }
    public class VNIDetail
    {
        public VNIDetail()
        {

        }

        /// <summary>
        /// Maps one detail row to an invoice line. Every amount goes through Math.Abs, so negative
        /// row values are sent as positive.
        /// </summary>
        public VNIDetail(string VAT_Ck, DataRow row)
        {
            this.index = (int)row["OrderByNo"];
            this.discountAmountBeforeTax = Math.Abs((decimal)row["DiscountAmount"]);
            // DiscountRate is truncated, not rounded, so 7.9 becomes 7.
            this.discountPercentBeforeTax = (int)((decimal)row["DiscountRate"]);
            // Tax is TaxAmount minus TaxableAmount, and payment is the line amount plus that tax.
            // For example, LineAmount 100, TaxAmount 110 and TaxableAmount 100 give vatAmount 10
            // and paymentAmount 110.
            this.paymentAmount = Math.Abs((decimal)row["LineAmount"] + (decimal)row["TaxAmount"] - (decimal)row["TaxableAmount"]);
            this.productId = row["ProductCode"].ToString();

            // The setting picks a name suffix. With 1, _Lot:<lot> is added when a lot is present.
            // With 2, _HSD:<dd/MM/yyyy> is added when ExpireDate is not null. With 3, whichever of
            // the two exist are added, lot first. Any other value keeps the plain name.
            if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
            {
                this.productName = row["ProductName"].ToString() +
                                    (!string.IsNullOrEmpty(row["LOT_No"].ToString()) ? ("_Lot:" + row["LOT_No"].ToString()) : string.Empty);
            }
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
            {
                this.productName = row["ProductName"].ToString() +
                                    (row["ExpireDate"] != DBNull.Value ? ("_HSD:" + ((DateTime)row["ExpireDate"]).ToString("dd/MM/yyyy")) : string.Empty);
            }
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
            {
                this.productName = row["ProductName"].ToString() +
                                    ((!string.IsNullOrEmpty(row["LOT_No"].ToString()) && row["ExpireDate"] != DBNull.Value ? ("_Lot:" + row["LOT_No"].ToString() + "_HSD:" + ((DateTime)row["ExpireDate"]).ToString("dd/MM/yyyy")) :
                                    (!string.IsNullOrEmpty(row["LOT_No"].ToString()) ? ("_Lot:" + row["LOT_No"].ToString()) : (row["ExpireDate"] != DBNull.Value ? ("_HSD:" + ((DateTime)row["ExpireDate"]).ToString("dd/MM/yyyy")) : string.Empty))));
            }
            else
            {
                this.productName = row["ProductName"].ToString();
            }

            // The unit is left blank on zero-quantity lines. DoubleQuantityColumns picks which
            // quantity column name is read, and the same choice is used for quantity below.
            this.unitName = ((decimal)row[EZInstance.DoubleQuantityColumns ? "Quantity" : "QUANTITY"]!=0 ? row["UnitCode"].ToString():string.Empty);
            this.unitPrice = Math.Abs((decimal)row["SalePriceNT"]);
            this.quantity = Math.Abs((decimal)row[EZInstance.DoubleQuantityColumns ? "Quantity" : "QUANTITY"]);
            this.amount = Math.Abs((decimal)row["LineAmount"]);
            // Only invoices of kind 01GTKT carry the row's VAT rate, truncated to int. All others
            // send -1 with an empty display string.
            this.vatPercent = (VAT_Ck == "01GTKT" ? (int)((decimal)row["VatRate"]) : -1);
            this.vatPercentDisplay = (VAT_Ck == "01GTKT" ? ((int)((decimal)row["VatRate"])).ToString() : string.Empty);
            this.vatAmount = Math.Abs((decimal)row["TaxAmount"] - (decimal)row["TaxableAmount"]);
        }



        public int index { get; set; }

        public decimal discountAmountBeforeTax { get; set; }

        public int discountPercentBeforeTax { get; set; }

        public decimal paymentAmount { get; set; }

        public string productId { get; set; }

        public string productName { get; set; }

        public string unitName { get; set; }

        public decimal unitPrice { get; set; }

        public decimal quantity { get; set; }

        public decimal amount { get; set; }

        public int vatPercent { get; set; }

        public string vatPercentDisplay { get; set; }

        public decimal vatAmount { get; set; }

        public string note { get; set; }



    }

    /// <summary>
    /// Per-line extra-field record with camelCase keys like VNIDetail.
    /// </summary>
    public class VNIDetailExtra
    {
        public VNIDetailExtra()
        {
            
        }

        public int id { get; set; }

        public string fieldValue { get; set; }

        public int idInvoiceDetail { get; set; }

        public int idInvoiceDetailField { get; set; }
        
    }

    public class VNILogin
    {
        public VNILogin(string __userName, string __password, string __domainName)
        {
            this.userName = __userName;

            this.password = __password;

            // new Uri throws UriFormatException for a value that is not an absolute URI, so the
            // service URL setting must include a scheme.
            Uri _uri = new Uri(__domainName);

            __domainName = _uri.ToString().Substring(_uri.Scheme.Length + 3);

            // Drops one trailing slash, so "h/" becomes "h".
            this.domainName = __domainName.Substring(__domainName.Length - 1) == @"/" ? __domainName.Substring(0, __domainName.Length - 1) : __domainName;

        }

        public string userName { get; set; }

        public string password { get; set; }

        public string domainName { get; set; }
    }

    /// <summary>
    /// Full invoice payload. It holds header values from the master row and _Lib, one line per
    /// non-deleted detail row, optional discount and notice lines, and VAT totals grouped by rate.
    /// </summary>
    public class VNIMaster
    {
        public VNIMaster(EZInvoiceLib _Lib, DataRow master, DataTable detail)
        {
            this.invoiceDate = ((DateTime)master["InvoiceDate"]).ToString("yyyy-MM-dd");
            this.note = master["NOTE"].ToString();
            this.templateNo = _Lib.RedInvoiceForm.ToString();
            this.serialNo = master["RefInvoiceSignSerial"].ToString();
            // The exchange rate is stored in the double field with its fractional part kept.
            this.exchangeRate = (double)((decimal)master["ExchangeRate"]);
            this.paymentMethod = _Lib.CustomerPaymentMethod.ToString();
            this.paymentDate = ((DateTime)master["InvoiceDate"]).ToString("yyyy-MM-dd");
            // Totals are sent as absolute values. totalAmount is turnover minus the order
            // discount, so 1000 and 100 give 900. totalVatAmount is total tax minus the discount's
            // tax.
            this.totalAmount = Math.Abs((decimal)master["TurnOverAmountNT"] - (decimal)master["OrderDiscountAmountNT"]);
            this.totalVatAmount = Math.Abs((decimal)master["TotalTaxAmountNT"] - (decimal)master["DiscountTaxAmountNT"]);
            this.totalPaymentAmount = Math.Abs((decimal)master["InvoiceAmountNT"]);
            this.totalDiscountAmountBeforeTax = Math.Abs((decimal)master["OrderDiscountAmountNT"]);
            this.buyerEmail = _Lib.CustomerEmailAddress.ToString();
            this.buyerFullName = _Lib.CustomerCompanyName.ToString();
            this.buyerLegalName = _Lib.CustomerContactName.ToString();
            this.buyerTaxCode = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());
            this.buyerAddressLine = _Lib.CustomerCompanyAddress.ToString();
            this.buyerPhoneNumber = _Lib.CustomerPhoneNumber.ToString();
            this.buyerFaxNumber = _Lib.CustomerFaxNumber.ToString();
            this.buyerBankName = _Lib.CustomerBankName.ToString();
            this.buyerBankAccount = _Lib.CustomerBankAccount.ToString();
            // id and idTransaction both carry IDTransaction. idBuyer and buyerCode both carry
            // CustomerCode.
            this.idTransaction = master["IDTransaction"].ToString();
            this.id = master["IDTransaction"].ToString();
            this.userNameCreator = master["MemberCode"].ToString();
            this.idBuyer = master["CustomerCode"].ToString();
            this.buyerCode = master["CustomerCode"].ToString();
            this.currency = master["CurrencyType"].ToString();

            int detailIndex = 0;
            Dictionary<object, VNITaxBreakdown> taxBreakdowns = new Dictionary<object, VNITaxBreakdown>();
            foreach (DataRow row in detail.Rows)
            {
                // Deleted rows are skipped, since reading fields of a deleted DataRow throws.
                if (row.RowState != DataRowState.Deleted)
                {
                    if (detailIndex < (int)row["OrderByNo"])
                        detailIndex = (int)row["OrderByNo"];
                    invoiceDetails.Add(new VNIDetail(master["VAT_Ck"].ToString(), row));
                    // The key is the truncated VAT rate as a boxed int, or -1 for non-01GTKT
                    // invoices, matching each line's vatPercent. Boxed ints compare by value, so
                    // equal rates share one entry.
                    object key = master["VAT_Ck"].ToString() == "01GTKT" ? (int)((decimal)row["VatRate"]) : -1;

                    // The first row of a rate creates an entry named with the rate text, such as
                    // "10" or "-1". Later rows add their tax to it, so taxes 5 and 7 at rate 10
                    // give one entry of 12.
                    if (taxBreakdowns.Count == 0 || !taxBreakdowns.ContainsKey(key))
                    {
                        taxBreakdowns.Add(key, new VNITaxBreakdown(key.ToString(), Math.Abs((decimal)row["TaxAmount"] - (decimal)row["TaxableAmount"]), (int)key));
                    }
                    else
                    {
                        // TryGetValue replaces this new object with the stored one. Because
                        // VNITaxBreakdown is a class, Add updates the instance held in the
                        // dictionary.
                        VNITaxBreakdown _vNITaxBreakdown = new VNITaxBreakdown();
                        taxBreakdowns.TryGetValue(key, out _vNITaxBreakdown);
                        _vNITaxBreakdown.Add(Math.Abs((decimal)row["TaxAmount"] - (decimal)row["TaxableAmount"]));

                    }
                }
            }

            // A nonzero order discount adds a line carrying only the index, the discount text and
            // the absolute amount. Its other numeric properties stay 0, including vatPercent.
            if ((decimal)master["OrderDiscountAmountNT"] != 0)
            {
                detailIndex++;
                VNIDetail discounddetail = new VNIDetail();
                discounddetail.index = detailIndex;
                discounddetail.productName = _Lib.CustomerDiscountContent.ToString();
                discounddetail.amount = Math.Abs((decimal)master["OrderDiscountAmountNT"]);
                invoiceDetails.Add(discounddetail);
            }
            // A notice line carries only an index and text, with amount 0.
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                detailIndex++;
                VNIDetail discounddetail = new VNIDetail();
                discounddetail.index = detailIndex;
                discounddetail.productName = _Lib.CustomerInvoiceNotice.ToString();
                invoiceDetails.Add(discounddetail);
            }


            // Breakdowns are copied out in the dictionary's enumeration order.
            foreach (var item in taxBreakdowns)
            {
                invoiceTaxBreakdowns.Add(item.Value);
            }

        }

        public string idTransaction { get; set; }

        public string invoiceDate { get; set; }

        public string note { get; set; }

        public string templateNo { get; set; }

        public string serialNo { get; set; }

        public double exchangeRate { get; set; }

        public string paymentMethod { get; set; }

        public string paymentDate { get; set; }

        public decimal totalAmount { get; set; }

        public decimal totalVatAmount { get; set; }

        public decimal totalPaymentAmount { get; set; }

        public decimal totalDiscountAmountBeforeTax { get; set; }

        /// <summary>
        /// The after-tax discount fields are not assigned by the constructor and go out as 0.
        /// </summary>
        public double totalDiscountPercentAfterTax { get; set; }

        public decimal totalDiscountAmountAfterTax { get; set; }

        public string buyerEmail { get; set; }

        public string buyerFullName { get; set; }

        public string buyerLegalName { get; set; }

        public string buyerTaxCode { get; set; }

        public string buyerAddressLine { get; set; }

        /// <summary>
        /// District, city, country code and the buyer group fields are not assigned and serialize
        /// as null.
        /// </summary>
        public string buyerDistrictName { get; set; }

        public string buyerCityName { get; set; }

        public string buyerCountryCode { get; set; }

        public string buyerPhoneNumber { get; set; }

        public string buyerFaxNumber { get; set; }

        public string buyerBankName { get; set; }

        public string buyerBankAccount { get; set; }

        public string id { get; set; }

        public string userNameCreator { get; set; }

        public string idBuyer { get; set; }

        public string buyerGroupCode { get; set; }

        public string buyerCode { get; set; }

        public string idBuyerGroup { get; set; }

        public string buyerGroupName { get; set; }

        public string currency { get; set; }

        /// <summary>
        /// Both lists start empty and are filled only by the constructor. Json.NET writes them as
        /// JSON arrays.
        /// </summary>
        public IList<VNIDetail> invoiceDetails { get; set; } = new List<VNIDetail>();

        public IList<VNITaxBreakdown> invoiceTaxBreakdowns { get; set; } = new List<VNITaxBreakdown>();


    }

    /// <summary>
    /// Unlike the other payload classes, its properties are PascalCase, so its JSON keys begin with
    /// capitals. IdInvoiceHeader is a Guid rather than an int.
    /// </summary>
    public class VNIMasterExtra
    {
        public VNIMasterExtra()
        {

        }
        public int Id { get; set; }

        public string FieldValue { get; set; }

        public Guid IdInvoiceHeader { get; set; }

        public int IdInvoiceHeaderField { get; set; }
    }

    /// <summary>
    /// Builds the full invoice through the base constructor first. It then adds the original
    /// invoice key as idReference, plus the same record fields and optional Base64 file as
    /// VNICancelMaster.
    /// </summary>
    public class VNIReplaceMaster : VNIMaster
    {
        public VNIReplaceMaster(EZInvoiceLib _Lib, DataRow master, DataTable detail) : base(_Lib, master, detail)
        {
            this.idReference = _Lib.OriginalInvoiceKey.ToString();
            this.recordNo = _Lib.AdditionalReferenceDesc.ToString();
            this.recordDate = ((DateTime)_Lib.AdditionalReferenceDate).ToString("yyyy-MM-dd");
            this.reason = _Lib.AdditionalReferenceNote.ToString();
            if (!string.IsNullOrEmpty(_Lib.AdditionalReferenceFile.ToString()) && File.Exists(_Lib.AdditionalReferenceFile.ToString()))
            {
                this.fileOfRecord = Convert.ToBase64String(File.ReadAllBytes(_Lib.AdditionalReferenceFile.ToString()));
                this.fileNameOfRecord = Path.GetFileName(_Lib.AdditionalReferenceFile.ToString());
            }
        }

        public string idReference { get; set; }

        public string recordNo { get; set; }

        public string recordDate { get; set; }

        public string reason { get; set; }

        public string fileNameOfRecord { get; set; }

        public string fileOfRecord { get; set; }
    }

    /// <summary>
    /// One VAT group: name is the rate as text, and vatAmount grows through Add as VNIMaster folds
    /// in rows of the same rate.
    /// </summary>
    public class VNITaxBreakdown
    {
        public VNITaxBreakdown()
        {

        }

        public VNITaxBreakdown(string __name,decimal __vatAmount,int __vatPercent)
        {
            this.name = __name;
            this.vatAmount = __vatAmount;
            this.vatPercent = __vatPercent;
        }
        public string name { get; set; }

        public decimal vatAmount { get; set; }

        public int vatPercent { get; set; }

        /// <summary>
        /// Decimal addition keeps the exact running sum, with no rounding between rows.
        /// </summary>
        public void Add(decimal __vatAmount)
        {
            this.vatAmount += __vatAmount;
        }
    }
}
