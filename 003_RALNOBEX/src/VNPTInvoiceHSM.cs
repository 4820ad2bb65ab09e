/*
 * Sends customer and invoice data to a remote e-invoice web service and records the outcome
 * locally. UpdateCus, PublishInv, AdjustInvoice and ReplaceInvoice each build an XML payload with
 * a private Fill…From builder. They pass it with credentials and settings from EZInstance to the
 * matching VNPTEInvoiceHSM call, while CancelInvoice sends only a key. Every public method reads
 * the returned string by searching for the markers EXCEPTION, Error- and OK, in that order. On
 * success the invoice methods save the key and number through
 * eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save and return an empty msg. The builders can also write
 * a copy of each payload under EZInstance.XmlInvoicePath.
 */
using System;
using System.Data;
using System.Xml;
using RALNOBEX.Invoices;

namespace RALNOBEX {
    public static partial class VNPTInvoiceHSM {
        /// <summary>
        /// Builds the customer-update endpoint by appending the page path to
        /// EZInstance.EInvoiceServiceUrl. The base URL must therefore be stored without a trailing
        /// slash, or the result contains a doubled separator. UpdateCus uses this address, while
        /// the four invoice operations use the one below.
        /// </summary>
        private static string EInvoiceTracingUrlUpdateCus() {
            return EZInstance.EInvoiceServiceUrl + "/tracuuhoadondientu.asmx";
        }
        /// <summary>
        /// Publish, adjust, replace and cancel go to the invoice API endpoint.
        /// </summary>
        private static string EInvoiceTracingUrlPublish() {
            return EZInstance.EInvoiceServiceUrl + "/InvoiceAPI/InvoiceWS.asmx";
        }
        /// <summary>
        /// Sends one customer's details to the customer-update endpoint and reports success as a
        /// bool, using a payload that FillInvoiceCustomerFrom builds from the given row. Unlike the
        /// invoice methods, this one never translates error codes, so msg always holds the service
        /// reply exactly as returned, whether the call succeeded or failed.
        /// </summary>
        public static bool UpdateCus(DataRow row, out string msg) {
            msg = string.Empty;
            // The payload builder runs as an argument expression before the web call. A missing
            // column or a failed local XML save therefore throws here, and nothing is sent.
            msg = VNPTEInvoiceHSM.UpdateCus(FillInvoiceCustomerFrom(row),
                EZInstance.EWebserviceUsername, EZInstance.EWebservicePassword, EInvoiceTracingUrlUpdateCus());
            // The markers are tested in a fixed order. A reply containing EXCEPTION or Error-
            // fails even if it also contains OK, and a reply with none of the three markers also
            // fails. True therefore needs OK with neither failure marker present.
            if (msg.Contains("EXCEPTION")) return false;
            if (msg.Contains("Error-")) return false;
            if (msg.Contains("OK")) return true;
            return false;
        }
        /// <summary>
        /// Issues a new invoice. It builds the publish XML from the master row and detail lines and
        /// sends it to the invoice API with the system code, authorization, web-service
        /// credentials, RedInvoiceForm and the row's Pattern. It then parses the reply. On success
        /// it records the returned key and number and returns true with msg emptied. On failure msg
        /// holds the raw reply or a translated error text.
        /// </summary>
        public static bool PublishInv(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg) {
            // FillInvoicePublishFrom is evaluated before VNPTEInvoiceHSM.PublishInv is entered. A
            // cast failure on a detail column, a missing column, or an IO error while saving the
            // local copy therefore throws out of this method before anything reaches the service.
            msg = VNPTEInvoiceHSM.PublishInv(EZInstance.EInvoiceSystemCode, EZInstance.EInvoiceAuthorization, FillInvoicePublishFrom(eZInvoiceLib, masterRow, detailTable),
                EZInstance.EWebserviceUsername, EZInstance.EWebservicePassword, eZInvoiceLib.RedInvoiceForm.ToString(),
                masterRow["Pattern"].ToString(), EInvoiceTracingUrlPublish());
            // An EXCEPTION reply returns false with the raw reply left in msg, without any
            // dictionary lookup.
            if (msg.Contains("EXCEPTION")) return false;
            if (msg.Contains("Error-")) {
                // The whole reply is used as the dictionary key, so only a reply that exactly
                // equals a known code is translated. Anything else, such as a code followed by
                // extra text, gets the generic fallback message with the raw reply embedded after
                // the code label.
                msg = VNPTEInvoiceSignToken.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceSignToken.EInvoiceErrorDictionary[msg] : "Đã xảy ra lỗi kỹ thuật ngoài hệ thống EZ. Mã lỗi:" + msg + " Vui lòng liên hệ tổng đài hỗ trợ để xử lý.";
                return false;
            }
            if (msg.Contains("OK")) {
                // The key is the text between the first '-' and the first '_', and the number is
                // everything after that '_'. For a reply of OK-K1_45 this gives key K1 and number
                // 45. If '_' is missing or comes before the first '-', the computed length is
                // negative and Substring throws ArgumentOutOfRangeException.
                var invoiceFkey = msg.Substring(msg.IndexOf('-') + 1, msg.IndexOf('_') - msg.IndexOf('-') - 1);
                var invoiceNo = msg.Substring(msg.IndexOf('_') + 1);
                // The number is left-padded with zeros to eight characters before saving, so 45 is
                // stored as 00000045, and a longer number is kept whole. The fourth argument is 2
                // when TransactionType is EZINVOICE_ADD and 1 for any other transaction type.
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName,
                    invoiceFkey, eZInvoiceLib.TransactionType == "EZINVOICE_ADD" ? 2 : 1, invoiceNo.PadLeft(8, '0'));
                // Success returns an empty msg, so the parsed reply is not handed back to the
                // caller.
                msg = string.Empty;
                return true;
            }
            // A reply with no recognised marker returns false and leaves the unmodified reply in
            // msg.
            return false;
        }
        /// <summary>
        /// Sends an adjustment for an existing invoice. It follows the same steps as PublishInv,
        /// but the payload comes from FillInvoiceAdjustFrom and OriginalInvoiceKey is passed as an
        /// extra argument ahead of the form value. The success reply is also split differently when
        /// the key is extracted.
        /// </summary>
        public static bool AdjustInvoice(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg) {
            msg = VNPTEInvoiceHSM.AdjustInvoice(EZInstance.EInvoiceSystemCode, EZInstance.EInvoiceAuthorization, FillInvoiceAdjustFrom(eZInvoiceLib, masterRow, detailTable),
                EZInstance.EWebserviceUsername, EZInstance.EWebservicePassword, eZInvoiceLib.OriginalInvoiceKey.ToString(), eZInvoiceLib.RedInvoiceForm.ToString(),
                masterRow["Pattern"].ToString(), EInvoiceTracingUrlPublish());
            if (msg.Contains("EXCEPTION")) return false;
            // Error replies are translated by exact dictionary match, with the same fallback text
            // as in PublishInv.
            if (msg.Contains("Error-")) {
                msg = VNPTEInvoiceSignToken.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceSignToken.EInvoiceErrorDictionary[msg] : "Đã xảy ra lỗi kỹ thuật ngoài hệ thống EZ. Mã lỗi:" + msg + " Vui lòng liên hệ tổng đài hỗ trợ để xử lý.";
                return false;
            }
            if (msg.Contains("OK")) {
                // Here the key starts after the last ';' rather than after a '-'. For a reply of
                // OK:a;b;K1_45 this yields key K1 and number 45. With no ';' at all, LastIndexOf
                // returns -1 and the key runs from position 0 up to the first '_'. A '_' placed
                // before the last ';' gives a negative length, and Substring throws.
                var invoiceFkey = msg.Substring(msg.LastIndexOf(';') + 1, msg.IndexOf('_') - msg.LastIndexOf(';') - 1);
                var invoiceNo = msg.Substring(msg.IndexOf('_') + 1);
                // The saved record uses the key parsed from the reply, not OriginalInvoiceKey, and
                // pads the number to eight digits as on publish.
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName,
                    invoiceFkey, eZInvoiceLib.TransactionType == "EZINVOICE_ADD" ? 2 : 1, invoiceNo.PadLeft(8, '0'));
                msg = string.Empty;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sends a replacement for an existing invoice. It passes OriginalInvoiceKey like
        /// AdjustInvoice and builds the payload with FillInvoiceReplaceFrom, which writes no KTao
        /// element.
        /// </summary>
        public static bool ReplaceInvoice(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg) {
            msg = VNPTEInvoiceHSM.ReplaceInvoice(EZInstance.EInvoiceSystemCode, EZInstance.EInvoiceAuthorization, FillInvoiceReplaceFrom(eZInvoiceLib, masterRow, detailTable),
                EZInstance.EWebserviceUsername, EZInstance.EWebservicePassword, eZInvoiceLib.OriginalInvoiceKey.ToString(), eZInvoiceLib.RedInvoiceForm.ToString(),
                masterRow["Pattern"].ToString(), EInvoiceTracingUrlPublish());
            if (msg.Contains("EXCEPTION")) return false;
            // Error handling matches the other invoice operations: the reply becomes a dictionary
            // text when it exactly matches a known code, and the generic fallback otherwise.
            if (msg.Contains("Error-")) {
                msg = VNPTEInvoiceSignToken.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceSignToken.EInvoiceErrorDictionary[msg] : "Đã xảy ra lỗi kỹ thuật ngoài hệ thống EZ. Mã lỗi:" + msg + " Vui lòng liên hệ tổng đài hỗ trợ để xử lý.";
                return false;
            }
            if (msg.Contains("OK")) {
                // The reply is parsed as in AdjustInvoice. The key lies between the last ';' and
                // the first '_', and the number follows that '_'.
                var invoiceFkey = msg.Substring(msg.LastIndexOf(';') + 1, msg.IndexOf('_') - msg.LastIndexOf(';') - 1);
                var invoiceNo = msg.Substring(msg.IndexOf('_') + 1);
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName,
                    invoiceFkey, eZInvoiceLib.TransactionType == "EZINVOICE_ADD" ? 2 : 1, invoiceNo.PadLeft(8, '0'));
                msg = string.Empty;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Cancels the invoice identified by fkey. No XML is built: only the key is sent, together
        /// with the system code, authorization and credentials, to the invoice API endpoint.
        /// eZInvoiceLib is used only for the local record after a successful reply.
        /// </summary>
        public static bool CancelInvoice(EZInvoiceLib eZInvoiceLib, string fkey, out string msg) {
            msg = VNPTEInvoiceHSM.CancelInvoice(EZInstance.EInvoiceSystemCode, EZInstance.EInvoiceAuthorization, fkey,
                EZInstance.EWebserviceUsername, EZInstance.EWebservicePassword, EInvoiceTracingUrlPublish());
            if (msg.Contains("EXCEPTION")) return false;
            // An Error- reply becomes a dictionary text on an exact match, or the generic fallback
            // with the raw reply embedded.
            if (msg.Contains("Error-")) {
                msg = VNPTEInvoiceSignToken.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceSignToken.EInvoiceErrorDictionary[msg] : "Đã xảy ra lỗi kỹ thuật ngoài hệ thống EZ. Mã lỗi:" + msg + " Vui lòng liên hệ tổng đài hỗ trợ để xử lý.";
                return false;
            }
            if (msg.Contains("OK")) {
                // The reply is not parsed here. The given fkey is recorded with the fixed value 11
                // and a null invoice number.
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName,
                    fkey, 11, null);
                msg = string.Empty;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds the publish payload as an Invoices root holding one Invoice, which contains a key
        /// and an Infor block. Infor receives the seller and buyer header fields, then an HHDVu
        /// container of line items, then the summary totals, since children appear in append order.
        /// m is the voucher master row, dt holds the detail lines, and e supplies buyer and notice
        /// fields through ToString. Any of those e fields that is null throws
        /// NullReferenceException.
        /// </summary>
        private static string FillInvoicePublishFrom(EZInvoiceLib e, DataRow m, DataTable dt) {
            XmlDocument xmldt = new XmlDocument();
            // The declaration is appended before the root element, because XmlDocument only
            // accepts a declaration as the first node. An XmlDocument also allows a single root
            // element, so everything else hangs under Invoices.
            XmlNode node = xmldt.CreateXmlDeclaration("1.0", "UTF-8", "no");
            xmldt.AppendChild(node);
            XmlNode InvoiceList = xmldt.CreateElement("Invoices");
            xmldt.AppendChild(InvoiceList);
            XmlNode InvoiceData = xmldt.CreateElement("Invoice");
            InvoiceList.AppendChild(InvoiceData);
            XmlNode inode = xmldt.CreateElement("key");
            // Both key and Invcode carry the voucher's InvoiceNo, so the same value appears twice
            // in the payload.
            inode.AppendChild(xmldt.CreateTextNode(m["InvoiceNo"].ToString()));
            InvoiceData.AppendChild(inode);
            XmlNode TTChung = xmldt.CreateElement("Infor");
            InvoiceData.AppendChild(TTChung);
            inode = xmldt.CreateElement("Invcode");
            inode.AppendChild(xmldt.CreateTextNode(m["InvoiceNo"].ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("NBan");
            // Seller name, address and tax code come from EZInstance settings rather than from the
            // row.
            inode.AppendChild(xmldt.CreateTextNode(EZInstance.NameOfEnterprise));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("DChi");
            inode.AppendChild(xmldt.CreateTextNode(EZInstance.AddressOfEnterprise));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("MST");
            inode.AppendChild(xmldt.CreateTextNode(EZInstance.TaxCodeOfEnterprise));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("MKHang");
            // DataRow values pass through ToString, which turns DBNull into an empty string. A
            // missing customer code therefore writes an empty element instead of failing.
            inode.AppendChild(xmldt.CreateTextNode(m["CustomerCode"].ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("Ten");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerCompanyName.ToString()));
            TTChung.AppendChild(inode);
            // The buyer fields reuse the element names DChi and MST. The two pairs differ only by
            // position within Infor, with the seller's pair written first.
            inode = xmldt.CreateElement("DChi");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerCompanyAddress.ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("SDThoai");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerPhoneNumber.ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("MST");
            // The buyer tax code goes through PublicClass.ConvertHTKKTTaxcode before it is
            // written, while the seller tax code above is written as stored.
            inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(e.CustomerTaxcode.ToString())));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("CCCDan");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerCC_C_Dan.ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("MaNSach");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerMa_Nsach.ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("HChieu");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerHo_Chieu.ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("HTTToan");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerPaymentMethod.ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("Email");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerContactName.ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("STKNHang");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerBankAccount.ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("TNHang");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerBankName.ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("Ttcktmai");
            inode.AppendChild(xmldt.CreateTextNode(m["CurrencyUnit"].ToString()));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("Tgia");
            // The exchange rate always uses two decimals, independent of the FC decimal settings
            // applied to prices and amounts.
            inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["ExchangeRate"], 2)));
            TTChung.AppendChild(inode);
            inode = xmldt.CreateElement("TSuat");
            // Header TSuat: when the voucher currency equals VND, the master VATRate is written
            // with no decimals. When it equals FREETAX, the literal KCT is written, and any other
            // currency yields KKKNT. Each line later applies the same rule to its own VATRate.
            inode.AppendChild(xmldt.CreateTextNode(m["CurrencyUnit"].ToString() == VND.ToString() ? PublicClass.ConvertHTKKTNumber(m["VATRate"], 0) : m["CurrencyUnit"].ToString() == FREETAX.ToString() ? "KCT" : "KKKNT"));
            TTChung.AppendChild(inode);
            // This HHDVu element is the list container, and each emitted line becomes a nested
            // HHDVu inside it. It is appended to Infor before the totals, so the totals follow the
            // lines in the output.
            XmlNode DSHHDVu = xmldt.CreateElement("HHDVu");
            TTChung.AppendChild(DSHHDVu);
            // Accumulators filled by the loop: the TS* sums collect line tax per rate, the TienTS*
            // sums collect net line amounts per rate, KCT holds zero-rate net amounts and KKKNT
            // holds net amounts for the currencies routed there. All of them start at zero, so an
            // empty dt writes zero totals.
            decimal TS5 = 0;
            decimal TS8 = 0;
            decimal TS10 = 0;
            decimal KCT = 0;
            decimal KKKNT = 0;
            decimal TienTS5 = 0;
            decimal TienTS8 = 0;
            decimal TienTS10 = 0;
            // STT counts only emitted item lines, so rows skipped by the filter leave no gaps in
            // the numbering.
            int STT = 0;
            // PriceCalMethod selects the amount column. When it differs from VND.ToString(), line
            // amounts are read from SalesAmountAfterDiscount. Otherwise they come from
            // SalesAmount2. Every net amount, price and line total below reads this column.
            string amountColumn = "SalesAmount" + (m["PriceCalMethod"].ToString() != VND.ToString() ? "AfterDiscount" : "2");
            foreach (DataRow row in dt.Rows) {
                // The RowState test must come first, because reading a field of a deleted row
                // throws DeletedRowInaccessibleException and && stops before the casts. A
                // surviving row is emitted only if its quantity, ConvertedPrice or Amount is
                // non-zero. Quantity comes from ConvertedQuantity when DoubleQuantityColumns is
                // set, otherwise from Quantity. The direct casts need decimal values, so DBNull
                // throws InvalidCastException.
                if (row.RowState != DataRowState.Deleted && ((decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"] != 0 || (decimal)row["ConvertedPrice"] != 0 || (decimal)row["Amount"] != 0)) {
                    // The bucket is chosen by voucher currency first and line rate second.
                    // Currencies matching FOREIGNCURRENCYBEFORE or FREETAX send the net amount to
                    // KKKNT whatever the rate. Otherwise rates 0, 5 and 8 have their own buckets,
                    // and any other rate falls into the TS10 pair. Example: rate 8, amount
                    // 1,000,000, DiscountAmount 50,000, VATAmount 76,000 and RetailDiscountAmount
                    // 0 add 76,000 to TS8 and 950,000 to TienTS8.
                    if (m["CurrencyUnit"].ToString() == FOREIGNCURRENCYBEFORE || m["CurrencyUnit"].ToString() == FREETAX.ToString()) { KKKNT += (decimal)row[amountColumn] - (decimal)row["DiscountAmount"]; }
                    else if ((decimal)row["VATRate"] == 0) { KCT += (decimal)row[amountColumn] - (decimal)row["DiscountAmount"]; }
                    else if ((decimal)row["VATRate"] == 5) { TS5 += (decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"]; TienTS5 += (decimal)row[amountColumn] - (decimal)row["DiscountAmount"]; }
                    else if ((decimal)row["VATRate"] == 8) { TS8 += (decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"]; TienTS8 += (decimal)row[amountColumn] - (decimal)row["DiscountAmount"]; }
                    else { TS10 += (decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"]; TienTS10 += (decimal)row[amountColumn] - (decimal)row["DiscountAmount"]; }
                    // Each emitted row gets its own HHDVu under the container. Its children follow
                    // the order Code, Ten, DVTinh, SLuong, the price and amount fields of the
                    // chosen layout, TSuat, TgTCThue, the line total, and STT.
                    XmlNode tthdvu = xmldt.CreateElement("HHDVu");
                    DSHHDVu.AppendChild(tthdvu);
                    inode = xmldt.CreateElement("Code");
                    inode.AppendChild(xmldt.CreateTextNode(row["InventoryCode"].ToString()));
                    tthdvu.AppendChild(inode);
                    string invName = string.Empty;
                    // EInvoiceItemNameWithLotandDate selects the item label. Mode 1 appends the
                    // lot code after " (Lô " when LotCode is non-empty. Mode 2 appends the receipt
                    // date as dd/MM/yy after " (" when DateOfReceipt is not DBNull. Mode 3 appends
                    // both, separated by a comma, or whichever one is present. Any other value
                    // uses InventoryName alone.
                    if (EZInstance.EInvoiceItemNameWithLotandDate == 1) {
                        invName = row["InventoryName"].ToString() + (!string.IsNullOrEmpty(row["LotCode"].ToString()) ? " (Lô " + row["LotCode"].ToString() : string.Empty);
                    }
                    else if (EZInstance.EInvoiceItemNameWithLotandDate == 2) {
                        // The DBNull test guards the DateTime cast, which would throw
                        // InvalidCastException on an empty receipt date.
                        invName = row["InventoryName"].ToString() + (row["DateOfReceipt"] != DBNull.Value ? " (" + ((DateTime)row["DateOfReceipt"]).ToString("dd/MM/yy") : string.Empty);
                    }
                    else if (EZInstance.EInvoiceItemNameWithLotandDate == 3) {
                        invName = row["InventoryName"].ToString() + (!string.IsNullOrEmpty(row["LotCode"].ToString()) && row["DateOfReceipt"] != DBNull.Value ? " (Lô " + row["LotCode"].ToString() + ", " + ((DateTime)row["DateOfReceipt"]).ToString("dd/MM/yy") :
                                                      !string.IsNullOrEmpty(row["LotCode"].ToString()) ? " (Lô " + row["LotCode"].ToString() : row["DateOfReceipt"] != DBNull.Value ? " (" + ((DateTime)row["DateOfReceipt"]).ToString("dd/MM/yy") : string.Empty);
                    }
                    else { invName = row["InventoryName"].ToString(); }
                    inode = xmldt.CreateElement("Ten");
                    inode.AppendChild(xmldt.CreateTextNode(invName));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement("DVTinh");
                    // The unit name is written only when the quantity is non-zero, so amount-only
                    // lines get an empty DVTinh.
                    inode.AppendChild(xmldt.CreateTextNode((decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"] != 0 ? row["UnitName"].ToString() : string.Empty));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement("SLuong");
                    // Quantity is formatted with QuantityDecimals, which is separate from the
                    // FCPriceDecimals and FCAmountDecimals used for money fields below.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"], EZInstance.QuantityDecimals)));
                    tthdvu.AppendChild(inode);
                    // Three pricing layouts follow. With CurrencyUnit "0" and no discount text,
                    // the line shows unit price, discount rate and discount amount beside the
                    // pre-discount amount. With CurrencyUnit "0" and discount text, only price and
                    // pre-discount amount appear, and the discount moves to a separate row after
                    // the loop. For any other currency, the price is derived from the net amount.
                    if (m["CurrencyUnit"].ToString() == "0" && string.IsNullOrEmpty(e.CustomerDiscountContent.ToString())) {
                        inode = xmldt.CreateElement("DGia");
                        // When PriceCalMethod equals VND, VAT is backed out of ConvertedPrice as
                        // price × 100 / (100 + VATRate), rounded to FCPriceDecimals. For example,
                        // 110,000 at rate 10 gives 100,000. Otherwise ConvertedPrice is written
                        // unchanged.
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(m["PriceCalMethod"].ToString() != VND.ToString() ? (decimal)row["ConvertedPrice"] : decimal.Round(((decimal)row["ConvertedPrice"]) * 100 / (100 + (decimal)row["VATRate"]), EZInstance.FCPriceDecimals)), EZInstance.FCPriceDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement("TLCKhau");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row["DiscountRate"], EZInstance.PercentDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement("STCKhau");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row["DiscountAmount"], EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                        // With InvoiceMultiVATaxes set, the pre-discount amount goes under TgTThue
                        // and the line total below goes under ThTien. Without it the names are
                        // swapped, so every line carries each of the two names exactly once.
                        inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TgTThue" : "ThTien");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row[amountColumn], EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                    }
                    else if (m["CurrencyUnit"].ToString() == "0" && !string.IsNullOrEmpty(e.CustomerDiscountContent.ToString())) {
                        // This layout writes no TLCKhau or STCKhau on the line. The discount
                        // appears only as the separate row added after the loop.
                        inode = xmldt.CreateElement("DGia");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(m["PriceCalMethod"].ToString() != VND.ToString() ? (decimal)row["ConvertedPrice"] : decimal.Round(((decimal)row["ConvertedPrice"]) * 100 / (100 + (decimal)row["VATRate"]), EZInstance.FCPriceDecimals)), EZInstance.FCPriceDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TgTThue" : "ThTien");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row[amountColumn], EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                    }
                    else {
                        // The quantity test prevents a DivideByZeroException. Lines with zero
                        // quantity get no DGia element at all.
                        if ((decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"] != 0) {
                            inode = xmldt.CreateElement("DGia");
                            // Unit price is the net amount divided by quantity, rounded to
                            // FCPriceDecimals. For example, amount 1,000,000 with discount 100,000
                            // and quantity 3 gives 300,000. With quantity 7 it gives 128,571.43 at
                            // two decimals.
                            inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)decimal.Round(((decimal)row[amountColumn] - (decimal)row["DiscountAmount"]) / (decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"], EZInstance.FCPriceDecimals), EZInstance.FCPriceDecimals)));
                            tthdvu.AppendChild(inode);
                        }
                        inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TgTThue" : "ThTien");
                        // In this layout the amount is already net of DiscountAmount. The two
                        // CurrencyUnit "0" layouts instead write the amount before discount.
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)row[amountColumn] - (decimal)row["DiscountAmount"]), EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                    }
                    inode = xmldt.CreateElement("TSuat");
                    // Line TSuat uses the header rule with the line's own VATRate, so lines with
                    // different rates each show their own percentage when the currency is VND.
                    inode.AppendChild(xmldt.CreateTextNode(m["CurrencyUnit"].ToString() == VND.ToString() ? PublicClass.ConvertHTKKTNumber(row["VATRate"], 0) : m["CurrencyUnit"].ToString() == FREETAX.ToString() ? "KCT" : "KKKNT"));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTCThue");
                    // Line tax is VATAmount minus RetailDiscountAmount, the same figure that is
                    // added to the TS* buckets above.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"]), EZInstance.FCAmountDecimals)));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "ThTien" : "TgTThue");
                    // Line total = amount + VATAmount − RetailDiscountAmount − DiscountAmount.
                    // With the earlier example this gives 1,000,000 + 76,000 − 0 − 50,000 =
                    // 1,026,000.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)row[amountColumn] + (decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"] - (decimal)row["DiscountAmount"]), EZInstance.FCAmountDecimals)));
                    tthdvu.AppendChild(inode);
                    // The counter is incremented before it is written, so the first emitted line
                    // is numbered 1.
                    STT++;
                    inode = xmldt.CreateElement("STT");
                    inode.AppendChild(xmldt.CreateTextNode(STT.ToString()));
                    tthdvu.AppendChild(inode);
                }
            }
            {
                // A separate discount row is added only when CurrencyUnit is "0", discount text is
                // present and TotalWholesaleDiscount is non-zero. It carries the text in Ten and
                // the discount in ThTien and TgTThue. Its STT is empty, so it sits outside the
                // numbered lines.
                if (m["CurrencyUnit"].ToString() == "0" && !string.IsNullOrEmpty(e.CustomerDiscountContent.ToString()) && ((decimal)m["TotalWholesaleDiscount"]) != 0) {
                    XmlNode dsck = xmldt.CreateElement("HHDVu");
                    DSHHDVu.AppendChild(dsck);
                    // Empty elements are still appended, so this row has the same children in the
                    // same order as an item line in the discount-text layout.
                    inode = xmldt.CreateElement("Code");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("Ten");
                    inode.AppendChild(xmldt.CreateTextNode(e.CustomerDiscountContent.ToString()));
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("DVTinh");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("SLuong");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("DGia");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("ThTien");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["TotalWholesaleDiscount"], EZInstance.FCAmountDecimals)));
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuat");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTCThue");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["TotalWholesaleDiscount"], EZInstance.FCAmountDecimals)));
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("STT");
                    inode.AppendChild(xmldt.CreateTextNode(string.Empty));
                    dsck.AppendChild(inode);
                }
                {
                    // A non-empty CustomerInvoiceNotice adds a text-only row after the item lines
                    // and any discount row. Only Ten has content, and every other child, including
                    // STT, is empty.
                    if (!string.IsNullOrEmpty(e.CustomerInvoiceNotice.ToString())) {
                        XmlNode truongtt1 = xmldt.CreateElement("HHDVu");
                        DSHHDVu.AppendChild(truongtt1);
                        inode = xmldt.CreateElement("Code");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("Ten");
                        inode.AppendChild(xmldt.CreateTextNode(e.CustomerInvoiceNotice.ToString()));
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("DVTinh");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("SLuong");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("DGia");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("ThTien");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("TSuat");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("TgTCThue");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("TgTThue");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("STT");
                        inode.AppendChild(xmldt.CreateTextNode(string.Empty));
                        truongtt1.AppendChild(inode);
                    }
                    // The eight accumulator values are appended to Infor after the item container,
                    // each formatted with FCAmountDecimals.
                    inode = xmldt.CreateElement("TSuat0");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(KKKNT, EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuatKhongTinhThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(KCT, EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuat5");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TS5, EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuat10");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TienTS5, EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuat0");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TS8, EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuatKhongTinhThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TienTS8, EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuat5");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TS10, EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuat10");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TienTS10, EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("STCKhau");
                    // Summary STCKhau is TotalWholesaleDiscount when CurrencyUnit is "0" and 0
                    // otherwise. The (object) cast boxes the decimal for ConvertHTKKTNumber.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(m["CurrencyUnit"].ToString() == "0" ? (decimal)m["TotalWholesaleDiscount"] : 0), EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("ThTien");
                    // The summary figures below come from the master row rather than from the loop
                    // sums. ThTien is ConvertedAmount − TotalWholesaleDiscount, TgTCThue is
                    // TaxBasedOnTotalAmount − TotalVAT, and TgTThue is TotalVAT.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)m["ConvertedAmount"] - (decimal)m["TotalWholesaleDiscount"]), EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTCThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)m["TaxBasedOnTotalAmount"] - (decimal)m["TotalVAT"]), EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)m["TotalVAT"], EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTTTBSo");
                    inode.AppendChild(xmldt.CreateTextNode(EZInstance.NumToWordVN((object)(decimal)m["TotalVAT"], m["CurrencyUnit"], EZInstance.FCAmountDecimals)));
                    TTChung.AppendChild(inode);
                    inode = xmldt.CreateElement("NLap");
                    // The voucher date is written as dd/MM/yy. A DBNull VoucherDate throws
                    // InvalidCastException here, before any copy is saved.
                    inode.AppendChild(xmldt.CreateTextNode(((DateTime)m["VoucherDate"]).ToString("dd/MM/yy")));
                    TTChung.AppendChild(inode);
                    // A copy is saved only when XmlInvoicePath is set and the directory exists,
                    // named from the voucher date and InvoiceNo. A later build with the same date
                    // and number, from any of the three invoice builders, overwrites it. A write
                    // failure throws before the string is returned, so the web call never happens.
                    if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && System.IO.Directory.Exists(EZInstance.XmlInvoicePath)) { xmldt.Save(EZInstance.XmlInvoicePath + "/Invoice-" + ((DateTime)m["VoucherDate"]).ToString("yyyyMMddhhmmss") + "-" + m["InvoiceNo"].ToString() + ".xml"); }
                    // OuterXml returns the whole document, declaration included, as the string
                    // that is sent to the service.
                    return xmldt.OuterXml;
                }
            }
        }
        /// <summary>
        /// Builds the adjustment payload with a flat data root instead of Invoices/Invoice/Infor,
        /// so header fields, the optional KTao, the HHDVu container and the totals are all direct
        /// children of data. Item lines carry no Code element. Every non-deleted row is emitted,
        /// including rows whose quantity, price and amount are all zero.
        /// </summary>
        private static string FillInvoiceAdjustFrom(EZInvoiceLib e, DataRow m, DataTable dt) {
            XmlDocument xmldt = new XmlDocument();
            XmlNode node = xmldt.CreateXmlDeclaration("1.0", "UTF-8", "no");
            xmldt.AppendChild(node);
            XmlNode inv = xmldt.CreateElement("data");
            xmldt.AppendChild(inv);
            XmlNode inode = xmldt.CreateElement("key");
            // As in the publish builder, key and Invcode both carry InvoiceNo, and seller details
            // come from EZInstance.
            inode.AppendChild(xmldt.CreateTextNode(m["InvoiceNo"].ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("Invcode");
            inode.AppendChild(xmldt.CreateTextNode(m["InvoiceNo"].ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("NBan");
            inode.AppendChild(xmldt.CreateTextNode(EZInstance.NameOfEnterprise));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("DChi");
            inode.AppendChild(xmldt.CreateTextNode(EZInstance.AddressOfEnterprise));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("MST");
            inode.AppendChild(xmldt.CreateTextNode(EZInstance.TaxCodeOfEnterprise));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("MKHang");
            inode.AppendChild(xmldt.CreateTextNode(m["CustomerCode"].ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("Ten");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerCompanyName.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("DChi");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerCompanyAddress.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("SDThoai");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerPhoneNumber.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("MST");
            // The buyer tax code is normalised through ConvertHTKKTTaxcode, just as on publish.
            inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(e.CustomerTaxcode.ToString())));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("CCCDan");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerCC_C_Dan.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("MaNSach");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerMa_Nsach.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("HChieu");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerHo_Chieu.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("HTTToan");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerPaymentMethod.ToString()));
            inv.AppendChild(inode);
            // KTao depends on a substring test of InvoiceAdjustmentType against three concatenated
            // strings, checked in order. Any substring of KTH1KTH2 gives 2, any substring of
            // NDCTLN gives 4, any substring of DC1DC2DC3DC4DC5 gives 1, and anything else writes
            // no KTao. So KTH1 gives 2, DC3 gives 1, and DC gives 4 because it occurs in NDCTLN
            // first. An empty type string matches the first test and gets 2.
            if ("KTH1KTH2".Contains(e.InvoiceAdjustmentType.ToString())) {
                inode = xmldt.CreateElement("KTao");
                inode.AppendChild(xmldt.CreateTextNode("2"));
                inv.AppendChild(inode);
            }
            else if ("NDCTLN".Contains(e.InvoiceAdjustmentType.ToString())) {
                inode = xmldt.CreateElement("KTao");
                inode.AppendChild(xmldt.CreateTextNode("4"));
                inv.AppendChild(inode);
            }
            else if ("DC1DC2DC3DC4DC5".Contains(e.InvoiceAdjustmentType.ToString())) {
                inode = xmldt.CreateElement("KTao");
                inode.AppendChild(xmldt.CreateTextNode("1"));
                inv.AppendChild(inode);
            }
            inode = xmldt.CreateElement("Email");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerContactName.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("STKNHang");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerBankAccount.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("TNHang");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerBankName.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("Ttcktmai");
            inode.AppendChild(xmldt.CreateTextNode(m["CurrencyUnit"].ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("Tgia");
            inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["ExchangeRate"], 2)));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("TSuat");
            // The header rate rule is the same as on publish: VND writes the master VATRate,
            // FREETAX writes KCT, and any other currency writes KKKNT.
            inode.AppendChild(xmldt.CreateTextNode(m["CurrencyUnit"].ToString() == VND.ToString() ? PublicClass.ConvertHTKKTNumber(m["VATRate"], 0) : m["CurrencyUnit"].ToString() == FREETAX.ToString() ? "KCT" : "KKKNT"));
            inv.AppendChild(inode);
            // The container is appended to data before the totals, so the totals follow the lines.
            XmlNode DSHHDVu = xmldt.CreateElement("HHDVu");
            inv.AppendChild(DSHHDVu);
            decimal TS5 = 0;
            decimal TS8 = 0;
            decimal TS10 = 0;
            decimal KCT = 0;
            decimal KKKNT = 0;
            decimal TienTS5 = 0;
            decimal TienTS8 = 0;
            decimal TienTS10 = 0;
            int STT = 0;
            // The amount column is chosen from PriceCalMethod exactly as in the publish builder.
            string amountColumn = "SalesAmount" + (m["PriceCalMethod"].ToString() != VND.ToString() ? "AfterDiscount" : "2");
            foreach (DataRow row in dt.Rows) {
                // Only the Deleted check guards the casts below. Rows with all-zero values are
                // still sent as lines here.
                if (row.RowState != DataRowState.Deleted) {
                    // The bucket is chosen in the same order as on publish: currency first, then
                    // the line rate 0, 5 or 8, with any other rate falling into the TS10 pair.
                    if (m["CurrencyUnit"].ToString() == FOREIGNCURRENCYBEFORE || m["CurrencyUnit"].ToString() == FREETAX.ToString()) { KKKNT += (decimal)row[amountColumn]; }
                    else if ((decimal)row["VATRate"] == 0) { KCT += (decimal)row[amountColumn]; }
                    else if ((decimal)row["VATRate"] == 5) { TS5 += (decimal)row["VATAmount"]; TienTS5 += (decimal)row[amountColumn]; }
                    else if ((decimal)row["VATRate"] == 8) { TS8 += (decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"]; TienTS8 += (decimal)row[amountColumn] - (decimal)row["DiscountAmount"]; }
                    else { TS10 += (decimal)row["VATAmount"]; TienTS10 += (decimal)row[amountColumn]; }
                    // Item rows in this payload start with Ten and have no Code child.
                    XmlNode tthdvu = xmldt.CreateElement("HHDVu");
                    DSHHDVu.AppendChild(tthdvu);
                    string invName = string.Empty;
                    // Item labels follow the same EInvoiceItemNameWithLotandDate modes 1 to 3 as
                    // on publish, and InventoryName alone is used otherwise.
                    if (EZInstance.EInvoiceItemNameWithLotandDate == 1) {
                        invName = row["InventoryName"].ToString() + (!string.IsNullOrEmpty(row["LotCode"].ToString()) ? " (Lô " + row["LotCode"].ToString() : string.Empty);
                    }
                    else if (EZInstance.EInvoiceItemNameWithLotandDate == 2) {
                        invName = row["InventoryName"].ToString() + (row["DateOfReceipt"] != DBNull.Value ? " (" + ((DateTime)row["DateOfReceipt"]).ToString("dd/MM/yy") : string.Empty);
                    }
                    else if (EZInstance.EInvoiceItemNameWithLotandDate == 3) {
                        invName = row["InventoryName"].ToString() + (!string.IsNullOrEmpty(row["LotCode"].ToString()) && row["DateOfReceipt"] != DBNull.Value ? " (Lô " + row["LotCode"].ToString() + ", " + ((DateTime)row["DateOfReceipt"]).ToString("dd/MM/yy") :
                                                                            !string.IsNullOrEmpty(row["LotCode"].ToString()) ? " (Lô " + row["LotCode"].ToString() : row["DateOfReceipt"] != DBNull.Value ? " (" + ((DateTime)row["DateOfReceipt"]).ToString("dd/MM/yy") : string.Empty);
                    }
                    else { invName = row["InventoryName"].ToString(); }
                    inode = xmldt.CreateElement("Ten");
                    inode.AppendChild(xmldt.CreateTextNode(invName));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement("DVTinh");
                    // A unit name appears only when the quantity chosen by DoubleQuantityColumns
                    // is non-zero.
                    inode.AppendChild(xmldt.CreateTextNode((decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"] != 0 ? row["UnitName"].ToString() : string.Empty));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement("SLuong");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"], EZInstance.QuantityDecimals)));
                    tthdvu.AppendChild(inode);
                    // The same three pricing layouts as on publish apply, keyed on CurrencyUnit
                    // "0" and on whether discount text is present.
                    if (m["CurrencyUnit"].ToString() == "0" && string.IsNullOrEmpty(e.CustomerDiscountContent.ToString())) {
                        inode = xmldt.CreateElement("DGia");
                        // With PriceCalMethod equal to VND, VAT is backed out of ConvertedPrice at
                        // the line's VATRate, so 105,000 at rate 5 gives 100,000.
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(m["PriceCalMethod"].ToString() != VND.ToString() ? (decimal)row["ConvertedPrice"] : decimal.Round(((decimal)row["ConvertedPrice"]) * 100 / (100 + (decimal)row["VATRate"]), EZInstance.FCPriceDecimals)), EZInstance.FCPriceDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement("TLCKhau");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row["DiscountRate"], EZInstance.PercentDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement("STCKhau");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row["DiscountAmount"], EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TgTThue" : "ThTien");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row[amountColumn], EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                    }
                    else if (m["CurrencyUnit"].ToString() == "0" && !string.IsNullOrEmpty(e.CustomerDiscountContent.ToString())) {
                        inode = xmldt.CreateElement("DGia");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(m["PriceCalMethod"].ToString() != VND.ToString() ? (decimal)row["ConvertedPrice"] : decimal.Round(((decimal)row["ConvertedPrice"]) * 100 / (100 + (decimal)row["VATRate"]), EZInstance.FCPriceDecimals)), EZInstance.FCPriceDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TgTThue" : "ThTien");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row[amountColumn], EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                    }
                    else {
                        // The quantity guard skips DGia for zero-quantity lines and prevents a
                        // division by zero.
                        if ((decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"] != 0) {
                            inode = xmldt.CreateElement("DGia");
                            // Price is the net amount over quantity. For example, 500,000 − 20,000
                            // over 4 gives 120,000.
                            inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)decimal.Round(((decimal)row[amountColumn] - (decimal)row["DiscountAmount"]) / (decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"], EZInstance.FCPriceDecimals), EZInstance.FCPriceDecimals)));
                            tthdvu.AppendChild(inode);
                        }
                        inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TgTThue" : "ThTien");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)row[amountColumn] - (decimal)row["DiscountAmount"]), EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                    }
                    inode = xmldt.CreateElement("TSuat");
                    inode.AppendChild(xmldt.CreateTextNode(m["CurrencyUnit"].ToString() == VND.ToString() ? PublicClass.ConvertHTKKTNumber(row["VATRate"], 0) : m["CurrencyUnit"].ToString() == FREETAX.ToString() ? "KCT" : "KKKNT"));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTCThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"]), EZInstance.FCAmountDecimals)));
                    tthdvu.AppendChild(inode);
                    // The element names swap with InvoiceMultiVATaxes as on publish, so each line
                    // carries one ThTien and one TgTThue.
                    inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "ThTien" : "TgTThue");
                    // Line total = amount + VATAmount − RetailDiscountAmount − DiscountAmount,
                    // formatted with FCAmountDecimals.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)row[amountColumn] + (decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"] - (decimal)row["DiscountAmount"]), EZInstance.FCAmountDecimals)));
                    tthdvu.AppendChild(inode);
                    // STT numbers every emitted row from 1 upward. The discount and notice rows
                    // added below leave it blank.
                    STT++;
                    inode = xmldt.CreateElement("STT");
                    inode.AppendChild(xmldt.CreateTextNode(STT.ToString()));
                    tthdvu.AppendChild(inode);
                }
            }
            {
                // The discount row is added under the same three conditions as on publish. Unlike
                // the publish version, it has no Code child.
                if (m["CurrencyUnit"].ToString() == "0" && !string.IsNullOrEmpty(e.CustomerDiscountContent.ToString()) && ((decimal)m["TotalWholesaleDiscount"]) != 0) {
                    XmlNode dsck = xmldt.CreateElement("HHDVu");
                    DSHHDVu.AppendChild(dsck);
                    inode = xmldt.CreateElement("Ten");
                    inode.AppendChild(xmldt.CreateTextNode(e.CustomerDiscountContent.ToString()));
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("DVTinh");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("SLuong");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("DGia");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("ThTien");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)m["TotalWholesaleDiscount"], EZInstance.FCAmountDecimals)));
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuat");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTCThue");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)m["TotalWholesaleDiscount"], EZInstance.FCAmountDecimals)));
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("STT");
                    inode.AppendChild(xmldt.CreateTextNode(string.Empty));
                    dsck.AppendChild(inode);
                }
                {
                    // The notice row appears only when CustomerInvoiceNotice is non-empty, and its
                    // STT is blank.
                    if (!string.IsNullOrEmpty(e.CustomerInvoiceNotice.ToString())) {
                        XmlNode truongtt1 = xmldt.CreateElement("HHDVu");
                        DSHHDVu.AppendChild(truongtt1);
                        inode = xmldt.CreateElement("Ten");
                        inode.AppendChild(xmldt.CreateTextNode(e.CustomerInvoiceNotice.ToString()));
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("DVTinh");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("SLuong");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("DGia");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("ThTien");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("TSuat");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("TgTCThue");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("TgTThue");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("STT");
                        inode.AppendChild(xmldt.CreateTextNode(string.Empty));
                        truongtt1.AppendChild(inode);
                    }
                    // The accumulator values are appended to data after the container, formatted
                    // with FCAmountDecimals.
                    inode = xmldt.CreateElement("TSuat0");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(KKKNT, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuatKhongTinhThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(KCT, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuat5");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TS5, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuat10");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TienTS5, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuat0");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TS8, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuatKhongTinhThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TienTS8, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuat5");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TS10, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuat10");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TienTS10, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("STCKhau");
                    // Summary STCKhau carries TotalWholesaleDiscount only for CurrencyUnit "0" and
                    // is 0 otherwise.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(m["CurrencyUnit"].ToString() == "0" ? (decimal)m["TotalWholesaleDiscount"] : 0), EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("ThTien");
                    // The summary amount and tax figures are read from the master row, using the
                    // same formulas as on publish.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)m["ConvertedAmount"] - (decimal)m["TotalWholesaleDiscount"]), EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTCThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)m["TaxBasedOnTotalAmount"] - (decimal)m["TotalVAT"]), EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)m["TotalVAT"], EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTTTBSo");
                    inode.AppendChild(xmldt.CreateTextNode(EZInstance.NumToWordVN((object)(decimal)m["TotalVAT"], m["CurrencyUnit"], EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("NLap");
                    // The voucher date is formatted dd/MM/yy. A DBNull VoucherDate throws before
                    // the file save below.
                    inode.AppendChild(xmldt.CreateTextNode(((DateTime)m["VoucherDate"]).ToString("dd/MM/yy")));
                    inv.AppendChild(inode);
                    // The file name pattern matches the publish builder, so adjusting a voucher
                    // with the same InvoiceNo and VoucherDate overwrites the copy saved when it
                    // was published.
                    if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && System.IO.Directory.Exists(EZInstance.XmlInvoicePath)) { xmldt.Save(EZInstance.XmlInvoicePath + "/Invoice-" + ((DateTime)m["VoucherDate"]).ToString("yyyyMMddhhmmss") + "-" + m["InvoiceNo"].ToString() + ".xml"); }
                    return xmldt.OuterXml;
                }
            }
        }
        /// <summary>
        /// Builds the replacement payload in the same flat data layout as the adjust builder and
        /// with the same line, discount-row and notice-row handling. It differs in writing no KTao
        /// element, so the adjustment type plays no part here.
        /// </summary>
        private static string FillInvoiceReplaceFrom(EZInvoiceLib e, DataRow m, DataTable dt) {
            XmlDocument xmldt = new XmlDocument();
            XmlNode node = xmldt.CreateXmlDeclaration("1.0", "UTF-8", "no");
            xmldt.AppendChild(node);
            XmlNode inv = xmldt.CreateElement("data");
            xmldt.AppendChild(inv);
            XmlNode inode = xmldt.CreateElement("key");
            // key and Invcode both carry InvoiceNo, and seller fields come from EZInstance.
            inode.AppendChild(xmldt.CreateTextNode(m["InvoiceNo"].ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("Invcode");
            inode.AppendChild(xmldt.CreateTextNode(m["InvoiceNo"].ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("NBan");
            inode.AppendChild(xmldt.CreateTextNode(EZInstance.NameOfEnterprise));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("DChi");
            inode.AppendChild(xmldt.CreateTextNode(EZInstance.AddressOfEnterprise));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("MST");
            inode.AppendChild(xmldt.CreateTextNode(EZInstance.TaxCodeOfEnterprise));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("MKHang");
            inode.AppendChild(xmldt.CreateTextNode(m["CustomerCode"].ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("Ten");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerCompanyName.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("DChi");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerCompanyAddress.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("SDThoai");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerPhoneNumber.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("MST");
            inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(e.CustomerTaxcode.ToString())));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("CCCDan");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerCC_C_Dan.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("MaNSach");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerMa_Nsach.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("HChieu");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerHo_Chieu.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("HTTToan");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerPaymentMethod.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("Email");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerContactName.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("STKNHang");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerBankAccount.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("TNHang");
            inode.AppendChild(xmldt.CreateTextNode(e.CustomerBankName.ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("Ttcktmai");
            inode.AppendChild(xmldt.CreateTextNode(m["CurrencyUnit"].ToString()));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("Tgia");
            inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["ExchangeRate"], 2)));
            inv.AppendChild(inode);
            inode = xmldt.CreateElement("TSuat");
            // The header TSuat rule matches the other builders: VND writes the master VATRate,
            // FREETAX writes KCT, and any other currency writes KKKNT.
            inode.AppendChild(xmldt.CreateTextNode(m["CurrencyUnit"].ToString() == VND.ToString() ? PublicClass.ConvertHTKKTNumber(m["VATRate"], 0) : m["CurrencyUnit"].ToString() == FREETAX.ToString() ? "KCT" : "KKKNT"));
            inv.AppendChild(inode);
            XmlNode DSHHDVu = xmldt.CreateElement("HHDVu");
            inv.AppendChild(DSHHDVu);
            decimal TS5 = 0;
            decimal TS8 = 0;
            decimal TS10 = 0;
            decimal KCT = 0;
            decimal KKKNT = 0;
            decimal TienTS5 = 0;
            decimal TienTS8 = 0;
            decimal TienTS10 = 0;
            int STT = 0;
            // PriceCalMethod chooses between SalesAmountAfterDiscount and SalesAmount2 for every
            // amount read below.
            string amountColumn = "SalesAmount" + (m["PriceCalMethod"].ToString() != VND.ToString() ? "AfterDiscount" : "2");
            foreach (DataRow row in dt.Rows) {
                // Rows marked Deleted are skipped before any field is read. All other rows are
                // emitted even when their values are zero.
                if (row.RowState != DataRowState.Deleted) {
                    // Currency decides first whether amounts go to KKKNT. Otherwise the line rate
                    // selects the 0, 5 or 8 bucket, with any other rate falling into the TS10
                    // pair.
                    if (m["CurrencyUnit"].ToString() == FOREIGNCURRENCYBEFORE || m["CurrencyUnit"].ToString() == FREETAX.ToString()) { KKKNT += (decimal)row[amountColumn]; }
                    else if ((decimal)row["VATRate"] == 0) { KCT += (decimal)row[amountColumn]; }
                    else if ((decimal)row["VATRate"] == 5) { TS5 += (decimal)row["VATAmount"]; TienTS5 += (decimal)row[amountColumn]; }
                    else if ((decimal)row["VATRate"] == 8) { TS8 += (decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"]; TienTS8 += (decimal)row[amountColumn] - (decimal)row["DiscountAmount"]; }
                    else { TS10 += (decimal)row["VATAmount"]; TienTS10 += (decimal)row[amountColumn]; }
                    XmlNode tthdvu = xmldt.CreateElement("HHDVu");
                    DSHHDVu.AppendChild(tthdvu);
                    string invName = string.Empty;
                    // The label mode comes from EInvoiceItemNameWithLotandDate, and the DBNull
                    // tests guard each DateTime cast.
                    if (EZInstance.EInvoiceItemNameWithLotandDate == 1) {
                        invName = row["InventoryName"].ToString() + (!string.IsNullOrEmpty(row["LotCode"].ToString()) ? " (Lô " + row["LotCode"].ToString() : string.Empty);
                    }
                    else if (EZInstance.EInvoiceItemNameWithLotandDate == 2) {
                        invName = row["InventoryName"].ToString() + (row["DateOfReceipt"] != DBNull.Value ? " (" + ((DateTime)row["DateOfReceipt"]).ToString("dd/MM/yy") : string.Empty);
                    }
                    else if (EZInstance.EInvoiceItemNameWithLotandDate == 3) {
                        invName = row["InventoryName"].ToString() + (!string.IsNullOrEmpty(row["LotCode"].ToString()) && row["DateOfReceipt"] != DBNull.Value ? " (Lô " + row["LotCode"].ToString() + ", " + ((DateTime)row["DateOfReceipt"]).ToString("dd/MM/yy") :
                                                                            !string.IsNullOrEmpty(row["LotCode"].ToString()) ? " (Lô " + row["LotCode"].ToString() : row["DateOfReceipt"] != DBNull.Value ? " (" + ((DateTime)row["DateOfReceipt"]).ToString("dd/MM/yy") : string.Empty);
                    }
                    else { invName = row["InventoryName"].ToString(); }
                    inode = xmldt.CreateElement("Ten");
                    inode.AppendChild(xmldt.CreateTextNode(invName));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement("DVTinh");
                    // DVTinh stays empty for zero-quantity lines.
                    inode.AppendChild(xmldt.CreateTextNode((decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"] != 0 ? row["UnitName"].ToString() : string.Empty));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement("SLuong");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"], EZInstance.QuantityDecimals)));
                    tthdvu.AppendChild(inode);
                    // The pricing layout depends on CurrencyUnit "0" and on the presence of
                    // discount text, as in the other invoice builders.
                    if (m["CurrencyUnit"].ToString() == "0" && string.IsNullOrEmpty(e.CustomerDiscountContent.ToString())) {
                        inode = xmldt.CreateElement("DGia");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(m["PriceCalMethod"].ToString() != VND.ToString() ? (decimal)row["ConvertedPrice"] : decimal.Round(((decimal)row["ConvertedPrice"]) * 100 / (100 + (decimal)row["VATRate"]), EZInstance.FCPriceDecimals)), EZInstance.FCPriceDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement("TLCKhau");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row["DiscountRate"], EZInstance.PercentDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement("STCKhau");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row["DiscountAmount"], EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TgTThue" : "ThTien");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row[amountColumn], EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                    }
                    else if (m["CurrencyUnit"].ToString() == "0" && !string.IsNullOrEmpty(e.CustomerDiscountContent.ToString())) {
                        inode = xmldt.CreateElement("DGia");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(m["PriceCalMethod"].ToString() != VND.ToString() ? (decimal)row["ConvertedPrice"] : decimal.Round(((decimal)row["ConvertedPrice"]) * 100 / (100 + (decimal)row["VATRate"]), EZInstance.FCPriceDecimals)), EZInstance.FCPriceDecimals)));
                        tthdvu.AppendChild(inode);
                        inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TgTThue" : "ThTien");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)row[amountColumn], EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                    }
                    else {
                        // A zero quantity writes no DGia and avoids the division.
                        if ((decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"] != 0) {
                            inode = xmldt.CreateElement("DGia");
                            // Unit price is (amount − DiscountAmount) / quantity, rounded to
                            // FCPriceDecimals.
                            inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)decimal.Round(((decimal)row[amountColumn] - (decimal)row["DiscountAmount"]) / (decimal)row[EZInstance.DoubleQuantityColumns ? "ConvertedQuantity" : "Quantity"], EZInstance.FCPriceDecimals), EZInstance.FCPriceDecimals)));
                            tthdvu.AppendChild(inode);
                        }
                        inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TgTThue" : "ThTien");
                        inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)row[amountColumn] - (decimal)row["DiscountAmount"]), EZInstance.FCAmountDecimals)));
                        tthdvu.AppendChild(inode);
                    }
                    inode = xmldt.CreateElement("TSuat");
                    inode.AppendChild(xmldt.CreateTextNode(m["CurrencyUnit"].ToString() == VND.ToString() ? PublicClass.ConvertHTKKTNumber(row["VATRate"], 0) : m["CurrencyUnit"].ToString() == FREETAX.ToString() ? "KCT" : "KKKNT"));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTCThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"]), EZInstance.FCAmountDecimals)));
                    tthdvu.AppendChild(inode);
                    inode = xmldt.CreateElement(EZInstance.InvoiceMultiVATaxes ? "ThTien" : "TgTThue");
                    // Line total adds VATAmount and subtracts both discount columns from the line
                    // amount.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)row[amountColumn] + (decimal)row["VATAmount"] - (decimal)row["RetailDiscountAmount"] - (decimal)row["DiscountAmount"]), EZInstance.FCAmountDecimals)));
                    tthdvu.AppendChild(inode);
                    STT++;
                    inode = xmldt.CreateElement("STT");
                    inode.AppendChild(xmldt.CreateTextNode(STT.ToString()));
                    tthdvu.AppendChild(inode);
                }
            }
            {
                // The discount row needs CurrencyUnit "0", discount text and a non-zero
                // TotalWholesaleDiscount. It has no Code child and a blank STT.
                if (m["CurrencyUnit"].ToString() == "0" && !string.IsNullOrEmpty(e.CustomerDiscountContent.ToString()) && ((decimal)m["TotalWholesaleDiscount"]) != 0) {
                    XmlNode dsck = xmldt.CreateElement("HHDVu");
                    DSHHDVu.AppendChild(dsck);
                    inode = xmldt.CreateElement("Ten");
                    inode.AppendChild(xmldt.CreateTextNode(e.CustomerDiscountContent.ToString()));
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("DVTinh");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("SLuong");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("DGia");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("ThTien");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["TotalWholesaleDiscount"], EZInstance.FCAmountDecimals)));
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuat");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTCThue");
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["TotalWholesaleDiscount"], EZInstance.FCAmountDecimals)));
                    dsck.AppendChild(inode);
                    inode = xmldt.CreateElement("STT");
                    inode.AppendChild(xmldt.CreateTextNode(string.Empty));
                    dsck.AppendChild(inode);
                }
                {
                    // The notice row carries only its text, with every other child left empty.
                    if (!string.IsNullOrEmpty(e.CustomerInvoiceNotice.ToString())) {
                        XmlNode truongtt1 = xmldt.CreateElement("HHDVu");
                        DSHHDVu.AppendChild(truongtt1);
                        inode = xmldt.CreateElement("Ten");
                        inode.AppendChild(xmldt.CreateTextNode(e.CustomerInvoiceNotice.ToString()));
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("DVTinh");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("SLuong");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("DGia");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("ThTien");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("TSuat");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("TgTCThue");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("TgTThue");
                        truongtt1.AppendChild(inode);
                        inode = xmldt.CreateElement("STT");
                        inode.AppendChild(xmldt.CreateTextNode(string.Empty));
                        truongtt1.AppendChild(inode);
                    }
                    // The accumulator values are written under data after the container.
                    inode = xmldt.CreateElement("TSuat0");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(KKKNT, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuatKhongTinhThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(KCT, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuat5");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TS5, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TSuat10");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TienTS5, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuat0");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TS8, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuatKhongTinhThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TienTS8, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuat5");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TS10, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TienTSuat10");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber(TienTS10, EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("STCKhau");
                    // STCKhau is TotalWholesaleDiscount for CurrencyUnit "0" and 0 otherwise.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(m["CurrencyUnit"].ToString() == "0" ? (decimal)m["TotalWholesaleDiscount"] : 0), EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("ThTien");
                    // Summary amount and tax figures come from the master row's ConvertedAmount,
                    // TotalWholesaleDiscount, TaxBasedOnTotalAmount and TotalVAT.
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)m["ConvertedAmount"] - (decimal)m["TotalWholesaleDiscount"]), EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTCThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)((decimal)m["TaxBasedOnTotalAmount"] - (decimal)m["TotalVAT"]), EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTThue");
                    inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTNumber((object)(decimal)m["TotalVAT"], EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("TgTTTBSo");
                    inode.AppendChild(xmldt.CreateTextNode(EZInstance.NumToWordVN((object)(decimal)m["TotalVAT"], m["CurrencyUnit"], EZInstance.FCAmountDecimals)));
                    inv.AppendChild(inode);
                    inode = xmldt.CreateElement("NLap");
                    inode.AppendChild(xmldt.CreateTextNode(((DateTime)m["VoucherDate"]).ToString("dd/MM/yy")));
                    inv.AppendChild(inode);
                    // The copy uses the same name pattern as the other invoice builders, so it
                    // overwrites any earlier copy for the same voucher date and number.
                    if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && System.IO.Directory.Exists(EZInstance.XmlInvoicePath)) { xmldt.Save(EZInstance.XmlInvoicePath + "/Invoice-" + ((DateTime)m["VoucherDate"]).ToString("yyyyMMddhhmmss") + "-" + m["InvoiceNo"].ToString() + ".xml"); }
                    // The returned string includes the XML declaration and is passed straight to
                    // VNPTEInvoiceHSM.ReplaceInvoice.
                    return xmldt.OuterXml;
                }
            }
        }
        /// <summary>
        /// Builds the customer-update payload: a data root holding one Customer element whose
        /// children are copied from the row as strings. The tax code is passed through
        /// ConvertHTKKTTaxcode. Here m is a customer row, not an invoice master row, and every
        /// column read must exist or the indexer throws ArgumentException.
        /// </summary>
        private static string FillInvoiceCustomerFrom(DataRow m) {
            XmlDocument xmldt = new XmlDocument();
            XmlNode node = xmldt.CreateXmlDeclaration("1.0", "UTF-8", "no");
            xmldt.AppendChild(node);
            XmlNode inv = xmldt.CreateElement("data");
            xmldt.AppendChild(inv);
            XmlNode inode = xmldt.CreateElement("Customer");
            inv.AppendChild(inode);
            // ttcuskh keeps a reference to the Customer element, because inode is reused for each
            // child that follows.
            XmlNode ttcuskh = inode;
            inode = xmldt.CreateElement("Name");
            // ToString turns DBNull into an empty string, so empty columns become empty elements
            // rather than errors.
            inode.AppendChild(xmldt.CreateTextNode(m["CustomerName"].ToString()));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("Code");
            inode.AppendChild(xmldt.CreateTextNode(m["CustomerCode"].ToString()));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("Taxcode");
            // The tax code is normalised the same way as the buyer tax code in the invoice
            // builders.
            inode.AppendChild(xmldt.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(m["TaxCode"].ToString())));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("Address");
            inode.AppendChild(xmldt.CreateTextNode(m["Address"].ToString()));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("Phone");
            inode.AppendChild(xmldt.CreateTextNode(m["Phone"].ToString()));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("Contactperson");
            inode.AppendChild(xmldt.CreateTextNode(m["ContactName"].ToString()));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("BankAccount");
            inode.AppendChild(xmldt.CreateTextNode(m["BankAccountNo"].ToString()));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("BankName");
            inode.AppendChild(xmldt.CreateTextNode(m["BankName"].ToString()));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("IsShareComAddr");
            // HasSameAddress is written through ToString, so a boolean column yields True or
            // False.
            inode.AppendChild(xmldt.CreateTextNode(m["HasSameAddress"].ToString()));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("CitizenCode");
            inode.AppendChild(xmldt.CreateTextNode(m["CitizenCode"].ToString()));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("PassportCode");
            inode.AppendChild(xmldt.CreateTextNode(m["PassportCode"].ToString()));
            ttcuskh.AppendChild(inode);
            inode = xmldt.CreateElement("IsCus");
            // IsCus is written as the constant 0 for every customer.
            inode.AppendChild(xmldt.CreateTextNode("0"));
            ttcuskh.AppendChild(inode);
            // The saved copy is named only by customer code, so each update for the same customer
            // overwrites the previous file. As with the invoices, a save failure throws before the
            // payload reaches the service.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && System.IO.Directory.Exists(EZInstance.XmlInvoicePath)) { xmldt.Save(EZInstance.XmlInvoicePath + "/Invoice-" + m["CustomerCode"].ToString() + ".xml"); }
            // The serialized document, declaration included, is what UpdateCus sends.
            return xmldt.OuterXml;
        }
    }
}
