/// <summary>
/// Hidden strings called under the name StringTable; the one decoder is StringDecryptor (ae.cs).
/// </summary>
internal static class StringTable
{
	internal static string gp(int id)
	{
		return StringDecryptor.Get(id);
	}

	internal static string Get(int id)
	{
		return StringDecryptor.Get(id);
	}

	internal static string GetString(int id)
	{
		return StringDecryptor.Get(id);
	}
}
