/// <summary>
/// Hidden strings called under the name EncryptedStrings; the one decoder is StringDecryptor (ae.cs).
/// </summary>
internal static class EncryptedStrings
{
	internal static string Get(int id)
	{
		return StringDecryptor.Get(id);
	}
}
