namespace RALNOBEX
{
	/// <summary>
	/// NEWInvoiceUpdate
	/// </summary>
	public class NEWInvoiceUpdate
	{
		/// <summary>
		/// Both values are only stored here; nothing in the shown code checks them.
		/// </summary>
		private int invoiceId;

		private string invoiceNo;

		/// <summary>
		/// Constructor
		/// </summary>
		public NEWInvoiceUpdate()
		{
		}

		/// <summary>
		/// InvoiceId
		/// </summary>
		public int InvoiceId
		{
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
		/// InvoiceNo
		/// </summary>
		public string InvoiceNo
		{
			get
			{
				return invoiceNo;
			}
			set
			{
				invoiceNo = value;
			}
		}
	}
}
