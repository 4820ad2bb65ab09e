/*
 * Turns one invoice detail DataRow into string fields for a product line, choosing the name
 * suffix, quantity column and decimal counts from EZInstance settings; the empty constructor
 * builds lines that callers fill by hand.
 */
using System;
using System.Data;

namespace RALNOBEX
{
    public class NEWProductInv
    {
        /// <summary>
        /// Used for hand-built lines; every field left unset stays null.
        /// </summary>
        public NEWProductInv()
        {
        }
        /// <summary>
        /// vAT_Ck is the master row's VAT flag text, and every cast below unboxes a cell, so DBNull
        /// or non-decimal values throw InvalidCastException.
        /// </summary>
        public NEWProductInv(string vAT_Ck, DataRow detailRow)
        {
            Code = detailRow["itemcode"].ToString();
            // Mode 1 appends only the lot, mode 2 only the retail date, and mode 3 both or
            // whichever exists; any other value keeps the bare name. For item "Pen" with lot "A1"
            // and no date, modes 1 and 3 give "Pen; LOT: A1".
            if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
            {
                // A DBNull lotno prints as an empty string, so it counts as no lot.
                ProdName = detailRow["itemname"].ToString() + 
                    (!string.IsNullOrEmpty(detailRow["lotno"].ToString()) ? "; LOT: " + detailRow["lotno"].ToString() : string.Empty);
            }
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
            {
                ProdName = detailRow["itemname"].ToString() +
                    (detailRow["RetailDate"] != DBNull.Value ? "; Date: " + ((DateTime)detailRow["RetailDate"]).ToString("dd/MM/yyyy") : string.Empty);
            }
            else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
            {
                ProdName = detailRow["itemname"].ToString() +
                    (!string.IsNullOrEmpty(detailRow["lotno"].ToString()) && detailRow["RetailDate"] != DBNull.Value ? "; LOT: " + detailRow["lotno"].ToString()
                    + "; Date: " + ((DateTime)detailRow["RetailDate"]).ToString("dd/MM/yyyy")
                    : !string.IsNullOrEmpty(detailRow["lotno"].ToString()) ? "; LOT: " + detailRow["lotno"].ToString()
                    : detailRow["RetailDate"] != DBNull.Value ? "; Date: " + ((DateTime)detailRow["RetailDate"]).ToString("dd/MM/yyyy") : string.Empty);
            }
            else
            {
                ProdName = detailRow["itemname"].ToString();
            }
            // The quantity column is UMQty when DoubleQuantityColumns is set, otherwise
            // Selling_QTY; the unit text is shown only for a nonzero quantity.
            ProdUnit = (decimal)detailRow[EZInstance.DoubleQuantityColumns ? "UMQty" : "Selling_QTY"] != 0 ?
                detailRow["SUM_NAME"].ToString() : string.Empty;
            // When DisableOnInvoice reads "True", quantity and price are left empty while the
            // amounts below are still filled.
            ProdQuantity = detailRow["DisableOnInvoice"].ToString() != "True" ? PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)detailRow[EZInstance.DoubleQuantityColumns ? "UMQty" : "Selling_QTY"]),
                EZInstance.QuantityDecimals) : string.Empty;
            ProdPrice = detailRow["DisableOnInvoice"].ToString() != "True" ? PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)detailRow["Original_Price_VND"]),
                EZInstance.FCPriceDecimals) : string.Empty;
            // The per-line rate uses PercentDecimals, unlike the NEWInvoice header rate, which
            // uses zero decimals.
            VATRate = vAT_Ck == "True" ? PublicClass.ConvertHTKKTNumber((decimal)detailRow["Vat_Rate"], EZInstance.PercentDecimals) + "%" : "KCT";
            // VAT is the gap between the after-VAT and pre-VAT totals, e.g. 110 and 100 give 10.
            VATAmount = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)detailRow["Original_Total_After_VAT_VND"] - (decimal)detailRow["Original_Total_VND"]),
                EZInstance.FCAmountDecimals);
            Total = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)detailRow["Original_Total_VND"]), EZInstance.FCAmountDecimals);
            // The pre-VAT total cancels out, leaving the absolute after-VAT total: 100 + 110 - 100
            // gives 110.
            Amount = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)detailRow["Original_Total_VND"] + (decimal)detailRow["Original_Total_After_VAT_VND"]
                - (decimal)detailRow["Original_Total_VND"]), EZInstance.FCAmountDecimals);
        }
        #region private
        private string _Code;
        private string _ProdName;
        private string _ProdUnit;
        private string _ProdQuantity;
        private string _ProdPrice;
        private string _VATRate;
        private string _VATAmount;
        private string _Total;
        private string _Amount;
        #endregion
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string ProdName
        {
            get { return _ProdName; }
            set { _ProdName = value; }
        }

        public string ProdUnit
        {
            get { return _ProdUnit; }
            set { _ProdUnit = value; }
        }

        public string ProdQuantity
        {
            get { return _ProdQuantity; }
            set { _ProdQuantity = value; }
        }

        public string ProdPrice
        {
            get { return _ProdPrice; }
            set { _ProdPrice = value; }
        }

        public string VATRate
        {
            get { return _VATRate; }
            set { _VATRate = value; }
        }

        public string VATAmount
        {
            get { return _VATAmount; }
            set { _VATAmount = value; }
        }

        public string Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
    }
}
