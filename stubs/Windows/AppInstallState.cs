// Stand-in for WinRT's Windows.ApplicationModel.Store.Preview.InstallControl.AppInstallState (the states
// the stand-in uses, with their WinRT values).
namespace Windows.ApplicationModel.Store.Preview.InstallControl;

/// <summary>
/// The state of an app install.
/// </summary>
public enum AppInstallState
{
    Pending = 0,
    Starting = 1,
    Downloading = 3,
    Installing = 5,
    Completed = 6,
    Canceled = 7,
    ReadyToDownload = 13,
}
