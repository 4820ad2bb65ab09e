/// <summary>
/// The environment key StringDecryptor (ae.cs) mixes into its session key. This build mixes in
/// none: XOR with zero leaves the session key as the caller seed made it.
/// </summary>
internal static class i
{
	internal static long ek()
	{
		return 0L;
	}
}
