/*
 * Builds an invoice as XML from a voucher's master row and detail table, wraps it in JSON, and
 * posts it to a remote e-invoice REST service to publish or cancel it. After a successful reply,
 * the outcome is recorded through _Lib.EZInvoiceMethod.MInvoice_Save. Publish calls
 * GetInvoiceData, serializes an EInvoiceInput, and may write a JSON copy to disk. It then makes
 * either a two-step preview and sign exchange or a single publish call. Every HTTP request goes
 * through PostApi, which returns an error text or an empty string and hands the raw body back
 * through its out parameter. The service URL, credentials, decimals and paths are read from static
 * EZInstance settings.
 */
namespace EASY
{
    using RALNOBEX;
    using Newtonsoft.Json;
    using System;
    using System.Data;
    using System.IO;
    using System.Net;
    using System.Xml;

    /// <summary>
    /// Holds no fields, so each call depends only on its arguments and on the EZInstance settings
    /// it reads.
    /// </summary>
    public static class EasyBusiness
    {
        /// <summary>
        /// This getter and the next two read EZInstance on every request rather than caching values
        /// here, so a changed setting is used by the next call.
        /// </summary>
        private static string GetEInvoiceSystemCode()
        {
            return EZInstance.EInvoiceSystemCode;
        }

        private static string GetEInvoiceAuthorization()
        {
            return EZInstance.EInvoiceAuthorization;
        }

        private static string GetEInvoiceServiceUrl()
        {
            return EZInstance.EInvoiceServiceUrl;
        }

        /// <summary>
        /// Sends one POST to the relative path action and returns an empty string when the HTTP
        /// status is 200; otherwise it returns readable error text. The response body is always
        /// copied to result, including on failure. An HTTP 200 whose body reports a failed Status
        /// still counts as success here, so callers must check Status themselves.
        /// </summary>
        public static string PostApi(string action, string data, out string result)
        {
            // A new client is built on every call against the configured base URL, so no
            // connection state is kept between requests.
            RestSharp.RestClient client = new RestSharp.RestClient(GetEInvoiceServiceUrl());

            RestSharp.RestRequest request = new RestSharp.RestRequest(action);
            request.Method = RestSharp.Method.POST;

            request.AddHeader("accept", "application/json");
            // When data is null, no body is attached and the POST carries only headers.
            if (data != null)
            {
                request.AddParameter("application/json", data, RestSharp.ParameterType.RequestBody);
            }

            // The Authorization value is built by LANDABEXBusiness.makeAuthenticationString from
            // the literal "AUTO", the system code and the authorization setting.
            request.AddHeader("Authorization", LANDABEXBusiness.makeAuthenticationString("AUTO", GetEInvoiceSystemCode(), GetEInvoiceAuthorization()));

            RestSharp.IRestResponse response = client.Execute(request);

            result = response.Content;

            // Any status other than 200 takes the error path, including other 2xx codes.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                EInvoiceOutput ret = null;
                // An error body may not be JSON at all. In that case the JsonException is
                // swallowed, ret stays null, and the HTTP status is reported instead.
                try
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<EInvoiceOutput>(response.Content);
                }
                catch (JsonException)
                {
                }
                // Example: a 401 reply with a non-JSON body yields the fixed support-contact text
                // followed by "(Unauthorized)", which is the enum name from
                // HttpStatusCode.ToString.
                if (ret == null)
                {
                    return "请联系网上发票技术支持工程师(" + response.StatusCode.ToString() + ")";
                }
                // The service's own message is preferred, with its numeric Status appended; for
                // example, Message "X" with Status 5 gives "X(5)".
                if (!string.IsNullOrEmpty(ret.Message))
                {
                    return ret.Message + "(" + ret.Status.ToString() + ")";
                }

                return "请联系网上发票技术支持工程师(" + ret.Status.ToString() + ")";
            }


            // An empty string is the success signal, and callers test it with
            // string.IsNullOrEmpty.
            return string.Empty;
        }

        /// <summary>
        /// Returns true only when the final service reply has Status 2 and the returned invoice
        /// number has been saved. On false, msg holds the reason. masterRow must have sInvoiceNo,
        /// sVoucherNo, sTransCode and a DateTime dTransDate.
        /// </summary>
        public static bool Publish(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable,out string msg)
        {
            msg = string.Empty;
            // The request carries the XML string from GetInvoiceData plus the red-invoice form,
            // the invoice number and the original invoice key.
            EInvoiceInput eInvoiceInput = new EInvoiceInput(GetInvoiceData(_Lib, masterRow, detailTable), _Lib.RedInvoiceForm.ToString()
                , masterRow["sInvoiceNo"].ToString(), _Lib.OriginalInvoiceKey.ToString());

            // Serialized once, so the disk copy and the request body are the same text.
            string data = Newtonsoft.Json.JsonConvert.SerializeObject(eInvoiceInput);

            // The disk copy is written only when XmlInvoicePath is set and exists. The file is
            // named "<dTransDate as yyyy-MM-dd>_<sTransCode>.json", and a file of the same name is
            // overwritten.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                File.WriteAllText(RALNOBEX.EZInstance.XmlInvoicePath + "\\" + ((DateTime)masterRow["dTransDate"]).ToString("yyyy-MM-dd") + "_" + masterRow["sTransCode"].ToString() + ".json", data);
            }

            string result = string.Empty;
            EInvoiceOutput _eInvoiceOutput = null;

            // Setting 0 selects a two-step flow: a preview call returns digest data, and that
            // digest is posted to the adjust endpoint. Any other value posts the invoice directly
            // to publish.
            if (EZInstance.InvoiceTokenOrHsm == 0)
            {
                // "-1" selects adjustoriginal, "3" selects change, and any other value selects
                // invoice. The same values choose the XML root in GetInvoiceData, and the same
                // prefix is used for both steps so the preview and the adjust call stay paired.
                string invoiceUrlPrefix = _Lib.InvoiceAdjustmentType.ToString() == "-1" ? "previewdata/adjustoriginal/" : _Lib.InvoiceAdjustmentType.ToString() == "3" ? "previewdata/change/" : "previewdata/invoice/";
                string previewResult = string.Empty;
                msg = PostApi("admin/invoice/v2/getByToken/" + invoiceUrlPrefix, data, out previewResult);
                if (!string.IsNullOrEmpty(msg))
                {
                    return false;
                }
                // Status 2 is the only value accepted as success, both here and after the final
                // call.
                EInvoiceOutput _preview = Newtonsoft.Json.JsonConvert.DeserializeObject<EInvoiceOutput>(previewResult);

                if (_preview.Status != 2)
                {
                    // Without a Message the fixed support text is used; either way the Status is
                    // appended in parentheses.
                    msg = string.IsNullOrEmpty(_preview.Message) ? "请联系网上发票技术支持工程师(" + _preview.Status.ToString() + ")" : (_preview.Message + "(" + _preview.Status.ToString() + ")");
                    return false;
                }
                // The sign request carries no invoice XML, only the form, number and original key
                // plus the DigestData returned by the preview.
                EInvoiceSignInput signInput = new EInvoiceSignInput(_Lib.RedInvoiceForm.ToString(), masterRow["sInvoiceNo"].ToString()
                    , _preview.Data.DigestData, _Lib.OriginalInvoiceKey.ToString());
                // msg is overwritten by the second call, so a preview that succeeded leaves no
                // text behind.
                msg = PostApi("admin/invoice/v2/adjust/" + invoiceUrlPrefix, Newtonsoft.Json.JsonConvert.SerializeObject(signInput), out result);
            }
            else
            {
                msg = PostApi("admin/invoice/v2/publish", data, out result);
            }

            // Covers the failure of either branch's last call.
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            _eInvoiceOutput = Newtonsoft.Json.JsonConvert.DeserializeObject<EInvoiceOutput>(result);

            // Same message rule as for the preview.
            if (_eInvoiceOutput.Status != 2)
            {
                msg = string.IsNullOrEmpty(_eInvoiceOutput.Message) ? "请联系网上发票技术支持工程师(" + _eInvoiceOutput.Status.ToString() + ")" : (_eInvoiceOutput.Message + "(" + _eInvoiceOutput.Status.ToString() + ")");
                return false;
            }

            // KeyInvoiceNo is looked up by voucher number. The number is left-padded with zeros to
            // 7 characters, so "123" is saved as "0000123". The flag passed is 2 when
            // TransactionType is "45" and 1 otherwise.
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["sVoucherNo"], _Lib.TransactionType == "45" ? 2 : 1,
                _eInvoiceOutput.Data.KeyInvoiceNo[masterRow["sVoucherNo"].ToString()].PadLeft(7, '0'));
            return true;
        }

        /// <summary>
        /// Posts a cancellation with no invoice XML to the deletetrans preview path, whatever
        /// InvoiceTokenOrHsm holds. On success it records the voucher with flag 11 and a null
        /// invoice number. Unlike Publish, the fourth input value is sVoucherNo, not the original
        /// invoice key.
        /// </summary>
        public static bool Cancel(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow,out string msg)
        {
            msg = string.Empty;
            EInvoiceInput eInvoiceInput = new EInvoiceInput(null, _Lib.RedInvoiceForm.ToString(), masterRow["sInvoiceNo"].ToString(), masterRow["sVoucherNo"].ToString());
            string data = Newtonsoft.Json.JsonConvert.SerializeObject(eInvoiceInput);

            // Uses the same file-name rule as Publish, so for the same voucher this overwrites the
            // JSON saved at publish time.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                File.WriteAllText(RALNOBEX.EZInstance.XmlInvoicePath + "\\" + ((DateTime)masterRow["dTransDate"]).ToString("yyyy-MM-dd") + "_" + masterRow["sTransCode"].ToString() + ".json", data);
            }

            string result = string.Empty;
            msg = PostApi("admin/invoice/v2/getByToken/previewdata/deletetrans", data, out result);
            if (!string.IsNullOrEmpty(msg))
            {
                return false;
            }
            // Guards deserialization against a null body.
            if (result == null)
            {
                return false;
            }
            EInvoiceOutput _eInvoiceOutput = Newtonsoft.Json.JsonConvert.DeserializeObject<EInvoiceOutput>(result);

            // Deserialization yields null when the body is empty or the JSON literal null.
            if (_eInvoiceOutput == null)
            {
                msg = "请联系网上发票技术支持工程师 -- eInvoiceOutput为空";
                return false;
            }

            if (_eInvoiceOutput.Status != 2)
            {
                // Unlike Publish, the raw Message is returned without the Status, and it may be
                // empty.
                msg = _eInvoiceOutput.Message;
                return false;
            }

            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["sVoucherNo"], 11, null);

            return true;
        }

        #region XML
        /// <summary>
        /// Returns the invoice as an XML string. The root is chosen from InvoiceAdjustmentType and
        /// is followed by header fields and a ProductList. The list holds one ProductInfo per kept
        /// detail row, plus optional low-value and notice lines. Tax-bucket totals and invoice
        /// totals come after it. Line values come from the detail rows, while bucket choice and
        /// invoice totals come from mRow.
        /// </summary>
        private static string GetInvoiceData(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow mRow, DataTable dt)
        {
            XmlDocument doc = new XmlDocument();

            // The empty standalone argument leaves standalone out of the declaration.
            XmlNode datanode = doc.CreateXmlDeclaration("1.0", "UTF-8", "");
            doc.AppendChild(datanode);

            XmlNode root;
            // "-1" nests the root as InvoiceOriginalDesc/InvoiceOriginalInfos/InvoiceOriginalInfo,
            // and every later field goes under the innermost element.
            if (_Lib.InvoiceAdjustmentType.ToString() == "-1")
            {
                XmlNode originalDesc = doc.CreateElement("InvoiceOriginalDesc");
                doc.AppendChild(originalDesc);

                var id = doc.CreateElement("InvoiceOriginalInfos");
                originalDesc.AppendChild(id);

                root = doc.CreateElement("InvoiceOriginalInfo");
                id.AppendChild(root);
            }
            else if (_Lib.InvoiceAdjustmentType.ToString() == "3")
            {
                root = doc.CreateElement("ChangeInfo");
                doc.AppendChild(root);
            }
            else
            {
                // Only this root receives an InvoiceType element.
                root = doc.CreateElement("SendInfo");
                doc.AppendChild(root);

                XmlNode tempnode = doc.CreateElement("InvoiceType");
                // This is a substring test on "123456", not a list lookup. "4" and also "23" give
                // "1"; "7" and "0" give "3".
                tempnode.AppendChild(doc.CreateTextNode(("1" + "2" + "3" + "4" + "5" + "6").Contains(_Lib.InvoiceAdjustmentType.ToString()) ? "1" : "3"));
                root.AppendChild(tempnode);
            }

            // CusCode carries the voucher number.
            XmlNode node = doc.CreateElement("CusCode");
            node.AppendChild(doc.CreateTextNode(mRow["sVoucherNo"].ToString()));
            root.AppendChild(node);
            // ContractDate is written only when a contract number is present. The date is cast to
            // DateTime, so a non-empty value must be a DateTime.
            if (!string.IsNullOrEmpty(_Lib.CustomerContractNumber.ToString()))
            {
                node = doc.CreateElement("ContractNo");
                node.AppendChild(doc.CreateTextNode(_Lib.CustomerContractNumber.ToString()));
                root.AppendChild(node);

                if (!string.IsNullOrEmpty(_Lib.CustomerContractDate.ToString()))
                {
                    node = doc.CreateElement("ContractDate");
                    node.AppendChild(doc.CreateTextNode(((DateTime)_Lib.CustomerContractDate).ToString("yyyy-MM-dd")));
                    root.AppendChild(node);
                }
            }

            // This uses the default DateTime.ToString, so the format follows the current culture.
            // InvoiceIssueDate below is fixed to yyyy-MM-dd.
            node = doc.CreateElement("InvoiceDate");
            node.AppendChild(doc.CreateTextNode(mRow["dTransDate"].ToString()));
            root.AppendChild(node);
            node = doc.CreateElement("CusName");
            node.AppendChild(doc.CreateTextNode(_Lib.CustomerCompanyName.ToString()));
            root.AppendChild(node);
            node = doc.CreateElement("Address");
            node.AppendChild(doc.CreateTextNode(_Lib.CustomerCompanyAddress.ToString()));
            root.AppendChild(node);
            node = doc.CreateElement("Tel");
            node.AppendChild(doc.CreateTextNode(_Lib.CustomerPhoneNumber.ToString()));
            root.AppendChild(node);
            node = doc.CreateElement("TaxCode");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString())));
            root.AppendChild(node);
            node = doc.CreateElement("PayMethod");
            node.AppendChild(doc.CreateTextNode(_Lib.CustomerPaymentMethod.ToString()));
            root.AppendChild(node);
            // A second Email element, filled from CustomerEmailAddress, is appended near the end
            // of root.
            node = doc.CreateElement("Email");
            node.AppendChild(doc.CreateTextNode(_Lib.CustomerContactName.ToString()));
            root.AppendChild(node);
            node = doc.CreateElement("BankAccount");
            node.AppendChild(doc.CreateTextNode(_Lib.CustomerBankAccount.ToString()));
            root.AppendChild(node);
            node = doc.CreateElement("BankName");
            node.AppendChild(doc.CreateTextNode(_Lib.CustomerBankName.ToString()));
            root.AppendChild(node);
            node = doc.CreateElement("CurrencyUnit");
            node.AppendChild(doc.CreateTextNode(mRow["sCurrency"].ToString()));
            root.AppendChild(node);
            node = doc.CreateElement("ExchangeRate");
            // The exchange rate always uses 2 decimals rather than a configured setting.
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(mRow["dExchRate"],2)));
            root.AppendChild(node);

            // ProductList is attached before it is filled, so in document order it sits between
            // the header fields and the summary totals.
            XmlNode goodNode = doc.CreateElement("ProductList");

            root.AppendChild(goodNode);

            // These accumulators feed the summary elements after the loop. Each bucket gets an
            // "amount" from |fUnitPriceTCVat - fUnitPriceVat| and a "tax" from |fAmount -
            // fNumLot|. The service and exempt buckets take only the second difference.
            decimal goodAmount = 0;
            decimal goodTax = 0;

            decimal serviceAmount = 0;

            decimal amountExemptIncome = 0;

            decimal amount0Income = 0;
            decimal tax0Income = 0;

            decimal amount5Income = 0;
            decimal tax5Income = 0;

            decimal amount8Income = 0;
            decimal tax8Income = 0;

            decimal amount10Income = 0;
            decimal tax10Income = 0;

            // A 1-based line counter that advances only for emitted rows and is sent inside Extra.
            int lot = 0;

            foreach (DataRow row in dt.Rows)
            {
                // Reading field values of a deleted DataRow throws, so these rows must be skipped.
                if (row.RowState != DataRowState.Deleted)
                {
                    // A row is dropped only when quantity, unit price and amount are all zero. For
                    // example, quantity 0, price 0 and amount 5 is kept. DoubleQuantityColumns
                    // chooses fConvQty over fQuantity, here and below.
                    if (((decimal)row[EZInstance.DoubleQuantityColumns ? "fConvQty" : "fQuantity"] == 0 && (decimal)row["fUnitPriceTC"] == 0 && (decimal)row["fAmount"] == 0) == false)
                    {
                        // The bucket depends on the master's sTypeProductCode together with the
                        // row's fTaxPercent. "002" means goods and "001" means service, whatever
                        // the rate. "104" with rate 0, 5, 8 or 10 goes to those buckets. Anything
                        // else, such as "104" with 7 or any other code, falls into the 0 bucket.
                        // Math.Abs makes negative rows add their magnitude.
                        if (mRow["sTypeProductCode"].ToString() == "002")
                        {
                            goodAmount += Math.Abs((decimal)row["fUnitPriceTCVat"] - (decimal)row["fUnitPriceVat"]);
                            goodTax += Math.Abs((decimal)row["fAmount"] - (decimal)row["fNumLot"]);
                        }
                        else if (mRow["sTypeProductCode"].ToString() == "001")
                        {
                            serviceAmount += Math.Abs((decimal)row["fAmount"] - (decimal)row["fNumLot"]);
                        }
                        else if (mRow["sTypeProductCode"].ToString() == "104" && (decimal)row["fTaxPercent"] == 0)
                        {
                            amountExemptIncome += Math.Abs((decimal)row["fAmount"] - (decimal)row["fNumLot"]);
                        }
                        else if (mRow["sTypeProductCode"].ToString() == "104" && (decimal)row["fTaxPercent"] == 5)
                        {
                            amount5Income += Math.Abs((decimal)row["fUnitPriceTCVat"] - (decimal)row["fUnitPriceVat"]);
                            tax5Income += Math.Abs((decimal)row["fAmount"] - (decimal)row["fNumLot"]);
                        }
                        else if (mRow["sTypeProductCode"].ToString() == "104" && (decimal)row["fTaxPercent"] == 8)
                        {
                            amount8Income += Math.Abs((decimal)row["fUnitPriceTCVat"] - (decimal)row["fUnitPriceVat"]);
                            tax8Income += Math.Abs((decimal)row["fAmount"] - (decimal)row["fNumLot"]);
                        }
                        else if (mRow["sTypeProductCode"].ToString() == "104" && (decimal)row["fTaxPercent"] == 10)
                        {
                            amount10Income += Math.Abs((decimal)row["fUnitPriceTCVat"] - (decimal)row["fUnitPriceVat"]);
                            tax10Income += Math.Abs((decimal)row["fAmount"] - (decimal)row["fNumLot"]);
                        }
                        else
                        {
                            amount0Income += Math.Abs((decimal)row["fUnitPriceTCVat"] - (decimal)row["fUnitPriceVat"]);
                            tax0Income += Math.Abs((decimal)row["fAmount"] - (decimal)row["fNumLot"]);
                        }
                        
                        var sonNode = doc.CreateElement("ProductInfo");
                        goodNode.AppendChild(sonNode);

                        // The Quantity element is emitted only when the setting equals 78. It is
                        // "1" when fAmount is zero and "-1" otherwise.
                        if (EZInstance.Invoice_UAT_32_78 == 78)
                        {
                            node = doc.CreateElement("Quantity");
                            node.AppendChild(doc.CreateTextNode((decimal)row["fAmount"] == 0 ? "1" : "-1"));
                            sonNode.AppendChild(node);
                        }

                        node = doc.CreateElement("ProdCode");
                        node.AppendChild(doc.CreateTextNode(row["sGoodsCode"].ToString()));
                        sonNode.AppendChild(node);

                        string sItemName = string.Empty;

                        // Mode 1 appends " | lot", mode 2 appends " | due date", and mode 3
                        // appends both or whichever is present. For example, mode 3 with lot "A1"
                        // and no date gives "Name | A1"; other modes give the plain name.
                        if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
                        {
                            sItemName = row["sItemName"].ToString() + (!string.IsNullOrEmpty(row["sLotNo"].ToString()) ? (" | " + row["sLotNo"].ToString()) : string.Empty);
                        }
                        else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
                        {
                            sItemName = row["sItemName"].ToString() + (row["dDateDue"] != DBNull.Value ? (" | " + ((DateTime)row["dDateDue"]).ToString("yyyy-MM-dd")) : string.Empty);
                        }
                        else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
                        {
                            sItemName = row["sItemName"].ToString() +
                                (!string.IsNullOrEmpty(row["sLotNo"].ToString()) && row["dDateDue"] != DBNull.Value ? (" | " + row["sLotNo"].ToString() + " " + ((DateTime)row["dDateDue"]).ToString("yyyy-MM-dd")) :
                                !string.IsNullOrEmpty(row["sLotNo"].ToString()) ? (" | " + row["sLotNo"].ToString()) :
                                row["dDateDue"] != DBNull.Value ? (" | " + ((DateTime)row["dDateDue"]).ToString("yyyy-MM-dd")) : string.Empty);
                        }
                        else
                        {
                            sItemName = row["sItemName"].ToString();
                        }
                        node = doc.CreateElement("ProdName");
                        node.AppendChild(doc.CreateTextNode(sItemName));
                        sonNode.AppendChild(node);

                        node = doc.CreateElement("ProdUnit");
                        // The unit is blank when the quantity is zero.
                        node.AppendChild(doc.CreateTextNode((decimal)row[EZInstance.DoubleQuantityColumns ? "fConvQty" : "fQuantity"] != 0 ? row["sStockUnitID"].ToString() : string.Empty));
                        sonNode.AppendChild(node);
                        node = doc.CreateElement("ProdQty");
                        // All line figures are magnitudes. Quantity uses QuantityDecimals, price
                        // uses FCPriceDecimals, and amounts use FCAmountDecimals.
                        node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)row[EZInstance.DoubleQuantityColumns ? "fConvQty" : "fQuantity"]), EZInstance.QuantityDecimals)));
                        sonNode.AppendChild(node);
                        node = doc.CreateElement("ProdPrice");
                        node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs(((decimal)row["fUnitPriceTC"])), EZInstance.FCPriceDecimals)));
                        sonNode.AppendChild(node);
                        node = doc.CreateElement("Total");
                        node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)row["fAmount"]), EZInstance.FCAmountDecimals)));
                        sonNode.AppendChild(node);

                        // Code "002" writes "GTGT" and "001" writes "KCT". Otherwise, a row rate
                        // of 0, 5, 8 or 10 is written with no decimals. Any other rate writes "OT"
                        // plus TaxPerRate with 2 decimals; for example, code "104" with rate 7
                        // gives "OT" and 7 with two decimals.
                        if (mRow["sTypeProductCode"].ToString() == "002" || mRow["sTypeProductCode"].ToString() == "001" || (decimal)row["fTaxPercent"] == 0 || (decimal)row["fTaxPercent"] == 5 || (decimal)row["fTaxPercent"] == 8 || (decimal)row["fTaxPercent"] == 10)
                        {
                            node = doc.CreateElement("TaxRate");
                            node.AppendChild(doc.CreateTextNode(mRow["sTypeProductCode"].ToString() == "002" ? "GTGT" : (mRow["sTypeProductCode"].ToString() == "001" ? "KCT" : PublicClass.ConvertHTKKTNumber(row["fTaxPercent"], 0))));
                            sonNode.AppendChild(node);
                        }
                        else
                        {
                            node = doc.CreateElement("TaxRate");
                            node.AppendChild(doc.CreateTextNode("OT"));
                            sonNode.AppendChild(node);

                            node = doc.CreateElement("TaxPerRate");
                            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(row["fTaxPercent"], 2)));
                            sonNode.AppendChild(node);
                        }
                        // TotalAmount adds before taking Abs, so fAmount -100 with fUnitPriceTCVat
                        // -10 gives Total 100, TaxAmount 10 and TotalAmount 110.
                        node = doc.CreateElement("TaxAmount");
                        node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)row["fUnitPriceTCVat"]), EZInstance.FCAmountDecimals)));
                        sonNode.AppendChild(node);
                        node = doc.CreateElement("TotalAmount");
                        node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)row["fAmount"] + (decimal)row["fUnitPriceTCVat"]), EZInstance.FCAmountDecimals)));
                        sonNode.AppendChild(node);

                        lot++;
                        // Extra is a JSON string holding the line counter, lot number and due
                        // date; the date is empty when DBNull.
                        EInvoiceExtra extra = new EInvoiceExtra(lot.ToString(), row["sLotNo"].ToString(), row["dDateDue"] == DBNull.Value ? string.Empty : ((DateTime)row["dDateDue"]).ToString("yyyy-MM-dd"));
                        node = doc.CreateElement("Extra");
                        node.AppendChild(doc.CreateTextNode(JsonConvert.SerializeObject(extra)));
                        sonNode.AppendChild(node);
                    }
                }
            }

            // An extra line is added when fLowValueAmt is non-zero. It has Quantity "3", empty
            // code, unit, quantity and price elements, and the name from CustomerDiscountContent.
            // Its amounts are negated rather than made absolute: fLowValueAmt 50 and fTaxTC1 5
            // give Total -50, TaxAmount -5 and TotalAmount -55. It does not advance the line
            // counter or touch any bucket.
            if ((decimal)mRow["fLowValueAmt"] != 0)
            {
                var lowValueConsumptionPerNode = doc.CreateElement("ProductInfo");
                goodNode.AppendChild(lowValueConsumptionPerNode);

                node = doc.CreateElement("Quantity");
                node.AppendChild(doc.CreateTextNode("3"));
                lowValueConsumptionPerNode.AppendChild(node);
                node = doc.CreateElement("ProdCode");
                lowValueConsumptionPerNode.AppendChild(node);
                node = doc.CreateElement("ProdName");
                node.AppendChild(doc.CreateTextNode(_Lib.CustomerDiscountContent.ToString()));
                lowValueConsumptionPerNode.AppendChild(node);
                node = doc.CreateElement("ProdUnit");
                lowValueConsumptionPerNode.AppendChild(node);
                node = doc.CreateElement("ProdQty");
                lowValueConsumptionPerNode.AppendChild(node);
                node = doc.CreateElement("ProdPrice");
                lowValueConsumptionPerNode.AppendChild(node);
                node = doc.CreateElement("Total");
                node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(-(decimal)mRow["fLowValueAmt"], EZInstance.FCAmountDecimals)));
                lowValueConsumptionPerNode.AppendChild(node);

                // Same rate rule as for detail lines, but using the master row's fTaxPercent.
                if (mRow["sTypeProductCode"].ToString() == "002" || mRow["sTypeProductCode"].ToString() == "001" || (decimal)mRow["fTaxPercent"] == 0 || (decimal)mRow["fTaxPercent"] == 5 || (decimal)mRow["fTaxPercent"] == 8 || (decimal)mRow["fTaxPercent"] == 10)
                {
                    node = doc.CreateElement("TaxRate");
                    node.AppendChild(doc.CreateTextNode(mRow["sTypeProductCode"].ToString() == "002" ? "GTGT" : (mRow["sTypeProductCode"].ToString() == "001" ? "KCT" : PublicClass.ConvertHTKKTNumber(mRow["fTaxPercent"], 0))));
                    lowValueConsumptionPerNode.AppendChild(node);
                }
                else
                {
                    node = doc.CreateElement("TaxRate");
                    node.AppendChild(doc.CreateTextNode("OT"));
                    lowValueConsumptionPerNode.AppendChild(node);

                    node = doc.CreateElement("TaxPerRate");
                    node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(mRow["fTaxPercent"], 2)));
                    lowValueConsumptionPerNode.AppendChild(node);
                }
                node = doc.CreateElement("TaxAmount");
                node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(-(decimal)mRow["fTaxTC1"], EZInstance.FCAmountDecimals)));
                lowValueConsumptionPerNode.AppendChild(node);
                node = doc.CreateElement("TotalAmount");
                node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(-(decimal)mRow["fLowValueAmt"] - (decimal)mRow["fTaxTC1"], EZInstance.FCAmountDecimals)));
                lowValueConsumptionPerNode.AppendChild(node);

                EInvoiceExtra extra = new EInvoiceExtra(string.Empty, string.Empty, string.Empty);
                node = doc.CreateElement("Extra");
                node.AppendChild(doc.CreateTextNode(JsonConvert.SerializeObject(extra)));
                lowValueConsumptionPerNode.AppendChild(node);
            }

            // A text-only line carrying the notice in ProdName. It has Quantity "3" and
            // TotalAmount "0", and every other element is left empty.
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                var invoiceRemarksPerNode = doc.CreateElement("ProductInfo");
                goodNode.AppendChild(invoiceRemarksPerNode);

                node = doc.CreateElement("Quantity");
                node.AppendChild(doc.CreateTextNode("3"));
                invoiceRemarksPerNode.AppendChild(node);
                node = doc.CreateElement("ProdCode");
                invoiceRemarksPerNode.AppendChild(node);
                node = doc.CreateElement("ProdName");
                node.AppendChild(doc.CreateTextNode(_Lib.CustomerInvoiceNotice.ToString()));
                invoiceRemarksPerNode.AppendChild(node);
                node = doc.CreateElement("ProdUnit");
                invoiceRemarksPerNode.AppendChild(node);
                node = doc.CreateElement("ProdQty");
                invoiceRemarksPerNode.AppendChild(node);
                node = doc.CreateElement("ProdPrice");
                invoiceRemarksPerNode.AppendChild(node);
                node = doc.CreateElement("Total");
                invoiceRemarksPerNode.AppendChild(node);
                node = doc.CreateElement("TaxRate");
                invoiceRemarksPerNode.AppendChild(node);
                node = doc.CreateElement("TaxAmount");
                invoiceRemarksPerNode.AppendChild(node);
                node = doc.CreateElement("TotalAmount");
                node.AppendChild(doc.CreateTextNode("0"));
                invoiceRemarksPerNode.AppendChild(node);

                EInvoiceExtra extra = new EInvoiceExtra(string.Empty, string.Empty, string.Empty);
                node = doc.CreateElement("Extra");
                node.AppendChild(doc.CreateTextNode(JsonConvert.SerializeObject(extra)));
                invoiceRemarksPerNode.AppendChild(node);
            }

            // The summary totals follow the ProductList. NoTaxAmount and NoneTaxAmount both carry
            // the exempt bucket, and each AmountN is that bucket's tax plus amount.
            node = doc.CreateElement("ServicesAmount");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(serviceAmount, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("NoTaxAmount");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(amountExemptIncome, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("NoneTaxAmount");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(amountExemptIncome, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("Inc5");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(amount5Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("TaxAmount5");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(tax5Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("Amount5");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(tax5Income + amount5Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("Inc8");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(amount8Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("TaxAmount8");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(tax8Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("Amount8");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(tax8Income + amount8Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("Inc10");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(amount10Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("TaxAmount10");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(tax10Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("Amount10");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(tax10Income + amount10Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("IncGoods");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(goodAmount, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("TaxGoods");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(goodTax, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("AmountGoods");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(goodAmount + goodTax, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("Inc0");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(amount0Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("TaxAmount0");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(tax0Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("Amount0");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(tax0Income+amount0Income, EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            // Example: fAmountTC 1000 with fLowValueAmt 50 gives IncLowValue 50 and Total 950.
            node = doc.CreateElement("IncLowValue");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)mRow["fLowValueAmt"]), EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("Total");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)mRow["fAmountTC"] - (decimal)mRow["fLowValueAmt"]), EZInstance.FCAmountDecimals)));
            root.AppendChild(node);

            // The invoice-level rate follows the same rule as the lines, using the master row.
            if (mRow["sTypeProductCode"].ToString() == "002" || mRow["sTypeProductCode"].ToString() == "001" || (decimal)mRow["fTaxPercent"] == 0 || (decimal)mRow["fTaxPercent"] == 5 || (decimal)mRow["fTaxPercent"] == 8 || (decimal)mRow["fTaxPercent"] == 10)
            {
                node = doc.CreateElement("TaxRate");
                node.AppendChild(doc.CreateTextNode(mRow["sTypeProductCode"].ToString() == "002" ? "GTGT" : (mRow["sTypeProductCode"].ToString() == "001" ? "KCT" : PublicClass.ConvertHTKKTNumber(mRow["fTaxPercent"], 0))));
                root.AppendChild(node);
            }
            else
            {
                node = doc.CreateElement("TaxRate");
                node.AppendChild(doc.CreateTextNode("OT"));
                root.AppendChild(node);

                node = doc.CreateElement("TaxPerRate");
                node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(mRow["fTaxPercent"], 2)));
                root.AppendChild(node);
            }
            // The tax excludes the low-value line's tax fTaxTC1. TotalAmount and its wording both
            // use |fVATAmountTC| with the currency and FCAmountDecimals.
            node = doc.CreateElement("TaxAmount");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)mRow["fTaxTC"] - (decimal)mRow["fTaxTC1"]), EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("TotalAmount");
            node.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)mRow["fVATAmountTC"]), EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("TotalAmountByWords");
            node.AppendChild(doc.CreateTextNode(EZInstance.NumToWordVN(Math.Abs((decimal)mRow["fVATAmountTC"]), mRow["sCurrency"], EZInstance.FCAmountDecimals)));
            root.AppendChild(node);
            node = doc.CreateElement("InvoiceIssueDate");
            node.AppendChild(doc.CreateTextNode(((DateTime)mRow["dTransDate"]).ToString("yyyy-MM-dd")));
            root.AppendChild(node);
            node = doc.CreateElement("Email");
            node.AppendChild(doc.CreateTextNode(_Lib.CustomerEmailAddress.ToString()));
            root.AppendChild(node);

            // OuterXml includes the declaration and has no indentation.
            return doc.OuterXml;
        }
        #endregion

    }
}
