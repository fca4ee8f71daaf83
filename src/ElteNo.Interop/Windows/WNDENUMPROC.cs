namespace ElteNo.Interop.Windows;

/// <summary>
/// The callback <see cref="User32.EnumWindows"/> invokes for each top-level window; it returns false to stop.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/winuser/nc-winuser-wndenumproc"/>.
/// </remarks>
internal delegate bool WNDENUMPROC(nint hWnd, nint lParam);
