using System.Runtime.InteropServices;

namespace ElteNo.Interop.Windows;

/// <summary>
/// P/Invoke methods for the window APIs of user32.
/// </summary>
internal static class User32
{
    /// <summary>
    /// Places the window above all non-topmost windows (<c>hWndInsertAfter</c> of <see cref="SetWindowPos"/>).
    /// </summary>
    public const nint HWND_TOPMOST = -1;

    /// <summary>
    /// Places the window above all non-topmost windows, behind the topmost ones (<c>hWndInsertAfter</c> of <see cref="SetWindowPos"/>).
    /// </summary>
    public const nint HWND_NOTOPMOST = -2;

    /// <summary>
    /// The callback runs synchronously for each top-level window before this returns, so the
    /// delegate must stay referenced until then.
    /// </summary>
    [DllImport("user32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern bool EnumWindows(WNDENUMPROC lpEnumFunc, nint lParam);

    /// <summary>
    /// nMaxCount counts the terminating null, so a 256-char buffer yields at most 255 characters.
    /// Returns the number copied, and 0 for an empty title or on failure.
    /// </summary>
    [DllImport("user32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern unsafe int GetWindowTextW(nint hWnd, char* lpString, int nMaxCount);

    /// <summary>
    /// Same buffer rule as GetWindowTextW: nMaxCount includes the terminating null.
    /// </summary>
    [DllImport("user32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern unsafe int GetClassNameW(nint hWnd, char* lpClassName, int nMaxCount);

    /// <summary>
    /// The result is whether the window was visible before the call, not whether the call
    /// succeeded.
    /// </summary>
    [DllImport("user32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern bool ShowWindow(nint hWnd, SHOW_WINDOW_CMD nCmdShow);

    /// <summary>
    /// With SWP_NOMOVE and SWP_NOSIZE, X, Y, cx and cy are ignored and only the Z order changes.
    /// </summary>
    [DllImport("user32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern bool SetWindowPos(nint hWnd, nint hWndInsertAfter, int X, int Y, int cx, int cy, SET_WINDOW_POS_FLAGS uFlags);
}
