using System.Runtime.InteropServices;

namespace ElteNo.Interop.Windows;

/// <summary>
/// P/Invoke methods for the Desktop Window Manager (dwmapi).
/// </summary>
internal static class Dwmapi
{
    /// <summary>
    /// Returns an HRESULT. pvAttribute must point to cbAttribute bytes, e.g. 4 for a
    /// DWM_WINDOW_CORNER_PREFERENCE.
    /// </summary>
    [DllImport("dwmapi", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern unsafe int DwmSetWindowAttribute(nint hwnd, DWMWINDOWATTRIBUTE dwAttribute, void* pvAttribute, uint cbAttribute);
}
