/*
 * Builds the invoice header sent to the Home service, together with its product lines and per-rate
 * tax totals. The constructor first maps the header fields. It then walks the detail rows,
 * skipping deleted ones: each row adds to a tax group keyed by its rate string and becomes a
 * HomeDInvoice line. After that come an optional discount line and an optional note line. Finally
 * the groups are copied into taxTotalPayments.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace RALNOBEX
{
    /// <summary>
    /// Master hóa đơn của Home
    /// </summary>
    public class HomeMInvoice
    {
        public string invoiceForm;
        public string invoiceSerial;
        public string invoiceDate;
        public string toPartyName;
        public string toName;
        public string toPartyTaxId;
        public string toAddress;
        public string toEmailAddress;
        public string toTelecomNumber;
        public string accountNumber;
        public string bankName;
        public string paymentInstrumentEnumId;
        public string discountTypeEnumId;
        public string discountPercent;
        public decimal discountAmount;
        public string currencyUomId;
        public decimal exchangeRate;
        public string applyVatTaxExempt;
        public string saleTaxExemptEnumId;
        public string thirdPartyCode;

        /// <summary>
        /// Both lists are created at declaration, so they are never null, even when there are no
        /// detail rows.
        /// </summary>
        public IList<HomeDInvoice> productItems = new List<HomeDInvoice>();
        public IList<HomeSInvoice> taxTotalPayments = new List<HomeSInvoice>();

        public HomeMInvoice(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            invoiceForm = _Lib.RedInvoiceForm.ToString();
            invoiceSerial = masterRow["hoadon_so"].ToString();
            invoiceDate = ((DateTime)masterRow["ngayphathanh"]).ToString("dd/MM/yyyy");
            toPartyName = _Lib.CustomerCompanyName.ToString();
            toName = _Lib.CustomerContactName.ToString();
            toPartyTaxId = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());
            toAddress = _Lib.CustomerCompanyAddress.ToString();
            toEmailAddress = _Lib.CustomerEmailAddress.ToString();
            toTelecomNumber = _Lib.CustomerPhoneNumber.ToString();
            accountNumber = _Lib.CustomerBankAccount.ToString();
            bankName = _Lib.CustomerBankName.ToString();
            // Payment method "4" maps to TM_CK, "2" to CK, "3" to TM and "Thẻ tín dụng" to
            // ThanhToanTuDo; every other value maps to Other.
            paymentInstrumentEnumId = _Lib.CustomerPaymentMethod.ToString() == "4" ? "TM_CK" : _Lib.CustomerPaymentMethod.ToString() == "2" ? "CK" : _Lib.CustomerPaymentMethod.ToString() == "3" ? "TM" : _Lib.CustomerPaymentMethod.ToString() == "Thẻ tín dụng" ? "ThanhToanTuDo" : "Other";
            // A zero master discount gives AD_HOC; any nonzero discount gives ITEM_LINE.
            discountTypeEnumId = (decimal)masterRow["tongchietkhau"] == 0 ? "AD_HOC" : "ITEM_LINE";
            currencyUomId = masterRow["tiente_ma"].ToString();
            exchangeRate = (decimal)masterRow["tigia"];
            thirdPartyCode = masterRow["ma_hoadon"].ToString();
          
            // Keys are built with the same rate formula HomeDInvoice uses, so each group matches
            // the rate shown on its lines.
            Dictionary<Object, HomeSInvoice> dicTaxTotalPayments = new Dictionary<Object, HomeSInvoice>();
            DataRow firstRow = null;
            foreach (DataRow rData in detailTable.Rows)
            {
                if (rData.RowState == DataRowState.Deleted) continue;
                // The first kept row is remembered so the discount line can take its tax rate.
                if (firstRow == null) firstRow = rData;
                // xử lý bảng Thuế và lệ phí
                string taxRate = masterRow["loaihoadon"].ToString() == "4" ? "KCT" : masterRow["loaihoadon"].ToString() == "3" ? "KKKNT" : PublicClass.ConvertHTKKTNumber((decimal)rData["thuesuat"], EZInstance.PercentDecimals);
                // The first row at a rate creates its group, and later rows add to it. For
                // example, two rows at rate "10" with net amounts 100 and 200 and tax 10 and 20
                // give one group of 300, 30 and 330.
                if (dicTaxTotalPayments.Count == 0 || !dicTaxTotalPayments.ContainsKey(taxRate))
                    dicTaxTotalPayments.Add(taxRate, new HomeSInvoice(taxRate, Math.Abs((decimal)rData["tongtienngoaite"] - (decimal)rData["chietkhau"]), Math.Abs((decimal)rData["tienngoaite"] - (decimal)rData["tienchietkhau"])));
                else
                {
                    // TryGetValue replaces the new object with the stored one, so the Add call
                    // updates the group in the dictionary in place.
                    HomeSInvoice sinvoice = new HomeSInvoice();
                    dicTaxTotalPayments.TryGetValue(taxRate, out sinvoice);
                    sinvoice.Add(Math.Abs((decimal)rData["tongtienngoaite"] - (decimal)rData["chietkhau"]), Math.Abs((decimal)rData["tienngoaite"] - (decimal)rData["tienchietkhau"]));
                }

                // Product lines keep the same order as the detail rows.
                productItems.Add(new HomeDInvoice(_Lib, masterRow, rData));
            }

            // A separate discount line is added only when discount text exists and the master
            // discount is nonzero. It takes the tax rate of the first detail row that is not
            // deleted, and keeps the default rate when there is none.
            if (!string.IsNullOrEmpty(_Lib.CustomerDiscountContent.ToString()) && (decimal)masterRow["tongchietkhau"] != 0)
            {//chiết khấu
                HomeDInvoice discountItem = new HomeDInvoice();
                discountItem.description = _Lib.CustomerDiscountContent.ToString();
                discountItem.taxRate = masterRow["loaihoadon"].ToString() == "4" ? "KCT" : masterRow["loaihoadon"].ToString() == "3" ? "KKKNT" : firstRow == null ? discountItem.taxRate : PublicClass.ConvertHTKKTNumber((decimal)firstRow["thuesuat"], EZInstance.PercentDecimals);
                // The discount line takes its tax from the master thuevat and its total from
                // tongchietkhau; its quantity and amount stay zero.
                discountItem.taxAmount = Math.Abs((decimal)masterRow["thuevat"]);
                discountItem.amountTotal = Math.Abs((decimal)masterRow["tongchietkhau"]);
                productItems.Add(discountItem);
            }

            // The note line always comes last, after the discount line.
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {//ghi chú hóa đơn
                HomeDInvoice noteItem = new HomeDInvoice();
                noteItem.description = _Lib.CustomerInvoiceNotice.ToString();
                productItems.Add(noteItem);
            }

            // Each group is copied into a new HomeSInvoice, in the dictionary's enumeration order.
            foreach (var pair in dicTaxTotalPayments)
            {
                HomeSInvoice sinvoice = new HomeSInvoice();
                sinvoice.taxRate = pair.Value.taxRate;
                sinvoice.amountExcludeTax = pair.Value.amountExcludeTax;
                sinvoice.taxAmount = pair.Value.taxAmount;
                sinvoice.amountTotal = pair.Value.amountTotal;
                taxTotalPayments.Add(sinvoice);
            }
        }
    }
}
