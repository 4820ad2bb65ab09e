/*
 * Turns an invoice's master row and detail lines into a namespaced XML document, saves it, signs
 * it, and groups stored invoices into verification blocks; it also maps error codes to text.
 * RedInvoiceComplete builds the HDon/DLHDon/TTChung tree from EZInvoiceLib, EZInstance and the two
 * row sources, then hands it to Xml_Save. When InvoiceTypePrinted is not 2 it calls LANDABEX_Save
 * with no XML. RedInvoiceSign expects that tree: it rewrites NLap and TNHang, then signs the
 * TTChung element whose Id is "data". RedInvoiceVerify filters the selected invoices by status,
 * copies each one's stored DLHDon content into TDiep documents of up to ten invoices, and passes
 * them to DoVerification on a new thread. The two namespace fields are shared by every element
 * built here and by every XPath lookup, and the error table is filled on its first read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using RALNOBEX.Invoices;
using System.Threading;

namespace RALNOBEX
{
    public static class TCTInvoice
    {
        /// <summary>
        /// Namespace given to every element built here, and bound to the xsi prefix both in the
        /// written xmlns:xsi attributes and in the XPath lookups. It is a mutable public static, so
        /// changing it at run time affects documents built afterwards and which nodes
        /// RedInvoiceSign and RedInvoiceVerify can find.
        /// </summary>
        public static string inNamespace = "http://laphoadon.gdt.gov.vn/2014/09/InvoiceXMLSchema/";
        /// <summary>
        /// Bound to the ds prefix in the written declarations and in the namespace managers; no
        /// element in this code is created in it.
        /// </summary>
        public static string dsNamespace = "http://www.w3.org/2000/09/xmldsig#";
        /// <summary>
        /// Backing store for EInvoiceErrorDictionary. It starts empty and is filled on the first
        /// read of that property, so code that reads this field directly may find it empty.
        /// </summary>
        private static Dictionary<string, string> _EInvoiceErrorDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Only builds XML when InvoiceTypePrinted is 2. Otherwise the invoice is saved through
        /// LANDABEX_Save without any XML. Either way the save result is returned, with status 8
        /// when MasterInvoicePosted is 0 and 6 otherwise.
        /// </summary>
        public static bool RedInvoiceComplete(EZInvoiceLib eZInvoiceLib, DataRow masterRow, DataTable detailTable)
        {
            // The XML branch casts many EZInvoiceLib members and row values to DateTime, int or
            // decimal. A member holding another type throws InvalidCastException partway through,
            // and nothing is saved, because the save call is the last step.
            if (EZInstance.InvoiceTypePrinted == 2)
            {
                // XmlDocument accepts the declaration only as its first node, so this step has to
                // come before HDon is appended.
                XmlDocument doc = new XmlDocument();
                XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(docNode);
                // The namespace declarations are built as attributes in the xmlns namespace so
                // they serialize as xmlns:xsi and xmlns:ds. The xsi prefix maps to inNamespace,
                // the same prefix used for every element below.
                XmlAttribute att1 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                att1.Value = TCTInvoice.inNamespace;
                XmlAttribute att2 = doc.CreateAttribute("xmlns", "ds", "http://www.w3.org/2000/xmlns/");
                att2.Value = TCTInvoice.dsNamespace;
                // HDon is the document root. The content nests under DLHDon, which carries the two
                // declarations, and under DLHDon's TTChung child.
                XmlNode tempEle0 = doc.CreateElement("xsi", "HDon", TCTInvoice.inNamespace);
                doc.AppendChild(tempEle0);
                XmlNode tempEle1 = doc.CreateElement("xsi", "DLHDon", TCTInvoice.inNamespace);
                tempEle1.Attributes.Append(att1);
                tempEle1.Attributes.Append(att2);
                tempEle0.AppendChild(tempEle1);
                XmlNode tempEle2 = doc.CreateElement("xsi", "TTChung", TCTInvoice.inNamespace);
                XmlAttribute idTTChung = doc.CreateAttribute("Id");
                idTTChung.Value = "data";
                tempEle2.Attributes.Append(idTTChung);
                tempEle1.AppendChild(tempEle2);
                XmlNode tempEle3 = doc.CreateElement("xsi", "PBan", TCTInvoice.inNamespace);
                // Row values are written with ToString, so a DBNull column produces an empty
                // element rather than no element. The same holds for every unconditional field
                // below.
                tempEle3.AppendChild(doc.CreateTextNode(masterRow["InvoiceID"].ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "THDon", TCTInvoice.inNamespace);
                // THDon, KHMSHDon and THXNgay come from EZInvoiceLib members, while PBan, KHHDon
                // and SHDon come from the master row.
                tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.RedInvoiceCode.ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "KHMSHDon", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.RedInvoiceForm.ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "KHHDon", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(masterRow["InvoiceSerial"].ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "SHDon", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(masterRow["InvoiceNumber"].ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "THXNgay", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.RedInvoiceName.ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "NLap", TCTInvoice.inNamespace);
                // InvoiceDate must hold a DateTime, because unboxing DBNull throws. The same date,
                // formatted as yyyy-MM-dd, fills NLap, DKThue and DXuat; RedInvoiceSign later
                // overwrites only NLap.
                tempEle3.AppendChild(doc.CreateTextNode(((DateTime)masterRow["InvoiceDate"]).ToString("yyyy-MM-dd")));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "DKThue", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(((DateTime)masterRow["InvoiceDate"]).ToString("yyyy-MM-dd")));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "DXuat", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(((DateTime)masterRow["InvoiceDate"]).ToString("yyyy-MM-dd")));
                tempEle2.AppendChild(tempEle3);
                // The contract block is optional. An empty ToString result, DBNull included,
                // leaves out SHDXCanh, and NDXCanh is considered only when a contract number is
                // present.
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerContractNumber.ToString()))
                {
                    tempEle3 = doc.CreateElement("xsi", "SHDXCanh", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerContractNumber.ToString()));
                    tempEle2.AppendChild(tempEle3);
                    if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerContractDate.ToString()))
                    {
                        tempEle3 = doc.CreateElement("xsi", "NDXCanh", TCTInvoice.inNamespace);
                        // The IsNullOrEmpty guard keeps DBNull out of this DateTime cast, but any
                        // non-DateTime value whose text is not empty still throws here.
                        tempEle3.AppendChild(doc.CreateTextNode(((DateTime)eZInvoiceLib.CustomerContractDate).ToString("yyyy-MM-dd")));
                        tempEle2.AppendChild(tempEle3);
                    }
                }
                // Ttoan carries the stored currency code. The same value is compared with
                // EZInstance.DefaultCurrency further down to decide whether a foreign-currency
                // total is written.
                tempEle3 = doc.CreateElement("xsi", "Ttoan", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(masterRow["InvoiceCurrency"].ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "THDDTu", TCTInvoice.inNamespace);
                // The exchange rate goes through PublicClass.ConvertHTKKTNumber with 2 as the
                // second argument, the same call used for the money amounts below.
                tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(masterRow["InvoiceExchangeRate"], 2)));
                tempEle2.AppendChild(tempEle3);

                // Code bổ xung hóa đơn điều chỉnh, hóa đơn thay thế
                if (eZInvoiceLib.InvoiceAdjustmentType.ToString() == "2" && (int)eZInvoiceLib.MasterInvoicePosted != 0)
                {
                    // HÓA ĐƠN SỬA SAU CÔNG BỐ (NGOÀI QUY TRÌNH TNCT)
                    tempEle3 = doc.CreateElement("xsi", "TCHDon", TCTInvoice.inNamespace);    //Tính chất điều chỉnh hóa đơn
                    tempEle3.AppendChild(doc.CreateTextNode("2"));
                    tempEle2.AppendChild(tempEle3);
                }
                else
                {
                    // "3,4".Contains is a substring test on the type text, so both "3" and "4"
                    // match. For TCHDon, "3" is found in "3,5" and gives "3"; "4" is not in "3,5"
                    // but is found in "4,6", so it gives "4".
                    if ("3,4".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))
                    {
                        tempEle3 = doc.CreateElement("xsi", "TCHDon", TCTInvoice.inNamespace);    //Tính chất điều chỉnh hóa đơn
                        tempEle3.AppendChild(doc.CreateTextNode("3,5".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "3" : "4,6".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "4" : eZInvoiceLib.InvoiceAdjustmentType.ToString()));
                        tempEle2.AppendChild(tempEle3);
                        tempEle3 = doc.CreateElement("xsi", "TTHDLQuan", TCTInvoice.inNamespace);       //Loại hóa đơn điều chỉnh
                        // On this path TTHDLQuan takes OriginalCertifiedId, while on the unposted
                        // path below it takes InvoiceCertifiedId.
                        tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.OriginalCertifiedId.ToString()));
                        tempEle2.AppendChild(tempEle3);
                    }
                    else if ((int)eZInvoiceLib.MasterInvoicePosted == 0)
                    {
                        // This runs only when the type is neither the posted "2" case nor "3" or
                        // "4", and MasterInvoicePosted is 0. A posted invoice of another type, for
                        // example type "1", gets neither TCHDon nor TTHDLQuan.
                        tempEle3 = doc.CreateElement("xsi", "TCHDon", TCTInvoice.inNamespace);    //Tính chất điều chỉnh hóa đơn
                        tempEle3.AppendChild(doc.CreateTextNode("1"));
                        tempEle2.AppendChild(tempEle3);
                        tempEle3 = doc.CreateElement("xsi", "TTHDLQuan", TCTInvoice.inNamespace);   //Giá trị hóa đơn điều chỉnh
                        tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.InvoiceCertifiedId.ToString()));
                        tempEle2.AppendChild(tempEle3);
                    }
                    // This is written on every else-branch path, ordinary invoices included.
                    // AdditionalReferenceDate must therefore hold a DateTime whenever this branch
                    // runs, or the cast on the next element throws.
                    tempEle3 = doc.CreateElement("xsi", "MTDDCTBCao", TCTInvoice.inNamespace);       //Nội dung hóa đơn điều chỉnh
                    tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.AdditionalReferenceDesc.ToString()));
                    tempEle2.AppendChild(tempEle3);
                    tempEle3 = doc.CreateElement("xsi", "NDCNhat", TCTInvoice.inNamespace);       //Ngày điều chỉnh
                    tempEle3.AppendChild(doc.CreateTextNode(((DateTime)eZInvoiceLib.AdditionalReferenceDate).ToString("yyyy-MM-dd")));
                    tempEle2.AppendChild(tempEle3);
                }

                // NMua holds only TTKhac/HTTToan. The buyer's name, tax code and contact fields
                // further down are appended to TTChung itself, and XPath queries or schema edits
                // must allow for that.
                XmlNode tempEle4 = doc.CreateElement("xsi", "NMua", TCTInvoice.inNamespace);
                tempEle2.AppendChild(tempEle4);
                XmlNode tempEle5 = doc.CreateElement("xsi", "TTKhac", TCTInvoice.inNamespace);
                tempEle4.AppendChild(tempEle5);
                tempEle3 = doc.CreateElement("xsi", "HTTToan", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerPaymentMethod.ToString()));
                tempEle5.AppendChild(tempEle3);
                // TTin is created detached and receives only the shipping fields that are not
                // empty. It is attached after the checks only if at least one child was added, so
                // an all-empty set produces no TTin element.
                XmlNode tempEle6 = doc.CreateElement("xsi", "TTin", TCTInvoice.inNamespace);
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerBillOfLadingNumber.ToString()))
                {
                    tempEle3 = doc.CreateElement("xsi", "SBKe", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerBillOfLadingNumber.ToString()));
                    tempEle6.AppendChild(tempEle3);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerContractDate.ToString()))
                {
                    // NTNhan reuses CustomerContractDate and, unlike NDXCanh, does not depend on a
                    // contract number being present.
                    tempEle3 = doc.CreateElement("xsi", "NTNhan", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(((DateTime)eZInvoiceLib.CustomerContractDate).ToString("yyyy-MM-dd")));
                    tempEle6.AppendChild(tempEle3);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerDeliveryBy.ToString()))
                {
                    tempEle3 = doc.CreateElement("xsi", "PTVChuyen", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerDeliveryBy.ToString()));
                    tempEle6.AppendChild(tempEle3);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerTransportCompany.ToString()))
                {
                    tempEle3 = doc.CreateElement("xsi", "TNVTren", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerTransportCompany.ToString()));
                    tempEle6.AppendChild(tempEle3);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerPortOfLoading.ToString()))
                {
                    tempEle3 = doc.CreateElement("xsi", "DDDi", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerPortOfLoading.ToString()));
                    tempEle6.AppendChild(tempEle3);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerFinalDestination.ToString()))
                {
                    tempEle3 = doc.CreateElement("xsi", "DDDen", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerFinalDestination.ToString()));
                    tempEle6.AppendChild(tempEle3);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerContainerNumber.ToString()))
                {
                    tempEle3 = doc.CreateElement("xsi", "SHTron", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerContainerNumber.ToString()));
                    tempEle6.AppendChild(tempEle3);
                }
                if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerDeliveryContent.ToString()))
                {
                    tempEle3 = doc.CreateElement("xsi", "NHCGui", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerDeliveryContent.ToString()));
                    tempEle6.AppendChild(tempEle3);
                }
                if (tempEle6.HasChildNodes)
                {
                    tempEle2.AppendChild(tempEle6);
                }

                // In the seller block, Ten and DChi are always written. MST, SDThoai, Fax and
                // Email appear only when the matching EZInstance setting is not empty, and the tax
                // code is passed through ConvertHTKKTTaxcode first.
                tempEle3 = doc.CreateElement("xsi", "Ten", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(EZInstance.NameOfEnterprise));
                tempEle2.AppendChild(tempEle3);
                if (!string.IsNullOrEmpty(EZInstance.TaxCodeOfEnterprise))
                {
                    tempEle3 = doc.CreateElement("xsi", "MST", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise)));
                    tempEle2.AppendChild(tempEle3);
                }
                tempEle3 = doc.CreateElement("xsi", "DChi", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(EZInstance.AddressOfEnterprise));
                tempEle2.AppendChild(tempEle3);

                if (!string.IsNullOrEmpty(EZInstance.PhoneNumbers))
                {
                    tempEle3 = doc.CreateElement("xsi", "SDThoai", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(EZInstance.PhoneNumbers));
                    tempEle2.AppendChild(tempEle3);
                }
                if (!string.IsNullOrEmpty(EZInstance.FaxNumbers))
                {
                    tempEle3 = doc.CreateElement("xsi", "Fax", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(EZInstance.FaxNumbers));
                    tempEle2.AppendChild(tempEle3);
                }
                if (!string.IsNullOrEmpty(EZInstance.EmailAddress))
                {
                    tempEle3 = doc.CreateElement("xsi", "Email", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(EZInstance.EmailAddress));
                    tempEle2.AppendChild(tempEle3);
                }

                // TNHang starts as EZInstance.FullName, and RedInvoiceSign writes the same
                // property into it again when signing. A change to FullName between saving and
                // signing is therefore picked up.
                tempEle3 = doc.CreateElement("xsi", "TNHang", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(EZInstance.FullName));
                tempEle2.AppendChild(tempEle3);

                // Unlike the optional SDThoai and Email above, SDTNBan and this Email are written
                // unconditionally. Empty settings give empty elements, and Email can appear more
                // than once in TTChung.
                tempEle3 = doc.CreateElement("xsi", "SDTNBan", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(EZInstance.PhoneNumbers));
                tempEle2.AppendChild(tempEle3);

                tempEle3 = doc.CreateElement("xsi", "Email", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(EZInstance.EmailAddress));
                tempEle2.AppendChild(tempEle3);

                // Every buyer field is written even when empty. The buyer tax code goes through
                // ConvertHTKKTTaxcode, like the seller's.
                tempEle3 = doc.CreateElement("xsi", "NguoiMua", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerContactName.ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "Ten", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerCompanyName.ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "MST", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTTaxcode(eZInvoiceLib.CustomerTaxcode.ToString())));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "DChi", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerCompanyAddress.ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "SDThoai", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerPhoneNumber.ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "Fax", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerFaxNumber.ToString()));
                tempEle2.AppendChild(tempEle3);
                tempEle3 = doc.CreateElement("xsi", "Email", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerEmailAddress.ToString()));
                tempEle2.AppendChild(tempEle3);
                
                // position counts only rows that are not deleted, so STT has no gaps: rows A, a
                // deleted B, and C get STT 1 and 2.
                int position = 0;
                XmlNode docDH = doc.CreateElement("xsi", "DSHHDVu", TCTInvoice.inNamespace);
                tempEle2.AppendChild(docDH);
                // Groups line amounts by tax key, so each distinct key produces one THSuat summary
                // block under TToan after the loop.
                Dictionary<object, InvoiceTaxBreakDown> InvTaxBreakDownDic = new Dictionary<object, InvoiceTaxBreakDown>();

                string lineTaxStr;
                InvoiceTaxBreakDown invTaxBreakDown;
                foreach (DataRow iRow in detailTable.Rows)
                {
                    // Deleted rows must be skipped, because reading a field of a deleted DataRow
                    // throws DeletedRowInaccessibleException.
                    if (iRow.RowState != DataRowState.Deleted)
                    {
                        // The key depends only on the invoice's tax type. OLT uses each line's
                        // percentage as formatted by ConvertHTKKTNumber with 0; UTB puts every
                        // line under "-2"; any other type goes under "-3". The initial "-1" is
                        // always replaced.
                        lineTaxStr = "-1";
                        if (masterRow["InvoiceTaxType"].ToString() == "OLT")
                        {
                            lineTaxStr = PublicClass.ConvertHTKKTNumber(iRow["OLLineTaxPercentage"], 0);
                        }
                        else if (masterRow["InvoiceTaxType"].ToString() == "UTB")
                        {
                            lineTaxStr = "-2";
                        }
                        else
                        {
                            lineTaxStr = "-3";
                        }

                        // The net amount per line is OLLineGoodSubTotal minus OLLineDiscountAmount
                        // when that column exists, so a subtotal of 1000 with a discount of 100
                        // gives 900. The first line with a key creates its entry, and later lines
                        // with the same key go to that entry's Add. All three amount columns must
                        // hold boxed decimals, or the casts throw.
                        if (InvTaxBreakDownDic.Count == 0 || !InvTaxBreakDownDic.ContainsKey(lineTaxStr))
                        {
                            InvTaxBreakDownDic.Add(lineTaxStr, new InvoiceTaxBreakDown(lineTaxStr, (decimal)iRow["OLLineGoodSubTotal"]
                                     - (iRow.Table.Columns.Contains("OLLineDiscountAmount") ? (decimal)iRow["OLLineDiscountAmount"] : 0), (decimal)iRow["OLLineTaxAmount"]));
                        }
                        else
                        {
                            invTaxBreakDown = new InvoiceTaxBreakDown();
                            InvTaxBreakDownDic.TryGetValue(lineTaxStr, out invTaxBreakDown);
                            invTaxBreakDown.Add((decimal)iRow["OLLineGoodSubTotal"]
                                - (iRow.Table.Columns.Contains("OLLineDiscountAmount") ? (decimal)iRow["OLLineDiscountAmount"] : 0), (decimal)iRow["OLLineTaxAmount"]);
                        }

                        // Each kept row becomes one HHDVu under DSHHDVu, with its children in the
                        // order written here.
                        position++;
                        XmlNode tempEle7 = doc.CreateElement("xsi", "HHDVu", TCTInvoice.inNamespace);
                        docDH.AppendChild(tempEle7);
                        tempEle3 = doc.CreateElement("xsi", "STT", TCTInvoice.inNamespace);
                        tempEle3.AppendChild(doc.CreateTextNode(position.ToString()));
                        tempEle7.AppendChild(tempEle3);
                        tempEle3 = doc.CreateElement("xsi", "THHDVu", TCTInvoice.inNamespace);
                        // Name, unit and quantity are written with plain ToString, so the quantity
                        // keeps the column's default text format rather than going through
                        // ConvertHTKKTNumber.
                        tempEle3.AppendChild(doc.CreateTextNode(iRow["OLLineGoodsName"].ToString()));
                        tempEle7.AppendChild(tempEle3);
                        tempEle3 = doc.CreateElement("xsi", "DVTinh", TCTInvoice.inNamespace);
                        tempEle3.AppendChild(doc.CreateTextNode(iRow["OLLineGoodsUnit"].ToString()));
                        tempEle7.AppendChild(tempEle3);
                        tempEle3 = doc.CreateElement("xsi", "SLuong", TCTInvoice.inNamespace);
                        tempEle3.AppendChild(doc.CreateTextNode(iRow["OLLineGoodsQuantity"].ToString()));
                        tempEle7.AppendChild(tempEle3);

                        // DGia is left out for a zero price. OLLinePrice must be a boxed decimal
                        // for this comparison to run.
                        if ((decimal)iRow["OLLinePrice"] != 0)
                        {
                            tempEle3 = doc.CreateElement("xsi", "DGia", TCTInvoice.inNamespace);
                            tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(iRow["OLLinePrice"], 2)));
                            tempEle7.AppendChild(tempEle3);
                        }
                        // The && short-circuit checks for the column before reading it, so tables
                        // without OLLineDiscountAmount skip TLCKhau instead of throwing. A zero
                        // discount is also left out.
                        if (iRow.Table.Columns.Contains("OLLineDiscountAmount") && (decimal)iRow["OLLineDiscountAmount"] != 0)
                        {
                            tempEle3 = doc.CreateElement("xsi", "TLCKhau", TCTInvoice.inNamespace);
                            tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(iRow["OLLineDiscountAmount"], 2)));
                            tempEle7.AppendChild(tempEle3);
                        }
                        // The value written here is the same net amount added to the tax breakdown
                        // above; in that example, 1000 − 100 = 900.
                        tempEle3 = doc.CreateElement("xsi", "SLuong", TCTInvoice.inNamespace);
                        tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)iRow["OLLineGoodSubTotal"]
                                        - (iRow.Table.Columns.Contains("OLLineDiscountAmount") ? (decimal)iRow["OLLineDiscountAmount"] : 0), 2)));
                        tempEle7.AppendChild(tempEle3);     //Thành tiền hàng chưa thuế
                        tempEle3 = doc.CreateElement("xsi", "TSuat", TCTInvoice.inNamespace);
                        // The line rate is formatted with 0 as the second argument, the same call
                        // that produced the OLT key. For OLT invoices this text matches the TSuat
                        // of the line's THSuat block.
                        tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(iRow["OLLineTaxPercentage"], 0)));
                        tempEle7.AppendChild(tempEle3);   //Thuế GTGT %

                        // Each line gets exactly one of TThue (type "2") or TTNhap (any other
                        // type), and both hold OLLineTaxAmount.
                        if (eZInvoiceLib.InvoiceAdjustmentType.ToString() == "2") // Kiểm tra nếu hóa đơn sửa sau công bố => Lưu tiền thuế GTGT
                        {
                            tempEle3 = doc.CreateElement("xsi", "TThue", TCTInvoice.inNamespace);
                            tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(iRow["OLLineTaxAmount"], 2)));        //Tiền thuế GTGT
                            tempEle7.AppendChild(tempEle3);
                        }

                        // ThTien takes OLLineGoodTotal as stored; it is not derived from the net
                        // amount above.
                        tempEle3 = doc.CreateElement("xsi", "ThTien", TCTInvoice.inNamespace);
                        tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(iRow["OLLineGoodTotal"], 2)));
                        tempEle7.AppendChild(tempEle3);  //Thành tiền (đã trừ CK)

                        if (eZInvoiceLib.InvoiceAdjustmentType.ToString() != "2")
                        {
                            tempEle3 = doc.CreateElement("xsi", "TTNhap", TCTInvoice.inNamespace);
                            tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(iRow["OLLineTaxAmount"], 2)));        //Tiền thuế GTGT
                            tempEle7.AppendChild(tempEle3);
                        }

                        // TCHHoa is added for the types matched by "3,5", and on this path its
                        // text is "3".
                        if ("3,5".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))
                        {
                            tempEle3 = doc.CreateElement("xsi", "TCHHoa", TCTInvoice.inNamespace);    //Tính chất
                            tempEle3.AppendChild(doc.CreateTextNode("3,5".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "3" : "4"));
                            tempEle7.AppendChild(tempEle3);
                        }
                    }
                }
                //Thuế suất
                XmlNode tempEle8 = doc.CreateElement("xsi", "TToan", TCTInvoice.inNamespace);    //Thanh toán
                tempEle2.AppendChild(tempEle8);
                // Each tax key gets one THSuat block holding that entry's Percentage,
                // TaxableAmount and TaxAmount from the loop above. A UTB invoice gets a single
                // block keyed "-2".
                foreach (KeyValuePair<object, InvoiceTaxBreakDown> kv in InvTaxBreakDownDic)
                {
                    XmlNode thSuat= doc.CreateElement("xsi", "THSuat", TCTInvoice.inNamespace);  //Thông tin tổng hợp theo từng mức thuế suất
                    tempEle8.AppendChild(thSuat);
                    tempEle3 = doc.CreateElement("xsi", "TSuat", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(kv.Value.Percentage));   //Thuế suất GTGT
                    thSuat.AppendChild(tempEle3);
                    tempEle3 = doc.CreateElement("xsi", "ThTien", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(kv.Value.TaxableAmount, 2)));  //Thành tiền
                    thSuat.AppendChild(tempEle3);
                    tempEle3 = doc.CreateElement("xsi", "TThue", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(kv.Value.TaxAmount, 2)));    //Tiền thuế
                    thSuat.AppendChild(tempEle3);
                    // For types "3" and "4", each rate block also gets DThu_DCTT and ATTK_DCTT,
                    // both "3" for type "3" and "4" for type "4". ADGTGT_DCTT is added only when
                    // CustomerInvoiceNotice is not empty.
                    if ("3,4".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))       // Trường hợp trên cùng hóa đơn vừa tăng  vừa giảm
                    {
                        tempEle3 = doc.CreateElement("xsi", "DThu_DCTT", TCTInvoice.inNamespace);       // Dương thu điều  chỉnh thế
                        tempEle3.AppendChild(doc.CreateTextNode("3,5".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "3" : "4"));   
                        thSuat.AppendChild(tempEle3);
                        tempEle3 = doc.CreateElement("xsi", "ATTK_DCTT", TCTInvoice.inNamespace);       // Âm thu điều  chỉnh thế
                        tempEle3.AppendChild(doc.CreateTextNode("3,5".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "3" : "4"));   
                        thSuat.AppendChild(tempEle3);
                        if (!string.IsNullOrEmpty(eZInvoiceLib.CustomerInvoiceNotice.ToString()))
                        {
                            tempEle3 = doc.CreateElement("xsi", "ADGTGT_DCTT", TCTInvoice.inNamespace);       // ADGTGT điều  chỉnh thế
                            tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.CustomerInvoiceNotice.ToString()));   
                            thSuat.AppendChild(tempEle3);
                        }
                    }
                }
                // Net of tax equals ITaxableAmount minus the total discount (when that column
                // exists). For example, 1100 − 0 = 1100.
                tempEle3 = doc.CreateElement("xsi", "TgTCThue", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)masterRow["ITaxableAmount"] - (masterRow.Table.Columns.Contains("ITotalDiscountAmount") ? (decimal)masterRow["ITotalDiscountAmount"] : 0), 2)));  //Tổng tiền chưa thuế
                tempEle2.AppendChild(tempEle3);
                // The tax total is ITotalPayment minus ITaxableAmount, with no discount
                // adjustment: 1210 − 1100 = 110.
                tempEle3 = doc.CreateElement("xsi", "TgTThue", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)masterRow["ITotalPayment"] - (decimal)masterRow["ITaxableAmount"], 2)));  //Tổng tiền thuế
                tempEle2.AppendChild(tempEle3);
                // The grand total is ITotalPayment minus ITotalDiscountAmount when that column
                // exists: 1210 − 0 = 1210. TgTTTBChu below spells out the same figure, so both
                // must keep the same formula.
                tempEle3 = doc.CreateElement("xsi", "TgTTTBSo", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber((decimal)masterRow["ITotalPayment"] - (masterRow.Table.Columns.Contains("ITotalDiscountAmount") ? (decimal)masterRow["ITotalDiscountAmount"] : 0), 2)));  //Tổng thanh toán bằng số
                tempEle2.AppendChild(tempEle3);
                // The foreign-currency total, read from PaymentAmountForeignCurrency, is added
                // only when InvoiceCurrency differs from DefaultCurrency.
                if (masterRow["InvoiceCurrency"].ToString() != EZInstance.DefaultCurrency)
                {
                    tempEle3 = doc.CreateElement("xsi", "TgTTTBNgoaiTe", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(masterRow["PaymentAmountForeignCurrency"], 2)));  //Tổng thanh toán ngoại tệ
                    tempEle2.AppendChild(tempEle3);
                }
                // NumToWordVN receives the grand total together with DefaultCurrency and
                // LCAmountDecimals, not the invoice's own currency.
                tempEle3 = doc.CreateElement("xsi", "TgTTTBChu", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(EZInstance.NumToWordVN((decimal)masterRow["ITotalPayment"] - (masterRow.Table.Columns.Contains("ITotalDiscountAmount") ? (decimal)masterRow["ITotalDiscountAmount"] : 0), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)));  //Tổng tiền thanh toán bằng chữ
                tempEle2.AppendChild(tempEle3);

                // Bổ xung code lưu thông tin hóa đơn điều chỉnh 200_OLD
                if ("3,4".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()))       // Trường hợp trên cùng hóa đơn vừa tăng  vừa giảm
                {
                    tempEle3 = doc.CreateElement("xsi", "DThu_200_OLD", TCTInvoice.inNamespace);       // Dương thu điều  chỉnh thế
                    tempEle3.AppendChild(doc.CreateTextNode("3,5".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "3" : "4"));   
                    tempEle2.AppendChild(tempEle3);
                    tempEle3 = doc.CreateElement("xsi", "ATTK_200_OLD", TCTInvoice.inNamespace);       // Âm thu điều  chỉnh thế
                    tempEle3.AppendChild(doc.CreateTextNode("3,5".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "3" : "4"));   
                    tempEle2.AppendChild(tempEle3);
                    tempEle3 = doc.CreateElement("xsi", "ADGTGT_200_OLD", TCTInvoice.inNamespace);       // ADGTGT điều  chỉnh thế
                    tempEle3.AppendChild(doc.CreateTextNode("3,5".Contains(eZInvoiceLib.InvoiceAdjustmentType.ToString()) ? "3" : "4"));   
                    tempEle2.AppendChild(tempEle3);
                }

                // The DBNull check must come first, because unboxing DBNull to decimal throws and
                // && skips the cast. A zero charge also leaves out TenThe.
                if (masterRow["TotalOtherCharge"] != DBNull.Value && (decimal)masterRow["TotalOtherCharge"] != 0)
                {
                    tempEle3 = doc.CreateElement("xsi", "TenThe", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(PublicClass.ConvertHTKKTNumber(masterRow["TotalOtherCharge"], 2)));
                    tempEle2.AppendChild(tempEle3);
                }
                // The text of ParentID is joined into a string. The licence key element is
                // appended only when SoftwareLicenceKey is not empty.
                string XMLsignStr = "string" + masterRow["ParentID"].ToString() + "</LHDCLQuan>";
                if (!string.IsNullOrEmpty(EZInstance.SoftwareLicenceKey))
                {
                    XMLsignStr += "<Development>" + EZInstance.SoftwareLicenceKey + "</Development>";
                }
                // The string is wrapped in a CDATA section, and that section's OuterXml is
                // assigned as InnerXml. This keeps the markup-like text as character data inside
                // this second TTKhac instead of parsing it into elements.
                XmlCDataSection XMLsign = doc.CreateCDataSection(XMLsignStr);
                XmlNode tempEle9 = doc.CreateElement("xsi", "TTKhac", TCTInvoice.inNamespace);
                tempEle9.InnerXml = XMLsign.OuterXml;
                tempEle2.AppendChild(tempEle9);


                //TBAo
                XmlNode TBao = doc.CreateElement("xsi", "TTTBao", TCTInvoice.inNamespace);
                tempEle1.AppendChild(TBao);
                tempEle3 = doc.CreateElement("xsi", "MTDiep", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode(EZInstance.EInvoiceSystemCode));
                TBao.AppendChild(tempEle3);
                // MCQT is written only when TaxOfficeCode is not empty; MTDiep above is always
                // present.
                if (!string.IsNullOrEmpty(eZInvoiceLib.TaxOfficeCode.ToString())) {
                    tempEle3 = doc.CreateElement("xsi", "MCQT", TCTInvoice.inNamespace);
                    tempEle3.AppendChild(doc.CreateTextNode(eZInvoiceLib.TaxOfficeCode.ToString()));
                    TBao.AppendChild(tempEle3);
                }

                // The document is saved unsigned here, and signing is a separate call to
                // RedInvoiceSign. The bool from Xml_Save is this method's result.
                return eZInvoiceLib.EZInvoiceMethod.Xml_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, masterRow["InvoiceID"], (int)eZInvoiceLib.MasterInvoicePosted == 0 ? 8 : 6, doc, null);

            }
            else
            {
                return eZInvoiceLib.EZInvoiceMethod.LANDABEX_Save(eZInvoiceLib.TransactionType, EZInstance.UserName, masterRow["InvoiceID"],  (int)eZInvoiceLib.MasterInvoicePosted == 0 ? 8 : 6, null);
            }
        }

        /// <summary>
        /// Expects a document shaped like the one RedInvoiceComplete builds. SelectSingleNode
        /// returns null for a missing NLap, TNHang or /HDon/DLHDon/TTChung, and the member access
        /// that follows then throws. NLap becomes today's date and TNHang the current FullName
        /// before signing, so the signature covers those values. PublicClass.SignXml receives the
        /// TTChung element, the reference expression for Id "data", a fixed URI string and
        /// EZInstance.UserCertificate, and its result is returned.
        /// </summary>
        public static XmlDocument RedInvoiceSign(XmlDocument doc)
        {
            // XPath prefixes resolve only through this manager, not through the document's own
            // declarations, so the prefixes registered here must match the ones used in the
            // queries.
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("xsi", TCTInvoice.inNamespace);
            nsmgr.AddNamespace("ds", TCTInvoice.dsNamespace);
            XmlNode tempNode = doc.SelectSingleNode("//xsi:NLap", nsmgr);
            // DateTime.Now reads the local clock, so NLap holds the local signing date, while
            // DKThue and DXuat keep the invoice date.
            tempNode.InnerText = DateTime.Now.ToString("yyyy-MM-dd");
            tempNode = doc.SelectSingleNode("//xsi:TNHang", nsmgr);
            tempNode.InnerText = EZInstance.FullName;
            return PublicClass.SignXml((System.Xml.XmlElement)(doc.SelectSingleNode("/xsi:HDon/xsi:DLHDon/xsi:TTChung", nsmgr)), "//*[@Id='data']", "http://signature.example/XMLSchema/20/Signature", EZInstance.UserCertificate);
        }

        //Xác nhận 1 hóa đơn
        ///Tra cứu, xem trạng thái trên CQT hóa đơn chưa xác nhận mã nếu có 1 hóa đơn được chọn
        ///Đưa nội dung hóa đơn vào danh sách, liệt kê tất cả hóa đơn được chọn vào danh sách <InvoiceBlockToVerify>
        ///Hàm gửi xác nhận mã
        public static void RedInvoiceVerify(EZInvoiceLib eZInvoiceLib, DataView selectedRows)
        {

            // With one selected invoice, a failure shows a message box and stops. With any other
            // count, including zero, invalid invoices are skipped without a message. With zero
            // rows the loop never runs, count equals Count, and DoVerification receives an empty
            // list.
            if (selectedRows.Count == 1)
            {
                DataRowView iRow = selectedRows[0];
                int istatus = -1;
                // GetInvoiceStatus returns one status and writes a second one through istatus.
                // istatus starts at -1, so a value the call leaves untouched matches neither rule
                // below.
                int status = eZInvoiceLib.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, iRow["InvoiceID"], ref istatus);
                // Only statuses 4 through 10 pass this check. In the next check, istatus 2 rejects
                // statuses above 5 and istatus 0 rejects statuses below 9. So status 7 with
                // istatus 0 is refused, status 9 with istatus 0 passes, and status 5 with istatus
                // 2 passes.
                if (status < 4 || status > 10)
                {
                    MessageBox.Show("Không thể xác nhận hóa đơn được tạo/chọn. Chỉ có thể xác nhận hóa đơn có mã Code.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // && binds tighter than ||, so this reads as (istatus == 2 && status > 5) ||
                // (istatus == 0 && status < 9), the same test the batch loop writes with
                // parentheses.
                if (istatus==2 && status>5||istatus==0 && status<9)
                {
                    MessageBox.Show("Không thể xác nhận hóa đơn đã gửi CQT hoặc hóa đơn bị xóa.", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                XmlDocument doc = new XmlDocument();
                XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(docNode);
                XmlAttribute att1 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                att1.Value = TCTInvoice.inNamespace;
                XmlAttribute att2 = doc.CreateAttribute("xmlns", "ds", "http://www.w3.org/2000/xmlns/");
                att2.Value = TCTInvoice.dsNamespace;
                // TDiep is the root of the outgoing message, holding PBan and an HDon wrapper;
                // each invoice adds one DLHDon inside HDon.
                XmlNode tempEle0 = doc.CreateElement("xsi", "TDiep", TCTInvoice.inNamespace);
                tempEle0.Attributes.Append(att1);
                tempEle0.Attributes.Append(att2);
                doc.AppendChild(tempEle0);

                XmlNode tempEle3 = doc.CreateElement("xsi", "PBan", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode((status == 3) ? "2" : "1"));
                tempEle0.AppendChild(tempEle3);
                XmlNode tempEle1 = doc.CreateElement("xsi", "HDon", TCTInvoice.inNamespace);
                tempEle0.AppendChild(tempEle1);

                // New declaration attribute objects are built for DLHDon, carrying the same pair
                // already placed on TDiep.
                att1 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                att1.Value = TCTInvoice.inNamespace;
                att2 = doc.CreateAttribute("xmlns", "ds", "http://www.w3.org/2000/xmlns/");
                att2.Value = TCTInvoice.dsNamespace;
                XmlNode tempEle10 = doc.CreateElement("xsi", "DLHDon", TCTInvoice.inNamespace);
                tempEle10.Attributes.Append(att1);
                tempEle10.Attributes.Append(att2);
                tempEle1.AppendChild(tempEle10);

                // The stored copy is read from "LANDABEX_CommonStoreV4" by InvoiceID. istatus 0
                // selects the GETXMLINVOICESEND variant, and any other istatus selects
                // GETXMLINVOICERECEIVE.
                XmlDocument tempDoc = NorvaVel.NorvaVel.GetXmlDocumentFromDb("LANDABEX_CommonStoreV4", "InvoiceID", iRow["InvoiceID"], istatus == 0 ? "GETXMLINVOICESEND" : "GETXMLINVOICERECEIVE");
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(tempDoc.NameTable);
                nsmgr.AddNamespace("xsi", TCTInvoice.inNamespace);
                nsmgr.AddNamespace("ds", TCTInvoice.dsNamespace);
                // Only the children of the stored DLieu/DLHDon are copied. InnerXml excludes that
                // element's own attributes, so the declarations set on tempEle10 remain. A stored
                // document without this path leaves tempNode null, and the assignment throws.
                XmlNode tempNode = tempDoc.SelectSingleNode("//xsi:DLieu/xsi:DLHDon", nsmgr);
                tempEle10.InnerXml = tempNode.InnerXml;

                Dictionary<object, DataRowView> dict = new Dictionary<object, DataRowView>();
                dict.Add(iRow["InvoiceID"], iRow);
                List<InvoiceBlockToVerify> invoicesToVerify = new List<InvoiceBlockToVerify>();
                // The single invoice forms one block, labelled with its invoice number and
                // carrying the message document and the InvoiceID-to-row map.
                InvoiceBlockToVerify invTo = new InvoiceBlockToVerify(iRow["InvoiceNumber"].ToString(), doc, dict);
                invoicesToVerify.Add(invTo);
                DoVerification(eZInvoiceLib , invoicesToVerify);
            }
            else        //Nếu nhiều hóa đơn
            {
                // The batch path builds the same TDiep skeleton, with PBan starting at "1".
                XmlDocument doc = new XmlDocument();
                XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(docNode);
                XmlAttribute att1 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                att1.Value = TCTInvoice.inNamespace;
                XmlAttribute att2 = doc.CreateAttribute("xmlns", "ds", "http://www.w3.org/2000/xmlns/");
                att2.Value = TCTInvoice.dsNamespace;
                XmlNode tempEle0 = doc.CreateElement("xsi", "TDiep", TCTInvoice.inNamespace);
                tempEle0.Attributes.Append(att1);
                tempEle0.Attributes.Append(att2);
                doc.AppendChild(tempEle0);

                XmlNode tempEle3 = doc.CreateElement("xsi", "PBan", TCTInvoice.inNamespace);
                tempEle3.AppendChild(doc.CreateTextNode("1"));
                tempEle0.AppendChild(tempEle3);
                XmlNode tempEle1 = doc.CreateElement("xsi", "HDon", TCTInvoice.inNamespace);
                tempEle0.AppendChild(tempEle1);

                // count tracks only accepted invoices. invNumbers collects the current block's
                // numbers as "n; ", and dict holds the current block's rows.
                int count = 0;
                Dictionary<object, DataRowView> dict = new Dictionary<object, DataRowView>();
                List<InvoiceBlockToVerify> invoicesToVerify = new List<InvoiceBlockToVerify>();
                string invNumbers = string.Empty;

                int istatus;
                int status;
                // Rejected invoices are skipped without a message, using the same status rules as
                // the single-invoice path.
                foreach (DataRowView iRow in selectedRows)
                {
                    istatus = -1;
                    status = eZInvoiceLib.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, iRow["InvoiceID"], ref istatus);
                    if (status < 4 || status > 10) continue;    //Không phải hóa đơn có mã bỏ qua
                    if ((istatus == 2 && status > 5) || (istatus == 0 && status < 9)) continue;     //Đã gửi hoặc hóa đơn bị xóa
                    if (status==3)      //Bổ xung mã vào nội dung dung hóa đơn
                        tempEle3.InnerText = "2"; 
                    //Bổ xung nội dung XML của hóa đơn             
                    att1 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                    att1.Value = TCTInvoice.inNamespace;
                    att2 = doc.CreateAttribute("xmlns", "ds", "http://www.w3.org/2000/xmlns/");
                    att2.Value = TCTInvoice.dsNamespace;
                    // Each accepted invoice appends its own DLHDon under the current HDon, so one
                    // block document holds up to ten of them.
                    XmlNode tempEle10 = doc.CreateElement("xsi", "DLHDon", TCTInvoice.inNamespace);
                    tempEle10.Attributes.Append(att1);
                    tempEle10.Attributes.Append(att2);
                    tempEle1.AppendChild(tempEle10);
                    XmlDocument tempDoc = NorvaVel.NorvaVel.GetXmlDocumentFromDb("LANDABEX_CommonStoreV4", "InvoiceID", iRow["InvoiceID"], istatus == 0 ? "GETXMLINVOICESEND" : "GETXMLINVOICERECEIVE");
                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(tempDoc.NameTable);
                    nsmgr.AddNamespace("xsi", TCTInvoice.inNamespace);
                    nsmgr.AddNamespace("ds", TCTInvoice.dsNamespace);
                    XmlNode tempNode = tempDoc.SelectSingleNode("//xsi:DLieu/xsi:DLHDon", nsmgr);
                    tempEle10.InnerXml = tempNode.InnerXml;

                    // Dictionary.Add throws ArgumentException for a repeated key. A view that
                    // lists the same InvoiceID twice within one block ends the method with that
                    // exception.
                    dict.Add(iRow["InvoiceID"], iRow);
                    invNumbers += iRow["InvoiceNumber"].ToString() + "; ";
                    count++;
                    // A block closes at every tenth accepted invoice, or when count reaches
                    // selectedRows.Count, which happens only if no row was skipped. With 23 rows
                    // all accepted, blocks close at 10, 20 and 23.
                    if (count % 10 == 0 || count == selectedRows.Count)
                    {
                        // Substring drops the trailing "; ", so "101; 102; " becomes "101; 102".
                        InvoiceBlockToVerify invTo = new InvoiceBlockToVerify(invNumbers.Substring(0, invNumbers.Length - 2), doc, dict);
                        invoicesToVerify.Add(invTo);
                        // A new document and dict are started only when more rows may follow. The
                        // finished block keeps references to the old ones, so those objects must
                        // not be reused.
                        if (count != selectedRows.Count)
                        {
                            doc = new XmlDocument();
                            docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                            doc.AppendChild(docNode);
                            att1 = doc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                            att1.Value = TCTInvoice.inNamespace;
                            att2 = doc.CreateAttribute("xmlns", "ds", "http://www.w3.org/2000/xmlns/");
                            att2.Value = TCTInvoice.dsNamespace;
                            tempEle0 = doc.CreateElement("xsi", "TDiep", TCTInvoice.inNamespace);
                            tempEle0.Attributes.Append(att1);
                            tempEle0.Attributes.Append(att2);
                            doc.AppendChild(tempEle0);

                            tempEle3 = doc.CreateElement("xsi", "PBan", TCTInvoice.inNamespace);
                            tempEle3.AppendChild(doc.CreateTextNode("1"));
                            tempEle0.AppendChild(tempEle3);
                            tempEle1 = doc.CreateElement("xsi", "HDon", TCTInvoice.inNamespace);
                            tempEle0.AppendChild(tempEle1);

                            dict = new Dictionary<object, DataRowView>();
                            invNumbers = string.Empty;
                        }
                    }
                }
                // Adds the last partial block when rows were skipped. With 23 rows and two
                // skipped, 21 are accepted: blocks close at 10 and 20, and the 21st is added here.
                // If the accepted count ended on a multiple of ten, dict is empty and no empty
                // block is added.
                if (count != selectedRows.Count && dict.Count > 0)
                {
                    invoicesToVerify.Add(new InvoiceBlockToVerify(invNumbers.Substring(0, invNumbers.Length - 2), doc, dict));
                }
                DoVerification(eZInvoiceLib , invoicesToVerify);
            }
        }

        /// <summary>
        /// Runs the work on a new thread so the caller returns at once. The delegate captures the
        /// list, so callers must not change it afterwards. Any exception inside the loop is caught
        /// on that thread and shown in an error box with its message; an unhandled exception on a
        /// worker thread would end the process.
        /// </summary>
        private static void DoVerification(EZInvoiceLib eZInvoiceLib, List<InvoiceBlockToVerify> invoicesToVerify)
        {
            ThreadStart ts = delegate ()
            {
                try
                {
                    foreach (InvoiceBlockToVerify invToVerify in invoicesToVerify)
                    {
                        MessageBox.Show("Chưa cấu  hình cho TCT gọi!");
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show("Có lỗi trong quá trình kiểm tra, xác nhận hóa đơn điện tử!" + Environment.NewLine + "Lỗi: " + exp.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            new Thread(ts).Start();
        }

        /// <summary>
        /// Filled on the first read while the table is empty, then returned as the same live
        /// instance, so a caller that modifies it changes every later lookup. Adding a key that is
        /// already present throws ArgumentException during that first read, so any new code must be
        /// unique.
        /// </summary>
        public static Dictionary<string, string> EInvoiceErrorDictionary
        {
            get
            {
                if (_EInvoiceErrorDictionary.Count == 0)
                {
                    _EInvoiceErrorDictionary.Add("-30177", "Sai MST bên mua");
                    _EInvoiceErrorDictionary.Add("-30337", "Kết thúc gửi Danh sách hóa đơn");
                    _EInvoiceErrorDictionary.Add("-30389", "Đã gửi dữ liệu cho tất cả các HĐĐT trong tờ khai");
                    _EInvoiceErrorDictionary.Add("-37201", "Lỗi khối bảng kê phụ lục dịch vụ");
                    _EInvoiceErrorDictionary.Add("-30033", "Sai MST phí chuyển các khoản thu hộ");
                    _EInvoiceErrorDictionary.Add("-37191", "Lỗi khối bảng kê phụ lục phí");
                    _EInvoiceErrorDictionary.Add("-30045", "Dữ liệu dùng để tra cứu hóa đơn gửi sang nhóm tra cứu đã tồn tại");
                    _EInvoiceErrorDictionary.Add("-30082", "Đã gửi dữ liệu cho tất cả các HĐĐT trong tờ khai");
                    _EInvoiceErrorDictionary.Add("-30046", "Thời gian báo cáo không hợp lệ");
                    _EInvoiceErrorDictionary.Add("-30023", "Số lượng mẫu báo cáo vượt quá giới hạn cho phép của dòng hóa đơn");
                    _EInvoiceErrorDictionary.Add("-30193", "Sai định dạng thẻ GHI: Dữ liệu không được để trống"); //-30193
                    _EInvoiceErrorDictionary.Add("-30220", "Sai định dạng thẻ GHI: Yêu cầu nhập Số tham chiếu TBao-Yêu cầu nhập giá trị theo định dạng Số tham chiếu TBao"); //-30220
                    _EInvoiceErrorDictionary.Add("-30100", "Sai định dạng thẻ GHI: MTDiep-Yêu cầu nhập giá trị theo định dạng MTDiep"); //-30100
                    _EInvoiceErrorDictionary.Add("-30198", "Sai định dạng thẻ GHI: LTBao-Yêu cầu nhập giá trị theo định dạng LTBao");//-30198
                    _EInvoiceErrorDictionary.Add("-30181", "Sai định dạng thẻ GHI : MMSo-Yêu cầu nhập giá trị theo định dạng MMSo");//-30181
                    _EInvoiceErrorDictionary.Add("-30136", "Sai định dạng thẻ GHI : CKSDBoPhan-check không thuộc {0,1}");//-30136
                    _EInvoiceErrorDictionary.Add("-30154", "Loại hóa đơn trong bảng tổng hợp và trong thông tin tách bộ phận tạm nghỉ kinh doanh phải giống nhau");//-30154
                    _EInvoiceErrorDictionary.Add("-30418", "Tổ chức có tính chất hóa đơn khác hóa đơn điện tử");
                    _EInvoiceErrorDictionary.Add("-38267", "Số tham chiếu áp dụng không được nhập khi báo cáo hóa đơn đang hoạt động");
                    _EInvoiceErrorDictionary.Add("-38265", "Thời gian cập nhật không hợp lệ");
                    _EInvoiceErrorDictionary.Add("-38259", "Thông báo hóa đơn không cho phép gửi tờ khai bổ xung/điều chỉnh");
                    _EInvoiceErrorDictionary.Add("-38263", "Không nhập nội dung giải trình vì Check20=1 và không phải là Tờ khai 01/BAO-ĐTĐT");
                    _EInvoiceErrorDictionary.Add("-38239", "Mã loại thông báo có giá trị không thuộc {219,220,221,222,223,224,225,226}");
                    _EInvoiceErrorDictionary.Add("-38223", "Nội dung giải trình bắt buộc nhập vì Check21=1");
                    _EInvoiceErrorDictionary.Add("-38229", "Mã số thuế người bán sai");
                }
                return _EInvoiceErrorDictionary;
            }
        }
        /// <summary>
        /// Returns the table's text for a known code and the caller's errorDesc otherwise. For
        /// example, "-30177" gives the table entry, while an unlisted code such as "-1" returns
        /// errorDesc unchanged. A null errorCode makes ContainsKey throw ArgumentNullException.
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
