using System;
using System.Runtime.InteropServices;

internal sealed class DesktopWindowManager
{
	[DllImport("user32.dll")]
	public static extern IntPtr GetDesktopWindow();

	[DllImport("dwmapi.dll", PreserveSig = false)]
	private static extern bool DwmIsCompositionEnabled();

	public static int OsMajorVersion;

	static DesktopWindowManager()
	{
		OsMajorVersion = Environment.OSVersion.Version.Major;
	}

	public static bool IsCompositionEnabled()
	{
		// Window composition exists only from major version 6. Earlier systems have no dwmapi.dll
		// to call.
		if (OsMajorVersion < 6)
		{
			return false;
		}
		// With PreserveSig off, a failing HRESULT is thrown as an exception instead of returning
		// false.
		return DwmIsCompositionEnabled();
	}

	/// <summary>
	/// The flat captions of Windows 8 (6.2) and later, drawn while composition is on. Other
	/// systems have no dwmapi.dll to ask.
	/// </summary>
	public static bool IsFlatCaptionTheme()
	{
		Version version = Environment.OSVersion.Version;
		return Environment.OSVersion.Platform == PlatformID.Win32NT && (version.Major > 6 || (version.Major == 6 && version.Minor >= 2)) && IsCompositionEnabled();
	}
}
