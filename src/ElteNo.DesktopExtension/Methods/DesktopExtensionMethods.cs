/*
 * Operations exposed to the packaged app through the app service, forming the other half of the
 * partial class with the Android helpers. They launch WINWORD.exe from an Office install path, run
 * a temp copy of an executable elevated, run wsreset.exe, and forward window handle operations to
 * WindowManager. Each method does its work synchronously before its task completes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using CommunityToolkit.AppServices;
using ElteNo.Interop.WindowManagement;
using ElteNo.DesktopExtension.Utils;

namespace ElteNo.DesktopExtension.Methods
{
    public sealed partial class DesktopExtensionMethods : AppServiceComponent, IDesktopExtensionMethods
    {
        public async Task TestDesktopExtensionAsync()
        {

        }

        public async Task<int> LaunchWordFromExecutableAsync()
        {
            Log.LogInformation("LaunchWordFromExecutableAsync method invoked");

            // The native registry path is tried first; any nonzero result falls back to the
            // WOW6432Node path, and that second result is returned as is.
            var exitCode = LaunchFromRegKey(@"SOFTWARE\Microsoft\Office\16.0\Word\InstallRoot");

            if (exitCode != 0)
            {
                exitCode = LaunchFromRegKey(@"SOFTWARE\WOW6432Node\Microsoft\Office\16.0\Word\InstallRoot");
            }

            return exitCode;
        }

        public async Task<int> RunProcessElevatedAsync(string path, string arguments)
        {
            // The copy keeps only the file name. For example, C:\x\setup.exe becomes setup.exe in
            // the temp folder, overwriting any file there with the same name.
            string tempFile = Path.Combine(Path.GetTempPath(), Path.GetFileName(path));
            File.Copy(path, tempFile, true);

            Process process = null;
            try
            {
                process = new Process()
                {
                    StartInfo = new ProcessStartInfo(tempFile, arguments)
                    {
                        UseShellExecute = true, // Required for "runas"
                        Verb = "runas" // Run as administrator
                    }
                };
                process.Start();
                // Waits with no timeout; the finally block still disposes the process and deletes
                // the copy if Start throws.
                process.WaitForExit();

                return process.ExitCode;
            }
            finally
            {
                process?.Dispose();

                // Clean up the file copy in the temp folder
                if (File.Exists(tempFile))
                {
                    File.Delete(tempFile);
                }
            }
        }

        public async Task ResetStoreAsync()
        {
            Process.Start(Path.Combine(Environment.SystemDirectory, "wsreset.exe"));
        }

        public async Task MoveWindowTopMostAsync(long hwnd, bool isEnabled)
        {
            // The handle crosses the app service as a long and is turned back into a native handle
            // here.
            WindowManager.SetWindowTopMostState(new IntPtr(hwnd), isEnabled);
        }

        public async Task<bool> MinimizeMainWindowAsync()
        {
            nint hwnd = WindowHelper.GetHwndOfMainWindow();
            if (hwnd != IntPtr.Zero)
            {
                WindowManager.MinimizeWindow(hwnd);
                return true;
            }
            return false;
        }

        public async Task<long> FindWindowsAndAddRoundCornersAsync(string windowTitle, bool useContains, string className)
        {
            nint hwnd = WindowManager.FindWindow(windowTitle, useContains, className);
            if (hwnd == 0)
            {
                // No matching window becomes an exception built from this HRESULT; on success the
                // method returns 0, not the handle.
                Marshal.ThrowExceptionForHR(unchecked((int)0x80090011));
            }
            WindowManager.SetWindowRoundedCornerPreference(hwnd, true);
            return 0;
        }

        public async Task<long> FindWindowsAsync(string windowTitle, bool useContains, string className)
        {
            // A zero result means no window matched, as the method above treats it.
            return WindowManager.FindWindow(windowTitle, useContains, className).ToInt64();
        }
    }
}
