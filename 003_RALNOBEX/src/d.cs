/// <summary>
/// Hidden strings called under the name d; the one decoder is StringDecryptor (ae.cs).
/// </summary>
internal static class d
{
	internal static string dv(int id)
	{
		return StringDecryptor.Get(id);
	}
}
