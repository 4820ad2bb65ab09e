using System;
using System.Data;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// One line of the M provider's invoice (DInvoice.data); its public fields make up the JSON sent.
    /// tchat is the kind of line: 1 goods, 3 discount and 4 notice (DInvoice sets the last two).
    /// The sales detail row is read as HomeDInvoice reads it; amounts are positive.
    /// </summary>
    public class MProduct
    {
        public int tchat = 1;
        public string inv_itemName;
        public string inv_unitCode;
        public decimal inv_quantity;
        public string ma_thue;
        public decimal inv_TotalAmountWithoutVat;
        public decimal inv_vatAmount;
        public decimal inv_TotalAmount;

        public MProduct(EZInvoiceLib _Lib, DataRow masterRow, DataRow detailRow)
        {
            inv_itemName = detailRow["ItemName"].ToString();
            inv_unitCode = detailRow["Unit"].ToString();
            inv_quantity = Math.Abs((decimal)detailRow[EZInstance.DoubleQuantityColumns ? "DQuantity" : "Quantity"]);
            // AdjustmentType 5 or 6 replaces the numeric VAT rate with a text code.
            ma_thue = masterRow["AdjustmentType"].ToString() == "5" ? "KCT" : masterRow["AdjustmentType"].ToString() == "6" ? "KKKNT" : PublicClass.ConvertHTKKTNumber((decimal)detailRow["VATRate"], EZInstance.PercentDecimals);
            inv_TotalAmountWithoutVat = Math.Abs((decimal)detailRow["Amount2"]);
            inv_vatAmount = Math.Abs((decimal)detailRow["VATAmount"]);
            inv_TotalAmount = inv_TotalAmountWithoutVat + inv_vatAmount;
        }

        /// <summary>
        /// A text line (discount or notice): the name only, amounts zero until the caller sets them.
        /// </summary>
        public MProduct(string name)
        {
            inv_itemName = name;
        }
    }
}
