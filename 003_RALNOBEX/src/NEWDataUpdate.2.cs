namespace RALNOBEX
{
	/// <summary>
	/// NEWDataUpdate
	/// </summary>
	public class NEWDataUpdate
	{
		/// <summary>
		/// All three fields are only stored; the shown code never reads Code or Message to decide
		/// anything.
		/// </summary>
		private int code;

		private string message;

		/// <summary>
		/// Stays null until something assigns it.
		/// </summary>
		private NEWInvoiceUpdate data;

		/// <summary>
		/// Constructor
		/// </summary>
		public NEWDataUpdate()
		{
		}

		/// <summary>
		/// Code
		/// </summary>
		public int Code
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
		/// Message
		/// </summary>
		public string Message
		{
			get
			{
				return message;
			}
			set
			{
				message = value;
			}
		}

		/// <summary>
		/// Data
		/// </summary>
		public NEWInvoiceUpdate Data
		{
			get
			{
				return data;
			}
			set
			{
				data = value;
			}
		}
	}
}
