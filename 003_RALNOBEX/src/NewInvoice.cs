/*
 * Builds a flat, string-only invoice in its constructor from an EZInvoiceLib object, one master
 * DataRow and a detail DataTable. Customer texts come from _Lib. Header numbers come from
 * masterRow, pass through Math.Abs and are formatted by PublicClass.ConvertHTKKTNumber with
 * EZInstance decimal settings. Each non-deleted detail row becomes a NEWProductInv, followed by an
 * optional discount line and an optional notice line.
 */
using RALNOBEX.Invoices;
using System;
using System.Collections.Generic;
using System.Data;

namespace RALNOBEX
{
    public class NEWInvoice
    {
        /// <summary>
        /// masterRow must hold every column named below. Each (decimal) and (DateTime) cast unboxes
        /// the cell, so a DBNull or differently typed value throws InvalidCastException, and a null
        /// _Lib member would throw on ToString.
        /// </summary>
        public NEWInvoice(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
        {
            #region Convert Row to _Buyer
            Buyer = _Lib.CustomerContactName.ToString();
            Pattern = _Lib.RedInvoiceForm.ToString();
            Serial = masterRow["taxcode"].ToString();
            CusCode = masterRow["customercode"].ToString();

            CusName = _Lib.CustomerCompanyName.ToString();
            CusAddress = _Lib.CustomerCompanyAddress.ToString();
            CusEmail = _Lib.CustomerEmailAddress.ToString();
            CusBankNo = _Lib.CustomerBankAccount.ToString();
            CusBankName = _Lib.CustomerBankName.ToString();
            CusTaxCode = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());
            Fkey = masterRow["bill"].ToString();
            // VAT_Ck is compared as text, so a boolean True cell gives the rate formatted with
            // zero decimals plus "%", while False or DBNull (whose text is empty) gives the
            // literal "KCT".
            VATRate = masterRow["VAT_Ck"].ToString() == "True" ?
                PublicClass.ConvertHTKKTNumber(masterRow["vatrate"], 0) + "%" : "KCT";
            OtherFees = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow["OriginalFinanceDiscountAmount"]), EZInstance.FCAmountDecimals);
            // The finance discount is netted out before Math.Abs: OriginalAmount 1000 and discount
            // 100 give 900, while 100 and 150 give 50, not -50.
            Total = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow["OriginalAmount"] - (decimal)masterRow["OriginalFinanceDiscountAmount"]), EZInstance.FCAmountDecimals);
            #region VATAmount
            // VAT is reduced by the OriginalLongEXDiscount column, e.g. 110 VAT and 10 discount
            // give 100.
            VATAmount = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow["OriginalVATAmount"] -
                (decimal)masterRow["OriginalLongEXDiscount"]), EZInstance.FCAmountDecimals);
            #endregion

            Amount = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow["OriginalTotalAmount"]), EZInstance.FCAmountDecimals);
            #region AmountInWords
            // Uses the same absolute OriginalTotalAmount as Amount, with the raw Currency cell and
            // the FC decimal count.
            AmountInWords = EZInstance.NumToWordVN(Math.Abs((decimal)masterRow["OriginalTotalAmount"]),
                masterRow["Currency"], EZInstance.FCAmountDecimals);
            #endregion
            PaymentMethod = _Lib.CustomerPaymentMethod.ToString();
            ArisingDate = ((DateTime)masterRow["invoicedate"]).ToString("dd/MM/yyyy");
            // Every "- " sequence is removed from the currency text, not just a leading one.
            Currency = masterRow["Currency"].ToString().Replace("- ", string.Empty);
            ExchangeRate = PublicClass.ConvertHTKKTNumber(masterRow["ExchangeRate"], EZInstance.ExchangeFormat);
            // Detail rows become product lines in table order, ahead of the discount and notice
            // lines appended below.
            foreach (DataRow _Row in detailTable.Rows)
            {
                // Reading fields of a Deleted row throws DeletedRowInaccessibleException, so such
                // rows are skipped before NEWProductInv reads them.
                if (_Row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // The master VAT_Ck text goes to every line, so all lines follow the header's VAT
                // choice.
                Products.Add(new NEWProductInv(masterRow["VAT_Ck"].ToString(), _Row));
            }
            // A nonzero finance discount adds a line with no code, unit, quantity or price; its
            // Total and Amount come from two separate columns.
            if ((decimal)masterRow["OriginalFinanceDiscountAmount"] != 0)
            {
                NEWProductInv _ProductInv = new NEWProductInv();
                _ProductInv.ProdName = _Lib.CustomerDiscountContent.ToString();
                _ProductInv.Total = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow["OriginalFinanceDiscountAmount"]), EZInstance.FCAmountDecimals);
                _ProductInv.Amount = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow["Originalfinancediscountamount1"]), EZInstance.FCAmountDecimals);
                Products.Add(_ProductInv);
            }
            // The notice becomes a name-only last line; an empty notice adds nothing.
            if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
            {
                NEWProductInv _ProductInv = new NEWProductInv();
                _ProductInv.ProdName = _Lib.CustomerInvoiceNotice.ToString();
                Products.Add(_ProductInv);
            }
            #endregion
        }

        #region private
        private string _Buyer;
        private string _Pattern;
        private string _Serial;
        private string _CusCode;
        private string _CusName;
        private string _CusAddress;
        private string _CusEmail;
        private string _CusBankNo;
        private string _CusBankName;
        private string _CusTaxCode;
        private string _Fkey;
        private string _VATRate;
        private string _OtherFees;
        private string _Total;
        private string _VATAmount;
        private string _Amount;
        private string _AmountInWords;
        private string _PaymentMethod;
        private string _ArisingDate;
        private string _Currency;
        private string _ExchangeRate;
        /// <summary>
        /// InvoiceId and InvType are not set by the constructor, so they stay null and 0 until a
        /// caller assigns them.
        /// </summary>
        private string _InvoiceId;
        private int _InvType;
        /// <summary>
        /// Note starts with this fixed text and the constructor leaves it unchanged.
        /// </summary>
        private string _Note = "SDHDT";
        /// <summary>
        /// Initialized here because the constructor adds to Products directly; replacing the list
        /// through the setter drops those lines.
        /// </summary>
        private IList<NEWProductInv> _Products = new List<NEWProductInv>();
        #endregion

        public string Buyer
        {
            get { return _Buyer; }
            set { _Buyer = value; }
        }

        public string Pattern
        {
            get { return _Pattern; }
            set { _Pattern = value; }
        }

        public string Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }

        public string CusCode
        {
            get { return _CusCode; }
            set { _CusCode = value; }
        }       

        public string CusName
        {
            get { return _CusName; }
            set { _CusName = value; }
        }

        public string CusAddress
        {
            get { return _CusAddress; }
            set { _CusAddress = value; }
        }

        public string CusEmail
        {
            get { return _CusEmail; }
            set { _CusEmail = value; }
        }

        public string CusBankNo
        {
            get { return _CusBankNo; }
            set { _CusBankNo = value; }
        }

        public string CusBankName
        {
            get { return _CusBankName; }
            set { _CusBankName = value; }
        }

        public string CusTaxCode
        {
            get { return _CusTaxCode; }
            set { _CusTaxCode = value; }
        }

        public string Fkey
        {
            get { return _Fkey; }
            set { _Fkey = value; }
        }

        public string VATRate
        {
            get { return _VATRate; }
            set { _VATRate = value; }
        }

        public string OtherFees
        {
            get { return _OtherFees; }
            set { _OtherFees = value; }
        }

        public string Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        public string VATAmount
        {
            get { return _VATAmount; }
            set { _VATAmount = value; }
        }

        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        public string AmountInWords
        {
            get { return _AmountInWords; }
            set { _AmountInWords = value; }
        }

        public string PaymentMethod
        {
            get { return _PaymentMethod; }
            set { _PaymentMethod = value; }
        }

        public string ArisingDate
        {
            get { return _ArisingDate; }
            set { _ArisingDate = value; }
        }

        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }

        public string ExchangeRate
        {
            get { return _ExchangeRate; }
            set { _ExchangeRate = value; }
        }

        public string InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public int InvType
        {
            get { return _InvType; }
            set { _InvType = value; }
        }

        public string Note
        {
            get { return _Note; }
            set { _Note = value; }
        }

        public IList<NEWProductInv> Products
        {
            get { return _Products; }
            set { _Products = value; }
        }
    }
}
