/// <summary>
/// Hidden strings called under the name StMethods; the one decoder is StringDecryptor (ae.cs).
/// </summary>
internal static class StMethods
{
	internal static string dv(int id)
	{
		return StringDecryptor.Get(id);
	}
}
