using CommunityToolkit.AppServices;
using System.Threading.Tasks;

namespace ElteNo.DesktopExtension
{
    /// <summary>
    /// The name given here is the app service name, and it must match the name declared in the
    /// package manifest, or the connection to the extension will fail. Every method in this
    /// interface becomes a request sent to the extension process. Because of that, parameters and
    /// return values are limited to types the toolkit can serialize, so window handles travel as
    /// long rather than as a pointer type. Renaming a method or changing its signature changes what
    /// goes over the connection, so the app and the extension have to be rebuilt together.
    /// </summary>
    [AppService("StoreDesktopExtension-AppService")]
    public interface IDesktopExtensionMethods
    {
        /// <summary>
        /// Method to test the desktop extension
        /// </summary>
        /// <returns> Task result</returns>
        Task TestDesktopExtensionAsync();

        /// <summary>
        /// Method to insert the hwnd in TopMost window
        /// </summary>
        /// <param name="hwnd">Window handle</param>
        /// <param name="isEnabled">bool</param>
        /// <returns>Task result</returns>
        Task MoveWindowTopMostAsync(long  hwnd, bool isEnabled);

        /// <summary>
        /// Method to minimize the window
        /// </summary>
        /// <returns>Task result</returns>
        Task<bool> MinimizeMainWindowAsync();

        /// <summary>
        /// Method to find a window and add round corners to it
        /// </summary>
        /// <returns>Window handle</returns>
        Task<long> FindWindowsAndAddRoundCornersAsync(string windowTitle, bool useContains, string className);

        /// <summary>
        /// Method to find a window
        /// </summary>
        /// <param name="windowTitle">Window title</param>
        /// <returns>Window handle</returns>
        Task<long> FindWindowsAsync(string windowTitle, bool useContains, string className);

        /// <summary>
        /// Method to launch word
        /// </summary>
        /// <returns>Task result</returns>
        Task<int> LaunchWordFromExecutableAsync();

        /// <summary>
        /// Method to run the process elevated
        /// </summary>
        /// <param name="path">Path of the executable</param>
        /// <param name="arguments">Arguments</param>
        /// <returns>Task result</returns>
        Task<int> RunProcessElevatedAsync(string path, string arguments);

        /// <summary>
        /// Method to reset store cache
        /// </summary>
        /// <returns>Task result</returns>
        Task ResetStoreAsync();

        /// <summary>
        /// Method to enable vmplatform 
        /// </summary>
        /// <returns>Task result</returns>
        Task<int> EnableVMPlatformAsync();

        /// <summary>
        /// Method to check if vmplatform is enabled
        /// </summary>
        /// <returns>Task result</returns>
        Task<bool> IsVMPlatformEnabledAsync();

        /// <summary>
        /// Method to check if virtualization is enabled
        /// </summary>
        /// <returns>Task result</returns>
        Task<bool> IsVirtualizationEnabledAsync();

        /// <summary>
        /// Method to restart user's system
        /// </summary>
        /// <returns>Task result</returns>
        Task RestartSystemAsync();

        /// <summary>
        /// Method to set auto start for store
        /// </summary>
        /// <param name="amazonAppUri">App uri</param>
        /// <returns>Task result</returns>
        Task SetAutoStartAsync(string amazonAppUri);

        /// <summary>
        /// Method to check if reboot is pending
        /// </summary>
        /// <returns>Task result</returns>
        Task<bool> IsRebootPendingAsync();

        /// <summary>
        /// Method to enable/disable analytics
        /// </summary>
        /// <param name="isEnabled">True/False</param>
        /// <returns>Task result</returns>
        Task EnableWSAAnalyticsAsync(bool isEnabled);
    }
}
