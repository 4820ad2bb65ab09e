/// <summary>
/// Hidden strings called under the name StringExtension; the one decoder is StringDecryptor (ae.cs).
/// </summary>
internal static class StringExtension
{
	internal static string StartDecode(int id)
	{
		return StringDecryptor.Get(id);
	}
}
