/*
 * Returns the first "ApplicationFrameWindow" handle found with the package display name, or zero
 * when FindWindows yields none.
 */
using System.Linq;
using Windows.ApplicationModel;
using ElteNo.Interop.WindowManagement;

namespace ElteNo.DesktopExtension.Utils
{
    internal static class WindowHelper
    {
        public static nint GetHwndOfMainWindow()
        {
            string displayName = Package.Current.DisplayName;

            return WindowManager.FindWindows(displayName, false, "ApplicationFrameWindow").FirstOrDefault();
        }
    }
}
