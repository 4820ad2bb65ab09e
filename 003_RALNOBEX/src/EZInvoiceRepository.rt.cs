namespace EZInvoiceRepository
{
	/// <summary>
	/// Hidden strings called as EZInvoiceRepository.rt.go; the one decoder is StringDecryptor (ae.cs).
	/// </summary>
	internal static class rt
	{
		internal static string go(int id)
		{
			return StringDecryptor.Get(id);
		}
	}
}
