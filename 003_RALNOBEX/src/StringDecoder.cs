/// <summary>
/// Hidden strings called under the name StringDecoder; the one decoder is StringDecryptor (ae.cs).
/// </summary>
internal static class StringDecoder
{
	internal static string Decode(int id)
	{
		return StringDecryptor.Get(id);
	}
}
