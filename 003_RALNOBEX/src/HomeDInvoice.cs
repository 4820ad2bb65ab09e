/*
 * Builds one invoice line from a detail row, in a shape that can be serialized. The description is
 * the item name with lot and/or expiry added, depending on
 * EZInstance.EInvoiceItemNameWithLotandDate. Quantity and amounts are stored as absolute values.
 * The tax rate is text taken from the master row's adjustment type, and the discount handling
 * depends on whether the library has discount content.
 */
using RALNOBEX.Invoices;
using System;
using System.Data;

namespace RALNOBEX
{
    public class HomeDInvoice
    {
        public string description;
        public string quantityUomDesc;
        public decimal quantity;
        public decimal amount;
        public string taxRate;
        public decimal taxAmount;
        public decimal discountPercent;
        public decimal discountAmount;
        public string isPromotion;
        public decimal amountTotal;

        public HomeDInvoice()
        { }

        public HomeDInvoice(EZInvoiceLib _Lib, DataRow masterRow, DataRow detailRow)
        {
            // Setting 1 adds the lot, 2 adds the expiry as yyyyMMdd, 3 adds both, and any other
            // value keeps the bare item name.
            if (EZInstance.EInvoiceItemNameWithLotandDate == 1) //Lot only
            {
                description = detailRow["ItemName"].ToString() + (!string.IsNullOrEmpty(detailRow["LotNo"].ToString()) ? " - " + detailRow["LotNo"].ToString() : string.Empty);
            } else
            if (EZInstance.EInvoiceItemNameWithLotandDate == 2) //Expdt only
            {
                description = detailRow["ItemName"].ToString() + (detailRow["ExpireDt"] != DBNull.Value ? " - " + ((DateTime)detailRow["ExpireDt"]).ToString("yyyyMMdd") : string.Empty);
            } else
            if (EZInstance.EInvoiceItemNameWithLotandDate == 3) //Both
            {
                // In mode 3, with lot L1 and an expiry date the result is "Name - L1-yyyyMMdd",
                // with only the lot it is "Name - L1", with only the expiry it is "Name -
                // yyyyMMdd", and with neither it is just "Name".
                description = detailRow["ItemName"].ToString() + (!string.IsNullOrEmpty(detailRow["LotNo"].ToString()) && detailRow["ExpireDt"] != DBNull.Value ? " - " + detailRow["LotNo"].ToString() + "-" + ((DateTime)detailRow["ExpireDt"]).ToString("yyyyMMdd") :
                    !string.IsNullOrEmpty(detailRow["LotNo"].ToString()) ? " - " + detailRow["LotNo"].ToString() :
                    detailRow["ExpireDt"] != DBNull.Value ? " - " + ((DateTime)detailRow["ExpireDt"]).ToString("yyyyMMdd") : string.Empty);
            } else
            {
                description = detailRow["ItemName"].ToString();
            }

            // The unit is sent only when the quantity is nonzero; DoubleQuantityColumns chooses
            // DQuantity or Quantity here and in the next line.
            quantityUomDesc = ((decimal)detailRow[EZInstance.DoubleQuantityColumns ? "DQuantity" : "Quantity"]) != 0 ? detailRow["Unit"].ToString() : string.Empty;
            quantity = Math.Abs((decimal)detailRow[EZInstance.DoubleQuantityColumns ? "DQuantity" : "Quantity"]);
            amount = Math.Abs((decimal)detailRow["Amount2"]);

            // AdjustmentType "5" gives "KCT", "6" gives "KKKNT", and any other value formats the
            // line's VATRate with PercentDecimals.
            taxRate = masterRow["AdjustmentType"].ToString() == "5" ? "KCT" : masterRow["AdjustmentType"].ToString() == "6" ? "KKKNT" : PublicClass.ConvertHTKKTNumber((decimal)detailRow["VATRate"], EZInstance.PercentDecimals);

            // Without discount content the discount is taken off the line, so LineTotal 1100 with
            // DiscountAmount 100 gives amountTotal 1000; with discount content the discount fields
            // are zero and LineTotal is sent unchanged.
            if (string.IsNullOrEmpty(_Lib.CustomerDiscountContent.ToString()))
            {
                taxAmount = Math.Abs((decimal)detailRow["VATAmount"] - (decimal)detailRow["VatAmount2"]);
                discountPercent = (decimal)detailRow["DiscountRate"];
                discountAmount = Math.Abs((decimal)detailRow["DiscountAmount"]);
                amountTotal = Math.Abs((decimal)detailRow["LineTotal"] - (decimal)detailRow["DiscountAmount"]);
            } else
            {
                taxAmount = Math.Abs((decimal)detailRow["VATAmount"]);
                discountPercent = 0;
                discountAmount = 0;
                amountTotal = Math.Abs((decimal)detailRow["LineTotal"]);
            }
        }
    }
}
