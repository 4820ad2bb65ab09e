/*
 * Holds one cancel request as three plain get/set values: a pattern string, a serial string and a
 * list of item strings.
 */
namespace RALNOBEX
{
	/// <summary>
	/// NEWCancelData
	/// </summary>
	public class NEWCancelData
	{
		private string invPattern;

		private string invSerial;

		/// <summary>
		/// Starts as an empty list, so callers can add items straight away. The field is public and
		/// is the same object that the Items property returns and replaces.
		/// </summary>
		public System.Collections.Generic.IList<string> items = new System.Collections.Generic.List<string>();

		/// <summary>
		/// Constructor
		/// </summary>
		public NEWCancelData()
		{
		}

		/// <summary>
		/// InvPattern
		/// </summary>
		public string InvPattern
		{
			get
			{
				return invPattern;
			}
			set
			{
				invPattern = value;
			}
		}

		/// <summary>
		/// InvSerial
		/// </summary>
		public string InvSerial
		{
			get
			{
				return invSerial;
			}
			set
			{
				invSerial = value;
			}
		}

		/// <summary>
		/// Items
		/// </summary>
		public System.Collections.Generic.IList<string> Items
		{
			get
			{
				return items;
			}
			set
			{
				items = value;
			}
		}
	}
}
