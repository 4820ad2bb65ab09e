/*
 * Builds invoice XML from a master row, detail rows and an EZInvoiceLib. It then sends that XML
 * through VNPTEInvoiceSignToken to publish, adjust or replace, or cancel an electronic invoice at
 * one service address. Each public method passes credentials from EZInstance and reads back a
 * single reply string. The reply is checked for a local error ("Lỗi: "), then a coded error
 * ("CODE: "), then success ("Result:"). On success the outcome is recorded through
 * EZInvoiceMethod.LANDABEX_Save and msg is cleared; on failure the method returns false and leaves
 * msg as the text to show.
 */
using System;
using System.Data;
using System.Linq;

using System.Xml;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// Holds no per-call state; every method reads its settings from EZInstance at call time,
    /// except the address field below.
    /// </summary>
    public static class VNPTInvoice
    {
        /// <summary>
        /// Set once when the class is first used, so a later change to EInvoiceServiceUrl is not
        /// seen here; every request below goes to this address.
        /// </summary>
        private static string url = EZInstance.EInvoiceServiceUrl + @"/InvoiceAPI/InvoiceWS/";

        /// <summary>
        /// Publishes a new invoice and returns true only for a "Result:" reply. The XML is rebuilt
        /// from the given rows on every call, so the rows must already hold final values.
        /// </summary>
        public static bool PublishInvWithToken(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            // The certificate serial comes from EZInstance.UserCertificate, so a certificate must
            // be loaded before this call.
            msg = VNPTEInvoiceSignToken.PublishInvWithToken(
                EZInstance.EInvoiceSystemCode,
                EZInstance.EInvoiceAuthorization,
                GenerateEinvoiceXml(eZInvoiceLib, masterRow, detailTable),
                EZInstance.EWebserviceUsername,
                EZInstance.EWebservicePassword,
                EZInstance.UserCertificate.SerialNumber,
                eZInvoiceLib.RedInvoiceForm.ToString(),
                masterRow["RedInvoiceSeries"].ToString(),
                url);
            // The checks run in this order, so a reply containing "Lỗi: " is returned as-is even
            // if it also contains "CODE: ".
            if (msg.Contains("Lỗi: "))
            {
                return false;
            }
            if (msg.Contains("CODE: "))
            {
                // The whole reply is the dictionary key, so only a reply that matches an entry
                // exactly is translated; any other text makes the indexer throw
                // KeyNotFoundException.
                msg = VNPTEInvoiceHSM.EInvoiceErrorDictionary[msg];
                return false;
            }
            if (msg.Contains("Result:"))
            {
                // Takes the text between the first '-' and the first '_'. Example:
                // "Result:X-K1_45" has '-' at 8 and '_' at 11, giving Substring(9, 2) = "K1".
                string fkeytool = msg.Substring(msg.IndexOf('-') + 1, (msg.IndexOf('_') - msg.IndexOf('-')) - 1);
                // Everything after the first '_'; with the same reply this is "45", which is saved
                // as "0000045" after padding to seven characters.
                string invoiceNumber = msg.Substring(msg.IndexOf('_') + 1);

                // The fourth argument is 2 for SALEOUT transactions and 1 for every other type.
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, fkeytool, eZInvoiceLib.TransactionType == "SALEOUT" ? 2 : 1, invoiceNumber.PadLeft(7, '0'));
                // An empty msg together with true tells the caller there is nothing to report.
                msg = string.Empty;
                return true;
            }
            // A reply with none of the three markers counts as a failure, and msg keeps the raw
            // reply.
            return false;
        }

        /// <summary>
        /// Sends an adjustment or replacement of an earlier invoice, which is identified by form,
        /// series and number joined with '-', for example "F-S-123".
        /// </summary>
        public static bool AdjustReplaceInvWithToken(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            int typeAdjust = 0;
            string originalInvoiceIdentificationNumber = eZInvoiceLib.OriginalInvoiceForm + "-" + eZInvoiceLib.OriginalInvoiceSeries + "-" + eZInvoiceLib.OriginalInvoiceNumber;
            // Each test checks whether the enum's text occurs inside the literal. So "Adjustment
            // of amount" gives 1, "Adjustment of quantity" gives 2 and "Replace invoice" gives 3.
            // A value found in none of them leaves typeAdjust at 0, and that 0 is still sent.
            if ("Adjustment of price, Adjustment of amount, Adjustment of product information".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))
            {
                typeAdjust = 1;
            }
            else if ("Adjustment of quantity".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))
            {
                typeAdjust = 2;
            }
            else if ("Replace invoice".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))
            {
                typeAdjust = 3;
            }

            // Unlike publishing, the helper also receives the adjustment kind and the original
            // invoice identifier.
            msg = VNPTEInvoiceSignToken.AdjustReplaceInvWithToken(
                EZInstance.EInvoiceSystemCode,
                EZInstance.EInvoiceAuthorization,
                GenerateEinvoiceXml(eZInvoiceLib, masterRow, detailTable),
                EZInstance.EWebserviceUsername,
                EZInstance.EWebservicePassword,
                EZInstance.UserCertificate.SerialNumber,
                typeAdjust,
                originalInvoiceIdentificationNumber,
                eZInvoiceLib.RedInvoiceForm.ToString(),
                masterRow["RedInvoiceSeries"].ToString(),
                url);

            // Reply handling follows the same order and meaning as in publishing.
            if (msg.Contains("Lỗi: "))
            {
                return false;
            }
            if (msg.Contains("CODE: "))
            {
                msg = VNPTEInvoiceHSM.EInvoiceErrorDictionary[msg];
                return false;
            }
            if (msg.Contains("Result:"))
            {
                // The form text starts just after the last ';'. Its length is the distance from
                // the first '-' to that ';' minus two, so the reply's layout decides the result.
                // Substring throws if that length is negative or runs past the end.
                string adjustedInvoiceForm = msg.Substring(msg.LastIndexOf(';') + 1, (msg.LastIndexOf(';') - msg.IndexOf('-')) - 2);
                // As in publishing, the invoice number is the text after the first '_', padded to
                // seven characters.
                string invoiceNumber = msg.Substring(msg.IndexOf('_') + 1);

                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, adjustedInvoiceForm, eZInvoiceLib.TransactionType == "SALEOUT" ? 2 : 1, invoiceNumber.PadLeft(7, '0'));
                msg = string.Empty;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cancels an invoice. Only the form and the cancellation XML go to the helper, with no
        /// certificate serial or series; detailTable is passed to the builder but not read there.
        /// </summary>
        public static bool CancelInvoiceWithToken(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable, out string msg)
        {
            msg = VNPTEInvoiceSignToken.CancelInvoiceWithToken(
                EZInstance.EInvoiceSystemCode,
                EZInstance.EInvoiceAuthorization,
                GenerateCancellationEinvoiceXml(eZInvoiceLib, masterRow, detailTable),
                EZInstance.EWebserviceUsername,
                EZInstance.EWebservicePassword,
                eZInvoiceLib.RedInvoiceForm.ToString(),
                url);
            if (msg.Contains("Lỗi: "))
            {
                return false;
            }
            if (msg.Contains("CODE: "))
            {
                msg = VNPTEInvoiceHSM.EInvoiceErrorDictionary[msg];
                return false;
            }
            if (msg.Contains("Result:"))
            {
                // On success the master row's InvoiceNumber is saved with code 11 and a null
                // number, where the other two paths use 1 or 2 and a padded number.
                eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, masterRow["InvoiceNumber"], 11, (string)null);
                msg = string.Empty;
                return true;
            }
            return false;
        }

        #region GenerateEinvoiceXml
        /// <summary>
        /// Builds the publish and adjust payload. It has an Invoice root with one Inv element,
        /// which holds Invoice_Number and a Customer element; customer fields, detail lines and all
        /// totals are children of Customer. Returns the text including the UTF-8 declaration.
        /// </summary>
        private static string GenerateEinvoiceXml(EZInvoiceLib e, DataRow m, DataTable d)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode declaration = xmlDoc.CreateXmlDeclaration(@"1.0", "UTF-8", null);
            xmlDoc.AppendChild(declaration);

            XmlNode InvoiceData = xmlDoc.CreateElement("Invoice");
            xmlDoc.AppendChild(InvoiceData);

            #region InvoiceData

            XmlNode Inv = xmlDoc.CreateElement("Inv");
            InvoiceData.AppendChild(Inv);

            XmlNode node = xmlDoc.CreateElement("Invoice_Number");
            node.AppendChild(xmlDoc.CreateTextNode(m["InvoiceNumber"].ToString()));
            Inv.AppendChild(node);

            XmlNode Customer = xmlDoc.CreateElement("Customer");
            Inv.AppendChild(Customer);

            // The contract number and date are written only when the number's text is non-empty.
            // The date is cast to DateTime, so it must hold one whenever its text is non-empty.
            if (!string.IsNullOrEmpty(e.CustomerContractNumber.ToString()))
            {
                node = xmlDoc.CreateElement("Invoice_Contract");
                node.AppendChild(xmlDoc.CreateTextNode(e.CustomerContractNumber.ToString()));
                Customer.AppendChild(node);

                if (!string.IsNullOrEmpty(e.CustomerContractDate.ToString()))
                {
                    node = xmlDoc.CreateElement("Invoice_ContractDate");
                    node.AppendChild(xmlDoc.CreateTextNode(((DateTime)e.CustomerContractDate).ToString("yyyy-MM-dd")));
                    Customer.AppendChild(node);
                }
            }

            node = xmlDoc.CreateElement("Customer_Code");
            node.AppendChild(xmlDoc.CreateTextNode(m["InvoiceCompanyCode"].ToString()));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Customer_Name");
            node.AppendChild(xmlDoc.CreateTextNode(e.CustomerCompanyName.ToString()));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Customer_Address");
            node.AppendChild(xmlDoc.CreateTextNode(e.CustomerCompanyAddress.ToString()));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Customer_Tel");
            node.AppendChild(xmlDoc.CreateTextNode(e.CustomerPhoneNumber.ToString()));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Customer_TaxCode");
            // The tax code is passed through PublicClass.ConvertHTKKTTaxcode before it is written.
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(e.CustomerTaxcode.ToString())));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Customer_BankNumber");
            node.AppendChild(xmlDoc.CreateTextNode(e.CustomerPaymentMethod.ToString()));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Delivery_Name");
            node.AppendChild(xmlDoc.CreateTextNode(e.CustomerContactName.ToString()));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Customer_BankAccount");
            node.AppendChild(xmlDoc.CreateTextNode(e.CustomerBankAccount.ToString()));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Customer_Bank");
            node.AppendChild(xmlDoc.CreateTextNode(e.CustomerBankName.ToString()));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Product_VATRate");
            // When the master InvoiceVATPercent text is "-1", the master VATPercent is written
            // with 0 decimals; any other value writes "-2".
            node.AppendChild(xmlDoc.CreateTextNode(m["InvoiceVATPercent"].ToString() == "-1" ? PublicClass.ConvertHTKKTNumber(m["VATPercent"], 0) : "-2"));
            Customer.AppendChild(node);

            //Invoice_Detail
            XmlNode entries = xmlDoc.CreateElement("Invoice_Detail");
            Customer.AppendChild(entries);

            // Running totals by VAT group. b gathers StatementAmt when the whole invoice is marked
            // "-2", and c gathers StatementAmt of 0% lines. a and tDisAmt gather the net amount
            // and StatementAmt of 5% lines, and npVatAmt and x gather the same two for every other
            // rate.
            decimal a = 0;
            decimal b = 0;
            decimal c = 0;
            decimal x = 0;
            decimal tDisAmt = 0;
            decimal npVatAmt = 0;

            foreach (DataRow row in d.Rows)
            {
                // Deleted rows are skipped because reading their fields throws
                // DeletedRowInaccessibleException; they add nothing to the totals or the XML.
                if (row.RowState != DataRowState.Deleted)
                {
                    // The master "-2" check comes first, so on such an invoice no line reaches the
                    // 0%, 5% or other-rate branches.
                    if (m["InvoiceVATPercent"].ToString() == "-2")
                    {
                        //Không kê khai thuế:VatPercent=-2:Không thuế
                        b += (decimal)row["StatementAmt"];
                    }
                    else if ((decimal)row["VATPercent"] == 0)//Vatper=0%
                    {
                        c += (decimal)row["StatementAmt"];//Khong thue
                    }
                    else if ((decimal)row["VATPercent"] == 5)
                    {
                        a += (decimal)row["LineAmt"] - (decimal)row["DiscountAmt"];
                        tDisAmt += (decimal)row["StatementAmt"];
                    }
                    else
                    {
                        npVatAmt += (decimal)row["LineAmt"] - (decimal)row["DiscountAmt"];
                        x += (decimal)row["StatementAmt"];
                    }

                    XmlNode Product = xmlDoc.CreateElement("Product");
                    entries.AppendChild(Product);

                    node = xmlDoc.CreateElement("Product_Code");
                    node.AppendChild(xmlDoc.CreateTextNode(row["ItemCode"].ToString()));
                    Product.AppendChild(node);

                    node = xmlDoc.CreateElement("Product_Name");
                    node.AppendChild(xmlDoc.CreateTextNode(row["ItemNameVN"].ToString()));
                    Product.AppendChild(node);

                    node = xmlDoc.CreateElement("Product_Unit");
                    node.AppendChild(xmlDoc.CreateTextNode(row["UnitCode"].ToString()));
                    Product.AppendChild(node);

                    // A zero quantity or zero price leaves the element out instead of writing 0.
                    if ((decimal)row["ItemQty"] != 0)
                    {
                        node = xmlDoc.CreateElement("Product_Quantity");
                        node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(row["ItemQty"], EZInstance.QuantityDecimals)));
                        Product.AppendChild(node);
                    }

                    // The price uses FCPriceDecimals, while amounts below use FCAmountDecimals and
                    // quantity uses QuantityDecimals.
                    if ((decimal)row["ItemPrice"] != 0)
                    {
                        node = xmlDoc.CreateElement("Product_Price");
                        node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(row["ItemPrice"], EZInstance.FCPriceDecimals)));
                        Product.AppendChild(node);
                    }

                    node = xmlDoc.CreateElement("Product_Total_Amt");
                    // The line total adds VAT to the net amount. With LineAmt 100, DiscountAmt 10
                    // and StatementAmt 9 it writes 99, with 90 as Product_AmtWithoutVAT and 9 as
                    // Product_VATAmt.
                    node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)row["StatementAmt"] + (decimal)row["LineAmt"] - (decimal)row["DiscountAmt"], EZInstance.FCAmountDecimals)));
                    Product.AppendChild(node);

                    node = xmlDoc.CreateElement("Product_VATRate");
                    node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(row["VATPercent"], 0)));
                    Product.AppendChild(node);

                    node = xmlDoc.CreateElement("Product_AmtWithoutVAT");
                    node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)row["LineAmt"] - (decimal)row["DiscountAmt"], EZInstance.FCAmountDecimals)));
                    Product.AppendChild(node);

                    node = xmlDoc.CreateElement("Product_VATAmt");
                    node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(row["StatementAmt"], EZInstance.FCAmountDecimals)));
                    Product.AppendChild(node);
                }
            }

            // After all lines, the group totals are written in this fixed mapping: b to
            // Product_AmtWithoutVAT_5, c to Product_VATAmt_5, a to Amt_5, tDisAmt to Amt_8,
            // npVatAmt to Amt_8VAT and x to Amt_10.
            node = xmlDoc.CreateElement("Product_AmtWithoutVAT_5");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(b, EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Product_VATAmt_5");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(c, EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Amt_5");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(a, EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Amt_8");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(tDisAmt, EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Amt_8VAT");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(npVatAmt, EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Amt_10");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(x, EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            // Invoice-level totals are read from the master row rather than summed from the lines.
            // Amt takes InvoiceVATAmt and Product_Total_Amt takes InvoiceLineAmt.
            node = xmlDoc.CreateElement("Amt");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["InvoiceVATAmt"], EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Product_Total_Amt");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(m["InvoiceLineAmt"], EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Product_AmtWithoutVAT");
            // The net invoice amount is the master line amount minus the master discount, both
            // cast to decimal, so neither may be DBNull.
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)m["Lineamt"] - (decimal)m["Discountamt"], EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Product_VATAmt");
            node.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)m["InvoiceAmt"], EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Total_Amt");
            // Total_Amt carries the text that EZInstance.NumToWordVN returns for InvoiceAmt in the
            // invoice's currency, not a formatted number.
            node.AppendChild(xmlDoc.CreateTextNode(EZInstance.NumToWordVN((decimal)m["InvoiceAmt"], m["InvoiceCurrencyID"], EZInstance.FCAmountDecimals)));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Invoice_IssuedDate");
            // The issue date is written as yyyy-MM-dd, and TranDate must hold a DateTime.
            node.AppendChild(xmlDoc.CreateTextNode(((DateTime)m["TranDate"]).ToString("yyyy-MM-dd")));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("Email_Address");
            node.AppendChild(xmlDoc.CreateTextNode(e.CustomerEmailAddress.ToString()));
            Customer.AppendChild(node);

            node = xmlDoc.CreateElement("PayerNumber");
            node.AppendChild(xmlDoc.CreateTextNode(e.CustomerPhoneNumber.ToString()));
            Customer.AppendChild(node);

            #endregion

            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// Builds the short cancellation payload: an Invoice root with one Inv element holding two
        /// values taken from the master row. e and d are not read.
        /// </summary>
        private static string GenerateCancellationEinvoiceXml(EZInvoiceLib e, DataRow m, DataTable d)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode declaration = xmlDoc.CreateXmlDeclaration(@"1.0", "UTF-8", null);
            xmlDoc.AppendChild(declaration);

            XmlNode InvoiceData = xmlDoc.CreateElement("Invoice");
            xmlDoc.AppendChild(InvoiceData);

            #region InvoiceData

            XmlNode Inv = xmlDoc.CreateElement("Inv");
            InvoiceData.AppendChild(Inv);

            XmlNode node = xmlDoc.CreateElement("InvoiceNumber");
            node.AppendChild(xmlDoc.CreateTextNode(m["RedInvoiceSeries"].ToString()));
            Inv.AppendChild(node);

            node = xmlDoc.CreateElement("InvSeries");
            node.AppendChild(xmlDoc.CreateTextNode(m["RedInvoiceNumber"].ToString()));
            Inv.AppendChild(node);

            return xmlDoc.OuterXml;
            #endregion
        }
        #endregion
    }
}
