namespace ElteNo.Interop.Windows;

/// <summary>
/// The window attributes set through <see cref="Dwmapi.DwmSetWindowAttribute"/>.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/dwmapi/ne-dwmapi-dwmwindowattribute"/>.
/// </remarks>
internal enum DWMWINDOWATTRIBUTE
{
    /// <summary>
    /// The rounded corner preference of the window, a <see cref="DWM_WINDOW_CORNER_PREFERENCE"/>.
    /// </summary>
    DWMWA_WINDOW_CORNER_PREFERENCE = 33,
}
