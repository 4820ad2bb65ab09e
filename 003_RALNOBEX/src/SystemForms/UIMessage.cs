/*
 * Pairs each message of the data-receiving form with a numeric text id, so callers fetch its
 * wording by number.
 */
namespace RALNOBEX.SystemForms
{
	/// <summary>
	/// Text ids (EZInstance.GetTextString) of the messages FormReceiveData shows.
	/// </summary>
	internal static class UIMessage
	{
		public const int FAIL_CONNECT_TO_DATABASE = 177;
		public const int REQUIRE_GIVE_FILE = 217;
		public const int READ_FILE_FAIL = 218;
		public const int FILE_NOT_COMPANY = 219;
		public const int COMPANY_NAME = 220;
		public const int START_PERIOD_DATE = 221;
		/// <summary>
		/// This id lies outside the 217 to 223 run that the neighbouring messages use.
		/// </summary>
		public const int END_PERIOD_DATE = 98;
		public const int FILE_CODE = 222;
		public const int DATE_COMPLETE_FILE = 223;
	}
}
