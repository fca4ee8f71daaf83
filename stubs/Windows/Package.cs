// Stand-in for WinRT's Windows.ApplicationModel.Package: the package the program runs in is named by the
// `package` state file (its display name).
using System.Linq;

namespace Windows.ApplicationModel;

/// <summary>
/// An app package.
/// </summary>
public sealed class Package
{
    internal Package(string displayName) => DisplayName = displayName;

    /// <summary>
    /// The package of the current process; InvalidOperationException when it runs in none.
    /// </summary>
    public static Package Current => new(StandInState.ReadLines("package").First());

    public string DisplayName { get; }
}
