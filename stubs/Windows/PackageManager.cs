// Stand-in for WinRT's Windows.Management.Deployment.PackageManager: the installed packages are the family
// names in the `packages` state file.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Windows.Management.Deployment;

/// <summary>
/// Finds the installed packages.
/// </summary>
public sealed class PackageManager
{
    /// <summary>
    /// The packages of the family installed for the user (the stand-in knows them by family name, their display name here).
    /// </summary>
    public IEnumerable<ApplicationModel.Package> FindPackagesForUser(string userSecurityId, string packageFamilyName)
    {
        return StandInState.ReadLines("packages")
            .Where(line => string.Equals(line, packageFamilyName, StringComparison.OrdinalIgnoreCase))
            .Select(line => new ApplicationModel.Package(line))
            .ToList();
    }
}
