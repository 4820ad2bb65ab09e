/*
 * Builds an electronic invoice from a voucher's master row and detail rows, posts it as form
 * fields to a web service, and records the invoice number the service returns. Publish calls Login
 * to map the rows into an OInvoice, grouping line amounts by VAT rate in OInvoiceTaxBreakDown
 * objects. If a folder is configured, Publish writes that object to disk as JSON. It then calls
 * sendInvoice, which uses CreateHeaider to flatten the object into a NameValueCollection with
 * '#'-joined per-line lists, and CallInvoiceService posts the collection and parses the XML reply.
 * The service URL, user name and password are read through properties that re-sync their cached
 * fields from EZInstance on every access.
 */
using System;
using System.Data;
using System.Net;
using System.Xml;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using RALNOBEX.Invoices;
using Newtonsoft.Json;
using System.Text;

namespace RALNOBEX
{
    public static class OInvoiceBusiness
    {
        private static string m_ServiceUrl;
        private static string m_UserName;
        private static string m_Password;

        /// <summary>
        /// The setting is re-read on every access, so a change to EZInstance.EInvoiceServiceUrl
        /// applies to the next request; the field only ever mirrors the current setting.
        /// </summary>
        private static string ServiceUrl
        {
            get
            {
                if (m_ServiceUrl != EZInstance.EInvoiceServiceUrl)
                {
                    m_ServiceUrl = EZInstance.EInvoiceServiceUrl;
                }
                return m_ServiceUrl;
            }
        }

        /// <summary>
        /// Added to every request by CallInvoiceService under KEY_USERNAME, and kept in step with
        /// EZInstance.EInvoiceSystemCode in the same way as ServiceUrl.
        /// </summary>
        public static string UserName
        {
            get
            {
                if (m_UserName != EZInstance.EInvoiceSystemCode)
                {
                    m_UserName = EZInstance.EInvoiceSystemCode;
                }
                return m_UserName;
            }
        }

        /// <summary>
        /// Copied into OInvoice.password by Login, and from there into the request by
        /// CreateHeaider.
        /// </summary>
        private static string Password
        {
            get
            {
                if (m_Password != EZInstance.EWebservicePassword)
                {
                    m_Password = EZInstance.EWebservicePassword;
                }
                return m_Password;
            }
        }

        /// <summary>
        /// Returns true only when the reply's /Msg/Status is "4" and the returned ID has been saved
        /// through MInvoice_Save. Otherwise it returns false with msg set, either by Login, from
        /// the reply's description and status, or from any exception raised while sending or
        /// reading the reply.
        /// </summary>
        public static bool Publish(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;

            // Errors while building the invoice are caught inside Login, which then sets msg.
            // Nothing is sent in that case and msg is returned as is.
            OInvoice _OInvoice = Login(_Lib, masterRow, detailTable, out msg);
            if (_OInvoice == null)
                return false;

            //Lưu json tạm
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath))
            {
                if (Directory.Exists(EZInstance.XmlInvoicePath))
                {
                    // The JSON file is named from the folder, "\GUIHOADON", the booking date as
                    // ddMMyyyy, "-" and form_no. File.WriteAllText replaces any existing file of
                    // that name. This write sits outside the try below, so an I/O error here
                    // reaches the caller instead of being turned into msg.
                    File.WriteAllText(EZInstance.XmlInvoicePath + @"\GUIHOADON" + ((DateTime)masterRow["booking_date"]).ToString("ddMMyyyy") + "-" + masterRow["form_no"].ToString() + ".json", JsonConvert.SerializeObject(_OInvoice));
                }
            }

            try
            {
                XmlDocument _XmlDoc = sendInvoice(_OInvoice);
                // If a node is missing from the reply, SelectSingleNode yields null and the
                // dereference throws, which the catch below turns into msg.
                if (_XmlDoc.SelectSingleNode("/Msg/Status").InnerText.ToString() == "4")
                {
                    // The fourth argument is 2 when TransactionType is "8" and 1 otherwise. The
                    // service ID is left-padded with zeros to eight characters, so "123" is saved
                    // as "00000123".
                    _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName
                        , masterRow["trans_id"], _Lib.TransactionType == "8" ? 2 : 1
                        , _XmlDoc.SelectSingleNode("/Msg/ID").InnerText.PadLeft(8, '0'));
                    return true;
                }
                msg = _XmlDoc.SelectSingleNode("/Msg/Description").InnerText + ": " + _XmlDoc.SelectSingleNode("/Msg/Status").InnerText + "error!";
                return false;
            }
            catch (Exception ex1)
            {
                msg = "Lỗi gửi Hóa đơn điện tử: " + ex1.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds the OInvoice without any network call, from m (master row), the customer fields
        /// of e and the rows of t. Any exception, such as a missing column or a DBNull cast to
        /// DateTime or decimal, is caught: the method then returns null and puts the message in s.
        /// </summary>
        private static OInvoice Login(EZInvoiceLib e, DataRow m, DataTable t, out string s)
        {
            s = string.Empty;
            try
            {
                OInvoice _OInvoice = new OInvoice();
                _OInvoice.invoiceId = m["trans_id"].ToString();
                _OInvoice.sellerTaxCode = EZInstance.TaxCodeOfEnterprise;
                _OInvoice.password = Password;
                _OInvoice.receiptCode = m["form_no"].ToString();
                _OInvoice.templateNo = e.RedInvoiceForm.ToString();
                _OInvoice.serialNo = m["invoice_serial"].ToString();
                _OInvoice.invoiceDate = ((DateTime)m["booking_date"]).ToString("yyyy-MM-dd");
                // The buyer tax code is passed through PublicClass.ConvertHTKKTTaxcode before it
                // is sent.
                _OInvoice.buyerTaxCode = PublicClass.ConvertHTKKTTaxcode(e.CustomerTaxcode.ToString());
                _OInvoice.buyerName = e.CustomerContactName.ToString();
                _OInvoice.buyerCompanyName = e.CustomerCompanyName.ToString();
                _OInvoice.buyerAddressLine = e.CustomerCompanyAddress.ToString();
                _OInvoice.buyerEmail = e.CustomerEmailAddress.ToString();
                // The bank name is appended only when it is non-empty, giving "<account>,TK ngân
                // hàng <bank name>"; otherwise only the account is sent.
                _OInvoice.buyerBankAccount = e.CustomerBankAccount.ToString() + (string.IsNullOrEmpty(e.CustomerBankName.ToString()) ? "" : ",TK ngân hàng " + e.CustomerBankName.ToString());
                _OInvoice.paymentMethod = e.CustomerPaymentMethod.ToString();
                _OInvoice.description = string.Empty;
                _OInvoice.displayNote = e.CustomerInvoiceNotice.ToString();
                _OInvoice.currency = m["trans_currency"].ToString();
                _OInvoice.exchangeRate = (decimal)m["exchange_rate"];

                List<OInvoiceDetail> listD = new List<OInvoiceDetail>();
                Dictionary<object, OInvoiceTaxBreakDown> _DetailTaxTable = new Dictionary<object, OInvoiceTaxBreakDown>();
                foreach (DataRow r in t.Rows)
                {
                    // Deleted rows are skipped, because reading their current values throws.
                    if (r.RowState == DataRowState.Deleted)
                        continue;

                    // Only "HDG" vouchers take the real per-line tax_percent; "INA" gets -1 and
                    // every other voucher type gets -2. The chosen value also serves as the
                    // grouping key below, so all lines of a non-HDG voucher fall into one group.
                    decimal vatPercent = 0;
                    if (m["voucher_type"].ToString() == "HDG")
                    {
                        vatPercent = (decimal)r["tax_percent"];
                    }
                    else
                    {
                        if (m["voucher_type"].ToString() == "INA")
                        {
                            vatPercent = -1;//Khong chiu thue
                        }
                        else
                        {
                            vatPercent = -2;//Khong ke khai
                        }
                    }

                    if (_DetailTaxTable.Count == 0 || !_DetailTaxTable.ContainsKey(vatPercent))
                    {
                        _DetailTaxTable.Add(vatPercent, new OInvoiceTaxBreakDown(vatPercent, Math.Abs((decimal)r["line_amount"] - (decimal)r["discount_amount"]), Math.Abs((decimal)r["tax_amount"] - (decimal)r["discount_tax_amount"])));
                    }
                    else
                    {
                        // TryGetValue replaces this fresh instance with the stored one. Because
                        // OInvoiceTaxBreakDown is a class, Add updates the dictionary entry in
                        // place.
                        OInvoiceTaxBreakDown oTaxBreakDown = new OInvoiceTaxBreakDown();
                        _DetailTaxTable.TryGetValue(vatPercent, out oTaxBreakDown);
                        oTaxBreakDown.Add(Math.Abs((decimal)r["line_amount"] - (decimal)r["discount_amount"]), Math.Abs((decimal)r["tax_amount"] - (decimal)r["discount_tax_amount"]));
                    }

                    string productName = string.Empty;
                    // The setting picks the name suffix. With 1, " - MH:<lot>" is added when a lot
                    // exists. With 2, " - BD:<dead_line as dd/MM/yyyy>" is added when dead_line is
                    // set. With 3, both are added as " - MH:<lot>-BD:<date>", or whichever one is
                    // present. Any other value sends display_inv alone.
                    if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
                    {
                        productName = r["display_inv"].ToString()
                            + (!string.IsNullOrEmpty(r["lot_number"].ToString()) ? " - MH:" + r["lot_number"].ToString() : string.Empty);
                    }
                    else
                    {
                        if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
                        {
                            productName = r["display_inv"].ToString()
                                + (r["dead_line"] != DBNull.Value ? " - BD:" + ((DateTime)r["dead_line"]).ToString("dd/MM/yyyy") : string.Empty);
                        }
                        else
                        {
                            if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
                            {
                                productName = r["display_inv"].ToString()
                                    + (!string.IsNullOrEmpty(r["lot_number"].ToString()) && r["dead_line"] != DBNull.Value ? " - MH:" + r["lot_number"].ToString() + "-BD:" + ((DateTime)r["dead_line"]).ToString("dd/MM/yyyy") :
                                    (!string.IsNullOrEmpty(r["lot_number"].ToString())) ? " - MH:" + r["lot_number"].ToString() :
                                    (r["dead_line"] != DBNull.Value) ? " - BD:" + ((DateTime)r["dead_line"]).ToString("dd/MM/yyyy") : string.Empty);
                            }
                            else
                            {
                                productName = r["display_inv"].ToString();
                            }
                        }
                        
                    }

                    OInvoiceDetail detailLine = new OInvoiceDetail();
                    detailLine.productCode = r["full_item_id"].ToString();
                    detailLine.productName = productName;
                    // The quantity column follows DoubleQuantityColumns. The unit is sent empty
                    // for zero-quantity lines.
                    detailLine.unitName = (decimal)r[EZInstance.DoubleQuantityColumns ? "quantity_2" : "quantity_1"]!=0 ? r["unit_id"].ToString() : string.Empty;
                    detailLine.quantity = Math.Abs((decimal)r[EZInstance.DoubleQuantityColumns ? "quantity_2" : "quantity_1"]);
                    // The assignment is skipped only for trans_type "204" lines with a zero price,
                    // in which case unitPrice keeps its default of 0.
                    if (r["trans_type"].ToString() != "204" || (decimal)r["unit_price"] != 0)
                    {
                        detailLine.unitPrice = Math.Abs((decimal)r["unit_price"]);
                    }
                    // Amounts are sent as absolute values, so negative lines are sent as positive.
                    // discount_percent is sent with its sign unchanged.
                    detailLine.amount = Math.Abs((decimal)r["line_amount"]);
                    detailLine.vatPercent = vatPercent;
                    detailLine.productDiscountPercent = (decimal)r["discount_percent"];
                    detailLine.productDiscountAmount = Math.Abs((decimal)r["discount_amount"]);
                    listD.Add(detailLine);
                }
                _OInvoice.arrDetail = listD.ToArray();

                _OInvoice.invoiceDiscountNote = e.CustomerDiscountContent.ToString();

                // The two lists are filled in one pass over the same dictionary, so index i of
                // arrVatPercent and index i of arrTotalVatAmount describe the same rate.
                List<decimal> vatPercentList = new List<decimal>();
                List<decimal> totalVatAmountList = new List<decimal>();
                foreach (KeyValuePair<object, OInvoiceTaxBreakDown> TaxTable in _DetailTaxTable)
                {
                    vatPercentList.Add(TaxTable.Value.Percentage);
                    totalVatAmountList.Add(TaxTable.Value.TaxAmount);
                }
                _OInvoice.arrVatPercent = vatPercentList.ToArray();
                _OInvoice.arrTotalVatAmount = totalVatAmountList.ToArray();

                // The total is sent net of the invoice-level discount. For example, total_amount
                // 10000 and invoice_discount_amount 500 give 9500.
                _OInvoice.totalAmount = Math.Abs((decimal)m["total_amount"] - (decimal)m["invoice_discount_amount"]);
                _OInvoice.invoiceDiscountAmount = Math.Abs((decimal)m["invoice_discount_amount"]);
                _OInvoice.totalPaymentAmount = Math.Abs((decimal)m["payment_amount"]);
                return _OInvoice;
            }
            catch (Exception ex1)
            {
                s = "Lỗi gửi hóa đơn: " + ex1.Message;
                return null;
            }
        }

        /// <summary>
        /// Flattens the OInvoice into request fields. Per-line values are joined with '#' and no
        /// trailing separator, so codes A, B and C become "A#B#C", and no detail lines give empty
        /// strings. Numbers go through PublicClass.ConvertHTKKTNumber, which takes local-currency
        /// decimal settings when the currency equals EZInstance.DefaultCurrency and foreign ones
        /// otherwise. receiptCode is sent under KEY_TOTALCAPTION and templateNo under
        /// KEY_INVOICEOPTION.
        /// </summary>
        private static NameValueCollection CreateHeaider(OInvoice e)
        {
            string sVTaxCode = e.sellerTaxCode;
            string sVPassWord = e.password;
            string sVInvoiceId = e.invoiceId;
            string sVmauHD = e.receiptCode;
            string sVky_hieu = e.templateNo;
            string sVserial = e.serialNo;
            string sVinvoicedate = e.invoiceDate;
            string sVBuyTaxCode = e.buyerTaxCode;
            string sVBuyerDisplayName = e.buyerName;
            string sVcompanyname = e.buyerCompanyName;
            string sVaddress = e.buyerAddressLine;
            string sVbankAccount = e.buyerBankAccount;
            string sVPaymentMethod = e.paymentMethod;
            string sVdescr = e.description;
            string sVdisplaynote = e.displayNote;
            decimal dTkTotalAmount = e.totalAmount;
            decimal dToTal_PayMent_Amount = e.totalPaymentAmount;
            string sCurr = e.currency;
            decimal dEX_Rate = e.exchangeRate;
            decimal dtotalDiscPercent = e.invoiceDiscountPercent;
            decimal dTotalDisCAmount = e.invoiceDiscountAmount;
            string sCkemo = e.invoiceDiscountNote;
            string sVStroduct_code = string.Empty;
            string sVStroduct_name = string.Empty;
            string sVCsoluoung = string.Empty;
            string sVStroduct_unit = string.Empty;
            string sVgia = string.Empty;
            string sVthanhtien = string.Empty;
            string sVtiendg_ckgiam = string.Empty;
            string sVtiendg_cklon = string.Empty;
            string sVThue_ptram = string.Empty;
            string sVTT_ckgiam = string.Empty;
            string sVTStroduct_list = string.Empty;
            int i;
            string tokhuyet;
            // The separator is empty for the last element and "#" for all others, which keeps
            // positions aligned across the parallel per-line fields.
            for (i = 0; i < e.arrDetail.Length; i++)
            {
                tokhuyet = (i == e.arrDetail.Length - 1) ? string.Empty : "#";
                sVStroduct_code = sVStroduct_code + e.arrDetail[i].productCode + tokhuyet;
                sVStroduct_name = sVStroduct_name + e.arrDetail[i].productName + tokhuyet;
                sVCsoluoung = sVCsoluoung + PublicClass.ConvertHTKKTNumber(e.arrDetail[i].quantity, EZInstance.QuantityDecimals) + tokhuyet;
                sVStroduct_unit = sVStroduct_unit + e.arrDetail[i].unitName + tokhuyet;
                sVgia = sVgia + PublicClass.ConvertHTKKTNumber(e.arrDetail[i].unitPrice, sCurr == EZInstance.DefaultCurrency ? EZInstance.LCPriceDecimals : EZInstance.FCPriceDecimals) + tokhuyet;
                sVthanhtien = sVthanhtien + PublicClass.ConvertHTKKTNumber(e.arrDetail[i].amount, sCurr == EZInstance.DefaultCurrency ? EZInstance.LCAmountDecimals : EZInstance.FCAmountDecimals) + tokhuyet;
                sVtiendg_ckgiam = sVtiendg_ckgiam + PublicClass.ConvertHTKKTNumber(e.arrDetail[i].productDiscountPercent, EZInstance.PercentDecimals) + tokhuyet;
                sVtiendg_cklon = sVtiendg_cklon + PublicClass.ConvertHTKKTNumber(e.arrDetail[i].productDiscountAmount, sCurr == EZInstance.DefaultCurrency ? EZInstance.LCAmountDecimals : EZInstance.FCAmountDecimals) + tokhuyet;
                // VAT percentages, including the -1 and -2 values set in Login, are formatted with
                // 0 decimals.
                sVThue_ptram = sVThue_ptram + PublicClass.ConvertHTKKTNumber(e.arrDetail[i].vatPercent, 0) + tokhuyet;
            }
            for (i = 0; i < e.arrVatPercent.Length; i++)
            {
                tokhuyet = (i == e.arrVatPercent.Length - 1) ? string.Empty : "#";
                sVTStroduct_list = sVTStroduct_list + PublicClass.ConvertHTKKTNumber(e.arrVatPercent[i], 0) + tokhuyet;
            }
            for (i = 0; i < e.arrTotalVatAmount.Length; i++)
            {
                tokhuyet = (i == e.arrTotalVatAmount.Length - 1) ? string.Empty : "#";
                sVTT_ckgiam = sVTT_ckgiam + PublicClass.ConvertHTKKTNumber(e.arrTotalVatAmount[i], sCurr == EZInstance.DefaultCurrency ? EZInstance.LCAmountDecimals : EZInstance.FCAmountDecimals) + tokhuyet;
            }
            NameValueCollection nvc = new NameValueCollection();
            nvc[ezAPInvoiceVariables.KEY_INVOICEID] = sVInvoiceId;
            nvc[ezAPInvoiceVariables.KEY_SELLERTAXCODE] = sVTaxCode;
            nvc[ezAPInvoiceVariables.KEY_PASSWORD] = sVPassWord;
            nvc[ezAPInvoiceVariables.KEY_BUYERTAXCODE] = sVBuyTaxCode;
            nvc[ezAPInvoiceVariables.KEY_BUYERDISPLAYNAME] = sVBuyerDisplayName;
            nvc[ezAPInvoiceVariables.KEY_BUYERCOMPANYNAME] = sVcompanyname;
            nvc[ezAPInvoiceVariables.KEY_BUYERADDRESSLINE] = sVaddress;
            nvc[ezAPInvoiceVariables.KEY_BUYERBANKACCOUNT] = sVbankAccount;
            nvc[ezAPInvoiceVariables.KEY_SERIALNO] = sVserial;
            nvc[ezAPInvoiceVariables.KEY_INVOICEDATE] = sVinvoicedate;
            nvc[ezAPInvoiceVariables.KEY_PAYMENTMETHOD] = sVPaymentMethod;
            nvc[ezAPInvoiceVariables.KEY_DESCRIPTION] = sVdescr;
            nvc[ezAPInvoiceVariables.KEY_DISPLAYNOTE] = sVdisplaynote;
            nvc[ezAPInvoiceVariables.KEY_TOTALCAPTION] = sVmauHD;
            nvc[ezAPInvoiceVariables.KEY_PRODUCTCODE] = sVStroduct_code;
            nvc[ezAPInvoiceVariables.KEY_PRODUCTNAME] = sVStroduct_name;
            nvc[ezAPInvoiceVariables.KEY_PRODUCTUNIT] = sVStroduct_unit;
            nvc[ezAPInvoiceVariables.KEY_PRODUCTQUANTITY] = sVCsoluoung;
            nvc[ezAPInvoiceVariables.KEY_PRODUCTPRICE] = sVgia;
            nvc[ezAPInvoiceVariables.KEY_PRODUCTAMOUNT] = sVthanhtien;
            nvc[ezAPInvoiceVariables.KEY_PRODUCTDISCOUNTPERCENTAGE] = sVtiendg_ckgiam;
            nvc[ezAPInvoiceVariables.KEY_PRODUCTDISCOUNTAMOUNT] = sVtiendg_cklon;
            nvc[ezAPInvoiceVariables.KEY_PRODUCTVATPERCENTAGE] = sVThue_ptram;
            // Currency and exchange rate are sent only when the currency is non-empty and not the
            // literal "VND". The rate uses the foreign-currency amount decimals.
            if (sCurr != string.Empty && sCurr != "VND")
            {
                nvc[ezAPInvoiceVariables.KEY_CURRENCY] = sCurr;
                nvc[ezAPInvoiceVariables.KEY_EXCHANGERATE] = PublicClass.ConvertHTKKTNumber(dEX_Rate, EZInstance.FCAmountDecimals);
            }
            // The invoice discount percent and amount always use 2 decimals, whatever the
            // currency.
            nvc[ezAPInvoiceVariables.KEY_TOTALDISCOUNTPERCENTAGE] = PublicClass.ConvertHTKKTNumber(dtotalDiscPercent, 2);
            nvc[ezAPInvoiceVariables.KEY_TOTALDISCOUNTNOTE] = sCkemo;
            nvc[ezAPInvoiceVariables.KEY_TOTALDISCOUNTAMOUNT] = PublicClass.ConvertHTKKTNumber(dTotalDisCAmount, 2);
            nvc[ezAPInvoiceVariables.KEY_VATPERCENTAGELIST] = sVTStroduct_list;
            nvc[ezAPInvoiceVariables.KEY_TOTALVATAMOUNTLIST] = sVTT_ckgiam;
            nvc[ezAPInvoiceVariables.KEY_TOTALAMOUNT] = PublicClass.ConvertHTKKTNumber(dTkTotalAmount, sCurr == EZInstance.DefaultCurrency ? EZInstance.LCAmountDecimals : EZInstance.FCAmountDecimals);
            nvc[ezAPInvoiceVariables.KEY_TOTALPAYMENTAMOUNT] = PublicClass.ConvertHTKKTNumber(dToTal_PayMent_Amount, sCurr == EZInstance.DefaultCurrency ? EZInstance.LCAmountDecimals : EZInstance.FCAmountDecimals);
            nvc[ezAPInvoiceVariables.KEY_INVOICEOPTION] = sVky_hieu;
            return nvc;
        }

        /// <summary>
        /// Tags the request with UPDATEINVOICEDATA under the key "Service". Network or XML errors
        /// are not caught here; they reach the catch in Publish.
        /// </summary>
        private static XmlDocument sendInvoice(OInvoice e)
        {
            NameValueCollection nvc = CreateHeaider(e);
            nvc["Service"] = ezAPInvoiceVariables.KeyServices.UPDATEINVOICEDATA;

            XmlDocument xmldoc = CallInvoiceService(nvc);
            return xmldoc;
        }

        /// <summary>
        /// Works like sendInvoice but requests REPLACEINVOICE under KeyServices.KEY_SERVICE, and
        /// returns null on any exception instead of throwing.
        /// </summary>
        private static XmlDocument sendInvoiceReplace(OInvoice e)
        {
            try
            {
                NameValueCollection nvc = CreateHeaider(e);
                nvc[ezAPInvoiceVariables.KeyServices.KEY_SERVICE] = ezAPInvoiceVariables.KeyServices.REPLACEINVOICE;

                XmlDocument xmldoc = CallInvoiceService(nvc);
                return xmldoc;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds the user name to the caller's collection and posts it with WebClient.UploadValues
        /// as a form POST to ServiceUrl. The reply is decoded as UTF-8 and returned as an
        /// XmlDocument. Network failures and malformed XML throw to the caller.
        /// </summary>
        private static XmlDocument CallInvoiceService(NameValueCollection nvc)
        {
            using (WebClient wc = new WebClient())
            {
                nvc[ezAPInvoiceVariables.KEY_USERNAME] = UserName;
                byte[] result = wc.UploadValues(ServiceUrl, nvc);
                string responsebody = Encoding.UTF8.GetString(result);
                XmlDocument xmldoc = new XmlDocument();
                // U+FEFF byte-order-mark characters are trimmed from both ends, so LoadXml starts
                // at the XML content.
                xmldoc.LoadXml(responsebody.Trim('\uFEFF'));
                return xmldoc;
            }
        }
    }

    /// <summary>
    /// One entry per non-deleted detail row, filled by Login and flattened line by line in
    /// CreateHeaider.
    /// </summary>
    public class OInvoiceDetail
    {
        public string productCode;    // Mã hàng
        public string productName;    // Tên hàng hóa / dịch vụ
        public decimal quantity;    // Số lượng
        public string unitName;    // Đơn vị tính
        public decimal unitPrice;    // Giá
        public decimal amount;    // Thành tiền trước thuế
        public decimal productDiscountPercent;    // % Chiết khấu mặt hàng
        public decimal productDiscountAmount;    // Tiền CK mặt hàng
        public decimal vatPercent;    // % thuế GTGT
    }

    /// <summary>
    /// Running totals for one VAT rate, keyed by that rate in Login. Only Percentage and TaxAmount
    /// are copied into the invoice arrays.
    /// </summary>
    public class OInvoiceTaxBreakDown
    {
        public decimal Percentage;
        public decimal TaxableAmount;
        public decimal TaxAmount;

        /// <summary>
        /// Leaves all three fields at 0.
        /// </summary>
        public OInvoiceTaxBreakDown()
        {
            
        }
        public OInvoiceTaxBreakDown(decimal percentage, decimal taxableAmount, decimal taxAmount)
        {
            this.Percentage = percentage;
            this.TaxableAmount = taxableAmount;
            this.TaxAmount = taxAmount;
        }

        /// <summary>
        /// Adds one more line's taxable amount and tax to the totals.
        /// </summary>
        public void Add(decimal taxableAmount, decimal taxAmount)
        {
            this.TaxableAmount += taxableAmount;
            this.TaxAmount += taxAmount;
        }
    }
}
