/*
 * Turns an adjustment invoice held in a master DataRow and its detail DataTable into a namespaced
 * XML document and saves it through the invoice's EZInvoiceMethod, or saves a plain record when
 * the printed type is not 2. RedInvoiceVerify takes the selected invoices whose status allows it,
 * copies each one's latest stored XML into batch documents of at most ten invoices, and hands the
 * batches to a new thread that calls EInvoice_SignInvoices. RedInvoiceSign stamps the signing time
 * and seller name into a document and then passes its NDHDon element to PublicClass.SignXml. Every
 * element and every XPath lookup here uses the two shared namespace fields. A lazily filled table
 * turns service error codes into messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using NorvaVel;
using RALNOBEX.Invoices;
using System.Threading;
using System.Windows.Forms;

namespace RALNOBEX
{
    /// <summary>
    /// Holds only static members. Besides the namespace fields, the one piece of shared state is
    /// the error-message table, which lives for the life of the process.
    /// </summary>
    public static class TCTInvoice
    {
        /// <summary>
        /// Namespace URI bound to the "searchNamespace" prefix on every element created here and in
        /// every XmlNamespaceManager used for lookups. Both fields are public and writable.
        /// Assigning a new value changes the namespace of documents built afterwards and the
        /// lookups together, so documents stored under the old URI would no longer match the XPath
        /// queries in RedInvoiceVerify.
        /// </summary>
        public static string inNamespace = "http://www.w3.org/2001/XMLSchema";
        /// <summary>
        /// Namespace URI declared under the "xsi" prefix. It is declared on documents and
        /// registered for lookups, but no element in this class is created in it.
        /// </summary>
        public static string dsNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>
        /// Backing store for EInvoiceErrorDictionary. It starts empty and is filled on the first
        /// read of that property.
        /// </summary>
        private static Dictionary<string, string> _EInvoiceErrorDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Completes an adjustment invoice. When InvoiceTypePrinted is 2, it builds the full XML
        /// document and saves it through Xml_Save. Otherwise it saves a plain record through
        /// LANDABEX_Save. The return value is the result of the save call. A MasterInvoicePosted of 0
        /// saves the record as a new invoice, and any other value saves it as a modification.
        /// </summary>
        public static bool RedInvoiceComplete(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable)
        {
            // Everything up to the Xml_Save call builds one document in memory. Nothing is saved
            // if a cast or lookup throws partway, because saving is the last step.
            if (EZInstance.InvoiceTypePrinted == 2)
            {
                // XmlDocument only accepts the XML declaration as its first node, so it is
                // appended before the root element.
                XmlDocument doc = new XmlDocument();
                XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(docNode);

                XmlAttribute curb = doc.CreateAttribute("xmlns", "searchNamespace", "http://www.w3.org/2000/xmlns/");
                curb.Value = inNamespace;
                XmlAttribute curc = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                curc.Value = dsNamespace;

                // Resulting shape: a root HDon, then DLieu carrying the declarations, then an
                // inner HDon with id "data" that receives every invoice field. A TBaoPHanhoi
                // element is appended to DLieu after the inner HDon is complete.
                XmlNode alle = doc.CreateElement("searchNamespace", "HDon", inNamespace);
                doc.AppendChild(alle);

                XmlNode newe = doc.CreateElement("searchNamespace", "DLieu", inNamespace);
                newe.Attributes.Append(curb);
                newe.Attributes.Append(curc);
                alle.AppendChild(newe);

                // The id value "data" is the same string that RedInvoiceSign passes to
                // PublicClass.SignXml.
                XmlNode newNode = doc.CreateElement("searchNamespace", "HDon", inNamespace);
                XmlAttribute dada = doc.CreateAttribute("id");
                dada.Value = "data";
                newNode.Attributes.Append(dada);
                newe.AppendChild(newNode);


                XmlNode newNode1 = doc.CreateElement("searchNamespace", "TTChung", inNamespace);
                // Each field below follows one pattern: create the element in inNamespace, add a
                // single text child and append it to the inner HDon. The append order is the
                // element order in the output.
                newNode1.AppendChild(doc.CreateTextNode(masterRow["InvoiceTemplateCode"].ToString()));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "KHMSHDon", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.RedInvoiceCode.ToString()));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "KHHDon", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.RedInvoiceForm.ToString()));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "SHDon", inNamespace);
                // SHDon here and CMa below both carry the invoice's InvoiceCode.
                newNode1.AppendChild(doc.CreateTextNode(masterRow["InvoiceCode"].ToString()));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "CMa", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(masterRow["InvoiceCode"].ToString()));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "Ten", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.RedInvoiceName.ToString()));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "NLap", inNamespace);
                // NLap, NKy and NTHDLTN all carry the same InvoiceDate in "yyyy-MM-dd HH:mm:ss"
                // form. The unboxing cast to DateTime throws if the column holds DBNull.
                newNode1.AppendChild(doc.CreateTextNode(((DateTime)masterRow["InvoiceDate"]).ToString("yyyy-MM-dd HH:mm:ss")));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "NKy", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(((DateTime)masterRow["InvoiceDate"]).ToString("yyyy-MM-dd HH:mm:ss")));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "NTHDLTN", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(((DateTime)masterRow["InvoiceDate"]).ToString("yyyy-MM-dd HH:mm:ss")));
                newNode.AppendChild(newNode1);

                // The contract number element is written only when its text is non-empty. The
                // contract date element is nested under that test, so a date without a number is
                // not written here.
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerContractNumber.ToString()))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "SHDXHDon", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerContractNumber.ToString()));
                    newNode.AppendChild(newNode1);

                    // The empty test is made on the text form of CustomerContractDate, and the
                    // value is then unboxed as a DateTime, so any non-empty value must be a
                    // DateTime.
                    if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerContractDate.ToString()))
                    {
                        newNode1 = doc.CreateElement("searchNamespace", "NTHDXHDon", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode(((DateTime)eZInvoiceLib.CustomerContractDate).ToString("yyyy-MM-dd HH:mm:ss")));
                        newNode.AppendChild(newNode1);
                    }
                }

                // Currency and exchange rate are always written, even for the default currency.
                newNode1 = doc.CreateElement("searchNamespace", "MTTe", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(masterRow["CurrencyCode"].ToString()));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "TGia", inNamespace);
                // Throughout this method ConvertHTKKTNumber is given 2 for amounts, quantities and
                // this rate, and 0 for percentages.
                newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(masterRow["ExchangeRate"], 2)));
                newNode.AppendChild(newNode1);
                // LHDCXHD is chosen in three ways. An exact "Điều chỉnh" type on an already posted
                // master (MasterInvoicePosted not 0) writes that text itself, with no certificate
                // id and no reference elements. Otherwise the type list below decides, and the
                // reference description and date are always appended.
                if (eZInvoiceLib.InvoiceAdjustmentType.ToString() == "Điều chỉnh" && (int)eZInvoiceLib.MasterInvoicePosted != 0)
                {
                    newNode1 = doc.CreateElement("searchNamespace", "LHDCXHD", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode("Điều chỉnh"));
                    newNode.AppendChild(newNode1);
                }
                else
                {
                    // The list test is String.Contains on the comma-joined text. Listed types take
                    // their certificate id from OriginalCertifiedId.
                    if ("Điều chỉnh,Điều chỉnh tiền,Điều chỉnh thông tin và tiền,Thay thế".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))
                    {
                        newNode1 = doc.CreateElement("searchNamespace", "LHDCXHD", inNamespace);
                        // Worked cases: "Thay thế" is found in the first list and gives "3". "Điều
                        // chỉnh tiền" is not in the first list but is in the second, so it gives
                        // "0". "Điều chỉnh" on an unposted master reaches this branch and gives
                        // "3".
                        newNode1.AppendChild(doc.CreateTextNode("Điều chỉnh,Thay thế,Hủy,Mất giá trị sử dụng".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "3" : "Điều chỉnh tiền,Điều chỉnh thông tin và tiền".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "0" : eZInvoiceLib.InvoiceAdjustmentType.ToString()));
                        newNode.AppendChild(newNode1);
                        newNode1 = doc.CreateElement("searchNamespace", "SDCKSBKH", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.OriginalCertifiedId.ToString()));
                        newNode.AppendChild(newNode1);
                    }
                    else if ((int)eZInvoiceLib.MasterInvoicePosted == 0)
                    {
                        newNode1 = doc.CreateElement("searchNamespace", "LHDCXHD", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode("0"));
                        newNode.AppendChild(newNode1);
                        newNode1 = doc.CreateElement("searchNamespace", "SDCKSBKH", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.InvoiceCertifiedId.ToString()));
                        newNode.AppendChild(newNode1);
                    }
                    // These two reference elements are written on every path through this else
                    // branch. AdditionalReferenceDate is unboxed as DateTime, so it must hold one
                    // here.
                    newNode1 = doc.CreateElement("searchNamespace", "STBDCDGXHDHTSDLHD", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.AdditionalReferenceDesc.ToString()));
                    newNode.AppendChild(newNode1);
                    newNode1 = doc.CreateElement("searchNamespace", "NTHDCDGXHDHTSDLHD", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(((DateTime)eZInvoiceLib.AdditionalReferenceDate).ToString("yyyy-MM-dd HH:mm:ss")));
                    newNode.AppendChild(newNode1);
                }

                // Begin hình thức thanh toán
                XmlNode tblChitiet = doc.CreateElement("searchNamespace", "HTTToan", inNamespace);
                // Payment method nests as HTTToan, then DSHTTToan, then another HTTToan holding
                // CustomerPaymentMethod. The outer element is attached first and filled
                // afterwards, which fixes its position among the fields.
                newNode.AppendChild(tblChitiet);
                XmlNode newTblChitiet = doc.CreateElement("searchNamespace", "DSHTTToan", inNamespace);
                tblChitiet.AppendChild(newTblChitiet);

                newNode1 = doc.CreateElement("searchNamespace", "HTTToan", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerPaymentMethod.ToString()));
                newTblChitiet.AppendChild(newNode1);
                // TTinKhac is built detached and only attached further down if it gained children,
                // so an invoice with none of these customer fields gets no empty element.
                XmlNode tblChitietCont = doc.CreateElement("searchNamespace", "TTinKhac", inNamespace);

                // Each optional field below becomes an element named DLieu, in a fixed order: bill
                // of lading, contract date, delivered by, transport company, port of loading,
                // final destination, container, delivery content. Because all of them share one
                // name, only position tells them apart, and an empty field shifts the later ones
                // up.
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerBillOfLadingNumber.ToString()))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "DLieu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerBillOfLadingNumber.ToString()));
                    tblChitietCont.AppendChild(newNode1);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerContractDate.ToString()))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "DLieu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(((DateTime)eZInvoiceLib.CustomerContractDate).ToString("yyyy-MM-dd HH:mm:ss")));
                    tblChitietCont.AppendChild(newNode1);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerDeliveryBy.ToString()))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "DLieu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerDeliveryBy.ToString()));
                    tblChitietCont.AppendChild(newNode1);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerTransportCompany.ToString()))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "DLieu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerTransportCompany.ToString()));
                    tblChitietCont.AppendChild(newNode1);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerPortOfLoading.ToString()))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "DLieu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerPortOfLoading.ToString()));
                    tblChitietCont.AppendChild(newNode1);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerFinalDestination.ToString()))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "DLieu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerFinalDestination.ToString()));
                    tblChitietCont.AppendChild(newNode1);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerContainerNumber.ToString()))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "DLieu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerContainerNumber.ToString()));
                    tblChitietCont.AppendChild(newNode1);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerDeliveryContent.ToString()))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "DLieu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerDeliveryContent.ToString()));
                    tblChitietCont.AppendChild(newNode1);
                }
                // HasChildNodes is true once any of the eight fields above was added.
                if (tblChitietCont.HasChildNodes)
                {
                    newNode.AppendChild(tblChitietCont);
                }
                // End hình thức thanh toán

                // Begin thông tin người bán
                newNode1 = doc.CreateElement("searchNamespace", "Ten", inNamespace);
                // Seller details come from EZInstance rather than from the invoice. Name and
                // address are always written, while tax code, phone, fax and email are written
                // only when non-empty.
                newNode1.AppendChild(doc.CreateTextNode(EZInstance.NameOfEnterprise));
                newNode.AppendChild(newNode1);
                // The seller tax code passes through PublicClass.ConvertHTKKTTaxcode before it is
                // written, and the buyer tax code below goes through the same call.
                if (!String.IsNullOrEmpty(EZInstance.TaxCodeOfEnterprise))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "MST", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise)));
                    newNode.AppendChild(newNode1);
                }

                newNode1 = doc.CreateElement("searchNamespace", "DChi", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(EZInstance.AddressOfEnterprise));
                newNode.AppendChild(newNode1);
                if (!String.IsNullOrEmpty(EZInstance.PhoneNumbers))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "SDThoai", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(EZInstance.PhoneNumbers));
                    newNode.AppendChild(newNode1);
                }
                if (!String.IsNullOrEmpty(EZInstance.FaxNumbers))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "Fax", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(EZInstance.FaxNumbers));
                    newNode.AppendChild(newNode1);
                }
                if (!String.IsNullOrEmpty(EZInstance.EmailAddress))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "Email", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(EZInstance.EmailAddress));
                    newNode.AppendChild(newNode1);
                }

                // STK, TNHang and NHang all receive EZInstance.FullName.
                newNode1 = doc.CreateElement("searchNamespace", "STK", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(EZInstance.FullName));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "TNHang", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(EZInstance.FullName));
                newNode.AppendChild(newNode1);

                newNode1 = doc.CreateElement("searchNamespace", "NHang", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(EZInstance.FullName));
                newNode.AppendChild(newNode1);
                // End thông tin người bán

                // Begin thông tin người mua
                newNode1 = doc.CreateElement("searchNamespace", "HVTKHMua", inNamespace);
                // Unlike the seller block, all seven buyer elements are written even when their
                // values are empty.
                newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerContactName.ToString()));
                newNode.AppendChild(newNode1);
                newNode1 = doc.CreateElement("searchNamespace", "Ten", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerCompanyName.ToString()));
                newNode.AppendChild(newNode1);
                newNode1 = doc.CreateElement("searchNamespace", "MST", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(eZInvoiceLib.CustomerTaxcode.ToString())));
                newNode.AppendChild(newNode1);
                newNode1 = doc.CreateElement("searchNamespace", "DChi", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerCompanyAddress.ToString()));
                newNode.AppendChild(newNode1);
                newNode1 = doc.CreateElement("searchNamespace", "SDThoai", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerPhoneNumber.ToString()));
                newNode.AppendChild(newNode1);
                newNode1 = doc.CreateElement("searchNamespace", "Fax", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerFaxNumber.ToString()));
                newNode.AppendChild(newNode1);
                newNode1 = doc.CreateElement("searchNamespace", "Email", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerEmailAddress.ToString()));
                newNode.AppendChild(newNode1);
                // End thông tin người mua

                // Begin thông tin hàng HDSLieu
                int STT = 0;
                // DSHHDVu holds one HHDVu per live detail row. It is attached before the loop, so
                // the rows fill it in place.
                XmlNode tbl = doc.CreateElement("searchNamespace", "DSHHDVu", inNamespace);
                newNode.AppendChild(tbl);
                // breakDown groups the detail rows by a rate key built in the loop, and is turned
                // into THTTLTSuat after the loop. The key type is object, but every key added is a
                // string, so two rows group together when their key texts are equal.
                Dictionary<object, InvoiceTaxBreakDown> breakDown = new Dictionary<object, InvoiceTaxBreakDown>();

                foreach (DataRow curdr in detailTable.Rows)
                {
                    // Rows marked Deleted are skipped, because reading their current values would
                    // throw DeletedRowInaccessibleException. Deleted rows also get no position
                    // number.
                    if (curdr.RowState != DataRowState.Deleted)
                    {
                        // The rate key depends on the master's VatRateProduct, not on the row.
                        // "TVC" uses the row's Percentage formatted with 0, "TRS" gives "-1", and
                        // any other value gives "-2", so for anything but "TVC" all rows fall into
                        // one group.
                        string curPercentage = "-2";
                        if (masterRow["VatRateProduct"].ToString() == "TVC")
                        {
                            curPercentage = PublicClass.ConvertHTKKTNumber(curdr["Percentage"], 0);
                        }
                        else if (masterRow["VatRateProduct"].ToString() == "TRS")
                        {
                            curPercentage = "-1";
                        }
                        else
                        {
                            curPercentage = "-2";
                        }
                        // The first row for a key creates its group from TotalAfterVAT less
                        // AdjustAmountAfterVAT (taken as 0 when the table has no such column) and
                        // from VAT. For example, two "TVC" rows at the same Percentage with
                        // 1,100/100 and 550/50 form one group: the first row creates it with 1,100
                        // and 100, and the second passes 550 and 50 to Add.
                        if (breakDown.Count == 0 || (!breakDown.ContainsKey(curPercentage)))
                        {
                            breakDown.Add(
                                curPercentage, new InvoiceTaxBreakDown(curPercentage, (decimal)curdr["TotalAfterVAT"] - (curdr.Table.Columns.Contains("AdjustAmountAfterVAT") ? (decimal)curdr["AdjustAmountAfterVAT"] : 0), (decimal)curdr["VAT"])
                            );
                        }
                        else
                        {
                            // The freshly constructed value is replaced by TryGetValue's out
                            // result, which is the entry already stored for this key, and Add is
                            // then called on that entry.
                            InvoiceTaxBreakDown invTaxBreak = new InvoiceTaxBreakDown();
                            breakDown.TryGetValue(curPercentage, out invTaxBreak);
                            invTaxBreak.Add((decimal)curdr["TotalAfterVAT"] - (curdr.Table.Columns.Contains("AdjustAmountAfterVAT") ? (decimal)curdr["AdjustAmountAfterVAT"] : 0), (decimal)curdr["VAT"]);
                        }
                        // STT counts only live rows, so numbering continues without a gap after a
                        // deleted row: rows that are live, deleted and live get 1 and 2.
                        STT++;
                        XmlNode tblChitietDa = doc.CreateElement("searchNamespace", "HHDVu", inNamespace);
                        tbl.AppendChild(tblChitietDa);
                        newNode1 = doc.CreateElement("searchNamespace", "TChat", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode(STT.ToString()));
                        tblChitietDa.AppendChild(newNode1);
                        // Here TChat holds the running number, and the STT element holds
                        // ProductNo.
                        newNode1 = doc.CreateElement("searchNamespace", "STT", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode(curdr["ProductNo"].ToString()));
                        tblChitietDa.AppendChild(newNode1);
                        newNode1 = doc.CreateElement("searchNamespace", "Ten", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode(curdr["ProductName"].ToString()));
                        tblChitietDa.AppendChild(newNode1);
                        newNode1 = doc.CreateElement("searchNamespace", "DVTinh", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode(curdr["UnitName"].ToString()));
                        tblChitietDa.AppendChild(newNode1);


                        // Quantity elements are omitted when zero. AdjustQuantity goes into DGia
                        // and Quantity goes into SLuong. Both columns are unboxed as decimal, so
                        // they must hold decimal values, not DBNull.
                        if ((decimal)curdr["AdjustQuantity"] != 0)
                        {
                            newNode1 = doc.CreateElement("searchNamespace", "DGia", inNamespace);
                            newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(curdr["AdjustQuantity"], 2)));
                            tblChitietDa.AppendChild(newNode1);
                        }
                        if ((decimal)curdr["Quantity"] != 0)
                        {
                            newNode1 = doc.CreateElement("searchNamespace", "SLuong", inNamespace);
                            newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(curdr["Quantity"], 2)));
                            tblChitietDa.AppendChild(newNode1);
                        }
                        // TLDGia carries the same net amount that was added to this row's tax
                        // group, so the per-row and per-group figures use one value.
                        newNode1 = doc.CreateElement("searchNamespace", "TLDGia", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)curdr["TotalAfterVAT"] - (curdr.Table.Columns.Contains("AdjustAmountAfterVAT") ? (decimal)curdr["AdjustAmountAfterVAT"] : 0), 2)));
                        tblChitietDa.AppendChild(newNode1);
                        // The row's own Percentage is written here whatever VatRateProduct is,
                        // even though the group key above may be "-1" or "-2".
                        newNode1 = doc.CreateElement("searchNamespace", "TSuat", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(curdr["Percentage"], 0)));
                        tblChitietDa.AppendChild(newNode1);
                        // ThTien, the row's VAT, is written in one of two places: before TTCKhau
                        // when the type is exactly "Điều chỉnh", otherwise after it. The type
                        // therefore changes the element order within the row.
                        if (eZInvoiceLib.InvoiceAdjustmentType.ToString() == "Điều chỉnh")
                        {
                            newNode1 = doc.CreateElement("searchNamespace", "ThTien", inNamespace);
                            newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(curdr["VAT"], 2)));
                            tblChitietDa.AppendChild(newNode1);
                        }
                        // CashDiscountRate is written with its own ToString rather than through
                        // ConvertHTKKTNumber.
                        newNode1 = doc.CreateElement("searchNamespace", "TTCKhau", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode(curdr["CashDiscountRate"].ToString()));
                        tblChitietDa.AppendChild(newNode1);
                        if (eZInvoiceLib.InvoiceAdjustmentType.ToString() != "Điều chỉnh")
                        {
                            newNode1 = doc.CreateElement("searchNamespace", "ThTien", inNamespace);
                            newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(curdr["VAT"], 2)));
                            tblChitietDa.AppendChild(newNode1);
                        }
                        // TCong is added only for types found by the list test. Its value is "1"
                        // when the type is exactly "Điều chỉnh tiền" or "Điều chỉnh thông tin và
                        // tiền", otherwise "3". For example "Điều chỉnh tiền" gives "1" and "Điều
                        // chỉnh" gives "3".
                        if ("Điều chỉnh,Điều chỉnh tiền".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))
                        {
                            newNode1 = doc.CreateElement("searchNamespace", "TCong", inNamespace);
                            newNode1.AppendChild(doc.CreateTextNode(Array.IndexOf(new string[] { "Điều chỉnh tiền", "Điều chỉnh thông tin và tiền" }, eZInvoiceLib.InvoiceAdjustmentType.ToString()) >= 0 ? "1" : "3"));
                            tblChitietDa.AppendChild(newNode1);
                        }
                    }
                }

                // One LTSuat is written per group, holding that group's Percentage, TaxableAmount
                // and TaxAmount. Groups appear in the order in which the Dictionary enumerates
                // them.
                XmlNode tblTest = doc.CreateElement("searchNamespace", "THTTLTSuat", inNamespace);
                newNode.AppendChild(tblTest);

                foreach (KeyValuePair<object, InvoiceTaxBreakDown> kvp in breakDown)
                {
                    XmlNode tblChitietTest = doc.CreateElement("searchNamespace", "LTSuat", inNamespace);
                    tblTest.AppendChild(tblChitietTest);
                    newNode1 = doc.CreateElement("searchNamespace", "TSuat", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(kvp.Value.Percentage.ToString()));
                    tblChitietTest.AppendChild(newNode1);
                    newNode1 = doc.CreateElement("searchNamespace", "ThTien", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(kvp.Value.TaxableAmount, 2)));
                    tblChitietTest.AppendChild(newNode1);
                    newNode1 = doc.CreateElement("searchNamespace", "TThue", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(kvp.Value.TaxAmount, 2)));
                    tblChitietTest.AppendChild(newNode1);
                    // For the listed types, each group also gets ThTienGTGT and TThueGTGT, which
                    // depend on the type alone. The invoice notice is added as GGTGT when it is
                    // non-empty, and the same notice is repeated in every group.
                    if ("Điều chỉnh,Điều chỉnh tiền".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))
                    {
                        newNode1 = doc.CreateElement("searchNamespace", "ThTienGTGT", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode("Điều chỉnh,Điều chỉnh tiền,Điều chỉnh thông tin và tiền,Thay thế".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "1" : "3"));
                        tblChitietTest.AppendChild(newNode1);
                        newNode1 = doc.CreateElement("searchNamespace", "TThueGTGT", inNamespace);
                        newNode1.AppendChild(doc.CreateTextNode("Điều chỉnh,Điều chỉnh tiền,Điều chỉnh thông tin và tiền,Thay thế".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "1" : "3"));
                        tblChitietTest.AppendChild(newNode1);
                        if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerInvoiceNotice.ToString()))
                        {
                            newNode1 = doc.CreateElement("searchNamespace", "GGTGT", inNamespace);
                            newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerInvoiceNotice.ToString()));
                            tblChitietTest.AppendChild(newNode1);
                        }
                    }
                }
                // For example, with TotalBeforeVAT 1,100 and AdjustAmountBeforeVat 0, this gives
                // 1,100.
                newNode1 = doc.CreateElement("searchNamespace", "TgTCThue", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)masterRow["TotalBeforeVAT"] - (masterRow.Table.Columns.Contains("AdjustAmountBeforeVat") ? (decimal)masterRow["AdjustAmountBeforeVat"] : 0), 2)));
                newNode.AppendChild(newNode1);
                // TgTThue is TotalAfterVAT minus TotalBeforeVAT, with no adjustment column
                // subtracted. For example, 1,210 and 1,100 give 110.
                newNode1 = doc.CreateElement("searchNamespace", "TgTThue", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)masterRow["TotalAfterVAT"] - (decimal)masterRow["TotalBeforeVAT"], 2)));
                newNode.AppendChild(newNode1);
                // TTCKTMai repeats the TgTCThue value exactly.
                newNode1 = doc.CreateElement("searchNamespace", "TTCKTMai", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)masterRow["TotalBeforeVAT"] - (masterRow.Table.Columns.Contains("AdjustAmountBeforeVat") ? (decimal)masterRow["AdjustAmountBeforeVat"] : 0), 2)));
                newNode.AppendChild(newNode1);

                // A currency other than EZInstance.DefaultCurrency adds a numeric TgTTTBChu
                // holding TotalAfterVAT. The worded TgTTTBChu below is then a second element of
                // the same name.
                if (masterRow["CurrencyCode"].ToString() != EZInstance.DefaultCurrency)
                {
                    newNode1 = doc.CreateElement("searchNamespace", "TgTTTBChu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(masterRow["TotalAfterVAT"], 2)));
                    newNode.AppendChild(newNode1);
                }

                // The worded total uses TotalAfterVAT less AdjustAmountBeforeVat when that column
                // exists. It is always worded in the default currency, with
                // EZInstance.LCAmountDecimals.
                newNode1 = doc.CreateElement("searchNamespace", "TgTTTBChu", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(EZInstance.NumToWordVN((decimal)masterRow["TotalAfterVAT"] - (masterRow.Table.Columns.Contains("AdjustAmountBeforeVat") ? (decimal)masterRow["AdjustAmountBeforeVat"] : 0), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)));
                newNode.AppendChild(newNode1);
                // Same rule as TCong: "1" for the two exact money-adjustment types and "3" for the
                // other listed types, written to all three elements.
                if ("Điều chỉnh,Điều chỉnh tiền".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))
                {
                    newNode1 = doc.CreateElement("searchNamespace", "TgTCKhauChu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(Array.IndexOf(new string[] { "Điều chỉnh tiền", "Điều chỉnh thông tin và tiền" }, eZInvoiceLib.InvoiceAdjustmentType.ToString()) >= 0 ? "1" : "3"));
                    newNode.AppendChild(newNode1);
                    newNode1 = doc.CreateElement("searchNamespace", "TgTTThueChu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(Array.IndexOf(new string[] { "Điều chỉnh tiền", "Điều chỉnh thông tin và tiền" }, eZInvoiceLib.InvoiceAdjustmentType.ToString()) >= 0 ? "1" : "3"));
                    newNode.AppendChild(newNode1);
                    newNode1 = doc.CreateElement("searchNamespace", "TTCKTMaiChu", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(Array.IndexOf(new string[] { "Điều chỉnh tiền", "Điều chỉnh thông tin và tiền" }, eZInvoiceLib.InvoiceAdjustmentType.ToString()) >= 0 ? "1" : "3"));
                    newNode.AppendChild(newNode1);
                }

                // A DBNull addition amount is checked first, so the decimal cast never sees
                // DBNull. The value written comes from the same column as the one tested.
                if (masterRow["TotalAdditionAmount"] != DBNull.Value && (decimal)masterRow["TotalAdditionAmount"] != 0)
                {
                    newNode1 = doc.CreateElement("searchNamespace", "TgTTPhi", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(masterRow["TotalAdditionAmount"], 2)));
                    newNode.AppendChild(newNode1);
                }

                // The CDATA text is a run of attribute-style pairs. CKS_Form is "signForm"
                // followed by InvoiceSerial, CKS_ID is fixed, and ManHinhTTHD is appended only
                // when SoftwareLicenceKey is non-empty.
                string noti = "CKS_Form=\"signForm";
                noti += masterRow["InvoiceSerial"].ToString();
                noti += "\" CKS_ID=\"signatureSign\"";
                if (!string.IsNullOrEmpty(EZInstance.SoftwareLicenceKey))
                {
                    noti = noti + " ManHinhTTHD=\"" + EZInstance.SoftwareLicenceKey + "\"";
                }
                // Wrapping the text in CDATA and assigning its OuterXml as InnerXml gives the
                // element a CDATA child, so the quotes and equals signs stay literal text rather
                // than being read as markup.
                XmlCDataSection cdata = doc.CreateCDataSection(noti);
                XmlNode curXnXmlNode2 = doc.CreateElement("searchNamespace", "HDon", inNamespace);
                curXnXmlNode2.InnerXml = cdata.OuterXml;
                newNode.AppendChild(curXnXmlNode2);

                // TBaoPHanhoi goes under DLieu as a sibling of the data HDon, not inside it. LBao
                // is always written, and MSo is written only when TaxOfficeCode has text.
                XmlNode masoXmlNode = doc.CreateElement("searchNamespace", "TBaoPHanhoi", inNamespace);
                newe.AppendChild(masoXmlNode);
                newNode1 = doc.CreateElement("searchNamespace", "LBao", inNamespace);
                newNode1.AppendChild(doc.CreateTextNode(EZInstance.EInvoiceSystemCode));
                masoXmlNode.AppendChild(newNode1);
                if (eZInvoiceLib.TaxOfficeCode.ToString().Length != 0)
                {
                    newNode1 = doc.CreateElement("searchNamespace", "MSo", inNamespace);
                    newNode1.AppendChild(doc.CreateTextNode(eZInvoiceLib.TaxOfficeCode.ToString()));
                    masoXmlNode.AppendChild(newNode1);
                }

                // The document is passed exactly as built; RedInvoiceSign is not called on this
                // path.
                return eZInvoiceLib.EZInvoiceMethod.Xml_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, masterRow["InvoiceCode"], (int)eZInvoiceLib.MasterInvoicePosted == 0 ? (int)RALNOBEX.Invoices.EZInvoiceMethod.InvoiceStatus.NewInvoice : (int)RALNOBEX.Invoices.EZInvoiceMethod.InvoiceStatus.Modify, doc, null);

            }
            else
            {
                // This path builds no document and passes the same identifying arguments without
                // one.
                return eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, masterRow["InvoiceCode"], (int)eZInvoiceLib.MasterInvoicePosted == 0 ? (int)RALNOBEX.Invoices.EZInvoiceMethod.InvoiceStatus.NewInvoice : (int)RALNOBEX.Invoices.EZInvoiceMethod.InvoiceStatus.Modify, null);
            }
        }

        /// <summary>
        /// Fills two fields in a document that already contains them, then signs one element. TThoi
        /// gets the current local time as "yyyy-MM-dd HH:mm:ss" and NNBan gets EZInstance.FullName.
        /// The first NDHDon element is then passed to PublicClass.SignXml with "data", "NBan" and
        /// the user's certificate, and SignXml's result is returned. TThoi and NNBan must both be
        /// present, because a missing one leaves the node null and the assignment throws
        /// NullReferenceException. The caller's document is changed in place before signing.
        /// </summary>
        public static XmlDocument RedInvoiceSign(XmlDocument doc)
        {
            // XPath matches by namespace URI, so the prefix registered here only has to be bound
            // to inNamespace. The prefix used inside the document does not matter.
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("searchNamespace", inNamespace);
            nsmgr.AddNamespace("xsi", dsNamespace);

            // The "//" form searches the whole document and takes the first match in document
            // order.
            XmlNode xmlNode = doc.SelectSingleNode("//searchNamespace:TThoi", nsmgr);
            xmlNode.InnerText = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // NNBan receives the same name that RedInvoiceComplete writes into the seller
            // elements.
            xmlNode = doc.SelectSingleNode("//searchNamespace:NNBan", nsmgr);
            xmlNode.InnerText = EZInstance.FullName;

            // The cast to XmlElement keeps a null result as null, so a document without NDHDon
            // passes null to SignXml.
            return PublicClass.SignXml((XmlElement)doc.SelectSingleNode("//searchNamespace:NDHDon", nsmgr), "data", "NBan", EZInstance.UserCertificate);
        }

        /// <summary>
        /// Collects the selected invoices that may be signed, copies each one's latest stored XML
        /// into a combined document, and starts signing on a new thread. A single selected row gets
        /// its own document and an error box when it is rejected. Several rows are filtered
        /// silently and split into documents of at most ten invoices. The method returns as soon as
        /// the thread is started, without waiting for signing to finish.
        /// </summary>
        public static void RedInvoiceVerify(EZInvoiceLib eZInvoiceLib, DataView selectedRows)
        {
            // Exactly one row takes this path; zero rows or several rows take the batching path
            // below.
            if (selectedRows.Count == 1)
            {
                DataRowView curdrv = selectedRows[0];
                int invoiceType = -1;
                // invoiceType starts at -1 and is passed by ref so that GetInvoiceStatus can
                // report the invoice's type along with its status.
                int curStatus = eZInvoiceLib.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, curdrv["InvoiceCode"], ref invoiceType);
                // Only statuses 4 to 10 pass. For example, status 3 or 11 shows the first error
                // box and returns.
                if (curStatus < 4 || curStatus > 10)
                {
                    MessageBox.Show("Hóa đơn điều chỉnh chưa hoàn tất,không thể ký và phát hành!", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Type 2 then passes only at status 4 or 5, type 0 only at 9 or 10, and any other
                // type at any status from 4 to 10. For example, type 2 at 6 or type 0 at 8 shows
                // the second error box.
                if ((invoiceType == 2 && curStatus > 5) || (invoiceType == 0 && curStatus < 9))
                {
                    MessageBox.Show("Hóa đơn hiện đã hoàn tất,không thể ký và phát hành!", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The combined document is a root HDon with declarations, an LHDon element, and an
                // NDHDon holding one HDon per invoice. NDHDon is the element name that
                // RedInvoiceSign signs.
                XmlDocument xDoc = new XmlDocument();
                XmlNode docNode = xDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                xDoc.AppendChild(docNode);
                XmlAttribute curb = xDoc.CreateAttribute("xmlns", "searchNamespace", "http://www.w3.org/2000/xmlns/");
                curb.Value = inNamespace;
                XmlAttribute curc = xDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                curc.Value = dsNamespace;

                XmlNode alle = xDoc.CreateElement("searchNamespace", "HDon", inNamespace);
                alle.Attributes.Append(curb);
                alle.Attributes.Append(curc);
                xDoc.AppendChild(alle);

                XmlNode colle = xDoc.CreateElement("searchNamespace", "LHDon", inNamespace);
                colle.AppendChild(xDoc.CreateTextNode(curStatus == 3 ? "Điều chỉnh" : ""));
                alle.AppendChild(colle);

                XmlNode line11 = xDoc.CreateElement("searchNamespace", "NDHDon", inNamespace);
                alle.AppendChild(line11);
                // New declaration attributes are created for the inner HDon instead of reusing the
                // ones already attached to the root.
                curb = xDoc.CreateAttribute("xmlns", "searchNamespace", "http://www.w3.org/2000/xmlns/");
                curb.Value = inNamespace;
                curc = xDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                curc.Value = dsNamespace;
                XmlNode line21 = xDoc.CreateElement("searchNamespace", "HDon", inNamespace);
                line21.Attributes.Append(curb);
                line21.Attributes.Append(curc);
                line11.AppendChild(line21);

                // Type 0 invoices are read from the "LANDABEX" store and all other types from the
                // "RDC" store, which matches the two save paths used when the invoice was
                // completed.
                XmlDocument xori = NorvaVel.NorvaVel.GetXmlDocumentFromDb(
                    "prdInvoice_RDP_GetLatestXmlData",
                    "vInvoiceCode",
                    curdrv["InvoiceCode"],
                    invoiceType == 0 ? "LANDABEX" : "RDC"
                    );
                // SelectSingleNode returns null when the stored document has no NDHDon/HDon, and
                // the InnerXml read below then throws.
                XmlNamespaceManager nsmgrori = new XmlNamespaceManager(xori.NameTable);
                nsmgrori.AddNamespace("searchNamespace", inNamespace);
                nsmgrori.AddNamespace("xsi", dsNamespace);
                XmlNode blockori = xori.SelectSingleNode("//searchNamespace:NDHDon/searchNamespace:HDon", nsmgrori);
                // InnerXml copies only the children of the stored HDon. Its attributes stay
                // behind, and the new element keeps its own declarations.
                line21.InnerXml = blockori.InnerXml;
                // dictBlocks maps each invoice code in the batch to its selected row. The block
                // carries the codes, the document and this map to EInvoice_SignInvoices.
                Dictionary<object, DataRowView> dictBlocks = new Dictionary<object, DataRowView>();
                dictBlocks.Add(curdrv["InvoiceCode"], curdrv);
                List<InvoiceBlockToVerify> blockList = new List<InvoiceBlockToVerify>();
                // With one invoice, the block label is just its code.
                InvoiceBlockToVerify block = new InvoiceBlockToVerify(curdrv["InvoiceCode"].ToString(), xDoc, dictBlocks);
                blockList.Add(block);
                StartSignAndPublishEInvoiceInBackgroundThread(eZInvoiceLib, blockList);
            }
            else
            {
                // With no selected rows the loop adds nothing, and an empty list is still passed
                // to the signing thread.
                XmlDocument xDoc = new XmlDocument();
                XmlNode docNode = xDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                xDoc.AppendChild(docNode);
                XmlAttribute curb = xDoc.CreateAttribute("xmlns", "searchNamespace", "http://www.w3.org/2000/xmlns/");
                curb.Value = inNamespace;
                XmlAttribute curc = xDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                curc.Value = dsNamespace;

                XmlNode alle = xDoc.CreateElement("searchNamespace", "HDon", inNamespace);
                alle.Attributes.Append(curb);
                alle.Attributes.Append(curc);
                xDoc.AppendChild(alle);

                XmlNode colle = xDoc.CreateElement("searchNamespace", "LHDon", inNamespace);
                // LHDon starts empty in every batch document.
                colle.AppendChild(xDoc.CreateTextNode(""));
                alle.AppendChild(colle);

                XmlNode line11 = xDoc.CreateElement("searchNamespace", "NDHDon", inNamespace);
                alle.AppendChild(line11);

                // i counts accepted invoices only. bcode accumulates their codes as "code, " for
                // the current batch.
                int i = 0;
                Dictionary<object, DataRowView> dictBlocks = new Dictionary<object, DataRowView>();
                List<InvoiceBlockToVerify> blockList = new List<InvoiceBlockToVerify>();
                string bcode = string.Empty;

                foreach (DataRowView curdrv in selectedRows)
                {
                    int invoiceType = -1;
                    int curStatus = eZInvoiceLib.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, curdrv["InvoiceCode"], ref invoiceType);
                    // Same acceptance rule as the single-row path, written as its negation.
                    // Rejected rows are skipped without a message and do not advance i.
                    if (curStatus >= 4 && curStatus <= 10)
                    {
                        if ((invoiceType != 2 || curStatus <= 5)
                            && (invoiceType != 0 || curStatus >= 9))
                        {
                            if (curStatus == 3)
                            {
                                colle.InnerText = "Điều chỉnh";
                            }
                            // Fresh declaration attributes are created for each inner HDon.
                            curb = xDoc.CreateAttribute("xmlns", "searchNamespace", "http://www.w3.org/2000/xmlns/");
                            curb.Value = inNamespace;
                            curc = xDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                            curc.Value = dsNamespace;
                            XmlNode line21 = xDoc.CreateElement("searchNamespace", "HDon", inNamespace);
                            line21.Attributes.Append(curb);
                            line21.Attributes.Append(curc);
                            line11.AppendChild(line21);
                            XmlDocument xori = NorvaVel.NorvaVel.GetXmlDocumentFromDb(
                                "prdInvoice_RDP_GetLatestXmlData",
                                "vInvoiceCode",
                                curdrv["InvoiceCode"],
                                invoiceType == 0 ? "LANDABEX" : "RDC"
                                );
                            XmlNamespaceManager nsmgrori = new XmlNamespaceManager(xori.NameTable);
                            nsmgrori.AddNamespace("searchNamespace", inNamespace);
                            nsmgrori.AddNamespace("xsi", dsNamespace);
                            XmlNode blockori = xori.SelectSingleNode("//searchNamespace:NDHDon/searchNamespace:HDon", nsmgrori);
                            line21.InnerXml = blockori.InnerXml;
                            // Dictionary.Add throws ArgumentException if the same InvoiceCode
                            // appears twice within one batch.
                            dictBlocks.Add(curdrv["InvoiceCode"], curdrv);
                            bcode += curdrv["InvoiceCode"].ToString() + ", ";
                            i++;
                            // A batch closes on every tenth accepted invoice, or when i equals the
                            // number of selected rows. The second case only happens when every row
                            // was accepted and this is the last one. For example, 25 rows that are
                            // all accepted close batches at 10, 20 and 25.
                            if (i % 10 == 0 || i == selectedRows.Count)
                            {
                                // Substring drops the trailing ", ", so "A, B, " becomes "A, B".
                                InvoiceBlockToVerify block = new InvoiceBlockToVerify(bcode.Substring(0, bcode.Length - 2), xDoc, dictBlocks);
                                blockList.Add(block);

                                // After the last row nothing follows, so no empty document is
                                // started.
                                if (i != selectedRows.Count)
                                {
                                    // A closed batch keeps its document and map, so the next batch
                                    // gets new ones rather than clearing these.
                                    xDoc = new XmlDocument();
                                    docNode = xDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                                    xDoc.AppendChild(docNode);
                                    curb = xDoc.CreateAttribute("xmlns", "searchNamespace", "http://www.w3.org/2000/xmlns/");
                                    curb.Value = inNamespace;
                                    curc = xDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                                    curc.Value = dsNamespace;

                                    alle = xDoc.CreateElement("searchNamespace", "HDon", inNamespace);
                                    alle.Attributes.Append(curb);
                                    alle.Attributes.Append(curc);
                                    xDoc.AppendChild(alle);

                                    colle = xDoc.CreateElement("searchNamespace", "LHDon", inNamespace);
                                    colle.AppendChild(xDoc.CreateTextNode(""));
                                    alle.AppendChild(colle);

                                    line11 = xDoc.CreateElement("searchNamespace", "NDHDon", inNamespace);
                                    alle.AppendChild(line11);

                                    // Clearing bcode starts the next batch label. i is not reset,
                                    // so the tenth-invoice test keeps counting across batches.
                                    dictBlocks = new Dictionary<object, DataRowView>();
                                    bcode = string.Empty;
                                }
                            }
                        }
                    }
                }
                // Leftover invoices form a final short batch when some rows were rejected. For
                // example, 25 rows with 3 rejected give i = 22: batches close at 10 and 20, and
                // the last 2 invoices are added here. When i is 0 or a multiple of ten, nothing is
                // left over.
                if (i % 10 != 0 && i != selectedRows.Count)
                {
                    blockList.Add(new InvoiceBlockToVerify(bcode.Substring(0, bcode.Length - 2), xDoc, dictBlocks));
                }
                // All batches go to a single thread, which receives the whole list.
                StartSignAndPublishEInvoiceInBackgroundThread(eZInvoiceLib, blockList);
            }
        }

        /// <summary>
        /// Runs EInvoice_SignInvoices on a new Thread and returns at once, so the calling thread is
        /// not blocked. The thread keeps the default IsBackground value of false, so the process
        /// stays alive until signing finishes. No result comes back to this class.
        /// </summary>
        private static void StartSignAndPublishEInvoiceInBackgroundThread(EZInvoiceLib eZInvoiceLib, List<InvoiceBlockToVerify> blockList)
        {
            ThreadStart threadDelegate = new ThreadStart(delegate { eZInvoiceLib.EInvoice_SignInvoices(blockList); });
            // Create a thread to execute the task, and then start the thread. 
            new Thread(threadDelegate).Start();
        }

        /// <summary>
        /// Maps six-digit service codes to messages. The table is filled on the first read that
        /// finds it empty, and the same shared instance is returned each time, so any change a
        /// caller makes to it persists for every later reader.
        /// </summary>
        public static Dictionary<string, string> EInvoiceErrorDictionary
        {
            get
            {
                // Filling only while Count is 0 keeps these Add calls from running twice. Each
                // code below is listed once, so Add does not throw.
                if (_EInvoiceErrorDictionary.Count == 0)
                {
                    _EInvoiceErrorDictionary.Add("010001", "Kết nối dịch vụ cấp số hóa đơn");
                    _EInvoiceErrorDictionary.Add("070000", "Đã gửi dữ liệu lên dịch vụ cấp số hóa đơn thành công");
                    _EInvoiceErrorDictionary.Add("070101", "Lỗi dữ liệu xml gửi đi không đúng chuẩn");
                    _EInvoiceErrorDictionary.Add("070102", "Có trùng số hoá đơn mỗi dải chỉ được gửi duy nhất 1 lần");
                    _EInvoiceErrorDictionary.Add("070103", "Số tờ khai đăng ký sử dụng hoá đơn nhỏ hơn tờ khai DN sử dụng trước đó");
                    _EInvoiceErrorDictionary.Add("070104", "Ngày bắt đầu sử dụng chưa đạt đến ngày nhỏ nhất theo tờ khai ĐKTT");
                    _EInvoiceErrorDictionary.Add("070105", "Ngày bắt đầu sử dụng hoá đơn sai định dạng.");
                    _EInvoiceErrorDictionary.Add("070106", "Ngày bắt đầu sử dụng không đúng định dạng YYYY-MM-DD hoặc ngày hiện tại nhỏ hơn ngày bắt đầu sử dụng");
                    _EInvoiceErrorDictionary.Add("070201", "Thiếu chuỗi ký số gửi lên cấp số hóa đơn mới");
                    _EInvoiceErrorDictionary.Add("070202", "Chuỗi ký số gửi lên cấp số hóa đơn bị sai định dạng");
                    _EInvoiceErrorDictionary.Add("070203", "Đăng ký sử dụng hoá đơn bị sai thông tin mẫu số hoá đơn ");
                    _EInvoiceErrorDictionary.Add("070204", "Đăng ký sử dụng hoá đơn bị sai thông tin ký hiệu hoá đơn");
                    _EInvoiceErrorDictionary.Add("070205", "Tờ khai sử dụng hóa đơn lặp lại theo kỳ hoặc sai theo quy định");
                    _EInvoiceErrorDictionary.Add("070206", "Thời điểm bắt đầu sử dụng chưa đến hoặc đã vượt quá thời điểm ĐKTT");
                    _EInvoiceErrorDictionary.Add("070207", "Thông tin Doanh nghiệp cũ phải khác với doanh nghiệp mới");
                    _EInvoiceErrorDictionary.Add("070208", "Thông tin doanh nghiệp mới không đồng nhất với thông tin từ tờ khai đăng ký thu thuế");
                    _EInvoiceErrorDictionary.Add("070209", "Tờ khai không tồn tại trong dữ liệu của Cơ quan thuế");
                    _EInvoiceErrorDictionary.Add("070210", "Cơ quan thuế không nhận được tờ khai đăng ký sử dụng hóa đơn trên hệ thống do lỗi kỹ thuật");
                    _EInvoiceErrorDictionary.Add("070211", "Tờ khai bị sai  mã cơ quan thuế tiếp nhận");
                    _EInvoiceErrorDictionary.Add("070301", "Chuỗi ký số gửi lên cấp số hóa đơn do tổ chức khác không phải CA hợp lệ cấp.");
                    _EInvoiceErrorDictionary.Add("070302", "Chữ ký số không xác định được thời gian ký.");
                    _EInvoiceErrorDictionary.Add("070303", "Thời gian ký (trong chữ ký số) chưa đến thời gian đăng ký sử dụng (với đăng ký mới) hoặc thời gian hiện tại.");
                    _EInvoiceErrorDictionary.Add("070304", "Sai Tax code doanh nghiệp");
                    _EInvoiceErrorDictionary.Add("070305", "Cơ quan thuế không nhận được đăng ký sử dụng hóa đơn trên hệ thống do lỗi kỹ thuật");
                    _EInvoiceErrorDictionary.Add("070401", "Lỗi toàn hệ thống");
                    _EInvoiceErrorDictionary.Add("070402", "Không thể kết nối dịch vụ xác thực chữ ký số. Vui lòng thử lại sau ít phút.");
                    _EInvoiceErrorDictionary.Add("070403", "Không được đăng ký sử dụng nếu không phải là hóa đơn điện tử sai thông tin về phương thức đăng ký sử dụng hóa đơn (mẫu D1.6.HDDT) hoặc sai loại tờ khai");
                    _EInvoiceErrorDictionary.Add("070404", "Sai thông tin nhân viên thuế khi quản lý đăng ký hóa đơn");
                    _EInvoiceErrorDictionary.Add("070405", "Không nhận được mã cơ quan thuế tiếp nhận hóa đơn đăng ký hóa đơn do lỗi dịch vụ cấp mã cơ quan thuế.");
                }
                return _EInvoiceErrorDictionary;
            }
        }

        /// <summary>
        /// Returns the table's message for a known code, otherwise the errorDesc passed in,
        /// unchanged. For example, "070101" returns its stored message and an unknown "999999"
        /// returns errorDesc. A null errorCode makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public static string GetEInvoiceErrorDesc(string errorCode, string errorDesc)
        {
            if (!EInvoiceErrorDictionary.ContainsKey(errorCode))
            {
                return errorDesc;
            }
            return EInvoiceErrorDictionary[errorCode];
        }

    }
}
