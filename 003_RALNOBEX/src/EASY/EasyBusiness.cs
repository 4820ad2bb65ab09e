/*
 * Sends invoices to an e-invoice web service as JSON over HTTP and records the result locally.
 * Publish turns a master row and its detail table into an XML invoice through eInvoiceInput and
 * wraps that XML in an EInvoiceInput. It serializes the wrapper to JSON, may write a copy to disk,
 * and posts it through PostApi. Cancel posts a wrapper with no XML. Each call succeeds only when
 * PostApi returns no error text and the parsed response Status is 2, and only then calls
 * MInvoice_Save. Service address, credentials, decimals and modes are read from EZInstance static
 * members on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using RALNOBEX;
using System.IO;

namespace EASY
{
    /// <summary>
    /// Stateless: each method works only from its arguments and the current EZInstance settings, so
    /// calls share nothing but those settings.
    /// </summary>
    public static class EasyBusiness
    {
        /// <summary>
        /// These three accessors read EZInstance on every request, so a change to the service
        /// settings applies to the next call without any cache to reset.
        /// </summary>
        private static string eInvoiceSystemCode()
        {
            return EZInstance.EInvoiceSystemCode;
        }

        private static string eInvoiceAuthorization()
        {
            return EZInstance.EInvoiceAuthorization;
        }

        private static string eInvoiceServiceUrl()
        {
            return EZInstance.EInvoiceServiceUrl;
        }

        /// <summary>
        /// Returns an empty string on success and error text otherwise, and callers treat any
        /// non-empty return as failure. The raw response body is copied to result in both cases. A
        /// body is attached only when data is not null, so a null data posts an empty request.
        /// </summary>
        public static string PostApi(string action, string data, out string result)
        {
            var client = new RestSharp.RestClient(eInvoiceServiceUrl());
            var request = new RestSharp.RestRequest(action);
            request.Method = RestSharp.Method.POST;
            request.AddHeader("Accept", "application/json");

            if (data != null)
            {
                request.AddParameter("application/json", data, RestSharp.ParameterType.RequestBody);
            }

            // The authorization value is rebuilt for every request from the system code and
            // authorization settings; the first argument is passed exactly as written.
            request.AddHeader("authorization", LANDABEXBusiness.makeAuthenticationString("string", eInvoiceSystemCode(), eInvoiceAuthorization()));

            RestSharp.IRestResponse response = client.Execute(request);
            result = response.Content;
            // Only HTTP 200 counts as success. Any other code, including other 2xx codes such as
            // 201, takes the error branch.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                EInvoiceOutput reg = null;
                // The error body is parsed only to pull out a message. A body that is not valid
                // JSON is swallowed here and ends up like a missing body.
                try
                {
                    reg = Newtonsoft.Json.JsonConvert.DeserializeObject<EInvoiceOutput>(response.Content);
                }
                catch (Newtonsoft.Json.JsonException)
                {
                }

                if (reg == null)
                {
                    // With no usable body the text carries the numeric HTTP code, so a 500 with an
                    // HTML page gives "HTTP CODE 500. ".
                    return "HTTP CODE " + ((int)response.StatusCode).ToString() + ". ";
                }

                // When the body parses, the Status from the body is reported instead of the HTTP
                // code. For example, Message "Invalid" with Status 3 gives "Invalid 3. ", and an
                // empty Message gives "HTTP CODE 3. ".
                if (!string.IsNullOrEmpty(reg.Message))
                {
                    return reg.Message + " " + reg.Status.ToString() + ". ";
                }
                else
                {
                    return "HTTP CODE " + reg.Status.ToString() + ". ";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns true only after the service accepts the invoice and MInvoice_Save has run. On
        /// any earlier exit msg holds the reason and nothing is saved locally.
        /// </summary>
        public static bool Publish(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = string.Empty;
            var input2 = eInvoiceInput(_Lib, masterRow, detailTable);

            // The XML string goes into the wrapper with the red invoice form, RefKeyInvoice and
            // OriginalInvoiceKey. Cancel fills the same constructor differently.
            var si = new EInvoiceInput(input2, _Lib.RedInvoiceForm.ToString(), masterRow["RefKeyInvoice"].ToString(), _Lib.OriginalInvoiceKey.ToString());
            var input = Newtonsoft.Json.JsonConvert.SerializeObject(si);
            // The copy is written only when XmlInvoicePath is set and exists. The file is
            // <XmlInvoicePath>\<yyyy_MM of InvoiceDate>\<RefKeyInvoice>.xml and holds the JSON
            // request body. The month subfolder must already exist, because only the base folder
            // is checked and File.WriteAllText does not create directories.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
                File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["InvoiceDate"]).ToString("yyyy_MM") + "\\" + masterRow["RefKeyInvoice"].ToString() + ".xml", input);
            var result2 = string.Empty;
            EInvoiceOutput o = null;
            //UseToken = 0, UseHSMProducts = 1
            if (EZInstance.InvoiceTokenOrHsm == 0)
            {
                // The adjustment type picks the endpoint suffix: "CAI_CHINH" gives "adjust",
                // "THAY_THE" gives "replace", and anything else gives "invoice". A replacement
                // therefore posts first to "/sea/einvoice-input-replace" and then to
                // "/api/einvoice-outputs.replace".
                var typeOfInput = _Lib.InvoiceAdjustmentType.ToString() == "CAI_CHINH" ? "adjust" : _Lib.InvoiceAdjustmentType.ToString() == "THAY_THE" ? "replace" : "invoice";
                var signResult = string.Empty;
                // In this mode there are two calls, and both must pass. The first call sends the
                // full request and gets back digest data. The second call sends that digest back
                // to finish the invoice.
                msg = PostApi("/sea/einvoice-input-" + typeOfInput, input, out signResult);
                if (!string.IsNullOrEmpty(msg)) return false;
                var sr = Newtonsoft.Json.JsonConvert.DeserializeObject<EInvoiceOutput>(signResult);
                // Status 2 is the only accepted value. The message is built in the same format
                // PostApi uses for HTTP errors, so callers see one style of text.
                if (sr.Status != 2)
                {
                    msg = string.IsNullOrEmpty(sr.Message) ? "HTTP CODE " + sr.Status.ToString() + ". " : sr.Message + " " + sr.Status.ToString() + ". ";
                    return false;
                }
                // The sign request carries the same form and RefKeyInvoice as the first call, with
                // the returned DigestData in place of the XML.
                var si2 = new EInvoiceSignInput(_Lib.RedInvoiceForm.ToString(), masterRow["RefKeyInvoice"].ToString(), sr.Data.DigestData, _Lib.OriginalInvoiceKey.ToString());
                msg = PostApi("/api/einvoice-outputs." + typeOfInput, Newtonsoft.Json.JsonConvert.SerializeObject(si2), out result2);
            }
            else
            {
                // In any mode other than 0, the full request goes in a single call and its
                // response is taken as final.
                msg = PostApi(@"/sea/einvoice-inputs/search", input, out result2);
            }

            if (!string.IsNullOrEmpty(msg)) return false;
            // Both branches meet here with result2 holding the body of the last call, which is
            // checked the same way whichever mode ran.
            o = Newtonsoft.Json.JsonConvert.DeserializeObject<EInvoiceOutput>(result2);
            if (o.Status != 2)
            {
                msg = string.IsNullOrEmpty(o.Message) ? "HTTP CODE " + o.Status.ToString() + ". " : o.Message + " " + o.Status.ToString() + ". ";
                return false;
            }

            // The saved mode is 2 when TransactionType is "NEW" and 1 otherwise. The invoice
            // number is looked up under the InvoiceSerial text and left-padded with zeros to eight
            // characters, so "123" is saved as "00000123".
            _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["InvoiceSerial"], _Lib.TransactionType == "NEW" ? 2 : 1,
                o.Data.KeyInvoiceNo[masterRow["InvoiceSerial"].ToString()].PadLeft(8, '0'), null, null);

            return true;
        }

        /// <summary>
        /// Builds a wrapper with no XML and with InvoiceSerial in the slot where Publish puts
        /// OriginalInvoiceKey. It writes the same disk copy and posts once. On Status 2 it saves
        /// with mode 11 and no invoice number.
        /// </summary>
        public static bool Cancel(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow, out string msg)
        {
            msg = string.Empty;
            var si = new EInvoiceInput(null, _Lib.RedInvoiceForm.ToString(), masterRow["RefKeyInvoice"].ToString(), masterRow["InvoiceSerial"].ToString());
            var input = Newtonsoft.Json.JsonConvert.SerializeObject(si);
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
                File.WriteAllText(EZInstance.XmlInvoicePath + @"\" + ((DateTime)masterRow["InvoiceDate"]).ToString("yyyy_MM") + "\\" + masterRow["RefKeyInvoice"].ToString() + ".xml", input);
            var result = string.Empty;
            msg = PostApi("/sea/einvoice-cancellations", input, out result);
            if (!string.IsNullOrEmpty(msg)) return false;

            // When the content is null the method returns false and leaves msg empty, so callers
            // cannot tell this case apart by message alone.
            if (result != null)
            {
                var o = Newtonsoft.Json.JsonConvert.DeserializeObject<EInvoiceOutput>(result);
                // An empty body deserializes to null with Newtonsoft.Json and is reported as
                // "response data null".
                if (o == null)
                {
                    msg = "response data null";
                    return false;
                }

                if (o.Status != 2)
                {
                    // Unlike Publish, only the bare Message is returned here, without the status.
                    // A rejection with an empty Message returns false with empty or null text.
                    msg = o.Message;
                    return false;
                }

                _Lib.EZInvoiceMethod.MInvoice_Save(_Lib.TransactionType, EZInstance.UserName, masterRow["InvoiceSerial"], 11, null, null, null);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the invoice XML in fixed order. A root element is chosen by adjustment type,
        /// followed by buyer and currency fields. Next comes a details list of item lines, an
        /// optional discount line and an optional notice line. Last come the totals for each tax
        /// bucket and for the whole invoice. The result is returned as one string.
        /// </summary>
        private static string eInvoiceInput(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode docNode = xmlDoc.CreateXmlDeclaration("1.0", "UFT-8", "");
            xmlDoc.AppendChild(docNode);
            XmlNode rootNode;
            // "CAI_CHINH" nests every field under adjustment/replacing/invoice. "THAY_THE" uses a
            // replacement root. Any other type uses a create root that also gets an adjustmentType
            // child.
            if (_Lib.InvoiceAdjustmentType.ToString() == "CAI_CHINH")
            {
                XmlNode replacedNode = xmlDoc.CreateElement("adjustment");
                xmlDoc.AppendChild(replacedNode);
                XmlNode replaceNode = xmlDoc.CreateElement("replacing");
                replacedNode.AppendChild(replaceNode);
                rootNode = xmlDoc.CreateElement("invoice");
                replaceNode.AppendChild(rootNode);
            }
            else if (_Lib.InvoiceAdjustmentType.ToString() == "THAY_THE")
            {
                rootNode = xmlDoc.CreateElement("replacement");
                xmlDoc.AppendChild(rootNode);
            }
            else
            {
                rootNode = xmlDoc.CreateElement("create");
                xmlDoc.AppendChild(rootNode);
                XmlNode ttchungNode = xmlDoc.CreateElement("adjustmentType");
                // This is a substring test on the whole comma list, so any text found inside it
                // yields "3". That includes "5", "13", and also "1" and "3" because of "11" and
                // "13". Any other value yields "1".
                ttchungNode.AppendChild(xmlDoc.CreateTextNode("5,7,9,11,13".Contains(_Lib.InvoiceAdjustmentType.ToString()) ? "3" : "1"));
                rootNode.AppendChild(ttchungNode);
            }

            XmlNode node;
            node = xmlDoc.CreateElement("pattern");
            node.AppendChild(xmlDoc.CreateTextNode(masterRow["InvoiceSerial"].ToString()));
            rootNode.AppendChild(node);

            // contractDate is written only when a contract number is present. The value is then
            // unboxed as DateTime, so a non-empty date of another type throws
            // InvalidCastException.
            if (!string.IsNullOrEmpty(_Lib.CustomerContractNumber.ToString()))
            {
                node = xmlDoc.CreateElement("contractNumber");
                node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerContractNumber.ToString()));
                rootNode.AppendChild(node);
                if (!string.IsNullOrEmpty(_Lib.CustomerContractDate.ToString()))
                {
                    node = xmlDoc.CreateElement("contractDate");
                    node.AppendChild(xmlDoc.CreateTextNode(((DateTime)_Lib.CustomerContractDate).ToString("yyyy-MM-dd")));
                    rootNode.AppendChild(node);
                }
            }
            node = xmlDoc.CreateElement("invoiceType");
            node.AppendChild(xmlDoc.CreateTextNode(masterRow["InvoiceTypeCode"].ToString()));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("companyName");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerCompanyName.ToString()));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("address");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerCompanyAddress.ToString()));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("phoneNumber");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerPhoneNumber.ToString()));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("taxCode");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString())));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("idNumber");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerCC_C_Dan.ToString()));
            rootNode.AppendChild(node);

            node = xmlDoc.CreateElement("buyerCode");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerMa_Nsach.ToString()));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("passport");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerHo_Chieu.ToString()));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("paymentMethod");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerPaymentMethod.ToString()));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("contactName");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerContactName.ToString()));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("contactBankAccount");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerBankAccount.ToString()));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("contactBankName");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerBankName.ToString()));
            rootNode.AppendChild(node);

            node = xmlDoc.CreateElement("currencyCode");
            node.AppendChild(xmlDoc.CreateTextNode(masterRow["CurrencyID"].ToString()));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("exchangeRate");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(masterRow["ExchangeRate"], 2)));
            rootNode.AppendChild(node);

            XmlNode invoiceDetailsNode = xmlDoc.CreateElement("details");
            rootNode.AppendChild(invoiceDetailsNode);
            // Twelve running sums, filled per detail row and written as the bucket totals at the
            // end. Each ColCK_ variable adds |FCOriginalAmount − TotalFCVAT| and each CK_ variable
            // adds |FCAmount3 − TotalFCVAT2|. The bucket is chosen by invoice type and VAT
            // percent.
            decimal ColCK_58 = 0, ColCK_510 = 0, ColCK_kct = 0, ColCK_0 = 0, ColCK_kkk = 0, CK_2 = 0, CK_55 = 0, CK_58 = 0, CK_510 = 0, CK_kct = 0, CK_0 = 0, CK_kkk = 0;

            // Rows are walked in table order from a copied array, and deleted rows are still in
            // it. RowState is tested first and && stops there, because reading any field of a
            // deleted row throws.
            DataRow[] srcRows = new DataRow[detailTable.Rows.Count];
            detailTable.Rows.CopyTo(srcRows, 0);

            // Counts only the rows that are written out, so the sequence in each line's extra JSON
            // runs 1, 2, 3 with no gaps for skipped rows.
            int cctmregLot = 0;
            foreach (DataRow row in srcRows)
            {
                // A row is skipped only when quantity, FCOriginalPrice and FCAmount3 are all zero;
                // any one non-zero keeps it. The quantity column is Quantity1 when
                // DoubleQuantityColumns is set, otherwise Quantity. These columns must hold
                // decimals, or the unboxing cast throws.
                if (row.RowState != DataRowState.Deleted && (!((decimal)row[EZInstance.DoubleQuantityColumns ? "Quantity1" : "Quantity"] == 0 && (decimal)row["FCOriginalPrice"] == 0 && (decimal)row["FCAmount3"] == 0)))
                {
                    // The first matching branch wins. For example, an 01GTKT row at VAT 8 with
                    // FCOriginalAmount 1000, TotalFCVAT 0, FCAmount3 80 and TotalFCVAT2 0 adds
                    // 1000 to ColCK_510 and 80 to CK_510. Type "2" feeds only CK_2, and 01GTKT at
                    // VAT 0 feeds only CK_55, so neither adds to a ColCK_ sum.
                    if (masterRow["InvoiceTypeID"].ToString() == "02GTTT")
                    {
                        ColCK_0 += Math.Abs((decimal)row["FCOriginalAmount"] - (decimal)row["TotalFCVAT"]);
                        CK_0 += Math.Abs((decimal)row["FCAmount3"] - (decimal)row["TotalFCVAT2"]);
                    }
                    else if (masterRow["InvoiceTypeID"].ToString() == "2")
                    {
                        CK_2 += Math.Abs((decimal)row["FCAmount3"] - (decimal)row["TotalFCVAT2"]);
                    }
                    else if (masterRow["InvoiceTypeID"].ToString() == "01GTKT" && (decimal)row["VATPercent"] == 0)
                    {
                        CK_55 += Math.Abs((decimal)row["FCAmount3"] - (decimal)row["TotalFCVAT2"]);
                    }
                    else if (masterRow["InvoiceTypeID"].ToString() == "01GTKT" && (decimal)row["VATPercent"] == 5)
                    {
                        ColCK_58 += Math.Abs((decimal)row["FCOriginalAmount"] - (decimal)row["TotalFCVAT"]);
                        CK_58 += Math.Abs((decimal)row["FCAmount3"] - (decimal)row["TotalFCVAT2"]);
                    }
                    else if (masterRow["InvoiceTypeID"].ToString() == "01GTKT" && (decimal)row["VATPercent"] == 8)
                    {
                        ColCK_510 += Math.Abs((decimal)row["FCOriginalAmount"] - (decimal)row["TotalFCVAT"]);
                        CK_510 += Math.Abs((decimal)row["FCAmount3"] - (decimal)row["TotalFCVAT2"]);
                    }
                    else if (masterRow["InvoiceTypeID"].ToString() == "01GTKT" && (decimal)row["VATPercent"] == 10)
                    {
                        ColCK_kct += Math.Abs((decimal)row["FCOriginalAmount"] - (decimal)row["TotalFCVAT"]);
                        CK_kct += Math.Abs((decimal)row["FCAmount3"] - (decimal)row["TotalFCVAT2"]);
                    }
                    else
                    {
                        ColCK_kkk += Math.Abs((decimal)row["FCOriginalAmount"] - (decimal)row["TotalFCVAT"]);
                        CK_kkk += Math.Abs((decimal)row["FCAmount3"] - (decimal)row["TotalFCVAT2"]);
                    }

                    var detailsNode = xmlDoc.CreateElement("detail");
                    invoiceDetailsNode.AppendChild(detailsNode);
                    // is_adjusted appears on item lines only when Invoice_UAT_32_78 equals 78. It
                    // is "0" when FCAmount3 is zero and "1" otherwise, while the discount and
                    // notice lines always include it.
                    if (EZInstance.Invoice_UAT_32_78 == 78)
                    {
                        node = xmlDoc.CreateElement("is_adjusted");
                        node.AppendChild(xmlDoc.CreateTextNode((decimal)row["FCAmount3"] == 0 ? "0" : "1"));
                        detailsNode.AppendChild(node);
                    }

                    node = xmlDoc.CreateElement("itemCode");
                    node.AppendChild(xmlDoc.CreateTextNode(row["ItemID"].ToString()));
                    detailsNode.AppendChild(node);
                    string itemName = string.Empty;

                    // Modes 1, 2 and 3 add lot, expiry or both to the name. In mode 3, lot "A1"
                    // with no expiry gives "Name, LOT No. A1", and a missing lot with an expiry
                    // gives only ", EXP yyyy-MM-dd".
                    if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
                    {
                        itemName = row["ItemName"].ToString() + (!string.IsNullOrEmpty(row["Lot"].ToString()) ? ", LOT No. " + row["Lot"].ToString() : string.Empty);
                    }
                    else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
                    {
                        itemName = row["ItemName"].ToString() + (row["ExpiryDate"] != DBNull.Value ? ", EXP " + ((DateTime)row["ExpiryDate"]).ToString("yyyy-MM-dd") : string.Empty);
                    }
                    else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
                    {
                        itemName = row["ItemName"].ToString() + (!string.IsNullOrEmpty(row["Lot"].ToString()) && row["ExpiryDate"] != DBNull.Value ? ", LOT No. " + row["Lot"].ToString() + ", EXP " + ((DateTime)row["ExpiryDate"]).ToString("yyyy-MM-dd") : !string.IsNullOrEmpty(row["Lot"].ToString()) ? ", LOT No. " + row["Lot"].ToString() : row["ExpiryDate"] != DBNull.Value ? ", EXP " + ((DateTime)row["ExpiryDate"]).ToString("yyyy-MM-dd") : string.Empty);
                    }
                    else
                    {
                        itemName = row["ItemName"].ToString();
                    }

                    node = xmlDoc.CreateElement("itemName");
                    node.AppendChild(xmlDoc.CreateTextNode(itemName));
                    detailsNode.AppendChild(node);

                    node = xmlDoc.CreateElement("unitName");
                    // The unit is left empty when the quantity is zero, as on a line that has only
                    // a price or an amount.
                    node.AppendChild(xmlDoc.CreateTextNode((decimal)row[EZInstance.DoubleQuantityColumns ? "Quantity1" : "Quantity"] != 0 ? row["UnitID"].ToString() : string.Empty));
                    detailsNode.AppendChild(node);

                    node = xmlDoc.CreateElement("quantity");
                    // Quantity, price and amount are written as absolute values, so a negative
                    // line loses its sign here. Each uses its own decimals setting from
                    // EZInstance.
                    node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)row[EZInstance.DoubleQuantityColumns ? "Quantity1" : "Quantity"]), EZInstance.QuantityDecimals)));
                    detailsNode.AppendChild(node);

                    node = xmlDoc.CreateElement("price");
                    node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)row["FCOriginalPrice"]), EZInstance.FCPriceDecimals)));
                    detailsNode.AppendChild(node);

                    node = xmlDoc.CreateElement("amount");
                    node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)row["FCAmount3"]), EZInstance.FCAmountDecimals)));
                    detailsNode.AppendChild(node);

                    // Type 02GTTT writes "KCT" and type "2" writes "KKKNT". Rates 0, 5, 8 and 10
                    // are written as numbers with 0 decimals. Any other rate, such as 3.5, writes
                    // "VT:" plus a vatamount element holding that percent with 2 decimals.
                    if (masterRow["InvoiceTypeID"].ToString() == "02GTTT" || masterRow["InvoiceTypeID"].ToString() == "2" || (decimal)row["VATPercent"] == 0 || (decimal)row["VATPercent"] == 5 || (decimal)row["VATPercent"] == 8 || (decimal)row["VATPercent"] == 10)
                    {
                        node = xmlDoc.CreateElement("vatpercentage");
                        node.AppendChild(xmlDoc.CreateTextNode(masterRow["InvoiceTypeID"].ToString() == "02GTTT" ? "KCT" : masterRow["InvoiceTypeID"].ToString() == "2" ? "KKKNT" : PublicClass.ConvertHTKKTNumber(row["VATPercent"], 0)));
                        detailsNode.AppendChild(node);
                    }
                    else
                    {
                        node = xmlDoc.CreateElement("vatpercentage");
                        node.AppendChild(xmlDoc.CreateTextNode("VT:"));
                        detailsNode.AppendChild(node);

                        node = xmlDoc.CreateElement("vatamount");
                        node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(row["VATPercent"], 2)));
                        detailsNode.AppendChild(node);
                    }

                    node = xmlDoc.CreateElement("amount_before_vat");
                    node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)row["FCOriginalAmount"]), EZInstance.FCAmountDecimals)));
                    detailsNode.AppendChild(node);

                    node = xmlDoc.CreateElement("total_after_vat");
                    // The line total is |FCAmount3 + FCOriginalAmount|, so the traced row above
                    // gives 1080.
                    node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)row["FCAmount3"] + (decimal)row["FCOriginalAmount"]), EZInstance.FCAmountDecimals)));
                    detailsNode.AppendChild(node);

                    cctmregLot++;
                    // The extra JSON holds the sequence number, the lot and the expiry as
                    // yyyy-MM-dd, or empty when there is none. It is stored as text, so its quotes
                    // are escaped by the XML writer.
                    var extra = new EInvoiceExtra(cctmregLot.ToString(), row["Lot"].ToString(), row["ExpiryDate"] != DBNull.Value ? ((DateTime)row["ExpiryDate"]).ToString("yyyy-MM-dd") : string.Empty);
                    node = xmlDoc.CreateElement("extra");
                    node.AppendChild(xmlDoc.CreateTextNode(Newtonsoft.Json.JsonConvert.SerializeObject(extra)));
                    detailsNode.AppendChild(node);
                }
            }


            // The discount line appears only when FCDiscountAmount is non-zero. It negates master
            // values without Abs, so a discount of 50 with VATFCAmount 5 gives amount -50,
            // amount_before_vat -5 and total_after_vat -55. It is not added to the bucket sums.
            if ((decimal)masterRow["FCDiscountAmount"] != 0)
            {
                var detailsNode = xmlDoc.CreateElement("detail");
                invoiceDetailsNode.AppendChild(detailsNode);
                node = xmlDoc.CreateElement("is_adjusted");
                node.AppendChild(xmlDoc.CreateTextNode("1"));
                detailsNode.AppendChild(node);

                node = xmlDoc.CreateElement("itemCode");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("itemName");
                node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerDiscountContent.ToString()));
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("unitName");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("quantity");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("price");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("amount");
                node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(-(decimal)masterRow["FCDiscountAmount"], EZInstance.FCAmountDecimals)));
                detailsNode.AppendChild(node);

                // The discount line takes its rate from the master VATPercent and follows the same
                // rules as the item lines.
                if (masterRow["InvoiceTypeID"].ToString() == "02GTTT" || masterRow["InvoiceTypeID"].ToString() == "2" || (decimal)masterRow["VATPercent"] == 0 || (decimal)masterRow["VATPercent"] == 5 || (decimal)masterRow["VATPercent"] == 8 || (decimal)masterRow["VATPercent"] == 10)
                {
                    node = xmlDoc.CreateElement("vatpercentage");
                    node.AppendChild(xmlDoc.CreateTextNode(masterRow["InvoiceTypeID"].ToString() == "02GTTT" ? "KCT" : masterRow["InvoiceTypeID"].ToString() == "2" ? "KKKNT" : PublicClass.ConvertHTKKTNumber(masterRow["VATPercent"], 0)));
                    detailsNode.AppendChild(node);
                }
                else
                {
                    node = xmlDoc.CreateElement("vatpercentage");
                    node.AppendChild(xmlDoc.CreateTextNode("VT:"));
                    detailsNode.AppendChild(node);

                    node = xmlDoc.CreateElement("vatamount");
                    node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(masterRow["VATPercent"], 2)));
                    detailsNode.AppendChild(node);
                }

                node = xmlDoc.CreateElement("amount_before_vat");
                node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(-(decimal)masterRow["VATFCAmount"], EZInstance.FCAmountDecimals)));
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("total_after_vat");
                node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(-(decimal)masterRow["FCDiscountAmount"] - (decimal)masterRow["VATFCAmount"], EZInstance.FCAmountDecimals)));
                detailsNode.AppendChild(node);

                var extra = new EInvoiceExtra(string.Empty, string.Empty, string.Empty);
                node = xmlDoc.CreateElement("extra");
                node.AppendChild(xmlDoc.CreateTextNode(Newtonsoft.Json.JsonConvert.SerializeObject(extra)));
                detailsNode.AppendChild(node);
            }

            // The notice line is written only when a notice is set. It has is_adjusted "2" and the
            // notice as item name, and every other field is empty except total_after_vat, which is
            // "0".
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                var detailsNode = xmlDoc.CreateElement("detail");
                invoiceDetailsNode.AppendChild(detailsNode);
                node = xmlDoc.CreateElement("is_adjusted");
                node.AppendChild(xmlDoc.CreateTextNode("2"));
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("itemCode");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("itemName");
                node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerInvoiceNotice.ToString()));
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("unitName");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("quantity");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("price");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("amount");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("vatpercentage");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("amount_before_vat");
                detailsNode.AppendChild(node);
                node = xmlDoc.CreateElement("total_after_vat");
                node.AppendChild(xmlDoc.CreateTextNode("0"));
                detailsNode.AppendChild(node);

                var extra = new EInvoiceExtra(string.Empty, string.Empty, string.Empty);
                node = xmlDoc.CreateElement("extra");
                node.AppendChild(xmlDoc.CreateTextNode(Newtonsoft.Json.JsonConvert.SerializeObject(extra)));
                detailsNode.AppendChild(node);
            }


            // Bucket totals are written in a fixed order. amount0 comes from CK_2, while
            // vatAmount0 and TaxableAmount0 both come from CK_55. For rates 5, 8 and 10 and for
            // KCT and KKKNT, TaxableAmount is the sum of the other two. The traced row therefore
            // gives amount8 1000, vatAmount8 80 and TaxableAmount8 1080.
            node = xmlDoc.CreateElement("amount0");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_2, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("vatAmount0");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_55, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("TaxableAmount0");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_55, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);

            node = xmlDoc.CreateElement("amount5");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(ColCK_58, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("vatAmount5");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_58, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("TaxableAmount5");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_58 + ColCK_58, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);

            node = xmlDoc.CreateElement("amount8");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(ColCK_510, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("vatAmount8");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_510, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("TaxableAmount8");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_510 + ColCK_510, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);

            node = xmlDoc.CreateElement("amount10");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(ColCK_kct, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("vatAmount10");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_kct, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("TaxableAmount10");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_kct + ColCK_kct, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);

            node = xmlDoc.CreateElement("amountKCT");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(ColCK_0, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("vatAmount-1");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_0, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("TaxableAmount-1");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_0 + ColCK_0, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);

            node = xmlDoc.CreateElement("amountKKKNT");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(ColCK_kkk, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("vatAmount-2");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_kkk, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("TaxableAmount-2");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(CK_kkk + ColCK_kkk, EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);

            // amountCK is |FCDiscountAmount|, and amount is |TotalFCAmount − FCDiscountAmount|, so
            // a TotalFCAmount of 1000 with a discount of 50 gives 950.
            node = xmlDoc.CreateElement("amountCK");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow["FCDiscountAmount"]), EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);

            node = xmlDoc.CreateElement("amount");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow["TotalFCAmount"] - (decimal)masterRow["FCDiscountAmount"]), EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);

            // The invoice-level rate uses the master VATPercent and the same KCT, KKKNT, number or
            // "VT:" rules as the lines.
            if (masterRow["InvoiceTypeID"].ToString() == "02GTTT" || masterRow["InvoiceTypeID"].ToString() == "2" || (decimal)masterRow["VATPercent"] == 0 || (decimal)masterRow["VATPercent"] == 5 || (decimal)masterRow["VATPercent"] == 8 || (decimal)masterRow["VATPercent"] == 10)
            {
                node = xmlDoc.CreateElement("vatpercentage");
                node.AppendChild(xmlDoc.CreateTextNode(masterRow["InvoiceTypeID"].ToString() == "02GTTT" ? "KCT" : masterRow["InvoiceTypeID"].ToString() == "2" ? "KKKNT" : PublicClass.ConvertHTKKTNumber(masterRow["VATPercent"], 0)));
                rootNode.AppendChild(node);
            }
            else
            {
                node = xmlDoc.CreateElement("vatpercentage");
                node.AppendChild(xmlDoc.CreateTextNode("VT:"));
                rootNode.AppendChild(node);

                node = xmlDoc.CreateElement("vatamount");
                node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(masterRow["VATPercent"], 2)));
                rootNode.AppendChild(node);
            }

            // amount_before_vat is |FCVAT − VATFCAmount|. total_after_vat and the amount in words
            // both use |TotalFCOriginalAmount|, so the words always match the written total.
            node = xmlDoc.CreateElement("amount_before_vat");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow["FCVAT"] - (decimal)masterRow["VATFCAmount"]), EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("total_after_vat");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow["TotalFCOriginalAmount"]), EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("totalAmountInWords");
            node.AppendChild(xmlDoc.CreateTextNode(EZInstance.NumToWordVN(Math.Abs((decimal)masterRow["TotalFCOriginalAmount"]), masterRow["CurrencyID"], EZInstance.FCAmountDecimals)));
            rootNode.AppendChild(node);
            // The issue date is InvoiceDate formatted yyyy-MM-dd, the same source that names the
            // month folder of the disk copy.
            node = xmlDoc.CreateElement("invoiceIssuedDate");
            node.AppendChild(xmlDoc.CreateTextNode(((DateTime)masterRow["InvoiceDate"]).ToString("yyyy-MM-dd")));
            rootNode.AppendChild(node);
            node = xmlDoc.CreateElement("buyerEmailAddress");
            node.AppendChild(xmlDoc.CreateTextNode(_Lib.CustomerEmailAddress.ToString()));
            rootNode.AppendChild(node);

            // OuterXml returns the whole document with its declaration as a single unindented
            // string, which Publish embeds in the JSON request.
            return xmlDoc.OuterXml;
        }
    }
}
