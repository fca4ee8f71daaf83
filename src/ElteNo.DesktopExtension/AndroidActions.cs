/*
 * Finishes a pending install of the package identified by WsaProductId and AndroidSubSystemPFN,
 * then launches the Amazon store app through DesktopExtensionMethods.LaunchAmazonStoreAppStatic
 * with the incoming URI. The public CompleteInstallationAsync first checks whether the package is
 * already registered for the current user. If not, it waits for a user token and polls
 * AppInstallManager for a matching item, which it hands to the private overload. That overload
 * restarts the item and waits on a semaphore that the StatusChanged handler releases. On each
 * failure path it opens the Store product page for the productId taken from the URI query and
 * returns false.
 */
using Windows.ApplicationModel.Store.Preview.InstallControl;
using ElteNo.DesktopExtension.Methods;
using System.Diagnostics.CodeAnalysis;
using Windows.System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Security.Principal;
using System.Web;
using System;
using System.Linq;
using Windows.Management.Deployment;

namespace ElteNo.DesktopExtension
{
    internal sealed class AndroidActions
    {
        /// <summary>
        /// Compared case-insensitively against AppInstallItem.ProductId while polling the install
        /// queue.
        /// </summary>
        public const string WsaProductId = "9P3395VX91NR";
        /// <summary>
        /// Package family name given to FindPackagesForUser; any match skips the install path
        /// entirely.
        /// </summary>
        public const string AndroidSubSystemPFN = "MicrosoftCorporationII.WindowsSubsystemForAndroid_8wekyb3d8bbwe";

        /// <summary>
        /// Starts at zero so WaitAsync blocks until AppInstallItem_StatusChanged calls Release on
        /// Canceled or Completed; each Release lets one waiter through.
        /// </summary>
        private readonly SemaphoreSlim _installationCompletedSignal = new SemaphoreSlim(0);

        [SuppressMessage("Usage", "VSTHRD103")]
        public async Task<bool> CompleteInstallationAsync(string amazonUri)
        {
            Log.LogInformation($"CompleteInstallationAsync method invoked for {amazonUri}");

            // There are cases where the OobeInstallTask does not complete properly and the App Install Item still exists.
            // To check this first see if we can see the WSA package
            try
            {
                // Failures in this package check are only logged, and the method falls through to
                // the token and install steps.
                var pm = new PackageManager();
                // SID string of the user running this process, so only packages registered for
                // that user count.
                var user = WindowsIdentity.GetCurrent().User.Value;
                IEnumerable<Windows.ApplicationModel.Package> packages = pm.FindPackagesForUser(user, AndroidSubSystemPFN);
                if (packages.Any())
                {
                    // The launch result becomes this method's return value.
                    return DesktopExtensionMethods.LaunchAmazonStoreAppStatic(amazonUri);
                }
            }
            catch (Exception ex)
            {
                Log.LogInformation($"Can't check package: {ex}");
            }

            // WindowsIdentity.GetCurrent().Token cannot be found right after logging OR after an update
            try
            {
                IntPtr userHandle = IntPtr.Zero;
                bool found = false;
                // Up to 30 tries one second apart, so roughly 30 seconds before giving up on the
                // token.
                for (var i = 0; i < 30; i++)
                {
                    userHandle = WindowsIdentity.GetCurrent().Token;
                    if (userHandle != IntPtr.Zero)
                    {
                        // Impersonation is undone at once; the token only serves as a readiness
                        // check, and its outcome is only logged.
                        using (WindowsImpersonationContext impersonationContext = WindowsIdentity.Impersonate(userHandle))
                        {
                            Log.LogInformation("Token retrieved in CompleteInstallationAsync");
                            impersonationContext.Undo();
                            found = true;
                        }
                        break;
                    }

                    await Task.Delay(TimeSpan.FromSeconds(1));
                }
                // A missing token is not fatal; the install lookup below still runs.
                if (!found)
                {
                    Log.LogWarning("Unable to get a user token before calling Install Service");
                }
            }
            catch (Exception ex)
            {
                Log.LogException($"Exception caught in when trying to get token", ex);
            }

            // WSA installation prerequisites are complete, so retrieve an AppInstallItem and process it.
            var query = HttpUtility.ParseQueryString(new Uri(amazonUri).Query);
            // For a query like "?productId=X" this yields "X"; when the key is absent Get returns
            // null and the Store fallback URIs get an empty productid.
            string productId = query.Get("productId");
            try
            {
                var emulatorInstaller = new AppInstallManager();

                AppInstallItem emulatorInstall = null;

                // The OOBE install task creates an AppInstallItem with an update operation on a 30 second delay timer,
                // so poll for AppInstallItems for up to 2 minutes.
                for (var i = 0; i < 48; i++)
                {
                    emulatorInstall = emulatorInstaller.AppInstallItems.FirstOrDefault(f => string.Compare(f.ProductId, WsaProductId, true) == 0);
                    if (emulatorInstall != null)
                    {
                        // The first matching item ends polling, and the overload's result is
                        // returned as is.
                        return await CompleteInstallationAsync(emulatorInstall, productId, amazonUri);
                    }

                    // 48 tries × 2.5 s = 120 s, the two-minute window described above.
                    await Task.Delay(TimeSpan.FromSeconds(2.5));
                }

                // Reached only when no matching item appeared in time; the Store page is opened
                // and false is returned below.
                await Launcher.LaunchUriAsync(new Uri($"ms-windows-store://pdp/?productid={productId}"));

                Log.LogWarning($"CompleteInstallationAsync failed for {productId} due to AppInstallItems timeout.");
            }
            catch (Exception ex)
            {
                Log.LogException($"CompleteInstallationAsync failed for {productId} due to an exception.", ex);
            }

            return false;
        }

        [SuppressMessage("Usage", "VSTHRD103")]
        private async Task<bool> CompleteInstallationAsync(AppInstallItem emulatorInstall, string productId, string amazonUri)
        {
            // An item already in Completed state is not restarted; the store app is launched
            // directly.
            if (emulatorInstall.GetCurrentStatus().InstallState == AppInstallState.Completed)
            {
                // AppInstallItems can still show up after an installation has completed successfully.
                Log.LogInformation("WSA is already installed, launch Amazon Appstore");
                return DesktopExtensionMethods.LaunchAmazonStoreAppStatic(amazonUri);
            }

            try
            {
                // A failed Restart opens the Store page and reports failure instead of waiting.
                emulatorInstall.Restart();
            }
            catch (Exception ex)
            {
                Log.LogException($"CompleteInstallationAsync failed to restart the install for {productId} due to an exception.", ex);
                await Launcher.LaunchUriAsync(new Uri($"ms-windows-store://pdp/?productid={productId}"));
                return false;
            }

            Log.LogInformation($"Restarting app install item for productId: {productId}");

            // Subscribed after Restart, so the handler sees only status changes raised from this
            // point on.
            emulatorInstall.StatusChanged += AppInstallItem_StatusChanged;

            // False means neither Canceled nor Completed was seen within 180 seconds.
            if (!await _installationCompletedSignal.WaitAsync(TimeSpan.FromSeconds(180)))
            {
                Log.LogWarning($"Time-out waiting for app install item status change for productId: {productId}");
                await Launcher.LaunchUriAsync(new Uri($"ms-windows-store://pdp/?productid={productId}"));
                
                return false;
            }

            // The semaphore is released for both Canceled and Completed, so the state is read
            // again to tell them apart; any other state counts as success.
            if (emulatorInstall.GetCurrentStatus().InstallState == AppInstallState.Canceled)
            {
                Log.LogWarning($"App install item was canceled for productId: {productId}");
                await Launcher.LaunchUriAsync(new Uri($"ms-windows-store://pdp/?productid={productId}"));
                return false;
            }

            return DesktopExtensionMethods.LaunchAmazonStoreAppStatic(amazonUri);
        }

        private void AppInstallItem_StatusChanged(AppInstallItem item, object args)
        {
            var status = item.GetCurrentStatus();

            switch (status.InstallState)
            {
                case AppInstallState.Canceled:
                case AppInstallState.Completed:
                    // Unsubscribing before Release means one item releases the semaphore at most
                    // once.
                    item.StatusChanged -= AppInstallItem_StatusChanged;
                    _installationCompletedSignal.Release();
                    break;
                case AppInstallState.ReadyToDownload:
                    // A staged item back in ReadyToDownload is restarted, and returning without
                    // Release keeps the waiter blocked until a later final state.
                    if (status.IsStaged)
                    {
                        item.Restart();
                        Log.LogInformation($"Restarting app install item for productId: {item.ProductId}");
                        return;
                    }
                    break;
                // Other states are ignored; the wait continues.
                default:
                    break;
            }
        }
    }
}
