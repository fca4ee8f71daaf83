// Stand-in for WinRT's Windows.System.Launcher: each launched URI is written to the `launched` state file.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Windows.System;

/// <summary>
/// Starts the app a URI is associated with.
/// </summary>
public static class Launcher
{
    /// <summary>
    /// Launches the URI; true when it was launched.
    /// </summary>
    public static Task<bool> LaunchUriAsync(Uri uri)
    {
        File.AppendAllText(StandInState.PathOf("launched"), uri.OriginalString + "\n");
        return Task.FromResult(true);
    }
}
