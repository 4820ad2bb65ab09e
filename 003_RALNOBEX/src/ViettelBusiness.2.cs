/*
 * Builds an electronic-invoice JSON payload from a master DataRow and a detail DataTable, posts it
 * over HTTP to a remote invoice service, and records the outcome through the library's
 * MInvoice_Save. ViettelBusiness caches the user name, password and service URL from EZInstance
 * and clears the stored token whenever any of them changes. It picks Basic credentials or a Bearer
 * token from a login call, depending on EZInstance.Invoice_UAT_32_78. Publish serializes a
 * ViettelInvoice and sends it in one or two service calls depending on
 * EZInstance.InvoiceTokenOrHsm; Cancel posts a form-encoded request. ViettelInvoice and
 * VNIAdjustMaster group detail rows by tax percentage into running totals before serialization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace RALNOBEX
{
    /// <summary>
    /// All state is static, so the cached settings, token and certificate callback are shared by
    /// every caller in the process.
    /// </summary>
    public static class ViettelBusiness
    {
        /// <summary>
        /// Read-only; each read re-checks EZInstance.EInvoiceSystemCode and, when it differs from
        /// the cached value, stores the new value and clears the token.
        /// </summary>
        public static string UserName
        {
            get { if (_userName != EZInstance.EInvoiceSystemCode) { _userName = EZInstance.EInvoiceSystemCode; SetToken(string.Empty); } return _userName; }
        }
        private static string _userName;
        private static string _pass;
        private static string _url;
        /// <summary>
        /// Cleared by the accessors when a setting changes and overwritten on every Authorization
        /// call.
        /// </summary>
        private static string _Token;
        /// <summary>
        /// Created once and then reused, so the same delegate instance is assigned on each call to
        /// InitiateSSLTrust.
        /// </summary>
        private static RemoteCertificateValidationCallback _appCertificateValidationCB;

        /// <summary>
        /// Same change-detection pattern as UserName: a new EZInstance.EInvoiceServiceUrl replaces
        /// the cache and clears the token.
        /// </summary>
        private static string ServiceUrl()
        {
            if (_url != EZInstance.EInvoiceServiceUrl)
            {
                _url = EZInstance.EInvoiceServiceUrl;
                SetToken(string.Empty);
            }
            return _url;
        }

        /// <summary>
        /// Same pattern for EZInstance.EInvoiceAuthorization.
        /// </summary>
        private static string Password()
        {
            if (_pass != EZInstance.EInvoiceAuthorization)
            {
                _pass = EZInstance.EInvoiceAuthorization;
                SetToken(string.Empty);
            }
            return _pass;
        }

        /// <summary>
        /// In mode 32 the value is base64 of "user:password", for example user "a" and password "b"
        /// give "a:b", which encodes to "YTpi"; PostApi then prefixes "Basic ". In any other mode
        /// Token is called, so every call performs a fresh login and returns a value that already
        /// starts with "Bearer ".
        /// </summary>
        private static string Authorization()
        {
            _Token = EZInstance.Invoice_UAT_32_78 == 32
                ? Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password()))
                : Token();
            return _Token;
        }

        private static void SetToken(string value)
        {
            _Token = value;
        }

        /// <summary>
        /// Posts the credentials as JSON to /auth/login and returns "Bearer " plus the response's
        /// "result" property. If anything throws, including a missing "result" property
        /// (null.ToString()) or a non-success status, the result is an empty string.
        /// </summary>
        public static string Token()
        {
            string result = string.Empty;
            try
            {
                // These ServicePointManager settings are process-wide and affect every
                // HttpWebRequest created afterwards, not only this one.
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(ServiceUrl()), "/auth/login").ToString());
                request.ContentType = "application/json";
                request.Accept = "application/json";
                request.Method = "POST";
                // An empty WebProxy has no address, so the request connects directly instead of
                // using the system default proxy.
                request.Proxy = new WebProxy();

                using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    string json = "{\"username\":\"" + UserName + "\"" + "," + "\"password\":\"" + Password() + "\"" + "}";
                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();
                }

                // Installs the certificate callback before GetResponse; the request stream has
                // already been opened on the line above.
                InitiateSSLTrust();
                var httpResponse = (HttpWebResponse)request.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }
                JObject rToken = JsonConvert.DeserializeObject<JObject>(result);
                result = "Bearer " + rToken["result"].ToString();
            }
            catch (Exception ex)
            {
            }
            return result;
        }


        /// <summary>
        /// Returns an empty string on success and an error message on failure; the response body
        /// comes back through the out parameter. A non-success HTTP status makes GetResponse throw
        /// WebException, so the message is returned and result stays empty.
        /// </summary>
        public static string PostApi(string pzUrl, string pzData, string pzAuthorization, string pzMethod, string pzContentType, out string result)
        {
            result = string.Empty;
            try
            {
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(pzUrl);
                request.ContentType = pzContentType;
                request.Method = pzMethod;
                // In mode 32 pzAuthorization is the raw base64 pair and needs the "Basic " prefix;
                // otherwise it already carries "Bearer " from Token.
                if (EZInstance.Invoice_UAT_32_78 == 32)
                {
                    request.Headers.Add("Authorization", "Basic " + pzAuthorization);
                }
                else
                {
                    request.Headers.Add("Authorization", pzAuthorization);
                }


                request.Proxy = new WebProxy();

                // A body is written only for non-empty data, so a call with null or "" sends
                // headers only.
                if (!string.IsNullOrEmpty(pzData))
                {
                    using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
                    {
                        string json = pzData;
                        streamWriter.Write(json);
                        streamWriter.Flush();
                        streamWriter.Close();
                    }
                }

                InitiateSSLTrust();
                var httpResponse = (HttpWebResponse)request.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                // Any exception becomes a message that combines a fixed prefix with ex.Message;
                // callers treat a non-empty return as failure.
                return "Đã xảy ra lỗi: " + ex.Message + ".";
            }
        }

        /// <summary>
        /// Assigns the process-wide ServicePointManager.ServerCertificateValidationCallback, which
        /// then applies to every TLS connection made through it.
        /// </summary>
        public static void InitiateSSLTrust()
        {
            try
            {
                if (_appCertificateValidationCB == null)
                {
                    _appCertificateValidationCB = new RemoteCertificateValidationCallback(CheckValidationResult);
                }
                ServicePointManager.ServerCertificateValidationCallback = _appCertificateValidationCB;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Accepts a certificate only when SslPolicyErrors is None, which matches the outcome of
        /// default validation.
        /// </summary>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        //publish web service
        public static bool Publish(Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            // Returns true only after the service reports success and MInvoice_Save has recorded
            // the result; on failure msg holds the reason.
            msg = string.Empty;
            ViettelInvoice ir = new ViettelInvoice(_Lib, masterRow, detailTable);
            // Serialized with default Newtonsoft settings, so null properties appear as JSON nulls
            // and property names are emitted exactly as declared.
            string dataResult = JsonConvert.SerializeObject(ir);

            // When the folder exists, a copy of the payload is written there and named by the
            // invoice date in dd_MM_yyyy form, an underscore and the invoice number; an existing
            // file with that name is overwritten.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["InvoiceDate"]).ToString("dd_MM_yyyy") + "_" + masterRow["InvoiceNumber"].ToString() + ".json", dataResult);
            }

            string result = string.Empty;
            Vresult r = null;

            // Mode 0 is a two-step flow: createInvoice returns a hash string, which is signed
            // locally with EZInstance.UserCertificate and sent to
            // getInvoiceRepresentationFileOfTransaction. Any other value makes a single
            // createInvoiceWithToken call.
            if (EZInstance.InvoiceTokenOrHsm == 0)
            {
                string result1 = string.Empty;
                // Mode 32 appends the endpoint path directly to the service URL; other modes
                // insert "/services/einvoiceapplication/api" first. The converted enterprise tax
                // code ends the path.
                msg = PostApi(ServiceUrl() + (EZInstance.Invoice_UAT_32_78 == 32 ? string.Empty : "/services/einvoiceapplication/api") + "/InvoiceAPI/InvoiceWS/createInvoice/" + PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise),
                    dataResult, Authorization(), "POST", "application/json", out result1);
                if (!string.IsNullOrEmpty(msg))
                {
                    return false;
                }
                Vresult rr = JsonConvert.DeserializeObject<Vresult>(result1);
                // Success means a null errorCode in mode 32 and errorCode "200" in mode 78; with
                // any other mode value neither test fires, and the response is accepted.
                if ((EZInstance.Invoice_UAT_32_78 == 32 && rr.errorCode != null) || (EZInstance.Invoice_UAT_32_78 == 78 && rr.errorCode != "200"))
                {
                    // Uses the service's description when present, otherwise a generic message
                    // that includes the code.
                    msg = string.IsNullOrEmpty(rr.description) ? "Đã xảy ra lỗi, mã lỗi: " + rr.errorCode + "." : rr.description + "(Mã lỗi: " + rr.errorCode + ".";
                    return false;
                }
                Vsigned d = new Vsigned();
                d.supplierTaxCode = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
                d.templateCode = _Lib.RedInvoiceForm.ToString();
                d.hashString = rr.result.hashString;
                // Authorization is evaluated again for the second request, which in non-32 modes
                // means a second login.
                d.signature = LANDABEXBusiness.SignHash(rr.result.hashString, EZInstance.UserCertificate);
                msg = PostApi(ServiceUrl() + (EZInstance.Invoice_UAT_32_78 == 32 ? string.Empty : "/services/einvoiceapplication/api") + "/InvoiceAPI/InvoiceWS/getInvoiceRepresentationFileOfTransaction",
                    JsonConvert.SerializeObject(d), Authorization(), "POST", "application/json", out result);
            }
            else
            {
                msg = PostApi(ServiceUrl() + (EZInstance.Invoice_UAT_32_78 == 32 ? string.Empty : "/services/einvoiceapplication/api") + "/InvoiceAPI/InvoiceWS/createInvoiceWithToken/" + PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise),
                dataResult, Authorization(), "POST", "application/json", out result);
            }

            // msg here comes from whichever call ran last: the signing call in mode 0 or the
            // single create call otherwise.
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }

            r = JsonConvert.DeserializeObject<Vresult>(result);
            // Unlike the first check in mode 0, a null result object also counts as a failure
            // here, because its fields are read next.
            if ((EZInstance.Invoice_UAT_32_78 == 32 && r.errorCode != null) || (EZInstance.Invoice_UAT_32_78 == 78 && r.errorCode != "200") || (r.result == null))
            {
                msg = string.IsNullOrEmpty(r.description) ? "Đã xảy ra lỗi, mã lỗi: " + r.errorCode + "." : r.description + "(Mã lỗi: " + r.errorCode + ".";
                return false;
            }

            // Status 2 is saved when TransactionType is "E", otherwise 1. Substring(6) drops the
            // first six characters of invoiceNo, so "ABCDEF0000123" is stored as "0000123". A
            // value shorter than six characters throws ArgumentOutOfRangeException, which Publish
            // does not catch.
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["ID"],
                _Lib.TransactionType == "E" ? 2 : 1,
                r.result.invoiceNo.Substring(6),
                null, r.result.transactionID);
            return true;
        }


        /// <summary>
        /// Cancels an issued invoice on the service and, on success, records status 11 through
        /// MInvoice_Save.
        /// </summary>
        public static bool Cancel(Invoices.EZInvoiceLib _Lib, DataRow masterRow, out string msg)
        {
            msg = string.Empty;

            // templateCode is the invoice form and serial joined with no separator. Both dates use
            // yyyyMMdd, and every value is URL-encoded. The cast requires AdditionalReferenceDate
            // to hold a DateTime; anything else throws.
            string requestStr = "supplierTaxCode=" + HttpUtility.UrlEncode(PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise))
                                + "&templateCode=" + HttpUtility.UrlEncode(masterRow["RedInvoiceForm"].ToString() + masterRow["RedInvoiceSerial"].ToString())
                                + "&invoiceNo=" + HttpUtility.UrlEncode(masterRow["InvoiceNumber"].ToString())
                                + "&strIssueDate=" + HttpUtility.UrlEncode(((DateTime)masterRow["InvoiceDate"]).ToString("yyyyMMdd"))
                                + "&additionalReferenceDesc=" + HttpUtility.UrlEncode(_Lib.AdditionalReferenceDesc.ToString())
                                + "&additionalReferenceDate=" + HttpUtility.UrlEncode(((DateTime)_Lib.AdditionalReferenceDate).ToString("yyyyMMdd"));

            string url = ServiceUrl() + (EZInstance.Invoice_UAT_32_78 == 32 ? string.Empty : "/services/einvoiceapplication/api") + "/InvoiceAPI/InvoiceUtilsWS/cancelTransactionInvoice/";
            string wsresult = string.Empty;
            // Sent as form-url-encoded text rather than JSON, so the body is the encoded string
            // built above.
            msg = PostApi(url, requestStr, Authorization(), "POST", "application/x-www-form-urlencoded; charset=UTF-8", out wsresult);
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            Vresult r = JsonConvert.DeserializeObject<Vresult>(wsresult);
            // Same success rule as Publish, but the result object is not examined, so a null
            // result still counts as success.
            if ((EZInstance.Invoice_UAT_32_78 == 32 && r.errorCode != null) || (EZInstance.Invoice_UAT_32_78 == 78 && r.errorCode != "200"))
            {
                msg = string.IsNullOrEmpty(r.description) ? "Đã xảy ra lỗi, mã lỗi: " + r.errorCode + "." : r.description + "(Mã lỗi: " + r.errorCode + ".";
                return false;
            }
            // Only the status is updated; invoice number and transaction ID are passed as null.
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["ID"],
                11, null, null, null);

            return true;
        }
    }

    /// <summary>
    /// Property names are lower-camel-case and serialize exactly as declared. Collections start
    /// empty so they serialize as [] rather than null when nothing is added.
    /// </summary>
    public class ViettelInvoice
    {
        public Vgeneral generalInvoiceInfo { get; set; }
        public Vbuyer buyerInfo { get; set; }
        public Vseller sellerInfo { get; set; }
        public IList<Vpayment> payments { get; set; } = new List<Vpayment>();
        public VdeliveryInfo deliveryInfo { get; set; }
        public IList<Vitem> itemInfo { get; set; } = new List<Vitem>();
        public IList<Vmetadata> metadata { get; set; } = new List<Vmetadata>();
        public IList<VinvoiceFile> invoiceFiles { get; set; } = new List<VinvoiceFile>();
        public Vsummarize summarizeInfo { get; set; } = new Vsummarize();
        public IList<VtaxBreakdown> taxBreakdowns { get; set; } = new List<VtaxBreakdown>();

        /// <summary>
        /// Builds every section from the master row, the detail rows and library settings, adding a
        /// single payment entry.
        /// </summary>
        public ViettelInvoice(Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            generalInvoiceInfo = new Vgeneral(_Lib, masterRow);
            buyerInfo = new Vbuyer(_Lib, masterRow);
            sellerInfo = new Vseller(_Lib);
            deliveryInfo = new VdeliveryInfo(_Lib);
            Vpayment p = new Vpayment();
            p.paymentMethodName = _Lib.CustomerPaymentMethod.ToString();
            payments.Add(p);
            int idx = 0;
            // Keys are boxed ints; Dictionary uses Equals on them, so two separately boxed 10s
            // match the same entry.
            Dictionary<object, VinvoiceTaxBreakDown> dicTB = new Dictionary<object, VinvoiceTaxBreakDown>();
            foreach (DataRow row in detailTable.Rows)
            {
                // Rows marked Deleted are skipped entirely, so they affect neither the tax totals
                // nor the line numbering.
                if (row.RowState != DataRowState.Deleted)
                {
                    int percent = 0;
                    // Pattern "USD" uses the row's VATRate truncated to an int (10.0 gives 10, 5.5
                    // gives 5); "NVAT" maps to -2; every other pattern maps to -1.
                    if (masterRow["InvoicePattern"].ToString() == "USD")
                    {
                        percent = (int)(decimal)row["VATRate"];
                    }
                    else if (masterRow["InvoicePattern"].ToString() == "NVAT")
                    {
                        percent = -2;
                    }
                    else
                    {
                        percent = -1;
                    }
                    // The first row at a percentage creates its total and later rows add to it.
                    // For example, rows at 10% with Amount 100 and 50, DisRefAmount 0, and
                    // VATAmount 10 and 5 give a taxable amount of 150 and tax of 15.
                    if (dicTB.Count == 0 || !dicTB.ContainsKey(percent))
                    {
                        dicTB.Add(percent, new VinvoiceTaxBreakDown(percent, Math.Abs((decimal)row["Amount"] - (decimal)row["DisRefAmount"]), Math.Abs((decimal)row["VATAmount"] - (decimal)row["VATRefAmount"])));
                    }
                    else
                    {
                        VinvoiceTaxBreakDown tbkd = new VinvoiceTaxBreakDown();
                        // The freshly constructed instance is replaced by the stored one, and
                        // because the class is a reference type, Add updates the dictionary entry
                        // in place.
                        dicTB.TryGetValue(percent, out tbkd);
                        tbkd.Add(Math.Abs((decimal)row["Amount"] - (decimal)row["DisRefAmount"]), Math.Abs((decimal)row["VATAmount"] - (decimal)row["VATRefAmount"]));
                    }

                    idx++;
                    Vitem item = new Vitem();
                    // idx counts only non-deleted rows, so line numbers run 1, 2, 3 without gaps.
                    item.lineNumber = idx;
                    item.selection = 1;
                    item.itemCode = row["InventoryID"].ToString();
                    item.itemName = (row["Description"]).ToString();
                    // Unit code and name are sent only when the quantity is non-zero; the quantity
                    // comes from OriginalQuantity when DoubleQuantityColumns is set.
                    item.unitCode = (EZInstance.DoubleQuantityColumns ? (decimal)row["OriginalQuantity"] : (decimal)row["Quantity"]) != 0M ? row["UnitID"].ToString() : string.Empty;
                    item.unitName = (EZInstance.DoubleQuantityColumns ? (decimal)row["OriginalQuantity"] : (decimal)row["Quantity"]) != 0M ? row["UnitID"].ToString() : string.Empty;
                    // Unit price stays null only for a row described exactly as "Chiết khấu" with
                    // a zero price; the same rule applies to quantity on the next test.
                    if (row["Description"].ToString() != "Chiết khấu" || (decimal)row["UnitPrice"] != 0)
                    {
                        item.unitPrice = Math.Abs((decimal)row["UnitPrice"]);
                    }

                    if (row["Description"].ToString() != "Chiết khấu" || (EZInstance.DoubleQuantityColumns ? (decimal)row["OriginalQuantity"] : (decimal)row["Quantity"]) != 0M)
                    {
                        item.quantity = Math.Abs(EZInstance.DoubleQuantityColumns ? (decimal)row["OriginalQuantity"] : (decimal)row["Quantity"]);
                    }
                    item.taxPercentage = percent;
                    item.taxAmount = Math.Abs((decimal)row["VATAmount"] - (decimal)row["VATRefAmount"]);
                    // Line totals use Amount alone, while the tax breakdown subtracts
                    // DisRefAmount. An Amount of -200 with tax 20 gives 200 without tax and 220
                    // with tax, because both parts are taken as absolute values.
                    item.itemTotalAmountWithoutTax = Math.Abs((decimal)row["Amount"]);
                    item.itemTotalAmountWithTax = Math.Abs((decimal)row["Amount"]) + item.taxAmount;
                    item.itemNote = string.Empty;
                    item.batchNo = row["BatchID"].ToString();
                    // Expiry is formatted yyyy-MM-dd, or sent as an empty string when the column
                    // is DBNull.
                    item.expDate = row["ExpiryDate"] != DBNull.Value ? ((DateTime)row["ExpiryDate"]).ToString("yyyy-MM-dd") : string.Empty;
                    // An exact match on "7", "9" or "11". Only type 9 marks the item as an
                    // increase.
                    if (new[] { "7", "9", "11" }.Contains(_Lib.InvoiceAdjustmentType.ToString()))
                    {
                        item.isIncreaseItem = _Lib.InvoiceAdjustmentType.ToString() == "9";
                        // For these adjustment types every regular line also gets
                        // adjustmentTaxAmount 1.
                        item.adjustmentTaxAmount = 1;
                    }
                    itemInfo.Add(item);
                }
            }
            #region Chiết khấu + Thuế
            // A non-zero customer discount adds a line with selection 3 whose amounts with and
            // without tax are both the absolute discount and whose tax is 0; its lineNumber stays
            // at the default 0.
            if ((decimal)masterRow["CustomerDiscountAmount"] != 0)
            {
                idx++;
                Vitem item = new Vitem();
                item.selection = 3;
                item.itemName = _Lib.CustomerDiscountContent.ToString();
                item.itemTotalAmountWithoutTax = Math.Abs((decimal)masterRow["CustomerDiscountAmount"]);
                item.itemTotalAmountWithTax = Math.Abs((decimal)masterRow["CustomerDiscountAmount"]);
                item.isIncreaseItem = false;
                item.taxPercentage = 0;
                item.adjustmentTaxAmount = 0;
                itemInfo.Add(item);
            }
            // A non-empty notice adds a selection 2 line that carries only itemName.
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                Vitem vii = new Vitem();
                vii.selection = 2;
                vii.itemName = _Lib.CustomerInvoiceNotice.ToString();
                itemInfo.Add(vii);
            }
            // One breakdown entry is produced per distinct percentage, in the order the dictionary
            // enumerates them.
            foreach (KeyValuePair<object, VinvoiceTaxBreakDown> kvp in dicTB)
            {
                VtaxBreakdown tb = new VtaxBreakdown();
                tb.taxPercentage = kvp.Value.Percentage;
                tb.taxableAmount = kvp.Value.TaxableAmount;
                tb.taxAmount = kvp.Value.TaxAmount;
                if (new[] { "7", "9", "11" }.Contains(_Lib.InvoiceAdjustmentType.ToString()))
                {
                    // After the filter above, "9".Contains(x) is true only for "9"; "7" and "11"
                    // are not substrings of "9", so both flags are false for those types.
                    tb.taxableAmountPos = "9".Contains(_Lib.InvoiceAdjustmentType.ToString());
                    tb.taxAmountPos = "9".Contains(_Lib.InvoiceAdjustmentType.ToString());
                    if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
                    {
                        // For adjustment types the notice text, when present, is copied into each
                        // breakdown's exemption reason.
                        tb.taxExemptionReason = _Lib.CustomerInvoiceNotice.ToString();
                    }
                }
                taxBreakdowns.Add(tb);
            }
            #endregion
            #region Cộng gộp (tổng tiền, tiền chiết khấu, tiền thuế, tiền thanh toán)
            // For example, OriginalAmount 1000 and CustomerDiscountAmount 100 give a line sum of
            // 1000 and a total without tax of 900. The tax total is VATConvertedAmount minus
            // VATRefAmount, and the total with tax is ConvertedAmount, each taken as an absolute
            // value.
            summarizeInfo.sumOfTotalLineAmountWithoutTax = Math.Abs((decimal)masterRow["OriginalAmount"]);
            summarizeInfo.totalAmountWithoutTax = Math.Abs((decimal)masterRow["OriginalAmount"] - (decimal)masterRow["CustomerDiscountAmount"]);
            summarizeInfo.totalTaxAmount = Math.Abs((decimal)masterRow["VATConvertedAmount"] - (decimal)(masterRow["VATRefAmount"]));
            summarizeInfo.totalAmountWithTax = Math.Abs((decimal)masterRow["ConvertedAmount"]);
            // When the invoice currency differs from EZInstance.DefaultCurrency, the
            // foreign-currency total is filled with the same converted amount.
            if (masterRow["CurrencyID"].ToString() != EZInstance.DefaultCurrency)
            {
                summarizeInfo.totalAmountWithTaxFrn = Math.Abs((decimal)masterRow["ConvertedAmount"]);
            }
            // The amount in words uses the absolute converted amount, the currency ID and
            // EZInstance.LCAmountDecimals.
            summarizeInfo.totalAmountWithTaxInWords = EZInstance.NumToWordVN(Math.Abs((decimal)masterRow["ConvertedAmount"]), masterRow["CurrencyID"], EZInstance.LCAmountDecimals);
            #endregion
            #region Chuẩn bị tổng hợp toàn bộ trước khi bắn
            if (new[] { "7", "9", "11" }.Contains(_Lib.InvoiceAdjustmentType.ToString()))
            {
                // Same rule as the breakdowns: only adjustment type "9" sets the three total-sign
                // flags to true.
                summarizeInfo.isTotalAmountPos = "9".Contains((_Lib.InvoiceAdjustmentType.ToString()));
                summarizeInfo.isTotalTaxAmountPos = "9".Contains((_Lib.InvoiceAdjustmentType.ToString()));
                summarizeInfo.isTotalAmtWithoutTaxPos = "9".Contains((_Lib.InvoiceAdjustmentType.ToString()));
            }
            // The sign flag is false only when ConvertedAmount is present and negative; zero,
            // positive or DBNull leave it true.
            if (masterRow["ConvertedAmount"] != DBNull.Value && (decimal)masterRow["ConvertedAmount"] < 0)
            {
                summarizeInfo.isDiscountAmtPos = false;
            }
            else
            {
                summarizeInfo.isDiscountAmtPos = true;
            }
            #endregion
        }
    }

    /// <summary>
    /// The ViettelInvoice constructor adds no files, so invoiceFiles serializes as an empty array.
    /// </summary>
    public class VinvoiceFile
    {
        public string fileContent { get; set; }
        public string fileName { get; set; }
        public string fileExtension { get; set; }
    }

    /// <summary>
    /// Uses public fields; Newtonsoft.Json reads and writes public fields as well as properties.
    /// The names match those Publish reads from the service result: hashString, invoiceNo and
    /// transactionID.
    /// </summary>
    public class VinvoiceResult
    {
        public string supplierTaxCode;
        public string invoiceNo;
        public string transactionID;
        public string reservationCode;
        public string hashString;
    }

    /// <summary>
    /// Running taxable and tax totals for one tax percentage, keyed by that percentage in
    /// ViettelInvoice.
    /// </summary>
    public class VinvoiceTaxBreakDown
    {
        public int Percentage;
        public decimal TaxableAmount;
        public decimal TaxAmount;
        /// <summary>
        /// Used only as a placeholder that TryGetValue immediately replaces.
        /// </summary>
        public VinvoiceTaxBreakDown()
        {

        }
        public VinvoiceTaxBreakDown(int percentage, decimal taxableAmount, decimal taxAmount)
        {
            this.Percentage = percentage;
            this.TaxableAmount = taxableAmount;
            this.TaxAmount = taxAmount;
        }

        /// <summary>
        /// Adds to both totals; decimal addition throws OverflowException if a sum exceeds the
        /// decimal range.
        /// </summary>
        public void Add(decimal taxableAmount, decimal taxAmount)
        {
            TaxableAmount += taxableAmount;
            TaxAmount += taxAmount;
        }
    }

    /// <summary>
    /// Nullable members left unset serialize as null; for example, discount and tax lines leave
    /// unitPrice and quantity null. discount always serializes as 0.
    /// </summary>
    public class Vitem
    {
        public int lineNumber { get; set; }
        public int selection { get; set; }
        public string itemCode { get; set; }
        public string itemName { get; set; }
        public string unitCode { get; set; }
        public string unitName { get; set; }
        public decimal? unitPrice { get; set; }
        public decimal? quantity { get; set; }
        public decimal? itemTotalAmountWithoutTax { get; set; }
        public int taxPercentage { get; set; }
        public decimal taxAmount { get; set; }
        public bool? isIncreaseItem { get; set; }
        public string itemNote { get; set; }
        public string batchNo { get; set; }
        public string expDate { get; set; }

        public decimal discount { get; set; } = 0;
        public decimal? itemDiscount { get; set; }
        public decimal? itemTotalAmountWithTax { get; set; }
        public decimal? itemTotalAmountAfterDiscount { get; set; }
        public decimal? adjustmentTaxAmount { get; set; }
    }

    /// <summary>
    /// Has no members, and the constructor adds none, so the metadata list serializes as [].
    /// </summary>
    public class Vmetadata
    {
    }

    /// <summary>
    /// Builds an adjustment payload that references an original invoice, with per-row details and
    /// tax totals grouped by percentage.
    /// </summary>
    public class VNIAdjustMaster
    {
        public string id { get; set; }
        public string invoiceDate { get; set; }
        public string idReference { get; set; }
        public string recordNo { get; set; }
        public string recordDate { get; set; }
        public string reason { get; set; }
        public string fileNameOfRecord { get; set; }
        public string fileOfRecord { get; set; }
        public decimal totalAmount { get; set; }
        public decimal totalVatAmount { get; set; }
        public decimal totalPaymentAmount { get; set; }
        public double totalDiscountPercentAfterTax { get; set; }
        public decimal totalDiscountAmountAfterTax { get; set; }
        public IList<VNIDetail> invoiceDetails { get; set; } = new List<VNIDetail>();
        public IList<VNITaxBreakdown> invoiceTaxBreakdowns { get; set; } = new List<VNITaxBreakdown>();

        public VNIAdjustMaster(Invoices.EZInvoiceLib _Lib, DataRow master, DataTable detail)
        {
            id = master["ID"].ToString();
            invoiceDate = ((DateTime)master["InvoiceDate"]).ToString("yyyy-MM-dd");
            idReference = _Lib.OriginalInvoiceKey.ToString();
            recordNo = _Lib.AdditionalReferenceDesc.ToString();
            // The cast requires AdditionalReferenceDate to hold a DateTime; anything else throws
            // InvalidCastException.
            recordDate = ((DateTime)_Lib.AdditionalReferenceDate).ToString("yyyy-MM-dd");
            reason = _Lib.AdditionalReferenceNote.ToString();
            // A record file is attached only when the path is non-empty and the file exists: its
            // bytes are base64-encoded and only the file name is kept.
            if (!string.IsNullOrEmpty(_Lib.AdditionalReferenceFile.ToString()) && File.Exists(_Lib.AdditionalReferenceFile.ToString()))
            {
                fileOfRecord = Convert.ToBase64String(File.ReadAllBytes(_Lib.AdditionalReferenceFile.ToString()));
                fileNameOfRecord = Path.GetFileName(_Lib.AdditionalReferenceFile.ToString());
            }
            totalAmount = Math.Abs((decimal)master["OriginalAmount"]);
            totalVatAmount = Math.Abs((decimal)master["VATConvertedAmount"] - (decimal)(master["VATRefAmount"]));
            totalPaymentAmount = Math.Abs((decimal)master["ConvertedAmount"]);
            Dictionary<object, VNITaxBreakdown> dicTB = new Dictionary<object, VNITaxBreakdown>();
            foreach (DataRow row in detail.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // Details are built from every non-deleted row, together with the master's
                    // invoice pattern.
                    invoiceDetails.Add(new VNIDetail(master["InvoicePattern"].ToString(), row));

                    // Only the "USD" pattern uses the truncated VATRate; every other pattern,
                    // including "NVAT", maps to -1, unlike the -2 used in ViettelInvoice.
                    object percent = master["InvoicePattern"].ToString() == "USD" ? (int)(decimal)row["VATRate"] : (object)-1;
                    if (dicTB.Count == 0 || !dicTB.ContainsKey(percent))
                    {
                        // The percentage appears as its string and as an int. Only tax amounts are
                        // accumulated here; there is no taxable-amount total.
                        dicTB.Add(percent, new VNITaxBreakdown(percent.ToString(), Math.Abs((decimal)row["VATAmount"] - (decimal)row["VATRefAmount"]), (int)percent));
                    }
                    else
                    {
                        VNITaxBreakdown tbkd = new VNITaxBreakdown();
                        // As in ViettelInvoice, the placeholder instance is replaced by the stored
                        // entry, which Add then updates in place.
                        dicTB.TryGetValue(percent, out tbkd);
                        tbkd.Add(Math.Abs((decimal)row["VATAmount"] - (decimal)row["VATRefAmount"]));
                    }

                }
            }
            // The totals are copied into the serialized list in dictionary enumeration order.
            foreach (KeyValuePair<object, VNITaxBreakdown> kvp in dicTB)
            {
                invoiceTaxBreakdowns.Add(kvp.Value);
            }
        }
    }
}
