/*
 * Builds the JSON payload objects sent to the e-invoice service from an invoice's master DataRow
 * and detail DataTable. VNIMaster copies header values from the row and customer data from
 * EZInvoiceLib, and turns each live detail row into a VNIDetail. It also sums tax per VAT rate
 * into VNITaxBreakdown entries and appends optional discount and notice lines after the highest
 * item position. VNIReplaceMaster adds the original invoice reference and the supporting record.
 * VNILogin shapes the login body. Amounts are sent as absolute values, so negative figures in the
 * rows arrive as positive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// One invoice line. The parameterless constructor serves the extra discount and notice lines,
    /// which leave every unset number at 0 and every unset string at null.
    /// </summary>
    public class VNIDetail
    {
        public VNIDetail()
        {
        }

        /// <summary>
        /// vAT_Ck is the master's VMCkVAT text, and only "0" sends the row's own VAT rate. Columns
        /// are cast directly, so each must hold the exact type used here (int for the position,
        /// decimal for amounts); any other type makes the cast throw InvalidCastException.
        /// </summary>
        public VNIDetail(string vAT_Ck, DataRow row)
        {
            this.index = (int)row[EZInvoiceLib.DT_Item_Position];
            this.discountAmountBeforeTax = Math.Abs((decimal)row["CPrice"]);
            // The cast to int truncates, so a DiscountCK of 5.75 is sent as 5.
            this.discountPercentBeforeTax = (int)(decimal)row["DiscountCK"];
            // For example, VAmount 1000, VATAmount 100 and DiscountAmount 10 give 1090; Math.Abs
            // turns a negative total into a positive one.
            this.paymentAmount = Math.Abs((decimal)row["VAmount"] + (decimal)row["VATAmount"] - (decimal)row["DiscountAmount"]);
            this.productId = row["Code"].ToString();

            // EInvoiceItemNameWithLotandDate picks the suffix appended to the item name. 1 adds
            // the lot number when it is non-empty, 2 adds the expiry date when it is not DBNull, 3
            // adds both or whichever exists, and any other value adds nothing. Dates are written
            // dd/MM/yyyy.
            if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
            {
                this.productName = row["Item"].ToString() + (!string.IsNullOrEmpty(row["LotNumber"].ToString()) ? " (mã lô : " + row["LotNumber"].ToString() : string.Empty);
            }
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
            {
                this.productName = row["Item"].ToString() + (row["ExpirationDate"] != System.DBNull.Value ? " (hạn sử dụng : " + ((DateTime)row["ExpirationDate"]).ToString("dd/MM/yyyy") : string.Empty);
            }
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
            {
                this.productName = row["Item"].ToString() +
                                  (!string.IsNullOrEmpty(row["LotNumber"].ToString()) && row["ExpirationDate"] != System.DBNull.Value ? " (mã lô : " + row["LotNumber"].ToString() + " - hạn sử dụng : " + ((DateTime)row["ExpirationDate"]).ToString("dd/MM/yyyy") :
                                  !string.IsNullOrEmpty(row["LotNumber"].ToString()) ? (" (mã lô : " + row["LotNumber"].ToString()) :
                                  row["ExpirationDate"] != System.DBNull.Value ? (" (hạn sử dụng : " + ((DateTime)row["ExpirationDate"]).ToString("dd/MM/yyyy")) : string.Empty);
            }
            else
            {
                this.productName = row["Item"].ToString();
            }

            // DoubleQuantityColumns switches the quantity source from Qty to XPos; a zero quantity
            // sends an empty unit name.
            this.unitName = (decimal)row[(EZInstance.DoubleQuantityColumns ? "XPos" : "Qty")] != 0 ? row["UnitName"].ToString() : string.Empty;
            this.unitPrice = Math.Abs((decimal)row["Price"]);
            this.quantity = Math.Abs((decimal)row[(EZInstance.DoubleQuantityColumns ? "XPos" : "Qty")]);
            this.amount = Math.Abs((decimal)row["VAmount"]);
            // Any VMCkVAT other than "0" sends -1 as the rate and an empty display text.
            this.vatPercent = vAT_Ck == "0" ? (int)(decimal)row["VATPercent"] : -1;
            this.vatPercentDisplay = vAT_Ck == "0" ? ((int)(decimal)row["VATPercent"]).ToString() : string.Empty;
            // Line tax is net of DiscountAmount: VATAmount 100 and DiscountAmount 10 give 90.
            this.vatAmount = Math.Abs((decimal)row["VATAmount"] - (decimal)row["DiscountAmount"]);
        }

        public int index { set; get; }
        public decimal discountAmountBeforeTax { set; get; }
        public int discountPercentBeforeTax { set; get; }
        public decimal paymentAmount { set; get; }
        public string productId { set; get; }
        public string productName { set; get; }
        public string unitName { set; get; }
        public decimal unitPrice { set; get; }
        public decimal quantity { set; get; }
        public decimal amount { set; get; }
        public int vatPercent { set; get; }
        public string vatPercentDisplay { set; get; }
        public decimal vatAmount { set; get; }
        public string note { set; get; }
    }

    /// <summary>
    /// Login body for the service's /login endpoint.
    /// </summary>
    public class VNILogin
    {
        public VNILogin(string __userName, string __password, string __domainName)
        {
            userName = __userName;
            password = __password;

            // Create a Uri instance
            Uri res = new Uri(__domainName);
            // Drops the scheme and the three characters of "://", so an https URL loses its first
            // eight characters. Uri.ToString adds a trailing slash to a bare host, and the next
            // line removes it. An invalid URL makes the Uri constructor throw UriFormatException.
            __domainName = res.ToString().Substring(res.Scheme.Length + 3);
            // Only a single trailing slash is removed, and any path in the URL stays in the domain
            // name.
            domainName = __domainName.Substring(__domainName.Length - 1) == @"/" ? __domainName.Substring(0, __domainName.Length - 1) : __domainName;
        }

        public string userName { set; get; }
        public string password { set; get; }
        public string domainName { set; get; }
    }

    public class VNIMaster
    {
        /// <summary>
        /// Header fields come from master's VM columns and customer fields from _Lib. invoiceDate
        /// and paymentDate both use VMInvoiceDate as yyyy-MM-dd, id and idTransaction both carry
        /// VMKey, and idBuyer and buyerCode both carry VMCustomerId.
        /// </summary>
        public VNIMaster(EZInvoiceLib _Lib, DataRow master, DataTable detail)
        {
            this.invoiceDate = ((DateTime)master["VMInvoiceDate"]).ToString("yyyy-MM-dd");
            this.note = master["VMShowStatus"].ToString();
            this.templateNo = _Lib.RedInvoiceForm.ToString();
            this.serialNo = master["VMSerial"].ToString();
            // The exchange rate is converted from decimal and stored in a double, so 23.5 is sent
            // as 23.5.
            this.exchangeRate = (double)(decimal)master["VMExchangeRate"];
            this.paymentMethod = _Lib.CustomerPaymentMethod.ToString();
            this.paymentDate = ((DateTime)master["VMInvoiceDate"]).ToString("yyyy-MM-dd");
            // The goods total is net of the header discount: VMTotalAmount 5000 and
            // VMDiscountAmount 200 give 4800. The VAT total likewise subtracts VMDiscountVAT.
            this.totalAmount = Math.Abs((decimal)master["VMTotalAmount"] - (decimal)master["VMDiscountAmount"]);
            this.totalVatAmount = Math.Abs((decimal)master["VMVATAmount"] - (decimal)master["VMDiscountVAT"]);
            this.totalPaymentAmount = Math.Abs((decimal)master["VMPayment"]);
            this.totalDiscountAmountBeforeTax = Math.Abs((decimal)master["VMDiscountAmount"]);
            this.buyerEmail = _Lib.CustomerEmailAddress.ToString();
            this.buyerFullName = _Lib.CustomerCompanyName.ToString();
            this.buyerLegalName = _Lib.CustomerContactName.ToString();
            this.buyerTaxCode = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());
            this.buyerAddressLine = _Lib.CustomerCompanyAddress.ToString();
            this.buyerPhoneNumber = _Lib.CustomerPhoneNumber.ToString();
            this.buyerFaxNumber = _Lib.CustomerFaxNumber.ToString();
            this.buyerBankName = _Lib.CustomerBankName.ToString();
            this.buyerBankAccount = _Lib.CustomerBankAccount.ToString();
            this.idTransaction = master["VMKey"].ToString();
            this.id = master["VMKey"].ToString();
            this.userNameCreator = master["VMUserId"].ToString();
            this.idBuyer = master["VMCustomerId"].ToString();
            this.buyerCode = master["VMCustomerId"].ToString();
            this.currency = master["VMCurrencyUnit"].ToString();

            // Tracks the highest item position among the detail rows, so the extra lines appended
            // later take the next numbers rather than numbers after the row count.
            int invoiceDetailPosition = 0;
            // Keyed by the boxed VAT rate; boxed ints compare by value, so all rows with the same
            // rate share one entry.
            Dictionary<object, VNITaxBreakdown> invoiceTaxBreakdown = new Dictionary<object, VNITaxBreakdown>();

            foreach (DataRow row in detail.Rows)
            {
                // Deleted rows are skipped because their current values cannot be read.
                if (row.RowState != DataRowState.Deleted)
                {
                    if (invoiceDetailPosition < (int)row[EZInvoiceLib.DT_Item_Position])
                    {
                        invoiceDetailPosition = (int)row[EZInvoiceLib.DT_Item_Position];
                    }

                    this.invoiceDetails.Add(new VNIDetail(master["VMCkVAT"].ToString(), row));

                    // Uses the same rate rule as VNIDetail so that each breakdown matches its
                    // lines. When VMCkVAT is not "0", all rows fall into one entry keyed -1.
                    object vatPercent = master["VMCkVAT"].ToString() == "0" ? (int)(decimal)row["VATPercent"] : -1;
                    if (invoiceTaxBreakdown.Count == 0 || !invoiceTaxBreakdown.ContainsKey(vatPercent))
                    {
                        // The breakdown's name is the rate as text, e.g. "10", and its amount
                        // starts from this row's VAT net of discount.
                        invoiceTaxBreakdown.Add(vatPercent, new VNITaxBreakdown(vatPercent.ToString(), Math.Abs((decimal)row["VATAmount"] - (decimal)row["DiscountAmount"]), (int)vatPercent));
                    }
                    else
                    {
                        VNITaxBreakdown detailTaxBreakdown = new VNITaxBreakdown();

                        // The retrieved breakdown is the instance stored in the dictionary, so Add
                        // updates it in place. For example, rows at 10% with net tax 100 and 50
                        // plus one at 5% with 20 give the entries "10" = 150 and "5" = 20.
                        invoiceTaxBreakdown.TryGetValue(vatPercent, out detailTaxBreakdown);

                        detailTaxBreakdown.Add(Math.Abs((decimal)row["VATAmount"] - (decimal)row["DiscountAmount"]));
                    }
                }
            }

            // A non-zero header discount becomes its own line after the items, named by the
            // discount text and with only amount set. For example, items at positions 1 to 3 put
            // the discount line at 4.
            if ((decimal)master["VMDiscountAmount"] != 0)
            {
                invoiceDetailPosition++;
                VNIDetail detail_discount = new VNIDetail();
                detail_discount.index = invoiceDetailPosition;
                detail_discount.productName = _Lib.CustomerDiscountContent.ToString();
                detail_discount.amount = Math.Abs((decimal)master["VMDiscountAmount"]);
                this.invoiceDetails.Add(detail_discount);
            }

            // A notice text becomes a further text-only line, placed after the discount line when
            // both exist.
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                invoiceDetailPosition++;
                VNIDetail detail_notice = new VNIDetail();
                detail_notice.index = invoiceDetailPosition;
                detail_notice.productName = _Lib.CustomerInvoiceNotice.ToString();
                this.invoiceDetails.Add(detail_notice);
            }

            // Breakdowns are copied in the dictionary's enumeration order.
            foreach (KeyValuePair<object, VNITaxBreakdown> item in invoiceTaxBreakdown)
            {
                this.invoiceTaxBreakdowns.Add(item.Value);
            }
        }

        /// <summary>
        /// mã giao dịch
        /// </summary>
        public string idTransaction { get; set; }

        /// <summary>
        /// ngày hóa đơn
        /// </summary>
        public string invoiceDate { get; set; }

        /// <summary>
        /// ghi chú
        /// </summary>
        public string note { get; set; }

        /// <summary>
        /// mẫu số hóa đơn
        /// </summary>
        public string templateNo { get; set; }

        /// <summary>
        /// ký hiệu hóa đơn
        /// </summary>
        public string serialNo { get; set; }

        /// <summary>
        /// tỷ giá
        /// </summary>
        public double exchangeRate { get; set; }

        /// <summary>
        /// phương thức thanh toán
        /// </summary>
        public string paymentMethod { get; set; }

        /// <summary>
        /// ngày thanh toán
        /// </summary>
        public string paymentDate { get; set; }

        /// <summary>
        /// tổng tiền hàng
        /// </summary>
        public decimal totalAmount { get; set; }

        /// <summary>
        /// tổng tiền thuế
        /// </summary>
        public decimal totalVatAmount { get; set; }

        /// <summary>
        /// tổng tiền thanh toán
        /// </summary>
        public decimal totalPaymentAmount { get; set; }

        /// <summary>
        /// số tiền chiết khấu trước thuế
        /// </summary>
        public decimal totalDiscountAmountBeforeTax { get; set; }

        /// <summary>
        /// phần trăm chiết khấu sau thuế
        /// </summary>
        public double totalDiscountPercentAfterTax { get; set; }

        /// <summary>
        /// số tiền chiết khấu sau thuế
        /// </summary>
        public decimal totalDiscountAmountAfterTax { get; set; }

        /// <summary>
        /// email người mua
        /// </summary>
        public string buyerEmail { get; set; }

        /// <summary>
        /// tên người mua
        /// </summary>
        public string buyerFullName { get; set; }

        /// <summary>
        /// tên pháp lý người mua
        /// </summary>
        public string buyerLegalName { get; set; }

        /// <summary>
        /// mã số thuế người mua
        /// </summary>
        public string buyerTaxCode { get; set; }

        /// <summary>
        /// địa chỉ người mua
        /// </summary>
        public string buyerAddressLine { get; set; }

        /// <summary>
        /// huyện
        /// </summary>
        public string buyerDistrictName { get; set; }

        /// <summary>
        /// tỉnh
        /// </summary>
        public string buyerCityName { get; set; }

        /// <summary>
        /// mã quốc gia
        /// </summary>
        public string buyerCountryCode { get; set; }

        /// <summary>
        /// số điện thoại người mua
        /// </summary>
        public string buyerPhoneNumber { get; set; }

        /// <summary>
        /// số fax người mua
        /// </summary>
        public string buyerFaxNumber { get; set; }

        /// <summary>
        /// ngân hàng người mua
        /// </summary>
        public string buyerBankName { get; set; }

        /// <summary>
        /// số tài khoản ngân hàng người mua
        /// </summary>
        public string buyerBankAccount { get; set; }

        /// <summary>
        /// id hóa đơn
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// người xuất hóa đơn
        /// </summary>
        public string userNameCreator { get; set; }

        /// <summary>
        /// id người mua
        /// </summary>
        public string idBuyer { get; set; }

        /// <summary>
        /// nhóm người mua code
        /// </summary>
        public string buyerGroupCode { get; set; }

        /// <summary>
        /// mã người mua
        /// </summary>
        public string buyerCode { get; set; }

        /// <summary>
        /// id nhóm người mua
        /// </summary>
        public string idBuyerGroup { get; set; }

        /// <summary>
        /// nhóm người mua name
        /// </summary>
        public string buyerGroupName { get; set; }

        /// <summary>
        /// Taken from VMCurrencyUnit.
        /// </summary>
        public string currency { get; set; }

        /// <summary>
        /// danh sách chi tiết hóa đơn
        /// </summary>
        public IList<VNIDetail> invoiceDetails { get; set; } = new List<VNIDetail>();

        /// <summary>
        /// danh sách tổng hợp thuế hóa đơn
        /// </summary>
        public IList<VNITaxBreakdown> invoiceTaxBreakdowns { get; set; } = new List<VNITaxBreakdown>();
    }

    /// <summary>
    /// Replacement payload: the full invoice plus idReference, which is the OriginalInvoiceKey of
    /// the invoice being replaced, and the supporting record. Json.NET serializes these alongside
    /// the inherited properties.
    /// </summary>
    public class VNIReplaceMaster : VNIMaster
    {
        public string idReference { get; set; }
        public string recordNo { get; set; }
        public string recordDate { get; set; }
        public string reason { get; set; }

        public string fileNameOfRecord { get; set; }
        public string fileOfRecord { get; set; }

        /// <summary>
        /// The base constructor runs first, so the invoice lines and breakdowns are already built
        /// before the reference fields are set.
        /// </summary>
        public VNIReplaceMaster(EZInvoiceLib _Lib, DataRow master, DataTable detail) : base(_Lib, master, detail)
        {
            this.idReference = _Lib.OriginalInvoiceKey.ToString();
            this.recordNo = _Lib.AdditionalReferenceDesc.ToString();
            this.recordDate = ((DateTime)_Lib.AdditionalReferenceDate).ToString("yyyy-MM-dd");
            this.reason = _Lib.AdditionalReferenceNote.ToString();

            // The record file is attached as for a cancellation: only when the path is set and the
            // file exists, as base64 with its bare file name.
            if (!string.IsNullOrEmpty(_Lib.AdditionalReferenceFile.ToString()) && File.Exists(_Lib.AdditionalReferenceFile.ToString()))
            {
                this.fileOfRecord = Convert.ToBase64String(File.ReadAllBytes(_Lib.AdditionalReferenceFile.ToString()));
                this.fileNameOfRecord = Path.GetFileName(_Lib.AdditionalReferenceFile.ToString());
            }
        }
    }

    /// <summary>
    /// Tax total for one VAT rate, built up across the detail rows.
    /// </summary>
    public class VNITaxBreakdown
    {
        public VNITaxBreakdown()
        {
        }

        public VNITaxBreakdown(string __name, decimal __vatAmount, int __vatPercent)
        {
            name = __name;
            vatAmount = __vatAmount;
            vatPercent = __vatPercent;
        }

        public string name { set; get; }
        public decimal vatAmount { set; get; }
        public int vatPercent { set; get; }

        /// <summary>
        /// Adds one more row's tax to the running total.
        /// </summary>
        public void Add(decimal __vatAmount)
        {
            vatAmount += __vatAmount;
        }
    }
}
