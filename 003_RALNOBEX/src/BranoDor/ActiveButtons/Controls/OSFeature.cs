using System;

namespace BranoDor.ActiveButtons.Controls
{
    /// <summary>
    /// Operating system features the buttons draw by.
    /// </summary>
    internal static class OSFeature
    {
        /// <summary>
        /// Aero: Windows with desktop composition on. Other systems have no dwmapi.dll to ask.
        /// </summary>
        public static bool IsAero()
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && DesktopWindowManager.IsCompositionEnabled();
        }
    }
}
