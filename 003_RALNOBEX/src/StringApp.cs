namespace StringApp
{
	/// <summary>
	/// Hidden strings called as StringApp.StringApp.gs; the one decoder is StringDecryptor (ae.cs).
	/// </summary>
	internal static class StringApp
	{
		internal static string gs(int id)
		{
			return StringDecryptor.Get(id);
		}
	}
}
