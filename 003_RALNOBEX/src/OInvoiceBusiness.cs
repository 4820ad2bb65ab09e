/*
 * Builds an electronic invoice from a master DataRow, its detail rows and the customer fields in
 * EZInvoiceLib, posts it as form fields to a web service and records the invoice number that comes
 * back. Publish drives the flow: GetInvoiceInfo fills an OInvoice, a JSON copy may be written to
 * disk, then CreateNewInvoice flattens it with GetNameValueInvoice and sends it through WebPush.
 * The ERR node of the XML reply decides success. The service URL, user name and password are read
 * from EZInstance on each access. Line attributes are joined with semicolons into one field each,
 * and VAT totals are grouped per rate.
 */
using RALNOBEX.Invoices;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace RALNOBEX
{
    public static class OInvoiceBusiness
    {
        static string _EInvoiceServiceUrl;
        static string _UserName;
        static string _Password;

        /// <summary>
        /// Re-reads EZInstance.EInvoiceServiceUrl on every get and updates the cached field when it
        /// differs, so a configuration change takes effect on the next request without any reset.
        /// </summary>
        static private string EInvoiceServiceUrl
        {
            get
            {
                if (_EInvoiceServiceUrl != EZInstance.EInvoiceServiceUrl)
                {
                    _EInvoiceServiceUrl = EZInstance.EInvoiceServiceUrl;
                }
                return _EInvoiceServiceUrl;
            }
        }

        /// <summary>
        /// Same refresh-on-read pattern, taking the value from EZInstance.EInvoiceSystemCode.
        /// </summary>
        static public string UserName
        {
            get
            {
                if (_UserName != EZInstance.EInvoiceSystemCode)
                {
                    _UserName = EZInstance.EInvoiceSystemCode;
                }
                return _UserName;
            }
        }

        /// <summary>
        /// Same refresh-on-read pattern for the web service password, which GetInvoiceInfo copies
        /// into the request.
        /// </summary>
        static private string Password
        {
            get
            {
                if (_Password != EZInstance.EWebservicePassword)
                {
                    _Password = EZInstance.EWebservicePassword;
                }
                return _Password;
            }
        }

        /// <summary>
        /// Returns true only when the reply's ERR node reads OK, and msg then stays empty. An
        /// exception from sending, parsing or the reply lookups is caught and turned into msg, and
        /// the method returns false.
        /// </summary>
        static public bool Publish(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;

            // On failure this returns null and fills msg. Nothing is sent in that case and msg is
            // returned as is.
            OInvoice hin = GetInvoiceInfo(_Lib, masterRow, detailTable, out msg);
            if (hin == null)
                return false;

            // The JSON copy is written only when XmlInvoicePath is set and the folder exists. The
            // file name is the issue date as yyyy-MM-dd, then " - ", then InvoiceNo and ".json".
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                // The password is cleared before serializing so it stays out of the saved file. It
                // is restored afterwards because the same object is sent next.
                string savedPassword = hin == null ? null : hin.password;
                if (hin != null) hin.password = null;
                File.WriteAllText(EZInstance.XmlInvoicePath + "\\" + ((DateTime)masterRow["InvoiceIssuedDate"]).ToString("yyyy-MM-dd") + " - " + masterRow["InvoiceNo"].ToString() + ".json", JsonConvert.SerializeObject(hin));
                if (hin != null) hin.password = savedPassword;
            }

            try
            {
                XmlDocument doc = CreateNewInvoice(hin);

                // SelectSingleNode returns null when the reply has no /KQ/DATA/ERR node, and
                // reading InnerText then throws into the catch below.
                if (doc.SelectSingleNode("/KQ/DATA/ERR").InnerText == "OK")
                {
                    // Saves the number returned in SO_HDON, left-padded with zeros to seven
                    // characters, so 45 becomes 0000045. The mode argument is 2 for REPLACE
                    // transactions and 1 for every other type.
                    _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["TransactionUUID"], _Lib.TransactionType == "REPLACE" ? 2 : 1, doc.SelectSingleNode("/KQ/DATA/SO_HDON").InnerText.PadLeft(7, '0'), null, null);

                    return true;
                }
                else
                {
                    msg = doc.SelectSingleNode("/KQ/DATA/ERR").InnerText + " --- " + doc.SelectSingleNode("/KQ/DATA/ERR").InnerText + " ---  Hóa đơn đã bị lỗi";

                    return false;
                }
            }
            catch (Exception ex)
            {
                msg = "Lỗi không xác định - " + ex.Message;
            }
            return false;
        }

        #region OPEN FUNCTIONS
        /// <summary>
        /// Maps the master row and the _Lib customer fields onto an OInvoice, then walks the detail
        /// rows to build the line array and a VAT breakdown per rate. Any failed cast or missing
        /// column is caught and reported in msg, and the method returns null, which stops Publish
        /// before anything is sent.
        /// </summary>
        static OInvoice GetInvoiceInfo(EZInvoiceLib _Lib, DataRow row, DataTable details, out string msg)
        {
            msg = string.Empty;
            try
            {
                OInvoice hin = new OInvoice();
                hin.invoiceId = row["TransactionUUID"].ToString();

                hin.sellerTaxCode = EZInstance.TaxCodeOfEnterprise;
                hin.password = Password;
                hin.receiptCode = row["InvoiceNo"].ToString();
                hin.templateNo = _Lib.RedInvoiceForm.ToString();
                hin.serialNo = row["InvoiceSeries"].ToString();
                // The request date uses dd/MM/yyyy, while the saved JSON file name uses
                // yyyy-MM-dd.
                hin.invoiceDate = ((DateTime)row["InvoiceIssuedDate"]).ToString("dd/MM/yyyy");
                hin.buyerTaxCode = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());
                hin.buyerName = _Lib.CustomerContactName.ToString();
                hin.buyerCompanyName = _Lib.CustomerCompanyName.ToString();
                hin.buyerAddressLine = _Lib.CustomerCompanyAddress.ToString();
                hin.buyerEmail = _Lib.CustomerEmailAddress.ToString();
                // The bank name is appended after " - " only when it is non-empty; otherwise only
                // the account is sent.
                hin.buyerBankAccount = _Lib.CustomerBankAccount.ToString() + (string.IsNullOrEmpty(_Lib.CustomerBankName.ToString()) ? string.Empty : " - " + _Lib.CustomerBankName.ToString());
                hin.paymentMethod = _Lib.CustomerPaymentMethod.ToString();
                hin.description = string.Empty;
                hin.displayNote = _Lib.CustomerInvoiceNotice.ToString();
                hin.currency = row["CurrencyCode"].ToString();
                // A direct decimal cast, so DBNull or a non-decimal column throws and ends in the
                // catch.
                hin.exchangeRate = (decimal)row["ExchangeRate"];

                // Hàng hóa
                List<OInvoiceDetail> lid = new List<OInvoiceDetail>();
                // Thuế
                Dictionary<object, OInvoiceTaxBreakDown> lib = new Dictionary<object, OInvoiceTaxBreakDown>();
                // Rows marked Deleted are skipped, because reading their current values would
                // throw.
                foreach (DataRow detail in details.Rows)
                {
                    if (detail.RowState != DataRowState.Deleted)
                    {
                        decimal taxPercent = 0;
                        // The rate key depends on the master row's IsVatApplicable. It is the
                        // detail's VatPercentage when that reads True, -1 when it reads False, and
                        // -2 for anything else, such as DBNull. All lines of one invoice therefore
                        // take the same branch.
                        if (row["IsVatApplicable"].ToString() == "True")
                        {
                            taxPercent = (decimal)detail["VatPercentage"];
                        }
                        else if (row["IsVatApplicable"].ToString() == "False")
                        {
                            taxPercent = -1;
                        }
                        else
                        {
                            taxPercent = -2;
                        }

                        // Lines are grouped by rate: the first line at a rate creates a breakdown
                        // and later lines add to it. Each line contributes absolute values, so
                        // TotalAmount 100, discount 10, VAT 9 and adjustment 0 add 90 taxable and
                        // 9 tax.
                        if (lib.Count == 0 || !lib.ContainsKey(taxPercent))
                        {
                            lib.Add(taxPercent, new OInvoiceTaxBreakDown(taxPercent, Math.Abs((decimal)detail["TotalAmount"] - (decimal)detail["TotalDiscountAmount"]), Math.Abs((decimal)detail["TotalVatAmount"] - (decimal)detail["TotalVatAdjustment"])));
                        }
                        else
                        {
                            OInvoiceTaxBreakDown inv = new OInvoiceTaxBreakDown();
                            lib.TryGetValue(taxPercent, out inv);
                            inv.Add(Math.Abs((decimal)detail["TotalAmount"] - (decimal)detail["TotalDiscountAmount"]), Math.Abs((decimal)detail["TotalVatAmount"] - (decimal)detail["TotalVatAdjustment"]));
                        }

                        string itemName = string.Empty;
                        // EInvoiceItemNameWithLotandDate picks the name suffix. 1 adds the batch,
                        // 2 adds the expiry date, 3 adds both or whichever exists, and any other
                        // value leaves the inventory name bare.
                        if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
                        {
                            itemName = detail["InventoryName"].ToString() + (!string.IsNullOrEmpty(detail["BatchNumber"].ToString()) ? " - Lô " + detail["BatchNumber"].ToString() : string.Empty);
                        }
                        else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
                        {
                            itemName = detail["InventoryName"].ToString() + (detail["EXPDate"] != DBNull.Value ? " - HSD " + ((DateTime)detail["EXPDate"]).ToString("dd/MM/yyyy") : string.Empty);
                        }
                        else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
                        {
                            // For example, item X with batch B1 and no expiry date gives "X - Lô
                            // B1". With both present it gives "X - Lô B1 - HSD dd/MM/yyyy".
                            itemName = detail["InventoryName"].ToString() + (!string.IsNullOrEmpty(detail["BatchNumber"].ToString()) && detail["EXPDate"] != DBNull.Value ? " - Lô " + detail["BatchNumber"].ToString() + " - HSD " + ((DateTime)detail["EXPDate"]).ToString("dd/MM/yyyy") : !string.IsNullOrEmpty(detail["BatchNumber"].ToString()) ? " - Lô " + detail["BatchNumber"].ToString() : detail["EXPDate"] != DBNull.Value ? " - HSD " + ((DateTime)detail["EXPDate"]).ToString("dd/MM/yyyy") : string.Empty);
                        }
                        else
                        {
                            itemName = detail["InventoryName"].ToString();
                        }

                        OInvoiceDetail item = new OInvoiceDetail();
                        item.productCode = detail["InventoryCode"].ToString();
                        item.productName = itemName;
                        // The unit is sent only for a non-zero quantity. DoubleQuantityColumns
                        // chooses which quantity column is read, here and for the quantity below.
                        item.unitName = (decimal)detail[EZInstance.DoubleQuantityColumns ? "DoubleQuantity" : "Quantity"] != 0 ? detail["UnitName"].ToString()
: string.Empty;
                        item.quantity = Math.Abs((decimal)detail[EZInstance.DoubleQuantityColumns ? "DoubleQuantity" : "Quantity"]);
                        // Tặng quà thì k set
                        if (detail["PriceType"].ToString() != "2" || ((decimal)detail["SalePrice"]) != 0)
                        {
                            // The price is sent as an absolute value. Skipped lines keep unitPrice
                            // at the decimal default of 0.
                            item.unitPrice = Math.Abs((decimal)detail["SalePrice"]);
                        }
                        item.amount = Math.Abs((decimal)detail["TotalAmount"]);
                        // The same key as the breakdown, so the -1 and -2 markers also reach each
                        // sent line.
                        item.vatPercent = taxPercent;
                        // Unlike the amounts, the discount percent keeps its sign.
                        item.productDiscountPercent = (decimal)detail["DiscountPercent"];
                        item.productDiscountAmount = Math.Abs((decimal)detail["TotalDiscountAmount"]);

                        lid.Add(item);
                    }
                }

                hin.arrDetail = lid.ToArray();
                hin.invoiceDiscountNote = _Lib.CustomerDiscountContent.ToString();

                List<decimal> tempPercentage = new List<decimal>();
                List<decimal> tempTax = new List<decimal>();
                // Both lists are filled in the same loop, so index i of the rate array matches
                // index i of the tax array. TaxableAmount is not copied out.
                foreach (var item in lib)
                {
                    tempPercentage.Add(item.Value.Percentage);
                    tempTax.Add(item.Value.TaxAmount);
                }

                hin.arrVatPercent = tempPercentage.ToArray();
                hin.arrTotalVatAmount = tempTax.ToArray();
                // The net total is the master TotalAmount minus TotalVatAmount, and the payment
                // total is TotalSaleAmount. Both are sent as absolute values.
                hin.totalAmount = Math.Abs((decimal)row["TotalAmount"] - (decimal)row["TotalVatAmount"]);
                hin.totalPaymentAmount = Math.Abs((decimal)row["TotalSaleAmount"]);

                return hin;
            }
            catch (Exception ex)
            {
                msg = "Lỗi tải thông tin hóa đơn - " + ex.Message;
            }
            return null;
        }

        /// <summary>
        /// Flattens an OInvoice into form fields. Each per-line attribute becomes one string, with
        /// values joined by semicolons in line order, so two lines give productCode "A;B". Amounts
        /// use local-currency decimals when currency equals EZInstance.DefaultCurrency and
        /// foreign-currency decimals otherwise. An empty arrDetail leaves the line fields empty.
        /// </summary>
        static NameValueCollection GetNameValueInvoice(OInvoice hin)
        {
            string sellerTaxCode = hin.sellerTaxCode;
            string password = hin.password;
            string invoiceId = hin.invoiceId;
            string receiptCode = hin.receiptCode;
            string templateNo = hin.templateNo;
            string serialNo = hin.serialNo;
            string invoiceDate = hin.invoiceDate;
            string buyerTaxCode = hin.buyerTaxCode;
            string buyerName = hin.buyerName;
            string buyerCompanyName = hin.buyerCompanyName;
            string buyerAddressLine = hin.buyerAddressLine;
            string buyerBankAccount = hin.buyerBankAccount;
            string paymentMethod = hin.paymentMethod;
            string description = hin.description;
            string displayNote = hin.displayNote;
            decimal totalAmount = hin.totalAmount;
            decimal totalPaymentAmount = hin.totalPaymentAmount;
            string currency = hin.currency;
            decimal exchangeRate = hin.exchangeRate;
            decimal invoiceDiscountPercent = hin.invoiceDiscountPercent;
            decimal invoiceDiscountAmount = hin.invoiceDiscountAmount;
            string invoiceDiscountNote = hin.invoiceDiscountNote;

            string productCode = string.Empty;
            string productName = string.Empty;
            string quantity = string.Empty;
            string unitName = string.Empty;
            string unitPrice = string.Empty;
            string amount = string.Empty;
            string productDiscountPercent = string.Empty;
            string productDiscountAmount = string.Empty;
            string vatPercent = string.Empty;

            for (int i = 0; i < hin.arrDetail.Length; i++)
            {
                // No separator follows the last element, so n items give n-1 semicolons.
                string splitcharacters = i == hin.arrDetail.Length - 1 ? string.Empty : ";";
                productCode += hin.arrDetail[i].productCode + splitcharacters;
                productName += hin.arrDetail[i].productName + splitcharacters;
                quantity += PublicClass.ConvertHTKKTNumber(hin.arrDetail[i].quantity, EZInstance.QuantityDecimals) + splitcharacters;
                unitName += hin.arrDetail[i].unitName + splitcharacters;
                unitPrice += PublicClass.ConvertHTKKTNumber(hin.arrDetail[i].unitPrice, currency == EZInstance.DefaultCurrency ? EZInstance.LCPriceDecimals : EZInstance.FCPriceDecimals) + splitcharacters;
                amount += PublicClass.ConvertHTKKTNumber(hin.arrDetail[i].amount, currency == EZInstance.DefaultCurrency ? EZInstance.LCAmountDecimals : EZInstance.FCAmountDecimals) + splitcharacters;
                productDiscountPercent += PublicClass.ConvertHTKKTNumber(hin.arrDetail[i].productDiscountPercent, EZInstance.PercentDecimals) + splitcharacters;
                productDiscountAmount += PublicClass.ConvertHTKKTNumber(hin.arrDetail[i].productDiscountAmount, currency == EZInstance.DefaultCurrency ? EZInstance.LCAmountDecimals : EZInstance.FCAmountDecimals) + splitcharacters;
                // Rates are formatted with zero decimals requested, and the -1 or -2 markers pass
                // through the same way.
                vatPercent += PublicClass.ConvertHTKKTNumber(hin.arrDetail[i].vatPercent, 0) + splitcharacters;
            }

            string arrVatPercent = string.Empty;
            for (int i = 0; i < hin.arrVatPercent.Length; i++)
            {
                string splitcharacters = i == hin.arrVatPercent.Length - 1 ? string.Empty : ";";
                arrVatPercent += PublicClass.ConvertHTKKTNumber(hin.arrVatPercent[i], 0) + splitcharacters;
            }

            string arrTotalVatAmount = string.Empty;
            for (int i = 0; i < hin.arrTotalVatAmount.Length; i++)
            {
                string splitcharacters = i == hin.arrTotalVatAmount.Length - 1 ? string.Empty : ";";
                // Tax amounts follow the same local or foreign decimal choice as the line amounts,
                // in the same order as arrVatPercent.
                arrTotalVatAmount += PublicClass.ConvertHTKKTNumber(hin.arrTotalVatAmount[i], currency == EZInstance.DefaultCurrency ? EZInstance.LCAmountDecimals : EZInstance.FCAmountDecimals) + splitcharacters;
            }

            NameValueCollection data = new NameValueCollection();
            data["invoiceId"] = invoiceId;
            data["sellerTaxCode"] = sellerTaxCode;
            data["password"] = password;
            data["buyerTaxCode"] = buyerTaxCode;
            data["buyerName"] = buyerName;
            data["buyerCompanyName"] = buyerCompanyName;
            data["buyerAddressLine"] = buyerAddressLine;
            data["buyerBankAccount"] = buyerBankAccount;
            data["templateNo"] = templateNo;
            data["serialNo"] = serialNo;
            data["invoiceDate"] = invoiceDate;
            data["paymentMethod"] = paymentMethod;
            data["description"] = description;
            data["displayNote"] = displayNote;
            data["productCode"] = productCode;
            data["productName"] = productName;
            data["quantity"] = quantity;
            data["unitName"] = unitName;
            data["unitPrice"] = unitPrice;
            data["amount"] = amount;
            data["arrVatPercent"] = arrVatPercent;
            data["arrTotalVatAmount"] = arrTotalVatAmount;
            data["totalPaymentAmount"] = PublicClass.ConvertHTKKTNumber(totalPaymentAmount, currency == EZInstance.DefaultCurrency ? EZInstance.LCAmountDecimals : EZInstance.FCAmountDecimals);
            data["totalAmount"] = PublicClass.ConvertHTKKTNumber(totalAmount, currency == EZInstance.DefaultCurrency ? EZInstance.LCAmountDecimals : EZInstance.FCAmountDecimals);
            data["receiptCode"] = receiptCode;

            // Currency and exchange rate are added only for a non-empty code other than VND. The
            // rate is formatted with foreign-currency decimals.
            if (currency != string.Empty && currency != "VND")
            {
                data["currency"] = currency;
                data["exchangeRate"] = PublicClass.ConvertHTKKTNumber(exchangeRate, EZInstance.FCAmountDecimals);
            }
            // GetInvoiceInfo does not set these two discount values, so OInvoice's own values are
            // sent with two decimals requested.
            data["invoiceDiscountPercent"] = PublicClass.ConvertHTKKTNumber(invoiceDiscountPercent, 2);
            data["invoiceDiscountNote"] = invoiceDiscountNote;
            data["invoiceDiscountAmount"] = PublicClass.ConvertHTKKTNumber(invoiceDiscountAmount, 2);

            data["productDiscountPercent"] = productDiscountPercent;
            data["productDiscountAmount"] = productDiscountAmount;
            data["vatPercent"] = vatPercent;

            return data;
        }
        /// <summary>
        /// methodName chooses the service operation; impInvoice issues a new invoice. Errors from
        /// building or sending propagate to Publish's catch.
        /// </summary>
        static XmlDocument CreateNewInvoice(OInvoice hin)
        {
            NameValueCollection data = GetNameValueInvoice(hin);
            data["methodName"] = "impInvoice";
            return WebPush(data);
        }
        /// <summary>
        /// Sends the same fields under adjustInvoiceInc. Unlike CreateNewInvoice, any failure is
        /// swallowed and null is returned.
        /// </summary>
        static XmlDocument CreateSupplementaryInvoice(OInvoice hin)
        {
            try
            {
                NameValueCollection data = GetNameValueInvoice(hin);
                data["methodName"] = "adjustInvoiceInc";
                return WebPush(data);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds dataType=xml to the caller's collection, posts all fields as a form to the service
        /// URL, decodes the reply as UTF-8 and parses it. Network and XML errors propagate to the
        /// caller.
        /// </summary>
        static XmlDocument WebPush(NameValueCollection data)
        {
            using (WebClient client = new WebClient())
            {
                data["dataType"] = "xml";
                byte[] response = client.UploadValues(EInvoiceServiceUrl, data);
                string responeString = Encoding.UTF8.GetString(response);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(responeString.Trim('\uFEFF'));
                return doc;
            }
        }
        #endregion
    }

    #region CLASSES
    /// <summary>
    /// One invoice line as GetInvoiceInfo fills it: quantity, price and amounts are absolute
    /// values, and vatPercent holds the same key as the tax breakdown.
    /// </summary>
    public class OInvoiceDetail
    {
        public string productCode;
        public string productName;
        public decimal quantity;
        public string unitName;
        public decimal unitPrice;
        public decimal amount;
        public decimal productDiscountPercent;
        public decimal productDiscountAmount;
        public decimal vatPercent;
    }

    /// <summary>
    /// When base.GetIdElement finds nothing, searches the whole document for an element whose Id
    /// attribute equals id. It returns the first match, or null.
    /// </summary>
    public class SignedXmlWithId : SignedXml
    {
        public SignedXmlWithId(XmlDocument xml) : base(xml)
        {
        }

        public SignedXmlWithId(XmlElement xmlElement) : base(xmlElement)
        {
        }

        public override XmlElement GetIdElement(XmlDocument doc, string id)
        {
            var result = base.GetIdElement(doc, id);
            if (result == null)
            {
                result = doc.SelectSingleNode("//*[@Id='" + id + "']") as XmlElement;
            }

            return result;
        }
    }

    public class TraThongTinHoaDonInput
    {
        public string doanhnghiep_mst;
        public string magd;
    }

    public class TaiHoaDonPdfInput
    {
        public string doanhnghiep_mst;
        public string magd;
    }

    public class TaiXmlChuaKyInput
    {
        public string doanhnghiep_mst;
        public string magiaodich;
    }

    /// <summary>
    /// Running totals for one VAT rate. Percentage is fixed by the constructor, and Add accumulates
    /// both amounts.
    /// </summary>
    public class OInvoiceTaxBreakDown
    {

        public decimal Percentage;


        public decimal TaxableAmount;


        public decimal TaxAmount;
        /// <summary>
        /// Leaves all three values at zero.
        /// </summary>
        public OInvoiceTaxBreakDown()
        {
        }

        public OInvoiceTaxBreakDown(decimal percentage, decimal taxableAmount, decimal taxAmount)
        {
            Percentage = percentage;
            TaxableAmount = taxableAmount;
            TaxAmount = taxAmount;
        }

        public void Add(decimal taxableAmount, decimal taxAmount)
        {
            TaxableAmount += taxableAmount;
            TaxAmount += taxAmount;
        }
    }
    #endregion
}
