namespace ElteNo.Interop.Windows;

/// <summary>
/// How <see cref="User32.ShowWindow"/> shows a window.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/winuser/nf-winuser-showwindow"/>.
/// </remarks>
internal enum SHOW_WINDOW_CMD
{
    /// <summary>
    /// Hides the window and activates another window.
    /// </summary>
    SW_HIDE = 0,

    /// <summary>
    /// Minimizes the window and activates the next top-level window in the Z order.
    /// </summary>
    SW_MINIMIZE = 6,
}
