namespace ElteNo.Interop.Windows;

/// <summary>
/// Whether the corners of a window are rounded.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/dwmapi/ne-dwmapi-dwm_window_corner_preference"/>.
/// </remarks>
internal enum DWM_WINDOW_CORNER_PREFERENCE
{
    /// <summary>
    /// Never rounds the corners.
    /// </summary>
    DWMWCP_DONOTROUND = 1,

    /// <summary>
    /// Rounds the corners where appropriate.
    /// </summary>
    DWMWCP_ROUND = 2,
}
