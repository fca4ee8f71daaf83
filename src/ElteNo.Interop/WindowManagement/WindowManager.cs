using System;
using System.Collections.Generic;
using System.Linq;
using ElteNo.Interop.Windows;

namespace ElteNo.Interop.WindowManagement;

/// <summary>
/// Finds top-level windows and changes their state.
/// </summary>
public static class WindowManager
{
    /// <summary>
    /// Finds the first top-level window with the given title and class.
    /// </summary>
    /// <returns>The window handle, or 0 when no window matches.</returns>
    public static IntPtr FindWindow(string? windowTitle, bool useContains, string? className)
    {
        // All windows are still enumerated. An empty list yields the default nint, 0.
        return FindWindows(windowTitle, useContains, className).FirstOrDefault();
    }

    /// <summary>
    /// Finds the top-level windows, in Z order, whose title equals (or, with <paramref name="useContains"/>, contains)
    /// <paramref name="windowTitle"/> and whose class is <paramref name="className"/>; a null argument matches any window.
    /// </summary>
    public static IReadOnlyList<nint> FindWindows(string? windowTitle, bool useContains, string? className)
    {
        List<nint> windows = new();
        User32.EnumWindows((hWnd, _) =>
        {
            // The title is read for every window, even when windowTitle is null.
            string title = GetWindowTitle(hWnd);
            // Both the class and title comparisons are ordinal and case-sensitive.
            if ((className is null || GetClassName(hWnd) == className)
                && (windowTitle is null || (useContains ? title.Contains(windowTitle) : title == windowTitle)))
            {
                windows.Add(hWnd);
            }

            // Returning true continues the enumeration, so every top-level window is visited.
            return true;
        }, 0);

        return windows;
    }

    /// <summary>
    /// Hides the window.
    /// </summary>
    public static void HideWindow(nint hWnd)
    {
        User32.ShowWindow(hWnd, SHOW_WINDOW_CMD.SW_HIDE);
    }

    /// <summary>
    /// Minimizes the window.
    /// </summary>
    public static void MinimizeWindow(nint hWnd)
    {
        User32.ShowWindow(hWnd, SHOW_WINDOW_CMD.SW_MINIMIZE);
    }

    /// <summary>
    /// Places the window above all non-topmost windows (kept there), or takes it out of the topmost ones.
    /// </summary>
    public static void SetWindowTopMostState(nint hWnd, bool isTopMost)
    {
        // The zero position and size are ignored because of SWP_NOMOVE and SWP_NOSIZE.
        // SWP_NOACTIVATE leaves focus where it is.
        User32.SetWindowPos(hWnd, isTopMost ? User32.HWND_TOPMOST : User32.HWND_NOTOPMOST, 0, 0, 0, 0,
            SET_WINDOW_POS_FLAGS.SWP_NOMOVE | SET_WINDOW_POS_FLAGS.SWP_NOSIZE | SET_WINDOW_POS_FLAGS.SWP_NOACTIVATE);
    }

    /// <summary>
    /// Asks the Desktop Window Manager to round the window's corners, or not to.
    /// </summary>
    public static unsafe void SetWindowRoundedCornerPreference(nint hWnd, bool rounded)
    {
        DWM_WINDOW_CORNER_PREFERENCE preference = rounded ? DWM_WINDOW_CORNER_PREFERENCE.DWMWCP_ROUND : DWM_WINDOW_CORNER_PREFERENCE.DWMWCP_DONOTROUND;
        // The pointer refers to a stack local and is only valid during this call.
        Dwmapi.DwmSetWindowAttribute(hWnd, DWMWINDOWATTRIBUTE.DWMWA_WINDOW_CORNER_PREFERENCE, &preference, sizeof(DWM_WINDOW_CORNER_PREFERENCE));
    }

    /// <summary>
    /// Gets the window's title (empty when it has none).
    /// </summary>
    public static unsafe string GetWindowTitle(nint hWnd)
    {
        // Titles longer than 511 characters come back truncated. One slot stays for the
        // terminating null.
        char* buffer = stackalloc char[512];
        // The returned length excludes the null and is 0 when there is no title or the call fails.
        return new string(buffer, 0, User32.GetWindowTextW(hWnd, buffer, 512));
    }

    private static unsafe string GetClassName(nint hWnd)
    {
        // Window class names are at most 256 characters, so this buffer holds them.
        char* buffer = stackalloc char[256];
        return new string(buffer, 0, User32.GetClassNameW(hWnd, buffer, 256));
    }
}
