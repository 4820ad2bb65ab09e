/*
 * Turns an invoice's master row and detail table into an XML payload and sends it to the e-invoice
 * web service to publish, adjust or replace, or cancel an invoice. Each public method builds its
 * XML with ConvertToXML or ConvertToXMLCancel, passes it to VNPTEInvoiceSignToken together with
 * EZInstance credentials and ServiceUrl(), and then sorts the reply by looking for marker strings.
 * On a success reply the result is saved locally through EZInvoiceMethod.LANDABEX_Save, msg is
 * cleared and true is returned. Otherwise msg keeps the raw reply or a message from the error
 * dictionary, and false is returned. Both XML builders read shared settings from EZInstance and
 * may also write a copy of the XML to disk.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// Stateless class: every value it sends comes from its arguments or from the static EZInstance
    /// settings.
    /// </summary>
    public static class VNPTInvoice
    {
        #region Function
        /// <summary>
        /// Reads EInvoiceServiceUrl on every call, so a change to that setting applies to the next
        /// request. The fixed suffix is appended to it directly, with no separator added.
        /// </summary>
        private static string ServiceUrl()
        {
            return EZInstance.EInvoiceServiceUrl + StringDecryptor.Get(-1796491195);
        }
        #endregion

        #region Invoices ChangeToken

        #region Function
        /// <summary>
        /// Publishes a new invoice. True means the service replied with the success marker and the
        /// result was stored locally, with msg set to empty. False leaves msg holding either the
        /// raw reply or a translated error.
        /// </summary>
        public static bool PublishInvWithToken(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            // ConvertToXML runs before the service call, so any disk copy of the XML is written
            // even if the call then fails. UserCertificate must be set, because its SerialNumber
            // is read here. The master column passed after the form is the same key column that
            // ConvertToXMLCancel writes.
            msg = VNPTEInvoiceSignToken.PublishInvWithToken(EZInstance.EInvoiceSystemCode, EZInstance.EInvoiceAuthorization, ConvertToXML(eZInvoiceLib, masterRow, detailTable),
                EZInstance.EWebserviceUsername, EZInstance.EWebservicePassword, EZInstance.UserCertificate.SerialNumber,
                eZInvoiceLib.RedInvoiceForm.ToString(), masterRow[StringDecryptor.Get(-1796290682)].ToString(), ServiceUrl());

            // This marker is checked first and returns false with msg left as the raw reply. A
            // reply that also contains a later marker is still treated as a failure.
            if (msg.Contains(StringDecryptor.Get(-1796491368))) return false;

            // Error replies look up the whole reply text as the dictionary key. If no entry
            // matches, the reply is wrapped between two fixed strings so the caller still gets
            // readable text.
            if (msg.Contains(StringDecryptor.Get(-1796317720)))
            {
                msg = VNPTEInvoiceSignToken.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceSignToken.EInvoiceErrorDictionary[msg] : StringDecryptor.Get(-1796491160) + msg + StringDecryptor.Get(-1796288524);

                return false;
            }

            // A success reply must contain a '-' before the first '_'. The key is the text between
            // them, and the invoice number is everything after that '_'.
            if (msg.Contains(StringDecryptor.Get(-1796490445)))
            {
                // Worked example: for reply "X-AB_42", IndexOf('-') is 1 and IndexOf('_') is 4.
                // The substring then starts at 2 with length 4 - 1 - 1 = 2, which gives the key
                // "AB".
                string FKey = msg.Substring(msg.IndexOf('-') + 1, msg.IndexOf('_') - msg.IndexOf('-') - 1);
                // Continuing the example, everything after the first '_' gives "42". Any further
                // '_' characters stay part of the number.
                string inv = msg.Substring(msg.IndexOf('_') + 1);
                // The status argument is 2 when TransactionType equals the fixed value, and 1
                // otherwise. PadLeft turns "42" into "00000042". A number of eight or more
                // characters passes through unchanged, because PadLeft never truncates.
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, FKey,
                    (eZInvoiceLib.TransactionType == StringDecryptor.Get(-1796291027) ? 2 : 1), inv.PadLeft(8, '0'));
                // Clearing msg lets callers tell success from failure by an empty message as well
                // as by the return value.
                msg = string.Empty;
                return true;
            }

            // A reply with none of the three markers counts as failure, and msg keeps the
            // unrecognised reply for the caller.
            return false;
        }

        /// <summary>
        /// Sends an adjustment or replacement for an existing invoice. The reply handling matches
        /// PublishInvWithToken, except that the key is parsed differently on success.
        /// </summary>
        public static bool AdjustReplaceInvWithToken(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            // The value stays 0 when the adjustment type matches none of the three fixed strings,
            // and 0 is then sent as is.
            int tInvapprox = 0;
            // Identifies the original invoice as form, series and number joined by the same fixed
            // separator. All three parts are sent even when some are empty.
            string strInvoice = eZInvoiceLib.OriginalInvoiceForm + StringDecryptor.Get(-1796321070) + eZInvoiceLib.OriginalInvoiceSeries + StringDecryptor.Get(-1796321070) + eZInvoiceLib.OriginalInvoiceNumber;

            // Each test asks whether a fixed string contains the adjustment type's text, so a type
            // whose text appears inside a fixed string also matches. The first match in the order
            // 1, 2, 3 wins.
            if (StringDecryptor.Get(-1796291009).Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString())) tInvapprox = 1;
            else if (StringDecryptor.Get(-1796292257).Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString())) tInvapprox = 2;
            else if (StringDecryptor.Get(-1796491205).Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString())) tInvapprox = 3;

            // Besides the fields the publish call sends, this request adds tInvapprox and
            // strInvoice to say which invoice is being changed and how.
            msg = VNPTEInvoiceSignToken.AdjustReplaceInvWithToken(EZInstance.EInvoiceSystemCode, EZInstance.EInvoiceAuthorization, ConvertToXML(eZInvoiceLib, masterRow, detailTable),
                EZInstance.EWebserviceUsername, EZInstance.EWebservicePassword,
                EZInstance.UserCertificate.SerialNumber, tInvapprox, strInvoice,
                eZInvoiceLib.RedInvoiceForm.ToString(), masterRow[StringDecryptor.Get(-1796290682)].ToString(), ServiceUrl());

            // Same early failure marker as in publishing: false is returned and the raw reply is
            // kept in msg.
            if (msg.Contains(StringDecryptor.Get(-1796491368))) return false;

            // Error handling is identical to publishing: the dictionary message is used if one
            // exists, otherwise the reply is wrapped in fixed text.
            if (msg.Contains(StringDecryptor.Get(-1796317720)))
            {
                msg = VNPTEInvoiceSignToken.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceSignToken.EInvoiceErrorDictionary[msg] : StringDecryptor.Get(-1796491160) + msg + StringDecryptor.Get(-1796288524);

                return false;
            }

            // On success the key is taken after the last ';' and not after a '-', so this reply
            // format differs from the publish reply.
            if (msg.Contains(StringDecryptor.Get(-1796490445)))
            {
                // Worked example: for "a;b;K1_7", LastIndexOf(';') is 3 and IndexOf('_') is 6. The
                // substring starts at 4 with length 6 - 3 - 1 = 2, which gives "K1". The first '_'
                // must come after the last ';'.
                string FKey = msg.Substring(msg.LastIndexOf(';') + 1, msg.IndexOf('_') - msg.LastIndexOf(';') - 1);
                string inv = msg.Substring(msg.IndexOf('_') + 1);
                // Stored exactly as in publishing. With inv "7", the saved number becomes
                // "00000007".
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, FKey,
                    (eZInvoiceLib.TransactionType == StringDecryptor.Get(-1796291027) ? 2 : 1), inv.PadLeft(8, '0'));
                msg = string.Empty;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Cancels an invoice. The request carries no certificate serial number, and a successful
        /// reply is not parsed for a key or number.
        /// </summary>
        public static bool CancelInvoiceWithToken(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            // The cancel XML holds only the invoice's identifying columns. The detail table is
            // passed in but does not shape this request.
            msg = VNPTEInvoiceSignToken.CancelInvoiceWithToken(EZInstance.EInvoiceSystemCode, EZInstance.EInvoiceAuthorization, ConvertToXMLCancel(eZInvoiceLib, masterRow, detailTable),
                EZInstance.EWebserviceUsername, EZInstance.EWebservicePassword, eZInvoiceLib.RedInvoiceForm.ToString(), ServiceUrl());

            // Same failure marker check as the other two operations, returning false with the raw
            // reply.
            if (msg.Contains(StringDecryptor.Get(-1796491368))) return false;

            if (msg.Contains(StringDecryptor.Get(-1796317720)))
            {
                msg = VNPTEInvoiceSignToken.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceSignToken.EInvoiceErrorDictionary[msg] : StringDecryptor.Get(-1796491160) + msg + StringDecryptor.Get(-1796288524);

                return false;
            }

            // Only the marker matters here: the rest of the success reply is ignored.
            if (msg.Contains(StringDecryptor.Get(-1796490445)))
            {
                // Status 11 with a null invoice number records the cancellation. The key comes
                // from the same master column that ConvertToXML writes as the first child of the
                // payload.
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, masterRow[(StringDecryptor.Get(-1796291017))], 11, null);
                msg = string.Empty;
                return true;
            }

            return false;
        }
        #endregion

        #region XML
        /// <summary>
        /// Builds the full invoice XML in one pass. It writes header fields under one invoice
        /// element and one row element per surviving detail row, then optional discount and notice
        /// rows, then totals summed during the row loop. It returns OuterXml and may also save the
        /// document to XmlInvoicePath.
        /// </summary>
        private static string ConvertToXML(EZInvoiceLib eZInvoice, DataRow eMaster, DataTable eDetail)
        {
            XmlDocument xDoc = new XmlDocument();
            // The declaration's three parts come from fixed strings and are identical to the ones
            // the cancel builder uses.
            XmlNode dNode = xDoc.CreateXmlDeclaration(StringDecryptor.Get(-1796289223), StringDecryptor.Get(-1796289233), StringDecryptor.Get(-1796289245));
            xDoc.AppendChild(dNode);
            // The structure is root, then an inner data node, then the key element followed by the
            // invoice element that holds every other field.
            XmlNode dataNode = xDoc.CreateElement(StringDecryptor.Get(-1796289063));
            xDoc.AppendChild(dataNode);
            XmlNode InvDataNode = xDoc.CreateElement(StringDecryptor.Get(-1796289080));
            dataNode.AppendChild(InvDataNode);
            XmlNode _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796490595));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eMaster[StringDecryptor.Get(-1796291017)].ToString()));
            InvDataNode.AppendChild(_FKeyNode);
            // The invoice element is attached before it is filled, so the order of the AppendChild
            // calls below is the element order in the output.
            XmlNode _HDon68 = xDoc.CreateElement(StringDecryptor.Get(-1796289026));
            InvDataNode.AppendChild(_HDon68);
            // The contract date element is only considered when a contract number is present, so a
            // date without a number is never sent.
            if (!string.IsNullOrEmpty(eZInvoice.CustomerContractNumber.ToString()))
            {
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289101));
                _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerContractNumber.ToString()));
                _HDon68.AppendChild(_FKeyNode);
                if (!string.IsNullOrEmpty(eZInvoice.CustomerContractDate.ToString()))
                {
                    _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289115));
                    // The explicit cast requires CustomerContractDate to hold a DateTime whenever
                    // its text is non-empty. It is formatted with the same fixed format used for
                    // the row dates and the invoice date.
                    _FKeyNode.AppendChild(xDoc.CreateTextNode(((DateTime)eZInvoice.CustomerContractDate).ToString(StringDecryptor.Get(-1796289963))));
                    _HDon68.AppendChild(_FKeyNode);
                }
            }
            // The seller's name, address and tax code come from the global EZInstance settings,
            // not from the invoice rows.
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491215));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(EZInstance.NameOfEnterprise));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491229));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(EZInstance.AddressOfEnterprise));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491056));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(EZInstance.TaxCodeOfEnterprise));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289982));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eMaster[StringDecryptor.Get(-1796289932)].ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289944));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerCompanyName.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290022));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerCompanyAddress.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290037));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerPhoneNumber.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289990));
            // The customer tax code passes through ConvertHTKKTTaxcode before it is written. Every
            // other customer field is written as its plain ToString().
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(eZInvoice.CustomerTaxcode.ToString())));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491071));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerCC_C_Dan.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491022));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerMa_Nsach.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491037));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerHo_Chieu.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289824));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerPaymentMethod.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289908));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerContactName.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289920));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerBankAccount.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289872));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerBankName.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289698));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eMaster[StringDecryptor.Get(-1796290592)].ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289715));
            // This master value is formatted with exactly 2 decimals, independent of the FC
            // decimal settings used for amounts.
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(eMaster[StringDecryptor.Get(-1796290667)], 2)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289631));
            // The header tax rate depends on master column -1796290930. One fixed value writes the
            // numeric rate with 0 decimals. A second fixed value writes one fixed string, and any
            // other value writes a different fixed string.
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eMaster[StringDecryptor.Get(-1796290930)].ToString() == StringDecryptor.Get(-1796289685) ? PublicClass.ConvertHTKKTNumber(eMaster[StringDecryptor.Get(-1796292408)], 0) : eMaster[StringDecryptor.Get(-1796290930)].ToString() == StringDecryptor.Get(-1796292392) ? StringDecryptor.Get(-1796290488) : StringDecryptor.Get(-1796290477)));
            _HDon68.AppendChild(_FKeyNode);
            // Container for the row elements. It is attached before the loop so that item rows
            // come first, followed by the optional discount and notice rows.
            XmlNode childRow_HDon68insidelNode = xDoc.CreateElement(StringDecryptor.Get(-1796289672));
            _HDon68.AppendChild(childRow_HDon68insidelNode);
            // Running totals by tax rate, filled in the loop below and written out as header
            // elements once the rows are done.
            decimal DoanhSoBanChuaThue_5 = 0, DoanhSoBanChuaThue_8 = 0, DoanhSoBanChuaThue_10 = 0;
            decimal ThueGTGT_5 = 0, ThueGTGT_8 = 0, ThueGTGT_10 = 0;
            decimal DoanhSoBanChuaThue_KCT = 0, DoanhSoBanChuaThue_KKKNT = 0;
            // Sequence counter for the rows actually written. Deleted and all-zero rows do not
            // advance it.
            int i = 0;
            foreach (DataRow _invdtrowdt in eDetail.Rows)
            {
                // Rows marked Deleted are skipped. Their values cannot be read through the default
                // indexer.
                if (_invdtrowdt.RowState != DataRowState.Deleted)
                {
                    // A row is dropped only when quantity, column -1796292553 and column
                    // -1796292567 are all zero. The quantity column is chosen by
                    // DoubleQuantityColumns, and every column read here must hold a decimal for
                    // the casts to succeed.
                    if (!((decimal)_invdtrowdt[EZInstance.DoubleQuantityColumns ? StringDecryptor.Get(-1796292594) : StringDecryptor.Get(-1796292578)] == 0 &&
                              (decimal)_invdtrowdt[StringDecryptor.Get(-1796292553)] == 0 &&
                              (decimal)_invdtrowdt[StringDecryptor.Get(-1796292567)] == 0))
                    {
                        // When column -1796290930 holds either of two fixed values, the row's net
                        // amount goes to the KKKNT bucket whatever its rate. Otherwise the row's
                        // -1796292408 value selects the bucket.
                        if (eMaster[StringDecryptor.Get(-1796290930)].ToString() == StringDecryptor.Get(-1796292400) || eMaster[StringDecryptor.Get(-1796290930)].ToString() == StringDecryptor.Get(-1796292392))
                        {
                            // Net amount equals the amount column minus column -1796292469. The
                            // amount column's name is a fixed prefix plus one of two suffixes,
                            // depending on whether master column -1796315371 equals the fixed
                            // value. The same name is rebuilt each time it is needed below.
                            DoanhSoBanChuaThue_KKKNT += (decimal)_invdtrowdt[StringDecryptor.Get(-1796315293) + (eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? StringDecryptor.Get(-1796315388) : StringDecryptor.Get(-1796289148))] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292469)];
                        }
                        else if ((decimal)_invdtrowdt[StringDecryptor.Get(-1796292408)] == 0)
                        {
                            // A rate of exactly 0 counts as the KCT bucket, and no tax is added
                            // for it.
                            DoanhSoBanChuaThue_KCT += (decimal)_invdtrowdt[StringDecryptor.Get(-1796315293) + (eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? StringDecryptor.Get(-1796315388) : StringDecryptor.Get(-1796289148))] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292469)];
                        }
                        else if ((decimal)_invdtrowdt[StringDecryptor.Get(-1796292408)] == 5)
                        {
                            ThueGTGT_5 += (decimal)_invdtrowdt[StringDecryptor.Get(-1796292360)] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292373)];
                            DoanhSoBanChuaThue_5 += (decimal)_invdtrowdt[StringDecryptor.Get(-1796315293) + (eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? StringDecryptor.Get(-1796315388) : StringDecryptor.Get(-1796289148))] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292469)];
                        }
                        else if ((decimal)_invdtrowdt[StringDecryptor.Get(-1796292408)] == 8)
                        {
                            ThueGTGT_8 += (decimal)_invdtrowdt[StringDecryptor.Get(-1796292360)] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292373)];
                            DoanhSoBanChuaThue_8 += (decimal)_invdtrowdt[StringDecryptor.Get(-1796315293) + (eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? StringDecryptor.Get(-1796315388) : StringDecryptor.Get(-1796289148))] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292469)];
                        }
                        else
                        {
                            // Any rate that is not 0, 5 or 8 lands here. A rate of 7, for example,
                            // is added to the 10 buckets.
                            ThueGTGT_10 += (decimal)_invdtrowdt[StringDecryptor.Get(-1796292360)] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292373)];
                            DoanhSoBanChuaThue_10 += (decimal)_invdtrowdt[StringDecryptor.Get(-1796315293) + (eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? StringDecryptor.Get(-1796315388) : StringDecryptor.Get(-1796289148))] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292469)];
                        }
                        // Each surviving row gets its own element inside the container, and its
                        // child elements are appended in a fixed order.
                        XmlNode _row_HDon68insidelNode = xDoc.CreateElement(StringDecryptor.Get(-1796289693));
                        childRow_HDon68insidelNode.AppendChild(_row_HDon68insidelNode);
                        _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289785));
                        _FKeyNode.AppendChild(xDoc.CreateTextNode(_invdtrowdt[StringDecryptor.Get(-1796292487)].ToString()));
                        _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        // The item text starts from column -1796292499. Depending on
                        // EInvoiceItemNameWithLotandDate, column -1796292422 and the date column
                        // -1796292436 may be appended after fixed prefixes.
                        string sContent = string.Empty;
                        // Mode 1 appends column -1796292422 only when its text is non-empty. Mode
                        // 2 appends the date only when it is not DBNull.
                        if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
                        {
                            sContent = _invdtrowdt[StringDecryptor.Get(-1796292499)].ToString() + (!string.IsNullOrEmpty(_invdtrowdt[StringDecryptor.Get(-1796292422)].ToString()) ? StringDecryptor.Get(-1796289734) + _invdtrowdt[StringDecryptor.Get(-1796292422)].ToString() : string.Empty);
                        }
                        else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
                        {
                            sContent = _invdtrowdt[StringDecryptor.Get(-1796292499)].ToString() + (_invdtrowdt[StringDecryptor.Get(-1796292436)] != DBNull.Value ? StringDecryptor.Get(-1796289752) + ((DateTime)_invdtrowdt[StringDecryptor.Get(-1796292436)]).ToString(StringDecryptor.Get(-1796289963)) : string.Empty);
                        }
                        else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
                        {
                            // Mode 3 appends both values when both exist, only the value that
                            // exists when just one does, and nothing when neither does. Every
                            // setting other than 1, 2 and 3 uses the plain name.
                            sContent = _invdtrowdt[StringDecryptor.Get(-1796292499)].ToString() + (!string.IsNullOrEmpty(_invdtrowdt[StringDecryptor.Get(-1796292422)].ToString()) && _invdtrowdt[StringDecryptor.Get(-1796292436)] != DBNull.Value ? StringDecryptor.Get(-1796289734) + _invdtrowdt[StringDecryptor.Get(-1796292422)].ToString() + StringDecryptor.Get(-1796289589) + ((DateTime)_invdtrowdt[StringDecryptor.Get(-1796292436)]).ToString(StringDecryptor.Get(-1796289963)) : !string.IsNullOrEmpty(_invdtrowdt[StringDecryptor.Get(-1796292422)].ToString()) ? StringDecryptor.Get(-1796289734) + _invdtrowdt[StringDecryptor.Get(-1796292422)].ToString() : _invdtrowdt[StringDecryptor.Get(-1796292436)] != DBNull.Value ? StringDecryptor.Get(-1796289752) + ((DateTime)_invdtrowdt[StringDecryptor.Get(-1796292436)]).ToString(StringDecryptor.Get(-1796289963)) : string.Empty);
                        }
                        else
                        {
                            sContent = _invdtrowdt[StringDecryptor.Get(-1796292499)].ToString();
                        }
                        _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289556));
                        _FKeyNode.AppendChild(xDoc.CreateTextNode(sContent));
                        _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289633));
                        // The unit text is written only for rows with a non-zero quantity.
                        // Zero-quantity rows keep an empty element.
                        _FKeyNode.AppendChild(xDoc.CreateTextNode((decimal)_invdtrowdt[EZInstance.DoubleQuantityColumns ? StringDecryptor.Get(-1796292594) : StringDecryptor.Get(-1796292578)] != 0 ? _invdtrowdt[StringDecryptor.Get(-1796292607)].ToString() : string.Empty));
                        _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289650));
                        // Quantity uses the QuantityDecimals setting, while prices and amounts
                        // below use FCPriceDecimals and FCAmountDecimals.
                        _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(_invdtrowdt[EZInstance.DoubleQuantityColumns ? StringDecryptor.Get(-1796292594) : StringDecryptor.Get(-1796292578)], EZInstance.QuantityDecimals)));
                        _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        // Three layouts depend on master column -1796330081 and
                        // CustomerDiscountContent. Mode without discount text writes price,
                        // percent, the -1796292469 amount and the gross amount. Mode with text
                        // writes only price and gross amount. Other cases write a net price and
                        // net amount.
                        if (eMaster[StringDecryptor.Get(-1796330081)].ToString() == StringDecryptor.Get(-1796290526) && string.IsNullOrEmpty(eZInvoice.CustomerDiscountContent.ToString()))
                        {
                            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289603));
                            // If master column -1796315371 equals the fixed value, the price is
                            // treated as tax-inclusive and backed out. For example, 110 at rate 10
                            // gives round(110 * 100 / 110) = 100. Otherwise the price is sent
                            // unchanged.
                            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? (decimal)_invdtrowdt[StringDecryptor.Get(-1796292553)] : decimal.Round((decimal)_invdtrowdt[StringDecryptor.Get(-1796292553)] * 100 / (100 + (decimal)_invdtrowdt[StringDecryptor.Get(-1796292408)]), EZInstance.FCPriceDecimals), EZInstance.FCPriceDecimals)));
                            _row_HDon68insidelNode.AppendChild(_FKeyNode);
                            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491115));
                            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)_invdtrowdt[StringDecryptor.Get(-1796292454)], EZInstance.PercentDecimals)));
                            _row_HDon68insidelNode.AppendChild(_FKeyNode);
                            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290171));
                            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)_invdtrowdt[StringDecryptor.Get(-1796292469)], EZInstance.FCAmountDecimals)));
                            _row_HDon68insidelNode.AppendChild(_FKeyNode);
                            // The element name for this amount swaps with the one used after the
                            // tax element, depending on InvoiceMultiVATaxes. Both settings
                            // therefore produce the same two element names, only with the values
                            // exchanged.
                            _FKeyNode = xDoc.CreateElement(EZInstance.InvoiceMultiVATaxes ? StringDecryptor.Get(-1796290539) : StringDecryptor.Get(-1796289619));
                            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)_invdtrowdt[StringDecryptor.Get(-1796315293) + (eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? StringDecryptor.Get(-1796315388) : StringDecryptor.Get(-1796289148))], EZInstance.FCAmountDecimals)));
                            _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        }
                        else if (eMaster[StringDecryptor.Get(-1796330081)].ToString() == StringDecryptor.Get(-1796290526) && !string.IsNullOrEmpty(eZInvoice.CustomerDiscountContent.ToString()))
                        {
                            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289603));
                            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? (decimal)_invdtrowdt[StringDecryptor.Get(-1796292553)] : decimal.Round((decimal)_invdtrowdt[StringDecryptor.Get(-1796292553)] * 100 / (100 + (decimal)_invdtrowdt[StringDecryptor.Get(-1796292408)]), EZInstance.FCPriceDecimals), EZInstance.FCPriceDecimals)));
                            _row_HDon68insidelNode.AppendChild(_FKeyNode);
                            _FKeyNode = xDoc.CreateElement(EZInstance.InvoiceMultiVATaxes ? StringDecryptor.Get(-1796290539) : StringDecryptor.Get(-1796289619));
                            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)_invdtrowdt[StringDecryptor.Get(-1796315293) + (eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? StringDecryptor.Get(-1796315388) : StringDecryptor.Get(-1796289148))], EZInstance.FCAmountDecimals)));
                            _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        }
                        else
                        {
                            // This guard keeps the unit price division from dividing by zero.
                            // Zero-quantity rows simply have no price element.
                            if ((decimal)_invdtrowdt[EZInstance.DoubleQuantityColumns ? StringDecryptor.Get(-1796292594) : StringDecryptor.Get(-1796292578)] != 0)
                            {
                                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289603));
                                // The unit price is derived from net amount divided by quantity.
                                // For example, amount 1000 less 100, divided by quantity 3, gives
                                // 300, rounded to FCPriceDecimals.
                                _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(decimal.Round(((decimal)_invdtrowdt[StringDecryptor.Get(-1796315293) + (eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? StringDecryptor.Get(-1796315388) : StringDecryptor.Get(-1796289148))] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292469)]) / (decimal)_invdtrowdt[EZInstance.DoubleQuantityColumns ? StringDecryptor.Get(-1796292594) : StringDecryptor.Get(-1796292578)], EZInstance.FCPriceDecimals), EZInstance.FCPriceDecimals)));
                                _row_HDon68insidelNode.AppendChild(_FKeyNode);
                            }
                            _FKeyNode = xDoc.CreateElement(EZInstance.InvoiceMultiVATaxes ? StringDecryptor.Get(-1796290539) : StringDecryptor.Get(-1796289619));
                            // In this layout the amount written is the net value, with column
                            // -1796292469 already subtracted.
                            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)_invdtrowdt[StringDecryptor.Get(-1796315293) + (eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? StringDecryptor.Get(-1796315388) : StringDecryptor.Get(-1796289148))] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292469)], EZInstance.FCAmountDecimals)));
                            _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        }

                        // The row tax rate follows the same three-way rule as the header rate, but
                        // it reads the rate from the detail row.
                        _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289631));
                        _FKeyNode.AppendChild(xDoc.CreateTextNode(eMaster[StringDecryptor.Get(-1796290930)].ToString() == StringDecryptor.Get(-1796289685) ? PublicClass.ConvertHTKKTNumber(_invdtrowdt[StringDecryptor.Get(-1796292408)], 0) : eMaster[StringDecryptor.Get(-1796290930)].ToString() == StringDecryptor.Get(-1796292392) ? StringDecryptor.Get(-1796290488) : StringDecryptor.Get(-1796290477)));
                        _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290459));
                        // Row tax is column -1796292360 minus column -1796292373, formatted with
                        // FCAmountDecimals.
                        _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)_invdtrowdt[StringDecryptor.Get(-1796292360)] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292373)], EZInstance.FCAmountDecimals)));
                        _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        _FKeyNode = xDoc.CreateElement(EZInstance.InvoiceMultiVATaxes ? StringDecryptor.Get(-1796289619) : StringDecryptor.Get(-1796290539));
                        // Row total equals amount + tax - column -1796292373 - column -1796292469.
                        // For example, 1000 + 100 - 0 - 50 = 1050.
                        _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)_invdtrowdt[StringDecryptor.Get(-1796315293) + (eMaster[StringDecryptor.Get(-1796315371)].ToString() != StringDecryptor.Get(-1796289685) ? StringDecryptor.Get(-1796315388) : StringDecryptor.Get(-1796289148))] + (decimal)_invdtrowdt[StringDecryptor.Get(-1796292360)] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292373)] - (decimal)_invdtrowdt[StringDecryptor.Get(-1796292469)], EZInstance.FCAmountDecimals)));
                        _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        // The counter is incremented before use, so numbering starts at 1. If the
                        // first row is deleted, the second is all zero and the third is kept, the
                        // third is written as 1.
                        i++;
                        _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491132));
                        _FKeyNode.AppendChild(xDoc.CreateTextNode(i.ToString()));
                        _row_HDon68insidelNode.AppendChild(_FKeyNode);
                        _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491079));
                        _FKeyNode.AppendChild(xDoc.CreateTextNode(i.ToString()));
                        _row_HDon68insidelNode.AppendChild(_FKeyNode);
                    }
                }
            }
            // The extra row is added only in the -1796330081 mode with discount text and a
            // non-zero master -1796290941 amount. That amount fills two of its elements, and every
            // other child stays empty so the row keeps the same element set as item rows.
            if (eMaster[StringDecryptor.Get(-1796330081)].ToString() == StringDecryptor.Get(-1796290526) && !string.IsNullOrEmpty(eZInvoice.CustomerDiscountContent.ToString()) && (decimal)eMaster[StringDecryptor.Get(-1796290941)] != 0)
            {
                XmlNode _row_HDon68insidelNode1 = xDoc.CreateElement(StringDecryptor.Get(-1796289693));
                childRow_HDon68insidelNode.AppendChild(_row_HDon68insidelNode1);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289785));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289556));
                _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerDiscountContent.ToString()));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289633));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289650));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289603));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289619));
                _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)eMaster[StringDecryptor.Get(-1796290941)], EZInstance.FCAmountDecimals)));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289631));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290459));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290539));
                _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)eMaster[StringDecryptor.Get(-1796290941)], EZInstance.FCAmountDecimals)));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491132));
                // Sequence elements are written with empty text, so this row is not numbered and
                // the counter i is left unchanged.
                _FKeyNode.AppendChild(xDoc.CreateTextNode(string.Empty));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491079));
                _FKeyNode.AppendChild(xDoc.CreateTextNode(string.Empty));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
            }
            // A notice row carries only CustomerInvoiceNotice as its text, with every numeric
            // element left empty. It is appended after any discount row.
            if (!string.IsNullOrEmpty(eZInvoice.CustomerInvoiceNotice.ToString()))
            {
                XmlNode _row_HDon68insidelNode1 = xDoc.CreateElement(StringDecryptor.Get(-1796289693));
                childRow_HDon68insidelNode.AppendChild(_row_HDon68insidelNode1);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289785));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289556));
                _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerInvoiceNotice.ToString()));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289633));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289650));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289603));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289619));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289631));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290459));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290539));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491132));
                _FKeyNode.AppendChild(xDoc.CreateTextNode(string.Empty));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
                _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491079));
                _FKeyNode.AppendChild(xDoc.CreateTextNode(string.Empty));
                _row_HDon68insidelNode1.AppendChild(_FKeyNode);
            }
            // The bucket totals are written only now, after every row has been summed, and each
            // uses FCAmountDecimals.
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290342));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(DoanhSoBanChuaThue_KKKNT, EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290357));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(DoanhSoBanChuaThue_KCT, EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290325));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(ThueGTGT_5, EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290408));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(DoanhSoBanChuaThue_5, EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290376));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(ThueGTGT_8, EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290391));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(DoanhSoBanChuaThue_8, EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290231));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(ThueGTGT_10, EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290185));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(DoanhSoBanChuaThue_10, EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290171));
            // This header value is the master -1796290941 amount in the -1796330081 mode and 0
            // otherwise.
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(eMaster[StringDecryptor.Get(-1796330081)].ToString() == StringDecryptor.Get(-1796290526) ? (decimal)eMaster[StringDecryptor.Get(-1796290941)] : 0, EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796289619));
            // Master -1796290941 is subtracted here in every mode, not just when the header value
            // above is non-zero.
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)eMaster[StringDecryptor.Get(-1796290130)] - (decimal)eMaster[StringDecryptor.Get(-1796290941)], EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290459));
            // Header tax is master -1796286882 minus master -1796290502.
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)eMaster[StringDecryptor.Get(-1796286882)] - (decimal)eMaster[StringDecryptor.Get(-1796290502)], EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796290539));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)eMaster[StringDecryptor.Get(-1796286898)], EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796286850));
            // Master -1796286898, the value also written just above, is converted to words
            // together with the same master column written earlier after the customer's bank name.
            _FKeyNode.AppendChild(xDoc.CreateTextNode(EZInstance.NumToWordVN(eMaster[StringDecryptor.Get(-1796286898)], eMaster[StringDecryptor.Get(-1796290592)], EZInstance.FCAmountDecimals)));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796286870));
            // The master -1796290870 column must hold a DateTime. The same column also supplies
            // part of the saved file name.
            _FKeyNode.AppendChild(xDoc.CreateTextNode(((DateTime)eMaster[StringDecryptor.Get(-1796290870)]).ToString(StringDecryptor.Get(-1796289963))));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796491094));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerEmailAddress.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            _FKeyNode = xDoc.CreateElement(StringDecryptor.Get(-1796490919));
            _FKeyNode.AppendChild(xDoc.CreateTextNode(eZInvoice.CustomerPhoneNumber.ToString()));
            _HDon68.AppendChild(_FKeyNode);
            // A copy is saved only when XmlInvoicePath is set and the directory exists. Otherwise
            // nothing is written to disk.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                // The file name is the path, a fixed string, the date in a fixed format, another
                // fixed string, master column -1796290841 and a fixed ending. The cancel builder
                // uses the same pattern, so for the same row the two builders write to the same
                // file.
                xDoc.Save(EZInstance.XmlInvoicePath + StringDecryptor.Get(-1796290862) + ((DateTime)eMaster[StringDecryptor.Get(-1796290870)]).ToString(StringDecryptor.Get(-1796290820)) + StringDecryptor.Get(-1796290833) + eMaster[StringDecryptor.Get(-1796290841)] + StringDecryptor.Get(-1796324143));
            }
            // The returned string is the serialized document, declaration included, and is what
            // the service call receives.
            return xDoc.OuterXml;
        }

        /// <summary>
        /// Builds the short cancel payload: the same declaration and root structure as
        /// ConvertToXML, with two identifying values from the master row. It may save a disk copy
        /// in the same way.
        /// </summary>
        private static string ConvertToXMLCancel(EZInvoiceLib eZInvoice, DataRow eMaster, DataTable eDetail)
        {
            XmlDocument xDoc = new XmlDocument();
            XmlNode dNode = xDoc.CreateXmlDeclaration(StringDecryptor.Get(-1796289223), StringDecryptor.Get(-1796289233), StringDecryptor.Get(-1796289245));
            xDoc.AppendChild(dNode);
            XmlNode dataNode = xDoc.CreateElement(StringDecryptor.Get(-1796289063));
            xDoc.AppendChild(dataNode);
            XmlNode fkeyXmldataNode = xDoc.CreateElement(StringDecryptor.Get(-1796289080));
            dataNode.AppendChild(fkeyXmldataNode);
            // The first value is master column -1796290682, the column also passed with the
            // publish and adjust requests.
            XmlNode _fkeyXml = xDoc.CreateElement(StringDecryptor.Get(-1796277709));
            _fkeyXml.AppendChild(xDoc.CreateTextNode(eMaster[StringDecryptor.Get(-1796290682)].ToString()));
            fkeyXmldataNode.AppendChild(_fkeyXml);
            // The second value comes from master column -1796307839 and is written as plain text.
            _fkeyXml = xDoc.CreateElement(StringDecryptor.Get(-1796490938));
            _fkeyXml.AppendChild(xDoc.CreateTextNode(eMaster[StringDecryptor.Get(-1796307839)].ToString()));
            fkeyXmldataNode.AppendChild(_fkeyXml);
            // This uses the same directory check and file name pattern as ConvertToXML, so with a
            // path set it writes to the file the publish XML used for the same date and column
            // value.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                xDoc.Save(EZInstance.XmlInvoicePath + StringDecryptor.Get(-1796290862) + ((DateTime)eMaster[StringDecryptor.Get(-1796290870)]).ToString(StringDecryptor.Get(-1796290820)) + StringDecryptor.Get(-1796290833) + eMaster[StringDecryptor.Get(-1796290841)] + StringDecryptor.Get(-1796324143));
            }
            // Returns the serialized cancel document for CancelInvoiceWithToken to send.
            return xDoc.OuterXml;
        }
        #endregion
        #endregion
    }
}
