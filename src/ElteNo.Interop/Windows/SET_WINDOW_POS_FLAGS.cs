using System;

namespace ElteNo.Interop.Windows;

/// <summary>
/// The sizing and positioning flags of <see cref="User32.SetWindowPos"/>.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/winuser/nf-winuser-setwindowpos"/>.
/// </remarks>
[Flags]
internal enum SET_WINDOW_POS_FLAGS : uint
{
    /// <summary>
    /// Retains the current size.
    /// </summary>
    SWP_NOSIZE = 0x0001,

    /// <summary>
    /// Retains the current position.
    /// </summary>
    SWP_NOMOVE = 0x0002,

    /// <summary>
    /// Does not activate the window.
    /// </summary>
    SWP_NOACTIVATE = 0x0010,
}
