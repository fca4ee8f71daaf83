using ElteNo.Interop.Windows;

namespace ElteNo.Interop.ProcessManagement;

/// <summary>
/// Acts on the current process.
/// </summary>
public static class ProcessManager
{
    /// <summary>
    /// Ends the current process at once with the given exit code, without running finalizers or exit handlers.
    /// </summary>
    public static void TerminateCurrentProcess(int exitCode)
    {
        // The unchecked cast keeps the bit pattern of negative codes, so -1 becomes 0xFFFFFFFF.
        Kernel32.TerminateProcess(Kernel32.GetCurrentProcess(), unchecked((uint)exitCode));
    }
}
