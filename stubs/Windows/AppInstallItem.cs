// Stand-in for WinRT's Windows.ApplicationModel.Store.Preview.InstallControl.AppInstallItem: an item of the
// `installs` state file, which Restart moves on to Completed, writing each state back to the file.
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.ApplicationModel.Store.Preview.InstallControl;

/// <summary>
/// An app in the install queue.
/// </summary>
public sealed class AppInstallItem
{
    /// <summary>
    /// The states a restarted install goes through, in order.
    /// </summary>
    private static readonly AppInstallState[] Steps = { AppInstallState.Starting, AppInstallState.Downloading, AppInstallState.Installing, AppInstallState.Completed };

    private AppInstallState _state;

    internal AppInstallItem(string productId, AppInstallState state)
    {
        ProductId = productId;
        _state = state;
    }

    /// <summary>
    /// Raised at each change of the install's state.
    /// </summary>
    public event TypedEventHandler<AppInstallItem, object> StatusChanged;

    public string ProductId { get; }

    public AppInstallStatus GetCurrentStatus() => new(_state);

    /// <summary>
    /// Restarts the install: as the install service does, it moves on asynchronously through the install states
    /// to Completed, raising <see cref="StatusChanged"/> at each.
    /// </summary>
    public void Restart()
    {
        Task.Run(async () =>
        {
            foreach (AppInstallState state in Steps)
            {
                await Task.Delay(200);
                _state = state;
                string path = StandInState.PathOf("installs");
                File.WriteAllLines(path, File.ReadAllLines(path).Select(line => line.Split('\t')[0] == ProductId ? $"{ProductId}\t{state}" : line));
                StatusChanged?.Invoke(this, null);
            }
        });
    }
}
