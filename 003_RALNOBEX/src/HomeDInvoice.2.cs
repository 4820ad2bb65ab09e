/*
 * Holds one product line for the Home invoice service, built from a detail row. Depending on a
 * setting, the description can carry the lot number, the expiry date or both. Quantities and
 * amounts are made non-negative. When the library has discount text, discounts are left to a
 * separate line, so this line carries amounts before discount.
 */
using System;
using System.Data;

namespace RALNOBEX
{
    /// <summary>
    /// chi tiết hóa đơn của Home
    /// </summary>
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

        /// <summary>
        /// Used for the discount and note lines. Every field keeps its default value: null strings
        /// and zero decimals.
        /// </summary>
        public HomeDInvoice()
        {
        }

        public HomeDInvoice(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow masterRow, DataRow detailRow)
        {
            // Setting 1 appends the lot, 2 the expiry date, and 3 both or whichever one exists;
            // any other value uses the plain description. For example, setting 3 with lot "L01"
            // and no expiry date gives "X - Lô: L01".
            if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
                description = detailRow["diengiai"].ToString() + (!string.IsNullOrEmpty(detailRow["masolo"].ToString()) ? " - Lô: " + detailRow["masolo"].ToString() : string.Empty);
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
                description = detailRow["diengiai"].ToString() + (detailRow["hansudung"] != DBNull.Value ? " - HSD: " + ((DateTime)detailRow["hansudung"]).ToString("dd/MM/yyyy") : string.Empty);            
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
                description = detailRow["diengiai"].ToString() + (!string.IsNullOrEmpty(detailRow["masolo"].ToString()) && detailRow["hansudung"] != DBNull.Value ? " - Lô: " + detailRow["masolo"].ToString() + " - HSD: " + ((DateTime)detailRow["hansudung"]).ToString("dd/MM/yyyy")
                                                                     : (!string.IsNullOrEmpty(detailRow["masolo"].ToString()) ? " - Lô: " + detailRow["masolo"].ToString() : (detailRow["hansudung"] != DBNull.Value ? " - HSD: " + ((DateTime)detailRow["hansudung"]).ToString("dd/MM/yyyy") : string.Empty)));
            else
                description = detailRow["diengiai"].ToString();

            // Reads the same quantity column as the next line. The unit is sent only when that
            // quantity is nonzero; a zero quantity gives an empty unit.
            quantityUomDesc = (decimal)detailRow[EZInstance.DoubleQuantityColumns ? "soluongquydoi" : "soluong"] != 0 ? detailRow["donvitinh"].ToString() : string.Empty;
            quantity = Math.Abs((decimal)detailRow[EZInstance.DoubleQuantityColumns ? "soluongquydoi" : "soluong"]);
            amount = Math.Abs((decimal)detailRow["dongia"]); //giá ngoại tệ
            // loaihoadon "4" gives "KCT", "3" gives "KKKNT", and any other value gives the row's
            // thuesuat formatted with EZInstance.PercentDecimals.
            taxRate = masterRow["loaihoadon"].ToString() == "4" ? "KCT" : masterRow["loaihoadon"].ToString() == "3" ? "KKKNT" : PublicClass.ConvertHTKKTNumber((decimal)detailRow["thuesuat"], EZInstance.PercentDecimals);
           
            // Without discount text, the discount is folded into each line. For example,
            // tienngoaite 100 with tienchietkhau 10 gives taxAmount 90.
            if (string.IsNullOrEmpty(_Lib.CustomerDiscountContent.ToString()))
            {
                taxAmount = Math.Abs((decimal)detailRow["tienngoaite"] - (decimal)detailRow["tienchietkhau"]); //thuế ngoại tệ sau chiết khấu
                discountPercent = (decimal)detailRow["chietkhautyle"];
                discountAmount = Math.Abs((decimal)detailRow["chietkhau"]);
                amountTotal = Math.Abs((decimal)detailRow["tongtienngoaite"] - (decimal)detailRow["chietkhau"]); //tổng tiền ngoại tệ sau chiết khấu
                return;
            }
            // With discount text, full amounts are sent with zero discount, and HomeMInvoice adds
            // the discount as its own line.
            taxAmount = Math.Abs((decimal)detailRow["tienngoaite"]); //thuế ngoại tệ
            discountPercent = 0;
            discountAmount = 0;
            amountTotal = Math.Abs((decimal)detailRow["tongtienngoaite"]); //tổng tiền ngoại tệ
        }
    }
}
