/// <summary>
/// Hidden strings called under the name EncodedStrings; the one decoder is StringDecryptor (ae.cs).
/// </summary>
internal static class EncodedStrings
{
	internal static string Decode(int id)
	{
		return StringDecryptor.Get(id);
	}
}
