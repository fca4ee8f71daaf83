using System.Runtime.InteropServices;

namespace ElteNo.Interop.Windows;

/// <summary>
/// P/Invoke methods for the process APIs of kernel32.
/// </summary>
internal static class Kernel32
{
    /// <summary>
    /// Returns a pseudo-handle for the current process, which needs no closing.
    /// </summary>
    [DllImport("kernel32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern nint GetCurrentProcess();

    /// <summary>
    /// Ends the process at once with uExitCode; no managed exit handlers or finalizers run
    /// afterwards.
    /// </summary>
    [DllImport("kernel32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern bool TerminateProcess(nint hProcess, uint uExitCode);
}
