/*
 * Builds the XML request bodies for publishing, adjusting and replacing an invoice and for
 * updating a customer, sends each one through a remote web-service wrapper, and reads the text
 * reply. Each public method in the handle region calls one private builder and passes the
 * resulting string, the configured credentials and a BusinessService.asmx address under
 * EZInstance.EInvoiceServiceUrl. It then classifies the reply by searching for "Exception",
 * "ERROR-" and "SUCCESS-" in that order. On success, values parsed from the reply are recorded
 * through eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save. The builders read static settings from
 * EZInstance and may save a copy of each document to disk before returning it; the adjust and
 * replace builders share the discount, notice, totals and save helpers, while the publish builder
 * writes those parts inline.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using NorvaVel;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// The class keeps no fields, so calls share no state within it. Settings come from EZInstance
    /// statics, each builder works only on the XmlDocument it creates, and the only lasting effects
    /// here are files written under EZInstance.XmlInvoicePath and the LANDABEX_Save calls made on
    /// success.
    /// </summary>
    public static class VNPTInvoiceHSM
    {

        #region XML AREA

        /// <summary>
        /// Builds the publish request: root invoices, then Inv holding key and Invoice, and Invoice
        /// holding header fields, Products and then the totals. PublishInv passes its masterRow as
        /// m and its detailTable as d; e supplies the customer fields. Each kept detail row becomes
        /// one Product, then optional discount and notice lines are added, and the XML is
        /// optionally saved before being returned.
        /// </summary>
        private static string EZInvRequestXMLString(EZInvoiceLib e, DataRow m, DataTable d)
        {
            XmlDocument doc = new XmlDocument();

            // XmlDocument.Save uses the encoding named in this declaration when writing the file;
            // the OuterXml string returned at the end also contains the declaration text.
            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(docNode);

            XmlNode groupNode = doc.CreateElement("invoices");
            doc.AppendChild(groupNode);

            XmlNode invoicesNode = doc.CreateElement("Inv");
            groupNode.AppendChild(invoicesNode);

            // key and InvoiceData both carry m["InvoiceKey"], and the same key becomes part of the
            // saved file name, so the header and the file can be matched by that value.
            XmlNode invoiceNode = doc.CreateElement("key");
            invoiceNode.AppendChild(doc.CreateTextNode(m["InvoiceKey"].ToString()));
            invoicesNode.AppendChild(invoiceNode);

            // From here on, header elements are appended to Invoice, not to Inv; only key sits
            // directly under Inv, next to Invoice.
            XmlNode invoiceData = doc.CreateElement("Invoice");
            invoicesNode.AppendChild(invoiceData);

            invoiceNode = doc.CreateElement("InvoiceData");
            invoiceNode.AppendChild((doc.CreateTextNode(m["InvoiceKey"].ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusCode");
            invoiceNode.AppendChild((doc.CreateTextNode(m["CusCode"].ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusName");
            // Each customer value from e is converted with ToString(), so a null property throws
            // NullReferenceException before any request is sent.
            invoiceNode.AppendChild((doc.CreateTextNode(e.CustomerCompanyName.ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusAddress");
            invoiceNode.AppendChild((doc.CreateTextNode(e.CustomerCompanyAddress.ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusPhone");
            invoiceNode.AppendChild((doc.CreateTextNode(e.CustomerPhoneNumber.ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusTaxCode");
            // The tax code is always passed through PublicClass.ConvertHTKKTTaxcode, as it is in
            // the adjust, replace and customer builders.
            invoiceNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(e.CustomerTaxcode.ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("PaymentMethod");
            invoiceNode.AppendChild((doc.CreateTextNode(e.CustomerPaymentMethod.ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusContactPerson");
            invoiceNode.AppendChild((doc.CreateTextNode(e.CustomerContactName.ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusBankNo");
            invoiceNode.AppendChild((doc.CreateTextNode(e.CustomerBankAccount.ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusBankName");
            invoiceNode.AppendChild((doc.CreateTextNode(e.CustomerBankName.ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CurrencyCode");
            invoiceNode.AppendChild((doc.CreateTextNode(m["CurrencyID"].ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("ExchangeRate");
            // ExchangeRate is always formatted with 2 decimals, independent of the
            // FCAmountDecimals and FCPriceDecimals settings used for the other figures.
            invoiceNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["ExchangeRate"], 2))));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("VATRate");
            // The header VATRate holds m["VATRate"] formatted with 0 decimals only when
            // m["TaxDeclaration"], as a string, equals EZInstance.DefaultCurrency; any other value
            // writes the literal "-1". The per-row VATRate element below uses the same test.
            invoiceNode.AppendChild((doc.CreateTextNode(m["TaxDeclaration"].ToString() == EZInstance.DefaultCurrency ? PublicClass.ConvertHTKKTNumber(m["VATRate"], 0) : "-1")));
            invoiceData.AppendChild(invoiceNode);

            // Products is attached to Invoice before the loop, so every Product, discount and
            // notice line comes before the Sum and total elements that are appended after the
            // loop.
            XmlNode itemsData = doc.CreateElement("Products");
            invoiceData.AppendChild(itemsData);

            // Eight running totals are filled by the branch chain in the loop and written as the
            // Sum elements after Products. Each kept row adds to exactly one branch, which updates
            // either one total or a pair of them.
            decimal sumAmount0 = 0.00M;
            decimal sumVATAmount10 = 0.00M;
            decimal sumAmount10 = 0.00M;
            decimal sumAmountAftTax10 = 0.00M;
            decimal sumVATAmount5 = 0.00M;
            decimal sumAmount5 = 0.00M;
            decimal sumVATAmount8 = 0.00M;
            decimal sumAmount8 = 0.00M;
            // itemOrder counts only rows that become products, giving LineNbr 1, 2, 3 and so on.
            // The discount and notice lines get an empty LineNbr and do not advance it.
            int itemOrder = 0;
            XmlNode itemNode;

            foreach (DataRow dr in d.Rows)
            {
                // Deleted rows are skipped; reading a deleted row's current values through the
                // indexer would throw DeletedRowInaccessibleException.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // A row is kept when any of quantity, UnitPrice or Amount is nonzero. A row
                    // with all three at zero adds neither a Product nor anything to the sums. The
                    // quantity column is QuantityAsDouble when DoubleQuantityColumns is set. The
                    // direct (decimal) casts require decimal values, so DBNull or another type
                    // throws InvalidCastException.
                    if ((decimal)dr[EZInstance.DoubleQuantityColumns ? "QuantityAsDouble" : "Quantity"] != 0.00M || (decimal)dr["UnitPrice"] != 0.00M ||
                        (decimal)dr["Amount"] != 0.00M)
                    {
                        // The branch order decides the bucket. A TaxDeclaration equal to
                        // TAXDECLARATION_TY054 wins first, then a master VATRate of 0, then a
                        // master VATRate of 5, then the row's own VATRate of 8, and everything
                        // else falls to the last branch. Only the 8 test reads the detail row, so
                        // with a master rate of 0 or 5 every row lands in the same bucket.
                        // Example: master 10 and row 8 go to sumVATAmount5/sumAmount5; master 10
                        // and row 10 go to sumVATAmount8/sumAmount8.
                        if (m["TaxDeclaration"].ToString() == CommonParams.TAXDECLARATION_TY054)
                        {
                            // Adds the net line amount: Amount, or AmountFCY when m["CurrencyID"]
                            // differs from DefaultCurrency, minus Discount. Example: Amount 1,000
                            // and Discount 100 add 900.
                            sumAmount0 = sumAmount0 + (decimal)dr["Amount" + (m["CurrencyID"].ToString() != EZInstance.DefaultCurrency ? "FCY" : "")]
                                - (decimal)dr["Discount"];
                        }
                        else if ((decimal)m["VATRate"] == 0.00M)
                        {
                            sumVATAmount10 = sumVATAmount10 + (decimal)dr["Amount" + (m["CurrencyID"].ToString() != EZInstance.DefaultCurrency ? "FCY" : "")]
                                - (decimal)dr["Discount"];
                        }
                        else if ((decimal)m["VATRate"] == 5.00M)
                        {
                            // OrgAmount minus VATAmount is the same difference this row writes as
                            // its VATAmount element, so sumAmount10 collects that per-line figure
                            // while sumAmountAftTax10 collects the net amount.
                            sumAmount10 = sumAmount10 + (decimal)dr["OrgAmount"] - (decimal)dr["VATAmount"];
                            sumAmountAftTax10 = sumAmountAftTax10 + (decimal)dr["Amount" + (m["CurrencyID"].ToString() != EZInstance.DefaultCurrency ? "FCY" : "")]
                                - (decimal)dr["Discount"];
                        }
                        else if ((decimal)dr["VATRate"] == 8.00M)
                        {
                            // Same pattern as the branch above: the OrgAmount minus VATAmount
                            // difference goes to sumVATAmount5, and the amount minus Discount goes
                            // to sumAmount5.
                            sumVATAmount5 = sumVATAmount5 + (decimal)dr["OrgAmount"] - (decimal)dr["VATAmount"];
                            sumAmount5 = sumAmount5 + (decimal)dr["Amount" + (m["CurrencyID"].ToString() != EZInstance.DefaultCurrency ? "FCY" : "")]
                                - (decimal)dr["Discount"];
                        }
                        else
                        {
                            // Rows that match no earlier test, for example a master rate of 10
                            // with a row rate of 10, feed this pair in the same way.
                            sumVATAmount8 = sumVATAmount8 + (decimal)dr["OrgAmount"] - (decimal)dr["VATAmount"];
                            sumAmount8 = sumAmount8 + (decimal)dr["Amount" + (m["CurrencyID"].ToString() != EZInstance.DefaultCurrency ? "FCY" : "")]
                                - (decimal)dr["Discount"];
                        }

                        // Each kept row becomes one Product, with children in a fixed order:
                        // InventoryCode, InventoryName, UnitName, Quantity, UnitPrice, two amount
                        // elements with VATRate and VATAmount between them, and LineNbr.
                        XmlNode itemData = doc.CreateElement("Product");
                        itemsData.AppendChild(itemData);

                        itemNode = doc.CreateElement("InventoryCode");
                        itemNode.AppendChild(doc.CreateTextNode(dr["InventoryCode"].ToString()));
                        itemData.AppendChild(itemNode);

                        string InventoryName = string.Empty;
                        // EZInstance.EInvoiceItemNameWithLotandDate picks the name suffix. Mode 1
                        // adds the lot, mode 2 adds the expiry date as dd/MM/yyyy, mode 3 adds
                        // whichever of the two are present, and any other value keeps the plain
                        // name. The ExpiryDate cast to DateTime is reached only when the value is
                        // not DBNull.
                        if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
                        {
                            InventoryName = dr["InventoryName"].ToString() + (!string.IsNullOrEmpty(dr["LotNo"].ToString()) ? " - Số lô: " + dr["LotNo"].ToString() : string.Empty);
                        }
                        else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
                        {
                            InventoryName = dr["InventoryName"].ToString() + (dr["ExpiryDate"] != DBNull.Value ? " - Date Exp: " + ((DateTime)dr["ExpiryDate"]).ToString("dd/MM/yyyy") : string.Empty);
                        }
                        else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
                        {
                            // Mode 3 checks the cases in order. With both a lot and an expiry date
                            // it writes " - Số lô: " plus the lot, then ", Date Exp: " plus the
                            // date. With only the lot it writes the lot part, with only the date
                            // it writes " - Date Exp: " plus the date, and with neither it keeps
                            // the plain name. Example: lot "A1" with no expiry date gives the name
                            // followed by " - Số lô: A1".
                            InventoryName = dr["InventoryName"].ToString() + (!string.IsNullOrEmpty(dr["LotNo"].ToString()) && dr["ExpiryDate"] != DBNull.Value ? " - Số lô: " + dr["LotNo"].ToString() + ", Date Exp: " + ((DateTime)dr["ExpiryDate"]).ToString("dd/MM/yyyy")
                                : !string.IsNullOrEmpty(dr["LotNo"].ToString()) ? " - Số lô: " + dr["LotNo"].ToString() : dr["ExpiryDate"] != DBNull.Value ? " - Date Exp: " + ((DateTime)dr["ExpiryDate"]).ToString("dd/MM/yyyy") : string.Empty);
                        }
                        else
                        {
                            InventoryName = dr["InventoryName"].ToString();
                        }
                        itemNode = doc.CreateElement("InventoryName");
                        itemNode.AppendChild(doc.CreateTextNode(InventoryName));
                        itemData.AppendChild(itemNode);

                        itemNode = doc.CreateElement("UnitName");
                        // UnitName is empty when quantity is zero, so a value-only line (zero
                        // quantity but a nonzero price or amount) carries no unit.
                        itemNode.AppendChild(doc.CreateTextNode((decimal)dr[EZInstance.DoubleQuantityColumns ? "QuantityAsDouble" : "Quantity"] != 0.00M ? dr["UnitID"].ToString() : string.Empty));
                        itemData.AppendChild(itemNode);

                        itemNode = doc.CreateElement("Quantity");
                        // Quantity uses EZInstance.QuantityDecimals, while prices below use
                        // FCPriceDecimals and amounts use FCAmountDecimals.
                        itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(dr[EZInstance.DoubleQuantityColumns ? "QuantityAsDouble" : "Quantity"], EZInstance.QuantityDecimals))));
                        itemData.AppendChild(itemNode);

                        itemNode = doc.CreateElement("UnitPrice");
                        // With a display method other than 2, a foreign-currency invoice writes
                        // UnitPrice as is. A DefaultCurrency invoice takes VAT out of the price as
                        // UnitPrice*100/(100+row VATRate), rounded to FCPriceDecimals. Example:
                        // UnitPrice 110 at rate 10 gives 11000/110 = 100.
                        if (EZInstance.EInvoiceDiscountDisplayMethod != 2)
                        {
                            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((m["CurrencyID"].ToString() != EZInstance.DefaultCurrency) ? (decimal)dr["UnitPrice"] : decimal.Round((decimal)dr["UnitPrice"] * 100 / (100 + (decimal)dr["VATRate"]), EZInstance.FCPriceDecimals), EZInstance.FCPriceDecimals))));
                        }
                        else
                        {
                            // Method 2 derives the price as (Amount - Discount) / quantity, always
                            // from the Amount column even for foreign currency. The division runs
                            // only for a nonzero quantity; otherwise the UnitPrice element is
                            // still appended but has no text. Example: Amount 1,000, Discount 100,
                            // quantity 3 and FCPriceDecimals 2 give 300.00.
                            if ((decimal)dr[EZInstance.DoubleQuantityColumns ? "QuantityAsDouble" : "Quantity"] != 0.00M)
                                itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(decimal.Round((((decimal)dr["Amount"] - (decimal)dr["Discount"]) / (decimal)dr[EZInstance.DoubleQuantityColumns ? "QuantityAsDouble" : "Quantity"]), EZInstance.FCPriceDecimals), EZInstance.FCPriceDecimals))));
                        }
                        itemData.AppendChild(itemNode);

                        // The element names swap with InvoiceMultiVATaxes. When it is true, this
                        // amount-plus-VAT value is named TotalAmount and the net value below is
                        // named Amount; when it is false, the names are reversed. Value: Amount or
                        // AmountFCY plus (OrgAmount - VATAmount). Example: 900 + (990 - 900) =
                        // 990.
                        itemNode = doc.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TotalAmount" : "Amount");
                        itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)dr["Amount" + (m["CurrencyID"].ToString() != EZInstance.DefaultCurrency ? "FCY" : "")] + (decimal)dr["OrgAmount"] - (decimal)dr["VATAmount"], EZInstance.FCAmountDecimals))));
                        itemData.AppendChild(itemNode);

                        itemNode = doc.CreateElement("VATRate");
                        itemNode.AppendChild((doc.CreateTextNode(m["TaxDeclaration"].ToString() == EZInstance.DefaultCurrency ? PublicClass.ConvertHTKKTNumber(dr["VATRate"], 0) : "-1")));
                        itemData.AppendChild(itemNode);

                        itemNode = doc.CreateElement("VATAmount");
                        // The line VAT is OrgAmount minus VATAmount, the same difference that
                        // feeds the sums in the branches above.
                        itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)dr["OrgAmount"] - (decimal)dr["VATAmount"], EZInstance.FCAmountDecimals))));
                        itemData.AppendChild(itemNode);

                        itemNode = doc.CreateElement(EZInstance.InvoiceMultiVATaxes ? "Amount" : "TotalAmount");
                        // This element gets the undiscounted column value, passed to
                        // ConvertHTKKTNumber as the raw object rather than a cast decimal.
                        itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(dr["Amount" + (m["CurrencyID"].ToString() != EZInstance.DefaultCurrency ? "FCY" : "")], EZInstance.FCAmountDecimals))));
                        itemData.AppendChild(itemNode);

                        // itemOrder is incremented before it is written, so the first product
                        // carries LineNbr 1.
                        itemOrder++;
                        itemNode = doc.CreateElement("LineNbr");
                        itemNode.AppendChild((doc.CreateTextNode(itemOrder.ToString())));
                        itemData.AppendChild(itemNode);
                    }
                }
            }
            // The discount line is added whenever m["DiscountAmount"] is nonzero, even if
            // CustomerDiscountContent is empty; in that case InventoryName has empty text. It
            // keeps the item child order, with only InventoryName, Amount and TotalAmount filled,
            // and it does not change the Sum totals, which count detail rows only.
            if ((decimal)m["DiscountAmount"] != 0.00M)
            {
                XmlNode itemData = doc.CreateElement("Product");
                itemsData.AppendChild(itemData);

                itemNode = doc.CreateElement("InventoryCode");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("InventoryName");
                itemNode.AppendChild(doc.CreateTextNode(e.CustomerDiscountContent.ToString()));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("UnitName");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("Quantity");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("UnitPrice");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("Amount");
                itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)m["DiscountAmount"], EZInstance.FCAmountDecimals))));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("VATRate");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("VATAmount");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("TotalAmount");
                itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)m["DiscountAmount"], EZInstance.FCAmountDecimals))));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("LineNbr");
                itemNode.AppendChild((doc.CreateTextNode(string.Empty)));
                itemData.AppendChild(itemNode);
            }
            // Any nonempty CustomerInvoiceNotice becomes a final Product whose only text is the
            // notice. Every numeric child is empty and it always follows the discount line when
            // both exist.
            if (!string.IsNullOrEmpty(e.CustomerInvoiceNotice.ToString()))
            {
                XmlNode itemData = doc.CreateElement("Product");
                itemsData.AppendChild(itemData);

                itemNode = doc.CreateElement("InventoryCode");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("InventoryName");
                itemNode.AppendChild(doc.CreateTextNode(e.CustomerInvoiceNotice.ToString()));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("UnitName");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("Quantity");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("UnitPrice");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("Amount");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("VATRate");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("VATAmount");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("TotalAmount");
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("LineNbr");
                itemNode.AppendChild((doc.CreateTextNode(string.Empty)));
                itemData.AppendChild(itemNode);
            }

            // These totals are appended to Invoice after Products, so in document order they
            // follow the product list.
            itemNode = doc.CreateElement("SumAmount0");
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(sumAmount0, EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("SumVATAmount10");
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(sumVATAmount10, EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("SumAmount10");
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(sumAmount10, EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("SumAmountAftTax10");
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(sumAmountAftTax10, EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("SumVATAmount5");
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(sumVATAmount5, EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("SumAmount5");
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(sumAmount5, EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("SumVATAmount8");
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(sumVATAmount8, EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("SumAmount8");
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(sumAmount8, EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("SumVATAmount");
            // SumVATAmount carries m["DiscountAmount"] directly rather than anything built from
            // the loop sums.
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["DiscountAmount"], EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("Amount");
            // Header Amount is TotalAmount minus DiscountAmount, VATAmount below is VATAmount
            // minus DiscountVATAmount, and TotalAmount is written unchanged. Example: TotalAmount
            // 1,100 and DiscountAmount 100 give Amount 1,000.
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(((decimal)m["TotalAmount"]) - ((decimal)m["DiscountAmount"]), EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("VATAmount");
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(((decimal)m["VATAmount"]) - ((decimal)m["DiscountVATAmount"]), EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("TotalAmount");
            itemNode.AppendChild((doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)m["TotalAmount"], EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("AmtInWords");
            // AmtInWords is produced by EZInstance.NumToWordVN from TotalAmount, the currency ID
            // and FCAmountDecimals.
            itemNode.AppendChild((doc.CreateTextNode(EZInstance.NumToWordVN((decimal)m["TotalAmount"], m["CurrencyID"], EZInstance.FCAmountDecimals))));
            invoiceData.AppendChild(itemNode);

            itemNode = doc.CreateElement("InvoiceDate");
            // In a .NET custom format, "/" is the current culture's date separator, so the
            // separator written here depends on the thread culture.
            itemNode.AppendChild((doc.CreateTextNode(((DateTime)m["InvoiceDate"]).ToString("dd/MM/yyyy"))));
            invoiceData.AppendChild(itemNode);

            // A copy is saved only when XmlInvoicePath is set and the folder exists; otherwise
            // nothing is written and the request still proceeds. The name is
            // yyyyMMdd_InvoiceKey.xml joined with a literal backslash, so a later save with the
            // same date and key replaces the file. Exceptions from Save are not caught here and
            // reach PublishInv's caller before any request is sent.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                doc.Save(EZInstance.XmlInvoicePath + @"\" + ((DateTime)m["InvoiceDate"]).ToString("yyyyMMdd") + "_"
                    + m["InvoiceKey"].ToString() + ".xml");
            }

            // The returned string is the exact request body handed to the service.
            return doc.OuterXml;
        }

        /// <summary>
        /// Builds the adjust request with AdjustInv as the root and no invoices/Inv wrapper; it
        /// adds a Type element between PaymentMethod and CusContactPerson. AdjustInvoice passes its
        /// masterRow as m and its detailTable as d. Every non-deleted row becomes a Product with no
        /// InventoryCode child, even a row whose figures are all zero. The sums and line amounts
        /// use their own formulas, and the shared helpers add the discount line, notice line,
        /// totals and saved copy.
        /// </summary>
        private static string EZInvRequestAdjustXMLString(EZInvoiceLib e, DataRow m, DataTable d)
        {
            XmlDocument doc = new XmlDocument();

            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(docNode);

            XmlNode invoiceData = doc.CreateElement("AdjustInv");
            doc.AppendChild(invoiceData);

            XmlNode invoiceNode = doc.CreateElement("key");
            invoiceNode.AppendChild(doc.CreateTextNode(m["InvoiceKey"].ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("InvoiceData");
            invoiceNode.AppendChild(doc.CreateTextNode(m["InvoiceKey"].ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusCode");
            invoiceNode.AppendChild(doc.CreateTextNode(m["CusCode"].ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusName");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerCompanyName.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusAddress");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerCompanyAddress.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusPhone");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerPhoneNumber.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusTaxCode");
            invoiceNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(e.CustomerTaxcode.ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("PaymentMethod");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerPaymentMethod.ToString()));
            invoiceData.AppendChild(invoiceNode);

            // string.Contains is a substring test. An adjustment type of "1", "2", "," or "1,2"
            // writes an empty Type; "3" writes "3" and "4" writes "4". Any other value, such as
            // "5" or "12", writes no Type element at all.
            string adjustmentType = e.InvoiceAdjustmentType.ToString();
            if ("1,2".Contains(adjustmentType))
            {
                invoiceNode = doc.CreateElement("Type");
                invoiceNode.AppendChild(doc.CreateTextNode(""));
                invoiceData.AppendChild(invoiceNode);
            }
            else if ("3".Contains(adjustmentType))
            {
                invoiceNode = doc.CreateElement("Type");
                invoiceNode.AppendChild(doc.CreateTextNode("3"));
                invoiceData.AppendChild(invoiceNode);
            }
            else if ("4".Contains(adjustmentType))
            {
                invoiceNode = doc.CreateElement("Type");
                invoiceNode.AppendChild(doc.CreateTextNode("4"));
                invoiceData.AppendChild(invoiceNode);
            }

            invoiceNode = doc.CreateElement("CusContactPerson");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerContactName.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusBankNo");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerBankAccount.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusBankName");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerBankName.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CurrencyCode");
            invoiceNode.AppendChild(doc.CreateTextNode(m["CurrencyID"].ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("ExchangeRate");
            invoiceNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["ExchangeRate"], 2)));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("VATRate");
            invoiceNode.AppendChild(doc.CreateTextNode(m["TaxDeclaration"].ToString() == EZInstance.DefaultCurrency ? PublicClass.ConvertHTKKTNumber(m["VATRate"], 0) : "-1"));
            invoiceData.AppendChild(invoiceNode);

            XmlNode itemsData = doc.CreateElement("Products");
            invoiceData.AppendChild(itemsData);

            // These are the same eight totals as in the publish builder. Apart from the row-rate-8
            // branch, they add the amount column or OrgAmount as is, without subtracting Discount
            // or VATAmount.
            decimal sumAmount10 = 0.00M;
            decimal sumVATAmount5 = 0.00M;
            decimal sumVATAmount8 = 0.00M;
            decimal sumAmount0 = 0.00M;
            decimal sumVATAmount10 = 0.00M;
            decimal sumAmountAftTax10 = 0.00M;
            decimal sumAmount5 = 0.00M;
            decimal sumAmount8 = 0.00M;
            int itemOrder = 0;

            // The column names are computed once: AmountFCY when the currency differs from
            // DefaultCurrency, and QuantityAsDouble when DoubleQuantityColumns is set.
            string amountColumn = "Amount" + (m["CurrencyID"].ToString() != EZInstance.DefaultCurrency ? "FCY" : "");
            string quantityColumn = EZInstance.DoubleQuantityColumns ? "QuantityAsDouble" : "Quantity";

            foreach (DataRow dr in d.Rows)
            {
                // Only deleted rows are skipped; there is no all-zero filter here, so every
                // remaining row gets a Product and a LineNbr.
                if (dr.RowState == DataRowState.Deleted)
                    continue;

                // The branch order matches the publish builder: the TAXDECLARATION_TY054 test
                // first, then master rates 0 and 5, then the row's own rate 8. Example: with a
                // master rate of 5, each row adds OrgAmount to sumAmount10 and its amount column
                // to sumAmountAftTax10.
                if (m["TaxDeclaration"].ToString() == CommonParams.TAXDECLARATION_TY054)
                {
                    sumAmount0 += (decimal)dr[amountColumn];
                }
                else if ((decimal)m["VATRate"] == 0.00M)
                {
                    sumVATAmount10 += (decimal)dr[amountColumn];
                }
                else if ((decimal)m["VATRate"] == 5.00M)
                {
                    sumAmount10 += (decimal)dr["OrgAmount"];
                    sumAmountAftTax10 += (decimal)dr[amountColumn];
                }
                else if ((decimal)dr["VATRate"] == 8.00M)
                {
                    // This is the only branch here that subtracts: VATAmount from OrgAmount, and
                    // Discount from the amount, matching the publish builder's formulas for the
                    // same bucket.
                    sumVATAmount5 += (decimal)dr["OrgAmount"] - (decimal)dr["VATAmount"];
                    sumAmount5 += (decimal)dr[amountColumn] - (decimal)dr["Discount"];
                }
                else
                {
                    // Unlike the rate-8 branch, this one adds OrgAmount without subtracting
                    // VATAmount.
                    sumVATAmount8 += (decimal)dr["OrgAmount"];
                    sumAmount8 += (decimal)dr[amountColumn];
                }

                XmlNode itemData = doc.CreateElement("Product");
                itemsData.AppendChild(itemData);

                string InventoryName;
                // The lot and expiry flag are read once; the switch applies the same four naming
                // modes as the publish builder, and ExpiryDate is cast to DateTime only when
                // hasExpiryDate is true.
                string lotNo = dr["LotNo"].ToString();
                bool hasExpiryDate = dr["ExpiryDate"] != DBNull.Value;
                switch (EZInstance.EInvoiceItemNameWithLotandDate)
                {
                    case 1:
                        InventoryName = dr["InventoryName"].ToString() + (!string.IsNullOrEmpty(lotNo) ? " - Số lô: " + lotNo : string.Empty);
                        break;
                    case 2:
                        InventoryName = dr["InventoryName"].ToString() + (hasExpiryDate ? " - Date Exp: " + ((DateTime)dr["ExpiryDate"]).ToString("dd/MM/yyyy") : string.Empty);
                        break;
                    case 3:
                        if (!string.IsNullOrEmpty(lotNo) && hasExpiryDate)
                            InventoryName = dr["InventoryName"].ToString() + " - Số lô: " + lotNo + ", Date Exp: " + ((DateTime)dr["ExpiryDate"]).ToString("dd/MM/yyyy");
                        else if (!string.IsNullOrEmpty(lotNo))
                            InventoryName = dr["InventoryName"].ToString() + " - Số lô: " + lotNo;
                        else if (hasExpiryDate)
                            InventoryName = dr["InventoryName"].ToString() + " - Date Exp: " + ((DateTime)dr["ExpiryDate"]).ToString("dd/MM/yyyy");
                        else
                            InventoryName = dr["InventoryName"].ToString();
                        break;
                    default:
                        InventoryName = dr["InventoryName"].ToString();
                        break;
                }

                XmlNode itemNode = doc.CreateElement("InventoryName");
                itemNode.AppendChild(doc.CreateTextNode(InventoryName));
                itemData.AppendChild(itemNode);

                // The quantity is read once and reused for UnitName, Quantity and the method-2
                // price divisor; a non-decimal value throws InvalidCastException here.
                decimal quantity = (decimal)dr[quantityColumn];

                itemNode = doc.CreateElement("UnitName");
                itemNode.AppendChild(doc.CreateTextNode(quantity != 0.00M ? dr["UnitID"].ToString() : string.Empty));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("Quantity");
                itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(quantity, EZInstance.QuantityDecimals)));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("UnitPrice");
                // The price rules match the publish builder. With method 2 and a zero quantity,
                // the UnitPrice element is appended empty instead of dividing by zero.
                if (EZInstance.EInvoiceDiscountDisplayMethod != 2)
                {
                    decimal unitPrice = m["CurrencyID"].ToString() != EZInstance.DefaultCurrency
                        ? (decimal)dr["UnitPrice"]
                        : decimal.Round((decimal)dr["UnitPrice"] * 100 / (100 + (decimal)dr["VATRate"]), EZInstance.FCPriceDecimals);
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(unitPrice, EZInstance.FCPriceDecimals)));
                }
                else if (quantity != 0.00M)
                {
                    decimal unitPrice = decimal.Round(((decimal)dr["Amount"] - (decimal)dr["Discount"]) / quantity, EZInstance.FCPriceDecimals);
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(unitPrice, EZInstance.FCPriceDecimals)));
                }
                itemData.AppendChild(itemNode);

                // lineVAT is OrgAmount minus VATAmount; it is written as VATAmount and added to
                // the amount-plus-VAT element.
                decimal lineVAT = (decimal)dr["OrgAmount"] - (decimal)dr["VATAmount"];

                // With a display method other than 2, this value is the amount column plus
                // lineVAT. Method 2 uses Amount minus Discount plus lineVAT, always from the
                // Amount column. Example for method 2: 1,000 - 100 + 90 = 990.
                itemNode = doc.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TotalAmount" : "Amount");
                if (EZInstance.EInvoiceDiscountDisplayMethod != 2)
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)dr[amountColumn] + lineVAT, EZInstance.FCAmountDecimals)));
                else
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)dr["Amount"] - (decimal)dr["Discount"] + lineVAT, EZInstance.FCAmountDecimals)));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("VATRate");
                itemNode.AppendChild(doc.CreateTextNode(m["TaxDeclaration"].ToString() == EZInstance.DefaultCurrency ? PublicClass.ConvertHTKKTNumber(dr["VATRate"], 0) : "-1"));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("VATAmount");
                itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(lineVAT, EZInstance.FCAmountDecimals)));
                itemData.AppendChild(itemNode);

                // This is the net counterpart: the amount column, or Amount minus Discount under
                // method 2, named opposite to the element above according to InvoiceMultiVATaxes.
                itemNode = doc.CreateElement(EZInstance.InvoiceMultiVATaxes ? "Amount" : "TotalAmount");
                if (EZInstance.EInvoiceDiscountDisplayMethod != 2)
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)dr[amountColumn], EZInstance.FCAmountDecimals)));
                else
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)dr["Amount"] - (decimal)dr["Discount"], EZInstance.FCAmountDecimals)));
                itemData.AppendChild(itemNode);

                itemOrder++;
                itemNode = doc.CreateElement("LineNbr");
                itemNode.AppendChild(doc.CreateTextNode(itemOrder.ToString()));
                itemData.AppendChild(itemNode);
            }

            // The discount line follows the product rows only when the amount is nonzero and
            // CustomerDiscountContent is nonempty; the notice line, if any, follows it.
            AppendAdjustDiscountAndNotice(doc, itemsData, e, m);

            // All eight sums are decimals passed by position, so swapping two arguments would
            // still compile; the order must follow AppendInvoiceTotals' parameters.
            AppendInvoiceTotals(doc, invoiceData, m, sumAmount0, sumVATAmount10, sumAmount10, sumAmountAftTax10,
                                sumVATAmount5, sumAmount5, sumVATAmount8, sumAmount8);

            // The file is saved before returning, under the same rule and name as in the publish
            // builder, so a failing Save throws before AdjustInvoice contacts the service.
            SaveInvoiceXml(doc, m);

            return doc.OuterXml;
        }

        /// <summary>
        /// Builds the replace request. It matches the adjust builder except that the root is
        /// ReplaceInv, no Type element is written, and Quantity is formatted from the column
        /// object. ReplaceInvoice passes its masterRow as m and its detailTable as d.
        /// </summary>
        private static string EZInvRequestReplaceXMLString(EZInvoiceLib e, DataRow m, DataTable d)
        {
            XmlDocument doc = new XmlDocument();

            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(docNode);

            XmlNode invoiceData = doc.CreateElement("ReplaceInv");
            doc.AppendChild(invoiceData);

            XmlNode invoiceNode = doc.CreateElement("key");
            invoiceNode.AppendChild(doc.CreateTextNode(m["InvoiceKey"].ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("InvoiceData");
            invoiceNode.AppendChild(doc.CreateTextNode(m["InvoiceKey"].ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusCode");
            invoiceNode.AppendChild(doc.CreateTextNode(m["CusCode"].ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusName");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerCompanyName.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusAddress");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerCompanyAddress.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusPhone");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerPhoneNumber.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusTaxCode");
            invoiceNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(e.CustomerTaxcode.ToString())));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("PaymentMethod");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerPaymentMethod.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusContactPerson");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerContactName.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusBankNo");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerBankAccount.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CusBankName");
            invoiceNode.AppendChild(doc.CreateTextNode(e.CustomerBankName.ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("CurrencyCode");
            invoiceNode.AppendChild(doc.CreateTextNode(m["CurrencyID"].ToString()));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("ExchangeRate");
            invoiceNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["ExchangeRate"], 2)));
            invoiceData.AppendChild(invoiceNode);

            invoiceNode = doc.CreateElement("VATRate");
            invoiceNode.AppendChild(doc.CreateTextNode(m["TaxDeclaration"].ToString() == EZInstance.DefaultCurrency ? PublicClass.ConvertHTKKTNumber(m["VATRate"], 0) : "-1"));
            invoiceData.AppendChild(invoiceNode);

            XmlNode itemsData = doc.CreateElement("Products");
            invoiceData.AppendChild(itemsData);

            decimal sumAmount10 = 0.00M;
            decimal sumVATAmount5 = 0.00M;
            decimal sumVATAmount8 = 0.00M;
            decimal sumAmount0 = 0.00M;
            decimal sumVATAmount10 = 0.00M;
            decimal sumAmountAftTax10 = 0.00M;
            decimal sumAmount5 = 0.00M;
            decimal sumAmount8 = 0.00M;
            int itemOrder = 0;

            string amountColumn = "Amount" + (m["CurrencyID"].ToString() != EZInstance.DefaultCurrency ? "FCY" : "");
            string quantityColumn = EZInstance.DoubleQuantityColumns ? "QuantityAsDouble" : "Quantity";

            foreach (DataRow dr in d.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;

                // The bucket chain is identical to the adjust builder: rate-8 rows subtract
                // VATAmount and Discount, and the other branches add the amounts as is.
                if (m["TaxDeclaration"].ToString() == CommonParams.TAXDECLARATION_TY054)
                {
                    sumAmount0 += (decimal)dr[amountColumn];
                }
                else if ((decimal)m["VATRate"] == 0.00M)
                {
                    sumVATAmount10 += (decimal)dr[amountColumn];
                }
                else if ((decimal)m["VATRate"] == 5.00M)
                {
                    sumAmount10 += (decimal)dr["OrgAmount"];
                    sumAmountAftTax10 += (decimal)dr[amountColumn];
                }
                else if ((decimal)dr["VATRate"] == 8.00M)
                {
                    sumVATAmount5 += (decimal)dr["OrgAmount"] - (decimal)dr["VATAmount"];
                    sumAmount5 += (decimal)dr[amountColumn] - (decimal)dr["Discount"];
                }
                else
                {
                    sumVATAmount8 += (decimal)dr["OrgAmount"];
                    sumAmount8 += (decimal)dr[amountColumn];
                }

                XmlNode itemData = doc.CreateElement("Product");
                itemsData.AppendChild(itemData);

                string InventoryName;
                string lotNo = dr["LotNo"].ToString();
                bool hasExpiryDate = dr["ExpiryDate"] != DBNull.Value;
                // The same four name modes apply: 1 adds the lot, 2 adds the expiry date, 3 adds
                // whatever is present, and any other value keeps the plain name.
                switch (EZInstance.EInvoiceItemNameWithLotandDate)
                {
                    case 1:
                        InventoryName = dr["InventoryName"].ToString() + (!string.IsNullOrEmpty(lotNo) ? " - Số lô: " + lotNo : string.Empty);
                        break;
                    case 2:
                        InventoryName = dr["InventoryName"].ToString() + (hasExpiryDate ? " - Date Exp: " + ((DateTime)dr["ExpiryDate"]).ToString("dd/MM/yyyy") : string.Empty);
                        break;
                    case 3:
                        if (!string.IsNullOrEmpty(lotNo) && hasExpiryDate)
                            InventoryName = dr["InventoryName"].ToString() + " - Số lô: " + lotNo + ", Date Exp: " + ((DateTime)dr["ExpiryDate"]).ToString("dd/MM/yyyy");
                        else if (!string.IsNullOrEmpty(lotNo))
                            InventoryName = dr["InventoryName"].ToString() + " - Số lô: " + lotNo;
                        else if (hasExpiryDate)
                            InventoryName = dr["InventoryName"].ToString() + " - Date Exp: " + ((DateTime)dr["ExpiryDate"]).ToString("dd/MM/yyyy");
                        else
                            InventoryName = dr["InventoryName"].ToString();
                        break;
                    default:
                        InventoryName = dr["InventoryName"].ToString();
                        break;
                }

                XmlNode itemNode = doc.CreateElement("InventoryName");
                itemNode.AppendChild(doc.CreateTextNode(InventoryName));
                itemData.AppendChild(itemNode);

                decimal quantity = (decimal)dr[quantityColumn];

                itemNode = doc.CreateElement("UnitName");
                itemNode.AppendChild(doc.CreateTextNode(quantity != 0.00M ? dr["UnitID"].ToString() : string.Empty));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("Quantity");
                // The column object is formatted here rather than the local quantity; both hold
                // the same value read from quantityColumn.
                itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(dr[quantityColumn], EZInstance.QuantityDecimals)));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("UnitPrice");
                // The price rules match the other builders: no VAT removal for foreign currency,
                // VAT-exclusive back-calculation for DefaultCurrency, and (Amount - Discount) /
                // quantity under method 2 with a nonzero quantity.
                if (EZInstance.EInvoiceDiscountDisplayMethod != 2)
                {
                    decimal unitPrice = m["CurrencyID"].ToString() != EZInstance.DefaultCurrency
                        ? (decimal)dr["UnitPrice"]
                        : decimal.Round((decimal)dr["UnitPrice"] * 100 / (100 + (decimal)dr["VATRate"]), EZInstance.FCPriceDecimals);
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(unitPrice, EZInstance.FCPriceDecimals)));
                }
                else if (quantity != 0.00M)
                {
                    decimal unitPrice = decimal.Round(((decimal)dr["Amount"] - (decimal)dr["Discount"]) / quantity, EZInstance.FCPriceDecimals);
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(unitPrice, EZInstance.FCPriceDecimals)));
                }
                itemData.AppendChild(itemNode);

                // lineVAT feeds both the VATAmount element and the amount-plus-VAT element, so
                // both always use the same OrgAmount minus VATAmount difference.
                decimal lineVAT = (decimal)dr["OrgAmount"] - (decimal)dr["VATAmount"];

                itemNode = doc.CreateElement(EZInstance.InvoiceMultiVATaxes ? "TotalAmount" : "Amount");
                if (EZInstance.EInvoiceDiscountDisplayMethod != 2)
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)dr[amountColumn] + lineVAT, EZInstance.FCAmountDecimals)));
                else
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)dr["Amount"] - (decimal)dr["Discount"] + lineVAT, EZInstance.FCAmountDecimals)));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("VATRate");
                itemNode.AppendChild(doc.CreateTextNode(m["TaxDeclaration"].ToString() == EZInstance.DefaultCurrency ? PublicClass.ConvertHTKKTNumber(dr["VATRate"], 0) : "-1"));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("VATAmount");
                itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(lineVAT, EZInstance.FCAmountDecimals)));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement(EZInstance.InvoiceMultiVATaxes ? "Amount" : "TotalAmount");
                if (EZInstance.EInvoiceDiscountDisplayMethod != 2)
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)dr[amountColumn], EZInstance.FCAmountDecimals)));
                else
                    itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)dr["Amount"] - (decimal)dr["Discount"], EZInstance.FCAmountDecimals)));
                itemData.AppendChild(itemNode);

                itemOrder++;
                itemNode = doc.CreateElement("LineNbr");
                itemNode.AppendChild(doc.CreateTextNode(itemOrder.ToString()));
                itemData.AppendChild(itemNode);
            }

            AppendAdjustDiscountAndNotice(doc, itemsData, e, m);

            AppendInvoiceTotals(doc, invoiceData, m, sumAmount0, sumVATAmount10, sumAmount10, sumAmountAftTax10,
                                sumVATAmount5, sumAmount5, sumVATAmount8, sumAmount8);

            SaveInvoiceXml(doc, m);

            return doc.OuterXml;
        }

        /// <summary>
        /// Appends the closing non-item products for the adjust and replace builders: first the
        /// discount line, then the notice line. Each one keeps the item child order except that
        /// there is no InventoryCode, and each has an empty LineNbr so it is not numbered.
        /// </summary>
        private static void AppendAdjustDiscountAndNotice(XmlDocument doc, XmlNode itemsData, EZInvoiceLib e, DataRow m)
        {
            XmlNode itemNode;

            // Both conditions must hold: a nonempty discount text and a nonzero DiscountAmount.
            // The publish builder tests only the amount.
            if (!string.IsNullOrEmpty(e.CustomerDiscountContent.ToString()) && (decimal)m["DiscountAmount"] != 0.00M)
            {
                XmlNode itemData = doc.CreateElement("Product");
                itemsData.AppendChild(itemData);

                itemNode = doc.CreateElement("InventoryName");
                itemNode.AppendChild(doc.CreateTextNode(e.CustomerDiscountContent.ToString()));
                itemData.AppendChild(itemNode);

                itemData.AppendChild(doc.CreateElement("UnitName"));
                itemData.AppendChild(doc.CreateElement("Quantity"));
                itemData.AppendChild(doc.CreateElement("UnitPrice"));

                itemNode = doc.CreateElement("Amount");
                // Amount and TotalAmount both carry m["DiscountAmount"] as stored, with no sign
                // change and no VAT.
                itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)m["DiscountAmount"], EZInstance.FCAmountDecimals)));
                itemData.AppendChild(itemNode);

                itemData.AppendChild(doc.CreateElement("VATRate"));
                itemData.AppendChild(doc.CreateElement("VATAmount"));

                itemNode = doc.CreateElement("TotalAmount");
                itemNode.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)m["DiscountAmount"], EZInstance.FCAmountDecimals)));
                itemData.AppendChild(itemNode);

                itemNode = doc.CreateElement("LineNbr");
                itemNode.AppendChild(doc.CreateTextNode(string.Empty));
                itemData.AppendChild(itemNode);
            }

            // The notice line does not depend on the discount line; an empty or missing notice
            // adds nothing.
            if (!string.IsNullOrEmpty(e.CustomerInvoiceNotice.ToString()))
            {
                XmlNode itemData = doc.CreateElement("Product");
                itemsData.AppendChild(itemData);

                itemNode = doc.CreateElement("InventoryName");
                itemNode.AppendChild(doc.CreateTextNode(e.CustomerInvoiceNotice.ToString()));
                itemData.AppendChild(itemNode);

                itemData.AppendChild(doc.CreateElement("UnitName"));
                itemData.AppendChild(doc.CreateElement("Quantity"));
                itemData.AppendChild(doc.CreateElement("UnitPrice"));
                itemData.AppendChild(doc.CreateElement("Amount"));
                itemData.AppendChild(doc.CreateElement("VATRate"));
                itemData.AppendChild(doc.CreateElement("VATAmount"));
                itemData.AppendChild(doc.CreateElement("TotalAmount"));

                itemNode = doc.CreateElement("LineNbr");
                itemNode.AppendChild(doc.CreateTextNode(string.Empty));
                itemData.AppendChild(itemNode);
            }
        }

        /// <summary>
        /// Appends fourteen elements to invoiceData in a fixed order: the eight Sum totals,
        /// SumVATAmount (holding DiscountAmount), Amount (TotalAmount minus DiscountAmount),
        /// VATAmount (VATAmount minus DiscountVATAmount), TotalAmount, AmtInWords and InvoiceDate.
        /// The formulas are the same as the publish builder's inline totals.
        /// </summary>
        private static void AppendInvoiceTotals(XmlDocument doc, XmlNode invoiceData, DataRow m,
                                                decimal sumAmount0, decimal sumVATAmount10, decimal sumAmount10, decimal sumAmountAftTax10,
                                                decimal sumVATAmount5, decimal sumAmount5, decimal sumVATAmount8, decimal sumAmount8)
        {
            AppendTextElement(doc, invoiceData, "SumAmount0", PublicClass.ConvertHTKKTNumber(sumAmount0, EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "SumVATAmount10", PublicClass.ConvertHTKKTNumber(sumVATAmount10, EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "SumAmount10", PublicClass.ConvertHTKKTNumber(sumAmount10, EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "SumAmountAftTax10", PublicClass.ConvertHTKKTNumber(sumAmountAftTax10, EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "SumVATAmount5", PublicClass.ConvertHTKKTNumber(sumVATAmount5, EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "SumAmount5", PublicClass.ConvertHTKKTNumber(sumAmount5, EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "SumVATAmount8", PublicClass.ConvertHTKKTNumber(sumVATAmount8, EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "SumAmount8", PublicClass.ConvertHTKKTNumber(sumAmount8, EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "SumVATAmount", PublicClass.ConvertHTKKTNumber(m["DiscountAmount"], EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "Amount", PublicClass.ConvertHTKKTNumber((decimal)m["TotalAmount"] - (decimal)m["DiscountAmount"], EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "VATAmount", PublicClass.ConvertHTKKTNumber((decimal)m["VATAmount"] - (decimal)m["DiscountVATAmount"], EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "TotalAmount", PublicClass.ConvertHTKKTNumber((decimal)m["TotalAmount"], EZInstance.FCAmountDecimals));
            AppendTextElement(doc, invoiceData, "AmtInWords", EZInstance.NumToWordVN((decimal)m["TotalAmount"], m["CurrencyID"], EZInstance.FCAmountDecimals));
            // The date is formatted with dd/MM/yyyy, whose "/" follows the current culture's date
            // separator.
            AppendTextElement(doc, invoiceData, "InvoiceDate", ((DateTime)m["InvoiceDate"]).ToString("dd/MM/yyyy"));
        }

        /// <summary>
        /// Creates the named element with one text child holding text and appends it last under
        /// parent, so the order of calls sets the element order.
        /// </summary>
        private static void AppendTextElement(XmlDocument doc, XmlNode parent, string name, string text)
        {
            XmlNode node = doc.CreateElement(name);
            node.AppendChild(doc.CreateTextNode(text));
            parent.AppendChild(node);
        }

        /// <summary>
        /// Saves only when XmlInvoicePath is nonempty and the folder exists. The file name is the
        /// invoice date as yyyyMMdd, an underscore and InvoiceKey, so a repeat save for the same
        /// date and key replaces the earlier file.
        /// </summary>
        private static void SaveInvoiceXml(XmlDocument doc, DataRow m)
        {
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                doc.Save(EZInstance.XmlInvoicePath + @"\" + ((DateTime)m["InvoiceDate"]).ToString("yyyyMMdd") + "_"
                    + m["InvoiceKey"].ToString() + ".xml");
            }
        }

        /// <summary>
        /// Builds the customer request: root Customers holding one Customer element. CusCode is
        /// written under an element named InventoryCode and CusType is always "0". The tax code
        /// goes through ConvertHTKKTTaxcode, and each other field is the row value's ToString().
        /// </summary>
        private static string EZInvRequestXMLString(DataRow row)
        {
            XmlDocument doc = new XmlDocument();

            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(docNode);

            XmlNode groupNode = doc.CreateElement("Customers");
            doc.AppendChild(groupNode);

            XmlNode customerNode = doc.CreateElement("Customer");
            groupNode.AppendChild(customerNode);

            AppendTextElement(doc, customerNode, "Name", row["CustomerName"].ToString());
            AppendTextElement(doc, customerNode, "InventoryCode", row["CusCode"].ToString());
            AppendTextElement(doc, customerNode, "TaxCode", PublicClass.ConvertHTKKTTaxcode(row["TaxCode"].ToString()));
            AppendTextElement(doc, customerNode, "Address", row["Address"].ToString());
            AppendTextElement(doc, customerNode, "BankAccountName", row["BankAccountName"].ToString());
            AppendTextElement(doc, customerNode, "BankName", row["BankName"].ToString());
            AppendTextElement(doc, customerNode, "BankNumber", row["BankNumber"].ToString());
            AppendTextElement(doc, customerNode, "Email", row["Email"].ToString());
            AppendTextElement(doc, customerNode, "Fax", row["Fax"].ToString());
            AppendTextElement(doc, customerNode, "Phone", row["Phone"].ToString());
            AppendTextElement(doc, customerNode, "ContactPerson", row["ContactPerson"].ToString());
            AppendTextElement(doc, customerNode, "CusType", "0");

            // The saved copy is named by CusCode alone, so each save for the same customer code
            // replaces the earlier file; no date is part of the name.
            if (!string.IsNullOrEmpty(EZInstance.XmlInvoicePath) && Directory.Exists(EZInstance.XmlInvoicePath))
            {
                doc.Save(EZInstance.XmlInvoicePath + @"\" + row["CusCode"].ToString() + ".xml");
            }

            return doc.OuterXml;
        }

        #endregion

        #region EZInvoice Handle

        /// <summary>
        /// Sends the customer XML with the configured username and password. It returns false for a
        /// reply containing "Exception" or "ERROR-", true for "SUCCESS-", and false for anything
        /// else. Unlike the invoice methods, msg always keeps the raw reply, including on success,
        /// and errors are not looked up in the error dictionary.
        /// </summary>
        public static bool UpdateCus(DataRow row, out string msg)
        {
            msg = string.Empty;
            msg = VNPTEInvoiceHSM.UpdateCus(EZInvRequestXMLString(row),
                                         EZInstance.EWebserviceUsername,
                                         EZInstance.EWebservicePassword,
                                         EZInstance.EInvoiceServiceUrl + "/BusinessService.asmx");
            // "Exception" is tested first, so a reply that contains both "Exception" and
            // "SUCCESS-" counts as a failure.
            if (msg.Contains("Exception"))
            {
                return false;
            }

            if (msg.Contains("ERROR-"))
            {
                return false;
            }
            if (msg.Contains("SUCCESS-"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the publish XML and sends it along with the configured system code, authorization
        /// and credentials, e.RedInvoiceForm and masterRow["InvoiceForm"]. On success msg is
        /// cleared; on an "Exception" reply msg keeps the raw text; on "ERROR-" it is replaced by a
        /// readable message. The XML builder runs first, so its exceptions, including a failing
        /// file save, occur before the service is called.
        /// </summary>
        public static bool PublishInv(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = VNPTEInvoiceHSM.PublishInv(EZInstance.EInvoiceSystemCode,
                                             EZInstance.EInvoiceAuthorization,
                                             EZInvRequestXMLString(eZInvoiceLib, masterRow, detailTable),
                                             EZInstance.EWebserviceUsername,
                                             EZInstance.EWebservicePassword,
                                             eZInvoiceLib.RedInvoiceForm.ToString(),
                                             masterRow["InvoiceForm"].ToString(),
                                             EZInstance.EInvoiceServiceUrl + "/BusinessService.asmx");
            if (msg.Contains("Exception"))
            {
                return false;
            }

            if (msg.Contains("ERROR-"))
            {
                // The dictionary lookup uses the whole reply as the key, so only an exact match
                // gets the mapped text. Any other reply gets the fallback message, which embeds
                // the raw reply after "Lỗi ".
                msg = (VNPTEInvoiceHSM.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceHSM.EInvoiceErrorDictionary[msg] : "Lỗi " + msg + ", xin liên hệ nhà phát hành để được giải quyết!");
                return false;
            }
            if (msg.Contains("SUCCESS-"))
            {
                // InvoiceNo is the text between the first '-' and the first '_', and SecretCode is
                // everything after the first '_'. Example: "SUCCESS-12_345" gives "12" and "345",
                // which PadLeft turns into "0000345". A reply with no '_', or with '_' before '-',
                // gives a negative length, and Substring throws ArgumentOutOfRangeException.
                string InvoiceNo = msg.Substring(msg.IndexOf('-') + 1, msg.IndexOf('_') - msg.IndexOf('-') - 1);
                string SecretCode = msg.Substring(msg.IndexOf('_') + 1);
                // LANDABEX_Save receives 2 when TransactionType is "101" and 1 otherwise; clearing
                // msg afterwards makes an empty msg accompany every true result.
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, InvoiceNo,
                    eZInvoiceLib.TransactionType == "101" ? 2 : 1, SecretCode.PadLeft(7, '0'));
                msg = string.Empty;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works like PublishInv but builds the adjust XML and also sends
        /// eZInvoiceLib.OriginalInvoiceKey, so the service gets both the new document and the key
        /// of the invoice being adjusted.
        /// </summary>
        public static bool AdjustInvoice(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = VNPTEInvoiceHSM.AdjustInvoice(EZInstance.EInvoiceSystemCode,
                                                EZInstance.EInvoiceAuthorization,
                                                EZInvRequestAdjustXMLString(eZInvoiceLib, masterRow, detailTable),
                                                EZInstance.EWebserviceUsername,
                                                EZInstance.EWebservicePassword,
                                                eZInvoiceLib.OriginalInvoiceKey.ToString(),
                                                eZInvoiceLib.RedInvoiceForm.ToString(),
                                                masterRow["InvoiceForm"].ToString(),
                                                EZInstance.EInvoiceServiceUrl + "/BusinessService.asmx");

            if (msg.Contains("Exception"))
            {
                return false;
            }
            if (msg.Contains("ERROR-"))
            {
                msg = (VNPTEInvoiceHSM.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceHSM.EInvoiceErrorDictionary[msg] : "Lỗi " + msg + ", xin liên hệ nhà phát hành để được giải quyết!");
                return false;
            }
            if (msg.Contains("SUCCESS-"))
            {
                // Here InvoiceNo starts after the last ';' rather than after '-'. Example:
                // "SUCCESS-A;B;12_345" gives "12". With no ';', LastIndexOf returns -1 and the
                // slice starts at index 0, so "SUCCESS-12_345" gives "SUCCESS-12". A last ';'
                // after the first '_' makes the length negative, and Substring throws.
                string InvoiceNo = msg.Substring(msg.LastIndexOf(';') + 1, msg.IndexOf('_') - msg.LastIndexOf(';') - 1);
                string SecretCode = msg.Substring(msg.IndexOf('_') + 1);
                // It is recorded like a publish: the same TransactionType "101" test chooses 2 or
                // 1, and SecretCode is left-padded to seven characters.
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, InvoiceNo,
                                                       eZInvoiceLib.TransactionType == "101" ? 2 : 1, SecretCode.PadLeft(7, '0'));
                msg = string.Empty;
                return true;
            }

            // When the reply contains none of the three markers, this method returns false, as
            // PublishInv and UpdateCus do in the same case.
            return false;
        }

        /// <summary>
        /// Mirrors AdjustInvoice with the replace XML and the replace service call; it sends
        /// OriginalInvoiceKey too and handles the reply in the same order.
        /// </summary>
        public static bool ReplaceInvoice(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = VNPTEInvoiceHSM.ReplaceInvoice(EZInstance.EInvoiceSystemCode,
                                                EZInstance.EInvoiceAuthorization,
                                                EZInvRequestReplaceXMLString(eZInvoiceLib, masterRow, detailTable),
                                                EZInstance.EWebserviceUsername,
                                                EZInstance.EWebservicePassword,
                                                eZInvoiceLib.OriginalInvoiceKey.ToString(),
                                                eZInvoiceLib.RedInvoiceForm.ToString(),
                                                masterRow["InvoiceForm"].ToString(),
                                                EZInstance.EInvoiceServiceUrl + "/BusinessService.asmx");

            if (msg.Contains("Exception"))
            {
                return false;
            }
            if (msg.Contains("ERROR-"))
            {
                msg = (VNPTEInvoiceHSM.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceHSM.EInvoiceErrorDictionary[msg] : "Lỗi " + msg + ", xin liên hệ nhà phát hành để được giải quyết!");
                return false;
            }
            if (msg.Contains("SUCCESS-"))
            {
                // The reply is parsed exactly as in AdjustInvoice: InvoiceNo lies between the last
                // ';' and the first '_', and SecretCode is everything after the first '_', padded
                // to seven characters.
                string InvoiceNo = msg.Substring(msg.LastIndexOf(';') + 1, msg.IndexOf('_') - msg.LastIndexOf(';') - 1);
                string SecretCode = msg.Substring(msg.IndexOf('_') + 1);
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, InvoiceNo,
                                                       eZInvoiceLib.TransactionType == "101" ? 2 : 1, SecretCode.PadLeft(7, '0'));
                msg = string.Empty;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends only fkey, with no XML built and no file saved. A "SUCCESS-" reply records fkey
        /// through LANDABEX_Save with 11 and a null code, then clears msg. Error replies are mapped
        /// through the same dictionary and fallback message as the other invoice methods.
        /// </summary>
        public static bool CancelInvoice(EZInvoiceLib eZInvoiceLib, string fkey, out string msg)
        {
            msg = VNPTEInvoiceHSM.CancelInvoice(EZInstance.EInvoiceSystemCode,
                                                EZInstance.EInvoiceAuthorization,
                                                fkey,
                                                EZInstance.EWebserviceUsername,
                                                EZInstance.EWebservicePassword,
                                                EZInstance.EInvoiceServiceUrl + "/BusinessService.asmx");

            // An "Exception" reply returns false with msg left as the raw text, so the caller sees
            // the wrapper's own message.
            if (msg.Contains("Exception"))
            {
                return false;
            }

            if (msg.Contains("ERROR-"))
            {
                msg = (VNPTEInvoiceHSM.EInvoiceErrorDictionary.ContainsKey(msg) ? VNPTEInvoiceHSM.EInvoiceErrorDictionary[msg] : "Lỗi " + msg + ", xin liên hệ nhà phát hành để được giải quyết!");
                return false;
            }
            if (msg.Contains("SUCCESS-"))
            {
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, fkey, 11, null);
                msg = string.Empty;
                return true;
            }

            return false;
        }

        #endregion
    }
}
