/*
 * Windows-side helpers for the Android subsystem. They enable the VirtualMachinePlatform feature
 * through an elevated dism.exe run, check virtualization and feature state through WMI, and start
 * or locate WsaClient processes. The registry is the shared state between calls.
 * DismEnableVMPStatic writes the AndroidPendingReboot marker under the Store key, which
 * IsRebootPendingAsync later reads. It also adds a RunOnce command that deletes the marker at the
 * next sign-in. SetAutoStartAsync adds a second RunOnce entry, so a caller can enable the feature,
 * register the auto start and then call RestartSystemAsync to apply both after the reboot.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

#pragma warning disable CA1416

namespace ElteNo.DesktopExtension.Methods
{
    public sealed partial class DesktopExtensionMethods
    {
        /// <summary>
        /// Runs the whole DISM call synchronously on the caller's thread, so the returned task only
        /// completes after dism.exe has exited.
        /// </summary>
        public async System.Threading.Tasks.Task<int> EnableVMPlatformAsync()
        {
            return DismEnableVMPStatic();
        }

        /// <summary>
        /// Returns dism.exe's raw exit code, so callers must interpret codes such as 3010
        /// themselves.
        /// </summary>
        public static int DismEnableVMPStatic()
        {
            // The "runas" verb makes the shell show an elevation prompt; if that prompt is
            // declined, Start throws instead of returning an exit code.
            using var dismProcess = new System.Diagnostics.Process()
            {
                StartInfo =
                {
                    Arguments = "/Online /Enable-Feature /FeatureName:VirtualMachinePlatform /Quiet /NoRestart",
                    FileName = "dism.exe",
                    CreateNoWindow = true,
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized,
                    UseShellExecute = true, // Required for "runas"
                    Verb = "runas"
                }
            };
            dismProcess.Start();
            // Blocks with no timeout, so a hung dism.exe also hangs this method.
            dismProcess.WaitForExit();
            var dismExitCode = dismProcess.ExitCode;
            Log.LogInformation($"Dism.exe exited with exit code: {dismExitCode}");

            if (dismExitCode == 3010)
            {
                // Dism returns 3010 when a reboot is needed to complete the enablement. This is also what we treat as "pending reboot"
                using var rebootRegistry = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                    @"SOFTWARE\Microsoft\Windows\CurrentVersion\Store", true);
                // Both keys are opened writable, and each step below is skipped without error if
                // its key is missing.
                using var runOnceRegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                    @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce", true);
                if (rebootRegistry != null)
                {
                    // Only the key's existence matters, so the new handle is disposed at once
                    // without writing any values.
                    rebootRegistry.CreateSubKey("AndroidPendingReboot")?.Dispose();
                    Log.LogInformation("Created regkey for \"AndroidPendingReboot\" under RunOnce");
                }

                if (runOnceRegKey != null)
                {
                    var deleteStoreAndroidRegKeyCommand =
                        @"reg delete HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Store\AndroidPendingReboot /f";
                    // At the next sign-in RunOnce executes this reg delete command once, so the
                    // pending-reboot marker lasts only until the user logs on after the restart.
                    runOnceRegKey.SetValue("RemoveStoreAndroidKey", deleteStoreAndroidRegKeyCommand);
                    Log.LogInformation("Created regkey for \"RemoveStoreAndroidKey\" under RunOnce");
                }
            }

            return dismExitCode;
        }

        /// <summary>
        /// Reports true only while the AndroidPendingReboot key exists; the key is opened writable,
        /// so an access failure or any other exception is reported as false.
        /// </summary>
        public System.Threading.Tasks.Task<bool> IsRebootPendingAsync()
        {
            try
            {
                using var regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                    @"SOFTWARE\Microsoft\Windows\CurrentVersion\Store\AndroidPendingReboot", true);
                var pendingReboot = regKey != null;
                Log.LogInformation($"AndroidPendingReboot: {pendingReboot}");
                return System.Threading.Tasks.Task.FromResult(pendingReboot);
            }
            catch
            {
                return System.Threading.Tasks.Task.FromResult(false);
            }
        }

        public async System.Threading.Tasks.Task<bool> IsVMPlatformEnabledAsync()
        {
            // WMI query against the local cimv2 namespace for the single optional feature named
            // VirtualMachinePlatform.
            using var searcher = new System.Management.ManagementObjectSearcher(
                new System.Management.ManagementScope(@"\\.\ROOT\cimv2"),
                new System.Management.ObjectQuery(
                    "SELECT * FROM Win32_OptionalFeature Where Name=\"VirtualMachinePlatform\""));
            using var features = searcher.Get();
            var virtualMachinePlatformEnabled = false;

            // Only the first returned instance is examined; with no instances the result stays
            // false.
            foreach (System.Management.ManagementObject virtualMachinePlatform in features)
            {
                var installState = virtualMachinePlatform.GetPropertyValue("InstallState");
                // A missing or non-uint InstallState leaves the result false; only the value 1
                // counts as enabled.
                if (installState is uint state)
                {
                    virtualMachinePlatformEnabled = state == 1;
                }

                break;
            }

            return virtualMachinePlatformEnabled;
        }

        public async System.Threading.Tasks.Task SetAutoStartAsync(string amazonUri)
        {
            // Embedded quotes are stripped so the URI stays one quoted argument. For example, a"b
            // becomes explorer "ab", and a null URI gives explorer "".
            var launchCommand = $"explorer \"{amazonUri?.Replace("\"", string.Empty)}\"";
            using (var regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                       @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce", true))
            {
                if (regKey != null)
                {
                    // RunOnce runs this value at the next sign-in and then removes it, so the
                    // launch happens once.
                    regKey.SetValue("Microsoft Store startup", launchCommand);
                    Log.LogInformation("Successfully created regkey for \"Microsoft Store startup\" under RunOnce");
                }
            }
        }

        public async System.Threading.Tasks.Task RestartSystemAsync()
        {
            // Restarts immediately with a zero-second delay; the method returns without waiting
            // for shutdown.
            System.Diagnostics.Process.Start("shutdown", "/r /t 0");
        }

        public async System.Threading.Tasks.Task<bool> IsVirtualizationEnabledAsync()
        {
            try
            {
                var osArchitecture = RuntimeInformation.OSArchitecture;
                // Returns true for Arm and Arm64 before any WMI query runs.
                if (osArchitecture == Architecture.Arm || osArchitecture == Architecture.Arm64)
                {
                    // Virtualization flags are incorrectly reported on Arm Windows 11 machines.
                    // Because of that, we assume that if it's an Arm device that it supports virtualziation
                    Log.LogInformation("Arm device detected, returning true for IsVirtualizationEnabled");
                    return true;
                }

                using var computerSystem = new System.Management.ManagementObject("ROOT\\CIMV2:Win32_ComputerSystem.Name='" + Environment.MachineName + "'");
                // A null or non-boolean property becomes false rather than throwing.
                var isHypervisorPresent = (computerSystem.GetPropertyValue("HypervisorPresent") as bool?) ?? false;

                using var processor = new System.Management.ManagementClass("ROOT\\CIMV2:Win32_Processor");
                using var processors = processor.GetInstances();
                // Only the first processor instance is checked, and the using block disposes it.
                using var cpu = GetFirstItem(processors);
                if (cpu == null)
                {
                    // With no processor instance the method throws, and the catch below rethrows
                    // it to the caller.
                    throw new EntryPointNotFoundException();
                }

                var isVirtualizationFirmwareEnabled = (cpu.GetPropertyValue("VirtualizationFirmwareEnabled") as bool?) ?? false;

                Log.LogInformation($"Virtualization check complete. isHypervisorPresent: {isHypervisorPresent}. isVirtualizationFirmwareEnabled: {isVirtualizationFirmwareEnabled}");
                // Assume we have WSL and virtualziation enabled when we see either HypervisorPresent or VirtualizationFirmwareEnabled flags
                return isHypervisorPresent || isVirtualizationFirmwareEnabled;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns Process.Start's result and does not wait for the client or dispose the Process
        /// object.
        /// </summary>
        public static bool LaunchAmazonStoreAppStatic(string amazonUri)
        {
            var launchWsaProcess = new System.Diagnostics.Process();

            if (!string.IsNullOrEmpty(amazonUri))
            {
                launchWsaProcess.StartInfo.Arguments = "/launch wsa://com.amazon.venezia " + amazonUri;
            }
            else
            {
                launchWsaProcess.StartInfo.Arguments = "/launch wsa://com.amazon.venezia";
            }

            launchWsaProcess.StartInfo.FileName = "WsaClient.exe";
            return launchWsaProcess.Start();
        }

        /// <summary>
        /// Polls at most 16 times with a 500 ms pause after each miss, so it gives up after about 8
        /// seconds and returns null.
        /// </summary>
        public static async System.Threading.Tasks.Task<System.Diagnostics.Process> GetWSAProcessAsync()
        {
            // Poll for the WSA process, up to 16 tries with 500ms in between.
            for (var i = 0; i < 16; i++)
            {
                try
                {
                    var processes = System.Diagnostics.Process.GetProcessesByName("WsaClient");
                    if (processes != null)
                    {
                        // Prefer the Amazon Appstore window
                        var wsaProcess = Enumerable.FirstOrDefault(processes, p =>
                        {
                            // Processes without a main window are skipped, because a title can
                            // only be read from a window handle.
                            if (p.MainWindowHandle == IntPtr.Zero) return false;
                            var title = ElteNo.Interop.WindowManagement.WindowManager.GetWindowTitle(p.MainWindowHandle);
                            return title != null
                                   && title.IndexOf("amazon", StringComparison.OrdinalIgnoreCase) >= 0
                                   && title.IndexOf("appstore", StringComparison.OrdinalIgnoreCase) >= 0;
                        });

                        // From the seventh try on, fall back to the Windows Subsystem for Android window.
                        if (wsaProcess == null && i >= 6)
                        {
                            // The fallback starts at index 6, after six misses, which is about 3
                            // seconds of waiting, so a window whose title contains "amazon" and
                            // "appstore" gets the first chance to appear.
                            wsaProcess = Enumerable.FirstOrDefault(processes, p =>
                            {
                                if (p.MainWindowHandle == IntPtr.Zero) return false;
                                var title = ElteNo.Interop.WindowManagement.WindowManager.GetWindowTitle(p.MainWindowHandle);
                                return title != null
                                       && title.IndexOf("Windows Subsystem", StringComparison.OrdinalIgnoreCase) >= 0
                                       && title.IndexOf("Android", StringComparison.OrdinalIgnoreCase) >= 0;
                            });

                            // Last resort: any process with a main window
                            if (wsaProcess == null)
                            {
                                wsaProcess = Enumerable.FirstOrDefault(processes, p =>
                                    p.MainWindowHandle != IntPtr.Zero);
                            }
                        }

                        if (wsaProcess != null)
                        {
                            return wsaProcess;
                        }
                    }
                }
                catch
                {
                }

                // Any exception from the process or title lookup is swallowed above, so that
                // attempt just counts as a miss before this delay.
                await System.Threading.Tasks.Task.Delay(500);
            }

            return null;
        }

        public async System.Threading.Tasks.Task EnableWSAAnalyticsAsync(bool isEnabled)
        {
            // CreateSubKey creates the WSA key when it is absent, so the write below does not
            // depend on the key already existing.
            using var wsaAnalyticsSettingKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\WSA", true);
            // The boxed int is stored as a DWORD set to 1 for enabled and 0 for disabled.
            wsaAnalyticsSettingKey.SetValue("OptionalDiagnosticDataEnabled", isEnabled ? 1 : 0);
        }

        /// <summary>
        /// Reads the Path value under the given HKLM key and starts WINWORD.exe from that folder.
        /// It returns 0 when Start succeeds, and 2 when the key or value is missing or Start
        /// returns false.
        /// </summary>
        internal static int LaunchFromRegKey(string regKey)
        {
            using var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(regKey);
            if (key != null)
            {
                var wordPath = (string)key.GetValue("Path");
                if (wordPath != null)
                {
                    System.Diagnostics.Process wordProcess = new System.Diagnostics.Process();
                    wordProcess.StartInfo.FileName = wordPath + @"\WINWORD.exe";
                    return wordProcess.Start() ? 0 : 2;
                }
            }

            return 2;
        }

        /// <summary>
        /// Returns the first item of the collection or null. Only the enumerator is disposed, so
        /// disposing the returned object is left to the caller.
        /// </summary>
        private static System.Management.ManagementObject GetFirstItem(System.Management.ManagementObjectCollection collection)
        {
            if (collection == null)
            {
                return null;
            }

            using var enumeration = collection.GetEnumerator();

            if (enumeration.MoveNext())
            {
                return enumeration.Current as System.Management.ManagementObject;
            }

            return null;
        }
    }
}
