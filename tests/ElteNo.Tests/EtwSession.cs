using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace ElteNo.Tests;

/// <summary>
/// A listening ETW session of the stand-in: providers registered while it is open write to its own etw.log.
/// The stand-in reads STANDIN_DIR from the native environment, so it is set there.
/// </summary>
internal sealed class EtwSession : IDisposable
{
    [DllImport("libc")]
    private static extern int setenv(string name, string value, int overwrite);

    [DllImport("libc")]
    private static extern int unsetenv(string name);

    public EtwSession(bool listening = true)
    {
        Directory.CreateDirectory(Folder);
        _ = listening ? setenv("STANDIN_DIR", Folder, 1) : unsetenv("STANDIN_DIR");
    }

    public string Folder { get; } = Path.Combine(Path.GetTempPath(), "elteno-" + Guid.NewGuid().ToString("N"));

    public string[] Lines => File.Exists(Path.Combine(Folder, "etw.log")) ? File.ReadAllLines(Path.Combine(Folder, "etw.log")) : [];

    public void Dispose()
    {
        // The variable is unset before the folder is deleted, so the process never names a deleted
        // folder.
        _ = unsetenv("STANDIN_DIR");
        Directory.Delete(Folder, true);
    }
}

/// <summary>
/// Tests that register providers in this process share its environment, so they run one at a time.
/// </summary>
[CollectionDefinition("etw", DisableParallelization = true)]
public sealed class EtwCollection
{
}
