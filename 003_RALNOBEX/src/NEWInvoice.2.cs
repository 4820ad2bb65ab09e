/*
 * Builds a flat, all-string invoice from one master DataRow, its detail DataTable and an
 * EZInvoiceLib that supplies customer and form values. The constructor fills the header properties
 * first, formatting amounts through PublicClass.ConvertHTKKTNumber after Math.Abs. It then appends
 * lines to Products in a fixed order: one NEWProductInv per non-deleted detail row, then an extra
 * line when the master's fee column is non-zero, then a name-only line when the invoice notice is
 * non-empty. InvoiceId and InvType are not set here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RALNOBEX.Invoices;
using NorvaVel;

namespace RALNOBEX
{
	/// <summary>
	/// NEWInvoice
	/// </summary>
	public class NEWInvoice
	{
		private string buyer;

		private string pattern;

		private string serial;

		private string cusCode;

		private string cusName;

		private string cusAddress;

		private string cusEmail;

		private string cusBankNo;

		private string cusBankName;

		private string cusTaxCode;

		private string fkey;

		private string vatRate;

		private string otherFees;

		private string total;

		private string vatAmount;

		private string amount;

		private string amountInWords;

		private string paymentMethod;

		private string arisingDate;

		private string currency;

		private string exchangeRate;

		private string invoiceId;

		private string note;

		private int invType;

		private IList<NEWProductInv> products;

		/// <summary>
		/// Constructor
		/// </summary>
		public NEWInvoice(EZInvoiceLib _Lib, DataRow masterRow, DataTable detailTable)
		{
			// Note is preset from a StringDecryptor value, and the constructor does not change it
			// afterwards.
			note = StringDecryptor.Get(405675151);
			// The list must exist before the detail loop below adds lines through the Products
			// getter.
			products = new List<NEWProductInv>();
			Buyer = _Lib.CustomerContactName.ToString();
			Pattern = _Lib.RedInvoiceForm.ToString();
			// Serial, CusCode and Fkey come from master columns rather than from _Lib. A DBNull
			// cell turns into an empty string through ToString.
			Serial = masterRow[StringDecryptor.Get(405546756)].ToString();
			CusCode = masterRow[StringDecryptor.Get(405547714)].ToString();
			CusName = _Lib.CustomerCompanyName.ToString();
			CusAddress = _Lib.CustomerCompanyAddress.ToString();
			CusEmail = _Lib.CustomerEmailAddress.ToString();
			CusBankNo = _Lib.CustomerBankAccount.ToString();
			CusBankName = _Lib.CustomerBankName.ToString();
			// The tax code is passed through PublicClass.ConvertHTKKTTaxcode before it is stored.
			CusTaxCode = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());
			Fkey = masterRow[StringDecryptor.Get(405546677)].ToString();
			// If the master's check column equals a fixed string, the rate is formatted with 0
			// decimals and given a suffix; otherwise VATRate is another fixed string. The same
			// check column goes to each detail line below, so the header and the lines follow one
			// rule.
			VATRate = ((masterRow[StringDecryptor.Get(405546508)].ToString() == StringDecryptor.Get(405547580)) ? (PublicClass.ConvertHTKKTNumber(masterRow[StringDecryptor.Get(405545046)], 0) + StringDecryptor.Get(405622730)) : StringDecryptor.Get(405675122));
			// The (decimal) cast throws InvalidCastException if the cell holds DBNull, and the
			// same holds for the casts below.
			OtherFees = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow[StringDecryptor.Get(405546497)]), EZInstance.FCAmountDecimals);
			// This subtracts the same column that OtherFees uses, and Math.Abs is applied after
			// the subtraction. For example, 1,100,000 − 100,000 gives "1,000,000" in the
			// configured format, and −500 − (−50) gives 450.
			Total = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow[StringDecryptor.Get(405547387)] - (decimal)masterRow[StringDecryptor.Get(405546497)]), EZInstance.FCAmountDecimals);
			// VATAmount is the absolute difference of two master columns, formatted with the same
			// FCAmountDecimals as the other amounts.
			VATAmount = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow[StringDecryptor.Get(405547371)] - (decimal)masterRow[StringDecryptor.Get(405547207)]), EZInstance.FCAmountDecimals);
			Amount = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow[StringDecryptor.Get(405547291)]), EZInstance.FCAmountDecimals);
			// The words are built from the same column and decimals as Amount, so the figures and
			// the words agree. The currency cell is passed as a raw object.
			AmountInWords = EZInstance.NumToWordVN(Math.Abs((decimal)masterRow[StringDecryptor.Get(405547291)]), masterRow[StringDecryptor.Get(405546850)], EZInstance.FCAmountDecimals);
			PaymentMethod = _Lib.CustomerPaymentMethod.ToString();
			// The cell is cast to DateTime, so it must not be DBNull. It is formatted with the
			// same decrypted pattern that detail-line dates use.
			ArisingDate = ((DateTime)masterRow[StringDecryptor.Get(405546568)]).ToString(StringDecryptor.Get(405548323));
			// Every occurrence of the decrypted substring is removed from the currency text.
			Currency = masterRow[StringDecryptor.Get(405546850)].ToString().Replace(StringDecryptor.Get(405583299), string.Empty);
			// The rate is formatted with EZInstance.ExchangeFormat instead of the amount decimals.
			ExchangeRate = PublicClass.ConvertHTKKTNumber(masterRow[StringDecryptor.Get(405546775)], EZInstance.ExchangeFormat);
			foreach (DataRow row in detailTable.Rows)
			{
				// Deleted rows are skipped because reading fields of a deleted DataRow throws
				// DeletedRowInaccessibleException.
				if (row.RowState != DataRowState.Deleted)
				{
					Products.Add(new NEWProductInv(masterRow[StringDecryptor.Get(405546508)].ToString(), row));
				}
			}
			// The fee line is added only when the fee column is not exactly zero. It follows all
			// detail lines.
			if (((decimal)masterRow[StringDecryptor.Get(405546497)]) != 0m)
			{
				NEWProductInv _ProInv = new NEWProductInv();
				_ProInv.ProdName = _Lib.CustomerDiscountContent.ToString();
				// This line's Total is the same value as OtherFees, while its Amount comes from a
				// different master column.
				_ProInv.Total = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow[StringDecryptor.Get(405546497)]), EZInstance.FCAmountDecimals);
				_ProInv.Amount = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)masterRow[StringDecryptor.Get(405544981)]), EZInstance.FCAmountDecimals);
				Products.Add(_ProInv);
			}
			// The notice line is appended last. It has only ProdName set, so its other fields stay
			// null.
			if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
			{
				NEWProductInv pr = new NEWProductInv();
				pr.ProdName = _Lib.CustomerInvoiceNotice.ToString();
				Products.Add(pr);
			}
		}

		/// <summary>
		/// Buyer
		/// </summary>
		public string Buyer
		{
			get
			{
				return buyer;
			}
			set
			{
				buyer = value;
			}
		}

		/// <summary>
		/// Pattern
		/// </summary>
		public string Pattern
		{
			get
			{
				return pattern;
			}
			set
			{
				pattern = value;
			}
		}

		/// <summary>
		/// Serial
		/// </summary>
		public string Serial
		{
			get
			{
				return serial;
			}
			set
			{
				serial = value;
			}
		}

		/// <summary>
		/// CusCode
		/// </summary>
		public string CusCode
		{
			get
			{
				return cusCode;
			}
			set
			{
				cusCode = value;
			}
		}

		/// <summary>
		/// CusName
		/// </summary>
		public string CusName
		{
			get
			{
				return cusName;
			}
			set
			{
				cusName = value;
			}
		}

		/// <summary>
		/// CusAddress
		/// </summary>
		public string CusAddress
		{
			get
			{
				return cusAddress;
			}
			set
			{
				cusAddress = value;
			}
		}

		/// <summary>
		/// CusEmail
		/// </summary>
		public string CusEmail
		{
			get
			{
				return cusEmail;
			}
			set
			{
				cusEmail = value;
			}
		}

		/// <summary>
		/// CusBankNo
		/// </summary>
		public string CusBankNo
		{
			get
			{
				return cusBankNo;
			}
			set
			{
				cusBankNo = value;
			}
		}

		/// <summary>
		/// CusBankName
		/// </summary>
		public string CusBankName
		{
			get
			{
				return cusBankName;
			}
			set
			{
				cusBankName = value;
			}
		}

		/// <summary>
		/// CusTaxCode
		/// </summary>
		public string CusTaxCode
		{
			get
			{
				return cusTaxCode;
			}
			set
			{
				cusTaxCode = value;
			}
		}

		/// <summary>
		/// Fkey
		/// </summary>
		public string Fkey
		{
			get
			{
				return fkey;
			}
			set
			{
				fkey = value;
			}
		}

		/// <summary>
		/// VATRate
		/// </summary>
		public string VATRate
		{
			get
			{
				return vatRate;
			}
			set
			{
				vatRate = value;
			}
		}

		/// <summary>
		/// OtherFees
		/// </summary>
		public string OtherFees
		{
			get
			{
				return otherFees;
			}
			set
			{
				otherFees = value;
			}
		}

		/// <summary>
		/// Total
		/// </summary>
		public string Total
		{
			get
			{
				return total;
			}
			set
			{
				total = value;
			}
		}

		/// <summary>
		/// VATAmount
		/// </summary>
		public string VATAmount
		{
			get
			{
				return vatAmount;
			}
			set
			{
				vatAmount = value;
			}
		}

		/// <summary>
		/// Amount
		/// </summary>
		public string Amount
		{
			get
			{
				return amount;
			}
			set
			{
				amount = value;
			}
		}

		/// <summary>
		/// AmountInWords
		/// </summary>
		public string AmountInWords
		{
			get
			{
				return amountInWords;
			}
			set
			{
				amountInWords = value;
			}
		}

		/// <summary>
		/// PaymentMethod
		/// </summary>
		public string PaymentMethod
		{
			get
			{
				return paymentMethod;
			}
			set
			{
				paymentMethod = value;
			}
		}

		/// <summary>
		/// ArisingDate
		/// </summary>
		public string ArisingDate
		{
			get
			{
				return arisingDate;
			}
			set
			{
				arisingDate = value;
			}
		}

		/// <summary>
		/// Currency
		/// </summary>
		public string Currency
		{
			get
			{
				return currency;
			}
			set
			{
				currency = value;
			}
		}

		/// <summary>
		/// ExchangeRate
		/// </summary>
		public string ExchangeRate
		{
			get
			{
				return exchangeRate;
			}
			set
			{
				exchangeRate = value;
			}
		}

		/// <summary>
		/// InvoiceId
		/// </summary>
		public string InvoiceId
		{
			// This stays null unless a caller sets it, because the constructor never assigns it.
			get
			{
				return invoiceId;
			}
			set
			{
				invoiceId = value;
			}
		}

		/// <summary>
		/// Note
		/// </summary>
		public string Note
		{
			get
			{
				return note;
			}
			set
			{
				note = value;
			}
		}

		/// <summary>
		/// InvType
		/// </summary>
		public int InvType
		{
			// This stays 0 unless a caller sets it.
			get
			{
				return invType;
			}
			set
			{
				invType = value;
			}
		}

		/// <summary>
		/// Products
		/// </summary>
		public IList<NEWProductInv> Products
		{
			get
			{
				return products;
			}
			// Assigning here replaces the whole list the constructor built, including the fee and
			// notice lines.
			set
			{
				products = value;
			}
		}
	}
}
