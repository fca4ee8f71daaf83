// Stand-in for WinRT's Windows.ApplicationModel.Store.Preview.InstallControl.AppInstallStatus.
namespace Windows.ApplicationModel.Store.Preview.InstallControl;

/// <summary>
/// The status of an app install at one moment.
/// </summary>
public sealed class AppInstallStatus
{
    internal AppInstallStatus(AppInstallState installState) => InstallState = installState;

    public AppInstallState InstallState { get; }

    /// <summary>
    /// Whether the app is staged: downloaded ahead, waiting in <see cref="AppInstallState.ReadyToDownload"/> for a restart.
    /// </summary>
    public bool IsStaged => InstallState == AppInstallState.ReadyToDownload;
}
