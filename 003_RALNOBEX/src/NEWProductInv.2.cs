/*
 * Turns one invoice detail DataRow into a single all-string invoice line, or serves as a blank
 * line that callers fill through the properties. The row constructor builds the name according to
 * EZInstance.EInvoiceItemNameWithLotandDate and picks one of two quantity columns by
 * EZInstance.DoubleQuantityColumns. It formats numbers through PublicClass.ConvertHTKKTNumber
 * after Math.Abs, using the EZInstance decimal settings. The vAT_Ck argument decides whether
 * VATRate is a formatted percentage or a fixed string.
 */
using System;
using System.Data;

namespace RALNOBEX
{
	/// <summary>
	/// NEWProductInv
	/// </summary>
	public class NEWProductInv
	{
		private string code;

		private string prodName;

		private string prodUnit;

		private string prodQuantity;

		private string prodPrice;

		private string vatRate;

		private string vatAmount;

		private string total;

		private string amount;

		/// <summary>
		/// Constructor
		/// </summary>
		public NEWProductInv()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public NEWProductInv(string vAT_Ck, DataRow detailRow)
		{
			// A DBNull code cell turns into an empty string.
			Code = detailRow[StringDecryptor.Get(405547987)].ToString();
			// With setting 1, the name gets a prefix and a second column's text appended, but only
			// when that text is non-empty.
			if (EZInstance.EInvoiceItemNameWithLotandDate == 1)
			{
				ProdName = detailRow[StringDecryptor.Get(405545211)].ToString() + ((!string.IsNullOrEmpty(detailRow[StringDecryptor.Get(405544964)].ToString())) ? (StringDecryptor.Get(405547975) + detailRow[StringDecryptor.Get(405544964)].ToString()) : string.Empty);
			}
			else if (EZInstance.EInvoiceItemNameWithLotandDate == 2)
			{
				// With setting 2, the name gets a prefix and the date column appended, formatted
				// with the shared pattern, but only when that column is not DBNull.
				ProdName = detailRow[StringDecryptor.Get(405545211)].ToString() + ((detailRow[StringDecryptor.Get(405545018)] != DBNull.Value) ? (StringDecryptor.Get(405548017) + ((DateTime)detailRow[StringDecryptor.Get(405545018)]).ToString(StringDecryptor.Get(405548323))) : string.Empty);
			}
			else if (EZInstance.EInvoiceItemNameWithLotandDate == 3)
			{
				// With setting 3, the name gets both parts with a joiner string when both are
				// present, otherwise whichever one is present, otherwise nothing. For example, an
				// empty text cell with a date present gives the same result as setting 2.
				ProdName = detailRow[StringDecryptor.Get(405545211)].ToString() + ((!string.IsNullOrEmpty(detailRow[StringDecryptor.Get(405544964)].ToString()) && detailRow[StringDecryptor.Get(405545018)] != DBNull.Value) ? (StringDecryptor.Get(405547975) + detailRow[StringDecryptor.Get(405544964)].ToString() + StringDecryptor.Get(405547920) + ((DateTime)detailRow[StringDecryptor.Get(405545018)]).ToString(StringDecryptor.Get(405548323))) : ((!string.IsNullOrEmpty(detailRow[StringDecryptor.Get(405544964)].ToString())) ? (StringDecryptor.Get(405547975) + detailRow[StringDecryptor.Get(405544964)].ToString()) : ((detailRow[StringDecryptor.Get(405545018)] != DBNull.Value) ? (StringDecryptor.Get(405548017) + ((DateTime)detailRow[StringDecryptor.Get(405545018)]).ToString(StringDecryptor.Get(405548323))) : string.Empty)));
			}
			else
			{
				// Any other setting value leaves the name unchanged.
				ProdName = detailRow[StringDecryptor.Get(405545211)].ToString();
			}
			// The unit is kept only when the chosen quantity column is non-zero. It uses the same
			// column choice as ProdQuantity below.
			ProdUnit = (((decimal)detailRow[(!EZInstance.DoubleQuantityColumns) ? StringDecryptor.Get(405545192) : StringDecryptor.Get(405545112)] != 0m) ? detailRow[StringDecryptor.Get(405545103)].ToString() : string.Empty);
			// Quantity and price are left blank when the type column equals a fixed string.
			// Otherwise they are formatted as absolute values.
			ProdQuantity = ((detailRow[StringDecryptor.Get(405549793)].ToString() != StringDecryptor.Get(405547247)) ? PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)detailRow[(!EZInstance.DoubleQuantityColumns) ? StringDecryptor.Get(405545192) : StringDecryptor.Get(405545112)]), EZInstance.QuantityDecimals) : string.Empty);
			ProdPrice = ((detailRow[StringDecryptor.Get(405549793)].ToString() != StringDecryptor.Get(405547247)) ? PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)detailRow[StringDecryptor.Get(405545089)]), EZInstance.FCPriceDecimals) : string.Empty);
			// This applies the same check as the header, but formats the rate with PercentDecimals
			// instead of 0.
			VATRate = ((vAT_Ck == StringDecryptor.Get(405547580)) ? (PublicClass.ConvertHTKKTNumber((decimal)detailRow[StringDecryptor.Get(405545046)], EZInstance.PercentDecimals) + StringDecryptor.Get(405622730)) : StringDecryptor.Get(405675122));
			VATAmount = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)detailRow[StringDecryptor.Get(405545030)] - (decimal)detailRow[StringDecryptor.Get(405545077)]), EZInstance.FCAmountDecimals);
			// Total is the absolute value of one column. Amount adds the VAT difference before
			// Math.Abs. For example, T = 1000, V = 100 and W = 0 give Total 1000, VATAmount 100
			// and Amount 1100.
			Total = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)detailRow[StringDecryptor.Get(405545143)]), EZInstance.FCAmountDecimals);
			Amount = PublicClass.ConvertHTKKTNumber(Math.Abs((decimal)detailRow[StringDecryptor.Get(405545143)] + (decimal)detailRow[StringDecryptor.Get(405545030)] - (decimal)detailRow[StringDecryptor.Get(405545077)]), EZInstance.FCAmountDecimals);
		}

		/// <summary>
		/// Code
		/// </summary>
		public string Code
		{
			get
			{
				return code;
			}
			set
			{
				code = value;
			}
		}

		/// <summary>
		/// ProdName
		/// </summary>
		public string ProdName
		{
			get
			{
				return prodName;
			}
			set
			{
				prodName = value;
			}
		}

		/// <summary>
		/// ProdUnit
		/// </summary>
		public string ProdUnit
		{
			get
			{
				return prodUnit;
			}
			set
			{
				prodUnit = value;
			}
		}

		/// <summary>
		/// ProdQuantity
		/// </summary>
		public string ProdQuantity
		{
			get
			{
				return prodQuantity;
			}
			set
			{
				prodQuantity = value;
			}
		}

		/// <summary>
		/// ProdPrice
		/// </summary>
		public string ProdPrice
		{
			get
			{
				return prodPrice;
			}
			set
			{
				prodPrice = value;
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
	}
}
