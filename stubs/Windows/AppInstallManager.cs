// Stand-in for WinRT's Windows.ApplicationModel.Store.Preview.InstallControl.AppInstallManager: the install
// items are the lines of the `installs` state file (product id, AppInstallState name).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Windows.ApplicationModel.Store.Preview.InstallControl;

/// <summary>
/// The app installs of the Store's install service.
/// </summary>
public sealed class AppInstallManager
{
    /// <summary>
    /// The items in the install queue.
    /// </summary>
    public IReadOnlyList<AppInstallItem> AppInstallItems => StandInState.ReadLines("installs")
        .Select(line => line.Split('\t'))
        .Where(fields => fields.Length >= 2)
        .Select(fields => new AppInstallItem(fields[0], (AppInstallState)Enum.Parse(typeof(AppInstallState), fields[1])))
        .ToList();
}
